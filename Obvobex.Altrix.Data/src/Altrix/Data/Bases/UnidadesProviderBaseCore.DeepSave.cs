/*
 * Writes one Unidades entity together with its parent DominioUnidad and dozens of dependent
 * collections, and sends every write through the same TransactionManager. The parent DominioUnidad
 * is saved first and its key is copied into the unit. A live unit is then saved. Each allowed
 * child collection has one unit column filled, either from the item's own linked Unidades or from
 * this unit's IdUnidadBase. Each non-empty collection is then queued in a dictionary as a DeepSave
 * delegate plus its argument array. After every block has run, the queue is invoked, and a deleted
 * unit is saved last. The same deepSaveType, childTypes and innerList values pass unchanged into
 * every nested call.
 */
#region Using Directives
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Properties;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

using System.Collections.Generic;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="UnidadesProviderBase"/> implementation.
	/// It exposes predefined SQL methods.
	/// </summary>
	public partial class UnidadesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Unidades, Obvobex.Altrix.Model.UnidadesKey>
	{
		#region Custom Methods
		
		///<summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.Unidades"/> object to the Repository.
		///</summary>
		///<remarks>
		///If the entity is not deleted, it is saved before its child collections;
		///otherwise it is saved after them.
		///</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.Unidades"/> instance.</param>
		///<param name="deepSaveType">A <see cref="DeepSaveType"/> value.</param>
		///<param name="childTypes">Array of <see cref="Type"/> objects.</param>
		///<param name="innerList">A <see cref="DeepSession"/> instance.</param>
		///<returns>A boolean value indicating if the Deep Save operation was successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Unidades entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList) 
		{
			// A null entity is reported as a failed save: nothing is written and no child
			// collection is touched.
			if (entity == null)
			{
				// This is the only path that returns false. Past this point the method either
				// returns true or lets an exception escape to the caller.
				return false;
			}		

			#region "DominioUnidad>DominioUnidadCollection"

			// The parent DominioUnidad is saved first so its key exists before it is copied into
			// this unit and the unit row is written.
			if (CanDeepSave(entity, "DominioUnidad|IdDominioUnidadSource", deepSaveType, innerList) 
				&& entity.IdDominioUnidadSource != null)
			{
				// Both conditions must hold before the parent is written. CanDeepSave must allow
				// the DominioUnidad|IdDominioUnidadSource relation, and a linked object must
				// exist. When either fails, IdDominioUnidad on the unit keeps whatever value it
				// already had.
				DataRepository.DominioUnidadProvider.Save(transactionManager, entity.IdDominioUnidadSource);
				// The key is read back only after the Save, so a key assigned during that insert
				// is the one the unit stores.
				entity.IdDominioUnidad = entity.IdDominioUnidadSource.IdDominioUnidad;
			}
			#endregion 
			
			// A live unit is written before its children so that every key copied into them below
			// refers to a row that already exists. A deleted unit waits until the end, so its
			// children are handled first.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			//Dictionary for holding list for executed functions
			Dictionary<string, KeyValuePair<System.Delegate, object>> collectionList = new Dictionary<string, KeyValuePair<System.Delegate, object>>();

			#region IdUnidadOrigenUnidadesCollection_From_ConversionUnidades
			// This collection holds Unidades, not a child type. It is saved straight away through
			// the Unidades provider and then queued again for a deep save of its own children.
			if (CanDeepSave(entity.IdUnidadOrigenUnidadesCollection_From_ConversionUnidades, "List<Unidades>|IdUnidadOrigenUnidadesCollection_From_ConversionUnidades", deepSaveType, innerList)) 
			{
				// A collection is worth saving when it has live items or items marked deleted,
				// because the deleted ones still have to be removed. When both counts are zero it
				// is skipped.
				if (entity.IdUnidadOrigenUnidadesCollection_From_ConversionUnidades.Count > 0 || entity.IdUnidadOrigenUnidadesCollection_From_ConversionUnidades.DeletedItems.Count > 0)
				{
					// The plain collection Save writes these Unidades rows now, before any other
					// child collection is touched. Unlike the blocks further down, no unit key is
					// copied into these items first.
					DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadOrigenUnidadesCollection_From_ConversionUnidades);
					
					// The queued DeepSave receives the same collection that was just saved, so
					// each item reaches the Unidades provider once here and again when the queue
					// runs. Every dictionary key in this method must stay unique, because
					// Dictionary.Add throws ArgumentException on a repeated key.
					collectionList.Add("IdUnidadOrigenUnidadesCollection_From_ConversionUnidades", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Unidades >) DataRepository.UnidadesProvider.DeepSave, new object[] { transactionManager, entity.IdUnidadOrigenUnidadesCollection_From_ConversionUnidades, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region IdUnidadDestinoUnidadesCollection_From_ConversionUnidades
			// Same treatment as the origin-side Unidades collection: an immediate Save, then a
			// queued deep save.
			if (CanDeepSave(entity.IdUnidadDestinoUnidadesCollection_From_ConversionUnidades, "List<Unidades>|IdUnidadDestinoUnidadesCollection_From_ConversionUnidades", deepSaveType, innerList)) 
			{
				// With Count 0 and DeletedItems.Count 1 the condition is true. A single pending
				// removal is therefore enough to trigger both the immediate Save and the queued
				// deep save.
				if (entity.IdUnidadDestinoUnidadesCollection_From_ConversionUnidades.Count > 0 || entity.IdUnidadDestinoUnidadesCollection_From_ConversionUnidades.DeletedItems.Count > 0)
				{
					// This collection is written immediately, like the origin-side one, so its
					// rows are in place before any queued delegate runs.
					DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadDestinoUnidadesCollection_From_ConversionUnidades);
					
					// This entry has its own key, distinct from the origin-side entry. Both
					// entries point at UnidadesProvider.DeepSave but carry different collections
					// in their argument arrays.
					collectionList.Add("IdUnidadDestinoUnidadesCollection_From_ConversionUnidades", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Unidades >) DataRepository.UnidadesProvider.DeepSave, new object[] { transactionManager, entity.IdUnidadDestinoUnidadesCollection_From_ConversionUnidades, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ContenedorCollection
			// Each child takes the key of the unit it already points to, if any; otherwise it
			// takes this unit's key. Linked children therefore keep their own unit, and loose ones
			// attach to this one.
			if (CanDeepSave(entity.ContenedorCollection, "List<Contenedor>|ContenedorCollection", deepSaveType, innerList)) 
			{
				// The keys are set on live items only. Items in DeletedItems keep whatever key
				// they already have.
				foreach(Contenedor tmpEntity in entity.ContenedorCollection)
				{
					// Worked example: this unit has IdUnidadBase 3. A Contenedor linked to a
					// Unidades whose IdUnidadBase is 7 ends with 7, and a Contenedor whose
					// IdUnidadBaseSource is null ends with 3.
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						// The key comes from IdUnidadBase on the linked Unidades object. This is
						// the unit key that every block in this method copies.
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						// For a live unit this read comes after this.Save, so any key that Save
						// set on the entity is what the children receive. For a deleted unit it is
						// the key the entity already carries.
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				// Queueing happens only after the keys are set, so the deferred DeepSave sees the
				// updated keys.
				if (entity.ContenedorCollection.Count > 0 || entity.ContenedorCollection.DeletedItems.Count > 0)
				{
					// The cast to DeepSaveHandle<Contenedor> selects the DeepSave overload that
					// matches that delegate. The five-element array must line up with its
					// parameters, because DynamicInvoke checks count and types only when the queue
					// runs, not here.
					collectionList.Add("ContenedorCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Contenedor >) DataRepository.ContenedorProvider.DeepSave, new object[] { transactionManager, entity.ContenedorCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region EstimacionCollection
			// Same key rule as above: the linked unit wins, otherwise this unit.
			if (CanDeepSave(entity.EstimacionCollection, "List<Estimacion>|EstimacionCollection", deepSaveType, innerList)) 
			{
				// The loop only assigns a property on each Estimacion. It never adds or removes
				// items, so the collection being enumerated does not change shape.
				foreach(Estimacion tmpEntity in entity.EstimacionCollection)
				{
					// If the linked object is this very unit, both branches yield the same value,
					// because the IdUnidadBase read is then the entity's own.
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						// The linked unit's key is copied at this moment. If that Unidades
						// object's IdUnidadBase changes later, during the queued saves, this item
						// keeps the earlier value.
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						// For a deleted unit this fallback still hands out the unit's current key.
						// The Estimacion items are then deep-saved with that key before the unit's
						// own Save runs at the end.
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				// The loop above ran over the same Count items. When this check fails the
				// collection was empty, so the loop had nothing to change.
				if (entity.EstimacionCollection.Count > 0 || entity.EstimacionCollection.DeletedItems.Count > 0)
				{
					// The argument array stores a reference to the collection, not a copy. The
					// deferred call therefore sees the collection as it stands when the queue
					// runs.
					collectionList.Add("EstimacionCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Estimacion >) DataRepository.EstimacionProvider.DeepSave, new object[] { transactionManager, entity.EstimacionCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaCosteIncidenciaCollectionGetByIdUnidadPrecio
			// Here the unit is stored in the child's IdUnidadPrecio column, but the value copied
			// is still the unit's IdUnidadBase.
			if (CanDeepSave(entity.LineaCosteIncidenciaCollectionGetByIdUnidadPrecio, "List<LineaCosteIncidencia>|LineaCosteIncidenciaCollectionGetByIdUnidadPrecio", deepSaveType, innerList)) 
			{
				// This collection is matched to the IdUnidadPrecio column. That column and its own
				// IdUnidadPrecioSource link are the only ones read and written for these items
				// here.
				foreach(LineaCosteIncidencia tmpEntity in entity.LineaCosteIncidenciaCollectionGetByIdUnidadPrecio)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						// Example: an item whose IdUnidadPrecioSource has IdUnidadBase 12 gets
						// IdUnidadPrecio 12, whatever this unit's key is. Its IdUnidadBase column
						// is not touched in this block.
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaCosteIncidenciaCollectionGetByIdUnidadPrecio.Count > 0 || entity.LineaCosteIncidenciaCollectionGetByIdUnidadPrecio.DeletedItems.Count > 0)
				{
					// LineaCosteIncidencia is queued again later under
					// LineaCosteIncidenciaCollectionGetByIdUnidadBase. The distinct key keeps both
					// entries, and an item present in both collections is passed to the provider
					// once per entry.
					collectionList.Add("LineaCosteIncidenciaCollectionGetByIdUnidadPrecio", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaCosteIncidencia >) DataRepository.LineaCosteIncidenciaProvider.DeepSave, new object[] { transactionManager, entity.LineaCosteIncidenciaCollectionGetByIdUnidadPrecio, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region AlmacenCollection
			// Same key rule: the linked unit's IdUnidadBase, otherwise this unit's.
			if (CanDeepSave(entity.AlmacenCollection, "List<Almacen>|AlmacenCollection", deepSaveType, innerList)) 
			{
				foreach(Almacen tmpEntity in entity.AlmacenCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						// Example: this unit is keyed 5 and has two Almacen items, one linked to a
						// unit keyed 8 and one unlinked. After the loop the first holds 8 and the
						// second holds 5.
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.AlmacenCollection.Count > 0 || entity.AlmacenCollection.DeletedItems.Count > 0)
				{
					// AlmacenProvider.DeepSave is not called here. It runs in the final loop,
					// after every later block has also set its keys and queued its entry.
					collectionList.Add("AlmacenCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Almacen >) DataRepository.AlmacenProvider.DeepSave, new object[] { transactionManager, entity.AlmacenCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaInventarioCollectionGetByIdUnidadBase
			// LineaInventario appears twice under different keys, once for its base-unit column
			// and once for its price-unit column.
			if (CanDeepSave(entity.LineaInventarioCollectionGetByIdUnidadBase, "List<LineaInventario>|LineaInventarioCollectionGetByIdUnidadBase", deepSaveType, innerList)) 
			{
				// Only IdUnidadBase is rewritten for LineaInventario here. Its IdUnidadPrecio
				// column is set in a later block that walks a different collection.
				foreach(LineaInventario tmpEntity in entity.LineaInventarioCollectionGetByIdUnidadBase)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaInventarioCollectionGetByIdUnidadBase.Count > 0 || entity.LineaInventarioCollectionGetByIdUnidadBase.DeletedItems.Count > 0)
				{
					// The entry's key names the base-unit collection. The price-unit collection of
					// the same type gets its own entry, so the two never collide in the
					// dictionary.
					collectionList.Add("LineaInventarioCollectionGetByIdUnidadBase", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaInventario >) DataRepository.LineaInventarioProvider.DeepSave, new object[] { transactionManager, entity.LineaInventarioCollectionGetByIdUnidadBase, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ProgramacionCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.ProgramacionCollection, "List<Programacion>|ProgramacionCollection", deepSaveType, innerList)) 
			{
				foreach(Programacion tmpEntity in entity.ProgramacionCollection)
				{
					// An item that links to another unit but carries a different IdUnidadBase
					// number is brought in line with that link. Only a null link makes the item
					// adopt this unit.
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.ProgramacionCollection.Count > 0 || entity.ProgramacionCollection.DeletedItems.Count > 0)
				{
					// The same transactionManager passed into this method is placed in the
					// argument array. The nested Programacion deep save therefore works with it as
					// well.
					collectionList.Add("ProgramacionCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Programacion >) DataRepository.ProgramacionProvider.DeepSave, new object[] { transactionManager, entity.ProgramacionCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region AccionFormativaCollection
			// IdUnidadPeriodicidadAccionFormativa is filled from the unit's IdUnidadBase,
			// following the same rule.
			if (CanDeepSave(entity.AccionFormativaCollection, "List<AccionFormativa>|AccionFormativaCollection", deepSaveType, innerList)) 
			{
				foreach(AccionFormativa tmpEntity in entity.AccionFormativaCollection)
				{
					// For AccionFormativa the decision rests on
					// IdUnidadPeriodicidadAccionFormativaSource. No IdUnidadBaseSource is
					// consulted for this type.
					if(tmpEntity.IdUnidadPeriodicidadAccionFormativaSource != null)
					{
						tmpEntity.IdUnidadPeriodicidadAccionFormativa = tmpEntity.IdUnidadPeriodicidadAccionFormativaSource.IdUnidadBase;
					}
					else
					{
						// Example: this unit is keyed 14, so an AccionFormativa with no linked
						// unit ends with IdUnidadPeriodicidadAccionFormativa 14.
						tmpEntity.IdUnidadPeriodicidadAccionFormativa = entity.IdUnidadBase;
					}
				}
				
				if (entity.AccionFormativaCollection.Count > 0 || entity.AccionFormativaCollection.DeletedItems.Count > 0)
				{
					collectionList.Add("AccionFormativaCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< AccionFormativa >) DataRepository.AccionFormativaProvider.DeepSave, new object[] { transactionManager, entity.AccionFormativaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region FormulaCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.FormulaCollection, "List<Formula>|FormulaCollection", deepSaveType, innerList)) 
			{
				foreach(Formula tmpEntity in entity.FormulaCollection)
				{
					// Linked Source objects are only read here. This method never saves them, so
					// their rows must already be in place, or be written by some other step, for
					// the copied key to refer to anything.
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.FormulaCollection.Count > 0 || entity.FormulaCollection.DeletedItems.Count > 0)
				{
					// When CanDeepSave refuses FormulaCollection, neither the key loop nor the
					// queueing happens. The items keep the unit keys they already had and are not
					// saved by this method.
					collectionList.Add("FormulaCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Formula >) DataRepository.FormulaProvider.DeepSave, new object[] { transactionManager, entity.FormulaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaOperacionOFCollection
			// The time-unit column IdUnidadTiempo is filled from the linked unit's IdUnidadBase,
			// or from this unit's.
			if (CanDeepSave(entity.LineaOperacionOFCollection, "List<LineaOperacionOF>|LineaOperacionOFCollection", deepSaveType, innerList)) 
			{
				foreach(LineaOperacionOF tmpEntity in entity.LineaOperacionOFCollection)
				{
					// Only IdUnidadTiempo is rewritten on these items. The value still comes from
					// an IdUnidadBase, either on the linked unit or on this one.
					if(tmpEntity.IdUnidadTiempoSource != null)
					{
						tmpEntity.IdUnidadTiempo = tmpEntity.IdUnidadTiempoSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadTiempo = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaOperacionOFCollection.Count > 0 || entity.LineaOperacionOFCollection.DeletedItems.Count > 0)
				{
					// LineaOperacionOF gets exactly one entry here. Each dictionary value pairs
					// the delegate with the argument array it will be invoked with.
					collectionList.Add("LineaOperacionOFCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaOperacionOF >) DataRepository.LineaOperacionOFProvider.DeepSave, new object[] { transactionManager, entity.LineaOperacionOFCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region GastoEmpleadoCollectionGetByIdUnidadBase
			// GastoEmpleado is handled by base unit here and by price unit further down. Each is a
			// separate entry.
			if (CanDeepSave(entity.GastoEmpleadoCollectionGetByIdUnidadBase, "List<GastoEmpleado>|GastoEmpleadoCollectionGetByIdUnidadBase", deepSaveType, innerList)) 
			{
				// An item that appears in both GastoEmpleado collections gets its base column set
				// here and its price column set in the later block. It is then deep-saved once per
				// collection.
				foreach(GastoEmpleado tmpEntity in entity.GastoEmpleadoCollectionGetByIdUnidadBase)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.GastoEmpleadoCollectionGetByIdUnidadBase.Count > 0 || entity.GastoEmpleadoCollectionGetByIdUnidadBase.DeletedItems.Count > 0)
				{
					// The argument order in every array is transactionManager, collection,
					// deepSaveType, childTypes, innerList. Reordering it would compile but fail
					// inside DynamicInvoke.
					collectionList.Add("GastoEmpleadoCollectionGetByIdUnidadBase", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< GastoEmpleado >) DataRepository.GastoEmpleadoProvider.DeepSave, new object[] { transactionManager, entity.GastoEmpleadoCollectionGetByIdUnidadBase, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaCompuestoCollectionGetByIdUnidadBase
			// Same key rule for the base-unit column of LineaCompuesto.
			if (CanDeepSave(entity.LineaCompuestoCollectionGetByIdUnidadBase, "List<LineaCompuesto>|LineaCompuestoCollectionGetByIdUnidadBase", deepSaveType, innerList)) 
			{
				foreach(LineaCompuesto tmpEntity in entity.LineaCompuestoCollectionGetByIdUnidadBase)
				{
					// Example: this unit is keyed 2 and a LineaCompuesto links to a unit keyed 6.
					// The item keeps 6; only if the link were null would it become 2.
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaCompuestoCollectionGetByIdUnidadBase.Count > 0 || entity.LineaCompuestoCollectionGetByIdUnidadBase.DeletedItems.Count > 0)
				{
					// The price-unit column of LineaCompuesto is handled much later, under
					// LineaCompuestoCollectionGetByIdUnidadPrecio, with its own queued entry.
					collectionList.Add("LineaCompuestoCollectionGetByIdUnidadBase", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaCompuesto >) DataRepository.LineaCompuestoProvider.DeepSave, new object[] { transactionManager, entity.LineaCompuestoCollectionGetByIdUnidadBase, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaIncidenciaCollectionGetByIdUnidadPrecio
			// Same key rule for the price-unit column of LineaIncidencia.
			if (CanDeepSave(entity.LineaIncidenciaCollectionGetByIdUnidadPrecio, "List<LineaIncidencia>|LineaIncidenciaCollectionGetByIdUnidadPrecio", deepSaveType, innerList)) 
			{
				// For these LineaIncidencia items IdUnidadPrecioSource decides the value. The
				// base-unit column is dealt with in the LineaIncidenciaCollectionGetByIdUnidadBase
				// block.
				foreach(LineaIncidencia tmpEntity in entity.LineaIncidenciaCollectionGetByIdUnidadPrecio)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaIncidenciaCollectionGetByIdUnidadPrecio.Count > 0 || entity.LineaIncidenciaCollectionGetByIdUnidadPrecio.DeletedItems.Count > 0)
				{
					// LineaIncidenciaProvider.DeepSave appears twice in the queue, once per
					// collection, and each call carries only its own collection.
					collectionList.Add("LineaIncidenciaCollectionGetByIdUnidadPrecio", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaIncidencia >) DataRepository.LineaIncidenciaProvider.DeepSave, new object[] { transactionManager, entity.LineaIncidenciaCollectionGetByIdUnidadPrecio, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region DominioUnidadCollectionGetByIdUnidadReferenciaBase
			// A DominioUnidad that refers to this unit as its base reference. This is separate
			// from the parent DominioUnidad saved at the top.
			if (CanDeepSave(entity.DominioUnidadCollectionGetByIdUnidadReferenciaBase, "List<DominioUnidad>|DominioUnidadCollectionGetByIdUnidadReferenciaBase", deepSaveType, innerList)) 
			{
				// These DominioUnidad rows go to DominioUnidadProvider.DeepSave through the queue.
				// The DominioUnidad at the top took a plain Save before this unit was written.
				foreach(DominioUnidad tmpEntity in entity.DominioUnidadCollectionGetByIdUnidadReferenciaBase)
				{
					if(tmpEntity.IdUnidadReferenciaBaseSource != null)
					{
						// A DominioUnidad that points at another unit through
						// IdUnidadReferenciaBaseSource keeps that unit's IdUnidadBase. This unit's
						// key is used only when the link is null.
						tmpEntity.IdUnidadReferenciaBase = tmpEntity.IdUnidadReferenciaBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadReferenciaBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.DominioUnidadCollectionGetByIdUnidadReferenciaBase.Count > 0 || entity.DominioUnidadCollectionGetByIdUnidadReferenciaBase.DeletedItems.Count > 0)
				{
					// DominioUnidad ends up with two queued entries, one for the base reference
					// and one for the price reference. Their different keys keep both in the
					// dictionary.
					collectionList.Add("DominioUnidadCollectionGetByIdUnidadReferenciaBase", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< DominioUnidad >) DataRepository.DominioUnidadProvider.DeepSave, new object[] { transactionManager, entity.DominioUnidadCollectionGetByIdUnidadReferenciaBase, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaInventarioCollectionGetByIdUnidadPrecio
			// The price-unit side of LineaInventario takes the same key rule.
			if (CanDeepSave(entity.LineaInventarioCollectionGetByIdUnidadPrecio, "List<LineaInventario>|LineaInventarioCollectionGetByIdUnidadPrecio", deepSaveType, innerList)) 
			{
				// Example: this unit is keyed 10 and has three unlinked LineaInventario items in
				// this collection. All three get IdUnidadPrecio 10, and their IdUnidadBase values
				// stay as they were.
				foreach(LineaInventario tmpEntity in entity.LineaInventarioCollectionGetByIdUnidadPrecio)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaInventarioCollectionGetByIdUnidadPrecio.Count > 0 || entity.LineaInventarioCollectionGetByIdUnidadPrecio.DeletedItems.Count > 0)
				{
					// Queueing this entry does not disturb the base-unit entry queued earlier for
					// the same type. Both run in the final loop.
					collectionList.Add("LineaInventarioCollectionGetByIdUnidadPrecio", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaInventario >) DataRepository.LineaInventarioProvider.DeepSave, new object[] { transactionManager, entity.LineaInventarioCollectionGetByIdUnidadPrecio, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaOTMCollectionGetByIdUnidadPrecio
			// Same key rule for the price-unit column of LineaOTM.
			if (CanDeepSave(entity.LineaOTMCollectionGetByIdUnidadPrecio, "List<LineaOTM>|LineaOTMCollectionGetByIdUnidadPrecio", deepSaveType, innerList)) 
			{
				// LineaOTM is walked twice in this method. This pass sets IdUnidadPrecio; the
				// base-unit pass comes later.
				foreach(LineaOTM tmpEntity in entity.LineaOTMCollectionGetByIdUnidadPrecio)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaOTMCollectionGetByIdUnidadPrecio.Count > 0 || entity.LineaOTMCollectionGetByIdUnidadPrecio.DeletedItems.Count > 0)
				{
					// The collection reference stored here is the same object the loop just
					// updated, so the deferred save sees the new IdUnidadPrecio values.
					collectionList.Add("LineaOTMCollectionGetByIdUnidadPrecio", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaOTM >) DataRepository.LineaOTMProvider.DeepSave, new object[] { transactionManager, entity.LineaOTMCollectionGetByIdUnidadPrecio, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaEmpleadoOFCollectionGetByIdUnidadPrecio
			// Same key rule for the price-unit column of LineaEmpleadoOF.
			if (CanDeepSave(entity.LineaEmpleadoOFCollectionGetByIdUnidadPrecio, "List<LineaEmpleadoOF>|LineaEmpleadoOFCollectionGetByIdUnidadPrecio", deepSaveType, innerList)) 
			{
				// Linked LineaEmpleadoOF items take their price unit from
				// IdUnidadPrecioSource.IdUnidadBase. Unlinked ones take this unit's IdUnidadBase.
				foreach(LineaEmpleadoOF tmpEntity in entity.LineaEmpleadoOFCollectionGetByIdUnidadPrecio)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaEmpleadoOFCollectionGetByIdUnidadPrecio.Count > 0 || entity.LineaEmpleadoOFCollectionGetByIdUnidadPrecio.DeletedItems.Count > 0)
				{
					// If an earlier queued call throws, this entry never runs. The exception
					// leaves the method before the final deleted-unit Save as well.
					collectionList.Add("LineaEmpleadoOFCollectionGetByIdUnidadPrecio", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaEmpleadoOF >) DataRepository.LineaEmpleadoOFProvider.DeepSave, new object[] { transactionManager, entity.LineaEmpleadoOFCollectionGetByIdUnidadPrecio, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ArticuloEmpresaCollectionGetByIdUnidadPrecio
			// ArticuloEmpresa is handled once here for its price unit and again later for its
			// shelf-life unit.
			if (CanDeepSave(entity.ArticuloEmpresaCollectionGetByIdUnidadPrecio, "List<ArticuloEmpresa>|ArticuloEmpresaCollectionGetByIdUnidadPrecio", deepSaveType, innerList)) 
			{
				// ArticuloEmpresa is reached through two collections, this price-unit one and the
				// later shelf-life one. Each block writes only its own column.
				foreach(ArticuloEmpresa tmpEntity in entity.ArticuloEmpresaCollectionGetByIdUnidadPrecio)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.ArticuloEmpresaCollectionGetByIdUnidadPrecio.Count > 0 || entity.ArticuloEmpresaCollectionGetByIdUnidadPrecio.DeletedItems.Count > 0)
				{
					// The dictionary key ArticuloEmpresaCollectionGetByIdUnidadPrecio differs from
					// the later ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida key, so Add does
					// not throw when the second entry is queued.
					collectionList.Add("ArticuloEmpresaCollectionGetByIdUnidadPrecio", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< ArticuloEmpresa >) DataRepository.ArticuloEmpresaProvider.DeepSave, new object[] { transactionManager, entity.ArticuloEmpresaCollectionGetByIdUnidadPrecio, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaPaletCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.LineaPaletCollection, "List<LineaPalet>|LineaPaletCollection", deepSaveType, innerList)) 
			{
				// A LineaPalet whose IdUnidadBaseSource is set follows that object even when the
				// object is a different Unidades instance from this one.
				foreach(LineaPalet tmpEntity in entity.LineaPaletCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaPaletCollection.Count > 0 || entity.LineaPaletCollection.DeletedItems.Count > 0)
				{
					// The innerList passed here is the same DeepSession instance given to every
					// other nested call in this method.
					collectionList.Add("LineaPaletCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaPalet >) DataRepository.LineaPaletProvider.DeepSave, new object[] { transactionManager, entity.LineaPaletCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ParteOFCollectionGetByIdUnidadBase
			// ParteOF is reached through three columns (base, time and price unit), each with its
			// own dictionary key.
			if (CanDeepSave(entity.ParteOFCollectionGetByIdUnidadBase, "List<ParteOF>|ParteOFCollectionGetByIdUnidadBase", deepSaveType, innerList)) 
			{
				// ParteOFProvider.DeepSave is queued three times: base unit here, and time and
				// price unit later. The calls run in the order the dictionary enumerates its
				// values.
				foreach(ParteOF tmpEntity in entity.ParteOFCollectionGetByIdUnidadBase)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.ParteOFCollectionGetByIdUnidadBase.Count > 0 || entity.ParteOFCollectionGetByIdUnidadBase.DeletedItems.Count > 0)
				{
					// Each of the three ParteOF entries carries a different collection. A ParteOF
					// present in more than one of them is handed to the provider more than once.
					collectionList.Add("ParteOFCollectionGetByIdUnidadBase", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< ParteOF >) DataRepository.ParteOFProvider.DeepSave, new object[] { transactionManager, entity.ParteOFCollectionGetByIdUnidadBase, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region HistoricoLineaFormulaCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.HistoricoLineaFormulaCollection, "List<HistoricoLineaFormula>|HistoricoLineaFormulaCollection", deepSaveType, innerList)) 
			{
				// Example: this unit is keyed 4 and the collection holds one HistoricoLineaFormula
				// linked to a unit keyed 4 and one unlinked. Both end with IdUnidadBase 4.
				foreach(HistoricoLineaFormula tmpEntity in entity.HistoricoLineaFormulaCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.HistoricoLineaFormulaCollection.Count > 0 || entity.HistoricoLineaFormulaCollection.DeletedItems.Count > 0)
				{
					// childTypes is passed through untouched. The nested HistoricoLineaFormula
					// deep save receives the exact array the caller gave this method.
					collectionList.Add("HistoricoLineaFormulaCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< HistoricoLineaFormula >) DataRepository.HistoricoLineaFormulaProvider.DeepSave, new object[] { transactionManager, entity.HistoricoLineaFormulaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ParteOFCollectionGetByIdUnidadTiempo
			// The time-unit column of ParteOF takes the linked unit's IdUnidadBase, or this
			// unit's.
			if (CanDeepSave(entity.ParteOFCollectionGetByIdUnidadTiempo, "List<ParteOF>|ParteOFCollectionGetByIdUnidadTiempo", deepSaveType, innerList)) 
			{
				foreach(ParteOF tmpEntity in entity.ParteOFCollectionGetByIdUnidadTiempo)
				{
					// Example: a ParteOF whose IdUnidadTiempoSource has IdUnidadBase 21 gets
					// IdUnidadTiempo 21. With no link it gets this unit's IdUnidadBase instead.
					if(tmpEntity.IdUnidadTiempoSource != null)
					{
						tmpEntity.IdUnidadTiempo = tmpEntity.IdUnidadTiempoSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadTiempo = entity.IdUnidadBase;
					}
				}
				
				if (entity.ParteOFCollectionGetByIdUnidadTiempo.Count > 0 || entity.ParteOFCollectionGetByIdUnidadTiempo.DeletedItems.Count > 0)
				{
					// This is the second of the three ParteOF entries. The price-unit entry is
					// queued further down.
					collectionList.Add("ParteOFCollectionGetByIdUnidadTiempo", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< ParteOF >) DataRepository.ParteOFProvider.DeepSave, new object[] { transactionManager, entity.ParteOFCollectionGetByIdUnidadTiempo, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ParteOTMCollectionGetByIdUnidadPrecio
			// Same key rule for the price-unit column of ParteOTM.
			if (CanDeepSave(entity.ParteOTMCollectionGetByIdUnidadPrecio, "List<ParteOTM>|ParteOTMCollectionGetByIdUnidadPrecio", deepSaveType, innerList)) 
			{
				// These ParteOTM items have IdUnidadPrecio set from their own link when it exists.
				// Their base-unit column is handled by ParteOTMCollectionGetByIdUnidadBase.
				foreach(ParteOTM tmpEntity in entity.ParteOTMCollectionGetByIdUnidadPrecio)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.ParteOTMCollectionGetByIdUnidadPrecio.Count > 0 || entity.ParteOTMCollectionGetByIdUnidadPrecio.DeletedItems.Count > 0)
				{
					// deepSaveType goes into the array unchanged, so the nested ParteOTM save runs
					// in the same mode as this call.
					collectionList.Add("ParteOTMCollectionGetByIdUnidadPrecio", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepSave, new object[] { transactionManager, entity.ParteOTMCollectionGetByIdUnidadPrecio, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineasContratosCollectionGetByIdUnidadBase
			// Same key rule for the base-unit column of LineasContratos.
			if (CanDeepSave(entity.LineasContratosCollectionGetByIdUnidadBase, "List<LineasContratos>|LineasContratosCollectionGetByIdUnidadBase", deepSaveType, innerList)) 
			{
				// For LineasContratos this pass covers IdUnidadBase. IdUnidadOriginal is set by
				// the last collection block in the method.
				foreach(LineasContratos tmpEntity in entity.LineasContratosCollectionGetByIdUnidadBase)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineasContratosCollectionGetByIdUnidadBase.Count > 0 || entity.LineasContratosCollectionGetByIdUnidadBase.DeletedItems.Count > 0)
				{
					// The two LineasContratos entries share LineasContratosProvider.DeepSave but
					// have separate keys and separate collections.
					collectionList.Add("LineasContratosCollectionGetByIdUnidadBase", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineasContratos >) DataRepository.LineasContratosProvider.DeepSave, new object[] { transactionManager, entity.LineasContratosCollectionGetByIdUnidadBase, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaContenedorCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.LineaContenedorCollection, "List<LineaContenedor>|LineaContenedorCollection", deepSaveType, innerList)) 
			{
				// A LineaContenedor left unlinked is tied to this unit. One with a link keeps
				// pointing to the unit it already references.
				foreach(LineaContenedor tmpEntity in entity.LineaContenedorCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaContenedorCollection.Count > 0 || entity.LineaContenedorCollection.DeletedItems.Count > 0)
				{
					// This entry is added only when the collection has live or deleted items. An
					// empty LineaContenedorCollection adds nothing to the queue.
					collectionList.Add("LineaContenedorCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaContenedor >) DataRepository.LineaContenedorProvider.DeepSave, new object[] { transactionManager, entity.LineaContenedorCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaParteOTMCollectionGetByIdUnidadPrecio
			// Same key rule for the price-unit column of LineaParteOTM.
			if (CanDeepSave(entity.LineaParteOTMCollectionGetByIdUnidadPrecio, "List<LineaParteOTM>|LineaParteOTMCollectionGetByIdUnidadPrecio", deepSaveType, innerList)) 
			{
				// This pass over LineaParteOTM sets IdUnidadPrecio. The next block walks a
				// separate collection of the same type and sets IdUnidadBase.
				foreach(LineaParteOTM tmpEntity in entity.LineaParteOTMCollectionGetByIdUnidadPrecio)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaParteOTMCollectionGetByIdUnidadPrecio.Count > 0 || entity.LineaParteOTMCollectionGetByIdUnidadPrecio.DeletedItems.Count > 0)
				{
					// The price-unit entry for LineaParteOTM is queued before the base-unit entry.
					// Both are deferred until the final loop.
					collectionList.Add("LineaParteOTMCollectionGetByIdUnidadPrecio", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepSave, new object[] { transactionManager, entity.LineaParteOTMCollectionGetByIdUnidadPrecio, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaParteOTMCollectionGetByIdUnidadBase
			// Same key rule for the base-unit column of LineaParteOTM.
			if (CanDeepSave(entity.LineaParteOTMCollectionGetByIdUnidadBase, "List<LineaParteOTM>|LineaParteOTMCollectionGetByIdUnidadBase", deepSaveType, innerList)) 
			{
				// Example: this unit is keyed 30 and a LineaParteOTM links to a unit keyed 31. The
				// item ends with IdUnidadBase 31.
				foreach(LineaParteOTM tmpEntity in entity.LineaParteOTMCollectionGetByIdUnidadBase)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaParteOTMCollectionGetByIdUnidadBase.Count > 0 || entity.LineaParteOTMCollectionGetByIdUnidadBase.DeletedItems.Count > 0)
				{
					// This key differs from the one queued just above only in its suffix, so both
					// LineaParteOTM entries coexist in the dictionary.
					collectionList.Add("LineaParteOTMCollectionGetByIdUnidadBase", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepSave, new object[] { transactionManager, entity.LineaParteOTMCollectionGetByIdUnidadBase, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region PaletCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.PaletCollection, "List<Palet>|PaletCollection", deepSaveType, innerList)) 
			{
				// Unlinked Palet items receive this unit's key even when the unit is marked
				// deleted, because the fallback does not look at IsDeleted.
				foreach(Palet tmpEntity in entity.PaletCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.PaletCollection.Count > 0 || entity.PaletCollection.DeletedItems.Count > 0)
				{
					// Palet rows are saved through PaletProvider.DeepSave only when the queue
					// runs. At this point nothing has been written for them.
					collectionList.Add("PaletCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Palet >) DataRepository.PaletProvider.DeepSave, new object[] { transactionManager, entity.PaletCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ArticulosCollectionGetByIdUnidadCC
			// IdUnidadCC on Articulos is filled from the linked unit, or from this unit.
			if (CanDeepSave(entity.ArticulosCollectionGetByIdUnidadCC, "List<Articulos>|ArticulosCollectionGetByIdUnidadCC", deepSaveType, innerList)) 
			{
				// Articulos is reached through five collections: IdUnidadCC here, then
				// IdUnidadBase, IdUnidadPrecio, IdUnidadPeriodoVida and IdUnidadCaducidad. Each
				// block writes only its own column.
				foreach(Articulos tmpEntity in entity.ArticulosCollectionGetByIdUnidadCC)
				{
					if(tmpEntity.IdUnidadCCSource != null)
					{
						tmpEntity.IdUnidadCC = tmpEntity.IdUnidadCCSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadCC = entity.IdUnidadBase;
					}
				}
				
				if (entity.ArticulosCollectionGetByIdUnidadCC.Count > 0 || entity.ArticulosCollectionGetByIdUnidadCC.DeletedItems.Count > 0)
				{
					// Five separate Articulos entries end up in the queue, all calling
					// ArticulosProvider.DeepSave with different collections.
					collectionList.Add("ArticulosCollectionGetByIdUnidadCC", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Articulos >) DataRepository.ArticulosProvider.DeepSave, new object[] { transactionManager, entity.ArticulosCollectionGetByIdUnidadCC, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaAnaliticaCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.LineaAnaliticaCollection, "List<LineaAnalitica>|LineaAnaliticaCollection", deepSaveType, innerList)) 
			{
				// The rule writes the same value on every run while the links and this unit's key
				// stay unchanged. Running DeepSave twice leaves these keys as they were after the
				// first run.
				foreach(LineaAnalitica tmpEntity in entity.LineaAnaliticaCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaAnaliticaCollection.Count > 0 || entity.LineaAnaliticaCollection.DeletedItems.Count > 0)
				{
					// LineaAnalitica items are queued after their keys are final for this call.
					// Nothing later in the method touches this collection again.
					collectionList.Add("LineaAnaliticaCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaAnalitica >) DataRepository.LineaAnaliticaProvider.DeepSave, new object[] { transactionManager, entity.LineaAnaliticaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region HistoricoFormulaCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.HistoricoFormulaCollection, "List<HistoricoFormula>|HistoricoFormulaCollection", deepSaveType, innerList)) 
			{
				// For HistoricoFormula the only field changed is IdUnidadBase. Other fields of the
				// items are passed on exactly as loaded.
				foreach(HistoricoFormula tmpEntity in entity.HistoricoFormulaCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.HistoricoFormulaCollection.Count > 0 || entity.HistoricoFormulaCollection.DeletedItems.Count > 0)
				{
					// The DeepSaveHandle<HistoricoFormula> delegate wraps
					// HistoricoFormulaProvider.DeepSave. That provider then decides how the
					// collection and its own children are written.
					collectionList.Add("HistoricoFormulaCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< HistoricoFormula >) DataRepository.HistoricoFormulaProvider.DeepSave, new object[] { transactionManager, entity.HistoricoFormulaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region CosteProyectoCollectionGetByIdUnidadPrecio
			// Same key rule for the price-unit column of CosteProyecto.
			if (CanDeepSave(entity.CosteProyectoCollectionGetByIdUnidadPrecio, "List<CosteProyecto>|CosteProyectoCollectionGetByIdUnidadPrecio", deepSaveType, innerList)) 
			{
				// Example: this unit is keyed 17 and a CosteProyecto has no IdUnidadPrecioSource.
				// Its IdUnidadPrecio becomes 17.
				foreach(CosteProyecto tmpEntity in entity.CosteProyectoCollectionGetByIdUnidadPrecio)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.CosteProyectoCollectionGetByIdUnidadPrecio.Count > 0 || entity.CosteProyectoCollectionGetByIdUnidadPrecio.DeletedItems.Count > 0)
				{
					// CosteProyecto has a second entry for its base unit, queued near the end of
					// the method under CosteProyectoCollectionGetByIdUnidadBase.
					collectionList.Add("CosteProyectoCollectionGetByIdUnidadPrecio", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< CosteProyecto >) DataRepository.CosteProyectoProvider.DeepSave, new object[] { transactionManager, entity.CosteProyectoCollectionGetByIdUnidadPrecio, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaOTMCollectionGetByIdUnidadBase
			// Same key rule for the base-unit column of LineaOTM.
			if (CanDeepSave(entity.LineaOTMCollectionGetByIdUnidadBase, "List<LineaOTM>|LineaOTMCollectionGetByIdUnidadBase", deepSaveType, innerList)) 
			{
				// This is the base-unit pass over LineaOTM. The price-unit pass ran earlier on a
				// different collection.
				foreach(LineaOTM tmpEntity in entity.LineaOTMCollectionGetByIdUnidadBase)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaOTMCollectionGetByIdUnidadBase.Count > 0 || entity.LineaOTMCollectionGetByIdUnidadBase.DeletedItems.Count > 0)
				{
					// The two LineaOTM entries run in whatever order the dictionary yields them,
					// and neither depends on the other having run.
					collectionList.Add("LineaOTMCollectionGetByIdUnidadBase", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaOTM >) DataRepository.LineaOTMProvider.DeepSave, new object[] { transactionManager, entity.LineaOTMCollectionGetByIdUnidadBase, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region MovimientoStockCollectionGetByIdUnidadBase
			// MovimientoStock has a second unit column, IdUnidadBase2, which is handled in its own
			// block further down.
			if (CanDeepSave(entity.MovimientoStockCollectionGetByIdUnidadBase, "List<MovimientoStock>|MovimientoStockCollectionGetByIdUnidadBase", deepSaveType, innerList)) 
			{
				// Only IdUnidadBase is set here. IdUnidadBase2 on MovimientoStock is filled from
				// its own link in the ...GetByIdUnidadBase2 block.
				foreach(MovimientoStock tmpEntity in entity.MovimientoStockCollectionGetByIdUnidadBase)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.MovimientoStockCollectionGetByIdUnidadBase.Count > 0 || entity.MovimientoStockCollectionGetByIdUnidadBase.DeletedItems.Count > 0)
				{
					// This entry and the IdUnidadBase2 entry both go to
					// MovimientoStockProvider.DeepSave with different collections.
					collectionList.Add("MovimientoStockCollectionGetByIdUnidadBase", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< MovimientoStock >) DataRepository.MovimientoStockProvider.DeepSave, new object[] { transactionManager, entity.MovimientoStockCollectionGetByIdUnidadBase, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region PaletLineaOFCollection
			// No key is copied into these items. They are only queued for a deep save.
			if (CanDeepSave(entity.PaletLineaOFCollection, "List<PaletLineaOF>|PaletLineaOFCollection", deepSaveType, innerList)) 
			{
				// The count test is the only gate after CanDeepSave. A PaletLineaOF collection
				// with only deleted items is still queued.
				if (entity.PaletLineaOFCollection.Count > 0 || entity.PaletLineaOFCollection.DeletedItems.Count > 0)
				{
					// Whatever unit keys these PaletLineaOF items hold are passed through
					// unchanged to their provider's DeepSave.
					collectionList.Add("PaletLineaOFCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< PaletLineaOF >) DataRepository.PaletLineaOFProvider.DeepSave, new object[] { transactionManager, entity.PaletLineaOFCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineasAlbaranesCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.LineasAlbaranesCollection, "List<LineasAlbaranes>|LineasAlbaranesCollection", deepSaveType, innerList)) 
			{
				// Example: this unit is keyed 40. Of two LineasAlbaranes, one linked to a unit
				// keyed 41 and one unlinked, the first keeps 41 and the second becomes 40.
				foreach(LineasAlbaranes tmpEntity in entity.LineasAlbaranesCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineasAlbaranesCollection.Count > 0 || entity.LineasAlbaranesCollection.DeletedItems.Count > 0)
				{
					// If this deferred call throws, the deleted-unit Save at the end is skipped,
					// along with every entry after it.
					collectionList.Add("LineasAlbaranesCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineasAlbaranes >) DataRepository.LineasAlbaranesProvider.DeepSave, new object[] { transactionManager, entity.LineasAlbaranesCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaAlbaranCompraCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.LineaAlbaranCompraCollection, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepSaveType, innerList)) 
			{
				// The value copied from IdUnidadBaseSource is its IdUnidadBase, the same field
				// this unit's key comes from. Both branches therefore yield numbers from one
				// column.
				foreach(LineaAlbaranCompra tmpEntity in entity.LineaAlbaranCompraCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaAlbaranCompraCollection.Count > 0 || entity.LineaAlbaranCompraCollection.DeletedItems.Count > 0)
				{
					// LineaAlbaranCompra items are not written here. Only the delegate and its
					// arguments are stored.
					collectionList.Add("LineaAlbaranCompraCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaAlbaranCompra >) DataRepository.LineaAlbaranCompraProvider.DeepSave, new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region GPArticuloCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.GPArticuloCollection, "List<GPArticulo>|GPArticuloCollection", deepSaveType, innerList)) 
			{
				// GPArticulo follows the linked-unit-first rule on IdUnidadBase, like most
				// collections in this method.
				foreach(GPArticulo tmpEntity in entity.GPArticuloCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.GPArticuloCollection.Count > 0 || entity.GPArticuloCollection.DeletedItems.Count > 0)
				{
					// The key string GPArticuloCollection must stay unique among the dictionary
					// keys used in this method.
					collectionList.Add("GPArticuloCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< GPArticulo >) DataRepository.GPArticuloProvider.DeepSave, new object[] { transactionManager, entity.GPArticuloCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ExtraPalletWeightSCRAPCollection
			// IdUnidadBasePesoArticuloSCRAP is filled from the linked unit's IdUnidadBase, or from
			// this unit's.
			if (CanDeepSave(entity.ExtraPalletWeightSCRAPCollection, "List<ExtraPalletWeightSCRAP>|ExtraPalletWeightSCRAPCollection", deepSaveType, innerList)) 
			{
				// Example: an ExtraPalletWeightSCRAP linked to a unit keyed 9 gets
				// IdUnidadBasePesoArticuloSCRAP 9. An unlinked one gets this unit's key.
				foreach(ExtraPalletWeightSCRAP tmpEntity in entity.ExtraPalletWeightSCRAPCollection)
				{
					if(tmpEntity.IdUnidadBasePesoArticuloSCRAPSource != null)
					{
						tmpEntity.IdUnidadBasePesoArticuloSCRAP = tmpEntity.IdUnidadBasePesoArticuloSCRAPSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBasePesoArticuloSCRAP = entity.IdUnidadBase;
					}
				}
				
				if (entity.ExtraPalletWeightSCRAPCollection.Count > 0 || entity.ExtraPalletWeightSCRAPCollection.DeletedItems.Count > 0)
				{
					// The cast picks ExtraPalletWeightSCRAPProvider's DeepSave overload that fits
					// DeepSaveHandle<ExtraPalletWeightSCRAP>, the one that takes a collection.
					collectionList.Add("ExtraPalletWeightSCRAPCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< ExtraPalletWeightSCRAP >) DataRepository.ExtraPalletWeightSCRAPProvider.DeepSave, new object[] { transactionManager, entity.ExtraPalletWeightSCRAPCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaCosteIncidenciaCollectionGetByIdUnidadBase
			// Same key rule for the base-unit column of LineaCosteIncidencia.
			if (CanDeepSave(entity.LineaCosteIncidenciaCollectionGetByIdUnidadBase, "List<LineaCosteIncidencia>|LineaCosteIncidenciaCollectionGetByIdUnidadBase", deepSaveType, innerList)) 
			{
				// This is the base-unit pass for LineaCosteIncidencia. The price-unit pass near
				// the top of the method worked on another collection.
				foreach(LineaCosteIncidencia tmpEntity in entity.LineaCosteIncidenciaCollectionGetByIdUnidadBase)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaCosteIncidenciaCollectionGetByIdUnidadBase.Count > 0 || entity.LineaCosteIncidenciaCollectionGetByIdUnidadBase.DeletedItems.Count > 0)
				{
					// Both LineaCosteIncidencia entries now sit in the queue under distinct keys.
					collectionList.Add("LineaCosteIncidenciaCollectionGetByIdUnidadBase", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaCosteIncidencia >) DataRepository.LineaCosteIncidenciaProvider.DeepSave, new object[] { transactionManager, entity.LineaCosteIncidenciaCollectionGetByIdUnidadBase, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineasOfertasCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.LineasOfertasCollection, "List<LineasOfertas>|LineasOfertasCollection", deepSaveType, innerList)) 
			{
				// LineasOfertas without a linked unit take this unit's IdUnidadBase. Linked ones
				// keep their link's IdUnidadBase.
				foreach(LineasOfertas tmpEntity in entity.LineasOfertasCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineasOfertasCollection.Count > 0 || entity.LineasOfertasCollection.DeletedItems.Count > 0)
				{
					// The nested LineasOfertas deep save receives the same transactionManager, so
					// its writes go through the manager this method was given.
					collectionList.Add("LineasOfertasCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineasOfertas >) DataRepository.LineasOfertasProvider.DeepSave, new object[] { transactionManager, entity.LineasOfertasCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio
			// Same key rule for the price-unit column of LineaEmpleadoParteOF.
			if (CanDeepSave(entity.LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio, "List<LineaEmpleadoParteOF>|LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio", deepSaveType, innerList)) 
			{
				// These LineaEmpleadoParteOF items are rewritten on IdUnidadPrecio only.
				// IdUnidadBase is set in the block for the other collection of this type.
				foreach(LineaEmpleadoParteOF tmpEntity in entity.LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio.Count > 0 || entity.LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio.DeletedItems.Count > 0)
				{
					// This is the first of two LineaEmpleadoParteOF entries. The base-unit entry
					// follows a few blocks later.
					collectionList.Add("LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaEmpleadoParteOF >) DataRepository.LineaEmpleadoParteOFProvider.DeepSave, new object[] { transactionManager, entity.LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaParteOFCollectionGetByIdUnidadBase
			// Same key rule for the base-unit column of LineaParteOF.
			if (CanDeepSave(entity.LineaParteOFCollectionGetByIdUnidadBase, "List<LineaParteOF>|LineaParteOFCollectionGetByIdUnidadBase", deepSaveType, innerList)) 
			{
				// Example: this unit is keyed 11. A LineaParteOF with no link ends with
				// IdUnidadBase 11; one linked to a unit keyed 12 ends with 12.
				foreach(LineaParteOF tmpEntity in entity.LineaParteOFCollectionGetByIdUnidadBase)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaParteOFCollectionGetByIdUnidadBase.Count > 0 || entity.LineaParteOFCollectionGetByIdUnidadBase.DeletedItems.Count > 0)
				{
					// The price-unit entry for LineaParteOF is queued later under
					// LineaParteOFCollectionGetByIdUnidadPrecio.
					collectionList.Add("LineaParteOFCollectionGetByIdUnidadBase", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaParteOF >) DataRepository.LineaParteOFProvider.DeepSave, new object[] { transactionManager, entity.LineaParteOFCollectionGetByIdUnidadBase, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ParteOFCollectionGetByIdUnidadPrecio
			// Same key rule for the price-unit column of ParteOF.
			if (CanDeepSave(entity.ParteOFCollectionGetByIdUnidadPrecio, "List<ParteOF>|ParteOFCollectionGetByIdUnidadPrecio", deepSaveType, innerList)) 
			{
				// This is the third pass over ParteOF. It sets IdUnidadPrecio, after the base and
				// time passes on their own collections.
				foreach(ParteOF tmpEntity in entity.ParteOFCollectionGetByIdUnidadPrecio)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.ParteOFCollectionGetByIdUnidadPrecio.Count > 0 || entity.ParteOFCollectionGetByIdUnidadPrecio.DeletedItems.Count > 0)
				{
					// With this entry all three ParteOF collections have a chance to be queued.
					// Each enters only when it passes CanDeepSave and the count check.
					collectionList.Add("ParteOFCollectionGetByIdUnidadPrecio", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< ParteOF >) DataRepository.ParteOFProvider.DeepSave, new object[] { transactionManager, entity.ParteOFCollectionGetByIdUnidadPrecio, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio
			// Same key rule for the price-unit column of LineaPlantillaIncidencia.
			if (CanDeepSave(entity.LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio, "List<LineaPlantillaIncidencia>|LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio", deepSaveType, innerList)) 
			{
				// LineaPlantillaIncidencia items get IdUnidadPrecio from their link or from this
				// unit. Their base column is handled in a separate block.
				foreach(LineaPlantillaIncidencia tmpEntity in entity.LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio.Count > 0 || entity.LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio.DeletedItems.Count > 0)
				{
					// The two LineaPlantillaIncidencia entries differ only in the key suffix and
					// in the collection they carry.
					collectionList.Add("LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaPlantillaIncidencia >) DataRepository.LineaPlantillaIncidenciaProvider.DeepSave, new object[] { transactionManager, entity.LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region GPParametroCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.GPParametroCollection, "List<GPParametro>|GPParametroCollection", deepSaveType, innerList)) 
			{
				// GPParametro items linked to another unit keep that unit. Unlinked items are
				// attached to this one.
				foreach(GPParametro tmpEntity in entity.GPParametroCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.GPParametroCollection.Count > 0 || entity.GPParametroCollection.DeletedItems.Count > 0)
				{
					// Nothing in GPParametroCollection is written until the final loop invokes
					// this delegate.
					collectionList.Add("GPParametroCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< GPParametro >) DataRepository.GPParametroProvider.DeepSave, new object[] { transactionManager, entity.GPParametroCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region SGALineaOrdenReetiquetadoCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.SGALineaOrdenReetiquetadoCollection, "List<SGALineaOrdenReetiquetado>|SGALineaOrdenReetiquetadoCollection", deepSaveType, innerList)) 
			{
				// Example: this unit is keyed 25 and every SGALineaOrdenReetiquetado is unlinked,
				// so all of them end with IdUnidadBase 25.
				foreach(SGALineaOrdenReetiquetado tmpEntity in entity.SGALineaOrdenReetiquetadoCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.SGALineaOrdenReetiquetadoCollection.Count > 0 || entity.SGALineaOrdenReetiquetadoCollection.DeletedItems.Count > 0)
				{
					// This entry stores the same childTypes array as every other entry; no
					// per-collection filtering happens here.
					collectionList.Add("SGALineaOrdenReetiquetadoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< SGALineaOrdenReetiquetado >) DataRepository.SGALineaOrdenReetiquetadoProvider.DeepSave, new object[] { transactionManager, entity.SGALineaOrdenReetiquetadoCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida
			// Shelf-life unit column of ArticuloEmpresa, handled with the same key rule.
			if (CanDeepSave(entity.ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida, "List<ArticuloEmpresa>|ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida", deepSaveType, innerList)) 
			{
				// The shelf-life column IdUnidadPeriodoVida is set from IdUnidadPeriodoVidaSource
				// when present. The price column of ArticuloEmpresa was handled in the earlier
				// block.
				foreach(ArticuloEmpresa tmpEntity in entity.ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida)
				{
					if(tmpEntity.IdUnidadPeriodoVidaSource != null)
					{
						tmpEntity.IdUnidadPeriodoVida = tmpEntity.IdUnidadPeriodoVidaSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPeriodoVida = entity.IdUnidadBase;
					}
				}
				
				if (entity.ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida.Count > 0 || entity.ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida.DeletedItems.Count > 0)
				{
					// This completes the ArticuloEmpresa handling. Both of its collections are now
					// queued when allowed and non-empty.
					collectionList.Add("ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< ArticuloEmpresa >) DataRepository.ArticuloEmpresaProvider.DeepSave, new object[] { transactionManager, entity.ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ParteOTMCollectionGetByIdUnidadBase
			// Same key rule for the base-unit column of ParteOTM.
			if (CanDeepSave(entity.ParteOTMCollectionGetByIdUnidadBase, "List<ParteOTM>|ParteOTMCollectionGetByIdUnidadBase", deepSaveType, innerList)) 
			{
				// The base-unit pass for ParteOTM runs here, separate from the earlier price-unit
				// pass on another collection.
				foreach(ParteOTM tmpEntity in entity.ParteOTMCollectionGetByIdUnidadBase)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.ParteOTMCollectionGetByIdUnidadBase.Count > 0 || entity.ParteOTMCollectionGetByIdUnidadBase.DeletedItems.Count > 0)
				{
					// ParteOTMProvider.DeepSave now has up to two entries, one per collection.
					collectionList.Add("ParteOTMCollectionGetByIdUnidadBase", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepSave, new object[] { transactionManager, entity.ParteOTMCollectionGetByIdUnidadBase, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ArticulosCollectionGetByIdUnidadBase
			// Same key rule for the base-unit column of Articulos.
			if (CanDeepSave(entity.ArticulosCollectionGetByIdUnidadBase, "List<Articulos>|ArticulosCollectionGetByIdUnidadBase", deepSaveType, innerList)) 
			{
				// Example: this unit is keyed 50 and an Articulos has IdUnidadBaseSource keyed 51.
				// The item ends with IdUnidadBase 51.
				foreach(Articulos tmpEntity in entity.ArticulosCollectionGetByIdUnidadBase)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.ArticulosCollectionGetByIdUnidadBase.Count > 0 || entity.ArticulosCollectionGetByIdUnidadBase.DeletedItems.Count > 0)
				{
					// This is the second of up to five Articulos entries.
					collectionList.Add("ArticulosCollectionGetByIdUnidadBase", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Articulos >) DataRepository.ArticulosProvider.DeepSave, new object[] { transactionManager, entity.ArticulosCollectionGetByIdUnidadBase, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region GastoEmpleadoCollectionGetByIdUnidadPrecio
			// Same key rule for the price-unit column of GastoEmpleado.
			if (CanDeepSave(entity.GastoEmpleadoCollectionGetByIdUnidadPrecio, "List<GastoEmpleado>|GastoEmpleadoCollectionGetByIdUnidadPrecio", deepSaveType, innerList)) 
			{
				// This is the price-unit pass for GastoEmpleado. The base-unit pass came earlier
				// on another collection.
				foreach(GastoEmpleado tmpEntity in entity.GastoEmpleadoCollectionGetByIdUnidadPrecio)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.GastoEmpleadoCollectionGetByIdUnidadPrecio.Count > 0 || entity.GastoEmpleadoCollectionGetByIdUnidadPrecio.DeletedItems.Count > 0)
				{
					// Queued separately from the base-unit GastoEmpleado entry, so both
					// collections are deep-saved.
					collectionList.Add("GastoEmpleadoCollectionGetByIdUnidadPrecio", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< GastoEmpleado >) DataRepository.GastoEmpleadoProvider.DeepSave, new object[] { transactionManager, entity.GastoEmpleadoCollectionGetByIdUnidadPrecio, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaEmpleadoParteOFCollectionGetByIdUnidadBase
			// Same key rule for the base-unit column of LineaEmpleadoParteOF.
			if (CanDeepSave(entity.LineaEmpleadoParteOFCollectionGetByIdUnidadBase, "List<LineaEmpleadoParteOF>|LineaEmpleadoParteOFCollectionGetByIdUnidadBase", deepSaveType, innerList)) 
			{
				// This is the base-unit pass for LineaEmpleadoParteOF, complementing the earlier
				// price-unit pass.
				foreach(LineaEmpleadoParteOF tmpEntity in entity.LineaEmpleadoParteOFCollectionGetByIdUnidadBase)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaEmpleadoParteOFCollectionGetByIdUnidadBase.Count > 0 || entity.LineaEmpleadoParteOFCollectionGetByIdUnidadBase.DeletedItems.Count > 0)
				{
					// With this entry both LineaEmpleadoParteOF collections can reach the queue.
					collectionList.Add("LineaEmpleadoParteOFCollectionGetByIdUnidadBase", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaEmpleadoParteOF >) DataRepository.LineaEmpleadoParteOFProvider.DeepSave, new object[] { transactionManager, entity.LineaEmpleadoParteOFCollectionGetByIdUnidadBase, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ConversionUnidadesCollectionGetByIdUnidadDestino
			// A conversion has both an origin and a destination unit. Each key is refreshed
			// from its own linked unit; the destination key falls back to this unit.
			if (CanDeepSave(entity.ConversionUnidadesCollectionGetByIdUnidadDestino, "List<ConversionUnidades>|ConversionUnidadesCollectionGetByIdUnidadDestino", deepSaveType, innerList)) 
			{
				// Example: this unit is keyed 9. A conversion with no destination link and an
				// origin link keyed 4 ends with IdUnidadDestino 9 and IdUnidadOrigen 4.
				foreach(ConversionUnidades tmpEntity in entity.ConversionUnidadesCollectionGetByIdUnidadDestino)
				{
					if(tmpEntity.IdUnidadDestinoSource != null)
					{
						tmpEntity.IdUnidadDestino = tmpEntity.IdUnidadDestinoSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadDestino = entity.IdUnidadBase;
					}
					// This check is separate from the destination check, not an else branch, so
					// both keys can be refreshed for the same item.
					if(tmpEntity.IdUnidadOrigenSource != null)
					{
						// With no linked origin unit, IdUnidadOrigen keeps its current value. In
						// this collection only the destination column falls back to this unit.
						tmpEntity.IdUnidadOrigen = tmpEntity.IdUnidadOrigenSource.IdUnidadBase;
					}
				}
				
				if (entity.ConversionUnidadesCollectionGetByIdUnidadDestino.Count > 0 || entity.ConversionUnidadesCollectionGetByIdUnidadDestino.DeletedItems.Count > 0)
				{
					// ConversionUnidadesProvider.DeepSave is queued for this collection and again
					// for the origin-side collection further down.
					collectionList.Add("ConversionUnidadesCollectionGetByIdUnidadDestino", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< ConversionUnidades >) DataRepository.ConversionUnidadesProvider.DeepSave, new object[] { transactionManager, entity.ConversionUnidadesCollectionGetByIdUnidadDestino, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region GPOperacionEnsaqueCollection
			// IdUnidadCaducidad is filled from the linked unit's IdUnidadBase, or from this
			// unit's.
			if (CanDeepSave(entity.GPOperacionEnsaqueCollection, "List<GPOperacionEnsaque>|GPOperacionEnsaqueCollection", deepSaveType, innerList)) 
			{
				// Example: this unit is keyed 13 and a GPOperacionEnsaque has no
				// IdUnidadCaducidadSource. Its IdUnidadCaducidad becomes 13.
				foreach(GPOperacionEnsaque tmpEntity in entity.GPOperacionEnsaqueCollection)
				{
					if(tmpEntity.IdUnidadCaducidadSource != null)
					{
						tmpEntity.IdUnidadCaducidad = tmpEntity.IdUnidadCaducidadSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadCaducidad = entity.IdUnidadBase;
					}
				}
				
				if (entity.GPOperacionEnsaqueCollection.Count > 0 || entity.GPOperacionEnsaqueCollection.DeletedItems.Count > 0)
				{
					// GPOperacionEnsaque is queued once, under its own collection key.
					collectionList.Add("GPOperacionEnsaqueCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< GPOperacionEnsaque >) DataRepository.GPOperacionEnsaqueProvider.DeepSave, new object[] { transactionManager, entity.GPOperacionEnsaqueCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region SGALineaPedidoEntradaCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.SGALineaPedidoEntradaCollection, "List<SGALineaPedidoEntrada>|SGALineaPedidoEntradaCollection", deepSaveType, innerList)) 
			{
				// SGALineaPedidoEntrada items take their IdUnidadBase from the linked unit when
				// one is set.
				foreach(SGALineaPedidoEntrada tmpEntity in entity.SGALineaPedidoEntradaCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.SGALineaPedidoEntradaCollection.Count > 0 || entity.SGALineaPedidoEntradaCollection.DeletedItems.Count > 0)
				{
					// The nested SGALineaPedidoEntrada save receives the DeepSession instance this
					// method was given.
					collectionList.Add("SGALineaPedidoEntradaCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< SGALineaPedidoEntrada >) DataRepository.SGALineaPedidoEntradaProvider.DeepSave, new object[] { transactionManager, entity.SGALineaPedidoEntradaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ArticulosCollectionGetByIdUnidadPrecio
			// Same key rule for the price-unit column of Articulos.
			if (CanDeepSave(entity.ArticulosCollectionGetByIdUnidadPrecio, "List<Articulos>|ArticulosCollectionGetByIdUnidadPrecio", deepSaveType, innerList)) 
			{
				// This is the price-unit pass over Articulos, the third of its five collections.
				foreach(Articulos tmpEntity in entity.ArticulosCollectionGetByIdUnidadPrecio)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.ArticulosCollectionGetByIdUnidadPrecio.Count > 0 || entity.ArticulosCollectionGetByIdUnidadPrecio.DeletedItems.Count > 0)
				{
					// Each Articulos entry carries only its own collection. An article in several
					// of them reaches ArticulosProvider.DeepSave once per entry.
					collectionList.Add("ArticulosCollectionGetByIdUnidadPrecio", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Articulos >) DataRepository.ArticulosProvider.DeepSave, new object[] { transactionManager, entity.ArticulosCollectionGetByIdUnidadPrecio, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaPlantillaIncidenciaCollectionGetByIdUnidadBase
			// Same key rule for the base-unit column of LineaPlantillaIncidencia.
			if (CanDeepSave(entity.LineaPlantillaIncidenciaCollectionGetByIdUnidadBase, "List<LineaPlantillaIncidencia>|LineaPlantillaIncidenciaCollectionGetByIdUnidadBase", deepSaveType, innerList)) 
			{
				// This is the base-unit pass for LineaPlantillaIncidencia. The price-unit pass ran
				// earlier.
				foreach(LineaPlantillaIncidencia tmpEntity in entity.LineaPlantillaIncidenciaCollectionGetByIdUnidadBase)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaPlantillaIncidenciaCollectionGetByIdUnidadBase.Count > 0 || entity.LineaPlantillaIncidenciaCollectionGetByIdUnidadBase.DeletedItems.Count > 0)
				{
					// Both LineaPlantillaIncidencia entries are now queued when their collections
					// allowed it.
					collectionList.Add("LineaPlantillaIncidenciaCollectionGetByIdUnidadBase", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaPlantillaIncidencia >) DataRepository.LineaPlantillaIncidenciaProvider.DeepSave, new object[] { transactionManager, entity.LineaPlantillaIncidenciaCollectionGetByIdUnidadBase, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region UTCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.UTCollection, "List<UT>|UTCollection", deepSaveType, innerList)) 
			{
				// Example: this unit is keyed 60 and the collection holds three UT items, two
				// linked to a unit keyed 61 and one unlinked. They end with 61, 61 and 60.
				foreach(UT tmpEntity in entity.UTCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.UTCollection.Count > 0 || entity.UTCollection.DeletedItems.Count > 0)
				{
					// UT rows are written only when the final loop reaches this entry.
					collectionList.Add("UTCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< UT >) DataRepository.UTProvider.DeepSave, new object[] { transactionManager, entity.UTCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region PotencialClienteFamiliaCollection
			// No key is copied into these items. They are only queued for a deep save.
			if (CanDeepSave(entity.PotencialClienteFamiliaCollection, "List<PotencialClienteFamilia>|PotencialClienteFamiliaCollection", deepSaveType, innerList)) 
			{
				// Only CanDeepSave and the count check decide whether these
				// PotencialClienteFamilia items are queued.
				if (entity.PotencialClienteFamiliaCollection.Count > 0 || entity.PotencialClienteFamiliaCollection.DeletedItems.Count > 0)
				{
					// Like PaletLineaOF and TarifaArticulo, this entry carries its items with
					// their unit-related fields unchanged by this method.
					collectionList.Add("PotencialClienteFamiliaCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< PotencialClienteFamilia >) DataRepository.PotencialClienteFamiliaProvider.DeepSave, new object[] { transactionManager, entity.PotencialClienteFamiliaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region SGALineaPedidoSalidaCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.SGALineaPedidoSalidaCollection, "List<SGALineaPedidoSalida>|SGALineaPedidoSalidaCollection", deepSaveType, innerList)) 
			{
				// SGALineaPedidoSalida follows the linked-unit-first rule on IdUnidadBase.
				foreach(SGALineaPedidoSalida tmpEntity in entity.SGALineaPedidoSalidaCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.SGALineaPedidoSalidaCollection.Count > 0 || entity.SGALineaPedidoSalidaCollection.DeletedItems.Count > 0)
				{
					// A failure inside this deferred call stops the remaining entries and the
					// deleted-unit Save.
					collectionList.Add("SGALineaPedidoSalidaCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< SGALineaPedidoSalida >) DataRepository.SGALineaPedidoSalidaProvider.DeepSave, new object[] { transactionManager, entity.SGALineaPedidoSalidaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaTransporteCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.LineaTransporteCollection, "List<LineaTransporte>|LineaTransporteCollection", deepSaveType, innerList)) 
			{
				// LineaTransporte items without a link are assigned to this unit.
				foreach(LineaTransporte tmpEntity in entity.LineaTransporteCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaTransporteCollection.Count > 0 || entity.LineaTransporteCollection.DeletedItems.Count > 0)
				{
					// LineaTransporte is queued once, with its collection captured by reference.
					collectionList.Add("LineaTransporteCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaTransporte >) DataRepository.LineaTransporteProvider.DeepSave, new object[] { transactionManager, entity.LineaTransporteCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaOperacionFormulaCollection
			// The time-unit column follows the same key rule.
			if (CanDeepSave(entity.LineaOperacionFormulaCollection, "List<LineaOperacionFormula>|LineaOperacionFormulaCollection", deepSaveType, innerList)) 
			{
				// Example: a LineaOperacionFormula linked to a unit keyed 3 gets IdUnidadTiempo 3.
				// Without a link it gets this unit's IdUnidadBase.
				foreach(LineaOperacionFormula tmpEntity in entity.LineaOperacionFormulaCollection)
				{
					if(tmpEntity.IdUnidadTiempoSource != null)
					{
						tmpEntity.IdUnidadTiempo = tmpEntity.IdUnidadTiempoSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadTiempo = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaOperacionFormulaCollection.Count > 0 || entity.LineaOperacionFormulaCollection.DeletedItems.Count > 0)
				{
					// LineaOperacionFormula has a single entry, keyed by its collection name.
					collectionList.Add("LineaOperacionFormulaCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaOperacionFormula >) DataRepository.LineaOperacionFormulaProvider.DeepSave, new object[] { transactionManager, entity.LineaOperacionFormulaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region SGAOrdenMovimientoCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.SGAOrdenMovimientoCollection, "List<SGAOrdenMovimiento>|SGAOrdenMovimientoCollection", deepSaveType, innerList)) 
			{
				// SGAOrdenMovimiento items take IdUnidadBase from their link when present,
				// otherwise from this unit.
				foreach(SGAOrdenMovimiento tmpEntity in entity.SGAOrdenMovimientoCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.SGAOrdenMovimientoCollection.Count > 0 || entity.SGAOrdenMovimientoCollection.DeletedItems.Count > 0)
				{
					// This entry waits in the dictionary like all the others until every block has
					// run.
					collectionList.Add("SGAOrdenMovimientoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< SGAOrdenMovimiento >) DataRepository.SGAOrdenMovimientoProvider.DeepSave, new object[] { transactionManager, entity.SGAOrdenMovimientoCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region StockUTCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.StockUTCollection, "List<StockUT>|StockUTCollection", deepSaveType, innerList)) 
			{
				// StockUT items are rewritten only on IdUnidadBase.
				foreach(StockUT tmpEntity in entity.StockUTCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.StockUTCollection.Count > 0 || entity.StockUTCollection.DeletedItems.Count > 0)
				{
					// StockUTProvider.DeepSave receives the collection with the keys set just
					// above.
					collectionList.Add("StockUTCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< StockUT >) DataRepository.StockUTProvider.DeepSave, new object[] { transactionManager, entity.StockUTCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region SGARecepcionPedidoCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.SGARecepcionPedidoCollection, "List<SGARecepcionPedido>|SGARecepcionPedidoCollection", deepSaveType, innerList)) 
			{
				// SGARecepcionPedido follows the same linked-unit-first rule on IdUnidadBase.
				foreach(SGARecepcionPedido tmpEntity in entity.SGARecepcionPedidoCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.SGARecepcionPedidoCollection.Count > 0 || entity.SGARecepcionPedidoCollection.DeletedItems.Count > 0)
				{
					// Queued once under SGARecepcionPedidoCollection.
					collectionList.Add("SGARecepcionPedidoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< SGARecepcionPedido >) DataRepository.SGARecepcionPedidoProvider.DeepSave, new object[] { transactionManager, entity.SGARecepcionPedidoCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaOFCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.LineaOFCollection, "List<LineaOF>|LineaOFCollection", deepSaveType, innerList)) 
			{
				// Example: this unit is keyed 70 and a LineaOF links to a unit keyed 71. The item
				// keeps 71.
				foreach(LineaOF tmpEntity in entity.LineaOFCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaOFCollection.Count > 0 || entity.LineaOFCollection.DeletedItems.Count > 0)
				{
					// LineaOF rows are written only when the final loop invokes this delegate.
					collectionList.Add("LineaOFCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaOF >) DataRepository.LineaOFProvider.DeepSave, new object[] { transactionManager, entity.LineaOFCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region PrecioArticuloEmpresaCollection
			// Same key rule for the price-unit column of PrecioArticuloEmpresa.
			if (CanDeepSave(entity.PrecioArticuloEmpresaCollection, "List<PrecioArticuloEmpresa>|PrecioArticuloEmpresaCollection", deepSaveType, innerList)) 
			{
				// PrecioArticuloEmpresa items get IdUnidadPrecio from their own link, or from this
				// unit when the link is null.
				foreach(PrecioArticuloEmpresa tmpEntity in entity.PrecioArticuloEmpresaCollection)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.PrecioArticuloEmpresaCollection.Count > 0 || entity.PrecioArticuloEmpresaCollection.DeletedItems.Count > 0)
				{
					// PrecioArticuloEmpresa is queued once.
					collectionList.Add("PrecioArticuloEmpresaCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< PrecioArticuloEmpresa >) DataRepository.PrecioArticuloEmpresaProvider.DeepSave, new object[] { transactionManager, entity.PrecioArticuloEmpresaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region MovimientoStockCollectionGetByIdUnidadBase2
			// The second unit column of MovimientoStock is filled from its own linked unit, or
			// from this unit.
			if (CanDeepSave(entity.MovimientoStockCollectionGetByIdUnidadBase2, "List<MovimientoStock>|MovimientoStockCollectionGetByIdUnidadBase2", deepSaveType, innerList)) 
			{
				foreach(MovimientoStock tmpEntity in entity.MovimientoStockCollectionGetByIdUnidadBase2)
				{
					if(tmpEntity.IdUnidadBase2Source != null)
					{
						// Example: a MovimientoStock whose IdUnidadBase2Source has IdUnidadBase 18
						// ends with IdUnidadBase2 18. Its IdUnidadBase column is left alone here.
						tmpEntity.IdUnidadBase2 = tmpEntity.IdUnidadBase2Source.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase2 = entity.IdUnidadBase;
					}
				}
				
				if (entity.MovimientoStockCollectionGetByIdUnidadBase2.Count > 0 || entity.MovimientoStockCollectionGetByIdUnidadBase2.DeletedItems.Count > 0)
				{
					// The second MovimientoStock entry goes under the ...GetByIdUnidadBase2 key,
					// so it does not clash with the first.
					collectionList.Add("MovimientoStockCollectionGetByIdUnidadBase2", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< MovimientoStock >) DataRepository.MovimientoStockProvider.DeepSave, new object[] { transactionManager, entity.MovimientoStockCollectionGetByIdUnidadBase2, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region SGAExpedicionPedidoCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.SGAExpedicionPedidoCollection, "List<SGAExpedicionPedido>|SGAExpedicionPedidoCollection", deepSaveType, innerList)) 
			{
				// SGAExpedicionPedido items take IdUnidadBase from the linked unit, or from this
				// unit.
				foreach(SGAExpedicionPedido tmpEntity in entity.SGAExpedicionPedidoCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.SGAExpedicionPedidoCollection.Count > 0 || entity.SGAExpedicionPedidoCollection.DeletedItems.Count > 0)
				{
					// Queued once under SGAExpedicionPedidoCollection.
					collectionList.Add("SGAExpedicionPedidoCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< SGAExpedicionPedido >) DataRepository.SGAExpedicionPedidoProvider.DeepSave, new object[] { transactionManager, entity.SGAExpedicionPedidoCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaIncidenciaCollectionGetByIdUnidadBase
			// Same key rule for the base-unit column of LineaIncidencia.
			if (CanDeepSave(entity.LineaIncidenciaCollectionGetByIdUnidadBase, "List<LineaIncidencia>|LineaIncidenciaCollectionGetByIdUnidadBase", deepSaveType, innerList)) 
			{
				// This is the base-unit pass for LineaIncidencia, complementing the earlier
				// price-unit pass.
				foreach(LineaIncidencia tmpEntity in entity.LineaIncidenciaCollectionGetByIdUnidadBase)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaIncidenciaCollectionGetByIdUnidadBase.Count > 0 || entity.LineaIncidenciaCollectionGetByIdUnidadBase.DeletedItems.Count > 0)
				{
					// Both LineaIncidencia entries are now in the queue when allowed.
					collectionList.Add("LineaIncidenciaCollectionGetByIdUnidadBase", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaIncidencia >) DataRepository.LineaIncidenciaProvider.DeepSave, new object[] { transactionManager, entity.LineaIncidenciaCollectionGetByIdUnidadBase, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ConversionUnidadesCollectionGetByIdUnidadOrigen
			// Same rule as the destination-side conversions: each key is refreshed from its
			// own linked unit, and the origin key falls back to this unit.
			if (CanDeepSave(entity.ConversionUnidadesCollectionGetByIdUnidadOrigen, "List<ConversionUnidades>|ConversionUnidadesCollectionGetByIdUnidadOrigen", deepSaveType, innerList)) 
			{
				foreach(ConversionUnidades tmpEntity in entity.ConversionUnidadesCollectionGetByIdUnidadOrigen)
				{
					if(tmpEntity.IdUnidadDestinoSource != null)
					{
						// In this origin-side collection the destination column is refreshed only
						// when linked. Without a link, IdUnidadDestino keeps its current value.
						tmpEntity.IdUnidadDestino = tmpEntity.IdUnidadDestinoSource.IdUnidadBase;
					}
					// This check is separate from the destination check, so both keys can be
					// refreshed for the same item.
					if(tmpEntity.IdUnidadOrigenSource != null)
					{
						tmpEntity.IdUnidadOrigen = tmpEntity.IdUnidadOrigenSource.IdUnidadBase;
					}
					else
					{
						// Example: this unit is keyed 9. A conversion with neither link ends with
						// IdUnidadOrigen 9 and an unchanged IdUnidadDestino.
						tmpEntity.IdUnidadOrigen = entity.IdUnidadBase;
					}
				}
				
				if (entity.ConversionUnidadesCollectionGetByIdUnidadOrigen.Count > 0 || entity.ConversionUnidadesCollectionGetByIdUnidadOrigen.DeletedItems.Count > 0)
				{
					// This second ConversionUnidades entry carries the origin-side collection and
					// is keyed separately from the destination-side entry.
					collectionList.Add("ConversionUnidadesCollectionGetByIdUnidadOrigen", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< ConversionUnidades >) DataRepository.ConversionUnidadesProvider.DeepSave, new object[] { transactionManager, entity.ConversionUnidadesCollectionGetByIdUnidadOrigen, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaEmpleadoOFCollectionGetByIdUnidadBase
			// Same key rule for the base-unit column of LineaEmpleadoOF.
			if (CanDeepSave(entity.LineaEmpleadoOFCollectionGetByIdUnidadBase, "List<LineaEmpleadoOF>|LineaEmpleadoOFCollectionGetByIdUnidadBase", deepSaveType, innerList)) 
			{
				// This is the base-unit pass for LineaEmpleadoOF. Its price unit was handled in an
				// earlier block.
				foreach(LineaEmpleadoOF tmpEntity in entity.LineaEmpleadoOFCollectionGetByIdUnidadBase)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaEmpleadoOFCollectionGetByIdUnidadBase.Count > 0 || entity.LineaEmpleadoOFCollectionGetByIdUnidadBase.DeletedItems.Count > 0)
				{
					// Both LineaEmpleadoOF entries are now queued when allowed.
					collectionList.Add("LineaEmpleadoOFCollectionGetByIdUnidadBase", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaEmpleadoOF >) DataRepository.LineaEmpleadoOFProvider.DeepSave, new object[] { transactionManager, entity.LineaEmpleadoOFCollectionGetByIdUnidadBase, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region TarifaArticuloCollection
			// No key is copied into these items. They are only queued for a deep save.
			if (CanDeepSave(entity.TarifaArticuloCollection, "List<TarifaArticulo>|TarifaArticuloCollection", deepSaveType, innerList)) 
			{
				// TarifaArticulo items are queued with no key assignment. Only CanDeepSave and the
				// count check apply.
				if (entity.TarifaArticuloCollection.Count > 0 || entity.TarifaArticuloCollection.DeletedItems.Count > 0)
				{
					// Queued under TarifaArticuloCollection with the usual five arguments.
					collectionList.Add("TarifaArticuloCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< TarifaArticulo >) DataRepository.TarifaArticuloProvider.DeepSave, new object[] { transactionManager, entity.TarifaArticuloCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ArticulosCollectionGetByIdUnidadPeriodoVida
			// Same key rule for the shelf-life unit column of Articulos.
			if (CanDeepSave(entity.ArticulosCollectionGetByIdUnidadPeriodoVida, "List<Articulos>|ArticulosCollectionGetByIdUnidadPeriodoVida", deepSaveType, innerList)) 
			{
				foreach(Articulos tmpEntity in entity.ArticulosCollectionGetByIdUnidadPeriodoVida)
				{
					if(tmpEntity.IdUnidadPeriodoVidaSource != null)
					{
						// Example: an Articulos linked through IdUnidadPeriodoVidaSource to a unit
						// keyed 5 gets IdUnidadPeriodoVida 5.
						tmpEntity.IdUnidadPeriodoVida = tmpEntity.IdUnidadPeriodoVidaSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPeriodoVida = entity.IdUnidadBase;
					}
				}
				
				if (entity.ArticulosCollectionGetByIdUnidadPeriodoVida.Count > 0 || entity.ArticulosCollectionGetByIdUnidadPeriodoVida.DeletedItems.Count > 0)
				{
					// This is the fourth Articulos entry, for the shelf-life column.
					collectionList.Add("ArticulosCollectionGetByIdUnidadPeriodoVida", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Articulos >) DataRepository.ArticulosProvider.DeepSave, new object[] { transactionManager, entity.ArticulosCollectionGetByIdUnidadPeriodoVida, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region TarifaCollection
			// Same key rule for the price-unit column of Tarifa.
			if (CanDeepSave(entity.TarifaCollection, "List<Tarifa>|TarifaCollection", deepSaveType, innerList)) 
			{
				// Tarifa items get IdUnidadPrecio from their own link, or from this unit.
				foreach(Tarifa tmpEntity in entity.TarifaCollection)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.TarifaCollection.Count > 0 || entity.TarifaCollection.DeletedItems.Count > 0)
				{
					// Tarifa is queued once under TarifaCollection.
					collectionList.Add("TarifaCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Tarifa >) DataRepository.TarifaProvider.DeepSave, new object[] { transactionManager, entity.TarifaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region OFCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.OFCollection, "List<OF>|OFCollection", deepSaveType, innerList)) 
			{
				// OF items follow the linked-unit-first rule on IdUnidadBase.
				foreach(OF tmpEntity in entity.OFCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.OFCollection.Count > 0 || entity.OFCollection.DeletedItems.Count > 0)
				{
					// OFProvider.DeepSave runs for this collection only when the final loop
					// reaches it.
					collectionList.Add("OFCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< OF >) DataRepository.OFProvider.DeepSave, new object[] { transactionManager, entity.OFCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineasContratosCompraCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.LineasContratosCompraCollection, "List<LineasContratosCompra>|LineasContratosCompraCollection", deepSaveType, innerList)) 
			{
				// LineasContratosCompra items take IdUnidadBase from their link or from this unit.
				foreach(LineasContratosCompra tmpEntity in entity.LineasContratosCompraCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineasContratosCompraCollection.Count > 0 || entity.LineasContratosCompraCollection.DeletedItems.Count > 0)
				{
					// This entry is separate from both LineasContratos entries; it belongs to a
					// different type and provider.
					collectionList.Add("LineasContratosCompraCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineasContratosCompra >) DataRepository.LineasContratosCompraProvider.DeepSave, new object[] { transactionManager, entity.LineasContratosCompraCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region StockCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.StockCollection, "List<Stock>|StockCollection", deepSaveType, innerList)) 
			{
				// Example: this unit is keyed 80 and the collection holds one unlinked Stock item,
				// which ends with IdUnidadBase 80.
				foreach(Stock tmpEntity in entity.StockCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.StockCollection.Count > 0 || entity.StockCollection.DeletedItems.Count > 0)
				{
					// Stock is queued once under StockCollection.
					collectionList.Add("StockCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Stock >) DataRepository.StockProvider.DeepSave, new object[] { transactionManager, entity.StockCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region DominioUnidadCollectionGetByIdUnidadReferenciaPrecio
			// A DominioUnidad that refers to this unit as its price reference. It takes the same
			// key rule.
			if (CanDeepSave(entity.DominioUnidadCollectionGetByIdUnidadReferenciaPrecio, "List<DominioUnidad>|DominioUnidadCollectionGetByIdUnidadReferenciaPrecio", deepSaveType, innerList)) 
			{
				// These DominioUnidad items refer to this unit through IdUnidadReferenciaPrecio.
				// Only that column is rewritten here.
				foreach(DominioUnidad tmpEntity in entity.DominioUnidadCollectionGetByIdUnidadReferenciaPrecio)
				{
					if(tmpEntity.IdUnidadReferenciaPrecioSource != null)
					{
						tmpEntity.IdUnidadReferenciaPrecio = tmpEntity.IdUnidadReferenciaPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadReferenciaPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.DominioUnidadCollectionGetByIdUnidadReferenciaPrecio.Count > 0 || entity.DominioUnidadCollectionGetByIdUnidadReferenciaPrecio.DeletedItems.Count > 0)
				{
					// This is the second DominioUnidad entry, alongside the base-reference entry
					// queued earlier.
					collectionList.Add("DominioUnidadCollectionGetByIdUnidadReferenciaPrecio", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< DominioUnidad >) DataRepository.DominioUnidadProvider.DeepSave, new object[] { transactionManager, entity.DominioUnidadCollectionGetByIdUnidadReferenciaPrecio, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ArticulosCollectionGetByIdUnidadCaducidad
			// Same key rule for the expiry-unit column of Articulos.
			if (CanDeepSave(entity.ArticulosCollectionGetByIdUnidadCaducidad, "List<Articulos>|ArticulosCollectionGetByIdUnidadCaducidad", deepSaveType, innerList)) 
			{
				// Example: an Articulos with no IdUnidadCaducidadSource gets IdUnidadCaducidad
				// equal to this unit's IdUnidadBase.
				foreach(Articulos tmpEntity in entity.ArticulosCollectionGetByIdUnidadCaducidad)
				{
					if(tmpEntity.IdUnidadCaducidadSource != null)
					{
						tmpEntity.IdUnidadCaducidad = tmpEntity.IdUnidadCaducidadSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadCaducidad = entity.IdUnidadBase;
					}
				}
				
				if (entity.ArticulosCollectionGetByIdUnidadCaducidad.Count > 0 || entity.ArticulosCollectionGetByIdUnidadCaducidad.DeletedItems.Count > 0)
				{
					// This is the fifth and last Articulos entry in the queue.
					collectionList.Add("ArticulosCollectionGetByIdUnidadCaducidad", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Articulos >) DataRepository.ArticulosProvider.DeepSave, new object[] { transactionManager, entity.ArticulosCollectionGetByIdUnidadCaducidad, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaFormulaCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.LineaFormulaCollection, "List<LineaFormula>|LineaFormulaCollection", deepSaveType, innerList)) 
			{
				// LineaFormula items take IdUnidadBase from their link, or from this unit when the
				// link is null.
				foreach(LineaFormula tmpEntity in entity.LineaFormulaCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaFormulaCollection.Count > 0 || entity.LineaFormulaCollection.DeletedItems.Count > 0)
				{
					// LineaFormula is queued once under its collection key.
					collectionList.Add("LineaFormulaCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaFormula >) DataRepository.LineaFormulaProvider.DeepSave, new object[] { transactionManager, entity.LineaFormulaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaParteOFCollectionGetByIdUnidadPrecio
			// Same key rule for the price-unit column of LineaParteOF.
			if (CanDeepSave(entity.LineaParteOFCollectionGetByIdUnidadPrecio, "List<LineaParteOF>|LineaParteOFCollectionGetByIdUnidadPrecio", deepSaveType, innerList)) 
			{
				// This is the price-unit pass for LineaParteOF, complementing the earlier
				// base-unit pass.
				foreach(LineaParteOF tmpEntity in entity.LineaParteOFCollectionGetByIdUnidadPrecio)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaParteOFCollectionGetByIdUnidadPrecio.Count > 0 || entity.LineaParteOFCollectionGetByIdUnidadPrecio.DeletedItems.Count > 0)
				{
					// Both LineaParteOF entries are now in the queue when allowed.
					collectionList.Add("LineaParteOFCollectionGetByIdUnidadPrecio", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaParteOF >) DataRepository.LineaParteOFProvider.DeepSave, new object[] { transactionManager, entity.LineaParteOFCollectionGetByIdUnidadPrecio, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaDUACollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.LineaDUACollection, "List<LineaDUA>|LineaDUACollection", deepSaveType, innerList)) 
			{
				// LineaDUA items follow the linked-unit-first rule on IdUnidadBase.
				foreach(LineaDUA tmpEntity in entity.LineaDUACollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaDUACollection.Count > 0 || entity.LineaDUACollection.DeletedItems.Count > 0)
				{
					// LineaDUA is queued once.
					collectionList.Add("LineaDUACollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaDUA >) DataRepository.LineaDUAProvider.DeepSave, new object[] { transactionManager, entity.LineaDUACollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineasPedidosCompraCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.LineasPedidosCompraCollection, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepSaveType, innerList)) 
			{
				// LineasPedidosCompra items take IdUnidadBase from their link, or from this unit.
				foreach(LineasPedidosCompra tmpEntity in entity.LineasPedidosCompraCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineasPedidosCompraCollection.Count > 0 || entity.LineasPedidosCompraCollection.DeletedItems.Count > 0)
				{
					// Queued once under LineasPedidosCompraCollection.
					collectionList.Add("LineasPedidosCompraCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineasPedidosCompra >) DataRepository.LineasPedidosCompraProvider.DeepSave, new object[] { transactionManager, entity.LineasPedidosCompraCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ObjetoNoConformidadCollection
			// Same key rule for the price-unit column of ObjetoNoConformidad.
			if (CanDeepSave(entity.ObjetoNoConformidadCollection, "List<ObjetoNoConformidad>|ObjetoNoConformidadCollection", deepSaveType, innerList)) 
			{
				// ObjetoNoConformidad items get IdUnidadPrecio from their link, or from this unit.
				foreach(ObjetoNoConformidad tmpEntity in entity.ObjetoNoConformidadCollection)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.ObjetoNoConformidadCollection.Count > 0 || entity.ObjetoNoConformidadCollection.DeletedItems.Count > 0)
				{
					// ObjetoNoConformidad is queued once.
					collectionList.Add("ObjetoNoConformidadCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< ObjetoNoConformidad >) DataRepository.ObjetoNoConformidadProvider.DeepSave, new object[] { transactionManager, entity.ObjetoNoConformidadCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaCompuestoCollectionGetByIdUnidadPrecio
			// Same key rule for the price-unit column of LineaCompuesto.
			if (CanDeepSave(entity.LineaCompuestoCollectionGetByIdUnidadPrecio, "List<LineaCompuesto>|LineaCompuestoCollectionGetByIdUnidadPrecio", deepSaveType, innerList)) 
			{
				// This is the price-unit pass for LineaCompuesto. The base-unit pass ran much
				// earlier.
				foreach(LineaCompuesto tmpEntity in entity.LineaCompuestoCollectionGetByIdUnidadPrecio)
				{
					if(tmpEntity.IdUnidadPrecioSource != null)
					{
						tmpEntity.IdUnidadPrecio = tmpEntity.IdUnidadPrecioSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadPrecio = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaCompuestoCollectionGetByIdUnidadPrecio.Count > 0 || entity.LineaCompuestoCollectionGetByIdUnidadPrecio.DeletedItems.Count > 0)
				{
					// Both LineaCompuesto entries are now in the queue when allowed.
					collectionList.Add("LineaCompuestoCollectionGetByIdUnidadPrecio", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaCompuesto >) DataRepository.LineaCompuestoProvider.DeepSave, new object[] { transactionManager, entity.LineaCompuestoCollectionGetByIdUnidadPrecio, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaPlantillaAnaliticaCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.LineaPlantillaAnaliticaCollection, "List<LineaPlantillaAnalitica>|LineaPlantillaAnaliticaCollection", deepSaveType, innerList)) 
			{
				// LineaPlantillaAnalitica items take IdUnidadBase from their link, or from this
				// unit.
				foreach(LineaPlantillaAnalitica tmpEntity in entity.LineaPlantillaAnaliticaCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineaPlantillaAnaliticaCollection.Count > 0 || entity.LineaPlantillaAnaliticaCollection.DeletedItems.Count > 0)
				{
					// Queued once under LineaPlantillaAnaliticaCollection.
					collectionList.Add("LineaPlantillaAnaliticaCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaPlantillaAnalitica >) DataRepository.LineaPlantillaAnaliticaProvider.DeepSave, new object[] { transactionManager, entity.LineaPlantillaAnaliticaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineasPedidosCollection
			// Same key rule: the linked unit, otherwise this unit.
			if (CanDeepSave(entity.LineasPedidosCollection, "List<LineasPedidos>|LineasPedidosCollection", deepSaveType, innerList)) 
			{
				// LineasPedidos items follow the linked-unit-first rule on IdUnidadBase.
				foreach(LineasPedidos tmpEntity in entity.LineasPedidosCollection)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineasPedidosCollection.Count > 0 || entity.LineasPedidosCollection.DeletedItems.Count > 0)
				{
					// LineasPedidos is queued once.
					collectionList.Add("LineasPedidosCollection", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineasPedidos >) DataRepository.LineasPedidosProvider.DeepSave, new object[] { transactionManager, entity.LineasPedidosCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region CosteProyectoCollectionGetByIdUnidadBase
			// Same key rule for the base-unit column of CosteProyecto.
			if (CanDeepSave(entity.CosteProyectoCollectionGetByIdUnidadBase, "List<CosteProyecto>|CosteProyectoCollectionGetByIdUnidadBase", deepSaveType, innerList)) 
			{
				// This is the base-unit pass for CosteProyecto, complementing the earlier
				// price-unit pass.
				foreach(CosteProyecto tmpEntity in entity.CosteProyectoCollectionGetByIdUnidadBase)
				{
					if(tmpEntity.IdUnidadBaseSource != null)
					{
						tmpEntity.IdUnidadBase = tmpEntity.IdUnidadBaseSource.IdUnidadBase;
					}
					else
					{
						tmpEntity.IdUnidadBase = entity.IdUnidadBase;
					}
				}
				
				if (entity.CosteProyectoCollectionGetByIdUnidadBase.Count > 0 || entity.CosteProyectoCollectionGetByIdUnidadBase.DeletedItems.Count > 0)
				{
					// Both CosteProyecto entries are now in the queue when allowed.
					collectionList.Add("CosteProyectoCollectionGetByIdUnidadBase", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< CosteProyecto >) DataRepository.CosteProyectoProvider.DeepSave, new object[] { transactionManager, entity.CosteProyectoCollectionGetByIdUnidadBase, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineasContratosCollectionGetByIdUnidadOriginal
			// Same key rule for the original-unit column of LineasContratos.
			if (CanDeepSave(entity.LineasContratosCollectionGetByIdUnidadOriginal, "List<LineasContratos>|LineasContratosCollectionGetByIdUnidadOriginal", deepSaveType, innerList)) 
			{
				// LineasContratos items in this collection have IdUnidadOriginal refreshed from
				// IdUnidadOriginalSource when linked.
				foreach(LineasContratos tmpEntity in entity.LineasContratosCollectionGetByIdUnidadOriginal)
				{
					if(tmpEntity.IdUnidadOriginalSource != null)
					{
						tmpEntity.IdUnidadOriginal = tmpEntity.IdUnidadOriginalSource.IdUnidadBase;
					}
					else
					{
						// Example: this unit is keyed 90 and a LineasContratos has no
						// original-unit link, so its IdUnidadOriginal becomes 90.
						tmpEntity.IdUnidadOriginal = entity.IdUnidadBase;
					}
				}
				
				if (entity.LineasContratosCollectionGetByIdUnidadOriginal.Count > 0 || entity.LineasContratosCollectionGetByIdUnidadOriginal.DeletedItems.Count > 0)
				{
					// This is the last entry added. After it, the queue holds every allowed,
					// non-empty collection, ready for the final loop.
					collectionList.Add("LineasContratosCollectionGetByIdUnidadOriginal", new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineasContratos >) DataRepository.LineasContratosProvider.DeepSave, new object[] { transactionManager, entity.LineasContratosCollectionGetByIdUnidadOriginal, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			//Execute list of method
			foreach (KeyValuePair<System.Delegate, object> pair in collectionList.Values)
			{
				// DynamicInvoke spreads the stored array over the DeepSave parameters, so the
				// argument order must match that signature. An exception thrown inside a call
				// comes back wrapped in TargetInvocationException and stops the remaining calls.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// A deleted unit is written only now, after its children have been processed, so rows
			// that still refer to it are dealt with first.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);


			// Clearing the local drops the method's references to the queued delegates and
			// argument arrays. It has no effect on what has already been written.
			collectionList = null;

			// True means the sequence ran to the end. Failures surface as exceptions rather than
			// as a false result.
			return true;
		}
		#endregion	
	} // end class
} // end namespace
