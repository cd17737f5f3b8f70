/*
 * Enumerates the twelve columns of the LineaDesarrolloEmpleado table. In each member's
 * EnumTextValue and ColumnEnum attributes the column name repeats the member name, followed by the
 * CLR type, DbType, three flags and, on string columns, a length. The attribute strings are
 * separate literals, so renaming a member does not rename its column.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumeración que describe las columnas de la tabla LineaDesarrolloEmpleado
	/// </summary>
	[Serializable()]
	public enum LineaDesarrolloEmpleadoColumn
	{
		/// <summary>
		/// IdLineaDesarrolloEmpleado alone sets the first flag, while IdEmpleado, the other
		/// identifier, sets none.
		/// </summary>
		[EnumTextValue("IdLineaDesarrolloEmpleado"),
		ColumnEnum("IdLineaDesarrolloEmpleado", typeof(long), DbType.Int64, true, false, false)]
		IdLineaDesarrolloEmpleado = 1,
		[EnumTextValue("IdEmpleado"),
		ColumnEnum("IdEmpleado", typeof(string), DbType.String, false, false, false, 20)]
		IdEmpleado = 2,
		/// <summary>
		/// The members from FechaInicio through AptoMedico set only the third flag, and no column
		/// outside that run sets it.
		/// </summary>
		[EnumTextValue("FechaInicio"),
		ColumnEnum("FechaInicio", typeof(DateTime), DbType.DateTime, false, false, true)]
		FechaInicio = 3,
		[EnumTextValue("FechaFin"),
		ColumnEnum("FechaFin", typeof(DateTime), DbType.DateTime, false, false, true)]
		FechaFin = 4,
		[EnumTextValue("IdCargo"),
		ColumnEnum("IdCargo", typeof(string), DbType.String, false, false, true, 15)]
		IdCargo = 5,
		[EnumTextValue("IdDepartamento"),
		ColumnEnum("IdDepartamento", typeof(string), DbType.String, false, false, true, 20)]
		IdDepartamento = 6,
		/// <summary>
		/// MotivoSalida is held as an Int32 column, not as a length-limited string like IdCargo or
		/// IdPuestoTrabajo.
		/// </summary>
		[EnumTextValue("MotivoSalida"),
		ColumnEnum("MotivoSalida", typeof(int), DbType.Int32, false, false, true)]
		MotivoSalida = 7,
		[EnumTextValue("IdPuestoTrabajo"),
		ColumnEnum("IdPuestoTrabajo", typeof(string), DbType.String, false, false, true, 15)]
		IdPuestoTrabajo = 8,
		[EnumTextValue("FechaSolicitud"),
		ColumnEnum("FechaSolicitud", typeof(DateTime), DbType.DateTime, false, false, true)]
		FechaSolicitud = 9,
		[EnumTextValue("FechaEvaluacion"),
		ColumnEnum("FechaEvaluacion", typeof(DateTime), DbType.DateTime, false, false, true)]
		FechaEvaluacion = 10,
		[EnumTextValue("AptoMedico"),
		ColumnEnum("AptoMedico", typeof(bool), DbType.Boolean, false, false, true)]
		AptoMedico = 11,
		/// <summary>
		/// EstadoDesarrolloEmpleado is also an Int32, but unlike MotivoSalida it has all three
		/// flags cleared.
		/// </summary>
		[EnumTextValue("EstadoDesarrolloEmpleado"),
		ColumnEnum("EstadoDesarrolloEmpleado", typeof(int), DbType.Int32, false, false, false)]
		EstadoDesarrolloEmpleado = 12,
	}
	/// <summary>
	/// Delegado para los eventos de linea de desarrollo de empleado
	/// </summary>
	public delegate void LineaDesarrolloEmpleadoEventHandler(object sender, LineaDesarrolloEmpleadoEventArgs e);
}
