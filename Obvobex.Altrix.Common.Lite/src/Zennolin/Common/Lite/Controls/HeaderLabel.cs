/*
 * Shows a two-part header: a bold title label on the left, with a right-aligned description label
 * laid over the right side of the same strip. Both labels draw with two static Appearance objects
 * that every HeaderLabel shares. These are built once from the ControlsManager color table the
 * first time RefreshAppearances runs. The Image setter gives an instance its own copy of the
 * description appearance before changing it. RefreshAppearances puts the shared appearances back
 * and then reapplies any image through that setter.
 */
namespace Obvobex.Zennolin.Common.Lite.Controls
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;
	using Infragistics.Win.Misc;
	using Infragistics.Win;

	public class HeaderLabel : Control
	{
		/// <summary>
		/// Built lazily by RefreshAppearances and shared by every instance, so changing one of
		/// these in place restyles all HeaderLabels at once.
		/// </summary>
		private static Infragistics.Win.Appearance titleAppearance;
		private static Infragistics.Win.Appearance descriptionAppearance;

		private UltraLabel lblTitle;
		private UltraLabel lblDescription;

		/// <summary>
		/// Placeholder texts set by the constructor; the ShouldSerialize methods compare against
		/// them so the designer only writes Title and Description that differ.
		/// </summary>
		private static readonly string defaultTitle = "[Title]";
		private static readonly string defaultDescription = "[Description]";

		public HeaderLabel()
		{
			InitializeComponent();

			lblTitle.Text = HeaderLabel.defaultTitle;
			lblDescription.Text = HeaderLabel.defaultDescription;

			this.RefreshAppearances();
		}

		public string Title
		{
			get { return lblTitle.Text; }
			set { lblTitle.Text = value; }
		}
		/// <summary>
		/// Designer convention: returning false keeps the placeholder "[Title]" out of generated
		/// designer code.
		/// </summary>
		protected bool ShouldSerializeTitle()
		{
			return this.lblTitle.Text != HeaderLabel.defaultTitle;
		}

		public string Description
		{
			get { return lblDescription.Text; }
			set { lblDescription.Text = value; }
		}
		protected bool ShouldSerializeDescription()
		{
			return this.lblDescription.Text != HeaderLabel.defaultDescription;
		}

		/// <summary>
		/// The description gets its own copy of the shared appearance here, so the image and
		/// alignment set apply to this HeaderLabel only.
		/// </summary>
		public Image Image
		{
			get { return this.lblDescription.Appearance.Image as Image; }
			set
			{
				// Reference check: while the label still uses the shared object, clone it first,
				// so the image and alignment do not leak onto every other HeaderLabel.
				if (this.lblDescription.Appearance == HeaderLabel.descriptionAppearance)
					this.lblDescription.Appearance = (Infragistics.Win.Appearance)HeaderLabel.descriptionAppearance.Clone();
				this.lblDescription.Appearance.Image = value;
				this.lblDescription.Appearance.ImageHAlign = HAlign.Right;
				this.lblDescription.Appearance.ImageVAlign = VAlign.Middle;
			}
		}

		public Color ImageTransparentColor
		{
			get { return this.lblDescription.ImageTransparentColor; }
			set { this.lblDescription.ImageTransparentColor = value; }
		}

		/// <summary>
		/// The description (at x=125, width 275) overlaps the right part of the title (width 250);
		/// adding it first to Controls puts it in front in the z-order.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblTitle = new UltraLabel();
			this.lblDescription = new UltraLabel();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Padding = new Size( 4, 0 );
			this.lblTitle.Size = new Size( 250, 24 );
			this.lblTitle.TabIndex = 0;
			this.lblTitle.WrapText = false;
			this.lblTitle.ImageSize = new Size( 20, 20 );
			this.lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			// 
			// lblDescription
			// 
			this.lblDescription.Location = new Point( 125, 0 );
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new Size( 275, 24 );
			this.lblDescription.TabIndex = 1;
			this.lblDescription.WrapText = false;
			this.lblDescription.Padding = new Size( 4, 2 );
			this.lblDescription.ImageSize = new Size( 20, 20 );
			this.lblDescription.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			// 
			// HeaderLabel
			// 
			this.BackColor = Color.Black;
			this.TabStop = false;
			this.Controls.AddRange( new Control[] { this.lblDescription, this.lblTitle } );
			this.Name = "HeaderLabel";
			this.Size = new Size( 400, 25 );
			this.ResumeLayout( false );
		}

		protected override Size DefaultSize
		{
			get { return new Size( 400, 25 ); }
		}

		public void RefreshAppearances()
		{
			// Runs only on the very first call in the process; later calls reuse the cached
			// appearances, so color-table changes made afterwards are not picked up here.
			if (HeaderLabel.titleAppearance == null)
			{
				HeaderLabel.titleAppearance = new Infragistics.Win.Appearance();
				HeaderLabel.titleAppearance.ForeColor = Color.White;
				HeaderLabel.titleAppearance.BackColor = ControlsManager.ColorTable.OutlookNavPaneCurrentGroupHeaderGradientLight;
				HeaderLabel.titleAppearance.BackColor2 = ControlsManager.ColorTable.OutlookNavPaneCurrentGroupHeaderGradientDark;
				HeaderLabel.titleAppearance.BackGradientStyle = GradientStyle.Vertical;
				HeaderLabel.titleAppearance.TextVAlign = VAlign.Middle;
				HeaderLabel.titleAppearance.TextHAlign = HAlign.Left;
				HeaderLabel.titleAppearance.FontData.Name = "Arial";
				HeaderLabel.titleAppearance.FontData.SizeInPoints = 13f;
				HeaderLabel.titleAppearance.FontData.Bold = DefaultableBoolean.True;
				HeaderLabel.titleAppearance.ForeColor = ControlsManager.ColorTable.OutlookNavPaneCurrentGroupHeaderForecolor;

				HeaderLabel.descriptionAppearance = new Infragistics.Win.Appearance();
				HeaderLabel.descriptionAppearance.ForeColor = Color.White;
				HeaderLabel.descriptionAppearance.BackColor = ControlsManager.ColorTable.OutlookNavPaneCurrentGroupHeaderGradientLight;
				HeaderLabel.descriptionAppearance.BackColor2 = ControlsManager.ColorTable.OutlookNavPaneCurrentGroupHeaderGradientDark;
				HeaderLabel.descriptionAppearance.BackGradientStyle = GradientStyle.Vertical;
				HeaderLabel.descriptionAppearance.TextVAlign = VAlign.Middle;
				HeaderLabel.descriptionAppearance.TextHAlign = HAlign.Right;
				HeaderLabel.descriptionAppearance.FontData.Name = "Tahoma";
				HeaderLabel.descriptionAppearance.FontData.SizeInPoints = 10f;
				HeaderLabel.descriptionAppearance.FontData.Bold = DefaultableBoolean.False;
				HeaderLabel.descriptionAppearance.ForeColor = ControlsManager.ColorTable.OutlookNavPaneCurrentGroupHeaderForecolor;
			}

			Image image = this.lblDescription.Appearance == null ? null : this.lblDescription.Appearance.Image as Image;
			this.lblDescription.Appearance = HeaderLabel.descriptionAppearance;
			this.lblTitle.Appearance = HeaderLabel.titleAppearance;
			if (image != null)
				this.Image = image;
		}
	}
}
