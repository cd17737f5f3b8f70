using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the columns in the business entity Recurrencia
	/// </summary>
	
	[Serializable]
	public enum RecurrenciaColumn
	{		
		/// <summary>
		/// Identificador de la recurrencia
		/// </summary>
		[EnumTextValue("IdRecurrencia")]
		[ColumnEnum("IdRecurrencia", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdRecurrencia = 1,		
		/// <summary>
		/// Identificador del apunte
		/// </summary>
		[EnumTextValue("IdApunte")]
		[ColumnEnum("IdApunte", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
		IdApunte = 2,		
		/// <summary>
		/// Dias de la semana de la recurrencia
		/// </summary>
		[EnumTextValue("DiasSemana")]
		[ColumnEnum("DiasSemana", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		DiasSemana = 3,		
		/// <summary>
		/// Número de ocurrencias de la recurrencia
		/// </summary>
		[EnumTextValue("MaxOcurrencias")]
		[ColumnEnum("MaxOcurrencias", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		MaxOcurrencias = 4,		
		/// <summary>
		/// Meses de la semana de la recurrencia
		/// </summary>
		[EnumTextValue("Meses")]
		[ColumnEnum("Meses", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		Meses = 5,		
		/// <summary>
		/// Dias del mes de la recurrencia
		/// </summary>
		[EnumTextValue("DiaMes")]
		[ColumnEnum("DiaMes", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		DiaMes = 6,		
		/// <summary>
		/// Periodo de recurrencia: día, semana o mes
		/// </summary>
		[EnumTextValue("PeriodoRecurrencia")]
		[ColumnEnum("PeriodoRecurrencia", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		PeriodoRecurrencia = 7,		
		/// <summary>
		/// Número de ciclos entre recurrencia
		/// </summary>
		[EnumTextValue("Intervalo")]
		[ColumnEnum("Intervalo", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		Intervalo = 8,		
	}
}
