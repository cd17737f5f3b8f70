/*
 * Fills in the related records of one order entity inside the caller's transaction. It first
 * attaches each single referenced record, such as warehouses, bank, customers, addresses,
 * currencies, countries and representatives, and then the lists of records that share the order's
 * IdSysPedido. Each step is gated by CanDeepLoad with a "Type|Property" key, the deepLoadType, the
 * childTypes array and a shared DeepSession, and a single reference is fetched only while its
 * property is still null. When deep is true, a fetched reference is loaded further at once with
 * the session's SkipChildren flag raised. Non-empty lists are instead queued as delegates, and
 * those run only after every list on the order has been fetched. The same TransactionManager and
 * DeepSession pass into every nested call, so the session is state shared across the whole
 * recursive load.
 */
#region Using Directives
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PedidosProviderBase"/> implementation.
	///</summary>
	public partial class PedidosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Pedidos, Obvobex.Altrix.Model.PedidosKey>
	{		
		#region Custom Methods
		
		///<summary>
		/// Deep Loads the <see cref="IPedidosProvider"/> object with criteria based on the foreign key
		/// attributes that are marked with the {BindableAttribute(true)} in the <see cref="Pedidos"/> object.
		///</summary>
		///<remarks>
		/// <see cref="IPedidosProvider"/>.DeepLoad(transactionManager, Obvobex.Altrix.Model.Pedidos, DeepLoadType.IncludeChildren, typeof(<see cref="Obvobex.Altrix.Model.Pedidos"/>))	
		///</remarks>	
		///<param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		///<param name="entity"><see cref="Pedidos"/> object.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Pedidos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity ends the load at once without throwing, so a caller can pass the
			// result of a lookup that found nothing.
			if (entity == null)
				return;
			
			#region Almacen
			// Each parent block pairs a "Type|Property" key, here the Almacen type and the
			// IdSysAlmacenSource property, with a null test on that property. A reference that is
			// already set, whether by the caller or by an earlier pass through the same session,
			// is neither fetched again nor overwritten.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenSource == null)
			{
				// A null IdSysAlmacen is replaced by 0 so the lookup still runs. An order with no
				// warehouse therefore queries id 0, and whatever comes back, including null, is
				// stored as the source.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen ?? 0);
				// The nested load runs only when deep is true and the lookup returned a record. A
				// shallow call stops after attaching the record itself.
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is raised on the shared session only for the length of the
					// nested call, so the nested provider sees it while loading this reference.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);					
					// Clearing the flag matters because the same DeepSession is used by every
					// later block, including the queued child-list loads. Without this line they
					// would run with the flag still raised.
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region AlmacenSource
			// This is the same Almacen type as above, reached through the destination column. Its
			// key differs only in the property name, so the two warehouse references are gated
			// separately.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenDestinoSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenDestinoSource == null)
			{
				// IdSysAlmacenDestino falls back to 0 like the source warehouse. If both columns
				// hold the same id, the record is looked up a second time rather than shared with
				// IdSysAlmacenSource.
				entity.IdSysAlmacenDestinoSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacenDestino ?? 0);
				if (deep && entity.IdSysAlmacenDestinoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenDestinoSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region BancosSource	
			if (CanDeepLoad(entity, "Bancos|IdBancoSource", deepLoadType, innerList) 
				&& entity.IdBancoSource == null)
			{
				// String keys fall back to string.Empty instead of 0, so an order without a bank
				// still issues the lookup, with an empty code.
				entity.IdBancoSource = DataRepository.BancosProvider.GetByIdBanco(transactionManager, entity.IdBanco ?? string.Empty);
				if (deep && entity.IdBancoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.BancosProvider.DeepLoad(transactionManager, entity.IdBancoSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region CentrosProductivos
			if (CanDeepLoad(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepLoadType, innerList) 
				&& entity.IdSysCentroProductivoSource == null)
			{
				entity.IdSysCentroProductivoSource = DataRepository.CentrosProductivosProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo ?? 0);
				if (deep && entity.IdSysCentroProductivoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CentrosProductivosProvider.DeepLoad(transactionManager, entity.IdSysCentroProductivoSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region ClientesSource	
			if (CanDeepLoad(entity, "Clientes|IdClienteSource", deepLoadType, innerList) 
				&& entity.IdClienteSource == null)
			{
				// IdCliente is passed with no fallback, unlike IdClienteDestino below, which
				// becomes string.Empty when null.
				entity.IdClienteSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdCliente);
				if (deep && entity.IdClienteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region ClientesSource	
			if (CanDeepLoad(entity, "Clientes|IdClienteDestinoSource", deepLoadType, innerList) 
				&& entity.IdClienteDestinoSource == null)
			{
				// The destination customer also comes from ClientesProvider, but its result lands
				// in IdClienteDestinoSource, so the order's two customer references are fetched
				// and deep-loaded independently.
				entity.IdClienteDestinoSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdClienteDestino ?? string.Empty);
				if (deep && entity.IdClienteDestinoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteDestinoSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region Contratos
			if (CanDeepLoad(entity, "Contratos|IdSysContratoSource", deepLoadType, innerList) 
				&& entity.IdSysContratoSource == null)
			{
				entity.IdSysContratoSource = DataRepository.ContratosProvider.GetByIdSysContrato(transactionManager, entity.IdSysContrato ?? 0);
				if (deep && entity.IdSysContratoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ContratosProvider.DeepLoad(transactionManager, entity.IdSysContratoSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region CuentasBancarias	
			if (CanDeepLoad(entity, "CuentasBancarias|IdCuentaBancariaSource", deepLoadType, innerList) 
				&& entity.IdCuentaBancariaSource == null)
			{
				// The bank account is looked up by its own string id and not through
				// IdBancoSource, so bank and account are fetched separately even when they are
				// related.
				entity.IdCuentaBancariaSource = DataRepository.CuentasBancariasProvider.GetByIdCuentaBancaria(transactionManager, entity.IdCuentaBancaria ?? string.Empty);
				if (deep && entity.IdCuentaBancariaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CuentasBancariasProvider.DeepLoad(transactionManager, entity.IdCuentaBancariaSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region DomiciliosEnvioSource
			if (CanDeepLoad(entity, "Domicilios|IdDomicilioEnvioSource", deepLoadType, innerList) 
				&& entity.IdDomicilioEnvioSource == null)
			{
				// Shipping and consignee addresses both come from DomiciliosProvider by numeric
				// id, and each defaults to 0 when unset.
				entity.IdDomicilioEnvioSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdDomicilioEnvio ?? 0);
				if (deep && entity.IdDomicilioEnvioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioEnvioSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region DomiciliosConsignadoSource
			if (CanDeepLoad(entity, "Domicilios|IdDomicilioConsignadoSource", deepLoadType, innerList) 
				&& entity.IdDomicilioConsignadoSource == null)
			{
				// The consignee address is gated by its own key, so a caller can allow it while
				// excluding the shipping address, or the reverse.
				entity.IdDomicilioConsignadoSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdDomicilioConsignado ?? 0);
				if (deep && entity.IdDomicilioConsignadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioConsignadoSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region EmpleadosSource	
			if (CanDeepLoad(entity, "Empleados|IdResponsableAutorizacionSource", deepLoadType, innerList) 
				&& entity.IdResponsableAutorizacionSource == null)
			{
				// The authorising employee is resolved by a string id stored in
				// IdResponsableAutorizacion and written to IdResponsableAutorizacionSource.
				entity.IdResponsableAutorizacionSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdResponsableAutorizacion ?? string.Empty);
				if (deep && entity.IdResponsableAutorizacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdResponsableAutorizacionSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region FormaPagosSource	
			if (CanDeepLoad(entity, "FormaPagos|IdFormaPagoSource", deepLoadType, innerList) 
				&& entity.IdFormaPagoSource == null)
			{
				entity.IdFormaPagoSource = DataRepository.FormaPagosProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago ?? string.Empty);
				if (deep && entity.IdFormaPagoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormaPagosProvider.DeepLoad(transactionManager, entity.IdFormaPagoSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region Incidencia
			if (CanDeepLoad(entity, "Incidencia|IdIncidenciaSource", deepLoadType, innerList) 
				&& entity.IdIncidenciaSource == null)
			{
				// Incidencia uses a numeric id with a 0 fallback, following the same
				// attach-then-descend pattern as the other numeric references.
				entity.IdIncidenciaSource = DataRepository.IncidenciaProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia ?? 0);
				if (deep && entity.IdIncidenciaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IncidenciaProvider.DeepLoad(transactionManager, entity.IdIncidenciaSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region Incoterm
			if (CanDeepLoad(entity, "Incoterm|IdIncotermSource", deepLoadType, innerList) 
				&& entity.IdIncotermSource == null)
			{
				entity.IdIncotermSource = DataRepository.IncotermProvider.GetByIdIncoterm(transactionManager, entity.IdIncoterm ?? string.Empty);
				if (deep && entity.IdIncotermSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IncotermProvider.DeepLoad(transactionManager, entity.IdIncotermSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region MonedasSource	
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) 
				&& entity.IdMonedaSource == null)
			{
				// IdMoneda is passed straight through, whereas the commission currency in the next
				// block falls back to string.Empty.
				entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				if (deep && entity.IdMonedaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region MonedasSource	
			if (CanDeepLoad(entity, "Monedas|IdMonedaComisionSource", deepLoadType, innerList) 
				&& entity.IdMonedaComisionSource == null)
			{
				// The commission currency is a second reference into the same currencies provider,
				// so an order can carry two different currencies, each loaded under its own key.
				entity.IdMonedaComisionSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMonedaComision ?? string.Empty);
				if (deep && entity.IdMonedaComisionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaComisionSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region PaisesSource	
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) 
				&& entity.IdPaisSource == null)
			{
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPais ?? string.Empty);
				if (deep && entity.IdPaisSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region PaisesSource	
			if (CanDeepLoad(entity, "Paises|IdPaisEnvioSource", deepLoadType, innerList) 
				&& entity.IdPaisEnvioSource == null)
			{
				// This second country reference, for the shipping country, is drawn from the same
				// PaisesProvider as IdPais and is gated separately.
				entity.IdPaisEnvioSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPaisEnvio ?? string.Empty);
				if (deep && entity.IdPaisEnvioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisEnvioSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region Proyecto
			if (CanDeepLoad(entity, "Proyecto|IdProyectoSource", deepLoadType, innerList) 
				&& entity.IdProyectoSource == null)
			{
				entity.IdProyectoSource = DataRepository.ProyectoProvider.GetByIdProyecto(transactionManager, entity.IdProyecto ?? string.Empty);
				if (deep && entity.IdProyectoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProyectoProvider.DeepLoad(transactionManager, entity.IdProyectoSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region RepresentantesSource
			if (CanDeepLoad(entity, "Representantes|IdRepresentanteSource", deepLoadType, innerList) 
				&& entity.IdRepresentanteSource == null)
			{
				// The two representative fields are resolved one after the other through
				// RepresentantesProvider, each with a string.Empty fallback and its own key.
				entity.IdRepresentanteSource = DataRepository.RepresentantesProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante ?? string.Empty);
				if (deep && entity.IdRepresentanteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.RepresentantesProvider.DeepLoad(transactionManager, entity.IdRepresentanteSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region RepresentantesSource
			if (CanDeepLoad(entity, "Representantes|IdRepresentante2Source", deepLoadType, innerList) 
				&& entity.IdRepresentante2Source == null)
			{
				entity.IdRepresentante2Source = DataRepository.RepresentantesProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante2 ?? string.Empty);
				if (deep && entity.IdRepresentante2Source != null)
				{
					innerList.SkipChildren = true;
					DataRepository.RepresentantesProvider.DeepLoad(transactionManager, entity.IdRepresentante2Source, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region RPA
			if (CanDeepLoad(entity, "RPA|IdRPASource", deepLoadType, innerList) 
				&& entity.IdRPASource == null)
			{
				// RPA keeps the type's own capitalisation in both the key "RPA|IdRPASource" and
				// the property names, with a numeric fallback of 0.
				entity.IdRPASource = DataRepository.RPAProvider.GetByIdRPA(transactionManager, entity.IdRPA ?? 0);
				if (deep && entity.IdRPASource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.RPAProvider.DeepLoad(transactionManager, entity.IdRPASource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region SeriesSource	
			if (CanDeepLoad(entity, "Series|IdSeriePedidosSource", deepLoadType, innerList) 
				&& entity.IdSeriePedidosSource == null)
			{
				// IdSeriePedidos is passed without a fallback, like IdCliente and IdMoneda.
				entity.IdSeriePedidosSource = DataRepository.SeriesProvider.GetByIdSerie(transactionManager, entity.IdSeriePedidos);
				if (deep && entity.IdSeriePedidosSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SeriesProvider.DeepLoad(transactionManager, entity.IdSeriePedidosSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region Tarifa
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) 
				&& entity.IdTarifaSource == null)
			{
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa ?? 0);
				if (deep && entity.IdTarifaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region TipoComisionSource	
			if (CanDeepLoad(entity, "TipoComision|TipoComisionSource", deepLoadType, innerList) 
				&& entity.TipoComisionSource == null)
			{
				// This lookup reads TipoComision and writes TipoComisionSource. Its key carries no
				// Id prefix, matching these property names.
				entity.TipoComisionSource = DataRepository.TipoComisionProvider.GetByTipoComision(transactionManager, entity.TipoComision);
				if (deep && entity.TipoComisionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoComisionProvider.DeepLoad(transactionManager, entity.TipoComisionSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region TipoTransaccion
			if (CanDeepLoad(entity, "TipoTransaccion|IdTipoTransaccionSource", deepLoadType, innerList) 
				&& entity.IdTipoTransaccionSource == null)
			{
				entity.IdTipoTransaccionSource = DataRepository.TipoTransaccionProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion ?? 0);
				if (deep && entity.IdTipoTransaccionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoTransaccionProvider.DeepLoad(transactionManager, entity.IdTipoTransaccionSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region TipoTratamiento
			if (CanDeepLoad(entity, "TipoTratamiento|IdTipoTratamientoSource", deepLoadType, innerList) 
				&& entity.IdTipoTratamientoSource == null)
			{
				// The treatment type is resolved by numeric id, and 0 is used when
				// IdTipoTratamiento is null.
				entity.IdTipoTratamientoSource = DataRepository.TipoTratamientoProvider.GetByIdTipoTratamiento(transactionManager, entity.IdTipoTratamiento ?? 0);
				if (deep && entity.IdTipoTratamientoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoTratamientoProvider.DeepLoad(transactionManager, entity.IdTipoTratamientoSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region TransportistasSource	
			if (CanDeepLoad(entity, "Transportistas|IdTransportistaSource", deepLoadType, innerList) 
				&& entity.IdTransportistaSource == null)
			{
				// This is the last single reference. After this block every parent allowed by its
				// gate is attached and its nested load has finished, before any child list is
				// queried.
				entity.IdTransportistaSource = DataRepository.TransportistasProvider.GetByIdTransportista(transactionManager, entity.IdTransportista ?? string.Empty);
				if (deep && entity.IdTransportistaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TransportistasProvider.DeepLoad(transactionManager, entity.IdTransportistaSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			
			#region AlbaranesCollection
			// Child lists are gated by keys of the form "List<Albaranes>|AlbaranesCollection".
			// Unlike the parent blocks there is no null test, so an existing collection is
			// replaced by a fresh query each time the gate passes.
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollection", deepLoadType, innerList)) 
			{
				// Albaranes rows are selected by this order's IdSysPedido, the key every child
				// list below also uses.
				entity.AlbaranesCollection = DataRepository.AlbaranesProvider.GetByIdSysPedido(transactionManager, entity.IdSysPedido);

				// Only a non-empty list is queued. An order with three lines and no albaranes
				// queues LineasPedidosCollection but not AlbaranesCollection, even though both
				// properties are assigned.
				if (deep && entity.AlbaranesCollection.Count > 0)
				{
					// The provider's DeepLoad is cast to DeepLoadHandle<Albaranes> and stored with
					// an argument array for later. DynamicInvoke passes that array positionally,
					// so its six entries must line up with the delegate's parameters. The key is
					// the property name, and each name is added at most once per call, so Add
					// never meets a duplicate key.
					deepHandles.Add("AlbaranesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Albaranes >) DataRepository.AlbaranesProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region SGAOrdenMovimientoCollection
			if (CanDeepLoad(entity, "List<SGAOrdenMovimiento>|SGAOrdenMovimientoCollection", deepLoadType, innerList)) 
			{
				// Warehouse movement orders linked to the order are fetched by IdSysPedido and
				// queued under their own name, like the other lists.
				entity.SGAOrdenMovimientoCollection = DataRepository.SGAOrdenMovimientoProvider.GetByIdSysPedido(transactionManager, entity.IdSysPedido);

				if (deep && entity.SGAOrdenMovimientoCollection.Count > 0)
				{
					deepHandles.Add("SGAOrdenMovimientoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.SGAOrdenMovimiento >) DataRepository.SGAOrdenMovimientoProvider.DeepLoad,
					new object[] { transactionManager, entity.SGAOrdenMovimientoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region GPPesadaSalidaCollection
			if (CanDeepLoad(entity, "List<GPPesadaSalida>|GPPesadaSalidaCollection", deepLoadType, innerList)) 
			{
				// Outgoing weighings are queued the same way. Their nested load does not start
				// until every list below has also been fetched.
				entity.GPPesadaSalidaCollection = DataRepository.GPPesadaSalidaProvider.GetByIdSysPedido(transactionManager, entity.IdSysPedido);

				if (deep && entity.GPPesadaSalidaCollection.Count > 0)
				{
					deepHandles.Add("GPPesadaSalidaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.GPPesadaSalida >) DataRepository.GPPesadaSalidaProvider.DeepLoad,
					new object[] { transactionManager, entity.GPPesadaSalidaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineasPedidosCollection
			if (CanDeepLoad(entity, "List<LineasPedidos>|LineasPedidosCollection", deepLoadType, innerList)) 
			{
				// The order's lines are fetched and queued like the other lists. The order's own
				// collections are therefore all populated before any line is loaded further.
				entity.LineasPedidosCollection = DataRepository.LineasPedidosProvider.GetByIdSysPedido(transactionManager, entity.IdSysPedido);

				if (deep && entity.LineasPedidosCollection.Count > 0)
				{
					deepHandles.Add("LineasPedidosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineasPedidos >) DataRepository.LineasPedidosProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasPedidosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region GPOrdenProduccionCollection
			if (CanDeepLoad(entity, "List<GPOrdenProduccion>|GPOrdenProduccionCollection", deepLoadType, innerList)) 
			{
				// This is the last child list. After this block the queued delegates run, each
				// with the array captured when it was queued, including the shared innerList with
				// SkipChildren already cleared.
				entity.GPOrdenProduccionCollection = DataRepository.GPOrdenProduccionProvider.GetByIdSysPedido(transactionManager, entity.IdSysPedido);

				if (deep && entity.GPOrdenProduccionCollection.Count > 0)
				{
					deepHandles.Add("GPOrdenProduccionCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.GPOrdenProduccion >) DataRepository.GPOrdenProduccionProvider.DeepLoad,
					new object[] { transactionManager, entity.GPOrdenProduccionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Fire all DeepLoad methods
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);
			
			// Dropping the dictionary only releases the queued delegates, and the collections they
			// loaded stay attached to entity. Dictionary enumeration order is not specified, so
			// the nested list loads should not rely on running in the order they were added.
			deepHandles = null;
		}	
		#endregion
	} // end class
} // end namespace
