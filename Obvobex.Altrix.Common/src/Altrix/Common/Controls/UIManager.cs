/*
 * Wraps an Infragistics toolbars manager that docks inside a given control and builds its menus
 * and toolbars through a UI builder service, using a numeric GUI id. It re-raises each tool click
 * as a UIToolClickEventArgs carrying the tool's key, caption and tag. The control-based
 * constructors apply a style and register OnCultureChanged with the event manager, so captions and
 * tooltips are reloaded from the resources service whenever the culture changes. The builder
 * service is created lazily by LoadUIElements or SetContextMenu and is disposed together with the
 * manager. Buttons can also be added at runtime into a popup menu tool that already exists.
 */
using System;
using System.Drawing;
using System.Text;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Events;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Common.Services;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Obvobex.Altrix.Common.Controls
{
    public class UIManager : UltraToolbarsManager
    {
        /// <summary>
        /// Created on first use by LoadUIElements or SetContextMenu and registered with this
        /// manager once; disposed and cleared in Dispose.
        /// </summary>
        private IUIBuilderService builderService;
        /// <summary>
        /// Cached by the ImageService property the first time it is read.
        /// </summary>
        private IImageService imageService;

        /// <summary>
        /// Raised after the base tool-click handling, only when someone has subscribed.
        /// </summary>
        public event UIToolClickEventHandler ToolClicked;

        /// <summary>
        /// Designer constructor: it sets no docking, no style and no culture-change registration.
        /// </summary>
        public UIManager(IContainer container)
            : base(container)
        {           
        }

        /// <summary>
        /// DockWithinContainer must be set before SetStyle, because SetStyle picks its rules by
        /// whether the host is a Form. The handler is registered by its name, so the string must
        /// keep matching the OnCultureChanged method.
        /// </summary>
        public UIManager(Control view)
        {
            this.DockWithinContainer = view;
            this.UseAppStyling = false;
            SetStyle();
            Altrix.Core.Events.EventManager.RegisterMethod(this, "OnCultureChanged");
        }

        /// <summary>
        /// Runs the full control-based setup first, then loads the GUI elements for idMenu through
        /// the builder service.
        /// </summary>
        public UIManager(Control view, int idMenu)
            : this(view)
        {
            this.LoadUIElements(idMenu);
        }

        /// <summary>
        /// Docks into the view with one toolbar of its own, for the view's tools, with large images.
        /// </summary>
        public UIManager(Control view, ToolbarButtonStyle buttonStyle)
            : this(view)
        {
            UltraToolbar toolbar = this.Toolbars.AddToolbar(view.Name);
            toolbar.Settings.UseLargeImages = DefaultableBoolean.True;
        }

        /// <summary>
        /// Shows or hides every toolbar of the manager at once; true while any of them shows.
        /// </summary>
        public bool Visible
        {
            // With no toolbars the getter returns false; otherwise it stops at the first visible
            // toolbar.
            get
            {
                foreach (UltraToolbar toolbar in this.Toolbars)
                    if (toolbar.Visible)
                        return true;
                return false;
            }
            set
            {
                // Applies the same value to each toolbar; does nothing when there are none.
                foreach (UltraToolbar toolbar in this.Toolbars)
                    toolbar.Visible = value;
            }
        }

        protected override void OnToolClick(ToolClickEventArgs e)
        {
            // Base handling runs first, so Infragistics subscribers see the click before
            // ToolClicked does.
            base.OnToolClick(e);
            if (ToolClicked != null)
            {
                // The tool's Tag becomes the args' Name as a string; a null tag gives a null Name.
                var args = new UIToolClickEventArgs(e.Tool.Key, e.Tool.SharedProps.Caption, e.Tool.SharedProps.Tag);
                this.ToolClicked(this, args);
            }
        }

        /// <summary>
        /// Load menus, toolbars and buttons
        /// </summary>
        /// <param name="idGUI">component tollbars</param>
        public void LoadUIElements(int idGUI)
        {
            // Later calls reuse the same service and only run LoadGUI again, so the manager is
            // registered once.
            if (this.builderService == null)
            {
                this.builderService = AltrixApp.Services.Create<IUIBuilderService>();
                builderService.RegisterUIElement(1, this);
            }
            builderService.LoadGUI(idGUI);
        }

        /// <summary>
        /// Creates a manager docked in control, which registers for culture changes; the caller
        /// owns the returned manager and must dispose it.
        /// </summary>
        public static UIManager SetContextMenu(Control control, int idGUI, string menuKey)
        {
            UIManager uiManager = new UIManager(control);
            uiManager.SetContextMenu(idGUI, menuKey);
            return uiManager;
        }

        /// <summary>
        /// Set context menu to view from component tollbars
        /// </summary>
        /// <param name="idGUI">component guid</param>
        /// <param name="menuKey">button context menu key </param>
        public void SetContextMenu(int idGUI, string menuKey)
        {
            if (this.builderService == null)
            {
                this.builderService = AltrixApp.Services.Create<IUIBuilderService>();
                builderService.RegisterUIElement(1, this);
            }
            // LoadGUI must run first so the tool named by menuKey exists when the context menu is
            // attached.
            builderService.LoadGUI(idGUI);
            this.SetContextMenuUltra(this.DockWithinContainer, menuKey);
            // Expects the loaded GUI to create at least one toolbar; the first one is hidden so
            // that only the context menu shows.
            this.Toolbars[0].Visible = false;
        }

        public void Load(byte[] layout)
        {
            // BeginUpdate and EndUpdate group the layout load and restyle into one update.
            // SetStyle runs after the binary layout so its rules override the settings stored in
            // the layout.
            this.BeginUpdate();
            this.LoadFromBinary(new MemoryStream(layout));
            this.SetStyle();
            this.EndUpdate();
        }

        protected virtual void SetStyle()
        {
            // A non-form host gets a locked toolbar that cannot be customised or MDI-merged, uses
            // OfficeXP style and does not fill the row. A form picks WindowsXP or Office2007 from
            // ControlsManager.TemaVisual.
            if (!(this.DockWithinContainer is Form))
            {
                this.MdiMergeable = false;
                this.LockToolbars = true;
                this.ToolbarSettings.AllowCustomize = DefaultableBoolean.False;
                this.ToolbarSettings.FillEntireRow = DefaultableBoolean.False;
                this.Style = ToolbarStyle.OfficeXP;
            }
            else
            {
                this.Style = (ControlsManager.TemaVisual == Model.TemaVisual.XP) ? ToolbarStyle.WindowsXP : ToolbarStyle.Office2007;
            }
        }

        /// <summary>
        /// Actualizamos los textos del interface al cambiar de idioma.
        /// </summary>
        [EventSubscriber("event://OnCultureChangedEvent")]
        public void OnCultureChanged(object sender, string topicName, EventArgs e)
        {
            this.UpdateTexts();
        }

        protected void UpdateTexts()
        {
            string text, toolTip;
            var rs = AltrixApp.Services.Get<IResourcesService>();

            // The resource key is the tool's Tag when set, otherwise its Key. The caption and
            // tooltip are both overwritten with whatever the resources service returns.
            foreach (var tool in this.Tools)
            {
                object key = tool.Tag ?? tool.Key;

                rs.GetStringAndTooltip(key.ToString(), out text, out toolTip);

                tool.SharedProps.Caption = text;
                tool.SharedProps.ToolTipText = toolTip;
            }
        }

        public IImageService ImageService
        {
            get
            {
                // Resolved from the service locator on first access and reused afterwards.
                if (this.imageService == null)
                    this.imageService = AltrixApp.Services.Get<IImageService>();
                return this.imageService;
            }
        }

        /// <summary>
        /// Obtenemos una herramienta
        /// </summary>
        /// <param name="key">Toolbar key</param>
        public ToolBase GetTool(string key)
        {
            // Returns null for an unknown key instead of letting the indexer fail.
            ToolBase tool = null;
            if (this.Tools.Exists(key))
                tool = this.Tools[key];
            return tool;
        }

        public T GetTool<T>(string key) where T : ToolBase
        {
            // A missing key stays null; a tool of another type throws InvalidCastException.
            return (T)this.GetTool(key);
        }

        /// <summary>
        /// Añadimos un botón de toolbar
        /// </summary>
        /// <param name="parentKey">Key de la herramienta padre</param>
        /// <param name="key">Key de la herramienta (recurso)</param>
        /// <param name="captionKey">Caption</param>
        /// <param name="image">Imagen</param>
        /// <param name="beginGroup">Inicia grupo</param>
        public ButtonTool AddButton(string parentKey, string key, string captionKey, object image, bool beginGroup)
        {
            // Creates a ButtonTool keyed by key and returns that same tool, cast back to
            // ButtonTool.
            return (ButtonTool)this.AddButton(parentKey, new ButtonTool(key), captionKey, image, beginGroup);
        }

        public ToolBase AddButton(string parentKey, ToolBase tool, string captionKey, object image, bool beginGroup)
        {
            // The caption is the resource string for captionKey. parentKey must name a
            // PopupMenuTool already in Tools, or the cast further down fails after the tool has
            // already been added to Tools.
            tool.SharedProps.Caption = AltrixApp.Services.Get<IResourcesService>().GetString(captionKey);
            tool.InstanceProps.IsFirstInGroup = beginGroup;
            if (image != null)
            {
                tool.SharedProps.AppearancesSmall.Appearance.ImageBackgroundStyle = ImageBackgroundStyle.Centered;

                // An Image is used as given; any other value is treated as an image key and looked
                // up by its ToString through ImageService.
                if (image is Image)
                {
                    tool.SharedProps.AppearancesSmall.Appearance.Image = (Image)image;
                }
                else
                {
                    tool.SharedProps.AppearancesSmall.Appearance.Image = this.ImageService.Get(image.ToString());
                }
            }
            //Añadimos a herramientas
            this.Tools.Add(tool);

            //añadimos a la toolbar
            var toolInstance = ((PopupMenuTool)(this.Tools[parentKey])).Tools.AddTool(tool.Key);
            // The instance placed in the parent menu has its own instance properties, so the group
            // start is set there as well as on the root tool.
            toolInstance.InstanceProps.IsFirstInGroup = beginGroup;

            return tool;
        }

        protected override void Dispose(bool disposing)
        {
            // Clears subscribers, unregisters the culture handler and disposes the builder
            // service, only on explicit disposal.
            if (disposing)
            {
                this.ToolClicked = null;
                Altrix.Core.Events.EventManager.UnRegisterMethod(this, "OnCultureChanged");
                if (this.builderService != null)
                {
                    this.builderService.Dispose();
                    this.builderService = null;
                }
            }

            base.Dispose(disposing);

            // Tools are disposed after the base manager on both dispose paths.
            this.Tools.Dispose();
        }
    }

    /// <summary>
    /// Argumentos del evento del evento producido por la herramienta accionada
    /// </summary>
    public class UIToolClickEventArgs
    {
        private string key;
        private string name;
        private string caption;
        private bool handled;

        /// <summary>
        /// The name argument receives the tool's Tag, which is stored as its string form.
        /// </summary>
        public UIToolClickEventArgs(string key, string caption, object name)
        {
            this.key = key;
            this.caption = caption;
            this.name = (name != null) ? name.ToString() : null;
        }

        public string Caption
        {
            get { return caption; }
        }

        public string Name
        {
            get { return name; }
        }

        public string Key
        {
            get { return key; }
        }

        /// <summary>
        /// Subscribers may set Handled; OnToolClick does not read it back.
        /// </summary>
        public bool Handled
        {
            get { return handled; }
            set { handled = value; }
        }
    }
}
