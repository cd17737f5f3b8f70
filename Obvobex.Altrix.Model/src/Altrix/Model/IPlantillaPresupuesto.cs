/*
 * Describes a budget template keyed by a long, with the period, recurrence, document and item
 * types, property type and revision flag that IPresupuesto also declares, but without its dates or
 * document id.
 */
namespace Obvobex.Altrix.Model
{
	#region IPlantillaPresupuesto
	public interface IPlantillaPresupuesto
	{
		long IdPlantillaPresupuesto { get; set; }

		long OriginalIdPlantillaPresupuesto { get; set; }

		string Nombre { get; set; }

		string DescripcionPlantillaPresupuesto { get; set; }

		int PeriodoRecurrencia { get; set; }

		string TipoDocumento { get; set; }

		string TipoItemEstimable { get; set; }

		int TipoPropiedad { get; set; }

		int PeriodoPresupuesto { get; set; }

		bool AdmiteRevision { get; set; }

		int? IdDominioUnidad { get; set; }

		object Clone();
	}
	#endregion
}
