/*
 * Declares an analysis template line with parameter, value text, base unit, type id and the parent
 * template id.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaPlantillaAnalitica 
	{
		#region Attributes
		int IdLineaPlantillaAnalitica {get; set;}
		int OriginalIdLineaPlantillaAnalitica {get; set;}
		string IdParametroCC {get; set;}
		string ValorPropiedad {get; set;}
		string IdUnidadBase {get; set;}
		int IdSysAxType {get; set;}
		int IdPlantillaAnalitica {get; set;}
		object Clone();
		#endregion
	}
}
