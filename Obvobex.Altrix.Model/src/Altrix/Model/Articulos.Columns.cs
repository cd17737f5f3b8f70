/*
 * Describes each article column as an enum member with two attributes. EnumTextValue carries the
 * column name. ColumnEnum carries that name, the CLR type, the DbType, three flags and, for String
 * columns only, a maximum length. The first flag is set on IdArticulo alone, and the third is set
 * on every column the comments call nullable. Member name, text value and ColumnEnum name are
 * identical on every member, so renaming a column means changing all three together. The file also
 * declares the handler delegate for article events.
 */
using System;

namespace Obvobex.Altrix.Model {

        #region ArticulosColumnsEnum

    /// <summary>
    /// Column map for the main article record; members are numbered 1 to 73 in column order.
    /// </summary>
    [Serializable] public enum ArticulosColumn {

        /// <summary>
        /// String primary key of at most 20 characters, referenced by the per-company and EPI maps.
        /// </summary>
        [EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, true, false, false, 20)]
        IdArticulo = 1,
        
        /// <summary>
        /// Required Int64, separate from the string key.
        /// </summary>
        [EnumTextValue("IdSysObject")]
        [ColumnEnum("IdSysObject", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
        IdSysObject = 2,
        
        /// <summary>
        /// Nullable string of up to 150 characters, the same size as DescripcionImpresion and wider
        /// than the 20-character codes.
        /// </summary>
        [EnumTextValue("DescripcionArticulo")]
        [ColumnEnum("DescripcionArticulo", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
        DescripcionArticulo = 3,
        
        /// <summary>
        /// Nullable string of up to 20 characters, the width shared with the IdArticulo key and
        /// codes such as IdSubFamilia and IdProveedor.
        /// </summary>
        [EnumTextValue("IdFamilia")]
        [ColumnEnum("IdFamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdFamilia = 4,
        
        /// <summary>
        /// Required Int32; TipoArticulo, SituacionArticulo and the Respuesta and Calculo columns
        /// are all required integers.
        /// </summary>
        [EnumTextValue("TipoArticulo")]
        [ColumnEnum("TipoArticulo", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        TipoArticulo = 5,
        
        /// <summary>
        /// Nullable string of up to 20 characters; like every String member, it passes its length
        /// as the last ColumnEnum argument.
        /// </summary>
        [EnumTextValue("IdArancelario")]
        [ColumnEnum("IdArancelario", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdArancelario = 6,
        
        /// <summary>
        /// Same type and width as IdArticulo, but with the nullable setting and without the first
        /// flag, so it is an ordinary column.
        /// </summary>
        [EnumTextValue("IdArticulo2")]
        [ColumnEnum("IdArticulo2", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdArticulo2 = 7,
        
        /// <summary>
        /// Nullable string of up to 150 characters, matching DescripcionArticulo.
        /// </summary>
        [EnumTextValue("DescripcionImpresion")]
        [ColumnEnum("DescripcionImpresion", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
        DescripcionImpresion = 8,
        
        /// <summary>
        /// Required Decimal with DbType.Decimal; it and DtoVentas are the only required Decimal
        /// columns that are not Currency.
        /// </summary>
        [EnumTextValue("MargenVentas")]
        [ColumnEnum("MargenVentas", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        MargenVentas = 9,
        
        /// <summary>
        /// PrecioCoste, PrecioVenta and PrecioMedio map to DbType.Currency; margin and discount
        /// stay DbType.Decimal.
        /// </summary>
        [EnumTextValue("PrecioCoste")]
        [ColumnEnum("PrecioCoste", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        PrecioCoste = 10,
        
        /// <summary>
        /// Required Decimal with DbType.Decimal, like MargenVentas, placed between the two required
        /// Currency prices.
        /// </summary>
        [EnumTextValue("DtoVentas")]
        [ColumnEnum("DtoVentas", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        DtoVentas = 11,
        
        /// <summary>
        /// Required Decimal stored as Currency. It and PrecioCoste are the only required Currency
        /// columns, while PrecioMedio and TiempoInspeccion allow null.
        /// </summary>
        [EnumTextValue("PrecioVenta")]
        [ColumnEnum("PrecioVenta", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        PrecioVenta = 12,
        
        /// <summary>
        /// Nullable string of at most 10 characters, the width the unit columns use too.
        /// </summary>
        [EnumTextValue("IdTipoIVA")]
        [ColumnEnum("IdTipoIVA", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        IdTipoIVA = 13,
        
        /// <summary>
        /// Required Int32 with no length argument, as on every non-string column.
        /// </summary>
        [EnumTextValue("SituacionArticulo")]
        [ColumnEnum("SituacionArticulo", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        SituacionArticulo = 14,
        
        /// <summary>
        /// Nullable Int32; its unit is held separately in IdUnidadPeriodoVida.
        /// </summary>
        [EnumTextValue("PeriodoVida")]
        [ColumnEnum("PeriodoVida", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        PeriodoVida = 15,
        
        /// <summary>
        /// StockMinimo and StockMaximo are both nullable, so either bound can be absent.
        /// </summary>
        [EnumTextValue("StockMinimo")]
        [ColumnEnum("StockMinimo", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        StockMinimo = 16,
        
        /// <summary>
        /// Required Int32, while Caducidad and IdUnidadCaducidad, numbered 70 and 71, are nullable.
        /// </summary>
        [EnumTextValue("RespuestaACaducidad")]
        [ColumnEnum("RespuestaACaducidad", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        RespuestaACaducidad = 17,
        
        /// <summary>
        /// Required Int32, the same form as RespuestaACaducidad.
        /// </summary>
        [EnumTextValue("RespuestaARoturaStock")]
        [ColumnEnum("RespuestaARoturaStock", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        RespuestaARoturaStock = 18,
        
        /// <summary>
        /// Required Boolean stored as DbType.Boolean with no length argument.
        /// </summary>
        [EnumTextValue("TratamientoLote")]
        [ColumnEnum("TratamientoLote", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        TratamientoLote = 19,
        
        [EnumTextValue("Fabricado")]
        [ColumnEnum("Fabricado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        Fabricado = 20,
        
        /// <summary>
        /// Weights and dimensions are all nullable Decimals.
        /// </summary>
        [EnumTextValue("PesoBruto")]
        [ColumnEnum("PesoBruto", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        PesoBruto = 21,
        
        /// <summary>
        /// Nullable Decimal with DbType.Decimal; ColumnEnum receives no size or precision argument
        /// for it.
        /// </summary>
        [EnumTextValue("PesoNeto")]
        [ColumnEnum("PesoNeto", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        PesoNeto = 22,
        
        /// <summary>
        /// Alto, Ancho and Largo, numbered 23 to 25, keep the nullable Decimal form of the two
        /// weights before them.
        /// </summary>
        [EnumTextValue("Alto")]
        [ColumnEnum("Alto", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        Alto = 23,
        
        [EnumTextValue("Ancho")]
        [ColumnEnum("Ancho", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        Ancho = 24,
        
        [EnumTextValue("Largo")]
        [ColumnEnum("Largo", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        Largo = 25,
        
        /// <summary>
        /// Nullable string of up to 20 characters, sized like the IdArticulo key.
        /// </summary>
        [EnumTextValue("IdDepartamento")]
        [ColumnEnum("IdDepartamento", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdDepartamento = 26,
        
        /// <summary>
        /// IdUnidadBase and IdUnidadPrecio are both nullable strings of up to 10 characters.
        /// </summary>
        [EnumTextValue("IdUnidadBase")]
        [ColumnEnum("IdUnidadBase", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        IdUnidadBase = 27,
        
        /// <summary>
        /// Nullable string of up to 10 characters, the same shape as IdUnidadBase just above.
        /// </summary>
        [EnumTextValue("IdUnidadPrecio")]
        [ColumnEnum("IdUnidadPrecio", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        IdUnidadPrecio = 28,
        
        /// <summary>
        /// Required Boolean, unlike the nullable stock quantities around it.
        /// </summary>
        [EnumTextValue("ControlStock")]
        [ColumnEnum("ControlStock", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        ControlStock = 29,
        
        /// <summary>
        /// Nullable Decimal, so the quantity may be absent.
        /// </summary>
        [EnumTextValue("CantidadReposicion")]
        [ColumnEnum("CantidadReposicion", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        CantidadReposicion = 30,
        
        /// <summary>
        /// Nullable here, but required on the per-company map.
        /// </summary>
        [EnumTextValue("IdMoneda")]
        [ColumnEnum("IdMoneda", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
        IdMoneda = 31,
        
        /// <summary>
        /// Required Boolean, stored with DbType.Boolean and no length.
        /// </summary>
        [EnumTextValue("IVAIncluido")]
        [ColumnEnum("IVAIncluido", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        IVAIncluido = 32,
        
        /// <summary>
        /// Nullable Decimal rather than an integer type, so fractional counts can be held.
        /// </summary>
        [EnumTextValue("UnidadesPorBulto")]
        [ColumnEnum("UnidadesPorBulto", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        UnidadesPorBulto = 33,
        
        /// <summary>
        /// Same nullable Decimal form as UnidadesPorBulto.
        /// </summary>
        [EnumTextValue("UnidadesPorPalet")]
        [ColumnEnum("UnidadesPorPalet", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        UnidadesPorPalet = 34,
        
        /// <summary>
        /// Accounts are Int64, not strings.
        /// </summary>
        [EnumTextValue("CuentaCompras")]
        [ColumnEnum("CuentaCompras", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        CuentaCompras = 35,
        
        /// <summary>
        /// Nullable Int64, the same form as CuentaCompras.
        /// </summary>
        [EnumTextValue("CuentaVentas")]
        [ColumnEnum("CuentaVentas", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        CuentaVentas = 36,
        
        /// <summary>
        /// Nullable string of up to 20 characters, the same width as IdFamilia.
        /// </summary>
        [EnumTextValue("IdSubFamilia")]
        [ColumnEnum("IdSubFamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdSubFamilia = 37,
        
        [EnumTextValue("IdFabricante")]
        [ColumnEnum("IdFabricante", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdFabricante = 38,
        
        /// <summary>
        /// Nullable string of up to 512 characters, the widest length on this map.
        /// </summary>
        [EnumTextValue("ObservacionesArticulo")]
        [ColumnEnum("ObservacionesArticulo", typeof(System.String), System.Data.DbType.String, false, false, true, 512)]
        ObservacionesArticulo = 39,
        
        /// <summary>
        /// Nullable string of up to 15 characters, the same width as IdEnvasePalet at 55.
        /// </summary>
        [EnumTextValue("IdEnvase")]
        [ColumnEnum("IdEnvase", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
        IdEnvase = 40,
        
        /// <summary>
        /// Nullable string of up to 20 characters, like the other 20-character codes.
        /// </summary>
        [EnumTextValue("IdProveedor")]
        [ColumnEnum("IdProveedor", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdProveedor = 41,
        
        /// <summary>
        /// Nullable Int64 rather than a string code, unlike most Id columns here.
        /// </summary>
        [EnumTextValue("IdTarifa")]
        [ColumnEnum("IdTarifa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdTarifa = 42,
        
        /// <summary>
        /// Nullable Boolean, unlike most flags on this map; Bloqueado is nullable as well.
        /// </summary>
        [EnumTextValue("InspeccionCC")]
        [ColumnEnum("InspeccionCC", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
        InspeccionCC = 43,
        
        /// <summary>
        /// Decimal stored as DbType.Currency.
        /// </summary>
        [EnumTextValue("TiempoInspeccion")]
        [ColumnEnum("TiempoInspeccion", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
        TiempoInspeccion = 44,
        
        /// <summary>
        /// Nullable string of up to 10 characters, like the other IdUnidad columns.
        /// </summary>
        [EnumTextValue("IdUnidadCC")]
        [ColumnEnum("IdUnidadCC", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        IdUnidadCC = 45,
        
        /// <summary>
        /// Required Boolean, while the per-palet quantity UnidadesPorPalet is nullable.
        /// </summary>
        [EnumTextValue("EnPalets")]
        [ColumnEnum("EnPalets", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        EnPalets = 46,
        
        /// <summary>
        /// IdSysFormula (Int64) and IdFormula (string, up to 20) both exist, as on the per-company
        /// map.
        /// </summary>
        [EnumTextValue("IdSysFormula")]
        [ColumnEnum("IdSysFormula", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysFormula = 47,
        
        [EnumTextValue("AplicaComision")]
        [ColumnEnum("AplicaComision", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        AplicaComision = 48,
        
        /// <summary>
        /// Required Boolean; CalculoPrecioCompuesto and CalculoStockCompuesto right after it are
        /// required Int32 columns.
        /// </summary>
        [EnumTextValue("EsCompuesto")]
        [ColumnEnum("EsCompuesto", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        EsCompuesto = 49,
        
        [EnumTextValue("CalculoPrecioCompuesto")]
        [ColumnEnum("CalculoPrecioCompuesto", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        CalculoPrecioCompuesto = 50,
        
        [EnumTextValue("CalculoStockCompuesto")]
        [ColumnEnum("CalculoStockCompuesto", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        CalculoStockCompuesto = 51,
        
        [EnumTextValue("IncluirComponentes")]
        [ColumnEnum("IncluirComponentes", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        IncluirComponentes = 52,
        
        /// <summary>
        /// Required Int32 with no length argument.
        /// </summary>
        [EnumTextValue("TipoAsignacionLote")]
        [ColumnEnum("TipoAsignacionLote", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        TipoAsignacionLote = 53,
        
        /// <summary>
        /// Up to 25 characters.
        /// </summary>
        [EnumTextValue("IdSerieLoteRecepcion")]
        [ColumnEnum("IdSerieLoteRecepcion", typeof(System.String), System.Data.DbType.String, false, false, true, 25)]
        IdSerieLoteRecepcion = 54,
        
        /// <summary>
        /// Nullable string of up to 15 characters, like IdEnvase.
        /// </summary>
        [EnumTextValue("IdEnvasePalet")]
        [ColumnEnum("IdEnvasePalet", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
        IdEnvasePalet = 55,
        
        /// <summary>
        /// Nullable string of up to 20 characters; the Int64 IdSysFormula at 47 is a separate
        /// column.
        /// </summary>
        [EnumTextValue("IdFormula")]
        [ColumnEnum("IdFormula", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdFormula = 56,
        
        /// <summary>
        /// Numbered 57 though StockMinimo is 16, because the values follow column position rather
        /// than related pairs. The numbers are explicit, so a new column takes 74 instead of
        /// shifting the others.
        /// </summary>
        [EnumTextValue("StockMaximo")]
        [ColumnEnum("StockMaximo", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        StockMaximo = 57,
        
        /// <summary>
        /// Int32, as on the per-company map.
        /// </summary>
        [EnumTextValue("IdSysAlmacen")]
        [ColumnEnum("IdSysAlmacen", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdSysAlmacen = 58,
        
        /// <summary>
        /// EAN13 columns are 13 characters and EAN14 columns 14, matching those code lengths.
        /// </summary>
        [EnumTextValue("EAN13Venta")]
        [ColumnEnum("EAN13Venta", typeof(System.String), System.Data.DbType.String, false, false, true, 13)]
        EAN13Venta = 59,
        
        /// <summary>
        /// Nullable string of up to 13 characters, like EAN13Venta.
        /// </summary>
        [EnumTextValue("EAN13Interno")]
        [ColumnEnum("EAN13Interno", typeof(System.String), System.Data.DbType.String, false, false, true, 13)]
        EAN13Interno = 60,
        
        [EnumTextValue("EAN14Venta")]
        [ColumnEnum("EAN14Venta", typeof(System.String), System.Data.DbType.String, false, false, true, 14)]
        EAN14Venta = 61,
        
        /// <summary>
        /// Nullable string of up to 14 characters, like EAN14Venta.
        /// </summary>
        [EnumTextValue("EAN14Interno")]
        [ColumnEnum("EAN14Interno", typeof(System.String), System.Data.DbType.String, false, false, true, 14)]
        EAN14Interno = 62,
        
        /// <summary>
        /// Nullable Decimal stored as Currency, unlike the required PrecioCoste and PrecioVenta.
        /// </summary>
        [EnumTextValue("PrecioMedio")]
        [ColumnEnum("PrecioMedio", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
        PrecioMedio = 63,
        
        /// <summary>
        /// Nullable Int32 with no length argument.
        /// </summary>
        [EnumTextValue("IdTipoControlCalidad")]
        [ColumnEnum("IdTipoControlCalidad", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdTipoControlCalidad = 64,
        
        /// <summary>
        /// Nullable here, while Bloqueado is required on the company and file maps.
        /// </summary>
        [EnumTextValue("Bloqueado")]
        [ColumnEnum("Bloqueado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
        Bloqueado = 65,
        
        /// <summary>
        /// Nullable Int32; VersionEspecificacionesUE below has the same form.
        /// </summary>
        [EnumTextValue("VersionEspecificaciones")]
        [ColumnEnum("VersionEspecificaciones", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        VersionEspecificaciones = 66,
        
        [EnumTextValue("VersionEspecificacionesUE")]
        [ColumnEnum("VersionEspecificacionesUE", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        VersionEspecificacionesUE = 67,

        /// <summary>
        /// Nullable string of up to 20 characters.
        /// </summary>
        [EnumTextValue("IdOrigenTorta")]
        [ColumnEnum("IdOrigenTorta", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdOrigenTorta = 68,
        
        /// <summary>
        /// Nullable string of up to 10 characters, the same form as IdUnidadCaducidad at 71.
        /// </summary>
        [EnumTextValue("IdUnidadPeriodoVida")]
        [ColumnEnum("IdUnidadPeriodoVida", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        IdUnidadPeriodoVida = 69,
        
        /// <summary>
        /// Caducidad has its own unit column, IdUnidadCaducidad, separate from the shelf-life unit.
        /// </summary>
        [EnumTextValue("Caducidad")]
        [ColumnEnum("Caducidad", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        Caducidad = 70,
        
        [EnumTextValue("IdUnidadCaducidad")]
        [ColumnEnum("IdUnidadCaducidad", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        IdUnidadCaducidad = 71,
        
        /// <summary>
        /// Both plastic weights are nullable Decimals.
        /// </summary>
        [EnumTextValue("PesoPlasticoNoReciclado")]
        [ColumnEnum("PesoPlasticoNoReciclado", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        PesoPlasticoNoReciclado = 72,
        
        /// <summary>
        /// Last member, with no trailing comma; a new column needs a comma added here and the next
        /// number, 74.
        /// </summary>
        [EnumTextValue("PesoPlasticoTotal")]
        [ColumnEnum("PesoPlasticoTotal", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        PesoPlasticoTotal = 73
    }
    #endregion

    /// <summary>
    /// Takes the sender and an ArticulosEventArgs, the same two-argument shape as
    /// AlmacenNodoEventHandler used for the AlmacenNodo column events.
    /// </summary>
    public delegate void ArticulosEventHandler(object sender, ArticulosEventArgs e);

}
