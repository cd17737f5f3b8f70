using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region SyncMasterChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of SyncMaster type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)SyncMasterChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum SyncMasterChildEntityTypes
	{
		/// <summary>
		/// Member of the CentrosProductivos property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CentrosProductivos))]
		CentrosProductivos,
		/// <summary>
		/// Member of the Tabla property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tabla))]
		Tabla,
		/// <summary>
		/// Member of the SyncErrorCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SyncError>))]
		SyncErrorCollection,
	}

	#endregion SyncMasterChildEntityTypes
}
