namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumeración de las columnas de la tabla [LineaOF]
	/// </summary>
    [System.Serializable()]
    public enum LineaOFColumn
    {
        /// <summary>
        /// [IdLineaOF]<br></br>
        /// Columna [IdLineaOF] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdLineaOF")]
        [ColumnEnum("IdLineaOF", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
        IdLineaOF = 1,
        /// <summary>
        /// [IdOF]<br></br>
        /// Columna [IdOF] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdOF")]
        [ColumnEnum("IdOF", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
        IdOF = 2,
        /// <summary>
        /// [TipoArticuloFormula]<br></br>
        /// Columna [TipoArticuloFormula] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("TipoArticuloFormula")]
        [ColumnEnum("TipoArticuloFormula", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        TipoArticuloFormula = 3,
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
        /// [IdUnidadBase]<br></br>
        /// Columna [IdUnidadBase] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdUnidadBase")]
        [ColumnEnum("IdUnidadBase", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        IdUnidadBase = 6,
        /// <summary>
        /// [ObservacionesLinea]<br></br>
        /// Columna [ObservacionesLinea] de tipo [System.String].
        /// </summary>
        [EnumTextValue("ObservacionesLinea")]
        [ColumnEnum("ObservacionesLinea", typeof(System.String), System.Data.DbType.String, false, false, true, 2048)]
        ObservacionesLinea = 7,
        /// <summary>
        /// [Unidades]<br></br>
        /// Columna [Unidades] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("Unidades")]
        [ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        Unidades = 8,
        /// <summary>
        /// [Anotaciones]<br></br>
        /// Columna [Anotaciones] de tipo [System.String].
        /// </summary>
        [EnumTextValue("Anotaciones")]
        [ColumnEnum("Anotaciones", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        Anotaciones = 9,
        /// <summary>
        /// [TipoConsumo]<br></br>
        /// Columna [TipoConsumo] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("TipoConsumo")]
        [ColumnEnum("TipoConsumo", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        TipoConsumo = 10,
        /// <summary>
        /// [IdOFConsumo]<br></br>
        /// Columna [IdOFConsumo] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdOFConsumo")]
        [ColumnEnum("IdOFConsumo", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdOFConsumo = 11,
        /// <summary>
        /// [IdSysFormulaArticulo]<br></br>
        /// Columna [IdSysFormulaArticulo] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdSysFormulaArticulo")]
        [ColumnEnum("IdSysFormulaArticulo", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysFormulaArticulo = 12,
        /// <summary>
        /// [IdOperacion]<br></br>
        /// Columna [IdOperacion] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdOperacion")]
        [ColumnEnum("IdOperacion", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdOperacion = 13,
        /// <summary>
        /// [UnidadesAgrupacion]<br></br>
        /// Columna [UnidadesAgrupacion] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("UnidadesAgrupacion")]
        [ColumnEnum("UnidadesAgrupacion", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        UnidadesAgrupacion = 14,
        /// <summary>
        /// [UnidadesPorAgrupacion]<br></br>
        /// Columna [UnidadesPorAgrupacion] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("UnidadesPorAgrupacion")]
        [ColumnEnum("UnidadesPorAgrupacion", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        UnidadesPorAgrupacion = 15,
        /// <summary>
        /// [IdNodeFabricacion]<br></br>
        /// Columna [IdNodeFabricacion] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdNodeFabricacion")]
        [ColumnEnum("IdNodeFabricacion", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdNodeFabricacion = 16,
        /// <summary>
        /// [IdLineaOperacionOF]<br></br>
        /// Columna [IdLineaOperacionOF] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdLineaOperacionOF")]
        [ColumnEnum("IdLineaOperacionOF", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdLineaOperacionOF = 17,
        /// <summary>
        /// [IdFormula]<br></br>
        /// Columna [IdFormula] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdFormula")]
        [ColumnEnum("IdFormula", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdFormula = 18,
        /// <summary>
        /// [IdSysAlmacen]<br></br>
        /// Columna [IdSysAlmacen] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdSysAlmacen")]
        [ColumnEnum("IdSysAlmacen", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdSysAlmacen = 19,
        /// <summary>
        /// [Orden]<br></br>
        /// Columna [Orden] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("Orden")]
        [ColumnEnum("Orden", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        Orden = 20,
        /// <summary>
        /// [IdReceta]<br></br>
        /// Columna [IdReceta] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdReceta")]
        [ColumnEnum("IdReceta", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdReceta = 21,
        /// <summary>
        /// [ListaCategoriasArticulo]<br></br>
        /// Columna [ListaCategoriasArticulo] de tipo [System.String].
        /// </summary>
        [EnumTextValue("ListaCategoriasArticulo")]
        [ColumnEnum("ListaCategoriasArticulo", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        ListaCategoriasArticulo = 22,
        /// <summary>
        /// [IdLineaFormula]<br></br>
        /// Columna [IdLineaFormula] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdLineaFormula")]
        [ColumnEnum("IdLineaFormula", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdLineaFormula = 23,
        /// <summary>
        /// [IdFamilia]<br></br>
        /// Columna [IdFamilia] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdFamilia")]
        [ColumnEnum("IdFamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdFamilia = 24,
        /// <summary>
        /// [IdSubFamilia]<br></br>
        /// Columna [IdSubFamilia] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdSubFamilia")]
        [ColumnEnum("IdSubFamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdSubFamilia = 25,
        /// <summary>
        /// [UnidadesPorFormula]<br></br>
        /// Columna [UnidadesPorFormula] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("UnidadesPorFormula")]
        [ColumnEnum("UnidadesPorFormula", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        UnidadesPorFormula = 26,
        /// <summary>
        /// [UnidadesFormula]<br></br>
        /// Columna [UnidadesFormula] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("UnidadesFormula")]
        [ColumnEnum("UnidadesFormula", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        UnidadesFormula = 27
    }
    /// <summary>
    /// Represents the method that will handle an event that has a System.Data.DataRow as parameter
    /// </summary>
    /// <param name="sender">Object that fires the event</param>
    /// <param name="e">Arguments related to the event</param>
    public delegate void LineaOFEventHandler(object sender, LineaOFEventArgs e);
}
