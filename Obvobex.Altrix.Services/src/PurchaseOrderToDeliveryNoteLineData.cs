/*
 * Turns the lines of a purchase order into entries that record how much of each is received on a
 * delivery note. Setting Pedido rebuilds the entries, RecieveAll and CopyItem then change them,
 * and Validate checks them before use, throwing on the first problem found.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    public class PurchaseOrderToDeliveryNoteLineData
    {
        private AlbaranCompra albaran;
        private PedidosCompra pedido;

        public AlbaranCompra Albaran
        {
            get { return albaran; }
            set { albaran = value; }
        }

        public PedidosCompra Pedido
        {
            get { return pedido; }
            // Assigning an order replaces the lines with its own, so the order must not be null.
            set { pedido = value; lineas.Clear(); LoadLines(); }
        }

        /// <summary>
        /// Adds one entry per order line. The lines are deep-loaded only when the collection is
        /// still empty.
        /// </summary>
        private void LoadLines()
        {
            if (pedido.LineasPedidosCompraCollection.Count == 0)
                new PedidosCompraService().DeepLoad(this.pedido, false, Data.DeepLoadType.IncludeChildren, typeof(TList<LineasPedidosCompra>));

            foreach (LineasPedidosCompra lpc in pedido.LineasPedidosCompraCollection)
            {
                lineas.Add(new PurchaseOrderLineData(lpc));
            }
        }

        public void CopyItem(PurchaseOrderLineData source)
        {
            // The new entry wraps the same order line, so it shares that line's pending quantity
            // with the source entry. It starts with nothing delivered and no lot.
            lineas.Add(new PurchaseOrderLineData(source.LineaPedido));
        }

        public void RecieveAll()
        {
            foreach (PurchaseOrderLineData lineadata in lineas)
            {
                // Lines with nothing pending are skipped, because setting zero would undo any
                // delivery this entry already holds. With 5 pending and none delivered, the setter
                // leaves 0 pending and 5 delivered.
                if (lineadata.CantidadPendienteEntregar != 0)
                    lineadata.CantidadEntregada = lineadata.CantidadPendienteEntregar;
            }
        }

        private List<PurchaseOrderLineData> lineas = new List<PurchaseOrderLineData>();

        public List<PurchaseOrderLineData> Items
        {
            get { return lineas; }
            set { lineas = value; }
        }

        public void Validate()
        {
            Articulos a;
            ArticulosService aserv = new ArticulosService();
            bool itemFound = false;

            foreach (PurchaseOrderLineData l in lineas)
            {
                // Entries with zero delivered are not checked, so their article, warehouse and lot
                // may be missing.
                if (l.CantidadEntregada != 0)
                {
                    a = aserv.GetByIdArticulo(l.IdArticulo);
                    if (a == null)
                    {
                        throw new Exception(string.Format(Properties.Resources.exc_UnknowItem_Arg1, l.IdArticulo));
                    }

                    if (a.ControlStock)
                    {
                        if (l.IdSysAlmacen == null)
                        {
                            throw new Exception(string.Format(Properties.Resources.exc_WarehouseMustBeInformed_Arg1, l.IdArticulo));
                        }
                        else if (!Pedido.IdSysImportacion.HasValue && a.TratamientoLote && string.IsNullOrEmpty(l.IdLote) && AltrixContext.Current.Config.IdSerieRecepcion == null)
                        {
                            throw new Exception(string.Format(Properties.Resources.exc_LotMustBeInformed_Arg1, l.IdArticulo));
                        }
                    }

                    itemFound = true;
                }
            }

            // This is also reached when the list is empty.
            if (!itemFound)
            {
                throw new Exception(Properties.Resources.exc_OrderQtyNotInformed);
            }
        }
    }
}
