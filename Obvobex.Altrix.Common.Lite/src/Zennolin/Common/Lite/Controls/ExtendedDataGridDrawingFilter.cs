/*
 * Holds two grid draw filters, and each one installs itself as the grid's DrawFilter in its
 * constructor, so the last filter built for a grid replaces any earlier one. The extended filter
 * chooses draw phases from two flags: summary footers after their child elements are drawn, and
 * embedded editor elements before their image background. The percent filter paints cells of
 * columns whose key starts with "Porcentaje" as a dark gray bar sized to the value, with the value
 * written as centred text.
 */
using System;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
  public partial class ExtendedDataGridDrawingFilter : IUIElementDrawFilter
  {
  
    UltraGrid grid;
 
    bool commentCell, hideHeaderSummaries;

      public ExtendedDataGridDrawingFilter(UltraGrid grid)
      {
         this.grid = grid;
         // The grid keeps only one DrawFilter, so this assignment drops whatever filter was set
         // before.
         this.grid.DrawFilter = this;
      }

      public bool HideHeaderSummaries
      {
        get { return this.hideHeaderSummaries; }
        set { this.hideHeaderSummaries = value; }
      }

      public bool CommentCell
      {
         get { return this.commentCell; }
         set { this.commentCell = value; }
      }

      #region IUIElementDrawFilter Members
  
      public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
      {
        DrawPhase toEdit = DrawPhase.None;
        // Phases build up with |=. An element that matches neither test gets None and is drawn
        // with no filtering, and the flags are read on every call, so changing them affects the
        // next repaint.
        if (hideHeaderSummaries && drawParams.Element as SummaryFooterUIElement != null)
          toEdit |= DrawPhase.AfterDrawChildElements;
        if (this.commentCell && drawParams.Element as EmbeddableUIElementBase != null)
          toEdit |= DrawPhase.BeforeDrawImageBackground;

        return toEdit;
      }

      #endregion
    }
   
	public class PercentDrawingFilter : IUIElementDrawFilter
    {
    
      UltraGrid grid;
     
      public PercentDrawingFilter(UltraGrid grid)
      {
         this.grid = grid;
         this.grid.DrawFilter = this;
      }

      #region IUIElementDrawFilter Members

      /// <summary>
      /// Every embeddable editor element requests this phase. The column and value checks wait for
      /// DrawElement, where the owning cell can be found.
      /// </summary>
      public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
      {
        EmbeddableUIElementBase embEle = (drawParams.Element as EmbeddableUIElementBase);
        if (embEle == null)
          return DrawPhase.None;
          
        return DrawPhase.BeforeDrawImageBackground;
      }

      /// <summary>
      /// Returning false leaves the element to the grid's default drawing, while returning true
      /// marks it as already drawn here.
      /// </summary>
      public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
      {
        EmbeddableUIElementBase embEle = (drawParams.Element as EmbeddableUIElementBase);
        if (embEle != null && drawParams.DrawPhase == DrawPhase.BeforeDrawImageBackground)
        {

          CellUIElement cellUIElt = (CellUIElement)embEle.GetAncestor(typeof(CellUIElement));
          if (cellUIElt == null) return false;

          UltraGridCell cell = cellUIElt.Cell;
          if (cell == null) return false;

          if (!cell.Column.Key.StartsWith("Porcentaje")) return false;
          if (cell.Value == null || cell.Value == DBNull.Value) return false;
          
          // A single-space format blanks the grid's own text so that only the custom string
          // appears. The check keeps the format from being reassigned on every paint.
          if (cell.Column.Format != " ")
            cell.Column.Format = " ";

          int maxCellWidth = drawParams.Element.RectInsideBorders.Width;
          double intern = Convert.ToDouble(cell.Value);
          // The value is read as a percentage. A width of 200 with a value of 37.5 gives 75
          // pixels, and values over 100 are capped at the full width.
          int progWidth = Math.Min((int)(maxCellWidth * intern / 100), maxCellWidth);

          //paint a backround for the data area
          Rectangle bgRect = new Rectangle(drawParams.Element.RectInsideBorders.X, drawParams.Element.RectInsideBorders.Y,
              progWidth, drawParams.Element.RectInsideBorders.Height);

          Brush brush = new SolidBrush(Color.DarkGray);
          drawParams.Graphics.FillRectangle(brush, bgRect);
          brush.Dispose();

          //Draw the percentage string
          Font f = this.grid.Font;
          string drawString = intern.ToString("N2") + "%";
          int stringWidth = (int)drawParams.Graphics.MeasureString(drawString, f).Width;
          // The text is centred on the cell element, not the inner editor element, and sits 2
          // pixels below the cell's inner top edge.
          int position = cellUIElt.RectInsideBorders.X + (cellUIElt.RectInsideBorders.Width / 2);
          position -= stringWidth / 2;
          int positionY = cellUIElt.RectInsideBorders.Y + 2;

          brush = new SolidBrush(Color.Black);
          drawParams.Graphics.DrawString(drawString, f, brush, position, positionY);
          brush.Dispose();

          return true;
        }
        else return false;
      }

      #endregion
    }
}
