/*
 * Feeds a schedule view with work-order appointments and writes user edits back through
 * OTMService. Load first folds the department parameter into the filter, then merges two sources:
 * recurring orders expanded into OTM occurrences, where saved exceptions replace generated ones,
 * and fixed orders read as DataRowView rows from a DataSet. Both paths end in one private
 * CreateAppointment that colours each appointment by state, series, margin and provider lines. The
 * lineas DataSet is filled by LoadFixedOTs and later read by row-based appointment creation and
 * visibility checks, so those need a prior load. Editing, opening and discarding branch on whether
 * an item is an OTM entity or a data row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Collections;
using Infragistics.Win.UltraWinSchedule;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Services.GenericServices;
using Obvobex.Altrix.Core.Services;
using Infragistics.Win.UltraWinGrid;
using Obvobex.Altrix.Common.Core.Utilities;
using Obvobex.Altrix.Common.Lite.Services;

namespace Obvobex.Altrix.Common.Lite.UI.ScheduleMappers
{
    /// <summary>
    /// Maps OTM work orders to scheduler appointments and back. Items reaching the overrides are
    /// either OTM entities or DataRowView rows, and most methods branch on which one they got.
    /// </summary>
    public class OTMMapper : SchedulerBaseMapper<OTM>
    {
        /// <summary>
        /// Line rows of the fixed orders from the last LoadFixedOTs call. Row-based items are
        /// matched to them by IdOTM when appointments are created and visibility is checked.
        /// </summary>
        DataSet lineas = null;
        /// <summary>
        /// Department ids split from the semicolon-separated parameter. It stays null until a load
        /// finds that parameter, and once it is set the filter rewrite in Load is skipped.
        /// </summary>
        string[] Departamentos = null;

        /// <summary>
        /// Authorization expression for LineaOTM, computed once under authLineFilterSearched. It
        /// stays null when no authorization service is registered.
        /// </summary>
        private string lineAuthorizationFilter = null;
        private bool authLineFilterSearched = false;
        /// <summary>
        /// SQL form of the line authorization filter, used to restrict the fixed-order queries.
        /// </summary>
        private string sqlLineAuthorizationFilter = null;

        public OTMMapper() :
            base("Órdenes de Trabajo", "FechaInicio", "Duracion",
    "OT:{IdOTM}({Tarea})", AltrixContext.Current.Repository.Tables["OTM"].IdTabla,
    "158", "IdOTM={IdOTM}", false, 4)
        {
            this.contextMenuGUI = "3583";
        }

        protected string LineAuthorizationFilter
        {
            get
            {
                // The flag is set even when no service is found, so the lookup is not retried on
                // later reads.
                if (!authLineFilterSearched)
                {
                    if (AltrixApp.Services.Get<IAuthorizationService>() != null)
                        lineAuthorizationFilter = EntityDataUtil.GetFilterExpression(null, AltrixApp.Services.Get<IAuthorizationService>().AuthorizationFilter(AltrixContext.Current.Repository.Tables["LineaOTM"].IdTabla));
                    authLineFilterSearched = true;
                }
                return lineAuthorizationFilter;
            }
        }

        protected string SQLLineAuthorizationFilter
        {
            get
            {
                // Reading LineAuthorizationFilter here sets the searched flag, so the conversion
                // runs at most once. An empty authorization filter leaves the SQL filter null.
                if (!authLineFilterSearched)
                    if (!string.IsNullOrEmpty(this.LineAuthorizationFilter))
                        sqlLineAuthorizationFilter = EntityDataUtil.GetSQLFilterExpression(typeof(LineaOTM),
                          this.LineAuthorizationFilter);
                return sqlLineAuthorizationFilter;
            }
        }

        public override List<Appointment> Load(DateTime start, DateTime end)
        {
            List<Appointment> result;
            // The rewrite runs only until Departamentos is set, so the IN clause is not appended
            // to the filter parameter again on later loads.
            if (Departamentos == null)
            {
                if (parameters != null)
                {
                    string departamentos = parameters.GetParameter("departamentos");
                    string filter = parameters.GetParameter("filter");
                    if (departamentos != null)
                    {
                        if (!string.IsNullOrEmpty(filter))
                            filter += " AND ";
                        // Single quotes are doubled and semicolons become list separators. For
                        // example "A;B" with an existing filter X gives "X AND IdDepartamento
                        // in('A','B')".
                        filter += "IdDepartamento in('" + departamentos.Replace("'", "''").Replace(";", "','") + "')";
                        if (parameters.ContainsKey("filter"))
                            parameters.Remove("filter");
                        // Replacing the stored filter lets both the exception query and the
                        // fixed-order query see the department clause.
                        parameters.Add("filter", filter);
                        Departamentos = departamentos.Split(';');
                    }
                }
            }
            result = new List<Appointment>();
            // Programmed occurrences are appended into result in place, then the fixed orders
            // follow. The fixed load also refreshes lineas.
            this.LoadProgrammedOTs(result, start, end);
            result.AddRange(this.LoadFixedOTs(start, end));
            return result;
        }

        /// <summary>
        /// Cargar las OT's programadas
        /// </summary>
        /// <param name="result"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<Appointment> LoadProgrammedOTs(List<Appointment> result, DateTime start, DateTime end)
        {
            // Without parameters the query covers all tasks, assets and nodes, shows locked orders
            // and filters nodes non-recursively.
            long? idtarea = null;
            int? idactivo = null;
            int? idnode = null;
            bool noderecursive = false;
            bool showlocked = true;
            if (parameters != null)
            {
                idtarea = parameters.Get<long?>("idtarea");
                idactivo = parameters.Get<int?>("idactivo");
                idnode = parameters.Get<int?>("idnode");
                noderecursive = parameters.Get<bool>("noderecursive", false);
                showlocked = parameters.Get<bool>("showlocked", true);
            }

            // When a single task is requested and it is not a series, no programmed occurrences
            // are added and result is returned unchanged. A null EsSerie counts as a series.
            if (idtarea != null)
                if (!QueryService.ExecuteScalar<bool?>("OTM", "EsSerie", idtarea.Value).GetValueOrDefault(true))
                    return result;

            // Gets the generated occurrences for the range. Each is typed as ITask but is cast to
            // OTM below.
            List<ITask> tasks = OTMService.Instance.ObtieneTareas(start, end, idtarea, idactivo, idnode, noderecursive, Departamentos, showlocked, false, false, null, null, null);
            string filter = null;
            // Exceptions are matched on the series id, so idtarea in the filter is rewritten to
            // coalesce(idotmserie,idotm). The whole filter text is lowercased first.
            if (parameters != null)
                if (parameters.ContainsKey("filter"))
                    filter = parameters["filter"].ToLower().Replace("idtarea", "coalesce(idotmserie,idotm)");
            // Saved exceptions for single occurrences are queried by whole dates, so the times of
            // start and end are dropped.
            TList<OTM> excepciones = OTMService.Instance.ObtieneOcurrencias(start.Date, end.Date, idtarea, idactivo, idnode, noderecursive, filter);
            foreach (ITask item in tasks)
            {
                OTM matrix = item as OTM;
                List<OTM> matchs = new List<OTM>();
                // Margin and its unit come from the generated task and are kept even when an
                // exception replaces it.
                decimal margen =item.MargenValido;
                string feccharec = item.IdUnidadBase;

                // For recurrence type 3 the generated task is shown as is. For every other type,
                // any saved exception for the same series and recurrence day replaces it, and more
                // than one can match.
                if (matrix.TipoRecurrencia != 3)
                {
                    TList<OTM> items = excepciones.FindAll(delegate(OTM match)
                    {
                        long? idserie = match.IdOTMSerie;
                        long id = item.IdTarea;
                        // An exception matches when its series id equals the task's id and its
                        // recurrence start falls on the same calendar day as the task's.
                        // Exceptions without a recurrence start never match.
                        if (idserie == id && idserie != null && match.FechaInicioRecurrencia != null)
                            if (match.FechaInicioRecurrencia.Value.Date == item.FechaInicioRecurrencia.Value.Date)
                                return true;
                        return false;
                    });
                    if (items.Count > 0)
                    {
                        foreach (OTM m in items)
                        {
                            matchs.Add(m);
                        }
                    }
                    else
                        matchs.Add(matrix);
                }
                else
                    matchs.Add(matrix);

                foreach (OTM m in matchs)
                {
                    // Keeps only occurrences whose start day lies within the inclusive day range,
                    // since an exception's start can differ from its recurrence date.
                    if (m.FechaInicio.Value.Date >= start.Date && m.FechaInicio.Value.Date <= end.Date)
                    {
                        // Lines are loaded on demand so CreateAppointment can mark orders that
                        // have a provider line.
                        if (!m.LineaOTMCollection.IsLoaded)
                            m.LineaOTMCollection = LineaOTMService.Instance.GetByIdOTM(m.IdOTM);
                        Appointment appt = CreateAppointment(m, m.FechaInicio.Value, m.FechaFin.Value,
                            m.LineaOTMCollection, margen, feccharec);
                        result.Add(appt);
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Cargar las OTM's fijas
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<Appointment> LoadFixedOTs(DateTime start, DateTime end)
        {
            string filter = null;

            if (parameters != null)
            {
                filter = parameters.GetParameter("filter");
                long? idtarea = parameters.Get<long?>("idtarea");
                // A requested task limits rows to that order or members of its series. For
                // example, idtarea 42 with filter X gives "(X) AND
                // (coalesce(idotmserie,idotm)=42)".
                if (idtarea != null)
                    filter = string.IsNullOrEmpty(filter)
                        ? "(coalesce(idotmserie,idotm)=" + idtarea.Value.ToString() + ")"
                        : "(" + filter + ") AND (coalesce(idotmserie,idotm)=" + idtarea.Value.ToString() + ")";
            }
            // The line authorization filter is ANDed in front of the rest, or used alone when no
            // other filter exists.
            if (!string.IsNullOrEmpty(this.SQLLineAuthorizationFilter))
                if (!string.IsNullOrEmpty(filter))
                    filter = string.Format("({0}) AND {1}", this.SQLLineAuthorizationFilter, filter);
                else
                    filter = this.SQLLineAuthorizationFilter;

            // Lines and orders are read with the same filter. lineas is kept on the instance for
            // later row-based appointment creation and visibility checks.
            lineas = OTMService.Instance.ObtieneLineasOTMsFijas(start, end, filter);
            DataSet ots = OTMService.Instance.ObtieneOTMsFijas(start, end, filter);

            List<Appointment> result = new List<Appointment>();

            // Each row of the first table's default view becomes an appointment through the
            // row-based overload.
            foreach (object item in ots.Tables[0].DefaultView)
                result.Add(CreateAppointment(item));

            return result;
        }

        /// <summary>
        /// Builds an appointment from a fixed-order row, reading the begin field as a date and the
        /// end field as a duration in hours.
        /// </summary>
        protected override Appointment CreateAppointment(object item)
        {
            DataRowView drv = item as DataRowView;
            DateTime date = (DateTime)drv[beginDateField];
            double duracion = Convert.ToDouble(drv[endDateField]);
            // A zero or negative duration becomes a quarter hour, so a row with duration 0
            // starting at 10:00 ends at 10:15.
            if (duracion <= 0)
                duracion = 0.25;
            // No margin is passed, so rows never get the overdue colours. Every row in lineas is
            // scanned for a provider line with the same IdOTM.
            return CreateAppointment(item, (DateTime)drv[beginDateField], date.AddHours(duracion), lineas.Tables[0].Rows, null, "DIA");
        }

        /// <summary>
        /// Builds one appointment from an OTM entity. A missing start falls back to the current
        /// time, and the same quarter-hour minimum duration applies as for rows.
        /// </summary>
        public override Appointment CreateSingleAppointment(object item)
        {
            OTM ots = (OTM)item;
            DateTime date = ots.FechaInicio ?? DateTime.Now;
            double duracion = Convert.ToDouble(ots.Duracion);
            if (duracion <= 0)
                duracion = 0.25;
            if (!ots.LineaOTMCollection.IsLoaded)
                ots.LineaOTMCollection = LineaOTMService.Instance.GetByIdOTM(ots.IdOTM);
            // The margin is passed with unit DIA, while programmed occurrences use the task's own
            // base unit.
            return CreateAppointment(item, date, date.AddHours(duracion), ots.LineaOTMCollection, ots.MargenValido, "DIA");
        }

        /// <summary>
        /// Shared builder for entity and row items that reads properties by name so both kinds
        /// work. Colour rules run in sequence, so later ones overwrite earlier ones.
        /// </summary>
        private Appointment CreateAppointment(object item, DateTime start, DateTime end, IEnumerable listaLineas, decimal? margenValido, string idUnidad)
        {
            long id = EntityUtil.GetPropertyValue<long>(item, "IdOTM");
            int estado = EntityUtil.GetPropertyValue<int>(item, "EstadoOT");
            long? serie = EntityUtil.GetPropertyValue<long?>(item, "IdOTMSerie");

            Appointment appt = new Appointment(start, end);
            appt.Subject = EntityDataUtil.ParseExpressionText(subject, item);
            appt.Description = EntityUtil.GetPropertyValue<string>(item, "DescripcionTarea");
            // Only state 2 locks the appointment.
            appt.Locked = estado == 2;//cerrado
            appt.AllDayEvent = EntityUtil.GetPropertyValue<bool>(item, "DuranteElDia");

            if (appt.Locked)
                appt.Appearance.BackColor = Color.LightGreen;
            // Series membership overrides the locked colour, and the state colours below override
            // both. States 0 and -1 keep the series or default colour.
            if (EntityUtil.GetPropertyValue<bool>(item, "EsSerie"))
                appt.Appearance.BackColor = Color.LightGoldenrodYellow;
            if (estado == 2)//cerrado
                appt.Appearance.BackColor = Color.LightGreen;
            else if (estado == 3)//ejecutando
                appt.Appearance.BackColor = Color.Orange;
            else if (estado == 1)//en la fecha
                appt.Appearance.BackColor = Color.Green;
            else if (estado == -2)//descartado
                appt.Appearance.BackColor = Color.Gray;

            // Overdue colouring needs a margin, which only the entity paths supply. The margin is
            // converted from idUnidad to days.
            if (estado != -2 && estado != -1 && estado != 2)//no pintar colores de atrasado si esta descartado, anulado o cerrado
                if (margenValido != null)
                {
                    DateTime? fecInRec = EntityUtil.GetPropertyValue<DateTime?>(item, "FechaInicioRecurrencia");
                    TimeSpan span = DateTime.Now - start;
                    // With no recurrence start, spanrec is zero and the light coral rule cannot
                    // fire.
                    TimeSpan spanrec = start - (fecInRec != null ? fecInRec.Value : start);
                    decimal days = ConversionUnidadesService.GetQuantity(margenValido.Value, idUnidad, "DIA");
                    // With a 2-day margin, a state 0 order that started 5 days ago turns red. A
                    // state 1 or 3 order whose start lies 3 days from its recurrence start, in
                    // either direction, turns light coral.
                    if (estado == -0 && span.TotalDays > (double)days)//en curso
                        appt.Appearance.BackColor = Color.Red;
                    else if (estado > 0 && Math.Abs(spanrec.TotalDays) > (double)days)//no en curso
                        appt.Appearance.BackColor = Color.LightCoral;
                }
            appt.Tag = item;

            // Shows the provider image if any line of this order names a provider, stopping at the
            // first one found.
            foreach (object r in listaLineas)
                if (EntityUtil.GetPropertyValue<long>(r, "IdOTM") == id)
                {
                    if (!string.IsNullOrEmpty(EntityUtil.GetPropertyValue<string>(r, "IdProveedor")))
                    {
                        appt.Appearance.Image = Properties.Resources.Manufacturer;
                        break;
                    }
                }
            // An order linked to an incident gets a yellow bar.
            if (EntityUtil.GetPropertyValue<long?>(item, "IdIncidencia") != null)
                appt.BarColor = Color.Yellow;
            return appt;
        }

        public override bool IsVisible(object item, List<string> employees)
        {
            return this.IsVisible(item, employees, null);
        }

        /// <summary>
        /// Decides whether an order appears for the selected employees and providers. A "?" in
        /// employees selects lines with no employee.
        /// </summary>
        public override bool IsVisible(object item, List<string> employees, List<string> providers)
        {
            OTM ot = item as OTM;
            if (ot == null)
            {
                // Row items are checked against their lines in lineas, so LoadFixedOTs must have
                // run. A row is visible when any of its lines has no employee while "?" is
                // selected, has a selected employee, or has a selected provider.
                long id = Convert.ToInt64(((DataRowView)item)["IdOTM"]);
                foreach (DataRow r in lineas.Tables[0].Rows)
                    if ((long)r["IdOTM"] == id)
                    {
                        // && binds tighter than ||, so this reads as ("?" selected and no
                        // employee) or employee selected.
                        if (employees.Contains("?") && r["IdEmpleado"] == System.DBNull.Value || employees.Contains(r["IdEmpleado"].ToString()))
                            return true;
                        else if (providers != null && providers.Contains(r["IdProveedor"].ToString()))
                            return true;
                    }
            }
            else
            {
                // Becomes true once any type-0 line has an employee, whatever its name suggests.
                // Only lines with IdTipoRecurso 0 are considered.
                bool NoEmpleadosAsignados = false;
                foreach (var l in ot.LineaOTMCollection)
                    if (l.IdTipoRecurso == 0)
                    {
                        if (!string.IsNullOrEmpty(l.IdEmpleado))
                        {
                            NoEmpleadosAsignados = true;
                            if (employees.Contains(l.IdEmpleado))
                                return true;
                        }
                        else
                        {
                            // A type-0 line without an employee matches through "?" or through its
                            // provider.
                            if (employees.Contains("?"))
                                return true;
                            else if (providers != null && providers.Contains(l.IdProveedor))
                                return true;
                        }
                    }
                // An order with no employee on any type-0 line, including one with no lines, is
                // shown when "?" is selected.
                if (!NoEmpleadosAsignados && employees.Contains("?"))
                    return true;

            }
            return false;
        }

        /// <summary>
        /// Eejcuta una acción específica sobre el objeto
        /// </summary>
        /// <param name="action"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public override bool DoAction(string action, object item)
        {
            bool result = false;
            // Open and Discard are handled here, and any other action goes to the base mapper.
            switch (action)
            {
                case "Open":
                    result = Open(item);
                    break;
                case "Discard":
                    result = Discard(item);
                    break;
                default:
                    result = base.DoAction(action, item);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Abre una tarea
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public override bool Open(object item)
        {
            // ot is null for row items, so only an unsaved OTM entity can take the exception path
            // below.
            OTM ot = item as OTM;

            string command = string.Format(
                "sys://FormCommand?id=158&dialog=true&card=true&filter=IdOTM:{0}&filtervisible=false&enableTabs=Programacion;false",
                EntityUtil.GetPropertyValue(item, "IdOTM"));
            // Series members of a recurring type let the user choose between this order and its
            // programming. Other orders open directly and the method returns false.
            if (EntityUtil.GetPropertyValue<long?>(item, "IdOTMSerie") != null && EntityUtil.GetPropertyValue<int>(item, "TipoRecurrencia")!=0)
            {
                int resp = 0;
                if (AltrixApp.Services.Get<IMessageBoxService>().Show("La orden de trabajo pertenece a una programación", "Abrir Orden de Trabajo", "Abrir esta orden de trabajo;Abrir la programación", ref resp) == DialogResult.OK)
                {
                    // Choice 0 opens this order. An unsaved generated occurrence is first turned
                    // into an exception and edited in a modal entity view.
                    if (resp == 0)
                    {
                        if (ot != null && ot.IsNew)
                        {
                            OTM newot = OTMService.Instance.CreateException(ot);
                            Controls.EntityView ev = AltrixApp.Services.Get<IAppService>().GetFormControl("id=158&dialog=true&card=true&autoload=false&Normal=false") as Controls.EntityView;
                            ev.AddNew(newot);
                            AltrixApp.Services.Get<IModalDialogService>().Show(ev);
                            // If the exception is still new after the dialog, it was not saved and
                            // false is returned.
                            if (newot.IsNew)//cancelado
                                return false;
                        }
                        else
                            AltrixUI.ExecuteCommand(command);                        
                    }
                    else
                    {
                        // Any other choice opens the series order instead, using the same command
                        // with IdOTMSerie.
                        long? idtaskser = EntityUtil.GetPropertyValue<long?>(item, "IdOTMSerie");
                        if (idtaskser != null)
                            command = string.Format(
                              "sys://FormCommand?id=158&dialog=true&card=true&filter=IdOTM:{0}&filtervisible=false&enableTabs=Programacion;false",
                              idtaskser.Value);
                        AltrixUI.ExecuteCommand(command);
                    }
                    // Returns true after any choice accepted in the dialog; otherwise control
                    // falls through to false.
                    return true;
                }
                
            }
            else            
                AltrixUI.ExecuteCommand(command);
            return false;
        }

        /// <summary>
        /// Discards an order after confirmation and a mandatory reason, returning true only when
        /// DescartarOT returns a result.
        /// </summary>
        private bool Discard(object item)
        {
            OTM ot = item as OTM;
            // Row items are reloaded as entities, and a missing IdOTM is looked up as 0.
            if (ot == null)
                ot = OTMService.Instance.GetByIdOTM(EntityUtil.GetPropertyValue<long?>(item, "IdOTM").GetValueOrDefault());
            if (ot == null)
                return false;
            // A series master, with no series id and a non-zero recurrence, asks about discarding
            // the whole programming. Other orders ask only while neither closed nor discarded; the
            // rest go straight to the reason prompt.
            if (ot.IdOTMSerie == null && ot.TipoRecurrencia != 0)
            {
                if (AltrixApp.Services.Get<IMessageBoxService>().Show("¿Desea descartar esta programación de la tarea?", "Descartar Orden de Trabajo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return false;
            }
            else if (ot.EstadoOT != (int)EnumEstadoOT.Cerrada && ot.EstadoOT != (int)EnumEstadoOT.Descartada)
            {
                if (AltrixApp.Services.Get<IMessageBoxService>().Show("¿Desea descartar esta orden de trabajo?", "Descartar Orden de Trabajo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return false;
            }
            try
            {
                string motivo=null;
                // Cancelling the prompt or giving an empty reason ends without discarding.
                if (AltrixApp.Services.Get<IModalDialogService>().InputBox("Descartar una tarea",
                    "Intruduzca el motivo por el que se descarta la tarea", out motivo))
                {
                    if (string.IsNullOrEmpty(motivo))
                    {
                        AltrixUI.Shell.MessageBox.Show(@"Debe indicar un motivo" + System.Environment.NewLine + "No se descartará la tarea");
                        return false;
                    }
                }
                else
                    return false;                
                return  OTMService.Instance.DescartarOT(ot, motivo, AltrixContext.Current.IdEmpleado) != null;
            }
            catch (Exception ex)
            {
                // Any exception from the prompts or the service is shown to the user and reported
                // as not discarded.
                AltrixApp.Services.Get<IMessageBoxService>().Show(ex);
                return false;
            }
        }

        /// <summary>
        /// Writes a move or resize back to the order. Entity items go through MoveTask or
        /// ResizeTask, while row items are reloaded, changed and saved here.
        /// </summary>
        public override bool UpdateItem(Controls.AppointmenChangeAction action, Appointment appointment, object item)
        {
            bool result=false;

            OTM task = item as OTM;

            if (task != null)
            {
                if (action == Controls.AppointmenChangeAction.Move)
                    result = MoveTask(appointment, task);
                else if (action == Controls.AppointmenChangeAction.Resize)
                    result = ResizeTask(appointment, task);
            }
            else
            {
                // On the row path the order is fetched again by IdOTM and takes the appointment's
                // start, and result stays false.
                long idot = Convert.ToInt64(((DataRowView)item)["IdOTM"]);
                task = OTMService.Instance.GetByIdOTM(idot);
                task.FechaInicio = appointment.StartDateTime;

                if (action == Controls.AppointmenChangeAction.Move)
                {
                    // A move keeps the stored duration: a 10:00 start with Duracion 1.5 ends at
                    // 11:30, and the appointment end is snapped to it.
                    task.FechaFin = task.FechaInicio.Value.AddHours((double)task.Duracion);
                    appointment.EndDateTime = task.FechaFin.Value;
                }

                else if (action == Controls.AppointmenChangeAction.Resize)
                {
                    // A resize stores the new length in hours, so 09:00 to 10:45 gives Duracion
                    // 1.75.
                    task.Duracion = (decimal)appointment.EndDateTime.Subtract(appointment.StartDateTime).TotalHours;
                    task.FechaFin = appointment.EndDateTime;
                }

                task.DuranteElDia = appointment.AllDayEvent;
                OTMService.Instance.Save(task);
            }

            return result;
        }

        /// <summary>
        /// Moves one entity occurrence, refusing when it would reach the previous or next
        /// occurrence. result is never set, so it returns false on every path.
        /// </summary>
        private bool MoveTask(Appointment appointment, OTM task)
        {
            bool result=false;
            OTM controlTask = (OTM)task;
            // The new start must be after the previous occurrence's start; otherwise the
            // appointment is put back and a warning is shown.
            if (task.Anterior != null)
                if (appointment.StartDateTime <= task.Anterior.FechaInicio.Value)
                {
                    appointment.StartDateTime = task.FechaInicio.Value;
                    appointment.EndDateTime = task.FechaFin.Value;
                    AltrixUI.Shell.MessageBox.Show(string.Format("No se puede mover la tarea.\nLa repetición programada para el {0:dd/MM/yy} a las {0:HH:mm} se ha ejecutado el {1:dd/MM/yy} a las {1:HH:mm}\n" +
                        "Considere descartar esta repetición", task.Anterior.FechaInicioRecurrencia, task.Anterior.FechaInicio), Properties.Resources.msg_t_Warning);
                    return false;
                }
            // Likewise, the new start must be before the next occurrence's start.
            if (task.Siguiente != null)
                if (appointment.StartDateTime >= task.Siguiente.FechaInicio)
                {
                    appointment.StartDateTime = task.FechaInicio.Value;
                    appointment.EndDateTime = task.FechaFin.Value;
                    AltrixUI.Shell.MessageBox.Show(string.Format("No se puede mover la tarea.\nLa repetición programada el {0:dd/MM/yy} a las {0:HH:mm} se ejecutó el {1:dd/MM/yy} a las {1:HH:mm}\n" +
                        "Considere descartar esta repetición", task.Siguiente.FechaInicioRecurrencia, task.Siguiente.FechaInicio), Properties.Resources.msg_t_Warning);
                    return false;
                }
            // For every recurrence type but 3 the move is saved through an exception, and type 0
            // skips the confirmation.
            if (task.TipoRecurrencia != 3)
            {
                if (task.TipoRecurrencia != 0)
                    if (AltrixUI.Shell.MessageBox.Show("Esta tarea pertenece a una programación. ¿Desea cambiar la fecha de esta repetición?", "Mover Tarea", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        // Declining restores only the start time.
                        appointment.StartDateTime = task.FechaInicio.Value;
                        return false;
                    }
                // The exception becomes the appointment's tag and its subject is rebuilt from it,
                // so later actions on this appointment work on the exception.
                controlTask = OTMService.Instance.CreateException(task, appointment.StartDateTime);
                appointment.Tag = controlTask;
                appointment.Subject = EntityDataUtil.ParseExpressionText(subject, controlTask);
            }
            // task's dates follow the appointment, while controlTask is what gets saved: the
            // exception, or task itself for type 3.
            task.FechaInicio = appointment.StartDateTime;
            task.FechaFin = appointment.EndDateTime;
            OTMService.Instance.Save(controlTask);
            return result;
        }

        /// <summary>
        /// Resizing an entity occurrence is not stored; the appointment snaps back to the task's
        /// start and end.
        /// </summary>
        private bool ResizeTask(Appointment appointment, OTM task)
        {
            appointment.StartDateTime = task.FechaInicio.Value;
            appointment.EndDateTime = task.FechaFin.Value;
            return true;
        }
    }
}
