/*
 * Opens the login view as a modal dialog whenever the command runs. CanExecute always returns
 * true, so the command's own state never disables it.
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
	/// <summary>
	/// Command para la autenticacion.
	/// </summary>
	public class LoginCommand: Command
	{
		#region Command Members

		public override void Execute()
		{
			new LoginView().ShowDialog();
		}

		public override bool CanExecute()
		{
			return true;
		}
		#endregion
	}
}
