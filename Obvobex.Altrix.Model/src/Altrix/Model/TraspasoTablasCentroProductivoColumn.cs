/*
 * Maps the three TraspasoTablasCentroProductivo columns to members 1 to 3 through attribute
 * metadata.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TraspasoTablasCentroProductivoColumn</c> enumeration.
///</summary>
[Serializable]
public enum TraspasoTablasCentroProductivoColumn
{
	/// <summary>
	/// IdSysCentroProductivo and IdTabla both set the first flag. This is the only table in these
	/// files with two columns flagged that way.
	/// </summary>
	[EnumTextValue("IdSysCentroProductivo")]
	[ColumnEnum("IdSysCentroProductivo", typeof(Int32), DbType.Int32, true, false, false)]
	IdSysCentroProductivo = 1,

	[EnumTextValue("IdTabla")]
	[ColumnEnum("IdTabla", typeof(Int32), DbType.Int32, true, false, false)]
	IdTabla = 2,

	[EnumTextValue("ByItem")]
	[ColumnEnum("ByItem", typeof(Boolean), DbType.Boolean, false, false, false)]
	ByItem = 3,
}
}
