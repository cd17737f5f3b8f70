/*
 * Describes an analysis template keyed by an int, with text fields, an optional type and a
 * RequiereSiembra flag, and three child lists: its lines, the Articulos reached through
 * PlantillaAnaliticaArticulo, and those link rows themselves.
 */
namespace Obvobex.Altrix.Model
{
	#region IPlantillaAnalitica
	public interface IPlantillaAnalitica
	{
		int IdPlantillaAnalitica { get; set; }

		int OriginalIdPlantillaAnalitica { get; set; }

		string PlantillaAnalitica { get; set; }

		string DescripcionAnalitica { get; set; }

		string ObservacionesAnalitica { get; set; }

		int? IdTipoPlantillaAnalitica { get; set; }

		bool RequiereSiembra { get; set; }

		object Clone();
		
		#region Child Data
		TList<LineaPlantillaAnalitica> LineaPlantillaAnaliticaCollection { get; set; }

		TList<Articulos> IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo { get; set; }

		TList<PlantillaAnaliticaArticulo> PlantillaAnaliticaArticuloCollection { get; set; }

		#endregion
		
	}
	#endregion
}
