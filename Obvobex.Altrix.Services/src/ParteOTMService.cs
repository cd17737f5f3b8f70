/*
 * Saves, deletes, prices and generates work reports (ParteOTM) along with their resource lines and
 * employee expenses. Save computes amounts before it opens an AxTransaction. Inside the
 * transaction it records the parameter reading, removes and regenerates stock movements, adjusts
 * pending units, may create a work order for configured departments, deep-saves the children and
 * refreshes the linked order and incident, then queues a mail for new reports. The
 * GenerateWorkActivity paths reuse a report found for the same order, employee, operation and day,
 * or build one from order and line values. The wizard paths build one report per work line.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Message;
using Obvobex.Altrix.Services.ProcessDataObjects;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Class which represents the Service layer for the 'ParteOTM' table.
	/// </summary>
	[CLSCompliant(true)]
	public class ParteOTMService : ParteOTMServiceBase
	{
        /// <summary>
        /// Name of the HTML template that SendPlannedNotification looks up in PlantillaHTML by its
        /// Nombre column.
        /// </summary>
        private static string PLANTILLA_NOTIFICACION_PROGRAMADO = "_sys_NotificacionParteProgramado";
        /// <summary>
        /// Static map from IdProveedor to IdSysEmpresa, filled by GetFromWizardData on its first
        /// lookup of each supplier. Nothing in this class removes entries, so a supplier's company
        /// is read from the database once per process.
        /// </summary>
        private static Dictionary<string, long> listaProveedor = new Dictionary<string, long>();
        private static ParteOTMService instance = null;

        /// <summary>
        /// Creates the service on the first read and returns that same object on every later read.
        /// </summary>
        public static ParteOTMService Instance
        {
            get
            {
                if (instance == null)
                    instance = new ParteOTMService();
                return instance;
            }
        }

		/// <summary>
		/// 	Creates a new <see cref="ParteOTMService"/> instance.
		/// </summary>
		public ParteOTMService()
		{
		}

        /// <summary>
        /// Deletes the reports one at a time through the single-entity Delete, so each report gets
        /// its own transaction scope and dependent cleanup. Returns the same collection it was
        /// given.
        /// </summary>
        public override TList<ParteOTM> Delete(TList<ParteOTM> entityCollection)
        {
            foreach (ParteOTM entity in entityCollection)
            {
                Delete(entity);
            }
            return entityCollection;
        }

        /// <summary>
        /// Removes everything that hangs off the report before the report row itself: stock
        /// movements, lines, then employee expenses. After that it refreshes the order and incident
        /// it pointed to. The method returns true whenever no step throws.
        /// </summary>
        public override bool Delete(ParteOTM entity)
        {
            // All deletions share this scope. Complete is reached only after the last refresh, so
            // an exception from any step leaves the scope uncompleted.
            using (AxTransaction scope = new AxTransaction(entity))
            {
                // Stock movements are keyed by the ParteOTM origin and the report's IdDocument.
                // They are removed first, while the report still exists.
                EliminaMovimientosStock(entity);
                // The lines are read from the database rather than taken from the entity, so lines
                // stored but not loaded on the entity are deleted too.
                TList<LineaParteOTM> col = LineaParteOTMService.Instance.GetByIdParteOT(entity.IdParteOT);
                LineaParteOTMService.Instance.Delete(col);
                GastoEmpleadoService.Instance.DeleteByParteOT(entity.IdParteOT, false);
                base.Delete(entity);
                // These refreshes run after base.Delete and inside the same scope, so they see the
                // database without this report.
                if (entity.IdOTM.HasValue)
                    OTMService.Instance.UpdateParteData(entity.IdOTM.Value);
                if (entity.IdIncidencia.HasValue)
                    IncidenciaService.Instance.UpdateParteData(entity.IdIncidencia.Value);
                scope.Complete();
            }
            // Clears the entity's child collections once the scope has been disposed.
            entity.ResetCollections();
            return true;
        }

        /// <summary>
        /// Each report goes through the full single-entity Save, with its own validation, pricing
        /// and transaction.
        /// </summary>
        public override TList<ParteOTM> Save(TList<ParteOTM> entityCollection)
        {
            foreach (ParteOTM entity in entityCollection)
            {
                Save(entity);
            }
            return entityCollection;
        }

        public override ParteOTM Save(ParteOTM entity)
        {
            // Only an end strictly before the start is rejected; equal dates pass. This check runs
            // before CalculaParteOTM replaces DateTime.MinValue with now. A report with a real
            // FechaInicio and an unset FechaFin (MinValue) therefore throws here rather than
            // getting FechaFin defaulted.
            if (entity.FechaFin < entity.FechaInicio)
                throw new Exception("La fecha fin no puede ser inferior o igual a la fecha inicial");

            // Captured before anything is saved, because the notification at the end depends on
            // whether the report was new when Save began.
            bool sendPlannedNotification = entity != null && entity.IsNew;

			// Runs before the totals are computed and before the transaction opens.
			entity.SincronizaCollections();
			// Prices the lines, expenses and the report's own labour, and throws on the first
			// invalid line. It also fills in the Lectura text and missing dates. Because this runs
			// before the scope, a validation failure writes nothing.
			CalculaParteOTM(entity);

			using (AxTransaction scope = new AxTransaction(entity, entity.LineaParteOTMCollection))
			{
                // These flags and the original ids are read before DeepSave, while the entity
                // still reports its pre-save changes. They let the order or incident the report
                // was moved away from be refreshed too. For example, moving an existing report
                // from order 5 to order 7 gives updateOrdenData true and idOTMOrigen 5.
                bool updateOrdenData = !entity.IsNew && entity.IsPropertyChanged(ParteOTMColumn.IdOTM);
                bool updateIncidenciaData = !entity.IsNew && entity.IsPropertyChanged(ParteOTMColumn.IdIncidencia);

                long? idOTMOrigen = entity.IsNew ? null : entity.OriginalData.IdOTM;
                long? idIncidenciaOrigen = entity.IsNew ? null : entity.OriginalData.IdIncidencia;

                if (entity.IdParametroMantenimiento.HasValue && !string.IsNullOrEmpty(entity.Lectura))
                {
                    // The reading is stored in the parameter history only for a new report or when
                    // Lectura changed. Editing only FechaFin on an existing report leaves the
                    // history untouched.
                    if (entity.IsNew || entity.IsPropertyChanged(ParteOTMColumn.Lectura))
                    {
                        // One history entry is kept per parameter and FechaFin. If an entry
                        // already exists for that date, its reading is overwritten; otherwise a
                        // new entry is created with the report's reading.
                        HistoricoParametro histoParametro = HistoricoParametroService.Instance.GetByIdParametroMantenimientoFecha(entity.IdParametroMantenimiento.Value, entity.FechaFin);
                        if (histoParametro == null)
                        {
                            HistoricoParametroService.Instance.Save(entity.IdParametroMantenimiento.Value, entity.FechaFin, entity.Lectura);
                        }
                        else
                        {
                            histoParametro.Lectura = entity.Lectura;
                            HistoricoParametroService.Instance.Save(histoParametro);
                        }
                    }
                }

                // Old stock movements are removed before the lines are saved, and
                // GeneraMovimientoStock rebuilds them afterwards from the saved lines. This keeps
                // the report's movements matching its current lines. For a new report the call
                // returns immediately.
                EliminaMovimientosStock(entity);
                // Pending units are lowered by the units reported and never go below zero. For
                // example, 10 pending and 4 reported leaves 6, while 10 pending and 12 reported
                // leaves 0. A finished line forces 0. When IdParametroMantenimiento changed on
                // an existing report, the value is left as it is.
                if (entity.LOTFinalizada)
                {
                    entity.UnidadesPendientes = 0;
                }
                else if (entity.IsNew || !entity.IsPropertyChanged(ParteOTMColumn.IdParametroMantenimiento))
                {
                    //Con el parte de OT intentamos restar la cantidad de la tarea inicial y dejamos las unidades pendientes a cero si se ha pasado 
                    //de la cantidad de la tarea
                    if (entity.UnidadesPendientes - entity.Unidades > 0)
                    {
                        entity.UnidadesPendientes -= entity.Unidades;
                    }
                    else
                    {
                        //Se consiguio el total de trabajo pendiente y se pone el tiempo y las unidades pendientes a cero.
                        entity.UnidadesPendientes = 0;
                    }
                }

                // The department check reads the DepartamentosCrearOTDesdeParte application
                // parameter. Only its first value is used, and the test is a substring Contains.
                // For example, a first value "MANT,ELEC" matches IdDepartamento "ELEC", and also
                // "EL".
                bool isDepartamentInList = false;
                string[] departamentosCrearDesdeParte = ParametroAplicacionService.Instance.GetValueByNombreParametro("DepartamentosCrearOTDesdeParte");
                if (!string.IsNullOrEmpty(entity.IdDepartamento) && departamentosCrearDesdeParte != null && departamentosCrearDesdeParte.Length > 0)
                    isDepartamentInList = departamentosCrearDesdeParte[0].Contains(entity.IdDepartamento);

                // A work order is created only for a new, unfinished report that has no order and
                // whose department is configured. The order takes its dates, task, node, project,
                // incident, plan and department from the report.
                if (entity.IsNew && !entity.LOTFinalizada && !entity.IdOTM.HasValue && isDepartamentInList)
                {
                    OTM ot = AppService.Create<OTM>();

                    ot.FechaInicio = entity.FechaInicio;
                    ot.IdTipoTarea = entity.IdTipoTarea;
                    ot.IdNode = entity.IdNode;
                    ot.IdOperacion = entity.IdOperacion;
                    ot.CreadaDesdeParte = true;
                    ot.Tarea = entity.Tarea;
                    ot.DescripcionTarea = entity.ObservacionesParte;
                    ot.IdProyecto = entity.IdProyecto;
                    ot.IdIncidencia = entity.IdIncidencia;
                    ot.IdTipoTratamiento = entity.IdTipoTratamiento;
                    ot.IdPlan = entity.IdPlan;
                    ot.IdDepartamento = entity.IdDepartamento;

                    if (!string.IsNullOrEmpty(ot.IdDepartamento))
                    {
                        // The supervising responsible is the IdCargo of the department's
                        // responsible employee. It becomes null when that employee is not found.
                        Departamentos dep = DepartamentosService.Instance.GetByIdDepartamento(ot.IdDepartamento);
                        if (!string.IsNullOrEmpty(dep.IdResponsableDepartamento))
                        {
                            Empleados emp = EmpleadosService.Instance.GetByIdEmpleado(dep.IdResponsableDepartamento);
                            string idCargo = emp != null ? emp.IdCargo : null;
                            ot.IdResponsableSupervision = idCargo;
                        }
                    }

                    // The creator is taken from the report's employee only when the new order has
                    // no creator user yet.
                    if (string.IsNullOrEmpty(ot.IdUsuarioCreador) && !string.IsNullOrEmpty(entity.IdEmpleado))
                    {
                        Empleados emp = EmpleadosService.Instance.GetByIdEmpleado(entity.IdEmpleado);
                        ot.IdUsuarioCreador = emp.IdUsuario;
                        ot.IdEmpleadoCreador = emp.IdEmpleado;
                    }

                    // The work line is filled from the order first and then from the report, so
                    // the report's values win wherever both have the same property.
                    LineaOTM trabajo = AppService.Create<LineaOTM>(); 
                    EntityUtil.CopyEntityValues(ot, trabajo);
                    EntityUtil.CopyEntityValues(entity, trabajo);
					ot.LineaOTMCollection.Add(trabajo);
                    // The report is attached to the new order before the order is saved. The
                    // generated IdOTM is then copied back so the report's own DeepSave stores the
                    // link.
                    ot.ParteOTMCollection.Add(entity);

                    OTMService.Instance.Save(ot);
                    entity.IdOTM = ot.IdOTM;
                }

                // Saves the report together with its line and expense collections, after every
                // field above has been settled.
                DeepSave(entity, Data.DeepSaveType.IncludeChildren, typeof(TList<LineaParteOTM>), typeof(TList<GastoEmpleado>)); //No is new porque el procedimiento guardado propaga el IdParteOT
				// Stock movements are regenerated only after the lines are stored, replacing those
				// removed earlier in this method.
				GeneraMovimientoStock(entity);

				// Refreshes the report's current order and incident. When the link changed on an
				// existing report, the previous order or incident is also refreshed. In the 5-to-7
				// example both 7 and 5 are updated; with no change only the current one is.
				if (entity.IdOTM.HasValue)
					OTMService.Instance.UpdateParteData(entity.IdOTM.Value);
				if (entity.IdIncidencia.HasValue)
					IncidenciaService.Instance.UpdateParteData(entity.IdIncidencia.Value);
                if(updateOrdenData && idOTMOrigen.HasValue)
                    OTMService.Instance.UpdateParteData(idOTMOrigen.Value);
                if (updateIncidenciaData && idIncidenciaOrigen.HasValue)
                    IncidenciaService.Instance.UpdateParteData(idIncidenciaOrigen.Value);
				// The scope completes before the notification is queued, so the notification's
				// background work starts only after every save above has succeeded.
				scope.Complete();

                // Decided by the IsNew value captured at the start, not the entity's state after
                // saving.
                if (sendPlannedNotification)
                    SendPlannedNotification(entity);
            }
			return entity;
		}

        /// <summary>
        /// Returns when the report has no order. Otherwise it queues the work on the thread pool,
        /// so Save does not wait for the queries or the mail. The queued code reads the series
        /// value of the order, finds the schedules of that series active on the order's recurrence
        /// start (or its start when that is null), and mails each schedule's distribution list.
        /// </summary>
        private void SendPlannedNotification(ParteOTM entity)
        {
            if (!entity.IdOTM.HasValue)
                return;

            ConnectionScope.EnqueueOnThreadPool((() =>
                {
                    // Stops without mailing when the order has no value in its IdOTMSerie column.
                    long? idOTM = QueryService.ExecuteScalar<long?>("OTM", "IdOTMSerie", entity.IdOTM);
                    if (!idOTM.HasValue)
                        return;

                    OTM ot = OTMService.Instance.GetByIdOTM(entity.IdOTM.Value);
                    ProgramacionQuery query = new ProgramacionQuery();
                    // The schedules are limited to those linked to the series through
                    // ProgramacionOTM.
                    query.AppendInQuery(ProgramacionColumn.IdProgramacion, "SELECT IdProgramacion FROM ProgramacionOTM WHERE IdOTM=" + idOTM.ToString());
                    // The "s" format gives the sortable yyyy-MM-ddTHH:mm:ss text. The condition
                    // keeps schedules that start on or before the reference date.
                    query.AppendLessThanOrEqual(ProgramacionColumn.FechaInicio, string.Format("{0:s}", ot.FechaInicioRecurrencia ?? ot.FechaInicio));
                    // The group keeps the OR inside: the schedule either has no end or ends on or
                    // after the reference date.
                    query.BeginGroup();
                    query.AppendIsNull(ProgramacionColumn.FechaFin);
                    query.AppendGreaterThanOrEqual(SqlUtil.OR, ProgramacionColumn.FechaFin, string.Format("{0:s}", ot.FechaInicioRecurrencia ?? ot.FechaInicio));
                    query.EndGroup();
                    TList<Programacion> list = ProgramacionService.Instance.Find(query);

                    if (list.Count == 0)
                        return;

                    MailService mrw = new MailService();
                    // The employee is loaded once and shared by every mail sent in the loop below.
                    Empleados emp = EmpleadosService.Instance.GetByIdEmpleado(entity.IdEmpleado);

                    foreach (Programacion prog in list)
                    {
                        // Schedules without a distribution list are skipped.
                        if (string.IsNullOrEmpty(prog.ListaDistribucion))
                            continue;

                        // The template is looked up again for each schedule. If it is missing, the
                        // whole queued work returns, so no later schedule is mailed either.
                        long? idMensaje = QueryService.ExecuteScalar<long?>("SELECT TOP 1 IdPlantillaHTML FROM PlantillaHTML WHERE Nombre='" + PLANTILLA_NOTIFICACION_PROGRAMADO + "'");

                        if (!idMensaje.HasValue)
                            return;

                        EnviaNotificacion(mrw, entity, prog.ListaDistribucion, (int)idMensaje.Value, emp, ot);
                    }

                }));
        }

        /// <summary>
        /// Convenience overload without a template, which sends the plain-text body.
        /// </summary>
        public void EnviaNotificacion(ParteOTM parte, string to)
        {
            EnviaNotificacion(parte, to, null);
        }

        /// <summary>
        /// Returns without sending when the report is null or the recipient is empty. The employee
        /// and the order are loaded only when their ids are set; otherwise they stay null and the
        /// mail body uses empty text for them.
        /// </summary>
        public void EnviaNotificacion(ParteOTM parte, string to, int? idPlantilla)
        {
            if (parte == null || string.IsNullOrEmpty(to))
                return;

            Empleados emp = null;
            if (!string.IsNullOrEmpty(parte.IdEmpleado))
                emp = EmpleadosService.Instance.GetByIdEmpleado(parte.IdEmpleado);

            MailService mrw = new MailService();
            OTM ot = null;
            if (parte.IdOTM.HasValue)
                ot = OTMService.Instance.GetByIdOTM(parte.IdOTM.Value);
            EnviaNotificacion(mrw, parte, to, idPlantilla, emp, ot);
        }

        /// <summary>
        /// With a template id, the template is rendered with the report, the order and the
        /// employee, in that order. Without one, a fixed three-line text is built. {0} is the
        /// newline, {1} and {2} are the employee id and name, {3} and {4} are the report id and
        /// task, and {5}, {6} and {7} are the order's series, id and task. Missing order values
        /// become empty.
        /// </summary>
        private void EnviaNotificacion(MailService mrw, ParteOTM parte, string to, int? idPlantilla, Empleados empleado, OTM tarea)
        {
            if (idPlantilla.HasValue)
            {
                mrw.Send(to, "Se ha actualizado un parte de trabajo", idPlantilla.Value, new object[] { parte, tarea, empleado });
            }
            else
            {
                mrw.Send(to, "Se ha actualizado un parte de trabajo",
                string.Format("El empleado {1}-{2}{0}" +
                "ha actualizado el parte de trabajo {3}-{4}{0}" +
                "correspondiente a la tarea {5}/{6}-{7}",
                Environment.NewLine, parte.IdEmpleado,
                empleado != null ? empleado.NombreCompleto : string.Empty,
                parte.IdParteOT, parte.Tarea, tarea?.IdOTMSerie, parte.IdOTM,
                tarea != null ? tarea.Tarea : string.Empty
                ));
            }
        }

        /// <summary>
        /// ImporteBruto is the sum of the line amounts, the expense totals and the report's own
        /// labour amount. For example, a line with 2 units at 10, an expense of 5 and 3 labour
        /// units at 15 give 20 + 5 + 45 = 70, when no unit conversion changes the prices.
        /// </summary>
        private void CalculaParteOTM(ParteOTM entity)
        {
            TList<GastoEmpleado> gastosParte = new TList<GastoEmpleado>();
            // Expenses are loaded when the entity does not already hold them, so they are counted
            // in the total.
            if (!entity.GastoEmpleadoCollection.IsLoaded)
                entity.GastoEmpleadoCollection = GastoEmpleadoService.Instance.GetByIdParteOT(entity.IdParteOT);

            decimal totalBruto = 0;
            Proveedor proveedor = null;
            // A supplier is picked only when exactly one Proveedor row has the report's company.
            // Zero or several matches leave it null.
            if (entity.IdSysEmpresa.HasValue)
            {
                TList<Proveedor> lProv = (TList<Proveedor>)ProveedorService.Instance.Search("IdSysEmpresa = " + entity.IdSysEmpresa.ToString(), null);
                if (lProv.Count == 1)
                    proveedor = lProv[0];
            }

            foreach (LineaParteOTM lin in entity.LineaParteOTMCollection)
            {
                // Lines with a negative resource type are neither validated nor priced nor
                // counted.
                if (lin.IdTipoRecurso < 0)
                    continue;

                // The first invalid line aborts the whole calculation with that line's Error text.
                if (!lin.IsValid)
                    throw new Exception(lin.Error);


                // Material lines carry no dates.
                if (lin.IdTipoRecurso == (int)TipoRecurso.Material)
                {
                    lin.FechaInicio = null;
                    lin.FechaFin = null;
                }

                // The line amount is units times the cost price converted from the price unit to
                // the line's base unit.
                lin.ImporteBruto = lin.Unidades * ConversionUnidadesService.GetPrice(lin.PrecioCoste, lin.IdUnidadPrecio, lin.IdUnidadBase); ;

                totalBruto += (lin.ImporteBruto);
            }

            foreach (GastoEmpleado gasto in entity.GastoEmpleadoCollection)
            {
                // Each expense takes the report's project before it is recalculated, and its
                // recalculated ImporteTotal is added to the total.
                gasto.IdProyecto = entity.IdProyecto;
                GastoEmpleadoService.Instance.CalculaGasto(gasto);
                totalBruto += gasto.ImporteTotal;
            }

            // A typed reading is serialized into the Lectura text here. Save's parameter-history
            // step and DeepSave then use that text.
            if (entity.ValorLectura is AxBaseType)
                entity.Lectura = AxTypeService.SaveValue(entity.ValorLectura);

            // DateTime.MinValue is treated as unset and replaced with the current time. Save's
            // date check has already run by this point.
            if (entity.FechaInicio == DateTime.MinValue)
                entity.FechaInicio = DateTime.Now;
            if (entity.FechaFin == DateTime.MinValue)
                entity.FechaFin = DateTime.Now;

            // The report's own labour amount follows the same rule as the lines: units times the
            // cost price converted to the base unit.
            entity.ImporteBrutoTrabajo = entity.Unidades * ConversionUnidadesService.GetPrice(entity.PrecioCoste, entity.IdUnidadPrecio, entity.IdUnidadBase);

            entity.ImporteBruto = totalBruto + entity.ImporteBrutoTrabajo;
        }

        /// <summary>
        /// Decides whether the report's company is a supplier. A report without a company counts as
        /// not a supplier, which clears the supplier on every line.
        /// </summary>
        public void ActualizaProveedorLineas(ParteOTM entity)
        {
            if (entity == null)
                return;

            bool esProveedor = false;
            if (entity.IdSysEmpresa.HasValue)
                esProveedor = QueryService.ExecuteScalar<bool>("Empresas", "EsProveedor", entity.IdSysEmpresa);

            ActualizaProveedorLineas(entity, esProveedor);
        }

        /// <summary>
        /// Sets each line's IdProveedor to the company's supplier, or to null when the company is
        /// not a supplier, and saves each line on its own. Lines are loaded from the database when
        /// the entity does not hold them. When the company is flagged as a supplier but the query
        /// finds no Proveedor row, idProveedor stays null.
        /// </summary>
        public void ActualizaProveedorLineas(ParteOTM entity, bool esProveedor)
        {
            if (entity == null)
                return;

            string idProveedor = null;
            if (esProveedor)
                idProveedor = QueryService.ExecuteScalar<string>("Select IdProveedor FROM Proveedor WHERE IdSysEmpresa=" + entity.IdSysEmpresa);

            if (!entity.LineaParteOTMCollection.IsLoaded)
                entity.LineaParteOTMCollection = LineaParteOTMService.Instance.GetByIdParteOT(entity.IdParteOT);

            foreach (LineaParteOTM lin in entity.LineaParteOTMCollection)
            {
                lin.IdProveedor = esProveedor ? idProveedor : null;
                LineaParteOTMService.Instance.Save(lin);
            }
        }

        #region Movimientos de almacen

        /// <summary>
        /// Elimina los movimientos de stock referentes al parte de trabajo
        /// </summary>
        /// <param name="parte">Parte de trabajo</param>
        public void EliminaMovimientosStock(ParteOTM parte)
        {
            // A new report has no stored movements, so there is nothing to delete. A null report
            // is tolerated.
            if (parte == null || parte.IsNew)
                return;

            // Deletes every movement whose origin is ParteOTM and whose document is this report's
            // IdDocument.
            MovimientoStockService mss = new MovimientoStockService();
            mss.DeleteByDocument((int)OrigenMovimiento.ParteOTM, parte.IdDocument);
        }

        /// <summary>
        /// Genera los movimientos de stock del parte de trabajo
        /// </summary>
        /// <param name="parte">Parte de trabajo</param>
        private void GeneraMovimientoStock(ParteOTM parte)
        {
            if (parte == null)
                return;

            // The loaded line collection is used when present; otherwise the lines are read from
            // the database. Each line generates its own movements through LineaParteOTMService.
            LineaParteOTMService ls = new LineaParteOTMService();
            TList<LineaParteOTM> inputItems = parte.LineaParteOTMCollection;
            if (!inputItems.IsLoaded)
                inputItems = ls.GetByIdParteOT(parte.IdParteOT);

            foreach (LineaParteOTM itemList in inputItems)
            {
                ls.GeneraMovimientoStock(parte, itemList);
            }
        }

        #endregion

        /// <summary>
        /// Metodo que actualiza la info del parte y sus lineas antes de guardarlo
        /// </summary>
        /// <param name="parte">Parte de trabajo</param>
        /// <returns></returns>
        public ParteOTM GenerateActivity(ParteOTM parte, DateTime fechaRecurrencia)
        {
            // For a new report tied to an order, it first creates and saves an exception of that
            // order for fechaRecurrencia, and points the report at the exception. The line id is
            // moved only when the exception has exactly one line; otherwise IdLineaOTM stays as
            // given. The outer scope wraps both the order save and the report's own Save.
            using (AxTransaction ax = new AxTransaction())
            {
                if (parte.IsNew)
                {
                    if (parte.IdOTM.HasValue)
                    {
                        OTM orden = OTMService.Instance.CreateException(parte.IdOTM.Value, parte.IdLineaOTM, fechaRecurrencia);
                        OTMService.Instance.Save(orden);
                        parte.IdOTM = orden.IdOTM;
                        if (orden.LineaOTMCollection.Count == 1)
                            parte.IdLineaOTM = orden.LineaOTMCollection[0].IdLineaOTM;
                    }
                }
                Save(parte);

                ax.Complete();
                return parte;
            }
        }

        /// <summary>
        /// Wizard entry point for an order. It throws when there is no order or the order is
        /// finished, and links no incident.
        /// </summary>
        public TList<ParteOTM> GenerateActivity(OrderActivityData processData)
        {
            if (processData.OrdenTrabajo == null)
                throw new Exception("Se requiere una orden de trabajo");

            if (processData.OrdenTrabajo.EstadoOT == (int)EstadoOT.Finalizada)
                throw new Exception("No se puede generar un parte de una O.T. finalizada!");

            return GenerateActivity(processData, null);
        }

        /// <summary>
        /// This overload skips the order checks, so the order in processData may be null. The
        /// incident, when given, is applied to every generated report.
        /// </summary>
        public TList<ParteOTM> GenerateActivity(OrderActivityData processData, Incidencia incidencia)
        {
            return InternalGenerateActivity(processData, incidencia);
        }

        /// <summary>
        /// Generar partes de trabajo a patir de la info pasada por parametro
        /// </summary>
        /// <param name="processData">Info de la orden de trabajo padre, reparto de horas por recurso, recursos involucrados, material invertido, herramientas utilizadas</param>
        /// <returns></returns>
        private TList<ParteOTM> InternalGenerateActivity(OrderActivityData processData, Incidencia incidencia)
        {
            // Builds and saves one report per work line in processData.Trabajos. orden is passed
            // by reference, so the exception order created for the first line is reused for the
            // following lines. copias keeps the order loaded from the database, so it is read only
            // once.
            TList<ParteOTM> list = new TList<ParteOTM>();
            OTM orden = null;

            //Registros por cada tarea repartido entre todos los participantes
            OTM newOrdenTrabajo = null;
            // Keyed by order id. Since the same processData.OrdenTrabajo is used on every pass, it
            // holds at most one entry.
            Dictionary<long, OTM> copias = new Dictionary<long, OTM>();
            foreach (LineaOTM linea in processData.Trabajos)
            {
                newOrdenTrabajo = null;
                if (processData.OrdenTrabajo != null)
                {
                    if (!copias.ContainsKey(processData.OrdenTrabajo.IdOTM))
                    {
                        // A fresh copy of the order, with its lines loaded, serves as the
                        // unchanged reference. Only recurrence start and duration are taken from
                        // the wizard.
                        newOrdenTrabajo = OTMService.Instance.GetByIdOTM(processData.OrdenTrabajo.IdOTM);
                        if (!newOrdenTrabajo.LineaOTMCollection.IsLoaded)
                            newOrdenTrabajo.LineaOTMCollection = LineaOTMService.Instance.GetByIdOTM(newOrdenTrabajo.IdOTM);
                        newOrdenTrabajo.FechaInicioRecurrencia = processData.OrdenTrabajo.FechaInicioRecurrencia;
                        newOrdenTrabajo.Duracion = processData.OrdenTrabajo.Duracion;
                        copias.Add(processData.OrdenTrabajo.IdOTM, newOrdenTrabajo);
                    }
                    else
                    {
                        newOrdenTrabajo = copias[processData.OrdenTrabajo.IdOTM];
                    }
                }

                // May create the exception order into orden on its first call. It returns the
                // built, unsaved report.
                ParteOTM parte = InternalGenerateActivity(processData, newOrdenTrabajo, linea, ref orden);
                // Each report, and the order update that goes with it, gets its own scope, so a
                // failure on one work line leaves the earlier reports saved.
                using (AxTransaction tr = new AxTransaction())
                {
                    if (parte != null)
                    {
                        list.Add(parte);

                        if (incidencia != null)
                        {
                            // An incident overrides the report's project. The wizard's treatment
                            // type is used when set; otherwise the report keeps its own.
                            parte.IdIncidencia = incidencia.IdIncidencia;
                            parte.IdProyecto = incidencia.IdProyecto;
                            parte.IdTipoTratamiento = processData.IdTipoTratamiento ?? parte.IdTipoTratamiento;
                        }
						
						
                        //Actualización de la Orden de Trabajo
                        if (orden != null)
                        {
                            // The exception order's work line that matches the report's line takes
                            // the report's units.
                            orden.SincronizaTrabajo();
                            for (int i = 0; i < orden.TrabajoCollection.Count; i++)
                            {
                                if (orden.TrabajoCollection[i].IdLineaOTM == parte.IdLineaOTM)
                                    orden.TrabajoCollection[i].Unidades = parte.Unidades;
                            }

                            // Each material line of the exception order takes the units of the
                            // report material with the same IdLineaOTM. Unmatched materials keep
                            // their units.
                            for (int i = 0; i < orden.MaterialCollection.Count; i++)
                            {
                                if (parte.MaterialCollection.Exists(match => match.IdLineaOTM == orden.MaterialCollection[i].IdLineaOTM ))
                                    orden.MaterialCollection[i].Unidades = parte.MaterialCollection.Find(match => match.IdLineaOTM == orden.MaterialCollection[i].IdLineaOTM).Unidades;
                            }

                            // The exception order ends when the report ends, and is saved before
                            // the report.
                            orden.FechaFin = parte.FechaFin;
                            OTMService.Instance.Save(orden);
                            // The report's line is remapped by position. If the report's line sits
                            // at index 1 in the reference order's work lines, the report takes the
                            // id of the exception order's line at index 1. When the exception has
                            // fewer lines, the id is left unchanged. This relies on both
                            // collections being in the same order.
                            for (int i = 0; i < newOrdenTrabajo.TrabajoCollection.Count; i++)
                            {
                                if (newOrdenTrabajo.TrabajoCollection[i].IdLineaOTM == parte.IdLineaOTM)
                                {
                                    if (i < orden.TrabajoCollection.Count)
                                        parte.IdLineaOTM = orden.TrabajoCollection[i].IdLineaOTM;
                                    break;
                                }
                            }
                        }

                        // Saved inside this line's scope after the order, so the report already
                        // points at the exception order and line.
                        Save(parte);
                    }
                    tr.Complete();
                }
            }

            return list;
        }

        /// <summary>
        /// For a non-recurring order or a series master, an exception of the original order is
        /// created once at processData.FechaInicio. The current work line is copied into it when
        /// the original lacks that line. Other recurrence types create no exception, and the report
        /// keeps the order id copied from the wizard data.
        /// </summary>
        private ParteOTM InternalGenerateActivity(OrderActivityData processData, OTM ordenOriginal, LineaOTM trabajo, ref OTM orden)
        {
            if(processData.OrdenTrabajo != null)
            {
				if ((processData.OrdenTrabajo.TipoRecurrencia == (int)TipoRecurrencia.NotRecurring) || (processData.OrdenTrabajo.EsSerie && processData.OrdenTrabajo.TipoRecurrencia == (int)TipoRecurrencia.Master)) //Fichaje sobre loatarea o fichaje sobre serie de tareas
				{
					long? idLinea = null;
					if (trabajo != null)
						idLinea = trabajo.IdLineaOTM;
					if (orden == null)
						orden = OTMService.Instance.CreateException(ordenOriginal, processData.FechaInicio);
					// A work line is copied only when it has an id that the original order's work
					// collection does not already contain.
					if (idLinea.HasValue && !ordenOriginal.TrabajoCollection.Exists(match => match.IdLineaOTM == idLinea.Value))
					{
						OTMService.Instance.CopiaLineaOTM(orden, idLinea.Value);
					}
				}
            }

            // The report gets the exception's id when one exists. Its materials are built against
            // the exception, or against the wizard's order when there is none.
            ParteOTM parte = GetFromWizardData(processData, trabajo);
            if (orden != null)
                parte.IdOTM = orden.IdOTM;

            AddMateriales(parte, processData.Materiales, orden ?? processData.OrdenTrabajo);
            return parte;
        }

        /// <summary>
        /// Materials with zero or negative units are skipped, because CreateFromLineaOTM returns
        /// null for them.
        /// </summary>
        private void AddMateriales(ParteOTM parte, TList<LineaOTM> materiales, OTM orden)
        {
            foreach (LineaOTM material in materiales)
            {
                LineaParteOTM linea = CreateFromLineaOTM(material, parte, orden);
                if (linea != null)
                    parte.LineaParteOTMCollection.Add(linea);
            }
        }

        /// <summary>
        /// Convierte el datasource del wizard en un parte
        /// </summary>
        /// <param name="processData">Info del proceso de generar parte</param>
        /// <param name="trabajo">Recurso y Tarea a la que se ha dedicado el tiempo</param>
        /// <returns></returns>
        private ParteOTM GetFromWizardData(OrderActivityData processData, LineaOTM trabajo)
        {
            
            // Values are layered in order: the order, then the work line (which wins where both
            // have a property), then the listed wizard and line properties. Without an order, the
            // order and line ids are cleared even if the work line set them.
            ParteOTM parte = null;
            long? idProveedor = null;
            if (!string.IsNullOrEmpty(processData.IdProveedor))
            {
                long idSys;
                // The company id of a supplier is read from the database only on the first request
                // and cached in listaProveedor afterwards. Apostrophes in the id are doubled
                // before they go into the SQL text.
                if (!listaProveedor.TryGetValue(processData.IdProveedor, out idSys))
                {
                    idSys = QueryService.ExecuteScalar<long>("SELECT IdSysEmpresa FROM Proveedor WHERE IdProveedor = '" + processData.IdProveedor.Replace("'", "''") + "'");
                    listaProveedor.Add(processData.IdProveedor, idSys);
                }
                idProveedor = idSys;
            }

            parte = AppService.Create<ParteOTM>();

            if (processData.OrdenTrabajo != null)
                EntityUtil.CopyEntityValues(processData.OrdenTrabajo, parte);

            if (trabajo != null)
            {
                EntityUtil.CopyEntityValues(trabajo, parte);
                parte.ObservacionesParte = trabajo.ObservacionesLinea;
            }
            else
            {
                // Without a work line, the wizard's task description becomes the report's remarks.
                parte.ObservacionesParte = processData.DescripcionTarea;
            }

            if (processData.OrdenTrabajo == null)
            {
                parte.IdOTM = null;
                parte.IdLineaOTM = null;
            }

            EntityUtil.CopyEntityValues(processData, parte, new string[] { "Tarea", "IdTipoTarea" });

            EntityUtil.CopyEntityValues(trabajo, parte, new string[] { "FechaInicio", "FechaFin", "LOTFinalizada", "ResultadoParte", "Lectura" });

            // Null when the wizard names no supplier.
            parte.IdSysEmpresa = idProveedor;
            // The department comes from the employee's own row. Save uses it to decide whether to
            // create a work order automatically.
            parte.IdDepartamento = QueryService.ExecuteScalar<string>("Empleados", "IdDepartamento", parte.IdEmpleado);
            return parte;
        }

        /// <summary>
        /// A report is read-only only when it has both an incident and a treatment type. A
        /// preventive treatment locks it once the incident is finished, a corrective action locks
        /// it once the corrective action is finished, and any other type leaves it editable. The
        /// incident and treatment type are loaded once and kept on the entity.
        /// </summary>
        public bool EsReadOnlyPorIncidencia(ParteOTM entity)
        {
            if (!entity.IdIncidencia.HasValue || !entity.IdTipoTratamiento.HasValue)
                return false;

            if (entity.IdIncidenciaSource == null)
                entity.IdIncidenciaSource = IncidenciaService.Instance.GetByIdIncidencia(entity.IdIncidencia.Value);

            if (entity.IdTipoTratamientoSource == null)
                entity.IdTipoTratamientoSource = TipoTratamientoService.Instance.GetByIdTipoTratamiento(entity.IdTipoTratamiento.Value);

            if (entity.IdTipoTratamientoSource.TipoTareaMantenimiento == (int)TipoTareaMantenimiento.Preventiva)
            {
                return entity.IdIncidenciaSource.EstadoIncidencia == (int)EstadoIncidencia.Finalizada;
            }
            else if (entity.IdTipoTratamientoSource.TipoTareaMantenimiento == (int)TipoTareaMantenimiento.AccionCorrectiva)
            {
                return entity.IdIncidenciaSource.EstadoAccionCorrectiva == (int)EstadoAccionCorrectiva.Finalizada;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns null for an item with zero or negative units. Values are layered from the order,
        /// then the report, then the item, with later copies winning. Dates, finished flag, result,
        /// remarks and reading are then set from the item explicitly.
        /// </summary>
        private LineaParteOTM CreateFromLineaOTM(LineaOTM item, ParteOTM parte, OTM orden)
        {
            if (item.Unidades <= 0)
                return null;

            LineaParteOTM linea = AppService.Create<LineaParteOTM>();

            if(orden != null)
                EntityUtil.CopyEntityValues(orden, linea);

            EntityUtil.CopyEntityValues(parte, linea);
            EntityUtil.CopyEntityValues(item, linea);
            linea.FechaInicio = item.FechaInicio;
            linea.FechaFin = item.FechaFin;
            linea.LOTFinalizada = item.LOTFinalizada;
            linea.ResultadoParte = item.ResultadoParte;
            linea.ObservacionesLineaParte = item.ObservacionesLinea;
            linea.ValorLectura = item.ValorLectura;

            //El parte se genera desde la propia OT
            if ((orden == null ) || item.IdLineaOTM == 0)
                linea.IdLineaOTM = null;

            if (item.IdTipoRecurso == (int)TipoRecurso.Material)
            {
                // A material line without a warehouse takes its article's warehouse, but only when
                // the article is stock-controlled.
                if (!linea.IdSysAlmacen.HasValue && !string.IsNullOrEmpty(linea.IdArticulo))
                {
                    Articulos art = ArticulosService.Instance.GetByIdArticulo(linea.IdArticulo);
                    if (art != null && art.ControlStock)
                        linea.IdSysAlmacen = art.IdSysAlmacen;
                }
            }

            return linea;
        }

        /// <summary>
        /// With an empty list, one copy is made without an asset. Otherwise one copy is made for
        /// each asset that is not a model. The call is written first in the OR so it runs for every
        /// asset even after one copy succeeded. The result is true when at least one copy was
        /// saved.
        /// </summary>
        public bool CopiaLinea(LineaParteOTM linea, List<Activo> lista)
        {
            bool copiado = false;

            if (lista.Count == 0)
                return CopiaLinea(linea, (Activo)null);

            foreach (Activo activo in lista)
            {
                copiado = CopiaLinea(linea, activo) || copiado;
            }

            return copiado;
        }

        private bool CopiaLinea(LineaParteOTM linea, Activo activo)
        {
            // Model assets are not copied and count as not copied.
            if (activo != null && activo.EsModelo)
                return false;
            
            // The fresh entity's id is kept before the copy overwrites it and is restored
            // afterwards. The copy is also flagged as new, so it is stored as a separate line
            // rather than over the source.
            LineaParteOTM linea2 = AppService.Create<LineaParteOTM>();
            long id = linea2.IdLineaParteOT;

            EntityUtil.CopyEntityValues(linea, linea2);
            linea2.IsNew = true;
            linea2.IdLineaParteOT = id;

            if (activo != null)
                linea2.IdActivo = activo.IdActivo;
            LineaParteOTMService.Instance.Save(linea2);
            return true;
        }

        /// <summary>
        /// Latest start among the order's reports. When there are none, the query yields a database
        /// null, which "as DateTime?" turns into null.
        /// </summary>
        public DateTime? ObtieneFechaUltimaTarea(long idOTM)
        {
            string sql = string.Format("SELECT MAX(FechaInicio) FROM ParteOTM WHERE IdOTM = {0}", idOTM);
            return QueryService.ExecuteScalar(sql) as DateTime?;
        }

        /// <summary>
        /// Latest start among reports whose order belongs to the given series through IdOTMserie.
        /// </summary>
        public DateTime? ObtieneFechaUltimaProgramacion(long idOTM)
        {
            string sql = string.Format("select MAX(p.FechaInicio) from parteotm p inner join otm o on o.IdOTM=p.IdOTM where IdOTMserie={0}", idOTM);
            return QueryService.ExecuteScalar(sql) as DateTime?;
        }

        /// <summary>
        /// Reports whose order belongs to the given improvement proposal.
        /// </summary>
        public TList<ParteOTM> GetByIdPropuestaMejora(long idPropuestaMejora)
        {
            ParteOTMQuery query = new ParteOTMQuery();
            query.AppendInQuery(ParteOTMColumn.IdOTM, "SELECT IdOTM FROM OTM WHERE IdPropuestaMejora="+idPropuestaMejora.ToString());
            return Find(query);
        }

        /// <summary>
        /// Throws unless the document is an Albaranes or AlbaranCompra. It adds one delivery-note
        /// line for the report itself, then one for each report line with a resource type above
        /// zero, so zero and negative types are left out. Currency and exchange factor are read
        /// from the document by property name.
        /// </summary>
        public void AddLineasAlbaran<T>(ParteOTM parte, IDocument albaran) where T:IValuedDocumentItem, IEntity, new()
        {
            if (!(albaran is Albaranes) && !(albaran is AlbaranCompra))
                throw new Exception("El documento no es un albarán");
            string idMoneda = EntityUtil.GetPropertyValue<string>(albaran, "IdMoneda");
            decimal factorConversion = EntityUtil.GetPropertyValue<decimal>(albaran, "FactorCambioDivisas");
            IValuedDocumentItem linea = GetLineasAlbaran<T>(parte, albaran, idMoneda, factorConversion);
            albaran.Items.Add(linea);

            foreach (LineaParteOTM item in parte.LineaParteOTMCollection)
            {
                if (item.IdTipoRecurso > 0)
                {
                    linea = GetLineasAlbaran<T>(item, albaran, idMoneda, factorConversion);
                    albaran.Items.Add(linea);
                }
            }
        }

        /// <summary>
        /// The line is filled from the delivery note, then from the article, then from the report,
        /// with later copies winning. The article is the report's own, or the configured operation
        /// article when the report has none. The price is converted into the note's currency, and
        /// the article id falls back to the loaded article.
        /// </summary>
        private IValuedDocumentItem GetLineasAlbaran<T>(ParteOTM parte, IDocument albaran, string idMoneda, decimal factorConversion) where T:IValuedDocumentItem, IEntity, new()
        {
            IValuedDocumentItem linea = (IValuedDocumentItem)AppService.Create<T>();
            EntityUtil.CopyEntityValues(albaran, linea);
            Articulos art = ArticulosService.Instance.GetByIdArticulo(parte.IdArticulo ?? AltrixContext.Current.Config.IdArticuloOperacion);
            EntityUtil.CopyEntityValues(art, linea);
            EntityUtil.CopyEntityValues(parte, linea);
            linea.Precio = MonedasService.Convert(parte.PrecioCoste, parte.IdMoneda, idMoneda, factorConversion);
            if (linea.IdArticulo == null)
                linea.IdArticulo = art.IdArticulo;
            EntityUtil.SetPropertyValue(linea, "DescripcionArticulo", parte.Tarea);
            // The description is cut to 255 characters except for LineasAlbaranes lines. For
            // example, a 300-character text keeps its first 255 characters.
            string desc = string.Format("Ver detalle en parte {0}{1}{2}", parte.IdDocument, Environment.NewLine, parte.ObservacionesParte);
            if (desc.Length > 255 && !(linea is LineasAlbaranes))
            {
                desc = desc.Substring(0, 255);
            }
            EntityUtil.SetPropertyValue(linea, "ObservacionesLinea", desc);
            return linea;
        }

        /// <summary>
        /// Same construction as the report overload, but the description comes from the line's
        /// Recurso and the remarks from the line.
        /// </summary>
        private IValuedDocumentItem GetLineasAlbaran<T>(LineaParteOTM lineaParte, IDocument albaran, string idMoneda, decimal factorConversion) where T : IValuedDocumentItem, IEntity, new()
        {
            IValuedDocumentItem linea = (IValuedDocumentItem)AppService.Create<T>();
            EntityUtil.CopyEntityValues(albaran, linea);
            Articulos art = ArticulosService.Instance.GetByIdArticulo(lineaParte.IdArticulo ?? AltrixContext.Current.Config.IdArticuloOperacion);
            EntityUtil.CopyEntityValues(art, linea);
            EntityUtil.CopyEntityValues(lineaParte, linea);
            linea.Precio = MonedasService.Convert(lineaParte.PrecioCoste, lineaParte.IdMoneda, idMoneda, factorConversion);
            if (linea.IdArticulo == null)
                linea.IdArticulo = art.IdArticulo;
            EntityUtil.SetPropertyValue(linea, "DescripcionArticulo", lineaParte.Recurso);
            string desc = string.Format("Ver detalle en parte {0}{1}{2}", lineaParte.IdDocument, Environment.NewLine, lineaParte.ObservacionesLineaParte);
            if (desc.Length > 255 && !(linea is LineasAlbaranes))
            {
                desc = desc.Substring(0, 255);
            }
            EntityUtil.SetPropertyValue(linea, "ObservacionesLinea", desc);
            return linea;
        }

        /// <summary>
        /// Reports with any line on a node whose path starts with nodePath, or whose own node does.
        /// A null or empty path gives the pattern '%', which matches every node path. Apostrophes
        /// are doubled before the path goes into the SQL.
        /// </summary>
        public TList<ParteOTM> GetByNodePathRecursive(string nodePath)
        {
            ParteOTMQuery query = new ParteOTMQuery();
            string pathFilter = (nodePath ?? string.Empty).Replace("'", "''");
            string sql = string.Format(@"select idparteot from 
    lineaparteotm inner join organizacionactivo oa on oa.idnode = lineaparteotm.idnode
	where nodepath like '{0}%'", pathFilter);

            query.AppendInQuery(ParteOTMColumn.IdParteOT, sql);

            sql = string.Format(@"select idnode from organizacionactivo oa
	where nodepath like '{0}%'", pathFilter);

            query.AppendInQuery(SqlUtil.OR, ParteOTMColumn.IdNode, sql);

            return Find(query);
        }

        /// <summary>
        /// Reports on the given order itself, or on any order of that series. Each result has its
        /// lines loaded before it is returned.
        /// </summary>
        public TList<ParteOTM> GetByIdOTMSerie(long idOTMSerie)
        {
            ParteOTMQuery query = new ParteOTMQuery();
            query.AppendEquals(ParteOTMColumn.IdOTM, idOTMSerie.ToString());
            query.AppendInQuery(SqlUtil.OR, ParteOTMColumn.IdOTM, string.Format("SELECT IdOTM FROM OTM WHERE IdOTMSerie={0}", idOTMSerie));
            TList<ParteOTM> col =  Find(query);
            foreach (ParteOTM parte in col)
            {
                if (!parte.LineaParteOTMCollection.IsLoaded)
                    parte.LineaParteOTMCollection = LineaParteOTMService.Instance.GetByIdParteOT(parte.IdParteOT);
            }
            return col;
        }

        /// <summary>
        /// Obtiene un parte por idOTM, idEmpleado e idOperacion CON IDNODO.
        /// </summary>
        /// <param name="idOTM"></param>
        /// <param name="idEmpleado"></param>
        /// <param name="idOperacion"></param>
        /// <param name="idNodo"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public ParteOTM GetByIdOTMIdEmpleadoIdOperacionIdNodo(long idOTM, string idEmpleado, int? idOperacion, int? idNodo, DateTime date)
        {
            // Limits the search to the calendar day of date, from midnight to 23:59:59; for
            // example, 15:30 on a day covers that whole day. A null node matches only reports
            // without a node. The first match is returned, or null when there is none.
            ParteOTMQuery query = new ParteOTMQuery();
            query.AppendEquals(ParteOTMColumn.IdOTM, idOTM.ToString());
            query.AppendRange(ParteOTMColumn.FechaInicio, date.Date.ToString(), date.Date.AddDays(1).AddSeconds(-1).ToString());
            if(idNodo.HasValue)
                query.AppendEquals(ParteOTMColumn.IdNode, idNodo.ToString());
            else
                query.AppendIsNull(ParteOTMColumn.IdNode);
            TList<ParteOTM> lista = InternalGetByIdEmpleadoIdOperacion(query, idEmpleado, idOperacion, date);
            if (lista.Count > 0)
                return lista[0];

            return null;
        }

        /// <summary>
        /// Same search without the node condition.
        /// </summary>
        public ParteOTM GetByIdOTMIdEmpleadoIdOperacion(long idOTM, string idEmpleado, int? idOperacion, DateTime date)
        {
            ParteOTMQuery query = new ParteOTMQuery();
            query.AppendEquals(ParteOTMColumn.IdOTM, idOTM.ToString());
            query.AppendRange(ParteOTMColumn.FechaInicio, date.Date.ToString(), date.Date.AddDays(1).AddSeconds(-1).ToString());
            TList<ParteOTM> lista = InternalGetByIdEmpleadoIdOperacion(query, idEmpleado, idOperacion, date);
            if (lista.Count > 0)
                return lista[0];

            return null;
        }

        public TList<ParteOTM> GetAllByIdEmpleadoIdOperacion(string idEmpleado, int? idOperacion, DateTime date)
        {
            // No order or project condition is added, so reports of any order match.
            return InternalGetByIdEmpleadoIdOperacion(new ParteOTMQuery(), idEmpleado, idOperacion, date);
        }

        /// <summary>
        /// A null or empty project and a null order are matched as IS NULL, not as "any".
        /// </summary>
        public TList<ParteOTM> GetAllByIdProyectoIdOTMIdEmpleadoIdOperacion(string idProyecto, long? idOTM, string idEmpleado, int? idOperacion, DateTime date)
        {
            ParteOTMQuery query = new ParteOTMQuery();
            if (string.IsNullOrEmpty(idProyecto))
                query.AppendIsNull(ParteOTMColumn.IdProyecto);
            else
                query.AppendEquals(ParteOTMColumn.IdProyecto, idProyecto);
            if (idOTM.HasValue)
                query.AppendEquals(ParteOTMColumn.IdOTM, idOTM.ToString());
            else
                query.AppendIsNull(ParteOTMColumn.IdOTM);

            return InternalGetByIdEmpleadoIdOperacion(query, idEmpleado, idOperacion, date);
        }

        /// <summary>
        /// A null or empty employee and a null operation are matched as IS NULL, not as "any". The
        /// report must start within the day of date and end at or after that day's midnight.
        /// </summary>
        private TList<ParteOTM> InternalGetByIdEmpleadoIdOperacion(ParteOTMQuery query, string idEmpleado, int? idOperacion, DateTime date)
        {
            if (!string.IsNullOrEmpty(idEmpleado))
                query.AppendEquals(ParteOTMColumn.IdEmpleado, idEmpleado);
            else
                query.AppendIsNull(ParteOTMColumn.IdEmpleado);
            if (idOperacion.HasValue)
                query.AppendEquals(ParteOTMColumn.IdOperacion, idOperacion.ToString());
            else
                query.AppendIsNull(ParteOTMColumn.IdOperacion);
            query.AppendRange(ParteOTMColumn.FechaInicio, date.Date.ToString(), date.Date.AddDays(1).AddSeconds(-1).ToString());
            query.AppendGreaterThanOrEqual(ParteOTMColumn.FechaFin, date.Date.ToString());

            return Find(query);
        }

        /// <summary>
        /// Genera un parte para una tarea. Si ya existe un parte para esa tarea, empleado y operacion en la misma fecha lo actualiza 
        /// </summary>
        /// <param name="idOTM"></param>
        /// <param name="idEmpleado"></param>
        /// <param name="idOperacion"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public ParteOTM GenerateWorkActivity(long? idOTM, string idEmpleado, int? idOperacion, DateTime date, int? idNodo, decimal? unidades, string idUnidadBase, string descripcionTarea, string observaciones, bool save, bool admitEmployeeNull)
        {
            // Public form that includes the node in the search for an existing report.
            return GenerateWorkActivity(idOTM, idEmpleado, idOperacion, date, idNodo, unidades, idUnidadBase, descripcionTarea, observaciones, save, admitEmployeeNull, true);
        }

        public ParteOTM GenerateWorkActivity(long? idOTM, string idEmpleado, int? idOperacion, DateTime date, decimal? unidades, string idUnidadBase, string descripcionTarea, string observaciones)
        {
            // Builds without saving, requires an employee, and ignores the node.
            return GenerateWorkActivity(idOTM, idEmpleado, idOperacion, date, unidades, idUnidadBase, descripcionTarea, observaciones, false);
        }

        public ParteOTM GenerateWorkActivity(long? idOTM, string idEmpleado, int? idOperacion, DateTime date, decimal? unidades, string idUnidadBase, string descripcionTarea, string observaciones, bool save)
        {
            return GenerateWorkActivity(idOTM, idEmpleado, idOperacion, date, unidades, idUnidadBase, descripcionTarea, observaciones, save, false);
        }

        public ParteOTM GenerateWorkActivity(long? idOTM, string idEmpleado, int? idOperacion, DateTime date, decimal? unidades, string idUnidadBase, string descripcionTarea, string observaciones, bool save, bool admitEmployeeNull)
        {
            // Passes no node and turns the node check off.
            return GenerateWorkActivity(idOTM, idEmpleado, idOperacion, date, null, unidades, idUnidadBase, descripcionTarea, observaciones, save, admitEmployeeNull, false);
        }

        public ParteOTM GenerateWorkActivity(LineaOTM lineaOTM)
        {
            // Uses the line's own employee.
            return GenerateWorkActivity(lineaOTM, lineaOTM.IdEmpleado);
        }

        public ParteOTM GenerateWorkActivity(LineaOTM lineaOTM, string idEmpleado)
        {
            // Prefers an existing report of the given employee for this line. When that employee
            // has none, the filter is removed and the first report of any employee is reused. With
            // no report at all, a new one is built. The start comes from the line, or the current
            // time when it has none.
            TList<ParteOTM> partes = GetByIdLineaOTM(lineaOTM.IdLineaOTM);
            if (!string.IsNullOrEmpty(idEmpleado))
            {
                partes.Filter = "IdEmpleado='" + idEmpleado + "'";
                if (partes.Count == 0)
                    partes.Filter = null;
            }

            ParteOTM parte = partes.Count > 0 ? partes[0] : null;
            return GenerateWorkActivity(parte, lineaOTM, OTMService.Instance.GetByIdOTM(lineaOTM.IdOTM), idEmpleado, lineaOTM.IdOperacion, lineaOTM.FechaInicio.GetValueOrDefault(DateTime.Now), lineaOTM.Unidades, lineaOTM.IdUnidadBase, null, null);
        }

        /// <summary>
        /// Always builds a new report, because no existing report is passed on. The employee is
        /// required. When only a line id is given, the order is taken from that line.
        /// </summary>
        public ParteOTM GenerateNewWorkActivity(long? idOTM, long? idLineaOTM, string idEmpleado, int? idOperacion, DateTime startDate, decimal? unidades, string idUnidadBase, string descripcionTarea, string observaciones)
        {
            if (string.IsNullOrEmpty(idEmpleado))
                throw new Exception("Se requiere el empleado!");

            LineaOTM lineaOTM = null;
            OTM otm = null;
            if (idLineaOTM.HasValue)
            {
                lineaOTM = LineaOTMService.Instance.GetByIdLineaOTM(idLineaOTM.Value);
                if (!idOTM.HasValue && lineaOTM != null)
                    idOTM = lineaOTM.IdOTM;
            }

            if (idOTM.HasValue)
                otm = OTMService.Instance.GetByIdOTM(idOTM.Value);

            return GenerateWorkActivity(null, lineaOTM, otm, idEmpleado, idOperacion, startDate, unidades, idUnidadBase, descripcionTarea, observaciones);
        }

        /// <summary>
        /// Genera un parte para una tarea. Si ya existe un parte para esa tarea, empleado y operacion en la misma fecha lo actualiza 
        /// </summary>
        /// <param name="idOTM"></param>
        /// <param name="idEmpleado"></param>
        /// <param name="idOperacion"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        private ParteOTM GenerateWorkActivity(long? idOTM, string idEmpleado, int? idOperacion, DateTime date, int? idNodo, decimal? unidades, string idUnidadBase, string descripcionTarea, string observaciones, bool save, bool admitEmployeeNull, bool checkNode)
        {
            // Looks for an existing report for the order, employee, operation and day, with the
            // node when checkNode is set. Only when none is found does it look up the matching
            // order line for a new report. Without an order, a new report with no order is built.
            // A null result means an existing report was zeroed or deleted, so it is not saved.
            if (!admitEmployeeNull && string.IsNullOrEmpty(idEmpleado))
                throw new Exception("Se requiere el empleado!");

            ParteOTM parte = null;
            LineaOTM lineaOTM = null;
            OTM otm = null;
            if (idOTM.HasValue)
            {
                otm = OTMService.Instance.GetByIdOTM(idOTM.Value);
                
                if(checkNode)
                    parte = GetByIdOTMIdEmpleadoIdOperacionIdNodo(idOTM.Value, idEmpleado, idOperacion, idNodo, date);
                else
                    parte = GetByIdOTMIdEmpleadoIdOperacion(idOTM.Value, idEmpleado, idOperacion, date);
                if (parte == null)
                {
                    if (checkNode)
                        lineaOTM = LineaOTMService.Instance.GetByIdOTMIdEmpleadoIdOperacionIdNodo(idOTM.Value, idEmpleado, idOperacion, idNodo, date);
                    else
                        lineaOTM = LineaOTMService.Instance.GetByIdOTMIdEmpleadoIdOperacion(idOTM.Value, idEmpleado, idOperacion, date);
                }
            }

            parte = GenerateWorkActivity(parte, lineaOTM, otm, idEmpleado, idOperacion, date, unidades, idUnidadBase, descripcionTarea, observaciones);
            if (save && parte != null)
                Save(parte);
            return parte;
        }

        /// <summary>
        /// Builds wizard data for one task from its first work line, dated at programmedDate and
        /// marked finished. It then runs GenerateActivity, which throws when the order is finished.
        /// The first generated report is returned, or null. A task with no work lines throws before
        /// anything is changed.
        /// </summary>
        public ParteOTM DoWorkActivity(long idTask, DateTime programmedDate, string idEmpleado, DateTime activityEndDate, int? idNode, decimal unidades, string idUnidadBase, string observaciones, string lecturaParametro)
        {
            OrderActivityData processData = new OrderActivityData();
            OTM order = OTMService.Instance.GetByIdOTM(idTask);
            TList<LineaOTM> trabajo = LineaOTMService.Instance.GetByIdOTM(idTask);
            if (trabajo.Count == 0)
                throw new Exception("No se ha encontrado ninguna tarea o no se ha asignado ningún recurso a la tarea");

            order.LineaOTMCollection.Add(trabajo[0]);
            order.FechaInicioRecurrencia = programmedDate;
            order.FechaInicio = programmedDate;
            processData.OrdenTrabajo = order;
            processData.Origen = (int)OrigenParte.OTHojaParte;
            processData.EsParte = true;
            processData.DescripcionTarea = observaciones;
            processData.FechaFin = activityEndDate;
            processData.Unidades = processData.UnidadesRealizadas = unidades;
            processData.IdUnidadTiempo = idUnidadBase;
            // CalculaFecha runs after FechaFin and units are set. The work line's dates below are
            // copied afterwards, so they take whatever it computed.
            processData.CalculaFecha(true);
            processData.IdNode = idNode;
            processData.LOTFinalizada = true;
            processData.Lectura = lecturaParametro;

            processData.Trabajos[0].Unidades = unidades;
            processData.Trabajos[0].IdUnidadBase = idUnidadBase;
            processData.Trabajos[0].ObservacionesLinea = observaciones;
            processData.Trabajos[0].FechaInicio = processData.FechaInicio;
            processData.Trabajos[0].FechaFin = processData.FechaFin;
            processData.Trabajos[0].IdNode = processData.IdNode;
            processData.Trabajos[0].Lectura=processData.Lectura;
            processData.Trabajos[0].LOTFinalizada = true;

            processData.Trabajos[0].IdEmpleado = idEmpleado;
            if (!string.IsNullOrEmpty(idEmpleado))
                EntityUtil.CopyEntityValues(EmpleadosService.Instance.GetByIdEmpleado(idEmpleado), processData.Trabajos[0], new string[] { "IdEmpleado", "IdCargo", "IdCategoriaProfesional", "NombreCompleto=Recurso" });

            processData.IdEmpleado = processData.Trabajos[0].IdEmpleado;
            processData.IdCargo = processData.Trabajos[0].IdCargo;
            processData.IdCategoriaProfesional = processData.Trabajos[0].IdCategoriaProfesional;

            TList<ParteOTM> partes = GenerateActivity(processData);
            return partes.Count > 0 ? partes[0] : null;
        }

        /// <summary>
        /// A new report copies the order and then the line, and starts with UnidadesPendientes
        /// equal to the units copied from the line. Units passed in replace Unidades afterwards.
        /// For example, a line with 8 units and unidades 3 gives 8 pending and 3 units, and Save
        /// then lowers pending to 5. For an existing report, units of 0 delete it when it has no
        /// lines or save it with 0 units otherwise, and null is returned.
        /// </summary>
        private ParteOTM GenerateWorkActivity(ParteOTM parte, LineaOTM lineaOTM, OTM otm, string idEmpleado, int? idOperacion, DateTime date, decimal? unidades, string idUnidadBase, string descripcionTarea, string observaciones)
        {
            if (parte == null)
            {
                parte = AppService.Create<ParteOTM>();
                if (otm != null)
                    EntityUtil.CopyEntityValues(otm, parte);
                if (lineaOTM != null)
                    EntityUtil.CopyEntityValues(lineaOTM, parte);
                
                parte.UnidadesPendientes = parte.Unidades;
            }
            else
            {
                if (unidades.HasValue && unidades == 0)
                {
                    DeepLoad(parte, false, Data.DeepLoadType.IncludeChildren, typeof(TList<LineaParteOTM>));
                    if (parte.LineaParteOTMCollection.Count == 0)
                        Delete(parte);
                    else
                    {
                        parte.Unidades = 0;
                        Save(parte);
                    }
                    return null;
                }

                if (lineaOTM != null)
                    parte.IdLineaOTM = lineaOTM.IdLineaOTM;
            }

            if (!string.IsNullOrEmpty(descripcionTarea))
                parte.Tarea = descripcionTarea;

            // With no units given, the report is marked finished and keeps its current units.
            if (unidades.HasValue)
                parte.Unidades = unidades.Value;
            else
                parte.LOTFinalizada = true;

            if (!string.IsNullOrEmpty(idUnidadBase))
                parte.IdUnidadBase = idUnidadBase;
            // Hours ("h") are the fallback unit when neither the argument nor the report has one.
            if (string.IsNullOrEmpty(parte.IdUnidadBase))
                parte.IdUnidadBase = "h";
            if (!string.IsNullOrEmpty(observaciones))
                parte.ObservacionesParte = observaciones;

			//Pasando a horas el tiempo
			double totalHoras = (double)ConversionUnidadesService.GetQuantity(parte.Unidades, parte.IdUnidadBase, "h");

			parte.FechaInicio = date;
			parte.FechaFin = date.AddHours(totalHoras);

            parte.IdOperacion = idOperacion;

            Empleados emp = EmpleadosService.Instance.GetByIdEmpleado(idEmpleado);
            // When the employee changes and is found, cost centre, professional category and cargo
            // come from the new employee. The tariff is cleared so it is chosen again below.
            if (parte.IdEmpleado != idEmpleado && emp != null)
            {
                EntityUtil.CopyEntityValues(emp, parte, new string[] { "IdCentroCoste", "IdCategoriaProfesional", "IdCargo" });
                parte.IdTarifa = null;
            }
            
            parte.IdEmpleado = idEmpleado;
            // A report without a tariff gets one through TarifaService. If none applies, the
            // employee's hourly price at date becomes the cost price.
            if (!parte.IdTarifa.HasValue)
            {
                TarifaService.Instance.SetTarifa(parte);
                if (!parte.IdTarifa.HasValue)
                {
                    parte.PrecioCoste = EmpleadosService.Instance.GetPrecioHora(idEmpleado, date);
                }
            }

            if (string.IsNullOrEmpty(parte.IdUnidadPrecio))
                parte.IdUnidadPrecio = "h";
            // Currency defaults to the configured one.
            if (parte.IdMoneda == null)
                parte.IdMoneda = AltrixContext.Current.Config.IdMoneda;

            // The cost centre falls back to the employee's.
            if (!parte.IdCentroCoste.HasValue && emp != null)
                parte.IdCentroCoste = emp.IdCentroCoste;

            return parte;
        }

        /// <summary>
        /// Reports that have a treatment type but no incident yet.
        /// </summary>
        public TList<ParteOTM> GetAllForIncidences()
        {
            return (TList<ParteOTM>)Search("IdIncidencia is null AND IdTipoTratamiento is not null", null);
        }

        /// <summary>
        /// Links each listed report that has a treatment type to the incident with a direct UPDATE,
        /// bypassing Save, so no amounts or stock are recalculated. Reports without a treatment
        /// type are skipped. The incident's summary is refreshed once after the loop, even when
        /// nothing was linked.
        /// </summary>
        public void AsociarParteIncidencias(System.Collections.IList lista, long idIncidencia)
        {
            if (lista == null)
                return;

            foreach (ParteOTM parte in lista)
            {
                if (parte.IdTipoTratamiento.HasValue)
                    QueryService.ExecuteNonQuery(string.Format("UPDATE ParteOTM set IdIncidencia = {0} WHERE IdParteOT = {1}", idIncidencia, parte.IdParteOT));
            }

            IncidenciaService.Instance.UpdateParteData(idIncidencia);
        }

        /// <summary>
        /// Same as the shorter GenerateNewWorkActivity, but the new report also takes task type,
        /// project, incident, plan and reading.
        /// </summary>
        public ParteOTM GenerateNewWorkActivity(long? idOTM, long? idLineaOTM, string idEmpleado, int? idOperacion, DateTime startDate, decimal? unidades, string idUnidadBase, string descripcionTarea, string observaciones, int? idTipoTarea, string idProyecto, long? idIncidencia, int? idPlan, string lectura)
        {
            if (string.IsNullOrEmpty(idEmpleado))
                throw new Exception("Se requiere el empleado!");

            LineaOTM lineaOTM = null;
            OTM otm = null;
            if (idLineaOTM.HasValue)
            {
                lineaOTM = LineaOTMService.Instance.GetByIdLineaOTM(idLineaOTM.Value);
                if (!idOTM.HasValue && lineaOTM != null)
                    idOTM = lineaOTM.IdOTM;
            }

            if (idOTM.HasValue)
                otm = OTMService.Instance.GetByIdOTM(idOTM.Value);

            return GenerateWorkActivity(null, lineaOTM, otm, idEmpleado, idOperacion, startDate, unidades, idUnidadBase, descripcionTarea, observaciones, idTipoTarea, idProyecto, idIncidencia, idPlan, lectura);
        }

        /// <summary>
        /// Same steps as the shorter builder. The task type, project, incident, plan and reading
        /// are set only when a new report is created; for an existing report they are left as they
        /// are.
        /// </summary>
        private ParteOTM GenerateWorkActivity(ParteOTM parte, LineaOTM lineaOTM, OTM otm, string idEmpleado, int? idOperacion, DateTime date, decimal? unidades, string idUnidadBase, string descripcionTarea, string observaciones, int? idTipoTarea, string idProyecto, long? idIncidencia, int? idPlan, string lectura)
        {
            if (parte == null)
            {
                parte = AppService.Create<ParteOTM>();
                if (otm != null)
                    EntityUtil.CopyEntityValues(otm, parte);
                if (lineaOTM != null)
                    EntityUtil.CopyEntityValues(lineaOTM, parte);

                // Pending units are taken from the line before the units argument is applied, as
                // in the shorter builder.
                parte.UnidadesPendientes = parte.Unidades;
                parte.IdTipoTarea = idTipoTarea;
                parte.IdProyecto = idProyecto;
                parte.IdIncidencia = idIncidencia;
                parte.IdPlan = idPlan;
                parte.Lectura = lectura;
            }
            else
            {
                // Units of 0 on an existing report delete it when it has no lines, or zero it and
                // save it otherwise. Null is returned in both cases.
                if (unidades.HasValue && unidades == 0)
                {
                    DeepLoad(parte, false, Data.DeepLoadType.IncludeChildren, typeof(TList<LineaParteOTM>));
                    if (parte.LineaParteOTMCollection.Count == 0)
                        Delete(parte);
                    else
                    {
                        parte.Unidades = 0;
                        Save(parte);
                    }
                    return null;
                }

                if (lineaOTM != null)
                    parte.IdLineaOTM = lineaOTM.IdLineaOTM;
            }

            if (!string.IsNullOrEmpty(descripcionTarea))
                parte.Tarea = descripcionTarea;

            if (unidades.HasValue)
                parte.Unidades = unidades.Value;
            else
                parte.LOTFinalizada = true;

            if (!string.IsNullOrEmpty(idUnidadBase))
                parte.IdUnidadBase = idUnidadBase;
            if (string.IsNullOrEmpty(parte.IdUnidadBase))
                parte.IdUnidadBase = "h";
            if (!string.IsNullOrEmpty(observaciones))
                parte.ObservacionesParte = observaciones;

            //Pasando a horas el tiempo
            double totalHoras = (double)ConversionUnidadesService.GetQuantity(parte.Unidades, parte.IdUnidadBase, "h");

            parte.FechaInicio = date;
            parte.FechaFin = date.AddHours(totalHoras);

            parte.IdOperacion = idOperacion;

            Empleados emp = EmpleadosService.Instance.GetByIdEmpleado(idEmpleado);
            // Employee-derived fields are copied and the tariff cleared only when the employee
            // changes and is found.
            if (parte.IdEmpleado != idEmpleado && emp != null)
            {
                EntityUtil.CopyEntityValues(emp, parte, new string[] { "IdCentroCoste", "IdCategoriaProfesional", "IdCargo" });
                parte.IdTarifa = null;
            }

            parte.IdEmpleado = idEmpleado;
            // The tariff is set through TarifaService when missing. Without one, the employee's
            // hourly price at date becomes the cost price.
            if (!parte.IdTarifa.HasValue)
            {
                TarifaService.Instance.SetTarifa(parte);
                if (!parte.IdTarifa.HasValue)
                {
                    parte.PrecioCoste = EmpleadosService.Instance.GetPrecioHora(idEmpleado, date);
                }
            }

            if (string.IsNullOrEmpty(parte.IdUnidadPrecio))
                parte.IdUnidadPrecio = "h";
            if (parte.IdMoneda == null)
                parte.IdMoneda = AltrixContext.Current.Config.IdMoneda;

            if (!parte.IdCentroCoste.HasValue && emp != null)
                parte.IdCentroCoste = emp.IdCentroCoste;

            return parte;
        }
    }
}
