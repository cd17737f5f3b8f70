/*
 * Declares a country-group line. Both IdGrupoPais and IdPais have Original counterparts.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaGrupoPais 
	{
		#region Attributes
		int IdGrupoPais {get; set;}
		int OriginalIdGrupoPais {get; set;}
		string IdPais {get; set;}
		string OriginalIdPais {get; set;}
		object Clone();
		#endregion
	}
}
