#region Using Directives

using System;
using System.Reflection;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base of every entity service: transaction and provider set-up from the current
	///	<see cref="ConnectionScope"/>, commit and rollback, and the members the services override.
	/// </summary>
	/// <typeparam name="Entity">The entity type the service works on.</typeparam>
	/// <typeparam name="EntityKey">The key type of the entity.</typeparam>
	[CLSCompliant(true)]
	public abstract class ServiceBaseCore<Entity, EntityKey>
		where Entity : IEntity, new()
		where EntityKey : IEntityKey, new()
	{
		#region Static Variables

		/// <summary>
		/// Name of the exception policy that <see cref="DomainUtil.HandleException"/> applies for this layer.
		/// </summary>
		protected static readonly string layerExceptionPolicy = "NoneExceptionPolicy";

		/// <summary>
		/// False: the generated reads, which pass it to ConnectionScope.ValidateOrCreateTransaction,
		/// open no transaction of their own (a write opens one, see HandleTransactionAndProviderSetup).
		/// </summary>
		protected static readonly bool noTranByDefault = false;

		#endregion

		#region Transaction handling

		/// <summary>
		/// Returns the transaction to read with (the one passed, or the scope's open one, or null)
		/// and the provider of the current connection scope.
		/// </summary>
		protected TransactionManager HandleTransactionAndProviderSetup(TransactionManager transactionManager, out SqlNetTiersProvider dataProvider)
		{
			dataProvider = ConnectionScope.Current.DataProvider;
			if (transactionManager != null && transactionManager.IsOpen)
				return transactionManager;
			return ConnectionScope.Current.HasTransaction ? ConnectionScope.Current.TransactionManager : null;
		}

		/// <summary>
		/// Returns the transaction to write with, opening one when the scope holds none.
		/// <paramref name="isBorrowedTransaction"/> is true when the transaction was there before,
		/// so that <see cref="HandleTransactionCommit"/> leaves its commit to its owner.
		/// </summary>
		protected TransactionManager HandleTransactionAndProviderSetup(TransactionManager transactionManager, out bool isBorrowedTransaction, out SqlNetTiersProvider dataProvider)
		{
			if (transactionManager != null && transactionManager.IsOpen)
			{
				isBorrowedTransaction = true;
				dataProvider = ConnectionScope.Current.DataProvider;
				return transactionManager;
			}
			isBorrowedTransaction = ConnectionScope.Current.HasTransaction;
			transactionManager = ConnectionScope.ValidateOrCreateTransaction();
			dataProvider = ConnectionScope.Current.DataProvider;
			return transactionManager;
		}

		/// <summary>
		/// Commits the transaction when this call opened it.
		/// </summary>
		protected void HandleTransactionCommit(TransactionManager transactionManager, bool isBorrowedTransaction)
		{
			if (!isBorrowedTransaction && transactionManager != null && transactionManager.IsOpen)
				transactionManager.Commit();
		}

		/// <summary>
		/// Rolls back the transaction if it is still open.
		/// </summary>
		protected void HandleTransactionRollback(TransactionManager transactionManager)
		{
			if (transactionManager != null && transactionManager.IsOpen)
				transactionManager.Rollback();
		}

		#endregion

		#region Members the services override

		public virtual Entity Get(EntityKey key)
		{
			return (Entity)CallProvider(false, "Get", key);
		}

		public virtual TList<Entity> GetAll()
		{
			return (TList<Entity>)CallProvider(false, "GetAll");
		}

		public virtual bool Insert(Entity entity)
		{
			return (bool)CallProvider(true, "Insert", entity);
		}

		public virtual bool Update(Entity entity)
		{
			return (bool)CallProvider(true, "Update", entity);
		}

		public virtual Entity Save(Entity entity)
		{
			CallProvider(true, "Save", entity);
			return entity;
		}

		public virtual TList<Entity> Save(TList<Entity> entityCollection)
		{
			CallProvider(true, "Save", entityCollection);
			return entityCollection;
		}

		public virtual bool Delete(Entity entity)
		{
			return (bool)CallProvider(true, "Delete", entity);
		}

		public virtual TList<Entity> Delete(TList<Entity> entityCollection)
		{
			CallProvider(true, "Delete", entityCollection);
			return entityCollection;
		}

		public virtual void DeepLoad(Entity entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TList<Entity> list = new TList<Entity>();
			list.Add(entity);
			DeepLoad(list, deep, deepLoadType, childTypes);
		}

		public virtual void DeepLoad(TList<Entity> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			CallProvider(false, "DeepLoad", entityCollection, deep, deepLoadType, childTypes);
		}

		public virtual bool DeepSave(Entity entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		public virtual bool DeepSave(Entity entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			return (bool)CallProvider(true, "DeepSave", entity, deepSaveType, childTypes);
		}

		public virtual bool DeepSave(TList<Entity> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			return (bool)CallProvider(true, "DeepSave", entityCollection, deepSaveType, childTypes);
		}

		/// <summary>
		/// A service that does not override a member reaches the entity's provider
		/// (SqlNetTiersProvider.&lt;Entity&gt;Provider) by name, inside the usual transaction handling.
		/// </summary>
		private object CallProvider(bool write, string method, params object[] args)
		{
			object ret = null;
			bool isBorrowedTransaction = true;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				if (write)
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isBorrowedTransaction, out dataProvider);
				else
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				object entityProvider = dataProvider.GetType().GetProperty(typeof(Entity).Name + "Provider").GetValue(dataProvider, null);
				object[] callArgs = new object[args.Length + 1];
				callArgs[0] = transactionManager;
				Array.Copy(args, 0, callArgs, 1, args.Length);
				Type[] types = new Type[callArgs.Length];
				types[0] = typeof(TransactionManager);
				for (int i = 1; i < callArgs.Length; i++)
					types[i] = args[i - 1].GetType();
				ret = entityProvider.GetType().GetMethod(method, types).Invoke(entityProvider, callArgs);

				if (write)
					HandleTransactionCommit(transactionManager, isBorrowedTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (ex is TargetInvocationException && ex.InnerException != null)
					ex = ex.InnerException;
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return ret;
		}

		#endregion
	}

	/// <summary>
	/// The base of the event data a service raises for one entity: the entity and its key.
	/// </summary>
	public class EntityServiceEventArgsBase<T, K> : EventArgs
	{
		public EntityServiceEventArgsBase(T entity, K key)
		{
			this.Entity = entity;
			this.Key = key;
		}

		public T Entity { get; private set; }

		public K Key { get; private set; }
	}
}
