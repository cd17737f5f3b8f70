/*
 * Declares what an Idiomas object exposes: a text key with an Original counterpart, a name, a
 * Clone method and lists of related objects, including Contactos, Empresas, Clientes, Proveedor
 * and others.
 */
namespace Obvobex.Altrix.Model
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IIdiomas objects.
    /// </summary>
	public interface IIdiomas
	{
		string IdIdioma{get; set;}
		string OriginalIdIdioma{get; set;}
		string Idioma{get; set;}
		object Clone();			
		/// <summary>
		/// Four Configuracion lists are declared here and are told apart only by their name
		/// suffixes. Each one can be set on its own.
		/// </summary>
		TList<Configuracion> ConfiguracionCollectionGetByIdIdiomaEsES{get;set;}
		TList<Configuracion> ConfiguracionCollectionGetByIdIdiomaEnUS{get;set;}
		TList<Configuracion> ConfiguracionCollectionGetByIdIdiomaDefecto{get;set;}
		TList<TextoLocalizado> TextoLocalizadoCollection{get;set;}
		TList<Configuracion> ConfiguracionCollectionGetByIdIdiomaCaES{get;set;}
		TList<Contactos> ContactosCollection{get;set;}
		TList<Empresas> EmpresasCollection{get;set;}
		TList<TextosParametrosEspecificaciones> TextosParametrosEspecificacionesCollection{get;set;}
		TList<Clientes> ClientesCollection{get;set;}
		TList<Representantes> RepresentantesCollection{get;set;}
		TList<Mailing> MailingCollection{get;set;}
		TList<Proveedor> ProveedorCollection{get;set;}
	}
}
