/*
 * Finds the Formacion rows an employee is linked to through AsistenteFormacion, by handing the
 * inherited Find a query whose IdFormacion must appear in a subquery; a lazily created shared
 * instance is exposed through Instance.
 */
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///		This class represent the Service object for 'Formacion' table.
	///	</summary>
	[CLSCompliant(true)]
	public class FormacionService : FormacionServiceBase
	{
		private static FormacionService instance;

		#region Constructors
		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		public FormacionService()
		{
		}
		#endregion Constructors

		#region Custom Methods

		public TList<Formacion> GetByIdEmpleado(string idEmpleado)
		{
			FormacionQuery query = new FormacionQuery(true);

			// A null id becomes an empty string and each single quote is doubled, so O'Neil is
			// embedded in the subquery as 'O''Neil'.
			string strInSql = string.Format("SELECT IdFormacion FROM AsistenteFormacion WHERE IdEmpleado = '{0}'", (idEmpleado ?? string.Empty).Replace("'", "''"));

			query.AppendInQuery(FormacionColumn.IdFormacion, strInSql);

			return this.Find(query);
		}
		#endregion Custom Methods

		public static FormacionService Instance
		{
			get 
			{
				if (instance == null)
				{
					instance = new FormacionService();
				}
				return instance;
			}
		}
	}
}
