/*
 * Defines a work report against the long IdOF, with an operation start and an optional end,
 * quantities and costs as decimals, the user, employee and shift involved, and five child lists of
 * related lines, batches and parameters.
 */
namespace Obvobex.Altrix.Model
{
	using System;

	#region IParteOF
	public interface IParteOF
	{
		long IdParteOF { get; set; }

		long OriginalIdParteOF { get; set; }

		long IdOF { get; set; }

		int? IdCentroTrabajo { get; set; }

		int? IdOperacion { get; set; }

		/// <summary>
		/// FechaInicioOperacion is required while FechaFinOperacion is nullable, so a report can
		/// carry a start time with no end yet.
		/// </summary>
		DateTime FechaInicioOperacion { get; set; }

		DateTime? FechaFinOperacion { get; set; }

		decimal? Unidades { get; set; }

		string IdMoneda { get; set; }

		string ObservacionesParteOF { get; set; }

		/// <summary>
		/// ImporteBruto is a plain decimal while ImporteBrutoTrabajo and PrecioCoste are nullable,
		/// so code reading those two must handle null.
		/// </summary>
		decimal ImporteBruto { get; set; }

		int? IdNode { get; set; }

		string IdArticulo { get; set; }

		string IdLote { get; set; }

		string IdUnidadBase { get; set; }

		decimal UnidadesRealizadas { get; set; }

		string IdUsuario { get; set; }

		string IdEmpleado { get; set; }

		int? IdTurno { get; set; }

		decimal? UnidadesTiempo { get; set; }

		string IdUnidadTiempo { get; set; }

		decimal? PrecioCoste { get; set; }

		string IdUnidadPrecio { get; set; }

		decimal? ImporteBrutoTrabajo { get; set; }

		object Clone();
		
		#region Child Data
		TList<LineaEmpleadoParteOF> LineaEmpleadoParteOFCollection { get; set; }

		TList<LineaAlbaranCompra> LineaAlbaranCompraCollection { get; set; }

		TList<ParametroParteOF> ParametroParteOFCollection { get; set; }

		TList<GPBatch> GPBatchCollection { get; set; }

		TList<LineaParteOF> LineaParteOFCollection { get; set; }

		#endregion
		
	}
	#endregion
}
