/*
 * Binds an UltraColorPicker to a data field that stores colors as OLE integers. The binding
 * targets the editor's ColorOle property, and OnBindingParse turns any Color value into its OLE
 * integer before the value reaches the source. FieldName and BindingSource each call
 * SetDataBinding, which needs both to be set and, between OnBeginInit and OnEndInit, waits for
 * initialization to end. OnPaint draws a border around the control.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using Obvobex.Altrix.Model;
using System.Drawing;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// Campo para seleccionar colores
    /// </summary>
    [ToolboxBitmap(typeof(ColorField), "ColorField.bmp")]
    [ToolboxItem(true)]
    [DefaultProperty("Value")]
    public class ColorField : UltraColorPicker, IFieldBinding
    {
        private string fieldName;
        private Binding binding;
        private BindingSource bindingSource;
        private FieldState fieldState;
        private bool initializing;
        private bool disableAutoBind;

        public ColorField()
            : base()
        {
            this.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.DataFilter = new OleColorDataFilter();
        }

        [DefaultValue(null)]
        public string FieldName
        {
            get { return fieldName; }
            set
            {
                fieldName = value;
                SetDataBinding();
            }
        }


        [DefaultValue(null)]
        public BindingSource BindingSource
        {
            get { return bindingSource; }
            set
            {
                bindingSource = value;
                SetDataBinding();
            }
        }


        [DefaultValue(FieldState.Enabled)]
        public FieldState State
        {
            get { return fieldState; }
            set { fieldState = value; }
        }


        [DefaultValue(false)]
        public bool DisableAutoBind
        {
            get { return disableAutoBind; }
            set { disableAutoBind = value; }
        }


        private void SetDataBinding()
        {

            // Returns until both a source and a field name exist and initialization has ended;
            // OnEndInit tries again.
            if (this.bindingSource == null || string.IsNullOrEmpty(this.fieldName) || this.initializing)
                return;

            // Removing the old binding keeps reassignments from stacking bindings on ColorOle.
            if (binding != null)
            {
                DataBindings.Remove(binding);
            }

            //Hemos introducido el objeto OleColorDataFilter para modificar el comportamiento del editor de color.
            //Este objeto lo usamos para convertir a y desde un string compatible con el "código de color Ole".
            this.binding = new Binding("ColorOle", this.bindingSource, this.fieldName);
            this.binding.Parse +=new ConvertEventHandler(OnBindingParse);
            this.DataBindings.Add(binding); 
        }

        private void OnBindingFormat(object sender, ConvertEventArgs e)
        {
            if (e.Value == null) return;
            Int32 v = Convert.ToInt32(e.Value);
            //Convertir de Ole a RGB
            e.Value = ColorTranslator.FromOle(v);
        }

        private void OnBindingParse(object sender, ConvertEventArgs e)
        {
            if (e.Value == null) return;
            // Only Color values are converted. For example, Color.Red becomes 255 because an OLE
            // color keeps red in the low byte; any other value passes through unchanged.
            if (e.Value is Color)
            {
                //Convertir de RGB a Ole
                e.Value = ColorTranslator.ToOle((Color)e.Value);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            //draw a border around control as it is white in value.
            // calculating drawing area.
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            // The rectangle uses Width - 1 and Height - 1 because DrawRectangle includes the right
            // and bottom edges. On a 100-pixel-wide control the vertical lines fall on x = 0 and x
            // = 99, inside the client area.
            e.Graphics.DrawRectangle(Pens.CadetBlue, rect); 
        }

        protected override void OnBeginInit()
        {
            base.OnBeginInit();
            this.initializing = true;
        }

        protected override void OnEndInit()
        {
            base.OnEndInit();
            this.initializing = false;
            SetDataBinding();
        }

        #region IFieldBinding Members

        /// <summary>
        /// The IFieldBinding members map straight onto the picker's own Enabled and ReadOnly.
        /// </summary>
        bool IFieldBinding.Enabled { get { return this.Enabled; } set { this.Enabled = value; } }
        bool IFieldBinding.ReadOnly { get { return this.ReadOnly; } set { this.ReadOnly = value; } }

        #endregion
    }
}
