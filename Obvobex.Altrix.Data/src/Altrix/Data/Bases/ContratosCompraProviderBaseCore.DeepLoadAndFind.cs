#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ContratosCompraProviderBase"/> implementation.
	/// It exposes methods to retrieve items (<see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects) using 
	/// both paged and unpaged result sets, relational paging, and so on.
	/// Most implementations of this class will also implement a custom DataProvider that will be used for 
	/// all IO related operations.
	///	All filterable columns in the <see cref="Obvobex.Altrix.Model.ContratosCompraColumn"/> enumeration can be passed as string expressions
	/// to instances of the <see cref="WhereParameter"/>.
	///</summary>
	public partial class ContratosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ContratosCompra, Obvobex.Altrix.Model.ContratosCompraKey>
	{	
		#region Custom Members

		///<summary>
		///	Fill the IList With a 'deep' load
		/// 
		/// Recursively walk back up the tree of child objects and their previously set
		///		source properties and then use DeepLoadType (Exclude,Include,IncludeChildren) flag to 
		///		determine whether to deep load that property again
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object</param>
		///<param name="entity"> The <see cref="Obvobex.Altrix.Model.ContratosCompra"/> object to load.</param>
		///<param name="deep">
		///		Boolean. Whether to deep load the <see cref="Obvobex.Altrix.Model.ContratosCompra"/> object.
		///</param>
		///<remarks>
		///		Use this method when you want to load a <see cref="Obvobex.Altrix.Model.ContratosCompra"/> object. The method will automatically
		/// load is custom collections like <see cref="AlbaranCompraCollection"/>, <see cref="FacturacionContratoCompraCollection"/>, <see cref="LineasContratosCompraCollection"/>, <see cref="PedidosCompraCollection"/>, <see cref="GPPesadaEntradaCollection"/>.
		///		
		/// </remarks>
		/// <param name="deepLoadType">enumeration DeepLoadType, specifying whether in deep loading</param>
		/// <param name="childTypes">A .NET Type Array that specifies which child collections to deep load</param>
		/// <param name="innerList">A DeepSession object that is used to track circular references</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ContratosCompra entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity ends the call before anything is fetched. The nested reference loads
			// below are only ever started with a Source that is not null.
			if (entity == null)
			{
				return;
			}

			#region IdBancoSource	
			// CanDeepLoad decides from the key, deepLoadType and innerList whether this relation
			// may be loaded. The extra null test means a Source that is already set is never
			// fetched again or recursed into, so a reference the caller assigned beforehand is
			// kept. A null IdBanco is passed to GetByIdBanco as String.Empty, not as null.
			if (CanDeepLoad(entity, "Bancos|IdBancoSource", deepLoadType, innerList) && entity.IdBancoSource == null)
			{
				entity.IdBancoSource = DataRepository.BancosProvider.GetByIdBanco(transactionManager, entity.IdBanco ?? String.Empty);

				if (deep && entity.IdBancoSource != null)
				{
					// SkipChildren is true only for the length of the nested DeepLoad on this
					// single referenced entity. It is set back to false right after the call, so
					// the later reference blocks and the collection blocks in this call run with
					// the flag cleared.
					innerList.SkipChildren = true;
					// The same deep, deepLoadType, childTypes and innerList go down the chain, so
					// the nested provider applies the same rules and records its work in the same
					// session.
					DataRepository.BancosProvider.DeepLoad(transactionManager, entity.IdBancoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdSysCentroProductivoSource	
			// The nullable integer key falls back to 0 when it has no value, so the lookup always
			// receives a number.
			if (CanDeepLoad(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepLoadType, innerList) && entity.IdSysCentroProductivoSource == null)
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

			#region IdContactoSource	
			if (CanDeepLoad(entity, "Contactos|IdContactoSource", deepLoadType, innerList) && entity.IdContactoSource == null)
			{
				// Here the key is a long, so its fallback is 0L.
				entity.IdContactoSource = DataRepository.ContactosProvider.GetByIdContacto(transactionManager, entity.IdContacto ?? 0L);

				if (deep && entity.IdContactoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ContactosProvider.DeepLoad(transactionManager, entity.IdContactoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdDepartamentoSource	
			if (CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) && entity.IdDepartamentoSource == null)
			{
				entity.IdDepartamentoSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento ?? String.Empty);

				if (deep && entity.IdDepartamentoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdDomicilioEnvioSource	
			// IdDomicilioEnvioSource and IdDomicilioProcedenciaSource both point at Domicilios but
			// use different property names in their keys. CanDeepLoad can therefore allow one of
			// them and refuse the other.
			if (CanDeepLoad(entity, "Domicilios|IdDomicilioEnvioSource", deepLoadType, innerList) && entity.IdDomicilioEnvioSource == null)
			{
				entity.IdDomicilioEnvioSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdDomicilioEnvio ?? 0);

				if (deep && entity.IdDomicilioEnvioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioEnvioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdDomicilioProcedenciaSource	
			// This block repeats the Domicilios lookup with the second address key. It runs
			// whether or not the previous block loaded anything.
			if (CanDeepLoad(entity, "Domicilios|IdDomicilioProcedenciaSource", deepLoadType, innerList) && entity.IdDomicilioProcedenciaSource == null)
			{
				entity.IdDomicilioProcedenciaSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdDomicilioProcedencia ?? 0);

				if (deep && entity.IdDomicilioProcedenciaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioProcedenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdFormaPagoSource	
			if (CanDeepLoad(entity, "FormaPagos|IdFormaPagoSource", deepLoadType, innerList) && entity.IdFormaPagoSource == null)
			{
				entity.IdFormaPagoSource = DataRepository.FormaPagosProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago ?? String.Empty);

				if (deep && entity.IdFormaPagoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormaPagosProvider.DeepLoad(transactionManager, entity.IdFormaPagoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdIncotermSource	
			if (CanDeepLoad(entity, "Incoterm|IdIncotermSource", deepLoadType, innerList) && entity.IdIncotermSource == null)
			{
				entity.IdIncotermSource = DataRepository.IncotermProvider.GetByIdIncoterm(transactionManager, entity.IdIncoterm ?? String.Empty);

				if (deep && entity.IdIncotermSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IncotermProvider.DeepLoad(transactionManager, entity.IdIncotermSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdMonedaSource	
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) && entity.IdMonedaSource == null)
			{
				// IdMoneda is passed as it is, without the ?? fallback that IdMonedaComision gets
				// in the next block.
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
			if (CanDeepLoad(entity, "Monedas|IdMonedaComisionSource", deepLoadType, innerList) && entity.IdMonedaComisionSource == null)
			{
				// This is a second reference to Monedas, keyed by IdMonedaComision; a null value
				// becomes String.Empty.
				entity.IdMonedaComisionSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMonedaComision ?? String.Empty);

				if (deep && entity.IdMonedaComisionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaComisionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdPaisSource	
			// Four separate Paises references follow. Each has its own property name in the key
			// and its own foreign-key field, so each one is checked, fetched and recursed into on
			// its own.
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) && entity.IdPaisSource == null)
			{
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPais ?? String.Empty);

				if (deep && entity.IdPaisSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdPaisProcedenciaSource	
			if (CanDeepLoad(entity, "Paises|IdPaisProcedenciaSource", deepLoadType, innerList) && entity.IdPaisProcedenciaSource == null)
			{
				entity.IdPaisProcedenciaSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPaisProcedencia ?? String.Empty);

				if (deep && entity.IdPaisProcedenciaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisProcedenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdPaisEnvioSource	
			if (CanDeepLoad(entity, "Paises|IdPaisEnvioSource", deepLoadType, innerList) && entity.IdPaisEnvioSource == null)
			{
				entity.IdPaisEnvioSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPaisEnvio ?? String.Empty);

				if (deep && entity.IdPaisEnvioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisEnvioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdPaisProcedencia2Source	
			if (CanDeepLoad(entity, "Paises|IdPaisProcedencia2Source", deepLoadType, innerList) && entity.IdPaisProcedencia2Source == null)
			{
				entity.IdPaisProcedencia2Source = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPaisProcedencia2 ?? String.Empty);

				if (deep && entity.IdPaisProcedencia2Source != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisProcedencia2Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdPlanSource	
			if (CanDeepLoad(entity, "Plan|IdPlanSource", deepLoadType, innerList) && entity.IdPlanSource == null)
			{
				// A nullable integer IdPlan falls back to 0 before the lookup.
				entity.IdPlanSource = DataRepository.PlanProvider.GetByIdPlan(transactionManager, entity.IdPlan ?? 0);

				if (deep && entity.IdPlanSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PlanProvider.DeepLoad(transactionManager, entity.IdPlanSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdProveedorSource	
			if (CanDeepLoad(entity, "Proveedor|IdProveedorSource", deepLoadType, innerList) && entity.IdProveedorSource == null)
			{
				// IdProveedor is passed without a fallback, as IdMoneda is.
				entity.IdProveedorSource = DataRepository.ProveedorProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);

				if (deep && entity.IdProveedorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdProveedorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdProyectoSource	
			if (CanDeepLoad(entity, "Proyecto|IdProyectoSource", deepLoadType, innerList) && entity.IdProyectoSource == null)
			{
				entity.IdProyectoSource = DataRepository.ProyectoProvider.GetByIdProyecto(transactionManager, entity.IdProyecto ?? String.Empty);

				if (deep && entity.IdProyectoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProyectoProvider.DeepLoad(transactionManager, entity.IdProyectoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdRepresentanteSource	
			if (CanDeepLoad(entity, "Representantes|IdRepresentanteSource", deepLoadType, innerList) && entity.IdRepresentanteSource == null)
			{
				entity.IdRepresentanteSource = DataRepository.RepresentantesProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante ?? String.Empty);

				if (deep && entity.IdRepresentanteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.RepresentantesProvider.DeepLoad(transactionManager, entity.IdRepresentanteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdTarifaSource	
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) && entity.IdTarifaSource == null)
			{
				// IdTarifa is a nullable long here, so it falls back to 0L.
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa ?? 0L);

				if (deep && entity.IdTarifaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region TipoComisionSource	
			if (CanDeepLoad(entity, "TipoComision|TipoComisionSource", deepLoadType, innerList) && entity.TipoComisionSource == null)
			{
				// TipoComision serves as the foreign key and is passed as it is. The key string
				// names the type and the property the same way.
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
			if (CanDeepLoad(entity, "TipoTransaccion|IdTipoTransaccionSource", deepLoadType, innerList) && entity.IdTipoTransaccionSource == null)
			{
				// A nullable integer IdTipoTransaccion falls back to 0.
				entity.IdTipoTransaccionSource = DataRepository.TipoTransaccionProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion ?? 0);

				if (deep && entity.IdTipoTransaccionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoTransaccionProvider.DeepLoad(transactionManager, entity.IdTipoTransaccionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdTransportistaSource	
			if (CanDeepLoad(entity, "Transportistas|IdTransportistaSource", deepLoadType, innerList) && entity.IdTransportistaSource == null)
			{
				entity.IdTransportistaSource = DataRepository.TransportistasProvider.GetByIdTransportista(transactionManager, entity.IdTransportista ?? String.Empty);

				if (deep && entity.IdTransportistaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TransportistasProvider.DeepLoad(transactionManager, entity.IdTransportistaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdUsuarioSolicitaSource	
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSolicitaSource", deepLoadType, innerList) && entity.IdUsuarioSolicitaSource == null)
			{
				// This is the last reference block. Once it finishes, every reference allowed by
				// CanDeepLoad has either been fetched or was already set.
				entity.IdUsuarioSolicitaSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuarioSolicita ?? String.Empty);

				if (deep && entity.IdUsuarioSolicitaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSolicitaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			// Deep load child collections
 			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region LineasContratosCompraCollection
			// Unlike the references, collections are fetched without checking whether they already
			// hold a value, so when CanDeepLoad allows it the collection is always replaced by the
			// rows found for entity.IdSysContrato. Their nested DeepLoad calls are not run here.
			// Each is stored in deepHandles as a delegate with an argument array, and the loop
			// after the last block runs them through DynamicInvoke. That loop unpacks the array as
			// arguments, in the order the dictionary enumerates its entries, once all five
			// collections have been assigned.
			if (CanDeepLoad(entity, "List<LineasContratosCompra>|LineasContratosCompraCollection", deepLoadType, innerList))
			{
				entity.LineasContratosCompraCollection = DataRepository.LineasContratosCompraProvider.GetByIdSysContrato(transactionManager, entity.IdSysContrato);

				// A nested load is queued only when deep is set and at least one row came back, so
				// an empty collection adds no extra provider call.
				if (deep && entity.LineasContratosCompraCollection.Count > 0)
				{
					// The cast to DeepLoadHandle<T> selects the provider's DeepLoad that takes a
					// collection. The object array must list the arguments in exactly that
					// handle's parameter order, or DynamicInvoke fails at run time. The dictionary
					// key is the collection name, and each of the five names used is different, so
					// Add never meets a duplicate within one call.
					deepHandles.Add("LineasContratosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineasContratosCompra>) DataRepository.LineasContratosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.LineasContratosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region GPPesadaEntradaCollection
			// The GPPesadaEntrada rows are fetched by the same IdSysContrato and queued the same
			// way as the collection above.
			if (CanDeepLoad(entity, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepLoadType, innerList))
			{
				entity.GPPesadaEntradaCollection = DataRepository.GPPesadaEntradaProvider.GetByIdSysContrato(transactionManager, entity.IdSysContrato);

				if (deep && entity.GPPesadaEntradaCollection.Count > 0)
				{
					deepHandles.Add("GPPesadaEntradaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPPesadaEntrada>) DataRepository.GPPesadaEntradaProvider.DeepLoad,
						new object[] { transactionManager, entity.GPPesadaEntradaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollection
			// The AlbaranCompra rows follow the same pattern: they are fetched now, and their
			// nested load is deferred to the loop.
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList))
			{
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdSysContrato(transactionManager, entity.IdSysContrato);

				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region FacturacionContratoCompraCollection
			// FacturacionContratoCompraCollection is filled and queued in the same way.
			if (CanDeepLoad(entity, "List<FacturacionContratoCompra>|FacturacionContratoCompraCollection", deepLoadType, innerList))
			{
				entity.FacturacionContratoCompraCollection = DataRepository.FacturacionContratoCompraProvider.GetByIdSysContrato(transactionManager, entity.IdSysContrato);

				if (deep && entity.FacturacionContratoCompraCollection.Count > 0)
				{
					deepHandles.Add("FacturacionContratoCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.FacturacionContratoCompra>) DataRepository.FacturacionContratoCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.FacturacionContratoCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PedidosCompraCollection
			// PedidosCompraCollection is the last collection. After it, the loop runs every queued
			// handle with the same innerList, so all the child recursion happens once this
			// entity's collections are already in place.
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList))
			{
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdSysContrato(transactionManager, entity.IdSysContrato);

				if (deep && entity.PedidosCompraCollection.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.PedidosCompra>) DataRepository.PedidosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			

			// Execute all deep handles
			foreach (KeyValuePair<Delegate, object> deepHandle in deepHandles.Values)
				deepHandle.Key.DynamicInvoke((object[]) deepHandle.Value);
				
			// The dictionary was only needed for the deferred calls, so dropping the reference
			// here ends its use.
			deepHandles = null;
			
		}
				
		#endregion
		
		#region Find By Methods

		/// <summary> 
		///		Executes the SQL command text to find and return a set of Obvobex.Altrix.Model.ContratosCompra objects. </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of type FilterParameterCollection</param>
		/// <returns>Returns a TList of Obvobex.Altrix.Model.ContratosCompra objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{	
			// Find turns the given filters into SQL parameters, runs the dynamic search procedure,
			// and returns every row it reads as a ContratosCompra.
			SqlFilterParameterCollection filterCollection = null;
			
			// When no parameters are given, an empty collection is used instead. The command is
			// then built with no filters, and the loop below adds no parameters.
			if(parameters == null)
			{
				filterCollection = new SqlFilterParameterCollection();
			}
			else
			{
				// GetParameters turns the caller's IFilterParameterCollection into the
				// SqlFilterParameterCollection that the command builder and the parameter loop
				// both read.
				filterCollection = parameters.GetParameters();
			}
			// A new SqlDatabase is made from _connectionString on each call. It builds the
			// parameters and also runs the command when no transaction manager is given.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The command is built from the procedure name, the ContratosCompraColumn enumeration
			// type, the filters and orderBy, so the filter list and the ordering shape the command
			// that will run.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_Find_Dynamic", typeof(Obvobex.Altrix.Model.ContratosCompraColumn), filterCollection, orderBy);
			
			// Every filter becomes an input parameter with its own name, DbType and value. These
			// match the filters that were handed to GetCommandWrapper above.
			foreach(SqlFilterParameter parameter in filterCollection)
			{
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			// The list is created before execution so that both events can receive it. It stays
			// empty if no rows come back.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> returnValue = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();

			// Handlers see the finished command before it runs, together with the still-empty
			// result list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", returnValue));
			
			IDataReader reader = null;
			try
			{ 
				// With a transaction manager the reader runs through it. Without one, the command
				// runs directly against the database built above.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill reads every row of the reader into returnValue. OnDataRequested is raised
				// only after Fill returns, so if execution or Fill throws, the event is skipped
				// and the exception leaves the method once the finally block has run.
				Fill(reader, returnValue);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", returnValue));

			}
			finally
			{
				// The reader is still null if ExecuteReader threw, and the check prevents a second
				// exception in that case. Otherwise the reader is closed whether Fill succeeded or
				// not.
				if (null != reader)
					reader.Close();
				commandWrapper = null;
			}

			// The list holds one entity per row read and may be empty.
			return returnValue;
		}		
		
		
		#endregion "Find By Methods"
	}
} // end namespace
