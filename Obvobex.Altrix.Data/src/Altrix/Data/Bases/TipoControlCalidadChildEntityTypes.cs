using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoControlCalidadChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoControlCalidad type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoControlCalidadChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoControlCalidadChildEntityTypes
	{
		/// <summary>
		/// Member of the LineaTransporteCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTransporte>))]
		LineaTransporteCollection,
		/// <summary>
		/// Member of the ArticulosCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>))]
		ArticulosCollection,
		/// <summary>
		/// Member of the SGALineaPedidoSalidaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaPedidoSalida>))]
		SGALineaPedidoSalidaCollection,
		/// <summary>
		/// Member of the LineasPedidosCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasPedidos>))]
		LineasPedidosCollection,
		/// <summary>
		/// Member of the LineasPedidosCompraCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasPedidosCompra>))]
		LineasPedidosCompraCollection,
		/// <summary>
		/// Member of the SGALineaPedidoEntradaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaPedidoEntrada>))]
		SGALineaPedidoEntradaCollection,
	}

	#endregion TipoControlCalidadChildEntityTypes
}
