/*
 * Lists the entities that can be named as children of a Contactos record. Each member's
 * ChildEntityType attribute gives the type: four single entities followed by eleven TList
 * collections.
 */
#region Using
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// This class is a static strongly typed enumeration.
    /// Represents a type-safe enumeration of possible items.
    /// </summary>
    public enum ContactosChildEntityTypes
    {
		/// <summary>
		/// Empleados, Empresas, Idiomas and Paises are the single-entity members, numbered 0 to 3
		/// by declaration order.
		/// </summary>
		[ChildEntityType(typeof(Empleados))]
		Empleados,
		[ChildEntityType(typeof(Empresas))]
		Empresas,
		[ChildEntityType(typeof(Idiomas))]
		Idiomas,
		[ChildEntityType(typeof(Paises))]
		Paises,
		[ChildEntityType(typeof(TList<ContratosCompra>))]
		ContratosCompraCollection,
		[ChildEntityType(typeof(TList<SAT>))]
		SATCollection,
		[ChildEntityType(typeof(TList<VisitaContacto>))]
		VisitaContactoCollection,
		[ChildEntityType(typeof(TList<ContactoProyecto>))]
		ContactoProyectoCollection,
		[ChildEntityType(typeof(TList<LineaMailing>))]
		LineaMailingCollection,
		[ChildEntityType(typeof(TList<PedidosCompra>))]
		PedidosCompraCollection,
		[ChildEntityType(typeof(TList<Muestra>))]
		MuestraCollection,
		/// <summary>
		/// A list of Proyecto reached through ContactoProyecto, which links one Contactos to one
		/// Proyecto. ContactoProyectoCollection above returns the link rows themselves rather than
		/// the Proyecto entities.
		/// </summary>
		[ChildEntityType(typeof(TList<Proyecto>))]
		IdProyectoProyectoCollection_From_ContactoProyecto,
		[ChildEntityType(typeof(TList<Ofertas>))]
		OfertasCollection,
		[ChildEntityType(typeof(TList<SeguimientoComercial>))]
		SeguimientoComercialCollection,
		[ChildEntityType(typeof(TList<Contratos>))]
		ContratosCollection,
	}
	
} // end namespace
