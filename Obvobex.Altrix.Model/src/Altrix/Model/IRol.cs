/*
 * Contract for a role with a string key, an IdSysObject and an IdSysInternal flag, reaching users
 * through RolUsuario records or the Usuarios list named _From_RolUsuario.
 */
namespace Obvobex.Altrix.Model
{
	public interface IRol
	{
		string IdRol { get; set; }
		string OriginalIdRol { get; set; }
		string Rol { get; set; }
		long IdSysObject { get; set; }
		bool IdSysInternal { get; set; }
		object Clone();
		TList<RolUsuario> RolUsuarioCollection { get; set; }
		TList<Usuarios> IdUsuarioUsuariosCollection_From_RolUsuario { get; set; }
	}
}
