/*
 * Declares an entry that ties IdTabla and IdDocumento to an IdSysSilo and an IdOperacion, with an
 * int Orden.
 */
namespace Obvobex.Altrix.Model
{
	public interface ISilosAlternativos
	{
		long IdSysSiloAlternativo { get; set; }
		long OriginalIdSysSiloAlternativo { get; set; }
		int IdTabla { get; set; }
		string IdDocumento { get; set; }
		int IdSysSilo { get; set; }
		int Orden { get; set; }
		int IdOperacion { get; set; }
		object Clone();
	}
}
