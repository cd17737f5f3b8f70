/*
 * A numeric keypad control that builds a number as text in a read-only box from on-screen buttons
 * and keyboard keys, and closes its hosting form with OK or Cancel. The decimalEntered flag is
 * shared by the key handler, the Value setter and the clear button, and keeps the keyboard from
 * adding a second culture decimal separator. Value reads the text back with decimal.TryParse.
 */
using System;
using System.Globalization;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Obvobex.Zennolin.Common.Lite.UI.Views
{
	public partial class TecladoNumerico : UserControl
	{
		private const int WS_EX_COMPOSITED = 0x02000000;

		public TecladoNumerico()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true); 
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			InitializeComponent();
		
			// Runs after InitializeComponent so the culture's separator replaces the "." the
			// designer sets.
			axButtonDecimal.Key = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
		}

		public decimal? Value
		{
			// Empty or unparseable text yields null.
			get { return decimal.TryParse(txtEntrada.Text, out var value) ? value : (decimal?)null; }
			set
			{
				txtEntrada.Text = value.HasValue ? value.ToString() : string.Empty;
				decimalEntered = txtEntrada.Text.Contains(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			ParentForm.Text = "Teclado Numérico";
		}

		protected override CreateParams CreateParams
		{
			[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
			get
			{
				CreateParams cp = base.CreateParams;

				// Composited painting is requested only on OS major version 6 or later.
				if (Environment.OSVersion.Version.Major >= 6)
					cp.ExStyle |= WS_EX_COMPOSITED;

				return cp;
			}
		}

		private void OnDigitPressed(object sender, EventArgs e)
		{
			txtEntrada.Text += ((Control)sender).Text;
		}

		private void axAceptar_Click(object sender, EventArgs e)
		{
			ParentForm.DialogResult = DialogResult.OK;
		}

		bool decimalEntered = false;
		private void TecladoNumeric_KeyDown(object sender, KeyEventArgs e)
		{
			// Top-row digit key codes 48..57 equal the character codes of '0'..'9'.
			if (((int)e.KeyCode) >= 48 && ((int)e.KeyCode) <= 57)
			{
				txtEntrada.Text += ((char)((int)e.KeyCode)).ToString();
			}
			else if (((int)e.KeyCode) >= 96 && ((int)e.KeyCode) <= 105)
			{
				// Keypad codes 96..105 map to digits; for example NumPad7 is 103, giving 48 + 7 =
				// 55, which is '7'.
				txtEntrada.Text += ((char)(48 + ((int)e.KeyCode - 96))).ToString();
			}
			else if (!decimalEntered && (e.KeyCode == Keys.Decimal || e.KeyCode == Keys.Oemcomma || e.KeyCode == Keys.OemPeriod))
			{
				txtEntrada.Text += CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
				decimalEntered = true;
			}
			else if (e.KeyCode == Keys.Back && txtEntrada.Text != string.Empty)
			{
				// Only the separator's first character is compared; deleting it lets the decimal
				// key work again.
				if (txtEntrada.Text[txtEntrada.Text.Length - 1] == CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator[0])
					decimalEntered = false;

				txtEntrada.Text = txtEntrada.Text.Substring(0, txtEntrada.Text.Length - 1);
			}
			else if (e.KeyCode == Keys.Enter)
			{
				ParentForm.DialogResult = DialogResult.OK;
			}
			else if (e.KeyCode == Keys.Escape)
			{
				ParentForm.DialogResult = DialogResult.Cancel;
			}

			// Every key is marked handled, including keys that no branch matched.
			e.Handled = true;
		}

		private void axClear_Click(object sender, EventArgs e)
		{
			txtEntrada.Clear();
			decimalEntered = false;
		}
	}
}
