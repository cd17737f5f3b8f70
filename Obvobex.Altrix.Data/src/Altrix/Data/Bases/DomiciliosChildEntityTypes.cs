#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region DomiciliosChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum DomiciliosChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>Domicilios</c> as FK <c>Empresas</c>.
		///</summary>
		[ChildEntityType(typeof(Empresas))]
		Empresas,
		
		///<summary>
		/// Collection of <c>Domicilios</c> as FK <c>Paises</c>.
		///</summary>
		[ChildEntityType(typeof(Paises))]
		Paises,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for TransporteCollectionGetByIdDomicilioDestino
		///</summary>
		[ChildEntityType(typeof(TList<Transporte>))]
		TransporteCollectionGetByIdDomicilioDestino,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for PedidosCompraCollectionGetByIdDomicilioEnvio
		///</summary>
		[ChildEntityType(typeof(TList<PedidosCompra>))]
		PedidosCompraCollectionGetByIdDomicilioEnvio,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for TransporteCollectionGetByIdDomicilioOrigen
		///</summary>
		[ChildEntityType(typeof(TList<Transporte>))]
		TransporteCollectionGetByIdDomicilioOrigen,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for PedidosCompraCollectionGetByIdDomicilioProcedencia
		///</summary>
		[ChildEntityType(typeof(TList<PedidosCompra>))]
		PedidosCompraCollectionGetByIdDomicilioProcedencia,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for LineasPedidosCollection
		///</summary>
		[ChildEntityType(typeof(TList<LineasPedidos>))]
		LineasPedidosCollection,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for ContratosCompraCollectionGetByIdDomicilioProcedencia
		///</summary>
		[ChildEntityType(typeof(TList<ContratosCompra>))]
		ContratosCompraCollectionGetByIdDomicilioProcedencia,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for ContratosCollectionGetByIdDomicilioConsignado
		///</summary>
		[ChildEntityType(typeof(TList<Contratos>))]
		ContratosCollectionGetByIdDomicilioConsignado,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for ProveedorCollectionGetByIdDomicilioFactura
		///</summary>
		[ChildEntityType(typeof(TList<Proveedor>))]
		ProveedorCollectionGetByIdDomicilioFactura,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for GPLineaOrdenCargaCollection
		///</summary>
		[ChildEntityType(typeof(TList<GPLineaOrdenCarga>))]
		GPLineaOrdenCargaCollection,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for MuestraCollection
		///</summary>
		[ChildEntityType(typeof(TList<Muestra>))]
		MuestraCollection,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for AlbaranCompraCollectionGetByIdDomicilioEnvio
		///</summary>
		[ChildEntityType(typeof(TList<AlbaranCompra>))]
		AlbaranCompraCollectionGetByIdDomicilioEnvio,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for GPGranja
		///</summary>
		[ChildEntityType(typeof(GPGranja))]
		GPGranja,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for AlbaranesCollection
		///</summary>
		[ChildEntityType(typeof(TList<Albaranes>))]
		AlbaranesCollection,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for ClientesCollectionGetByIdDomicilioConsignado
		///</summary>
		[ChildEntityType(typeof(TList<Clientes>))]
		ClientesCollectionGetByIdDomicilioConsignado,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for ContratosCompraCollectionGetByIdDomicilioEnvio
		///</summary>
		[ChildEntityType(typeof(TList<ContratosCompra>))]
		ContratosCompraCollectionGetByIdDomicilioEnvio,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for AlbaranCompraCollectionGetByIdDomicilioProcedencia
		///</summary>
		[ChildEntityType(typeof(TList<AlbaranCompra>))]
		AlbaranCompraCollectionGetByIdDomicilioProcedencia,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for ClientesCollectionGetByIdDomicilioEnvio
		///</summary>
		[ChildEntityType(typeof(TList<Clientes>))]
		ClientesCollectionGetByIdDomicilioEnvio,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for PedidosCollectionGetByIdDomicilioConsignado
		///</summary>
		[ChildEntityType(typeof(TList<Pedidos>))]
		PedidosCollectionGetByIdDomicilioConsignado,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for PedidosCollectionGetByIdDomicilioEnvio
		///</summary>
		[ChildEntityType(typeof(TList<Pedidos>))]
		PedidosCollectionGetByIdDomicilioEnvio,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for ProveedorCollectionGetByIdDomicilioProcedencia
		///</summary>
		[ChildEntityType(typeof(TList<Proveedor>))]
		ProveedorCollectionGetByIdDomicilioProcedencia,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for ProveedorCollectionGetByIdDomicilioEnvio
		///</summary>
		[ChildEntityType(typeof(TList<Proveedor>))]
		ProveedorCollectionGetByIdDomicilioEnvio,
	
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany for ContratosCollectionGetByIdDomicilioEnvio
		///</summary>
		[ChildEntityType(typeof(TList<Contratos>))]
		ContratosCollectionGetByIdDomicilioEnvio
	}
	
	#endregion DomiciliosChildEntityTypes
}
