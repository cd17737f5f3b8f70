/*
 * Nine columns: IdTipoIVA, a String of 10, is the only one with the first flag; IVA, Recargo and
 * Bloqueado have every flag clear, while TipoIVA and the four Int64 Cuenta columns set only the
 * third.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TipoIVAColumn
    {
        [EnumTextValue("IdTipoIVA")]
        [ColumnEnum("IdTipoIVA", typeof(String), System.Data.DbType.String, true, false, false, 10)]
        IdTipoIVA = 1,
        [EnumTextValue("TipoIVA")]
        [ColumnEnum("TipoIVA", typeof(String), System.Data.DbType.String, false, false, true, 100)]
        TipoIVA = 2,
        /// <summary>
        /// IVA and Recargo are Decimal with DbType.Decimal, not Currency.
        /// </summary>
        [EnumTextValue("IVA")]
        [ColumnEnum("IVA", typeof(Decimal), System.Data.DbType.Decimal, false, false, false)]
        IVA = 3,
        [EnumTextValue("Recargo")]
        [ColumnEnum("Recargo", typeof(Decimal), System.Data.DbType.Decimal, false, false, false)]
        Recargo = 4,
        /// <summary>
        /// The four Cuenta columns are Int64, like TipoCobroColumn.CuentaContable, and pair
        /// Soportado and Repercutido with and without the RE suffix.
        /// </summary>
        [EnumTextValue("CuentaIVASoportado")]
        [ColumnEnum("CuentaIVASoportado", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        CuentaIVASoportado = 5,
        [EnumTextValue("CuentaIVARepercutido")]
        [ColumnEnum("CuentaIVARepercutido", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        CuentaIVARepercutido = 6,
        [EnumTextValue("CuentaIVASoportadoRE")]
        [ColumnEnum("CuentaIVASoportadoRE", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        CuentaIVASoportadoRE = 7,
        [EnumTextValue("CuentaIVARepercutidoRE")]
        [ColumnEnum("CuentaIVARepercutidoRE", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        CuentaIVARepercutidoRE = 8,
        [EnumTextValue("Bloqueado")]
        [ColumnEnum("Bloqueado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Bloqueado = 9,
    };
    
    public delegate void TipoIVAEventHandler(object sender, TipoIVAEventArgs e);
    
}
