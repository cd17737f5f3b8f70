/*
 * Displays a value in a large label, with a suffix label docked beside it. Setting either Value or
 * FormatString re-renders the text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls
{
	public partial class DigitalDisplay : UserControl
	{
		private string formatString;
		private object value;

		public DigitalDisplay()
		{
			InitializeComponent();
		}

		[DefaultValue(null)]
		public string FormatString
		{
			get { return this.formatString; }
			set
			{
				this.formatString = value;
				this.InternalSetText();
			}
		}

		[DefaultValue(null)]
		public string Suffix
		{
			get { return this.lblSufix.Text; }
			set { this.lblSufix.Text = value; }
		}

		public override Color ForeColor
		{
			get { return this.lblText.ForeColor; }
			set { this.lblText.ForeColor = value; }
		}
		protected bool ShouldSerializeForeColor()
		{
			// Lime is the designer's default color, so only other colors are written to designer
			// code.
			return this.lblText.ForeColor != Color.Lime;
		}

		[DefaultValue(null)]
		[Browsable(false)]
		public object Value
		{
			get { return this.value; }
			set
			{
				this.value = value;
				this.InternalSetText();
			}
		}

		private void InternalSetText()
		{
			if (this.value == null)
			{
				this.lblText.Text = string.Empty;
				return;
			}

			if (string.IsNullOrEmpty(this.formatString))
			{
				// With no format, the value's ToString result is assigned to the label's Key.
				this.lblText.Key = value.ToString();
				return;
			}

			// With "HH:MM" the value is cast to double and read as minutes. Example: -75 turns the
			// text red and shows 01:15, from 75/60 = 1 and 75%60 = 15.
			if (this.formatString == "HH:MM")
			{
				double val = (double)this.value;
				if (val < 0)
				{
					this.lblText.ForeColor = Color.Red;
					val = Math.Abs(val);
				}
				else
				{
					this.lblText.ForeColor = Color.Lime;
				}
				this.lblText.FormatText("{0:00}:{1:00}", (int)(val / 60), (int)(val % 60));
				return;
			}

			// Any other format is wrapped as a composite item, so "N2" becomes "{0:N2}".
			this.lblText.FormatText("{0:" + this.formatString + "}", value);
		}
	}
}
