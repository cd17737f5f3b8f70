/*
 * Service layer for Campos entities, which are identified by the pair Campo and IdSysRelObject.
 * Every method follows one pattern: get a TransactionManager and SqlNetTiersProvider from the base
 * class and delegate to provider.CamposProvider. On an exception the method rolls back and
 * rethrows only when DomainUtil.HandleException asks for it, otherwise it returns its default
 * value. Writing methods pass the affected entities and an operation name to an ISyncService, when
 * one is registered, before committing. The object-typed members implement IEntityServiceModel by
 * casting their arguments to Campos or CamposKey.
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
	///	The service class for the <see cref="Obvobex.Altrix.Model.Campos"/> domain object
	///	(the generated half of <see cref="CamposService"/>, written as its sibling services are).
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class CamposServiceBase : ServiceBase<Campos, CamposKey>, IEntityServiceModel
	{
		#region Methods

		/// <summary>
		/// Unpacks the composite key into its two parts and does the same lookup as
		/// GetByCampoIdSysRelObject.
		/// </summary>
		public override Campos Get(CamposKey key)
		{
			return GetByCampoIdSysRelObject(key.Campo, key.IdSysRelObject);
		}

		public virtual Campos GetByCampoIdSysRelObject(System.String _campo, System.Int64 _idSysRelObject)
		{
			// Stays null when no row matches, and also when an exception occurs and the policy
			// does not rethrow it.
			Campos ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Reads use the overload without hasTransaction and never commit. The manager is
				// only kept so that a failure can be rolled back.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.CamposProvider.GetByCampoIdSysRelObject(transactionManager, _campo, _idSysRelObject);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// When HandleException returns false under layerExceptionPolicy, the exception is
				// swallowed and the caller receives null.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// Returns every Campos row that shares one IdSysRelObject. It is null if an exception is
		/// swallowed.
		/// </summary>
		public virtual TList<Campos> GetByIdSysRelObject(System.Int64 _idSysRelObject)
		{
			TList<Campos> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.CamposProvider.GetByIdSysRelObject(transactionManager, _idSysRelObject);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// Non-generic entry point for IEntityServiceModel, returning the same list as GetAll.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// Builds a new, unsaved Campos through AppService.Create. Nothing reaches the database
		/// until SaveEntity is called.
		/// </summary>
		public virtual object Add()
		{
			return AppService.Create<Campos>();
		}

		public void SaveEntity(object entity)
		{
			// Routes through Save, so a successful call is also passed to the sync service as
			// "Update". A non-Campos argument throws InvalidCastException.
			Save((Campos)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// Routes through Delete(Campos), which reports "Delete" to the sync service.
			return Delete((Campos)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key returns null instead of failing in the cast. Any other key must be a
			// CamposKey, or the cast throws.
			if(key == null)
			{
				return null;
			}
			return Get((CamposKey)key);
		}

		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// whereClause is passed as the raw FilterExpression of an otherwise empty parameter
			// collection. orderBy may be null for provider order.
			SqlFilterParameterCollection sqlParamCollection = new SqlFilterParameterCollection();
			sqlParamCollection.FilterExpression = whereClause;
			return Find(sqlParamCollection, orderBy);
		}

		public System.Type GetEntityType()
		{
			return typeof(Campos);
		}

		public override TList<Campos> GetAll()
		{
			TList<Campos> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.CamposProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		public virtual TList<Campos> Find(string whereClause)
		{
			// Search returns the TList produced by Find typed as IList, so this cast holds. A
			// swallowed failure yields null.
			return (TList<Campos>)Search(whereClause, null);
		}

		public virtual TList<Campos> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}

		public virtual TList<Campos> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<Campos> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.CamposProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		public override bool Insert(Campos entity)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// Writes use the overload that also returns hasTransaction, and that flag is
				// passed to HandleTransactionCommit below.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.CamposProvider.Insert(transactionManager, entity);
				// Sync runs after the provider write but before the commit, inside the same try.
				// An exception from Sync therefore rolls back the insert. If no ISyncService is
				// registered, the insert commits without any sync.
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

		public override bool Update(Campos entity)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// Same order as Insert: write, then sync as "Update", then commit. A failure at
				// either step rolls back.
				ret = provider.CamposProvider.Update(transactionManager, entity);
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

		public override bool Delete(Campos entity)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// The sync service receives the deleted entity with "Delete" before the delete is
				// committed.
				ret = provider.CamposProvider.Delete(transactionManager, entity);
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

		public override Campos Save(Campos entity)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// The provider decides between insert and update. The sync service is always told
				// "Update", and the same entity instance is returned even when a swallowed failure
				// left it unsaved.
				provider.CamposProvider.Save(transactionManager, entity);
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

		public virtual TList<Campos> Insert(TList<Campos> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// Copies the typed entities into a List<EntityBase> so that the collection
				// overload of Sync receives them as EntityBase. The list holds the same instances,
				// not copies.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (var entity in entityCollection)
					entities.Add(entity);
				provider.CamposProvider.Insert(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// One Sync call covers the whole collection, after the provider has written all of
				// it and before the commit.
				if (syncService != null) syncService.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// Returns the collection it was given, whether or not the insert succeeded.
			return entityCollection;
		}

		public virtual TList<Campos> Update(TList<Campos> entityCollection)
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
				provider.CamposProvider.Update(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Collection updates sync as "Update", with the same order of write, sync and
				// commit.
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

		public virtual TList<Campos> Save(TList<Campos> entityCollection)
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
				// Collection Save also reports "Update" for every entity, whatever the provider
				// did with each one.
				provider.CamposProvider.Save(transactionManager, entityCollection);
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

		public virtual TList<Campos> Delete(TList<Campos> entityCollection)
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
				// Collection deletes sync as "Delete" before the commit.
				provider.CamposProvider.Delete(transactionManager, entityCollection);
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
		/// Deletes by key values without loading the entity. This path makes no sync call, so only
		/// the database row is removed.
		/// </summary>
		public virtual bool Delete(System.String _campo, System.Int64 _idSysRelObject)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.CamposProvider.Delete(transactionManager, _campo, _idSysRelObject);
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		public virtual void DeepLoad(Campos entity)
		{
			// Passes deep false and IncludeChildren with an empty child-type list straight to the
			// full overload.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		public virtual void DeepLoad(Campos entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		public override void DeepLoad(Campos entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Fills the entity's related collections in place and returns nothing. There is no
				// commit, and failures roll back like the other reads.
				provider.CamposProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		public virtual void DeepLoad(TList<Campos> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		public override void DeepLoad(TList<Campos> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.CamposProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		public override bool DeepSave(Campos entity)
		{
			// Uses IncludeChildren with no explicit child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		public override bool DeepSave(Campos entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.CamposProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Single-entity DeepSave syncs the root entity as "Update" before committing.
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

		public virtual bool DeepSave(TList<Campos> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		public override bool DeepSave(TList<Campos> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// The collection DeepSave commits without a sync call, unlike the single-entity
				// overload.
				ret = provider.CamposProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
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
