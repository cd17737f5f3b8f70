/*
 * A progress bar whose position is bound to an item field of a BindingSource through its Value
 * property. ISupportInitialize delays the binding until designer initialization ends. Null or
 * DBNull values show the minimum, and other values are converted to an integer. A NonReadable
 * security level hides the control.
 */
using System;
using Infragistics.Win.UltraWinProgressBar;
using System.Windows.Forms;
using System.ComponentModel;

namespace Obvobex.Altrix.Common.Controls
{
    public class ProgressBar : UltraProgressBar, IFieldBinding, ISupportInitialize
    {
        #region Métodos ISupportInitialize

        /// <summary>
        /// While initializing, SetDataBinding is skipped, so FieldName and BindingSource set by
        /// designer code produce only one binding, in EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }


        void ISupportInitialize.EndInit()
        {
            initializing = false;
            SetDataBinding();
        }


        #endregion

        #region Variables

        private string fieldName = null;
        private BindingSource bindingSource = null;
        private FieldState fieldState = FieldState.Enabled;
        private System.Windows.Forms.Binding binding = null;
        private bool applySecurity = false;
        /// <summary>
        /// Stays FullEditor unless ControlsManager.ApplySecurity returns another level during
        /// binding.
        /// </summary>
        private FieldBindingSecurity fieldBindingSecurity = FieldBindingSecurity.FullEditor;
        private bool disableAutoBind = false;
        private bool initializing = false;

        #endregion

        #region Propiedades

        [System.ComponentModel.DefaultValue(null)]
        public string FieldName
        {
            get { return fieldName; }
            set
            {
                fieldName = value;
                SetDataBinding();
            }
        }

        [System.ComponentModel.DefaultValue(FieldState.Enabled)]
        public FieldState State
        {
            get { return fieldState; }
            set { fieldState = value; }
        }


        [System.ComponentModel.DefaultValue(null)]
        public BindingSource BindingSource
        {
            get { return bindingSource; }
            set
            {
                bindingSource = value;
                SetDataBinding();
            }
        }


        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.DefaultValue(false)]
        public new object Value
        {
            get { return base.Value; }
            set
            {
                // The visibility check runs before the value is applied, on every assignment.
                if (fieldBindingSecurity == FieldBindingSecurity.NonReadable)
                    base.Visible = false;

                // An empty value resets the bar to Minimum instead of failing the conversion.
                if (value == null || value == DBNull.Value)
                {
                    base.Value = base.Minimum;
                    return;
                }
                // Convert.ToInt32 rounds to the nearest integer, so a decimal 42.6 shows as 43.
                // Values it cannot convert throw.
                base.Value = Convert.ToInt32(value);
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(false)]
        public bool ReadOnly
        {
            get { return !this.Enabled; }
            set { this.Enabled = !value; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool DisableAutoBind
        {
            get { return disableAutoBind; }
            set { disableAutoBind = value; }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// No binding is built in design mode, during initialization, or until both the source and
        /// field name are set. Any previous binding is replaced.
        /// </summary>
        private void SetDataBinding()
        {
            if (this.DesignMode)
                return;
            if (bindingSource == null || string.IsNullOrEmpty(fieldName) || this.initializing)
                return;
            if (this.binding != null)
                this.DataBindings.Remove(this.binding);

            this.binding = new System.Windows.Forms.Binding("Value",
                    this.bindingSource, fieldName, true);
            this.DataBindings.Add(this.binding);


            // The security level is only looked up when applySecurity is true.
            if (applySecurity)
                this.fieldBindingSecurity = ControlsManager.ApplySecurity(this);
        }

        #endregion

        #region Miembros de IFieldBinding

        /// <summary>
        /// Exposes the control's own Enabled through the interface.
        /// </summary>
        bool IFieldBinding.Enabled
        {
            get { return this.Enabled; }
            set { this.Enabled = value; }
        }

        #endregion
    }
}
