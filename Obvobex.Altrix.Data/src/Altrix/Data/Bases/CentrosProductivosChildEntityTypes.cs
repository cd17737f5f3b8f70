/*
 * Lists the related entities that can be named as children of a CentrosProductivos record. Each
 * member's ChildEntityType attribute gives the type to expect: a single RegistroServidor first,
 * then eighteen TList collections.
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
    public enum CentrosProductivosChildEntityTypes
    {
		/// <summary>
		/// RegistroServidor is the only member mapped to a single entity rather than a list. With
		/// implicit numbering it is 0, and ContratosCollection at the end is 18.
		/// </summary>
		[ChildEntityType(typeof(RegistroServidor))]
		RegistroServidor,
		[ChildEntityType(typeof(TList<PedidosCompra>))]
		PedidosCompraCollection,
		[ChildEntityType(typeof(TList<Ofertas>))]
		OfertasCollection,
		[ChildEntityType(typeof(TList<PropuestaMejora>))]
		PropuestaMejoraCollection,
		[ChildEntityType(typeof(TList<Facturas>))]
		FacturasCollection,
		[ChildEntityType(typeof(TList<SyncMaster>))]
		SyncMasterCollection,
		[ChildEntityType(typeof(TList<AlbaranCompra>))]
		AlbaranCompraCollection,
		[ChildEntityType(typeof(TList<Almacen>))]
		AlmacenCollection,
		[ChildEntityType(typeof(TList<Albaranes>))]
		AlbaranesCollection,
		[ChildEntityType(typeof(TList<TraspasoTablasCentroProductivo>))]
		TraspasoTablasCentroProductivoCollection,
		/// <summary>
		/// Its type is a list of Tabla reached through TraspasoTablasCentroProductivo rows, so it
		/// follows that collection directly. The previous member yields the link rows and this one
		/// the Tabla entities they point to.
		/// </summary>
		[ChildEntityType(typeof(TList<Tabla>))]
		IdTablaTablaCollection_From_TraspasoTablasCentroProductivo,
		[ChildEntityType(typeof(TList<ItemsDelegacion>))]
		ItemsDelegacionCollection,
		[ChildEntityType(typeof(TList<CentrosProductivosDelegacion>))]
		CentrosProductivosDelegacionCollection,
		[ChildEntityType(typeof(TList<FacturaCompra>))]
		FacturaCompraCollection,
		[ChildEntityType(typeof(TList<ContratosCompra>))]
		ContratosCompraCollection,
		[ChildEntityType(typeof(TList<Pedidos>))]
		PedidosCollection,
		[ChildEntityType(typeof(TList<Incidencia>))]
		IncidenciaCollection,
		[ChildEntityType(typeof(TList<PlantillaIncidencia>))]
		PlantillaIncidenciaCollection,
		[ChildEntityType(typeof(TList<Contratos>))]
		ContratosCollection,
	}
	
} // end namespace
