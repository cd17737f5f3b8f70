/*
 * Declares a lookup keyed by a string IdSector, with child lists of Empresas, Proveedor and
 * Clientes and an untyped Clone.
 */
namespace Obvobex.Altrix.Model
{
	public interface ISectores
	{
		string IdSector { get; set; }
		string OriginalIdSector { get; set; }
		string Sector { get; set; }
		object Clone();
		TList<Empresas> EmpresasCollection { get; set; }
		TList<Proveedor> ProveedorCollection { get; set; }
		TList<Clientes> ClientesCollection { get; set; }
	}
}
