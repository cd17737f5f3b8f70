using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region SilosAlternativosChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of SilosAlternativos type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)SilosAlternativosChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum SilosAlternativosChildEntityTypes
	{
		/// <summary>
		/// Member of the GPSilo property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPSilo))]
		GPSilo,
		/// <summary>
		/// Member of the Tabla property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tabla))]
		Tabla,
	}

	#endregion SilosAlternativosChildEntityTypes
}
