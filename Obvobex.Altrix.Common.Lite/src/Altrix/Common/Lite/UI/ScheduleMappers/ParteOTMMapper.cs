/*
 * Shows work-order reports as scheduler appointments built from data rows, leaving loading and
 * moves to the base mapper. Load first folds the semicolon-separated department parameter into the
 * filter once, then calls base.Load. Visibility is judged from each row's own employee and
 * provider, and any change other than a move is undone.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinSchedule;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Services.GenericServices;
using Obvobex.Altrix.Core.Services;
using Infragistics.Win.UltraWinGrid;
using Obvobex.Altrix.Common.Core.Utilities;
using Obvobex.Altrix.Common.Lite.Services;

namespace Obvobex.Altrix.Common.Lite.UI.ScheduleMappers
{
    class ParteOTMMapper : SchedulerBaseMapper<ParteOTM>
    {
        string[] Departamentos = null;

        public ParteOTMMapper() :
            base("Parte OT", "FechaInicio", "FechaFin",
                "POT:{IdParteOT} ({Tarea})", AltrixContext.Current.Repository.Tables["ParteOTM"].IdTabla,
                "195", "IdParteOT={IdParteOT}", false, 64)
        {

        }

        public override List<Appointment> Load(DateTime start, DateTime end)
        {

            // The rewrite runs only until Departamentos is set. "A;B" adds IdDepartamento
            // in('A','B'), joined with AND to any existing filter, with single quotes doubled.
            if (Departamentos == null)
            {
                if (parameters != null)
                {
                    string departamentos = parameters.GetParameter("departamentos");
                    string filter = parameters.GetParameter("filter");
                    if (departamentos != null)
                    {
                        if (!string.IsNullOrEmpty(filter))
                            filter += " AND ";
                        filter += "IdDepartamento in('" + departamentos.Replace("'", "''").Replace(";", "','") + "')";
                        if (parameters.ContainsKey("filter"))
                            parameters.Remove("filter");
                        parameters.Add("filter", filter);
                        Departamentos = departamentos.Split(';');
                    }
                }
            }
            return base.Load(start, end);
        }

        protected override Appointment CreateAppointment(object item)
        {
            DataRowView drv = item as DataRowView;
            DateTime date = (DateTime)drv[beginDateField];
            DateTime end = (DateTime)drv[endDateField];
            // An end at or before the start becomes one minute after it, so every appointment has
            // a positive length.
            if (end.CompareTo(date) <= 0)
                end = date.AddMinutes(1);
            Appointment appt = new Appointment(date, end);
            appt.Subject = EntityDataUtil.ParseExpressionText(subject, item);
            // Locking follows the mapper's read-only setting, not the row's content.
            appt.Locked = readOnly;
            appt.Tag = item;

            return appt;
        }

        public override Appointment CreateSingleAppointment(object item)
        {
            return CreateAppointment(item);
        }

        public override bool IsVisible(object item, List<string> employees)
        {
            return this.IsVisible(item, employees, null);
        }

        public override bool IsVisible(object item, List<string> employees, List<string> providers)
        {
            DataRowView drv = item as DataRowView;
            // A row is visible when "?" is selected and it has no employee, when its employee is
            // selected, or when its provider is in the provider list.
            if (employees.Contains("?") && drv["IdEmpleado"] == DBNull.Value || employees.Contains(drv["IdEmpleado"].ToString()))
                return true;
            else if (providers != null && providers.Contains(drv["IdProveedor"].ToString()))
                return true;
            return false;
        }

        public override bool UpdateItem(Controls.AppointmenChangeAction action, Appointment appointment, object item)
        {
            // Only moves are passed to the base mapper. Any other change is undone by restoring
            // the row's stored start and end.
            if (action == Controls.AppointmenChangeAction.Move)
                return base.UpdateItem(action, appointment, item);
            DataRowView drv = item as DataRowView;
            appointment.StartDateTime = (DateTime)drv[beginDateField];
            appointment.EndDateTime = (DateTime)drv[endDateField];
            return true;
        }
    }
}
