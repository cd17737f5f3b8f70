/*
 * Maps the two columns of the TipoMuestraCC table to members 1 and 2. Attributes give each one its
 * column name, CLR type, DbType and flags.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoMuestraCCColumn</c> enumeration.
///</summary>
[Serializable]
public enum TipoMuestraCCColumn
{
	[EnumTextValue("IdTipoMuestraCC")]
	[ColumnEnum("IdTipoMuestraCC", typeof(Int32), DbType.Int32, true, false, false)]
	IdTipoMuestraCC = 1,

	/// <summary>
	/// The length argument of 255 appears only on this String column.
	/// </summary>
	[EnumTextValue("TipoMuestra")]
	[ColumnEnum("TipoMuestra", typeof(String), DbType.String, false, false, false, 255)]
	TipoMuestra = 2,
}
}
