/*
 * Hosts one set of day, week and month schedule views that share a single calendarInfo and
 * calendarLook, next to a side panel with a multi-month navigator and three check-box trees for
 * owners, employees and providers. Only one view is visible at a time, and ViewType chooses it.
 * Drag, resize, delete and right-click actions in the views are passed on as this control's own
 * events, and in-place appointment editing is cancelled. The navigator sets a one-month working
 * range in MinDate and MaxDate, and a change to MaxDate raises DateWorkingRangeChanged. In the
 * employee and provider trees, the node keyed ALL_ELEMENTS works as a select-all switch that the
 * other nodes follow.
 */
using System;

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using Obvobex.Altrix.Model;
using System.ComponentModel;
using Infragistics.Win;
using Day = Infragistics.Win.UltraWinSchedule.Day;

namespace Obvobex.Altrix.Common.Controls
{
    public partial class ScheduleControl : UserControl
    {
        /// <summary>
        /// Maps id to display name for each employee node in treEmpleados. AddItemToList checks it
        /// to ignore ids that were already added.
        /// </summary>
        private Dictionary<String, String> empleados = new Dictionary<string, string>();
        /// <summary>
        /// Maps id to display name for each node in treeProveedores. It is used the same way as
        /// empleados.
        /// </summary>
        private Dictionary<String, String> proveedores = new Dictionary<string, string>();
        /// <summary>
        /// Chooses the visible view, the selection rule, the print style and how
        /// GetTimeSlotFromPoint hit-tests. It starts as Day.
        /// </summary>
        private ViewType viewType = ViewType.Day;       
        /// <summary>
        /// The working range runs from the first to the last day of one month. It is set in OnLoad,
        /// after a navigator scroll, and after a navigator click outside the range.
        /// </summary>
        private DateTime minDate=DateTime.MinValue;
        private DateTime maxDate=DateTime.MaxValue;
        /// <summary>
        /// The first date of the first week and the last date of the last week shown in the
        /// navigator. In the code here they are assigned only in OnLoad, so later scrolling does
        /// not change them.
        /// </summary>
        DateTime minDateVisible=DateTime.MinValue;
        DateTime maxDateVisible = DateTime.MaxValue;
		/// <summary>
		/// While true, treCalendarList_AfterCheck returns at once, and the employee and provider
		/// handlers skip raising their events. Only InitializeTreeOwnerList sets it.
		/// </summary>
		private bool disableEvents = false;
		/// <summary>
		/// Read only in the constructor, so it must be assigned before a control is created.
		/// Changing it later does not restyle existing instances.
		/// </summary>
		public static ViewStyle VisualTheme;
		/// <summary>
		/// Key of the select-all node in the employee and provider trees. UpdateTreeState copies
		/// its checked state to every other node.
		/// </summary>
		public const string ALL_ELEMENTS = "*";
		public const string ALL_STRING = "Todos";
		public const string UNASSIGNED_APPOINTMENTS = "?";
		public const string UNASSIGNED_STRING = "No asignados";
        /// <summary>
        /// Appointment events are raised with this control as sender, wrapping the appointment the
        /// views reported or had selected.
        /// </summary>
        public event AppointmentEventHandler AppointmentChanged;
        public event AppointmentEventHandler AppointmentDeleted;
        public event EventHandler DateWorkingRangeChanged;
        public event AppointmentEventHandler ShowAppointmentContextMenu;
        public event EventHandler AddEmployees;
        public event EventHandler AddProviders;
        public event EventHandler OwnerCheckedChanged;
        public event EventHandler EmployeeCheckedChanged;
        public event EventHandler ProviderCheckedChanged;
        
		public ScheduleControl()
        {
            InitializeComponent();

            // The designer already sets an ascending sort; this adds the comparer used to order
            // the employee nodes.
            this.treEmpleados.Override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
            this.treEmpleados.Override.SortComparer = new TextNodeComparer();
			// calendarLook is shared by all four views and the print document, so one assignment
			// styles all of them.
			this.calendarLook.ViewStyle = VisualTheme;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Hides the built-in owner for appointments that have no owner, so only real owners
            // appear in the views.
            this.calendarInfo.Owners.UnassignedOwner.Visible = false;
            this.dayView.MinimumColumnWidth = 150;
            this.weekView.MaximumOwnersInView = 2;
            // Week and month views show at most two owners side by side when owners are displayed
            // separately.
            this.monthView.MaximumOwnersInView = 2;

            // Working range for the active day's month: AddMonths(1) moves to the first of the
            // next month, and AddDays(-1) steps back to the last day, for example the 30th in a
            // 30-day month.
            this.minDate = new DateTime(this.CurrentDay.Year, this.CurrentDay.Month, 1);
            this.maxDate = this.minDate.AddMonths(1).AddDays(-1);
            this.minDateVisible = this.ultraMonthViewMulti1.VisibleMonths[0, 0].Weeks[0].FirstDate;
            // The last visible month is found by flat count, and its last week's LastDate closes
            // the visible range.
            this.maxDateVisible = this.ultraMonthViewMulti1.VisibleMonths[this.ultraMonthViewMulti1.VisibleMonths.Count - 1].Weeks[this.ultraMonthViewMulti1.VisibleMonths[this.ultraMonthViewMulti1.VisibleMonths.Count - 1].Weeks.Length - 1].LastDate;
            // Applies the grouping check box to the views at load, since no CheckedChanged has
            // fired yet to do it.
            this.Agrupar();

            // Going through the setter, not the field, makes dayView visible and selects the
            // current day.
            this.ViewType = ViewType.Day;
            // Starts with the provider link hidden and the provider list emptied and collapsed.
            this.ShowProviders(false);
        }

        /// <summary>
        /// Besides the control itself, also turns dropping on or off for the three views, so drags
        /// over them reach this control's DragEnter and DragDrop events.
        /// </summary>
        public override bool AllowDrop
        {
            get
            {
                return base.AllowDrop;
            }
            set
            {
                base.AllowDrop = value;

                this.SetDragDrop(this.dayView, value);
                this.SetDragDrop(this.weekView, value);
                this.SetDragDrop(this.monthView, value);
            }
        }

        /// <summary>
        /// Removing with a new delegate works because delegates compare equal by target and method.
        /// Each call with true adds one more subscription.
        /// </summary>
        private void SetDragDrop(Control control, bool allow)
        {
            control.AllowDrop = allow;
            if (allow)
            {
                control.DragDrop += new DragEventHandler(control_DragDrop);
                control.DragEnter += new DragEventHandler(control_DragEnter);
            }
            else
            {
                control.DragDrop -= new DragEventHandler(control_DragDrop);
                control.DragEnter -= new DragEventHandler(control_DragEnter);
            }

        }

        /// <summary>
        /// Passes the view's drag event on as if it happened on this control; the sender view is
        /// not passed along.
        /// </summary>
        void control_DragEnter(object sender, DragEventArgs e)
        {
            this.OnDragEnter(e);
        }

        void control_DragDrop(object sender, DragEventArgs e)
        {
            this.OnDragDrop(e);
        }

        public string CalendarsTitle
        {
            get
            {
                return this.lblCalendars.Text;
            }
            set
            {
                this.lblCalendars.Text = value;
            }
        }
  
        /// <summary>
        /// GetDay with true makes the day object for today if calendarInfo does not have it yet. In
        /// work-week view the Monday-to-Friday block around today is selected instead of the single
        /// day.
        /// </summary>
        public void Today()
        {
            Day day =  this.calendarInfo.GetDay(DateTime.Today, true);
            this.calendarInfo.ActiveDay = day;
            if (this.viewType == ViewType.WorkWeek)
            {
                this.SelectWorkWeek(DateTime.Today);
            }
            else
            {
                this.SelectActiveDay();
            }
            
        }

        /// <summary>
        /// Falls back to DateTime.Today when no day is active, so callers always get a date.
        /// </summary>
        public DateTime CurrentDay
        {
            get
            {
                if (this.calendarInfo.ActiveDay == null)
                {
                    return DateTime.Today;
                }
                else
                {
                    return this.calendarInfo.ActiveDay.Date;
                }
            }
        }
  
        /// <summary>
        /// Work week and day share dayView; they differ only in whether five days or one day is
        /// selected. Month and any other value fall to the default case and use monthView.
        /// </summary>
        public ViewType ViewType
        {
            get
            {
                return this.viewType;
            }
            set
            {
                this.viewType = value;
                //Se ocultan todos los controles
                this.dayView.Visible = false;
                this.weekView.Visible = false;
                this.monthView.Visible = false;
	   
                System.Windows.Forms.Control control;
				switch (this.viewType)
				{
					case ViewType.Day:
						this.SelectActiveDay();
						control = this.dayView;
						break;
					case ViewType.WorkWeek:
						this.SelectWorkWeek();
						control = this.dayView;
						break;
					case ViewType.Week:
						this.SelectActiveDay();
						control = this.weekView;
						break;
					default:
					this.SelectActiveDay();
						control = this.monthView;
						break;
				}

                // Docking fills the panel, because the designer gives each view a small fixed size
                // and position.
                control.Dock = DockStyle.Fill;
                control.Visible = true;
            }
        }
        
        public void SelectWorkWeek()
        {
            this.SelectWorkWeek(this.CurrentDay);
        }
        
        /// <summary>
        /// Walks back at most six days to the Monday of the date's week. For a Sunday all six steps
        /// run and end on the Monday before it; for a Wednesday the loop stops after two. The range
        /// Monday to Monday+4 then covers Monday to Friday.
        /// </summary>
        public void SelectWorkWeek(DateTime date)
        {
            if (date.DayOfWeek != DayOfWeek.Monday)
            {
                for (int i = 0; i <= 5; i++)
                {
                    date = date.AddDays(-1);
                    if (date.DayOfWeek == System.DayOfWeek.Monday)
                    {
                        break;
                    }
                }
            }

            // Clearing first makes the new range replace the selection instead of adding to it.
            this.calendarInfo.SelectedDateRanges.Clear();
            this.calendarInfo.SelectedDateRanges.Add(date, date.AddDays(4));

        }

        /// <summary>
        /// Replaces any selection, including a work-week range, with the single current day.
        /// </summary>
        public void SelectActiveDay()
        {
            this.calendarInfo.SelectedDateRanges.Clear();
			this.calendarInfo.SelectedDateRanges.Add(this.CurrentDay);
        }

        /// <summary>
        /// Acts on dayView only. Toggling the grouping check box overwrites it through Agrupar.
        /// </summary>
        public Infragistics.Win.UltraWinSchedule.DayViewGroupingStyle GroupStyle
        {
            get
            {
                return this.dayView.GroupingStyle;
            }
            set
            {
                this.dayView.GroupingStyle = value;
            }
        }
  
        /// <summary>
        /// Looks only at the view that is visible: for dayView any grouping style other than None
        /// counts, and for week and month any owner display style other than Separate.
        /// </summary>
        private bool IsAppointmentGroupingInEffect
        {
	        get
	        {
		        return 
			        (this.dayView.Visible       && this.dayView.GroupingStyle != DayViewGroupingStyle.None) ||
			        (this.weekView.Visible      && this.weekView.OwnerDisplayStyle != OwnerDisplayStyle.Separate) ||
			        (this.monthView.Visible     && this.monthView.OwnerDisplayStyle != OwnerDisplayStyle.Separate);    
	        }
        }    

        /// <summary>
	    /// Populates the TreeView with items for the current Owners, and restores the check status of the Owners based
	    /// on their current Visibility.
	    /// </summary>
	    public void InitializeTreeOwnerList()
        {
            // Node keys are owner keys, which lets treCalendarList_AfterCheck find the owner from
            // the node.
            this.treCalendarList.Nodes.Clear();

			// Setting CheckedState while adding nodes would otherwise run the AfterCheck handler,
			// changing owner visibility and raising OwnerCheckedChanged once per node.
			this.disableEvents = true;

            foreach (Owner owner in this.calendarInfo.Owners)
            {
                if (!owner.IsUnassigned)
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode node = this.treCalendarList.Nodes.Add(owner.Key, owner.Name);
					//Si el owner es visisble el nodo está checked
					node.CheckedState = (owner.Visible ? CheckState.Checked : CheckState.Unchecked);
                }
            }

			this.disableEvents = false;
        }

        /// <summary>
	    /// Updates the Owner visibility based on the AfterCheck state of the node.
	    /// </summary>        
        private void treCalendarList_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
			// Skips node changes made while InitializeTreeOwnerList fills the tree.
			if (this.disableEvents)
			{
				return;
			}
            Owner owner = this.calendarInfo.Owners[e.TreeNode.Key];
            owner.Visible =  (e.TreeNode.CheckedState == CheckState.Checked);

			// A visible owner's node takes the owner's working-hour background colour; Color.Empty
			// puts the default back when it is hidden.
			e.TreeNode.Override.NodeAppearance.BackColor = owner.Visible ? owner.WorkingHourTimeSlotAppearance.BackColor : Color.Empty;

            if (this.OwnerCheckedChanged != null)
            {
                this.OwnerCheckedChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
	    /// Marca/desmarca los propietarios seleccionados
		/// </summary>
		private void treCalendarList_KeyDown(object sender, KeyEventArgs e)
        {
            // Space sets every selected node to one state: if any of them is unchecked, all become
            // checked; otherwise all become unchecked. Each change runs AfterCheck, which updates
            // owner visibility.
            if (e.KeyCode == Keys.Space && this.treCalendarList.SelectedNodes.Count>0)
			{
				bool check = false;
                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in this.treCalendarList.SelectedNodes)
                {
                    if (node.CheckedState != CheckState.Checked)
                    {
                        check = true;
                        break;
                    }
                }

                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in this.treCalendarList.SelectedNodes)
                {
                    node.CheckedState = (check ? CheckState.Checked : CheckState.Unchecked);
                }

				// Marks the key as handled so the tree does not toggle the node again by itself.
				e.Handled = true;
			}
        }

        /// <summary>
        /// Turns the first visible month into the working range and makes its first day active.
        /// MaxDate is set last because only its setter raises DateWorkingRangeChanged, so handlers
        /// already see the new MinDate and active day.
        /// </summary>
        private void ultraMonthViewMulti1_AfterMonthScroll(object sender, EventArgs e)
        {
            Month month = this.ultraMonthViewMulti1.FirstMonth;
            if (month != null)
            {                
                this.MinDate = new DateTime(month.Year.YearNumber, month.MonthNumber, 1);
				this.calendarInfo.ActiveDay = this.calendarInfo.GetDay(this.MinDate, true);
                this.MaxDate = new DateTime(month.Year.YearNumber, month.MonthNumber, month.DaysInMonth);
                this.SelectActiveDay();
            }
        }

        [DefaultValue(null)]
        public DateTime MaxDate
        {
            get
            {
                return this.maxDate;
            }
            set
            {
                // Raises DateWorkingRangeChanged only when the value really changes; setting the
                // same date again is silent.
                if (this.maxDate != value)
                {
                    this.maxDate = value;

                    if (this.DateWorkingRangeChanged != null)
                    {
                        this.DateWorkingRangeChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        [DefaultValue(null)]
        public DateTime MaxDateVisible
        {
            get
            {
                return this.maxDateVisible;
            }
        }

        [DefaultValue(null)]
        public DateTime MinDateVisible
        {
            get
            {
                return this.minDateVisible;
            }
        }

        /// <summary>
        /// Setting this fires the check box's CheckedChanged, which calls Agrupar and regroups the
        /// views.
        /// </summary>
        [DefaultValue(false)]
        public bool AgruparElementos
        {
            get
            {
                return this.chAgrupar.Checked;
            }
            set
            {
                this.chAgrupar.Checked = value;
            }
        }

        [DefaultValue(null)]
        public DateTime MinDate
        {
            get
            {
                return this.minDate;
            }
            // Unlike MaxDate, a change here raises no event, so a range change is reported only
            // once MaxDate is set.
            set
            {
                if (this.minDate != value)
                {
                    this.minDate = value;
                }
            }
        }

        void OnAppointmentChanged(object sender, AfterAppointmentEditEventArgs e)
        {
            if (this.AppointmentChanged != null)
            {
                this.AppointmentChanged(this, new AppointmentEventArgs(e.Appointment));
            }
        }

        /// <summary>
        /// Wired to the week and month views' drag completion. The selected appointments are
        /// reported as the moved ones, each with its own AppointmentChanged, and nothing is raised
        /// when none are selected.
        /// </summary>
        private void OnAppointmentMoved(object sender, ActivitiesDragCompleteEventArgs e)
        {
            if (this.calendarInfo.SelectedAppointments.Count == 0)
            {
                return;
            }
            if (this.AppointmentChanged != null)
            {
                foreach (Appointment app in this.calendarInfo.SelectedAppointments)
                {
                    this.AppointmentChanged(this, new AppointmentEventArgs(app));
                }
            }
        }

        /// <summary>
        /// Runs before the views delete anything and does not cancel, so listeners hear about each
        /// appointment while it still exists.
        /// </summary>
        void OnAppointmentDeleted(object sender, BeforeActivitiesDeletedEventArgs e)
        {
            this.DeleteSelectedAppointments();
        }
        
        private void lblAddElements_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
        }

        private void chAgrupar_CheckedChanged(object sender, EventArgs e)
        {
            this.Agrupar();
        }

        /// <summary>
        /// Checked means dayView groups by owner within each date and week and month show owners
        /// separately. Unchecked means no grouping in dayView and merged owners in the other two.
        /// </summary>
        private void Agrupar()
        {
            this.dayView.GroupingStyle = this.chAgrupar.Checked ? DayViewGroupingStyle.OwnerWithinDate : DayViewGroupingStyle.None;
            this.weekView.OwnerDisplayStyle = this.chAgrupar.Checked ? OwnerDisplayStyle.Separate : OwnerDisplayStyle.Merged;
            this.monthView.OwnerDisplayStyle = this.chAgrupar.Checked ? OwnerDisplayStyle.Separate : OwnerDisplayStyle.Merged;
        }

        /// <summary>
        /// Raises one AppointmentDeleted per selected appointment, and none when the selection is
        /// empty.
        /// </summary>
        private void DeleteSelectedAppointments()
        {
            if (this.calendarInfo.SelectedAppointments.Count == 0)
            {
                return;
            }
            if (this.AppointmentDeleted != null)
            {
                foreach (Appointment app in this.calendarInfo.SelectedAppointments)
                {
                    this.AppointmentDeleted(this, new AppointmentEventArgs(app));
                }
            }
        }


        private void dayView_AfterAppointmentsDeleted(object sender, EventArgs e)
        {
            this.DeleteSelectedAppointments();
        }

        /// <summary>
        /// A cancelled drag left the appointments where they were, so nothing is reported.
        /// </summary>
        private void dayView_AppointmentsDragComplete(object sender, AppointmentsDragCompleteEventArgs e)
        {
            if (!e.Canceled)
            {
                if (this.AppointmentChanged != null)
                {
                    foreach (Appointment app in this.calendarInfo.SelectedAppointments)
                    {
                        this.AppointmentChanged(this, new AppointmentEventArgs(app));
                    }
                }
            }
        }

        /// <summary>
        /// The sender chooses which view to hit-test, and the week view is the fallback branch. The
        /// event is raised even when no appointment is under the pointer, so app can be null while
        /// the screen point still says where to place a menu.
        /// </summary>
        private void dayView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && this.ShowAppointmentContextMenu != null)
            {
                Appointment app = null;
                Point screenP = ((Control)sender).PointToScreen(e.Location);
                if (sender == this.dayView)
                {
                    app = this.dayView.GetAppointmentFromPoint(e.Location);                    
                }
                else if(sender == this.monthView)
                {
                    app = this.monthView.GetAppointmentFromPoint(e.Location);
                }
                else
                {
                    app = this.weekView.GetAppointmentFromPoint(e.Location);
                }

                this.ShowAppointmentContextMenu(this, new AppointmentEventArgs(app, screenP));
            }
        }

        /// <summary>
        /// Cancels in-place editing in the week and month views, so these views never change an
        /// appointment through their own editor.
        /// </summary>
        private void OnBeforeAppointmentEdit(object sender, BeforeAppointmentEditEventArgs e)
        {
                e.Cancel = true;
        }

        /// <summary>
        /// dayView is wired to BeforeAppointmentEdited instead, and it is cancelled in the same
        /// way.
        /// </summary>
        private void dayView_BeforeAppointmentEdited(object sender, CancelableAppointmentEventArgs e)
        {
                e.Cancel = true;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.AddEmployees != null)
            {
                this.AddEmployees(this, EventArgs.Empty);
            }
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.AddProviders != null)
            {
                this.AddProviders(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns the live dictionary; entries a caller adds or removes change duplicate detection
        /// without touching the tree.
        /// </summary>
        public Dictionary<String, String> Employees
        {
            get
            {
                return this.empleados;
            }
        }

        public Dictionary<String, String> Providers
        {
            get
            {
                return this.proveedores;
            }
        }

        /// <summary>
        /// Keys of the checked nodes, which include ALL_ELEMENTS itself when the select-all node is
        /// checked.
        /// </summary>
        public List<String> ActiveEmployees
        {
            get
            {
                return this.GetActiveItems(this.treEmpleados);
            }
        }

        public List<String> ActiveProviders
        {
            get
            {
                return this.GetActiveItems(this.treeProveedores);
            }
        }

        /// <summary>
        /// Reads only top-level nodes, which is where AddItemToList puts every item.
        /// </summary>
        private List<String> GetActiveItems(Infragistics.Win.UltraWinTree.UltraTree tree)
        {

            List<String> employees = new List<string>();
            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in tree.Nodes)
            {
                if (node.CheckedState == CheckState.Checked)
                {
                    employees.Add(node.Key);
                }                
            }
            return employees;
        }

        /// <summary>
        /// Clear the current employees
        /// </summary>
        public void ClearEmployees()
        {
            // Besides emptying the data and the tree, collapses the employee panel.
            this.empleados.Clear();
            this.treEmpleados.Nodes.Clear();
            this.ShowEmployees(false);
        }

        /// <summary>
        /// Clear the current Providers
        /// </summary>
        public void ClearProviders()
        {
            this.proveedores.Clear();
            this.treeProveedores.Nodes.Clear();
            this.ShowProvidersList(false);
        }

        /// <summary>
        /// Without a check value the node keeps its default state unless the select-all node
        /// overrides it in UpdateTreeState.
        /// </summary>
        public void AddEmployee(string idEmpleado, string name)
        {
            this.InternalAddEmployee(idEmpleado, name, null);
        }

        public void AddEmployee(string idEmpleado, string name, bool check)
        {
            this.InternalAddEmployee(idEmpleado, name, check); 
        }

        /// <summary>
        /// Adding any employee shows the employee panel, even when the id was a duplicate and
        /// nothing was added.
        /// </summary>
        private void InternalAddEmployee(string idEmpleado, string name, bool? check)
        {
            this.AddItemToList(idEmpleado, name, check, this.empleados, this.treEmpleados);
            this.ShowEmployees(true);
        }

        public void AddProvider(string idProvider, string name)
        {
            this.InternalAddProvider(idProvider, name, null);
        }

        public void AddProvider(string idProvider, string name, bool check)
        {
            this.InternalAddProvider(idProvider, name, check);
        }

        private void InternalAddProvider(string idProvider, string name, bool? check)
        {
            this.AddItemToList(idProvider, name, check, this.proveedores, this.treeProveedores);
            this.ShowProvidersList(true);
        }

        /// <summary>
        /// A duplicate id is ignored and the first name is kept. After adding, UpdateTreeState may
        /// override the requested check: with the select-all node checked, AddEmployee(id, name,
        /// false) still leaves the new node checked.
        /// </summary>
        private void AddItemToList(string id, string name, bool? check, Dictionary<string, string> list, Infragistics.Win.UltraWinTree.UltraTree tree)
        {
            if (list.ContainsKey(id))
            {
                return;
            }

            list.Add(id, name);

            Infragistics.Win.UltraWinTree.UltraTreeNode node = tree.Nodes.Add(id, name);
            if (check.HasValue)
            {
                node.CheckedState = (check==true)? CheckState.Checked : CheckState.Unchecked;
            }

            this.UpdateTreeState(tree);
        }

        private void UpdateEmpleadosState()
        {
            UpdateTreeState(this.treEmpleados);
        }

        private void UpdateProveedoresState()
        {
            UpdateTreeState(this.treeProveedores);
        }

        /// <summary>
        /// The node keyed ALL_ELEMENTS is expected to be in the tree. Checked or unchecked is
        /// copied to every other node; indeterminate leaves them as they are. AfterCheck events are
        /// off during the loop, so the copied states do not call IndeterminateAllElements and flip
        /// the select-all node back to indeterminate.
        /// </summary>
        private void UpdateTreeState(Infragistics.Win.UltraWinTree.UltraTree tree)
        {
            Infragistics.Win.UltraWinTree.UltraTreeNode nodo = tree.Nodes[ScheduleControl.ALL_ELEMENTS];
            tree.EventManager.SetEnabled(Infragistics.Win.UltraWinTree.TreeEventIds.AfterCheck, false);
            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode nd in tree.Nodes)
            {
                if (nd != nodo)
                {
                    if (nodo.CheckedState == CheckState.Checked)
                    {
                        nd.CheckedState = CheckState.Checked;
                    }
                    else if (nodo.CheckedState == CheckState.Unchecked)
                    {
                        nd.CheckedState = CheckState.Unchecked;
                    }
                }
            }
            tree.EventManager.SetEnabled(Infragistics.Win.UltraWinTree.TreeEventIds.AfterCheck, true);
        }

        /// <summary>
        /// Checking the select-all node spreads its state to the others; checking any other node
        /// makes the select-all node indeterminate, since the list may now be mixed.
        /// </summary>
        private void treEmpleados_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            if (e.TreeNode.Key == ScheduleControl.ALL_ELEMENTS)
            {
                this.UpdateEmpleadosState();
            }
            else
            {
                this.IndeterminateAllElements(this.treEmpleados);
            }

            if (this.disableEvents == false && this.EmployeeCheckedChanged != null)
            {
                this.EmployeeCheckedChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Same select-all rules as the employee tree, applied to the provider tree.
        /// </summary>
        private void treeProveedores_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            if (e.TreeNode.Key == ScheduleControl.ALL_ELEMENTS)
            {
                this.UpdateTreeState(this.treeProveedores);
            }
            else
            {
                this.IndeterminateAllElements(this.treeProveedores);
            }
            if (this.disableEvents == false && this.ProviderCheckedChanged != null)
            {
                this.ProviderCheckedChanged(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// Indeterminate is the state UpdateTreeState leaves alone, so individual choices survive
        /// until select-all is clicked again.
        /// </summary>
        private void IndeterminateAllElements(Infragistics.Win.UltraWinTree.UltraTree tree)
        {
            tree.Nodes[ScheduleControl.ALL_ELEMENTS].CheckedState = CheckState.Indeterminate;
        }

        /// <summary>
        /// Muestra u oculta la lista de calendarios
        /// </summary>
        /// <param name="show">true si se desean mostrar</param>
        public void ShowCalendars(bool show)
        {
            // Collapsing Panel1 hides the owner tree and its title, and the employee and provider
            // split takes the space.
            this.splitContainer.Panel1Collapsed = !show;            
        }

        /// <summary>
        /// Muestra u oculta el panel de empleados
        /// </summary>
        /// <param name="show">true si se desean mostrar</param>
        public void ShowEmployees(bool show)
        {
            this.splitContainer1.Panel1Collapsed = !show;
        }

        /// <summary>
        /// Only collapses or shows the provider tree; the add-provider link stays as it is.
        /// </summary>
        public void ShowProvidersList(bool show)
        {
            this.splitContainer1.Panel2Collapsed = !show;
        }

        /// <summary>
        /// Hiding also clears the provider data and tree, so providers that come back have to be
        /// added again.
        /// </summary>
        public void ShowProviders(bool show)
        {
            this.linkProviders.Visible = show;
            if (show == false)
            {
                this.ClearProviders();
            }
        }

        /// <summary>
        /// Reset(true) clears earlier print settings before the style is chosen from the current
        /// view. The print document uses the live views as templates, as set in the designer.
        /// </summary>
        public void PrintPreview()
        {
            this.ultraSchedulePrintDocument1.Reset(true);
            this.InitializePrintDocumentWithDisplay();
            this.ultraPrintPreviewDialog1.ShowDialog(this);
        }

        private void InitializePrintDocumentWithDisplay()
        {            
           // Work week prints a weekly page laid out by day and leaves out non-working days; the
           // other views print all days.
           switch (this.viewType)
            {
                case ViewType.Day:

                    this.ultraSchedulePrintDocument1.PrintStyle = Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.Daily;
                    this.ultraSchedulePrintDocument1.ExcludeNonWorkingDays = false;
                    break;
                case ViewType.WorkWeek:

                    this.ultraSchedulePrintDocument1.PrintStyle = Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.Weekly;
                    this.ultraSchedulePrintDocument1.WeeklyLayoutStyle = Infragistics.Win.UltraWinSchedule.WeeklyLayoutStyle.Daily;                    
                    this.ultraSchedulePrintDocument1.ExcludeNonWorkingDays = true;
                    break;
                case ViewType.Week:

                    this.ultraSchedulePrintDocument1.PrintStyle = Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.Weekly;
                    this.ultraSchedulePrintDocument1.WeeklyLayoutStyle = Infragistics.Win.UltraWinSchedule.WeeklyLayoutStyle.Weekly;
                    this.ultraSchedulePrintDocument1.ExcludeNonWorkingDays = false;
                    break;
                case ViewType.Month:

                    this.ultraSchedulePrintDocument1.PrintStyle = Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.Monthly;
                    this.ultraSchedulePrintDocument1.ExcludeNonWorkingDays = false;                    
                    break;
            }
        }

        /// <summary>
        /// Obtiene el día y la hora representados en una coordenada
        /// </summary>
        /// <param name="x">posicion x</param>
        /// <param name="y">posicion y</param>
        /// <returns>[0]-fecha hora inicio [1]- fecha hora final</returns>
        public DateTime[] GetTimeSlotFromPoint(int x, int y)
        {
            int width;
            int height;
            Point p;

            switch (this.viewType)
            {
                case ViewType.Day:
                case ViewType.WorkWeek:

                    width = this.dayView.ClientRectangle.Width;
                    height = this.dayView.ClientRectangle.Height;
                    p = this.dayView.PointToClient(new Point(x,y));
                    //Hay que comprobar que el punto está en el rango que imprime el scheduleControl
                    //ya que el calendario ShedulControl está mal diseñado.
                    p.X = p.X > width -18 ? width - 18 : p.X < 56 ? 56 : p.X;
                    // The point is clamped to X in [56, width-18] and Y in [74, height-1]. With a
                    // width of 400, X 390 becomes 382 and X 10 becomes 56; with a height of 300, Y
                    // 20 becomes 74.
                    p.Y = p.Y > height - 1 ? height - 1 : p.Y < 74 ? 74 : p.Y;

                    TimeSlot timeSlot = this.dayView.GetTimeSlotFromPoint(p);
                    VisibleDay day = this.dayView.GetVisibleDayFromPoint(p);

                    if (day == null)
                    {
                        return null;
                    }
                    if (timeSlot == null)
                    {
                        return new DateTime[] { day.Date };
                    }
                    // Only the hour and minute of the time slot are combined with the day's date,
                    // so the result always falls on the hit day.
                    return new DateTime[] { 
                        new DateTime(day.Date.Year, day.Date.Month, day.Date.Day, timeSlot.StartTime.Hour, timeSlot.StartTime.Minute, 0),
                        new DateTime(day.Date.Year, day.Date.Month, day.Date.Day, timeSlot.EndTime.Hour, timeSlot.EndTime.Minute, 0)};
                case ViewType.Week:

                    p = this.weekView.PointToClient(new Point(x, y));
                    Day d = this.weekView.GetDayFromPoint(p);
                    if (d != null)
                    {
                        return new DateTime[] { d.Date };
                    }
                    break;
                case ViewType.Month:
                    
                    p = this.monthView.PointToClient(new Point(x, y));
                    d = this.monthView.GetDayFromPoint(p);
                    if (d != null)
                    {
                        return new DateTime[] { d.Date };
                    }
                    break;
             }     

            return null;
        }

        private void dayView_AfterAppointmentResized(object sender, Infragistics.Win.UltraWinSchedule.AppointmentEventArgs e)
        {
            if (this.AppointmentChanged != null)
            {
                // Resizes are reported with the Resize action so listeners can tell them apart
                // from moves.
                this.AppointmentChanged(this, new AppointmentEventArgs(e.Appointment, AppointmenChangeAction.Resize));
            }
        }

        private void ultraMonthViewMulti1_MouseClick(object sender, MouseEventArgs e)
        {
            Day day = this.ultraMonthViewMulti1.GetDayFromPoint(e.Location);

            // In work-week view a left click selects Monday to Friday around the clicked day;
            // outside any day it reselects the current day's work week.
            if (e.Button == MouseButtons.Left && this.ViewType == ViewType.WorkWeek)
            {
                //Se situa el día en la semana de trabajo para el que se todo el scheduleControl
                if (day != null)
                {
                    this.SelectWorkWeek(day.Date);                    
                }
                else
                {
                    this.SelectWorkWeek();
                }
            }
            if (day != null)
            {
                //Si el día seleccionado pertenece a otro mes se actualiza el rango de fechas de trabajo
                if (day.Date < this.MinDate.Date || day.Date > this.MaxDate.Date)
                {
                    this.MinDate = new DateTime(this.CurrentDay.Year, this.CurrentDay.Month, 1);
                    this.MaxDate = this.MinDate.AddMonths(1).AddDays(-1);
                }
            }
        }
    }
}
