/*
 * Declares a maintenance order resource line that can name an article, employee, supplier or other
 * resource. It holds quantity, cost, currency, progress, delay, warranty, tariff, node, shift,
 * cost centre and creator fields.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaOTM 
	{
		#region Attributes
		long IdLineaOTM {get; set;}
		long IdOTM {get; set;}
		int IdTipoRecurso {get; set;}
		decimal Unidades {get; set;}
		string IdUnidadBase {get; set;}
		decimal PrecioCoste {get; set;}
		string ObservacionesLinea {get; set;}
		string IdArticulo {get; set;}
		string IdEmpleado {get; set;}
		string IdProveedor {get; set;}
		string IdMoneda {get; set;}
		string Recurso {get; set;}
		decimal PorcentajeCompletado {get; set;}
		decimal Delay {get; set;}
		bool EnGarantia {get; set;}
		int PeriodoGarantia {get; set;}
		string DescripcionGarantia {get; set;}
		string IdLote {get; set;}
		int? IdOperacion {get; set;}
		int? IdActivo {get; set;}
		string IdUnidadPrecio {get; set;}
		string IdCategoriaProfesional {get; set;}
		long? IdTarifa {get; set;}
		int? IdNode {get; set;}
		/// <summary>
		/// Plain int state, together with the RequiereRevision flag.
		/// </summary>
		int EstadoLineaOTM {get; set;}
		bool RequiereRevision {get; set;}
		decimal? UnidadesPorBulto {get; set;}
		int? Bultos {get; set;}
		int? IdCentroTrabajo {get; set;}
		int? IdTurno {get; set;}
		string IdCargo {get; set;}
		decimal? UnidadesPendientes {get; set;}
		int? IdParametroMantenimiento {get; set;}
		string IdDepartamento {get; set;}
		decimal PorcentajeDedicacion {get; set;}
		int? IdCentroCoste {get; set;}
		int? IdSysAlmacen {get; set;}
		string IdUsuarioCreador {get; set;}
		string IdEmpleadoCreador {get; set;}
		object Clone();
		/// <summary>
		/// Settable lists of reports and report lines related to this line.
		/// </summary>
		TList<ParteOTM> ParteOTMCollection {get; set;}
		TList<LineaParteOTM> LineaParteOTMCollection {get; set;}

		#endregion
	}
}
