using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using System.Text;
using Obvobex.Altrix.Model;
using System.IO;
using Obvobex.Altrix.Common.Lite.Services;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Events;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    /// <summary>
    /// Toolbar and menu manager that builds its tools through the registered interface builder and
    /// retranslates captions whenever the culture changes.
    /// </summary>
    public class UIManager : UltraToolbarsManager
    {
        IUIBuilderService builderService;
        IImageService imageService;

        public UIManager(System.ComponentModel.IContainer container)
            : base(container)
        {

        }

        /// <summary>
        /// Docks into the given view and subscribes this instance to the culture change event by
        /// method name, so renaming OnCultureChanged silently stops caption updates.
        /// </summary>
        public UIManager(Control view)
        {
            DockWithinContainer = view;
            UseAppStyling = false;
            SetStyle();

            //Suscribe al evento que se produce cuando cambia el idioma
            EventManager.RegisterMethod(this, "OnCultureChanged");
        }

        /// <summary>
        /// Builds the toolbar immediately from the stored definition idMenu.
        /// </summary>
        public UIManager(Control view, int idMenu)
            : this(view)
        {
            LoadUIElements(idMenu);
        }

        /// <summary>
        /// Calls the base first, then raises ToolClicked with the tool key, current caption and
        /// Tag, the last converted to a string or null.
        /// </summary>
        protected override void OnToolClick(ToolClickEventArgs e)
        {
            base.OnToolClick(e);

            if (ToolClicked != null)
                ToolClicked(this, new UIToolClickEventArgs(e.Tool.Key, e.Tool.SharedProps.Caption, e.Tool.SharedProps.Tag));
        }

        public event UIToolClickEventHandler ToolClicked;

        /// <summary>
        /// Carga los elementos del UI en un toolbar.
        /// </summary>
        /// <param name="idGUI">Id del GUI a cargar</param>        
        public void LoadUIElements(int idGUI)
        {
            //Si no hay constructor de interfaz registrado, se usara el predeterminado.
            if (builderService == null)
            {
                // The builder is created lazily once and registered under id 1 with this manager;
                // later loads reuse the same builder.
                builderService = AltrixApp.Services.Create<IUIBuilderService>();
                builderService.RegisterUIElement(1, this);
            }

            // Calling this again loads a further definition into the same builder without
            // recreating it.
            builderService.LoadGUI(idGUI);
        }

        /// <summary>
        /// Carga y devuelve un nuevo UIManager en base a un idMenu.         
/// Este UIManager es utilizado como ContextMenu de un control. 
/// Por lo general es creado desde el evento MouseDown del control. 
/// </summary>
        public static UIManager SetContextMenu(Control control, int idGUI, string menuKey)
        {
            // The new manager docks into the control itself, so SetStyle takes the non-Form branch
            // and locks the toolbars.
            UIManager manager = new UIManager(control);
            manager.SetContextMenu(idGUI, menuKey);

            return manager;
        }

        /// <summary>
        /// Carga el menú indicado por idGUI y lo asigna como ContextMenu del control. 
/// Por lo general es invocado desde el evento MouseDown del control. 
/// </summary>
        public void SetContextMenu(int idGUI, string menuKey)
        {
            //Si no hay constructor de interfaz registrado, se usara el predeterminado.
            if (builderService == null)
            {
                builderService = AltrixApp.Services.Create<IUIBuilderService>();
                builderService.RegisterUIElement(1, this);
            }

            builderService.LoadGUI(idGUI);
            // DockWithinContainer must be a Component, which any Control is; the menu is looked up
            // by menuKey after LoadGUI has created it.
            SetContextMenuUltra((System.ComponentModel.Component)DockWithinContainer, menuKey);

            // The loaded toolbar is only the container for the popup menu, so it is hidden; this
            // assumes LoadGUI produced at least one toolbar, otherwise indexing fails.
            Toolbars[0].Visible = false;
        }

        public void Load(byte[] layout)
        {
            // BeginUpdate and EndUpdate bracket the load so the restored layout and the reapplied
            // style are painted once; SetStyle runs after loading because the binary layout can
            // overwrite the style.
            BeginUpdate();
            LoadFromBinary(new MemoryStream(layout));
            SetStyle();
            EndUpdate();
        }

        /// <summary>
        /// Embedded managers (not on a Form) get a fixed, non-customizable Office2007 look and
        /// never merge into an MDI parent; managers on a Form follow the application's visual
        /// theme.
        /// </summary>
        protected virtual void SetStyle()
        {
            if (!(DockWithinContainer is Form))
            {
                this.MdiMergeable = false;
                this.LockToolbars = true;
                this.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
                this.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.False;
                this.Style = ToolbarStyle.Office2007;

                return;
            }

            Style = ControlsManager.TemaVisual == TemaVisual.Clasico ?
                    ToolbarStyle.Office2003 : ToolbarStyle.WindowsXP;
        }

        /// <summary>
        /// Evento que se desencadena cuando se produce un cambio en el idioma.
        /// </summary>
        [EventSubscriberAttribute("event://OnCultureChangedEvent")]
        public void OnCultureChanged(object sender, string topicName, EventArgs e)
        {
            UpdateTexts();
        }

        /// <summary>
        /// Metodo por el que se actualizan los textos de las herramientas
        /// </summary>
        protected void UpdateTexts()
        {
            String caption;
            String tooltip;
            IResourcesService rs = AltrixApp.Services.Get<IResourcesService>();

            //Actualiza los textos de las herramientas
            foreach (ToolBase tool in this.Tools)
            {
                // Tag takes precedence over Key as the resource key, so tools created with a
                // resource name in Tag translate by that name rather than by their key.
                object key = tool.Tag ?? tool.Key;
                rs.GetStringAndTooltip(key.ToString(), out caption, out tooltip);
                tool.SharedProps.Caption = caption;
                tool.SharedProps.ToolTipText = tooltip;
            }

        }

        public IImageService ImageService
        {
            get
            {
                // Resolved on first use and cached for the lifetime of the manager.
                if (imageService == null)
                    imageService = AltrixApp.Services.Get<IImageService>();

                return imageService;
            }
        }

        public ToolBase GetTool(string key)
        {
            // Returns null for an unknown key instead of throwing.
            return (Tools.Exists(key) ? Tools[key] : null);
        }

        public T GetTool<T>(string key) where T: ToolBase
        {
            // A missing key yields null; a tool of a different type throws InvalidCastException.
            return (T) GetTool(key);
        }

        public ButtonTool AddButton(string parentKey, string key, string captionKey, object image, bool beginGroup)
        {
            return (ButtonTool)AddButton(parentKey, new ButtonTool(key), captionKey, image, beginGroup);
        }

        /// <summary>
        /// Adds the tool to the shared collection and an instance of it to the popup menu
        /// parentKey; parentKey must name an existing PopupMenuTool or the cast throws. A duplicate
        /// tool key also fails at Tools.Add.
        /// </summary>
        public ToolBase AddButton(string parentKey, ToolBase tool, string captionKey, object image, bool beginGroup)
        {
            IResourcesService stringService = AltrixApp.Services.Get<IResourcesService>();
            
            tool.SharedProps.Caption = stringService.GetString(captionKey);
            tool.InstanceProps.IsFirstInGroup = beginGroup;

            if (image != null)
            {
                // An Image is used directly; any other object is treated as a name and resolved
                // through the image service.
                tool.SharedProps.AppearancesSmall.Appearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;

                if (image is System.Drawing.Image)
                    tool.SharedProps.AppearancesSmall.Appearance.Image = (System.Drawing.Image)image;
                else
                    tool.SharedProps.AppearancesSmall.Appearance.Image = ImageService.Get(image.ToString());
            }


            //Añade la tool a la galería
            Tools.Add(tool);

            //Añade una copia de la tool al toolbar especificado en parentKey
            ToolBase instance = ((PopupMenuTool)Tools[parentKey]).Tools.AddTool(tool.Key);
            // IsFirstInGroup is set on the menu instance as well, since instance properties are
            // not shared with the tool in the collection.
            instance.InstanceProps.IsFirstInGroup = beginGroup;

            return tool;
        }


    }
}
