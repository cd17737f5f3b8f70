/*
 * Sends incident-notification emails for notification lines and wraps the base save to detect
 * state changes. Save compares the state column on existing lines and, after saving, calls
 * SendChangeMail, which walks line to notification to incident to reporter's department to its
 * responsible employee and mails that employee's user id. The public SendMail and SendMailTemplate
 * methods resolve the notified employee and hand off to private overloads that share one lazily
 * created MailService and a resource-based subject.
 */
using System;
using System.Data;
using System.Text;
using Obvobex.Altrix;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data.SqlClient;

using Obvobex.Altrix.Core.Security;

using Obvobex.Altrix.Model;


using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Services;

using Obvobex.Altrix.Services.Message;
using Utl = Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public class LineaNotificacionIncidenciaService : LineaNotificacionIncidenciaServiceBase
	{
		/// <summary>
		/// Backing field for Mrw; stays null until the first mail is sent.
		/// </summary>
		private MailService mrw;

		/// <summary>
		///		Initializes a new instance of the <see cref="LineaNotificacionIncidenciaService"/> class.
		/// </summary>
		public LineaNotificacionIncidenciaService()
		{
		}
		
		/// <summary>
		/// Creates the MailService on first use and reuses it for every later send from this
		/// instance.
		/// </summary>
		private MailService Mrw
		{
			get
			{
				if(mrw == null)
				{
					mrw = new MailService();
				}
				return mrw;
			}
		}
		/// <summary>
		///	Saves the <see cref="LineaNotificacionIncidencia">LineaNotificacionIncidencia</see>.
		/// </summary>
		/// <param name="entity">The <see cref="LineaNotificacionIncidencia">LineaNotificacionIncidencia</see> instance to save.</param>
		/// <returns>The saved <see cref="LineaNotificacionIncidencia">LineaNotificacionIncidencia</see> instance.</returns>
		public override LineaNotificacionIncidencia Save(LineaNotificacionIncidencia entity)
		{
			// New lines start with false, so creating a line never sends the state-change mail.
			bool isEstadoModificado = false;
			if (!entity.IsNew)
			{
				// Read before base.Save is called, so the flag reflects the pending edit to
				// EstadoNotificacionIncidencia.
				isEstadoModificado = entity.IsPropertyChanged(LineaNotificacionIncidenciaColumn.EstadoNotificacionIncidencia);
			}
			base.Save(entity);
			if (isEstadoModificado)
			{
				// Runs only after the save, so the mail follows a stored change.
				this.SendChangeMail(entity);
			}
			return entity;
		}		

        public LineaNotificacionIncidencia CreateNotificado(NotificacionIncidencia notificacion, string textoNotificacion, Empleados empleadoNotificado, int tipo)
        {
            LineaNotificacionIncidencia lineaNotificacion = AppService.Create<LineaNotificacionIncidencia>();
            lineaNotificacion.IdDepartamento = empleadoNotificado.IdDepartamento;
            lineaNotificacion.NotificadoA = empleadoNotificado.IdEmpleado;
            lineaNotificacion.NotificadoASource = empleadoNotificado;
            lineaNotificacion.IdNotificacionIncidencia = notificacion.IdNotificacionIncidencia;
            lineaNotificacion.TipoNotificacionIncidencia = tipo;
            // Saves through the singleton, which runs the Save override above; the line is new, so
            // no change mail is sent.
            return Instance.Save(lineaNotificacion);
        }

        /// <summary>
        /// Name of the PlantillaHTML row whose id SendMailTemplate looks up.
        /// </summary>
        internal static string ISSUE_TEMPLATE = "_sys_NotificacionIncidencia";
        
        private void SendChangeMail(LineaNotificacionIncidencia notificado)
        {
            Departamentos departamento = null;
            
            NotificacionIncidencia notificacion = notificado.IdNotificacionIncidenciaSource;
            // Each navigation property is used when loaded; otherwise the related row is fetched
            // by its id.
            if (notificacion == null)
            {
                notificacion = NotificacionIncidenciaService.Instance.GetByIdNotificacionIncidencia(notificado.IdNotificacionIncidencia);
            }

            Incidencia incidencia = notificacion.IdIncidenciaSource;
            if (incidencia == null)
            {
                incidencia = IncidenciaService.Instance.GetByIdIncidencia(notificacion.IdIncidencia);
            }

            Empleados empReport = EmpleadosService.Instance.GetByIdEmpleado(incidencia.ReportadoPor);
            if (empReport != null && empReport.IdDepartamento != null)
            {
                departamento = DepartamentosService.Instance.GetByIdDepartamento(empReport.IdDepartamento);
            }
            // No reporter, no reporter department or no matching department ends the method
            // without sending anything.
            if (departamento == null)
            {
                return;
            }
            Empleados respDepartamento = EmpleadosService.Instance.GetByIdEmpleado(departamento.IdResponsableDepartamento);
            // The mail goes to the responsible's IdUsuario, so a responsible without a user is
            // skipped.
            if (respDepartamento == null || respDepartamento.IdUsuario == null)
            {
                return;
            }

            // Uses the department stored on this line, which can differ from the reporter's
            // department used to choose the recipient.
            string nombreDepartamento = Utl.QueryService.ExecuteScalar<String>("Departamentos", "Departamento", new object[] { notificado.IdDepartamento });
            // The state shows as its text value followed by the raw number; for state 2 the
            // sentence ends "a <text for 2> (2)".
            string body = string.Format("En la incidencia {0} se ha modificado el estado del departamento {1} a {2} ({3})",
                notificacion.IdIncidencia, nombreDepartamento, AppService.GetTextoValorCampo(LineaNotificacionIncidenciaColumn.EstadoNotificacionIncidencia.ToString(), notificado.EstadoNotificacionIncidencia.ToString()), notificado.EstadoNotificacionIncidencia);
            if (!string.IsNullOrEmpty(notificado.MotivoEstado))
            {
                // The reason goes on its own lines after a label, and only when it is non-empty.
                body += string.Format("{0}El motivo es:{0}{1}", Environment.NewLine, notificado.MotivoEstado);
            }

            this.SendMail(respDepartamento.IdUsuario, body, incidencia);
        }
        /// <summary>
        /// Envia un mail al empleado notificado (IdNotificadoA)
        /// </summary>
        /// <param name="notificado">LineaNotificacionIncidencia instance.</param>
        /// <param name="body">Body of the email.</param>
        public void SendMail(LineaNotificacionIncidencia notificado, string body)
        {
			// Uses the loaded employee, or fetches it by NotificadoA; if neither yields an
			// employee, no mail is sent.
			Empleados emp = notificado.NotificadoASource;
			if(emp == null)
			{
				emp = EmpleadosService.Instance.GetByIdEmpleado(notificado.NotificadoA);
			}
			if(emp != null)
			{
				NotificacionIncidencia notifica = notificado.IdNotificacionIncidenciaSource;
				if (notifica == null)
				{
					notifica = NotificacionIncidenciaService.Instance.GetByIdNotificacionIncidencia(notificado.IdNotificacionIncidencia);
				}
				// The body is a format string whose {0} becomes the TipoNotificacionIncidencia
				// enum name. The address is EMail when non-empty, otherwise IdUsuario.
				SendMail(!string.IsNullOrEmpty(emp.EMail) ? emp.EMail : emp.IdUsuario, string.Format(body, (TipoNotificacionIncidencia)(notificado.TipoNotificacionIncidencia)),
                    notifica.IdIncidenciaSource ?? IncidenciaService.Instance.GetByIdIncidencia(notifica.IdIncidencia));
			}
		}

        public void SendMailTemplate(LineaNotificacionIncidencia notificado, Incidencia incidencia, Empleados notificador, Departamentos depResp)
        {            
            Empleados emp = notificado.NotificadoASource;
            if (emp == null)
            {
                emp = EmpleadosService.Instance.GetByIdEmpleado(notificado.NotificadoA);
            }
            if (emp != null)
            {
                NotificacionIncidencia notifica = notificado.IdNotificacionIncidenciaSource;
                if (notifica == null)
                {
                    notifica = NotificacionIncidenciaService.Instance.GetByIdNotificacionIncidencia(notificado.IdNotificacionIncidencia);
                }

                // Reads the template id by name. If no row matches, idPlantilla.Value on the next
                // line throws InvalidOperationException.
                long? idPlantilla = Utl.QueryService.ExecuteScalar<long?>("SELECT TOP 1 IdPlantillaHTML FROM PlantillaHTML WHERE Nombre='" + ISSUE_TEMPLATE + "'");
                // The values array is passed in this order: incident, notification, notifier, then
                // responsible department.
                SendMailTemplate(!string.IsNullOrEmpty(emp.EMail) ? emp.EMail : emp.IdUsuario, incidencia.IdIncidencia, idPlantilla.Value, new object[] { incidencia, notifica, notificador, depResp});
            }
        }

        /// <summary>
        /// Envia un mail con los datos indicados.
        /// </summary>
        /// <param name="to">Dirección a la que escribir.</param>
        /// <param name="incidencia">instancia de incidencia.</param>
        /// <param name="body">Cuerpo del mail.</param>
        private void SendMail(string to, string body, Incidencia incidencia)
        {
            // The subject is the localized "Incident_Notification_Email_Subject_Arg1" text with
            // the incident id filled into {0}.
            Mrw.Send(to, string.Format(AltrixApp.Services.Get<IResourcesService>().GetString(
                    "Incident_Notification_Email_Subject_Arg1"),
                    incidencia.IdIncidencia), body);
        }
        /// <summary>
        /// Same subject as SendMail, but the body comes from the template idTemplate filled with
        /// values.
        /// </summary>
        private void SendMailTemplate(string to, long idIncidencia, long idTemplate, object[] values)
        {
            Mrw.Send(to, string.Format(AltrixApp.Services.Get<IResourcesService>().GetString(
                "Incident_Notification_Email_Subject_Arg1"), 
                idIncidencia), idTemplate, values);
        }

        /// <summary>
        /// Backing field for Instance, created on first access.
        /// </summary>
        private static LineaNotificacionIncidenciaService instance = null;
		/// <summary>
		///		Provides access to the singleton instance of class 
		/// </summary>
		/// <remarks>
		///		The class implements the singleton design pattern. 
		///		You should always use this instance when calling the methods of class
		///		.
		///	</remarks>
		public new static LineaNotificacionIncidenciaService Instance
		{
			get
			{
				// The instance is created once and returned on every later call.
				if( instance == null)
				{
					instance = new LineaNotificacionIncidenciaService();
				}
				return instance;
			}
		}
    }
}
