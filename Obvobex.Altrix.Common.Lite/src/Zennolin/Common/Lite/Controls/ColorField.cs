/*
 * A color picker bound through its ColorOle property to a BindingSource field that holds colors as
 * OLE integers. Setting FieldName or BindingSource rebuilds the binding. Between the begin-init
 * and end-init hooks this is held back, and end-init runs it once. The Parse handler turns a
 * picked Color into its OLE integer before it is written to the source. Painting adds a one-pixel
 * CadetBlue frame over the base rendering.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using System.Drawing;
using System.ComponentModel;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    /// <summary>
    /// Campo para introducir un Color
    /// </summary>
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
            this.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
            this.DataFilter = new OleColorDataFilter();
        }

        /// <summary>
        /// Obtiene o establece el nombre de campo
        /// </summary>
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

        /// <summary>
        /// Obtiene o establece el origen de las propiedades que se desea mostrar
        /// y que puede tener la referencias.
        /// </summary>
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

        /// <summary>
        /// Obtiene o establece el estado del control.
        /// </summary>
        [DefaultValue(FieldState.Enabled)]
        public FieldState State
        {
            get
            {
                return fieldState;
            }
            set
            {
                fieldState = value;
            }
        }

        [DefaultValue(false)]
        public bool DisableAutoBind
        {
            get { return disableAutoBind; }
            set { disableAutoBind = value; }
        }

        private void SetDataBinding()
        {
            // No binding is built until both the source and field are set and initialization has
            // ended.
            if (bindingSource != null && !String.IsNullOrEmpty(fieldName) && !initializing)
            {

                // Dropping the earlier binding keeps ColorOle bound only once when either property
                // changes again.
                if (binding != null)
                    this.DataBindings.Remove(binding);
                // Without formatting enabled or an update mode, the source is written with the
                // default validation timing.
                binding = new Binding("ColorOle", bindingSource, fieldName);
                binding.Parse += new ConvertEventHandler(OnBindingParse);
                this.DataBindings.Add(binding);

            }
        }

        private void OnBindingFormat(object sender, ConvertEventArgs e)
        {
            if (e.Value == null)
                return;
            int intColor = Convert.ToInt32(e.Value);
            e.Value = ColorTranslator.FromOle(intColor);
        }

        private void OnBindingParse(object sender, ConvertEventArgs e)
        {
            if (e.Value == null)
                return;
            // Only Color values are converted; any other non-null value is passed to the source
            // unchanged.
            if (e.Value is Color)
                e.Value = ColorTranslator.ToOle((Color)e.Value);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // DrawRectangle with a one-pixel pen covers width plus one, so subtracting one keeps
            // the right and bottom edges inside the control.
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.DrawRectangle(Pens.CadetBlue, rect);
        }
 
        protected override void OnBeginInit()
        {
            base.OnBeginInit();
            initializing = true;
        }

        protected override void OnEndInit()
        {
            base.OnEndInit();
            // Binding happens after all designer properties are applied, so setting FieldName and
            // BindingSource in either order gives one binding.
            initializing = false;
            SetDataBinding();
        }

        #region IFieldBinding Members

        bool IFieldBinding.Enabled
        {
            get { return this.Enabled; }
            set { this.Enabled = value; }
        }

        /// <summary>
        /// Explicit IFieldBinding member that maps straight to the base editor's ReadOnly.
        /// </summary>
        bool IFieldBinding.ReadOnly
        {
            get { return base.ReadOnly; }
            set { base.ReadOnly = value; }
        }

        #endregion
    }
}
