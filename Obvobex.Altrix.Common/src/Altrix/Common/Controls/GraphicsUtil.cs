using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// Utilitarios graficos
    /// </summary>
    public static class GraphicsUtil
    {
        /// <summary>
        /// Genera un area de dibujo con bordes redondeados
        /// </summary>
        /// <param name="Bounds"></param>
        /// <param name="CornerRadius"></param>
        /// <returns></returns>
        public static GraphicsPath GetRoundedRegion(Rectangle Bounds, Int32 CornerRadius)
        {
            GraphicsPath path = new GraphicsPath();

            // Each arc's bounding box is CornerRadius square, so CornerRadius acts as the corner
            // diameter. For example, 10 gives curves of radius 5. Arcs run clockwise from top-left
            // and CloseAllFigures joins them with straight edges.
            path.AddArc(Bounds.X, Bounds.Y, CornerRadius, CornerRadius, 180, 90);
            path.AddArc(Bounds.X + Bounds.Width - CornerRadius, Bounds.Y, CornerRadius, CornerRadius, 270, 90);
            path.AddArc(Bounds.X + Bounds.Width - CornerRadius, Bounds.Y + Bounds.Height - CornerRadius, CornerRadius, CornerRadius, 0, 90);
            path.AddArc(Bounds.X, Bounds.Y + Bounds.Height - CornerRadius, CornerRadius, CornerRadius, 90, 90);
            path.CloseAllFigures();

            return path;
        }

        /// <summary>
        /// Dibuja un rectangulo de bordes redondeados
        /// </summary>
        /// <param name="gfx"></param>
        /// <param name="Bounds"></param>
        /// <param name="CornerRadius"></param>
        /// <param name="DrawPen"></param>
        /// <param name="FillColor"></param>
        public static void DrawRoundedRectangle(Graphics gfx, Rectangle Bounds, Int32 CornerRadius, Pen DrawPen, Color FillColor)
        {
            // Shrinks the bounds by the pen width, rounded up, on every side so the stroke stays
            // inside the given rectangle. For example, width 1.5 gives 2, so 100x40 becomes 96x36.
            int strokeOffset = Convert.ToInt32(Math.Ceiling(DrawPen.Width));
            Bounds = Rectangle.Inflate(Bounds, -strokeOffset, -strokeOffset);
            // The caller's pen keeps these round caps after the call.
            DrawPen.EndCap = DrawPen.StartCap = LineCap.Round;
            var gfxPath = GetRoundedRegion(Bounds, CornerRadius);

            // Color.Empty means outline only. The fill is painted before the outline so the stroke
            // stays on top.
            if (FillColor != Color.Empty)
            {
                using (SolidBrush fillBrush = new SolidBrush(FillColor))
                    gfx.FillPath(fillBrush, gfxPath);
            }
            gfx.DrawPath(DrawPen, gfxPath);
            gfxPath.Dispose();
        }

        /// <summary>
        /// Dibujar una linea
        /// </summary>
        /// <param name="g"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="last">termino</param>
        /// <param name="vertical">vertical u horizontal</param>
        /// <param name="colors"></param>
        public static void DrawLine(Graphics g, int x, int y, int last, bool vertical, params Color[] colors)
        {
            // Each color is a one-pixel line offset by its index, so three colors make a
            // three-pixel band. last is an end coordinate (y when vertical, x when horizontal),
            // not a length.
            for (int i = 0; i < colors.Length; i++)
            {
                using (Pen p = new Pen(colors[i]))
                {
                    if (vertical)
                    {
                        g.DrawLine(p, x + i, y, x + i, last);
                    }
                    else
                    {
                        g.DrawLine(p, x, y + i, last, y + i);
                    }
                }
            }
        }
    }
}
