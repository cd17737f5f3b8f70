/*
 * Turns work orders into Infragistics schedule appointments and writes calendar edits back to
 * them. Load runs two passes: LoadProgrammedOTs expands recurring series and swaps in any stored
 * occurrence for each planned date, and LoadFixedOTs reads the remaining orders and their lines as
 * DataSets. The line DataSet from the second pass is kept in a field, and the row-based
 * CreateAppointment and IsVisible depend on it. Both kinds of item, entities and DataRowView rows,
 * then go through one shared CreateAppointment that sets colours and the supplier icon. Open,
 * Discard and UpdateItem handle user actions, asking through message boxes before they create
 * exceptions, discard orders or save.
 */
using Obvobex.Altrix.Common.Core.Utilities;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Model;
using System;
using System.Collections.Generic;
using System.Data;
using Infragistics.Win.UltraWinSchedule;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Common.Properties;

namespace Obvobex.Altrix.Common.UI.ScheduleMappers
{
    public class OTMMapper : SchedulerBaseMapper<OTM>
    {
        /// <summary>
        /// Line rows from the last LoadFixedOTs call. Row-based appointments and the DataRowView
        /// branch of IsVisible read it, so LoadFixedOTs must have run before them.
        /// </summary>
        DataSet lineas;
        /// <summary>
        /// Department codes split from the "departamentos" parameter and passed to ObtieneTareas.
        /// It stays null until Load parses the parameter, and Load clears it again when
        /// updateParameters is set.
        /// </summary>
        string[] Departamentos;
        //Variables paara filtros de autorización
        private string lineAuthorizationFilter;
        /// <summary>
        /// Shared by both authorization getters: once it is true, neither getter queries the
        /// authorization service again.
        /// </summary>
        private bool authLineFilterSearched;
        /// <summary>
        /// SQL form of the line authorization filter, cached after its first build.
        /// </summary>
        private string sqlLineAuthorizationFilter;

        /// <summary>
        /// The subject template and the "IdOTM={IdOTM}" key expression given here hold {Field}
        /// placeholders that are filled per item.
        /// </summary>
        public OTMMapper()
            : base("Órdenes de Trabajo", "FechaInicio", "Duracion", "OT:{IdOTM}({Tarea})", AltrixContext.Current.Repository.Tables["OTM"].IdTabla, "158", "IdOTM={IdOTM}", false, 4)
        {
            this.contextMenuGUI = "3583";
        }

        #region Autorizaciones
        /// <summary>
        /// Returns the authorization filter for the LineaOTM table and looks it up only once. If no
        /// IAuthorizationService is registered, the result stays null but is still marked as
        /// searched.
        /// </summary>
        protected string LineAuthorizationFilter
        {
            get
            {
                if (!this.authLineFilterSearched)
                {
                    if (AltrixApp.Services.Get<IAuthorizationService>() != null)
                        lineAuthorizationFilter = EntityDataUtil.GetFilterExpression(null, AltrixApp.Services.Get<IAuthorizationService>().AuthorizationFilter(AltrixContext.Current.Repository.Tables["LineaOTM"].IdTabla));
                    this.authLineFilterSearched = true;
                }
                return lineAuthorizationFilter;
            }
        }

        /// <summary>
        /// The flag is checked before LineAuthorizationFilter is read, and that read sets the flag.
        /// So the SQL conversion can run only on the call that triggers the first lookup, and later
        /// calls return the stored value.
        /// </summary>
        protected string SQLLineAuthorizationFilter
        {
            get
            {
                if (!authLineFilterSearched && !string.IsNullOrEmpty(LineAuthorizationFilter))
                {
                    sqlLineAuthorizationFilter = EntityDataUtil.GetSQLFilterExpression(typeof(LineaOTM), LineAuthorizationFilter);
                    
                }
                return sqlLineAuthorizationFilter;
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the department filters when needed, then concatenates programmed occurrences
        /// followed by fixed orders.
        /// </summary>
        public override List<Appointment> Load(DateTime start, DateTime end)
        {
            // On a parameter refresh, the cached departments and the previously generated "filter"
            // are dropped so the filter is rebuilt from scratch.
            if (this.updateParameters)
            {
                this.Departamentos = null;
                if (this.parameters.ContainsKey("filter"))
                    this.parameters.Remove("filter");
            }

            if (this.Departamentos == null && this.parameters != null)
            {
                string deps = parameters.GetParameter("departamentos");
                string filter = parameters.GetParameter("filter");

                if (deps != null)
                {
                    if (!string.IsNullOrEmpty(filter))
                        filter += " AND ";
                    // Single quotes are doubled first, then each ';' becomes a quote-comma-quote
                    // separator. For example, "A;B" gives IdDepartamento in('A','B').
                    filter += "IdDepartamento in('" + deps.Replace("'", "''").Replace(";", "','") + "')";
                    // The extended form also matches orders that have any line assigned to one of
                    // the departments. LoadProgrammedOTs uses it, while LoadFixedOTs uses the
                    // plain "filter".
                    string filterExtended = filter + " OR EXISTS (select IdOTM from LineaOTM l " +
                        "WHERE l.IdOTM = otm.IdOTM AND (L.IdDepartamento in ('" + deps.Replace("'", "''").Replace(";", "','") + "')))";
                    // Existing keys are removed before Add, because Add on a key that already
                    // exists would throw.
                    if (this.parameters.ContainsKey("filter"))
                        this.parameters.Remove("filter");
                    if (this.parameters.ContainsKey("filterExtended"))
                        this.parameters.Remove("filterExtended");

                    this.parameters.Add("filter", filter);
                    this.parameters.Add("filterExtended", filterExtended);

                    // Departments are parsed only when "departamentos" is present. Otherwise
                    // Departamentos stays null and the check above runs again on the next Load.
                    this.Departamentos = deps.Split(';');
                }
            }
            List<Appointment> result = new List<Appointment>();
            // LoadProgrammedOTs fills the list it is given. Fixed orders are appended after it, so
            // programmed appointments come first.
            LoadProgrammedOTs(result, start, end);
            result.AddRange(LoadFixedOTs(start, end));
            return result;
        }

        /// <summary>
        /// Adds appointments for recurring task occurrences whose start date falls between
        /// start.Date and end.Date inclusive, and returns the same list it was given.
        /// </summary>
        public List<Appointment> LoadProgrammedOTs(List<Appointment> result, DateTime start, DateTime end)
        {

            // These defaults apply when there are no parameters: no task, asset or node
            // restriction, non-recursive, and locked orders shown.
            long? idtarea = null;
            int? idactivo = null;
            int? idnode = null;
            bool noderecursive = false;
            bool showlocked = true;

            if (this.parameters != null)
            {
                idtarea = this.parameters.Get<long?>("idtarea");
                idactivo = this.parameters.Get<int?>("idactivo");
                idnode = this.parameters.Get<int?>("idnode");
                noderecursive = this.parameters.Get<bool>("noderecursive", false);
                showlocked = this.parameters.Get<bool>("showlocked", true);
            }

            // When a single task is requested and the query says it is not a series, nothing is
            // added here, because LoadFixedOTs covers that task.
            if (idtarea.HasValue)
                if (QueryService.ExecuteScalar<bool?>("OTM", "EsSerie", new object[] { idtarea.Value }) == false)
                    return result;

            List<ITask> OTMsFijas = OTMService.Instance.ObtieneTareas(start, end, idtarea, idactivo, idnode, noderecursive, Departamentos, showlocked, false, false,null, null, null);


            string expression = null;
            if(this.parameters != null && this.parameters.ContainsKey("filterExtended"))
            {
                // Filter text is lowercased and "idtarea" is rewritten so that a condition on the
                // task also matches occurrences through their series id.
                expression = this.parameters["filterExtended"].ToLower().Replace("idtarea", "coalesce(idotmserie,idotm)");
            }

            //Obtiene ocurrencias sin margenes de planificación del día cambiado, para obtener las tareas que no están plafinicadas en su fecha
            TList<OTM> ocuerrencias = OTMService.Instance.ObtieneOcurrencias(start.Date, end.Date, idtarea, idactivo, idnode, noderecursive, expression);

            // Each planned repetition is replaced by the stored occurrences created for the same
            // recurrence date, if there are any.
            foreach (ITask item in OTMsFijas)
            {
                OTM otm = item as OTM;
                List<OTM> tasks = new List<OTM>();

                decimal margenValido = item.MargenValido;
                string idUnidad = item.IdUnidadBase;


                // Tasks with TipoRecurrencia 3 are never matched against stored occurrences and
                // are shown as they are.
                if (otm.TipoRecurrencia != 3)
                {
                    // Matching is on the series id and the date part of FechaInicioRecurrencia. An
                    // occurrence planned for Monday but moved to Wednesday still replaces Monday's
                    // planned repetition.
                    TList<OTM> list = ocuerrencias.FindAll(delegate (OTM match) { return (match.IdOTMSerie == item.IdTarea && match.FechaInicioRecurrencia.HasValue && match.FechaInicioRecurrencia.Value.Date == item.FechaInicioRecurrencia.Value.Date); });
                    if (list.Count > 0)
                    {
                        foreach (OTM match in list)
                        {
                            tasks.Add(match);
                        }
                    }
                    else
                    {
                        tasks.Add(otm);
                    }


                }
                else
                {
                    tasks.Add(otm);
                }

                // Margin and unit come from the series item even when a stored occurrence is
                // drawn, so colour checks use the series tolerance.
                foreach (OTM entity in tasks)
                {
                    // Date-only comparison on both ends includes any start time on the end day
                    // itself.
                    if ((entity.FechaInicio.Value.Date >= start.Date))
                    {
                        if (entity.FechaInicio.Value.Date <= end.Date)
                        {
                            // Lines are loaded on demand because CreateAppointment scans them for
                            // supplier assignments.
                            if (!entity.LineaOTMCollection.IsLoaded)
                                entity.LineaOTMCollection = LineaOTMService.Instance.GetByIdOTM(entity.IdOTM);

                            Appointment appointment = CreateAppointment(entity, entity.FechaInicio.Value, entity.FechaFin.Value, (System.Collections.IEnumerable)(entity.LineaOTMCollection), margenValido, idUnidad);
                            result.Add(appointment);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Loads non-programmed orders and their lines as DataSets and builds one appointment per
        /// row.
        /// </summary>
        public List<Appointment> LoadFixedOTs(DateTime start, DateTime end)
        {
            string filter = null;
            if (this.parameters != null)
            {
                filter = this.parameters.GetParameter("filter");
                long? idtarea = this.parameters.Get<long?>("idtarea");
                if (idtarea.HasValue)
                {
                    // The filter, when there is one, is bracketed before the task condition is
                    // added.
                    if (!string.IsNullOrEmpty(filter))
                        filter = "(" + filter + ") AND ";
                    // For example, filter "X" with idtarea 5 becomes "(X) AND
                    // (coalesce(idotmserie,idotm)=5)".
                    filter += "(coalesce(idotmserie,idotm)=" + idtarea.Value.ToString() + ")";
                }
            }

            // The line authorization filter is ANDed in front of any existing filter, or used
            // alone when there is none.
            if (!string.IsNullOrEmpty(this.SQLLineAuthorizationFilter))
            {
                if (!string.IsNullOrEmpty(filter))
                    filter = string.Format("({0}) AND {1}", SQLLineAuthorizationFilter, filter);
                else
                    filter = SQLLineAuthorizationFilter;
            }


            // The lines are kept in the field for later CreateAppointment and IsVisible calls. The
            // same filter is used for lines and orders so the two sets correspond.
            lineas = OTMService.Instance.ObtieneLineasOTMsFijas(start, end, filter);

            DataSet OTMs = OTMService.Instance.ObtieneOTMsFijas(start, end, filter);

            List<Appointment> result = new List<Appointment>();
            // Rows are taken through DefaultView so each item is a DataRowView, which is the type
            // the row-based methods cast to.
            foreach (object item in OTMs.Tables[0].DefaultView)
            {
                result.Add(CreateAppointment(item));
            }

            return result;
        }


        /// <summary>
        /// Row overload: the column named by endDateField is read as a duration in hours, not as an
        /// end date.
        /// </summary>
        protected override Appointment CreateAppointment(object item)
        {

            DataRowView row = item as DataRowView;
            DateTime Iniciotarea = (DateTime)row[beginDateField];
            double dur = Convert.ToDouble(row[endDateField]);
            // A zero or negative duration becomes 0.25 hours, so the appointment is 15 minutes
            // long. For example, start 10:00 with duration 0 ends at 10:15.
            if (dur <= 0) 
                dur = 0.25;
            // All loaded line rows are passed in and CreateAppointment keeps only those with this
            // IdOTM. A null margin skips the late-start colouring.
            return CreateAppointment(item, (DateTime)row[beginDateField], Iniciotarea.AddHours(dur), lineas.Tables[0].Rows, null, "DIA");

        }

        /// <summary>
        /// Entity overload. A missing FechaInicio starts the appointment now, and the duration
        /// follows the same 0.25-hour minimum as rows.
        /// </summary>
        public override Appointment CreateSingleAppointment(object item)
        {
            OTM otm = (OTM)item;
            DateTime start = otm.FechaInicio ?? DateTime.Now;
            var duracion = Convert.ToDouble(otm.Duracion);
            if (duracion <= 0) 
                duracion = 0.25;
            if (!otm.LineaOTMCollection.IsLoaded)
                otm.LineaOTMCollection = LineaOTMService.Instance.GetByIdOTM(otm.IdOTM);
            return CreateAppointment(item, start, start.AddHours(duracion), otm.LineaOTMCollection, otm.MargenValido, "DIA");
        }

        /// <summary>
        /// Shared builder for entities and rows: fields are read by property name, so both kinds of
        /// item work.
        /// </summary>
        private Appointment CreateAppointment(object item, DateTime start, DateTime end, System.Collections.IEnumerable listaLineas, decimal? margenValido, string idUnidad)
        {
            long idtarea = EntityUtil.GetPropertyValue<long>(item, "IdOTM", true);
            int estadoOT = EntityUtil.GetPropertyValue<int>(item, "EstadoOT", true);
            long? idrepeticion = EntityUtil.GetPropertyValue<long?>(item, "IdOTMSerie", true);


            // The appointment gets its subject from the template, then its lock state and all-day
            // flag, and then its colours.
            Appointment app = new Appointment(start, end);

            app.Subject = EntityDataUtil.ParseExpressionText(subject, item);
            app.Description = EntityUtil.GetPropertyValue<string>(item, "DescripcionTarea", true);
            // State 2 locks the appointment against edits in the schedule.
            app.Locked = estadoOT == 2;
            app.AllDayEvent = EntityUtil.GetPropertyValue<bool>(item, "DuranteElDia", true);

            if (app.Locked) app.Appearance.BackColor = System.Drawing.Color.LightGreen;


            // The series colour is set before the state colours, so states 1, 2, 3 and -2 override
            // it. State 0 keeps the series colour unless the margin check below sets a colour.
            if (EntityUtil.GetPropertyValue<bool>(item, "EsSerie", true)) app.Appearance.BackColor = System.Drawing.Color.LightGoldenrodYellow;

            // Colores en función del estado
            if (estadoOT == 2) app.Appearance.BackColor = System.Drawing.Color.LightGreen;
            else if (estadoOT == 3) app.Appearance.BackColor = System.Drawing.Color.Orange;
            else if (estadoOT == 1) app.Appearance.BackColor = System.Drawing.Color.Green;
            else if (estadoOT == -2) app.Appearance.BackColor = System.Drawing.Color.Gray;


            // The margin is skipped for states -2, -1 and 2, and when no margin is known, as with
            // fixed rows.
            if (estadoOT != -2 && estadoOT != -1 && estadoOT != 2 && margenValido!=null)
            {
                DateTime? fechaIni;
                fechaIni = EntityUtil.GetPropertyValue<DateTime?>(item, "FechaInicioRecurrencia", true);
                TimeSpan ts = DateTime.Now - start;
                // This is how far the actual start lies from the planned recurrence date. Without
                // a recurrence date it is zero.
                TimeSpan ts2 = start - (fechaIni ?? start);
                // The margin is converted to days, even though the variable name says minutes.
                decimal minutosMargenValido = ConversionUnidadesService.GetQuantity(margenValido.Value, idUnidad, "DIA");

                // Example with a 2-day margin: a state-0 order whose start was 3 days ago turns
                // red. A started order 3 days off its planned date turns light coral.
                if (estadoOT == 0 && ts.TotalDays > (double)minutosMargenValido) app.Appearance.BackColor = System.Drawing.Color.Red;
                else if (estadoOT > 0 && Math.Abs(ts2.TotalDays) > (double)minutosMargenValido) app.Appearance.BackColor = System.Drawing.Color.LightCoral;

            }


            // Tag keeps the source item so the actions below receive the entity or row.
            app.Tag = item;
            // The supplier icon is shown if any line of this order has a supplier. The check on
            // IdOTM is needed because row-based callers pass the lines of every order.
            foreach (object l in listaLineas)
            {
                if (EntityUtil.GetPropertyValue<long>(l, "IdOTM", true) == idtarea && !string.IsNullOrEmpty(EntityUtil.GetPropertyValue<string>(l, "IdProveedor", true)))
                {
                    app.Appearance.Image = Properties.Resources.Manufacturer;
                    break;
                }
            }

            // A linked incident marks the appointment with a yellow bar.
            if (EntityUtil.GetPropertyValue<long?>(item, "IdIncidencia", true) != null) app.BarColor = System.Drawing.Color.Yellow;

            return app;
        }

        /// <summary>
        /// Version without providers: only employee filters apply.
        /// </summary>
        public override bool IsVisible(object item, List<string> employees)
        {
            return IsVisible(item, employees, null);
        }

        /// <summary>
        /// An item is visible if one of its lines matches the employee or provider lists. A "?"
        /// entry in employees stands for lines without an employee.
        /// </summary>
        public override bool IsVisible(object item, List<string> employees, List<string> providers)
        {
            OTM otm = item as OTM;
            if (otm == null)
            {
                // Row items are matched against the cached line DataSet, so LoadFixedOTs must have
                // filled it.
                long idotm = Convert.ToInt64(((DataRowView)item)["IdOTM"]);
                foreach (DataRow row in lineas.Tables[0].Rows)
                {
                    if ((long)row["IdOTM"] == idotm)
                    {
                        // A line with no employee matches "?". Otherwise its employee id must be
                        // in the list.
                        if ((employees.Contains("?") && (row["IdEmpleado"] == System.DBNull.Value)) || employees.Contains(row["IdEmpleado"].ToString()))
                            return true;
                        if ((providers != null) && providers.Contains(row["IdProveedor"].ToString()))
                            return true;
                    }
                }
            }
            else
            {
                // noLines becomes true once any type-0 line has an employee, which disables the
                // "?" fallback after the loop.
                bool noLines = false;
                foreach (LineaOTM line in otm.LineaOTMCollection)
                {
                    // Only lines with IdTipoRecurso 0 are considered for entities, and other lines
                    // are ignored.
                    if (line.IdTipoRecurso == 0)
                    {
                        if (!string.IsNullOrEmpty(line.IdEmpleado))
                        {
                            noLines = true;
                            if (!employees.Contains(line.IdEmpleado))
                                continue;

                            return true;
                        }
                        else if (employees.Contains("?"))
                            return true;
                        else if ((providers != null) && providers.Contains(line.IdProveedor))
                            return true;
                    }  
                }
                // Orders with no employee-assigned type-0 line, including orders with no lines at
                // all, are visible when "?" is requested.
                if (!noLines && employees.Contains("?"))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Handles "Open" and "Discard" here and passes every other action to the base mapper.
        /// </summary>
        public override bool DoAction(string action, object item)
        {
            bool result = false;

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
        /// Opens the order's form, returning true only when the user picks an option in the series
        /// dialog. Both the plain open and a cancelled dialog return false.
        /// </summary>
        public override bool Open(object item)
        {
            OTM entity = item as OTM;
            string ocurrence = string.Format("sys://FormCommand?id=158&dialog=true&card=true&filter=IdOTM:{0}&filtervisible=false&enableTabs=Programacion;false", EntityUtil.GetPropertyValue(item, "IdOTM"));

            // Only items tied to a series with a non-zero recurrence type get the choice between
            // the occurrence and its programming.
            if (EntityUtil.GetPropertyValue<long?>(item, "IdOTMSerie") != null && EntityUtil.GetPropertyValue<int>(item, "TipoRecurrencia", true) != 0)
            {
                int option = 0;
                if (AltrixApp.Services.Get<IMessageBoxService>().Show("La orden de trabajo pertenece a una programación", "Abrir Orden de Trabajo", "Abrir esta orden de trabajo;Abrir la programación", ref option
                    ) == System.Windows.Forms.DialogResult.OK)
                {
                    if (option == 0)
                    {
                        // An occurrence not yet saved has no record to filter on, so a stored
                        // exception is created from it and edited in a new modal form.
                        if (entity != null && entity.IsNew)
                        {
                            OTM clone = OTMService.Instance.CreateException(entity);
                            var view = AltrixApp.Services.Get<IAppService>().GetFormControl("id=158&dialog=true&card=true&autoload=false&Normal=false") as EntityView;
                            view.AddNew(clone);
                            AltrixApp.Services.Get<IModalDialogService>().Show(view);
                            // If the clone is still new after the dialog closes, it was not saved
                            // and the open counts as failed.
                            if (clone.IsNew)
                                return false;
                        }
                        else
                            AltrixUI.ExecuteCommand(ocurrence);
                    }
                    else
                    {
                        // The form is reopened on the series record by putting IdOTMSerie in place
                        // of the occurrence id.
                        long? idprg = EntityUtil.GetPropertyValue<long?>(item, "IdOTMSerie", true);
                        if (idprg.HasValue)
                        {
                            ocurrence = string.Format("sys://FormCommand?id=158&dialog=true&card=true&filter=IdOTM:{0}&filtervisible=false&enableTabs=Programacion;false", idprg.Value);
                        }
                        AltrixUI.ExecuteCommand(ocurrence);
                    }

                    return true;
                }
            }
            else
                AltrixUI.ExecuteCommand(ocurrence);

            return false;
        }

        /// <summary>
        /// Discards an order after confirmation and a required reason, and returns true only when
        /// DescartarOT returns an entity.
        /// </summary>
        private bool Discard(object item)
        {
            OTM entity = item as OTM;

            if (entity == null)
            {
                // Row items are reloaded as entities. A missing IdOTM becomes 0.
                entity = ((OTMService)OTMService.Instance).GetByIdOTM(EntityUtil.GetPropertyValue<long?>(item, "IdOTM").GetValueOrDefault());
            }
            if (entity == null)
            {
                return false;
            }

            // A series master, with no parent and non-zero recurrence, is confirmed as discarding
            // the programming.
            if (entity.IdOTMSerie == null && entity.TipoRecurrencia != 0)
            {
                if (AltrixApp.Services.Get<IMessageBoxService>().Show("¿Desea descartar esta programación de la tarea?", "Descartar Orden de Trabajo",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    return false;
                }
            }
            else
            {
                // Orders in state 2 or -2 skip the confirmation because of short-circuit
                // evaluation, and they go straight to the reason prompt.
                if (entity.EstadoOT != 2 && entity.EstadoOT != -2 && AltrixApp.Services.Get<IMessageBoxService>().Show("¿Desea descartar esta orden de trabajo?", "Descartar Orden de Trabajo",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    return false;
                }
            }

            
            try
            {
                string comentario;
                // Cancelling the input box or giving an empty reason stops the discard.
                if (AltrixApp.Services.Get<IModalDialogService>().InputBox<string>("Descartar una tarea", "Intruduzca el motivo por el que se descarta la tarea", out comentario))
                {
                    if (string.IsNullOrEmpty(comentario))
                    {
                        AltrixUI.Shell.MessageBox.Show("Debe indicar un motivo" + Environment.NewLine + "No se descartará la tarea");
                        return false;
                    }
                }
                else
                    return false;

                OTM newEntity = OTMService.Instance.DescartarOT(entity, comentario, AltrixContext.Current.IdEmpleado);
                return newEntity != null;
            }
            catch (Exception ex)
            {
                // Service errors are shown to the user, and the method then returns false.
                AltrixApp.Services.Get<IMessageBoxService>().Show(ex);
            }

            return false;
        }

        /// <summary>
        /// Writes calendar edits back to the order. Entities go through MoveTask and ResizeTask,
        /// while rows are reloaded, changed and saved here, and that path returns false.
        /// </summary>
        public override bool UpdateItem(AppointmenChangeAction action, Appointment appointment, object item)
        {
            bool result = false;
            OTM entity = item as OTM;

            if (entity != null)
            {
                if (action == AppointmenChangeAction.Move)
                {
                    result = MoveTask(appointment, entity);
                }
                else if (action == AppointmenChangeAction.Resize)
                {
                    result = ResizeTask(appointment, entity);
                }
            }
            else
            {
                // Row items are reloaded by IdOTM so the change is saved on a full entity.
                long idotm = Convert.ToInt64(((DataRowView)item)["IdOTM"]);
                entity = ((OTMService)OTMService.Instance).GetByIdOTM(idotm);
                // The new start is written for any action, and end and duration are then set
                // depending on the action.
                entity.FechaInicio = appointment.StartDateTime;
                if (action == AppointmenChangeAction.Move)
                {
                    // A move keeps the stored duration. For example, a duration of 2 moved to
                    // 10:00 gives FechaFin 12:00, which is copied back to the appointment.
                    entity.FechaFin = entity.FechaInicio.Value.AddHours((double)entity.Duracion);
                    appointment.EndDateTime = entity.FechaFin.Value;
                }
                else if (action == AppointmenChangeAction.Resize)
                {
                    // A resize keeps the new start and sets Duracion to the new span in hours.
                    entity.Duracion = (decimal)appointment.EndDateTime.Subtract(appointment.StartDateTime).TotalHours;
                    entity.FechaFin = appointment.EndDateTime;
                }

                entity.DuranteElDia = appointment.AllDayEvent;

                OTMService.Instance.Save(entity);                
            }

            return result;
        }

        /// <summary>
        /// Moves an entity appointment inside the slot between its neighbouring repetitions,
        /// creating an exception unless TipoRecurrencia is 3. The result is never set, so this
        /// returns false.
        /// </summary>
        private bool MoveTask(Appointment appointment, OTM task)
        {
            bool result = false;
            OTM otm = task;
            // A move onto or before the previous repetition's start is undone and explained to the
            // user.
            if (task.Anterior != null && appointment.StartDateTime <= task.Anterior.FechaInicio.Value)
            {
                appointment.StartDateTime = task.FechaInicio.Value;
                appointment.EndDateTime = task.FechaFin.Value;
                AltrixUI.Shell.MessageBox.Show(string.Format("No se puede mover la tarea." +
                    "\nLa repetición programada para el {0:dd/MM/yy} a las {0:HH:mm} se ha ejecutado el {1:dd/MM/yy} a las {1:HH:mm}" +
                    "\nConsidere descartar esta repetición", task.Anterior.FechaInicioRecurrencia, task.Anterior.FechaInicio)
                    , Properties.Resources.msg_t_Warning);
                return false;
            }
            
            // Same check against the following repetition: the new start must stay before its
            // start.
            if (task.Siguiente != null && appointment.StartDateTime >= task.Siguiente.FechaInicio)
            {
                appointment.StartDateTime = task.FechaInicio.Value;
                appointment.EndDateTime = task.FechaFin.Value;
                AltrixUI.Shell.MessageBox.Show(string.Format("No se puede mover la tarea." +
                    "\nLa repetición programada el {0:dd/MM/yy} a las {0:HH:mm} se ejecutó el {1:dd/MM/yy} a las {1:HH:mm}" +
                    "\nConsidere descartar esta repetición", task.Siguiente.FechaInicioRecurrencia, task.Siguiente.FechaInicio)
                    , Properties.Resources.msg_t_Warning);
                return false;
            }

            if (task.TipoRecurrencia != 3)
            {
                // For tasks in a programming the user must confirm. On No, only the start is
                // reset, because the end was never changed by the move.
                if (task.TipoRecurrencia != 0 && AltrixUI.Shell.MessageBox.Show("Esta tarea pertenece a una programación. ¿Desea cambiar la fecha de esta repetición?", "Mover Tarea", System.Windows.Forms.MessageBoxButtons.YesNo
                    ) == System.Windows.Forms.DialogResult.No)
                {
                    appointment.StartDateTime = task.FechaInicio.Value;
                    return false;
                }

                // The change is saved on an exception created at the new start, and the
                // appointment is pointed at it so later actions use it.
                otm = OTMService.Instance.CreateException(task, appointment.StartDateTime);
                appointment.Tag = otm;
                appointment.Subject = EntityDataUtil.ParseExpressionText(subject, otm);
            }

            // The new dates are also written to the original task, while the object saved below is
            // the exception, or the task itself when TipoRecurrencia is 3.
            task.FechaInicio = appointment.StartDateTime;
            task.FechaFin = appointment.EndDateTime;

            OTMService.Instance.Save(otm);
            return result;
        }

        /// <summary>
        /// Resizing an entity appointment is not allowed. The appointment is put back to the
        /// entity's stored dates.
        /// </summary>
        private bool ResizeTask(Appointment appointment, OTM task)
        {
            appointment.StartDateTime = task.FechaInicio.Value;
            appointment.EndDateTime = task.FechaFin.Value;
            return true;
        }
    }
}
