/*
 * Pairs LineaAlbaranCompra child members with model types: ten single entities listed
 * alphabetically from AlbaranCompra to Unidades, then two TList collections.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaAlbaranCompra.
	/// </summary>
	public enum LineaAlbaranCompraChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.AlbaranCompra))]
		AlbaranCompra,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ArticuloEmpresa))]
		ArticuloEmpresa,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasContratosCompra))]
		LineasContratosCompra,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasPedidosCompra))]
		LineasPedidosCompra,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParteOF))]
		ParteOF,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tarifa))]
		Tarifa,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoIVA))]
		TipoIVA,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		
		/// <summary>
		/// This is the first collection member and has value 10, after the ten single entities at 0
		/// through 9.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<GPPesadaEntrada>))]
		GPPesadaEntradaCollection,
		
		/// <summary>
		/// LineaAlbaranCompraInspeccionChildEntityTypes lists both AlbaranCompra and
		/// LineaAlbaranCompra, so an inspection row links back both to this line and to
		/// AlbaranCompra.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<LineaAlbaranCompraInspeccion>))]
		LineaAlbaranCompraInspeccionCollection,
	};
}
