/*
 * Declares a field-group line that joins a group to a field by integer ids.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaGrupoCampo 
	{
		#region Attributes
		int IdLineaGrupoCampo {get; set;}
		int OriginalIdLineaGrupoCampo {get; set;}
		int IdGrupoCampo {get; set;}
		int IdCampo {get; set;}
		object Clone();
		#endregion
	}
}
