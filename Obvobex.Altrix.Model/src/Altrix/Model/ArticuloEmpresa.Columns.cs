/*
 * Describes the 29 ArticuloEmpresa columns as ArticuloEmpresaColumn members, each carrying its
 * column name, CLR type, DbType, three positional flags and, for strings, a maximum length. It
 * also declares a delegate with the sender/args event shape for ArticuloEmpresaEventArgs. Only
 * IdSysArticuloEmpresa has the first flag set. Values run 1 to 29 without gaps, so an int in that
 * range casts to a named member, while 0 or 30 gives an undefined value.
 */
using System;

namespace Obvobex.Altrix.Model {

        #region ArticuloEmpresaColumnsEnum

    [Serializable] public enum ArticuloEmpresaColumn {

        [EnumTextValue("IdSysArticuloEmpresa")]
        [ColumnEnum("IdSysArticuloEmpresa", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
        IdSysArticuloEmpresa = 1,
        
        /// <summary>
        /// IdArticulo is a 20-character String with the third flag false, while IdArticuloEmpresa
        /// is a separate 50-character String with it true.
        /// </summary>
        [EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
        IdArticulo = 2,
        
        [EnumTextValue("IdArticuloEmpresa")]
        [ColumnEnum("IdArticuloEmpresa", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
        IdArticuloEmpresa = 3,
        
        /// <summary>
        /// PrecioCoste and PrecioVenta are declared with DbType.Currency, whereas MargenVentas,
        /// DtoVentas, DtoComprasLinea and the other Decimal members use DbType.Decimal; the CLR
        /// type is decimal in every case, so only the DbType argument differs.
        /// </summary>
        [EnumTextValue("PrecioCoste")]
        [ColumnEnum("PrecioCoste", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        PrecioCoste = 4,
        
        /// <summary>
        /// IdMoneda allows 3 characters and ClaseEmpresa only 2, the two smallest lengths in this
        /// enum.
        /// </summary>
        [EnumTextValue("IdMoneda")]
        [ColumnEnum("IdMoneda", typeof(System.String), System.Data.DbType.String, false, false, false, 3)]
        IdMoneda = 5,
        
        [EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones", typeof(System.String), System.Data.DbType.String, false, false, true, 512)]
        Observaciones = 6,
        
        [EnumTextValue("IdUnidadPrecio")]
        [ColumnEnum("IdUnidadPrecio", typeof(System.String), System.Data.DbType.String, false, false, false, 10)]
        IdUnidadPrecio = 7,
        
        [EnumTextValue("DescripcionArticulo")]
        [ColumnEnum("DescripcionArticulo", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
        DescripcionArticulo = 8,
        
        [EnumTextValue("ClaseEmpresa")]
        [ColumnEnum("ClaseEmpresa", typeof(System.String), System.Data.DbType.String, false, false, false, 2)]
        ClaseEmpresa = 9,
        
        [EnumTextValue("PrecioVenta")]
        [ColumnEnum("PrecioVenta", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        PrecioVenta = 10,
        
        [EnumTextValue("MargenVentas")]
        [ColumnEnum("MargenVentas", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        MargenVentas = 11,
        
        [EnumTextValue("FechaPrecio")]
        [ColumnEnum("FechaPrecio", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
        FechaPrecio = 12,
        
        [EnumTextValue("DtoVentas")]
        [ColumnEnum("DtoVentas", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        DtoVentas = 13,
        
        [EnumTextValue("DiasEnServir")]
        [ColumnEnum("DiasEnServir", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        DiasEnServir = 14,
        
        [EnumTextValue("DescripcionImpresion")]
        [ColumnEnum("DescripcionImpresion", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
        DescripcionImpresion = 15,
        
        [EnumTextValue("ObservacionesPrecio")]
        [ColumnEnum("ObservacionesPrecio", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        ObservacionesPrecio = 16,
        
        [EnumTextValue("IVAIncluido")]
        [ColumnEnum("IVAIncluido", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        IVAIncluido = 17,
        
        [EnumTextValue("DtoComprasLinea")]
        [ColumnEnum("DtoComprasLinea", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        DtoComprasLinea = 18,
        
        /// <summary>
        /// IdSysFormula is an Int64 and IdFormula a 20-character String, both with the third flag
        /// true, and the enum carries them as separate columns.
        /// </summary>
        [EnumTextValue("IdTarifa")]
        [ColumnEnum("IdTarifa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdTarifa = 19,
        
        [EnumTextValue("IdSysFormula")]
        [ColumnEnum("IdSysFormula", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysFormula = 20,
        
        /// <summary>
        /// IdSysEmpresa is the only one of members 19 to 21 with the third flag false.
        /// </summary>
        [EnumTextValue("IdSysEmpresa")]
        [ColumnEnum("IdSysEmpresa", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
        IdSysEmpresa = 21,
        
        /// <summary>
        /// UnidadesPorBulto and UnidadesPorPalet are the only Decimal members with the third flag
        /// true.
        /// </summary>
        [EnumTextValue("UnidadesPorBulto")]
        [ColumnEnum("UnidadesPorBulto", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        UnidadesPorBulto = 22,
        
        [EnumTextValue("IdFormula")]
        [ColumnEnum("IdFormula", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdFormula = 23,
        
        [EnumTextValue("IdSysAlmacen")]
        [ColumnEnum("IdSysAlmacen", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdSysAlmacen = 24,
        
        /// <summary>
        /// The lengths of EAN13Proveedor and EAN14Proveedor, 13 and 14, equal the number in each
        /// name.
        /// </summary>
        [EnumTextValue("EAN13Proveedor")]
        [ColumnEnum("EAN13Proveedor", typeof(System.String), System.Data.DbType.String, false, false, true, 13)]
        EAN13Proveedor = 25,
        
        [EnumTextValue("EAN14Proveedor")]
        [ColumnEnum("EAN14Proveedor", typeof(System.String), System.Data.DbType.String, false, false, true, 14)]
        EAN14Proveedor = 26,
        
        /// <summary>
        /// PeriodoVida is an Int32 and IdUnidadPeriodoVida a 10-character String, the same length
        /// as IdUnidadPrecio, and both of these carry the third flag true.
        /// </summary>
        [EnumTextValue("PeriodoVida")]
        [ColumnEnum("PeriodoVida", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        PeriodoVida = 27,
        
        [EnumTextValue("IdUnidadPeriodoVida")]
        [ColumnEnum("IdUnidadPeriodoVida", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        IdUnidadPeriodoVida = 28,
        
        /// <summary>
        /// UnidadesPorPalet is last at value 29, so a new member appended after it needs a comma
        /// added to this line.
        /// </summary>
        [EnumTextValue("UnidadesPorPalet")]
        [ColumnEnum("UnidadesPorPalet", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        UnidadesPorPalet = 29
    }
    #endregion

    public delegate void ArticuloEmpresaEventHandler(object sender, ArticuloEmpresaEventArgs e);

}
