using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Obvobex.Altrix.Common;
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
	/// Pick lists, filters and reports (jobs 39-41) on the started program, logged in as the
	/// administrator (AltrixSession, as the session tests); the modal dialogs are answered from a timer on their message loop.
	/// </summary>
	public class ViewTests_Lists
	{
		private static void AsAdministrator(Action action)
		{
			AltrixSession.LogIn();
			// the program's one UI thread keeps the UI culture its first login chose; a test may run on another thread
			Thread.CurrentThread.CurrentUICulture = AltrixApp.Services.Get<IResourcesService>().Culture;
			try { action(); }
			finally { AltrixPrincipal.Logout(); ConnectionScope.Clear(); }
		}

		/// <summary>Runs answer on the first visible T once it shows; a failure cancels the dialog.</summary>
		internal static Func<Exception> WhenShown<T>(Action<T> answer) where T : Form
		{
			Exception error = null;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += delegate
			{
				T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
				if (form == null) return;
				timer.Dispose();
				try { answer(form); }
				catch (Exception e) { error = e; form.DialogResult = DialogResult.Cancel; }
			};
			timer.Start();
			return () => error;
		}

		private static string ExportFile(string name)
		{
			return Path.Combine(Path.GetTempPath(), name + Guid.NewGuid().ToString("N"));
		}

		[Fact]
		public void PickListShowsTheTableRowsAndReturnsTheChosenRow()
		{
			AsAdministrator(delegate
			{
				int rows = 0;
				Func<Exception> error = WhenShown<ListForm>(list =>
				{
					rows = list.Grid.Rows.Count;
					list.Grid.ActiveRow = list.Grid.Rows[1];
					list.AcceptButton.PerformClick();
				});
				IListForm chosen = AltrixApp.Services.Get<IListFormService>().ExecuteByTable("Paises");
				Assert.Null(error());
				Assert.Equal(3, rows);
				Assert.Equal("FR", chosen.Get("IdPais"));
			});
		}

		// A relation field's pick window on a wide table (Proveedor has 74 columns) shows
		// the columns that name a row (Tabla.ListaCamposPorDefecto): its code and its name.
		[Fact]
		public void RelationPickWindowShowsTheCodeAndNameOfAWideTable()
		{
			AsAdministrator(delegate
			{
				foreach (string[] relation in new[] { new[] { "IdProveedor", "PedidosCompra", "RazonSocial" }, new[] { "IdCliente", "Pedidos", "RazonSocial" }, new[] { "IdArticulo", "LineasPedidos", "DescripcionArticulo" } })
				{
					string[] shown = null;
					Func<Exception> error = WhenShown<ListForm>(list =>
					{
						shown = list.Grid.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition).Select(c => c.Key).ToArray();
						list.DialogResult = DialogResult.Cancel;
					});
					using (Form form = new Form())
					{
						Common.Controls.RelationField field = Common.Controls.FieldControlFactory.CreateRelationControl(relation[0], relation[1], true);
						form.Controls.Add(field);
						form.Show();
						field.Reload(false);
						field.PerformAction(UltraComboAction.Dropdown);
					}
					Assert.Null(error());
					Assert.Equal(new[] { relation[0], relation[2] }, shown);
				}
			});
		}

		// A click on each column header of a pick window, as the user gives it
		private static void ClickHeaders(ListForm list, params string[] keys)
		{
			DataGridView view = list.Grid.Controls.OfType<DataGridView>().Single();
			foreach (string key in keys)
			{
				System.Drawing.Rectangle header = view.GetCellDisplayRectangle(view.Columns[key].Index, -1, false);
				typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Left, 1, header.X + header.Width / 2, header.Y + header.Height / 2, 0) });
			}
		}

		// Text typed into a pick window's Buscar box
		private static void Search(ListForm list, string text)
		{
			Control search = Descendants(list).Single(c => c.Name == "txtSearch");
			search.Text = text;
			typeof(Control).GetMethod("OnKeyUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(search, new object[] { new KeyEventArgs(Keys.Z) });
		}

		// Clicks on two column headers of a relation field's pick window sort its rows and change
		// no item; a Buscar that matches no row hides every row, and Aceptar then sets nothing.
		// The rows Buscar hid stay hidden after a sort, and Aceptar after a sort sets the chosen row.
		// The field then shows the chosen row's name, and another value its own row's name.
		[Fact]
		public void RelationPickWindowSortsItsRowsAsStoredAndABuscarMatchingNothingLeavesNoRow()
		{
			AsAdministrator(delegate
			{
				string[] stored = DataRepository.PaisesProvider.GetAll().OrderByDescending(p => p.Pais).Select(p => p.IdPais + " " + p.Pais).ToArray();
				string[] sorted = null;
				int shown = -1;
				Func<Exception> error = WhenShown<ListForm>(list =>
				{
					ClickHeaders(list, "IdPais", "Pais", "Pais");
					sorted = list.Grid.Rows.Select(r => r.Cells["IdPais"].Text + " " + r.Cells["Pais"].Text).ToArray();
					Search(list, "zzz");
					ClickHeaders(list, "IdPais");
					shown = list.Grid.Controls.OfType<DataGridView>().Single().Rows.GetRowCount(DataGridViewElementStates.Visible);
					list.AcceptButton.PerformClick();
				});
				using (Form form = new Form())
				{
					Common.Controls.RelationField field = Common.Controls.FieldControlFactory.CreateRelationControl("IdPais", "Provincias", true);
					form.Controls.Add(field);
					form.Show();
					field.Reload(false);
					field.Value = "FR";
					field.PerformAction(UltraComboAction.Dropdown);
					Assert.Null(error());
					Assert.Equal(stored, sorted);
					Assert.Equal(0, shown);
					Assert.Equal("FR", field.Value);
					error = WhenShown<ListForm>(list =>
					{
						ClickHeaders(list, "IdPais", "IdPais");
						list.Grid.ActiveRow = list.Grid.Rows.Single(r => r.Cells["Pais"].Text == "Portugal");
						list.AcceptButton.PerformClick();
					});
					Application.DoEvents();
					field.PerformAction(UltraComboAction.Dropdown);
					Assert.Null(error());
					Assert.Equal("PT", field.Value);
					Assert.Equal("Portugal", field.Text);
					field.Value = "ES";
					Assert.Equal("España", field.Text);
				}
			});
		}

		// A Buscar that matches nothing in a pick window of one row hides that row too, and
		// Aceptar then sets nothing.
		[Fact]
		public void RelationPickWindowOfOneRowLeavesNoRowToABuscarMatchingNothing()
		{
			AsAdministrator(delegate
			{
				int shown = -1;
				Func<Exception> error = WhenShown<ListForm>(list =>
				{
					Search(list, "zzz");
					shown = list.Grid.Rows.VisibleRowCount;
					list.AcceptButton.PerformClick();
				});
				using (Form form = new Form())
				{
					Common.Controls.RelationField field = Common.Controls.FieldControlFactory.CreateRelationControl("IdPais", "Provincias", true);
					form.Controls.Add(field);
					form.Show();
					field.Reload(false);
					field.Filter = "IdPais = 'FR'";
					field.PerformAction(UltraComboAction.Dropdown);
					Assert.Null(error());
					Assert.Equal(0, shown);
					Assert.Null(field.Value);
				}
			});
		}

		// EditableListForm, as the program names it in the list form service: its grid takes edits.
		[Fact]
		public void EditableListEditsTheRowsItShows()
		{
			AsAdministrator(delegate
			{
				TList<Paises> paises = DataRepository.PaisesProvider.GetAll();
				Func<Exception> error = WhenShown<EditableListForm>(list =>
				{
					list.Grid.ActiveCell = list.Grid.Rows[0].Cells["Pais"];
					// an editable grid edits the cell it enters, as a click would: the user types into its editor
					Assert.True(list.Grid.ActiveCell.IsInEditMode);
					list.Grid.Controls.OfType<DataGridView>().Single().EditingControl.Text = "Spain";
					list.Grid.PerformAction(UltraGridAction.ExitEditMode);
					list.AcceptButton.PerformClick();
				});
				IListForm chosen = AltrixApp.Services.Get<IListFormService>().Execute("EditableListForm", "Países", paises, "IdPais;Pais");
				Assert.Null(error());
				Assert.Equal("Spain", chosen.Get("Pais"));
				Assert.Equal("Spain", paises.Single(p => p.IdPais == chosen.Get("IdPais")).Pais);
			});
		}

		[Fact]
		public void TreePickListShowsTheArticleClassification()
		{
			AsAdministrator(delegate
			{
				Func<Exception> error = WhenShown<TreeForm>(tree =>
				{
					tree.Tree.ActiveNode = tree.Tree.Nodes[0].Nodes[1];
					tree.AcceptButton.PerformClick();
				});
				IListForm chosen = AltrixApp.Services.Get<IListFormService>().ExecuteByTable("OrganizacionArticulo");
				Assert.Null(error());
				Assert.Equal("Piensos de arranque", chosen.Get("Nombre"));
			});
		}

		[Fact]
		public void ReportGroupFilterWizardFiltersTheExportedReport()
		{
			AsAdministrator(delegate
			{
				string file = ExportFile("grupo");
				Func<Exception> error = WhenShown<WizardSheet>(sheet =>
				{
					FilterWizardStepView step = sheet.Pages.OfType<FilterWizardStepView>().Single();
					step.SetFilterFieldValues("IdPais", "FR", "PT");
					sheet.Wizard.Finish();
				});
				AltrixApp.ExecuteCommand("sys://ReportGroupCommand?id=Paises&preview=false&export=html&open=false&appenddate=false&exportfile=" + file);
				Assert.Null(error());
				string html = File.ReadAllText(file + ".html");
				Assert.Contains("Francia", html);
				Assert.Contains("Portugal", html);
				Assert.DoesNotContain("España", html);
			});
		}

		[Fact]
		public void ReportCommandExportsTheReportWithItsData()
		{
			AsAdministrator(delegate
			{
				string file = ExportFile("informe");
				AltrixApp.ExecuteCommand("sys://ReportCommand?id=1&preview=false&export=word&open=false&appenddate=false&exportfile=" + file);
				string rtf = File.ReadAllText(file + ".doc");
				Assert.StartsWith("{\\rtf", rtf);
				Assert.Contains("Francia", rtf);
				Assert.Contains("Portugal", rtf);
			});
		}

		// Job 41: the report viewer's mail tool (3001, GUI 6) puts the report as a PDF in a new message
		// (MailView, a modal dialog), sent to the SMTP server of the configuration.
		[Fact]
		public void ReportViewerSendsTheReportByMail()
		{
			AsAdministrator(delegate
			{
				string received = AltrixSession.MailSentBy(delegate
				{
					try
					{
						ShellTests.Shell.Show();
						AltrixApp.ExecuteCommand("sys://ReportCommand?id=1");
						ReportViewer viewer = Assert.IsType<ReportViewer>(AltrixUI.Shell.ActiveView);
						Func<Exception> error = WhenShown<Form>(dialog =>
						{
							MailView mail = Descendants(dialog).OfType<MailView>().Single();
							Descendants(mail).Single(c => c.Name == "txtTo").Text = "ana@example.com";
							Tool(mail, "Send").PerformClick();
						});
						Tool(viewer, "cmdEnviarCorreo").PerformClick();
						Assert.Null(error());
					}
					finally
					{
						AltrixUI.Shell.Documents.CloseAll();
					}
				});
				Assert.Contains("To: ana@example.com", received);
				Assert.Contains("application/pdf", received);
			});
		}

		private static IEnumerable<Control> Descendants(Control control)
		{
			return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
		}

		private static ToolStripItem Tool(Control view, string resource)
		{
			string caption = AltrixApp.Services.Get<IResourcesService>().GetString(resource);
			return Descendants(view).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == caption);
		}
	}
}
