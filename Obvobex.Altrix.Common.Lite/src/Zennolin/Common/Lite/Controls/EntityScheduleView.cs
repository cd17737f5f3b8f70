/*
 * Shows entity data as calendar appointments. Each appointment mapper returned for the configured
 * element list becomes a calendar owner whose Tag holds that mapper. Each visible owner's
 * appointments are loaded on a BackgroundWorker for the displayed range widened to whole
 * Monday–Sunday weeks, then added on the UI thread and shown or hidden by the mapper against the
 * checked employees and providers. Opening, changing, deleting and context-menu actions go back
 * through the owner's mapper, and a reported change reloads everything. OnLoad sets the call
 * order: toolbar, event hooks, owners, users, first load, then the check-change hooks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Zennolin.Core.Commands;
using Obvobex.Zennolin.Model;
using System.Windows.Forms;
using Obvobex.Zennolin.Services;
using System.Drawing;
using Obvobex.Zennolin.Data;
using Infragistics.Win.UltraWinSchedule;
using Obvobex.Zennolin.Common.Lite.UI.ScheduleMappers;
using Infragistics.Win.UltraWinToolbars;
using System.ComponentModel;
using Obvobex.Zennolin.Common.Lite.Properties;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public class EntityScheduleView : EntityView
    {
        /// <summary>
        /// Set while employees are being added in bulk, so the per-appointment visibility pass is
        /// skipped until the batch is done.
        /// </summary>
        private bool updatingEmployees = false;
        /// <summary>
        /// Same role as updatingEmployees, for the provider list.
        /// </summary>
        private bool updatingProviders = false;
        /// <summary>
        /// Filled from the "proveedores" parameter and pushed to the scheduler in OnLoad, or at
        /// once through the ShowProviders setter.
        /// </summary>
        private bool showProviders = false;
        /// <summary>
        /// One AutoResetEvent per owner name, created on first load of that owner and reused.
        /// Background loads for the same owner therefore run one at a time.
        /// </summary>
        private Dictionary<string, System.Threading.AutoResetEvent> ownerAREvent = new Dictionary<string, System.Threading.AutoResetEvent>();

        /// <summary>
        /// Stored and returned by SelectOwnersMember only; nothing else in this class reads it.
        /// </summary>
        string ownersSelectMember;
        /// <summary>
        /// The appointment whose context menu was last opened. OnToolClick and Value act on it, and
        /// it is cleared after every tool click.
        /// </summary>
        private Infragistics.Win.UltraWinSchedule.Appointment currentContextMenuAppointment;
        /// <summary>
        /// Semicolon-separated mapper list, one entry per mapper: the mapper name, then
        /// comma-separated parameters. Null means every mapper is active.
        /// </summary>
        string items;
        /// <summary>
        /// Re-entry guard for Refrescar.
        /// </summary>
        bool loading;
        /// <summary>
        /// Element keys handed to SchedulerMappersList.GetMappers to pick which mappers become
        /// owners.
        /// </summary>
        string[] elements;
        /// <summary>
        /// Department identifiers used both to load employees and as a parameter for each mapper.
        /// </summary>
        string[] departamentos;
        /// <summary>
        /// Toolbar popup key shown when the context menu is opened on empty calendar space.
        /// </summary>
        string globalContextMenu;

        /// <summary>
        /// Created in InitializeComponent, so it exists before OnLoad and before any property that
        /// forwards to it.
        /// </summary>
        protected ScheduleControl scheduler;

        public EntityScheduleView()
        {
            InitializeComponent();

            // Only the Refresh navigator button is offered, since records are reached through the
            // calendar.
            Text = "Calendario";
            Title = "Calendario";
            this.NavigatorButtons = NavigatorButtons.Refresh;
            IdGUI = 16;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The designer runs OnLoad too; skipping this block keeps it from loading data or
            // building the toolbar at design time.
            if (DesignMode == false)
            {
                // The toolbar must exist before the context-menu handlers can show popups through
                // uiManager.
                LoadUITools();

                scheduler.DateWorkingRangeChanged += new EventHandler(scheduler_DateWorkingRangeChanged);
                scheduler.AppointmentChanged += new AppointmentEventHandler(scheduler_AppointmentChanged);
                scheduler.AppointmentDeleted += new AppointmentEventHandler(scheduler_AppointmentDeleted);
                scheduler.calendarInfo.BeforeDisplayAppointmentDialog += new DisplayAppointmentDialogEventHandler(calendarInfo_BeforeDisplayAppointmentDialog);
                scheduler.ShowAppointmentContextMenu += new AppointmentEventHandler(scheduler_ShowAppointmentContextMenu);

                // Owners must be filled before UpdateAppointments, because loading iterates the
                // owner collection and starts nothing when it is empty.
                LoadOwners();
                LoadUsers();

                UpdateAppointments();

                // These handlers are hooked only after the first load, so events raised while the
                // lists are first filled don't trigger reloads or visibility passes.
                scheduler.AddEmployees += new EventHandler(scheduler_AddEmployees);
                scheduler.OwnerCheckedChanged += new EventHandler(scheduler_OwnerCheckedChanged);
                scheduler.EmployeeCheckedChanged += new EventHandler(scheduler_EmployeeCheckedChanged);

                scheduler.AddProviders += new EventHandler(scheduler_AddProviders);
                scheduler.ProviderCheckedChanged += new EventHandler(scheduler_ProviderCheckedChanged);

                // Applies the value read by ParseParameters, which sets the field directly and so
                // does not touch the scheduler.
                scheduler.ShowProviders(ShowProviders);
            }
        }

        public override void ParseParameters(CommandParameters parameters)
        {
            base.ParseParameters(parameters);
            // With no parameters, items and showProviders keep their current values.
            if (parameters == null)
                return;            

            items = parameters.GetParameter("items");
            showProviders = parameters.GetBoolValue("proveedores");
        }

        public bool ShowProviders
        {
            get { return showProviders; }
            // Forwards to the scheduler at once, so it needs the scheduler created in the
            // constructor.
            set 
            {
                showProviders = value;
                scheduler.ShowProviders(showProviders);
            }
        }

        protected bool UpdatingItems
        {
            // True while either list is being filled in bulk. ShowValidAppointments(Appointment)
            // returns early while it holds.
            get { return updatingEmployees || updatingProviders; }
        }

        /// <summary>
        /// Returns the entities behind the selected appointments, taken from each appointment's
        /// Tag. The list is empty when nothing is selected.
        /// </summary>
        public override IList SelectedList
        {
            get
            {
                ArrayList lista = new ArrayList();

                foreach (Appointment appointment in scheduler.calendarInfo.SelectedAppointments)
                {
                    lista.Add(appointment.Tag);
                }

                return lista;
            }
        }

        void scheduler_ShowAppointmentContextMenu(object sender, AppointmentEventArgs e)
        {
            // A null appointment means the click landed on empty space, so the view-wide menu is
            // used if one is set.
            if (e.Appointment == null)
            {
                if (!string.IsNullOrEmpty(GlobalContextMenu))
                    this.uiManager.ShowPopup(GlobalContextMenu, e.Location);
            }
            else
            {
                // The owner's Tag holds the mapper set in LoadOwners. An owner without a mapper,
                // or a mapper without a menu, shows no popup.
                ISchedulerAppointmentMapping mapping = e.Appointment.Owner.Tag as ISchedulerAppointmentMapping;
                if (mapping != null && mapping.ContextMenuGUI != null)
                {
                    // Remembered so the chosen menu item can be applied to this appointment in
                    // OnToolClick.
                    currentContextMenuAppointment = e.Appointment;
                    this.uiManager.ShowPopup(mapping.ContextMenuGUI, e.Location);
                }
            }
        }


        void calendarInfo_BeforeDisplayAppointmentDialog(object sender, DisplayAppointmentDialogEventArgs e)
        {
            // Only existing appointments are intercepted. New appointments still get the
            // calendar's own dialog.
            if (e.IsExistingAppointment)
            {
                ISchedulerAppointmentMapping mapping = e.Appointment.Owner.Tag as ISchedulerAppointmentMapping;
                if (mapping != null)
                {
                    // The mapper opens its own editor for the entity. A true return means the data
                    // changed, so every owner is reloaded.
                    if (e.Appointment.Tag != null && mapping.Open(e.Appointment.Tag))
                        UpdateAppointments();
                    // Cancels the built-in dialog whenever a mapper exists, even if the
                    // appointment has no Tag.
                    e.Cancel = true;
                }
            }
        }

        void scheduler_AppointmentDeleted(object sender, AppointmentEventArgs e)
        {
            // The base Delete works on Current, so the deleted appointment's entity is made
            // current first. Current is null when the Tag is not an EntityBase.
            this.Current = e.Appointment.Tag as EntityBase;
            Delete();
        }

        void scheduler_AppointmentChanged(object sender, AppointmentEventArgs e)
        {
            // Reloads only when the owner's mapper reports that it applied the change.
            if (UpdateItem(e.Action, e.Appointment, e.Appointment.Tag))
                UpdateAppointments();
        }

        void scheduler_DateWorkingRangeChanged(object sender, EventArgs e)
        {
            // A new visible date range needs fresh data, because each load is bounded by MinDate
            // and MaxDate.
            UpdateAppointments();
        }

        /// <summary>
        /// The escaped \d in the format strings makes the letter print literally rather than as a
        /// day specifier, so the word between day, month and year appears as text.
        /// </summary>
        protected void UpdateRightTitle()
        {
            switch (scheduler.ViewType)
            {
                case ViewType.Day:
                    TitleRight = CurrentDay.ToString("dd \\de MMMM \\de yyyy");
                    break;
                case ViewType.Month:
                    TitleRight = CurrentDay.ToString("MMMM yyyy");
                    break;
                default:
                    // Week-style views show the MinDate to MaxDate span rather than a single day.
                    TitleRight = string.Format("{0:dd \\de MMMM} - {1:dd \\de MMMM}", MinDate, MaxDate);
                    break;
            }
        }

        public virtual void LoadOwners()
        {
            // Owners are rebuilt from scratch, so any previous owner, with its visibility and
            // mapper, is dropped.
            scheduler.calendarInfo.Owners.Clear();

            List<string> filterMappers = null;
            if (items != null)
                filterMappers = new List<string>(items.Split(';'));

            string strDepartamentos = null;
            if (Departamentos != null)
                strDepartamentos = string.Join(";", Departamentos);

            // For example, with items "A,x=1;B", a mapper named A matches "A,x=1" because the text
            // before the first comma equals its name. It gets parameters parsed from that entry
            // and becomes active.
            foreach (ISchedulerAppointmentMapping mapper in SchedulerMappersList.GetMappers(elements))
            {
                string mapperItems = null;
                if (filterMappers != null)
                    mapperItems = filterMappers.Find(delegate(string match)
                    {
                        return match.Split(new char[] { ',' })[0].Equals(mapper.Name);
                    });

                // A mapper not named in items is left out entirely unless a Filter is set. With a
                // Filter it is still added, but inactive.
                if (filterMappers != null && mapperItems == null && string.IsNullOrEmpty(Filter))
                    continue;

                if (mapperItems != null)
                {
                    mapper.Parameters = CommandParameters.Create(mapperItems, ',');
                    mapper.Active = true;
                }
                else
                {
                    if (!string.IsNullOrEmpty(Filter))
                        mapper.Parameters = CommandParameters.Create("filter=" + Filter);

                    // Unnamed mappers are active only when there is no items list at all.
                    mapper.Active = filterMappers == null;
                }

                // The department list is joined with ';' and added to whatever parameters the
                // mapper already has, or becomes its only parameter.
                if (strDepartamentos != null)
                {
                    if (mapper.Parameters != null)
                        mapper.Parameters.Add("departamentos", strDepartamentos);
                    else
                        mapper.Parameters = CommandParameters.Create("departamentos=" + strDepartamentos);
                }

                // Owner key and caption are both the mapper name. That name is also the key of
                // ownerAREvent and of IsVisible(string, object).
                Owner owner = scheduler.calendarInfo.Owners.Add(mapper.Name, mapper.Name);
                owner.Visible = mapper.Active;
                owner.Tag = mapper;
            }

            // The scheduler's owner tree is built from the owners just added, so this must run
            // after the loop.
            scheduler.InitializeTreeOwnerList();
        }

        public virtual void LoadUsers()
        {
            // Without departments no employees are preloaded. The user can still add them through
            // the AddEmployees event.
            if (departamentos == null)
                return;

            // One search per department. Single quotes in the identifier are doubled so the text
            // stays inside the quoted literal. Each AddEmployees call also re-adds the "*" and "?"
            // entries.
            foreach (string departamento in departamentos)
                AddEmployees(EmpleadosService.Instance.Search(string.Format("IdDepartamento='{0}' and SituacionEmpleado<>{1}", departamento == null ? null : departamento.Replace("'", "''"), 2), "Nombre, Apellidos") as TList<Empleados>);
        }

        public override void Refrescar()
        {
            // Because UpdateAppointments only starts background loads, the flag covers just the
            // synchronous part. It stops a nested Refrescar during that call, not overlapping
            // loads.
            if (loading)
                return;

            loading = true;
            UpdateAppointments();
            loading = false;
        }

        public virtual void UpdateAppointments()
        {
            // All appointments are cleared first. New ones appear owner by owner as each
            // background load completes.
            Calendar.Appointments.Clear();
            LoadAppointments();
            UpdateRightTitle();
        }

        public virtual void LoadAppointments()
        {
            foreach (Owner owner in scheduler.calendarInfo.Owners)
                LoadAppointments(owner);
        }

        public virtual void LoadAppointments(Owner owner)
        {
            this.Log.DebugFormat("_LoadApointment area {0} ({1}) IN", owner.Name, System.Threading.Thread.CurrentThread.ManagedThreadId);

            // A hidden owner is never queried. Its appointments are removed at once and no worker
            // is started.
            if (!owner.Visible)
            {
                Calendar.Appointments.RemoveAllAppointmentsForOwner(owner);
                return;
            }

            System.Threading.AutoResetEvent are;
            if (!ownerAREvent.TryGetValue(owner.Name, out are))
            {
                // Created signalled, so the first worker for this owner passes WaitOne without
                // blocking.
                are = new System.Threading.AutoResetEvent(true);
                ownerAREvent.Add(owner.Name, are);
            }

            // A fresh worker per call. Overlapping calls for the same owner queue up on the
            // owner's event in DoWork.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync(owner);
        }

        /// <summary>
        /// Reemplaza las citas correspondientes a oldItem con una cita de newItem. Se utiliza para reemplazar los elementos de tipo plantilla con tipos reales
        /// </summary>
        /// <typeparam name="T">Tipo del elemento que permitirá discriminar los propietarios del calendario</typeparam>
        /// <param name="oldItem">Elemento del que se eliminarán las citas</param>
        /// <param name="newItem">Elemento del que se añadirán las citas</param>
        public void ReplaceSingleAppointment<T>(object oldItem, object newItem)
        {
            // Walks backwards so RemoveAt does not shift entries still to be checked. Only the
            // first match from the end is removed, because of the break.
            for (int n = Calendar.Appointments.Count - 1; n >= 0; n--)
            {
                if (Calendar.Appointments[n].Tag != null && Calendar.Appointments[n].Tag.Equals(oldItem) && Calendar.Appointments[n].Owner.Tag is T)
                {
                    Calendar.Appointments.RemoveAt(n);
                    break;
                }
            }

            List<Appointment> appointments = new List<Appointment>();
            foreach (Owner o in Calendar.Owners)
            {
                // Owners of another mapper type get a full background reload instead of a single
                // replacement.
                if (!(o.Tag is T))
                {
                    LoadAppointments(o);
                    continue;
                }

                ISchedulerAppointmentMapping mapping = o.Tag as ISchedulerAppointmentMapping;
                // Owners of type T get one appointment built directly from newItem, added at once
                // rather than through a worker.
                Appointment ap = mapping.CreateSingleAppointment(newItem);
                lock (o)
                {
                    ap.Owner = o;
                    ShowValidAppointments(ap);
                    Calendar.Appointments.Add(ap);
                }
            }
        }

        /// <summary>
        /// Runs on the thread that started the worker, so touching the calendar here is done on the
        /// UI thread. A failed DoWork is logged and, like a null Result, does nothing.
        /// </summary>
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                this.Log.Error(e.Error.Message, e.Error);
            // A DoWork that threw has no usable Result; it is logged above and the owner's
            // appointments stay as they are.
            if (e.Error != null || e.Result == null)
                return;

            Owner owner = null;

            try
            {
                // DoWork always puts the owner first, and adds the loaded list only when a mapper
                // was used.
                object[] results = (object[])e.Result;
                owner = results[0] as Owner;
                this.Log.DebugFormat("_completedwork area {0} ({1}) IN", owner.Name, System.Threading.Thread.CurrentThread.ManagedThreadId);

                ISchedulerAppointmentMapping mapping = owner.Tag as ISchedulerAppointmentMapping;

                // A one-element result means nothing was loaded, so existing appointments for the
                // owner are left unchanged.
                if (results.Length > 1)
                {
                    List<Appointment> ap = results[1] as List<Appointment>;

                    lock (owner)
                    {
                        // The owner's old appointments are replaced as a whole, so a later load
                        // for the same owner overwrites an earlier one instead of duplicating it.
                        Calendar.Appointments.RemoveAllAppointmentsForOwner(owner);
                        foreach (Appointment appointment in ap)
                        {
                            // Owner must be set before ShowValidAppointments, which reads the
                            // mapper from appointment.Owner.Tag.
                            appointment.Owner = owner;
                            ShowValidAppointments(appointment);
                            Calendar.Appointments.Add(appointment);
                        }
                    }

                    ((BackgroundWorker)sender).Dispose();
                }
            }
            finally
            {
                this.Log.DebugFormat("_completedwork area {0} ({1}) OUT", owner.Name, System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
        }

        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread. It only calls the mapper's Load and packs the result for
            // RunWorkerCompleted, which touches the calendar.
            Owner owner = e.Argument as Owner;
            this.Log.DebugFormat("_dowork area {0} ({1}) IN", owner.Name, System.Threading.Thread.CurrentThread.ManagedThreadId);
            System.Threading.AutoResetEvent are;

            if (ownerAREvent.TryGetValue(owner.Name, out are))
            {
                // Blocks until no other worker is loading the same owner.
                are.WaitOne();
                this.Log.DebugFormat("ARE area {0} ({1}) IN", owner.Name, System.Threading.Thread.CurrentThread.ManagedThreadId);
            }

            try
            {
                ISchedulerAppointmentMapping mapping = null;

                if (owner.Visible)
                    mapping = owner.Tag as ISchedulerAppointmentMapping;

                if (mapping != null)
                {
                    // The range is widened to whole weeks. For example, a Wednesday MinDate
                    // becomes the Monday two days earlier, and a Wednesday MaxDate becomes the
                    // Sunday four days later.
                    e.Result = new object[] { owner, mapping.Load(ObtieneLunesNatural(MinDate), ObtieneDomingoNatural(MaxDate)) };
                }
                else
                    e.Result = new object[] { owner }; // No cargar las citas
            }
            finally
            {
                // Set in finally, so a Load that throws still frees the owner for the next worker.
                if (are != null)
                {
                    are.Set();
                    this.Log.DebugFormat("ARE area {0} ({1}) released", owner.Name, System.Threading.Thread.CurrentThread.ManagedThreadId);
                }
                this.Log.DebugFormat("_dowork area {0} ({1}) OUT", owner.Name, System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
        }

        protected bool IsVisible(string keyMapping, object item)
        {
            // An unknown owner key counts as not visible instead of failing on the indexer.
            if (!scheduler.calendarInfo.Owners.Exists(keyMapping))
                return false;
            return IsVisible(scheduler.calendarInfo.Owners[keyMapping].Tag as ISchedulerAppointmentMapping, item);
        }

        protected bool IsVisible(ISchedulerAppointmentMapping mapping, object item)
        {
            if (mapping == null)
                return false;
            // The mapper decides visibility from the item and the scheduler's current employee and
            // provider lists.
            return mapping.IsVisible(item, scheduler.ActiveEmployees, scheduler.ActiveProviders);
        }

        private void ShowValidAppointments()
        {
            foreach (Appointment appointment in Calendar.Appointments)
                ShowValidAppointments(appointment);
            // Hook for derived views, called after every appointment has been re-evaluated.
            OnShowValidAppointments();
        }

        protected virtual void OnShowValidAppointments()
        {

        }

        private void ShowValidAppointments(Appointment appointment)
        {
            // Skipped during a bulk add. The Add methods run the full pass once their flag is
            // cleared.
            if (UpdatingItems)
                return;

            List<string> employees = scheduler.ActiveEmployees;
            List<string> providers = scheduler.ActiveProviders;

            // When the only active employee entry is "*", everything is shown without asking the
            // mapper, and providers are not checked.
            if (employees.Count == 1 && employees[0] == "*")
                appointment.Visible = true;
            else
                appointment.Visible = (appointment.Owner.Tag as ISchedulerAppointmentMapping).IsVisible(appointment.Tag, employees, providers);
        }

        void scheduler_AddEmployees(object sender, EventArgs e)
        {
            // Returns null when the list form gives no result, and then nothing is added.
            IListForm listForm = ShowListForm("Empleados", "NombreCompleto;IdDepartamento;IdCategoriaProfesional");
            if (listForm != null)
                AddEmployees(listForm.GetSelectedList<Empleados>());
        }

        protected void AddEmployee(Empleados empleado)
        {
            // The flag is cleared before the visibility pass below, which would otherwise return
            // immediately.
            updatingEmployees = true;
            scheduler.AddEmployee(empleado.IdEmpleado, empleado.NombreCompleto, true);
            updatingEmployees = false;
            ShowValidAppointments();
        }

        protected void AddEmployees(IList<Empleados> empleados)
        {
            updatingEmployees = true;
            // The "*" and "?" entries are added before the real employees, with "*" given the
            // extra true argument.
            scheduler.AddEmployee("*", "Todos", true);
            scheduler.AddEmployee("?", "No asignados");
            foreach (Empleados empleado in empleados)
                scheduler.AddEmployee(empleado.IdEmpleado, empleado.NombreCompleto);
            updatingEmployees = false;
            ShowValidAppointments();
        }

        void scheduler_AddProviders(object sender, EventArgs e)
        {
            // Lists providers for selection. A null form adds nothing.
            IListForm listForm = ShowListForm("Proveedor", "RazonSocial;IdDepartamento");
            if (listForm != null)
                AddProviders(listForm.GetSelectedList<Proveedor>());
        }

        protected void AddProvider(Proveedor proveedor)
        {
            updatingProviders = true;
            scheduler.AddProvider(proveedor.IdProveedor, proveedor.RazonSocial, true);
            updatingProviders = false;
            ShowValidAppointments();
        }

        protected void AddProviders(IList<Proveedor> proveedores)
        {
            // "*" is added with true and each real provider with false, so a bulk add differs from
            // AddProvider, which passes true.
            updatingProviders = true;
            scheduler.AddProvider("*", "Todos", true);
            foreach (Proveedor proveedor in proveedores)
                scheduler.AddProvider(proveedor.IdProveedor, proveedor.RazonSocial, false);
            updatingProviders = false;
            ShowValidAppointments();
        }

        public virtual bool UpdateItem(AppointmenChangeAction action, Appointment appointment, object item)
        {
            // Delegates to the owner's mapper. An owner without a mapper reports no change.
            ISchedulerAppointmentMapping mapping = appointment.Owner.Tag as ISchedulerAppointmentMapping;
            if (mapping != null)
                return mapping.UpdateItem(action, appointment, item);
            return false;
        }

        void scheduler_EmployeeCheckedChanged(object sender, EventArgs e)
        {
            // Employee checks only change visibility; nothing is reloaded.
            ShowValidAppointments();
        }

        void scheduler_OwnerCheckedChanged(object sender, EventArgs e)
        {
            // Owner checks change what must be loaded, so the appointments are reloaded.
            Refrescar();
        }

        void scheduler_ProviderCheckedChanged(object sender, EventArgs e)
        {
            ShowValidAppointments();
        }

        private void LoadUITools()
        {
            // Create Toolbar
            UltraToolbar tlbMain = uiManager.Toolbars.AddToolbar("SchedulerBar");

            // Create the needed tools
            OptionSet tsMainOptions = new OptionSet("DateButtons");
            ButtonTool ttToday = new ButtonTool("Today");
            StateButtonTool sttDay = new StateButtonTool("Day", "DateButtons");
            StateButtonTool sttWorkWeek = new StateButtonTool("WorkWeek", "DateButtons");
            StateButtonTool sttWeek = new StateButtonTool("Week", "DateButtons");
            StateButtonTool sttMonth = new StateButtonTool("Month", "DateButtons");

            // With AllowAllUp off, one view button in the "DateButtons" set always stays down.
            tsMainOptions.AllowAllUp = false;
            uiManager.OptionSets.Add(tsMainOptions);

            StateButtonTool stbDay = new StateButtonTool("Day", "DateButtons");
            stbDay.Checked = true;
            stbDay.OptionSetKey = "DateButtons";
            stbDay.SharedProps.AppearancesSmall.Appearance.Image = Resources.Day_1;
            stbDay.SharedProps.Caption = "&Día";
            stbDay.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;

            StateButtonTool stbWeek = new StateButtonTool("Week", "DateButtons");
            stbWeek.OptionSetKey = "DateButtons";
            stbWeek.SharedProps.AppearancesSmall.Appearance.Image = Resources.Day_7;
            stbWeek.SharedProps.Caption = "&Semana";
            stbWeek.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;

            StateButtonTool stbMonth = new StateButtonTool("Month", "DateButtons");
            stbMonth.OptionSetKey = "DateButtons";
            stbMonth.SharedProps.AppearancesSmall.Appearance.Image = Resources.Day_31;
            stbMonth.SharedProps.Caption = "&Mes";
            stbMonth.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;

            ButtonTool ttToday2 = new ButtonTool("Today");
            ttToday2.SharedProps.Caption = "&Hoy";
            ttToday2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;

            StateButtonTool cWorkWeek = new StateButtonTool("WorkWeek", "DateButtons");
            cWorkWeek.OptionSetKey = "DateButtons";
            cWorkWeek.SharedProps.AppearancesSmall.Appearance.Image = Resources.Day_5;
            cWorkWeek.SharedProps.Caption = "Semana &Laboral";
            cWorkWeek.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;

            // These are the tools registered with the manager, carrying captions and images. Their
            // keys match the switch in OnToolClick.
            uiManager.Tools.AddRange(new ToolBase[] { stbDay, stbWeek, stbMonth, ttToday2, cWorkWeek });

            tlbMain.Text = "tlbMainToolbar";
            ttToday.InstanceProps.IsFirstInGroup = true;
            sttDay.Checked = true;
            sttDay.InstanceProps.IsFirstInGroup = true;


            // Add the tools to the toolbar based on desired display order
            tlbMain.Tools.Add(ttToday);
            tlbMain.Tools.Add(sttDay);
            tlbMain.Tools.Add(sttWorkWeek);
            tlbMain.Tools.Add(sttWeek);
            tlbMain.Tools.Add(sttMonth);
        }

        protected override void OnToolClick(object sender, UIToolClickEventArgs e)
        {
            // Keys not in this switch fall to default and are treated as context-menu actions.
            base.OnToolClick(sender, e);

            switch (e.Key)
            {
                case "Today":
                    scheduler.Today();
                    break;
                case "Day":
                    scheduler.ViewType = ViewType.Day;
                    break;
                case "WorkWeek":
                    scheduler.ViewType = ViewType.WorkWeek;
                    break;
                case "Week":
                    scheduler.ViewType = ViewType.Week;
                    break;
                case "Month":
                    scheduler.ViewType = ViewType.Month;
                    break;
                // These keys are accepted but do nothing here.
                case "Owners":
                    break;
                case "Color":
                    break;
                case "AddAppointment":
                case "AddNote":
                    break;
                default:
                    // Any other tool is treated as a context-menu item for the remembered
                    // appointment. Its Name is passed to the mapper, and a true return reloads
                    // everything.
                    if (currentContextMenuAppointment != null)
                    {
                        ISchedulerAppointmentMapping mapping = currentContextMenuAppointment.Owner.Tag as ISchedulerAppointmentMapping;
                        if (mapping != null && currentContextMenuAppointment.Tag != null && mapping.DoAction(e.Name, currentContextMenuAppointment.Tag))
                            UpdateAppointments();
                    }
                    break;
            }

            // Cleared after any tool click, so a later click outside a context menu does not reuse
            // the appointment.
            currentContextMenuAppointment = null;
        }

        public override bool CanPrint()
        {
            return true;
        }

        public override void Print()
        {
            scheduler.PrintPreview();
        }

        private DateTime ObtieneLunesNatural(DateTime start)
        {
            // DayOfWeek counts Sunday as 0 and Monday as 1. For example, Wednesday (3) goes back 2
            // days to Monday, while Sunday goes back 6 to the Monday before it.
            if (start.DayOfWeek == DayOfWeek.Sunday)
                return start.AddDays(-6);
            else
                return start.AddDays(-(int)start.DayOfWeek + 1);
        }

        private DateTime ObtieneDomingoNatural(DateTime start)
        {
            // For example, Wednesday (3) moves forward 4 days and Saturday (6) moves 1 to Sunday.
            // A Sunday is returned unchanged.
            if (start.DayOfWeek == DayOfWeek.Sunday)
                return start;
            else
                return start.AddDays(7 - (int)start.DayOfWeek);
        }


        [DefaultValue(null)]
        public string GlobalContextMenu
        {
            get { return globalContextMenu; }
            set { globalContextMenu = value; }
        }


        [DefaultValue(null)]
        public string SelectOwnersMember
        {
            get { return ownersSelectMember; }
            set { ownersSelectMember = value; }
        }

        [DefaultValue(null)]
        public string Items
        {
            get { return items; }
            set { items = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ScheduleControl Scheduler
        {
            get { return scheduler; }
        }

        /// <summary>
        /// The calendar data behind the scheduler. Owners and appointments are read and changed
        /// through it.
        /// </summary>
        [Browsable(false)]
        public UltraCalendarInfo Calendar
        {
            get { return scheduler.calendarInfo; }
        }

        [Browsable(false)]
        public DateTime CurrentDay
        {
            get { return scheduler.CurrentDay; }
        }

        /// <summary>
        /// Forwards to the scheduler. Loads use this value widened to the next Sunday.
        /// </summary>
        [DefaultValue(null)]
        public DateTime MaxDate
        {
            get { return scheduler.MaxDate; }
            set { scheduler.MaxDate = value; }
        }

        [DefaultValue(null)]
        public DateTime MinDate
        {
            get { return scheduler.MinDate; }
            set { scheduler.MinDate = value; }
        }

        /// <summary>
        /// Read by LoadOwners, so it must be set before OnLoad to take effect.
        /// </summary>
        [DefaultValue(null)]
        public string[] Elementos
        {
            get { return elements; }
            set { elements = value; }
        }

        [DefaultValue(null)]
        public string[] Departamentos
        {
            get { return departamentos; }
            set { departamentos = value; }
        }

        public void ShowCalendars(bool show)
        {
            scheduler.ShowCalendars(show);
        }

        public void ShowEmployees(bool show)
        {
            scheduler.ShowEmployees(show);
        }

        [Browsable(false)]
        public override object Value
        {
            get
            {
                // The context-menu appointment takes priority over the selection. Otherwise the
                // first selected appointment's entity is returned, or null when nothing is
                // selected.
                if (currentContextMenuAppointment != null)
                    return currentContextMenuAppointment.Tag;

                if (scheduler.calendarInfo.SelectedAppointments.Count > 0)
                    return scheduler.calendarInfo.SelectedAppointments[0].Tag;

                return null;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components before the base class disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.scheduler = new Obvobex.Zennolin.Common.Lite.Controls.ScheduleControl();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // scheduler
            // 
            this.scheduler.CalendarsTitle = "Calendarios";
            this.scheduler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scheduler.GroupStyle = Infragistics.Win.UltraWinSchedule.DayViewGroupingStyle.Grouped;
            this.scheduler.Location = new System.Drawing.Point(0, 0);
            this.scheduler.Margin = new System.Windows.Forms.Padding(2);
            this.scheduler.Name = "scheduler";
            this.scheduler.Size = new System.Drawing.Size(637, 493);
            this.scheduler.TabIndex = 0;
            this.scheduler.ViewType = Obvobex.Zennolin.Common.Lite.Controls.ViewType.Day;
            // 
            // EntityScheduleView
            // 
            this.ActionOnDirty = Obvobex.Zennolin.Model.ConditionalSaveAction.Nothing;
            this.AutoLoad = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scheduler);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EntityScheduleView";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Size = new System.Drawing.Size(637, 493);
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
