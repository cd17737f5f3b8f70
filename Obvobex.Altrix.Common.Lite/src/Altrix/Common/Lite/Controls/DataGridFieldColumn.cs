/*
 * Describes how one data field is shown as a grid column, and applies that description to an
 * UltraGridColumn. A description comes from one of three sources: a compact definition string
 * parsed by Create(string), an existing column via Create(UltraGridColumn), or properties set in
 * the designer. A definition string gives the field name first, optionally as expression AS alias,
 * followed by options written as key or key:value. ApplyColumnStyle(UltraGridColumn) first applies
 * defaults chosen by the column's data type and key, then the stored settings. It may also add a
 * band summary or enable formula support in the owning DataGrid. GetLayoutAsString writes a column
 * back in the same option syntax.
 */
using System;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Drawing.Design;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    [Serializable]
    [TypeConverter(typeof(GenericTypeConverter))]
    public class DataGridFieldColumn
    {
        /// <summary>
        /// Options are split on ';' unless the definition contains '|' after its first character.
        /// In that case '|' is the only separator and any ';' stays inside the option text.
        /// </summary>
        public const char CharSeparator = ';';
        public const char AlternateCharSeparator = '|';

        private string fieldName;
        private int band;
        private int width;
        private bool isFixed;
        private HAlign align;

        private string format;
        private bool multiLine;
        private Activation cellActivation;
        private bool hidden;
        private string caption;
        private bool grouped;
        private bool autoWidth;
        private MergedCellStyle mergedCellStyle;
        private int minimumWidth;
        private string formula;
        private string summaryFormula;
        private bool excludeFromColumnChooser;
        private bool alphanumericalSorting;
        private SummaryTypeEnum summaryType = SummaryTypeEnum.None;
        private System.Drawing.Color foreColor = System.Drawing.Color.Empty;
        private System.Drawing.Color backColor = System.Drawing.Color.Empty;
        
        public DataGridFieldColumn()
        {
        }

        /// <summary>
        /// Each string maps to one column. A null or empty array yields null rather than an empty
        /// array, and an empty element yields a null entry.
        /// </summary>
        public static DataGridFieldColumn [] Create(string [] fields)
        {
            if (fields == null || fields.Length == 0)
                return null;
            DataGridFieldColumn [] result = new DataGridFieldColumn[fields.Length];
            for (int i = 0; i < fields.Length; i++)
                result[i] = Create(fields[i]);
            return result;
        }

        /// <summary>
        /// For example, 'Total as Importe;w:80' splits into 'Total as Importe' and 'w:80'. Null or
        /// empty input returns null.
        /// </summary>
        public static string[] GetFieldDefinition(string fieldDefinition)
        {
            if (String.IsNullOrEmpty(fieldDefinition))
                return null;
            try
            {
                char separator = CharSeparator;

                if (fieldDefinition.IndexOf(AlternateCharSeparator) > 0 ) separator = AlternateCharSeparator;

                return fieldDefinition.Split(separator);

            }
            catch (Exception ex)
            {
                Obvobex.Altrix.Core.AltrixApp.Logger.DebugFormat("GetFieldName datagridFieldColumn ({0})\n{1}", fieldDefinition, ex);
            }
            return null;
        }

        private static string InternalGetFieldName(string fieldDefinition)
        {
            try
            {
                // Only the exact spellings ' AS ' and ' as ' split, and the last piece is the
                // name, so 'Total as Importe' gives 'Importe' and a plain name stays as is. Input
                // that leaves no pieces makes the index throw, which returns null.
                string[] values = fieldDefinition.Split(new string[] {" AS " , " as "}, StringSplitOptions.RemoveEmptyEntries);
                return values[values.Length - 1];
            }
            catch (Exception ex)
            {
                Obvobex.Altrix.Core.AltrixApp.Logger.DebugFormat("InternalGetFieldName datagridFieldColumn ({0})\n{1}", fieldDefinition, ex);
            }
            return null;
        }

        /// <summary>
        /// Only the alias of the first segment is returned. For null or empty input, the null from
        /// GetFieldDefinition makes the index throw; this is logged and gives null.
        /// </summary>
        public static string GetFieldName(string fieldDefinition)
        {
            try
            {
                string[] fieldDefinitions = GetFieldDefinition(fieldDefinition);
                return InternalGetFieldName(fieldDefinitions[0]);
            }
            catch (Exception ex)
            {
                Obvobex.Altrix.Core.AltrixApp.Logger.DebugFormat("GetFieldName datagridFieldColumn ({0})\n{1}", fieldDefinition, ex);
            }
            return null;
        }

        

        /// <summary>
        /// Worked example: 'Total as Importe;w:80;a:right;s' gives FieldName 'Importe', Width 80,
        /// Align Right and SummaryType Sum. Element 0 is nulled before the options are applied so
        /// the name is not read as an option. A failure is logged, and the partly filled column is
        /// still returned.
        /// </summary>
        public static DataGridFieldColumn Create(string field)
        {
            if (String.IsNullOrEmpty(field))
                return null;

            DataGridFieldColumn fieldColumn = new DataGridFieldColumn();
            try
            {
                string[] columnOptions = GetFieldDefinition(field);
                // nombre del campo
                fieldColumn.FieldName = InternalGetFieldName(columnOptions[0]);
                // destruir el field
                columnOptions[0] = null;
                //estilo de columna
                fieldColumn.ApplyColumnStyle(columnOptions);

            }
            catch (Exception ex)
            {
                Obvobex.Altrix.Core.AltrixApp.Logger.DebugFormat("Creating datagridFieldColumn ({0})\n{1}", field, ex);
            }
            return fieldColumn;
        }

        /// <summary>
        /// Copies key, width, minimum width, fixed state, alignment, multi-line, hidden and
        /// group-by state. Caption, format, summary and colours keep their defaults.
        /// </summary>
        public static DataGridFieldColumn Create(UltraGridColumn column)
        {
            DataGridFieldColumn dataGridField = new DataGridFieldColumn();

            dataGridField.FieldName = column.Key;
            dataGridField.Width = column.Width;
            dataGridField.minimumWidth = column.MinWidth;
            dataGridField.IsFixed = column.Header.Fixed;
            dataGridField.Align = column.CellAppearance.TextHAlign;
            dataGridField.MultiLine = column.CellMultiLine == DefaultableBoolean.True;
            dataGridField.Hidden = column.Hidden;
            dataGridField.Grouped = column.IsGroupByColumn;
            dataGridField.alphanumericalSorting = false;
            return dataGridField;
        }

        /// <summary>
        /// Produces text such as 'Importe;w:80;h:False;f:False;g:False;c:Importe;x:Default'. The
        /// booleans print as True or False, which bool.Parse accepts.
        /// </summary>
        public static string GetLayoutAsString(UltraGridColumn column)
        {
            string s = string.Format("{0};w:{1};h:{2};f:{3};g:{4};c:{5};x:{6}",
                    column.Key,
                    column.Width,
                    column.Hidden,
                    column.Header.Fixed,
                    column.IsGroupByColumn,
                    column.Header.Caption,
                    column.ExcludeFromColumnChooser
                    );
            return s;
        }


        /// <summary>
        /// Options are read left to right, later ones overwrite earlier ones, and unknown keys are
        /// ignored. Any exception ends the whole loop, so options after a bad one are lost while
        /// earlier ones keep their effect.
        /// </summary>
        public void ApplyColumnStyle(string [] columnOptions)
        {
            string parameter=null, parameterValue=null;
            try
            {
                for (int i = 0; i < columnOptions.Length; i++)
                {
                    if (String.IsNullOrEmpty(columnOptions[i]))
                        continue;

                    string colOption = columnOptions[i];

                    int valueSeparatorIndex = colOption.IndexOf(":");
                    // A colon separates key and value only when it is not the first character; an
                    // option without one becomes a key with a null value.
                    if (valueSeparatorIndex > 0)
                    {
                        parameter = colOption.Substring(0, valueSeparatorIndex);
                        parameterValue = colOption.Substring(valueSeparatorIndex + 1);
                    }
                    else
                    {
                        parameter = colOption;
                        parameterValue = null;
                    }
                    switch (parameter)
                    {
                        // Convert.ToInt32 turns a null value into 0, so a bare 'w' or 'minw'
                        // leaves a width that ApplyColumnStyle will not apply.
                        case "w":
                            Width = Convert.ToInt32(parameterValue);
                            break;
                        case "minw":
                            minimumWidth = Convert.ToInt32(parameterValue);
                            break;
                        // Keys s, m and r ignore any value, so 's:avg' still selects Sum.
                        case "s":
                            SummaryType = SummaryTypeEnum.Sum;
                            break;
                        // Bare f, h, g and x mean true. A given value must parse with bool.Parse,
                        // which accepts 'true' or 'false' in any case.
                        case "f":
                            IsFixed = Boolean.Parse (parameterValue ?? Boolean.TrueString);
                            break;
                        // Names match case-insensitively, so 'a:right' gives HAlign.Right. A bare
                        // 'a' throws and stops the remaining options.
                        case "a":
                            Align = (HAlign)Enum.Parse(typeof(HAlign), parameterValue, true);
                            break;
                        case "t":
                            Format = parameterValue;
                            break;
                        case "m":
                            MultiLine = true;
                            break;
                        case "r":
                            CellActivation = Activation.NoEdit;
                            break;
                        case "b":
                            Band = Convert.ToInt32(parameterValue ?? "0");
                            break;
                        case "h":
                            Hidden = bool.Parse(parameterValue ?? Boolean.TrueString);
                            break;
                        case "g":
                            Grouped = bool.Parse(parameterValue ?? Boolean.TrueString);
                            break;
                        // A bare 'c' uses FieldName, which Create has already set from element 0.
                        case "c":
                            Caption = parameterValue ?? FieldName;
                            break;
                        case "x":
                            ExcludeFromColumnChooser = bool.Parse(parameterValue ?? Boolean.TrueString);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Obvobex.Altrix.Core.AltrixApp.Logger.Debug("Applying field style", ex);
            }
        }

        /// <summary>
        /// Type defaults come first because they write align and format on this object for the
        /// later steps to apply. For example, a Decimal column with no Format gets 'N3', right
        /// alignment and a summary display format of '{0:N3}'. These defaults stay in this object
        /// for later calls.
        /// </summary>
        public void ApplyColumnStyle(UltraGridColumn column)
        {
            // Date columns group by date, filter by equality and compare filter values by calendar
            // day through DateComparer.
            if (column.DataType.Name.Equals ("DateTime")) { 
                if ( align == HAlign.Default)
                    align = HAlign.Center;
                column.GroupByMode = GroupByMode.Date;
                column.CellAppearance.TextHAlign = HAlign.Center;
                column.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Equals;
                column.RowFilterComparer = new DateComparer();
            } else 
            if (column.DataType.Name.Equals("Decimal"))
            {
                if (this.align == HAlign.Default)
                    align = HAlign.Right;
                if (format == null)
                    format = "N3";
            }
            else if (column.Key.ToLower() == "version")
            {
                // Columns keyed 'version' in any case sort and filter by dotted numeric parts.
                column.SortComparer = new VersionComparer();
                column.RowFilterComparer = new VersionComparer();
            }
            if (column.DataType.Name.Equals("String") && column.Key.ToLower() != "version" && !alphanumericalSorting)
                column.SortComparer = new NumericalSortComparer();

            // Zero or negative widths leave the column's own values. AutoWidth resizes after Width
            // is set, so it can override it.
            if (width > 0)
                column.Width = width;
            if (minimumWidth > 0)
                column.MinWidth = minimumWidth;
            if (autoWidth)
                column.PerformAutoResize();
            
            if (format != null)
                column.Format = format;

            // A column formula needs the grid's formula support, which SetCalcManager enables.
            if (!String.IsNullOrEmpty(formula))
            {
                column.Formula = formula;
                SetCalcManager(column);
            }
            if (summaryType != SummaryTypeEnum.None)
            {
                bool unitSummary = false;
                // quick and dirty
                if (column.Key.StartsWith("Unidades"))
                {
                    // The text after 'Unidades' selects a unit column. Key 'Unidades2' needs a
                    // band column 'IdUnidadBase2', and only then does a custom
                    // QuantitySummaryCalculator summary replace the standard one.
                    string vl = column.Key.Substring (column.Key.IndexOf("Unidades") + "Unidades".Length);
                    if (column.Band.Columns.Exists("IdUnidadBase" + vl))
                    {
                        // The argument is 0 when the band has an IdArticulo column and 2
                        // otherwise.
                        column.Band.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Custom, new QuantitySummaryCalculator (
                            DominioUnidadService.GetUnidadReferenciaBase(column.Band.Columns.Exists ("IdArticulo")?0:2),
                            column.Key,
                            "IdUnidadBase" + vl),
                            column,
                            SummaryPosition.UseSummaryPositionColumn,
                            column);
                        unitSummary = true;
                    }
                }
                if (!unitSummary)
                {
                    // The summary is keyed by the column key, and its display format wraps the
                    // column Format assigned above, so 'N3' gives '{0:N3}'.
                    SummarySettings summary = column.Band.Summaries.Add(summaryType, column);
                    summary.Key = column.Key;
                    summary.DisplayFormat = "{0:" + column.Format + "}";
                    summary.Appearance.TextHAlign = HAlign.Right;
                    if (!String.IsNullOrEmpty(summaryFormula))
                        summary.Formula = summaryFormula;
                    // Formula summaries also need the grid's formula support.
                    if (summaryType == SummaryTypeEnum.Formula)
                        SetCalcManager(column);
                }
            }
            // A column that is already fixed stays fixed even when IsFixed is false.
            if (!column.Header.Fixed) column.Header.Fixed = isFixed;
            // Alignment is always assigned, so an explicit Align overrides the Center set above
            // for date columns.
            column.CellAppearance.TextHAlign = align;
            if (multiLine)
            {
                column.CellMultiLine = DefaultableBoolean.True;
                column.VertScrollBar = true;
            }
            column.CellActivation = cellActivation;
            if (this.backColor != System.Drawing.Color.Empty)
                column.CellAppearance.BackColor = this.backColor;
            if (this.foreColor != System.Drawing.Color.Empty)
                column.CellAppearance.ForeColor = this.foreColor;
            // Visibility changes go through DataGrid.ShowColumn, and only when the column differs
            // from the stored Hidden.
            if (column.Hidden != hidden)
                DataGrid.ShowColumn(column, !hidden, true);
            if (!String.IsNullOrEmpty(caption))
                column.Header.Caption = caption;
            // Adds the column as an ascending group-by column.
            if (grouped)
                column.Band.SortedColumns.Add(column, false, true);
            if (mergedCellStyle != MergedCellStyle.Default)
                column.MergedCellStyle = mergedCellStyle;
            if (excludeFromColumnChooser)
                column.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            if (column.DataType.Name.Equals("String") && column.Key.ToLower() != "version" && !alphanumericalSorting)
                column.SortComparer = new NumericalSortComparer();
        }

        /// <summary>
        /// A grid that is not a DataGrid is left unchanged.
        /// </summary>
        private void SetCalcManager(UltraGridColumn column)
        {
            DataGrid grid = column.Band.Layout.Grid as DataGrid;
            if (grid != null)
                grid.EnableFormula();
        }

        [DefaultValue(false)]
        public bool AutoWidth
        {
            get { return this.autoWidth; }
            set { this.autoWidth = value; }
        }

        public System.Drawing.Color BackColor
        {
            get { return this.backColor; }
            set { this.backColor = value; }
        }

        public System.Drawing.Color ForeColor
        {
            get { return this.foreColor; }
            set { this.foreColor = value; }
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

        [DefaultValue((string)null)]
        public string Format
        {
            get { return format; }
            set { format = value; }
        }

        [DefaultValue((string)null)]
        public string Formula
        {
            get { return formula; }
            set { formula = value; }
        }

        [DefaultValue((string)null)]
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

        [DefaultValue((string)null)]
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

        [DefaultValue((string)null)]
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

        [DefaultValue(Infragistics.Win.UltraWinGrid.MergedCellStyle.Default)]
        public Infragistics.Win.UltraWinGrid.MergedCellStyle MergedCellStyle
        {
            get { return mergedCellStyle; }
            set { mergedCellStyle = value; }
        }

        [DefaultValue(false)]
        public bool ExcludeFromColumnChooser
        {
            get { return this.excludeFromColumnChooser; }
            set { this.excludeFromColumnChooser = value; }
        }

        [DefaultValue(false)]
        public bool AlphanumericalSorting
        {
            get { return this.alphanumericalSorting; }
            set { this.alphanumericalSorting = value; }
        }

        protected bool ShouldSerializeBackColor()
        {
            return this.backColor != System.Drawing.Color.Empty;
        }

        protected bool ShouldSerializeForeColor()
        {
            return this.foreColor != System.Drawing.Color.Empty;
        }

        public override string ToString()
        {
            return fieldName;
        }
    }
}
