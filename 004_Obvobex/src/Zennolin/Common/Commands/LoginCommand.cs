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
