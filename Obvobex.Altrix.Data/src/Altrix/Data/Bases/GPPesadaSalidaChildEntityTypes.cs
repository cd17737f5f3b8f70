using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPPesadaSalidaChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Albaranes collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Albaranes))]
		Albaranes,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Clientes collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Clientes))]
		Clientes,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPArticulo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPArticulo))]
		GPArticulo,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPConductor collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPConductor))]
		GPConductor,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPGranja collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPGranja))]
		GPGranja,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPSilo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPSilo))]
		GPSilo,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.LineasAlbaranes collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasAlbaranes))]
		LineasAlbaranes,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.LineasPedidos collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasPedidos))]
		LineasPedidos,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Pedidos collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Pedidos))]
		Pedidos,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Transportistas collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Transportistas))]
		Transportistas,
		///<summary>
		/// Represents the collection GPDetallePesadaSalidaCollection for table GP_DetallePesadaSalida.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida>))]
		GPDetallePesadaSalidaCollection,
		///<summary>
		/// Represents the collection GPLineaOrdenCargaCollection for table GP_LineaOrdenCarga.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPLineaOrdenCarga>))]
		GPLineaOrdenCargaCollection,
	}
}
