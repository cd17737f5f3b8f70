/*
 * Declares a record keyed by three values, TipoObjeto, IdObjeto and IdTarget, each paired with an
 * Original twin. It also carries an optional Token, two filter strings and an Orden.
 */
namespace Obvobex.Altrix.Model
{
	public interface ISeguridad
	{
		int TipoObjeto { get; set; }
		int OriginalTipoObjeto { get; set; }
		long IdObjeto { get; set; }
		long OriginalIdObjeto { get; set; }
		long IdTarget { get; set; }
		long OriginalIdTarget { get; set; }
		int? Token { get; set; }
		string Filtro { get; set; }
		int Orden { get; set; }
		string FiltroRegistro { get; set; }
		object Clone();
	}
}
