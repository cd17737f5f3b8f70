/*
 * Lists the four TipoPago columns as members 1 to 4. For each member, the text value and the
 * ColumnEnum name are the same string as the member name.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoPagoColumn</c> enumeration.
///</summary>
[Serializable]
public enum TipoPagoColumn
{
	[EnumTextValue("IdTipoPago")]
	[ColumnEnum("IdTipoPago", typeof(Int32), DbType.Int32, true, false, false)]
	IdTipoPago = 1,

	[EnumTextValue("TipoPago")]
	[ColumnEnum("TipoPago", typeof(String), DbType.String, false, false, false, 100)]
	TipoPago = 2,

	/// <summary>
	/// CuentaContable is an Int64 column and the only one here with the third flag set.
	/// </summary>
	[EnumTextValue("CuentaContable")]
	[ColumnEnum("CuentaContable", typeof(Int64), DbType.Int64, false, false, true)]
	CuentaContable = 3,

	[EnumTextValue("Bloqueado")]
	[ColumnEnum("Bloqueado", typeof(Boolean), DbType.Boolean, false, false, false)]
	Bloqueado = 4,
}
}
