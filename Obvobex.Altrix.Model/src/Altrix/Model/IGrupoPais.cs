/*
 * Declares what a GrupoPais object exposes: an integer key with an Original counterpart, a name, a
 * Clone method and lists of Paises and LineaGrupoPais objects.
 */
namespace Obvobex.Altrix.Model
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IGrupoPais objects.
    /// </summary>
	public interface IGrupoPais
	
	{
		int IdGrupoPais{get; set;}
		int OriginalIdGrupoPais{get; set;}
		string NombreGrupoPais{get; set;}
		object Clone();			
		TList<Paises> IdPaisPaisesCollection_From_LineaGrupoPais{get;set;}
		TList<LineaGrupoPais> LineaGrupoPaisCollection{get;set;}
	}
}
