/*
 * Describes how each column and band of an Infragistics UltraGrid should look and behave, and
 * applies those settings to a live grid. Column settings can be parsed from compact text such as
 * "Amount AS Total;w:120;s;t:N2", read back from an existing UltraGridColumn, or written out by
 * GetLayoutAsString in the same key:value format. DataGridBand holds an ordered set of
 * DataGridFieldColumn objects; assigning its Band property runs SetBandStyle, which calls
 * ApplyColumnStyle on each matching grid column. ApplyColumnStyle installs the date, version and
 * natural-order comparers defined at the end. InternalPropertyGrid is a compact property grid,
 * sized to a grid cell, that shows and edits that cell's value.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// <para>
    /// Used to customize analytic behavior in DataGrid
    /// </para>
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(GenericTypeConverter))]
    public class DataGridFieldColumn
    {
        /// <summary>
        /// Stays null when Create(string) cannot parse a name; ToString returns this value.
        /// </summary>
        private string fieldName;
        /// <summary>
        /// Set only by the "b" option or the Band property; ApplyColumnStyle never reads it.
        /// </summary>
        private int band;
        private int width;
        private bool isFixed;
        private HAlign align;
        private string format;
        private string formula;
        private string summaryFormula;
        private bool multiLine;
        private Activation cellActivation;
        private bool hidden;
        private string caption;
        private bool grouped;
        private bool autoWidth;
        private MergedCellStyle mergedCellStyle;
        /// <summary>
        /// Applied to UltraGridColumn.MinWidth only when positive, so 0 leaves the grid's own
        /// minimum in place.
        /// </summary>
        private int minimumWidth;
        /// <summary>
        /// None means ApplyColumnStyle adds no summary; the "s" option sets Sum.
        /// </summary>
        private SummaryTypeEnum summaryType = SummaryTypeEnum.None;
        /// <summary>
        /// Color.Empty means "not set": ApplyColumnStyle skips it, and ShouldSerializeForeColor
        /// keeps it out of designer serialization.
        /// </summary>
        private Color foreColor = Color.Empty;
        private Color backColor = Color.Empty;
        private bool excludeFromColumnChooser;
        /// <summary>
        /// When false, string columns get NumericalSortComparer; when true, the grid's own sort
        /// order is kept.
        /// </summary>
        private bool alphanumericalSorting;
        /// <summary>
        /// Default separator between the field name and its options in a field definition string.
        /// </summary>
        public const char CharSeparator = ';';
        /// <summary>
        /// Used instead of CharSeparator when it appears after the first character, so option
        /// values such as format strings can contain ';' without being split.
        /// </summary>
        public const char AlternateCharSeparator = '|';

        public DataGridFieldColumn()
        {
        }

        /// <summary>
        /// Builds one column per definition string, in order, through Create(string). A null or
        /// empty array gives null, and null or empty entries give null elements.
        /// </summary>
        public static DataGridFieldColumn[] Create(string[] fields)
        {
            if ((fields == null) || (fields.Length == 0))
            {
                return null;
            }

            DataGridFieldColumn[] columns = new DataGridFieldColumn[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                columns[i] = DataGridFieldColumn.Create(fields[i]);
            }
            return columns;
        }

        /// <summary>
        /// The separator is chosen once for the whole string. For example,
        /// "Price|w:80|t:#,##0;(#,##0)" splits on '|' into three parts and keeps the ';' inside the
        /// format, while "Price;w:80" splits on ';'. A '|' at index 0 does not count, so ';' is
        /// used then. Null or empty input gives null.
        /// </summary>
        public static string[] GetFieldDefinition(string fieldDefinition)
        {
            if (string.IsNullOrEmpty(fieldDefinition))
            {
                return null;
            }

            try
            {
                char charSeparator = CharSeparator;
                if (fieldDefinition.IndexOf(AlternateCharSeparator) > 0)
                {
                    charSeparator = AlternateCharSeparator;
                }
                return fieldDefinition.Split(charSeparator);
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.DebugFormat("GetFieldName datagridFieldColumn ({0})\n{1}", fieldDefinition, ex);
            }

            return null;
        }

        /// <summary>
        /// Takes the alias after the last " AS " or " as ": "Amount AS Total" gives "Total", and
        /// "Amount" gives "Amount". If splitting leaves no entries, as with " AS ", indexing throws
        /// and the catch returns null.
        /// </summary>
        private static string InternalGetFieldName(string fieldDefinition)
        {
            try
            {
                string[] respuesta = fieldDefinition.Split(new string[] { " AS ", " as " }, StringSplitOptions.RemoveEmptyEntries);
                return respuesta[respuesta.Length - 1];
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.DebugFormat("InternalGetFieldName datagridFieldColumn ({0})\n{1}", fieldDefinition, ex);
            }

            return null;
        }

        /// <summary>
        /// Returns only the alias of the first part of a definition; options are ignored. For null
        /// or empty input GetFieldDefinition returns null, indexing it throws, and the catch turns
        /// that into a null result.
        /// </summary>
        public static string GetFieldName(string fieldDefinition)
        {
            try
            {
                string[] fields = GetFieldDefinition(fieldDefinition);
                return InternalGetFieldName(fields[0]);
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.DebugFormat("GetFieldName datagridFieldColumn ({0})\n{1}", fieldDefinition, ex);
            }

            return null;
        }

        /// <summary>
        /// Creates a new instance of datagridFieldColumn basing on field definition 
        /// that it's build with the field name followed by options such as w:Width,
        /// separated by ';' or '|'
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        public static DataGridFieldColumn Create(string field)
        {
            // Null or empty input gives no column at all. Any other input gives a column, even one
            // that failed partway.
            if (string.IsNullOrEmpty(field))
            {
                return null;
            }

            DataGridFieldColumn column = new DataGridFieldColumn();
            try
            {
                string[] columnOptions = GetFieldDefinition(field);
                // The first part is the field (with an optional " AS " alias); every later part is
                // an option.
                column.FieldName = InternalGetFieldName(columnOptions[0]);
                // Clearing the name slot makes ApplyColumnStyle skip it, because it ignores null
                // entries, so a field name can never be read as an option key.
                columnOptions[0] = null;
                column.ApplyColumnStyle(columnOptions);
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.DebugFormat("Creating datagridFieldColumn ({0})\n{1}", field, ex);
            }
            return column;
        }

        /// <summary>
        /// Copies only the layout-related settings of an existing grid column. Caption, format,
        /// formula, summary, colors and activation keep their defaults.
        /// </summary>
        public static DataGridFieldColumn Create(UltraGridColumn column)
        {
            DataGridFieldColumn newColumn = new DataGridFieldColumn();
            newColumn.FieldName = column.Key;
            newColumn.Width = column.Width;
            // Sets the field directly; MinimumWidth has no public property.
            newColumn.minimumWidth = column.MinWidth;
            newColumn.IsFixed = column.Header.Fixed;
            newColumn.Align = column.CellAppearance.TextHAlign;
            newColumn.MultiLine = column.CellMultiLine == DefaultableBoolean.True;
            newColumn.Hidden = column.Hidden;
            newColumn.Grouped = column.IsGroupByColumn;
            newColumn.alphanumericalSorting = false;

            return newColumn;
        }

        /// <summary>
        /// Produces text in the format Create(string) reads back, using the keys w, h, f, g, c and
        /// x. Booleans are written as "True" or "False", which bool.Parse accepts. Example:
        /// "Amount;w:120;h:False;f:True;g:False;c:Total;x:False".
        /// </summary>
        public static string GetLayoutAsString(UltraGridColumn column)
        {
            string layout = string.Format("{0};w:{1};h:{2};f:{3};g:{4};c:{5};x:{6}", new object[]
				{
					column.Key,
					column.Width,
					column.Hidden,
					column.Header.Fixed,
					column.IsGroupByColumn,
					column.Header.Caption,
                    column.ExcludeFromColumnChooser
				});
            return layout;
        }

        /// <summary>
        /// Reads "key:value" or bare "key" entries and sets the matching properties. Unknown keys
        /// are ignored. One try block covers the whole loop, so the first option that throws (for
        /// example "w:abc", or "a" with no value) stops all later options from being applied.
        /// </summary>
        public void ApplyColumnStyle(string[] columnOptions)
        {
            string key = null;
            string val = null;
            try
            {
                for (int i = 0; i < columnOptions.Length; i++)
                {
                    if (!string.IsNullOrEmpty(columnOptions[i]))
                    {
                        string co = columnOptions[i];
                        // Only the first ':' separates key and value, so "t:hh:mm" gives key "t"
                        // and value "hh:mm". A ':' at index 0 does not count, so the whole entry
                        // becomes the key.
                        int index = co.IndexOf(":");
                        if (index > 0)
                        {
                            key = co.Substring(0, index);
                            val = co.Substring(index + 1);
                        }
                        else
                        {
                            key = co;
                            val = null;
                        }
                        switch (key)
                        {
                            case "w":
                                // Convert.ToInt32 turns a missing value into 0, which
                                // ApplyColumnStyle(UltraGridColumn) treats as "keep the grid
                                // width".
                                this.Width = Convert.ToInt32(val);
                                break;
                            case "minw":
                                minimumWidth = Convert.ToInt32(val);
                                break;
                            case "s":
                                // Any value after "s" is ignored; this option can only request
                                // Sum.
                                this.SummaryType = SummaryTypeEnum.Sum;
                                break;
                            case "f":
                                {
                                    // A bare flag means true: "f" alone fixes the header, and
                                    // "f:False" unfixes it. The "h", "g" and "x" options follow
                                    // the same rule.
                                    this.IsFixed = bool.Parse(val ?? "True");
                                    break;
                                }
                            case "a":
                                {
                                    // Matches enum names without regard to case, so "a:right"
                                    // works. An unknown name or a missing value throws and ends
                                    // parsing.
                                    this.Align = (HAlign)Enum.Parse(typeof(HAlign), val, true);
                                    break;
                                }
                            case "t":
                                {
                                    this.Format = val;
                                    break;
                                }
                            case "m":
                                {
                                    this.MultiLine = true;
                                    break;
                                }
                            case "r":
                                {
                                    this.CellActivation = Activation.NoEdit;
                                    break;
                                }
                            case "b":
                                {
                                    this.Band = Convert.ToInt32(val ?? "0");
                                    break;
                                }
                            case "h":
                                {
                                    this.Hidden = bool.Parse(val ?? "True");
                                    break;
                                }
                            case "g":
                                {
                                    this.Grouped = bool.Parse(val ?? "True");
                                    break;
                                }
                            case "c":
                                {
                                    // A bare "c" uses the field name as the caption. This works
                                    // only because Create sets FieldName before it applies the
                                    // options.
                                    this.Caption = val ?? this.FieldName;
                                    break;
                                }
                            case "x":
                                {
                                    this.ExcludeFromColumnChooser = bool.Parse(val ?? "True");
                                    break;
                                }
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.Debug("Applying field style", ex);
            }
        }

        /// <summary>
        /// Applies type-based defaults first, then the stored settings. The order matters: the
        /// Decimal default format is set before Format is written to the column, and the column's
        /// format is in place before a summary reads it for its DisplayFormat.
        /// </summary>
        public void ApplyColumnStyle(UltraGridColumn column)
        {
            // Checks the CLR type name, so this branch covers non-nullable DateTime columns only.
            // Grouping is by day, filters default to equality, and DateComparer ignores the time
            // of day when filtering.
            if (column.DataType.Name.Equals("DateTime"))
            {
                if (align == HAlign.Default)
                {
                    align = HAlign.Center;
                }
                column.GroupByMode = GroupByMode.Date;
                column.CellAppearance.TextHAlign = HAlign.Center;
                column.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Equals;
                column.RowFilterComparer = new DateComparer();
            }
            else if (column.DataType.Name.Equals("Decimal"))
            {
                // Default values are written into this object's own fields, so they persist and
                // later show up in Align and Format.
                if (align == HAlign.Default)
                {
                    align = HAlign.Right;
                }
                if (format == null)
                {
                    format = "N3";
                }
            }
            else if (column.Key.ToLower() == "version")
            {
                column.SortComparer = new VersionComparer();
                column.RowFilterComparer = new VersionComparer();
            }

            // String columns get natural ordering, so "Item9" sorts before "Item10". This is
            // skipped for a "version" column, which keeps VersionComparer, and when
            // AlphanumericalSorting is set.
            if (column.DataType.Name.Equals("String") && column.Key.ToLower() != "version" && !alphanumericalSorting)
            {
                column.SortComparer = new NumericalSortComparer();
            }

            // Zero or negative values mean "not set" and leave the grid's width unchanged.
            if (width > 0)
            {
                column.Width = width;
            }
            if (minimumWidth > 0)
            {
                column.MinWidth = minimumWidth;
            }
            if (autoWidth)
            {
                column.PerformAutoResize();
            }

            if (format != null)
            {
                column.Format = format;
            }
            // Calculated columns need the grid's formula support, so SetCalcManager is called
            // right after the formula is assigned.
            if (!string.IsNullOrEmpty(formula))
            {
                column.Formula = formula;
                SetCalcManager(column);
            }
            if (summaryType != SummaryTypeEnum.None)
            {
                bool IsQuantity = false;
                // For a key such as "UnidadesX", the suffix is "X" and the sibling column looked
                // up is "IdUnidadBaseX". If that sibling exists, a custom
                // QuantitySummaryCalculator replaces the plain summary.
                if (column.Key.StartsWith("Unidades"))
                {
                    string postPrefix = column.Key.Substring(column.Key.IndexOf("Unidades") + "Unidades".Length);
                    if (column.Band.Columns.Exists("IdUnidadBase" + postPrefix))
                    {
                        column.Band.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Custom, new QuantitySummaryCalculator(DominioUnidadService.GetUnidadReferenciaBase(column.Band.Columns.Exists("IdArticulo") ? 0 : 2), column.Key, "IdUnidadBase" +postPrefix), column, SummaryPosition.UseSummaryPositionColumn, column);
                        IsQuantity = true;
                    }
                }
                if (!IsQuantity)
                {
                    // The cast assumes each SummaryTypeEnum value has the same number as the
                    // Infragistics SummaryType value of the same meaning. The summary key is the
                    // column key, so each column can hold one such summary per band.
                    SummarySettings summary = column.Band.Summaries.Add((Infragistics.Win.UltraWinGrid.SummaryType)summaryType, column);
                    summary.Key = column.Key;
                    // Reuses the column's format. For example, a Decimal column with no explicit
                    // format gets "{0:N3}".
                    summary.DisplayFormat = "{0:" + column.Format + "}";
                    summary.Appearance.TextHAlign = HAlign.Right;
                    if (!string.IsNullOrEmpty(summaryFormula))
                    {
                        summary.Formula = summaryFormula;
                    }
                    if (summaryType == SummaryTypeEnum.Formula)
                    {
                        SetCalcManager(column);
                    }
                }
            }
            // This can fix a header but never unfixes one that is already fixed in the grid.
            if (!column.Header.Fixed)
            {
                column.Header.Fixed = this.isFixed;
            }

            // Always written, so an Align of Default replaces any alignment set earlier, including
            // the Center set in the DateTime branch.
            column.CellAppearance.TextHAlign = this.align;

            if (this.multiLine)
            {
                column.CellMultiLine = DefaultableBoolean.True;
                column.VertScrollBar = true;
            }

            column.CellActivation = this.cellActivation;

            if (this.backColor != Color.Empty)
            {
                column.CellAppearance.BackColor = this.backColor;
            }

            if (this.foreColor != Color.Empty)
            {
                column.CellAppearance.ForeColor = this.foreColor;
            }

            // Goes through DataGrid.ShowColumn instead of setting column.Hidden, and only when the
            // visibility actually changes.
            if (column.Hidden != this.hidden)
            {
                DataGrid.ShowColumn(column, !this.hidden, true);
            }

            if (!string.IsNullOrEmpty(caption))
            {
                column.Header.Caption = caption;
            }

            if (grouped)
            {
                // Adds the column to the band's sorted columns in ascending order, with the
                // groupBy flag set to true, so the rows are grouped by it.
                column.Band.SortedColumns.Add(column, false, true);
            }

            if (mergedCellStyle != MergedCellStyle.Default)
            {
                column.MergedCellStyle = mergedCellStyle;
            }

            if (excludeFromColumnChooser)
            {
                column.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            }

            if (column.DataType.Name.Equals("String") && column.Key.ToLower() != "version" && !alphanumericalSorting)
            {
                column.SortComparer = new NumericalSortComparer();
            }
        }

        /// <summary>
        /// Turns on formula support only when the column's grid is a DataGrid; for any other grid
        /// it does nothing.
        /// </summary>
        private void SetCalcManager(UltraGridColumn column)
        {
            DataGrid dg = column.Band.Layout.Grid as DataGrid;
            if (dg != null)
            {
                dg.EnableFormula();
            }
        }

        [DefaultValue(false)]
        public bool AutoWidth
        {
            get { return autoWidth; }
            set { autoWidth = value; }

        }

        /// <summary>
        /// Empty by default; only non-empty colors are applied and serialized.
        /// </summary>
        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; }
        }

        [DefaultValue(Activation.AllowEdit)]
        public Activation CellActivation
        {
            get { return cellActivation; }
            set { cellActivation = value; }
        }

        [DefaultValue(false)]
        public bool MultiLine
        {
            get { return multiLine; }
            set { multiLine = value; }
        }

        [DefaultValue(null)]
        public string Format
        {
            get { return format; }
            set { format = value; }
        }

        [DefaultValue(null)]
        public string Formula
        {
            get { return formula; }
            set { formula = value; }
        }

        [DefaultValue(null)]
        public string SummaryFormula
        {
            get { return summaryFormula; }
            set { summaryFormula = value; }
        }

        [DefaultValue(HAlign.Default)]
        public HAlign Align
        {
            get { return align; }
            set { align = value; }
        }

        [DefaultValue(false)]
        public bool IsFixed
        {
            get { return isFixed; }
            set { isFixed = value; }
        }

        [DefaultValue(SummaryTypeEnum.None)]
        public SummaryTypeEnum SummaryType
        {
            get { return summaryType; }
            set { summaryType = value; }
        }

        [DefaultValue(0)]
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        [DefaultValue(0)]
        public int Band
        {
            get { return band; }
            set { band = value; }
        }

        [DefaultValue(null)]
        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        [DefaultValue(false)]
        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; }
        }

        [DefaultValue(null)]
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        [DefaultValue(false)]
        public bool Grouped
        {
            get { return grouped; }
            set { grouped = value; }
        }

        [DefaultValue(MergedCellStyle.Default)]
        public MergedCellStyle MergedCellStyle
        {
            get { return mergedCellStyle; }
            set { mergedCellStyle = value; }
        }

        [DefaultValue(false)]
        public bool ExcludeFromColumnChooser
        {
            get { return excludeFromColumnChooser; }
            set { excludeFromColumnChooser = value; }
        }

        [DefaultValue(false)]
        public bool AlphanumericalSorting
        {
            get { return alphanumericalSorting; }
            set { alphanumericalSorting = value; }
        }

        /// <summary>
        /// Designer serialization convention: returning false keeps the unset (Empty) color out of
        /// generated code or saved state.
        /// </summary>
        protected bool ShouldSerializeBackColor()
        {
            return (this.backColor != Color.Empty);
        }

        protected bool ShouldSerializeForeColor()
        {
            return (this.foreColor != Color.Empty);
        }

        /// <summary>
        /// Returns the field name, or null when none was parsed or set.
        /// </summary>
        public override string ToString()
        {
            return this.fieldName;
        }
    }

    /// <summary>
    /// <para>
    /// Used to customize analytic behavior in DataGrid
    /// </para>
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(GenericTypeConverter))]
    public class DataGridBand
    {
        /// <summary>
        /// The live grid band that this configuration is applied to. It is set only through the
        /// Band property, which restyles the band right away.
        /// </summary>
        private UltraGridBand band;
        private string caption;
        private DefaultableBoolean filtering;
        private Color foreColor = Color.Empty;
        private Color backColor = Color.Empty;
        /// <summary>
        /// When null, the band's columns keep their visibility (except system columns). When set,
        /// it chooses which columns show and in what order.
        /// </summary>
        private DataGridFieldColumn[] fieldColumns;

        public DataGridBand()
        {
        }

        /// <summary>
        /// Does nothing while no band is assigned. Because Summaries is cleared first, running it
        /// again does not stack duplicate summaries from ApplyColumnStyle.
        /// </summary>
        public void SetBandStyle()
        {
            if (band == null)
            {
                return;
            }

            // Colors and filtering are assigned even when unset, so Color.Empty and
            // DefaultableBoolean.Default reset any band override made earlier.
            band.Override.CellAppearance.ForeColor = this.foreColor;
            band.Override.CellAppearance.BackColor = this.backColor;
            band.Override.AllowRowFiltering = this.filtering;
            // Only child bands get the fixed-header button. The root band keeps its indicator, and
            // an explicit choice on a child band is not overwritten.
            if ((band.ParentBand != null) && (band.Override.FixedHeaderIndicator == FixedHeaderIndicator.Default))
            {
                band.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;
            }

            if (caption != null)
            {
                band.Header.Caption = caption;
                band.HeaderVisible = true;
            }

            band.Summaries.Clear();

            // System columns are hidden and removed from the column chooser. When a field list
            // exists, every other column is hidden too, so only listed fields appear.
            foreach (UltraGridColumn column in band.Columns)
            {
                if (IsSystemColumn(column.Key))
                {
                    column.Hidden = true;
                    column.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                }
                else if (fieldColumns != null)
                {
                    column.Hidden = true;
                }
            }

            if (fieldColumns != null)
            {
                int count = 0;
                foreach (DataGridFieldColumn dataGridFieldColumn in fieldColumns)
                {
                    UltraGridColumn column = null;
                    // A missing field is added as an unbound column named after FieldName, or
                    // after Caption when FieldName is null. An entry with neither is skipped and
                    // does not take a position.
                    if (band.Columns.Exists(dataGridFieldColumn.FieldName))
                    {
                        column = band.Columns[dataGridFieldColumn.FieldName];
                    }
                    else
                    {
                        string columnName = (dataGridFieldColumn.FieldName ?? dataGridFieldColumn.Caption);
                        if (!string.IsNullOrEmpty(columnName))
                        {
                            column = band.Columns.Add(columnName);
                        }
                    }
                    if (column != null)
                    {
                        column.Hidden = false;
                        // Visible positions follow the list order. For example, fields [B, A] put
                        // B at 0 and A at 1, whatever their order in the data source.
                        column.Header.VisiblePosition = count;
                        dataGridFieldColumn.ApplyColumnStyle(column);
                        count++;
                    }
                }
            }
        }

        [Browsable(false)]
        [DefaultValue(null)]
        public UltraGridBand Band
        {
            get { return this.band; }
            // Assigning the band applies the style immediately. FieldColumns, colors, caption and
            // FilterRow therefore have to be set before this property, or SetBandStyle must be
            // called again.
            set
            {
                this.band = value;
                this.SetBandStyle();
            }
        }

        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DataGridFieldColumn[] FieldColumns
        {
            get { return fieldColumns; }
            set { fieldColumns = value; }
        }

        public Color BackColor
        {
            get { return this.backColor; }
            set { this.backColor = value; }
        }

        public Color ForeColor
        {
            get { return this.foreColor; }
            set { this.foreColor = value; }
        }

        [DefaultValue(DefaultableBoolean.Default)]
        public DefaultableBoolean FilterRow
        {
            get { return filtering; }
            set { filtering = value; }
        }

        [DefaultValue(null)]
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        protected bool ShouldSerializeBackColor()
        {
            return (this.backColor != Color.Empty);
        }

        protected bool ShouldSerializeForeColor()
        {
            return (this.foreColor != Color.Empty);
        }

        /// <summary>
        /// Columns ending in "Source" or "Collection", containing "CollectionBy", starting with
        /// "IdSys", or named exactly "BrokenRulesList", "Tag" or the resource text msg_t_Error
        /// count as system columns. Checks are case-sensitive: "IdSysUser" matches and "idsysUser"
        /// does not.
        /// </summary>
        internal static bool IsSystemColumn(string name)
        {
            return name.EndsWith("Source") || name.EndsWith("Collection") || name.Contains("CollectionBy") || name.Equals("BrokenRulesList") || name.Equals("Tag") || name.Equals(Obvobex.Altrix.Common.Properties.Resources.msg_t_Error) || name.StartsWith("IdSys"); 
        }

        /// <summary>
        /// Returns the first entry whose FieldName equals the argument (case-sensitive), or null if
        /// there is none. FieldColumns must be non-null, because the loop reads it without a check.
        /// </summary>
        public DataGridFieldColumn GetColumn(string fieldName)
        {
            foreach (DataGridFieldColumn column in this.fieldColumns)
            {
                if (column.FieldName == fieldName)
                {
                    return column;
                }
            }
            return null;
        }

    }

    /// <summary>
    /// Orders values by calendar day after parsing their text with DateTime.TryParse. Null or
    /// unparseable values sort after valid dates.
    /// </summary>
    internal class DateComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            // Two nulls compare equal, and a null x against a non-null y returns 1, so nulls go
            // last in ascending order.
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            if (y == null)
            {
                return -1;
            }
            DateTime dx;
            // Parsing uses the current culture. If x cannot be parsed, it is placed after y before
            // y is even checked.
            if (!DateTime.TryParse(x.ToString(), out dx))
            {
                return 1;
            }
            DateTime dy;
            if (!DateTime.TryParse(y.ToString(), out dy))
            {
                return -1;
            }

            // Only the date part is compared, so two values on the same day with different times
            // are equal.
            return DateTime.Compare(dx.Date, dy.Date);
        }

    }

    /// <summary>
    /// Orders dotted version text by its numeric parts, for up to four parts, and falls back to
    /// ordinal-culture string comparison when a part is not a number. Nulls sort last.
    /// </summary>
    internal class VersionComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            string versionX = null;
            string versionY = null;

            // The grid may pass cells or raw values. A cell whose value is not a string is treated
            // as null.
            if (x is UltraGridCell)
            {
                versionX = (x as UltraGridCell).Value as string;
            }
            else
            {
                versionX = x != null ? x.ToString() : null;
            }
            if (y is UltraGridCell)
            {
                versionY = (y as UltraGridCell).Value as string;
            }
            else
            {
                versionY = y != null ? y.ToString() : null;
            }

            return Compara(versionX, versionY);
        }

        private int Compara(string xs, string ys)
        {
            if (xs == null)
            {
                if (ys == null)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            if (ys == null)
            {
                return -1;
            }

            // Example: "1.10" against "1.9" gives equal first parts, then 10 > 9, so the result is
            // 1 and "1.10" sorts after "1.9", unlike plain text order.
            string[] vX = xs.Split('.');
            string[] vY = ys.Split('.');
            int o1;
            int o2;

            bool resX = int.TryParse(vX[0], out o1);
            bool resY = int.TryParse(vY[0], out o2);

            if(resX && resY)
            {
                if (o1 == o2)
                {
                    if (vX.Length > 1 && vY.Length > 1)
                    {
                        resX = int.TryParse(vX[1], out o1);
                        resY = int.TryParse(vY[1], out o2);
                    }
                    else
                    {
                        // When one version runs out of parts first, the longer one is larger. For
                        // example, "1" against "1.0" returns -1, and "1.0" against "1" returns 1.
                        if (vX.Length > 1)
                        {
                            return 1;
                        }
                        return vY.Length > 1 ? -1 : 0;
                    }
                    if (!resX || !resY)
                    {
                        // A non-numeric part at any checked level switches to whole-string
                        // comparison. For example, "1.beta" against "1.2" is compared as text.
                        return string.Compare(xs, ys);
                    }
                    if (o1 == o2)
                    {
                        if (vX.Length > 2 && vY.Length > 2)
                        {
                            resX = int.TryParse(vX[2], out o1);
                            resY = int.TryParse(vY[2], out o2);
                        }
                        else
                        {
                            if (vX.Length > 2)
                            {
                                return 1;
                            }
                            return vY.Length > 2 ? -1 : 0;
                        }
                    }
                    if (!resX || !resY)
                    {
                        return string.Compare(xs, ys);
                    }
                    if (o1 == o2)
                    {
                        if (vX.Length > 3 && vY.Length > 3)
                        {
                            resX = int.TryParse(vX[3], out o1);
                            resY = int.TryParse(vY[3], out o2);
                        }
                        else
                        {
                            if (vX.Length > 3)
                            {
                                return 1;
                            }
                            return vY.Length > 3 ? -1 : 0;
                        }
                    }
                    if (!resX || !resY)
                    {
                        return string.Compare(xs, ys);
                    }

                }
                // Reached with o1 and o2 holding the first parts that differ, or the last checked
                // parts. Anything beyond the fourth part is not compared.
                if (o1 > o2)
                {
                    return 1;
                }
                if (o1 < o2)
                {
                    return -1;
                }
                return 0;
            }
            // The first parts are not both numbers, so the whole strings are compared as text.
            return string.Compare(xs, ys);
        }

    }

    /// <summary>
    /// Natural sort for grid cells. Each text is cut into alternating runs of digits and
    /// non-digits, and the runs are compared pairwise. Two digit runs are compared as decimals; any
    /// other pair is compared as strings. Example: "Item10" against "Item9" has equal "Item" runs,
    /// then 10 &gt; 9, so "Item9" sorts first.
    /// </summary>
    internal class NumericalSortComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            // Both arguments must be UltraGridCell instances, and the displayed Text is compared,
            // not the underlying Value.
            string xStr = ((UltraGridCell)x).Text.ToString();
            string yStr = ((UltraGridCell)y).Text.ToString();

            if (xStr == null || yStr == null)
                return 0;

            int xLen = xStr.Length;
            int yLen = yStr.Length;

            int thisMarker = 0, thatMarker = 0;
            while (thisMarker < xLen && thatMarker < yLen)
            {
                char thisCh = xStr[thisMarker];
                char thatCh = yStr[thatMarker];


                // Initialize 

                char[] thisChunk = new char[xLen];
                int thisChunkIndex = 0;
                char[] thatChunk = new char[yLen];
                int thatChunkIndex = 0;

                // Collects characters until the digit/non-digit kind changes from that of the
                // run's first character, or the text ends. The buffer is sized to the whole text,
                // so any run fits.
                do
                {
                    thisChunk[thisChunkIndex++] = thisCh;
                    thisMarker++;

                    if (thisMarker >= xLen)
                        break;

                    thisCh = xStr[thisMarker];
                }
                while (char.IsDigit(thisCh) == char.IsDigit(thisChunk[0]));

                // Same run extraction for the second text, advanced independently. Runs at the
                // same step can therefore have different lengths and kinds.
                do
                {
                    thatChunk[thatChunkIndex++] = thatCh;
                    thatMarker++;

                    if (thatMarker >= yLen)
                        break;

                    thatCh = yStr[thatMarker];
                }
                while (char.IsDigit(thatCh) == char.IsDigit(thatChunk[0]));

                string chunk1 = new string(thisChunk);
                string chunk2 = new string(thatChunk);

                int result;
                // Numeric comparison only when both runs are digits, so "007" and "7" are equal
                // here. A digit run against a letter run falls back to string comparison.
                if (char.IsDigit(thisChunk[0]) && char.IsDigit(thatChunk[0]))
                {
                    decimal thisNumericChunk = decimal.Parse(chunk1);
                    decimal thatNumericChunk = decimal.Parse(chunk2);
                    result = thisNumericChunk.CompareTo(thatNumericChunk);
                }
                else
                    result = chunk1.CompareTo(chunk2);

                if (result != 0)
                    return result;
            }

            // When every compared run was equal, the string with fewer characters sorts first. For
            // example, "a1" against "a1b" gives 2 - 3 = -1, so "a1" comes first.
            return xLen - yLen;

        }

    }



    /// <summary>
    /// Compact property grid used to edit a grid cell's value in place. It is sized to the cell,
    /// reroutes IUIService requests to a proxy, and records whether any property changed.
    /// </summary>
    internal class InternalPropertyGrid : ExtendedPropertyGrid
    {
        /// <summary>
        /// Created on the first SelectCell call and cleared on Dispose. Until then, IUIService
        /// requests return null.
        /// </summary>
        protected PropertyGridServiceProxy m_ServiceProxy = null;
        private System.Windows.Forms.DialogResult dialogResult;
        /// <summary>
        /// One-shot delay of 150 ms after the grid is shown, then focus moves to the control at
        /// index 2; the tick handler disables the timer again.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private bool hasChanged;

        public InternalPropertyGrid()
        {
            this.PropertySort = System.Windows.Forms.PropertySort.NoSort;
            this.ToolbarVisible = false;
            this.HelpVisible = true;
            this.DescriptionAreaHeight = 40;

            this.timer = new System.Windows.Forms.Timer();
            this.timer.Interval = 150; 
            this.timer.Enabled = false;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            this.PropertySort = System.Windows.Forms.PropertySort.NoSort;
        }

        /// <summary>
        /// Answers IUIService requests with the proxy and sends every other service request to the
        /// base lookup.
        /// </summary>
        protected override object GetService(Type service)
        {
            if (service == typeof(System.Windows.Forms.Design.IUIService))
            {
                return this.m_ServiceProxy;
            }
            else
            {
                return GetServiceInternal(service);
            }
        }

        /// <summary>
        /// Gives callers the base service lookup without the IUIService redirection.
        /// </summary>
        public object GetServiceInternal(Type service)
        {
            return base.GetService(service);
        }

        /// <summary>
        /// Example sizing: a 150-pixel-wide cell gives width 200 (the minimum). Four property rows
        /// give a height of 60 + max(50, 72) = 132; two rows give 60 + 50 = 110.
        /// </summary>
        public void SelectCell(UltraGridCell cell)
        {
            Rectangle rect = cell.GetUIElement().Rect;

            this.Width = Math.Max(200, rect.Width);     
            this.SelectedObject = cell.Value;
            // The height depends on the item count of the object just assigned, so SelectedObject
            // has to be set before this line.
            this.Height = 60 + Math.Max(50, (this.RootGridItem.GridItems.Count * 18));

            this.DialogResult = System.Windows.Forms.DialogResult.OK;

            // Replace services
            if (this.m_ServiceProxy == null)
            {
                this.m_ServiceProxy = new PropertyGridServiceProxy(this);

                // Reflection on the non-public PropertyGrid field "gridView" and its
                // "serviceProvider" field lets the inner grid view look up services through the
                // proxy instead of the original provider. This is done once per instance.
                Type type = typeof(System.Windows.Forms.PropertyGrid);
                System.Reflection.FieldInfo gridViewField = type.GetField("gridView", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                object gridViewObject = gridViewField.GetValue(this);

                System.Reflection.FieldInfo serviceProviderField = gridViewField.FieldType.GetField("serviceProvider", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                
                // and replace it
                IServiceProvider originalService = serviceProviderField.GetValue(gridViewObject) as IServiceProvider;
                serviceProviderField.SetValue(gridViewObject, m_ServiceProxy);
            }
            // Reset after the new value is loaded, so HasChanged reflects edits made to this cell
            // only.
            this.HasChanged = false;
        }

        /// <summary>
        /// Any edited property marks the grid as changed; only SelectCell or the HasChanged setter
        /// clears the flag.
        /// </summary>
        protected override void OnPropertyValueChanged(System.Windows.Forms.PropertyValueChangedEventArgs e)
        {
            base.OnPropertyValueChanged(e);
            this.hasChanged = true;
        }

        public bool HasChanged
        {
            get { return this.hasChanged; }
            set { this.hasChanged = value; }
        }

        void timer_Tick(object sender, System.EventArgs e)
        {
            this.timer.Enabled = false;
            this.Controls[2].Focus();
        }

        /// <summary>
        /// When shown, the first property row is selected and the focus timer starts. When hidden,
        /// the timer stops, so a pending focus change does not happen.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (value && this.RootGridItem != null && this.RootGridItem.GridItems.Count > 0)
            {
                this.RootGridItem.GridItems[0].Select();
            }

            this.timer.Enabled = value;
        }

        /// <summary>
        /// DialogResult of the editor containing this property grid. Should be set by the caller
        /// </summary>
        public System.Windows.Forms.DialogResult DialogResult
        {
            get { return dialogResult; }
            set { dialogResult = value; }
        }

        /// <summary>
        /// Disposes the focus timer and drops the proxy reference before the base control is
        /// released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.timer != null)
                {
                    this.timer.Dispose();
                    this.timer = null;
                }

                this.m_ServiceProxy = null;
            }

            base.Dispose(disposing);
        }
    }

}
