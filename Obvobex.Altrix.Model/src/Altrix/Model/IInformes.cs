/*
 * Declares what an Informes object exposes: an integer key with an Original counterpart, text
 * fields including Consulta and FilterFields, three byte-array members for the template and
 * images, and a Clone method.
 */
namespace Obvobex.Altrix.Model
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IInformes objects.
    /// </summary>
	public interface IInformes
	
	{
		int IdReport{get; set;}
		int OriginalIdReport{get; set;}
		string Report{get; set;}
		string Descripcion{get; set;}
		string Consulta{get; set;}
		string ReportGroup{get; set;}
		byte[] ReportTemplate{get; set;}
		string IdIdioma{get; set;}
		string FilterFields{get; set;}
		byte[] SmallImage{get; set;}
		byte[] Thumbnail{get; set;}
		object Clone();			
	}
}
