using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPBatchChildEntityTypes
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
		/// Represents the Obvobex.Altrix.Model.GPOrdenProduccion collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPOrdenProduccion))]
		GPOrdenProduccion,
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
		/// Represents the Obvobex.Altrix.Model.ParteOF collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParteOF))]
		ParteOF,
		///<summary>
		/// Represents the collection GPDetalleBatchCollection for table GP_DetalleBatch.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch>))]
		GPDetalleBatchCollection,
	}
}
