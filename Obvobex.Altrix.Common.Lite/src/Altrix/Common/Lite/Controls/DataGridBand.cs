/*
 * Holds the display settings for one band of an Infragistics grid and pushes them onto an
 * UltraGridBand. The settings are cell colours, row filtering, header caption and an ordered list
 * of field columns. Assigning Band stores the band and runs SetBandStyle at once, so later
 * property changes reach the grid only when SetBandStyle runs again. SetBandStyle hides system
 * columns. When FieldColumns is set, it also hides every other column and shows only the listed
 * ones, in list order, passing each to DataGridFieldColumn.ApplyColumnStyle.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    [Serializable]
    [TypeConverter(typeof(GenericTypeConverter))]
    public class DataGridBand 
    {
        /// <summary>
        /// Band being styled; it is null until Band is assigned, and SetBandStyle does nothing
        /// while it is null.
        /// </summary>
        private UltraGridBand band;
        private string caption;
        private Infragistics.Win.DefaultableBoolean filtering;
        /// <summary>
        /// When non-null, this gives both the set of visible columns and their left-to-right order;
        /// when null, non-system columns keep their current visibility and order.
        /// </summary>
        private DataGridFieldColumn[] fieldColumns;
        private System.Drawing.Color foreColor = System.Drawing.Color.Empty;
        private System.Drawing.Color backColor = System.Drawing.Color.Empty;        

        public DataGridBand()
        {            
        }        

        public void SetBandStyle()
        {
            if (band == null) return;
            band.Override.CellAppearance.ForeColor = this.foreColor;
            band.Override.CellAppearance.BackColor = this.backColor;
            band.Override.AllowRowFiltering = this.filtering;
            // Only child bands whose fixed header indicator is still Default get the Button
            // indicator; an explicit setting is left alone.
            if (band.ParentBand != null && 
                band.Override.FixedHeaderIndicator == Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Default)
                band.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            if (caption != null)
            {
                band.Header.Caption = caption;
                band.HeaderVisible = true;
            }

            // Clearing first lets SetBandStyle run again on the same band without the summaries
            // that ApplyColumnStyle adds piling up.
            band.Summaries.Clear();

            // Ocultar las columnas del sistema
            using (var iterator = band.Columns.GetEnumerator())
            {
                while (iterator.MoveNext())
                {
                    var col = iterator.Current;
                    // System columns are hidden and kept out of the column chooser in every case.
                    // Any other column is hidden only when a field list exists, so the loop below
                    // can show exactly the listed ones.
                    if (IsSystemColumn(col.Key))
                    {
                        col.Hidden = true;
                        col.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                    }
                    else if (fieldColumns != null)
                        col.Hidden = true;
                }
            }

            if (fieldColumns != null)
            {
                // Only columns actually found or created are counted, so positions stay
                // contiguous. With fields A, X and B, where X yields no column, A and B get
                // positions 0 and 1.
                int visPos = 0;
                foreach (DataGridFieldColumn field in fieldColumns)
                {
                    UltraGridColumn column = null;

                    // An existing column with the field's name is reused. Otherwise an unbound
                    // column is added under FieldName, or under Caption when FieldName is null,
                    // and the field is skipped when neither gives a non-empty name.
                    if (band.Columns.Exists(field.FieldName))
                        column = band.Columns[field.FieldName];
                    else
                    {
                        string columnName = field.FieldName ?? field.Caption;
                        if (!String.IsNullOrEmpty(columnName))
                            column = band.Columns.Add(columnName);
                    }

                    if (column != null)
                    {
                        column.Hidden = false;
                        column.Header.VisiblePosition = visPos;
                        field.ApplyColumnStyle(column);
                        ++visPos;
                    }
                }
            }

        }

        [Browsable(false)]
        [DefaultValue((string)null)]
        public UltraGridBand Band
        {
            get { return band; }
            // Assigning styles the band immediately, so FieldColumns, colours, FilterRow and
            // Caption must already be set; reassigning the same band applies everything again.
            set
            {
                band = value;
                SetBandStyle();
            }
        }

        [DefaultValue((string)null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DataGridFieldColumn[] FieldColumns
        {
            get { return fieldColumns; }
            set { fieldColumns = value; }
        }

        public System.Drawing.Color BackColor
        {
            get { return backColor; }
            set { backColor = value; }
        }

        public System.Drawing.Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; }
        }

        [DefaultValue(Infragistics.Win.DefaultableBoolean.Default)]
        public Infragistics.Win.DefaultableBoolean  FilterRow
        {
            get { return filtering; }
            set { filtering = value; }
        }

        [DefaultValue((string)null)]
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        protected bool ShouldSerializeBackColor()
        {
            return backColor != System.Drawing.Color.Empty;
        }

        protected bool ShouldSerializeForeColor()
        {
            return foreColor != System.Drawing.Color.Empty;

        }

        /// <summary>
        /// Matches, case-sensitively, names ending in Source or Collection, containing
        /// CollectionBy, equal to BrokenRulesList, Tag or the msg_t_Error resource text, or
        /// starting with IdSys. The name must not be null.
        /// </summary>
        internal static bool IsSystemColumn(string name)
        {
            return name.EndsWith("Source") || 
                   name.EndsWith("Collection") ||
                   name.Contains("CollectionBy") ||
                   name.Equals("BrokenRulesList") || 
                   name.Equals("Tag") ||
                   name.Equals(Obvobex.Altrix.Common.Lite.Properties.Resources.msg_t_Error) || 
                   name.StartsWith("IdSys");
        }

        /// <summary>
        /// Linear, case-sensitive search that returns the first entry whose FieldName equals
        /// fieldName, or null when the list is unset or nothing matches.
        /// </summary>
        public DataGridFieldColumn GetColumn(string fieldName)
        {
            if (fieldColumns == null) return null;
            foreach (DataGridFieldColumn column in fieldColumns)
                if (column.FieldName == fieldName)
                    return column;
            return null; 
        }
    }
}
