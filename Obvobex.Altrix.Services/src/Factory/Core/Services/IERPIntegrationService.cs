/*
 * Declares paired customization hooks for each entity exchanged with the ERP. The JSON variant
 * receives the entity and may rewrite the JSON text, while the Object variant receives the JSON
 * text and may replace the entity. Every hook returns a bool.
 */
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Manufacturing;

namespace Obvobex.Altrix.Services.Factory.Core.Services
{
    public interface IERPIntegrationService
    {

        /// <summary>
        /// Because currentJSON is passed by ref, an implementation can assign a whole new string
        /// and the caller sees that string after the call.
        /// </summary>
        bool CustomizeReceptionJSON(ref string currentJSON, GPPesadaEntrada objecte);
        /// <summary>
        /// Passing objecte by ref lets the implementation hand back a different instance, not only
        /// change the one it was given.
        /// </summary>
        bool CustomizeReceptionObject(string currentJSON, ref GPPesadaEntrada objecte);

        bool CustomizeOrderJSON(ref string currentJSON, Pedidos objecte);
        bool CustomizeOrderObject(string currentJSON, ref Pedidos objecte);

        bool CustomizePurchaseOrderJSON(ref string currentJSON, PedidosCompra objecte);
        bool CustomizePurchaseOrderObject(string currentJSON, ref PedidosCompra objecte);

        /// <summary>
        /// Consumption, production and weighty hooks all take LineaParteOF, so an implementation
        /// can tell these cases apart only by which method was called.
        /// </summary>
        bool CustomizeConsumptionJSON(ref string currentJSON, LineaParteOF objecte);
        bool CustomizeConsumptionObject(string currentJSON, ref LineaParteOF objecte);

        bool CustomizeProductionJSON(ref string currentJSON, LineaParteOF objecte);
        bool CustomizeProductionObject(string currentJSON, ref LineaParteOF objecte);

        bool CustomizeContractJSON(ref string currentJSON, ContratosCompra objecte);
        bool CustomizeContractObject(string currentJSON, ref ContratosCompra objecte);

        bool CustomizeExpeditionJSON(ref string currentJSON, GPPesadaSalida objecte);
        bool CustomizeExpeditionObject(string currentJSON, ref GPPesadaSalida objecte);

        bool CustomizeProductJSON(ref string currentJSON, GPArticulo objecte);
        bool CustomizeProductObject(string currentJSON, ref GPArticulo objecte);

        bool CustomizeProviderJSON(ref string currentJSON, Proveedor objecte);
        bool CustomizeProviderObject(string currentJSON, ref Proveedor objecte);

        bool CustomizeCarrierJSON(ref string currentJSON, Transportistas objecte);
        bool CustomizeCarrierObject(string currentJSON, ref Transportistas objecte);

        /// <summary>
        /// The Costumer and Weighty spellings are part of the contract, so renaming them breaks
        /// every implementer.
        /// </summary>
        bool CustomizeCostumerJSON(ref string currentJSON, Clientes objecte);
        bool CustomizeCostumerObject(string currentJSON, ref Clientes objecte);

        bool CustomizeFamilyJSON(ref string currentJSON, Familias objecte);
        bool CustomizeFamilyObject(string currentJSON, ref Familias objecte);

        bool CustomizeFarmJSON(ref string currentJSON, GPGranja objecte);
        bool CustomizeFarmObject(string currentJSON, ref GPGranja objecte);

        bool CustomizeWeightyJSON(ref string currentJSON, LineaParteOF objecte);
        bool CustomizeWeightyObject(string currentJSON, ref LineaParteOF objecte);

        bool CustomizeIncidenceJSON(ref string currentJSON, Incidencia objecte);
        bool CustomizeIncidenceObject(string currentJSON, ref Incidencia objecte);

        bool CustomizeOperationJSON(ref string currentJSON, ParteOF objecte);
        bool CustomizeOperationObject(string currentJSON, ref ParteOF objecte);

        bool CustomizeStockJSON(ref string currentJSON, MovimientoStock objecte);
        bool CustomizeStockObject(string currentJSON, ref MovimientoStock objecte);
    }

}
