using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPOrdenCargaChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPConductor collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPConductor))]
		GPConductor,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Transportistas collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Transportistas))]
		Transportistas,
		///<summary>
		/// Represents the collection GPLineaOrdenCargaCollection for table GP_LineaOrdenCarga.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPLineaOrdenCarga>))]
		GPLineaOrdenCargaCollection,
	}
}
