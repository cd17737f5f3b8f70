/*
 * Wraps a Notificacion so its fields appear as flat read-only properties for data binding, plus an
 * icon chosen by notification type. The four icons are built once in static fields and shared by
 * every adapter.
 */
namespace Obvobex.Altrix.Common.Lite.UI.Views
{
	using System;
	using System.Drawing;
	using Obvobex.Altrix.Common.Lite.Properties;
	using Obvobex.Altrix.Model;

	public class MensajeAdapter
	{
		public MensajeAdapter( Notificacion mensaje )
		{
			this.mensaje	= mensaje;
		}

		private Notificacion mensaje;
		/// <summary>
		/// Marked non-bindable so the raw notification object is not offered as a bound column.
		/// </summary>
		[System.ComponentModel.Bindable( false )]
		public Notificacion Mensaje		
		{
			get { return mensaje; }
		}


		public long Id
		{
			get { return mensaje.IdNotificacion; }
		}

		public string CommandName
		{
			get { return mensaje.CommandName; }
		}

		public string Ver
		{
			// Null when CommandName is null or empty and an empty string otherwise, so only
			// whether the value is null carries meaning.
			get { return string.IsNullOrEmpty( mensaje.CommandName ) ? null : string.Empty; }
		}

		public DateTime Fecha
		{
			get { return mensaje.Fecha; }
		}

		public string Body
		{
			get { return mensaje.Cuerpo; }
		}

		public string Subject
		{
			get { return mensaje.Asunto; }
		}

		public string From
		{
			get { return mensaje.De; }
		}

		public DateTime FechaRecepcion
		{
			get { return mensaje.FechaRecepcion; }
		}

		public DateTime? FechaLectura
		{
			get { return mensaje.FechaLectura; }
		}

		public DateTime? FechaBorrado
		{
			get { return mensaje.FechaBorrado; }
		}

		private static Image otherMessage = Resources.SingleMessage.ToBitmap();
		private static Image warnMessage = Resources.eventlogWarn.ToBitmap();
		private static Image errMessage = Resources.eventlogError.ToBitmap();
		private static Image infoMessage = Resources.eventlogInfo.ToBitmap();

		public Image Image
		{
			get{ return GetImage(mensaje); }
		}

		/// <summary>
		/// Err, Warn and Info map to their event-log icons, and any other type gets the generic
		/// message icon. The same shared Image instances are returned on every call.
		/// </summary>
		public static Image GetImage(Notificacion notificacion)
		{
			switch( notificacion.TipoNotificacion )
			{
				case TipoNotificacion.Err:
					return errMessage;
				case TipoNotificacion.Warn:
					return warnMessage;
				case TipoNotificacion.Info:
					return infoMessage;
				default:
					return otherMessage;
			}
		}
	}
}
