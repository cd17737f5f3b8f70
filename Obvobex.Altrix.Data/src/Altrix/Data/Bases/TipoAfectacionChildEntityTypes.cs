using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoAfectacionChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoAfectacion type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoAfectacionChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoAfectacionChildEntityTypes
	{
		/// <summary>
		/// Member of the FamiliaNCCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamiliaNC>))]
		FamiliaNCCollection,
		/// <summary>
		/// Member of the LineaIncidenciaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia>))]
		LineaIncidenciaCollection,
		/// <summary>
		/// Member of the LineaPlantillaIncidenciaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia>))]
		LineaPlantillaIncidenciaCollection,
	}

	#endregion TipoAfectacionChildEntityTypes
}
