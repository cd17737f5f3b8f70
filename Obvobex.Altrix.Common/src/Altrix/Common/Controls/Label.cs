#region Using Directives

using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Security.Principal;

#endregion

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// Un Label que utiliza el ResourcesService para obtener el texto que va a desplegar.
    /// </summary>
    public class Label : System.Windows.Forms.Label, IFieldBindingSecurity
    {
        #region Static Members

        #region Presets Class

        /// <summary>
        /// Valores para la configuración global. Para que estos tomen efecto deben establecerse antes de crear los controles del mismo
        /// tipo. <seealso cref="Presets"/>.
        /// </summary>
        public static class Presets
        {
            /// <summary>
            /// Valor utilizado para inicializar la propiedad <see cref="Control.Font"/>
            /// de un <see cref="Label"/> solamente si no se ha inicializado alguna propiedad del mismo control.
            /// </summary>
            public static System.Drawing.Font Font;

            /// <summary>
            /// Valor utilizado para inicializar la propiedad <see cref="Control.ForeColor"/>
            /// de un <see cref="Label"/> solamente si no se ha inicializado alguna propiedad del mismo control.
            /// </summary>
            public static System.Drawing.Color ForeColor;

        }

        #endregion

        #endregion

        private string key;
        private string tooltip;

        private Infragistics.Win.UltraWinSchedule.ViewStyle viewStyle;
        private string fieldName;
        private bool applySecurity;
        private FieldBindingSecurity fieldBindingSecurity;
        private string sufix; // Texto concatenado al título del Field (Iniciales, etc.).
        /// <summary>
        /// AutoScaleFont property.
        /// </summary>
        private bool autoScaleFont;

        #region VISIBILITY_BUG_WORKAROUND
        // Workaround para que funcione la visibilidad dentro de UserForms
        private bool visibleByDesign = true;

        /// <summary>
        /// VisibleAuthorization changes base.Visible only while visibleByDesign is true. A label
        /// hidden by design therefore stays hidden whatever the authorization says.
        /// </summary>
        private bool visibleAuthorization = true;
        #endregion

        #region Initialization

        /// <summary>
        /// Inicializar una instancia de Label
        /// </summary>
        public Label()
        {
            // Skips the separate background-erase step, which reduces flicker on repaint.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // Transparent is treated as the default: ShouldSerializeBackColor does not write it.
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Create control.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (!this.DesignMode)
            {
                // Presets are applied only at run time, and only when the font still matches
                // Control.DefaultFont by size and name. A label whose font was set in the designer
                // keeps it.
                if (Control.DefaultFont.Size == this.Font.Size && Control.DefaultFont.Name == this.Font.Name)
                    this.Font = Presets.Font;

                // The same rule applies to ForeColor: only the untouched default color is replaced
                // by the preset.
                if (Control.DefaultForeColor == this.ForeColor)
                    this.ForeColor = Presets.ForeColor;
            }
        }

        #endregion

        #region ShouldSerializeBackColor

        /// <summary>
        /// Determina cuándo serializar el valor de la propiedad BackColor.
        /// </summary>
        protected bool ShouldSerializeBackColor()
        {
            return (this.BackColor != Color.Transparent);
        }

        #endregion

        #region Float on parent

        /// <summary>
        /// Siempre es color transparente.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color BackColorInternal
        {
            get { return Color.Transparent; }
            // Assignments are ignored, and the getter always answers transparent.
            set { }
        }

        #endregion

        #region Visible

        /// <summary>
        /// Obtains or sets a value indicating whether the control and all its child controls are displayed.
        /// </summary>
        [Browsable(true)]
        public bool Visible
        {
            // This hides base Visible rather than overriding it. Code that sets Visible through a
            // Control reference does not update visibleByDesign.
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value && visibleAuthorization;
                visibleByDesign = value;
            }
        }

        #endregion

        #region AutoScaleFont

        /// <summary>
        /// Gets or sets auto scaling font size basing on the size of the control.
        /// </summary>
        [DefaultValue(false)]
        public bool AutoScaleFont
        {
            get { return autoScaleFont; }
            set { autoScaleFont = value; }
        }

        #endregion

        #region Text

        /// <summary>
        /// Obtiene o establece el texto a mostrar por el control.
        /// </summary>
        [DefaultValue((string)null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                // Text is never stored directly. The first non-empty value becomes the Key and is
                // resolved through the resources. Once a key exists, further assignments are
                // ignored, so use FormatText for literal text.
                if (!string.IsNullOrEmpty(value) && this.key == null)
                    this.Key = value;
            }
        }

        #endregion

        #region Keys

        /// <summary>
        /// Obtiene o establece la llave que identifica al texto.
        /// </summary>
        [DefaultValue((string)null)]
        public string Key
        {
            get { return this.key; }
            set 
            {
                // An empty key is stored as null so that the text falls back to the FieldName
                // lookup.
                this.key = string.IsNullOrEmpty(value) ? null : value;
                this.SetText(this.key != null ? this.key : this.fieldName);
            }
        }

        /// <summary>
        /// Obtiene el tooltip para el texto actual.
        /// </summary>
        [Browsable(false)]
        public string Tooltip
        {
            get { return this.tooltip; }
        }

        /// <summary>
        /// Obtiene o establece el FieldName (para propositos de permiso y seguridad).
        /// </summary>
        [DefaultValue((string)null)]
        public string FieldName
        {
            get { return this.fieldName; }
            set 
            { 
                this.fieldName = value;
                // FieldName drives the text only while there is no key. At run time it becomes the
                // Key, so later FieldName changes no longer alter the text. In the designer the
                // text is set without storing a Key.
                if (string.IsNullOrEmpty(this.key))
                {
                    if (!this.DesignMode)
                        this.Key = value;
                    else
                        this.SetText(value);
                }
            }
        }

        #endregion

        #region ViewStyle

        /// <summary>
        /// Obtiene o establece el ViewStyle.
        /// </summary>
        [DefaultValue(Infragistics.Win.UltraWinSchedule.ViewStyle.Default)]
        public Infragistics.Win.UltraWinSchedule.ViewStyle ViewStyle
        {
            get { return this.viewStyle; }
            set { this.viewStyle = value; }
        }

        #endregion

        #region Sufix

        /// <summary>
        /// Get or sets a sufix to concate to the text.
        /// </summary>
        [DefaultValue((string)null)]
        public string Sufix
        {
            get { return this.sufix; }
            set
            {
                this.sufix = value;
                // The suffix is appended to the text as it stands. The next SetText rebuilds the
                // text from the key with the suffix added once.
                if (this.sufix != null)
                    base.Text += this.sufix;
            }
        }

        #endregion


        /// <summary>
        /// Establece el texto.
        /// </summary>
        /// <param name="key"></param>
        private void SetText(string key)
        {
            string text = key;
            // The out parameter always replaces the initial value of text, so the key itself is
            // shown only if the service returns it.
            ControlsManager.ResourcesService.GetStringAndTooltip(key, out text, out this.tooltip);

            if (this.sufix != null)
                text += this.sufix;

            base.Text = text;

        }

        #region FormatText

        /// <summary>
        /// Indica el estilo de formateo del texto.
        /// </summary>
        /// <param name="format"></param>
        /// <param name="args"></param>
        public void FormatText(string format, params object[] args)
        {
            // Writes straight to base.Text, with no resource lookup and no suffix. The next Key or
            // FieldName assignment overwrites it.
            base.Text = string.Format(format, args);
        }

        #endregion

        #region Field Security

        #region ApplyFieldSecurity -> aplica los permisos de los controles
        
        /// <summary>
        /// Apply security and authorization, with the given field binding.
        /// </summary>
        /// <param name="customBindingSource"></param>
        public void ApplyFieldSecurity(CustomBindingSource customBindingSource)
        {
            // When ApplySecurity is false, Security keeps whatever value it already had.
            if (this.ApplySecurity)
            {
                this.fieldBindingSecurity = ControlsManager.ApplySecurity(this, customBindingSource, this.FieldName);
            }
        }

        #endregion

        /// <summary>
        /// Obtains or sets a boolean value that indicates if the field must applies security and authoization.
        /// </summary>
        [DefaultValue(false)]
        public bool ApplySecurity
        {
            get { return this.applySecurity; }
            set { this.applySecurity = value; }
        }

        /// <summary>
        /// Obtiene o establece el estado del campo.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(FieldBindingSecurity.FullEditor)]
        public FieldBindingSecurity Security
        {
            get { return this.fieldBindingSecurity; }
            set { this.fieldBindingSecurity = value; }
        }

        /// <summary>
        /// Controla los Field Authorization
        /// </summary>
        [Browsable(false)]
        [DefaultValue(true)]
        public bool VisibleAuthorization
        {
            get { return this.visibleAuthorization; }
            set
            {
                this.visibleAuthorization = value;
                if (this.visibleByDesign)
                {
                    base.Visible = value;
                }
            }
        }

        #endregion
                
        #region AutoScaling methods

        /// <summary>
        /// IF AUTOSCALEFONT = TRUE,
        /// Usado Para que el texto entre en el Label setea un tamaño appropriado a la Fuente del Texto. 
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            
            // When enabled, the font is recomputed on every resize from the current font and text.
            if (this.autoScaleFont)
                SetAppropriateFont();

        }

        /// <summary>
        /// Determina el appropriado tamaño de la fuente del texto basado en el tamaño del control.
        /// </summary>
        public void SetAppropriateFont()
        {
            using (Graphics g = this.CreateGraphics())
            {
                SizeF stringSize = g.MeasureString(this.Text, this.Font);

                // Skips the calculation when the measured text has a zero dimension, which avoids
                // dividing by zero.
                if (stringSize.Height > 0 && stringSize.Width > 0 && this.Height > 0 && this.Width > 0)
                {
                    float fontToLabelheight = this.Height / stringSize.Height;
                    float fontToLabelwidth = this.Width / stringSize.Width;

                    // The smaller ratio makes the text fit both ways. For example, a 200x30 label
                    // with text measuring 100x20 at 10pt gives ratios of 1.5 and 2, so the new
                    // size is 15pt.
                    float fontToUse = (fontToLabelheight < fontToLabelwidth) ? fontToLabelheight : fontToLabelwidth;
                    float fontFactor = this.Font.Size * fontToUse;
                    this.Font = new Font(this.Font.FontFamily, fontFactor, this.Font.Style);
                }
            }
        }

        #endregion
    }
}
