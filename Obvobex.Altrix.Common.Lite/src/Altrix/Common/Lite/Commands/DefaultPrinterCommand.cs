/*
 * Lets the user pick a printer through the standard print dialog and stores the chosen name as the
 * local setting DefaultPrinter. Any previously stored name is preselected.
 */
using System;
using System.Windows.Forms;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Common.Lite.Commands
{
	public class DefaultPrinterCommand: Command
	{
		public override void Execute()
		{
			ISettingsService settingsService = AltrixApp.Services.Get<ISettingsService>();

			string name = settingsService.GetLocal<string>("DefaultPrinter");

			PrintDialog dialog = new PrintDialog();
			if (!string.IsNullOrEmpty(name))
				dialog.PrinterSettings.PrinterName = name;

			// Errors from showing the dialog or storing the setting are shown to the user instead
			// of propagating.
			try
			{
				if (dialog.ShowDialog() == DialogResult.OK)
					settingsService.SetLocal("DefaultPrinter", dialog.PrinterSettings.PrinterName);
			}
			catch (Exception ex)
			{
				AltrixUI.Shell.MessageBox.Show(ex);
			}
		}
	}
}
