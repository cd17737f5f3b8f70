/*
 * A button whose caption comes from a resource key, whose images are looked up by name through the
 * image service, and which can be clipped to an ellipse. Assigning Text goes through Key only
 * while no key is set, and Key puts the resource string in the caption. IsCircular and
 * OnSizeChanged both rebuild the shape bitmap at the current size. ShouldSerializeShapeImage keeps
 * that generated bitmap out of designer serialization.
 */
using System;
using System.Drawing;
using System.Text;
using System.ComponentModel;
using Infragistics.Win.Misc;
using Infragistics.Win;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Controls
{
	public class AxButton : UltraButton
	{
		private string key;
		private string imageName;
		private string backgroundImageName;
		private bool isCircular;

		public AxButton()
		{
			UseOsThemes = DefaultableBoolean.False;
			UseAppStyling = false;
			ButtonStyle = UIElementButtonStyle.WindowsXPButton;
		}
		[DefaultValue(null),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				// Once a key is set, later Text assignments are ignored, so the resource caption
				// is not overwritten by the caption the designer serializes.
				if (key == null)
				{
					this.Key = value;
				}
			}
		}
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

				// The caption is the resource string found for the key, not the key itself.
				base.Text = ControlsManager.ResourcesService.GetString(key);
			}
		}
		[DefaultValue(null)]
		public string ImageName
		{
			get
			{
				return imageName;
			}
			set
			{
				imageName = value;

				// In design mode only the name is stored and the image service is not called.
				if (!DesignMode && imageName != null)
				{
					if (this.ImageList == null)
						this.ImageList = AltrixApp.Services.Get<IImageService>().ImageList;

					this.Appearance.Image = AltrixApp.Services.Get<IImageService>().GetIndex(imageName);
				}
			}
		}

		[DefaultValue(null)]
		public string BackgroundImageName
		{
			get
			{
				return backgroundImageName;
			}
			set
			{
				backgroundImageName = value;

				if (!DesignMode && backgroundImageName != null)
					this.Appearance.ImageBackground = AltrixApp.Services.Get<IImageService>().GetOriginal(backgroundImageName);
			}
		}

		[DefaultValue(false)]
		public bool IsCircular
		{
			get { return isCircular; }
			set 
			{
				if (isCircular != value)
				{
					// Turning the shape off drops the bitmap. Turning it on builds one in
					// DrawCircularShape.
					if (isCircular)
						base.ShapeImage = null;

					isCircular = value;
					DrawCircularShape();
				}
			}
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			
			DrawCircularShape();
		}

		protected void DrawCircularShape()
		{
			// A zero-sized Bitmap would throw, so nothing is drawn until the control has a real
			// size.
			if (!isCircular || this.Width <= 0 || this.Height <= 0)
				return;

			Bitmap bmp = new Bitmap(this.Width, this.Height);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.Clear(Color.White);

				// The ellipse is one pixel smaller than the bounds so its edge fits inside the
				// bitmap. For example, a 100x40 button gets an ellipse at 0,0 that is 99 wide and
				// 39 high.
				g.DrawEllipse(Pens.Black, 0, 0, this.Width - 1, this.Height - 1);
				g.FillEllipse(Brushes.Black, 0, 0, this.Width - 1, this.Height - 1);
			}

			base.ShapeImage = bmp;
		}

		/// <summary>
		/// Used by designer while serializing the ShapeImage property
		/// </summary>
		public bool ShouldSerializeShapeImage()
		{
			// The shape is serialized only when it was set by hand. A bitmap generated for
			// IsCircular is rebuilt at run time.
			return (!isCircular) && (base.ShapeImage != null);
		}
	}
}
