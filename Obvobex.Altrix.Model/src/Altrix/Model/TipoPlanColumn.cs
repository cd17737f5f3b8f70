/*
 * Maps the three TipoPlan columns to members 1 to 3, each with its name, CLR type, DbType and
 * flags in attributes.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoPlanColumn</c> enumeration.
///</summary>
[Serializable]
public enum TipoPlanColumn
{
	[EnumTextValue("IdTipoPlan")]
	[ColumnEnum("IdTipoPlan", typeof(Int32), DbType.Int32, true, false, false)]
	IdTipoPlan = 1,

	[EnumTextValue("TipoPlan")]
	[ColumnEnum("TipoPlan", typeof(String), DbType.String, false, false, false, 150)]
	TipoPlan = 2,

	/// <summary>
	/// Descripcion is the only column here with the third flag set, and its length is 255.
	/// </summary>
	[EnumTextValue("Descripcion")]
	[ColumnEnum("Descripcion", typeof(String), DbType.String, false, false, true, 255)]
	Descripcion = 3,
}
}
