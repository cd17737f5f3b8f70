namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumeración de las columnas de la tabla [LineaOperacionFormula]
	/// </summary>
    [System.Serializable()]
    public enum LineaOperacionFormulaColumn
    {
        /// <summary>
        /// [IdLineaOperacionFormula]<br></br>
        /// Columna [IdLineaOperacionFormula] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdLineaOperacionFormula")]
        [ColumnEnum("IdLineaOperacionFormula", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
        IdLineaOperacionFormula = 1,
        /// <summary>
        /// [IdSysFormula]<br></br>
        /// Columna [IdSysFormula] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdSysFormula")]
        [ColumnEnum("IdSysFormula", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
        IdSysFormula = 2,
        /// <summary>
        /// [IdOperacion]<br></br>
        /// Columna [IdOperacion] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdOperacion")]
        [ColumnEnum("IdOperacion", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        IdOperacion = 3,
        /// <summary>
        /// [TiempoPreparacion]<br></br>
        /// Columna [TiempoPreparacion] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("TiempoPreparacion")]
        [ColumnEnum("TiempoPreparacion", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        TiempoPreparacion = 4,
        /// <summary>
        /// [TiempoOperacion]<br></br>
        /// Columna [TiempoOperacion] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("TiempoOperacion")]
        [ColumnEnum("TiempoOperacion", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        TiempoOperacion = 5,
        /// <summary>
        /// [IdCentroTrabajo]<br></br>
        /// Columna [IdCentroTrabajo] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdCentroTrabajo")]
        [ColumnEnum("IdCentroTrabajo", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdCentroTrabajo = 6,
        /// <summary>
        /// [ObservacionesOperacion]<br></br>
        /// Columna [ObservacionesOperacion] de tipo [System.String].
        /// </summary>
        [EnumTextValue("ObservacionesOperacion")]
        [ColumnEnum("ObservacionesOperacion", typeof(System.String), System.Data.DbType.String, false, false, true, 512)]
        ObservacionesOperacion = 7,
        /// <summary>
        /// [Unidades]<br></br>
        /// Columna [Unidades] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("Unidades")]
        [ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        Unidades = 8,
        /// <summary>
        /// [IdUnidadTiempo]<br></br>
        /// Columna [IdUnidadTiempo] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdUnidadTiempo")]
        [ColumnEnum("IdUnidadTiempo", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        IdUnidadTiempo = 9,
        /// <summary>
        /// [Predecesoras]<br></br>
        /// Columna [Predecesoras] de tipo [System.String].
        /// </summary>
        [EnumTextValue("Predecesoras")]
        [ColumnEnum("Predecesoras", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
        Predecesoras = 10,
        /// <summary>
        /// [IdFormula]<br></br>
        /// Columna [IdFormula] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdFormula")]
        [ColumnEnum("IdFormula", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdFormula = 11,
        /// <summary>
        /// [GeneraProducto]<br></br>
        /// Columna [GeneraProducto] de tipo [System.Boolean].
        /// </summary>
        [EnumTextValue("GeneraProducto")]
        [ColumnEnum("GeneraProducto", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        GeneraProducto = 12
    }
    /// <summary>
    /// Represents the method that will handle an event that has a System.Data.DataRow as parameter
    /// </summary>
    /// <param name="sender">Object that fires the event</param>
    /// <param name="e">Arguments related to the event</param>
    public delegate void LineaOperacionFormulaEventHandler(object sender, LineaOperacionFormulaEventArgs e);
	/// <summary>
	/// Enumeración de las columnas de la tabla [LineaOperacionFormulaNodo]
	/// </summary>
    [System.Serializable()]
    public enum LineaOperacionFormulaNodoColumn
    {
        /// <summary>
        /// [IdLineaOperacionFormula]<br></br>
        /// Columna [IdLineaOperacionFormula] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdLineaOperacionFormula")]
        [ColumnEnum("IdLineaOperacionFormula", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
        IdLineaOperacionFormula = 1,
        /// <summary>
        /// [IdNode]<br></br>
        /// Columna [IdNode] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdNode")]
        [ColumnEnum("IdNode", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
        IdNode = 2
    }
    /// <summary>
    /// Represents the method that will handle an event that has a System.Data.DataRow as parameter
    /// </summary>
    /// <param name="sender">Object that fires the event</param>
    /// <param name="e">Arguments related to the event</param>
    public delegate void LineaOperacionFormulaNodoEventHandler(object sender, LineaOperacionFormulaNodoEventArgs e);
}
