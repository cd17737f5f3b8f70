using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of ParametroTablaChildEntityTypes entity.
	/// </summary>
	public enum ParametroTablaChildEntityTypes
	{
		/// <summary>
		/// Type of PropiedadTabla entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.PropiedadTabla))]
		PropiedadTabla,
	} // End of ParametroTablaChildEntityTypes
} // End of namespace
