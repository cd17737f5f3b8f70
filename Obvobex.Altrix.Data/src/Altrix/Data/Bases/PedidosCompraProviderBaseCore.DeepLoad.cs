/*
 * Fills in the related objects of a purchase order entity from their providers in DataRepository.
 * It first loads each single reference that the entity holds as a foreign key, and then the two
 * child collections keyed by the order's IdSysPedido. A single reference is fetched only when
 * CanDeepLoad allows its key string and its Source property is still null. When deep is true, the
 * fetched object is deep-loaded in turn, with innerList.SkipChildren raised around that call. The
 * child collections are read at once, but their own deep loads are queued as delegates and fired
 * at the end, and the same DeepSession, innerList, is passed into every nested call.
 */
using System;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="PedidosCompraProviderBase"/> implementation.
	/// </summary>
	public partial class PedidosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PedidosCompra, Obvobex.Altrix.Model.PedidosCompraKey>
	{
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="IEntity"/> instance to load.</param>
		/// <param name="deep">Boolean. True means Deep Load, false means Shallow Load.</param> 
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes">Type array to Deep Load. Only used for DeepLoadType.IncludeChildren</param>
		/// <param name="innerList">A strongly typed collection of <see cref="TList(Of IEntity)"/> instance holding the list of entities
		/// that is currently processed in the object graph. This is to prevent infinite recursion.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PedidosCompra entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity ends the call before any provider is touched, so nothing is loaded and
			// nothing on innerList changes.
			if (entity == null)
			{
				return;
			}
			
			#region Bancos
			// Load: Bancos
			if(CanDeepLoad(entity, "Bancos|IdBancoSource", deepLoadType, innerList) && entity.IdBancoSource == null)
			{
				// The lookup uses the foreign key IdBanco. A null key is turned into an empty
				// string so the call still goes out, and whatever the provider returns, null
				// included, becomes IdBancoSource. The enclosing condition also requires
				// IdBancoSource to be null, so a reference already set on the entity is kept
				// rather than read again.
				entity.IdBancoSource = DataRepository.BancosProvider.GetByIdBanco(transactionManager, entity.IdBanco ?? string.Empty);
				
				// The nested deep load runs only when deep is true and the lookup found a row. A
				// shallow call stops after the single assignment above.
				if (deep && entity.IdBancoSource != null) 
				{
					// SkipChildren is raised only for the nested call that follows and lowered
					// right after it. The same set, call and clear pattern repeats for every
					// single reference below.
					innerList.SkipChildren = true;
					// The same deep, deepLoadType, childTypes and innerList are passed down, so
					// the referenced object is loaded under the same rules and within the same
					// session as this entity.
					DataRepository.BancosProvider.DeepLoad(transactionManager, entity.IdBancoSource, deep, deepLoadType, childTypes, innerList);
					// Because the flag is lowered after each nested call, the next reference is
					// considered with it false, and innerList reaches the collection sections
					// further down with SkipChildren false.
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region CentrosProductivos
			// Load: CentrosProductivos
			if(CanDeepLoad(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepLoadType, innerList) && entity.IdSysCentroProductivoSource == null)
			{
				// Integer keys fall back to 0 instead of an empty string. For example, a null
				// IdSysCentroProductivo is looked up as
				// GetByIdSysCentroProductivo(transactionManager, 0).
				entity.IdSysCentroProductivoSource = DataRepository.CentrosProductivosProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo ?? 0);
				
				if (deep && entity.IdSysCentroProductivoSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.CentrosProductivosProvider.DeepLoad(transactionManager, entity.IdSysCentroProductivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region CheckList
			// Load: CheckList
			if(CanDeepLoad(entity, "CheckList|IdCheckListSource", deepLoadType, innerList) && entity.IdCheckListSource == null)
			{
				// IdCheckList falls back to the long literal 0L, so a null key is looked up as the
				// long value zero.
				entity.IdCheckListSource = DataRepository.CheckListProvider.GetByIdCheckList(transactionManager, entity.IdCheckList ?? 0L);
				
				if (deep && entity.IdCheckListSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.CheckListProvider.DeepLoad(transactionManager, entity.IdCheckListSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Contactos
			// Load: Contactos
			if(CanDeepLoad(entity, "Contactos|IdContactoSource", deepLoadType, innerList) && entity.IdContactoSource == null)
			{
				// This is the same pattern with a long key: a null IdContacto becomes 0L before
				// GetByIdContacto is called.
				entity.IdContactoSource = DataRepository.ContactosProvider.GetByIdContacto(transactionManager, entity.IdContacto ?? 0L);
				
				if (deep && entity.IdContactoSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.ContactosProvider.DeepLoad(transactionManager, entity.IdContactoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ContratosCompra
			// Load: ContratosCompra
			if(CanDeepLoad(entity, "ContratosCompra|IdSysContratoSource", deepLoadType, innerList) && entity.IdSysContratoSource == null)
			{
				entity.IdSysContratoSource = DataRepository.ContratosCompraProvider.GetByIdSysContrato(transactionManager, entity.IdSysContrato ?? 0L);
				
				if (deep && entity.IdSysContratoSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.ContratosCompraProvider.DeepLoad(transactionManager, entity.IdSysContratoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Departamentos
			// Load: Departamentos
			if(CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) && entity.IdDepartamentoSource == null)
			{
				// Department keys are strings, so a null IdDepartamento is looked up as the empty
				// string, as IdBanco is.
				entity.IdDepartamentoSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento ?? string.Empty);
				
				if (deep && entity.IdDepartamentoSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Domicilios_IdDomicilioEnvio
			// Load: Domicilios_IdDomicilioEnvio
			if(CanDeepLoad(entity, "Domicilios|IdDomicilioEnvioSource", deepLoadType, innerList) && entity.IdDomicilioEnvioSource == null)
			{
				// Domicilios is referenced twice. This key string and the next one share the type
				// part Domicilios but name different Source properties, so CanDeepLoad receives a
				// distinct key for each address, while both are read through
				// DomiciliosProvider.GetByIdDomicilio.
				entity.IdDomicilioEnvioSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdDomicilioEnvio ?? 0);
				
				if (deep && entity.IdDomicilioEnvioSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioEnvioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Domicilios_IdDomicilioProcedencia
			// Load: Domicilios_IdDomicilioProcedencia
			if(CanDeepLoad(entity, "Domicilios|IdDomicilioProcedenciaSource", deepLoadType, innerList) && entity.IdDomicilioProcedenciaSource == null)
			{
				// The provider and method are the same as in the section above, but the key is
				// IdDomicilioProcedencia and the result goes into its own Source property. The two
				// addresses are therefore loaded independently, and when both keys hold the same
				// value the provider is still called twice.
				entity.IdDomicilioProcedenciaSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdDomicilioProcedencia ?? 0);
				
				if (deep && entity.IdDomicilioProcedenciaSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdDomicilioProcedenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Empleados_IdResponsableAprobacion
			// Load: Empleados_IdResponsableAprobacion
			if(CanDeepLoad(entity, "Empleados|IdResponsableAprobacionSource", deepLoadType, innerList) && entity.IdResponsableAprobacionSource == null)
			{
				// Two employee references follow, both read through
				// EmpleadosProvider.GetByIdEmpleado with string keys. The key strings
				// Empleados|IdResponsableAprobacionSource and
				// Empleados|IdResponsableAutorizacionSource keep them apart for CanDeepLoad.
				entity.IdResponsableAprobacionSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdResponsableAprobacion ?? string.Empty);
				
				if (deep && entity.IdResponsableAprobacionSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdResponsableAprobacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Empleados_IdResponsableAutorizacion
			// Load: Empleados_IdResponsableAutorizacion
			if(CanDeepLoad(entity, "Empleados|IdResponsableAutorizacionSource", deepLoadType, innerList) && entity.IdResponsableAutorizacionSource == null)
			{
				entity.IdResponsableAutorizacionSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdResponsableAutorizacion ?? string.Empty);
				
				if (deep && entity.IdResponsableAutorizacionSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdResponsableAutorizacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region FormaPagos
			// Load: FormaPagos
			if(CanDeepLoad(entity, "FormaPagos|IdFormaPagoSource", deepLoadType, innerList) && entity.IdFormaPagoSource == null)
			{
				// The payment method key is a string and falls back to the empty string when null.
				entity.IdFormaPagoSource = DataRepository.FormaPagosProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago ?? string.Empty);
				
				if (deep && entity.IdFormaPagoSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.FormaPagosProvider.DeepLoad(transactionManager, entity.IdFormaPagoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Importacion
			// Load: Importacion
			if(CanDeepLoad(entity, "Importacion|IdSysImportacionSource", deepLoadType, innerList) && entity.IdSysImportacionSource == null)
			{
				// IdSysImportacion is a long-keyed lookup and falls back to 0L.
				entity.IdSysImportacionSource = DataRepository.ImportacionProvider.GetByIdSysImportacion(transactionManager, entity.IdSysImportacion ?? 0L);
				
				if (deep && entity.IdSysImportacionSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.ImportacionProvider.DeepLoad(transactionManager, entity.IdSysImportacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Incidencia
			// Load: Incidencia
			if(CanDeepLoad(entity, "Incidencia|IdIncidenciaSource", deepLoadType, innerList) && entity.IdIncidenciaSource == null)
			{
				// A null IdIncidencia is looked up as 0L. If the provider returns null for that
				// key, the deep branch is skipped and IdIncidenciaSource stays null. The null
				// check above then lets a later DeepLoad on the same entity try the lookup again.
				entity.IdIncidenciaSource = DataRepository.IncidenciaProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia ?? 0L);
				
				if (deep && entity.IdIncidenciaSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.IncidenciaProvider.DeepLoad(transactionManager, entity.IdIncidenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Incoterm
			// Load: Incoterm
			if(CanDeepLoad(entity, "Incoterm|IdIncotermSource", deepLoadType, innerList) && entity.IdIncotermSource == null)
			{
				// Incoterm uses a string key with the empty-string fallback.
				entity.IdIncotermSource = DataRepository.IncotermProvider.GetByIdIncoterm(transactionManager, entity.IdIncoterm ?? string.Empty);
				
				if (deep && entity.IdIncotermSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.IncotermProvider.DeepLoad(transactionManager, entity.IdIncotermSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Monedas_IdMoneda
			// Load: Monedas_IdMoneda
			if(CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) && entity.IdMonedaSource == null)
			{
				// Unlike most lookups here, IdMoneda is passed with no fallback value, so the
				// provider receives it exactly as stored on the entity.
				entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.IdMonedaSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Monedas_IdMonedaComision
			// Load: Monedas_IdMonedaComision
			if(CanDeepLoad(entity, "Monedas|IdMonedaComisionSource", deepLoadType, innerList) && entity.IdMonedaComisionSource == null)
			{
				// The commission currency uses the same provider as IdMoneda but turns a null
				// IdMonedaComision into an empty string. The two currency lookups therefore pass a
				// missing key in different forms.
				entity.IdMonedaComisionSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMonedaComision ?? string.Empty);
				
				if (deep && entity.IdMonedaComisionSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaComisionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Paises_IdPais
			// Load: Paises_IdPais
			if(CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) && entity.IdPaisSource == null)
			{
				// Four country references share PaisesProvider.GetByIdPais. Each has its own key
				// string and Source property, so CanDeepLoad can allow or skip each one
				// separately.
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPais ?? string.Empty);
				
				if (deep && entity.IdPaisSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Paises_IdPaisEnvio
			// Load: Paises_IdPaisEnvio
			if(CanDeepLoad(entity, "Paises|IdPaisEnvioSource", deepLoadType, innerList) && entity.IdPaisEnvioSource == null)
			{
				// The shipping country is read the same way, from IdPaisEnvio with the
				// empty-string fallback.
				entity.IdPaisEnvioSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPaisEnvio ?? string.Empty);
				
				if (deep && entity.IdPaisEnvioSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisEnvioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Paises_IdPaisProcedencia
			// Load: Paises_IdPaisProcedencia
			if(CanDeepLoad(entity, "Paises|IdPaisProcedenciaSource", deepLoadType, innerList) && entity.IdPaisProcedenciaSource == null)
			{
				// The origin country comes from IdPaisProcedencia and is stored apart from the
				// other three country references.
				entity.IdPaisProcedenciaSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPaisProcedencia ?? string.Empty);
				
				if (deep && entity.IdPaisProcedenciaSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisProcedenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Paises_IdPaisProcedencia2
			// Load: Paises_IdPaisProcedencia2
			if(CanDeepLoad(entity, "Paises|IdPaisProcedencia2Source", deepLoadType, innerList) && entity.IdPaisProcedencia2Source == null)
			{
				// A second origin country, IdPaisProcedencia2, has its own key string,
				// Paises|IdPaisProcedencia2Source.
				entity.IdPaisProcedencia2Source = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPaisProcedencia2 ?? string.Empty);
				
				if (deep && entity.IdPaisProcedencia2Source != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisProcedencia2Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Plan
			// Load: Plan
			if(CanDeepLoad(entity, "Plan|IdPlanSource", deepLoadType, innerList) && entity.IdPlanSource == null)
			{
				// IdPlan falls back to the int 0, not 0L, like the other int-keyed references
				// here. Those sections differ from the long-keyed ones only in the fallback
				// literal.
				entity.IdPlanSource = DataRepository.PlanProvider.GetByIdPlan(transactionManager, entity.IdPlan ?? 0);
				
				if (deep && entity.IdPlanSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.PlanProvider.DeepLoad(transactionManager, entity.IdPlanSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Proveedor
			// Load: Proveedor
			if(CanDeepLoad(entity, "Proveedor|IdProveedorSource", deepLoadType, innerList) && entity.IdProveedorSource == null)
			{
				// IdProveedor is passed with no fallback, so the provider receives the stored
				// value unchanged.
				entity.IdProveedorSource = DataRepository.ProveedorProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
				
				if (deep && entity.IdProveedorSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdProveedorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Proyecto
			// Load: Proyecto
			if(CanDeepLoad(entity, "Proyecto|IdProyectoSource", deepLoadType, innerList) && entity.IdProyectoSource == null)
			{
				// The project key is a string and falls back to the empty string.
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
			// Load: Representantes
			if(CanDeepLoad(entity, "Representantes|IdRepresentanteSource", deepLoadType, innerList) && entity.IdRepresentanteSource == null)
			{
				// IdRepresentante follows the same string pattern, read through
				// RepresentantesProvider.GetByIdRepresentante.
				entity.IdRepresentanteSource = DataRepository.RepresentantesProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante ?? string.Empty);
				
				if (deep && entity.IdRepresentanteSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.RepresentantesProvider.DeepLoad(transactionManager, entity.IdRepresentanteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Series
			// Load: Series
			if(CanDeepLoad(entity, "Series|IdSeriePedidosCompraSource", deepLoadType, innerList) && entity.IdSeriePedidosCompraSource == null)
			{
				// The series key IdSeriePedidosCompra is also passed with no fallback. Its Source
				// property is named IdSeriePedidosCompraSource, which matches the key string
				// above.
				entity.IdSeriePedidosCompraSource = DataRepository.SeriesProvider.GetByIdSerie(transactionManager, entity.IdSeriePedidosCompra);
				
				if (deep && entity.IdSeriePedidosCompraSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.SeriesProvider.DeepLoad(transactionManager, entity.IdSeriePedidosCompraSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Tarifa
			// Load: Tarifa
			if(CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) && entity.IdTarifaSource == null)
			{
				// IdTarifa is long-keyed and falls back to 0L when null.
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa ?? 0L);
				
				if (deep && entity.IdTarifaSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoComision
			// Load: TipoComision
			if(CanDeepLoad(entity, "TipoComision|TipoComisionSource", deepLoadType, innerList) && entity.TipoComisionSource == null)
			{
				// The key string and property here have no Id prefix, unlike the others, and the
				// value TipoComision is passed to GetByTipoComision with no fallback.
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
			// Load: TipoTransaccion
			if(CanDeepLoad(entity, "TipoTransaccion|IdTipoTransaccionSource", deepLoadType, innerList) && entity.IdTipoTransaccionSource == null)
			{
				// IdTipoTransaccion falls back to the int 0.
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
			// Load: TipoTratamiento
			if(CanDeepLoad(entity, "TipoTratamiento|IdTipoTratamientoSource", deepLoadType, innerList) && entity.IdTipoTratamientoSource == null)
			{
				// IdTipoTratamiento is int-keyed and falls back to 0.
				entity.IdTipoTratamientoSource = DataRepository.TipoTratamientoProvider.GetByIdTipoTratamiento(transactionManager, entity.IdTipoTratamiento ?? 0);
				
				if (deep && entity.IdTipoTratamientoSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.TipoTratamientoProvider.DeepLoad(transactionManager, entity.IdTipoTratamientoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Transportistas
			// Load: Transportistas
			if(CanDeepLoad(entity, "Transportistas|IdTransportistaSource", deepLoadType, innerList) && entity.IdTransportistaSource == null)
			{
				// IdTransportista is string-keyed and falls back to the empty string.
				entity.IdTransportistaSource = DataRepository.TransportistasProvider.GetByIdTransportista(transactionManager, entity.IdTransportista ?? string.Empty);
				
				if (deep && entity.IdTransportistaSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.TransportistasProvider.DeepLoad(transactionManager, entity.IdTransportistaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Usuarios
			// Load: Usuarios
			if(CanDeepLoad(entity, "Usuarios|IdUsuarioSolicitaSource", deepLoadType, innerList) && entity.IdUsuarioSolicitaSource == null)
			{
				// This is the last single reference. After it, each Source property above has been
				// filled, kept as it was, or left null by a lookup that found nothing, and only
				// then are the child collections considered.
				entity.IdUsuarioSolicitaSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuarioSolicita ?? string.Empty);
				
				if (deep && entity.IdUsuarioSolicitaSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSolicitaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			
			#region LineasPedidosCompraCollection
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepLoadType, innerList)) 
			{
				// One-to-many collections are assigned whenever CanDeepLoad allows it, with no
				// check on the existing property. A collection already on the entity is replaced
				// by a fresh read filtered on entity.IdSysPedido.
				entity.LineasPedidosCompraCollection = DataRepository.LineasPedidosCompraProvider.GetByIdSysPedido(transactionManager, entity.IdSysPedido);

				// An empty collection queues nothing, so no nested DeepLoad runs for it even when
				// deep is true.
				if (deep && entity.LineasPedidosCompraCollection.Count > 0)
				{
					// The lines are not deep-loaded here. A DeepLoadHandle bound to the provider's
					// DeepLoad is stored with its argument array under a fixed name. The array's
					// order must match the handle's parameters, because it is later passed by
					// position through DynamicInvoke.
					deepHandles.Add("LineasPedidosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineasPedidosCompra>) DataRepository.LineasPedidosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasPedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollection
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList)) 
			{
				// The purchase delivery notes are read with the same order key, IdSysPedido, after
				// the lines have been fetched but before either collection has been deep-loaded.
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdSysPedido(transactionManager, entity.IdSysPedido);

				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					// Each name is added at most once per call, because the dictionary is created
					// new above and each collection section runs once, so Add never meets a
					// duplicate key here.
					deepHandles.Add("AlbaranCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Fire all DeepLoad Items
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke calls each stored DeepLoad with its saved arguments, after both
				// collections have been assigned to the entity. Dictionary enumeration order is
				// not part of its contract, so neither collection's deep load should rely on the
				// other running first. An exception thrown inside a target reaches the caller
				// wrapped in a TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}	
			// Exit DeepLoad Method
			deepHandles = null;
		}	
		#endregion
	} // end class
} // end namespace
