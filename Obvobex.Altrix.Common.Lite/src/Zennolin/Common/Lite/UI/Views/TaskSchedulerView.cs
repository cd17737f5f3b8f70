/*
 * A WinForms user control for editing a schedule record through a BindingSource. It covers start
 * and end date, start time, advance notice, a valid margin with its time unit and distribution
 * list, and a schedule type that picks which of five overlapping group boxes is shown. Weekday and
 * month check boxes are not bound one by one. They are packed into an integer bitmask held by the
 * hidden text fields txDias and txMeses, and the binding Format and Parse handlers convert between
 * that mask and the boxes. The control enables itself only while the source has rows, and raises
 * its Click event when the advance-notice check changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Obvobex.Zennolin.Common.Lite.Controls;
using Obvobex.Zennolin.Common.Lite.UI.Parameters;
using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Services;
using Infragistics.Win.UltraWinGrid;
using Label = Obvobex.Zennolin.Common.Lite.Controls.Label;

namespace Obvobex.Zennolin.Common.Lite.UI.Views
{
    /// <summary>
    /// Vista que permite configurar la programación de una tarea
    /// </summary>
    public class TaskSchedulerView : UserControl
    {
        /// <summary>
        /// Inside this class, EventHandler means this delegate and not System.EventHandler; the
        /// Click event below is declared with it.
        /// </summary>
        public delegate void EventHandler(object sender, EventArgs e);

        private BindingSource bindingSource;
        /// <summary>
        /// Weekday boxes in bit order: array index n stands for bit value 1 &lt;&lt; n. The order
        /// is set in the constructor.
        /// </summary>
        private CheckBoxField[] cdias;
        /// <summary>
        /// Month boxes in bit order, January first.
        /// </summary>
        private CheckBoxField[] cmeses;
        /// <summary>
        /// Backing store for the custom Click event; invoked from
        /// chAvisoPrevio_AfterCheckStateChanged.
        /// </summary>
        private EventHandler EventHandlerDelegate;

        private Label label1;
        private ListField programacionTarea;
        private AxGroupBox gDias;
        private TextField cadaDias;
        private Label label3;
        private Label label4;
        private AxGroupBox gSemanas;
        private CheckBoxField ch7;
        private CheckBoxField ch6;
        private CheckBoxField ch5;
        private CheckBoxField ch4;
        private CheckBoxField ch3;
        private CheckBoxField ch2;
        private CheckBoxField ch1;
        private Label label5;
        private TextField cadaSemanas;
        private Label label6;
        private AxGroupBox gMeses;
        private Label label7;
        private TextField diaMes;
        private Label label8;
        private CheckBoxField chm12;
        private CheckBoxField chm6;
        private CheckBoxField chm11;
        private CheckBoxField chm10;
        private CheckBoxField chm9;
        private CheckBoxField chm8;
        private CheckBoxField chm7;
        private CheckBoxField chm5;
        private CheckBoxField chm4;
        private CheckBoxField chm3;
        private CheckBoxField chm2;
        private CheckBoxField chm1;
        private TextField txDias;
        private TextField txMeses;
        private AxGroupBox gParametro;
        private TextField tfValor;
        private ListField lfOperador;
        private RelationField rfParametro;
        private Label label9;
        private Label label2;
        private DateTimeField dtFechaInicio;
        private DateTimeField dtFechaFin;
        private Label label10;
        private DateTimeField dtHoraInicio;
        private Label label11;
        private Label label12;
        private CheckBoxField chAvisoPrevio;
        private Label label13;
        private TextField txAvisoPrevio;
        private ListField listField1;
        private Label label14;
        private Label label15;
        private CheckBoxField chLaboral;
        private Label label16;
        private TextField txtMargenValido;
        private RelationField rfUnidadTiempo;
        private CheckBoxField chEmailPrevio;
        private Label label17;
        private CheckBoxField chEmailRetraso;
        private Label label18;
        private AxGroupBox gAnual;
        private Label label20;
        private TextField cadaAnyos;
        private Label label21;
        private Label label19;
        private RelationField rfListaDistribucion;
        private IContainer components = null;

        /// <summary>
        /// Crea una instancia.
        /// </summary>
        public TaskSchedulerView()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which creates the boxes. ch7 (Domingo) comes first,
            // so Sunday is 1, Monday 2, and so on up to Saturday 64.
            cdias = new[] { ch7, ch1, ch2, ch3, ch4, ch5, ch6 };
            // January is 1 and December is 2048.
            cmeses = new[] { chm1, chm2, chm3, chm4, chm5, chm6, chm7, chm8, chm9, chm10, chm11, chm12 };
        }

        /// <summary>
        /// El <see cref="BindingSource"/> para el registro seleccionado
        /// </summary>
        [DefaultValue(null)]
        public BindingSource BindingSource
        {
            get { return bindingSource; }
            set
            {
                bindingSource = value;
                // Every assignment rewires all child fields straight away through SetupBinding.
                SetupBinding();
            }
        }

        private void SetupBinding()
        {
            // Skipped in the designer, where no data source exists.
            if (DesignMode)
                return;

            dtFechaInicio.BindingSource = bindingSource;
            dtFechaFin.BindingSource = bindingSource;
            dtHoraInicio.BindingSource = bindingSource;
            chAvisoPrevio.BindingSource = bindingSource;
            txAvisoPrevio.BindingSource = bindingSource;
            chEmailPrevio.BindingSource = bindingSource;
            listField1.BindingSource = bindingSource;
            chLaboral.BindingSource = bindingSource;
            txtMargenValido.BindingSource = bindingSource;
            rfListaDistribucion.BindingSource = bindingSource;
            rfUnidadTiempo.BindingSource = bindingSource;
            chEmailRetraso.BindingSource = bindingSource;
            programacionTarea.BindingSource = bindingSource;
            cadaDias.BindingSource = bindingSource;
            cadaSemanas.BindingSource = bindingSource;
            cadaAnyos.BindingSource = bindingSource;
            diaMes.BindingSource = bindingSource;

            txDias.BindingSource = bindingSource;
            txMeses.BindingSource = bindingSource;
            // Both hidden fields share FormatDias and ParseDias, which tell them apart by
            // comparing the sender with txDias's first binding.
            txDias.DataBindings[0].Format += FormatDias;
            txDias.DataBindings[0].Parse += ParseDias;
            txMeses.DataBindings[0].Format += FormatDias;
            txMeses.DataBindings[0].Parse += ParseDias;

            rfParametro.BindingSource = bindingSource;
            lfOperador.BindingSource = bindingSource;
            tfValor.BindingSource = bindingSource;

            // Zero size keeps the mask carriers out of sight while they stay bound.
            txDias.Size = new System.Drawing.Size(0, 0);
            txMeses.Size = new System.Drawing.Size(0, 0);
            // Both events recompute Enabled, so an empty source greys out the whole control.
            bindingSource.DataSourceChanged += bindingSource_DataSourceChanged;
            bindingSource.PositionChanged += bindingSource_PositionChanged;
        }

        private void bindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            Enabled = bindingSource.Count > 0;
        }

        private void bindingSource_PositionChanged(object sender, EventArgs e)
        {
            Enabled = bindingSource.Count > 0;
        }

        private void ParseDias(object sender, ConvertEventArgs e)
        {
            // Parse turns the check boxes into the value stored in the record. Any sender other
            // than the txDias binding is treated as the month binding.
            if (sender == txDias.DataBindings[0])
                e.Value = ChecksToMask(cdias);
            else
                e.Value = ChecksToMask(cmeses);
        }

        private void FormatDias(object sender, ConvertEventArgs e)
        {
            // A null stored value reads as 0, which clears every box. The cast to object makes the
            // comparison below a reference check against the Binding.
            int mask = e.Value == null ? 0 : Convert.ToInt32(e.Value);
            if (sender == (object)txDias.DataBindings[0])
                MaskToChecks(mask, cdias);
            else
                MaskToChecks(mask, cmeses);
        }

        /// <summary>
        /// Sets bit 1 &lt;&lt; index for each checked box. For example, with Sunday (index 0) and
        /// Wednesday (index 3) checked: 1 | 8 = 9.
        /// </summary>
        private int ChecksToMask(CheckBoxField[] indices)
        {
            int mask = 0;
            int i = 1;
            foreach (CheckBoxField ch in indices)
            {
                if (ch.Checked)
                    mask |= i;
                i <<= 1; // shift to next value
            }
            return mask;
        }

        /// <summary>
        /// Reverse of ChecksToMask: mask 9 checks indices 0 and 3 and unchecks the rest. Bits above
        /// the array length are ignored.
        /// </summary>
        private void MaskToChecks(int mask, CheckBoxField[] checks)
        {
            int i = 1;
            for (int index = 0; index < checks.Length; index++)
            {
                checks[index].Checked = ((mask & i) > 0);
                i <<= 1;
            }
        }

        /// <summary>
        /// Each weekday toggle rebuilds the mask and pushes it into the record at once, without
        /// waiting for txDias to lose focus.
        /// </summary>
        private void CheckedChanged(object sender, EventArgs e)
        {
            txDias.Value = ChecksToMask(cdias);
            txDias.DataBindings[0].WriteValue();
        }

        /// <summary>
        /// Same as CheckedChanged, for the month boxes and txMeses.
        /// </summary>
        private void CheckedChangedM(object sender, EventArgs e)
        {
            txMeses.Value = ChecksToMask(cmeses);
            txMeses.DataBindings[0].WriteValue();
        }

        /// <summary>
        /// Compares the selected value's text with each enum member's numeric string (format "d"),
        /// so the list value must be the enum's integer. At most one group becomes visible. A value
        /// matching none hides all five, and a null value leaves them unchanged.
        /// </summary>
        private void programacionTarea_ValueChanged(object sender, EventArgs e)
        {
            string s = programacionTarea.Value?.ToString();
            if (s != null)
            {
                gDias.Visible = s.Equals(TipoProgramacion.Diario.ToString("d"));
                gSemanas.Visible = s.Equals(TipoProgramacion.Semanal.ToString("d"));
                gMeses.Visible = s.Equals(TipoProgramacion.Mensual.ToString("d"));
                gAnual.Visible = s.Equals(TipoProgramacion.Anual.ToString("d"));
                gParametro.Visible = s.Equals(TipoProgramacion.PorParametro.ToString("d"));
            }
        }

        /// <summary>
        /// Walks up the parent chain to the nearest EntityView; returns null if there is none.
        /// </summary>
        EntityView View
        {
            get
            {
                Control p = Parent;
                while (!(p is EntityView) && p != null)
                    p = p.Parent;
                return p as EntityView;
            }
        }

        private void rfParametro_EditorButtonClick(object sender,Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // The asset comes from the parent view's current record. Nothing happens unless that
            // record is an OTM with an IdActivo.
            OTM activo = View.ParentView.Current as OTM;
            if (activo == null || activo.IdActivo == null)
                return;
            TList<ParametroMantenimiento> list = ParametroMantenimientoService.Instance.GetByIdActivo(activo.IdActivo.Value);

            // Lists the asset's maintenance parameters. On OK, the chosen IdParametro goes into
            // rfParametro.
            ListForm listForm = new ListForm("Parámetros", list, "IdParametro;Parametro");
            if (listForm.ShowDialog() == DialogResult.OK)
                rfParametro.Value = listForm.Get<int>("IdParametro");
        }

        private void txtMargenValido_ValueChanged(object sender, EventArgs e)
        {
            int value;
            // A positive integer margin enables the unit, late-email and distribution-list fields.
            // Empty, non-numeric, zero or negative input is reset to "0" and those fields are
            // disabled.
            if (txtMargenValido.Value != null && int.TryParse(txtMargenValido.Value.ToString(), out value) && value > 0)
            {
                rfUnidadTiempo.Enabled = true;
                chEmailRetraso.Enabled = true;
                rfListaDistribucion.Enabled = true;
            }
            else
            {
                txtMargenValido.Value = "0";
                rfUnidadTiempo.Enabled = false;
                chEmailRetraso.Enabled = false;
                rfListaDistribucion.Enabled = false;
            }
        }

        private void chAvisoPrevio_AfterCheckStateChanged(object sender, EventArgs e)
        {
            // The chained assignment enables or disables both the notice-days box and the
            // notice-email box together.
            txAvisoPrevio.Enabled = chEmailPrevio.Enabled = chAvisoPrevio.Checked;
            if (EventHandlerDelegate != null)
                EventHandlerDelegate(sender, e);
        }

        private void chAvisoPrevio_CheckedChanged(object sender, EventArgs e)
        {
            // Writes straight to the current Programacion entity. The inequality checks avoid
            // setting properties that have not changed. Unchecking also zeroes DiasAvisoPrevio, so
            // no notice days are left behind.
            if (bindingSource.Position >= 0 && bindingSource.Current is Programacion)
            {
                Programacion programacion = bindingSource.Current as Programacion;
                bool check = chAvisoPrevio.Checked;
                if (programacion.AvisoPrevio != check)
                    programacion.AvisoPrevio = check;
                if (!check && programacion.DiasAvisoPrevio != 0)
                    programacion.DiasAvisoPrevio = 0;
                chAvisoPrevio_AfterCheckStateChanged(sender, e);
            }
        }

        /// <summary>
        /// Custom add and remove store handlers in EventHandlerDelegate, so subscribers are called
        /// only on advance-notice changes, not on mouse clicks on the control.
        /// </summary>
        public event EventHandler Click
        {
            add { EventHandlerDelegate += value;}
            remove{ EventHandlerDelegate -= value;}
        }

        /// <summary>
        /// Disposes the components container when it exists, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. All five schedule group boxes sit at the same point (12, 102) and start
        /// hidden, so programacionTarea_ValueChanged alone decides which one shows. txDias and
        /// txMeses have TabStop off.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            chEmailRetraso = new CheckBoxField();
            chEmailPrevio = new CheckBoxField();
            txtMargenValido = new TextField();
            txAvisoPrevio = new TextField();
            rfListaDistribucion = new RelationField();
            rfUnidadTiempo = new RelationField();
            label19 = new Label();
            label16 = new Label();
            label13 = new Label();
            chLaboral = new CheckBoxField();
            chAvisoPrevio = new CheckBoxField();
            label15 = new Label();
            label12 = new Label();
            dtHoraInicio = new DateTimeField();
            label11 = new Label();
            dtFechaFin = new DateTimeField();
            label10 = new Label();
            dtFechaInicio = new DateTimeField();
            label2 = new Label();
            programacionTarea = new ListField();
            label1 = new Label();
            label18 = new Label();
            label17 = new Label();
            gAnual = new AxGroupBox();
            label20 = new Label();
            cadaAnyos = new TextField();
            label21 = new Label();
            gParametro = new AxGroupBox();
            tfValor = new TextField();
            lfOperador = new ListField();
            rfParametro = new RelationField();
            label9 = new Label();
            gMeses = new AxGroupBox();
            chm12 = new CheckBoxField();
            chm6 = new CheckBoxField();
            chm11 = new CheckBoxField();
            chm10 = new CheckBoxField();
            chm9 = new CheckBoxField();
            chm8 = new CheckBoxField();
            chm7 = new CheckBoxField();
            chm5 = new CheckBoxField();
            chm4 = new CheckBoxField();
            chm3 = new CheckBoxField();
            chm2 = new CheckBoxField();
            chm1 = new CheckBoxField();
            label7 = new Label();
            diaMes = new TextField();
            label8 = new Label();
            txMeses = new TextField();
            gSemanas = new AxGroupBox();
            txDias = new TextField();
            ch7 = new CheckBoxField();
            ch6 = new CheckBoxField();
            ch5 = new CheckBoxField();
            ch4 = new CheckBoxField();
            ch3 = new CheckBoxField();
            ch2 = new CheckBoxField();
            ch1 = new CheckBoxField();
            label5 = new Label();
            cadaSemanas = new TextField();
            label6 = new Label();
            gDias = new AxGroupBox();
            listField1 = new ListField();
            label14 = new Label();
            label4 = new Label();
            cadaDias = new TextField();
            label3 = new Label();
            ((ISupportInitialize)chEmailRetraso).BeginInit();
            ((ISupportInitialize)chEmailPrevio).BeginInit();
            ((ISupportInitialize)txtMargenValido).BeginInit();
            ((ISupportInitialize)txAvisoPrevio).BeginInit();
            ((ISupportInitialize)rfListaDistribucion).BeginInit();
            ((ISupportInitialize)rfUnidadTiempo).BeginInit();
            ((ISupportInitialize)chLaboral).BeginInit();
            ((ISupportInitialize)chAvisoPrevio).BeginInit();
            ((ISupportInitialize)dtHoraInicio).BeginInit();
            ((ISupportInitialize)dtFechaFin).BeginInit();
            ((ISupportInitialize)dtFechaInicio).BeginInit();
            ((ISupportInitialize)programacionTarea).BeginInit();
            ((ISupportInitialize)gAnual).BeginInit();
            gAnual.SuspendLayout();
            ((ISupportInitialize)cadaAnyos).BeginInit();
            ((ISupportInitialize)gParametro).BeginInit();
            gParametro.SuspendLayout();
            ((ISupportInitialize)tfValor).BeginInit();
            ((ISupportInitialize)lfOperador).BeginInit();
            ((ISupportInitialize)rfParametro).BeginInit();
            ((ISupportInitialize)gMeses).BeginInit();
            gMeses.SuspendLayout();
            ((ISupportInitialize)chm12).BeginInit();
            ((ISupportInitialize)chm6).BeginInit();
            ((ISupportInitialize)chm11).BeginInit();
            ((ISupportInitialize)chm10).BeginInit();
            ((ISupportInitialize)chm9).BeginInit();
            ((ISupportInitialize)chm8).BeginInit();
            ((ISupportInitialize)chm7).BeginInit();
            ((ISupportInitialize)chm5).BeginInit();
            ((ISupportInitialize)chm4).BeginInit();
            ((ISupportInitialize)chm3).BeginInit();
            ((ISupportInitialize)chm2).BeginInit();
            ((ISupportInitialize)chm1).BeginInit();
            ((ISupportInitialize)diaMes).BeginInit();
            ((ISupportInitialize)txMeses).BeginInit();
            ((ISupportInitialize)gSemanas).BeginInit();
            gSemanas.SuspendLayout();
            ((ISupportInitialize)txDias).BeginInit();
            ((ISupportInitialize)ch7).BeginInit();
            ((ISupportInitialize)ch6).BeginInit();
            ((ISupportInitialize)ch5).BeginInit();
            ((ISupportInitialize)ch4).BeginInit();
            ((ISupportInitialize)ch3).BeginInit();
            ((ISupportInitialize)ch2).BeginInit();
            ((ISupportInitialize)ch1).BeginInit();
            ((ISupportInitialize)cadaSemanas).BeginInit();
            ((ISupportInitialize)gDias).BeginInit();
            gDias.SuspendLayout();
            ((ISupportInitialize)listField1).BeginInit();
            ((ISupportInitialize)cadaDias).BeginInit();
            SuspendLayout();
            // 
            // chEmailRetraso
            // 
            chEmailRetraso.BackColor = System.Drawing.Color.Transparent;
            chEmailRetraso.BackColorInternal = System.Drawing.Color.Transparent;
            chEmailRetraso.Bit = 0;
            chEmailRetraso.Enabled = false;
            chEmailRetraso.FieldName = "EmailRetraso";
            chEmailRetraso.Location = new System.Drawing.Point(328, 53);
            chEmailRetraso.Name = "chEmailRetraso";
            chEmailRetraso.Size = new System.Drawing.Size(16, 19);
            chEmailRetraso.TabIndex = 8;
            chEmailRetraso.UseAppStyling = false;
            // 
            // chEmailPrevio
            // 
            chEmailPrevio.BackColor = System.Drawing.Color.Transparent;
            chEmailPrevio.BackColorInternal = System.Drawing.Color.Transparent;
            chEmailPrevio.Bit = 0;
            chEmailPrevio.FieldName = "EmailPrevio";
            chEmailPrevio.Location = new System.Drawing.Point(328, 30);
            chEmailPrevio.Name = "chEmailPrevio";
            chEmailPrevio.Size = new System.Drawing.Size(16, 19);
            chEmailPrevio.TabIndex = 5;
            chEmailPrevio.UseAppStyling = false;
            // 
            // txtMargenValido
            // 
            txtMargenValido.AutoSize = false;
            txtMargenValido.FieldName = "MargenValido";
            txtMargenValido.Location = new System.Drawing.Point(149, 53);
            txtMargenValido.Name = "txtMargenValido";
            txtMargenValido.Size = new System.Drawing.Size(51, 19);
            txtMargenValido.TabIndex = 6;
            txtMargenValido.UseAppStyling = false;
            txtMargenValido.ValueChanged += txtMargenValido_ValueChanged;
            // 
            // txAvisoPrevio
            // 
            txAvisoPrevio.AutoSize = false;
            txAvisoPrevio.FieldName = "DiasAvisoPrevio";
            txAvisoPrevio.Location = new System.Drawing.Point(149, 30);
            txAvisoPrevio.Name = "txAvisoPrevio";
            txAvisoPrevio.Size = new System.Drawing.Size(51, 19);
            txAvisoPrevio.TabIndex = 4;
            txAvisoPrevio.UseAppStyling = false;
            // 
            // rfListaDistribucion
            // 
            rfListaDistribucion.AutoSize = false;
            rfListaDistribucion.CharacterCasing = CharacterCasing.Normal;
            rfListaDistribucion.Enabled = false;
            rfListaDistribucion.FieldName = "ListaDistribucion";
            rfListaDistribucion.Fields = new string[] { "Nombre" };
            rfListaDistribucion.FieldSettings.DisplayField = "Nombre";
            rfListaDistribucion.FieldSettings.ForeignTableName = "ListaDistribucion";
            rfListaDistribucion.FieldSettings.SelectFields = "*";
            rfListaDistribucion.FieldSettings.ValueField = "Nombre";
            rfListaDistribucion.FieldSettings.WhereFilter = "IdListaDistribucionPadre IS NULL";
            rfListaDistribucion.Location = new System.Drawing.Point(470, 53);
            rfListaDistribucion.Name = "rfListaDistribucion";
            rfListaDistribucion.Size = new System.Drawing.Size(200, 19);
            rfListaDistribucion.TabIndex = 7;
            rfListaDistribucion.UseAppStyling = false;
            rfListaDistribucion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            rfListaDistribucion.VisibleFilter = "";
            // 
            // rfUnidadTiempo
            // 
            rfUnidadTiempo.AutoSize = false;
            rfUnidadTiempo.CharacterCasing = CharacterCasing.Normal;
            rfUnidadTiempo.Enabled = false;
            rfUnidadTiempo.FieldName = "IdUnidadBase";
            rfUnidadTiempo.Fields = new string[] { "Unidad", "Abreviatura" };
            rfUnidadTiempo.FieldSettings.DisplayField = "Unidad";
            rfUnidadTiempo.FieldSettings.ForeignTableName = "Unidades";
            rfUnidadTiempo.FieldSettings.SelectFields = "";
            rfUnidadTiempo.FieldSettings.ValueField = "IdUnidadBase";
            rfUnidadTiempo.Location = new System.Drawing.Point(209, 53);
            rfUnidadTiempo.Name = "rfUnidadTiempo";
            rfUnidadTiempo.Size = new System.Drawing.Size(68, 19);
            rfUnidadTiempo.TabIndex = 7;
            rfUnidadTiempo.UseAppStyling = false;
            rfUnidadTiempo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            rfUnidadTiempo.VisibleFilter = "IdDominioUnidad=2";
            // 
            // label19
            // 
            label19.BackColor = System.Drawing.Color.Transparent;
            label19.FieldName = "MargenValido";
            label19.Location = new System.Drawing.Point(12, 56);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(85, 18);
            label19.TabIndex = 10;
            // 
            // label16
            // 
            label16.BackColor = System.Drawing.Color.Transparent;
            label16.FieldName = "ListaDistribucion";
            label16.Location = new System.Drawing.Point(352, 56);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(85, 18);
            label16.TabIndex = 10;
            // 
            // label13
            // 
            label13.BackColor = System.Drawing.Color.Transparent;
            label13.FieldName = "DiasAvisoPrevio";
            label13.Key = "Dias";
            label13.Location = new System.Drawing.Point(209, 33);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(68, 18);
            label13.TabIndex = 10;
            // 
            // chLaboral
            // 
            chLaboral.BackColor = System.Drawing.Color.Transparent;
            chLaboral.BackColorInternal = System.Drawing.Color.Transparent;
            chLaboral.Bit = 0;
            chLaboral.FieldName = "Laborable";
            chLaboral.Location = new System.Drawing.Point(328, 76);
            chLaboral.Name = "chLaboral";
            chLaboral.Size = new System.Drawing.Size(16, 19);
            chLaboral.TabIndex = 11;
            chLaboral.UseAppStyling = false;
            // 
            // chAvisoPrevio
            // 
            chAvisoPrevio.BackColor = System.Drawing.Color.Transparent;
            chAvisoPrevio.BackColorInternal = System.Drawing.Color.Transparent;
            chAvisoPrevio.Bit = 0;
            chAvisoPrevio.FieldName = "AvisoPrevio";
            chAvisoPrevio.Location = new System.Drawing.Point(98, 30);
            chAvisoPrevio.Name = "chAvisoPrevio";
            chAvisoPrevio.Size = new System.Drawing.Size(16, 19);
            chAvisoPrevio.TabIndex = 3;
            chAvisoPrevio.UseAppStyling = false;
            chAvisoPrevio.CheckedChanged += chAvisoPrevio_CheckedChanged;
            // 
            // label15
            // 
            label15.BackColor = System.Drawing.Color.Transparent;
            label15.FieldName = "Laborable";
            label15.Key = "SoloLaborable";
            label15.Location = new System.Drawing.Point(209, 79);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(128, 18);
            label15.TabIndex = 6;
            // 
            // label12
            // 
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.FieldName = "AvisoPrevio";
            label12.Location = new System.Drawing.Point(12, 33);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(68, 18);
            label12.TabIndex = 6;
            // 
            // dtHoraInicio
            // 
            appearance1.TextHAlignAsString = "Center";
            dtHoraInicio.Appearance = appearance1;
            dtHoraInicio.AutoSize = false;
            dtHoraInicio.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            dtHoraInicio.FieldName = "HoraInicio";
            dtHoraInicio.Location = new System.Drawing.Point(293, 7);
            dtHoraInicio.MaskInput = "{time}";
            dtHoraInicio.Name = "dtHoraInicio";
            dtHoraInicio.Size = new System.Drawing.Size(51, 18);
            dtHoraInicio.TabIndex = 1;
            dtHoraInicio.UseAppStyling = false;
            // 
            // label11
            // 
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.FieldName = "HoraInicio";
            label11.Location = new System.Drawing.Point(209, 10);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(68, 15);
            label11.TabIndex = 2;
            // 
            // dtFechaFin
            // 
            appearance2.TextHAlignAsString = "Center";
            dtFechaFin.Appearance = appearance2;
            dtFechaFin.AutoSize = false;
            dtFechaFin.FieldName = "FechaFin";
            dtFechaFin.Location = new System.Drawing.Point(470, 7);
            dtFechaFin.Name = "dtFechaFin";
            dtFechaFin.Size = new System.Drawing.Size(200, 19);
            dtFechaFin.TabIndex = 2;
            dtFechaFin.UseAppStyling = false;
            // 
            // label10
            // 
            label10.BackColor = System.Drawing.Color.Transparent;
            label10.FieldName = "FechaFin";
            label10.Location = new System.Drawing.Point(352, 10);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(68, 15);
            label10.TabIndex = 4;
            // 
            // dtFechaInicio
            // 
            appearance3.TextHAlignAsString = "Center";
            dtFechaInicio.Appearance = appearance3;
            dtFechaInicio.AutoSize = false;
            dtFechaInicio.FieldName = "FechaInicio";
            dtFechaInicio.Location = new System.Drawing.Point(98, 7);
            dtFechaInicio.Name = "dtFechaInicio";
            dtFechaInicio.Size = new System.Drawing.Size(102, 18);
            dtFechaInicio.TabIndex = 0;
            dtFechaInicio.UseAppStyling = false;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.FieldName = "FechaInicio";
            label2.Location = new System.Drawing.Point(12, 10);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(68, 15);
            label2.TabIndex = 0;
            // 
            // programacionTarea
            // 
            programacionTarea.AutoSize = false;
            programacionTarea.FieldName = "TipoProgramacion";
            programacionTarea.Location = new System.Drawing.Point(98, 76);
            programacionTarea.Name = "programacionTarea";
            programacionTarea.Security = FieldBindingSecurity.FullEditor;
            programacionTarea.Size = new System.Drawing.Size(102, 19);
            programacionTarea.TabIndex = 10;
            programacionTarea.UseAppStyling = false;
            programacionTarea.SelectionChanged += programacionTarea_ValueChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.FieldName = "ProgramarTarea";
            label1.Location = new System.Drawing.Point(12, 79);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(83, 13);
            label1.TabIndex = 8;
            // 
            // label18
            // 
            label18.BackColor = System.Drawing.Color.Transparent;
            label18.FieldName = "EmailRetraso";
            label18.Key = "Email";
            label18.Location = new System.Drawing.Point(283, 56);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(68, 18);
            label18.TabIndex = 12;
            // 
            // label17
            // 
            label17.BackColor = System.Drawing.Color.Transparent;
            label17.FieldName = "EmailPrevio";
            label17.Key = "Email";
            label17.Location = new System.Drawing.Point(283, 33);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(68, 18);
            label17.TabIndex = 12;
            // 
            // gAnual
            // 
            gAnual.Controls.Add(label20);
            gAnual.Controls.Add(cadaAnyos);
            gAnual.Controls.Add(label21);
            gAnual.Key = "Programar la tarea anualmente";
            gAnual.Location = new System.Drawing.Point(12, 102);
            gAnual.Name = "gAnual";
            gAnual.Size = new System.Drawing.Size(483, 79);
            gAnual.TabIndex = 12;
            gAnual.Text = "Programar la tarea anualmente";
            gAnual.Visible = false;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.BackColor = System.Drawing.Color.Transparent;
            label20.FieldName = "Intervalo";
            label20.Key = "años";
            label20.Location = new System.Drawing.Point(120, 44);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(30, 13);
            label20.TabIndex = 2;
            // 
            // cadaAnyos
            // 
            cadaAnyos.AutoSize = false;
            cadaAnyos.FieldName = "Intervalo";
            cadaAnyos.Location = new System.Drawing.Point(63, 38);
            cadaAnyos.Name = "cadaAnyos";
            cadaAnyos.Size = new System.Drawing.Size(51, 19);
            cadaAnyos.TabIndex = 1;
            cadaAnyos.UseAppStyling = false;
            // 
            // label21
            // 
            label21.BackColor = System.Drawing.Color.Transparent;
            label21.FieldName = "Intervalo";
            label21.Key = "Cada";
            label21.Location = new System.Drawing.Point(25, 44);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(32, 13);
            label21.TabIndex = 0;
            // 
            // gParametro
            // 
            gParametro.Controls.Add(tfValor);
            gParametro.Controls.Add(lfOperador);
            gParametro.Controls.Add(rfParametro);
            gParametro.Controls.Add(label9);
            gParametro.Location = new System.Drawing.Point(12, 102);
            gParametro.Name = "gParametro";
            gParametro.Size = new System.Drawing.Size(483, 79);
            gParametro.TabIndex = 11;
            gParametro.Text = "Programar la tarea en función de...";
            gParametro.Visible = false;
            // 
            // tfValor
            // 
            tfValor.AutoSize = false;
            tfValor.FieldName = "ValorDecimal";
            tfValor.Location = new System.Drawing.Point(332, 38);
            tfValor.Name = "tfValor";
            tfValor.Size = new System.Drawing.Size(100, 19);
            tfValor.TabIndex = 5;
            tfValor.UseAppStyling = false;
            // 
            // lfOperador
            // 
            lfOperador.AutoSize = false;
            lfOperador.FieldName = "Operador";
            lfOperador.Location = new System.Drawing.Point(257, 38);
            lfOperador.Name = "lfOperador";
            lfOperador.Security = FieldBindingSecurity.FullEditor;
            lfOperador.Size = new System.Drawing.Size(69, 19);
            lfOperador.TabIndex = 4;
            lfOperador.UseAppStyling = false;
            // 
            // rfParametro
            // 
            rfParametro.AutoSize = false;
            appearance4.TextHAlignAsString = "Center";
            editorButton1.Appearance = appearance4;
            editorButton1.Text = "...";
            rfParametro.ButtonsRight.Add(editorButton1);
            rfParametro.CharacterCasing = CharacterCasing.Normal;
            rfParametro.FieldName = "IdParametroMantenimiento";
            rfParametro.Location = new System.Drawing.Point(87, 38);
            rfParametro.Name = "rfParametro";
            rfParametro.Size = new System.Drawing.Size(164, 19);
            rfParametro.TabIndex = 3;
            rfParametro.UseAppStyling = false;
            rfParametro.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            rfParametro.EditorButtonClick += rfParametro_EditorButtonClick;
            // 
            // label9
            // 
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.Key = "Parámetro";
            label9.Location = new System.Drawing.Point(14, 41);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(71, 13);
            label9.TabIndex = 0;
            // 
            // gMeses
            // 
            gMeses.Controls.Add(chm12);
            gMeses.Controls.Add(chm6);
            gMeses.Controls.Add(chm11);
            gMeses.Controls.Add(chm10);
            gMeses.Controls.Add(chm9);
            gMeses.Controls.Add(chm8);
            gMeses.Controls.Add(chm7);
            gMeses.Controls.Add(chm5);
            gMeses.Controls.Add(chm4);
            gMeses.Controls.Add(chm3);
            gMeses.Controls.Add(chm2);
            gMeses.Controls.Add(chm1);
            gMeses.Controls.Add(label7);
            gMeses.Controls.Add(diaMes);
            gMeses.Controls.Add(label8);
            gMeses.Controls.Add(txMeses);
            gMeses.Location = new System.Drawing.Point(12, 102);
            gMeses.Name = "gMeses";
            gMeses.Size = new System.Drawing.Size(483, 116);
            gMeses.TabIndex = 11;
            gMeses.Text = "Programar la tarea mensualmente";
            gMeses.Visible = false;
            // 
            // chm12
            // 
            chm12.BackColor = System.Drawing.Color.Transparent;
            chm12.BackColorInternal = System.Drawing.Color.Transparent;
            chm12.Bit = 0;
            chm12.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chm12.Location = new System.Drawing.Point(389, 89);
            chm12.Name = "chm12";
            chm12.Size = new System.Drawing.Size(75, 20);
            chm12.TabIndex = 21;
            chm12.Text = "Diciembre";
            chm12.UseAppStyling = false;
            chm12.CheckedChanged += CheckedChangedM;
            // 
            // chm6
            // 
            chm6.BackColor = System.Drawing.Color.Transparent;
            chm6.BackColorInternal = System.Drawing.Color.Transparent;
            chm6.Bit = 0;
            chm6.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chm6.Location = new System.Drawing.Point(307, 41);
            chm6.Name = "chm6";
            chm6.Size = new System.Drawing.Size(75, 20);
            chm6.TabIndex = 20;
            chm6.Text = "Junio";
            chm6.UseAppStyling = false;
            chm6.CheckedChanged += CheckedChangedM;
            // 
            // chm11
            // 
            chm11.BackColor = System.Drawing.Color.Transparent;
            chm11.BackColorInternal = System.Drawing.Color.Transparent;
            chm11.Bit = 0;
            chm11.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chm11.Location = new System.Drawing.Point(389, 65);
            chm11.Name = "chm11";
            chm11.Size = new System.Drawing.Size(83, 20);
            chm11.TabIndex = 19;
            chm11.Text = "Noviembre";
            chm11.UseAppStyling = false;
            chm11.CheckedChanged += CheckedChangedM;
            // 
            // chm10
            // 
            chm10.BackColor = System.Drawing.Color.Transparent;
            chm10.BackColorInternal = System.Drawing.Color.Transparent;
            chm10.Bit = 0;
            chm10.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chm10.Location = new System.Drawing.Point(389, 41);
            chm10.Name = "chm10";
            chm10.Size = new System.Drawing.Size(75, 20);
            chm10.TabIndex = 18;
            chm10.Text = "Octubre";
            chm10.UseAppStyling = false;
            chm10.CheckedChanged += CheckedChangedM;
            // 
            // chm9
            // 
            chm9.BackColor = System.Drawing.Color.Transparent;
            chm9.BackColorInternal = System.Drawing.Color.Transparent;
            chm9.Bit = 0;
            chm9.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chm9.Location = new System.Drawing.Point(389, 17);
            chm9.Name = "chm9";
            chm9.Size = new System.Drawing.Size(80, 20);
            chm9.TabIndex = 17;
            chm9.Text = "Septiembre";
            chm9.UseAppStyling = false;
            chm9.CheckedChanged += CheckedChangedM;
            // 
            // chm8
            // 
            chm8.BackColor = System.Drawing.Color.Transparent;
            chm8.BackColorInternal = System.Drawing.Color.Transparent;
            chm8.Bit = 0;
            chm8.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chm8.Location = new System.Drawing.Point(307, 89);
            chm8.Name = "chm8";
            chm8.Size = new System.Drawing.Size(75, 20);
            chm8.TabIndex = 16;
            chm8.Text = "Agosto";
            chm8.UseAppStyling = false;
            chm8.CheckedChanged += CheckedChangedM;
            // 
            // chm7
            // 
            chm7.BackColor = System.Drawing.Color.Transparent;
            chm7.BackColorInternal = System.Drawing.Color.Transparent;
            chm7.Bit = 0;
            chm7.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chm7.Location = new System.Drawing.Point(307, 65);
            chm7.Name = "chm7";
            chm7.Size = new System.Drawing.Size(75, 20);
            chm7.TabIndex = 15;
            chm7.Text = "Julio";
            chm7.UseAppStyling = false;
            chm7.CheckedChanged += CheckedChangedM;
            // 
            // chm5
            // 
            chm5.BackColor = System.Drawing.Color.Transparent;
            chm5.BackColorInternal = System.Drawing.Color.Transparent;
            chm5.Bit = 0;
            chm5.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chm5.Location = new System.Drawing.Point(307, 17);
            chm5.Name = "chm5";
            chm5.Size = new System.Drawing.Size(75, 20);
            chm5.TabIndex = 14;
            chm5.Text = "Mayo";
            chm5.UseAppStyling = false;
            chm5.CheckedChanged += CheckedChangedM;
            // 
            // chm4
            // 
            chm4.BackColor = System.Drawing.Color.Transparent;
            chm4.BackColorInternal = System.Drawing.Color.Transparent;
            chm4.Bit = 0;
            chm4.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chm4.Location = new System.Drawing.Point(216, 89);
            chm4.Name = "chm4";
            chm4.Size = new System.Drawing.Size(75, 20);
            chm4.TabIndex = 13;
            chm4.Text = "Abril";
            chm4.UseAppStyling = false;
            chm4.CheckedChanged += CheckedChangedM;
            // 
            // chm3
            // 
            chm3.BackColor = System.Drawing.Color.Transparent;
            chm3.BackColorInternal = System.Drawing.Color.Transparent;
            chm3.Bit = 0;
            chm3.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chm3.Location = new System.Drawing.Point(216, 65);
            chm3.Name = "chm3";
            chm3.Size = new System.Drawing.Size(75, 20);
            chm3.TabIndex = 12;
            chm3.Text = "Marzo";
            chm3.UseAppStyling = false;
            chm3.CheckedChanged += CheckedChangedM;
            // 
            // chm2
            // 
            chm2.BackColor = System.Drawing.Color.Transparent;
            chm2.BackColorInternal = System.Drawing.Color.Transparent;
            chm2.Bit = 0;
            chm2.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chm2.Location = new System.Drawing.Point(216, 41);
            chm2.Name = "chm2";
            chm2.Size = new System.Drawing.Size(75, 20);
            chm2.TabIndex = 11;
            chm2.Text = "Febrero";
            chm2.UseAppStyling = false;
            chm2.CheckedChanged += CheckedChangedM;
            // 
            // chm1
            // 
            chm1.BackColor = System.Drawing.Color.Transparent;
            chm1.BackColorInternal = System.Drawing.Color.Transparent;
            chm1.Bit = 0;
            chm1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chm1.Location = new System.Drawing.Point(216, 17);
            chm1.Name = "chm1";
            chm1.Size = new System.Drawing.Size(75, 20);
            chm1.TabIndex = 10;
            chm1.Text = "Enero";
            chm1.UseAppStyling = false;
            chm1.CheckedChanged += CheckedChangedM;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Key = "de cada mes";
            label7.Location = new System.Drawing.Point(120, 44);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(68, 13);
            label7.TabIndex = 2;
            // 
            // diaMes
            // 
            diaMes.AutoSize = false;
            diaMes.FieldName = "DiaMes";
            diaMes.Location = new System.Drawing.Point(63, 38);
            diaMes.Name = "diaMes";
            diaMes.Size = new System.Drawing.Size(51, 19);
            diaMes.TabIndex = 1;
            diaMes.UseAppStyling = false;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Key = "El día";
            label8.Location = new System.Drawing.Point(25, 44);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(35, 13);
            label8.TabIndex = 0;
            // 
            // txMeses
            // 
            txMeses.AutoSize = false;
            txMeses.FieldName = "Meses";
            txMeses.Location = new System.Drawing.Point(63, 67);
            txMeses.Name = "txMeses";
            txMeses.Size = new System.Drawing.Size(32, 18);
            txMeses.TabIndex = 22;
            txMeses.TabStop = false;
            txMeses.UseAppStyling = false;
            // 
            // gSemanas
            // 
            gSemanas.Controls.Add(txDias);
            gSemanas.Controls.Add(ch7);
            gSemanas.Controls.Add(ch6);
            gSemanas.Controls.Add(ch5);
            gSemanas.Controls.Add(ch4);
            gSemanas.Controls.Add(ch3);
            gSemanas.Controls.Add(ch2);
            gSemanas.Controls.Add(ch1);
            gSemanas.Controls.Add(label5);
            gSemanas.Controls.Add(cadaSemanas);
            gSemanas.Controls.Add(label6);
            gSemanas.Location = new System.Drawing.Point(12, 102);
            gSemanas.Name = "gSemanas";
            gSemanas.Size = new System.Drawing.Size(483, 116);
            gSemanas.TabIndex = 11;
            gSemanas.Text = "Programar la tarea semanalmente";
            gSemanas.Visible = false;
            // 
            // txDias
            // 
            txDias.AutoSize = false;
            txDias.FieldName = "DiasSemana";
            txDias.Location = new System.Drawing.Point(63, 66);
            txDias.Name = "txDias";
            txDias.Size = new System.Drawing.Size(32, 18);
            txDias.TabIndex = 10;
            txDias.TabStop = false;
            txDias.UseAppStyling = false;
            // 
            // ch7
            // 
            ch7.BackColor = System.Drawing.Color.Transparent;
            ch7.BackColorInternal = System.Drawing.Color.Transparent;
            ch7.Bit = 0;
            ch7.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ch7.Location = new System.Drawing.Point(307, 65);
            ch7.Name = "ch7";
            ch7.Size = new System.Drawing.Size(75, 20);
            ch7.TabIndex = 9;
            ch7.Text = "Domingo";
            ch7.UseAppStyling = false;
            ch7.CheckedChanged += CheckedChanged;
            // 
            // ch6
            // 
            ch6.BackColor = System.Drawing.Color.Transparent;
            ch6.BackColorInternal = System.Drawing.Color.Transparent;
            ch6.Bit = 0;
            ch6.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ch6.Location = new System.Drawing.Point(307, 41);
            ch6.Name = "ch6";
            ch6.Size = new System.Drawing.Size(75, 20);
            ch6.TabIndex = 8;
            ch6.Text = "Sábado";
            ch6.UseAppStyling = false;
            ch6.CheckedChanged += CheckedChanged;
            // 
            // ch5
            // 
            ch5.BackColor = System.Drawing.Color.Transparent;
            ch5.BackColorInternal = System.Drawing.Color.Transparent;
            ch5.Bit = 0;
            ch5.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ch5.Location = new System.Drawing.Point(307, 17);
            ch5.Name = "ch5";
            ch5.Size = new System.Drawing.Size(75, 20);
            ch5.TabIndex = 7;
            ch5.Text = "Viernes";
            ch5.UseAppStyling = false;
            ch5.CheckedChanged += CheckedChanged;
            // 
            // ch4
            // 
            ch4.BackColor = System.Drawing.Color.Transparent;
            ch4.BackColorInternal = System.Drawing.Color.Transparent;
            ch4.Bit = 0;
            ch4.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ch4.Location = new System.Drawing.Point(216, 89);
            ch4.Name = "ch4";
            ch4.Size = new System.Drawing.Size(75, 20);
            ch4.TabIndex = 6;
            ch4.Text = "Jueves";
            ch4.UseAppStyling = false;
            ch4.CheckedChanged += CheckedChanged;
            // 
            // ch3
            // 
            ch3.BackColor = System.Drawing.Color.Transparent;
            ch3.BackColorInternal = System.Drawing.Color.Transparent;
            ch3.Bit = 0;
            ch3.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ch3.Location = new System.Drawing.Point(216, 65);
            ch3.Name = "ch3";
            ch3.Size = new System.Drawing.Size(75, 20);
            ch3.TabIndex = 5;
            ch3.Text = "Miércoles";
            ch3.UseAppStyling = false;
            ch3.CheckedChanged += CheckedChanged;
            // 
            // ch2
            // 
            ch2.BackColor = System.Drawing.Color.Transparent;
            ch2.BackColorInternal = System.Drawing.Color.Transparent;
            ch2.Bit = 0;
            ch2.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ch2.Location = new System.Drawing.Point(216, 41);
            ch2.Name = "ch2";
            ch2.Size = new System.Drawing.Size(75, 20);
            ch2.TabIndex = 4;
            ch2.Text = "Martes";
            ch2.UseAppStyling = false;
            ch2.CheckedChanged += CheckedChanged;
            // 
            // ch1
            // 
            ch1.BackColor = System.Drawing.Color.Transparent;
            ch1.BackColorInternal = System.Drawing.Color.Transparent;
            ch1.Bit = 0;
            ch1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ch1.Location = new System.Drawing.Point(216, 17);
            ch1.Name = "ch1";
            ch1.Size = new System.Drawing.Size(75, 20);
            ch1.TabIndex = 3;
            ch1.Text = "Lunes";
            ch1.UseAppStyling = false;
            ch1.CheckedChanged += CheckedChanged;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Key = "semanas, el:";
            label5.Location = new System.Drawing.Point(120, 40);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(66, 13);
            label5.TabIndex = 2;
            // 
            // cadaSemanas
            // 
            cadaSemanas.AutoSize = false;
            cadaSemanas.FieldName = "Intervalo";
            cadaSemanas.Location = new System.Drawing.Point(62, 37);
            cadaSemanas.Name = "cadaSemanas";
            cadaSemanas.Size = new System.Drawing.Size(51, 19);
            cadaSemanas.TabIndex = 1;
            cadaSemanas.UseAppStyling = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Key = "Cada";
            label6.Location = new System.Drawing.Point(25, 42);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(32, 13);
            label6.TabIndex = 0;
            // 
            // gDias
            // 
            gDias.Controls.Add(listField1);
            gDias.Controls.Add(label14);
            gDias.Controls.Add(label4);
            gDias.Controls.Add(cadaDias);
            gDias.Controls.Add(label3);
            gDias.Location = new System.Drawing.Point(12, 102);
            gDias.Name = "gDias";
            gDias.Size = new System.Drawing.Size(483, 79);
            gDias.TabIndex = 11;
            gDias.Text = "Programar la tarea diariamente";
            gDias.Visible = false;
            // 
            // listField1
            // 
            listField1.AutoSize = false;
            listField1.FieldName = "TipoFechaInicioTarea";
            listField1.Location = new System.Drawing.Point(257, 38);
            listField1.Name = "listField1";
            listField1.Security = FieldBindingSecurity.FullEditor;
            listField1.Size = new System.Drawing.Size(146, 19);
            listField1.TabIndex = 11;
            listField1.UseAppStyling = false;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = System.Drawing.Color.Transparent;
            label14.Key = "a partir de";
            label14.Location = new System.Drawing.Point(178, 44);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(54, 13);
            label14.TabIndex = 10;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Key = "días";
            label4.Location = new System.Drawing.Point(120, 44);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(28, 13);
            label4.TabIndex = 2;
            // 
            // cadaDias
            // 
            cadaDias.AutoSize = false;
            cadaDias.FieldName = "Intervalo";
            cadaDias.Location = new System.Drawing.Point(63, 38);
            cadaDias.Name = "cadaDias";
            cadaDias.Size = new System.Drawing.Size(51, 19);
            cadaDias.TabIndex = 1;
            cadaDias.UseAppStyling = false;
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Key = "Cada";
            label3.Location = new System.Drawing.Point(25, 44);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(32, 13);
            label3.TabIndex = 0;
            // 
            // TaskSchedulerView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(chEmailRetraso);
            Controls.Add(chEmailPrevio);
            Controls.Add(txtMargenValido);
            Controls.Add(txAvisoPrevio);
            Controls.Add(rfListaDistribucion);
            Controls.Add(rfUnidadTiempo);
            Controls.Add(label19);
            Controls.Add(label16);
            Controls.Add(label13);
            Controls.Add(chLaboral);
            Controls.Add(chAvisoPrevio);
            Controls.Add(label15);
            Controls.Add(label12);
            Controls.Add(dtHoraInicio);
            Controls.Add(label11);
            Controls.Add(dtFechaFin);
            Controls.Add(label10);
            Controls.Add(dtFechaInicio);
            Controls.Add(label2);
            Controls.Add(programacionTarea);
            Controls.Add(label1);
            Controls.Add(label18);
            Controls.Add(label17);
            Controls.Add(gAnual);
            Controls.Add(gParametro);
            Controls.Add(gMeses);
            Controls.Add(gSemanas);
            Controls.Add(gDias);
            Name = "TaskSchedulerView";
            Size = new System.Drawing.Size(613, 242);
            ((ISupportInitialize)chEmailRetraso).EndInit();
            ((ISupportInitialize)chEmailPrevio).EndInit();
            ((ISupportInitialize)txtMargenValido).EndInit();
            ((ISupportInitialize)txAvisoPrevio).EndInit();
            ((ISupportInitialize)rfListaDistribucion).EndInit();
            ((ISupportInitialize)rfUnidadTiempo).EndInit();
            ((ISupportInitialize)chLaboral).EndInit();
            ((ISupportInitialize)chAvisoPrevio).EndInit();
            ((ISupportInitialize)dtHoraInicio).EndInit();
            ((ISupportInitialize)dtFechaFin).EndInit();
            ((ISupportInitialize)dtFechaInicio).EndInit();
            ((ISupportInitialize)programacionTarea).EndInit();
            ((ISupportInitialize)gAnual).EndInit();
            gAnual.ResumeLayout(false);
            gAnual.PerformLayout();
            ((ISupportInitialize)cadaAnyos).EndInit();
            ((ISupportInitialize)gParametro).EndInit();
            gParametro.ResumeLayout(false);
            ((ISupportInitialize)tfValor).EndInit();
            ((ISupportInitialize)lfOperador).EndInit();
            ((ISupportInitialize)rfParametro).EndInit();
            ((ISupportInitialize)gMeses).EndInit();
            gMeses.ResumeLayout(false);
            gMeses.PerformLayout();
            ((ISupportInitialize)chm12).EndInit();
            ((ISupportInitialize)chm6).EndInit();
            ((ISupportInitialize)chm11).EndInit();
            ((ISupportInitialize)chm10).EndInit();
            ((ISupportInitialize)chm9).EndInit();
            ((ISupportInitialize)chm8).EndInit();
            ((ISupportInitialize)chm7).EndInit();
            ((ISupportInitialize)chm5).EndInit();
            ((ISupportInitialize)chm4).EndInit();
            ((ISupportInitialize)chm3).EndInit();
            ((ISupportInitialize)chm2).EndInit();
            ((ISupportInitialize)chm1).EndInit();
            ((ISupportInitialize)diaMes).EndInit();
            ((ISupportInitialize)txMeses).EndInit();
            ((ISupportInitialize)gSemanas).EndInit();
            gSemanas.ResumeLayout(false);
            gSemanas.PerformLayout();
            ((ISupportInitialize)txDias).EndInit();
            ((ISupportInitialize)ch7).EndInit();
            ((ISupportInitialize)ch6).EndInit();
            ((ISupportInitialize)ch5).EndInit();
            ((ISupportInitialize)ch4).EndInit();
            ((ISupportInitialize)ch3).EndInit();
            ((ISupportInitialize)ch2).EndInit();
            ((ISupportInitialize)ch1).EndInit();
            ((ISupportInitialize)cadaSemanas).EndInit();
            ((ISupportInitialize)gDias).EndInit();
            gDias.ResumeLayout(false);
            gDias.PerformLayout();
            ((ISupportInitialize)listField1).EndInit();
            ((ISupportInitialize)cadaDias).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
