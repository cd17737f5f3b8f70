using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoIVAChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoIVA type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoIVAChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoIVAChildEntityTypes
	{
		/// <summary>
		/// Member of the LineasContratosCompraCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasContratosCompra>))]
		LineasContratosCompraCollection,
		/// <summary>
		/// Member of the LineasAlbaranesCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasAlbaranes>))]
		LineasAlbaranesCollection,
		/// <summary>
		/// Member of the ConfiguracionCollectionGetByIdTipoIVAPortesVenta collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion>))]
		ConfiguracionCollectionGetByIdTipoIVAPortesVenta,
		/// <summary>
		/// Member of the ArticulosCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>))]
		ArticulosCollection,
		/// <summary>
		/// Member of the ConfiguracionCollectionGetByIdTipoIVAPortesCompra collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion>))]
		ConfiguracionCollectionGetByIdTipoIVAPortesCompra,
		/// <summary>
		/// Member of the LineasPedidosCompraCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasPedidosCompra>))]
		LineasPedidosCompraCollection,
		/// <summary>
		/// Member of the LineasPedidosCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasPedidos>))]
		LineasPedidosCollection,
		/// <summary>
		/// Member of the LineasContratosCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasContratos>))]
		LineasContratosCollection,
		/// <summary>
		/// Member of the LineaAlbaranCompraCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra>))]
		LineaAlbaranCompraCollection,
		/// <summary>
		/// Member of the LineasOfertasCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas>))]
		LineasOfertasCollection,
	}

	#endregion TipoIVAChildEntityTypes
}
