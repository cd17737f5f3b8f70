using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoGravedadChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoGravedad type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoGravedadChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoGravedadChildEntityTypes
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

	#endregion TipoGravedadChildEntityTypes
}
