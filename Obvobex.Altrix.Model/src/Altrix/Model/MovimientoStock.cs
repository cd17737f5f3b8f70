using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Exposes the warehouse id under the Almacen name, as ILoteStock expects.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class MovimientoStock : Obvobex.Altrix.Model.MovimientoStockBase, ILoteStock, System.ICloneable
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="MovimientoStock"/> instance.
		///</summary>
		public MovimientoStock()
		{
		}
		#endregion Constructors
		
		/// <summary>TipoMovimiento values (see the TipoMovimiento enum).</summary>
		public const int ENTRADA_TIPOMOVIMIENTOSTOCK = (int)Obvobex.Altrix.Model.TipoMovimiento.Entrada;
		public const int SALIDA_TIPOMOVIMIENTOSTOCK = (int)Obvobex.Altrix.Model.TipoMovimiento.Salida;
		/// <summary>OrigenMovimiento values (see the OrigenMovimiento enum).</summary>
		public const int ORIGEN_MANUAL = (int)Obvobex.Altrix.Model.OrigenMovimiento.Manual;
		public const int ORIGEN_TRANSFERENCIA = (int)Obvobex.Altrix.Model.OrigenMovimiento.TraspasoStock;
		/// <summary>IdTipoMovimientoStock rows (table TipoMovimientoStock) of the silo movements.</summary>
		public const int ENTRADA_MANUAL = 1;
		public const int SALIDA_MANUAL = 2;
		public const int TRANSFERENCIA_AUTO = 3;

		#region Properties

		public int? Almacen 
		{ 
			get{return IdSysAlmacen;} 
			// Reads and writes the same value as IdSysAlmacen; a null means no warehouse is set.
			set{IdSysAlmacen = value;} 
		}

		#endregion
	}
}
