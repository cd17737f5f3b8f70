using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FormaPagosChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.FormaPagos"/>.
	/// </summary>
	[Serializable]
	public enum FormaPagosChildEntityTypes : int
	{
		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.PedidosCompraCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra>))]
		PedidosCompraCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.PedidosCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>))]
		PedidosCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.OfertasCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Ofertas>))]
		OfertasCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.ProveedorCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proveedor>))]
		ProveedorCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.FacturacionContratoCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContrato>))]
		FacturacionContratoCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.FacturasCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Facturas>))]
		FacturasCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.AlbaranCompraCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>))]
		AlbaranCompraCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.AlbaranesCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Albaranes>))]
		AlbaranesCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.FacturacionContratoCompraCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra>))]
		FacturacionContratoCompraCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.FacturacionOfertaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionOferta>))]
		FacturacionOfertaCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.FacturaCompraCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturaCompra>))]
		FacturaCompraCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.ContratosCompraCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>))]
		ContratosCompraCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.ClientesCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>))]
		ClientesCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.GastoEmpleadoCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GastoEmpleado>))]
		GastoEmpleadoCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.ContratosCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contratos>))]
		ContratosCollection,
		
	} // End of enum
	
#endregion FormaPagosChildEntityTypes

} // End of namespace
