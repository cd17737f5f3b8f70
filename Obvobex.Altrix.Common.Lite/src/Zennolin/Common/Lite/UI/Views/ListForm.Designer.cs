namespace Obvobex.Zennolin.Common.Lite.UI.Views {
    partial class ListForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.btCancelar = new Obvobex.Zennolin.Common.Lite.Controls.AxButton();
            this.btAceptar = new Obvobex.Zennolin.Common.Lite.Controls.AxButton();
            this.grid = new Obvobex.Zennolin.Common.Lite.Controls.DataGrid();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.txtSearch = new Obvobex.Zennolin.Common.Lite.Controls.TextField();
            this.lbSearch = new Obvobex.Zennolin.Common.Lite.Controls.Label();
            this.pnlAll = new System.Windows.Forms.Panel();
            this.chTodos = new Obvobex.Zennolin.Common.Lite.Controls.CheckBoxField();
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
            this.btCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPButton;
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
            this.btAceptar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPButton;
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
            this.grid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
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
            this.grid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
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

        protected Obvobex.Zennolin.Common.Lite.Controls.DataGrid grid;
        protected Obvobex.Zennolin.Common.Lite.Controls.AxButton btCancelar;
        protected Obvobex.Zennolin.Common.Lite.Controls.AxButton btAceptar;
        protected System.Windows.Forms.Panel panelBottom;
        protected System.Windows.Forms.Panel pnlSearch;
        private Obvobex.Zennolin.Common.Lite.Controls.TextField txtSearch;
        private Obvobex.Zennolin.Common.Lite.Controls.Label lbSearch;
        private System.Windows.Forms.Panel pnlAll;
        protected Obvobex.Zennolin.Common.Lite.Controls.CheckBoxField chTodos;
        private System.Windows.Forms.Panel pnlTop;
    }
}
