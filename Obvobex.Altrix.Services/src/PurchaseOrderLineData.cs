using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Wraps one purchase order line, capturing its pending quantity when constructed.
    /// </summary>
    public class PurchaseOrderLineData
    {
        private LineasPedidosCompra lineaPedido;

        private string idArticulo;
        private string descripcion;

        private decimal cantidadEntregada;
        private decimal cantidadPendienteEntregar;

        private int? idSysAlmacen;
        private string idLote;

        private string idPedido;

        public PurchaseOrderLineData(LineasPedidosCompra linea)
        {
            idArticulo = linea.IdArticulo;
            descripcion = linea.DescripcionArticulo;
            lineaPedido = linea;

            idPedido = linea.IdPedido;

            cantidadPendienteEntregar = linea.CantidadPendienteEntregar;

            // With no warehouse on the line, the item's own warehouse is used. It stays null if
            // the item is not found.
            if (linea.IdSysAlmacen == null)
            {
                Articulos a = ArticulosService.Instance.GetByIdArticulo(linea.IdArticulo);
                if (a != null)
                {
                    IdSysAlmacen = a.IdSysAlmacen;
                }
            }
            else
            {
                idSysAlmacen = linea.IdSysAlmacen;
            }
        }

        public LineasPedidosCompra LineaPedido
        {
            get { return lineaPedido; }
        }

        /// <summary>
        /// Reads the order line's live value, which the CantidadEntregada setter changes.
        /// </summary>
        public decimal CantidadPendienteEntregar
        {
            get { return lineaPedido.CantidadPendienteEntregar; }
        }

        public decimal CantidadEntregada
        {
            get { return cantidadEntregada; }
            // The remainder is computed from the live pending quantity plus this entry's own
            // earlier delivery, so repeated sets replace each other rather than add up, and copies
            // of the same order line share its pending quantity. With 10 pending, setting 4 leaves
            // 6 pending, and setting 7 afterwards leaves 3. A value above that is ignored without
            // error.
            set
            {
                decimal pendiente = lineaPedido.CantidadPendienteEntregar + cantidadEntregada - value;
                if (pendiente >= 0)
                {
                    cantidadEntregada = value;
                    lineaPedido.CantidadPendienteEntregar = pendiente;
                }
            }
        }

        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        public string IdArticulo
        {
            get { return idArticulo; }
            set { idArticulo = value; }
        }

        public int? IdSysAlmacen
        {
            get { return idSysAlmacen; }
            set { idSysAlmacen = value; }
        }

        public string IdLote
        {
            get { return idLote; }
            set { idLote = value; }
        }

        public string IdPedido
        {
            get { return idPedido; }
            set { idPedido = value; }
        }
    }
}
