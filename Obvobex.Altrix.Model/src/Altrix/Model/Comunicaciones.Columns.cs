/*
 * Describes five Comunicaciones columns as attributed enum members and declares the delegate for
 * ComunicacionesEventArgs events.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Columnas de Comunicaciones.
    /// </summary>
    [Serializable]
    public enum ComunicacionesColumn
    {
		/// <summary>
		/// IdComunicacion is an int with the first two flags true.
		/// </summary>
		[EnumTextValue("IdComunicacion")]
		[ColumnEnum("IdComunicacion", typeof(int), System.Data.DbType.Int32, true, true, false)]
		IdComunicacion = 1
		,
		/// <summary>
		/// IdTipoComunicacion carries 5 with the third flag false, unlike ValorComunicacion and
		/// Descripcion.
		/// </summary>
		[EnumTextValue("IdTipoComunicacion")]
		[ColumnEnum("IdTipoComunicacion", typeof(string), System.Data.DbType.String, false, false, false, 5)]
		IdTipoComunicacion = 2
		,
		[EnumTextValue("ValorComunicacion")]
		[ColumnEnum("ValorComunicacion", typeof(string), System.Data.DbType.String, false, false, true, 75)]
		ValorComunicacion = 3
		,
		[EnumTextValue("Descripcion")]
		[ColumnEnum("Descripcion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		Descripcion = 4
		,
		/// <summary>
		/// IdSysRelObject is a long with all flags false, like IdSysObject in ComentariosColumn.
		/// </summary>
		[EnumTextValue("IdSysRelObject")]
		[ColumnEnum("IdSysRelObject", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdSysRelObject = 5
    }

	public delegate void ComunicacionesEventHandler(object sender, ComunicacionesEventArgs e);
}
