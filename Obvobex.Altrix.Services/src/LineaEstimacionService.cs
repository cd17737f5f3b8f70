/*
 * Reads and deletes estimate lines tied to a document item. The line-fetch overloads build a
 * filter with a subquery over Estimacion and pass it to the base Search. The forecast overloads
 * build a full SELECT joining Estimacion and LineaEstimacion, shorten the date to a period key,
 * and run it through QueryService. Text arguments have their apostrophes doubled by EscapeSql
 * before quoting, and an optional start date adds a lower bound on Fecha. Deletion runs a stored
 * procedure inside the connection scope's transaction and commits only a transaction it did not
 * find already open.
 */
#region "Imports..."
using System;
using System.Data;
using System.Xml.XPath;
using System.Text;
using System.Globalization;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Obvobex.Altrix;
using Obvobex.Altrix.Model;
using Core = Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services.Utilities;
#endregion
namespace Obvobex.Altrix.Services
{
	#region "LineaEstimacionService"
	[CLSCompliant(true)]
	public class LineaEstimacionService : LineaEstimacionServiceBase
	{
		/// <summary>
		/// Backing field for Instance, filled on first read.
		/// </summary>
		private static LineaEstimacionService instance = null;
		#region "Methods..."
		#region GetAllByTipoDocumentoIdDocumentoItem

		public TList<LineaEstimacion> GetAllByTipoDocumentoIdDocumentoItem(string tipoDocumento, string idDocumento, long idDocumentoItem, DateTime? from)
		{
            // The cast to long? makes this call bind to the nullable overload instead of calling
            // itself.
            return GetAllByTipoDocumentoIdDocumentoItem(tipoDocumento, idDocumento, (long?)idDocumentoItem, from);
		}
        public TList<LineaEstimacion> GetAllByTipoDocumentoIdDocumentoItem(string tipoDocumento, string idDocumento, long idDocumentoItem)
        {
            return GetAllByTipoDocumentoIdDocumentoItem(tipoDocumento, idDocumento, idDocumentoItem, null);
        }
		public TList<LineaEstimacion> GetAllByTipoDocumentoIdDocumentoItem(string tipoDocumento, string idDocumento, long? idDocumentoItem, DateTime? from)
		{
			// The filter applies to LineaEstimacion rows, choosing those whose header in
			// Estimacion matches the document fields.
			StringBuilder filter = new StringBuilder("IdSysEstimacion in (SELECT IdSysEstimacion FROM Estimacion WHERE ");
			filter.AppendFormat("TipoDocumento = '{0}' AND IdDocumento = '{1}' AND IdDocumentoItem ", EscapeSql(tipoDocumento), EscapeSql(idDocumento));
			// A missing item id is matched with IS NULL, because a comparison with NULL matches no
			// row in SQL.
			if (idDocumentoItem.HasValue)
				filter.AppendFormat("{0}", idDocumentoItem.Value);
			else
				filter.Append("IS NULL");
			// The invariant culture and fixed pattern keep the date text the same whatever the
			// current thread culture is.
			if (from.HasValue)
				filter.AppendFormat(" AND Fecha >= '{0}'", from.Value.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture));
			// Closes the parenthesis opened by the IN subquery.
			filter.Append(")");
			TList<LineaEstimacion> tmp = (TList<LineaEstimacion>)Search(filter.ToString(), null);
			return tmp;
        }
        public TList<LineaEstimacion> GetAllByTipoDocumentoIdDocumentoItem(string tipoDocumento, string idDocumento, long? idDocumentoItem)
        {
			return GetAllByTipoDocumentoIdDocumentoItem(tipoDocumento, idDocumento, idDocumentoItem, null);
        }
		#endregion GetAllByTipoDocumentoIdDocumentoItem
		#region Get For forecast

		public DataSet GetForForecastByTipoDocumentoIdDocumentoItem(string tipoDocumento, string idDocumento, long? idDocumentoItem)
		{
			// Monthly periods are the default.
			return GetForForecastByTipoDocumentoIdDocumentoItem(tipoDocumento, idDocumento, idDocumentoItem, PeriodoRecurrencia.Mensualmente);
		}
		public DataSet GetForForecastByTipoDocumentoIdDocumentoItem(string tipoDocumento, string idDocumento, long? idDocumentoItem, PeriodoRecurrencia recurrencia)
		{
			return GetForForecastByTipoDocumentoIdDocumentoItem(tipoDocumento, idDocumento, idDocumentoItem, recurrencia, null);
		}
		public DataSet GetForForecastByTipoDocumentoIdDocumentoItem(string tipoDocumento, string idDocumento, long? idDocumentoItem, PeriodoRecurrencia recurrencia, DateTime? from)
		{
          StringBuilder query = new StringBuilder( "select e.IdDocumento, le.IdLineaEstimacion, le.IdSysEstimacion, " );
          // Style 112 gives yyyyMMdd, and the nvarchar length cuts it: 6 for monthly gives yyyyMM,
          // 8 for weekly keeps the full day, and 4 for any other non-daily period gives yyyy.
          // Daily leaves the column unconverted.
          if( recurrencia != PeriodoRecurrencia.Diario )
            query.AppendFormat( "convert(nvarchar({0}), le.Fecha, 112) ", recurrencia == PeriodoRecurrencia.Mensualmente ? 6 : ( recurrencia == PeriodoRecurrencia.Semanalmente ? 8 : 4 ) );
          query.Append( "Fecha, le.UnidadesEstimadas, le.UnidadesConsolidadas from estimacion e inner join lineaestimacion le on le.idsysestimacion = e.idsysestimacion" );
          query.AppendFormat( " WHERE TipoDocumento = '{0}' AND IdDocumento = '{1}' AND IdDocumentoItem ", EscapeSql( tipoDocumento ), EscapeSql( idDocumento ) );
          if( idDocumentoItem.HasValue )
            query.AppendFormat( "{0}", idDocumentoItem.Value );
          else
            query.Append( "IS NULL" );
          if( from.HasValue )
            query.AppendFormat( " AND Fecha >= '{0}'", from.Value.ToString( "yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture ) );
          return QueryService.ExecuteQuery(query.ToString());
		}
		#endregion
		#region Delete...
		public bool DeleteByIdSysEstimacion(long IdSysEstimacion)
		{
			TransactionManager tm = null;
			try
			{
				// Records whether a caller already opened a transaction, so that commit is left to
				// that caller.
				bool resume = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();

				int result = ConnectionScope.Current.DataProvider.ExecuteNonQuery(tm, "_LineaEstimacion_DeleteByIdSysEstimacion", IdSysEstimacion);
				if (!resume && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch (Exception)
			{
				// Rolls back whichever transaction tm refers to, then rethrows with the original
				// stack.
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				throw;
			}
			// Reached only when no exception is thrown, so failure shows up as an exception.
			return true;
		}
		#endregion Delete...		
		#endregion
		#region Helpers...
		private static string EscapeSql(string value)
		{
			// Doubling quotes keeps the value inside its SQL literal, so "a'b" becomes "a''b".
			// Null is passed through unchanged.
			return value == null ? null : value.Replace("'", "''");
		}
		#endregion
		#region "Singleton..."
		public static LineaEstimacionService Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new LineaEstimacionService();
				}
				return instance;
			}
		}
		#endregion
	}
	#endregion
} // end namespace
