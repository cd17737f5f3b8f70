using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPDetalleGranulacionChildEntityTypes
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
		/// Represents the Obvobex.Altrix.Model.GPOperacionGranulacion collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPOperacionGranulacion))]
		GPOperacionGranulacion,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPSilo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPSilo))]
		GPSilo,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.LineaParteOF collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineaParteOF))]
		LineaParteOF,
	}
}
