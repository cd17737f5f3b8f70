using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using Obvobex.Altrix.Common;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Shell.Services;

namespace Obvobex.Altrix.Shell
{
	/// <summary>
	/// Ventana principal: menús y barras de herramientas (UIManager), panel de navegación
	/// (UltraExplorerBar), documentos como ventanas MDI hijas, vistas acopladas, paneles de tareas
	/// y barra de estado. Se registra en AltrixUI y en AltrixApp.Services al crearse.
	/// </summary>
	public class MainForm : Form, IShell
	{
		// Elementos raíz que los menús de la base de datos (MenuUIElements.ParentIdUI) esperan
		// encontrar en el shell: 1 "Toolbars" y 851 "MainMenu" son el gestor de barras de
		// herramientas, 850 "ExplorerBar" el panel de navegación.
		public const int ToolbarsElement = 1;
		public const int MainMenuElement = 851;
		public const int ExplorerBarElement = 850;

		private UIManager toolbarsManager;
		private UltraExplorerBar explorerBar;
		private Panel navigationPanel;
		private Panel taskPanelHost;
		private StatusStrip statusStrip;
		private ToolStripStatusLabel statusLabel;
		private Dictionary<string, Control> taskPanels = new Dictionary<string, Control>();
		private VisualTheme visualTheme;

		private DocumentsService documents;
		private ViewsService views;
		private MessageBoxService messageBox;
		private ModalDialogService modalDialogs;

		public MainForm()
		{
			this.Text = "Altrix Enterprise";
			this.IsMdiContainer = true;
			this.WindowState = FormWindowState.Maximized;
			this.Size = new Size(1024, 768);

			this.statusStrip = new StatusStrip();
			this.statusLabel = new ToolStripStatusLabel();
			this.statusStrip.Items.Add(this.statusLabel);

			this.navigationPanel = new Panel();
			this.navigationPanel.Dock = DockStyle.Left;
			this.navigationPanel.Width = 230;
			this.explorerBar = new UltraExplorerBar();
			this.explorerBar.Dock = DockStyle.Fill;
			this.navigationPanel.Controls.Add(this.explorerBar);
			System.Windows.Forms.Splitter navigationSplitter = new System.Windows.Forms.Splitter();
			navigationSplitter.Dock = DockStyle.Left;

			this.taskPanelHost = new Panel();
			this.taskPanelHost.Dock = DockStyle.Right;
			this.taskPanelHost.Width = 200;
			this.taskPanelHost.Visible = false;

			this.Controls.Add(navigationSplitter);
			this.Controls.Add(this.navigationPanel);
			this.Controls.Add(this.taskPanelHost);
			this.Controls.Add(this.statusStrip);

			this.toolbarsManager = new UIManager(this);

			this.documents = new DocumentsService(this);
			this.views = new ViewsService(this);
			this.messageBox = new MessageBoxService(this);
			this.modalDialogs = new ModalDialogService(this);

			AltrixUI.Shell = this;
			AltrixApp.Services.Add<IShell>(this);
			AltrixApp.Services.Add<IEnvironment>(this);
			AltrixApp.Services.Add<IDocumentsService>(this.documents);
			AltrixApp.Services.Add<IViewsService>(this.views);
			AltrixApp.Services.Add<IMessageBoxService>(this.messageBox);
			AltrixApp.Services.Add<IModalDialogService>(this.modalDialogs);
		}

		/// <summary>
		/// Cerrar la ventana principal termina la sesión (AltrixApp.Exit), salvo que el comando
		/// Exit ya lo haya hecho.
		/// </summary>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			if (AltrixApp.Context.IsAuthenticated)
				AltrixApp.Exit();
		}

		#region IEnvironment

		/// <summary>
		/// El registro actual del documento activo.
		/// </summary>
		public IEntity ActiveDocument
		{
			get
			{
				EntityView view = this.ActiveView as EntityView;
				return view != null ? view.Current as IEntity : null;
			}
		}

		public object ActiveObject
		{
			get
			{
				EntityView view = this.ActiveView as EntityView;
				return view != null ? view.Value : null;
			}
		}

		#endregion

		#region IShell

		public IDocumentsService Documents
		{
			get { return this.documents; }
		}

		public IViewsService Views
		{
			get { return this.views; }
		}

		public IMessageBoxService MessageBox
		{
			get { return this.messageBox; }
		}

		/// <summary>
		/// La vista del documento activo.
		/// </summary>
		public Control ActiveView
		{
			get { return this.documents.GetHostedControl(this.ActiveMdiChild); }
		}

		public VisualTheme VisualTheme
		{
			set { this.visualTheme = value; }
		}

		public void StatusText(string statusText)
		{
			this.statusLabel.Text = statusText;
		}

		/// <summary>
		/// Registra en el constructor de la interfaz los elementos raíz del shell, vacíos, para que
		/// cuelguen de ellos los menús, barras y grupos de navegación de la base de datos.
		/// </summary>
		public void InitializeUIElements(IUIBuilderService builderService)
		{
			this.explorerBar.Groups.Clear();
			builderService.RegisterUIElement(ToolbarsElement, this.toolbarsManager);
			builderService.UIElements.Add(MainMenuElement, this.toolbarsManager);
			builderService.RegisterUIElement(ExplorerBarElement, this.explorerBar);
		}

		public void AddTaskPanel(string key, string resourceTextKey, Control control)
		{
			control.Text = AltrixApp.Services.Get<IResourcesService>().GetString(resourceTextKey);
			control.Dock = DockStyle.Fill;
			control.Visible = false;
			this.taskPanels[key] = control;
			this.taskPanelHost.Controls.Add(control);
		}

		/// <summary>
		/// Muestra el panel de tareas indicado; sin nombre, o si no existe, oculta el área de
		/// paneles.
		/// </summary>
		public void ShowTaskPanel(string taskPanelName)
		{
			Control panel = null;
			if (taskPanelName != null)
				this.taskPanels.TryGetValue(taskPanelName, out panel);
			foreach (Control c in this.taskPanels.Values)
				c.Visible = (c == panel);
			this.taskPanelHost.Visible = (panel != null);
		}

		public void HideTaskPanel()
		{
			this.taskPanelHost.Visible = false;
		}

		public void ShowContextTaskPanel(string contextPanelName)
		{
			this.ShowTaskPanel(contextPanelName);
		}

		#endregion
	}
}
