/*
 * Declares one property definition within a property group. It has a name, a type id, a default
 * value as text and an optional type category.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaGrupoPropiedades 
	{
		#region Attributes
		int IdLineaGrupoPropiedades {get; set;}
		int OriginalIdLineaGrupoPropiedades {get; set;}
		string Propiedad {get; set;}
		int IdSysAxType {get; set;}
		string ValorPorDefecto {get; set;}
		int IdGrupoPropiedades {get; set;}
		int? IdSysAxTypeCategory {get; set;}
		object Clone();
		#endregion
	}
}
