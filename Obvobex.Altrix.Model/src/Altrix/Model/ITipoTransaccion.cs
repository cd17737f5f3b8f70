/*
 * Declares a transaction type with an Int32 key and Original twin, a name and an optional invoice
 * type code. It also has one collection for each related sales or purchase document, customer and
 * supplier entity.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoTransaccion {
        System.Int32 IdTipoTransaccion {
            get; set;
        }
        System.Int32 OriginalIdTipoTransaccion {
            get; set;
        }
        System.String TipoTransaccion {
            get; set;
        }
        /// <summary>
        /// Nullable Int32, so a transaction type may carry no invoice type; the codes it can hold
        /// are not defined here.
        /// </summary>
        System.Nullable<System.Int32> TipoFactura {
            get; set;
        }
        System.Object Clone();
        TList<ContratosCompra> ContratosCompraCollection {
            get; set;
        }
        TList<Proveedor> ProveedorCollection {
            get; set;
        }
        TList<AlbaranCompra> AlbaranCompraCollection {
            get; set;
        }
        /// <summary>
        /// Sales and purchase entities appear as parallel pairs, such as Facturas and
        /// FacturaCompra, each held in its own collection.
        /// </summary>
        TList<FacturaCompra> FacturaCompraCollection {
            get; set;
        }
        TList<Albaranes> AlbaranesCollection {
            get; set;
        }
        TList<Facturas> FacturasCollection {
            get; set;
        }
        TList<PedidosCompra> PedidosCompraCollection {
            get; set;
        }
        TList<Pedidos> PedidosCollection {
            get; set;
        }
        TList<Clientes> ClientesCollection {
            get; set;
        }
        TList<Contratos> ContratosCollection {
            get; set;
        }
    }
}
