using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Obvobex.Altrix.Common.Commands;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common;
using Obvobex.Altrix.Common.Core.Security;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Shell;
using Xunit;

namespace Obvobex.Altrix.Tests
{
	/// <summary>
	/// The start as Program.Main joins it (Program.Start), without the modal login dialog: the
	/// administrator logs in through AltrixPrincipal as LoginView does.
	/// </summary>
	public class ShellTests
	{
		private static readonly object startLock = new object();
		private static MainForm shell;

		internal static MainForm Shell
		{
			get
			{
				lock (startLock)
				{
					if (shell == null)
						shell = Program.Start();
					return shell;
				}
			}
		}

		[Fact]
		public void StartRegistersTheMainWindowAndBothModules()
		{
			MainForm main = Shell;
			Assert.Same(main, AltrixUI.Shell);
			Assert.Same(main, AltrixApp.Services.Get<IEnvironment>());
			Assert.NotNull(AltrixApp.Services.Get<IModalDialogService>());
			// Common.Core.Module and Common.Module
			Assert.NotNull(AltrixApp.Services.Get<IAuthorizationService>());
			Assert.NotNull(AltrixApp.Services.Get<IUIBuilderService>());
			Assert.True(AltrixApp.Variables.ContainsKey("CodePath"));
		}

		[Fact]
		public void AdministratorLogsInAndTheMainWindowGetsTheMenusFromTheDatabase()
		{
			MainForm main = Shell;
			lock (startLock)
			{
				// The providers as the start leaves them (other tests load their own).
				AppService.ClearProviders();
				AppEmpresa empresa = new AppEmpresaService().GetEmpresasActivas()[0];
				Assert.True(AltrixPrincipal.Login("admin", "admin", empresa));
				try
				{
					IUIBuilderService builder = AltrixApp.Services.Get<IUIBuilderService>();
					ToolBase archivo = (ToolBase)builder.UIElements[11];
					Assert.Equal("Archivo", archivo.SharedProps.Caption);
					UltraToolbarsManager manager = (UltraToolbarsManager)builder.UIElements[MainForm.ToolbarsElement];
					Assert.Same(manager, archivo.ToolbarsManager);
					Assert.Same(main, manager.DockWithinContainer);
				}
				finally
				{
					AltrixPrincipal.Logout();
				}
			}
		}

		// Job 38 from the menu: the navigation entry Maestros > Idiomas opens form 900 (database/data/04_formularios.sql).
		[Fact]
		public void TheIdiomasEntryOpensARecordScreenWhereARowIsAddedSavedFoundAndDeleted()
		{
			MainForm main = Shell;
			lock (startLock)
			{
				AppService.ClearProviders();
				AppEmpresa empresa = new AppEmpresaService().GetEmpresasActivas()[0];
				AltrixSession.LogIn("admin", "admin", empresa);
				try
				{
					main.Show();
					// what a double click on the entry's tree node runs
					UICommand command = AltrixApp.Commands.GetCommand<UICommand>("cmdIdiomas");
					Assert.IsType<UltraTreeNode>(command.Instances[0].Instance);
					command.Instances[0].Execute();
					EntityView view = (EntityView)AltrixUI.Shell.Documents.GetDocument("900");
					Assert.Equal(typeof(Idiomas), view.Entity);
					// both cells typed in the script's list, the key last and still in edit when Guardar saves
					DataGridView grid = view.Controls.OfType<DataGridView>().Single();
					while (view.IsBusy)
						Application.DoEvents();
					view.AddNew();
					for (int i = 0; i < 2; i++)
					{
						grid.CurrentCell = grid.Rows[view.BindingSource.Position].Cells[1 - i];
						grid.BeginEdit(false);
						grid.EditingControl.Text = new[] { "Zulu", "ZZ" }[i];
					}
					using (ViewTests_Forms.Answer(DialogResult.OK))
						Assert.True(view.Save());
					view.Refrescar();
					Assert.True(view.Find("IdIdioma", "ZZ") >= 0);
					Assert.Equal("Zulu", ((Idiomas)view.Current).Idioma);
					new IdiomasService().Delete((Idiomas)view.Current);
					AltrixUI.Shell.Documents.CloseAll();
				}
				finally
				{
					AltrixPrincipal.Logout();
				}
			}
		}
	}
}
