/*
 * Lists the three TipoTransaccion columns as members 1 to 3 with their attribute metadata.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoTransaccionColumn</c> enumeration.
///</summary>
[Serializable]
public enum TipoTransaccionColumn
{
	[EnumTextValue("IdTipoTransaccion")]
	[ColumnEnum("IdTipoTransaccion", typeof(Int32), DbType.Int32, true, false, false)]
	IdTipoTransaccion = 1,

	[EnumTextValue("TipoTransaccion")]
	[ColumnEnum("TipoTransaccion", typeof(String), DbType.String, false, false, false, 150)]
	TipoTransaccion = 2,

	/// <summary>
	/// TipoFactura is an Int32 column and the only one here with the third flag set.
	/// </summary>
	[EnumTextValue("TipoFactura")]
	[ColumnEnum("TipoFactura", typeof(Int32), DbType.Int32, false, false, true)]
	TipoFactura = 3,
}
}
