/*
 * A transparent label that shows a string looked up from a resource key, optionally followed by a
 * suffix, with a choice of gradient looks and optional font scaling to fit its size. Setting Text
 * only seeds Key the first time, and Key drives SetText, which asks
 * ControlsManager.ResourcesService for the string and appends the suffix. Changing ViewStyle
 * rebuilds the appearance through RefreshAppearances, and while AutoScaleFont is on, each resize
 * reruns SetAppropriateFont.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Obvobex.Altrix.Model;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinSchedule;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class LabelEx : UltraLabel 
    {
        private string key;
        private ViewStyle viewStyle;
        private string sufix;
        private bool autoScaleFont;

        public LabelEx()
        {
            BackColor = Color.Transparent;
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
                // Writes never reach the base label directly: only the first non-empty value,
                // while no key is set, becomes Key and is resolved as a resource key; every later
                // write, and any empty one, is ignored.
                if (!String.IsNullOrEmpty(value) && key == null)
                    Key = value;
            }
        }

        [DefaultValue(null)]
        public string Key
        {
            get { return key; }
            set
            {
                // Empty input is stored as null, so an empty key and no key are the same state;
                // the text is then rebuilt from the resource lookup plus any suffix.
                key = String.IsNullOrEmpty(value) ? null : value;

                SetText(key);
            }
        }

        [DefaultValue(ViewStyle.OutlookGroupBox)]
        public ViewStyle ViewStyle
        {
            get
            {
                return viewStyle;
            }
            set
            {
                if (value != viewStyle)
                {
                    viewStyle = value;

                    RefreshAppearances();
                }
            }
        }

        [DefaultValue(null)]
        public string Sufix
        {
            get { return sufix; }
            set
            {
                // The suffix is appended to the text as it is now; when Key is set later, SetText
                // rebuilds the text from the resource and adds the suffix itself.
                sufix = value;
                if (sufix != null)
                    base.Text += sufix;
            }
        }

        private void SetText(string key)
        {
            string text = ControlsManager.ResourcesService.GetString(key);
            if (sufix != null)
                text += sufix;
            base.Text = text;
        }
      
        [DefaultValue(false)]
        public bool AutoScaleFont 
        {
            get { return autoScaleFont; }
            set { autoScaleFont = value; }
        }

        public void RefreshAppearances()
        {
            Appearance app = new Appearance();

            // Office2003 gets a solid border and the Office 2003 navigation-pane gradient, and Xp
            // gets no border and the Visual Studio 2005 toolbox gradient; any other style resets
            // the appearance and returns before the shared gradient, alignment and border settings
            // below.
            if (viewStyle == ViewStyle.Office2003)
            {
                BorderStyleOuter = UIElementBorderStyle.Solid;

                app.BackColor = Office2003Colors.OutlookNavPaneLabelItemGradientLight;
                app.BackColor2 = Office2003Colors.OutlookNavPaneLabelItemGradientDark;
            }
            else
            {
                BorderStyleOuter = UIElementBorderStyle.None;

                if (viewStyle == ViewStyle.Xp)
                {
                    app.BackColor = VisualStudio2005ColorTable.Colors.ToolboxItemAreaGradientLight;
                    app.BackColor2 = VisualStudio2005ColorTable.Colors.ToolboxItemAreaGradientDark;
                }
                else
                {
                    ResetAppearance();

                    return;
                }
            }

            app.BackGradientStyle = GradientStyle.Vertical;
            app.TextHAlign = HAlign.Left;
            app.TextVAlign = VAlign.Middle;
            app.BorderColor = Office2003Colors.OutlookNavPaneLabelItemGradientDark;

            // A new Appearance object replaces the previous one rather than changing it.
            Appearance = app;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if (autoScaleFont)
                SetAppropriateFont();
        }

        /// <summary>
        /// Ajusta el tamaño de fuente hasta que sea el mas amplio posible y que entre en el control
        /// en base al texto que contiene.
        /// </summary>
        public void SetAppropriateFont()
        {
            using (Graphics g = CreateGraphics())
            {
                SizeF size = g.MeasureString(Text, Font);

                // Text that measures with no width or no height, or a control with none, leaves the font as it is.
                if (size.Width <= 0 || size.Height <= 0 || Width <= 0 || Height <= 0)
                    return;
                // The smaller of the height and width ratios is used so the text fits both ways: a
                // 100x20 control with text measuring 50x10 at 8 points gives ratios 2 and 2, so 16
                // points; text measuring 200x10 gives 2 and 0.5, so 4 points.
                float hZoom = (Height / size.Height);
                float wZoom = (Width / size.Width);
                float minZoom = hZoom < wZoom ? hZoom : wZoom; //Coge el menor de los ratios que tiene entre texto y control
                float fontSize = Font.Size * minZoom;            //Calculo ajustado con el ratio anterior

                Font = new Font(Font.FontFamily, fontSize, Font.Style);
            }
        }

       

        public void FormatText(string format, params object[] args)
        {
            // Writes base.Text straight, so the formatted text bypasses the Key lookup and carries
            // no suffix.
            base.Text = string.Format(format, args);
        }
    }
}
