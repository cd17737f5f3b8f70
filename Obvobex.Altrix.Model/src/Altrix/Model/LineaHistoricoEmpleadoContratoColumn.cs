using System;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Enumerado de las columnas de la tabla LineaHistoricoEmpleado.
	/// </summary>
	[Serializable]
	public enum LineaHistoricoEmpleadoContratoColumn
	{
		///<summary>
		/// <para>Columna que almacena el identificador del empleado en la línea del histórico de contratos de empleados.</para>
		///</summary>
		[EnumTextValue("IdEmpleado")]
		[ColumnEnum("IdEmpleado", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdEmpleado = 1,
		///<summary>
		/// <para>Columna que almacena la fecha de alta en el contrato de empleado.</para>
		///</summary>
		[EnumTextValue("FechaAlta")]
		[ColumnEnum("FechaAlta", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaAlta = 2,
		///<summary>
		/// <para>Columna que almacena la fecha de baja en el contrato de empleado.</para>
		///</summary>
		[EnumTextValue("FechaBaja")]
		[ColumnEnum("FechaBaja", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaBaja = 3,
		///<summary>
		/// <para>Columna que almacena el motivo de alta en el contrato del empleado.</para>
		///</summary>
		[EnumTextValue("MotivoContratacion")]
		[ColumnEnum("MotivoContratacion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		MotivoContratacion = 4,
		///<summary>
		/// <para>Columna que almacena el identificador de la línea del histórico de empleado con el contrato vigte.</para>
		///</summary>
		[EnumTextValue("IdHistoricoEmpleado")]
		[ColumnEnum("IdHistoricoEmpleado", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdHistoricoEmpleado = 5,
		///<summary>
		/// <para>Columna que almacena el tipo de contrato en el contrato del empleado.</para>
		///</summary>
		[EnumTextValue("TipoContrato")]
		[ColumnEnum("TipoContrato", typeof(int), System.Data.DbType.Int32, false, false, true)]
		TipoContrato = 6,
		///<summary>
		/// <para>Columna que almacena el tipo de jornada en el contrato del empleado.</para>
		///</summary>
		[EnumTextValue("TipoJornada")]
		[ColumnEnum("TipoJornada", typeof(int), System.Data.DbType.Int32, false, false, false)]
		TipoJornada = 7,
		///<summary>
		/// <para>Columna que almacena las horas semanales en el contrato del empleado.</para>
		///</summary>
		[EnumTextValue("HorasSemanales")]
		[ColumnEnum("HorasSemanales", typeof(int), System.Data.DbType.Int32, false, false, true)]
		HorasSemanales = 8,
		///<summary>
		/// <para>Columna que almacena la fecha de finalización del contrato del empleado.</para>
		///</summary>
		[EnumTextValue("FechaFinContrato")]
		[ColumnEnum("FechaFinContrato", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaFinContrato = 9,
		///<summary>
		/// <para>Columna que almacena las observaciones del empleado.</para>
		///</summary>
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
		Observaciones = 10,
	}
}
