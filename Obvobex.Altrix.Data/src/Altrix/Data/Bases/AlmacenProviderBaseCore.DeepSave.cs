/*
 * Persists an Almacen together with its related rows in one pass, keeping foreign keys consistent
 * along the way. DeepSave first saves each referenced parent object that CanDeepSave allows and
 * copies that parent's key into the matching field. It then saves the entity itself, unless the
 * entity is marked deleted. Next it walks each child collection that CanDeepSave permits, points
 * every item's foreign key at that item's own Source object or at this entity, and queues one
 * DeepSave delegate per non-empty collection in a name-keyed table. The queued delegates run only
 * after all keys are set, and a deleted entity is saved at the very end. The transactionManager,
 * deepSaveType, childTypes and DeepSession flow unchanged into every nested call.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	///This class is the base class for any <see cref="AlmacenProviderBase"/> implementation.
	///</summary>
	public partial class AlmacenProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Almacen, Obvobex.Altrix.Model.AlmacenKey>
	{		
		#region Custom Methods
		
		/// <summary>
		/// Deep Saves the <see cref="Almacen"/> object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Almacen"/> instance.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> enum value indicating the <see cref="IIdentifiable"/> properties to save.</param>
		/// <param name="childTypes">A <see cref="System.Type"/> array to specify the child data types to save.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance for handling cyclic references.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Almacen entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is rejected before any provider is touched, so nothing is written and
			// the caller gets false. This is the only path in the method that returns false.
			if (entity == null)
			{
				return false;
			}
			// Parent references are handled before the entity row so that their keys exist when
			// the entity is written. CanDeepSave receives the entity, a "Type|Property" key naming
			// this relation, the requested depth and the shared session. Its verdict and a
			// non-null Source object are both required before anything is saved.
			if (CanDeepSave(entity, "Almacen|IdSysParentAlmacenSource", deepSaveType, innerList) && entity.IdSysParentAlmacenSource != null)
			{
				// A shallow Save of the parent Almacen: only that object is written here, not its
				// children. Because it goes through AlmacenProvider, the parent is another record
				// of the same type as the entity being saved.
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysParentAlmacenSource);
				// The key is copied after the parent's Save, so it reflects whatever key the
				// parent holds once saved. Example: a parent with IdSysAlmacen 12 sets
				// entity.IdSysParentAlmacen to 12. If the Source is null, or CanDeepSave refuses,
				// the existing IdSysParentAlmacen is left as it was.
				entity.IdSysParentAlmacen = entity.IdSysParentAlmacenSource.IdSysAlmacen;
			}
			// Same gate, save and copy for the CentrosProductivos reference. The five parent
			// blocks are independent of each other, so skipping one parent does not stop the
			// others from being saved.
			if (CanDeepSave(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepSaveType, innerList) && entity.IdSysCentroProductivoSource != null)
			{
				// Written through CentrosProductivosProvider with the same transactionManager that
				// every other write in this method receives.
				DataRepository.CentrosProductivosProvider.Save(transactionManager, entity.IdSysCentroProductivoSource);
				// IdSysCentroProductivo is overwritten from the saved Source. With no Source set,
				// the entity keeps the value it already had.
				entity.IdSysCentroProductivo = entity.IdSysCentroProductivoSource.IdSysCentroProductivo;
			}
			// The Paises reference follows the same pattern; here the key is named IdPais on both
			// the parent and the entity.
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) && entity.IdPaisSource != null)
			{
				// Shallow save of the Paises object only.
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				// Example: a Source whose IdPais is 34 sets entity.IdPais to 34, whatever value it
				// held before.
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			// The TipoAlmacen parent uses the same gate and the same save-then-copy order as the
			// blocks above.
			if (CanDeepSave(entity, "TipoAlmacen|IdTipoAlmacenSource", deepSaveType, innerList) && entity.IdTipoAlmacenSource != null)
			{
				// The TipoAlmacen object is written before its key is read back.
				DataRepository.TipoAlmacenProvider.Save(transactionManager, entity.IdTipoAlmacenSource);
				// IdTipoAlmacen is read from the saved TipoAlmacen object and copied into the
				// entity.
				entity.IdTipoAlmacen = entity.IdTipoAlmacenSource.IdTipoAlmacen;
			}
			// The Unidades reference is stored in IdUnidadBase. This is the last of the five
			// parent blocks. All of them must finish before the entity's own Save below, so that
			// the row is written with the foreign keys assigned here.
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) && entity.IdUnidadBaseSource != null)
			{
				// The Unidades object is saved through UnidadesProvider in the same transaction
				// context as the rest.
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				// The key property on the Unidades object is also named IdUnidadBase, and it is
				// copied across unchanged.
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
		
			//
			// Save the entity itself
			//
			if (!entity.IsDeleted) //If it has been deleted just skip saving phase
			{
				// Writes the entity with the parent keys assigned above. Every child block below
				// reads entity.IdSysAlmacen after this call. Moving this Save below them would
				// hand the children whatever key the entity held before it was saved. A deleted
				// entity is not written here; it waits until all children have been handled.
				Save(transactionManager, entity);
			}
			
			// Deferred work table. Each key is a unique relation name, and each value pairs a
			// DeepSave delegate with its five call arguments. Nothing in the table runs until the
			// loop at the end, after every foreign key has been assigned. Keys must stay distinct,
			// because Dictionary.Add throws ArgumentException on a duplicate key.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			//
			// Save each generic list under a EIP
			//
			
			#region Lists of GPSilo
			
			// GPSilo to save at depth DeepSaveType.IncludeChildren
			if (CanDeepSave(entity.GPSilo, "GPSilo|GPSilo", deepSaveType, innerList) && entity.GPSilo != null)
			{
				// GPSilo is a single child object, not a list, so no Count test applies. Its
				// IdSysSilo is set to this entity's IdSysAlmacen directly, with no Source
				// fallback. Its handle is cast to DeepSaveSingleHandle, the single-object delegate
				// form, unlike the list handles below.
				entity.GPSilo.IdSysSilo = entity.IdSysAlmacen;
				// Deep save the single entity passing in the GPSilo object
				deepHandles.Add("GPSilo",
					new KeyValuePair<Delegate, object>((DeepSaveSingleHandle< GPSilo >) DataRepository.GPSiloProvider.DeepSave,
					new object[] { transactionManager, entity.GPSilo, deepSaveType, childTypes, innerList }
				));
			}
			#endregion
			
			#region List<SGAReglas>
				// Deep Save <SGAReglas> list using SGAReglas's DeepSaveType . At level - DeepSaveType.IncludeChildren
				if (CanDeepSave(entity.IdReglaSGAReglasCollection_From_SGAReglasAlmacen, "List<SGAReglas>|IdReglaSGAReglasCollection_From_SGAReglasAlmacen", deepSaveType, innerList) && (entity.IdReglaSGAReglasCollection_From_SGAReglasAlmacen.Count > 0 || entity.IdReglaSGAReglasCollection_From_SGAReglasAlmacen.DeletedItems.Count > 0))
				{
					// Unlike the one-to-many lists, the SGAReglas rows are written at once with a
					// shallow list Save and then queued again for a deep save. The immediate write
					// comes before the SGAReglasAlmacen loop further down. The gate needs live
					// items or pending deletions; for example, Count 0 with one deleted item still
					// enters.
					DataRepository.SGAReglasProvider.Save(transactionManager, entity.IdReglaSGAReglasCollection_From_SGAReglasAlmacen);
					
					// Deep Save many-to-many <IdReglaSGAReglas> using SGAReglasAlmacen's IDeep Interface
					#region Deep Save SGAReglasAlmacen
		
						deepHandles.Add("IdReglaSGAReglasCollection_From_SGAReglasAlmacen",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGAReglas >) DataRepository.SGAReglasProvider.DeepSave,
						new object[] { transactionManager, entity.IdReglaSGAReglasCollection_From_SGAReglasAlmacen, deepSaveType, childTypes, innerList }
						));

					#endregion DeepSave SGAReglasAlmacen

				}				
			#endregion 
			
			#region List<OrganizacionActivo>
				// Deep Save <OrganizacionActivo> list using OrganizacionActivo's DeepSaveType . At level - DeepSaveType.IncludeChildren
				if (CanDeepSave(entity.IdNodeOrganizacionActivoCollection_From_SiloNodo, "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_SiloNodo", deepSaveType, innerList) && (entity.IdNodeOrganizacionActivoCollection_From_SiloNodo.Count > 0 || entity.IdNodeOrganizacionActivoCollection_From_SiloNodo.DeletedItems.Count > 0))
				{
					// The OrganizacionActivo rows reached through SiloNodo are saved now in the
					// same two steps: a shallow list write immediately, then a queued deep save.
					// This happens before the SiloNodo loop copies IdNode values.
					DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeOrganizacionActivoCollection_From_SiloNodo);
					
					// Deep Save many-to-many <IdNodeOrganizacionActivo> using SiloNodo's IDeep Interface
					#region Deep Save SiloNodo
		
						deepHandles.Add("IdNodeOrganizacionActivoCollection_From_SiloNodo",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< OrganizacionActivo >) DataRepository.OrganizacionActivoProvider.DeepSave,
						new object[] { transactionManager, entity.IdNodeOrganizacionActivoCollection_From_SiloNodo, deepSaveType, childTypes, innerList }
						));

					#endregion DeepSave SiloNodo

				}				
			#endregion 
			
			#region List<OrganizacionActivo>
				// Deep Save <OrganizacionActivo> list using OrganizacionActivo's DeepSaveType . At level - DeepSaveType.IncludeChildren
				if (CanDeepSave(entity.IdNodeOrganizacionActivoCollection_From_AlmacenNodo, "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_AlmacenNodo", deepSaveType, innerList) && (entity.IdNodeOrganizacionActivoCollection_From_AlmacenNodo.Count > 0 || entity.IdNodeOrganizacionActivoCollection_From_AlmacenNodo.DeletedItems.Count > 0))
				{
					// A second OrganizacionActivo list, reached through AlmacenNodo. It uses the
					// same provider and delegate type as the SiloNodo list but a different
					// dictionary key, so both entries can coexist in deepHandles and both are run.
					DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeOrganizacionActivoCollection_From_AlmacenNodo);
					
					// Deep Save many-to-many <IdNodeOrganizacionActivo> using AlmacenNodo's IDeep Interface
					#region Deep Save AlmacenNodo
		
						deepHandles.Add("IdNodeOrganizacionActivoCollection_From_AlmacenNodo",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< OrganizacionActivo >) DataRepository.OrganizacionActivoProvider.DeepSave,
						new object[] { transactionManager, entity.IdNodeOrganizacionActivoCollection_From_AlmacenNodo, deepSaveType, childTypes, innerList }
						));

					#endregion DeepSave AlmacenNodo

				}				
			#endregion 
			
			#region List of StockUT
			
			// Save List<StockUT>
			if (CanDeepSave(entity.StockUTCollection, "List<StockUT>|StockUTCollection", deepSaveType, innerList))
			{
				// loop through each item in StockUTCollection as StockUT
				foreach(StockUT item in entity.StockUTCollection)
				{ 
					// Every one-to-many block from here on has this shape. CanDeepSave gates the
					// whole collection, each live item gets its foreign key to this entity, and a
					// handle is queued if anything remains to save or delete. An item's own Source
					// object wins over this entity; for example, a Source key of 9 with an entity
					// key of 4 sets item.IdSysAlmacen to 9.
					if (item.IdSysAlmacenSource != null)
					{
						// The Source is only tested for null. Its IdSysAlmacen is read as it
						// stands, so a Source that has not been saved yet contributes whatever key
						// it currently holds.
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						// With no Source object, the item is bound to this entity, overwriting any
						// value it held. For an entity key of 4, the item's IdSysAlmacen becomes
						// 4.
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				// Queued only when there are live items or pending deletions. Count 2 with 0
				// deleted queues the handle. Count 0 with 3 deleted also queues it, so those
				// deletions reach the provider. Count 0 with 0 deleted queues nothing, and in that
				// case the key loop above ran over zero items.
				if (entity.StockUTCollection.Count > 0 || entity.StockUTCollection.DeletedItems.Count > 0)
				{
					// Cast to DeepSaveHandle<StockUT>, the list form of the delegate. The argument
					// array must match its five parameters in order, or the call fails later, when
					// DynamicInvoke runs it.
					deepHandles.Add("StockUTCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< StockUT >) DataRepository.StockUTProvider.DeepSave,
						new object[] { transactionManager, entity.StockUTCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of StockUT
			
			#region List of Transporte
			
			// Save List<Transporte>
			if (CanDeepSave(entity.TransporteCollectionGetByIdSysAlmacen, "List<Transporte>|TransporteCollectionGetByIdSysAlmacen", deepSaveType, innerList))
			{
				// loop through each item in TransporteCollectionGetByIdSysAlmacen as Transporte
				foreach(Transporte item in entity.TransporteCollectionGetByIdSysAlmacen)
				{ 
					// Transporte items are linked through IdSysAlmacen in this collection. A
					// second Transporte collection further down sets IdSysAlmacenDestino instead.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						// No Source, so this entity's key is used for IdSysAlmacen.
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				// An empty Transporte list with no deletions adds no entry under this key, and the
				// final loop simply runs one handle fewer.
				if (entity.TransporteCollectionGetByIdSysAlmacen.Count > 0 || entity.TransporteCollectionGetByIdSysAlmacen.DeletedItems.Count > 0)
				{
					// The dictionary key repeats the property name, which keeps it distinct from
					// the later Transporte entry.
					deepHandles.Add("TransporteCollectionGetByIdSysAlmacen",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Transporte >) DataRepository.TransporteProvider.DeepSave,
						new object[] { transactionManager, entity.TransporteCollectionGetByIdSysAlmacen, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of Transporte
			
			#region List of LineaFormula
			
			// Save List<LineaFormula>
			if (CanDeepSave(entity.LineaFormulaCollection, "List<LineaFormula>|LineaFormulaCollection", deepSaveType, innerList))
			{
				// loop through each item in LineaFormulaCollection as LineaFormula
				foreach(LineaFormula item in entity.LineaFormulaCollection)
				{ 
					// The foreign-key loop touches only the live items returned by the enumerator.
					// Entries in DeletedItems are not reassigned; they reach the provider only
					// through the queued handle.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						// This entity's key becomes the item's IdSysAlmacen.
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				// The Count test is separate from the CanDeepSave gate, so a permitted but empty
				// LineaFormula list still had its loop run before being skipped here.
				if (entity.LineaFormulaCollection.Count > 0 || entity.LineaFormulaCollection.DeletedItems.Count > 0)
				{
					// Queued under "LineaFormulaCollection". HistoricoLineaFormula items are
					// queued separately later, through their own provider.
					deepHandles.Add("LineaFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaFormula >) DataRepository.LineaFormulaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaFormulaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of LineaFormula
			
			#region List of SGAExpedicionPedido
			
			// Save List<SGAExpedicionPedido>
			if (CanDeepSave(entity.SGAExpedicionPedidoCollection, "List<SGAExpedicionPedido>|SGAExpedicionPedidoCollection", deepSaveType, innerList))
			{
				// loop through each item in SGAExpedicionPedidoCollection as SGAExpedicionPedido
				foreach(SGAExpedicionPedido item in entity.SGAExpedicionPedidoCollection)
				{ 
					// SGAExpedicionPedido items take the same source-first rule for IdSysAlmacen.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						// The fallback binds the item to the entity saved earlier in this method.
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.SGAExpedicionPedidoCollection.Count > 0 || entity.SGAExpedicionPedidoCollection.DeletedItems.Count > 0)
				{
					// Each delegate receives deepSaveType and childTypes unchanged. The depth
					// chosen by the caller therefore applies to this collection and to whatever
					// its provider saves in turn; this method never reads childTypes itself.
					deepHandles.Add("SGAExpedicionPedidoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGAExpedicionPedido >) DataRepository.SGAExpedicionPedidoProvider.DeepSave,
						new object[] { transactionManager, entity.SGAExpedicionPedidoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of SGAExpedicionPedido
			
			#region List of LineaDUA
			
			// Save List<LineaDUA>
			if (CanDeepSave(entity.LineaDUACollectionGetByIdSysAlmacen, "List<LineaDUA>|LineaDUACollectionGetByIdSysAlmacen", deepSaveType, innerList))
			{
				// loop through each item in LineaDUACollectionGetByIdSysAlmacen as LineaDUA
				foreach(LineaDUA item in entity.LineaDUACollectionGetByIdSysAlmacen)
				{ 
					// This is the first of two LineaDUA collections: this one sets IdSysAlmacen,
					// and the later one sets IdSysAlmacenDestino. An item present in both lists
					// with no Source objects would end up with both columns pointing at this
					// entity.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						// Default to the current entity's IdSysAlmacen.
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.LineaDUACollectionGetByIdSysAlmacen.Count > 0 || entity.LineaDUACollectionGetByIdSysAlmacen.DeletedItems.Count > 0)
				{
					// Both LineaDUA handles call LineaDUAProvider.DeepSave, but as separate
					// dictionary entries with separate argument arrays.
					deepHandles.Add("LineaDUACollectionGetByIdSysAlmacen",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaDUA >) DataRepository.LineaDUAProvider.DeepSave,
						new object[] { transactionManager, entity.LineaDUACollectionGetByIdSysAlmacen, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of LineaDUA
			
			#region List of SGAPedidoEntrada
			
			// Save List<SGAPedidoEntrada>
			if (CanDeepSave(entity.SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga, "List<SGAPedidoEntrada>|SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga", deepSaveType, innerList))
			{
				// loop through each item in SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga as SGAPedidoEntrada
				foreach(SGAPedidoEntrada item in entity.SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga)
				{ 
					// Here the column is IdSysMuelleDescarga, yet the value copied from the Source
					// is that object's IdSysAlmacen. Example: a Source key of 15 gives
					// IdSysMuelleDescarga 15, and no Source gives this entity's key.
					if (item.IdSysMuelleDescargaSource != null)
					{
						item.IdSysMuelleDescarga = item.IdSysMuelleDescargaSource.IdSysAlmacen;
					}
					else
					{
						// Without a Source, this entity becomes the item's IdSysMuelleDescarga.
						// The item's IdSysAlmacen is set by a different SGAPedidoEntrada
						// collection.
						item.IdSysMuelleDescarga = entity.IdSysAlmacen;
					}
				}
				
				if (entity.SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga.Count > 0 || entity.SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga.DeletedItems.Count > 0)
				{
					// This is the first of three SGAPedidoEntrada entries. Each sits under its own
					// key and each points a different column at this entity.
					deepHandles.Add("SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGAPedidoEntrada >) DataRepository.SGAPedidoEntradaProvider.DeepSave,
						new object[] { transactionManager, entity.SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of SGAPedidoEntrada
			
			#region List of LineaDUA
			
			// Save List<LineaDUA>
			if (CanDeepSave(entity.LineaDUACollectionGetByIdSysAlmacenDestino, "List<LineaDUA>|LineaDUACollectionGetByIdSysAlmacenDestino", deepSaveType, innerList))
			{
				// loop through each item in LineaDUACollectionGetByIdSysAlmacenDestino as LineaDUA
				foreach(LineaDUA item in entity.LineaDUACollectionGetByIdSysAlmacenDestino)
				{ 
					// For the destination list, the item's IdSysAlmacenDestinoSource decides the
					// value. The same item's IdSysAlmacen is not touched here.
					if (item.IdSysAlmacenDestinoSource != null)
					{
						item.IdSysAlmacenDestino = item.IdSysAlmacenDestinoSource.IdSysAlmacen;
					}
					else
					{
						// Example: with entity key 4 and no Source, IdSysAlmacenDestino becomes 4.
						item.IdSysAlmacenDestino = entity.IdSysAlmacen;
					}
				}
				
				// Pending LineaDUA deletions on the destination side are enough to queue this
				// handle.
				if (entity.LineaDUACollectionGetByIdSysAlmacenDestino.Count > 0 || entity.LineaDUACollectionGetByIdSysAlmacenDestino.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaDUACollectionGetByIdSysAlmacenDestino",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaDUA >) DataRepository.LineaDUAProvider.DeepSave,
						new object[] { transactionManager, entity.LineaDUACollectionGetByIdSysAlmacenDestino, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of LineaDUA
			
			#region List of AlmacenNodo
			
			// Save List<AlmacenNodo>
			if (CanDeepSave(entity.AlmacenNodoCollection, "List<AlmacenNodo>|AlmacenNodoCollection", deepSaveType, innerList))
			{
				// loop through each item in AlmacenNodoCollection as AlmacenNodo
				foreach(AlmacenNodo item in entity.AlmacenNodoCollection)
				{ 
					// IdSysAlmacen is copied from IdSysAlmacenSource when it is set, and otherwise
					// from this entity.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
					// IdNode has no fallback. It is copied only when IdNodeSource is set;
					// otherwise the item keeps its current IdNode. The OrganizacionActivo lists
					// were shallow-saved before this loop runs.
					if (item.IdNodeSource != null)
					{
						// The key of the node object is copied as it currently stands.
						item.IdNode = item.IdNodeSource.IdNode;
					}
				}
				
				if (entity.AlmacenNodoCollection.Count > 0 || entity.AlmacenNodoCollection.DeletedItems.Count > 0)
				{
					// AlmacenNodo items are deep-saved through their own provider, separately from
					// the OrganizacionActivo handle queued earlier.
					deepHandles.Add("AlmacenNodoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< AlmacenNodo >) DataRepository.AlmacenNodoProvider.DeepSave,
						new object[] { transactionManager, entity.AlmacenNodoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of AlmacenNodo
			
			#region List of SGAPedidoEntrada
			
			// Save List<SGAPedidoEntrada>
			if (CanDeepSave(entity.SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo, "List<SGAPedidoEntrada>|SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo", deepSaveType, innerList))
			{
				// loop through each item in SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo as SGAPedidoEntrada
				foreach(SGAPedidoEntrada item in entity.SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo)
				{ 
					// The third column variant, IdSysAlmacenMuestreo, is again filled from the
					// Source's IdSysAlmacen or from this entity.
					if (item.IdSysAlmacenMuestreoSource != null)
					{
						item.IdSysAlmacenMuestreo = item.IdSysAlmacenMuestreoSource.IdSysAlmacen;
					}
					else
					{
						// Fallback to this entity for IdSysAlmacenMuestreo.
						item.IdSysAlmacenMuestreo = entity.IdSysAlmacen;
					}
				}
				
				if (entity.SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo.Count > 0 || entity.SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo.DeletedItems.Count > 0)
				{
					// This is the second SGAPedidoEntrada entry; its argument array holds the
					// Muestreo-filtered collection.
					deepHandles.Add("SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGAPedidoEntrada >) DataRepository.SGAPedidoEntradaProvider.DeepSave,
						new object[] { transactionManager, entity.SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of SGAPedidoEntrada
			
			#region List of ArticuloEmpresa
			
			// Save List<ArticuloEmpresa>
			if (CanDeepSave(entity.ArticuloEmpresaCollection, "List<ArticuloEmpresa>|ArticuloEmpresaCollection", deepSaveType, innerList))
			{
				// loop through each item in ArticuloEmpresaCollection as ArticuloEmpresa
				foreach(ArticuloEmpresa item in entity.ArticuloEmpresaCollection)
				{ 
					// ArticuloEmpresa items take the source-first rule on IdSysAlmacen.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.ArticuloEmpresaCollection.Count > 0 || entity.ArticuloEmpresaCollection.DeletedItems.Count > 0)
				{
					// Queued under "ArticuloEmpresaCollection" with
					// ArticuloEmpresaProvider.DeepSave.
					deepHandles.Add("ArticuloEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ArticuloEmpresa >) DataRepository.ArticuloEmpresaProvider.DeepSave,
						new object[] { transactionManager, entity.ArticuloEmpresaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of ArticuloEmpresa
			
			#region List of Contratos
			
			// Save List<Contratos>
			if (CanDeepSave(entity.ContratosCollectionGetByIdSysAlmacen, "List<Contratos>|ContratosCollectionGetByIdSysAlmacen", deepSaveType, innerList))
			{
				// loop through each item in ContratosCollectionGetByIdSysAlmacen as Contratos
				foreach(Contratos item in entity.ContratosCollectionGetByIdSysAlmacen)
				{ 
					// This is the first Contratos collection, on IdSysAlmacen. The Destino
					// collection appears much later and uses the same provider.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.ContratosCollectionGetByIdSysAlmacen.Count > 0 || entity.ContratosCollectionGetByIdSysAlmacen.DeletedItems.Count > 0)
				{
					// ContratosProvider.DeepSave is queued here, and again later for the Destino
					// collection.
					deepHandles.Add("ContratosCollectionGetByIdSysAlmacen",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Contratos >) DataRepository.ContratosProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCollectionGetByIdSysAlmacen, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of Contratos
			
			#region List of Pedidos
			
			// Save List<Pedidos>
			if (CanDeepSave(entity.PedidosCollectionGetByIdSysAlmacen, "List<Pedidos>|PedidosCollectionGetByIdSysAlmacen", deepSaveType, innerList))
			{
				// loop through each item in PedidosCollectionGetByIdSysAlmacen as Pedidos
				foreach(Pedidos item in entity.PedidosCollectionGetByIdSysAlmacen)
				{ 
					// Pedidos on IdSysAlmacen. For an item whose Source has key 7, IdSysAlmacen
					// becomes 7, regardless of this entity's key.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.PedidosCollectionGetByIdSysAlmacen.Count > 0 || entity.PedidosCollectionGetByIdSysAlmacen.DeletedItems.Count > 0)
				{
					// This is one of two Pedidos entries; the other is keyed
					// "PedidosCollectionGetByIdSysAlmacenDestino".
					deepHandles.Add("PedidosCollectionGetByIdSysAlmacen",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Pedidos >) DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollectionGetByIdSysAlmacen, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of Pedidos
			
			#region List of LineasAlbaranes
			
			// Save List<LineasAlbaranes>
			if (CanDeepSave(entity.LineasAlbaranesCollectionGetByIdSysAlmacen, "List<LineasAlbaranes>|LineasAlbaranesCollectionGetByIdSysAlmacen", deepSaveType, innerList))
			{
				// loop through each item in LineasAlbaranesCollectionGetByIdSysAlmacen as LineasAlbaranes
				foreach(LineasAlbaranes item in entity.LineasAlbaranesCollectionGetByIdSysAlmacen)
				{ 
					// LineasAlbaranes items bound by IdSysAlmacen.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.LineasAlbaranesCollectionGetByIdSysAlmacen.Count > 0 || entity.LineasAlbaranesCollectionGetByIdSysAlmacen.DeletedItems.Count > 0)
				{
					// Queued with LineasAlbaranesProvider.DeepSave. The Destino list later adds a
					// second entry for the same provider.
					deepHandles.Add("LineasAlbaranesCollectionGetByIdSysAlmacen",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineasAlbaranes >) DataRepository.LineasAlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.LineasAlbaranesCollectionGetByIdSysAlmacen, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of LineasAlbaranes
			
			#region List of Pedidos
			
			// Save List<Pedidos>
			if (CanDeepSave(entity.PedidosCollectionGetByIdSysAlmacenDestino, "List<Pedidos>|PedidosCollectionGetByIdSysAlmacenDestino", deepSaveType, innerList))
			{
				// loop through each item in PedidosCollectionGetByIdSysAlmacenDestino as Pedidos
				foreach(Pedidos item in entity.PedidosCollectionGetByIdSysAlmacenDestino)
				{ 
					// Pedidos on the destination column: IdSysAlmacenDestino comes from
					// IdSysAlmacenDestinoSource, or else from this entity.
					if (item.IdSysAlmacenDestinoSource != null)
					{
						item.IdSysAlmacenDestino = item.IdSysAlmacenDestinoSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacenDestino = entity.IdSysAlmacen;
					}
				}
				
				if (entity.PedidosCollectionGetByIdSysAlmacenDestino.Count > 0 || entity.PedidosCollectionGetByIdSysAlmacenDestino.DeletedItems.Count > 0)
				{
					// The argument array carries the Destino collection, not the IdSysAlmacen one.
					deepHandles.Add("PedidosCollectionGetByIdSysAlmacenDestino",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Pedidos >) DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollectionGetByIdSysAlmacenDestino, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of Pedidos
			
			#region List of Configuracion
			
			// Save List<Configuracion>
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdSysAlmacenTransito, "List<Configuracion>|ConfiguracionCollectionGetByIdSysAlmacenTransito", deepSaveType, innerList))
			{
				// loop through each item in ConfiguracionCollectionGetByIdSysAlmacenTransito as Configuracion
				foreach(Configuracion item in entity.ConfiguracionCollectionGetByIdSysAlmacenTransito)
				{ 
					// Configuracion is reached through three columns in this method: Transito
					// here, Defecto and Importacion later. Each one is filled only from its own
					// Source or from this entity.
					if (item.IdSysAlmacenTransitoSource != null)
					{
						item.IdSysAlmacenTransito = item.IdSysAlmacenTransitoSource.IdSysAlmacen;
					}
					else
					{
						// Example: no Source and entity key 4 gives IdSysAlmacenTransito 4.
						item.IdSysAlmacenTransito = entity.IdSysAlmacen;
					}
				}
				
				if (entity.ConfiguracionCollectionGetByIdSysAlmacenTransito.Count > 0 || entity.ConfiguracionCollectionGetByIdSysAlmacenTransito.DeletedItems.Count > 0)
				{
					// This is the first of three Configuracion entries; each gets its own key and
					// argument array.
					deepHandles.Add("ConfiguracionCollectionGetByIdSysAlmacenTransito",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSysAlmacenTransito, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of Configuracion
			
			#region List of SGALineaPedidoEntrada
			
			// Save List<SGALineaPedidoEntrada>
			if (CanDeepSave(entity.SGALineaPedidoEntradaCollection, "List<SGALineaPedidoEntrada>|SGALineaPedidoEntradaCollection", deepSaveType, innerList))
			{
				// loop through each item in SGALineaPedidoEntradaCollection as SGALineaPedidoEntrada
				foreach(SGALineaPedidoEntrada item in entity.SGALineaPedidoEntradaCollection)
				{ 
					// SGALineaPedidoEntrada items, linked through IdSysAlmacen.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.SGALineaPedidoEntradaCollection.Count > 0 || entity.SGALineaPedidoEntradaCollection.DeletedItems.Count > 0)
				{
					// Queued with SGALineaPedidoEntradaProvider.DeepSave.
					deepHandles.Add("SGALineaPedidoEntradaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGALineaPedidoEntrada >) DataRepository.SGALineaPedidoEntradaProvider.DeepSave,
						new object[] { transactionManager, entity.SGALineaPedidoEntradaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of SGALineaPedidoEntrada
			
			#region List of SGAOrdenMovimiento
			
			// Save List<SGAOrdenMovimiento>
			if (CanDeepSave(entity.SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino, "List<SGAOrdenMovimiento>|SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino", deepSaveType, innerList))
			{
				// loop through each item in SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino as SGAOrdenMovimiento
				foreach(SGAOrdenMovimiento item in entity.SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino)
				{ 
					// SGAOrdenMovimiento has a Destino list here and an Origen list further down,
					// and each sets only its own column.
					if (item.IdSysAlmacenDestinoSource != null)
					{
						item.IdSysAlmacenDestino = item.IdSysAlmacenDestinoSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacenDestino = entity.IdSysAlmacen;
					}
				}
				
				if (entity.SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino.Count > 0 || entity.SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino.DeletedItems.Count > 0)
				{
					// SGAOrdenMovimientoProvider.DeepSave is queued here for the Destino
					// collection.
					deepHandles.Add("SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGAOrdenMovimiento >) DataRepository.SGAOrdenMovimientoProvider.DeepSave,
						new object[] { transactionManager, entity.SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of SGAOrdenMovimiento
			
			#region List of Ubicacion
			
			// Save List<Ubicacion>
			if (CanDeepSave(entity.UbicacionCollection, "List<Ubicacion>|UbicacionCollection", deepSaveType, innerList))
			{
				// loop through each item in UbicacionCollection as Ubicacion
				foreach(Ubicacion item in entity.UbicacionCollection)
				{ 
					// Ubicacion items take IdSysAlmacen from their Source or from this entity.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.UbicacionCollection.Count > 0 || entity.UbicacionCollection.DeletedItems.Count > 0)
				{
					// Ubicacion deletions alone, with zero live items, still produce this entry.
					deepHandles.Add("UbicacionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Ubicacion >) DataRepository.UbicacionProvider.DeepSave,
						new object[] { transactionManager, entity.UbicacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of Ubicacion
			
			#region List of LineasPedidos
			
			// Save List<LineasPedidos>
			if (CanDeepSave(entity.LineasPedidosCollectionGetByIdSysAlmacen, "List<LineasPedidos>|LineasPedidosCollectionGetByIdSysAlmacen", deepSaveType, innerList))
			{
				// loop through each item in LineasPedidosCollectionGetByIdSysAlmacen as LineasPedidos
				foreach(LineasPedidos item in entity.LineasPedidosCollectionGetByIdSysAlmacen)
				{ 
					// LineasPedidos on IdSysAlmacen. A Destino list comes later and writes a
					// different column on items of the same type.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.LineasPedidosCollectionGetByIdSysAlmacen.Count > 0 || entity.LineasPedidosCollectionGetByIdSysAlmacen.DeletedItems.Count > 0)
				{
					// Queued under the IdSysAlmacen-specific key.
					deepHandles.Add("LineasPedidosCollectionGetByIdSysAlmacen",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineasPedidos >) DataRepository.LineasPedidosProvider.DeepSave,
						new object[] { transactionManager, entity.LineasPedidosCollectionGetByIdSysAlmacen, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of LineasPedidos
			
			#region List of LineasAlbaranes
			
			// Save List<LineasAlbaranes>
			if (CanDeepSave(entity.LineasAlbaranesCollectionGetByIdSysAlmacenDestino, "List<LineasAlbaranes>|LineasAlbaranesCollectionGetByIdSysAlmacenDestino", deepSaveType, innerList))
			{
				// loop through each item in LineasAlbaranesCollectionGetByIdSysAlmacenDestino as LineasAlbaranes
				foreach(LineasAlbaranes item in entity.LineasAlbaranesCollectionGetByIdSysAlmacenDestino)
				{ 
					// Destination variant for LineasAlbaranes: only IdSysAlmacenDestino is
					// assigned.
					if (item.IdSysAlmacenDestinoSource != null)
					{
						item.IdSysAlmacenDestino = item.IdSysAlmacenDestinoSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacenDestino = entity.IdSysAlmacen;
					}
				}
				
				if (entity.LineasAlbaranesCollectionGetByIdSysAlmacenDestino.Count > 0 || entity.LineasAlbaranesCollectionGetByIdSysAlmacenDestino.DeletedItems.Count > 0)
				{
					// This is a second entry for LineasAlbaranesProvider, distinct by key from the
					// earlier one.
					deepHandles.Add("LineasAlbaranesCollectionGetByIdSysAlmacenDestino",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineasAlbaranes >) DataRepository.LineasAlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.LineasAlbaranesCollectionGetByIdSysAlmacenDestino, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of LineasAlbaranes
			
			#region List of LineaAlbaranCompra
			
			// Save List<LineaAlbaranCompra>
			if (CanDeepSave(entity.LineaAlbaranCompraCollection, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepSaveType, innerList))
			{
				// loop through each item in LineaAlbaranCompraCollection as LineaAlbaranCompra
				foreach(LineaAlbaranCompra item in entity.LineaAlbaranCompraCollection)
				{ 
					// LineaAlbaranCompra items, linked through IdSysAlmacen.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.LineaAlbaranCompraCollection.Count > 0 || entity.LineaAlbaranCompraCollection.DeletedItems.Count > 0)
				{
					// Queued with LineaAlbaranCompraProvider.DeepSave.
					deepHandles.Add("LineaAlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaAlbaranCompra >) DataRepository.LineaAlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of LineaAlbaranCompra
			
			#region List of SGAOrdenMovimiento
			
			// Save List<SGAOrdenMovimiento>
			if (CanDeepSave(entity.SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen, "List<SGAOrdenMovimiento>|SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen", deepSaveType, innerList))
			{
				// loop through each item in SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen as SGAOrdenMovimiento
				foreach(SGAOrdenMovimiento item in entity.SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen)
				{ 
					// Origin variant: IdSysAlmacenOrigen comes from IdSysAlmacenOrigenSource. When
					// there is no Source, this entity's key is used.
					if (item.IdSysAlmacenOrigenSource != null)
					{
						item.IdSysAlmacenOrigen = item.IdSysAlmacenOrigenSource.IdSysAlmacen;
					}
					else
					{
						// Example: entity key 4 and no Source gives IdSysAlmacenOrigen 4.
						item.IdSysAlmacenOrigen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen.Count > 0 || entity.SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen.DeletedItems.Count > 0)
				{
					// Second SGAOrdenMovimiento entry, for the Origen collection.
					deepHandles.Add("SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGAOrdenMovimiento >) DataRepository.SGAOrdenMovimientoProvider.DeepSave,
						new object[] { transactionManager, entity.SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of SGAOrdenMovimiento
			
			#region List of SiloNodo
			
			// Save List<SiloNodo>
			if (CanDeepSave(entity.SiloNodoCollection, "List<SiloNodo>|SiloNodoCollection", deepSaveType, innerList))
			{
				// loop through each item in SiloNodoCollection as SiloNodo
				foreach(SiloNodo item in entity.SiloNodoCollection)
				{ 
					// SiloNodo behaves like AlmacenNodo: IdSysAlmacen comes from IdSysAlmacenSource
					// when it is set, and otherwise from this entity.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
					// As with AlmacenNodo, IdNode changes only when IdNodeSource is set. Otherwise
					// the item's existing IdNode is kept and sent to the provider as it is.
					if (item.IdNodeSource != null)
					{
						item.IdNode = item.IdNodeSource.IdNode;
					}
				}
				
				if (entity.SiloNodoCollection.Count > 0 || entity.SiloNodoCollection.DeletedItems.Count > 0)
				{
					// SiloNodo items are deep-saved through SiloNodoProvider, apart from the
					// OrganizacionActivo list saved near the top.
					deepHandles.Add("SiloNodoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SiloNodo >) DataRepository.SiloNodoProvider.DeepSave,
						new object[] { transactionManager, entity.SiloNodoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of SiloNodo
			
			#region List of LineasContratosCompra
			
			// Save List<LineasContratosCompra>
			if (CanDeepSave(entity.LineasContratosCompraCollection, "List<LineasContratosCompra>|LineasContratosCompraCollection", deepSaveType, innerList))
			{
				// loop through each item in LineasContratosCompraCollection as LineasContratosCompra
				foreach(LineasContratosCompra item in entity.LineasContratosCompraCollection)
				{ 
					// LineasContratosCompra items take the source-first rule on IdSysAlmacen.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.LineasContratosCompraCollection.Count > 0 || entity.LineasContratosCompraCollection.DeletedItems.Count > 0)
				{
					// Queued with LineasContratosCompraProvider.DeepSave.
					deepHandles.Add("LineasContratosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineasContratosCompra >) DataRepository.LineasContratosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.LineasContratosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of LineasContratosCompra
			
			#region List of SGAPedidoSalida
			
			// Save List<SGAPedidoSalida>
			if (CanDeepSave(entity.SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito, "List<SGAPedidoSalida>|SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito", deepSaveType, innerList))
			{
				// loop through each item in SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito as SGAPedidoSalida
				foreach(SGAPedidoSalida item in entity.SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito)
				{ 
					// SGAPedidoSalida on the Transito column. Two more SGAPedidoSalida lists,
					// Destino and IdSysAlmacen, follow later.
					if (item.IdSysAlmacenTransitoSource != null)
					{
						item.IdSysAlmacenTransito = item.IdSysAlmacenTransitoSource.IdSysAlmacen;
					}
					else
					{
						// Fallback: this entity's key becomes IdSysAlmacenTransito.
						item.IdSysAlmacenTransito = entity.IdSysAlmacen;
					}
				}
				
				if (entity.SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito.Count > 0 || entity.SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito.DeletedItems.Count > 0)
				{
					// First of three SGAPedidoSalida entries.
					deepHandles.Add("SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGAPedidoSalida >) DataRepository.SGAPedidoSalidaProvider.DeepSave,
						new object[] { transactionManager, entity.SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of SGAPedidoSalida
			
			#region List of Palet
			
			// Save List<Palet>
			if (CanDeepSave(entity.PaletCollection, "List<Palet>|PaletCollection", deepSaveType, innerList))
			{
				// loop through each item in PaletCollection as Palet
				foreach(Palet item in entity.PaletCollection)
				{ 
					// Palet items linked through IdSysAlmacen.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.PaletCollection.Count > 0 || entity.PaletCollection.DeletedItems.Count > 0)
				{
					// Queued with PaletProvider.DeepSave.
					deepHandles.Add("PaletCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Palet >) DataRepository.PaletProvider.DeepSave,
						new object[] { transactionManager, entity.PaletCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of Palet
			
			#region List of LineaInventario
			
			// Save List<LineaInventario>
			if (CanDeepSave(entity.LineaInventarioCollection, "List<LineaInventario>|LineaInventarioCollection", deepSaveType, innerList))
			{
				// loop through each item in LineaInventarioCollection as LineaInventario
				foreach(LineaInventario item in entity.LineaInventarioCollection)
				{ 
					// LineaInventario items; their parent Inventario rows are queued in a separate
					// block later.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.LineaInventarioCollection.Count > 0 || entity.LineaInventarioCollection.DeletedItems.Count > 0)
				{
					// Queued with LineaInventarioProvider.DeepSave.
					deepHandles.Add("LineaInventarioCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaInventario >) DataRepository.LineaInventarioProvider.DeepSave,
						new object[] { transactionManager, entity.LineaInventarioCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of LineaInventario
			
			#region List of SGAReglasAlmacen
			
			// Save List<SGAReglasAlmacen>
			if (CanDeepSave(entity.SGAReglasAlmacenCollection, "List<SGAReglasAlmacen>|SGAReglasAlmacenCollection", deepSaveType, innerList))
			{
				// loop through each item in SGAReglasAlmacenCollection as SGAReglasAlmacen
				foreach(SGAReglasAlmacen item in entity.SGAReglasAlmacenCollection)
				{ 
					// The rule junction rows take IdSysAlmacen as above. IdRegla is copied only from
					// the attached rule, and relies on the SGAReglas list having been saved above,
					// before the deferred phase.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
					if (item.IdReglaSource != null)
					{
						// With no IdReglaSource, IdRegla is left as the item already had it.
						item.IdRegla = item.IdReglaSource.IdRegla;
					}
				}
				
				if (entity.SGAReglasAlmacenCollection.Count > 0 || entity.SGAReglasAlmacenCollection.DeletedItems.Count > 0)
				{
					// SGAReglasAlmacen is queued as its own entry, in addition to the SGAReglas
					// list handle registered near the top.
					deepHandles.Add("SGAReglasAlmacenCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGAReglasAlmacen >) DataRepository.SGAReglasAlmacenProvider.DeepSave,
						new object[] { transactionManager, entity.SGAReglasAlmacenCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of SGAReglasAlmacen
			
			#region List of LineaOTM
			
			// Save List<LineaOTM>
			if (CanDeepSave(entity.LineaOTMCollection, "List<LineaOTM>|LineaOTMCollection", deepSaveType, innerList))
			{
				// loop through each item in LineaOTMCollection as LineaOTM
				foreach(LineaOTM item in entity.LineaOTMCollection)
				{ 
					// LineaOTM items take IdSysAlmacen from their Source or from this entity.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.LineaOTMCollection.Count > 0 || entity.LineaOTMCollection.DeletedItems.Count > 0)
				{
					// Queued with LineaOTMProvider.DeepSave.
					deepHandles.Add("LineaOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaOTM >) DataRepository.LineaOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of LineaOTM
			
			#region List of LineaParteOF
			
			// Save List<LineaParteOF>
			if (CanDeepSave(entity.LineaParteOFCollection, "List<LineaParteOF>|LineaParteOFCollection", deepSaveType, innerList))
			{
				// loop through each item in LineaParteOFCollection as LineaParteOF
				foreach(LineaParteOF item in entity.LineaParteOFCollection)
				{ 
					// LineaParteOF items, linked through IdSysAlmacen.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.LineaParteOFCollection.Count > 0 || entity.LineaParteOFCollection.DeletedItems.Count > 0)
				{
					// Queued with LineaParteOFProvider.DeepSave.
					deepHandles.Add("LineaParteOFCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaParteOF >) DataRepository.LineaParteOFProvider.DeepSave,
						new object[] { transactionManager, entity.LineaParteOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of LineaParteOF
			
			#region List of UT
			
			// Save List<UT>
			if (CanDeepSave(entity.UTCollection, "List<UT>|UTCollection", deepSaveType, innerList))
			{
				// loop through each item in UTCollection as UT
				foreach(UT item in entity.UTCollection)
				{ 
					// UT items linked through IdSysAlmacen; StockUT items were handled in a
					// separate block.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.UTCollection.Count > 0 || entity.UTCollection.DeletedItems.Count > 0)
				{
					// Queued with UTProvider.DeepSave.
					deepHandles.Add("UTCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< UT >) DataRepository.UTProvider.DeepSave,
						new object[] { transactionManager, entity.UTCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of UT
			
			#region List of SGALineaPedidoSalida
			
			// Save List<SGALineaPedidoSalida>
			if (CanDeepSave(entity.SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino, "List<SGALineaPedidoSalida>|SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino", deepSaveType, innerList))
			{
				// loop through each item in SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino as SGALineaPedidoSalida
				foreach(SGALineaPedidoSalida item in entity.SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino)
				{ 
					// Destination column for SGALineaPedidoSalida. An IdSysAlmacen list for the
					// same type appears later.
					if (item.IdSysAlmacenDestinoSource != null)
					{
						item.IdSysAlmacenDestino = item.IdSysAlmacenDestinoSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacenDestino = entity.IdSysAlmacen;
					}
				}
				
				if (entity.SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino.Count > 0 || entity.SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino.DeletedItems.Count > 0)
				{
					// First of two SGALineaPedidoSalida entries.
					deepHandles.Add("SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGALineaPedidoSalida >) DataRepository.SGALineaPedidoSalidaProvider.DeepSave,
						new object[] { transactionManager, entity.SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of SGALineaPedidoSalida
			
			#region List of Contratos
			
			// Save List<Contratos>
			if (CanDeepSave(entity.ContratosCollectionGetByIdSysAlmacenDestino, "List<Contratos>|ContratosCollectionGetByIdSysAlmacenDestino", deepSaveType, innerList))
			{
				// loop through each item in ContratosCollectionGetByIdSysAlmacenDestino as Contratos
				foreach(Contratos item in entity.ContratosCollectionGetByIdSysAlmacenDestino)
				{ 
					// Second Contratos collection: only IdSysAlmacenDestino is set on these items.
					if (item.IdSysAlmacenDestinoSource != null)
					{
						item.IdSysAlmacenDestino = item.IdSysAlmacenDestinoSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacenDestino = entity.IdSysAlmacen;
					}
				}
				
				if (entity.ContratosCollectionGetByIdSysAlmacenDestino.Count > 0 || entity.ContratosCollectionGetByIdSysAlmacenDestino.DeletedItems.Count > 0)
				{
					// Distinct key, so it does not collide with the earlier Contratos entry.
					deepHandles.Add("ContratosCollectionGetByIdSysAlmacenDestino",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Contratos >) DataRepository.ContratosProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCollectionGetByIdSysAlmacenDestino, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of Contratos
			
			#region List of Stock
			
			// Save List<Stock>
			if (CanDeepSave(entity.StockCollection, "List<Stock>|StockCollection", deepSaveType, innerList))
			{
				// loop through each item in StockCollection as Stock
				foreach(Stock item in entity.StockCollection)
				{ 
					// Stock items take the source-first rule on IdSysAlmacen.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.StockCollection.Count > 0 || entity.StockCollection.DeletedItems.Count > 0)
				{
					// Queued with StockProvider.DeepSave.
					deepHandles.Add("StockCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Stock >) DataRepository.StockProvider.DeepSave,
						new object[] { transactionManager, entity.StockCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of Stock
			
			#region List of Articulos
			
			// Save List<Articulos>
			if (CanDeepSave(entity.ArticulosCollection, "List<Articulos>|ArticulosCollection", deepSaveType, innerList))
			{
				// loop through each item in ArticulosCollection as Articulos
				foreach(Articulos item in entity.ArticulosCollection)
				{ 
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.ArticulosCollection.Count > 0 || entity.ArticulosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Articulos >) DataRepository.ArticulosProvider.DeepSave,
						new object[] { transactionManager, entity.ArticulosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of Articulos
			
			#region List of Almacen
			
			// Save List<Almacen>
			if (CanDeepSave(entity.AlmacenCollection, "List<Almacen>|AlmacenCollection", deepSaveType, innerList))
			{
				// loop through each item in AlmacenCollection as Almacen
				foreach(Almacen item in entity.AlmacenCollection)
				{ 
					// Child Almacen records point back here through IdSysParentAlmacen, the same
					// column the entity's own parent block filled at the start. Example: entity
					// key 4 and no Source gives each child IdSysParentAlmacen 4.
					if (item.IdSysParentAlmacenSource != null)
					{
						item.IdSysParentAlmacen = item.IdSysParentAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysParentAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.AlmacenCollection.Count > 0 || entity.AlmacenCollection.DeletedItems.Count > 0)
				{
					// This handle goes back to AlmacenProvider, so the child Almacen records are
					// deep-saved by the provider for this same type. They share innerList and
					// deepSaveType with this call.
					deepHandles.Add("AlmacenCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Almacen >) DataRepository.AlmacenProvider.DeepSave,
						new object[] { transactionManager, entity.AlmacenCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of Almacen
			
			#region List of Configuracion
			
			// Save List<Configuracion>
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdSysAlmacenDefecto, "List<Configuracion>|ConfiguracionCollectionGetByIdSysAlmacenDefecto", deepSaveType, innerList))
			{
				// loop through each item in ConfiguracionCollectionGetByIdSysAlmacenDefecto as Configuracion
				foreach(Configuracion item in entity.ConfiguracionCollectionGetByIdSysAlmacenDefecto)
				{ 
					// Configuracion on the Defecto column, filled only from
					// IdSysAlmacenDefectoSource or from this entity.
					if (item.IdSysAlmacenDefectoSource != null)
					{
						item.IdSysAlmacenDefecto = item.IdSysAlmacenDefectoSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacenDefecto = entity.IdSysAlmacen;
					}
				}
				
				if (entity.ConfiguracionCollectionGetByIdSysAlmacenDefecto.Count > 0 || entity.ConfiguracionCollectionGetByIdSysAlmacenDefecto.DeletedItems.Count > 0)
				{
					// Second Configuracion entry.
					deepHandles.Add("ConfiguracionCollectionGetByIdSysAlmacenDefecto",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSysAlmacenDefecto, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of Configuracion
			
			#region List of LineaOF
			
			// Save List<LineaOF>
			if (CanDeepSave(entity.LineaOFCollection, "List<LineaOF>|LineaOFCollection", deepSaveType, innerList))
			{
				// loop through each item in LineaOFCollection as LineaOF
				foreach(LineaOF item in entity.LineaOFCollection)
				{ 
					// LineaOF items linked through IdSysAlmacen.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.LineaOFCollection.Count > 0 || entity.LineaOFCollection.DeletedItems.Count > 0)
				{
					// Queued with LineaOFProvider.DeepSave.
					deepHandles.Add("LineaOFCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaOF >) DataRepository.LineaOFProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of LineaOF
			
			#region List of LoteLineaAlbaran
			
			// Save List<LoteLineaAlbaran>
			if (CanDeepSave(entity.LoteLineaAlbaranCollection, "List<LoteLineaAlbaran>|LoteLineaAlbaranCollection", deepSaveType, innerList))
			{
				// loop through each item in LoteLineaAlbaranCollection as LoteLineaAlbaran
				foreach(LoteLineaAlbaran item in entity.LoteLineaAlbaranCollection)
				{ 
					// LoteLineaAlbaran items take IdSysAlmacen from their Source or from this
					// entity.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.LoteLineaAlbaranCollection.Count > 0 || entity.LoteLineaAlbaranCollection.DeletedItems.Count > 0)
				{
					// Queued with LoteLineaAlbaranProvider.DeepSave.
					deepHandles.Add("LoteLineaAlbaranCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LoteLineaAlbaran >) DataRepository.LoteLineaAlbaranProvider.DeepSave,
						new object[] { transactionManager, entity.LoteLineaAlbaranCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of LoteLineaAlbaran
			
			#region List of Activo
			
			// Save List<Activo>
			if (CanDeepSave(entity.ActivoCollection, "List<Activo>|ActivoCollection", deepSaveType, innerList))
			{
				// loop through each item in ActivoCollection as Activo
				foreach(Activo item in entity.ActivoCollection)
				{ 
					// Activo items linked through IdSysAlmacen.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.ActivoCollection.Count > 0 || entity.ActivoCollection.DeletedItems.Count > 0)
				{
					// Queued with ActivoProvider.DeepSave.
					deepHandles.Add("ActivoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Activo >) DataRepository.ActivoProvider.DeepSave,
						new object[] { transactionManager, entity.ActivoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of Activo
			
			#region List of Inventario
			
			// Save List<Inventario>
			if (CanDeepSave(entity.InventarioCollection, "List<Inventario>|InventarioCollection", deepSaveType, innerList))
			{
				// loop through each item in InventarioCollection as Inventario
				foreach(Inventario item in entity.InventarioCollection)
				{ 
					// Inventario items take the source-first rule on IdSysAlmacen.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.InventarioCollection.Count > 0 || entity.InventarioCollection.DeletedItems.Count > 0)
				{
					// Queued with InventarioProvider.DeepSave.
					deepHandles.Add("InventarioCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Inventario >) DataRepository.InventarioProvider.DeepSave,
						new object[] { transactionManager, entity.InventarioCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of Inventario
			
			#region List of SGAPedidoSalida
			
			// Save List<SGAPedidoSalida>
			if (CanDeepSave(entity.SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino, "List<SGAPedidoSalida>|SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino", deepSaveType, innerList))
			{
				// loop through each item in SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino as SGAPedidoSalida
				foreach(SGAPedidoSalida item in entity.SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino)
				{ 
					// SGAPedidoSalida on the Destino column.
					if (item.IdSysAlmacenDestinoSource != null)
					{
						item.IdSysAlmacenDestino = item.IdSysAlmacenDestinoSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacenDestino = entity.IdSysAlmacen;
					}
				}
				
				if (entity.SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino.Count > 0 || entity.SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino.DeletedItems.Count > 0)
				{
					// Second SGAPedidoSalida entry.
					deepHandles.Add("SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGAPedidoSalida >) DataRepository.SGAPedidoSalidaProvider.DeepSave,
						new object[] { transactionManager, entity.SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of SGAPedidoSalida
			
			#region List of SGAPedidoEntrada
			
			// Save List<SGAPedidoEntrada>
			if (CanDeepSave(entity.SGAPedidoEntradaCollectionGetByIdSysAlmacen, "List<SGAPedidoEntrada>|SGAPedidoEntradaCollectionGetByIdSysAlmacen", deepSaveType, innerList))
			{
				// loop through each item in SGAPedidoEntradaCollectionGetByIdSysAlmacen as SGAPedidoEntrada
				foreach(SGAPedidoEntrada item in entity.SGAPedidoEntradaCollectionGetByIdSysAlmacen)
				{ 
					// The third SGAPedidoEntrada list is the one that sets IdSysAlmacen itself.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.SGAPedidoEntradaCollectionGetByIdSysAlmacen.Count > 0 || entity.SGAPedidoEntradaCollectionGetByIdSysAlmacen.DeletedItems.Count > 0)
				{
					// Last SGAPedidoEntrada entry; all three call the same provider method with
					// different collections.
					deepHandles.Add("SGAPedidoEntradaCollectionGetByIdSysAlmacen",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGAPedidoEntrada >) DataRepository.SGAPedidoEntradaProvider.DeepSave,
						new object[] { transactionManager, entity.SGAPedidoEntradaCollectionGetByIdSysAlmacen, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of SGAPedidoEntrada
			
			#region List of LineaTransporte
			
			// Save List<LineaTransporte>
			if (CanDeepSave(entity.LineaTransporteCollectionGetByIdSysAlmacenDestino, "List<LineaTransporte>|LineaTransporteCollectionGetByIdSysAlmacenDestino", deepSaveType, innerList))
			{
				// loop through each item in LineaTransporteCollectionGetByIdSysAlmacenDestino as LineaTransporte
				foreach(LineaTransporte item in entity.LineaTransporteCollectionGetByIdSysAlmacenDestino)
				{ 
					// LineaTransporte on the Destino column; the IdSysAlmacen list follows further
					// down.
					if (item.IdSysAlmacenDestinoSource != null)
					{
						item.IdSysAlmacenDestino = item.IdSysAlmacenDestinoSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacenDestino = entity.IdSysAlmacen;
					}
				}
				
				if (entity.LineaTransporteCollectionGetByIdSysAlmacenDestino.Count > 0 || entity.LineaTransporteCollectionGetByIdSysAlmacenDestino.DeletedItems.Count > 0)
				{
					// First of two LineaTransporte entries.
					deepHandles.Add("LineaTransporteCollectionGetByIdSysAlmacenDestino",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaTransporte >) DataRepository.LineaTransporteProvider.DeepSave,
						new object[] { transactionManager, entity.LineaTransporteCollectionGetByIdSysAlmacenDestino, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of LineaTransporte
			
			#region List of LineasPedidosCompra
			
			// Save List<LineasPedidosCompra>
			if (CanDeepSave(entity.LineasPedidosCompraCollection, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepSaveType, innerList))
			{
				// loop through each item in LineasPedidosCompraCollection as LineasPedidosCompra
				foreach(LineasPedidosCompra item in entity.LineasPedidosCompraCollection)
				{ 
					// LineasPedidosCompra items, linked through IdSysAlmacen.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.LineasPedidosCompraCollection.Count > 0 || entity.LineasPedidosCompraCollection.DeletedItems.Count > 0)
				{
					// Queued with LineasPedidosCompraProvider.DeepSave.
					deepHandles.Add("LineasPedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineasPedidosCompra >) DataRepository.LineasPedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.LineasPedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of LineasPedidosCompra
			
			#region List of AlmacenCommand
			
			// Save List<AlmacenCommand>
			if (CanDeepSave(entity.AlmacenCommandCollection, "List<AlmacenCommand>|AlmacenCommandCollection", deepSaveType, innerList))
			{
				// loop through each item in AlmacenCommandCollection as AlmacenCommand
				foreach(AlmacenCommand item in entity.AlmacenCommandCollection)
				{ 
					// AlmacenCommand items take IdSysAlmacen from their Source or from this
					// entity.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.AlmacenCommandCollection.Count > 0 || entity.AlmacenCommandCollection.DeletedItems.Count > 0)
				{
					// Queued with AlmacenCommandProvider.DeepSave.
					deepHandles.Add("AlmacenCommandCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< AlmacenCommand >) DataRepository.AlmacenCommandProvider.DeepSave,
						new object[] { transactionManager, entity.AlmacenCommandCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of AlmacenCommand
			
			#region List of MovimientoStock
			
			// Save List<MovimientoStock>
			if (CanDeepSave(entity.MovimientoStockCollection, "List<MovimientoStock>|MovimientoStockCollection", deepSaveType, innerList))
			{
				// loop through each item in MovimientoStockCollection as MovimientoStock
				foreach(MovimientoStock item in entity.MovimientoStockCollection)
				{ 
					// MovimientoStock items linked through IdSysAlmacen.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.MovimientoStockCollection.Count > 0 || entity.MovimientoStockCollection.DeletedItems.Count > 0)
				{
					// Queued with MovimientoStockProvider.DeepSave.
					deepHandles.Add("MovimientoStockCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< MovimientoStock >) DataRepository.MovimientoStockProvider.DeepSave,
						new object[] { transactionManager, entity.MovimientoStockCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of MovimientoStock
			
			#region List of HistoricoLineaFormula
			
			// Save List<HistoricoLineaFormula>
			if (CanDeepSave(entity.HistoricoLineaFormulaCollection, "List<HistoricoLineaFormula>|HistoricoLineaFormulaCollection", deepSaveType, innerList))
			{
				// loop through each item in HistoricoLineaFormulaCollection as HistoricoLineaFormula
				foreach(HistoricoLineaFormula item in entity.HistoricoLineaFormulaCollection)
				{ 
					// HistoricoLineaFormula items, handled apart from LineaFormula.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.HistoricoLineaFormulaCollection.Count > 0 || entity.HistoricoLineaFormulaCollection.DeletedItems.Count > 0)
				{
					// Queued with HistoricoLineaFormulaProvider.DeepSave.
					deepHandles.Add("HistoricoLineaFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< HistoricoLineaFormula >) DataRepository.HistoricoLineaFormulaProvider.DeepSave,
						new object[] { transactionManager, entity.HistoricoLineaFormulaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of HistoricoLineaFormula
			
			#region List of LineaTransporte
			
			// Save List<LineaTransporte>
			if (CanDeepSave(entity.LineaTransporteCollectionGetByIdSysAlmacen, "List<LineaTransporte>|LineaTransporteCollectionGetByIdSysAlmacen", deepSaveType, innerList))
			{
				// loop through each item in LineaTransporteCollectionGetByIdSysAlmacen as LineaTransporte
				foreach(LineaTransporte item in entity.LineaTransporteCollectionGetByIdSysAlmacen)
				{ 
					// LineaTransporte on IdSysAlmacen; the Destino list was handled earlier.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.LineaTransporteCollectionGetByIdSysAlmacen.Count > 0 || entity.LineaTransporteCollectionGetByIdSysAlmacen.DeletedItems.Count > 0)
				{
					// Second LineaTransporte entry.
					deepHandles.Add("LineaTransporteCollectionGetByIdSysAlmacen",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaTransporte >) DataRepository.LineaTransporteProvider.DeepSave,
						new object[] { transactionManager, entity.LineaTransporteCollectionGetByIdSysAlmacen, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of LineaTransporte
			
			#region List of LineaParteOTM
			
			// Save List<LineaParteOTM>
			if (CanDeepSave(entity.LineaParteOTMCollection, "List<LineaParteOTM>|LineaParteOTMCollection", deepSaveType, innerList))
			{
				// loop through each item in LineaParteOTMCollection as LineaParteOTM
				foreach(LineaParteOTM item in entity.LineaParteOTMCollection)
				{ 
					// LineaParteOTM items take the source-first rule on IdSysAlmacen.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.LineaParteOTMCollection.Count > 0 || entity.LineaParteOTMCollection.DeletedItems.Count > 0)
				{
					// Queued with LineaParteOTMProvider.DeepSave.
					deepHandles.Add("LineaParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of LineaParteOTM
			
			#region List of SGALineaPedidoSalida
			
			// Save List<SGALineaPedidoSalida>
			if (CanDeepSave(entity.SGALineaPedidoSalidaCollectionGetByIdSysAlmacen, "List<SGALineaPedidoSalida>|SGALineaPedidoSalidaCollectionGetByIdSysAlmacen", deepSaveType, innerList))
			{
				// loop through each item in SGALineaPedidoSalidaCollectionGetByIdSysAlmacen as SGALineaPedidoSalida
				foreach(SGALineaPedidoSalida item in entity.SGALineaPedidoSalidaCollectionGetByIdSysAlmacen)
				{ 
					// SGALineaPedidoSalida on IdSysAlmacen, the counterpart of the earlier Destino
					// list.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.SGALineaPedidoSalidaCollectionGetByIdSysAlmacen.Count > 0 || entity.SGALineaPedidoSalidaCollectionGetByIdSysAlmacen.DeletedItems.Count > 0)
				{
					// Second SGALineaPedidoSalida entry.
					deepHandles.Add("SGALineaPedidoSalidaCollectionGetByIdSysAlmacen",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGALineaPedidoSalida >) DataRepository.SGALineaPedidoSalidaProvider.DeepSave,
						new object[] { transactionManager, entity.SGALineaPedidoSalidaCollectionGetByIdSysAlmacen, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of SGALineaPedidoSalida
			
			#region List of Configuracion
			
			// Save List<Configuracion>
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdSysAlmacenImportacion, "List<Configuracion>|ConfiguracionCollectionGetByIdSysAlmacenImportacion", deepSaveType, innerList))
			{
				// loop through each item in ConfiguracionCollectionGetByIdSysAlmacenImportacion as Configuracion
				foreach(Configuracion item in entity.ConfiguracionCollectionGetByIdSysAlmacenImportacion)
				{ 
					// Configuracion on the Importacion column; only this column is written for
					// these items.
					if (item.IdSysAlmacenImportacionSource != null)
					{
						item.IdSysAlmacenImportacion = item.IdSysAlmacenImportacionSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacenImportacion = entity.IdSysAlmacen;
					}
				}
				
				if (entity.ConfiguracionCollectionGetByIdSysAlmacenImportacion.Count > 0 || entity.ConfiguracionCollectionGetByIdSysAlmacenImportacion.DeletedItems.Count > 0)
				{
					// Third and last Configuracion entry.
					deepHandles.Add("ConfiguracionCollectionGetByIdSysAlmacenImportacion",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSysAlmacenImportacion, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of Configuracion
			
			#region List of SGARecepcionPedido
			
			// Save List<SGARecepcionPedido>
			if (CanDeepSave(entity.SGARecepcionPedidoCollection, "List<SGARecepcionPedido>|SGARecepcionPedidoCollection", deepSaveType, innerList))
			{
				// loop through each item in SGARecepcionPedidoCollection as SGARecepcionPedido
				foreach(SGARecepcionPedido item in entity.SGARecepcionPedidoCollection)
				{ 
					// SGARecepcionPedido items linked through IdSysAlmacen.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.SGARecepcionPedidoCollection.Count > 0 || entity.SGARecepcionPedidoCollection.DeletedItems.Count > 0)
				{
					// Queued with SGARecepcionPedidoProvider.DeepSave.
					deepHandles.Add("SGARecepcionPedidoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGARecepcionPedido >) DataRepository.SGARecepcionPedidoProvider.DeepSave,
						new object[] { transactionManager, entity.SGARecepcionPedidoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of SGARecepcionPedido
			
			#region List of LineasPedidos
			
			// Save List<LineasPedidos>
			if (CanDeepSave(entity.LineasPedidosCollectionGetByIdSysAlmacenDestino, "List<LineasPedidos>|LineasPedidosCollectionGetByIdSysAlmacenDestino", deepSaveType, innerList))
			{
				// loop through each item in LineasPedidosCollectionGetByIdSysAlmacenDestino as LineasPedidos
				foreach(LineasPedidos item in entity.LineasPedidosCollectionGetByIdSysAlmacenDestino)
				{ 
					// Destino variant for LineasPedidos.
					if (item.IdSysAlmacenDestinoSource != null)
					{
						item.IdSysAlmacenDestino = item.IdSysAlmacenDestinoSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacenDestino = entity.IdSysAlmacen;
					}
				}
				
				if (entity.LineasPedidosCollectionGetByIdSysAlmacenDestino.Count > 0 || entity.LineasPedidosCollectionGetByIdSysAlmacenDestino.DeletedItems.Count > 0)
				{
					// Second LineasPedidos entry.
					deepHandles.Add("LineasPedidosCollectionGetByIdSysAlmacenDestino",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineasPedidos >) DataRepository.LineasPedidosProvider.DeepSave,
						new object[] { transactionManager, entity.LineasPedidosCollectionGetByIdSysAlmacenDestino, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of LineasPedidos
			
			#region List of Transporte
			
			// Save List<Transporte>
			if (CanDeepSave(entity.TransporteCollectionGetByIdSysAlmacenDestino, "List<Transporte>|TransporteCollectionGetByIdSysAlmacenDestino", deepSaveType, innerList))
			{
				// loop through each item in TransporteCollectionGetByIdSysAlmacenDestino as Transporte
				foreach(Transporte item in entity.TransporteCollectionGetByIdSysAlmacenDestino)
				{ 
					// Destino variant for Transporte.
					if (item.IdSysAlmacenDestinoSource != null)
					{
						item.IdSysAlmacenDestino = item.IdSysAlmacenDestinoSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacenDestino = entity.IdSysAlmacen;
					}
				}
				
				if (entity.TransporteCollectionGetByIdSysAlmacenDestino.Count > 0 || entity.TransporteCollectionGetByIdSysAlmacenDestino.DeletedItems.Count > 0)
				{
					// Second Transporte entry.
					deepHandles.Add("TransporteCollectionGetByIdSysAlmacenDestino",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Transporte >) DataRepository.TransporteProvider.DeepSave,
						new object[] { transactionManager, entity.TransporteCollectionGetByIdSysAlmacenDestino, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of Transporte
			
			#region List of SGAPedidoSalida
			
			// Save List<SGAPedidoSalida>
			if (CanDeepSave(entity.SGAPedidoSalidaCollectionGetByIdSysAlmacen, "List<SGAPedidoSalida>|SGAPedidoSalidaCollectionGetByIdSysAlmacen", deepSaveType, innerList))
			{
				// loop through each item in SGAPedidoSalidaCollectionGetByIdSysAlmacen as SGAPedidoSalida
				foreach(SGAPedidoSalida item in entity.SGAPedidoSalidaCollectionGetByIdSysAlmacen)
				{ 
					// Last list: SGAPedidoSalida on IdSysAlmacen. After this block, every
					// permitted foreign key in this method has been assigned.
					if (item.IdSysAlmacenSource != null)
					{
						item.IdSysAlmacen = item.IdSysAlmacenSource.IdSysAlmacen;
					}
					else
					{
						item.IdSysAlmacen = entity.IdSysAlmacen;
					}
				}
				
				if (entity.SGAPedidoSalidaCollectionGetByIdSysAlmacen.Count > 0 || entity.SGAPedidoSalidaCollectionGetByIdSysAlmacen.DeletedItems.Count > 0)
				{
					// Third SGAPedidoSalida entry. At most 60 entries can be queued in total: one
					// single-object handle, three many-to-many lists and 56 one-to-many lists.
					deepHandles.Add("SGAPedidoSalidaCollectionGetByIdSysAlmacen",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGAPedidoSalida >) DataRepository.SGAPedidoSalidaProvider.DeepSave,
						new object[] { transactionManager, entity.SGAPedidoSalidaCollectionGetByIdSysAlmacen, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion List of SGAPedidoSalida
			
			
			// Call the DeepSave Function for each dynamic handle
			foreach (KeyValuePair<Delegate, object> handleDelegate in deepHandles.Values)
			{
				// Runs each queued handle, passing its stored array as the argument list.
				// DynamicInvoke binds late, so an array that does not fit the delegate fails only
				// here. An exception thrown inside a child DeepSave arrives wrapped in
				// TargetInvocationException. The bool each child DeepSave returns is discarded.
				handleDelegate.Key.DynamicInvoke(handleDelegate.Value as object[]);
			}			//
			// Save the entity itself if it was draged because of cyclic reference
			//
			if (entity.IsDeleted) //if it was deleted by an other entity, now has to be really removed
			{
				// IsDeleted is read again here, after the handles have run, so its state at this
				// point decides. A deleted entity reaches Save only now, after every child handle,
				// which means child rows and their pending deletions are processed first. A
				// non-deleted entity was saved earlier and is not saved again.
				Save(transactionManager, entity);
			}
			deepHandles = null;
			// Returns true for any non-null entity that gets this far. Failures surface only as
			// exceptions from Save or from the handles.
			return true;
		}
		#endregion
	} // end class
} // end namespace
