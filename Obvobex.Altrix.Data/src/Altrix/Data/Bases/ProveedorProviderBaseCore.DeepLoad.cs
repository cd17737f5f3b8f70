/*
 * Fills in the related data of one Proveedor entity in two phases. First, for each of 21
 * single-row references, it calls CanDeepLoad with a "Type|Property" key and checks that the
 * reference is still null. If both pass, it fetches the row by its foreign key and, when deep is
 * set, recursively deep-loads that row. Second, it fetches 20 child collections filtered by a key
 * of this entity and queues a deep load for each non-empty one. The queued loads run only after
 * every collection has been fetched. One DeepSession instance is threaded through every nested
 * call.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Xsl;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#region Using directives

using System.Data.SqlTypes;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ProveedorProviderBase"/> implementation.
	/// It exposes methods for all 7 indexes.
	/// </summary>
	
	public partial class ProveedorProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Proveedor, Obvobex.Altrix.Model.ProveedorKey>
	{		
		///<summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		///<remarks>
		///	Use this method to load the child property collections of the proper type (based on the <see cref="DeepLoadType"/>) for this instance only N levels deep.
		/// </para>
		/// The <see cref="DeepLoadType"/> enumeration determines Type of child objects are automatically loaded.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Boolean.  True, if a complete load is intended for the specified entity, false to apply the logic of DeepLoadType.</param>
		/// <param name="deepLoadType">Type of DeepLoad.</param>
		/// <param name="childTypes">Array of Types that identifies child property Types to include or exclude from deep loading.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance that tracks the path of children being included.</param>
		/// <exception cref="ArgumentNullException">Thrown is transactionManager is null or if entity is null.</exception>
		/// <example>
		/// This method is generated from typed Provider classes.
		/// <code>
		/// // Load by primary key.
		/// Proveedor entity = DataRepository.ProveedorProvider.DeepLoad(transactionManager, key, DeepLoadType.IncludeChildren, typeof(TList&lt;Country&gt;));
		/// </code>
		/// </example>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Proveedor entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity ends the method at once: nothing is fetched, nothing is thrown, and
			// nothing is touched on innerList.
			if(entity == null)
			{
				return;
			}
	
			#region Bancos|IdBancoSource
			// The second condition means a reference that is already set is never fetched again or
			// overwritten. Only unset references cost a query, and a caller that preassigned a
			// reference keeps its own object.
			if (CanDeepLoad(entity, "Bancos|IdBancoSource", deepLoadType, innerList) 
				 && entity.IdBancoSource == null)
			{
				// A null IdBanco is still looked up, with string.Empty as the key. Whatever
				// GetByIdBanco returns, including null, is stored. For example, a supplier with
				// IdBanco = null triggers GetByIdBanco(transactionManager, "").
				entity.IdBancoSource = DataRepository.BancosProvider.GetByIdBanco(transactionManager, entity.IdBanco ?? string.Empty);
		
				// With deep false only this one level is loaded: the bank row is attached but its
				// own references and collections stay empty. A null result is also skipped here,
				// so the recursive call never receives a null entity.
				if (deep && entity.IdBancoSource != null)
				{
					// SkipChildren is set on the shared session just for the duration of the
					// nested DeepLoad, which reads the same innerList object. The flag is reset to
					// false afterwards rather than restored to its earlier value.
					innerList.SkipChildren = true;
					// The nested call receives the same deep, deepLoadType, childTypes and
					// session. The include/exclude filter therefore applies unchanged at every
					// level of the walk.
					DataRepository.BancosProvider.DeepLoad(transactionManager, entity.IdBancoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ClasificacionProveedor|IdClasificacionProveedorSource
			if (CanDeepLoad(entity, "ClasificacionProveedor|IdClasificacionProveedorSource", deepLoadType, innerList) 
				 && entity.IdClasificacionProveedorSource == null)
			{
				// String-keyed references like this one fall back to string.Empty when the key is
				// null. Int-keyed ones such as Continente below fall back to 0 instead.
				entity.IdClasificacionProveedorSource = DataRepository.ClasificacionProveedorProvider.GetByIdClasificacionProveedor(transactionManager, entity.IdClasificacionProveedor ?? string.Empty);
		
				if (deep && entity.IdClasificacionProveedorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ClasificacionProveedorProvider.DeepLoad(transactionManager, entity.IdClasificacionProveedorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Continente|IdContinenteSource
			if (CanDeepLoad(entity, "Continente|IdContinenteSource", deepLoadType, innerList) 
				 && entity.IdContinenteSource == null)
			{
				// IdContinente is a nullable number here, so a missing value is looked up as 0.
				// For example, IdContinente = null becomes GetByIdContinente(transactionManager,
				// 0), and the returned object, possibly null, is assigned.
				entity.IdContinenteSource = DataRepository.ContinenteProvider.GetByIdContinente(transactionManager, entity.IdContinente ?? 0);
		
				if (deep && entity.IdContinenteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ContinenteProvider.DeepLoad(transactionManager, entity.IdContinenteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Departamentos|IdDepartamentoSource
			if (CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) 
				 && entity.IdDepartamentoSource == null)
			{
				// The department lookup follows the same pattern as the bank: empty string on a
				// null key, and a recursive deep load only when a row comes back.
				entity.IdDepartamentoSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento ?? string.Empty);
		
				if (deep && entity.IdDepartamentoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Domicilios|IdDomicilioFacturaSource
			// Three separate address references are resolved through the same DomiciliosProvider,
			// each with its own key string. CanDeepLoad can allow or refuse each one
			// independently.
			if (CanDeepLoad(entity, "Domicilios|IdDomicilioFacturaSource", deepLoadType, innerList) 
				 && entity.IdDomicilioFacturaSource == null)
			{
				// The invoicing address uses IdDomicilioFactura with a fallback of 0. This
				// reference is filled independently of the shipping and origin addresses that
				// follow.
				entity.IdDomicilioFacturaSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdDomicilioFactura ?? 0);
		
				if (deep && entity.IdDomicilioFacturaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioFacturaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Domicilios|IdDomicilioEnvioSource
			if (CanDeepLoad(entity, "Domicilios|IdDomicilioEnvioSource", deepLoadType, innerList) 
				 && entity.IdDomicilioEnvioSource == null)
			{
				// The shipping address comes from IdDomicilioEnvio. If it holds the same id as
				// IdDomicilioFactura, GetByIdDomicilio is called a second time and its result is
				// assigned to this property on its own.
				entity.IdDomicilioEnvioSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdDomicilioEnvio ?? 0);
		
				if (deep && entity.IdDomicilioEnvioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioEnvioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Domicilios|IdDomicilioProcedenciaSource
			if (CanDeepLoad(entity, "Domicilios|IdDomicilioProcedenciaSource", deepLoadType, innerList) 
				 && entity.IdDomicilioProcedenciaSource == null)
			{
				// The origin address is the third address reference. It also maps a null key to 0
				// before the lookup.
				entity.IdDomicilioProcedenciaSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdDomicilioProcedencia ?? 0);
		
				if (deep && entity.IdDomicilioProcedenciaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioProcedenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region FormaPagos|IdFormaPagoSource
			if (CanDeepLoad(entity, "FormaPagos|IdFormaPagoSource", deepLoadType, innerList) 
				 && entity.IdFormaPagoSource == null)
			{
				// The payment method lookup is string-keyed: a null IdFormaPago is queried as
				// string.Empty.
				entity.IdFormaPagoSource = DataRepository.FormaPagosProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago ?? string.Empty);
		
				if (deep && entity.IdFormaPagoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormaPagosProvider.DeepLoad(transactionManager, entity.IdFormaPagoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region GrupoEmpresarial|IdGrupoEmpresarialSource
			if (CanDeepLoad(entity, "GrupoEmpresarial|IdGrupoEmpresarialSource", deepLoadType, innerList) 
				 && entity.IdGrupoEmpresarialSource == null)
			{
				// The business group is resolved the same way as the other string-keyed
				// references.
				entity.IdGrupoEmpresarialSource = DataRepository.GrupoEmpresarialProvider.GetByIdGrupoEmpresarial(transactionManager, entity.IdGrupoEmpresarial ?? string.Empty);
		
				if (deep && entity.IdGrupoEmpresarialSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GrupoEmpresarialProvider.DeepLoad(transactionManager, entity.IdGrupoEmpresarialSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Idiomas|IdIdiomaSource
			if (CanDeepLoad(entity, "Idiomas|IdIdiomaSource", deepLoadType, innerList) 
				 && entity.IdIdiomaSource == null)
			{
				// The language reference is guarded by its own "Idiomas|IdIdiomaSource" key, so it
				// can be included or excluded separately from the others.
				entity.IdIdiomaSource = DataRepository.IdiomasProvider.GetByIdIdioma(transactionManager, entity.IdIdioma ?? string.Empty);
		
				if (deep && entity.IdIdiomaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IdiomasProvider.DeepLoad(transactionManager, entity.IdIdiomaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Incoterm|IdIncotermSource
			if (CanDeepLoad(entity, "Incoterm|IdIncotermSource", deepLoadType, innerList) 
				 && entity.IdIncotermSource == null)
			{
				// The Incoterm row is fetched by IdIncoterm, falling back to string.Empty.
				entity.IdIncotermSource = DataRepository.IncotermProvider.GetByIdIncoterm(transactionManager, entity.IdIncoterm ?? string.Empty);
		
				if (deep && entity.IdIncotermSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IncotermProvider.DeepLoad(transactionManager, entity.IdIncotermSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Monedas|IdMonedaSource
			// Monedas is referenced twice, once here and once for the commission currency. Each
			// reference has its own CanDeepLoad key and its own null check on the target property.
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) 
				 && entity.IdMonedaSource == null)
			{
				entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda ?? string.Empty);
		
				if (deep && entity.IdMonedaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Monedas|IdMonedaComisionSource
			if (CanDeepLoad(entity, "Monedas|IdMonedaComisionSource", deepLoadType, innerList) 
				 && entity.IdMonedaComisionSource == null)
			{
				// The commission currency uses IdMonedaComision. If it equals IdMoneda, the
				// currency is fetched and assigned separately from IdMonedaSource.
				entity.IdMonedaComisionSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMonedaComision ?? string.Empty);
		
				if (deep && entity.IdMonedaComisionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaComisionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Paises|IdPaisSource
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) 
				 && entity.IdPaisSource == null)
			{
				// The country is fetched by the string key IdPais.
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPais ?? string.Empty);
		
				if (deep && entity.IdPaisSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Regiones|IdRegionSource
			if (CanDeepLoad(entity, "Regiones|IdRegionSource", deepLoadType, innerList) 
				 && entity.IdRegionSource == null)
			{
				// The region is fetched by the string key IdRegion.
				entity.IdRegionSource = DataRepository.RegionesProvider.GetByIdRegion(transactionManager, entity.IdRegion ?? string.Empty);
		
				if (deep && entity.IdRegionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.RegionesProvider.DeepLoad(transactionManager, entity.IdRegionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Representantes|IdRepresentanteSource
			if (CanDeepLoad(entity, "Representantes|IdRepresentanteSource", deepLoadType, innerList) 
				 && entity.IdRepresentanteSource == null)
			{
				// The single representative reference is loaded here by IdRepresentante. The child
				// collection phase later also loads RepresentantesCollection, the representatives
				// filtered by this supplier's IdProveedor.
				entity.IdRepresentanteSource = DataRepository.RepresentantesProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante ?? string.Empty);
		
				if (deep && entity.IdRepresentanteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.RepresentantesProvider.DeepLoad(transactionManager, entity.IdRepresentanteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Sectores|IdSectorSource
			if (CanDeepLoad(entity, "Sectores|IdSectorSource", deepLoadType, innerList) 
				 && entity.IdSectorSource == null)
			{
				// The sector lookup follows the same string-keyed pattern.
				entity.IdSectorSource = DataRepository.SectoresProvider.GetByIdSector(transactionManager, entity.IdSector ?? string.Empty);
		
				if (deep && entity.IdSectorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SectoresProvider.DeepLoad(transactionManager, entity.IdSectorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Tarifa|IdTarifaSource
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) 
				 && entity.IdTarifaSource == null)
			{
				// The rate lookup is int-keyed: a null IdTarifa is queried as 0.
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa ?? 0);
		
				if (deep && entity.IdTarifaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoComision|TipoComisionSource
			if (CanDeepLoad(entity, "TipoComision|TipoComisionSource", deepLoadType, innerList) 
				 && entity.TipoComisionSource == null)
			{
				// Unlike the other references, TipoComision is passed as-is with no fallback
				// value. Whatever the property holds becomes the lookup key.
				entity.TipoComisionSource = DataRepository.TipoComisionProvider.GetByTipoComision(transactionManager, entity.TipoComision);
		
				if (deep && entity.TipoComisionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoComisionProvider.DeepLoad(transactionManager, entity.TipoComisionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoTransaccion|IdTipoTransaccionSource
			if (CanDeepLoad(entity, "TipoTransaccion|IdTipoTransaccionSource", deepLoadType, innerList) 
				 && entity.IdTipoTransaccionSource == null)
			{
				// The transaction type is int-keyed, so a null IdTipoTransaccion becomes 0.
				entity.IdTipoTransaccionSource = DataRepository.TipoTransaccionProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion ?? 0);
		
				if (deep && entity.IdTipoTransaccionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoTransaccionProvider.DeepLoad(transactionManager, entity.IdTipoTransaccionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Transportistas|IdTransportistaSource
			if (CanDeepLoad(entity, "Transportistas|IdTransportistaSource", deepLoadType, innerList) 
				 && entity.IdTransportistaSource == null)
			{
				// The carrier reference is loaded by IdTransportista. TransportistasCollection is
				// filled separately in the collection phase, using IdProveedor.
				entity.IdTransportistaSource = DataRepository.TransportistasProvider.GetByIdTransportista(transactionManager, entity.IdTransportista ?? string.Empty);
		
				if (deep && entity.IdTransportistaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TransportistasProvider.DeepLoad(transactionManager, entity.IdTransportistaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Deep load child collections  - Call GetByIdProveedor methods auto generated from indexed fields
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region ArticulosCollectionGetByIdProveedor
			// Collections have no "already loaded" check. When CanDeepLoad allows one, the
			// property is replaced with a freshly fetched list, discarding any list the entity
			// already held.
			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollectionGetByIdProveedor", deepLoadType, innerList)) 
			{
				// This is the first of two Articulos collections: articles whose IdProveedor
				// matches this entity.
				entity.ArticulosCollectionGetByIdProveedor = DataRepository.ArticulosProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
				
				// With deep false the fetched list is left as is. An empty list is never queued,
				// so only collections with rows add an entry and later cost a deep load.
				if (deep && entity.ArticulosCollectionGetByIdProveedor.Count > 0)
				{
					// The method group is cast to DeepLoadHandle<Articulos> so it can be stored as
					// a plain Delegate. The argument array lists the values in the order of that
					// delegate's parameters, because DynamicInvoke binds them by position. The
					// list passed is the same object assigned to the entity, so the later deep
					// load fills its items in place.
					deepHandles.Add("ArticulosCollectionGetByIdProveedor",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Articulos>) DataRepository.ArticulosProvider.DeepLoad,
					new object[] { transactionManager, entity.ArticulosCollectionGetByIdProveedor, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region LineaOTMCollection
			if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollection", deepLoadType, innerList)) 
			{
				// The OTM lines are fetched by this supplier's IdProveedor.
				entity.LineaOTMCollection = DataRepository.LineaOTMProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
				
				if (deep && entity.LineaOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<LineaOTM>) DataRepository.LineaOTMProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region MuestraCalidadCollection
			if (CanDeepLoad(entity, "List<MuestraCalidad>|MuestraCalidadCollection", deepLoadType, innerList)) 
			{
				// The quality samples are looked up through GetByIdFabricante, with this entity's
				// IdProveedor as the value.
				entity.MuestraCalidadCollection = DataRepository.MuestraCalidadProvider.GetByIdFabricante(transactionManager, entity.IdProveedor);
				
				if (deep && entity.MuestraCalidadCollection.Count > 0)
				{
					deepHandles.Add("MuestraCalidadCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<MuestraCalidad>) DataRepository.MuestraCalidadProvider.DeepLoad,
					new object[] { transactionManager, entity.MuestraCalidadCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region PedidosCompraCollection
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList)) 
			{
				// The purchase orders for this supplier are fetched by IdProveedor.
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
				
				if (deep && entity.PedidosCompraCollection.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<PedidosCompra>) DataRepository.PedidosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region SGAPedidoEntradaCollection
			if (CanDeepLoad(entity, "List<SGAPedidoEntrada>|SGAPedidoEntradaCollection", deepLoadType, innerList)) 
			{
				// The warehouse inbound orders are fetched by IdProveedor.
				entity.SGAPedidoEntradaCollection = DataRepository.SGAPedidoEntradaProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
				
				if (deep && entity.SGAPedidoEntradaCollection.Count > 0)
				{
					deepHandles.Add("SGAPedidoEntradaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<SGAPedidoEntrada>) DataRepository.SGAPedidoEntradaProvider.DeepLoad,
					new object[] { transactionManager, entity.SGAPedidoEntradaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region LineaParteOTMCollection
			if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollection", deepLoadType, innerList)) 
			{
				// The OTM part lines are fetched by IdProveedor.
				entity.LineaParteOTMCollection = DataRepository.LineaParteOTMProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
				
				if (deep && entity.LineaParteOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<LineaParteOTM>) DataRepository.LineaParteOTMProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region LoteMuestraCollection
			if (CanDeepLoad(entity, "List<LoteMuestra>|LoteMuestraCollection", deepLoadType, innerList)) 
			{
				// The sample lots are also filtered through GetByIdFabricante with IdProveedor as
				// the value.
				entity.LoteMuestraCollection = DataRepository.LoteMuestraProvider.GetByIdFabricante(transactionManager, entity.IdProveedor);
				
				if (deep && entity.LoteMuestraCollection.Count > 0)
				{
					deepHandles.Add("LoteMuestraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<LoteMuestra>) DataRepository.LoteMuestraProvider.DeepLoad,
					new object[] { transactionManager, entity.LoteMuestraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region AlbaranCompraCollection
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList)) 
			{
				// The purchase delivery notes for this supplier are fetched by IdProveedor.
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
				
				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region OTMCollection
			if (CanDeepLoad(entity, "List<OTM>|OTMCollection", deepLoadType, innerList)) 
			{
				// The OTM records are fetched by IdProveedor.
				entity.OTMCollection = DataRepository.OTMProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
				
				if (deep && entity.OTMCollection.Count > 0)
				{
					deepHandles.Add("OTMCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<OTM>) DataRepository.OTMProvider.DeepLoad,
					new object[] { transactionManager, entity.OTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region ProyectoCollection
			if (CanDeepLoad(entity, "List<Proyecto>|ProyectoCollection", deepLoadType, innerList)) 
			{
				// The projects are fetched by IdProveedor.
				entity.ProyectoCollection = DataRepository.ProyectoProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
				
				if (deep && entity.ProyectoCollection.Count > 0)
				{
					deepHandles.Add("ProyectoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Proyecto>) DataRepository.ProyectoProvider.DeepLoad,
					new object[] { transactionManager, entity.ProyectoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region ArticulosCollectionGetByIdFabricante
			// This is the second Articulos collection: articles whose fabricante column equals
			// this entity's IdProveedor. It uses a different key and property from
			// ArticulosCollectionGetByIdProveedor, so both can be loaded and queued together.
			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollectionGetByIdFabricante", deepLoadType, innerList)) 
			{
				entity.ArticulosCollectionGetByIdFabricante = DataRepository.ArticulosProvider.GetByIdFabricante(transactionManager, entity.IdProveedor);
				
				if (deep && entity.ArticulosCollectionGetByIdFabricante.Count > 0)
				{
					// This key differs from "ArticulosCollectionGetByIdProveedor", so both
					// Articulos deep loads can sit in deepHandles at once without Add throwing.
					// Both use the same ArticulosProvider.DeepLoad delegate.
					deepHandles.Add("ArticulosCollectionGetByIdFabricante",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Articulos>) DataRepository.ArticulosProvider.DeepLoad,
					new object[] { transactionManager, entity.ArticulosCollectionGetByIdFabricante, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region AnaliticaCollection
			if (CanDeepLoad(entity, "List<Analitica>|AnaliticaCollection", deepLoadType, innerList)) 
			{
				// The analytics records are fetched by IdProveedor.
				entity.AnaliticaCollection = DataRepository.AnaliticaProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
				
				if (deep && entity.AnaliticaCollection.Count > 0)
				{
					deepHandles.Add("AnaliticaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Analitica>) DataRepository.AnaliticaProvider.DeepLoad,
					new object[] { transactionManager, entity.AnaliticaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region RepresentantesCollection
			if (CanDeepLoad(entity, "List<Representantes>|RepresentantesCollection", deepLoadType, innerList)) 
			{
				// The representatives collection is filtered by IdProveedor, separately from the
				// single IdRepresentanteSource reference loaded earlier.
				entity.RepresentantesCollection = DataRepository.RepresentantesProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
				
				if (deep && entity.RepresentantesCollection.Count > 0)
				{
					deepHandles.Add("RepresentantesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Representantes>) DataRepository.RepresentantesProvider.DeepLoad,
					new object[] { transactionManager, entity.RepresentantesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region FacturaCompraCollection
			if (CanDeepLoad(entity, "List<FacturaCompra>|FacturaCompraCollection", deepLoadType, innerList)) 
			{
				// The purchase invoices for this supplier are fetched by IdProveedor.
				entity.FacturaCompraCollection = DataRepository.FacturaCompraProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
				
				if (deep && entity.FacturaCompraCollection.Count > 0)
				{
					deepHandles.Add("FacturaCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<FacturaCompra>) DataRepository.FacturaCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturaCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region TransportistasCollection
			if (CanDeepLoad(entity, "List<Transportistas>|TransportistasCollection", deepLoadType, innerList)) 
			{
				// The carriers collection is filtered by IdProveedor, separately from the single
				// IdTransportistaSource reference loaded earlier.
				entity.TransportistasCollection = DataRepository.TransportistasProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
				
				if (deep && entity.TransportistasCollection.Count > 0)
				{
					deepHandles.Add("TransportistasCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Transportistas>) DataRepository.TransportistasProvider.DeepLoad,
					new object[] { transactionManager, entity.TransportistasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region ContratosCompraCollection
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollection", deepLoadType, innerList)) 
			{
				// The purchase contracts are fetched by IdProveedor.
				entity.ContratosCompraCollection = DataRepository.ContratosCompraProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
				
				if (deep && entity.ContratosCompraCollection.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<ContratosCompra>) DataRepository.ContratosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region AsistenteFormacionCollection
			if (CanDeepLoad(entity, "List<AsistenteFormacion>|AsistenteFormacionCollection", deepLoadType, innerList)) 
			{
				// The training attendees are fetched by IdProveedor.
				entity.AsistenteFormacionCollection = DataRepository.AsistenteFormacionProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
				
				if (deep && entity.AsistenteFormacionCollection.Count > 0)
				{
					deepHandles.Add("AsistenteFormacionCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<AsistenteFormacion>) DataRepository.AsistenteFormacionProvider.DeepLoad,
					new object[] { transactionManager, entity.AsistenteFormacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region EmpleadosCollection
			if (CanDeepLoad(entity, "List<Empleados>|EmpleadosCollection", deepLoadType, innerList)) 
			{
				// The employees are fetched by IdProveedor.
				entity.EmpleadosCollection = DataRepository.EmpleadosProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
				
				if (deep && entity.EmpleadosCollection.Count > 0)
				{
					deepHandles.Add("EmpleadosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Empleados>) DataRepository.EmpleadosProvider.DeepLoad,
					new object[] { transactionManager, entity.EmpleadosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region LineasContratosCompraCollection
			if (CanDeepLoad(entity, "List<LineasContratosCompra>|LineasContratosCompraCollection", deepLoadType, innerList)) 
			{
				// The purchase contract lines are looked up through GetByIdFabricante with
				// IdProveedor as the value.
				entity.LineasContratosCompraCollection = DataRepository.LineasContratosCompraProvider.GetByIdFabricante(transactionManager, entity.IdProveedor);
				
				if (deep && entity.LineasContratosCompraCollection.Count > 0)
				{
					deepHandles.Add("LineasContratosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<LineasContratosCompra>) DataRepository.LineasContratosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasContratosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
			
			#region GPPesadaEntradaCollection
			if (CanDeepLoad(entity, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepLoadType, innerList)) 
			{
				// This collection is the one exception: it is filtered through GetByIdSysProveedor
				// using this entity's IdSysEmpresa rather than IdProveedor.
				entity.GPPesadaEntradaCollection = DataRepository.GPPesadaEntradaProvider.GetByIdSysProveedor(transactionManager, entity.IdSysEmpresa);
				
				if (deep && entity.GPPesadaEntradaCollection.Count > 0)
				{
					deepHandles.Add("GPPesadaEntradaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<GPPesadaEntrada>) DataRepository.GPPesadaEntradaProvider.DeepLoad,
					new object[] { transactionManager, entity.GPPesadaEntradaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion 
	
			// Execute all the deep load tasks at once
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke spreads the stored object[] into the delegate's parameters. Any
				// exception thrown inside a nested DeepLoad reaches the caller wrapped in a
				// TargetInvocationException, and the remaining queued loads do not run. Unlike the
				// parent references, these calls do not set innerList.SkipChildren.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Clearing the local only drops the reference; the method ends right after, so
			// behaviour is unchanged either way.
			deepHandles = null;
		}
	}
}
