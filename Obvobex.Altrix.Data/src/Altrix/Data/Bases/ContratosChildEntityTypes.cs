/*
 * Lists the entities that can be named as children of a Contratos record. It holds nineteen single
 * entities in alphabetical order, each mapped by its ChildEntityType attribute to that entity
 * type, then four TList collections.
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
    public enum ContratosChildEntityTypes
    {
		/// <summary>
		/// Declaration order fixes the implicit values, from Almacen at 0 through Transportistas at
		/// 18. A new single-entity member inserted alphabetically would renumber every later
		/// member, collections included.
		/// </summary>
		[ChildEntityType(typeof(Almacen))]
		Almacen,
		[ChildEntityType(typeof(Bancos))]
		Bancos,
		[ChildEntityType(typeof(CentrosProductivos))]
		CentrosProductivos,
		[ChildEntityType(typeof(Clientes))]
		Clientes,
		[ChildEntityType(typeof(Contactos))]
		Contactos,
		[ChildEntityType(typeof(CuentasBancarias))]
		CuentasBancarias,
		[ChildEntityType(typeof(Domicilios))]
		Domicilios,
		[ChildEntityType(typeof(FormaPagos))]
		FormaPagos,
		[ChildEntityType(typeof(Incoterm))]
		Incoterm,
		[ChildEntityType(typeof(Monedas))]
		Monedas,
		/// <summary>
		/// Ofertas is a single related entity here. From Clientes and CentrosProductivos the same
		/// type is reached as a TList collection instead.
		/// </summary>
		[ChildEntityType(typeof(Ofertas))]
		Ofertas,
		[ChildEntityType(typeof(Paises))]
		Paises,
		[ChildEntityType(typeof(Proyecto))]
		Proyecto,
		[ChildEntityType(typeof(Representantes))]
		Representantes,
		[ChildEntityType(typeof(SeguroDivisa))]
		SeguroDivisa,
		[ChildEntityType(typeof(Tarifa))]
		Tarifa,
		[ChildEntityType(typeof(TipoComision))]
		TipoComision,
		[ChildEntityType(typeof(TipoTransaccion))]
		TipoTransaccion,
		[ChildEntityType(typeof(Transportistas))]
		Transportistas,
		/// <summary>
		/// Collections start at value 19 with AlbaranesCollection and end at 22 with
		/// LineasContratosCollection.
		/// </summary>
		[ChildEntityType(typeof(TList<Albaranes>))]
		AlbaranesCollection,
		[ChildEntityType(typeof(TList<FacturacionContrato>))]
		FacturacionContratoCollection,
		[ChildEntityType(typeof(TList<Pedidos>))]
		PedidosCollection,
		[ChildEntityType(typeof(TList<LineasContratos>))]
		LineasContratosCollection,
	}
	
} // end namespace
