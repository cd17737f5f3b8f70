/*
 * Wraps a Notificacion so a data-bound list can show it with flat read-only properties and an icon
 * chosen by notification type. Mensaje itself is marked Bindable(false), so bound columns come
 * from the other properties. The four icons are converted to bitmaps once, in static fields, and
 * every adapter returns those shared images.
 */
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Common.Properties;
using System.ComponentModel;

namespace Obvobex.Altrix.Common.UI.Views
{
    public class MensajeAdapter
    {
        Notificacion mensaje;

        public MensajeAdapter(Model.Notificacion mensaje)
        {
            this.mensaje = mensaje;
        }

        [Bindable(false)]
        public Notificacion Mensaje { get { return mensaje; } }
        public long Id { get { return mensaje.IdNotificacion; } }
        public string CommandName { get{ return mensaje.CommandName; } }
        /// <summary>
        /// Null when the notification has no command and an empty string when it has one, so a
        /// bound cell is empty-valued only for rows with a command.
        /// </summary>
        public string Ver { get { return string.IsNullOrEmpty(mensaje.CommandName) ? null : string.Empty; } }
        public DateTime Fecha { get { return mensaje.Fecha; } }
        public string Body { get { return mensaje.Cuerpo; } }
        public string Subject { get { return mensaje.Asunto; } }
        public string From { get { return mensaje.De; } }
        public DateTime FechaRecepcion { get { return mensaje.FechaRecepcion; } }
        public DateTime? FechaLectura { get { return mensaje.FechaLectura; } }
        public DateTime? FechaBorrado { get { return mensaje.FechaBorrado; } }

        /// <summary>
        /// Computed on each read from the wrapped notification's current type.
        /// </summary>
        public System.Drawing.Image Image { get { return GetImage(mensaje); } }

        static System.Drawing.Image errMessage = Resources.eventlogError.ToBitmap();
        static System.Drawing.Image warnMessage = Resources.eventlogWarn.ToBitmap();
        static System.Drawing.Image infoMessage = Resources.eventlogInfo.ToBitmap();
        static System.Drawing.Image otherMessage = Resources.SingleMessage.ToBitmap();
        public static System.Drawing.Image GetImage(Notificacion notificacion)
        {
            // The stored type is cast to TipoNotificacion before matching.
            switch ((TipoNotificacion)notificacion.TipoNotificacion)
            {
                case TipoNotificacion.Error: return errMessage;
                case TipoNotificacion.Alerta: return warnMessage;
                case TipoNotificacion.Informativo: return infoMessage;
                // Any TipoNotificacion other than Error, Alerta or Informativo gets the generic
                // message icon.
                default: return otherMessage;
            }
        }
    }
}
