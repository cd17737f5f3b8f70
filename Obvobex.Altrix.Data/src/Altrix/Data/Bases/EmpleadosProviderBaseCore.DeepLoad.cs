/*
 * Fills in an employee entity's related records in two phases inside one DeepLoad override. First,
 * for each single referenced record that CanDeepLoad allows and that is still null, the record is
 * fetched by the employee's foreign key value. When deep is set, the record is deep-loaded at
 * once, with innerList.SkipChildren raised only for that nested call. Second, each permitted
 * dependent collection is fetched by the employee's IdEmpleado. When deep is set and the
 * collection has items, a delegate to that provider's DeepLoad is queued together with its
 * argument array, and the queued calls run only after every collection of this employee has been
 * fetched. The transaction manager, deepLoadType, childTypes and the shared innerList session are
 * passed unchanged to every query and nested call.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="EmpleadosProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist data objects to the Empleados table defined in the Altrix AppDB_Debug Database.
	///</summary>
	public abstract partial class EmpleadosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Empleados, Obvobex.Altrix.Model.EmpleadosKey>
	{		
		#region Get By Foreign Key Functions
		
		
		
		
		#endregion
		
		#region Get By Index Functions
		
		
		#endregion

		#region Deep Load

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the entire object graph that this parent entity represents. 
		/// Common examples are Order that returns the complete order with OrderDetails included
		/// and Customers which return the complete Customer object graph with orders and the 
		/// other child records.		
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object reference <see cref="TransactionManager.SharedTransactionManager"/>.</param>
		/// <param name="entity">Type <see cref="Empleados"/> instance to load.</param>
		/// <param name="deep">Sets the deep mode for building the objects, If true it will set the same deep value to all sub collections.</param>
		/// <param name="deepLoadType">Type <see cref="DeepLoadType"/> Method used to load the object.</param>
		/// <param name="childTypes">Child Types that should be deep loaded.</param>
		/// <param name="innerList">Collection of all objects to skip if already loaded</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Empleados entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity ends the call before any provider is used, so nothing is fetched and
			// innerList is not touched.
			if(entity == null)
			{
				return;
			}
			
			
			#region Calendario
			// The key given to CanDeepLoad has the form "TypeName|PropertyName". The extra null
			// test means a Calendario already attached to IdCalendarioSource is kept and not
			// queried again, so a caller that fills a reference beforehand avoids that query.
			if (CanDeepLoad(entity, "Calendario|IdCalendarioSource", deepLoadType, innerList) && entity.IdCalendarioSource == null)
			{
				// IdCalendario is a nullable long, and when it has no value the lookup is made
				// with 0 instead. Example: IdCalendario = 15 queries with 15, while IdCalendario =
				// null queries with 0. The lookup may return null when no row matches, and the
				// following test handles that case.
				entity.IdCalendarioSource = DataRepository.CalendarioProvider.GetByIdCalendario(transactionManager, entity.IdCalendario.HasValue ? entity.IdCalendario.GetValueOrDefault() : (long)0);
							
				// The nested load runs only when deep was requested and the lookup actually found
				// a record. A null IdCalendarioSource is left null and is never passed down.
				if (deep && entity.IdCalendarioSource != null)
				{
				    // SkipChildren is raised on the shared session only for the length of the
				    // nested call and lowered straight after it. As a result, the remaining
				    // reference sections and the whole collection phase of this employee run with
				    // it false.
				    innerList.SkipChildren = true;
					// The same deep flag, load type, child types and session are handed down, so
					// the Calendario provider applies the same CanDeepLoad checks to the
					// Calendario's own relations.
					DataRepository.CalendarioProvider.DeepLoad(transactionManager, entity.IdCalendarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Cargos
			// Same two-step pattern as Calendario, keyed "Cargos|IdCargoSource". An IdCargoSource
			// the caller has already set is left as it is.
			if (CanDeepLoad(entity, "Cargos|IdCargoSource", deepLoadType, innerList) && entity.IdCargoSource == null)
			{
				// Every string foreign key in this method is coalesced to string.Empty and every
				// nullable numeric one to 0. This means a missing IdCargo becomes a lookup for the
				// empty id rather than a null argument.
				entity.IdCargoSource = DataRepository.CargosProvider.GetByIdCargo(transactionManager, entity.IdCargo ?? string.Empty);
							
				if (deep && entity.IdCargoSource != null)
				{
				    innerList.SkipChildren = true;
					DataRepository.CargosProvider.DeepLoad(transactionManager, entity.IdCargoSource, deep, deepLoadType, childTypes, innerList);
					// Lowering the flag here keeps the next reference section from starting with
					// SkipChildren still set by this nested call.
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region CategoriasProfesionales
			// Each reference section asks CanDeepLoad with its own key, so the decision is made
			// per property. Here the key is for CategoriasProfesionales through
			// IdCategoriaProfesionalSource.
			if (CanDeepLoad(entity, "CategoriasProfesionales|IdCategoriaProfesionalSource", deepLoadType, innerList) && entity.IdCategoriaProfesionalSource == null)
			{
				// IdCategoriaProfesional is a string key. A null value is replaced with
				// string.Empty before the provider lookup.
				entity.IdCategoriaProfesionalSource = DataRepository.CategoriasProfesionalesProvider.GetByIdCategoriaProfesional(transactionManager, entity.IdCategoriaProfesional ?? string.Empty);
							
				if (deep && entity.IdCategoriaProfesionalSource != null)
				{
				    innerList.SkipChildren = true;
					DataRepository.CategoriasProfesionalesProvider.DeepLoad(transactionManager, entity.IdCategoriaProfesionalSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region CentroCoste
			// Keyed "CentroCoste|IdCentroCosteSource". As with the other references, an existing
			// source object suppresses both the query and the nested deep load.
			if (CanDeepLoad(entity, "CentroCoste|IdCentroCosteSource", deepLoadType, innerList) && entity.IdCentroCosteSource == null)
			{
				// IdCentroCoste is a nullable int, so the fallback is (int)0, unlike the long 0
				// used for Calendario and Tarifa. For example, a null IdCentroCoste queries
				// CentroCoste id 0.
				entity.IdCentroCosteSource = DataRepository.CentroCosteProvider.GetByIdCentroCoste(transactionManager, entity.IdCentroCoste.HasValue ? entity.IdCentroCoste.GetValueOrDefault() : (int)0);
							
				if (deep && entity.IdCentroCosteSource != null)
				{
				    innerList.SkipChildren = true;
					DataRepository.CentroCosteProvider.DeepLoad(transactionManager, entity.IdCentroCosteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Departamentos
			// Departamentos is reached twice from an employee: here as the employee's own
			// department, and later as DepartamentosCollection through IdResponsableDepartamento.
			// The two use different property keys, so CanDeepLoad is asked separately for each.
			if (CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) && entity.IdDepartamentoSource == null)
			{
				// A null IdDepartamento becomes string.Empty. A lookup that finds nothing leaves
				// IdDepartamentoSource null, and no nested load follows.
				entity.IdDepartamentoSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento ?? string.Empty);
							
				if (deep && entity.IdDepartamentoSource != null)
				{
				    innerList.SkipChildren = true;
					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Monedas
			// Fetching and expanding are separate steps. With deep false, a permitted reference
			// such as IdMonedaSource is still fetched here but is not deep-loaded further.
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
			
			#region Paises
			// The reference sections do not depend on one another. A null result for Paises does
			// not stop the sections below it from running.
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) && entity.IdPaisSource == null)
			{
				// IdPais is a string key and is coalesced to string.Empty when null, like the
				// other string foreign keys.
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPais ?? string.Empty);
							
				if (deep && entity.IdPaisSource != null)
				{
				    innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Proveedor
			// Keyed "Proveedor|IdProveedorSource". The same transaction manager is passed to the
			// lookup, so this query takes part in whatever transaction the caller supplied.
			if (CanDeepLoad(entity, "Proveedor|IdProveedorSource", deepLoadType, innerList) && entity.IdProveedorSource == null)
			{
				entity.IdProveedorSource = DataRepository.ProveedorProvider.GetByIdProveedor(transactionManager, entity.IdProveedor ?? string.Empty);
							
				if (deep && entity.IdProveedorSource != null)
				{
				    innerList.SkipChildren = true;
					DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdProveedorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region PuntoTrabajo
			// PuntoTrabajo follows the same pattern: fetch only while IdPuntoTrabajoSource is
			// null, then expand only when deep is set and something was found.
			if (CanDeepLoad(entity, "PuntoTrabajo|IdPuntoTrabajoSource", deepLoadType, innerList) && entity.IdPuntoTrabajoSource == null)
			{
				entity.IdPuntoTrabajoSource = DataRepository.PuntoTrabajoProvider.GetByIdPuntoTrabajo(transactionManager, entity.IdPuntoTrabajo ?? string.Empty);
							
				if (deep && entity.IdPuntoTrabajoSource != null)
				{
				    // The raise-call-lower pairing around each nested reference load must stay
				    // intact. Moving the reset, or adding a return between these lines, would
				    // leave SkipChildren raised for the rest of this employee's load.
				    innerList.SkipChildren = true;
					DataRepository.PuntoTrabajoProvider.DeepLoad(transactionManager, entity.IdPuntoTrabajoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Tarifa
			// Tarifa is also loaded later as TarifaCollection filtered by IdEmpleado. An employee
			// can therefore have its own Tarifa here and, separately, a list of Tarifa rows that
			// point back to it.
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) && entity.IdTarifaSource == null)
			{
				// IdTarifa is a nullable long like IdCalendario. When it has no value, the lookup
				// asks for Tarifa id 0.
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa.HasValue ? entity.IdTarifa.GetValueOrDefault() : (long)0);
							
				if (deep && entity.IdTarifaSource != null)
				{
				    innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Titulacion
			// Keyed "Titulacion|IdTitulacionSource". A pre-set IdTitulacionSource is neither
			// reloaded nor deep-loaded by this method.
			if (CanDeepLoad(entity, "Titulacion|IdTitulacionSource", deepLoadType, innerList) && entity.IdTitulacionSource == null)
			{
				entity.IdTitulacionSource = DataRepository.TitulacionProvider.GetByIdTitulacion(transactionManager, entity.IdTitulacion ?? string.Empty);
							
				if (deep && entity.IdTitulacionSource != null)
				{
				    innerList.SkipChildren = true;
					DataRepository.TitulacionProvider.DeepLoad(transactionManager, entity.IdTitulacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Usuarios
			// Last reference section. After it, every reference that CanDeepLoad allowed and that
			// was still null has been fetched, and when deep is set each found one has been
			// expanded before any collection is read.
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) && entity.IdUsuarioSource == null)
			{
				// A null IdUsuario becomes string.Empty before GetByIdUsuario is called.
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario ?? string.Empty);
							
				if (deep && entity.IdUsuarioSource != null)
				{
				    innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			

			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			
				
			#region GastoEmpleadoCollection
			// Collection sections differ from references in one way: there is no already-loaded
			// test. When CanDeepLoad allows the key "List<TypeName>|PropertyName", the property is
			// replaced by a fresh query result even if the caller had populated it.
			if (CanDeepLoad(entity, "List<GastoEmpleado>|GastoEmpleadoCollection", deepLoadType, innerList))
			{
				// Collections are filtered by entity.IdEmpleado, which is passed without any null
				// handling. The provider method chosen decides which column of the child table is
				// matched against it.
				entity.GastoEmpleadoCollection = DataRepository.GastoEmpleadoProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);
	
				// Count is read directly on the returned collection, so this relies on the
				// provider returning an empty collection rather than null when nothing matches. An
				// empty collection queues no nested load.
				if (deep && entity.GastoEmpleadoCollection.Count > 0)
				{
					// The cast selects the DeepLoad overload that matches
					// DeepLoadHandle<GastoEmpleado>, and the array holds its arguments in that
					// delegate's parameter order; nothing runs yet. Dictionary.Add throws on a
					// repeated key, so each section's key must stay distinct.
					deepHandles.Add("GastoEmpleadoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.GastoEmpleado >) DataRepository.GastoEmpleadoProvider.DeepLoad,
						new object[] { transactionManager, entity.GastoEmpleadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region LineaEmpleadoParteOFCollection
			// Keyed "List<LineaEmpleadoParteOF>|LineaEmpleadoParteOFCollection". The fetched list
			// is attached to the entity before being queued, so it stays on the employee even if
			// deep is false.
			if (CanDeepLoad(entity, "List<LineaEmpleadoParteOF>|LineaEmpleadoParteOFCollection", deepLoadType, innerList))
			{
				entity.LineaEmpleadoParteOFCollection = DataRepository.LineaEmpleadoParteOFProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);
	
				// Only deep loads with items are queued. With deep false, the collection is still
				// fetched and attached, but its items are not expanded.
				if (deep && entity.LineaEmpleadoParteOFCollection.Count > 0)
				{
					deepHandles.Add("LineaEmpleadoParteOFCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaEmpleadoParteOF >) DataRepository.LineaEmpleadoParteOFProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaEmpleadoParteOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region TransporteCollectionGetByIdResponsableCarga
			// TransporteProvider is used twice, once for GetByIdResponsableCarga and later for
			// GetByIdResponsableDescarga. Using the property names as dictionary keys lets both
			// lists be queued and deep-loaded independently.
			if (CanDeepLoad(entity, "List<Transporte>|TransporteCollectionGetByIdResponsableCarga", deepLoadType, innerList))
			{
				entity.TransporteCollectionGetByIdResponsableCarga = DataRepository.TransporteProvider.GetByIdResponsableCarga(transactionManager, entity.IdEmpleado);

				if (deep && entity.TransporteCollectionGetByIdResponsableCarga.Count > 0)
				{
					// The queued array captures the same collection object just assigned to the
					// entity, so the later nested load fills the list the employee already holds.
					deepHandles.Add("TransporteCollectionGetByIdResponsableCarga",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Transporte >) DataRepository.TransporteProvider.DeepLoad,
						new object[] { transactionManager, entity.TransporteCollectionGetByIdResponsableCarga, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region DiscusionCollection
			// Discusion rows are matched through GetByIdEmpleadoCreador.
			// ComentarioDiscusionCollection further down uses the same kind of creator lookup on
			// its own provider.
			if (CanDeepLoad(entity, "List<Discusion>|DiscusionCollection", deepLoadType, innerList))
			{
				entity.DiscusionCollection = DataRepository.DiscusionProvider.GetByIdEmpleadoCreador(transactionManager, entity.IdEmpleado);

				if (deep && entity.DiscusionCollection.Count > 0)
				{
					deepHandles.Add("DiscusionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Discusion >) DataRepository.DiscusionProvider.DeepLoad,
						new object[] { transactionManager, entity.DiscusionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region TransporteCollectionGetByIdResponsableDescarga
			// Second Transporte list, matched through GetByIdResponsableDescarga. Its key differs
			// from the Carga list's key, so both entries can exist in deepHandles at once.
			if (CanDeepLoad(entity, "List<Transporte>|TransporteCollectionGetByIdResponsableDescarga", deepLoadType, innerList))
			{
				entity.TransporteCollectionGetByIdResponsableDescarga = DataRepository.TransporteProvider.GetByIdResponsableDescarga(transactionManager, entity.IdEmpleado);

				if (deep && entity.TransporteCollectionGetByIdResponsableDescarga.Count > 0)
				{
					deepHandles.Add("TransporteCollectionGetByIdResponsableDescarga",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Transporte >) DataRepository.TransporteProvider.DeepLoad,
						new object[] { transactionManager, entity.TransporteCollectionGetByIdResponsableDescarga, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region PedidosCompraCollectionGetByIdResponsableAprobacion
			// PedidosCompra is queried twice: here through GetByIdResponsableAprobacion, and later
			// through GetByIdResponsableAutorizacion. Each result goes to its own property and its
			// own queue key.
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollectionGetByIdResponsableAprobacion", deepLoadType, innerList))
			{
				entity.PedidosCompraCollectionGetByIdResponsableAprobacion = DataRepository.PedidosCompraProvider.GetByIdResponsableAprobacion(transactionManager, entity.IdEmpleado);

				if (deep && entity.PedidosCompraCollectionGetByIdResponsableAprobacion.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdResponsableAprobacion",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.PedidosCompra >) DataRepository.PedidosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdResponsableAprobacion, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region LineaOTMCollectionGetByIdEmpleadoCreador
			// LineaOTM also has two lists. This one uses GetByIdEmpleadoCreador, while
			// LineaOTMCollectionGetByIdEmpleado below uses GetByIdEmpleado, and each is checked
			// with CanDeepLoad separately.
			if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollectionGetByIdEmpleadoCreador", deepLoadType, innerList))
			{
				entity.LineaOTMCollectionGetByIdEmpleadoCreador = DataRepository.LineaOTMProvider.GetByIdEmpleadoCreador(transactionManager, entity.IdEmpleado);

				if (deep && entity.LineaOTMCollectionGetByIdEmpleadoCreador.Count > 0)
				{
					deepHandles.Add("LineaOTMCollectionGetByIdEmpleadoCreador",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaOTM >) DataRepository.LineaOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOTMCollectionGetByIdEmpleadoCreador, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region LineaHistoricoEmpleadoContratoCollection
			// Keyed
			// "List<LineaHistoricoEmpleadoContrato>|LineaHistoricoEmpleadoContratoCollection". The
			// lookup matches on IdEmpleado.
			if (CanDeepLoad(entity, "List<LineaHistoricoEmpleadoContrato>|LineaHistoricoEmpleadoContratoCollection", deepLoadType, innerList))
			{
				entity.LineaHistoricoEmpleadoContratoCollection = DataRepository.LineaHistoricoEmpleadoContratoProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.LineaHistoricoEmpleadoContratoCollection.Count > 0)
				{
					deepHandles.Add("LineaHistoricoEmpleadoContratoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato >) DataRepository.LineaHistoricoEmpleadoContratoProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaHistoricoEmpleadoContratoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region AuditoriaCollectionGetByIdEmpleadoAuditor
			// Auditoria is loaded twice: this list through GetByIdEmpleadoAuditor, and a second
			// through GetByIdResponsableAuditoria under a separate property and key.
			if (CanDeepLoad(entity, "List<Auditoria>|AuditoriaCollectionGetByIdEmpleadoAuditor", deepLoadType, innerList))
			{
				entity.AuditoriaCollectionGetByIdEmpleadoAuditor = DataRepository.AuditoriaProvider.GetByIdEmpleadoAuditor(transactionManager, entity.IdEmpleado);

				if (deep && entity.AuditoriaCollectionGetByIdEmpleadoAuditor.Count > 0)
				{
					deepHandles.Add("AuditoriaCollectionGetByIdEmpleadoAuditor",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Auditoria >) DataRepository.AuditoriaProvider.DeepLoad,
						new object[] { transactionManager, entity.AuditoriaCollectionGetByIdEmpleadoAuditor, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region EmpleadoNodoCollection
			// Keyed "List<EmpleadoNodo>|EmpleadoNodoCollection". The list replaces whatever
			// EmpleadoNodoCollection held before the call.
			if (CanDeepLoad(entity, "List<EmpleadoNodo>|EmpleadoNodoCollection", deepLoadType, innerList))
			{
				entity.EmpleadoNodoCollection = DataRepository.EmpleadoNodoProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.EmpleadoNodoCollection.Count > 0)
				{
					deepHandles.Add("EmpleadoNodoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.EmpleadoNodo >) DataRepository.EmpleadoNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.EmpleadoNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region CheckListCollection
			// CheckList rows are matched with GetByIdResponsableCheckList rather than
			// GetByIdEmpleado. Only the provider call decides which relation fills
			// CheckListCollection.
			if (CanDeepLoad(entity, "List<CheckList>|CheckListCollection", deepLoadType, innerList))
			{
				entity.CheckListCollection = DataRepository.CheckListProvider.GetByIdResponsableCheckList(transactionManager, entity.IdEmpleado);

				if (deep && entity.CheckListCollection.Count > 0)
				{
					deepHandles.Add("CheckListCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.CheckList >) DataRepository.CheckListProvider.DeepLoad,
						new object[] { transactionManager, entity.CheckListCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region PedidosCollection
			// PedidosCollection is filled through GetByIdResponsableAutorizacion on
			// PedidosProvider, a different provider from the two PedidosCompra lists.
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollection", deepLoadType, innerList))
			{
				entity.PedidosCollection = DataRepository.PedidosProvider.GetByIdResponsableAutorizacion(transactionManager, entity.IdEmpleado);

				if (deep && entity.PedidosCollection.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Pedidos >) DataRepository.PedidosProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region AlbaranCompraCollection
			// AlbaranCompraCollection comes from GetByIdResponsableDescarga on
			// AlbaranCompraProvider, separate from the Transporte list that uses a lookup of the
			// same name.
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList))
			{
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdResponsableDescarga(transactionManager, entity.IdEmpleado);

				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region MuestraCollection
			// MuestraCollection is matched through GetByIdResponsableSeguimiento.
			// PropuestaMejoraCollection near the end uses a lookup of the same name on its own
			// provider.
			if (CanDeepLoad(entity, "List<Muestra>|MuestraCollection", deepLoadType, innerList))
			{
				entity.MuestraCollection = DataRepository.MuestraProvider.GetByIdResponsableSeguimiento(transactionManager, entity.IdEmpleado);

				if (deep && entity.MuestraCollection.Count > 0)
				{
					deepHandles.Add("MuestraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Muestra >) DataRepository.MuestraProvider.DeepLoad,
						new object[] { transactionManager, entity.MuestraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region FormacionCollectionGetByIdResponsableEvaluacion
			// Formacion is queried three times, through GetByIdResponsableEvaluacion,
			// GetByIdResponsableFormacion and GetByIdEmpleadoFormador. The results go to three
			// properties and three queue keys, so one Formacion row can appear in more than one
			// list.
			if (CanDeepLoad(entity, "List<Formacion>|FormacionCollectionGetByIdResponsableEvaluacion", deepLoadType, innerList))
			{
				entity.FormacionCollectionGetByIdResponsableEvaluacion = DataRepository.FormacionProvider.GetByIdResponsableEvaluacion(transactionManager, entity.IdEmpleado);

				if (deep && entity.FormacionCollectionGetByIdResponsableEvaluacion.Count > 0)
				{
					deepHandles.Add("FormacionCollectionGetByIdResponsableEvaluacion",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Formacion >) DataRepository.FormacionProvider.DeepLoad,
						new object[] { transactionManager, entity.FormacionCollectionGetByIdResponsableEvaluacion, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region VisitaContactoCollection
			// Keyed "List<VisitaContacto>|VisitaContactoCollection". The lookup matches on
			// IdEmpleado.
			if (CanDeepLoad(entity, "List<VisitaContacto>|VisitaContactoCollection", deepLoadType, innerList))
			{
				entity.VisitaContactoCollection = DataRepository.VisitaContactoProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.VisitaContactoCollection.Count > 0)
				{
					deepHandles.Add("VisitaContactoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.VisitaContacto >) DataRepository.VisitaContactoProvider.DeepLoad,
						new object[] { transactionManager, entity.VisitaContactoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region SeguimientoCampanyaEmpresaCollection
			// SeguimientoCampanyaEmpresa rows are matched with GetByIdResponsableEmpresaCampanya,
			// and the result is stored in SeguimientoCampanyaEmpresaCollection.
			if (CanDeepLoad(entity, "List<SeguimientoCampanyaEmpresa>|SeguimientoCampanyaEmpresaCollection", deepLoadType, innerList))
			{
				entity.SeguimientoCampanyaEmpresaCollection = DataRepository.SeguimientoCampanyaEmpresaProvider.GetByIdResponsableEmpresaCampanya(transactionManager, entity.IdEmpleado);

				if (deep && entity.SeguimientoCampanyaEmpresaCollection.Count > 0)
				{
					deepHandles.Add("SeguimientoCampanyaEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa >) DataRepository.SeguimientoCampanyaEmpresaProvider.DeepLoad,
						new object[] { transactionManager, entity.SeguimientoCampanyaEmpresaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region FormacionCollectionGetByIdResponsableFormacion
			// Second of the three Formacion lists. Its key differs from the Evaluacion and
			// Formador keys, so Dictionary.Add does not collide.
			if (CanDeepLoad(entity, "List<Formacion>|FormacionCollectionGetByIdResponsableFormacion", deepLoadType, innerList))
			{
				entity.FormacionCollectionGetByIdResponsableFormacion = DataRepository.FormacionProvider.GetByIdResponsableFormacion(transactionManager, entity.IdEmpleado);

				if (deep && entity.FormacionCollectionGetByIdResponsableFormacion.Count > 0)
				{
					deepHandles.Add("FormacionCollectionGetByIdResponsableFormacion",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Formacion >) DataRepository.FormacionProvider.DeepLoad,
						new object[] { transactionManager, entity.FormacionCollectionGetByIdResponsableFormacion, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region RepresentantesCollection
			// Keyed "List<Representantes>|RepresentantesCollection". An empty result is attached
			// and nothing is queued.
			if (CanDeepLoad(entity, "List<Representantes>|RepresentantesCollection", deepLoadType, innerList))
			{
				entity.RepresentantesCollection = DataRepository.RepresentantesProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.RepresentantesCollection.Count > 0)
				{
					deepHandles.Add("RepresentantesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Representantes >) DataRepository.RepresentantesProvider.DeepLoad,
						new object[] { transactionManager, entity.RepresentantesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region LineaEmpleadoOFCollection
			// LineaEmpleadoOFCollection is loaded through GetByIdEmpleado, separately from
			// LineaEmpleadoParteOFCollection loaded earlier.
			if (CanDeepLoad(entity, "List<LineaEmpleadoOF>|LineaEmpleadoOFCollection", deepLoadType, innerList))
			{
				entity.LineaEmpleadoOFCollection = DataRepository.LineaEmpleadoOFProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.LineaEmpleadoOFCollection.Count > 0)
				{
					deepHandles.Add("LineaEmpleadoOFCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaEmpleadoOF >) DataRepository.LineaEmpleadoOFProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaEmpleadoOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region IncidenciaCollectionGetByIdResponsableAccionCorrectiva
			// Incidencia is queried three times, through GetByIdResponsableAccionCorrectiva,
			// GetByReportadoPor and GetByIdResponsableIncidencia. Each has its own property and
			// key.
			if (CanDeepLoad(entity, "List<Incidencia>|IncidenciaCollectionGetByIdResponsableAccionCorrectiva", deepLoadType, innerList))
			{
				entity.IncidenciaCollectionGetByIdResponsableAccionCorrectiva = DataRepository.IncidenciaProvider.GetByIdResponsableAccionCorrectiva(transactionManager, entity.IdEmpleado);

				if (deep && entity.IncidenciaCollectionGetByIdResponsableAccionCorrectiva.Count > 0)
				{
					deepHandles.Add("IncidenciaCollectionGetByIdResponsableAccionCorrectiva",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Incidencia >) DataRepository.IncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.IncidenciaCollectionGetByIdResponsableAccionCorrectiva, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region ParteOTMCollection
			// Keyed "List<ParteOTM>|ParteOTMCollection". The LineaParteOTM list is loaded in its
			// own section further down.
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList))
			{
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParteOTM >) DataRepository.ParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region OFCollection
			// OFCollection is matched on IdEmpleado. Its items are deep-loaded only in the final
			// phase, after every collection section has run.
			if (CanDeepLoad(entity, "List<OF>|OFCollection", deepLoadType, innerList))
			{
				entity.OFCollection = DataRepository.OFProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.OFCollection.Count > 0)
				{
					deepHandles.Add("OFCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.OF >) DataRepository.OFProvider.DeepLoad,
						new object[] { transactionManager, entity.OFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region PedidosCompraCollectionGetByIdResponsableAutorizacion
			// Second PedidosCompra list, matched through GetByIdResponsableAutorizacion. It is
			// queued under a key distinct from the Aprobacion list.
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollectionGetByIdResponsableAutorizacion", deepLoadType, innerList))
			{
				entity.PedidosCompraCollectionGetByIdResponsableAutorizacion = DataRepository.PedidosCompraProvider.GetByIdResponsableAutorizacion(transactionManager, entity.IdEmpleado);

				if (deep && entity.PedidosCompraCollectionGetByIdResponsableAutorizacion.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdResponsableAutorizacion",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.PedidosCompra >) DataRepository.PedidosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdResponsableAutorizacion, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region NotificacionesItemsCollection
			// Keyed "List<NotificacionesItems>|NotificacionesItemsCollection". The lookup matches
			// on IdEmpleado.
			if (CanDeepLoad(entity, "List<NotificacionesItems>|NotificacionesItemsCollection", deepLoadType, innerList))
			{
				entity.NotificacionesItemsCollection = DataRepository.NotificacionesItemsProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.NotificacionesItemsCollection.Count > 0)
				{
					deepHandles.Add("NotificacionesItemsCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.NotificacionesItems >) DataRepository.NotificacionesItemsProvider.DeepLoad,
						new object[] { transactionManager, entity.NotificacionesItemsCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region AuditoriaCollectionGetByIdResponsableAuditoria
			// Second Auditoria list, matched through GetByIdResponsableAuditoria. It can be
			// deep-loaded independently of the auditor list.
			if (CanDeepLoad(entity, "List<Auditoria>|AuditoriaCollectionGetByIdResponsableAuditoria", deepLoadType, innerList))
			{
				entity.AuditoriaCollectionGetByIdResponsableAuditoria = DataRepository.AuditoriaProvider.GetByIdResponsableAuditoria(transactionManager, entity.IdEmpleado);

				if (deep && entity.AuditoriaCollectionGetByIdResponsableAuditoria.Count > 0)
				{
					deepHandles.Add("AuditoriaCollectionGetByIdResponsableAuditoria",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Auditoria >) DataRepository.AuditoriaProvider.DeepLoad,
						new object[] { transactionManager, entity.AuditoriaCollectionGetByIdResponsableAuditoria, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region LineaParteOTMCollection
			// LineaParteOTMCollection is matched on IdEmpleado and queued under its own property
			// name.
			if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollection", deepLoadType, innerList))
			{
				entity.LineaParteOTMCollection = DataRepository.LineaParteOTMProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.LineaParteOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region HijosEmpleadoCollection
			// Keyed "List<HijosEmpleado>|HijosEmpleadoCollection". The lookup matches on
			// IdEmpleado.
			if (CanDeepLoad(entity, "List<HijosEmpleado>|HijosEmpleadoCollection", deepLoadType, innerList))
			{
				entity.HijosEmpleadoCollection = DataRepository.HijosEmpleadoProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.HijosEmpleadoCollection.Count > 0)
				{
					deepHandles.Add("HijosEmpleadoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.HijosEmpleado >) DataRepository.HijosEmpleadoProvider.DeepLoad,
						new object[] { transactionManager, entity.HijosEmpleadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region IncidenciaCollectionGetByReportadoPor
			// Second Incidencia list, matched through GetByReportadoPor. Its key differs from the
			// other two Incidencia keys.
			if (CanDeepLoad(entity, "List<Incidencia>|IncidenciaCollectionGetByReportadoPor", deepLoadType, innerList))
			{
				entity.IncidenciaCollectionGetByReportadoPor = DataRepository.IncidenciaProvider.GetByReportadoPor(transactionManager, entity.IdEmpleado);

				if (deep && entity.IncidenciaCollectionGetByReportadoPor.Count > 0)
				{
					deepHandles.Add("IncidenciaCollectionGetByReportadoPor",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Incidencia >) DataRepository.IncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.IncidenciaCollectionGetByReportadoPor, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region LineaOTMCollectionGetByIdEmpleado
			// Second LineaOTM list, matched through GetByIdEmpleado. It is kept apart from the
			// creator-based list in LineaOTMCollectionGetByIdEmpleadoCreador.
			if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollectionGetByIdEmpleado", deepLoadType, innerList))
			{
				entity.LineaOTMCollectionGetByIdEmpleado = DataRepository.LineaOTMProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.LineaOTMCollectionGetByIdEmpleado.Count > 0)
				{
					deepHandles.Add("LineaOTMCollectionGetByIdEmpleado",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaOTM >) DataRepository.LineaOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOTMCollectionGetByIdEmpleado, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region AsistenteFormacionCollection
			// AsistenteFormacionCollection is matched on IdEmpleado, unlike the Formacion lists,
			// which use responsible or trainer lookups.
			if (CanDeepLoad(entity, "List<AsistenteFormacion>|AsistenteFormacionCollection", deepLoadType, innerList))
			{
				entity.AsistenteFormacionCollection = DataRepository.AsistenteFormacionProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.AsistenteFormacionCollection.Count > 0)
				{
					deepHandles.Add("AsistenteFormacionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.AsistenteFormacion >) DataRepository.AsistenteFormacionProvider.DeepLoad,
						new object[] { transactionManager, entity.AsistenteFormacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region LineaNotificacionIncidenciaCollection
			// LineaNotificacionIncidencia rows are matched with GetByNotificadoA, with the
			// employee's IdEmpleado as the value.
			if (CanDeepLoad(entity, "List<LineaNotificacionIncidencia>|LineaNotificacionIncidenciaCollection", deepLoadType, innerList))
			{
				entity.LineaNotificacionIncidenciaCollection = DataRepository.LineaNotificacionIncidenciaProvider.GetByNotificadoA(transactionManager, entity.IdEmpleado);

				if (deep && entity.LineaNotificacionIncidenciaCollection.Count > 0)
				{
					deepHandles.Add("LineaNotificacionIncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaNotificacionIncidencia >) DataRepository.LineaNotificacionIncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaNotificacionIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region FormacionCollectionGetByIdEmpleadoFormador
			// Third Formacion list, matched through GetByIdEmpleadoFormador. It is queued under
			// FormacionCollectionGetByIdEmpleadoFormador.
			if (CanDeepLoad(entity, "List<Formacion>|FormacionCollectionGetByIdEmpleadoFormador", deepLoadType, innerList))
			{
				entity.FormacionCollectionGetByIdEmpleadoFormador = DataRepository.FormacionProvider.GetByIdEmpleadoFormador(transactionManager, entity.IdEmpleado);

				if (deep && entity.FormacionCollectionGetByIdEmpleadoFormador.Count > 0)
				{
					deepHandles.Add("FormacionCollectionGetByIdEmpleadoFormador",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Formacion >) DataRepository.FormacionProvider.DeepLoad,
						new object[] { transactionManager, entity.FormacionCollectionGetByIdEmpleadoFormador, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region LineaDesarrolloEmpleadoCollection
			// Keyed "List<LineaDesarrolloEmpleado>|LineaDesarrolloEmpleadoCollection". The lookup
			// matches on IdEmpleado.
			if (CanDeepLoad(entity, "List<LineaDesarrolloEmpleado>|LineaDesarrolloEmpleadoCollection", deepLoadType, innerList))
			{
				entity.LineaDesarrolloEmpleadoCollection = DataRepository.LineaDesarrolloEmpleadoProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.LineaDesarrolloEmpleadoCollection.Count > 0)
				{
					deepHandles.Add("LineaDesarrolloEmpleadoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaDesarrolloEmpleado >) DataRepository.LineaDesarrolloEmpleadoProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaDesarrolloEmpleadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region OTMCollection
			// OTMCollection is matched through GetByIdEmpleadoCreador on OTMProvider.
			if (CanDeepLoad(entity, "List<OTM>|OTMCollection", deepLoadType, innerList))
			{
				entity.OTMCollection = DataRepository.OTMProvider.GetByIdEmpleadoCreador(transactionManager, entity.IdEmpleado);

				if (deep && entity.OTMCollection.Count > 0)
				{
					deepHandles.Add("OTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.OTM >) DataRepository.OTMProvider.DeepLoad,
						new object[] { transactionManager, entity.OTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region CalendarioCollection
			// CalendarioProvider is used again, this time for a list matched on IdEmpleado. This
			// list is separate from the single IdCalendarioSource loaded at the top, and it is
			// checked with the key "List<Calendario>|CalendarioCollection".
			if (CanDeepLoad(entity, "List<Calendario>|CalendarioCollection", deepLoadType, innerList))
			{
				entity.CalendarioCollection = DataRepository.CalendarioProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.CalendarioCollection.Count > 0)
				{
					deepHandles.Add("CalendarioCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Calendario >) DataRepository.CalendarioProvider.DeepLoad,
						new object[] { transactionManager, entity.CalendarioCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region LineaAusenciaEmpleadoCollection
			// Keyed "List<LineaAusenciaEmpleado>|LineaAusenciaEmpleadoCollection". The lookup
			// matches on IdEmpleado.
			if (CanDeepLoad(entity, "List<LineaAusenciaEmpleado>|LineaAusenciaEmpleadoCollection", deepLoadType, innerList))
			{
				entity.LineaAusenciaEmpleadoCollection = DataRepository.LineaAusenciaEmpleadoProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.LineaAusenciaEmpleadoCollection.Count > 0)
				{
					deepHandles.Add("LineaAusenciaEmpleadoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaAusenciaEmpleado >) DataRepository.LineaAusenciaEmpleadoProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaAusenciaEmpleadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region ParteOFCollection
			// ParteOFCollection is matched on IdEmpleado, separately from the ParteOTM list.
			if (CanDeepLoad(entity, "List<ParteOF>|ParteOFCollection", deepLoadType, innerList))
			{
				entity.ParteOFCollection = DataRepository.ParteOFProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.ParteOFCollection.Count > 0)
				{
					deepHandles.Add("ParteOFCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParteOF >) DataRepository.ParteOFProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region IncidenciaCollectionGetByIdResponsableIncidencia
			// Third Incidencia list, matched through GetByIdResponsableIncidencia.
			if (CanDeepLoad(entity, "List<Incidencia>|IncidenciaCollectionGetByIdResponsableIncidencia", deepLoadType, innerList))
			{
				entity.IncidenciaCollectionGetByIdResponsableIncidencia = DataRepository.IncidenciaProvider.GetByIdResponsableIncidencia(transactionManager, entity.IdEmpleado);

				if (deep && entity.IncidenciaCollectionGetByIdResponsableIncidencia.Count > 0)
				{
					deepHandles.Add("IncidenciaCollectionGetByIdResponsableIncidencia",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Incidencia >) DataRepository.IncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.IncidenciaCollectionGetByIdResponsableIncidencia, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region ProcedimientoClienteCollection
			// ProcedimientoCliente rows are matched with GetByIdResponsableProcedimiento.
			if (CanDeepLoad(entity, "List<ProcedimientoCliente>|ProcedimientoClienteCollection", deepLoadType, innerList))
			{
				entity.ProcedimientoClienteCollection = DataRepository.ProcedimientoClienteProvider.GetByIdResponsableProcedimiento(transactionManager, entity.IdEmpleado);

				if (deep && entity.ProcedimientoClienteCollection.Count > 0)
				{
					deepHandles.Add("ProcedimientoClienteCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ProcedimientoCliente >) DataRepository.ProcedimientoClienteProvider.DeepLoad,
						new object[] { transactionManager, entity.ProcedimientoClienteCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region TarifaCollection
			// TarifaCollection holds Tarifa rows matched on IdEmpleado. This list is separate from
			// the single IdTarifaSource fetched through IdTarifa.
			if (CanDeepLoad(entity, "List<Tarifa>|TarifaCollection", deepLoadType, innerList))
			{
				entity.TarifaCollection = DataRepository.TarifaProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.TarifaCollection.Count > 0)
				{
					deepHandles.Add("TarifaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Tarifa >) DataRepository.TarifaProvider.DeepLoad,
						new object[] { transactionManager, entity.TarifaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region ComentarioDiscusionCollection
			// ComentarioDiscusion rows are matched through GetByIdEmpleadoCreador, the same kind
			// of lookup used for DiscusionCollection.
			if (CanDeepLoad(entity, "List<ComentarioDiscusion>|ComentarioDiscusionCollection", deepLoadType, innerList))
			{
				entity.ComentarioDiscusionCollection = DataRepository.ComentarioDiscusionProvider.GetByIdEmpleadoCreador(transactionManager, entity.IdEmpleado);

				if (deep && entity.ComentarioDiscusionCollection.Count > 0)
				{
					deepHandles.Add("ComentarioDiscusionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ComentarioDiscusion >) DataRepository.ComentarioDiscusionProvider.DeepLoad,
						new object[] { transactionManager, entity.ComentarioDiscusionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region ContactosCollection
			// ContactosCollection is filled through GetByIdPropietarioContacto, with the
			// employee's IdEmpleado as the value.
			if (CanDeepLoad(entity, "List<Contactos>|ContactosCollection", deepLoadType, innerList))
			{
				entity.ContactosCollection = DataRepository.ContactosProvider.GetByIdPropietarioContacto(transactionManager, entity.IdEmpleado);

				if (deep && entity.ContactosCollection.Count > 0)
				{
					deepHandles.Add("ContactosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Contactos >) DataRepository.ContactosProvider.DeepLoad,
						new object[] { transactionManager, entity.ContactosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region DepartamentosCollection
			// DepartamentosCollection uses GetByIdResponsableDepartamento. Because the property
			// key differs from "Departamentos|IdDepartamentoSource", loading this list does not
			// depend on the reference check above.
			if (CanDeepLoad(entity, "List<Departamentos>|DepartamentosCollection", deepLoadType, innerList))
			{
				entity.DepartamentosCollection = DataRepository.DepartamentosProvider.GetByIdResponsableDepartamento(transactionManager, entity.IdEmpleado);

				if (deep && entity.DepartamentosCollection.Count > 0)
				{
					deepHandles.Add("DepartamentosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Departamentos >) DataRepository.DepartamentosProvider.DeepLoad,
						new object[] { transactionManager, entity.DepartamentosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region FichajeCollection
			// Keyed "List<Fichaje>|FichajeCollection". The lookup matches on IdEmpleado.
			if (CanDeepLoad(entity, "List<Fichaje>|FichajeCollection", deepLoadType, innerList))
			{
				entity.FichajeCollection = DataRepository.FichajeProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.FichajeCollection.Count > 0)
				{
					deepHandles.Add("FichajeCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Fichaje >) DataRepository.FichajeProvider.DeepLoad,
						new object[] { transactionManager, entity.FichajeCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region PlanFormacionCollection
			// PlanFormacionCollection is matched on IdEmpleado and queued under its property name.
			if (CanDeepLoad(entity, "List<PlanFormacion>|PlanFormacionCollection", deepLoadType, innerList))
			{
				entity.PlanFormacionCollection = DataRepository.PlanFormacionProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.PlanFormacionCollection.Count > 0)
				{
					deepHandles.Add("PlanFormacionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.PlanFormacion >) DataRepository.PlanFormacionProvider.DeepLoad,
						new object[] { transactionManager, entity.PlanFormacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region LineaEPICollection
			// Keyed "List<LineaEPI>|LineaEPICollection". The lookup matches on IdEmpleado.
			if (CanDeepLoad(entity, "List<LineaEPI>|LineaEPICollection", deepLoadType, innerList))
			{
				entity.LineaEPICollection = DataRepository.LineaEPIProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);

				if (deep && entity.LineaEPICollection.Count > 0)
				{
					deepHandles.Add("LineaEPICollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaEPI >) DataRepository.LineaEPIProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaEPICollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region PropuestaMejoraCollection
			// PropuestaMejora rows are matched through GetByIdResponsableSeguimiento and stored in
			// PropuestaMejoraCollection.
			if (CanDeepLoad(entity, "List<PropuestaMejora>|PropuestaMejoraCollection", deepLoadType, innerList))
			{
				entity.PropuestaMejoraCollection = DataRepository.PropuestaMejoraProvider.GetByIdResponsableSeguimiento(transactionManager, entity.IdEmpleado);

				if (deep && entity.PropuestaMejoraCollection.Count > 0)
				{
					deepHandles.Add("PropuestaMejoraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.PropuestaMejora >) DataRepository.PropuestaMejoraProvider.DeepLoad,
						new object[] { transactionManager, entity.PropuestaMejoraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
				
			#region ProyectoCollection
			// Last collection section, matched through GetByIdResponsableProyecto. By this point
			// every permitted collection has been fetched, and CanDeepLoad has been asked for each
			// one before any queued nested load has run against the shared innerList.
			if (CanDeepLoad(entity, "List<Proyecto>|ProyectoCollection", deepLoadType, innerList))
			{
				entity.ProyectoCollection = DataRepository.ProyectoProvider.GetByIdResponsableProyecto(transactionManager, entity.IdEmpleado);

				if (deep && entity.ProyectoCollection.Count > 0)
				{
					deepHandles.Add("ProyectoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Proyecto >) DataRepository.ProyectoProvider.DeepLoad,
						new object[] { transactionManager, entity.ProyectoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
				
			#endregion 
			
			
			//fire all DeepLoad events for each child Type
			if(deepHandles.Count > 0)
			{
				// Enumerating Values visits every queued entry. Dictionary does not promise any
				// enumeration order, so the nested loads must not rely on running in section
				// order. Every array holds the same innerList object, so each later nested load
				// sees what earlier ones did to it.
				foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					// DynamicInvoke spreads the stored array as the call's arguments. The element
					// types must therefore fit the DeepLoadHandle<T> parameters, or an
					// ArgumentException is thrown. An exception raised inside a nested DeepLoad
					// surfaces wrapped in a TargetInvocationException.
					pair.Key.DynamicInvoke(pair.Value as object[]);
				}
			}
			deepHandles = null;
		}
		
		#endregion 
	}
}
