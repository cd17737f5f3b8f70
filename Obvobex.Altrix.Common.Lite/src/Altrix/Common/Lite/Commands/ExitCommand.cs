/*
 * Asks the user to confirm closing. On Yes, it closes all open documents, shuts down the
 * application framework and then exits the Windows Forms message loop.
 */
using System.Windows.Forms;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Lite.Services;
using Obvobex.Altrix.Common.Lite.Properties;

namespace Obvobex.Altrix.Common.Lite.Commands
{
	public class ExitCommand: Command
	{
		#region Command Members

		/// <summary>
		/// KeepHistory is fixed at false, and assignments to it are ignored.
		/// </summary>
		public override bool KeepHistory
		{
			get { return false; }
			set {}
		}

		public override void Execute()
		{
			if (AltrixApp.Services.Get<IMessageBoxService>().Show(Resources.msg_q_WantToClose, Resources.msg_t_AltrixNET, MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				AltrixUI.Shell.Documents.CloseAll();
				AltrixApp.Exit();
                Application.Exit();
			}
		}

		public override bool CanExecute()
		{
			return true;
		}
		#endregion
	}
}
