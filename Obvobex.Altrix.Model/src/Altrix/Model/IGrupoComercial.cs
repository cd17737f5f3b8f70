/*
 * Declares what a GrupoComercial object exposes: an integer key with an Original counterpart, a
 * name, a text IdRepresentante2, a Clone method and two related lists, one of
 * GrupoComercialCliente objects and one of Clientes.
 */
namespace Obvobex.Altrix.Model
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IGrupoComercial objects.
    /// </summary>
	public interface IGrupoComercial
	
	{
		int IdGrupoComercial{get; set;}
		int OriginalIdGrupoComercial{get; set;}
		string GrupoComercial{get; set;}
		string IdRepresentante2{get; set;}
		object Clone();			
		TList<GrupoComercialCliente> GrupoComercialClienteCollection{get;set;}
		TList<Clientes> IdClienteClientesCollection_From_GrupoComercialCliente{get;set;}
	}
}
