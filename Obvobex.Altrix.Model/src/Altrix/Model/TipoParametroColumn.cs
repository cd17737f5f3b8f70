/*
 * Lists the five TipoParametro columns as members 1 to 5. The column names come from the attribute
 * strings, not from the member names.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoParametroColumn</c> enumeration.
///</summary>
[Serializable]
public enum TipoParametroColumn
{
	[EnumTextValue("IdTipoParametro")]
	[ColumnEnum("IdTipoParametro", typeof(Int32), DbType.Int32, true, false, false)]
	IdTipoParametro = 1,

	/// <summary>
	/// TipoParametro, Observaciones and Orden set the third flag; IdTipoParametro and IdSysInternal
	/// do not.
	/// </summary>
	[EnumTextValue("TipoParametro")]
	[ColumnEnum("TipoParametro", typeof(String), DbType.String, false, false, true, 150)]
	TipoParametro = 2,

	[EnumTextValue("IdSysInternal")]
	[ColumnEnum("IdSysInternal", typeof(Boolean), DbType.Boolean, false, false, false)]
	IdSysInternal = 3,

	[EnumTextValue("Observaciones")]
	[ColumnEnum("Observaciones", typeof(String), DbType.String, false, false, true, 2048)]
	Observaciones = 4,

	/// <summary>
	/// Orden is an Int32 with no length argument, as is every non-String column here.
	/// </summary>
	[EnumTextValue("Orden")]
	[ColumnEnum("Orden", typeof(Int32), DbType.Int32, false, false, true)]
	Orden = 5,
}
}
