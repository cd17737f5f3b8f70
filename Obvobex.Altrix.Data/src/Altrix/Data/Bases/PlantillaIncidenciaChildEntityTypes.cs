using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PlantillaIncidenciaChildEntityTypes entity.
	/// </summary>
	public enum PlantillaIncidenciaChildEntityTypes
	{
		/// <summary>
		/// Type of Cargos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Cargos))]
		Cargos,

		/// <summary>
		/// Type of CentrosProductivos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.CentrosProductivos))]
		CentrosProductivos,

		/// <summary>
		/// Type of Tabla entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Tabla))]
		Tabla,

		/// <summary>
		/// Type of TipoGravedad entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TipoGravedad))]
		TipoGravedad,

		/// <summary>
		/// Type of TipoIncidencia entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TipoIncidencia))]
		TipoIncidencia,

		/// <summary>
		/// Type of TipoNoConformidad entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TipoNoConformidad))]
		TipoNoConformidad,

		/// <summary>
		/// Type of TList&lt;LineaPlantillaIncidencia&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia>))]
		LineaPlantillaIncidenciaCollection,
	} // End of PlantillaIncidenciaChildEntityTypes
} // End of namespace
