/*
 * Declares a commission type: an Int32 key named TipoComision with its Original twin, a name, a
 * description, four optional decimal amounts and an internal flag. It also has one collection for
 * each related document or party type.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoComision {
        System.Int32 TipoComision {
            get; set;
        }
        System.Int32 OriginalTipoComision {
            get; set;
        }
        System.String Nombre {
            get; set;
        }
        System.String DescripcionTipoComision {
            get; set;
        }
        /// <summary>
        /// The percentage, fixed amount, minimum and maximum are each nullable and independent of
        /// one another, and this interface fixes no rule for how they combine.
        /// </summary>
        System.Nullable<decimal> PorcentajeComision {
            get; set;
        }
        System.Nullable<decimal> ImporteComision {
            get; set;
        }
        System.Nullable<decimal> ImporteMinimo {
            get; set;
        }
        System.Nullable<decimal> ImporteMaximo {
            get; set;
        }
        System.Boolean IdSysInternal {
            get; set;
        }
        System.Object Clone();
        TList<PedidosCompra> PedidosCompraCollection {
            get; set;
        }
        /// <summary>
        /// Ofertas and Contratos are each reached through two separately named collections, with
        /// and without the 2 suffix; these are distinct members and can hold different lists.
        /// </summary>
        TList<Ofertas> OfertasCollectionGetByTipoComision {
            get; set;
        }
        TList<Contratos> ContratosCollectionGetByTipoComision2 {
            get; set;
        }
        TList<Proyecto> ProyectoCollection {
            get; set;
        }
        TList<Albaranes> AlbaranesCollection {
            get; set;
        }
        TList<AlbaranCompra> AlbaranCompraCollection {
            get; set;
        }
        TList<Comisionista> ComisionistaCollection {
            get; set;
        }
        TList<Representantes> RepresentantesCollection {
            get; set;
        }
        TList<Proveedor> ProveedorCollection {
            get; set;
        }
        TList<Ofertas> OfertasCollectionGetByTipoComision2 {
            get; set;
        }
        TList<ContratosCompra> ContratosCompraCollection {
            get; set;
        }
        TList<Clientes> ClientesCollection {
            get; set;
        }
        TList<Pedidos> PedidosCollection {
            get; set;
        }
        TList<Contratos> ContratosCollectionGetByTipoComision {
            get; set;
        }
    }
}
