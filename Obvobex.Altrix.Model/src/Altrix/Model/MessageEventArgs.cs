using System;
namespace Obvobex.Altrix.Model
{
    /// <summary>
	/// Encapsula mensaje a enviar.
	/// </summary>
	public class MessageEventArgs : EventArgs
	{
		private TList<Notificacion> notificaciones;

        /// <summary>
        /// Construct a new instance with a single notification.
        /// </summary>
        public MessageEventArgs(Notificacion notificacion)
        {
            // A single notification is wrapped in a one-item list so that handlers always read
            // from Notificaciones.
            notificaciones = new TList<Notificacion>();
            notificaciones.Add(notificacion);
        }

        public MessageEventArgs(TList<Notificacion> notificaciones)
        {
            // The list passed in is stored as given, so a null list stays null and later changes
            // by the caller show through here.
            this.notificaciones = notificaciones;
        }

        public TList<Notificacion> Notificaciones
        {
            get
            {
                return notificaciones;
            }
        }
    }
}
