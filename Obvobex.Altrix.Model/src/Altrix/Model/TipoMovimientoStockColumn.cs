/*
 * Lists the five columns of the TipoMovimientoStock table as members numbered 1 to 5. Through the
 * EnumTextValue and ColumnEnum attributes, each member carries its column name, CLR type, DbType
 * and three positional flags.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoMovimientoStockColumn</c> enumeration.
///</summary>
[Serializable]
public enum TipoMovimientoStockColumn
{
	[EnumTextValue("IdTipoMovimientoStock")]
	[ColumnEnum("IdTipoMovimientoStock", typeof(Int32), DbType.Int32, true, false, false)]
	IdTipoMovimientoStock = 1,

	/// <summary>
	/// This is the only String member here. Its length of 150 follows the flags, and unlike the
	/// other members it has the third flag set.
	/// </summary>
	[EnumTextValue("TipoMovimientoStock")]
	[ColumnEnum("TipoMovimientoStock", typeof(String), DbType.String, false, false, true, 150)]
	TipoMovimientoStock = 2,

	[EnumTextValue("OrigenMovimiento")]
	[ColumnEnum("OrigenMovimiento", typeof(Int32), DbType.Int32, false, false, false)]
	OrigenMovimiento = 3,

	[EnumTextValue("IdSysInternal")]
	[ColumnEnum("IdSysInternal", typeof(Boolean), DbType.Boolean, false, false, false)]
	IdSysInternal = 4,

	[EnumTextValue("Bloqueado")]
	[ColumnEnum("Bloqueado", typeof(Boolean), DbType.Boolean, false, false, false)]
	Bloqueado = 5,
}
}
