/*
 * Binds an Infragistics check editor to one field of a BindingSource, either as a plain boolean
 * or, with IsBitCheckBox, as a single bit of an integer flags field. Setting FieldName or
 * BindingSource rebuilds the binding through SetDataBinding, which waits for
 * ISupportInitialize.EndInit while the designer batches property sets. The security level returned
 * by ControlsManager.ApplySecurity is kept in fieldBindingSecurity, and Value, ParseBit and
 * FormatBit leave a non-readable field untouched. Visibility combines the requested Visible with
 * VisibleAuthorization. Under the MetroBlue theme the appearances come from the shared Presets and
 * change back color with focus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Controls
{
    [System.Drawing.ToolboxBitmap(typeof(CheckBoxField), "CheckBoxField.bmp")]
    [ToolboxItem(true)]
    [DefaultProperty("Value")]
    public class CheckBoxField : UltraCheckEditor, IFieldBinding, ISupportInitialize, IFieldBindingSecurity
    {
        /// <summary>
        /// Shared defaults for every instance, applied only at run time in OnCreateControl; a null
        /// appearance preset is assigned as null.
        /// </summary>
        public static class Presets
        {
            public static EditCheckStyle Style;

            public static Infragistics.Win.Appearance CheckedAppearance;

            public static Infragistics.Win.Appearance UnCheckedAppearance;

            public static Infragistics.Win.Appearance IndeterminatedAppearance;
        }

        private string fieldName;

        private BindingSource bindingSource;

        private Binding binding;

        private FieldState fieldState;

        /// <summary>
        /// The Visible value last requested by code or the designer, kept so VisibleAuthorization
        /// can restore it.
        /// </summary>
        private bool visibleByDesign = true;

        /// <summary>
        /// True between BeginInit and EndInit; SetDataBinding does nothing while it is set.
        /// </summary>
        private bool initializing;

        private bool isBitCheckBox;

        /// <summary>
        /// Zero-based bit position used when IsBitCheckBox is true: 0 selects mask 1, 3 selects
        /// mask 8.
        /// </summary>
        private int bit;

        private string key;

        /// <summary>
        /// When true, SetDataBinding asks ControlsManager for this field's security after the
        /// binding is made.
        /// </summary>
        private bool applySecurity = false;

        /// <summary>
        /// Result of ControlsManager.ApplySecurity; it keeps the enum's default value until a
        /// binding is made with ApplySecurity on.
        /// </summary>
        private FieldBindingSecurity fieldBindingSecurity;

        private bool disableAutoBind;
		private bool visibleAuthorization = true;

        public CheckBoxField()
        {
            // The transparent to be the same as the form.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Windows Forms accepts a transparent BackColor only because
            // SupportsTransparentBackColor was enabled on the line before; otherwise it rejects
            // the value.
            BackColor = Color.Transparent;
            this.CheckAlign = ContentAlignment.MiddleCenter;
            this.UseAppStyling = false;
        } // End constructor CheckBoxField


        /// <summary>
        /// Ejecuta la rutina de creación del control, para realizar operaciones que necesitan que 
        /// exista el identificador del control que son costosas o no son posibles durante el constructor.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Presets are applied only at run time; in the designer the control keeps whatever it
            // was given.
            if (!this.DesignMode)
            {
                this.Style = Presets.Style;

                if (ControlsManager.TemaVisual ==  TemaVisual.MetroBlue)
                {
                    // Each appearance is replaced only when none of its rendering properties were
                    // set on this control. The preset is cloned so that the focus handlers, which
                    // change BackColor, change this control's copy and not the shared preset.
                    if (this.CheckedAppearance.HasPropertyBeenSet(AppearancePropFlags.AllRender) == false)
                        this.CheckedAppearance = CloneAppearance(Presets.CheckedAppearance);

                    if (this.Appearance.HasPropertyBeenSet(AppearancePropFlags.AllRender) == false)
                        this.Appearance = CloneAppearance(Presets.UnCheckedAppearance);

                    if (this.IndeterminateAppearance.HasPropertyBeenSet(AppearancePropFlags.AllRender) == false)
                        this.IndeterminateAppearance = CloneAppearance(Presets.IndeterminatedAppearance);

                    // Clips the control to a rounded border shape sized from its Size at this
                    // moment; the region is built only here, when the control is created.
                    Rectangle rect = new Rectangle(Point.Empty, this.Size);
                    this.Region = DrawUtility.CreateBorderRegion(rect, UIElementBorderStyle.Rounded1);
                }
            }
        }


        private static Infragistics.Win.Appearance CloneAppearance(Infragistics.Win.Appearance appearance)
        {
            return appearance == null ? null : (Infragistics.Win.Appearance)appearance.Clone();
        }


        /// <summary>
        /// Hides the base Visible: the control is shown only when both the requested value and
        /// visibleAuthorization are true. For example, Visible = true with authorization false
        /// keeps it hidden, while the request is still remembered in visibleByDesign.
        /// </summary>
        [Browsable(true)]        
        public bool Visible
        {
            get { return base.Visible; }
            set
            {
                base.Visible = value && visibleAuthorization;
                visibleByDesign = value;
            }
        }


        /// <summary>
        /// Each assignment tries to rebuild the binding; nothing is bound until BindingSource is
        /// also set.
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


        [DefaultValue(FieldState.Enabled)]
        public FieldState State
        {
            get { return fieldState; }
            set { fieldState = value; }
        } // End property State


        [DefaultValue(null)]
        public BindingSource BindingSource
        {
            get { return bindingSource; }
            set
            {
                bindingSource = value;
                SetDataBinding();
            }
        } // End property BindingSource

        /// <summary>
        /// Reading returns Checked as a boxed bool. Writing parses value.ToString() with
        /// bool.TryParse, so true, "True" or "false" apply, while null or text such as "1" leave
        /// the box unchanged.
        /// </summary>
        [Browsable(false)]
		[DefaultValue(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Object Value
        {
            get { return this.Checked; }
            set 
            {
                // A non-readable field is shown as indeterminate and the value is not applied.
                if (this.fieldBindingSecurity == FieldBindingSecurity.NonReadable)
                {
                    this.CheckState = CheckState.Indeterminate;
                    return;
                }
                if (value == null)
                {
                    return;
                }

                bool fValue;
                if (bool.TryParse(value.ToString(), out fValue))
                {
                    this.Checked = fValue;
                }
            }
        } // End property Value


        /// <summary>
        /// Maps onto Enabled in reverse, so a read-only box is also shown disabled.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]        
        public bool ReadOnly
        {
            get 
            {
                return !this.Enabled;
            }

            set 
            { 
                this.Enabled = !value;
            }
        } // End property ReadOnly


        /// <summary>
        /// Tells DataRow to bypass automatic binding to a DataTable.
        /// </summary>
        [DefaultValue(false)]
        public bool DisableAutoBind
        {
            get { return disableAutoBind; }
            set { disableAutoBind = value; }
        } // End property DisableAutoBind

 
        /// <summary>
        /// Binds the "CheckedValue" property with formatting on and OnPropertyChanged updates, so
        /// each toggle is written to the current item at once. It returns early in the designer,
        /// without a source or field name, or during initialization; EndInit calls it again
        /// afterwards.
        /// </summary>
        private void SetDataBinding()
        {

            if (this.DesignMode || this.bindingSource == null || string.IsNullOrEmpty(this.fieldName) || this.initializing)
                return;

            // Removing the previous binding keeps a second FieldName or BindingSource assignment
            // from leaving two bindings on the same property.
            if (binding != null)
            {
                DataBindings.Remove(binding);
            }
            this.binding = new Binding("CheckedValue", this.bindingSource, this.fieldName, true, DataSourceUpdateMode.OnPropertyChanged);
            this.DataBindings.Add(binding);   
            // The record's edit begins before the value is written, as in TextField.
            binding.Parse += TextField.BeginRecordEdit;
            // The bit handlers are attached only here and after BeginRecordEdit, which therefore
            // runs first on Parse. IsBitCheckBox must be set before the binding is created, while
            // Bit is read at each conversion.
            if(IsBitCheckBox)
            {
                binding.Format += FormatBit;
                binding.Parse += ParseBit;
            }
            // Security is applied once the binding exists, and its result governs Value, ParseBit
            // and FormatBit from then on.
            if (this.applySecurity)
            {
                this.fieldBindingSecurity = ControlsManager.ApplySecurity(this);
            }
        }

        /// <summary>
        /// Writes back the whole integer with only this control's bit changed, taking the other
        /// bits from the current item's stored value and the new bit from Checked. With Bit = 1
        /// (mask 2), stored 5 becomes 7 when checked; with Bit = 2 (mask 4), stored 5 becomes 1
        /// when unchecked.
        /// </summary>
        private void ParseBit(object sender, ConvertEventArgs e)
        {
            if (e.Value == null || this.fieldBindingSecurity == FieldBindingSecurity.NonReadable)
                return;
            // e.Value holds the box state, so the stored flags are read from the current item.
            object stored = this.bindingSource.GetItemProperties(null)[this.fieldName].GetValue(this.bindingSource.Current);
            // A null or DBNull stored value counts as 0, so checking bit 3 on an empty field
            // writes 8.
            int numValue = (stored == null || stored is DBNull) ? 0 : Convert.ToInt32(stored);
            int numBit = 1 << this.bit;
            if (this.Checked)
            {
                //se le suma el bit
                e.Value = numValue | numBit;
            }
            else
            {
                //se le resta el bit
                e.Value = numValue & ~numBit;
            }
        }

        /// <summary>
        /// Replaces the stored integer with just this control's bit: stored 6 gives 2 for Bit = 1
        /// and 0 for Bit = 0. The stored value must be a boxed Int32 for the cast. Null and DBNull
        /// pass through unchanged, as does every value when the field is non-readable.
        /// </summary>
        private void FormatBit(object sender, ConvertEventArgs e)
        {
            if (e.Value == null || e.Value is DBNull || this.fieldBindingSecurity == FieldBindingSecurity.NonReadable)
                return;
           
            int numValue = (int)e.Value;
            int numBit = 1 << this.bit;
            e.Value = (numValue & numBit);
        }

        [DefaultValue(false)]
        public bool IsBitCheckBox
        {
            get { return isBitCheckBox; }
            set { isBitCheckBox = value; }
        }

        [DefaultValue(null)]
        public int Bit
        {
            get { return bit; }
            set { bit = value; }
        }

        /// <summary>
        /// Setting Key replaces Text with the resource string looked up by that key, so the caption
        /// comes from the resources and not from the designer's Text.
        /// </summary>
        [DefaultValue(null)]
        public string Key
        {
            get 
            { 
                return key; 
            }
            set 
            {
                key = value;
                base.Text = ControlsManager.ResourcesService.GetString(key);
            }
        }

        /// <summary>
        ///  Decirle al componente que su propiedad Text debe ser serializada o no en tiempo de diseño
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeText()
        {
            return false;
        }

        /// <summary>
        /// The default matches the value set in the constructor, so the designer writes CheckAlign
        /// only when it differs.
        /// </summary>
        [DefaultValue(ContentAlignment.MiddleCenter)]
        public ContentAlignment CheckAlign
        {
            get { return base.CheckAlign; }
            set { base.CheckAlign = value; }
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        /// <summary>
        /// Ends the batch begun in BeginInit and creates the binding that FieldName and
        /// BindingSource assignments skipped meanwhile.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            initializing = false;
            SetDataBinding();
        }

        [DefaultValue(false)]
        public bool ApplySecurity
        {
            get { return this.applySecurity; }
            set { this.applySecurity = value; }
        }

        [Browsable(false)]
        [DefaultValue(FieldBindingSecurity.FullEditor)]
        public FieldBindingSecurity Security
        {
            get { return this.fieldBindingSecurity; }
            set { }
        }

		/// <summary>
		/// Applies the authorization at once unless the control was hidden by request. With
		/// visibleByDesign false the control stays hidden whatever the value; with it true, false
		/// hides the control and true shows it again.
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

        /// <summary>
        /// Under MetroBlue, sets all three appearances to one back color on focus, and OnLostFocus
        /// sets them to another. Both act on the control's own appearance objects.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (ControlsManager.TemaVisual == TemaVisual.MetroBlue)
            {
                this.CheckedAppearance.BackColor = System.Drawing.Color.FromArgb(104, 137, 182);
                this.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 137, 182);
                this.IndeterminateAppearance.BackColor = System.Drawing.Color.FromArgb(104, 137, 182);
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            if (ControlsManager.TemaVisual == TemaVisual.MetroBlue)
            {
                this.CheckedAppearance.BackColor = System.Drawing.Color.FromArgb(188, 205, 223);
                this.Appearance.BackColor = System.Drawing.Color.FromArgb(188, 205, 223);
                this.IndeterminateAppearance.BackColor = System.Drawing.Color.FromArgb(188, 205, 223);
            }
        }
        
        /// <summary>
        /// Explicit IFieldBinding member that passes straight through to the control's Enabled.
        /// </summary>
        bool IFieldBinding.Enabled { get { return this.Enabled; } set { this.Enabled = value; } }
    }
}
