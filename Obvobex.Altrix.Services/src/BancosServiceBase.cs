#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;


using System.Xml.Serialization;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;



#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	This class is the base class for any <see cref="BancosService"/> implementation. It exposes all public methods, sets Transactions and invokes methods in the underlying Provider. 
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class BancosServiceBase : ServiceBase<Bancos, BancosKey>, IEntityServiceModel
	{
		#region Constructors
	
		/// <summary>
		///		Initializes a new instance of the <see cref="BancosServiceBase"/> class. 
		/// </summary>
		public BancosServiceBase()
		{
		}
		
		/// <summary>
		/// Constructs a new <see cref="Bancos"/> instance and assigns the specified properties.
		/// </summary>
		/// <param name="_idBanco">A <see cref="System.String"/> instance.</param>
		/// <param name="_banco">A <see cref="System.String"/> instance.</param>
		/// <param name="_sWIFT">A <see cref="System.String"/> instance.</param>
		/// <param name="_bloqueado">A <see cref="System.Boolean"/> instance.</param>
		public static Bancos CreateBancos(System.String _idBanco, System.String _banco, System.String _sWIFT, System.Boolean _bloqueado)
		{
			// Create a new Bancos instance.
			Bancos newInstance = new Bancos();
			
			// Copies the four values as given; nothing is validated or trimmed here, and the
			// instance is not persisted until it is passed to Insert or Save.
			newInstance.IdBanco = _idBanco;
			newInstance.Banco = _banco;
			newInstance.SWIFT = _sWIFT;
			newInstance.Bloqueado = _bloqueado;
			
			return newInstance;
		}
		#endregion
		
		#region Get methods

		/// <summary>
		///	Returns an instance of <see cref="Bancos"/> class based on a <see cref="BancosKey"/> class instance.
		/// </summary>
		/// <param name="key">An instance of <see cref="BancosKey"/> class, this contains information about the primary keys.</param>
		public override Bancos Get(BancosKey key)
		{
			// A key maps to the single IdBanco column, so lookup by key and lookup by code are the
			// same query.
			return GetByIdBanco(key.IdBanco);
		}

		/// <summary>
		///	Returns an instance of <see cref="Bancos"/> class based on a list of primary keys.
		/// </summary>
		/// <param name="_idBanco">A <see cref="System.String"/> instance.</param>
		public virtual Bancos GetByIdBanco(System.String _idBanco)
		{
			// Stays null when no row matches, and also when the exception policy swallows an
			// error, so callers cannot tell a missing bank from a handled failure.
			Bancos tmp = null;
			
			//Start the transaction if a connectionscope has been marked as current.
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				// This overload takes no local-transaction flag and there is no commit below, so a
				// read joins whatever scope is current and never commits it.
				transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);
							
				//execute overriden version.
				tmp = currentProvider.BancosProvider.GetByIdBanco(transactionManager, _idBanco);
			}
			catch(Exception ex)
			{
				// Reads roll back the current transaction on failure, so a failed lookup inside a
				// caller's scope also undoes that caller's pending writes.
				HandleTransactionRollback(transactionManager);
			
				// The policy decides whether the error propagates; when it returns false the
				// exception is dropped and the method falls through to return tmp.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Bancos, BancosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Reached on success and on a swallowed error alike.
			return tmp;
		}
		
		/// <summary>
		///	Gets a list of Bancos instances.
		/// </summary>
		public System.Collections.IList Get()
		{
			// call overloaded method.
			return GetAll();
		}
		
		/// <summary>
		/// Returns an instance of Bancos.
		/// </summary>
		public virtual object Add()
		{
			// creates a new instance and returns it.
			return AppService.Create<Bancos>();
		}
		
		/// <summary>
		/// Save entity.
		/// </summary>
		/// <param name="entity">A <see cref="Bancos"/> instance.</param>
		public void SaveEntity(object entity)
		{
			// simply calls Save method.
			this.Save((Bancos)entity);
		}
		
		/// <summary>
		/// Delete entity.
		/// </summary>
		/// <param name="entity">A <see cref="Bancos"/> instance.</param>
		public bool DeleteEntity(object entity)
		{
			// calls Delete method.
			return this.Delete((Bancos)entity);
		}
		
		/// <summary>
		/// Cancel the current instance with unsaved changes.
		/// </summary>
		/// <param name="entity">A <see cref="Bancos"/> instance.</param>
		public virtual void Cancel(object entity)
		{
			// gets the current instance from the connection scope and cancels it.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		///	Returns an instance of <see cref="Bancos"/> 
		/// </summary>
		/// <param name="key">A primary key.</param>
		/// <returns>
		///	An instance of <see cref="Bancos"/> corresponding to the key,
		///	or null if there was no corresponding entity.
		/// </returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null instead of throwing; any other key must be a string, or the
			// cast below throws InvalidCastException.
			if(key == null)
			{
				return null;
			}
			
			// The boxed key is the raw IdBanco value, not a BancosKey instance.
			return GetByIdBanco((System.String)key);
		}
		
		/// <summary>
		/// Returns a list of entities that match the search.
		/// </summary>
		/// <param name="whereClause">An expression that filters the list of records to return.</param>
		/// <param name="orderBy">An expression that determines the order in which the rows are returned.</param>
		/// <returns>Returns a list of <see cref="Bancos"/> instances.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as a filter expression without change; building
			// it from user input is the caller's responsibility.
			SqlFilterParameterCollection parametersCollection = new SqlFilterParameterCollection();
			parametersCollection.FilterExpression = whereClause;
			
			// Goes through Find, so the search gets the same transaction and exception handling as
			// the other reads.
			return Find(parametersCollection, orderBy);
		}

		/// <summary>
		///	Gets the type of the configured business entity.
		/// </summary>
		/// <returns>A System.Type instance.</returns>
		public System.Type GetEntityType()
		{
			// Always the entity type, whatever rows exist.
			return typeof(Bancos);
		}

		#endregion GetMethods
		
		#region GetAll

		///<summary>
		///	Gets All Bancos objects.
		///</summary>
		/// <remarks>
		/// Use this method with caution as it will attemp to return all rows in the
		/// table. Setting a order by clause for this method is not allowed.
		/// </remarks>
		public override TList<Bancos> GetAll()
		{
			// Stays null if the exception policy swallows a failure, so an empty result and a
			// failed read differ only by null.
			TList<Bancos> tmp = null;
			
			//Start the transaction if a connectionscope has been marked as current.
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				// Read-only setup, as in GetByIdBanco: it joins the current scope and never
				// commits.
				transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);
							
				//execute overriden version.
				tmp = currentProvider.BancosProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				// Rolls back the surrounding scope if one is active.
				HandleTransactionRollback(transactionManager);
			
				// Same policy as the other reads; a false result hides the error and returns null.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Bancos, BancosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The full table, with no paging or ordering applied.
			return tmp;
		}
 		#endregion

		#region Find

		/// <summary>
		///	Gets an IList with the results using the specified 'whereClause'.
		/// </summary>
		/// <param name="whereClause">An SQL WHERE clause (don't include the WHERE).</param>
		/// <returns>An IList which contains the results.</returns>
		public virtual TList<Bancos> Find(string whereClause)
		{
			// Search returns IList, so the "as" cast yields null if the provider result is not a
			// TList of Bancos.
			return Search(whereClause, null) as TList<Bancos>;
		}

		/// <summary>
		///	Gets an IList with the results using the specified 'filter'
		///	expressions.
		/// </summary>
		/// <param name="parameters">A <see cref="FilterParameterCollection"/> instance which contains the parameter 'filter' expressions.</param>
		/// <returns>An IList which contains the results.</returns>
		public virtual TList<Bancos> Find(IFilterParameterCollection parameters)
		{
			// The explicit string cast picks the ordered overload with no sort, instead of
			// matching an ambiguous null.
			return Find(parameters, null as string);
		}

		/// <summary>
		///	Gets an IList with the results using the specified 'filter' and 'sort'
		///	expressions.
		/// </summary>
		/// <param name="parameters">A <see cref="FilterParameterCollection"/> instance which contains the parameter 'filter' expressions.</param>
		/// <returns>An IList which contains the results.</returns>
		public virtual TList<Bancos> Find(IFilterParameterCollection parameters, string orderBy)
		{
			//Start the transaction if a connectionscope has been marked as current.
			TransactionManager transactionManager = null;
			// Remains null on a swallowed failure.
			TList<Bancos> tmp = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Read path: no local flag, no commit.
				transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);
							
				//execute overriden version.
				tmp = currentProvider.BancosProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				// Rolls back any current scope on failure.
				HandleTransactionRollback(transactionManager);
			
				// The exception is rethrown only when the layer policy asks for it.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Bancos, BancosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			
			// Null orderBy leaves the row order to the database.
			return tmp;
		}

		#endregion Find
		
		#region Insert methods

		/// <summary>
		/// <para>Saves a single entity and all changes to its hierarchy. Inserts a new row in the database.</para>
		/// </summary>
		/// <param name="entity">The instance of <see cref="Bancos"/> to insert.</param>
		/// <remarks>
		/// After inserting to the database, the Original properties (that are mapped to
		/// database fields) are updated to match the new persisted values.  Primary key
		/// properties if they are auto increment will be set to new values.  In addition the
		/// ListSubClass collections are persisted.
		///	</remarks>
		/// <returns>
		/// A boolean true value indicating success.
		///	</returns>
		public override bool Insert(Bancos entity)
		{
			// Returned unchanged as false when the policy swallows an exception.
			bool output = false;
			// handle the transaction at service boundary level.
			bool bIsLocal = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				
				// bIsLocal records whether this call opened the transaction; it is passed to the
				// commit so an outer scope's transaction is not committed here.
				transactionManager = HandleTransactionAndProviderSetup(null, out bIsLocal, out currentProvider);
				// The provider's result is kept as is; a false insert still notifies sync and
				// commits.
				output = currentProvider.BancosProvider.Insert(transactionManager, entity);
				
				#region DataChangedAction
		// The sync service is looked up on every call, so a service registered later is picked up
		// without restarting.
		var syncService = AltrixApp.Services.Get<ISyncService>();
		// Runs before the commit and inside the try: if Sync throws, the insert is rolled back
		// with it. When no service is registered the notification is skipped silently.
		syncService?.Sync(entity, "Insert");
		#endregion DataChangedAction

				// Commits only after both the write and the notification have succeeded.
				HandleTransactionCommit(transactionManager, bIsLocal);
				
				return output;
			}
			catch (Exception ex)
			{
				// Any failure in the write, the notification or the commit rolls back.
				HandleTransactionRollback(transactionManager);
				
				// Rethrows only when the layer policy says so; otherwise the method returns false.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Bancos, BancosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Only reached when the exception was swallowed.
			return output;
		}

		/// <summary>
		/// Saves all specified <see cref="Bancos"/> instances to the database. Inserts new rows.
		/// </summary>
		/// <param name="entityCollection">A list of <see cref="Bancos"/> instances to insert.</param>
		/// <remarks>
		/// After or on insert, the Original properties (that are mapped to
		/// database fields) are updated to match the new persisted values.  Primary key
		/// properties if they are auto increment will be set to new values.  In addition the
		/// ListSubClass collections are persisted.
		///	</remarks>
		/// <returns>The saved <see cref="Bancos"/> instances.</returns>
		public virtual TList<Bancos> Insert(TList<Bancos> entityCollection)
		{
			// Set by the setup call; false means an outer scope owns the transaction.
			bool bIsLocal = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				
				// One transaction covers the whole batch, so a failure on any row undoes all of
				// them.
				transactionManager = HandleTransactionAndProviderSetup(null, out bIsLocal, out currentProvider);
				// The entities are copied into a base-typed list before the provider runs, because
				// Sync takes a list of EntityBase and TList of Bancos is not one. For three banks
				// inserted, Sync receives one list of three.
				List<EntityBase> idataChangeList = new List<EntityBase>();
		foreach (EntityBase entity in entityCollection)
			{
				idataChangeList.Add(entity);
			}
				// The provider's return value is ignored; the same collection is handed back
				// below.
				currentProvider.BancosProvider.Insert(transactionManager, entityCollection);
				#region DataChangedAction
		var syncService = AltrixApp.Services.Get<ISyncService>();
		// One notification for the whole batch, sent before commit so a sync failure rolls the
		// batch back.
		syncService?.Sync(idataChangeList, "Insert");
		#endregion DataChangedAction
				// Commits only when this call opened the transaction.
				HandleTransactionCommit(transactionManager, bIsLocal);
			}
			catch (Exception ex)
			{
				// A failure anywhere in the batch, including the notification, rolls back every
				// row.
				HandleTransactionRollback(transactionManager);
				
				// When the policy swallows the error, the original collection is still returned as
				// if saved.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Bancos, BancosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same instance that was passed in, with any values the provider set on it.
			return entityCollection;
		}

		#endregion

		#region Update methods

		/// <summary>
		/// <para>Saves a single entity and all changes to its hierarchy.</para>
		/// <para>Will insert the entity if the instance is new or a record doesn't exist in the database, else a update is performed.</para>
		/// </summary>
		/// <param name="entity">The instance of <see cref="Bancos"/> to update.</param>
		/// <remarks>
		/// After updating the database, the Original properties (that are mapped to database fields) are updated to match the new persisted values.  
		/// In addition the ListSubClass collections are persisted.
		///	</remarks>
		/// <returns>A boolean true value indicating success.</returns>
		public override bool Update(Bancos entity)
		{
			// False is returned when the policy swallows an error.
			bool output = false;
			// handle the transaction at service boundary level.
			bool bIsLocal = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				
				// Opens a local transaction unless one is already current.
				transactionManager = HandleTransactionAndProviderSetup(null, out bIsLocal, out currentProvider);
				// The result is passed back as is; a false update still notifies and commits.
				output = currentProvider.BancosProvider.Update(transactionManager, entity);
				
				#region DataChangedAction
		// Looked up per call; a missing service means no notification.
		var syncService = AltrixApp.Services.Get<ISyncService>();
		// Sent before commit, so a Sync exception rolls the update back.
		syncService?.Sync(entity, "Update");
		#endregion DataChangedAction
				// Commits only if this call owns the transaction.
				HandleTransactionCommit(transactionManager, bIsLocal);
				
				return output;
			}
			catch (Exception ex)
			{
				// Rolls back the write and the notification attempt together.
				HandleTransactionRollback(transactionManager);
				
				// The policy decides between rethrowing and returning false.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Bancos, BancosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Only reached after a swallowed exception.
			return output;
		}
		
		/// <summary>
		/// <para>Saves all <see cref="Bancos"/> instances and all changes to their hierarchies.</para>
		/// <para>This method wraps all updates in a single transaction.</para>
		/// </summary>
		/// <param name="entityCollection">A System.Collections.Generic.IList of <see cref="Bancos"/> instances to be updated.</param>
		/// <remarks>
		/// After updating the database, the Original properties (that are mapped to database fields) 
		/// are updated to match the new persisted values.  In addition the ListSubClass collections are persisted.
		///	</remarks>
		/// <returns>The same list of <see cref="Bancos"/> instances.</returns>
		public virtual TList<Bancos> Update(TList<Bancos> entityCollection)
		{
			// Tracks whether this call owns the single batch transaction.
			bool bIsLocal = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				
				transactionManager = HandleTransactionAndProviderSetup(null, out bIsLocal, out currentProvider);
				// Base-typed copy of the batch for the sync call, taken before the provider
				// touches the rows.
				List<EntityBase> idataChangeList = new List<EntityBase>();
		foreach (EntityBase entity in entityCollection)
			{
				idataChangeList.Add(entity);
			}
				// The provider's return value is not used; the input collection is returned.
				currentProvider.BancosProvider.Update(transactionManager, entityCollection);
				#region DataChangedAction
		var syncService = AltrixApp.Services.Get<ISyncService>();
		// One "Update" notification for the batch, before commit.
		syncService?.Sync(idataChangeList, "Update");
		#endregion DataChangedAction
				// Commits the whole batch at once, or nothing if an outer scope owns it.
				HandleTransactionCommit(transactionManager, bIsLocal);
			}
			catch (Exception ex)
			{
				// All rows in the batch are rolled back together.
				HandleTransactionRollback(transactionManager);
				
				// When swallowed, the caller still receives the collection back.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Bancos, BancosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same list instance that was passed in.
			return entityCollection;
		}

		#endregion

		#region Save / Deep Save methods

        /// <summary>
		/// <para>Saves a single entity and all changes to its hierarchy.</para>
		/// <para>Will insert the entity if the instance is new or a record doesn't exist in the database, else a update is performed.</para>
		/// </summary>
		/// <param name="entity">The instance of <see cref="Bancos"/> to save.</param>
		/// <remarks>
		/// After updating the database, the Original properties (that are mapped to database fields) are updated to match the new persisted values.  
		/// In addition the ListSubClass collections are persisted.
		///	</remarks>
		/// <returns>The same <see cref="Bancos"/> instance.</returns>
		
		public override Bancos Save(Bancos entity)
		{
			// handle the transaction at service boundary level.
			bool bIsLocal = false;
			// Save decides between insert and update in the provider; this layer does not check
			// which happened.
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				
				// Opens a local transaction unless one is already current.
				transactionManager = HandleTransactionAndProviderSetup(null, out bIsLocal, out currentProvider);
				// Save returns nothing useful here; success is signalled only by the absence of an
				// exception.
				currentProvider.BancosProvider.Save(transactionManager, entity);
				
				#region DataChangedAction
		// Looked up per call; if no service is registered the notification is skipped.
		var syncService = AltrixApp.Services.Get<ISyncService>();
		// Always reported as "Update", even when the provider inserted a new row.
		syncService?.Sync(entity, "Update");
		#endregion DataChangedAction
				// Commits after the notification, so a Sync failure undoes the save.
				HandleTransactionCommit(transactionManager, bIsLocal);
			}
			catch (Exception ex)
			{
				// Rolls back on any failure in save, sync or commit.
				HandleTransactionRollback(transactionManager);
				
				// When the policy swallows the error, the entity is returned as if it had been
				// saved.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Bancos, BancosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same instance passed in, carrying any values set by the provider.
			return entity;
		}
		
		/// <summary>
		/// Save the instance of <see cref="TList{Bancos}"/>.
		/// </summary>
		/// <param name="entityCollection">The list of instance of <see cref="Bancos"/> to be saved.</param>
		/// <returns>return the saved instance of entity <see cref="TList{Bancos}"/>.</returns>
		public virtual TList<Bancos> Save(TList<Bancos> entityCollection)
		{
			// Tracks ownership of the single batch transaction.
			bool bIsLocal = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				
				transactionManager = HandleTransactionAndProviderSetup(null, out bIsLocal, out currentProvider);
				// Base-typed snapshot of the batch for the sync call.
				List<EntityBase> idataChangeList = new List<EntityBase>();
		foreach (EntityBase entity in entityCollection)
			{
				idataChangeList.Add(entity);
			}
				// Each row is inserted or updated by the provider as needed, all in one
				// transaction.
				currentProvider.BancosProvider.Save(transactionManager, entityCollection);
				#region DataChangedAction
		var syncService = AltrixApp.Services.Get<ISyncService>();
		// The whole batch is reported as "Update", whatever mix of inserts and updates the
		// provider performed.
		syncService?.Sync(idataChangeList, "Update");
		#endregion DataChangedAction
				// Commits only if this call opened the transaction.
				HandleTransactionCommit(transactionManager, bIsLocal);
			}
			catch (Exception ex)
			{
				// Any failure undoes the whole batch.
				HandleTransactionRollback(transactionManager);
				
				// On a swallowed error the caller still gets the collection back.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Bancos, BancosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same list instance.
			return entityCollection;
		}

		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a<see cref="Bancos"/> instance from the database.
		/// </summary>
		/// <param name="entity">The source <see cref="Bancos"/> instance.</param>
		public override bool Delete(Bancos entity)
		{
			// Stays false when the policy swallows an error.
			bool output = false;
			// handle the transaction at service boundary level.
			bool bIsLocal = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				
				// Opens a local transaction unless an outer one is current.
				transactionManager = HandleTransactionAndProviderSetup(null, out bIsLocal, out currentProvider);
				// Deletes by the entity instance; the provider's result is returned unchanged.
				output = currentProvider.BancosProvider.Delete(transactionManager, entity);
				
				#region DataChangedAction
		// Looked up per call; the entity reference is still valid after the row is gone.
		var syncService = AltrixApp.Services.Get<ISyncService>();
		// Sent before commit, so a Sync failure restores the row.
		syncService?.Sync(entity, "Delete");
		#endregion DataChangedAction
				// Commits only if this call owns the transaction.
				HandleTransactionCommit(transactionManager, bIsLocal);
				return output;
			}
			catch (Exception ex)
			{
				// Rolls back the delete on any failure.
				HandleTransactionRollback(transactionManager);
				
				// The policy chooses between rethrowing and returning false.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Bancos, BancosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Only reached after a swallowed exception.
			return output;
		}
		
		/// <summary>
		/// Deletes a list of <see cref="Bancos"/> instances from the database.
		/// </summary>
		/// <param name="entityCollection">A System.Collections.Generic.IList of <see cref="Bancos"/> instances to be deleted.</param>
		/// <remarks>
		/// This method wraps all deletes in a single transaction.
		///	</remarks>
		/// <returns>The same list of <see cref="Bancos"/> instances.</returns>
		public virtual TList<Bancos> Delete(TList<Bancos> entityCollection)
		{
			// Ownership flag for the batch transaction.
			bool bIsLocal = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				
				transactionManager = HandleTransactionAndProviderSetup(null, out bIsLocal, out currentProvider);
				// The snapshot is taken before deletion, so Sync still gets the entity objects for
				// rows that no longer exist.
				List<EntityBase> idataChangeList = new List<EntityBase>();
		foreach (EntityBase entity in entityCollection)
			{
				idataChangeList.Add(entity);
			}
				// All deletes share one transaction.
				currentProvider.BancosProvider.Delete(transactionManager, entityCollection);
				#region DataChangedAction
		var syncService = AltrixApp.Services.Get<ISyncService>();
		// One "Delete" notification for the batch, before commit.
		syncService?.Sync(idataChangeList, "Delete");
		#endregion DataChangedAction
				// Commits the batch only if this call opened the transaction.
				HandleTransactionCommit(transactionManager, bIsLocal);
			}
			catch (Exception ex)
			{
				// Any failure restores every row in the batch.
				HandleTransactionRollback(transactionManager);
				
				// When swallowed, the collection is returned as though deleted.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Bancos, BancosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same list instance that was passed in.
			return entityCollection;
		}


		/// <summary>
		/// Deletes a <see cref="Bancos"/> instance from the database using the specified <see cref="BancosKey"/>.
		/// </summary>
		/// <param name="key">The primary key <see cref="BancosKey"/> of the <see cref="Bancos"/> instance to be deleted.</param>
		public bool Delete(BancosKey key)
		{
			// Goes to the string overload, so it follows that overload's transaction and
			// notification behaviour.
			return Delete(key.IdBanco);
		}

		/// <summary>
		/// Deletes a <see cref="Bancos"/> instance from the database using the specified primary key(s)..
		/// </summary>
		/// <param name="_idBanco">The primary key <see cref="System.String"/> of the <see cref="Bancos"/> instance to be deleted.</param>
		public virtual bool Delete(System.String _idBanco)
		{
			// Stays false when the policy swallows an error.
			bool output = false;
			// handle the transaction at service boundary level.
			bool bIsLocal = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				
				// Opens a local transaction unless one is already current.
				transactionManager = HandleTransactionAndProviderSetup(null, out bIsLocal, out currentProvider);
				// Deletes by code alone; no entity is loaded, and no sync notification is sent on
				// this path.
				output = currentProvider.BancosProvider.Delete(transactionManager, _idBanco);
				// Commits only if this call owns the transaction.
				HandleTransactionCommit(transactionManager, bIsLocal);
			}
			catch (Exception ex)
			{
				// Rolls back the delete on failure.
				HandleTransactionRollback(transactionManager);
				
				// The policy decides whether the exception reaches the caller.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Bancos, BancosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// False after a swallowed error or when the provider reports no deletion.
			return output;
		}
		#endregion Delete Methods
		
		#region DeepLoad methods
			
		/// <summary>
		/// Deep Loads the <see cref="Bancos"/> object and its ListSubClass collections.
		/// </summary>
		/// <param name="_idBanco">A <see cref="System.String"/> instance.</param>
		/// <param name="deep">Indicates wether to deep load child collections</param>
		/// <param name="deepLoadType">An instance of the DeepLoadType enumeration that represents the desired type of deep loading that you want</param>
		/// <param name="childTypes">System.Type[] constraining which child collections should be loaded</param>
		public virtual Bancos DeepLoadByIdBanco(System.String _idBanco, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasInnerTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup and the deep load below each set up their own transaction handling; they
			// are not one unit.
			Bancos tmp = GetByIdBanco(_idBanco);
			
			// A missing bank returns null without trying to load children.
			if(tmp != null)
			{
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			
			return tmp;
		}

		
		/// <summary>
		/// Deep load the current entity.
		/// </summary>
		/// <param name="entity">The <see cref="Bancos"/> object to deep load.</param>
		public virtual void DeepLoad(Bancos entity)
		{
			// Shallow by default: deep is false and no child types are constrained.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load the child collections in the current instance of the <see cref="Bancos"/>.
		/// </summary>
		/// <param name="entity">The current instance of <see cref="Bancos"/> to deep load.</param>
		/// <param name="deep">Indicates wether to deep load child collections</param>
		public virtual void DeepLoad(Bancos entity, bool deep)
		{
			// An empty type list loads all children included by IncludeChildren.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load the specified IList of child types in the current Bancos object.
		/// </summary>
		/// <param name="entity">The <see cref="Bancos"/> object to deep load.</param>
		/// <param name="deep">Indicates wether to deep load child collections</param>
		/// <param name="deepLoadType">An instance of the DeepLoadType enumeration that represents the desired type of deep loading that you want</param>
		/// <param name="childTypes">A list of child types to constrain which child collections should be loaded</param>
		public virtual void DeepLoad(Bancos entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Read path: joins the current scope and never commits.
				transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);
				
				// Fills the given entity in place; nothing is returned.
				currentProvider.BancosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// A failed load rolls back the surrounding scope.
				HandleTransactionRollback(transactionManager);
			
				// A swallowed error leaves the entity partly loaded or unchanged without any
				// signal.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Bancos, BancosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		

		/// <summary>
		/// Deep Loads the <see cref="TList{Bancos}"/> intance.
		/// </summary>
		/// <param name="entityCollection">A System.Collections.Generic.IList of <see cref="Bancos"/> instances to be loaded.</param>
		public virtual void DeepLoad(TList<Bancos> entityCollection)
		{
			// Shallow default for the whole list.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList{Bancos}"/> intance.
		/// </summary>
		/// <param name="entityCollection">A System.Collections.Generic.IList of <see cref="Bancos"/> instances to be loaded.</param>
		/// <param name="deep">Indicates wether to deep load child collections</param>
		public virtual void DeepLoad(TList<Bancos> entityCollection, bool deep)
		{
			// All child types, at the requested depth.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads each <see cref="Bancos"/> instance in the list.
		/// </summary>
		/// <param name="entityCollection">A System.Collections.Generic.IList of <see cref="Bancos"/> instances to be loaded.</param>
		/// <param name="deep">Indicates wether to deep load child collections</param>
		/// <param name="deepLoadType">An instance of the DeepLoadType enumeration that represents the desired type of deep loading that you want</param>
		/// <param name="childTypes">A list of child types to constrain which child collections should be loaded</param>
		public override void DeepLoad(TList<Bancos> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
		
			try
			{
				// One read setup serves the whole list.
				transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);
				
				// Loads every entity in the list in place.
				currentProvider.BancosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// Rolls back the current scope on failure.
				HandleTransactionRollback(transactionManager);
			
				// The policy decides whether the caller sees the error.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Bancos, BancosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepSave methods
			
		/// <summary>		
		/// Batch save the <see cref="Bancos"/> object and its ListSubClass collections.
		/// Inserts all rows if the primary keys are null; Updates all rows if the primary keys are not null.
		/// </summary>
		/// <param name="entity">The <see cref="Bancos"/> object to save.</param>
		/// <remarks>
		/// This method uses the transaction management.
		/// The returned object is meant to be reused in an update operation.
		///
		/// Note: This should not be considered a 100% safe operation,depending on your business rules it may only
		///		perform a partial save or do nothing at all.  Binary properties are not saved with 
		///		this method.  For example, if byte[] properties exists in any classes in the object graph, they
		///		will not be persisted with this method.
		/// </remarks>
		/// <returns>A boolean if the deep save succeeded.</returns>
		public override bool DeepSave(Bancos entity)
		{
			// An empty type list means no child type restriction.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>		
		/// Batch save the specified child tyTypes in the current instance of the <see cref="Bancos"/>.
		/// Inserts row if primary key is null; Updates all rows if primary key is not null.
		/// </summary>
		/// <param name="entity">The current instance of <see cref="Bancos"/> to deep save.</param>
		/// <remarks> 
		/// This method uses the transaction management.
		/// The returned object is meant to be reused in an update operation.
		/// 
		/// Note: This should not be considered a 100% safe operation, depending on your business rules it may only
		///		perform a partial save or do nothing at all.  Binary properties are not saved with 
		///		this method.  For example, if byte[] properties exists in any classes in the object graph, they
		///		will not be persisted with this method.
		/// </remarks>
		/// <returns>A boolean if the deep save succeeded.</returns>
		public override bool DeepSave(Bancos entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			// False is returned when the provider reports failure or the policy swallows an
			// exception.
			bool output = false;
			
			bool bIsLocal = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Opens a local transaction unless one is already current.
				transactionManager = HandleTransactionAndProviderSetup(null, out bIsLocal, out currentProvider);
				
				// No sync notification is sent for deep saves.
				output = currentProvider.BancosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commits only when this call owns the transaction.
				HandleTransactionCommit(transactionManager, bIsLocal);
			}
			catch (Exception ex)
			{
				// Rolls back the entity and any saved children together.
				HandleTransactionRollback(transactionManager);
			
				// Rethrows only when the layer policy says so.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Bancos, BancosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The provider's result, or false after a swallowed error.
			return output;
		}
		

		/// <summary>		
		/// Batch save the <see cref="TList{Bancos}"/> collection object and its ListSubClass children.
		/// Inserts all rows if the primary keys are null; Updates all rows if the primary keys are not null.
		/// </summary>
		public virtual bool DeepSave(TList<Bancos> entityCollection)
		{
			// Saves all child types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>		
		/// Deep Save the <see cref="Bancos"/> objects and its ListSubClass collections.
		/// </summary>
		/// <param name="entityCollection">A System.Collections.Generic.IList of <see cref="Bancos"/> instances to be saved.</param>
		/// <param name="deepSaveType">An instance of the DeepSaveType enumeration that represents the desired type of deep saving that you want</param>
		/// <param name="childTypes">A list of child types to constrain which child collections should be saved</param>
		/// <remarks> 
		/// This method uses the transaction management.
		/// 
		/// Note: This should not be considered a 100% safe operation, depending on your business rules it may only
		///		perform a partial save or do nothing at all.  Binary properties are not saved with 
		///		this method.  For example, if byte[] properties exists in any classes in the object graph, they
		///		will not be persisted with this method.
		/// </remarks>
		/// <returns>A boolean if the deep save succeeded.</returns>
		public override bool DeepSave(TList<Bancos> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool output = false;
			
			bool bIsLocal = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// One transaction covers every entity and child in the collection.
				transactionManager = HandleTransactionAndProviderSetup(null, out bIsLocal, out currentProvider);
				
				// One boolean covers the whole batch; it does not show which rows saved.
				output = currentProvider.BancosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// Commits only when this call opened the transaction.
				HandleTransactionCommit(transactionManager, bIsLocal);
			}
			catch (Exception ex)
			{
				// Any failure undoes the whole batch.
				HandleTransactionRollback(transactionManager);
			
				// The exception is rethrown only when the policy asks for it.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Bancos, BancosKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The provider's result, or false after a swallowed error.
			return output;
		}
				
		#endregion
	} // end class
} // end namespace
