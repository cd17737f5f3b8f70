/*
 * Two-column enum: the Int32 IdTipoActivo sets the first flag, and TipoActivo, a String of 150,
 * sets only the third; a matching handler delegate follows.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TipoActivoColumn
    {
        [EnumTextValue("IdTipoActivo")]
        [ColumnEnum("IdTipoActivo", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdTipoActivo = 1,
        [EnumTextValue("TipoActivo")]
        [ColumnEnum("TipoActivo", typeof(String), System.Data.DbType.String, false, false, true, 150)]
        TipoActivo = 2,
    };
    
    public delegate void TipoActivoEventHandler(object sender, TipoActivoEventArgs e);
    
}
