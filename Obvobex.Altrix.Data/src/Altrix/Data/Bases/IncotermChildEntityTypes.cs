/*
 * Pairs Incoterm child members with TList collection types. All nine members are collections, each
 * named after its element type plus Collection.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de Incoterm.
	/// </summary>
	public enum IncotermChildEntityTypes
	{
		
		/// <summary>
		/// Declaration order sets the values, so ContratosCompraCollection is 0 and
		/// ContratosCollection is 8; code keyed on these numbers depends on the order staying
		/// fixed.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<ContratosCompra>))]
		ContratosCompraCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Proveedor>))]
		ProveedorCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<AlbaranCompra>))]
		AlbaranCompraCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Albaranes>))]
		AlbaranesCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Ofertas>))]
		OfertasCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<PedidosCompra>))]
		PedidosCompraCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Pedidos>))]
		PedidosCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Clientes>))]
		ClientesCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Contratos>))]
		ContratosCollection,
	};
}
