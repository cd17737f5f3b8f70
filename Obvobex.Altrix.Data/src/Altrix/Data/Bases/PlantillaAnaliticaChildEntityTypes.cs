using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PlantillaAnaliticaChildEntityTypes entity.
	/// </summary>
	public enum PlantillaAnaliticaChildEntityTypes
	{
		/// <summary>
		/// Type of TipoPlantillaAnalitica entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TipoPlantillaAnalitica))]
		TipoPlantillaAnalitica,

		/// <summary>
		/// Type of TList&lt;LineaPlantillaAnalitica&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica>))]
		LineaPlantillaAnaliticaCollection,

		/// <summary>
		/// Type of TList&lt;Articulos&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>))]
		IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo,

		/// <summary>
		/// Type of TList&lt;PlantillaAnaliticaArticulo&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo>))]
		PlantillaAnaliticaArticuloCollection,
	} // End of PlantillaAnaliticaChildEntityTypes
} // End of namespace
