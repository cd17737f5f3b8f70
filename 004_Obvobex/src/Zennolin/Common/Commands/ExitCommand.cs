using Obvobex.Zennolin.Common.Core;
using Obvobex.Zennolin.Common.Properties;
using Obvobex.Zennolin.Common.Services;
using Obvobex.Zennolin.Core;
using System.Windows.Forms;

namespace Obvobex.Zennolin.Common.Commands
{
	public class ExitCommand : Core.Commands.Command
	{
		public override void Execute()
		{
			if (ZennolinApp.Services.Get<IMessageBoxService>().Show(
					Resources.msg_q_WantToClose,
					ZennolinApp.Services.Get<IAppService>().GetAppTitle(),
					MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// Documents are closed before the app and the WinForms loop shut down.
				ZennolinUI.Shell.Documents.CloseAll();
				ZennolinApp.Exit();
				Application.Exit();
			}
		}

		/// <summary>
		/// Exit is never kept in command history, and set is ignored.
		/// </summary>
		public override bool KeepHistory
		{
			get { return false; }
			set { }
		}

		//Allowed for everyone
		public override bool CanExecute()
		{
			return true;
		}
	}
}
