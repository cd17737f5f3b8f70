/*
 * Builds the shell's menus, toolbars, trees, task panels and navigation menus from the GUI
 * definition stored for a user, and routes clicks on those elements to commands. Initialize
 * applies the user's preferences, clears the registered elements and has the shell register its
 * elements again. It then loads command links as commands and loads the requested GUI and the task
 * panel GUI. Each registered element goes to the first translator whose CanTranslate accepts it;
 * the translator hooks the control's click events and maps UI items to command instances,
 * executing the instance on click. SettingsItem holds one named setting for a user as a string.
 */
using System;
using System.Security.Permissions;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;
using System.Collections.Generic;
using Obvobex.Altrix.Core.Collections;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core.Events;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Common.Commands;
using System.Linq;
using System.Windows.Forms;
using Obvobex.Altrix.Core.Utility;
using Obvobex.Altrix.Common.Properties;
using Obvobex.Altrix.Common.Controls;
using Infragistics.Win.UltraWinTree;

namespace Obvobex.Altrix.Common.Services
{
    /// <summary>
    /// Plain values are kept as text and other objects as Base64 binary data, with IsObject telling
    /// the two apart.
    /// </summary>
    [Serializable]
    public class SettingsItem
    {
        private string idUser;
        private string name;
        private string value;
        private bool isObject;

        public SettingsItem()
        {}

        public SettingsItem(string idUser, string name)
        {
            this.idUser = idUser;
            this.name = name;
        }

        public void SetValue(Object value)
        {
            this.IsObject = false;

            // Value types and strings are stored with ToString, so SetValue(42) gives Value 42 and
            // a double is written in the current culture's format.
            if (value is ValueType || value is String)
            {
                this.Value = value.ToString();
            }
            else 
            {
                // Other objects must be serializable for BinaryFormatter, and the bytes are kept
                // as Base64 text. IsObject becomes true only after serialization succeeds, so a
                // failure leaves it false.
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    bf.Serialize(ms, value);
                    Value = Convert.ToBase64String(ms.ToArray());
                }
                this.IsObject = true;
            }
        }

        public bool IsObject
        {
            get { return this.isObject; }
            set { this.isObject = value; }
        }

        public string IdUser
        {
            get { return this.idUser; }
            set { this.idUser = value; }
        }

        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
    }

    /// <summary>
    /// Encargado de construir la UI
    /// </summary>
    public sealed class UIBuilderService : IUIBuilderService, Obvobex.Altrix.Core.Services.IInitializeService, IDisposable
    {
        /// <summary>
        /// GUI id treated as the task panel GUI. Every Initialize loads it after the main GUI, and
        /// OnGUIChanged treats it as the user's own GUI.
        /// </summary>
        private int defaultTaskPanelGUI = 1;
        private int defaultGUI;
        /// <summary>
        /// Elements registered by key through RegisterUIElement; a duplicate key throws because
        /// registration uses Dictionary.Add.
        /// </summary>
        private Dictionary<int, Object> uiElements = new Dictionary<int, Object>();
        /// <summary>
        /// Searched in order by GetCommandTranslator, so the first translator that accepts an
        /// element handles it.
        /// </summary>
        private List<UICommandTranslator> commandTranslators = new List<UICommandTranslator>();
        private IImageService imageService;
        private IResourcesService resourceService;

        public UIBuilderService()
        {
            this.InitCommandTranslators();
        }

        /// <summary>
        /// Only this constructor subscribes to OnGUIChanged, so instances built with the other
        /// constructor do not react to GUI changes.
        /// </summary>
        public UIBuilderService(bool mainService)
            : this()
        {
            EventManager.RegisterMethod(this, "OnGUIChanged");
        }


        [EventSubscriber("event://OnGUIChanged")]
        public void OnGUIChanged(object sender, string topicName, EventArgs e)
        {
            // The event data is the changed GUI id, and a change to the task panel GUI counts as a
            // change to the user's GUI. For example, with DefaultTaskPanelGUI 1 and user GUI 5,
            // ids 1 and 5 both rebuild GUI 5 without closing open documents. Id 7 is ignored
            // unless it is DefaultGUI.
            int idGUI = ((DataEventArgs<int>)e).Data;
            if (idGUI == this.DefaultTaskPanelGUI)
            {
                idGUI = AltrixApp.Context.User.IdGUI;
            }
            if (idGUI == this.DefaultGUI || idGUI == AltrixApp.Context.User.IdGUI)
            {
                this.Initialize(idGUI, false);
            }
        }

        #region CommandTranslators

        private void InitCommandTranslators()
        {
            // Existing translators are disposed, which removes their command instances and unhooks
            // toolbar events, before the four standard translators are appended.
            foreach (var ct in commandTranslators)
            {
                ct.Dispose();
            }
            this.commandTranslators.Add(new ToolBarCommandTranslator());
            this.commandTranslators.Add(new TreeViewCommandTranslator());
            this.commandTranslators.Add(new TaskPanelCommandTranslator());
            this.commandTranslators.Add(new NavigationMenuCommandTranslator());
        }

        #endregion

        #region IUIBuilderService Members

        public Dictionary<int, Object> UIElements
        {
            get { return this.uiElements; }
        }

        public IImageService ImageService
        {
            get
            {
                // Resolved from the service registry on first use and kept; ResourceService works
                // the same way.
                if (imageService == null)
                {
                    imageService = AltrixApp.Services.Get<IImageService>();
                }
                return imageService;
            }
        }

        public IResourcesService ResourceService
        {
            get
            {
                if (resourceService == null)
                {
                    resourceService = AltrixApp.Services.Get<IResourcesService>();
                }
                return resourceService;
            }
        }

        public int DefaultTaskPanelGUI
        {
            get { return this.defaultTaskPanelGUI; }
            set { this.defaultTaskPanelGUI = value; }
        }

        public int DefaultGUI
        {
            get { return this.defaultGUI; }
            set { this.defaultGUI = value; }
        }

        public void ApplyPreferences(Model.Preferencias preferencias)
        {
            ControlsManager.ApplyPreferences(preferencias);
            // With null preferences both flags end up false, so tree nodes act on double click and
            // SingleDocument is off. Otherwise SingleDocument is the opposite of MDIShell.
            TreeViewCommandTranslator.Presets.SingleClickAction = ((preferencias) != null && preferencias.PanelNavegacionSingleClick);
            AltrixApp.Services.Get<IDocumentsService>().SingleDocument = (preferencias != null && !preferencias.MDIShell);
        }

        /// <summary>
        /// The public overloads close all open documents; only the GUI-change event rebuilds
        /// without closing them.
        /// </summary>
        public void Initialize()
        {
            Initialize(AltrixApp.Context.User.IdGUI, true);
        }

        public void Initialize(int idGUI)
        {
            this.Initialize(idGUI, true);
        }

        private void Initialize(int idGUI, bool closeDocuments)
        {
            // Translators are reset first, so instances bound to the old GUI's elements are
            // removed before new elements register.
            this.InitCommandTranslators();

            // GUI id 0 means the default GUI, which becomes GUI 300 for a MES program when that
            // GUI exists. Unlike GetAppIcon, this reads the PROGRAMTYPE parameter whether or not
            // the user is authenticated.
            if (idGUI == 0) //Default GUI
            {
                string programType = AltrixApp.Services.Get<ISettingsService>().GetAppKey("ProgramType") ?? "ENTERPRISE";
                var progTypeParm = ParametroAplicacionService.Instance.GetValueByNombreParametro("PROGRAMTYPE");
                if (progTypeParm != null && progTypeParm.Length > 0)
                    programType = progTypeParm[0];
                if (programType == "MES" && GUIService.Instance.GetByIdGUI(300) != null)
                    idGUI = 300;
            }

            // Preferences come from the current user. When there is no user, or the user has none
            // attached, they are fetched from the store by user id.
            Preferencias preferencias = null;
            if (AltrixApp.Context.User != null)
                preferencias = AltrixApp.Context.User.Preferencias;
            if (preferencias == null)
                preferencias = PreferenciasService.Instance.GetByIdUsuario(AltrixApp.Context.IdUsuario);

            this.ApplyPreferences(preferencias);

            // Emptied before the shell registers its elements again, since registering a key that
            // is already present throws.
            this.uiElements.Clear();
            if (closeDocuments)
                AltrixUI.Shell.Documents.CloseAll();
            // Elements and commands are in place before LoadGUI runs. AfterShellInitialized fires
            // only after both GUIs are loaded, and the task panel is shown last.
            AltrixUI.Shell.InitializeUIElements(this);
            this.LoadCommands();
            this.LoadGUI(idGUI);
            this.LoadGUI(this.DefaultTaskPanelGUI);
            if (AfterShellInitialized != null)
                AfterShellInitialized(this, EventArgs.Empty);
            AltrixUI.Shell.ShowTaskPanel(null);
        }

        public event EventHandler AfterShellInitialized;

        public void LoadCommands()
        {
            var commands = AltrixApp.Commands;
            // Each command link becomes a UICommand under its link name, replacing any command
            // already registered under that name.
            TList<CommandLink> ev = new CommandLinkService().GetAll();
            foreach (CommandLink c in ev)
            {
                commands.AddOrReplace(c.CommandLink, new UICommand(c));
            }
        }

        public void LoadGUI(int idGUI)
        {
            this.LoadGUI(idGUI, AltrixApp.Services.Get<IAuthorizationService>());
        }

        public void LoadGUI(int idGUI, IAuthorizationService authorizationService)
        {
            // Menu elements are fetched for the GUI in the current resource culture and applied
            // with the given authorization service.
            VList<MenuUIElements> l = new MenuUIElementsService().GetUIElements(idGUI, ResourceService.CurrentCulture);
            UIBuilderExtensionSite.ApplyUIBuilder(this, l, authorizationService);
        }
        #endregion

        public List<UICommandTranslator> CommandTranslators
        {
            get { return commandTranslators; }
        }

        public void RegisterUIElement(int key, Object element)
        {
            // Throws if the key is already registered. The element is also handed, with a null
            // command, to the first translator that accepts it, which hooks its events.
            this.uiElements.Add(key, element);

            var commandTranslator = GetCommandTranslator(element);
            if (commandTranslator != null)
                commandTranslator.InstanceAdded(element, null);

        }

        public UICommandTranslator GetCommandTranslator(Object element)
        {
            // Returns null when no translator accepts the element, such as a control of a type
            // none of them checks for; that element stays registered without any event handling.
            foreach (var ct in commandTranslators)
            {
                if (ct.CanTranslate(element))
                {
                    return ct;
                }
            }
            return null;
        }


        public void Dispose()
        {
            // After Dispose both collections are null, so the service cannot be initialized or
            // used again.
            foreach (var t in commandTranslators)
            {
                t.Dispose();
            }
            commandTranslators.Clear();
            commandTranslators = null;
            uiElements.Clear();
            uiElements = null;
            AfterShellInitialized = null;
        }
    }

    /// <summary>
    /// Base for classes that connect one kind of UI control to commands. They enable, check and
    /// recognize items and route clicks to the command instance mapped to the clicked item.
    /// </summary>
    public abstract class UICommandTranslator : IDisposable
    {
        /// <summary>
        /// Maps a UI item to its command instance; the value is null for items added through
        /// RegisterUIElement. Keys compare by reference unless their type overrides Equals.
        /// </summary>
        protected Dictionary<Object, UICommandInstance> instances = new Dictionary<Object, UICommandInstance>();

        public abstract void Enable(object item, bool bEnable);
        public abstract void Check(object item, bool bCheck);
        public abstract bool CanTranslate(object instance);

        public virtual void InstanceAdded(Object item, UICommandInstance command)
        {
            // Adding the same item twice throws, because this uses Dictionary.Add.
            instances.Add(item, command);
        }

        /// <summary>
        /// Items registered through RegisterUIElement have a null command and no instance to remove.
        /// </summary>
        public virtual void Dispose()
        {
            foreach (var kv in this.instances)
            {
                if (kv.Value != null)
                    kv.Value.Remove();
                // Items that are disposable are disposed along with the translator, so a
                // translator owns the controls it has mapped.
                if (kv.Key is IDisposable)
                    (kv.Key as IDisposable).Dispose();
            }
            this.instances.Clear();
        }
    }

    public class ToolBarCommandTranslator : UICommandTranslator
    {
        /// <summary>
        /// Kept so that Dispose can unhook its events; only the last manager registered is kept.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarManager;

        public override void InstanceAdded(object item, UICommandInstance cmd)
        {
            var tm = item as Infragistics.Win.UltraWinToolbars.UltraToolbarsManager;
            if (tm != null)
            {
                // The manager itself goes into no map; its ToolClick and ToolValueChanged events
                // both lead to OnToolBarAction.
                toolbarManager = tm;
                tm.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(OnToolBarAction);
                tm.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(OnToolBarAction);
                return;
            }
            base.InstanceAdded(item, cmd);
        }

        private void OnToolBarAction(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            OnToolBarAction(e.Tool.SharedProps);
        }
        private void OnToolBarAction(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            OnToolBarAction(e.Tool.SharedProps);
        }

        private void OnToolBarAction(Infragistics.Win.UltraWinToolbars.SharedProps toolSP)
        {
            UICommandInstance cinst = null;

            // Lookup is by RootTool, so a click on any copy of a tool finds the entry registered
            // for its root tool. Without an entry, a non-empty Tag is run as a command string.
            if (instances.TryGetValue(toolSP.RootTool, out cinst))
            {
                cinst.Execute();
            }
            else
            {
                if (toolSP.Tag != null && (string)toolSP.Tag != string.Empty)
                    AltrixUI.ExecuteCommand(toolSP.Tag.ToString());
            }
        }

        public override void Enable(object item, bool enabled)
        {
            var tool = item as Infragistics.Win.UltraWinToolbars.ToolBase;
            if (tool != null)
            {
                tool.SharedProps.Enabled = enabled;
            }
            else
            {
                var tm = item as Infragistics.Win.UltraWinToolbars.UltraToolbarsManager;
                if (tm != null)
                    tm.Enabled = enabled;
            }
        }

        public override void Check(object item, bool check)
        {
            var tool = item as Infragistics.Win.UltraWinToolbars.StateButtonTool;
            if (tool != null)
            {
                // Both events are switched off while Checked changes, so setting the state from
                // code does not raise ToolValueChanged and run the tool's command again through
                // OnToolBarAction.
                tool.ToolbarsManager.EventManager.SetEnabled(Infragistics.Win.UltraWinToolbars.ToolbarEventIds.AfterSharedPropsPropertyChanged, false);
                tool.ToolbarsManager.EventManager.SetEnabled(Infragistics.Win.UltraWinToolbars.ToolbarEventIds.ToolValueChanged, false);
                tool.Checked = check;
                tool.ToolbarsManager.EventManager.SetEnabled(Infragistics.Win.UltraWinToolbars.ToolbarEventIds.AfterSharedPropsPropertyChanged, true);
                tool.ToolbarsManager.EventManager.SetEnabled(Infragistics.Win.UltraWinToolbars.ToolbarEventIds.ToolValueChanged, true);
            }
        }

        public override bool CanTranslate(object instance)
        {
            return (instance is Infragistics.Win.UltraWinToolbars.ToolBase ||
                instance is Infragistics.Win.UltraWinToolbars.UltraToolbarsManager);
        }

        /// <summary>
        /// Both ToolClick and ToolValueChanged are unhooked here.
        /// </summary>
        public override void Dispose()
        {
            // Base disposal runs first and removes command instances; then the manager is unhooked
            // and its toolbars and tools are cleared.
            base.Dispose();
            if (toolbarManager != null)
            {
                toolbarManager.ToolClick -= new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(OnToolBarAction);
                toolbarManager.ToolValueChanged -= new Infragistics.Win.UltraWinToolbars.ToolEventHandler(OnToolBarAction);
                toolbarManager.ActiveTool = null;
                toolbarManager.Toolbars.Clear();
                toolbarManager.Tools.Clear();
            }
        }
    }

    public class TreeViewCommandTranslator : UICommandTranslator
    {
        /// <summary>
        /// Set from preferences by ApplyPreferences and shared by all tree translators.
        /// </summary>
        public static class Presets{
            public static bool SingleClickAction;
        }

        public override void InstanceAdded(object item, UICommandInstance cmd)
        {
            var tree = item as Infragistics.Win.UltraWinTree.UltraTree;
            if (tree != null)
            {
                // Removing the handlers before adding them keeps a tree that is registered twice
                // from running each action twice.
                tree.MouseClick -= new System.Windows.Forms.MouseEventHandler(tree_MouseClick);
                tree.MouseDoubleClick -= new System.Windows.Forms.MouseEventHandler(tree_MouseDoubleClick);
                tree.MouseClick += new System.Windows.Forms.MouseEventHandler(tree_MouseClick);
                tree.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(tree_MouseDoubleClick);
                return;
            }
            base.InstanceAdded(item, cmd);
        }

        void tree_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // In single-click mode only MouseClick acts; otherwise only MouseDoubleClick does.
            if (!Presets.SingleClickAction)
                OnTreeAction(sender as Infragistics.Win.UltraWinTree.UltraTree, e);
        }

        void tree_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Presets.SingleClickAction)
                OnTreeAction(sender as Infragistics.Win.UltraWinTree.UltraTree, e);
        }

        private void OnTreeAction(Infragistics.Win.UltraWinTree.UltraTree tree, System.Windows.Forms.MouseEventArgs e)
        {
            // Clicks that are not on a node do nothing.
            Infragistics.Win.UltraWinTree.UltraTreeNode node = tree.GetNodeFromPoint(e.Location);
            if (node == null)
                return;

            UICommandInstance cinst = null;
            if (instances.TryGetValue(node, out cinst))
            {
                cinst.Execute();
            }
            else
            {
                // A node with children but no command toggles open or closed in single-click mode,
                // and only when the click's X is above 13. In double-click mode nothing happens
                // here.
                if (node.HasNodes && Presets.SingleClickAction && e.X > 13)
                {
                    node.Expanded = !node.Expanded;
                }
            }
        }

        public override void Enable(object item, bool enabled)
        {
            var node = item as Infragistics.Win.UltraWinTree.UltraTreeNode;
            if (node != null)
            {
                node.Enabled = enabled;
            }
            else
            {
                var tree = item as Infragistics.Win.UltraWinTree.UltraTree;
                if (tree != null)
                    tree.Enabled = enabled;
            }
        }

        public override void Check(object item, bool check)
        {
            var node = item as Infragistics.Win.UltraWinTree.UltraTreeNode;
            if (node != null)
            {
                // A false value sets Unchecked, never Indeterminate.
                node.CheckedState = (check) ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        public override bool CanTranslate(object instance)
        {
            return (instance is Infragistics.Win.UltraWinTree.UltraTreeNode ||
                instance is Infragistics.Win.UltraWinTree.UltraTree);
        }
    }

    public class TaskPanelCommandTranslator : UICommandTranslator
    {
        /// <summary>
        /// Unlike in the other translators, the item goes into the map even though its click is
        /// hooked, because OnLinkAction looks it up by sender.
        /// </summary>
        public override void InstanceAdded(object item, UICommandInstance cmd)
        {
            var tpi = item as TaskPanelItem;
            if (tpi != null)
            {
                tpi.LinkClicked += new EventHandler(OnLinkAction);
            }

            base.InstanceAdded(item, cmd);
        }

        private void OnLinkAction(object sender, EventArgs e)
        {
            UICommandInstance cinst = null;
            // Items registered with a null command are ignored on click.
            if (instances.TryGetValue(sender, out cinst) && cinst != null)
            {
                cinst.Execute();
            }
        }

        /// <summary>
        /// Sets Enabled on the given item only, when it is a Control.
        /// </summary>
        public override void Enable(object item, bool bEnable)
        {
            Control ctl = item as Control;
            if (ctl != null)
                ctl.Enabled = bEnable;
        }

        public override void Check(object item, bool bCheck)
        {
        }

        public override bool CanTranslate(object instance)
        {
            return (instance is TaskPanelItem);
        }
    }

    public class NavigationMenuCommandTranslator : UICommandTranslator //Command Translator para los navigaton menu
    {
        #region IUICommandTranslator Members

        /// <summary>
        /// The menu itself is only hooked, and it is unhooked first so that registering it twice
        /// does not double the handler; its items go into the map.
        /// </summary>
        public override void InstanceAdded(object item, UICommandInstance command)
        {
            if (item is NavigationMenu)
            {
                (item as NavigationMenu).SelectedItemClick -= new NavigationItemEventHandler(NavigationMenuCommandTranslator_SelectedItemClick);
                (item as NavigationMenu).SelectedItemClick += new NavigationItemEventHandler(NavigationMenuCommandTranslator_SelectedItemClick);
            }
            else
            {
                base.InstanceAdded(item, command);
            }
        }

        void NavigationMenuCommandTranslator_SelectedItemClick(object sender, NavigationItemEventArgs e)
        {
            if (e.Item == null)
                return;

            UICommandInstance cinst = null;
            // The navigation path is cleared before any command runs, even when no command
            // follows.
            AltrixApp.Services.Get<INavigationPathService>().Clear();
            if (instances.TryGetValue(e.Item, out cinst))
            {
                cinst.Execute();
            }
            else
            {
                if (e.Item.Items.Count > 0)
                    AltrixUI.ExecuteCommand("sys://MenuViewCommand?idui=" + e.Item.IdUI.ToString());
            }
        }

        /// <summary>
        /// Enabling and checking do nothing for navigation menus and their items.
        /// </summary>
        public override void Enable(object item, bool bEnable)
        {
            
        }

        public override void Check(object item, bool bCheck)
        {
            
        }

        public override bool CanTranslate(object instance)
        {
            return (instance is NavigationMenu) || (instance is NavigationItem);
        }

        #endregion
    }
}
