using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPOperacionEnsaqueChildEntityTypes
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
		/// Represents the Obvobex.Altrix.Model.Unidades collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		///<summary>
		/// Represents the collection GPDetalleOperacionEnsaqueCollection for table GP_DetalleOperacionEnsaque.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque>))]
		GPDetalleOperacionEnsaqueCollection,
	}
}
