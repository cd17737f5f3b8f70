/*
 * Hosts a scheduler built from day, week and month views, a small multi-month navigator, and
 * checkbox trees for calendar owners, employees and providers. All of these views and the print
 * document share one calendarInfo and one calendarLook, so changing ViewType only swaps which view
 * is visible and resets the selected date range. In-place edits are cancelled. Drags, resizes,
 * deletions and right-clicks are turned into this control's own events, and the host acts on them.
 * Employees and providers are each kept in a dictionary alongside a tree, and a node keyed "*" in
 * each tree pushes its check state to the other nodes. The working and visible date ranges are
 * first set in OnLoad and then move as the navigator scrolls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using System.Drawing;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Printing;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    /// <summary>
    /// The control keeps no appointment data of its own apart from what calendarInfo holds.
    /// Everything the host needs to act on leaves through the events declared below.
    /// </summary>
    public class ScheduleControl : UserControl
    {
        /// <summary>
        /// Backs ViewType. Until OnLoad assigns it, it holds Day, the enum's first member.
        /// </summary>
        private ViewType viewType;
        /// <summary>
        /// This is the working range behind MinDate and MaxDate. It starts as the active day's
        /// month and then follows the first and last months shown in the navigator.
        /// </summary>
        private DateTime minDate;
        private DateTime maxDate;
        /// <summary>
        /// This is the visible range in whole weeks. Outside OnLoad it changes only in the
        /// navigator scroll handler, which can only widen it.
        /// </summary>
        private DateTime minDateVisible;
        private DateTime maxDateVisible;

        /// <summary>
        /// The value is read in each constructor, so a change affects only controls created after
        /// it.
        /// </summary>
        public static Infragistics.Win.UltraWinSchedule.ViewStyle VisualTheme;

        /// <summary>
        /// This is the key of the node in the employee and provider trees whose check state
        /// UpdateTreeState copies to every other node.
        /// </summary>
        public const string ALL_ELEMENTS = "*";
        public const string ALL_STRING = "Todos";
        public const string UNASSIGNED_APPOINTMENTS = "?";
        public const string UNASSIGNED_STRING = "No asignados";

        /// <summary>
        /// This is the shared model. The three views, the navigator and the print document all read
        /// owners, appointments, the active day and the selected ranges from it.
        /// </summary>
        internal Infragistics.Win.UltraWinSchedule.UltraCalendarInfo calendarInfo;
        /// <summary>
        /// This is the shared appearance object, used by the same views, the navigator and the
        /// print document.
        /// </summary>
        internal Infragistics.Win.UltraWinSchedule.UltraCalendarLook calendarLook;
        private Splitter splitter1;
        private System.Windows.Forms.Panel panel1;
        internal Infragistics.Win.UltraWinSchedule.UltraWeekView weekView;
        internal Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle monthView;
        internal Infragistics.Win.UltraWinSchedule.UltraDayView dayView;
        private System.Windows.Forms.Panel panel2;
        internal Splitter splitterMonthViewMulti;
        internal Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti ultraMonthViewMulti1;
        private System.Windows.Forms.Panel panel3;
        private LabelEx label1;
        private LinkLabel lblAddElements;
        private CheckBoxField chAgrupar;
        private LinkLabel linkLabel1;
        private System.Windows.Forms.SplitContainer splitContainer;
        private Infragistics.Win.UltraWinTree.UltraTree treCalendarList;
        private LabelEx lblCalendars;
        private Infragistics.Win.UltraWinTree.UltraTree treEmpleados;
        private LabelEx lblEmpleados;
        private Infragistics.Win.UltraWinSchedule.UltraSchedulePrintDocument ultraSchedulePrintDocument1;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private Infragistics.Win.UltraWinTree.UltraTree treeProveedores;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private LabelEx label2;
        private LinkLabel linkProviders;

        /// <summary>
        /// Raised for week and month drags, for day-view drags that are not cancelled, and for
        /// day-view resizes. It is raised once per selected appointment, except for resizes.
        /// </summary>
        public event AppointmentEventHandler AppointmentChanged;
        /// <summary>
        /// Raised once per selected appointment, from the BeforeActivitiesDeleted event of any
        /// view.
        /// </summary>
        public event AppointmentEventHandler AppointmentDeleted;
        /// <summary>
        /// Raised only from the MaxDate setter, and only when the value actually changes.
        /// </summary>
        public event EventHandler DateWorkingRangeChanged;
        /// <summary>
        /// Raised on a right-click in any of the three views. The appointment may be null, and the
        /// point is in screen coordinates.
        /// </summary>
        public event AppointmentEventHandler ShowAppointmentContextMenu;
        public event EventHandler AddEmployees;
        public event EventHandler AddProviders;
        /// <summary>
        /// Raised after a click on the owner tree has already changed that owner's visibility.
        /// </summary>
        public event EventHandler OwnerCheckedChanged;
        /// <summary>
        /// The employee and provider events are raised after "*" propagation, and are suppressed
        /// while disableEvents is set.
        /// </summary>
        public event EventHandler EmployeeCheckedChanged;
        public event EventHandler ProviderCheckedChanged;

        /// <summary>
        /// Holds calendarInfo, calendarLook, the print document and the preview dialog, so that
        /// Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ScheduleControl()
        {
            InitializeComponent();

            // Ordenacion del árbol de calendarios
            treEmpleados.Override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
            // The employee list is sorted by node text using the given comparer.
            treEmpleados.Override.SortComparer = new TextNodeComparer(); 
            
            // Theme calendario
            calendarLook.ViewStyle = VisualTheme; 
        }

        /// <summary>
        /// Until this runs, MinDate, MaxDate, MinDateVisible and MaxDateVisible hold default
        /// DateTime values and no view is visible.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The base call raises Load first, so the host's Load handlers see the control before
            // the setup below.
            base.OnLoad(e);

            // Configuración inicial
            this.calendarInfo.Owners.UnassignedOwner.Visible = false;
            // Each day-view column is kept at least 150 pixels wide, and the week and month views
            // show at most two owners at a time.
            this.dayView.MinimumColumnWidth = 150;
            this.weekView.MaximumOwnersInView = 2;
            this.monthView.MaximumOwnersInView = 2;
            // The working range starts as the active day's whole month. For an active day of 17
            // March, MinDate is 1 March and MaxDate is 31 March.
            minDate = new DateTime(this.CurrentDay.Year, this.CurrentDay.Month, 1);
            maxDate = minDate.AddMonths(1).AddDays(-1);
            // The visible range covers whole weeks, so it can start in the previous month and end
            // in the next one.
            minDateVisible = this.ultraMonthViewMulti1.VisibleMonths[0, 0].Weeks[0].FirstDate;
            // VisibleMonths[0, 0] is the navigator's top-left month. The element at Count - 1 is
            // its last month, and the last cell of that month's last week ends the range.
            maxDateVisible = this.ultraMonthViewMulti1.VisibleMonths[this.ultraMonthViewMulti1.VisibleMonths.Count - 1].Weeks[this.ultraMonthViewMulti1.VisibleMonths[this.ultraMonthViewMulti1.VisibleMonths.Count - 1].Weeks.Length - 1].LastDate;        
            // Grouping is applied before the view is chosen, so the first visible view already has
            // the right owner layout.
            Agrupar();
            // Setting the view here also selects the active day and docks the day view to fill
            // panel1.
            this.ViewType = ViewType.Day;
            // Providers start hidden, which also clears any providers added before loading.
            ShowProviders(false);
        }

        #region Drag & Drop
        #region Control de eventos de draggin de appointments
        public override bool AllowDrop
        {
            get																														 {
                return base.AllowDrop;
            }
            set
            {
                base.AllowDrop = value;
                // The drag events of all three views are forwarded to this control's own DragEnter
                // and DragDrop, so one subscription on the control covers every view.
                SetDragDrop(dayView, value);
                SetDragDrop(weekView, value);
                SetDragDrop(monthView, value);
            }
        }
        /// <summary>
        /// Sets the view's own AllowDrop, and attaches or detaches the two handlers that forward
        /// the view's drag events.
        /// </summary>
        private void SetDragDrop(System.Windows.Forms.Control control, bool allow)
        {
            control.AllowDrop = allow;
            if (allow)
            {                
                control.DragDrop += new DragEventHandler(control_DragDrop);
                control.DragEnter += new DragEventHandler(control_DragEnter);
            }
            else
            {                
                // Detaching removes one earlier subscription of the same handler from the view.
                control.DragDrop -= new DragEventHandler(control_DragDrop);
                control.DragEnter -= new DragEventHandler(control_DragEnter);
            }
        }

        /// <summary>
        /// The view's DragEventArgs is passed on unchanged, so X and Y stay in screen coordinates.
        /// That is the form GetTimeSlotFromPoint expects.
        /// </summary>
        private void control_DragEnter(object sender, DragEventArgs e)
        {
            this.OnDragEnter(e);
        }
        private void control_DragDrop(object sender, DragEventArgs e)
        {
            this.OnDragDrop(e);
        }
        #endregion 
        #endregion

        public string CalendarsTitle
        {
            get { return lblCalendars.Text; }
            set { lblCalendars.Text = value; }
        }
        /// <summary>
        /// Makes today the active day. In work-week mode it selects today's Monday-to-Friday range;
        /// otherwise it selects today alone.
        /// </summary>
        public void Today()
        {
            // The second argument asks the calendar to create the day if it is missing, so
            // ActiveDay is never left null here.
            Day Today = this.calendarInfo.GetDay(DateTime.Today, true);
            // This has to be set before selecting, because SelectActiveDay and SelectWorkWeek()
            // read CurrentDay, which comes from ActiveDay.
            calendarInfo.ActiveDay = Today;
            if (viewType == ViewType.WorkWeek)
                this.SelectWorkWeek(DateTime.Today);
            else
                this.SelectActiveDay();
        }
        public DateTime CurrentDay
        {
            get
            {
            
            // With no active day, today is used.
            if (this.calendarInfo.ActiveDay == null) return DateTime.Today;                
            return this.calendarInfo.ActiveDay.Date;
            }
        }


        /// <summary>
        /// Assigning the same value again still runs the whole setter, so the selection is reset to
        /// the active day or its work week.
        /// </summary>
        public ViewType ViewType
        {
            get { return viewType; }
            set
            {
                // All three views are hidden first, so only the view chosen below stays visible.
                viewType = value;
                dayView.Visible = false;
                weekView.Visible = false;
                monthView.Visible = false;

                Control view;
                switch (viewType)
                {
                    case ViewType.Day:
                        this.SelectActiveDay();
                        view = dayView;
                        break;
                    case ViewType.WorkWeek:
                        // The work week reuses the day view with a five-day selection.
                        this.SelectWorkWeek();
                        view = dayView;
                        break;
                    case ViewType.Week:
                        this.SelectActiveDay();
                        view = weekView;
                        break;
                    default:
                        this.SelectActiveDay();
                        view = monthView;
                        break;
                }
                // Only the chosen view is docked. The hidden views keep their designer positions
                // until they are chosen.
                view.Dock = DockStyle.Fill;
                view.Visible = true;
            }
        }
        /// <summary>
        /// Uses the active day, or today when no day is active.
        /// </summary>
        public void SelectWorkWeek()
        {
            this.SelectWorkWeek(this.CurrentDay);
        }
        public void SelectWorkWeek(DateTime date)
        {
            // Walks back at most six days to reach Monday. Sunday steps back six days and Saturday
            // five; a Monday is left as it is.
            if (date.DayOfWeek != System.DayOfWeek.Monday)		 {
                for (int i = 0; i <= 5; i++)
                {
                    date = date.AddDays(-1);
                    if (date.DayOfWeek == System.DayOfWeek.Monday)
                    {
                        break;
                    }
                }
            }
            // Clearing first makes the five days the only selected range.
            this.calendarInfo.SelectedDateRanges.Clear();
            // The selection is Monday through Friday inclusive. For a Monday the 3rd, that is the
            // 3rd to the 7th.
            this.calendarInfo.SelectedDateRanges.Add(date, date.AddDays(4));
        }
        /// <summary>
        /// Replaces any selection, including a five-day work week, with the single active day.
        /// </summary>
        public void SelectActiveDay()
        {
            this.calendarInfo.SelectedDateRanges.Clear();
            this.calendarInfo.SelectedDateRanges.Add(this.CurrentDay);
        }

        /// <summary>
        /// Agrupar overwrites this whenever grouping is applied, both in OnLoad and when chAgrupar
        /// changes.
        /// </summary>
        public DayViewGroupingStyle GroupStyle
        {
            get { return dayView.GroupingStyle; }
            set { dayView.GroupingStyle = value; }
        }
        /// <summary>
        /// Indica si algún control, está en modo de agrupación por columnas
        /// </summary>
        private bool IsAppointmentGroupingInEffect
        {
            get
            {
                // This is true only for a visible view that has grouping turned on.
                return (dayView.Visible && dayView.GroupingStyle != DayViewGroupingStyle.None) ||
                       (weekView.Visible && weekView.OwnerDisplayStyle != OwnerDisplayStyle.Separate) ||
                       (monthView.Visible && monthView.OwnerDisplayStyle != OwnerDisplayStyle.Separate);
            }
        }

        /// <summary>
        /// Inicializa la lista de calendarios
        /// </summary>
        public void InitializeTreeOwnerList()
        {
            // Rebuilds the list from scratch each time, so calling it again after owners are added
            // or removed gives a fresh list.
            treCalendarList.Nodes.Clear();

            // The flag stops treCalendarList_AfterCheck from writing back to the owners while the
            // nodes are being filled from the owners' current Visible state.
            disableEvents = true;
            // Because AfterCheck exits early while disableEvents is set, nodes filled here get no
            // owner colour until they are toggled.
            foreach (Owner owner in this.calendarInfo.Owners)
            {
                if (owner.IsUnassigned)
                    continue;

                // Node keys are owner keys, which lets the AfterCheck handler look the owner up
                // again.
                UltraTreeNode node = treCalendarList.Nodes.Add(owner.Key, owner.Name);
                node.CheckedState = owner.Visible ? CheckState.Checked : CheckState.Unchecked;
            }
            disableEvents = false;
        }
        /// <summary>
        /// Each check change on the owner tree shows or hides that owner in every view, because all
        /// views share calendarInfo.
        /// </summary>
        private void treCalendarList_AfterCheck(object sender, NodeEventArgs e)
        {
            if (disableEvents)
                return;

            // The node key is the owner key that InitializeTreeOwnerList used when it created the
            // node.
            Owner owner = this.calendarInfo.Owners[e.TreeNode.Key];
            owner.Visible = e.TreeNode.CheckedState == System.Windows.Forms.CheckState.Checked;
            // A checked node takes its owner's working-hour colour; an unchecked node has its
            // colour cleared.
            e.TreeNode.Override.NodeAppearance.BackColor = owner.Visible ? owner.WorkingHourTimeSlotAppearance.BackColor : Color.Empty;
            if (OwnerCheckedChanged != null)
                OwnerCheckedChanged(this, new EventArgs());
        }
        private void treCalendarList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && treCalendarList.SelectedNodes.Count > 0)
            {
                // Pressing Space checks all selected nodes if any of them is unchecked. If all of
                // them are already checked, it unchecks them all.
                bool check = false;

                foreach (UltraTreeNode node in treCalendarList.SelectedNodes)
                {
                    if (node.CheckedState != CheckState.Checked)
                    {
                        check = true;
                        break;
                    }
                }

                // Each node whose state changes here runs treCalendarList_AfterCheck. That updates
                // the node's owner and raises OwnerCheckedChanged once per changed node.
                foreach (UltraTreeNode node in treCalendarList.SelectedNodes)
                    node.CheckedState = check ? CheckState.Checked : CheckState.Unchecked;

                // Marking the key as handled keeps the tree from applying its own Space toggle on
                // top of this one.
                e.Handled = true;
            } 
        }

        /// <summary>
        /// Gestiona el cambio de mes en el control multimensual
        /// </summary>
        private void ultraMonthViewMulti1_AfterMonthScroll(object sender, EventArgs e)
        {
            // Recomputes the working range from the months now shown in the navigator and widens
            // the visible range to match.
            Month firstMonth = this.ultraMonthViewMulti1.FirstMonth;
            // For example, if the navigator now starts at April, this is 1 April.
            DateTime date = new DateTime(firstMonth.Year.YearNumber, firstMonth.MonthNumber, 1);
            // The MinDate setter raises no event. DateWorkingRangeChanged fires only from the
            // MaxDate assignment below, and only when the last visible month changes.
            this.MinDate = date;

            // The visible range only ever widens. Scrolling back lowers the minimum, but scrolling
            // forward never raises it.
            if(minDateVisible > this.ultraMonthViewMulti1.VisibleMonths[0, 0].Weeks[0].FirstDate)
                minDateVisible = this.ultraMonthViewMulti1.VisibleMonths[0, 0].Weeks[0].FirstDate;

            Month lastMonth = this.ultraMonthViewMulti1.VisibleMonths[this.ultraMonthViewMulti1.VisibleMonths.Count - 1].Month;            
            // If the last visible month is May, this is 31 May. DaysInMonth gives the last day,
            // including 29 February in leap years.
            DateTime date1 = new DateTime(lastMonth.Year.YearNumber, lastMonth.MonthNumber, lastMonth.DaysInMonth);
            MonthViewMulti.VisibleMonth visibleMonth = this.ultraMonthViewMulti1.VisibleMonths[this.ultraMonthViewMulti1.VisibleMonths.Count - 1];
            // In the same way, the maximum is only raised and never lowered.
            if (maxDateVisible < visibleMonth.Weeks[visibleMonth.Weeks.Length - 1].LastDate)
                maxDateVisible = visibleMonth.Weeks[visibleMonth.Weeks.Length - 1].LastDate; 
            // MaxDate is assigned last, so DateWorkingRangeChanged handlers already see the new
            // MinDate and the widened visible range.
            this.MaxDate = date1;
        }

        /// <summary>
        /// Indica la fecha máxima que se puede planificar
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public DateTime MaxDate
        {
            get
            {
                return this.maxDate;
            }
            set
            {
                // An equal value is ignored and raises nothing.
                if (this.maxDate != value)
                {
                    this.maxDate = value;
                    if (DateWorkingRangeChanged != null)
                        DateWorkingRangeChanged(this, new EventArgs());                    
                }
            }
        }
        /// <summary>
        /// Indica la fecha máxima visible en el calendario
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public DateTime MaxDateVisible
        {
            // Read-only. It changes only in OnLoad and in the navigator scroll handler.
            get
            {
                return this.maxDateVisible;
            }
        }
        /// <summary>
        /// Indica la fecha mínima visible en el calendario
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public DateTime MinDateVisible
        {
            get
            {
                return this.minDateVisible;
            }
        }
        /// <summary>
        /// Propiedad para obtener/establecer si los elementos del calendario están agrupados
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool AgruparElementos
        {
            get
            {
                return chAgrupar.Checked;
            }
            set
            {
                chAgrupar.Checked = value;
            }
        }
        /// <summary>
        /// Indica la fecha más temprana en la que se puede planificar
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]     
        public DateTime MinDate
        {
            get
            {
                return this.minDate;
            }
            // The value is only stored. Hosts learn of a new range through the event raised by
            // MaxDate.
            set
            {
                if (this.minDate != value)
                {
                    this.minDate = value;
                }
            }
        }

        private void OnAppointmentChanged(object sender, AfterAppointmentEditEventArgs e)
        {
            if (this.AppointmentChanged != null)
                this.AppointmentChanged(this, new AppointmentEventArgs(e.Appointment));
        }
        /// <summary>
        /// Handles drag completion in the week and month views. The day view uses
        /// dayView_AppointmentsDragComplete instead.
        /// </summary>
        private void OnAppointmentMoved(object sender, ActivitiesDragCompleteEventArgs e)
        {
            // With nothing selected, no event is raised.
            if (this.calendarInfo.SelectedAppointments.Count == 0)
                return;

            if (this.AppointmentChanged != null)
            {
                // One AppointmentChanged event is raised for each selected appointment, because a
                // drag can move several at once.
                foreach (Appointment appointment in this.calendarInfo.SelectedAppointments)
                    this.AppointmentChanged(this, new AppointmentEventArgs(appointment));
            }
        }        

        /// <summary>
        /// Runs from BeforeActivitiesDeleted on all three views, while the selection still holds
        /// the appointments about to be deleted.
        /// </summary>
        private void OnAppointmentDeleted(object sender, BeforeActivitiesDeletedEventArgs e)
        {
            DeleteSelectedAppointments();
        }

        private void lblAddElements_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { 
        }

        private void chAgrupar_CheckedChanged(object sender, EventArgs e)
        {
            Agrupar();
        }

        /// <summary>
        /// Called from OnLoad and from the checkbox handler. It reads chAgrupar directly, so its
        /// state is the only input.
        /// </summary>
        private void Agrupar()
        {
            // When grouping is on, the day view shows owner columns inside each date and the week
            // and month views show each owner separately. When it is off, the week and month views
            // merge owners.
            this.dayView.GroupingStyle = chAgrupar.Checked ? DayViewGroupingStyle.OwnerWithinDate : DayViewGroupingStyle.None;
            this.weekView.OwnerDisplayStyle = chAgrupar.Checked ? OwnerDisplayStyle.Separate : OwnerDisplayStyle.Merged;
            this.monthView.OwnerDisplayStyle = chAgrupar.Checked ? OwnerDisplayStyle.Separate : OwnerDisplayStyle.Merged;
        }

        private void DeleteSelectedAppointments()
        {
            if (this.calendarInfo.SelectedAppointments.Count == 0)
                return;

            if (this.AppointmentDeleted != null)
            {
                // One AppointmentDeleted event is raised for each selected appointment. The views
                // themselves are left to do the removal.
                foreach (Appointment appointment in calendarInfo.SelectedAppointments)
                    this.AppointmentDeleted(this, new AppointmentEventArgs(appointment));
            }
        }

        private void dayView_AfterAppointmentsDeleted(object sender, EventArgs e)
        {
            DeleteSelectedAppointments();
        }

        private void dayView_AppointmentsDragComplete(object sender, AppointmentsDragCompleteEventArgs e)
        {
            // A cancelled drag raises nothing.
            if (!e.Canceled && this.AppointmentChanged != null)
            {
                foreach (Appointment appointment in this.calendarInfo.SelectedAppointments)
                    this.AppointmentChanged(this, new AppointmentEventArgs(appointment));
            }
        }
        
        /// <summary>
        /// Shared by the MouseClick events of the day, week and month views.
        /// </summary>
        private void dayView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && ShowAppointmentContextMenu != null)
            {
                Appointment appointment = null;
                // The point is converted to screen coordinates so the host can place its menu. The
                // appointment is null when the click lands on empty space, and the event is still
                // raised.
                Point point = ((System.Windows.Forms.Control)sender).PointToScreen(e.Location);

                // The sender is matched to a view so that the hit test uses that view's own
                // layout, and the same local point serves all three.
                if (sender == dayView)
                    appointment = dayView.GetAppointmentFromPoint(e.Location);
                else if (sender == monthView)
                    appointment = monthView.GetAppointmentFromPoint(e.Location);
                else
                    appointment = weekView.GetAppointmentFromPoint(e.Location);

                ShowAppointmentContextMenu(this, new AppointmentEventArgs(appointment, point));
            }
        }

        private void OnBeforeAppointmentEdit(object sender, BeforeAppointmentEditEventArgs e)
        {
            // Every in-place edit in the week and month views is cancelled, so changes reach the
            // host only through the raised events.
            e.Cancel = true;
        }

        private void dayView_BeforeAppointmentEdited(object sender, CancelableAppointmentEventArgs e)
        {
            // Every in-place edit in the day view is cancelled for the same reason.
            e.Cancel = true;
        }
        /// <summary>
        /// Only raises AddEmployees. This control adds no employee by itself.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AddEmployees != null)
                AddEmployees(this, EventArgs.Empty);
        }

        /// <summary>
        /// Only raises AddProviders, for the link that ShowProviders shows or hides.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AddProviders != null)
                AddProviders(this, EventArgs.Empty);
        }

        /// <summary>
        /// Maps employee id to name, one entry per node in treEmpleados. AddItemToList writes to
        /// the dictionary and the tree together.
        /// </summary>
        Dictionary<string, string> empleados = new Dictionary<string, string>();

        /// <summary>
        /// Returns the live dictionary. An id added to it directly gets no tree node, and a later
        /// AddEmployee with that id is ignored as a duplicate.
        /// </summary>
        public Dictionary<string, string> Employees
        {
            get { return empleados; }
        }

        Dictionary<string, string> proveedores = new Dictionary<string, string>();

        public Dictionary<string, string> Providers
        {
            get { return proveedores; }
        }

        /// <summary>
        /// Checked employee keys. This includes "*" when that node is checked.
        /// </summary>
        public List<string> ActiveEmployees
        {
            get { return GetActiveItems(treEmpleados); }
        }

        public List<string> ActiveProviders
        {
            get { return GetActiveItems(treeProveedores); }
        }

        /// <summary>
        /// Returns the keys of the checked nodes in tree order. Because "*" is an ordinary node,
        /// its key is included when it is checked.
        /// </summary>
        private List<string> GetActiveItems(UltraTree tree)
        {
            // Only the tree's top-level nodes are read, which is where AddItemToList places every
            // item.
            List<string> list = new List<string>();

            foreach (UltraTreeNode node in tree.Nodes)
            {
                if (node.CheckedState == CheckState.Checked)
                    list.Add(node.Key);
            }

            return list;
        }

        /// <summary>
        /// Because every node is removed, the "*" node goes too.
        /// </summary>
        public void ClearEmployees()
        {
            // Clearing empties both the dictionary and the tree, then collapses the employees
            // pane.
            empleados.Clear();
            treEmpleados.Nodes.Clear();
            ShowEmployees(false);
        }

        /// <summary>
        /// This also removes the "*" node and collapses the providers pane.
        /// </summary>
        public void ClearProviders()
        {
            proveedores.Clear();
            treeProveedores.Nodes.Clear();

            ShowProvidersList(false);
        }

        /// <summary>
        /// With no check value, the new node's state comes from the default and from
        /// UpdateTreeState.
        /// </summary>
        public void AddEmployee(string idEmpleado, string name)
        {
            InternalAddEmployee(idEmpleado, name, null);
        }

        public void AddEmployee(string idEmpleado, string name, bool check)
        {
            InternalAddEmployee(idEmpleado, name, check);
        }

        /// <summary>
        /// A null check means "not given", so AddItemToList leaves the node's state alone before
        /// propagation.
        /// </summary>
        private void InternalAddEmployee(string idEmpleado, string name, bool? check)
        {
            AddItemToList(idEmpleado, name, check, empleados, treEmpleados);
            // Adding any employee shows the pane again, even when the id was a duplicate.
            ShowEmployees(true);
        }
        
        public void AddProvider(string idProvider, string name)
        {
            InternalAddProvider(idProvider, name, null);
        }

        public void AddProvider(string idProvider, string name, bool check)
        {
            InternalAddProvider(idProvider, name, check);
        }

        /// <summary>
        /// Adding a provider shows the providers pane again, even when the id was a duplicate.
        /// </summary>
        private void InternalAddProvider(string idProvider, string name, bool? check)
        {
            AddItemToList(idProvider, name, check, proveedores, treeProveedores);
            ShowProvidersList(true);
        }

        /// <summary>
        /// UpdateTreeState runs after every add, so a node added without a check value follows "*".
        /// For example, with "*" Checked and check null, the new node ends up Checked.
        /// </summary>
        private void AddItemToList(string id, string name, bool? check, Dictionary<string, string> list, UltraTree tree)
        {
            // A duplicate id is ignored, so the first name given for an id is kept and the tree
            // gets no second node.
            if (list.ContainsKey(id))
                return;

            list.Add(id, name);

            UltraTreeNode node = tree.Nodes.Add(id, name);
            // Without an explicit check value the node keeps its default state, which
            // UpdateTreeState may then overwrite from "*".
            if (check.HasValue)
                node.CheckedState = check.Value ? CheckState.Checked : CheckState.Unchecked;

            // UpdateTreeState looks up the "*" node and reads its state, so that node is expected
            // to be in the tree whenever an item is added. The first item added can be that node
            // itself.
            UpdateTreeState(tree);
        }
        
        /// <summary>
        /// The employee tree's AfterCheck handler uses this wrapper when "*" changes.
        /// </summary>
        void UpdateEmpleadosState()
        {
            UpdateTreeState(treEmpleados);
        }

        void UpdateProveedoresState()
        {
            UpdateTreeState(treeProveedores);
        }

        private void UpdateTreeState(UltraTree tree)
        {
            // The "*" node is looked up by key, and its current state decides what happens to
            // every other node.
            UltraTreeNode nodeTodos = tree.Nodes[ALL_ELEMENTS];

            // AfterCheck is switched off while "*" is copied to the other nodes. Otherwise each
            // node change would run the AfterCheck handler and set "*" back to Indeterminate.
            tree.EventManager.SetEnabled(TreeEventIds.AfterCheck, false);
            foreach (UltraTreeNode node in tree.Nodes)
            {
                if (node == nodeTodos)
                    continue;

                // An Indeterminate "*" leaves every other node's check state as it is.
                if (nodeTodos.CheckedState == CheckState.Checked)
                    node.CheckedState = CheckState.Checked;
                else if (nodeTodos.CheckedState == CheckState.Unchecked)
                    node.CheckedState = CheckState.Unchecked;
            }
            // Turning AfterCheck back on means later clicks by the user run the handlers again.
            tree.EventManager.SetEnabled(TreeEventIds.AfterCheck, true);
        }

        /// <summary>
        /// Set only inside InitializeTreeOwnerList. It is also read by the employee and provider
        /// AfterCheck handlers.
        /// </summary>
        bool disableEvents;

        private void treEmpleados_AfterCheck(object sender, NodeEventArgs e)
        {
            // Checking "*" pushes its state to every node. Checking any other node marks "*" as
            // Indeterminate.
            if (e.TreeNode.Key == ALL_ELEMENTS)
                UpdateEmpleadosState();
            else
                IndeterminateAllElements(treEmpleados);

            // disableEvents does not stop the "*" propagation above; it only suppresses the
            // outward notification.
            if (!disableEvents && EmployeeCheckedChanged != null)
                EmployeeCheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Works the same way as treEmpleados_AfterCheck, but calls UpdateTreeState directly and
        /// raises ProviderCheckedChanged.
        /// </summary>
        private void treeProveedores_AfterCheck(object sender, NodeEventArgs e)
        {
            if (e.TreeNode.Key == ALL_ELEMENTS)
                UpdateTreeState(treeProveedores);
            else
                IndeterminateAllElements(treeProveedores);

            if (!disableEvents && ProviderCheckedChanged != null)
                ProviderCheckedChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// In the Indeterminate state the other nodes no longer follow "*" together, and
        /// UpdateTreeState leaves them as they are.
        /// </summary>
        void IndeterminateAllElements(UltraTree tree)
        {
            tree.Nodes[ALL_ELEMENTS].CheckedState = CheckState.Indeterminate;
        }
        
        /// <summary>
        /// Collapsing the first panel of splitContainer hides the owner tree and its title.
        /// </summary>
        public void ShowCalendars(bool show)
        {
            splitContainer.Panel1Collapsed = !show;
        }

        /// <summary>
        /// A WinForms SplitContainer keeps at most one panel collapsed. Collapsing the employees
        /// half while the providers half is collapsed expands the providers half, and the same
        /// holds the other way round.
        /// </summary>
        public void ShowEmployees(bool show)
        {
            splitContainer1.Panel1Collapsed = !show;
        }

        public void ShowProvidersList(bool show)
        {
            splitContainer1.Panel2Collapsed = !show;
        }
        /// <summary>
        /// Only the link is shown or hidden here. The providers pane itself is opened by adding a
        /// provider.
        /// </summary>
        public void ShowProviders(bool show)
        {
            linkProviders.Visible = show;

            // Hiding the providers also clears them from both the dictionary and the tree.
            if (!show)
                ClearProviders();
        }

        /// <summary>
        /// The preview is modal and owned by this control.
        /// </summary>
        public void PrintPreview()
        {
            // The print document is reset before the view-specific settings are applied, so
            // settings from an earlier preview do not carry over.
            this.ultraSchedulePrintDocument1.Reset(true);
            InitializePrintDocumentWithDisplay();
            this.ultraPrintPreviewDialog1.ShowDialog(this);
        }

        /// <summary>
        /// The print style follows the current viewType. The print document uses the live views and
        /// the navigator as templates, as set in InitializeComponent.
        /// </summary>
        private void InitializePrintDocumentWithDisplay()
        {            
            switch (viewType)
            {
                case ViewType.Day:
                    this.ultraSchedulePrintDocument1.PrintStyle = SchedulePrintStyle.Daily;
                    this.ultraSchedulePrintDocument1.ExcludeNonWorkingDays = false;
                    break;
                case ViewType.WorkWeek:
                    this.ultraSchedulePrintDocument1.PrintStyle = SchedulePrintStyle.Weekly;                    
                    this.ultraSchedulePrintDocument1.WeeklyLayoutStyle = WeeklyLayoutStyle.Five;
                    // The work-week printout uses a five-day layout and leaves out non-working
                    // days, to match the Monday-to-Friday selection.
                    this.ultraSchedulePrintDocument1.ExcludeNonWorkingDays = true;
                    break;
                case ViewType.Week:
                    this.ultraSchedulePrintDocument1.PrintStyle = SchedulePrintStyle.Weekly;
                    this.ultraSchedulePrintDocument1.WeeklyLayoutStyle = WeeklyLayoutStyle.Seven;
                    this.ultraSchedulePrintDocument1.ExcludeNonWorkingDays = false;
                    break;
                case ViewType.Month:
                    this.ultraSchedulePrintDocument1.PrintStyle = SchedulePrintStyle.Monthly;
                    this.ultraSchedulePrintDocument1.ExcludeNonWorkingDays = false;
                    break;
            }
        }

        /// <summary>
        /// x and y are screen coordinates, as in DragEventArgs. The result holds a slot's start and
        /// end, a single date, or null.
        /// </summary>
        public DateTime[] GetTimeSlotFromPoint(int x, int y)
        {
            Point pointAux;
            int anchoControl;
            int altoControl;

            switch (viewType)
            {
                case ViewType.Day:
                case ViewType.WorkWeek:
                    anchoControl = dayView.ClientRectangle.Width;
                    altoControl = dayView.ClientRectangle.Height;
                    // The screen point is converted to day-view client coordinates before
                    // clamping, because the bounds used below are client sizes.
                    pointAux = dayView.PointToClient(new Point(x, y));
                    // Clamps the point into the day view's slot area: X to [56, width − 18] and Y
                    // to [74, height − 1]. For example, with a width of 400, an X of 395 becomes
                    // 382 and an X of 10 becomes 56, so a drop near an edge still resolves to a
                    // slot.
                    pointAux.X = pointAux.X > anchoControl - 18 ? anchoControl - 18 : pointAux.X < 56 ? 56 : pointAux.X;
                    pointAux.Y = pointAux.Y > altoControl - 1 ? altoControl - 1 : pointAux.Y < 74 ? 74 : pointAux.Y;

                    // The slot and the visible day are both looked up at the same clamped point.
                    TimeSlot timeSlot = dayView.GetTimeSlotFromPoint(pointAux);
                    VisibleDay day = dayView.GetVisibleDayFromPoint(pointAux);

                    // With neither a day nor a slot, there is no result. A day without a slot
                    // gives only the date. Otherwise the result is the slot's start and end on
                    // that day, with seconds set to zero.
                    if (day == null && timeSlot == null)	return null; 
                    if (timeSlot == null)                       
                        return new DateTime[] { day.Date};

                    // The slot supplies only the hour and minute; the date always comes from the
                    // visible day under the point.
                    return new DateTime[] { new DateTime(day.Date.Year, day.Date.Month, day.Date.Day, timeSlot.StartTime.Hour, timeSlot.StartTime.Minute, 0),
                                            new DateTime(day.Date.Year, day.Date.Month, day.Date.Day, timeSlot.EndTime.Hour, timeSlot.EndTime.Minute, 0)};
                case ViewType.Week:
                    // The week view resolves only to a whole day, so the array holds a single
                    // date, or null when no day is under the point.
                    pointAux = weekView.PointToClient(new Point(x, y));					    Day weekDay = weekView.GetDayFromPoint(pointAux);					    if (weekDay != null)						    return new DateTime[] { weekDay.Date };					    					break;
                case ViewType.Month:
                    // The month view resolves only to a whole day, the same as the week view.
                    pointAux = monthView.PointToClient(new Point(x, y));					    Day dayMonth = monthView.GetDayFromPoint(pointAux);					    if (dayMonth != null) 						    return new DateTime[] { dayMonth.Date };					    					break;
            }

            // Reached when the week or month view finds no day under the point.
            return null;
        }

        /// <summary>
        /// Resizes come only from the day view. They carry the Resize action and report only the
        /// resized appointment, not the whole selection.
        /// </summary>
        private void dayView_AfterAppointmentResized(object sender, Infragistics.Win.UltraWinSchedule.AppointmentEventArgs e)
        {
            if (AppointmentChanged != null)
                AppointmentChanged(this, new AppointmentEventArgs(e.Appointment, AppointmenChangeAction.Resize));
        }

        /// <summary>
        /// In other modes, clicks on the navigator are left to the library's own selection
        /// handling.
        /// </summary>
        private void ultraMonthViewMulti1_MouseClick(object sender, MouseEventArgs e)
        {
            // In work-week mode a left click on the small calendar selects the clicked day's
            // Monday-to-Friday range. A click off any day falls back to the active day's week.
            if (e.Button == MouseButtons.Left && this.ViewType == ViewType.WorkWeek)
            {
                Day day = ultraMonthViewMulti1.GetDayFromPoint(e.Location);
                if (day != null)
                    SelectWorkWeek(day.Date);
                else
                    SelectWorkWeek();                
            }
        }

        /// <summary>
        /// Disposing components releases calendarInfo, calendarLook, the print document and the
        /// preview dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the events. The week and month views share the edit, delete,
        /// drag and click handlers, while the day view has its own edit, resize and drag handlers.
        /// All three views and the print document are bound to the same calendarInfo and
        /// calendarLook.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override _override2 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override _override3 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.calendarInfo = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.calendarLook = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.weekView = new Infragistics.Win.UltraWinSchedule.UltraWeekView();
            this.monthView = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
            this.dayView = new Infragistics.Win.UltraWinSchedule.UltraDayView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treCalendarList = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblCalendars = new LabelEx();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treEmpleados = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblEmpleados = new LabelEx();
            this.treeProveedores = new Infragistics.Win.UltraWinTree.UltraTree();
            this.label2 = new LabelEx();
            this.label1 = new LabelEx();
            this.splitterMonthViewMulti = new Splitter();
            this.ultraMonthViewMulti1 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
            this.panel3 = new System.Windows.Forms.Panel();
            this.linkProviders = new LinkLabel();
            this.linkLabel1 = new LinkLabel();
            this.chAgrupar = new CheckBoxField();
            this.lblAddElements = new LinkLabel();
            this.ultraSchedulePrintDocument1 = new Infragistics.Win.UltraWinSchedule.UltraSchedulePrintDocument(this.components);
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.splitter1 = new Splitter();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.weekView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayView)).BeginInit();
            this.panel2.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treCalendarList)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeProveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chAgrupar)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.weekView);
            this.panel1.Controls.Add(this.monthView);
            this.panel1.Controls.Add(this.dayView);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(185, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(436, 530);
            this.panel1.TabIndex = 13;
            // 
            // weekView
            // 
            this.weekView.CalendarInfo = this.calendarInfo;
            this.weekView.CalendarLook = this.calendarLook;
            this.weekView.Location = new System.Drawing.Point(24, 229);
            this.weekView.Margin = new System.Windows.Forms.Padding(2);
            this.weekView.Name = "weekView";
            this.weekView.Size = new System.Drawing.Size(194, 160);
            this.weekView.TabIndex = 15;
            this.weekView.Visible = false;
            this.weekView.BeforeAppointmentEdit += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventHandler(this.OnBeforeAppointmentEdit);
            this.weekView.BeforeActivitiesDeleted += new Infragistics.Win.UltraWinSchedule.BeforeActivitiesDeletedEventHandler(this.OnAppointmentDeleted);
            this.weekView.ActivitiesDragComplete += new Infragistics.Win.UltraWinSchedule.ActivitiesDragCompleteEventHandler(this.OnAppointmentMoved);
            this.weekView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dayView_MouseClick);
            // 
            // monthView
            // 
            this.monthView.CalendarInfo = this.calendarInfo;
            this.monthView.CalendarLook = this.calendarLook;
            this.monthView.Location = new System.Drawing.Point(41, 25);
            this.monthView.Margin = new System.Windows.Forms.Padding(2);
            this.monthView.Name = "monthView";
            this.monthView.Size = new System.Drawing.Size(177, 152);
            this.monthView.TabIndex = 14;
            this.monthView.Visible = false;
            this.monthView.BeforeAppointmentEdit += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventHandler(this.OnBeforeAppointmentEdit);
            this.monthView.BeforeActivitiesDeleted += new Infragistics.Win.UltraWinSchedule.BeforeActivitiesDeletedEventHandler(this.OnAppointmentDeleted);
            this.monthView.ActivitiesDragComplete += new Infragistics.Win.UltraWinSchedule.ActivitiesDragCompleteEventHandler(this.OnAppointmentMoved);
            this.monthView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dayView_MouseClick);
            // 
            // dayView
            // 
            this.dayView.CalendarInfo = this.calendarInfo;
            this.dayView.CalendarLook = this.calendarLook;
            this.dayView.Location = new System.Drawing.Point(232, 25);
            this.dayView.Margin = new System.Windows.Forms.Padding(2);
            this.dayView.Name = "dayView";
            this.dayView.Size = new System.Drawing.Size(194, 159);
            this.dayView.TabIndex = 13;
            this.dayView.Text = "ultraDayView1";
            this.dayView.Visible = false;
            this.dayView.BeforeAppointmentEdited += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditedEventHandler(this.dayView_BeforeAppointmentEdited);
            this.dayView.AfterAppointmentResized += new Infragistics.Win.UltraWinSchedule.AfterAppointmentResizedEventHandler(this.dayView_AfterAppointmentResized);
            this.dayView.AppointmentsDragComplete += new Infragistics.Win.UltraWinSchedule.AppointmentsDragCompleteEventHandler(this.dayView_AppointmentsDragComplete);
            this.dayView.BeforeActivitiesDeleted += new Infragistics.Win.UltraWinSchedule.BeforeActivitiesDeletedEventHandler(this.OnAppointmentDeleted);
            this.dayView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dayView_MouseClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.splitContainer);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.splitterMonthViewMulti);
            this.panel2.Controls.Add(this.ultraMonthViewMulti1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(180, 530);
            this.panel2.TabIndex = 14;
            // 
            // splitContainer
            // 
            this.splitContainer.BackColor = System.Drawing.Color.FromArgb(169, 199, 240);
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 148);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer.Panel1.Controls.Add(this.treCalendarList);
            this.splitContainer.Panel1.Controls.Add(this.lblCalendars);
            this.splitContainer.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer.Size = new System.Drawing.Size(180, 261);
            this.splitContainer.SplitterDistance = 75;
            this.splitContainer.TabIndex = 17;
            // 
            // treCalendarList
            // 
            this.treCalendarList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treCalendarList.FullRowSelect = true;
            this.treCalendarList.Location = new System.Drawing.Point(0, 16);
            this.treCalendarList.Name = "treCalendarList";
            _override1.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            _override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Extended;
            this.treCalendarList.Override = _override1;
            this.treCalendarList.ShowLines = false;
            this.treCalendarList.ShowRootLines = false;
            this.treCalendarList.Size = new System.Drawing.Size(180, 59);
            this.treCalendarList.TabIndex = 13;
            this.treCalendarList.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treCalendarList_AfterCheck);
            this.treCalendarList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treCalendarList_KeyDown);
            // 
            // lblCalendars
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(160, 191, 245);
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(160, 191, 245);
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.lblCalendars.Appearance = appearance1;
            this.lblCalendars.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblCalendars.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblCalendars.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCalendars.Key = "Calendarios";
            this.lblCalendars.Location = new System.Drawing.Point(0, 0);
            this.lblCalendars.Name = "lblCalendars";
            this.lblCalendars.Size = new System.Drawing.Size(180, 16);
            this.lblCalendars.TabIndex = 12;
            this.lblCalendars.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.treEmpleados);
            this.splitContainer1.Panel1.Controls.Add(this.lblEmpleados);
            this.splitContainer1.Panel2.Controls.Add(this.treeProveedores);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Size = new System.Drawing.Size(180, 182);
            this.splitContainer1.SplitterDistance = 91;
            this.splitContainer1.TabIndex = 20;
            // 
            // treEmpleados
            // 
            this.treEmpleados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treEmpleados.FullRowSelect = true;
            this.treEmpleados.Location = new System.Drawing.Point(0, 16);
            this.treEmpleados.Name = "treEmpleados";
            _override2.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            _override2.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Extended;
            _override2.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
            this.treEmpleados.Override = _override2;
            this.treEmpleados.ShowLines = false;
            this.treEmpleados.ShowRootLines = false;
            this.treEmpleados.Size = new System.Drawing.Size(180, 75);
            this.treEmpleados.TabIndex = 17;
            this.treEmpleados.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treEmpleados_AfterCheck);
            // 
            // lblEmpleados
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(160, 191, 245);
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.Color.FromArgb(160, 191, 245);
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.lblEmpleados.Appearance = appearance2;
            this.lblEmpleados.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblEmpleados.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblEmpleados.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblEmpleados.Key = "Empleados";
            this.lblEmpleados.Location = new System.Drawing.Point(0, 0);
            this.lblEmpleados.Name = "lblEmpleados";
            this.lblEmpleados.Size = new System.Drawing.Size(180, 16);
            this.lblEmpleados.TabIndex = 16;
            this.lblEmpleados.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;
            // 
            // treeProveedores
            // 
            this.treeProveedores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeProveedores.FullRowSelect = true;
            this.treeProveedores.Location = new System.Drawing.Point(0, 16);
            this.treeProveedores.Name = "treeProveedores";
            _override3.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            _override3.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Extended;
            this.treeProveedores.Override = _override3;
            this.treeProveedores.ShowLines = false;
            this.treeProveedores.ShowRootLines = false;
            this.treeProveedores.Size = new System.Drawing.Size(180, 71);
            this.treeProveedores.TabIndex = 19;
            this.treeProveedores.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeProveedores_AfterCheck);
            // 
            // label2
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(160, 191, 245);
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.Color.FromArgb(160, 191, 245);
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.label2.Appearance = appearance3;
            this.label2.BackColorInternal = System.Drawing.Color.Transparent;
            this.label2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Key = "Proveedores";
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 16);
            this.label2.TabIndex = 20;
            this.label2.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;
            // 
            // label1
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(160, 191, 245);
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.Color.FromArgb(160, 191, 245);
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.label1.Appearance = appearance4;
            this.label1.BackColorInternal = System.Drawing.Color.Transparent;
            this.label1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 409);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 6);
            this.label1.TabIndex = 12;
            this.label1.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;
            // 
            // splitterMonthViewMulti
            // 
            this.splitterMonthViewMulti.BackColor = System.Drawing.Color.FromArgb(169, 199, 240);
            this.splitterMonthViewMulti.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterMonthViewMulti.DrawGrip = false;
            this.splitterMonthViewMulti.Location = new System.Drawing.Point(0, 142);
            this.splitterMonthViewMulti.Margin = new System.Windows.Forms.Padding(2);
            this.splitterMonthViewMulti.MinSize = 0;
            this.splitterMonthViewMulti.Name = "splitterMonthViewMulti";
            this.splitterMonthViewMulti.Size = new System.Drawing.Size(180, 6);
            this.splitterMonthViewMulti.TabIndex = 10;
            this.splitterMonthViewMulti.TabStop = false;
            this.splitterMonthViewMulti.ViewStyle = Splitter.SplitterViewStyle.Office2007;
            // 
            // ultraMonthViewMulti1
            // 
            this.ultraMonthViewMulti1.BackColor = System.Drawing.SystemColors.Window;
            this.ultraMonthViewMulti1.CalendarInfo = this.calendarInfo;
            this.ultraMonthViewMulti1.CalendarLook = this.calendarLook;
            this.ultraMonthViewMulti1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraMonthViewMulti1.Location = new System.Drawing.Point(0, 0);
            this.ultraMonthViewMulti1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraMonthViewMulti1.Name = "ultraMonthViewMulti1";
            this.ultraMonthViewMulti1.ResizeMode = Infragistics.Win.UltraWinSchedule.ResizeMode.AdjustMonthDimensions;
            this.ultraMonthViewMulti1.Size = new System.Drawing.Size(180, 142);
            this.ultraMonthViewMulti1.TabIndex = 9;
            this.ultraMonthViewMulti1.AfterMonthScroll += new System.EventHandler(this.ultraMonthViewMulti1_AfterMonthScroll);
            this.ultraMonthViewMulti1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraMonthViewMulti1_MouseClick);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.linkProviders);
            this.panel3.Controls.Add(this.linkLabel1);
            this.panel3.Controls.Add(this.chAgrupar);
            this.panel3.Controls.Add(this.lblAddElements);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 415);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(180, 115);
            this.panel3.TabIndex = 13;
            // 
            // linkProviders
            // 
            this.linkProviders.AutoSize = true;
            this.linkProviders.Key = "Añadir Proveedores";
            this.linkProviders.Location = new System.Drawing.Point(21, 69);
            this.linkProviders.Name = "linkProviders";
            this.linkProviders.Size = new System.Drawing.Size(100, 13);
            this.linkProviders.TabIndex = 2;
            this.linkProviders.TabStop = true;
            this.linkProviders.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Key = "Añadir Empleados";
            this.linkLabel1.Location = new System.Drawing.Point(21, 42);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(92, 13);
            this.linkLabel1.TabIndex = 2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // chAgrupar
            // 
            this.chAgrupar.BackColor = System.Drawing.Color.Transparent;
            this.chAgrupar.BackColorInternal = System.Drawing.Color.Transparent;
            this.chAgrupar.Bit = 0;
            this.chAgrupar.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chAgrupar.Location = new System.Drawing.Point(24, 89);
            this.chAgrupar.Name = "chAgrupar";
            this.chAgrupar.Size = new System.Drawing.Size(120, 20);
            this.chAgrupar.TabIndex = 1;
            this.chAgrupar.Text = "Agrupar elementos";
            this.chAgrupar.UseAppStyling = false;
            this.chAgrupar.CheckedChanged += new System.EventHandler(this.chAgrupar_CheckedChanged);
            // 
            // lblAddElements
            // 
            this.lblAddElements.AutoSize = true;
            this.lblAddElements.Key = "Añadir elementos";
            this.lblAddElements.Location = new System.Drawing.Point(21, 15);
            this.lblAddElements.Name = "lblAddElements";
            this.lblAddElements.Size = new System.Drawing.Size(88, 13);
            this.lblAddElements.TabIndex = 0;
            this.lblAddElements.TabStop = true;
            this.lblAddElements.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAddElements_LinkClicked);
            // 
            // ultraSchedulePrintDocument1
            // 
            this.ultraSchedulePrintDocument1.CalendarInfo = this.calendarInfo;
            this.ultraSchedulePrintDocument1.CalendarLook = this.calendarLook;
            this.ultraSchedulePrintDocument1.PrintStyle = Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.Memo;
            this.ultraSchedulePrintDocument1.TemplateDayView = this.dayView;
            this.ultraSchedulePrintDocument1.TemplateMonthViewMulti = this.ultraMonthViewMulti1;
            this.ultraSchedulePrintDocument1.TemplateMonthViewSingle = this.monthView;
            this.ultraSchedulePrintDocument1.TemplateWeekView = this.weekView;
            this.ultraSchedulePrintDocument1.TriFoldLayoutStyle = Infragistics.Win.UltraWinSchedule.TriFoldLayoutStyle.Landscape;
            this.ultraSchedulePrintDocument1.TriFoldStyleCenter = Infragistics.Win.UltraWinSchedule.TriFoldSectionStyle.MonthlyCalendar;
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Document = this.ultraSchedulePrintDocument1;
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(169, 199, 240);
            this.splitter1.DrawGrip = false;
            this.splitter1.Location = new System.Drawing.Point(180, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(5, 530);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            this.splitter1.Vertical = true;
            this.splitter1.ViewStyle = Splitter.SplitterViewStyle.Office2007;
            // 
            // ScheduleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel2);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ScheduleControl";
            this.Size = new System.Drawing.Size(621, 530);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.weekView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayView)).EndInit();
            this.panel2.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treCalendarList)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeProveedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chAgrupar)).EndInit();
            this.ResumeLayout(false);
        }
    }
    /// <summary>
    /// The selected calendar layout. Work week and day both use the day view.
    /// </summary>
    public enum ViewType
    {
        Day,
        /// <summary>
        /// Shown in the day view with a Monday-to-Friday selection, and printed in the weekly
        /// five-day layout.
        /// </summary>
        WorkWeek,
        Week,
        /// <summary>
        /// This is also the view the ViewType setter falls back to for any value not listed here.
        /// </summary>
        Month
    }
}
