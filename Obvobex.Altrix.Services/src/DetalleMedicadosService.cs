/*
 * Adds a bulk delete by article id to the DetalleMedicados service, sending raw SQL through
 * QueryService, and keeps one lazily created shared instance.
 */
using System;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public class DetalleMedicadosService 
		: DetalleMedicadosServiceBase
	{
		#region Constructors
		
		public DetalleMedicadosService() { }
		#endregion	
	
		#region Methods
		/// <summary>
		/// Delete the DetalleMedicados by the IdSysArticulo column
		/// </summary>
		/// <param name="idSysArticulo"></param>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public bool DeleteByIdSysArticulo(long idSysArticulo)
		{
			// The long id is formatted into the statement, so 42 gives "DELETE DetalleMedicados
			// WHERE IdSysArticulo=42".
			var sql = string.Format("DELETE DetalleMedicados WHERE IdSysArticulo={0}", idSysArticulo);

			QueryService.ExecuteNonQuery(sql);

			// ExecuteNonQuery's result is ignored, so true also comes back when no row matched.
			return true;
		}

		#endregion

		#region Singleton
		static DetalleMedicadosService instance;

		public static DetalleMedicadosService Instance
		{
			get
			{
				// Built on first access, then reused.
				if (instance == null)
				{
					instance = new DetalleMedicadosService();
				}
				return instance;
			}
		}
		#endregion
	}
}
