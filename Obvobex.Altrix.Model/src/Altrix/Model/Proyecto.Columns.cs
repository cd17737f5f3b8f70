/*
 * Names the 28 columns of the Proyecto record as enum members numbered 1 to 28. Each has a text
 * value equal to its name and a ColumnEnum attribute with the column name, CLR type, DbType, three
 * flags and, for most string columns, a length. Only IdProyecto has the first flag set.
 */
namespace Obvobex.Altrix.Model
{
    using System;


    /// <summary>
    /// Proyecto
    /// </summary>
    [Serializable]
    public enum ProyectoColumn
	{
		/// <summary>
		/// The key is a string of up to 15 characters, shorter than the 20 used for
		/// IdResponsableProyecto, IdCliente and IdProveedor.
		/// </summary>
		[EnumTextValue("IdProyecto")] [ColumnEnum("IdProyecto", typeof(string), System.Data.DbType.String, true, false, false, 15)] IdProyecto = 1,
		[EnumTextValue("Proyecto")] [ColumnEnum("Proyecto", typeof(string), System.Data.DbType.String, false, false, true, 150)] Proyecto = 2,
		[EnumTextValue("EstadoProyecto")] [ColumnEnum("EstadoProyecto", typeof(int), System.Data.DbType.Int32, false, false, false)] EstadoProyecto = 3,
		/// <summary>
		/// FechaInicio and FechaAlta have the third flag false, while FechaFin and FechaLimite have
		/// it true.
		/// </summary>
		[EnumTextValue("FechaInicio")] [ColumnEnum("FechaInicio", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)] FechaInicio = 4,
		[EnumTextValue("FechaFin")] [ColumnEnum("FechaFin", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)] FechaFin = 5,
		[EnumTextValue("FechaLimite")] [ColumnEnum("FechaLimite", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)] FechaLimite = 6,
		[EnumTextValue("IdTipoProyecto")] [ColumnEnum("IdTipoProyecto", typeof(string), System.Data.DbType.String, false, false, true, 15)] IdTipoProyecto = 7,
		[EnumTextValue("IdResponsableProyecto")] [ColumnEnum("IdResponsableProyecto", typeof(string), System.Data.DbType.String, false, false, true, 20)] IdResponsableProyecto = 8,
		/// <summary>
		/// IdSysObject is a long with the third flag false, as is IdSysEmpresa in ProveedorColumn.
		/// </summary>
		[EnumTextValue("IdSysObject")] [ColumnEnum("IdSysObject", typeof(long), System.Data.DbType.Int64, false, false, false)] IdSysObject = 9,
		[EnumTextValue("PorcentajeCompletado")] [ColumnEnum("PorcentajeCompletado", typeof(decimal), System.Data.DbType.Decimal, false, false, true)] PorcentajeCompletado = 10,
		/// <summary>
		/// ObservacionesProyecto is the only string column here declared without a length argument.
		/// </summary>
		[EnumTextValue("ObservacionesProyecto")] [ColumnEnum("ObservacionesProyecto", typeof(string), System.Data.DbType.String, false, false, true)] ObservacionesProyecto = 11,
		[EnumTextValue("EsInversion")] [ColumnEnum("EsInversion", typeof(bool), System.Data.DbType.Boolean, false, false, false)] EsInversion = 12,
		[EnumTextValue("IdCliente")] [ColumnEnum("IdCliente", typeof(string), System.Data.DbType.String, false, false, true, 20)] IdCliente = 13,
		[EnumTextValue("IdCentroTrabajo")] [ColumnEnum("IdCentroTrabajo", typeof(int), System.Data.DbType.Int32, false, false, true)] IdCentroTrabajo = 14,
		[EnumTextValue("IdPrioridad")] [ColumnEnum("IdPrioridad", typeof(int), System.Data.DbType.Int32, false, false, true)] IdPrioridad = 15,
		[EnumTextValue("DescripcionProyecto")] [ColumnEnum("DescripcionProyecto", typeof(string), System.Data.DbType.String, false, false, true, 255)] DescripcionProyecto = 16,
		/// <summary>
		/// ImporteTotal, FactorComision and ImporteComision map decimal to DbType.Currency, while
		/// PorcentajeCompletado and PorcentajeMargenProyecto use DbType.Decimal.
		/// </summary>
		[EnumTextValue("ImporteTotal")] [ColumnEnum("ImporteTotal", typeof(decimal), System.Data.DbType.Currency, false, false, true)] ImporteTotal = 17,
		/// <summary>
		/// FactorComision has the third flag true here but false in ProveedorColumn, so the two
		/// enums differ for a column of the same name.
		/// </summary>
		[EnumTextValue("FactorComision")] [ColumnEnum("FactorComision", typeof(decimal), System.Data.DbType.Currency, false, false, true)] FactorComision = 18,
		[EnumTextValue("IdCalendario")] [ColumnEnum("IdCalendario", typeof(long), System.Data.DbType.Int64, false, false, true)] IdCalendario = 19,
		[EnumTextValue("HorasPresupuesto")] [ColumnEnum("HorasPresupuesto", typeof(int), System.Data.DbType.Int32, false, false, true)] HorasPresupuesto = 20,
		/// <summary>
		/// From PorcentajeMargenProyecto to TipoComision, values 21 to 23, the third flag is false.
		/// IdProveedor and IdDepartamento then switch back to true.
		/// </summary>
		[EnumTextValue("PorcentajeMargenProyecto")] [ColumnEnum("PorcentajeMargenProyecto", typeof(decimal), System.Data.DbType.Decimal, false, false, false)] PorcentajeMargenProyecto = 21,
		[EnumTextValue("ImporteComision")] [ColumnEnum("ImporteComision", typeof(decimal), System.Data.DbType.Currency, false, false, false)] ImporteComision = 22,
		[EnumTextValue("TipoComision")] [ColumnEnum("TipoComision", typeof(int), System.Data.DbType.Int32, false, false, false)] TipoComision = 23,
		[EnumTextValue("IdProveedor")] [ColumnEnum("IdProveedor", typeof(string), System.Data.DbType.String, false, false, true, 20)] IdProveedor = 24,
		[EnumTextValue("IdDepartamento")] [ColumnEnum("IdDepartamento", typeof(string), System.Data.DbType.String, false, false, true, 20)] IdDepartamento = 25,
		/// <summary>
		/// FechaAlta, at 26, sits after IdDepartamento rather than beside the other dates at 4 to
		/// 6.
		/// </summary>
		[EnumTextValue("FechaAlta")] [ColumnEnum("FechaAlta", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)] FechaAlta = 26,
		[EnumTextValue("IdCentroCoste")] [ColumnEnum("IdCentroCoste", typeof(int), System.Data.DbType.Int32, false, false, true)] IdCentroCoste = 27,
		/// <summary>
		/// MostrarServiceDesk is the last member, at 28. It is a bool with the third flag false,
		/// like EsInversion.
		/// </summary>
		[EnumTextValue("MostrarServiceDesk")] [ColumnEnum("MostrarServiceDesk", typeof(bool), System.Data.DbType.Boolean, false, false, false)] MostrarServiceDesk = 28,
	}
}
