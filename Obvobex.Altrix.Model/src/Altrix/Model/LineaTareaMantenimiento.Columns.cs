using System;
using System.Data;



namespace Obvobex.Altrix.Model
{
	#region LineaTareaMantenimientoColumn Enum
	
	/// <summary>
	/// Enumerate the LineaTareaMantenimiento columns.
	/// </summary>
	[Serializable]
	public enum LineaTareaMantenimientoColumn
	{
		/// <summary>
		/// IdTarea : 
		/// </summary>
		[EnumTextValue("IdTarea")]
		[ColumnEnum("IdTarea", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdTarea = 1,
		/// <summary>
		/// IdLineaTareaMantenimiento : 
		/// </summary>
		[EnumTextValue("IdLineaTareaMantenimiento")]
		[ColumnEnum("IdLineaTareaMantenimiento", typeof(System.Int64), System.Data.DbType.Int64, true, true, false)]
		IdLineaTareaMantenimiento = 2,
		/// <summary>
		/// IdTipoRecurso : 
		/// </summary>
		[EnumTextValue("IdTipoRecurso")]
		[ColumnEnum("IdTipoRecurso", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdTipoRecurso = 3,
		/// <summary>
		/// Unidades : 
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 4,
		/// <summary>
		/// IdUnidadBase : 
		/// </summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(System.String), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadBase = 5,
		/// <summary>
		/// PrecioCoste : 
		/// </summary>
		[EnumTextValue("PrecioCoste")]
		[ColumnEnum("PrecioCoste", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		PrecioCoste = 6,
		/// <summary>
		/// ObservacionesLinea : 
		/// </summary>
		[EnumTextValue("ObservacionesLinea")]
		[ColumnEnum("ObservacionesLinea", typeof(System.String), System.Data.DbType.String, false, false, true, 1024)]
		ObservacionesLinea = 7,
		/// <summary>
		/// IdArticulo : 
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdArticulo = 8,
		/// <summary>
		/// IdEmpleado : 
		/// </summary>
		[EnumTextValue("IdEmpleado")]
		[ColumnEnum("IdEmpleado", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdEmpleado = 9,
		/// <summary>
		/// IdProveedor : 
		/// </summary>
		[EnumTextValue("IdProveedor")]
		[ColumnEnum("IdProveedor", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdProveedor = 10,
		/// <summary>
		/// Recurso : 
		/// </summary>
		[EnumTextValue("Recurso")]
		[ColumnEnum("Recurso", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
		Recurso = 11,
		/// <summary>
		/// IdMoneda : 
		/// </summary>
		[EnumTextValue("IdMoneda")]
		[ColumnEnum("IdMoneda", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdMoneda = 12,
		/// <summary>
		/// Delay : 
		/// </summary>
		[EnumTextValue("Delay")]
		[ColumnEnum("Delay", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		Delay = 13,
		/// <summary>
		/// IdOperacion : 
		/// </summary>
		[EnumTextValue("IdOperacion")]
		[ColumnEnum("IdOperacion", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdOperacion = 14,
		/// <summary>
		/// IdActivo : 
		/// </summary>
		[EnumTextValue("IdActivo")]
		[ColumnEnum("IdActivo", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdActivo = 15,
		/// <summary>
		/// IdCategoriaProfesional : 
		/// </summary>
		[EnumTextValue("IdCategoriaProfesional")]
		[ColumnEnum("IdCategoriaProfesional", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		IdCategoriaProfesional = 16,
		/// <summary>
		/// IdTarifa : 
		/// </summary>
		[EnumTextValue("IdTarifa")]
		[ColumnEnum("IdTarifa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdTarifa = 17,
		/// <summary>
		/// IdNode : 
		/// </summary>
		[EnumTextValue("IdNode")]
		[ColumnEnum("IdNode", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdNode = 18,
		/// <summary>
		/// RequiereRevision : 
		/// </summary>
		[EnumTextValue("RequiereRevision")]
		[ColumnEnum("RequiereRevision", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		RequiereRevision = 19,
		/// <summary>
		/// IdUnidadPrecio : 
		/// </summary>
		[EnumTextValue("IdUnidadPrecio")]
		[ColumnEnum("IdUnidadPrecio", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadPrecio = 20,
		/// <summary>
		/// UnidadesPorBulto : 
		/// </summary>
		[EnumTextValue("UnidadesPorBulto")]
		[ColumnEnum("UnidadesPorBulto", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		UnidadesPorBulto = 21,
		/// <summary>
		/// Bultos : 
		/// </summary>
		[EnumTextValue("Bultos")]
		[ColumnEnum("Bultos", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		Bultos = 22,
		/// <summary>
		/// IdCentroTrabajo : 
		/// </summary>
		[EnumTextValue("IdCentroTrabajo")]
		[ColumnEnum("IdCentroTrabajo", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdCentroTrabajo = 23,
		/// <summary>
		/// IdTurno : 
		/// </summary>
		[EnumTextValue("IdTurno")]
		[ColumnEnum("IdTurno", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdTurno = 24,
		/// <summary>
		/// IdCargo : 
		/// </summary>
		[EnumTextValue("IdCargo")]
		[ColumnEnum("IdCargo", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdCargo = 25,
		/// <summary>
		/// IdParametroMantenimiento : 
		/// </summary>
		[EnumTextValue("IdParametroMantenimiento")]
		[ColumnEnum("IdParametroMantenimiento", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdParametroMantenimiento = 26,
		/// <summary>
		/// IdDepartamento : 
		/// </summary>
		[EnumTextValue("IdDepartamento")]
		[ColumnEnum("IdDepartamento", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdDepartamento = 27
	}//End enum

	#endregion LineaTareaMantenimientoColumn Enum

	#region LineaTareaMantenimiento EventHandler

	/// <summary>
	/// Handler for LineaTareaMantenimiento events.
	/// </summary>
	public delegate void LineaTareaMantenimientoEventHandler(object sender, LineaTareaMantenimientoEventArgs e);

	#endregion LineaTareaMantenimiento EventHandler

} // end namespace
