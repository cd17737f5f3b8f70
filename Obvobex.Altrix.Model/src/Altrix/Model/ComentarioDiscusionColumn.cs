/*
 * Describes six ComentarioDiscusion columns as attributed enum members; unlike the neighbouring
 * files, it declares no event delegate.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Columnas de ComentarioDiscusion.
    /// </summary>
    [Serializable]
    public enum ComentarioDiscusionColumn
    {
		/// <summary>
		/// Both of the first two flags are true here, as on the key members of Comentarios,
		/// Comisionista and Comunicaciones.
		/// </summary>
		[EnumTextValue("IdComentarioDiscusion")]
		[ColumnEnum("IdComentarioDiscusion", typeof(long), System.Data.DbType.Int64, true, true, false)]
		IdComentarioDiscusion = 1
		,
		[EnumTextValue("IdDiscusion")]
		[ColumnEnum("IdDiscusion", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdDiscusion = 2
		,
		[EnumTextValue("FechaComentario")]
		[ColumnEnum("FechaComentario", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaComentario = 3
		,
		/// <summary>
		/// ComentarioDiscusion is a string member with no trailing number.
		/// </summary>
		[EnumTextValue("ComentarioDiscusion")]
		[ColumnEnum("ComentarioDiscusion", typeof(string), System.Data.DbType.String, false, false, false)]
		ComentarioDiscusion = 4
		,
		/// <summary>
		/// IdUsuarioCreador carries 50 with the third flag false, while IdEmpleadoCreador carries
		/// 20 with it true.
		/// </summary>
		[EnumTextValue("IdUsuarioCreador")]
		[ColumnEnum("IdUsuarioCreador", typeof(string), System.Data.DbType.String, false, false, false, 50)]
		IdUsuarioCreador = 5
		,
		[EnumTextValue("IdEmpleadoCreador")]
		[ColumnEnum("IdEmpleadoCreador", typeof(string), System.Data.DbType.String, false, false, true,20)]
		IdEmpleadoCreador = 6
    }

}
