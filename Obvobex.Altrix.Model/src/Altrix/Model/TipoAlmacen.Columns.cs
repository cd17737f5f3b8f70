/*
 * Two-column enum: the Int32 IdTipoAlmacen sets the first flag and TipoAlmacen, a String of 50,
 * sets none; members start at 1, so 0 matches no column.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TipoAlmacenColumn
    {
        [EnumTextValue("IdTipoAlmacen")]
        [ColumnEnum("IdTipoAlmacen", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdTipoAlmacen = 1,
        [EnumTextValue("TipoAlmacen")]
        [ColumnEnum("TipoAlmacen", typeof(String), System.Data.DbType.String, false, false, false, 50)]
        TipoAlmacen = 2,
    };
    
    public delegate void TipoAlmacenEventHandler(object sender, TipoAlmacenEventArgs e);
    
}
