/*
 * Maps the two Titulacion columns to members 1 and 2 through attribute metadata.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TitulacionColumn</c> enumeration.
///</summary>
[Serializable]
public enum TitulacionColumn
{
	/// <summary>
	/// A String identifier of up to 15 characters; Titulacion below allows 255.
	/// </summary>
	[EnumTextValue("IdTitulacion")]
	[ColumnEnum("IdTitulacion", typeof(String), DbType.String, true, false, false, 15)]
	IdTitulacion = 1,

	[EnumTextValue("Titulacion")]
	[ColumnEnum("Titulacion", typeof(String), DbType.String, false, false, true, 255)]
	Titulacion = 2,
}
}
