using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// This class provides all of the Business Logic (BLL) for entity: TasaInteresDiario.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TasaInteresDiarioService : TasaInteresDiarioServiceBase
	{		
		/// <summary>
		/// Single shared instance created on first use of Instance; the get below does no locking.
		/// </summary>
		private static TasaInteresDiarioService instance;

		/// <summary>
		/// Obtiene la tasa de interés para la fecha indicada.
		/// </summary>
		/// <param name="fecha"></param>
		/// <returns></returns>
		public TasaInteresDiario GetByFecha(DateTime fecha)
		{ 
			// El campo Fecha en la tabla no puede estar vacío
			string filterExpression = string.Format("convert(nvarchar(8), Fecha, 112) = '{0}'", fecha.ToString("yyyyMMdd")); 
			// The filter compares the date formatted as yyyyMMdd, so the time of day is ignored on
			// both sides: 2024-03-05 14:30 matches a row stored as 2024-03-05 00:00.
			TList<TasaInteresDiario> list = (TList<TasaInteresDiario>)Search(filterExpression, null);
			// No row for that day gives null rather than an exception.
			if (list.Count == 0) return null;
            // At most one rate row per day is expected; a second row for the same day stops the
            // lookup instead of picking one.
            if (list.Count > 1) throw new Exception("Se han encontrado varias tasas de interés para el día " + fecha.ToString());
            return list[0];
		}

		/// <summary>
		/// Obtiene la fecha máxima a la que se puede calcular una operación hasta la fecha indicada.
		/// </summary>
		/// <param name="fechaFin"></param>
		/// <returns></returns>
		public DateTime GetMaxDate(DateTime? fechaFin)
		{
            // A null limit means today. Both sides are compared as yyyyMMdd text, which orders the
            // same way as the dates, so every row up to and including the limit day counts.
            string sql = string.Format("Select MAX({0}) from TasaInteresDiario where convert(nvarchar(8), Fecha, 112) <= '{1}'", TasaInteresDiarioColumn.Fecha, fechaFin.GetValueOrDefault(DateTime.Today).ToString("yyyyMMdd"));
            // MAX over no rows gives a database null, read here as a null DateTime.
            DateTime? max = QueryService.ExecuteScalar<DateTime?>(sql);
            // With no rows up to the limit, DateTime.MinValue is returned, so callers must check
            // for it rather than for null.
            return max.GetValueOrDefault(DateTime.MinValue);
		}

		/// <summary>
		/// Obtiene la instancia única del servicio.
		/// </summary>
		public static TasaInteresDiarioService Instance
		{
			get
			{
				// Lazy creation without a lock; two threads arriving at once can each build an
				// instance, and the last one assigned is kept.
				if (instance == null)
					instance = new TasaInteresDiarioService();
				return instance;
			}
		}
	}
} // end namespace
