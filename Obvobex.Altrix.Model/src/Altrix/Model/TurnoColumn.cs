/*
 * Maps the three Turno columns to members 1 to 3 through attribute metadata.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TurnoColumn</c> enumeration.
///</summary>
[Serializable]
public enum TurnoColumn
{
	[EnumTextValue("IdTurno")]
	[ColumnEnum("IdTurno", typeof(Int32), DbType.Int32, true, false, false)]
	IdTurno = 1,

	[EnumTextValue("Turno")]
	[ColumnEnum("Turno", typeof(String), DbType.String, false, false, true, 150)]
	Turno = 2,

	/// <summary>
	/// Color is an Int32 with all flags cleared and no length argument.
	/// </summary>
	[EnumTextValue("Color")]
	[ColumnEnum("Color", typeof(Int32), DbType.Int32, false, false, false)]
	Color = 3,
}
}
