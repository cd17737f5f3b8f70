/*
 * A user control that edits one scheduling record through a single shared BindingSource, and shows
 * the group for daily, weekly, monthly, yearly or parameter-based schedules according to the
 * selected schedule type. Weekday and month check boxes are not bound directly. Their states are
 * packed into an integer bit mask held in the hidden txDias and txMeses fields, and those fields'
 * Format and Parse handlers convert between the stored mask and the check boxes. The control also
 * enables or disables itself with the record count, and switches the delay and prior-notice fields
 * on or off as their values change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Common.Controls;

namespace Obvobex.Altrix.Common.UI.Views
{
    public partial class TaskSchedulerView : UserControl
    {
        BindingSource bindingSource;
        /// <summary>
        /// Array order fixes bit positions: ch7 maps to bit value 1, ch1 to 2, and so on through
        /// ch6 to 64.
        /// </summary>
        CheckBoxField[] cdias;
        /// <summary>
        /// chm1 maps to bit value 1 and chm12 to 2048.
        /// </summary>
        CheckBoxField[] cmeses;

        public TaskSchedulerView()
        {
            InitializeComponent();
            cdias = new CheckBoxField[] { ch7, ch1, ch2, ch3, ch4, ch5, ch6 };
            cmeses = new CheckBoxField[] { chm1, chm2, chm3, chm4, chm5, chm6, chm7, chm8, chm9, chm10, chm11, chm12 };
         }

        [DefaultValue(null)]
        public BindingSource BindingSource
        {
            get { return bindingSource; }
            set
            {
                bindingSource = value;
                // Every assignment rebinds all child fields and attaches the handlers in
                // SetupBinding again.
                SetupBinding();
            }
        }

        private void SetupBinding()
        {
            // In the designer there is no live data source, so binding is skipped.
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

            // Format turns the stored mask into check states on read, and Parse rebuilds the mask
            // from the check boxes on write. Whatever the hidden field itself holds is ignored.
            txDias.DataBindings[0].Format += new ConvertEventHandler(FormatDias);
            txDias.DataBindings[0].Parse += new ConvertEventHandler(ParseDias);

            txMeses.DataBindings[0].Format += new ConvertEventHandler(FormatDias);
            txMeses.DataBindings[0].Parse += new ConvertEventHandler(ParseDias);

            rfParametro.BindingSource = bindingSource;
            lfOperador.BindingSource = bindingSource;
            tfValor.BindingSource = bindingSource;

            // Zero size hides the mask fields from view while keeping their bindings active.
            txDias.Size = new System.Drawing.Size(0, 0);
            txMeses.Size = new System.Drawing.Size(0, 0);

            bindingSource.DataSourceChanged += new System.EventHandler(bindingSource_DataSourceChanged);
            bindingSource.PositionChanged += new System.EventHandler(bindingSource_PositionChanged);
        }

        void bindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            // An empty source disables the whole control, so nothing can be edited without a
            // current record.
            Enabled = bindingSource.Count > 0;
        }

        void bindingSource_PositionChanged(object sender, EventArgs e)
        {
            Enabled = bindingSource.Count > 0;
        }

        private void ParseDias(object sender, ConvertEventArgs e)
        {
            // One handler serves both bindings; the sender, compared by reference against txDias's
            // binding, picks which array to read.
            if (sender == txDias.DataBindings[0])
                e.Value = ChecksToMask(cdias);
            else
                e.Value = ChecksToMask(cmeses);
        }

        private void FormatDias(object sender, ConvertEventArgs e)
        {
            // A null stored value counts as 0, which clears every box in the group.
            int mask = e.Value == null ? 0 : Convert.ToInt32(e.Value);

            if (sender == txDias.DataBindings[0])
                MaskToChecks(mask, cdias);
            else
                MaskToChecks(mask, cmeses);
        }

        /// <summary>
        /// Example: with ch7 and ch2 checked (indices 0 and 2), the mask is 1 | 4 = 5.
        /// </summary>
        private int ChecksToMask(CheckBoxField[] indices)
        {
            int mask = 0;
            int bit = 1;

            for (int i = 0; i < indices.Length; i++)
            {
                if (indices[i].Checked)
                    mask |= bit;
                bit <<= 1;
            }

            return mask;
        }

        /// <summary>
        /// Reverse of ChecksToMask. With mask 5 on cdias, ch7 and ch2 end up checked and all others
        /// cleared. Bits above the array length are ignored.
        /// </summary>
        private void MaskToChecks(int mask, CheckBoxField[] checks)
        {
            int p = 1;
            for (int i = 0; i < checks.Length; i++)
            {
                checks[i].Checked = (mask & p) > 0;
                p <<= 1;
            }
        }

        private void CheckedChanged(object sender, EventArgs e)
        {
            // The mask is pushed to the data source at once, so the record changes on every click
            // rather than on leaving the field.
            txDias.Value = ChecksToMask(cdias);
            txDias.DataBindings[0].WriteValue();
        }

        private void CheckedChangedM(object sender, EventArgs e)
        {
            txMeses.Value = ChecksToMask(cmeses);
            txMeses.DataBindings[0].WriteValue();
        }

        private void programacionTarea_ValueChanged(object sender, EventArgs e)
        {
            // The selection is compared as a string against each enum's integer value. A null
            // selection leaves the visibility of the groups as it was.
            string value = programacionTarea.Value?.ToString();

            if (value != null)
            {
                // All five groups sit at the same location. A value that matches no type hides all
                // of them.
                gDias.Visible = value.Equals(((int)TipoProgramacion.Diaria).ToString());
                gSemanas.Visible = value.Equals(((int)TipoProgramacion.Semanal).ToString());
                gMeses.Visible = value.Equals(((int)TipoProgramacion.Mensual).ToString());
                gAnual.Visible = value.Equals(((int)TipoProgramacion.Anual).ToString());
                gParametro.Visible = value.Equals(((int)TipoProgramacion.Parametrica).ToString());
            }  
        }

        private EntityView View
        {
            get
            {
                // Climbs the parent chain to the nearest EntityView, and returns null if there is
                // none.
                System.Windows.Forms.Control c = Parent;
                while (!(c is EntityView) && c != null)
                    c = c.Parent;
                return c as EntityView;
            }
        }

        private void rfParametro_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            OTM otm = View.ParentView.Current as OTM;
            // The picker opens only when the parent view's current item is an OTM with an
            // IdActivo. It lists that asset's parameters and stores the chosen IdParametro.
            if (otm == null || !otm.IdActivo.HasValue)
                return;

            TList<ParametroMantenimiento> l = ParametroMantenimientoService.Instance.GetByIdActivo(otm.IdActivo.Value);
            ListForm f = new ListForm("Parámetros", l, "IdParametro;Parametro");
            if (f.ShowDialog() == DialogResult.OK)
                rfParametro.Value = f.Get<int>("IdParametro");
        }

        private void txtMargenValido_ValueChanged(object sender, EventArgs e)
        {
            int i;

            // Only a positive integer enables the time unit, delay email and distribution list.
            // Anything else is reset to "0" and those three fields are disabled.
            if (txtMargenValido.Value != null && Int32.TryParse(txtMargenValido.Value.ToString(), out i) && i > 0)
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
            txAvisoPrevio.Enabled = chEmailPrevio.Enabled = chAvisoPrevio.Checked;

            // This raises the control's own Click event, declared below, which hides the inherited
            // Control.Click.
            if (Click != null)
                Click(sender, e);
        }

        private void chAvisoPrevio_CheckedChanged(object sender, EventArgs e)
        {
            // Writes go straight to the current Programacion, and only when a value differs.
            // Unchecking also resets the notice days to 0.
            if (bindingSource.Position >= 0 && bindingSource.Current is Programacion)
            {
                Programacion p = bindingSource.Current as Programacion;
                bool checkedValue = chAvisoPrevio.Checked;

                if (p.AvisoPrevio != checkedValue)
                    p.AvisoPrevio = checkedValue;
                
                if (!checkedValue && p.DiasAvisoPrevio != 0)
                        p.DiasAvisoPrevio = 0;
                
                chAvisoPrevio_AfterCheckStateChanged(sender, e);
            }
        }

        /// <summary>
        /// Inside this class, this delegate's name shadows System.EventHandler. That is why the
        /// designer's handler wiring uses the fully qualified name.
        /// </summary>
        public delegate void EventHandler(object sender, EventArgs e);

        public event EventHandler Click;
    }
}
