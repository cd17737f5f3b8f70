/*
 * Extends the Infragistics UltraGrid with application defaults. When the control is created and
 * each time a layout initializes, it applies a house style, links design-time DataGridBand
 * definitions, and sets up each column. Column setup comes from the form's bound field controls,
 * from the field repository or from the column's .NET type. Users can save named layouts for each
 * view and grid, mark one as the default, and export or import them; the list of styles goes to
 * the settings service and each layout to its own file in a per-user folder. Style handling does
 * nothing until SetUIManager has supplied the view id and the styles combo. A snapshot taken by
 * PrepareForRefresh is restored on the next layout initialization ahead of the default style.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.IsolatedStorage;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Properties;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.DocumentExport;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using UIElementEventArgs = Infragistics.Win.UIElementEventArgs;
using Resources = Obvobex.Altrix.Common.Properties.Resources;
using ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle;

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// DataGrid Ultra configurado de manera genérica para la aplicación.
    /// </summary>
    public class DataGrid : UltraGrid
    {
        /// <summary>
        /// Identificador de la vista contenedora del Grid.
        /// </summary>
        private string idView;
        /// <summary>
        /// Field names given through the Fields property; when they arrive before any Bands exist,
        /// the setter turns them into a single DataGridBand.
        /// </summary>
        private string[] fields;
        /// <summary>
        /// Indica si se permite modificar esta grid.
        /// </summary>
        private bool readOnly;
        /// <summary>
        /// Header text for the check column. InitializeColumns reads it only when it first adds
        /// that column, so a later change does not rename an existing column.
        /// </summary>
        private string selectColumnHeader = "Sel.";

        /// <summary>
        /// Botón de menú de estilos.
        /// </summary>
        private ComboBoxTool estilosTool;

        /// <summary>
        /// Estilos del grid.
        /// </summary>
        private DataGridStyles styles;

        /// <summary>
        /// Bandas correspondientes a las columnas
        /// </summary>
        private DataGridBand[] bands;

        /// <summary>
        /// Dialogo para mostrar la personalizacion de las columnas
        /// </summary>
        private DataGridColumnChooser customColumnChooserDialog;
        /// <summary>
        /// Indica que la carga inicial de la tabla se ha producido.
        /// </summary>
        private bool layoutInitialized;

        /// <summary>
        /// Cell click action captured by SetDefaultStyle(layout), with Default already replaced by
        /// CellSelect. SetEditOptions puts it back whenever the grid is not read-only, because
        /// read-only mode forces RowSelect on the layout.
        /// </summary>
        private CellClickAction cellClickAction;

        /// <summary>
        /// Mostrar columna checkeable
        /// </summary>
        private bool showCheckColumn;
        /// <summary>
        /// Copied into the custom column chooser only when that dialog is created, so a change made
        /// after the first display does not reach an open dialog.
        /// </summary>
        private bool allowShowCheckColumnInColumnChooser;
        /// <summary>
        /// Esta grilla trata de imitar las funciones características de los data grids de Microsoft Access.
        /// </summary>
        private bool excelBehaviour;
        /// <summary>
        /// Configura si se han de auto-ajustar las columnas al mostrar los datos.
        /// </summary>
        private bool autoWidth;
        /// <summary>
        /// Indica si se ha de crear el control de edición de una columna automáticamente en base a consultar la actividad.
        /// </summary>
        private bool autoCreateEditorControls;

        /// <summary>
        /// Guarda el borrado por defecto antes de setear la propiedad readonly.
        /// </summary>
        private DefaultableBoolean defaultDelete;
        /// <summary>
        /// AllowAddNew value captured once by SetDefaultAdd, before the house style overwrites it
        /// with TemplateOnBottom; SetEditOptions restores this value whenever adding is allowed.
        /// </summary>
        private AllowAddNew defaultAdd;

        /// <summary>
        /// Excluir los campos que no tengan un control asociado. Esta lógica está en el DataGridExtension
        /// y solo se evalua cuando se cargan los campos en Initialize.
        /// </summary>
        private bool excludeFieldIfEditorNotFound;

        /// <summary>
        /// Backing flag; setting it true installs or updates an ExtendedDataGridDrawingFilter so
        /// expanded group rows hide their header summaries.
        /// </summary>
        private bool hideExpandedGroupHeaderSummaries;

        /// <summary>
        /// Backing flag; setting it true turns on comment cell drawing in the
        /// ExtendedDataGridDrawingFilter.
        /// </summary>
        private bool showCommentCell;
        /// <summary>
        /// Tri-state setting; Default means Presets.UseFixedHeaders decides when SetDefaultStyle
        /// runs.
        /// </summary>
        private DefaultableBoolean useFixedHeaders;
        /// <summary>
        /// Tri-state setting; Default means Presets.GroupBox decides between the group-by box and a
        /// plain vertical layout.
        /// </summary>
        private DefaultableBoolean groupBox;
        /// <summary>
        /// Only True enables saved styles; OnCreateControl turns Default into True or False from
        /// Presets.AllowCustomStyles.
        /// </summary>
        private DefaultableBoolean allowCustomStyles;
        /// <summary>
        /// Tri-state setting read by SetDefaultStyle(layout) to set AllowRowFiltering; Default
        /// defers to Presets.AllowRowFiltering.
        /// </summary>
        private DefaultableBoolean allowFilterRow;
        /// <summary>
        /// Kept in step with ViewStyle and MaxBandDepth by the MultiBand setter and again by
        /// SetDefaultStyle(layout).
        /// </summary>
        private bool multiBand;
        /// <summary>
        /// Popup property editor for AxBaseType cells; ShowPropertyGridEditor creates it together
        /// with its popup container and message filter the first time it is needed.
        /// </summary>
        private InternalPropertyGrid propertyGrid;
        /// <summary>
        /// Popup host for propertyGrid; its Opened and Closed handlers install and remove the
        /// message filter.
        /// </summary>
        private UltraPopupControlContainer container;
        /// <summary>
        /// Message filter that is active only while the popup is open.
        /// </summary>
        private PropertyGridMessageFilter propertyGridMessageFilter;
        /// <summary>
        /// UI manager given to SetUIManager, kept so Dispose can detach Toolbar_ToolClick.
        /// </summary>
        private UIManager wrUIManager;
        /// <summary>
        /// Key of the temporary layout in Layouts that holds the current layout across a data
        /// source refresh.
        /// </summary>
        private const string REFRESH_STYLE_KEY = "TMPREFRESH";
        /// <summary>
        /// Raised after SeleccionarEstilo loads a saved layout and has reconfigured the columns.
        /// </summary>
        public event EventHandler UserStyleChanged;
        /// <summary>
        /// Evento para personalizar la grid luego de haber hecho la carga inicial de la misma.
        /// </summary>
        public event InitializeLayoutEventHandler AfterInitializeLayout;
        /// <summary>
        /// Raised by ExportToExcel before exporting; a handler can configure the exporter, cancel
        /// the export or ask for group headers.
        /// </summary>
        public event ExportGridToExcelEventHandler ExportGridToExcel;
        /// <summary>
        /// Process-wide defaults used whenever an instance setting is Default. They are static
        /// fields, so a change affects every grid styled afterwards.
        /// </summary>
        public static class Presets
        {
            public static bool AllowCustomStyles = true;
            public static bool AllowRowFiltering = true;
            public static bool UseFixedHeaders = true;
            public static bool GroupBox = true;
            public static RowSelectorHeaderStyle RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
            public static Color BackColor = Color.White;
            public static Color BackColor2 = Color.FromArgb(196, 219, 249);
            /// <summary>
            /// Font assigned to the grid by both styling paths, the house style and the Lanmevel
            /// style.
            /// </summary>
            public static Font Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            public static AutoFitStyle AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Row type for the import chooser; Name is the style name shown, Path is the source file
        /// and StyleFileName the file name to copy it to.
        /// </summary>
        internal class ImportStyles
        {
            private string name;
            private string styleFileName;
            private string path;

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public string StyleFileName
            {
                get { return styleFileName; }
                set { styleFileName = value; }
            }

            public string Path
            {
                get { return path; }
                set { path = value; }
            }
        }
        /// <summary>
        /// Style index for one grid; the settings service stores it under StylesFileName, and
        /// LoadStylesNew reads it from a binary file.
        /// </summary>
        [Serializable]
        internal class DataGridStyles
        {
            /// <summary>
            /// Name of the style applied automatically when the layout initializes; null or empty
            /// means none.
            /// </summary>
            private string defaultStyle;
            private Dictionary<string, string> styles;

            public string DefaultStyle
            {
                get { return defaultStyle; }
                set { defaultStyle = value; }
            }

            /// <summary>
            /// Maps style name to layout file name; the getter creates an empty dictionary on first
            /// use, so callers never receive null.
            /// </summary>
            public Dictionary<string, string> Styles
            {
                get
                {
                    if (styles == null)
                        styles = new Dictionary<string, string>();
                    return styles;
                }
                set { styles = value; }
            }
        }

        /// <summary>
        /// Limita los tipos que se pueden leer del fichero de estilos.
        /// </summary>
        private sealed class DataGridStylesBinder : SerializationBinder
        {
            /// <summary>
            /// Resolves each serialized type name and returns it only if it is one of the listed
            /// style-file types; anything else aborts deserialization.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Passing false makes GetType return null instead of throwing when the type cannot
                // be resolved.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);

                // Besides DataGridStyles itself, the dictionary, its key/value pair types and the
                // default string comparer are allowed, because a serialized
                // Dictionary<string,string> carries those.
                if (type != null && (type == typeof(DataGridStyles)
                    || type == typeof(Dictionary<string, string>)
                    || type == typeof(KeyValuePair<string, string>)
                    || type == typeof(KeyValuePair<string, string>[])
                    || type == EqualityComparer<string>.Default.GetType()))
                {
                    return type;
                }

                // An unknown or unlisted type ends deserialization here; LoadStylesNew catches the
                // exception and logs it.
                throw new SerializationException("Tipo no permitido en el fichero de estilos: " + typeName);
            }
        }

        /// <summary>
        /// Installs the shared Return key mapping and forces single-band mode through the MultiBand
        /// setter, so ViewStyle and MaxBandDepth start out consistent.
        /// </summary>
        public DataGrid()
        {
            // The same static keyMapping instance is added to the key mappings of every grid.
            KeyActionMappings.Add(keyMapping);
            MultiBand = false;
        }
        /// <summary>
        /// Lazily captures the original AllowAddNew before returning it, so SetEditOptions can
        /// restore the designer's value.
        /// </summary>
        private AllowAddNew DefaultAdd
        {
            get { SetDefaultAdd(); return defaultAdd; }
        }

        /// <summary>
        /// Guards SetDefaultAdd so the value is captured only once for the control's lifetime.
        /// </summary>
        private bool defaultAddSet = false;

        /// <summary>
        /// Copies the layout's current AllowAddNew into defaultAdd the first time DisplayLayout is
        /// available. Later style changes therefore do not replace the captured value.
        /// </summary>
        private void SetDefaultAdd()
        {
            if (!defaultAddSet && DisplayLayout!=null)
            {
                defaultAdd = (DisplayLayout.Override.AllowAddNew == AllowAddNew.Default) ? AllowAddNew.Default : DisplayLayout.Override.AllowAddNew;
                defaultAddSet = true;
            }
        }
        /// <summary>
        /// Configura el grid selecionando las opciones por defecto y cargando los ficheros de estilos.
        /// </summary>
        protected override void OnCreateControl()
        {
            // The base call runs first; the remaining setup is skipped in the designer so
            // design-time layouts are not overwritten with runtime defaults.
            base.OnCreateControl();

            if (!DesignMode)
            {
                // Resolves the tri-state before SetDefaultStyle and SetUIManager read it, because
                // those only act on an explicit True.
                if (AllowCustomStyles == DefaultableBoolean.Default)
                    AllowCustomStyles = Presets.AllowCustomStyles ? DefaultableBoolean.True : DefaultableBoolean.False;
                SetDefaultStyle();
                // Bands and rows are loaded on demand rather than all at bind time.
                DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
                // Cell edits are written to the data source as each cell changes, not when the row
                // is left.
                UpdateMode = UpdateMode.OnCellChange;
                UseAppStyling = false;
            }
        }

        /// <summary>
        /// Keeps the designer from writing UseAppStyling, which OnCreateControl forces to false at
        /// runtime.
        /// </summary>
        protected bool ShouldSerializeUseAppStyling()
        {
            return false;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static string SelectColumnKey
        {
            // Fixed key of the unbound check column that InitializeColumns adds to the first band;
            // Check, IsChecked and CheckAll look cells up by this key.
            get { return "_check"; }
        }

        [DefaultValue("Sel.")]
        public string SelectColumnHeader
        {
            get { return selectColumnHeader; }
            set { selectColumnHeader = value; }
        }
        [DefaultValue(false)]
        public bool AutoCreateEditorControls
        {
            get { return autoCreateEditorControls; }
            set { autoCreateEditorControls = value; }
        }

        [DefaultValue(false)]
        public bool AutoWidth
        {
            get { return autoWidth; }
            set { autoWidth = value; }
        }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                // The field is stored before SetEditOptions runs, because SetEditOptions reads
                // readOnly to choose the cell click action.
                readOnly = value;
                if (!DesignMode)
                {
                    // For example, ReadOnly = true gives AllowAddNew No, AllowDelete False,
                    // AllowUpdate False and CellClickAction RowSelect.
                    SetEditOptions(!value, !value, !value);
                }
            }
        }

        [DefaultValue(DefaultableBoolean.Default)]
        public DefaultableBoolean GroupBox
        {
            get { return groupBox; }
            set
            {
                // Default leaves ViewStyleBand as it is; SetDefaultStyle later resolves Default
                // from Presets.GroupBox.
                groupBox = value;
                if (groupBox == DefaultableBoolean.True)
                    DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
                else if (groupBox == DefaultableBoolean.False)
                    DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical; // Comportamiento típico de grids
            }
        }


        /// <summary>
        /// Mostrar columna checkeable
        /// </summary>
        [DefaultValue(false)]
        public bool ShowCheckColumn
        {
            get { return showCheckColumn; }
            set
            {
                // The value is always stored; the column, if missing, is created by
                // InitializeColumns on the next layout initialization.
                showCheckColumn = value;


                // Only toggles visibility when the first band already holds the check column.
                if (DisplayLayout.Bands.Count > 0 && DisplayLayout.Bands[0].Columns.Exists(SelectColumnKey))
                {
                    DisplayLayout.Bands[0].Columns[SelectColumnKey].Hidden = !showCheckColumn;
                }
            }
        }

        [DefaultValue(false)]
        public bool AllowShowCheckColumnInColumnChooser
        {
            get { return allowShowCheckColumnInColumnChooser; }
            set { allowShowCheckColumnInColumnChooser = value; }
        }


        /// <summary>
        /// Activar el Comportamiento Excel
        /// </summary>
        [DefaultValue(false)]
        public bool ExcelBehaviour
        {
            get { return excelBehaviour; }
            set { excelBehaviour = value; }
        }

        /// <summary>
        /// Asignación del filtro y filter operator location.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnterElement(UIElementEventArgs e)
        {
            // Shows the filter operator drop-down only while the pointer is over a filter cell;
            // leaving the cell hides it again.
            base.OnMouseEnterElement(e);
            if (e.Element is FilterCellUIElement)
                DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.WithOperand;
        }

        protected override void OnMouseLeaveElement(UIElementEventArgs e)
        {
            base.OnMouseLeaveElement(e);
            if (e.Element is FilterCellUIElement)
                DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.Hidden;
        }
        [DefaultValue(false)]
        public bool MultiBand
        {
            get { return multiBand; }
            set
            {
                // Example: setting true while MaxBandDepth is 1 raises it to 3, while a depth of 5
                // stays 5; setting false always drops the depth to 1.
                multiBand = value;
                DisplayLayout.ViewStyle = (multiBand) ? ViewStyle.MultiBand : ViewStyle.SingleBand;
                DisplayLayout.MaxBandDepth = (multiBand) ? (DisplayLayout.MaxBandDepth == 1) ? 3 : DisplayLayout.MaxBandDepth : 1;
            }
        }
        /// <summary>
        /// Columnas de la primera banda del grid.
        /// </summary>
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DataGridBand[] Bands
        {
            // Design-time band definitions; SetVisibleColumns links them to the grid's bands by
            // index on each layout initialization.
            get { return bands; }
            set { bands = value; }
        }

        [DefaultValue(DefaultableBoolean.Default)]
        public DefaultableBoolean UseFixedHeaders
        {
            get { return useFixedHeaders; }
            set
            {
                // Only stored; the layout changes the next time SetDefaultStyle runs.
                useFixedHeaders = value;
            }
        }

        [DefaultValue(DefaultableBoolean.Default)]
        public DefaultableBoolean AllowFilterRow
        {
            get { return allowFilterRow; }
            set
            {
                // Only stored; AllowRowFiltering on the layout changes the next time
                // SetDefaultStyle(layout) runs.
                allowFilterRow = value;
            }
        }

        [DefaultValue(DefaultableBoolean.Default)]
        public DefaultableBoolean AllowCustomStyles
        {
            // Read by OnCreateControl, SetUIManager and both style loaders; only True enables the
            // styles menu and loading.
            get { return allowCustomStyles; }
            set { allowCustomStyles = value; }
        }

        [DefaultValue(false)]
        public bool ExcludeFieldIfEditorNotFound
        {
            get { return excludeFieldIfEditorNotFound; }
            set { excludeFieldIfEditorNotFound = value; }
        }

        [DefaultValue(false)]
        public bool HideExpandedGroupHeaderSummaries
        {
            get { return hideExpandedGroupHeaderSummaries; }
            set
            {
                // Turning the flag off does not clear HideHeaderSummaries on a filter that is
                // already installed.
                hideExpandedGroupHeaderSummaries = value;

                if (value && !DesignMode)
                {
                    ExtendedDataGridDrawingFilter ext = null;

                    // An existing ExtendedDataGridDrawingFilter is reused so flags set by
                    // ShowCommentCell survive. If a different filter type such as
                    // PercentDrawingFilter is installed, the cast yields null and nothing changes.
                    if (DrawFilter == null)
                    {
                        ext = new ExtendedDataGridDrawingFilter(this);
                    }
                    else
                    {
                        ext = (DrawFilter as ExtendedDataGridDrawingFilter);
                    }

                    if (ext != null)
                    {
                        ext.HideHeaderSummaries = true;
                        DrawFilter = ext;
                    }
                }
            }
        }

        [DefaultValue(false)]
        public bool ShowCommentCell
        {
            get { return showCommentCell; }
            set
            {
                // Same sharing rule as HideExpandedGroupHeaderSummaries: it creates or reuses the
                // ExtendedDataGridDrawingFilter, and has no effect when another filter type is
                // installed.
                showCommentCell = value;

                if (value && !DesignMode)
                {
                    ExtendedDataGridDrawingFilter ext = null;

                    if (DrawFilter == null)
                    {
                        ext = new ExtendedDataGridDrawingFilter(this);
                    }
                    else
                    {
                        ext = (DrawFilter as ExtendedDataGridDrawingFilter);
                    }

                    if (ext != null)
                    {
                        ext.CommentCell = true;
                        DrawFilter = ext;
                    }
                }
            }
        }
        public void ActiveFilterCell(string columnName)
        {
            // Activates the filter cell only if a filter row is already in use.
            ActiveFilterCell(columnName, false);
        }
        public void ActiveFilterCell(string columnName, bool createFilterRowIfNotExists)
        {
            // Without the filter row UI the call does nothing, unless the caller asks to switch
            // the layout to FilterRow.
            if (DisplayLayout.Override.FilterUIType != FilterUIType.FilterRow)
            {
                if (!createFilterRowIfNotExists)
                    return;
                DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;

            }

            // Nothing happens when the column has no filter cell, for example an unknown column
            // name.
            if (Rows.FilterRow != null && Rows.FilterRow.Cells.Exists(columnName))
            {
                Rows.FilterRow.Cells[columnName].Activate();
                // F2 is sent through the message queue so the activated filter cell enters edit
                // mode once the current event finishes.
                SendKeys.Send("{F2}");
            }


        }
        /// <summary>
        /// Forzar la inicialización de las columnas en el próximo Refresh.>
        /// </summary>
        public void ForceInitializeLayout()
        {
            // With layoutInitialized false, PrepareForRefresh takes no snapshot. The next
            // initialization then runs InitializeColumns or the default style instead of restoring
            // the current layout.
            layoutInitialized = false;
        }

        public void PrepareForRefresh()
        {
            // Works only once a layout has been initialized and data is bound; otherwise there is
            // nothing worth keeping.
            if (layoutInitialized && !DesignMode && DataSource != null)
            {
                if (!Layouts.Exists(REFRESH_STYLE_KEY))
                {
                    Layouts.Add(REFRESH_STYLE_KEY);
                }

                // Snapshots the whole current layout under REFRESH_STYLE_KEY. Clearing DataSource
                // then lets the caller rebind, and OnInitializeLayout restores the snapshot
                // through SeleccionarEstiloPorDefecto, which removes it after one use.
                Layouts[REFRESH_STYLE_KEY].CopyFrom(DisplayLayout, PropertyCategories.All);
                DataSource = null;
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // With no data source the grid paints only a white background instead of its empty
            // layout.
            if (DesignMode || DataSource != null)
            {
                base.OnPaint(pe);
            }
            else
            {
                pe.Graphics.FillRectangle(Brushes.White, ClientRectangle);
            }
        }

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            // Set before anything else so style code that runs during this event sees the layout
            // as ready.
            layoutInitialized = true;

            if (!DesignMode)
            {

                // Links the DataGridBand definitions before the base event raises InitializeLayout
                // to subscribers. LoadStyles(false) fills the styles list without applying a style
                // yet.
                SetVisibleColumns();
                LoadStyles(false);
            }

            base.OnInitializeLayout(e);

            if (!DesignMode)
            {
                // A refresh snapshot or the user's default style takes the place of column setup
                // here; loading a saved style runs InitializeColumns itself.
                if (HasDefaultStyle || Layouts.Exists(REFRESH_STYLE_KEY))
                {
                    SeleccionarEstiloPorDefecto();
                }
                else
                {
                    // No saved layout, so columns get editors, formats and comparers from the
                    // field controls and types, then an optional width fit.
                    InitializeColumns();

                    if (AutoWidth)
                        AutoResizeColumns();
                }
            }
            // AfterInitializeLayout fires last, after styles and column setup, so subscribers can
            // adjust the final layout.
            if (AfterInitializeLayout != null)
            {
                AfterInitializeLayout(this, e);
            }
        }

        /// <summary>
        /// Configures every column of every band: editors from the form, captions from resources,
        /// alignment, formats, value lists and sort comparers. It also adds the optional check
        /// column. It runs when a layout initializes without a saved style, and again after a saved
        /// style is loaded.
        /// </summary>
        private void InitializeColumns()
        {
            string tableName = string.Empty;

            // The table name is needed only for auto-created editors; it stays empty otherwise.
            if (autoCreateEditorControls)
            {
                // A BindingSource is unwrapped so the entity or list behind it is inspected
                // instead.
                object dataSource = DataSource is BindingSource ? ((BindingSource)DataSource).DataSource : DataSource;

                if (dataSource is IEntity)
                {
                    tableName = ((IEntity)dataSource).TableName;
                }
                else
                {
                    // For a generic list of one type argument that implements IEntity, that type's
                    // name becomes the table name; e.g. a List<T> of some entity type T gives the
                    // name of T.
                    Type[] genericArguments = dataSource.GetType().GetGenericArguments();

                    if (genericArguments.Length == 1)
                    {
                        Type entityInterface = genericArguments[0].GetInterface("IEntity");

                        if (entityInterface != null)
                        {
                            tableName = genericArguments[0].Name;
                        }
                    }
                }
            }

            foreach (UltraGridBand band in DisplayLayout.Bands)
            {
                // Form controls bound to the same fields become the column editors; matched
                // columns get Tag 1, so the fallback logic below skips them.
                SetEditors(GetContainerControl() as Control, band.Columns);

                foreach (UltraGridColumn gridCol in band.Columns)
                {
                    // Only captions still equal to their key are translated through the resources
                    // service, so headers taken from form labels by SetEditors, or set elsewhere,
                    // are kept.
                    if (gridCol.Header.Caption == gridCol.Key)
                    {
                        gridCol.Header.Caption = ControlsManager.ResourcesService.GetString(gridCol.Header.Caption);
                    }

                    // The first column whose key starts with "Porcentaje" installs the percent
                    // drawing filter, but only if no other draw filter exists yet.
                    if (DrawFilter == null && gridCol.Key.StartsWith("Porcentaje"))
                    {
                        DrawFilter = new PercentDrawingFilter(this);
                    }

                    // Columns already handled by SetEditors or an earlier run (Tag set), columns
                    // with an editor, and system columns are left alone.
                    if (gridCol.Tag == null && gridCol.EditorControl == null && !DataGridBand.IsSystemColumn(gridCol.Key))
                    {
                        // When set, a column with no matching form control is hidden and removed
                        // from the column chooser instead of being configured.
                        if (excludeFieldIfEditorNotFound)
                        {
                            gridCol.Hidden = true;
                            gridCol.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        }
                        else
                        {
                            Control editorControl = null;
                            // Tag 1 marks the column as configured so the test above skips it on
                            // later runs. Layouts saved by GrabarEstilo are written with Tag and
                            // EditorControl cleared.
                            gridCol.Tag = 1;

                            if (autoCreateEditorControls)
                            {
                                // The factory builds an editor control from the field key and the
                                // table name found above; without autoCreateEditorControls no
                                // control is made.
                                editorControl = FieldControlFactory.CreateControl(gridCol.Key, tableName, false, false);
                            }

                            if (editorControl is IProvidesEmbeddableEditor)
                            {
                                editorControl.Visible = false; // oculto todos hasta que vea si se lo tomo.
                                // The created editor joins the grid's parent control collection,
                                // hidden.
                                Parent.Controls.Add(editorControl);

                                RelationField relEditor = editorControl as RelationField;

                                if (relEditor != null)
                                {
                                    // A relation editor is used only when it has a display field
                                    // that is not already a column in this band; otherwise it is
                                    // disposed and the column keeps no editor.
                                    if (relEditor.FieldSettings != null && !String.IsNullOrEmpty(relEditor.FieldSettings.DisplayField) && !band.Columns.Exists(relEditor.FieldSettings.DisplayField))
                                    {
                                        relEditor.ConfigureRelation();
                                        gridCol.EditorControl = relEditor;
                                    }
                                    else
                                    {
                                        relEditor.Dispose();
                                    }
                                }
                                else
                                {
                                    gridCol.EditorControl = editorControl;
                                }
                            }
                            else
                            {
                                Campo fieldDef = null;

                                // Without an editor, formatting comes from the repository's field
                                // definition when one exists for the key.
                                if (AltrixApp.Repository != null)
                                {
                                    fieldDef = AltrixApp.Repository.Fields[gridCol.Key];
                                }

                                if (fieldDef != null)
                                {
                                    switch (fieldDef.TipoDato)
                                    {
                                        case (int)TipoDato.datetime:
                                            gridCol.CellAppearance.TextHAlign = HAlign.Center;
                                            break;
                                        case (int)TipoDato.numeric:
                                            // Numeric fields align right and get two decimals
                                            // unless a format is already set; e.g. 1234.5 shows as
                                            // 1,234.50 under a culture using ',' for groups and
                                            // '.' for decimals.
                                            gridCol.CellAppearance.TextHAlign = HAlign.Right;

                                            if (String.IsNullOrEmpty(gridCol.Format))
                                            {
                                                gridCol.Format = "N2";
                                            }
                                            break;
                                        case (int)TipoDato.text:
                                            gridCol.CellAppearance.TextHAlign = HAlign.Right;
                                            break;
                                        case (int)TipoDato.boolean:
                                            // Boolean fields toggle with one click and hide the
                                            // filter operator, which has no use for a checkbox.
                                            gridCol.CellClickAction = CellClickAction.Edit;
                                            gridCol.FilterOperatorLocation = FilterOperatorLocation.Hidden;
                                            break;
                                    }
                                }
                                else
                                {
                                    // With no field definition, the column's .NET type decides the
                                    // formatting.
                                    if (gridCol.DataType.IsEnum)
                                    {
                                        ValueList list = DisplayLayout.ValueLists.Add("VL_" + gridCol.Key);

                                        foreach (object enumValue in Enum.GetValues(gridCol.DataType))
                                        {
                                            // Each item stores the enum member's underlying
                                            // numeric value and shows the member's name; e.g.
                                            // members Low = 0 and High = 1 become items 0 "Low"
                                            // and 1 "High".
                                            object listValue = Convert.ChangeType(enumValue, Enum.GetUnderlyingType(gridCol.DataType));
                                            list.ValueListItems.Add(listValue, Enum.GetName(gridCol.DataType, enumValue));
                                        }

                                        gridCol.ValueList = list;
                                        // DropDownList limits input to the listed enum members.
                                        gridCol.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                                    }
                                    else if (gridCol.DataType.Name == "Boolean")
                                    {
                                        gridCol.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                                        gridCol.FilterOperatorLocation = FilterOperatorLocation.Hidden;
                                    }
                                    else if (gridCol.DataType.Name == "Decimal")
                                    {
                                        gridCol.CellAppearance.TextHAlign = HAlign.Right;
                                        // Decimals always get three places here, replacing any
                                        // existing format; e.g. 2.5 shows as 2.500.
                                        gridCol.Format = "N3";
                                    }
                                    else if (gridCol.DataType.Name == "Int32" || gridCol.DataType.Name == "Int64")
                                    {
                                        gridCol.CellAppearance.TextHAlign = HAlign.Right;
                                    }
                                }
                            }
                        }
                    }

                    //Columnas agrupadoras por defecto Alfanuméricamente
                    DataGridFieldColumn defGridCol = null;
                    // Looks up this column's definition in the design-time bands to read its
                    // AlphanumericalSorting flag.
                    if (Bands != null)
                    {
                        foreach (DataGridBand band2 in Bands)
                        {
                            defGridCol = band2.GetColumn(gridCol.Key);
                        }
                    }
                    // String columns other than the version key, compared in lower case so
                    // "Version" also counts, get the numerical comparer unless their definition
                    // asks for alphanumerical sorting.
                    if (gridCol.DataType.Name.Equals("String") && gridCol.Key.ToLower() != "version")
                    {
                        if (defGridCol == null || (defGridCol != null && !defGridCol.AlphanumericalSorting))
                        {
                            gridCol.SortComparer = new NumericalSortComparer();
                        }
                    }
                }
            }

            // The check column goes only into the first band. It is added as an unbound bool
            // column, or reused if it exists, and then always forced to the first position, shown
            // and 50 pixels wide.
            if (showCheckColumn && DisplayLayout.Bands.Count > 0)
            {
                UltraGridColumn col = null;

                if (!DisplayLayout.Bands[0].Columns.Exists(SelectColumnKey))
                {
                    col = DisplayLayout.Bands[0].Columns.Add(SelectColumnKey, SelectColumnHeader);
                    col.DataType = typeof(bool);
                    col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    col.CellClickAction = CellClickAction.Edit;
                    col.CellAppearance.BackColor = Color.LightYellow;
                }
                else
                {
                    col = DisplayLayout.Bands[0].Columns[SelectColumnKey];
                }

                // Applied to new and existing columns alike, so a loaded style cannot move or hide
                // the check column.
                col.Header.VisiblePosition = 0;
                col.Hidden = false;
                col.Width = 50;
                col.FilterOperatorLocation = FilterOperatorLocation.Hidden;
            }

        }

        /// <summary>
        /// Hooks BeforeCellUpdate only for list editors that have state rules; other list fields
        /// need no transition check.
        /// </summary>
        private void ConfigureListField(ListField listField)
        {
            if (listField == null)
            {
                return;
            }

            if (listField.HasStatesRules)
            {
                // Each qualifying call adds a subscription; the handler reads the editor from the
                // cell's own column, so it acts for whichever ListField column is edited.
                this.BeforeCellUpdate += DataGrid_BeforeCellUpdate_ListField;
            }
        }

        private void DataGrid_BeforeCellUpdate_ListField(object sender, BeforeCellUpdateEventArgs e)
        {

            // Handles only cells whose column editor is a ListField; other columns pass through.
            if (e.Cell.Column.EditorControl is ListField)
            {
                ListField listField = e.Cell.Column.EditorControl as ListField;

                if (listField.HasStatesRules)
                {
                    // Cancels the edit when the list field does not allow moving from the current
                    // value to the new one.
                    e.Cancel = !listField.AllowTransition(e.Cell.Value, e.NewValue);
                }
            }
        }

        /// <summary>
        /// Selecciona todas las columnas, por defecto no selecciona ninguna
        /// hasta que se configure mediante el Global.UserConfigurable
        /// </summary>
        private void SetVisibleColumns()
        {
            // Without design-time band definitions there is nothing to link.
            if (bands == null)
            {
                return;
            }

            // Links the shorter of the two band lists by index; e.g. 3 grid bands and 1 definition
            // link only band 0.
            int bandCount = Math.Min(DisplayLayout.Bands.Count, bands.Length);

            for (int i = 0; i < bandCount; i++)
            {
                bands[i].Band = DisplayLayout.Bands[i];
            }
        }

        /// <summary>
        /// Permite configurar los eventos de los controles de edición que asociados a fields que correspondan a los gridView.
        /// </summary>
        /// <param name="container"></param>
        /// <param name="columns"></param>
        public void SetEditors(Control container, ColumnsCollection columns)
        {
            // Walks the container's controls depth-first. Bound fields configure the matching
            // column, labels set header captions, and any other control with children is searched
            // in turn.
            foreach (Control child in container.Controls)
            {
                IFieldBinding field = child as IFieldBinding;

                // A control counts only if it is bound and its field name is a column key in this
                // band.
                if (field != null && columns.Exists(field.FieldName))
                {
                    UltraGridColumn gridCol = columns[field.FieldName];

                    if (gridCol != null)
                    {
                        // Marks the column as configured so InitializeColumns skips editor
                        // creation and exclusion for it.
                        gridCol.Tag = 1;

                        if (field.State == FieldState.Disabled)
                        {
                            // A disabled form field makes its column view-only.
                            gridCol.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        }

                        IFieldSettings settings = field as IFieldSettings;

                        if (settings != null && settings.FieldSettings.IsPrimaryKey)
                        {
                            // Primary key columns get fixed headers, so they stay in view while
                            // scrolling sideways.
                            gridCol.Header.Fixed = true;
                        }

                        TextField txtField = field as TextField;

                        if (txtField != null)
                        {
                            // Text fields pass their format string and horizontal alignment on to
                            // the column; a multiline field gives multiline cells with a vertical
                            // scroll bar.
                            if (txtField.FormatString != null)
                            {
                                gridCol.Format = txtField.FormatString;
                            }
                            gridCol.CellAppearance.TextHAlign = txtField.Appearance.TextHAlign;

                            if (txtField.Multiline)
                            {
                                gridCol.CellMultiLine = DefaultableBoolean.True;
                                gridCol.VertScrollBar = true;
                            }
                        }
                        else
                        {
                            // Checkbox fields toggle on one click, unless the column already has
                            // its own click action.
                            if (field is CheckBoxField && gridCol.CellClickAction == CellClickAction.Default)
                            {
                                gridCol.CellClickAction = CellClickAction.Edit;
                            }
                        }
                        if (child is IProvidesEmbeddableEditor)
                        {
                            IFieldBindingSecurity fieldSecurity = child as IFieldBindingSecurity;
                            // The form's own control becomes the cell editor, so the column edits
                            // with the same control and settings.
                            gridCol.EditorControl = child;
                            // Explicitly shown in the column chooser, which undoes an earlier
                            // exclusion.
                            gridCol.ExcludeFromColumnChooser = ExcludeFromColumnChooser.False;

                            if (child is RelationField)
                            {
                                gridCol.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                            }

                            if (fieldSecurity != null)
                            {
                                // Fields whose security is Hidden or NonReadable are hidden in the
                                // grid and cannot be brought back from the column chooser.
                                if (fieldSecurity.Security == FieldBindingSecurity.Hidden
                                    || fieldSecurity.Security == FieldBindingSecurity.NonReadable)
                                {
                                    gridCol.Hidden = true;
                                    gridCol.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                                }
                                else if (fieldSecurity.Security == FieldBindingSecurity.NonReadable)
                                {
                                    gridCol.Format = "***";
                                    gridCol.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
                                }
                            }

                            // Passes ListField editors on so their state rules can veto cell
                            // updates; other controls give null and are ignored.
                            ConfigureListField(child as ListField);
                        }

                        // An emptied cell stores a null reference.
                        gridCol.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;

                        if (child is DateTimeField)
                        {
                            // Date columns group by year, centre their text, filter with Equals
                            // through a calendar, and compare filter values with DateComparer.
                            gridCol.GroupByMode = GroupByMode.Year;
                            gridCol.CellAppearance.TextHAlign = HAlign.Center;
                            gridCol.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Equals;
                            gridCol.FilterOperandStyle = FilterOperandStyle.CalendarLookAndFeel;
                            gridCol.RowFilterComparer = new DateComparer();
                        }
                        else if (child is CheckBoxField)
                        {
                            gridCol.FilterOperatorLocation = FilterOperatorLocation.Hidden;
                        }
                        else if (gridCol.Key.ToLower() == "version")
                        {
                            // The version column uses VersionComparer for both sorting and
                            // filtering.
                            gridCol.SortComparer = new VersionComparer();
                            gridCol.RowFilterComparer = new VersionComparer();
                        }

                        //Columnas agrupadoras por defecto Alfanuméricamente
                        DataGridFieldColumn defGridCol = null;
                        // Same definition lookup as in InitializeColumns, deciding between
                        // numerical and alphanumerical sorting.
                        if (bands != null)
                        {
                            foreach (DataGridBand band in bands)
                            {
                                defGridCol = band.GetColumn(gridCol.Key);
                            }
                        }
                        if (gridCol.DataType.Name.Equals("String") && gridCol.Key.ToLower() != "version" &&
                            (defGridCol == null || (defGridCol != null && !defGridCol.AlphanumericalSorting)))
                        {
                            gridCol.SortComparer = new NumericalSortComparer();
                        }
                    }
                }
                else
                {
                    // Only the Label type that exposes FieldName is matched; its text becomes the
                    // header of the column with that field name.
                    Label label = child as Label;

                    if (label != null)
                    {
                        if (label.FieldName != null && columns.Exists(label.FieldName))
                        {
                            columns[label.FieldName].Header.Caption = label.Text;
                        }
                    }
                    else
                    {
                        // Child forms and filter views are not searched, so fields inside them
                        // never configure this grid.
                        if (child.HasChildren && !(child is ChildForm) && !(child is IFilterView))
                        {
                            SetEditors(child, columns);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Auto-ajustar el ancho de las columnas de la banda 1.
        /// </summary>
        public void AutoResizeColumns()
        {
            // Fits the columns of the first band.
            AutoResizeColumns(0);
        }

        /// <summary>
        /// Auto-ajustar el ancho de las columnas de una banda determinada.
        /// </summary>
        /// <param name="band"></param>
        public void AutoResizeColumns(int band)
        {
            // An index past the last band does nothing.
            if (band >= DisplayLayout.Bands.Count)
            {
                return;
            }

            // The grid's width becomes 25 plus the width of each visible column after fitting;
            // e.g. two visible columns fitted to 80 and 120 make the grid 225 wide. The 25 is a
            // fixed margin added to the columns.
            int totalWidth = 25;

            foreach (UltraGridColumn col in DisplayLayout.Bands[band].Columns)
            {
                if (!col.Hidden)
                {
                    // Fitting measures only the rows currently visible, and hidden columns add
                    // nothing to the total.
                    col.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                    totalWidth += col.Width;
                }
            }

            Width = totalWidth;
        }

        /// <summary>
        /// Evento que se auto-ejecuta al clicar en una celda.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnBeforeCellActivate(CancelableCellEventArgs e)
        {
            base.OnBeforeCellActivate(e);

            // For data cells bound to a form field, activation is refused while that field is
            // disabled.
            if (e.Cell.IsDataCell)
            {
                IFieldBinding field = e.Cell.Column.EditorControl as IFieldBinding;

                if (field != null)
                {
                    e.Cancel = !field.Enabled;
                }
            }
        }

        protected override void OnAfterCellActivate()
        {
            base.OnAfterCellActivate();

            // Opens the popup property editor when an editable data cell holds an AxBaseType
            // value, or when its column type derives from AxBaseType, so empty cells of such
            // columns open it too.
            if (ActiveCell.Activation == Activation.AllowEdit && ActiveCell.IsDataCell)
            {
                if ((ActiveCell.Value != null && ActiveCell.Value is AxBaseType) || ActiveCell.Column.DataType.IsSubclassOf(typeof(AxBaseType)))
                {
                    ShowPropertyGridEditor();
                }
            }
        }
        protected override void OnCellChange(CellEventArgs e)
        {
            base.OnCellChange(e);
            // A checkbox toggle is committed at once through UpdateData instead of waiting for the
            // cell or row to lose focus.
            if (e.Cell.Column.DataType.Name == "Boolean")
            {
                UpdateData();
            }
        }
        /// <summary>
        /// Soportar el "." como separación decimal en campos numéricos.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // In a decimal column, or a text editor marked numeric, a typed '.' becomes the first
            // character of the culture's currency decimal separator; e.g. where that separator is
            // ',' the keystroke arrives as ','.
            if (ActiveCell != null && ActiveCell.Activation == Activation.AllowEdit && ActiveCell.IsDataCell)
            {
                if (ActiveCell.Column.DataType == typeof(decimal) || (ActiveCell.EditorControlResolved is TextField && ((TextField)ActiveCell.EditorControlResolved).TreatAsNumeric))
                {
                    if (e.KeyChar == '.')
                    {
                        e.KeyChar = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator[0];
                    }
                }
            }

            if (ActiveCell != null && ActiveCell.Activation == Activation.AllowEdit && ActiveCell.IsDataCell)
            {
                if (ActiveCell.Column.DataType == typeof(decimal) || (ActiveCell.EditorControlResolved is TextField && ((TextField)ActiveCell.EditorControlResolved).TreatAsNumeric))
                {
                    // In numeric cells this drops letters, a second comma, a '-' when the cell
                    // already has text, and codes 32–43, 46–47 and 58–255, except a first '.'
                    // when it is the culture's decimal separator. Digits, ',' and '-' get
                    // through. Runs after the '.' replacement above, so a replaced ',' is judged
                    // too.
                    if (Char.IsLetter(e.KeyChar) || e.KeyChar.Equals(',') && ActiveCell.Text.Contains(",") || (e.KeyChar == '-') && !String.IsNullOrEmpty(ActiveCell.Text) || (e.KeyChar >= 32 && e.KeyChar <= 43) || (e.KeyChar >= 46 && e.KeyChar <= 47 && (e.KeyChar != NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator[0] || ActiveCell.Text.Contains("."))) || (e.KeyChar >= 58 && e.KeyChar <= 255))
                    {
                        e.KeyChar = '\0';
                    }
                }
            }
        }

        public void ShowPropertyGridEditor()
        {
            // The popup, its property grid and the message filter are built once and reused for
            // every later edit.
            if (container == null)
            {
                propertyGrid = new InternalPropertyGrid();

                container = new UltraPopupControlContainer();
                container.PopupControl = propertyGrid;
                container.Closed += new EventHandler(container_Closed);
                container.Opened += new EventHandler(container_Opened);

                propertyGridMessageFilter = new PropertyGridMessageFilter(propertyGrid);
            }

            // The property grid receives the active cell, and the popup opens just below that
            // cell's on-screen rectangle.
            propertyGrid.SelectCell(ActiveCell);
            // obtiene la posición de la celda actual y muestra un popup
            Rectangle r = ActiveCell.GetUIElement().Rect;
            Point p = new Point(r.X, r.Y + r.Height);

            container.Show(this, PointToScreen(p));
        }

        void container_Opened(object sender, EventArgs e)
        {
            // The message filter is registered only while the popup is open.
            Application.AddMessageFilter(propertyGridMessageFilter);
        }

        void container_Closed(object sender, EventArgs e)
        {
            // Removes the filter first, so it stops even when the edit was cancelled.
            Application.RemoveMessageFilter(propertyGridMessageFilter);

            // Cancel discards the edit. Otherwise a changed object is written into the cell, the
            // row is committed, edit mode ends, and Retry moves on to the next editable cell.
            if (propertyGrid.DialogResult != DialogResult.Cancel)
            {
                if (propertyGrid.HasChanged)
                {
                    ActiveCell.Value = propertyGrid.SelectedObject;
                    ActiveCell.Row.Update();
                }

                PerformAction(UltraGridAction.ExitEditMode, false, false);

                if (propertyGrid.DialogResult == DialogResult.Retry)
                {
                    SelectNextEditCellRow(true);
                }
            }
        }

        /// <summary>
        /// Moves down until it reaches a cell that allows editing, entering edit mode at each step.
        /// It acts only when the band's AllowAddNew is Default.
        /// </summary>
        private void SelectNextEditCellRow(bool belowFirst)
        {
            if (ActiveRow.Band.Override.AllowAddNew == AllowAddNew.Default)
            {
                UltraGridCell original = null;

                do
                {
                    // With belowFirst false, the first pass only enters edit mode on the current
                    // cell. Later passes record the cell and move down, so the loop ends when
                    // moving fails, at the last row, or when an editable cell is reached.
                    if (belowFirst)
                    {
                        original = ActiveCell;
                        PerformAction(UltraGridAction.BelowCell, false, false);
                    }
                    else
                    {
                        belowFirst = true;
                    }

                    PerformAction(UltraGridAction.EnterEditMode, false, false);
                } while (ActiveCell != null && (original != ActiveCell && ActiveCell.Activation != Activation.AllowEdit));
            }

        }

        /// <summary>
        /// Evento que se auto-ejecuta al salir de la celda.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnBeforeCellDeactivate(CancelEventArgs e)
        {
            base.OnBeforeCellDeactivate(e);

            // Before leaving a data cell, its value is copied into the bound form field when they
            // differ, so the form control shows what was typed in the grid.
            if (ActiveCell.IsDataCell)
            {
                IFieldBinding field = ActiveCell.EditorControlResolved as IFieldBinding;

                if (field != null && !object.Equals(field.Value, ActiveCell.Value))
                {
                    field.Value = ActiveCell.Value;
                }
            }
        }

        /// <summary>
        /// Gestionar valores nulos en columnas no anulables.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellDataError(CellDataErrorEventArgs e)
        {
            base.OnCellDataError(e);

            // Handles only errors caused by an emptied cell. Other errors keep the grid's normal
            // handling.
            if (ActiveCell != null && ActiveCell.Text == string.Empty)
            {
                // For a Nullable<T> column, e.g. int?, the bound object's property is set to null
                // directly through EntityUtil instead of through the cell.
                if (ActiveCell.Column.DataType.IsGenericType && ActiveCell.Column.DataType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    EntityUtil.SetPropertyValue(ActiveCell.Row.ListObject, ActiveCell.Column.Key, null);
                }
                else if (!ActiveCell.Column.DataType.IsValueType)
                {
                    // Reference-type columns take null through the cell itself.
                    ActiveCell.SetValue(null, true);
                }
                else
                {
                    // A plain value-type column such as int cannot hold null, so the grid's normal
                    // error handling stays.
                    return;
                }

                // After a null was stored, edit mode ends, no error is raised, and the original
                // value is not restored.
                e.StayInEditMode = false;
                e.RaiseErrorEvent = false;
                e.RestoreOriginalValue = false;
            }
        }

        [DefaultValue(null)]
        public string[] Fields
        {
            get { return fields; }
            set
            {
                fields = value;

                // Builds a single band definition from the names only when no Bands were assigned;
                // otherwise existing definitions win and only the names are stored.
                if (value != null && bands == null)
                {
                    bands = new DataGridBand[1];
                    bands[0] = new DataGridBand();
                    bands[0].FieldColumns = DataGridFieldColumn.Create(value);
                }
            }
        }

        /// <summary>
        /// Return moves to the cell below while a cell is fully in edit mode; it is shared by all
        /// grids and added in the constructor.
        /// </summary>
        private static GridKeyActionMapping keyMapping = new GridKeyActionMapping(Keys.Return, UltraGridAction.BelowCell, UltraGridState.Default, UltraGridState.EditModeFull, SpecialKeys.None, SpecialKeys.None);

        public List<string> GetVisibleFields()
        {
            List<string> fields = new List<string>();

            if (DisplayLayout.Bands.Count > 0)
            {
                // Keys of the first band's non-hidden columns, in the collection's order rather
                // than on-screen order. Empty when there are no bands.
                foreach (UltraGridColumn column in DisplayLayout.Bands[0].Columns)
                {
                    if (!column.Hidden)
                    {
                        fields.Add(column.Key);
                    }
                }
            }

            return fields;
        }

        /// <summary>
        /// Serializar el layout basico de la grilla
        /// </summary>
        /// <returns>String</returns>
        public string SerializeSimpleLayout()
        {
            string strLayout = String.Empty;

            // A grid with no bands returns null rather than an empty string.
            if (DisplayLayout.Bands.Count == 0) return null;

            foreach (UltraGridColumn column in DisplayLayout.Bands[0].Columns)
            {
                // Each column's layout string is followed by '#', including the last one; e.g. two
                // columns give "a#b#" before the properties.
                strLayout += DataGridFieldColumn.GetLayoutAsString(column) + "#";
            }

            // Properties follow as '|'-separated name=value pairs, e.g.
            // "|GroupHeadersVisible=True|ColHeadersVisible=True|AllowFilterRow=Default|AutoFitStyle=ResizeAllColumns".
            strLayout += string.Format("|GroupHeadersVisible={0}|ColHeadersVisible={1}|AllowFilterRow={2}|AutoFitStyle={3}",
                DisplayLayout.Bands[0].GroupHeadersVisible,
                DisplayLayout.Bands[0].ColHeadersVisible,
                AllowFilterRow,
                DisplayLayout.AutoFitStyle);
            return strLayout;
        }

        /// <summary>
        /// Deserializar el layout para la grilla
        /// </summary>
        /// <param name="layout"></param>
        public void DeserializeSimpleLayout(string layout)
        {
            if (String.IsNullOrEmpty(layout)) return;
            if (DisplayLayout.Bands.Count == 0) return;

            // Part 0 holds the column strings; parts 1 and up are name=value pairs.
            string[] layoutprop = layout.Split('|');

            if (layoutprop[0].IndexOf('#') >= 0)
            {
                // The trailing '#' leaves an empty last entry; entries that come back null, or
                // whose column no longer exists, are skipped.
                DataGridFieldColumn[] pc = DataGridFieldColumn.Create(layoutprop[0].Split('#'));

                foreach (var c in pc)
                {
                    if (c != null && DisplayLayout.Bands[0].Columns.Exists(c.FieldName))
                    {
                        //Pasar la propiedad format
                        c.Format = DisplayLayout.Bands[0].Columns[c.FieldName].Format;
                        c.ApplyColumnStyle(DisplayLayout.Bands[0].Columns[c.FieldName]);
                    }
                }
            }

            // Aplicar el resto de propiedades
            for (int i = 1; i < layoutprop.Length; i++)
            {
                string[] prop = layoutprop[i].Split('=');

                // Malformed pairs without '=' and unknown names are ignored; a bad Boolean or enum
                // value throws from Parse.
                if (prop.Length > 1)
                {
                    switch (prop[0])
                    {
                        case "GroupHeadersVisible":
                            DisplayLayout.Bands[0].GroupHeadersVisible = Boolean.Parse(prop[1]);
                            break;
                        case "ColHeadersVisible":
                            DisplayLayout.Bands[0].ColHeadersVisible = Boolean.Parse(prop[1]);
                            break;
                        case "AllowFilterRow":
                            // AllowFilterRow is parsed ignoring case and only stored here, taking
                            // effect on the next SetDefaultStyle; AutoFitStyle is parsed with
                            // exact case and applied at once.
                            AllowFilterRow = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), prop[1], true);
                            break;
                        case "AutoFitStyle":
                            DisplayLayout.AutoFitStyle = (AutoFitStyle)Enum.Parse(typeof(AutoFitStyle), prop[1]);
                            break;
                    }
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList CheckedOrSelectedList
        {
            get
            {
                // Checked rows when the check column is on, otherwise the selected rows, or the
                // active row if none are selected.
                if (ShowCheckColumn)
                    return GetCheckedList<object>();
                return GetSelectedList<object>();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList SelectedList
        {
            get
            {
                return GetSelectedList<object>();
            }
        }

        public void SelectAll()
        {
            // The predicate always returns false, so AllRows visits every row of every level and
            // selects each data row.
            AllRows(row => { if (row.IsDataRow) row.Selected = true; return false; });
        }

        public List<T> GetSelectedList<T>()
        {
            List<T> selected = new List<T>();

            // Group-by and other non-data rows are skipped; ListObject is cast to T, so a wrong T
            // throws InvalidCastException.
            foreach (UltraGridRow row in Selected.Rows)
            {
                if (row.IsDataRow)
                    selected.Add((T)row.ListObject);
            }

            // When nothing is selected, the active data row counts as the selection, so a single
            // focused row is returned on its own.
            if (selected.Count == 0 && ActiveRow != null && ActiveRow.IsDataRow)
            {
                selected.Add((T)ActiveRow.ListObject);
            }

            return selected;
        }

        /// <summary>
        /// Obtener una fila por comparación de una celda o varias con unos valores determinados.
        /// </summary>
        /// <param name="cellsName"></param>
        /// <param name="matchValue"></param>
        /// <returns></returns>
        public UltraGridRow FindRow(string cellsName, object matchValue)
        {
            return FindRow(new string[] { cellsName }, new object[] { matchValue });
        }

        /// <summary>
        /// Obtener una fila por comparación de un conjunto de celdas con un conjunto de valores determinados.
        /// </summary>
        /// <param name="cellsName"></param>
        /// <param name="matchValue"></param>
        /// <returns></returns>
        public UltraGridRow FindRow(string[] cellsName, object[] matchValues)
        {
            // Null arrays or arrays of unequal length give null without searching.
            if (cellsName == null || matchValues == null || cellsName.Length != matchValues.Length)
            {
                return null;
            }

            UltraGridRow row = AllRows(match =>
            {
                if (!match.IsDataRow)
                {
                    return false;
                }

                // Si todas las comparaciones es verdadera, encontró la columna
                for (int i = 0; i < cellsName.Length; i++)
                {
                    // Object.Equals compares boxed values by type as well; e.g. a cell holding int
                    // 5 does not match a long 5. A missing column key fails on the cell lookup.
                    if (!Object.Equals(match.Cells[cellsName[i]].Value, matchValues[i]))
                    {
                        return false;
                    }
                }

                return true;
            });

            return row;
        }

        public UltraGridRow FindRow(object listObject)
        {
            // A DataRow argument matches rows whose ListObject is a DataRowView over that same
            // DataRow; any other argument is compared by reference.
            DataRow rowObject = listObject as DataRow;

            UltraGridRow row = AllRows(match => ((rowObject != null) && (match.ListObject is DataRowView)) ? (((DataRowView)match.ListObject).Row == rowObject) : match.ListObject == listObject);

            return row;
        }

        public UltraGridRow AllRows(Predicate<UltraGridRow> delegado)
        {
            // Starts at the first top-level row and returns the first row for which the predicate
            // is true, or null.
            return AllRows(GetRow(ChildRow.First), delegado);
        }

        private UltraGridRow AllRows(UltraGridRow startRow, Predicate<UltraGridRow> delegado)
        {
            // Depth-first: each row is tested before its children, then the next sibling; the
            // sibling call spans bands and the first match found at any depth ends the search.
            for (UltraGridRow itr = startRow; itr != null; itr = itr.GetSibling(SiblingRow.Next, true, false))
            {
                if (delegado(itr))
                    return itr;

                if (itr.HasChild(false))
                {
                    UltraGridRow child = AllRows(itr.GetChild(ChildRow.First), delegado);

                    if (child != null)
                        return child;
                }
            }
            return null;
        }

        [Browsable(false)]
        public bool HasGroupedColumns
        {
            get
            {
                // Checks only the sorted columns of visible bands; a grouped column in a hidden
                // band does not count.
                foreach (UltraGridBand band in DisplayLayout.Bands)
                {
                    if (!band.Hidden)
                    {
                        foreach (UltraGridColumn col in band.SortedColumns)
                        {
                            if (col.IsGroupByColumn)
                                return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Devuelve la lista de los objetos checkeados.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList CheckedList
        {
            // Empty when the check column is off.
            get { return GetCheckedList<object>(); }
        }

        /// <summary>
        /// Devuelve la lista de los objetos checkeados del tipo indicado
        /// </summary>
        public List<T> GetCheckedList<T>()
        {
            List<T> selected = new List<T>();

            // Visits all rows at every level; only rows with a true check cell are cast to T and
            // added.
            if (showCheckColumn)
            {
                AllRows(row =>
                    {
                        if (IsChecked(row))
                            selected.Add((T)row.ListObject);
                        return false;
                    });
            }
            return selected;
        }

        /// <summary>
        /// Chequea la fila pasada como parámetro
        /// </summary>
        /// <param name="row"></param>
        public bool Check(UltraGridRow row)
        {
            return Check(row, true);
        }

        /// <summary>
        /// Desmarca la fila pasada como parámetro
        /// </summary>
        /// <param name="row"></param>
        public bool UnCheck(UltraGridRow row)
        {
            return Check(row, false);
        }
        public bool Check(UltraGridRow row, bool check)
        {
            // Rows without the check cell, e.g. in other bands or when the column was never added,
            // return false and are not changed.
            if (!row.Cells.Exists(SelectColumnKey))
                return false;

            row.Cells[SelectColumnKey].Value = check;
            return true;
        }
        /// <summary>
        /// Devuelve si la fila está checkeada o no
        /// </summary>
        public bool IsChecked(UltraGridRow row)
        {
            if (!row.Cells.Exists(SelectColumnKey))
                return false;

            // An unbound check cell with no value yet counts as unchecked.
            return row.Cells[SelectColumnKey].Value is bool && (bool)row.Cells[SelectColumnKey].Value;
        }

        /// <summary>
        /// Chequear todas las filas
        /// Si deseas que NO se chequee el 'grid.CheckedList' de una columna no visible, se debe ocultar el checkbox 'Sel.' usando 'grid.ShowCheckColumn = false'
        /// </summary>
        public void CheckAll()
        {
            // Works only with the check column on; see the warning in the summary.
            CheckAll(true);
        }

        /// <summary>
        /// Desmarcar todas las filas
        /// </summary>
        public void UnCheckAll()
        {
            CheckAll(false);
        }

        /// <summary>
        /// Sets every row that has a check cell, at all levels; does nothing when showCheckColumn
        /// is false.
        /// </summary>
        private void CheckAll(bool check)
        {
            if (showCheckColumn)
            {
                AllRows(row =>
                {
                    if (row.Cells.Exists(SelectColumnKey))
                    {
                        row.Cells[SelectColumnKey].Value = check;
                    }
                    return false;
                });
            }
        }

        public List<T> GetList<T>()
        {
            List<T> list = new List<T>();

            // Only top-level rows of the root collection; child band rows are not included, and
            // each ListObject is cast to T.
            foreach (UltraGridRow row in Rows)
            {
                list.Add((T)row.ListObject);
            }

            return list;
        }

        /// <summary>
        /// Resetea el estilo e inicializa los datos de la grilla
        /// </summary>
        public void SetDefaultDisplayLayout()
        {
            // Clears any loaded layout and then applies the house style and edit options from the
            // current property values.
            ResetDisplayLayout();
            SetDefaultStyle();
        }

        protected virtual void SetDefaultStyle()
        {
            // Fixed headers and group-by box are resolved from the instance setting, with Default
            // deferring to Presets.
            DisplayLayout.UseFixedHeaders = (useFixedHeaders == DefaultableBoolean.True) ||
                                            (useFixedHeaders == DefaultableBoolean.Default && Presets.UseFixedHeaders);
            DisplayLayout.ViewStyleBand = (groupBox == DefaultableBoolean.True) ||
                                          (groupBox == DefaultableBoolean.Default && Presets.GroupBox)
                                              ? ViewStyleBand.OutlookGroupBy
                                              : ViewStyleBand.Vertical;
            // Edit options are applied last because the style just set AllowAddNew to
            // TemplateOnBottom and AllowUpdate to True; calling SetEditOptions afterwards restores
            // the read-only limits.
            SetDefaultStyle(DisplayLayout);
            SetEditOptions(!readOnly, !readOnly, !readOnly);

        }

        /// <summary>
        /// Modifica como se comporta el control para editar registros.
        /// </summary>
        /// <param name="allowAdd"></param>
        /// <param name="allowDelete"></param>
        /// <param name="allowUpdate"></param>
        public void SetEditOptions(bool allowAdd, bool allowDelete, bool allowUpdate)
        {
            // Adding restores the AllowAddNew captured before styling, deleting uses the
            // AllowDelete captured by SetDefaultStyle(layout), and update allows Default; each is
            // forced off when its flag is false.
            DisplayLayout.Override.AllowAddNew = allowAdd ? DefaultAdd : AllowAddNew.No;
            DisplayLayout.Override.AllowDelete = allowDelete ? defaultDelete : DefaultableBoolean.False;
            DisplayLayout.Override.AllowUpdate = allowUpdate ? DefaultableBoolean.Default : DefaultableBoolean.False;
            // Read-only grids click to select whole rows; editable ones use the click action
            // captured from the styled layout.
            DisplayLayout.Override.CellClickAction = readOnly ? CellClickAction.RowSelect : cellClickAction;

            if (!readOnly)
            {
                // Data error info for rows and cells is turned on only when editing is possible.
                DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
            }
        }


        protected virtual void SetDefaultStyle(UltraGridLayout layout)
        {
            // Captures AllowAddNew before the assignments below replace it with TemplateOnBottom.
            SetDefaultAdd();

            if (ControlsManager.TemaVisual == TemaVisual.Lanmevel)
            {
                SetLanmevelStyle(layout);
                // The Lanmevel theme has its own styling and skips all of the settings below.
                return;
            }
            MicrosoftColorTable ct = ControlsManager.ColorTable;

            layout.CaptionVisible = DefaultableBoolean.False;
            // Captures delete permission from the layout before styling, with Default treated as
            // False.
            defaultDelete = layout.Override.AllowDelete == DefaultableBoolean.Default ? DefaultableBoolean.False : layout.Override.AllowDelete;

            if (groupBox == DefaultableBoolean.Default)
            {
                layout.ViewStyleBand = Presets.GroupBox ? ViewStyleBand.OutlookGroupBy : ViewStyleBand.Vertical;
            }

            // Repeats the MultiBand setter's rule so a reset or loaded layout gets the right view
            // style and depth.
            layout.ViewStyle = (multiBand) ? ViewStyle.MultiBand : ViewStyle.SingleBand;
            layout.MaxBandDepth = (multiBand) ? (layout.MaxBandDepth == 1) ? 3 : layout.MaxBandDepth : 1;

            if (useFixedHeaders == DefaultableBoolean.Default)
            {
                layout.UseFixedHeaders = Presets.UseFixedHeaders;
            }

            // Settings tested against Default are filled in only when unset, so values from the
            // designer or a loaded layout stay; the others are always overwritten.
            if (layout.BorderStyle == UIElementBorderStyle.Default)
            {
                layout.BorderStyle = UIElementBorderStyle.Solid;
            }

            // Empty rows fill the space below the data, and only one row and one column scroll
            // region are allowed.
            layout.EmptyRowSettings.ShowEmptyRows = true;
            layout.EmptyRowSettings.Style = EmptyRowStyle.ClipCellContent;
            layout.MaxColScrollRegions = 1;
            layout.MaxRowScrollRegions = 1;

            if (layout.AutoFitStyle == AutoFitStyle.Default)
            {
                layout.AutoFitStyle = Presets.AutoFitStyle;
            }

            layout.Appearance.BackColor = SystemColors.Window;
            layout.Appearance.BorderColor = SystemColors.InactiveCaption;

            layout.GroupByBox.Appearance.BackColor = Presets.BackColor;
            layout.GroupByBox.Appearance.BackColor2 = Presets.BackColor2;
            layout.GroupByBox.Appearance.BackGradientStyle = GradientStyle.Vertical;
            layout.GroupByBox.Appearance.BorderColor = SystemColors.Window;
            layout.GroupByBox.BandLabelAppearance.ForeColor = SystemColors.GrayText;
            layout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            layout.GroupByBox.PromptAppearance.BackColor = Color.Transparent;
            layout.GroupByBox.PromptAppearance.ForeColor = Color.DarkBlue;
            layout.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.Text;
            layout.Override.GroupBySummaryValueAppearance.TextHAlign = HAlign.Right;
            // Group-by rows show the value followed by the count with singular or plural wording;
            // e.g. a group of 3 rows shows the value then "(3 items)", one row shows "(1 item)".
            layout.Override.GroupByRowDescriptionMask = "[value] ([count] [count,items,item,items])";
            layout.Override.ActiveCellAppearance.BackColor = SystemColors.Window;
            layout.Override.ActiveCellAppearance.ForeColor = Color.FromArgb(89, 135, 214);
            layout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);
            layout.Override.ActiveRowAppearance.BackColor2 = Color.FromArgb(238, 149, 21);
            layout.Override.ActiveRowAppearance.BackGradientStyle = GradientStyle.HorizontalBump;
            layout.Override.ActiveRowAppearance.ForeColor = SystemColors.ControlText;
            layout.Override.SelectedRowAppearance.BackColor = Color.FromArgb(251, 230, 148);
            layout.Override.SelectedRowAppearance.BackColor2 = Color.FromArgb(238, 149, 21);
            layout.Override.SelectedRowAppearance.BackGradientStyle = GradientStyle.HorizontalBump;
            layout.Override.FixedCellAppearance.BackColor = Color.LightYellow;
            layout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
            layout.Override.AllowUpdate = DefaultableBoolean.True;

            if (layout.Override.BorderStyleCell == UIElementBorderStyle.Default)
            {
                layout.Override.BorderStyleCell = UIElementBorderStyle.Rounded2;
            }

            if (layout.Override.BorderStyleRow == UIElementBorderStyle.Default)
            {
                layout.Override.BorderStyleRow = UIElementBorderStyle.Rounded2;
            }

            // Button style depends on the visual theme: the classic theme gets Windows Vista
            // buttons, others the Office 2007 ribbon look.
            layout.Override.ButtonStyle = (ControlsManager.TemaVisual == TemaVisual.Clasico) ? UIElementButtonStyle.WindowsVista : UIElementButtonStyle.Office2007Ribbon;
            layout.Override.CellAppearance.BorderColor = Color.Silver;
            // Captured after any designer value is applied, with Default replaced by CellSelect;
            // SetEditOptions uses this value for editable grids.
            cellClickAction = layout.Override.CellClickAction;

            if (cellClickAction == CellClickAction.Default)
            {
                layout.Override.CellClickAction = CellClickAction.CellSelect;
                cellClickAction = layout.Override.CellClickAction;
            }

            layout.Override.CellPadding = 0;
            // The filter row is used with Contains as its default operator; the operator itself
            // stays hidden until the pointer enters a filter cell.
            layout.Override.FilterUIType = FilterUIType.FilterRow;
            layout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            layout.Override.FilterRowAppearance.BackColor = Color.LightYellow;
            layout.Override.FilterOperatorLocation = FilterOperatorLocation.Hidden;
            // Example: allowFilterRow Default with Presets.AllowRowFiltering true gives True; an
            // explicit False is kept as is.
            layout.Override.AllowRowFiltering = (allowFilterRow == DefaultableBoolean.Default) ? Presets.AllowRowFiltering ? DefaultableBoolean.True : DefaultableBoolean.False : allowFilterRow;

            layout.Override.GroupByRowAppearance.BackColor = SystemColors.Control;
            layout.Override.GroupByRowAppearance.BackColor2 = SystemColors.ControlDark;
            layout.Override.GroupByRowAppearance.BackGradientAlignment = GradientAlignment.Row;
            layout.Override.GroupByRowAppearance.BackGradientStyle = GradientStyle.ForwardDiagonal;
            layout.Override.GroupByRowAppearance.BorderColor = SystemColors.Window;

            if (layout.Override.GroupByColumnsHidden == DefaultableBoolean.Default)
            {
                layout.Override.GroupByColumnsHidden = DefaultableBoolean.False;
            }

            // Header colours come from the application's colour table, so they follow its Outlook
            // navigation pane header gradient.
            layout.Override.HeaderAppearance.BackColor = ct.OutlookNavPaneCurrentGroupHeaderGradientLight;
            layout.Override.HeaderAppearance.BackColor2 = ct.OutlookNavPaneCurrentGroupHeaderGradientDark;
            layout.Override.HeaderAppearance.ForeColor = ct.OutlookNavPaneCurrentGroupHeaderForecolor;
            layout.Override.HeaderAppearance.BackGradientAlignment = GradientAlignment.Row;
            layout.Override.HeaderAppearance.BackGradientStyle = GradientStyle.Vertical;
            layout.Override.HeaderAppearance.TextHAlign = HAlign.Center;
            layout.Override.HeaderAppearance.ThemedElementAlpha = Alpha.Transparent;

            if (layout.Override.HeaderClickAction == HeaderClickAction.Default)
            {
                layout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            }

            layout.Override.RowAppearance.BackColor = SystemColors.Window;
            layout.Override.RowAppearance.BorderColor = Color.Silver;

            // Row selectors are turned on only when unset, and their colours are set only in that
            // same case.
            if (layout.Override.RowSelectors == DefaultableBoolean.Default)
            {
                layout.Override.RowSelectors = DefaultableBoolean.True;
                layout.Override.RowSelectorAppearance.BackColor = SystemColors.Control;
                layout.Override.RowSelectorAppearance.BackColor2 = Color.Empty;
            }

            if (layout.Override.RowSelectorHeaderStyle == RowSelectorHeaderStyle.Default)
            {
                layout.Override.RowSelectorHeaderStyle = Presets.RowSelectorHeaderStyle;
            }

            layout.Override.FixedCellSeparatorColor = Color.FromArgb(64, 112, 195);
            // This later assignment replaces the LightYellow fixed-cell colour set above with the
            // system Info colour.
            layout.Override.FixedCellAppearance.BackColor = SystemColors.Info;
            layout.ScrollBounds = ScrollBounds.ScrollToFill;
            layout.ScrollStyle = ScrollStyle.Immediate;
            layout.Override.TemplateAddRowAppearance.BackColor = SystemColors.ControlLight;
            Font = Presets.Font;

            // Expansion indicators are checked on expand only in multi-band mode and only when not
            // already set.
            if (multiBand && layout.Override.ExpansionIndicator == ShowExpansionIndicator.Default)
            {
                layout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
            }
        }

        /// <summary>
        /// Applies the Lanmevel look. Whole Appearance objects are assigned to the layout,
        /// replacing earlier ones; filtering, row selectors, fixed headers and empty rows are
        /// switched off.
        /// </summary>
        protected void SetLanmevelStyle(UltraGridLayout layout)
        {
            //Appearances from Resource Grid.
            Infragistics.Win.Appearance app = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance app1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance app2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance app3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance app4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance app5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance app6 = new Infragistics.Win.Appearance();

            layout.CaptionVisible = DefaultableBoolean.False;
            this.UseOsThemes = DefaultableBoolean.False;
            layout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Default;
            // Fixed headers are always off here, whatever UseFixedHeaders says.
            layout.UseFixedHeaders = false;
            layout.MaxColScrollRegions = 1;
            layout.MaxRowScrollRegions = 1;
            layout.EmptyRowSettings.ShowEmptyRows = false;

            if (layout.AutoFitStyle == AutoFitStyle.Default)
            {
                layout.AutoFitStyle = Presets.AutoFitStyle;
            }

            layout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            layout.Override.AllowUpdate = DefaultableBoolean.True;
            layout.Override.AllowRowFiltering = DefaultableBoolean.False;

            if (layout.Override.HeaderClickAction == HeaderClickAction.Default)
            {
                layout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            }

            layout.ScrollBounds = ScrollBounds.ScrollToFill;
            layout.ScrollStyle = ScrollStyle.Immediate;
            layout.Override.TemplateAddRowAppearance.BackColor = SystemColors.ControlLight;
            Font = Presets.Font;

            app1.BackColor = Color.Transparent;
            // Replacing layout.Appearance with app1 means the border and fore colour set next go
            // into app1.
            layout.Appearance = app1;
            //Borde y BackColor para Grid
            layout.Appearance.BorderColor = Color.Transparent;
            layout.Appearance.ForeColor = Label.Presets.ForeColor;
            //Propiedad para que no salga el borde gris alrededor del grid
            layout.BorderStyle = UIElementBorderStyle.None;


            //Unidades agrupoacion (las cabeceras) arriba del grid
            layout.CaptionVisible = DefaultableBoolean.False;

            //ACTIVECELLAPPEARANCE

            app5.BackColor = TextField.Presets.Appearance.BackColor;
            app5.BorderColor = TextField.Presets.Appearance.BorderColor;
            app5.ForeColor = TextField.Presets.FocusedAppearance.ForeColor;
            app5.TextTrimming = TextTrimming.EllipsisCharacter;

            // The active cell borrows the text field presets' colours so an edited cell looks like
            // the form's text boxes.
            layout.Override.ActiveCellAppearance = app5;

            //FILTRO
            layout.Override.AllowRowFiltering = DefaultableBoolean.False;

            //BORDES DE LAS CELDAS
            layout.Override.BorderStyleCell = UIElementBorderStyle.Solid;
            layout.Override.BorderStyleHeader = UIElementBorderStyle.Solid;
            layout.Override.BorderStyleRow = UIElementBorderStyle.None;

            //COLORESA DE LAS CELDAS
            app2.BackColor = TextField.Presets.Appearance.BackColor;
            app2.BorderColor = Color.Transparent;
            app2.TextTrimming = TextTrimming.EllipsisCharacter;
            layout.Override.CellAppearance = app2;
            // A click enters edit mode and selects the cell text.
            layout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;

            //DISTANCIA ENTRE LAS CELDAS
            layout.Override.CellSpacing = 1;


            //COLORES DE LA CABECERA
            app3.BorderColor = Color.Transparent;
            app3.BackColorAlpha = Alpha.Transparent;
            app3.TextHAlign = Infragistics.Win.HAlign.Left;
            layout.Override.HeaderAppearance = app3;

            //COLORES DE LAS GRILLAS
            app4.BackColor = System.Drawing.Color.Transparent;
            app4.BorderColor = TextField.Presets.FocusedAppearance.BorderColor;
            layout.Override.RowAppearance = app4;

            //Color  del background de las celdas seleccionadas
            app.BackColor = Color.FromArgb(251, 230, 148);
            app.BackColor2 = Color.FromArgb(238, 149, 21);
            app.BackGradientStyle = GradientStyle.HorizontalBump;
            app.ForeColor = SystemColors.ControlText;
            layout.Override.ActiveRowAppearance = app;
            // The same Appearance instance serves the active and the selected rows, so changing
            // one changes both.
            layout.Override.SelectedRowAppearance = app;

            //Boolean. Used to determine whether UltraGrid displays off-screen row selectors. 
            //A selector is a gray box to the left of a row (or row preview in card view) 
            //used to indicate the "active" row with the focus rectangle, and to indicate which rows are selected.
            layout.Override.RowSelectors = DefaultableBoolean.False;
            //Indicates how many pixels of space to leave between rows.
            layout.Override.RowSpacingAfter = 1;
            //Indicates how many pixels of space to leave between rows.
            layout.Override.RowSpacingBefore = 1;


            //Color de la ultima fila
            app6.BackColor = SystemColors.ControlLight;
            layout.Override.TemplateAddRowAppearance = app6;
        }

        protected override void OnDoubleClickCell(DoubleClickCellEventArgs e)
        {
            base.OnDoubleClickCell(e);

            // A double click enters edit mode only if the cell is not already editing.
            if (!e.Cell.IsInEditMode)
            {
                PerformAction(UltraGridAction.EnterEditMode);
            }
        }

        protected override void OnSelectionDrag(CancelEventArgs e)
        {
            base.OnSelectionDrag(e);

            // Dragging a selection starts a drag of the active row's bound object, allowing copy
            // or move.
            if (ActiveRow != null && ActiveRow.ListObject != null)
            {
                DoDragDrop(ActiveRow.ListObject, DragDropEffects.Copy | DragDropEffects.Move);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // In Excel mode, ProcessKey decides whether the key counts as handled.
            if (excelBehaviour)
            {
                e.Handled = ProcessKey(e.KeyCode);
            }

            // Ctrl+K on a relation editor cell toggles the field it displays, then repaints the
            // grid.
            if (e.Control && e.KeyCode == Keys.K && ActiveCell != null && ActiveCell.EditorControlResolved is RelationField)
            {
                ((RelationField)ActiveCell.EditorControlResolved).ToggleDisplayField();
                Refresh();
            }
        }

        /// <summary>
        /// Cambiar por el comportamiento de Excel/Access de las teclas claves de una grilla.
        /// </summary>
        /// <param name="keyCode"></param>
        /// <returns></returns>
        public bool ProcessKey(Keys keyCode)
        {
            bool returner = false;

            switch (keyCode)
            {
                // Each arrow first leaves edit mode. Outside the filter row it moves to the
                // neighbour cell and re-enters edit mode, and the key counts as handled; inside
                // the filter row only the exit happens.
                case Keys.Up:
                    PerformAction(UltraGridAction.ExitEditMode, false, false);

                    if ((CurrentState & UltraGridState.Filter) == 0)
                    {
                        PerformAction(UltraGridAction.AboveCell, false, false);

                        returner = true;

                        PerformAction(UltraGridAction.EnterEditMode, false, false);
                    }
                    break;
                // Return, outside the filter row, enters edit mode on the current cell, or moves
                // down to the next editable one if it cannot be edited.
                case Keys.Return:
                    if ((CurrentState & UltraGridState.Filter) == 0)
                    {
                        returner = true;
                        SelectNextEditCellRow(false);
                    }
                    break;
                case Keys.Down:
                    PerformAction(UltraGridAction.ExitEditMode, false, false);

                    if ((CurrentState & UltraGridState.Filter) == 0)
                    {
                        PerformAction(UltraGridAction.BelowCell, false, false);

                        returner = true;

                        PerformAction(UltraGridAction.EnterEditMode, false, false);
                    }

                    break;
                case Keys.Right:
                    PerformAction(UltraGridAction.ExitEditMode, false, false);

                    if ((CurrentState & UltraGridState.Filter) == 0)
                    {
                        PerformAction(UltraGridAction.NextCellByTab, false, false);

                        returner = true;

                        PerformAction(UltraGridAction.EnterEditMode, false, false);
                    }
                    break;
                case Keys.Left:
                    PerformAction(UltraGridAction.ExitEditMode, false, false);

                    if ((CurrentState & UltraGridState.Filter) == 0)
                    {
                        PerformAction(UltraGridAction.PrevCellByTab, false, false);

                        returner = true;

                        PerformAction(UltraGridAction.EnterEditMode, false, false);
                    }
                    break;
            }

            // False for other keys and for keys pressed in the filter row, so the grid's own
            // handling remains.
            return returner;
        }

        /// <summary>
        /// Exporta el contenido del grid a un fichero temporal.
        /// </summary>
        public void ExportToExcel()
        {
            // GetTempFileName creates an empty .tmp file; adding ".xls" names a different file,
            // which the export creates.
            string filename = Path.GetTempFileName() + ".xls";
            ExportToExcel(filename, true);
        }

        /// <summary>
        /// Exporta el contenido del grid a un fichero.
        /// </summary>
        /// <param name="fileName"></param>
        public void ExportToExcel(string fileName, bool openFile)
        {
            try
            {
                using (UltraGridExcelExporter excelExporter = new UltraGridExcelExporter())
                {
                    // Subscribers see the exporter before the export and may cancel it or ask for
                    // group headers.
                    ExportGridToExcelEventArgs args = new ExportGridToExcelEventArgs(excelExporter);

                    if (ExportGridToExcel != null)
                    {
                        ExportGridToExcel(this, args);
                    }

                    // Group header export is attached before the cancel check, even if the export
                    // is then cancelled.
                    if (args.ExportGroupHeaders)
                    {
                        new DataGridExcelGroupHeaders().Attach(excelExporter);
                    }

                    if (!args.Cancel)
                    {
                        excelExporter.Export(this, fileName);

                        if (openFile)
                        {
                            // Opens the file with the program registered for its extension.
                            System.Diagnostics.Process.Start(fileName);
                        }
                    }
                }
            }
            catch (IOException)
            {
                // I/O failures, e.g. the file being open elsewhere, show a fixed export error
                // message; any other failure shows its own message.
                MessageBox.Show(Resources.msg_s_ExportError_001, Resources.msg_t_Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resources.msg_t_Error);
            }
        }

        /// <summary>
        /// Exporta el contenido del grid a un fichero temporal.
        /// </summary>
        public void ExportToPdf()
        {
            // Same temporary file approach as ExportToExcel, with a ".pdf" suffix.
            string filename = Path.GetTempFileName() + ".pdf";
            ExportToPdf(filename, true);
        }

        /// <summary>
        /// Exporta el contenido del grid a un fichero.
        /// </summary>
        /// <param name="fileName"></param>
        public void ExportToPdf(string fileName, bool openFile)
        {
            try
            {
                using (UltraGridDocumentExporter export = new UltraGridDocumentExporter())
                {
                    // BeginExport reformats the layout used for the export, not the grid on
                    // screen.
                    export.BeginExport += export_BeginExport;
                    export.Export(this, fileName, GridExportFileFormat.PDF);

                    if (openFile)
                    {
                        System.Diagnostics.Process.Start(fileName);
                    }
                }
            }
            catch (IOException)
            {
                MessageBox.Show(Resources.msg_s_ExportError_001, Resources.msg_t_Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resources.msg_t_Error);
            }
        }

        private void export_BeginExport(object sender, Infragistics.Win.UltraWinGrid.DocumentExport.BeginExportEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            // The export layout's overrides are reset and then given solid row, cell and header
            // borders and bold headers, so screen colours and gradients do not reach the document.
            layout.Override.Reset();
            layout.Override.BorderStyleRow = UIElementBorderStyle.Solid;
            layout.Override.BorderStyleCell = UIElementBorderStyle.Solid;
            layout.Override.HeaderAppearance.FontData.Bold = DefaultableBoolean.True;
            layout.Override.BorderStyleHeader = UIElementBorderStyle.Solid;
        }

        protected override void OnBeforeColumnChooserDisplayed(BeforeColumnChooserDisplayedEventArgs e)
        {
            // Evita mostrar el ultrawintree toda vez porq  muesta los estilos que tiene el grid
            e.Cancel = true;
            ShowCustomColumnChooserDialog();

            customColumnChooserDialog.CurrentBand = e.Dialog.ColumnChooserControl.CurrentBand;
        }

        /// <summary>
        /// Muestra una pantalla para personalizar la grid.
        /// </summary>
        private void ShowCustomColumnChooserDialog()
        {

            // The dialog is created once and reused until disposed; settings such as
            // ShowCheckColumn are set only at creation.
            if (customColumnChooserDialog == null || customColumnChooserDialog.IsDisposed)
            {
                customColumnChooserDialog = new DataGridColumnChooser();
                customColumnChooserDialog.ShowCheckColumn = allowShowCheckColumnInColumnChooser;
                customColumnChooserDialog.Owner = TopLevelControl as Form;
                customColumnChooserDialog.Grid = this;
            }

            // Shown modeless, so the grid stays usable while the dialog is open.
            customColumnChooserDialog.Show();
        }

        public void PrintGridDocument()
        {
            UltraGridPrintDocument pdoc = new UltraGridPrintDocument();
            UltraPrintPreviewDialog pp = new UltraPrintPreviewDialog();

            // Opens a non-modal print preview of this grid with automatic zoom.
            pdoc.Grid = this;
            pp.Document = pdoc;
            pp.PreviewSettings.ZoomMode = ZoomMode.AutoFlow;

            pp.Show(TopLevelControl);
        }



        /// <summary>
        /// Establece filtros desde código
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        public void SetFilterCondition(string columnName, object value)
        {
            // Adds a Contains condition on band 0, joined to existing conditions with Or.
            SetFilterCondition(0, columnName, FilterComparisionOperator.Contains, value);
        }

        /// <summary>
        /// Establece filtros desde código
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="operand"></param>
        /// <param name="value"></param>
        public void SetFilterCondition(int band, string columnName, FilterComparisionOperator operand, object value)
        {
            SetFilterCondition(band, columnName, operand, FilterLogicalOperator.Or, value);
        }

        /// <summary>
        /// Establece filtros desde código
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="operand"></param>
        /// <param name="value"></param>
        public void SetFilterCondition(int band, string columnName, FilterComparisionOperator operand, FilterLogicalOperator logOp, object value)
        {
            // Unknown column names are ignored. Each call adds a condition without removing
            // earlier ones; e.g. Contains "a" then Contains "b" with Or keeps rows containing
            // either text.
            if (DisplayLayout.Bands[band].Columns.Exists(columnName))
            {
                DisplayLayout.Bands[band].ColumnFilters[columnName].LogicalOperator = logOp;
                DisplayLayout.Bands[band].ColumnFilters[columnName].FilterConditions.Add(operand, value);
            }
        }

        /// <summary>
        /// Borra filtros de las columnas
        /// </summary>
        /// <param name="columnName"></param>
        public void ClearFilterCondition(string columnName)
        {
            ClearFilterCondition(0, columnName);
        }

        /// <summary>
        /// Borra filtros de las columnas
        /// </summary>
        /// <param name="band"></param>
        /// <param name="columnName"></param>
        public void ClearFilterCondition(int band, string columnName)
        {
            if (DisplayLayout.Bands[band].Columns.Exists(columnName))
            {
                // Removes every condition on the column; an unknown name does nothing.
                DisplayLayout.Bands[band].ColumnFilters[columnName].ClearFilterConditions();
            }
        }

        #region Formulas

        /// <summary>
        /// Establece la fórmula de una columnas.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="formula"></param>
        public void SetColumnFormula(string key, string formula)
        {
            SetColumnFormula(key, formula, 0);
        }

        /// <summary>
        /// Agrega una columna calculada.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="caption"></param>
        /// <param name="formula"></param>
        public UltraGridColumn AddCalculatedColumn(string key, string caption, string formula)
        {
            return AddCalculatedColumn(key, caption, formula, 0);
        }

        /// <summary>
        /// Agrega una columna calculada.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="caption"></param>
        /// <param name="formula"></param>
        /// <param name="band"></param>
        public UltraGridColumn AddCalculatedColumn(string key, string caption, string formula, int band)
        {
            UltraGridColumn column = null;

            // An existing column with the key is reused and given the new caption and formula
            // instead of adding a duplicate.
            if (DisplayLayout.Bands[band].Columns.Exists(key))
            {
                column = DisplayLayout.Bands[band].Columns[key];
            }
            else
            {
                column = DisplayLayout.Bands[band].Columns.Add(key, caption);
            }

            // Formulas need a calc manager, so one is ensured before the formula is assigned.
            EnableFormula();

            column.Header.Caption = caption;
            column.Formula = formula;
            return column;
        }

        /// <summary>
        /// Establece la fórmula de una columnas.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="formula"></param>
        /// <param name="band"></param>
        public void SetColumnFormula(string key, string formula, int band)
        {
            // Unknown keys are ignored.
            if (DisplayLayout.Bands[band].Columns.Exists(key))
            {
                SetColumnFormula(DisplayLayout.Bands[band].Columns[key], formula);
            }
        }

        /// <summary>
        /// Establece la fórmula de una columna.
        /// </summary>
        /// <param name="column"></param>
        /// <param name="formula"></param>
        public void SetColumnFormula(UltraGridColumn column, string formula)
        {
            column.Formula = formula;
            EnableFormula();
        }

        /// <summary>
        /// Establece el cálculo de una columna de sumario.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="formula"></param>
        public void SetSummaryFormula(string key, string formula)
        {
            SetSummaryFormula(key, formula, 0);
        }

        /// <summary>
        /// Establece el cálculo de una columna de sumario.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="formula"></param>
        /// <param name="band"></param>
        public void SetSummaryFormula(string key, string formula, int band)
        {
            // Unknown summary keys are ignored.
            if (DisplayLayout.Bands[band].Summaries.Exists(key))
            {
                SetSummaryFormula(DisplayLayout.Bands[band].Summaries[key], formula);
            }
        }

        /// <summary>
        /// Establece el cálculo de una columna de sumario.
        /// </summary>
        /// <param name="settings"></param>
        /// <param name="formula"></param>
        public void SetSummaryFormula(SummarySettings settings, string formula)
        {
            settings.Formula = formula;
            EnableFormula();
        }

        /// <summary>
        /// Permite el soporte de cálculos en el grid.
        /// </summary>
        public void EnableFormula()
        {
            // Creates the calc manager once, using the grid's component container; later calls
            // reuse it.
            if (CalcManager == null)
            {
                CalcManager = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(Container);
            }
        }

        #endregion

        /// <summary>
        /// Inicializa el menú de contexto del grid.
        /// </summary>
        /// <param name="idView">Id de la vista contenedora de este control.</param>
        public void SetUIManager(string idView, UIManager uiManager)
        {
            // The view id is stored even when no manager is given; LoadStyles does nothing without
            // it.
            this.idView = idView;

            if (uiManager == null)
                return;
            wrUIManager = uiManager;
            uiManager.ToolClick += Toolbar_ToolClick;
            // Grid menu commands arrive through ToolClick and are dispatched by Toolbar_ToolClick.
            uiManager.SetContextMenuUltra(this, "site://GridMenu");

            estilosTool = uiManager.Tools["site://Grid/Estilos"] as ComboBoxTool;

            // The styles combo is wired and loaded only when styles are explicitly allowed;
            // Default at this point counts as not allowed and hides the styles menu.
            if (allowCustomStyles == DefaultableBoolean.True)
            {
                estilosTool.ToolValueChanged += SeleccionarEstilo;
                // Passing true applies the default style now if the layout is already initialized.
                LoadStyles(true);
            }
            else
            {
                uiManager.Tools["site://Styles"].SharedProps.Visible = false;
            }
        }

        private void Toolbar_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Dispatches on the tool key. Opening a style loads any chosen XML file straight into
            // the layout; it is not added to the saved styles list.
            switch (e.Tool.Key)
            {
                case "site://Grid/OpenStyle":
                    {
                        OpenFileDialog dialog = new OpenFileDialog();

                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            DisplayLayout.LoadFromXml(dialog.FileName);
                        }
                        break;
                    }
                case "site://DataSourceToolbar/Excel":
                    ExportToExcel();
                    break;
                case "site://DataSourceToolbar/PrintTable":
                    PrintGridDocument();
                    break;
                case "site://Grid/Grabar":
                    GrabarEstilo(false);
                    break;
                case "site://Grid/Delete":
                    EliminarEstilo();
                    break;
                case "site://Grid/PredeterminarEstilo":
                    PredeterminarEstilo();
                    break;
                case "site://Grid/QuitarEstiloPredeterminado":
                    QuitarEstiloPredeterminado();
                    break;
                case "site://Grid/Expandir":
                    Rows.ExpandAll(true);
                    break;
                case "site://Grid/Contraer":
                    Rows.CollapseAll(true);
                    break;
                case "site://DataSourceToolbar/Pdf":
                    ExportToPdf();
                    break;
                case "site://Grid/Exportar":
                    ExportarEstilo();
                    break;
                case "site://Grid/Importar":
                    ImportarEstilo();
                    break;
            }
        }

        private string GetStylesPath()
        {
            // Registers a default folder name the first time if the variable is missing.
            if (!AltrixApp.Variables.ContainsKey("ZennolinEnterprise"))
                AltrixApp.Variables.Add("ZennolinEnterprise", "Zennolin Enterprise");
            string zennolin = AltrixApp.Variables["ZennolinEnterprise"];
            // Styles live under the common application data folder, then that folder name, then
            // the current user's id, so each user has their own set.
            return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), zennolin), AltrixApp.Context.IdUsuario);
        }

        /// <summary>
        /// Binary-file variant of LoadStyles; the style index is read from StylesFileName in the
        /// styles folder through the restricted binder.
        /// </summary>
        public void LoadStylesNew(bool applyDefaultStyle)
        {
            if (allowCustomStyles != DefaultableBoolean.True)
            {
                return;
            }

            try
            {
                if (idView != null)
                {
                    // The index is read once; later calls only refresh the combo and maybe apply
                    // the default style.
                    if (styles == null)
                    {
                        string path = Path.Combine(GetStylesPath(), StylesFileName);

                        if (File.Exists(path))
                        {
                            using (FileStream f = new FileStream(path, FileMode.Open, FileAccess.Read))
                            {
                                System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                // The binder limits which types the binary formatter may create.
                                formatter.Binder = new DataGridStylesBinder();
                                styles = (DataGridStyles)formatter.Deserialize(f);
                            }
                        }
                        else
                        {
                            styles = new DataGridStyles();
                        }
                    }

                    if (estilosTool != null)
                    {
                        // The combo is filled only while it is empty.
                        if (estilosTool.ValueList.ValueListItems.Count == 0)
                        {
                            UpdateStylesList();
                        }

                        // The default style is applied only when asked to and only after a layout
                        // exists to apply it to.
                        if (layoutInitialized && applyDefaultStyle)
                        {
                            SeleccionarEstiloPorDefecto();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.Error(ex);
            }
        }
        [Browsable(false)]
        protected string StylesFileName
        {
            get
            {
                // Example: view "V1" and grid name "grid1" give "form_V1_grid_grid1".
                return String.Format("form_{0}_grid_{1}", idView, Name);
            }
        }
        protected string GetStyleFileName(string estilo)
        {
            // Continues the example: style "A" gets the file name "form_V1_grid_grid1_A".
            return String.Format("{0}_{1}", StylesFileName, estilo);
        }
        public void LoadStyles(bool applyDefaultStyle)
        {
            if (allowCustomStyles != DefaultableBoolean.True)
            {
                return;
            }

            try
            {
                if (idView != null)
                {
                    if (styles == null)
                    {
                        // The index comes from the settings service under StylesFileName; an empty
                        // index is created when none is stored.
                        styles = AltrixApp.Services.Get<ISettingsService>().GetObject<DataGridStyles>(StylesFileName);

                        if (styles == null)
                        {
                            styles = new DataGridStyles();
                        }
                    }

                    if (estilosTool != null)
                    {
                        if (estilosTool.ValueList.ValueListItems.Count == 0)
                        {
                            UpdateStylesList();
                        }
                        // OnInitializeLayout calls this with false and applies the default itself,
                        // so it is not loaded twice.
                        if (layoutInitialized && applyDefaultStyle)
                        {
                            SeleccionarEstiloPorDefecto();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.Error(ex);
            }
        }

        private void UpdateStylesList()
        {
            // Item 0 is always the "save new" entry with value "*"; Estilo and SeleccionarEstilo
            // treat index 0 as no style.
            estilosTool.ValueList.ValueListItems.Clear();
            estilosTool.ValueList.ValueListItems.Add("*", Resources.msg_s_DataGridStyles_SaveNew);

            if (styles == null)
            {
                return;
            }

            foreach (KeyValuePair<string, string> estilo in styles.Styles)
            {
                // Each style becomes an item whose value is its file name and whose display text
                // is its name.
                estilosTool.ValueList.ValueListItems.Add(estilo.Value, estilo.Key);
            }
        }

        private void SaveStyles()
        {
            if (styles == null)
            {
                return;
            }
            string filename = StylesFileName;

            // Persists only the index of names, file names and the default; layout files are
            // written by GrabarEstilo.
            AltrixApp.Services.Get<ISettingsService>().SaveObject(filename, styles);
        }

        private void SeleccionarEstilo(object sender, ToolEventArgs e)
        {
            // Picking the first entry prompts for a new style name; any other entry loads the
            // chosen style.
            if (estilosTool.SelectedIndex == 0)
            {
                GrabarEstilo(true);
            }
            else
            {
                SeleccionarEstilo(Estilo);
            }
        }


        public void GrabarEstilo(bool nuevo)
        {
            if (styles == null)
            {
                return;
            }

            string estilo = null;

            // A name is asked for when a new style is requested, when only the "save new" entry
            // exists, or when nothing is selected. Otherwise the selected style is overwritten.
            if (nuevo || estilosTool.ValueList.ValueListItems.Count <= 1 || Estilo == null)
            {
                if (AltrixApp.Services.Get<IModalDialogService>().InputBox("Grabar estilo", "Nombre del estilo", out estilo))
                {
                    string filename = GetStyleFileName(estilo);

                    // An existing name is overwritten with the current layout.
                    styles.Styles[estilo] = filename;
                    GrabarEstilo(estilo, null);
                    SaveStyles();
                    UpdateStylesList();
                    // After the list is rebuilt, the combo selects the saved style.
                    estilosTool.SelectedIndex = estilosTool.ValueList.FindStringExact(estilo);
                }
            }
            else
            {
                GrabarEstilo(Estilo, null);
            }
        }
        /// <summary>
        /// Isolated storage variant of GrabarEstilo; the file name comes from the index, so the
        /// style must already be registered.
        /// </summary>
        public void GrabarEstiloOld(string estilo)
        {
            if (styles == null)
            {
                return;
            }

            string filename = styles.Styles[estilo];

            IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForDomain();

            IsolatedStorageFileStream s = new IsolatedStorageFileStream(filename, FileMode.OpenOrCreate, store);

            // Works on a clone so clearing Tag and EditorControl does not strip editors from the
            // live grid.
            UltraGridLayout saveLayout = DisplayLayout.Clone();

            //Eliminar elementos de UI que no necesitamos guardar para poder usar la serialización.
            foreach (UltraGridBand band in saveLayout.Bands)
            {
                foreach (UltraGridColumn column in band.Columns)
                {
                    column.Tag = null;
                    column.EditorControl = null;
                }
            }

            saveLayout.Save(s);

            s.Close();
            store.Close();
        }

        /// <summary>
        /// Isolated storage variant of EliminarEstilo; index 0 or no selection does nothing.
        /// </summary>
        public void EliminarEstiloOld()
        {
            if (estilosTool.SelectedIndex <= 0)
            {
                return;
            }

            if (styles == null)
            {
                return;
            }
            if (Estilo.Equals(styles.DefaultStyle))
            {
                styles.DefaultStyle = null;
            }

            IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForDomain();
            store.DeleteFile(styles.Styles[Estilo]);
            store.Close();

            styles.Styles.Remove(Estilo);

            SaveStyles();

            UpdateStylesList();
        }
        /// <summary>
        /// Retorna la ruta donde se gurdo el fichero de estilos
        /// </summary>
        /// <param name="estilo"></param>
        /// <returns></returns>
        public string GrabarEstilo(string estilo, string path)
        {
            // Writes the current layout under the style's registered file name, in the user's
            // styles folder or the given one. A name not in the index throws KeyNotFoundException.
            if (styles == null)
            {
                return null;
            }

            string filename = styles.Styles[estilo];
            string fullFilename;

            if (path == null)
            {
                fullFilename = Path.Combine(GetStylesPath(), filename);
            }
            else
            {
                fullFilename = Path.Combine(path, filename);
            }

            // FileMode.Create replaces any existing file of the same name.
            using (FileStream f = new FileStream(fullFilename, FileMode.Create, FileAccess.Write))
            {
                UltraGridLayout saveLayout = DisplayLayout.Clone();

                //Eliminar elementos de UI que no necesitamos guardar para poder usar la serialización.
                foreach (UltraGridBand band in saveLayout.Bands)
                {
                    foreach (UltraGridColumn column in band.Columns)
                    {
                        // Tag and editor controls are cleared before saving; loading this layout
                        // later lets InitializeColumns set up the columns again.
                        column.Tag = null;
                        column.EditorControl = null;
                    }
                }

                saveLayout.Save(f);
            }

            // The full path is returned so ExportarEstilo can report where the copy went.
            return fullFilename;
        }

        public void EliminarEstilo()
        {
            // Nothing is deleted when the "save new" entry or nothing is selected.
            if (estilosTool.SelectedIndex <= 0)
            {
                return;
            }

            if (styles == null)
            {
                return;
            }
            // A deleted default style also stops being the default.
            if (Estilo.Equals(styles.DefaultStyle))
            {
                styles.DefaultStyle = null;
            }

            // The layout file is removed if present, then the name leaves the index, which is
            // saved and reloaded into the combo.
            string filename = Path.Combine(GetStylesPath(), styles.Styles[Estilo]);

            if (File.Exists(filename))
                File.Delete(filename);

            styles.Styles.Remove(Estilo);

            SaveStyles();

            UpdateStylesList();
        }

        /// <summary>
        /// Predetermina el estilo de la grid por el estilo actual.
        /// </summary>
        public void PredeterminarEstilo()
        {
            // Marks the selected style as default; with no selection nothing changes.
            if (Estilo == null)
            {
                return;
            }

            if (styles == null)
            {
                return;
            }
            styles.DefaultStyle = Estilo;
            SaveStyles();
        }

        /// <summary>
        /// Quita el estilo predeterminado de esta pantalla.
        /// </summary>
        public void QuitarEstiloPredeterminado()
        {
            // Clears the default mark and saves; the style itself stays in the list.
            if (HasDefaultStyle)
            {
                styles.DefaultStyle = null;
                SaveStyles();
            }
        }

        /// <summary>
        /// Exporta el estilo del grid para su uso en otros equipos.
        /// </summary>
        public void ExportarEstilo()
        {
            // The export folder comes from the StylesPath variable and is created when missing.
            if (!Directory.Exists(AltrixApp.Variables["StylesPath"]))
                Directory.CreateDirectory(AltrixApp.Variables["StylesPath"]);

            // With no style selected, the user is asked to save one first; if they cancel, Estilo
            // stays null and the export stops.
            bool grabarNuevo = (Estilo == null);

            GrabarEstilo(grabarNuevo);

            if (Estilo == null)
                return;

            // Writes a second copy of the selected layout into the export folder under the same
            // file name.
            string path = GrabarEstilo(Estilo, AltrixApp.Variables["StylesPath"]);

            if (path != null)
                AltrixUI.Shell.MessageBox.Show(String.Format("Se ha exportado el estilo a {0}", path), "Zennolin Enterprise", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Importa el estilo de un fichero.
        /// </summary>
        public void ImportarEstilo()
        {
            // Nothing to import when the export folder does not exist.
            if (!Directory.Exists(AltrixApp.Variables["StylesPath"]))
                return;

            BindingSource bs = new BindingSource();
            List<ImportStyles> listaEstilos = new List<ImportStyles>();

            // Only files starting with this grid's StylesFileName plus '_' are offered; the rest
            // of the name is the style name, e.g. "form_V1_grid_grid1_A" gives "A".
            foreach (string file in Directory.GetFiles(AltrixApp.Variables["StylesPath"], StylesFileName + "_*"))
            {
                string localFileName = Path.GetFileName(file);
                string sFile = localFileName.Replace(StylesFileName + "_", "");
                listaEstilos.Add(new ImportStyles() { Name = sFile, Path = file, StyleFileName = localFileName });
            }

            if (listaEstilos.Count == 0)
            {
                AltrixUI.Shell.MessageBox.Show(String.Format("No hay estilos de esta pantalla para importar en la carpeta {0}", AltrixApp.Variables["StylesPath"]), "Zennolin Enterprise", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            bs.DataSource = listaEstilos;

            ListForm lf = new ListForm("Elije los estilos a importar", bs, "Name", true, false);

            if (lf.ShowDialog() == DialogResult.OK)
            {
                int importCount = 0;
                foreach (ImportStyles item in lf.SelectedList)
                {

                    string filename = Path.Combine(GetStylesPath(), item.StyleFileName);

                    // A file already in the user's folder is overwritten unless the user answers
                    // No.
                    if (!File.Exists(filename) || AltrixUI.Shell.MessageBox.Show(String.Format("Ya existe el estilo '{0}'. ¿Quieres sobreescribirlo?", item.Name), "Zennolin Enterprise", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
                    {
                        File.Copy(item.Path, filename, true);
                        // Names already in the index keep their entry and only get the copied
                        // file. The index is saved and the combo rebuilt after each imported file.
                        if (!styles.Styles.ContainsKey(item.Name))
                            styles.Styles.Add(item.Name, item.StyleFileName);
                        SaveStyles();
                        UpdateStylesList();
                        importCount++;
                    }
                }
                // Reports how many files were copied, which can be fewer than the number chosen.
                AltrixUI.Shell.MessageBox.Show(String.Format("Se ha importado {0} estilos", importCount), "Zennolin Enterprise", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        [Browsable(false)]
        public bool HasDefaultStyle
        {
            get { return styles != null && !String.IsNullOrEmpty(styles.DefaultStyle); }
        }

        public void SeleccionarEstiloPorDefecto()
        {
            // A refresh snapshot takes priority over the default style and is removed after
            // copying, so it is applied only once.
            if (Layouts.Exists(REFRESH_STYLE_KEY))
            {
                UltraGridLayout layout = Layouts[REFRESH_STYLE_KEY];

                DisplayLayout.CopyFrom(layout, PropertyCategories.All);

                Layouts.Remove(layout);
            }
            else if (HasDefaultStyle)
            {
                SeleccionarEstilo(styles.DefaultStyle);
            }

        }
        /// <summary>
        /// Isolated storage variant of SeleccionarEstilo; empty names and names not in the index
        /// are ignored.
        /// </summary>
        public void SeleccionarEstiloOld(string estilo)
        {
            if (string.IsNullOrEmpty(estilo))
            {
                return;
            }

            if (styles == null)
            {
                return;
            }
            string filename = null;

            if (styles.Styles.TryGetValue(estilo, out filename))
            {
                using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForDomain())
                {
                    using (IsolatedStorageFileStream s = new IsolatedStorageFileStream(filename, FileMode.Open, store))
                    {
                        DisplayLayout.Load(s);
                    }
                }

                // Drop-down change events are switched off while the combo index is set in code,
                // then switched back on.
                estilosTool.ToolbarsManager.EventManager.SetEnabled(ToolbarEventIds.IsDroppedDownChanged, false);
                estilosTool.SelectedIndex = estilosTool.ValueList.FindStringExact(estilo);
                estilosTool.ToolbarsManager.EventManager.SetEnabled(ToolbarEventIds.IsDroppedDownChanged, true);
                InitializeColumns();

                if (UserStyleChanged != null)
                    UserStyleChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Loads a saved layout by name from the user's styles folder; empty names and names not in
        /// the index are ignored.
        /// </summary>
        public void SeleccionarEstilo(string estilo)
        {
            if (string.IsNullOrEmpty(estilo))
            {
                return;
            }

            if (styles == null)
            {
                return;
            }
            string filename = null;

            if (styles.Styles.TryGetValue(estilo, out filename))
            {
                string localFileName = Path.Combine(GetStylesPath(), filename);
                using (FileStream f = new FileStream(localFileName, FileMode.Open, FileAccess.Read))
                {
                    // Loading replaces the whole display layout, including widths, order and
                    // visibility.
                    DisplayLayout.Load(f);
                }
                estilosTool.ToolbarsManager.EventManager.SetEnabled(ToolbarEventIds.IsDroppedDownChanged, false);
                estilosTool.SelectedIndex = estilosTool.ValueList.FindStringExact(estilo);
                estilosTool.ToolbarsManager.EventManager.SetEnabled(ToolbarEventIds.IsDroppedDownChanged, true);
                // The saved layout carries no editors, so columns are configured again before
                // UserStyleChanged is raised.
                InitializeColumns();

                if (UserStyleChanged != null)
                    UserStyleChanged(this, EventArgs.Empty);
            }
        }

        [Browsable(false)]
        public string Estilo
        {
            get
            {
                // Null when the "save new" entry or nothing is selected; otherwise the selected
                // style's display name.
                return estilosTool.SelectedIndex > 0 ? estilosTool.ValueList.ValueListItems[estilosTool.SelectedIndex].DisplayText : (string)null;
            }
        }

        #region Manipulación de columnas

        public void ShowColumns(string columns, bool visible)
        {
            ShowColumns(columns, visible, false);
        }

        public void ShowColumns(string columns, bool visible, bool affectGroupVisibility)
        {
            if (DisplayLayout.Bands.Count <= 0)
                return;

            // Keys are separated by ';' and apply to the first band only; unknown keys are
            // skipped, e.g. "A;B;X" with no X changes A and B.
            string[] cols = columns.Split(';');
            UltraGridBand band = DisplayLayout.Bands[0];

            foreach (string col in cols)
            {
                if (band.Columns.Exists(col))
                {
                    ShowColumn(band.Columns[col], visible, affectGroupVisibility);
                }
            }
        }

        public static void ShowColumn(UltraGridColumn column, bool visible, bool affectGroupVisibility)
        {
            if (column == null)
                return;

            column.Hidden = !visible;

            // When asked, the column's group is hidden only when all its columns are hidden, and
            // shown as soon as any is visible.
            if (affectGroupVisibility && column.Group != null)
            {
                bool ocultoGrupo = true;

                foreach (UltraGridColumn c in column.Group.Columns)
                {
                    if (!c.Hidden)
                    {
                        ocultoGrupo = false;
                        break;
                    }
                }

                column.Group.Hidden = ocultoGrupo;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches the combo handler before disposing the combo, so no handler can run on
                // a disposed grid.
                if (estilosTool != null)
                {
                    estilosTool.ToolValueChanged -= SeleccionarEstilo;
                    estilosTool.Dispose();
                    estilosTool = null;
                }

                if (styles != null)
                {
                    // The styles index is cleared and dropped; the stored copy is unaffected.
                    styles.Styles.Clear();
                    styles = null;
                }

                if (customColumnChooserDialog != null)
                {
                    customColumnChooserDialog.Dispose();
                    customColumnChooserDialog = null;
                }

                if (CalcManager != null)
                {
                    CalcManager = null;
                }

                if (propertyGrid != null)
                {
                    propertyGrid.Dispose();
                    propertyGrid = null;
                }

                // Popup handlers are removed before the container is disposed.
                if (container != null)
                {
                    container.Closed -= container_Closed;
                    container.Opened -= container_Opened;
                    container.Dispose();
                    container = null;
                }

                // Clearing the events drops references to their subscribers.
                UserStyleChanged = null;
                AfterInitializeLayout = null;
                ExportGridToExcel = null;

                // Stops the shared UI manager from sending clicks to this grid.
                if (wrUIManager != null)
                {
                    wrUIManager.ToolClick -= Toolbar_ToolClick;
                    wrUIManager = null;
                }

                // Unlinks each band definition from its grid band and drops its column
                // definitions.
                if (bands != null)
                {
                    foreach (DataGridBand band in Bands)
                    {
                        band.Band = null;
                        if (band.FieldColumns != null)
                        {
                            band.FieldColumns = null;
                        }
                    }
                    bands = null;
                }

                if (DrawFilter != null)
                {
                    DrawFilter = null;
                }
            }

            base.Dispose(disposing);
        }
    }
}
