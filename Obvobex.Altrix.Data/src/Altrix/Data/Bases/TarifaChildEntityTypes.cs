using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TarifaChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of Tarifa type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TarifaChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TarifaChildEntityTypes
	{
		/// <summary>
		/// Member of the Articulos property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		/// <summary>
		/// Member of the CategoriasProfesionales property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CategoriasProfesionales))]
		CategoriasProfesionales,
		/// <summary>
		/// Member of the Empleados property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,
		/// <summary>
		/// Member of the Empresas property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empresas))]
		Empresas,
		/// <summary>
		/// Member of the Monedas property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Monedas))]
		Monedas,
		/// <summary>
		/// Member of the TipoTarifa property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoTarifa))]
		TipoTarifa,
		/// <summary>
		/// Member of the Unidades property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		/// <summary>
		/// Member of the PedidosCompraCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra>))]
		PedidosCompraCollection,
		/// <summary>
		/// Member of the PrecioArticuloEmpresaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PrecioArticuloEmpresa>))]
		PrecioArticuloEmpresaCollection,
		/// <summary>
		/// Member of the LineasPedidosCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasPedidos>))]
		LineasPedidosCollection,
		/// <summary>
		/// Member of the IdArticuloArticulosCollection_From_TarifaArticulo collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>))]
		IdArticuloArticulosCollection_From_TarifaArticulo,
		/// <summary>
		/// Member of the PedidosCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>))]
		PedidosCollection,
		/// <summary>
		/// Member of the OfertasCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Ofertas>))]
		OfertasCollection,
		/// <summary>
		/// Member of the LineasPedidosCompraCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasPedidosCompra>))]
		LineasPedidosCompraCollection,
		/// <summary>
		/// Member of the TarifaArticuloCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TarifaArticulo>))]
		TarifaArticuloCollection,
		/// <summary>
		/// Member of the ParteOTMCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOTM>))]
		ParteOTMCollection,
		/// <summary>
		/// Member of the ProveedorCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proveedor>))]
		ProveedorCollection,
		/// <summary>
		/// Member of the LineasContratosCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasContratos>))]
		LineasContratosCollection,
		/// <summary>
		/// Member of the LineasOfertasCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas>))]
		LineasOfertasCollection,
		/// <summary>
		/// Member of the AlbaranCompraCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>))]
		AlbaranCompraCollection,
		/// <summary>
		/// Member of the AlbaranesCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Albaranes>))]
		AlbaranesCollection,
		/// <summary>
		/// Member of the LineasAlbaranesCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasAlbaranes>))]
		LineasAlbaranesCollection,
		/// <summary>
		/// Member of the ArticulosCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>))]
		ArticulosCollection,
		/// <summary>
		/// Member of the LineaOTMCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>))]
		LineaOTMCollection,
		/// <summary>
		/// Member of the LineaParteOTMCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>))]
		LineaParteOTMCollection,
		/// <summary>
		/// Member of the ContratosCompraCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>))]
		ContratosCompraCollection,
		/// <summary>
		/// Member of the ArticuloEmpresaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ArticuloEmpresa>))]
		ArticuloEmpresaCollection,
		/// <summary>
		/// Member of the ClientesCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>))]
		ClientesCollection,
		/// <summary>
		/// Member of the EmpleadosCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empleados>))]
		EmpleadosCollection,
		/// <summary>
		/// Member of the LineaAlbaranCompraCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra>))]
		LineaAlbaranCompraCollection,
		/// <summary>
		/// Member of the LineaTarifaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTarifa>))]
		LineaTarifaCollection,
		/// <summary>
		/// Member of the LineasContratosCompraCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasContratosCompra>))]
		LineasContratosCompraCollection,
		/// <summary>
		/// Member of the ContratosCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contratos>))]
		ContratosCollection,
	}

	#endregion TarifaChildEntityTypes
}
