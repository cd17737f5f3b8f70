using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumeration that indicate the entitites that has referenced to the <c>ArticuloEmpresaSource</c> class.
	///</summary>
	public enum ArticuloEmpresaChildEntityTypes
	{
		
		///<summary>
		/// Collection of <c>Almacen</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Almacen))]
		Almacen,
			
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Articulos))]
		Articulos,
			
		///<summary>
		/// Collection of <c>Empresas</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Empresas))]
		Empresas,
			
		///<summary>
		/// Collection of <c>Formula</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Formula))]
		Formula,
			
		///<summary>
		/// Collection of <c>Monedas</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Monedas))]
		Monedas,
			
		///<summary>
		/// Collection of <c>Tarifa</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Tarifa))]
		Tarifa,
			
		///<summary>
		/// Collection of <c>Unidades</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Unidades))]
		Unidades,
			
		///<summary>
		/// Collection of <c>LineasContratosCompra</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineasContratosCompra>))]
		LineasContratosCompraCollection,
		
		///<summary>
		/// Collection of <c>LineaCosteIncidencia</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineaCosteIncidencia>))]
		LineaCosteIncidenciaCollection,
		
		///<summary>
		/// Collection of <c>LineasContratos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineasContratos>))]
		LineasContratosCollection,
		
		///<summary>
		/// Collection of <c>LineasAlbaranes</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineasAlbaranes>))]
		LineasAlbaranesCollection,
		
		///<summary>
		/// Collection of <c>LineasPedidos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineasPedidos>))]
		LineasPedidosCollection,
		
		///<summary>
		/// Collection of <c>LineasPedidosCompra</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineasPedidosCompra>))]
		LineasPedidosCompraCollection,
		
		///<summary>
		/// Collection of <c>LineaAlbaranCompra</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineaAlbaranCompra>))]
		LineaAlbaranCompraCollection,
		
		///<summary>
		/// Collection of <c>LineasOfertas</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineasOfertas>))]
		LineasOfertasCollection,
		
		///<summary>
		/// Collection of <c>PrecioArticuloEmpresa</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<PrecioArticuloEmpresa>))]
		PrecioArticuloEmpresaCollection,
				
	}//End enum



} // end namespace
