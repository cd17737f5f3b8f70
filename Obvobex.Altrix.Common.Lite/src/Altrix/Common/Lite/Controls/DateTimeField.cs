/*
 * A date/time editor that binds its Value to a named field of a BindingSource and restyles itself
 * according to ControlsManager.TemaVisual and the shared Presets appearances. Setting FieldName or
 * BindingSource rebuilds the binding. Between ISupportInitialize.BeginInit and EndInit the rebuild
 * is held back, so designer code that sets both properties produces one binding at EndInit. The
 * appearance changes on entering and leaving edit mode. Visibility combines the value last set
 * through Visible with an authorization flag. The drop-down button style is remembered so that
 * re-enabling the control can restore it.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using System.Drawing;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class DateTimeField : Infragistics.Win.UltraWinEditors.UltraDateTimeEditor, IFieldBinding, IFieldBindingSecurity, IButtonsContainer, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Every instance shares these two appearances. Appearance is applied when the control is
        /// created and when edit mode ends; FocusedAppearance is applied when edit mode starts.
        /// </summary>
        public static class Presets
        {
            public static Appearance FocusedAppearance;
            public static Appearance Appearance;
        }

        /// <summary>
        /// Applied to base.DisplayStyle when a runtime control is created, because the public
        /// DisplayStyle setter ignores assignments.
        /// </summary>
        static public EmbeddableElementDisplayStyle VisualTheme;
        private string fieldName;
        private BindingSource bindingSource;
        private FieldState fieldState = FieldState.Enabled;
        private FieldBindingSecurity fieldBindingSecurity = FieldBindingSecurity.FullEditor;
        private Binding binding;
        private bool initializing = false;
        private bool disableAutoBind = false;
        private bool applySecurity = false;
        private bool visibleByDesign = true;
        private bool visibleAuthorization = true;
        /// <summary>
        /// Holds the requested style so that OnEnabledChanged can restore it after disabling has
        /// forced the button style to Never.
        /// </summary>
        private ButtonDisplayStyle myDropDownButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
       

        public DateTimeField()
        {
            // Nullable lets the editor hold no date, which fits the binding's DBNull null value.
            Nullable = true;
            AutoSize = false;
            this.Size = new Size(150, 18);
            UseAppStyling = false;
        }


        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Skipped in the designer. At runtime, the shared theme and the unfocused preset
            // replace any appearance set on the instance.
            if (!DesignMode)
            {
                base.DisplayStyle = VisualTheme;
                this.UseOsThemes = DefaultableBoolean.False;
                this.Appearance = Presets.Appearance;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // The clip Region is cut to the rounded border shape and rebuilt on every resize,
            // because it depends on the current Size.
            if (ControlsManager.TemaVisual == TemaVisual.Vista)
            {
                this.BorderStyle = UIElementBorderStyle.Rounded1;
                Rectangle r = new Rectangle(Point.Empty, this.Size);
                this.Region = DrawUtility.CreateBorderRegion(r, this.BorderStyle);
            }
        }

        [DefaultValue(ButtonDisplayStyle.OnMouseEnter)]
        public new ButtonDisplayStyle DropDownButtonDisplayStyle
        {
            get { return base.DropDownButtonDisplayStyle; }
            set
            {
                // The getter reads base, so it returns Never while the control is disabled, even
                // though the requested style is kept here.
                myDropDownButtonDisplayStyle = value;
                base.DropDownButtonDisplayStyle = myDropDownButtonDisplayStyle;
            }
        }
        
        [Browsable(true)]
        public new bool Visible
        {
            get { return base.Visible; }
            set
            {
                base.Visible = value;
                // Records the last value set here, so VisibleAuthorization knows whether the
                // design allows the control to show at all.
                visibleByDesign = value;
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            // A disabled control never shows its drop-down button. Enabling it again brings back
            // the style last set through DropDownButtonDisplayStyle.
            base.DropDownButtonDisplayStyle = (this.Enabled) ? myDropDownButtonDisplayStyle : ButtonDisplayStyle.Never;
        }

        [Browsable(false)]
        [DefaultValue(EmbeddableElementDisplayStyle.Default)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new EmbeddableElementDisplayStyle DisplayStyle
        {
            get { return base.DisplayStyle; }
            // The setter discards the value; the effective style comes from VisualTheme.
            set { }
        }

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
                // Only stored here; this class does not act on State itself.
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

        [DefaultValue(false)]
        public bool DisableAutoBind
        {
            get { return disableAutoBind; }
            // Only stored; nothing in this class reads it.
            set { disableAutoBind = value; }
        }

        [DefaultValue(false)]
        public bool ApplySecurity
        {
            get { return this.applySecurity; }
            // Read by SetDataBinding. When true, Security is recomputed by ControlsManager each
            // time the binding is rebuilt.
            set { this.applySecurity = value; }
        }

        [Browsable(false)]
        [DefaultValue(FieldBindingSecurity.FullEditor)]
        public FieldBindingSecurity Security
        {
            get { return fieldBindingSecurity; }
            // The setter ignores assignments; the value changes only in SetDataBinding.
            set { }
        }

        [Browsable(false)]
        [DefaultValue(true)]
        public bool VisibleAuthorization
        {
            get { return visibleAuthorization; }
            set
            {
                visibleAuthorization = value;
                // Authorization can only show or hide a control that the design left visible. For
                // example, Visible=false followed by VisibleAuthorization=true keeps the control
                // hidden.
                if (visibleByDesign)
                    base.Visible = value;
            }
        }

        private void SetDataBinding()
        {
            // Does nothing until both BindingSource and FieldName are set, and never runs in the
            // designer or between BeginInit and EndInit.
            if (DesignMode || bindingSource == null ||
                string.IsNullOrEmpty(fieldName) || initializing)
                return;

            // The previous binding is removed first, because WinForms refuses a second binding to
            // the same Value property.
            if (binding != null)
                this.DataBindings.Remove(binding);

            // Formatting is enabled, and changes are written back when the control validates. An
            // empty editor writes DBNull. FormatString is captured now, so a later change to it
            // has no effect until the next rebind.
            binding = new Binding("Value", bindingSource, fieldName, true, DataSourceUpdateMode.OnValidation, DBNull.Value, this.FormatString);
            this.DataBindings.Add(binding);

            // A mask containing the {time} token makes the spin buttons always visible.
            if (MaskInput != null && MaskInput.IndexOf("{time}") >= 0)
                this.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;

            if (applySecurity)
                this.fieldBindingSecurity = ControlsManager.ApplySecurity(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Outside the Vista theme, a one-pixel CadetBlue frame is drawn. It uses Width-1 and
            // Height-1 so the right and bottom edges fall inside the client area.
            if (ControlsManager.TemaVisual != TemaVisual.Vista)
            {
                e.Graphics.DrawRectangle(Pens.CadetBlue, 0, 0, this.Width - 1, this.Height - 1);
            }
        }

        protected override void OnAfterEnterEditMode(EventArgs args)
        {
            base.OnAfterEnterEditMode(args);
            this.Appearance = Presets.FocusedAppearance;

            if (ControlsManager.TemaVisual == TemaVisual.Vista)
            {
                // On Vista, the border is removed while editing, but the rounded Region from
                // OnSizeChanged still clips the control.
                this.BorderStyle = UIElementBorderStyle.None;
            }

            // Sends Home and then Shift+End, which selects the whole text as editing begins.
            SendKeys.Send("{HOME}+{END}");
        }

        protected override void OnAfterExitEditMode(EventArgs args)
        {
            // Undoes the appearance and border changes made when edit mode was entered.
            this.Appearance = Presets.Appearance;

            if (ControlsManager.TemaVisual == TemaVisual.Vista)
            {
                this.BorderStyle = UIElementBorderStyle.Rounded1;
            }
            base.OnAfterExitEditMode(args);
        }

        #region System.ComponentModel.ISupportInitialize Members

        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
            this.initializing = true;
        }

        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            this.initializing = false;
            // Performs the one binding that was deferred while initializing.
            SetDataBinding();
        }

        #endregion

        #region IFieldBinding Members

        /// <summary>
        /// The explicit IFieldBinding members forward to the editor's own Value, Enabled and
        /// ReadOnly.
        /// </summary>
        object IFieldBinding.Value
        {
            get { return this.Value; }
            set { this.Value = value; }
        }

        bool IFieldBinding.Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        bool IFieldBinding.ReadOnly
        {
            get { return base.ReadOnly; }
            set { base.ReadOnly = value; }
        }

        #endregion
        
        #region IButtonsContainer Members

        EditorButtonsCollection IButtonsContainer.ButtonsLeft
        {
            get { return this.ButtonsLeft; }
        }

        EditorButtonsCollection IButtonsContainer.ButtonsRight
        {
            get { return this.ButtonsRight; }
        }

        #endregion
    }
}
