/*
 * Localised text resource keyed by IdResource plus IdCulture, both mirrored by Original members,
 * with a description and tooltip.
 */
namespace Obvobex.Altrix.Model
{
	public interface IRecursos
	{
		string IdResource { get; set; }
		string OriginalIdResource { get; set; }
		string IdCulture { get; set; }
		string OriginalIdCulture { get; set; }
		string Descripcion { get; set; }
		string Tooltip { get; set; }
		object Clone();
	}
}
