/*
 * Creates incident notifications for employees, records one notification line per notified
 * employee, and emails them. A notification is saved before its line is added, then a script hook
 * runs, then mail goes out; a mail failure is only logged. Mail is sent either through an HTML
 * template, applied line by line, or as a plain-text body built here and shared by all lines.
 * After a send the notification's EstadoEnvio is set to 1, and Delete refuses any notification in
 * that state. Instance holds one lazily created service object.
 */
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
using System;
using System.Data;
using System.Text;

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class NotificacionIncidenciaService : NotificacionIncidenciaServiceBase
    {
        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static NotificacionIncidenciaService instance;

        #region Constructor

        public NotificacionIncidenciaService()
            : base()
        {
        }

        #endregion

        #region Exposed methods

        /// <summary>
        /// Builds, saves and mails a notification for one employee, and returns it; returns null
        /// without saving when the notified employee is missing or blocked.
        /// </summary>
        public NotificacionIncidencia CreateNotification(Incidencia incidencia, string textoNotificacion, Empleados empleadoNotificado, Empleados empleadoNotificador)
        {
            if (empleadoNotificado == null || empleadoNotificado.Bloqueado)
                return null;

            NotificacionIncidencia notificacion = AppService.Create<NotificacionIncidencia>();

            notificacion.IdIncidencia = incidencia.IdIncidencia;
            notificacion.IdIncidenciaSource = incidencia;
            // NotificadoPor is set only when the notifier and its IdUsuario are both present;
            // otherwise it keeps whatever AppService.Create gave it.
            if (empleadoNotificador != null && empleadoNotificador.IdUsuario != null)
            {
                notificacion.NotificadoPor = empleadoNotificador.IdUsuario;
            }
            notificacion.DescripcionAfectacion = textoNotificacion;
            // Save failures are logged with the incident, notifier and context user, then
            // rethrown, so no line, script or mail follows an unsaved notification.
            try
            {
                this.Save(notificacion);
            }
            catch (Exception)
            {
                AltrixApp.Logger.ErrorFormat("CreateNotification. Error notificacion Incidencia {0}; notificadopor {1}({3}), desc {2}.", notificacion.IdIncidencia, notificacion.NotificadoPor, notificacion.DescripcionAfectacion, empleadoNotificador != null? empleadoNotificador.IdUsuario:"nulo");
                AltrixApp.Logger.InfoFormat("CreateNotification. Error notificacion Incidencia {0}; usuario contexto {1}.", notificacion.IdIncidencia, AltrixApp.Context.IdUsuario);
                throw;
            }
                
            //crear linea intermedio con empleados
            if (empleadoNotificado != null)
            {

                // The line is created with type 1 and added to the collection so the later
                // SendMail finds at least one line to mail.
                LineaNotificacionIncidencia linea = LineaNotificacionIncidenciaService.Instance.CreateNotificado(notificacion, textoNotificacion, empleadoNotificado, 1);
                notificacion.LineaNotificacionIncidenciaCollection.Add(linea);
            }

            ScriptManager.Execute("_CreateNotification_Incidencia", notificacion);

            // Mail errors are logged as warnings and swallowed, so the saved notification and its
            // line are still returned.
            try
            {
                this.SendMail(notificacion, empleadoNotificador, 1);
            }
            catch (Exception)
            {
                AltrixApp.Logger.WarnFormat("CreateNotification. Error al enviar email notificacion Incidencia {0}; usuario contexto {1}.", notificacion.IdIncidencia, AltrixApp.Context.IdUsuario);
            }
            return notificacion;
        }

        /// <summary>
        /// Notifies every employee of each cargo in a semicolon-separated list; for example "A;B"
        /// gives two lookups, one per cargo. Blocked employees are skipped by the single-employee
        /// overload, and its null return is ignored here.
        /// </summary>
        public void CreateNotification(Incidencia incidencia, string textoNotificacion, Empleados empleadoNotificador, string listaCargoNotificar)
        {
            foreach (string cargoNotificar in listaCargoNotificar.Split(';'))
            {
                var empleadosCargo = EmpleadosService.Instance.GetByIdCargo(cargoNotificar);
                foreach (var empleadoCargo in empleadosCargo)
                {
                    // creacion de registros de notificacion y envio de emails.
                    this.CreateNotification(incidencia, textoNotificacion, empleadoCargo, empleadoNotificador);
                }
            }
        }

        /// <summary>
        /// Sends mail for a notification that already has lines. With no lines it returns at once,
        /// leaving EstadoEnvio unchanged.
        /// </summary>
        private void SendMail(NotificacionIncidencia notificacion, Empleados notificador, int? tipo)
        {
            if (notificacion.LineaNotificacionIncidenciaCollection.Count == 0)
            {
                return;
            }
            // The incident and notifier are filled in from storage when not supplied, the notifier
            // being the incident's ReportadoPor employee.
            Incidencia incidencia = notificacion.IdIncidenciaSource;
            if (incidencia == null)
            {
                incidencia = IncidenciaService.Instance.GetByIdIncidencia(notificacion.IdIncidencia);
            }
            if (notificador == null)
            {
                notificador = EmpleadosService.Instance.GetByIdEmpleado(incidencia.ReportadoPor);
            }

            string empDepartamento = (notificador != null)? notificador.IdDepartamento : null;
            Departamentos depResp = null;
            if (empDepartamento != null)
            {
                depResp = DepartamentosService.Instance.GetByIdDepartamento(empDepartamento);
            }
            // The existence of a PlantillaHTML row named by ISSUE_TEMPLATE chooses the path:
            // per-line HTML template when found, plain text otherwise.
            if (QueryService.ExecuteScalar<long?>("SELECT TOP 1 IdPlantillaHTML FROM PlantillaHTML WHERE Nombre='" + LineaNotificacionIncidenciaService.ISSUE_TEMPLATE + "'").HasValue)
            {
                this.SendMailTemplate(notificacion, incidencia, notificador, depResp);
            }
            else
            {
                this.SendMail(notificacion, incidencia, notificador, depResp, tipo);
            }
            // Saves only when the state actually changes, so a resend of an already sent
            // notification does not save again.
            if (notificacion.EstadoEnvio != 1)
            {
                notificacion.EstadoEnvio = 1;
                this.Save(notificacion);
            }
        }

        /// <summary>
        /// Builds one plain-text body from the incident, notifier, department and notification
        /// text, and passes it to every line.
        /// </summary>
        private void SendMail(NotificacionIncidencia notificacion, Incidencia incidencia, Empleados notificador, Departamentos depResp, int? tipo)
        {
            string template = "- Id Incidencia: {0}\r\n" + 
                              "- Asunto incidencia: {1}\r\n" + 
                              "- Notificado por: {2}\r\n" + 
                              "- Descripción: {6}\r\n" +
                              "- Tipo notificación: {3}\r\n" + 
                              "- Departamento: {5}\r\n" + 
                              "- Notificación: {4}\r\n";
            // A registered resources service replaces the default text; the replacement is filled
            // with the same seven arguments, indices 0 to 6.
            if(AltrixApp.Services.Get<IResourcesService>() != null)
            {
                template = AltrixApp.Services.Get<IResourcesService>().GetString("Incident_Notification_Email_Body_Affected_Arg1_Arg2_Arg3_Arg4_Arg5_Arg6");
            }
            // When tipo is null, as on the public SendMail path, argument 3 is the literal text
            // {0}, which String.Format inserts unchanged rather than expanding it. Missing
            // notifier or department is shown as "desconocido".
            string body = String.Format(template, 
                                        incidencia.IdIncidencia, 
                                        incidencia.ResumenIncidencia,
                                        (notificador != null) ? notificador.NombreCompleto: "desconocido", 
                                        tipo.HasValue ? ((TipoNotificacionIncidencia)tipo.Value).ToString() : "{0}",
                                        notificacion.DescripcionAfectacion,
                                        depResp != null ? depResp.Departamento : "desconocido",
                                        incidencia.DescripcionIncidencia
                                        );
            this.SendMail(notificacion, body);

        }

        /// <summary>
        /// Each line gets its own templated mail from the line service, using the shared incident,
        /// notifier and department.
        /// </summary>
        private void SendMailTemplate(NotificacionIncidencia notificacion, Incidencia incidencia, Empleados notificador, Departamentos depResp)
        {

            foreach (LineaNotificacionIncidencia linea in notificacion.LineaNotificacionIncidenciaCollection)
            {
                LineaNotificacionIncidenciaService.Instance.SendMailTemplate(linea, incidencia, notificador, depResp);
            }
        }

        /// <summary>
        /// Public resend entry point: lines are loaded from storage if the collection is not loaded
        /// yet, because the private SendMail returns early on an empty collection; no type is
        /// passed.
        /// </summary>
        public void SendMail(NotificacionIncidencia notificacion)
        {
            if (!notificacion.LineaNotificacionIncidenciaCollection.IsLoaded)
            {
                notificacion.LineaNotificacionIncidenciaCollection = LineaNotificacionIncidenciaService.Instance.GetByIdNotificacionIncidencia(notificacion.IdNotificacionIncidencia);
            }
            this.SendMail(notificacion, null, null);
        }

        /// <summary>
        /// Hands the same prebuilt body to the line service once per line.
        /// </summary>
        private void SendMail(NotificacionIncidencia notificacion, string body)
        {
            foreach (LineaNotificacionIncidencia linea in  notificacion.LineaNotificacionIncidenciaCollection)
            {
                LineaNotificacionIncidenciaService.Instance.SendMail(linea, body);
            }
        }

        /// <summary>
        /// Deletion is refused with an exception once the notification has been sent.
        /// </summary>
        public override bool Delete(NotificacionIncidencia entity)
        {
            if (entity.EstadoEnvio == 1)
            {
                throw new Exception(Obvobex.Altrix.Services.Properties.Resources.exc_Notification_Already_Sent);
            }
            // sobreescribimos un método de borrado
            // se crea una Transacción para borrar la entidad e implicar a otras entidades "hijas"
            bool deleted = true;
            // Child lines are removed before the notification itself, inside one transaction;
            // Complete is reached only when both deletions finish without throwing.
            using (AxTransaction scope = new AxTransaction(entity))
            {
                // borrado de TODOs servicios hijos de la entidad
                LineaNotificacionIncidenciaService.Instance.Delete(entity.LineaNotificacionIncidenciaCollection);
                // llamada al borrado de la clase base, lo que cumple con los contratos y validaciones
                deleted = base.Delete(entity);
                scope.Complete();
            }
            return deleted;
        }
        #endregion

        #region Singleton
        /// <summary>
        /// Returns the shared service object, creating it on the first read.
        /// </summary>
        public static NotificacionIncidenciaService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new NotificacionIncidenciaService();
                }
                return instance;
            }
        }
        #endregion
    }
}
