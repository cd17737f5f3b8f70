using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of ParametroRecetaChildEntityTypes entity.
	/// </summary>
	public enum ParametroRecetaChildEntityTypes
	{
		/// <summary>
		/// Type of GPReceta entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.GPReceta))]
		GPReceta,

		/// <summary>
		/// Type of PropiedadReceta entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.PropiedadReceta))]
		PropiedadReceta,
	} // End of ParametroRecetaChildEntityTypes
} // End of namespace
