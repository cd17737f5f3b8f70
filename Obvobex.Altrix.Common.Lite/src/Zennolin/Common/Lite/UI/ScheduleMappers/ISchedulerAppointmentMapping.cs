/*
 * Declares a source that maps items to schedule Appointments. It loads them for a start and end
 * date, opens and updates items, filters visibility by employee and optional provider lists, runs
 * named actions with a context menu GUI, and carries CommandParameters.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinSchedule;
using Obvobex.Zennolin.Core.Commands;
using Obvobex.Zennolin.Common.Lite.Controls;

namespace Obvobex.Zennolin.Common.Lite.UI.ScheduleMappers
{
    public interface ISchedulerAppointmentMapping
    {
        bool Active { get; set; }
        string Name { get; }

        List<Appointment> Load(DateTime start, DateTime end);
        bool Open(object item);
        /// <summary>
        /// Receives the AppointmenChangeAction (Move or Resize) together with the changed
        /// Appointment and the underlying item, and returns a bool.
        /// </summary>
        bool UpdateItem(AppointmenChangeAction action, Appointment appointment, object item);
        bool IsVisible(object item, List<string> employees);
        bool IsVisible(object item, List<string> employees, List<string> providers);

        string ContextMenuGUI { get; }
        bool DoAction(string action, object item);
        Appointment CreateSingleAppointment(object item);

        CommandParameters Parameters { get; set; }
    }
}
