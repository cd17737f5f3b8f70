/*
 * Declares a formula operation line with preparation and operation times, time unit, work centre
 * and predecessor text. Settable collections hold its node, history, ingredient, asset and
 * parameter rows.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaOperacionFormula 
	{
		#region Attributes
		long IdLineaOperacionFormula {get; set;}
		long OriginalIdLineaOperacionFormula {get; set;}
		long IdSysFormula {get; set;}
		int IdOperacion {get; set;}
		decimal TiempoPreparacion {get; set;}
		decimal TiempoOperacion {get; set;}
		int? IdCentroTrabajo {get; set;}
		string ObservacionesOperacion {get; set;}
		decimal Unidades {get; set;}
		string IdUnidadTiempo {get; set;}
		string Predecesoras {get; set;}
		string IdFormula {get; set;}
		bool GeneraProducto {get; set;}
		object Clone();
		TList<LineaOperacionFormulaNodo> LineaOperacionFormulaNodoCollection {get; set;}
		TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection {get; set;}
		TList<LineaFormula> LineaFormulaCollection {get; set;}
		/// <summary>
		/// List of OrganizacionActivo rows reached through LineaOperacionFormulaNodo, as the
		/// property name records.
		/// </summary>
		TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo {get; set;}
		TList<ParametroLineaOperacionFormula> ParametroLineaOperacionFormulaCollection {get; set;}

		#endregion
	}
}
