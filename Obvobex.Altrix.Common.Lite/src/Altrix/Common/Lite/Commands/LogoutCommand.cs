/*
 * Ends the current session through AltrixPrincipal.Logout, with no confirmation or view handling
 * of its own.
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
	/// Command para cerrar la sesion.
	/// </summary>
	public class LogoutCommand: Command
	{
		#region Command Members

		public override void Execute()
		{
			AltrixPrincipal.Logout();
		}
		#endregion
	}
}
