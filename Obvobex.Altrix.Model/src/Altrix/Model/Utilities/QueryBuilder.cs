/*
 * Inserts a SQL filter into a query text and then fills in @ parameters. When the query holds
 * "--!where" marker comments, each marker is replaced by a form of the filter chosen by its
 * suffix. Without markers, the filter is spliced in as a WHERE or AND clause before a final GROUP
 * BY or ORDER BY. Parameters are then replaced with the given filter items' values or, when none
 * are given, with null.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Obvobex.Altrix.Model.Properties;

namespace Obvobex.Altrix.Model.Utilities
{
    public class QueryBuilder
    {
        /// <summary>
        /// Column names looked for in the filter by the --!whereandwarehouse,
        /// --!whereandnowarehouse and --!whereandnofecha markers.
        /// </summary>
        private const string SYS_WHAREHOUSE_CODE = "IdSysAlmacen";
        private const string SYS_FECHA = "FechaMovimiento";

        private static string ReplaceIgnoreCase(string text, string marker, string value)
        {
            // The marker is escaped so it matches literally, and every occurrence is replaced. The
            // value is returned from an evaluator, so a $ in it is inserted as is rather than read
            // as a group reference.
            return Regex.Replace(text, Regex.Escape(marker), m => value, RegexOptions.IgnoreCase);
        }

        public static string BuildQuery(string query, string filter)
        {
            return BuildQuery(query, filter, null);
        }

        public static string BuildQuery(string query, string filter, Dictionary<string, IFilterItem> parameters)
        {
            string ret;
            string aux = query;
            // A null query gives an empty string. An empty filter leaves the query unchanged, but
            // its parameters are still processed below.
            if (query == null)
                return string.Empty;
            if (!string.IsNullOrEmpty(filter))
            {
                // A --!nowhere marker anywhere in the query drops the filter entirely.
                if (query.IndexOf("--!nowhere", StringComparison.CurrentCultureIgnoreCase) >= 0)
                    ret = query;
                else
                {
                    int index = aux.IndexOf("--!where", StringComparison.CurrentCultureIgnoreCase);
                    if (index >= 0)
                    {
                        //
                        // Si encontramos --!where en la query, realizamos el reemplazo correspondiente.
                        //
                        do
                        {


                            // Longer markers are tested first because all of them begin with
                            // --!where. Replacing a shorter one first would rewrite the start of a
                            // longer marker and leave its suffix in the SQL. Each pass handles one
                            // marker kind until no --!where text remains.
                            if (aux.IndexOf("--!whereandwarehouse", StringComparison.CurrentCultureIgnoreCase) >= 0)
                            {
                                if (filter.IndexOf(SYS_WHAREHOUSE_CODE, StringComparison.CurrentCultureIgnoreCase) >= 0)
                                {
                                    // The filter is split on the literal, case-sensitive text AND.
                                    // For example, "m.IdSysAlmacen = 3 AND m.Code = 1" becomes "
                                    // WHERE a.IdSysAlmacen = 3 ", and without such a condition the
                                    // marker is simply removed.
                                    string[] filterearray = filter.Split(new string[] { "AND" }, StringSplitOptions.None);
                                    List<string> filtrearray = new List<string>();
                                    //Creamos la lista de filtrado que solo contiene el filtro de almacen.
                                    foreach (string tmp in filterearray)
                                    {
                                        if (tmp.IndexOf(SYS_WHAREHOUSE_CODE, StringComparison.CurrentCultureIgnoreCase) >= 0)
                                        {
                                            //Solamente nos quedamos con el filtro del almacén; lo cambiamos por 'a'.
                                            filtrearray.Add(tmp);
                                        }
                                    }
                                    string filtr = string.Join("AND", filtrearray.ToArray());
                                    filtr = filtr.Replace("m.", "a.");
                                    ret = ReplaceIgnoreCase(query, "--!whereandwarehouse", " WHERE " + filtr);
                                    
                                }else ret = ReplaceIgnoreCase(query, "--!whereandwarehouse", "");

                            }
                            else if (aux.IndexOf("--!whereandnowarehouse", StringComparison.CurrentCultureIgnoreCase) >= 0)
                            {
                                if (filter.IndexOf(SYS_WHAREHOUSE_CODE, StringComparison.CurrentCultureIgnoreCase) >= 0)
                                {
                                    // Conditions naming IdSysAlmacen are dropped and the rest are
                                    // appended after AND. When nothing remains the marker is
                                    // removed, and a filter without that column is appended whole.
                                    string[] filterearray = filter.Split(new string[] { "AND" }, StringSplitOptions.None);
                                    List<string> filtrearray = new List<string>();
                                    //Creamos la lista de filtrado que no sea el de almacen para meterlo en la lista de filtrado de catalogo.
                                    foreach (string tmp in filterearray)
                                    {
                                        if (tmp.IndexOf(SYS_WHAREHOUSE_CODE, StringComparison.CurrentCultureIgnoreCase) < 0)
                                        {
                                            filtrearray.Add(tmp);
                                        }
                                    }
                                    string filtr = string.Join("AND", filtrearray.ToArray());
                                    ret = ReplaceIgnoreCase(query, "--!whereandnowarehouse", filtrearray.Count > 0 ? " AND " + filtr : "");

                                }
                                else ret = ReplaceIgnoreCase(query, "--!whereandnowarehouse", " AND " + filter);
                                
                            }                           
                            else if (aux.IndexOf("--!whereandnofecha", StringComparison.CurrentCultureIgnoreCase) >= 0)
                            {
                                if (filter.IndexOf(SYS_FECHA, StringComparison.CurrentCultureIgnoreCase) >= 0)
                                {
                                    // Works like the previous marker but for FechaMovimiento,
                                    // rejoining the remaining conditions with a spaced " AND ".
                                    string[] filterearray = filter.Split(new string[] { "AND" }, StringSplitOptions.None);
                                    List<string> filtrearray = new List<string>();
                                    //Creamos la lista de filtrado que no sea el de fecha para meterlo en la lista de filtrado de catalogo.
                                    foreach (string tmp in filterearray)
                                    {
                                        if (tmp.IndexOf(SYS_FECHA, StringComparison.CurrentCultureIgnoreCase) < 0)
                                        {
                                            filtrearray.Add(tmp);
                                        }
                                    }
                                    string filtr = string.Join(" AND ", filtrearray.ToArray());
                                    ret = ReplaceIgnoreCase(query, "--!whereandnofecha", " AND " + filtr);
                                }
                                else ret = ReplaceIgnoreCase(query, "--!whereandnofecha", " AND " + filter);
                            }                                  
                            else if (query.IndexOf("--!whereand", StringComparison.CurrentCultureIgnoreCase) > 0)
                                ret = ReplaceIgnoreCase(query, "--!whereand", " AND " + filter);
                            else if (query.IndexOf("--!whereor", StringComparison.CurrentCultureIgnoreCase) > 0)
                                ret = ReplaceIgnoreCase(query, "--!whereor", " OR " + filter);
                            else
                                ret = ReplaceIgnoreCase(query, "--!where", "   where " + filter);
                             

                            // The result becomes the new query, so the next pass searches the
                            // already rewritten text.
                            query = ret;
                            aux = query;
                            index = aux.IndexOf("--!where", StringComparison.CurrentCultureIgnoreCase);
                        } while (index >= 0);
                    }
                    else
                    {   
                        //Añado where de la query
                        ret = query.Replace(Environment.NewLine, " ").Replace('\t', ' ');

                        // Line breaks and tabs were turned into spaces, so these space-delimited
                        // searches also find keywords at line starts. The filter goes before the
                        // last GROUP BY, or failing that the last ORDER BY.
                        int i = ret.LastIndexOf(" GROUP BY ", StringComparison.CurrentCultureIgnoreCase);
                        if (i < 0)
                            i = ret.LastIndexOf(" ORDER BY ", StringComparison.CurrentCultureIgnoreCase);

                        int j = ret.LastIndexOf(" FROM ", StringComparison.CurrentCultureIgnoreCase);


                        // WHERE is searched only after the last FROM, so a WHERE before it does
                        // not count.
                        index = ret.IndexOf(" WHERE ", Math.Max(j, 0), StringComparison.CurrentCultureIgnoreCase);

                        // Example: "SELECT * FROM T ORDER BY A" with filter "X = 1" has no WHERE
                        // and becomes "SELECT * FROM T WHERE X = 1  ORDER BY A". With a WHERE
                        // present, the filter is added as AND ( X = 1 ).
                        if (i < 0 && index < 0)
                            ret = ret + " WHERE " + filter;
                        else if (i >= 0 && index < 0)
                            ret = ret.Substring(0, i) + " WHERE " + filter + " " + ret.Substring(i);
                        else if (i < 0 && index >= 0)
                            ret = ret + " AND ( " + filter + " )";                            
                        else
                            ret = ret.Substring(0, i) + " AND ( " + filter + ") " + ret.Substring(i);
                    }

                }
            }
            else
                ret = query;


            if (ret.IndexOf("@") >= 0)
            {
                if (parameters != null)
                {
                    // Query con parámetros, los cuales debemos reemplazar.
                    foreach (KeyValuePair<string, IFilterItem> pair in parameters)
                    {
                        // @name2 is replaced first because @name is its prefix; in the reverse
                        // order @Date2 would become the FromValue followed by 2. Only FieldName is
                        // used, not the dictionary key.
                        ret = ret.Replace("@" + pair.Value.FieldName + "2", pair.Value.ToValue);
                        ret = ret.Replace("@" + pair.Value.FieldName, pair.Value.FromValue);
                    }
                }
                else
                {
                    // Query con parámetros, pero no los pasan.                    
                    string p1 = @"\b_[A-Z0-9]*\b"; // find something which starts with @ as a word (either at beginning of string or perceded by a whitespace)
                    // Matching runs on a copy with @ turned into _, which keeps the length, so
                    // match positions apply to ret directly. IgnoreCase lets [A-Z] match lowercase
                    // letters.
                    Regex re1 = new Regex(p1, RegexOptions.IgnoreCase);
                    Match mt;
                    // Each pass handles the first remaining placeholder and then rematches. A
                    // placeholder right after a quote is deleted and any other becomes null, e.g.
                    // "F >= @From AND N = '@Name'" gives "F >= null AND N = ''".
                    while ((mt = re1.Match(ret.Replace("@", "_"))).Success)
                    {
                        // Reemplazamos esta situación
                        if (mt.Index > 0 && ret[mt.Index - 1] == '\'')
                            ret = ret.Substring(0, mt.Index) + ret.Substring(mt.Index + mt.Length);
                        else
                            ret = ret.Substring(0, mt.Index) + "null" + ret.Substring(mt.Index + mt.Length);

                    }
                }
            }

            return ret;
        }
    }
}
