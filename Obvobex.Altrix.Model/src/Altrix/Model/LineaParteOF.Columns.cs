namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumeración de las columnas de la tabla [LineaParteOF]
	/// </summary>
    [System.Serializable()]
    public enum LineaParteOFColumn
    {
        /// <summary>
        /// [IdLineaParteOF]<br></br>
        /// Columna [IdLineaParteOF] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdLineaParteOF")]
        [ColumnEnum("IdLineaParteOF", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
        IdLineaParteOF = 1,
        /// <summary>
        /// [IdParteOF]<br></br>
        /// Columna [IdParteOF] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdParteOF")]
        [ColumnEnum("IdParteOF", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
        IdParteOF = 2,
        /// <summary>
        /// [TipoArticuloParte]<br></br>
        /// Columna [TipoArticuloParte] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("TipoArticuloParte")]
        [ColumnEnum("TipoArticuloParte", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        TipoArticuloParte = 3,
        /// <summary>
        /// [IdArticulo]<br></br>
        /// Columna [IdArticulo] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
        IdArticulo = 4,
        /// <summary>
        /// [IdLote]<br></br>
        /// Columna [IdLote] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdLote")]
        [ColumnEnum("IdLote", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
        IdLote = 5,
        /// <summary>
        /// [Unidades]<br></br>
        /// Columna [Unidades] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("Unidades")]
        [ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        Unidades = 6,
        /// <summary>
        /// [IdUnidadBase]<br></br>
        /// Columna [IdUnidadBase] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdUnidadBase")]
        [ColumnEnum("IdUnidadBase", typeof(System.String), System.Data.DbType.String, false, false, false, 10)]
        IdUnidadBase = 7,
        /// <summary>
        /// [PrecioCoste]<br></br>
        /// Columna [PrecioCoste] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("PrecioCoste")]
        [ColumnEnum("PrecioCoste", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        PrecioCoste = 8,
        /// <summary>
        /// [IdUnidadPrecio]<br></br>
        /// Columna [IdUnidadPrecio] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdUnidadPrecio")]
        [ColumnEnum("IdUnidadPrecio", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        IdUnidadPrecio = 9,
        /// <summary>
        /// [ObservacionesLinea]<br></br>
        /// Columna [ObservacionesLinea] de tipo [System.String].
        /// </summary>
        [EnumTextValue("ObservacionesLinea")]
        [ColumnEnum("ObservacionesLinea", typeof(System.String), System.Data.DbType.String, false, false, true, 2048)]
        ObservacionesLinea = 10,
        /// <summary>
        /// [ImporteBruto]<br></br>
        /// Columna [ImporteBruto] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("ImporteBruto")]
        [ColumnEnum("ImporteBruto", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        ImporteBruto = 11,
        /// <summary>
        /// [Bultos]<br></br>
        /// Columna [Bultos] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("Bultos")]
        [ColumnEnum("Bultos", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        Bultos = 12,
        /// <summary>
        /// [IdSysAlmacen]<br></br>
        /// Columna [IdSysAlmacen] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdSysAlmacen")]
        [ColumnEnum("IdSysAlmacen", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdSysAlmacen = 13,
        /// <summary>
        /// [IdTipoMovimientoStock]<br></br>
        /// Columna [IdTipoMovimientoStock] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdTipoMovimientoStock")]
        [ColumnEnum("IdTipoMovimientoStock", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdTipoMovimientoStock = 14,
        /// <summary>
        /// [UnidadesTeoricas]<br></br>
        /// Columna [UnidadesTeoricas] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("UnidadesTeoricas")]
        [ColumnEnum("UnidadesTeoricas", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        UnidadesTeoricas = 15,
        /// <summary>
        /// [Medicado]<br></br>
        /// Columna [Medicado] de tipo [System.Boolean].
        /// </summary>
        [EnumTextValue("Medicado")]
        [ColumnEnum("Medicado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        Medicado = 16,
        /// <summary>
        /// [IdSysFormulaArticulo]<br></br>
        /// Columna [IdSysFormulaArticulo] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdSysFormulaArticulo")]
        [ColumnEnum("IdSysFormulaArticulo", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysFormulaArticulo = 17,
        /// <summary>
        /// [Fecha]<br></br>
        /// Columna [Fecha] de tipo [System.DateTime].
        /// </summary>
        [EnumTextValue("Fecha")]
        [ColumnEnum("Fecha", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        Fecha = 18,
        /// <summary>
        /// [IdSysPalet]<br></br>
        /// Columna [IdSysPalet] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdSysPalet")]
        [ColumnEnum("IdSysPalet", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysPalet = 19,
        /// <summary>
        /// [MovimientoPorPalet]<br></br>
        /// Columna [MovimientoPorPalet] de tipo [System.Boolean].
        /// </summary>
        [EnumTextValue("MovimientoPorPalet")]
        [ColumnEnum("MovimientoPorPalet", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        MovimientoPorPalet = 20
    }
    /// <summary>
    /// Represents the method that will handle an event that has a System.Data.DataRow as parameter
    /// </summary>
    /// <param name="sender">Object that fires the event</param>
    /// <param name="e">Arguments related to the event</param>
    public delegate void LineaParteOFEventHandler(object sender, LineaParteOFEventArgs e);
}
