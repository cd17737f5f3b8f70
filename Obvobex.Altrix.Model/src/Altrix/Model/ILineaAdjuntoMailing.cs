/*
 * Declares what a LineaAdjuntoMailing object exposes: an integer key with an Original counterpart,
 * an integer IdMailing, Nombre and Archivo text, and a Clone method.
 */
namespace Obvobex.Altrix.Model
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for ILineaAdjuntoMailing objects.
    /// </summary>
	public interface ILineaAdjuntoMailing
	
	{
		int IdLineaAdjuntoMailing{get; set;}
		int OriginalIdLineaAdjuntoMailing{get; set;}
		int IdMailing{get; set;}
		string Nombre{get; set;}
		string Archivo{get; set;}
		object Clone();			
	}
}
