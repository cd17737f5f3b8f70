/*
 * Builds a statistics query as SQL text from a StatsConfig, runs it, and when the pivot column is
 * not a date grouping, pivots the result in memory. GetStatisticsInfo drives the work:
 * SetAgrupacion turns each Agrupacion entry ("field|sortField|viewField|h") into GROUP BY, select
 * and LEFT JOIN fragments, SetField builds the aggregate columns, and GetInnerSelect wraps them
 * into a grouped subquery. GetOuterJoin then LEFT JOINs separately grouped subqueries for
 * calculated fields that join after grouping. Every fragment uses the literal alias FuncStats,
 * which is swapped for ViewName only once the whole text exists. SetAgrupacion rewrites
 * statsConfig.Filter, so it must run before SetFilter reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Obvobex.Altrix.Core.Events;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Properties;
using System.Data.Common;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services.Utilities
{
    /// <summary>
    /// All members are static and keep no state of their own; fragments pass between steps through
    /// StringBuilders the caller creates, and the StatsConfig is changed along the way (Filter and
    /// CommandText).
    /// </summary>
    public class StatisticsService
    {
        /// <summary>
        ///     Returns a data set containing the data for the grid.
        /// </summary>
        public static DataSet GetStatisticsInfo(StatsConfig statsConfig)
        {
            // datos gathers the outer SELECT's aggregate columns, and sumFields gathers the inner
            // SELECT's aggregate columns; SetField fills both.
            StringBuilder datos = new StringBuilder();
            StringBuilder sumFields = new StringBuilder();
            
            // innerAgrupacion ends up as the inner GROUP BY list, innerSelect as the inner "expr
            // as fld_N" list, and join as the chain of LEFT JOINs.
            StringBuilder innerAgrupacion = new StringBuilder();
            StringBuilder innerSelect = new StringBuilder();
            // SetAgrupacion fills these two in swapped roles: outerSelect receives the bare
            // "fld_N" names used for GROUP BY/ORDER BY, while innerOuterSelect receives "fld_N as
            // [viewField]" for the outer SELECT list.
            StringBuilder outerSelect = new StringBuilder();
            StringBuilder innerOuterSelect=new StringBuilder();
            StringBuilder join = new StringBuilder();

            // The check is on Fields, although the SQL below is built from SumFields and
            // Agrupacion.
            if (statsConfig.Fields.Count == 0)
                throw new Exception(Resources.exc_MustSpecifyValue);

            // Argument order follows the first SetAgrupacion overload (agrupacion,
            // innerAgrupacion, innerSelect, outerSelect, join), which is why outerSelect and
            // innerOuterSelect appear in those slots.
            SetAgrupacion(statsConfig, outerSelect, innerAgrupacion, innerSelect, innerOuterSelect, join, "FuncStats");
            SetField(statsConfig, datos, sumFields);
            // SetFilter runs after SetAgrupacion because that call may already have replaced
            // calculated-field table names in statsConfig.Filter with jN join aliases.
            string filter = SetFilter(statsConfig);
            // The outer joins reuse the same filter, narrowed per calculated field by
            // CustomizeFilter.
            string innerSelectSql = GetInnerSelect(statsConfig, sumFields, innerAgrupacion, innerSelect, join, filter);
            string outerJoin = GetOuterJoin(statsConfig,filter);

            // Placeholders: {4} is the named grouping columns, {5} adds a comma only when grouping
            // columns exist, {1} is the aggregate columns, {2} is the inner query aliased {0}, and
            // {3} is the outer LEFT JOINs to the calculated-field subqueries.
            string sql = string.Format(@"
                    SELECT {4}{5}{1}
                    FROM (
                    {2}
                    ) {0}
                    {3}
                    ", "FuncStats", datos, innerSelectSql, outerJoin, innerOuterSelect, innerOuterSelect.Length>0?", ":string.Empty);

            // GROUP BY and ORDER BY reuse the inner aliases, for example "fld_1 , fld_2". Without
            // visible grouping columns the outer query collapses to one aggregate row.
            if (statsConfig.Agrupacion.Count > 0 && (outerSelect.Length>0))
                sql += string.Format(@"
                    GROUP BY {0}
                    ORDER BY {0}
                    ", outerSelect);
            // Every FuncStats token is replaced here, including those inside joins, filters and
            // column expressions; only the finished text is stored in CommandText, and it is read
            // back from there when the query runs.
            statsConfig.CommandText = sql.Replace("FuncStats", statsConfig.ViewName);
            StatisticsEventArgs evento = new StatisticsEventArgs(statsConfig);
            // The event name carries the config's Purpose, so each purpose has its own handler
            // key, for example "Statistics.BeforeQuery.Sales" for Purpose "Sales".
            EventManager.Fire(null, "Statistics.BeforeQuery." + statsConfig.Purpose, evento);
            DataSet data = null;
            // ConnectionScope.Current is shared by later commands, so the old timeout is saved
            // here and restored in the finally block; the 300-second value applies only to this
            // run.
            int timeout = ConnectionScope.Current.DataProvider.DefaultCommandTimeout;
            try
            {
                ConnectionScope.Current.DataProvider.DefaultCommandTimeout = 300;
                // With an IdServer the query runs against that server's connection string, and the
                // CalculateFuture step in the other branch is skipped.
                if (statsConfig.IdServer != null)
                {
                    data = QueryService.ExecuteOnServer(RegistroServidorService.Instance.GetConnectionString(statsConfig.IdServer.Value), statsConfig.CommandText, null);
                }
                else
                {
                    // Simulated tasks are saved before the query runs on the current connection.
                    // Desde and Hasta must have values, because .Value on an empty nullable throws
                    // InvalidOperationException.
                    if(statsConfig.CalculateFuture)
                        OTMService.Instance.SaveSimulatedTasks(statsConfig.IdJob, statsConfig.Desde.Value, statsConfig.Hasta.Value);

                    data = QueryService.ExecuteQuery(statsConfig.CommandText);
                }
            }
            catch
            {
                // Exceptions propagate unchanged; the finally block still restores the timeout
                // first.
                throw;
            }
            finally
            {
                ConnectionScope.Current.DataProvider.DefaultCommandTimeout = timeout;
            }
            // Date pivots already come out of SQL as one column per period, so their DataSet is
            // returned as it is. Any other pivot column, including a null or empty one, goes
            // through PivotResult, which returns a one-table DataSet.
            if (!IsDateColumnSql(statsConfig.PivotColumn))
            {
                DataSet temp = new DataSet();
                temp.Tables.Add(PivotResult(statsConfig,data));
                data = temp;
            }
            return data;
        }

        /// <summary>
        /// Turns the first result table into a PivotDataTable keyed on the pivot column's display
        /// name. When per-row totals or percentages are asked for, it also adds a total column per
        /// sum field.
        /// </summary>
        private static PivotDataTable PivotResult(StatsConfig statsConfig, DataSet ds)
        {
            // toIgnore holds the display names of visible grouping columns other than the pivot,
            // which are passed to PivotDataTable with the pivot column and sum fields.
            List<string> toIgnore = new List<string>(statsConfig.Agrupacion.Count);
            string pivotField = statsConfig.PivotColumn;
            foreach (string item in statsConfig.Agrupacion)
            {
                // Entries default from left to right: "IdCliente|Nombre" yields field IdCliente,
                // sortField Nombre and viewField Nombre, and a fourth part "h" marks it hidden.
                string[] plItem = item.Split('|');
                string field = plItem[0];
                string sortField = plItem.Length > 1 ? plItem[1] : field;
                string viewField = plItem.Length > 2 ? plItem[2] : sortField;
                bool hidden = plItem.Length > 3 ? plItem[3] == "h" : false;

                if (sortField != statsConfig.PivotColumn && !hidden && !string.IsNullOrEmpty(sortField))
                    toIgnore.Add(string.Format("{0}", viewField));
                // The outer query aliases grouping columns as [viewField], so the pivot has to be
                // looked up by display name rather than by PivotColumn.
                if (sortField == statsConfig.PivotColumn) pivotField = viewField;
            }
            PivotDataTable result = new PivotDataTable(ds.Tables[0], pivotField, toIgnore.ToArray(), statsConfig.SumFields.ToArray());

            if (statsConfig.ShowTotalPerRow || statsConfig.ShowPercentagePerRow)
            {
                // Price fields are inserted at the front and the rest appended, and the loop below
                // walks backwards. For example, [Importe, PrecioMedio, Unidades] becomes
                // [PrecioMedio, Importe, Unidades] and is processed Unidades, Importe,
                // PrecioMedio. Plain totals therefore exist before any price reads the units and
                // amount columns.
                List<string> totals = new List<string>(statsConfig.SumFields.Count);
                foreach (string s in statsConfig.SumFields)
                {
                    if (s.StartsWith("Precio"))
                        totals.Insert(0, s);
                    else
                        totals.Add(s);
                }
                foreach (DataRow row in result.Rows)
                {
                    for (int c = totals.Count - 1; c >= 0; c--)
                    {
                        string sum = totals[c];
                        decimal value, total=0;
                        if (!sum.StartsWith("Precio"))
                        {
                            foreach(DataColumn dataColumn in result.Columns )
                            {
                                // A row total adds every column whose name starts with the sum
                                // field's name, which covers the pivoted columns. DBNull values
                                // and values that do not parse as decimal are skipped.
                                if ((dataColumn.ColumnName.StartsWith(sum))&&(row[dataColumn]!=System.DBNull.Value)&&
                                    (decimal.TryParse(row[dataColumn].ToString(), out value)))
                                    total += value;
                            }
                        }

                        // An existing column with exactly that name is reused; otherwise a decimal
                        // column is added, and for a new column the earlier prefix scan had
                        // nothing of its own to add.
                        DataColumn column = result.Columns.Contains(sum) ? result.Columns[sum] : result.Columns.Add(sum, typeof(decimal));
                        if (!sum.StartsWith("Precio"))
                            row[column] = total;
                        else
                        {
                            // Failed parses leave value or total at 0, so a price with no units
                            // becomes 0 instead of dividing by zero.
                            decimal.TryParse(row[statsConfig.UnidadesField].ToString(), out value);
                            decimal.TryParse(row[statsConfig.ImporteField].ToString(), out total);
                            // Price is amount / units * FactorConversionPrecio; for example,
                            // amount 500 and units 20 with a factor of 1 give 25.
                            row[column] = (value == 0 ? 0 : (total / value)) * (decimal)statsConfig.FactorConversionPrecio;
                        }
                    }
                }
                // AcceptChanges marks the added totals as unchanged, so the table reports no
                // pending edits to whoever binds it.
                result.AcceptChanges();
            }
            return result;
        }

        /// <summary>
        /// This is the original working method before the addition of Calculated Fields with JoinAfterGrouping set to true. It is kept as a fall-back
        /// </summary>
        private static string GetOuterJoinOriginal(StatsConfig statsConfig, StringBuilder innerAgrupacion, StringBuilder innerSelect, StringBuilder join, string filter)
        {
            // Get all the fields that need to be grouped separately before joining with the main 
            // query, They are those calculated fields, which contain a JoinSql
            // Now also Sumfields that have a fieldname of type TableName.FieldName, ie, refer to 
            // another table
            // Now, we put them all in the same bag and generate subqueries for each table needed
            Dictionary<string, string> outerJoinedSubqueries = new Dictionary<string, string>();
            // Unlike GetOuterJoin, the grouping, select and join fragments come from the caller
            // and are shared by every subquery. The two dictionaries are keyed by calculated-field
            // table name: one holds the subquery SQL and the other holds the first field that
            // created it.
            Dictionary<string, CalculatedField> outerJoinedSubqueriesFields = new Dictionary<string, CalculatedField>();

            // The subquery's grouping columns are renamed from fld_N to lfld_N, so the join
            // condition can tell them apart from the main query's fld_N.
            string innerSrcJoinableFieldSql=innerSelect.ToString().Replace("fld_", "lfld_");
            foreach (string sumField in statsConfig.SumFields)
            {
                CalculatedField cf = statsConfig.GetCalculatedField(sumField);
                if (cf != null && cf.HasTable && cf.JoinAfterGrouping)
                {
                    // There is one subquery per table name; later fields on the same table only
                    // add their own select column to it.
                    if (!outerJoinedSubqueries.ContainsKey(cf.TableName))
                    {
                        string newFilter = CustomizeFilter(cf, filter);
                        outerJoinedSubqueries.Add(cf.TableName,
                            GetSelect(cf.TableSql,
                                cf.TableName,
                                null,
                                innerAgrupacion.ToString() +
                                (!string.IsNullOrEmpty(cf.GetAddedGroupFields()) ? "," + cf.GetAddedGroupFields() : string.Empty),
                                innerSrcJoinableFieldSql,
                                join.ToString(),
                                newFilter + (string.IsNullOrEmpty(cf.FilterSql) ? string.Empty : string.Format(" AND ({0})", cf.FilterSql))));
                        outerJoinedSubqueriesFields.Add(cf.TableName, cf); 
                    }
                    // Add the needed fields. We need to replace "FuncStats" with the table name
                    // Note this fieldname might be the asterisk (*) and of course also, that if it's *, then the result will be multi-field
                    string sqlQuery = outerJoinedSubqueries[cf.TableName];
                    if (cf.SelectFromTable)
                    {
                        // The column goes in right after the first "SELECT ", so each later field
                        // on the same table lands before the ones already inserted.
                        int insertPosition = sqlQuery.IndexOf("SELECT ") + 7; // 7 is the length of "SELECT " so we insert end of it
                        // Two formatting passes: the inner one builds a template such as "
                        // SUM({0}) as Campo, ", and the outer one puts SelectSql into {0}. The
                        // aggregate is used only when ApplySum is set and there is grouping.
                        string selectField = string.Format(string.Format(" {0} as {1}, ",
                            (cf.ApplySum && innerAgrupacion.Length > 0 ? cf.InnerAggregateFunction + "({0})" : "{0}"),
                            cf.FieldName), cf.SelectSql);
                        outerJoinedSubqueries[cf.TableName]=sqlQuery.Insert(insertPosition, selectField);
                        sqlQuery = outerJoinedSubqueries[cf.TableName];
                    }

                    // Also, the user specified thee keys and values into the ReplaceFields
                    foreach (object key in cf.ReplaceFields.Keys)
                    {
                        // ReplaceFields pairs are applied to the whole subquery text, including
                        // columns added earlier by other fields on the same table.
                        sqlQuery = sqlQuery.Replace(key as string, cf.ReplaceFields[key] as string);
                    }

                    // FuncStats inside the subquery becomes the table name here, before the final
                    // FuncStats→ViewName swap, so these references never pick up the view name.
                    outerJoinedSubqueries[cf.TableName] = sqlQuery.Replace("FuncStats", cf.TableName);
                } // eof if customFieldOuterJoin
            } // eof foreach
            // Now create the outer join expression
            string pivotVirtualCalculatedField = string.Empty;
            // For a date pivot, the subquery must also match the period column; the doubled braces
            // keep {0} for the table name, giving for example "{0}.Mes = FuncStats.Mes".
            if (!string.IsNullOrEmpty(statsConfig.PivotColumn) && 
                IsDateColumnSql(statsConfig.PivotColumn))
                pivotVirtualCalculatedField = string.Format("{{0}}.{1} = {0}.{1}", "FuncStats", statsConfig.PivotColumn);
            StringBuilder outerJoinExpression = new StringBuilder();
            foreach (string tableName in outerJoinedSubqueries.Keys)
            {
                string joinput = null;
                for(int j=0; j<statsConfig.Agrupacion.Count; j++)
                {
                    CalculatedField thefield = outerJoinedSubqueriesFields[tableName];
                    if (thefield.ValidViewFields.Count == 0 || thefield.ValidViewFields.Contains(statsConfig.Agrupacion[j].Split('|')[0]))
                    {
                        // Each allowed grouping position j adds a null-safe equality on lfld_{j+1}
                        // and fld_{j+1}, so groups whose key is NULL on both sides still join. An
                        // empty ValidViewFields allows every position.
                        joinput += string.Format("{1}( {{0}}.lfld_{2} = {0}.fld_{2} OR ({{0}}.lfld_{2} IS NULL AND {0}.fld_{2} IS NULL) )",
                            "FuncStats", (!string.IsNullOrEmpty(joinput) ? " AND " : " "), j + 1);
                    }
                }
                // string.Format puts tableName into every {0}, which names both the subquery alias
                // and its side of each condition.
                AddJoin(outerJoinExpression, "(" + outerJoinedSubqueries[tableName] + ")",
                        string.Format(joinput+ (!string.IsNullOrEmpty(joinput)?" AND ":" ")
                            + pivotVirtualCalculatedField,
                            tableName), tableName);

            }
            return outerJoinExpression.ToString();
        }

        /// <summary>
        /// This includes the new Calculated Fields that have JoinAfterGrouping set to true.
        /// </summary>
        private static string GetOuterJoin(StatsConfig statsConfig, string filter)
        {
            // Same dictionaries as in GetOuterJoinOriginal, but the grouping, select and join
            // fragments are rebuilt for each sum field, limited to that field's ValidViewFields.
            Dictionary<string, string> outerJoinedSubqueries = new Dictionary<string, string>();
            Dictionary<string, CalculatedField> outerJoinedSubqueriesFields = new Dictionary<string, CalculatedField>();

            StringBuilder innerAgrupacion;
            StringBuilder innerSelect;
            StringBuilder join;
            string pivotVirtualCalculatedField = string.Empty;
            if (!string.IsNullOrEmpty(statsConfig.PivotColumn) &&
                IsDateColumnSql(statsConfig.PivotColumn))
                pivotVirtualCalculatedField = string.Format("{{0}}.{1} = {0}.{1}", "FuncStats", statsConfig.PivotColumn);
            foreach (string sumField in statsConfig.SumFields)
            {
                // The builders are fresh for each sum field. Only the first field per table uses
                // them to build the subquery; for later fields they only decide, through
                // innerAgrupacion.Length, whether ApplySum wraps the column.
                innerAgrupacion = new StringBuilder();
                innerSelect = new StringBuilder();
                join = new StringBuilder();
                
                CalculatedField cf = statsConfig.GetCalculatedField(sumField);
                if (cf != null && cf.HasTable && cf.JoinAfterGrouping)
                {
                    // Entries outside ValidViewFields are skipped, but SetAgrupacion still
                    // advances its fld and jN counters for them, so lfld_N numbers and join
                    // aliases line up with the main query.
                    SetAgrupacion(statsConfig, innerAgrupacion, innerSelect, join, "FuncStats", cf); // only for the current CalculatedFieldItem
                    if (!outerJoinedSubqueries.ContainsKey(cf.TableName))
                    {
                        string newFilter = CustomizeFilter(cf, filter);
                        outerJoinedSubqueries.Add(cf.TableName,
                            GetSelect(cf.TableSql,
                                cf.TableName,
                                null,
                                innerAgrupacion.ToString() +
                                (!string.IsNullOrEmpty(cf.GetAddedGroupFields()) ? "," + cf.GetAddedGroupFields() : string.Empty),
                                innerSelect.ToString().Replace("fld_", "lfld_"),
                                join.ToString(),
                                newFilter + (string.IsNullOrEmpty(cf.FilterSql) ? string.Empty : string.Format(" AND ({0})", cf.FilterSql))));
                        outerJoinedSubqueriesFields.Add(cf.TableName, cf);
                    }
                    string sqlQuery = outerJoinedSubqueries[cf.TableName];
                    if (cf.SelectFromTable)
                    {
                        int insertPosition = sqlQuery.IndexOf("SELECT ") + 7; // 7 is the length of "SELECT " so we insert end of it
                        string selectField = string.Format(string.Format(" {0} as {1}, ",
                            (cf.ApplySum && innerAgrupacion.Length > 0 ? cf.InnerAggregateFunction + "({0})" : "{0}"),
                            cf.FieldName), cf.SelectSql);
                        outerJoinedSubqueries[cf.TableName] = sqlQuery.Insert(insertPosition, selectField);
                        sqlQuery = outerJoinedSubqueries[cf.TableName];
                    }

                    // Also, the user specified thee keys and values into the ReplaceFields
                    foreach (object key in cf.ReplaceFields.Keys)
                    {
                        sqlQuery = sqlQuery.Replace(key as string, cf.ReplaceFields[key] as string);
                    }

                    outerJoinedSubqueries[cf.TableName] = sqlQuery.Replace("FuncStats", cf.TableName);
                } // eof if customFieldOuterJoin
            } // eof foreach
            // Now create the outer join expression

            StringBuilder outerJoinExpression = new StringBuilder();
            foreach (string tableName in outerJoinedSubqueries.Keys)
            {
                string joinput = null;
                for (int j = 0; j < statsConfig.Agrupacion.Count; j++)
                {
                    CalculatedField thefield = outerJoinedSubqueriesFields[tableName];
                    // Positions follow the order of Agrupacion, and the numbering assumes that
                    // order; for example, a field limited to [IdPais] joins only on the position
                    // of the IdPais entry.
                    if (thefield.ValidViewFields.Count == 0 || thefield.ValidViewFields.Contains(statsConfig.Agrupacion[j].Split('|')[0]))
                    {
                        joinput += string.Format("{1}( {{0}}.lfld_{2} = {0}.fld_{2} OR ({{0}}.lfld_{2} IS NULL AND {0}.fld_{2} IS NULL) )",
                            "FuncStats", (!string.IsNullOrEmpty(joinput) ? " AND " : " "), j + 1);

                    }
                }
                // " AND " is put between the grouping conditions and the pivot condition only when
                // both are non-empty.
                AddJoin(outerJoinExpression, "(" + outerJoinedSubqueries[tableName] + ")",
                        string.Format(joinput + (!string.IsNullOrEmpty(joinput) && !string.IsNullOrEmpty(pivotVirtualCalculatedField) ? " AND " : " ")
                            +pivotVirtualCalculatedField,
                            tableName), tableName);

            }
            return outerJoinExpression.ToString();
        }
        /// <summary>
        /// Keeps only the "AND "-separated clauses of the filter that mention one of the field's
        /// ValidViewFields, found by plain substring search. For "A=1 AND B=2" with ValidViewFields
        /// [B], the first pass sees "A=1 " and drops it, and the second sees "B=2" and keeps it,
        /// returning "B=2". No clause matching returns null, which the caller's string
        /// concatenation treats as empty.
        /// </summary>
        private static string CustomizeFilter(CalculatedField field, string filter)
        {
            if (field.ValidViewFields.Count == 0)
                return filter;
            string result = null;
            int scanPos=0;
            // scopePos marks the end of the current clause; IndexOf returns -1 when no further
            // "AND " exists, and the loop then widens the scope to the end of the filter.
            int scopePos = filter.IndexOf("AND ", scanPos); // start of the expression
            do
            {
                if (scopePos < scanPos)
                    scopePos = filter.Length;
                foreach (string viewField in field.ValidViewFields)
                {
                    // IndexOf returns -1 on a miss, so comparing with scanPos tells whether the
                    // name occurs inside the current clause.
                    if (filter.IndexOf(viewField, scanPos, scopePos - scanPos) >= scanPos)
                    {
                        if (!string.IsNullOrEmpty(result))
                            result += " AND ";
                        result += filter.Substring(scanPos, scopePos - scanPos);
                        break;
                    }
                }
                if (scopePos > scanPos)
                {
                    // The next clause starts after the four characters of "AND "; when that passes
                    // the end of the text, scopePos stays put and the while condition ends the
                    // loop.
                    scanPos = scopePos + "AND ".Length;
                    if (scanPos < filter.Length)
                        scopePos = filter.IndexOf("AND ", scanPos);
                }
            } while(scopePos<filter.Length);
            return result;
        }
        /// <summary>
        /// Builds the main grouped subquery. For a table or view the source is just the alias;
        /// otherwise it is a function call such as "FuncStats(params)", which becomes
        /// ViewName(ParametrosConsulta) once the final replace runs.
        /// </summary>
        private static string GetInnerSelect(StatsConfig statsConfig, StringBuilder sumFields, StringBuilder innerAgrupacion, StringBuilder innerSelect, StringBuilder join, string filter)
        {
            string fSql = statsConfig.SourceIsTableOrView ? "FuncStats" :
                string.Format("{0}({1})", "FuncStats", statsConfig.ParametrosConsulta);

            string addedGroupByFromUdvCalcFields = null;
            // Extra group-by columns that calculated sum fields ask for are collected
            // comma-separated and appended to the inner GROUP BY.
            foreach(string sumField in statsConfig.SumFields)
            {
                CalculatedField field = statsConfig.GetCalculatedField(sumField);
                if(field!=null && field.AddedGroupFields.Count>0)
                {
                    if (!string.IsNullOrEmpty(addedGroupByFromUdvCalcFields))
                        addedGroupByFromUdvCalcFields += ",";
                    addedGroupByFromUdvCalcFields += field.GetAddedGroupFields();
                }
            }
            return GetSelect(fSql, "FuncStats", sumFields.ToString(),
                innerAgrupacion.ToString() + (string.IsNullOrEmpty(addedGroupByFromUdvCalcFields) ? string.Empty : ","+addedGroupByFromUdvCalcFields), // Added for grouping by special fields
                innerSelect.ToString(), join.ToString(), filter);
        }
        /// <summary>
        /// Lays out "SELECT select, sums FROM table alias joins WHERE filter". GROUP BY goes on its
        /// own line only when a grouping list is given, and the comma between select and sums
        /// appears only when sums exist. filter must not be null, since its Length is read.
        /// </summary>
        private static string GetSelect(string table, string tableName, string sumFields, string innerAgrupacion, string innerSelect, string join, string filter)
        {
            string sql = string.Format(@"
                    SELECT {0}{6}
                    {3}
                    FROM {4} {5}
                    {1}
                    {2}
                    ", innerSelect,
                join,
                filter.Length > 0 ? "WHERE " + filter : "",
                sumFields,
                table,
                tableName, !string.IsNullOrEmpty(sumFields)?",":string.Empty);
            if (!string.IsNullOrEmpty(innerAgrupacion))
                sql += string.Format("{0}GROUP BY {1}", Environment.NewLine, innerAgrupacion);
            return sql;
        }
        /// <summary>
        /// Rewrites a group-of-countries condition into a country-membership subquery.
        /// "(IdGrupoPais = 3)" becomes "(FuncStats.IdPais IN ( SELECT IdPais FROM GrupoPais INNER
        /// JOIN LineaGrupoPais ... WHERE GrupoPais.IdGrupoPais = 3))". The clause runs from the key
        /// up to the next ")", which the filter must contain.
        /// </summary>
        private static string SetFilter(StatsConfig statsConfig)
        {
            string result = statsConfig.Filter ?? string.Empty;
            int pos = result.IndexOf("IdGrupoPais");
            if (pos >= 0)
            {
                int pos2 = result.IndexOf(")", pos);
                string pais = result.Substring(pos, pos2 - pos);
                string idGrupoPais = pais.Replace("IdGrupoPais", "GrupoPais.IdGrupoPais");
                string newPais = string.Format("{0}.IdPais IN ( SELECT IdPais FROM GrupoPais INNER JOIN LineaGrupoPais ON LineaGrupoPais.IdGrupoPais = GrupoPais.IdGrupoPais WHERE {1})"
                    , "FuncStats", idGrupoPais);
                // Replace swaps every identical copy of that clause, not only the first one found.
                result = result.Replace(pais, newPais);
            }
            return result;
        }

        /// <summary>
        /// For each sum field, adds columns to datos (outer query) and, where needed, to sumFields
        /// (inner query). The output is an optional set of per-period pivot columns followed by one
        /// total column. Price fields (names containing "Precio") are computed as amount divided by
        /// units instead of summed.
        /// </summary>
        private static void SetField(StatsConfig statsConfig, StringBuilder datos, StringBuilder sumFields)
        {
            foreach (string sumField in statsConfig.SumFields)
            {
                bool isPriceField = sumField.IndexOf("Precio") >= 0;

                // A sum field ending in EXW or DDP reads from the amount column with the same
                // suffix; for example, "PrecioEXW" with ImporteField "Importe" uses "ImporteEXW".
                string uidField = statsConfig.ImporteField +
                     (sumField.EndsWith("EXW") || sumField.EndsWith("DDP") ? sumField.Substring(sumField.Length - 3) : string.Empty);

                // Do we have a pivot column?
                CalculatedField cfield = statsConfig.GetCalculatedField(sumField);
                if (!string.IsNullOrEmpty(statsConfig.PivotColumn) &&
                    IsDateColumnSql(statsConfig.PivotColumn))
                {
                    #region Add pivot columns
                    // One column per PivotRange value, named sum field + "_" + period. Mes 3 gives
                    // "_03"; MesAnyo and Semana YYYYNN give "_YYYY_NN"; Dia YYYYMMDD gives
                    // "_YYYY_MM_DD"; other date pivots keep only the first four digits. Substring
                    // therefore needs at least that many digits.
                    foreach (int pivot in statsConfig.PivotRange)
                    {
                        string colName = sumField + "_";
                        if (statsConfig.PivotColumn == "Mes")
                            colName += string.Format("{0:00}", pivot);
                        else
                            colName += pivot.ToString().Substring(0, 4) +
                                    (statsConfig.PivotColumn == "MesAnyo" ? "_" + pivot.ToString().Substring(4, 2) :
                                        statsConfig.PivotColumn == "Semana" ? "_" + pivot.ToString().Substring(4, 2) :
                                        statsConfig.PivotColumn == "Dia" ? "_" + pivot.ToString().Substring(4, 2) + "_" + pivot.ToString().Substring(6, 2) : string.Empty);
                        if (cfield != null)
                        {
                            if (string.IsNullOrEmpty(cfield.GridFormula))
                            {
                                // Rows from other periods add 0 under SUM and NULL under any other
                                // aggregate, since SQL aggregates ignore NULL.
                                AddToken(datos,
                                    string.Format("{0}{6}(CASE WHEN {1}.{4}={2} THEN {3} ELSE {7} END) AS '{5}'",
                                        Environment.NewLine, "FuncStats", pivot,
                                        cfield.FieldValue, statsConfig.PivotColumn, colName,
                                        cfield.OuterAggregateFunction ?? string.Empty
                                        , cfield.OuterAggregateFunction == "SUM" ? "0" : "NULL"), ",");
                            }
                            else
                            {
                                // Calculated fields that have a GridFormula get an empty NUMERIC
                                // column in SQL.
                                AddToken(datos, string.Format("{0}CAST(NULL AS NUMERIC) AS '{1}'", Environment.NewLine, colName), ",");
                            }
                        }
                        else if (!isPriceField)
                        {
                            AddToken(datos, string.Format("{5}SUM(CASE WHEN {0}.{3}={1} THEN {0}.{2} ELSE 0 END) AS '{4}'",
                                "FuncStats", pivot, sumField, statsConfig.PivotColumn, colName,
                                Environment.NewLine), ",");
                        }
                        else
                        {
                            // Per period, each inner row's amount/units ratio times the factor is
                            // summed, with rows of zero units skipped. The overall column at 495
                            // instead divides the summed amount by the summed units.
                            AddToken(datos, string.Format("{7}SUM(CASE WHEN {0}.{3}={1} AND {0}.{4} <> 0 THEN {0}.{6} / {0}.{4} * {8} ELSE 0 END) AS '{5}'",
                                "FuncStats", pivot, sumField, statsConfig.PivotColumn, statsConfig.UnidadesField,
                                colName,
                                uidField,
                                Environment.NewLine,
                                statsConfig.FactorConversionPrecio
                                ), ",");
                        }
                    }
                    #endregion
                }

                // The total column follows any pivot columns and is named after the calculated
                // field's FieldName or the sum field itself.
                if (cfield != null)
                {
                    if (string.IsNullOrEmpty(cfield.GridFormula))
                    {
                        // The outer aggregate applies only when SelectFromTable or ApplySum is
                        // set; otherwise the result is just "(value) as Name".
                        AddToken(datos,
                            string.Format("{0}{3}({1}) as {2}", Environment.NewLine,
                            cfield.FieldValue, cfield.FieldName, cfield.SelectFromTable || cfield.ApplySum?cfield.OuterAggregateFunction:string.Empty), ",");
                    }
                    else
                    {
                        AddToken(datos, string.Format("{0}CAST(NULL AS NUMERIC) as {1}", Environment.NewLine, cfield.FieldName), ",");
                    }
                    // A calculated field read from a table but not joined after grouping must have
                    // its column produced by the inner select. Fields joined after grouping get
                    // theirs from the GetOuterJoin subquery instead.
                    if (!cfield.JoinAfterGrouping && (cfield.SelectFromTable))
                    {
                        if (cfield.ApplySum)
                        {
                            AddToken(sumFields,
                                string.Format("{0}{3}({1}) as {2}", Environment.NewLine,
                                cfield.SelectSql, cfield.FieldName, cfield.InnerAggregateFunction), ",");
                        }
                        else
                        {
                            AddToken(sumFields,
                                string.Format("{0}{1} as {2}", Environment.NewLine,
                                cfield.SelectSql, cfield.FieldName), ",");
                        }
                    }
                }
                else if (!isPriceField)
                {
                    // Plain sums are summed twice: the inner query sums per group row, and the
                    // outer query sums those rows again.
                    AddToken(datos, string.Format("{0}SUM({1}.{2}) as {2}", Environment.NewLine, "FuncStats", sumField), ",");
                    AddToken(sumFields, string.Format("{0}SUM({1}.{2}) as {2}", Environment.NewLine, "FuncStats", sumField), ",");
                }
                else
                {
                    // Refers to UnidadesField and the amount column on the inner query's alias, so
                    // the inner select must output both, which happens when they are also listed
                    // as sum fields. The result is 0 when the units sum to zero.
                    AddToken(datos, string.Format(@"{0}CASE WHEN SUM({1}.{3}) = 0 THEN 0 ELSE ( SUM({1}.{4}) / SUM({1}.{3})) * {5} END AS '{2}'",
                        Environment.NewLine, "FuncStats", sumField, statsConfig.UnidadesField, uidField,
                        statsConfig.FactorConversionPrecio
                        ), ",");
                }
            }
        }

        /// <summary>
        /// Entry point for the main query: every Agrupacion entry is processed and both outer lists
        /// are filled.
        /// </summary>
        private static void SetAgrupacion(StatsConfig statsConfig, StringBuilder agrupacion, StringBuilder innerAgrupacion,
            StringBuilder innerSelect, StringBuilder outerSelect, StringBuilder join, string statsView)
        {
            SetAgrupacion(statsConfig, agrupacion, innerAgrupacion, innerSelect, outerSelect, join, statsView, null);
        }
        /// <summary>
        /// Entry point for a calculated field's subquery: only the entries its ValidViewFields
        /// allow are emitted, and no outer lists are built.
        /// </summary>
        private static void SetAgrupacion(StatsConfig statsConfig, StringBuilder innerAgrupacion, StringBuilder innerSelect, StringBuilder join, string statsView,
            CalculatedField theField)
        {
            SetAgrupacion(statsConfig, null, innerAgrupacion, innerSelect, null, join, statsView, theField);
        }
        /// <summary>
        /// fld counts visible grouping columns (fld_1, fld_2, …) and jn counts joins (j0, j1, …).
        /// Both advance even for skipped entries, so every call numbers the same entry alike.
        /// </summary>
        private static void SetAgrupacion(StatsConfig statsConfig, StringBuilder agrupacion, StringBuilder innerAgrupacion,
            StringBuilder innerSelect, StringBuilder outerSelect, StringBuilder join,
            string statsView, CalculatedField theField)
        {
            int fld = 0;
            int jn = 0;
            foreach (string item in statsConfig.Agrupacion)
            {
                // plSortField = primera columna para ordenar, plViewField = columna a mostrar
                string[] plItem = item.Split('|');
                string field=plItem[0];
                bool processField = theField==null || theField.ValidViewFields.Count==0 || theField.ValidViewFields.Contains(field);
                string sortField = plItem.Length > 1 ? plItem[1] : field;
                string viewField = plItem.Length > 2 ? plItem[2] : sortField;
                bool hidden = plItem.Length > 3 ? plItem[3] == "h" : false;

                CalculatedField cfield = statsConfig.GetCalculatedField(field);
                // A non-null table means the grouping field is treated as a foreign key whose
                // display column may need a join.
                Tabla t = AltrixContext.Current.Repository.GetTableFromPrimaryKey(field);
                string mainSql = string.Format("{0}.[{1}]",statsView, sortField);

                if (t != null) // Foreign key
                {
                    string theTable = statsView;
                    // A join is added only when the sort column differs from the key. For example,
                    // "IdX|Nombre" adds "LEFT JOIN <table> j0 ON j0.<pk> = FuncStats.IdX" and
                    // groups by j0.Nombre; when sortField equals the key, the column is read
                    // straight from the main alias.
                    if (!string.IsNullOrEmpty(sortField) && sortField != field)
                    {
                        if (processField)
                        {
                            theTable = string.Format("j{0}", jn);
                            AddJoin(join, t, field, jn);
                        }
                        jn++;
                    }
                    if (processField)
                    {
                        CalculatedField cfieldSort = statsConfig.GetCalculatedField(sortField);
                        // A sort column that is itself a calculated field uses its SelectSql. If
                        // that expression is table-qualified, the table name is swapped for the
                        // join alias instead of being prefixed.
                        string campo = cfieldSort != null && !string.IsNullOrEmpty(cfieldSort.SelectSql) ? cfieldSort.SelectSql : sortField;
                        string dbSortField = QueryService.GetAllowedSQLName(!string.IsNullOrEmpty(campo) ? campo:field); 
                        if (dbSortField.IndexOf(".") < 0)
                        {
                            mainSql = string.Format("{0}.{1}", theTable, dbSortField);
                        }
                        else
                        {
                            mainSql = dbSortField.Replace(t.Nombre,theTable);
                        }
                    }
                }
                else if (cfield != null && cfield.HasTable)
                {
                    if (processField)
                    {
                        AddJoin(join, cfield, jn);
                        // The shared Filter is rewritten in place to point at the join alias,
                        // which is why GetStatisticsInfo calls SetFilter only after this method.
                        if (statsConfig.Filter != null)
                            statsConfig.Filter = statsConfig.Filter.Replace(cfield.TableName, "j" + jn.ToString());
                    }
                    jn++;
                }

                // && binds tighter than ||, so an entry is grouped when it is visible, or when it
                // is the pivot column and the pivot is not a date grouping; PivotResult needs that
                // hidden pivot column in the data.
                if (!hidden || sortField == statsConfig.PivotColumn && !IsDateColumnSql(statsConfig.PivotColumn))
                {
                    if (processField)
                    {
                        // Date groupings such as Mes or Semana become expressions over FechaColumn
                        // instead of plain columns.
                        string groupByValue = IsDateColumnSql(field) ?
                            GetDateColumnSql(field, statsConfig.FechaColumn) : mainSql;

                        AddToken(innerAgrupacion, cfield != null ? cfield.GroupByValue : groupByValue, ",");
                        AddToken(innerSelect, string.Format("{0} as fld_{1}", cfield != null ? cfield.SelectSql : groupByValue, fld + 1), ",");

                        if (agrupacion != null)
                            AddToken(agrupacion, string.Format("fld_{0}", fld + 1), ",");
                        // Only entries with a non-empty sortField appear as named output columns,
                        // though they still count toward fld_N.
                        if (outerSelect != null && !string.IsNullOrEmpty(sortField))
                            AddToken(outerSelect, string.Format("fld_{0} as [{1}]", fld + 1, viewField), ",");
                    }
                    fld++;
                }
            }
            // For a date pivot, the period expression is selected under the pivot's own name and
            // grouped on, so SetField's "CASE WHEN FuncStats.<pivot> = n" can read it from the
            // inner query.
            if (!string.IsNullOrEmpty(statsConfig.PivotColumn) &&
                    IsDateColumnSql(statsConfig.PivotColumn))
            {
                string groupSql = GetDateColumnSql(statsConfig.PivotColumn, statsConfig.FechaColumn);
                AddToken(innerSelect, groupSql +
                    " as " + statsConfig.PivotColumn, ",");
                AddToken(innerAgrupacion, groupSql, ",");
            }
        }

        private static CalculatedField GetCalculatedFieldFromGroupedField(StatsConfig statsConfig, string item)
        {
            // Looks the calculated field up by the key part of an Agrupacion entry, ignoring the
            // sort, view and hidden parts.
            return statsConfig.GetCalculatedField(item.Split('|')[0]);
        }

        /// <summary>
        /// Maps a date grouping name to a SQL expression over usedDateColumn, and returns
        /// usedDateColumn unchanged for any other name. MesAnyo gives an int YYYYMM, Semana an int
        /// of year plus the two-digit ISO week, and Dia a bigint in style 112 (yyyymmdd), matching
        /// the digit positions SetField splits on.
        /// </summary>
        private static string GetDateColumnSql(string dateColumn, string usedDateColumn)
        {
            string result = usedDateColumn;
            if (dateColumn == "Mes")
                result = string.Format("cast(REPLACE(STR(MONTH({1}),2),' ','0') as int)",
                    "FuncStats", usedDateColumn);
            else if (dateColumn == "MesAnyo")
                result = string.Format("cast(cast(YEAR({0}.{1}) as nvarchar(4))+REPLACE(STR(MONTH({1}),2),' ','0') as int)",
                    "FuncStats", usedDateColumn);
            else if (dateColumn == "EjercicioFiscal")
                result = string.Format("dbo.GetTaxYear({0}.{1})",
                    "FuncStats", usedDateColumn);
            else if (dateColumn == "EjercicioNatural")
                result = string.Format("YEAR({0}.{1})",
                    "FuncStats", usedDateColumn);
            else if (dateColumn == "Semana")
                result = string.Format("cast(cast(YEAR({0}.{1}) as nvarchar(4)) + replicate('0', 2-len(datepart(ISO_week, {0}.{1})))+cast(datepart(ISO_week, {0}.{1}) as nvarchar(2)) as int)",
                    "FuncStats", usedDateColumn);
            else if (dateColumn == "Dia")
                result = string.Format("cast(convert(nvarchar(8), {0}.{1}, 112) as bigint)",
                    "FuncStats", usedDateColumn);
            return result;
        }

        public static bool IsDateColumnSql(string dataColumn)
        {
            // Comparison is exact and case-sensitive, and null returns false.
            return dataColumn == "Mes" || dataColumn == "MesAnyo" || dataColumn == "EjercicioFiscal" || dataColumn == "EjercicioNatural" ||
                dataColumn == "Semana" || dataColumn=="Dia";
        }
        /// <summary>
        /// The calculated field's JoinCondition is rewritten to use the jN alias in place of its
        /// table name.
        /// </summary>
        private static void AddJoin(StringBuilder join, CalculatedField cfield, int joinNumber)
        {
            string joinTable = "j" + joinNumber.ToString();
            AddJoin(join,cfield.TableSql, cfield.JoinCondition.Replace(cfield.TableName, joinTable), joinTable);
        }
        private static void AddJoin(StringBuilder join, Tabla table, string fkField, int joinNumber)
        {
            // Joins on the first column of the table's primary key.
            AddJoin(join, table.Tabla, table.GetPrimaryKey().LineaIndiceCollection[0].Campo, fkField, joinNumber);
        }
        private static void AddJoin(StringBuilder join, string tabla, string pkField, string fkField, int joinNumber)
        {
            AddJoin(join, tabla, pkField, fkField,"FuncStats","j" + joinNumber.ToString());
        }
        private static void AddJoin(StringBuilder join, string tabla, string pkField, string fkField, 
            string mainTable, string joinTable)
        {
            // The condition reads "joinTable.pk = mainTable.fk".
            AddJoin(join, tabla, string.Format("{3}.{0} = {2}.{1}", pkField, fkField, mainTable, joinTable), joinTable);
        }
        private static void AddJoin(StringBuilder join, string tabla, string onCondition, int joinNumber)
        {
            AddJoin(join, tabla, onCondition, "j" + joinNumber.ToString());
        }
        private static void AddJoin(StringBuilder join, string tabla, string onCondition, string joinTable)
        {
            // Every join is a LEFT JOIN, so main rows without a match are kept with NULL grouping
            // values. The table name passes through GetAllowedSQLName.
            join.AppendFormat(" {0}LEFT JOIN {1} {2}{0}ON {3}", Environment.NewLine,
                QueryService.GetAllowedSQLName(tabla), joinTable, onCondition);
        }

        internal static void AddToken(StringBuilder sb, string token, string delimiter)
        {
            // The delimiter goes only between tokens: "a" then "b" with "," gives "a , b".
            if (sb.Length > 0)
                sb.AppendFormat(" {0} ", delimiter);
            sb.Append(token);
        }

        /// <summary>
        /// Returns every fiscal year from the one containing desde to the one containing hasta.
        /// Calendar years are used when EjercicioFiscalService finds none; for example, fiscal
        /// years N and N+2 give [N, N+1, N+2].
        /// </summary>
        public static int[] TaxYearRange(DateTime desde, DateTime hasta)
        {
            List<int> result = new List<int>();
            DateTime startDate=desde;
            DateTime endDate=hasta;
            int startTaxYear=startDate.Year;
            int endTaxYear=endDate.Year;
            TList<EjercicioFiscal> year = EjercicioFiscalService.Instance.GetByDate(startDate);
            if(year.Count>0)
                startTaxYear = year[0].EjercicioFiscal;
            year = EjercicioFiscalService.Instance.GetByDate(endDate);
            if(year.Count>0)
                endTaxYear = year[0].EjercicioFiscal;
            // Now build an array from start to end year
            do
            {
                result.Add(startTaxYear);
                startTaxYear++;
            } while (startTaxYear <= endTaxYear);
            return result.ToArray();
        }

        private static string ReplacePattern(string source, string newString, string pattern)
        {
            StringBuilder sb = new StringBuilder(source);
            ReplacePattern(sb, newString, pattern);
            return sb.ToString();
        }

        private static void ReplacePattern(StringBuilder source, string newString, string pattern)
        {
            // Matching ignores case. Matches are replaced from last to first, so removing and
            // inserting text never shifts the indexes of matches not yet handled.
            System.Text.RegularExpressions.Regex pat = new System.Text.RegularExpressions.Regex(pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            System.Text.RegularExpressions.MatchCollection ocur = pat.Matches(source.ToString());
            for (int i = ocur.Count - 1; i >= 0; i--)
            {
                source.Remove(ocur[i].Index, ocur[i].Length);
                source.Insert(ocur[i].Index, newString);
            }
        }

        private static void ReplaceString(StringBuilder source, string oldString, string newString, string pattern)
        {
            System.Text.RegularExpressions.Regex pat = new System.Text.RegularExpressions.Regex(pattern);
            System.Text.RegularExpressions.MatchCollection ocur = pat.Matches(source.ToString());
            for (int i = ocur.Count - 1; i >= 0; i--)
            {
                // Only occurrences of oldString inside each match span are replaced, working
                // backwards for the same index reason.
                source.Replace(oldString, newString, ocur[i].Index, ocur[i].Length);
            }
        }

        private static string RemoveString(string source, string pattern)
        {
            StringBuilder sb = new StringBuilder(source);
            // Removes each match of the fixed expression: a SUM over a name containing "Planning",
            // aliased to a name containing "Planning", with an optional comma and a trailing
            // carriage return. Matches come from the untouched source string and are removed from
            // the copy back to front.
            System.Text.RegularExpressions.Regex pat = new System.Text.RegularExpressions.Regex(@"SUM\(\w*.?\w*Planning\w*\)\w* as \w*Planning\w* ?,? ?\r",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            System.Text.RegularExpressions.MatchCollection ocur = pat.Matches(source);
            for (int i = ocur.Count - 1; i >= 0; i--)
            {
                sb.Remove(ocur[i].Index, ocur[i].Length);
            }
            return sb.ToString();
        }
    }
}
