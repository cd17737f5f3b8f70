using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPOrdenProduccionChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Formula collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Formula))]
		Formula,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPArticulo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPArticulo))]
		GPArticulo,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPSilo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPSilo))]
		GPSilo,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.LineasPedidos collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasPedidos))]
		LineasPedidos,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.OF collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OF))]
		OF,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.OrganizacionActivo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Pedidos collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Pedidos))]
		Pedidos,
		///<summary>
		/// Represents the collection GPBatchCollection for table GP_Batch.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPBatch>))]
		GPBatchCollection,
		///<summary>
		/// Represents the collection GPComposicionOPCollection for table GP_ComposicionOP.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP>))]
		GPComposicionOPCollection,
	}
}
