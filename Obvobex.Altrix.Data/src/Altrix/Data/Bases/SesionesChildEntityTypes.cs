using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region SesionesChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of Sesiones type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)SesionesChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum SesionesChildEntityTypes
	{
		/// <summary>
		/// Member of the AuditCommandCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AuditCommand>))]
		AuditCommandCollection,
		/// <summary>
		/// Member of the AuditTableCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AuditTable>))]
		AuditTableCollection,
	}

	#endregion SesionesChildEntityTypes
}
