/*
 * Turns a stored report record into a data set: the report's SQL text has an optional WHERE filter
 * spliced in, at a point found by scanning for the FROM, WHERE, GROUP BY and ORDER BY keywords,
 * and is then run through the current connection scope's data provider. The integer overload first
 * looks the report up with GetByIdReport and then takes the same path. Report lists for a group
 * are fetched through a ReportsViewQuery, narrowed by a language or by a null language. A lazily
 * created static instance is handed out through Instance.
 */
using System;
using System.Data;
using System.Diagnostics;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// The <see cref="InformesService"/> class belongs to the Business Logic Layer of the AltrixApp project.
	/// </summary>
	/// <remarks>
	/// <para>
	/// El servicio de <see cref="InformesService"/> es responsable de la gestión de los informes que se usaran en la generación de las
	/// impresiones de los distintos documentos de la aplicación.<br/>
	/// Realiza la aplicación de los filtros se se hayan pasado para una determinada consulta informe antes de
	/// proceder a la obtención del conjunto de datos de la misma.<br/>
	/// Los filtros deben nombrarse en la consulta asociada al informe con el mismo nombre que las columnas sobre
	/// las que se aplicaran, ya que en la la generación del informe se usaran controles de texto para la inserción
	/// de valores para los mismos.
	/// </para>
	/// </remarks>
	[CLSCompliant(true)]
	public class InformesService : InformesServiceBase
	{
		/// <summary>
		/// Backing field for Instance; it stays null until the first read of that property creates
		/// it, and is reused after that.
		/// </summary>
		private static InformesService instance;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="InformesService"/> class.
		/// </summary>
		public InformesService () {}
		
		/// <summary>
		/// Obtiene el origen de datos de un informe fitrado por una expresión SQL. 
		/// </summary>
		/// <remarks>
		/// <paramref name="idInforme"/> debe indentificar una registro de la tabla de informes y el lenguaje SQL presente en el campo
		/// de contenido debe ser verdadero.
		/// </remarks>
		/// <param name="idInforme">Cédigo de la tabla de informes.</param>
		/// <param name="filter">Filtro de datos expresado como cáusula <c>WHERE</c> del lenguaje SQL.</param>
		/// <returns>Retorna un objeto dinámico del tipo <see cref="System.Object"/> cargado con el conjunto de datos obtenido a través de una
		/// sentencia del lenguaje SQL.</returns>
		public object GetDataSource (int idInforme, string filter)
		{
			// When GetByIdReport yields null, the other overload returns null without running any
			// query.
			return GetDataSource(GetByIdReport(idInforme), filter);
		}
		
		/// <summary>
		/// Obtiene el origen de datos de un informe fitrado por una expresión SQL. 
		/// </summary>
		/// <remarks>El contenido del campo Consulta de <paramref name="informe"/> debe constituir un lenguaje SQL.</remarks>
		/// <param name="informe"><see cref="Obvobex.Altrix.Model.Informes"/> con la consulta SQL a ejecutar.</param>
		/// <param name="filter">Filtro de datos expresado como cáusula <c>WHERE</c> del lenguaje SQL.</param>
		/// <returns>Retorna un objeto dinámico del tipo <see cref="System.Object"/> cargado con el conjunto de datos obtenido a través de una
		///	sentencia del lenguaje SQL.</returns>
		public object GetDataSource (Informes informe, string filter)
		{
			// A null report gives a null result rather than an exception, so callers must check
			// the return value.
			if (informe != null) {
				// se añade filter al select del informe
				string query = informe.Consulta.Replace(Environment.NewLine ," ");
				// A null or empty filter leaves the query text unchanged.
				if (!string.IsNullOrEmpty(filter)) {
					// caso 1: en el select no hay ninguna cláusula where, ni group by ni order by
					//         se añade " where " + filtro al final del select
					// caso 2: en el select hay group by y no where (al añadir el where, debemos añadirlo después del from y
					//         antes del group by)
					// caso 3: en el select hay where y no group by ni order by, al añadir el filtro partir de lo existente
					//         tanto para el where, como para el resto de cláusulas select ( ) )
					// caso 4: en el select hay where group by u order by, se parte de lo existente tanto para el where, como
					//         para el resto de cláusulas del select
					int indexFrom = query.IndexOf("SELECT ", StringComparison.CurrentCultureIgnoreCase);
					// The last GROUP BY is the insertion point. Because GROUP BY comes before
					// ORDER BY, inserting in front of it also lands in front of any ORDER BY. The
					// last ORDER BY is used only when there is no GROUP BY.
					int indexGroupBy = query.LastIndexOf(" GROUP BY ", StringComparison.CurrentCultureIgnoreCase);
					if (indexGroupBy < 0) {
						indexGroupBy = query.LastIndexOf(" ORDER BY ", StringComparison.CurrentCultureIgnoreCase);
					}
					// The search for an existing WHERE starts at the last FROM, so a WHERE inside
					// an earlier subquery is not counted. With no FROM, Math.Max turns -1 into 0
					// and the whole text is searched.
					int indexWhere = Math.Max(query.LastIndexOf(" FROM ", StringComparison.CurrentCultureIgnoreCase), 0);
					// A "--!where" marker found after the last FROM counts as an existing WHERE
					// and is checked before the plain " WHERE " search, so its presence switches
					// the filter into AND mode.
					int indexFilter = query.IndexOf("--!where", indexWhere, StringComparison.CurrentCultureIgnoreCase);
					if (indexFilter < 0) {
						indexFilter = query.IndexOf(" WHERE ", indexWhere, StringComparison.CurrentCultureIgnoreCase);
					}
					if (indexGroupBy < 0 && indexFilter < 0) {
						// No WHERE and no trailing clause: the filter is appended, so "SELECT *
						// FROM T" with "x = 1" becomes "SELECT * FROM T WHERE x = 1".
						query = query + " WHERE " + filter;
					}
					else if (indexGroupBy >= 0 && indexFilter < 0) {
						// Example: "SELECT a FROM T GROUP BY a" with filter "a > 1" has " GROUP BY
						// " at index 15 and no WHERE, giving "SELECT a FROM T WHERE a > 1  GROUP
						// BY a".
						query = query.Substring(0, indexGroupBy) + " WHERE " + filter + " " + query.Substring(indexGroupBy);
					}
					else if (indexGroupBy < 0 && indexFilter >= 0) {
						// An existing WHERE with nothing after it: the filter is put in
						// parentheses and joined with AND, so an OR inside the filter cannot
						// loosen the existing condition.
						query = query + " AND ( " + filter + " )";
					}
					else {
						// An existing WHERE plus a trailing clause: the parenthesized filter is
						// joined with AND just before GROUP BY or ORDER BY.
						query = query.Substring(0, indexGroupBy) + " AND ( " + filter + ") " + query.Substring(indexGroupBy);
					}
				}
				Trace.WriteLine(string.Format("Query for report {0}{1}{2}", informe.Report, Environment.NewLine, query));
				// The filter is part of the command text itself, not a parameter, and the text
				// runs as a plain command on the current connection scope.
				return ConnectionScope.Current.DataProvider.ExecuteDataSet(CommandType.Text, query);
			}
			return null;
		}

      
      /// <summary>
      /// Return a list with all reports on group passed
      /// </summary>
      /// <param name="reportGroup"></param>
      /// <param name="language"></param>
      /// <returns></returns>
      public VList<ReportsView> GetReportsFromGroup (string reportGroup, string language)
      {
         // Passing false means an empty language adds no language condition at all.
         return GetReportsFromGroup (reportGroup, language, false);
      }

      /// <summary>
      /// ReportGroup is always matched. A non-empty language adds an IdIdioma match; otherwise
      /// languageIsNull chooses between requiring IdIdioma to be null and leaving it unconstrained.
      /// </summary>
      public VList<ReportsView> GetReportsFromGroup (string reportGroup, string language, bool languageIsNull)
      {
         ReportsViewQuery query = new ReportsViewQuery ();
         query.Append (ReportsViewColumn.ReportGroup, reportGroup);
         if (!String.IsNullOrEmpty (language)) {
            query.Append (ReportsViewColumn.IdIdioma, language);
         }
         else if (languageIsNull) {
            query.AppendIsNull (ReportsViewColumn.IdIdioma);
         }
         // A new ReportsViewService is created on every call.
         ReportsViewService reportsViewService = new ReportsViewService ();
         
         return reportsViewService.Find (query);
      }

		/// <summary>
		/// Gets the only instance of <see cref="InformesService"/> class.
		/// </summary>
		public static InformesService Instance
        {
            get
            {
                // The first caller creates the instance and later callers get that same object.
                if (instance == null)
                {
                    instance = new InformesService();
                }
                return instance;
            }			
		}
	}
}
