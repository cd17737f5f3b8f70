/*
 * Service layer for Albaranes entities. Each method wraps one call to provider.AlbaranesProvider
 * in the transaction handling supplied by ServiceBase. Read methods set up a transaction manager
 * and provider and return the provider's result without committing. Write methods also receive
 * hasTransaction, commit through HandleTransactionCommit after the provider call, and most of them
 * notify an ISyncService if one is registered. On any exception the transaction is rolled back,
 * and DomainUtil.HandleException with layerExceptionPolicy decides whether to rethrow; if it does
 * not, the method returns null, false or its input. The IEntityServiceModel members expose the
 * same operations through object-typed arguments.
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
	///	The service class for the <see cref="Obvobex.Altrix.Model.Albaranes"/> domain object
	///	(the generated half of <see cref="AlbaranesService"/>, written as its sibling services are).
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class AlbaranesServiceBase : ServiceBase<Albaranes, AlbaranesKey>, IEntityServiceModel
	{
		#region Methods

		public override Albaranes Get(AlbaranesKey key)
		{
			// Only the key's IdSysAlbaran is used, through GetByIdSysAlbaran.
			return GetByIdSysAlbaran(key.IdSysAlbaran);
		}

		public virtual Albaranes GetByIdSysAlbaran(System.Int64 _idSysAlbaran)
		{
			// Stays null when the exception policy swallows an error, so a null result can also
			// come from a failed read.
			Albaranes ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// This setup overload gives no hasTransaction, and read methods never call
				// HandleTransactionCommit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.AlbaranesProvider.GetByIdSysAlbaran(transactionManager, _idSysAlbaran);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// Rollback runs before the policy is asked, so it happens whether or not the error
				// is rethrown; the bare throw keeps the original stack trace.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		public virtual TList<Albaranes> GetByIdSysContrato(System.Int64? _idSysContrato)
		{
			// The nullable id, including null, goes to the provider unchanged; the list stays null
			// on a swallowed error.
			TList<Albaranes> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.AlbaranesProvider.GetByIdSysContrato(transactionManager, _idSysContrato);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		public virtual TList<Albaranes> GetByIdSysFactura(System.Int64? _idSysFactura)
		{
			// Same pattern as GetByIdSysContrato: the nullable id is passed unchanged and the list
			// stays null on a swallowed error.
			TList<Albaranes> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.AlbaranesProvider.GetByIdSysFactura(transactionManager, _idSysFactura);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		/// <summary>
		/// Wraps the _Albaranes_FullDelete stored procedure.
		/// </summary>
		public virtual void FullDelete(System.Int64? idSysAlbaran, System.String idDocumento)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// This overload also fills hasTransaction, which is handed to
				// HandleTransactionCommit after the stored procedure runs.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// Both arguments are nullable and reach the provider's FullDelete unchanged; no
				// sync service is told about this delete.
				provider.AlbaranesProvider.FullDelete(transactionManager, idSysAlbaran, idDocumento);
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		public virtual TList<Albaranes> GetByIdCliente(System.String _idCliente)
		{
			// Stays null on a swallowed error; the client id string is passed unchanged, including
			// null.
			TList<Albaranes> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.AlbaranesProvider.GetByIdCliente(transactionManager, _idCliente);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		public virtual Albaranes GetByIdSerieAlbaranesEjercicioAlbaranIdAlbaran(System.String _idSerieAlbaranes, System.Int32 _ejercicioAlbaran, System.String _idAlbaran)
		{
			Albaranes ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The three values reach the provider in this order, and a single entity comes
				// back.
				ret = provider.AlbaranesProvider.GetByIdSerieAlbaranesEjercicioAlbaranIdAlbaran(transactionManager, _idSerieAlbaranes, _ejercicioAlbaran, _idAlbaran);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		public System.Collections.IList Get()
		{
			// Untyped view of GetAll for IEntityServiceModel callers; it is null when GetAll
			// swallowed an error.
			return GetAll();
		}

		public virtual object Add()
		{
			// Creation is left to AppService, not the provider.
			return AppService.Create<Albaranes>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything other than an Albaranes; null
			// passes the cast and reaches Save.
			Save((Albaranes)entity);
		}

		public bool DeleteEntity(object entity)
		{
			return Delete((Albaranes)entity);
		}

		public virtual void Cancel(object entity)
		{
			// The object is passed to AppService unchanged, without a type check.
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key gives null without reaching the provider.
			if(key == null)
			{
				return null;
			}
			// Unboxing needs a boxed Int64: a key of 42L reads entity 42, while a boxed int 42
			// throws InvalidCastException.
			return GetByIdSysAlbaran((System.Int64)key);
		}

		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is placed unchanged in the filter expression; the collection
			// carries no other filter values.
			SqlFilterParameterCollection sqlParamCollection = new SqlFilterParameterCollection();
			sqlParamCollection.FilterExpression = whereClause;
			return Find(sqlParamCollection, orderBy);
		}

		public System.Type GetEntityType()
		{
			return typeof(Albaranes);
		}

		public override TList<Albaranes> GetAll()
		{
			TList<Albaranes> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.AlbaranesProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		public virtual TList<Albaranes> Find(string whereClause)
		{
			// Search returns the TList from Find typed as IList, so the cast back succeeds; a null
			// result from a swallowed error stays null.
			return (TList<Albaranes>)Search(whereClause, null);
		}

		public virtual TList<Albaranes> Find(IFilterParameterCollection parameters)
		{
			// Passes no ordering.
			return Find(parameters, (string)null);
		}

		public virtual TList<Albaranes> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<Albaranes> ret = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				ret = provider.AlbaranesProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		public override bool Insert(Albaranes entity)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// Write methods use the overload that also reports hasTransaction, so that the
				// commit below can be handled.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.AlbaranesProvider.Insert(transactionManager, entity);
				// Sync is called inside the try and before the commit, so an exception from it
				// takes the same rollback path as a failed insert.
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// When no ISyncService is registered the notification is simply skipped; the
				// action text tells the sync side what happened to the entity.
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

		public override bool Update(Albaranes entity)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.AlbaranesProvider.Update(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Notifies after the provider update and before the commit, with the action
				// Update.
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

		public override bool Delete(Albaranes entity)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.AlbaranesProvider.Delete(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// The deleted entity is passed to Sync with the action Delete before the commit.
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

		public override Albaranes Save(Albaranes entity)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				provider.AlbaranesProvider.Save(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// A Save is reported to the sync service with the action Update.
				if (syncService != null) syncService.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// Returns the instance it was given, also when an error was swallowed.
			return entity;
		}

		public virtual TList<Albaranes> Insert(TList<Albaranes> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// Copies the items into a List<EntityBase>, the form in which Sync takes many
				// entities; the copy is made before the provider call.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (var entity in entityCollection)
					entities.Add(entity);
				provider.AlbaranesProvider.Insert(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null) syncService.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// Returns the same collection object that was passed in.
			return entityCollection;
		}

		public virtual TList<Albaranes> Update(TList<Albaranes> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// Same pattern as the collection Insert, except that the sync action is Update.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (var entity in entityCollection)
					entities.Add(entity);
				provider.AlbaranesProvider.Update(transactionManager, entityCollection);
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

		public virtual TList<Albaranes> Save(TList<Albaranes> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// Same pattern as the collection Insert; the save is reported as Update.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (var entity in entityCollection)
					entities.Add(entity);
				provider.AlbaranesProvider.Save(transactionManager, entityCollection);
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

		public virtual TList<Albaranes> Delete(TList<Albaranes> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// Same pattern as the collection Insert; the sync action is Delete.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (var entity in entityCollection)
					entities.Add(entity);
				provider.AlbaranesProvider.Delete(transactionManager, entityCollection);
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

		public virtual bool Delete(System.Int64 _idSysAlbaran)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// Builds an AlbaranesKey from the id alone, so no entity is available and no sync
				// service is told about this delete.
				ret = provider.AlbaranesProvider.Delete(transactionManager, new AlbaranesKey(_idSysAlbaran));
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		public virtual void DeepLoad(Albaranes entity)
		{
			// Defaults: deep false, DeepLoadType.IncludeChildren and an empty child type array.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		public virtual void DeepLoad(Albaranes entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		public override void DeepLoad(Albaranes entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Fills the given entity in place; no value is returned and no commit follows.
				provider.AlbaranesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		public virtual void DeepLoad(TList<Albaranes> entityCollection)
		{
			// Same defaults as the single-entity overload.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		public override void DeepLoad(TList<Albaranes> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Fills the entities of the collection in place, without a commit.
				provider.AlbaranesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		public override bool DeepSave(Albaranes entity)
		{
			// Defaults: DeepSaveType.IncludeChildren and an empty child type array.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		public override bool DeepSave(Albaranes entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.AlbaranesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// After the deep save the root entity alone is passed to Sync, with the action
				// Update.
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

		public virtual bool DeepSave(TList<Albaranes> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		public override bool DeepSave(TList<Albaranes> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				ret = provider.AlbaranesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// Commits without a sync notification for the collection.
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// False when the provider reports failure or the exception policy swallowed an error.
			return ret;
		}

		#endregion
	}
}
