using System;

namespace Obvobex.Altrix.Model.Utilities
{
    /// <summary>
    ///  Evento relacionado con la estructura del árbol.
    /// </summary>
    public class DTreeEventArgs<T> : EventArgs
    {
        /// <summary>
        /// Map del nodo
        /// </summary>
        public DTreeNode<T> Node;

        /// <summary>
        /// Tipo de cambio
        /// </summary>
        public ENodeEvent Change;

        /// <summary>
        /// Indexador
        /// </summary>
        public int Index;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node">Nodo</param>
        /// <param name="change">Tipo de evento </param>
        /// <param name="index">índice</param>
        public DTreeEventArgs(DTreeNode<T> node, ENodeEvent change, int index)
        {
            // Values are stored as given, with no null or range checks. The public fields stay
            // writable by any handler.
            Node = node;
            Change = change;
            Index = index;
        }
    }
}
