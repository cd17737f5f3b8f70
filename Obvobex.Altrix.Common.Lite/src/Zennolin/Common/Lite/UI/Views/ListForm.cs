using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;

using Obvobex.Zennolin.Model;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Obvobex.Zennolin.Common.Lite;
using Obvobex.Zennolin.Common.Lite.Controls;

namespace Obvobex.Zennolin.Common.Lite.UI.Views {
    public partial class ListForm : System.Windows.Forms.Form, IListForm {
        /// <summary>
        /// Only stored until the form is created; OnLoad binds it, and after that the DataSource
        /// setter binds it at once.
        /// </summary>
        private object dataSource;
		/// <summary>
		/// Column names given to the grid in OnLoad before binding; the string constructors split
		/// on ';', so "Codigo;Nombre" gives two entries.
		/// </summary>
		private string[] fields;
        /// <summary>
        /// Filter-row cell to focus when the form is shown with the search panel hidden.
        /// </summary>
        private string activeFilterCell;
        /// <summary>
        /// Filled on the first search and reused, so columns hidden later are still searched.
        /// </summary>
        private List<string> visibleFields;

        public event EventHandler AcceptClick;
        /// <summary>
        /// Each AddButton places its button here and then adds the button's width plus 10, so 12
        /// becomes 102 after an 80-wide button.
        /// </summary>
        private int posLeftButtons = 12;              // Posición x en la que colocar el botón que se añada en el método AddButton

        Size searchMaxSize = new Size(387, 21);
        Size searchMinSize = new Size(321, 21);
        Size searchPnlSize = new Size(417, 43);

        private bool fireIndeterminateState = false;

        public ListForm() {
            InitializeComponent();
            this.Grid.SyncWithCurrencyManager = false;
            this.UpdateSize();
        }

        /// <summary>
        /// Reads the first LISTFORMSIZE value as "width,height", so "900,500" gives Size(900,500);
        /// a missing or non-integer part keeps the designer size. OnLoad later sets Width again, so
        /// only the height lasts.
        /// </summary>
        private void UpdateSize() {
            var valores = Obvobex.Zennolin.Services.ParametroAplicacionService.Instance.GetValueByNombreParametro("LISTFORMSIZE");
            if ((valores == null) || (valores.Length == 0) || string.IsNullOrEmpty(valores[0])) return;
            string[] valoresSize = valores[0].Split(',');
            if (valoresSize.Length < 2) return;
            int v1;
            if (!int.TryParse(valoresSize[0], out v1)) return;
            int v2;
            if (!int.TryParse(valoresSize[1], out v2)) return;
            this.Size = new Size(v1, v2);
        }

        public ListForm(string text)
            : this() {
            this.Text = text;
        }
        
		public ListForm(string text, object datasource)
            : this(text) {
            this.DataSource = datasource;
        }

        public ListForm(string text, object datasource, string fields)
            : this(text) {
            this.DataSource = datasource;
            // A null list leaves fields null, and OnLoad then leaves the grid's columns alone.
            if (fields != null) this.fields = fields.Split(';');
        }

        public ListForm(string text, object datasource, string fields, bool displayDescriptions)
            : this(text, datasource, fields) {
            this.Grid.AutoCreateEditorControls = displayDescriptions;
        }
	    public ListForm(string text, object datasource, string[] fields, bool displayDescriptions)
			: this(text) {
			this.DataSource = datasource;
			this.fields = fields;
			this.Grid.AutoCreateEditorControls = displayDescriptions;
		}
		public ListForm(string text, object datasource, string fields, bool displayDescriptions, bool editable)
            : this(text, datasource, fields, displayDescriptions) {
            // The editable flag is the inverse of the grid's read-only flag.
            this.Grid.ReadOnly = !editable;
        }
        public ListForm(string text, object datasource, string fields, bool displayDescriptions, bool editable, bool showCheckColumns)
            : this(text, datasource, fields, displayDescriptions, editable) {
            this.Grid.ShowCheckColumn = showCheckColumns;
        }

        protected override CreateParams CreateParams {
            [SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
            get {
                CreateParams result = base.CreateParams;
                // Adds an extended window style bit only when the OS major version is 6 or higher.
                if (Environment.OSVersion.Version.Major >= 6)
                    result.ExStyle |= 0x02000000;
                return result;
            }
        }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Runs first so a subclass can set DataSource or Fields before they are applied below.
			LoadData();
            if (fields != null)
                this.Grid.Fields = fields;
            this.Grid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;

            // Clears the active row before rebinding, then activates the first row if any rows
            // exist.
            this.Grid.ActiveRow = null;
            this.Grid.DataSource = DataSource;
            if (this.Grid.Rows.Count > 0)
            {
                this.Grid.ActiveRow = this.Grid.Rows[0];
            }
            this.Grid.AutoResizeColumns(0);

            var valores = Obvobex.Zennolin.Services.ParametroAplicacionService.Instance.GetValueByNombreParametro("AGRANDARCOLUMNASLISTFORM");
            if ((valores != null) && (valores.Length != 0) && !string.IsNullOrEmpty(valores[0]))
            {
                // Any casing of "true" stretches all columns to the grid and left-aligns the text
                // of visible columns.
                if (valores[0].ToLower().Equals("true"))
                {
                    this.Grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                    foreach (var column in this.Grid.DisplayLayout.Bands[0].Columns)
                    {
                        if (column.Hidden) continue;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                    }
                }
            }

            // Grid width plus 25, kept between 300 and the screen width: a 1200-wide grid on a
            // 1024 screen gives 1024, and a 200-wide grid gives 300.
            int width = Math.Max(300, Math.Min(Grid.Width + 25, Screen.PrimaryScreen.Bounds.Width));
            pnlSearch.Visible = true;
            ConfigurePanels();
            this.Width = width;
            Grid.BringToFront();
            Grid.Dock = DockStyle.Fill;

            Size lbSearchSize = lbSearch.PreferredSize;
            // Centres the label vertically in the search panel; the text box starts 10 pixels to
            // its right and ends level with the Cancel button's right edge.
            lbSearch.Top = pnlSearch.Height / 2 - lbSearchSize.Height / 2;
            lbSearch.Size = lbSearchSize;
            chTodos.Top = lbSearch.Top - 3;
            txtSearch.Left = lbSearch.Right + 10;
            txtSearch.Width = btCancelar.Right - txtSearch.Left - pnlSearch.Left;
            txtSearch.Height = 23;

            CenterToParent();

            if (ControlsManager.TemaVisual == TemaVisual.Zennolin) this.BackColor = Color.White;
            fireIndeterminateState = true;
		}

        protected override void OnVisibleChanged(EventArgs e) {
            base.OnVisibleChanged(e);
            if (Visible) {
                if (pnlSearch.Visible) {

                    // Focus goes to the search box; otherwise it goes to the named filter cell,
                    // which is widened to at least 75 and sent F2 to start editing.
                    ActiveControl = txtSearch;
                } else if (!String.IsNullOrEmpty(ActiveFilterCell) && Grid.Rows.FilterRow.Cells.Exists(ActiveFilterCell)) {
                    if (Grid.Rows.FilterRow.Cells[ActiveFilterCell].Width < 75) Grid.Rows.FilterRow.Cells[ActiveFilterCell].Column.Width = 75;
                    Grid.Rows.FilterRow.Cells[ActiveFilterCell].Activate();
                    SendKeys.Send("{F2}");
                }
            }
        }

        /// <summary>
        /// Used only by OnLoad, so a value set after loading does not reach the grid.
        /// </summary>
        public string[] Fields {
            get { return fields; }
            set { fields = value; }
        }

        public bool DisplayDescriptions {
            get { return this.Grid.AutoCreateEditorControls; }
            set { this.Grid.AutoCreateEditorControls = value; }
        }

        public bool ShowCheckColumns {
            get { return this.Grid.ShowCheckColumn; }
            set {
                this.Grid.ShowCheckColumn = value;
                this.ConfigurePanels();
            }
        }

        private void ConfigurePanels() {
            pnlAll.Visible = ShowCheckColumns;
        }

        /// <summary>
        /// Hook for subclasses, called at the start of OnLoad; it does nothing here.
        /// </summary>
        public virtual void LoadData() { }

        public string ActiveFilterCell {
            get {
                return activeFilterCell;
            }
            set {
                activeFilterCell = value;
                // Naming a filter cell also turns on the grid's filter row.
                this.Grid.AllowFilterRow = DefaultableBoolean.True;
            }
        }

		public object DataSource {
			get { return dataSource; }
			set {
				dataSource = value;
				if (this.Created)
                    this.Grid.SetDataBinding(dataSource, null, true);
			}
		}

        public Obvobex.Zennolin.Common.Lite.Controls.DataGrid Grid {
            get { return grid; }
        }

        private void btAceptar_Click(object sender, EventArgs e) {
            this.OnAcceptButton(sender, EventArgs.Empty);
        }

        private void btCancelar_Click(object sender, EventArgs e) {
            this.OnCancelButton(sender, e);
        }

		/// <summary>
		/// With no active row nothing happens. A hidden active row, left by a search that matched
		/// nothing, is cleared so GetSelectedObject returns null. Otherwise AcceptClick is raised.
		/// </summary>
		protected virtual void OnAcceptButton(object sender, EventArgs e) {
			if (Grid.ActiveRow != null)
				if (Grid.ActiveRow.Hidden) Grid.ActiveRow = null;
				else 
					if (AcceptClick != null) AcceptClick(this, e);
		}

        protected virtual void OnCancelButton(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Obtiene de la celda activa cellName un objeto tipo T
        /// </summary>
        /// <typeparam name="T">Tipo del objeto devuelto</typeparam>
        /// <param name="cellName">Nombre de la celda activa</param>
        /// <returns>T</returns>
        public T Get<T>(string cellName) {
            // Returns default(T) when no row is active; otherwise it casts the raw cell value, so
            // an int cell read as long throws InvalidCastException.
            if (Grid.ActiveRow == null) return default(T);
            object value = Grid.ActiveRow.Cells[cellName].Value;
            return (T)value;
        }

        public T Get<T>(object item, string cellName) {
            // Reads the property from the given item, not from the grid.
            return (T)EntityUtil.GetPropertyValue(item, cellName);
        }

        public string Get(string cellName) {
            if (Grid.ActiveRow == null) return null;
            // Returns the cell's displayed text, not its value.
            string value = Grid.ActiveRow.Cells[cellName].Text;
            return value;
        }

        /// <summary>
        /// Devueve un lista con los objetos seleccionados
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        public IList SelectedList {
            get {
                return Grid.SelectedList;
            }
        }

        /// <summary>
        /// Devuelve la lista de objetos que se muestran en la grilla
        /// </summary>
        public IList GetList() {
            return Grid.GetList<object>();
        }

        /// <summary>
        /// Devuelve el objeto seleccionado en la grilla
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        public object GetSelectedObject() {
            // The bound object behind the active row, or null.
            return Grid.ActiveRow != null ? Grid.ActiveRow.ListObject : null;
        }

        /// <summary>
        /// Devuelve una lista de objetos seleccionados en la grilla
        /// </summary>
        /// <typeparam name="T">Tipo del objeto</typeparam>
        /// <returns>Lista de objetos seleccionados</returns>
        public List<T> GetSelectedList<T>() {
            return Grid.GetSelectedList<T>();
        }

        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e) {
            // Ignores header and filter rows; for a data row it accepts and closes with OK, so
            // ShowForm returns true.
            if (e.Row.IsDataRow) {
                OnAcceptButton(sender, EventArgs.Empty);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        public void AddButton(string text, EventHandler handler) {
            AddButton(text, null, handler);
        }

        /// <summary>
        /// Buttons are placed left to right in the bottom panel; with no text the button is 30x24,
        /// otherwise it is sized to the measured text. An image is centred when there is no text.
        /// </summary>
        public void AddButton(string text, string imageKey, EventHandler handler) {
            Obvobex.Zennolin.Common.Lite.Controls.AxButton button = new Obvobex.Zennolin.Common.Lite.Controls.AxButton();
            button.Key = text;
            if (imageKey != null) {
                button.ImageName = imageKey;
                if (text == null) {
                    button.Appearance.ImageHAlign = HAlign.Center;
                    button.Appearance.ImageVAlign = VAlign.Middle;
                }
            }
            button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            button.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPButton;
            button.Location = new System.Drawing.Point(posLeftButtons, 13);
            button.Size = string.IsNullOrEmpty(text) ? new System.Drawing.Size(30, 24) : TextRenderer.MeasureText(text, button.Font);
            button.Click += handler;
            this.panelBottom.Controls.Add(button);
            posLeftButtons += button.Width + 10;
        }

        public bool ShowForm() {
            // True only when the dialog closes with OK, as the Accept button and double-clicking a
            // data row do.
            return ShowDialog() == DialogResult.OK;
        }

        private void txtSearch_KeyUp(object sender, KeyEventArgs e) {
            // Filters again on every key release, with the box's full text.
            Filter(this.txtSearch.Text);
        }

        /// <summary>
        /// Empty text shows every row. Otherwise a row stays visible if any visible column's text
        /// contains the search text, ignoring case. The first match becomes active, unless the
        /// current active row also matches and then it stays. If nothing matches, the active row is
        /// left as it was, even though it is now hidden.
        /// </summary>
        private void Filter(string contains) {
            // Before binding there are no bands, so there is nothing to filter.
            if (this.grid.DisplayLayout.Bands.Count == 0) return;
            if (visibleFields == null) visibleFields = this.Grid.GetVisibleFields();
            bool all = string.IsNullOrEmpty(contains);
            UltraGridRow row = null;
            foreach (UltraGridRow dataRow in this.grid.Rows.All) {
                bool hidden = !all;
                if (!all) {
                    foreach (string fieldName in visibleFields) {
                        if (dataRow.Cells[fieldName].Text.IndexOf(contains, StringComparison.InvariantCultureIgnoreCase) >= 0) {
                            hidden = false;
                            if (row == null) row = dataRow;
                            if (dataRow == this.grid.ActiveRow) row = dataRow;
                            break;
                        }
                    }
                }
                dataRow.Hidden = hidden;
            }
            if (row != null) this.grid.ActiveRow = row;
        }

        private void ListForm_KeyDown(object sender, KeyEventArgs e) {
            // With KeyPreview on, this runs before the focused control, but only for a read-only
            // grid.
            if (!Grid.ReadOnly) return;
            switch (e.KeyCode) {
                case Keys.Up:
                    this.Grid.PerformAction(UltraGridAction.PrevRow, false, false);
                    e.Handled = true;
                    break;
                case Keys.Down:
                    this.Grid.PerformAction(UltraGridAction.NextRow, false, false);
                    e.Handled = true;
                    break;
                case Keys.PageUp:
                    this.Grid.PerformAction(UltraGridAction.PageUpRow, false, false);
                    e.Handled = true;
                    break;
                case Keys.PageDown:
                    this.Grid.PerformAction(UltraGridAction.PageDownRow, false, false);
                    e.Handled = true;
                    break;
                // Return is not marked handled, so it still reaches the focused control after
                // accepting.
                case Keys.Return:
                    OnAcceptButton(sender, EventArgs.Empty);
                    break;
                default:
                    break;
            }

            // Any other key moves focus to the search box, unless that box or a filter-row cell
            // already has it.
            if (!e.Handled && !this.txtSearch.Focused) {
                if ((this.grid.ActiveCell == null) || (!this.grid.ActiveCell.IsFilterRowCell))
                    this.txtSearch.Focus();
            }
        }

        private void chTodos_CheckedChanged(object sender, EventArgs e) {
            // Indeterminate is the state set by a hand edit of the check column and is not applied
            // to rows.
            if (chTodos.CheckState == CheckState.Indeterminate) return;
            this.fireIndeterminateState = false;
            this.Grid.AllRows(row => {
                // Only rows that the filter row and the search leave visible are checked or
                // unchecked.
                if ((!row.IsFilteredOut) && (!row.Hidden)) this.Grid.Check(row, chTodos.Checked);
                return false;
            });
            // Commits the check changes to the data source before indeterminate resets are turned
            // back on.
            this.Grid.UpdateData();
            this.fireIndeterminateState = true;
        }

        private void grid_AfterCellUpdate(object sender, CellEventArgs e) {
            if ((!ShowCheckColumns) || (!fireIndeterminateState)) return;
            if (e.Cell.Column.Key == Obvobex.Zennolin.Common.Lite.Controls.DataGrid.SelectColumnKey)
                chTodos.CheckState = CheckState.Indeterminate;
        }
    }
}
