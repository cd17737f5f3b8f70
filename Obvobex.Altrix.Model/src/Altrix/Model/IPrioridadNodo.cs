/*
 * Contract keyed by IdArticulo plus IdNode, each with an Original counterpart; Orden has none.
 */
namespace Obvobex.Altrix.Model
{
	public interface IPrioridadNodo
	{
		string IdArticulo { get; set; }
		string OriginalIdArticulo { get; set; }
		int IdNode { get; set; }
		int OriginalIdNode { get; set; }
		int Orden { get; set; }
		object Clone();
	}
}
