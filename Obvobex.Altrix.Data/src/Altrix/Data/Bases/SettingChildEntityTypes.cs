using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region SettingChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of Setting type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)SettingChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum SettingChildEntityTypes
	{
		/// <summary>
		/// Member of the Usuarios property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Usuarios))]
		Usuarios,
	}

	#endregion SettingChildEntityTypes
}
