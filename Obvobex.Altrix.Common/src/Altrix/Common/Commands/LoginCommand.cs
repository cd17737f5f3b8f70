using Obvobex.Altrix.Common.UI.Views;

namespace Obvobex.Altrix.Common.Commands
{
	public class LoginCommand : Altrix.Core.Commands.Command
	{
		/// <summary>
		/// Disposed after the modal dialog closes. If ShowDialog throws, it is not disposed.
		/// </summary>
		public override void Execute()
		{
			// The screens open close before the login, while they still write into their own
			// company's catalog (a changed one asks first); one kept open keeps the session.
			AltrixUI.Shell.Documents.CloseAll();
			if (AltrixUI.Shell.ActiveView != null)
				return;
			LoginView loginView = new LoginView();
			loginView.ShowDialog();
			loginView.Dispose();
		}

		public override bool CanExecute()
		{
			return true;
		}
	}
}
