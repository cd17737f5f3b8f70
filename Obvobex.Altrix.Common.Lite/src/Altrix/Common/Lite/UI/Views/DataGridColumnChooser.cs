/*
 * Shows a tool window where the user picks which columns of an Infragistics grid band are visible.
 * Assigning Grid builds a table of the grid's bands that are not excluded, either by their own
 * flag or by an ancestor's, and binds it to the combo. It then selects the first row and shows the
 * combo only for a multi-band layout. When a combo row is selected, that band becomes the current
 * band and the checked list is refilled with its choosable columns, each wrapped in a
 * ChooseColumnItem. Checking or unchecking an item then shows or hides that column through the
 * wrapper. Because the list is sorted, items appear in caption order, not column order.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Obvobex.Altrix.Common.Lite.UI.Views
{
	/// <summary>
	/// Summary description for DataGridColumnChooser.
	/// </summary>
	public partial class DataGridColumnChooser : System.Windows.Forms.Form
	{
		/// <summary>
		/// Backing field for Grid; it stays null until a grid is assigned.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridBase grid = null;
		/// <summary>
		/// Only the combo's RowSelected handler assigns this, so CurrentBand reports a new band
		/// only after a combo selection has gone through that handler.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridBand currentBand = null;

        public DataGridColumnChooser()
		{
			InitializeComponent();
		}

		#region Public Properties

		public Infragistics.Win.UltraWinGrid.UltraGridBase Grid
		{
			set
			{
				// Assigning the same grid again does nothing, so the combo keeps its current
				// binding and selection.
				if( value != this.grid)
				{
					this.grid = value;

					this.InitializeBandsCombo( this.grid );
				
					// Rows is empty when the grid is null or every band is excluded; in that case
					// no row is selected.
					if( this.ultraComboBandSelector.Rows.Count > 0 )
						this.ultraComboBandSelector.SelectedRow = this.ultraComboBandSelector.Rows[0];



					// For any view style other than MultiBand the combo is hidden, and the first
					// band selected above is used without offering a choice.
					this.ultraComboBandSelector.Visible = ( this.grid != null && this.grid.DisplayLayout.ViewStyle == Infragistics.Win.UltraWinGrid.ViewStyle.MultiBand );
				}

			}
			get
			{
				return this.grid;
			}
		}

		public Infragistics.Win.UltraWinGrid.UltraGridBand CurrentBand
		{
			set
			{
				// A band from another grid, or any non-null band when no grid is set, raises
				// ArgumentException. A null value passes this check.
				if( value != null && ( this.Grid == null || this.Grid != value.Layout.Grid ) )
					throw new System.ArgumentException();

				// The combo matches this against its "Band" value column. The currentBand field is
				// not changed here; only the selection handler sets it.
				this.ultraComboBandSelector.Value = value;
			}
			get
			{
				return this.currentBand;
			}
		}


		#endregion

		#region Private Methods

        /// <summary>
        /// Clears the list and refills it from the band's columns. Columns flagged
        /// ExcludeFromColumnChooser.True and chaptered columns are skipped. Each item starts
        /// checked when its column is not hidden.
        /// </summary>
        private void SortColumns( UltraGridBand band )
        {
            this.listBox.Items.Clear();

            foreach ( UltraGridColumn column in band.Columns )
            {
                if ( column.ExcludeFromColumnChooser != ExcludeFromColumnChooser.True && !column.IsChaptered )
                {
                    ChooseColumnItem item = new ChooseColumnItem( column );
                    this.listBox.Items.Add( item, item.Checked );
                }
            }
        }

        /// <summary>
        /// Unbinds first, so a null grid leaves the combo empty. Otherwise each surviving band goes
        /// into a two-column table: "Band" is the value member and "DisplayText" holds the header
        /// caption.
        /// </summary>
        private void InitializeBandsCombo( UltraGridBase grid )
        {
            this.ultraComboBandSelector.SetDataBinding( null, null );

            if( grid == null )
                return;

            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add( "Band", typeof( Infragistics.Win.UltraWinGrid.UltraGridBand ) );
            table.Columns.Add( "DisplayText", typeof( System.String ) );

            foreach( Infragistics.Win.UltraWinGrid.UltraGridBand band in grid.DisplayLayout.Bands )
            {
                if( ! this.IsBandExcluded( band ) )
                {
                    table.Rows.Add( new object[]{ band, band.Header.Caption } );
                }
            }

            this.ultraComboBandSelector.DisplayMember = "DisplayText";
            this.ultraComboBandSelector.ValueMember = "Band";

            this.ultraComboBandSelector.SetDataBinding( table, null );
            // Bands[0] here is the combo's own layout over the table just bound. Hiding "Band" and
            // the headers leaves only the caption visible.
            this.ultraComboBandSelector.DisplayLayout.Bands[0].Columns["Band"].Hidden = true;
            this.ultraComboBandSelector.DisplayLayout.Bands[0].ColHeadersVisible = false;
            this.ultraComboBandSelector.DropDownWidth = 0;
            this.ultraComboBandSelector.DisplayLayout.Override.HotTrackRowAppearance.BackColor = System.Drawing.Color.LightYellow;
            this.ultraComboBandSelector.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            this.ultraComboBandSelector.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboBandSelector.DisplayLayout.Appearance.BorderColor = System.Drawing.SystemColors.Highlight;
        }

        /// <summary>
        /// Walks from the band up through its ParentBand chain and stops at the first
        /// ExcludeFromColumnChooser.True. For example, a child band whose parent is excluded
        /// returns true, and a root band with no flag returns false once the parent reached is
        /// null.
        /// </summary>
        private bool IsBandExcluded( Infragistics.Win.UltraWinGrid.UltraGridBand band )
        {
            for( ;band != null; band = band.ParentBand )
            {
                if( ExcludeFromColumnChooser.True == band.ExcludeFromColumnChooser )
                    return true;
            }

            return false;
        }


		#endregion Private Methods

		#region Event Handling Methods

		private void ultraComboBandSelector_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
		{
			// Selections that arrive with no grid, or after the grid is disposed, are ignored.
			if( this.Grid == null || this.Grid.IsDisposed )
				return;

			
			UltraGridBand band = this.ultraComboBandSelector.Value as UltraGridBand;
			// A selected row is expected to carry a band. If it does not, debug builds assert, and
			// execution falls back to the grid's first band and writes it back into the combo.
			if( band == null )
			{
				System.Diagnostics.Debug.Assert( false );
				band = this.Grid.DisplayLayout.Bands[0];
				this.ultraComboBandSelector.Value = band;
			}

			this.currentBand = band;
			this.SortColumns( this.currentBand );
		}

		#endregion
		
		/// <summary>
		/// NewValue is the state about to be applied, so the column is shown or hidden as soon as
		/// the box is clicked.
		/// </summary>
		private void listBox_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			ChooseColumnItem chooseItem = this.listBox.Items[e.Index] as ChooseColumnItem;
			chooseItem.Checked = ( e.NewValue == CheckState.Checked );
		}

        /// <summary>
        /// On OS major version 6 or later the composited extended style is added, so the form and
        /// its children paint together double-buffered.
        /// </summary>
        protected override CreateParams CreateParams {
            [System.Security.Permissions.SecurityPermission( System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode )]
            get {
           	    CreateParams cp = base.CreateParams;
                if( Environment.OSVersion.Version.Major >= 6 ) cp.ExStyle |= 0x02000000;      // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }    
		}

	#region ChooseColumnItem class

	/// <summary>
	/// Adapts one grid column for the checked list. ToString supplies the caption that the list
	/// displays and sorts by.
	/// </summary>
	class ChooseColumnItem
	{
		public ChooseColumnItem( UltraGridColumn column)
		{
			this.column = column;
		}

		public UltraGridColumn Column
		{
			set
			{
				this.column = value;
			}
			get
			{
				return this.column;
			}
		}

		public bool Checked
		{
			set
			{
				// The setter delegates to Controls.DataGrid.ShowColumn, and the getter reads
				// Hidden, so Checked reflects whatever state that call leaves on the column.
				Controls.DataGrid.ShowColumn( this.column, value, true );
			}
			get
			{
				return ! this.column.Hidden;
			}
		}

		public override string ToString()
		{
			return this.column.Header.Caption;
		}

		private UltraGridColumn column;
	}

	#endregion ChooseColumnItem class

}
