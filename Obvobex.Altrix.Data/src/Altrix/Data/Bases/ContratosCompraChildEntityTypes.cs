/*
 * Lists the entities that can be named as children of a ContratosCompra record, each typed by the
 * ChildEntityType attribute. Eighteen single entities come first in alphabetical order, then five
 * TList collections.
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
    public enum ContratosCompraChildEntityTypes
    {
		/// <summary>
		/// By implicit numbering Bancos is 0 and Usuarios is 17. Only the order of declaration sets
		/// these values, so reordering changes them for any code that stores the numbers.
		/// </summary>
		[ChildEntityType(typeof(Bancos))]
		Bancos,
		[ChildEntityType(typeof(CentrosProductivos))]
		CentrosProductivos,
		[ChildEntityType(typeof(Contactos))]
		Contactos,
		[ChildEntityType(typeof(Departamentos))]
		Departamentos,
		[ChildEntityType(typeof(Domicilios))]
		Domicilios,
		[ChildEntityType(typeof(FormaPagos))]
		FormaPagos,
		[ChildEntityType(typeof(Incoterm))]
		Incoterm,
		[ChildEntityType(typeof(Monedas))]
		Monedas,
		[ChildEntityType(typeof(Paises))]
		Paises,
		[ChildEntityType(typeof(Plan))]
		Plan,
		/// <summary>
		/// Proveedor is a single related entity here, where ContratosChildEntityTypes has Clientes.
		/// Otherwise the two enums share many single-entity members, such as Bancos, Domicilios and
		/// Tarifa.
		/// </summary>
		[ChildEntityType(typeof(Proveedor))]
		Proveedor,
		[ChildEntityType(typeof(Proyecto))]
		Proyecto,
		[ChildEntityType(typeof(Representantes))]
		Representantes,
		[ChildEntityType(typeof(Tarifa))]
		Tarifa,
		[ChildEntityType(typeof(TipoComision))]
		TipoComision,
		[ChildEntityType(typeof(TipoTransaccion))]
		TipoTransaccion,
		[ChildEntityType(typeof(Transportistas))]
		Transportistas,
		[ChildEntityType(typeof(Usuarios))]
		Usuarios,
		/// <summary>
		/// Collection members run from 18 with LineasContratosCompraCollection to 22 with
		/// PedidosCompraCollection.
		/// </summary>
		[ChildEntityType(typeof(TList<LineasContratosCompra>))]
		LineasContratosCompraCollection,
		[ChildEntityType(typeof(TList<GPPesadaEntrada>))]
		GPPesadaEntradaCollection,
		[ChildEntityType(typeof(TList<AlbaranCompra>))]
		AlbaranCompraCollection,
		[ChildEntityType(typeof(TList<FacturacionContratoCompra>))]
		FacturacionContratoCompraCollection,
		[ChildEntityType(typeof(TList<PedidosCompra>))]
		PedidosCompraCollection,
	}
	
} // end namespace
