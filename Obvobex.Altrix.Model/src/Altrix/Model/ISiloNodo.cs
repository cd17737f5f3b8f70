/*
 * Declares a link row keyed by IdSysAlmacen and IdNode, each with an Original twin.
 */
namespace Obvobex.Altrix.Model
{
	public interface ISiloNodo
	{
		int IdSysAlmacen { get; set; }
		int OriginalIdSysAlmacen { get; set; }
		int IdNode { get; set; }
		int OriginalIdNode { get; set; }
		object Clone();
	}
}
