/*
 * Exposes the view's configuration to the designer and to callers. Some values are kept in fields
 * read by LoadOwners, the context-menu handler and the loaders, while the rest forward to the
 * ScheduleControl.
 */
using System;
using System.ComponentModel;
using Infragistics.Win.UltraWinSchedule;
using Obvobex.Altrix.Common.UI;

namespace Obvobex.Altrix.Common.Controls
{
  public partial class EntityScheduleView : EntityView
  {
    [DefaultValue(null)]
    public string GlobalContextMenu
    {
      get { return globalContextMenu; }
      set { globalContextMenu = value; }
    }
    [DefaultValue(null)]
    public String SelectOwnersMember
    {
      get { return ownersSelectMember; }
      set { ownersSelectMember = value; }
    }
    /// <summary>
    /// A ';'-separated list of mapper entries, split and matched by name in LoadOwners.
    /// </summary>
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
    /// Together with MinDate, sets the range passed to each mapper's Load, with time parts dropped.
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
    [DefaultValue(null)]
    public string[] Elementos
    {
      get { return elements; }
      set { elements = value; }
    }
    /// <summary>
    /// Filled by AddEmployees and joined with ';' into the mappers' "departamentos" parameter.
    /// </summary>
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
    public override Object Value
    {
      // The appointment behind an open context menu comes first, then the first selected
      // appointment; with neither, the result is null.
      get
      {
        if (currentContextMenuAppointment != null)
        {
        return currentContextMenuAppointment.Tag;
        }
        if (scheduler.calendarInfo.SelectedAppointments.Count > 0)
        {
          return scheduler.calendarInfo.SelectedAppointments[0].Tag;
        }
        return null;
      }
    }
  }
}
