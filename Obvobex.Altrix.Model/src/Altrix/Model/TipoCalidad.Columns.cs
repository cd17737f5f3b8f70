/*
 * Two-column enum: the Int32 IdTipoCalidad sets the first flag and TipoCalidad, a String of 150,
 * sets none; members start at 1.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TipoCalidadColumn
    {
        [EnumTextValue("IdTipoCalidad")]
        [ColumnEnum("IdTipoCalidad", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdTipoCalidad = 1,
        [EnumTextValue("TipoCalidad")]
        [ColumnEnum("TipoCalidad", typeof(String), System.Data.DbType.String, false, false, false, 150)]
        TipoCalidad = 2,
    };
    
    public delegate void TipoCalidadEventHandler(object sender, TipoCalidadEventArgs e);
    
}
