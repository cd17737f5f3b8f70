// Stand-in for Infragistics.Win.UltraWinSchedule: the calendar info (appointments and owners),
// the calendar look, and the views. The day, week and month views paint their days as boxes with
// the appointments of each day in them (time, subject); clicking selects, dragging an appointment
// to another day moves it, double-clicking raises the appointment edit event. The multi-month view
// is a Windows Forms MonthCalendar.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinSchedule
{
	public enum ViewStyle { Default, Standard, Office2007, Office2003, Xp, OutlookTransparent, OutlookGroupBox, YearlyDayGroup, None, Day, Year }
	public enum DayViewGroupingStyle { None, DateWithinOwner, OwnerWithinDate, Grouped }
	public enum OwnerDisplayStyle { Merged, Separate }
	public enum ResizeMode { Default, AdjustMonthDimensions, AdjustMonthSize }
	public enum SchedulePrintStyle { Daily, Weekly, Monthly, TriFold, Memo }
	public enum TriFoldLayoutStyle { Portrait, Landscape }
	public enum TriFoldSectionStyle { None, Daily, Weekly, Monthly, MonthlyCalendar, TaskList, Notes }
	public enum WeeklyLayoutStyle { Daily, Weekly, Five, Seven }
	public enum FirstDayOfWeek { Default, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }
	public enum YearMonthEnum { First = 0, January = 1, February, March, April, May, June, July, August, September, October, November, December }
	public enum TimeSlotInterval { FiveMinutes = 5, TenMinutes = 10, FifteenMinutes = 15, ThirtyMinutes = 30, SixtyMinutes = 60 }

	public class Owner
	{
		internal UltraCalendarInfo info;
		public Owner(string key, string name) { Key = key; Name = name; }
		public string Key { get; private set; }
		public string Name { get; set; }
		public object Tag { get; set; }
		public bool Visible { get; set; } = true;
		public bool IsUnassigned { get; internal set; }
		public object DataKey { get; set; }
		public Infragistics.Win.AppearanceBase WorkingHourTimeSlotAppearance { get; set; } = new Infragistics.Win.Appearance();
		public Infragistics.Win.AppearanceBase RecurringAppointmentAppearance { get; set; } = new Infragistics.Win.Appearance();
		public AppointmentsCollection Appointments { get { AppointmentsCollection c = new AppointmentsCollection(null); if (info != null) foreach (Appointment a in info.Appointments) if (a.Owner == this) c.Insert(a); return c; } }
		public override string ToString() { return Name; }
	}

	public class OwnersCollection : IEnumerable<Owner>
	{
		private readonly UltraCalendarInfo info;
		private readonly List<Owner> items = new List<Owner>();
		internal OwnersCollection(UltraCalendarInfo info) { this.info = info; UnassignedOwner = new Owner("", ""); UnassignedOwner.IsUnassigned = true; UnassignedOwner.info = info; }
		public Owner UnassignedOwner { get; private set; }
		public int Count { get { return items.Count; } }
		public Owner this[int index] { get { return items[index]; } }
		public Owner this[string key] { get { return key == "" ? UnassignedOwner : items.Find(o => o.Key == key); } }
		public bool Exists(string key) { return items.Exists(o => o.Key == key); }
		public Owner Add(string key, string name) { Owner o = new Owner(key, name); o.info = info; items.Add(o); info.Changed(); return o; }
		public Owner Add(string key) { return Add(key, key); }
		public void Remove(Owner owner) { items.Remove(owner); info.Changed(); }
		public void Clear() { items.Clear(); info.Changed(); }
		public IEnumerator<Owner> GetEnumerator() { return items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
	}

	/// <summary>An appointment: start, end, subject, owner and the program's own Tag.</summary>
	public class Appointment
	{
		internal UltraCalendarInfo info;
		private Owner owner;
		public Appointment(DateTime start, DateTime end) { StartDateTime = start; EndDateTime = end; }
		public DateTime StartDateTime { get; set; }
		public DateTime EndDateTime { get; set; }
		public TimeSpan Duration { get { return EndDateTime - StartDateTime; } }
		public string Subject { get; set; }
		public string Description { get; set; }
		public string Location { get; set; }
		public bool AllDayEvent { get; set; }
		public bool Locked { get; set; }
		public bool Visible { get; set; } = true;
		public bool Selected { get { return info != null && info.SelectedAppointments.Contains(this); } set { if (info == null) return; if (value) info.SelectedAppointments.Add(this); else info.SelectedAppointments.Remove(this); } }
		public object Tag { get; set; }
		public object DataKey { get; set; }
		public string Key { get; set; }
		public Color BarColor { get; set; }
		/// <summary>
		/// IsRecurringAppointmentRoot and IsVariance are always false, since this stub has no
		/// recurrence. In Infragistics they are true for the root of a recurring series and for its
		/// changed occurrences.
		/// </summary>
		public bool IsRecurringAppointmentRoot { get { return false; } }
		public bool IsVariance { get { return false; } }
		public bool IsUnassigned { get { return Owner == null || Owner.IsUnassigned; } }
		public Infragistics.Win.AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
		public Owner Owner { get { return owner ?? (info != null ? info.Owners.UnassignedOwner : null); } set { owner = value; } }
		public string OwnerKey { get { return Owner == null ? null : Owner.Key; } set { owner = info == null ? null : info.Owners[value]; } }
		public UltraCalendarInfo CalendarInfo { get { return info; } }
		public void Move(DateTime newStart) { TimeSpan d = Duration; StartDateTime = newStart; EndDateTime = newStart + d; }
	}

	public class AppointmentsCollection : IEnumerable<Appointment>
	{
		private readonly UltraCalendarInfo info;
		private readonly List<Appointment> items = new List<Appointment>();
		internal AppointmentsCollection(UltraCalendarInfo info) { this.info = info; }
		internal void Insert(Appointment a) { items.Add(a); }
		public int Count { get { return items.Count; } }
		public Appointment this[int index] { get { return items[index]; } }
		public Appointment Add(DateTime start, DateTime end, string subject) { Appointment a = new Appointment(start, end); a.Subject = subject; Add(a); return a; }
		public Appointment Add(DateTime start, string subject) { return Add(start, start.AddMinutes(30), subject); }
		public int Add(Appointment appointment) { appointment.info = info; items.Add(appointment); if (info != null) { info.RaiseAdded(appointment); info.Changed(); } return items.Count - 1; }
		/// <summary>
		/// BeforeAppointmentRemoved is never raised, so handlers cannot cancel a removal.
		/// Infragistics raises it before an appointment is removed.
		/// </summary>
		public void Remove(Appointment appointment) { items.Remove(appointment); if (info != null) { info.SelectedAppointments.Remove(appointment); info.Changed(); } }
		public void RemoveAt(int index) { Remove(items[index]); }
		public void Clear() { items.Clear(); if (info != null) { info.SelectedAppointments.Clear(); info.Changed(); } }
		public void RemoveAllAppointmentsForOwner(Owner owner) { items.RemoveAll(a => a.Owner == owner); if (info != null) info.Changed(); }
		public bool Contains(Appointment a) { return items.Contains(a); }
		public int IndexOf(Appointment a) { return items.IndexOf(a); }
		public IEnumerator<Appointment> GetEnumerator() { return items.ToList().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class SelectedAppointmentsCollection : IEnumerable<Appointment>
	{
		private readonly List<Appointment> items = new List<Appointment>();
		internal event EventHandler Changed;
		public int Count { get { return items.Count; } }
		public Appointment this[int index] { get { return items[index]; } }
		public bool Contains(Appointment a) { return items.Contains(a); }
		public void Add(Appointment a) { if (!items.Contains(a)) { items.Add(a); Fire(); } }
		public void Remove(Appointment a) { if (items.Remove(a)) Fire(); }
		public void Clear() { if (items.Count > 0) { items.Clear(); Fire(); } }
		private void Fire() { if (Changed != null) Changed(this, EventArgs.Empty); }
		public IEnumerator<Appointment> GetEnumerator() { return items.ToList().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class Day
	{
		internal UltraCalendarInfo info;
		internal Day(UltraCalendarInfo info, DateTime date) { this.info = info; Date = date.Date; }
		public DateTime Date { get; private set; }
		public bool Selected { get; set; }
		public bool IsWorkDay { get { return Date.DayOfWeek != DayOfWeek.Saturday && Date.DayOfWeek != DayOfWeek.Sunday; } }
		public AppointmentsCollection Appointments { get { AppointmentsCollection c = new AppointmentsCollection(null); if (info != null) foreach (Appointment a in info.Appointments) if (a.StartDateTime.Date <= Date && a.EndDateTime >= Date && (a.EndDateTime > Date || a.StartDateTime.Date == Date)) c.Insert(a); return c; } }
		public Infragistics.Win.AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
		public Month Month { get { return new Month(Date.Year, Date.Month); } }
		public List<Holiday> Holidays { get { return info == null ? new List<Holiday>() : info.Holidays.Where(h => h.StartDate == Date || (h.StartDate <= Date && h.EndDate >= Date)).ToList(); } }
		public override bool Equals(object obj) { Day d = obj as Day; return d != null && d.Date == Date; }
		public override int GetHashCode() { return Date.GetHashCode(); }
	}

	public class VisibleDay
	{
		internal VisibleDay(Day day) { Day = day; }
		public Day Day { get; private set; }
		public DateTime Date { get { return Day.Date; } }
	}

	public class Month
	{
		public Month(int year, int month) { Year = new Year(year); MonthNumber = month; }
		public Year Year { get; private set; }
		public int MonthNumber { get; private set; }
		public Day FirstDay { get { return new Day(null, new DateTime(Year.YearNumber, MonthNumber, 1)); } }
		public int DaysInMonth { get { return DateTime.DaysInMonth(Year.YearNumber, MonthNumber); } }
	}

	public class Year
	{
		public Year(int yearNumber) { YearNumber = yearNumber; }
		public int YearNumber { get; private set; }
	}

	public class TimeSlot
	{
		internal TimeSlot(DateTime start, DateTime end) { StartTime = start; EndTime = end; }
		public DateTime StartTime { get; private set; }
		public DateTime EndTime { get; private set; }
	}

	public class DateRange
	{
		public DateRange(DateTime start, DateTime end) { StartDate = start.Date; EndDate = end.Date; }
		public DateTime StartDate { get; private set; }
		public DateTime EndDate { get; private set; }
		public List<Day> Days { get { List<Day> l = new List<Day>(); for (DateTime d = StartDate; d <= EndDate; d = d.AddDays(1)) l.Add(new Day(null, d)); return l; } }
	}

	public class SelectedDateRanges : List<DateRange>
	{
		internal event EventHandler Changed;
		public new void Add(DateRange r) { base.Add(r); if (Changed != null) Changed(this, EventArgs.Empty); }
		public DateRange Add(DateTime start, DateTime end) { DateRange r = new DateRange(start, end); Add(r); return r; }
		public DateRange Add(DateTime day) { return Add(day, day); }
		public new void Clear() { base.Clear(); if (Changed != null) Changed(this, EventArgs.Empty); }
		public int SelectedDaysCount { get { return this.Sum(r => (int)(r.EndDate - r.StartDate).TotalDays + 1); } }
	}

	public class Holiday
	{
		public Holiday(DateTime date, string name) { StartDate = date.Date; Subject = name; }
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
		public string Subject { get; set; }
		public Infragistics.Win.AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
	}

	public class HolidaysCollection : List<Holiday>
	{
		public Holiday Add(DateTime date, string name) { Holiday h = new Holiday(date, name); base.Add(h); return h; }
	}

	/// <summary>The data of the schedule: appointments, owners, holidays, the active and selected days.</summary>
	public class UltraCalendarInfo : Component, ISupportInitialize
	{
		private DateTime activeDay = DateTime.Today;
		internal event EventHandler DataChanged;

		public UltraCalendarInfo() { Appointments = new AppointmentsCollection(this); Owners = new OwnersCollection(this); SelectedAppointments.Changed += delegate { if (AfterSelectedAppointmentsChange != null) AfterSelectedAppointmentsChange(this, EventArgs.Empty); Changed(); }; SelectedDateRanges.Changed += delegate { if (AfterSelectedDateRangeChange != null) AfterSelectedDateRangeChange(this, EventArgs.Empty); }; }
		public UltraCalendarInfo(IContainer container) : this() { if (container != null) container.Add(this); }

		public AppointmentsCollection Appointments { get; private set; }
		public OwnersCollection Owners { get; private set; }
		public HolidaysCollection Holidays { get; } = new HolidaysCollection();
		public SelectedAppointmentsCollection SelectedAppointments { get; } = new SelectedAppointmentsCollection();
		public SelectedDateRanges SelectedDateRanges { get; } = new SelectedDateRanges();
		public bool AllowAllDayEvents { get; set; } = true;
		public bool AllowRecurringAppointments { get; set; }
		public bool AllowHolidays { get; set; }
		public int MaxSelectedDays { get; set; } = 42;
		public FirstDayOfWeek FirstDayOfWeek { get; set; } = FirstDayOfWeek.Monday;
		/// <summary>
		/// MinDate, MaxDate, MaxSelectedDays and FirstDayOfWeek are only stored. Days outside the
		/// limits can still be activated and selected, and the week and month views always start
		/// weeks on Monday. Infragistics keeps activation and selection within these limits and
		/// starts weeks on the chosen day.
		/// </summary>
		public DateTime MinDate { get; set; } = new DateTime(1900, 1, 1);
		public DateTime MaxDate { get; set; } = new DateTime(2100, 12, 31);
		/// <summary>
		/// Setting this binds nothing: appointments are never loaded from a data source, unlike the
		/// appointment data binding in Infragistics.
		/// </summary>
		public object DataBindingsForAppointments { get; set; }
		public OwnersDataBinding DataBindingsForOwners { get { if (ownersBinding == null) ownersBinding = new OwnersDataBinding(this); return ownersBinding; } }
		private OwnersDataBinding ownersBinding;
		public bool Initializing { get; private set; }
		public Day ActiveDay { get { return new Day(this, activeDay); } set { ActivateDay(value == null ? DateTime.Today : value.Date); } }

		public event AppointmentEventHandler AfterAppointmentAdded;
		public event CancelableAppointmentEventHandler BeforeAppointmentRemoved;
		public event EventHandler AfterSelectedAppointmentsChange;
		public event EventHandler AfterSelectedDateRangeChange;
		public event EventHandler AfterActiveDayChanged;

		public void BeginInit() { Initializing = true; }
		public void EndInit() { Initializing = false; Changed(); }
		public Day GetDay(DateTime date) { return GetDay(date, true); }
		public Month GetMonth(DateTime date) { return new Month(date.Year, date.Month); }
		public Month GetMonth(int month, int year) { return new Month(year, month); }
		public Month GetMonth(YearMonthEnum month, int year) { return new Month(year, month == YearMonthEnum.First ? 1 : (int)month); }
		public event DisplayAppointmentDialogEventHandler BeforeDisplayAppointmentDialog;
		internal bool RaiseDisplayDialog(Appointment a, bool existing) { DisplayAppointmentDialogEventArgs e = new DisplayAppointmentDialogEventArgs(a, existing); if (BeforeDisplayAppointmentDialog != null) BeforeDisplayAppointmentDialog(this, e); return !e.Cancel; }
		/// <summary>
		/// The create argument is ignored and each call makes a new Day, so Selected or Appearance
		/// set on one returned Day is lost at the next call. Infragistics keeps one Day object per
		/// date.
		/// </summary>
		public Day GetDay(DateTime date, bool create) { return new Day(this, date); }
		public AppointmentsCollection GetAppointmentsInRange(DateTime start, DateTime end) { AppointmentsCollection c = new AppointmentsCollection(null); foreach (Appointment a in Appointments) if (a.StartDateTime < end && a.EndDateTime > start) c.Insert(a); return c; }
		public void ActivateDay(DateTime date) { activeDay = date.Date; if (AfterActiveDayChanged != null) AfterActiveDayChanged(this, EventArgs.Empty); Changed(); }
		internal void RaiseAdded(Appointment a) { if (AfterAppointmentAdded != null) AfterAppointmentAdded(this, new AppointmentEventArgs(a)); }
		internal void Changed() { if (DataChanged != null && !Initializing) DataChanged(this, EventArgs.Empty); }
	}

	/// <summary>Fills the owners from a bound list: one owner per item, key, name and visibility read from the named members.</summary>
	public class OwnersDataBinding
	{
		private readonly UltraCalendarInfo info;
		internal OwnersDataBinding(UltraCalendarInfo info) { this.info = info; }
		public string EmailAddressMember { get; set; }
		public string KeyMember { get; set; }
		public string NameMember { get; set; }
		public string VisibleMember { get; set; }
		/// <summary>
		/// The list is read only once: later changes to the data source do not update the owners as
		/// a bound source does in Infragistics. EmailAddressMember is never read.
		/// </summary>
		public void SetDataBinding(object dataSource, string dataMember)
		{
			info.Owners.Clear();
			IList list = ListBindingHelper.GetList(dataSource, dataMember) as IList;
			if (list == null) return;
			foreach (object item in list)
			{
				PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
				object key = Read(props, item, KeyMember);
				Owner o = info.Owners.Add(Convert.ToString(key), Convert.ToString(Read(props, item, NameMember)));
				o.DataKey = key;
				object visible = Read(props, item, VisibleMember);
				if (visible is bool) o.Visible = (bool)visible;
			}
		}
		private static object Read(PropertyDescriptorCollection props, object item, string member)
		{
			PropertyDescriptor p = string.IsNullOrEmpty(member) ? null : props.Find(member, true);
			return p == null ? null : p.GetValue(item);
		}
	}

	/// <summary>The looks that ResetDateLooks clears.</summary>
	[Flags]
	public enum LookObjects { Default = 1, Holidays = 2 }

	public class DayLook
	{
		public Infragistics.Win.AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
	}

	/// <summary>Colors of the schedule views.</summary>
	public class UltraCalendarLook : Component
	{
		private readonly Dictionary<DateTime, DayLook> dayLooks = new Dictionary<DateTime, DayLook>();
		public UltraCalendarLook() { }
		public UltraCalendarLook(IContainer container) { if (container != null) container.Add(this); }
		public ViewStyle ViewStyle { get; set; }
		public AppearancesCollection Appearances { get; } = new AppearancesCollection();
		public Infragistics.Win.AppearanceBase AppointmentAppearance { get; set; } = new Infragistics.Win.Appearance();
		public Infragistics.Win.AppearanceBase SelectedDayAppearance { get; set; } = new Infragistics.Win.Appearance();
		public Infragistics.Win.AppearanceBase TodayAppearance { get; set; } = new Infragistics.Win.Appearance();
		public Infragistics.Win.AppearanceBase WorkingHourTimeSlotAppearance { get; set; } = new Infragistics.Win.Appearance();
		public Infragistics.Win.AppearanceBase NonWorkingHourTimeSlotAppearance { get; set; } = new Infragistics.Win.Appearance();
		public Infragistics.Win.AppearanceBase DayAppearance { get; set; } = new Infragistics.Win.Appearance();
		public Infragistics.Win.AppearanceBase HolidayAppearance { get; set; } = new Infragistics.Win.Appearance();
		public DayLook GetDayLook(DateTime date) { return GetDayLook(date, true); }
		public DayLook GetDayLook(DateTime date, bool create) { DayLook l; if (!dayLooks.TryGetValue(date.Date, out l) && create) dayLooks[date.Date] = l = new DayLook(); return l; }
		public void ResetDateLooks() { dayLooks.Clear(); }
		/// <summary>
		/// The flags are ignored and every day look is cleared, whereas Infragistics resets only
		/// the kinds of look the flags name.
		/// </summary>
		public void ResetDateLooks(LookObjects looks) { dayLooks.Clear(); }
		public void ResetSelectedDayAppearance() { SelectedDayAppearance = new Infragistics.Win.Appearance(); }
		public void Reset() { dayLooks.Clear(); Appearances.Clear(); }
		internal Color BackFor(DateTime date) { DayLook l; if (dayLooks.TryGetValue(date.Date, out l) && !l.Appearance.BackColor.IsEmpty) return l.Appearance.BackColor; return Color.Empty; }
	}

	/// <summary>
	/// Base of the day, week and month views: paints its days as boxes with their appointments and
	/// handles selection and double-click editing.
	/// </summary>
	public abstract class UltraScheduleControlBase : Control, ISupportInitialize
	{
		private UltraCalendarInfo info;
		private Appointment dragged;
		private readonly List<KeyValuePair<Rectangle, Appointment>> appointmentRects = new List<KeyValuePair<Rectangle, Appointment>>();
		private readonly List<KeyValuePair<Rectangle, DateTime>> dayRects = new List<KeyValuePair<Rectangle, DateTime>>();

		protected UltraScheduleControlBase() { DoubleBuffered = true; BackColor = SystemColors.Window; Size = new Size(300, 200); }

		public UltraCalendarInfo CalendarInfo
		{
			get { return info; }
			set { UltraCalendarInfo old = info; if (old != null) old.DataChanged -= Info_Changed; info = value; if (info != null) info.DataChanged += Info_Changed; OnCalendarInfoAttach(value, old); Invalidate(); }
		}
		public UltraCalendarLook CalendarLook { get; set; }
		public Infragistics.Win.AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
		public UIElementBorderStyle BorderStyle { get; set; }
		public bool UseAppStyling { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		public bool ExcludeNonWorkingDays { get; set; }
		public OwnerDisplayStyle OwnerDisplayStyle { get; set; }
		public int MaximumOwnersInView { get; set; }
		public bool ShowClickToAddIndicator { get; set; }
		public bool AutoAppointmentDialog { get; set; }

		public event BeforeAppointmentEditEventHandler BeforeAppointmentEdit;
		public event BeforeActivitiesDeletedEventHandler BeforeActivitiesDeleted;
		public event ActivitiesDragCompleteEventHandler ActivitiesDragComplete;
		public event AppointmentsDragCompleteEventHandler AppointmentsDragComplete;
		/// <summary>
		/// AfterAppointmentResized and BeforeAppointmentEdited are never raised, because
		/// appointments here cannot be resized or have their subject edited in place, as they can
		/// in the Infragistics views.
		/// </summary>
		public event AfterAppointmentResizedEventHandler AfterAppointmentResized;
		public event BeforeAppointmentEditedEventHandler BeforeAppointmentEdited;
		public event DisplayAppointmentDialogEventHandler BeforeDisplayAppointmentDialog;

		public void BeginInit() { }
		public void EndInit() { Invalidate(); }
		protected virtual void OnCalendarInfoAttach(UltraCalendarInfo newInfo, UltraCalendarInfo oldInfo) { }
		private void Info_Changed(object sender, EventArgs e) { Invalidate(); }

		/// <summary>The days the view shows, in order.</summary>
		protected abstract IList<DateTime> VisibleDates();
		protected abstract int Columns { get; }

		public Appointment GetAppointmentFromPoint(Point point) { foreach (KeyValuePair<Rectangle, Appointment> p in appointmentRects) if (p.Key.Contains(point)) return p.Value; return null; }
		public Appointment GetAppointmentFromPoint(int x, int y) { return GetAppointmentFromPoint(new Point(x, y)); }
		public Day GetDayFromPoint(Point point) { foreach (KeyValuePair<Rectangle, DateTime> p in dayRects) if (p.Key.Contains(point)) return info == null ? null : info.GetDay(p.Value); return null; }
		public Day GetDayFromPoint(int x, int y) { return GetDayFromPoint(new Point(x, y)); }
		public VisibleDay GetVisibleDayFromPoint(Point point) { Day d = GetDayFromPoint(point); return d == null ? null : new VisibleDay(d); }
		public VisibleDay GetVisibleDayFromPoint(int x, int y) { return GetVisibleDayFromPoint(new Point(x, y)); }
		/// <summary>
		/// The point only picks the day; the slot is always 9:00 to 9:30 of that day. For example,
		/// a click at the bottom of a day box still gives 9:00. Infragistics returns the time slot
		/// actually under the point.
		/// </summary>
		public TimeSlot GetTimeSlotFromPoint(Point point) { Day d = GetDayFromPoint(point); return d == null ? null : new TimeSlot(d.Date.AddHours(9), d.Date.AddHours(9.5)); }
		public TimeSlot GetTimeSlotFromPoint(int x, int y) { return GetTimeSlotFromPoint(new Point(x, y)); }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			appointmentRects.Clear();
			dayRects.Clear();
			IList<DateTime> dates = VisibleDates();
			if (ExcludeNonWorkingDays) dates = dates.Where(d => d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday).ToList();
			if (dates.Count == 0) return;
			int cols = Math.Min(Columns, dates.Count);
			int rows = (dates.Count + cols - 1) / cols;
			int w = Math.Max(1, ClientSize.Width / cols), h = Math.Max(1, ClientSize.Height / rows);
			Graphics g = e.Graphics;
			Font bold = new Font(Font, FontStyle.Bold);
			for (int i = 0; i < dates.Count; i++)
			{
				DateTime day = dates[i];
				Rectangle r = new Rectangle((i % cols) * w, (i / cols) * h, w - 1, h - 1);
				dayRects.Add(new KeyValuePair<Rectangle, DateTime>(r, day));
				// Only a day look's back color and each appointment's back and fore colors are
				// painted. The today, selected-day, working-hour and holiday appearances and the
				// control's own Appearance are not drawn, unlike in the Infragistics views.
				Color back = CalendarLook != null ? CalendarLook.BackFor(day) : Color.Empty;
				bool selected = info != null && info.ActiveDay.Date == day;
				if (selected) back = SystemColors.Info;
				if (!back.IsEmpty) using (Brush b = new SolidBrush(back)) g.FillRectangle(b, r);
				g.DrawRectangle(SystemPens.ControlDark, r);
				g.DrawString(day.ToString(Columns == 1 ? "D" : "ddd d"), bold, SystemBrushes.ControlText, r.X + 2, r.Y + 2);
				if (info == null) continue;
				int y = r.Y + bold.Height + 4;
				foreach (Appointment a in info.Appointments.Where(x => x.Visible && x.StartDateTime.Date <= day && x.EndDateTime.Date >= day).OrderBy(x => x.StartDateTime))
				{
					if (y + Font.Height > r.Bottom) break;
					Rectangle ar = new Rectangle(r.X + 2, y, r.Width - 4, Font.Height + 2);
					Color c = a.Appearance.BackColor.IsEmpty ? Color.LightSteelBlue : a.Appearance.BackColor;
					using (Brush b = new SolidBrush(c)) g.FillRectangle(b, ar);
					if (a.Selected) g.DrawRectangle(Pens.Black, ar);
					string text = (a.AllDayEvent ? "" : a.StartDateTime.ToString("t") + " ") + a.Subject;
					TextRenderer.DrawText(g, text, Font, ar, a.Appearance.ForeColor.IsEmpty ? Color.Black : a.Appearance.ForeColor, TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
					appointmentRects.Add(new KeyValuePair<Rectangle, Appointment>(ar, a));
					y += ar.Height + 2;
				}
			}
			bold.Dispose();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			if (info == null) return;
			Appointment a = GetAppointmentFromPoint(e.Location);
			Day d = GetDayFromPoint(e.Location);
			if ((ModifierKeys & Keys.Control) == 0) info.SelectedAppointments.Clear();
			if (a != null) info.SelectedAppointments.Add(a);
			dragged = e.Button == MouseButtons.Left && a != null && !a.Locked ? a : null;
			if (d != null) { info.SelectedDateRanges.Clear(); info.SelectedDateRanges.Add(d.Date); info.ActivateDay(d.Date); }
			Invalidate();
		}

		/// <summary>An appointment pressed on and let go over another day moves there, at its own time.</summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			Appointment a = dragged;
			dragged = null;
			Day d = a == null ? null : GetDayFromPoint(e.Location);
			if (d == null || d.Date == a.StartDateTime.Date) return;
			// Only the one appointment that was pressed moves, and it keeps its time of day, with
			// no feedback while dragging. Infragistics shows the drag and can drop onto a time
			// slot.
			a.Move(d.Date + a.StartDateTime.TimeOfDay);
			List<Appointment> moved = new List<Appointment> { a };
			if (ActivitiesDragComplete != null) ActivitiesDragComplete(this, new ActivitiesDragCompleteEventArgs(moved));
			if (AppointmentsDragComplete != null) AppointmentsDragComplete(this, new AppointmentsDragCompleteEventArgs(moved));
			Invalidate();
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			if (info == null) return;
			Appointment a = GetAppointmentFromPoint(e.Location);
			Day d = GetDayFromPoint(e.Location);
			if (a == null && d == null) return;
			// No dialog is ever shown. Only the calendar info's BeforeDisplayAppointmentDialog is
			// raised, the control's own event of that name never is, and AutoAppointmentDialog is
			// not read. Infragistics opens its appointment dialog here when that property allows.
			BeforeAppointmentEditEventArgs args = new BeforeAppointmentEditEventArgs(a ?? new Appointment(d.Date.AddHours(9), d.Date.AddHours(10)), a != null);
			if (BeforeAppointmentEdit != null) BeforeAppointmentEdit(this, args);
			if (!args.Cancel) info.RaiseDisplayDialog(args.Appointment, args.IsExistingAppointment);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode != Keys.Delete || info == null || info.SelectedAppointments.Count == 0) return;
			BeforeActivitiesDeletedEventArgs args = new BeforeActivitiesDeletedEventArgs(info.SelectedAppointments.ToList());
			// DisplayPromptMsg is never read, so the selected appointments are deleted without a
			// confirmation prompt. Infragistics asks for confirmation when it is true.
			if (BeforeActivitiesDeleted != null) BeforeActivitiesDeleted(this, args);
			if (!args.Cancel) foreach (Appointment a in info.SelectedAppointments.ToList()) info.Appointments.Remove(a);
		}

		protected override void OnResize(EventArgs e) { base.OnResize(e); Invalidate(); }
	}

	public class UltraDayView : UltraScheduleControlBase
	{
		public DayViewGroupingStyle GroupingStyle { get; set; }
		public TimeSlotInterval TimeSlotInterval { get; set; } = TimeSlotInterval.ThirtyMinutes;
		public int MinimumColumnWidth { get; set; }
		public bool ScrollToWorkingHours { get; set; }
		protected override int Columns { get { return 7; } }
		/// <summary>
		/// The day view draws up to seven selected days as the same boxes as the other views, with
		/// no time slots. TimeSlotInterval, GroupingStyle, MinimumColumnWidth and
		/// ScrollToWorkingHours are only stored, while the Infragistics day view lays out days as
		/// columns of time slots.
		/// </summary>
		protected override IList<DateTime> VisibleDates()
		{
			if (CalendarInfo == null) return new[] { DateTime.Today };
			List<DateTime> l = new List<DateTime>();
			foreach (DateRange r in CalendarInfo.SelectedDateRanges) for (DateTime d = r.StartDate; d <= r.EndDate && l.Count < 7; d = d.AddDays(1)) l.Add(d);
			if (l.Count == 0) l.Add(CalendarInfo.ActiveDay.Date);
			return l;
		}
	}

	public class UltraWeekView : UltraScheduleControlBase
	{
		public WeeklyLayoutStyle WeeklyLayoutStyle { get; set; }
		protected override int Columns { get { return 7; } }
		protected override IList<DateTime> VisibleDates()
		{
			DateTime a = CalendarInfo == null ? DateTime.Today : CalendarInfo.ActiveDay.Date;
			// The week always starts on Monday, whatever FirstDayOfWeek or WeeklyLayoutStyle say:
			// for a Sunday, (0 + 6) % 7 = 6 goes back six days. For a Monday, (1 + 6) % 7 = 0
			// keeps the day.
			DateTime monday = a.AddDays(-(((int)a.DayOfWeek + 6) % 7));
			return Enumerable.Range(0, 7).Select(i => monday.AddDays(i)).ToList();
		}
	}

	public class UltraMonthViewSingle : UltraScheduleControlBase
	{
		public int VisibleWeeks { get; set; } = 6;
		/// <summary>
		/// AfterMonthScroll is never raised, since this view has no scrolling. The Infragistics
		/// single-month view raises it when the shown months change.
		/// </summary>
		public event EventHandler AfterMonthScroll;
		protected override int Columns { get { return 7; } }
		protected override IList<DateTime> VisibleDates()
		{
			DateTime a = CalendarInfo == null ? DateTime.Today : CalendarInfo.ActiveDay.Date;
			DateTime first = new DateTime(a.Year, a.Month, 1);
			DateTime start = first.AddDays(-(((int)first.DayOfWeek + 6) % 7));
			return Enumerable.Range(0, 7 * Math.Max(1, VisibleWeeks)).Select(i => start.AddDays(i)).ToList();
		}
	}

	public class VisibleWeek
	{
		internal VisibleWeek(DateTime start) { FirstDate = start; }
		public DateTime FirstDate { get; private set; }
		public DateTime LastDate { get { return FirstDate.AddDays(6); } }
	}

	public class VisibleMonth
	{
		internal VisibleMonth(DateTime first) { Month = new Month(first.Year, first.Month); }
		public Month Month { get; private set; }
		public VisibleWeek[] Weeks { get { List<VisibleWeek> l = new List<VisibleWeek>(); DateTime f = new DateTime(Month.Year.YearNumber, Month.MonthNumber, 1); DateTime s = f.AddDays(-(((int)f.DayOfWeek + 6) % 7)); for (DateTime d = s; d < f.AddMonths(1); d = d.AddDays(7)) l.Add(new VisibleWeek(d)); return l.ToArray(); } }
	}

	/// <summary>The shown months, in rows of the view's month columns.</summary>
	public class VisibleMonthsCollection : List<VisibleMonth>
	{
		private readonly int columns;
		internal VisibleMonthsCollection(int columns) { this.columns = Math.Max(1, columns); }
		public VisibleMonth this[int row, int column] { get { return this[row * columns + column]; } }
	}

	/// <summary>Several months side by side (a MonthCalendar); selecting days sets the info's selection.</summary>
	public class UltraMonthViewMulti : MonthCalendar, ISupportInitialize
	{
		private UltraCalendarInfo info;
		public UltraMonthViewMulti()
		{
			// CalendarLook, Appearance, BorderStyle and ResizeMode are only stored. The months
			// look and resize like a Windows Forms MonthCalendar, not like the Infragistics
			// multi-month view.
			DateSelected += delegate { if (info != null) { info.SelectedDateRanges.Clear(); info.SelectedDateRanges.Add(SelectionStart, SelectionEnd); info.ActivateDay(SelectionStart); } };
			DateChanged += delegate { if (AfterMonthScroll != null) AfterMonthScroll(this, EventArgs.Empty); };
		}
		public UltraCalendarInfo CalendarInfo { get { return info; } set { UltraCalendarInfo old = info; info = value; OnCalendarInfoAttach(value, old); } }
		public UltraCalendarLook CalendarLook { get; set; }
		public Infragistics.Win.AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
		public ResizeMode ResizeMode { get; set; }
		public Size MonthDimensions { get { return CalendarDimensions; } set { CalendarDimensions = value; } }
		public bool UseAppStyling { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public VisibleMonthsCollection VisibleMonths { get { VisibleMonthsCollection c = new VisibleMonthsCollection(CalendarDimensions.Width); SelectionRange r = GetDisplayRange(true); for (DateTime d = new DateTime(r.Start.Year, r.Start.Month, 1); d <= r.End; d = d.AddMonths(1)) c.Add(new VisibleMonth(d)); return c; } }
		public Month FirstMonth { get { DateTime d = GetDisplayRange(true).Start; return new Month(d.Year, d.Month); } set { if (value != null) SetDate(new DateTime(value.Year.YearNumber, value.MonthNumber, 1)); } }
		public event EventHandler AfterMonthScroll;
		public void BeginInit() { }
		public void EndInit() { }
		public Day GetDayFromPoint(Point point) { HitTestInfo h = HitTest(point); return h.HitArea == HitArea.Date && info != null ? info.GetDay(h.Time) : null; }
		public Day GetDayFromPoint(int x, int y) { return GetDayFromPoint(new Point(x, y)); }
		protected virtual void OnCalendarInfoAttach(UltraCalendarInfo newInfo, UltraCalendarInfo oldInfo) { }
	}

	/// <summary>Prints the appointments of the calendar info, one line each, grouped by day.</summary>
	public class UltraSchedulePrintDocument : PrintDocument
	{
		private List<Appointment> pending;
		public UltraSchedulePrintDocument() { }
		public UltraSchedulePrintDocument(IContainer container) { if (container != null) container.Add(this); }
		public UltraCalendarInfo CalendarInfo { get; set; }
		public UltraCalendarLook CalendarLook { get; set; }
		public void Reset() { PrintStyle = SchedulePrintStyle.Daily; PrintRangeStart = DateTime.Today; PrintRangeEnd = DateTime.Today.AddDays(7); }
		public void Reset(bool resetPageSettings) { Reset(); if (resetPageSettings) DefaultPageSettings = new PageSettings(PrinterSettings); }
		public SchedulePrintStyle PrintStyle { get; set; }
		public TriFoldLayoutStyle TriFoldLayoutStyle { get; set; }
		public TriFoldSectionStyle TriFoldStyleLeft { get; set; }
		public TriFoldSectionStyle TriFoldStyleCenter { get; set; }
		public TriFoldSectionStyle TriFoldStyleRight { get; set; }
		public WeeklyLayoutStyle WeeklyLayoutStyle { get; set; }
		public DayViewGroupingStyle DayViewGroupingStyle { get; set; }
		public UltraDayView TemplateDayView { get; set; }
		public UltraWeekView TemplateWeekView { get; set; }
		public UltraMonthViewSingle TemplateMonthViewSingle { get; set; }
		public UltraMonthViewMulti TemplateMonthViewMulti { get; set; }
		public DateTime PrintRangeStart { get; set; } = DateTime.Today;
		public DateTime PrintRangeEnd { get; set; } = DateTime.Today.AddDays(7);
		public bool ExcludeNonWorkingDays { get; set; }

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			base.OnBeginPrint(e);
			pending = CalendarInfo == null ? new List<Appointment>() : CalendarInfo.Appointments.Where(a => a.EndDateTime >= PrintRangeStart.Date && a.StartDateTime < PrintRangeEnd.Date.AddDays(1)).OrderBy(a => a.StartDateTime).ToList();
		}

		/// <summary>
		/// PrintStyle, the tri-fold and weekly layouts, the template views, CalendarLook and
		/// ExcludeNonWorkingDays are not used. Every style prints the same list, one line per
		/// appointment under a bold date heading, whereas Infragistics prints daily, weekly,
		/// monthly and tri-fold layouts.
		/// </summary>
		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			Font f = SystemFonts.DefaultFont;
			float y = e.MarginBounds.Top;
			DateTime lastDay = DateTime.MinValue;
			while (pending.Count > 0 && y + 2 * f.Height < e.MarginBounds.Bottom)
			{
				Appointment a = pending[0];
				if (a.StartDateTime.Date != lastDay) { lastDay = a.StartDateTime.Date; using (Font b = new Font(f, FontStyle.Bold)) e.Graphics.DrawString(lastDay.ToString("D"), b, Brushes.Black, e.MarginBounds.Left, y); y += f.Height + 2; }
				e.Graphics.DrawString(a.StartDateTime.ToString("t") + " - " + a.EndDateTime.ToString("t") + "  " + a.Subject, f, Brushes.Black, e.MarginBounds.Left + 20, y);
				y += f.Height + 2;
				pending.RemoveAt(0);
			}
			e.HasMorePages = pending.Count > 0;
		}
	}

	// --- event args and delegates ---
	public class AppointmentEventArgs : EventArgs
	{
		public AppointmentEventArgs(Appointment appointment) { Appointment = appointment; }
		public Appointment Appointment { get; private set; }
	}
	public delegate void AppointmentEventHandler(object sender, AppointmentEventArgs e);

	public class CancelableAppointmentEventArgs : CancelEventArgs
	{
		public CancelableAppointmentEventArgs(Appointment appointment) { Appointment = appointment; }
		public Appointment Appointment { get; private set; }
	}
	public delegate void CancelableAppointmentEventHandler(object sender, CancelableAppointmentEventArgs e);

	public class BeforeAppointmentEditEventArgs : CancelableAppointmentEventArgs
	{
		public BeforeAppointmentEditEventArgs(Appointment appointment, bool isExisting) : base(appointment) { IsExistingAppointment = isExisting; }
		public bool IsExistingAppointment { get; private set; }
	}
	public delegate void BeforeAppointmentEditEventHandler(object sender, BeforeAppointmentEditEventArgs e);

	public class BeforeAppointmentEditedEventArgs : CancelableAppointmentEventArgs
	{
		public BeforeAppointmentEditedEventArgs(Appointment appointment) : base(appointment) { }
	}
	public delegate void BeforeAppointmentEditedEventHandler(object sender, BeforeAppointmentEditedEventArgs e);

	public class AfterAppointmentEditEventArgs : AppointmentEventArgs
	{
		public AfterAppointmentEditEventArgs(Appointment appointment) : base(appointment) { }
	}

	public class BeforeActivitiesDeletedEventArgs : CancelEventArgs
	{
		public BeforeActivitiesDeletedEventArgs(IList<Appointment> appointments) { Appointments = appointments; }
		public IList<Appointment> Appointments { get; private set; }
		public bool DisplayPromptMsg { get; set; }
	}
	public delegate void BeforeActivitiesDeletedEventHandler(object sender, BeforeActivitiesDeletedEventArgs e);

	public class ActivitiesDragCompleteEventArgs : EventArgs
	{
		public ActivitiesDragCompleteEventArgs(IList<Appointment> appointments) { Appointments = appointments; }
		public IList<Appointment> Appointments { get; private set; }
	}
	public delegate void ActivitiesDragCompleteEventHandler(object sender, ActivitiesDragCompleteEventArgs e);

	public class AppointmentsDragCompleteEventArgs : EventArgs
	{
		public AppointmentsDragCompleteEventArgs(IList<Appointment> appointments) { Appointments = appointments; }
		public IList<Appointment> Appointments { get; private set; }
		public bool Canceled { get; set; }
	}
	public delegate void AppointmentsDragCompleteEventHandler(object sender, AppointmentsDragCompleteEventArgs e);

	public class AfterAppointmentResizedEventArgs : AppointmentEventArgs
	{
		public AfterAppointmentResizedEventArgs(Appointment appointment) : base(appointment) { }
	}
	public delegate void AfterAppointmentResizedEventHandler(object sender, AppointmentEventArgs e);

	public class DisplayAppointmentDialogEventArgs : CancelableAppointmentEventArgs
	{
		public DisplayAppointmentDialogEventArgs(Appointment appointment, bool isExisting) : base(appointment) { IsExistingAppointment = isExisting; }
		public bool IsExistingAppointment { get; private set; }
	}
	public delegate void DisplayAppointmentDialogEventHandler(object sender, DisplayAppointmentDialogEventArgs e);
}
