using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Net.Mail;
using System.Windows.Forms;
using Obvobex.Altrix.Common;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common.Controls.Wizard;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Common.Core.Security;
using DataGrid = Obvobex.Altrix.Common.Controls.DataGrid;
using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace Obvobex.Altrix.Tests
{
	/// <summary>
	/// Jobs 42, 43 and 45 on the started program (ShellTests.Shell), logged in as the administrator.
	/// </summary>
	public class ViewTestsMessages
	{
		private static void LoggedIn(Action test)
		{
			AltrixSession.LogIn();
			// views that earlier sessions hid (e.g. the inbox, on logout) go first
			AltrixUI.Shell.Views.CloseAll();
			ShellTests.Shell.Show();
			try { test(); }
			finally { AltrixUI.Shell.Views.CloseAll(); ShellTests.Shell.Hide(); AltrixPrincipal.Logout(); ConnectionScope.Clear(); }
		}

		/// <summary>Runs the action answering the message boxes it shows with the given result.</summary>
		private static void Answering(DialogResult answer, Action action)
		{
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
					f.DialogResult = answer;
			};
			timer.Start();
			try { action(); }
			finally { timer.Dispose(); }
		}

		/// <summary>Clicks the tool of the view's toolbar with the caption of the resource.</summary>
		private static void Click(Control view, string resource)
		{
			string caption = AltrixApp.Services.Get<IResourcesService>().GetString(resource);
			view.Controls.OfType<UltraToolbarsDockArea>().SelectMany(a => a.Controls.OfType<ToolStrip>())
				.SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick();
		}

		[Fact]
		public void MessagesArriveWithADesktopAlertAndAreReadDeletedAndPurged()
		{
			LoggedIn(delegate
			{
				IMessagingService messaging = AltrixApp.Services.Get<IMessagingService>();
				// A message to be read in a dialog opens the inbox, which shows it and marks it read
				Notify.Send("jefe", "admin", "Pedido 7 servido", "Revisar el albarán", TipoNotificacion.Informativo, ModoNotificacion.Dialogo);
				Answering(DialogResult.OK, messaging.Refresh);
				MessageView view = (MessageView)AltrixUI.Shell.Views.Get(typeof(MessageView));
				DataGrid grid = view.Controls.OfType<DataGrid>().Single();
				UltraGridRow row = grid.Rows.Single(r => ((MensajeAdapter)r.ListObject).Subject == "Pedido 7 servido");
				long id = ((MensajeAdapter)row.ListObject).Id;
				Assert.NotNull(EstadoNotificacionService.Instance.GetByIdNotificacionIdUsuario(id, "admin").FechaLectura);
				// The next one, with the inbox open, raises a desktop alert
				Notify.Send("jefe", "admin", "Pedido 8 servido", "Revisar", TipoNotificacion.Alerta);
				messaging.Refresh();
				Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Text.Contains("Pedido 8 servido"));
				row.Selected = true;
				Answering(DialogResult.Yes, () => Click(view, "ClearAlert"));
				Assert.NotNull(EstadoNotificacionService.Instance.GetByIdNotificacionIdUsuario(id, "admin").FechaBorrado);
				Answering(DialogResult.Yes, () => Click(view, "PurgeAlerts"));
				Assert.Null(NotificacionService.Instance.GetByIdNotificacion(id));
			});
		}

		// The inbox's Mostrar tool opens the message on its record screen (form 398, in a wizard whose
		// banner shows the form's title); a message with a command has a Ver button in its row, which
		// runs the command.
		[Fact]
		public void InboxShowsAMessageOnItsScreenAndItsVerButtonRunsItsCommand()
		{
			LoggedIn(delegate
			{
				Notify.Send("jefe", "admin", "Pedido 9 servido", "Revisar el albarán", TipoNotificacion.Informativo, ModoNotificacion.Defecto, "sys://FormCommand?id=900");
				AltrixApp.ExecuteCommand("sys://MessageViewerCommand");
				MessageView view = (MessageView)AltrixUI.Shell.Views.Get(typeof(MessageView));
				DataGrid grid = view.Controls.OfType<DataGrid>().Single();
				UltraGridRow row = grid.Rows.Single();
				long id = ((MensajeAdapter)row.ListObject).Id;
				Notificacion shown = null;
				string banner = null;
				Timer timer = new Timer { Interval = 50 };
				timer.Tick += delegate
				{
					Form sheet = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
					if (sheet == null) return;
					timer.Dispose();
					EntityView screen = Descendants(sheet).OfType<EntityView>().Single();
					while (screen.IsBusy)
						Application.DoEvents();
					shown = screen.Current as Notificacion;
					banner = ((WizardSheet)sheet).Pages.OfType<InternalWizardPage>().Single().Banner.Title;
					sheet.DialogResult = DialogResult.Cancel;
				};
				timer.Start();
				Click(view, "ShowAlert");
				Assert.Equal(id, shown.IdNotificacion);
				Assert.Equal("Mensaje", banner);
				Assert.NotNull(EstadoNotificacionService.Instance.GetByIdNotificacionIdUsuario(id, "admin").FechaLectura);

				DataGridView rows = grid.Controls.OfType<DataGridView>().Single();
				Action<UltraGridRow, string> ver = delegate (UltraGridRow r, string form)
				{
					Assert.IsType<DataGridViewButtonCell>(rows.Rows[r.ListIndex].Cells["Ver"]);
					typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
						.Invoke(rows, new object[] { new DataGridViewCellEventArgs(rows.Columns["Ver"].Index, r.ListIndex) });
					Assert.Equal(form, EntityView.ActiveView.Id);
				};
				ver(row, "900");
				// and so has a message that arrives while the inbox is open, and the next one
				foreach (string form in new[] { "903", "900" })
				{
					Notify.Send("jefe", "admin", "Aviso " + form, "Revisar", TipoNotificacion.Informativo, ModoNotificacion.Defecto, "sys://FormCommand?id=" + form);
					AltrixApp.Services.Get<IMessagingService>().Refresh();
					ver(grid.Rows.Single(r => ((MensajeAdapter)r.ListObject).Subject == "Aviso " + form), form);
				}
			});
		}

		private static IEnumerable<Control> Descendants(Control control)
		{
			return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
		}

		[Fact]
		public void UserAndMachineSettingsAreSavedAndReadBackAfterARestart()
		{
			LoggedIn(delegate
			{
				ISettingsService settings = AltrixApp.Services.Get<ISettingsService>();
				settings.Set("UltimoInforme", "Ventas por cliente");
				settings.SetLocal("DefaultPrinter", "PDF");
				settings.SaveObject("Estilos.dat", new[] { "Rojo", "Negrita" });
				ISettingsService restarted = new SettingsService();
				Assert.Equal("Ventas por cliente", restarted.Get<string>("UltimoInforme"));
				Assert.Null(restarted.Get<string>("otro", "UltimoInforme"));
				Assert.Equal("PDF", restarted.GetLocal<string>("DefaultPrinter"));
				// a user without a setting of his own reads the machine's, and removing his removes no other
				Assert.Equal("PDF", restarted.Get<string>("DefaultPrinter"));
				Assert.False(restarted.Remove("DefaultPrinter"));
				Assert.Equal("PDF", restarted.GetLocal<string>("DefaultPrinter"));
				Assert.Equal(new[] { "Rojo", "Negrita" }, restarted.GetObject<string[]>("Estilos.dat"));
			});
		}

		[Fact]
		public void AMailComposedInMailViewReachesTheSmtpServer()
		{
			LoggedIn(delegate
			{
				using (Form window = new Form())
				{
					string received = AltrixSession.MailSentBy(delegate
					{
						AltrixApp.Services.Get<IAppService>().ComposeMessage(window, "ana@example.com", null, "Factura 12", "Adjunta la factura", new Attachment(new MemoryStream(new byte[] { 1 }), "F12.pdf"));
						window.Show();
						Click(window.Controls.OfType<MailView>().Single(), "Send");
						Assert.False(window.Visible);
					});
					Assert.Contains("Subject: Factura 12", received);
					Assert.Contains("F12.pdf", received);
				}
			});
		}

		// The layout with two items is saved by the three routes of its settings field (over the
		// chosen one, under a new name, Add), each saved layout opens again with both items, and a
		// cleared dashboard gets a saved layout chosen in the field (docked, its toolbar in front).
		[Fact]
		public void ADashboardOpensWithTheItemsOfItsSavedLayout()
		{
			LoggedIn(delegate
			{
				PortalLayoutModel model = new PortalLayoutModel { Columns = 2, Rows = 1 };
				foreach (string title in new[] { "Notas", "Avisos" })
					model.Items.Add(new PortalLayoutModel.PortalItemLayoutModel { Title = title, TypeName = "Obvobex.Altrix.Common.UI.Views.TextView, Obvobex.Altrix.Common", Width = 200, Height = 150, ColumnSpan = 1, RowSpan = 1 });
				SettingService.Instance.Serialize(new Setting { Nombre = "Dashboard", Descripcion = "Ventas" }, model);
				SettingsField settings = OpenDashboard("Ventas");
				Press(settings, "Save");
				settings = OpenDashboard("Ventas");
				settings.Value = null;
				settings.Text = "Compras";
				Answering(DialogResult.Yes, () => Press(settings, "Save"));
				Shows(settings, "Compras");
				settings = OpenDashboard("Compras");
				Timer timer = new Timer { Interval = 100 };
				timer.Tick += delegate
				{
					Form sheet = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
					if (sheet == null) return;
					timer.Dispose();
					Descendants(sheet).OfType<PropertySetInputView>().Single().PropertySet["Descripcion"] = "Stock";
					sheet.DialogResult = DialogResult.OK;
				};
				timer.Start();
				Press(settings, "Add");
				Shows(settings, "Stock");
				settings = OpenDashboard("Stock");
				PortalLayout layout = AltrixUI.Shell.Views.Get(typeof(PortalView)).Controls.OfType<PortalLayout>().Single();
				layout.Clear();
				ComboBox list = Descendants(settings).OfType<ComboBox>().Single();
				list.SelectedIndex = list.FindStringExact("Ventas");
				Shows(settings, "Ventas");
				Assert.Equal(2, layout.Controls.Count);
			});
		}

		/// <summary>Opens the dashboard of the saved layout, checks its two items and returns its settings field.</summary>
		private static SettingsField OpenDashboard(string name)
		{
			AltrixUI.Shell.Views.CloseAll();
			Answering(DialogResult.OK, () => AltrixUI.ExecuteCommand("sys://ViewCommand?type=Obvobex.Altrix.Common.UI.Views.PortalView,Obvobex.Altrix.Common&item=" + name + "&location=DockedTop"));
			Application.DoEvents();
			PortalView view = (PortalView)AltrixUI.Shell.Views.Get(typeof(PortalView));
			PortalItemView[] items = view.Controls.OfType<PortalLayout>().Single().Controls.OfType<PortalItemView>().ToArray();
			Assert.Equal(new[] { "Notas", "Avisos" }, items.Select(i => i.Title));
			Assert.All(items, i => Assert.IsType<TextView>(i.Control));
			SettingsField settings = (SettingsField)((ControlContainerTool)view.UIManager.Tools["Estilos"]).Control;
			// a click on the field hits its toolbar, not the layout
			Assert.IsType<UltraToolbarsDockArea>(view.GetChildAtPoint(view.PointToClient(settings.PointToScreen(new System.Drawing.Point(settings.Width / 2, settings.Height / 2)))));
			Shows(settings, name);
			return settings;
		}

		/// <summary>Checks that the field shows the setting's name (once its list is loaded) and that it can be deleted.</summary>
		private static void Shows(SettingsField settings, string name)
		{
			for (int i = 0; i < 100 && settings.Text != name; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
			Assert.Equal(name, settings.Text);
			Assert.True(settings.ButtonsRight["Delete"].Enabled);
		}

		private static void Press(SettingsField field, string button)
		{
			field.PerformEditorButtonClick(field.ButtonsRight[button]);
		}
	}
}
