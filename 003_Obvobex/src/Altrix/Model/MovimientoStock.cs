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
