/*
 * Describes five Comentarios columns as attributed enum members and declares the delegate for
 * ComentariosEventArgs events.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Columnas de Comentarios.
    /// </summary>
    [Serializable]
    public enum ComentariosColumn
    {
		/// <summary>
		/// IdComentario is an int rather than a long, with the first two flags true.
		/// </summary>
		[EnumTextValue("IdComentario")]
		[ColumnEnum("IdComentario", typeof(int), System.Data.DbType.Int32, true, true, false)]
		IdComentario = 1
		,
		/// <summary>
		/// IdSysObject is a long with all flags false.
		/// </summary>
		[EnumTextValue("IdSysObject")]
		[ColumnEnum("IdSysObject", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdSysObject = 2
		,
		[EnumTextValue("FechaComentario")]
		[ColumnEnum("FechaComentario", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaComentario = 3
		,
		[EnumTextValue("Comentario")]
		[ColumnEnum("Comentario", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		Comentario = 4
		,
		/// <summary>
		/// IdUsuario carries 50, like IdUsuarioCreador in ComentarioDiscusionColumn, but sets the
		/// third flag true.
		/// </summary>
		[EnumTextValue("IdUsuario")]
		[ColumnEnum("IdUsuario", typeof(string), System.Data.DbType.String, false, false, true, 50)]
		IdUsuario = 5
    }

	public delegate void ComentariosEventHandler(object sender, ComentariosEventArgs e);
}
