using System;
using System.Data;



namespace Obvobex.Altrix.Model
{
	#region JobLineaTareaMantenimientoColumn Enum
	
	/// <summary>
	/// Enumerate the JobLineaTareaMantenimiento columns.
	/// </summary>
	[Serializable]
	public enum JobLineaTareaMantenimientoColumn
	{
		/// <summary>
		/// IdJob : 
		/// </summary>
		[EnumTextValue("IdJob")]
		[ColumnEnum("IdJob", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
		IdJob = 1,
		/// <summary>
		/// IdTarea : 
		/// </summary>
		[EnumTextValue("IdTarea")]
		[ColumnEnum("IdTarea", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdTarea = 2,
		/// <summary>
		/// IdLineaTareaMantenimiento : 
		/// </summary>
		[EnumTextValue("IdLineaTareaMantenimiento")]
		[ColumnEnum("IdLineaTareaMantenimiento", typeof(System.Int64), System.Data.DbType.Int64, true, true, false)]
		IdLineaTareaMantenimiento = 3,
		/// <summary>
		/// IdTipoRecurso : 
		/// </summary>
		[EnumTextValue("IdTipoRecurso")]
		[ColumnEnum("IdTipoRecurso", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdTipoRecurso = 4,
		/// <summary>
		/// Unidades : 
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 5,
		/// <summary>
		/// IdUnidadBase : 
		/// </summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(System.String), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadBase = 6,
		/// <summary>
		/// PrecioCoste : 
		/// </summary>
		[EnumTextValue("PrecioCoste")]
		[ColumnEnum("PrecioCoste", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		PrecioCoste = 7,
		/// <summary>
		/// ObservacionesLinea : 
		/// </summary>
		[EnumTextValue("ObservacionesLinea")]
		[ColumnEnum("ObservacionesLinea", typeof(System.String), System.Data.DbType.String, false, false, true, 1024)]
		ObservacionesLinea = 8,
		/// <summary>
		/// IdArticulo : 
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdArticulo = 9,
		/// <summary>
		/// IdEmpleado : 
		/// </summary>
		[EnumTextValue("IdEmpleado")]
		[ColumnEnum("IdEmpleado", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdEmpleado = 10,
		/// <summary>
		/// IdProveedor : 
		/// </summary>
		[EnumTextValue("IdProveedor")]
		[ColumnEnum("IdProveedor", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdProveedor = 11,
		/// <summary>
		/// Recurso : 
		/// </summary>
		[EnumTextValue("Recurso")]
		[ColumnEnum("Recurso", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
		Recurso = 12,
		/// <summary>
		/// IdMoneda : 
		/// </summary>
		[EnumTextValue("IdMoneda")]
		[ColumnEnum("IdMoneda", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdMoneda = 13,
		/// <summary>
		/// Delay : 
		/// </summary>
		[EnumTextValue("Delay")]
		[ColumnEnum("Delay", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		Delay = 14,
		/// <summary>
		/// IdOperacion : 
		/// </summary>
		[EnumTextValue("IdOperacion")]
		[ColumnEnum("IdOperacion", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdOperacion = 15,
		/// <summary>
		/// IdActivo : 
		/// </summary>
		[EnumTextValue("IdActivo")]
		[ColumnEnum("IdActivo", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdActivo = 16,
		/// <summary>
		/// IdCategoriaProfesional : 
		/// </summary>
		[EnumTextValue("IdCategoriaProfesional")]
		[ColumnEnum("IdCategoriaProfesional", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		IdCategoriaProfesional = 17,
		/// <summary>
		/// IdTarifa : 
		/// </summary>
		[EnumTextValue("IdTarifa")]
		[ColumnEnum("IdTarifa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdTarifa = 18,
		/// <summary>
		/// IdNode : 
		/// </summary>
		[EnumTextValue("IdNode")]
		[ColumnEnum("IdNode", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdNode = 19,
		/// <summary>
		/// RequiereRevision : 
		/// </summary>
		[EnumTextValue("RequiereRevision")]
		[ColumnEnum("RequiereRevision", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		RequiereRevision = 20,
		/// <summary>
		/// IdUnidadPrecio : 
		/// </summary>
		[EnumTextValue("IdUnidadPrecio")]
		[ColumnEnum("IdUnidadPrecio", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadPrecio = 21,
		/// <summary>
		/// UnidadesPorBulto : 
		/// </summary>
		[EnumTextValue("UnidadesPorBulto")]
		[ColumnEnum("UnidadesPorBulto", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		UnidadesPorBulto = 22,
		/// <summary>
		/// Bultos : 
		/// </summary>
		[EnumTextValue("Bultos")]
		[ColumnEnum("Bultos", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		Bultos = 23,
		/// <summary>
		/// IdCentroTrabajo : 
		/// </summary>
		[EnumTextValue("IdCentroTrabajo")]
		[ColumnEnum("IdCentroTrabajo", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdCentroTrabajo = 24,
		/// <summary>
		/// IdTurno : 
		/// </summary>
		[EnumTextValue("IdTurno")]
		[ColumnEnum("IdTurno", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdTurno = 25,
		/// <summary>
		/// IdCargo : 
		/// </summary>
		[EnumTextValue("IdCargo")]
		[ColumnEnum("IdCargo", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdCargo = 26,
		/// <summary>
		/// IdParametroMantenimiento : 
		/// </summary>
		[EnumTextValue("IdParametroMantenimiento")]
		[ColumnEnum("IdParametroMantenimiento", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdParametroMantenimiento = 27,
		/// <summary>
		/// IdDepartamento : 
		/// </summary>
		[EnumTextValue("IdDepartamento")]
		[ColumnEnum("IdDepartamento", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdDepartamento = 28
	}//End enum

	#endregion JobLineaTareaMantenimientoColumn Enum

	#region JobLineaTareaMantenimiento EventHandler

	/// <summary>
	/// Handler for JobLineaTareaMantenimiento events.
	/// </summary>
	public delegate void JobLineaTareaMantenimientoEventHandler(object sender, JobLineaTareaMantenimientoEventArgs e);

	#endregion JobLineaTareaMantenimiento EventHandler

} // end namespace
