/*
 * Lets the user show or hide the columns of an UltraWinGrid from a checked list, one band at a
 * time. Assigning Grid fills the band combo with every band not excluded (directly or through an
 * ancestor) and selects the first one; the RowSelected handler then records that band as
 * currentBand and refills the list. Each list entry wraps one column, and checking or unchecking
 * it shows or hides that column in the grid right away. For a DataGrid, when ShowCheckColumn was
 * set before Grid, a check box also adds a boolean selection column and toggles the grid's own
 * ShowCheckColumn.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Obvobex.Altrix.Common.Controls;
using System.Data;
using Infragistics.Win;
using System.Security.Permissions;
using Obvobex.Altrix.Common.Properties;
using System.Drawing;
using DataGrid = Obvobex.Altrix.Common.Controls.DataGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Obvobex.Altrix.Common.UI.Views
{
    public partial class DataGridColumnChooser : Form
    {
        UltraGridBase grid;
        UltraGridBand currentBand;

        /// <summary>
        /// Read only inside the Grid setter, so it must be set before Grid for the selection check
        /// box to appear.
        /// </summary>
        public bool ShowCheckColumn { get; set; }

        public DataGridColumnChooser()
        {
            InitializeComponent();            
        }

        public UltraGridBase Grid
        {
            get { return this.grid; }
            set
            {
                if (value != this.grid)
                {
                    this.grid = value;

                    this.InitializeBandsCombo(this.grid);

                    // Selecting the first band is what lets ultraComboBandSelector_RowSelected
                    // load that band's columns into the list.
                    if (this.ultraComboBandSelector.Rows.Count > 0)
                        this.ultraComboBandSelector.SelectedRow = this.ultraComboBandSelector.Rows[0];

                    // The band picker only matters for multi-band layouts; with no grid it is
                    // hidden too.
                    this.ultraComboBandSelector.Visible = this.grid != null && this.grid.DisplayLayout.ViewStyle == ViewStyle.MultiBand;

                    // AGREGO LA COLUMNA ESPECIAL DE SELECCIÓN SI LA GRILLA LO PERMITE
                    DataGrid dg = this.grid as DataGrid;
                    if (dg != null && this.ShowCheckColumn)
                    {
                        this.chkSelection.Visible = true;
                        this.chkSelection.Checked = dg.ShowCheckColumn;
                        this.chkSelection.CheckedChanged += new EventHandler(ChkSelection_CheckedChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch for one band; the alphabetical order comes from
        /// listBox.Sorted, not from this loop. Each item starts checked when its column is not
        /// hidden.
        /// </summary>
        private void SortColumns(UltraGridBand band)
        {
            this.listBox.Items.Clear();

            foreach (UltraGridColumn column in band.Columns)
            {
                // Chaptered columns hold child bands rather than values, so they are left out
                // along with explicitly excluded columns.
                if (column.ExcludeFromColumnChooser != ExcludeFromColumnChooser.True && !column.IsChaptered)
                {
                    ChooseColumnItem item = new ChooseColumnItem(column);
                    this.listBox.Items.Add(item, item.Checked);
                }
            }
        }

        public UltraGridBand CurrentBand
        {
            get { return this.currentBand; }
            set
            {
                
                // A null band is accepted; a non-null band must belong to the grid already
                // assigned, or ArgumentException is thrown.
                if (value != null)
                {
                    if (this.Grid == null || this.Grid != value.Layout.Grid)
                        throw new ArgumentException();
                }

                // Only the combo value is set here; currentBand and the list are updated by the
                // RowSelected handler.
                this.ultraComboBandSelector.Value = value;
            }
        }
        
        private void InitializeBandsCombo(UltraGridBase grid)
        {
            // Unbinds first so the combo is empty when grid is null.
            this.ultraComboBandSelector.SetDataBinding(null, null);

            if (grid == null)
                return;

            DataTable dt = new DataTable();
            // Each row keeps the band object itself as the combo's value and the band caption as
            // its display text.
            dt.Columns.Add("Band", typeof(UltraGridBand));
            dt.Columns.Add("DisplayText", typeof(string));

            foreach (UltraGridBand band in grid.DisplayLayout.Bands)
            {
                if (!this.IsBandExcluded(band))
                    dt.Rows.Add(new object[] { band, band.Header.Caption });
            }

            this.ultraComboBandSelector.DisplayMember = "DisplayText";
            this.ultraComboBandSelector.ValueMember = "Band";
            this.ultraComboBandSelector.SetDataBinding(dt, null);

            // The first combo band is the DataTable just bound; hiding the Band column and the
            // headers leaves only the captions visible.
            this.ultraComboBandSelector.DisplayLayout.Bands[0].Columns["Band"].Hidden = true;
            this.ultraComboBandSelector.DisplayLayout.Bands[0].ColHeadersVisible = false;
            this.ultraComboBandSelector.DropDownWidth = 0;
            this.ultraComboBandSelector.DisplayLayout.Override.HotTrackRowAppearance.BackColor = System.Drawing.Color.LightYellow;
            this.ultraComboBandSelector.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            this.ultraComboBandSelector.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultraComboBandSelector.DisplayLayout.Appearance.BorderColor = System.Drawing.SystemColors.Highlight;
        }

        /// <summary>
        /// Walks from the band up through its parents: a band whose parent is flagged
        /// ExcludeFromColumnChooser.True is excluded even if it is not flagged itself.
        /// </summary>
        private bool IsBandExcluded(UltraGridBand band)
        {
            while (band != null)
            {
                if (ExcludeFromColumnChooser.True == band.ExcludeFromColumnChooser)
                    return true;

                band = band.ParentBand;
            }

            return false;
        }

        private void ultraComboBandSelector_RowSelected(object sender, RowSelectedEventArgs e)
        {

            if (this.Grid == null || this.Grid.IsDisposed)    
                return;


            // If the combo holds no band, falls back to the grid's root band and writes it back so
            // the combo shows it.
            UltraGridBand band = this.ultraComboBandSelector.Value as UltraGridBand;
            if (band == null)
            {
                band = this.Grid.DisplayLayout.Bands[0];
                this.ultraComboBandSelector.Value = band; 
            }

            this.currentBand = band;
            this.SortColumns(this.currentBand);
        }

        private void listBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // The list holds only ChooseColumnItem entries, added by SortColumns.
            ChooseColumnItem item = this.listBox.Items[e.Index] as ChooseColumnItem;
            // e.NewValue is the state the item is about to take, so the column follows the click
            // before the list repaints.
            item.Checked = e.NewValue == CheckState.Checked;
        }

        protected override CreateParams CreateParams
        {
            [SecurityPermissionAttribute( SecurityAction.LinkDemand, UnmanagedCode = true )]
            get
            {
                CreateParams cp = base.CreateParams;
                if( System.Environment.OSVersion.Version.Major >= 6 )
                {
                    // Applied only on OS major version 6 and later.
                    cp.ExStyle |= 0x02000000;	// WS_EX_COMPOSITED
                }
                return cp;
            }
        }

        private void ChkSelection_CheckedChanged(object sender, EventArgs e)
        {
            DataGrid dg = this.grid as DataGrid;

            if (dg != null)
            {
                if(this.chkSelection.Checked)
                {
                    string s = DataGrid.SelectColumnKey;

                    // The column is created once; unchecking later only clears dg.ShowCheckColumn
                    // and leaves the column in band 0.
                    if(!dg.DisplayLayout.Bands[0].Columns.Exists(s))
                    {
                        UltraGridColumn col = dg.DisplayLayout.Bands[0].Columns.Add(s, dg.SelectColumnHeader);

                        col.DataType = typeof(bool);
                        col.Style = ColumnStyle.CheckBox;
                        col.CellClickAction = CellClickAction.Edit;
                        col.CellAppearance.BackColor = Color.LightYellow;
                        col.Width = 50;
                        col.FilterOperatorLocation = FilterOperatorLocation.Hidden;
                        // Position 0 places the selection column first in the band.
                        col.Header.VisiblePosition = 0;
                    }

                }

                dg.ShowCheckColumn = this.chkSelection.Checked;
            }
        }
    }


    /// <summary>
    /// Adapter that the CheckedListBox displays: ToString supplies the caption shown and sorted,
    /// and Checked maps straight onto the column's visibility.
    /// </summary>
    internal class ChooseColumnItem 
    {
        UltraGridColumn column;

        public ChooseColumnItem(UltraGridColumn column)
        {
            this.column = column;
        }

        public UltraGridColumn Column
        {
            get { return this.column; }
            set { this.column = value; }
        }
        
        public bool Checked
        {
            // Checked is derived from Hidden, not stored, so it always matches the grid's current
            // state.
            get { return !this.column.Hidden; }
            set 
            {
                DataGrid.ShowColumn(this.column, value, true);
            }
        }
        
        public override string ToString()
        {
            return this.column.Header.Caption;
        }

    }

}
