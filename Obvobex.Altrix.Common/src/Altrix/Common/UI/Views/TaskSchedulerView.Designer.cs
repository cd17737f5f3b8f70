namespace Obvobex.Altrix.Common.UI.Views
{
    partial class TaskSchedulerView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.chEmailRetraso = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.chEmailPrevio = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.txtMargenValido = new Obvobex.Altrix.Common.Controls.TextField();
            this.txAvisoPrevio = new Obvobex.Altrix.Common.Controls.TextField();
            this.rfListaDistribucion = new Obvobex.Altrix.Common.Controls.RelationField();
            this.rfUnidadTiempo = new Obvobex.Altrix.Common.Controls.RelationField();
            this.label19 = new Obvobex.Altrix.Common.Controls.Label();
            this.label16 = new Obvobex.Altrix.Common.Controls.Label();
            this.label13 = new Obvobex.Altrix.Common.Controls.Label();
            this.chLaboral = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.chAvisoPrevio = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.label15 = new Obvobex.Altrix.Common.Controls.Label();
            this.label12 = new Obvobex.Altrix.Common.Controls.Label();
            this.dtHoraInicio = new Obvobex.Altrix.Common.Controls.DateTimeField();
            this.label11 = new Obvobex.Altrix.Common.Controls.Label();
            this.dtFechaFin = new Obvobex.Altrix.Common.Controls.DateTimeField();
            this.label10 = new Obvobex.Altrix.Common.Controls.Label();
            this.dtFechaInicio = new Obvobex.Altrix.Common.Controls.DateTimeField();
            this.label2 = new Obvobex.Altrix.Common.Controls.Label();
            this.programacionTarea = new Obvobex.Altrix.Common.Controls.ListField();
            this.label1 = new Obvobex.Altrix.Common.Controls.Label();
            this.label18 = new Obvobex.Altrix.Common.Controls.Label();
            this.label17 = new Obvobex.Altrix.Common.Controls.Label();
            this.gAnual = new Obvobex.Altrix.Common.Controls.AxGroupBox();
            this.label20 = new Obvobex.Altrix.Common.Controls.Label();
            this.cadaAnyos = new Obvobex.Altrix.Common.Controls.TextField();
            this.label21 = new Obvobex.Altrix.Common.Controls.Label();
            this.gParametro = new Obvobex.Altrix.Common.Controls.AxGroupBox();
            this.tfValor = new Obvobex.Altrix.Common.Controls.TextField();
            this.lfOperador = new Obvobex.Altrix.Common.Controls.ListField();
            this.rfParametro = new Obvobex.Altrix.Common.Controls.RelationField();
            this.label9 = new Obvobex.Altrix.Common.Controls.Label();
            this.gMeses = new Obvobex.Altrix.Common.Controls.AxGroupBox();
            this.chm12 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.chm6 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.chm11 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.chm10 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.chm9 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.chm8 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.chm7 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.chm5 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.chm4 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.chm3 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.chm2 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.chm1 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.label7 = new Obvobex.Altrix.Common.Controls.Label();
            this.diaMes = new Obvobex.Altrix.Common.Controls.TextField();
            this.label8 = new Obvobex.Altrix.Common.Controls.Label();
            this.txMeses = new Obvobex.Altrix.Common.Controls.TextField();
            this.gSemanas = new Obvobex.Altrix.Common.Controls.AxGroupBox();
            this.txDias = new Obvobex.Altrix.Common.Controls.TextField();
            this.ch7 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.ch6 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.ch5 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.ch4 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.ch3 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.ch2 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.ch1 = new Obvobex.Altrix.Common.Controls.CheckBoxField();
            this.label5 = new Obvobex.Altrix.Common.Controls.Label();
            this.cadaSemanas = new Obvobex.Altrix.Common.Controls.TextField();
            this.label6 = new Obvobex.Altrix.Common.Controls.Label();
            this.gDias = new Obvobex.Altrix.Common.Controls.AxGroupBox();
            this.listField1 = new Obvobex.Altrix.Common.Controls.ListField();
            this.label14 = new Obvobex.Altrix.Common.Controls.Label();
            this.label4 = new Obvobex.Altrix.Common.Controls.Label();
            this.cadaDias = new Obvobex.Altrix.Common.Controls.TextField();
            this.label3 = new Obvobex.Altrix.Common.Controls.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chEmailRetraso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEmailPrevio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargenValido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txAvisoPrevio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rfListaDistribucion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rfUnidadTiempo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chLaboral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chAvisoPrevio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHoraInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.programacionTarea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gAnual)).BeginInit();
            this.gAnual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cadaAnyos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gParametro)).BeginInit();
            this.gParametro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tfValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lfOperador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rfParametro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gMeses)).BeginInit();
            this.gMeses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chm12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diaMes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txMeses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gSemanas)).BeginInit();
            this.gSemanas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txDias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cadaSemanas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gDias)).BeginInit();
            this.gDias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listField1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cadaDias)).BeginInit();
            this.SuspendLayout();
            // 
            // chEmailRetraso
            // 
            this.chEmailRetraso.BackColor = System.Drawing.Color.Transparent;
            this.chEmailRetraso.BackColorInternal = System.Drawing.Color.Transparent;
            this.chEmailRetraso.Bit = 0;
            this.chEmailRetraso.Enabled = false;
            this.chEmailRetraso.FieldName = "EmailRetraso";
            this.chEmailRetraso.Location = new System.Drawing.Point(328, 53);
            this.chEmailRetraso.Name = "chEmailRetraso";
            this.chEmailRetraso.Size = new System.Drawing.Size(16, 19);
            this.chEmailRetraso.TabIndex = 8;
            this.chEmailRetraso.UseAppStyling = false;
            // 
            // chEmailPrevio
            // 
            this.chEmailPrevio.BackColor = System.Drawing.Color.Transparent;
            this.chEmailPrevio.BackColorInternal = System.Drawing.Color.Transparent;
            this.chEmailPrevio.Bit = 0;
            this.chEmailPrevio.FieldName = "EmailPrevio";
            this.chEmailPrevio.Location = new System.Drawing.Point(328, 30);
            this.chEmailPrevio.Name = "chEmailPrevio";
            this.chEmailPrevio.Size = new System.Drawing.Size(16, 19);
            this.chEmailPrevio.TabIndex = 5;
            this.chEmailPrevio.UseAppStyling = false;
            // 
            // txtMargenValido
            // 
            this.txtMargenValido.AutoSize = false;
            this.txtMargenValido.FieldName = "MargenValido";
            this.txtMargenValido.Location = new System.Drawing.Point(149, 53);
            this.txtMargenValido.Name = "txtMargenValido";
            this.txtMargenValido.Size = new System.Drawing.Size(51, 19);
            this.txtMargenValido.TabIndex = 6;
            this.txtMargenValido.UseAppStyling = false;
            this.txtMargenValido.ValueChanged += new System.EventHandler(this.txtMargenValido_ValueChanged);
            // 
            // txAvisoPrevio
            // 
            this.txAvisoPrevio.AutoSize = false;
            this.txAvisoPrevio.FieldName = "DiasAvisoPrevio";
            this.txAvisoPrevio.Location = new System.Drawing.Point(149, 30);
            this.txAvisoPrevio.Name = "txAvisoPrevio";
            this.txAvisoPrevio.Size = new System.Drawing.Size(51, 19);
            this.txAvisoPrevio.TabIndex = 4;
            this.txAvisoPrevio.UseAppStyling = false;
            // 
            // rfListaDistribucion
            // 
            this.rfListaDistribucion.AutoSize = false;
            this.rfListaDistribucion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.rfListaDistribucion.Enabled = false;
            this.rfListaDistribucion.FieldName = "ListaDistribucion";
            this.rfListaDistribucion.Fields = new string[] { "Nombre" };
            this.rfListaDistribucion.FieldSettings.DisplayField = "Nombre";
            this.rfListaDistribucion.FieldSettings.ForeignTableName = "ListaDistribucion";
            this.rfListaDistribucion.FieldSettings.SelectFields = "*";
            this.rfListaDistribucion.FieldSettings.ValueField = "Nombre";
            this.rfListaDistribucion.FieldSettings.WhereFilter = "IdListaDistribucionPadre IS NULL";
            this.rfListaDistribucion.Location = new System.Drawing.Point(470, 53);
            this.rfListaDistribucion.Name = "rfListaDistribucion";
            this.rfListaDistribucion.Size = new System.Drawing.Size(200, 19);
            this.rfListaDistribucion.TabIndex = 7;
            this.rfListaDistribucion.UseAppStyling = false;
            this.rfListaDistribucion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.rfListaDistribucion.VisibleFilter = "";
            // 
            // rfUnidadTiempo
            // 
            this.rfUnidadTiempo.AutoSize = false;
            this.rfUnidadTiempo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.rfUnidadTiempo.Enabled = false;
            this.rfUnidadTiempo.FieldName = "IdUnidadBase";
            this.rfUnidadTiempo.Fields = new string[] { "Unidad", "Abreviatura" };
            this.rfUnidadTiempo.FieldSettings.DisplayField = "Unidad";
            this.rfUnidadTiempo.FieldSettings.ForeignTableName = "Unidades";
            this.rfUnidadTiempo.FieldSettings.SelectFields = "";
            this.rfUnidadTiempo.FieldSettings.ValueField = "IdUnidadBase";
            this.rfUnidadTiempo.Location = new System.Drawing.Point(209, 53);
            this.rfUnidadTiempo.Name = "rfUnidadTiempo";
            this.rfUnidadTiempo.Size = new System.Drawing.Size(68, 19);
            this.rfUnidadTiempo.TabIndex = 7;
            this.rfUnidadTiempo.UseAppStyling = false;
            this.rfUnidadTiempo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.rfUnidadTiempo.VisibleFilter = "IdDominioUnidad=2";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.FieldName = "MargenValido";
            this.label19.Location = new System.Drawing.Point(12, 56);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(85, 18);
            this.label19.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.FieldName = "ListaDistribucion";
            this.label16.Location = new System.Drawing.Point(352, 56);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(85, 18);
            this.label16.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.FieldName = "DiasAvisoPrevio";
            this.label13.Key = "Dias";
            this.label13.Location = new System.Drawing.Point(209, 33);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 18);
            this.label13.TabIndex = 10;
            // 
            // chLaboral
            // 
            this.chLaboral.BackColor = System.Drawing.Color.Transparent;
            this.chLaboral.BackColorInternal = System.Drawing.Color.Transparent;
            this.chLaboral.Bit = 0;
            this.chLaboral.FieldName = "Laborable";
            this.chLaboral.Location = new System.Drawing.Point(328, 76);
            this.chLaboral.Name = "chLaboral";
            this.chLaboral.Size = new System.Drawing.Size(16, 19);
            this.chLaboral.TabIndex = 11;
            this.chLaboral.UseAppStyling = false;
            // 
            // chAvisoPrevio
            // 
            this.chAvisoPrevio.BackColor = System.Drawing.Color.Transparent;
            this.chAvisoPrevio.BackColorInternal = System.Drawing.Color.Transparent;
            this.chAvisoPrevio.Bit = 0;
            this.chAvisoPrevio.FieldName = "AvisoPrevio";
            this.chAvisoPrevio.Location = new System.Drawing.Point(98, 30);
            this.chAvisoPrevio.Name = "chAvisoPrevio";
            this.chAvisoPrevio.Size = new System.Drawing.Size(16, 19);
            this.chAvisoPrevio.TabIndex = 3;
            this.chAvisoPrevio.UseAppStyling = false;
            this.chAvisoPrevio.CheckedChanged += new System.EventHandler(this.chAvisoPrevio_CheckedChanged);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.FieldName = "Laborable";
            this.label15.Key = "SoloLaborable";
            this.label15.Location = new System.Drawing.Point(209, 79);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(128, 18);
            this.label15.TabIndex = 6;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.FieldName = "AvisoPrevio";
            this.label12.Location = new System.Drawing.Point(12, 33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 18);
            this.label12.TabIndex = 6;
            // 
            // dtHoraInicio
            // 
            appearance1.TextHAlignAsString = "Center";
            this.dtHoraInicio.Appearance = appearance1;
            this.dtHoraInicio.AutoSize = false;
            this.dtHoraInicio.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dtHoraInicio.FieldName = "HoraInicio";
            this.dtHoraInicio.Location = new System.Drawing.Point(293, 7);
            this.dtHoraInicio.MaskInput = "{time}";
            this.dtHoraInicio.Name = "dtHoraInicio";
            this.dtHoraInicio.Size = new System.Drawing.Size(51, 18);
            this.dtHoraInicio.TabIndex = 1;
            this.dtHoraInicio.UseAppStyling = false;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.FieldName = "HoraInicio";
            this.label11.Location = new System.Drawing.Point(209, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 15);
            this.label11.TabIndex = 2;
            // 
            // dtFechaFin
            // 
            appearance2.TextHAlignAsString = "Center";
            this.dtFechaFin.Appearance = appearance2;
            this.dtFechaFin.AutoSize = false;
            this.dtFechaFin.FieldName = "FechaFin";
            this.dtFechaFin.Location = new System.Drawing.Point(470, 7);
            this.dtFechaFin.Name = "dtFechaFin";
            this.dtFechaFin.Size = new System.Drawing.Size(200, 19);
            this.dtFechaFin.TabIndex = 2;
            this.dtFechaFin.UseAppStyling = false;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.FieldName = "FechaFin";
            this.label10.Location = new System.Drawing.Point(352, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 15);
            this.label10.TabIndex = 4;
            // 
            // dtFechaInicio
            // 
            appearance3.TextHAlignAsString = "Center";
            this.dtFechaInicio.Appearance = appearance3;
            this.dtFechaInicio.AutoSize = false;
            this.dtFechaInicio.FieldName = "FechaInicio";
            this.dtFechaInicio.Location = new System.Drawing.Point(98, 7);
            this.dtFechaInicio.Name = "dtFechaInicio";
            this.dtFechaInicio.Size = new System.Drawing.Size(102, 18);
            this.dtFechaInicio.TabIndex = 0;
            this.dtFechaInicio.UseAppStyling = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.FieldName = "FechaInicio";
            this.label2.Location = new System.Drawing.Point(12, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 15);
            this.label2.TabIndex = 0;
            // 
            // programacionTarea
            // 
            this.programacionTarea.AutoSize = false;
            this.programacionTarea.FieldName = "TipoProgramacion";
            this.programacionTarea.Location = new System.Drawing.Point(98, 76);
            this.programacionTarea.Name = "programacionTarea";
            this.programacionTarea.Security = Obvobex.Altrix.Common.Controls.FieldBindingSecurity.FullEditor;
            this.programacionTarea.Size = new System.Drawing.Size(102, 19);
            this.programacionTarea.TabIndex = 10;
            this.programacionTarea.UseAppStyling = false;
            this.programacionTarea.SelectionChanged += new System.EventHandler(this.programacionTarea_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.FieldName = "ProgramarTarea";
            this.label1.Location = new System.Drawing.Point(12, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 8;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.FieldName = "EmailRetraso";
            this.label18.Key = "Email";
            this.label18.Location = new System.Drawing.Point(283, 56);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 18);
            this.label18.TabIndex = 12;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.FieldName = "EmailPrevio";
            this.label17.Key = "Email";
            this.label17.Location = new System.Drawing.Point(283, 33);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 18);
            this.label17.TabIndex = 12;
            // 
            // gAnual
            // 
            this.gAnual.Controls.Add(this.label20);
            this.gAnual.Controls.Add(this.cadaAnyos);
            this.gAnual.Controls.Add(this.label21);
            this.gAnual.Key = "Programar la tarea anualmente";
            this.gAnual.Location = new System.Drawing.Point(12, 102);
            this.gAnual.Name = "gAnual";
            this.gAnual.Size = new System.Drawing.Size(483, 79);
            this.gAnual.TabIndex = 12;
            this.gAnual.Text = "Programar la tarea anualmente";
            this.gAnual.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.FieldName = "Intervalo";
            this.label20.Key = "años";
            this.label20.Location = new System.Drawing.Point(120, 44);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(30, 13);
            this.label20.TabIndex = 2;
            // 
            // cadaAnyos
            // 
            this.cadaAnyos.AutoSize = false;
            this.cadaAnyos.FieldName = "Intervalo";
            this.cadaAnyos.Location = new System.Drawing.Point(63, 38);
            this.cadaAnyos.Name = "cadaAnyos";
            this.cadaAnyos.Size = new System.Drawing.Size(51, 19);
            this.cadaAnyos.TabIndex = 1;
            this.cadaAnyos.UseAppStyling = false;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.FieldName = "Intervalo";
            this.label21.Key = "Cada";
            this.label21.Location = new System.Drawing.Point(25, 44);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 13);
            this.label21.TabIndex = 0;
            // 
            // gParametro
            // 
            this.gParametro.Controls.Add(this.tfValor);
            this.gParametro.Controls.Add(this.lfOperador);
            this.gParametro.Controls.Add(this.rfParametro);
            this.gParametro.Controls.Add(this.label9);
            this.gParametro.Location = new System.Drawing.Point(12, 102);
            this.gParametro.Name = "gParametro";
            this.gParametro.Size = new System.Drawing.Size(483, 79);
            this.gParametro.TabIndex = 11;
            this.gParametro.Text = "Programar la tarea en función de...";
            this.gParametro.Visible = false;
            // 
            // tfValor
            // 
            this.tfValor.AutoSize = false;
            this.tfValor.FieldName = "ValorDecimal";
            this.tfValor.Location = new System.Drawing.Point(332, 38);
            this.tfValor.Name = "tfValor";
            this.tfValor.Size = new System.Drawing.Size(100, 19);
            this.tfValor.TabIndex = 5;
            this.tfValor.UseAppStyling = false;
            // 
            // lfOperador
            // 
            this.lfOperador.AutoSize = false;
            this.lfOperador.FieldName = "Operador";
            this.lfOperador.Location = new System.Drawing.Point(257, 38);
            this.lfOperador.Name = "lfOperador";
            this.lfOperador.Security = Obvobex.Altrix.Common.Controls.FieldBindingSecurity.FullEditor;
            this.lfOperador.Size = new System.Drawing.Size(69, 19);
            this.lfOperador.TabIndex = 4;
            this.lfOperador.UseAppStyling = false;
            // 
            // rfParametro
            // 
            this.rfParametro.AutoSize = false;
            appearance4.TextHAlignAsString = "Center";
            editorButton1.Appearance = appearance4;
            editorButton1.Text = "...";
            this.rfParametro.ButtonsRight.Add(editorButton1);
            this.rfParametro.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.rfParametro.FieldName = "IdParametroMantenimiento";
            this.rfParametro.Location = new System.Drawing.Point(87, 38);
            this.rfParametro.Name = "rfParametro";
            this.rfParametro.Size = new System.Drawing.Size(164, 19);
            this.rfParametro.TabIndex = 3;
            this.rfParametro.UseAppStyling = false;
            this.rfParametro.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.rfParametro.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.rfParametro_EditorButtonClick);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Key = "Parámetro";
            this.label9.Location = new System.Drawing.Point(14, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 0;
            // 
            // gMeses
            // 
            this.gMeses.Controls.Add(this.chm12);
            this.gMeses.Controls.Add(this.chm6);
            this.gMeses.Controls.Add(this.chm11);
            this.gMeses.Controls.Add(this.chm10);
            this.gMeses.Controls.Add(this.chm9);
            this.gMeses.Controls.Add(this.chm8);
            this.gMeses.Controls.Add(this.chm7);
            this.gMeses.Controls.Add(this.chm5);
            this.gMeses.Controls.Add(this.chm4);
            this.gMeses.Controls.Add(this.chm3);
            this.gMeses.Controls.Add(this.chm2);
            this.gMeses.Controls.Add(this.chm1);
            this.gMeses.Controls.Add(this.label7);
            this.gMeses.Controls.Add(this.diaMes);
            this.gMeses.Controls.Add(this.label8);
            this.gMeses.Controls.Add(this.txMeses);
            this.gMeses.Location = new System.Drawing.Point(12, 102);
            this.gMeses.Name = "gMeses";
            this.gMeses.Size = new System.Drawing.Size(483, 116);
            this.gMeses.TabIndex = 11;
            this.gMeses.Text = "Programar la tarea mensualmente";
            this.gMeses.Visible = false;
            // 
            // chm12
            // 
            this.chm12.BackColor = System.Drawing.Color.Transparent;
            this.chm12.BackColorInternal = System.Drawing.Color.Transparent;
            this.chm12.Bit = 0;
            this.chm12.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chm12.Location = new System.Drawing.Point(389, 89);
            this.chm12.Name = "chm12";
            this.chm12.Size = new System.Drawing.Size(75, 20);
            this.chm12.TabIndex = 21;
            this.chm12.Text = "Diciembre";
            this.chm12.UseAppStyling = false;
            this.chm12.CheckedChanged += new System.EventHandler(this.CheckedChangedM);
            // 
            // chm6
            // 
            this.chm6.BackColor = System.Drawing.Color.Transparent;
            this.chm6.BackColorInternal = System.Drawing.Color.Transparent;
            this.chm6.Bit = 0;
            this.chm6.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chm6.Location = new System.Drawing.Point(307, 41);
            this.chm6.Name = "chm6";
            this.chm6.Size = new System.Drawing.Size(75, 20);
            this.chm6.TabIndex = 20;
            this.chm6.Text = "Junio";
            this.chm6.UseAppStyling = false;
            this.chm6.CheckedChanged += new System.EventHandler(this.CheckedChangedM);
            // 
            // chm11
            // 
            this.chm11.BackColor = System.Drawing.Color.Transparent;
            this.chm11.BackColorInternal = System.Drawing.Color.Transparent;
            this.chm11.Bit = 0;
            this.chm11.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chm11.Location = new System.Drawing.Point(389, 65);
            this.chm11.Name = "chm11";
            this.chm11.Size = new System.Drawing.Size(83, 20);
            this.chm11.TabIndex = 19;
            this.chm11.Text = "Noviembre";
            this.chm11.UseAppStyling = false;
            this.chm11.CheckedChanged += new System.EventHandler(this.CheckedChangedM);
            // 
            // chm10
            // 
            this.chm10.BackColor = System.Drawing.Color.Transparent;
            this.chm10.BackColorInternal = System.Drawing.Color.Transparent;
            this.chm10.Bit = 0;
            this.chm10.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chm10.Location = new System.Drawing.Point(389, 41);
            this.chm10.Name = "chm10";
            this.chm10.Size = new System.Drawing.Size(75, 20);
            this.chm10.TabIndex = 18;
            this.chm10.Text = "Octubre";
            this.chm10.UseAppStyling = false;
            this.chm10.CheckedChanged += new System.EventHandler(this.CheckedChangedM);
            // 
            // chm9
            // 
            this.chm9.BackColor = System.Drawing.Color.Transparent;
            this.chm9.BackColorInternal = System.Drawing.Color.Transparent;
            this.chm9.Bit = 0;
            this.chm9.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chm9.Location = new System.Drawing.Point(389, 17);
            this.chm9.Name = "chm9";
            this.chm9.Size = new System.Drawing.Size(80, 20);
            this.chm9.TabIndex = 17;
            this.chm9.Text = "Septiembre";
            this.chm9.UseAppStyling = false;
            this.chm9.CheckedChanged += new System.EventHandler(this.CheckedChangedM);
            // 
            // chm8
            // 
            this.chm8.BackColor = System.Drawing.Color.Transparent;
            this.chm8.BackColorInternal = System.Drawing.Color.Transparent;
            this.chm8.Bit = 0;
            this.chm8.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chm8.Location = new System.Drawing.Point(307, 89);
            this.chm8.Name = "chm8";
            this.chm8.Size = new System.Drawing.Size(75, 20);
            this.chm8.TabIndex = 16;
            this.chm8.Text = "Agosto";
            this.chm8.UseAppStyling = false;
            this.chm8.CheckedChanged += new System.EventHandler(this.CheckedChangedM);
            // 
            // chm7
            // 
            this.chm7.BackColor = System.Drawing.Color.Transparent;
            this.chm7.BackColorInternal = System.Drawing.Color.Transparent;
            this.chm7.Bit = 0;
            this.chm7.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chm7.Location = new System.Drawing.Point(307, 65);
            this.chm7.Name = "chm7";
            this.chm7.Size = new System.Drawing.Size(75, 20);
            this.chm7.TabIndex = 15;
            this.chm7.Text = "Julio";
            this.chm7.UseAppStyling = false;
            this.chm7.CheckedChanged += new System.EventHandler(this.CheckedChangedM);
            // 
            // chm5
            // 
            this.chm5.BackColor = System.Drawing.Color.Transparent;
            this.chm5.BackColorInternal = System.Drawing.Color.Transparent;
            this.chm5.Bit = 0;
            this.chm5.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chm5.Location = new System.Drawing.Point(307, 17);
            this.chm5.Name = "chm5";
            this.chm5.Size = new System.Drawing.Size(75, 20);
            this.chm5.TabIndex = 14;
            this.chm5.Text = "Mayo";
            this.chm5.UseAppStyling = false;
            this.chm5.CheckedChanged += new System.EventHandler(this.CheckedChangedM);
            // 
            // chm4
            // 
            this.chm4.BackColor = System.Drawing.Color.Transparent;
            this.chm4.BackColorInternal = System.Drawing.Color.Transparent;
            this.chm4.Bit = 0;
            this.chm4.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chm4.Location = new System.Drawing.Point(216, 89);
            this.chm4.Name = "chm4";
            this.chm4.Size = new System.Drawing.Size(75, 20);
            this.chm4.TabIndex = 13;
            this.chm4.Text = "Abril";
            this.chm4.UseAppStyling = false;
            this.chm4.CheckedChanged += new System.EventHandler(this.CheckedChangedM);
            // 
            // chm3
            // 
            this.chm3.BackColor = System.Drawing.Color.Transparent;
            this.chm3.BackColorInternal = System.Drawing.Color.Transparent;
            this.chm3.Bit = 0;
            this.chm3.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chm3.Location = new System.Drawing.Point(216, 65);
            this.chm3.Name = "chm3";
            this.chm3.Size = new System.Drawing.Size(75, 20);
            this.chm3.TabIndex = 12;
            this.chm3.Text = "Marzo";
            this.chm3.UseAppStyling = false;
            this.chm3.CheckedChanged += new System.EventHandler(this.CheckedChangedM);
            // 
            // chm2
            // 
            this.chm2.BackColor = System.Drawing.Color.Transparent;
            this.chm2.BackColorInternal = System.Drawing.Color.Transparent;
            this.chm2.Bit = 0;
            this.chm2.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chm2.Location = new System.Drawing.Point(216, 41);
            this.chm2.Name = "chm2";
            this.chm2.Size = new System.Drawing.Size(75, 20);
            this.chm2.TabIndex = 11;
            this.chm2.Text = "Febrero";
            this.chm2.UseAppStyling = false;
            this.chm2.CheckedChanged += new System.EventHandler(this.CheckedChangedM);
            // 
            // chm1
            // 
            this.chm1.BackColor = System.Drawing.Color.Transparent;
            this.chm1.BackColorInternal = System.Drawing.Color.Transparent;
            this.chm1.Bit = 0;
            this.chm1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chm1.Location = new System.Drawing.Point(216, 17);
            this.chm1.Name = "chm1";
            this.chm1.Size = new System.Drawing.Size(75, 20);
            this.chm1.TabIndex = 10;
            this.chm1.Text = "Enero";
            this.chm1.UseAppStyling = false;
            this.chm1.CheckedChanged += new System.EventHandler(this.CheckedChangedM);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Key = "de cada mes";
            this.label7.Location = new System.Drawing.Point(120, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 13);
            this.label7.TabIndex = 2;
            // 
            // diaMes
            // 
            this.diaMes.AutoSize = false;
            this.diaMes.FieldName = "DiaMes";
            this.diaMes.Location = new System.Drawing.Point(63, 38);
            this.diaMes.Name = "diaMes";
            this.diaMes.Size = new System.Drawing.Size(51, 19);
            this.diaMes.TabIndex = 1;
            this.diaMes.UseAppStyling = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Key = "El día";
            this.label8.Location = new System.Drawing.Point(25, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 0;
            // 
            // txMeses
            // 
            this.txMeses.AutoSize = false;
            this.txMeses.FieldName = "Meses";
            this.txMeses.Location = new System.Drawing.Point(63, 67);
            this.txMeses.Name = "txMeses";
            this.txMeses.Size = new System.Drawing.Size(32, 18);
            this.txMeses.TabIndex = 22;
            this.txMeses.TabStop = false;
            this.txMeses.UseAppStyling = false;
            // 
            // gSemanas
            // 
            this.gSemanas.Controls.Add(this.txDias);
            this.gSemanas.Controls.Add(this.ch7);
            this.gSemanas.Controls.Add(this.ch6);
            this.gSemanas.Controls.Add(this.ch5);
            this.gSemanas.Controls.Add(this.ch4);
            this.gSemanas.Controls.Add(this.ch3);
            this.gSemanas.Controls.Add(this.ch2);
            this.gSemanas.Controls.Add(this.ch1);
            this.gSemanas.Controls.Add(this.label5);
            this.gSemanas.Controls.Add(this.cadaSemanas);
            this.gSemanas.Controls.Add(this.label6);
            this.gSemanas.Location = new System.Drawing.Point(12, 102);
            this.gSemanas.Name = "gSemanas";
            this.gSemanas.Size = new System.Drawing.Size(483, 116);
            this.gSemanas.TabIndex = 11;
            this.gSemanas.Text = "Programar la tarea semanalmente";
            this.gSemanas.Visible = false;
            // 
            // txDias
            // 
            this.txDias.AutoSize = false;
            this.txDias.FieldName = "DiasSemana";
            this.txDias.Location = new System.Drawing.Point(63, 66);
            this.txDias.Name = "txDias";
            this.txDias.Size = new System.Drawing.Size(32, 18);
            this.txDias.TabIndex = 10;
            this.txDias.TabStop = false;
            this.txDias.UseAppStyling = false;
            // 
            // ch7
            // 
            this.ch7.BackColor = System.Drawing.Color.Transparent;
            this.ch7.BackColorInternal = System.Drawing.Color.Transparent;
            this.ch7.Bit = 0;
            this.ch7.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ch7.Location = new System.Drawing.Point(307, 65);
            this.ch7.Name = "ch7";
            this.ch7.Size = new System.Drawing.Size(75, 20);
            this.ch7.TabIndex = 9;
            this.ch7.Text = "Domingo";
            this.ch7.UseAppStyling = false;
            this.ch7.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // ch6
            // 
            this.ch6.BackColor = System.Drawing.Color.Transparent;
            this.ch6.BackColorInternal = System.Drawing.Color.Transparent;
            this.ch6.Bit = 0;
            this.ch6.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ch6.Location = new System.Drawing.Point(307, 41);
            this.ch6.Name = "ch6";
            this.ch6.Size = new System.Drawing.Size(75, 20);
            this.ch6.TabIndex = 8;
            this.ch6.Text = "Sábado";
            this.ch6.UseAppStyling = false;
            this.ch6.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // ch5
            // 
            this.ch5.BackColor = System.Drawing.Color.Transparent;
            this.ch5.BackColorInternal = System.Drawing.Color.Transparent;
            this.ch5.Bit = 0;
            this.ch5.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ch5.Location = new System.Drawing.Point(307, 17);
            this.ch5.Name = "ch5";
            this.ch5.Size = new System.Drawing.Size(75, 20);
            this.ch5.TabIndex = 7;
            this.ch5.Text = "Viernes";
            this.ch5.UseAppStyling = false;
            this.ch5.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // ch4
            // 
            this.ch4.BackColor = System.Drawing.Color.Transparent;
            this.ch4.BackColorInternal = System.Drawing.Color.Transparent;
            this.ch4.Bit = 0;
            this.ch4.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ch4.Location = new System.Drawing.Point(216, 89);
            this.ch4.Name = "ch4";
            this.ch4.Size = new System.Drawing.Size(75, 20);
            this.ch4.TabIndex = 6;
            this.ch4.Text = "Jueves";
            this.ch4.UseAppStyling = false;
            this.ch4.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // ch3
            // 
            this.ch3.BackColor = System.Drawing.Color.Transparent;
            this.ch3.BackColorInternal = System.Drawing.Color.Transparent;
            this.ch3.Bit = 0;
            this.ch3.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ch3.Location = new System.Drawing.Point(216, 65);
            this.ch3.Name = "ch3";
            this.ch3.Size = new System.Drawing.Size(75, 20);
            this.ch3.TabIndex = 5;
            this.ch3.Text = "Miércoles";
            this.ch3.UseAppStyling = false;
            this.ch3.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // ch2
            // 
            this.ch2.BackColor = System.Drawing.Color.Transparent;
            this.ch2.BackColorInternal = System.Drawing.Color.Transparent;
            this.ch2.Bit = 0;
            this.ch2.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ch2.Location = new System.Drawing.Point(216, 41);
            this.ch2.Name = "ch2";
            this.ch2.Size = new System.Drawing.Size(75, 20);
            this.ch2.TabIndex = 4;
            this.ch2.Text = "Martes";
            this.ch2.UseAppStyling = false;
            this.ch2.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // ch1
            // 
            this.ch1.BackColor = System.Drawing.Color.Transparent;
            this.ch1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ch1.Bit = 0;
            this.ch1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ch1.Location = new System.Drawing.Point(216, 17);
            this.ch1.Name = "ch1";
            this.ch1.Size = new System.Drawing.Size(75, 20);
            this.ch1.TabIndex = 3;
            this.ch1.Text = "Lunes";
            this.ch1.UseAppStyling = false;
            this.ch1.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Key = "semanas, el:";
            this.label5.Location = new System.Drawing.Point(120, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 2;
            // 
            // cadaSemanas
            // 
            this.cadaSemanas.AutoSize = false;
            this.cadaSemanas.FieldName = "Intervalo";
            this.cadaSemanas.Location = new System.Drawing.Point(62, 37);
            this.cadaSemanas.Name = "cadaSemanas";
            this.cadaSemanas.Size = new System.Drawing.Size(51, 19);
            this.cadaSemanas.TabIndex = 1;
            this.cadaSemanas.UseAppStyling = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Key = "Cada";
            this.label6.Location = new System.Drawing.Point(25, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 0;
            // 
            // gDias
            // 
            this.gDias.Controls.Add(this.listField1);
            this.gDias.Controls.Add(this.label14);
            this.gDias.Controls.Add(this.label4);
            this.gDias.Controls.Add(this.cadaDias);
            this.gDias.Controls.Add(this.label3);
            this.gDias.Location = new System.Drawing.Point(12, 102);
            this.gDias.Name = "gDias";
            this.gDias.Size = new System.Drawing.Size(483, 79);
            this.gDias.TabIndex = 11;
            this.gDias.Text = "Programar la tarea diariamente";
            this.gDias.Visible = false;
            // 
            // listField1
            // 
            this.listField1.AutoSize = false;
            this.listField1.FieldName = "TipoFechaInicioTarea";
            this.listField1.Location = new System.Drawing.Point(257, 38);
            this.listField1.Name = "listField1";
            this.listField1.Security = Obvobex.Altrix.Common.Controls.FieldBindingSecurity.FullEditor;
            this.listField1.Size = new System.Drawing.Size(146, 19);
            this.listField1.TabIndex = 11;
            this.listField1.UseAppStyling = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Key = "a partir de";
            this.label14.Location = new System.Drawing.Point(178, 44);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 13);
            this.label14.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Key = "días";
            this.label4.Location = new System.Drawing.Point(120, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 2;
            // 
            // cadaDias
            // 
            this.cadaDias.AutoSize = false;
            this.cadaDias.FieldName = "Intervalo";
            this.cadaDias.Location = new System.Drawing.Point(63, 38);
            this.cadaDias.Name = "cadaDias";
            this.cadaDias.Size = new System.Drawing.Size(51, 19);
            this.cadaDias.TabIndex = 1;
            this.cadaDias.UseAppStyling = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Key = "Cada";
            this.label3.Location = new System.Drawing.Point(25, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 0;
            // 
            // TaskSchedulerView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chEmailRetraso);
            this.Controls.Add(this.chEmailPrevio);
            this.Controls.Add(this.txtMargenValido);
            this.Controls.Add(this.txAvisoPrevio);
            this.Controls.Add(this.rfListaDistribucion);
            this.Controls.Add(this.rfUnidadTiempo);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.chLaboral);
            this.Controls.Add(this.chAvisoPrevio);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.dtHoraInicio);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dtFechaFin);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dtFechaInicio);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.programacionTarea);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.gAnual);
            this.Controls.Add(this.gParametro);
            this.Controls.Add(this.gMeses);
            this.Controls.Add(this.gSemanas);
            this.Controls.Add(this.gDias);
            this.Name = "TaskSchedulerView";
            this.Size = new System.Drawing.Size(613, 242);
            ((System.ComponentModel.ISupportInitialize)(this.chEmailRetraso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEmailPrevio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargenValido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txAvisoPrevio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rfListaDistribucion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rfUnidadTiempo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chLaboral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chAvisoPrevio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHoraInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.programacionTarea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gAnual)).EndInit();
            this.gAnual.ResumeLayout(false);
            this.gAnual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cadaAnyos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gParametro)).EndInit();
            this.gParametro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tfValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lfOperador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rfParametro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gMeses)).EndInit();
            this.gMeses.ResumeLayout(false);
            this.gMeses.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chm12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diaMes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txMeses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gSemanas)).EndInit();
            this.gSemanas.ResumeLayout(false);
            this.gSemanas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txDias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cadaSemanas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gDias)).EndInit();
            this.gDias.ResumeLayout(false);
            this.gDias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listField1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cadaDias)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Obvobex.Altrix.Common.Controls.Label label1;
        private Obvobex.Altrix.Common.Controls.ListField programacionTarea;
        private Obvobex.Altrix.Common.Controls.AxGroupBox gDias;
        private Obvobex.Altrix.Common.Controls.TextField cadaDias;
        private Obvobex.Altrix.Common.Controls.Label label3;
        private Obvobex.Altrix.Common.Controls.Label label4;
        private Obvobex.Altrix.Common.Controls.AxGroupBox gSemanas;
        private Obvobex.Altrix.Common.Controls.CheckBoxField ch7;
        private Obvobex.Altrix.Common.Controls.CheckBoxField ch6;
        private Obvobex.Altrix.Common.Controls.CheckBoxField ch5;
        private Obvobex.Altrix.Common.Controls.CheckBoxField ch4;
        private Obvobex.Altrix.Common.Controls.CheckBoxField ch3;
        private Obvobex.Altrix.Common.Controls.CheckBoxField ch2;
        private Obvobex.Altrix.Common.Controls.CheckBoxField ch1;
        private Obvobex.Altrix.Common.Controls.Label label5;
        private Obvobex.Altrix.Common.Controls.TextField cadaSemanas;
        private Obvobex.Altrix.Common.Controls.Label label6;
        private Obvobex.Altrix.Common.Controls.AxGroupBox gMeses;
        private Obvobex.Altrix.Common.Controls.Label label7;
        private Obvobex.Altrix.Common.Controls.TextField diaMes;
        private Obvobex.Altrix.Common.Controls.Label label8;
        private Obvobex.Altrix.Common.Controls.CheckBoxField chm12;
        private Obvobex.Altrix.Common.Controls.CheckBoxField chm6;
        private Obvobex.Altrix.Common.Controls.CheckBoxField chm11;
        private Obvobex.Altrix.Common.Controls.CheckBoxField chm10;
        private Obvobex.Altrix.Common.Controls.CheckBoxField chm9;
        private Obvobex.Altrix.Common.Controls.CheckBoxField chm8;
        private Obvobex.Altrix.Common.Controls.CheckBoxField chm7;
        private Obvobex.Altrix.Common.Controls.CheckBoxField chm5;
        private Obvobex.Altrix.Common.Controls.CheckBoxField chm4;
        private Obvobex.Altrix.Common.Controls.CheckBoxField chm3;
        private Obvobex.Altrix.Common.Controls.CheckBoxField chm2;
        private Obvobex.Altrix.Common.Controls.CheckBoxField chm1;
        private Obvobex.Altrix.Common.Controls.TextField txDias;
        private Obvobex.Altrix.Common.Controls.TextField txMeses;
        private Obvobex.Altrix.Common.Controls.AxGroupBox gParametro;
        private Obvobex.Altrix.Common.Controls.TextField tfValor;
        private Obvobex.Altrix.Common.Controls.ListField lfOperador;
        private Obvobex.Altrix.Common.Controls.RelationField rfParametro;
        private Obvobex.Altrix.Common.Controls.Label label9;
        private Obvobex.Altrix.Common.Controls.Label label2;
        private Obvobex.Altrix.Common.Controls.DateTimeField dtFechaInicio;
        private Obvobex.Altrix.Common.Controls.DateTimeField dtFechaFin;
        private Obvobex.Altrix.Common.Controls.Label label10;
        private Obvobex.Altrix.Common.Controls.DateTimeField dtHoraInicio;
        private Obvobex.Altrix.Common.Controls.Label label11;
        private Obvobex.Altrix.Common.Controls.Label label12;
        private Obvobex.Altrix.Common.Controls.CheckBoxField chAvisoPrevio;
        private Obvobex.Altrix.Common.Controls.Label label13;
        private Obvobex.Altrix.Common.Controls.TextField txAvisoPrevio;
        private Obvobex.Altrix.Common.Controls.ListField listField1;
        private Obvobex.Altrix.Common.Controls.Label label14;
        private Obvobex.Altrix.Common.Controls.Label label15;
        private Obvobex.Altrix.Common.Controls.CheckBoxField chLaboral;
        private Obvobex.Altrix.Common.Controls.Label label16;
        private Obvobex.Altrix.Common.Controls.TextField txtMargenValido;
        private Obvobex.Altrix.Common.Controls.RelationField rfUnidadTiempo;
        private Obvobex.Altrix.Common.Controls.CheckBoxField chEmailPrevio;
        private Obvobex.Altrix.Common.Controls.Label label17;
        private Obvobex.Altrix.Common.Controls.CheckBoxField chEmailRetraso;
        private Obvobex.Altrix.Common.Controls.Label label18;
        private Obvobex.Altrix.Common.Controls.AxGroupBox gAnual;
        private Obvobex.Altrix.Common.Controls.Label label20;
        private Obvobex.Altrix.Common.Controls.TextField cadaAnyos;
        private Obvobex.Altrix.Common.Controls.Label label21;
        private Obvobex.Altrix.Common.Controls.Label label19;
        private Obvobex.Altrix.Common.Controls.RelationField rfListaDistribucion;
    }
}
