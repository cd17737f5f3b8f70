/*
 * Enumerates six columns numbered 1 to 6, each tagged with an EnumTextValue string and a
 * ColumnEnum descriptor carrying the same string, CLR type, DbType, three flags and, for String
 * columns, a trailing integer. No member sets the third flag.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum NotificacionIncidenciaColumn
	{
		[EnumTextValue("IdNotificacionIncidencia")]
		[ColumnEnum("IdNotificacionIncidencia", typeof(Int64), System.Data.DbType.Int64, true, false, false)]
		IdNotificacionIncidencia = 1,
		/// <summary>
		/// IdIncidencia is Int64 like IdNotificacionIncidencia, but only the latter sets the first
		/// flag.
		/// </summary>
		[EnumTextValue("IdIncidencia")]
		[ColumnEnum("IdIncidencia", typeof(Int64), System.Data.DbType.Int64, false, false, false)]
		IdIncidencia = 2,
		[EnumTextValue("FechaAlta")]
		[ColumnEnum("FechaAlta", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaAlta = 3,
		[EnumTextValue("NotificadoPor")]
		[ColumnEnum("NotificadoPor", typeof(String), System.Data.DbType.String, false, false, false, 50)]
		NotificadoPor = 4,
		[EnumTextValue("DescripcionAfectacion")]
		[ColumnEnum("DescripcionAfectacion", typeof(String), System.Data.DbType.String, false, false, false, 512)]
		DescripcionAfectacion = 5,
		[EnumTextValue("EstadoEnvio")]
		[ColumnEnum("EstadoEnvio", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		EstadoEnvio = 6
	}
}
