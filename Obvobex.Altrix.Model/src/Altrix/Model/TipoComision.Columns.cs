/*
 * Eight columns whose first member, TipoComision, is itself the Int32 column with the first flag
 * set; Nombre (75) and the Boolean IdSysInternal are the only others with the third flag clear.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TipoComisionColumn
    {
        [EnumTextValue("TipoComision")]
        [ColumnEnum("TipoComision", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        TipoComision = 1,
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(String), System.Data.DbType.String, false, false, false, 75)]
        Nombre = 2,
        [EnumTextValue("DescripcionTipoComision")]
        [ColumnEnum("DescripcionTipoComision", typeof(String), System.Data.DbType.String, false, false, true, 255)]
        DescripcionTipoComision = 3,
        /// <summary>
        /// PorcentajeComision uses DbType.Decimal while the three Importe columns that follow use
        /// DbType.Currency, though all four are Decimal on the CLR side.
        /// </summary>
        [EnumTextValue("PorcentajeComision")]
        [ColumnEnum("PorcentajeComision", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
        PorcentajeComision = 4,
        [EnumTextValue("ImporteComision")]
        [ColumnEnum("ImporteComision", typeof(Decimal), System.Data.DbType.Currency, false, false, true)]
        ImporteComision = 5,
        [EnumTextValue("ImporteMinimo")]
        [ColumnEnum("ImporteMinimo", typeof(Decimal), System.Data.DbType.Currency, false, false, true)]
        ImporteMinimo = 6,
        [EnumTextValue("ImporteMaximo")]
        [ColumnEnum("ImporteMaximo", typeof(Decimal), System.Data.DbType.Currency, false, false, true)]
        ImporteMaximo = 7,
        /// <summary>
        /// IdSysInternal is a Boolean despite its Id prefix, so it holds true or false rather than
        /// a number.
        /// </summary>
        [EnumTextValue("IdSysInternal")]
        [ColumnEnum("IdSysInternal", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        IdSysInternal = 8,
    };
    
    public delegate void TipoComisionEventHandler(object sender, TipoComisionEventArgs e);
    
}
