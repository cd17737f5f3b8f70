/*
 * Wraps a check box so its checked state is data-bound to one field of a BindingSource, either as
 * a boolean or as a single bit of an integer field. Setting FieldName or BindingSource rebuilds
 * the binding through SetDataBinding. Between BeginInit and EndInit the rebuild is held back, and
 * EndInit runs it once. Bit mode adds Format and Parse handlers that mask and merge the integer.
 * When ApplySecurity is on, binding also sets the security level that Value and the bit handlers
 * check. Visibility combines what was set through Visible with VisibleAuthorization, and under the
 * ZennolinSAP theme the preset styling and focus colors are applied.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using Infragistics.Win;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;
using Obvobex.Zennolin.Core.Services.Security;
using Obvobex.Zennolin.Model;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public class CheckBoxField : UltraCheckEditor, IFieldBinding, ISupportInitialize, IFieldBindingSecurity
    {
        /// <summary>
        /// These shared defaults are read in OnCreateControl of each instance outside design mode,
        /// so they must be assigned before the controls are created; assigning them later does not
        /// reach controls that were already created.
        /// </summary>
        public static class Presets
        {
            /// <summary>
            /// Estilo del check
            /// </summary>
            public static EditCheckStyle Style;
            /// <summary>
            /// Aspecto para el check seleccionado
            /// </summary>
            public static Appearance CheckedAppearance;
            /// <summary>
            /// Aspecto para el check no seleccionado
            /// </summary>
            public static Appearance UnCheckedAppearance;
            /// <summary>
            /// Aspecto para el check indeterminado
            /// </summary>
            public static Appearance IndeterminatedAppearance;
        }

        private string fieldName;
        private BindingSource bindingSource;
        private FieldState fieldState;
        private Binding binding;
        private bool initializing;
        private bool isBitCheckBox;
        private int bit;
        private string key;
        private bool applySecurity;
        private bool disableAutoBind;
        /// <summary>
        /// Stays FullEditor unless ApplySecurity is on when SetDataBinding runs; Value and the bit
        /// handlers treat NonReadable as "show nothing".
        /// </summary>
        private FieldBindingSecurity fieldBindingSecurity = FieldBindingSecurity.FullEditor;
        /// <summary>
        /// Remembers the last value given to Visible, so VisibleAuthorization can only show or hide
        /// the control while it is meant to be visible.
        /// </summary>
        private bool visibleByDesign = true;
        private bool visibleAuthorization = true;

        public CheckBoxField()
        {
            // WinForms throws ArgumentException for a transparent BackColor unless this style is
            // enabled first, so the order of these two lines matters.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;

            // This matches the DefaultValue on CheckAlign, so the designer does not serialize the
            // alignment.
            CheckAlign = ContentAlignment.MiddleCenter;
            UseAppStyling = false;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode)
            {
                Style = Presets.Style;
                this.Font = new Font("Open Sans", 12, FontStyle.Regular, GraphicsUnit.Point, 0);

                if (ControlsManager.TemaVisual == TemaVisual.ZennolinSAP)
                {
                    // Only appearances that have no render or cursor property set are replaced, so
                    // an appearance configured on the instance wins over the preset.
                    if (!CheckedAppearance.HasPropertyBeenSet(AppearancePropFlags.AllRenderAndCursor))
                        CheckedAppearance = Presets.CheckedAppearance;
                    if (!Appearance.HasPropertyBeenSet(AppearancePropFlags.AllRenderAndCursor))
                        Appearance = Presets.UnCheckedAppearance;
                    if (!IndeterminateAppearance.HasPropertyBeenSet(AppearancePropFlags.AllRenderAndCursor))
                        IndeterminateAppearance = Presets.IndeterminatedAppearance;

                    // The rounded clip region is built from the size at creation time; a later
                    // resize does not rebuild it here.
                    Rectangle rect = new Rectangle(Point.Empty, Size);
                    Region = DrawUtility.CreateBorderRegion(rect, UIElementBorderStyle.Rounded1Etched);
                }
            }
        }
        [Browsable(true)]
        public new bool Visible
        {
            get { return base.Visible; }
            set
            {
                // Recording the value lets VisibleAuthorization respect a control that was hidden
                // on purpose.
                base.Visible = value;
                this.visibleByDesign = value;
            }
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
            get { return bindingSource; }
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
                // Returns the boolean Checked rather than CheckState, so callers only ever get a
                // bool back.
                return Checked;
            }
            set
            {
                // A non-readable field always shows as Indeterminate, whatever value was passed
                // in.
                if (fieldBindingSecurity == FieldBindingSecurity.NonReadable)
                {
                    this.CheckState = CheckState.Indeterminate;
                    return;
                }

                if (value == null)
                    return;

                bool check;
                // bool.TryParse accepts "True" or "false" in any letter case, but a value such as
                // 1 or "yes" fails and leaves the check unchanged.
                if (bool.TryParse(value.ToString(), out check))
                    Checked = check;
            }
        }
        [Browsable(false)]
        [DefaultValue(false)]
        public new bool ReadOnly
        {
            get
            {
                // Read-only is just the inverse of Enabled, so a read-only check box is also
                // disabled.
                return !Enabled;
            }
            set
            {
                Enabled = !value;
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
            if (!DesignMode && bindingSource != null && !String.IsNullOrEmpty(fieldName))
            {
                // BeginInit sets this flag; EndInit clears it and calls back here, so only one
                // binding is built after all designer properties are in place.
                if (initializing)
                    return;
                // Removing the old binding first lets FieldName and BindingSource each trigger a
                // rebuild without binding CheckedValue twice, which DataBindings rejects.
                if (binding != null)
                    DataBindings.Remove(binding);
                // OnPropertyChanged writes to the source as soon as the check toggles, not when
                // the control is validated.
                binding = new Binding("CheckedValue", bindingSource, fieldName, true, DataSourceUpdateMode.OnPropertyChanged);
                this.DataBindings.Add(binding);

                // The bit handlers are attached only here, so IsBitCheckBox and Bit must be set
                // before the binding is built, for example before EndInit.
                if (IsBitCheckBox)
                {
                    binding.Format += new ConvertEventHandler(FormatBit);
                    binding.Parse += new ConvertEventHandler(ParseBit);
                }
                if (applySecurity)
                {
                    // Security is computed once for each binding that is built, not each time a
                    // value is read.
                    fieldBindingSecurity = ControlsManager.ApplySecurity(this);
                }
            }
        }

        /// <summary>
        /// Builds the new field value by reading the current integer from the current item through
        /// its property descriptor and setting or clearing only the selected bit, based on Checked
        /// and not on e.Value. For example, with a stored value of 13 and Bit 1 (mask 2), checking
        /// gives 15; with Bit 2 (mask 4), unchecking gives 9. The cast needs the field to hold an
        /// int.
        /// </summary>
        private void ParseBit(object sender, ConvertEventArgs e)
        {
            if (e.Value == null || fieldBindingSecurity == FieldBindingSecurity.NonReadable)
                return;
            object actual = bindingSource.Current;
            PropertyDescriptor campo = bindingSource.GetItemProperties(null)[fieldName];
            int valor = (int)campo.GetValue(actual);
            int mascara = 1 << bit;
            if (Checked)
            {
                e.Value = valor | mascara;
            }
            else
            {
                e.Value = valor & ~mascara;
            }

        }

        private void FormatBit(object sender, ConvertEventArgs e)
        {
            if (e.Value == null || fieldBindingSecurity == FieldBindingSecurity.NonReadable)
                return;

            // The result is the masked integer, not a bool. For example, with a value of 13 and
            // Bit 2 the result is 4, and with Bit 1 it is 0, so only the chosen bit can be
            // nonzero.
            int valor = (int)e.Value;
            int mascara = 1 << bit;
            e.Value = valor & mascara;
        }

        /// <summary>
        /// Read only when SetDataBinding builds the binding.
        /// </summary>
        [DefaultValue(false)]
        public bool IsBitCheckBox
        {
            get
            {
                return isBitCheckBox;
            }
            set
            {
                isBitCheckBox = value;
            }
        }
        /// <summary>
        /// Index of the bit in the integer field; the handlers use it as the shift count in 1
        /// &lt;&lt; bit.
        /// </summary>
        [DefaultValue(null)]
        public int Bit
        {
            get { return bit; }
            set { bit = value; }
        }

        /// <summary>
        /// Obtiene o establece la clave del recurso con el texto del control.
        /// </summary>
        [DefaultValue(null)]
        public string Key
        {
            get { return key; }
            set
            {
                key = value;
                // The text is fetched from the resources service at once, each time the key is
                // assigned.
                Text = ControlsManager.ResourcesService.GetString(key);
            }
        }

        /// <summary>
        /// Tells the designer not to serialize Text, because Key rebuilds it at runtime.
        /// </summary>
        public bool ShouldSerializeText()
        {
            return false;
        }

        /// <summary>
        /// Obtiene o establece la alineación del CheckBox.
        /// </summary>
        [DefaultValue(ContentAlignment.MiddleCenter)]
        public new ContentAlignment CheckAlign
        {
            get { return base.CheckAlign; }
            set { base.CheckAlign = value; }
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            SetDataBinding();
        }

        [DefaultValue(false)]
        public bool ApplySecurity
        {
            get { return applySecurity; }
            set { applySecurity = value; }
        }

        [Browsable(false)]
        [DefaultValue(FieldBindingSecurity.FullEditor)]
        public FieldBindingSecurity Security
        {
            get
            {
                return fieldBindingSecurity;
            }
            // Assignments are ignored; only SetDataBinding changes the security level.
            set
            {
            }
        }

        [Browsable(false)]
        [DefaultValue(true)]
        public bool VisibleAuthorization
        {
            get { return visibleAuthorization; }
            set
            {
                visibleAuthorization = value;
                // While the control is hidden through Visible, authorization changes are stored
                // but not shown.
                if (visibleByDesign)
                    base.Visible = value;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Gaining and losing focus both apply the same white background and black border to
            // all three appearances under the theme.
            if (ControlsManager.TemaVisual == TemaVisual.ZennolinSAP)
            {
                this.CheckedAppearance.BackColor = Color.White;
                this.Appearance.BackColor = Color.White;
                this.IndeterminateAppearance.BackColor = Color.White;

                this.CheckedAppearance.BorderColor = Color.Black;
                this.Appearance.BorderColor = Color.Black;
                this.IndeterminateAppearance.BorderColor = Color.Black;
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            if (ControlsManager.TemaVisual == TemaVisual.ZennolinSAP)
            {
                this.CheckedAppearance.BackColor = Color.White;
                this.Appearance.BackColor = Color.White;
                this.IndeterminateAppearance.BackColor = Color.White;

                this.CheckedAppearance.BorderColor = Color.Black;
                this.Appearance.BorderColor = Color.Black;
                this.IndeterminateAppearance.BorderColor = Color.Black;
            }
        }

        #region IFieldBinding Members

        /// <summary>
        /// Explicit IFieldBinding member that forwards to the base Enabled, bypassing the ReadOnly
        /// mapping.
        /// </summary>
        bool IFieldBinding.Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        #endregion
    }
}
