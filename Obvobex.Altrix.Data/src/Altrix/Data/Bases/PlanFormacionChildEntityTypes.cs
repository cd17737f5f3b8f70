using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PlanFormacionChildEntityTypes entity.
	/// </summary>
	public enum PlanFormacionChildEntityTypes
	{
		/// <summary>
		/// Type of AccionFormativa entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.AccionFormativa))]
		AccionFormativa,

		/// <summary>
		/// Type of Cargos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Cargos))]
		Cargos,

		/// <summary>
		/// Type of Empleados entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,
	} // End of PlanFormacionChildEntityTypes
} // End of namespace
