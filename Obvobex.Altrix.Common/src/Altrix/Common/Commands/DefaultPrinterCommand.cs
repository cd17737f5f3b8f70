/*
 * Lets the user choose a default printer in the standard print dialog. The dialog starts on the
 * name stored locally under "DefaultPrinter", and the chosen name is written back only when the
 * dialog ends with OK. Any exception from the dialog is shown in a message box instead of being
 * thrown.
 */
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Commands
{
	public class DefaultPrinterCommand : Altrix.Core.Commands.Command
	{
		public override void Execute()
		{
			var name = AltrixApp.Services.Get<ISettingsService>().GetLocal<string>("DefaultPrinter");
			PrintDialog printDialog = new PrintDialog();

			// An empty or missing stored name leaves the dialog on its own default printer.
			if (!string.IsNullOrEmpty(name))
				printDialog.PrinterSettings.PrinterName = name;

			try
			{
				if (printDialog.ShowDialog() == DialogResult.OK)
				{
					AltrixApp.Services.Get<ISettingsService>().SetLocal("DefaultPrinter", printDialog.PrinterSettings.PrinterName);
				}
			}
			catch (System.Exception ex)
			{
				AltrixUI.Shell.MessageBox.Show(ex);
			}

		}
	}
}
