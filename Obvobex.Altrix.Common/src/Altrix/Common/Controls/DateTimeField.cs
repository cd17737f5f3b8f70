/*
 * A nullable date editor that binds its Value to one field of a BindingSource, hides itself unless
 * both the designer and the authorization allow it, and restyles itself for the active visual
 * theme. SetDataBinding builds the binding and runs whenever FieldName or BindingSource is set,
 * and again at EndInit. It does nothing in design mode, during initialization, or until both a
 * source and a field name exist. The static VisualTheme and the Presets appearances are shared by
 * every instance. They are applied when the control is created and swapped when it enters or
 * leaves edit mode.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;
using Obvobex.Altrix.Model;
using Appearance = Infragistics.Win.Appearance;

namespace Obvobex.Altrix.Common.Controls
{
	public class DateTimeField : UltraDateTimeEditor, IFieldBinding, IFieldBindingSecurity, IButtonsContainer, ISupportInitialize
	{
		private string fieldName;
		private BindingSource bindingSource;
		private FieldState fieldState;
		private Binding binding;
		/// <summary>
		/// Set between BeginInit and EndInit, so the binding is built once at EndInit, after the
		/// designer code has assigned both FieldName and BindingSource.
		/// </summary>
		private bool initializing;

		/// <summary>
		/// Applied to every instance at control creation outside design mode. Because the
		/// DisplayStyle setter discards values, this is the only way the style changes.
		/// </summary>
		public static EmbeddableElementDisplayStyle VisualTheme;
		bool disableAutoBind;
		FieldBindingSecurity fieldBindingSecurity;
		bool applySecurity;

		/// <summary>
		/// A DateTimeField is shown only when both flags are true. visibleByDesign keeps the last
		/// value given to Visible, so granting authorization later does not show a control the
		/// designer hid.
		/// </summary>
		bool visibleByDesign = true;
		bool visibleAuthorization = true;

		/// <summary>
		/// Remembers the chosen button style so that OnEnabledChanged can restore it after hiding
		/// the button while the control is disabled.
		/// </summary>
		ButtonDisplayStyle myDropDownButtonDisplayStyle = ButtonDisplayStyle.Always;

		public DateTimeField()
			: base()
		{
			this.Nullable = true;
			this.AutoSize = false;
			this.Size = new Size(150, 18);
			this.UseAppStyling = false;
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			// Outside the designer, the shared theme and the Presets appearance replace whatever
			// the designer serialized.
			if (this.DesignMode == false)
			{
				base.DisplayStyle = VisualTheme;
				this.UseOsThemes = DefaultableBoolean.False;
				this.Appearance = Presets.Appearance;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Detaches the appearance, which is a Presets object shared by all DateTimeField
				// instances, before the base disposal runs.
				this.Appearance = null;
			}

			base.Dispose(disposing);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);

			if (ControlsManager.TemaVisual == TemaVisual.Ares)
			{
				// With the Ares theme, the clip region is rebuilt from the new size so the rounded
				// corners follow it. For the default 150x18 the region covers the rectangle
				// (0,0)-(150,18).
				this.BorderStyle = UIElementBorderStyle.Rounded1;
				Rectangle bounds = new Rectangle(Point.Empty, this.Size);
				this.Region = Infragistics.Win.DrawUtility.CreateBorderRegion(bounds, this.BorderStyle);
			}
		}

		[DefaultValue(ButtonDisplayStyle.Always)]
		public new ButtonDisplayStyle DropDownButtonDisplayStyle
		{
			get { return base.DropDownButtonDisplayStyle; }
			set
			{
				this.myDropDownButtonDisplayStyle = value;
				base.DropDownButtonDisplayStyle = this.myDropDownButtonDisplayStyle;
			}
		}

		[Browsable(true)]
		public new bool Visible
		{
			get { return base.Visible; }
			set
			{
				// Example: if Visible is set to true while authorization is false, the control
				// stays hidden but visibleByDesign becomes true, so a later VisibleAuthorization =
				// true shows it.
				base.Visible = value && this.visibleAuthorization;
				this.visibleByDesign = value;
			}
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);

			// While disabled the drop-down button is hidden; enabling the control again restores
			// the style last set through DropDownButtonDisplayStyle.
			base.DropDownButtonDisplayStyle = this.Enabled ? myDropDownButtonDisplayStyle : ButtonDisplayStyle.Never;
		}

		[Browsable(false)]
		[DefaultValue(EmbeddableElementDisplayStyle.Standard)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new EmbeddableElementDisplayStyle DisplayStyle
		{
			get { return base.DisplayStyle; }
			// Assignments are ignored, including ones from designer code; the value comes from
			// VisualTheme.
			set { }
		}

		[DefaultValue(null)]
		public string FieldName
		{
			get { return this.fieldName; }
			set
			{
				this.fieldName = value;
				this.SetDataBinding();
			}
		}

		[DefaultValue(FieldState.Enabled)]
		public FieldState State
		{
			get { return this.fieldState; }
			set { this.fieldState = value; }
		}

		[DefaultValue(null)]
		public BindingSource BindingSource
		{
			get { return this.bindingSource; }
			set
			{
				this.bindingSource = value;
				this.SetDataBinding();
			}
		}

		[DefaultValue(false)]
		public bool DisableAutoBind
		{
			get { return disableAutoBind; }
			set { disableAutoBind = value; }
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
			get { return fieldBindingSecurity; }
			// Assignments are ignored; the value is stored only by SetDataBinding when
			// ApplySecurity is true.
			set { }
		}

		[Browsable(false)]
		[DefaultValue(true)]
		public bool VisibleAuthorization
		{
			get { return visibleAuthorization; }
			set
			{
				this.visibleAuthorization = value;
				// If the designer set Visible to false, the control stays hidden whatever the
				// authorization.
				if (this.visibleByDesign)
					base.Visible = value;
			}
		}

		#region Lógica de databinding
		/// <summary>
		/// Any earlier binding is removed first, so repeated calls, such as setting FieldName and
		/// then BindingSource, leave only one binding on Value.
		/// </summary>
		private void SetDataBinding()
		{
			if (this.DesignMode == true)
				return;

			if (this.bindingSource == null)
				return;

			if (string.IsNullOrEmpty(this.fieldName))
				return;

			if (this.initializing)
				return;

			if (this.binding != null)
			{
				this.DataBindings.Remove(this.binding);
			}

			// Formatting uses the editor's FormatString. The source is written when the control
			// validates, and a null or DBNull in the source puts DBNull.Value into the editor's
			// Value.
			this.binding = new Binding("Value", this.bindingSource, this.fieldName, true, DataSourceUpdateMode.OnValidation, DBNull.Value, this.FormatString);
			// An empty date is written as null, as .NET's Binding does for a Nullable<DateTime> field; Mono's would write DBNull.
			this.binding.DataSourceNullValue = null;
			this.DataBindings.Add(this.binding);
			// The record's edit begins before the value is written, as in TextField.
			this.binding.Parse += TextField.BeginRecordEdit;

			// A mask containing the {time} token gets spin buttons that appear when the mouse
			// enters.
			if (this.MaskInput != null && this.MaskInput.IndexOf("{time}") >= 0)
			{
				this.SpinButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
			}

			if (this.applySecurity)
			{
				// Runs after the binding exists, and its result is what the Security property
				// returns.
				this.fieldBindingSecurity = ControlsManager.ApplySecurity(this);
			}
		}
		#endregion

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			//
			// Quitar el borde redondeado
			//
			if (ControlsManager.TemaVisual != TemaVisual.Ares)
				e.Graphics.DrawRectangle(Pens.CadetBlue, 0, 0, this.Width - 1, this.Height - 1);
		}

		protected override void OnAfterEnterEditMode(EventArgs args)
		{
			base.OnAfterEnterEditMode(args);
			this.Appearance = Presets.FocusedAppearance;

			if (ControlsManager.TemaVisual == TemaVisual.Ares)
				this.BorderStyle = UIElementBorderStyle.None;

			// Home followed by Shift+End selects the whole text, so typing replaces the date
			// instead of inserting into it.
			SendKeys.Send("{HOME}+{END}");
		}

		protected override void OnAfterExitEditMode(EventArgs args)
		{
			// The normal preset is restored before the base handler runs, which undoes what
			// OnAfterEnterEditMode set.
			this.Appearance = Presets.Appearance;

			if (ControlsManager.TemaVisual == TemaVisual.Ares)
				this.BorderStyle = UIElementBorderStyle.Rounded1;

			base.OnAfterExitEditMode(args);
		}
		/// <summary>
		/// Shared appearances read at control creation and on each edit-mode change. If a field is
		/// left unassigned, Appearance is set to null.
		/// </summary>
		public static class Presets
		{
			public static Appearance FocusedAppearance;
			public static Appearance Appearance;
		}

		#region ISupportInitialize Members

		void ISupportInitialize.BeginInit()
		{
			this.initializing = true;
		}

		void ISupportInitialize.EndInit()
		{
			this.initializing = false;
			// Builds the binding that the FieldName and BindingSource setters skipped during
			// initialization.
			this.SetDataBinding();
		}

		#endregion

		#region IFieldBinding Members

		/// <summary>
		/// These explicit interface members pass straight through to the editor's own Value,
		/// Enabled and ReadOnly.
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

		#region IButtonCollection Members

		EditorButtonsCollection IButtonsContainer.ButtonsLeft
		{
			get { return base.ButtonsLeft; }
		}

		EditorButtonsCollection IButtonsContainer.ButtonsRight
		{
			get { return base.ButtonsRight; }
		}
		#endregion
	}
}
