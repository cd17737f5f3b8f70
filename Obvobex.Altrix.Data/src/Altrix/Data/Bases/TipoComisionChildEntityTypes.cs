using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoComisionChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoComision type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoComisionChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoComisionChildEntityTypes
	{
		/// <summary>
		/// Member of the PedidosCompraCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra>))]
		PedidosCompraCollection,
		/// <summary>
		/// Member of the OfertasCollectionGetByTipoComision collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Ofertas>))]
		OfertasCollectionGetByTipoComision,
		/// <summary>
		/// Member of the ContratosCollectionGetByTipoComision2 collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contratos>))]
		ContratosCollectionGetByTipoComision2,
		/// <summary>
		/// Member of the ProyectoCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto>))]
		ProyectoCollection,
		/// <summary>
		/// Member of the AlbaranesCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Albaranes>))]
		AlbaranesCollection,
		/// <summary>
		/// Member of the AlbaranCompraCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>))]
		AlbaranCompraCollection,
		/// <summary>
		/// Member of the ComisionistaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Comisionista>))]
		ComisionistaCollection,
		/// <summary>
		/// Member of the RepresentantesCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Representantes>))]
		RepresentantesCollection,
		/// <summary>
		/// Member of the ProveedorCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proveedor>))]
		ProveedorCollection,
		/// <summary>
		/// Member of the OfertasCollectionGetByTipoComision2 collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Ofertas>))]
		OfertasCollectionGetByTipoComision2,
		/// <summary>
		/// Member of the ContratosCompraCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>))]
		ContratosCompraCollection,
		/// <summary>
		/// Member of the ClientesCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>))]
		ClientesCollection,
		/// <summary>
		/// Member of the PedidosCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>))]
		PedidosCollection,
		/// <summary>
		/// Member of the ContratosCollectionGetByTipoComision collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contratos>))]
		ContratosCollectionGetByTipoComision,
	}

	#endregion TipoComisionChildEntityTypes
}
