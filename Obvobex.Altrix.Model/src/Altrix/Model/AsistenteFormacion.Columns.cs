/*
 * Describes the eight AsistenteFormacion columns as enum members with ColumnEnum metadata and
 * declares a delegate for AsistenteFormacionEventArgs events; only IdAsistenteFormacion has the
 * first flag set.
 */
using System;

namespace Obvobex.Altrix.Model {

        #region AsistenteFormacionColumnsEnum

    [Serializable] public enum AsistenteFormacionColumn {

        [EnumTextValue("IdAsistenteFormacion")]
        [ColumnEnum("IdAsistenteFormacion", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
        IdAsistenteFormacion = 1,
        
        /// <summary>
        /// IdFormacion is the only member besides the first whose third flag is false, and the
        /// other six all carry true.
        /// </summary>
        [EnumTextValue("IdFormacion")]
        [ColumnEnum("IdFormacion", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        IdFormacion = 2,
        
        [EnumTextValue("IdEmpleado")]
        [ColumnEnum("IdEmpleado", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdEmpleado = 3,
        
        [EnumTextValue("ObservacionesEvaluacion")]
        [ColumnEnum("ObservacionesEvaluacion", typeof(System.String), System.Data.DbType.String, false, false, true, 512)]
        ObservacionesEvaluacion = 4,
        
        [EnumTextValue("IdEvaluacionFormacion")]
        [ColumnEnum("IdEvaluacionFormacion", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdEvaluacionFormacion = 5,
        
        [EnumTextValue("Recurso")]
        [ColumnEnum("Recurso", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
        Recurso = 6,
        
        /// <summary>
        /// CIFDNI uses length 15 and IdProveedor length 20, the same lengths that the columns of
        /// those names have in AppEmpresaColumn and AnaliticaColumn.
        /// </summary>
        [EnumTextValue("CIFDNI")]
        [ColumnEnum("CIFDNI", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
        CIFDNI = 7,
        
        [EnumTextValue("IdProveedor")]
        [ColumnEnum("IdProveedor", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdProveedor = 8
    }
    #endregion

    public delegate void AsistenteFormacionEventHandler(object sender, AsistenteFormacionEventArgs e);

}
