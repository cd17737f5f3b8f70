/*
 * Loads the related objects of an AlbaranCompra entity by querying each related provider through
 * DataRepository, all inside the caller's transaction. First it handles the single-valued
 * references. Each reference that CanDeepLoad permits and that is still null is fetched by the
 * entity's foreign-key value. When deep is true, the method then recurses into that provider's
 * DeepLoad with innerList.SkipChildren raised only for that call. Next it queries every permitted
 * child collection by entity.IdSysAlbaran and queues a deep load for each non-empty one. The
 * queued loads run one after another only after all collections are fetched, and they share the
 * same transaction manager, childTypes and DeepSession.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AlbaranCompraProviderBase"/> implementation.
	/// It exposes methods to query the data store for <see cref="Obvobex.Altrix.Model.AlbaranCompra"/> objects.
	///</summary>
	public partial class AlbaranCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AlbaranCompra, Obvobex.Altrix.Model.AlbaranCompraKey>
	{		
		#region Get by Foreign Key Functions
		#region ReverseDeepLoad
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of its child properties, collections and (1:1) properties.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object which is currently active (not null).</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AlbaranCompra"/> object to load.</param>
		/// <param name="deep">A boolean value if set to true indicates a deep load. Else it is a shallow load. If deep = True then Reverse Deep Loads are invoked.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">PropertyCollection type array to be deep loaded. Default is null. Use this property to limit what the deep load loads.</param>
		/// <param name="innerList">A collection list of child types that have previously been loaded during a deep load operation.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.AlbaranCompra entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList) 
		{
			// A null entity makes the call a no-op: nothing is queried, no reference or collection
			// is touched, and innerList keeps whatever state the caller gave it.
			if (entity == null)
			{
				return;
			}
	
			#region AlbaranCompraSource			
			// Every reference block follows this pattern. The key given to CanDeepLoad is
			// "EntityType|PropertyName". The null test means a reference that is already populated
			// is kept as it is and is not queried again, even if its foreign-key value has changed
			// since. This first block follows a link from one AlbaranCompra to another through
			// IdSysAlbaranTransporte.
			if (CanDeepLoad(entity, "AlbaranCompra|IdSysAlbaranTransporteSource", deepLoadType, innerList) 
				&& entity.IdSysAlbaranTransporteSource == null)
			{
				// GetValueOrDefault(0) turns a null IdSysAlbaranTransporte into 0, so the lookup
				// runs anyway. For example, a null key becomes
				// GetByIdSysAlbaran(transactionManager, 0). If no row matches, the reference stays
				// null and the recursion below is skipped.
				entity.IdSysAlbaranTransporteSource = DataRepository.AlbaranCompraProvider.GetByIdSysAlbaran(transactionManager, entity.IdSysAlbaranTransporte.GetValueOrDefault(0));

				// Recursion needs both conditions: deep must be true and the lookup must have
				// returned an object. With deep false, the method fills just this one level of
				// references and collections.
				if (deep && entity.IdSysAlbaranTransporteSource != null)
				{
					// SkipChildren is raised only around the nested DeepLoad on the referenced
					// object and is lowered right after it returns. The flag is therefore false
					// again before the next reference block and before the queued collection loads
					// at the end.
					innerList.SkipChildren = true;
					// The same innerList is passed down, so the referenced AlbaranCompra is loaded
					// by this same provider under the same DeepSession as the entity that points
					// at it.
					DataRepository.AlbaranCompraProvider.DeepLoad(transactionManager, entity.IdSysAlbaranTransporteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region BancosSource			
			if (CanDeepLoad(entity, "Bancos|IdBancoSource", deepLoadType, innerList) 
				&& entity.IdBancoSource == null)
			{
				// String keys get a null-to-empty substitution instead of GetValueOrDefault. A
				// null IdBanco is replaced with string.Empty, so GetByIdBanco always receives a
				// non-null argument.
				entity.IdBancoSource = DataRepository.BancosProvider.GetByIdBanco(transactionManager, entity.IdBanco ?? string.Empty);

				if (deep && entity.IdBancoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.BancosProvider.DeepLoad(transactionManager, entity.IdBancoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region CentrosProductivosSource			
			if (CanDeepLoad(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepLoadType, innerList) 
				&& entity.IdSysCentroProductivoSource == null)
			{
				// This uses the numeric-key pattern again: a null IdSysCentroProductivo is queried
				// as 0. An entity with no productive centre set therefore still costs one lookup.
				entity.IdSysCentroProductivoSource = DataRepository.CentrosProductivosProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo.GetValueOrDefault(0));

				if (deep && entity.IdSysCentroProductivoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CentrosProductivosProvider.DeepLoad(transactionManager, entity.IdSysCentroProductivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region CheckListSource			
			if (CanDeepLoad(entity, "CheckList|IdCheckListSource", deepLoadType, innerList) 
				&& entity.IdCheckListSource == null)
			{
				// If IdCheckList holds 12, the query is GetByIdCheckList(transactionManager, 12).
				// If it is null, the query uses 0 and the result decides whether recursion
				// follows.
				entity.IdCheckListSource = DataRepository.CheckListProvider.GetByIdCheckList(transactionManager, entity.IdCheckList.GetValueOrDefault(0));

				if (deep && entity.IdCheckListSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CheckListProvider.DeepLoad(transactionManager, entity.IdCheckListSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ContratosCompraSource			
			if (CanDeepLoad(entity, "ContratosCompra|IdSysContratoSource", deepLoadType, innerList) 
				&& entity.IdSysContratoSource == null)
			{
				// The contract reference is filled the same way. Only a non-null ContratosCompra
				// result is deep loaded further.
				entity.IdSysContratoSource = DataRepository.ContratosCompraProvider.GetByIdSysContrato(transactionManager, entity.IdSysContrato.GetValueOrDefault(0));

				if (deep && entity.IdSysContratoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ContratosCompraProvider.DeepLoad(transactionManager, entity.IdSysContratoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region DepartamentosSource			
			if (CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) 
				&& entity.IdDepartamentoSource == null)
			{
				// The department key is a string, so it gets the same string.Empty substitution as
				// IdBanco.
				entity.IdDepartamentoSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento ?? string.Empty);

				if (deep && entity.IdDepartamentoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region DomiciliosSource	
			// Domicilios is reached twice, through IdDomicilioEnvio here and through
			// IdDomicilioProcedencia in the next block. Each role has its own CanDeepLoad key and
			// its own target property, so either can be loaded without the other.
			if (CanDeepLoad(entity, "Domicilios|IdDomicilioEnvioSource", deepLoadType, innerList) 
				&& entity.IdDomicilioEnvioSource == null)
			{
				entity.IdDomicilioEnvioSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdDomicilioEnvio.GetValueOrDefault(0));
				if (deep && entity.IdDomicilioEnvioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioEnvioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region DomiciliosSource	
			if (CanDeepLoad(entity, "Domicilios|IdDomicilioProcedenciaSource", deepLoadType, innerList) 
				&& entity.IdDomicilioProcedenciaSource == null)
			{
				// This is the second Domicilios lookup. When both domicile ids hold the same
				// value, the provider is still queried twice and each target property receives its
				// own result.
				entity.IdDomicilioProcedenciaSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdDomicilioProcedencia.GetValueOrDefault(0));
				if (deep && entity.IdDomicilioProcedenciaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioProcedenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region EmpleadosSource			
			if (CanDeepLoad(entity, "Empleados|IdResponsableDescargaSource", deepLoadType, innerList) 
				&& entity.IdResponsableDescargaSource == null)
			{
				// IdResponsableDescarga is matched against Empleados through GetByIdEmpleado, with
				// null mapped to string.Empty first.
				entity.IdResponsableDescargaSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdResponsableDescarga ?? string.Empty);

				if (deep && entity.IdResponsableDescargaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdResponsableDescargaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region FacturaCompraSource			
			if (CanDeepLoad(entity, "FacturaCompra|IdSysFacturaSource", deepLoadType, innerList) 
				&& entity.IdSysFacturaSource == null)
			{
				// A null IdSysFactura is queried as 0, like the other nullable numeric keys in
				// this method.
				entity.IdSysFacturaSource = DataRepository.FacturaCompraProvider.GetByIdSysFactura(transactionManager, entity.IdSysFactura.GetValueOrDefault(0));

				if (deep && entity.IdSysFacturaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FacturaCompraProvider.DeepLoad(transactionManager, entity.IdSysFacturaSource, deep, deepLoadType, childTypes, innerList);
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
			
			#region GPConductorSource			
			if (CanDeepLoad(entity, "GPConductor|IdSysConductorSource", deepLoadType, innerList) 
				&& entity.IdSysConductorSource == null)
			{
				// The GPConductor reference uses GetByIdSysConductor with the numeric key
				// defaulted to 0 when null.
				entity.IdSysConductorSource = DataRepository.GPConductorProvider.GetByIdSysConductor(transactionManager, entity.IdSysConductor.GetValueOrDefault(0));

				if (deep && entity.IdSysConductorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPConductorProvider.DeepLoad(transactionManager, entity.IdSysConductorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ImportacionSource			
			if (CanDeepLoad(entity, "Importacion|IdSysImportacionSource", deepLoadType, innerList) 
				&& entity.IdSysImportacionSource == null)
			{
				entity.IdSysImportacionSource = DataRepository.ImportacionProvider.GetByIdSysImportacion(transactionManager, entity.IdSysImportacion.GetValueOrDefault(0));

				if (deep && entity.IdSysImportacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ImportacionProvider.DeepLoad(transactionManager, entity.IdSysImportacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IncidenciaSource			
			if (CanDeepLoad(entity, "Incidencia|IdIncidenciaSource", deepLoadType, innerList) 
				&& entity.IdIncidenciaSource == null)
			{
				// The incident reference follows the same sequence: check with CanDeepLoad, fetch
				// by the defaulted key, then recurse only when deep is set and a row came back.
				entity.IdIncidenciaSource = DataRepository.IncidenciaProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia.GetValueOrDefault(0));

				if (deep && entity.IdIncidenciaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IncidenciaProvider.DeepLoad(transactionManager, entity.IdIncidenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IncotermSource			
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
				// IdMoneda is passed to GetByIdMoneda as it stands, without the null-to-empty
				// substitution that the IdMonedaComision block below applies.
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
				// This is the second use of MonedasProvider. Its CanDeepLoad key differs from the
				// IdMoneda block, so the two currency references are checked and loaded
				// independently of each other.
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
			// Paises serves four roles: IdPais, IdPaisEnvio, IdPaisProcedencia and
			// IdPaisProcedencia2. Each role has a distinct CanDeepLoad key and target property,
			// and each does its own lookup with null mapped to string.Empty.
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
				entity.IdPaisEnvioSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPaisEnvio ?? string.Empty);

				if (deep && entity.IdPaisEnvioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisEnvioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region PaisesSource			
			if (CanDeepLoad(entity, "Paises|IdPaisProcedenciaSource", deepLoadType, innerList) 
				&& entity.IdPaisProcedenciaSource == null)
			{
				entity.IdPaisProcedenciaSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPaisProcedencia ?? string.Empty);

				if (deep && entity.IdPaisProcedenciaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisProcedenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region PaisesSource			
			if (CanDeepLoad(entity, "Paises|IdPaisProcedencia2Source", deepLoadType, innerList) 
				&& entity.IdPaisProcedencia2Source == null)
			{
				// This is the last Paises role. Its key string ends in Procedencia2Source and must
				// be told apart from the IdPaisProcedenciaSource block just above.
				entity.IdPaisProcedencia2Source = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPaisProcedencia2 ?? string.Empty);

				if (deep && entity.IdPaisProcedencia2Source != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisProcedencia2Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region PedidosCompraSource			
			if (CanDeepLoad(entity, "PedidosCompra|IdSysPedidoSource", deepLoadType, innerList) 
				&& entity.IdSysPedidoSource == null)
			{
				// The purchase-order reference is looked up by IdSysPedido, with null treated as
				// 0.
				entity.IdSysPedidoSource = DataRepository.PedidosCompraProvider.GetByIdSysPedido(transactionManager, entity.IdSysPedido.GetValueOrDefault(0));

				if (deep && entity.IdSysPedidoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PedidosCompraProvider.DeepLoad(transactionManager, entity.IdSysPedidoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region PlanSource			
			if (CanDeepLoad(entity, "Plan|IdPlanSource", deepLoadType, innerList) 
				&& entity.IdPlanSource == null)
			{
				// A null IdPlan becomes 0 for GetByIdPlan. A null result leaves IdPlanSource empty
				// and skips the recursion.
				entity.IdPlanSource = DataRepository.PlanProvider.GetByIdPlan(transactionManager, entity.IdPlan.GetValueOrDefault(0));

				if (deep && entity.IdPlanSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PlanProvider.DeepLoad(transactionManager, entity.IdPlanSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ProveedorSource			
			if (CanDeepLoad(entity, "Proveedor|IdProveedorSource", deepLoadType, innerList) 
				&& entity.IdProveedorSource == null)
			{
				// IdProveedor is passed to GetByIdProveedor unchanged, as are IdMoneda,
				// IdSerieAlbaranCompra and TipoComision. The other lookups here wrap their key
				// with GetValueOrDefault(0) or ?? string.Empty first.
				entity.IdProveedorSource = DataRepository.ProveedorProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);

				if (deep && entity.IdProveedorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdProveedorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ProyectoSource			
			if (CanDeepLoad(entity, "Proyecto|IdProyectoSource", deepLoadType, innerList) 
				&& entity.IdProyectoSource == null)
			{
				// IdProyecto is a string key, so a null value is looked up as string.Empty.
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
				entity.IdRepresentanteSource = DataRepository.RepresentantesProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante ?? string.Empty);

				if (deep && entity.IdRepresentanteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.RepresentantesProvider.DeepLoad(transactionManager, entity.IdRepresentanteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region SeriesSource			
			if (CanDeepLoad(entity, "Series|IdSerieAlbaranCompraSource", deepLoadType, innerList) 
				&& entity.IdSerieAlbaranCompraSource == null)
			{
				// IdSerieAlbaranCompra goes to GetByIdSerie without any substitution.
				entity.IdSerieAlbaranCompraSource = DataRepository.SeriesProvider.GetByIdSerie(transactionManager, entity.IdSerieAlbaranCompra);

				if (deep && entity.IdSerieAlbaranCompraSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SeriesProvider.DeepLoad(transactionManager, entity.IdSerieAlbaranCompraSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TarifaSource			
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) 
				&& entity.IdTarifaSource == null)
			{
				// If IdTarifa holds 7, the query is GetByIdTarifa(transactionManager, 7). If it is
				// null, the query uses 0.
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa.GetValueOrDefault(0));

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
				// This block's CanDeepLoad key and target property are TipoComisionSource, without
				// the Id prefix the other references use. The raw TipoComision value is the lookup
				// key.
				entity.TipoComisionSource = DataRepository.TipoComisionProvider.GetByTipoComision(transactionManager, entity.TipoComision);

				if (deep && entity.TipoComisionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoComisionProvider.DeepLoad(transactionManager, entity.TipoComisionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoTransaccionSource			
			if (CanDeepLoad(entity, "TipoTransaccion|IdTipoTransaccionSource", deepLoadType, innerList) 
				&& entity.IdTipoTransaccionSource == null)
			{
				// IdTipoTransaccion is numeric and is defaulted to 0 when null before
				// GetByIdTipoTransaccion.
				entity.IdTipoTransaccionSource = DataRepository.TipoTransaccionProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion.GetValueOrDefault(0));

				if (deep && entity.IdTipoTransaccionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoTransaccionProvider.DeepLoad(transactionManager, entity.IdTipoTransaccionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoTratamientoSource			
			if (CanDeepLoad(entity, "TipoTratamiento|IdTipoTratamientoSource", deepLoadType, innerList) 
				&& entity.IdTipoTratamientoSource == null)
			{
				entity.IdTipoTratamientoSource = DataRepository.TipoTratamientoProvider.GetByIdTipoTratamiento(transactionManager, entity.IdTipoTratamiento.GetValueOrDefault(0));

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
				// The transport reference is a string key, so null becomes string.Empty before
				// GetByIdTransportista.
				entity.IdTransportistaSource = DataRepository.TransportistasProvider.GetByIdTransportista(transactionManager, entity.IdTransportista ?? string.Empty);

				if (deep && entity.IdTransportistaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TransportistasProvider.DeepLoad(transactionManager, entity.IdTransportistaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region UsuariosSourceDeepLoad
			// This is the last reference block. By the end of it, every permitted, still-empty
			// reference has been fetched and, when deep is set, fully recursed before any
			// collection is queried.
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSolicitaSource", deepLoadType, innerList) 
				&& entity.IdUsuarioSolicitaSource == null)
			{
				entity.IdUsuarioSolicitaSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuarioSolicita ?? string.Empty);

				if (deep && entity.IdUsuarioSolicitaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSolicitaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion 
			
			#region List<T> Properties

			// Prepare dictionary for collections
			var paralellDictionary = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// GPPesadaEntradaCollection
			if (CanDeepLoad(entity, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepLoadType, innerList)) 
			{
				// Collections are queried by this entity's IdSysAlbaran. Unlike the references
				// above, they are assigned whenever CanDeepLoad allows, with no null test, so a
				// collection already on the entity is replaced by the fresh query result.
				entity.GPPesadaEntradaCollection = DataRepository.GPPesadaEntradaProvider.GetByIdSysAlbaranCompra(transactionManager, entity.IdSysAlbaran);

				// Only non-empty collections are queued. An empty result is still stored on the
				// entity, but no deep load is scheduled for it.
				if (deep && entity.GPPesadaEntradaCollection.Count > 0)
				{
					// The cast to DeepLoadHandle<GPPesadaEntrada> selects the provider's DeepLoad
					// overload that matches that delegate type. The object array holds its
					// arguments in call order. Each entry is keyed by its property name, and the
					// six keys are distinct literals, so Add never meets a duplicate key.
					paralellDictionary.Add("GPPesadaEntradaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.GPPesadaEntrada>) DataRepository.GPPesadaEntradaProvider.DeepLoad,
						new object[] { transactionManager, entity.GPPesadaEntradaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			// AlbaranCompraCollection
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList)) 
			{
				// This is the inverse of the IdSysAlbaranTransporteSource reference. It fetches
				// the AlbaranCompra rows whose IdSysAlbaranTransporte points at this entity's
				// IdSysAlbaran, and their deep load is queued back into this same provider.
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdSysAlbaranTransporte(transactionManager, entity.IdSysAlbaran);

				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					paralellDictionary.Add("AlbaranCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			// LineaAlbaranCompraInspeccionCollection
			if (CanDeepLoad(entity, "List<LineaAlbaranCompraInspeccion>|LineaAlbaranCompraInspeccionCollection", deepLoadType, innerList)) 
			{
				// Inspection lines are fetched with GetByIdSysAlbaran, passing the same
				// IdSysAlbaran used by every collection query in this method.
				entity.LineaAlbaranCompraInspeccionCollection = DataRepository.LineaAlbaranCompraInspeccionProvider.GetByIdSysAlbaran(transactionManager, entity.IdSysAlbaran);

				if (deep && entity.LineaAlbaranCompraInspeccionCollection.Count > 0)
				{
					paralellDictionary.Add("LineaAlbaranCompraInspeccionCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion>) DataRepository.LineaAlbaranCompraInspeccionProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaAlbaranCompraInspeccionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			// RelacionCompraVentaCollection
			if (CanDeepLoad(entity, "List<RelacionCompraVenta>|RelacionCompraVentaCollection", deepLoadType, innerList)) 
			{
				// RelacionCompraVenta rows are selected through their IdSysAlbaranCompra column,
				// matched against this entity's IdSysAlbaran.
				entity.RelacionCompraVentaCollection = DataRepository.RelacionCompraVentaProvider.GetByIdSysAlbaranCompra(transactionManager, entity.IdSysAlbaran);

				if (deep && entity.RelacionCompraVentaCollection.Count > 0)
				{
					paralellDictionary.Add("RelacionCompraVentaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.RelacionCompraVenta>) DataRepository.RelacionCompraVentaProvider.DeepLoad,
						new object[] { transactionManager, entity.RelacionCompraVentaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			// LineaAlbaranCompraCollection
			if (CanDeepLoad(entity, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepLoadType, innerList)) 
			{
				// Like the inspection lines, the delivery lines use GetByIdSysAlbaran. The queued
				// load goes to LineaAlbaranCompraProvider.DeepLoad with the whole collection.
				entity.LineaAlbaranCompraCollection = DataRepository.LineaAlbaranCompraProvider.GetByIdSysAlbaran(transactionManager, entity.IdSysAlbaran);

				if (deep && entity.LineaAlbaranCompraCollection.Count > 0)
				{
					paralellDictionary.Add("LineaAlbaranCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaAlbaranCompra>) DataRepository.LineaAlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			// ParteOTMCollection
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList)) 
			{
				// ParteOTM is the last collection. Its deep load is queued like the others and
				// does not start until the loop below.
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdSysAlbaranCompra(transactionManager, entity.IdSysAlbaran);

				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					paralellDictionary.Add("ParteOTMCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParteOTM>) DataRepository.ParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			// The deferred deep loads run here, after every permitted collection has been fetched.
			// They run one at a time on the calling thread, in the dictionary's enumeration order.
			// Each receives the same transactionManager, childTypes and innerList, and
			// SkipChildren is not raised around them as it is for references.
			foreach (KeyValuePair<Delegate, object> parallelMethod in paralellDictionary.Values)
			{
				// DynamicInvoke binds the stored array to the delegate's parameters element by
				// element, so the array order must match the DeepLoadHandle signature. An
				// exception from a nested load reaches the caller wrapped in a
				// TargetInvocationException, and any loads still queued do not run.
				parallelMethod.Key.DynamicInvoke((object[])parallelMethod.Value);
			}

			// This drops the local reference to the dictionary after every queued load has
			// returned.
			paralellDictionary = null;
			#endregion 
		}
		#endregion

		#endregion
	} // end class
	
} // end namespace
