using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	
	public class RestriccionService : RestriccionServiceBase
	{		
		/// <summary>
		/// Instancia de la clase RestriccionService
		/// </summary>
		private static RestriccionService instance = null;
		
		/// <summary>
		/// Constructor de la clase RestriccionService
		/// </summary>
		public RestriccionService()
		{
		}

		/// <summary>
		/// Retorna la coleccion de restricciones asociadas a un articulo y una empresa
		/// </summary>
		public TList<Restriccion> GetByIdArticuloIdSysEmpresa(string idArticulo, long? idSysEmpresa)
		{
			// Finds the restrictions linked to the item and company through
			// RestriccionArticuloEmpresa.
			RestriccionQuery q = new RestriccionQuery(true);
			string filter = string.Empty;
			if (!String.IsNullOrEmpty(idArticulo))
			{
				// Single quotes are doubled so the value stays inside the SQL literal. For
				// example, O'Neil becomes 'O''Neil'.
				filter = " IdArticulo = '" + idArticulo.Replace("'", "''") + "'";
			}
			if (idSysEmpresa.HasValue)
			{
				if (filter != string.Empty)
				{
					filter += " AND ";
				}
				filter += " IdSysEmpresa = " + idSysEmpresa.ToString();
			}
			// With neither filter given, the result is the restrictions that have no item or
			// company link at all, not every restriction.
			if (filter != string.Empty)
			{
				q.AppendInQuery(RestriccionColumn.IdRestriccion, "SELECT IdRestriccion FROM RestriccionArticuloEmpresa WHERE " + filter);
			}
			else
			{
				q.AppendNotInQuery(RestriccionColumn.IdRestriccion, "SELECT IdRestriccion FROM RestriccionArticuloEmpresa");
			}
			return Find(q);
		}
		
		/// <summary>
		/// Acceso a la referencia estatica a la clase que contiene la logica
		/// de negocio para la entidad Restriccion
		/// </summary>
		public static RestriccionService Instance
		{
			get 
			{
				// The instance is created on first access and reused after that.
				if (instance == null) 
				{
					instance = new RestriccionService();
				} 
				return instance;
			}
		}			
	}
}
