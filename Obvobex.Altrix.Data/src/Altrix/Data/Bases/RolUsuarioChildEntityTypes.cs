namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the RolUsuario childs property or method types. 
	/// </summary>
	public enum RolUsuarioChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the Rol.
	/// </summary>
	[ChildEntityType(typeof(Rol))]
	Rol,
	/// <summary>
	/// Enumerate member which represent the Usuarios.
	/// </summary>
	[ChildEntityType(typeof(Usuarios))]
	Usuarios
	}
}
