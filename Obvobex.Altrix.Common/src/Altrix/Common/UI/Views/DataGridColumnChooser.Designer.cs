namespace Obvobex.Altrix.Common.UI.Views
{
    partial class DataGridColumnChooser
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboBandSelector;
        private System.Windows.Forms.CheckedListBox listBox;
        private System.Windows.Forms.CheckBox chkSelection;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraComboBandSelector = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.listBox = new System.Windows.Forms.CheckedListBox();
            this.chkSelection = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboBandSelector)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraComboBandSelector
            // 
            this.ultraComboBandSelector.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboBandSelector.DisplayLayout.Appearance = appearance3;
            this.ultraComboBandSelector.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboBandSelector.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboBandSelector.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboBandSelector.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ultraComboBandSelector.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboBandSelector.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.ultraComboBandSelector.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboBandSelector.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboBandSelector.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboBandSelector.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.ultraComboBandSelector.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboBandSelector.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboBandSelector.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboBandSelector.DisplayLayout.Override.CellAppearance = appearance6;
            this.ultraComboBandSelector.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboBandSelector.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboBandSelector.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance5.TextHAlignAsString = "Left";
            this.ultraComboBandSelector.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.ultraComboBandSelector.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboBandSelector.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboBandSelector.DisplayLayout.Override.RowAppearance = appearance4;
            this.ultraComboBandSelector.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboBandSelector.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraComboBandSelector.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboBandSelector.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboBandSelector.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboBandSelector.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ultraComboBandSelector.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraComboBandSelector.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraComboBandSelector.Location = new System.Drawing.Point(0, 0);
            this.ultraComboBandSelector.Name = "ultraComboBandSelector";
            this.ultraComboBandSelector.Size = new System.Drawing.Size(292, 22);
            this.ultraComboBandSelector.TabIndex = 5;
            this.ultraComboBandSelector.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.ultraComboBandSelector_RowSelected);
            // 
            // listBox
            // 
            this.listBox.CheckOnClick = true;
            this.listBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox.FormattingEnabled = true;
            this.listBox.IntegralHeight = false;
            this.listBox.Location = new System.Drawing.Point(0, 22);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(292, 217);
            this.listBox.Sorted = true;
            this.listBox.TabIndex = 6;
            this.listBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listBox_ItemCheck);
            // 
            // chkSelection
            // 
            this.chkSelection.AutoSize = true;
            this.chkSelection.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkSelection.Location = new System.Drawing.Point(0, 239);
            this.chkSelection.Name = "chkSelection";
            this.chkSelection.Padding = new System.Windows.Forms.Padding(5);
            this.chkSelection.Size = new System.Drawing.Size(292, 27);
            this.chkSelection.TabIndex = 7;
            this.chkSelection.Text = "Mostrar columna de selección";
            this.chkSelection.UseVisualStyleBackColor = true;
            this.chkSelection.Visible = false;
            // 
            // DataGridColumnChooser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.listBox);
            this.Controls.Add(this.ultraComboBandSelector);
            this.Controls.Add(this.chkSelection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "DataGridColumnChooser";
            this.Text = "Columnas";
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboBandSelector)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
