/*
 * Prints the active view when it implements IPrintView and reports that it can print. Otherwise
 * the command does nothing.
 */
using System.Windows.Forms;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Lite.Controls;
using Obvobex.Altrix.Common.Lite.UI.Views;

namespace Obvobex.Altrix.Common.Lite.Commands
{
    public class PrintDocumentCommand: Command
    {
		/// <summary>
		/// Ejecuta el Command imprimiendo el IPrintView.
		/// </summary>
		public override void Execute()
		{
			IPrintView printView = AltrixUI.Shell.ActiveView as IPrintView;
			if (printView!=null && printView.CanPrint())
				printView.Print();
		}
    }
}
