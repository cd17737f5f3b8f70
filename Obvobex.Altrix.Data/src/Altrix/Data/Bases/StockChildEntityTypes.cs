using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region StockChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of Stock type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)StockChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum StockChildEntityTypes
	{
		/// <summary>
		/// Member of the Almacen property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		/// <summary>
		/// Member of the Articulos property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		/// <summary>
		/// Member of the Formula property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Formula))]
		Formula,
		/// <summary>
		/// Member of the Unidades property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	}

	#endregion StockChildEntityTypes
}
