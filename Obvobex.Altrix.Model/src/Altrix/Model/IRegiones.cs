/*
 * Contract for a region with a string key, name and description, referenced by contract lines,
 * suppliers, calendars and clients through the lists below.
 */
namespace Obvobex.Altrix.Model
{
	public interface IRegiones
	{
		string IdRegion { get; set; }
		string OriginalIdRegion { get; set; }
		string Region { get; set; }
		string Descripcion { get; set; }
		object Clone();
		TList<LineasContratosCompra> LineasContratosCompraCollection { get; set; }
		/// <summary>
		/// IProveedor declares an IdRegion string in line with this list.
		/// </summary>
		TList<Proveedor> ProveedorCollection { get; set; }
		TList<Calendario> CalendarioCollection { get; set; }
		TList<Clientes> ClientesCollection { get; set; }
	}
}
