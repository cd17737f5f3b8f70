/*
 * Draw filter for a tree during drag-and-drop. While the pointer moves, callers pass the node
 * under it to SetDropHighlightNode. QueryStateAllowedForNode handlers narrow which positions that
 * node accepts, and the pointer's Y then picks above, below, on or none. When either the node or
 * the position changes, the filter stores them and raises Invalidate so the tree repaints. During
 * that repaint, GetPhasesToFilter and DrawElement draw a line or an outline over the element whose
 * bounds equal the node's bounds. ClearDropHighlight resets the state at the end of the drag.
 */
using System;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// Filtro de dibujo de <see cref="DataTree"/> durante el arrastre: recuerda el nodo bajo el
    /// puntero y si la suelta irá encima, sobre o debajo de él, y marca esa posición.
    /// </summary>
    public class DataTreeDropHightLightFilter : IUIElementDrawFilter, IDisposable
    {
        public delegate void QueryStateAllowedForNodeEventHandler(object sender, QueryStateAllowedForNodeEventArgs e);

        /// <summary>
        /// Datos del nodo que se está probando como destino: el nodo y las posiciones admitidas.
        /// </summary>
        public class QueryStateAllowedForNodeEventArgs : EventArgs
        {
            private readonly UltraTreeNode node;

            /// <summary>
            /// StatesAllowed is settable so that handlers can clear flags. SetDropHighlightNode
            /// starts it at All.
            /// </summary>
            public QueryStateAllowedForNodeEventArgs(UltraTreeNode node, DoActionNodeEnum statesAllowed)
            {
                this.node = node;
                this.StatesAllowed = statesAllowed;
            }

            public UltraTreeNode Node
            {
                get { return node; }
            }

            public DoActionNodeEnum StatesAllowed { get; set; }
        }

        /// <summary>
        /// Se produce al cambiar el nodo o la posición marcados, para que el árbol se repinte.
        /// </summary>
        public event EventHandler Invalidate;

        public event QueryStateAllowedForNodeEventHandler QueryStateAllowedForNode;

        private UltraTreeNode dropHightLightNode;
        private DoActionNodeEnum dropLinePosition = DoActionNodeEnum.None;
        /// <summary>
        /// Defaults to 0. With no sensitivity, a pointer inside the node can never fall in the top
        /// or bottom band, so only OnNode or None is chosen.
        /// </summary>
        private int edgeSensitivity;

        public UltraTreeNode DropHightLightNode
        {
            get { return dropHightLightNode; }
        }

        public DoActionNodeEnum DropLinePosition
        {
            get { return dropLinePosition; }
        }

        /// <summary>
        /// Alto en píxeles de las bandas superior e inferior del nodo que sueltan encima o debajo.
        /// </summary>
        public int EdgeSensitivity
        {
            get { return edgeSensitivity; }
            set { edgeSensitivity = value; }
        }

        /// <summary>
        /// Example with bounds Top 100, Bottom 120 and sensitivity 5. Y = 102 gives AboveNode, Y =
        /// 118 gives BelowNode and Y = 110 gives OnNode, provided each position is allowed. A
        /// disallowed band falls through to the next test.
        /// </summary>
        public void SetDropHighlightNode(UltraTreeNode node, Point pointInTreeCoords)
        {
            QueryStateAllowedForNodeEventArgs args = new QueryStateAllowedForNodeEventArgs(node, DoActionNodeEnum.All);
            if (QueryStateAllowedForNode != null)
                QueryStateAllowedForNode(this, args);

            Rectangle bounds = node.Bounds;
            DoActionNodeEnum position;
            // Above is tested first, so when the bands overlap on a short node, for example
            // sensitivity 12 on a 20-pixel node, Y = 110 counts as above.
            if ((args.StatesAllowed & DoActionNodeEnum.AboveNode) != 0 && pointInTreeCoords.Y < bounds.Top + edgeSensitivity)
                position = DoActionNodeEnum.AboveNode;
            else if ((args.StatesAllowed & DoActionNodeEnum.BelowNode) != 0 && pointInTreeCoords.Y > bounds.Bottom - edgeSensitivity)
                position = DoActionNodeEnum.BelowNode;
            else if ((args.StatesAllowed & DoActionNodeEnum.OnNode) != 0)
                position = DoActionNodeEnum.OnNode;
            else
                position = DoActionNodeEnum.None;

            // Raising Invalidate only on a real change avoids a repaint on every mouse move over
            // the same spot.
            if (node != dropHightLightNode || position != dropLinePosition)
            {
                dropHightLightNode = node;
                dropLinePosition = position;
                OnInvalidate();
            }
        }

        public void ClearDropHighlight()
        {
            // Already clear, so no repaint is requested.
            if (dropHightLightNode == null && dropLinePosition == DoActionNodeEnum.None)
                return;
            dropHightLightNode = null;
            dropLinePosition = DoActionNodeEnum.None;
            OnInvalidate();
        }

        private void OnInvalidate()
        {
            if (Invalidate != null)
                Invalidate(this, EventArgs.Empty);
        }

        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            // Asks for the after-draw phase only while a node is highlighted, so normal painting
            // is untouched otherwise.
            return dropHightLightNode == null ? DrawPhase.None : DrawPhase.AfterDrawElement;
        }

        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            // The target element is recognised by its rectangle being equal to the node's bounds.
            // Every other element is skipped.
            if (dropHightLightNode == null || drawParams.Element == null || !drawParams.Element.Rect.Equals(dropHightLightNode.Bounds))
                return false;

            // Rectangle.Bottom and Right lie one pixel outside the node. The below line uses
            // Bottom - 1, and the outline uses Width - 1 and Height - 1, so everything is drawn
            // inside the bounds. For example, a 100 × 20 node is outlined from 0,0 to 99,19.
            Rectangle bounds = dropHightLightNode.Bounds;
            using (Pen pen = new Pen(SystemColors.Highlight, 2))
            {
                if (dropLinePosition == DoActionNodeEnum.AboveNode)
                    drawParams.Graphics.DrawLine(pen, bounds.Left, bounds.Top, bounds.Right, bounds.Top);
                else if (dropLinePosition == DoActionNodeEnum.BelowNode)
                    drawParams.Graphics.DrawLine(pen, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
                else if (dropLinePosition == DoActionNodeEnum.OnNode)
                    drawParams.Graphics.DrawRectangle(pen, bounds.Left, bounds.Top, bounds.Width - 1, bounds.Height - 1);
            }
            // Returns false in every case. The highlight is drawn on top after the element's own
            // painting.
            return false;
        }

        /// <summary>
        /// Drops every subscriber and the node reference, so this filter no longer keeps them
        /// reachable.
        /// </summary>
        public void Dispose()
        {
            Invalidate = null;
            QueryStateAllowedForNode = null;
            dropHightLightNode = null;
        }
    }
}
