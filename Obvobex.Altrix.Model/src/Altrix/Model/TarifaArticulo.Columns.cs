/*
 * Lists five columns: IdTarifa (Int64) and IdArticulo (String, 20) set the first flag, none sets
 * the third, and Precio pairs Decimal with DbType.Currency.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TarifaArticuloColumn
    {
        [EnumTextValue("IdTarifa")]
        [ColumnEnum("IdTarifa", typeof(Int64), System.Data.DbType.Int64, true, false, false)]
        IdTarifa = 1,
        [EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo", typeof(String), System.Data.DbType.String, true, false, false, 20)]
        IdArticulo = 2,
        [EnumTextValue("Precio")]
        [ColumnEnum("Precio", typeof(Decimal), System.Data.DbType.Currency, false, false, false)]
        Precio = 3,
        [EnumTextValue("IdUnidadPrecio")]
        [ColumnEnum("IdUnidadPrecio", typeof(String), System.Data.DbType.String, false, false, false, 10)]
        IdUnidadPrecio = 4,
        /// <summary>
        /// IdMoneda's trailing number 3 matches the one on TarifaColumn.IdMoneda.
        /// </summary>
        [EnumTextValue("IdMoneda")]
        [ColumnEnum("IdMoneda", typeof(String), System.Data.DbType.String, false, false, false, 3)]
        IdMoneda = 5,
    };
    
    public delegate void TarifaArticuloEventHandler(object sender, TarifaArticuloEventArgs e);
    
}
