/*
 * Concrete serializable class that adds only a parameterless constructor to UsuariosRolesBase.
 */
using System;

namespace Obvobex.Altrix.Model
{
	[Serializable]
  	[System.CLSCompliant( true )]
	public class UsuariosRoles : UsuariosRolesBase
	{
		#region constructors	
		public UsuariosRoles() 
			: base() {}
		#endregion
	}
}
