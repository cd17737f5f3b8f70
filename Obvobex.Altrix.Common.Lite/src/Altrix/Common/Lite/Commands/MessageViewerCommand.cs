/*
 * Toggles a docked message panel and brings it up when the messaging service delivers
 * notifications. Notifications arrive through the service event and are marshalled onto the
 * shell's UI thread before being added to the panel, which is created on first use. When the user
 * changes to an empty value, the panel is hidden and discarded, so the next one starts fresh.
 */
using System.Windows.Forms;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Core.Utilities;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core.Events;
using Obvobex.Altrix.Core.Utility;
using Obvobex.Altrix.Common.Lite.UI.Views;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Lite.Commands
{
	public class MessageViewerCommand : Command
	{
		private MessageView messageView;

        private delegate void InternalMessageReceived(TList<Notificacion> notificaciones);

		/// <summary>
		/// Delegate kept for Control.Invoke, which needs a delegate to run MessageReceivedExec on
		/// the UI thread.
		/// </summary>
		private InternalMessageReceived internalMessageReceived;

		public MessageViewerCommand()
		{
			internalMessageReceived = new InternalMessageReceived(MessageReceivedExec);

			// Registration lets EventManager deliver the event to OnUserChanged, which is marked
			// with EventSubscriber.
			EventManager.Register(this);

			IMessagingService messagingService = AltrixApp.Services.Get<IMessagingService>();
			if (messagingService != null)
				messagingService.MessageReceived += new MessageReceivedHandler(MessageView_MessageReceived);
		}

		public override void Execute()
		{
			if (messageView != null && messageView.Visible)
				AltrixUI.Shell.Views.Hide(messageView);
			else
				Show();
		}

		private void Show()
		{
			if (messageView == null)
				messageView = new MessageView();

			AltrixUI.Shell.Views.Show(messageView, CommandParameters.Create("location=DockedBottom&text=Mensajes"));
		}

		private void MessageView_MessageReceived(object sender, Obvobex.Altrix.Model.MessageEventArgs e)
		{
			Control c = AltrixUI.Shell as Control;
			// Invoke is skipped once the shell is disposed, because Invoke on a disposed control
			// throws.
			if (!c.IsDisposed)
				c.Invoke(internalMessageReceived, e.Notificaciones);
		}

		private void MessageReceivedExec(TList<Notificacion> notificaciones)
		{
			Show();
			messageView.Add(notificaciones);
		}

		[EventSubscriber("event://OnUserChanged", IsBackground = false)]
		public void OnUserChanged(object sender, string topic, DataEventArgs<string> e)
		{
			if (string.Empty == e.Data && messageView != null)
			{
				if (AltrixUI.Shell.Views != null)
					AltrixUI.Shell.Views.Hide(messageView);
				messageView = null;
			}
		}
	}
}
