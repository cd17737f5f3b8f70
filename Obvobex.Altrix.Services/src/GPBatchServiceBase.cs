/*
 * Offers lookup, query, write and deep load/save operations for GPBatch records, keyed by one
 * Int32 IdBatch, by delegating each call to GPBatchProvider on the SqlNetTiersProvider from
 * HandleTransactionAndProviderSetup. Each method sets up a transaction manager and provider, makes
 * one provider call, and on an exception rolls back and asks DomainUtil.HandleException with
 * layerExceptionPolicy whether to rethrow. Most writes also notify an optional ISyncService inside
 * the transaction, just before HandleTransactionCommit. The object-typed IEntityServiceModel
 * members cast their arguments and call the typed members.
 */
#region Using Directives

using System;
using System.ComponentModel;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The service class for the <see cref="Obvobex.Altrix.Model.GPBatch"/> domain object
	///	(the generated half of <see cref="GPBatchService"/>, written as its sibling services are).
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class GPBatchServiceBase : ServiceBase<GPBatch, GPBatchKey>, IEntityServiceModel
	{
		#region Methods

		/// <summary>
		/// Reads IdBatch from the key: a key with IdBatch 42 becomes GetByIdBatch(42). A null key
		/// throws NullReferenceException.
		/// </summary>
		public override GPBatch Get(GPBatchKey key)
		{
			return GetByIdBatch(key.IdBatch);
		}

		/// <summary>
		/// Fetches one batch by its primary key. It never commits. When the policy swallows an
		/// exception, the method returns null, just as it does when nothing matches.
		/// </summary>
		public virtual GPBatch GetByIdBatch(System.Int32 _idBatch)
		{
			GPBatch ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.GPBatchProvider.GetByIdBatch(transactionManager, _idBatch);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// Returns all batches with the given 64-bit IdOF. Any caught error goes to rollback and
		/// the exception policy.
		/// </summary>
		public virtual TList<GPBatch> GetByIdOF(System.Int64 _idOF)
		{
			TList<GPBatch> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.GPBatchProvider.GetByIdOF(transactionManager, _idOF);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// Lookup by IdParteOF, with the same setup, rollback and policy handling as the other
		/// readers.
		/// </summary>
		public virtual TList<GPBatch> GetByIdParteOF(System.Int64 _idParteOF)
		{
			TList<GPBatch> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.GPBatchProvider.GetByIdParteOF(transactionManager, _idParteOF);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// The parameter is a nullable long and is forwarded as is, null included.
		/// </summary>
		public virtual TList<GPBatch> GetByIdGranulacion(System.Int64? _idGranulacion)
		{
			TList<GPBatch> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.GPBatchProvider.GetByIdGranulacion(transactionManager, _idGranulacion);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// Exposes GetAll as a non-generic IList for IEntityServiceModel callers. The result may be
		/// null after a handled failure.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// Builds a new unsaved GPBatch through AppService. Nothing is persisted until a save
		/// method is called.
		/// </summary>
		public virtual object Add()
		{
			return AppService.Create<GPBatch>();
		}

		/// <summary>
		/// The cast runs before Save, so passing a non-GPBatch object throws InvalidCastException
		/// before any transaction work.
		/// </summary>
		public void SaveEntity(object entity)
		{
			Save((GPBatch)entity);
		}

		/// <summary>
		/// Casts and forwards to the single-entity Delete, which includes the "Delete" sync call.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return Delete((GPBatch)entity);
		}

		/// <summary>
		/// Hands the entity to AppService.CancelInstance with no database access here.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// A null key returns null. Otherwise the key must be a boxed Int32, not a GPBatchKey:
		/// (object)42 reaches GetByIdBatch(42), while a boxed long such as 42L throws
		/// InvalidCastException because unboxing requires the exact type.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if(key == null)
			{
				return null;
			}
			return GetByIdBatch((System.Int32)key);
		}

		/// <summary>
		/// Sets the caller's text as the FilterExpression of a new SqlFilterParameterCollection and
		/// delegates to the ordered Find.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection sqlParamCollection = new SqlFilterParameterCollection();
			sqlParamCollection.FilterExpression = whereClause;
			return Find(sqlParamCollection, orderBy);
		}

		public System.Type GetEntityType()
		{
			return typeof(GPBatch);
		}

		/// <summary>
		/// Returns every batch. A handled exception leaves the result null, not an empty list.
		/// </summary>
		public override TList<GPBatch> GetAll()
		{
			TList<GPBatch> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.GPBatchProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// Casts Search's IList back to TList. This is valid because Search returns what Find
		/// produced.
		/// </summary>
		public virtual TList<GPBatch> Find(string whereClause)
		{
			return (TList<GPBatch>)Search(whereClause, null);
		}

		/// <summary>
		/// Casting null to string selects the overload with an orderBy parameter.
		/// </summary>
		public virtual TList<GPBatch> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}

		public virtual TList<GPBatch> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<GPBatch> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.GPBatchProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// Inserts one batch, then reports it to sync as "Insert" if a sync service is registered,
		/// then commits. An exception thrown by Sync therefore rolls back the insert as well.
		/// </summary>
		public override bool Insert(GPBatch entity)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.GPBatchProvider.Insert(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) syncService.Sync(entity, "Insert");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// Update with the same write, sync, commit order. Returns false when the policy absorbs an
		/// exception.
		/// </summary>
		public override bool Update(GPBatch entity)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.GPBatchProvider.Update(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) syncService.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// Deletes the batch and reports it to sync as "Delete" before committing.
		/// </summary>
		public override bool Delete(GPBatch entity)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.GPBatchProvider.Delete(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) syncService.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// Always tags the sync call "Update". Returns the argument instance itself, even after a
		/// handled failure.
		/// </summary>
		public override GPBatch Save(GPBatch entity)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				provider.GPBatchProvider.Save(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) syncService.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}

		/// <summary>
		/// The entities are copied into a List&lt;EntityBase&gt; before the provider runs. The
		/// single "Insert" Sync call sees the original membership even if the provider changes the
		/// collection. One commit covers the whole batch.
		/// </summary>
		public virtual TList<GPBatch> Insert(TList<GPBatch> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (var entity in entityCollection)
					entities.Add(entity);
				provider.GPBatchProvider.Insert(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) syncService.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		/// <summary>
		/// Batch update: one copy, one "Update" sync call for all entities, one commit.
		/// </summary>
		public virtual TList<GPBatch> Update(TList<GPBatch> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (var entity in entityCollection)
					entities.Add(entity);
				provider.GPBatchProvider.Update(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) syncService.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		/// <summary>
		/// Batch save, reported to sync as "Update" like the single Save. Returns the caller's
		/// collection.
		/// </summary>
		public virtual TList<GPBatch> Save(TList<GPBatch> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (var entity in entityCollection)
					entities.Add(entity);
				provider.GPBatchProvider.Save(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) syncService.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		/// <summary>
		/// The copy precedes the provider's delete, so the "Delete" sync call still lists every
		/// batch that was passed in.
		/// </summary>
		public virtual TList<GPBatch> Delete(TList<GPBatch> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (var entity in entityCollection)
					entities.Add(entity);
				provider.GPBatchProvider.Delete(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) syncService.Sync(entities, "Delete");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		/// <summary>
		/// Deletes by IdBatch alone and makes no sync call. Sync hears about deletions only through
		/// the entity-based overloads.
		/// </summary>
		public virtual bool Delete(System.Int32 _idBatch)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.GPBatchProvider.Delete(transactionManager, _idBatch);
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// Defaults to a non-deep load with children included and no type filter.
		/// </summary>
		public virtual void DeepLoad(GPBatch entity)
		{
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Passes the caller's deep flag with the default IncludeChildren and no type filter.
		/// </summary>
		public virtual void DeepLoad(GPBatch entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Loads related objects into the batch through the provider without committing. A handled
		/// failure returns silently.
		/// </summary>
		public override void DeepLoad(GPBatch entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.GPBatchProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		/// Collection variant of the default deep load.
		/// </summary>
		public virtual void DeepLoad(TList<GPBatch> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep-loads all batches in one provider call, with no commit.
		/// </summary>
		public override void DeepLoad(TList<GPBatch> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.GPBatchProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		/// Uses IncludeChildren and an empty child-type list by default.
		/// </summary>
		public override bool DeepSave(GPBatch entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Saves the batch and its related objects together, then sends one "Update" sync for the
		/// top entity before commit.
		/// </summary>
		public override bool DeepSave(GPBatch entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.GPBatchProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) syncService.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// Collection variant of the default deep save.
		/// </summary>
		public virtual bool DeepSave(TList<GPBatch> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep-saves the collection and commits without notifying ISyncService.
		/// </summary>
		public override bool DeepSave(TList<GPBatch> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.GPBatchProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		#endregion
	}
}
