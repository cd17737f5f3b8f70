/*
 * Describes a plan keyed by an int, with free-text fields and an optional type, plus five child
 * lists: PedidosCompra, OTM, ContratosCompra, AlbaranCompra and ParteOTM.
 */
namespace Obvobex.Altrix.Model
{
	#region IPlan
	public interface IPlan
	{
		int IdPlan { get; set; }

		int OriginalIdPlan { get; set; }

		string Plan { get; set; }

		string Observaciones { get; set; }

		int? IdTipoPlan { get; set; }

		string IdDepartamento { get; set; }

		string Objetivos { get; set; }

		string ReferenciaPlan { get; set; }

		string IdResponsableSupervision { get; set; }

		/// <summary>
		/// Bloqueado is bool?, so null is a third state beside true and false.
		/// </summary>
		bool? Bloqueado { get; set; }

		object Clone();
		
		#region Child Data
		TList<PedidosCompra> PedidosCompraCollection { get; set; }

		TList<OTM> OTMCollection { get; set; }

		TList<ContratosCompra> ContratosCompraCollection { get; set; }

		TList<AlbaranCompra> AlbaranCompraCollection { get; set; }

		TList<ParteOTM> ParteOTMCollection { get; set; }

		#endregion
		
	}
	#endregion
}
