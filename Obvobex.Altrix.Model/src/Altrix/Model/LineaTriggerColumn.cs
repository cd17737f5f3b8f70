/*
 * Lists the eight columns of the LineaTrigger table, numbered 1 to 8, with their text names, CLR
 * types, DbTypes and three flags, plus a length on the one string column. LineaTriggerEventArgs
 * uses one member to name the column an event refers to.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	#region Column enum

	[Serializable]
	public enum LineaTriggerColumn
	{
			/// <summary>
			/// Typed Int64 and the only member with the first flag set.
			/// </summary>
			[EnumTextValue("IdLineaTrigger")]
			[ColumnEnum("IdLineaTrigger", typeof(Int64), DbType.Int64, true, false, false)]
			IdLineaTrigger = 1,

			[EnumTextValue("IdTrigger")]
			[ColumnEnum("IdTrigger", typeof(Int32), DbType.Int32, false, false, false)]
			IdTrigger = 2,

			/// <summary>
			/// The third flag is true here, whereas IdTabla in LineaPlantillaIncidenciaColumn and
			/// LineaTablaColumn has it false.
			/// </summary>
			[EnumTextValue("IdTabla")]
			[ColumnEnum("IdTabla", typeof(Int32), DbType.Int32, false, false, true)]
			IdTabla = 3,

			[EnumTextValue("Token")]
			[ColumnEnum("Token", typeof(Int32), DbType.Int32, false, false, false)]
			Token = 4,

			[EnumTextValue("Evento")]
			[ColumnEnum("Evento", typeof(String), DbType.String, false, false, true, 200)]
			Evento = 5,

			[EnumTextValue("IdScript")]
			[ColumnEnum("IdScript", typeof(Int64), DbType.Int64, false, false, true)]
			IdScript = 6,

			[EnumTextValue("Asincrono")]
			[ColumnEnum("Asincrono", typeof(Boolean), DbType.Boolean, false, false, false)]
			Asincrono = 7,

			[EnumTextValue("AbortOnException")]
			[ColumnEnum("AbortOnException", typeof(Boolean), DbType.Boolean, false, false, false)]
			AbortOnException = 8,
	}
	
	#endregion
}
