using System;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// The base service implementation for the Delegaciones service.
	/// </summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class DelegacionesServiceBase : ServiceBase<Delegaciones, DelegacionesKey>, IEntityServiceModel
	{	
		#region Variable Declarations
		#endregion Variable Declarations

		#region Convenience Methods

		/// <summary>
		/// Creates a new <see cref="Delegaciones"/> instance.
		/// </summary>
		/// <param name="_idDelegacion">Length:10, Precision:10. </param>
		/// <param name="_nombreDelegacion">Length:100, Precision:100. </param>
		/// <remarks>
		/// Columns with all possible defaults are omitted.
		/// <para>This method is generated from the following stored procedure(s): DelegacionesInsert</para>
		/// </remarks>
		public static Delegaciones CreateDelegaciones(System.String _idDelegacion, System.String _nombreDelegacion)
		{
			Delegaciones entity = new Delegaciones();
			entity.IdDelegacion = _idDelegacion;
			entity.NombreDelegacion = _nombreDelegacion;
			return entity;
		}

		#endregion Convenience Methods

		#region Properties



		#endregion Properties

		#region DefaultKey

		/// <summary>
		/// Gets an entity by primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the record to select.</param>
		public override Delegaciones Get(DelegacionesKey key)
		{
			// Only IdSysDelegacion is read from the key, so a null key throws before any data
			// access.
			return GetByIdSysDelegacion(key.IdSysDelegacion);
		}

		#endregion DefaultKey

		#region Custom Get Methods
		/// <summary>
		/// 	Gets a record from the Delegaciones table through a(n) IdSysDelegacion index.
		/// </summary>
		/// <param name="_idSysDelegacion"></param>
		/// <remarks>
		/// This method is generated from the following stored procedure(s): AltrixGetDelegaciones, AltrixGetG_Delegaciones, AltrixGetGenerica_Delegaciones
		/// </remarks>
		public virtual Delegaciones GetByIdSysDelegacion(System.Int32 _idSysDelegacion)
		{
			Delegaciones retVal = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider tempProvider;
			try {
				// Reads pass no transaction manager and never commit; the manager is used only so
				// the catch block can roll back.
				transactionManager = HandleTransactionAndProviderSetup(null, out tempProvider);
				retVal = tempProvider.DelegacionesProvider.GetByIdSysDelegacion(transactionManager, _idSysDelegacion);
			} catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				// When the exception policy does not ask for a rethrow, the error is swallowed and
				// the caller gets null, the same as a missing record.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		#endregion Custom Get Methods

		#region IBindListService Members
		/// <summary>
		/// Retrieves all entities through the data access layer.
		/// </summary>
		/// <returns></returns>
		public IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// Adds a new instance of a <see cref="Delegaciones"/> to the database.
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			return AppService.Create<Delegaciones>();
		}

		/// <summary>
		/// Saves a <see cref="Delegaciones"/> entity to the database. This can be either an Insert or an Update depending on the state of the entity.
		/// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(object entity)
		{
			Save((Delegaciones)entity);
		}

		/// <summary>
		/// Deletes the specified entity from the database.
		/// </summary>
		/// <param name="entity"></param>
		public bool DeleteEntity(object entity)
		{
			return Delete((Delegaciones)entity);
		}

		/// <summary>
		/// Cancels creating a new instance.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Retrieves a single instance of an Entity based upon the key.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
				return null;
			// A boxed Int32 is unboxed directly, which avoids the string round trip below.
			if (key is System.Int32)
				return GetByIdSysDelegacion((System.Int32)key);
			// Any other key type is matched by its string form, so "42" finds id 42, while "abc"
			// or a value over Int32.MaxValue returns null without querying.
			if (Int32.TryParse(key.ToString(), out var keyIdSysDelegacion))
				return GetByIdSysDelegacion(keyIdSysDelegacion);
			return null;
		}

		/// <summary>
		/// Retrieves a set of entities based upon a filter criteria and sort expression.
		/// </summary>
		/// <param name="whereClause">The where clause to use in the filter.</param>
		/// <param name="orderBy">The sort expression to sort on.</param>
		/// <returns></returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as a raw filter expression, and a null orderBy
			// leaves the sort order to the provider.
			var parms = new Obvobex.Altrix.Data.SqlFilterParameterCollection
				{
					FilterExpression = whereClause
				};
			return Find(parms, orderBy);
		}

		/// <summary>
		/// Gets the entity type.
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(Delegaciones);
		}
		#endregion IBindListService Members

		#region GetAll

		/// <summary>
		/// 	Retrieves all entities through the data access layer.
		/// </summary>
		public override TList<Delegaciones> GetAll()
		{
			TList<Delegaciones> returnValue = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider tempProvider;
			try {
				transactionManager = HandleTransactionAndProviderSetup(null, out tempProvider);
				returnValue = tempProvider.DelegacionesProvider.GetAll(transactionManager);
			} catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}

		#endregion GetAll

		#region Find

		/// <summary>
		/// Retrieves a set of entities based upon a filter criteria. 
		/// </summary>
		/// <param name="whereClause">Specifies the filter (Example: SupplierID < 3)</param>
		/// <returns>Returns a set of entities.</returns>
		public virtual TList<Delegaciones> Find(string whereClause)
		{
			// The as cast yields null if Search returns something that is not a TList, and it also
			// yields null when the exception policy swallows an error.
			return Search(whereClause, null) as TList<Delegaciones>;
		}

		/// <summary>
		/// Retrieves a set of entities based upon a filter criteria. 
		/// </summary>
		/// <param name="parameters">The where parameters to use in the filter.</param>
		/// <returns>Returns a set of entities.</returns>
		public virtual TList<Delegaciones> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// Retrieves a set of entities based upon a filter criteria. 
		/// </summary>
		/// <param name="parameters">The where parameters to use in the filter.</param>
		/// <param name="orderBy">The sort expression to sort on.</param>
		/// <returns>Returns a set of entities.</returns>
		public virtual TList<Delegaciones> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<Delegaciones> returnValue = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider tempProvider;
			try {
				transactionManager = HandleTransactionAndProviderSetup(null, out tempProvider);
				returnValue = tempProvider.DelegacionesProvider.Find(transactionManager, parameters, orderBy);
			} catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}

		#endregion Find

		#region Insert

		/// <summary>
		/// 	Inserts a <see cref="Delegaciones"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="Delegaciones"/> instance to persist.</param>
		/// <remarks>This method is generated from the following stored procedure(s): DelegacionesInsert</remarks>
		public override bool Insert(Delegaciones entity)
		{
			bool returnValue = false;
			bool isConsolidated;
			TransactionManager transactionManager = null;
			try {
				// Commit is conditional on isConsolidated, so inside an outer transaction the
				// outer owner decides when to commit.
				transactionManager = HandleTransactionAndProviderSetup(null, out isConsolidated, out SqlNetTiersProvider tempProvider);
				returnValue = tempProvider.DelegacionesProvider.Insert(transactionManager, entity);

				// The sync call runs before the commit, so if it throws, the catch rolls back the
				// insert as well.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				HandleTransactionCommit(transactionManager, isConsolidated);
			} catch (Exception ex) {
				// Rollback is attempted even when setup failed and transactionManager is still
				// null.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returns false both when the provider reports no insert and when a swallowed
			// exception stops the work.
			return returnValue;
		}
		
		/// <summary>
		/// 	Inserts multiple <see cref="Delegaciones"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Delegaciones"/> instances to persist.</param>
		/// <remarks>This method is generated from the following stored procedure(s): DelegacionesInsert</remarks>
		public virtual TList<Delegaciones> Insert(TList<Delegaciones> entityCollection)
		{
			bool isConsolidated;
			TransactionManager transactionManager = null;
			try {
				transactionManager = HandleTransactionAndProviderSetup(null, out isConsolidated, out SqlNetTiersProvider tempProvider);
				// The copy is built before the provider call, so a null or empty collection fails
				// or produces an empty sync list here.
				var list = new List<EntityBase>();
				foreach(EntityBase eb in entityCollection)
					list.Add(eb);

				tempProvider.DelegacionesProvider.Insert(transactionManager, entityCollection);

				// The sync service receives a separate List<EntityBase> copy built before the
				// provider insert, holding the same entity references.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Insert");

				HandleTransactionCommit(transactionManager, isConsolidated);
			} catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The same collection is returned even after a rollback, so callers cannot tell
			// success from a swallowed failure by this value.
			return entityCollection;
		}
		
		#endregion Insert

		#region Update
		/// <summary>
		/// 	Updates an existing <see cref="Delegaciones"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="Delegaciones"/> instance to persist.</param>
		/// <remarks>This method is generated from the following stored procedure(s): DelegacionesUpdate</remarks>
		public override bool Update(Delegaciones entity)
		{
			bool returnValue = false;
			bool isConsolidated;
			TransactionManager transactionManager = null;
			try {
				transactionManager = HandleTransactionAndProviderSetup(null, out isConsolidated, out SqlNetTiersProvider tempProvider);
				returnValue = tempProvider.DelegacionesProvider.Update(transactionManager, entity);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isConsolidated);
			} catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Updates multiple <see cref="Delegaciones"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Delegaciones"/> instances to persist.</param>
		/// <remarks>This method is generated from the following stored procedure(s): DelegacionesUpdate</remarks>
		public virtual TList<Delegaciones> Update(TList<Delegaciones> entityCollection)
		{
			bool isConsolidated;
			TransactionManager transactionManager = null;
			try {
				transactionManager = HandleTransactionAndProviderSetup(null, out isConsolidated, out SqlNetTiersProvider tempProvider);
				var list = new List<EntityBase>();
				foreach(EntityBase eb in entityCollection)
					list.Add(eb);
				tempProvider.DelegacionesProvider.Update(transactionManager, entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				
				HandleTransactionCommit(transactionManager, isConsolidated);
			} catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion Update

		#region Save
		/// <summary>
		/// Saves the specified entity to the backend store.
		/// </summary>
		/// <param name="entity"></param>
		/// <remarks>This method is generated from the following stored procedure(s): DelegacionesInsert, DelegacionesUpdate</remarks>
		public override Delegaciones Save(Delegaciones entity)
		{
			bool isConsolidated;
			TransactionManager transactionManager = null;
			try {
				transactionManager = HandleTransactionAndProviderSetup(null, out isConsolidated, out SqlNetTiersProvider tempProvider);
				tempProvider.DelegacionesProvider.Save(transactionManager, entity);
				// Save reports "Update" to the sync service even when the provider inserts a new
				// row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isConsolidated);
			} catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The entity is returned whether or not the save committed.
			return entity;
		}
		/// <summary>
		/// Saves the specified entity collection to the backend store.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <remarks>This method is generated from the following stored procedure(s): DelegacionesInsert, DelegacionesUpdate</remarks>
		public virtual TList<Delegaciones> Save(TList<Delegaciones> entityCollection)
		{
			bool isConsolidated;
			TransactionManager transactionManager = null;
			try {
				transactionManager = HandleTransactionAndProviderSetup(null, out isConsolidated, out SqlNetTiersProvider tempProvider);
				var list = new List<EntityBase>();
				foreach(EntityBase eb in entityCollection)
					list.Add(eb);
				tempProvider.DelegacionesProvider.Save(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				HandleTransactionCommit(transactionManager, isConsolidated);
			} catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion Save

		#region Delete

		/// <summary>
		/// Deletes an existing <see cref="Delegaciones"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="Delegaciones"/> instance to delete.</param>
		/// <remarks>This method is generated from the following stored procedure(s): DelegacionesDelete</remarks>
		public override bool Delete(Delegaciones entity)
		{
			bool returnValue = false;
			bool isConsolidated;
			TransactionManager transactionManager = null;
			try {
				transactionManager = HandleTransactionAndProviderSetup(null, out isConsolidated, out SqlNetTiersProvider tempProvider);
				returnValue = tempProvider.DelegacionesProvider.Delete(transactionManager, entity);
				// The sync call runs inside the transaction, so a sync failure also undoes the
				// delete.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isConsolidated);
			} catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		/// <summary>
		/// 	Deletes multiple <see cref="Delegaciones"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Delegaciones"/> instances to delete.</param>
		/// <remarks>This method is generated from the following stored procedure(s): DelegacionesDelete</remarks>
		public virtual TList<Delegaciones> Delete(TList<Delegaciones> entityCollection)
		{
			bool isConsolidated;
			TransactionManager transactionManager = null;
			try {
				transactionManager = HandleTransactionAndProviderSetup(null, out isConsolidated, out SqlNetTiersProvider tempProvider);
				var list = new List<EntityBase>();
				foreach(EntityBase eb in entityCollection)
					list.Add(eb);
				tempProvider.DelegacionesProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Delete");
				HandleTransactionCommit(transactionManager, isConsolidated);
			} catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		/// <summary>
		/// Deletes the specified entity based upon primary key defined.
		/// </summary>
		/// <param name="key">The unique identifier of the record to delete.</param>
		/// <remarks>This method is generated from the following stored procedure(s): DelegacionesDelete</remarks>
		public bool Delete(DelegacionesKey key)
		{
			return Delete(key.IdSysDelegacion);
		}

		/// <summary>
		/// 	Deletes rows from the Delegaciones table through the IdSysDelegacion index.
		/// </summary>
		/// <param name="_idSysDelegacion"></param>
		/// <remarks>This method is generated from the following stored procedure(s): DelegacionesDelete</remarks>
		public virtual bool Delete(System.Int32 _idSysDelegacion)
		{
			bool returnValue = false;
			bool isConsolidated;
			TransactionManager transactionManager = null;
			try {
				transactionManager = HandleTransactionAndProviderSetup(null, out isConsolidated, out SqlNetTiersProvider tempProvider);
				// Deleting by key sends no sync notification, unlike deleting by entity.
				returnValue = tempProvider.DelegacionesProvider.Delete(transactionManager, _idSysDelegacion);
				HandleTransactionCommit(transactionManager, isConsolidated);
			} catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion Delete

		#region DeepLoad
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSysDelegacion index and deep loads the <see cref="Delegaciones"/> object.
		/// </summary>
		/// <remarks>
		/// This method calls <see cref="DeepLoad(Delegaciones, bool, DeepLoadType, Type[])"/>.
		/// </remarks>
		/// <param name="_idSysDelegacion"></param>
		/// <param name="deep">Flag to deep load with. Also determines the behavior for saves. Default behavior is false in the optimized repository.</param>
		public virtual Delegaciones DeepLoadByIdSysDelegacion(System.Int32 _idSysDelegacion, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// hasTransaction is read but nothing uses it.
			var hasTransaction = ConnectionScope.Current.HasTransaction;

			var entity = GetByIdSysDelegacion(_idSysDelegacion);
			// A missing record returns null and skips the deep load.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		/// <summary>
		/// Deep Loads the <see cref="Delegaciones"/> object.
		/// </summary>
		public virtual void DeepLoad(Delegaciones entity)
		{
			// By default only direct children of every type are loaded, because deep is false and
			// no child types are given.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Delegaciones"/> object.
		/// </summary>
		/// <param name="deep">Flag to deep load with. Also determines the behavior for saves. Default behavior is false in the optimized repository.</param>
		public virtual void DeepLoad(Delegaciones entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads a <see cref="TList&lt;Delegaciones&gt;"/> object.
		/// </summary>
		public virtual void DeepLoad(TList<Delegaciones> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads a <see cref="TList&lt;Delegaciones&gt;"/> object.
		/// </summary>
		/// <param name="deep">Flag to deep load with. Also determines the behavior for saves. Default behavior is false in the optimized repository.</param>
		public virtual void DeepLoad(TList<Delegaciones> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Delegaciones"/> object.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deepLoadType"></param>
		/// <param name="childTypes"></param>
		public virtual void DeepLoad(Delegaciones entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SqlNetTiersProvider tempProvider;
			TransactionManager transactionManager = null;
			try {
				transactionManager = HandleTransactionAndProviderSetup(null, out tempProvider);
				// The deep load runs inside the caller's transaction when one exists, so it reads
				// uncommitted rows from that transaction.
				tempProvider.DelegacionesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			} catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		/// <summary>
		/// Deep Loads a <see cref="TList{Delegaciones}"/> object.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType"></param>
		/// <param name="childTypes"></param>
		public override void DeepLoad(TList<Delegaciones> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SqlNetTiersProvider tempProvider;
			TransactionManager transactionManager = null;
			try {
				transactionManager = HandleTransactionAndProviderSetup(null, out tempProvider);
				tempProvider.DelegacionesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			} catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion DeepLoad

		#region DeepSave Methods
		/// <summary>
		/// Deep Save <see cref="Delegaciones"/> object.
		/// </summary>
		/// <param name="entity"></param>
		public override bool DeepSave(Delegaciones entity)
		{
			// An empty child-type list is passed, so the provider decides which children
			// IncludeChildren saves.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save <see cref="Delegaciones"/> object.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deepSaveType"></param>
		/// <param name="childTypes"></param>
		public override bool DeepSave(Delegaciones entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{

			bool returnValue = false;
			bool isConsolidated;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider tempProvider = null;
			try {
				transactionManager = HandleTransactionAndProviderSetup(null, out isConsolidated, out tempProvider);
				returnValue = tempProvider.DelegacionesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// DeepSave sends no sync notification for the parent or its children.
				HandleTransactionCommit(transactionManager, isConsolidated);
			} catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// Deep Save an entity collection.
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual bool DeepSave(TList<Delegaciones> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save an entity collection.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deepSaveType"></param>
		/// <param name="childTypes">A list of child types to navigate while performing the DeepSave. Only properties of these types will be saved.</param>
		public override bool DeepSave(TList<Delegaciones> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool isConsolidated;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider tempProvider = null;
			try {
				transactionManager = HandleTransactionAndProviderSetup(null, out isConsolidated, out tempProvider);
				returnValue = tempProvider.DelegacionesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConsolidated);
			} catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}

		#endregion DeepSave Methods
	}
}
