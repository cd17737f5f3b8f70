/*
 * Lists the five Trigger columns as members 1 to 5. Each has its column name, CLR type, DbType and
 * flags, plus a length for String columns.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TriggerColumn</c> enumeration.
///</summary>
[Serializable]
public enum TriggerColumn
{
	[EnumTextValue("IdTrigger")]
	[ColumnEnum("IdTrigger", typeof(Int32), DbType.Int32, true, false, false)]
	IdTrigger = 1,

	/// <summary>
	/// TypeName allows 200 characters and Nombre allows 75. Both set the third flag, unlike the two
	/// Boolean columns.
	/// </summary>
	[EnumTextValue("TypeName")]
	[ColumnEnum("TypeName", typeof(String), DbType.String, false, false, true, 200)]
	TypeName = 2,

	[EnumTextValue("Nombre")]
	[ColumnEnum("Nombre", typeof(String), DbType.String, false, false, true, 75)]
	Nombre = 3,

	[EnumTextValue("Bloqueado")]
	[ColumnEnum("Bloqueado", typeof(Boolean), DbType.Boolean, false, false, false)]
	Bloqueado = 4,

	[EnumTextValue("IdSysInternal")]
	[ColumnEnum("IdSysInternal", typeof(Boolean), DbType.Boolean, false, false, false)]
	IdSysInternal = 5,
}
}
