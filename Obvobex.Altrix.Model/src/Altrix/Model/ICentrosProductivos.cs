/*
 * Declares the contract for a CentrosProductivos record: scalar values read and written through
 * get/set properties, a parameterless Clone, and many TList collections of other entities. Every
 * collection property has a setter as well as a getter, so code holding the interface can replace
 * a whole list, not only add to it. Keys and type references are plain ints, while
 * IdRegistroServidor and IdSysCentroProductivoParent are nullable and may hold no value.
 */
using System;
using System.Data.SqlClient;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// CentrosProductivosCentrosProductivos interface.
	/// 
	/// </summary>
	public interface ICentrosProductivos
	{
    
		#region Interface Properties 

		int IdSysCentroProductivo
		{
		  get;
		  set;
		}
		
		System.String IdCentroProductivo
		{
		  get;
		  set;
		}
		
		System.String DescripcionCentroProductivo
		{
		  get;
		  set;
		}
		
		int IdTipoCentroProductivo
		{
		  get;
		  set;
		}
		
		int? IdRegistroServidor
		{
		  get;
		  set;
		}
		
		System.String IdEmpresa
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Same int type as IdSysCentroProductivo but nullable, so null means no value is set,
		/// whereas the plain int members always hold a number.
		/// </summary>
		int? IdSysCentroProductivoParent
		{
		  get;
		  set;
		}
		

		#endregion
		#region Clone Methods

		/// <summary>
		/// Returns object, so callers must cast the copy back to the entity type.
		/// </summary>
		object Clone();	
		#endregion

		#region Source Foreign Key Property

		TList<PedidosCompra> PedidosCompraCollection
		{
			get;
			set;
		}

		TList<Ofertas> OfertasCollection
		{
			get;
			set;
		}

		TList<PropuestaMejora> PropuestaMejoraCollection
		{
			get;
			set;
		}

		TList<Facturas> FacturasCollection
		{
			get;
			set;
		}

		TList<SyncMaster> SyncMasterCollection
		{
			get;
			set;
		}

		TList<AlbaranCompra> AlbaranCompraCollection
		{
			get;
			set;
		}

		TList<Almacen> AlmacenCollection
		{
			get;
			set;
		}

		TList<Albaranes> AlbaranesCollection
		{
			get;
			set;
		}

		TList<TraspasoTablasCentroProductivo> TraspasoTablasCentroProductivoCollection
		{
			get;
			set;
		}

		TList<Tabla> IdTablaTablaCollection_From_TraspasoTablasCentroProductivo
		{
			get;
			set;
		}

		TList<ItemsDelegacion> ItemsDelegacionCollection
		{
			get;
			set;
		}

		TList<CentrosProductivosDelegacion> CentrosProductivosDelegacionCollection
		{
			get;
			set;
		}

		TList<FacturaCompra> FacturaCompraCollection
		{
			get;
			set;
		}

		TList<ContratosCompra> ContratosCompraCollection
		{
			get;
			set;
		}

		TList<Pedidos> PedidosCollection
		{
			get;
			set;
		}

		TList<Incidencia> IncidenciaCollection
		{
			get;
			set;
		}

		TList<PlantillaIncidencia> PlantillaIncidenciaCollection
		{
			get;
			set;
		}

		TList<Contratos> ContratosCollection
		{
			get;
			set;
		}
		#endregion
	}
	
}

#region Data Properties

#endregion Data Properties
