/*
 * Contract for mapping items to scheduler appointments. Load returns the appointments between two
 * dates, UpdateItem applies an appointment change to its item, and the IsVisible overloads check
 * an item against employee lists and, optionally, provider lists. Each mapping has an Active flag,
 * a name, a context menu GUI and CommandParameters, and DoAction runs a named action on an item.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinSchedule;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Controls;

namespace Obvobex.Altrix.Common.UI.ScheduleMappers
{
    public interface ISchedulerAppointmentMapping
    {
        bool Active { get; set; }
        string Name { get; }

        List<Appointment> Load(DateTime start, DateTime end);
        bool Open(object item);
        bool UpdateItem(AppointmenChangeAction action, Appointment appointment, object item);
        bool IsVisible(object item, List<string> employees);
        bool IsVisible(object item, List<string> employees, List<string> providers);

        string ContextMenuGUI { get; }

        bool DoAction(string action, object item);
        Appointment CreateSingleAppointment(object item);

        CommandParameters Parameters { get; set; }
        bool UpdateParameters { get; set; }
    }
}
