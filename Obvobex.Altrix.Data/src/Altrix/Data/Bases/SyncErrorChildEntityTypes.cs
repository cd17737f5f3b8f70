using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region SyncErrorChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of SyncError type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)SyncErrorChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum SyncErrorChildEntityTypes
	{
		/// <summary>
		/// Member of the SyncMaster property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.SyncMaster))]
		SyncMaster,
	}

	#endregion SyncErrorChildEntityTypes
}
