/*
 * Maps SeguimientoCampanyaEmpresa rows to all-day schedule appointments, passing the base mapper
 * field names, a text template and table settings. When an appointment changes, only
 * ProximaAccionFecha is written back, set from the appointment's new start date.
 */
using System;
using Infragistics.Win.UltraWinSchedule;
using Obvobex.Zennolin.Common.Lite.Controls;
using Obvobex.Zennolin.Services.Utilities;
using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Common.Core.Utilities;

namespace Obvobex.Zennolin.Common.Lite.UI.ScheduleMappers
{
    class CampanyaComercialMapper : SchedulerBaseMapper<SeguimientoCampanyaEmpresa>
    {
        public CampanyaComercialMapper()
            :base("Campaña", "FechaInicio", "FechaFin", "Campaña: {CampanyaComercial}({RazonSocial})\nAccion: {ProximaAccion}\nEstado: {EstadoCampanyaEmpresa}", ZennolinContext.Current.Repository.Tables[typeof(SeguimientoCampanyaEmpresa).Name].IdTabla, "528&selecttab=General", "IdSeguimientoCampanyaEmpresa={IdSeguimientoCampanyaEmpresa}", false, 65)
        {
        }

        protected override Appointment CreateAppointment(object item)
        {
            Appointment appointment = base.CreateAppointment(item);
            appointment.AllDayEvent = true;
            return appointment;
        }

        /// <summary>
        /// Returns true after the update and keeps the appointment all-day.
        /// </summary>
        public override bool UpdateItem(AppointmenChangeAction action, Appointment appointment, object item)
        {
            // The date is formatted as yyyyMMdd with the invariant culture, so regional settings
            // do not change it. The WHERE clause is built from the item's key through findKey.
            QueryService.ExecuteNonQuery(String.Format(@"
UPDATE SeguimientoCampanyaEmpresa 
SET ProximaAccionFecha = '{0}'
WHERE {1}", appointment.StartDateTime.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), EntityDataUtil.GetFilterExpression(item, findKey)));

            appointment.AllDayEvent = true;
            return true;
        }
    }
}
