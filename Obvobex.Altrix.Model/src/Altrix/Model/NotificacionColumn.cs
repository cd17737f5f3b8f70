/*
 * Enumerates ten columns numbered 1 to 10, each tagged with an EnumTextValue string and a
 * ColumnEnum descriptor carrying the same string, CLR type, DbType, three flags and, for String
 * columns, a trailing integer.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum NotificacionColumn
	{
		[EnumTextValue("IdNotificacion")]
		[ColumnEnum("IdNotificacion", typeof(Int64), System.Data.DbType.Int64, true, false, false)]
		IdNotificacion = 1,
		[EnumTextValue("Fecha")]
		[ColumnEnum("Fecha", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		Fecha = 2,
		/// <summary>
		/// De and Para are both String with trailing integer 50 and the third flag false.
		/// </summary>
		[EnumTextValue("De")]
		[ColumnEnum("De", typeof(String), System.Data.DbType.String, false, false, false, 50)]
		De = 3,
		[EnumTextValue("Para")]
		[ColumnEnum("Para", typeof(String), System.Data.DbType.String, false, false, false, 50)]
		Para = 4,
		[EnumTextValue("Asunto")]
		[ColumnEnum("Asunto", typeof(String), System.Data.DbType.String, false, false, true, 150)]
		Asunto = 5,
		[EnumTextValue("Cuerpo")]
		[ColumnEnum("Cuerpo", typeof(String), System.Data.DbType.String, false, false, true, 1024)]
		Cuerpo = 6,
		[EnumTextValue("TipoNotificacion")]
		[ColumnEnum("TipoNotificacion", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		TipoNotificacion = 7,
		/// <summary>
		/// This column is declared Int32, while the ModoNotificacion enum in this namespace has
		/// values 0 and 1.
		/// </summary>
		[EnumTextValue("ModoNotificacion")]
		[ColumnEnum("ModoNotificacion", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		ModoNotificacion = 8,
		[EnumTextValue("CommandName")]
		[ColumnEnum("CommandName", typeof(String), System.Data.DbType.String, false, false, true, 512)]
		CommandName = 9,
		/// <summary>
		/// FechaFinVigencia is the only DateTime column here with the third flag set.
		/// </summary>
		[EnumTextValue("FechaFinVigencia")]
		[ColumnEnum("FechaFinVigencia", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaFinVigencia = 10
	}
}
