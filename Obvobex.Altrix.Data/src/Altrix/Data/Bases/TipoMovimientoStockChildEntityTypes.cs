using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoMovimientoStockChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoMovimientoStock type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoMovimientoStockChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoMovimientoStockChildEntityTypes
	{
		/// <summary>
		/// Member of the LineaParteOFCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF>))]
		LineaParteOFCollection,
		/// <summary>
		/// Member of the OperacionCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Operacion>))]
		OperacionCollection,
		/// <summary>
		/// Member of the MovimientoStockCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MovimientoStock>))]
		MovimientoStockCollection,
	}

	#endregion TipoMovimientoStockChildEntityTypes
}
