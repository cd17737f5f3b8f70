/*
 * Fills in the related objects of one Contratos entity from the providers reached through
 * DataRepository. For each many-to-one reference, it asks CanDeepLoad whether that reference may
 * be loaded. If the reference property is still empty, it fetches the parent by the entity's
 * foreign-key value and, when deep is set, recurses into that parent's own DeepLoad with
 * SkipChildren raised on the shared DeepSession. It then fetches the four child collections by
 * IdSysContrato, queues a DeepLoad delegate for each non-empty one, and fires those delegates only
 * after every reference and collection of this entity is assigned. The transaction manager,
 * deepLoadType, childTypes and the one DeepSession instance go unchanged to every nested call.
 */
#region Using Directives
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ContratosProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the Contratos table in CSL database. 
	///</summary>
	public partial class ContratosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Contratos, Obvobex.Altrix.Model.ContratosKey>
	{		
		#region Get from Many To Many Relationship Functions
		#endregion
		
		#region Deep Load

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.Contratos"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on DeepLoadType.<br/>
		/// The child type nodes can be circular, only if DeepLoadType is set to IncludeChildren.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Circular references.
		/// It is also possible to get into the same object twice.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Contratos"/> object to load.</param>
		/// <param name="deep">A boolean value indicating whether or not to recursively load all the child nodes.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Types of the child objects to fetch.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Contratos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity ends the call with nothing loaded and no provider contacted, so
			// callers can pass an unresolved reference without checking it first.
			if (entity == null)
			{
				return;
			}
			
			#region Almacen
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenSource == null)
			{
				// The reference is fetched only when CanDeepLoad allows the
				// "Almacen|IdSysAlmacenSource" key and the property is still null, so an object
				// already attached is kept and not queried again. A null IdSysAlmacen becomes 0
				// through the coalesce, so the lookup still runs, with key 0, instead of being
				// skipped; whatever the provider returns for that key is stored in the property.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen ?? default(int));
				
				// Recursion needs both the deep flag and a found parent. With deep false, only
				// this one level of references is filled in, and a lookup that returned null gets
				// no nested call.
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren lives on the session object that every provider in this load
					// shares, so it is raised for exactly the duration of the nested Almacen
					// DeepLoad. The child-collection loads queued at the end of this method run
					// after it has been lowered again.
					innerList.SkipChildren = true;
					// The same childTypes, deepLoadType and session instance go down unchanged, so
					// the nested call works with the same settings and the same session object as
					// this one.
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					// Lowering the flag here means every following reference check, and the
					// collection section of this method, run with SkipChildren false, whatever
					// value the nested call left on it.
					innerList.SkipChildren = false;
				}
			}
			
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenDestinoSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenDestinoSource == null)
			{
				// The destination warehouse uses the same provider and lookup as
				// IdSysAlmacenSource, but with its own key IdSysAlmacenDestino and its own
				// CanDeepLoad key. The two are checked independently, so one can be loaded while
				// the other is already set or refused.
				entity.IdSysAlmacenDestinoSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacenDestino ?? default(int));
				
				if (deep && entity.IdSysAlmacenDestinoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenDestinoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Bancos
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Bancos|IdBancoSource", deepLoadType, innerList) 
				&& entity.IdBancoSource == null)
			{
				// String keys fall back to string.Empty rather than to a number. A contract with
				// no IdBanco still triggers GetByIdBanco with an empty string, and the returned
				// value is stored as is.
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
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepLoadType, innerList) 
				&& entity.IdSysCentroProductivoSource == null)
			{
				// This follows the same pattern with an int key: a null IdSysCentroProductivo is
				// looked up as 0.
				entity.IdSysCentroProductivoSource = DataRepository.CentrosProductivosProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo ?? default(int));
				
				if (deep && entity.IdSysCentroProductivoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CentrosProductivosProvider.DeepLoad(transactionManager, entity.IdSysCentroProductivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Clientes
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Clientes|IdClienteSource", deepLoadType, innerList) 
				&& entity.IdClienteSource == null)
			{
				// IdCliente is passed without any coalescing, unlike IdClienteDestino below, so
				// GetByIdCliente receives exactly the value the entity holds.
				entity.IdClienteSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdCliente);
				
				if (deep && entity.IdClienteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Clientes|IdClienteDestinoSource", deepLoadType, innerList) 
				&& entity.IdClienteDestinoSource == null)
			{
				// The destination client reuses ClientesProvider but reads IdClienteDestino,
				// falling back to string.Empty when it is null.
				entity.IdClienteDestinoSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdClienteDestino ?? string.Empty);
				
				if (deep && entity.IdClienteDestinoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteDestinoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Contactos
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Contactos|IdContactoSource", deepLoadType, innerList) 
				&& entity.IdContactoSource == null)
			{
				// IdContacto is a long key, so the fallback is default(long), which is 0L, and the
				// lookup goes through GetByIdContacto with that value.
				entity.IdContactoSource = DataRepository.ContactosProvider.GetByIdContacto(transactionManager, entity.IdContacto ?? default(long));
				
				if (deep && entity.IdContactoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ContactosProvider.DeepLoad(transactionManager, entity.IdContactoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region CuentasBancarias
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "CuentasBancarias|IdCuentaBancariaSource", deepLoadType, innerList) 
				&& entity.IdCuentaBancariaSource == null)
			{
				// The bank account key is a string, so a missing IdCuentaBancaria is looked up as
				// string.Empty, just as IdBanco is above.
				entity.IdCuentaBancariaSource = DataRepository.CuentasBancariasProvider.GetByIdCuentaBancaria(transactionManager, entity.IdCuentaBancaria ?? string.Empty);
				
				if (deep && entity.IdCuentaBancariaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CuentasBancariasProvider.DeepLoad(transactionManager, entity.IdCuentaBancariaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Domicilios
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Domicilios|IdDomicilioEnvioSource", deepLoadType, innerList) 
				&& entity.IdDomicilioEnvioSource == null)
			{
				// Both address references go through GetByIdDomicilio. The shipping address reads
				// IdDomicilioEnvio and the consignee address below reads IdDomicilioConsignado;
				// each is looked up as 0 when null, and each has its own CanDeepLoad key.
				entity.IdDomicilioEnvioSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdDomicilioEnvio ?? default(int));
				
				if (deep && entity.IdDomicilioEnvioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioEnvioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Domicilios|IdDomicilioConsignadoSource", deepLoadType, innerList) 
				&& entity.IdDomicilioConsignadoSource == null)
			{
				entity.IdDomicilioConsignadoSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdDomicilioConsignado ?? default(int));
				
				if (deep && entity.IdDomicilioConsignadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioConsignadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region FormaPagos
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "FormaPagos|IdFormaPagoSource", deepLoadType, innerList) 
				&& entity.IdFormaPagoSource == null)
			{
				// Payment method, and Incoterm below, use string keys with the string.Empty
				// fallback and a single reference each.
				entity.IdFormaPagoSource = DataRepository.FormaPagosProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago ?? string.Empty);
				
				if (deep && entity.IdFormaPagoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormaPagosProvider.DeepLoad(transactionManager, entity.IdFormaPagoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Incoterm
			// RelationshipType.ManyToOne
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
			
			#region Monedas
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) 
				&& entity.IdMonedaSource == null)
			{
				// IdMoneda is passed as held, while the two commission currencies below fall back
				// to string.Empty. Three separate CanDeepLoad keys let each currency reference be
				// allowed or refused on its own, even though all three go through GetByIdMoneda.
				entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.IdMonedaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Monedas|IdMonedaComisionSource", deepLoadType, innerList) 
				&& entity.IdMonedaComisionSource == null)
			{
				entity.IdMonedaComisionSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMonedaComision ?? string.Empty);
				
				if (deep && entity.IdMonedaComisionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaComisionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Monedas|IdMonedaComision2Source", deepLoadType, innerList) 
				&& entity.IdMonedaComision2Source == null)
			{
				entity.IdMonedaComision2Source = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMonedaComision2 ?? string.Empty);
				
				if (deep && entity.IdMonedaComision2Source != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaComision2Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Ofertas
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Ofertas|IdSysOfertaSource", deepLoadType, innerList) 
				&& entity.IdSysOfertaSource == null)
			{
				// Ofertas, and further down SeguroDivisa and Tarifa, use long keys, so a missing
				// value is looked up as 0L.
				entity.IdSysOfertaSource = DataRepository.OfertasProvider.GetByIdSysOferta(transactionManager, entity.IdSysOferta ?? default(long));
				
				if (deep && entity.IdSysOfertaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OfertasProvider.DeepLoad(transactionManager, entity.IdSysOfertaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Paises
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) 
				&& entity.IdPaisSource == null)
			{
				// The two country references share PaisesProvider. If IdPais and IdPaisEnvio hold
				// the same code, the provider is still queried twice, once for each property.
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPais ?? string.Empty);
				
				if (deep && entity.IdPaisSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Paises|IdPaisEnvioSource", deepLoadType, innerList) 
				&& entity.IdPaisEnvioSource == null)
			{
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
			// RelationshipType.ManyToOne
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
			
			#region Representantes
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Representantes|IdRepresentanteSource", deepLoadType, innerList) 
				&& entity.IdRepresentanteSource == null)
			{
				// The two representative references follow the same shared-provider pattern as the
				// countries: IdRepresentante and IdRepresentante2 are each looked up separately,
				// with string.Empty standing in for null.
				entity.IdRepresentanteSource = DataRepository.RepresentantesProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante ?? string.Empty);
				
				if (deep && entity.IdRepresentanteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.RepresentantesProvider.DeepLoad(transactionManager, entity.IdRepresentanteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			// RelationshipType.ManyToOne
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
			
			#region SeguroDivisa
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "SeguroDivisa|IdSysSeguroDivisaSource", deepLoadType, innerList) 
				&& entity.IdSysSeguroDivisaSource == null)
			{
				entity.IdSysSeguroDivisaSource = DataRepository.SeguroDivisaProvider.GetByIdSysSeguroDivisa(transactionManager, entity.IdSysSeguroDivisa ?? default(long));
				
				if (deep && entity.IdSysSeguroDivisaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SeguroDivisaProvider.DeepLoad(transactionManager, entity.IdSysSeguroDivisaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Tarifa
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) 
				&& entity.IdTarifaSource == null)
			{
				// A null IdTarifa is looked up as 0L, and the nested Tarifa load again runs with
				// SkipChildren raised.
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa ?? default(long));
				
				if (deep && entity.IdTarifaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region TipoComision
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "TipoComision|TipoComisionSource", deepLoadType, innerList) 
				&& entity.TipoComisionSource == null)
			{
				// TipoComision is passed as held, while TipoComision2 below falls back to 0 when
				// null. Both resolve through GetByTipoComision, and their properties are named
				// TipoComisionSource and TipoComision2Source rather than following the Id…Source
				// pattern.
				entity.TipoComisionSource = DataRepository.TipoComisionProvider.GetByTipoComision(transactionManager, entity.TipoComision);
				
				if (deep && entity.TipoComisionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoComisionProvider.DeepLoad(transactionManager, entity.TipoComisionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "TipoComision|TipoComision2Source", deepLoadType, innerList) 
				&& entity.TipoComision2Source == null)
			{
				entity.TipoComision2Source = DataRepository.TipoComisionProvider.GetByTipoComision(transactionManager, entity.TipoComision2 ?? default(int));
				
				if (deep && entity.TipoComision2Source != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoComisionProvider.DeepLoad(transactionManager, entity.TipoComision2Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region TipoTransaccion
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "TipoTransaccion|IdTipoTransaccionSource", deepLoadType, innerList) 
				&& entity.IdTipoTransaccionSource == null)
			{
				// The transaction type key is an int and falls back to 0; the transporter
				// reference below uses a string key with string.Empty.
				entity.IdTipoTransaccionSource = DataRepository.TipoTransaccionProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion ?? default(int));
				
				if (deep && entity.IdTipoTransaccionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoTransaccionProvider.DeepLoad(transactionManager, entity.IdTipoTransaccionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Transportistas
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Transportistas|IdTransportistaSource", deepLoadType, innerList) 
				&& entity.IdTransportistaSource == null)
			{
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
			
			#region List<Albaranes>
				// The collection sections differ from the reference sections: they do not check
				// whether the collection is already set. Whenever CanDeepLoad allows the key, the
				// property is replaced by a fresh query result.
				if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollection", deepLoadType, innerList))
				{
					// Child rows are found by this contract's own IdSysContrato, not by a foreign
					// key held on the entity, so this lookup does not depend on which references
					// were loaded above.
					entity.AlbaranesCollection = DataRepository.AlbaranesProvider.GetByIdSysContrato(transactionManager, entity.IdSysContrato);

					// An empty result is still assigned but queues nothing. For example, with deep
					// true and three Albaranes rows, the collection holds three items and one
					// handle is added; with zero rows, the property is an empty collection and no
					// nested load follows.
					if (deep && entity.AlbaranesCollection.Count > 0)
					{
						// Rather than recursing now, the provider's DeepLoad is captured as a
						// delegate together with its argument array and filed under the property
						// name. The cast to DeepLoadHandle<Albaranes> selects the DeepLoad
						// overload whose parameters match that delegate type. Each key is added at
						// most once per call, because each section runs once, so Add never meets a
						// duplicate here.
						deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Albaranes>) DataRepository.AlbaranesProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranesCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
				}
			
				#endregion
				
			#region List<FacturacionContrato>
				if (CanDeepLoad(entity, "List<FacturacionContrato>|FacturacionContratoCollection", deepLoadType, innerList))
				{
					// Billing rows follow the same fetch-then-queue steps, filed under the key
					// FacturacionContratoCollection.
					entity.FacturacionContratoCollection = DataRepository.FacturacionContratoProvider.GetByIdSysContrato(transactionManager, entity.IdSysContrato);

					if (deep && entity.FacturacionContratoCollection.Count > 0)
					{
						deepHandles.Add("FacturacionContratoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<FacturacionContrato>) DataRepository.FacturacionContratoProvider.DeepLoad,
						new object[] { transactionManager, entity.FacturacionContratoCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
				}
			
				#endregion
				
			#region List<Pedidos>
				if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollection", deepLoadType, innerList))
				{
					// Order rows are fetched by the same contract id and, when deep and non-empty,
					// queued under PedidosCollection.
					entity.PedidosCollection = DataRepository.PedidosProvider.GetByIdSysContrato(transactionManager, entity.IdSysContrato);

					if (deep && entity.PedidosCollection.Count > 0)
					{
						deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Pedidos>) DataRepository.PedidosProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
				}
			
				#endregion
				
			#region List<LineasContratos>
				if (CanDeepLoad(entity, "List<LineasContratos>|LineasContratosCollection", deepLoadType, innerList))
				{
					// Contract lines are handled the same way, and are the last collection queued
					// before the delegates fire.
					entity.LineasContratosCollection = DataRepository.LineasContratosProvider.GetByIdSysContrato(transactionManager, entity.IdSysContrato);

					if (deep && entity.LineasContratosCollection.Count > 0)
					{
						deepHandles.Add("LineasContratosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<LineasContratos>) DataRepository.LineasContratosProvider.DeepLoad,
						new object[] { transactionManager, entity.LineasContratosCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
				}
			
				#endregion
				

			// Fire all DeepLoad Items
			foreach(KeyValuePair<Delegate, object> pair	in deepHandles.Values)
			{
				// The queued delegates fire only here, after every reference and every collection
				// of this contract has been assigned. DynamicInvoke spreads the stored object[]
				// over the delegate's parameters, so each array must keep its six arguments in the
				// order and types of the delegate signature, or the call fails at run time. Every
				// array carries the same session object, whose SkipChildren is false at this
				// point.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			// Clearing the local ends the dictionary's use; nothing after the loop reads it.
			deepHandles = null;
		}
		#endregion
	}
} // end namespace
