#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The service instance for the OperacionNodoService type.
	/// </summary>
	[CLSCompliant(true)]
	public class OperacionNodoService : OperacionNodoServiceBase
	{
		#region Public Methods
		/// <summary>
		/// 	Gets OperacionNodo records from the datasource by IdOperacion column.
		/// </summary>
		/// <param name="idOperacion"></param>
		/// <param name="idCentroTrabajo">Centro de trabajo</param>
		/// <returns> A <c>TList&lt;OperacionNodo&gt;</c> class.</returns>
		public TList<OperacionNodo> GetByIdOperacionIdCentroTrabajo(int idOperacion, int? idCentroTrabajo)
		{
			// With no work center given, all nodes of the operation are returned.
			if (!idCentroTrabajo.HasValue)
				return GetByIdOperacion(idOperacion);
			OperacionNodoQuery _q = new OperacionNodoQuery();
			_q.Append(OperacionNodoColumn.IdOperacion, idOperacion.ToString());
			// For example, idOperacion 5 with work center 3 yields the operation-5 rows whose
			// IdNode appears in a CentroTrabajoNodo row with IdCentroTrabajo 3.
			_q.AppendInQuery(OperacionNodoColumn.IdNode, "SELECT IdNode FROM CentroTrabajoNodo WHERE IdCentroTrabajo = " + idCentroTrabajo.Value.ToString());
			return Find(_q);
		}
		
		#endregion
		#region Singleton Instance
		private static OperacionNodoService instance;
		public static OperacionNodoService Instance
		{ 
			get
			{ 
				// The instance is created lazily on first access and then reused for every later
				// call.
				if (instance == null)
				{
					instance = new OperacionNodoService();
				}
				return instance;
			}
		}
		#endregion
	}
} // end namespace
