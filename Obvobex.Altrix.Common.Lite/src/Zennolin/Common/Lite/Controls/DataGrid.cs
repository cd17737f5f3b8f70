/*
 * Extends the Infragistics UltraGrid with self-configuring columns, edit rules and saved per-user
 * layouts. When the grid's layout first initializes, it binds design-time band definitions and
 * loads the saved style index. It then either reapplies a stored layout or walks the form's
 * controls and the column data types to pick editors, alignment, formats and sort comparers. Named
 * styles are layout files in a per-user folder, listed through a settings service and driven from
 * toolbar tools that SetUIManager wires up, so SetUIManager must run before styles can load or be
 * chosen. Around that it adds a checkbox selection column, row search across all bands, keyboard
 * navigation, formulas, filtering, and export or printing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Collections;
using System.Drawing;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Obvobex.Zennolin.Model;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid.DocumentExport;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.Printing;
using Infragistics.Win.CalcEngine;
using System.IO.IsolatedStorage;
using System.IO;
using Obvobex.Zennolin.Common.Lite.Services;
using Obvobex.Zennolin.Common.Lite.Properties;
using System.Diagnostics;
using Infragistics.Win.Misc;
using System.ComponentModel;
using System.Reflection;
using Obvobex.Zennolin.Common.Lite.UI.Views;
using Obvobex.Zennolin.Core;
using Obvobex.Zennolin.Core.Services;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
	/// <summary>
	/// Several fields are captured once and reused. SetDefaultStyle(layout) records the click
	/// action and delete permission, and SetDefaultAdd records the add-row mode. SetEditOptions
	/// restores them whenever the grid is editable.
	/// </summary>
	public class DataGrid : UltraGrid
	{
		/// <summary>
		/// Key of a temporary entry in Layouts. PrepareForRefresh copies the whole display layout
		/// there before unbinding, and SeleccionarEstiloPorDefecto copies it back and removes it,
		/// so one refresh copy is applied at most once.
		/// </summary>
		private const string REFRESH_STYLE_KEY = "TMPREFRESH";
		private string idView;
        private string selectColumnHeader = "Sel.";
        private string[] fields;
		private bool readOnly;
		private ComboBoxTool estilosTool;
		private DataGridStyles styles;
		private DataGridBand[] bands;
		/// <summary>
		/// Shared by every instance and added in the constructor. Return moves to the cell below
		/// only while the grid state has both InEdit and Row set, with no state or modifier keys
		/// excluded. Return outside edit mode is left to ProcessKey when ExcelBehaviour is on.
		/// </summary>
		private static GridKeyActionMapping keyMapping = new GridKeyActionMapping(Keys.Return, UltraGridAction.BelowCell, 0, UltraGridState.InEdit | UltraGridState.Row, 0, 0);
		private DataGridColumnChooser customColumnChooserDialog;
		/// <summary>
		/// Guards OnInitializeLayout so its column and style setup runs once. ForceInitializeLayout
		/// clears it so the next InitializeLayout event repeats the setup.
		/// </summary>
		private bool layoutInitialized = false;
		/// <summary>
		/// Click action captured by SetDefaultStyle(layout), with Default turned into CellSelect.
		/// SetEditOptions writes it back whenever the grid is not read-only.
		/// </summary>
		private CellClickAction cellClickAction;
        private bool showCheckColumn = false;
        private bool excelBehaviour = false;
        /// <summary>
        /// Add-row mode recorded the first time SetDefaultAdd finds a layout, before
        /// SetDefaultStyle(layout) overwrites AllowAddNew. SetEditOptions uses it for editable
        /// grids.
        /// </summary>
        private AllowAddNew defaultAdd = AllowAddNew.Default;
        private DefaultableBoolean allowFilterRow = DefaultableBoolean.Default;
        private bool autoWidth;
        private bool autoCreateEditorControls;

        public bool LayoutInitialized
        {
           get { return layoutInitialized; }
           set { layoutInitialized = value; }
        }

        private bool multiBand = false;

        public event EventHandler UserStyleChanged;
        /// <summary>
        /// Delete permission captured by SetDefaultStyle(layout) from the layout, with Default
        /// becoming False. SetEditOptions restores it when deletes are allowed.
        /// </summary>
        private DefaultableBoolean defaultDelete;

        public event InitializeLayoutEventHandler AfterInitializeLayout;

        public event ExportGridToExcelEventHandler ExportGridToExcel;

        private bool excludeFieldIfEditorNotFound;
        private bool hideExpandedGroupHeaderSummaries;

        private bool showCommentCell;
        private DefaultableBoolean useFixedHeaders;
        private DefaultableBoolean groupBox;
        private DefaultableBoolean allowCustomStyles;

        /// <summary>
        /// The Return mapping is added to each instance. Setting MultiBand to false switches to
        /// single-band view and caps MaxBandDepth at 1 until a caller turns it on.
        /// </summary>
        public DataGrid()
          : base()
        {
            ((KeyActionMappingsBase)this.KeyActionMappings).Add(keyMapping);

            this.MultiBand = false;
        }

        /// <summary>
        /// Reads lazily, so the value comes from whatever layout exists at the first call rather
        /// than at construction.
        /// </summary>
        private AllowAddNew DefaultAdd
        {
           get
           {
              SetDefaultAdd();
              return defaultAdd;
           }
        }

        private bool defaultAddSet = false;
        /// <summary>
        /// Stores the layout's current AllowAddNew once, as soon as a DisplayLayout exists; the
        /// conditional keeps Default as Default and any other value as it is. Later calls do
        /// nothing, so the first value seen survives styling and read-only toggles. Example: a
        /// designer value of TemplateOnTop is recorded here. SetDefaultStyle(layout) then sets
        /// TemplateOnBottom, and SetEditOptions puts TemplateOnTop back.
        /// </summary>
        private void SetDefaultAdd()
        {
           if (!defaultAddSet && this.DisplayLayout != null)
           {
              defaultAdd = this.DisplayLayout.Override.AllowAddNew == AllowAddNew.Default ? AllowAddNew.Default : this.DisplayLayout.Override.AllowAddNew;
              defaultAddSet = true;
           }
        }

        /// <summary>
        /// Runtime-only setup once the control exists. An AllowCustomStyles left at Default is
        /// resolved from Presets, and the default look and edit options are applied. All rows are
        /// preloaded, and edits reach the data source only on an explicit update. Application
        /// styling is turned off so the appearances set here are the ones drawn.
        /// </summary>
        protected override void OnCreateControl()
        {
           base.OnCreateControl();
           if (!DesignMode)
           {
              if (AllowCustomStyles == DefaultableBoolean.Default) AllowCustomStyles = DataGrid.Presets.AllowCustomStyles ? DefaultableBoolean.True : DefaultableBoolean.False;
              SetDefaultStyle();
              this.DisplayLayout.LoadStyle = LoadStyle.PreloadRows;
              this.UpdateMode = UpdateMode.OnUpdate;
              this.UseAppStyling = false;
           }
        }

        /// <summary>
        /// Follows the designer's ShouldSerialize naming rule. Returning false keeps UseAppStyling
        /// out of generated designer code, since OnCreateControl sets it at runtime.
        /// </summary>
        protected bool ShouldSerializeUseAppStyling()
        {
            return false;
        }

        /// <summary>
        /// Constant key of the checkbox column that InitializeColumns adds to band 0 when
        /// ShowCheckColumn is on. Check, IsChecked, CheckAll and GetCheckedList find their cells by
        /// this key.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static string SelectColumnKey
        {
            get
            {
                return "_check";
            }
        }

        /// <summary>
        /// Used as the caption only when InitializeColumns creates the check column. Changing it
        /// afterwards does not rename an existing column.
        /// </summary>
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

        /// <summary>
        /// At runtime the setter applies the edit options at once: add, delete and update all take
        /// the opposite of the value. In design mode it only stores the flag, which SetDefaultStyle
        /// applies later.
        /// </summary>
        [DefaultValue(false)]
        public bool ReadOnly
        {
           get
           {
              return readOnly;
           }
           set
           {
              readOnly = value;
              if (!this.DesignMode) SetEditOptions(!value, !value, !value);
           }
        }

        /// <summary>
        /// True and False switch the view at once between the group-by box and the plain vertical
        /// view. Default changes nothing here and is resolved from Presets.GroupBox when
        /// SetDefaultStyle runs.
        /// </summary>
        [DefaultValue(DefaultableBoolean.Default)]
        public DefaultableBoolean GroupBox
        {
           get
           {
              return groupBox;
           }
           set
           {
              groupBox = value;
              if (groupBox == DefaultableBoolean.True) this.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
              else if (groupBox == DefaultableBoolean.False) this.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
           }
        }

        /// <summary>
        /// Only shows or hides the column if band 0 already has it; creating the column is left to
        /// InitializeColumns. Setting true before the layout initializes therefore just records the
        /// flag. GetCheckedList and CheckAll do nothing while this is false.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowCheckColumn
        {
            get
            {
                return showCheckColumn;
            }
            set
            {
                showCheckColumn = value;
                if (this.DisplayLayout.Bands.Count > 0 && this.DisplayLayout.Bands[0].Columns.Exists(SelectColumnKey))
                {
                    this.DisplayLayout.Bands[0].Columns[SelectColumnKey].Hidden = !showCheckColumn;
                }
            }
        }

        /// <summary>
        /// Read by OnKeyDown. When true, arrow keys and Return go through ProcessKey for
        /// spreadsheet-style moves that re-enter edit mode.
        /// </summary>
        [DefaultValue(false)]
        public bool ExcelBehaviour
        {
            get
            {
                return excelBehaviour;
            }
            set
            {
                excelBehaviour = value;
            }
        }

        /// <summary>
        /// SetDefaultStyle(layout) hides filter operators; they appear while the pointer is over a
        /// filter cell. The setting lives on the layout override, so every filter cell shows its
        /// operator during that time.
        /// </summary>
        protected override void OnMouseEnterElement(UIElementEventArgs e)
        {
            base.OnMouseEnterElement(e);
            if (e.Element is FilterCellUIElement)
            {
                this.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.WithOperand;
            }
        }

        /// <summary>
        /// Hides the operators again when the pointer leaves the filter cell, restoring the styled
        /// default.
        /// </summary>
        protected override void OnMouseLeaveElement(UIElementEventArgs e)
        {
            base.OnMouseLeaveElement(e);
            if (e.Element is FilterCellUIElement)
            {
                this.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.Hidden;
            }
        }

        /// <summary>
        /// MaxBandDepth follows the flag as well as the view style. Turning it on raises a depth of
        /// 1 to 3 and keeps any other depth; turning it off forces 1. Example: depth 1 then true
        /// gives 3, depth 5 then true stays 5, and either then false gives 1.
        /// </summary>
        [DefaultValue(false)]
        public bool MultiBand
        {
            get
            {
                return multiBand;
            }
            set
            {
                multiBand = value;
                this.DisplayLayout.ViewStyle = multiBand ? ViewStyle.MultiBand : ViewStyle.SingleBand;
                this.DisplayLayout.MaxBandDepth = value ? this.DisplayLayout.MaxBandDepth == 1 ? 3 : this.DisplayLayout.MaxBandDepth : 1;
            }
        }

        /// <summary>
        /// Design-time band definitions. SetVisibleColumns attaches them to the grid bands by
        /// position. InitializeColumns and SetEditors search them for a column's
        /// AlphanumericalSorting flag, and Fields creates a one-band set while this is still null.
        /// </summary>
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DataGridBand[] Bands
        {
            get
            {
                return bands;
            }
            set
            {
                bands = value;
            }
        }

        /// <summary>
        /// Default makes SetDefaultStyle take Presets.UseFixedHeaders; True or False override the
        /// preset. A change is not applied until the style is set again.
        /// </summary>
        [DefaultValue(DefaultableBoolean.Default)]
        public DefaultableBoolean UseFixedHeaders
        {
            get { return useFixedHeaders; }
            set { useFixedHeaders = value; }
        }

        /// <summary>
        /// Default makes SetDefaultStyle(layout) take Presets.AllowRowFiltering. The value is also
        /// written into the simple layout string and read back from it.
        /// </summary>
        [DefaultValue(DefaultableBoolean.Default)]
        public DefaultableBoolean AllowFilterRow
        {
            get { return allowFilterRow; }
            set { allowFilterRow = value; }
        }

        /// <summary>
        /// Only True enables style loading and the style tools. OnCreateControl resolves Default
        /// from Presets, so a SetUIManager call made before the control is created sees Default and
        /// hides the style tools.
        /// </summary>
        [DefaultValue(DefaultableBoolean.Default)]
        public DefaultableBoolean AllowCustomStyles
        {
            get { return allowCustomStyles; }
            set { allowCustomStyles = value; }
        }

        /// <summary>
        /// Used by InitializeColumns for columns that no form control claimed and that are not
        /// system columns. When true, those columns are hidden and left out of the column chooser
        /// instead of being configured by data type.
        /// </summary>
        [DefaultValue(false)]
        public bool ExcludeFieldIfEditorNotFound
        {
            get
            {
                return excludeFieldIfEditorNotFound;
            }
            set
            {
                excludeFieldIfEditorNotFound = value;
            }
        }

        /// <summary>
        /// Reuses the current drawing filter if it is an ExtendedDataGridDrawingFilter, or installs
        /// a new one when there is none. Any other filter type is left in place, and then the flag
        /// has no visual effect. Setting false only stores the value.
        /// </summary>
        [DefaultValue(false)]
        public bool HideExpandedGroupHeaderSummaries
        {
            get { return hideExpandedGroupHeaderSummaries; }
            set
            {
               hideExpandedGroupHeaderSummaries = value;
               if (value && !DesignMode)
               {
                   ExtendedDataGridDrawingFilter drawFilter = null;
                   if (DrawFilter == null) drawFilter = new ExtendedDataGridDrawingFilter(this);
                   else drawFilter = DrawFilter as ExtendedDataGridDrawingFilter;
                   if (drawFilter != null)
                   {
                       drawFilter.HideHeaderSummaries = true;
                       DrawFilter = drawFilter;
                   }
               }
            }
        }

        /// <summary>
        /// Same pattern as HideExpandedGroupHeaderSummaries, so both options share one extended
        /// drawing filter. InitializeColumns adds a PercentDrawingFilter only when no filter
        /// exists, so setting this first keeps the percent filter out.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowCommentCell
        {
            get { return showCommentCell; }
            set
            {
                showCommentCell = value;
                if (value && !DesignMode)
                {
                    ExtendedDataGridDrawingFilter drawFilter = null;
                    if (DrawFilter == null) drawFilter = new ExtendedDataGridDrawingFilter(this);
                    else drawFilter = DrawFilter as ExtendedDataGridDrawingFilter;
                    if (drawFilter != null)
                    {
                        drawFilter.CommentCell = true;
                        DrawFilter = drawFilter;
                    }
                }
            }
        }

        /// <summary>
        /// Shorthand that does nothing unless the filter row is already the filter UI.
        /// </summary>
        public void ActiveFilterCell(string columnName)
        {
            ActiveFilterCell(columnName, false);
        }

        /// <summary>
        /// Moves focus into a column's filter cell, ready for typing. If the filter UI is not a
        /// filter row, the call returns unless it is asked to switch one on. After the cell is
        /// activated, F2 is sent through SendKeys, which types into the active window, to start
        /// editing. A column without a filter cell is ignored.
        /// </summary>
        public void ActiveFilterCell(string columnName, bool createFilterRowIfNotExists)
        {
            if (this.DisplayLayout.Override.FilterUIType != FilterUIType.FilterRow)
            {
                if (!createFilterRowIfNotExists) return;
                this.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            }

            if (Rows.FilterRow != null && Rows.FilterRow.Cells.Exists(columnName))
            {
                Rows.FilterRow.Cells[columnName].Activate();
                SendKeys.Send("{F2}");
            }
        }

        /// <summary>
        /// Lets the next InitializeLayout event run the full setup again, for instance after
        /// binding a different data source.
        /// </summary>
        public void ForceInitializeLayout()
        {
            layoutInitialized = false;
        }

        /// <summary>
        /// Saves the whole current layout under the temporary key and unbinds the grid. It acts
        /// only after a first initialization, at runtime and while bound. The copy is restored by
        /// SeleccionarEstiloPorDefecto, which OnInitializeLayout calls once ForceInitializeLayout
        /// has cleared the guard, or which a caller can invoke after rebinding.
        /// </summary>
        public void PrepareForRefresh()
        {
            if (layoutInitialized && !DesignMode && this.DataSource != null)
            {
                if (!Layouts.Exists(REFRESH_STYLE_KEY)) Layouts.Add(REFRESH_STYLE_KEY);
                Layouts[REFRESH_STYLE_KEY].CopyFrom(this.DisplayLayout, PropertyCategories.All);
                this.DataSource = null;
            }
        }

        /// <summary>
        /// With no data source at runtime, the grid skips its own painting and shows a plain white
        /// area, covering the gap left by PrepareForRefresh.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            if (DesignMode || this.DataSource != null)
                base.OnPaint(pe);
            else
                pe.Graphics.FillRectangle(Brushes.White, this.ClientRectangle);
        }

        /// <summary>
        /// Runs the setup once per initialization. Band definitions and the style index are
        /// prepared before base raises InitializeLayout, so handlers can see them. Afterwards a
        /// pending refresh copy or the user's default style is applied; SeleccionarEstilo then runs
        /// InitializeColumns itself, but the refresh-copy path does not. Otherwise columns are
        /// configured from editors and data types and optionally auto-sized. AfterInitializeLayout
        /// is raised last, also in design mode.
        /// </summary>
        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            if (layoutInitialized) return;

            layoutInitialized = true;

            if (!DesignMode)
            {
                SetVisibleColumns();
                LoadStyles(false);
            }

            base.OnInitializeLayout(e);

            if (!DesignMode)
            {
               if (HasDefaultStyle || this.Layouts.Exists(REFRESH_STYLE_KEY)) SeleccionarEstiloPorDefecto();
               else
               {
                  InitializeColumns();
                  if (AutoWidth) AutoResizeColumns();
               }
            }

            if (AfterInitializeLayout != null) AfterInitializeLayout(this, e);
        }

        private void InitializeColumns()
        {
           #region Configuración de los editores de los campos
           // Entity name for FieldControlFactory, needed only when editor controls are created
           // automatically. A BindingSource is unwrapped first, and an IEntity gives its
           // TableName. Otherwise a type with exactly one generic argument that implements IEntity
           // gives that argument's type name. Example: a List<Invoice> whose Invoice implements
           // IEntity yields Invoice.
           string entidad = string.Empty;
           if (autoCreateEditorControls)
           {
              object dataObject = this.DataSource is BindingSource ? ((BindingSource) this.DataSource).DataSource : this.DataSource;
              if (dataObject is IEntity) entidad = ((IEntity) dataObject).TableName;
              else
              {
                 Type[] genericArgs = dataObject.GetType().GetGenericArguments();
                 if (genericArgs.Length == 1)
                 {
                    Type entityIface = genericArgs[0].GetInterface("IEntity");
                    if (entityIface != null) entidad = genericArgs[0].Name;
                 }
              }
           }

           // For each band, controls on the containing form are mapped onto columns first.
           // SetEditors marks the columns it configures with Tag 1, so the per-column pass below
           // skips automatic setup for them.
           foreach (UltraGridBand band in this.DisplayLayout.Bands)
           {
              SetEditors(this.GetContainerControl() as Control, band.Columns);
              foreach (UltraGridColumn col in band.Columns)
              {
                 // traducción de la columna
                 if (col.Header.Caption == col.Key) col.Header.Caption = ControlsManager.ResourcesService.GetString(col.Header.Caption);
                 // Only the first column whose key starts with Porcentaje installs the percent
                 // filter, and only when no drawing filter is set yet.
                 if (this.DrawFilter == null && col.Key.StartsWith("Porcentaje")) this.DrawFilter = new PercentDrawingFilter(this);
                 // configuración automática
                 if (col.Tag == null && col.EditorControl == null && !DataGridBand.IsSystemColumn(col.Key))
                 {
                    // Columns that reach here have no Tag and no editor: neither a form control
                    // nor an earlier pass configured them.
                    if (excludeFieldIfEditorNotFound)
                    {
                       col.Hidden = true;
                       col.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                    }
                    else
                    {

                       Control editor = null;
                       // Tag 1 marks the column as handled before any branch runs, so another pass
                       // over the same columns skips this block. Without AutoCreateEditorControls
                       // the editor stays null and the data-type rules below apply.
                       col.Tag = 1;
                       if (autoCreateEditorControls) editor = FieldControlFactory.CreateControl(col.Key, entidad, false, false);
                       // Only controls that provide an embeddable editor are used; they are hidden
                       // and added to the grid's parent so the form hosts them. A RelationField is
                       // used only when its settings name a display field that is not already a
                       // column of this band. Otherwise it is disposed and the column keeps its
                       // default editor.
                       if (editor is IProvidesEmbeddableEditor)
                       {
                          editor.Visible = false;
                          this.Parent.Controls.Add(editor);
                          RelationField relField = editor as RelationField;
                          if (relField != null)
                          {
                             if (relField.FieldSettings != null && !string.IsNullOrEmpty(relField.FieldSettings.DisplayField) && !band.Columns.Exists(relField.FieldSettings.DisplayField))
                             {
                                relField.ConfigureRelation();
                                col.EditorControl = relField;
                             }
                             else relField.Dispose();
                          }
                          else col.EditorControl = editor;
                       }
                       else
                       {
                          // Without an editor, the application repository's field definition
                          // decides alignment and format. Columns the repository does not know, or
                          // no repository at all, fall back to the column's .NET data type.
                          Campo campo = null;
                          if (ZennolinApp.Repository != null) campo = ZennolinApp.Repository.Fields[col.Key];
                          if (campo != null)
                          {
                             switch (campo.TipoDato)
                             {
                                case TipoDato.Fecha:
                                   col.CellAppearance.TextHAlign = HAlign.Center;
                                   break;
                                case TipoDato.Decimal:
                                   col.CellAppearance.TextHAlign = HAlign.Right;
                                   // Repository decimals get two decimals (N2) only when no format
                                   // is set. The data-type fallback below sets N3 regardless of
                                   // any existing format.
                                   if (string.IsNullOrEmpty(col.Format)) col.Format = "N2";
                                   break;
                                case TipoDato.Entero:
                                   col.CellAppearance.TextHAlign = HAlign.Right;
                                   break;
                                case TipoDato.Booleano:
                                   col.CellClickAction = CellClickAction.Edit;
                                   col.FilterOperatorLocation = FilterOperatorLocation.Hidden;
                                   break;
                             }
                          }
                          else if (col.DataType.IsEnum)
                          {
                             // An enum column becomes a drop-down list named VL_ plus the key. It
                             // has one item per enum member, keyed by the member's underlying
                             // integer value and shown by name. Example: an enum with A = 1 and B
                             // = 2 gives items 1 shown as A and 2 shown as B.
                             ValueList valueList = this.DisplayLayout.ValueLists.Add("VL_" + col.Key);
                             foreach (object enumValue in Enum.GetValues(col.DataType))
                             {
                                object key = Convert.ChangeType(enumValue, Enum.GetUnderlyingType(col.DataType));
                                valueList.ValueListItems.Add(key, Enum.GetName(col.DataType, enumValue));
                             }

                             col.ValueList = valueList;
                             col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                          }
                          else if (col.DataType.Name == "Boolean")
                          {
                             // Boolean columns show a check box and get no filter operator
                             // drop-down, the same as repository booleans.
                             col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                             col.FilterOperatorLocation = FilterOperatorLocation.Hidden;
                          }
                          else if (col.DataType.Name == "Decimal")
                          {
                             col.CellAppearance.TextHAlign = HAlign.Right;
                             col.Format = "N3";
                          }
                          else if (col.DataType.Name == "Int32" || col.DataType.Name == "Int64")
                          {
                             col.CellAppearance.TextHAlign = HAlign.Right;
                          }
                       }
                    }
                 }

                 // Looks up the column in the design-time band definitions, first match wins, to
                 // see whether it asked for alphanumerical sorting.
                 DataGridFieldColumn dataGridField = null;
                 if (Bands != null)
                 {
                    foreach (DataGridBand band2 in Bands)
                    {
                       dataGridField = band2.GetColumn(col.Key);
                       if (dataGridField != null) break;
                    }
                 }

                 // String columns sort with NumericalSortComparer unless a definition opts out.
                 // The version column is excluded because SetEditors gives it a VersionComparer.
                 // SetEditors applies the same rule to columns bound to form controls.
                 if (col.DataType.Name.Equals("String") && col.Key.ToLower() != "version" && (dataGridField == null || (dataGridField != null && !dataGridField.AlphanumericalSorting))) col.SortComparer = new NumericalSortComparer();
              }
           }

           // The check column is an unbound Boolean column added only to band 0. On every pass,
           // new or existing, it is moved to the first position, shown, set to 50 wide and given
           // no filter operator.
           if (showCheckColumn && this.DisplayLayout.Bands.Count > 0)
           {
              UltraGridColumn c = null;
              if (!this.DisplayLayout.Bands[0].Columns.Exists(SelectColumnKey))
              {
                 c = this.DisplayLayout.Bands[0].Columns.Add(SelectColumnKey, SelectColumnHeader);
                 c.DataType = typeof(Boolean);
                 c.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                 c.CellClickAction = CellClickAction.Edit;
                 c.CellAppearance.BackColor = Color.LightGray;
                 
              }
              else
                  c = this.DisplayLayout.Bands[0].Columns[SelectColumnKey];
              c.Header.VisiblePosition = 0;
              c.Hidden = false;
              c.Width = 50;
              c.FilterOperatorLocation = FilterOperatorLocation.Hidden;
           }
        }
        #endregion

        /// <summary>
        /// Subscribes the BeforeCellUpdate handler only for list fields that define state rules;
        /// each call adds another subscription.
        /// </summary>
        private void ConfigureListField(ListField listField)
        {
           if (listField == null) return;
           if (listField.HasStatesRules) this.BeforeCellUpdate += DataGrid_BeforeCellUpdate_ListField;
        }

        /// <summary>
        /// Cancels a cell update when the column's ListField editor has state rules and does not
        /// allow the move from the old value to the new one. Cells with other editors pass through.
        /// </summary>
        private void DataGrid_BeforeCellUpdate_ListField(object sender, BeforeCellUpdateEventArgs e)
        {
            if (e.Cell.Column.EditorControl is ListField)
            {
                ListField selectedCellEditor = e.Cell.Column.EditorControl as ListField;
                if (selectedCellEditor.HasStatesRules) e.Cancel = !selectedCellEditor.AllowTransition(e.Cell.Value, e.NewValue);
            }

        }

        /// <summary>
        /// Pairs definitions and grid bands by position, up to the shorter count. Example: three
        /// grid bands and two definitions attach bands 0 and 1 and leave band 2 alone.
        /// </summary>
        private void SetVisibleColumns()
        {
            if (bands == null) return;

            int items = Math.Min(this.DisplayLayout.Bands.Count, bands.Length);
            for (int i = 0; i < items; i++) bands[i].Band = this.DisplayLayout.Bands[i];
        }

        /// <summary>
        /// Recursively walks a container's controls. A field-binding control whose FieldName
        /// matches a column configures that column's state, key, format, editor, security,
        /// filtering and sort. A Label with a matching FieldName supplies the header caption. Other
        /// containers are searched in turn, except child forms and filter views, whose controls
        /// never claim this grid's columns.
        /// </summary>
        public void SetEditors(Control container, ColumnsCollection columns)
        {
           foreach (Control c in container.Controls)
           {
              IFieldBinding field = c as IFieldBinding;
              if (field != null && columns.Exists(field.FieldName))
              {
                 UltraGridColumn column = columns[field.FieldName];
                 if (column != null)
                 {
                    // Marks the column as bound to a form control, which makes InitializeColumns
                    // skip its automatic setup.
                    column.Tag = 1;

                    // activación
                    if (field.State == FieldState.Disabled) column.CellActivation = Activation.Disabled;

                    // campo clave
                    IFieldSettings fieldSettings = field as IFieldSettings;
                    if (fieldSettings != null && fieldSettings.FieldSettings.IsPrimaryKey) column.Header.Fixed = true;

                    // formato y back color
                    TextField tFld = field as TextField;
                    // A TextField passes on its format string when one is set, and always its
                    // alignment. A multiline TextField also gives multi-line cells with a vertical
                    // scroll bar. A CheckBoxField whose column still has the default click action
                    // gets Edit, so one click toggles it.
                    if (tFld != null)
                    {
                       if (tFld.FormatString != null) column.Format = tFld.FormatString;
                       column.CellAppearance.TextHAlign = tFld.Appearance.TextHAlign;
                       if (tFld.Multiline)
                       {
                          column.CellMultiLine = DefaultableBoolean.True;
                          column.VertScrollBar = true;
                       }
                    }
                    else if (field is CheckBoxField && column.CellClickAction == CellClickAction.Default) column.CellClickAction = CellClickAction.Edit;

                    // Only controls that provide an embeddable editor become the column's editor.
                    // The column is then put back in the column chooser, and RelationField columns
                    // use a drop-down list style.
                    if (c is IProvidesEmbeddableEditor)
                    {
                       IFieldBindingSecurity secField = c as IFieldBindingSecurity;

                       // editor
                       column.EditorControl = c;
                       column.ExcludeFromColumnChooser = ExcludeFromColumnChooser.False;
                       if (c is RelationField) column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

                       // permisos
                       if (secField != null)
                       {
                          // Security levels Hidden and NonReadable hide the column and keep it out
                          // of the column chooser.
                          if (secField.Security == FieldBindingSecurity.Hidden || secField.Security == FieldBindingSecurity.NonReadable)
                          {
                             column.Hidden = true;
                             column.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                          }
                          else if (secField.Security == FieldBindingSecurity.NonReadable)
                          {
                             column.Format = "***";
                             column.CellDisplayStyle = CellDisplayStyle.FormattedText;
                          }
                       }

                       ConfigureListField(c as ListField);
                    }

                    // Emptied cells are stored as a null reference rather than DBNull.
                    // OnCellDataError deals with empty text that cannot be converted.
                    column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
                    // DateTimeField columns group by date and center their text. They filter with
                    // an equals operator, a date editor and DateComparer.
                    if (c is DateTimeField)
                    {
                       column.GroupByMode = GroupByMode.Date;
                       column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                       column.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Equals;
                       column.FilterOperandStyle = FilterOperandStyle.DateTimeEditor;
                       column.RowFilterComparer = new DateComparer();
                    }
                    else if (c is CheckBoxField) column.FilterOperatorLocation = FilterOperatorLocation.Hidden;
                    else if (column.Key.ToLower() == "version")
                    {
                       // The version column sorts and filters with VersionComparer, which is why
                       // the string rule below skips it.
                       column.SortComparer = new VersionComparer();
                       column.RowFilterComparer = new VersionComparer();
                    }

                    DataGridFieldColumn dataGridField = null;
                    if (bands != null)
                    {
                       foreach (DataGridBand band in bands)
                       {
                          dataGridField = band.GetColumn(column.Key);
                          if (dataGridField != null) break;
                       }
                    }

                    if (column.DataType.Name.Equals("String") && column.Key.ToLower() != "version" && (dataGridField == null || (dataGridField != null && !dataGridField.AlphanumericalSorting))) column.SortComparer = new NumericalSortComparer();
                 }
              }
              else
              {
                 // Controls not bound to a column: a Label names a header, and other containers
                 // are searched recursively.
                 Label lbl = c as Label;
                 if (lbl != null)
                 {
                    if (lbl.FieldName != null && columns.Exists(lbl.FieldName)) columns[lbl.FieldName].Header.Caption = lbl.Text;
                 }
                 else if (c.HasChildren && !(c is ChildForm) && !(c is IFilterView)) SetEditors(c, columns);
              }
           }
        }

        public void AutoResizeColumns()
        {
            AutoResizeColumns(0);
        }

        /// <summary>
        /// Each visible column is auto-sized to its visible rows, and the control's own Width
        /// becomes the total plus 25. Example: visible columns sized to 120 and 80 give a Width of
        /// 225. A band index past the last band does nothing.
        /// </summary>
        public void AutoResizeColumns(int band)
        {
            if (band >= this.DisplayLayout.Bands.Count) return;

            int accum = 25;
            foreach (UltraGridColumn col in this.DisplayLayout.Bands[band].Columns)
            {
                if (!col.Hidden)
                {
                    col.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                    accum += col.Width;
                }
            }

            this.Width = accum;
        }

        /// <summary>
        /// Blocks activation of a data cell whose column editor is a disabled field-binding
        /// control, so disabled form fields stay uneditable in the grid.
        /// </summary>
        protected override void OnBeforeCellActivate(CancelableCellEventArgs e)
        {
            base.OnBeforeCellActivate(e);

            if (e.Cell.IsDataCell)
            {
                IFieldBinding field = e.Cell.Column.EditorControl as IFieldBinding;
                if (field != null) e.Cancel = !field.Enabled;
            }
        }

        /// <summary>
        /// Opens the property-grid popup for an editable data cell that holds an AxBaseType value
        /// or whose column type is an AxBaseType subclass.
        /// </summary>
        protected override void OnAfterCellActivate()
        {
           base.OnAfterCellActivate();

           if (ActiveCell.Activation == Activation.AllowEdit && ActiveCell.IsDataCell)
           {
              if ((ActiveCell.Value != null && ActiveCell.Value is AxBaseType) || ActiveCell.Column.DataType.IsSubclassOf(typeof(AxBaseType))) ShowPropertyGridEditor();
           }
        }

        /// <summary>
        /// Check-box changes in Boolean columns are committed at once. With UpdateMode set to
        /// OnUpdate, the new value would otherwise wait for an explicit update.
        /// </summary>
        protected override void OnCellChange(CellEventArgs e)
        {
            base.OnCellChange(e);

            if (e.Cell.Column.DataType.Name == "Boolean") UpdateData();
        }

        /// <summary>
        /// Filters keys in two steps for editable numeric data cells, meaning decimal columns or
        /// TextField editors flagged TreatAsNumeric. First, a typed period becomes the first
        /// character of the current culture's currency decimal separator, so a culture using a
        /// comma gets a comma. Then the resulting character is dropped (set to zero) if it is a
        /// letter, a second comma, or a minus when the cell already has text. It is also dropped if
        /// it falls in the ranges space to plus, period to slash, or colon to ÿ.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (this.ActiveCell != null && this.ActiveCell.Activation == Activation.AllowEdit && this.ActiveCell.IsDataCell && e.KeyChar == '.' &&
                (this.ActiveCell.Column.DataType == typeof(decimal) ||
                (this.ActiveCell.EditorControlResolved is TextField && ((TextField)this.ActiveCell.EditorControlResolved).TreatAsNumeric)
                ))
            {
                e.KeyChar = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator[0];
            }
            if (this.ActiveCell != null && this.ActiveCell.Activation == Activation.AllowEdit && this.ActiveCell.IsDataCell && 
                (this.ActiveCell.Column.DataType == typeof(decimal) ||
                (this.ActiveCell.EditorControlResolved is TextField && ((TextField)this.ActiveCell.EditorControlResolved).TreatAsNumeric)
            ))
            {
                // Digits, control characters, a first comma and a leading minus get through.
                // Example: the text 12,5 rejects another comma; empty text accepts a minus, but
                // the text 3 does not. The check uses the cell text as it was before this key.
                if (Char.IsLetter(e.KeyChar) || (e.KeyChar.Equals(',') && ActiveCell.Text.Contains(","))
                    || (e.KeyChar.Equals('-') && !string.IsNullOrEmpty(ActiveCell.Text)) ||
                    (e.KeyChar >= ' ' && e.KeyChar <= '+') ||
                    (e.KeyChar >= '.' && e.KeyChar <= '/') ||
                    (e.KeyChar >= ':' && e.KeyChar <= 'ÿ'))
                {
                    e.KeyChar = (char)0;
                }
            }
        }

        /// <summary>
        /// Popup parts created on first use by ShowPropertyGridEditor and reused afterwards.
        /// </summary>
        private InternalPropertyGrid propertyGrid;
        private Infragistics.Win.Misc.UltraPopupControlContainer container;
        private PropertyGridMessageFilter propertyGridMessageFilter;

        /// <summary>
        /// Loads the active cell into the property grid and shows the popup just below the cell.
        /// The anchor is the cell rectangle's left edge and bottom, converted to screen
        /// coordinates. Example: a cell at X 40, Y 60 with height 20 opens at client point (40,
        /// 80).
        /// </summary>
        public void ShowPropertyGridEditor()
        {
            if (container == null)
            {
                propertyGrid = new InternalPropertyGrid();
                container = new UltraPopupControlContainer();
                container.PopupControl = propertyGrid;
                container.Closed += container_Closed;
                container.Opened += container_Opened;
                propertyGridMessageFilter = new PropertyGridMessageFilter(propertyGrid);
            }


            propertyGrid.SelectCell(this.ActiveCell);
            System.Drawing.Rectangle rect = this.ActiveCell.GetUIElement().Rect;
            System.Drawing.Point p = new System.Drawing.Point(rect.X, rect.Y + rect.Height);

            container.Show(this, this.PointToScreen(p));
        }

        /// <summary>
        /// The message filter is installed only while the popup is open; Closed removes it.
        /// </summary>
        void container_Opened(object sender, EventArgs e)
        {
            Application.AddMessageFilter(propertyGridMessageFilter);
        }

        /// <summary>
        /// Unless the popup was cancelled, a changed object is written back to the cell, the row is
        /// committed and edit mode is left. A Retry result then moves on to the next editable cell
        /// below. Cancel leaves the cell as it was.
        /// </summary>
        void container_Closed(object sender, EventArgs e)
        {
            Application.RemoveMessageFilter(propertyGridMessageFilter);
            if (propertyGrid.DialogResult != System.Windows.Forms.DialogResult.Cancel)
            {
                if (propertyGrid.HasChanged)
                {
                    ActiveCell.Value = propertyGrid.SelectedObject;
                    ActiveCell.Row.Update();
                }
                PerformAction(UltraGridAction.ExitEditMode, false, false);
                if (propertyGrid.DialogResult == System.Windows.Forms.DialogResult.Retry)
                {
                    SelectNextEditCellRow(true);
                }
            }
        }

        /// <summary>
        /// Moves down until a cell that allows editing is in edit mode. With belowFirst false, the
        /// first round tries the current cell before moving. The loop stops when there is no active
        /// cell, when moving down leaves the same cell (the last row), or when the cell allows
        /// editing. It runs only while the active row's band keeps AllowAddNew at Default. Example:
        /// starting with belowFirst true on a read-only cell, with an editable cell two rows down,
        /// it moves twice and stops there.
        /// </summary>
        private void SelectNextEditCellRow(bool belowFirst)
        {
           if (ActiveRow.Band.Override.AllowAddNew == AllowAddNew.Default)
           {
              UltraGridCell previusCell = null;
              do
              {
                 if (belowFirst)
                 {
                    previusCell = this.ActiveCell;
                    PerformAction(UltraGridAction.BelowCell, false, false);
                 }
                 else belowFirst = true;
                 PerformAction(UltraGridAction.EnterEditMode, false, false);

              } while (this.ActiveCell != null && previusCell != this.ActiveCell && !this.ActiveCell.Activation.Equals(Activation.AllowEdit));
           }
        }

        /// <summary>
        /// On leaving a data cell, copies the cell value into its field-binding editor when the two
        /// differ, so the form control shows the last value edited in the grid.
        /// </summary>
        protected override void OnBeforeCellDeactivate(System.ComponentModel.CancelEventArgs e)
        {
            base.OnBeforeCellDeactivate(e);
            if (this.ActiveCell.IsDataCell)
            {
                IFieldBinding field = this.ActiveCell.EditorControlResolved as IFieldBinding;
                if (field != null && !Object.Equals(field.Value, this.ActiveCell.Value)) field.Value = this.ActiveCell.Value;
            }

        }

        /// <summary>
        /// Handles empty text that failed to convert. Nullable&lt;T&gt; columns get null written to
        /// the list object's property through EntityUtil, and reference-type columns get a null
        /// cell value. Other value types return and keep the grid's default error handling. When a
        /// null was stored, editing ends with no error shown and the old value is not restored.
        /// </summary>
        protected override void OnCellDataError(CellDataErrorEventArgs e)
        {
            base.OnCellDataError(e);
            if (ActiveCell != null && ActiveCell.Text == string.Empty)
            {
               if (this.ActiveCell.Column.DataType.IsGenericType && this.ActiveCell.Column.DataType.GetGenericTypeDefinition() == typeof(Nullable<>)) EntityUtil.SetPropertyValue(ActiveCell.Row.ListObject, ActiveCell.Column.Key, null);
               else if (!ActiveCell.Column.DataType.IsValueType) ActiveCell.SetValue(null, true);
               else return;
               e.StayInEditMode = false;
               e.RaiseErrorEvent = false;
               e.RestoreOriginalValue = false;
            }
        }

        /// <summary>
        /// Setting names while Bands is still null builds a single band definition from them. If
        /// Bands was already set, the names are only stored.
        /// </summary>
        [DefaultValue(null)]
        public string[] Fields
        {
            get
            {
                return fields;
            }
            set
            {
                fields = value;
                if (value != null && bands == null)
                {
                    bands = new DataGridBand[1];
                    bands[0] = new DataGridBand();
                    bands[0].FieldColumns = DataGridFieldColumn.Create(value);
                }
            }
        }


        /// <summary>
        /// Keys of the band 0 columns that are not hidden, in column-collection order rather than
        /// on-screen order.
        /// </summary>
        public List<string> GetVisibleFields()
        {
           List<string> fields = new List<string>();
           if (this.DisplayLayout.Bands.Count > 0)
           {
              foreach (UltraGridColumn c in this.DisplayLayout.Bands[0].Columns)
                 if (!c.Hidden) fields.Add(c.Key);
           }
           return fields;
        }

        /// <summary>
        /// Produces a compact text form of band 0: each column's GetLayoutAsString text followed by
        /// #, then |-separated Name=Value pairs. The pairs look like
        /// |GroupHeadersVisible=False|ColHeadersVisible=True|AllowFilterRow=Default|AutoFitStyle=ExtendLastColumn.
        /// Returns null when the grid has no bands.
        /// </summary>
        public string SerializeSimpleLayout()
        {
            string data = string.Empty;
            if (this.DisplayLayout.Bands.Count == 0) return null;
            foreach (UltraGridColumn c in this.DisplayLayout.Bands[0].Columns) data += DataGridFieldColumn.GetLayoutAsString(c) + "#";
            data += string.Format("|GroupHeadersVisible={0}|ColHeadersVisible={1}|AllowFilterRow={2}|AutoFitStyle={3}", this.DisplayLayout.Bands[0].GroupHeadersVisible,
                this.DisplayLayout.Bands[0].ColHeadersVisible, AllowFilterRow, this.DisplayLayout.AutoFitStyle);
            return data;
        }

        /// <summary>
        /// Reverses SerializeSimpleLayout; empty input or a grid with no bands does nothing.
        /// </summary>
        public void DeserializeSimpleLayout(string layout)
        {
            if (string.IsNullOrEmpty(layout)) return;
            if (this.DisplayLayout.Bands.Count == 0) return;
            string[] splittedLayout = layout.Split('|');
            // The column part is applied only when it contains #. Each parsed column that exists
            // in band 0 takes that column's current Format before ApplyColumnStyle, so loading
            // keeps existing formats. Unknown columns are skipped.
            if (splittedLayout[0].IndexOf('#') >= 0)
            {
                DataGridFieldColumn[] dataGridFC = DataGridFieldColumn.Create(splittedLayout[0].Split('#'));
                foreach (DataGridFieldColumn dataGridField in dataGridFC)
                {
                    if (dataGridField != null && this.DisplayLayout.Bands[0].Columns.Exists(dataGridField.FieldName))
                    {
                        dataGridField.Format = this.DisplayLayout.Bands[0].Columns[dataGridField.FieldName].Format;
                        dataGridField.ApplyColumnStyle(this.DisplayLayout.Bands[0].Columns[dataGridField.FieldName]);
                    }
                }
            }

            // The remaining parts are Name=Value pairs; parts without = and unknown names are
            // ignored. A value that bool.Parse cannot read throws.
            for (int i = 1; i < splittedLayout.Length; i++)
            {
                string[] data = splittedLayout[i].Split('=');
                if (data.Length > 1)
                {
                    switch (data[0])
                    {
                        case "GroupHeadersVisible":
                            this.DisplayLayout.Bands[0].GroupHeadersVisible = bool.Parse(data[1]);
                            break;
                        case "ColHeadersVisible":
                            this.DisplayLayout.Bands[0].ColHeadersVisible = bool.Parse(data[1]);
                            break;
                        case "AllowFilterRow":
                            // The saved value is a DefaultableBoolean name: True, False or Default.
                            this.AllowFilterRow = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), data[1], true);
                            break;
                        case "AutoFitStyle":
                            // Unlike AllowFilterRow, this parse is case-sensitive, and an unknown
                            // name throws.
                            this.DisplayLayout.AutoFitStyle = (AutoFitStyle)Enum.Parse(typeof(AutoFitStyle), data[1]);
                            break;
                    }
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList SelectedList
        {
            get { return GetSelectedList<object>(); }
        }

        /// <summary>
        /// Visits every row in every band through AllRows; returning false keeps the walk going.
        /// Group-by rows and other non-data rows are not selected.
        /// </summary>
        public void SelectAll()
        {
           AllRows(delegate(UltraGridRow row)
           {
              if (row.IsDataRow) row.Selected = true;
              return false;
           });
        }

        /// <summary>
        /// Collects the list objects of selected data rows. With none selected it falls back to the
        /// active data row, so a single focused row counts as the selection. The result is empty
        /// when neither exists. Each object is cast to T, which throws on a mismatched type.
        /// </summary>
        public List<T> GetSelectedList<T>()
        {
           List<T> selectedList = new List<T>();
           foreach (UltraGridRow row in this.Selected.Rows)
              if (row.IsDataRow) selectedList.Add((T)row.ListObject);

           if (selectedList.Count == 0 && this.ActiveRow != null && this.ActiveRow.IsDataRow)
              selectedList.Add((T)this.ActiveRow.ListObject);

           return selectedList;
        }

        public UltraGridRow FindRow(string cellsName, object matchValue)
        {
            return FindRow(new string[] { cellsName }, new object[] { matchValue });
        }

        /// <summary>
        /// Returns the first row, in AllRows' depth-first order, whose named cells all equal the
        /// given values by object.Equals. Null arrays or arrays of different lengths give null.
        /// Boxed values also compare by type: an int 5 does not match a long cell value 5.
        /// </summary>
        public UltraGridRow FindRow(string[] cellsName, object[] matchValues)
        {
            if (cellsName == null || matchValues == null || cellsName.Length != matchValues.Length) return null;
            UltraGridRow returnRow = AllRows(delegate(UltraGridRow match)
            {
                if (!match.IsDataRow) return false;
                for (int i = 0; i < cellsName.Length; i++)
                {
                    if (!object.Equals(match.Cells[cellsName[i]].Value, matchValues[i]))
                        return false;
                }
                return true;
            });
            return returnRow;
        }

        /// <summary>
        /// A DataRow argument matches a row bound through a DataRowView that wraps it. Anything
        /// else matches by reference identity of the list object.
        /// </summary>
        public UltraGridRow FindRow(object listObject)
        {
           DataRow rowObject = listObject as DataRow;
           UltraGridRow result = AllRows(delegate(UltraGridRow match)
           {
              if (rowObject != null && match.ListObject is DataRowView) return ((DataRowView) match.ListObject).Row == rowObject;
              return match.ListObject == listObject;
           });
           return result;
        }

        /// <summary>
        /// Applies the predicate from the first top-level row and returns the first row for which
        /// it is true, or null.
        /// </summary>
        public UltraGridRow AllRows(System.Predicate<UltraGridRow> delegado)
        {
            UltraGridRow startRow = this.GetRow(ChildRow.First);
            return AllRows(startRow, delegado);
        }

        /// <summary>
        /// Depth-first: a row, then all its descendants, then its next sibling. Example: parents P1
        /// and P2, with children C1 and C2 under P1, are visited P1, C1, C2, P2.
        /// </summary>
        private UltraGridRow AllRows(UltraGridRow startRow, System.Predicate<UltraGridRow> delegado)
        {
            for (UltraGridRow row = startRow; row != null; row = row.GetSibling(SiblingRow.Next, true, false))
            {
                if (delegado(row)) return row;
                if (row.HasChild(false))
                {
                    UltraGridRow rowF = AllRows(row.GetChild(ChildRow.First), delegado);
                    if (rowF != null) return rowF;
                }
            }
            return null;
        }

        /// <summary>
        /// True when any visible band has a group-by column among its sorted columns.
        /// </summary>
        [Browsable(false)]
        public bool HasGroupedColumns
        {
            get
            {
                foreach (UltraGridBand band in this.DisplayLayout.Bands)
                {
                    if (!band.Hidden)
                    {
                        foreach (UltraGridColumn column in band.SortedColumns)
                        {
                            if (column.IsGroupByColumn) return true;
                        }
                    }
                }
                return false;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList CheckedList
        {
            get { return GetCheckedList<object>(); }
        }

        /// <summary>
        /// Empty unless ShowCheckColumn is on. A row counts as checked only when its check cell
        /// holds the Boolean true, so null or DBNull counts as unchecked.
        /// </summary>
        public List<T> GetCheckedList<T>()
        {
            List<T> selected = new List<T>();
            if (showCheckColumn)
            {
                AllRows(delegate(UltraGridRow row)
                {
                    if (IsChecked(row)) selected.Add((T)row.ListObject);
                    return false;
                });
            }
            return selected;
        }

        public bool Check(UltraGridRow row)
        {
            return Check(row, true);
        }

        public bool UnCheck(UltraGridRow row)
        {
            return Check(row, false);
        }

        /// <summary>
        /// Returns false without changing anything when the row has no check cell.
        /// </summary>
        public bool Check(UltraGridRow row, bool check)
        {
            if (!row.Cells.Exists(SelectColumnKey)) return false;
            row.Cells[SelectColumnKey].Value = check;
            return true;
        }

        public bool IsChecked(UltraGridRow row)
        {
            if (!row.Cells.Exists(SelectColumnKey)) return false;
            return row.Cells[SelectColumnKey].Value is bool && (bool)row.Cells[SelectColumnKey].Value;
        }

        public void CheckAll()
        {
            CheckAll(true);
        }

        public void UnCheckAll()
        {
            CheckAll(false);
        }

        /// <summary>
        /// Sets every row that has a check cell; does nothing while ShowCheckColumn is off.
        /// </summary>
        private void CheckAll(bool check)
        {
            if (showCheckColumn)
            {
                AllRows(delegate(UltraGridRow row)
                {
                    if (row.Cells.Exists(SelectColumnKey)) row.Cells[SelectColumnKey].Value = check;
                    return false;
                });
            }
        }

        /// <summary>
        /// Casts the list object of each top-level row only; child rows are not included.
        /// </summary>
        public List<T> GetList<T>()
        {
            List<T> allList = new List<T>();
            foreach (UltraGridRow ugRow in this.Rows)
                allList.Add((T)ugRow.ListObject);
            return allList;
        }

        /// <summary>
        /// Discards all layout settings, then reapplies the default look and edit options.
        /// </summary>
        public void SetDefaultDisplayLayout()
        {
            ResetDisplayLayout();
            SetDefaultStyle();
        }

        /// <summary>
        /// Fixed headers and the group-by box take the explicit property, or the matching preset
        /// when it is Default. The theme styling runs before SetEditOptions because it captures the
        /// click action and delete permission that SetEditOptions restores.
        /// </summary>
        protected virtual void SetDefaultStyle()
        {
            this.DisplayLayout.UseFixedHeaders = useFixedHeaders == DefaultableBoolean.True || (useFixedHeaders == DefaultableBoolean.Default && Presets.UseFixedHeaders);
            this.DisplayLayout.ViewStyleBand = groupBox == DefaultableBoolean.True || (groupBox == DefaultableBoolean.Default && Presets.GroupBox) ? ViewStyleBand.OutlookGroupBy : ViewStyleBand.Vertical;
            SetDefaultStyle(this.DisplayLayout);
            SetEditOptions(!readOnly, !readOnly, !readOnly);
        }

        /// <summary>
        /// Add uses the mode SetDefaultAdd recorded, or No; delete uses the captured permission, or
        /// False; update is Default or False. The click action and data-error display follow the
        /// ReadOnly flag rather than the arguments. Read-only grids get RowSelect; editable grids
        /// get the captured action plus row and cell error info.
        /// </summary>
        public void SetEditOptions(bool allowAdd, bool allowDelete, bool allowUpdate)
        {
            this.DisplayLayout.Override.AllowAddNew = allowAdd ? DefaultAdd : AllowAddNew.No;
            this.DisplayLayout.Override.AllowDelete = allowDelete ? defaultDelete : DefaultableBoolean.False;
            this.DisplayLayout.Override.AllowUpdate = allowUpdate ? DefaultableBoolean.Default : DefaultableBoolean.False;
            this.DisplayLayout.Override.CellClickAction = readOnly ? CellClickAction.RowSelect : cellClickAction;
            if (!readOnly) this.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
        }

        /// <summary>
        /// Chooses the look by theme: FlatBlue2010 uses SetLanmevelStyle, and other themes use the
        /// block below. There, some settings change only while still at their default, so designer
        /// choices survive: layout and cell borders, GroupByColumnsHidden, header click, row
        /// selectors, an AutoFitStyle of None, and the expansion indicator. The rest are
        /// overwritten.
        /// </summary>
        protected virtual void SetDefaultStyle(UltraGridLayout layout)
        {
            SetDefaultAdd();
            if (ControlsManager.TemaVisual == TemaVisual.FlatBlue2010)
            {
                SetLanmevelStyle(layout);
            }
            else
            {
                MicrosoftColorTable mctable = ControlsManager.ColorTable;


                layout.CaptionVisible = DefaultableBoolean.False;

                // Captured here for SetEditOptions. Default becomes False, so deleting stays off
                // unless the designer allowed it.
                defaultDelete = layout.Override.AllowDelete == DefaultableBoolean.Default ? DefaultableBoolean.False : layout.Override.AllowDelete;
                if (groupBox == DefaultableBoolean.Default) layout.ViewStyleBand = Presets.GroupBox ? ViewStyleBand.OutlookGroupBy : ViewStyleBand.Vertical;
                layout.ViewStyle = multiBand ? ViewStyle.MultiBand : ViewStyle.SingleBand;
                layout.MaxBandDepth = multiBand ? layout.MaxBandDepth == 1 ? 3 : layout.MaxBandDepth : 1;
                if (useFixedHeaders == DefaultableBoolean.Default) layout.UseFixedHeaders = Presets.UseFixedHeaders;

                //Inicializo el borde del layout si no hay uno configurado
                if (layout.BorderStyle == UIElementBorderStyle.Default)
                    layout.BorderStyle = UIElementBorderStyle.Solid;

                layout.EmptyRowSettings.ShowEmptyRows = true;
                layout.EmptyRowSettings.Style = EmptyRowStyle.ExtendFirstCell;
                layout.MaxColScrollRegions = 1;
                layout.MaxRowScrollRegions = 1;
                // An AutoFitStyle of None counts as unset and takes Presets.AutoFitStyle.
                if (layout.AutoFitStyle == AutoFitStyle.None) layout.AutoFitStyle = Presets.AutoFitStyle;

                // colores del layout
                layout.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
                layout.Appearance.BorderColor = System.Drawing.SystemColors.ControlLight;

                layout.GroupByBox.Appearance.BackColor = Presets.BackColor;
                layout.GroupByBox.Appearance.BackColor2 = Presets.BackColor2;
                layout.GroupByBox.Appearance.BackGradientStyle = GradientStyle.Vertical;
                layout.GroupByBox.Appearance.BorderColor = System.Drawing.SystemColors.Window;
                layout.GroupByBox.BandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
                layout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
                layout.GroupByBox.PromptAppearance.BackColor = Color.Transparent;
                layout.GroupByBox.PromptAppearance.ForeColor = Color.Black;
                layout.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.SummaryCells;
                layout.Override.GroupBySummaryValueAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                // Group-by rows show the value, then the count with a word chosen by the count. A
                // group North with 3 rows reads North (3 items); with 1 row it reads North (1
                // item).
                layout.Override.GroupByRowDescriptionMask = "[value] ([count] [count,items,item,items])";
                layout.Override.ActiveCellAppearance.BackColor = System.Drawing.SystemColors.Window;
                layout.Override.ActiveCellAppearance.ForeColor = Color.Black;
                layout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(255, 129, 12);
                layout.Override.ActiveRowAppearance.BackColor2 = Color.FromArgb(255, 129, 12);
                layout.Override.ActiveRowAppearance.BackGradientStyle = GradientStyle.HorizontalWithMirrorBorder;
                layout.Override.ActiveRowAppearance.ForeColor = SystemColors.ControlText;
                layout.Override.SelectedRowAppearance.BackColor = System.Drawing.Color.DarkGray;
                layout.Override.SelectedRowAppearance.BackColor2 = System.Drawing.Color.DarkGray;
                layout.Override.SelectedRowAppearance.BackGradientStyle = GradientStyle.HorizontalWithMirrorBorder;
                layout.Override.FixedCellAppearance.BackColor = Color.FromArgb(255, 129, 12);
                // When this runs from SetDefaultStyle(), the following SetEditOptions call
                // replaces this with the mode SetDefaultAdd recorded, or No when read-only.
                layout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
                layout.Override.AllowUpdate = DefaultableBoolean.True;
                if (layout.Override.BorderStyleCell == UIElementBorderStyle.Default) layout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
                if (layout.Override.BorderStyleRow == UIElementBorderStyle.Default) layout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
                layout.Override.ButtonStyle = ControlsManager.TemaVisual == TemaVisual.Standard ? UIElementButtonStyle.Button3D : UIElementButtonStyle.RoundedFlat;
                layout.Override.CellAppearance.BorderColor = System.Drawing.Color.Silver;

                // Recorded for SetEditOptions; an unset click action becomes CellSelect.
                cellClickAction = layout.Override.CellClickAction;
                if (cellClickAction == CellClickAction.Default)
                {
                    layout.Override.CellClickAction = CellClickAction.CellSelect;
                    cellClickAction = layout.Override.CellClickAction;
                }
                layout.Override.CellPadding = 0;
                // Filtering uses a filter row that defaults to Contains, with operators hidden
                // until hovered (see OnMouseEnterElement). Whether rows can be filtered comes from
                // AllowFilterRow or, at Default, from Presets.
                layout.Override.FilterUIType = FilterUIType.FilterRow;
                layout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
                layout.Override.FilterRowAppearance.BackColor = Color.FromArgb(255, 129, 12);
                layout.Override.FilterOperatorLocation = FilterOperatorLocation.Hidden;
                if (allowFilterRow == DefaultableBoolean.Default) layout.Override.AllowRowFiltering = Presets.AllowRowFiltering ? DefaultableBoolean.True : DefaultableBoolean.False;
                else layout.Override.AllowRowFiltering = allowFilterRow;
                layout.Override.GroupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
                layout.Override.GroupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
                layout.Override.GroupByRowAppearance.BackGradientAlignment = GradientAlignment.Element;
                layout.Override.GroupByRowAppearance.BackGradientStyle = GradientStyle.Horizontal;
                layout.Override.GroupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
                if (layout.Override.GroupByColumnsHidden == DefaultableBoolean.Default) layout.Override.GroupByColumnsHidden = DefaultableBoolean.False;
                // Header colors come from the shared color table.
                layout.Override.HeaderAppearance.BackColor = mctable.OutlookNavPaneCurrentGroupHeaderGradientLight;
                layout.Override.HeaderAppearance.BackColor2 = mctable.OutlookNavPaneCurrentGroupHeaderGradientDark;
                layout.Override.HeaderAppearance.ForeColor = mctable.OutlookNavPaneCurrentGroupHeaderForecolor;
                layout.Override.HeaderAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
                layout.Override.HeaderAppearance.BackGradientStyle = GradientStyle.Vertical;
                layout.Override.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                layout.Override.HeaderAppearance.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
                if (layout.Override.HeaderClickAction == HeaderClickAction.Default) layout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
                layout.Override.RowAppearance.BackColor = System.Drawing.SystemColors.Window;
                layout.Override.RowAppearance.BorderColor = System.Drawing.Color.Silver;
                if (layout.Override.RowSelectors == DefaultableBoolean.Default)
                {
                    layout.Override.RowSelectors = DefaultableBoolean.True;
                    layout.Override.RowSelectorAppearance.BackColor = System.Drawing.SystemColors.Control;
                    layout.Override.RowSelectorAppearance.BackColor2 = System.Drawing.Color.Empty;
                }
                if (layout.Override.RowSelectorHeaderStyle == RowSelectorHeaderStyle.Default) layout.Override.RowSelectorHeaderStyle = Presets.RowSelectorHeaderStyle;
                layout.Override.FixedCellSeparatorColor = Color.Transparent;
                layout.Override.FixedCellAppearance.BackColor = System.Drawing.SystemColors.Info;
                layout.ScrollBounds = ScrollBounds.ScrollToFill;
                layout.ScrollStyle = ScrollStyle.Immediate;
                layout.Override.TemplateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
                this.Font = Presets.Font;

                // Multi-band grids check for children when a row is displayed before showing its
                // expansion indicator, unless the designer chose another setting.
                if (multiBand && layout.Override.ExpansionIndicator == ShowExpansionIndicator.Default) layout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnDisplay;
            }
        }

        /// <summary>
        /// Alternative look for the FlatBlue2010 theme. It replaces whole Appearance objects with
        /// new ones instead of editing the existing ones. It turns off fixed headers, row
        /// filtering, OS themes and row selectors, and uses rounded row borders with one-pixel
        /// spacing. The cellClickAction and defaultDelete fields are not updated here, so
        /// SetEditOptions uses whatever they already hold.
        /// </summary>
        protected void SetLanmevelStyle(UltraGridLayout layout)
        {
           Infragistics.Win.Appearance bApp = new Infragistics.Win.Appearance();
           Infragistics.Win.Appearance layoutApp = new Infragistics.Win.Appearance();
           Infragistics.Win.Appearance activeCellApp = new Infragistics.Win.Appearance();
           Infragistics.Win.Appearance cellApp = new Infragistics.Win.Appearance();
           Infragistics.Win.Appearance headerApp = new Infragistics.Win.Appearance();
           Infragistics.Win.Appearance rowApp = new Infragistics.Win.Appearance();
           Infragistics.Win.Appearance templateApp = new Infragistics.Win.Appearance();

           //inicialización del layout del grid
           layout.CaptionVisible = DefaultableBoolean.False;
           this.UseOsThemes = DefaultableBoolean.False;
           layout.Override.HeaderStyle = HeaderStyle.Default;
           layout.UseFixedHeaders = false;
           layout.MaxColScrollRegions = 1;
           layout.MaxRowScrollRegions = 1;
           layout.EmptyRowSettings.ShowEmptyRows = false;
           if (layout.AutoFitStyle == AutoFitStyle.None) layout.AutoFitStyle = Presets.AutoFitStyle;

           layout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
           layout.Override.AllowUpdate = DefaultableBoolean.True;
           layout.Override.AllowRowFiltering = DefaultableBoolean.False;
           if (layout.Override.HeaderClickAction == HeaderClickAction.Default) layout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
           layout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
           layout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
           layout.Override.TemplateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
           this.Font = Presets.Font;


           //Apariencias

           //Layout
           //Apariencia de fondo
           layoutApp.BackColor = System.Drawing.Color.Transparent;
           layout.Appearance = layoutApp;
           layout.Appearance.BorderColor = System.Drawing.Color.Transparent;
           layout.Appearance.ForeColor = Label.Presets.ForeColor;
           layout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
           layout.CaptionVisible = DefaultableBoolean.False;


           //Configuración de Apariencia de celda activa
           activeCellApp.BackColor = TextField.Presets.Appearance.BackColor;
           activeCellApp.BorderColor = TextField.Presets.Appearance.BorderColor;
           activeCellApp.ForeColor = TextField.Presets.FocusedAppearance.ForeColor;
           activeCellApp.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;

           layout.Override.ActiveCellAppearance = activeCellApp;

           layout.Override.AllowRowFiltering = DefaultableBoolean.False;


           //Apariencia de celda
           layout.Override.BorderStyleCell = UIElementBorderStyle.None;
           layout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
           layout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Rounded1;
           // WhiteSmoke is rebuilt from its RGB parts, giving an opaque color with the same
           // channels but no name.
           cellApp.BackColor = System.Drawing.Color.FromArgb((int)(Color.WhiteSmoke.R), (int)(Color.WhiteSmoke.G), (int)(Color.WhiteSmoke.B));
           cellApp.BorderColor = System.Drawing.Color.Transparent;
           cellApp.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;

           layout.Override.CellAppearance = cellApp;
           layout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
           layout.Override.CellSpacing = 1;

           //Apariencia de cabecera
           headerApp.BorderColor = System.Drawing.Color.Transparent;
           headerApp.BackColorAlpha = Alpha.Transparent;
           headerApp.TextHAlign = HAlign.Left;

           layout.Override.HeaderAppearance = headerApp;

           //Configuración de Apariencia de fila
           rowApp.BackColor = System.Drawing.Color.FromArgb((int)(Color.WhiteSmoke.R), (int)(Color.WhiteSmoke.G), (int)(Color.WhiteSmoke.B));
           rowApp.BorderColor = TextField.Presets.FocusedAppearance.BorderColor;

           layout.Override.RowAppearance = rowApp;
           //Configuración de Apariencia de fila activa
           bApp.BackColor = Color.FromArgb(255, 129, 12);
           bApp.BackColor2 = Color.FromArgb(255, 129, 12);
           bApp.BackGradientStyle = GradientStyle.HorizontalWithMirrorBorder;
           bApp.ForeColor = SystemColors.ControlText;

           // The active and selected rows share this one Appearance object, so a change to either
           // shows on both.
           layout.Override.ActiveRowAppearance = bApp;
           //Configuración de Apariencia de fila seleccionada
           layout.Override.SelectedRowAppearance = bApp;

           layout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
           layout.Override.RowSpacingAfter = 1;
           layout.Override.RowSpacingBefore = 1;

           //Configuración de filas templete
           templateApp.BackColor = System.Drawing.SystemColors.ControlLight;

           layout.Override.TemplateAddRowAppearance = templateApp;
           layout.GroupByBox.Appearance.ForeColor = Color.Black;
           layout.GroupByBox.Appearance.BackColor = Color.FromArgb(240, 240, 240);
        }

        /// <summary>
        /// Double-clicking a cell that is not yet in edit mode enters edit mode.
        /// </summary>
        protected override void OnDoubleClickCell(DoubleClickCellEventArgs e)
        {
            base.OnDoubleClickCell(e);

            if (!e.Cell.IsInEditMode)
            {
                base.PerformAction(UltraGridAction.EnterEditMode);
            }
        }

        /// <summary>
        /// Starts a drag that carries the active row's list object and allows copy or move. No drag
        /// starts without an active bound row.
        /// </summary>
        protected override void OnSelectionDrag(System.ComponentModel.CancelEventArgs e)
        {
            base.OnSelectionDrag(e);

            if (this.ActiveRow != null && this.ActiveRow.ListObject != null) this.DoDragDrop(this.ActiveRow.ListObject, DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Base handling runs first. With ExcelBehaviour on, ProcessKey's result decides whether
        /// the key counts as handled.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (excelBehaviour)
            {
                e.Handled = ProcessKey(e.KeyCode);
            }

            // al pulsar CTRL+K con el focus en una celda de relación, se alterna el campo a mostrar
            if (e.Control && e.KeyCode == Keys.K && this.ActiveCell != null && this.ActiveCell.EditorControlResolved is RelationField)
            {
                ((RelationField)this.ActiveCell.EditorControlResolved).ToggleDisplayField();
                Refresh();
            }
        }

        /// <summary>
        /// Spreadsheet-style moves. Arrow keys first try to leave edit mode; only if the grid no
        /// longer reports InEdit do they move, re-enter edit mode and report the key handled.
        /// Otherwise nothing moves and false is returned. Left and Right move by tab order. Return
        /// outside edit mode jumps to the next editable cell, starting with the current one; Return
        /// in edit mode is left to the static key mapping. Other keys return false.
        /// </summary>
        public bool ProcessKey(Keys keyCode)
        {
            bool handled = false;
            switch (keyCode)
            {
                case Keys.Up:
                    PerformAction(UltraGridAction.ExitEditMode, false, false);
                    if ((this.CurrentState & UltraGridState.InEdit) == 0)
                    {
                        PerformAction(UltraGridAction.AboveCell, false, false);
                        handled = true;
                        PerformAction(UltraGridAction.EnterEditMode, false, false);
                    }
                    break;
                case Keys.Return:
                    if ((this.CurrentState & UltraGridState.InEdit) == 0)
                    {
                        handled = true;
                        SelectNextEditCellRow(false);
                    }
                    break;
                case Keys.Down:
                    PerformAction(UltraGridAction.ExitEditMode, false, false);
                    if ((this.CurrentState & UltraGridState.InEdit) == 0)
                    {
                        PerformAction(UltraGridAction.BelowCell, false, false);
                        handled = true;
                        PerformAction(UltraGridAction.EnterEditMode, false, false);
                    }
                    break;
                case Keys.Right:
                    PerformAction(UltraGridAction.ExitEditMode, false, false);
                    if ((this.CurrentState & UltraGridState.InEdit) == 0)
                    {
                        PerformAction(UltraGridAction.NextCellByTab, false, false);
                        handled = true;
                        PerformAction(UltraGridAction.EnterEditMode, false, false);
                    }
                    break;
                case Keys.Left:
                    PerformAction(UltraGridAction.ExitEditMode, false, false);
                    if ((this.CurrentState & UltraGridState.InEdit) == 0)
                    {
                        PerformAction(UltraGridAction.PrevCellByTab, false, false);
                        handled = true;
                        PerformAction(UltraGridAction.EnterEditMode, false, false);
                    }
                    break;
            }
            return handled;
        }

        /// <summary>
        /// Path.GetTempFileName creates an empty temporary file and returns its name. Appending
        /// .xls gives the export path, which is then opened. Example: tmpA1.tmp becomes
        /// tmpA1.tmp.xls.
        /// </summary>
        public void ExportToExcel()
        {
            string tmpFile = Path.GetTempFileName() + ".xls";
            ExportToExcel(tmpFile, true);
        }

        /// <summary>
        /// ExportGridToExcel subscribers receive the exporter first and may configure it or set
        /// Cancel to skip the export. When requested, the file is opened with its associated
        /// program. IO errors show a generic export message and any other error shows its own
        /// message; nothing is thrown to the caller.
        /// </summary>
        public void ExportToExcel(string fileName, bool openFile)
        {
            try
            {
                using (UltraGridExcelExporter exporter = new UltraGridExcelExporter())
                {
                    ExportGridToExcelEventArgs args = new ExportGridToExcelEventArgs(exporter);
                    if (ExportGridToExcel != null) ExportGridToExcel(this, args);
                    if (!args.Cancel)
                    {
                        exporter.Export(this, fileName);
                        if (openFile)
                        {
                            Process.Start(fileName);
                        }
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

        public void ExportToPdf()
        {
            string tmpFile = Path.GetTempFileName() + ".pdf";
            ExportToPdf(tmpFile, true);
        }

        /// <summary>
        /// Same flow as the Excel export but without a cancel event. export_BeginExport restyles
        /// the layout the exporter passes in before the PDF is written.
        /// </summary>
        public void ExportToPdf(string fileName, bool openFile)
        {
            try
            {
                using (UltraGridDocumentExporter exporter = new UltraGridDocumentExporter())
                {
                    exporter.BeginExport += export_BeginExport;
                    exporter.Export(this, fileName, GridExportFileFormat.PortableDocFormat);
                    if (openFile)
                    {
                        Process.Start(fileName);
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

        /// <summary>
        /// Resets every override on the exporter's layout. It then removes row, cell and header
        /// borders and bolds header text for a plain document.
        /// </summary>
        private void export_BeginExport(object sender, BeginExportEventArgs e)
        {
            UltraGridLayout gl = e.Layout;
            gl.Override.Reset();
            gl.Override.BorderStyleRow = UIElementBorderStyle.None;
            gl.Override.BorderStyleCell = UIElementBorderStyle.None;
            gl.Override.HeaderAppearance.FontData.Bold = DefaultableBoolean.True;
            gl.Override.BorderStyleHeader = UIElementBorderStyle.None;
        }

        /// <summary>
        /// Replaces the built-in column chooser with DataGridColumnChooser. The dialog is created
        /// or reused first, then the requested band is passed to it.
        /// </summary>
        protected override void OnBeforeColumnChooserDisplayed(BeforeColumnChooserDisplayedEventArgs e)
        {
            e.Cancel = true;
            ShowCustomColumnChooserDialog();
            customColumnChooserDialog.CurrentBand = e.Dialog.ColumnChooserControl.CurrentBand;
        }

        /// <summary>
        /// Reused until disposed, and owned by the top-level form so it stays with that window.
        /// </summary>
        private void ShowCustomColumnChooserDialog()
        {
            if (customColumnChooserDialog == null || customColumnChooserDialog.IsDisposed)
            {
                customColumnChooserDialog = new DataGridColumnChooser();
                customColumnChooserDialog.Owner = this.TopLevelControl as Form;
                customColumnChooserDialog.Grid = this;
            }
            customColumnChooserDialog.Show();
        }

        /// <summary>
        /// Shows a modeless preview of this grid, fitted to page width and owned by the top-level
        /// control.
        /// </summary>
        public void PrintGridDocument()
        {
            // create a print document
            UltraGridPrintDocument document = new UltraGridPrintDocument();
            UltraPrintPreviewDialog pWindow = new UltraPrintPreviewDialog();

            // add grid to the document
            document.Grid = this;

            // show the preview window
            pWindow.Document = document;

            pWindow.PreviewSettings.ZoomMode = ZoomMode.FitToWidth;
            pWindow.Show(this.TopLevelControl);
        }

        public void SetFilterCondition(string columnName, object value)
        {
            SetFilterCondition(0, columnName, FilterComparisionOperator.Contains, value);
        }

        /// <summary>
        /// Adds a condition joined by Or; earlier conditions on the column stay. Example: two calls
        /// with ab and cd show rows whose cell contains ab or cd. The two-argument overload uses
        /// band 0 and Contains.
        /// </summary>
        public void SetFilterCondition(int band, string columnName, FilterComparisionOperator operand, object value)
        {
            SetFilterCondition(band, columnName, operand, FilterLogicalOperator.Or, value);
        }

        /// <summary>
        /// Sets how the column's conditions combine, then adds the new one. A column missing from
        /// the band is ignored.
        /// </summary>
        public void SetFilterCondition(int band, string columnName, FilterComparisionOperator operand, FilterLogicalOperator logOp, object value)
        {
            if (this.DisplayLayout.Bands[band].Columns.Exists(columnName))
            {
                this.DisplayLayout.Bands[band].ColumnFilters[columnName].LogicalOperator = logOp;
                this.DisplayLayout.Bands[band].ColumnFilters[columnName].FilterConditions.Add(operand, value);
            }
        }

        public void ClearFilterCondition(string columnName)
        {
            ClearFilterCondition(0, columnName);
        }

        /// <summary>
        /// Removes all conditions on that column in the given band; missing columns are ignored.
        /// </summary>
        public void ClearFilterCondition(int band, string columnName)
        {
            if (this.DisplayLayout.Bands[band].Columns.Exists(columnName))
                this.DisplayLayout.Bands[band].ColumnFilters[columnName].ClearFilterConditions();
        }

        public void SetColumnFormula(string key, string formula)
        {
            SetColumnFormula(key, formula, 0);
        }

        public UltraGridColumn AddCalculatedColumn(string key, string caption, string formula)
        {
            return AddCalculatedColumn(key, caption, formula, 0);
        }

        /// <summary>
        /// Reuses an existing column with that key or adds an unbound one. It makes sure a
        /// calculation manager exists, then sets the caption and formula. The overload without a
        /// band uses band 0.
        /// </summary>
        public UltraGridColumn AddCalculatedColumn(string key, string caption, string formula, int band)
        {
           UltraGridColumn column = null;
           if (this.DisplayLayout.Bands[band].Columns.Exists(key)) column = this.DisplayLayout.Bands[band].Columns[key];
           else column = this.DisplayLayout.Bands[band].Columns.Add(key, caption);
           EnableFormula();
           column.Header.Caption = caption;
           column.Formula = formula;
           return column;
        }

        public void SetColumnFormula(string key, string formula, int band)
        {
            if (this.DisplayLayout.Bands[band].Columns.Exists(key)) SetColumnFormula(this.DisplayLayout.Bands[band].Columns[key], formula);
        }

        public void SetColumnFormula(UltraGridColumn column, string formula)
        {
           column.Formula = formula;
            EnableFormula();
        }

        public void SetSummaryFormula(string key, string formula)
        {
            SetSummaryFormula(key, formula, 0);
        }

        public void SetSummaryFormula(string key, string formula, int band)
        {
            if (this.DisplayLayout.Bands[band].Summaries.Exists(key)) SetSummaryFormula(this.DisplayLayout.Bands[band].Summaries[key], formula);
        }

        public void SetSummaryFormula(SummarySettings settings, string formula)
        {
            settings.Formula = formula;
            EnableFormula();
        }

        /// <summary>
        /// Creates the UltraCalcManager once, in the grid's component container; column and summary
        /// formulas are evaluated through it.
        /// </summary>
        public void EnableFormula()
        {
           if (this.CalcManager == null) this.CalcManager = new UltraCalcManager(this.Container);
        }

        /// <summary>
        /// Must run before styles can work, because it stores the view id that names the style
        /// files and fetches the style combo. It also routes toolbar clicks to Toolbar_ToolClick
        /// and attaches the grid context menu. With custom styles on, choosing a combo entry loads
        /// or saves a style. The saved list is loaded now, and the default style is applied if the
        /// layout is already initialized; otherwise the Styles tool is hidden.
        /// </summary>
        public void SetUIManager(string idView, UIManager uiManager)
        {
           this.idView = idView;
           if (uiManager == null) return;
           uiManager.ToolClick += Toolbar_ToolClick;
           uiManager.SetContextMenuUltra(this, "site://GridMenu");

           estilosTool = uiManager.Tools["site://Grid/Estilos"] as ComboBoxTool;
           if (allowCustomStyles == DefaultableBoolean.True)
           {
              estilosTool.ToolValueChanged += SeleccionarEstilo;
              LoadStyles(true);
           }
           else uiManager.Tools["site://Styles"].SharedProps.Visible = false;
        }

        /// <summary>
        /// Dispatches toolbar and context-menu tools by key. OpenStyle loads a layout XML file
        /// straight into the display layout without adding it to the saved style list.
        /// </summary>
        private void Toolbar_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "site://Grid/OpenStyle":
                    OpenFileDialog fd = new OpenFileDialog();
                    if (fd.ShowDialog() == DialogResult.OK) this.DisplayLayout.LoadFromXml(fd.FileName);
                    break;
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
                    this.Rows.ExpandAll(true);
                    break;
                case "site://Grid/Contraer":
                    this.Rows.CollapseAll(true);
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

        /// <summary>
        /// Per-user style folder: the common application data folder, then a folder name taken from
        /// the application's Variables (added with a default when absent), then the current user
        /// id. The folder is not created here, and saving a style needs it to exist.
        /// </summary>
        private string GetStylesPath()
        {
           if (!ZennolinApp.Variables.ContainsKey("ZennolinEnterprise")) ZennolinApp.Variables.Add("ZennolinEnterprise", "Zennolin Enterprise");
           string preferencesPath = ZennolinApp.Variables["ZennolinEnterprise"];
           return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), preferencesPath), ZennolinApp.Context.IdUsuario);
        }

        /// <summary>
        /// Same flow as LoadStyles, but reads the style index from a DataContract file named after
        /// StylesFileName in the style folder rather than from the settings service. A missing file
        /// gives an empty index. Errors are logged, not thrown.
        /// </summary>
        public void LoadStylesNew(bool applyDefaultStyle)
        {
           if (allowCustomStyles != DefaultableBoolean.True) return;
           try
           {
              if (this.idView == null) return;
              if (styles == null)
              {
                 string stylesFile = Path.Combine(GetStylesPath(), StylesFileName);
                 if (File.Exists(stylesFile))
                 {
                    using (FileStream fs = new FileStream(stylesFile, FileMode.Open, FileAccess.Read))
                    {
                       DataContractSerializer serializer = new DataContractSerializer(typeof(DataGridStyles));
                       styles = (DataGridStyles)serializer.ReadObject(fs);
                    }
                 }
                 else styles = new DataGridStyles();
              }

              if (estilosTool != null)
              {
                 if (estilosTool.ValueList.ValueListItems.Count == 0) UpdateStylesList();
                 if (layoutInitialized && applyDefaultStyle) SeleccionarEstiloPorDefecto();
              }
           }
           catch (Exception ex)
           {
              ZennolinApp.Logger.Error(ex);
           }
        }

        /// <summary>
        /// Base name of this grid's style data: form_, the view id, _grid_, then the control Name.
        /// Example: view V1 and grid dataGrid1 give form_V1_grid_dataGrid1. It keys the settings
        /// entry and prefixes every style file, which ImportarEstilo relies on.
        /// </summary>
        [Browsable(false)]
        protected string StylesFileName
        {
            get
            {
                return string.Format("form_{0}_grid_{1}", idView, Name);
            }
        }

        /// <summary>
        /// Style file name: the base name, an underscore, then the style name. Example: Compact
        /// gives form_V1_grid_dataGrid1_Compact.
        /// </summary>
        protected string GetStyleFileName(string estilo)
        {
            return string.Format("{0}_{1}", StylesFileName, estilo);
        }

        /// <summary>
        /// Loads the style index once per grid through ISettingsService, or starts an empty one. It
        /// fills the combo only while the combo is empty. It applies the default style only when
        /// asked and the layout is already initialized; OnInitializeLayout passes false and applies
        /// the default itself. It does nothing without custom styles or a view id, and errors are
        /// logged, not thrown.
        /// </summary>
        public void LoadStyles(bool applyDefaultStyle)
        {
           if (allowCustomStyles != DefaultableBoolean.True) return;
           try
           {
              if (this.idView == null) return;
              if (styles == null)
              {
                styles = ZennolinApp.Services.Get<ISettingsService>().GetObject<DataGridStyles>(StylesFileName);
                if (styles == null) styles = new DataGridStyles();
              }

              if (estilosTool != null)
              {
                 if (estilosTool.ValueList.ValueListItems.Count == 0) UpdateStylesList();
                 if (layoutInitialized && applyDefaultStyle) SeleccionarEstiloPorDefecto();
              }
           }
           catch (Exception ex)
           {
              ZennolinApp.Logger.Error(ex);
           }
        }

        /// <summary>
        /// Index 0 is always the * entry for saving a new style, and SeleccionarEstilo, Estilo and
        /// EliminarEstilo rely on that position. Each saved style follows, with its file name as
        /// the data value and its name as the display text, which FindStringExact matches.
        /// </summary>
        private void UpdateStylesList()
        {
           estilosTool.ValueList.ValueListItems.Clear();
           estilosTool.ValueList.ValueListItems.Add("*", Resources.msg_s_DataGridStyles_SaveNew);
           if (styles == null) return;
           foreach (KeyValuePair<string, string> kvp in styles.Styles) estilosTool.ValueList.ValueListItems.Add(kvp.Value, kvp.Key);
        }

        /// <summary>
        /// Writes the index under the base style name through the settings service; does nothing if
        /// no index was loaded.
        /// </summary>
        private void SaveStyles()
        {
            if (styles == null) return;
            string settingsName = StylesFileName;
            ZennolinApp.Services.Get<ISettingsService>().SaveObject(settingsName, styles);
        }

        /// <summary>
        /// Combo change handler: the * entry prompts for a new style, and any other entry loads the
        /// chosen one.
        /// </summary>
        private void SeleccionarEstilo(object sender, ToolEventArgs e)
        {
            if (estilosTool.SelectedIndex == 0) GrabarEstilo(true);
            else SeleccionarEstilo(Estilo);
        }

        /// <summary>
        /// Prompts for a name when asked for a new style, when only the * entry exists, or when
        /// nothing is selected. Otherwise it overwrites the selected style's file. A new style is
        /// registered and written, the index is saved, and the list is rebuilt before the new entry
        /// is selected by name. A cancelled prompt changes nothing.
        /// </summary>
        public void GrabarEstilo(bool nuevo)
        {
            if (styles == null) return;
            string estilo = null;
            if (nuevo || estilosTool.ValueList.ValueListItems.Count <= 1 || Estilo == null)
            {
                if (ZennolinApp.Services.Get<IModalDialogService>().InputBox("Grabar estilo", "Nombre del estilo", out estilo))
                {
                    // Id único del estilo
                    string fileName = GetStyleFileName(estilo);
                    styles.Styles.Add(estilo, fileName);
                    GrabarEstilo(estilo, null);
                    SaveStyles();
                    UpdateStylesList();
                    estilosTool.SelectedIndex = estilosTool.ValueList.FindStringExact(estilo);
                }
            }
            else GrabarEstilo(Estilo, null);
        }

        /// <summary>
        /// Isolated-storage variant of saving: the file lives in the user's domain store, under the
        /// name recorded in the index.
        /// </summary>
        public void GrabarEstiloOld(string estilo)
        {
            if (styles == null) return;
            string fileName = styles.Styles[estilo];
            IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForDomain();
            IsolatedStorageFileStream stream = new IsolatedStorageFileStream(fileName, FileMode.OpenOrCreate, storage);

            // solucion bug del layout cuando trabaja con un EditorControl que no es normal de Infragistics
            UltraGridLayout clonedDisplayLayout = this.DisplayLayout.Clone();
            foreach (UltraGridBand band in clonedDisplayLayout.Bands)
            {
                foreach (UltraGridColumn column in band.Columns)
                {
                    column.Tag = null;
                    column.EditorControl = null;
                }
            }

            // guardamos clonedDisplayLayout
            clonedDisplayLayout.Save(stream);
            stream.Close();
            storage.Close();
        }

        /// <summary>
        /// Isolated-storage variant of EliminarEstilo, with the same steps but deleting from the
        /// user's domain store.
        /// </summary>
        public void EliminarEstiloOld()
        {
            if (estilosTool.SelectedIndex <= 0) return;
            if (styles == null) return;

            // eliminación del estilo predeterminado
            if (Estilo.Equals(styles.DefaultStyle)) styles.DefaultStyle = null;

            // eliminación del fichero del Isolated Storage
            IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForDomain();
            storage.DeleteFile(styles.Styles[Estilo]);
            storage.Close();

            // eliminación de la lista de estilos
            styles.Styles.Remove(Estilo);

            SaveStyles();
            UpdateStylesList();
        }

        /// <summary>
        /// Writes the named style's layout to the style folder, or to path when one is given,
        /// replacing any existing file, and returns the full path. The layout is cloned and every
        /// column's Tag and EditorControl is cleared on the clone. The saved file therefore holds
        /// no reference to form controls, while the live grid keeps its editors. Returns null when
        /// no index is loaded; a name missing from the index throws KeyNotFoundException.
        /// </summary>
        public string GrabarEstilo(string estilo, string path)
        {
           if (styles == null) return null;
           string fileName = styles.Styles[estilo];
           string filePath;
           if (path == null)
              filePath = Path.Combine(GetStylesPath(), fileName);
           else
              filePath = Path.Combine(path, fileName);

           using (FileStream stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
           {
              // solucion bug del layout cuando trabaja con un EditorControl que no es normal de Infragistics
              UltraGridLayout clonedDisplayLayout = this.DisplayLayout.Clone();
              foreach (UltraGridBand band in clonedDisplayLayout.Bands)
              {
                 foreach (UltraGridColumn column in band.Columns)
                 {
                    column.Tag = null;
                    column.EditorControl = null;
                 }
              }
              // Guardando el Layout en el stream
              clonedDisplayLayout.Save(stream);
           }
           return filePath;
        }

        /// <summary>
        /// Removes the selected style; the * entry or no selection is ignored. It clears the
        /// default if it was this style, deletes the file when present, drops the entry from the
        /// index, saves the index and rebuilds the list.
        /// </summary>
        public void EliminarEstilo()
        {
            if (estilosTool.SelectedIndex <= 0) return;
            if (styles == null) return;

            // eliminación del estilo predeterminado
            if (Estilo.Equals(styles.DefaultStyle)) styles.DefaultStyle = null;

            // eliminación del fichero del estilo
            string filePath = Path.Combine(GetStylesPath(), styles.Styles[Estilo]);
            if (File.Exists(filePath)) File.Delete(filePath);

            // eliminación de la lista de estilos
            styles.Styles.Remove(Estilo);

            SaveStyles();
            UpdateStylesList();
        }

        /// <summary>
        /// Makes the selected style the one SeleccionarEstiloPorDefecto applies on later
        /// initializations.
        /// </summary>
        public void PredeterminarEstilo()
        {
            if (Estilo == null) return;
            if (styles == null) return;
            styles.DefaultStyle = Estilo;
            SaveStyles();
        }

        /// <summary>
        /// Clears the default, so later initializations keep the column setup from
        /// InitializeColumns.
        /// </summary>
        public void QuitarEstiloPredeterminado()
        {
            if (HasDefaultStyle)
            {
                styles.DefaultStyle = null;
                SaveStyles();
            }
        }

        /// <summary>
        /// Saves the style first, overwriting the selected one or prompting for a new one when none
        /// is selected. It stops if there is still no selection. It then writes a copy into the
        /// StylesPath folder, creating the folder if needed, and reports where the copy went.
        /// </summary>
        public void ExportarEstilo()
        {
            if (!Directory.Exists(ZennolinApp.Variables["StylesPath"])) Directory.CreateDirectory(ZennolinApp.Variables["StylesPath"]);
            GrabarEstilo(Estilo != null ? false : true);
            if (Estilo == null) return;
            string path = GrabarEstilo(Estilo, ZennolinApp.Variables["StylesPath"]);
            if (path != null) ZennolinUI.Shell.MessageBox.Show(string.Format("Se ha exportado el estilo a {0}", path), "Zennolin Enterprise", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Row shown in the import picker: the style name, the file name to use in the user's
        /// folder, and the source file path.
        /// </summary>
        internal class ImportStyles
        {
           public string Name { get; set; }
           public string StyleFileName { get; set; }
           public string Path { get; set; }
        }

        /// <summary>
        /// Copies styles from the shared StylesPath folder into the user's style folder. Only files
        /// starting with this grid's base name and an underscore are offered, and the style name is
        /// the rest of the file name: form_V1_grid_dataGrid1_Compact gives Compact. For each chosen
        /// style, the user is asked before an existing file is replaced. The style is then copied,
        /// added to the index if new, and the index is saved at once. The final message counts the
        /// styles copied.
        /// </summary>
        public void ImportarEstilo()
        {
           if (!Directory.Exists(ZennolinApp.Variables["StylesPath"])) return;

           BindingSource selectList = new BindingSource();
           List<ImportStyles> importStyles = new List<ImportStyles>();
           foreach (String f in Directory.GetFiles(ZennolinApp.Variables["StylesPath"], StylesFileName + "_*"))
           {
              String fileName = Path.GetFileName(f);
              String Name = fileName.Replace(StylesFileName + "_", "");
              importStyles.Add(new ImportStyles() {Name = Name, Path = f, StyleFileName = fileName});
           }

           if (importStyles.Count == 0)
           {
              ZennolinUI.Shell.MessageBox.Show(string.Format("No hay estilos de esta pantalla para importar en la carpeta {0}", ZennolinApp.Variables["StylesPath"]), "Zennolin Enterprise", MessageBoxButtons.OK, MessageBoxIcon.Information);
              return;
           }

           selectList.DataSource = importStyles;
           ListForm lstV = new ListForm("Elije los estilos a importar", selectList, "Name", true, false);
           if (lstV.ShowDialog() != DialogResult.OK) return;
           int imported = 0;
           foreach (ImportStyles iS in lstV.SelectedList)
           {
              string filePath = Path.Combine(GetStylesPath(), iS.StyleFileName);
              // Answering No skips that style without copying or counting it.
              if (File.Exists(filePath)) if (ZennolinUI.Shell.MessageBox.Show(string.Format("Ya existe el estilo '{0}'. ¿Quieres sobreescribirlo?", iS.Name), "Zennolin Enterprise", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                 {
                    continue;
                 }

              File.Copy(iS.Path, filePath, true);             
              // An existing name keeps its index entry, so re-importing only replaces the file.
              if (!styles.Styles.ContainsKey(iS.Name)) styles.Styles.Add(iS.Name, iS.StyleFileName);
              
              SaveStyles();
              UpdateStylesList();
              imported ++;
           }
           ZennolinUI.Shell.MessageBox.Show(string.Format("Se ha importado {0} estilos", imported), "Zennolin Enterprise", MessageBoxButtons.OK, MessageBoxIcon.Information);
            
        }
        /// <summary>
        /// True when an index is loaded and it names a default style.
        /// </summary>
        [Browsable(false)]
        public bool HasDefaultStyle
        {
            get
            {
                return styles != null && !string.IsNullOrEmpty(styles.DefaultStyle);
            }
        }

        /// <summary>
        /// A refresh copy from PrepareForRefresh takes priority over the default style and is
        /// removed after use. Without either, nothing changes.
        /// </summary>
        public void SeleccionarEstiloPorDefecto()
        {
            if (this.Layouts.Exists(REFRESH_STYLE_KEY))
            {
                UltraGridLayout gl = this.Layouts[REFRESH_STYLE_KEY];
                this.DisplayLayout.CopyFrom(gl, PropertyCategories.All);
                this.Layouts.Remove(gl);
            }
            else if (HasDefaultStyle) SeleccionarEstilo(styles.DefaultStyle);
        }

        /// <summary>
        /// Isolated-storage variant of SeleccionarEstilo.
        /// </summary>
        public void SeleccionarEstiloOld(string estilo)
        {
            if (string.IsNullOrEmpty(estilo)) return;
            if (styles == null) return;
            string fileName = null;
            if (styles.Styles.TryGetValue(estilo, out fileName))
            {
                using (IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForDomain())
                {
                    using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(fileName, FileMode.Open, storage))
                    {
                        this.DisplayLayout.Load(stream);
                    }
                }

                estilosTool.ToolbarsManager.EventManager.SetEnabled(ToolbarEventIds.ToolValueChanged, false);
                estilosTool.SelectedIndex = estilosTool.ValueList.FindStringExact(estilo);
                estilosTool.ToolbarsManager.EventManager.SetEnabled(ToolbarEventIds.ToolValueChanged, true);

                // redefinimos las columnas que estén sujetas por algún editor
                InitializeColumns();

                if (UserStyleChanged != null) UserStyleChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Loads a saved style by name and makes the grid match it. The combo selection is updated
        /// with ToolValueChanged disabled, so the change does not call SeleccionarEstilo again.
        /// InitializeColumns then reapplies editors and column rules, since saved layouts carry no
        /// editors. Unknown names do nothing, and UserStyleChanged is raised after a load.
        /// </summary>
        public void SeleccionarEstilo(string estilo)
        {
            if (string.IsNullOrEmpty(estilo)) return;
            if (styles == null) return;
            string fileName = null;
            if (styles.Styles.TryGetValue(estilo, out fileName))
            {
                string filePath = Path.Combine(GetStylesPath(), fileName);
                using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    this.DisplayLayout.Load(stream);
                }

                estilosTool.ToolbarsManager.EventManager.SetEnabled(ToolbarEventIds.ToolValueChanged, false);
                estilosTool.SelectedIndex = estilosTool.ValueList.FindStringExact(estilo);
                estilosTool.ToolbarsManager.EventManager.SetEnabled(ToolbarEventIds.ToolValueChanged, true);

                // redefinimos las columnas que estén sujetas por algún editor
                InitializeColumns();

                if (UserStyleChanged != null) UserStyleChanged(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Name of the selected saved style, or null when the * entry or nothing is selected. It
        /// reads the combo fetched by SetUIManager, so that call must come first.
        /// </summary>
        [Browsable(false)]
        public string Estilo
        {
            get
            {
                return estilosTool.SelectedIndex > 0 ? estilosTool.ValueList.ValueListItems[estilosTool.SelectedIndex].DisplayText : null;
            }
        }

        public void ShowColumns(string columns, bool visible)
        {
            ShowColumns(columns, visible, false);
        }

        /// <summary>
        /// Keys are separated by semicolons and looked up in band 0; unknown keys are skipped.
        /// Example: Name;Date shows or hides those two columns.
        /// </summary>
        public void ShowColumns(string columns, bool visible, bool affectGroupVisibility)
        {
            if (this.DisplayLayout.Bands.Count <= 0) return;
            string[] fields = columns.Split(';');
            UltraGridBand band = this.DisplayLayout.Bands[0];
            foreach (string field in fields) if (band.Columns.Exists(field)) ShowColumn(band.Columns[field], visible, affectGroupVisibility);
        }

        /// <summary>
        /// Sets the column's visibility. When asked, the column's group is hidden once all its
        /// columns are hidden, and shown again as soon as one of them is visible. Example: hiding
        /// the last visible column of a group hides the group.
        /// </summary>
        public static void ShowColumn(UltraGridColumn column, bool visible, bool affectGroupVisibility)
        {
            if (column == null) return;
            column.Hidden = !visible;
            if (affectGroupVisibility && column.Group != null)
            {
                bool allHidden = true;
                foreach (UltraGridColumn c in column.Group.Columns)
                {
                    if (!c.Hidden)
                    {
                        allHidden = false;
                        break;
                    }
                }
                column.Group.Hidden = allHidden;
            }
        }

        /// <summary>
        /// Process-wide defaults read when a grid resolves Default settings or applies its style,
        /// so a change affects grids styled afterwards. The two back colors match the active-row
        /// color used in SetDefaultStyle. The font object is created once and shared by every grid.
        /// </summary>
        public static class Presets
        {
            public static bool AllowCustomStyles = true;
            public static bool AllowRowFiltering = true;
            public static bool UseFixedHeaders = true;
            public static bool GroupBox = true;
            public static RowSelectorHeaderStyle RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
            public static Color BackColor = Color.FromArgb(255, 129, 12);
            public static Color BackColor2 = Color.FromArgb(255, 129, 12);
            public static Font Font = new Font("Open Sans", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            public static AutoFitStyle AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        /// <summary>
        /// Style index stored per grid: style name to file name, plus the name of the default
        /// style. Styles creates its dictionary on first read, so it is not null even when none was
        /// stored.
        /// </summary>
        [Serializable]
        internal class DataGridStyles
        {
            private string defaultStyle;
            private Dictionary<string, string> styles;

            public string DefaultStyle
            {
                get { return defaultStyle; }
                set { defaultStyle = value; }
            }

            public Dictionary<string, string> Styles
            {
                get
                {
                    if (styles == null) styles = new Dictionary<string, string>();
                    return styles;
                }
                set
                {
                    styles = value;
                }
            }
        }
    }
}
