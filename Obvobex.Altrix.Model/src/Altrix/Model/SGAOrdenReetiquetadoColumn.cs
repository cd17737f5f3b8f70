/*
 * Describes the 18 columns of SGAOrdenReetiquetado as enum members numbered 1 to 18, each with
 * EnumTextValue and a ColumnEnum giving name, CLR type, matching DbType, three flags and, on
 * strings, a length. Most columns come in Original and Reetiquetado pairs that share type, flags
 * and length.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	#region SGAOrdenReetiquetadoEnumeraciones
	[Serializable]
	public enum SGAOrdenReetiquetadoColumn
	{
		/// <summary>
		/// Only this member sets the first ColumnEnum flag to true.
		/// </summary>
		[EnumTextValue("IdOrdenReetiquetado")]
		[ColumnEnum("IdOrdenReetiquetado", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdOrdenReetiquetado = 1,
		/// <summary>
		/// Each Original column has a Reetiquetado twin with the same type and length: articles 20,
		/// lots 30, and the Pale dates DateTime. Keep each pair in step when one side changes.
		/// </summary>
		[EnumTextValue("IdArticuloOriginal")]
		[ColumnEnum("IdArticuloOriginal", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdArticuloOriginal = 2,
		[EnumTextValue("IdLoteOriginal")]
		[ColumnEnum("IdLoteOriginal", typeof(string), System.Data.DbType.String, false, false, false, 30)]
		IdLoteOriginal = 3,
		[EnumTextValue("IdArticuloReetiquetado")]
		[ColumnEnum("IdArticuloReetiquetado", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdArticuloReetiquetado = 4,
		[EnumTextValue("IdLoteReetiquetado")]
		[ColumnEnum("IdLoteReetiquetado", typeof(string), System.Data.DbType.String, false, false, false, 30)]
		IdLoteReetiquetado = 5,
		[EnumTextValue("FechaCreacion")]
		[ColumnEnum("FechaCreacion", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaCreacion = 6,
		/// <summary>
		/// This is the only DateTime column here whose third flag is true; FechaCreacion and the
		/// four Pale dates pass false.
		/// </summary>
		[EnumTextValue("FechaFin")]
		[ColumnEnum("FechaFin", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaFin = 7,
		[EnumTextValue("FechaAltaPaleOriginal")]
		[ColumnEnum("FechaAltaPaleOriginal", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaAltaPaleOriginal = 8,
		[EnumTextValue("FechaCaducidadPaleOriginal")]
		[ColumnEnum("FechaCaducidadPaleOriginal", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaCaducidadPaleOriginal = 9,
		[EnumTextValue("FechaAltaPaleReetiquetado")]
		[ColumnEnum("FechaAltaPaleReetiquetado", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaAltaPaleReetiquetado = 10,
		[EnumTextValue("FechaCaducidadPaleReetiquetado")]
		[ColumnEnum("FechaCaducidadPaleReetiquetado", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaCaducidadPaleReetiquetado = 11,
		/// <summary>
		/// IdUsuario passes false as the third flag here, but true in SGAOrdenMovimientoColumn and
		/// SGARecepcionPedidoColumn. It keeps the same length of 50 in all three.
		/// </summary>
		[EnumTextValue("IdUsuario")]
		[ColumnEnum("IdUsuario", typeof(string), System.Data.DbType.String, false, false, false, 50)]
		IdUsuario = 12,
		[EnumTextValue("EstadoOrdenReetiquetado")]
		[ColumnEnum("EstadoOrdenReetiquetado", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoOrdenReetiquetado = 13,
		/// <summary>
		/// All four IdEtiqueta columns, 14 to 17, are Int64 and pass true as the third flag, unlike
		/// the string and date pairs above them.
		/// </summary>
		[EnumTextValue("IdEtiquetaSacoOriginal")]
		[ColumnEnum("IdEtiquetaSacoOriginal", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdEtiquetaSacoOriginal = 14,
		[EnumTextValue("IdEtiquetaPaleOriginal")]
		[ColumnEnum("IdEtiquetaPaleOriginal", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdEtiquetaPaleOriginal = 15,
		[EnumTextValue("IdEtiquetaSacoReetiquetado")]
		[ColumnEnum("IdEtiquetaSacoReetiquetado", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdEtiquetaSacoReetiquetado = 16,
		[EnumTextValue("IdEtiquetaPaleReetiquetado")]
		[ColumnEnum("IdEtiquetaPaleReetiquetado", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdEtiquetaPaleReetiquetado = 17,
		/// <summary>
		/// This is the largest string length in the enum, 2048, matching the Observaciones columns
		/// of the line and reception enums.
		/// </summary>
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
		Observaciones = 18,
	}
	#endregion
}
