/*
 * Option-set editor bound through its CheckedIndex to one field of a BindingSource. Setting
 * FieldName or BindingSource rebinds once both are present outside design mode. If the control has
 * no items, it fills them from the repository's value list for that field. At run time it applies
 * the shared label font and color and picks a glyph style from the visual theme. Through
 * IFieldBinding, Value and Enabled map directly to the base control.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Obvobex.Altrix.Core.ControlesExtendidos;
using Obvobex.Altrix.Core;
using Infragistics.Win.UltraWinEditors;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class OptionSetField : UltraOptionSet, IFieldBinding
    {
        private string fieldName;
        private BindingSource bindingSource;
        private FieldState fieldState;
        private Binding binding;

        private bool disableAutoBind;

        public OptionSetField()
            :
            base()
        {
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode)
            {
                // Office2007 glyphs are used under every visual theme except Office2003.
                UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
                if (ControlsManager.TemaVisual != TemaVisual.Office2003)
                    GlyphStyle = Infragistics.Win.GlyphStyle.Office2007;

                Font = Label.Presets.Font;
                // The label color is applied only while the fore color is still the default, which
                // keeps any color set on the control.
                if (DefaultForeColor == ForeColor)
                    ItemAppearance.ForeColor = Label.Presets.ForeColor;
            }
        }

        #region public properties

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
        /// Stored only; nothing in this class reads it.
        /// </summary>
        [DefaultValue(FieldState.Enabled)]
        public FieldState State
        {
            get { return fieldState; }
            set { fieldState = value; }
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

        /// <summary>
        /// Inverted mapping: setting ReadOnly to true disables the control.
        /// </summary>
        [Browsable(false)]
        public bool ReadOnly
        {
            get { return !this.Enabled; }
            set { this.Enabled = !value; }
        }

        /// <summary>
        /// Stored only; SetDataBinding does not consult it.
        /// </summary>
        [DefaultValue(false)]
        public bool DisableAutoBind
        {

            get { return disableAutoBind; }
            set { disableAutoBind = value; }
        }
        #endregion

        #region private methods

        private void SetDataBinding()
        {
            // Called from both the FieldName and BindingSource setters, so it does nothing until
            // both are set, in either order.
            if (!DesignMode && bindingSource != null && !string.IsNullOrEmpty(fieldName))
            {
                // Removing the previous binding makes repeated calls replace the binding rather
                // than add a second one on CheckedIndex.
                if (binding != null)
                    DataBindings.Remove(binding);

                // Because the binding is on CheckedIndex, the bound field receives the position of
                // the checked item, not the item's data value.
                binding = new Binding("CheckedIndex", bindingSource, fieldName, true);
                this.DataBindings.Add(binding);

                // Items are filled only when the list is empty, so items added in the designer are
                // kept and rebinding does not duplicate entries.
                if (Items.Count == 0 &&
                    AltrixApp.Repository != null &&
                    AltrixApp.Repository.Fields != null)
                {
                    Campo campo = AltrixApp.Repository.Fields[fieldName];
                    if (campo != null)
                    {
                        foreach (ValorCampo valor in campo.ValorCampoCollection)
                        {
                            // Each entry uses Valor as the data value and EsES as the displayed
                            // text.
                            Items.Add(valor.Valor, valor.EsES);
                        }
                    }
                } 
            }
        }
        #endregion

        #region IFieldBinding Members

        /// <summary>
        /// Explicit interface members, reachable only through an IFieldBinding reference.
        /// </summary>
        object IFieldBinding.Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                base.Value = value;
            }
        }

        bool IFieldBinding.Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        #endregion
    }
}
