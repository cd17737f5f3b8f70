/*
 * Declares a cost line attached to an incidence. It holds article, quantity, unit cost, price
 * unit, currency and total amount, plus optional links to other records.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaCosteIncidencia 
	{
		#region Attributes
		long IdLineaCosteIncidencia {get; set;}
		long OriginalIdLineaCosteIncidencia {get; set;}
		long IdIncidencia {get; set;}
		string IdArticulo {get; set;}
		decimal Unidades {get; set;}
		string IdUnidadBase {get; set;}
		decimal PrecioCoste {get; set;}
		string IdUnidadPrecio {get; set;}
		string IdMoneda {get; set;}
		string Descripcion {get; set;}
		decimal ImporteTotal {get; set;}
		/// <summary>
		/// Nullable, so a cost line may have no incidence line, while IdIncidencia, a plain long,
		/// always holds a value.
		/// </summary>
		long? IdLineaIncidencia {get; set;}
		int? IdTipoTratamiento {get; set;}
		int? IdTabla {get; set;}
		/// <summary>
		/// Typed bool despite its Id prefix.
		/// </summary>
		bool IdSysInternal {get; set;}
		long? IdSysArticuloEmpresa {get; set;}
		string ObservacionesImputacion {get; set;}
		object Clone();
		#endregion
	}
}
