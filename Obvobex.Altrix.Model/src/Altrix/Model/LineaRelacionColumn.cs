/*
 * Lists the six columns of the LineaRelacion table, numbered 1 to 6, with their text names, CLR
 * types, DbTypes and three flags. LineaRelacionEventArgs uses one member to name the column an
 * event refers to.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	#region Column enum

	[Serializable]
	public enum LineaRelacionColumn
	{
			[EnumTextValue("IdLineaRelacion")]
			[ColumnEnum("IdLineaRelacion", typeof(Int32), DbType.Int32, true, false, false)]
			IdLineaRelacion = 1,

			[EnumTextValue("IdRelacion")]
			[ColumnEnum("IdRelacion", typeof(Int32), DbType.Int32, false, false, false)]
			IdRelacion = 2,

			[EnumTextValue("IdLineaTablaForanea")]
			[ColumnEnum("IdLineaTablaForanea", typeof(Int32), DbType.Int32, false, false, false)]
			IdLineaTablaForanea = 3,

			[EnumTextValue("IdLineaTablaPrimaria")]
			[ColumnEnum("IdLineaTablaPrimaria", typeof(Int32), DbType.Int32, false, false, false)]
			IdLineaTablaPrimaria = 4,

			/// <summary>
			/// A byte array sent as DbType.Binary; unlike string columns, it takes no length
			/// argument.
			/// </summary>
			[EnumTextValue("IdSysStamp")]
			[ColumnEnum("IdSysStamp", typeof(System.Byte[]), DbType.Binary, false, false, false)]
			IdSysStamp = 5,

			[EnumTextValue("EsPersonalizado")]
			[ColumnEnum("EsPersonalizado", typeof(Boolean), DbType.Boolean, false, false, false)]
			EsPersonalizado = 6,
	}
	
	#endregion
}
