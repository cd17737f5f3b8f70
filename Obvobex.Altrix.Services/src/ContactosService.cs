/*
 * Looks up contacts in two ways. The first filters contacts with an IN subquery on company class
 * and company id. The second, for mailing, uses a fixed join of contacts with companies, clients
 * and suppliers. Instance hands out one shared service object, which it creates on first read and
 * reuses after that.
 */
using System;
using System.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Implements methods to manage Contactos service.
	/// </summary>
	[CLSCompliant(true)]
	public class ContactosService : ContactosServiceBase
	{
		private static ContactosService instance;

		/// <summary>
		/// 	Initializes a new instance of the ContactosService class.
		/// </summary>
		public ContactosService()
		{
		}

		static ContactosService()
		{
		}


		/// <summary>
		/// Gets contacts by IdEmpresa and ClaseEmpresa
		/// </summary>
		/// <param name="claseEmpresa"></param>
		/// <param name="idEmpresa"></param>
		/// <returns></returns>
		public TList<Contactos> GetByClaseEmpresaIdEmpresa(string claseEmpresa, string idEmpresa)
		{
			var contactosQuery = new ContactosQuery(true);
			// Each single quote is doubled so the value stays inside its SQL literal, e.g. O'Brien
			// becomes O''Brien. A null argument formats as an empty string, so the subquery then
			// matches ClaseEmpresa = ''.
			var subQuery = string.Format(@"SELECT IdSysEmpresa FROM Empresas WHERE ClaseEmpresa = '{0}' AND IdEmpresa = '{1}'", claseEmpresa?.Replace("'", "''"), idEmpresa?.Replace("'", "''"));

			contactosQuery.AppendInQuery(ContactosColumn.IdSysEmpresa, subQuery);
			return Find(contactosQuery);
		}

		/// <summary>
		/// Gets the contacs to use it in the mailing filtered by the string filter
		/// </summary>
		/// <param name="filter"></param>
		/// <returns></returns>
		public DataSet GetContactsForMailing(string filter)
		{
			// Keeps only contacts whose email is non-null and not blank after trimming.
			// identificador joins the client and supplier ids with '/', and a missing id becomes
			// empty, e.g. client C1 with no supplier gives "C1/".
			string sql = "select distinct \r\nct.IdSysEmpresa, coalesce(C.IDCLIENTE,'') + '/' + coalesce(P.IDPROVEEDOR, '') identificador,\r\ne.RazonSocial, ct.EMail, IdContacto, Nombre + ' ' + Apellidos Contacto \r\nfrom Contactos ct LEFT JOIN empresas e ON e.IdSysEmpresa = ct.IdSysEmpresa\r\nLEFT JOIN Clientes c ON c.idsysempresa = ct.idsysempresa LEFT JOIN Proveedor p ON p.idsysempresa = ct.idsysempresa\r\nwhere ct.email is not null  and ltrim(rtrim(ct.email)) != ''";

			return QueryService.ExecuteQuery(sql, filter);
		}
		/// <summary>
		/// Get Instance
		/// </summary>
		public static ContactosService Instance 
		{
			get 
			{
				if ( instance == null )
				{
					instance = new ContactosService();
				}
				return instance; 
			}
		}
	} 
}
