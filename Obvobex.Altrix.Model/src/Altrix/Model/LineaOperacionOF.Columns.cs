namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumeración de las columnas de la tabla [LineaOperacionOF]
	/// </summary>
    [System.Serializable()]
    public enum LineaOperacionOFColumn
    {
        /// <summary>
        /// [IdLineaOperacionOF]<br></br>
        /// Columna [IdLineaOperacionOF] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdLineaOperacionOF")]
        [ColumnEnum("IdLineaOperacionOF", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
        IdLineaOperacionOF = 1,
        /// <summary>
        /// [IdOF]<br></br>
        /// Columna [IdOF] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdOF")]
        [ColumnEnum("IdOF", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
        IdOF = 2,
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
        /// [EstadoOperacion]<br></br>
        /// Columna [EstadoOperacion] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("EstadoOperacion")]
        [ColumnEnum("EstadoOperacion", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        EstadoOperacion = 8,
        /// <summary>
        /// [FechaInicioOperacion]<br></br>
        /// Columna [FechaInicioOperacion] de tipo [System.DateTime].
        /// </summary>
        [EnumTextValue("FechaInicioOperacion")]
        [ColumnEnum("FechaInicioOperacion", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaInicioOperacion = 9,
        /// <summary>
        /// [FechaFinOperacion]<br></br>
        /// Columna [FechaFinOperacion] de tipo [System.DateTime].
        /// </summary>
        [EnumTextValue("FechaFinOperacion")]
        [ColumnEnum("FechaFinOperacion", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaFinOperacion = 10,
        /// <summary>
        /// [Unidades]<br></br>
        /// Columna [Unidades] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("Unidades")]
        [ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        Unidades = 11,
        /// <summary>
        /// [UnidadesPendientes]<br></br>
        /// Columna [UnidadesPendientes] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("UnidadesPendientes")]
        [ColumnEnum("UnidadesPendientes", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        UnidadesPendientes = 12,
        /// <summary>
        /// [UnidadesRealizadas]<br></br>
        /// Columna [UnidadesRealizadas] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("UnidadesRealizadas")]
        [ColumnEnum("UnidadesRealizadas", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        UnidadesRealizadas = 13,
        /// <summary>
        /// [IdUnidadTiempo]<br></br>
        /// Columna [IdUnidadTiempo] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdUnidadTiempo")]
        [ColumnEnum("IdUnidadTiempo", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        IdUnidadTiempo = 14,
        /// <summary>
        /// [IdNode]<br></br>
        /// Columna [IdNode] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdNode")]
        [ColumnEnum("IdNode", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdNode = 15,
        /// <summary>
        /// [Predecesoras]<br></br>
        /// Columna [Predecesoras] de tipo [System.String].
        /// </summary>
        [EnumTextValue("Predecesoras")]
        [ColumnEnum("Predecesoras", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
        Predecesoras = 16,
        /// <summary>
        /// [GeneraProducto]<br></br>
        /// Columna [GeneraProducto] de tipo [System.Boolean].
        /// </summary>
        [EnumTextValue("GeneraProducto")]
        [ColumnEnum("GeneraProducto", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        GeneraProducto = 17,
        /// <summary>
        /// [IdCliente]<br></br>
        /// Columna [IdCliente] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdCliente")]
        [ColumnEnum("IdCliente", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdCliente = 18
    }
    /// <summary>
    /// Represents the method that will handle an event that has a System.Data.DataRow as parameter
    /// </summary>
    /// <param name="sender">Object that fires the event</param>
    /// <param name="e">Arguments related to the event</param>
    public delegate void LineaOperacionOFEventHandler(object sender, LineaOperacionOFEventArgs e);
}
