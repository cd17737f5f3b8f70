/*
 * A splitter bar with a built-in look: it starts as a 6-pixel bar docked at the top, with a
 * centered grip image and a color taken from ViewStyle. Setting Vertical docks it to the left at 5
 * pixels wide and turns the grip off. DrawGrip also switches ResizeRedraw, so the centered grip is
 * repainted when the bar resizes.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Properties;


namespace Obvobex.Altrix.Common.Controls
{    
    public class Splitter : System.Windows.Forms.Splitter
    {
        #region Private Fields
        private bool vertical;
        private bool drawGrip;
        private SplitterViewStyle viewStyle;
        #endregion

        #region Constructor

        public Splitter()
        {
            // Without this style, setting BackColor to Color.Transparent for the Transparent view
            // style would throw an ArgumentException.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            this.Dock = DockStyle.Top;
            this.Height = 6;
            this.DrawGrip = true;
            this.ViewStyle = SplitterViewStyle.Altrix;
        }

        #endregion


        [DefaultValue(false)]
        public bool Vertical
        {
            get { return vertical; }
            set
            {
                vertical = value;
                DrawGrip = false;

                this.Dock = DockStyle.Left;
                this.Width = 5;
            }
        }

        [DefaultValue(SplitterViewStyle.Altrix)]
        public SplitterViewStyle ViewStyle
        {
            get { return viewStyle; }
            set 
            {                
                viewStyle = value;
                // Each style sets only the back color; an unlisted value keeps the previous color.
                switch (viewStyle)
                {
                    case SplitterViewStyle.Altrix:
                        this.BackColor = Color.FromArgb(64, 112, 195);
                        break;
                    case SplitterViewStyle.Office2007:
                        this.BackColor = ControlsManager.ColorTable.TearawayStrip;
                        break;
                    case SplitterViewStyle.Transparent:
                        this.BackColor = Color.Transparent;
                        break;
                }
            }
        }

        [DefaultValue(true)]
        public bool DrawGrip
        {
            get { return drawGrip; }
            set
            {
                drawGrip = value;
                ResizeRedraw = drawGrip;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {            
            base.OnPaint(e);
            if (drawGrip)
            {
                // The grip image is placed 17 pixels left of the center, one pixel from the top;
                // with a width of 200, it is drawn at x = 83.
                e.Graphics.DrawImage(Resources.Splitter, (this.ClientSize.Width / 2) - 17, 1);
            }
        }

        public enum SplitterViewStyle
        {
            Altrix,
            Office2007,            
            Transparent
        }
    }
}
