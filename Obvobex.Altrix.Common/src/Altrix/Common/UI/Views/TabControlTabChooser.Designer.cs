using System;
namespace Obvobex.Altrix.Common.UI.Views
{
  partial class TabControlTabChooser
  {

    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
      this.listBox = new System.Windows.Forms.CheckedListBox();
      this.ultraButton1 = new Obvobex.Altrix.Common.Controls.AxButton();
      this.ultraButton2 = new Obvobex.Altrix.Common.Controls.AxButton();
      this.axButton2 = new Obvobex.Altrix.Common.Controls.AxButton();
      this.axButton1 = new Obvobex.Altrix.Common.Controls.AxButton();
      this.options = new Obvobex.Altrix.Common.Controls.OptionSetField();
      this.label1 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.options)).BeginInit();
      this.SuspendLayout();
      // 
      // listBox
      // 
      this.listBox.CheckOnClick = true;
      this.listBox.FormattingEnabled = true;
      this.listBox.IntegralHeight = false;
      this.listBox.Location = new System.Drawing.Point(10, 65);
      this.listBox.Name = "listBox";
      this.listBox.Size = new System.Drawing.Size(250, 119);
      this.listBox.TabIndex = 44;
      this.listBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listBox_ItemCheck_1);
      this.listBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox_MouseDown);
      // 
      // ultraButton1
      // 
      appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
      this.ultraButton1.Appearance = appearance19;
      this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsFlatEdge;
      this.ultraButton1.ImageName = "GoToDownHS";
      this.ultraButton1.Location = new System.Drawing.Point(268, 124);
      this.ultraButton1.Name = "ultraButton1";
      this.ultraButton1.Size = new System.Drawing.Size(22, 23);
      this.ultraButton1.TabIndex = 42;
      this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
      // 
      // ultraButton2
      // 
      appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
      this.ultraButton2.Appearance = appearance20;
      this.ultraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsFlatEdge;
      this.ultraButton2.ImageName = "GoToUpHS";
      this.ultraButton2.Location = new System.Drawing.Point(268, 95);
      this.ultraButton2.Name = "ultraButton2";
      this.ultraButton2.Size = new System.Drawing.Size(22, 23);
      this.ultraButton2.TabIndex = 43;
      this.ultraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
      // 
      // axButton2
      // 
      appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
      this.axButton2.Appearance = appearance21;
      this.axButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsFlatEdge;
      this.axButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.axButton2.ImageName = "";
      this.axButton2.Key = "Cancelar";
      this.axButton2.Location = new System.Drawing.Point(316, 41);
      this.axButton2.Name = "axButton2";
      this.axButton2.Size = new System.Drawing.Size(62, 23);
      this.axButton2.TabIndex = 45;
      this.axButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.axButton2.Click += new System.EventHandler(this.axButton2_Click);
      // 
      // axButton1
      // 
      appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
      this.axButton1.Appearance = appearance22;
      this.axButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsFlatEdge;
      this.axButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.axButton1.ImageName = "";
      this.axButton1.Key = "Aceptar";
      this.axButton1.Location = new System.Drawing.Point(316, 12);
      this.axButton1.Name = "axButton1";
      this.axButton1.Size = new System.Drawing.Size(62, 23);
      this.axButton1.TabIndex = 44;
      this.axButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.axButton1.Click += new System.EventHandler(this.axButton1_Click);
      // 
      // options
      // 
      this.options.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      valueListItem25.DataValue = 0;
      valueListItem25.DisplayText = "Aplicar";
      valueListItem26.DataValue = 1;
      valueListItem26.DisplayText = "Aplicar y establecer como predeterminado";
      valueListItem27.DataValue = 2;
      valueListItem27.DisplayText = "Restaurar estilo predeterminado";
      this.options.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem25,
            valueListItem26,
            valueListItem27});
      this.options.ItemSpacingVertical = 5;
      this.options.Location = new System.Drawing.Point(13, 192);
      this.options.Margin = new System.Windows.Forms.Padding(2);
      this.options.Name = "options";
      this.options.Size = new System.Drawing.Size(245, 60);
      this.options.TabIndex = 0;
      this.options.CheckedIndex = 0;
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(10, 12);
      this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(248, 50);
      this.label1.TabIndex = 46;
      this.label1.Text = "Seleccione las pestañas visibles y establezca el orden deseado mediante los boton" +
          "es de subir y bajar.";
      // 
      // TabControlTabChooser
      // 
      this.AcceptButton = this.axButton1;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.axButton2;
      this.ClientSize = new System.Drawing.Size(386, 263);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.ultraButton2);
      this.Controls.Add(this.ultraButton1);
      this.Controls.Add(this.axButton2);
      this.Controls.Add(this.listBox);
      this.Controls.Add(this.axButton1);
      this.Controls.Add(this.options);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Margin = new System.Windows.Forms.Padding(2);
      this.Name = "TabControlTabChooser";
      this.Text = "Configurar Pestañas";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      ((System.ComponentModel.ISupportInitialize)(this.options)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
