#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region CuentasBancariasChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum CuentasBancariasChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>CuentasBancarias</c> as FK <c>Bancos</c>.
		///</summary>
		[ChildEntityType(typeof(Bancos))]
		Bancos,
		
		///<summary>
		/// Collection of <c>CuentasBancarias</c> as FK <c>Paises</c>.
		///</summary>
		[ChildEntityType(typeof(Paises))]
		Paises,
		
		///<summary>
		/// Collection of <c>CuentasBancarias</c> as FK <c>CobroCollection</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Cobro>))]
		CobroCollection,
		
		///<summary>
		/// Collection of <c>CuentasBancarias</c> as FK <c>AlbaranesCollection</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Albaranes>))]
		AlbaranesCollection,
		
		///<summary>
		/// Collection of <c>CuentasBancarias</c> as FK <c>FacturasCollection</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Facturas>))]
		FacturasCollection,
		
		///<summary>
		/// Collection of <c>CuentasBancarias</c> as FK <c>PagoCollection</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Pago>))]
		PagoCollection,
		
		///<summary>
		/// Collection of <c>CuentasBancarias</c> as FK <c>PedidosCollection</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Pedidos>))]
		PedidosCollection,
		
		///<summary>
		/// Collection of <c>CuentasBancarias</c> as FK <c>ClientesCollection</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Clientes>))]
		ClientesCollection,
		
		///<summary>
		/// Collection of <c>CuentasBancarias</c> as FK <c>ContratosCollection</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Contratos>))]
		ContratosCollection
	}
	
	#endregion CuentasBancariasChildEntityTypes
}
