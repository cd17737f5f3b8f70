namespace Obvobex.Altrix.Common.UI.Views
{
    using Obvobex.Altrix.Common.Controls;

    partial class TecladoNumerico
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TecladoNumerico));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.txtEntrada = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.axCancelar = new Obvobex.Altrix.Common.Controls.AxButton();
            this.axButtonDecimal = new Obvobex.Altrix.Common.Controls.AxButton();
            this.axButton11 = new Obvobex.Altrix.Common.Controls.AxButton();
            this.axAceptar = new Obvobex.Altrix.Common.Controls.AxButton();
            this.axButton7 = new Obvobex.Altrix.Common.Controls.AxButton();
            this.axButton8 = new Obvobex.Altrix.Common.Controls.AxButton();
            this.axButton9 = new Obvobex.Altrix.Common.Controls.AxButton();
            this.axButton4 = new Obvobex.Altrix.Common.Controls.AxButton();
            this.axButton5 = new Obvobex.Altrix.Common.Controls.AxButton();
            this.axButton6 = new Obvobex.Altrix.Common.Controls.AxButton();
            this.axButton3 = new Obvobex.Altrix.Common.Controls.AxButton();
            this.axButton2 = new Obvobex.Altrix.Common.Controls.AxButton();
            this.axButton1 = new Obvobex.Altrix.Common.Controls.AxButton();
            this.axClear = new Obvobex.Altrix.Common.Controls.AxButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // txtEntrada
            // 
            this.txtEntrada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(241)))), ((int)(((byte)(253)))));
            this.txtEntrada.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEntrada.Font = new System.Drawing.Font("Co Headline", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntrada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(40)))), ((int)(((byte)(89)))));
            this.txtEntrada.Location = new System.Drawing.Point(38, 36);
            this.txtEntrada.MaxLength = 5;
            this.txtEntrada.Name = "txtEntrada";
            this.txtEntrada.ReadOnly = true;
            this.txtEntrada.Size = new System.Drawing.Size(247, 40);
            this.txtEntrada.TabIndex = 12;
            this.txtEntrada.TabStop = false;
            this.txtEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(322, 356);
            this.pictureBox2.TabIndex = 14;
            this.pictureBox2.TabStop = false;
            // 
            // axCancelar
            // 
            this.axCancelar.AcceptsFocus = false;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(40)))), ((int)(((byte)(89)))));
            appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.axCancelar.Appearance = appearance1;
            this.axCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.axCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.axCancelar.Font = new System.Drawing.Font("Co Headline", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axCancelar.Key = "Cancelar";
            this.axCancelar.Location = new System.Drawing.Point(235, 222);
            this.axCancelar.Name = "axCancelar";
            appearance22.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance22.ImageBackground")));
            this.axCancelar.PressedAppearance = appearance22;
            this.axCancelar.ShowFocusRect = false;
            this.axCancelar.ShowOutline = false;
            this.axCancelar.Size = new System.Drawing.Size(54, 113);
            this.axCancelar.TabIndex = 11;
            this.axCancelar.TabStop = false;
            this.axCancelar.UseAppStyling = false;
            this.axCancelar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // axButtonDecimal
            // 
            this.axButtonDecimal.AcceptsFocus = false;
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(40)))), ((int)(((byte)(89)))));
            appearance3.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance3.ImageBackground")));
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.axButtonDecimal.Appearance = appearance3;
            this.axButtonDecimal.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.axButtonDecimal.Font = new System.Drawing.Font("Co Headline", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axButtonDecimal.Key = ".";
            this.axButtonDecimal.Location = new System.Drawing.Point(169, 281);
            this.axButtonDecimal.Name = "axButtonDecimal";
            appearance23.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance23.ImageBackground")));
            this.axButtonDecimal.PressedAppearance = appearance23;
            this.axButtonDecimal.ShowFocusRect = false;
            this.axButtonDecimal.ShowOutline = false;
            this.axButtonDecimal.Size = new System.Drawing.Size(54, 54);
            this.axButtonDecimal.TabIndex = 10;
            this.axButtonDecimal.TabStop = false;
            this.axButtonDecimal.UseAppStyling = false;
            this.axButtonDecimal.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.axButtonDecimal.Click += new System.EventHandler(this.OnDigitPressed);
            // 
            // axButton11
            // 
            this.axButton11.AcceptsFocus = false;
            appearance27.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(40)))), ((int)(((byte)(89)))));
            appearance27.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance27.ImageBackground")));
            appearance27.TextHAlignAsString = "Center";
            appearance27.TextVAlignAsString = "Middle";
            this.axButton11.Appearance = appearance27;
            this.axButton11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.axButton11.Font = new System.Drawing.Font("Co Headline", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axButton11.Key = "0";
            this.axButton11.Location = new System.Drawing.Point(103, 281);
            this.axButton11.Name = "axButton11";
            appearance28.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance28.ImageBackground")));
            this.axButton11.PressedAppearance = appearance28;
            this.axButton11.ShowFocusRect = false;
            this.axButton11.ShowOutline = false;
            this.axButton11.Size = new System.Drawing.Size(54, 54);
            this.axButton11.TabIndex = 10;
            this.axButton11.TabStop = false;
            this.axButton11.UseAppStyling = false;
            this.axButton11.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.axButton11.Click += new System.EventHandler(this.OnDigitPressed);
            // 
            // axAceptar
            // 
            this.axAceptar.AcceptsFocus = false;
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(40)))), ((int)(((byte)(89)))));
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.axAceptar.Appearance = appearance2;
            this.axAceptar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.axAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.axAceptar.Font = new System.Drawing.Font("Co Headline", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axAceptar.Key = "Aceptar";
            this.axAceptar.Location = new System.Drawing.Point(235, 104);
            this.axAceptar.Name = "axAceptar";
            appearance24.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance24.ImageBackground")));
            this.axAceptar.PressedAppearance = appearance24;
            this.axAceptar.ShowFocusRect = false;
            this.axAceptar.ShowOutline = false;
            this.axAceptar.Size = new System.Drawing.Size(54, 112);
            this.axAceptar.TabIndex = 9;
            this.axAceptar.TabStop = false;
            this.axAceptar.UseAppStyling = false;
            this.axAceptar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.axAceptar.Click += new System.EventHandler(this.axAceptar_Click);
            // 
            // axButton7
            // 
            this.axButton7.AcceptsFocus = false;
            appearance10.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(40)))), ((int)(((byte)(89)))));
            appearance10.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance10.ImageBackground")));
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            this.axButton7.Appearance = appearance10;
            this.axButton7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.axButton7.Font = new System.Drawing.Font("Co Headline", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axButton7.Key = "9";
            this.axButton7.Location = new System.Drawing.Point(169, 222);
            this.axButton7.Name = "axButton7";
            appearance21.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance21.ImageBackground")));
            this.axButton7.PressedAppearance = appearance21;
            this.axButton7.ShowFocusRect = false;
            this.axButton7.ShowOutline = false;
            this.axButton7.Size = new System.Drawing.Size(54, 54);
            this.axButton7.TabIndex = 8;
            this.axButton7.TabStop = false;
            this.axButton7.UseAppStyling = false;
            this.axButton7.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.axButton7.Click += new System.EventHandler(this.OnDigitPressed);
            // 
            // axButton8
            // 
            this.axButton8.AcceptsFocus = false;
            appearance11.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(40)))), ((int)(((byte)(89)))));
            appearance11.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance11.ImageBackground")));
            appearance11.TextHAlignAsString = "Center";
            appearance11.TextVAlignAsString = "Middle";
            this.axButton8.Appearance = appearance11;
            this.axButton8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.axButton8.Font = new System.Drawing.Font("Co Headline", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axButton8.Key = "8";
            this.axButton8.Location = new System.Drawing.Point(103, 222);
            this.axButton8.Name = "axButton8";
            appearance20.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance20.ImageBackground")));
            this.axButton8.PressedAppearance = appearance20;
            this.axButton8.ShowFocusRect = false;
            this.axButton8.ShowOutline = false;
            this.axButton8.Size = new System.Drawing.Size(54, 54);
            this.axButton8.TabIndex = 7;
            this.axButton8.TabStop = false;
            this.axButton8.UseAppStyling = false;
            this.axButton8.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.axButton8.Click += new System.EventHandler(this.OnDigitPressed);
            // 
            // axButton9
            // 
            this.axButton9.AcceptsFocus = false;
            appearance14.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(40)))), ((int)(((byte)(89)))));
            appearance14.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance14.ImageBackground")));
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            this.axButton9.Appearance = appearance14;
            this.axButton9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.axButton9.Font = new System.Drawing.Font("Co Headline", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axButton9.Key = "7";
            this.axButton9.Location = new System.Drawing.Point(37, 222);
            this.axButton9.Name = "axButton9";
            appearance19.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance19.ImageBackground")));
            this.axButton9.PressedAppearance = appearance19;
            this.axButton9.ShowFocusRect = false;
            this.axButton9.ShowOutline = false;
            this.axButton9.Size = new System.Drawing.Size(54, 54);
            this.axButton9.TabIndex = 6;
            this.axButton9.TabStop = false;
            this.axButton9.UseAppStyling = false;
            this.axButton9.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.axButton9.Click += new System.EventHandler(this.OnDigitPressed);
            // 
            // axButton4
            // 
            this.axButton4.AcceptsFocus = false;
            appearance7.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(40)))), ((int)(((byte)(89)))));
            appearance7.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance7.ImageBackground")));
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            this.axButton4.Appearance = appearance7;
            this.axButton4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.axButton4.Font = new System.Drawing.Font("Co Headline", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axButton4.Key = "6";
            this.axButton4.Location = new System.Drawing.Point(169, 163);
            this.axButton4.Name = "axButton4";
            appearance16.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance16.ImageBackground")));
            this.axButton4.PressedAppearance = appearance16;
            this.axButton4.ShowFocusRect = false;
            this.axButton4.ShowOutline = false;
            this.axButton4.Size = new System.Drawing.Size(54, 54);
            this.axButton4.TabIndex = 5;
            this.axButton4.TabStop = false;
            this.axButton4.UseAppStyling = false;
            this.axButton4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.axButton4.Click += new System.EventHandler(this.OnDigitPressed);
            // 
            // axButton5
            // 
            this.axButton5.AcceptsFocus = false;
            appearance8.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(40)))), ((int)(((byte)(89)))));
            appearance8.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance8.ImageBackground")));
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Middle";
            this.axButton5.Appearance = appearance8;
            this.axButton5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.axButton5.Font = new System.Drawing.Font("Co Headline", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axButton5.Key = "5";
            this.axButton5.Location = new System.Drawing.Point(103, 163);
            this.axButton5.Name = "axButton5";
            appearance17.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance17.ImageBackground")));
            this.axButton5.PressedAppearance = appearance17;
            this.axButton5.ShowFocusRect = false;
            this.axButton5.ShowOutline = false;
            this.axButton5.Size = new System.Drawing.Size(54, 54);
            this.axButton5.TabIndex = 4;
            this.axButton5.TabStop = false;
            this.axButton5.UseAppStyling = false;
            this.axButton5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.axButton5.Click += new System.EventHandler(this.OnDigitPressed);
            // 
            // axButton6
            // 
            this.axButton6.AcceptsFocus = false;
            appearance9.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(40)))), ((int)(((byte)(89)))));
            appearance9.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance9.ImageBackground")));
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            this.axButton6.Appearance = appearance9;
            this.axButton6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.axButton6.Font = new System.Drawing.Font("Co Headline", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axButton6.Key = "4";
            this.axButton6.Location = new System.Drawing.Point(37, 163);
            this.axButton6.Name = "axButton6";
            appearance18.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance18.ImageBackground")));
            this.axButton6.PressedAppearance = appearance18;
            this.axButton6.ShowFocusRect = false;
            this.axButton6.ShowOutline = false;
            this.axButton6.Size = new System.Drawing.Size(54, 54);
            this.axButton6.TabIndex = 3;
            this.axButton6.TabStop = false;
            this.axButton6.UseAppStyling = false;
            this.axButton6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.axButton6.Click += new System.EventHandler(this.OnDigitPressed);
            // 
            // axButton3
            // 
            this.axButton3.AcceptsFocus = false;
            appearance6.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(40)))), ((int)(((byte)(89)))));
            appearance6.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance6.ImageBackground")));
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.axButton3.Appearance = appearance6;
            this.axButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.axButton3.Font = new System.Drawing.Font("Co Headline", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axButton3.Key = "3";
            this.axButton3.Location = new System.Drawing.Point(169, 104);
            this.axButton3.Name = "axButton3";
            appearance15.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance15.ImageBackground")));
            this.axButton3.PressedAppearance = appearance15;
            this.axButton3.ShowFocusRect = false;
            this.axButton3.ShowOutline = false;
            this.axButton3.Size = new System.Drawing.Size(54, 54);
            this.axButton3.TabIndex = 2;
            this.axButton3.TabStop = false;
            this.axButton3.UseAppStyling = false;
            this.axButton3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.axButton3.Click += new System.EventHandler(this.OnDigitPressed);
            // 
            // axButton2
            // 
            this.axButton2.AcceptsFocus = false;
            appearance5.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(40)))), ((int)(((byte)(89)))));
            appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.axButton2.Appearance = appearance5;
            this.axButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.axButton2.Font = new System.Drawing.Font("Co Headline", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axButton2.Key = "2";
            this.axButton2.Location = new System.Drawing.Point(103, 104);
            this.axButton2.Name = "axButton2";
            appearance13.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance13.ImageBackground")));
            this.axButton2.PressedAppearance = appearance13;
            this.axButton2.ShowFocusRect = false;
            this.axButton2.ShowOutline = false;
            this.axButton2.Size = new System.Drawing.Size(54, 54);
            this.axButton2.TabIndex = 1;
            this.axButton2.TabStop = false;
            this.axButton2.UseAppStyling = false;
            this.axButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.axButton2.Click += new System.EventHandler(this.OnDigitPressed);
            // 
            // axButton1
            // 
            this.axButton1.AcceptsFocus = false;
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(40)))), ((int)(((byte)(89)))));
            appearance4.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance4.ImageBackground")));
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.axButton1.Appearance = appearance4;
            this.axButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.axButton1.Font = new System.Drawing.Font("Co Headline", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axButton1.Key = "1";
            this.axButton1.Location = new System.Drawing.Point(37, 104);
            this.axButton1.Name = "axButton1";
            appearance12.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance12.ImageBackground")));
            this.axButton1.PressedAppearance = appearance12;
            this.axButton1.ShowFocusRect = false;
            this.axButton1.ShowOutline = false;
            this.axButton1.Size = new System.Drawing.Size(54, 54);
            this.axButton1.TabIndex = 0;
            this.axButton1.TabStop = false;
            this.axButton1.UseAppStyling = false;
            this.axButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.axButton1.Click += new System.EventHandler(this.OnDigitPressed);
            // 
            // axClear
            // 
            this.axClear.AcceptsFocus = false;
            appearance25.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(40)))), ((int)(((byte)(89)))));
            appearance25.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance25.ImageBackground")));
            appearance25.TextHAlignAsString = "Center";
            appearance25.TextVAlignAsString = "Middle";
            this.axClear.Appearance = appearance25;
            this.axClear.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.axClear.Font = new System.Drawing.Font("Co Headline", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axClear.Key = "C";
            this.axClear.Location = new System.Drawing.Point(38, 281);
            this.axClear.Name = "axClear";
            appearance26.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance26.ImageBackground")));
            this.axClear.PressedAppearance = appearance26;
            this.axClear.ShowFocusRect = false;
            this.axClear.ShowOutline = false;
            this.axClear.Size = new System.Drawing.Size(54, 54);
            this.axClear.TabIndex = 15;
            this.axClear.TabStop = false;
            this.axClear.UseAppStyling = false;
            this.axClear.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.axClear.Click += new System.EventHandler(this.axClear_Click);
            // 
            // TecladoNumerico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.axClear);
            this.Controls.Add(this.txtEntrada);
            this.Controls.Add(this.axCancelar);
            this.Controls.Add(this.axButtonDecimal);
            this.Controls.Add(this.axButton11);
            this.Controls.Add(this.axAceptar);
            this.Controls.Add(this.axButton7);
            this.Controls.Add(this.axButton8);
            this.Controls.Add(this.axButton9);
            this.Controls.Add(this.axButton4);
            this.Controls.Add(this.axButton5);
            this.Controls.Add(this.axButton6);
            this.Controls.Add(this.axButton3);
            this.Controls.Add(this.axButton2);
            this.Controls.Add(this.axButton1);
            this.Controls.Add(this.pictureBox2);
            this.Name = "TecladoNumerico";
            this.Size = new System.Drawing.Size(322, 356);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TecladoNumeric_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private AxButton axButton1;
        private AxButton axButton2;
        private AxButton axButton3;
        private AxButton axButton4;
        private AxButton axButton5;
        private AxButton axButton6;
        private AxButton axButton7;
        private AxButton axButton8;
        private AxButton axButton9;
        private AxButton axCancelar;
        private AxButton axButton11;
        private AxButton axAceptar;
        private System.Windows.Forms.TextBox txtEntrada;
        private System.Windows.Forms.PictureBox pictureBox2;
        private AxButton axButtonDecimal;
        private AxButton axClear;
    }
}
