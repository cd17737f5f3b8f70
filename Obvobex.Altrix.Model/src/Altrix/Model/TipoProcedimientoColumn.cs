/*
 * Maps the two TipoProcedimiento columns to members 1 and 2 through attribute metadata.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoProcedimientoColumn</c> enumeration.
///</summary>
[Serializable]
public enum TipoProcedimientoColumn
{
	/// <summary>
	/// This identifier is a String of at most 20 characters. Its flags match those on the integer
	/// identifiers of the other tables.
	/// </summary>
	[EnumTextValue("IdTipoProcedimiento")]
	[ColumnEnum("IdTipoProcedimiento", typeof(String), DbType.String, true, false, false, 20)]
	IdTipoProcedimiento = 1,

	[EnumTextValue("DescripcionTipoProcedimiento")]
	[ColumnEnum("DescripcionTipoProcedimiento", typeof(String), DbType.String, false, false, true, 150)]
	DescripcionTipoProcedimiento = 2,
}
}
