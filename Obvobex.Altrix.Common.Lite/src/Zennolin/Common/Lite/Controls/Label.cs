/*
 * Builds a label whose text comes from a resource key: setting Key, Text or FieldName looks up the
 * display string and tooltip through ControlsManager.ResourcesService and appends Sufix. FieldName
 * doubles as the key when no explicit Key is given. When ApplySecurity is on, field security from
 * ControlsManager is stored for FieldName. VisibleAuthorization can hide the label only if the
 * designer left Visible true. At creation, default fonts and colors are swapped for the shared
 * Presets, and AutoScaleFont refits the font on every resize.
 */
namespace Obvobex.Zennolin.Common.Lite.Controls
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinSchedule;
	using Infragistics.Win.Misc;
	using System.Drawing;

	public class Label : System.Windows.Forms.Label, IFieldBindingSecurity
	{
		private string key;
		private string tooltip;
		private ViewStyle viewStyle;
		private string fieldName;
		private bool applySecurity;
		private string sufix;
		private bool autoScaleFont;

		FieldBindingSecurity fieldBindingSecurity = FieldBindingSecurity.FullEditor;

		/// <summary>
		/// visibleByDesign remembers the last Visible set by code or designer; VisibleAuthorization
		/// changes base.Visible only while it is true, so authorization never shows a label hidden
		/// by design.
		/// </summary>
		private bool visibleByDesign = true;
		private bool visibleAuthorization = true;

		public Label()
		{
			this.SetStyle( ControlStyles.AllPaintingInWmPaint, true );
			this.BackColor = System.Drawing.Color.Transparent;
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			// default values...
			if (!this.DesignMode)
			{
				// Runtime only: a font still matching the system default by size and name is
				// replaced by Label.Presets.Font, which must be assigned before labels are
				// created.
				if ( (Control.DefaultFont.Size == this.Font.Size) &&
					 (Control.DefaultFont.Name == this.Font.Name) )
					this.Font = Label.Presets.Font;

				if (Control.DefaultForeColor == this.ForeColor)
					this.ForeColor = Label.Presets.ForeColor;
			}
			// Applies in design mode as well, and at runtime when the preset matches the default;
			// then the label falls back to Open Sans 12pt.
			if ( (Control.DefaultFont.Size == this.Font.Size) &&
				 (Control.DefaultFont.Name == this.Font.Name) )
				this.Font = new System.Drawing.Font( "Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) );
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ), Browsable( false )]
		public Color BackColorInternal
		{
			get { return Color.Transparent; }
			set { }
		}

		protected new bool ShouldSerializeBackColor()
		{
			return this.BackColor != System.Drawing.Color.Transparent;
		}

		[Browsable( true )]
		public new bool Visible
		{
			get
			{
				return base.Visible;
			}
			set
			{
				base.Visible = value;
				visibleByDesign = value;
			}
		}

		[DefaultValue( false )]
		public bool AutoScaleFont
		{
			get { return autoScaleFont; }
			set { autoScaleFont = value; }
		}

		[DefaultValue( null ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public override string Text
		{
			get { return base.Text; }
			// Text is only a route into Key: empty values are ignored, and once a key exists the
			// assignment is dropped entirely.
			set { if (!string.IsNullOrEmpty( value ) && key == null) this.Key = value; }
		}

		[DefaultValue( null )]
		public string Key
		{
			get { return this.key; }
			set
			{
				this.key = string.IsNullOrEmpty( value ) ? null : value;
				this.SetText( key ?? fieldName );
			}
		}

		[Browsable( false )]
		public string Tooltip { get { return tooltip; } }

		[DefaultValue( null )]
		public string FieldName
		{
			get
			{
				return this.fieldName;
			}
			set
			{
				this.fieldName = value;
				// Without an explicit key the field name is used: at runtime as the key itself, in
				// the designer only as displayed text.
				if (string.IsNullOrEmpty( key ))
					if (!this.DesignMode) this.Key = value; else this.SetText( value );
			}
		}

		[DefaultValue( ViewStyle.Default )]
		public ViewStyle ViewStyle
		{
			get
			{
				return this.viewStyle;
			}
			set
			{
				this.viewStyle = value;
			}
		}

		[DefaultValue( null )]
		public string Sufix
		{
			get { return this.sufix; }
			// Appends directly to the text already shown; a later Key or FieldName change rebuilds
			// the text from the key with the suffix added once.
			set { this.sufix = value; if(this.sufix != null) base.Text += sufix; }
		}

		private void SetText( string key )
		{
			string text = key;

			// The out parameter overwrites the initial value of text, so the displayed string is
			// whatever the resources service returns for the key.
			ControlsManager.ResourcesService.GetStringAndTooltip( key, out text, out tooltip );

			if (this.sufix != null)
				text += this.sufix;

			base.Text = text;
		}

		/// <summary>
		/// Bypasses the resource lookup and Sufix; the next Key or FieldName change replaces this
		/// text.
		/// </summary>
		public void FormatText( string format, params object[] args )
		{
			base.Text = string.Format( format, args );
		}

		#region #IFieldBindingSecurity Members

		public void ApplyFieldSecurity( CustomBindingSource customBindingSource )
		{
			if (this.ApplySecurity)
				this.fieldBindingSecurity = ControlsManager.ApplySecurity( this, customBindingSource, this.FieldName );
		}

		[DefaultValue( false )]
		public bool ApplySecurity
		{
			get { return this.applySecurity; }
			set { this.applySecurity = value; }
		}

		[DefaultValue( FieldBindingSecurity.FullEditor ), Browsable( false )]
		public FieldBindingSecurity Security
		{
			get { return this.fieldBindingSecurity; }
			set { this.fieldBindingSecurity = value; }
		}

		[DefaultValue( true )]
		[Browsable( false )]
		public bool VisibleAuthorization
		{
			get { return this.visibleAuthorization; }
			set
			{
				this.visibleAuthorization = value;

				if (this.visibleByDesign)
					base.Visible = value;
			}
		}

		#endregion

		protected override void OnResize( System.EventArgs e )
		{
			base.OnResize( e );
			if (autoScaleFont) SetAppropriateFont();
		}

		/// <summary>
		/// Uses the smaller of the two ratios so the text fits both ways; e.g. a 100x20 label whose
		/// text measures 200x15 gives ratios 0.5 and 1.33, so a 12pt font becomes 6pt. A zero
		/// measurement would divide by zero, so it returns early.
		/// </summary>
		public void SetAppropriateFont()
		{
			using (Graphics g = this.CreateGraphics())
			{
				SizeF labelSize = g.MeasureString( this.Text, this.Font );
				if ((labelSize.Height <= 0) || (labelSize.Width <= 0))
					return;

				float heightScaleRatio = this.Height / labelSize.Height;
				float widthScaleRatio = this.Width / labelSize.Width;

				float scaleRatio = (heightScaleRatio < widthScaleRatio) ? heightScaleRatio : widthScaleRatio;

				float scaleFontSize = this.Font.Size * scaleRatio;
				if (scaleFontSize <= 0)
					return;

				this.Font = new Font( this.Font.FontFamily, scaleFontSize, this.Font.Style );
			}
		}

		public static class Presets
		{
			public static Font Font;
			public static Color ForeColor;
		}
	}
}
