using System;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Enumerado de las columnas de la tabla LineaEmpleadoOF.
	/// </summary>
	[Serializable]
	public enum LineaEmpleadoOFColumn
	{
		///<summary>
		/// <para>Columna que almacena el identificador de la línea trabajo de empleado.</para>
		///</summary>
		[EnumTextValue("IdLineaEmpleadoOF")]
		[ColumnEnum("IdLineaEmpleadoOF", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdLineaEmpleadoOF = 1,
		///<summary>
		/// <para>Columna que almacena el identificador de la OF.</para>
		///</summary>
		[EnumTextValue("IdOF")]
		[ColumnEnum("IdOF", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdOF = 2,
		///<summary>
		/// <para>Columna que almacena el identificador del empleado.</para>
		///</summary>
		[EnumTextValue("IdEmpleado")]
		[ColumnEnum("IdEmpleado", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdEmpleado = 3,
		///<summary>
		/// <para>Columna que almacena las unidades de trabajo del empleado en la línea de trabajo.</para>
		///</summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 4,
		///<summary>
		/// <para>Columna que almacena el identificador de la UM de trabajo.</para>
		///</summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadBase = 5,
		///<summary>
		/// <para>Columna que almacena el precio de coste de las unidades de trabajo.</para>
		///</summary>
		[EnumTextValue("PrecioCoste")]
		[ColumnEnum("PrecioCoste", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		PrecioCoste = 6,
		///<summary>
		/// <para>Columna que almacena el importe bruto por el trabajo realizado (Unidades * PrecioCoste).</para>
		///</summary>
		[EnumTextValue("ImporteBruto")]
		[ColumnEnum("ImporteBruto", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteBruto = 7,
		///<summary>
		/// <para>Columna que almacena la UM de precio (suele coincidir con la de trabajo).</para>
		///</summary>
		[EnumTextValue("IdUnidadPrecio")]
		[ColumnEnum("IdUnidadPrecio", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadPrecio = 8,
		///<summary>
		/// <para>Columna que almacena cualquier observación al trabajo realizado.</para>
		///</summary>
		[EnumTextValue("ObservacionesLinea")]
		[ColumnEnum("ObservacionesLinea", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
		ObservacionesLinea = 9,
		///<summary>
		/// <para>Columna que almacena el identificador del centro de trabajo.</para>
		///</summary>
		[EnumTextValue("IdCentroTrabajo")]
		[ColumnEnum("IdCentroTrabajo", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdCentroTrabajo = 10,
		///<summary>
		/// <para>Columna que almacena el identificador del turno.</para>
		///</summary>
		[EnumTextValue("IdTurno")]
		[ColumnEnum("IdTurno", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdTurno = 11,
		///<summary>
		/// <para>Columna que almacena la fecha y hora del inicio del trabajo.</para>
		///</summary>
		[EnumTextValue("FechaInicio")]
		[ColumnEnum("FechaInicio", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaInicio = 12,
		///<summary>
		/// <para>Columna que almacena la fecha y hora de finalización del trabajo.</para>
		///</summary>
		[EnumTextValue("FechaFin")]
		[ColumnEnum("FechaFin", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaFin = 13,
	}
}
