/*
 * Declares what a HistoricoActivoNodo object exposes: a long key with no Original counterpart, a
 * required Fecha, two integer ids, a Conectado flag and a Clone method.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IHistoricoActivoNodo objects.
    /// </summary>
	public interface IHistoricoActivoNodo
	
	{
		long IdHistoricoActivoNodo{get; set;}
		DateTime Fecha{get; set;}
		int IdActivo{get; set;}
		bool Conectado{get; set;}
		int IdNode{get; set;}
		object Clone();			
	}
}
