/*
 * Declares a quality-control type with an Int32 key and Original twin, a name and a description.
 * It also has collections of related transport lines, articles, order and purchase order lines,
 * and SGALineaPedidoSalida and SGALineaPedidoEntrada lines.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoControlCalidad {
        System.Int32 IdTipoControlCalidad {
            get; set;
        }
        System.Int32 OriginalIdTipoControlCalidad {
            get; set;
        }
        System.String Nombre {
            get; set;
        }
        System.String Descripcion {
            get; set;
        }
        /// <summary>
        /// Returns object, so callers cast the copy to the concrete type.
        /// </summary>
        System.Object Clone();
        TList<LineaTransporte> LineaTransporteCollection {
            get; set;
        }
        TList<Articulos> ArticulosCollection {
            get; set;
        }
        TList<SGALineaPedidoSalida> SGALineaPedidoSalidaCollection {
            get; set;
        }
        TList<LineasPedidos> LineasPedidosCollection {
            get; set;
        }
        TList<LineasPedidosCompra> LineasPedidosCompraCollection {
            get; set;
        }
        TList<SGALineaPedidoEntrada> SGALineaPedidoEntradaCollection {
            get; set;
        }
    }
}
