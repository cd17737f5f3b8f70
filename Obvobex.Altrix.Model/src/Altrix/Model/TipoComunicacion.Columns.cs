/*
 * Two columns: IdTipoComunicacion is a String of 5 with the first flag set, and Descripcion, a
 * String of 255, sets only the third.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TipoComunicacionColumn
    {
        [EnumTextValue("IdTipoComunicacion")]
        [ColumnEnum("IdTipoComunicacion", typeof(String), System.Data.DbType.String, true, false, false, 5)]
        IdTipoComunicacion = 1,
        [EnumTextValue("Descripcion")]
        [ColumnEnum("Descripcion", typeof(String), System.Data.DbType.String, false, false, true, 255)]
        Descripcion = 2,
    };
    
    public delegate void TipoComunicacionEventHandler(object sender, TipoComunicacionEventArgs e);
    
}
