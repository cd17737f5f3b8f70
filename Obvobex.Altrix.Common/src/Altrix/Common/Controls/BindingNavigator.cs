/*
 * Builds a set of Infragistics toolbar tools on a supplied UIManager: navigation, edit, export,
 * find, grid styles and optional incident tools. It keeps their visibility and enabled state in
 * step with an EntityView and its BindingSource. The constructor creates and registers every tool
 * once and routes every ToolClick through PerformAction, which dispatches by tool key to private
 * handlers. Those handlers act through the EntityView when one is set, and otherwise fall back to
 * the BindingSource and the public cancelable events. Assigning EntityView sets visibility from
 * the view's settings and then assigns BindingSource, whose setter rewires the state-change events
 * to RefreshItems. Appearances and resolved menu keys are static, so every instance shares them,
 * and Dispose(true) detaches handlers, disposes the manager and clears references.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Security;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Common.Services;
using Infragistics.Win.UltraWinGrid;
using Appearance = Infragistics.Win.Appearance;

namespace Obvobex.Altrix.Common.Controls {
    /// <summary>
    /// Represents a BindingNavigator that is altix enabled.
    /// </summary>
    public sealed class BindingNavigator {
        /// <summary>
        /// Set through the EntityView property. While it is null, the handlers fall back to
        /// bindingSource and the public events, and RefreshItems skips every view-specific rule.
        /// </summary>
        private EntityView entityView = null;
        /// <summary>
        /// Kept in step by WireUpBindingSource, which moves the three state-change subscriptions
        /// from the old instance to the new one. While it is null, RefreshItems disables every
        /// navigation and edit tool.
        /// </summary>
        private BindingSource bindingSource = null;
        /// <summary>
        /// Assigned the view's List just before the swap in OnVerEntidadesConIncidencias, then put
        /// back and cleared to null when the Seguimiento tool is unchecked.
        /// </summary>
        private object tmpEntityData = null; // Usados para guardar provisionalmente los datos de la entidad
        // Cuando estos se cambian, por ejemplo, con la caracteristica "Verr entidads con incidencias"

        // Los iconos son static para todas las instancias de bindingnavigator,
        // una optimizacion para no crear tantos objetos apearance
        static Appearance appearance1;
        static Appearance appearance2;
        static Appearance appearance3;
        static Appearance appearance4;
        static Appearance appearance5;
        static Appearance appearance6;
        static Appearance appearance7;
        static Appearance appearance8;
        static Appearance appearance9;
        /// <summary>
        /// The numbering jumps from appearance9 to appearance11; there is no appearance10 field.
        /// </summary>
        static Appearance appearance11;
        static Appearance appearance12;
        static Appearance appearance13;
        static Appearance appearance14;
        static Appearance appearance15;
        static Appearance appearance16;
        static Appearance appearance17;
        /// <summary>
        /// appearance17 and appearance18 are built lazily in CreateIncidenciesToolbar instead of
        /// CreateToolbar, because one of their images comes from the manager's ImageService.
        /// </summary>
        static Appearance appearance18;
        static Appearance appearance19;

        /// <summary>
        /// CreateToolbar compares these against the Tag of each tool in the shell toolbar manager,
        /// so that it can adopt the Key of the matching Edit and View menus.
        /// </summary>
        const string EDITMENU = "topic://Shell/Edit";
        const string VIEWMENU = "topic://Shell/View";

        /// <summary>
        /// Each tool key does two jobs. It is the key passed to resourceService.GetString for the
        /// caption, and it is the switch label in PerformAction, so renaming a key changes both the
        /// caption lookup and the dispatch.
        /// </summary>
        const string FIND = "site://DataSourceToolbar/FindText";
        const string FINDNEXT = "site://DataSourceToolbar/FindNext";

        const string FIRST = "site://DataSourceToolbar/First";
        const string PREVIOUS = "site://DataSourceToolbar/Previous";
        const string NEXT = "site://DataSourceToolbar/Next";
        const string LAST = "site://DataSourceToolbar/Last";
        const string ADD = "site://DataSourceToolbar/AddNew";
        const string DELETE = "site://DataSourceToolbar/Delete";
        const string SAVE = "site://DataSourceToolbar/Save";
        const string CANCEL = "site://DataSourceToolbar/CancelEdit";
        const string FILTER = "site://DataSourceToolbar/Filtrar";
        const string REFRESH = "site://DataSourceToolbar/Refrescar";
        const string EXCEL = "site://DataSourceToolbar/Excel";
        const string PDF = "site://DataSourceToolbar/Pdf";
        const string PRINTTABLE = "site://DataSourceToolbar/PrintTable";
        /// <summary>
        /// AUTONEW and the view menu keys use the topic scheme and are placed only in the Edit or
        /// View popup menus, never on the data source toolbar.
        /// </summary>
        const string AUTONEW = "topic://Shell/Edit/AutoNew";
        /// <summary>
        /// The caption of this label is rebuilt by every RefreshItems call from a resource format,
        /// using the 1-based position and the item count.
        /// </summary>
        const string POSITION = "site://DataSourceToolbar/PositionLabel";
        const string LOCALIZE = "site://DataSourceToolbar/Localize";
        const string VIEWCODES = "topic://Menu/View/VerCodigos";
        const string HISTORY = "topic://Menu/View/VerHistorial";
        const string PROPERTIES = "site://DataSourceToolbar/Properties";
        const string PROPERTIESQUERY = "site://DataSourceToolbar/PropertiesQuery";
        /// <summary>
        /// STYLES, EXPAND and COLLAPSE are placed only in the hidden grid menu.
        /// </summary>
        const string STYLES = "site://Styles";
        const string EXPAND = "site://Grid/Expandir";
        const string COLLAPSE = "site://Grid/Contraer";

        /// <summary>
        /// Resolved by the first CreateToolbar call in the process, and every later instance reuses
        /// them. They start as fixed default keys and are replaced by the key of any shell tool
        /// whose Tag matches EDITMENU or VIEWMENU.
        /// </summary>
        static string editMenu;
        static string viewMenu;

        /// <summary>
        /// Process-wide switches that only the EntityView setter reads. They must therefore be set
        /// before a view is assigned, because changes made afterwards are not picked up until the
        /// next assignment.
        /// </summary>
        public static class Presets {
            /// <summary>
            /// While this is false, CreateIncidenciesToolbar is never called and the incident tools
            /// never exist.
            /// </summary>
            public static bool ViewIncidentToolbar = false;
            /// <summary>
            /// This is one of three conditions for showing both properties tools. The other two are
            /// a non-null Card on the view and a visible add tool.
            /// </summary>
            public static bool ViewPropertiesButton = false;
        }

#region eventos
        /// <summary>
        /// Ocurre cuando el usuario pincha en el boton de borrar.
        /// </summary>
        public event System.ComponentModel.CancelEventHandler DeleteClick;

        /// <summary>
        /// Ocurre cuando el usuario pincha en el boton de antes de moverse.
        /// </summary>
        public event System.ComponentModel.CancelEventHandler BeforeMove;

        /// <summary>
        /// Ocurre cuando el usuario pincha en el boton de descartar cambios.
        /// </summary>
        public event System.ComponentModel.CancelEventHandler BeforeCancel;

        /// <summary>
        /// Ocurre cuando el usuario pincha en el boton de grabar.
        /// </summary>
        public event System.EventHandler SaveClick;

        /// <summary>
        /// Ocurre cuando el usuario pincha en el boton de refrescar.
        /// </summary>
        public event System.EventHandler RefrescarClick;
        #endregion eventos

        #region herramientas
        /// <summary>
        /// Unlike the tools below, the find tools are created inside CreateToolbar. Dispose uses
        /// findNextTool being non-null as its sign that the tools were set up.
        /// </summary>
        TextBoxTool findTool;
        ButtonTool findNextTool;

        /// <summary>
        /// These initialisers run before the constructor body, so the instances already exist when
        /// CreateToolbar registers them with the manager and places them by key.
        /// </summary>
        ButtonTool firstTool = new ButtonTool(FIRST);
        ButtonTool previousTool = new ButtonTool(PREVIOUS);
        ButtonTool nextTool = new ButtonTool(NEXT);
        ButtonTool lastTool = new ButtonTool(LAST);

        ButtonTool addNewTool = new ButtonTool(ADD);
        ButtonTool deleteTool = new ButtonTool(DELETE);
        ButtonTool saveTool = new ButtonTool(SAVE);
        ButtonTool cancelTool = new ButtonTool(CANCEL);
        /// <summary>
        /// Its Checked state mirrors FilterPanel visibility. RefreshItems sets it from the panel,
        /// and OnFiltrar pushes it back to the panel when clicked.
        /// </summary>
        StateButtonTool filterTool = new StateButtonTool(FILTER, "");
        ButtonTool refrescarTool = new ButtonTool(REFRESH);

        ButtonTool excelTool = new ButtonTool(EXCEL);
        ButtonTool pdfTool = new ButtonTool(PDF);
        ButtonTool printTableTool = new ButtonTool(PRINTTABLE);

        /// <summary>
        /// When checked, OnSave starts another record through OnAddNew after a successful save of
        /// an entity that was new.
        /// </summary>
        StateButtonTool autoNew = new StateButtonTool(AUTONEW, "");

        LabelTool positionLabelTool = new LabelTool(POSITION);

        /// <summary>
        /// Hidden until WireUpBindingSource sees a localizable binding source. Its selected value
        /// is what IdiomaChanged passes to the source.
        /// </summary>
        ComboBoxTool idiomaTool = new ComboBoxTool(LOCALIZE);

        ButtonTool verHistorial = new ButtonTool(HISTORY);
        ButtonTool propertiesTool = new ButtonTool(PROPERTIES);
        ButtonTool properiesQueryTool = new ButtonTool(PROPERTIESQUERY);
        /// <summary>
        /// Set only by CreateIncidenciesToolbar and null otherwise, which is why Dispose checks it
        /// before touching its appearance.
        /// </summary>
        ButtonTool crearIncidenciaTool;
        /// <summary>
        /// Created only when the view has no parent view, so this can stay null even while
        /// crearIncidenciaTool is set.
        /// </summary>
        StateButtonTool seguimientoTool;
        #endregion herramientas

        /// <summary>
        /// Owns every tool and toolbar built here. This class subscribes to its ToolClick event and
        /// disposes it in Dispose.
        /// </summary>
        UIManager manager;
        IResourcesService resourceService;

        /// <summary>
        /// The resource service must be fetched before CreateToolbar runs, since every caption
        /// comes from it. The ToolClick subscription is added last, once every tool is registered.
        /// </summary>
        public BindingNavigator(UIManager uiManager) {
            resourceService = AltrixApp.Services.Get<IResourcesService>();
            manager = uiManager;
            CreateToolbar();

            manager.ToolClick += new ToolClickEventHandler(PerformAction);
        }

        /// <summary>
        /// Registers the tools and the two toolbars inside BeginUpdate and EndUpdate. Tools must
        /// already be in manager.Tools before a toolbar or menu can add them by key, and
        /// ToolInstances[0] is only read after placement, so this order of steps has to be kept.
        /// </summary>
        void CreateToolbar() {
            //
            // Las acciones se obtienen de los menus DataSource, Edit y View.
            // Estos son opcionales y pueden no crearse.
            //
            if (editMenu == null) {
                // These defaults stand when the UI builder service is missing, does not contain
                // the shell element, or holds no tool with a matching Tag.
                editMenu = "865";
                viewMenu = "866";
                IUIBuilderService uibuilder = AltrixApp.Services.Get<IUIBuilderService>();
                if (uibuilder != null && uibuilder.UIElements.ContainsKey(851)) { // Shell
                    UltraToolbarsManager um = uibuilder.UIElements[851] as UltraToolbarsManager;
                    // The scan stops at the first tool tagged as the View menu, so an Edit tag
                    // that appears after it is never seen. If several Edit-tagged tools come
                    // before it, the last one wins.
                    foreach (ToolBase tool in um.Tools) {
                        if (EDITMENU.Equals(tool.Tag)) {
                            editMenu = tool.Key;
                        }
                        if (VIEWMENU.Equals(tool.Tag)) {
                            viewMenu = tool.Key;
                            break;
                        }
                    }
                }
            }

            //
            // Wire up up the Appearances for the different tools types
            //
            if (appearance1 == null) {
                // Built once per process. The null test on appearance1 guards the whole group, so
                // all of these are assigned together.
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
                appearance1.Image = Obvobex.Altrix.Common.Properties.Resources.MoveFirstItem;
                appearance2.Image = Obvobex.Altrix.Common.Properties.Resources.MovePreviousItem;
                appearance3.Image = Obvobex.Altrix.Common.Properties.Resources.MoveNextItem;
                appearance4.Image = Obvobex.Altrix.Common.Properties.Resources.MoveLastItem;
                appearance5.Image = Obvobex.Altrix.Common.Properties.Resources.AddNewItem;
                appearance6.Image = Obvobex.Altrix.Common.Properties.Resources.DeleteItem;
                appearance7.Image = Obvobex.Altrix.Common.Properties.Resources.SaveItem;
                appearance8.Image = Obvobex.Altrix.Common.Properties.Resources.UndoBarButtonCommand;
                appearance9.Image = Obvobex.Altrix.Common.Properties.Resources.Excel;
                appearance11.Image = Obvobex.Altrix.Common.Properties.Resources.Control_PrintDialog;
                appearance12.Image = Obvobex.Altrix.Common.Properties.Resources.Refresh;
                appearance13.Image = Obvobex.Altrix.Common.Properties.Resources.Filter2HS;
                appearance14.Image = Obvobex.Altrix.Common.Properties.Resources.pdf;
                appearance15.Image = Obvobex.Altrix.Common.Properties.Resources.PropertiesHS;
                appearance16.Image = Obvobex.Altrix.Common.Properties.Resources.PropertiesQueryHS;
                appearance19.Image = Obvobex.Altrix.Common.Properties.Resources.FindHS;
            }

            // Holds the Edit and View popup menus under the resolved keys. It is made invisible
            // below, so the popups exist on this manager without a visible toolbar.
            UltraToolbar editToolbar = new UltraToolbar("site://Menu");

            //
            // Tools
            //
            PopupMenuTool editMenuTool = new PopupMenuTool(editMenu);
            // Both popup keys come from the static editMenu and viewMenu resolved at the top of
            // this method.
            PopupMenuTool viewMenuTool = new PopupMenuTool(viewMenu);
            UltraToolbar dataSourceToolbar = new UltraToolbar("site://DataSourceToolbar");

            StateButtonTool verCodigos = new StateButtonTool(VIEWCODES);

            // A hidden popup that groups the grid actions: print, Excel, PDF, expand, collapse and
            // the styles submenu.
            PopupMenuTool gridMenuTool = new PopupMenuTool("site://GridMenu");

            ButtonTool expandMenuTool = new ButtonTool(EXPAND);
            ButtonTool collapseMenuTool = new ButtonTool(COLLAPSE);

            PopupMenuTool stylesMenuTool = new PopupMenuTool(STYLES);
            ComboBoxTool styleCombo = new ComboBoxTool("site://Grid/Estilos");
            ButtonTool saveStyle = new ButtonTool("site://Grid/Grabar");
            ButtonTool deleteStyle = new ButtonTool("site://Grid/Delete");
            ButtonTool setDefaultStyle = new ButtonTool("site://Grid/PredeterminarEstilo");
            ButtonTool unsetDefaultStyle = new ButtonTool("site://Grid/QuitarEstiloPredeterminado");
            ButtonTool exportStyle = new ButtonTool("site://Grid/Exportar");
            ButtonTool importStyle = new ButtonTool("site://Grid/Importar");

            // Busqueda incremental
            findTool = new TextBoxTool(FIND);
            // Clicking this calls OnFind with true, while the text box key calls it with false.
            findNextTool = new ButtonTool(FINDNEXT);

            // Defers layout until the matching EndUpdate at the end of this method, so the many
            // property changes below are applied together.
            manager.BeginUpdate();
            // Every tool that is later placed on a toolbar or menu is registered here first,
            // because AddToolRange and AddTool take keys of tools that already exist in
            // manager.Tools.
            manager.Tools.AddRange(new ToolBase[]{
                autoNew,
                firstTool,
                previousTool,
                positionLabelTool,
                nextTool,
                lastTool,
                addNewTool,
                deleteTool,
                saveTool,
                cancelTool,
                excelTool,
                pdfTool,
                editMenuTool,
                viewMenuTool,
                verCodigos,
                verHistorial,
                printTableTool,
                refrescarTool,
                idiomaTool,
                gridMenuTool,
                styleCombo,
                saveStyle,
                stylesMenuTool,
                deleteStyle,
                setDefaultStyle,
                exportStyle,
                importStyle,
                filterTool,
                expandMenuTool,
                collapseMenuTool,
                propertiesTool,
                properiesQueryTool,
                unsetDefaultStyle,
                findTool,
                findNextTool
            });

            // Both toolbars must be in the manager before tools are added to them and before their
            // ToolInstances are read.
            manager.Toolbars.AddRange(new UltraToolbar[] {
						  editToolbar,
							dataSourceToolbar});

            //
            // Edit Menu
            //
            editToolbar.Text = "Edit";
            editToolbar.Visible = false;
            // Only the two popup menus sit on this hidden toolbar; the commands inside them are
            // added further down.
            editToolbar.Tools.AddToolRange(new string[] { editMenuTool.Key, viewMenuTool.Key });

            //
            // Navigator Toolbar
            //
            dataSourceToolbar.DockedColumn = 0;
            dataSourceToolbar.DockedRow = 0;
            dataSourceToolbar.Text = "Data Source";
            // The order of keys sets the left-to-right order on the toolbar. The search box comes
            // first, then the navigation group with the position label between previous and next.
            dataSourceToolbar.Tools.AddToolRange(new string[] {FIND,
                                                            FINDNEXT,
                                                               FIRST,
                                                               PREVIOUS, 
                                                               POSITION,
                                                               NEXT, 
                                                               LAST, 
                                                               ADD, 
                                                               DELETE, 
                                                               SAVE, 
                                                               CANCEL,
                                                               FILTER,
                                                               REFRESH,
                                                               EXCEL,
                                                               PDF,
                                                               LOCALIZE,
                                                               PRINTTABLE,
                                                               PROPERTIES,
                                                               PROPERTIESQUERY});

            //
            // Configuring some placement
            //
            (firstTool.SharedProps.ToolInstances)[0].InstanceProps.IsFirstInGroup = true;
            (addNewTool.SharedProps.ToolInstances)[0].InstanceProps.IsFirstInGroup = true;
            (filterTool.SharedProps.ToolInstances)[0].InstanceProps.IsFirstInGroup = true;
            (excelTool.SharedProps.ToolInstances)[0].InstanceProps.IsFirstInGroup = true;
            (idiomaTool.SharedProps.ToolInstances)[0].InstanceProps.IsFirstInGroup = true;
            (propertiesTool.SharedProps.ToolInstances)[0].InstanceProps.IsFirstInGroup = true;

            // Width of the search box in pixels; its caption shows beside it because of
            // ImageAndText.
            findTool.SharedProps.Width = 150;
            findTool.SharedProps.Caption = resourceService.GetString(FIND);
            findTool.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
            findNextTool.SharedProps.AppearancesSmall.Appearance = appearance19;

            //
            // Navigation tools properties
            //
            firstTool.SharedProps.AppearancesSmall.Appearance = appearance1;
            firstTool.SharedProps.Caption = resourceService.GetString(FIRST);
            // Function keys F5 to F8 map in order to first, previous, next and last.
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

            //
            // DataSet tools properties
            //
            addNewTool.SharedProps.AppearancesSmall.Appearance = appearance5;
            addNewTool.SharedProps.Caption = resourceService.GetString(ADD);
            // Add, delete and save get Ctrl+N, Ctrl+D and Ctrl+S; cancel has no shortcut.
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

            properiesQueryTool.SharedProps.AppearancesSmall.Appearance = appearance16;
            // Both properties tools take the caption stored under PROPERTIES, so they show the
            // same text.
            properiesQueryTool.SharedProps.Caption = resourceService.GetString(PROPERTIES);

            autoNew.SharedProps.Caption = resourceService.GetString(AUTONEW);
            //
            // Edit Menu
            //
            editMenuTool.SharedProps.Caption = resourceService.GetString(editMenuTool.Key);
            // The add, delete, save and cancel tools also appear here. Their SharedProps are
            // shared with the toolbar instances, so enabling or hiding them in RefreshItems or the
            // EntityView setter affects both places.
            editMenuTool.Tools.AddToolRange(new string[] { ADD,
                                                           DELETE,
                                                           SAVE,
                                                           CANCEL,
                                                           AUTONEW });

            viewMenuTool.SharedProps.Caption = resourceService.GetString(viewMenuTool.Key);
            // VIEWCODES toggles code display through OnVerCodigos, and HISTORY opens the audit
            // history.
            viewMenuTool.Tools.AddToolRange(new string[] { VIEWCODES, HISTORY });

            verHistorial.SharedProps.Shortcut = Shortcut.CtrlShiftH;
            verHistorial.SharedProps.Caption = resourceService.GetString(HISTORY);

            verCodigos.SharedProps.Shortcut = Shortcut.CtrlShiftK;
            verCodigos.SharedProps.Caption = resourceService.GetString(VIEWCODES);
            // As a state button in a menu, it shows its image to indicate the checked state.
            verCodigos.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayToolImage;

            verHistorial.SharedProps.Visible = false; // Habilitar si se fortalece la opcion

            printTableTool.SharedProps.AppearancesSmall.Appearance = appearance11;
            printTableTool.SharedProps.Caption = resourceService.GetString(PRINTTABLE);

            refrescarTool.SharedProps.AppearancesSmall.Appearance = appearance12;
            refrescarTool.SharedProps.Caption = resourceService.GetString(REFRESH);

            filterTool.SharedProps.AppearancesSmall.Appearance = appearance13;
            filterTool.SharedProps.Caption = resourceService.GetString(FILTER);
            
            filterTool.SharedProps.Visible = false; // Habilitar si se fortalece la opcion

            idiomaTool.SharedProps.Caption = resourceService.GetString(LOCALIZE);
            idiomaTool.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
            // Hidden here and shown only by WireUpBindingSource when the source is localizable.
            idiomaTool.SharedProps.Visible = false;
            // The text comes from the resource entry keyed by the literal label.
            idiomaTool.Text = resourceService.GetString("Idioma:");

            // Unlike the other captions, this one is a literal and is not looked up in the
            // resources.
            gridMenuTool.SharedProps.Caption = "Grid Menu";
            gridMenuTool.SharedProps.Visible = false;
            gridMenuTool.Tools.AddToolRange(new string[] { PRINTTABLE, EXCEL, PDF, EXPAND, COLLAPSE, STYLES });

            styleCombo.SharedProps.Caption = resourceService.GetString("Seleccionar:");
            setDefaultStyle.SharedProps.Caption = resourceService.GetString(setDefaultStyle.Key);
            unsetDefaultStyle.SharedProps.Caption = resourceService.GetString(unsetDefaultStyle.Key);
            saveStyle.SharedProps.Caption = resourceService.GetString(saveStyle.Key);
            deleteStyle.SharedProps.Caption = resourceService.GetString(deleteStyle.Key);
            stylesMenuTool.SharedProps.Caption = resourceService.GetString(STYLES);
            exportStyle.SharedProps.Caption = resourceService.GetString(exportStyle.Key);
            importStyle.SharedProps.Caption = resourceService.GetString(importStyle.Key);
            (stylesMenuTool.SharedProps.ToolInstances)[0].InstanceProps.IsFirstInGroup = true;
            // The styles submenu lists the combo first, followed by the save, delete, default,
            // export and import commands.
            stylesMenuTool.Tools.AddToolRange(new string[] { styleCombo.Key,
                                                             saveStyle.Key,
                                                             deleteStyle.Key,
                                                             setDefaultStyle.Key,
                                                             unsetDefaultStyle.Key,
                                                             exportStyle.Key,
                                                             importStyle.Key });
            (stylesMenuTool.SharedProps.ToolInstances)[0].InstanceProps.IsFirstInGroup = true;

            expandMenuTool.SharedProps.Caption = resourceService.GetString(EXPAND);
            collapseMenuTool.SharedProps.Caption = resourceService.GetString(COLLAPSE);

            // Centres the position text inside its label.
            positionLabelTool.SharedProps.AppearancesSmall.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;

            // Applies all the changes deferred since BeginUpdate.
            manager.EndUpdate();
        } // CreateToolbar

        /// <summary>
        /// Adds the incident toolbar once per manager. The appearance pair is static, but the
        /// existence check is made on this manager, so each navigator gets its own toolbar. It
        /// reads entityView.ParentView, so it must only be called after entityView is set, as the
        /// EntityView setter does.
        /// </summary>
        void CreateIncidenciesToolbar() {
            if (appearance17 == null) {
                appearance17 = new Appearance();
                appearance18 = new Appearance();
                // The image for the create tool comes from the manager's image service under the
                // name Serious, while the flag image comes from the resources.
                appearance17.Image = manager.ImageService.Get("Serious");
                appearance18.Image = Obvobex.Altrix.Common.Properties.Resources.Flag_redHS;
            }

            if (manager.Toolbars.Exists("site://Incidencias"))
                return;

            UltraToolbar incidenciasToolbar = new UltraToolbar("site://Incidencias");
            // The tool is registered in manager.Tools first, so that the toolbar can then add an
            // instance of it by key.
            manager.Tools.Add(new ButtonTool("Crear Incidencia"));
            // The Seguimiento tool is only for views with no parent view. The same test is
            // repeated below when the tool is placed.
            if (entityView.ParentView == null) {
                manager.Tools.Add(new StateButtonTool("Seguimiento", ""));
            }

            incidenciasToolbar.Text = resourceService.GetString(incidenciasToolbar.Key);
            // Docked in the same first row as the data source toolbar.
            incidenciasToolbar.DockedRow = 0;

            manager.Toolbars.AddRange(new UltraToolbar[] { incidenciasToolbar });
            // AddTool returns the placed instance. It is stored so that Dispose can clear its
            // appearance later.
            crearIncidenciaTool = incidenciasToolbar.Tools.AddTool("Crear Incidencia") as ButtonTool;
            crearIncidenciaTool.SharedProps.AppearancesSmall.Appearance = appearance17;
            crearIncidenciaTool.SharedProps.Caption = resourceService.GetString("Crear Incidencia");
            //
            // Los controles de mantenimiento no tiene que tener la opcion de ver entidads con
            // incidencias activas
            //
            if (entityView.ParentView == null) {
                seguimientoTool = incidenciasToolbar.Tools.AddTool("Seguimiento") as StateButtonTool;
                seguimientoTool.SharedProps.AppearancesSmall.Appearance = appearance18;
                seguimientoTool.SharedProps.Caption = resourceService.GetString("Seguimiento");
            }
        }

        // EntityView property
        public EntityView EntityView {
            get { return entityView; }
            // Assigning null only stores it; the tool states and the bound source keep whatever
            // they were.
            set {
                entityView = value;
                if (entityView != null) {
                    manager.BeginUpdate();
                    // Views that have a parent view lose the filter, export, print and find tools.
                    // A NavigatorButtons value other than All then overrides these defaults flag
                    // by flag.
                    bool show = entityView.ParentView == null;
                    filterTool.SharedProps.Visible = show;
                    excelTool.SharedProps.Visible = show;
                    pdfTool.SharedProps.Visible = show;
                    printTableTool.SharedProps.Visible = show;
                    // History is offered whenever the view has an Entity, whether or not it is a
                    // top-level view.
                    verHistorial.SharedProps.Visible = entityView.Entity != null;
                    findTool.SharedProps.Visible = show;
                    findNextTool.SharedProps.Visible = show;

                    NavigatorButtons nb = entityView.NavigatorButtons;
                    // With All, the defaults above stand. Otherwise each tool is shown exactly
                    // when its flag is set. For example, with First, Next and Save only those
                    // three show, and previous, position, last, add, delete, cancel, filter,
                    // refresh, Excel, print, PDF and both find tools are hidden.
                    if (nb != NavigatorButtons.All) {
                        firstTool.SharedProps.Visible =
                        ((nb & NavigatorButtons.First) == NavigatorButtons.First);
                        previousTool.SharedProps.Visible =
                        ((nb & NavigatorButtons.Previous) == NavigatorButtons.Previous);
                        positionLabelTool.SharedProps.Visible =
                        ((nb & NavigatorButtons.Position) == NavigatorButtons.Position);
                        nextTool.SharedProps.Visible =
                        ((nb & NavigatorButtons.Next) == NavigatorButtons.Next);
                        lastTool.SharedProps.Visible =
                        ((nb & NavigatorButtons.Last) == NavigatorButtons.Last);
                        addNewTool.SharedProps.Visible =
                        ((nb & NavigatorButtons.Add) == NavigatorButtons.Add);
                        deleteTool.SharedProps.Visible =
                        ((nb & NavigatorButtons.Delete) == NavigatorButtons.Delete);
                        saveTool.SharedProps.Visible =
                        ((nb & NavigatorButtons.Save) == NavigatorButtons.Save);
                        cancelTool.SharedProps.Visible =
                        ((nb & NavigatorButtons.Cancel) == NavigatorButtons.Cancel);
                        filterTool.SharedProps.Visible =
                        ((nb & NavigatorButtons.Filter) == NavigatorButtons.Filter);
                        refrescarTool.SharedProps.Visible =
                        ((nb & NavigatorButtons.Refresh) == NavigatorButtons.Refresh);
                        excelTool.SharedProps.Visible =
                        ((nb & NavigatorButtons.Excel) == NavigatorButtons.Excel);
                        printTableTool.SharedProps.Visible =
                        ((nb & NavigatorButtons.PrintTable) == NavigatorButtons.PrintTable);
                        pdfTool.SharedProps.Visible =
                        ((nb & NavigatorButtons.Pdf) == NavigatorButtons.Pdf);

                        findTool.SharedProps.Visible =
                        ((nb & NavigatorButtons.Find) == NavigatorButtons.Find);
                        // Find next has no flag of its own and simply follows the search box.
                        findNextTool.SharedProps.Visible = findTool.SharedProps.Visible;
                    }
                    // VisibleResolved is read after the flag step above, so a view without the Add
                    // flag also hides both properties tools.
                    propertiesTool.SharedProps.Visible = entityView.Card != null && addNewTool.VisibleResolved && Presets.ViewPropertiesButton;
                    properiesQueryTool.SharedProps.Visible = propertiesTool.SharedProps.Visible;
                    // Goes through the property and not the field, so WireUpBindingSource
                    // resubscribes and calls RefreshItems. If the view returns the source already
                    // bound, nothing happens.
                    BindingSource = entityView.BindingSource;
                    // Crear Incidencias
                    if (Presets.ViewIncidentToolbar && !entityView.OcultaIconoIncidencia) {
                        if ((entityView.Table != null && entityView.Table.AdmiteIncidencias) ||
                            entityView.FuerzaIconoIncidencia) {
                            // The toolbar and tools have fixed keys, so a second assignment of
                            // EntityView finds them in place and adds nothing.
                            CreateIncidenciesToolbar();
                        }
                    }
                    // Closes the BeginUpdate opened at the start of the setter. It is reached only
                    // on the non-null path, which is the only path that opened it.
                    manager.EndUpdate();
                }
            }
        }

        #region Bindingsource
        /// <summary>
        /// A single handler for position, data source and data member changes; every one of them
        /// recomputes the full tool state.
        /// </summary>
        void OnBindingSourceStateChanged(object sender, EventArgs e) {
            RefreshItems();
        }

        /// <summary>
        /// Recomputes the enabled state of the navigation, edit and export tools and rebuilds the
        /// position caption. It is public so owners can call it after changing data outside the
        /// binding source events. It returns without changes while the view reports IsBusy.
        /// </summary>
        public void RefreshItems() {
            int itemCount, currentPosition;
            // readOnly works as a master enable: while it is false, every tool set below is
            // disabled. It starts true and is cleared when there is no binding source, or by the
            // parent-view rules further down.
            bool allowNew,
                allowRemove,
                isNew = false,
                saveAllowed = true,
                readOnly = true;

            // With no binding source every tool is off, and the caption is formatted with 0 and 0.
            if (bindingSource == null) {
                itemCount = 0;
                currentPosition = 0;
                allowNew = false;
                allowRemove = false;
                readOnly = false;
            } else {
                if (entityView != null && entityView.IsBusy) {
                    return; /* No hacer nada si el control esta ocupado
                               escuchando por ejemplo, eventos de cancel current,
                               delete , etc
                            */
                }

                itemCount = bindingSource.Count;
                // Position is zero-based and is -1 when there is no current item. Adding one gives
                // the display value, so an empty list shows 0.
                currentPosition = bindingSource.Position + 1;
                allowNew = bindingSource.AllowNew;
                allowRemove = bindingSource.AllowRemove;

                if (entityView != null) {
                    // isNew is only read when the view has a valid position and a current entity;
                    // otherwise it stays false.
                    if (entityView.Position >= 0 &&
                        entityView.Current != null) {
                        isNew = entityView.Current.IsNew;
                    }

                    // For a child view, the parent's state governs. A parent with no Value
                    // disables adding and every other tool. When there is a current parent, adding
                    // is allowed if the parent is not new or relation fields exist. Example: the
                    // parent is new and RelationFields is null, so allowNew is false, readOnly is
                    // false, and all tools are off.
                    EntityView pview = entityView.ParentView as EntityView;
                    if (pview != null) {
                        if (pview.Value == null) {
                            allowNew = false;
                            readOnly = false;
                        } else if (pview.Current != null) {
                            allowNew = !pview.Current.IsNew || entityView.RelationFields != null;
                            readOnly = allowNew && !pview.ReadOnly;
                        }
                    }

                    // The view's own AllowAdd and AllowDelete can only narrow what the binding
                    // source allows, never widen it.
                    allowNew = allowNew && entityView.AllowAdd;
                    allowRemove = allowRemove && entityView.AllowDelete;
                    // A new entity can always be saved, even when the view's AllowSave is false.
                    saveAllowed = entityView.AllowSave || isNew;
                    // Keeps the filter button's Checked state matching the panel, whoever changed
                    // the panel.
                    filterTool.Checked = entityView.FilterPanel.Visible;
                }
            }

            // Example with five items: at position 1, first and previous are off and next and last
            // are on; at position 5 it is the reverse. While the current entity is new, all four
            // are off, so the user has to save or cancel first.
            firstTool.SharedProps.Enabled = readOnly && !isNew && currentPosition > 1;
            previousTool.SharedProps.Enabled = readOnly && !isNew && currentPosition > 1;
            nextTool.SharedProps.Enabled = readOnly && !isNew && currentPosition < itemCount;
            lastTool.SharedProps.Enabled = readOnly && !isNew && currentPosition < itemCount;
            // Adding is blocked while a new entity is pending, so only one unsaved new record
            // exists through this toolbar.
            addNewTool.SharedProps.Enabled = readOnly && allowNew && !isNew;
            // Delete needs at least one item and a current entity that is not new.
            deleteTool.SharedProps.Enabled = readOnly && !isNew &&
                                             allowRemove && itemCount > 0;
            // Las incidencias pueden darse de alta en registros como borradores
            // De este modo se permite grabar.
            saveTool.SharedProps.Enabled = readOnly && saveAllowed &&
                                           itemCount > 0 && currentPosition >= 0;
            // Cancel stays available for new entities, unlike navigation, delete and refresh.
            cancelTool.SharedProps.Enabled = readOnly && saveAllowed && itemCount > 0;
            // Refresh is blocked while a new entity is pending, just as navigation is.
            refrescarTool.SharedProps.Enabled = readOnly && !isNew;

            // Exports and printing need at least one item and no pending new entity.
            bool showstate = readOnly && !isNew && itemCount > 0;
            excelTool.SharedProps.Enabled = showstate;
            printTableTool.SharedProps.Enabled = showstate;
            pdfTool.SharedProps.Enabled = showstate;

            positionLabelTool.SharedProps.Enabled = readOnly && itemCount > 0;
            // The format receives the 1-based position and the count, for example 3 and 10 for the
            // third of ten items.
            positionLabelTool.SharedProps.Caption = String.Format(CultureInfo.CurrentCulture,
                                                                  Properties.Resources.msg_s_CountItemFormat_Arg1,
                                                                  currentPosition,
                                                                  itemCount);
        }

        /// <summary>
        /// Validar que el contenido de los padres en la jerarquia
        /// es correcto
        /// </summary>
        /// <returns>Si es correcto devuelve true</returns>
        public bool Validate() {

            // Uses the entity view as the container when it is set and is a ContainerControl;
            // otherwise it uses the manager's docking container.
            ContainerControl parentControl = entityView != null ? entityView as ContainerControl :
                                             manager.DockWithinContainer as ContainerControl;
            // Raise PropertyChanged on focused control if needed, as it's
            // possible last focused control still hasn't raised 
            // LostFocus at this point
            if (parentControl != null) {
                // The arguments mean forward, not tab stops only, not nested, and wrap. Moving
                // focus off the active control lets it finish its pending edit before
                // ValidateChildren runs.
                parentControl.SelectNextControl(parentControl.ActiveControl, true, false, false, true);

                // Returns false if any child control fails validation.
                return parentControl.ValidateChildren();
            } else {
                // With no container there is nothing to validate, so the check passes.
                return true;
            }
        }

        /// <summary>
        /// Does nothing when the search box is hidden, as it is for views with a parent or without
        /// the Find flag.
        /// </summary>
        public void SetFocusOnSearchText() {
            if (findTool != null && findTool.SharedProps.Visible) {
                // Puts the first placed instance of the search box into edit mode.
                EditorToolBase t = findTool.SharedProps.ToolInstances[0].UnderlyingTool as EditorToolBase;
                t.IsInEditMode = true;
            }
        }

        /// <summary>
        /// Takes the field by ref so it can both compare it and replace it. Passing the instance
        /// already bound does nothing, not even a refresh. Otherwise it moves the three
        /// subscriptions, stores the new source, handles the language combo and refreshes the
        /// tools.
        /// </summary>
        void WireUpBindingSource(ref BindingSource oldBindingSource,
                                 BindingSource newBindingSource) {
            // Reference comparison, so only a different instance or a change to or from null does
            // anything.
            if (oldBindingSource != newBindingSource) {
                if (oldBindingSource != null) {
                    // Removing a freshly created delegate works because delegate removal matches
                    // on target and method.
                    oldBindingSource.PositionChanged -=
                    new EventHandler(this.OnBindingSourceStateChanged);
                    oldBindingSource.DataSourceChanged -=
                    new EventHandler(this.OnBindingSourceStateChanged);
                    oldBindingSource.DataMemberChanged -=
                    new EventHandler(this.OnBindingSourceStateChanged);
                }
                if (newBindingSource != null) {
                    newBindingSource.PositionChanged +=
                    new EventHandler(this.OnBindingSourceStateChanged);
                    newBindingSource.DataSourceChanged +=
                    new EventHandler(this.OnBindingSourceStateChanged);
                    newBindingSource.DataMemberChanged +=
                    new EventHandler(this.OnBindingSourceStateChanged);
                }

                // The assignment writes straight to the caller's field through the ref parameter.
                oldBindingSource = newBindingSource;

                // Localizacion
                idiomaTool.ToolValueChanged -= new ToolEventHandler(IdiomaChanged);
                // Only a source that implements ILocalizable with Localizable true shows the
                // combo. For any other source the combo keeps its earlier visibility and items.
                ILocalizable localizable = newBindingSource as ILocalizable;
                if (localizable != null && localizable.Localizable) {
                    idiomaTool.SharedProps.Visible = true;
                    // A null entry comes first, so index 0 means no specific language and
                    // IdiomaChanged turns it into a null IdIdioma.
                    idiomaTool.ValueList.ValueListItems.Add((object)null, "Defecto");
                    // Each entry from the static CustomBindingSource.Idiomas list stores IdIdioma
                    // as its value and Idioma as its text.
                    foreach (Obvobex.Altrix.Model.Idiomas idioma in CustomBindingSource.Idiomas) {
                        idiomaTool.ValueList.ValueListItems.Add(idioma.IdIdioma, idioma.Idioma);
                    }
                    // The first item is selected before the handler is attached, so this initial
                    // selection does not call IdiomaChanged.
                    idiomaTool.SelectedIndex = 0;
                    // The handler, detached above, is attached once; the list items are appended
                    // again on every change that qualifies, so reassigning duplicates entries.
                    idiomaTool.ToolValueChanged += new ToolEventHandler(IdiomaChanged);
                }

                // Runs for every real change, including a change to null, which disables the
                // tools.
                RefreshItems();
            }
        }

        /// <summary>
        /// Gets or sets the BindingSource object that this BindingNavigator
        /// control will associate itself with.
        /// </summary>
        [TypeConverter(typeof(ReferenceConverter))]
        [Category("Data")]
        [DefaultValue(null)]
        [Description("BindingNavigatorBindingSourcePropDescr")]
        public BindingSource BindingSource {
            get { return this.bindingSource; }
            // Setting null unsubscribes from the old source, and through RefreshItems it disables
            // the navigation and edit tools.
            set { WireUpBindingSource(ref this.bindingSource, value); }
        }
        #endregion

        #region Comandos de tools
        /// <summary>
        /// Handles the ItemClicked event of the ToolStrip class.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">A EventArgs that contains the event data.</param>
        private void PerformAction(object sender, ToolClickEventArgs e) {
            // Every click is logged with its key before dispatch, including keys that the switch
            // ignores.
            Altrix.Core.AltrixApp.Logger.DebugFormat("Navigator action -> {0}", e.Tool.Key);
            // Keys not listed here, such as Excel, PDF, print, localize, AutoNew or the grid style
            // tools, are not handled by this method.
            switch (e.Tool.Key) {
                case FIRST:
                    this.OnMoveFirst();
                    break;
                case PREVIOUS:
                    this.OnMovePrevious();
                    break;
                case NEXT:
                    this.OnMoveNext();
                    break;
                case LAST:
                    this.OnMoveLast();
                    break;
                case ADD:
                    this.OnAddNew();
                    break;
                case DELETE:
                    this.OnDelete();
                    break;
                case SAVE:
                    this.OnSave();
                    break;
                case CANCEL:
                    this.OnCancel();
                    break;
                case REFRESH:
                    this.OnRefrescar();
                    break;
                case FIND:
                    this.OnFind(false);
                    break;
                case FINDNEXT:
                    this.OnFind(true);
                    break;
                case FILTER:
                    this.OnFiltrar();
                    break;
                case VIEWCODES:
                    StateButtonTool viewCodeTool = e.Tool as StateButtonTool;
                    // The button's Checked value is passed through as the show flag.
                    this.OnVerCodigos(viewCodeTool.Checked);
                    break;
                case HISTORY:
                    OnVerHistorial();
                    break;
                // These literal keys match the ones used in CreateIncidenciesToolbar.
                case "Crear Incidencia":
                    OnCrearIncidencia();
                    break;
                case "Seguimiento":
                    OnVerEntidadesConIncidencias((e.Tool as StateButtonTool).Checked);
                    break;
                case PROPERTIES:
                    OnVerPropiedades();
                    break;
                case PROPERTIESQUERY:
                    OnVerConsultaPropiedades();
                    break;
            }
        } // PerformAction

        /// <summary>
        /// The handler is attached only for an ILocalizable source, which the casts below rely on.
        /// A null value, from the first combo item, clears the language; any other value is passed
        /// as its string form.
        /// </summary>
        private void IdiomaChanged(object sender, ToolEventArgs e) {
            if (idiomaTool.Value == null) {
                ((ILocalizable)bindingSource).IdIdioma = null;
            } else {
                ((ILocalizable)bindingSource).IdIdioma = idiomaTool.Value.ToString();
            }
        }

        /// <summary>
        /// Adding counts as a move, so the view, or BeforeMove subscribers when there is no view,
        /// can veto it first.
        /// </summary>
        private void OnAddNew() {
            if (InternalBeforeMove()) {
                if (entityView != null) {
                    entityView.AddNew();
                } else {
                    bindingSource.AddNew();
                }
            }
        }

        /// <summary>
        /// With a view, the delete, and any confirmation, is left to the view. Otherwise
        /// DeleteClick subscribers may cancel before RemoveCurrent runs. No BeforeMove check is
        /// made here.
        /// </summary>
        private void OnDelete() {
            if (entityView != null) {
                entityView.Delete();
            } else {
                System.ComponentModel.CancelEventArgs cancelAction = new System.ComponentModel.CancelEventArgs();
                if (DeleteClick != null) {
                    DeleteClick(this, cancelAction);
                }
                if (!cancelAction.Cancel) {
                    bindingSource.RemoveCurrent();
                }
            }
        }

        /// <summary>
        /// EndEdit commits the pending edit first, so the current entity holds the user's input.
        /// isNew is only computed when AutoNew is checked and is captured before the save call.
        /// </summary>
        private void OnSave() {
            bool isNew = false;
            bool result = true;

            bindingSource.EndEdit();

            if (autoNew.Checked) {
                IEntity ie = bindingSource.Current as IEntity;
                isNew = ie != null && ie.IsNew;
            }

            if (entityView != null) {
                // Only the view path can report failure. Without a view, result stays true whether
                // or not SaveClick has subscribers.
                result = entityView.Save();
            } else if (SaveClick != null) {
                SaveClick(this, EventArgs.Empty);
            }
            // Refreshes the tools whatever the outcome, so the state reflects the saved or failed
            // record.
            RefreshItems();
            // Example: AutoNew is checked and a new entity saves successfully, so OnAddNew starts
            // another record. If Save returns false, the user stays on the record that failed.
            if (result && isNew) {
                OnAddNew();
            }
        }

        /// <summary>
        /// With a view, cancelling is left to it. Otherwise BeforeCancel subscribers may veto the
        /// call to CancelEdit.
        /// </summary>
        private void OnCancel() {
            if (entityView != null) {
                entityView.CancelEdit();
            } else {
                System.ComponentModel.CancelEventArgs cancelAction = new System.ComponentModel.CancelEventArgs();
                if (BeforeCancel != null) {
                    BeforeCancel(this, cancelAction);
                }
                if (!cancelAction.Cancel) {
                    bindingSource.CancelEdit();
                }
            }
        }

        /// <summary>
        /// Refresh is vetoable like a move. With no view it only raises RefrescarClick, and with no
        /// subscribers it does nothing.
        /// </summary>
        private void OnRefrescar() {
            if (InternalBeforeMove()) {
                if (entityView != null) {
                    entityView.Refrescar();
                } else if (RefrescarClick != null) {
                    RefrescarClick(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Searches only through the view, passing the box text and the find-next flag. Without a
        /// view the find tools have no effect.
        /// </summary>
        private void OnFind(bool findNext) {
            if (entityView != null) {
                entityView.FindInFields(findTool.Text, findNext);
            }
        }

        /// <summary>
        /// Copies the button's Checked state to the panel; without a view the click is ignored.
        /// </summary>
        private void OnFiltrar() {
            if (entityView != null) {
                entityView.FilterPanel.Visible = filterTool.Checked;
            }
        }

        /// <summary>
        /// All four move handlers follow the same order: the veto check, then clearing the grid's
        /// active cell when the current entity is in the Added state, then the move, then
        /// RefreshItems.
        /// </summary>
        private void OnMoveFirst() {
            if (InternalBeforeMove()) {
                if ((bindingSource.Current as EntityBase).EntityState == EntityState.Added) {
                    entityView.Grid.ActiveCell = null;
                }
                bindingSource.MoveFirst();
                RefreshItems();
            }
        }

        /// <summary>
        /// Same sequence as OnMoveFirst, ending at the last item.
        /// </summary>
        private void OnMoveLast() {
            if (InternalBeforeMove()) {
                if ((bindingSource.Current as EntityBase).EntityState == EntityState.Added) {
                    entityView.Grid.ActiveCell = null;
                }
                bindingSource.MoveLast();
                RefreshItems();
            }
        }

        /// <summary>
        /// Same sequence as OnMoveFirst, moving one item forward.
        /// </summary>
        private void OnMoveNext() {
            if (InternalBeforeMove()) {
                if ((bindingSource.Current as EntityBase).EntityState == EntityState.Added) {
                    entityView.Grid.ActiveCell = null;
                }
                bindingSource.MoveNext();
                RefreshItems();
            }
        }

        /// <summary>
        /// Same sequence as OnMoveFirst, moving one item back.
        /// </summary>
        private void OnMovePrevious() {
            if (InternalBeforeMove()) {
                if ((bindingSource.Current as EntityBase).EntityState == EntityState.Added) {
                    entityView.Grid.ActiveCell = null;
                }
                bindingSource.MovePrevious();
                RefreshItems();
            }
        }

        /// <summary>
        /// Returns whether a move may go ahead. The view decides when one is set; otherwise
        /// BeforeMove subscribers may cancel it; with neither, it returns true.
        /// </summary>
        private bool InternalBeforeMove() {
            if (entityView != null) {
                return entityView.BeforeMove();
            } else if (BeforeMove != null) {
                System.ComponentModel.CancelEventArgs cancelAction = new System.ComponentModel.CancelEventArgs();
                BeforeMove(this, cancelAction);
                return !cancelAction.Cancel;
            }

            return true;
        }

        /// <summary>
        /// Only a CustomBindingSource carries relations. Each relation is told to show or hide
        /// codes, and then the view's grid is refreshed so it picks up the change.
        /// </summary>
        private void OnVerCodigos(Boolean show) {
            // Intentar hacer la relacion
            CustomBindingSource cbs = bindingSource as CustomBindingSource;
            if (cbs == null) {
                return;
            }

            foreach (IFieldRelation fr in cbs.Relations) {
                fr.ShowCode(show);
            }

            if (entityView != null && entityView.Grid != null) {
                entityView.Grid.Refresh();
            }
        }

        /// <summary>
        /// Opens a form command with the current entity's tracking key as both subtext and right
        /// title. After ExecuteCommand it assigns the audit history for the entity name and key to
        /// the list of EntityView.ActiveView.
        /// </summary>
        private void OnVerHistorial() {
            if (entityView == null || entityView.Current == null) {
                return;
            }

            string pageDefinition = String.Format("sys://FormCommand?id=177&subtext={0}&autoload=false&titleright={0}",
                                                   entityView.Current.EntityTrackingKey);
            AltrixUI.ExecuteCommand(pageDefinition);
            EntityView.ActiveView.List = new AuditTableService().GetHistory(entityView.Entity.Name, entityView.Current.EntityTrackingKey);
        }

        /// <summary>
        /// Needs a current entity. Child views add their Id as the childid value of the command.
        /// </summary>
        private void OnCrearIncidencia() {
            if (entityView == null || entityView.Current == null) {
                return;
            }
            if (entityView.IsChildView) {
                AltrixUI.ExecuteCommand("sys://GenerarIncidencia?childid=" + entityView.Id);
            } else {
                AltrixUI.ExecuteCommand("sys://GenerarIncidencia");
            }
        }

        /// <summary>
        /// Checking stores the view's current list and replaces it with entities that have active
        /// incidents, selected by the table name and the view's Filter. Unchecking restores the
        /// stored list. With no Table, the click is ignored.
        /// </summary>
        private void OnVerEntidadesConIncidencias(bool show) {
            if (entityView.Table == null)
                return;

            if (show) {
                tmpEntityData = entityView.List;
                entityView.List = new IncidenciaService().GetActiveIncidenciesByEntityName(entityView.Table.Tabla, entityView.Filter);
            } else {
                entityView.List = tmpEntityData;
                tmpEntityData = null;
            }
        }

        /// <summary>
        /// Delegates to the view; without one the click does nothing.
        /// </summary>
        private void OnVerPropiedades() {
            if (entityView == null) {
                return;
            }

            entityView.ShowProperties();
        }

        /// <summary>
        /// Same guard as OnVerPropiedades, then opens the view's default query.
        /// </summary>
        private void OnVerConsultaPropiedades() {
            if (entityView == null) {
                return;
            }

            entityView.ShowDefaultQueryView();
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Only a true argument releases anything. The tools' references to the shared static
        /// appearances are cleared before the manager is disposed, and the static objects stay for
        /// other navigators.
        /// </summary>
        internal void Dispose(bool disposing) {
            if (disposing) {
                // findNextTool being non-null shows that CreateToolbar ran, so all of these tools
                // exist.
                if (findNextTool != null) {
                    firstTool.SharedProps.AppearancesSmall.Appearance = null;
                    findNextTool.SharedProps.AppearancesSmall.Appearance = null;
                    previousTool.SharedProps.AppearancesSmall.Appearance = null;
                    nextTool.SharedProps.AppearancesSmall.Appearance = null;
                    lastTool.SharedProps.AppearancesSmall.Appearance = null;
                    addNewTool.SharedProps.AppearancesSmall.Appearance = null;
                    deleteTool.SharedProps.AppearancesSmall.Appearance = null;
                    saveTool.SharedProps.AppearancesSmall.Appearance = null;
                    cancelTool.SharedProps.AppearancesSmall.Appearance = null;
                    excelTool.SharedProps.AppearancesSmall.Appearance = null;
                    pdfTool.SharedProps.AppearancesSmall.Appearance = null;
                    propertiesTool.SharedProps.AppearancesSmall.Appearance = null;
                    properiesQueryTool.SharedProps.AppearancesSmall.Appearance = null;
                    printTableTool.SharedProps.AppearancesSmall.Appearance = null;
                    refrescarTool.SharedProps.AppearancesSmall.Appearance = null;
                    filterTool.SharedProps.AppearancesSmall.Appearance = null;
                }
                if (idiomaTool != null) {
                    idiomaTool.ToolValueChanged -= IdiomaChanged;
                }
                if (crearIncidenciaTool != null) {
                    crearIncidenciaTool.SharedProps.AppearancesSmall.Appearance = null;
                }
                if (seguimientoTool != null) {
                    seguimientoTool.SharedProps.AppearancesSmall.Appearance = null;
                }
                resourceService = null;
                // The handler is removed before the manager is disposed, so no later click reaches
                // PerformAction.
                manager.ToolClick -= PerformAction;
                manager.Dispose();
                manager = null;
                // Goes through WireUpBindingSource, which unsubscribes from the old source and
                // runs RefreshItems with no source; RefreshItems touches only the tools.
                BindingSource = null;
                tmpEntityData = null;
                entityView = null;

                // Clearing the events drops this object's references to every subscriber.
                DeleteClick = null;
                BeforeMove = null;
                BeforeCancel = null;
                SaveClick = null;
                RefrescarClick = null;
            }
        }
        #endregion
    } // BindingNavigator
}
