/*
 * Builds and drives a record-navigation toolbar on an Infragistics UltraToolbarsManager for a
 * bound list. The constructor creates and registers every tool once. The EntityView setter decides
 * which tools are shown, and RefreshItems enables or disables them from the current BindingSource
 * state. Every tool click in the manager reaches PerformAction, which dispatches on the tool key:
 * actions go to the attached EntityView when one is set, and otherwise to the BindingSource plus
 * the public cancelable events. The source's position, data source and data member events are
 * hooked so each change re-runs RefreshItems, and the move and save handlers use bindingSource
 * directly, so a source must be assigned before they run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Services;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;

using CNV.Pattern.Core;
using Obvobex.Altrix.Common.Lite.Services;

using Appearance = Infragistics.Win.Appearance;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    /// <summary>
    /// Each navigator owns its own tool instances and registers them in the manager it is given.
    /// The image appearances and the resolved Edit and View menu keys are static, so they are built
    /// once and shared by every navigator in the process.
    /// </summary>
    public sealed class BindingNavigator
    {
        #region PresetTypes

        /// <summary>
        /// Process-wide switches read only inside the EntityView setter, so changing them affects
        /// views assigned afterwards and not toolbars already configured.
        /// </summary>
        public static class Presets
        {
            /// <summary>
            /// When true, a view gets the incidents toolbar if its table admits incidents or it
            /// forces the incident icon, unless the view hides that icon.
            /// </summary>
            public static bool ViewIncidentToolbar = false;
            /// <summary>
            /// One of three conditions for showing the properties buttons, together with a non-null
            /// Card on the view and an add button that resolves as visible.
            /// </summary>
            public static bool ViewPropertiesButton = false;
        }

        #endregion

        #region Fields

        /// <summary>
        /// View whose settings pick the visible tools and to which most actions are delegated;
        /// while it is null, actions fall back to bindingSource and the public events.
        /// </summary>
        private EntityView entityView;
        /// <summary>
        /// Only changed through WireUpBindingSource, so the event subscriptions always belong to
        /// the instance stored here.
        /// </summary>
        private BindingSource bindingSource = null;
        /// <summary>
        /// Holds the view's original List while the incidents-only list is shown, so unchecking the
        /// tracking button can put the original back.
        /// </summary>
        private Object tmpEntityData = null;

        /// <summary>
        /// Shared appearances are created lazily: appearance1 being null tells CreateToolbar that
        /// the first group still has to be built, and appearance17 being null does the same for
        /// CreateIncidenciesToolbar.
        /// </summary>
        private static Infragistics.Win.Appearance appearance1;
        private static Infragistics.Win.Appearance appearance2;
        private static Infragistics.Win.Appearance appearance3;
        private static Infragistics.Win.Appearance appearance4;
        private static Infragistics.Win.Appearance appearance5;
        private static Appearance appearance6;
        private static Appearance appearance7;
        private static Appearance appearance8;
        private static Appearance appearance9;
        private static Appearance appearance11;
        private static Appearance appearance12;
        private static Appearance appearance13;
        private static Appearance appearance14;
        private static Appearance appearance15;
        private static Appearance appearance16;
        private static Appearance appearance17;
        private static Appearance appearance18;
        private static Appearance appearance19;

        /// <summary>
        /// Tags looked up among the tools of the application's main toolbars manager to find the
        /// real keys of its Edit and View menus.
        /// </summary>
        private const string EDITMENU = "topic://Shell/Edit";
        private const string VIEWMENU = "topic://Shell/View";
        /// <summary>
        /// These keys are used both to create and place tools and as the case labels in
        /// PerformAction, so changing one changes which handler a click reaches.
        /// </summary>
        private const string FIND = "site://DataSourceToolbar/FindText";
        private const string FINDNEXT = "site://DataSourceToolbar/FindNext";
        private const string FIRST = "site://DataSourceToolbar/First";
        private const string PREVIOUS = "site://DataSourceToolbar/Previous";
        private const string NEXT = "site://DataSourceToolbar/Next";
        private const string LAST = "site://DataSourceToolbar/Last";
        private const string ADD = "site://DataSourceToolbar/AddNew";
        private const string DELETE = "site://DataSourceToolbar/Delete";
        private const string SAVE = "site://DataSourceToolbar/Save";
        private const string CANCEL = "site://DataSourceToolbar/CancelEdit";
        private const string FILTER = "site://DataSourceToolbar/Filtrar";
        private const string REFRESH = "site://DataSourceToolbar/Refrescar";
        private const string EXCEL = "site://DataSourceToolbar/Excel";
        private const string PDF = "site://DataSourceToolbar/Pdf";
        private const string PRINTTABLE = "site://DataSourceToolbar/PrintTable";
        /// <summary>
        /// When this state button is checked, a successful save of a new record is followed at once
        /// by adding another record (see OnSave).
        /// </summary>
        private const string AUTONEW = "topic://Shell/Edit/AutoNew";
        /// <summary>
        /// Its caption is rewritten by RefreshItems with the one-based position and the row count.
        /// </summary>
        private const string POSITION = "site://DataSourceToolbar/PositionLabel";
        /// <summary>
        /// Language selector, made visible only when a localizable source is wired.
        /// </summary>
        private const string LOCALIZE = "site://DataSourceToolbar/Localize";
        private const string VIEWCODES = "topic://Menu/View/VerCodigos";
        private const string HISTORY = "topic://Menu/View/VerHistorial";
        private const string PROPERTIES = "site://DataSourceToolbar/Properties";
        private const string PROPERTIESQUERY = "site://DataSourceToolbar/PropertiesQuery";

        private const string STYLES = "site://Styles";
        private const string EXPAND = "site://Grid/Expandir";
        private const string COLLAPSE = "site://Grid/Contraer";

        /// <summary>
        /// Created with the navigator. CreateToolbar adds them to the manager, the EntityView
        /// setter sets their visibility, and RefreshItems sets their enabled state.
        /// </summary>
        private ButtonTool firstTool = new ButtonTool(FIRST);
        private ButtonTool previousTool = new ButtonTool(PREVIOUS);
        private ButtonTool nextTool = new ButtonTool(NEXT);
        private ButtonTool lastTool = new ButtonTool(LAST);
        private ButtonTool addNewTool = new ButtonTool(ADD);
        private ButtonTool deleteTool = new ButtonTool(DELETE);
        private ButtonTool saveTool = new ButtonTool(SAVE);
        private ButtonTool cancelTool = new ButtonTool(CANCEL);
        /// <summary>
        /// Checked mirrors the filter panel's visibility in RefreshItems, and OnFiltrar uses it to
        /// drive that panel.
        /// </summary>
        private StateButtonTool filterTool = new StateButtonTool(FILTER, "");
        private ButtonTool refrescarTool = new ButtonTool(REFRESH);
        private ButtonTool excelTool = new ButtonTool(EXCEL);
        private ButtonTool pdfTool = new ButtonTool(PDF);
        private ButtonTool printTableTool = new ButtonTool(PRINTTABLE);
        private StateButtonTool autoNew = new StateButtonTool(AUTONEW, "");
        private LabelTool positionLabelTool = new LabelTool(POSITION);
        private ComboBoxTool idiomaTool = new ComboBoxTool(LOCALIZE);
        private ButtonTool verHistorial = new ButtonTool(HISTORY);
        private ButtonTool propertiesTool = new ButtonTool(PROPERTIES);
        private ButtonTool propertiesQueryTool = new ButtonTool(PROPERTIESQUERY);
        /// <summary>
        /// Created in CreateToolbar. OnFind reads findTool's Text as the search term.
        /// </summary>
        private TextBoxTool findTool;
        private ButtonTool findNextTool;

        private UIManager manager;
        private IResourcesService resourceService;

        /// <summary>
        /// Keys of the shell's Edit and View popup menus. They are resolved once per process, and
        /// every navigator's menu tools are created under these keys.
        /// </summary>
        private static string editMenu;
        private static string viewMenu;

        #endregion

        #region Events

        /// <summary>
        /// Raised only when no EntityView is set, just before the current item is removed; setting
        /// Cancel keeps the item.
        /// </summary>
        public event CancelEventHandler DeleteClick;
        /// <summary>
        /// Consulted by InternalBeforeMove only when no EntityView is set; setting Cancel stops
        /// moves, adds and refreshes.
        /// </summary>
        public event CancelEventHandler BeforeMove;
        /// <summary>
        /// Raised only when no EntityView is set, before CancelEdit on the source; setting Cancel
        /// keeps the pending edits.
        /// </summary>
        public event CancelEventHandler BeforeCancel;
        /// <summary>
        /// Raised on save when no EntityView is set; OnSave itself only calls EndEdit in that case,
        /// so handlers do the persisting.
        /// </summary>
        public event EventHandler SaveClick;
        /// <summary>
        /// Raised on refresh when no EntityView is set and the before-move check passed.
        /// </summary>
        public event EventHandler RefrescarClick;
        
        #endregion

        #region Ctors

        /// <summary>
        /// Construye un nuevo navegador basado en el manager del EntityView indicado
        /// </summary>
        /// <param name="uiManager"></param>
        public BindingNavigator(UIManager uiManager)
        {
            // Resolved before CreateToolbar, which uses it for nearly every caption.
            resourceService = AltrixApp.Services.Get<IResourcesService>();
            manager = uiManager;
            // Tools are registered before the click handler is hooked. Clicks of any tool in this
            // manager reach PerformAction, which ignores keys it has no case for.
            CreateToolbar();
            manager.ToolClick += new ToolClickEventHandler(PerformAction);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates all tools, the hidden menu toolbar and the data source toolbar. It sets
        /// captions, images, shortcuts and group separators inside a single BeginUpdate/EndUpdate
        /// pair.
        /// </summary>
        private void CreateToolbar()
        {
            UltraToolbar menuToolbar;
            PopupMenuTool editTool, viewTool;
            UltraToolbar dataSourceToolbar;
            StateButtonTool viewCodesTool;
            PopupMenuTool gridTool;
            ButtonTool expandirRegistroTool, contraerRegistrosTool;
            PopupMenuTool stylesMenu;
            ComboBoxTool estilosTool;
            ButtonTool grabarEstiloTool, borrarEstiloTool, predeterminarEstiloTool, quitarEstiloPredeterminadoTool;
            ButtonTool exportarEstiloTool, importarEstiloTool;

            // Runs once per process. It starts with fallback keys and, if the UI builder service
            // holds an UltraToolbarsManager under element 851, replaces them with the keys of the
            // tools tagged as the shell's Edit and View menus.
            if (editMenu == null)
            {
                editMenu = "865";
                viewMenu = "866";
                IUIBuilderService servicio = AltrixApp.Services.Get<IUIBuilderService>();
                if (servicio != null && servicio.UIElements.ContainsKey(851))
                {
                    UltraToolbarsManager mgr = servicio.UIElements[851] as UltraToolbarsManager;
                    // The loop stops as soon as the View menu tool is found, so an Edit menu tool
                    // listed after it keeps the fallback key.
                    foreach (ToolBase herramienta in mgr.Tools)
                    {
                        if (EDITMENU.Equals(herramienta.Tag)) editMenu = herramienta.Key;
                        if (VIEWMENU.Equals(herramienta.Tag))
                        {
                            viewMenu = herramienta.Key;
                            break;
                        }
                    }
                }
            }

            // Images are loaded only on the first call. Later navigators reuse the same Appearance
            // objects, so changing one of them restyles that tool on every navigator.
            if (appearance1 == null)
            {
                appearance1 = new Appearance();
                appearance2 = new Appearance();
                appearance3 = new Appearance();
                appearance4 = new Appearance();
                appearance5 = new Appearance();

                appearance6 = new Appearance();
                appearance7 = new Appearance();
                appearance8 = new Appearance();
                appearance9 = new Appearance();

                appearance11 = new Appearance();
                appearance12 = new Appearance();
                appearance13 = new Appearance();
                appearance14 = new Appearance();
                appearance15 = new Appearance();
                appearance16 = new Appearance();

                appearance16 = new Appearance();

                appearance19 = new Appearance();
                
                appearance1.Image = Properties.Resources.MoveFirstItem;
                appearance2.Image = Properties.Resources.MovePreviousItem;
                appearance3.Image = Properties.Resources.MoveNextItem;
                appearance4.Image = Properties.Resources.MoveLastItem;
                appearance5.Image = Properties.Resources.AddNewItem;
                appearance6.Image = Properties.Resources.DeleteItem;
                appearance7.Image = Properties.Resources.SaveItem;
                appearance8.Image = Properties.Resources.UndoBarButtonCommand;
                appearance9.Image = Properties.Resources.Excel;
                appearance11.Image = Properties.Resources.Control_PrintDialog;
                appearance12.Image = Properties.Resources.Refresh;
                appearance13.Image = Properties.Resources.Filter2HS;
                appearance14.Image = Properties.Resources.pdf;
                appearance15.Image = Properties.Resources.PropertiesHS;
                appearance16.Image = Properties.Resources.PropertiesQueryHS;
                appearance19.Image = Properties.Resources.FindHS;
            }

            // Hidden toolbar that carries the Edit and View popups under the shell's menu keys.
            menuToolbar = new UltraToolbar("site://Menu");

            editTool = new PopupMenuTool(editMenu);
            viewTool = new PopupMenuTool(viewMenu);

            dataSourceToolbar = new UltraToolbar("site://DataSourceToolbar");

            viewCodesTool = new StateButtonTool(VIEWCODES);

            gridTool = new PopupMenuTool("site://GridMenu");

            expandirRegistroTool = new ButtonTool(EXPAND);
            contraerRegistrosTool = new ButtonTool(COLLAPSE);
            stylesMenu = new PopupMenuTool(STYLES);
            estilosTool = new ComboBoxTool("site://Grid/Estilos");
            grabarEstiloTool = new ButtonTool("site://Grid/Grabar");
            borrarEstiloTool = new ButtonTool("site://Grid/Delete");
            predeterminarEstiloTool = new ButtonTool("site://Grid/PredeterminarEstilo");
            quitarEstiloPredeterminadoTool = new ButtonTool("site://Grid/QuitarEstiloPredeterminado");
            exportarEstiloTool = new ButtonTool("site://Grid/Exportar");
            importarEstiloTool = new ButtonTool("site://Grid/Importar");

            findTool = new TextBoxTool(FIND);
            findNextTool = new ButtonTool(FINDNEXT);

            // All additions happen between BeginUpdate and EndUpdate, so the manager applies the
            // changes together rather than after each one.
            manager.BeginUpdate();
            // Every tool goes into the manager's Tools collection first. Toolbars and menus then
            // refer to tools by key through AddToolRange, creating instances that share each
            // tool's SharedProps, so captions and enabled state apply to every placement.
            manager.Tools.AddRange(new ToolBase[]{autoNew, firstTool, previousTool, positionLabelTool, nextTool, lastTool, 
            addNewTool, deleteTool, saveTool, cancelTool, excelTool, pdfTool, editTool, viewTool, viewCodesTool, verHistorial, 
                printTableTool, refrescarTool, idiomaTool, gridTool, estilosTool, grabarEstiloTool, stylesMenu, borrarEstiloTool, 
                predeterminarEstiloTool, exportarEstiloTool, importarEstiloTool, filterTool, expandirRegistroTool, contraerRegistrosTool,
                propertiesTool, propertiesQueryTool, quitarEstiloPredeterminadoTool, findTool, findNextTool});
            manager.Toolbars.AddRange(new UltraToolbar[]{menuToolbar, dataSourceToolbar});

            menuToolbar.Text = "Edit";
            menuToolbar.Visible = false;
            menuToolbar.Tools.AddToolRange(new String[]{editTool.Key, viewTool.Key});

            dataSourceToolbar.DockedColumn = 0;
            dataSourceToolbar.DockedRow = 0;
            dataSourceToolbar.Text = "Data Source";
            // The key order here is the order of the buttons on the toolbar.
            dataSourceToolbar.Tools.AddToolRange(new string[] { FIND, FINDNEXT, FIRST, PREVIOUS, POSITION, NEXT, LAST, 
                ADD, DELETE, SAVE, CANCEL, FILTER, REFRESH, EXCEL, PDF, LOCALIZE, PRINTTABLE, PROPERTIES, PROPERTIESQUERY });

            // ToolInstances[0] is the instance on the data source toolbar, the first place these
            // tools are added, so the group separators appear there.
            firstTool.SharedProps.ToolInstances[0].InstanceProps.IsFirstInGroup = true;
            addNewTool.SharedProps.ToolInstances[0].InstanceProps.IsFirstInGroup = true;
            filterTool.SharedProps.ToolInstances[0].InstanceProps.IsFirstInGroup = true;
            excelTool.SharedProps.ToolInstances[0].InstanceProps.IsFirstInGroup = true;
            idiomaTool.SharedProps.ToolInstances[0].InstanceProps.IsFirstInGroup = true;
            propertiesTool.SharedProps.ToolInstances[0].InstanceProps.IsFirstInGroup = true;

            // The search box gets a fixed width of 150 and shows its caption only in menus.
            findTool.SharedProps.Width = 150;
            findTool.SharedProps.Caption = resourceService.GetString(FIND);
            findTool.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyInMenus;

            findNextTool.SharedProps.AppearancesSmall.Appearance = appearance19;

            firstTool.SharedProps.AppearancesSmall.Appearance = appearance1;
            firstTool.SharedProps.Caption = resourceService.GetString(FIRST);
            // F5 to F8 map to first, previous, next and last, in toolbar order.
            firstTool.SharedProps.Shortcut = Shortcut.F5;
            previousTool.SharedProps.AppearancesSmall.Appearance = appearance2;
            previousTool.SharedProps.Caption = resourceService.GetString(PREVIOUS);
            previousTool.SharedProps.Shortcut = Shortcut.F6;
            nextTool.SharedProps.AppearancesSmall.Appearance = appearance3;
            nextTool.SharedProps.Caption = resourceService.GetString(NEXT);
            nextTool.SharedProps.Shortcut = Shortcut.F7;
            lastTool.SharedProps.AppearancesSmall.Appearance = appearance4;
            lastTool.SharedProps.Caption = resourceService.GetString(LAST);
            lastTool.SharedProps.Shortcut = Shortcut.F8;
            addNewTool.SharedProps.AppearancesSmall.Appearance = appearance5; 
            addNewTool.SharedProps.Caption = resourceService.GetString(ADD);
            // Ctrl+N, Ctrl+D and Ctrl+S trigger add, delete and save through the same
            // PerformAction path as clicks, and obey the same enabled state.
            addNewTool.SharedProps.Shortcut = Shortcut.CtrlN;
            deleteTool.SharedProps.AppearancesSmall.Appearance = appearance6;
            deleteTool.SharedProps.Caption = resourceService.GetString(DELETE);
            deleteTool.SharedProps.Shortcut = Shortcut.CtrlD;
            saveTool.SharedProps.AppearancesSmall.Appearance = appearance7;
            saveTool.SharedProps.Caption = resourceService.GetString(SAVE);
            saveTool.SharedProps.Shortcut = Shortcut.CtrlS;
            cancelTool.SharedProps.AppearancesSmall.Appearance = appearance8;
            cancelTool.SharedProps.Caption = resourceService.GetString(CANCEL);
            excelTool.SharedProps.AppearancesSmall.Appearance = appearance9;
            excelTool.SharedProps.Caption = resourceService.GetString(EXCEL);
            pdfTool.SharedProps.AppearancesSmall.Appearance = appearance14;
            pdfTool.SharedProps.Caption = resourceService.GetString(PDF);
            propertiesTool.SharedProps.AppearancesSmall.Appearance = appearance15;
            propertiesTool.SharedProps.Caption = resourceService.GetString(PROPERTIES);
            propertiesQueryTool.SharedProps.AppearancesSmall.Appearance = appearance16;
            propertiesQueryTool.SharedProps.Caption = resourceService.GetString(PROPERTIES);

            autoNew.SharedProps.Caption = resourceService.GetString(AUTONEW);

            // Menu captions are looked up by the resolved key, so the resource text depends on
            // which keys the lookup above found.
            editTool.SharedProps.Caption = resourceService.GetString(editTool.Key);
            // The Edit menu repeats add, delete, save and cancel and adds the AutoNew toggle.
            // Because instances share SharedProps, RefreshItems enables or disables the menu
            // entries together with the buttons.
            editTool.Tools.AddToolRange(new String[]{ADD, DELETE, SAVE, CANCEL, AUTONEW});

            viewTool.SharedProps.Caption = resourceService.GetString(viewTool.Key);
            viewTool.Tools.AddToolRange(new String[]{VIEWCODES, HISTORY});

            viewCodesTool.SharedProps.Shortcut = Shortcut.CtrlShiftK;
            viewCodesTool.SharedProps.Caption = resourceService.GetString(VIEWCODES);
            viewCodesTool.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayToolImage;

            verHistorial.SharedProps.Shortcut = Shortcut.CtrlShiftH;
            verHistorial.SharedProps.Caption = resourceService.GetString(HISTORY);
            // Stays hidden until the EntityView setter finds a view with a non-null Entity.
            verHistorial.SharedProps.Visible = false;

            printTableTool.SharedProps.AppearancesSmall.Appearance = appearance11;
            printTableTool.SharedProps.Caption = resourceService.GetString(PRINTTABLE);

            refrescarTool.SharedProps.AppearancesSmall.Appearance = appearance12;
            refrescarTool.SharedProps.Caption = resourceService.GetString(REFRESH);

            filterTool.SharedProps.AppearancesSmall.Appearance = appearance13;
            filterTool.SharedProps.Caption = resourceService.GetString(FILTER);
            // Hidden by default; the EntityView setter decides whether it shows.
            filterTool.SharedProps.Visible = false;

            idiomaTool.SharedProps.Caption = resourceService.GetString(LOCALIZE);
            idiomaTool.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyInMenus;
            // Hidden until WireUpBindingSource sees a localizable source.
            idiomaTool.SharedProps.Visible = false;
            idiomaTool.Text = resourceService.GetString("Idioma:");

            // This popup is not placed on either toolbar here. It only groups print, export,
            // expand, collapse and the styles submenu.
            gridTool.SharedProps.Caption = "Grid Menu";
            gridTool.SharedProps.Visible = false;
            gridTool.Tools.AddToolRange(new String[]{PRINTTABLE, EXCEL, PDF, EXPAND, COLLAPSE, STYLES});

            estilosTool.SharedProps.Caption = resourceService.GetString("Seleccionar:");
            grabarEstiloTool.SharedProps.Caption = resourceService.GetString(grabarEstiloTool.Key);
            predeterminarEstiloTool.SharedProps.Caption = resourceService.GetString(predeterminarEstiloTool.Key);
            quitarEstiloPredeterminadoTool.SharedProps.Caption = resourceService.GetString(quitarEstiloPredeterminadoTool.Key);
            borrarEstiloTool.SharedProps.Caption = resourceService.GetString(borrarEstiloTool.Key);
            stylesMenu.SharedProps.Caption = resourceService.GetString(STYLES);
            exportarEstiloTool.SharedProps.Caption = resourceService.GetString(exportarEstiloTool.Key);
            importarEstiloTool.SharedProps.Caption = resourceService.GetString(importarEstiloTool.Key);

            stylesMenu.SharedProps.ToolInstances[0].InstanceProps.IsFirstInGroup = true;
            // The styles submenu holds the style selector followed by save, delete, set default,
            // clear default, export and import.
            stylesMenu.Tools.AddToolRange(new String[]{estilosTool.Key, grabarEstiloTool.Key, borrarEstiloTool.Key, predeterminarEstiloTool.Key, quitarEstiloPredeterminadoTool.Key, exportarEstiloTool.Key, importarEstiloTool.Key});
            stylesMenu.SharedProps.ToolInstances[0].InstanceProps.IsFirstInGroup = true;

            expandirRegistroTool.SharedProps.Caption = resourceService.GetString(EXPAND);
            contraerRegistrosTool.SharedProps.Caption = resourceService.GetString(COLLAPSE);

            // Centres the "position of count" text written by RefreshItems.
            positionLabelTool.SharedProps.AppearancesSmall.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;

            manager.EndUpdate();
        }

        /// <summary>
        /// Adds a toolbar with a create-incident button and, for top-level views only, a tracking
        /// toggle. It needs entityView to be set, and it returns early once the manager already has
        /// the toolbar, so repeated view assignments add it only once.
        /// </summary>
        private void CreateIncidenciesToolbar()
        {
            if (appearance17 == null)
            {
                appearance17 = new Appearance();
                appearance18 = new Appearance();

                // The create-incident image comes from the manager's image service and the
                // tracking image from the project resources.
                appearance17.Image = manager.ImageService.Get("Serious");
                appearance18.Image = Properties.Resources.Flag_redHS;
            }

            if (manager.Toolbars.Exists("site://Incidencias"))
                return;

            UltraToolbar incidenciesToolbar = new UltraToolbar("site://Incidencias");
            // These tools use plain text keys, which PerformAction matches literally, so the keys
            // must stay in step with its case labels.
            manager.Tools.Add(new ButtonTool("Crear Incidencia"));
            if (entityView.ParentView == null)
                manager.Tools.Add(new StateButtonTool("Seguimiento", ""));

            incidenciesToolbar.Text = resourceService.GetString(incidenciesToolbar.Key);
            incidenciesToolbar.DockedRow = 0;

            manager.Toolbars.AddRange(new UltraToolbar[] { incidenciesToolbar });

            ButtonTool crearIncidencia = incidenciesToolbar.Tools.AddTool("Crear Incidencia") as ButtonTool;
            crearIncidencia.SharedProps.AppearancesSmall.Appearance = appearance17;
            crearIncidencia.SharedProps.Caption = resourceService.GetString("Crear Incidencia");
            if (entityView.ParentView == null)
            {
                StateButtonTool verIncidencias = incidenciesToolbar.Tools.AddTool("Seguimiento") as StateButtonTool;
                verIncidencias.SharedProps.AppearancesSmall.Appearance = appearance18;
                verIncidencias.SharedProps.Caption = resourceService.GetString("Seguimiento");
            }
        }

        /// <summary>
        /// Obtiene la tabla a la que está asociada.
        /// </summary>
        public EntityView EntityView
        {
            get { return entityView; }
            // Assigning null only stores it, leaving tool visibility and the bound source
            // unchanged. A non-null view reconfigures visibility, rebinds to the view's
            // BindingSource and may add the incidents toolbar.
            set
            {
                entityView = value;
                if (entityView != null)
                {
                    manager.BeginUpdate();
                   
                    // A view without a parent is treated as a top-level list: only then are
                    // filter, export, print and search shown by default.
                    bool esDataView = entityView.ParentView == null;

                    filterTool.SharedProps.Visible = esDataView;
                    excelTool.SharedProps.Visible = esDataView;
                    pdfTool.SharedProps.Visible = esDataView;
                    printTableTool.SharedProps.Visible = esDataView;
                    // History is offered only when the view has an Entity, because OnVerHistorial
                    // reads the entity's name.
                    verHistorial.SharedProps.Visible = (entityView.Entity != null);
                    findTool.SharedProps.Visible = esDataView;
                    findNextTool.SharedProps.Visible = esDataView;

                    NavigatorButtons Flags = entityView.NavigatorButtons;

                    // If the flags are not exactly All, each listed tool follows its own flag,
                    // overriding the parent-based choices above; for example, a child view whose
                    // flags include Excel still shows the Excel button. With All this block is
                    // skipped, and every tool keeps the visibility it already had.
                    if (Flags != NavigatorButtons.All)
                    {
                        firstTool.SharedProps.Visible = (Flags & NavigatorButtons.First) == NavigatorButtons.First;
                        previousTool.SharedProps.Visible = (Flags & NavigatorButtons.Previous) == NavigatorButtons.Previous;
                        positionLabelTool.SharedProps.Visible = (Flags & NavigatorButtons.Position) == NavigatorButtons.Position;
                        nextTool.SharedProps.Visible = (Flags & NavigatorButtons.Next) == NavigatorButtons.Next;
                        lastTool.SharedProps.Visible = (Flags & NavigatorButtons.Last) == NavigatorButtons.Last;
                        addNewTool.SharedProps.Visible = (Flags & NavigatorButtons.Add) == NavigatorButtons.Add;
                        deleteTool.SharedProps.Visible = (Flags & NavigatorButtons.Delete) == NavigatorButtons.Delete;
                        saveTool.SharedProps.Visible = (Flags & NavigatorButtons.Save) == NavigatorButtons.Save;
                        cancelTool.SharedProps.Visible = (Flags & NavigatorButtons.Cancel) == NavigatorButtons.Cancel;
                        filterTool.SharedProps.Visible = (Flags & NavigatorButtons.Filter) == NavigatorButtons.Filter;
                        refrescarTool.SharedProps.Visible = (Flags & NavigatorButtons.Refresh) == NavigatorButtons.Refresh;
                        excelTool.SharedProps.Visible = (Flags & NavigatorButtons.Excel) == NavigatorButtons.Excel;
                        printTableTool.SharedProps.Visible = (Flags & NavigatorButtons.PrintTable) == NavigatorButtons.PrintTable;
                        pdfTool.SharedProps.Visible = (Flags & NavigatorButtons.Pdf) == NavigatorButtons.Pdf;
                        findTool.SharedProps.Visible = (Flags & NavigatorButtons.Find) == NavigatorButtons.Find;
                        // Find-next always follows the search box's visibility.
                        findNextTool.SharedProps.Visible = findTool.SharedProps.Visible;
                    }

                    // Properties buttons need a Card on the view, an add button that resolves as
                    // visible, and the preset switch. propertiesQueryTool always matches
                    // propertiesTool.
                    propertiesTool.SharedProps.Visible = entityView.Card != null && addNewTool.VisibleResolved && Presets.ViewPropertiesButton;
                    propertiesQueryTool.SharedProps.Visible = propertiesTool.SharedProps.Visible;
                    // Assigned through the property rather than the field, so events are rewired
                    // and RefreshItems runs.
                    BindingSource = entityView.BindingSource;
                    // The incidents toolbar needs the preset, the view not hiding the icon, and
                    // either a table that admits incidents or a forced icon.
                    if (Presets.ViewIncidentToolbar && !entityView.OcultaIconoIncidencia && ((entityView.Table != null && entityView.Table.AdmiteIncidencias) || entityView.FuerzaIconoIncidencia))
                        CreateIncidenciesToolbar();

                    manager.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Handles position, data source and data member changes on the wired source.
        /// </summary>
        private void OnBindingSourceStateChanged(object sender, EventArgs e)
        {
            RefreshItems();
        }

        /// <summary>
        /// Works out the enabled state of the navigation, edit and export tools from the row count,
        /// the one-based position and the view's permissions, then writes the position caption. It
        /// is called after moves and saves, from the source's events and from outside.
        /// </summary>
        public void RefreshItems()
        {
            int count, position;

            bool allowAdd;
            bool allowDelete;
            bool allowSave = false;
            bool isRegisterNew = false;
            bool isEnabled = true;

            /* caso especial : en caso de ser el padre de una relación, este será el que 
             configure la disponibilidad de añadir, ya que será el que maneje los registros hijos */

            if (bindingSource == null)
            {
                // Without a source every tool is disabled and the caption shows position 0 of
                // count 0.
                count = 0;
                position = 0;
                allowAdd = false;
                allowDelete = false;
                isEnabled = false;
            }
            else
            {
                // While the view is busy the method returns without touching any tool, so the
                // previous state stays in place.
                if (entityView != null && entityView.IsBusy)
                    return;

                count = bindingSource.Count;
                // BindingSource.Position is zero-based and -1 for an empty list, so position here
                // is one-based and 0 when empty. For example, the third of five rows gives
                // position 3 and count 5.
                position = bindingSource.Position + 1;

                allowAdd = bindingSource.AllowNew;
                allowDelete = bindingSource.AllowRemove;

                if (entityView != null)
                {
                    // A current record counts as new only when the view has a valid position and a
                    // current entity.
                    if (entityView.Position >= 0 && entityView.Current != null)
                        isRegisterNew = entityView.Current.IsNew;
                  
                    // For a child view the parent decides. With no parent value the whole
                    // navigator is disabled. Otherwise, if the parent has a current record, adding
                    // is allowed when that record is not new or the view has relation fields, and
                    // the navigator is enabled only if adding is allowed and the parent is not
                    // read-only.
                    EntityView padre = entityView.ParentView;
                    if (padre != null)
                    {
                        if (padre.Value == null)
                        {
                            allowAdd = false;
                            isEnabled = false;
                        }
                        else
                            if (padre.Current != null)
                            {
                                allowAdd = !padre.Current.IsNew || entityView.RelationFields != null;
                                isEnabled = allowAdd && !padre.ReadOnly;
                            }
                    }
                    
                    // View permissions can only narrow what the source allows. Save is also
                    // allowed whenever the current record is new, even if the view disallows
                    // saving.
                    allowAdd &= entityView.AllowAdd;
                    allowDelete &= entityView.AllowDelete;
                    allowSave = entityView.AllowSave || isRegisterNew;
   
                    // Keeps the filter button's checked state in step with the panel, whoever
                    // toggled it.
                    filterTool.Checked = entityView.FilterPanel.Visible;
                }
            }

            // While a new record is current, moving, adding, deleting, refreshing and exporting
            // are disabled. For example, position 1 of 5 disables First and Previous and enables
            // Next and Last, and position 5 of 5 does the opposite.
            firstTool.SharedProps.Enabled = isEnabled && (!isRegisterNew && (position > 1));
            previousTool.SharedProps.Enabled = isEnabled && (!isRegisterNew && (position > 1));
            nextTool.SharedProps.Enabled = isEnabled && (!isRegisterNew && (position < count));
            lastTool.SharedProps.Enabled = isEnabled && (!isRegisterNew && (position < count));
            addNewTool.SharedProps.Enabled = isEnabled && (allowAdd && !isRegisterNew);
            deleteTool.SharedProps.Enabled = isEnabled && ((!isRegisterNew) && (allowDelete) && (count > 0));
            // When count is above 0, position is at least 1, so save needs only allowSave, an
            // enabled navigator and at least one row.
            saveTool.SharedProps.Enabled = isEnabled && (allowSave) && ((count > 0) && (position >= 0));
            cancelTool.SharedProps.Enabled = isEnabled && (allowSave) && (count > 0);
            refrescarTool.SharedProps.Enabled = isEnabled && (!isRegisterNew);

            // Excel, PDF and print share one rule: the navigator is enabled, there is at least one
            // row, and no new record is pending.
            bool onApply = isEnabled && (!isRegisterNew && (count > 0));

            excelTool.SharedProps.Enabled = onApply;
            printTableTool.SharedProps.Enabled = onApply;
            pdfTool.SharedProps.Enabled = onApply;

            positionLabelTool.SharedProps.Enabled = isEnabled && count > 0;
            // The format resource receives position first and count second.
            positionLabelTool.SharedProps.Caption = string.Format(CultureInfo.CurrentCulture, Properties.Resources.msg_s_CountItemFormat_Arg1, position, count);
        }

        /// <summary>
        /// Moves focus to the next control inside the view, or inside the manager's container when
        /// no view is set, so the active control loses focus and raises its validation; it then
        /// returns ValidateChildren's result. If there is no container control it returns true.
        /// </summary>
        public bool Validate()
        {
            ContainerControl ctl = entityView != null ? (ContainerControl)entityView : manager.DockWithinContainer as ContainerControl;

            if (ctl != null)
            {
                ctl.SelectNextControl(ctl.ActiveControl, true, false, false, true);
                return ctl.ValidateChildren();
            }

            return true;
        }

        /// <summary>
        /// Puts the search box into edit mode only when it is visible; ToolInstances[0] is the
        /// instance on the data source toolbar.
        /// </summary>
        public void SetFocusOnSearchText()
        {
            if (findTool != null && findTool.SharedProps.Visible)
            {
                EditorToolBase toolEditor = findTool.SharedProps.ToolInstances[0].UnderlyingTool as EditorToolBase;
                toolEditor.IsInEditMode = true;
            }
        }

        /// <summary>
        /// Does nothing when the same source is assigned again. Otherwise it moves the three state
        /// handlers from the old source to the new one, stores the new source through the ref
        /// parameter, rebuilds the language list for a localizable source, and refreshes the tools.
        /// </summary>
        private void WireUpBindingSource(ref BindingSource oldBindingSource, BindingSource newBindingSource)
        {
            if (oldBindingSource != newBindingSource)
            {
                if (oldBindingSource != null)
                {
                    oldBindingSource.PositionChanged -= new System.EventHandler(this.OnBindingSourceStateChanged);
                    oldBindingSource.DataSourceChanged -= new System.EventHandler(this.OnBindingSourceStateChanged);
                    oldBindingSource.DataMemberChanged -= new System.EventHandler(this.OnBindingSourceStateChanged);
                }

                if (newBindingSource != null)
                {
                    newBindingSource.PositionChanged += new System.EventHandler(this.OnBindingSourceStateChanged);
                    newBindingSource.DataSourceChanged += new System.EventHandler(this.OnBindingSourceStateChanged);
                    newBindingSource.DataMemberChanged += new System.EventHandler(this.OnBindingSourceStateChanged);
                }

                oldBindingSource = newBindingSource;

                // The language handler is removed first and hooked again only after SelectedIndex
                // is set, so filling the list does not raise idiomaChanged; for a source that is
                // not localizable it stays unhooked.
                idiomaTool.ToolValueChanged -= new Infragistics.Win.UltraWinToolbars.ToolEventHandler(idiomaChanged);
                ILocalizable localizable = newBindingSource as ILocalizable;
                if (localizable != null && localizable.Localizable)
                {
                    idiomaTool.SharedProps.Visible = true;
                    // The first entry has a null value, which idiomaChanged turns into a null
                    // language id.
                    idiomaTool.ValueList.ValueListItems.Add(null, "Defecto");
                    // One entry per language in CustomBindingSource.Idiomas, with the id as value
                    // and the name as display text.
                    foreach (Idiomas l in CustomBindingSource.Idiomas) idiomaTool.ValueList.ValueListItems.Add(l.IdIdioma, l.Idioma);
                    idiomaTool.SelectedIndex = 0;
                    idiomaTool.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(idiomaChanged);
                }

                RefreshItems();
            }
        }

      
        /// <summary>
        /// Obtiene o configura la instancia de auto clase a la que el control
        ///  BindingNavigator está vinculado
        /// </summary>
        [TypeConverterAttribute(typeof(System.ComponentModel.ReferenceConverter)), Category("Data"), DefaultValueAttribute(null), Description("BindingNavigatorBindingSourcePropDescr")]
        public BindingSource BindingSource
        {
            get { return bindingSource; }
            // Assigning goes through WireUpBindingSource, which also updates the field.
            set
            {
                WireUpBindingSource(ref bindingSource, value);
            }
        }

        #endregion

        #region Available Actions

        /// <summary>
        /// Logs each clicked key and dispatches on it; keys without a case are ignored. Both the
        /// search box and the find-next button run OnFind, and only the button passes true.
        /// </summary>
        private void PerformAction(Object sender, ToolClickEventArgs e)
        {
            AltrixApp.Logger.DebugFormat("Navigator action -> {0}", e.Tool.Key);
            switch (e.Tool.Key)
            {
                case FIRST: OnMoveFirst(); break;
                case PREVIOUS: OnMovePrevious(); break;
                case NEXT: OnMoveNext(); break;
                case LAST: OnMoveLast(); break;
                case ADD: OnAddNew(); break;
                case DELETE: OnDelete(); break;
                case SAVE: OnSave(); break;
                case CANCEL: OnCancel(); break;
                case REFRESH: OnRefrescar(); break;
                case FIND: OnFind(false); break;
                case FINDNEXT: OnFind(true); break;
                case FILTER: OnFiltrar(); break;
                // The codes button is a state button, so its checked state after the click says
                // whether codes are shown or hidden.
                case VIEWCODES: StateButtonTool vCodesTool = e.Tool as StateButtonTool; OnVerCodigos(vCodesTool.Checked); break;
                case HISTORY: OnVerHistorial(); break;
                case "Crear Incidencia": OnCrearIncidencia(); break;
                // The tracking toggle passes its checked state: checked shows only records with
                // incidents, unchecked restores the list.
                case "Seguimiento": OnVerEntidadesConIncidencias(((StateButtonTool)e.Tool).Checked); break; 
                case PROPERTIES: OnVerPropiedades(); break;
                case PROPERTIESQUERY: OnVerConsultaPropiedades(); break;
            }
        }

        /// <summary>
        /// Casts bindingSource to ILocalizable, which holds because the handler is only hooked
        /// while a localizable source is wired. The default entry's null value clears the language
        /// id; other values are passed as strings.
        /// </summary>
        private void idiomaChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            if (idiomaTool.Value == null) ((ILocalizable)bindingSource).IdIdioma = null;
            else ((ILocalizable)bindingSource).IdIdioma = idiomaTool.Value.ToString();
        }

        /// <summary>
        /// Adds only if the before-move check passes. With a view, the view creates the record;
        /// otherwise the source's AddNew does.
        /// </summary>
        private void OnAddNew()
        {
            if (InternalBeforeMove())
            {
                if (entityView != null)
                    entityView.AddNew();
                else
                    bindingSource.AddNew();
            }
        }

        /// <summary>
        /// With a view, deletion is left entirely to the view. Without one, DeleteClick handlers
        /// can cancel before the current item is removed.
        /// </summary>
        private void OnDelete()
        {
            if (entityView != null)
                entityView.Delete();
            else
            {
                CancelEventArgs e = new CancelEventArgs();
                if (this.DeleteClick != null)
                    this.DeleteClick(this, e);
                if (!e.Cancel)
                    bindingSource.RemoveCurrent();
            }
        }

        /// <summary>
        /// Saves through the view, or raises SaveClick when there is none, then refreshes the tools
        /// and, when AutoNew applies, starts another record.
        /// </summary>
        private void OnSave()
        {
            bool isNewRecord = false;
            bool saved = true;
            // EndEdit runs first, so pending edits on the current item are committed before the
            // save.
            bindingSource.EndEdit();

            // IsNew is read before saving, so the AutoNew decision reflects the record as it was
            // when Save was clicked. For example, with AutoNew checked and a new record, a save
            // that returns true leads to OnAddNew.
            if (autoNew.Checked)
            {
                IEntity temp = bindingSource.Current as IEntity;
                isNewRecord = temp != null && temp.IsNew;
            }

            if (entityView != null)
            {
                saved = entityView.Save();
            }
            else
            {
                // Without a view, saved stays true, so AutoNew adds a record after the SaveClick
                // handlers run whatever they did.
                if (SaveClick != null) SaveClick(this, EventArgs.Empty);
            }

            // Tools are refreshed before any auto-added record, and adding raises its own refresh
            // through the source events.
            RefreshItems();

            if (saved && isNewRecord)
                OnAddNew();
        }

        /// <summary>
        /// With a view, the view cancels the edit. Without one, BeforeCancel handlers can stop the
        /// source's CancelEdit.
        /// </summary>
        private void OnCancel()
        {
            if (entityView != null)
                entityView.CancelEdit();
            else
            {
                CancelEventArgs e = new CancelEventArgs();
                if (this.BeforeCancel != null)
                    this.BeforeCancel(this, e);
                if (!e.Cancel)
                    bindingSource.CancelEdit();
            }
        }

        /// <summary>
        /// Refreshing passes the same before-move check as navigation. Without a view it only
        /// raises RefrescarClick.
        /// </summary>
        private void OnRefrescar()
        {
            if (InternalBeforeMove())
            {
                if (entityView != null) entityView.Refrescar();
                else if (RefrescarClick != null) RefrescarClick(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Searches the view's fields for the search box text; without a view nothing happens.
        /// </summary>
        private void OnFind(bool findNext)
        {
            if (entityView != null)
            {
                entityView.FindInFields(findTool.Text, findNext);
            }
        }

        /// <summary>
        /// Shows or hides the view's filter panel to match the button's new checked state.
        /// </summary>
        private void OnFiltrar()
        {
            if (entityView != null) entityView.FilterPanel.Visible = filterTool.Checked;
        }

        /// <summary>
        /// Each move asks InternalBeforeMove first and refreshes the tools right after; the
        /// source's PositionChanged event also leads to RefreshItems.
        /// </summary>
        private void OnMoveFirst()
        {
            if (InternalBeforeMove())
            {
                bindingSource.MoveFirst();
                RefreshItems();
            }
        }
        private void OnMoveLast()
        {
            if (InternalBeforeMove())
            {
                bindingSource.MoveLast();
                RefreshItems();
            }
        }

        private void OnMoveNext()
        {
            if (InternalBeforeMove())
            {
                bindingSource.MoveNext();
                RefreshItems();
            }
        }

        private void OnMovePrevious()
        {
            if (InternalBeforeMove())
            {
                bindingSource.MovePrevious();
                RefreshItems();
            }
        }

        /// <summary>
        /// With a view, its BeforeMove decides. Otherwise all BeforeMove handlers share one
        /// CancelEventArgs, so any handler setting Cancel blocks the action, and with no handlers
        /// the action proceeds.
        /// </summary>
        private bool InternalBeforeMove()
        {
            if (entityView != null)
            {
                return entityView.BeforeMove();
            }
            else
            {
                if (this.BeforeMove != null)
                {
                    CancelEventArgs e = new CancelEventArgs();
                    this.BeforeMove(this, e);
                    return !e.Cancel;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Works only for a CustomBindingSource. Each field relation is told to show or hide its
        /// code, then the view's grid, if any, is redrawn.
        /// </summary>
        private void OnVerCodigos(bool show)
        {
            if ((bindingSource as CustomBindingSource) == null)
                return;

            foreach (IFieldRelation fr in ((CustomBindingSource)bindingSource).Relations)
                fr.ShowCode(show);

            if (entityView != null && entityView.Grid != null)
                entityView.Grid.Refresh();
        }

        /// <summary>
        /// Does nothing without a current record. Otherwise it runs a form command with the
        /// record's tracking key, then sets ActiveView's List to the audit history for the entity
        /// name and that key; the history is loaded after the command has run.
        /// </summary>
        private void OnVerHistorial()
        {
            if (entityView == null || entityView.Current == null)
                return;

            // The tracking key fills both the subtext and the titleright parameters, and
            // autoload=false is passed along with them.
            String tabSuffix = String.Format("sys://FormCommand?id=177&subtext={0}&autoload=false&titleright={0}", entityView.Current.EntityTrackingKey);

            AltrixUI.ExecuteCommand(tabSuffix);

            EntityView.ActiveView.List = new AuditTableService().GetHistory(entityView.Entity.Name, entityView.Current.EntityTrackingKey);
        }

        /// <summary>
        /// Child views pass their Id as childid to the incident command; top-level views run it
        /// without parameters.
        /// </summary>
        private void OnCrearIncidencia()
        {
            if (entityView == null || entityView.Current == null)
                return;

            if (entityView.IsChildView)
                AltrixUI.ExecuteCommand("sys://GenerarIncidencia?childid=" + entityView.Id.ToString());
            else
                AltrixUI.ExecuteCommand("sys://GenerarIncidencia");
   
        }

        /// <summary>
        /// Checking swaps the view's list for the active incidents of its table under the current
        /// filter, keeping the old list in tmpEntityData. Unchecking restores that list and clears
        /// the holder. Views without a table are left alone.
        /// </summary>
        private void OnVerEntidadesConIncidencias(bool show)
        {
            if (entityView.Table == null)
                return;

            if (show)
            {
                tmpEntityData = entityView.List;
                entityView.List = new IncidenciaService().GetActiveIncidenciesByEntityName(entityView.Table.Tabla, entityView.Filter);
            }
            else
            {
                entityView.List = tmpEntityData;
                tmpEntityData = null;
            }
        }

        /// <summary>
        /// Shows the view's properties; without a view nothing happens.
        /// </summary>
        private void OnVerPropiedades()
        {
            if (entityView == null)
                return;


            entityView.ShowProperties();

        }

        /// <summary>
        /// Opens the view's default query view; without a view nothing happens.
        /// </summary>
        private void OnVerConsultaPropiedades()
        {
            if (entityView == null)
                return;

            entityView.ShowDefaultQueryView();

        }

        #endregion
    }
}
