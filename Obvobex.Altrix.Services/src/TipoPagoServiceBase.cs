/*
 * Gives data access for TipoPago records, from single lookups and filtered searches to inserts,
 * updates, saves, deletes and deep loads or saves, by handing each call to the data provider's
 * TipoPagoProvider. Every operation first calls HandleTransactionAndProviderSetup to get a
 * transaction manager and a provider. Reads only ask for those two. Writes also learn whether the
 * transaction is borrowed, and commit through HandleTransactionCommit once the provider call and
 * any sync notification succeed. On any exception the transaction is rolled back, and
 * DomainUtil.HandleException with layerExceptionPolicy decides whether to rethrow or to return the
 * default result. The untyped members pass object arguments through to the typed methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	This service layer will help you manage the TipoPago domain entity.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class TipoPagoServiceBase : ServiceBase<TipoPago, TipoPagoKey>, IEntityServiceModel
	{
		public TipoPagoServiceBase()
		{
		}

		/// <summary>
		/// Builds a TipoPago in memory from the four values and stores nothing; the caller must
		/// still Insert or Save it.
		/// </summary>
		public static TipoPago CreateTipoPago(int _idTipoPago, string _tipoPago, long? _cuentaContable, bool _bloqueado)
		{
			TipoPago newEntity = new TipoPago();
			newEntity.IdTipoPago = _idTipoPago;
			newEntity.TipoPago = _tipoPago;
			newEntity.CuentaContable = _cuentaContable;
			newEntity.Bloqueado = _bloqueado;
			return newEntity;
		}

		public override TipoPago Get(TipoPagoKey key)
		{
			// A null key throws NullReferenceException here, before any transaction is set up.
			return GetByIdTipoPago(key.IdTipoPago);
		}

		public virtual TipoPago GetByIdTipoPago(int _idTipoPago)
		{
			TipoPago entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Returns whatever the provider yields for the id; when no row matches, the result
				// is whatever the provider returns for that case.
				entity = dataProvider.TipoPagoProvider.GetByIdTipoPago(transactionManager, _idTipoPago);
			}
			catch (Exception exc)
			{
				// Rollback runs before the policy check, so the transaction is undone even when
				// the exception is then swallowed and null is returned.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entity;
		}

		public IList Get()
		{
			return GetAll();
		}

		public virtual object Add()
		{
			// The new instance comes from AppService rather than the constructor, and is returned
			// as object for callers that only know the untyped members.
			return AppService.Create<TipoPago>();
		}

		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException if the object is not a TipoPago, before any transaction
			// is opened.
			Save((TipoPago)entity);
		}

		public bool DeleteEntity(object entity)
		{
			return Delete((TipoPago)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// Resolves keys of any type: null gives null, a boxed int is used as it is, and
			// anything else is tried through its text, so "42" or a long 42 both load id 42, while
			// "abc" or 3000000000 gives null.
			if (key == null)
			{
				return null;
			}
			if (key is int)
			{
				return GetByIdTipoPago((int)key);
			}
			int id;
			if (int.TryParse(key.ToString(), out id))
			{
				return GetByIdTipoPago(id);
			}
			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
			// The where clause goes into the collection's FilterExpression as given, and Find
			// passes it to the provider with the optional order.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(TipoPago);
		}

		public override TList<TipoPago> GetAll()
		{
			TList<TipoPago> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// A swallowed failure leaves list null, so callers may get null instead of an
				// empty list.
				list = dataProvider.TipoPagoProvider.GetAll(transactionManager);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return list;
		}

		public virtual TList<TipoPago> Find(string whereClause)
		{
			// The cast holds because Search returns the TList from Find; a null result passes
			// through the cast as null.
			return (TList<TipoPago>)Search(whereClause, null);
		}

		public virtual TList<TipoPago> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the two-argument overload, so no ordering is applied.
			return Find(parameters, (string)null);
		}

		public virtual TList<TipoPago> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TipoPago> list = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				list = dataProvider.TipoPagoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return list;
		}

		public override bool Insert(TipoPago entity)
		{
			bool result = false;
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				// Unlike the read methods, writes ask for the borrowed flag so that
				// HandleTransactionCommit can tell a transaction owned by this call from one taken
				// from an enclosing scope.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out dataProvider);
				result = dataProvider.TipoPagoProvider.Insert(transactionManager, entity);
				// The sync call sits inside the try and before the commit, so if Sync throws, the
				// insert is rolled back with the rest; when the service lookup yields null, the ?.
				// skips syncing and the insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}

		public virtual TList<TipoPago> Insert(TList<TipoPago> entityCollection)
		{
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out dataProvider);
				// Each entity is copied into a List<EntityBase> so that the sync service gets the
				// whole batch in one call; this compiles only because TipoPago derives from
				// EntityBase.
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (TipoPago item in entityCollection)
				{
					syncEntities.Add(item);
				}
				// The provider's return value is ignored, and the method returns the collection it
				// was given even when an exception was swallowed, so the result does not show
				// whether anything was written.
				dataProvider.TipoPagoProvider.Insert(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Insert");
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}

		public override bool Update(TipoPago entity)
		{
			bool result = false;
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out dataProvider);
				// result holds the provider's answer for the update; a swallowed exception leaves
				// it false.
				result = dataProvider.TipoPagoProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}

		public virtual TList<TipoPago> Update(TList<TipoPago> entityCollection)
		{
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out dataProvider);
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (TipoPago item in entityCollection)
				{
					syncEntities.Add(item);
				}
				dataProvider.TipoPagoProvider.Update(transactionManager, entityCollection);
				// The batch is reported to the sync service as "Update" in one call, after the
				// provider runs and before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}

		public override TipoPago Save(TipoPago entity)
		{
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out dataProvider);
				// The provider decides how to persist the entity, and the same entity object is
				// returned, not a reloaded copy.
				dataProvider.TipoPagoProvider.Save(transactionManager, entity);
				// Save reports the action to the sync service as "Update", whatever the provider
				// did with the entity.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entity;
		}

		public virtual TList<TipoPago> Save(TList<TipoPago> entityCollection)
		{
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out dataProvider);
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (TipoPago item in entityCollection)
				{
					syncEntities.Add(item);
				}
				dataProvider.TipoPagoProvider.Save(transactionManager, entityCollection);
				// As with the single Save, the whole batch is reported as "Update".
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}

		public override bool Delete(TipoPago entity)
		{
			bool result = false;
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out dataProvider);
				result = dataProvider.TipoPagoProvider.Delete(transactionManager, entity);
				// The deleted entity is passed to the sync service, labelled "Delete", before the
				// commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}

		public virtual TList<TipoPago> Delete(TList<TipoPago> entityCollection)
		{
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out dataProvider);
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (TipoPago item in entityCollection)
				{
					syncEntities.Add(item);
				}
				dataProvider.TipoPagoProvider.Delete(transactionManager, entityCollection);
				// Entities are gathered before the provider delete runs, so the sync call still
				// gets every item given in the batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Delete");
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}

		public bool Delete(TipoPagoKey key)
		{
			// Deleting by key passes only IdTipoPago on to the id overload.
			return Delete(key.IdTipoPago);
		}

		public virtual bool Delete(int _idTipoPago)
		{
			bool result = false;
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out dataProvider);
				// This overload deletes by id alone, with no entity loaded and no sync call; it
				// only commits or rolls back.
				result = dataProvider.TipoPagoProvider.Delete(transactionManager, _idTipoPago);
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}

		public virtual TipoPago DeepLoadByIdTipoPago(int _idTipoPago, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isInTransaction = ConnectionScope.Current.HasTransaction;
			// The entity is loaded and then deep-loaded in two separate calls, each setting up its
			// own transaction; a null entity skips the deep load and null is returned.
			TipoPago entity = GetByIdTipoPago(_idTipoPago);
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		public virtual void DeepLoad(TipoPago entity)
		{
			// The short overloads fill in the defaults, no recursion unless asked,
			// DeepLoadType.ExcludeChildren and no child types, and all end in the four-argument
			// version.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		public virtual void DeepLoad(TipoPago entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		public virtual void DeepLoad(TipoPago entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The provider fills the related objects into the entity passed in; nothing is
				// returned, and a swallowed failure leaves the entity partly or not loaded.
				dataProvider.TipoPagoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		public virtual void DeepLoad(TList<TipoPago> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		public virtual void DeepLoad(TList<TipoPago> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		public override void DeepLoad(TList<TipoPago> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The collection is loaded in place by one provider call in the same transaction
				// setup as the single-entity version.
				dataProvider.TipoPagoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		public override bool DeepSave(TipoPago entity)
		{
			// By default, no child types are named, with DeepSaveType.ExcludeChildren.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}

		public override bool DeepSave(TipoPago entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out dataProvider);
				// The deep save goes to the provider in one call and is committed here; no sync
				// call is made for deep saves.
				result = dataProvider.TipoPagoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}

		public virtual bool DeepSave(TList<TipoPago> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}

		public override bool DeepSave(TList<TipoPago> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isBorrowedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out dataProvider);
				// result is the provider's single answer for the whole collection, and stays false
				// if an exception is swallowed.
				result = dataProvider.TipoPagoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}
	}
}
