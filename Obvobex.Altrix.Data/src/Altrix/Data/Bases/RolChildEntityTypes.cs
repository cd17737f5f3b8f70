namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the Rol childs property or method types. 
	/// </summary>
	public enum RolChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the RolUsuarioCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<RolUsuario>))]
	RolUsuarioCollection,
	/// <summary>
	/// Enumerate member which represent the IdUsuarioUsuariosCollection_From_RolUsuario.
	/// </summary>
	[ChildEntityType(typeof(TList<Usuarios>))]
	IdUsuarioUsuariosCollection_From_RolUsuario
	}
}
