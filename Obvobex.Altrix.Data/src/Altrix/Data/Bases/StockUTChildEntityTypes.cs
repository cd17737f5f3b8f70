using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region StockUTChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of StockUT type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)StockUTChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum StockUTChildEntityTypes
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
		/// Member of the UT property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.UT))]
		UT,
		/// <summary>
		/// Member of the Unidades property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	}

	#endregion StockUTChildEntityTypes
}
