using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region SiloNodoChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of SiloNodo type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)SiloNodoChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum SiloNodoChildEntityTypes
	{
		/// <summary>
		/// Member of the Almacen property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		/// <summary>
		/// Member of the OrganizacionActivo property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,
	}

	#endregion SiloNodoChildEntityTypes
}
