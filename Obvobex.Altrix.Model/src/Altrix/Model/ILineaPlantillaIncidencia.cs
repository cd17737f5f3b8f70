/*
 * Declares an incidence template line naming a table, document, optional non-conformity,
 * description and cost. It also holds flags for cause, visibility and cost copying, an affectation
 * type and a mandatory marker.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaPlantillaIncidencia 
	{
		#region Attributes
		long IdLineaPlantillaIncidencia {get; set;}
		long OriginalIdLineaPlantillaIncidencia {get; set;}
		int IdPlantillaIncidencia {get; set;}
		int IdTabla {get; set;}
		string IdDocumento {get; set;}
		int? IdNoConformidad {get; set;}
		string Descripcion {get; set;}
		/// <summary>
		/// Nullable, so a template line may carry no cost.
		/// </summary>
		decimal? PrecioCoste {get; set;}
		string IdUnidadPrecio {get; set;}
		string Observaciones {get; set;}
		bool CausanteIncidencia {get; set;}
		bool NoMostrar {get; set;}
		bool CopiarCoste {get; set;}
		int IdTipoAfectacion {get; set;}
		int ElementoObligatorio {get; set;}
		string IdUnidadBase {get; set;}
		object Clone();
		#endregion
	}
}
