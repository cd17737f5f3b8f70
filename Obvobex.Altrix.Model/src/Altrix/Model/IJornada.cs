/*
 * Declares what a Jornada object exposes: an integer key with an Original counterpart, a name, an
 * integer Color, a decimal Duracion, an optional IdNode, a Clone method and lists of related
 * objects.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IJornada objects.
    /// </summary>
	public interface IJornada
	
	{
		int IdJornada{get; set;}
		int OriginalIdJornada{get; set;}
		string Jornada{get; set;}
		int Color{get; set;}
		decimal Duracion{get; set;}
		Nullable<int> IdNode{get; set;}
		object Clone();			
		/// <summary>
		/// Seven Calendario lists, suffixed IdJornada0 to IdJornada6, are declared out of order and
		/// mixed in with other lists. Each one is its own member.
		/// </summary>
		TList<Calendario> CalendarioCollectionGetByIdJornada2{get;set;}
		TList<Calendario> CalendarioCollectionGetByIdJornada5{get;set;}
		TList<Calendario> CalendarioCollectionGetByIdJornada1{get;set;}
		TList<Calendario> CalendarioCollectionGetByIdJornada6{get;set;}
		TList<Calendario> CalendarioCollectionGetByIdJornada4{get;set;}
		TList<FechaCalendario> FechaCalendarioCollection{get;set;}
		TList<Fichaje> FichajeCollection{get;set;}
		TList<LineaJornada> LineaJornadaCollection{get;set;}
		TList<Calendario> CalendarioCollectionGetByIdJornada0{get;set;}
		TList<Calendario> CalendarioCollectionGetByIdJornada3{get;set;}
	}
}
