using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoNoConformidadChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoNoConformidad type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoNoConformidadChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoNoConformidadChildEntityTypes
	{
		/// <summary>
		/// Member of the PlantillaIncidenciaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaIncidencia>))]
		PlantillaIncidenciaCollection,
		/// <summary>
		/// Member of the IncidenciaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Incidencia>))]
		IncidenciaCollection,
	}

	#endregion TipoNoConformidadChildEntityTypes
}
