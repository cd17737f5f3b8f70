/*
 * Manages the schedule's people lists, its view toolbar and the actions run on appointments.
 * Employees or providers picked in a list form are added to the scheduler's filter lists while an
 * updating flag is set, so visibility is recomputed once afterwards by ShowValidAppointments.
 * Toolbar clicks switch the scheduler's view. Context-menu entries are passed to the mapper held
 * in the clicked appointment's owner Tag, and appointments are reloaded when the mapper reports a
 * change. Adding employees also grows the departamentos array, and the next background load passes
 * it on to a mapper.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Obvobex.Altrix.Common.UI;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.UI.ScheduleMappers;
using Infragistics.Win.UltraWinSchedule;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;

namespace Obvobex.Altrix.Common.Controls
{
  public partial class EntityScheduleView : EntityView
  {
    #region ADD EMPLOYEES
    /// <summary>
    /// Opens a list form over employees with the given columns; a null form means nothing was
    /// chosen, and the scheduler is left unchanged.
    /// </summary>
    void scheduler_AddEmployees(object sender, EventArgs e)
    {
      IListForm listForm = ShowListForm("Empleados", "NombreCompleto;IdDepartamento;IdCategoriaProfesional");
      if (listForm != null)
      {
        AddEmployees(listForm.GetSelectedList<Empleados>());
      }
    }

    protected void AddEmployee(Empleados empleado)
    {
      // While the flag is set, ShowValidAppointments(Appointment) leaves visibility untouched, so
      // the recompute happens once, after the employee is in the list.
      updatingEmployees = true;
      scheduler.AddEmployee(empleado.IdEmpleado, empleado.NombreCompleto, true);
      updatingEmployees = false;
      ShowValidAppointments();
    }

    /// <summary>
    /// Requires a non-null departamentos array, because Array.Exists throws on null.
    /// </summary>
    protected void AddEmployees(IList<Empleados> empleados)
    {
      updatingEmployees = true;
      // The "*" entry is added checked; when it is the only active employee, every appointment is
      // shown.
      scheduler.AddEmployee("*", "Todos", true);
      scheduler.AddEmployee("?", "No asignados");
      foreach (Empleados item in empleados)
      {
        scheduler.AddEmployee(item.IdEmpleado, item.NombreCompleto);
        // Tracks each department seen. For example, with departamentos {"A"}, an employee of "B"
        // turns it into {"A","B"} and raises updateDepartaments, so the next worker_DoWork writes
        // the joined list into its mapper's parameters.
        if (!Array.Exists(departamentos, delegate(string element)
        {
          return element == item.IdDepartamento;
        }))
        {
          Array.Resize(ref departamentos, departamentos.Length + 1);
          departamentos[departamentos.Length - 1] = item.IdDepartamento;
          updateDepartaments = true;
        }
      }
      // The flag is cleared before the recompute, because ShowValidAppointments does nothing while
      // UpdatingItems is true.
      updatingEmployees = false;
      ShowValidAppointments();
    }
    #endregion

    #region ADD PROVIDERS
    void scheduler_AddProviders(object sender, EventArgs e)
    {
      IListForm listForm = ShowListForm("Proveedor", "RazonSocial;IdDepartamento");
      if (listForm != null)
      {
        AddProviders(listForm.GetSelectedList<Proveedor>());
      }
    }
    protected void AddProvider(Proveedor proveedor)
    {
      updatingProviders = true;
      scheduler.AddProvider(proveedor.IdProveedor, proveedor.RazonSocial, true);
      updatingProviders = false;
      ShowValidAppointments();
    }

    /// <summary>
    /// Same flag pattern as AddEmployees; the "*" entry is checked and each provider is added
    /// unchecked.
    /// </summary>
    protected void AddProviders(IList<Proveedor> proveedores)
    {
      updatingProviders = true;
      scheduler.AddProvider("*", "Todos", true);
      foreach (Proveedor item in proveedores)
      {
        scheduler.AddProvider(item.IdProveedor, item.RazonSocial, false);
      }
      updatingProviders = false;
      ShowValidAppointments();
    }
    #endregion

    /// <summary>
    /// The mapper stored in the owner's Tag decides and applies the change; owners without a mapper
    /// report false, so nothing is reloaded.
    /// </summary>
    public virtual bool UpdateItem(AppointmenChangeAction action, Appointment appointment, object item)
    {
      ISchedulerAppointmentMapping mapping = appointment.Owner.Tag as ISchedulerAppointmentMapping;
      return mapping != null && mapping.UpdateItem(action, appointment, item);
    }

    #region ACTION CHANGED
    /// <summary>
    /// Employee and provider filters only hide or show appointments already loaded, while owner
    /// changes need a full reload through Refrescar.
    /// </summary>
    void scheduler_EmployeeCheckedChanged(object sender, EventArgs e)
    {
      ShowValidAppointments();
    }
    void scheduler_OwnerCheckedChanged(object sender, EventArgs e)
    {
      Refrescar();
    }
    void scheduler_ProviderCheckedChanged(object sender, EventArgs e)
    {
      ShowValidAppointments();
    }
    #endregion
    /// <summary>
    /// Each toolbar button is an instance of a shared tool with the same key registered in
    /// uiManager.Tools, and that shared tool supplies its caption and image. Keys are matched in
    /// OnToolClick.
    /// </summary>
    private void LoadUITools()
    {
      // Añadir la barra de herramientas del calendario.
      UltraToolbar tlbMainToolbar = this.uiManager.Toolbars.AddToolbar("SchedulerBar");

      // OptionSet que agrupa los botones de vista.
      OptionSet dateButtons = new OptionSet("DateButtons");

      // Instancias de las herramientas en la barra.
      ButtonTool btHoy = new ButtonTool("Today");
      StateButtonTool btDia = new StateButtonTool("Day", "DateButtons");
      StateButtonTool btSemLab = new StateButtonTool("WorkWeek", "DateButtons");
      StateButtonTool btSemana = new StateButtonTool("Week", "DateButtons");
      StateButtonTool btMes = new StateButtonTool("Month", "DateButtons");

      // Herramientas compartidas del UltraToolbarsManager.
      Infragistics.Win.Appearance appMes = new Infragistics.Win.Appearance();
      StateButtonTool toolDia = new StateButtonTool("Day", "DateButtons");
      Infragistics.Win.Appearance appDia = new Infragistics.Win.Appearance();
      StateButtonTool toolSemana = new StateButtonTool("Week", "DateButtons");
      Infragistics.Win.Appearance appSemana = new Infragistics.Win.Appearance();
      StateButtonTool toolMes = new StateButtonTool("Month", "DateButtons");
      Infragistics.Win.Appearance appMesTool = new Infragistics.Win.Appearance();
      ButtonTool toolHoy = new ButtonTool("Today");
      StateButtonTool toolSemLab = new StateButtonTool("WorkWeek", "DateButtons");
      Infragistics.Win.Appearance appSemLab = new Infragistics.Win.Appearance();

      // With AllowAllUp off, one view button always stays pressed.
      dateButtons.AllowAllUp = false;
      uiManager.OptionSets.Add(dateButtons);

      // Day starts checked to match the Day view set in InitializeComponent.
      toolDia.Checked = true;
      toolDia.OptionSetKey = "DateButtons";
      appDia.Image = Properties.Resources.Day_1;
      toolDia.SharedProps.AppearancesSmall.Appearance = appDia;
      toolDia.SharedProps.Caption = "&Día";
      toolDia.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;

      toolSemana.OptionSetKey = "DateButtons";
      appSemana.Image = Properties.Resources.Day_7;
      toolSemana.SharedProps.AppearancesSmall.Appearance = appSemana;
      toolSemana.SharedProps.Caption = "&Semana";
      toolSemana.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;

      toolMes.OptionSetKey = "DateButtons";
      appMesTool.Image = Properties.Resources.Day_31;
      toolMes.SharedProps.AppearancesSmall.Appearance = appMesTool;
      toolMes.SharedProps.Caption = "&Mes";
      toolMes.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;

      toolHoy.SharedProps.Caption = "&Hoy";
      toolHoy.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;

      toolSemLab.OptionSetKey = "DateButtons";
      appSemLab.Image = Properties.Resources.Day_5;
      toolSemLab.SharedProps.AppearancesSmall.Appearance = appSemLab;
      toolSemLab.SharedProps.Caption = "Semana &Laboral";
      toolSemLab.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;

      uiManager.Tools.AddRange(new ToolBase[] { toolDia, toolSemana, toolMes, toolHoy, toolSemLab });

      tlbMainToolbar.Text = "tlbMainToolbar";

      // IsFirstInGroup draws a separator before Today and before the view buttons.
      btHoy.InstanceProps.IsFirstInGroup = true;
      btDia.Checked = true;
      btDia.InstanceProps.IsFirstInGroup = true;

      tlbMainToolbar.Tools.Add(btHoy);
      tlbMainToolbar.Tools.Add(btDia);
      tlbMainToolbar.Tools.Add(btSemLab);
      tlbMainToolbar.Tools.Add(btSemana);
      tlbMainToolbar.Tools.Add(btMes);
    }

    /// <summary>
    /// The base handler runs first; this method then handles the view keys.
    /// </summary>
    protected override void OnToolClick(object sender, UIToolClickEventArgs e)
    {
      base.OnToolClick(sender, e);

      // Comprobar herramienta activada
      switch (e.Key)
      {
        // Boton 'Hoy'
        case "Today":
          scheduler.Today();
          break;
        // Boton 'Dia'
        case "Day":
          scheduler.ViewType = ViewType.Day;
          break;
        // Boton 'Semana laboral'
        case "WorkWeek":
          scheduler.ViewType = ViewType.WorkWeek;
          break;
        // Boton 'Semana'
        case "Week":
          scheduler.ViewType = ViewType.Week;
          break;
        // Boton 'Mes'
        case "Month":
          scheduler.ViewType = ViewType.Month;
          break;
        // These keys are handled nowhere in this switch, so they never reach the mapper actions in
        // the default branch.
        case "Owners":
          break;
        case "Color":
          break;
        case "AddAppointment":
          break;
        case "AddNote":
          break;
        default:
          // Any other tool is taken as a context-menu entry for the appointment remembered by
          // scheduler_ShowAppointmentContextMenu; the mapper runs the action by the tool's Name
          // and returns true when data changed.
          if (currentContextMenuAppointment != null)
          {
            ISchedulerAppointmentMapping mapping = currentContextMenuAppointment.Owner.Tag as ISchedulerAppointmentMapping;
            if (mapping != null)
            {
              if (currentContextMenuAppointment.Tag != null)
              {
                if (mapping.DoAction(e.Name, currentContextMenuAppointment.Tag))
                {
                  UpdateAppointments();
                }
              }
            }
          }
          break;
      }
      // Cleared after every click, so Value falls back to the selected appointments.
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
    /// <summary>
    /// Returns the Monday of a Monday-to-Sunday week. For Wednesday (3), data = 0 - 3 + 1 = -2; for
    /// Monday, 0; Sunday goes back six days.
    /// </summary>
    private DateTime ObtieneLunesNatural(DateTime start)
    {
      if (start.DayOfWeek == DayOfWeek.Sunday)
      {
        return start.AddDays(int.Parse(@"-6"));
      }
      int data = DayOfWeek.Sunday - start.DayOfWeek + 1;
      return start.AddDays(data);
    }
    /// <summary>
    /// Returns the Sunday ending the Monday-to-Sunday week. For Wednesday (3), 7 - 3 = 4 days
    /// later; for Saturday, 1.
    /// </summary>
    private DateTime ObtieneDomingoNatural(DateTime start) 
    {
      if (start.DayOfWeek == DayOfWeek.Sunday)
      {
        return start;
      }
      else 
      {
        int data = 7 - (int)start.DayOfWeek;
        return start.AddDays(data);
      }
        
    }
  }
}
