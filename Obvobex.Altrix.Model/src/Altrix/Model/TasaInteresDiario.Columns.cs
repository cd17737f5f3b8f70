/*
 * Lists seven columns: an Int64 IdTasaInteresDiario with the first flag set, a DateTime Fecha with
 * all flags clear, and five Decimal columns mapped to DbType.Decimal with only the third flag set.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TasaInteresDiarioColumn
    {
        [EnumTextValue("IdTasaInteresDiario")]
        [ColumnEnum("IdTasaInteresDiario", typeof(Int64), System.Data.DbType.Int64, true, false, false)]
        IdTasaInteresDiario = 1,
        [EnumTextValue("Fecha")]
        [ColumnEnum("Fecha", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
        Fecha = 2,
        /// <summary>
        /// Unlike the Currency-typed price columns elsewhere in this model, these five Decimal
        /// columns use DbType.Decimal.
        /// </summary>
        [EnumTextValue("Eonia")]
        [ColumnEnum("Eonia", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
        Eonia = 3,
        [EnumTextValue("Euribor1m")]
        [ColumnEnum("Euribor1m", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
        Euribor1m = 4,
        [EnumTextValue("Euribor3m")]
        [ColumnEnum("Euribor3m", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
        Euribor3m = 5,
        [EnumTextValue("Euribor6m")]
        [ColumnEnum("Euribor6m", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
        Euribor6m = 6,
        [EnumTextValue("Euribor12m")]
        [ColumnEnum("Euribor12m", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
        Euribor12m = 7,
    };
    
    public delegate void TasaInteresDiarioEventHandler(object sender, TasaInteresDiarioEventArgs e);
    
}
