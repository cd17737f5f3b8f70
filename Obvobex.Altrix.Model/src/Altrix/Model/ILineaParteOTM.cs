/*
 * Declares a maintenance report resource line, closely matching the order line fields. It adds
 * start and end dates, an optional link back to an order line, reading text, a result, a finished
 * flag, and cost imputation values.
 */
using System;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaParteOTM 
	{
		#region Attributes
		/// <summary>
		/// Key names use ParteOT and drop the trailing M of the interface name.
		/// </summary>
		long IdLineaParteOT {get; set;}
		long OriginalIdLineaParteOT {get; set;}
		long IdParteOT {get; set;}
		int IdTipoRecurso {get; set;}
		decimal Unidades {get; set;}
		string IdUnidadBase {get; set;}
		decimal PrecioCoste {get; set;}
		string ObservacionesLineaParte {get; set;}
		string IdArticulo {get; set;}
		string IdEmpleado {get; set;}
		string IdProveedor {get; set;}
		string IdMoneda {get; set;}
		string Recurso {get; set;}
		string IdLote {get; set;}
		int? IdOperacion {get; set;}
		int? IdActivo {get; set;}
		bool EnGarantia {get; set;}
		int? PeriodoGarantia {get; set;}
		string DescripcionGarantia {get; set;}
		DateTime? FechaInicio {get; set;}
		DateTime? FechaFin {get; set;}
		/// <summary>
		/// Nullable, so a report line may exist without a source maintenance order line.
		/// </summary>
		long? IdLineaOTM {get; set;}
		decimal ImporteBruto {get; set;}
		string IdUnidadPrecio {get; set;}
		string IdCategoriaProfesional {get; set;}
		long? IdTarifa {get; set;}
		int? IdNode {get; set;}
		decimal? UnidadesPorBulto {get; set;}
		int? Bultos {get; set;}
		int? IdCentroTrabajo {get; set;}
		int? IdTurno {get; set;}
		string IdCargo {get; set;}
		bool RequiereRevision {get; set;}
		bool LOTFinalizada {get; set;}
		/// <summary>
		/// Non-nullable here, while the order line's UnidadesPendientes is nullable.
		/// </summary>
		decimal UnidadesPendientes {get; set;}
		int? IdParametroMantenimiento {get; set;}
		string Lectura {get; set;}
		int? ResultadoParte {get; set;}
		string IdDepartamento {get; set;}
		bool ImputacionCoste {get; set;}
		decimal? CosteImputado {get; set;}
		string ObservacionesImputacion {get; set;}
		int? IdSysAlmacen {get; set;}
		object Clone();
		#endregion
	}
}
