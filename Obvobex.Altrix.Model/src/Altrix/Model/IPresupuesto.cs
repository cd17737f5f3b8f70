/*
 * Describes a budget keyed by a long, with the same period, recurrence, type and revision fields
 * as IPlantillaPresupuesto plus a document id, and one child list of RevisionPresupuesto.
 */
namespace Obvobex.Altrix.Model
{
	using System;

	#region IPresupuesto
	public interface IPresupuesto
	{
		long IdPresupuesto { get; set; }

		long OriginalIdPresupuesto { get; set; }

		string Presupuesto { get; set; }

		string DescripcionPresupuesto { get; set; }

		int PeriodoPresupuesto { get; set; }

		/// <summary>
		/// Both dates are non-nullable, so every budget has a start and an end.
		/// </summary>
		DateTime FechaInicioPresupuesto { get; set; }

		DateTime FechaFinPresupuesto { get; set; }

		int PeriodoRecurrencia { get; set; }

		string TipoDocumento { get; set; }

		string TipoItemEstimable { get; set; }

		int TipoPropiedad { get; set; }

		string IdDocumento { get; set; }

		bool AdmiteRevision { get; set; }

		int? IdDominioUnidad { get; set; }

		object Clone();
		
		#region Child Data
		TList<RevisionPresupuesto> RevisionPresupuestoCollection { get; set; }

		#endregion
		
	}
	#endregion
}
