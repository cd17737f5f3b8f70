using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumeración que describe las columnas de la tabla LineaAusenciaEmpleado
	/// </summary>
	[Serializable()]
	public enum LineaAusenciaEmpleadoColumn
	{
		/// <summary>
		/// IdEmpleado
		/// </summary>
		[EnumTextValue("IdEmpleado"),
		ColumnEnum("IdEmpleado", typeof(string), DbType.String, true, false, false, 20)]
		IdEmpleado = 1,
		/// <summary>
		/// FechaInicioAusencia
		/// </summary>
		[EnumTextValue("FechaInicioAusencia"),
		ColumnEnum("FechaInicioAusencia", typeof(DateTime), DbType.DateTime, true, false, false)]
		FechaInicioAusencia = 2,
		/// <summary>
		/// FechaFinAusencia
		/// </summary>
		[EnumTextValue("FechaFinAusencia"),
		ColumnEnum("FechaFinAusencia", typeof(DateTime), DbType.DateTime, false, false, true)]
		FechaFinAusencia = 3,
		/// <summary>
		/// ObservacionesAusencia
		/// </summary>
		[EnumTextValue("ObservacionesAusencia"),
		ColumnEnum("ObservacionesAusencia", typeof(string), DbType.String, false, false, true, 255)]
		ObservacionesAusencia = 4,
		/// <summary>
		/// IdTipoAusencia
		/// </summary>
		[EnumTextValue("IdTipoAusencia"),
		ColumnEnum("IdTipoAusencia", typeof(string), DbType.String, false, false, true, 5)]
		IdTipoAusencia = 5,
	}
	/// <summary>
	/// Delegado para los eventos de linea de ausencia de empleado
	/// </summary>
	public delegate void LineaAusenciaEmpleadoEventHandler(object sender, LineaAusenciaEmpleadoEventArgs e);
}
