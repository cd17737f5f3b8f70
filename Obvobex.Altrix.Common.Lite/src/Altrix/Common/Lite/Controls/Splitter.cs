/*
 * A WinForms splitter with three colour schemes and an optional centred grip image. It starts
 * docked to the top, 6 pixels tall, with the grip shown; setting Vertical turns it into a 5 pixel
 * left-docked bar without a grip. ViewStyle sets BackColor, and DrawGrip turns on resize
 * repainting so the grip stays centred.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Drawing.Drawing2D;


namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class Splitter : System.Windows.Forms.Splitter
    {
        public enum SplitterViewStyle
        { 
            Altrix,
            Office2007,
            Transparent
        }

        private bool vertical;
        private bool drawGrip;
        private SplitterViewStyle viewStyle;

        public Splitter()
        {
            // Enabled before any style is applied, because WinForms rejects Color.Transparent as
            // BackColor without this style.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Dock = DockStyle.Top;
            Height = 6;
            DrawGrip = true;
            ViewStyle = SplitterViewStyle.Altrix;
        }

        [DefaultValue(false)]
        public bool Vertical
        {
            get
            {
                return vertical;
            }
            // Any assignment, true or false, docks left, sets width 5 and hides the grip; it never
            // restores the horizontal layout.
            set
            {
                vertical = value;
                DrawGrip = false;
                Dock = DockStyle.Left;
                Width = 5;
            }
        }

        [DefaultValue(SplitterViewStyle.Altrix)]
        public SplitterViewStyle ViewStyle
        {
            get
            {
                return viewStyle;
            }
            set
            {
                viewStyle = value;
                switch (viewStyle)
                {
                    case SplitterViewStyle.Altrix:
                        BackColor = Color.FromArgb(64, 112, 195);
                        break;
                    case SplitterViewStyle.Office2007:
                        // Takes the colour from the shared colour table instead of a fixed value.
                        BackColor = ControlsManager.ColorTable.TearawayStrip;
                        break;
                    default:
                        // Transparent and any other value fall through to a transparent
                        // background.
                        BackColor = Color.Transparent;
                        break;
                }
            }
        }

        [DefaultValue(true)]
        public bool DrawGrip
        {
            get
            {
                return drawGrip;
            }
            set
            {
                drawGrip = value;
                // The grip is positioned from the width, so the control must repaint on resize
                // while the grip is drawn.
                ResizeRedraw = drawGrip;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if(drawGrip)
                e.Graphics.DrawImage(Properties.Resources.Splitter, ClientSize.Width / 2 - 17, 1);
        }
    }
}
