using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GUIChildEntityTypes
	{
		///<summary>
		/// Represents the collection UIElementCollection for table UIElement.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.UIElement>))]
		UIElementCollection,
		///<summary>
		/// Represents the collection UsuariosCollection for table Usuarios.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Usuarios>))]
		UsuariosCollection,
	}
}
