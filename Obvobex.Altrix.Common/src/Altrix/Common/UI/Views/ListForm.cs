using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Obvobex.Altrix.Common.UI.Views
{
    public class ListForm : System.Windows.Forms.Form, IListForm
    {
        private object dataSource;
        /// <summary>
        /// Column keys to show. It is applied to the grid only in OnLoad and only when not null, so
        /// null keeps the grid's own columns.
        /// </summary>
        private string[] fields;
        /// <summary>
        /// Key of a filter-row cell to activate and open for editing when the form is shown with
        /// the search panel hidden.
        /// </summary>
        private string activeFilterCell;
        /// <summary>
        /// Filled on the first Filter call and reused afterwards, so later changes to the visible
        /// columns are not picked up.
        /// </summary>
        private List<string> visibleFields;
        private bool fireIndeterminateState;
        private System.ComponentModel.IContainer components;
        protected Obvobex.Altrix.Common.Controls.DataGrid grid;
        protected Obvobex.Altrix.Common.Controls.AxButton btCancelar;
        protected Obvobex.Altrix.Common.Controls.AxButton btAceptar;
        protected System.Windows.Forms.Panel panelBottom;
        protected System.Windows.Forms.Panel pnlSearch;
        private Obvobex.Altrix.Common.Controls.TextField txtSearch;
        private Obvobex.Altrix.Common.Controls.Label lbSearch;
        private System.Windows.Forms.Panel pnlAll;
        protected Obvobex.Altrix.Common.Controls.CheckBoxField chTodos;
        private System.Windows.Forms.Panel pnlTop;

        public event EventHandler AcceptClick;
        /// <summary>
        /// X position for the next button from AddButton; it starts at 12 and grows by each
        /// button's width plus 10.
        /// </summary>
        private int posLeftButtons = 12;

        public ListForm()
        {
            this.InitializeComponent();

            Grid.SyncWithCurrencyManager = false;
        }

        public ListForm(string text)
            : this()
        {
            this.Text = text;
        }

        public ListForm(string text, object datasource)
            : this(text)
        {
            this.DataSource = datasource;
        }

        /// <summary>
        /// Splits a semicolon list: "Code;Name" becomes ["Code", "Name"]. A null list leaves fields
        /// null.
        /// </summary>
        public ListForm(string text, object datasource, string fields)
            : this(text)
        {
            this.DataSource = datasource;
            if (fields != null)
            {
                this.fields = fields.Split(';');
            }
        }

        public ListForm(string text, object datasource, string fields, bool displayDescriptions)
            : this(text, datasource, fields)
        {
            this.grid.AutoCreateEditorControls = displayDescriptions;
        }

        /// <summary>
        /// Does not chain to the string overload; the array is stored as given, null included.
        /// </summary>
        public ListForm(string text, object datasource, string[] fields, bool displayDescriptions)
            : this(text)
        {
            this.DataSource = datasource;
            this.fields = fields;
            this.grid.AutoCreateEditorControls = displayDescriptions;
        }

        public ListForm(string text, object datasource, string fields, bool displayDescriptions, bool editable)
            : this(text, datasource, fields, displayDescriptions)
        {
            this.grid.ReadOnly = !editable;
        }

        public ListForm(string text, object datasource, string fields, bool displayDescriptions, bool editable, bool showCheckColumns)
            : this(text, datasource, fields, displayDescriptions, editable)
        {
            this.grid.ShowCheckColumn = showCheckColumns;
        }

        protected override CreateParams CreateParams
        {
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds an extended window style only when the OS major version is 6 or higher.
                if (Environment.OSVersion.Version.Major >= 6)
                    cp.ExStyle |= 0x02000000;

                return cp;
            }
        }

        #region Overrides

        /// <summary>
        /// LoadData runs first so a subclass can set DataSource before it is bound below. The
        /// fields must be in place before DataSource is assigned to the grid.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadData();
            if (fields != null)
            {
                grid.Fields = fields;
            }
            grid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ExtendFirstColumn;
            grid.ActiveRow = null;
            grid.DataSource = this.DataSource;
            if (grid.Rows.Count > 0)
            {
                grid.ActiveRow = grid.Rows[0];
            }
            grid.AutoResizeColumns(0);
            // Clamps the width to between 300 and the primary screen width: a grid 844 wide gives
            // 869, and one 200 wide gives 300.
            int width = Math.Max(300, Math.Min(grid.Width + 25, Screen.PrimaryScreen.Bounds.Width));
            pnlSearch.Visible = true;
            ConfigurePanels();
            this.Width = width;
            // Moving the grid to the front of the z-order makes it dock last, so the Fill takes
            // only the space left by the top and bottom panels.
            grid.BringToFront();
            grid.Dock = DockStyle.Fill;
            var psize = lbSearch.PreferredSize;
            // Centers the label vertically: with a panel 53 high and a label 23 high, Top = 26 -
            // 11 = 15.
            lbSearch.Top = pnlSearch.Height / 2 - psize.Height / 2;
            lbSearch.Size = psize;
            chTodos.Top = lbSearch.Top - 3;
            txtSearch.Left = lbSearch.Right + 10;
            // Stretches the search box so its right edge lines up with the Cancel button's right
            // edge, minus the search panel's offset inside the top panel.
            txtSearch.Width = btCancelar.Right - txtSearch.Left - pnlSearch.Left;
            CenterToParent();

            if (ControlsManager.TemaVisual == TemaVisual.HTMLLike)
            {
                this.BackColor = Color.White;
            }
            fireIndeterminateState = true;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                if (pnlSearch.Visible)
                {
                    ActiveControl = txtSearch;
                }
                else if (!string.IsNullOrEmpty(ActiveFilterCell))
                {
                    // Widens the column to at least 75 before activating the cell, then sends F2
                    // so the cell enters edit mode.
                    if (grid.Rows.FilterRow.Cells.Exists(ActiveFilterCell))
                    {
                        if (grid.Rows.FilterRow.Cells[ActiveFilterCell].Width < 75)
                        {
                            grid.Rows.FilterRow.Cells[ActiveFilterCell].Column.Width = 75;
                        }
                        grid.Rows.FilterRow.Cells[ActiveFilterCell].Activate();
                        SendKeys.Send("{F2}");
                    }
                }
            }
        }

        #endregion Overrides



        public string[] Fields
        {
            get { return fields; }
            set { this.fields = value; }
        }

        public bool DisplayDescriptions
        {
            get { return grid.AutoCreateEditorControls; }
            set { grid.AutoCreateEditorControls = value; }
        }

        public bool ShowCheckColumns
        {
            get { return grid.ShowCheckColumn; }
            set
            {
                grid.ShowCheckColumn = value;
                ConfigurePanels();
            }
        }

        #region ConfigurePanels

        private void ConfigurePanels()
        {
            pnlAll.Visible = ShowCheckColumns;
        }

        #endregion ConfigurePanels


        /// <summary>
        /// Hook for subclasses to fill DataSource. OnLoad calls it before binding; the base version
        /// does nothing.
        /// </summary>
        public virtual void LoadData()
        {
        }

        public string ActiveFilterCell
        {
            get { return activeFilterCell; }
            set
            {
                activeFilterCell = value;
                // Turns the filter row on, because OnVisibleChanged needs its cells to exist.
                grid.AllowFilterRow = DefaultableBoolean.True;
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                // Before the handle exists, only the field is stored; OnLoad does the binding
                // later.
                if (this.Created)
                {
                    this.grid.SetDataBinding(dataSource, null, true);
                }
            }
        }

        public Obvobex.Altrix.Common.Controls.DataGrid Grid
        {
            get { return grid; }
        }

        #region Button events

        private void btAceptar_Click(object sender, EventArgs e)
        {
            OnAcceptButton(sender, EventArgs.Empty);
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            OnCancelButton(sender, e);
        }

        /// <summary>
        /// An active row that the search has hidden is cleared instead of accepted. AcceptClick
        /// fires only for a visible active row, and not at all when no row is active.
        /// </summary>
        protected virtual void OnAcceptButton(object sender, EventArgs e)
        {
            if (grid.ActiveRow != null)
            {
                if (grid.ActiveRow.Hidden)
                {
                    grid.ActiveRow = null;
                }
                else if (AcceptClick != null)
                {
                    AcceptClick(this, e);
                }
            }
        }

        protected virtual void OnCancelButton(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Button events

        public T Get<T>(string cellName)
        {
            if (grid.ActiveRow == null)
            {
                return default(T);
            }
            // Casts the raw cell value. The result is default(T) when no row is active, and a
            // value of another type makes the cast throw.
            return (T)grid.ActiveRow.Cells[cellName].Value;
        }

        public T Get<T>(object item, string cellName)
        {
            // Reads the property from the given object through EntityUtil; the grid and its active
            // row are not used.
            return (T)EntityUtil.GetPropertyValue(item, cellName);
        }

        public string Get(string cellName)
        {
            if (grid.ActiveRow == null)
            {
                return null;
            }
            // Returns the cell's display text rather than its value; the result is null when no
            // row is active.
            return grid.ActiveRow.Cells[cellName].Text;
        }

        public IList SelectedList
        {
            get { return grid.SelectedList; }
        }

        public IList GetList()
        {
            return grid.GetList<object>();
        }

        public object GetSelectedObject()
        {
            if (grid.ActiveRow == null)
            {
                return null;
            }
            // ListObject is the data-source item behind the active row.
            return grid.ActiveRow.ListObject;
        }

        public List<T> GetSelectedList<T>()
        {
            return grid.GetSelectedList<T>();
        }

        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Header and filter rows are ignored. For data rows the dialog closes with OK even if
            // OnAcceptButton raised no event because the row was hidden or missing.
            if (e.Row.IsDataRow)
            {
                OnAcceptButton(sender, EventArgs.Empty);

                DialogResult = DialogResult.OK;

                Close();
            }
        }

        public void AddButton(string text, EventHandler handler)
        {
            AddButton(text, null, handler);
        }

        public void AddButton(string text, string imageKey, EventHandler handler)
        {
            // The text serves as the button Key. With an image and no text, the image is centered
            // in a 30x24 button; text buttons are sized by MeasureText. For example, a first
            // button 30 wide sits at x=12 and the next one at x=52.
            var bt = new AxButton();
            bt.Key = text;
            if (imageKey != null)
            {
                bt.ImageName = imageKey;
                if (text == null)
                {
                    bt.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                    bt.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                }
            }
            bt.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            bt.ButtonStyle = UIElementButtonStyle.Office2007RibbonButton;
            bt.Location = new Point(posLeftButtons, 13);
            bt.Size = string.IsNullOrEmpty(text) ? new Size(30, 24) : TextRenderer.MeasureText(text, bt.Font);
            bt.Click += handler;
            panelBottom.Controls.Add(bt);
            posLeftButtons += bt.Width + 10;
        }

        #region ShowForm
        public bool ShowForm()
        {
            return this.ShowDialog() == DialogResult.OK;
        }
        #endregion ShowForm

        #region Search

        /// <summary>
        /// Filters again on every key release, including navigation keys.
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            Filter(txtSearch.Text);
        }

        /// <summary>
        /// Does nothing while the grid has no bands. Each row's cells, for the visible columns, are
        /// matched against the text as case-insensitive substrings, so "ana" matches "Mariana". The
        /// local named visible is the value given to row.Hidden: it is true only when the text is
        /// not empty and no cell matches, so an empty search shows every row.
        /// </summary>
        private void Filter(string contains)
        {
            if (grid.DisplayLayout.Bands.Count == 0)
            {
                return;
            }
            if (visibleFields == null)
            {
                visibleFields = grid.GetVisibleFields();
            }
            bool visible;
            bool empty = string.IsNullOrEmpty(contains);
            UltraGridRow firstAutoActivableRow = null;
            foreach (UltraGridRow row in grid.Rows.All)
            {
                visible = !empty;
                if (!empty)
                {
                    foreach (string key in visibleFields)
                    {
                        if (row.Cells[key].Text.IndexOf(contains, StringComparison.InvariantCultureIgnoreCase) >= 0)
                        {
                            visible = false;
                            // Keeps the current active row if it matches: with matching rows A and
                            // then B, where B is active, firstAutoActivableRow ends as B.
                            // Otherwise the first matching row is used.
                            if (firstAutoActivableRow == null)
                            {
                                firstAutoActivableRow = row;
                            }
                            if (row != grid.ActiveRow)
                            {
                                break;
                            }
                            firstAutoActivableRow = row;
                            break;
                        }
                    }
                }
                row.Hidden = visible;
            }
            // When nothing matches, the active row stays as it is while hidden, and OnAcceptButton
            // will then clear it instead of accepting it.
            if (firstAutoActivableRow != null)
            {
                grid.ActiveRow = firstAutoActivableRow;
            }
        }

        #endregion Search


        private void ListForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before its controls do. These shortcuts apply only
            // to a read-only grid, so an editable grid keeps its own editing keys.
            if (!Grid.ReadOnly)
            {
                return;
            }
            switch (e.KeyCode)
            {
                case Keys.Up:
                    // Moves the active row without giving the grid focus, so the user can keep
                    // typing in the search box.
                    grid.PerformAction(UltraGridAction.AboveRow, false, false);
                    e.Handled = true;
                    break;
                case Keys.Down:
                    grid.PerformAction(UltraGridAction.BelowRow, false, false);
                    e.Handled = true;
                    break;
                case Keys.PageUp: // prior
                    grid.PerformAction(UltraGridAction.PageUpRow, false, false);
                    e.Handled = true;
                    break;
                case Keys.PageDown: // next
                    grid.PerformAction(UltraGridAction.PageDownRow, false, false);
                    e.Handled = true;
                    break;
                case Keys.Return:
                    // Runs the accept logic but leaves Handled false, so the focus check below
                    // still runs for Enter.
                    OnAcceptButton(sender, EventArgs.Empty);
                    break;
                default:
                    break;
            }
            if (!e.Handled && !txtSearch.Focused)
            {
                // Any other key sends focus to the search box, except while a filter-row cell is
                // active.
                if (grid.ActiveCell == null || !grid.ActiveCell.IsFilterRowCell)
                {
                    txtSearch.Focus();
                }
            }
        }

        private void chTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Indeterminate is the state that grid_AfterCellUpdate sets, so it must not trigger a
            // bulk change.
            if (chTodos.CheckState == CheckState.Indeterminate)
            {
                return;
            }
            fireIndeterminateState = false;
            Grid.AllRows(delegate(Infragistics.Win.UltraWinGrid.UltraGridRow row)
            {
                // Only rows that are neither filtered out nor hidden by the search are checked or
                // unchecked.
                if (!row.IsFilteredOut && !row.Hidden)
                {
                    Grid.Check(row, chTodos.Checked);
                }
                return false;
            });
            // The flag stays false until UpdateData has committed the checks, so the resulting
            // cell updates do not make the toggle indeterminate.
            Grid.UpdateData();
            fireIndeterminateState = true;
        }

        private void grid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (!ShowCheckColumns || !fireIndeterminateState)
            {
                return;
            }
            if (e.Cell.Column.Key == Obvobex.Altrix.Common.Controls.DataGrid.SelectColumnKey)
            {
                chTodos.CheckState = CheckState.Indeterminate;
            }
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Detaches the handlers and clears the AcceptClick subscribers, so the form no longer
            // holds references to them.
            btCancelar.Click -= new System.EventHandler(this.btCancelar_Click);
            btAceptar.Click -= new System.EventHandler(this.btAceptar_Click);
            grid.AfterCellUpdate -= new CellEventHandler(this.grid_AfterCellUpdate);
            grid.DoubleClickRow -= new DoubleClickRowEventHandler(this.grid_DoubleClickRow);
            txtSearch.KeyUp -= new KeyEventHandler(this.txtSearch_KeyUp);
            chTodos.CheckedChanged -= new System.EventHandler(this.chTodos_CheckedChanged);
            this.KeyDown -= new KeyEventHandler(this.ListForm_KeyDown);
            AcceptClick = null;
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.btCancelar = new Obvobex.Altrix.Common.Controls.AxButton();
            this.btAceptar = new Obvobex.Altrix.Common.Controls.AxButton();
            this.grid = new Obvobex.Altrix.Common.Controls.DataGrid();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.txtSearch = new Obvobex.Altrix.Common.Controls.TextField();
            this.lbSearch = new Obvobex.Altrix.Common.Controls.Label();
            this.pnlAll = new System.Windows.Forms.Panel();
            this.chTodos = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.pnlTop = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).BeginInit();
            this.pnlAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chTodos)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Key = "Cancelar";
            this.btCancelar.Location = new System.Drawing.Point(731, 16);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(4);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(100, 30);
            this.btCancelar.TabIndex = 5;
            this.btCancelar.UseAppStyling = false;
            this.btCancelar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // btAceptar
            // 
            this.btAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAceptar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btAceptar.Key = "Aceptar";
            this.btAceptar.Location = new System.Drawing.Point(623, 16);
            this.btAceptar.Margin = new System.Windows.Forms.Padding(4);
            this.btAceptar.Name = "btAceptar";
            this.btAceptar.Size = new System.Drawing.Size(100, 30);
            this.btAceptar.TabIndex = 4;
            this.btAceptar.UseAppStyling = false;
            this.btAceptar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
            // 
            // grid
            // 
            this.grid.AllowFilterRow = Infragistics.Win.DefaultableBoolean.True;
            this.grid.DisplayLayout.MaxBandDepth = 1;
            this.grid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.grid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.GroupBox = Infragistics.Win.DefaultableBoolean.False;
            this.grid.Location = new System.Drawing.Point(0, 53);
            this.grid.Margin = new System.Windows.Forms.Padding(4);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.Size = new System.Drawing.Size(844, 337);
            this.grid.TabIndex = 3;
            this.grid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
            this.grid.UseFixedHeaders = Infragistics.Win.DefaultableBoolean.False;
            this.grid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grid_AfterCellUpdate);
            this.grid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btAceptar);
            this.panelBottom.Controls.Add(this.btCancelar);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 390);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(4);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(844, 62);
            this.panelBottom.TabIndex = 6;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.txtSearch);
            this.pnlSearch.Controls.Add(this.lbSearch);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSearch.Location = new System.Drawing.Point(83, 0);
            this.pnlSearch.Margin = new System.Windows.Forms.Padding(4);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(761, 53);
            this.pnlSearch.TabIndex = 7;
            this.pnlSearch.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.AutoSize = false;
            this.txtSearch.DisableAutoBind = true;
            this.txtSearch.Location = new System.Drawing.Point(115, 15);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(428, 26);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.UseAppStyling = false;
            this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            // 
            // lbSearch
            // 
            this.lbSearch.BackColor = System.Drawing.Color.Transparent;
            this.lbSearch.Key = "Buscar";
            this.lbSearch.Location = new System.Drawing.Point(12, 16);
            this.lbSearch.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbSearch.Name = "lbSearch";
            this.lbSearch.Size = new System.Drawing.Size(95, 23);
            this.lbSearch.Sufix = ":";
            this.lbSearch.TabIndex = 0;
            // 
            // pnlAll
            // 
            this.pnlAll.Controls.Add(this.chTodos);
            this.pnlAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAll.Location = new System.Drawing.Point(0, 0);
            this.pnlAll.Margin = new System.Windows.Forms.Padding(4);
            this.pnlAll.Name = "pnlAll";
            this.pnlAll.Size = new System.Drawing.Size(83, 53);
            this.pnlAll.TabIndex = 8;
            // 
            // chTodos
            // 
            this.chTodos.BackColor = System.Drawing.Color.Transparent;
            this.chTodos.BackColorInternal = System.Drawing.Color.Transparent;
            this.chTodos.Bit = 0;
            this.chTodos.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chTodos.Checked = true;
            this.chTodos.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chTodos.Key = "Todos";
            this.chTodos.Location = new System.Drawing.Point(5, 12);
            this.chTodos.Margin = new System.Windows.Forms.Padding(4);
            this.chTodos.Name = "chTodos";
            this.chTodos.Size = new System.Drawing.Size(71, 23);
            this.chTodos.TabIndex = 0;
            this.chTodos.Text = "Todos";
            this.chTodos.UseAppStyling = false;
            this.chTodos.CheckedChanged += new System.EventHandler(this.chTodos_CheckedChanged);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlSearch);
            this.pnlTop.Controls.Add(this.pnlAll);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(844, 53);
            this.pnlTop.TabIndex = 9;
            // 
            // ListForm
            // 
            this.AcceptButton = this.btAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(844, 452);
            this.ControlBox = false;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.panelBottom);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Consulta";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).EndInit();
            this.pnlAll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chTodos)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion InitializeComponent
    }
}
