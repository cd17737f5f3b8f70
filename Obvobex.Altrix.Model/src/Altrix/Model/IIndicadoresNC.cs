/*
 * Declares what an IndicadoresNC object exposes: a text key with an Original counterpart, a name,
 * a Clone method and three NoConformidad lists told apart only by their name suffixes.
 */
namespace Obvobex.Altrix.Model
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IIndicadoresNC objects.
    /// </summary>
	public interface IIndicadoresNC
	
	{
		string IdIndicadorNC{get; set;}
		string OriginalIdIndicadorNC{get; set;}
		string IndicadorNC{get; set;}
		object Clone();			
		TList<NoConformidad> NoConformidadCollectionGetByIdIndicadorNCProveedor{get;set;}
		TList<NoConformidad> NoConformidadCollectionGetByIdIndicadorNC{get;set;}
		TList<NoConformidad> NoConformidadCollectionGetByIdIndicadorNCInternas{get;set;}
	}
}
