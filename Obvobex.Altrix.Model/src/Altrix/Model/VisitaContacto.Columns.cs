namespace Obvobex.Altrix.Model
{
	using System;

	/// <summary>
	/// Campos de la tabla VisitaContacto:
	/// </summary>
	[Serializable()]
	public enum VisitaContactoColumn 
	{
		/// <summary>
		/// IdVisitaContacto 
		/// </summary>
		[EnumTextValue("IdVisitaContacto")]
		[ColumnEnum("IdVisitaContacto", typeof(System.Int32), System.Data.DbType.Int32,true,false,false)]
		IdVisitaContacto= 1,
		/// <summary>
		/// Empresa 
		/// </summary>
		[EnumTextValue("IdSysEmpresa")]
		[ColumnEnum("IdSysEmpresa", typeof(System.Int64), System.Data.DbType.Int64,false,false,true)]
		IdSysEmpresa= 2,
		/// <summary>
		/// IdEmpleado 
		/// </summary>
		[EnumTextValue("IdEmpleado")]
		[ColumnEnum("IdEmpleado", typeof(System.String), System.Data.DbType.String,false,false,true,20)]
		IdEmpleado= 3,
		/// <summary>
		/// IdContacto 
		/// </summary>
		[EnumTextValue("IdContacto")]
		[ColumnEnum("IdContacto", typeof(System.Int64), System.Data.DbType.Int64,false,false,true)]
		IdContacto= 4,
		/// <summary>
		/// Departamento 
		/// </summary>
		[EnumTextValue("IdDepartamento")]
		[ColumnEnum("IdDepartamento", typeof(System.String), System.Data.DbType.String,false,false,true,20)]
		IdDepartamento= 5,
		/// <summary>
		/// Fecha Entrada 
		/// </summary>
		[EnumTextValue("FechaEntrada")]
		[ColumnEnum("FechaEntrada", typeof(System.DateTime), System.Data.DbType.DateTime,false,false,false)]
		FechaEntrada= 6,
		/// <summary>
		/// Fecha Salida 
		/// </summary>
		[EnumTextValue("FechaSalida")]
		[ColumnEnum("FechaSalida", typeof(System.DateTime), System.Data.DbType.DateTime,false,false,true)]
		FechaSalida= 7,
		/// <summary>
		/// Motivo de la Visita 
		/// </summary>
		[EnumTextValue("MotivoVisita")]
		[ColumnEnum("MotivoVisita", typeof(System.String), System.Data.DbType.String,false,false,true,255)]
		MotivoVisita= 8,
		/// <summary>
		/// Razon Social 
		/// </summary>
		[EnumTextValue("RazonSocial")]
		[ColumnEnum("RazonSocial", typeof(System.String), System.Data.DbType.String,false,false,false,100)]
		RazonSocial= 9,
		/// <summary>
		/// Recurso 
		/// </summary>
		[EnumTextValue("Recurso")]
		[ColumnEnum("Recurso", typeof(System.String), System.Data.DbType.String,false,false,false,150)]
		Recurso= 10
	}

	/// <summary>
	/// Represents the method that will handle the event raised when an object of type <see cref="VisitaContacto"/> is modified
	/// </summary>
	public delegate void VisitaContactoEventHandler(object sender, VisitaContactoEventArgs e);
}
