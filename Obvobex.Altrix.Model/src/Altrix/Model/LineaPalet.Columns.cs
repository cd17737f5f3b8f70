namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumeración de las columnas de la tabla [LineaPalet]
	/// </summary>
    [System.Serializable()]
    public enum LineaPaletColumn
    {
        /// <summary>
        /// [IdLineaPalet]<br></br>
        /// Columna [IdLineaPalet] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdLineaPalet")]
        [ColumnEnum("IdLineaPalet", typeof(System.Int64), System.Data.DbType.Int64, true, true, false)]
        IdLineaPalet = 1,
        /// <summary>
        /// [IdSysPalet]<br></br>
        /// Columna [IdSysPalet] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdSysPalet")]
        [ColumnEnum("IdSysPalet", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
        IdSysPalet = 2,
        /// <summary>
        /// [IdArticulo]<br></br>
        /// Columna [IdArticulo] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
        IdArticulo = 3,
        /// <summary>
        /// [IdLote]<br></br>
        /// Columna [IdLote] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdLote")]
        [ColumnEnum("IdLote", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
        IdLote = 4,
        /// <summary>
        /// [Unidades]<br></br>
        /// Columna [Unidades] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("Unidades")]
        [ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        Unidades = 5,
        /// <summary>
        /// [IdUnidadBase]<br></br>
        /// Columna [IdUnidadBase] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdUnidadBase")]
        [ColumnEnum("IdUnidadBase", typeof(System.String), System.Data.DbType.String, false, false, false, 10)]
        IdUnidadBase = 6,
        /// <summary>
        /// [FechaAlta]<br></br>
        /// Columna [FechaAlta] de tipo [System.DateTime].
        /// </summary>
        [EnumTextValue("FechaAlta")]
        [ColumnEnum("FechaAlta", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
        FechaAlta = 7,
        /// <summary>
        /// [UnidadInicial]<br></br>
        /// Columna [UnidadInicial] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("UnidadInicial")]
        [ColumnEnum("UnidadInicial", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        UnidadInicial = 8,
        /// <summary>
        /// [Bultos]<br></br>
        /// Columna [Bultos] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("Bultos")]
        [ColumnEnum("Bultos", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        Bultos = 9,
        /// <summary>
        /// [UnidadesPorBulto]<br></br>
        /// Columna [UnidadesPorBulto] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("UnidadesPorBulto")]
        [ColumnEnum("UnidadesPorBulto", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        UnidadesPorBulto = 10
    }
    /// <summary>
    /// Represents the method that will handle an event that has a System.Data.DataRow as parameter
    /// </summary>
    /// <param name="sender">Object that fires the event</param>
    /// <param name="e">Arguments related to the event</param>
    public delegate void LineaPaletEventHandler(object sender, LineaPaletEventArgs e);
}
