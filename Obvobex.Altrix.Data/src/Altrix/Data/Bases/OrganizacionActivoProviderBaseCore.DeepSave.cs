/*
 * Writes one OrganizacionActivo node and the records around it in a fixed order, using one
 * TransactionManager throughout. First come three parent records, each saved before its key is
 * copied into the node. Then the node itself is saved unless it is flagged deleted. Then each
 * child list has its foreign keys set from the node, or from its own attached source, and is
 * queued. The queued deep saves run next, and a deleted node's delete is written last. The
 * arguments deepSaveType, childTypes and innerList go unchanged into every queued call, so one
 * session object travels through the whole recursive walk, including child nodes of the same type.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class to manage CRUD operations for the <see cref="Obvobex.Altrix.Data.EntityProviderBase{TEntity, TEntityKey}"/> class.
	///</summary>
	public partial class OrganizacionActivoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.OrganizacionActivo, Obvobex.Altrix.Model.OrganizacionActivoKey>
	{	
		///<summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> object to the <see cref="Obvobex.Altrix.Data.DataRepository"/> using a <see cref="Obvobex.Altrix.Data.TransactionManager"/>.
		///</summary>
		/// <param name="transactionManager"><see cref="Obvobex.Altrix.Data.TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> object</param>
		/// <param name="deepSaveType">Type of child property need to save</param>		
		/// <param name="childTypes">Type of child property need to save</param>
		/// <param name="innerList">A collection of already visited entities that were deep saved (to prevent circular references).</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.OrganizacionActivo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and yields false; every other path returns true.
			if (entity == null)
			{
				// Nothing is called before this return, so a null argument reaches neither
				// CanDeepSave nor any provider, and this method leaves the innerList session
				// untouched.
				return false;
			}

			#region Composite Parent Properties
			// Parent records must be saved first so that the key they get can be copied into this
			// node's foreign key before the node itself is written. The copy only happens when the
			// source object is attached and CanDeepSave allows this property.
			if (CanDeepSave(entity, "Activo|IdActivoSource", deepSaveType, innerList) && entity.IdActivoSource != null)
			{
				// The Activo record goes through the plain Save of ActivoProvider, so this method
				// does not walk its own related records. It shares the same transactionManager as
				// every other call here. When this block is skipped, IdActivo keeps the value it
				// came in with, so a key set by hand without attaching IdActivoSource is kept.
				DataRepository.ActivoProvider.Save(transactionManager, entity.IdActivoSource);
				// The key is read after Save so that a value assigned during that save is the one
				// stored on the node.
				entity.IdActivo = entity.IdActivoSource.IdActivo;
			}
			#endregion 
			
			#region Composite Parent Properties
			// The parent node is saved with Save, not DeepSave, so its own parents and child lists
			// are not walked from here. Its IdNode is copied into IdParentNode so the row saved
			// below points at it.
			if (CanDeepSave(entity, "OrganizacionActivo|IdParentNodeSource", deepSaveType, innerList) && entity.IdParentNodeSource != null)
			{
				// The parent node is written through DataRepository.OrganizacionActivoProvider
				// rather than through this, with the same transactionManager. CanDeepSave here
				// receives the node being saved, not the parent, together with the property string
				// and the innerList session. Only the direct parent is written by this method; a
				// grandparent attached to that parent is not reached from here.
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdParentNodeSource);
				// Example: if the parent's Save leaves it with IdNode 7, IdParentNode becomes 7
				// here, and the node's own Save further down writes 7 as its parent key. Reading
				// IdNode after the Save, not before it, is what lets a parent created in this call
				// pass on its new key.
				entity.IdParentNode = entity.IdParentNodeSource.IdNode;
			}
			#endregion 
			
			#region Composite Parent Properties
			// Same pattern as the other parents: save the TipoActivo record, then take its key.
			if (CanDeepSave(entity, "TipoActivo|IdTipoActivoSource", deepSaveType, innerList) && entity.IdTipoActivoSource != null)
			{
				// As with the other parents, TipoActivo is written with the plain Save and the
				// same transactionManager. The three parent blocks do not feed keys to one
				// another, so their order among themselves changes no value the node ends up with.
				DataRepository.TipoActivoProvider.Save(transactionManager, entity.IdTipoActivoSource);
				// Example: a TipoActivo saved with IdTipoActivo 3 leaves this node's IdTipoActivo
				// at 3 before the node is written. If IdTipoActivoSource is null, the node keeps
				// its incoming IdTipoActivo even when CanDeepSave would have allowed the property.
				entity.IdTipoActivo = entity.IdTipoActivoSource.IdTipoActivo;
			}
			#endregion 
			

			// Save Root Entity through Provider, if not already saved
			if (!entity.IsDeleted)
			{
				// A node flagged as deleted is not saved here; its delete is written at the end of
				// the method. Saving here is what gives IdNode the value the child loops below
				// copy into their foreign keys, so this call must stay above them.
				this.Save(transactionManager, entity);
			}
			
			// Prepare a suspended collection for enumeration
			Dictionary<string, KeyValuePair<System.Delegate, object>> suspendList = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
		
			#region ActivoActivoNodo:IdActivoActivoCollection_From_ActivoNodo
			// CanDeepSave is given the collection and a "List<Type>|Property" name together with
			// deepSaveType and the session; it decides whether this list takes part in the save.
			if (CanDeepSave(entity.IdActivoActivoCollection_From_ActivoNodo, "List<Activo>|IdActivoActivoCollection_From_ActivoNodo", deepSaveType, innerList))
			{
				// The check on DeletedItems means a list emptied by removals is still written, so
				// those deletions reach the database.
				if (entity.IdActivoActivoCollection_From_ActivoNodo.Count > 0 || entity.IdActivoActivoCollection_From_ActivoNodo.DeletedItems.Count > 0)
				{
					// The whole list goes to ActivoProvider.Save in one call, before any of the
					// keyed child lists further down are prepared. The node's own Save has already
					// run at this point, unless the node is flagged deleted, so these rows are
					// written after the node row in the same transactionManager's work.
					DataRepository.ActivoProvider.Save(transactionManager, entity.IdActivoActivoCollection_From_ActivoNodo);
					
					// This collection is written through ActivoProvider.Save before the node's own
					// child lists are processed, then queued for a deep save of its members. No
					// foreign key is copied into its items here. Dictionary.Add throws on a
					// repeated key, so each queued entry needs a name unique in this method.
					suspendList.Add("IdActivoActivoCollection_From_ActivoNodo", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Activo>)DataRepository.ActivoProvider.DeepSave, new object[] { transactionManager, entity.IdActivoActivoCollection_From_ActivoNodo, deepSaveType, childTypes, innerList }));
				}
			}			
			#endregion 
			
			#region DosificadorActivo:IdDosificadorGPDosificadorCollection_From_DosificadorNodo
			// The CanDeepSave check and the Count/DeletedItems check are separate. A list that
			// passes CanDeepSave but has no items and no pending deletions is neither saved nor
			// queued, so no provider sees it at all.
			if (CanDeepSave(entity.IdDosificadorGPDosificadorCollection_From_DosificadorNodo, "List<GPDosificador>|IdDosificadorGPDosificadorCollection_From_DosificadorNodo", deepSaveType, innerList))
			{
				// Example: a list whose three items were all removed has Count 0 but
				// DeletedItems.Count 3. The test passes, and the three removals are sent to
				// GPDosificadorProvider through both the Save below and the queued DeepSave.
				if (entity.IdDosificadorGPDosificadorCollection_From_DosificadorNodo.Count > 0 || entity.IdDosificadorGPDosificadorCollection_From_DosificadorNodo.DeletedItems.Count > 0)
				{
					// The GPDosificador list reached through DosificadorNodo is saved here;
					// GPDosificadorCollection further down is a separate queue entry under its own
					// key.
					DataRepository.GPDosificadorProvider.Save(transactionManager, entity.IdDosificadorGPDosificadorCollection_From_DosificadorNodo);
					
					// The cast to DeepSaveHandle<GPDosificador> decides which DeepSave overload of
					// the provider is bound. The object array beside it must match that overload's
					// parameters in number, order and type. DynamicInvoke checks them only at run
					// time and throws if they do not line up; the compiler does not check them.
					suspendList.Add("IdDosificadorGPDosificadorCollection_From_DosificadorNodo", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<GPDosificador>)DataRepository.GPDosificadorProvider.DeepSave, new object[] { transactionManager, entity.IdDosificadorGPDosificadorCollection_From_DosificadorNodo, deepSaveType, childTypes, innerList }));
				}
			}			
			#endregion 
			
			#region PrioridadNodo:IdArticuloArticulosCollection_From_PrioridadNodo
			// The string passed to CanDeepSave is a plain literal that the compiler does not tie
			// to the property. Renaming IdArticuloArticulosCollection_From_PrioridadNodo therefore
			// leaves this text unchanged unless it is edited by hand.
			if (CanDeepSave(entity.IdArticuloArticulosCollection_From_PrioridadNodo, "List<Articulos>|IdArticuloArticulosCollection_From_PrioridadNodo", deepSaveType, innerList))
			{
				// This method does no null check of its own on the collection. The Count access
				// relies on the property returning a list whenever CanDeepSave lets the block run.
				if (entity.IdArticuloArticulosCollection_From_PrioridadNodo.Count > 0 || entity.IdArticuloArticulosCollection_From_PrioridadNodo.DeletedItems.Count > 0)
				{
					// The Articulos list is saved now; PrioridadNodoCollection below carries the
					// link rows.
					DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloArticulosCollection_From_PrioridadNodo);
					
					// The queued entry holds references to transactionManager, this collection and
					// the three session arguments in an object array, and the call itself waits.
					// Every queued deep save therefore runs only after all the lists below have
					// had their foreign keys assigned.
					suspendList.Add("IdArticuloArticulosCollection_From_PrioridadNodo", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Articulos>)DataRepository.ArticulosProvider.DeepSave, new object[] { transactionManager, entity.IdArticuloArticulosCollection_From_PrioridadNodo, deepSaveType, childTypes, innerList }));
				}
			}			
			#endregion 
			
			#region OperacionNodo:IdOperacionOperacionCollection_From_OperacionNodo
			// Operacion has its own linking list further down, OperacionNodoCollection, whose rows
			// take IdOperacion from an attached IdOperacionSource. When the same Operacion objects
			// are attached there, they already carry whatever key this Save gave them by the time
			// that loop copies it.
			if (CanDeepSave(entity.IdOperacionOperacionCollection_From_OperacionNodo, "List<Operacion>|IdOperacionOperacionCollection_From_OperacionNodo", deepSaveType, innerList))
			{
				// The Count test is read after CanDeepSave has run, so CanDeepSave sees the list
				// even when it turns out to be empty with nothing pending.
				if (entity.IdOperacionOperacionCollection_From_OperacionNodo.Count > 0 || entity.IdOperacionOperacionCollection_From_OperacionNodo.DeletedItems.Count > 0)
				{
					// The Operacion list is saved directly before its deep save is queued, like
					// the other lists reached through a linking table.
					DataRepository.OperacionProvider.Save(transactionManager, entity.IdOperacionOperacionCollection_From_OperacionNodo);
					
					// The queue key is the property name, so every entry added in this method has
					// a distinct key. The Add at the end of each block is the only place an entry
					// is created, and none is removed before the loop that runs them.
					suspendList.Add("IdOperacionOperacionCollection_From_OperacionNodo", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Operacion>)DataRepository.OperacionProvider.DeepSave, new object[] { transactionManager, entity.IdOperacionOperacionCollection_From_OperacionNodo, deepSaveType, childTypes, innerList }));
				}
			}			
			#endregion 
			
			#region CentroTrabajoNodo:IdCentroTrabajoCentroTrabajoCollection_From_CentroTrabajoNodo
			// CentroTrabajo rows are saved here. The CentroTrabajoNodoCollection block later
			// copies IdCentroTrabajo from attached sources, and when those are the same objects
			// they hold the keys this Save left on them.
			if (CanDeepSave(entity.IdCentroTrabajoCentroTrabajoCollection_From_CentroTrabajoNodo, "List<CentroTrabajo>|IdCentroTrabajoCentroTrabajoCollection_From_CentroTrabajoNodo", deepSaveType, innerList))
			{
				if (entity.IdCentroTrabajoCentroTrabajoCollection_From_CentroTrabajoNodo.Count > 0 || entity.IdCentroTrabajoCentroTrabajoCollection_From_CentroTrabajoNodo.DeletedItems.Count > 0)
				{
					// The CentroTrabajo list is saved here and its members are deep-saved later
					// from the queue.
					DataRepository.CentroTrabajoProvider.Save(transactionManager, entity.IdCentroTrabajoCentroTrabajoCollection_From_CentroTrabajoNodo);
					
					// The bound DeepSave receives deepSaveType, childTypes and innerList
					// unchanged, so whatever the caller of this method passed in governs the deep
					// save of the CentroTrabajo items as well.
					suspendList.Add("IdCentroTrabajoCentroTrabajoCollection_From_CentroTrabajoNodo", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<CentroTrabajo>)DataRepository.CentroTrabajoProvider.DeepSave, new object[] { transactionManager, entity.IdCentroTrabajoCentroTrabajoCollection_From_CentroTrabajoNodo, deepSaveType, childTypes, innerList }));
				}
			}			
			#endregion 
			
			#region ArchivoNodoActivo:IdArchivoArchivoCollection_From_ArchivoNodoActivo
			// Archivo rows are written before ArchivoNodoActivoCollection is queued. That later
			// block copies IdArchivo from IdArchivoSource, so an Archivo object shared between
			// both lists already carries its saved key when its link row is prepared.
			if (CanDeepSave(entity.IdArchivoArchivoCollection_From_ArchivoNodoActivo, "List<Archivo>|IdArchivoArchivoCollection_From_ArchivoNodoActivo", deepSaveType, innerList))
			{
				if (entity.IdArchivoArchivoCollection_From_ArchivoNodoActivo.Count > 0 || entity.IdArchivoArchivoCollection_From_ArchivoNodoActivo.DeletedItems.Count > 0)
				{
					// The Archivo list is written now and deep-saved from the queue;
					// ArchivoNodoActivoCollection handles the link rows separately.
					DataRepository.ArchivoProvider.Save(transactionManager, entity.IdArchivoArchivoCollection_From_ArchivoNodoActivo);
					
					// childTypes is never read in this method except to be forwarded in these
					// argument arrays. Every CanDeepSave call here gets only deepSaveType and
					// innerList besides the object and the property string.
					suspendList.Add("IdArchivoArchivoCollection_From_ArchivoNodoActivo", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Archivo>)DataRepository.ArchivoProvider.DeepSave, new object[] { transactionManager, entity.IdArchivoArchivoCollection_From_ArchivoNodoActivo, deepSaveType, childTypes, innerList }));
				}
			}			
			#endregion 
			
			#region AlmacenNodo:IdSysAlmacenAlmacenCollection_From_AlmacenNodo
			// Each of the two Almacen lists gets its own Save call now. An Almacen object held in
			// both this list and the SiloNodo list is passed to AlmacenProvider.Save twice within
			// this one call.
			if (CanDeepSave(entity.IdSysAlmacenAlmacenCollection_From_AlmacenNodo, "List<Almacen>|IdSysAlmacenAlmacenCollection_From_AlmacenNodo", deepSaveType, innerList))
			{
				if (entity.IdSysAlmacenAlmacenCollection_From_AlmacenNodo.Count > 0 || entity.IdSysAlmacenAlmacenCollection_From_AlmacenNodo.DeletedItems.Count > 0)
				{
					DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenAlmacenCollection_From_AlmacenNodo);
					
					// This list and IdSysAlmacenAlmacenCollection_From_SiloNodo both go to
					// AlmacenProvider but under different dictionary keys. Both entries are
					// therefore kept and both lists are deep-saved.
					suspendList.Add("IdSysAlmacenAlmacenCollection_From_AlmacenNodo", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Almacen>)DataRepository.AlmacenProvider.DeepSave, new object[] { transactionManager, entity.IdSysAlmacenAlmacenCollection_From_AlmacenNodo, deepSaveType, childTypes, innerList }));
				}
			}			
			#endregion 
			
			#region LineaOperacionFormulaNodo:IdLineaOperacionFormulaLineaOperacionFormulaCollection_From_LineaOperacionFormulaNodo
			if (CanDeepSave(entity.IdLineaOperacionFormulaLineaOperacionFormulaCollection_From_LineaOperacionFormulaNodo, "List<LineaOperacionFormula>|IdLineaOperacionFormulaLineaOperacionFormulaCollection_From_LineaOperacionFormulaNodo", deepSaveType, innerList))
			{
				if (entity.IdLineaOperacionFormulaLineaOperacionFormulaCollection_From_LineaOperacionFormulaNodo.Count > 0 || entity.IdLineaOperacionFormulaLineaOperacionFormulaCollection_From_LineaOperacionFormulaNodo.DeletedItems.Count > 0)
				{
					// The LineaOperacionFormula list is saved now;
					// LineaOperacionFormulaNodoCollection carries the link rows.
					DataRepository.LineaOperacionFormulaProvider.Save(transactionManager, entity.IdLineaOperacionFormulaLineaOperacionFormulaCollection_From_LineaOperacionFormulaNodo);
					
					// The LineaOperacionFormulaNodoCollection block further down reads
					// IdLineaOperacionFormulaSource.IdLineaOperacionFormula. A
					// LineaOperacionFormula object shared with this list therefore already holds
					// the key the Save above assigned.
					suspendList.Add("IdLineaOperacionFormulaLineaOperacionFormulaCollection_From_LineaOperacionFormulaNodo", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaOperacionFormula>)DataRepository.LineaOperacionFormulaProvider.DeepSave, new object[] { transactionManager, entity.IdLineaOperacionFormulaLineaOperacionFormulaCollection_From_LineaOperacionFormulaNodo, deepSaveType, childTypes, innerList }));
				}
			}			
			#endregion 
			
			#region SiloNodo:IdSysAlmacenAlmacenCollection_From_SiloNodo
			// This is the second AlmacenProvider path. Its CanDeepSave string names the SiloNodo
			// property, so CanDeepSave receives a different string for each Almacen list even
			// though both lists hold the same element type.
			if (CanDeepSave(entity.IdSysAlmacenAlmacenCollection_From_SiloNodo, "List<Almacen>|IdSysAlmacenAlmacenCollection_From_SiloNodo", deepSaveType, innerList))
			{
				if (entity.IdSysAlmacenAlmacenCollection_From_SiloNodo.Count > 0 || entity.IdSysAlmacenAlmacenCollection_From_SiloNodo.DeletedItems.Count > 0)
				{
					DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenAlmacenCollection_From_SiloNodo);
					
					// This key must differ from "IdSysAlmacenAlmacenCollection_From_AlmacenNodo",
					// or Add would throw on the second Almacen list.
					suspendList.Add("IdSysAlmacenAlmacenCollection_From_SiloNodo", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Almacen>)DataRepository.AlmacenProvider.DeepSave, new object[] { transactionManager, entity.IdSysAlmacenAlmacenCollection_From_SiloNodo, deepSaveType, childTypes, innerList }));
				}
			}			
			#endregion 
			
			#region ParametroOperacionCollection
			// The foreign keys are set before the list is queued. The deferred DeepSave then
			// writes items that already point at this node.
			if (CanDeepSave(entity.ParametroOperacionCollection, "List<ParametroOperacion>|ParametroOperacionCollection", deepSaveType, innerList))
			{
				// From here on the lists are not saved on the spot. Each item first receives its
				// foreign key, and then the list is only queued. The loop runs before the Count
				// test, so on an empty collection it does nothing, and only DeletedItems can still
				// cause the list to be queued.
				foreach(ParametroOperacion tmpEntity in entity.ParametroOperacionCollection)
				{
					// The key is copied from an attached IdNodeSource when one is set. Otherwise
					// the item takes this node's IdNode, which the Save above has already written.
					// For a node flagged as deleted that Save was skipped, so IdNode keeps the
					// value it had on entry.
					if(tmpEntity.IdNodeSource != null)
					{
						// Example: an item whose IdNodeSource has IdNode 9 gets 9 even though it
						// sits in this node's list. With no IdNodeSource and entity.IdNode 42, the
						// else branch gives it 42.
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						// This fallback only helps if the Save above ran, or if IdNode was already
						// set on entry.
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				// Only lists with pending rows or pending deletions are queued. An empty list with
				// no DeletedItems adds no entry and triggers no provider call.
				if (entity.ParametroOperacionCollection.Count > 0 || entity.ParametroOperacionCollection.DeletedItems.Count > 0)
				{
					// Queuing rather than calling DeepSave at once makes every child list wait
					// until all the lists of this node have their keys set. The argument array is
					// built here and is not rebuilt when the call runs.
					suspendList.Add("ParametroOperacionCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParametroOperacion>)DataRepository.ParametroOperacionProvider.DeepSave, new object[] { transactionManager, entity.ParametroOperacionCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region ParametroMantenimientoCollection
			// ParametroMantenimiento items follow the same key rule as ParametroOperacion: the
			// attached IdNodeSource comes first, and this node's IdNode is used otherwise.
			if (CanDeepSave(entity.ParametroMantenimientoCollection, "List<ParametroMantenimiento>|ParametroMantenimientoCollection", deepSaveType, innerList))
			{
				foreach(ParametroMantenimiento tmpEntity in entity.ParametroMantenimientoCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						// This reads the value IdNodeSource holds right now. This method never
						// saves IdNodeSource first, so a source that has not been saved yet passes
						// on whatever IdNode it currently has.
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.ParametroMantenimientoCollection.Count > 0 || entity.ParametroMantenimientoCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("ParametroMantenimientoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParametroMantenimiento>)DataRepository.ParametroMantenimientoProvider.DeepSave, new object[] { transactionManager, entity.ParametroMantenimientoCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region ParametroLineaFormulaCollection
			// The loop looks at no other field of the item. Items with different IdNodeSource
			// objects can sit in one list, and each keeps the key of its own source.
			if (CanDeepSave(entity.ParametroLineaFormulaCollection, "List<ParametroLineaFormula>|ParametroLineaFormulaCollection", deepSaveType, innerList))
			{
				foreach(ParametroLineaFormula tmpEntity in entity.ParametroLineaFormulaCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.ParametroLineaFormulaCollection.Count > 0 || entity.ParametroLineaFormulaCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("ParametroLineaFormulaCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParametroLineaFormula>)DataRepository.ParametroLineaFormulaProvider.DeepSave, new object[] { transactionManager, entity.ParametroLineaFormulaCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region IncidenciaProduccionCollection
			if (CanDeepSave(entity.IncidenciaProduccionCollection, "List<IncidenciaProduccion>|IncidenciaProduccionCollection", deepSaveType, innerList))
			{
				foreach(IncidenciaProduccion tmpEntity in entity.IncidenciaProduccionCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						// The else branch overwrites any IdNode the item already had. An
						// IncidenciaProduccion that pointed at another node but has no
						// IdNodeSource attached ends up with this node's key.
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.IncidenciaProduccionCollection.Count > 0 || entity.IncidenciaProduccionCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("IncidenciaProduccionCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<IncidenciaProduccion>)DataRepository.IncidenciaProduccionProvider.DeepSave, new object[] { transactionManager, entity.IncidenciaProduccionCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region OrganizacionActivoCollection
			// The recursive deep save of child nodes runs from the queue together with the other
			// lists, not ahead of them. It receives the same innerList as every other entry.
			if (CanDeepSave(entity.OrganizacionActivoCollection, "List<OrganizacionActivo>|OrganizacionActivoCollection", deepSaveType, innerList))
			{
				foreach(OrganizacionActivo tmpEntity in entity.OrganizacionActivoCollection)
				{
					// Child nodes of this node: each item's IdParentNode is taken from its own
					// IdParentNodeSource if set, else from this node. A node attached there is
					// never saved by this loop, so its IdNode must already hold the intended key.
					if(tmpEntity.IdParentNodeSource != null)
					{
						// Example: a child node whose IdParentNodeSource holds IdNode 12 keeps 12
						// as its parent key even while it is listed under this node. With no
						// IdParentNodeSource, it takes this node's IdNode instead.
						tmpEntity.IdParentNode = tmpEntity.IdParentNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdParentNode = entity.IdNode;
					}
					}

				if (entity.OrganizacionActivoCollection.Count > 0 || entity.OrganizacionActivoCollection.DeletedItems.Count > 0)
				{
					// Child nodes are deep-saved through this same provider, so the method
					// recurses down the hierarchy. The shared innerList session is passed along so
					// that CanDeepSave can stop an object already visited.
					suspendList.Add("OrganizacionActivoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<OrganizacionActivo>)DataRepository.OrganizacionActivoProvider.DeepSave, new object[] { transactionManager, entity.OrganizacionActivoCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region ArchivoNodoActivoCollection
			if (CanDeepSave(entity.ArchivoNodoActivoCollection, "List<ArchivoNodoActivo>|ArchivoNodoActivoCollection", deepSaveType, innerList))
			{
				foreach(ArchivoNodoActivo tmpEntity in entity.ArchivoNodoActivoCollection)
				{
					// In this junction list an item without IdNodeSource is given this node's key.
					// IdArchivo is kept when IdArchivoSource is null.
					if(tmpEntity.IdNodeSource != null)
					{
					    tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
					    tmpEntity.IdNode = entity.IdNode;
					}
					
					// The other end of the link is copied the same way, only when its source
					// object is attached.
					if(tmpEntity.IdArchivoSource != null)
					{
					    // IdArchivo is copied after IdNode, but the two do not depend on each
					    // other. An item with neither source attached keeps its incoming IdArchivo
					    // and still takes this node's IdNode.
					    tmpEntity.IdArchivo = tmpEntity.IdArchivoSource.IdArchivo;
					}
					
					}

				// Example: with two link rows and one removed link, Count is 2 and
				// DeletedItems.Count is 1. The list is queued, and
				// ArchivoNodoActivoProvider.DeepSave receives all three through the one collection
				// reference.
				if (entity.ArchivoNodoActivoCollection.Count > 0 || entity.ArchivoNodoActivoCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("ArchivoNodoActivoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ArchivoNodoActivo>)DataRepository.ArchivoNodoActivoProvider.DeepSave, new object[] { transactionManager, entity.ArchivoNodoActivoCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region OperacionNodoCollection
			if (CanDeepSave(entity.OperacionNodoCollection, "List<OperacionNodo>|OperacionNodoCollection", deepSaveType, innerList))
			{
				foreach(OperacionNodo tmpEntity in entity.OperacionNodoCollection)
				{
					// The IdNode of an item is taken from an attached IdNodeSource, or else from
					// entity.IdNode.
					if(tmpEntity.IdNodeSource != null)
					{
					    tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
					    tmpEntity.IdNode = entity.IdNode;
					}
					
					// IdOperacion is replaced only when IdOperacionSource is attached. The
					// Operacion list saved near the top does not set it on these rows by itself.
					if(tmpEntity.IdOperacionSource != null)
					{
					    tmpEntity.IdOperacion = tmpEntity.IdOperacionSource.IdOperacion;
					}
					
					}

				if (entity.OperacionNodoCollection.Count > 0 || entity.OperacionNodoCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("OperacionNodoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<OperacionNodo>)DataRepository.OperacionNodoProvider.DeepSave, new object[] { transactionManager, entity.OperacionNodoCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region ParametroLineaOperacionFormulaCollection
			// ParametroLineaOperacionFormula items get only the node key here. This loop sets no
			// other key on the item.
			if (CanDeepSave(entity.ParametroLineaOperacionFormulaCollection, "List<ParametroLineaOperacionFormula>|ParametroLineaOperacionFormulaCollection", deepSaveType, innerList))
			{
				foreach(ParametroLineaOperacionFormula tmpEntity in entity.ParametroLineaOperacionFormulaCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.ParametroLineaOperacionFormulaCollection.Count > 0 || entity.ParametroLineaOperacionFormulaCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("ParametroLineaOperacionFormulaCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParametroLineaOperacionFormula>)DataRepository.ParametroLineaOperacionFormulaProvider.DeepSave, new object[] { transactionManager, entity.ParametroLineaOperacionFormulaCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region EmpleadoNodoCollection
			// EmpleadoNodo rows get only IdNode here. Unlike AlmacenNodo or ActivoNodo, no second
			// key is copied from an attached source, so every other key keeps the value the item
			// arrived with.
			if (CanDeepSave(entity.EmpleadoNodoCollection, "List<EmpleadoNodo>|EmpleadoNodoCollection", deepSaveType, innerList))
			{
				foreach(EmpleadoNodo tmpEntity in entity.EmpleadoNodoCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
					    tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.EmpleadoNodoCollection.Count > 0 || entity.EmpleadoNodoCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("EmpleadoNodoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<EmpleadoNodo>)DataRepository.EmpleadoNodoProvider.DeepSave, new object[] { transactionManager, entity.EmpleadoNodoCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region AlmacenNodoCollection
			if (CanDeepSave(entity.AlmacenNodoCollection, "List<AlmacenNodo>|AlmacenNodoCollection", deepSaveType, innerList))
			{
				foreach(AlmacenNodo tmpEntity in entity.AlmacenNodoCollection)
				{
					// Junction rows: IdNode falls back to this node's key, and IdSysAlmacen is kept
					// unless its source object is attached.
					if(tmpEntity.IdNodeSource != null)
					{
					    tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
					    tmpEntity.IdNode = entity.IdNode;
					}
					
					// An AlmacenNodo with no IdSysAlmacenSource keeps its incoming IdSysAlmacen.
					// The Almacen end of the link is never taken from this node.
					if(tmpEntity.IdSysAlmacenSource != null)
					{
					    tmpEntity.IdSysAlmacen = tmpEntity.IdSysAlmacenSource.IdSysAlmacen;
					}
					
					}

				if (entity.AlmacenNodoCollection.Count > 0 || entity.AlmacenNodoCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("AlmacenNodoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<AlmacenNodo>)DataRepository.AlmacenNodoProvider.DeepSave, new object[] { transactionManager, entity.AlmacenNodoCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region JornadaCollection
			if (CanDeepSave(entity.JornadaCollection, "List<Jornada>|JornadaCollection", deepSaveType, innerList))
			{
				foreach(Jornada tmpEntity in entity.JornadaCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.JornadaCollection.Count > 0 || entity.JornadaCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("JornadaCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Jornada>)DataRepository.JornadaProvider.DeepSave, new object[] { transactionManager, entity.JornadaCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region SiloNodoCollection
			if (CanDeepSave(entity.SiloNodoCollection, "List<SiloNodo>|SiloNodoCollection", deepSaveType, innerList))
			{
				foreach(SiloNodo tmpEntity in entity.SiloNodoCollection)
				{
					// Same rule as AlmacenNodoCollection: IdNode falls back to this node's key.
					if(tmpEntity.IdNodeSource != null)
					{
					    tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
					    tmpEntity.IdNode = entity.IdNode;
					}
					
					// SiloNodo rows link to Almacen through the same IdSysAlmacen property as
					// AlmacenNodo. The two junction lists are queued under separate keys and
					// deep-saved by separate providers.
					if(tmpEntity.IdSysAlmacenSource != null)
					{
					    tmpEntity.IdSysAlmacen = tmpEntity.IdSysAlmacenSource.IdSysAlmacen;
					}
					
					}

				if (entity.SiloNodoCollection.Count > 0 || entity.SiloNodoCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("SiloNodoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<SiloNodo>)DataRepository.SiloNodoProvider.DeepSave, new object[] { transactionManager, entity.SiloNodoCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region ActivoNodoCollection
			if (CanDeepSave(entity.ActivoNodoCollection, "List<ActivoNodo>|ActivoNodoCollection", deepSaveType, innerList))
			{
				foreach(ActivoNodo tmpEntity in entity.ActivoNodoCollection)
				{
					// Junction rows: IdNode and IdActivo are copied from attached sources; IdNode
					// falls back to this node's key.
					if(tmpEntity.IdNodeSource != null)
					{
					    tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
					    tmpEntity.IdNode = entity.IdNode;
					}
					
					// IdActivo on the link row is copied from IdActivoSource only. It is not taken
					// from the node's own IdActivo set in the parent block at the top, so the two
					// values can differ.
					if(tmpEntity.IdActivoSource != null)
					{
					    tmpEntity.IdActivo = tmpEntity.IdActivoSource.IdActivo;
					}
					
					}

				if (entity.ActivoNodoCollection.Count > 0 || entity.ActivoNodoCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("ActivoNodoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ActivoNodo>)DataRepository.ActivoNodoProvider.DeepSave, new object[] { transactionManager, entity.ActivoNodoCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region CentroTrabajoNodoCollection
			if (CanDeepSave(entity.CentroTrabajoNodoCollection, "List<CentroTrabajoNodo>|CentroTrabajoNodoCollection", deepSaveType, innerList))
			{
				foreach(CentroTrabajoNodo tmpEntity in entity.CentroTrabajoNodoCollection)
				{
					// Junction rows: IdNode and IdCentroTrabajo are copied from attached sources;
					// IdNode falls back to this node's key.
					if(tmpEntity.IdNodeSource != null)
					{
					    tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
					    tmpEntity.IdNode = entity.IdNode;
					}
					
					// IdCentroTrabajo keeps its incoming value when IdCentroTrabajoSource is null.
					// Nothing else in this method writes it.
					if(tmpEntity.IdCentroTrabajoSource != null)
					{
					    tmpEntity.IdCentroTrabajo = tmpEntity.IdCentroTrabajoSource.IdCentroTrabajo;
					}
					
					}

				if (entity.CentroTrabajoNodoCollection.Count > 0 || entity.CentroTrabajoNodoCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("CentroTrabajoNodoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<CentroTrabajoNodo>)DataRepository.CentroTrabajoNodoProvider.DeepSave, new object[] { transactionManager, entity.CentroTrabajoNodoCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region ParametroLineaOFCollection
			if (CanDeepSave(entity.ParametroLineaOFCollection, "List<ParametroLineaOF>|ParametroLineaOFCollection", deepSaveType, innerList))
			{
				foreach(ParametroLineaOF tmpEntity in entity.ParametroLineaOFCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.ParametroLineaOFCollection.Count > 0 || entity.ParametroLineaOFCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("ParametroLineaOFCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParametroLineaOF>)DataRepository.ParametroLineaOFProvider.DeepSave, new object[] { transactionManager, entity.ParametroLineaOFCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region HistoricoActivoNodoCollection
			// History rows follow the same rule. The else branch assigns this node's key to any
			// row without IdNodeSource, including rows that were loaded with a different IdNode.
			if (CanDeepSave(entity.HistoricoActivoNodoCollection, "List<HistoricoActivoNodo>|HistoricoActivoNodoCollection", deepSaveType, innerList))
			{
				foreach(HistoricoActivoNodo tmpEntity in entity.HistoricoActivoNodoCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
					    tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.HistoricoActivoNodoCollection.Count > 0 || entity.HistoricoActivoNodoCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("HistoricoActivoNodoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<HistoricoActivoNodo>)DataRepository.HistoricoActivoNodoProvider.DeepSave, new object[] { transactionManager, entity.HistoricoActivoNodoCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region ParametroParteOFCollection
			if (CanDeepSave(entity.ParametroParteOFCollection, "List<ParametroParteOF>|ParametroParteOFCollection", deepSaveType, innerList))
			{
				foreach(ParametroParteOF tmpEntity in entity.ParametroParteOFCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.ParametroParteOFCollection.Count > 0 || entity.ParametroParteOFCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("ParametroParteOFCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParametroParteOF>)DataRepository.ParametroParteOFProvider.DeepSave, new object[] { transactionManager, entity.ParametroParteOFCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region LineaOperacionFormulaNodoCollection
			if (CanDeepSave(entity.LineaOperacionFormulaNodoCollection, "List<LineaOperacionFormulaNodo>|LineaOperacionFormulaNodoCollection", deepSaveType, innerList))
			{
				foreach(LineaOperacionFormulaNodo tmpEntity in entity.LineaOperacionFormulaNodoCollection)
				{
					// Junction rows: IdNode and IdLineaOperacionFormula are copied from attached
					// sources; IdNode falls back to this node's key.
					if(tmpEntity.IdNodeSource != null)
					{
					    tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
					    tmpEntity.IdNode = entity.IdNode;
					}
					
					// IdLineaOperacionFormula is copied only from an attached
					// IdLineaOperacionFormulaSource. The LineaOperacionFormula list saved near the
					// top is not read here.
					if(tmpEntity.IdLineaOperacionFormulaSource != null)
					{
					    tmpEntity.IdLineaOperacionFormula = tmpEntity.IdLineaOperacionFormulaSource.IdLineaOperacionFormula;
					}
					
					}

				if (entity.LineaOperacionFormulaNodoCollection.Count > 0 || entity.LineaOperacionFormulaNodoCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("LineaOperacionFormulaNodoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaOperacionFormulaNodo>)DataRepository.LineaOperacionFormulaNodoProvider.DeepSave, new object[] { transactionManager, entity.LineaOperacionFormulaNodoCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region ParteOTMCollection
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList))
			{
				foreach(ParteOTM tmpEntity in entity.ParteOTMCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("ParteOTMCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParteOTM>)DataRepository.ParteOTMProvider.DeepSave, new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region ParametroNodoCollection
			// ParametroNodo is one of many lists that differ only in element type and provider.
			// They share the pattern of key loop, Count/DeletedItems test and queued DeepSave, so
			// a change to the key rule has to be repeated in each block.
			if (CanDeepSave(entity.ParametroNodoCollection, "List<ParametroNodo>|ParametroNodoCollection", deepSaveType, innerList))
			{
				foreach(ParametroNodo tmpEntity in entity.ParametroNodoCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
					    tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.ParametroNodoCollection.Count > 0 || entity.ParametroNodoCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("ParametroNodoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParametroNodo>)DataRepository.ParametroNodoProvider.DeepSave, new object[] { transactionManager, entity.ParametroNodoCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region ParametroProduccionClienteCollection
			if (CanDeepSave(entity.ParametroProduccionClienteCollection, "List<ParametroProduccionCliente>|ParametroProduccionClienteCollection", deepSaveType, innerList))
			{
				foreach(ParametroProduccionCliente tmpEntity in entity.ParametroProduccionClienteCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
					    tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.ParametroProduccionClienteCollection.Count > 0 || entity.ParametroProduccionClienteCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("ParametroProduccionClienteCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParametroProduccionCliente>)DataRepository.ParametroProduccionClienteProvider.DeepSave, new object[] { transactionManager, entity.ParametroProduccionClienteCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region MuestraCalidadCollection
			if (CanDeepSave(entity.MuestraCalidadCollection, "List<MuestraCalidad>|MuestraCalidadCollection", deepSaveType, innerList))
			{
				foreach(MuestraCalidad tmpEntity in entity.MuestraCalidadCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.MuestraCalidadCollection.Count > 0 || entity.MuestraCalidadCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("MuestraCalidadCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<MuestraCalidad>)DataRepository.MuestraCalidadProvider.DeepSave, new object[] { transactionManager, entity.MuestraCalidadCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region TipoIncidenciaProduccionNodoCollection
			if (CanDeepSave(entity.TipoIncidenciaProduccionNodoCollection, "List<TipoIncidenciaProduccionNodo>|TipoIncidenciaProduccionNodoCollection", deepSaveType, innerList))
			{
				foreach(TipoIncidenciaProduccionNodo tmpEntity in entity.TipoIncidenciaProduccionNodoCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.TipoIncidenciaProduccionNodoCollection.Count > 0 || entity.TipoIncidenciaProduccionNodoCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("TipoIncidenciaProduccionNodoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<TipoIncidenciaProduccionNodo>)DataRepository.TipoIncidenciaProduccionNodoProvider.DeepSave, new object[] { transactionManager, entity.TipoIncidenciaProduccionNodoCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region LineaOTMCollection
			if (CanDeepSave(entity.LineaOTMCollection, "List<LineaOTM>|LineaOTMCollection", deepSaveType, innerList))
			{
				foreach(LineaOTM tmpEntity in entity.LineaOTMCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.LineaOTMCollection.Count > 0 || entity.LineaOTMCollection.DeletedItems.Count > 0)
				{
					// Dictionary does not promise an enumeration order in its contract. The loop
					// that runs the queue should not be relied on to deep-save one list before
					// another; every key a list needs is already assigned before that loop starts.
					suspendList.Add("LineaOTMCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaOTM>)DataRepository.LineaOTMProvider.DeepSave, new object[] { transactionManager, entity.LineaOTMCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region ParametroOFCollection
			if (CanDeepSave(entity.ParametroOFCollection, "List<ParametroOF>|ParametroOFCollection", deepSaveType, innerList))
			{
				foreach(ParametroOF tmpEntity in entity.ParametroOFCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.ParametroOFCollection.Count > 0 || entity.ParametroOFCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("ParametroOFCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParametroOF>)DataRepository.ParametroOFProvider.DeepSave, new object[] { transactionManager, entity.ParametroOFCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region ParametroLineaOperacionOFCollection
			if (CanDeepSave(entity.ParametroLineaOperacionOFCollection, "List<ParametroLineaOperacionOF>|ParametroLineaOperacionOFCollection", deepSaveType, innerList))
			{
				foreach(ParametroLineaOperacionOF tmpEntity in entity.ParametroLineaOperacionOFCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.ParametroLineaOperacionOFCollection.Count > 0 || entity.ParametroLineaOperacionOFCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("ParametroLineaOperacionOFCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParametroLineaOperacionOF>)DataRepository.ParametroLineaOperacionOFProvider.DeepSave, new object[] { transactionManager, entity.ParametroLineaOperacionOFCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region OTMCollection
			if (CanDeepSave(entity.OTMCollection, "List<OTM>|OTMCollection", deepSaveType, innerList))
			{
				foreach(OTM tmpEntity in entity.OTMCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.OTMCollection.Count > 0 || entity.OTMCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("OTMCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<OTM>)DataRepository.OTMProvider.DeepSave, new object[] { transactionManager, entity.OTMCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region CalendarioCollection
			if (CanDeepSave(entity.CalendarioCollection, "List<Calendario>|CalendarioCollection", deepSaveType, innerList))
			{
				foreach(Calendario tmpEntity in entity.CalendarioCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.CalendarioCollection.Count > 0 || entity.CalendarioCollection.DeletedItems.Count > 0)
				{
					// The transactionManager in each array is the same object the parent blocks
					// and the node's own Save used. The deferred deep saves therefore run under
					// the same manager.
					suspendList.Add("CalendarioCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Calendario>)DataRepository.CalendarioProvider.DeepSave, new object[] { transactionManager, entity.CalendarioCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region GPParametroCollection
			if (CanDeepSave(entity.GPParametroCollection, "List<GPParametro>|GPParametroCollection", deepSaveType, innerList))
			{
				foreach(GPParametro tmpEntity in entity.GPParametroCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
					    tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.GPParametroCollection.Count > 0 || entity.GPParametroCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("GPParametroCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<GPParametro>)DataRepository.GPParametroProvider.DeepSave, new object[] { transactionManager, entity.GPParametroCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region ParteOFCollection
			if (CanDeepSave(entity.ParteOFCollection, "List<ParteOF>|ParteOFCollection", deepSaveType, innerList))
			{
				foreach(ParteOF tmpEntity in entity.ParteOFCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.ParteOFCollection.Count > 0 || entity.ParteOFCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("ParteOFCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParteOF>)DataRepository.ParteOFProvider.DeepSave, new object[] { transactionManager, entity.ParteOFCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region LineaOFCollection
			if (CanDeepSave(entity.LineaOFCollection, "List<LineaOF>|LineaOFCollection", deepSaveType, innerList))
			{
				foreach(LineaOF tmpEntity in entity.LineaOFCollection)
				{
					// LineaOF links to the node through IdNodeFabricacion rather than IdNode, with
					// the same source-or-this-node fallback.
					if(tmpEntity.IdNodeFabricacionSource != null)
					{
						// Example: a LineaOF whose IdNodeFabricacionSource has IdNode 5 gets
						// IdNodeFabricacion 5. With no source and entity.IdNode 42, it gets 42.
						// The value is read from the source's IdNode property.
						tmpEntity.IdNodeFabricacion = tmpEntity.IdNodeFabricacionSource.IdNode;
					}
					else
					{
						tmpEntity.IdNodeFabricacion = entity.IdNode;
					}
					}

				if (entity.LineaOFCollection.Count > 0 || entity.LineaOFCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("LineaOFCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaOF>)DataRepository.LineaOFProvider.DeepSave, new object[] { transactionManager, entity.LineaOFCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region ParametroFormulaCollection
			if (CanDeepSave(entity.ParametroFormulaCollection, "List<ParametroFormula>|ParametroFormulaCollection", deepSaveType, innerList))
			{
				foreach(ParametroFormula tmpEntity in entity.ParametroFormulaCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.ParametroFormulaCollection.Count > 0 || entity.ParametroFormulaCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("ParametroFormulaCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParametroFormula>)DataRepository.ParametroFormulaProvider.DeepSave, new object[] { transactionManager, entity.ParametroFormulaCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region ParametroArticuloCollection
			if (CanDeepSave(entity.ParametroArticuloCollection, "List<ParametroArticulo>|ParametroArticuloCollection", deepSaveType, innerList))
			{
				foreach(ParametroArticulo tmpEntity in entity.ParametroArticuloCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.ParametroArticuloCollection.Count > 0 || entity.ParametroArticuloCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("ParametroArticuloCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParametroArticulo>)DataRepository.ParametroArticuloProvider.DeepSave, new object[] { transactionManager, entity.ParametroArticuloCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region GPOrdenProduccionCollection
			if (CanDeepSave(entity.GPOrdenProduccionCollection, "List<GPOrdenProduccion>|GPOrdenProduccionCollection", deepSaveType, innerList))
			{
				foreach(GPOrdenProduccion tmpEntity in entity.GPOrdenProduccionCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.GPOrdenProduccionCollection.Count > 0 || entity.GPOrdenProduccionCollection.DeletedItems.Count > 0)
				{
					// The same innerList instance sits in every queued array. Whatever one queued
					// DeepSave records in it is visible to the entries that run after it,
					// including the recursive call for child nodes.
					suspendList.Add("GPOrdenProduccionCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<GPOrdenProduccion>)DataRepository.GPOrdenProduccionProvider.DeepSave, new object[] { transactionManager, entity.GPOrdenProduccionCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region LineaOperacionOFCollection
			if (CanDeepSave(entity.LineaOperacionOFCollection, "List<LineaOperacionOF>|LineaOperacionOFCollection", deepSaveType, innerList))
			{
				foreach(LineaOperacionOF tmpEntity in entity.LineaOperacionOFCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.LineaOperacionOFCollection.Count > 0 || entity.LineaOperacionOFCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("LineaOperacionOFCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaOperacionOF>)DataRepository.LineaOperacionOFProvider.DeepSave, new object[] { transactionManager, entity.LineaOperacionOFCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region DosificadorNodoCollection
			if (CanDeepSave(entity.DosificadorNodoCollection, "List<DosificadorNodo>|DosificadorNodoCollection", deepSaveType, innerList))
			{
				foreach(DosificadorNodo tmpEntity in entity.DosificadorNodoCollection)
				{
					// Junction rows: IdNode and IdDosificador are copied from attached sources;
					// IdNode falls back to this node's key.
					if(tmpEntity.IdNodeSource != null)
					{
					    tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
					    tmpEntity.IdNode = entity.IdNode;
					}
					
					if(tmpEntity.IdDosificadorSource != null)
					{
					    // IdDosificador keeps its incoming value when IdDosificadorSource is null.
					    // Nothing else in this method sets it.
					    tmpEntity.IdDosificador = tmpEntity.IdDosificadorSource.IdDosificador;
					}
					
					}

				if (entity.DosificadorNodoCollection.Count > 0 || entity.DosificadorNodoCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("DosificadorNodoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<DosificadorNodo>)DataRepository.DosificadorNodoProvider.DeepSave, new object[] { transactionManager, entity.DosificadorNodoCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region GPDosificadorCollection
			// This list takes its key from the node, while the GPDosificador list reached through
			// DosificadorNodo near the top gets no key. A GPDosificador object present in both
			// lists is keyed here and goes through both paths.
			if (CanDeepSave(entity.GPDosificadorCollection, "List<GPDosificador>|GPDosificadorCollection", deepSaveType, innerList))
			{
				foreach(GPDosificador tmpEntity in entity.GPDosificadorCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.GPDosificadorCollection.Count > 0 || entity.GPDosificadorCollection.DeletedItems.Count > 0)
				{
					// This key differs from
					// "IdDosificadorGPDosificadorCollection_From_DosificadorNodo", so both
					// GPDosificador lists are queued.
					suspendList.Add("GPDosificadorCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<GPDosificador>)DataRepository.GPDosificadorProvider.DeepSave, new object[] { transactionManager, entity.GPDosificadorCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region PrioridadNodoCollection
			if (CanDeepSave(entity.PrioridadNodoCollection, "List<PrioridadNodo>|PrioridadNodoCollection", deepSaveType, innerList))
			{
				foreach(PrioridadNodo tmpEntity in entity.PrioridadNodoCollection)
				{
					// Junction rows: IdNode and IdArticulo are copied from attached sources; IdNode
					// falls back to this node's key.
					if(tmpEntity.IdNodeSource != null)
					{
					    tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
					    tmpEntity.IdNode = entity.IdNode;
					}
					
					if(tmpEntity.IdArticuloSource != null)
					{
					    // IdArticulo comes only from an attached IdArticuloSource. The Articulos
					    // list saved near the top is a separate collection and is not read here.
					    tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					
					}

				if (entity.PrioridadNodoCollection.Count > 0 || entity.PrioridadNodoCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("PrioridadNodoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<PrioridadNodo>)DataRepository.PrioridadNodoProvider.DeepSave, new object[] { transactionManager, entity.PrioridadNodoCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region GPOperacionEnsaqueCollection
			if (CanDeepSave(entity.GPOperacionEnsaqueCollection, "List<GPOperacionEnsaque>|GPOperacionEnsaqueCollection", deepSaveType, innerList))
			{
				foreach(GPOperacionEnsaque tmpEntity in entity.GPOperacionEnsaqueCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.GPOperacionEnsaqueCollection.Count > 0 || entity.GPOperacionEnsaqueCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("GPOperacionEnsaqueCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<GPOperacionEnsaque>)DataRepository.GPOperacionEnsaqueProvider.DeepSave, new object[] { transactionManager, entity.GPOperacionEnsaqueCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region LineaParteOTMCollection
			if (CanDeepSave(entity.LineaParteOTMCollection, "List<LineaParteOTM>|LineaParteOTMCollection", deepSaveType, innerList))
			{
				foreach(LineaParteOTM tmpEntity in entity.LineaParteOTMCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				if (entity.LineaParteOTMCollection.Count > 0 || entity.LineaParteOTMCollection.DeletedItems.Count > 0)
				{
					suspendList.Add("LineaParteOTMCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaParteOTM>)DataRepository.LineaParteOTMProvider.DeepSave, new object[] { transactionManager, entity.LineaParteOTMCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			#region GPOperacionGranulacionCollection
			if (CanDeepSave(entity.GPOperacionGranulacionCollection, "List<GPOperacionGranulacion>|GPOperacionGranulacionCollection", deepSaveType, innerList))
			{
				foreach(GPOperacionGranulacion tmpEntity in entity.GPOperacionGranulacionCollection)
				{
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
					else
					{
						tmpEntity.IdNode = entity.IdNode;
					}
					}

				// If none of the lists qualified, the queue stays empty and the loop that follows
				// does nothing. The method still reaches the delete step for a flagged node and
				// returns true.
				if (entity.GPOperacionGranulacionCollection.Count > 0 || entity.GPOperacionGranulacionCollection.DeletedItems.Count > 0)
				{
					// This is the last entry queued; the entries are then run through
					// DynamicInvoke. An exception from any one of them comes out wrapped in a
					// TargetInvocationException. It stops the remaining entries, leaves the
					// deferred delete of a flagged node unwritten, and the method never returns
					// true.
					suspendList.Add("GPOperacionGranulacionCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle<GPOperacionGranulacion>)DataRepository.GPOperacionGranulacionProvider.DeepSave, new object[] { transactionManager, entity.GPOperacionGranulacionCollection, deepSaveType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			// Process the enumeration queue, which calls DeepSave on the various collections
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in suspendList.Values)
			{
				// Call DeepSave on collection
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// Save the Root entity through it's Provider, if not already saved
			if (entity.IsDeleted)
			{
				// The node's own delete is written only after every queued child list has been
				// deep-saved. Rows that point at this node are then removed or re-pointed before
				// the node goes, so the database should not reject the delete for rows still
				// referring to it.
				this.Save(transactionManager, entity);
			}
			
			// Empty the suspended enumeration
			suspendList = null;
			
			// True is returned once the steps ran, whatever the child DeepSave calls returned.
			return true;
		}
	}
	
}
