/*
 * Declares an order operation line with times, state, nullable start and end dates, and planned,
 * pending and done units. Settable collections hold parameters, production incidents and material
 * lines.
 */
using System;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaOperacionOF 
	{
		#region Attributes
		long IdLineaOperacionOF {get; set;}
		long OriginalIdLineaOperacionOF {get; set;}
		long IdOF {get; set;}
		int IdOperacion {get; set;}
		decimal TiempoPreparacion {get; set;}
		decimal TiempoOperacion {get; set;}
		int? IdCentroTrabajo {get; set;}
		string ObservacionesOperacion {get; set;}
		int EstadoOperacion {get; set;}
		DateTime? FechaInicioOperacion {get; set;}
		DateTime? FechaFinOperacion {get; set;}
		decimal Unidades {get; set;}
		decimal UnidadesPendientes {get; set;}
		decimal UnidadesRealizadas {get; set;}
		string IdUnidadTiempo {get; set;}
		int? IdNode {get; set;}
		string Predecesoras {get; set;}
		bool GeneraProducto {get; set;}
		string IdCliente {get; set;}
		object Clone();
		/// <summary>
		/// Settable lists of parameter rows, production incidents and material lines for this
		/// operation.
		/// </summary>
		TList<ParametroLineaOperacionOF> ParametroLineaOperacionOFCollection {get; set;}
		TList<IncidenciaProduccion> IncidenciaProduccionCollection {get; set;}
		TList<LineaOF> LineaOFCollection {get; set;}

		#endregion
	}
}
