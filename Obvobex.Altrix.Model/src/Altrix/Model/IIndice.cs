/*
 * Declares what an Indice object exposes: an integer key with an Original counterpart, an IdTabla,
 * name and description, EsPrimaria, EsUnica and EsPersonalizado flags, version text, IdSysStamp
 * bytes, a Clone method and a LineaIndice list.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IIndice objects.
    /// </summary>
	public interface IIndice
	
	{
		int IdIndice{get; set;}
		int OriginalIdIndice{get; set;}
		int IdTabla{get; set;}
		string Nombre{get; set;}
		string Descripcion{get; set;}
		bool EsPrimaria{get; set;}
		bool EsUnica{get; set;}
		string Version{get; set;}
		byte[] IdSysStamp{get; set;}
		bool EsPersonalizado{get; set;}
		object Clone();			
		TList<LineaIndice> LineaIndiceCollection{get;set;}
	}
}
