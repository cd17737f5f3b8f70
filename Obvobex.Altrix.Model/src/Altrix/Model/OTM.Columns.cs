/*
 * Enumerates the 44 columns of the OTM record, numbered 1 to 44 in declaration order. Each member
 * is tagged with its text name and a ColumnEnum descriptor of CLR type, DbType, three flags and,
 * for String columns, a trailing number. IdOTM alone sets the first flag, and several Int64
 * members share IdOTM's type. Any code that keys on the numeric value depends on this numbering,
 * so a new column belongs at the end with the next number, 45. An OTMEventHandler delegate is
 * declared after the enum.
 */
using System;
using System.Data;


namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum OTMColumn {
		/// <summary>
		/// This is the only member with the first flag set, and no OTM member sets the second flag.
		/// IdOTMPadre and IdOTMSerie below share its Int64 type.
		/// </summary>
		[EnumTextValue("IdOTM")][ColumnEnum("IdOTM", typeof(System.Int64), System.Data.DbType.Int64, true, false,  false)]IdOTM = 1,
		[EnumTextValue("IdProyecto")][ColumnEnum("IdProyecto", typeof(System.String), System.Data.DbType.String, false, false,  true, 15)]IdProyecto = 2,
		[EnumTextValue("FechaInicio")][ColumnEnum("FechaInicio", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  true)]FechaInicio = 3,
		[EnumTextValue("FechaFin")][ColumnEnum("FechaFin", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  true)]FechaFin = 4,
		/// <summary>
		/// IdActivo and IdOperacion both set the third flag. IdOperacion is Int32, the same type as
		/// IdOperacion in OperacionColumn.
		/// </summary>
		[EnumTextValue("IdActivo")][ColumnEnum("IdActivo", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdActivo = 5,
		[EnumTextValue("IdOperacion")][ColumnEnum("IdOperacion", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdOperacion = 6,
		/// <summary>
		/// DescripcionTarea and ConclusionesTarea carry the largest trailing number in this enum,
		/// 2048.
		/// </summary>
		[EnumTextValue("DescripcionTarea")][ColumnEnum("DescripcionTarea", typeof(System.String), System.Data.DbType.String, false, false,  true, 2048)]DescripcionTarea = 7,
		[EnumTextValue("EstadoOT")][ColumnEnum("EstadoOT", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]EstadoOT = 8,
		/// <summary>
		/// Every Boolean member of this enum, from Bloqueado through CreadaDesdeParte, leaves the
		/// third flag clear.
		/// </summary>
		[EnumTextValue("Bloqueado")][ColumnEnum("Bloqueado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]Bloqueado = 9,
		[EnumTextValue("CuentaMantenimiento")][ColumnEnum("CuentaMantenimiento", typeof(System.Int64), System.Data.DbType.Int64, false, false,  true)]CuentaMantenimiento = 10,
		/// <summary>
		/// PorcentajeCompletado and Duracion map decimal to DbType.Decimal, while
		/// CosteEstimadoTarea maps decimal to DbType.Currency.
		/// </summary>
		[EnumTextValue("PorcentajeCompletado")][ColumnEnum("PorcentajeCompletado", typeof(System.Decimal), System.Data.DbType.Decimal, false, false,  false)]PorcentajeCompletado = 11,
		[EnumTextValue("IdIncidencia")][ColumnEnum("IdIncidencia", typeof(System.Int64), System.Data.DbType.Int64, false, false,  true)]IdIncidencia = 12,
		/// <summary>
		/// IdNode is Int32 with the third flag set, and OperacionNodoColumn declares an IdNode of
		/// the same type.
		/// </summary>
		[EnumTextValue("IdNode")][ColumnEnum("IdNode", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdNode = 13,
		[EnumTextValue("Duracion")][ColumnEnum("Duracion", typeof(System.Decimal), System.Data.DbType.Decimal, false, false,  false)]Duracion = 14,
		[EnumTextValue("IdPropuestaMejora")][ColumnEnum("IdPropuestaMejora", typeof(System.Int64), System.Data.DbType.Int64, false, false,  true)]IdPropuestaMejora = 15,
		[EnumTextValue("IdTipoTarea")][ColumnEnum("IdTipoTarea", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdTipoTarea = 16,
		[EnumTextValue("IdTipoTratamiento")][ColumnEnum("IdTipoTratamiento", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdTipoTratamiento = 17,
		/// <summary>
		/// IdOTMPadre and IdOTMSerie are Int64 like IdOTM and set the third flag, whereas IdOTM
		/// itself leaves it clear.
		/// </summary>
		[EnumTextValue("IdOTMPadre")][ColumnEnum("IdOTMPadre", typeof(System.Int64), System.Data.DbType.Int64, false, false,  true)]IdOTMPadre = 18,
		[EnumTextValue("Orden")][ColumnEnum("Orden", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]Orden = 19,
		/// <summary>
		/// NodePath is a String with trailing number 255. NodeDepth, like Orden above, is Int32
		/// with the third flag clear.
		/// </summary>
		[EnumTextValue("NodePath")][ColumnEnum("NodePath", typeof(System.String), System.Data.DbType.String, false, false,  true, 255)]NodePath = 20,
		[EnumTextValue("NodeDepth")][ColumnEnum("NodeDepth", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]NodeDepth = 21,
		[EnumTextValue("Tarea")][ColumnEnum("Tarea", typeof(System.String), System.Data.DbType.String, false, false,  true, 150)]Tarea = 22,
		[EnumTextValue("IdDepartamento")][ColumnEnum("IdDepartamento", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdDepartamento = 23,
		[EnumTextValue("DuranteElDia")][ColumnEnum("DuranteElDia", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]DuranteElDia = 24,
		[EnumTextValue("EsSerie")][ColumnEnum("EsSerie", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]EsSerie = 25,
		[EnumTextValue("IdPlan")][ColumnEnum("IdPlan", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdPlan = 26,
		[EnumTextValue("IdOTMSerie")][ColumnEnum("IdOTMSerie", typeof(System.Int64), System.Data.DbType.Int64, false, false,  true)]IdOTMSerie = 27,
		/// <summary>
		/// Of the two recurrence members, only FechaInicioRecurrencia sets the third flag;
		/// TipoRecurrencia leaves it clear.
		/// </summary>
		[EnumTextValue("FechaInicioRecurrencia")][ColumnEnum("FechaInicioRecurrencia", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  true)]FechaInicioRecurrencia = 28,
		[EnumTextValue("TipoRecurrencia")][ColumnEnum("TipoRecurrencia", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]TipoRecurrencia = 29,
		[EnumTextValue("IdResponsableSupervision")][ColumnEnum("IdResponsableSupervision", typeof(System.String), System.Data.DbType.String, false, false,  true, 15)]IdResponsableSupervision = 30,
		[EnumTextValue("FrecuenciaTarea")][ColumnEnum("FrecuenciaTarea", typeof(System.String), System.Data.DbType.String, false, false,  true, 100)]FrecuenciaTarea = 31,
		[EnumTextValue("EsLineal")][ColumnEnum("EsLineal", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]EsLineal = 32,
		[EnumTextValue("EsHito")][ColumnEnum("EsHito", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]EsHito = 33,
		[EnumTextValue("IdPrioridad")][ColumnEnum("IdPrioridad", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdPrioridad = 34,
		[EnumTextValue("IdCliente")][ColumnEnum("IdCliente", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdCliente = 35,
		[EnumTextValue("IdUsuarioCreador")][ColumnEnum("IdUsuarioCreador", typeof(System.String), System.Data.DbType.String, false, false,  true, 50)]IdUsuarioCreador = 36,
		[EnumTextValue("IdEmpleadoCreador")][ColumnEnum("IdEmpleadoCreador", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdEmpleadoCreador = 37,
		/// <summary>
		/// IdOTMDependencias is typed String with trailing number 255, not Int64 like IdOTM. It
		/// therefore holds text rather than a single IdOTM-typed value.
		/// </summary>
		[EnumTextValue("IdOTMDependencias")][ColumnEnum("IdOTMDependencias", typeof(System.String), System.Data.DbType.String, false, false,  true, 255)]IdOTMDependencias = 38,
		[EnumTextValue("ConclusionesTarea")][ColumnEnum("ConclusionesTarea", typeof(System.String), System.Data.DbType.String, false, false,  true, 2048)]ConclusionesTarea = 39,
		[EnumTextValue("IdProveedor")][ColumnEnum("IdProveedor", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdProveedor = 40,
		[EnumTextValue("FechaAlta")][ColumnEnum("FechaAlta", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  false)]FechaAlta = 41,
		[EnumTextValue("EsNoPlanificada")][ColumnEnum("EsNoPlanificada", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]EsNoPlanificada = 42,
		/// <summary>
		/// DbType.Currency is the ADO.NET fixed-point money type with four decimal places, unlike
		/// the DbType.Decimal used for the other decimal members here.
		/// </summary>
		[EnumTextValue("CosteEstimadoTarea")][ColumnEnum("CosteEstimadoTarea", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  true)]CosteEstimadoTarea = 43,
		[EnumTextValue("CreadaDesdeParte")][ColumnEnum("CreadaDesdeParte", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]CreadaDesdeParte = 44
	}
	
	

	/// <summary>
	/// Follows the .NET sender-plus-arguments delegate shape, taking OTMEventArgs as its argument
	/// type.
	/// </summary>
	public delegate void OTMEventHandler(object sender, OTMEventArgs e);
	

} // End of namespace Obvobex.Altrix.Model
