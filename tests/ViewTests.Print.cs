using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Obvobex.Altrix.Common;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common.Controls.Wizard;
using Obvobex.Altrix.Common.Core.Security;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Xunit;

namespace Obvobex.Altrix.Tests
{
	/// <summary>
	/// The print paths (jobs 38, 41, 46, 47) on the started program, to the system's default printer:
	/// in CI a CUPS queue of cups-pdf (.ci/run), which writes each job as a PDF file into ~/PDF.
	/// </summary>
	public class ViewTests_Print
	{
		private static readonly string printed = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

		/// <summary>Answers the next modal dialog with answer; a failure (or another dialog) cancels it.</summary>
		private static Func<Exception> WhenShown(Action<Form> answer)
		{
			Exception error = null;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += delegate
			{
				Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
				if (form == null) return;
				timer.Dispose();
				try { answer(form); }
				catch (Exception e) { error = new Exception("Dialog " + form.Text, e); form.DialogResult = DialogResult.Cancel; }
			};
			timer.Start();
			return () => { timer.Dispose(); return error; };
		}

		/// <summary>Runs print, answering its modal dialog with answer, and waits for the new printed file.</summary>
		private static void Prints(Action<Form> answer, Action print)
		{
			Assert.True(PrinterSettings.InstalledPrinters.Count > 0 && new PrinterSettings().IsValid,
				"No default printer: install CUPS with a PDF printer as .ci/run does (cups, printer-driver-cups-pdf, lpadmin -d PDF).");
			string[] before = Directory.Exists(printed) ? Directory.GetFiles(printed) : new string[0];
			Func<Exception> error = WhenShown(answer ?? (f => { throw new InvalidOperationException("unexpected"); }));
			print();
			Assert.Null(error());
			for (int i = 0; i < 300 && !(Directory.Exists(printed) && Directory.GetFiles(printed).Except(before).Any()); i++)
				Thread.Sleep(100);
			Assert.True(Directory.Exists(printed) && Directory.GetFiles(printed).Except(before).Any(), "Nothing printed to " + printed);
		}

		private static IEnumerable<Control> All(Control control)
		{
			return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
		}

		private static void AsAdministrator(Action action)
		{
			AltrixSession.LogIn();
			Thread.CurrentThread.CurrentUICulture = AltrixApp.Services.Get<IResourcesService>().Culture;
			try { action(); }
			finally { AltrixUI.Shell.Documents.CloseAll(); AltrixPrincipal.Logout(); ConnectionScope.Clear(); }
		}

		// Job 41: a report run with preview=false goes straight to the printer.
		[Fact]
		public void ReportCommandWithoutPreviewPrintsTheReport()
		{
			AsAdministrator(() => Prints(null, () => AltrixApp.ExecuteCommand("sys://ReportCommand?id=1&preview=false")));
		}

		// Jobs 38 and 46: Print on a record screen runs its report group (the filter wizard answered),
		// which shows the report; the viewer's print button prints it through the print dialog.
		[Fact]
		public void PrintCommandOnARecordScreenPrintsItsReport()
		{
			AsAdministrator(delegate
			{
				ShellTests.Shell.Show();
				AltrixApp.ExecuteCommand("sys://FormCommand?id=900");
				EntityView view = (EntityView)AltrixUI.Shell.Documents.GetDocument("900");
				view.ReportGroup = "Paises";
				Assert.Same(view, AltrixUI.Shell.ActiveView);
				Func<Exception> error = WhenShown(sheet => ((WizardSheet)sheet).Wizard.Finish());
				AltrixApp.ExecuteCommand("sys://Print");
				Assert.Null(error());
				ReportViewer viewer = Assert.IsType<ReportViewer>(AltrixUI.Shell.ActiveView);
				ToolStripButton imprimir = All(viewer).OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripButton>()).Single(b => b.Text == "Imprimir");
				Prints(dialog => dialog.AcceptButton.PerformClick(), imprimir.PerformClick);
			});
		}

		// Job 46: DefaultPrinter keeps the printer chosen in the print dialog as the local setting.
		[Fact]
		public void DefaultPrinterCommandKeepsTheChosenPrinter()
		{
			AsAdministrator(delegate
			{
				string chosen = null;
				Func<Exception> error = WhenShown(dialog =>
				{
					chosen = (string)All(dialog).OfType<ComboBox>().Single().SelectedItem;
					dialog.AcceptButton.PerformClick();
				});
				AltrixApp.ExecuteCommand("sys://DefaultPrinterCommand");
				Assert.Null(error());
				Assert.Equal(new PrinterSettings().PrinterName, chosen);
				Assert.Equal(chosen, AltrixApp.Services.Get<ISettingsService>().GetLocal<string>("DefaultPrinter"));
			});
		}

		// Job 47: the grid's PrintTable tool shows the print preview; its print button prints the rows.
		[Fact]
		public void DataGridPrintTablePrintsFromThePreview()
		{
			TList<TipoIVA> tipos = new TList<TipoIVA>();
			tipos.Add(TipoIVA.CreateTipoIVA("G", "General", 21m, 5.2m, null, null, null, null, false));
			using (Form form = new Form())
			{
				Common.Controls.DataGrid grid = new Common.Controls.DataGrid();
				form.Controls.Add(grid);
				form.Show();
				grid.DataSource = tipos;
				Application.DoEvents();
				grid.PrintGridDocument();
				PrintPreviewDialog preview = Application.OpenForms.OfType<PrintPreviewDialog>().Single();
				try
				{
					ToolBar bar = preview.Controls.OfType<ToolBar>().Single();
					ToolBarButton print = bar.Buttons[0];
					Prints(null, () => typeof(ToolBar).GetMethod("OnButtonClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(bar, new object[] { new ToolBarButtonClickEventArgs(print) }));
				}
				finally { preview.Close(); }
			}
		}
	}
}
