/*
 * Fills an Albaranes entity's single-object reference properties and its child collections from
 * the providers in DataRepository, and can recurse into each loaded object. Each reference is
 * fetched only when CanDeepLoad approves its "Type|Property" key and the property is still null.
 * When deep is set, the related provider's DeepLoad is called on the fetched object, and the
 * shared DeepSession's SkipChildren flag is raised just for that call. Child collections are then
 * fetched by the entity's IdSysAlbaran. Their nested deep loads are queued in a dictionary and run
 * only after every collection block has finished. The same transaction manager, deep flag, load
 * type, childTypes and DeepSession are passed into every nested call.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
#region AlbaranesBase
	
/// <summary>
/// This class is the base class for any <see cref="AlbaranesProviderBase"/> implementation.
/// It exists to provide functionality for the Find, Get, Insert, Update, Delete and Save methods on the <see cref="Albaranes"/> class.
/// </summary>
public abstract partial class AlbaranesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Albaranes, Obvobex.Altrix.Model.AlbaranesKey>
{
	#region Get By Foreign Key Functions
	#endregion
	
	#region Deep Load By Foreign Key Functions

    #region DeepLoad
    /// <summary>
    /// Deep Loads the <see cref="IEntity"/> object with criteria based of its foreign keys
    /// and collection property based of its primary keys.
    /// </summary>
	/// <remarks>
	/// Use this method to load the bean with it's first level of association of the object model, 
	/// including collection properties based of primary key.
	/// <br/>
	/// <br/>
	/// Associations will automatically call the corresponding DeepLoad method of their provider with the same deep load settings.
	/// <br/>
	/// If the deep load call for the detailed information of the associated objects, use the <see cref="DeepLoadType.IncludeChildren"/>.  If just load the foreign  keys, use <see cref="DeepLoadType.Shallow"/>.
	/// <br/>
	/// Deep Load will not make the Master-details relationship, it is for the View purpose.  If you need to use the method to update,
	/// consider use the Update method instead.
	/// </remarks>
	/// <param name="entity">IEntity</param>
	/// <param name="innerList">Contains a list of object instance to avoid infinite recursive load.</param>
	/// <param name="childTypes">Type subclass of IEntity to load.</param>
	/// <param name="deepLoadType">DeepLoadType.IncludeChildren or DeepLoadType.ExcludeChildren</param>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
	public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Albaranes entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList)
	{
		// A null entity makes the whole method a no-op, so nothing is fetched and innerList is
		// left unchanged.
		if (entity == null)
		{
			// Returning here also skips the collection phase, so nothing is added to or invoked
			// from collectionList.
			return;
		}

		#region IdBancoSource	
		// CanDeepLoad is checked together with a null test on the property, so a reference already
		// set on the entity is never refetched or overwritten. The same pattern repeats for every
		// reference below.
		if (CanDeepLoad(entity, "Bancos|IdBancoSource", deepLoadType, innerList) 
				&& entity.IdBancoSource == null)
        {		
			// IdBanco is cast to string, and a null is turned into an empty string before the
			// lookup. So a missing key still produces a provider call instead of skipping the
			// fetch.
			entity.IdBancoSource = DataRepository.BancosProvider.GetByIdBanco(transactionManager, (System.String)entity.IdBanco ?? string.Empty);

			// With deep false only this level is filled. A null result from the Get call, meaning
			// no matching row, also skips the recursion.
			if (deep && entity.IdBancoSource != null)
			{
				// SkipChildren is true only for the nested DeepLoad on the related object. It is
				// then set back to false, not to whatever value it had before, so later blocks in
				// this method see false.
				innerList.SkipChildren = true;
				DataRepository.BancosProvider.DeepLoad(transactionManager, entity.IdBancoSource, deep, deepLoadType, childTypes, innerList);
				// The nested DeepLoad gets the same innerList instance, so any state it records
				// stays visible to the remaining blocks here.
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdSysCentroProductivoSource	
		if (CanDeepLoad(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepLoadType, innerList) 
				&& entity.IdSysCentroProductivoSource == null)
        {		
			// A null IdSysCentroProductivo becomes default(Int32), which is 0, so the lookup runs
			// with key 0 rather than being skipped.
			entity.IdSysCentroProductivoSource = DataRepository.CentrosProductivosProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo ?? default(System.Int32));

			if (deep && entity.IdSysCentroProductivoSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.CentrosProductivosProvider.DeepLoad(transactionManager, entity.IdSysCentroProductivoSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdClienteSource	
		if (CanDeepLoad(entity, "Clientes|IdClienteSource", deepLoadType, innerList) 
				&& entity.IdClienteSource == null)
        {		
							// IdCliente is passed as it is, with no null coalescing, unlike
							// IdClienteDestino in the next block.
							entity.IdClienteSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdCliente);
	
				if (deep && entity.IdClienteSource != null)
				{									
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
		}		
		#endregion

		#region IdClienteDestinoSource	
		// Both customer references use ClientesProvider, but they have separate CanDeepLoad keys,
		// so each property is allowed or blocked independently. Both can hold the same customer if
		// the two ids match.
		if (CanDeepLoad(entity, "Clientes|IdClienteDestinoSource", deepLoadType, innerList) 
				&& entity.IdClienteDestinoSource == null)
        {		
							// A null IdClienteDestino is sent as an empty string. The lookup is
							// identical to the IdCliente one apart from this coalescing.
							entity.IdClienteDestinoSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdClienteDestino ?? string.Empty);
	
				if (deep && entity.IdClienteDestinoSource != null)
				{									
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteDestinoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
		}		
		#endregion

		#region IdSysContratoSource	
		if (CanDeepLoad(entity, "Contratos|IdSysContratoSource", deepLoadType, innerList) 
				&& entity.IdSysContratoSource == null)
        {		
			// The nullable Int64 contract id falls back to default(Int64), which is 0, when it is
			// null.
			entity.IdSysContratoSource = DataRepository.ContratosProvider.GetByIdSysContrato(transactionManager, entity.IdSysContrato ?? default(System.Int64));

			if (deep && entity.IdSysContratoSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.ContratosProvider.DeepLoad(transactionManager, entity.IdSysContratoSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdCuentaBancariaSource	
		if (CanDeepLoad(entity, "CuentasBancarias|IdCuentaBancariaSource", deepLoadType, innerList) 
				&& entity.IdCuentaBancariaSource == null)
        {		
			// As with IdBanco, the string key is cast and a null is replaced by an empty string.
			entity.IdCuentaBancariaSource = DataRepository.CuentasBancariasProvider.GetByIdCuentaBancaria(transactionManager, (System.String)entity.IdCuentaBancaria ?? string.Empty);

			if (deep && entity.IdCuentaBancariaSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.CuentasBancariasProvider.DeepLoad(transactionManager, entity.IdCuentaBancariaSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdDomicilioEnvioSource	
		if (CanDeepLoad(entity, "Domicilios|IdDomicilioEnvioSource", deepLoadType, innerList) 
				&& entity.IdDomicilioEnvioSource == null)
        {		
			// The shipping address id falls back to 0 when it is null, and the lookup goes through
			// the shared GetByIdDomicilio.
			entity.IdDomicilioEnvioSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdDomicilioEnvio ?? default(System.Int32));

			if (deep && entity.IdDomicilioEnvioSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioEnvioSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdSysFacturaSource	
		if (CanDeepLoad(entity, "Facturas|IdSysFacturaSource", deepLoadType, innerList) 
				&& entity.IdSysFacturaSource == null)
        {		
			// A null invoice id is looked up as 0, the same way as the contract and order ids.
			entity.IdSysFacturaSource = DataRepository.FacturasProvider.GetByIdSysFactura(transactionManager, entity.IdSysFactura ?? default(System.Int64));

			if (deep && entity.IdSysFacturaSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.FacturasProvider.DeepLoad(transactionManager, entity.IdSysFacturaSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdFormaPagoSource	
		if (CanDeepLoad(entity, "FormaPagos|IdFormaPagoSource", deepLoadType, innerList) 
				&& entity.IdFormaPagoSource == null)
        {		
			// A null payment-method id becomes an empty string before GetByIdFormaPago.
			entity.IdFormaPagoSource = DataRepository.FormaPagosProvider.GetByIdFormaPago(transactionManager, (System.String)entity.IdFormaPago ?? string.Empty);

			if (deep && entity.IdFormaPagoSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.FormaPagosProvider.DeepLoad(transactionManager, entity.IdFormaPagoSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdIncidenciaSource	
		if (CanDeepLoad(entity, "Incidencia|IdIncidenciaSource", deepLoadType, innerList) 
				&& entity.IdIncidenciaSource == null)
        {		
			// IdIncidencia is a nullable Int64 that falls back to 0.
			entity.IdIncidenciaSource = DataRepository.IncidenciaProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia ?? default(System.Int64));

			if (deep && entity.IdIncidenciaSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.IncidenciaProvider.DeepLoad(transactionManager, entity.IdIncidenciaSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdIncotermSource	
		if (CanDeepLoad(entity, "Incoterm|IdIncotermSource", deepLoadType, innerList) 
				&& entity.IdIncotermSource == null)
        {		
			// A null incoterm id becomes an empty string.
			entity.IdIncotermSource = DataRepository.IncotermProvider.GetByIdIncoterm(transactionManager, (System.String)entity.IdIncoterm ?? string.Empty);

			if (deep && entity.IdIncotermSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.IncotermProvider.DeepLoad(transactionManager, entity.IdIncotermSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdMonedaSource	
		if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) 
				&& entity.IdMonedaSource == null)
        {		
							// IdMoneda is passed directly, without coalescing, while
							// IdMonedaComision below is coalesced to an empty string.
							entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
	
				if (deep && entity.IdMonedaSource != null)
				{									
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
		}		
		#endregion

		#region IdMonedaComisionSource	
		// This second currency reference uses the same MonedasProvider, gated by its own key
		// "Monedas|IdMonedaComisionSource".
		if (CanDeepLoad(entity, "Monedas|IdMonedaComisionSource", deepLoadType, innerList) 
				&& entity.IdMonedaComisionSource == null)
        {		
			entity.IdMonedaComisionSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, (System.String)entity.IdMonedaComision ?? string.Empty);

			if (deep && entity.IdMonedaComisionSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaComisionSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdPaisSource	
		if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) 
				&& entity.IdPaisSource == null)
        {		
			// Country and shipping country both go through GetByIdPais, each with a null key
			// changed to an empty string.
			entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, (System.String)entity.IdPais ?? string.Empty);

			if (deep && entity.IdPaisSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdPaisEnvioSource	
		// The shipping country has its own CanDeepLoad key, so it can be loaded even when
		// IdPaisSource is not, or the other way round.
		if (CanDeepLoad(entity, "Paises|IdPaisEnvioSource", deepLoadType, innerList) 
				&& entity.IdPaisEnvioSource == null)
        {		
			entity.IdPaisEnvioSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, (System.String)entity.IdPaisEnvio ?? string.Empty);

			if (deep && entity.IdPaisEnvioSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisEnvioSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdSysPedidoSource	
		if (CanDeepLoad(entity, "Pedidos|IdSysPedidoSource", deepLoadType, innerList) 
				&& entity.IdSysPedidoSource == null)
        {		
			// A null order id becomes 0 before GetByIdSysPedido.
			entity.IdSysPedidoSource = DataRepository.PedidosProvider.GetByIdSysPedido(transactionManager, entity.IdSysPedido ?? default(System.Int64));

			if (deep && entity.IdSysPedidoSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.PedidosProvider.DeepLoad(transactionManager, entity.IdSysPedidoSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdProyectoSource	
		if (CanDeepLoad(entity, "Proyecto|IdProyectoSource", deepLoadType, innerList) 
				&& entity.IdProyectoSource == null)
        {		
			// A null project id is sent as an empty string.
			entity.IdProyectoSource = DataRepository.ProyectoProvider.GetByIdProyecto(transactionManager, (System.String)entity.IdProyecto ?? string.Empty);

			if (deep && entity.IdProyectoSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.ProyectoProvider.DeepLoad(transactionManager, entity.IdProyectoSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdRepresentanteSource	
		if (CanDeepLoad(entity, "Representantes|IdRepresentanteSource", deepLoadType, innerList) 
				&& entity.IdRepresentanteSource == null)
        {		
							// Both representative references share RepresentantesProvider, and
							// each coalesces a null id to an empty string.
							entity.IdRepresentanteSource = DataRepository.RepresentantesProvider.GetByIdRepresentante(transactionManager, (System.String)entity.IdRepresentante ?? string.Empty);
	
				if (deep && entity.IdRepresentanteSource != null)
				{									
					innerList.SkipChildren = true;
					DataRepository.RepresentantesProvider.DeepLoad(transactionManager, entity.IdRepresentanteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
		}		
		#endregion

		#region IdRepresentante2Source	
		if (CanDeepLoad(entity, "Representantes|IdRepresentante2Source", deepLoadType, innerList) 
				&& entity.IdRepresentante2Source == null)
        {		
							entity.IdRepresentante2Source = DataRepository.RepresentantesProvider.GetByIdRepresentante(transactionManager, (System.String)entity.IdRepresentante2 ?? string.Empty);
	
				if (deep && entity.IdRepresentante2Source != null)
				{									
					innerList.SkipChildren = true;
					DataRepository.RepresentantesProvider.DeepLoad(transactionManager, entity.IdRepresentante2Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
		}		
		#endregion

		#region IdRPASource	
		if (CanDeepLoad(entity, "RPA|IdRPASource", deepLoadType, innerList) 
				&& entity.IdRPASource == null)
        {		
			// A null IdRPA is looked up as 0.
			entity.IdRPASource = DataRepository.RPAProvider.GetByIdRPA(transactionManager, entity.IdRPA ?? default(System.Int64));

			if (deep && entity.IdRPASource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.RPAProvider.DeepLoad(transactionManager, entity.IdRPASource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdSerieAlbaranesSource	
		if (CanDeepLoad(entity, "Series|IdSerieAlbaranesSource", deepLoadType, innerList) 
				&& entity.IdSerieAlbaranesSource == null)
        {		
			// IdSerieAlbaranes is passed as it is to GetByIdSerie, without a fallback value.
			entity.IdSerieAlbaranesSource = DataRepository.SeriesProvider.GetByIdSerie(transactionManager, entity.IdSerieAlbaranes);

			if (deep && entity.IdSerieAlbaranesSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.SeriesProvider.DeepLoad(transactionManager, entity.IdSerieAlbaranesSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdTarifaSource	
		if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) 
				&& entity.IdTarifaSource == null)
        {		
			// A null IdTarifa becomes 0.
			entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa ?? default(System.Int64));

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
			// This reference's key and property names have no "Id" prefix. The TipoComision value
			// is passed to GetByTipoComision unchanged.
			entity.TipoComisionSource = DataRepository.TipoComisionProvider.GetByTipoComision(transactionManager, entity.TipoComision);

			if (deep && entity.TipoComisionSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.TipoComisionProvider.DeepLoad(transactionManager, entity.TipoComisionSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdTipoTransaccionSource	
		if (CanDeepLoad(entity, "TipoTransaccion|IdTipoTransaccionSource", deepLoadType, innerList) 
				&& entity.IdTipoTransaccionSource == null)
        {		
			// A null transaction-type id falls back to default(Int32), which is 0.
			entity.IdTipoTransaccionSource = DataRepository.TipoTransaccionProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion ?? default(System.Int32));

			if (deep && entity.IdTipoTransaccionSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.TipoTransaccionProvider.DeepLoad(transactionManager, entity.IdTipoTransaccionSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdTipoTratamientoSource	
		if (CanDeepLoad(entity, "TipoTratamiento|IdTipoTratamientoSource", deepLoadType, innerList) 
				&& entity.IdTipoTratamientoSource == null)
        {		
			// A null treatment-type id also falls back to 0.
			entity.IdTipoTratamientoSource = DataRepository.TipoTratamientoProvider.GetByIdTipoTratamiento(transactionManager, entity.IdTipoTratamiento ?? default(System.Int32));

			if (deep && entity.IdTipoTratamientoSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.TipoTratamientoProvider.DeepLoad(transactionManager, entity.IdTipoTratamientoSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion

		#region IdTransportistaSource	
		if (CanDeepLoad(entity, "Transportistas|IdTransportistaSource", deepLoadType, innerList) 
				&& entity.IdTransportistaSource == null)
        {		
			// A null carrier id becomes an empty string.
			entity.IdTransportistaSource = DataRepository.TransportistasProvider.GetByIdTransportista(transactionManager, (System.String)entity.IdTransportista ?? string.Empty);

			if (deep && entity.IdTransportistaSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.TransportistasProvider.DeepLoad(transactionManager, entity.IdTransportistaSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
        }			
		#endregion
		

		
		// Maps a property name to a pair of the provider's collection DeepLoad delegate and its
		// argument array. Queuing these lets all four collections be assigned before any nested
		// collection load starts. Each block adds at most one entry under its own literal key, so
		// Add never meets a duplicate within one call.
		Dictionary<string, KeyValuePair<Delegate, object>> collectionList = new Dictionary<string, KeyValuePair<Delegate, object>>();

		#region List<RelacionCompraVenta>
		// Collection blocks have no null check on the property, so an approved collection is
		// reloaded and replaces any list already on the entity.
		if (CanDeepLoad(entity, "List<RelacionCompraVenta>|RelacionCompraVentaCollection", deepLoadType, innerList))
		{
			// Loads the purchase-sale relations whose IdSysAlbaranVenta equals this entity's
			// IdSysAlbaran.
			entity.RelacionCompraVentaCollection = DataRepository.RelacionCompraVentaProvider.GetByIdSysAlbaranVenta(transactionManager, entity.IdSysAlbaran);

			// An empty result queues nothing, so no nested load is invoked for a collection with 0
			// items.
			if (deep && entity.RelacionCompraVentaCollection.Count > 0)
			{
				// The method group is cast to DeepLoadHandle<RelacionCompraVenta> to produce a
				// concrete Delegate. The object array holds, in order, the transaction manager,
				// the collection, deep, deepLoadType, childTypes and innerList, matching the
				// provider's collection DeepLoad.
				collectionList.Add("RelacionCompraVentaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.RelacionCompraVenta>) DataRepository.RelacionCompraVentaProvider.DeepLoad, new object[] { transactionManager, entity.RelacionCompraVentaCollection, deep, deepLoadType, childTypes, innerList }));
			}
		}
		#endregion 
		
		#region List<GPPesadaSalida>
		if (CanDeepLoad(entity, "List<GPPesadaSalida>|GPPesadaSalidaCollection", deepLoadType, innerList))
		{
			// The weighing-out records are found by IdSysAlbaran and stored on
			// GPPesadaSalidaCollection.
			entity.GPPesadaSalidaCollection = DataRepository.GPPesadaSalidaProvider.GetByIdSysAlbaran(transactionManager, entity.IdSysAlbaran);

			if (deep && entity.GPPesadaSalidaCollection.Count > 0)
			{
				// The argument array has the same layout as in the RelacionCompraVenta entry, with
				// this collection in second place.
				collectionList.Add("GPPesadaSalidaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPPesadaSalida>) DataRepository.GPPesadaSalidaProvider.DeepLoad, new object[] { transactionManager, entity.GPPesadaSalidaCollection, deep, deepLoadType, childTypes, innerList }));
			}
		}
		#endregion 
		
		#region List<ParteOTM>
		if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList))
		{
			// ParteOTM rows are matched through their IdSysAlbaranVenta column, using the entity's
			// IdSysAlbaran.
			entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdSysAlbaranVenta(transactionManager, entity.IdSysAlbaran);

			if (deep && entity.ParteOTMCollection.Count > 0)
			{
				collectionList.Add("ParteOTMCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ParteOTM>) DataRepository.ParteOTMProvider.DeepLoad, new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }));
			}
		}
		#endregion 
		
		#region List<LineasAlbaranes>
		if (CanDeepLoad(entity, "List<LineasAlbaranes>|LineasAlbaranesCollection", deepLoadType, innerList))
		{
			// The lines of this albaran are fetched by IdSysAlbaran, replacing any lines already
			// held.
			entity.LineasAlbaranesCollection = DataRepository.LineasAlbaranesProvider.GetByIdSysAlbaran(transactionManager, entity.IdSysAlbaran);

			if (deep && entity.LineasAlbaranesCollection.Count > 0)
			{
				// Queued like the other collections. Its nested DeepLoad runs only in the loop
				// below.
				collectionList.Add("LineasAlbaranesCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineasAlbaranes>) DataRepository.LineasAlbaranesProvider.DeepLoad, new object[] { transactionManager, entity.LineasAlbaranesCollection, deep, deepLoadType, childTypes, innerList }));
			}
		}
		#endregion 
		

		// Runs the queued loads in the dictionary's enumeration order, which Dictionary does not
		// guarantee to be insertion order. These calls are not wrapped in SkipChildren toggling.
		foreach (System.Collections.Generic.KeyValuePair<Delegate, object> kvp in collectionList.Values)
		{
			// DynamicInvoke binds the object array to the delegate's parameters at run time. A
			// wrong count or type fails only when this line runs, and an exception thrown inside
			// the provider arrives wrapped in a TargetInvocationException.
			kvp.Key.DynamicInvoke(kvp.Value as object[]);
		}		
		
		// Drops the local reference to the queued delegates and their argument arrays just before
		// the method returns.
		collectionList = null; 
	}
	#endregion 
	#endregion 
}

#endregion

}
