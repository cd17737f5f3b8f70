
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumerado con las columnas de la tabla Parte OTM
	/// </summary>
	[global::System.Serializable]
	public enum ParteOTMColumn
	{
		/// <summary>
		/// id del parte OT
		/// </summary>
		[ColumnEnum("IdParteOT", typeof(long), System.Data.DbType.Int64, true, false, false)]
		[EnumTextValue ("IdParteOT")]
		IdParteOT = 1,

		/// <summary>
		/// id de la cabecera de la orden de mantenimiento
		/// </summary>
		[ColumnEnum("IdOTM", typeof(long), System.Data.DbType.Int64, false, false, true)]
		[EnumTextValue ("IdOTM")]
		IdOTM = 2,

		/// <summary>
		/// fecha desde la que se realiza el trabajo
		/// </summary>
		[ColumnEnum("FechaInicio", typeof(global::System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue ("FechaInicio")]
		FechaInicio = 3,

		/// <summary>
		/// fecha hasta la que se realiza el trabajo. Lleva el tiempo con el 00:00 hasta la fecha anterior para el mismo expediente
		/// </summary>
		[ColumnEnum("FechaFin", typeof(global::System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue ("FechaFin")]
		FechaFin = 4,

		/// <summary>
		/// id del activo que se realiza
		/// </summary>
		[ColumnEnum("IdActivo", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue ("IdActivo")]
		IdActivo = 5,

		/// <summary>
		/// Operacion
		/// </summary>
		[ColumnEnum("IdOperacion", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue ("IdOperacion")]
		IdOperacion = 6,

		/// <summary>
		/// id1 de la cuenta de por donde se carga
		/// </summary>
		[ColumnEnum("CuentaMantenimiento", typeof(long), System.Data.DbType.Int64, false, false, true)]
		[EnumTextValue ("CuentaMantenimiento")]
		CuentaMantenimiento = 7,

		/// <summary>
		/// observaciones del parte en si
		/// </summary>
		[ColumnEnum("ObservacionesParte", typeof(string), System.Data.DbType.String, false, false, true)]
		[EnumTextValue ("ObservacionesParte")]
		ObservacionesParte = 8,

		/// <summary>
		/// identificador del proyecto al que se imputa este parte
		/// </summary>
		[ColumnEnum("IdProyecto", typeof(string), System.Data.DbType.String, false, false, true, 15)]
		[EnumTextValue ("IdProyecto")]
		IdProyecto = 9,

		/// <summary>
		/// Importe bruto del parte
		/// </summary>
		[ColumnEnum("ImporteBruto", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		[EnumTextValue ("ImporteBruto")]
		ImporteBruto = 10,

		/// <summary>
		/// Id de la OT del proveedor al que se carga si es un trabajo externo
		/// </summary>
		[ColumnEnum("IdOTProveedor", typeof(string), System.Data.DbType.String, false, false, true, 25)]
		[EnumTextValue ("IdOTProveedor")]
		IdOTProveedor = 11,

		/// <summary>
		/// id de la incidencia a la que pertenece el parte
		/// </summary>
		[ColumnEnum("IdIncidencia", typeof(long), System.Data.DbType.Int64, false, false, true)]
		[EnumTextValue ("IdIncidencia")]
		IdIncidencia = 12,

		/// <summary>
		/// IdNode column: nullable Int32, not part of the key. Its value is 13 here but 11 in
		/// ParteOFColumn, so the two enums cannot be cast to each other for this column. ColumnEnum
		/// and EnumTextValue repeat the same literal and must stay identical for storage and text
		/// lookup to agree.
		/// </summary>
		[ColumnEnum("IdNode", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue ("IdNode")]
		IdNode = 13,

		/// <summary>
		/// id de proveedor cuando el trabajo se realiza en el exterior
		/// </summary>
		[ColumnEnum("IdSysEmpresa", typeof(long), System.Data.DbType.Int64, false, false, true)]
		[EnumTextValue ("IdSysEmpresa")]
		IdSysEmpresa = 14,

		/// <summary>
		/// id de albaran de compra
		/// </summary>
		[ColumnEnum("IdSysAlbaranCompra", typeof(long), System.Data.DbType.Int64, false, false, true)]
		[EnumTextValue ("IdSysAlbaranCompra")]
		IdSysAlbaranCompra = 15,

		/// <summary>
		/// id de albaran de venta
		/// </summary>
		[ColumnEnum("IdSysAlbaranVenta", typeof(long), System.Data.DbType.Int64, false, false, true)]
		[EnumTextValue ("IdSysAlbaranVenta")]
		IdSysAlbaranVenta = 16,

		/// <summary>
		/// IdTipoTarea column: nullable Int32 with no length, because length is given only for
		/// string columns. A report may have no task type, so readers must handle DBNull. The value
		/// 17 is fixed for serialization and must not be reused by another member.
		/// </summary>
		[ColumnEnum("IdTipoTarea", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue ("IdTipoTarea")]
		IdTipoTarea = 17,

		/// <summary>
		/// IdTipoTratamiento column: nullable Int32, declared like IdTipoTarea. The two are
		/// independent columns, and either may be null without the other. Keep the value 18 and the
		/// name literal unchanged, since serialized data and text lookup depend on them.
		/// </summary>
		[ColumnEnum("IdTipoTratamiento", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue ("IdTipoTratamiento")]
		IdTipoTratamiento = 18,

		/// <summary>
		/// Tarea realizada para el OT
		/// </summary>
		[ColumnEnum("Tarea", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		[EnumTextValue ("Tarea")]
		Tarea = 19,

		/// <summary>
		/// Departamento del empleado en caso de trabajo interno
		/// </summary>
		[ColumnEnum("IdDepartamento", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue ("IdDepartamento")]
		IdDepartamento = 20,

		/// <summary>
		/// Empleado que realiza el trabajo si es interno
		/// </summary>
		[ColumnEnum("IdEmpleado", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue ("IdEmpleado")]
		IdEmpleado = 21,

		/// <summary>
		/// IdCargo column: nullable string, at most 15 characters as given by the trailing length
		/// argument. Longer values will not fit the declared size, so truncate or reject them
		/// before saving. It sits between the employee and professional-category columns, which are
		/// also optional strings.
		/// </summary>
		[ColumnEnum("IdCargo", typeof(string), System.Data.DbType.String, false, false, true, 15)]
		[EnumTextValue ("IdCargo")]
		IdCargo = 22,

		/// <summary>
		/// Id de la categoria profesional del empleado
		/// </summary>
		[ColumnEnum("IdCategoriaProfesional", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		[EnumTextValue ("IdCategoriaProfesional")]
		IdCategoriaProfesional = 23,

		/// <summary>
		/// centro de trabajo al que se carga las horas
		/// </summary>
		[ColumnEnum("IdCentroTrabajo", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue ("IdCentroTrabajo")]
		IdCentroTrabajo = 24,

		/// <summary>
		/// turno de trabajo en el que se carga
		/// </summary>
		[ColumnEnum("IdTurno", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue ("IdTurno")]
		IdTurno = 25,

		/// <summary>
		/// identificador del recurso en caso de uso de un recurso del activo
		/// </summary>
		[ColumnEnum("Recurso", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		[EnumTextValue ("Recurso")]
		Recurso = 26,

		/// <summary>
		/// unidades del trabajo realizado
		/// </summary>
		[ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		[EnumTextValue ("Unidades")]
		Unidades = 27,

		/// <summary>
		/// unidad base
		/// </summary>
		[ColumnEnum("IdUnidadBase", typeof(string), System.Data.DbType.String, false, false, false, 10)]
		[EnumTextValue ("IdUnidadBase")]
		IdUnidadBase = 28,

		/// <summary>
		/// Unidades indicada por el trabajador como sin terminar
		/// </summary>
		[ColumnEnum("UnidadesPendientes", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		[EnumTextValue ("UnidadesPendientes")]
		UnidadesPendientes = 29,

		/// <summary>
		/// IdTarifa column: nullable Int64, so it is read as long, not int. Null means no rate is
		/// referenced. PrecioCoste, which follows it, is declared non-nullable, so a price must be
		/// present even when IdTarifa is null.
		/// </summary>
		[ColumnEnum("IdTarifa", typeof(long), System.Data.DbType.Int64, false, false, true)]
		[EnumTextValue ("IdTarifa")]
		IdTarifa = 30,

		/// <summary>
		/// precio de coste del trabajo
		/// </summary>
		[ColumnEnum("PrecioCoste", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		[EnumTextValue ("PrecioCoste")]
		PrecioCoste = 31,

		/// <summary>
		/// moneda de los precios del parte
		/// </summary>
		[ColumnEnum("IdMoneda", typeof(string), System.Data.DbType.String, false, false, false, 3)]
		[EnumTextValue ("IdMoneda")]
		IdMoneda = 32,

		/// <summary>
		/// ImporteBrutoTrabajo column: Currency and non-nullable here. The column of the same name
		/// in ParteOFColumn is nullable. Code shared between both report types must not assume the
		/// same nullability for this amount.
		/// </summary>
		[ColumnEnum("ImporteBrutoTrabajo", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		[EnumTextValue ("ImporteBrutoTrabajo")]
		ImporteBrutoTrabajo = 33,

		/// <summary>
		/// unidad de precio
		/// </summary>
		[ColumnEnum("IdUnidadPrecio", typeof(string), System.Data.DbType.String, false, false, false, 10)]
		[EnumTextValue ("IdUnidadPrecio")]
		IdUnidadPrecio = 34,

		/// <summary>
		/// resultado del parte de trabajo
		/// </summary>
		[ColumnEnum("ResultadoParte", typeof(int), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue ("ResultadoParte")]
		ResultadoParte = 35,

		/// <summary>
		/// La linea de mantenimiento esta finalizada
		/// </summary>
		[ColumnEnum("LOTFinalizada", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue ("LOTFinalizada")]
		LOTFinalizada = 36,

		/// <summary>
		/// requiere revision
		/// </summary>
		[ColumnEnum("RequiereRevision", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue ("RequiereRevision")]
		RequiereRevision = 37,

		/// <summary>
		/// Id de parametro de mantenimiento
		/// </summary>
		[ColumnEnum("IdParametroMantenimiento", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue ("IdParametroMantenimiento")]
		IdParametroMantenimiento = 38,

		/// <summary>
		/// Lectura del parametro
		/// </summary>
		[ColumnEnum("Lectura", typeof(string), System.Data.DbType.String, false, false, true, 4000)]
		[EnumTextValue ("Lectura")]
		Lectura = 39,

		/// <summary>
		/// Indica si el parte a imputar esta en garantia
		/// </summary>
		[ColumnEnum("EnGarantia", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue ("EnGarantia")]
		EnGarantia = 40,

		/// <summary>
		/// Indica el periodo de garantia del parte a imputar
		/// </summary>
		[ColumnEnum("PeriodoGarantia", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue ("PeriodoGarantia")]
		PeriodoGarantia = 41,

		/// <summary>
		/// Descripcion de la garantia del parte a imputar
		/// </summary>
		[ColumnEnum("DescripcionGarantia", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		[EnumTextValue ("DescripcionGarantia")]
		DescripcionGarantia = 42,

		/// <summary>
		/// Importe de imputación
		/// </summary>
		[ColumnEnum("CosteImputado", typeof(decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue ("CosteImputado")]
		CosteImputado = 43,

		/// <summary>
		/// Indica si la OT replica el coste del parte origen
		/// </summary>
		[ColumnEnum("ImputacionCoste", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue ("ImputacionCoste")]
		ImputacionCoste = 44,

		/// <summary>
		/// Observaciones de la Imputación de coste
		/// </summary>
		[ColumnEnum("ObservacionesImputacion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		[EnumTextValue ("ObservacionesImputacion")]
		ObservacionesImputacion = 45,

		/// <summary>
		/// IdLineaOTM column: nullable Int64, the same type as IdOTM. Both may be null, so a report
		/// need not point to a header or a line. Only IdParteOT carries the key flag in this enum.
		/// </summary>
		[ColumnEnum("IdLineaOTM", typeof(long), System.Data.DbType.Int64, false, false, true)]
		[EnumTextValue ("IdLineaOTM")]
		IdLineaOTM = 46,

		/// <summary>
		/// IdArticulo column: nullable string of up to 20 characters. This matches the length of
		/// IdArticulo in ParteOFColumn, so an item code valid in one report fits the other. Values
		/// 46 to 50 are the newest members, and new columns should continue after 50.
		/// </summary>
		[ColumnEnum("IdArticulo", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue ("IdArticulo")]
		IdArticulo = 47,

		/// <summary>
		/// Id de centro de coste
		/// </summary>
		[ColumnEnum("IdCentroCoste", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue ("IdCentroCoste")]
		IdCentroCoste = 48,

		/// <summary>
		/// Plan al que pertenece esta OT
		/// </summary>
		[ColumnEnum("IdPlan", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue ("IdPlan")]
		IdPlan = 49,

		/// <summary>
		/// Determina si ha habido pernocta en el parte
		/// </summary>
		[ColumnEnum("Pernocta", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue ("Pernocta")]
		Pernocta = 50
	}
}
