using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PlanChildEntityTypes entity.
	/// </summary>
	public enum PlanChildEntityTypes
	{
		/// <summary>
		/// Type of Cargos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Cargos))]
		Cargos,

		/// <summary>
		/// Type of Departamentos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Departamentos))]
		Departamentos,

		/// <summary>
		/// Type of TipoPlan entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TipoPlan))]
		TipoPlan,

		/// <summary>
		/// Type of TList&lt;PedidosCompra&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra>))]
		PedidosCompraCollection,

		/// <summary>
		/// Type of TList&lt;OTM&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OTM>))]
		OTMCollection,

		/// <summary>
		/// Type of TList&lt;ContratosCompra&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>))]
		ContratosCompraCollection,

		/// <summary>
		/// Type of TList&lt;AlbaranCompra&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>))]
		AlbaranCompraCollection,

		/// <summary>
		/// Type of TList&lt;ParteOTM&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOTM>))]
		ParteOTMCollection,
	} // End of PlanChildEntityTypes
} // End of namespace
