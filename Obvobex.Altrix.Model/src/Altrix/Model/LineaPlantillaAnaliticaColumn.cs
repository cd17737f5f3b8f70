/*
 * Lists the six columns of the LineaPlantillaAnalitica table, numbered 1 to 6, each with a text
 * name, CLR type, DbType, three flags and, on string columns, a length.
 * LineaPlantillaAnaliticaEventArgs uses one member to name the column an event refers to.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	#region Column enum

	[Serializable]
	public enum LineaPlantillaAnaliticaColumn
	{
			/// <summary>
			/// The only member with the first flag set.
			/// </summary>
			[EnumTextValue("IdLineaPlantillaAnalitica")]
			[ColumnEnum("IdLineaPlantillaAnalitica", typeof(Int32), DbType.Int32, true, false, false)]
			IdLineaPlantillaAnalitica = 1,

			[EnumTextValue("IdParametroCC")]
			[ColumnEnum("IdParametroCC", typeof(String), DbType.String, false, false, false, 5)]
			IdParametroCC = 2,

			[EnumTextValue("ValorPropiedad")]
			[ColumnEnum("ValorPropiedad", typeof(String), DbType.String, false, false, true, 4000)]
			ValorPropiedad = 3,

			[EnumTextValue("IdUnidadBase")]
			[ColumnEnum("IdUnidadBase", typeof(String), DbType.String, false, false, true, 10)]
			IdUnidadBase = 4,

			[EnumTextValue("IdSysAxType")]
			[ColumnEnum("IdSysAxType", typeof(Int32), DbType.Int32, false, false, false)]
			IdSysAxType = 5,

			[EnumTextValue("IdPlantillaAnalitica")]
			[ColumnEnum("IdPlantillaAnalitica", typeof(Int32), DbType.Int32, false, false, false)]
			IdPlantillaAnalitica = 6,
	}
	
	#endregion
}
