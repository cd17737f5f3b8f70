using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TagActivoChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TagActivo type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TagActivoChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TagActivoChildEntityTypes
	{
		/// <summary>
		/// Member of the Activo property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Activo))]
		Activo,
	}

	#endregion TagActivoChildEntityTypes
}
