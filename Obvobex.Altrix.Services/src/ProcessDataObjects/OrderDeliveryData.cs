/*
 * Builds an editable delivery snapshot of a sales order. Assigning an order copies its client,
 * dates and number, then walks its lines. Lines are loaded on demand, each is linked to its
 * contract line, and each is wrapped in a per-line record whose delivered quantity starts at the
 * pending quantity. Lines whose contract has nothing left to deliver are zeroed and reported
 * through the accumulated error text. The order counts as served when its pending total is zero.
 * Callers then adjust delivered quantities or package counts on the items.
 */
using Obvobex.Altrix.Model;
using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Services.ProcessDataObjects
{
    public class OrderDeliveryData
    {
        /// <summary>
        /// Filled through the Pedido property, whose setter also fills the client, number and date
        /// fields below from it.
        /// </summary>
        Pedidos pedido = null;
        String numeroPedido = null;
        String idCliente = null;
        /// <summary>
        /// True once LoadOrderLines finds no pending quantity across the order's lines; read-only
        /// from outside.
        /// </summary>
        Boolean servido = false;
        /// <summary>
        /// Gains one formatted message per fully served line and stays null when there is none.
        /// </summary>
        String error = null;
        public String IdSerie { get; set; }
        Boolean processItems = true;

        /// <summary>
        /// Each date defaults to the construction time and keeps it when the order lacks the
        /// matching value; FechaDocumento is never taken from the order.
        /// </summary>
        DateTime fechaPedido = System.DateTime.Now;
        DateTime fechaEntrega = System.DateTime.Now;
        DateTime fechaDocumento = System.DateTime.Now;
        List<LineOrderDeliveryData> lineas = new List<LineOrderDeliveryData>();

        public OrderDeliveryData ()
        {

        }

        public OrderDeliveryData (Pedidos pedido)
        {
            Pedido = pedido;
        }

        public Boolean ProcessItems
        {
            get { return processItems; }
            set { processItems = value; }
        }
        public Pedidos Pedido
        {
            get
            {
                return pedido;
            }
            // The value must not be null, since its members are read at once. FechaCarga feeds
            // FechaPedido. Each assignment appends the order's lines to the current item list
            // without clearing it.
            set
            {
                pedido = value;
                idCliente = pedido.IdCliente;
                if (pedido.FechaEntrega != null)
                    fechaEntrega = pedido.FechaEntrega.Value;
                if (pedido.FechaCarga != null)
                    fechaPedido = pedido.FechaCarga.Value;

                numeroPedido = pedido.IdPedido;
                LoadOrderLines();
            }
        }

        /// <summary>
        /// Example: lines pending 5 and 0 give a total of 5, so the order is not served; an order
        /// with no lines totals 0 and counts as served.
        /// </summary>
        private void LoadOrderLines()
        {
            servido = false; ;
            // Lines are fetched by the order's internal id only when the collection has not been
            // loaded yet.
            if (!pedido.LineasPedidosCollection.IsLoaded)
            {
                pedido.LineasPedidosCollection = LineasPedidosService.Instance.GetByIdSysPedido(pedido.IdSysPedido);
            }

            Decimal? totalEntregaPendiente = 0;
            foreach (LineasPedidos linea in pedido.LineasPedidosCollection)
            {
                // The contract line is looked up once and cached on the order line, so later
                // passes reuse it.
                if (linea.IdLineaContratoSource == null && linea.IdLineaContrato != null)
                {
                    linea.IdLineaContratoSource = LineasContratosService.Instance.GetByIdLineaContrato(linea.IdLineaContrato.Value);
                }
                // A contract with nothing pending overrides the order line: its pending quantity
                // is forced to 0 before the wrapper copies it, so that line defaults to delivering
                // nothing.
                if (linea.IdLineaContratoSource != null && linea.IdLineaContratoSource.CantidadPendienteEntregar == 0)
                {
                    // Concatenating onto a null string treats it as empty, so the first message
                    // starts the text.
                    error += String.Format(Obvobex.Altrix.Services.Properties.Resources.msg_s_ItemFullyServed_Arg1, linea.IdArticulo);
                    linea.CantidadPendienteEntregar = 0;
                }
                totalEntregaPendiente += linea.CantidadPendienteEntregar;
                lineas.Add(new LineOrderDeliveryData(linea));
            }
            if (totalEntregaPendiente == 0)
                servido = true;
        }

        public Boolean Servido { get { return servido; } }

        /// <summary>
        /// A missing client id counts as blocked; otherwise the client is queried on every read, so
        /// the answer is never cached here.
        /// </summary>
        public Boolean ClienteBloqueado
        {
            get
            {
                if (idCliente == null) return true;
                return new ClientesService().GetByIdCliente(idCliente).Bloqueado;
            }
        }

        public String Error
        {
            get { return error; }
            set { error = value; }
        }


        /// <summary>
        /// Builds a fresh record from the source's order line, so quantities and package count are
        /// re-derived from that line instead of copied from the source's edited values.
        /// </summary>
        public void CopyItem(LineOrderDeliveryData source)
        {
            lineas.Add(new LineOrderDeliveryData(source.LineaPedido));
        }

        /// <summary>
        /// Leaves pending quantities and package counts untouched.
        /// </summary>
        public void ClearQuantities()
        {
            foreach (LineOrderDeliveryData linea in lineas)
            {
                linea.CantidadEntregada = 0;
            }
        }

        /// <summary>
        /// The setter replaces the list, so records built by LoadOrderLines are dropped.
        /// </summary>
        public List<LineOrderDeliveryData> Items
        {
            get { return lineas; }
            set { lineas = value; }
        }

        public String NumeroPedido
        {
            get
            {
                return numeroPedido;
            }
            set
            {
                numeroPedido = value;
            }
        }

        public String IdCliente
        {
            get
            {
                return idCliente;
            }
            set
            {
                idCliente = value;
            }
        }

        public DateTime FechaDocumento
        {
            get
            {
                return fechaDocumento;
            }
            set
            {
                fechaDocumento = value;
            }
        }

        public DateTime FechaPedido
        {
            get
            {
                return fechaPedido;
            }
            set
            {
                fechaPedido = value;
            }
        }

        public DateTime FechaEntrega
        {
            get
            {
                return fechaEntrega;
            }
            set
            {
                fechaEntrega = value;
            }
        }
    }

    /// <summary>
    /// Wraps one order line with the quantities offered for delivery, plus a package count derived
    /// from the article's units per package.
    /// </summary>
    public class LineOrderDeliveryData
    {
        Obvobex.Altrix.Model.LineasPedidos lineaPedido = null;
        String idArticulo = null;
        String descripcion = "";
        Decimal cantidadPedida;
        Decimal cantidadEntregada;
        Decimal cantidadPendienteEntregar = 0;
        Decimal precioVenta = 0;
        Int32? bultos = null;
        Decimal unidadesPorBulto = 0;

        public LineOrderDeliveryData(Obvobex.Altrix.Model.LineasPedidos linea)
        {
            lineaPedido = linea;
            idArticulo = linea.IdArticulo;
            descripcion = linea.DescripcionArticulo;
            cantidadPedida = linea.Unidades;
            cantidadPendienteEntregar = linea.CantidadPendienteEntregar;
            // Delivery defaults to everything still pending.
            cantidadEntregada = cantidadPendienteEntregar;
            precioVenta = linea.PrecioVenta;
            // Units per package is read per article through a scalar query each time a record is
            // built.
            unidadesPorBulto = Utilities.QueryService.ExecuteScalar<Decimal>("Articulos", "UnidadesPorBulto", new object[] { linea.IdArticulo });
            // Zero units per package would divide by zero, so the count falls back to 0. Otherwise
            // it rounds up: 25 pending at 10 per package gives 2.5, so 3 packages.
            if (unidadesPorBulto == 0)
                bultos = 0;
            else
                bultos = Convert.ToInt32(Math.Ceiling(cantidadPendienteEntregar / unidadesPorBulto));
        }

        public Obvobex.Altrix.Model.LineasPedidos LineaPedido
        {
            get { return lineaPedido; }
        }

        public Decimal UnidadesPorBulto
        {
            get { return unidadesPorBulto; }
        }

        /// <summary>
        /// Not recalculated when CantidadEntregada changes; callers set it themselves.
        /// </summary>
        public Int32? Bultos
        {
            get { return bultos; }
            set { bultos = value; }
        }

        public Decimal PrecioVenta
        {
            get
            {
                return precioVenta;
            }
        }

        public Decimal CantidadPedida
        {
            get
            {
                return cantidadPedida;
            }
        }

        public Decimal CantidadPendienteEntregar
        {
            get
            {
                return cantidadPendienteEntregar;
            }
        }

        public Decimal CantidadEntregada
        {
            get
            {
                return cantidadEntregada;
            }
            set
            {
                cantidadEntregada = value;
            }
        }

        public String Descripcion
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

        public String IdArticulo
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
