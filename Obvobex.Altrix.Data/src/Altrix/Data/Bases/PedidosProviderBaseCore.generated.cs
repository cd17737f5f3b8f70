/*
 * Saves an order row (Pedidos) together with the records it references and the records that belong
 * to it, all through one TransactionManager and one DeepSession. DeepSave first saves each
 * referenced parent entity that CanDeepSave allows and copies that parent's key into the order's
 * matching foreign key property. It then saves the order itself unless it is marked deleted. Next
 * it stamps the order's key onto the children of five collections and queues each collection's
 * provider DeepSave, runs the queue, and for a deleted order calls Save only after the children
 * were processed. The two builder classes only forward their constructor options to generic filter
 * bases keyed by PedidosColumn.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
#region using

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PedidosProviderBase"/> implementation.
	/// It exposes public methods to manage the items of Pedidos table.
	///</summary>
	public partial class PedidosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Pedidos,  Obvobex.Altrix.Model.PedidosKey>
	{		
	#region Deep Save

		/// <summary>
		/// Deep Saves all of PedidosBase's related records in all levels of hierarchy.
		/// </summary>
		/// <remarks>
		/// All levels of hierarchy instances will be persisted using their corresponding DeepSave method.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to use.</param>
		/// <param name="entity">Pedidos instance</param>	
		/// <param name="deepSaveType">An instance of <see cref="Obvobex.Altrix.Data.DeepSaveType"/> which determines how hierarchical data is to be saved.</param>
		/// <returns>The save status of the entire operation.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Pedidos entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList) 
		{
			// A null entity returns false at once, before any provider is called; this is the only
			// place the method returns false.
			if(entity == null)
				return false;

			#region Composite Parent Properties
			// Each parent block has the same shape: CanDeepSave is asked with a "Type|Property"
			// key, and the nested entity must be non-null. The parent is saved first, so whatever
			// key it holds after saving can be copied into the order before the order itself is
			// saved.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) && entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				// The key is read from the saved parent, not from the order, so a new Almacen
				// saved just above gives its IdSysAlmacen to entity.IdSysAlmacen. If the block is
				// skipped, IdSysAlmacen keeps its current value.
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			
			// This is a second reference to the same Almacen type. It has its own key string, so
			// CanDeepSave can decide it apart from IdSysAlmacenSource. It writes
			// IdSysAlmacenDestino from the source's IdSysAlmacen.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenDestinoSource", deepSaveType, innerList) && entity.IdSysAlmacenDestinoSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenDestinoSource);
				entity.IdSysAlmacenDestino = entity.IdSysAlmacenDestinoSource.IdSysAlmacen;
			}
			
			if (CanDeepSave(entity, "Bancos|IdBancoSource", deepSaveType, innerList) && entity.IdBancoSource != null)
			{
				DataRepository.BancosProvider.Save(transactionManager, entity.IdBancoSource);
				entity.IdBanco = entity.IdBancoSource.IdBanco;
			}
			
			if (CanDeepSave(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepSaveType, innerList) && entity.IdSysCentroProductivoSource != null)
			{
				DataRepository.CentrosProductivosProvider.Save(transactionManager, entity.IdSysCentroProductivoSource);
				entity.IdSysCentroProductivo = entity.IdSysCentroProductivoSource.IdSysCentroProductivo;
			}
			
			if (CanDeepSave(entity, "Clientes|IdClienteSource", deepSaveType, innerList) && entity.IdClienteSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteSource);
				entity.IdCliente = entity.IdClienteSource.IdCliente;
			}
			
			// As with the two Almacen references, the destination client is handled apart from
			// IdClienteSource. The ClientesProvider is called again and its IdCliente goes into
			// IdClienteDestino.
			if (CanDeepSave(entity, "Clientes|IdClienteDestinoSource", deepSaveType, innerList) && entity.IdClienteDestinoSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteDestinoSource);
				entity.IdClienteDestino = entity.IdClienteDestinoSource.IdCliente;
			}
			
			if (CanDeepSave(entity, "Contratos|IdSysContratoSource", deepSaveType, innerList) && entity.IdSysContratoSource != null)
			{
				DataRepository.ContratosProvider.Save(transactionManager, entity.IdSysContratoSource);
				entity.IdSysContrato = entity.IdSysContratoSource.IdSysContrato;
			}
			
			if (CanDeepSave(entity, "CuentasBancarias|IdCuentaBancariaSource", deepSaveType, innerList) && entity.IdCuentaBancariaSource != null)
			{
				DataRepository.CuentasBancariasProvider.Save(transactionManager, entity.IdCuentaBancariaSource);
				entity.IdCuentaBancaria = entity.IdCuentaBancariaSource.IdCuentaBancaria;
			}
			
			// Shipping and consignee addresses both come from Domicilios. Each one copies the
			// saved Domicilio's IdDomicilio into its own foreign key.
			if (CanDeepSave(entity, "Domicilios|IdDomicilioEnvioSource", deepSaveType, innerList) && entity.IdDomicilioEnvioSource != null)
			{
				DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioEnvioSource);
				entity.IdDomicilioEnvio = entity.IdDomicilioEnvioSource.IdDomicilio;
			}
			
			if (CanDeepSave(entity, "Domicilios|IdDomicilioConsignadoSource", deepSaveType, innerList) && entity.IdDomicilioConsignadoSource != null)
			{
				DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioConsignadoSource);
				entity.IdDomicilioConsignado = entity.IdDomicilioConsignadoSource.IdDomicilio;
			}
			
			// Here the foreign key and parent key names differ. IdResponsableAutorizacion receives
			// the saved Empleados entity's IdEmpleado.
			if (CanDeepSave(entity, "Empleados|IdResponsableAutorizacionSource", deepSaveType, innerList) && entity.IdResponsableAutorizacionSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdResponsableAutorizacionSource);
				entity.IdResponsableAutorizacion = entity.IdResponsableAutorizacionSource.IdEmpleado;
			}
			
			if (CanDeepSave(entity, "FormaPagos|IdFormaPagoSource", deepSaveType, innerList) && entity.IdFormaPagoSource != null)
			{
				DataRepository.FormaPagosProvider.Save(transactionManager, entity.IdFormaPagoSource);
				entity.IdFormaPago = entity.IdFormaPagoSource.IdFormaPago;
			}
			
			if (CanDeepSave(entity, "Incidencia|IdIncidenciaSource", deepSaveType, innerList) && entity.IdIncidenciaSource != null)
			{
				DataRepository.IncidenciaProvider.Save(transactionManager, entity.IdIncidenciaSource);
				entity.IdIncidencia = entity.IdIncidenciaSource.IdIncidencia;
			}
			
			if (CanDeepSave(entity, "Incoterm|IdIncotermSource", deepSaveType, innerList) && entity.IdIncotermSource != null)
			{
				DataRepository.IncotermProvider.Save(transactionManager, entity.IdIncotermSource);
				entity.IdIncoterm = entity.IdIncotermSource.IdIncoterm;
			}
			
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) && entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			
			// The commission currency reuses MonedasProvider. It writes IdMonedaComision from the
			// source's IdMoneda.
			if (CanDeepSave(entity, "Monedas|IdMonedaComisionSource", deepSaveType, innerList) && entity.IdMonedaComisionSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaComisionSource);
				entity.IdMonedaComision = entity.IdMonedaComisionSource.IdMoneda;
			}
			
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) && entity.IdPaisSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			
			// The shipping country is a second Paises reference. Its IdPais goes into IdPaisEnvio.
			if (CanDeepSave(entity, "Paises|IdPaisEnvioSource", deepSaveType, innerList) && entity.IdPaisEnvioSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisEnvioSource);
				entity.IdPaisEnvio = entity.IdPaisEnvioSource.IdPais;
			}
			
			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList) && entity.IdProyectoSource != null)
			{
				DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
				entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
			}
			
			if (CanDeepSave(entity, "Representantes|IdRepresentanteSource", deepSaveType, innerList) && entity.IdRepresentanteSource != null)
			{
				DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentanteSource);
				entity.IdRepresentante = entity.IdRepresentanteSource.IdRepresentante;
			}
			
			// The second representative reuses RepresentantesProvider. Its IdRepresentante is
			// copied into IdRepresentante2.
			if (CanDeepSave(entity, "Representantes|IdRepresentante2Source", deepSaveType, innerList) && entity.IdRepresentante2Source != null)
			{
				DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentante2Source);
				entity.IdRepresentante2 = entity.IdRepresentante2Source.IdRepresentante;
			}
			
			if (CanDeepSave(entity, "RPA|IdRPASource", deepSaveType, innerList) && entity.IdRPASource != null)
			{
				DataRepository.RPAProvider.Save(transactionManager, entity.IdRPASource);
				entity.IdRPA = entity.IdRPASource.IdRPA;
			}
			
			// The order series field IdSeriePedidos is filled from the saved Series entity's
			// IdSerie.
			if (CanDeepSave(entity, "Series|IdSeriePedidosSource", deepSaveType, innerList) && entity.IdSeriePedidosSource != null)
			{
				DataRepository.SeriesProvider.Save(transactionManager, entity.IdSeriePedidosSource);
				entity.IdSeriePedidos = entity.IdSeriePedidosSource.IdSerie;
			}
			
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) && entity.IdTarifaSource != null)
			{
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}
			
			// This key string and property drop the "Id" prefix. The foreign key property
			// TipoComision has the same name as the parent's key property.
			if (CanDeepSave(entity, "TipoComision|TipoComisionSource", deepSaveType, innerList) && entity.TipoComisionSource != null)
			{
				DataRepository.TipoComisionProvider.Save(transactionManager, entity.TipoComisionSource);
				entity.TipoComision = entity.TipoComisionSource.TipoComision;
			}
			
			if (CanDeepSave(entity, "TipoTransaccion|IdTipoTransaccionSource", deepSaveType, innerList) && entity.IdTipoTransaccionSource != null)
			{
				DataRepository.TipoTransaccionProvider.Save(transactionManager, entity.IdTipoTransaccionSource);
				entity.IdTipoTransaccion = entity.IdTipoTransaccionSource.IdTipoTransaccion;
			}
			
			if (CanDeepSave(entity, "TipoTratamiento|IdTipoTratamientoSource", deepSaveType, innerList) && entity.IdTipoTratamientoSource != null)
			{
				DataRepository.TipoTratamientoProvider.Save(transactionManager, entity.IdTipoTratamientoSource);
				entity.IdTipoTratamiento = entity.IdTipoTratamientoSource.IdTipoTratamiento;
			}
			
			if (CanDeepSave(entity, "Transportistas|IdTransportistaSource", deepSaveType, innerList) && entity.IdTransportistaSource != null)
			{
				DataRepository.TransportistasProvider.Save(transactionManager, entity.IdTransportistaSource);
				entity.IdTransportista = entity.IdTransportistaSource.IdTransportista;
			}
			#endregion 
			
			#region Save Rest Composite Source Property
			// A non-deleted order is saved here, after all parent keys are set and before the
			// collections run. Children that fall back to entity.IdSysPedido then read the key as
			// it stands after this Save.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			#endregion 
			
			#region Deep Save Collections
			
			// The queue maps a collection name to a pair of provider delegate and argument array.
			// Each name is added at most once, so Dictionary.Add cannot meet a duplicate key here.
			System.Collections.Generic.Dictionary<string,System.Collections.Generic.KeyValuePair<System.Delegate, System.Object>> tasks = new System.Collections.Generic.Dictionary<string,System.Collections.Generic.KeyValuePair<System.Delegate, System.Object>>();
			
			#region ListAlbaranesCollection
			// CanDeepSave receives the collection object itself, with a "List<T>|Property" key. If
			// it says no, the children keep their current IdSysPedido and nothing is queued for
			// this collection.
			if (CanDeepSave(entity.AlbaranesCollection, "List<Albaranes>|AlbaranesCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.Albaranes child in entity.AlbaranesCollection)
				{
					// A child that carries its own IdSysPedidoSource takes that order's key. Every
					// other child takes this order's key. For example, a new line added to this
					// order with no source gets entity.IdSysPedido as it stands after the Save
					// above.
					if(child.IdSysPedidoSource != null)
					{
						child.IdSysPedido = child.IdSysPedidoSource.IdSysPedido;
					}
					else
					{
						child.IdSysPedido = entity.IdSysPedido;
					}
				}
				
				// The collection is queued when it has live items or items in DeletedItems. That
				// way removals still reach the provider when the visible list is empty; with both
				// counts at zero no task is added.
				if (entity.AlbaranesCollection.Count > 0 || entity.AlbaranesCollection.DeletedItems.Count > 0)
				{
					// The method group is cast to DeepSaveHandle<T> so it can be stored as a
					// Delegate. The object array must list transactionManager, the collection,
					// deepSaveType, childTypes and innerList in the order the delegate expects
					// them.
					tasks.Add("AlbaranesCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Albaranes>) DataRepository.AlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ListSGAOrdenMovimientoCollection
			// The SGAOrdenMovimiento children get the same key stamping and queuing as Albaranes.
			if (CanDeepSave(entity.SGAOrdenMovimientoCollection, "List<SGAOrdenMovimiento>|SGAOrdenMovimientoCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.SGAOrdenMovimiento child in entity.SGAOrdenMovimientoCollection)
				{
					if(child.IdSysPedidoSource != null)
					{
						child.IdSysPedido = child.IdSysPedidoSource.IdSysPedido;
					}
					else
					{
						child.IdSysPedido = entity.IdSysPedido;
					}
				}
				
				if (entity.SGAOrdenMovimientoCollection.Count > 0 || entity.SGAOrdenMovimientoCollection.DeletedItems.Count > 0)
				{
					tasks.Add("SGAOrdenMovimientoCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.SGAOrdenMovimiento>) DataRepository.SGAOrdenMovimientoProvider.DeepSave,
						new object[] { transactionManager, entity.SGAOrdenMovimientoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ListGPPesadaSalidaCollection
			// The GPPesadaSalida children get the same key stamping and queuing as Albaranes.
			if (CanDeepSave(entity.GPPesadaSalidaCollection, "List<GPPesadaSalida>|GPPesadaSalidaCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.GPPesadaSalida child in entity.GPPesadaSalidaCollection)
				{
					if(child.IdSysPedidoSource != null)
					{
						child.IdSysPedido = child.IdSysPedidoSource.IdSysPedido;
					}
					else
					{
						child.IdSysPedido = entity.IdSysPedido;
					}
				}
				
				if (entity.GPPesadaSalidaCollection.Count > 0 || entity.GPPesadaSalidaCollection.DeletedItems.Count > 0)
				{
					tasks.Add("GPPesadaSalidaCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPPesadaSalida>) DataRepository.GPPesadaSalidaProvider.DeepSave,
						new object[] { transactionManager, entity.GPPesadaSalidaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ListLineasPedidosCollection
			// The LineasPedidos children get the same key stamping and queuing as Albaranes.
			if (CanDeepSave(entity.LineasPedidosCollection, "List<LineasPedidos>|LineasPedidosCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.LineasPedidos child in entity.LineasPedidosCollection)
				{
					if(child.IdSysPedidoSource != null)
					{
						child.IdSysPedido = child.IdSysPedidoSource.IdSysPedido;
					}
					else
					{
						child.IdSysPedido = entity.IdSysPedido;
					}
				}
				
				if (entity.LineasPedidosCollection.Count > 0 || entity.LineasPedidosCollection.DeletedItems.Count > 0)
				{
					tasks.Add("LineasPedidosCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineasPedidos>) DataRepository.LineasPedidosProvider.DeepSave,
						new object[] { transactionManager, entity.LineasPedidosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ListGPOrdenProduccionCollection
			// The GPOrdenProduccion children get the same key stamping and queuing as Albaranes.
			if (CanDeepSave(entity.GPOrdenProduccionCollection, "List<GPOrdenProduccion>|GPOrdenProduccionCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.GPOrdenProduccion child in entity.GPOrdenProduccionCollection)
				{
					if(child.IdSysPedidoSource != null)
					{
						child.IdSysPedido = child.IdSysPedidoSource.IdSysPedido;
					}
					else
					{
						child.IdSysPedido = entity.IdSysPedido;
					}
				}
				
				if (entity.GPOrdenProduccionCollection.Count > 0 || entity.GPOrdenProduccionCollection.DeletedItems.Count > 0)
				{
					tasks.Add("GPOrdenProduccionCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPOrdenProduccion>) DataRepository.GPOrdenProduccionProvider.DeepSave,
						new object[] { transactionManager, entity.GPOrdenProduccionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			// Queued tasks run only after every collection has been stamped and queued. Each one
			// runs in the dictionary's enumeration order.
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, System.Object> pair in tasks.Values)
			{	
				// DynamicInvoke spreads the object array over the delegate's parameters. An
				// exception thrown inside a provider's DeepSave comes out wrapped in a
				// TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			
			// A deleted order is passed to Save only after its child collections were processed,
			// so the children are handled before the parent row.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}

			tasks = null;	
			#endregion
			
			// Once all steps complete the result is true. The values returned by the Save and
			// DeepSave calls above are not inspected.
			return true;
		}
		#endregion
	}
	
	#region PedidosFilterBuilder

	///<summary>
	///Class to filter the Pedidos table.
	///</summary>
	[CLSCompliant(true)]
	public class PedidosFilterBuilder : SqlFilterBuilder<PedidosColumn>
	{
		#region Constructors
		/// <summary>
		/// With no arguments, the base SqlFilterBuilder defaults decide how case is handled and how
		/// fragments are joined. The other overloads pass ignoreCase and useAnd straight through.
		/// </summary>
		public PedidosFilterBuilder() : base()
		{ }

		/// <param name="ignoreCase">A Boolean value specifying whether or not the castings To upper should be made.</param>
		public PedidosFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{ }

		/// <param name="ignoreCase">A Boolean value specifying whether or not the castings To upper should be made.</param>
		/// <param name="useAnd">A Boolean value to determine if the method will use AND or OR to join the Sql Fragments.</param>
		public PedidosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{ }
		#endregion
	}
	#endregion

	#region PedidosParameterBuilder
	///<summary>
	///Class to build multiple parameters for the Pedidos table.
	///</summary>
	[CLSCompliant(true)]
	public class PedidosParameterBuilder : ParameterizedSqlFilterBuilder<PedidosColumn>
	{
		#region Constructors
		/// <summary>
		/// This works like PedidosFilterBuilder but derives from ParameterizedSqlFilterBuilder.
		/// Every overload only forwards ignoreCase and useAnd to that base.
		/// </summary>
		public PedidosParameterBuilder() : base()
		{ }

		/// <param name="ignoreCase">A Boolean value specifying whether or not the castings To upper should be made.</param>
		public PedidosParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{ }

		/// <param name="useAnd">A Boolean value to determine if the method will use AND or OR to join the Sql Fragments.</param>
		/// <param name="ignoreCase">A Boolean value specifying whether or not the Upper casting should be made.</param>
		public PedidosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{ }
		#endregion
	}
	#endregion
} // end namespace
