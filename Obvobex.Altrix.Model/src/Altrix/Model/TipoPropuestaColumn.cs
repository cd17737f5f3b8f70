/*
 * Lists the three TipoPropuesta columns as members 1 to 3, with their names, types and flags in
 * attributes.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoPropuestaColumn</c> enumeration.
///</summary>
[Serializable]
public enum TipoPropuestaColumn
{
	[EnumTextValue("IdTipoPropuesta")]
	[ColumnEnum("IdTipoPropuesta", typeof(Int32), DbType.Int32, true, false, false)]
	IdTipoPropuesta = 1,

	/// <summary>
	/// TipoPropuesta holds up to 50 characters. Like every column in this table, it has the third
	/// flag cleared.
	/// </summary>
	[EnumTextValue("TipoPropuesta")]
	[ColumnEnum("TipoPropuesta", typeof(String), DbType.String, false, false, false, 50)]
	TipoPropuesta = 2,

	[EnumTextValue("Bloqueado")]
	[ColumnEnum("Bloqueado", typeof(Boolean), DbType.Boolean, false, false, false)]
	Bloqueado = 3,
}
}
