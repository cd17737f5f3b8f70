/*
 * Join row between a template id and an article id; both key parts carry an Original copy.
 */
namespace Obvobex.Altrix.Model
{
	#region IPlantillaAnaliticaArticulo
	public interface IPlantillaAnaliticaArticulo
	{
		int IdPlantillaAnalitica { get; set; }

		int OriginalIdPlantillaAnalitica { get; set; }

		string IdArticulo { get; set; }

		string OriginalIdArticulo { get; set; }

		object Clone();
	}
	#endregion
}
