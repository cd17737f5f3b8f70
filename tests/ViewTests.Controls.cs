using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using NPOI.HSSF.UserModel;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common.Controls.Wizard;
using Obvobex.Altrix.Common.Core.Security;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Shell;
using Xunit;

namespace Obvobex.Altrix.Tests
{
	/// <summary>
	/// Jobs 46-48 on the started program (ShellTests.Shell): commands by their URIs, the grid, and
	/// the form designer's services as Common.Module registers them.
	/// </summary>
	public class ViewTestsControls
	{
		// Job 46: Language (its dialog answered with en-US) retexts the menus, MessageViewer shows
		// and hides the messages view, Logout ends the session.
		[Fact]
		public void CommandsRunFromTheirUris()
		{
			MainForm main = ShellTests.Shell;
			main.Show();
			AppService.ClearProviders();
			AppEmpresa empresa = new AppEmpresaService().GetEmpresasActivas()[0];
			Assert.True(AltrixPrincipal.Login("admin", "admin", empresa));
			try
			{
				IViewsService views = AltrixApp.Services.Get<IViewsService>();
				AltrixApp.ExecuteCommand("sys://MessageViewerCommand");
				Assert.NotNull(views.Get(typeof(MessageView)));
				AltrixApp.ExecuteCommand("sys://MessageViewerCommand");
				Assert.Null(views.Get(typeof(MessageView)));

				Timer answer = new Timer { Interval = 100 };
				answer.Tick += delegate
				{
					Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
					if (dialog == null)
						return;
					answer.Stop();
					SelectLanguageView view = dialog.Controls.OfType<SelectLanguageView>().Single();
					ListBox idiomas = view.Controls.OfType<ListBox>().Single();
					idiomas.SelectedItem = idiomas.Items.Cast<System.Globalization.CultureInfo>().Single(c => c.Name == "en-US");
					view.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "Aceptar").PerformClick();
				};
				answer.Start();
				AltrixApp.ExecuteCommand("sys://Language");
				Application.DoEvents();
				Assert.Equal("en-US", AltrixApp.Services.Get<IResourcesService>().CurrentCulture);
				ToolBase archivo = (ToolBase)AltrixApp.Services.Get<IUIBuilderService>().UIElements[11];
				Assert.Equal("File", archivo.SharedProps.Caption);

				AltrixApp.ExecuteCommand("sys://LogoutCommand");
				Assert.False(AltrixApp.Context.IsAuthenticated);
			}
			finally
			{
				AltrixPrincipal.Logout();
			}
		}

		// Job 47: a DataGrid bound to entities sums a column, filters its rows and exports the rows
		// left to an XLS file.
		[Fact]
		public void DataGridSumsAndExportsToExcel()
		{
			TList<TipoIVA> tipos = new TList<TipoIVA>();
			tipos.Add(TipoIVA.CreateTipoIVA("G", "General", 21m, 5.2m, null, null, null, null, false));
			tipos.Add(TipoIVA.CreateTipoIVA("R", "Reducido", 10m, 1.4m, null, null, null, null, false));
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
			using (Form form = new Form())
			{
				Common.Controls.DataGrid grid = new Common.Controls.DataGrid();
				form.Controls.Add(grid);
				form.Show();
				grid.DataSource = tipos;
				Application.DoEvents();
				UltraGridBand band = grid.DisplayLayout.Bands[0];
				SummarySettings suma = band.Summaries.Add(SummaryType.Sum, band.Columns["IVA"]);
				Assert.Equal(31m, suma.Calculate(grid.Rows));

				grid.SetFilterCondition(0, "TipoIVA", FilterComparisionOperator.Equals, "General");
				Application.DoEvents();
				Assert.Equal(1, grid.Rows.VisibleRowCount);
				grid.ExportToExcel(file, false);
			}
			try
			{
				using (FileStream stream = File.OpenRead(file))
				{
					NPOI.SS.UserModel.ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
					Assert.Equal(1, sheet.LastRowNum);
					Assert.Contains(sheet.GetRow(1).Cells, c => c.ToString() == "General");
				}
			}
			finally
			{
				File.Delete(file);
			}

			// A quantity summary without a target unit adds the rows in their domain's base unit, the one its label shows.
			AltrixSession.LogIn();
			try
			{
				AltrixSession.Sql("INSERT INTO DominioUnidad (IdDominioUnidad, DominioUnidad, IdUnidadReferenciaBase, IdUnidadReferenciaPrecio, Nombre) VALUES (7, 'Masa', 'KG', 'KG', 'Masa')");
				AltrixSession.Sql("INSERT INTO Unidades (IdUnidadBase, Unidad, IdSysObject, IdSysInternal, IdDominioUnidad) VALUES ('KG', 'Kilo', 0, 0, 7), ('T', 'Tonelada', 0, 0, 7)");
				AltrixSession.Sql("INSERT INTO ConversionUnidades (IdUnidadOrigen, IdUnidadDestino, FactorConversionUnidades) VALUES ('T', 'KG', 1000)");
				TList<LineaDUA> lineas = new TList<LineaDUA> { new LineaDUA { Unidades = 2, IdUnidadBase = "T" }, new LineaDUA { Unidades = 500, IdUnidadBase = "KG" } };
				using (Form form = new Form())
				{
					Common.Controls.DataGrid grid = new Common.Controls.DataGrid();
					form.Controls.Add(grid);
					form.Show();
					grid.DataSource = lineas;
					Application.DoEvents();
					UltraGridBand band = grid.DisplayLayout.Bands[0];
					SummarySettings cantidad = band.Summaries.Add(SummaryType.Custom, new QuantitySummaryCalculator(null, "Unidades", "IdUnidadBase"), band.Columns["Unidades"], SummaryPosition.UseSummaryPositionColumn, band.Columns["Unidades"]);
					Assert.Equal(2500m, cantidad.Calculate(grid.Rows));
					Assert.EndsWith("(KG)", cantidad.DisplayFormat);
				}
			}
			finally
			{
				AltrixPrincipal.Logout();
				ConnectionScope.Clear();
			}
		}

		// Job 48: the designer's toolbox lists the program's controls by name, takes the controls of
		// another assembly, and each form kind hosts them.
		[Fact]
		public void DesignerToolboxControlsGoOnEachFormKind()
		{
			MainForm main = ShellTests.Shell;
			AppService.ClearProviders();
			AppEmpresa empresa = new AppEmpresaService().GetEmpresasActivas()[0];
			Assert.True(AltrixPrincipal.Login("admin", "admin", empresa));
			try
			{
				IToolboxDesignerItemsService toolbox = AltrixApp.Services.Get<IToolboxDesignerItemsService>();
				toolbox.AddAssembly(typeof(MainForm).Assembly.Location);
				List<Type> items = toolbox.Items;
				Assert.Contains(typeof(MainForm), items);
				Assert.Equal(items.Select(t => t.Name).OrderBy(n => n), items.Select(t => t.Name));

				IFormsDesignerService forms = AltrixApp.Services.Get<IFormsDesignerService>();
				Assert.Equal("Query", forms.FormsDescription[7]);
				// Controls go on the form, other components in the designer's component tray.
				using (Control view = (Control)Activator.CreateInstance(forms.FormsType[1]))
				using (System.ComponentModel.Container tray = new System.ComponentModel.Container())
				{
					foreach (Type type in items.Where(t => !typeof(Form).IsAssignableFrom(t)))
					{
						System.ComponentModel.IComponent component = (System.ComponentModel.IComponent)Activator.CreateInstance(type);
						if (component is Control)
							view.Controls.Add((Control)component);
						else
							tray.Add(component);
					}
					Assert.Equal(items.Count(t => !typeof(Form).IsAssignableFrom(t)), view.Controls.Count + tray.Components.Count);
				}
			}
			finally
			{
				AltrixPrincipal.Logout();
			}
		}

		/// <summary>Runs answer on the first visible modal T once the action shows it, then cancels T; returns answer's error.</summary>
		private static Exception WhenShown<T>(Action<T> answer, Action action) where T : Form
		{
			Exception error = null;
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
				if (form == null) return;
				timer.Dispose();
				try { answer(form); }
				catch (Exception e) { error = e; }
				form.DialogResult = DialogResult.Cancel;
			};
			timer.Start();
			AltrixSession.LogIn();
			try { action(); }
			finally { AltrixPrincipal.Logout(); ConnectionScope.Clear(); }
			return error;
		}

		// Herramientas > Informe de países: the wizard's banners show the texts of the resource names
		// their designers give (Recursos, in the session's language), and its report list shows only
		// the columns its designer's band lists (job 41).
		[Fact]
		public void ReportGroupWizardBannersShowTheirTexts()
		{
			string[] texts = null, headers = null;
			Exception error = WhenShown<WizardSheet>(sheet =>
			{
				texts = sheet.Pages.OfType<InternalWizardPage>().SelectMany(p => new[] { p.Banner.Title, p.Banner.Subtitle }).ToArray();
				headers = sheet.Pages.OfType<ReportGroupView>().Single().Controls.Find("groupList", true).Single().Controls.OfType<DataGridView>().Single()
					.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray();
			}, () => AltrixApp.ExecuteCommand("sys://ReportGroupCommand?id=Paises"));
			Assert.Null(error);
			Assert.Equal(new[] { "Informes", "Selección del informe", "Configuración del filtro", "Asistente de filtro" }, texts);
			Assert.Equal(new[] { "Informe", "Descripción" }, headers);
		}

		// A CheckBoxField shows its bound field and writes the box's state back to it.
		[Fact]
		public void BoundCheckBoxFieldShowsAndWritesItsField()
		{
			TList<TipoIVA> tipos = new TList<TipoIVA>();
			tipos.Add(TipoIVA.CreateTipoIVA("G", "General", 21m, 5.2m, null, null, null, null, true));
			using (Form form = new Form())
			{
				CheckBoxField bloqueado = new CheckBoxField { FieldName = "Bloqueado", BindingSource = new BindingSource { DataSource = tipos } };
				form.Controls.Add(bloqueado);
				form.Show();
				Assert.True(bloqueado.Checked);
				bloqueado.Checked = false;
				Assert.False(tipos[0].Bloqueado);

				// a bit box shows and writes its bit of an int flags field: Bit 1 of 5 is off, on gives 7
				System.Data.DataTable flags = new System.Data.DataTable();
				flags.Columns.Add("Flags", typeof(int));
				flags.Rows.Add(5);
				CheckBoxField bit = new CheckBoxField { IsBitCheckBox = true, Bit = 1, FieldName = "Flags", BindingSource = new BindingSource { DataSource = flags } };
				form.Controls.Add(bit);
				Assert.False(bit.Checked);
				bit.Checked = true;
				Assert.Equal(7, flags.Rows[0]["Flags"]);
			}
		}

		// Job 47: a column chooser's list checks, from code, the fields it is given and only those, and
		// moves them to their places in the given order.
		[Fact]
		public void CheckedListBoxExtChecksAndOrdersTheGivenFields()
		{
			using (CheckedListBoxExt list = new CheckedListBoxExt())
			{
				list.Items.AddRange(new object[] { new FieldChooseItem("A"), new FieldChooseItem("B"), new FieldChooseItem("C") });
				list.SetItemCheck(0, true);
				list.UpdateCheckedList(new List<string> { "B|x", "C" }, false);
				Assert.Equal(new[] { 1, 2 }, list.CheckedIndices.Cast<int>());
				list.UpdateCheckedList(new List<string> { "Q", "R", "S", "C" }, true);
				Assert.Equal("C", ((FieldChooseItem)list.Items[2]).Field);
				Assert.Equal(new[] { 2 }, list.CheckedIndices.Cast<int>());
			}
		}

		// A DataTree on the article classification, set up as a designed form sets it: a branch
		// moved down (its MoveDown tool) or under the branch before it (IndentRight, onto a leaf)
		// shows in its new place, and its order or parent is saved.
		[Fact]
		public void DataTreeBranchMovedFollowsItsListAndIsSaved()
		{
			AltrixSession.LogIn();
			try
			{
				using (Form form = new Form())
				{
					DataTree tree = new DataTree { IsBindingList = true, Entity = typeof(OrganizacionArticulo) };
					tree.NodeMapper.IdPropertyName = "IdNode";
					tree.NodeMapper.IdParentPropertyName = "IdParentNode";
					tree.NodeMapper.CollectionProperty = "OrganizacionArticuloCollection";
					tree.NodeMapper.PositionPropertyName = "Orden";
					tree.NodeMapper.PathPropertyName = "NodePath";
					tree.NodeMapper.DepthPropertyName = "NodeDepth";
					form.Controls.Add(tree);
					form.Show();
					tree.SelectMethod = "GetHierarchy()";
					tree.Nodes[0].Expanded = true;
					tree.MoveDown(tree.Nodes[0].Nodes[0]);
					Assert.Equal(new long[] { 3, 2 }, tree.Nodes[0].Nodes.Select(n => Convert.ToInt64(((OrganizacionArticulo)n.ListObject).IdNode)));
					Assert.Equal(1, AltrixSession.Scalar("SELECT Orden FROM OrganizacionArticulo WHERE IdNode = 2"));
					tree.ActiveNode = tree.Nodes[0].Nodes[1];
					tree.IndentRight();
					Assert.Equal(2L, Convert.ToInt64(((OrganizacionArticulo)tree.Nodes[0].Nodes.Single().Nodes.Single().ListObject).IdNode));
					Assert.Equal(3, AltrixSession.Scalar("SELECT IdParentNode FROM OrganizacionArticulo WHERE IdNode = 2"));
				}
			}
			finally { AltrixPrincipal.Logout(); ConnectionScope.Clear(); }
		}

		// A branch dragged two places down, past both its siblings, saves the order of each branch it
		// passed too.
		[Fact]
		public void DataTreeBranchMovedPastTwoSiblingsSavesTheirOrder()
		{
			AltrixSession.LogIn();
			try
			{
				AltrixSession.Sql("INSERT INTO OrganizacionArticulo (IdNode, IdParentNode, Orden, NodePath, NodeDepth, Descripcion) VALUES (4, 1, 2, '\\1\\4\\', 1, 'Piensos de acabado')");
				using (Form form = new Form())
				{
					DataTree tree = new DataTree { IsBindingList = true, Entity = typeof(OrganizacionArticulo) };
					tree.NodeMapper.IdPropertyName = "IdNode";
					tree.NodeMapper.IdParentPropertyName = "IdParentNode";
					tree.NodeMapper.CollectionProperty = "OrganizacionArticuloCollection";
					tree.NodeMapper.PositionPropertyName = "Orden";
					tree.NodeMapper.PathPropertyName = "NodePath";
					tree.NodeMapper.DepthPropertyName = "NodeDepth";
					form.Controls.Add(tree);
					form.Show();
					tree.SelectMethod = "GetHierarchy()";
					tree.Nodes[0].Expanded = true;
					tree.MoveNode(tree.Nodes[0].Nodes[0], tree.Nodes[0].Nodes[2], DoActionNodeEnum.BelowNode);
					Assert.Equal(new long[] { 3, 4, 2 }, tree.Nodes[0].Nodes.Select(n => Convert.ToInt64(((OrganizacionArticulo)n.ListObject).IdNode)));
					Assert.Equal(new long[] { 0, 1, 2 }, new[] { 3, 4, 2 }.Select(id => AltrixSession.Scalar("SELECT Orden FROM OrganizacionArticulo WHERE IdNode = " + id)));
				}
			}
			finally { AltrixPrincipal.Logout(); ConnectionScope.Clear(); }
		}

		// A field that authorization hides stays hidden when code then shows it.
		[Fact]
		public void FieldHiddenByAuthorizationStaysHiddenWhenShown()
		{
			ListField list = new ListField { VisibleAuthorization = false };
			TextField text = new TextField { VisibleAuthorization = false };
			list.Visible = true;
			text.Visible = true;
			Assert.False(list.Visible);
			Assert.False(text.Visible);
		}

		// A round AxButton, and a LabelEx that scales its font to its text, resize to nothing
		// without throwing.
		[Fact]
		public void ControlsResizeToNoSize()
		{
			using (AxButton button = new AxButton { IsCircular = true })
				button.Width = 0;
			Exception error = null;
			System.Threading.ThreadExceptionEventHandler handler = (sender, e) => error = e.Exception;
			Application.ThreadException += handler;
			using (LabelEx label = new LabelEx { AutoScaleFont = true })
			{
				label.FormatText("Total");
				label.Height = 1;
				label.Height = 0;
			}
			Application.ThreadException -= handler;
			Assert.Null(error);
		}
	}
}
