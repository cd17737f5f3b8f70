using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPDetalleOperacionEnsaqueChildEntityTypes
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
		/// Represents the Obvobex.Altrix.Model.GPOperacionEnsaque collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPOperacionEnsaque))]
		GPOperacionEnsaque,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPSilo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPSilo))]
		GPSilo,
	}
}
