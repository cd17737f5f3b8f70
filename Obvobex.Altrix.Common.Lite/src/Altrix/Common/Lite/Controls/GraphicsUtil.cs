/*
 * Draws rounded rectangles and multi-pixel lines with GDI+. GetRoundedRegion builds a closed path
 * from four corner arcs. DrawRoundedRectangle shrinks the bounds by the pen width, builds that
 * path, fills it and then strokes it. DrawLine draws one 1-pixel line per color, side by side.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public static class GraphicsUtil
    {
        public static GraphicsPath GetRoundedRegion(Rectangle Bounds, int CornerRadius)
        {
            GraphicsPath RoundPath = new GraphicsPath();
            // CornerRadius is the width and height of each arc's box, so it acts as a diameter.
            // The arcs run clockwise from the top-left corner, and the path joins consecutive arcs
            // with straight edges. CloseAllFigures adds the final left edge.
            RoundPath.AddArc(Bounds.X, Bounds.Y, CornerRadius, CornerRadius, 180, 90);
            RoundPath.AddArc(Bounds.X + Bounds.Width - CornerRadius, Bounds.Y, CornerRadius, CornerRadius, 270, 90);
            RoundPath.AddArc(Bounds.X + Bounds.Width - CornerRadius, Bounds.Y + Bounds.Height - CornerRadius, CornerRadius, CornerRadius, 0, 90);
            RoundPath.AddArc(Bounds.X, Bounds.Y + Bounds.Height - CornerRadius, CornerRadius, CornerRadius, 90, 90);
            RoundPath.CloseAllFigures();
            return RoundPath;
        }

        public static void DrawRoundedRectangle(Graphics gfx, Rectangle Bounds, int CornerRadius, Pen DrawPen, Color FillColor)
        {
            // The pen width is rounded up, so a 1.5 pen shrinks each side by 2 and a 100-wide
            // rectangle becomes 96 wide, which keeps the stroke inside the original bounds.
            int strokeOffset = Convert.ToInt32(Math.Ceiling(DrawPen.Width));
            Bounds = Rectangle.Inflate(Bounds, -strokeOffset, -strokeOffset);
            // This changes the caps on the caller's own pen, and the change remains after the
            // call.
            DrawPen.EndCap = DrawPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            GraphicsPath rectPath = Obvobex.Altrix.Common.Lite.Controls.GraphicsUtil.GetRoundedRegion(Bounds, CornerRadius);

            // Color.Empty means no fill. The fill runs before DrawPath so the outline is painted
            // over it.
            if (FillColor != Color.Empty)
                gfx.FillPath(new SolidBrush(FillColor), rectPath);

            gfx.DrawPath(DrawPen, rectPath);
        }

        /// <summary>
        /// Color i is drawn offset by i pixels, so three colors with vertical at x=5 fill columns
        /// 5, 6 and 7 from y to last. A horizontal line fills rows instead.
        /// </summary>
        public static void DrawLine(Graphics g, int x, int y, int last, bool vertical, params Color[] colors)
        {
            for (int i = 0; i < colors.Length; i++)
            {
                using (Pen pen = new Pen(colors[i]))
                {
                    if (vertical)
                        g.DrawLine(pen, x + i, y, x + i, last);
                    else
                        g.DrawLine(pen, x, y + i, last, y + i);

                }
            }
        }
    }
}
