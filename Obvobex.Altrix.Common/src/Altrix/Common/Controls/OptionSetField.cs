/*
 * An option-set editor bound to a field of a BindingSource through its CheckedIndex, so the stored
 * value is the position of the checked item. Setting FieldName or BindingSource rebuilds the
 * binding once both are present. When the list is empty, items are also filled from the
 * repository's value list for that field. At runtime OnCreateControl applies the shared label font
 * and colour and the system glyph style.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Common.Controls
{
    public class OptionSetField : UltraOptionSet, IFieldBinding
    {
        #region Constructores

        public OptionSetField()
        {
        }

        #endregion

        #region Event Handlers

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (!this.DesignMode)
            {
                this.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;

                // The system glyph style is used for every visual theme except the classic one.
                if (ControlsManager.TemaVisual != Altrix.Model.TemaVisual.Clasico)
                    this.GlyphStyle = Infragistics.Win.GlyphStyle.System;

                this.Font = Label.Presets.Font;
                // The preset colour is applied only while ForeColor still equals the default, so a
                // colour set on the control is kept.
                if (System.Windows.Forms.Control.DefaultForeColor == this.ForeColor)
                    this.ItemAppearance.ForeColor = Common.Controls.Label.Presets.ForeColor;
            }
        }

        #endregion

        #region Variables

        private string fieldName = null;
        private BindingSource bindingSource = null;
        private FieldState fieldState = FieldState.Enabled;
        private System.Windows.Forms.Binding binding = null;
        private bool disableAutoBind = false;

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
        /// Called by both the FieldName and BindingSource setters, so their order does not matter.
        /// It is a no-op in design mode or until both are set. A previous binding is removed first
        /// so only one stays active.
        /// </summary>
        private void SetDataBinding()
        {
            if (this.DesignMode)
                return;
            if (bindingSource == null || string.IsNullOrEmpty(fieldName))
                return;
            if (this.binding != null)
                this.DataBindings.Remove(this.binding);

            this.binding = new System.Windows.Forms.Binding("CheckedIndex",
                    this.bindingSource, fieldName, true);
            this.DataBindings.Add(this.binding);


            // Items are loaded only when the list is empty, so items added in the designer are
            // kept. Each ValorCampo adds Valor as the data value and EsES as the display text.
            if (this.Items.Count == 0 && AltrixApp.Repository != null && AltrixApp.Repository.Fields != null)
            {
                Altrix.Model.Campo resultField = AltrixApp.Repository.Fields[fieldName];
                if (resultField != null)
                {
                    foreach (ValorCampo valCampo in resultField.ValorCampoCollection)
                        this.Items.Add(valCampo.Valor, valCampo.EsES);
                }
            }
        }

        #endregion

        #region Miembros de IFieldBinding

        /// <summary>
        /// Reads and writes go straight to the base editor value, without the binding.
        /// </summary>
        object IFieldBinding.Value
        {
            get { return base.Value; }
            set { base.Value = value; }
        }

        bool IFieldBinding.Enabled
        {
            get { return this.Enabled; }
            set { this.Enabled = value; }
        }

        #endregion
    }
}
