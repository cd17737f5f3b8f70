using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPTipoArticuloChildEntityTypes
	{
		///<summary>
		/// Represents the collection GPArticuloCollection for table GP_Articulo.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPArticulo>))]
		GPArticuloCollection,
		///<summary>
		/// Represents the collection OperacionTipoArticuloCollection for table Operacion_TipoArticulo.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoArticulo>))]
		OperacionTipoArticuloCollection,
		///<summary>
		/// Represents the collection IdOperacionOperacionCollection_From_OperacionTipoArticulo for the junction table Operacion_TipoArticulo.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Operacion>))]
		IdOperacionOperacionCollection_From_OperacionTipoArticulo,
	}
}
