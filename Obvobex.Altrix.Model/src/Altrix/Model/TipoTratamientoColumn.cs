/*
 * Maps the four TipoTratamiento columns to members 1 to 4 through attribute metadata.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoTratamientoColumn</c> enumeration.
///</summary>
[Serializable]
public enum TipoTratamientoColumn
{
	[EnumTextValue("IdTipoTratamiento")]
	[ColumnEnum("IdTipoTratamiento", typeof(Int32), DbType.Int32, true, false, false)]
	IdTipoTratamiento = 1,

	[EnumTextValue("TipoTratamiento")]
	[ColumnEnum("TipoTratamiento", typeof(String), DbType.String, false, false, true, 150)]
	TipoTratamiento = 2,

	/// <summary>
	/// DescripcionTipoTratamiento allows 500 characters and, like TipoTratamiento, sets the third
	/// flag.
	/// </summary>
	[EnumTextValue("DescripcionTipoTratamiento")]
	[ColumnEnum("DescripcionTipoTratamiento", typeof(String), DbType.String, false, false, true, 500)]
	DescripcionTipoTratamiento = 3,

	/// <summary>
	/// An Int32 column with the same name as the TipoTareaMantenimiento enumeration in this
	/// namespace, whose values run from 0 to 3. Unlike the String columns in this table, it has the
	/// third flag cleared.
	/// </summary>
	[EnumTextValue("TipoTareaMantenimiento")]
	[ColumnEnum("TipoTareaMantenimiento", typeof(Int32), DbType.Int32, false, false, false)]
	TipoTareaMantenimiento = 4,
}
}
