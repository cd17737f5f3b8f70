/*
 * Fills a Clientes entity with its related records in two phases. First, each single-valued
 * reference property ending in Source is fetched by its foreign-key value. This happens only when
 * CanDeepLoad allows that "Type|Property" key and the property is still null. When deep is set,
 * the fetched parent is deep-loaded at once, with innerList.SkipChildren raised around the call.
 * Second, each child collection that CanDeepLoad allows is fetched and assigned; when deep is set,
 * a delegate and argument array for its provider's DeepLoad is queued in a dictionary and invoked
 * only after every collection has been fetched.
 */
#region Using Directives
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ClientesProviderBase"/> implementation.
	/// It exposes methods to retrieve and manage data from the 'Clientes' table (PK: IdCliente) 
	/// </summary>		
	public partial class ClientesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Clientes, Obvobex.Altrix.Model.ClientesKey>
    {
        /// <summary>
        /// Deep-loads one Clientes entity. transactionManager is passed unchanged to every lookup
        /// and nested DeepLoad, so all reads go through it. deep decides only whether fetched
        /// related objects are deep-loaded in turn; whether a relation is fetched at all depends on
        /// CanDeepLoad and, for references, on the property still being null. innerList is one
        /// DeepSession shared by the whole recursion. This method writes only its SkipChildren flag
        /// and hands it to CanDeepLoad and every nested DeepLoad.
        /// </summary>
        public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Clientes entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
        {
            // A null entity is a no-op: nothing is fetched, innerList is not touched and no
            // exception is raised.
            if (entity == null) return;
            #region Bancos
            // The key given to CanDeepLoad is the related type and the target property joined by a
            // pipe. The extra IdBancoSource == null test means an already populated reference is
            // never refetched or replaced, even when CanDeepLoad passes. Every reference section
            // below has the same guard on its own Source property.
            if (CanDeepLoad(entity, "Bancos|IdBancoSource", deepLoadType, innerList) && entity.IdBancoSource == null)
            {
                // A null IdBanco is sent as string.Empty rather than null, so the lookup always
                // receives a non-null string. Whatever the lookup returns, null included, is
                // stored in IdBancoSource and tested on the next line.
                entity.IdBancoSource = DataRepository.BancosProvider.GetByIdBanco(transactionManager, entity.IdBanco ?? string.Empty);
				
				// Recursion happens only when a record was found. A missing parent leaves
				// IdBancoSource null, and no nested load runs for it.
				if (deep && entity.IdBancoSource != null)
				{
					// SkipChildren is raised only for the span of the nested parent load. No
					// try/finally surrounds the pair, so an exception from the nested call
					// propagates with the flag still true.
					innerList.SkipChildren = true;
					// The nested call gets the same deep, deepLoadType, childTypes and innerList,
					// so this load's settings carry into the parent's own relations.
					DataRepository.BancosProvider.DeepLoad(transactionManager, entity.IdBancoSource, deep, deepLoadType, childTypes, innerList);
					// The flag is set to false, not restored to its value on entry. If this method
					// was itself reached with the flag true, it is false from here on for the
					// later sections and the collection phase.
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region ClasificacionCliente
			if (CanDeepLoad(entity, "ClasificacionCliente|IdClasificacionClienteSource", deepLoadType, innerList) && entity.IdClasificacionClienteSource == null)
			{
				// Same shape as the Bancos section: a null IdClasificacionCliente becomes
				// string.Empty, and the result, found or not, is stored in
				// IdClasificacionClienteSource.
				entity.IdClasificacionClienteSource = DataRepository.ClasificacionClienteProvider.GetByIdClasificacionCliente(transactionManager, entity.IdClasificacionCliente ?? string.Empty);
				
				if (deep && entity.IdClasificacionClienteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ClasificacionClienteProvider.DeepLoad(transactionManager, entity.IdClasificacionClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region Continente
			if (CanDeepLoad(entity, "Continente|IdContinenteSource", deepLoadType, innerList) && entity.IdContinenteSource == null)
			{
                // IdContinente is a nullable number, so null is replaced by 0 instead of
                // string.Empty. For example, a client with no continent set looks up key 0, and
                // the result of that lookup goes into IdContinenteSource.
                entity.IdContinenteSource = DataRepository.ContinenteProvider.GetByIdContinente(transactionManager, entity.IdContinente ?? 0);
				
				if (deep && entity.IdContinenteSource != null)
				{
					// Raising and lowering SkipChildren around each nested call keeps every
					// reference section independent of the ones before it.
					innerList.SkipChildren = true;
					DataRepository.ContinenteProvider.DeepLoad(transactionManager, entity.IdContinenteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region CuentasBancarias
			if (CanDeepLoad(entity, "CuentasBancarias|IdCuentaBancariaSource", deepLoadType, innerList) && entity.IdCuentaBancariaSource == null)
			{
				// A null IdCuentaBancaria is looked up as string.Empty, as in the other
				// string-keyed references.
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
			// Two sections load Domicilios through the same provider. This one follows
			// IdDomicilioEnvio into IdDomicilioEnvioSource; the next follows
			// IdDomicilioConsignado. Their CanDeepLoad keys differ by property name, so each can
			// be allowed or refused on its own.
			if (CanDeepLoad(entity, "Domicilios|IdDomicilioEnvioSource", deepLoadType, innerList) && entity.IdDomicilioEnvioSource == null)
			{
                // Numeric foreign key: a null IdDomicilioEnvio is looked up as 0.
                entity.IdDomicilioEnvioSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdDomicilioEnvio ?? 0);
				
				if (deep && entity.IdDomicilioEnvioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioEnvioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Domicilios
			// Each Domicilios section tests only its own Source property. If both foreign keys
			// hold the same value, GetByIdDomicilio is called twice and each result is deep-loaded
			// separately.
			if (CanDeepLoad(entity, "Domicilios|IdDomicilioConsignadoSource", deepLoadType, innerList) && entity.IdDomicilioConsignadoSource == null)
			{
                entity.IdDomicilioConsignadoSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdDomicilioConsignado ?? 0);
				
				if (deep && entity.IdDomicilioConsignadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioConsignadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region FormaPagos
			// FormaPagos is string-keyed, and the entity is not refetched if IdFormaPagoSource is
			// already set.
			if (CanDeepLoad(entity, "FormaPagos|IdFormaPagoSource", deepLoadType, innerList) && entity.IdFormaPagoSource == null)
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

			#region GrupoEmpresarial
			// Same pattern for GrupoEmpresarial: a null IdGrupoEmpresarial is looked up as
			// string.Empty.
			if (CanDeepLoad(entity, "GrupoEmpresarial|IdGrupoEmpresarialSource", deepLoadType, innerList) && entity.IdGrupoEmpresarialSource == null)
			{
				entity.IdGrupoEmpresarialSource = DataRepository.GrupoEmpresarialProvider.GetByIdGrupoEmpresarial(transactionManager, entity.IdGrupoEmpresarial ?? string.Empty);
				
				if (deep && entity.IdGrupoEmpresarialSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GrupoEmpresarialProvider.DeepLoad(transactionManager, entity.IdGrupoEmpresarialSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region Idiomas
			// Idiomas reference, string-keyed, guarded by IdIdiomaSource == null like the rest.
			if (CanDeepLoad(entity, "Idiomas|IdIdiomaSource", deepLoadType, innerList) && entity.IdIdiomaSource == null)
			{
				entity.IdIdiomaSource = DataRepository.IdiomasProvider.GetByIdIdioma(transactionManager, entity.IdIdioma ?? string.Empty);
				
				if (deep && entity.IdIdiomaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IdiomasProvider.DeepLoad(transactionManager, entity.IdIdiomaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region Incoterm
			// Incoterm reference. Its nested deep load runs only when deep is true and the lookup
			// found a record.
			if (CanDeepLoad(entity, "Incoterm|IdIncotermSource", deepLoadType, innerList) && entity.IdIncotermSource == null)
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
			// Monedas is loaded twice from one provider, here for IdMoneda and next for
			// IdMonedaComision. Each is keyed by its own property name in CanDeepLoad.
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) && entity.IdMonedaSource == null)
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
			
			#region Monedas
			// Second Monedas relation, stored in IdMonedaComisionSource. It is independent of the
			// section above, so one may be loaded while the other is refused.
			if (CanDeepLoad(entity, "Monedas|IdMonedaComisionSource", deepLoadType, innerList) && entity.IdMonedaComisionSource == null)
			{
				entity.IdMonedaComisionSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMonedaComision ?? string.Empty);
				
				if (deep && entity.IdMonedaComisionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaComisionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region Paises
			// Paises is likewise loaded twice, once for IdPais here and once for IdPaisFactura
			// next.
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) && entity.IdPaisSource == null)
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
			
			#region Paises
			// Second Paises relation. A null IdPaisFactura is looked up as string.Empty, just like
			// IdPais.
			if (CanDeepLoad(entity, "Paises|IdPaisFacturaSource", deepLoadType, innerList) && entity.IdPaisFacturaSource == null)
			{
				entity.IdPaisFacturaSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPaisFactura ?? string.Empty);
				
				if (deep && entity.IdPaisFacturaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisFacturaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region Regiones
			// Regiones reference, string-keyed, with the usual null guard on IdRegionSource.
			if (CanDeepLoad(entity, "Regiones|IdRegionSource", deepLoadType, innerList) && entity.IdRegionSource == null)
			{
				entity.IdRegionSource = DataRepository.RegionesProvider.GetByIdRegion(transactionManager, entity.IdRegion ?? string.Empty);
				
				if (deep && entity.IdRegionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.RegionesProvider.DeepLoad(transactionManager, entity.IdRegionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region Representantes
			// Representantes is loaded for two foreign keys, IdRepresentante here and
			// IdRepresentante2 next, through the same provider method.
			if (CanDeepLoad(entity, "Representantes|IdRepresentanteSource", deepLoadType, innerList) && entity.IdRepresentanteSource == null)
			{
				entity.IdRepresentanteSource = DataRepository.RepresentantesProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante ?? string.Empty);
				
				if (deep && entity.IdRepresentanteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.RepresentantesProvider.DeepLoad(transactionManager, entity.IdRepresentanteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region Representantes
			// Second Representantes relation, stored in IdRepresentante2Source. It has its own
			// CanDeepLoad key and its own null guard.
			if (CanDeepLoad(entity, "Representantes|IdRepresentante2Source", deepLoadType, innerList) && entity.IdRepresentante2Source == null)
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

			#region Sectores
			// Sectores reference, string-keyed.
			if (CanDeepLoad(entity, "Sectores|IdSectorSource", deepLoadType, innerList) && entity.IdSectorSource == null)
			{
				entity.IdSectorSource = DataRepository.SectoresProvider.GetByIdSector(transactionManager, entity.IdSector ?? string.Empty);
				
				if (deep && entity.IdSectorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SectoresProvider.DeepLoad(transactionManager, entity.IdSectorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region Tarifa
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) && entity.IdTarifaSource == null)
			{
                // Numeric foreign key again: a null IdTarifa is looked up as 0.
                entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa ?? 0);
				
				if (deep && entity.IdTarifaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region TipoComision
			// The target property here is TipoComisionSource, not an Id-prefixed name, so the
			// CanDeepLoad key is "TipoComision|TipoComisionSource".
			if (CanDeepLoad(entity, "TipoComision|TipoComisionSource", deepLoadType, innerList) && entity.TipoComisionSource == null)
			{
				// TipoComision is passed as it stands, with no ?? substitution, unlike every other
				// reference lookup in this method.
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
			if (CanDeepLoad(entity, "TipoTransaccion|IdTipoTransaccionSource", deepLoadType, innerList) && entity.IdTipoTransaccionSource == null)
			{
				// A null IdTipoTransaccion is looked up as 0.
				entity.IdTipoTransaccionSource = DataRepository.TipoTransaccionProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion ?? 0);
				
				if (deep && entity.IdTipoTransaccionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoTransaccionProvider.DeepLoad(transactionManager, entity.IdTipoTransaccionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region Transportistas
			if (CanDeepLoad(entity, "Transportistas|IdTransportistaSource", deepLoadType, innerList) && entity.IdTransportistaSource == null)
			{
				// Transportistas is the last reference. After it, every allowed reference has been
				// fetched and, with deep, already deep-loaded, before any collection work starts.
				entity.IdTransportistaSource = DataRepository.TransportistasProvider.GetByIdTransportista(transactionManager, entity.IdTransportista ?? string.Empty);
				
				if (deep && entity.IdTransportistaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TransportistasProvider.DeepLoad(transactionManager, entity.IdTransportistaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			// deepHandles maps each collection property name to a pair: the provider's DeepLoad as
			// a Delegate and the object[] of arguments for it. The nested collection loads are
			// held here and run only after all collections below have been fetched. Keys are
			// distinct literals, so Add never meets a duplicate; reusing an existing key in a new
			// section would throw ArgumentException.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// Deep load child collections
			#region List<Muestra>
			if (CanDeepLoad(entity, "List<Muestra>|MuestraCollection", deepLoadType, innerList)) 
			{
                // Collections have no null guard. Whenever CanDeepLoad passes, the property is
                // overwritten with a fresh fetch, even if it already held items. The lookup key is
                // the entity's own IdCliente.
                entity.MuestraCollection = DataRepository.MuestraProvider.GetByIdCliente(transactionManager, entity.IdCliente);

                // Count is read on the result, so when deep is true this relies on the provider
                // returning a list rather than null. When deep is false the && stops before Count
                // is read. An empty list is still assigned but queues nothing. For example, 3 rows
                // with deep true queue one handle covering all three, and 0 rows queue none.
                if (deep && entity.MuestraCollection.Count > 0)
				{
					// The cast to DeepLoadHandle<Muestra> turns the method group into a concrete
					// delegate type. That selects the DeepLoad overload matching that delegate,
					// the one that takes the collection. The object[] holds the arguments in the
					// order the delegate expects, with the collection second.
					deepHandles.Add("MuestraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Muestra>) DataRepository.MuestraProvider.DeepLoad,
					new object[] { transactionManager, entity.MuestraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<ExclusionesPalet>
				if (CanDeepLoad(entity, "List<ExclusionesPalet>|ExclusionesPaletCollection", deepLoadType, innerList)) 
				{
                    // Same logic as the Muestra section, keyed on IdCliente and queued under
                    // "ExclusionesPaletCollection".
                    entity.ExclusionesPaletCollection = DataRepository.ExclusionesPaletProvider.GetByIdCliente(transactionManager, entity.IdCliente);

                    if (deep && entity.ExclusionesPaletCollection.Count > 0)
					{
						deepHandles.Add("ExclusionesPaletCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<ExclusionesPalet>) DataRepository.ExclusionesPaletProvider.DeepLoad,
						new object[] { transactionManager, entity.ExclusionesPaletCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
				}		
			#endregion

			#region List<Facturas>
			if (CanDeepLoad(entity, "List<Facturas>|FacturasCollection", deepLoadType, innerList)) 
			{
                // FacturasCollection is fetched by IdCliente and replaces any list already on the
                // entity.
                entity.FacturasCollection = DataRepository.FacturasProvider.GetByIdCliente(transactionManager, entity.IdCliente);

                if (deep && entity.FacturasCollection.Count > 0)
				{
					deepHandles.Add("FacturasCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Facturas>) DataRepository.FacturasProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<GPGranja>
			if (CanDeepLoad(entity, "List<GPGranja>|GPGranjaCollection", deepLoadType, innerList)) 
			{
                // GPGranja is fetched through GetByIdSysCliente with the entity's IdSysEmpresa,
                // not IdCliente. GPPesadaSalida, GPReceta, ParametroProduccionCliente and
                // GPPesadaPublica below use the same key.
                entity.GPGranjaCollection = DataRepository.GPGranjaProvider.GetByIdSysCliente(transactionManager, entity.IdSysEmpresa);

                if (deep && entity.GPGranjaCollection.Count > 0)
				{
					deepHandles.Add("GPGranjaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<GPGranja>) DataRepository.GPGranjaProvider.DeepLoad,
					new object[] { transactionManager, entity.GPGranjaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<PotencialClienteFamilia>
			if (CanDeepLoad(entity, "List<PotencialClienteFamilia>|PotencialClienteFamiliaCollection", deepLoadType, innerList)) 
			{
                // PotencialClienteFamilia rows are fetched by IdCliente. A later section fetches
                // Familias for this client through GetByIdClienteFromPotencialClienteFamilia.
                entity.PotencialClienteFamiliaCollection = DataRepository.PotencialClienteFamiliaProvider.GetByIdCliente(transactionManager, entity.IdCliente);

                if (deep && entity.PotencialClienteFamiliaCollection.Count > 0)
				{
					deepHandles.Add("PotencialClienteFamiliaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<PotencialClienteFamilia>) DataRepository.PotencialClienteFamiliaProvider.DeepLoad,
					new object[] { transactionManager, entity.PotencialClienteFamiliaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<GPPesadaSalida>
			if (CanDeepLoad(entity, "List<GPPesadaSalida>|GPPesadaSalidaCollection", deepLoadType, innerList)) 
			{
                // Keyed on IdSysEmpresa, as with GPGranja.
                entity.GPPesadaSalidaCollection = DataRepository.GPPesadaSalidaProvider.GetByIdSysCliente(transactionManager, entity.IdSysEmpresa);

                if (deep && entity.GPPesadaSalidaCollection.Count > 0)
				{
					deepHandles.Add("GPPesadaSalidaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<GPPesadaSalida>) DataRepository.GPPesadaSalidaProvider.DeepLoad,
					new object[] { transactionManager, entity.GPPesadaSalidaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<Contratos>
			// Contratos has two relations to this client. This one uses GetByIdCliente, and a
			// later one uses GetByIdClienteDestino. Each is stored in its own property and queued
			// under its own key, so both can be deep-loaded in one call.
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollectionGetByIdCliente", deepLoadType, innerList)) 
			{
                entity.ContratosCollectionGetByIdCliente = DataRepository.ContratosProvider.GetByIdCliente(transactionManager, entity.IdCliente);

                if (deep && entity.ContratosCollectionGetByIdCliente.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdCliente",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Contratos>) DataRepository.ContratosProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCollectionGetByIdCliente, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<Formula>|IdSysFormulaFormulaCollection_From_FormulaEmpresa
			if (CanDeepLoad(entity, "List<Formula>|IdSysFormulaFormulaCollection_From_FormulaEmpresa", deepLoadType, innerList)) 
			{
				// This collection comes from GetByIdClienteFromFormulaEmpresa with IdCliente, a
				// different lookup from the FormulaEmpresaCollection section further down.
				entity.IdSysFormulaFormulaCollection_From_FormulaEmpresa = DataRepository.FormulaProvider.GetByIdClienteFromFormulaEmpresa(transactionManager, entity.IdCliente);

				// This test checks != null instead of Count > 0. A null result is therefore
				// tolerated here, while a non-null empty list is still queued, and its deep load
				// runs with no items.
				if (deep && entity.IdSysFormulaFormulaCollection_From_FormulaEmpresa != null)
				{
					deepHandles.Add("IdSysFormulaFormulaCollection_From_FormulaEmpresa",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Formula>) DataRepository.FormulaProvider.DeepLoad,
					new object[] { transactionManager, entity.IdSysFormulaFormulaCollection_From_FormulaEmpresa, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			
			#region List<Contratos>
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollectionGetByIdClienteDestino", deepLoadType, innerList)) 
			{
                // Same IdCliente as the Contratos section above, but through
                // GetByIdClienteDestino, so the two lists can differ.
                entity.ContratosCollectionGetByIdClienteDestino = DataRepository.ContratosProvider.GetByIdClienteDestino(transactionManager, entity.IdCliente);

                if (deep && entity.ContratosCollectionGetByIdClienteDestino.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdClienteDestino",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Contratos>) DataRepository.ContratosProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCollectionGetByIdClienteDestino, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<GrupoComercialCliente>
			if (CanDeepLoad(entity, "List<GrupoComercialCliente>|GrupoComercialClienteCollection", deepLoadType, innerList)) 
			{
                // GrupoComercialCliente rows by IdCliente. The GrupoComercial section later uses
                // GetByIdClienteFromGrupoComercialCliente.
                entity.GrupoComercialClienteCollection = DataRepository.GrupoComercialClienteProvider.GetByIdCliente(transactionManager, entity.IdCliente);

                if (deep && entity.GrupoComercialClienteCollection.Count > 0)
				{
					deepHandles.Add("GrupoComercialClienteCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<GrupoComercialCliente>) DataRepository.GrupoComercialClienteProvider.DeepLoad,
					new object[] { transactionManager, entity.GrupoComercialClienteCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<Ofertas>
			if (CanDeepLoad(entity, "List<Ofertas>|OfertasCollectionGetByIdCliente", deepLoadType, innerList)) 
			{
                // Ofertas, like Contratos, Pedidos and Albaranes, has both a GetByIdCliente and a
                // GetByIdClienteDestino section in this method.
                entity.OfertasCollectionGetByIdCliente = DataRepository.OfertasProvider.GetByIdCliente(transactionManager, entity.IdCliente);

                if (deep && entity.OfertasCollectionGetByIdCliente.Count > 0)
				{
					deepHandles.Add("OfertasCollectionGetByIdCliente",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Ofertas>) DataRepository.OfertasProvider.DeepLoad,
					new object[] { transactionManager, entity.OfertasCollectionGetByIdCliente, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<OF>
			if (CanDeepLoad(entity, "List<OF>|OFCollection", deepLoadType, innerList)) 
			{
                // OFCollection is fetched by IdCliente and queued only when it has at least one
                // item.
                entity.OFCollection = DataRepository.OFProvider.GetByIdCliente(transactionManager, entity.IdCliente);

                if (deep && entity.OFCollection.Count > 0)
				{
					deepHandles.Add("OFCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<OF>) DataRepository.OFProvider.DeepLoad,
					new object[] { transactionManager, entity.OFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<GPReceta>
			if (CanDeepLoad(entity, "List<GPReceta>|GPRecetaCollection", deepLoadType, innerList)) 
			{
                // GPReceta is keyed on IdSysEmpresa through GetByIdSysCliente.
                entity.GPRecetaCollection = DataRepository.GPRecetaProvider.GetByIdSysCliente(transactionManager, entity.IdSysEmpresa);

                if (deep && entity.GPRecetaCollection.Count > 0)
				{
					deepHandles.Add("GPRecetaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<GPReceta>) DataRepository.GPRecetaProvider.DeepLoad,
					new object[] { transactionManager, entity.GPRecetaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<Albaranes>
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollectionGetByIdClienteDestino", deepLoadType, innerList)) 
			{
                // Albaranes relation through GetByIdClienteDestino. The GetByIdCliente one is the
                // last section of the method.
                entity.AlbaranesCollectionGetByIdClienteDestino = DataRepository.AlbaranesProvider.GetByIdClienteDestino(transactionManager, entity.IdCliente);

                if (deep && entity.AlbaranesCollectionGetByIdClienteDestino.Count > 0)
				{
					deepHandles.Add("AlbaranesCollectionGetByIdClienteDestino",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Albaranes>) DataRepository.AlbaranesProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranesCollectionGetByIdClienteDestino, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<SGAPedidoSalida>
			if (CanDeepLoad(entity, "List<SGAPedidoSalida>|SGAPedidoSalidaCollection", deepLoadType, innerList)) 
			{
                // SGAPedidoSalida rows by IdCliente, with the same Count-based queueing rule.
                entity.SGAPedidoSalidaCollection = DataRepository.SGAPedidoSalidaProvider.GetByIdCliente(transactionManager, entity.IdCliente);


                if (deep && entity.SGAPedidoSalidaCollection.Count > 0)
				{
					deepHandles.Add("SGAPedidoSalidaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<SGAPedidoSalida>) DataRepository.SGAPedidoSalidaProvider.DeepLoad,
					new object[] { transactionManager, entity.SGAPedidoSalidaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<Pedidos>
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollectionGetByIdCliente", deepLoadType, innerList)) 
			{
                // First of the two Pedidos relations; the GetByIdClienteDestino one follows later.
                entity.PedidosCollectionGetByIdCliente = DataRepository.PedidosProvider.GetByIdCliente(transactionManager, entity.IdCliente);

                if (deep && entity.PedidosCollectionGetByIdCliente.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdCliente",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Pedidos>) DataRepository.PedidosProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCollectionGetByIdCliente, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<ParamEspecArticulosClientes>
			if (CanDeepLoad(entity, "List<ParamEspecArticulosClientes>|ParamEspecArticulosClientesCollection", deepLoadType, innerList)) 
			{
                // ParamEspecArticulosClientes by IdCliente.
                entity.ParamEspecArticulosClientesCollection = DataRepository.ParamEspecArticulosClientesProvider.GetByIdCliente(transactionManager, entity.IdCliente);

                if (deep && entity.ParamEspecArticulosClientesCollection.Count > 0)
				{
					deepHandles.Add("ParamEspecArticulosClientesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<ParamEspecArticulosClientes>) DataRepository.ParamEspecArticulosClientesProvider.DeepLoad,
					new object[] { transactionManager, entity.ParamEspecArticulosClientesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<Ofertas>
			if (CanDeepLoad(entity, "List<Ofertas>|OfertasCollectionGetByIdClienteDestino", deepLoadType, innerList)) 
			{
                // Second Ofertas relation, via GetByIdClienteDestino and queued under
                // "OfertasCollectionGetByIdClienteDestino".
                entity.OfertasCollectionGetByIdClienteDestino = DataRepository.OfertasProvider.GetByIdClienteDestino(transactionManager, entity.IdCliente);

                if (deep && entity.OfertasCollectionGetByIdClienteDestino.Count > 0)
				{
					deepHandles.Add("OfertasCollectionGetByIdClienteDestino",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Ofertas>) DataRepository.OfertasProvider.DeepLoad,
					new object[] { transactionManager, entity.OfertasCollectionGetByIdClienteDestino, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<OTM>
			if (CanDeepLoad(entity, "List<OTM>|OTMCollection", deepLoadType, innerList)) 
			{
                // OTMCollection by IdCliente.
                entity.OTMCollection = DataRepository.OTMProvider.GetByIdCliente(transactionManager, entity.IdCliente);

                if (deep && entity.OTMCollection.Count > 0)
				{
					deepHandles.Add("OTMCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<OTM>) DataRepository.OTMProvider.DeepLoad,
					new object[] { transactionManager, entity.OTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<Familias>|IdFamiliaFamiliasCollection_From_PotencialClienteFamilia
			if (CanDeepLoad(entity, "List<Familias>|IdFamiliaFamiliasCollection_From_PotencialClienteFamilia", deepLoadType, innerList)) 
			{
				// Familias come from GetByIdClienteFromPotencialClienteFamilia with IdCliente.
				entity.IdFamiliaFamiliasCollection_From_PotencialClienteFamilia = DataRepository.FamiliasProvider.GetByIdClienteFromPotencialClienteFamilia(transactionManager, entity.IdCliente);

				// As with the Formula section, the test is != null, so an empty but non-null list
				// is still queued.
				if (deep && entity.IdFamiliaFamiliasCollection_From_PotencialClienteFamilia != null)
				{
					deepHandles.Add("IdFamiliaFamiliasCollection_From_PotencialClienteFamilia",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Familias>) DataRepository.FamiliasProvider.DeepLoad,
					new object[] { transactionManager, entity.IdFamiliaFamiliasCollection_From_PotencialClienteFamilia, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			
			#region List<Pedidos>
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollectionGetByIdClienteDestino", deepLoadType, innerList)) 
			{
                // Second Pedidos relation, via GetByIdClienteDestino.
                entity.PedidosCollectionGetByIdClienteDestino = DataRepository.PedidosProvider.GetByIdClienteDestino(transactionManager, entity.IdCliente);

                if (deep && entity.PedidosCollectionGetByIdClienteDestino.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdClienteDestino",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Pedidos>) DataRepository.PedidosProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCollectionGetByIdClienteDestino, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<ProcedimientoCliente>
			if (CanDeepLoad(entity, "List<ProcedimientoCliente>|ProcedimientoClienteCollection", deepLoadType, innerList)) 
			{
                // ProcedimientoCliente rows by IdCliente.
                entity.ProcedimientoClienteCollection = DataRepository.ProcedimientoClienteProvider.GetByIdCliente(transactionManager, entity.IdCliente);

                if (deep && entity.ProcedimientoClienteCollection.Count > 0)
				{
					deepHandles.Add("ProcedimientoClienteCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<ProcedimientoCliente>) DataRepository.ProcedimientoClienteProvider.DeepLoad,
					new object[] { transactionManager, entity.ProcedimientoClienteCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<FormulaEmpresa>
			if (CanDeepLoad(entity, "List<FormulaEmpresa>|FormulaEmpresaCollection", deepLoadType, innerList)) 
			{
                // FormulaEmpresaCollection comes from GetByIdCliente, separate from the Formula
                // list fetched earlier through GetByIdClienteFromFormulaEmpresa.
                entity.FormulaEmpresaCollection = DataRepository.FormulaEmpresaProvider.GetByIdCliente(transactionManager, entity.IdCliente);

                if (deep && entity.FormulaEmpresaCollection.Count > 0)
				{
					deepHandles.Add("FormulaEmpresaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<FormulaEmpresa>) DataRepository.FormulaEmpresaProvider.DeepLoad,
					new object[] { transactionManager, entity.FormulaEmpresaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<LineaOperacionOF>
			if (CanDeepLoad(entity, "List<LineaOperacionOF>|LineaOperacionOFCollection", deepLoadType, innerList)) 
			{
                // LineaOperacionOF rows by IdCliente.
                entity.LineaOperacionOFCollection = DataRepository.LineaOperacionOFProvider.GetByIdCliente(transactionManager, entity.IdCliente);

                if (deep && entity.LineaOperacionOFCollection.Count > 0)
				{
					deepHandles.Add("LineaOperacionOFCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<LineaOperacionOF>) DataRepository.LineaOperacionOFProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaOperacionOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<GrupoComercial>|IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente
			if (CanDeepLoad(entity, "List<GrupoComercial>|IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente", deepLoadType, innerList)) 
			{
				// GrupoComercial records come from GetByIdClienteFromGrupoComercialCliente with
				// IdCliente.
				entity.IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente = DataRepository.GrupoComercialProvider.GetByIdClienteFromGrupoComercialCliente(transactionManager, entity.IdCliente);

				// Null-checked rather than Count-checked, matching the other "From_" collections
				// in this method.
				if (deep && entity.IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente != null)
				{
					deepHandles.Add("IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<GrupoComercial>) DataRepository.GrupoComercialProvider.DeepLoad,
					new object[] { transactionManager, entity.IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<ParametroProduccionCliente>
			if (CanDeepLoad(entity, "List<ParametroProduccionCliente>|ParametroProduccionClienteCollection", deepLoadType, innerList)) 
			{
                // Keyed on IdSysEmpresa through GetByIdSysCliente.
                entity.ParametroProduccionClienteCollection = DataRepository.ParametroProduccionClienteProvider.GetByIdSysCliente(transactionManager, entity.IdSysEmpresa);

                if (deep && entity.ParametroProduccionClienteCollection.Count > 0)
				{
					deepHandles.Add("ParametroProduccionClienteCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<ParametroProduccionCliente>) DataRepository.ParametroProduccionClienteProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroProduccionClienteCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<GPPesadaPublica>
			if (CanDeepLoad(entity, "List<GPPesadaPublica>|GPPesadaPublicaCollection", deepLoadType, innerList)) 
			{
                // GPPesadaPublica also uses IdSysEmpresa.
                entity.GPPesadaPublicaCollection = DataRepository.GPPesadaPublicaProvider.GetByIdSysCliente(transactionManager, entity.IdSysEmpresa);

                if (deep && entity.GPPesadaPublicaCollection.Count > 0)
				{
					deepHandles.Add("GPPesadaPublicaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<GPPesadaPublica>) DataRepository.GPPesadaPublicaProvider.DeepLoad,
					new object[] { transactionManager, entity.GPPesadaPublicaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<Proyecto>
			if (CanDeepLoad(entity, "List<Proyecto>|ProyectoCollection", deepLoadType, innerList)) 
			{
                // ProyectoCollection by IdCliente.
                entity.ProyectoCollection = DataRepository.ProyectoProvider.GetByIdCliente(transactionManager, entity.IdCliente);

                if (deep && entity.ProyectoCollection.Count > 0)
				{
					deepHandles.Add("ProyectoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Proyecto>) DataRepository.ProyectoProvider.DeepLoad,
					new object[] { transactionManager, entity.ProyectoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			#region List<Albaranes>
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollectionGetByIdCliente", deepLoadType, innerList)) 
			{
                // Last collection, the GetByIdCliente counterpart of
                // AlbaranesCollectionGetByIdClienteDestino.
                entity.AlbaranesCollectionGetByIdCliente = DataRepository.AlbaranesProvider.GetByIdCliente(transactionManager, entity.IdCliente);

                if (deep && entity.AlbaranesCollectionGetByIdCliente.Count > 0)
				{
					deepHandles.Add("AlbaranesCollectionGetByIdCliente",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Albaranes>) DataRepository.AlbaranesProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranesCollectionGetByIdCliente, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
	
			

			// Deep load child collections 
			
			{ foreach (KeyValuePair<Delegate, object> kvp in deepHandles.Values) kvp.Key.DynamicInvoke(kvp.Value as object[]); }
			// The loop just above calls each queued delegate through DynamicInvoke, passing the
			// stored object[] as its argument list. The order of Dictionary values is not
			// something to rely on. DynamicInvoke wraps an exception from a nested DeepLoad in
			// TargetInvocationException, and the handles not yet run are skipped. Setting the
			// local to null only drops this method's reference to the dictionary.
			deepHandles = null;
			
		}	
    }
}
