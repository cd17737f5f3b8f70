namespace Obvobex.Altrix.Services
{
	#region using...
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Common;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	#endregion
	
	/// <summary>
	/// 	Represents the Service object for <see cref="LineaOTM"/>.
	/// </summary>
	/// <seealso cref="Obvobex.Altrix.Model.LineaOTM"/>
	[CLSCompliant(true)]	
	public class LineaOTMService : LineaOTMServiceBase
	{
	    /// <summary>
	    /// Backing field for Instance; it stays null until the first read of Instance creates the
	    /// service, and later reads reuse that object.
	    /// </summary>
	    private static LineaOTMService instance;
		#region Constructors
		public LineaOTMService()
		{
     	}
		#endregion

		public DataTable ObtieneEmpleadosProyecto(string idProyecto)
        {
            // The inner joins keep only employees who appear on at least one LineaOTM row. In SQL
            // Server a string plus NULL gives NULL, so COALESCE turns a missing Apellidos into
            // nothing and Nombre is returned alone rather than as NULL.
            string query = @"select distinct l.IdEmpleado, e.Nombre + COALESCE(e.Apellidos, '' ) as Nombre 
                from OTM o
                inner join LineaOTM l on l.IdOTM = o.IdOTM
                inner join empleados e on l.idempleado = e.idempleado";
            // With a null or empty idProyecto no WHERE is added, and employees from every project
            // are returned. Otherwise single quotes are doubled so the value stays inside the
            // quoted literal, e.g. O'Neil becomes O''Neil.
            if (! string.IsNullOrEmpty(idProyecto))
            {
                query += " where o.idproyecto = '" + idProyecto.Replace("'", "''") + "'";
            }
            DataSet ds = ConnectionScope.Current.DataProvider.ExecuteDataSet(CommandType.Text, query);
            
            return ds.Tables[0];
        }

        /// <summary>
        /// Starts from the base lines for the incident and links each one to its OTM through
        /// IdOTMSource. It then adds one synthetic line for each OTM of the incident that has no
        /// line yet. otmsById serves both loops: as a cache of fetched OTMs, and as the record of
        /// which OTM ids are already covered.
        /// </summary>
        public override TList<LineaOTM> GetByIdIncidencia(long? idIncidencia)
        {
            TList<LineaOTM> list = base.GetByIdIncidencia(idIncidencia);
            Dictionary<long, OTM> otmsById = new Dictionary<long, OTM>();
            OTM otm = null;
            TList<OTM> others = OTMService.Instance.GetByIdIncidencia(idIncidencia);

            //Fill ender data
            foreach (var item in list)
            {
                // The cache means each parent OTM is read only once. For lines with IdOTM 5, 5 and
                // 7 there are two GetByIdOTM calls, and the second line with 5 reuses the first
                // result.
                if (!otmsById.TryGetValue(item.IdOTM, out otm))
                {
                    otm = OTMService.Instance.GetByIdOTM(item.IdOTM);
                    otmsById.Add(item.IdOTM, otm);
                }
                item.IdOTMSource = otm;
            }

            //...and other rows
            foreach (var item in others)
            {
                // An id already in the dictionary either has a real line or was just added here,
                // so an OTM that appears twice in others still yields only one synthetic line.
                if (!otmsById.ContainsKey(item.IdOTM))
                {
                    otmsById.Add(item.IdOTM, item);

                    //Create new line
                    LineaOTM lineaOTM = AppService.Create<LineaOTM>();
                    // The line takes its values from the OTM. It then gets the fixed resource type
                    // Nada and base unit "h", and keeps its OTM in IdOTMSource as the real lines
                    // do.
                    EntityUtil.CopyEntityValues(item, lineaOTM);
                    lineaOTM.IdTipoRecurso = (int) TipoRecursoOTM.Nada;
                    lineaOTM.IdUnidadBase = "h";
                    lineaOTM.IdOTMSource = item;
                    // Marking it Unchanged makes the synthetic line look like a loaded row instead
                    // of a new entity waiting to be inserted.
                    lineaOTM.EntityState = Model.EntityState.Unchanged;


                    list.Add(lineaOTM);

                    
                }

            }

            return list;

        }

        public LineaOTM GetByIdTareaIdEmpleadoIdOperacionIdNodo(long idTarea, string idEmpleado, int? idOperacion, int? idNodo, DateTime date)
        {
            //Aqui buscamos por idTarea o idTareaSerie + fecha
            var q = new LineaOTMQuery();
            // A line matches if it belongs to the task itself, or to an occurrence whose
            // IdOTMSerie is idTarea and whose FechaInicio falls on the same calendar day as date.
            // Style 112 gives yyyymmdd, which is compared against date formatted the same way, so
            // the time of day is ignored.
            q.AppendInQuery("", LineaOTMColumn.IdOTM, string.Format(@"SELECT IdOTM FROM OTM WHERE IdOTM = {0} OR (IdOTMSerie = {0} AND convert(char(8), FechaInicio, 112) = '{1:yyyyMMdd}')", idTarea, date));

            // If an employee is given, both that employee's lines and unassigned lines match. If
            // not, only unassigned lines match.
            if (!string.IsNullOrEmpty(idEmpleado))
            {
                q.BeginGroup();
                q.AppendEquals("", LineaOTMColumn.IdEmpleado, idEmpleado);
                q.AppendIsNull("OR", LineaOTMColumn.IdEmpleado);
                q.EndGroup();
            }
            else
            {
                q.AppendIsNull(LineaOTMColumn.IdEmpleado);
            }


            if (idOperacion.HasValue)
            {
                // A value for idOperacion must match exactly; a null idOperacion matches only
                // lines that have no operation.
                q.AppendEquals(LineaOTMColumn.IdOperacion, idOperacion.ToString());
            }
            else
            {
                q.AppendIsNull(LineaOTMColumn.IdOperacion);
            }

            // SQL Server sorts NULL lowest, so DESC puts the employee's own line ahead of
            // unassigned ones. The node is then checked in memory, and the first line whose IdNode
            // equals idNodo is returned, or null if none matches.
            TList<LineaOTM> list = this.Find(q, "ORDER BY IdEmpleado DESC");
            foreach (LineaOTM item in list)
            {
                if (item.IdNode == idNodo)
                {
                    return item;
                }
            }

            return null;

        }

        public LineaOTM GetByIdTareaIdEmpleadoIdOperacion(long idTarea, string idEmpleado, int? idOperacion, DateTime date)
        {

            //Aqui buscamos por idTarea o idTareaSerie + fecha
            var q = new LineaOTMQuery();
            // Unlike the lookup above, this one requires IdOTM to equal idTarea on that day, so
            // series occurrences are not found through their master id.
            q.AppendInQuery("", LineaOTMColumn.IdOTM, string.Format(@"SELECT IdOTM FROM OTM WHERE IdOTM = {0} AND convert(char(8), FechaInicio, 112) = '{1:yyyyMMdd}'", idTarea, date));

            if (!string.IsNullOrEmpty(idEmpleado))
            {
                q.BeginGroup();
                q.AppendEquals("", LineaOTMColumn.IdEmpleado, idEmpleado);
                q.AppendIsNull("OR", LineaOTMColumn.IdEmpleado);
                q.EndGroup();
            }
            else
            {
                q.AppendIsNull(LineaOTMColumn.IdEmpleado);
            }


            if (idOperacion.HasValue)
            {
                q.AppendEquals(LineaOTMColumn.IdOperacion, idOperacion.ToString());
            }
            else
            {
                q.AppendIsNull(LineaOTMColumn.IdOperacion);
            }

            TList<LineaOTM> list = this.Find(q, "ORDER BY IdEmpleado DESC");
            // The ordering makes an employee-specific line win over an unassigned one when both
            // exist.
            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }

        }
        
        public LineaOTM GetByIdOTMIdEmpleadoIdOperacionIdNodo(long idOTM, string idEmpleado, int? idOperacion, int? idNodo, DateTime date)
        {
            LineaOTMQuery q = InternalGetQueryByIdOTMIdEmpleadoIdOperacion(idOTM, idEmpleado, idOperacion, date);

            // Unlike the idTarea variant, the node filter runs in SQL, and a null idNodo matches
            // only lines with a NULL IdNode.
            if (idNodo.HasValue)
            {
                q.AppendEquals(LineaOTMColumn.IdNode, idNodo.ToString());
            }
            else
            {
                q.AppendIsNull(LineaOTMColumn.IdNode);
            }

            TList<LineaOTM> list = this.Find(q, "ORDER BY IdEmpleado DESC");
            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }


        public LineaOTM GetByIdOTMIdEmpleadoIdOperacion(long idOTM, string idEmpleado, int? idOperacion, DateTime date)
        {

            LineaOTMQuery q = InternalGetQueryByIdOTMIdEmpleadoIdOperacion(idOTM, idEmpleado, idOperacion, date);

            TList<LineaOTM> list = this.Find(q, "ORDER BY IdEmpleado DESC");
            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Shared filter for the two IdOTM lookups. It requires an exact IdOTM and applies the same
        /// employee and operation rules as the task lookups, so the callers only add the node
        /// condition and the ordering.
        /// </summary>
        private LineaOTMQuery InternalGetQueryByIdOTMIdEmpleadoIdOperacion(long idOTM, string idEmpleado, int? idOperacion, DateTime date)
        {
            LineaOTMQuery q = new LineaOTMQuery();
            q.AppendEquals(LineaOTMColumn.IdOTM, idOTM.ToString());

            if (!string.IsNullOrEmpty(idEmpleado))
            {
                q.BeginGroup();
                q.AppendEquals("", LineaOTMColumn.IdEmpleado, idEmpleado);
                q.AppendIsNull("OR", LineaOTMColumn.IdEmpleado);
                q.EndGroup();
            }
            else
            {
                q.AppendIsNull(LineaOTMColumn.IdEmpleado);
            }


            if (idOperacion.HasValue)
            {
                q.AppendEquals(LineaOTMColumn.IdOperacion, idOperacion.ToString());
            }
            else
            {
                q.AppendIsNull(LineaOTMColumn.IdOperacion);
            }

            return q;
        }

        public TList<LineaOTM> GetByIdProyecto(string idProyecto)
        {
            LineaOTMQuery filter = new LineaOTMQuery();
            // Selects the lines of every OTM in the project through an IN subquery on
            // OTM.IdProyecto, with quotes doubled as in ObtieneEmpleadosProyecto.
            filter.AppendInQuery(LineaOTMColumn.IdOTM, "SELECT IdOTM FROM OTM WHERE IdProyecto = '" + (idProyecto == null ? null : idProyecto.Replace("'", "''")) + "'");
            return Find(filter);
        }

        public LineaOTM GetByIdOTMOwn(long idOTM)
        {
            // Returns the first line in whatever order GetByIdOTM yields, or null when the OTM has
            // no lines.
            TList<LineaOTM> list = GetByIdOTM(idOTM);
            if (list.Count > 0) return list[0];
            return null;
        }

        public LineaOTM GetByIdOTMOwn(int idOTM, bool existeLineaOTM)
        {
            TList<LineaOTM> list = new TList<LineaOTM>();

            // The flag decides which column the number is compared with: IdLineaOTM when true,
            // IdOTM when false. Either way the empty list created above is replaced.
            if (existeLineaOTM)
                list = this.Find(string.Format("IdLineaOTM = {0}", idOTM));
            else
                list = this.Find(string.Format("IdOTM = {0}", idOTM));

            if (list.Count > 0) return list[0];
            return null;
        }

        /// <summary>
        /// Obtenemos las líneas de tarea con empleado, proveedor y prioridad para un estado de tarea
        /// </summary>
        /// <param name="estado"></param>
        /// <returns>Listado con campos: IdOTM, Tarea, Prioridad, DescripcionTarea, IdEmpleado, Empleado, IdProveedor, RazonSocial</returns>
        public DataSet GetByEstadoOT(EstadoOT estado)
        {

            
            // The inner join limits the result to OTMs that have lines. The left joins keep lines
            // that have no employee, supplier or priority, leaving those columns NULL.
            string query = @"
SELECT OTM.IdOTM, OTM.Tarea, pr.Nombre as Prioridad, OTM.DescripcionTarea, l.IdEmpleado, e.Nombre + ' ' + e.apellidos Empleado, l.IdProveedor, p.RazonSocial
from OTM INNER JOIN LineaOTM l on l.idotm = otm.idotm
left join empleados e on e.idempleado = l.idempleado
left join Proveedor p on p.idproveedor = l.idproveedor
Left Join Prioridad pr on pr.IdPrioridad = OTM.IdPrioridad";

            // The state is sent as the enum's integer value in a separate filter text, not written
            // into the query itself.
            string filter = "EstadoOT = " + ((int)estado).ToString();
            return Altrix.Services.Utilities.QueryService.ExecuteQuery(query, filter);
          
        }

        public void DeleteResourceException(LineaOTM resource)
        {
            // Deletes lines belonging to occurrences whose IdOTMSerie equals resource.IdOTM and
            // whose TipoRecurrencia is Master, when they match the resource's employee and
            // professional category. The text ends at IdEmpleado, so the next step must append the
            // comparison.
            string query = string.Format(@"
                delete lineaotm from lineaotm l inner join otm on otm.idotm = l.idotm WHERE
                IdOTMSerie={0} AND TipoRecurrencia = {1} AND IdEmpleado ", resource.IdOTM, (int)TipoRecurrencia.Master);

            // In SQL, = NULL never matches, so an empty IdEmpleado becomes IS NULL. It therefore
            // deletes only unassigned lines, not every line.
            if (string.IsNullOrEmpty(resource.IdEmpleado))
            {
                query += "IS NULL ";
            }
            else
            {
                query += " = '" + resource.IdEmpleado.Replace("'", "''") + "' ";
            }

            query += "AND IdCategoriaProfesional ";
            // The same rule applies to the category: an empty value matches only rows where
            // IdCategoriaProfesional is NULL.
            if (string.IsNullOrEmpty(resource.IdCategoriaProfesional))
            {
                query += "IS NULL ";
            }
            else
            {
                query += " = '" + resource.IdCategoriaProfesional.Replace("'", "''") + "' ";
            }

            Altrix.Services.Utilities.QueryService.ExecuteNonQuery(query);
        }


        /// <summary>
        /// Creates one shared service on the first read and returns that same object afterwards, so
        /// callers use Instance instead of the public constructor.
        /// </summary>
        public static LineaOTMService Instance
        {
            get
            {
                    if (instance == null)
                    {
                        instance = new LineaOTMService();
                    }
                    return instance;
            }
        }

    }
}
