/*
 * Declares an incidence line that refers to a document in some table. It carries display and
 * mandatory flags, an optional sequence, and optional quantity and cost values for imputation.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaIncidencia 
	{
		#region Attributes
		long IdLineaIncidencia {get; set;}
		long OriginalIdLineaIncidencia {get; set;}
		int? IdTabla {get; set;}
		int? IdNoConformidad {get; set;}
		long IdIncidencia {get; set;}
		string Observaciones {get; set;}
		string Descripcion {get; set;}
		string IdDocumento {get; set;}
		bool NoMostrar {get; set;}
		int? Secuencia {get; set;}
		/// <summary>
		/// Unidades and PrecioCoste are nullable here, unlike on the cost lines, so they may be
		/// absent.
		/// </summary>
		decimal? Unidades {get; set;}
		decimal? PrecioCoste {get; set;}
		string IdUnidadBase {get; set;}
		string IdUnidadPrecio {get; set;}
		string ObservacionesImputacion {get; set;}
		bool ImputacionCoste {get; set;}
		int? IdTipoAfectacion {get; set;}
		int ElementoObligatorio {get; set;}
		object Clone();
		/// <summary>
		/// Settable list of the cost lines attached to this incidence line.
		/// </summary>
		TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection {get; set;}

		#endregion
	}
}
