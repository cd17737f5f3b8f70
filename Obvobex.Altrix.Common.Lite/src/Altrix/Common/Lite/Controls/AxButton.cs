/*
 * A flat, borderless Infragistics button whose caption, foreground image and background image come
 * from keys looked up through application services. Setting Text only seeds Key, and Key fetches
 * the caption from ControlsManager.ResourcesService. IsCircular gives the button an elliptical
 * shape image. That bitmap is rebuilt when the flag turns on and on every size change, and
 * ShouldSerializeShapeImage keeps the generated bitmap out of designer output.
 */
using System;
using System.Text;
using Infragistics.Win.Misc;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Common.Lite.Services;
using System.Drawing;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class AxButton : UltraButton
    {
        private string key;
        private string imageName;
        private string backgroundImageName;
        private bool isCircular;

        public AxButton()
        {
            // OS themes and application styling are switched off so the flat borderless style set
            // here is what draws the button.
            this.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.UseAppStyling = false;
            this.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
        }

        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Text only forwards while no key is stored, so later Text assignments are
                // ignored. For example, Text = "Save" with no key sets Key to "Save", and the
                // caption becomes the resource string found for "Save".
                if (key == null)
                    Key = value;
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

                // The caption is replaced by the resource lookup on every assignment, including a
                // null key.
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

                // In design mode, or for a null name, the image service is not consulted and the
                // current image stays.
                if (!DesignMode && imageName != null)
                {
                    // An ImageList that is already set is kept; otherwise the image service's list
                    // is attached for the index from GetIndex.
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
                {
                    this.Appearance.ImageBackground = AltrixApp.Services.Get<IImageService>().GetOriginal(backgroundImageName);
                }
            }
        }

        [DefaultValue(false)]
        public bool IsCircular
        {
            get
            {
                return isCircular;
            }
            set
            {
                if (isCircular != value)
                {
                    // Turning the flag off drops the generated shape; the DrawCircularShape call
                    // below then returns at once because the flag is false.
                    if (isCircular)
                        this.ShapeImage = null;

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
            // A zero or negative size is skipped because a Bitmap cannot be created with those
            // dimensions.
            if (!isCircular || this.Width <= 0 || this.Height <= 0)
                return;

            Bitmap shapeImage = new Bitmap(this.Width, this.Height);

            using (Graphics g = Graphics.FromImage(shapeImage))
            {
                g.Clear(Color.White);

                // The black ellipse on white marks the button area. For an 80x30 button the
                // ellipse spans 0,0 to 79,29, so it stays inside the bitmap.
                g.DrawEllipse(Pens.Black, 0, 0, this.Width - 1, this.Height - 1);
                g.FillEllipse(Brushes.Black, 0, 0, this.Width - 1, this.Height - 1);
            }

            this.ShapeImage = shapeImage;
        }

        /// <summary>
        /// The shape image is serialized only when it was not generated from IsCircular.
        /// </summary>
        public bool ShouldSerializeShapeImage()
        {
            return !isCircular && this.ShapeImage != null;
        }
    }
}
