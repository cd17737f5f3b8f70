/*
 * Fills in the related objects of one OrganizacionActivo node, reading through the shared
 * DataRepository providers and using the caller's TransactionManager throughout. Three parent
 * references are handled first: Activo, the parent OrganizacionActivo node and TipoActivo. Each
 * one is fetched and, when deep is set, loaded further right away. After that, every child
 * collection keyed by IdNode is read and assigned. This includes child nodes of this node and
 * entities reached through junction tables. When deep is set, these collections are not loaded
 * further at once; a delegate for each is queued and then run in one pass at the end. Whether each
 * step runs at all depends on CanDeepLoad and the DeepSession passed in as innerList, which is
 * threaded unchanged through every nested call.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	
	///<summary>
	/// The base class for any <see cref="OrganizacionActivoProviderBase"/> type that wants to implement a data access object for <see cref="OrganizacionActivo"/>.
	///</summary>
	public partial class OrganizacionActivoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.OrganizacionActivo, Obvobex.Altrix.Model.OrganizacionActivoKey>
	{
		#region DeepLoad Methods

		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <remarks>
		/// Use this method to override the default deep loading behavior e.g. Deep Load only specific child properties, DeepLoad with exclusions, etc.
		/// 
		/// Shallow Association properties are populated but the Child Collections in those Associated properties 
		/// are left null.
		///
		/// A <see cref="OrganizacionActivo"/> instance.
		/// </remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="OrganizacionActivo"/> object to load.</param>
		/// <param name="deep">
		/// Boolean flag. If true, recursively navigates down the object graph loading child business objects; 
		/// if <c>false</c>, only loads the main object you specify for entity.
		/// </param>
		/// <param name="deepLoadType">
		/// Select a DeepLoadType to include or exclude child object types.
		/// </param>
		/// <param name="childTypes">
		/// Type array of child object types to exclude (or include) in the deep loading operation.
		/// </param> 
		/// <remarks>
		/// When calling this method, if the deep parameter is false, the default property loading behavior will navigate
		/// in the same shallowlevel as specified by the deep property value. However, if deep is true, the method will navigate
		/// in a depth first manner down the object graph to the number of levels specifed by the MaxDepth property.
		///					
		/// ExcludeChildren - Loads the main entity plus all parent/lookup object and all child/grandchild objects 
		/// after applying the exclusion logic to skip over the childTypes.
		/// 
		/// IncludeChildren - Loads the main entity plus all parent/lookup object and all child/grandchild objects 
		/// that appear in the list of childTypes.  Finding matches to include in the deep load occurs by testing 
		/// two factors at each node during load process.
		/// 
		/// The first test searches the Type array passed in to the DeepLoad method as the third parameter.
		/// 
		/// The second test will test for a match of the Property Name at the current node.  The name of the 
		/// property is usually the same as the Type name, except in cases where multi-keys exist to the same table.  
		/// In the case of multi-keys, the Property name is based on the name of the type plus the key propeties.
		/// Example:  AddressTypeIDAddressIDSource
		/// </remarks>
		public override void DeepLoad
			(
			TransactionManager transactionManager, 
			Obvobex.Altrix.Model.OrganizacionActivo entity, 
			bool deep, 
			DeepLoadType deepLoadType, 
			System.Type[] childTypes,
			DeepSession innerList
			)
		{
			// A null entity leaves nothing to fill in, so the call is a no-op rather than an
			// error. No provider is touched and the session in innerList is left as it was.
			if (entity == null)
				return;
		
			#region IdActivoSource		
			// The CanDeepLoad key has the form "TypeName|PropertyName", matching the type test and
			// the property-name test described in the remarks. The null test means a parent that
			// is already attached is kept as is and not re-read from the store.
			if (CanDeepLoad(entity, "Activo|IdActivoSource", deepLoadType, innerList) 
				&& entity.IdActivoSource == null)
			{
				// IdActivo is nullable. When it has no value, the lookup is made with key 0
				// instead. For example, IdActivo = null calls GetByIdActivo(tm, 0), and whatever
				// that returns, possibly null, is stored in IdActivoSource.
				entity.IdActivoSource = DataRepository.ActivoProvider.GetByIdActivo(transactionManager, entity.IdActivo.HasValue ? entity.IdActivo.Value : (int)0);
				
				// Recursion into the parent happens only when deep was requested and the lookup
				// actually found a row. With deep = false, the parent is attached but its own
				// properties are left for the caller.
				if (deep && entity.IdActivoSource != null)
				{
					// SkipChildren lives on the session object shared by every nested call. It is
					// raised only for the length of the parent's deep load, so the parent's load
					// runs with it set while this entity's own collection loads below do not.
					innerList.SkipChildren = true;
					// The same deepLoadType, childTypes and session are handed down, so the
					// include/exclude rules and session state apply the same way at every level of
					// the graph.
					DataRepository.ActivoProvider.DeepLoad(transactionManager, entity.IdActivoSource, deep, deepLoadType, childTypes, innerList);
					// This is reset straight after the nested call. Without it, the flag would
					// still be set when the next parent and the child collections of this entity
					// are processed.
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdParentNodeSource		
			// This is a self-reference: the parent is another row of the same entity type. Loading
			// it recurses into this same method on the provider, so the depth of the upward walk
			// is governed by CanDeepLoad and the shared innerList.
			if (CanDeepLoad(entity, "OrganizacionActivo|IdParentNodeSource", deepLoadType, innerList) 
				&& entity.IdParentNodeSource == null)
			{
				// The parent is looked up by its IdNode using this entity's IdParentNode. As with
				// IdActivo, a missing value falls back to key 0. For example, a root node with
				// IdParentNode = null queries GetByIdNode(tm, 0).
				entity.IdParentNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdParentNode.HasValue ? entity.IdParentNode.Value : (int)0);
				
				// The parent node is only loaded deeper when deep is true and a parent row was
				// found. For a root whose lookup returns null, nothing further happens here.
				if (deep && entity.IdParentNodeSource != null)
				{
					innerList.SkipChildren = true;
					// Here the recursion goes through DataRepository.OrganizacionActivoProvider
					// instead of calling this instance directly. The parent is therefore loaded by
					// whatever provider the repository currently exposes for this type.
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdParentNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdTipoActivoSource	
			// This follows the same pattern as the other parents: it is skipped if CanDeepLoad
			// refuses or if IdTipoActivoSource is already set.
			if (CanDeepLoad(entity, "TipoActivo|IdTipoActivoSource", deepLoadType, innerList) 
				&& entity.IdTipoActivoSource == null)
			{
				// IdTipoActivo is passed straight through with no HasValue fallback. Unlike the
				// other two parents, its value is handed to GetByIdTipoActivo as it stands.
				entity.IdTipoActivoSource = DataRepository.TipoActivoProvider.GetByIdTipoActivo(transactionManager, entity.IdTipoActivo);
				
				if (deep && entity.IdTipoActivoSource != null)
				{
					innerList.SkipChildren = true;
					// This completes the third and last parent. Every collection below is gathered
					// first and loaded deeper only afterwards.
					DataRepository.TipoActivoProvider.DeepLoad(transactionManager, entity.IdTipoActivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			//used to hold items that will need to be deep loaded again
			System.Collections.Generic.Dictionary<string,KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,KeyValuePair<System.Delegate, object>>();

			#region List<ParametroOperacion> _parametroOperacionCollection
			// From here on, each permitted collection is fetched immediately, but any deeper load
			// is only queued in deepHandles under a string key. The queued loads run together
			// after every collection on this entity has been assigned. Keys must be distinct,
			// since Dictionary.Add throws on a duplicate.
			if (CanDeepLoad(entity, "List<ParametroOperacion>|ParametroOperacionCollection", deepLoadType, innerList))
			{
				// Unlike the parent references, collections have no "already loaded" check. When
				// CanDeepLoad allows it, the property is overwritten with a fresh read for this
				// IdNode even if it was populated before.
				entity.ParametroOperacionCollection = DataRepository.ParametroOperacionProvider.GetByIdNode(transactionManager, entity.IdNode);
				// A collection is queued for a deeper load only when deep is set and at least one
				// row came back. For example, zero ParametroOperacion rows, or deep = false,
				// leaves the freshly assigned collection as the end result for this property.
				if (deep && entity.ParametroOperacionCollection.Count > 0)
				{
					// The cast to DeepLoadHandle<ParametroOperacion> picks the DeepLoad overload
					// that accepts the collection. The object array holds the arguments in that
					// delegate's parameter order, which is the order DynamicInvoke uses at the end
					// of the method.
					deepHandles.Add("ParametroOperacionCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ParametroOperacion >) DataRepository.ParametroOperacionProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroOperacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<ParametroMantenimiento> _parametroMantenimientoCollection
			// This uses the same fetch-then-queue pattern, keyed by the property name so that each
			// collection has its own dictionary entry.
			if (CanDeepLoad(entity, "List<ParametroMantenimiento>|ParametroMantenimientoCollection", deepLoadType, innerList))
			{
				entity.ParametroMantenimientoCollection = DataRepository.ParametroMantenimientoProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.ParametroMantenimientoCollection.Count > 0)
				{
					deepHandles.Add("ParametroMantenimientoCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ParametroMantenimiento >) DataRepository.ParametroMantenimientoProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroMantenimientoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<ParametroLineaFormula> _parametroLineaFormulaCollection
			if (CanDeepLoad(entity, "List<ParametroLineaFormula>|ParametroLineaFormulaCollection", deepLoadType, innerList))
			{
				entity.ParametroLineaFormulaCollection = DataRepository.ParametroLineaFormulaProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.ParametroLineaFormulaCollection.Count > 0)
				{
					deepHandles.Add("ParametroLineaFormulaCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ParametroLineaFormula >) DataRepository.ParametroLineaFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroLineaFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<IncidenciaProduccion> _incidenciaProduccionCollection
			if (CanDeepLoad(entity, "List<IncidenciaProduccion>|IncidenciaProduccionCollection", deepLoadType, innerList))
			{
				entity.IncidenciaProduccionCollection = DataRepository.IncidenciaProduccionProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.IncidenciaProduccionCollection.Count > 0)
				{
					deepHandles.Add("IncidenciaProduccionCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< IncidenciaProduccion >) DataRepository.IncidenciaProduccionProvider.DeepLoad,
						new object[] { transactionManager, entity.IncidenciaProduccionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<OrganizacionActivo> _organizacionActivoCollection
			// This is the self-referencing collection: the direct child nodes of this node,
			// mirroring the IdParentNodeSource lookup above.
			if (CanDeepLoad(entity, "List<OrganizacionActivo>|OrganizacionActivoCollection", deepLoadType, innerList))
			{
				// The children are found by querying for rows whose IdParentNode equals this
				// entity's IdNode, the inverse of the GetByIdNode parent lookup.
				entity.OrganizacionActivoCollection = DataRepository.OrganizacionActivoProvider.GetByIdParentNode(transactionManager, entity.IdNode);
				if (deep && entity.OrganizacionActivoCollection.Count > 0)
				{
					// Queuing this handle means each child node later runs this same DeepLoad with
					// the shared session. How far the tree is walked downward is therefore decided
					// by CanDeepLoad and innerList at each node.
					deepHandles.Add("OrganizacionActivoCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< OrganizacionActivo >) DataRepository.OrganizacionActivoProvider.DeepLoad,
						new object[] { transactionManager, entity.OrganizacionActivoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<ArchivoNodoActivo> _archivoNodoActivoCollection
			if (CanDeepLoad(entity, "List<ArchivoNodoActivo>|ArchivoNodoActivoCollection", deepLoadType, innerList))
			{
				entity.ArchivoNodoActivoCollection = DataRepository.ArchivoNodoActivoProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.ArchivoNodoActivoCollection.Count > 0)
				{
					deepHandles.Add("ArchivoNodoActivoCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ArchivoNodoActivo >) DataRepository.ArchivoNodoActivoProvider.DeepLoad,
						new object[] { transactionManager, entity.ArchivoNodoActivoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<OperacionNodo> _operacionNodoCollection
			if (CanDeepLoad(entity, "List<OperacionNodo>|OperacionNodoCollection", deepLoadType, innerList))
			{
				entity.OperacionNodoCollection = DataRepository.OperacionNodoProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.OperacionNodoCollection.Count > 0)
				{
					deepHandles.Add("OperacionNodoCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< OperacionNodo >) DataRepository.OperacionNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.OperacionNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Activo> _idActivoActivoCollection_From_ActivoNodo
			// This is a many-to-many read: Activo entities linked to this node through the
			// ActivoNodo junction rows. It is separate from ActivoNodoCollection below, which
			// holds the junction rows themselves.
			if (CanDeepLoad(entity, "List<Activo>|IdActivoActivoCollection_From_ActivoNodo", deepLoadType, innerList))
			{
				// Each "FromX" lookup returns the far-side entities of junction table X for this
				// IdNode, rather than rows whose own key matches.
				entity.IdActivoActivoCollection_From_ActivoNodo = DataRepository.ActivoProvider.GetByIdNodeFromActivoNodo(transactionManager, entity.IdNode);
				// For these junction-based collections, the deep-load condition tests for null
				// rather than Count > 0. A non-null but empty list is therefore still queued and
				// later passed to the provider's DeepLoad.
				if (deep && entity.IdActivoActivoCollection_From_ActivoNodo != null)
				{
					// The key is the full property name, which is what keeps this entry distinct
					// from other collections of related types.
					deepHandles.Add("IdActivoActivoCollection_From_ActivoNodo", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Activo >) DataRepository.ActivoProvider.DeepLoad,
						new object[] { transactionManager, entity.IdActivoActivoCollection_From_ActivoNodo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<GPDosificador> _idDosificadorGPDosificadorCollection_From_DosificadorNodo
			// GPDosificador entities reached through DosificadorNodo are kept apart from
			// GPDosificadorCollection further down, which is read by IdNode directly. The two have
			// different property names and dictionary keys, so both can be queued in one call.
			if (CanDeepLoad(entity, "List<GPDosificador>|IdDosificadorGPDosificadorCollection_From_DosificadorNodo", deepLoadType, innerList))
			{
				entity.IdDosificadorGPDosificadorCollection_From_DosificadorNodo = DataRepository.GPDosificadorProvider.GetByIdNodeFromDosificadorNodo(transactionManager, entity.IdNode);
				if (deep && entity.IdDosificadorGPDosificadorCollection_From_DosificadorNodo != null)
				{
					deepHandles.Add("IdDosificadorGPDosificadorCollection_From_DosificadorNodo", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< GPDosificador >) DataRepository.GPDosificadorProvider.DeepLoad,
						new object[] { transactionManager, entity.IdDosificadorGPDosificadorCollection_From_DosificadorNodo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<ParametroLineaOperacionFormula> _parametroLineaOperacionFormulaCollection
			if (CanDeepLoad(entity, "List<ParametroLineaOperacionFormula>|ParametroLineaOperacionFormulaCollection", deepLoadType, innerList))
			{
				entity.ParametroLineaOperacionFormulaCollection = DataRepository.ParametroLineaOperacionFormulaProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.ParametroLineaOperacionFormulaCollection.Count > 0)
				{
					deepHandles.Add("ParametroLineaOperacionFormulaCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ParametroLineaOperacionFormula >) DataRepository.ParametroLineaOperacionFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroLineaOperacionFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<EmpleadoNodo> _empleadoNodoCollection
			if (CanDeepLoad(entity, "List<EmpleadoNodo>|EmpleadoNodoCollection", deepLoadType, innerList))
			{
				entity.EmpleadoNodoCollection = DataRepository.EmpleadoNodoProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.EmpleadoNodoCollection.Count > 0)
				{
					deepHandles.Add("EmpleadoNodoCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< EmpleadoNodo >) DataRepository.EmpleadoNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.EmpleadoNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<AlmacenNodo> _almacenNodoCollection
			if (CanDeepLoad(entity, "List<AlmacenNodo>|AlmacenNodoCollection", deepLoadType, innerList))
			{
				entity.AlmacenNodoCollection = DataRepository.AlmacenNodoProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.AlmacenNodoCollection.Count > 0)
				{
					deepHandles.Add("AlmacenNodoCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< AlmacenNodo >) DataRepository.AlmacenNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.AlmacenNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Jornada> _jornadaCollection
			if (CanDeepLoad(entity, "List<Jornada>|JornadaCollection", deepLoadType, innerList))
			{
				entity.JornadaCollection = DataRepository.JornadaProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.JornadaCollection.Count > 0)
				{
					deepHandles.Add("JornadaCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Jornada >) DataRepository.JornadaProvider.DeepLoad,
						new object[] { transactionManager, entity.JornadaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<SiloNodo> _siloNodoCollection
			if (CanDeepLoad(entity, "List<SiloNodo>|SiloNodoCollection", deepLoadType, innerList))
			{
				entity.SiloNodoCollection = DataRepository.SiloNodoProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.SiloNodoCollection.Count > 0)
				{
					deepHandles.Add("SiloNodoCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< SiloNodo >) DataRepository.SiloNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.SiloNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<ActivoNodo> _activoNodoCollection
			// These are the junction rows between this node and Activo. The Activo entities they
			// point to were loaded separately into IdActivoActivoCollection_From_ActivoNodo.
			if (CanDeepLoad(entity, "List<ActivoNodo>|ActivoNodoCollection", deepLoadType, innerList))
			{
				entity.ActivoNodoCollection = DataRepository.ActivoNodoProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.ActivoNodoCollection.Count > 0)
				{
					deepHandles.Add("ActivoNodoCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ActivoNodo >) DataRepository.ActivoNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.ActivoNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<CentroTrabajoNodo> _centroTrabajoNodoCollection
			if (CanDeepLoad(entity, "List<CentroTrabajoNodo>|CentroTrabajoNodoCollection", deepLoadType, innerList))
			{
				entity.CentroTrabajoNodoCollection = DataRepository.CentroTrabajoNodoProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.CentroTrabajoNodoCollection.Count > 0)
				{
					deepHandles.Add("CentroTrabajoNodoCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< CentroTrabajoNodo >) DataRepository.CentroTrabajoNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.CentroTrabajoNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<ParametroLineaOF> _parametroLineaOFCollection
			if (CanDeepLoad(entity, "List<ParametroLineaOF>|ParametroLineaOFCollection", deepLoadType, innerList))
			{
				entity.ParametroLineaOFCollection = DataRepository.ParametroLineaOFProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.ParametroLineaOFCollection.Count > 0)
				{
					deepHandles.Add("ParametroLineaOFCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ParametroLineaOF >) DataRepository.ParametroLineaOFProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroLineaOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<HistoricoActivoNodo> _historicoActivoNodoCollection
			if (CanDeepLoad(entity, "List<HistoricoActivoNodo>|HistoricoActivoNodoCollection", deepLoadType, innerList))
			{
				entity.HistoricoActivoNodoCollection = DataRepository.HistoricoActivoNodoProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.HistoricoActivoNodoCollection.Count > 0)
				{
					deepHandles.Add("HistoricoActivoNodoCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< HistoricoActivoNodo >) DataRepository.HistoricoActivoNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.HistoricoActivoNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<ParametroParteOF> _parametroParteOFCollection
			if (CanDeepLoad(entity, "List<ParametroParteOF>|ParametroParteOFCollection", deepLoadType, innerList))
			{
				entity.ParametroParteOFCollection = DataRepository.ParametroParteOFProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.ParametroParteOFCollection.Count > 0)
				{
					deepHandles.Add("ParametroParteOFCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ParametroParteOF >) DataRepository.ParametroParteOFProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroParteOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Articulos> _idArticuloArticulosCollection_From_PrioridadNodo
			if (CanDeepLoad(entity, "List<Articulos>|IdArticuloArticulosCollection_From_PrioridadNodo", deepLoadType, innerList))
			{
				// Articulos are reached through the PrioridadNodo junction. The PrioridadNodo rows
				// themselves are loaded on their own into PrioridadNodoCollection.
				entity.IdArticuloArticulosCollection_From_PrioridadNodo = DataRepository.ArticulosProvider.GetByIdNodeFromPrioridadNodo(transactionManager, entity.IdNode);
				if (deep && entity.IdArticuloArticulosCollection_From_PrioridadNodo != null)
				{
					deepHandles.Add("IdArticuloArticulosCollection_From_PrioridadNodo", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Articulos >) DataRepository.ArticulosProvider.DeepLoad,
						new object[] { transactionManager, entity.IdArticuloArticulosCollection_From_PrioridadNodo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<LineaOperacionFormulaNodo> _lineaOperacionFormulaNodoCollection
			if (CanDeepLoad(entity, "List<LineaOperacionFormulaNodo>|LineaOperacionFormulaNodoCollection", deepLoadType, innerList))
			{
				entity.LineaOperacionFormulaNodoCollection = DataRepository.LineaOperacionFormulaNodoProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.LineaOperacionFormulaNodoCollection.Count > 0)
				{
					deepHandles.Add("LineaOperacionFormulaNodoCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< LineaOperacionFormulaNodo >) DataRepository.LineaOperacionFormulaNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOperacionFormulaNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<ParteOTM> _parteOTMCollection
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList))
			{
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Operacion> _idOperacionOperacionCollection_From_OperacionNodo
			if (CanDeepLoad(entity, "List<Operacion>|IdOperacionOperacionCollection_From_OperacionNodo", deepLoadType, innerList))
			{
				// Operacion entities come through the OperacionNodo junction, whose own rows fill
				// OperacionNodoCollection above.
				entity.IdOperacionOperacionCollection_From_OperacionNodo = DataRepository.OperacionProvider.GetByIdNodeFromOperacionNodo(transactionManager, entity.IdNode);
				if (deep && entity.IdOperacionOperacionCollection_From_OperacionNodo != null)
				{
					deepHandles.Add("IdOperacionOperacionCollection_From_OperacionNodo", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Operacion >) DataRepository.OperacionProvider.DeepLoad,
						new object[] { transactionManager, entity.IdOperacionOperacionCollection_From_OperacionNodo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<ParametroNodo> _parametroNodoCollection
			if (CanDeepLoad(entity, "List<ParametroNodo>|ParametroNodoCollection", deepLoadType, innerList))
			{
				entity.ParametroNodoCollection = DataRepository.ParametroNodoProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.ParametroNodoCollection.Count > 0)
				{
					deepHandles.Add("ParametroNodoCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ParametroNodo >) DataRepository.ParametroNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<ParametroProduccionCliente> _parametroProduccionClienteCollection
			if (CanDeepLoad(entity, "List<ParametroProduccionCliente>|ParametroProduccionClienteCollection", deepLoadType, innerList))
			{
				entity.ParametroProduccionClienteCollection = DataRepository.ParametroProduccionClienteProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.ParametroProduccionClienteCollection.Count > 0)
				{
					deepHandles.Add("ParametroProduccionClienteCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ParametroProduccionCliente >) DataRepository.ParametroProduccionClienteProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroProduccionClienteCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<CentroTrabajo> _idCentroTrabajoCentroTrabajoCollection_From_CentroTrabajoNodo
			if (CanDeepLoad(entity, "List<CentroTrabajo>|IdCentroTrabajoCentroTrabajoCollection_From_CentroTrabajoNodo", deepLoadType, innerList))
			{
				// CentroTrabajo entities come through the CentroTrabajoNodo junction;
				// CentroTrabajoNodoCollection above holds the junction rows.
				entity.IdCentroTrabajoCentroTrabajoCollection_From_CentroTrabajoNodo = DataRepository.CentroTrabajoProvider.GetByIdNodeFromCentroTrabajoNodo(transactionManager, entity.IdNode);
				if (deep && entity.IdCentroTrabajoCentroTrabajoCollection_From_CentroTrabajoNodo != null)
				{
					deepHandles.Add("IdCentroTrabajoCentroTrabajoCollection_From_CentroTrabajoNodo", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< CentroTrabajo >) DataRepository.CentroTrabajoProvider.DeepLoad,
						new object[] { transactionManager, entity.IdCentroTrabajoCentroTrabajoCollection_From_CentroTrabajoNodo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<MuestraCalidad> _muestraCalidadCollection
			if (CanDeepLoad(entity, "List<MuestraCalidad>|MuestraCalidadCollection", deepLoadType, innerList))
			{
				entity.MuestraCalidadCollection = DataRepository.MuestraCalidadProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.MuestraCalidadCollection.Count > 0)
				{
					deepHandles.Add("MuestraCalidadCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< MuestraCalidad >) DataRepository.MuestraCalidadProvider.DeepLoad,
						new object[] { transactionManager, entity.MuestraCalidadCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<TipoIncidenciaProduccionNodo> _tipoIncidenciaProduccionNodoCollection
			if (CanDeepLoad(entity, "List<TipoIncidenciaProduccionNodo>|TipoIncidenciaProduccionNodoCollection", deepLoadType, innerList))
			{
				entity.TipoIncidenciaProduccionNodoCollection = DataRepository.TipoIncidenciaProduccionNodoProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.TipoIncidenciaProduccionNodoCollection.Count > 0)
				{
					deepHandles.Add("TipoIncidenciaProduccionNodoCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< TipoIncidenciaProduccionNodo >) DataRepository.TipoIncidenciaProduccionNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.TipoIncidenciaProduccionNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<LineaOTM> _lineaOTMCollection
			if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollection", deepLoadType, innerList))
			{
				entity.LineaOTMCollection = DataRepository.LineaOTMProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.LineaOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< LineaOTM >) DataRepository.LineaOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<ParametroOF> _parametroOFCollection
			if (CanDeepLoad(entity, "List<ParametroOF>|ParametroOFCollection", deepLoadType, innerList))
			{
				entity.ParametroOFCollection = DataRepository.ParametroOFProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.ParametroOFCollection.Count > 0)
				{
					deepHandles.Add("ParametroOFCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ParametroOF >) DataRepository.ParametroOFProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<ParametroLineaOperacionOF> _parametroLineaOperacionOFCollection
			if (CanDeepLoad(entity, "List<ParametroLineaOperacionOF>|ParametroLineaOperacionOFCollection", deepLoadType, innerList))
			{
				entity.ParametroLineaOperacionOFCollection = DataRepository.ParametroLineaOperacionOFProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.ParametroLineaOperacionOFCollection.Count > 0)
				{
					deepHandles.Add("ParametroLineaOperacionOFCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ParametroLineaOperacionOF >) DataRepository.ParametroLineaOperacionOFProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroLineaOperacionOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Archivo> _idArchivoArchivoCollection_From_ArchivoNodoActivo
			if (CanDeepLoad(entity, "List<Archivo>|IdArchivoArchivoCollection_From_ArchivoNodoActivo", deepLoadType, innerList))
			{
				// Archivo entities come through the ArchivoNodoActivo junction, whose rows were
				// loaded into ArchivoNodoActivoCollection.
				entity.IdArchivoArchivoCollection_From_ArchivoNodoActivo = DataRepository.ArchivoProvider.GetByIdNodeFromArchivoNodoActivo(transactionManager, entity.IdNode);
				if (deep && entity.IdArchivoArchivoCollection_From_ArchivoNodoActivo != null)
				{
					deepHandles.Add("IdArchivoArchivoCollection_From_ArchivoNodoActivo", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Archivo >) DataRepository.ArchivoProvider.DeepLoad,
						new object[] { transactionManager, entity.IdArchivoArchivoCollection_From_ArchivoNodoActivo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<OTM> _oTMCollection
			if (CanDeepLoad(entity, "List<OTM>|OTMCollection", deepLoadType, innerList))
			{
				entity.OTMCollection = DataRepository.OTMProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.OTMCollection.Count > 0)
				{
					deepHandles.Add("OTMCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< OTM >) DataRepository.OTMProvider.DeepLoad,
						new object[] { transactionManager, entity.OTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Calendario> _calendarioCollection
			if (CanDeepLoad(entity, "List<Calendario>|CalendarioCollection", deepLoadType, innerList))
			{
				entity.CalendarioCollection = DataRepository.CalendarioProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.CalendarioCollection.Count > 0)
				{
					deepHandles.Add("CalendarioCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Calendario >) DataRepository.CalendarioProvider.DeepLoad,
						new object[] { transactionManager, entity.CalendarioCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<GPParametro> _gPParametroCollection
			if (CanDeepLoad(entity, "List<GPParametro>|GPParametroCollection", deepLoadType, innerList))
			{
				entity.GPParametroCollection = DataRepository.GPParametroProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.GPParametroCollection.Count > 0)
				{
					deepHandles.Add("GPParametroCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< GPParametro >) DataRepository.GPParametroProvider.DeepLoad,
						new object[] { transactionManager, entity.GPParametroCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<ParteOF> _parteOFCollection
			if (CanDeepLoad(entity, "List<ParteOF>|ParteOFCollection", deepLoadType, innerList))
			{
				entity.ParteOFCollection = DataRepository.ParteOFProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.ParteOFCollection.Count > 0)
				{
					deepHandles.Add("ParteOFCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ParteOF >) DataRepository.ParteOFProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<LineaOF> _lineaOFCollection
			if (CanDeepLoad(entity, "List<LineaOF>|LineaOFCollection", deepLoadType, innerList))
			{
				// LineaOF is the one collection here whose lookup is named GetByIdNodeFabricacion
				// rather than GetByIdNode, but it is still keyed by this entity's IdNode.
				entity.LineaOFCollection = DataRepository.LineaOFProvider.GetByIdNodeFabricacion(transactionManager, entity.IdNode);
				if (deep && entity.LineaOFCollection.Count > 0)
				{
					deepHandles.Add("LineaOFCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< LineaOF >) DataRepository.LineaOFProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<ParametroFormula> _parametroFormulaCollection
			if (CanDeepLoad(entity, "List<ParametroFormula>|ParametroFormulaCollection", deepLoadType, innerList))
			{
				entity.ParametroFormulaCollection = DataRepository.ParametroFormulaProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.ParametroFormulaCollection.Count > 0)
				{
					deepHandles.Add("ParametroFormulaCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ParametroFormula >) DataRepository.ParametroFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<ParametroArticulo> _parametroArticuloCollection
			if (CanDeepLoad(entity, "List<ParametroArticulo>|ParametroArticuloCollection", deepLoadType, innerList))
			{
				entity.ParametroArticuloCollection = DataRepository.ParametroArticuloProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.ParametroArticuloCollection.Count > 0)
				{
					deepHandles.Add("ParametroArticuloCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< ParametroArticulo >) DataRepository.ParametroArticuloProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroArticuloCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<GPOrdenProduccion> _gPOrdenProduccionCollection
			if (CanDeepLoad(entity, "List<GPOrdenProduccion>|GPOrdenProduccionCollection", deepLoadType, innerList))
			{
				entity.GPOrdenProduccionCollection = DataRepository.GPOrdenProduccionProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.GPOrdenProduccionCollection.Count > 0)
				{
					deepHandles.Add("GPOrdenProduccionCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< GPOrdenProduccion >) DataRepository.GPOrdenProduccionProvider.DeepLoad,
						new object[] { transactionManager, entity.GPOrdenProduccionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<LineaOperacionOF> _lineaOperacionOFCollection
			if (CanDeepLoad(entity, "List<LineaOperacionOF>|LineaOperacionOFCollection", deepLoadType, innerList))
			{
				entity.LineaOperacionOFCollection = DataRepository.LineaOperacionOFProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.LineaOperacionOFCollection.Count > 0)
				{
					deepHandles.Add("LineaOperacionOFCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< LineaOperacionOF >) DataRepository.LineaOperacionOFProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOperacionOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<DosificadorNodo> _dosificadorNodoCollection
			if (CanDeepLoad(entity, "List<DosificadorNodo>|DosificadorNodoCollection", deepLoadType, innerList))
			{
				entity.DosificadorNodoCollection = DataRepository.DosificadorNodoProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.DosificadorNodoCollection.Count > 0)
				{
					deepHandles.Add("DosificadorNodoCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< DosificadorNodo >) DataRepository.DosificadorNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.DosificadorNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<GPDosificador> _gPDosificadorCollection
			if (CanDeepLoad(entity, "List<GPDosificador>|GPDosificadorCollection", deepLoadType, innerList))
			{
				// This is the direct GPDosificador collection keyed by IdNode. It is distinct from
				// the DosificadorNodo-based collection of the same type loaded earlier.
				entity.GPDosificadorCollection = DataRepository.GPDosificadorProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.GPDosificadorCollection.Count > 0)
				{
					deepHandles.Add("GPDosificadorCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< GPDosificador >) DataRepository.GPDosificadorProvider.DeepLoad,
						new object[] { transactionManager, entity.GPDosificadorCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<PrioridadNodo> _prioridadNodoCollection
			if (CanDeepLoad(entity, "List<PrioridadNodo>|PrioridadNodoCollection", deepLoadType, innerList))
			{
				entity.PrioridadNodoCollection = DataRepository.PrioridadNodoProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.PrioridadNodoCollection.Count > 0)
				{
					deepHandles.Add("PrioridadNodoCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< PrioridadNodo >) DataRepository.PrioridadNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.PrioridadNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<GPOperacionEnsaque> _gPOperacionEnsaqueCollection
			if (CanDeepLoad(entity, "List<GPOperacionEnsaque>|GPOperacionEnsaqueCollection", deepLoadType, innerList))
			{
				entity.GPOperacionEnsaqueCollection = DataRepository.GPOperacionEnsaqueProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.GPOperacionEnsaqueCollection.Count > 0)
				{
					deepHandles.Add("GPOperacionEnsaqueCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< GPOperacionEnsaque >) DataRepository.GPOperacionEnsaqueProvider.DeepLoad,
						new object[] { transactionManager, entity.GPOperacionEnsaqueCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<LineaParteOTM> _lineaParteOTMCollection
			if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollection", deepLoadType, innerList))
			{
				entity.LineaParteOTMCollection = DataRepository.LineaParteOTMProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.LineaParteOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Almacen> _idSysAlmacenAlmacenCollection_From_AlmacenNodo
			// Almacen is reached through two different junctions. This one goes through
			// AlmacenNodo; the SiloNodo path follows near the end. Each gets its own property and
			// dictionary key.
			if (CanDeepLoad(entity, "List<Almacen>|IdSysAlmacenAlmacenCollection_From_AlmacenNodo", deepLoadType, innerList))
			{
				entity.IdSysAlmacenAlmacenCollection_From_AlmacenNodo = DataRepository.AlmacenProvider.GetByIdNodeFromAlmacenNodo(transactionManager, entity.IdNode);
				if (deep && entity.IdSysAlmacenAlmacenCollection_From_AlmacenNodo != null)
				{
					deepHandles.Add("IdSysAlmacenAlmacenCollection_From_AlmacenNodo", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Almacen >) DataRepository.AlmacenProvider.DeepLoad,
						new object[] { transactionManager, entity.IdSysAlmacenAlmacenCollection_From_AlmacenNodo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<LineaOperacionFormula> _idLineaOperacionFormulaLineaOperacionFormulaCollection_From_LineaOperacionFormulaNodo
			if (CanDeepLoad(entity, "List<LineaOperacionFormula>|IdLineaOperacionFormulaLineaOperacionFormulaCollection_From_LineaOperacionFormulaNodo", deepLoadType, innerList))
			{
				// LineaOperacionFormula entities come through the LineaOperacionFormulaNodo
				// junction, whose own rows fill LineaOperacionFormulaNodoCollection.
				entity.IdLineaOperacionFormulaLineaOperacionFormulaCollection_From_LineaOperacionFormulaNodo = DataRepository.LineaOperacionFormulaProvider.GetByIdNodeFromLineaOperacionFormulaNodo(transactionManager, entity.IdNode);
				if (deep && entity.IdLineaOperacionFormulaLineaOperacionFormulaCollection_From_LineaOperacionFormulaNodo != null)
				{
					deepHandles.Add("IdLineaOperacionFormulaLineaOperacionFormulaCollection_From_LineaOperacionFormulaNodo", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< LineaOperacionFormula >) DataRepository.LineaOperacionFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.IdLineaOperacionFormulaLineaOperacionFormulaCollection_From_LineaOperacionFormulaNodo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<GPOperacionGranulacion> _gPOperacionGranulacionCollection
			if (CanDeepLoad(entity, "List<GPOperacionGranulacion>|GPOperacionGranulacionCollection", deepLoadType, innerList))
			{
				entity.GPOperacionGranulacionCollection = DataRepository.GPOperacionGranulacionProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.GPOperacionGranulacionCollection.Count > 0)
				{
					deepHandles.Add("GPOperacionGranulacionCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< GPOperacionGranulacion >) DataRepository.GPOperacionGranulacionProvider.DeepLoad,
						new object[] { transactionManager, entity.GPOperacionGranulacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Almacen> _idSysAlmacenAlmacenCollection_From_SiloNodo
			if (CanDeepLoad(entity, "List<Almacen>|IdSysAlmacenAlmacenCollection_From_SiloNodo", deepLoadType, innerList))
			{
				// This is the second Almacen lookup, this time through SiloNodo. Because its key
				// differs from the AlmacenNodo entry, both Almacen lists can be queued in the same
				// call without Dictionary.Add throwing.
				entity.IdSysAlmacenAlmacenCollection_From_SiloNodo = DataRepository.AlmacenProvider.GetByIdNodeFromSiloNodo(transactionManager, entity.IdNode);
				if (deep && entity.IdSysAlmacenAlmacenCollection_From_SiloNodo != null)
				{
					deepHandles.Add("IdSysAlmacenAlmacenCollection_From_SiloNodo", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Almacen >) DataRepository.AlmacenProvider.DeepLoad,
						new object[] { transactionManager, entity.IdSysAlmacenAlmacenCollection_From_SiloNodo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			// Call the DeepLoad Method with each of the DeepHandles
			foreach(KeyValuePair<System.Delegate, object> method in deepHandles.Values)
			{
				// This runs every queued collection load, now that all collections on this entity
				// are assigned. The stored object is cast back to object[] so that DynamicInvoke
				// spreads it as separate arguments. An exception thrown inside a provider's
				// DeepLoad reaches the caller wrapped in a TargetInvocationException, and the
				// remaining handles are not run.
				method.Key.DynamicInvoke((object[])method.Value);
			}
			
			// This releases the local dictionary, and with it the delegate and argument arrays,
			// once all queued deep loads have finished.
			deepHandles = null;
		}
		#endregion

	}
	
	
}
