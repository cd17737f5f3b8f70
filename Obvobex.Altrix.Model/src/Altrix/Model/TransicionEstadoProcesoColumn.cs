/*
 * Lists the six TransicionEstadoProceso columns as members 1 to 6. Each ColumnEnum attribute holds
 * the column's name, CLR type, DbType and flags, plus a length for String columns.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TransicionEstadoProcesoColumn</c> enumeration.
///</summary>
[Serializable]
public enum TransicionEstadoProcesoColumn
{
	/// <summary>
	/// Id sets both of the first two flags, as the Int64 identifier of TipoParametroAplicacion
	/// does.
	/// </summary>
	[EnumTextValue("Id")]
	[ColumnEnum("Id", typeof(Int32), DbType.Int32, true, true, false)]
	Id = 1,

	[EnumTextValue("Proceso")]
	[ColumnEnum("Proceso", typeof(String), DbType.String, false, false, false, 50)]
	Proceso = 2,

	[EnumTextValue("EstadoActual")]
	[ColumnEnum("EstadoActual", typeof(String), DbType.String, false, false, false, 50)]
	EstadoActual = 3,

	[EnumTextValue("Accion")]
	[ColumnEnum("Accion", typeof(String), DbType.String, false, false, false, 50)]
	Accion = 4,

	[EnumTextValue("NuevoEstado")]
	[ColumnEnum("NuevoEstado", typeof(String), DbType.String, false, false, false, 50)]
	NuevoEstado = 5,

	/// <summary>
	/// Roles is the only column here with the third flag set. Every String column in this table is
	/// limited to 50 characters.
	/// </summary>
	[EnumTextValue("Roles")]
	[ColumnEnum("Roles", typeof(String), DbType.String, false, false, true, 50)]
	Roles = 6,
}
}
