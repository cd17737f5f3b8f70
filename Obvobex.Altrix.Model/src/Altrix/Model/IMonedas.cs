/*
 * Declares the contract for a record identified by the string IdMoneda: a name, two optional
 * exchange-rate values, Clone, and one read-write TList for each relation from another entity.
 * Several entities point at it through more than one column, so the same element type appears in
 * two or three lists, and the GetBy suffix names the column. Ofertas, for example, is listed by
 * IdMoneda, by IdMonedaComision and by IdMonedaComision2. Every member has a setter, so the
 * contract validates nothing; any checks belong to the implementing class.
 */
namespace Obvobex.Altrix.Model
{	
	public interface IMonedas
	{
		#region Properties
		
		string IdMoneda
		{
			get; set;
		} 
		
		/// <summary>
		/// OriginalIdMoneda has its own setter, and nothing here ties it to IdMoneda, so keeping
		/// the two values in step is left to the implementing class.
		/// </summary>
		string OriginalIdMoneda
		{
			get; set;
		} 
		
		string Moneda
		{
			get; set;
		} 
		
		/// <summary>
		/// Both rates are Decimal?, so either may be missing. C# lifted arithmetic turns 100m *
		/// null into null, not 0, so check HasValue before using a rate in a total.
		/// </summary>
		System.Decimal? CambioEuroMoneda
		{
			get; set;
		} 
		
		/// <summary>
		/// The two rates are set independently, and nothing in the contract keeps one the
		/// reciprocal of the other. Setting CambioEuroMoneda to 2 leaves this one as it was; it
		/// does not become 0.5.
		/// </summary>
		System.Decimal? CambioMonedaEuro
		{
			get; set;
		} 
		
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Clone returns object, so callers must cast the result back to the concrete type before
		/// they can use these properties.
		/// </summary>
		object Clone();
		
		#endregion

		#region Source Foreign Key Property

		/// <summary>
		/// Collection properties expose a setter as well as a getter, so a caller may replace the
		/// whole list, and the contract does not prevent assigning null.
		/// </summary>
		TList<GastoEmpleado> GastoEmpleadoCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		/// <summary>
		/// This is one of three Ofertas lists. Its suffix matches the IdMonedaComision2 string on
		/// IOfertas, while OfertasCollectionGetByIdMoneda and
		/// OfertasCollectionGetByIdMonedaComision follow the other two currency columns.
		/// </summary>
		TList<Ofertas> OfertasCollectionGetByIdMonedaComision2
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Facturas> FacturasCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		/// <summary>
		/// PedidosCompra is reached through two separate properties, this one and
		/// PedidosCompraCollectionGetByIdMonedaComision. Code that needs every row tied to this
		/// currency must read both.
		/// </summary>
		TList<PedidosCompra> PedidosCompraCollectionGetByIdMoneda
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Pedidos> PedidosCollectionGetByIdMonedaComision
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<AlbaranCompra> AlbaranCompraCollectionGetByIdMonedaComision
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<ArticuloEmpresa> ArticuloEmpresaCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		/// <summary>
		/// Like Ofertas, Contratos has three lists here, one for each of IdMoneda, IdMonedaComision
		/// and IdMonedaComision2.
		/// </summary>
		TList<Contratos> ContratosCollectionGetByIdMoneda
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<FacturaCompra> FacturaCompraCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<AlbaranCompra> AlbaranCompraCollectionGetByIdMoneda
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Pedidos> PedidosCollectionGetByIdMoneda
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<CosteProyecto> CosteProyectoCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<ParteOF> ParteOFCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Clientes> ClientesCollectionGetByIdMonedaComision
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Ofertas> OfertasCollectionGetByIdMoneda
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<SeguroDivisa> SeguroDivisaCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Contratos> ContratosCollectionGetByIdMonedaComision
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<ParteOTM> ParteOTMCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Comisionista> ComisionistaCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<PedidosCompra> PedidosCompraCollectionGetByIdMonedaComision
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<LineaOTM> LineaOTMCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Empresas> EmpresasCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Tarifa> TarifaCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Contratos> ContratosCollectionGetByIdMonedaComision2
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<TarifaArticulo> TarifaArticuloCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Articulos> ArticulosCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<ContratosCompra> ContratosCompraCollectionGetByIdMonedaComision
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Empleados> EmpleadosCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<LineaCompuesto> LineaCompuestoCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Configuracion> ConfiguracionCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Ofertas> OfertasCollectionGetByIdMonedaComision
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Proveedor> ProveedorCollectionGetByIdMoneda
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<ContratosCompra> ContratosCompraCollectionGetByIdMoneda
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<PrecioArticuloEmpresa> PrecioArticuloEmpresaCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<SeguimientoComercial> SeguimientoComercialCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<LineaParteOTM> LineaParteOTMCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Clientes> ClientesCollectionGetByIdMoneda
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Proveedor> ProveedorCollectionGetByIdMonedaComision
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Albaranes> AlbaranesCollectionGetByIdMonedaComision
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Representantes> RepresentantesCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Albaranes> AlbaranesCollectionGetByIdMoneda
		{
			get;
			set;
		}
		
		#endregion

	}
}
