/*
 * Declares per-entity operations where each Informa method takes one entity. Borra counterparts
 * exist only for receptions, contracts, products, providers, expeditions and operations.
 */
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Manufacturing;

namespace Obvobex.Altrix.Services.Factory.Core.Services
{
    public interface IERPMgtService
    {
        void InformaRecepcion(GPPesadaEntrada pesada);
        void BorraRecepcion(GPPesadaEntrada pesada);

        void InformaContrato(ContratosCompra contrato);
        void BorraContrato(ContratosCompra contrato);

        void InformaProducto(GPArticulo producto);
        void BorraProducto(GPArticulo producto);

        void InformaProveedor(Proveedor proveedor);
        void BorraProveedor(Proveedor proveedor);

        void InformaExpedicion(GPPesadaSalida pesada);
        void BorraExpedicion(GPPesadaSalida pesada);

        void InformaDriver(GPConductor conductor);

        void InformaConsumo(LineaParteOF consumo);
        void InformaProduccion(LineaParteOF generado);
        void InformaStock(MovimientoStock movimiento);
        void InformaPesada(LineaParteOF pesada);

        void InformaIncidencia(Incidencia incidencia);

        void InformaOperacion(ParteOF operacion);
        void BorraOperacion(ParteOF operacion);

        void InformaCliente(Clientes cliente);
        void InformaTransportista(Transportistas transportista);
        void InformaCamion(GPCamion camion);
        void InformaFamilia(Familias familia);
        void InformaGranja(GPGranja granja);
        void InformaAlmacen(GPSilo almacen);

        /// <summary>
        /// Unlike the other Informa methods, this one takes a whole TList of Stock rows at once.
        /// Import takes no arguments and returns nothing.
        /// </summary>
        void InformaStockJSON(TList<Stock> stock);
        void Import();
    }
}
