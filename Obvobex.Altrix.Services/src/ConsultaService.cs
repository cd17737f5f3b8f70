/*
 * Runs stored Consulta definitions as SQL and returns the results as a DataSet. Each Execute or
 * ExecuteWithParameters overload loads the definition by id, builds the final SQL text, and picks
 * either the default connection or a registered server. After the query runs, CreateRelations
 * reads the definition's Relaciones string to rename the result tables and link them with
 * DataRelations. Instance hands out one shared, lazily created ConsultaService.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Core.Services;
using System.Data;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Provee los servicios para la entidad <see cref="Consulta"/>
	/// </summary>
	[CLSCompliant(true)]
	public class ConsultaService : ConsultaServiceBase
	{
		public ConsultaService() : base()
		{
		}

		public DataSet Execute(int idConsulta)
		{
			return Execute(idConsulta, null);
		}

		/// <summary>
		/// An unknown id makes GetByIdConsulta return null, and the main overload then returns null
		/// instead of a DataSet.
		/// </summary>
		public DataSet Execute(int idConsulta, string filter)
		{
			return Execute(GetByIdConsulta(idConsulta), filter);
		}

        public DataSet Execute(Consulta consulta)
        {
            return Execute(consulta, null);
        }

		/// <summary>
		/// Returns null when consulta is null. Otherwise it adds the optional user filter with
		/// QueryBuilder, runs the SQL, and adds relations when Relaciones is not empty.
		/// </summary>
		public DataSet Execute(Consulta consulta, string filter)
		{
			if (consulta != null)
			{
                //ejecutar la consulta
                string querySql = QueryBuilder.BuildQuery(consulta.QuerySql, filter);
			    // Only TipoConsulta 1 selects StoredProcedure; every other value, such as 0 or 2,
			    // runs the text as plain SQL.
			    CommandType commandType = consulta.TipoConsulta == 1 ?
			                              CommandType.StoredProcedure : CommandType.Text;

			    DataSet ds = null;

			    // With a server id, the SQL goes to that server's connection string through
			    // ExecuteOnServer, which gets no command type. commandType is used only by
			    // ExecuteQuery on the default connection.
			    if (consulta.IdRegistroServidor.HasValue)
                {
                    var connectionString = RegistroServidorService.Instance.GetConnectionString(
                        consulta.IdRegistroServidor.Value);
                    ds = QueryService.ExecuteOnServer(connectionString, querySql);
                }
			    else
			    {
                    ds = QueryService.ExecuteQuery(commandType, querySql);
                }

                //crear relaciones entre las tablas, si estas existen
			    if (!string.IsNullOrEmpty(consulta.Relaciones))
			    {
			        CreateRelations(ds, consulta.Relaciones);
			    }

                return ds;
			}

		    return null;
		}

		public DataSet ExecuteWithParameters(int idConsulta, params object[] parameters)
		{
			return ExecuteWithParameters(idConsulta, null, parameters);
		}

        public DataSet ExecuteWithParameters(int idConsulta, string filter, params object[] parameters)
		{
			Consulta consulta = GetByIdConsulta(idConsulta);

			if (consulta != null)
			{
				string querySql = consulta.QuerySql;

                if (parameters != null)
                {
                    // Positional placeholders are filled before the filter is appended, so braces
                    // in the filter are never read as format items. For example, "SELECT * FROM T
                    // WHERE Id = {0}" with 5 becomes "SELECT * FROM T WHERE Id = 5".
                    querySql = string.Format(querySql, parameters);
                }

			    //concatenar el filtro de usuario, si existe
                querySql = QueryBuilder.BuildQuery(querySql, filter);

			    CommandType commandType = consulta.TipoConsulta == 1
			                                  ? CommandType.StoredProcedure
			                                  : CommandType.Text;

			    DataSet ds = null;

			    if (consulta.IdRegistroServidor.HasValue)
			    {
			        var connectionString =
			            RegistroServidorService.Instance.GetConnectionString(consulta.IdRegistroServidor.Value);
			        ds = QueryService.ExecuteOnServer(connectionString, querySql);
			    }
			    else
			    {
			        ds = QueryService.ExecuteQuery(commandType, querySql);
			    }

                //crear relaciones entre las tablas, si estas existen
			    if (!string.IsNullOrEmpty(consulta.Relaciones))
			    {
			        CreateRelations(ds, consulta.Relaciones);
			    }

			    return ds;
			}

			return null;
		}

		/// <summary>
		/// Relaciones is a list of entries separated by '|'. If the first entry has no '=', the
		/// leading entries are names for the result tables in order. Each later entry defines one
		/// relation as pairs "parentTable.column=childTable.column", joined by ';' when the key has
		/// several columns. Example: "Padre|Hijo|0.Id=1.IdPadre" with two tables names them Padre
		/// and Hijo, then relates Padre.Id to Hijo.IdPadre.
		/// </summary>
		private void CreateRelations(DataSet ds, string relaciones)
		{	
			//extraer las relaciones, la definicion de las relaciones es un poco enredada
			//pero nos permite asignar uno o varios nombres de tablas al mismo tiempo
			string[] sRelaciones = relaciones.Split('|');

			if (sRelaciones.Length == 0) return;

		    int i = 0;

			//cambiar el nombre a las tablas
			if (sRelaciones[0].IndexOf("=") < 0)
			{
				// One name is used per result table, so i ends equal to ds.Tables.Count. That
				// marks where the relation entries start; when no names are given, i stays 0.
				for (i = 0; i < ds.Tables.Count; i++)
				{
					ds.Tables[i].TableName = sRelaciones[i];
				}
			}
			
			if (i < sRelaciones.Length)
			{
				// Turning off constraints lets the relation be added even when the rows already
				// loaded do not satisfy it.
				ds.EnforceConstraints = false;

				List<DataColumn> columnasTablaPadre = new List<DataColumn>();
				List<DataColumn> columnasTablaHija = new List<DataColumn>();

				for (; i < sRelaciones.Length; i++)
				{
					string[] parts = sRelaciones[i].Split(';');
					// The two lists are reused for each relation. ToArray copies them before the
					// next Clear.
					columnasTablaPadre.Clear();
					columnasTablaHija.Clear();

					foreach (string vk in parts)
					{
						// Table positions are numeric indexes into ds.Tables, and column names are
						// looked up by name in that table.
						string[] keys = vk.Split('=');

						string[] parentKeys = keys[0].Split('.');	//0 = indice tabla, 1 = nombre columna
						string[] childKeys = keys[1].Split('.');	//0 = indice tabla, 1 = nombre columna

						int parentTableIndex = Convert.ToInt32(parentKeys[0]);
						int childTableIndex = Convert.ToInt32(childKeys[0]);

						columnasTablaPadre.Add(ds.Tables[parentTableIndex].Columns[parentKeys[1]]);
						columnasTablaHija.Add(ds.Tables[childTableIndex].Columns[childKeys[1]]);
					}

					// Parent and child columns are paired by position, so "0.A=1.A;0.B=1.B" builds
					// a two-column relation from table 0 to table 1.
					ds.Relations.Add(columnasTablaPadre.ToArray(), columnasTablaHija.ToArray());
				}
			}
		}

		/// <summary>
		/// Returns the first Consulta whose Descripcion equals the argument, or null if none
		/// matches. No order is given, so if several match, the one returned is whichever Find
		/// lists first.
		/// </summary>
		public Consulta GetByDescripcion(string descripcion)
		{
			var filter = new ConsultaQuery();
			filter.AppendEquals(ConsultaColumn.Descripcion, descripcion);

			var list = Find(filter);

			return list.Count == 0 ? null : list[0];
		}

        #region instance property

        private static ConsultaService instance;

        /// <summary>
        /// Instancia singleton
        /// </summary>
        public static ConsultaService Instance
        {
            get
            {
                // The instance is created on first access and then reused for every later caller.
                if (instance == null)
                {
                    instance = new ConsultaService();
                }

                return instance;
            }
        }

        #endregion	
		
	}
	
}
