/*
 * Two-column enum: the Int32 IdTipoMailing sets the first flag and TipoMailing, a String of 150,
 * sets none; members start at 1.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TipoMailingColumn
    {
        [EnumTextValue("IdTipoMailing")]
        [ColumnEnum("IdTipoMailing", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdTipoMailing = 1,
        [EnumTextValue("TipoMailing")]
        [ColumnEnum("TipoMailing", typeof(String), System.Data.DbType.String, false, false, false, 150)]
        TipoMailing = 2,
    };
    
    public delegate void TipoMailingEventHandler(object sender, TipoMailingEventArgs e);
    
}
