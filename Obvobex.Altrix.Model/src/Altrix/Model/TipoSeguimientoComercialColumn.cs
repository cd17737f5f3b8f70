/*
 * Lists the three TipoSeguimientoComercial columns as members 1 to 3 with their attribute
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
/// Defines the <c>TipoSeguimientoComercialColumn</c> enumeration.
///</summary>
[Serializable]
public enum TipoSeguimientoComercialColumn
{
	/// <summary>
	/// The member and its column string are both IdTipoSeguimiento, without the Comercial suffix of
	/// the enum name. Member names follow the column strings, not the type name.
	/// </summary>
	[EnumTextValue("IdTipoSeguimiento")]
	[ColumnEnum("IdTipoSeguimiento", typeof(Int32), DbType.Int32, true, false, false)]
	IdTipoSeguimiento = 1,

	[EnumTextValue("TipoSeguimiento")]
	[ColumnEnum("TipoSeguimiento", typeof(String), DbType.String, false, false, true, 150)]
	TipoSeguimiento = 2,

	[EnumTextValue("IdSysInternal")]
	[ColumnEnum("IdSysInternal", typeof(Boolean), DbType.Boolean, false, false, false)]
	IdSysInternal = 3,
}
}
