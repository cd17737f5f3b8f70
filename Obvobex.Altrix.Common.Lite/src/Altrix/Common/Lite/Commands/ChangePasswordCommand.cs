/*
 * Opens the password change window as a modal dialog when the command runs. CanExecute returns
 * true unconditionally, so the command's own state never disables it.
 */
using System.Windows.Forms;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Core.Security;
using Obvobex.Altrix.Common.Lite.Utilities;
using Obvobex.Altrix.Common.Lite.UI.Views;
using Obvobex.Altrix.Common.Lite.Properties;
using Obvobex.Altrix.Common.Lite.Services;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Lite.Commands
{
	public class ChangePasswordCommand: Command
	{
		#region Command Members

		public override void Execute()
		{
			// ShowDialog blocks until the window closes, and its result is ignored.
			new ChangePassword().ShowDialog();
		}

		public override bool CanExecute()
		{
			return true;
		}
		#endregion
	}
}
