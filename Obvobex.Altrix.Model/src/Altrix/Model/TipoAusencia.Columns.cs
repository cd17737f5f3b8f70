/*
 * Three columns: the first-flagged IdTipoAusencia is a String of 5 rather than a number,
 * NombreTipoAusencia (150) is the only one with the third flag, and Color is stored as an Int32
 * rather than a string.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TipoAusenciaColumn
    {
        [EnumTextValue("IdTipoAusencia")]
        [ColumnEnum("IdTipoAusencia", typeof(String), System.Data.DbType.String, true, false, false, 5)]
        IdTipoAusencia = 1,
        [EnumTextValue("NombreTipoAusencia")]
        [ColumnEnum("NombreTipoAusencia", typeof(String), System.Data.DbType.String, false, false, true, 150)]
        NombreTipoAusencia = 2,
        [EnumTextValue("Color")]
        [ColumnEnum("Color", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
        Color = 3,
    };
    
    public delegate void TipoAusenciaEventHandler(object sender, TipoAusenciaEventArgs e);
    
}
