using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPDetalleBatchChildEntityTypes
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
		/// Represents the Obvobex.Altrix.Model.GPBatch collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPBatch))]
		GPBatch,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPDosificador collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPDosificador))]
		GPDosificador,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPSilo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPSilo))]
		GPSilo,
	}
}
