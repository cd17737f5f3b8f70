using System;
using System.Collections.Generic;
using System.Security.Principal;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Core.Security
{
	/// <summary>
	/// Identidad del usuario de la sesión: el usuario validado y sus roles (RolUsuario).
	/// </summary>
	[Serializable]
	public class AltrixIdentity : IIdentity
	{
		private Usuarios user;
		private List<string> roles = new List<string>();

		private AltrixIdentity()
		{
		}

		public AltrixIdentity(Usuarios user)
		{
			this.user = user;
			if (user != null)
			{
				foreach (RolUsuario rolUsuario in user.RolUsuarioCollection)
				{
					roles.Add(rolUsuario.IdRol);
				}
			}
		}

		/// <summary>
		/// Identidad sin usuario (sesión no iniciada).
		/// </summary>
		public static AltrixIdentity UnauthenticatedIdentity()
		{
			return new AltrixIdentity();
		}

		public string AuthenticationType
		{
			get { return "Altrix"; }
		}

		public bool IsAuthenticated
		{
			get { return user != null; }
		}

		public string Name
		{
			get { return user != null ? user.IdUsuario : string.Empty; }
		}

		public Usuarios User
		{
			get { return user; }
		}

		public List<string> Roles
		{
			get { return roles; }
		}

		public bool IsInRole(string role)
		{
			return roles.Contains(role);
		}
	}
}
