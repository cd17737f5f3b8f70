using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoIncidenciaProduccionChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoIncidenciaProduccion type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoIncidenciaProduccionChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoIncidenciaProduccionChildEntityTypes
	{
		/// <summary>
		/// Member of the Departamentos property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Departamentos))]
		Departamentos,
		/// <summary>
		/// Member of the IncidenciaProduccionCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.IncidenciaProduccion>))]
		IncidenciaProduccionCollection,
		/// <summary>
		/// Member of the TipoIncidenciaProduccionNodoCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo>))]
		TipoIncidenciaProduccionNodoCollection,
	}

	#endregion TipoIncidenciaProduccionChildEntityTypes
}
