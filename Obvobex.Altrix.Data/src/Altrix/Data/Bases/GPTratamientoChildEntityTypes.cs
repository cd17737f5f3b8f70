using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPTratamientoChildEntityTypes
	{
		///<summary>
		/// Represents the collection GPDosificadorCollection for table GP_Dosificador.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDosificador>))]
		GPDosificadorCollection,
		///<summary>
		/// Represents the collection GPArticuloCollection for table GP_Articulo.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPArticulo>))]
		GPArticuloCollection,
	}
}
