/*
 * Holds a named HTML template keyed by a long, with the markup stored whole in one string.
 */
namespace Obvobex.Altrix.Model
{
	#region IPlantillaHTML
	public interface IPlantillaHTML
	{
		long IdPlantillaHTML { get; set; }

		long OriginalIdPlantillaHTML { get; set; }

		string Nombre { get; set; }

		string Descripcion { get; set; }

		string HTML { get; set; }

		object Clone();
	}
	#endregion
}
