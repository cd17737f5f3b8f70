/*
 * A progress bar that binds its Value to a field of a BindingSource. Setting FieldName or
 * BindingSource rebuilds that binding, but not in design mode and not while designer
 * initialization is running. EndInit then builds the binding once. Values coming in through the
 * binding are turned into integers, and null or DBNull becomes Minimum.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Win.UltraWinProgressBar;
using System.Windows.Forms;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public class ProgressBar : UltraProgressBar,IFieldBinding, ISupportInitialize
    {
        private string fieldName;
        private BindingSource bindingSource;
        private FieldState fieldState = FieldState.Enabled;
        private Binding binding;
        private bool applySecurity = false;
        private bool disableAutoBind = false;
        /// <summary>
        /// True between BeginInit and EndInit. While it is set, SetDataBinding does nothing, so the
        /// binding is built once after FieldName and BindingSource have both been assigned.
        /// </summary>
        private bool initializing = false;
        private FieldBindingSecurity fieldBindingSecurity = FieldBindingSecurity.FullEditor;
        
        [DefaultValue(null)]
        public string FieldName
        {
            get
            {
                return fieldName;
            }
            set
            {
                fieldName = value;
                SetDataBinding();
            }
        }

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

        [DefaultValue(null)]
        public BindingSource BindingSource
        {
            get
            {
                return bindingSource;
            }
            set
            {
                bindingSource = value;
                SetDataBinding();
            }
        }

        [Browsable(false)]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public new object Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                if (fieldBindingSecurity == FieldBindingSecurity.NonReadable)
                    base.Visible = false;

                if (value == null || value == DBNull.Value)
                {
                    base.Value = this.Minimum;
                }
                else
                    base.Value = Convert.ToInt32(value);
            }
        }

        [Browsable(false)]
        [DefaultValue(false)]
        public new bool ReadOnly
        {
            get
            {
                return !base.Enabled;
            }
            set
            {
                base.Enabled = !value;
            }
        }

        [DefaultValue(false)]
        public bool DisableAutoBind
        {
            get
            {
                return disableAutoBind;
            }
            set
            {
                disableAutoBind = value;
            }
        }

        bool IFieldBinding.Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        private void SetDataBinding()
        {
            if (DesignMode || bindingSource == null || string.IsNullOrEmpty(fieldName))
                return;

            if (initializing)
                return;

            // The earlier binding is removed first, because DataBindings rejects a second binding
            // to the same Value property.
            if (binding != null)
                DataBindings.Remove(binding);

            // Formatting is enabled so the binding converts between the source field and Value.
            binding = new Binding("Value", bindingSource, fieldName, true);
            DataBindings.Add(binding);

            if (applySecurity)
                fieldBindingSecurity = ControlsManager.ApplySecurity(this);
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            // Builds the binding that was deferred while initializing.
            SetDataBinding();
        }
    }
}
