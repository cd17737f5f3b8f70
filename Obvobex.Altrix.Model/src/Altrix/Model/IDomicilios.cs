/*
 * Declares an address record keyed by an int IdDomicilio, with street, postal code, town,
 * province, country, phone, fax, notes, an optional IdSysEmpresa and an Aprobado flag, plus Clone.
 * Many navigation members are TList collections whose names end in GetBy plus a key name. As a
 * result, one entity type can appear several times: PedidosCompra by IdDomicilioEnvio and by
 * IdDomicilioProcedencia, and Contratos, ContratosCompra, Clientes, Proveedor and AlbaranCompra
 * likewise.
 */
using System;
namespace Obvobex.Altrix.Model
{
    public interface IDomicilios
    {
        int IdDomicilio { get; set; }

        int OriginalIdDomicilio { get; set; }

        string Direccion { get; set; }

        string CodigoPostal { get; set; }

        string Municipio { get; set; }

        string Provincia { get; set; }

        string IdPais { get; set; }

        string NombreDomicilio { get; set; }

        string Telefono { get; set; }

        string FAX { get; set; }

        string Observaciones { get; set; }

        Nullable<long> IdSysEmpresa { get; set; }

        bool Aprobado { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();

        /// <summary>
        /// Transporte appears twice, once GetByIdDomicilioDestino and once GetByIdDomicilioOrigen,
        /// and the two lists have separate setters, so assigning one leaves the other as it was.
        /// </summary>
        TList<Transporte> TransporteCollectionGetByIdDomicilioDestino { get; set; }

        TList<PedidosCompra> PedidosCompraCollectionGetByIdDomicilioEnvio { get; set; }

        TList<Transporte> TransporteCollectionGetByIdDomicilioOrigen { get; set; }

        TList<PedidosCompra> PedidosCompraCollectionGetByIdDomicilioProcedencia { get; set; }

        TList<LineasPedidos> LineasPedidosCollection { get; set; }

        TList<ContratosCompra> ContratosCompraCollectionGetByIdDomicilioProcedencia { get; set; }

        TList<Contratos> ContratosCollectionGetByIdDomicilioConsignado { get; set; }

        TList<Proveedor> ProveedorCollectionGetByIdDomicilioFactura { get; set; }

        TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection { get; set; }

        TList<Muestra> MuestraCollection { get; set; }

        TList<AlbaranCompra> AlbaranCompraCollectionGetByIdDomicilioEnvio { get; set; }

        /// <summary>
        /// Unlike every other navigation member here, GPGranja holds a single object rather than a
        /// TList, so code that walks these members must handle it apart.
        /// </summary>
        GPGranja GPGranja { get; set; }

        TList<Albaranes> AlbaranesCollection { get; set; }

        TList<Clientes> ClientesCollectionGetByIdDomicilioConsignado { get; set; }

        TList<ContratosCompra> ContratosCompraCollectionGetByIdDomicilioEnvio { get; set; }

        TList<AlbaranCompra> AlbaranCompraCollectionGetByIdDomicilioProcedencia { get; set; }

        TList<Clientes> ClientesCollectionGetByIdDomicilioEnvio { get; set; }

        TList<Pedidos> PedidosCollectionGetByIdDomicilioConsignado { get; set; }

        TList<Pedidos> PedidosCollectionGetByIdDomicilioEnvio { get; set; }

        TList<Proveedor> ProveedorCollectionGetByIdDomicilioProcedencia { get; set; }

        TList<Proveedor> ProveedorCollectionGetByIdDomicilioEnvio { get; set; }

        TList<Contratos> ContratosCollectionGetByIdDomicilioEnvio { get; set; }
    }
}
