using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region SeriesChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of Series type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)SeriesChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum SeriesChildEntityTypes
	{
		/// <summary>
		/// Member of the Script property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Script))]
		Script,
		/// <summary>
		/// Member of the ConfiguracionCollectionGetByIdSerieFacturacion collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion>))]
		ConfiguracionCollectionGetByIdSerieFacturacion,
		/// <summary>
		/// Member of the ConfiguracionCollectionGetByIdSerieRecepcion collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion>))]
		ConfiguracionCollectionGetByIdSerieRecepcion,
		/// <summary>
		/// Member of the ConfiguracionCollectionGetByIdSerieAlbaranCompra collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion>))]
		ConfiguracionCollectionGetByIdSerieAlbaranCompra,
		/// <summary>
		/// Member of the FacturasCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Facturas>))]
		FacturasCollection,
		/// <summary>
		/// Member of the ConfiguracionCollectionGetByIdSerieFacturacionCompra collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion>))]
		ConfiguracionCollectionGetByIdSerieFacturacionCompra,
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
		/// Member of the ConfiguracionCollectionGetByIdSerieAlbaranes collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion>))]
		ConfiguracionCollectionGetByIdSerieAlbaranes,
		/// <summary>
		/// Member of the FacturaCompraCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturaCompra>))]
		FacturaCompraCollection,
		/// <summary>
		/// Member of the PedidosCompraCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra>))]
		PedidosCompraCollection,
		/// <summary>
		/// Member of the ArticulosCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>))]
		ArticulosCollection,
		/// <summary>
		/// Member of the PedidosCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>))]
		PedidosCollection,
		/// <summary>
		/// Member of the ConfiguracionCollectionGetByIdSeriePedidos collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion>))]
		ConfiguracionCollectionGetByIdSeriePedidos,
		/// <summary>
		/// Member of the ConfiguracionCollectionGetByIdSeriePedidosCompra collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion>))]
		ConfiguracionCollectionGetByIdSeriePedidosCompra,
	}

	#endregion SeriesChildEntityTypes
}
