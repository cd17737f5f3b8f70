using System.Security.Principal;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a user in Altrix system
	/// </summary>
	public interface IAltrixPrincipal: System.Security.Principal.IPrincipal
	{
		                        
		/// <summary>
		/// Returns the user entity
		/// </summary>                                                      
		Usuarios User { get;}                                               
	}
}
