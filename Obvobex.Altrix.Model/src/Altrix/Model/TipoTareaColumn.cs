/*
 * Maps the three TipoTarea columns to members 1 to 3, each carrying its name, CLR type, DbType and
 * flags.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoTareaColumn</c> enumeration.
///</summary>
[Serializable]
public enum TipoTareaColumn
{
	[EnumTextValue("IdTipoTarea")]
	[ColumnEnum("IdTipoTarea", typeof(Int32), DbType.Int32, true, false, false)]
	IdTipoTarea = 1,

	[EnumTextValue("TipoTarea")]
	[ColumnEnum("TipoTarea", typeof(String), DbType.String, false, false, true, 150)]
	TipoTarea = 2,

	/// <summary>
	/// Both String columns set the third flag. This one allows 500 characters, against 150 for
	/// TipoTarea.
	/// </summary>
	[EnumTextValue("DescripcionTipoTarea")]
	[ColumnEnum("DescripcionTipoTarea", typeof(String), DbType.String, false, false, true, 500)]
	DescripcionTipoTarea = 3,
}
}
