using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <see cref="TriggerToken"/> status.
///</summary>
[Flags]
public enum TriggerToken
{
	/// <summary>
	/// Each value is a distinct power of two, so they combine with |. For example, BeforeInsert |
	/// AfterInsert gives 3.
	/// </summary>
	BeforeInsert = 1,
	AfterInsert = 2,
	BeforeDelete = 4,
	AfterDelete = 8,
	BeforeUpdate = 16,
	AfterUpdate = 32,
	/// <summary>
	/// AtStartup is 64. The next new flag would need to be 128.
	/// </summary>
	AtStartup = 64
}

///<summary>
/// Delegate <c>TriggerEventHandler(object sender, TriggerEventArgs e)</c>.
///</summary>
public delegate void TriggerEventHandler(object sender, TriggerEventArgs e);
}
