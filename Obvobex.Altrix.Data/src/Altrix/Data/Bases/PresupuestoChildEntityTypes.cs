using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PresupuestoChildEntityTypes entity.
	/// </summary>
	public enum PresupuestoChildEntityTypes
	{
		/// <summary>
		/// Type of DominioUnidad entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.DominioUnidad))]
		DominioUnidad,

		/// <summary>
		/// Type of TList&lt;RevisionPresupuesto&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RevisionPresupuesto>))]
		RevisionPresupuestoCollection,
	} // End of PresupuestoChildEntityTypes
} // End of namespace
