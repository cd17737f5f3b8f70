/*
 * Declares what a GPVeterinario object exposes: an integer key with an Original counterpart, text
 * and flag fields, signature data as both a byte array and a text path, a Clone method that
 * returns a plain object, and two related lists.
 */
namespace Obvobex.Altrix.Model
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IGPVeterinario objects.
    /// </summary>
	public interface IGPVeterinario
	
	{
		int IdVeterinario{get; set;}
		int OriginalIdVeterinario{get; set;}
		string NumColegiado{get; set;}
		string Nombre{get; set;}
		string Direccion{get; set;}
		string Municipio{get; set;}
		string CodigoPostal{get; set;}
		string Provincia{get; set;}
		bool Desactivado{get; set;}
		byte[] ImagenFirma{get; set;}
		string RutaFirma{get; set;}
		bool Bloqueado{get; set;}
		string CIFDNI{get; set;}
		string EMail{get; set;}
		string IdPais{get; set;}
		object Clone();			
		TList<GPReceta> GPRecetaCollection{get;set;}
		TList<GPGranja> GPGranjaCollection{get;set;}
	}
}
