using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region FormaPagosChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.FormaPagos"/>.
	/// </summary>
	[Serializable]
	public enum FormaPagosChildEntityTypes : int
	{
		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.PedidosCompraCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.PedidosCompra>))]
		PedidosCompraCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.PedidosCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Pedidos>))]
		PedidosCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.OfertasCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Ofertas>))]
		OfertasCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.ProveedorCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Proveedor>))]
		ProveedorCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.FacturacionContratoCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.FacturacionContrato>))]
		FacturacionContratoCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.FacturasCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Facturas>))]
		FacturasCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.AlbaranCompraCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.AlbaranCompra>))]
		AlbaranCompraCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.AlbaranesCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Albaranes>))]
		AlbaranesCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.FacturacionContratoCompraCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.FacturacionContratoCompra>))]
		FacturacionContratoCompraCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.FacturacionOfertaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.FacturacionOferta>))]
		FacturacionOfertaCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.FacturaCompraCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.FacturaCompra>))]
		FacturaCompraCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.ContratosCompraCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.ContratosCompra>))]
		ContratosCompraCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.ClientesCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Clientes>))]
		ClientesCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.GastoEmpleadoCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.GastoEmpleado>))]
		GastoEmpleadoCollection,

		/// <summary>
		/// Collection of <c>FormaPagosChildEntityTypes.ContratosCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Contratos>))]
		ContratosCollection,
		
	} // End of enum
	
#endregion FormaPagosChildEntityTypes

} // End of namespace
