/*
 * Maps the three TipoOfficeDoc columns to members 1 to 3. Each member's ColumnEnum attribute holds
 * the column's database name, CLR type, DbType and positional flags.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoOfficeDocColumn</c> enumeration.
///</summary>
[Serializable]
public enum TipoOfficeDocColumn
{
	[EnumTextValue("IdTipoOfficeDoc")]
	[ColumnEnum("IdTipoOfficeDoc", typeof(Int32), DbType.Int32, true, false, false)]
	IdTipoOfficeDoc = 1,

	[EnumTextValue("TipoOfficeDoc")]
	[ColumnEnum("TipoOfficeDoc", typeof(String), DbType.String, false, false, false, 150)]
	TipoOfficeDoc = 2,

	/// <summary>
	/// A Boolean column with all three flags cleared.
	/// </summary>
	[EnumTextValue("IdSysInternal")]
	[ColumnEnum("IdSysInternal", typeof(Boolean), DbType.Boolean, false, false, false)]
	IdSysInternal = 3,
}
}
