/*
 * Maps the two TipoPlantillaAnalitica columns to members 1 and 2. The EnumTextValue text and the
 * ColumnEnum name repeat the member name as separate literals, so renaming a member leaves both
 * strings unchanged.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoPlantillaAnaliticaColumn</c> enumeration.
///</summary>
[Serializable]
public enum TipoPlantillaAnaliticaColumn
{
	[EnumTextValue("IdTipoPlantillaAnalitica")]
	[ColumnEnum("IdTipoPlantillaAnalitica", typeof(Int32), DbType.Int32, true, false, false)]
	IdTipoPlantillaAnalitica = 1,

	[EnumTextValue("TipoPlantillaAnalitica")]
	[ColumnEnum("TipoPlantillaAnalitica", typeof(String), DbType.String, false, false, false, 150)]
	TipoPlantillaAnalitica = 2,
}
}
