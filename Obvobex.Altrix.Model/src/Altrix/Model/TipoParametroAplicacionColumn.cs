/*
 * Maps the three TipoParametroAplicacion columns, members 1 to 3, to their names, types and flags
 * through attributes.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoParametroAplicacionColumn</c> enumeration.
///</summary>
[Serializable]
public enum TipoParametroAplicacionColumn
{
	/// <summary>
	/// This Int64 identifier is the only member here whose first two flags are both set.
	/// </summary>
	[EnumTextValue("IdTipoParametroAplicacion")]
	[ColumnEnum("IdTipoParametroAplicacion", typeof(Int64), DbType.Int64, true, true, false)]
	IdTipoParametroAplicacion = 1,

	[EnumTextValue("NombreTipoParametro")]
	[ColumnEnum("NombreTipoParametro", typeof(String), DbType.String, false, false, false, 150)]
	NombreTipoParametro = 2,

	/// <summary>
	/// EsquemaParametro allows 4000 characters, the largest length in this table.
	/// </summary>
	[EnumTextValue("EsquemaParametro")]
	[ColumnEnum("EsquemaParametro", typeof(String), DbType.String, false, false, false, 4000)]
	EsquemaParametro = 3,
}
}
