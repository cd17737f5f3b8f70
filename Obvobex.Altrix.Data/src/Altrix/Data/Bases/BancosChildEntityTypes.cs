using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="Bancos"/> class.
	/// </summary>
	public enum BancosChildEntityTypes
	{
		///<summary>
		/// Collection of <c>Bancos</c> as OneToMany relationship to <c>PedidosCompra</c>.
		///</summary>
		[ChildEntityType(typeof(TList<PedidosCompra>))]
		PedidosCompraCollection,
		
		///<summary>
		/// Collection of <c>Bancos</c> as OneToMany relationship to <c>Proveedor</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Proveedor>))]
		ProveedorCollection,
		
		///<summary>
		/// Collection of <c>Bancos</c> as OneToMany relationship to <c>Facturas</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Facturas>))]
		FacturasCollection,
		
		///<summary>
		/// Collection of <c>Bancos</c> as OneToMany relationship to <c>AlbaranCompra</c>.
		///</summary>
		[ChildEntityType(typeof(TList<AlbaranCompra>))]
		AlbaranCompraCollection,
		
		///<summary>
		/// Collection of <c>Bancos</c> as OneToMany relationship to <c>Albaranes</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Albaranes>))]
		AlbaranesCollection,
		
		///<summary>
		/// Collection of <c>Bancos</c> as OneToMany relationship to <c>Cobro</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Cobro>))]
		CobroCollection,
		
		///<summary>
		/// Collection of <c>Bancos</c> as OneToMany relationship to <c>FacturaCompra</c>.
		///</summary>
		[ChildEntityType(typeof(TList<FacturaCompra>))]
		FacturaCompraCollection,
		
		///<summary>
		/// Collection of <c>Bancos</c> as OneToMany relationship to <c>ContratosCompra</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ContratosCompra>))]
		ContratosCompraCollection,
		
		///<summary>
		/// Collection of <c>Bancos</c> as OneToMany relationship to <c>CuentasBancarias</c>.
		///</summary>
		[ChildEntityType(typeof(TList<CuentasBancarias>))]
		CuentasBancariasCollection,
		
		///<summary>
		/// Collection of <c>Bancos</c> as OneToMany relationship to <c>Clientes</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Clientes>))]
		ClientesCollection,
		
		///<summary>
		/// Collection of <c>Bancos</c> as OneToMany relationship to <c>SeguroDivisa</c>.
		///</summary>
		[ChildEntityType(typeof(TList<SeguroDivisa>))]
		SeguroDivisaCollection,
		
		///<summary>
		/// Collection of <c>Bancos</c> as OneToMany relationship to <c>Pedidos</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Pedidos>))]
		PedidosCollection,
		
		///<summary>
		/// Collection of <c>Bancos</c> as OneToMany relationship to <c>Pago</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Pago>))]
		PagoCollection,
		
		///<summary>
		/// Collection of <c>Bancos</c> as OneToMany relationship to <c>Contratos</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Contratos>))]
		ContratosCollection,
	}
	
	#region BancosChildEntityTypes
	#endregion BancosChildEntityTypes
}
