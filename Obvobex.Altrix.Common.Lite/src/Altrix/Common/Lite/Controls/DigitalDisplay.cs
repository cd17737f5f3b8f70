/*
 * A user control that shows a value in a large label, with a suffix label docked to its right.
 * Setting Value or FormatString re-renders the text through InternalSetText.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public partial class DigitalDisplay : UserControl
    {
        /// <summary>
        /// The value "HH:MM" is handled specially by InternalSetText; any other value is used as a
        /// standard .NET format specifier.
        /// </summary>
        string formatString;
        object value;

        public DigitalDisplay()
        {
            InitializeComponent();            
        }

        [System.ComponentModel.DefaultValue(null)]
        public string FormatString
        {
            get
            {
                return formatString;
            }
            set 
            { 
                formatString = value;
                InternalSetText();
            }
        }

        [System.ComponentModel.DefaultValue(null)]
        public string Suffix
        {
            get { return this.lblSufix.Text; }
            set { this.lblSufix.Text = value; }
        }



        public override Color ForeColor
        {
            get { return lblText.ForeColor; }
            set { lblText.ForeColor = value; }
        }

        /// <summary>
        /// The designer skips ForeColor while it is Lime, the colour set in InitializeComponent.
        /// </summary>
        protected bool ShouldSerializeForeColor()
        {
            return lblText.ForeColor != Color.Lime;
        }

        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Browsable(false)]
        public object Value
        {
            get { return value; }
            set 
            { 
                this.value = value;
                InternalSetText();
            }
        }

        void InternalSetText()
        {
            // A null value clears Text. Other values set Key, or go through FormatText.
            if (value == null)
                lblText.Text = string.Empty;
            else
            {
                if (string.IsNullOrEmpty(formatString))
                    lblText.Key = value.ToString();
                else
                {
                    if (formatString == "HH:MM")
                    {
                        // The value must be a boxed double, treated as minutes, because the cast
                        // throws for any other type. For example, -135 turns the text red and
                        // shows 02:15, since 135/60 truncates to 2 and 135%60 is 15.
                        double dbl = (double)value;
                        if (dbl < 0)
                        {
                            lblText.ForeColor = Color.Red;
                            dbl = Math.Abs(dbl);
                        }
                        else
                            lblText.ForeColor = Color.Lime;

                        lblText.FormatText("{0:00}:{1:00}", (int)(dbl / 60), (int)(dbl % 60));
                    }
                    else
                    {
                        // The specifier is wrapped into a composite format; for example, "N2"
                        // becomes "{0:N2}".
                        lblText.FormatText("{0:" + formatString + "}", value);
                    }
                }
            }
        }
    }
}
