/*
 * Ends the current session by calling AltrixPrincipal.Logout when the command runs.
 */
using Obvobex.Altrix.Common.Core.Security;

namespace Obvobex.Altrix.Common.Commands
{
	public class LogoutCommand : Altrix.Core.Commands.Command
	{
		public override void Execute()
		{
			AltrixPrincipal.Logout();
		}
	}
}
