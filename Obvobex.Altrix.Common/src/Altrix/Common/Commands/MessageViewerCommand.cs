/*
 * Toggles a docked message panel and feeds it with notifications from the messaging service. The
 * constructor registers the command with the event manager and subscribes to MessageReceived.
 * Incoming notifications are marshalled onto the shell's UI thread. There the panel is shown and,
 * if it already existed, given the new items. When the user-changed event carries an empty string,
 * the panel is hidden and dropped, so the next use builds a new one.
 */
using Obvobex.Altrix.Common.Core;
using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core.Events;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core.Utility;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Commands
{

	public class MessageViewerCommand : Altrix.Core.Commands.Command
	{
		/// <summary>
		/// This delegate type carries the notifications through Control.Invoke to the UI thread.
		/// </summary>
		private delegate void InternalMessageReceived(TList<Notificacion> notificaciones);
		MessageView messageView;
		InternalMessageReceived internalMessageReceived;

		public MessageViewerCommand()
		{
			internalMessageReceived = new InternalMessageReceived(MessageReceivedExec);
			EventManager.Register(this);
			IMessagingService ms2 = AltrixApp.Services.Get<IMessagingService>();
			// The handler is attached only when a messaging service is registered.
			if (ms2 != null) ms2.MessageReceived += MessageView_MessageReceived;
		}

		public override void Execute()
		{
			// A visible panel is hidden. A hidden panel, or one not yet created, is shown.
			if (messageView != null && messageView.Visible)
			{
				AltrixUI.Shell.Views.Hide(messageView);
				return;
			}
			Show();
		}

		private void Show()
		{
			// The view is created once and reused across show and hide until OnUserChanged
			// discards it.
			if (messageView == null)
				messageView = new MessageView();

			AltrixUI.Shell.Views.Show(messageView, CommandParameters.Create("location=DockedBottom&text=Mensajes"));
		}

		private void MessageView_MessageReceived(object sender, MessageEventArgs e)
		{
			// Invoke runs MessageReceivedExec on the thread that owns the shell control and blocks
			// until it finishes.
			Control ctrl = AltrixUI.Shell as Control;
			// A disposed shell can no longer marshal calls, so messages that arrive after it
			// closes are dropped.
			if (!ctrl.IsDisposed)
				ctrl.Invoke(internalMessageReceived, e.Notificaciones);
		}

		/// <summary>
		/// A view made here already reads the new messages itself; they are added only to one that was open.
		/// </summary>
		private void MessageReceivedExec(TList<Notificacion> notificaciones)
		{
			bool open = messageView != null;
			Show();
			if (open)
				messageView.Add(notificaciones);
		}

		[EventSubscriber("event://OnUserChanged", IsBackground=false)]
		public void OnUserChanged(object sender, string topic, DataEventArgs<string> e)
		{
			// Only an empty user value clears the panel; any other value leaves it as it is.
			if (e.Data == string.Empty && messageView != null)
			{
				if (AltrixUI.Shell.Views != null)
				{
					AltrixUI.Shell.Views.Hide(messageView);
				}
				messageView = null;
			}

		}
	}
}
