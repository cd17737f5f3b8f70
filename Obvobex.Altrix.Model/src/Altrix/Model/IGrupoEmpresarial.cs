/*
 * Declares what a GrupoEmpresarial object exposes: a text key with an Original counterpart, a
 * name, a text IdRepresentante2, a Clone method and related lists of Empresas, Proveedor and
 * Clientes.
 */
namespace Obvobex.Altrix.Model
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IGrupoEmpresarial objects.
    /// </summary>
	public interface IGrupoEmpresarial
	
	{
		string IdGrupoEmpresarial{get; set;}
		string OriginalIdGrupoEmpresarial{get; set;}
		string NombreGrupoEmpresarial{get; set;}
		string IdRepresentante2{get; set;}
		object Clone();			
		TList<Empresas> EmpresasCollection{get;set;}
		TList<Proveedor> ProveedorCollection{get;set;}
		TList<Clientes> ClientesCollection{get;set;}
	}
}
