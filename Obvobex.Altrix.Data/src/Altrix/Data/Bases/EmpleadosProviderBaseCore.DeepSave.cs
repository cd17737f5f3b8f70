/*
 * Persists one Empleados record together with the records it refers to and the collections that
 * refer back to it, passing the same transaction manager to every write. Each parent reference is
 * saved through its own provider, but only when CanDeepSave allows it and the reference is loaded;
 * its key is then copied into the matching foreign-key field of the employee. The employee is
 * saved next, unless it is marked deleted. Each child collection then gets this employee's key
 * written into its foreign-key field, and a call to the child provider's DeepSave is queued. The
 * queued calls run once all collections have been checked, and a deleted employee is saved only
 * after them.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="EmpleadosProviderBase"/> implementation. It exposes predefined Data Access Methods that can be used
	/// and extended based on the user's needs.
	///</summary>
	public partial class EmpleadosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Empleados, Obvobex.Altrix.Model.EmpleadosKey>
	{		
		/// <summary>
		/// Returns false only when entity is null, and writes nothing in that case; in every other
		/// case it returns true, unless an exception escapes from a provider. transactionManager is
		/// passed unchanged to every Save and DeepSave below, so all writes go through one manager.
		/// deepSaveType and innerList are given to each CanDeepSave check. childTypes and innerList
		/// are forwarded to every child provider, so the nested calls share the same session
		/// object.
		/// </summary>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Empleados entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity ends the call before any parent, child or employee row is touched.
			if(entity == null)
			{
				// False here is the only way the caller can tell that nothing was attempted.
				return false;
			}
		
			#region Calendario
			// The key string joins the related type name and the property name with a bar. Each
			// relation below uses the same pattern, so a new relation added here should follow it.
			// Both conditions must hold: when the source is null, IdCalendario keeps whatever
			// value it already had.
			if (CanDeepSave(entity, "Calendario|IdCalendarioSource", deepSaveType, innerList) 
				&& entity.IdCalendarioSource != null)
			{
				// The parent is written before the employee because the employee row stores the
				// parent's key, which is read on the next line after Save returns.
				DataRepository.CalendarioProvider.Save(transactionManager, entity.IdCalendarioSource);
				// The foreign key is taken from the saved source object rather than kept from
				// before. If the source calendar holds IdCalendario 5 after saving, the employee's
				// IdCalendario becomes 5, even if it previously held another value.
				entity.IdCalendario = entity.IdCalendarioSource.IdCalendario;
				}
			#endregion 
			
			#region Cargos
			// Same check-then-save pattern for the Cargos reference, keyed by its property name
			// IdCargoSource.
			if (CanDeepSave(entity, "Cargos|IdCargoSource", deepSaveType, innerList) 
				&& entity.IdCargoSource != null)
			{
				// Saved before the employee so that the key read on the next line is the one held
				// after this write.
				DataRepository.CargosProvider.Save(transactionManager, entity.IdCargoSource);
				// Overwrites IdCargo with the saved source's key; an unloaded IdCargoSource leaves
				// IdCargo untouched.
				entity.IdCargo = entity.IdCargoSource.IdCargo;
				}
			#endregion 
			
			#region CategoriasProfesionales
			// The CategoriasProfesionales reference follows the same rule: the check and a
			// non-null source are both needed before anything is written.
			if (CanDeepSave(entity, "CategoriasProfesionales|IdCategoriaProfesionalSource", deepSaveType, innerList) 
				&& entity.IdCategoriaProfesionalSource != null)
			{
				// Uses the CategoriasProfesionales provider with the shared transaction manager,
				// so this write belongs to the same unit as the employee's own save.
				DataRepository.CategoriasProfesionalesProvider.Save(transactionManager, entity.IdCategoriaProfesionalSource);
				// The employee's IdCategoriaProfesional is synchronised to the key on the object
				// just saved.
				entity.IdCategoriaProfesional = entity.IdCategoriaProfesionalSource.IdCategoriaProfesional;
				}
			#endregion 
			
			#region CentroCoste
			// CentroCoste reference, handled like the ones above.
			if (CanDeepSave(entity, "CentroCoste|IdCentroCosteSource", deepSaveType, innerList) 
				&& entity.IdCentroCosteSource != null)
			{
				// Written ahead of the employee so the foreign key copied next refers to a row
				// that has already been written.
				DataRepository.CentroCosteProvider.Save(transactionManager, entity.IdCentroCosteSource);
				// After this, IdCentroCoste matches IdCentroCosteSource.IdCentroCoste.
				entity.IdCentroCoste = entity.IdCentroCosteSource.IdCentroCoste;
				}
			#endregion 
			
			#region Departamentos
			// Departamentos as a parent: this is the employee's own department reference. It is
			// separate from DepartamentosCollection further down, whose rows point at this
			// employee through IdResponsableDepartamento.
			if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList) 
				&& entity.IdDepartamentoSource != null)
			{
				// Saves the referenced department before the employee row, for the same ordering
				// reason as the other parents.
				DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
				// Copies the department's key into IdDepartamento.
				entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
				}
			#endregion 
			
			#region Monedas
			// Monedas reference, again saved only when allowed and loaded.
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) 
				&& entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				// IdMoneda takes the saved Monedas object's IdMoneda.
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
				}
			#endregion 
			
			#region Paises
			// Paises reference; same two conditions.
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) 
				&& entity.IdPaisSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				// IdPais is refreshed from the saved Paises object.
				entity.IdPais = entity.IdPaisSource.IdPais;
				}
			#endregion 
			
			#region Proveedor
			// Proveedor reference; the same ordering rule applies.
			if (CanDeepSave(entity, "Proveedor|IdProveedorSource", deepSaveType, innerList) 
				&& entity.IdProveedorSource != null)
			{
				DataRepository.ProveedorProvider.Save(transactionManager, entity.IdProveedorSource);
				// IdProveedor is refreshed from the saved Proveedor object.
				entity.IdProveedor = entity.IdProveedorSource.IdProveedor;
				}
			#endregion 
			
			#region PuntoTrabajo
			// PuntoTrabajo reference, handled like the others.
			if (CanDeepSave(entity, "PuntoTrabajo|IdPuntoTrabajoSource", deepSaveType, innerList) 
				&& entity.IdPuntoTrabajoSource != null)
			{
				DataRepository.PuntoTrabajoProvider.Save(transactionManager, entity.IdPuntoTrabajoSource);
				// IdPuntoTrabajo is copied from the saved PuntoTrabajo object.
				entity.IdPuntoTrabajo = entity.IdPuntoTrabajoSource.IdPuntoTrabajo;
				}
			#endregion 
			
			#region Tarifa
			// Tarifa as a parent reference. TarifaCollection further down is a separate relation,
			// in which Tarifa rows point back at this employee.
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) 
				&& entity.IdTarifaSource != null)
			{
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				// IdTarifa is copied from the saved Tarifa object.
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
				}
			#endregion 
			
			#region Titulacion
			// Titulacion reference.
			if (CanDeepSave(entity, "Titulacion|IdTitulacionSource", deepSaveType, innerList) 
				&& entity.IdTitulacionSource != null)
			{
				DataRepository.TitulacionProvider.Save(transactionManager, entity.IdTitulacionSource);
				// IdTitulacion is copied from the saved Titulacion object.
				entity.IdTitulacion = entity.IdTitulacionSource.IdTitulacion;
				}
			#endregion 
			
			#region Usuarios
			// Usuarios reference. It is the last parent handled, so every foreign key the employee
			// stores is set before the employee's own Save.
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) 
				&& entity.IdUsuarioSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				// After this line, each loaded and allowed parent reference has been written, and
				// its key copied into the employee.
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
				}
			#endregion 
			
			// Save the entity's immediate dependancies.
			if(!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Declare a list of delegates and parameters that will require invocation.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
									
			
			#region List<GastoEmpleado>
			// For child collections, CanDeepSave receives the collection itself instead of the
			// entity. The key string has the same "type|property" shape, here built from
			// List<GastoEmpleado> and the collection's property name.
			if (CanDeepSave(entity.GastoEmpleadoCollection, "List<GastoEmpleado>|GastoEmpleadoCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.GastoEmpleado child in entity.GastoEmpleadoCollection)
				{
					// A child whose IdEmpleadoSource is set takes its key from that object, which
					// may be a different employee than this one. For example, if this entity has
					// IdEmpleado 7 and a child's source employee has IdEmpleado 12, that child
					// gets 12.
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						// With no source object, the child is tied to this entity. It receives the
						// IdEmpleado value the entity holds at this point, which is after the
						// employee's own Save when the employee is not marked deleted. In the
						// example above, such a child gets 7.
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				// The handle is queued only when the collection has items, or has entries in
				// DeletedItems. A collection with both counts at zero leads to no provider call,
				// although the loop above still ran over its (empty) items.
				if (entity.GastoEmpleadoCollection.Count > 0 || entity.GastoEmpleadoCollection.DeletedItems.Count > 0)
				{
					// The dictionary key is the collection's property name, and Dictionary.Add
					// throws ArgumentException on a repeated key, so each region must use a
					// distinct key. The cast picks the GastoEmpleado provider's DeepSave that
					// matches DeepSaveHandle<GastoEmpleado>. The object[] must list arguments in
					// that delegate's parameter order, because DynamicInvoke maps them by
					// position.
					deepHandles.Add("GastoEmpleadoCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< GastoEmpleado >) DataRepository.GastoEmpleadoProvider.DeepSave,
					new object[] { transactionManager, entity.GastoEmpleadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaEmpleadoParteOF>
			// LineaEmpleadoParteOF children are linked to the employee through IdEmpleado, like
			// GastoEmpleado.
			if (CanDeepSave(entity.LineaEmpleadoParteOFCollection, "List<LineaEmpleadoParteOF>|LineaEmpleadoParteOFCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.LineaEmpleadoParteOF child in entity.LineaEmpleadoParteOFCollection)
				{
					// A child's own source employee takes precedence over this entity's key.
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						// Children without a source inherit this entity's current IdEmpleado.
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				// Skips queuing when there is nothing present and nothing deleted.
				if (entity.LineaEmpleadoParteOFCollection.Count > 0 || entity.LineaEmpleadoParteOFCollection.DeletedItems.Count > 0)
				{
					// Queued, not run now: every child DeepSave waits until all collections have
					// had their keys assigned.
					deepHandles.Add("LineaEmpleadoParteOFCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaEmpleadoParteOF >) DataRepository.LineaEmpleadoParteOFProvider.DeepSave,
					new object[] { transactionManager, entity.LineaEmpleadoParteOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Transporte>
			// Transporte rows refer to an employee through IdResponsableCarga rather than
			// IdEmpleado. This collection is the set of rows linked to this employee through that
			// field.
			if (CanDeepSave(entity.TransporteCollectionGetByIdResponsableCarga, "List<Transporte>|TransporteCollectionGetByIdResponsableCarga", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Transporte child in entity.TransporteCollectionGetByIdResponsableCarga)
				{
					// The source here is an employee object, so its IdEmpleado is the value
					// written into IdResponsableCarga.
					if(child.IdResponsableCargaSource != null)
					{
						child.IdResponsableCarga = child.IdResponsableCargaSource.IdEmpleado;
					}
					else
					{
						// Without a source, IdResponsableCarga becomes this entity's IdEmpleado.
						child.IdResponsableCarga = entity.IdEmpleado;
					}

				}
				if (entity.TransporteCollectionGetByIdResponsableCarga.Count > 0 || entity.TransporteCollectionGetByIdResponsableCarga.DeletedItems.Count > 0)
				{
					// Uses the Transporte provider; a second handle for the same provider is added
					// under a different key further down.
					deepHandles.Add("TransporteCollectionGetByIdResponsableCarga",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Transporte >) DataRepository.TransporteProvider.DeepSave,
					new object[] { transactionManager, entity.TransporteCollectionGetByIdResponsableCarga, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Discusion>
			// Discusion rows name this employee through IdEmpleadoCreador.
			if (CanDeepSave(entity.DiscusionCollection, "List<Discusion>|DiscusionCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Discusion child in entity.DiscusionCollection)
				{
					// IdEmpleadoCreadorSource, when loaded, decides the creator key instead of
					// this entity.
					if(child.IdEmpleadoCreadorSource != null)
					{
						child.IdEmpleadoCreador = child.IdEmpleadoCreadorSource.IdEmpleado;
					}
					else
					{
						// Falls back to this entity's key, assigning the discussion to this
						// employee.
						child.IdEmpleadoCreador = entity.IdEmpleado;
					}

				}
				if (entity.DiscusionCollection.Count > 0 || entity.DiscusionCollection.DeletedItems.Count > 0)
				{
					// Queued under "DiscusionCollection" with the shared argument set.
					deepHandles.Add("DiscusionCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Discusion >) DataRepository.DiscusionProvider.DeepSave,
					new object[] { transactionManager, entity.DiscusionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Transporte>
			// Second Transporte relation, through IdResponsableDescarga. It is a separate
			// collection with its own key, so both Transporte handles can be present in one call.
			if (CanDeepSave(entity.TransporteCollectionGetByIdResponsableDescarga, "List<Transporte>|TransporteCollectionGetByIdResponsableDescarga", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Transporte child in entity.TransporteCollectionGetByIdResponsableDescarga)
				{
					// Reads IdEmpleado from the unloading-responsible source object when that
					// object is set.
					if(child.IdResponsableDescargaSource != null)
					{
						child.IdResponsableDescarga = child.IdResponsableDescargaSource.IdEmpleado;
					}
					else
					{
						// Otherwise the unloading field gets this entity's IdEmpleado.
						child.IdResponsableDescarga = entity.IdEmpleado;
					}

				}
				if (entity.TransporteCollectionGetByIdResponsableDescarga.Count > 0 || entity.TransporteCollectionGetByIdResponsableDescarga.DeletedItems.Count > 0)
				{
					// The Transporte provider is queued again here under the key
					// "TransporteCollectionGetByIdResponsableDescarga", separate from the
					// IdResponsableCarga entry.
					deepHandles.Add("TransporteCollectionGetByIdResponsableDescarga",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Transporte >) DataRepository.TransporteProvider.DeepSave,
					new object[] { transactionManager, entity.TransporteCollectionGetByIdResponsableDescarga, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<PedidosCompra>
			// PedidosCompra linked through IdResponsableAprobacion; another PedidosCompra
			// relation, through IdResponsableAutorizacion, appears later with its own key.
			if (CanDeepSave(entity.PedidosCompraCollectionGetByIdResponsableAprobacion, "List<PedidosCompra>|PedidosCompraCollectionGetByIdResponsableAprobacion", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.PedidosCompra child in entity.PedidosCompraCollectionGetByIdResponsableAprobacion)
				{
					if(child.IdResponsableAprobacionSource != null)
					{
						// Source object wins when present.
						child.IdResponsableAprobacion = child.IdResponsableAprobacionSource.IdEmpleado;
					}
					else
					{
						// Defaults the approval field to this employee.
						child.IdResponsableAprobacion = entity.IdEmpleado;
					}

				}
				if (entity.PedidosCompraCollectionGetByIdResponsableAprobacion.Count > 0 || entity.PedidosCompraCollectionGetByIdResponsableAprobacion.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdResponsableAprobacion",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdResponsableAprobacion, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaOTM>
			// LineaOTM linked through IdEmpleadoCreador. LineaOTMCollectionGetByIdEmpleado is
			// handled later as its own relation.
			if (CanDeepSave(entity.LineaOTMCollectionGetByIdEmpleadoCreador, "List<LineaOTM>|LineaOTMCollectionGetByIdEmpleadoCreador", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.LineaOTM child in entity.LineaOTMCollectionGetByIdEmpleadoCreador)
				{
					if(child.IdEmpleadoCreadorSource != null)
					{
						child.IdEmpleadoCreador = child.IdEmpleadoCreadorSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleadoCreador = entity.IdEmpleado;
					}

				}
				if (entity.LineaOTMCollectionGetByIdEmpleadoCreador.Count > 0 || entity.LineaOTMCollectionGetByIdEmpleadoCreador.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOTMCollectionGetByIdEmpleadoCreador",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaOTM >) DataRepository.LineaOTMProvider.DeepSave,
					new object[] { transactionManager, entity.LineaOTMCollectionGetByIdEmpleadoCreador, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaHistoricoEmpleadoContrato>
			// LineaHistoricoEmpleadoContrato uses IdEmpleado as its link, like the plain employee
			// collections.
			if (CanDeepSave(entity.LineaHistoricoEmpleadoContratoCollection, "List<LineaHistoricoEmpleadoContrato>|LineaHistoricoEmpleadoContratoCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato child in entity.LineaHistoricoEmpleadoContratoCollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.LineaHistoricoEmpleadoContratoCollection.Count > 0 || entity.LineaHistoricoEmpleadoContratoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaHistoricoEmpleadoContratoCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaHistoricoEmpleadoContrato >) DataRepository.LineaHistoricoEmpleadoContratoProvider.DeepSave,
					new object[] { transactionManager, entity.LineaHistoricoEmpleadoContratoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Auditoria>
			// Auditoria through IdEmpleadoAuditor; a second Auditoria relation through
			// IdResponsableAuditoria is queued later under another key.
			if (CanDeepSave(entity.AuditoriaCollectionGetByIdEmpleadoAuditor, "List<Auditoria>|AuditoriaCollectionGetByIdEmpleadoAuditor", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Auditoria child in entity.AuditoriaCollectionGetByIdEmpleadoAuditor)
				{
					if(child.IdEmpleadoAuditorSource != null)
					{
						child.IdEmpleadoAuditor = child.IdEmpleadoAuditorSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleadoAuditor = entity.IdEmpleado;
					}

				}
				if (entity.AuditoriaCollectionGetByIdEmpleadoAuditor.Count > 0 || entity.AuditoriaCollectionGetByIdEmpleadoAuditor.DeletedItems.Count > 0)
				{
					deepHandles.Add("AuditoriaCollectionGetByIdEmpleadoAuditor",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Auditoria >) DataRepository.AuditoriaProvider.DeepSave,
					new object[] { transactionManager, entity.AuditoriaCollectionGetByIdEmpleadoAuditor, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<EmpleadoNodo>
			// EmpleadoNodo rows, keyed by IdEmpleado.
			if (CanDeepSave(entity.EmpleadoNodoCollection, "List<EmpleadoNodo>|EmpleadoNodoCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.EmpleadoNodo child in entity.EmpleadoNodoCollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.EmpleadoNodoCollection.Count > 0 || entity.EmpleadoNodoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EmpleadoNodoCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< EmpleadoNodo >) DataRepository.EmpleadoNodoProvider.DeepSave,
					new object[] { transactionManager, entity.EmpleadoNodoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<CheckList>
			// CheckList rows point at the employee through IdResponsableCheckList.
			if (CanDeepSave(entity.CheckListCollection, "List<CheckList>|CheckListCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.CheckList child in entity.CheckListCollection)
				{
					if(child.IdResponsableCheckListSource != null)
					{
						child.IdResponsableCheckList = child.IdResponsableCheckListSource.IdEmpleado;
					}
					else
					{
						child.IdResponsableCheckList = entity.IdEmpleado;
					}

				}
				if (entity.CheckListCollection.Count > 0 || entity.CheckListCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("CheckListCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< CheckList >) DataRepository.CheckListProvider.DeepSave,
					new object[] { transactionManager, entity.CheckListCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Pedidos>
			// Pedidos rows use IdResponsableAutorizacion as the link to this employee.
			if (CanDeepSave(entity.PedidosCollection, "List<Pedidos>|PedidosCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Pedidos child in entity.PedidosCollection)
				{
					if(child.IdResponsableAutorizacionSource != null)
					{
						child.IdResponsableAutorizacion = child.IdResponsableAutorizacionSource.IdEmpleado;
					}
					else
					{
						child.IdResponsableAutorizacion = entity.IdEmpleado;
					}

				}
				if (entity.PedidosCollection.Count > 0 || entity.PedidosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Pedidos >) DataRepository.PedidosProvider.DeepSave,
					new object[] { transactionManager, entity.PedidosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<AlbaranCompra>
			// AlbaranCompra rows use IdResponsableDescarga as the link.
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.AlbaranCompra child in entity.AlbaranCompraCollection)
				{
					if(child.IdResponsableDescargaSource != null)
					{
						child.IdResponsableDescarga = child.IdResponsableDescargaSource.IdEmpleado;
					}
					else
					{
						child.IdResponsableDescarga = entity.IdEmpleado;
					}

				}
				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepSave,
					new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Muestra>
			// Muestra rows use IdResponsableSeguimiento; PropuestaMejora below uses a field with
			// the same name.
			if (CanDeepSave(entity.MuestraCollection, "List<Muestra>|MuestraCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Muestra child in entity.MuestraCollection)
				{
					if(child.IdResponsableSeguimientoSource != null)
					{
						child.IdResponsableSeguimiento = child.IdResponsableSeguimientoSource.IdEmpleado;
					}
					else
					{
						child.IdResponsableSeguimiento = entity.IdEmpleado;
					}

				}
				if (entity.MuestraCollection.Count > 0 || entity.MuestraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MuestraCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Muestra >) DataRepository.MuestraProvider.DeepSave,
					new object[] { transactionManager, entity.MuestraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Formacion>
			// First of three Formacion relations. This one goes through IdResponsableEvaluacion;
			// the others use IdResponsableFormacion and IdEmpleadoFormador, each under its own
			// dictionary key.
			if (CanDeepSave(entity.FormacionCollectionGetByIdResponsableEvaluacion, "List<Formacion>|FormacionCollectionGetByIdResponsableEvaluacion", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Formacion child in entity.FormacionCollectionGetByIdResponsableEvaluacion)
				{
					if(child.IdResponsableEvaluacionSource != null)
					{
						child.IdResponsableEvaluacion = child.IdResponsableEvaluacionSource.IdEmpleado;
					}
					else
					{
						child.IdResponsableEvaluacion = entity.IdEmpleado;
					}

				}
				if (entity.FormacionCollectionGetByIdResponsableEvaluacion.Count > 0 || entity.FormacionCollectionGetByIdResponsableEvaluacion.DeletedItems.Count > 0)
				{
					deepHandles.Add("FormacionCollectionGetByIdResponsableEvaluacion",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Formacion >) DataRepository.FormacionProvider.DeepSave,
					new object[] { transactionManager, entity.FormacionCollectionGetByIdResponsableEvaluacion, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<VisitaContacto>
			// VisitaContacto rows keyed by IdEmpleado.
			if (CanDeepSave(entity.VisitaContactoCollection, "List<VisitaContacto>|VisitaContactoCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.VisitaContacto child in entity.VisitaContactoCollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.VisitaContactoCollection.Count > 0 || entity.VisitaContactoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("VisitaContactoCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< VisitaContacto >) DataRepository.VisitaContactoProvider.DeepSave,
					new object[] { transactionManager, entity.VisitaContactoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<SeguimientoCampanyaEmpresa>
			// SeguimientoCampanyaEmpresa rows link through IdResponsableEmpresaCampanya.
			if (CanDeepSave(entity.SeguimientoCampanyaEmpresaCollection, "List<SeguimientoCampanyaEmpresa>|SeguimientoCampanyaEmpresaCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa child in entity.SeguimientoCampanyaEmpresaCollection)
				{
					if(child.IdResponsableEmpresaCampanyaSource != null)
					{
						child.IdResponsableEmpresaCampanya = child.IdResponsableEmpresaCampanyaSource.IdEmpleado;
					}
					else
					{
						child.IdResponsableEmpresaCampanya = entity.IdEmpleado;
					}

				}
				if (entity.SeguimientoCampanyaEmpresaCollection.Count > 0 || entity.SeguimientoCampanyaEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SeguimientoCampanyaEmpresaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< SeguimientoCampanyaEmpresa >) DataRepository.SeguimientoCampanyaEmpresaProvider.DeepSave,
					new object[] { transactionManager, entity.SeguimientoCampanyaEmpresaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Formacion>
			// Second Formacion relation, through IdResponsableFormacion.
			if (CanDeepSave(entity.FormacionCollectionGetByIdResponsableFormacion, "List<Formacion>|FormacionCollectionGetByIdResponsableFormacion", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Formacion child in entity.FormacionCollectionGetByIdResponsableFormacion)
				{
					if(child.IdResponsableFormacionSource != null)
					{
						child.IdResponsableFormacion = child.IdResponsableFormacionSource.IdEmpleado;
					}
					else
					{
						child.IdResponsableFormacion = entity.IdEmpleado;
					}

				}
				if (entity.FormacionCollectionGetByIdResponsableFormacion.Count > 0 || entity.FormacionCollectionGetByIdResponsableFormacion.DeletedItems.Count > 0)
				{
					// Same provider as the IdResponsableEvaluacion entry, queued again with a
					// different collection object and key.
					deepHandles.Add("FormacionCollectionGetByIdResponsableFormacion",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Formacion >) DataRepository.FormacionProvider.DeepSave,
					new object[] { transactionManager, entity.FormacionCollectionGetByIdResponsableFormacion, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Representantes>
			// Representantes rows keyed by IdEmpleado.
			if (CanDeepSave(entity.RepresentantesCollection, "List<Representantes>|RepresentantesCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Representantes child in entity.RepresentantesCollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.RepresentantesCollection.Count > 0 || entity.RepresentantesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("RepresentantesCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Representantes >) DataRepository.RepresentantesProvider.DeepSave,
					new object[] { transactionManager, entity.RepresentantesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaEmpleadoOF>
			// LineaEmpleadoOF rows keyed by IdEmpleado.
			if (CanDeepSave(entity.LineaEmpleadoOFCollection, "List<LineaEmpleadoOF>|LineaEmpleadoOFCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.LineaEmpleadoOF child in entity.LineaEmpleadoOFCollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.LineaEmpleadoOFCollection.Count > 0 || entity.LineaEmpleadoOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaEmpleadoOFCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaEmpleadoOF >) DataRepository.LineaEmpleadoOFProvider.DeepSave,
					new object[] { transactionManager, entity.LineaEmpleadoOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Incidencia>
			// First of three Incidencia relations, through IdResponsableAccionCorrectiva;
			// ReportadoPor and IdResponsableIncidencia follow later.
			if (CanDeepSave(entity.IncidenciaCollectionGetByIdResponsableAccionCorrectiva, "List<Incidencia>|IncidenciaCollectionGetByIdResponsableAccionCorrectiva", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Incidencia child in entity.IncidenciaCollectionGetByIdResponsableAccionCorrectiva)
				{
					if(child.IdResponsableAccionCorrectivaSource != null)
					{
						child.IdResponsableAccionCorrectiva = child.IdResponsableAccionCorrectivaSource.IdEmpleado;
					}
					else
					{
						child.IdResponsableAccionCorrectiva = entity.IdEmpleado;
					}

				}
				if (entity.IncidenciaCollectionGetByIdResponsableAccionCorrectiva.Count > 0 || entity.IncidenciaCollectionGetByIdResponsableAccionCorrectiva.DeletedItems.Count > 0)
				{
					deepHandles.Add("IncidenciaCollectionGetByIdResponsableAccionCorrectiva",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Incidencia >) DataRepository.IncidenciaProvider.DeepSave,
					new object[] { transactionManager, entity.IncidenciaCollectionGetByIdResponsableAccionCorrectiva, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<ParteOTM>
			// ParteOTM rows keyed by IdEmpleado.
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.ParteOTM child in entity.ParteOTMCollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepSave,
					new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<OF>
			// OF rows keyed by IdEmpleado.
			if (CanDeepSave(entity.OFCollection, "List<OF>|OFCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.OF child in entity.OFCollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.OFCollection.Count > 0 || entity.OFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OFCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< OF >) DataRepository.OFProvider.DeepSave,
					new object[] { transactionManager, entity.OFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<PedidosCompra>
			// Second PedidosCompra relation, through IdResponsableAutorizacion.
			if (CanDeepSave(entity.PedidosCompraCollectionGetByIdResponsableAutorizacion, "List<PedidosCompra>|PedidosCompraCollectionGetByIdResponsableAutorizacion", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.PedidosCompra child in entity.PedidosCompraCollectionGetByIdResponsableAutorizacion)
				{
					if(child.IdResponsableAutorizacionSource != null)
					{
						child.IdResponsableAutorizacion = child.IdResponsableAutorizacionSource.IdEmpleado;
					}
					else
					{
						child.IdResponsableAutorizacion = entity.IdEmpleado;
					}

				}
				if (entity.PedidosCompraCollectionGetByIdResponsableAutorizacion.Count > 0 || entity.PedidosCompraCollectionGetByIdResponsableAutorizacion.DeletedItems.Count > 0)
				{
					// Queued separately from the approval relation; both collections reach the
					// PedidosCompra provider if both are non-empty or have deletions.
					deepHandles.Add("PedidosCompraCollectionGetByIdResponsableAutorizacion",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdResponsableAutorizacion, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<NotificacionesItems>
			// NotificacionesItems rows keyed by IdEmpleado.
			if (CanDeepSave(entity.NotificacionesItemsCollection, "List<NotificacionesItems>|NotificacionesItemsCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.NotificacionesItems child in entity.NotificacionesItemsCollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.NotificacionesItemsCollection.Count > 0 || entity.NotificacionesItemsCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("NotificacionesItemsCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< NotificacionesItems >) DataRepository.NotificacionesItemsProvider.DeepSave,
					new object[] { transactionManager, entity.NotificacionesItemsCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Auditoria>
			// Second Auditoria relation, through IdResponsableAuditoria.
			if (CanDeepSave(entity.AuditoriaCollectionGetByIdResponsableAuditoria, "List<Auditoria>|AuditoriaCollectionGetByIdResponsableAuditoria", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Auditoria child in entity.AuditoriaCollectionGetByIdResponsableAuditoria)
				{
					if(child.IdResponsableAuditoriaSource != null)
					{
						child.IdResponsableAuditoria = child.IdResponsableAuditoriaSource.IdEmpleado;
					}
					else
					{
						child.IdResponsableAuditoria = entity.IdEmpleado;
					}

				}
				if (entity.AuditoriaCollectionGetByIdResponsableAuditoria.Count > 0 || entity.AuditoriaCollectionGetByIdResponsableAuditoria.DeletedItems.Count > 0)
				{
					deepHandles.Add("AuditoriaCollectionGetByIdResponsableAuditoria",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Auditoria >) DataRepository.AuditoriaProvider.DeepSave,
					new object[] { transactionManager, entity.AuditoriaCollectionGetByIdResponsableAuditoria, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaParteOTM>
			// LineaParteOTM rows keyed by IdEmpleado.
			if (CanDeepSave(entity.LineaParteOTMCollection, "List<LineaParteOTM>|LineaParteOTMCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.LineaParteOTM child in entity.LineaParteOTMCollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.LineaParteOTMCollection.Count > 0 || entity.LineaParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepSave,
					new object[] { transactionManager, entity.LineaParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<HijosEmpleado>
			// HijosEmpleado rows keyed by IdEmpleado.
			if (CanDeepSave(entity.HijosEmpleadoCollection, "List<HijosEmpleado>|HijosEmpleadoCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.HijosEmpleado child in entity.HijosEmpleadoCollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.HijosEmpleadoCollection.Count > 0 || entity.HijosEmpleadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("HijosEmpleadoCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< HijosEmpleado >) DataRepository.HijosEmpleadoProvider.DeepSave,
					new object[] { transactionManager, entity.HijosEmpleadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Incidencia>
			// Incidencia through ReportadoPor; the foreign-key field has no "Id" prefix, but the
			// value copied into it is still an employee's IdEmpleado.
			if (CanDeepSave(entity.IncidenciaCollectionGetByReportadoPor, "List<Incidencia>|IncidenciaCollectionGetByReportadoPor", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Incidencia child in entity.IncidenciaCollectionGetByReportadoPor)
				{
					// ReportadoPorSource, when loaded, supplies the reporter's key.
					if(child.ReportadoPorSource != null)
					{
						child.ReportadoPor = child.ReportadoPorSource.IdEmpleado;
					}
					else
					{
						// Otherwise ReportadoPor becomes this entity's IdEmpleado.
						child.ReportadoPor = entity.IdEmpleado;
					}

				}
				if (entity.IncidenciaCollectionGetByReportadoPor.Count > 0 || entity.IncidenciaCollectionGetByReportadoPor.DeletedItems.Count > 0)
				{
					deepHandles.Add("IncidenciaCollectionGetByReportadoPor",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Incidencia >) DataRepository.IncidenciaProvider.DeepSave,
					new object[] { transactionManager, entity.IncidenciaCollectionGetByReportadoPor, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaOTM>
			// Second LineaOTM relation, through IdEmpleado rather than IdEmpleadoCreador.
			if (CanDeepSave(entity.LineaOTMCollectionGetByIdEmpleado, "List<LineaOTM>|LineaOTMCollectionGetByIdEmpleado", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.LineaOTM child in entity.LineaOTMCollectionGetByIdEmpleado)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.LineaOTMCollectionGetByIdEmpleado.Count > 0 || entity.LineaOTMCollectionGetByIdEmpleado.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOTMCollectionGetByIdEmpleado",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaOTM >) DataRepository.LineaOTMProvider.DeepSave,
					new object[] { transactionManager, entity.LineaOTMCollectionGetByIdEmpleado, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<AsistenteFormacion>
			// AsistenteFormacion rows keyed by IdEmpleado.
			if (CanDeepSave(entity.AsistenteFormacionCollection, "List<AsistenteFormacion>|AsistenteFormacionCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.AsistenteFormacion child in entity.AsistenteFormacionCollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.AsistenteFormacionCollection.Count > 0 || entity.AsistenteFormacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AsistenteFormacionCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< AsistenteFormacion >) DataRepository.AsistenteFormacionProvider.DeepSave,
					new object[] { transactionManager, entity.AsistenteFormacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaNotificacionIncidencia>
			// LineaNotificacionIncidencia rows link through NotificadoA, which, like ReportadoPor,
			// stores an employee's IdEmpleado.
			if (CanDeepSave(entity.LineaNotificacionIncidenciaCollection, "List<LineaNotificacionIncidencia>|LineaNotificacionIncidenciaCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.LineaNotificacionIncidencia child in entity.LineaNotificacionIncidenciaCollection)
				{
					if(child.NotificadoASource != null)
					{
						child.NotificadoA = child.NotificadoASource.IdEmpleado;
					}
					else
					{
						child.NotificadoA = entity.IdEmpleado;
					}

				}
				if (entity.LineaNotificacionIncidenciaCollection.Count > 0 || entity.LineaNotificacionIncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaNotificacionIncidenciaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaNotificacionIncidencia >) DataRepository.LineaNotificacionIncidenciaProvider.DeepSave,
					new object[] { transactionManager, entity.LineaNotificacionIncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Formacion>
			// Third Formacion relation, through IdEmpleadoFormador.
			if (CanDeepSave(entity.FormacionCollectionGetByIdEmpleadoFormador, "List<Formacion>|FormacionCollectionGetByIdEmpleadoFormador", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Formacion child in entity.FormacionCollectionGetByIdEmpleadoFormador)
				{
					if(child.IdEmpleadoFormadorSource != null)
					{
						child.IdEmpleadoFormador = child.IdEmpleadoFormadorSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleadoFormador = entity.IdEmpleado;
					}

				}
				if (entity.FormacionCollectionGetByIdEmpleadoFormador.Count > 0 || entity.FormacionCollectionGetByIdEmpleadoFormador.DeletedItems.Count > 0)
				{
					deepHandles.Add("FormacionCollectionGetByIdEmpleadoFormador",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Formacion >) DataRepository.FormacionProvider.DeepSave,
					new object[] { transactionManager, entity.FormacionCollectionGetByIdEmpleadoFormador, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaDesarrolloEmpleado>
			// LineaDesarrolloEmpleado rows keyed by IdEmpleado.
			if (CanDeepSave(entity.LineaDesarrolloEmpleadoCollection, "List<LineaDesarrolloEmpleado>|LineaDesarrolloEmpleadoCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.LineaDesarrolloEmpleado child in entity.LineaDesarrolloEmpleadoCollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.LineaDesarrolloEmpleadoCollection.Count > 0 || entity.LineaDesarrolloEmpleadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaDesarrolloEmpleadoCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaDesarrolloEmpleado >) DataRepository.LineaDesarrolloEmpleadoProvider.DeepSave,
					new object[] { transactionManager, entity.LineaDesarrolloEmpleadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<OTM>
			// OTM rows link through IdEmpleadoCreador.
			if (CanDeepSave(entity.OTMCollection, "List<OTM>|OTMCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.OTM child in entity.OTMCollection)
				{
					if(child.IdEmpleadoCreadorSource != null)
					{
						child.IdEmpleadoCreador = child.IdEmpleadoCreadorSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleadoCreador = entity.IdEmpleado;
					}

				}
				if (entity.OTMCollection.Count > 0 || entity.OTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OTMCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< OTM >) DataRepository.OTMProvider.DeepSave,
					new object[] { transactionManager, entity.OTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Calendario>
			// Calendario as children: calendars whose IdEmpleado points at this employee. This is
			// a different relation from the IdCalendarioSource parent saved at the top of the
			// method.
			if (CanDeepSave(entity.CalendarioCollection, "List<Calendario>|CalendarioCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Calendario child in entity.CalendarioCollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.CalendarioCollection.Count > 0 || entity.CalendarioCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("CalendarioCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Calendario >) DataRepository.CalendarioProvider.DeepSave,
					new object[] { transactionManager, entity.CalendarioCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaAusenciaEmpleado>
			// LineaAusenciaEmpleado rows keyed by IdEmpleado.
			if (CanDeepSave(entity.LineaAusenciaEmpleadoCollection, "List<LineaAusenciaEmpleado>|LineaAusenciaEmpleadoCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.LineaAusenciaEmpleado child in entity.LineaAusenciaEmpleadoCollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.LineaAusenciaEmpleadoCollection.Count > 0 || entity.LineaAusenciaEmpleadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaAusenciaEmpleadoCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaAusenciaEmpleado >) DataRepository.LineaAusenciaEmpleadoProvider.DeepSave,
					new object[] { transactionManager, entity.LineaAusenciaEmpleadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<ParteOF>
			// ParteOF rows keyed by IdEmpleado.
			if (CanDeepSave(entity.ParteOFCollection, "List<ParteOF>|ParteOFCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.ParteOF child in entity.ParteOFCollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.ParteOFCollection.Count > 0 || entity.ParteOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOFCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< ParteOF >) DataRepository.ParteOFProvider.DeepSave,
					new object[] { transactionManager, entity.ParteOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Incidencia>
			// Third Incidencia relation, through IdResponsableIncidencia.
			if (CanDeepSave(entity.IncidenciaCollectionGetByIdResponsableIncidencia, "List<Incidencia>|IncidenciaCollectionGetByIdResponsableIncidencia", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Incidencia child in entity.IncidenciaCollectionGetByIdResponsableIncidencia)
				{
					if(child.IdResponsableIncidenciaSource != null)
					{
						child.IdResponsableIncidencia = child.IdResponsableIncidenciaSource.IdEmpleado;
					}
					else
					{
						child.IdResponsableIncidencia = entity.IdEmpleado;
					}

				}
				if (entity.IncidenciaCollectionGetByIdResponsableIncidencia.Count > 0 || entity.IncidenciaCollectionGetByIdResponsableIncidencia.DeletedItems.Count > 0)
				{
					deepHandles.Add("IncidenciaCollectionGetByIdResponsableIncidencia",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Incidencia >) DataRepository.IncidenciaProvider.DeepSave,
					new object[] { transactionManager, entity.IncidenciaCollectionGetByIdResponsableIncidencia, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<ProcedimientoCliente>
			// ProcedimientoCliente rows link through IdResponsableProcedimiento.
			if (CanDeepSave(entity.ProcedimientoClienteCollection, "List<ProcedimientoCliente>|ProcedimientoClienteCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.ProcedimientoCliente child in entity.ProcedimientoClienteCollection)
				{
					if(child.IdResponsableProcedimientoSource != null)
					{
						child.IdResponsableProcedimiento = child.IdResponsableProcedimientoSource.IdEmpleado;
					}
					else
					{
						child.IdResponsableProcedimiento = entity.IdEmpleado;
					}

				}
				if (entity.ProcedimientoClienteCollection.Count > 0 || entity.ProcedimientoClienteCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProcedimientoClienteCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< ProcedimientoCliente >) DataRepository.ProcedimientoClienteProvider.DeepSave,
					new object[] { transactionManager, entity.ProcedimientoClienteCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Tarifa>
			// Tarifa as children keyed by IdEmpleado; this is separate from the IdTarifaSource
			// parent handled before the employee's save.
			if (CanDeepSave(entity.TarifaCollection, "List<Tarifa>|TarifaCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Tarifa child in entity.TarifaCollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.TarifaCollection.Count > 0 || entity.TarifaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TarifaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Tarifa >) DataRepository.TarifaProvider.DeepSave,
					new object[] { transactionManager, entity.TarifaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<ComentarioDiscusion>
			// ComentarioDiscusion rows link through IdEmpleadoCreador.
			if (CanDeepSave(entity.ComentarioDiscusionCollection, "List<ComentarioDiscusion>|ComentarioDiscusionCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.ComentarioDiscusion child in entity.ComentarioDiscusionCollection)
				{
					if(child.IdEmpleadoCreadorSource != null)
					{
						child.IdEmpleadoCreador = child.IdEmpleadoCreadorSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleadoCreador = entity.IdEmpleado;
					}

				}
				if (entity.ComentarioDiscusionCollection.Count > 0 || entity.ComentarioDiscusionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ComentarioDiscusionCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< ComentarioDiscusion >) DataRepository.ComentarioDiscusionProvider.DeepSave,
					new object[] { transactionManager, entity.ComentarioDiscusionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Contactos>
			// Contactos rows link through IdPropietarioContacto.
			if (CanDeepSave(entity.ContactosCollection, "List<Contactos>|ContactosCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Contactos child in entity.ContactosCollection)
				{
					if(child.IdPropietarioContactoSource != null)
					{
						child.IdPropietarioContacto = child.IdPropietarioContactoSource.IdEmpleado;
					}
					else
					{
						child.IdPropietarioContacto = entity.IdEmpleado;
					}

				}
				if (entity.ContactosCollection.Count > 0 || entity.ContactosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContactosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Contactos >) DataRepository.ContactosProvider.DeepSave,
					new object[] { transactionManager, entity.ContactosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Departamentos>
			// Departamentos as children through IdResponsableDepartamento, separate from the
			// employee's own IdDepartamento parent reference.
			if (CanDeepSave(entity.DepartamentosCollection, "List<Departamentos>|DepartamentosCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Departamentos child in entity.DepartamentosCollection)
				{
					if(child.IdResponsableDepartamentoSource != null)
					{
						child.IdResponsableDepartamento = child.IdResponsableDepartamentoSource.IdEmpleado;
					}
					else
					{
						child.IdResponsableDepartamento = entity.IdEmpleado;
					}

				}
				if (entity.DepartamentosCollection.Count > 0 || entity.DepartamentosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("DepartamentosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Departamentos >) DataRepository.DepartamentosProvider.DeepSave,
					new object[] { transactionManager, entity.DepartamentosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Fichaje>
			// Fichaje rows keyed by IdEmpleado.
			if (CanDeepSave(entity.FichajeCollection, "List<Fichaje>|FichajeCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Fichaje child in entity.FichajeCollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.FichajeCollection.Count > 0 || entity.FichajeCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FichajeCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Fichaje >) DataRepository.FichajeProvider.DeepSave,
					new object[] { transactionManager, entity.FichajeCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<PlanFormacion>
			// PlanFormacion rows keyed by IdEmpleado.
			if (CanDeepSave(entity.PlanFormacionCollection, "List<PlanFormacion>|PlanFormacionCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.PlanFormacion child in entity.PlanFormacionCollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.PlanFormacionCollection.Count > 0 || entity.PlanFormacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PlanFormacionCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< PlanFormacion >) DataRepository.PlanFormacionProvider.DeepSave,
					new object[] { transactionManager, entity.PlanFormacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaEPI>
			// LineaEPI rows keyed by IdEmpleado.
			if (CanDeepSave(entity.LineaEPICollection, "List<LineaEPI>|LineaEPICollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.LineaEPI child in entity.LineaEPICollection)
				{
					if(child.IdEmpleadoSource != null)
					{
						child.IdEmpleado = child.IdEmpleadoSource.IdEmpleado;
					}
					else
					{
						child.IdEmpleado = entity.IdEmpleado;
					}

				}
				if (entity.LineaEPICollection.Count > 0 || entity.LineaEPICollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaEPICollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaEPI >) DataRepository.LineaEPIProvider.DeepSave,
					new object[] { transactionManager, entity.LineaEPICollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<PropuestaMejora>
			// PropuestaMejora rows link through IdResponsableSeguimiento.
			if (CanDeepSave(entity.PropuestaMejoraCollection, "List<PropuestaMejora>|PropuestaMejoraCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.PropuestaMejora child in entity.PropuestaMejoraCollection)
				{
					if(child.IdResponsableSeguimientoSource != null)
					{
						child.IdResponsableSeguimiento = child.IdResponsableSeguimientoSource.IdEmpleado;
					}
					else
					{
						child.IdResponsableSeguimiento = entity.IdEmpleado;
					}

				}
				if (entity.PropuestaMejoraCollection.Count > 0 || entity.PropuestaMejoraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PropuestaMejoraCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< PropuestaMejora >) DataRepository.PropuestaMejoraProvider.DeepSave,
					new object[] { transactionManager, entity.PropuestaMejoraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Proyecto>
			// Proyecto rows link through IdResponsableProyecto; this is the last collection queued
			// before the handles run.
			if (CanDeepSave(entity.ProyectoCollection, "List<Proyecto>|ProyectoCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Proyecto child in entity.ProyectoCollection)
				{
					if(child.IdResponsableProyectoSource != null)
					{
						child.IdResponsableProyecto = child.IdResponsableProyectoSource.IdEmpleado;
					}
					else
					{
						child.IdResponsableProyecto = entity.IdEmpleado;
					}

				}
				if (entity.ProyectoCollection.Count > 0 || entity.ProyectoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProyectoCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Proyecto >) DataRepository.ProyectoProvider.DeepSave,
					new object[] { transactionManager, entity.ProyectoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
	
 			// Save the dependent entities. 
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke spreads the stored object[] over the delegate's parameters by
				// position; a wrong count or type throws. Exceptions raised inside a child
				// provider arrive wrapped in TargetInvocationException, and the loop stops at the
				// first one. The bool each child DeepSave returns is discarded, so a child's false
				// result does not change this method's result. Handles run in the order the
				// dictionary enumerates its values.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// A deleted employee is written only now, after every child collection handle has run.
			// Child rows that carry this employee's key are therefore processed before the
			// employee's own row is removed.
			if(entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Clears the local reference once all handles have run; nothing after this line reads
			// the dictionary.
			deepHandles = null;
						
			// True only signals that the steps ran without an exception; it does not reflect what
			// any child provider returned.
			return true;
		}

	}//End Class


} // end namespace
