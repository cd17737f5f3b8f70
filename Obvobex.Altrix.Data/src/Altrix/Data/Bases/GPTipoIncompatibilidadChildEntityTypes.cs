using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPTipoIncompatibilidadChildEntityTypes
	{
		///<summary>
		/// Represents the collection GPIncompatibilidadCollection for table GP_Incompatibilidad.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPIncompatibilidad>))]
		GPIncompatibilidadCollection,
	}
}
