using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PlantillaPresupuestoChildEntityTypes entity.
	/// </summary>
	public enum PlantillaPresupuestoChildEntityTypes
	{
		/// <summary>
		/// Type of DominioUnidad entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.DominioUnidad))]
		DominioUnidad,
	} // End of PlantillaPresupuestoChildEntityTypes
} // End of namespace
