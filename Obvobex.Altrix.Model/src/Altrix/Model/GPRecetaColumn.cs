#region

using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Obvobex.Altrix;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Enumerado para los nombres de las columnas de la tabla GPReceta
    /// </summary>
	[Serializable]
    public enum GPRecetaColumn
    {
    /// <summary>
	/// Enumerado para nombrar a las columnas de la tabla GPReceta
	/// </summary>
	    /// <summary>
        /// IdReceta
        /// </summary>
        [EnumTextValue("IdReceta")]
        [ColumnEnum("IdReceta", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdReceta = 1,
        /// <summary>
        /// IdVeterinario
        /// </summary>
        [EnumTextValue("IdVeterinario")]
        [ColumnEnum("IdVeterinario", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
        IdVeterinario = 2,
        /// <summary>
        /// NumReceta
        /// </summary>
        [EnumTextValue("NumReceta")]
        [ColumnEnum("NumReceta", typeof(String), System.Data.DbType.String, false, false, true, 25)]
        NumReceta = 3,
        /// <summary>
        /// IdSysCliente
        /// </summary>
        [EnumTextValue("IdSysCliente")]
        [ColumnEnum("IdSysCliente", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysCliente = 4,
        /// <summary>
        /// IdSysGranja
        /// </summary>
        [EnumTextValue("IdSysGranja")]
        [ColumnEnum("IdSysGranja", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
        IdSysGranja = 5,
        /// <summary>
        /// IdEspecie
        /// </summary>
        [EnumTextValue("IdEspecie")]
        [ColumnEnum("IdEspecie", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
        IdEspecie = 6,
        /// <summary>
        /// NumAnimales
        /// </summary>
        [EnumTextValue("NumAnimales")]
        [ColumnEnum("NumAnimales", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
        NumAnimales = 7,
        /// <summary>
        /// IdAnimales
        /// </summary>
        [EnumTextValue("IdAnimales")]
        [ColumnEnum("IdAnimales", typeof(String), System.Data.DbType.String, false, false, true, 50)]
        IdAnimales = 8,
        /// <summary>
        /// Afeccion
        /// </summary>
        [EnumTextValue("Afeccion")]
        [ColumnEnum("Afeccion", typeof(String), System.Data.DbType.String, false, false, true, 1024)]
        Afeccion = 9,
        /// <summary>
        /// DuracionReceta
        /// </summary>
        [EnumTextValue("DuracionReceta")]
        [ColumnEnum("DuracionReceta", typeof(String), System.Data.DbType.String, false, false, true, 50)]
        DuracionReceta = 10,
        /// <summary>
        /// Dosificacion
        /// </summary>
        [EnumTextValue("Dosificacion")]
        [ColumnEnum("Dosificacion", typeof(String), System.Data.DbType.String, false, false, true, 512)]
        Dosificacion = 11,
        /// <summary>
        /// Retirada
        /// </summary>
        [EnumTextValue("Retirada")]
        [ColumnEnum("Retirada", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
        Retirada = 12,
        /// <summary>
        /// Unidades
        /// </summary>
        [EnumTextValue("Unidades")]
        [ColumnEnum("Unidades", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
        Unidades = 13,
        /// <summary>
        /// FechaReceta
        /// </summary>
        [EnumTextValue("FechaReceta")]
        [ColumnEnum("FechaReceta", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaReceta = 14,
        /// <summary>
        /// ObservacionesReceta
        /// </summary>
        [EnumTextValue("ObservacionesReceta")]
        [ColumnEnum("ObservacionesReceta", typeof(String), System.Data.DbType.String, false, false, true)]
        ObservacionesReceta = 15,
        /// <summary>
        /// EsModelo
        /// </summary>
        [EnumTextValue("EsModelo")]
        [ColumnEnum("EsModelo", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        EsModelo = 16,
        /// <summary>
        /// IdSysArticulo
        /// </summary>
        [EnumTextValue("IdSysArticulo")]
        [ColumnEnum("IdSysArticulo", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysArticulo = 17,
        /// <summary>
        /// IdLineaAlbaran
        /// </summary>
        [EnumTextValue("IdLineaAlbaran")]
        [ColumnEnum("IdLineaAlbaran", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdLineaAlbaran = 18,
        /// <summary>
        /// IdLineaPedido
        /// </summary>
        [EnumTextValue("IdLineaPedido")]
        [ColumnEnum("IdLineaPedido", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdLineaPedido = 19,
        /// <summary>
        /// Bloqueado
        /// </summary>
        [EnumTextValue("Bloqueado")]
        [ColumnEnum("Bloqueado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Bloqueado = 20,
        /// <summary>
        /// IdGPArticulo
        /// </summary>
        [EnumTextValue("IdGPArticulo")]
        [ColumnEnum("IdGPArticulo", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdGPArticulo = 21,
        /// <summary>
        /// Codigo
        /// </summary>
        [EnumTextValue("Codigo")]
        [ColumnEnum("Codigo", typeof(String), System.Data.DbType.String, false, false, true, 20)]
        Codigo = 22,
        /// <summary>
        /// Descripcion
        /// </summary>
        [EnumTextValue("Descripcion")]
        [ColumnEnum("Descripcion", typeof(String), System.Data.DbType.String, false, false, true, 255)]
        Descripcion = 23,
    }
}
