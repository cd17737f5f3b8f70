using System.Collections.Generic;
using System.Linq;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Common.Core.Services
{
	/// <summary>
	/// Sobreescribe la comprobación de los roles usando un usuario determinado
	/// </summary>
	public class AuthorizationServiceUser : AuthorizationService
	{
		
		long idUser;
		bool isAdmin;
		Usuarios usuario;
		Rol rol;

		/// <summary>
		/// Crea una instancia con la comprobación de roles para el rol indicado
		/// </summary>
		public AuthorizationServiceUser(Rol rol) {
			// A role-based instance uses the role's own IdSysObject as the current user id.
			this.idUser = rol.IdSysObject;
			this.rol = rol;
			// For a role-based instance the admin flag comes only from the role id matching
			// "Administrador".
			isAdmin = rol.IdRol == "Administrador";
		}

		/// <summary>
		/// Inicia una instancia con la comprobación de roles para el usuario indicado
		/// </summary>
		public AuthorizationServiceUser(Usuarios usuario) {
			// usuario must be assigned before IsInRol is called below, because IsInRol reads it to
			// choose between the user's roles and the single role.
			this.idUser = usuario.IdSysObject;
			this.usuario = usuario;
			isAdmin = IsInRol("Administrador");
		}

		public override void Initialize()
		{
			base.Initialize();
		}

	
		public override long IdCurrentUser
		{
			get { return idUser; }
		}

		protected override bool UserIsAdmin
		{
			get { return isAdmin; }
		}

		protected override bool IsAdmin(long idUser, bool webCall = false)
		{
			// Admin rights are granted only for a user-based instance and only when asked about
			// that same user id, so a role-based instance never reports admin here.
			if (usuario == null || this.idUser != idUser) {
				return false;
			} else {
				return UserIsAdmin;
			}
		}

		/// <summary>
		/// Comprueba que el usuario se encuentra en el rol
		/// </summary>
		public override bool IsInRol(string idRol)
		{
			// A user-based instance looks the role up in the user's role collection; a role-based
			// instance matches only its own role id.
			if (usuario != null) {
				return (usuario.RolUsuarioCollection.Find("IdRol", idRol) != null);
			} else {
				return (rol.IdRol == idRol);
			}
			
		}

		/// <summary>
		/// Carga los roles en los que se encuentra 
		/// </summary>
		public override List<Rol> UserRoles
		{
			get
			{
				// The role list is loaded once and cached in currentRoles. A role-based instance
				// always gets an empty list.
				if (currentRoles == null) {
					if (usuario != null) {
						currentRoles = RolService.Instance.GetByIdUsuarioFromRolUsuario(usuario.IdUsuario).ToList();
					} else {
						currentRoles = new List<Rol>();
					}
				}
				return currentRoles;
			}
		}

	}
}
