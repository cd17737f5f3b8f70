/*
 * Pairs a delivery note with an order and keeps one wrapper per order line, so delivered
 * quantities can be entered line by line. Assigning the order fills the list from that order's
 * lines, fetching them through the lines service by order id when they are not loaded yet. Each
 * wrapper copies the article id and description once but reads and writes the pending quantity
 * directly on the underlying order line. The order assigned must not be null, since loading reads
 * its line collection at once.
 */
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;



namespace Obvobex.Altrix.Services
{
    public class OrderToDeliveryNoteLineData
    {
        private Albaranes             albaran;
        private Pedidos               pedido;
        private List<OrderLineData>   lineas = new List<OrderLineData>();

        public Albaranes Albaran
        {
            get
            {
                return albaran;
            }
            set
            {
                albaran = value;
            }
        }
        public Pedidos    Pedido
        {
            get
            {
                return pedido;
            }

            set
            {
                pedido = value;
                // Every assignment replaces the list with the lines of the assigned order.
                lineas.Clear();
                LoadLines();
            }
        }
        /// <summary>
        /// Appends rather than replaces, so it relies on the setter's Clear having run first.
        /// </summary>
        private void LoadLines()
        {
            if (!pedido.LineasPedidosCollection.IsLoaded)
            {
                pedido.LineasPedidosCollection = LineasPedidosService.Instance.GetByIdSysPedido(pedido.IdSysPedido);
            
            }
            foreach (LineasPedidos lineaPedido in pedido.LineasPedidosCollection)
            {
                lineas.Add(new OrderLineData(lineaPedido));
            }
        }
        /// <summary>
        /// The new wrapper starts with nothing delivered but shares the source's order line, so
        /// deliveries set through either wrapper both lower the same pending quantity.
        /// </summary>
        public void CopyItem(OrderLineData source)
        {
             lineas.Add (new OrderLineData(source.LineaPedido));
        }

        /// <summary>
        /// Returns the live list, so callers adding or removing wrappers change this object's lines
        /// directly.
        /// </summary>
        public List<OrderLineData> Items
        {
            get
            {
                return lineas;
            }
            set
            {
                lineas = value;
            }
        }

    }
    public class OrderLineData
    {
        private LineasPedidos lineaPedido;
        /// <summary>
        /// Article id and description are snapshots taken in the constructor; editing them here
        /// leaves the order line unchanged.
        /// </summary>
        private string   idArticulo;
        private string   descripcion;
        private decimal cantidadEntregada;
        private decimal cantidadPendienteEntregar;

        public OrderLineData(LineasPedidos linea)
        {
            idArticulo = linea.IdArticulo;
            descripcion = linea.DescripcionArticulo;
            lineaPedido = linea;
            cantidadPendienteEntregar = linea.CantidadPendienteEntregar;
        }

        public LineasPedidos LineaPedido
        {
            get
            {
                return lineaPedido;
            }
        }

        /// <summary>
        /// Read from the order line, so it reflects deliveries set through any wrapper sharing that
        /// line.
        /// </summary>
        public decimal CantidadPendienteEntregar
        {
            get
            {
                return lineaPedido.CantidadPendienteEntregar;
            }
        }
        public decimal CantidadEntregada
        {
            get
            {
                return cantidadEntregada;
            }
            set
            {
                // Measured against the live pending quantity plus this wrapper's own earlier
                // delivery, so a later set replaces the earlier one instead of adding to it. With 10
                // pending, setting 4 leaves 6 pending, then setting 7 leaves 3, and setting 12
                // changes nothing.
                decimal diff = lineaPedido.CantidadPendienteEntregar + cantidadEntregada - value;
                // A negative diff means more than is available was asked for, and the set is
                // dropped silently with no error.
                if (diff >= 0)
                { 
                     cantidadEntregada = value;
                     lineaPedido.CantidadPendienteEntregar = diff;
                }
            }
        }

        public string Descripcion
        {
            get
            {
                return descripcion;
            }
            set
            {
                descripcion = value;
            }
        }
        
        public string IdArticulo
        {
            get
            {
                return idArticulo;
            }
            set
            {
                idArticulo = value;
            }
        }

    }
}
