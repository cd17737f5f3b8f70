using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PlantillaAnaliticaArticuloChildEntityTypes entity.
	/// </summary>
	public enum PlantillaAnaliticaArticuloChildEntityTypes
	{
		/// <summary>
		/// Type of Articulos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,

		/// <summary>
		/// Type of PlantillaAnalitica entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.PlantillaAnalitica))]
		PlantillaAnalitica,
	} // End of PlantillaAnaliticaArticuloChildEntityTypes
} // End of namespace
