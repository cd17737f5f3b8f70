using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// The drawing half of the filter (written from the phases GetPhasesToFilter asks for): the
    /// summary text of group headers is not drawn, and a cell that carries a tooltip (its comment)
    /// gets a red mark in its top right corner.
    /// </summary>
    public partial class ExtendedDataGridDrawingFilter
    {
        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            if (drawPhase == SummaryTextPhase && drawParams.Element is SummaryFooterUIElement)
            {
                // Returning true tells the grid the text is drawn, so nothing is.
                return true;
            }

            if (drawPhase == ContentPhase && drawParams.Element is EmbeddableUIElementBase)
            {
                CellUIElement cellElement = (CellUIElement)drawParams.Element.GetAncestor(typeof(CellUIElement));
                if (cellElement == null || cellElement.Cell == null || string.IsNullOrEmpty(cellElement.Cell.ToolTipText))
                    return false;

                Rectangle rect = cellElement.Rect;
                Point[] corner = new Point[] {
                    new Point(rect.Right - 6, rect.Top),
                    new Point(rect.Right, rect.Top),
                    new Point(rect.Right, rect.Top + 6) };
                drawParams.Graphics.FillPolygon(Brushes.Red, corner);
            }

            // The cell content is still drawn as usual.
            return false;
        }
    }
}
