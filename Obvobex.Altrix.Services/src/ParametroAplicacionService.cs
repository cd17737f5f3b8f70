/*
 * Looks up application parameters by NombreParametro. Each method first runs a raw query for the
 * matching IdParametroAplicacion values, with single quotes doubled by EscapeSqlLiteral. It then
 * loads each entity through the inherited GetByIdParametroAplicacion, so values always come from
 * the provider and not from the query. Callers reach the service through the lazily created
 * Instance.
 */
using Obvobex.Altrix.Services.Utilities;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// This class is the 'Service' class for the 'ParametroAplicacion' Aggregate.
	/// </summary>	
	[CLSCompliant(true)] 
	public class ParametroAplicacionService : ParametroAplicacionServiceBase
	{
        private static ParametroAplicacionService instance;

        /// <summary>
        /// Recupera los valores de <c>ParametroAplicacion</c> por su <c>NombreParametro</c>
        /// </summary>
        public string[] GetValueByNombreParametro(string nombreParametro)
        {

            DataSet query = null;
            // Several rows may share a name, so every matching id is fetched. The values are read
            // later, one entity at a time.
            query = QueryService.ExecuteQuery(string.Format(@"SELECT IdParametroAplicacion
                                                                                            FROM ParametroAplicacion 
                                                                                            WHERE NombreParametro = '{0}'", EscapeSqlLiteral(nombreParametro)));

            DataSet ds = query;

            // When there is no table or no matching row, the method returns null rather than an
            // empty array.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return null;
            // The array length always equals the row count. Slots are filled in order, but only
            // for rows whose id parses and resolves to an entity, so any slots left unfilled at
            // the end stay null.
            string[] arrayValores = new string[ds.Tables[0].Rows.Count];
            int index = 0;

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ParametroAplicacion item = null;
                long idParametroAplicacion;
                if (long.TryParse(dr["IdParametroAplicacion"].ToString(), out idParametroAplicacion))
                    item = GetByIdParametroAplicacion(idParametroAplicacion);
                if (item != null)
                {
                    // A stored null value becomes an empty string, so a filled slot is never null.
                    if (item.ValorParametro == null)
                        arrayValores[index] = string.Empty;
                    else
                        arrayValores[index] = item.ValorParametro;
                    index++;
                }
            }

            return arrayValores;
        }

        /// <summary>
        /// Recupera <c>ParametroAplicacion</c> por su <c>NombreParametro</c>
        /// </summary>
        /// <param name="nombreParametro">NombreParametro del ParametroAplicacion a buscar</param>
        public ParametroAplicacion GetByNombreParametro(string nombreParametro)
        {
            DataSet query = null;
            query = QueryService.ExecuteQuery("SELECT IdParametroAplicacion FROM ParametroAplicacion WHERE NombreParametro = '" + EscapeSqlLiteral(nombreParametro) + "'");
            DataSet ds = query;

            // Zero matches and more than one match both return null, so a name stored twice cannot
            // be read through this method.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows.Count > 1) return null;

            ParametroAplicacion item = null;
            long idParametroAplicacion;
            if (long.TryParse(ds.Tables[0].Rows[0]["IdParametroAplicacion"].ToString(), out idParametroAplicacion))
                item = GetByIdParametroAplicacion(idParametroAplicacion);
            return item;
        }

        public List<ParametroAplicacion> GetStartingByName(string startingName)
        {
            List<ParametroAplicacion> lItems = new List<ParametroAplicacion>();
            ParametroAplicacion item = null;

            DataSet query = null;
            // Only single quotes are escaped, so % or _ inside startingName still act as LIKE
            // wildcards. For example, "TIME" matches TIMEGENERARECETA.
            query = QueryService.ExecuteQuery("SELECT IdParametroAplicacion FROM ParametroAplicacion WHERE NombreParametro LIKE '" + EscapeSqlLiteral(startingName) + "%'");
            DataSet ds = query;

            // When nothing matches, the method returns null rather than an empty list.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return null;

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                long idParametroAplicacion;
                if (long.TryParse(dr["IdParametroAplicacion"].ToString(), out idParametroAplicacion))
                {
                    item = GetByIdParametroAplicacion(idParametroAplicacion);
                    // A null result from GetByIdParametroAplicacion is still added, so the list
                    // can hold null entries.
                    lItems.Add(item);
                }
            }

            return lItems;
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubling each single quote keeps the value inside the SQL string literal, so a'b
            // becomes a''b. A null value is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Return an instance of the service.
        /// </summary>
        public static ParametroAplicacionService Instance
        {
            get
            {
                if (instance == null)
                    instance = new ParametroAplicacionService();

                return instance;
            }
        }
	}
}
