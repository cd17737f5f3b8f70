using System;
using System.Threading;
using System.Net.Mail;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Message;

namespace Obvobex.Altrix.Common.Core.Services
{
	public sealed class MessagingService : IMessagingService, IInitializeService
	{
		private bool automaticPoolingEnabled = true;
		private string idUser;
		private Thread workerThread;

		public event MessageReceivedHandler MessageReceived;

		private delegate void ExecuteHandler(TList<Notificacion> mensaje);

		private ExecuteHandler executeHandler;

		#region Propiedades
		/// <summary>
		/// Comprueba si están habilitadas las peticiones automáticas de alerta
		/// </summary>
		public bool AutomaticPoolingEnabled
		{
			get { return automaticPoolingEnabled; }
			set { 
				// Polling is restarted or stopped only when the value actually changes.
				if (automaticPoolingEnabled != value) {
					automaticPoolingEnabled = value;
					LaunchAutomaticPolling();
				}
			}
		}
		#endregion

		#region Metodos

		public void Initialize() {
			try {
				idUser = AltrixApp.Context.IdUsuario;
				LaunchAutomaticPolling();
				if (executeHandler == null) {
					executeHandler = new ExecuteHandler(Execute);
				}
				LaunchAutomaticPolling();
			} catch (Exception ex) {
				AltrixApp.Logger.ErrorFormat(ex.Message, ex);
			}
		}

		/// <summary>
		/// Inicia la consulta de las peticiones pendientes del usuario
		/// </summary>
		private void LaunchAutomaticPolling()
		{
			try {
				// Starts at most one worker. It is a lowest-priority background thread, so it does
				// not keep the process alive.
				if (AutomaticPoolingEnabled && workerThread == null) {
					workerThread = ConnectionScope.NewThread(
						new ThreadStart(PullMessages)
					);

					workerThread.IsBackground = true;
					workerThread.Priority = ThreadPriority.Lowest;
					
					workerThread.Start();
				}
				else if (!AutomaticPoolingEnabled && workerThread != null) {
					// Disabling aborts the worker and clears the field so that a later enable can
					// start a new one.
					workerThread.Abort();
					workerThread = null;
				}
			} catch(Exception ex) {
				AltrixApp.Logger.Error("MessagingService. Error Launching automatic polling", ex.InnerException ?? ex);
			}
		}
		
		
		private void PullMessages()
		{
			while (true) {
				// Each cycle waits 20 seconds before reading, so the first poll happens 20 seconds
				// after start.
				Thread.Sleep(20000); // 20 seconds
				ReadNotificactions();
			}
		}

		/// <summary>
		/// Lee las notificaciones para su presentación en pantalla
		/// </summary>
		private void ReadNotificactions() {
			// Any failure while reading is swallowed so the polling loop keeps running.
			try {
				TList<Notificacion> notificaciones = NotificacionService.Instance.ReadNotifications(idUser, DateTime.Now);
				if (notificaciones.Count > 0) {
					// On the polling thread this call runs there too, so MessageReceived
					// subscribers are called off the UI thread.
					executeHandler(notificaciones);
				}
			} catch
			{
			}
		}

		private void Execute(TList<Notificacion> notificaciones)
		{
			// The event is raised only for a non-empty list and only when there are subscribers.
			if (notificaciones != null && notificaciones.Count > 0 && MessageReceived != null) {
				MessageReceived(this, new MessageEventArgs(notificaciones));
			}
		}
		#endregion

		#region IMessagingService Members
		/// <summary>
		/// Refresca la caja de alertas
		/// </summary>
		public void Refresh() {
			ReadNotificactions();
		}

		/// <summary>
		/// Crea una alerta simple
		/// </summary>
		/// <param name="to">Usuario al que va dirigido el mensaje</param>
		/// <param name="message">Texto del mensaje</param>
		public void Alert(String to, String message) {
			
			Alert(to, null, message, TipoNotificacion.Informativo);
		}

		/// <summary>
		/// Crea una nueva notificación
		/// </summary>
		/// <param name="to">Usuario destino de las notificaciones</param>
		/// <param name="subject">Asunto</param>
		/// <param name="message">Cuerpo del mensaje</param>
		/// <param name="tipo">Tipo de mensaje</param>
		public void Alert(String to, String subject, String message, TipoNotificacion tipo)
		{
			Alert(to, subject, message, tipo, ModoNotificacion.Defecto);
		}

		/// <summary>
		/// Crea una notificación
		/// </summary>
		/// <param name="to">Usuario destino del mensaje</param>
		/// <param name="subject">Asunto de la notificación</param>
		/// <param name="message">Cuerpo del mensaje</param>
		/// <param name="tipo">Clase de notificación</param>
		/// <param name="modo">Modo de notificación que se quiere utilizar. Puede ser Web o correo electrónico</param>
		public void Alert(String to, String subject, String message, TipoNotificacion tipo, ModoNotificacion modo)
		{
			Notify.Send(to, subject, message, tipo, modo);
		}



		///<summary>
		///This method deletes the specified message
		///</summary>
		///<param name="message">the message which is to be deleted</param>
		public bool Delete(object message)
		{
			if (!(message is Notificacion)) {
				throw new ArgumentException("No es una alerta válida","message");
			}
			return NotificacionService.Instance.Delete((Notificacion)message);
		}

		///<summary>
		///This method marks as read the specified message
		///</summary>
		///<param name="message">The message for which the read flag is to set</param>
		public void Read(object message)
		{
			if (!(message is Notificacion)) {
				throw new ArgumentException("No es una alerta válida", "message");
			}
			Notificacion notificacion = (Notificacion)message;
			// Only unread notifications are marked, so an existing read date is never overwritten.
			if (!notificacion.FechaLectura.HasValue) {
				NotificacionService.Instance.MarcaLeido(notificacion);
			}
		}


		/// <summary>
		/// Get all the messages, read and not read
		/// </summary>
		/// <returns>Returns a list of all the messages</returns>
		public System.Collections.IList Get()
		{
			return Get(AltrixContext.Current.IdUsuario);
		}

		public System.Collections.IList Get(string idUsuario)
		{
			return NotificacionService.Instance.GetWithStatus(idUsuario, DateTime.Now);
		}

		public System.Collections.IList GetUnreaded()
		{
			return GetUnreaded(AltrixContext.Current.IdUsuario);
		}

		public System.Collections.IList GetUnreaded(string idUsuario)
		{
			return NotificacionService.Instance.GetWithStatus(idUsuario, DateTime.Now).FindAll(delegate(Notificacion notificacion) { return !notificacion.FechaLectura.HasValue; });
		}

		
		///<summary>
		/// Purga las notificaciones del usuario actual
		///</summary>
		public void Purge()
		{
			NotificacionService.Instance.Purge(AltrixContext.Current.IdUsuario);
		}
		#endregion

		#region IMailingService Members

		public void SendMail(string to, string subject, string body)
		{
			SendMail(to, null, subject, body, null);
		}

		public void SendMail(string to, string cc, string subject, string body, params Attachment[] attachments)
		{
			MailService mailService = new MailService();
			mailService.Send(to, cc, subject, body, attachments);
		}

		public void SendMail(string to, string subject, int idTemplate)
		{
			SendMail(to, subject, idTemplate, null);
		}

		public void SendMail(string to, string subject, int idTemplate, object[] values)
		{
			SendMail(to, subject, idTemplate, values, null);
		}

		public void SendMail(string to, string subject, int idTemplate, object[] values, params Attachment[] attachments)
		{
			MailService mailService = new MailService();
			// The template id is widened to long for the mail service.
			mailService.Send(to, subject, (long)idTemplate, values, attachments);
		}

		#endregion
	}
}
