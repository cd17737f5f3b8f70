/*
 * Describes the three TipoNoConformidad columns as members 1 to 3, with each column's metadata
 * held in its attributes.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoNoConformidadColumn</c> enumeration.
///</summary>
[Serializable]
public enum TipoNoConformidadColumn
{
	/// <summary>
	/// The column with the first flag set is a String of at most 5 characters, not an integer.
	/// </summary>
	[EnumTextValue("IdTipoNoConformidad")]
	[ColumnEnum("IdTipoNoConformidad", typeof(String), DbType.String, true, false, false, 5)]
	IdTipoNoConformidad = 1,

	[EnumTextValue("TipoNoConformidad")]
	[ColumnEnum("TipoNoConformidad", typeof(String), DbType.String, false, false, false, 150)]
	TipoNoConformidad = 2,

	/// <summary>
	/// Observaciones is the only column here with the third flag set, and it allows 2048
	/// characters.
	/// </summary>
	[EnumTextValue("Observaciones")]
	[ColumnEnum("Observaciones", typeof(String), DbType.String, false, false, true, 2048)]
	Observaciones = 3,
}
}
