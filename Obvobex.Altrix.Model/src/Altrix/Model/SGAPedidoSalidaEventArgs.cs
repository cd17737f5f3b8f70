/*
 * Event data naming one SGAPedidoSalidaColumn and, optionally, a value for it; both are set only
 * through the constructors and exposed read-only.
 */
namespace Obvobex.Altrix.Model
{
    public class SGAPedidoSalidaEventArgs:System.EventArgs
    {
        private SGAPedidoSalidaColumn column;
        private object value;

        /// <summary>
        /// Leaves value unset, so Value returns null for events that carry only a column.
        /// </summary>
        public SGAPedidoSalidaEventArgs(SGAPedidoSalidaColumn column)
        {
            this.column = column;
        }

        public SGAPedidoSalidaEventArgs(SGAPedidoSalidaColumn column, object value)
        {
            this.column = column;
            this.value = value;
        }

        public SGAPedidoSalidaColumn Column
        {
            get { return column; }
        }

        public object Value
        {
            get { return value; }
        }

    }
}
