using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoActivoChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoActivo type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoActivoChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoActivoChildEntityTypes
	{
		/// <summary>
		/// Member of the ActivoCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Activo>))]
		ActivoCollection,
		/// <summary>
		/// Member of the OrganizacionActivoCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionActivo>))]
		OrganizacionActivoCollection,
	}

	#endregion TipoActivoChildEntityTypes
}
