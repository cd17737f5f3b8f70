/*
 * Implements the business logic for project (Proyecto) entities on top of ProyectoServiceBase.
 * Delete and Save run inside an AxTransaction: Delete removes a project's tasks, contacts and
 * costs first, and Save recomputes commissions. CopiarProyecto clones a project with its OTM task
 * tree, and GeneraProyecto builds a project from an offer. Several methods build T-SQL text from
 * filter fragments, run it through QueryService, and fold the result sets into DateRangeDataTable
 * grids of per-day values. A static GettingContract event resolves a project's contract id, and
 * the first instance built while the event is empty attaches the default database lookup to it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Mantaining;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///		Provides business logic specific to <see cref="Proyecto"/> entities.
	/// </summary>
	[CLSCompliant(true)]
	public class ProyectoService : ProyectoServiceBase
	{
        #region Singleton
        /// <summary>
        /// Created on the first read of Instance and returned by every later read.
        /// </summary>
        private static ProyectoService instance;

        /// <summary>
        /// Static, so every ProyectoService shares it. If a handler is attached before any instance
        /// is constructed, the constructor sees a non-null event and does not attach the default
        /// lookup.
        /// </summary>
        public static event GetProjectContractEventHandler GettingContract;

        /// <summary>
        /// Lazily creates the shared instance. The constructor is public, so callers can still
        /// create separate instances that share the same static event.
        /// </summary>
        public static ProyectoService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ProyectoService();
                }
                return instance;
            }
        }

        public ProyectoService()
        {
            // The default handler is bound to whichever instance is built first while the event is
            // empty. Later constructions find the event set and attach nothing, so the handler is
            // never added twice.
            if (GettingContract == null)
            {
                GettingContract = new GetProjectContractEventHandler(OnGettingContract);
            }
        }
        #endregion

        #region Implementation

        /// <summary>
        /// Cascades the delete inside one AxTransaction. The project's OTM tasks go through
        /// OTMService, ContactoProyecto and CosteProyecto rows go through direct SQL, and then the
        /// base delete removes the project row itself. If any step throws, ax.Complete is never
        /// reached and the transaction is disposed uncompleted. Otherwise the method returns true.
        /// </summary>
        public override bool Delete(Proyecto entity)
        {
            using (AxTransaction ax = new AxTransaction(entity))
            {
                TList<OTM> otms = OTMService.Instance.GetByIdProyecto(entity.IdProyecto);
                OTMService.Instance.Delete(otms);

                // CreateCommand binds the trailing argument to the @p0 placeholder, so the id is
                // sent as a parameter rather than spliced into the text.
                QueryService.ExecuteNonQuery(QueryService.CreateCommand("DELETE FROM ContactoProyecto WHERE IdProyecto = @p0", entity.IdProyecto));
                QueryService.ExecuteNonQuery(QueryService.CreateCommand("DELETE FROM CosteProyecto WHERE IdProyecto = @p0", entity.IdProyecto));

                // Runs only after the dependent rows are gone, so no ContactoProyecto,
                // CosteProyecto or task rows still point at the project when it is removed.
                base.Delete(entity);
                ax.Complete();
                return true;
            }
        }

        /// <summary>
        /// Recomputes the project's total commission from its commission agents, saves each agent
        /// with its new amount, and then saves the project, all in one transaction. Example: two
        /// agents whose calculated commissions are 100 and 50 leave ImporteComision at 150.
        /// </summary>
        public override Proyecto Save(Proyecto entity)
        {
            using (AxTransaction ax = new AxTransaction(entity))
            {
                // Reset before summing; without it the loop would add onto the total stored by the
                // previous save.
                entity.ImporteComision = decimal.Zero;
                // Agents are looked up by the project table constant and the project id. This
                // reads what is already persisted, so agents must be saved before this method runs
                // to be counted.
                TList<Comisionista> comisionistas = ComisionistaService.Instance.GetByIdTablaIdDocumento(Constants.Tables.Proyecto, entity.IdProyecto);
                foreach (Comisionista comisionista in comisionistas)
                {
                    // The explicit cast requires Proyecto to implement IComisionable; otherwise
                    // this throws InvalidCastException.
                    comisionista.ImporteComision = new DesgloseComision().CalculaComision(comisionista, (IComisionable)entity);
                    entity.ImporteComision += comisionista.ImporteComision;
                    ComisionistaService.Instance.Save(comisionista);
                }
                base.Save(entity);
                ax.Complete();
            }

            return entity;
        }

        /// <summary>
        /// Returns the projects whose contracts are linked, through CentroCosteDocumento, to the
        /// cost center of the given employee. The subquery becomes an IN filter on IdProyecto, and
        /// Find runs it through the base class.
        /// </summary>
        public virtual TList<Proyecto> GetByCentroCosteIdEmpleado(string idEmpleado)
        {
            ProyectoQuery query = new ProyectoQuery();
            // Contratos.IdSysContrato is cast to nvarchar because CentroCosteDocumento.IdDocumento
            // is compared as text. The employee id is embedded inside quotes after EscapeSql
            // doubles any single quote.
            query.AppendInQuery(ProyectoColumn.IdProyecto, string.Format(@"select IdProyecto FROM Contratos INNER JOIN 
CentroCosteDocumento inner join Empleados on Empleados.IdCentroCoste = CentroCosteDocumento.IdCentroCoste
ON CentroCosteDocumento.IdDocumento = CAST(Contratos.IdSysContrato as nvarchar)
WHERE IdTabla=48 AND IdEmpleado = '{0}'", EscapeSql(idEmpleado)));
            return this.Find(query as IFilterParameterCollection);
        }

        /// <summary>
        /// Copies by id with a generated new id.
        /// </summary>
        public Proyecto CopiarProyecto(string idProyecto, string nombre, DateTime? fechaInicio, DateTime? fechaFin)
        {
            return CopiarProyecto(idProyecto, null, nombre, fechaInicio, fechaFin);
        }

        /// <summary>
        /// Loads the source by id and delegates. If the lookup yields null, the final overload
        /// returns null without creating anything.
        /// </summary>
        public Proyecto CopiarProyecto(string idProyecto, string newIdProyecto, string nombre, DateTime? fechaInicio, DateTime? fechaFin)
        {
            return CopiarProyecto(this.GetByIdProyecto(idProyecto), newIdProyecto, nombre, fechaInicio, fechaFin);
        }

        /// <summary>
        /// Copies an already loaded project with a generated new id.
        /// </summary>
        public Proyecto CopiarProyecto(Proyecto proyecto, string nombre, DateTime? fechaInicio, DateTime? fechaFin)
        {
            return CopiarProyecto(proyecto, null, nombre, fechaInicio, fechaFin);
        }

        /// <summary>
        /// Builds a new project from proyecto, resets its state to NoIniciado and optionally
        /// renames it and changes its dates. It then re-creates every task and task line under new
        /// ids, shifts their dates by the same offset as the start date, and rebuilds the parent
        /// links and NodePath values. DeepSave writes the project, its tasks and their lines
        /// together.
        /// </summary>
        public Proyecto CopiarProyecto(Proyecto proyecto, string newIdProyecto, string nombre, DateTime? fechaInicio, DateTime? fechaFin)
        {
            if (proyecto == null)
            {
                return null;
            }

            Proyecto nuevo = null;
            // An empty or null newIdProyecto lets AppService.Create assign the default id.
            // Otherwise the given id is passed as an initial value.
            if (string.IsNullOrEmpty(newIdProyecto))
            {
                nuevo = AppService.Create<Proyecto>();
            }
            else
            {
                nuevo = AppService.Create<Proyecto>(new Dictionary<string, string>() { { "IdProyecto", newIdProyecto } });
            }
            // CopyEntityValues copies every value, IdProyecto included, so the new id is saved
            // here and restored right after the copy.
            string proyectoId = nuevo.IdProyecto;
            EntityUtil.CopyEntityValues(proyecto, nuevo);
            nuevo.IdProyecto = proyectoId;

            nuevo.EstadoProyecto = (int)EstadoProyecto.NoIniciado;
            if (!string.IsNullOrEmpty(nombre))
            {
                nuevo.Proyecto = nombre;
            }

            // The offset stays zero unless a new start date is given, in which case it is the new
            // start minus the original start. Example: a source starting on day 1 and a new start
            // on day 11 give a span of 10 days, so every task below moves 240 hours later. A new
            // end date alone does not shift any task.
            TimeSpan span = new TimeSpan(0);
            if (fechaInicio.HasValue)
            {
                nuevo.FechaInicio = fechaInicio.Value;
                span = nuevo.FechaInicio - proyecto.FechaInicio;
            }
            if (fechaFin.HasValue)
            {
                nuevo.FechaFin = fechaFin.Value;
            }

            // importamos las tareas
            TList<OTM> tareas = OTMService.Instance.GetByIdProyectoOrderedTree(proyecto.IdProyecto);
            // The parent lookup below only finds parents already added to nuevo.OTMCollection. The
            // list therefore has to give each parent before its children, which the ordered-tree
            // query is relied on to do.
            foreach (OTM tarea in tareas)
            {
                // Gives the task a fresh IdOTM default. The previous id stays available through
                // OriginalData, which the parent lookup matches against.
                AppService.SetDefaultValue(tarea, OTMColumn.IdOTM.ToString());
                if (tarea.FechaInicio.HasValue)
                {
                    // Shifts by TotalHours, so fractional parts of the offset carry over. Tasks
                    // without dates are left without dates.
                    tarea.FechaInicio = tarea.FechaInicio.Value.AddHours(span.TotalHours);
                }
                if (tarea.FechaFin.HasValue)
                {
                    tarea.FechaFin = tarea.FechaFin.Value.AddHours(span.TotalHours);
                }

                // Finds the copied parent by comparing each already-copied task's original id with
                // this task's original IdOTMPadre.
                OTM otmPadre = tarea.IdOTMPadre.HasValue ?
                    nuevo.OTMCollection.Find(match => match.OriginalData.IdOTM == tarea.IdOTMPadre.Value) :
                    null;
                if (otmPadre != null)
                {
                    tarea.IdOTMPadre = otmPadre.IdOTM;
                    tarea.NodePath = otmPadre.NodePath;
                }
                else
                {
                    // Tasks without a parent, or whose parent was not found among the copied
                    // tasks, become root tasks under the path "\".
                    tarea.IdOTMPadre = null;
                    tarea.NodePath = "\\";
                }
                // Appends the new id to the parent's path. Example: a parent path of "\12\" and a
                // new id of 40 give "\12\40\", while a root task with id 40 gets "\40\".
                tarea.NodePath = tarea.NodePath + tarea.IdOTM.ToString() + "\\";
                // Each line is moved to the new task id and marked Added, so DeepSave inserts it
                // instead of updating the source line.
                foreach (LineaOTM linea in tarea.LineaOTMCollection)
                {
                    linea.IdOTM = tarea.IdOTM;
                    linea.EntityState = EntityState.Added;
                }
                // Marking the task Added makes DeepSave insert it as a new row.
                tarea.EntityState = EntityState.Added;
                nuevo.OTMCollection.Add(tarea);
            }

            // Only the OTM and LineaOTM child collections are saved with the project. Other child
            // collections copied onto nuevo are not deep-saved here.
            DeepSave(nuevo, DeepSaveType.IncludeChildren, typeof(TList<OTM>), typeof(TList<LineaOTM>));
            return nuevo;
        }

        /// <summary>
        /// Creates a project from an offer and throws for an offer in the Denegada state. Fields
        /// are copied from the offer, the offer is linked to the new project, and representatives
        /// and commission agents are copied across. The project, its computed costs and the updated
        /// offer are then saved in one transaction.
        /// </summary>
        public Proyecto GeneraProyecto(Ofertas oferta)
        {
            if (oferta.EstadoOferta == (int)EstadoOferta.Denegada)
            {
                throw new Exception("No se puede generar un proyecto de una oferta denegada!");
            }

            Proyecto proyecto = AppService.Create<Proyecto>();
            // The listed names select which values are copied; entries written as name=name map
            // columns whose names differ between Ofertas and Proyecto.
            EntityUtil.CopyEntityValues(oferta, proyecto, new string[] { "IdCliente", "Nombre=Proyecto", "BaseImponible=ImporteTotal", "ObservacionesOfertas=Observaciones" });
            // Prepends a line with the offer's document id to whatever observations were copied,
            // for example "Según oferta X" followed by a newline and the old text.
            proyecto.ObservacionesProyecto = "Según oferta " + oferta.IdDocument + Environment.NewLine + proyecto.ObservacionesProyecto;
            // Set before the transaction so that the offer saved at the end carries the new
            // project id.
            oferta.IdProyecto = proyecto.IdProyecto;

            using (AxTransaction ax = new AxTransaction())
            {
                TList<RepresentanteDocumento> representantes = RepresentanteDocumentoService.Instance.Copy(oferta, proyecto);
                RepresentanteDocumentoService.Instance.Save(representantes);

                // Agents are saved before this.Save(proyecto) because Save reads the project's
                // agents back from storage to compute ImporteComision.
                TList<Comisionista> comisionistas = ComisionistaService.Instance.Copy(oferta, proyecto);
                ComisionistaService.Instance.Save(comisionistas);

                this.Save(proyecto);

                // Fills only the cost totals that are still null on the returned project; the
                // project has already been saved above.
                CalculaCostes(proyecto);
                OfertasService.Instance.Save(oferta);
                ax.Complete();

            }
            return proyecto;
        }

        /// <summary>
        /// Returns null for a null project. Otherwise it raises GettingContract so the attached
        /// handlers can fill IdSysContrato, then returns whatever id the project holds afterward.
        /// </summary>
        public long? ActualizaContratoProyecto(Proyecto entity)
        {
            if (entity == null)
                return null;

            if (GettingContract != null)
            {
                GettingContract(this, new GetProjectContractEventArgs(entity));
            }

            return entity.IdSysContrato;
        }

        /// <summary>
        /// Default contract lookup. It returns immediately when there is no project or when an id
        /// is already set, so an earlier handler's value is kept. Otherwise it reads the
        /// IdSysContrato of one Contratos row that has this project's id.
        /// </summary>
        protected virtual void OnGettingContract(object sender, GetProjectContractEventArgs e)
        {
            if (e.Project == null || e.Project.IdSysContrato.HasValue)
            {
                return;
            }

            e.Project.IdSysContrato = QueryService.ExecuteScalar<long?>(QueryService.CreateCommand("SELECT TOP 1 IdSysContrato FROM Contratos WHERE IdProyecto=@p0", e.Project.IdProyecto));
        }

        /// <summary>
        /// Builds a per-day grid of task lines and work reports (ParteOTM) for human resources
        /// between inicio and fin, optionally limited to one project and one employee. The first
        /// result set adds task entries and the second adds activity entries to TaskDayInfo cells
        /// keyed by project, task, line node, line operation and employee.
        /// </summary>
        public DateRangeDataTable<Obvobex.Altrix.Model.Mantaining.TaskDayInfo> GetInDateRangeViewEx(DateTime inicio, DateTime fin, string idProyecto, string idEmpleado)
        {
            string filterDate = string.Empty;
            string filter = string.Empty;
            // The date conditions keep tasks that end on or after inicio and start between inicio
            // and the end of fin's day. The same {0} text is reused inside the ParteOTM subquery,
            // whose alias is also t.
            filterDate += string.Format("t.FechaFin >= '{0:yyyyMMdd 00:00}'", inicio);
            filterDate += string.Format(" AND t.FechaInicio >= '{0:yyyyMMdd 00:00:00}'", inicio);
            filterDate += string.Format(" AND t.FechaInicio <= '{0:yyyyMMdd 23:59}'", fin);

            if (!string.IsNullOrEmpty(idProyecto))
            {
                filter += string.Format(" AND t.IdProyecto = '{0}'", EscapeSql(idProyecto));
            }
            if (!string.IsNullOrEmpty(idEmpleado))
            {
                // Lines with no employee are kept as well, so unassigned work still shows in one
                // employee's view.
                filter += string.Format(" AND ( l.IdEmpleado IS NULL OR l.IdEmpleado = '{0}' )", EscapeSql(idEmpleado));
            }

            // {0} is the date filter and {1} the optional filters. {2} is the same filter text
            // with "l." replaced by "t." so that the employee condition applies to the ParteOTM
            // rows of the second result set. Only lines with IdTipoRecurso 0 are read, and a task
            // matches either by its own dates or by having a report within the dates.
            string queryEx = string.Format(@"
                SELECT 
                    l.IdLineaOTM, t.IdOTM, t.IdProyecto, t.Tarea, t.IdNode, t.IdOperacion, l.IdNode as LIdNode, l.IdOperacion as LIdOperacion,
                    p.Proyecto, COALESCE(oc.NodeTag, oc.Nombre) as Node, opc.Operacion, 
                    COALESCE(ol.NodeTag, ol.Nombre) as LNode, opl.Operacion as LOperacion, l.IdEmpleado, e.Nombre + ' ' + COALESCE(e.Apellidos, '') as Empleado,
	                t.FechaInicio, l.ObservacionesLinea, t.EstadoOT, t.IdOTMPadre, t.Orden, t.NodeDepth, t.NodePath
                FROM OTM t
                LEFT JOIN Proyecto p ON p.IdProyecto = t.IdProyecto
                LEFT JOIN OrganizacionActivo oc ON oc.IdNode = t.IdNode
                LEFT JOIN Operacion opc ON opc.IdOperacion = t.IdOperacion
                INNER JOIN LineaOTM l ON l.IdOTM = t.IdOTM
                LEFT JOIN OrganizacionActivo ol ON ol.IdNode = l.IdNode
                LEFT JOIN Operacion opl ON opl.IdOperacion = l.IdOperacion
                LEFT JOIN Empleados e ON e.IdEmpleado = l.IdEmpleado
                WHERE l.IdTipoRecurso = 0 AND (( {0} ) OR 
                    ( t.IdOTM IN ( SELECT IdOTM FROM ParteOTM t WHERE IdOTM IS NOT NULL AND {0} )))
                    {1}
                ORDER BY Proyecto, Node, opc.Operacion, LNode, LOperacion;
                SELECT  
                    t.IdParteOT, t.IdOTM, t.IdLineaOTM, t.IdProyecto, t.IdNode, t.IdOperacion, t.IdNode as LIdNode, t.IdOperacion as LIdOperacion, 
                    t.FechaInicio, '1/0/0' as Unidades, t.IdEmpleado, t.ObservacionesParte as Observaciones
                FROM ParteOTM t
                WHERE {0} {2}", filterDate, filter, filter.Replace("l.", "t."));

            DataSet ds = QueryService.ExecuteQuery(queryEx);
            // One grid row per distinct key of the first result set. AddDateRange adds the day
            // columns, and AcceptChanges marks this base content unchanged before the cells are
            // filled.
            DateRangeDataTable<TaskDayInfo> table = new DateRangeDataTable<TaskDayInfo>(
                ds.Tables[0],
                new string[] { "IdProyecto", "IdOTM", "LIdNode", "LIdOperacion", "IdEmpleado" });
            table.AddDateRange(inicio, fin);
            table.AcceptChanges();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                DateTime fecha = (DateTime)row["FechaInicio"];
                // A task can come back because one of its reports falls in range even though the
                // task started earlier; such tasks add no task entry, only their reports do.
                if (fecha.Date >= inicio.Date && fecha.Date <= fin.Date)
                {
                    object[] keyValues = new object[] { row["IdProyecto"], row["IdOTM"], row["LIdNode"], row["LIdOperacion"], row["IdEmpleado"] };
                    // The first row for a key and day creates the TaskDayInfo and stores it as the
                    // cell value, with the line observations passed alongside; later rows for the
                    // same cell only add entries to it.
                    TaskDayInfo tag = table.GetValue(keyValues, fecha);
                    if (tag == null)
                    {
                        tag = new TaskDayInfo((DateTime)row["FechaInicio"]);
                        table.SetValue(keyValues, (DateTime)row["FechaInicio"], tag, row["ObservacionesLinea"]);
                    }
                    tag.AddOT(tag.Date, Convert.ToInt64(row["IdOTM"]), Convert.ToInt64(row["IdLineaOTM"]), null, (EstadoOT)row["EstadoOT"]);
                }
            }
            // Reports are placed on their own start date without a range check, since the query
            // already limits them by the date filter.
            foreach (DataRow row in ds.Tables[1].Rows)
            {
                object[] keyValues = new object[] { row["IdProyecto"], row["IdOTM"], row["LIdNode"], row["LIdOperacion"], row["IdEmpleado"] };
                TaskDayInfo tag = table.GetValue(keyValues, (DateTime)row["FechaInicio"]);
                if (tag == null)
                {
                    tag = new TaskDayInfo((DateTime)row["FechaInicio"]);
                    table.SetValue(keyValues, (DateTime)row["FechaInicio"], tag, row["Observaciones"]);
                }
                // Reports may have no task or line. DBNull becomes null, and the unboxing cast to
                // long? expects those columns to hold Int64 values.
                tag.AddActivity(tag.Date, Convert.ToInt64(row["IdParteOT"]),
                    (long?)(row["IdOTM"] == DBNull.Value ? null : row["IdOTM"]),
                    (long?)(row["IdLineaOTM"] == DBNull.Value ? null : row["IdLineaOTM"]));
            }
            return table;
        }

        /// <summary>
        /// Builds the planning grid of estimated and reported hours per task, employee and
        /// operation, and leaves out employees whose SituacionEmpleado equals
        /// excludeSituacionEmpleado. filtro is caller-supplied SQL text written against the alias
        /// linea. It must be non-null and contain "linea.Fecha", otherwise the Substring call below
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public DateRangeDataTable<decimal> GetInDateRangeView(DateTime inicio, DateTime fin, string filtro, string idCategoriaProfesional, bool projectsOnly, bool showFinalizedProjects, bool assignedOnly, int excludeSituacionEmpleado)
        {
            // Rewrites the employee condition. Example: with assignedOnly false and no category,
            // "(linea.IdEmpleado = 'X')" becomes "(linea.IdEmpleado IS NULL OR linea.IdEmpleado =
            // 'X')" so unassigned lines appear too. With category C it becomes "((linea.IdEmpleado
            // IS NULL AND linea.IdCategoriaProfesional='C') OR linea.IdEmpleado = 'X')". With
            // assignedOnly and no employee condition, "IS NOT NULL" is appended instead.
            int ix = filtro.IndexOf("(linea.IdEmpleado");
            if (assignedOnly)
            {
                if (ix<0)
                    filtro += " AND (linea.IdEmpleado IS NOT NULL)";
            }
            else if (ix >= 0)
            {
                if (string.IsNullOrEmpty(idCategoriaProfesional))
                {
                    filtro = filtro.Replace("(linea.IdEmpleado", "(linea.IdEmpleado IS NULL OR linea.IdEmpleado");
                }
                else
                {
                    filtro = filtro.Replace("(linea.IdEmpleado",
                        string.Format("((linea.IdEmpleado IS NULL AND linea.IdCategoriaProfesional='{0}') OR linea.IdEmpleado", EscapeSql(idCategoriaProfesional)));
                }
            }
            else if (!string.IsNullOrEmpty(idCategoriaProfesional))
            {
                filtro += string.Format(" AND (linea.IdCategoriaProfesional='{0}')", EscapeSql(idCategoriaProfesional));
            }

            // Turns a start-date lower bound into an end-date lower bound, so items that started
            // before inicio but end inside the range still match; a null FechaFin falls back to
            // inicio. The match requires the exact spelling "convert( char(8), linea.FechaInicio,
            // 112) >=". Style 112 formats dates as yyyymmdd.
            string newFilter = filtro.Replace(
                "convert( char(8), linea.FechaInicio, 112) >=",
                string.Format("coalesce(convert(char(8), linea.FechaFin, 112), '{0:yyyyMMdd}') >=", inicio));

            // With projectsOnly, finalized projects are excluded unless showFinalizedProjects is
            // set, by keeping states up to EnCurso; in that case only rows that have a project
            // state pass. Without projectsOnly there is no project condition.
            string projectFilter = projectsOnly ? ( showFinalizedProjects ? "proyecto.EstadoProyecto IS NOT NULL" :
                                    "proyecto.EstadoProyecto <= " + ((int)EstadoProyecto.EnCurso).ToString() ) 
                                   : string.Empty;

            string onFilter = string.Empty;
            // Takes the conditions that follow the last date condition, starting at its next "
            // AND". Example: "... AND linea.FechaInicio <= 'd' AND (linea.IdEmpleado = 'E')"
            // yields " AND (linea.IdEmpleado = 'E')". These go to the LineaOTM branch, which
            // therefore gets no date conditions; if the date condition is last, that branch gets
            // none of them.
            ix = filtro.LastIndexOf("linea.Fecha");
            int jx = filtro.Substring(ix).IndexOf(" AND");
            if (jx >= 0)
            {
                onFilter = filtro.Substring(ix + jx);
            }
            else
            {
                onFilter = string.Empty;
            }
            // {0} is the unit "h" passed to GetQuantity, {1} the rewritten filter for reports, {2}
            // the trailing conditions for task lines, and {3} and {4} the project condition with
            // its leading AND. {6} bounds the report start at inicio, and {7} is the excluded
            // situation. Rows with no employee give a NULL SituacionEmpleado, which fails the <>
            // comparison, so only employee rows come back. Parent tasks, meaning ids used as some
            // OTM's IdOTMPadre, are dropped. The second set sums reported hours per day, using
            // style 112 to drop the time.
            string query = string.Format(@"
                    SELECT e.SituacionEmpleado,
                    CASE 
                        WHEN E.IdEmpleado IS NOT NULL THEN e.Nombre + ' ' + COALESCE(e.Apellidos, '') 
                        WHEN cp.IdCategoriaProfesional IS NOT NULL THEN CategoriaProfesional
                        ELSE '' 
                    END as Nombre, o.Operacion, c.IdCliente, c.RazonSocial, proyecto.Proyecto, 
                    dbo.GetEnumNumericValue('EstadoProyecto', proyecto.EstadoProyecto) EstadoProyecto, e.SituacionEmpleado,
                    CASE WHEN rp.IdEmpleado IS NOT NULL THEN coalesce(rp.Nombre,'')  + ' ' + COALESCE(rp.Apellidos, '') 
                    ELSE NULL END ResponsableProyecto, proyecto.IdResponsableProyecto,
                    Tasks.*
                    FROM
                    (
                        SELECT cabecera.IdProyecto, cabecera.IdOTM, cabecera.Tarea, linea.IdEmpleado, linea.IdCategoriaProfesional,
                        COALESCE(linea.IdOperacion, cabecera.IdOperacion) as IdOperacion, 
                        SUM(dbo.GetQuantity(linea.Unidades, linea.IdUnidadBase, '{0}')) as Unidades
                        FROM LineaOTM linea
                        INNER JOIN OTM cabecera ON linea.IdOTM = cabecera.IdOTM
                        LEFT JOIN Proyecto ON proyecto.IdProyecto = cabecera.IdProyecto
                        LEFT JOIN Empleados e ON linea.idEmpleado = e.IdEmpleado
                        WHERE IdTipoRecurso = 0 AND IdOTMSerie IS NULL {2}
                        GROUP BY cabecera.IdProyecto, cabecera.IdOTM, cabecera.Tarea, linea.IdEmpleado,  linea.IdCategoriaProfesional, COALESCE(linea.IdOperacion, cabecera.IdOperacion)
                        UNION
                        SELECT coalesce(cabecera.IdProyecto, linea.idproyecto), cabecera.IdOTM, coalesce(linea.tarea,cabecera.Tarea), linea.IdEmpleado, linea.IdCategoriaProfesional, linea.IdOperacion, 
			                    (SELECT COALESCE(SUM(dbo.GetQuantity(sl.Unidades, sl.IdUnidadBase, '{0}')),0)
			                    FROM LineaOTM sl
			                    INNER JOIN OTM st ON st.IdOTM = sl.IdOTM
			                    WHERE st.IdProyecto = linea.IdProyecto AND sl.IdOTM = cabecera.IdOTM AND 
		                        (COALESCE(sl.IdOperacion,-1) = coalesce(linea.IdOperacion,-1)) AND 
		                        (COALESCE(sl.IdEmpleado,'noasignado') = coalesce(linea.IdEmpleado,'noasignado'))
			                    )
                        FROM ParteOTM linea
                        LEFT JOIN OTM cabecera ON cabecera.IdOTM = linea.IdOTM
                        LEFT JOIN Proyecto ON Proyecto.IdProyecto = coalesce(cabecera.IdProyecto, linea.idproyecto)
                        LEFT JOIN Empleados e ON linea.idEmpleado = e.IdEmpleado
                        WHERE {1} {6}
                    ) Tasks
                    LEFT JOIN Empleados e ON e.IdEmpleado = Tasks.IdEmpleado
                    LEFT JOIN Operacion o ON o.IdOperacion = Tasks.IdOperacion
                    LEFT JOIN Proyecto ON proyecto.IdProyecto = Tasks.IdProyecto
                    LEFT JOIN Clientes c ON c.IdCliente = proyecto.IdCliente
                    LEFT JOIN CategoriasProfesionales cp ON cp.IdCategoriaProfesional = Tasks.IdCategoriaProfesional
                    LEFT JOIN Empleados rp ON rp.IdEmpleado = proyecto.IdResponsableProyecto
                    WHERE e.SituacionEmpleado <> {7} AND (Tasks.IdOTM is null OR Tasks.IdOTM NOT IN (Select IdOTMPadre FROM OTM WHERE IdOTMPadre is not null))
                    {4}{3}
                    ORDER BY proyecto.Proyecto, Tasks.Tarea, e.Nombre + ' ' + COALESCE(e.Apellidos, ''), o.Operacion;
                    SELECT linea.IdProyecto, IdOTM, IdEmpleado, IdOperacion, cast(linea.FechaInicio as datetime) FechaInicio, Unidades, linea.Observaciones
                    FROM (
                        SELECT linea.IdProyecto, linea.IdOTM, linea.IdEmpleado, linea.IdOperacion, convert(nvarchar(8), linea.FechaInicio,112) FechaInicio, 
                        sum(dbo.GetQuantity(linea.Unidades, linea.IdUnidadBase, '{0}')) as Unidades,
                        MAX(CONVERT(NVARCHAR(4000), linea.ObservacionesParte)) as Observaciones
                        FROM ParteOTM linea 
                        LEFT JOIN Proyecto cabecera ON cabecera.IdProyecto = linea.IdProyecto
                        LEFT JOIN Proyecto ON proyecto.IdProyecto = linea.IdProyecto
                        LEFT JOIN Empleados e ON linea.idEmpleado = e.IdEmpleado
                        WHERE {1}{4}{3}
                        GROUP by linea.IdProyecto, linea.IdOTM, linea.IdEmpleado, linea.IdOperacion, convert(nvarchar(8), linea.FechaInicio,112)
                    ) Linea
                    ORDER BY FechaInicio
", "h", newFilter, onFilter, projectFilter, (projectFilter == string.Empty) ? string.Empty : " AND ", (projectFilter == string.Empty) ? string.Empty : " WHERE ", string.Format(" AND linea.FechaInicio >= '{0:yyyyMMdd 00:00:00}'", inicio),excludeSituacionEmpleado);

            DataSet ds = QueryService.ExecuteQuery(query);
            // Grid rows are keyed by IdOTM, IdEmpleado and IdOperacion. The report totals merge
            // into the day column matching each row's FechaInicio, carrying Unidades as the value
            // and Observaciones.
            DateRangeDataTable<decimal> table = new DateRangeDataTable<decimal>(
                ds.Tables[0],
                new string[] { "IdOTM", "IdEmpleado", "IdOperacion" });
            table.AddDateRange(inicio, fin);
            table.MergeValues(ds.Tables[1], "IdOTM;IdEmpleado;IdOperacion", "FechaInicio", "Unidades", "Observaciones");

            return table;
        }

        /// <summary>
        /// Same rewriting and grid as the overload above, except that there is no
        /// employee-situation exclusion. Rows whose resource is only a professional category, with
        /// no employee, are therefore kept.
        /// </summary>
        public DateRangeDataTable<decimal> GetInDateRangeView(DateTime inicio, DateTime fin, string filtro, string idCategoriaProfesional, bool projectsOnly, bool showFinalizedProjects, bool assignedOnly)
        {
            int ix = filtro.IndexOf("(linea.IdEmpleado");
            if (assignedOnly)
            {
                if (ix<0)
                    filtro += " AND (linea.IdEmpleado IS NOT NULL)";
            }
            else if (ix >= 0)
            {
                if (string.IsNullOrEmpty(idCategoriaProfesional))
                {
                    filtro = filtro.Replace("(linea.IdEmpleado", "(linea.IdEmpleado IS NULL OR linea.IdEmpleado");
                }
                else
                {
                    filtro = filtro.Replace("(linea.IdEmpleado",
                        string.Format("((linea.IdEmpleado IS NULL AND linea.IdCategoriaProfesional='{0}') OR linea.IdEmpleado", EscapeSql(idCategoriaProfesional)));
                }
            }
            else if (!string.IsNullOrEmpty(idCategoriaProfesional))
            {
                filtro += string.Format(" AND (linea.IdCategoriaProfesional='{0}')", EscapeSql(idCategoriaProfesional));
            }

            string newFilter = filtro.Replace(
                "convert( char(8), linea.FechaInicio, 112) >=",
                string.Format("coalesce(convert(char(8), linea.FechaFin, 112), '{0:yyyyMMdd}') >=", inicio));

            string projectFilter = projectsOnly ? ( showFinalizedProjects ? "proyecto.EstadoProyecto IS NOT NULL" :
                                    "proyecto.EstadoProyecto <= " + ((int)EstadoProyecto.EnCurso).ToString() ) 
                                   : string.Empty;

            string onFilter = string.Empty;
            ix = filtro.LastIndexOf("linea.Fecha");
            int jx = filtro.Substring(ix).IndexOf(" AND");
            if (jx >= 0)
            {
                onFilter = filtro.Substring(ix + jx);
            }
            else
            {
                onFilter = string.Empty;
            }
            string query = string.Format(@"
                    SELECT 
                    CASE 
                        WHEN E.IdEmpleado IS NOT NULL THEN e.Nombre + ' ' + COALESCE(e.Apellidos, '') 
                        WHEN cp.IdCategoriaProfesional IS NOT NULL THEN CategoriaProfesional
                        ELSE '' 
                    END as Nombre, o.Operacion, c.IdCliente, c.RazonSocial, proyecto.Proyecto, 
                    dbo.GetEnumNumericValue('EstadoProyecto', proyecto.EstadoProyecto) EstadoProyecto,
                    CASE WHEN rp.IdEmpleado IS NOT NULL THEN coalesce(rp.Nombre,'')  + ' ' + COALESCE(rp.Apellidos, '') 
                    ELSE NULL END ResponsableProyecto, proyecto.IdResponsableProyecto,
                    Tasks.*
                    FROM
                    (
                        SELECT cabecera.IdProyecto, cabecera.IdOTM, cabecera.Tarea, linea.IdEmpleado, linea.IdCategoriaProfesional,
                        COALESCE(linea.IdOperacion, cabecera.IdOperacion) as IdOperacion, 
                        SUM(dbo.GetQuantity(linea.Unidades, linea.IdUnidadBase, '{0}')) as Unidades
                        FROM LineaOTM linea
                        INNER JOIN OTM cabecera ON linea.IdOTM = cabecera.IdOTM
                        LEFT JOIN Proyecto ON proyecto.IdProyecto = cabecera.IdProyecto
                        WHERE IdTipoRecurso = 0 AND IdOTMSerie IS NULL {2}
                        GROUP BY cabecera.IdProyecto, cabecera.IdOTM, cabecera.Tarea, linea.IdEmpleado,  linea.IdCategoriaProfesional, COALESCE(linea.IdOperacion, cabecera.IdOperacion)
                        UNION
                        SELECT coalesce(cabecera.IdProyecto, linea.idproyecto), cabecera.IdOTM, coalesce(linea.tarea,cabecera.Tarea), linea.IdEmpleado, linea.IdCategoriaProfesional, linea.IdOperacion, 
			                    (SELECT COALESCE(SUM(dbo.GetQuantity(sl.Unidades, sl.IdUnidadBase, '{0}')),0)
			                    FROM LineaOTM sl
			                    INNER JOIN OTM st ON st.IdOTM = sl.IdOTM
			                    WHERE st.IdProyecto = linea.IdProyecto AND sl.IdOTM = cabecera.IdOTM AND 
		                        (COALESCE(sl.IdOperacion,-1) = coalesce(linea.IdOperacion,-1)) AND 
		                        (COALESCE(sl.IdEmpleado,'noasignado') = coalesce(linea.IdEmpleado,'noasignado'))
			                    )
                        FROM ParteOTM linea
                        LEFT JOIN OTM cabecera ON cabecera.IdOTM = linea.IdOTM
                        LEFT JOIN Proyecto ON Proyecto.IdProyecto = coalesce(cabecera.IdProyecto, linea.idproyecto)
                        WHERE {1} {6}
                    ) Tasks
                    LEFT JOIN Empleados e ON e.IdEmpleado = Tasks.IdEmpleado
                    LEFT JOIN Operacion o ON o.IdOperacion = Tasks.IdOperacion
                    LEFT JOIN Proyecto ON proyecto.IdProyecto = Tasks.IdProyecto
                    LEFT JOIN Clientes c ON c.IdCliente = proyecto.IdCliente
                    LEFT JOIN CategoriasProfesionales cp ON cp.IdCategoriaProfesional = Tasks.IdCategoriaProfesional
                    LEFT JOIN Empleados rp ON rp.IdEmpleado = proyecto.IdResponsableProyecto
                    WHERE (Tasks.IdOTM is null OR Tasks.IdOTM NOT IN (Select IdOTMPadre FROM OTM WHERE IdOTMPadre is not null))
                    {4}{3}
                    ORDER BY proyecto.Proyecto, Tasks.Tarea, e.Nombre + ' ' + COALESCE(e.Apellidos, ''), o.Operacion;
                    SELECT linea.IdProyecto, IdOTM, IdEmpleado, IdOperacion, cast(linea.FechaInicio as datetime) FechaInicio, Unidades, linea.Observaciones
                    FROM (
                        SELECT linea.IdProyecto, linea.IdOTM, linea.IdEmpleado, linea.IdOperacion, convert(nvarchar(8), linea.FechaInicio,112) FechaInicio, 
                        sum(dbo.GetQuantity(linea.Unidades, linea.IdUnidadBase, '{0}')) as Unidades,
                        MAX(CONVERT(NVARCHAR(4000), linea.ObservacionesParte)) as Observaciones
                        FROM ParteOTM linea LEFT JOIN Proyecto cabecera ON cabecera.IdProyecto = linea.IdProyecto
                        LEFT JOIN Proyecto ON proyecto.IdProyecto = linea.IdProyecto
                        WHERE {1}{4}{3}
                        GROUP by linea.IdProyecto, linea.IdOTM, linea.IdEmpleado, linea.IdOperacion, convert(nvarchar(8), linea.FechaInicio,112)
                    ) Linea
                    ORDER BY FechaInicio
", "h", newFilter, onFilter, projectFilter, (projectFilter == string.Empty) ? string.Empty : " AND ", (projectFilter == string.Empty) ? string.Empty : " WHERE ", string.Format(" AND linea.FechaInicio >= '{0:yyyyMMdd 00:00:00}'", inicio));
            DataSet ds = QueryService.ExecuteQuery(query);

            DateRangeDataTable<decimal> table = new DateRangeDataTable<decimal>(
                ds.Tables[0],
                new string[] { "IdOTM", "IdEmpleado", "IdOperacion" });
            table.AddDateRange(inicio, fin);
            table.MergeValues(ds.Tables[1], "IdOTM;IdEmpleado;IdOperacion", "FechaInicio", "Unidades", "Observaciones");

            return table;
        }

        /// <summary>
        ///     Devuelve el cuadrante de partes
        /// </summary>
        public DataSet GetCalendarInDateRangeView(DateTime inicio, DateTime fin, string idEmpleado, string filtro)
        {
            // Only the date lower bound of filtro is rewritten here, in the same way as in the
            // planning views; the text is used as the WHERE clause of the two ParteOTM queries.
            string newFilter = filtro.Replace(
                "convert( char(8), linea.FechaInicio, 112) >=",
                string.Format("coalesce(convert(char(8), linea.FechaFin, 112), '{0:yyyyMMdd}') >=", inicio));

            // Limits only the employee list of the first result set; the detail query below does
            // not use it.
            string filterEmpleado = string.IsNullOrEmpty(idEmpleado) ? string.Empty :
                string.Format(" AND (E.IdEmpleado = '{0}')", EscapeSql(idEmpleado));

            // {1} and {2} are inicio and fin. An employee is listed when one of their contract
            // history lines overlaps the range, with a missing start or end date treated as open;
            // employees with no history line at all pass through the LEFT JOIN or the NOT IN
            // branch. The second set sums hours per employee and day, using style 103 (dd/mm/yyyy)
            // to drop the time. The third set lists report details grouped by project, task,
            // employee, operation and start.
            string queryCalendar = string.Format(@"
SELECT E.IdEmpleado, e.Nombre + ' ' + COALESCE(e.Apellidos, '') NombreEmpleado 
FROM Empleados E LEFT JOIN lineahistoricoempleadocontrato l ON l.IdEmpleado = e.idempleado
WHERE (coalesce(l.fechaalta, '{1:yyyyMMdd}') <= '{2:yyyyMMdd 23:59:59}' and coalesce(l.fechabaja, '{2:yyyyMMdd 23:59:59}') >= '{1:yyyyMMdd}')
{4}
ORDER BY E.IdEmpleado

SELECT SUM(dbo.GetQuantity(ParteOTM.Unidades, ParteOTM.IdUnidadBase, 'H')) Unidades, ParteOTM.IdEmpleado, cast(convert(nvarchar(10), ParteOTM.FechaInicio,103) as datetime) FechaInicio
FROM ParteOTM  LEFT JOIN Proyecto ON proyecto.IdProyecto = ParteOTM.IdProyecto
INNER JOIN
    (
    select IdEmpleado from empleados where idempleado not in (select idempleado from lineahistoricoempleadocontrato group by idempleado)
    UNION
    SELECT IdEmpleado from lineahistoricoempleadocontrato l
    where coalesce(l.fechaalta, '{1:yyyyMMdd}') <= '{2:yyyyMMdd 23:59:59}' and coalesce(l.fechabaja, '{2:yyyyMMdd 23:59:59}') >= '{1:yyyyMMdd}' 
    ) c ON c.IdEmpleado = PARTEOTM.idempleado
WHERE {3}
GROUP by ParteOTM.IdEmpleado, cast(convert(nvarchar(10), ParteOTM.FechaInicio,103) as datetime)
ORDER BY FechaInicio

SELECT ParteOTM.IdProyecto, proyecto.Proyecto, ParteOTM.IdOTM, coalesce(OTM.Tarea, ParteOTM.Tarea) Tarea, ParteOTM.IdEmpleado, Clientes.RazonSocial Cliente,
ParteOTM.IdOperacion, cast(ParteOTM.FechaInicio as datetime) FechaInicio, 
sum(dbo.GetQuantity(ParteOTM.Unidades, ParteOTM.IdUnidadBase, 'H')) as Unidades,
MAX(CONVERT(NVARCHAR(4000), ParteOTM.ObservacionesParte)) as Observaciones
FROM ParteOTM  
INNER JOIN
    (
    select IdEmpleado from empleados where idempleado not in (select idempleado from lineahistoricoempleadocontrato group by idempleado)
    UNION
    SELECT IdEmpleado from lineahistoricoempleadocontrato l
    where coalesce(l.fechaalta, '{1:yyyyMMdd}') <= '{2:yyyyMMdd 23:59:59}' and coalesce(l.fechabaja, '{2:yyyyMMdd 23:59:59}') >= '{1:yyyyMMdd}' 
    ) c ON c.IdEmpleado = PARTEOTM.idempleado
LEFT JOIN Proyecto ON proyecto.IdProyecto = ParteOTM.IdProyecto 
LEFT JOIN OTM ON OTM.IdOTM = ParteOTM.IdOTM
LEFT JOIN Clientes ON Clientes.IdCliente = Proyecto.IdCliente
WHERE {3}
GROUP by ParteOTM.IdProyecto, proyecto.proyecto, ParteOTM.IdOTM, OTM.Tarea, ParteOTM.Tarea, Proyecto.IdCliente, Clientes.RazonSocial, 
ParteOTM.IdEmpleado, ParteOTM.IdOperacion, ParteOTM.FechaInicio
ORDER BY FechaInicio
",  "h", inicio, fin, newFilter, filterEmpleado);

            DataSet ds = QueryService.ExecuteQuery(queryCalendar);
            
            // A grid named Empleados with one row per employee, day columns for the range, and
            // per-day reported hours merged in without observations.
            DateRangeDataTable<decimal> calendarData = new DateRangeDataTable<decimal>(ds.Tables[0], new string[] { "IdEmpleado"});
            calendarData.TableName = "Empleados";
            calendarData.AddDateRange(inicio, fin);
            calendarData.MergeValues(ds.Tables[1], "IdEmpleado", "FechaInicio", "Unidades", null);

            DataSet result = new DataSet();
            // Needed because the Partes rows are not limited by idEmpleado, so they can reference
            // employees missing from Empleados. With constraints enforced, the relation added
            // below would reject such rows.
            result.EnforceConstraints = false;
            result.Tables.Add(calendarData);

            // A DataTable can belong to only one DataSet, so it is detached from ds before being
            // added to result.
            DataTable dt = ds.Tables[2];
            ds.Tables.RemoveAt(2);
            dt.TableName = "Partes";
            result.Tables.Add(dt);

            // Links each employee row to its report rows, so consumers can navigate from an
            // employee to that employee's Partes.
            result.Relations.Add(new DataColumn[] { result.Tables[0].Columns["IdEmpleado"] }, new DataColumn[] { result.Tables[1].Columns["IdEmpleado"] });

            DateTime day = inicio;
            string idEmpleadoFila;
            string columnName;
            // For each employee and each day in the range, writes the expected working hours into
            // a "<day column>_Duracion" column next to the reported hours.
            foreach (DataRow row in result.Tables[0].Rows)
            {
                // The cast requires IdEmpleado to be non-null text; a DBNull would throw
                // InvalidCastException.
                idEmpleadoFila = (string)row["IdEmpleado"];
                Calendario calendario = EmpleadosService.Instance.ResolveCalendar(
                    idEmpleadoFila, inicio, fin);

                day = inicio;
                for (; day.Date <= fin.Date; day = day.AddDays(1))
                {
                    bool isDayOff = false;
                    Jornada jornada;

                    if (calendario != null)
                        jornada = CalendarioService.Instance.GetJourney(calendario, day, out isDayOff);
                    else
                        jornada = null;

                    // ix is the position of the day's hours column. Inserting the duration column
                    // there shifts the hours column one place right, so each duration sits just
                    // before its day.
                    columnName = DateRangeDataTable.GetKeyDatePattern(day);
                    int ix = calendarData.Columns.IndexOf(columnName);
                    DataColumn column;
                    // The column is created while processing the first employee and reused for
                    // every later row. Its Date extended property holds the day it describes.
                    if (!calendarData.Columns.Contains(columnName + "_Duracion"))
                    {
                        column = calendarData.Columns.Add(columnName + "_Duracion", typeof(decimal));
                        column.SetOrdinal(ix);
                        column.ExtendedProperties.Add("Date", day.Date);
                    }
                    else
                    {
                        column = calendarData.Columns[columnName + "_Duracion"];
                    }

                    // A day off gives 0 and a resolved working day gives its Duracion. With no
                    // calendar or no working day, Saturday and Sunday give 0 and other days give
                    // 8. Example: an employee without a calendar gets 8 on a Wednesday and 0 on a
                    // Sunday.
                    row[column] = (isDayOff ? decimal.Zero : 
                        jornada != null ? jornada.Duracion : 
                        ((int)day.DayOfWeek == (int)DayOfWeek.Sunday || day.DayOfWeek == DayOfWeek.Saturday) ? 0.0m : 8.0m);
                }
            }
            return result;
        }

        /// <summary>
        /// Obtiene las horas de dedicción de todos los recursos asignados al proyecto.
        /// </summary>
        public DateRangeDataTable<Object> GetCalculatedTasksInDateRange(DateTime inicio, DateTime fin,
            string idProyecto, string idEmpleado)
        {
            // Delegates with no category, responsible person or task filter.
            return GetCalculatedTasksInDateRange(inicio, fin, idProyecto, idEmpleado, null);
        }

        /// <summary>
        /// Obtiene las horas de dedicción de todos los recursos asignados al proyecto.
        /// </summary>
        public DateRangeDataTable<Object> GetCalculatedTasksInDateRange(DateTime inicio, DateTime fin,
            string idProyecto, string idEmpleado, string idCategoriaProfesional)
        {
            // Delegates with no responsible person and no task filter.
            return GetCalculatedTasksInDateRange(inicio, fin, idProyecto, null, idEmpleado, idCategoriaProfesional, null);
        }

        /// <summary>
        /// Obtiene las horas de dedicción de todos los recursos asignados al proyecto.
        /// </summary>
        public DateRangeDataTable<Object> GetCalculatedTasksInDateRange(DateTime inicio, DateTime fin,
            string idProyecto, string idResponsable, string idEmpleado, string idCategoriaProfesional, long? idTarea)
        {
            // Returns the per-day hours grid keyed by project, task and resource, where the
            // resource is the employee or else the professional category. Rows come from
            // non-recurring tasks, each cell value is the first unit amount placed there, and
            // TaskDayInfo tags collect recurring occurrences, reports and planned tasks. The
            // planned tasks are loaded here and placed after the three query result sets.
            IList<ITask> otms = OTMService.Instance.ObtieneTareas(inicio.Date, fin.Date, idProyecto);

            string filterDate = string.Empty;
            string filter = string.Empty;
            filterDate += string.Format("t.FechaFin >= '{0:yyyyMMdd 00:00}'", inicio);
            filterDate += string.Format(" AND t.FechaInicio >= '{0:yyyyMMdd 00:00:00}'", inicio);
            filterDate += string.Format(" AND t.FechaInicio <= '{0:yyyyMMdd 23:59}'", fin);

            // With no project given, only projects whose state is at most EnCurso are included.
            if (!string.IsNullOrEmpty(idProyecto))
            {
                filter += string.Format(" AND t.IdProyecto = '{0}'", EscapeSql(idProyecto));
            }
            else
            {
                filter += string.Format(" AND p.EstadoProyecto <= {0}", ((int)EstadoProyecto.EnCurso).ToString());
            }
            if (!string.IsNullOrEmpty(idResponsable))
            {
                filter += string.Format(" AND resp.IdEmpleado = '{0}'", EscapeSql(idResponsable));
            }
            // An employee filter takes precedence over a category filter. Either way, lines with
            // no value in that column are kept too.
            if (!string.IsNullOrEmpty(idEmpleado))
            {
                filter += string.Format(" AND (l.IdEmpleado IS NULL OR l.IdEmpleado = '{0}' )", EscapeSql(idEmpleado));
            }
            else if (!string.IsNullOrEmpty(idCategoriaProfesional))
            {
                filter += string.Format(" AND ( l.IdCategoriaProfesional IS NULL OR l.IdCategoriaProfesional = '{0}' )", EscapeSql(idCategoriaProfesional));
            }

            string filterTarea = string.Empty;
            if (idTarea.HasValue)
            {
                // Matches either a series id or the task's own id, since occurrences are grouped
                // under coalesce(IdOTMSerie, IdOTM).
                filterTarea = string.Format(" AND coalesce(t.IdOTMSerie, t.idotm) = {0}", idTarea);
            }
            
            // First set: lines of tasks without IdOTMSerie, with no date condition, used only to
            // build grid rows. Second set: lines of tasks that have an IdOTMSerie, selected by
            // their own dates or by reports within the dates. Third set: reports, where filter has
            // "l." replaced by "t." so it applies to ParteOTM, and the task condition is moved to
            // the joined OTM because t is ParteOTM there. {3} is the unit "h".
            string query = string.Format(@"
                SELECT 
                    l.IdLineaOTM, coalesce(t.IdOTMSerie, t.idotm) IdTarea, t.IdOTM, t.IdProyecto, t.IdOTMPadre, t.Tarea, t.IdNode, t.IdOperacion, l.IdNode as LIdNode, l.IdOperacion as LIdOperacion,
                    p.Proyecto, resp.Nombre + ' ' + COALESCE(resp.Apellidos, '') as ResponsableProyecto, COALESCE(oc.NodeTag, oc.Nombre) as Node, opc.Operacion, l.IdEmpleado, l.IdCategoriaProfesional,
                    coalesce(l.IdEmpleado, l.IdCategoriaProfesional) IdRecurso, coalesce(e.Nombre + ' ' + COALESCE(e.Apellidos, ''), c.CategoriaProfesional) as Recurso,
	                t.FechaInicio, t.FechaFin, l.ObservacionesLinea, t.EstadoOT, t.IdOTMPadre, t.Orden, t.NodeDepth, t.NodePath, 
                    dbo.Getquantity(l.unidades, l.idunidadbase,'{3}') as Unidades, ta.Tarifa, l.PrecioCoste, l.PorcentajeCompletado, p.IdCliente, cl.RazonSocial
                FROM OTM t
                LEFT JOIN Proyecto p ON p.IdProyecto = t.IdProyecto
                LEFT JOIN OrganizacionActivo oc ON oc.IdNode = t.IdNode
                LEFT JOIN Operacion opc ON opc.IdOperacion = t.IdOperacion
                INNER JOIN LineaOTM l ON l.IdOTM = t.IdOTM
                LEFT JOIN Empleados e ON e.IdEmpleado = l.IdEmpleado
                LEFT JOIN CategoriasProfesionales c ON c.IdCategoriaProfesional = l.IdCategoriaProfesional
                LEFT JOIN Empleados resp on resp.IdEmpleado = p.IdResponsableProyecto
                LEFT JOIN Tarifa ta ON l.idtarifa = ta.idtarifa
                LEFT JOIN Clientes cl ON cl.IdCliente = p.IdCliente
                WHERE t.IdOTMSerie is null AND l.IdTipoRecurso = 0
                {1} {4}
                ORDER BY Proyecto, Tarea, Recurso;
                SELECT 
                    l.IdLineaOTM, coalesce(t.IdOTMSerie, t.idotm) IdTarea, t.IdOTM, t.IdProyecto, t.Tarea, t.IdNode, t.IdOperacion, l.IdNode as LIdNode, l.IdOperacion as LIdOperacion,
                    p.Proyecto, resp.Nombre + ' ' + COALESCE(resp.Apellidos, '') as ResponsableProyecto, COALESCE(oc.NodeTag, oc.Nombre) as Node, opc.Operacion, l.IdEmpleado, l.IdCategoriaProfesional, 
                    coalesce(l.IdEmpleado, l.IdCategoriaProfesional) IdRecurso, coalesce(e.Nombre + ' ' + COALESCE(e.Apellidos, ''), c.CategoriaProfesional) as Recurso,
	                t.FechaInicio, l.ObservacionesLinea, t.EstadoOT, t.IdOTMPadre, t.Orden, t.NodeDepth, t.NodePath, 
                    dbo.Getquantity(l.unidades, l.idunidadbase,'{3}') as Unidades, ta.Tarifa, l.PrecioCoste, l.PorcentajeCompletado, p.IdCliente, cl.RazonSocial
                FROM OTM t
                LEFT JOIN Proyecto p ON p.IdProyecto = t.IdProyecto
                LEFT JOIN OrganizacionActivo oc ON oc.IdNode = t.IdNode
                LEFT JOIN Operacion opc ON opc.IdOperacion = t.IdOperacion
                INNER JOIN LineaOTM l ON l.IdOTM = t.IdOTM
                LEFT JOIN Empleados e ON e.IdEmpleado = l.IdEmpleado
                LEFT JOIN CategoriasProfesionales c ON c.IdCategoriaProfesional = l.IdCategoriaProfesional
                LEFT JOIN Empleados resp on resp.IdEmpleado = p.IdResponsableProyecto
                LEFT JOIN Tarifa ta ON l.idtarifa = ta.idtarifa
                LEFT JOIN Clientes cl ON cl.IdCliente = p.IdCliente
                WHERE t.IdOTMSerie IS NOT NULL AND l.IdTipoRecurso = 0 AND (( {0} ) OR 
                    ( t.IdOTM IN ( SELECT IdOTM FROM ParteOTM t WHERE IdOTM IS NOT NULL AND {0} )))
                    {1} {4}
                ORDER BY Proyecto, Tarea, Recurso;
                SELECT  
                    t.IdParteOT, coalesce(OTM.IdOTMSerie, otm.idotm) IdTarea, t.IdOTM, t.IdLineaOTM, t.IdProyecto, t.IdNode, t.IdOperacion, t.FechaInicio, 
                    dbo.Getquantity(t.unidades, t.idunidadbase,'{3}') as Unidades, coalesce(t.IdEmpleado, t.IdCategoriaProfesional) IdRecurso, 
                    t.ObservacionesParte as Observaciones
                FROM ParteOTM t LEFT JOIN OTM on OTM.IdOTM = t.IdOTM
                LEFT JOIN Proyecto p ON p.IdProyecto = t.IdProyecto
                LEFT JOIN Empleados resp on resp.IdEmpleado = p.IdResponsableProyecto
                WHERE {0} {2} {5}",
                filterDate, filter, filter.Replace("l.", "t."), "h", filterTarea, filterTarea.Replace("t.", "otm."));

            DataSet ds = QueryService.ExecuteQuery(query);
            // IdTarea merges each occurrence with the task it belongs to, so all of them share one
            // grid row per project and resource.
            DateRangeDataTable<Object> table = new DateRangeDataTable<Object>(
                ds.Tables[0],
                new string[] { "IdProyecto", "IdTarea", "IdRecurso" });
            table.AddDateRange(inicio, fin);
            table.AcceptChanges();
            // Tracking of changed cells stays off while the computed values are written, then is
            // turned back on before returning.
            table.DisableTrackingChangedCells = true;

            // Only occurrences starting inside the range add an entry; occurrences matched only
            // through their reports are skipped here.
            foreach (DataRow row in ds.Tables[1].Rows)
            {
                DateTime fecha = (DateTime)row["FechaInicio"];
                if (fecha.Date >= inicio.Date && fecha.Date <= fin.Date)
                {
                    TaskDayInfo tag = SetCalculatedTaskValue(table, row);
                    tag.AddOT(tag.Date, Convert.ToInt64(row["IdOTM"]), Convert.ToInt64(row["IdLineaOTM"]), Convert.ToInt64(row["IdTarea"]), (EstadoOT)row["EstadoOT"]);
                }
            }
            foreach (DataRow row in ds.Tables[2].Rows)
            {
                TaskDayInfo tag = SetCalculatedTaskValue(table, row);
                tag.AddActivity(tag.Date, Convert.ToInt64(row["IdParteOT"]),
                    (long?)(row["IdOTM"] == DBNull.Value ? null : row["IdOTM"]),
                    (long?)(row["IdLineaOTM"] == DBNull.Value ? null : row["IdLineaOTM"]));
            }

            DateTime closeDate = fin.Date;
            // The foreach casts each ITask to OTM and throws InvalidCastException for any other
            // type. Each task must also have FechaInicio. Only tasks that start between inicio and
            // fin are placed, on their start day.
            foreach (OTM task in otms)
            {
                if (task.FechaInicio.Value.Date >= inicio.Date)
                {
                    if (task.FechaInicio.Value.Date <= closeDate.Date)
                    {
                        foreach (LineaOTM linea in task.LineaOTMCollection)
                        {
                            // The resource key falls back to the category when the line has no
                            // employee. Units are converted to hours before being offered as the
                            // cell value.
                            TaskDayInfo tag = SetCalculatedTaskValue(table, new object[] { task.IdProyecto, task.IdTarea,
                        linea.IdEmpleado ?? linea.IdCategoriaProfesional },
                                task.FechaInicio.Value,
                                ConversionUnidadesService.GetQuantity(linea.Unidades, linea.IdUnidadBase, "h"));
                            // Adds the planned-task entry once per task per cell, even when the
                            // task has several lines for the same resource.
                            if (!tag.Items.Exists(match => match.ItemType == TaskDayInfo.TaskDayInfoTypeEnum.EstimatedTask && match.IdTask == task.IdTarea))
                            {
                                tag.AddTask(task.FechaInicio.Value, task.IdOTM, linea.IdLineaOTM);
                            }
                        }
                    }
                }
            }
            table.DisableTrackingChangedCells = false;
            return table;
        }

        /// <summary>
        /// The cast to decimal requires Unidades to be non-null; a DBNull throws
        /// InvalidCastException.
        /// </summary>
        private TaskDayInfo SetCalculatedTaskValue(DateRangeDataTable<Object> table, DataRow row)
        {
            return SetCalculatedTaskValue(table, new object[] { row["IdProyecto"], row["IdTarea"], row["IdRecurso"] },
                (DateTime)row["FechaInicio"], (decimal)row["Unidades"]);
        }

        /// <summary>
        /// Returns the TaskDayInfo for a cell, creating and attaching one when the cell has none.
        /// The unit value is written only when the cell is empty. Example: a first line of 4 hours
        /// sets the cell to 4, and a second line of 3 hours for the same key and day leaves it at 4
        /// while still reusing the same tag.
        /// </summary>
        private TaskDayInfo SetCalculatedTaskValue(DateRangeDataTable<Object> table, object[] keyValues, DateTime date, decimal unidades)
        {
            object objTag = table.GetValue(keyValues, date.Date);
            TaskDayInfo tag = table.GetTag(keyValues, date.Date) as TaskDayInfo;
            TaskDayInfo value = tag ?? new TaskDayInfo(date.Date);

            // A cell that already has a value but no tag keeps its value and only gains the new
            // tag.
            if (objTag == null)
            {
                table.SetValue(keyValues, date.Date, unidades, value);
            }
            else if (tag == null)
            {
                table.SetTag(keyValues, date.Date, value);
            }
            return value;
        }

        /// <summary>
        /// Obtiene el estado de los recursos relacionados con una OTM
        /// </summary>
        /// <param name="idOTM"></param>
        public DataSet GetRecursosAsignables(long idOTM)
        {
            // Takes the first table of ConsultaService query 75 and fills in the assignment data
            // from this task's lines. That table must contain ClaseRecurso and IdRecurso plus the
            // columns written below. Only lines of a non-recurring, project-bound task with
            // IdTipoRecurso 0 that name an employee or a category are read.
            var ds = ConsultaService.Instance.Execute(75);

            string filter = @"
select l.IdOTM, l.IdLineaOTM, cast(OTM.IdProyecto as nvarchar(15)) IdProyecto, l.IdEmpleado, l.IdCategoriaProfesional, l.PorcentajeDedicacion, l.Unidades, l.IdUnidadBase
FROM LineaOTM l INNER JOIN OTM ON otm.IdOTM = l.IdOTM
WHERE OTM.IdProyecto IS NOT NULL AND l.IdTipoRecurso = 0 AND OTM.IdOTMSerie IS NULL AND
(l.IdEmpleado IS NOT NULL OR (l.IdEmpleado IS NULL AND l.IdCategoriaProfesional IS NOT NULL))
AND OTM.IdOTM =" + idOTM.ToString();

            // Makes Rows.Find work on the pair ClaseRecurso and IdRecurso. If the table has
            // duplicate pairs, setting the key throws.
            ds.Tables[0].PrimaryKey = new DataColumn[] { ds.Tables[0].Columns["ClaseRecurso"], ds.Tables[0].Columns["IdRecurso"] };
            DataSet ds1 = QueryService.ExecuteQuery(filter);
            object[] keyValues = new object[2];
            foreach (DataRow row in ds1.Tables[0].Rows)
            {
                // A line with an employee is looked up as ("W_E", employee id); otherwise as
                // ("W_C", category id).
                keyValues[0] = row["IdEmpleado"] != DBNull.Value ? "W_E" : "W_C";
                keyValues[1] = row["IdEmpleado"] != DBNull.Value ? row["IdEmpleado"].ToString() : row["IdCategoriaProfesional"].ToString();
                DataRow rowRecurso = ds.Tables[0].Rows.Find(keyValues);
                if (rowRecurso != null)
                {
                    rowRecurso["IdProyecto"] = row["IdProyecto"];
                    rowRecurso["IdOTM"] = row["IdOTM"];
                    rowRecurso["IdLineaOTM"] = row["IdLineaOTM"];
                    rowRecurso["PorcentajeDedicacion"] = row["PorcentajeDedicacion"];
                    // Units are stored converted to hours. The casts require Unidades and
                    // IdUnidadBase to be non-null.
                    rowRecurso["Unidades"] = ConversionUnidadesService.GetQuantity((decimal)row["Unidades"], (string)row["IdUnidadBase"],"h");
                }
            }
            // Marks the filled values as unchanged, so the returned DataSet reports no pending
            // modifications.
            ds.AcceptChanges();
            return ds;
        }

        public DataSet GetDependenciasAsignables(long IdOTM)
        {
            var ds = ConsultaService.Instance.Execute(75);
            return ds;
        }

        /// <summary>
        /// Fills only the cost totals that are still null, so totals already set are kept and a
        /// caller has to clear them to force a recalculation. TotalPartes sums the gross work
        /// amount of the project's reports, loading them first when needed. TotalTareas is computed
        /// in SQL, and the planned and other cost totals come from the project's expenses.
        /// </summary>
        public void CalculaCostes(Proyecto entity)
        {
            decimal total = 0;
            if (!entity.TotalPartes.HasValue)
            {
                if (!entity.ParteOTMCollection.IsLoaded)
                    entity.ParteOTMCollection = ParteOTMService.Instance.GetByIdProyecto(entity.IdProyecto);

                entity.ParteOTMCollection.ForEach(action => total += action.ImporteBrutoTrabajo);
                entity.TotalPartes = total;
            }
            total = 0;
            if (!entity.TotalTareas.HasValue)
            {
                // Sums units times cost price of each task's lines, with the price rescaled from
                // IdUnidadPrecio to IdUnidadBase and converted to euros. Only non-recurring tasks
                // that are leaves count: a task with path "\12\" is skipped when another task has
                // a path such as "\12\40\". The sum is 0 when no lines match.
                entity.TotalTareas = QueryService.ExecuteScalar<decimal?>(QueryService.CreateCommand(@"
		SELECT coalesce(sum(importe),0) Importe
		from OTM
		 left join 
			(SELECT IdOTM, sum(
				dbo.ConvertCurrencyToEuro(
					unidades * preciocoste / dbo.GetQuantity(
						1.0, IdUnidadPrecio, IdUnidadBase
						),idmoneda
					)
				) importe from lineaotm group by idotm) l on l.idotm = otm.idotm
		WHERE IdProyecto = @p0 and idotmserie is null
		and not exists
			(select idotm from otm tree where IdProyecto is not null and idotmserie is null and tree.nodepath like otm.nodepath + '%' and tree.idotm <> otm.idotm)
", entity.IdProyecto));
            }
            // AddRange appends to the existing collection, so this runs only when it has not been
            // loaded.
            if (!entity.CosteProyectoCollection.IsLoaded)
            {
                entity.CosteProyectoCollection.AddRange(CosteProyectoService.Instance.GetExpensesByIdProyecto(entity.IdProyecto));
            }

            // If either total is null, both are recomputed from zero. Planned costs (EsPrevisto)
            // go to TotalCostesProyecto and the rest to OtrosCostesReales, each converted to
            // euros. Example: a planned 100 and an unplanned 30, both in euros, give 100 and 30.
            if (!entity.TotalCostesProyecto.HasValue ||
                !entity.OtrosCostesReales.HasValue)
            {
                entity.TotalCostesProyecto = 0.0m;
                entity.OtrosCostesReales = 0.0m;
                entity.CosteProyectoCollection.ForEach(action =>
                {
                    if (action.EsPrevisto)
                        entity.TotalCostesProyecto += MonedasService.ConvertToEuro(action.ImporteTotal, action.IdMoneda);
                    else
                        entity.OtrosCostesReales += MonedasService.ConvertToEuro(action.ImporteTotal, action.IdMoneda);
                });
            }
        }

		/// <summary>
		/// Writes the percentage, or NULL when none is given. The decimal is formatted into the SQL
		/// text with string.Format, so the current culture decides its decimal separator.
		/// </summary>
		public bool ActualizaPorcentajeCompletadoProyecto(string idProyecto, decimal? porcentaje)
		{
            string query;
            if (porcentaje.HasValue)
            {
                query = string.Format("UPDATE Proyecto SET PorcentajeCompletado={0} WHERE IdProyecto='{1}'",
                porcentaje, EscapeSql(idProyecto));
            }
            else
            {
                query = string.Format("UPDATE Proyecto SET PorcentajeCompletado=NULL WHERE IdProyecto='{0}'",
                EscapeSql(idProyecto));
            }

			// Returns true only when exactly one row is updated; an unknown project id gives
			// false.
			return QueryService.ExecuteNonQuery(query) == 1;
		}

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; for example
        /// a'b becomes a''b. Null passes through as null, which string.Format renders as an empty
        /// string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

		#endregion
	}
}
