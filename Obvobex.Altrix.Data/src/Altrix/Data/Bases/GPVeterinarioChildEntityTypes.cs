using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPVeterinarioChildEntityTypes
	{
		///<summary>
		/// Represents the collection GPRecetaCollection for table GP_Receta.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta>))]
		GPRecetaCollection,
		///<summary>
		/// Represents the collection GPGranjaCollection for table GP_Granja.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPGranja>))]
		GPGranjaCollection,
	}
}
