using Obvobex.Zennolin.Common.UI.Views;

namespace Obvobex.Zennolin.Common.Commands
{
	public class ChangePasswordCommand : Core.Commands.Command
	{
		public override void Execute()
		{
			// Opened modally. Nothing here runs after it closes.
			new ChangePassword().ShowDialog();
		}

		public override bool CanExecute()
		{
			return true;
		}
	}
}
