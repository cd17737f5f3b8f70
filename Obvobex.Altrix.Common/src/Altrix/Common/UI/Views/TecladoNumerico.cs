/*
 * Numeric entry pad that builds a decimal as text in a read-only box, fed by on-screen buttons and
 * by the keyboard, and closes its host form through that form's DialogResult. Buttons append their
 * text, the key handler appends digits and at most one decimal separator, and the clear button
 * empties the box. Value parses or writes that same text. The decimalEntered flag is shared state
 * that the key handler, clear button and Value setter keep in step with the text.
 */
namespace Obvobex.Altrix.Common.UI.Views
{
    using Obvobex.Altrix.Common.Controls;
    using System;
    using System.Windows.Forms;
    using System.Security.Permissions;
    using System.Globalization;

    /// <summary>
    /// Representa el componente de utilería para permitir la entrada de datos mediante el teclado táctil
    /// </summary>
    public partial class TecladoNumerico : UserControl
    {
        /// <summary>
        /// True while the text holds the current culture's currency decimal separator; the key
        /// handler checks it so only one separator is typed.
        /// </summary>
        private bool decimalEntered;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="TecladoNumerico"/>
        /// </summary>
        public TecladoNumerico()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();

            // The decimal button's Key follows the current culture, so it is "," under a culture
            // that writes 1,5.
            axButtonDecimal.Key = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
        }

        /// <summary>
        /// Obtiene o establece el valor decimal que muestra el control
        /// </summary>
        public decimal? Value
        {
            get
            {
                decimal currency;
                // Parses with the current culture, so empty text or a lone separator yields null
                // rather than zero.
                if (decimal.TryParse(txtEntrada.Text, out currency))
                    return currency;

                return null;
            }
            set
            {
                this.txtEntrada.Text = value.HasValue ? value.ToString() : string.Empty;
                // The setter formats with the current culture, so this check matches what the key
                // handler would type; a null value clears both the text and the flag.
                this.decimalEntered = this.txtEntrada.Text.Contains(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
            }
        }

        /// <summary>
        /// Acción que se ejecuta luego de que el componente es cargado
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // ParentForm is used without a null check, so the control must sit on a form before it
            // loads.
            this.ParentForm.Text = "Teclado Numérico";
        }

        /// <summary>
        /// Propiedades extendidas para la creación del formulario padre
        /// </summary>
        protected override CreateParams CreateParams
        {
            [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                CreateParams cp = base.CreateParams;

                // The extra extended style bit is added only on OS major version 6 or later;
                // earlier versions get the base parameters unchanged.
                if (Environment.OSVersion.Version.Major >= 6)
                {
                    cp.ExStyle |= 0x02000000;
                }

                return cp;
            }
        }
        
        private void OnDigitPressed(object sender, EventArgs e)
        {
            // Appends the sender's Text as is; assigning Text is not limited by the box's
            // MaxLength.
            this.txtEntrada.Text += ((Control)sender).Text;
        }

        private void axAceptar_Click(object sender, System.EventArgs e)
        {
            // Setting the host form's DialogResult closes a modally shown form with OK.
            this.ParentForm.DialogResult = DialogResult.OK;
        }

        private void TecladoNumeric_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.D0 to D9 share their codes with '0' to '9', so the cast gives the digit;
            // NumPad7 becomes '0' + 7 = '7'.
            if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
                this.txtEntrada.Text += ((char)e.KeyCode).ToString();
            else if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                this.txtEntrada.Text += ((char)('0' + (e.KeyCode - Keys.NumPad0))).ToString();
            else if (!this.decimalEntered && (e.KeyCode == Keys.Decimal || e.KeyCode == Keys.Oemcomma || e.KeyCode == Keys.OemPeriod))
            {
                // Numpad decimal, comma and period all insert the culture's separator.
                this.txtEntrada.Text += CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
                this.decimalEntered = true;
            }
            else if (e.KeyCode == Keys.Back && this.txtEntrada.Text != string.Empty)
            {
                // Only the separator's first character is compared; deleting it allows a new
                // separator.
                if (this.txtEntrada.Text[this.txtEntrada.Text.Length - 1] == CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator[0])
                    this.decimalEntered = false;

                this.txtEntrada.Text = this.txtEntrada.Text.Substring(0, this.txtEntrada.Text.Length - 1);
            }
            else if (e.KeyCode == Keys.Return)
                this.ParentForm.DialogResult = DialogResult.OK;
            else if (e.KeyCode == Keys.Escape)
                this.ParentForm.DialogResult = DialogResult.Cancel;

            // Every key is marked handled, even one that changed nothing.
            e.Handled = true;
        }

        private void axClear_Click(object sender, System.EventArgs e)
        {
            this.txtEntrada.Clear();
            // Resetting the flag lets a separator be typed again.
            this.decimalEntered = false;
        }
    }
}
