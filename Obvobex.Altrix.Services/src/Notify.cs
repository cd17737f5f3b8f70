/*
 * Routes notifications to a static list of publisher handlers. The many Info, Warn, Error and Send
 * overloads each fill in missing arguments and lead into one Send, which builds a Notificacion,
 * defaults the recipient to the current user and publishes it synchronously. Each registered
 * handler is called for the notifications whose type matches its filter, and handlers without a
 * filter see every type. The database publisher is registered first when the class is initialized,
 * so it runs before any handler added later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

using Obvobex.Altrix.Model;
using System.Threading;

namespace Obvobex.Altrix.Services
{
    public class Notify
    {
        private class PublisherInfo
        {
            /// <summary>
            /// Null means no filter; otherwise it holds the numeric value of the TipoNotificacion
            /// the handler accepts.
            /// </summary>
            public Nullable<int> Filtro;
            public MessageReceivedHandler Handler;

            public PublisherInfo(MessageReceivedHandler handler) 
            {
                this.Handler = handler;
            }

            public PublisherInfo(TipoNotificacion tipo, MessageReceivedHandler handler) 
            { 
                this.Filtro = (int)tipo;
                this.Handler = handler; 
            }

            public void Invoke(MessageEventArgs e)
            {
                // The handler runs once per matching notification, each time with the whole event
                // args, so several matching items mean several calls.
                foreach (Notificacion item in e.Notificaciones)
                {
                    // With no filter, GetValueOrDefault returns the item's own type, so the test
                    // always passes; a filter of Alerta lets only Alerta items through.
                    if (this.Filtro.GetValueOrDefault(item.TipoNotificacion) == item.TipoNotificacion)
                        this.Handler(this, e);
                }
            }
        }

        /// <summary>
        /// Handlers run in the order they were registered.
        /// </summary>
        static List<PublisherInfo> publishers;
        static WaitCallback waitCallback;

        static Notify()
        {
            publishers = new List<PublisherInfo>();
            AddPublisher(DatabasePublisher);
            waitCallback = Publish;
        }

        public static void AddPublisher(MessageReceivedHandler handler)
        {
            // Adding the same handler twice makes it run twice per notification.
            publishers.Add(new PublisherInfo(handler));
        }

        public static void AddPublisher(TipoNotificacion tipo, MessageReceivedHandler handler)
        {
            publishers.Add(new PublisherInfo(tipo, handler));
        }


        public static void Publish(object state)
        {
            Notificacion notificacion = state as Notificacion;
            // Anything other than a Notificacion is ignored, which lets Publish serve as a
            // callback that takes an object state.
            if (notificacion == null) return;
            // One try surrounds the loop, so an exception from one handler is traced and the
            // remaining handlers are skipped for this notification.
            try
            {
                MessageEventArgs e = new MessageEventArgs(notificacion);
                foreach (PublisherInfo publisher in publishers) publisher.Invoke(e);
            }
            catch (Exception ex) { Trace.WriteLine(ex); }
        }

        public static void Info(string message)
        {
            Info(null, message);
        }

        public static void Info(string subject, string message)
        {
            // The recipient, and for the one-argument form also the subject, are passed as null; a
            // null recipient later becomes the current user.
            Info(null, subject, message);
        }

        public static void Info(string to, string subject, string message)
        {
            Info(to, subject, message, null);
        }

        public static void Info(string to, string subject, string message, string commandName)
        {
            Send(to, subject, message, TipoNotificacion.Informativo, ModoNotificacion.Defecto, commandName);
        }

        public static void Warn(string message)
        {
            Warn(null, message);
        }

        public static void Warn(string subject, string message)
        {
            Warn(null, subject, message);
        }

        public static void Warn(string to, string subject, string message)
        {
            Warn(to, subject, message, null);
        }

        public static void Warn(string to, string subject, string message, string commandName)
        {
            Send(to, subject, message, TipoNotificacion.Alerta, ModoNotificacion.Defecto, commandName);
        }

        public static void Error(string message)
        {
            Error(null, message);
        }

        public static void Error(string subject, string message)
        {
            Error(null, subject, message);
        }

        public static void Error(string to, string subject, string message)
        {
            Error(to, subject, message, null);
        }

        public static void Error(string to, string subject, string message, string commandName)
        {
            Send(to, subject, message, TipoNotificacion.Error, ModoNotificacion.Defecto, commandName);
        }

        public static void Send(string message)
        {
            SendFrom(null, message);
        }

        public static void SendFrom(string from, string message)
        {
            // The sender is used with a null recipient, which Send later turns into the current
            // user.
            Send(from, (string)null, message);
        }

        public static void Send(string to, string message)
        {
            Send(null, to, message);
        }

        public static void Send(string from, string to, string message)
        {
            Send(from, to, null, message, TipoNotificacion.Informativo);
        }

        public static void Send(string to, string subject, string message, TipoNotificacion tipo)
        {
            Send(null, to, subject, message, tipo);
        }

        public static void Send(string from, string to, string subject, string message, TipoNotificacion tipo)
        {
            Send(from, to, subject, message, tipo, ModoNotificacion.Defecto);
        }

        public static void Send(string to, string subject, string message, TipoNotificacion tipo, ModoNotificacion modo)
        {
            Send(null, to, subject, message, tipo, modo);
        }

        public static void Send(string from, string to, string subject, string message, TipoNotificacion tipo, ModoNotificacion modo)
        {
            Send(from, to, subject, message, tipo, modo, null);
        }

        public static void Send(string to, string subject, string message, TipoNotificacion tipo, ModoNotificacion modo, string commandName)
        {
            Send(null, to, subject, message, tipo, modo, commandName);
        }

        public static void Send(string from, string to, string subject, string message, TipoNotificacion tipo, ModoNotificacion modo, string commandName)
        {
            Notificacion notificacion = AppService.Create<Notificacion>();
            // An empty sender leaves De as AppService.Create set it.
            if (!String.IsNullOrEmpty(from))
                notificacion.De = from;
            // Example: Notify.Warn("Disk low") ends here with to null, so Para becomes
            // AltrixContext.Current.IdUsuario, TipoNotificacion is Alerta, and subject and
            // commandName are null.
            notificacion.Para = to ?? AltrixContext.Current.IdUsuario;
            notificacion.Asunto = subject;
            notificacion.Cuerpo = message;
            notificacion.TipoNotificacion = (int)tipo;
            notificacion.ModoNotificacion = (int)modo;
            notificacion.CommandName = commandName;
            // Called directly on this thread, so all handlers, including the database save, finish
            // before Send returns.
            Publish(notificacion);
        }

        private static void DatabasePublisher(object sender, MessageEventArgs e)
        {
            // Saves the event's notifications through NotificacionService, and runs for every type
            // since it has no filter.
            NotificacionService.Instance.Save(e.Notificaciones);
        }
    }
}
