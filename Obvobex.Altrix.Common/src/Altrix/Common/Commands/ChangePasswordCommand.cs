/*
 * Opens the password-change window as a modal dialog, and lets every user run the command.
 */
using Obvobex.Altrix.Common.UI.Views;

namespace Obvobex.Altrix.Common.Commands
{
	public class ChangePasswordCommand : Altrix.Core.Commands.Command
	{
		public override void Execute()
		{
			new ChangePassword().ShowDialog();
		}

		public override bool CanExecute()
		{
			return true;
		}
	}
}
