/*
 * Declares what an Images object exposes: a long key with an Original counterpart, optional
 * IdSysRelObject and IdTabla, the Imagen bytes, a TipoImagen string and a Clone method.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IImages objects.
    /// </summary>
	public interface IImages
	
	{
		long IdSysImage{get; set;}
		long OriginalIdSysImage{get; set;}
		Nullable<long> IdSysRelObject{get; set;}
		Nullable<int> IdTabla{get; set;}
		byte[] Imagen{get; set;}
		bool IdSysInternal{get; set;}
		string TipoImagen{get; set;}
		object Clone();			
	}
}
