using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TarifaArticuloChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TarifaArticulo type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TarifaArticuloChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TarifaArticuloChildEntityTypes
	{
		/// <summary>
		/// Member of the Articulos property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		/// <summary>
		/// Member of the Monedas property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Monedas))]
		Monedas,
		/// <summary>
		/// Member of the Tarifa property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tarifa))]
		Tarifa,
		/// <summary>
		/// Member of the Unidades property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	}

	#endregion TarifaArticuloChildEntityTypes
}
