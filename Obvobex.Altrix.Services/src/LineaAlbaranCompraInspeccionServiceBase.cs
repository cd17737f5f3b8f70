using System;


using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Holds the lot query, and derived services can override it because it is virtual.
	/// </summary>
	public abstract class LineaAlbaranCompraInspeccionServiceBase : BaseService
	{
		public LineaAlbaranCompraInspeccionServiceBase()
		{
		}

		/// <summary>
		/// Permite conocer si la plaqueta esta utilizada en una recepción de MP con una inspeccion terminada
		/// </summary>
		/// <param name="idLote">Lote</param>
		/// <param name="siInspeccionTerminada">Buscar inspecciones terminadas true o pendientes false</param>
		/// <param name="limit">Cantidad de registros a devolver limit[0] Inicio limit[1] termino</param>
		/// <param name="order">Orden order[0] Campo por el que se ordena order[1] Asc(false)|Desc(true)</param>
		public virtual LineaAlbaranCompraInspeccion GetLineaAlbaranCompraInspeccionByIdLote(IDataAccessProvider provider, Int64 idLote, Boolean? siInspeccionTerminada, Int64[] limit, Object[] order)
		{
			// The cast throws InvalidCastException unless GetDataAccess returns a
			// LineaAlbaranCompraInspeccionDataAccess. All arguments pass through unchanged, so
			// that class decides how null siInspeccionTerminada, limit and order are handled.
			return ((LineaAlbaranCompraInspeccionDataAccess)this.GetDataAccess()).GetLineaAlbaranCompraInspeccionByIdLote(provider, idLote, siInspeccionTerminada, limit, order);
		}	
		
	}
}
