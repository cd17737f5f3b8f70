/*
 * Declares a link row keyed by the pair IdRegla and IdSysAlmacen, each with an Original twin of
 * the same type.
 */
namespace Obvobex.Altrix.Model
{
	public interface ISGAReglasAlmacen
	{
		long IdRegla { get; set; }
		long OriginalIdRegla { get; set; }
		int IdSysAlmacen { get; set; }
		int OriginalIdSysAlmacen { get; set; }
		object Clone();
	}
}
