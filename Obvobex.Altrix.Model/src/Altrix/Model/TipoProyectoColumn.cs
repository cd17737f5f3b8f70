/*
 * Maps the two TipoProyecto columns to members 1 and 2 through attribute metadata.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoProyectoColumn</c> enumeration.
///</summary>
[Serializable]
public enum TipoProyectoColumn
{
	/// <summary>
	/// A String identifier of length 15. TipoProyecto below sets the third flag and allows 150
	/// characters.
	/// </summary>
	[EnumTextValue("IdTipoProyecto")]
	[ColumnEnum("IdTipoProyecto", typeof(String), DbType.String, true, false, false, 15)]
	IdTipoProyecto = 1,

	[EnumTextValue("TipoProyecto")]
	[ColumnEnum("TipoProyecto", typeof(String), DbType.String, false, false, true, 150)]
	TipoProyecto = 2,
}
}
