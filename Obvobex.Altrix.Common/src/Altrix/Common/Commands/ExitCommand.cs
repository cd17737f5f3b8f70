/*
 * Asks the user to confirm closing, using the application title as the caption. On Yes, it closes
 * all open documents, shuts down the application core and then ends the Windows Forms message
 * loop, in that order.
 */
using Obvobex.Altrix.Common.Core;
using Obvobex.Altrix.Common.Properties;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Commands
{
	public class ExitCommand : Altrix.Core.Commands.Command
	{
		public override void Execute()
		{
			if (AltrixApp.Services.Get<IMessageBoxService>().Show(
					Resources.msg_q_WantToClose,
					AltrixApp.Services.Get<IAppService>().GetAppTitle(),
					MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				AltrixUI.Shell.Documents.CloseAll();
				AltrixApp.Exit();
				Application.Exit();
			}
		}

		/// <summary>
		/// Always false, and the setter ignores any value, so exiting is never kept in the command
		/// history.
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
