/*
 * Shows work-order report rows (ParteOTM) on the scheduler. The constructor passes 64 as
 * idConsulta and makes the mapper editable, so the base Load runs a query and hands over
 * DataRowView rows, and CreateAppointment reads their columns directly. Before the base date
 * filter is applied, Load folds a semicolon-separated "departamentos" parameter into the shared
 * "filter" parameter. IsVisible then filters rows by employee or provider, and UpdateItem saves
 * only completed changes and undoes all others.
 */
using System;
using System.Collections.Generic;

using Infragistics.Win.UltraWinSchedule;
using Obvobex.Altrix.Common.Core.Utilities;
using System.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.UI.ScheduleMappers
{
    class ParteOTMMapper : SchedulerBaseMapper<ParteOTM>
    {
        public ParteOTMMapper()
            : base("Parte OT", "FechaInicio", "FechaFin", "POT:{IdParteOT} ({Tarea})", AltrixContext.Current.Repository.Tables["ParteOTM"].IdTabla, "195", "IdParteOT={IdParteOT}", false, 64) 
        {
        }

        /// <summary>
        /// Holds the department codes once they have been added to the filter; while it stays null
        /// each Load checks again, so the IN clause is added at most once and later Loads reuse the
        /// filter already stored in parameters.
        /// </summary>
        private string[] Departamentos;

        public override List<Appointment> Load(DateTime start, DateTime end)
        {
            if(Departamentos==null && parameters!=null)
            {
                string departamentos = parameters.GetParameter("departamentos");
                string filter = parameters.GetParameter("filter");
                if (departamentos != null)
                {
                    if (!string.IsNullOrEmpty(filter))
                        filter += " AND ";
                    // Quotes are doubled first, and then each ';' becomes a separator between
                    // literals, so "A;B" gives IdDepartamento in('A','B').
                    filter += "IdDepartamento in('" +  departamentos.Replace("'", "''").Replace(";", "','") + "')";
                    if (parameters.ContainsKey("filter"))
                        parameters.Remove("filter");
                    parameters.Add("filter", filter);
                    Departamentos = departamentos.Split(';');
                    
                }
            }

            return base.Load(start, end);
        }
        protected override Appointment CreateAppointment(object item)
        {
            DataRowView row = item as DataRowView;
            object beginValue = row[beginDateField];
            object endValue = row[endDateField];
            // A missing date takes the other one; the check below then gives it one minute.
            DateTime begin = beginValue is DateTime ? (DateTime)beginValue : endValue is DateTime ? (DateTime)endValue : DateTime.MinValue;
            DateTime end = endValue is DateTime ? (DateTime)endValue : begin;
            if (end.CompareTo(begin) <= 0)
                end = begin.AddMinutes(1);

            Appointment app = new Appointment(begin, end);
            app.Subject = EntityDataUtil.ParseExpressionText(subject, item);
            app.Locked = readOnly;
            app.Tag = item;
            return app;

        }


       

        public override Appointment CreateSingleAppointment(object item)
        {
            return CreateAppointment(item);
        }
        

        public override bool IsVisible(object item, List<string> employees)
        {
            return IsVisible(item, employees, null);
        }

        public override bool IsVisible(object item, List<string> employees, List<string> providers)
        {
            DataRowView row = item as DataRowView;
            // && binds tighter than ||: "?" in the list matches rows with no employee; otherwise
            // the employee id is matched as text, and a DBNull id gives "" so it matches only an
            // empty entry.
            if (employees.Contains("?") && row["IdEmpleado"] == DBNull.Value
                || employees.Contains(row["IdEmpleado"].ToString()))
                return true;
            // The provider check runs only when a caller passes a list; the two-argument overload
            // passes null.
            if (providers != null && providers.Contains(row["IdProveedor"].ToString()))
                return true;

            return false;
            
        }

        public override bool UpdateItem(Controls.AppointmenChangeAction action, Appointment appointment, object item)
        {
            // A completed change goes to the base, which finds the row through findKey
            // "IdParteOT={IdParteOT}" because a DataRowView is not an IEntity, and then saves the
            // new dates.
            if(action == Controls.AppointmenChangeAction.completed)
            {
                return base.UpdateItem(action, appointment, item);
            }

            // The stored dates are read as CreateAppointment reads them, so a missing one does not
            // throw.
            Appointment stored = CreateAppointment(item);
            // For every other action the appointment gets back the dates stored in the row, so a
            // move or resize is undone on screen.
            appointment.StartDateTime = stored.StartDateTime;
            appointment.EndDateTime = stored.EndDateTime;
            return true;
        }
    }
}
