/*
 * An EntityView built around a scheduler, where every calendar owner is backed by an
 * ISchedulerAppointmentMapping kept in its Tag. On load it builds owners from the mappers, adds
 * employees by department and loads appointments. Each visible owner loads on its own
 * BackgroundWorker. A per-owner AutoResetEvent lets only one load per owner run at a time, and a
 * per-owner finished flag keeps the loading mask open until all loads are done. Each appointment's
 * visibility is then filtered by the active employees and providers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinSchedule;

using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.UI;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Common.UI.ScheduleMappers;

namespace Obvobex.Altrix.Common.Controls
{
  public partial class EntityScheduleView : EntityView
  {
    private String ownersSelectMember;
    private Appointment currentContextMenuAppointment;
    private string items;
    bool loading;
    private string[] elements;
    private string[] departamentos;
    private string globalContextMenu;

    /// <summary>
    /// One event per owner name, created signalled, so the first worker passes at once and later
    /// workers for that owner wait until the earlier one calls Set.
    /// </summary>
    private Dictionary<string, AutoResetEvent> ownerAREvent = new Dictionary<string, AutoResetEvent>();
    /// <summary>
    /// Owner name to load-finished flag. Hidden owners are removed, so an empty dictionary means no
    /// load is pending.
    /// </summary>
    private Dictionary<string, bool> ownerFinished = new Dictionary<string, bool>();

    public EntityScheduleView()
    {
      InitializeComponent();
      Text = "Calendario";
      Title = "Calendario";
      NavigatorButtons = NavigatorButtons.Refresh;
      IdGUI = 16;
    }
    protected override void OnLoad(EventArgs e)
    {
      // Order matters here. Owners must exist before UpdateAppointments iterates them, and
      // LoadUsers fills departamentos and sets updateDepartaments before the first load reads
      // them.
      base.OnLoad(e);
      if (!DesignMode)
      {
        LoadUITools();

        scheduler.DateWorkingRangeChanged += new EventHandler(scheduler_DateWorkingRangeChanged);
        scheduler.AppointmentChanged += new AppointmentEventHandler(scheduler_AppointmentChanged);
        scheduler.AppointmentDeleted += new AppointmentEventHandler(scheduler_AppointmentDeleted);
        scheduler.calendarInfo.BeforeDisplayAppointmentDialog += new DisplayAppointmentDialogEventHandler(calendarInfo_BeforeDisplayAppointmentDialog);
        scheduler.ShowAppointmentContextMenu += new AppointmentEventHandler(scheduler_ShowAppointmentContextMenu);
        LoadOwners();
        LoadUsers();
        UpdateAppointments();
        // These handlers are attached after the initial load, so that load is not followed at once
        // by recomputes or reloads from them.
        scheduler.AddEmployees += new EventHandler(scheduler_AddEmployees);
        scheduler.OwnerCheckedChanged += new EventHandler(scheduler_OwnerCheckedChanged);
        scheduler.EmployeeCheckedChanged += new EventHandler(scheduler_EmployeeCheckedChanged);

        scheduler.AddProviders += scheduler_AddProviders;
        scheduler.ProviderCheckedChanged += scheduler_ProviderCheckedChanged;
        scheduler.ShowProviders(ShowProviders);
      }
    }
    /// <summary>
    /// Reads the "items" mapper list and the "proveedores" flag; with null parameters both keep
    /// their current values.
    /// </summary>
    public override void ParseParameters(CommandParameters parameters)
    {
      base.ParseParameters(parameters);
      if (parameters == null)
      {
        return;
      }
      this.items = parameters.GetParameter("items");
      showProviders = parameters.GetBoolValue("proveedores");
    }
    private bool showProviders;
    public bool ShowProviders
    {
      get { return showProviders; }
      set
      {
        showProviders = value;
        scheduler.ShowProviders(showProviders);
      }
    }

    bool updatingEmployees;
    bool updatingProviders;
    private bool updateDepartaments;
    /// <summary>
    /// True while either person list is being rebuilt; per-appointment visibility updates are
    /// skipped meanwhile.
    /// </summary>
    protected bool UpdatingItems { get { return updatingEmployees || updatingProviders; } }
    public override System.Collections.IList SelectedList
    {
      get
      {
        // Builds a new list of the Tags of all selected appointments on each read.
        IList selectedList = new ArrayList();
        foreach (Appointment appointment in scheduler.calendarInfo.SelectedAppointments)
        {
          selectedList.Add(appointment.Tag);
        }
        return selectedList;
      }
    }

    #region EVENTS
    /// <summary>
    /// A click on empty space shows the global menu when one is configured. On an appointment, the
    /// mapper's own menu is shown, and the appointment is remembered for OnToolClick and Value;
    /// with no mapper or menu, nothing is shown.
    /// </summary>
    void scheduler_ShowAppointmentContextMenu(object sender, AppointmentEventArgs e)
    {
      if (e.Appointment == null)
      {
        if (!string.IsNullOrEmpty(GlobalContextMenu))
        {
          this.uiManager.ShowPopup(GlobalContextMenu, e.Location);
        }
      }
      else
      {
        ISchedulerAppointmentMapping mapper = e.Appointment.Owner.Tag as ISchedulerAppointmentMapping;
        if (mapper == null || mapper.ContextMenuGUI == null)
        {
          return;
        }
        currentContextMenuAppointment = e.Appointment;
        uiManager.ShowPopup(mapper.ContextMenuGUI, e.Location);
      }
    }
    void calendarInfo_BeforeDisplayAppointmentDialog(object sender, DisplayAppointmentDialogEventArgs e)
    {
      // For an existing appointment whose owner has a mapper, the built-in dialog is always
      // cancelled and the mapper's Open is used instead; a true result reloads appointments. New
      // appointments keep the default dialog.
      if (e.IsExistingAppointment)
      {
        ISchedulerAppointmentMapping mapper = e.Appointment.Owner.Tag as ISchedulerAppointmentMapping;
        if (mapper != null)
        {
          if (e.Appointment.Tag != null && mapper.Open(e.Appointment.Tag))
          {
            UpdateAppointments();
          }
          e.Cancel = true;
        }
      }
    }
    void scheduler_AppointmentDeleted(object sender, AppointmentEventArgs e)
    {
      // Current becomes null when the Tag is not an EntityBase.
      Current = e.Appointment.Tag as EntityBase;
      Delete();
    }
    void scheduler_AppointmentChanged(object sender, AppointmentEventArgs e)
    {
      if (UpdateItem(e.Action, e.Appointment, e.Appointment.Tag))
      {
        UpdateAppointments();
      }
    }
    void scheduler_DateWorkingRangeChanged(object sender, EventArgs e)
    {
      UpdateAppointments();
    }
    #endregion

    /// <summary>
    /// The \d escape makes "de" literal text; month names follow the current culture. Multi-day
    /// views show the MinDate–MaxDate range.
    /// </summary>
    protected void UpdateRightTitle()
    {
      switch (scheduler.ViewType)
      {
        case ViewType.Day:
          TitleRight = CurrentDay.ToString(@"dd \de MMMM \de yyyy");
          break;
        case ViewType.Month:
          TitleRight = CurrentDay.ToString(@"MMMM yyyy");
          break;
        default:
          TitleRight = String.Format("{0:dd \\de MMMM} - {1:dd \\de MMMM}", MinDate, MaxDate);
          break;
      }
    }

    /// <summary>
    /// An owner is created when no items are set (the owner is active), when the mapper is named in
    /// items (active, with that entry's parameters), or when a Filter is set (inactive if items
    /// exist). When neither items nor a Filter are set, the mapper keeps the Parameters it already
    /// had.
    /// </summary>
    public virtual void LoadOwners()
    {
      scheduler.calendarInfo.Owners.Clear();

      List<string> parametros = null;
      if (items != null)
      {
        parametros = new List<string>(items.Split(';'));
      }
      String departamentosStr = null;
      if (Departamentos != null)
      {
        departamentosStr = string.Join(";", Departamentos);
      }

      foreach (ISchedulerAppointmentMapping mapper in SchedulerMappersList.GetMappers(elements))
      {
        string itemParams = null;
        if (parametros != null)
        {
          // Entries are comma-separated with the mapper name first; an entry whose first field
          // equals mapper.Name supplies that mapper's parameters.
          itemParams = parametros.Find(match => match.Split(new char[] { ',' })[0].Equals(mapper.Name));
        }
        if (parametros == null || itemParams != null || !string.IsNullOrEmpty(Filter))
        {
          if (itemParams != null)
          {
            mapper.Parameters = CommandParameters.Create(itemParams, ',');
            mapper.Active = true;
          }
          else
          {
            if (!string.IsNullOrEmpty(Filter))
            {
              mapper.Parameters = CommandParameters.Create("filter=" + Filter);
            }
            mapper.Active = parametros == null;
          }
          if (departamentosStr != null)
          {
            if (mapper.Parameters != null)
            {
              mapper.Parameters.Add("departamentos", departamentosStr);
            }
            else
            {
              mapper.Parameters = CommandParameters.Create("departamentos=" + departamentosStr);
            }
          }
          // The owner's key and text are both the mapper name; the Tag is read back by every other
          // method.
          Owner owner = scheduler.calendarInfo.Owners.Add(mapper.Name, mapper.Name);
          owner.Visible = mapper.Active;
          owner.Tag = mapper;
        }
      }
      
      scheduler.InitializeTreeOwnerList();
    }
    public virtual void LoadUsers()
    {
      if (this.departamentos == null)
      { return; }

      // Loads each department's employees except those with SituacionEmpleado 2, ordered by name.
      // Single quotes are doubled so an id containing a quote stays inside the literal.
      foreach (String depart in departamentos)
      {
        string departEscaped = depart == null ? null : depart.Replace("'", "''");
        AddEmployees(EmpleadosService.Instance.Search(String.Format("IdDepartamento='{0}' and SituacionEmpleado<>{1}", departEscaped, 2), "Nombre, Apellidos") as TList<Empleados>);
      }
    }
    public override void Refrescar()
    {
      // Guards only against a nested refresh on the same thread; the background loads keep running
      // after the flag is reset.
      if (!loading)
      {
        loading = true;
        UpdateAppointments();
        loading = false;
      }
    }
    public virtual void UpdateAppointments()
    {
      Calendar.Appointments.Clear();
      // Forzar a la removida de los autoloading de subentidades
      GC.Collect();
      if (ShowLoading)
      {
        EntityMask = new LoadingMask(this);
      }
      // If no owner is visible, no worker is started, so the mask is closed here; otherwise the
      // last finishing worker closes it.
      LoadAppointments();
      if (ownerFinished.Count == 0)
      {
        if (EntityMask != null)
          EntityMask.Close();
      }
      UpdateRightTitle();
    }
    public virtual void LoadAppointments()
    {
      foreach (Infragistics.Win.UltraWinSchedule.Owner owner in scheduler.calendarInfo.Owners)
      {
        LoadAppointments(owner);
      }
    }
    public virtual void LoadAppointments(Owner owner)
    {
      Log.DebugFormat("_LoadApointment area {0} ({1}) IN", owner.Name, Thread.CurrentThread.ManagedThreadId);
      // A hidden owner loses its appointments and its pending flag, so it cannot hold the mask
      // open.
      if (!owner.Visible)
      {
        Calendar.Appointments.RemoveAllAppointmentsForOwner(owner);
        if (ownerFinished.ContainsKey(owner.Name)) { ownerFinished.Remove(owner.Name); }
        return;
      }
      AutoResetEvent print = null;
      if (!ownerAREvent.TryGetValue(owner.Name, out print))
      {
        print = new AutoResetEvent(true);
        ownerAREvent.Add(owner.Name, print);
      }
      // The owner is marked unfinished before its worker starts, so worker_RunWorkerCompleted
      // keeps the mask open until it completes.
      bool finished;
      if (!ownerFinished.TryGetValue(owner.Name, out finished))
      {
        finished = false;
        ownerFinished.Add(owner.Name, finished);
      }
      else
      {
        ownerFinished[owner.Name] = false;
      }
      // Each call starts a new worker; overlapping loads for one owner are serialized by its
      // AutoResetEvent.
      BackgroundWorker worker = new BackgroundWorker();
      worker.DoWork += new DoWorkEventHandler(worker_DoWork);
      worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
      worker.RunWorkerAsync(owner);
    }

    public void ReplaceSingleAppointment<T>(object oldItem, object newItem)
    {
      // Buscar el appointment a desactivar
      for (int i = Calendar.Appointments.Count - 1; i >= 0; i--)
      {
        if (Calendar.Appointments[i].Tag != null && (Calendar.Appointments[i].Tag).Equals(oldItem) && Calendar.Appointments[i].Owner.Tag is T)
        {
          Calendar.Appointments.RemoveAt(i);
          break;
        }
      }

      // Crear todos los appointments nuevos de la entidad y calcular los que se tengan que mostrar en cada CalendarGroup
      List<Appointment> lAppointments = new List<Appointment>();
      // Owners of type T get the new item's appointment directly, while every other owner is
      // reloaded in the background.
      foreach (Owner owner in Calendar.Owners)
      {
        if (owner.Tag is T)
        {
          ISchedulerAppointmentMapping mapper = owner.Tag as ISchedulerAppointmentMapping;

          Appointment appointment = mapper.CreateSingleAppointment(newItem);
          lock (owner)
          {
            appointment.Owner = owner;
            ShowValidAppointments(appointment);
            Calendar.Appointments.Add(appointment);
          }
        }
        else
        {
          LoadAppointments(owner);
        }
      }
    }

    void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      if (e.Result == null)
      {
        return;
      }
      Owner owner = null;
      try
      {
        Object[] result = (Object[])e.Result;
        owner = result[0] as Owner;
        Log.DebugFormat("_completedwork area {0} ({1}) IN", owner.Name, Thread.CurrentThread.ManagedThreadId);
        var mapper = owner.Tag as ISchedulerAppointmentMapping;
        // A two-element result replaces all of the owner's appointments; a one-element result
        // leaves the existing ones in place.
        if (result.Length > 1)
        {
          List<Appointment> lAppointments = result[1] as List<Appointment>;
          lock (owner)
          {
            Calendar.Appointments.RemoveAllAppointmentsForOwner(owner);
            foreach (Appointment item in lAppointments)
            {
              item.Owner = owner;
              ShowValidAppointments(item);
              Calendar.Appointments.Add(item);
            }
          }
          ((BackgroundWorker)sender).Dispose();
        }
      }
      finally
      {
        Log.DebugFormat("_completedwork area {0} ({1}) OUT", owner.Name, Thread.CurrentThread.ManagedThreadId);
        bool f;
        // Runs even when applying the result fails, so the owner is always marked finished. For
        // example, with A and B pending, A's completion leaves B false and the mask open, and B's
        // completion closes it.
        if (ownerFinished.TryGetValue(owner.Name, out f) && !f)
        {
          ownerFinished[owner.Name] = true;
        }

        bool result = true;
        foreach (KeyValuePair<string, bool> owner_finished in ownerFinished)
        {
          result = owner_finished.Value && result;
        }
        if (result)
        {
          if (EntityMask != null)
            EntityMask.Close();
        }
      }
    }
    /// <summary>
    /// Runs off the UI thread. The result is {owner, appointments}, or just {owner} when the owner
    /// is hidden, has no mapper or fails to load, which leaves its current appointments in place.
    /// </summary>
    void worker_DoWork(object sender, DoWorkEventArgs e)
    {
      Owner owner = e.Argument as Owner;
      Log.DebugFormat("_dowork area {0} ({1}) IN", owner.Name, Thread.CurrentThread.ManagedThreadId);
      AutoResetEvent ev;
      // Waits until any earlier load for this owner has released the event; the finally block
      // releases it even when loading throws.
      if (ownerAREvent.TryGetValue(owner.Name, out ev))
      {
        ev.WaitOne();
        Log.DebugFormat("ARE area {0} ({1}) IN", owner.Name, Thread.CurrentThread.ManagedThreadId);
      }
      try
      {
        ISchedulerAppointmentMapping mapper = null;
        if (owner.Visible)
          mapper = owner.Tag as ISchedulerAppointmentMapping;

        if (mapper != null)
        {
          // The first worker to see the flag writes the joined department list into its mapper and
          // clears the flag.
          mapper.UpdateParameters = updateDepartaments;
          if (updateDepartaments)
          {
            mapper.Parameters["departamentos"] = string.Join(";", departamentos);
            updateDepartaments = false;
          }
          try
          {
            // Loads by whole days, MinDate.Date to MaxDate.Date.
            e.Result = new object[] { owner, mapper.Load(MinDate.Date, MaxDate.Date) };
          }
          catch (Exception ex)
          {
            Log.Error(string.Format("_dowork area {0}: {1}", owner.Name, ex.Message), ex);
            e.Result = new object[] { owner };
          }
        }
        else
        {
          e.Result = new object[] { owner };
        }
      }
      finally
      {
        if (ev != null)
        {
          ev.Set();
          Log.DebugFormat("ARE area {0} ({1}) released", owner.Name, Thread.CurrentThread.ManagedThreadId);
        }
        Log.DebugFormat("_dowork area {0} ({1}) OUT", owner.Name, Thread.CurrentThread.ManagedThreadId);
      }
    }

    /// <summary>
    /// Unknown owner keys and owners without a mapper count as not visible.
    /// </summary>
    protected bool IsVisible(String keyMapping, Object item)
    {
      //Recuperar el mapper para saber si es un appointment válido
      if (!scheduler.calendarInfo.Owners.Exists(keyMapping))
      {
        return false;
      }
      ISchedulerAppointmentMapping mapping = scheduler.calendarInfo.Owners[keyMapping].Tag as ISchedulerAppointmentMapping;
      return IsVisible(mapping, item);
    }
    protected bool IsVisible(ISchedulerAppointmentMapping mapping, Object item)
    {
      if (mapping == null)
        return false;
      return mapping.IsVisible(item, scheduler.ActiveEmployees, scheduler.ActiveProviders);
    }
    private void ShowValidAppointments()
    {
      foreach (Appointment appointment in Calendar.Appointments)
      {
        ShowValidAppointments(appointment);
      }
      // The subclass hook is called even when the per-appointment updates were skipped.
      OnShowValidAppointments();
    }
    protected virtual void OnShowValidAppointments()
    {
    }
    private void ShowValidAppointments(Appointment appointment)
    {
      if (UpdatingItems)
      {
        return;
      }
      List<String> activeEmployees = (scheduler as ScheduleControl).ActiveEmployees;
      List<String> activeProviders = (scheduler as ScheduleControl).ActiveProviders;
      // Only "*" alone shows everything. For example, ["*"] makes every appointment visible, while
      // ["*","E1"] is left to the mapper.
      if (activeEmployees.Count == 1 && activeEmployees[0] == "*")
      {
        appointment.Visible = true;
        return;
      }
      ISchedulerAppointmentMapping mapper = appointment.Owner.Tag as ISchedulerAppointmentMapping;
      appointment.Visible = mapper.IsVisible(appointment.Tag, activeEmployees, activeProviders);
    }

    /// <summary>
    /// Created by UpdateAppointments when ShowLoading is set and closed by whichever path sees the
    /// last load finish.
    /// </summary>
    private LoadingMask EntityMask;
  }
}
