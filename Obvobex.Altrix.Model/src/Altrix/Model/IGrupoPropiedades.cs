/*
 * Declares what a GrupoPropiedades object exposes: an integer key with an Original counterpart,
 * Nombre and Descripcion text, a Clone method and three related lists of Tabla,
 * TablaGrupoPropiedades and LineaGrupoPropiedades objects.
 */
namespace Obvobex.Altrix.Model
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IGrupoPropiedades objects.
    /// </summary>
	public interface IGrupoPropiedades
	
	{
		int IdGrupoPropiedades{get; set;}
		int OriginalIdGrupoPropiedades{get; set;}
		string Nombre{get; set;}
		string Descripcion{get; set;}
		object Clone();			
		TList<Tabla> IdTablaTablaCollection_From_TablaGrupoPropiedades{get;set;}
		TList<TablaGrupoPropiedades> TablaGrupoPropiedadesCollection{get;set;}
		TList<LineaGrupoPropiedades> LineaGrupoPropiedadesCollection{get;set;}
	}
}
