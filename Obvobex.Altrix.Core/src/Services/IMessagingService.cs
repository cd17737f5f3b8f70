using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using System.Net.Mail;

namespace Obvobex.Altrix.Core.Services
{
    /// <summary>
    /// Servicio de Mensajería interna y externa
    /// </summary>
    public interface IMessagingService : IInitializeService
    {
        /// <summary>
        /// Alerta a un usuario mediante un mensaje predeterminado
        /// </summary>
        /// <param name="to"></param>
        /// <param name="message"></param>
        /// <remarks>
        /// El sujeto por defecto para la alerta es la misma cadena que en el mensaje
        /// El Tipo del mensaje es Message.Informacion
        /// Se hace uso del la configuración del mensajeria para determinar los medios de envío por defecto
        /// </remarks>
        void Alert(string to, string message);

        /// <summary>
        /// Alerta a un usuario mediante un mensaje predeterminado
        /// </summary>
        /// <param name="to"></param>
        /// <param name="subject"></param>
        /// <param name="message"></param>
        /// <param name="tipo"></param>
        /// <remarks>
        /// Se hace uso del la configuración del mensajeria para determinar los medios de envío por defecto
        /// </remarks>
        void Alert(string to, string subject, string message, TipoNotificacion tipo);

        /// <summary>
        /// Alerta a un usuario mediante un mensaje predeterminado
        /// </summary>
        /// <param name="to"></param>
        /// <param name="subject"></param>
        /// <param name="message"></param>
        /// <param name="tipo"></param>
        /// <param name="modo"></param>
        /// <remarks>
        /// Se hace uso del la configuración del mensajeria para determinar los medios de envío por defecto
        /// </remarks>
        void Alert(string to, string subject, string message, 
            TipoNotificacion tipo, ModoNotificacion modo);

        #region Email
        /// <summary>
        /// Sends outside mail; the template overloads fill template idTemplate with values.
        /// </summary>
        void SendMail(string to, string subject, string body);

        void SendMail(string to, string cc, string subject, string body, params Attachment[] attachments);

        void SendMail(string to, string subject, int idTemplate, object[] values);

        void SendMail(string to, string subject, int idTemplate, object[] values, params Attachment[] attachments);
        #endregion

        /// <summary>
        /// CommandsCollection calls this after a command that has RefreshMessages set.
        /// </summary>
        void Refresh();

        /// <summary>
        /// Retorna el listado de mensajes no leidos para el usuario indicado
        /// al cual se mantiene la conexión de cliente
        /// </summary>
        /// <param name="idUsuario"></param>
        /// <returns></returns>
        IList GetUnreaded(string idUsuario);

        /// <summary>
        /// Retorna el listado de mensajes para el usuario indicado
        /// al cual se mantiene la conexión de cliente
        /// </summary>
        /// <param name="idUsuario"></param>
        /// <returns></returns>
        IList Get(string idUsuario);

        /// <summary>
        /// Retorna la lista de mensajes no leidos para el usuario actual (local)
        /// al cual se mantiene la conexión de cliente.
        /// </summary>
        /// <returns></returns>
        IList GetUnreaded();

        /// <summary>
        /// Retorna la lista de mensajes para el suario actual (local)
        /// al cual se mantiene la conexión de cliente.
        /// </summary>
        /// <returns></returns>
        IList Get();

        /// <summary>
        /// Elimina la entrada de mensajes para el usuario actual.
        /// </summary>
        /// <param name="message"></param>
        bool Delete(object message);

        /// <summary>
        /// Marca como leido el mensaje indicado (el del usuario actual)
        /// </summary>
        /// <param name="message"></param>
        void Read(object message);

        /// <summary>
        /// Removes stored messages.
        /// </summary>
        void Purge();

        /// <summary>
        /// Raised when a new message arrives for the connected user.
        /// </summary>
        event MessageReceivedHandler MessageReceived;

        /// <summary>
        /// Turns automatic polling for new messages on or off.
        /// </summary>
        bool AutomaticPoolingEnabled { get; set; }
    }
}
