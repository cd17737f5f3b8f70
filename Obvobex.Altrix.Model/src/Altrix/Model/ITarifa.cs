/*
 * Declares the members a rate record must expose: a numeric key, name, validity dates, currency,
 * price unit, article, price, type and owning company, plus one typed collection for each related
 * entity type. Every member is a plain get/set pair except Clone, so implementers hold all state
 * and no call order is imposed. Nullable fields let a rate leave its dates, price, flags and type
 * unset, while the key and Bloqueado always hold a value.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITarifa {
        System.Int64 IdTarifa {
            get; set;
        }
        /// <summary>
        /// A second Int64 key slot, separate from IdTarifa; both are settable, so they can hold
        /// different values at the same time, and callers should not assume they match.
        /// </summary>
        System.Int64 OriginalIdTarifa {
            get; set;
        }
        System.String Tarifa {
            get; set;
        }
        /// <summary>
        /// Both ends of the validity range are nullable, so either end may be open; nothing here
        /// requires FechaInicio to fall before FechaFin.
        /// </summary>
        System.Nullable<System.DateTime> FechaInicio {
            get; set;
        }
        System.Nullable<System.DateTime> FechaFin {
            get; set;
        }
        System.String Observaciones {
            get; set;
        }
        System.String IdMoneda {
            get; set;
        }
        System.String IdUnidadPrecio {
            get; set;
        }
        System.String IdArticulo {
            get; set;
        }
        /// <summary>
        /// Nullable here, unlike the required Precio on ITarifaArticulo, so a rate may carry no
        /// price of its own.
        /// </summary>
        System.Nullable<decimal> Precio {
            get; set;
        }
        /// <summary>
        /// A nullable Boolean, so callers must handle three states: true, false and unset.
        /// </summary>
        System.Nullable<System.Boolean> Escalado {
            get; set;
        }
        System.Nullable<System.Int32> IdTipoTarifa {
            get; set;
        }
        System.String IdCategoriaProfesional {
            get; set;
        }
        System.Nullable<System.DateTime> FechaPrecio {
            get; set;
        }
        System.String IdEmpleado {
            get; set;
        }
        /// <summary>
        /// Typed as a nullable Int32 rather than a Boolean, so it can hold values other than zero
        /// and one.
        /// </summary>
        System.Nullable<System.Int32> EsTarifa {
            get; set;
        }
        System.Nullable<System.Int64> IdSysEmpresa {
            get; set;
        }
        System.Boolean Bloqueado {
            get; set;
        }
        /// <summary>
        /// Returns System.Object, so callers must cast the copy back to the concrete type.
        /// </summary>
        System.Object Clone();
        TList<PedidosCompra> PedidosCompraCollection {
            get; set;
        }
        TList<PrecioArticuloEmpresa> PrecioArticuloEmpresaCollection {
            get; set;
        }
        TList<LineasPedidos> LineasPedidosCollection {
            get; set;
        }
        /// <summary>
        /// Articulos is reached through two members, this one and ArticulosCollection below; they
        /// are distinct properties and can hold different lists.
        /// </summary>
        TList<Articulos> IdArticuloArticulosCollection_From_TarifaArticulo {
            get; set;
        }
        TList<Pedidos> PedidosCollection {
            get; set;
        }
        TList<Ofertas> OfertasCollection {
            get; set;
        }
        TList<LineasPedidosCompra> LineasPedidosCompraCollection {
            get; set;
        }
        TList<TarifaArticulo> TarifaArticuloCollection {
            get; set;
        }
        TList<ParteOTM> ParteOTMCollection {
            get; set;
        }
        TList<Proveedor> ProveedorCollection {
            get; set;
        }
        TList<LineasContratos> LineasContratosCollection {
            get; set;
        }
        TList<LineasOfertas> LineasOfertasCollection {
            get; set;
        }
        TList<AlbaranCompra> AlbaranCompraCollection {
            get; set;
        }
        TList<Albaranes> AlbaranesCollection {
            get; set;
        }
        TList<LineasAlbaranes> LineasAlbaranesCollection {
            get; set;
        }
        TList<Articulos> ArticulosCollection {
            get; set;
        }
        TList<LineaOTM> LineaOTMCollection {
            get; set;
        }
        TList<LineaParteOTM> LineaParteOTMCollection {
            get; set;
        }
        TList<ContratosCompra> ContratosCompraCollection {
            get; set;
        }
        TList<ArticuloEmpresa> ArticuloEmpresaCollection {
            get; set;
        }
        TList<Clientes> ClientesCollection {
            get; set;
        }
        TList<Empleados> EmpleadosCollection {
            get; set;
        }
        TList<LineaAlbaranCompra> LineaAlbaranCompraCollection {
            get; set;
        }
        TList<LineaTarifa> LineaTarifaCollection {
            get; set;
        }
        TList<LineasContratosCompra> LineasContratosCompraCollection {
            get; set;
        }
        TList<Contratos> ContratosCollection {
            get; set;
        }
    }
}
