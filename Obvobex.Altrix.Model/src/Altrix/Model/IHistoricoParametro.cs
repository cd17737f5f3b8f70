/*
 * Declares what a HistoricoParametro object exposes: two key members, IdParametroMantenimiento and
 * Fecha, each with an Original counterpart, Lectura and user text fields, and a Clone method.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IHistoricoParametro objects.
    /// </summary>
	public interface IHistoricoParametro
	
	{
		int IdParametroMantenimiento{get; set;}
		int OriginalIdParametroMantenimiento{get; set;}
		DateTime Fecha{get; set;}
		DateTime OriginalFecha{get; set;}
		string Lectura{get; set;}
		string IdUsuarioLectura{get; set;}
		string Observaciones{get; set;}
		object Clone();			
	}
}
