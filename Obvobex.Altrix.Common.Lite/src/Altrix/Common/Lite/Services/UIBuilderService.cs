/*
 * Builds the shell's UI from stored GUI rows and turns clicks on the resulting toolbars, trees,
 * task panel items and navigation menus into command runs. Initialize rebuilds the translators,
 * applies user preferences, clears the element map, closes documents when asked, reloads command
 * links into AltrixApp.Commands and loads first the requested GUI, then DefaultTaskPanelGUI.
 * RegisterUIElement stores each element by key and passes it to the first translator whose
 * CanTranslate accepts it. Each translator hooks the click events of container controls, keeps a
 * map from elements to UICommandInstance, and on a click runs the mapped command or falls back to
 * an address or node expansion.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Collections;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core.Utility;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Model;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Lite.Controls;
using Obvobex.Altrix.Core.Events;
using Obvobex.Altrix.Common.Lite.Commands;
using Infragistics.Shared;
using Obvobex.Altrix.Model.Utilities;

namespace Obvobex.Altrix.Common.Lite.Services
{
	public sealed class UIBuilderService : IUIBuilderService, IInitializeService
	{
		private IImageService imageService;
		private IResourcesService resourceService;
		public event EventHandler AfterShellInitialized;
		/// <summary>
		/// GUI id that Initialize always loads after the requested one, and that OnGUIChanged maps
		/// to the current user's GUI.
		/// </summary>
		private int defaultTaskPanelGUI = 1;
		private int defaultGUI = 0;
		/// <summary>
		/// Registered elements by key; emptied at the start of each Initialize, and a repeated key
		/// makes RegisterUIElement throw.
		/// </summary>
		private Dictionary<int, object> uiElements = new Dictionary<int, object>();
        /// <summary>
        /// Order matters: GetCommandTranslator returns the first translator that accepts an
        /// element.
        /// </summary>
        private List<UICommandTranslator> commandTranslators = new List<UICommandTranslator>();

        public UIBuilderService()
		{
			InitCommandTranslators();
		}

        
		/// <summary>
		/// Only this overload registers OnGUIChanged with EventManager, so instances made with the
		/// parameterless constructor are not rebuilt when the GUI changes.
		/// </summary>
		public UIBuilderService(bool mainService) : this()
		{
			EventManager.RegisterMethod(this, "OnGUIChanged");
		}

		[EventSubscriber("event://OnGUIChanged")]
		public void OnGUIChanged(object sender, string topicName, EventArgs e)
		{
			// The event data must be a DataEventArgs<int>. With the defaults, data 1 becomes the
			// user's IdGUI, so the shell is rebuilt for that GUI; data 0 or the user's own id also
			// rebuilds; any other id is ignored. Open documents are kept.
			int idGUI = ((DataEventArgs<int>)e).Data;
			if (idGUI == this.DefaultTaskPanelGUI)
				idGUI = AltrixApp.Context.User.IdGUI;
			if (idGUI == this.DefaultGUI || idGUI == AltrixApp.Context.User.IdGUI)
				this.Initialize(idGUI, false);
		}

		/// <summary>
		/// Disposing each existing translator unhooks its handlers and disposes the elements it
		/// holds before one translator of each kind is appended.
		/// </summary>
		void InitCommandTranslators()
		{
			foreach(UICommandTranslator t in this.commandTranslators)
				t.Dispose();
			commandTranslators.Add(new ToolBarCommandTranslator());
			commandTranslators.Add(new TreeViewCommandTranslator());
			commandTranslators.Add(new TaskPanelCommandTranslator());
            commandTranslators.Add(new NavigationMenuCommandTranslator());
        }

        public Dictionary<int, object> UIElements { get { return this.uiElements; } }

        /// <summary>
        /// Resolved lazily from AltrixApp.Services and cached; a null result is looked up again on
        /// the next access.
        /// </summary>
        public IImageService ImageService 
		{
			get 
			{
				if (this.imageService == null)
					this.imageService = AltrixApp.Services.Get<IImageService>();
				return imageService;
			}
		}

        public IResourcesService ResourceService
        {
            get
            {
                if (this.resourceService == null)
                    this.resourceService = AltrixApp.Services.Get<IResourcesService>();
                return resourceService;
            }
        }

        public int DefaultTaskPanelGUI { get { return defaultTaskPanelGUI; } set { defaultTaskPanelGUI = value; } }
		public int DefaultGUI { get { return defaultGUI; } set { defaultGUI = value; } }

        /// <summary>
        /// With null preferences both flags come out false: trees act on double-click and documents
        /// are not limited to one.
        /// </summary>
        public void ApplyPreferences(Preferencias preferencias)
		{
			Controls.ControlsManager.ApplyPreferences(preferencias);
			// Presets is static, so this setting reaches every tree translator at once.
			TreeViewCommandTranslator.Presets.SingleClickAction = (preferencias != null && preferencias.PanelNavegacionSingleClick);
			// Documentos
			AltrixApp.Services.Get<IDocumentsService>().SingleDocument = (preferencias != null && !preferencias.MDIShell);
		}

		public void Initialize()
		{
			this.Initialize(AltrixApp.Context.User.IdGUI, true);
		}

        public void Initialize(int idGUI)
		{
			this.Initialize(idGUI, true);
		}

		/// <summary>
		/// Translators are rebuilt and the element map cleared before the shell reinitialises, so
		/// elements registered from here on go to fresh translators. Commands are loaded before
		/// both GUIs are applied, and AfterShellInitialized fires only after the task panel GUI has
		/// loaded.
		/// </summary>
		private void Initialize(int idGUI, bool closeDocuments)
		{

            InitCommandTranslators();

			Preferencias preferencias = null;
			if (AltrixApp.Context.User != null)
				preferencias = AltrixApp.Context.User.Preferencias;
            // Stored preferences win; the lookup by user id runs only when there is no user or the
            // user carries none.
            if (preferencias == null)
                preferencias = PreferenciasService.Instance.GetByIdUsuario(AltrixApp.Context.IdUsuario);
			this.ApplyPreferences(preferencias);

            uiElements.Clear();
			if (closeDocuments)
				AltrixUI.Shell.Documents.CloseAll();
			AltrixUI.Shell.InitializeUIElements(this);
			this.LoadCommands();
			this.LoadGUI(idGUI);
			this.LoadGUI(DefaultTaskPanelGUI);
			if (AfterShellInitialized != null)
				AfterShellInitialized(this, EventArgs.Empty);
			AltrixUI.Shell.ShowTaskPanel(null);
		}

        public void LoadCommands()
        {
			// The collection is not cleared here, so entries are added or replaced by link string
			// and commands no longer in the table are left as they were.
			CommandsCollection commands = AltrixApp.Commands;
			TList<CommandLink> commandLinks = new CommandLinkService().GetAll();
			foreach (CommandLink command in commandLinks) 
                commands.AddOrReplace(command.CommandLink, new UICommand(command));
        }

		public void LoadGUI(int idGUI)
		{
			this.LoadGUI(idGUI, AltrixApp.Services.Get<IAuthorizationService>());
		}

		public void LoadGUI(int idGUI, IAuthorizationService authorizationService)
		{
			VList<MenuUIElements> rows = new MenuUIElementsService().GetUIElements(idGUI, ResourceService.CurrentCulture);
			UIBuilderExtensionSite.ApplyUIBuilder(this, rows, authorizationService);
		}
        
		#region UICommandTranslator
		public List<UICommandTranslator> CommandTranslators 
		{
			get { return commandTranslators; }
			set { commandTranslators = value; }
		}

        
		/// <summary>
		/// Elements no translator accepts are still stored. An accepted element reaches
		/// InstanceAdded with a null command; container controls only get their events hooked,
		/// while other elements enter the translator's map.
		/// </summary>
		public void RegisterUIElement(int key, object element)
		{
			this.uiElements.Add(key, element);

			UICommandTranslator cmdTranslator = this.GetCommandTranslator(element);
			if (cmdTranslator != null)
				cmdTranslator.InstanceAdded(element, null);
		}

		public UICommandTranslator GetCommandTranslator(object element)
		{
			foreach(UICommandTranslator t in commandTranslators)
				if (t.CanTranslate(element))
					return t;
			return null;
		}
        #endregion

    }

	public abstract class UICommandTranslator : IDisposable
	{
		/// <summary>
		/// Maps a registered element to its command instance; values may be null when the element
		/// came through RegisterUIElement.
		/// </summary>
		protected Dictionary<object, UICommandInstance> instances = new Dictionary<object, UICommandInstance>();

		#region Abstract members

		public abstract void Enable(object item, bool bEnable);
		public abstract void Check(object item, bool bCheck);
		public abstract bool CanTranslate(object instance);

		#endregion
		#region Virtual members
		/// <summary>
		/// A second add of the same item throws, as Dictionary.Add does.
		/// </summary>
		public virtual void InstanceAdded(object item, UICommandInstance command)
		{
			this.instances.Add(item, command);
		}
		#endregion

		#region IDisposable Members

		/// <summary>
		/// The translator owns its stored elements: each disposable key is disposed along with its
		/// command instance being removed.
		/// </summary>
		public virtual void Dispose()
		{
			foreach(KeyValuePair<object, UICommandInstance> instancePair in this.instances) 
			{
				// Items that were registered with a null command have no instance to remove.
				if (instancePair.Value != null)
					instancePair.Value.Remove();
				if (instancePair.Key is IDisposable)
					((IDisposable)instancePair.Key).Dispose();
			}
			this.instances.Clear();
		}
		#endregion
	}

	public class ToolBarCommandTranslator : UICommandTranslator
	{
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarManager;

		#region Commands
		/// <summary>
		/// The toolbars manager is not stored in the map; its ToolClick and ToolValueChanged events
		/// are hooked and it is remembered for Dispose. If more than one is added, only the last is
		/// kept.
		/// </summary>
		public override void InstanceAdded(object item, UICommandInstance cmd)
		{
			Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolManager = item as Infragistics.Win.UltraWinToolbars.UltraToolbarsManager;
			if (toolManager != null) 
			{
				this.toolbarManager = toolManager;
				toolManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.OnToolBarAction);
				toolManager.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.OnToolBarAction);
			}
			else
				base.InstanceAdded(item, cmd);
		}

		/// <summary>
		/// Two handlers exist because ToolValueChanged and ToolClick pass different argument types;
		/// both forward the tool's SharedProps.
		/// </summary>
		private void OnToolBarAction(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
		{
			OnToolBarAction(e.Tool.SharedProps);
		}

		private void OnToolBarAction(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			OnToolBarAction(e.Tool.SharedProps);
		}

		/// <summary>
		/// Tools are looked up by their root tool, so instances of the same tool share one entry.
		/// Without an entry, a non-empty Tag is run as a command address; otherwise the click does
		/// nothing.
		/// </summary>
		private void OnToolBarAction(Infragistics.Win.UltraWinToolbars.SharedProps toolSP)
		{

			UICommandInstance cmd = null;
			// By Id
			if (instances.TryGetValue(toolSP.RootTool, out cmd))
				cmd.Execute();
			// As Address
			else if (toolSP.Tag != null && (string)toolSP.Tag != string.Empty)
				AltrixUI.ExecuteCommand(toolSP.Tag.ToString());
		}
		#endregion

		#region UICommandTranslator Members

        public override void Enable(object item, bool enabled)
        {
            Infragistics.Win.UltraWinToolbars.ToolBase toolBase = item as Infragistics.Win.UltraWinToolbars.ToolBase;
            if (toolBase != null)
                toolBase.SharedProps.Enabled = enabled;
            else
            {
                Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolBarManager = item as Infragistics.Win.UltraWinToolbars.UltraToolbarsManager;
                if (toolBarManager != null)
                    toolBarManager.Enabled = enabled;
            }
        }

        /// <summary>
        /// Both tool events are switched off while Checked is set, so a programmatic check does not
        /// come back through OnToolBarAction and run the command.
        /// </summary>
        public override void Check(object item, bool check)
        {
            Infragistics.Win.UltraWinToolbars.StateButtonTool tool = item as Infragistics.Win.UltraWinToolbars.StateButtonTool;
            if (tool != null)
            {
                tool.ToolbarsManager.EventManager.SetEnabled(Infragistics.Win.UltraWinToolbars.ToolbarEventIds.ToolValueChanged, false);
                tool.ToolbarsManager.EventManager.SetEnabled(Infragistics.Win.UltraWinToolbars.ToolbarEventIds.ToolClick, false);
                tool.Checked = check;
                tool.ToolbarsManager.EventManager.SetEnabled(Infragistics.Win.UltraWinToolbars.ToolbarEventIds.ToolValueChanged, true);
                tool.ToolbarsManager.EventManager.SetEnabled(Infragistics.Win.UltraWinToolbars.ToolbarEventIds.ToolClick, true);
            }
        }

        public override bool CanTranslate(object instance)
        {
            return instance is Infragistics.Win.UltraWinToolbars.ToolBase || instance is Infragistics.Win.UltraWinToolbars.UltraToolbarsManager;
        }

		/// <summary>
		/// Base disposal runs first, removing command instances and disposing stored tools, before
		/// the manager is unhooked and its toolbars and tools are cleared.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();

			if (this.toolbarManager != null) 
			{
				// Both ToolClick and ToolValueChanged are unhooked here.
				this.toolbarManager.ToolClick -= new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.OnToolBarAction);
				this.toolbarManager.ToolValueChanged -= new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.OnToolBarAction);
				this.toolbarManager.ActiveTool = null;
				toolbarManager.Toolbars.Clear();
				toolbarManager.Tools.Clear();
			}

		}
		#endregion

	}

	public class TreeViewCommandTranslator : UICommandTranslator
	{
		#region Tree Presets
		public static class Presets
		{
			public static bool SingleClickAction = false;
		}
		#endregion

		#region Commands
		public override void InstanceAdded(object item, UICommandInstance cmd)
		{
			Infragistics.Win.UltraWinTree.UltraTree tree = item as Infragistics.Win.UltraWinTree.UltraTree;
			if (tree != null) 
			{
				tree.MouseClick += new MouseEventHandler(tree_MouseClick);
				tree.MouseDoubleClick += new MouseEventHandler(tree_MouseDoubleClick);
			}
			else
				base.InstanceAdded(item, cmd);
		}

        /// <summary>
        /// Exactly one of the two mouse handlers acts, chosen by the shared SingleClickAction flag.
        /// </summary>
        private void tree_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!TreeViewCommandTranslator.Presets.SingleClickAction)
                OnTreeAction(sender as Infragistics.Win.UltraWinTree.UltraTree, e);
        }

        private void tree_MouseClick(object sender, MouseEventArgs e)
		{
			if (TreeViewCommandTranslator.Presets.SingleClickAction)
				OnTreeAction(sender as Infragistics.Win.UltraWinTree.UltraTree, e);
		}
		
		private void OnTreeAction(Infragistics.Win.UltraWinTree.UltraTree tree, MouseEventArgs e)
		{
			// Clicks on empty tree area find no node and are ignored.
			Infragistics.Win.UltraWinTree.UltraTreeNode node = tree.GetNodeFromPoint(e.Location);
			if (node == null)
				return;
			
			UICommandInstance cmd = null;
			if (instances.TryGetValue(node, out cmd))
				cmd.Execute();
			else
				// Al dar un clic en cualquier nodo (padre o hijo) sin un comando asociado, expande el que tiene hijos
				if (node.HasNodes && TreeViewCommandTranslator.Presets.SingleClickAction && e.X > 13)
					node.Expanded = ! node.Expanded;
		}
		#endregion

		#region UICommandTranslator Members

		public override void Enable(object item, bool enabled)
		{
			Infragistics.Win.UltraWinTree.UltraTreeNode node = item as Infragistics.Win.UltraWinTree.UltraTreeNode;
			if (node != null)
				node.Enabled = enabled;
			else 
			{
				Infragistics.Win.UltraWinTree.UltraTree tree = item as Infragistics.Win.UltraWinTree.UltraTree;
				if (tree != null)
					tree.Enabled = enabled;
			}
		}

		public override void Check(object item, bool check)
		{
			Infragistics.Win.UltraWinTree.UltraTreeNode node = item as Infragistics.Win.UltraWinTree.UltraTreeNode;
			if (node != null)
                node.CheckedState = (check ? CheckState.Checked : CheckState.Unchecked);
		}

		public override bool CanTranslate(object instance)
		{
			return instance is Infragistics.Win.UltraWinTree.UltraTreeNode || instance is Infragistics.Win.UltraWinTree.UltraTree;
		}
		#endregion
	}

	public class TaskPanelCommandTranslator : UICommandTranslator
	{
		#region Commands
		/// <summary>
		/// Unlike the other translators, a TaskPanelItem is both hooked and stored, so OnLinkAction
		/// can find the clicked item as the event sender; an item stored with a null command does
		/// nothing when clicked.
		/// </summary>
		public override void InstanceAdded(object item, UICommandInstance cmd)
		{
			TaskPanelItem taskPanelItem = item as TaskPanelItem;
			if (taskPanelItem != null) 
			{
				taskPanelItem.LinkClicked += new EventHandler(OnLinkAction);
			}
			base.InstanceAdded(item, cmd);
		}

		private void OnLinkAction(object sender, EventArgs e)
		{
			UICommandInstance cmd = null;
			if (this.instances.TryGetValue(sender, out cmd) && cmd != null)
				cmd.Execute();
		}
		#endregion

		#region UICommandTranslator Members

		/// <summary>
		/// The item argument is ignored: every stored element that is a Control is enabled or
		/// disabled together.
		/// </summary>
		public override void Enable(object item, bool bEnable)
		{
            foreach (KeyValuePair<object, UICommandInstance> instancePair in this.instances)
            {   
                Control link = instancePair.Key as Control;
                if (link != null)
                    link.Enabled = bEnable;
            }
		}

		public override void Check(object item, bool bCheck)
		{
		}

		public override bool CanTranslate(object instance)
		{
			return instance is TaskPanelItem;
		}

		#endregion
	}

	public class NavigationMenuCommandTranslator : UICommandTranslator
	{
		#region Commands
		public override void InstanceAdded(object item, UICommandInstance command)
		{
			if (item is NavigationMenu)
				((NavigationMenu)item).SelectedItemClick += new NavigationItemEventHandler(NavigationMenuCommandTranslator_SelectedItemClick);
			else
				base.InstanceAdded(item, command);
		}

		void NavigationMenuCommandTranslator_SelectedItemClick(object sender, NavigationItemEventArgs e)
		{
			if (e.Item == null)
				return;

			UICommandInstance command = null;
            AltrixApp.Services.Get<INavigationPathService>().Clear();
            if (instances.TryGetValue(e.Item, out command)){
				command.Execute();
            }
            else if (e.Item.Items.Count > 0)
                AltrixUI.ExecuteCommand("sys://MenuViewCommand?idui=" + e.Item.IdUI);   
		}
		#endregion

		#region UICommandTranslator Members

		public override void Enable(object item, bool bEnable)
		{
		}

		public override void Check(object item, bool bCheck)
		{
		}

		public override bool CanTranslate(object instance)
		{
			return instance is NavigationMenu || instance is NavigationItem;
		}

		#endregion
	}
}
