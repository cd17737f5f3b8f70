/*
 * Column enum for a two-column table: each member pairs a text value equal to its name with a
 * ColumnEnum entry, both members set the first flag, and a matching handler delegate follows.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TagActivoColumn
    {
        [EnumTextValue("Tag")]
        [ColumnEnum("Tag", typeof(String), System.Data.DbType.String, true, false, false, 255)]
        Tag = 1,
        [EnumTextValue("IdActivo")]
        [ColumnEnum("IdActivo", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdActivo = 2,
    };
    
    public delegate void TagActivoEventHandler(object sender, TagActivoEventArgs e);
    
}
