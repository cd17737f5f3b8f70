using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime;
using System.Data.SqlClient;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// Implementation of <see cref="MotivoMailing"/> object which is wrapped with a <see cref="UnitOfWork"/>.
	/// 
	/// </summary>
	[CLSCompliant(true)]
	public class MotivoMailingService : MotivoMailingServiceBase
	{
        #region Shared Instance

        /// <summary>
        /// Holds the one shared service for the process. It is created on first read of Instance
        /// and never reset afterwards.
        /// </summary>
        private static MotivoMailingService instance = null;
        /// <summary>
        /// Singleton instance of the <see cref="MotivoMailingService"/>.
        /// </summary>
        public static MotivoMailingService Instance
        {
            get
            {
                // Lazy creation with no lock, so two threads reading Instance at the same moment
                // can each build a service. The last write wins and earlier callers keep their own
                // copy, which works only while the service holds no state of its own.
                if (instance == null)
                {
                    instance = new MotivoMailingService();
                }
                return instance;
            }
        }
        #endregion

        
	}
	
	///<summary>
	/// Base Class used to implement a Service that accesses and wraps a <see cref="Obvobex.Altrix.Model.MotivoMailing"/> object
	/// and its data related methods.
	/// </summary>
	[DataObjectAttribute()]
	[CLSCompliant(true)]
	public class MotivoMailingServiceBase : ServiceBase<MotivoMailing, MotivoMailingKey>, IEntityServiceModel
	{
		///<summary>
		/// Creates a new <see cref="MotivoMailingService"/> instance.
		///</summary>
		public MotivoMailingServiceBase():base()
		{
		}

		#region String Overloads
		///<summary>
		/// Creates a new <c>MotivoMailing</c> instance.
		///</summary>
		///<param name="_motivoMailing"></param>
		///
		///<remarks>
		/// The following table lists the methods that accept a string or a TList&lt;MotivoMailing&gt;:
		/// <list type="table">
		///		<listheader>
		///			<term>Method</term>
		///			<description>Return Type</description>
		///		</listheader>
		///		<item>
		///			<term>CreateMotivoMailing</term>
		///			<description>MotivoMailing</description>
		///		</item>
		///		<item>
		///			<term>GetByIdMotivoMailing</term>
		///			<description>MotivoMailing</description>
		///		</item>
		/// </list>
		///</remarks>
		public static MotivoMailing CreateMotivoMailing(int _idMotivoMailing, System.String _motivoMailing)
		{
			// Only fills the two fields; nothing is written to the data store until Insert or Save
			// is called with this entity.
			MotivoMailing entity = new MotivoMailing();
			entity.IdMotivoMailing = _idMotivoMailing;
			entity.MotivoMailing = _motivoMailing;
			return entity;
		}
		#endregion
	
		///<summary>
		/// Gets <see cref="MotivoMailing"/> object using the supplied Key.
		///</summary>
		/// <param name="key">The unique identifier of the entity to retrieve.</param>
		/// <returns>A <see cref="MotivoMailing"/> object that matches the specified Key. If not match found, Null is returned.</returns>
		public override MotivoMailing Get(MotivoMailingKey key)
		{
			// Only the id part of the key is used, so a key with any other state still finds the
			// row by IdMotivoMailing alone.
			return GetByIdMotivoMailing(key.IdMotivoMailing);
		}

		///<summary>
		/// Gets a <see cref="MotivoMailing"/> object based on the supplied arguments
		///</summary>
		///<param name="_idMotivoMailing"></param>
		///<returns><see cref="MotivoMailing"/> object or null if not found</returns>
		public virtual MotivoMailing GetByIdMotivoMailing(int _idMotivoMailing)
		{
			MotivoMailing entity=null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Create a new transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = provider.MotivoMailingProvider.GetByIdMotivoMailing(transactionManager, _idMotivoMailing);
			}
			catch (Exception e)
			{
				// Rolls back before the exception policy runs, so a failed read does not leave an
				// open transaction behind.
				HandleTransactionRollback(transactionManager);
				// The exception is rethrown only when the policy asks for it. Otherwise the method
				// returns the entity as it stood before the failure, usually null, so null can
				// mean either "not found" or "read failed".
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		
	
		///<summary>
		/// Gets all <see cref="MotivoMailing"/> objects.
		///</summary>
		///<returns>Returns a typed collection of <see cref="MotivoMailing"/> objects.</returns>
		public IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// Returns a new, unsaved entity from the application factory rather than calling the
		/// constructor, so factory setup also applies to these instances.
		/// </summary>
		public virtual object Add()
		{
			return AppService.Create<MotivoMailing>();
		}

		/// <summary>
		/// Saves the <see cref="MotivoMailing"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="MotivoMailing"/> object to save.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException when the object is not a MotivoMailing; it
			// never fails quietly.
			Save((MotivoMailing)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity; the delete itself goes through the entity overload, so
			// it is reported to the sync service.
			return Delete((MotivoMailing)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets an entity by primary key store in value object.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null rather than throwing, matching the "not found" result.
			if (key == null)
			{
				return null;
			}

			// A boxed int skips the string round trip below.
			if (key is int)
			{
				return GetByIdMotivoMailing((int)key);
			}

			int id;
			// Any other key type is matched by its text form. For example, the string "12" and a
			// boxed long 12 both load id 12, while "12a" or a value outside int range returns
			// null.
			if (int.TryParse(key.ToString(), out id))
			{
				return GetByIdMotivoMailing(id);
			}

			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
			// The where clause goes in as a raw filter expression and is not parsed here, so
			// callers must not build it from user text.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(MotivoMailing);
		}

		/// <summary>
		/// 	Gets All MotivoMailing objects.
		///</summary>
		/// <returns>A <see cref="TList&lt;MotivoMailing&gt;"/> class.</returns>
		public override TList<MotivoMailing> GetAll()
		{
			// Stays null when the read fails and the exception policy swallows the error, so
			// callers must handle null as well as an empty list.
			TList<MotivoMailing> entities = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Create a new transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entities = provider.MotivoMailingProvider.GetAll(transactionManager);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return entities;
		}
		
		/// <summary> 
		/// Find By one or more key values
		/// </summary>
		/// <returns><see cref="MotivoMailing"/>&gt;"/> class.</returns>
		public virtual TList<MotivoMailing> Find(string whereClause)
		{
			// The as cast yields null if Search hands back anything other than a TList, and Search
			// also yields null after a swallowed failure.
			return Search(whereClause, null) as TList<MotivoMailing>;
		}
		
		/// <summary>
		/// 	Finds MotivoMailing objects using the supplied <see cref="IFilterParameterCollection">filters</see>.
		///</summary>
		/// <returns>A <see cref="TList&lt;MotivoMailing&gt;"/> class.</returns>
		public virtual TList<MotivoMailing> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the sort order to the provider.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Finds MotivoMailing objects using the supplied <see cref="IFilterParameterCollection"/> for the paramaters and 
		///		<see cref="SortParameterCollection"/> for the sort.
		///</summary>
		/// <returns>A <see cref="TList&lt;MotivoMailing&gt;"/> class.</returns>
		public virtual TList<MotivoMailing> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<MotivoMailing> entities = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entities = provider.MotivoMailingProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return entities;
		}

		/// <summary>
		/// 	Creates a new <see cref="MotivoMailing"/> instance and inserts it into the data store.
		///</summary>
		/// <returns>A new <see cref="Obvobex.Altrix.Model.MotivoMailing"/> instance.</returns>
		public override bool Insert(MotivoMailing entity)
		{
			bool result = false;
			bool isTxnAction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;

				// Create a new transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnAction, out provider);

				#region Insert Logic

				result = provider.MotivoMailingProvider.Insert(transactionManager, entity);

				#endregion

                // Sync runs after the write but before the commit, inside the same try. If sync
                // throws, the insert is rolled back. If the commit then fails, sync has already
                // been told about a row that was never stored. When no sync service is registered,
                // the ?. skips the call.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");

                HandleTransactionCommit(transactionManager, isTxnAction);
			}
			catch (Exception e)
			{
				// This rollback covers the insert and anything else done on the same transaction
				// before the failure.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			// False is returned both when the provider reports no insert and when an exception was
			// swallowed by the policy.
			return result;
		}
				
		
		/// <summary>
		/// 	Inserts multiple rows into the data store.
		///</summary>
		/// <remarks>After inserting the rows, the <see cref="MotivoMailing"/> objects in the "list" will be updated with the auto gererated
		/// key values such as Identifiers.</remarks>
		/// <param name="entityCollection">List of rows to insert.</param>
		///<returns>A <see cref="bool"/> indicating success or failure.</returns>
		public virtual TList<MotivoMailing> Insert(TList<MotivoMailing> entityCollection)
		{
			bool isTxnAction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;

				// Create a new transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnAction, out provider);

				// The items are copied into a List of EntityBase because the sync call takes the
				// base type. The copy holds the same object references, so keys the provider fills
				// in during the insert are seen by sync.
				List<EntityBase> syncChanges = new List<EntityBase>();
				foreach (var item in entityCollection) syncChanges.Add(item);

				#region Insert Logic

				provider.MotivoMailingProvider.Insert(transactionManager, entityCollection);

				#endregion

                // A single sync call covers the whole batch, after all rows are written and before
                // the commit.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(syncChanges, "Insert");

                HandleTransactionCommit(transactionManager, isTxnAction);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			// The same list is always returned, even after a swallowed failure, so the return
			// value alone does not show whether the rows were saved.
			return entityCollection;
		}
	


		/// <summary>
		/// 	Updates an existing row in the datasource.
		///</summary>
		/// <param name="entity">The instance of <see cref="MotivoMailing"/> to update.</param>
		///<returns>A <see cref="bool"/> indicating success or failure.</returns>
		public override bool Update(MotivoMailing entity)
		{
			bool result = false;
			bool isTxnAction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// Create a new transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnAction, out provider);
				
				#region Update Logic

				// The result is the provider's answer. A false result is still synced and
				// committed below; it is not treated as an error.
				result = provider.MotivoMailingProvider.Update(transactionManager, entity);
				
				#endregion

                // Sync comes before the commit for the same reason as in Insert: a sync failure
                // undoes the update.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isTxnAction);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// 	Updates multiple rows into the data store.
		///</summary>
		/// <param name="entityCollection">List of <c>MotivoMailing</c> instances to update.</param>
		///<returns>A <see cref="bool"/> indicating success or failure.</returns>
		public virtual TList<MotivoMailing> Update(TList<MotivoMailing> entityCollection)
		{
			bool isTxnAction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;

				// Create a new transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnAction, out provider);

				List<EntityBase> syncChanges = new List<EntityBase>();
				// The copy is taken before the update so the sync list has every item passed in,
				// whatever the provider does to the collection.
				foreach (var item in entityCollection) syncChanges.Add(item);

				#region Update Logic

				provider.MotivoMailingProvider.Update(transactionManager, entityCollection);

				#endregion

                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(syncChanges, "Update");

                HandleTransactionCommit(transactionManager, isTxnAction);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}				
		
		
		/// <summary>
		/// 	Saves the entity and updates any auto-generated primary keys in the DataSource (e.g. Identity/Autoincrement).
		///</summary>
		///<remarks>
		/// Deep Saving is an implementation for updating and adding entire member object graphs contained within a parent object. This
		/// might be associated child objects in a master-detail relation like a <c>Order</c> object
		/// and its related <c>LineItems</c>.
		/// <para>
		/// The <c>bool</c> return type indicates success or failure of the entire operation, meaning that
		/// if the return value of the Save functions is <c>true</c>, then all the commands that participated in the operation were successful.
		/// If the return value is <c>false</c>, all the comamnds failed and any updated values are automatically rolled back.
		/// </para>
		/// </remarks>
		/// <param name="entity">The instance of <see cref="MotivoMailing"/> to save.</param>
		/// <returns>The saved instance of <see cref="MotivoMailing"/></returns>
		public override MotivoMailing Save(MotivoMailing entity)
		{
			bool isTxnAction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// Create a new transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnAction, out provider);
				
				#region Save Logic

				// The provider decides whether to insert or update, but sync is always told
				// "Update", even for new rows.
				provider.MotivoMailingProvider.Save(transactionManager, entity);

				#endregion

                // Reported as "Update" even when the save inserted a new row.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isTxnAction);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return entity;
		}

		/// <summary>
		/// 	Saves the collection and updates any auto-generated primary keys in the DataSource (e.g. Identity/Autoincrement).
		///</summary>
		/// <param name="entityCollection">List of <c>MotivoMailing</c> instances to save.</param>
		/// <returns>The saved instance of <see cref="MotivoMailing"/></returns>
		public virtual TList<MotivoMailing> Save(TList<MotivoMailing> entityCollection)
		{
			bool isTxnAction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;

				// Create a new transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnAction, out provider);

				List<EntityBase> syncChanges = new List<EntityBase>();
				foreach (var item in entityCollection) syncChanges.Add(item);

				#region Save Logic

				// The whole batch is saved in the one transaction, so one failure rolls back every
				// row in it.
				provider.MotivoMailingProvider.Save(transactionManager, entityCollection);

				#endregion

                // One "Update" notice covers the whole batch, including any rows that were newly
                // inserted.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(syncChanges, "Update");

                HandleTransactionCommit(transactionManager, isTxnAction);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
				

		/// <summary>
		/// 	Deletes a row from the DataSource.
		///</summary>
		/// <param name="entity">The instance of <see cref="MotivoMailing"/> to delete.</param>
		///<returns>A <see cref="bool"/> indicating success or failure.</returns>
		///<remarks>Delete based on supplied Primary Key(s).</remarks>
		public override bool Delete(MotivoMailing entity)
		{
			bool result = false;
			bool isTxnAction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// Create a new transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnAction, out provider);
				
				#region Delete Logic

				// The row is matched by the entity's primary key; no other fields are compared.
				result = provider.MotivoMailingProvider.Delete(transactionManager, entity);
				
				#endregion

                // The entity object is sent to sync after its row is gone, so sync must not reload
                // it from the store.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, isTxnAction);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// 	Deletes a list of <see cref="Obvobex.Altrix.Model.MotivoMailing"/> rows from the DataSource.
		///</summary>
		/// <param name="entityCollection">List of rows to delete.</param>
		///<returns>A <c>bool</c> indicating success or failure.</returns>
		///<remarks>Delete based on supplied Primary Key(s).</remarks>
		public virtual TList<MotivoMailing> Delete(TList<MotivoMailing> entityCollection)
		{
			bool isTxnAction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;

				// Create a new transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnAction, out provider);

				List<EntityBase> syncChanges = new List<EntityBase>();
				// The copy is made before the delete because the provider may change the
				// collection. Sync still gets every item that was passed in.
				foreach (var item in entityCollection) syncChanges.Add(item);

				#region Delete Logic

				provider.MotivoMailingProvider.Delete(transactionManager, entityCollection);

				#endregion

                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(syncChanges, "Delete");

                HandleTransactionCommit(transactionManager, isTxnAction);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
				
		
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
		///<remarks>
		/// Delete based on Primary Key(s).
		/// </remarks>
		public bool Delete(MotivoMailingKey key)
		{
			// Goes through the id overload, so deleting by key is never reported to the sync
			// service.
			return Delete(key.IdMotivoMailing);
		}
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idMotivoMailing"></param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int32 _idMotivoMailing)
		{
			bool result = false;
			bool isTxnAction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// Create a new transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnAction, out provider);
				
				// Unlike the entity overloads, this path sends nothing to the sync service. Code
				// that depends on sync should delete through an entity instead.
				result = provider.MotivoMailingProvider.Delete(transactionManager, _idMotivoMailing);
				
				HandleTransactionCommit(transactionManager, isTxnAction);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return result;
		}
				
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Load the entire object graph considering the enitity referential integrity rules.
		/// </summary>
		/// <param name="_idMotivoMailing"></param>
		/// <param name="deep">Optional boolean parameter that allows for a Deep load vs Shallow load (load children associations).</param>
		/// <param name="deepLoadType">A value from the <see cref="DeepLoadType"/> enumeration.</param>
		/// <param name="childTypes">A list of Types signifying what child objects types that should be loaded during the DeepLoad operation.</param>
		/// <returns><see cref="MotivoMailing"/> instance.</returns>
		///<remarks>
		/// Use this method to load an instance of the <see cref="MotivoMailing"/> object and it's entity graph to the specified depth.
		/// The entity graph is dynamically created during the generation of the CodeSmith templates and therefore might have references
		/// to objects that are not of the same Data Source. Always use Repository pattern (<c>DataRepository</c>) for this richer functionality.
		/// </remarks>
		public virtual MotivoMailing DeepLoadByIdMotivoMailing(System.Int32 _idMotivoMailing, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Reading whether a transaction is open has no effect on the flow below.
			bool _isAuthorized = ConnectionScope.Current.HasTransaction;
			MotivoMailing entity = GetByIdMotivoMailing(_idMotivoMailing);
			// An unknown id, or a read failure swallowed by the policy, returns null and skips the
			// deep load.
			if (entity == null)
				return null;
				
			DeepLoad(entity, deep, deepLoadType, childTypes);			
			return entity;
		}

		/// <summary>
		/// Deep Load the entire object graph considering the enitity referential integrity rules.
		/// </summary>
		/// <param name="entity"><see cref="MotivoMailing"/> instance.</param>
		/// <remarks>
		/// Load entire Entity Graph using Eager Loading with the LoadAll each relation one step at a time.
		/// </remarks>
		public virtual void DeepLoad(MotivoMailing entity)
		{
			// A shallow load that includes children, with no type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the entire object graph considering the enitity referential integrity rules.
		/// </summary>
		/// <param name="entity"><see cref="MotivoMailing"/> instance.</param>
		/// <param name="deep">Optional boolean parameter that allows for a Deep load vs Shallow load (load children associations).</param>
		/// <remarks>
		/// Load entire Entity Graph using Eager Loading with the LoadAll each relation one step at a time.
		/// </remarks>
		public virtual void DeepLoad(MotivoMailing entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the entire object graph considering the enitity referential integrity rules.
		/// </summary>
		/// <param name="entity"><see cref="MotivoMailing"/> instance.</param>
		/// <param name="deepLoadType">A value from the <see cref="DeepLoadType"/> enumeration.</param>
		/// <param name="deep">Boolean parameter that allows for a Deep load vs Shallow load (load children associations).</param>
		/// <param name="childTypes">A list of Types signifying what child objects types that should be loaded during the DeepLoad operation.</param>
		/// <remarks>
		/// Load entire Entity Graph using Eager Loading by passing in the Composite Property Names as parameters.
		/// </remarks>
		public virtual void DeepLoad(MotivoMailing entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Create a new transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Reads are done in whatever transaction the setup returns. Nothing is committed
				// here, and a failure rolls back that transaction.
				provider.MotivoMailingProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Load the entire object graph considering the enitity referential integrity rules.
		/// </summary>
		/// <param name="entityCollection">TList&lt;MotivoMailing&gt; instance.</param>
		/// <remarks>
		/// Load entire Entity Graph using Eager Loading with the LoadAll each relation one step at a time.
		/// </remarks>
		public virtual void DeepLoad(TList<MotivoMailing> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the entire object graph considering the enitity referential integrity rules.
		/// </summary>
		/// <param name="entityCollection">TList&lt;MotivoMailing&gt; instance.</param>
		/// <param name="deep">Boolean parameter that allows for a Deep load vs Shallow load (load children associations).</param>
		/// <remarks>
		/// Load entire Entity Graph using Eager Loading with the LoadAll.
		/// </remarks>
		public virtual void DeepLoad(TList<MotivoMailing> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the entire object graph considering the enitity referential integrity rules.
		/// </summary>
		/// <param name="entityCollection">TList&lt;MotivoMailing&gt; instance.</param>
		/// <param name="deep">Optional boolean parameter that allows for a Deep load vs Shallow load (load children associations).</param>
		/// <param name="deepLoadType">A value from the <see cref="DeepLoadType"/> enumeration.</param>
		/// <param name="childTypes">A list of Types signifying what child objects types that should be loaded during the DeepLoad operation.</param>
		/// <remarks>
		/// Load entire Entity Graph using Eager Loading by passing in the Composite types.
		/// </remarks>
		public override void DeepLoad(TList<MotivoMailing> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Create a new transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.MotivoMailingProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph with the specified <see cref="DeepSaveType"/> option.
		/// </summary>
		/// <param name="entity"><see cref="MotivoMailing"/> instance.</param>
		/// <remarks>
		/// <para>Uses the underlying Provider for the <see cref="MotivoMailing"/> object, which is
		/// provider independent.</para>
		/// 
		/// <para>
		/// An example would be:
		/// <code>
		/// // Fill the object graph
		/// CompositeObj obj = new CompositeObj();
		/// obj.Childs = ChildProvider.GetByMasterId(obj.Id);
		/// obj.Details = DetailProvider.GetByMasterId(obj.Id);
		/// obj.Type = TypeProvider.GetById(obj.TypeId);
		/// // Do work
		/// obj.Type.Name = "New Type";
		/// obj.Details[0].Quantity = 100;
		/// obj.Details[1].Quantity = 1000;
		/// // Save object graph to database
		/// CompositeObjService myCompositeObjService = new ServiceProvider();
		/// myCompositeObjService.DeepSave(obj, DeepSaveType.IncludeChildren & DeepSaveType.IncludeChildren, typeof(CompositeObj), typeof(CompositeDetail), typeof(CompositeType));
		/// </code>
		/// </para>
		///
		/// <para>
		/// This method allows you to indicate the "root" Type that marks the start of the recursion
		/// allowing extremely fine control over what you want to include in a Deep load or save.
		///
		/// If you have 2 "root" types, you could perform a DeepLoad operation working with
		/// TypeA as the "root" and then perform a second DeepLoad operation the other way around
		/// working with TypeB as the "root". These two operations will then meet in the middle where
		/// both share the TypeA.  This allows you to control and tune what gets returned or updated
		/// one step at a time.
		/// </para>
		/// 
		/// <para>
		/// Calling this method will result in all the commands that participated in the transaction
		/// being either Commited or RolledBack depending on the result of the operation and bool parameter.
		/// </para>
		/// 
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(MotivoMailing entity)
		{
			// Defaults to including children with no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph considering the enitity referential integrity rules.
		/// </summary>
		/// <param name="entity"><see cref="MotivoMailing"/> instance.</param>
		/// <param name="deepSaveType">A value from the <see cref="DeepSaveType"/> enumeration.</param>
		/// <param name="childTypes">A list of Types signifying what child objects types that should be loaded during the DeepLoad operation.</param>
		/// <remarks>
		/// <para>Uses the underlying Provider for the <see cref="MotivoMailing"/> object, which is
		/// provider independent.</para>
		/// 
		/// <para>
		/// An example would be:
		/// <code>
		/// // Fill the object graph
		/// CompositeObj obj = new CompositeObj();
		/// obj.Childs = ChildProvider.GetByMasterId(obj.Id);
		/// obj.Details = DetailProvider.GetByMasterId(obj.Id);
		/// obj.Type = TypeProvider.GetById(obj.TypeId);
		/// // Do work
		/// obj.Type.Name = "New Type";
		/// obj.Details[0].Quantity = 100;
		/// obj.Details[1].Quantity = 1000;
		/// // Save object graph to database
		/// CompositeObjService myCompositeObjService = new ServiceProvider();
		/// myCompositeObjService.DeepSave(obj, DeepSaveType.IncludeChildren & DeepSaveType.IncludeChildren, typeof(CompositeObj), typeof(CompositeDetail), typeof(CompositeType));
		/// </code>
		/// </para>
		///
		/// <para>
		/// This method allows you to indicate the "root" Type that marks the start of the recursion
		/// allowing extremely fine control over what you want to include in a Deep load or save.
		///
		/// If you have 2 "root" types, you could perform a DeepLoad operation working with
		/// TypeA as the "root" and then perform a second DeepLoad operation the other way around
		/// working with TypeB as the "root". These two operations will then meet in the middle where
		/// both share the TypeA.  This allows you to control and tune what gets returned or updated
		/// one step at a time.
		/// </para>
		/// 
		/// <para>
		/// Calling this method will result in all the commands that participated in the transaction
		/// being either Commited or RolledBack depending on the result of the operation and bool parameter.
		/// </para>
		/// 
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(MotivoMailing entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isTxnAction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Create a new transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnAction, out provider);
				// The deep save is not reported to the sync service, so changes made through
				// DeepSave reach the store without a sync notice.
				result = provider.MotivoMailingProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Commits only when this call opened the transaction; inside an outer transaction
				// it is left open.
				HandleTransactionCommit(transactionManager, isTxnAction);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// Deep Save the entire object graph considering the enitity referential integrity rules.
		/// </summary>
		/// <remarks>
		/// <para>This method will recursively Deep Save all the nodes in the object graph.</para>
		/// <para>
		/// Uses the underlying Provider for the <see cref="MotivoMailing"/> object, which is
		/// provider independent.
		/// </para>
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool DeepSave(TList<MotivoMailing> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph considering the enitity referential integrity rules.
		/// </summary>
		/// <remarks>
		/// An example of calling this method with specific Childs types that marks the depth of the deep save operation:
		/// <code>
		/// class CompositeService
		/// {
		///		/* Service implementation omitted for bravity */
		/// }
		/// 
		/// class SaveCommand
		/// {
		///		public static Main(string[] args)
		///		{
		///			// Create a new Service Provider
		///		    CompositeService myCompositeService = new CompositeService();
		///		    
		///		    // Create 3 new business entities
		///		    CompositeObj cO = new CompositeObj();
		///		    CompositeType cT = new CompositeType();
		///		    CompositeDetail cDetail = new CompositeDetail();
		///		    
		///		    // Call special save method
		///		    myCompositeService.DeepSave(cDetail, CompositeObj.Parent);
		///		    
		///		    // Same call using an alternative method
		///		    myCompositeService.DeepSave(cO, CompositeObjColumn.IdCompositeObj | CompositeObjColumn.Id);
		///		}
		/// }
		/// </code>
		/// 
		/// <para>
		/// Calling this method will result in all the commands that participated in the transaction
		/// being either Commited. An exception is thrown if that is not the case.
		/// </para>
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TList<MotivoMailing> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isTxnAction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Create a new transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxnAction, out provider);
				// Also sends nothing to the sync service. The whole collection shares one
				// transaction and is rolled back as one unit on failure.
				result = provider.MotivoMailingProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isTxnAction);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		#endregion
	} // end class
} // end namespace
