/*
 * Pairs Jornada child members with model types: OrganizacionActivo is a single entity and the rest
 * are TList collections. Seven members share TList<Calendario> and differ only in their numbered
 * names.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de Jornada.
	/// </summary>
	public enum JornadaChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,
		
		/// <summary>
		/// The digit in the name is not the enum value. By declaration order this member is 1,
		/// CalendarioCollectionGetByIdJornada0 is 9 and CalendarioCollectionGetByIdJornada3 is 10.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Calendario>))]
		CalendarioCollectionGetByIdJornada2,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Calendario>))]
		CalendarioCollectionGetByIdJornada5,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Calendario>))]
		CalendarioCollectionGetByIdJornada1,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Calendario>))]
		CalendarioCollectionGetByIdJornada6,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Calendario>))]
		CalendarioCollectionGetByIdJornada4,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<FechaCalendario>))]
		FechaCalendarioCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Fichaje>))]
		FichajeCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<LineaJornada>))]
		LineaJornadaCollection,
		
		/// <summary>
		/// This member is declared after the other collections, so Jornada0 and Jornada3 take the
		/// highest values.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Calendario>))]
		CalendarioCollectionGetByIdJornada0,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Calendario>))]
		CalendarioCollectionGetByIdJornada3,
	};
}
