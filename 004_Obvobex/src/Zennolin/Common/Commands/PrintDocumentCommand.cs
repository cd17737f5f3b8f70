using System.Windows.Forms;
using Obvobex.Zennolin.Common.UI.Views;
using Infragistics.Win.UltraWinPrintPreviewDialog;

namespace Obvobex.Zennolin.Common.Commands
{
	public class PrintDocumentCommand : Core.Commands.Command
	{
		public override void Execute()
		{
			IPrintView printView = ZennolinUI.Shell.ActiveView as IPrintView;
			// Does nothing unless the active view can print right now.
			if (printView != null && printView.CanPrint())
			{
				printView.Print();
			}
		}
	}
}
