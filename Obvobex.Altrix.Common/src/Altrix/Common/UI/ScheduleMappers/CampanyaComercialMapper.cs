using Obvobex.Altrix.Model;
using Infragistics.Win.UltraWinSchedule;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Common.UI.ScheduleMappers
{
	/// <summary>
	/// Maps SeguimientoCampanyaEmpresa rows to scheduler appointments.
	/// </summary>
	class CampanyaComercialMapper : SchedulerBaseMapper<SeguimientoCampanyaEmpresa>
	{
		public CampanyaComercialMapper() : 
			base("Campaña", "FechaInicio", "FechaFin", 
                "Campaña: {CampanyaComercial}({RazonSocial})\nAccion: {ProximaAccion}\nEstado: {EstadoCampanyaEmpresa}",
                 AltrixContext.Current.Repository.Tables["SeguimientoCampanyaEmpresa"].IdTabla,
                 "528&selecttab=General",
                 "IdSeguimientoCampanyaEmpresa={IdSeguimientoCampanyaEmpresa}",
                 false, 
                 65
                 )
		{ }

		protected override Appointment CreateAppointment(object item)
		{
			Appointment appointment = base.CreateAppointment(item);
			// Every campaign follow-up is shown as an all-day appointment.
			appointment.AllDayEvent = true;
			return appointment;
		}
		
		public override bool UpdateItem(AppointmenChangeAction action, Appointment appointment, object item)
		{
			// Only ProximaAccionFecha is saved, taken from the start date as yyyyMMdd HH:mm:ss, which
			// the server reads whatever its date order. The end date is not written. The row is
			// matched through the filter built from item and findKey.
			QueryService.ExecuteNonQuery(string.Format(@"
UPDATE SeguimientoCampanyaEmpresa 
SET ProximaAccionFecha = '{0}'
WHERE {1}", 
				appointment.StartDateTime.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture),
				Obvobex.Altrix.Common.Core.Utilities.EntityDataUtil.GetFilterExpression(item, this.findKey)));
			appointment.AllDayEvent = true;
			return true;
		}
	}
}
