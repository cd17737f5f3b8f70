/*
 * Prints the active view when it supports printing and reports that it can print; otherwise
 * nothing happens.
 */
using System.Windows.Forms;
using Obvobex.Altrix.Common.UI.Views;

namespace Obvobex.Altrix.Common.Commands
{
	public class PrintDocumentCommand : Altrix.Core.Commands.Command
	{
		public override void Execute()
		{
			IPrintView printView = AltrixUI.Shell.ActiveView as IPrintView;
			if (printView != null && printView.CanPrint())
			{
				printView.Print();
			}
		}
	}
}
