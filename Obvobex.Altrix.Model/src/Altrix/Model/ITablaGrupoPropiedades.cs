/*
 * Declares a link row keyed by IdTabla and IdGrupoPropiedades, each with an Original twin, plus an
 * AltaAutomatica flag.
 */
namespace Obvobex.Altrix.Model
{
	public interface ITablaGrupoPropiedades
	{
		int IdTabla { get; set; }
		int OriginalIdTabla { get; set; }
		int IdGrupoPropiedades { get; set; }
		int OriginalIdGrupoPropiedades { get; set; }
		bool AltaAutomatica { get; set; }
		object Clone();
	}
}
