/*
 * Four columns: the Int32 IdTipoCobro sets the first flag, TipoCobro is a String of 100 with no
 * flags, and the Int64 CuentaContable and the Boolean Bloqueado set only the third flag.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TipoCobroColumn
    {
        [EnumTextValue("IdTipoCobro")]
        [ColumnEnum("IdTipoCobro", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdTipoCobro = 1,
        [EnumTextValue("TipoCobro")]
        [ColumnEnum("TipoCobro", typeof(String), System.Data.DbType.String, false, false, false, 100)]
        TipoCobro = 2,
        [EnumTextValue("CuentaContable")]
        [ColumnEnum("CuentaContable", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        CuentaContable = 3,
        [EnumTextValue("Bloqueado")]
        [ColumnEnum("Bloqueado", typeof(Boolean), System.Data.DbType.Boolean, false, false, true)]
        Bloqueado = 4,
    };
    
    public delegate void TipoCobroEventHandler(object sender, TipoCobroEventArgs e);
    
}
