using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoMuestraCCChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoMuestraCC type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoMuestraCCChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoMuestraCCChildEntityTypes
	{
		/// <summary>
		/// Member of the MuestraCalidadCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad>))]
		MuestraCalidadCollection,
		/// <summary>
		/// Member of the MuestraCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Muestra>))]
		MuestraCollection,
	}

	#endregion TipoMuestraCCChildEntityTypes
}
