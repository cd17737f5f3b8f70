/*
 * Deletes FechaCalendario rows, either every row for one calendar or those of a calendar whose
 * start falls in a date span, and gives a lazily created shared instance. The whole-calendar path
 * loads rows through inherited methods before deleting them, while the range path sends SQL text
 * to QueryService.
 */
using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The service implementation for the 'FechaCalendario' domain.
	/// </summary>
	[CLSCompliant(true)]
	public class FechaCalendarioService: FechaCalendarioServiceBase
	{
        #region Singleton Static Access

        private static FechaCalendarioService instance;

        public FechaCalendarioService()
        {
        }

	    public void DeleteFromCalendar(Calendario calendario)
	    {
            // Loads every row for the calendar's id, then deletes that list in one call.
            TList<FechaCalendario> calendarioList = GetByIdCalendario(calendario.IdCalendario);
            Delete(calendarioList);
	    }

        public void DeleteByDataRange(long idCalendario, DateTime inicio, DateTime fin)
        {
            // Style 112 turns FechaInicio into yyyyMMdd text, so time of day is dropped and both
            // ends are inclusive: a row starting at 23:59 on the fin day still matches.
            var query = string.Format(@"DELETE FROM FechaCalendario 
                WHERE IdCalendario = {0} AND 
                convert( char(8), FechaInicio, 112) >= '{1:yyyyMMdd}' AND
                convert( char(8), FechaInicio, 112) <= '{2:yyyyMMdd}'", idCalendario, inicio, fin);

            QueryService.ExecuteNonQuery(query);
        }


        public static FechaCalendarioService Instance
        {
            get
            {
                // The instance is built on first access and reused afterward.
                if (instance == null)
                {
                    instance = new FechaCalendarioService();
                }
                return instance;
            }
        }

	    #endregion
	}
}
