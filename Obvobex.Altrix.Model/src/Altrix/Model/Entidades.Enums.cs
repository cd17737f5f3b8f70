#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{

	#region TareaColumn

	/// <summary>
	/// Enumerates the columns of the Tarea table.
	/// </summary>
	[global::System.Serializable]
	public enum TareaColumn
	{
		/// <summary>Columns IdTarea.</summary>
		[EnumTextValue("IdTarea")]
		[ColumnEnum("IdTarea", typeof(global::System.Int32), global::System.Data.DbType.Int32, true, false, false)]
		IdTarea = 1,
		/// <summary>Columns IdProyecto.</summary>
		[EnumTextValue("IdProyecto")]
		[ColumnEnum("IdProyecto", typeof(global::System.String), global::System.Data.DbType.String, false, false, true, 15)]
		IdProyecto = 2,
		/// <summary>Columns Tarea.</summary>
		[EnumTextValue("Tarea")]
		[ColumnEnum("Tarea", typeof(global::System.String), global::System.Data.DbType.String, false, false, true, 150)]
		Tarea = 3,
		/// <summary>Columns FechaInicioTarea.</summary>
		[EnumTextValue("FechaInicioTarea")]
		[ColumnEnum("FechaInicioTarea", typeof(global::System.DateTime), global::System.Data.DbType.DateTime, false, false, false)]
		FechaInicioTarea = 4,
		/// <summary>Columns FechaFinTarea.</summary>
		[EnumTextValue("FechaFinTarea")]
		[ColumnEnum("FechaFinTarea", typeof(global::System.DateTime), global::System.Data.DbType.DateTime, false, false, false)]
		FechaFinTarea = 5,
		/// <summary>Columns Prioridad.</summary>
		[EnumTextValue("Prioridad")]
		[ColumnEnum("Prioridad", typeof(global::System.Int32), global::System.Data.DbType.Int32, false, false, false)]
		Prioridad = 6,
		/// <summary>Columns PorcentajeCompletado.</summary>
		[EnumTextValue("PorcentajeCompletado")]
		[ColumnEnum("PorcentajeCompletado", typeof(global::System.Decimal), global::System.Data.DbType.Decimal, false, false, false)]
		PorcentajeCompletado = 7,
		/// <summary>Columns Duracion.</summary>
		[EnumTextValue("Duracion")]
		[ColumnEnum("Duracion", typeof(global::System.Decimal), global::System.Data.DbType.Decimal, false, false, false)]
		Duracion = 8,
		/// <summary>Columns IdSysObject.</summary>
		[EnumTextValue("IdSysObject")]
		[ColumnEnum("IdSysObject", typeof(global::System.Int64), global::System.Data.DbType.Int64, false, false, false)]
		IdSysObject = 9,
		/// <summary>Columns ObservacionesTarea.</summary>
		[EnumTextValue("ObservacionesTarea")]
		[ColumnEnum("ObservacionesTarea", typeof(global::System.String), global::System.Data.DbType.String, false, false, true, 512)]
		ObservacionesTarea = 10,
		/// <summary>Columns IdUnidadBase.</summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(global::System.String), global::System.Data.DbType.String, false, false, true, 10)]
		IdUnidadBase = 11,
		/// <summary>Columns FechaInicioReal.</summary>
		[EnumTextValue("FechaInicioReal")]
		[ColumnEnum("FechaInicioReal", typeof(global::System.DateTime), global::System.Data.DbType.DateTime, false, false, true)]
		FechaInicioReal = 12,
		/// <summary>Columns FechaFinReal.</summary>
		[EnumTextValue("FechaFinReal")]
		[ColumnEnum("FechaFinReal", typeof(global::System.DateTime), global::System.Data.DbType.DateTime, false, false, true)]
		FechaFinReal = 13,
		/// <summary>Columns IdTareaPadre.</summary>
		[EnumTextValue("IdTareaPadre")]
		[ColumnEnum("IdTareaPadre", typeof(global::System.Int32), global::System.Data.DbType.Int32, false, false, true)]
		IdTareaPadre = 14,
		/// <summary>Columns NodePath.</summary>
		[EnumTextValue("NodePath")]
		[ColumnEnum("NodePath", typeof(global::System.String), global::System.Data.DbType.String, false, false, false, 255)]
		NodePath = 15,
		/// <summary>Columns NodeDepth.</summary>
		[EnumTextValue("NodeDepth")]
		[ColumnEnum("NodeDepth", typeof(global::System.Int32), global::System.Data.DbType.Int32, false, false, false)]
		NodeDepth = 16,
		/// <summary>Columns Orden.</summary>
		[EnumTextValue("Orden")]
		[ColumnEnum("Orden", typeof(global::System.Int32), global::System.Data.DbType.Int32, false, false, false)]
		Orden = 17,
		/// <summary>Columns IdResponsableTarea.</summary>
		[EnumTextValue("IdResponsableTarea")]
		[ColumnEnum("IdResponsableTarea", typeof(global::System.String), global::System.Data.DbType.String, false, false, true, 20)]
		IdResponsableTarea = 18,
		/// <summary>Columns IdOperacion.</summary>
		[EnumTextValue("IdOperacion")]
		[ColumnEnum("IdOperacion", typeof(global::System.Int32), global::System.Data.DbType.Int32, false, false, true)]
		IdOperacion = 19,
		/// <summary>Columns IdArticulo.</summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(global::System.String), global::System.Data.DbType.String, false, false, true, 20)]
		IdArticulo = 20,
		/// <summary>Columns PrecioCoste.</summary>
		[EnumTextValue("PrecioCoste")]
		[ColumnEnum("PrecioCoste", typeof(global::System.Decimal), global::System.Data.DbType.Currency, false, false, true)]
		PrecioCoste = 21,
		/// <summary>Columns PrecioVenta.</summary>
		[EnumTextValue("PrecioVenta")]
		[ColumnEnum("PrecioVenta", typeof(global::System.Decimal), global::System.Data.DbType.Currency, false, false, true)]
		PrecioVenta = 22
	}
	#endregion

	#region TareaMantenimientoColumn

	/// <summary>
	/// Enumerates the columns of the TareaMantenimiento table.
	/// </summary>
	[global::System.Serializable]
	public enum TareaMantenimientoColumn
	{
		/// <summary>Columns IdTarea.</summary>
		[EnumTextValue("IdTarea")]
		[ColumnEnum("IdTarea", typeof(global::System.Int32), global::System.Data.DbType.Int32, true, false, false)]
		IdTarea = 1,
		/// <summary>Columns IdActivo.</summary>
		[EnumTextValue("IdActivo")]
		[ColumnEnum("IdActivo", typeof(global::System.Int32), global::System.Data.DbType.Int32, false, false, true)]
		IdActivo = 2,
		/// <summary>Columns IdOperacion.</summary>
		[EnumTextValue("IdOperacion")]
		[ColumnEnum("IdOperacion", typeof(global::System.Int32), global::System.Data.DbType.Int32, false, false, true)]
		IdOperacion = 3,
		/// <summary>Columns Tarea.</summary>
		[EnumTextValue("Tarea")]
		[ColumnEnum("Tarea", typeof(global::System.String), global::System.Data.DbType.String, false, false, true, 150)]
		Tarea = 4,
		/// <summary>Columns PeriodoGarantia.</summary>
		[EnumTextValue("PeriodoGarantia")]
		[ColumnEnum("PeriodoGarantia", typeof(global::System.Int32), global::System.Data.DbType.Int32, false, false, false)]
		PeriodoGarantia = 5,
		/// <summary>Columns DescripcionTarea.</summary>
		[EnumTextValue("DescripcionTarea")]
		[ColumnEnum("DescripcionTarea", typeof(global::System.String), global::System.Data.DbType.String, false, false, true, 2048)]
		DescripcionTarea = 6,
		/// <summary>Columns Laborable.</summary>
		[EnumTextValue("Laborable")]
		[ColumnEnum("Laborable", typeof(global::System.Boolean), global::System.Data.DbType.Boolean, false, false, false)]
		Laborable = 7,
		/// <summary>Columns Duracion.</summary>
		[EnumTextValue("Duracion")]
		[ColumnEnum("Duracion", typeof(global::System.Decimal), global::System.Data.DbType.Decimal, false, false, false)]
		Duracion = 8,
		/// <summary>Columns EstadoTarea.</summary>
		[EnumTextValue("EstadoTarea")]
		[ColumnEnum("EstadoTarea", typeof(global::System.Int32), global::System.Data.DbType.Int32, false, false, false)]
		EstadoTarea = 9,
		/// <summary>Columns FechaInicioTarea.</summary>
		[EnumTextValue("FechaInicioTarea")]
		[ColumnEnum("FechaInicioTarea", typeof(global::System.DateTime), global::System.Data.DbType.DateTime, false, false, false)]
		FechaInicioTarea = 10,
		/// <summary>Columns FechaFinTarea.</summary>
		[EnumTextValue("FechaFinTarea")]
		[ColumnEnum("FechaFinTarea", typeof(global::System.DateTime), global::System.Data.DbType.DateTime, false, false, false)]
		FechaFinTarea = 11,
		/// <summary>Columns TipoRecurrencia.</summary>
		[EnumTextValue("TipoRecurrencia")]
		[ColumnEnum("TipoRecurrencia", typeof(global::System.Int32), global::System.Data.DbType.Int32, false, false, false)]
		TipoRecurrencia = 12,
		/// <summary>Columns IdRecurrencia.</summary>
		[EnumTextValue("IdRecurrencia")]
		[ColumnEnum("IdRecurrencia", typeof(global::System.Int64), global::System.Data.DbType.Int64, false, false, true)]
		IdRecurrencia = 13,
		/// <summary>Columns IdTareaModelo.</summary>
		[EnumTextValue("IdTareaModelo")]
		[ColumnEnum("IdTareaModelo", typeof(global::System.Int32), global::System.Data.DbType.Int32, false, false, true)]
		IdTareaModelo = 14,
		/// <summary>Columns IdNode.</summary>
		[EnumTextValue("IdNode")]
		[ColumnEnum("IdNode", typeof(global::System.Int32), global::System.Data.DbType.Int32, false, false, true)]
		IdNode = 15,
		/// <summary>Columns EsHeredable.</summary>
		[EnumTextValue("EsHeredable")]
		[ColumnEnum("EsHeredable", typeof(global::System.Boolean), global::System.Data.DbType.Boolean, false, false, false)]
		EsHeredable = 16,
		/// <summary>Columns IdPlan.</summary>
		[EnumTextValue("IdPlan")]
		[ColumnEnum("IdPlan", typeof(global::System.Int32), global::System.Data.DbType.Int32, false, false, true)]
		IdPlan = 17,
		/// <summary>Columns FrecuenciaTarea.</summary>
		[EnumTextValue("FrecuenciaTarea")]
		[ColumnEnum("FrecuenciaTarea", typeof(global::System.String), global::System.Data.DbType.String, false, false, true, 100)]
		FrecuenciaTarea = 18,
		/// <summary>Columns IdTipoTarea.</summary>
		[EnumTextValue("IdTipoTarea")]
		[ColumnEnum("IdTipoTarea", typeof(global::System.Int32), global::System.Data.DbType.Int32, false, false, true)]
		IdTipoTarea = 19,
		/// <summary>Columns IdProyecto.</summary>
		[EnumTextValue("IdProyecto")]
		[ColumnEnum("IdProyecto", typeof(global::System.String), global::System.Data.DbType.String, false, false, true, 15)]
		IdProyecto = 20,
		/// <summary>Columns IdResponsableSupervision.</summary>
		[EnumTextValue("IdResponsableSupervision")]
		[ColumnEnum("IdResponsableSupervision", typeof(global::System.String), global::System.Data.DbType.String, false, false, true, 15)]
		IdResponsableSupervision = 21,
		/// <summary>Columns IdDepartamento.</summary>
		[EnumTextValue("IdDepartamento")]
		[ColumnEnum("IdDepartamento", typeof(global::System.String), global::System.Data.DbType.String, false, false, true, 20)]
		IdDepartamento = 22
	}
	#endregion

	#region TipoCampoColumn

	/// <summary>
	/// Enumerates the columns of the TipoCampo table.
	/// </summary>
	[global::System.Serializable]
	public enum TipoCampoColumn
	{
		/// <summary>Columns IdTipoCampo.</summary>
		[EnumTextValue("IdTipoCampo")]
		[ColumnEnum("IdTipoCampo", typeof(global::System.Int32), global::System.Data.DbType.Int32, true, false, false)]
		IdTipoCampo = 1,
		/// <summary>Columns Campo.</summary>
		[EnumTextValue("Campo")]
		[ColumnEnum("Campo", typeof(global::System.String), global::System.Data.DbType.String, false, false, false, 100)]
		Campo = 2
	}
	#endregion

	#region TipoGastoColumn

	/// <summary>
	/// Enumerates the columns of the TipoGasto table.
	/// </summary> 
	[global::System.Serializable]
	public enum TipoGastoColumn
	{
		/// <summary>Columns IdTipoGasto.</summary>
		[EnumTextValue("IdTipoGasto")]
		[ColumnEnum("IdTipoGasto", typeof(global::System.Int32), global::System.Data.DbType.Int32, true, false, false)]
		IdTipoGasto = 1,
		/// <summary>Columns TipoGasto.</summary>
		[EnumTextValue("TipoGasto")]
		[ColumnEnum("TipoGasto", typeof(global::System.String), global::System.Data.DbType.String, false, false, true, 100)]
		TipoGasto = 2,
		/// <summary>Columns IdFamilia.</summary>
		[EnumTextValue("IdFamilia")]
		[ColumnEnum("IdFamilia", typeof(global::System.String), global::System.Data.DbType.String, false, false, true, 20)]
		IdFamilia = 3
	}
	#endregion

	#region TipoProcesoColumn

	/// <summary>
	/// Enumerates the columns of the TipoProceso table.
	/// </summary>
	[global::System.Serializable]
	public enum TipoProcesoColumn
	{
		/// <summary>Columns IdTipoProceso.</summary>
		[EnumTextValue("IdTipoProceso")]
		[ColumnEnum("IdTipoProceso", typeof(global::System.Int32), global::System.Data.DbType.Int32, true, false, false)]
		IdTipoProceso = 1,
		/// <summary>Columns TipoProceso.</summary>
		[EnumTextValue("TipoProceso")]
		[ColumnEnum("TipoProceso", typeof(global::System.String), global::System.Data.DbType.String, false, false, true, 150)]
		TipoProceso = 2,
		/// <summary>Columns IdSysInternal.</summary>
		[EnumTextValue("IdSysInternal")]
		[ColumnEnum("IdSysInternal", typeof(global::System.Boolean), global::System.Data.DbType.Boolean, false, false, false)]
		IdSysInternal = 3
	}
	#endregion

	#region UsuariosRolesColumn

	/// <summary>
	/// Enumerates the columns of the VistaUsuariosRoles table.
	/// </summary>
	[global::System.Serializable]
	public enum UsuariosRolesColumn
	{
		/// <summary>Columns IdSysObject.</summary>
		[EnumTextValue("IdSysObject")]
		[ColumnEnum("IdSysObject", typeof(global::System.String), global::System.Data.DbType.String, false, false, true, 20)]
		IdSysObject = 0,
		/// <summary>Columns Nombre.</summary>
		[EnumTextValue("Nombre")]
		[ColumnEnum("Nombre", typeof(global::System.String), global::System.Data.DbType.String, false, false, true, 150)]
		Nombre = 1
	}
	#endregion
}
#pragma warning restore 1591
