/*
 * Link record with a three-part key made of purchase delivery note, sales delivery note and
 * relation type, each with an Original counterpart.
 */
namespace Obvobex.Altrix.Model
{
	public interface IRelacionCompraVenta
	{
		long IdSysAlbaranCompra { get; set; }
		long OriginalIdSysAlbaranCompra { get; set; }
		long IdSysAlbaranVenta { get; set; }
		long OriginalIdSysAlbaranVenta { get; set; }
		string TipoRelacionCompraVenta { get; set; }
		string OriginalTipoRelacionCompraVenta { get; set; }
		object Clone();
	}
}
