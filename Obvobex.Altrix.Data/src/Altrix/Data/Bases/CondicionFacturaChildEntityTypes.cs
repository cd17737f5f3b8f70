#region Using
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// This class is a static strongly typed enumeration.
    /// Represents a type-safe enumeration of possible items.
    /// </summary>
    public enum CondicionFacturaChildEntityTypes
    {
		/// <summary>
		/// Billing lines that use this invoicing condition, split by contract, offer and purchase
		/// contract.
		/// </summary>
		[ChildEntityType(typeof(TList<FacturacionContrato>))]
		FacturacionContratoCollection,
		[ChildEntityType(typeof(TList<FacturacionOferta>))]
		FacturacionOfertaCollection,
		[ChildEntityType(typeof(TList<FacturacionContratoCompra>))]
		FacturacionContratoCompraCollection,
	}
	
} // end namespace
