/*
 * Provides read, write and deep load/save operations for FormatoTextoParametro records by
 * forwarding each call to FormatoTextoParametroProvider on the SqlNetTiersProvider returned by
 * HandleTransactionAndProviderSetup. Every method follows the same shape: set up the transaction
 * manager and provider, make one provider call, and on any exception roll back and let
 * DomainUtil.HandleException with layerExceptionPolicy decide whether to rethrow. Single-entity
 * and batch writes look up an ISyncService after the provider call and report the data with an
 * "Insert", "Update" or "Delete" tag before committing, so a sync failure also rolls back the
 * write. The untyped IEntityServiceModel members cast their object arguments and route to the
 * typed methods.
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
	///	The service class for the <see cref="Obvobex.Altrix.Model.FormatoTextoParametro"/> domain object
	///	(the generated half of <see cref="FormatoTextoParametroService"/>, written as its sibling services are).
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class FormatoTextoParametroServiceBase : ServiceBase<FormatoTextoParametro, FormatoTextoParametroKey>, IEntityServiceModel
	{
		#region Methods

		/// <summary>
		/// Splits the composite key into its two parts: a key with IdFormatoTexto 5 and
		/// IdParametroCC "A1" becomes GetByIdFormatoTextoIdParametroCC(5, "A1"). A null key throws
		/// NullReferenceException here, whereas GetByPrimaryKey checks for null first.
		/// </summary>
		public override FormatoTextoParametro Get(FormatoTextoParametroKey key)
		{
			return GetByIdFormatoTextoIdParametroCC(key.IdFormatoTexto, key.IdParametroCC);
		}

		/// <summary>
		/// Looks up one record by both key columns. Reads use the setup overload without
		/// hasTransaction and never call commit. If the exception policy says not to rethrow, the
		/// error is dropped and null is returned, so null means either no match or a handled
		/// failure.
		/// </summary>
		public virtual FormatoTextoParametro GetByIdFormatoTextoIdParametroCC(System.Int32 _idFormatoTexto, System.String _idParametroCC)
		{
			FormatoTextoParametro ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.FormatoTextoParametroProvider.GetByIdFormatoTextoIdParametroCC(transactionManager, _idFormatoTexto, _idParametroCC);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// Matches on the integer half of the composite key only, so it can return several records.
		/// Rollback and null-on-handled-error behave as in the single lookup.
		/// </summary>
		public virtual TList<FormatoTextoParametro> GetByIdFormatoTexto(System.Int32 _idFormatoTexto)
		{
			TList<FormatoTextoParametro> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.FormatoTextoParametroProvider.GetByIdFormatoTexto(transactionManager, _idFormatoTexto);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// Matches on the string half of the key only. The string goes to the provider unchanged.
		/// </summary>
		public virtual TList<FormatoTextoParametro> GetByIdParametroCC(System.String _idParametroCC)
		{
			TList<FormatoTextoParametro> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.FormatoTextoParametroProvider.GetByIdParametroCC(transactionManager, _idParametroCC);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// Untyped IEntityServiceModel entry point that returns the TList from GetAll as a
		/// non-generic IList. The result can be null when a failure is handled without rethrowing.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// Creates a new instance through AppService without writing anything. It reaches the
		/// database only when SaveEntity or Save is called.
		/// </summary>
		public virtual object Add()
		{
			return AppService.Create<FormatoTextoParametro>();
		}

		/// <summary>
		/// The cast happens before Save runs, so an object of another type throws
		/// InvalidCastException before any transaction is set up.
		/// </summary>
		public void SaveEntity(object entity)
		{
			Save((FormatoTextoParametro)entity);
		}

		/// <summary>
		/// Casts to FormatoTextoParametro and returns the result of the single-entity Delete, which
		/// includes the "Delete" sync notification.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return Delete((FormatoTextoParametro)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Returns null for a null key instead of throwing. Any other value must be a
		/// FormatoTextoParametroKey, because the explicit cast throws InvalidCastException for
		/// other types.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if(key == null)
			{
				return null;
			}
			return Get((FormatoTextoParametroKey)key);
		}

		/// <summary>
		/// Wraps the raw filter text in a SqlFilterParameterCollection as its FilterExpression and
		/// runs the ordered Find. The text reaches the provider unaltered.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection sqlParamCollection = new SqlFilterParameterCollection();
			sqlParamCollection.FilterExpression = whereClause;
			return Find(sqlParamCollection, orderBy);
		}

		public System.Type GetEntityType()
		{
			return typeof(FormatoTextoParametro);
		}

		/// <summary>
		/// Reads every record through the provider. A handled failure yields null rather than an
		/// empty list.
		/// </summary>
		public override TList<FormatoTextoParametro> GetAll()
		{
			TList<FormatoTextoParametro> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.FormatoTextoParametroProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// Runs through Search with no ordering and casts back. The cast holds because Search
		/// returns the TList produced by Find, and a null result casts to null.
		/// </summary>
		public virtual TList<FormatoTextoParametro> Find(string whereClause)
		{
			return (TList<FormatoTextoParametro>)Search(whereClause, null);
		}

		/// <summary>
		/// The (string)null cast pins the call to the overload that takes an orderBy string.
		/// </summary>
		public virtual TList<FormatoTextoParametro> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}

		public virtual TList<FormatoTextoParametro> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<FormatoTextoParametro> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.FormatoTextoParametroProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// Inserts the entity, then notifies the sync service if one is registered, while the
		/// transaction is still open. Commit comes last, so an exception from either the provider
		/// or Sync rolls back the insert. Returns the provider's result, or false when a failure is
		/// handled without rethrowing.
		/// </summary>
		public override bool Insert(FormatoTextoParametro entity)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.FormatoTextoParametroProvider.Insert(transactionManager, entity);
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
		/// Follows the same order as Insert: write, then "Update" sync, then commit. Any exception
		/// before commit rolls everything back.
		/// </summary>
		public override bool Update(FormatoTextoParametro entity)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.FormatoTextoParametroProvider.Update(transactionManager, entity);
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
		/// Deletes through the provider and reports the same entity instance to sync as "Delete"
		/// before committing.
		/// </summary>
		public override bool Delete(FormatoTextoParametro entity)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.FormatoTextoParametroProvider.Delete(transactionManager, entity);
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
		/// Reports to sync as "Update" regardless of what the provider's Save did with the entity.
		/// Returns the instance that was passed in, even when an exception was handled and nothing
		/// was committed.
		/// </summary>
		public override FormatoTextoParametro Save(FormatoTextoParametro entity)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				provider.FormatoTextoParametroProvider.Save(transactionManager, entity);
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
		/// Copies the collection into a List&lt;EntityBase&gt; before the provider call. Sync
		/// therefore receives the entities as listed beforehand, even if the provider alters the
		/// collection. The batch is reported with one Sync call and committed once. For example,
		/// three entities produce one Sync call with a list of three tagged "Insert".
		/// </summary>
		public virtual TList<FormatoTextoParametro> Insert(TList<FormatoTextoParametro> entityCollection)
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
				provider.FormatoTextoParametroProvider.Insert(transactionManager, entityCollection);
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
		/// Batch update with the same pre-call copy, a single "Update" sync and a single commit.
		/// The input collection is returned whether or not the write succeeded.
		/// </summary>
		public virtual TList<FormatoTextoParametro> Update(TList<FormatoTextoParametro> entityCollection)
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
				provider.FormatoTextoParametroProvider.Update(transactionManager, entityCollection);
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
		/// Batch save that always reports to sync as "Update", like the single-entity Save, and
		/// returns the caller's collection.
		/// </summary>
		public virtual TList<FormatoTextoParametro> Save(TList<FormatoTextoParametro> entityCollection)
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
				provider.FormatoTextoParametroProvider.Save(transactionManager, entityCollection);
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
		/// The snapshot is taken before the provider deletes, so the "Delete" sync call still lists
		/// every entity that was passed in.
		/// </summary>
		public virtual TList<FormatoTextoParametro> Delete(TList<FormatoTextoParametro> entityCollection)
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
				provider.FormatoTextoParametroProvider.Delete(transactionManager, entityCollection);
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
		/// Deletes by the two key values directly and makes no ISyncService call. Only the
		/// entity-based deletes report to sync.
		/// </summary>
		public virtual bool Delete(System.Int32 _idFormatoTexto, System.String _idParametroCC)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.FormatoTextoParametroProvider.Delete(transactionManager, _idFormatoTexto, _idParametroCC);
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
		/// Defaults to deep false, children included, and an empty child-type filter.
		/// </summary>
		public virtual void DeepLoad(FormatoTextoParametro entity)
		{
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Lets the caller choose deep while keeping IncludeChildren and no child-type filter.
		/// </summary>
		public virtual void DeepLoad(FormatoTextoParametro entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Fills related objects into the given entity through the provider, with no commit. On a
		/// handled failure the method returns normally, with no signal to the caller.
		/// </summary>
		public override void DeepLoad(FormatoTextoParametro entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.FormatoTextoParametroProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		/// Collection form of the default deep load: not deep, children included, no type filter.
		/// </summary>
		public virtual void DeepLoad(TList<FormatoTextoParametro> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep-loads every entity in the collection in one provider call within the same setup,
		/// with no commit.
		/// </summary>
		public override void DeepLoad(TList<FormatoTextoParametro> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.FormatoTextoParametroProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		/// Defaults to IncludeChildren with no child-type restriction.
		/// </summary>
		public override bool DeepSave(FormatoTextoParametro entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Saves the entity and its related objects in one provider call. Only the top entity is
		/// reported to sync, as "Update", before commit.
		/// </summary>
		public override bool DeepSave(FormatoTextoParametro entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.FormatoTextoParametroProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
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
		/// Collection form of the default deep save, using IncludeChildren and no type filter.
		/// </summary>
		public virtual bool DeepSave(TList<FormatoTextoParametro> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep-saves the whole collection and commits without any ISyncService call, unlike the
		/// single-entity DeepSave.
		/// </summary>
		public override bool DeepSave(TList<FormatoTextoParametro> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.FormatoTextoParametroProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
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
