/*
 * Maps the two TipoTarifa columns to members 1 and 2 through attribute metadata.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoTarifaColumn</c> enumeration.
///</summary>
[Serializable]
public enum TipoTarifaColumn
{
	[EnumTextValue("IdTipoTarifa")]
	[ColumnEnum("IdTipoTarifa", typeof(Int32), DbType.Int32, true, false, false)]
	IdTipoTarifa = 1,

	/// <summary>
	/// TipoTarifa allows 100 characters and sets the third flag.
	/// </summary>
	[EnumTextValue("TipoTarifa")]
	[ColumnEnum("TipoTarifa", typeof(String), DbType.String, false, false, true, 100)]
	TipoTarifa = 2,
}
}
