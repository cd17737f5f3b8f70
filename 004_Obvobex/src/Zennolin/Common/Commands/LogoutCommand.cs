using Obvobex.Zennolin.Common.Core.Security;

namespace Obvobex.Zennolin.Common.Commands
{
	public class LogoutCommand : Core.Commands.Command
	{
		public override void Execute()
		{
			// Only signs out. It does not close views.
			ZennolinPrincipal.Logout();
		}
	}
}
