/*
 * Adds a bulk delete of GPComposicionMedicado rows by IdSysArticulo, sent as raw SQL through
 * QueryService rather than through the provider, plus a lazily created shared instance exposed
 * through Instance.
 */
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///		This class represent the Service object for 'GPComposicionMedicado' table.
	///	</summary>
	[CLSCompliant(true)]
	public class GPComposicionMedicadoService : GPComposicionMedicadoServiceBase
	{
		private static GPComposicionMedicadoService instance;

		public GPComposicionMedicadoService()
		{
		}

		public bool DeleteByIdSysArticulo(long idSysArticulo)
		{
			//Ejecuta la consulta directamente.
			QueryService.ExecuteNonQuery(string.Format("DELETE GPComposicionMedicado WHERE IdSysArticulo={0}", idSysArticulo));
			// True is returned whenever the statement runs without throwing; no affected-row count
			// is checked and, unlike the base class Delete methods, ISyncService is not notified.
			return true;
		}

		public static GPComposicionMedicadoService Instance
		{
			get 
			{
				if (instance == null)
				{
					instance = new GPComposicionMedicadoService();
				}
				return instance;
			}
		}
	}
}
