namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumeración de las columnas de la tabla [LineaOTM]
	/// </summary>
    [System.Serializable()]
    public enum LineaOTMColumn
    {
        /// <summary>
        /// [IdOTM]<br></br>
        /// Columna [IdOTM] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdOTM")]
        [ColumnEnum("IdOTM", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
        IdOTM = 1,
        /// <summary>
        /// [IdLineaOTM]<br></br>
        /// Columna [IdLineaOTM] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdLineaOTM")]
        [ColumnEnum("IdLineaOTM", typeof(System.Int64), System.Data.DbType.Int64, true, true, false)]
        IdLineaOTM = 2,
        /// <summary>
        /// [IdTipoRecurso]<br></br>
        /// Columna [IdTipoRecurso] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdTipoRecurso")]
        [ColumnEnum("IdTipoRecurso", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        IdTipoRecurso = 3,
        /// <summary>
        /// [Unidades]<br></br>
        /// Columna [Unidades] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("Unidades")]
        [ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        Unidades = 4,
        /// <summary>
        /// [IdUnidadBase]<br></br>
        /// Columna [IdUnidadBase] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdUnidadBase")]
        [ColumnEnum("IdUnidadBase", typeof(System.String), System.Data.DbType.String, false, false, false, 10)]
        IdUnidadBase = 5,
        /// <summary>
        /// [PrecioCoste]<br></br>
        /// Columna [PrecioCoste] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("PrecioCoste")]
        [ColumnEnum("PrecioCoste", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        PrecioCoste = 6,
        /// <summary>
        /// [ObservacionesLinea]<br></br>
        /// Columna [ObservacionesLinea] de tipo [System.String].
        /// </summary>
        [EnumTextValue("ObservacionesLinea")]
        [ColumnEnum("ObservacionesLinea", typeof(System.String), System.Data.DbType.String, false, false, true, 2048)]
        ObservacionesLinea = 7,
        /// <summary>
        /// [IdArticulo]<br></br>
        /// Columna [IdArticulo] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdArticulo = 8,
        /// <summary>
        /// [IdEmpleado]<br></br>
        /// Columna [IdEmpleado] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdEmpleado")]
        [ColumnEnum("IdEmpleado", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdEmpleado = 9,
        /// <summary>
        /// [IdProveedor]<br></br>
        /// Columna [IdProveedor] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdProveedor")]
        [ColumnEnum("IdProveedor", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdProveedor = 10,
        /// <summary>
        /// [IdMoneda]<br></br>
        /// Columna [IdMoneda] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdMoneda")]
        [ColumnEnum("IdMoneda", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
        IdMoneda = 11,
        /// <summary>
        /// [Recurso]<br></br>
        /// Columna [Recurso] de tipo [System.String].
        /// </summary>
        [EnumTextValue("Recurso")]
        [ColumnEnum("Recurso", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
        Recurso = 12,
        /// <summary>
        /// [PorcentajeCompletado]<br></br>
        /// Columna [PorcentajeCompletado] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("PorcentajeCompletado")]
        [ColumnEnum("PorcentajeCompletado", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        PorcentajeCompletado = 13,
        /// <summary>
        /// [Delay]<br></br>
        /// Columna [Delay] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("Delay")]
        [ColumnEnum("Delay", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        Delay = 14,
        /// <summary>
        /// [EnGarantia]<br></br>
        /// Columna [EnGarantia] de tipo [System.Boolean].
        /// </summary>
        [EnumTextValue("EnGarantia")]
        [ColumnEnum("EnGarantia", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        EnGarantia = 15,
        /// <summary>
        /// [PeriodoGarantia]<br></br>
        /// Columna [PeriodoGarantia] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("PeriodoGarantia")]
        [ColumnEnum("PeriodoGarantia", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        PeriodoGarantia = 16,
        /// <summary>
        /// [DescripcionGarantia]<br></br>
        /// Columna [DescripcionGarantia] de tipo [System.String].
        /// </summary>
        [EnumTextValue("DescripcionGarantia")]
        [ColumnEnum("DescripcionGarantia", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        DescripcionGarantia = 17,
        /// <summary>
        /// [IdLote]<br></br>
        /// Columna [IdLote] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdLote")]
        [ColumnEnum("IdLote", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
        IdLote = 18,
        /// <summary>
        /// [IdOperacion]<br></br>
        /// Columna [IdOperacion] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdOperacion")]
        [ColumnEnum("IdOperacion", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdOperacion = 19,
        /// <summary>
        /// [IdActivo]<br></br>
        /// Columna [IdActivo] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdActivo")]
        [ColumnEnum("IdActivo", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdActivo = 20,
        /// <summary>
        /// [IdUnidadPrecio]<br></br>
        /// Columna [IdUnidadPrecio] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdUnidadPrecio")]
        [ColumnEnum("IdUnidadPrecio", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        IdUnidadPrecio = 21,
        /// <summary>
        /// [IdCategoriaProfesional]<br></br>
        /// Columna [IdCategoriaProfesional] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdCategoriaProfesional")]
        [ColumnEnum("IdCategoriaProfesional", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        IdCategoriaProfesional = 22,
        /// <summary>
        /// [IdTarifa]<br></br>
        /// Columna [IdTarifa] de tipo [System.Int64].
        /// </summary>
        [EnumTextValue("IdTarifa")]
        [ColumnEnum("IdTarifa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdTarifa = 23,
        /// <summary>
        /// [IdNode]<br></br>
        /// Columna [IdNode] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdNode")]
        [ColumnEnum("IdNode", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdNode = 24,
        /// <summary>
        /// [EstadoLineaOTM]<br></br>
        /// Columna [EstadoLineaOTM] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("EstadoLineaOTM")]
        [ColumnEnum("EstadoLineaOTM", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        EstadoLineaOTM = 25,
        /// <summary>
        /// [RequiereRevision]<br></br>
        /// Columna [RequiereRevision] de tipo [System.Boolean].
        /// </summary>
        [EnumTextValue("RequiereRevision")]
        [ColumnEnum("RequiereRevision", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        RequiereRevision = 26,
        /// <summary>
        /// [UnidadesPorBulto]<br></br>
        /// Columna [UnidadesPorBulto] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("UnidadesPorBulto")]
        [ColumnEnum("UnidadesPorBulto", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        UnidadesPorBulto = 27,
        /// <summary>
        /// [Bultos]<br></br>
        /// Columna [Bultos] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("Bultos")]
        [ColumnEnum("Bultos", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        Bultos = 28,
        /// <summary>
        /// [IdCentroTrabajo]<br></br>
        /// Columna [IdCentroTrabajo] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdCentroTrabajo")]
        [ColumnEnum("IdCentroTrabajo", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdCentroTrabajo = 29,
        /// <summary>
        /// [IdTurno]<br></br>
        /// Columna [IdTurno] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdTurno")]
        [ColumnEnum("IdTurno", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdTurno = 30,
        /// <summary>
        /// [IdCargo]<br></br>
        /// Columna [IdCargo] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdCargo")]
        [ColumnEnum("IdCargo", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
        IdCargo = 31,
        /// <summary>
        /// [UnidadesPendientes]<br></br>
        /// Columna [UnidadesPendientes] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("UnidadesPendientes")]
        [ColumnEnum("UnidadesPendientes", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        UnidadesPendientes = 32,
        /// <summary>
        /// [IdParametroMantenimiento]<br></br>
        /// Columna [IdParametroMantenimiento] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdParametroMantenimiento")]
        [ColumnEnum("IdParametroMantenimiento", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdParametroMantenimiento = 33,
        /// <summary>
        /// [IdDepartamento]<br></br>
        /// Columna [IdDepartamento] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdDepartamento")]
        [ColumnEnum("IdDepartamento", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdDepartamento = 34,
        /// <summary>
        /// [PorcentajeDedicacion]<br></br>
        /// Columna [PorcentajeDedicacion] de tipo [System.Decimal].
        /// </summary>
        [EnumTextValue("PorcentajeDedicacion")]
        [ColumnEnum("PorcentajeDedicacion", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        PorcentajeDedicacion = 35,
        /// <summary>
        /// [IdCentroCoste]<br></br>
        /// Columna [IdCentroCoste] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdCentroCoste")]
        [ColumnEnum("IdCentroCoste", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdCentroCoste = 36,
        /// <summary>
        /// [IdSysAlmacen]<br></br>
        /// Columna [IdSysAlmacen] de tipo [System.Int32].
        /// </summary>
        [EnumTextValue("IdSysAlmacen")]
        [ColumnEnum("IdSysAlmacen", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdSysAlmacen = 37,
        /// <summary>
        /// [IdUsuarioCreador]<br></br>
        /// Columna [IdUsuarioCreador] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdUsuarioCreador")]
        [ColumnEnum("IdUsuarioCreador", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
        IdUsuarioCreador = 38,
        /// <summary>
        /// [IdEmpleadoCreador]<br></br>
        /// Columna [IdEmpleadoCreador] de tipo [System.String].
        /// </summary>
        [EnumTextValue("IdEmpleadoCreador")]
        [ColumnEnum("IdEmpleadoCreador", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdEmpleadoCreador = 39
    }
    /// <summary>
    /// Represents the method that will handle an event that has a System.Data.DataRow as parameter
    /// </summary>
    /// <param name="sender">Object that fires the event</param>
    /// <param name="e">Arguments related to the event</param>
    public delegate void LineaOTMEventHandler(object sender, LineaOTMEventArgs e);
}
