using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Security;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core.Services;


namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component type implementation of the 'EPIPuestoTrabajo' service object.
	///</summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class EPIPuestoTrabajoServiceBase : ServiceBase<EPIPuestoTrabajo, EPIPuestoTrabajoKey>, IEntityServiceModel
	{	
        /// <summary>
        /// Parameterless constructor, so the service can be created without arguments wherever it
        /// is used as a data object.
        /// </summary>
        public EPIPuestoTrabajoServiceBase()
        {
        }
        	
        #region Constructors
        /// <summary>
        /// Builds an entity in memory only. Nothing is written to the database and no sync
        /// notification is sent until the entity goes through Insert or Save.
        /// </summary>
        public static EPIPuestoTrabajo CreateEPIPuestoTrabajo(long _idEPIPuestoTrabajo, int _idEPI, string _idPuestoTrabajo)
        {
            EPIPuestoTrabajo newEPIPuestoTrabajo = new EPIPuestoTrabajo();
            newEPIPuestoTrabajo.IdEPIPuestoTrabajo = _idEPIPuestoTrabajo;
            newEPIPuestoTrabajo.IdEPI = _idEPI;
            newEPIPuestoTrabajo.IdPuestoTrabajo = _idPuestoTrabajo;
            return newEPIPuestoTrabajo;
        }
        #endregion Constructors

		#region Custom Methods
        /// <summary>
        /// Read-only lookup. It uses the setup overload that takes no ownership flag, and no commit
        /// is ever issued here.
        /// </summary>
        public virtual TList<EPIPuestoTrabajo> GetByIdEPI(int _idEPI)
        {
            TList<EPIPuestoTrabajo> list = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                // The transaction manager starts as null, so the setup call decides which
                // transaction manager and provider are used for this call.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // The provider result is wrapped in a new TList, so the caller gets a different
                // list instance from the one the provider returned.
                list = new TList<EPIPuestoTrabajo>(provider.EPIPuestoTrabajoProvider.GetByIdEPI(transactionManager, _idEPI));
            }
            catch (Exception ex)
            {
                // The rollback runs before the exception policy sees the exception, so the
                // transaction is already undone when the policy decides whether to rethrow.
                HandleTransactionRollback(transactionManager);

                // handle the exception through a layer exception policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    // exception was handled by the exception handling block policy
                    throw;
                }
            }

            // If the policy does not ask for a rethrow, the exception is swallowed and the caller
            // gets null rather than an empty list.
            return list; 
        }
			
        /// <summary>
        /// Same pattern as GetByIdEPI, with the string position id as the filter. The id is passed
        /// to the provider unchanged.
        /// </summary>
        public virtual TList<EPIPuestoTrabajo> GetByIdPuestoTrabajo(string _idPuestoTrabajo)
        {
            TList<EPIPuestoTrabajo> list = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // As with GetByIdEPI, the provider result is copied into a new TList.
                list = new TList<EPIPuestoTrabajo>(provider.EPIPuestoTrabajoProvider.GetByIdPuestoTrabajo(transactionManager, _idPuestoTrabajo));
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // handle the exception through a layer exception policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    // exception was handled by the exception handling block policy
                    throw;
                }
            }

            // This is null when an exception was swallowed by the layer policy.
            return list; 
        }
		#endregion Custom Methods
		
		#region Get Methods
        /// <summary>
        /// Only the key's IdEPIPuestoTrabajo is used; the rest of the key object is ignored.
        /// </summary>
        public override EPIPuestoTrabajo Get(EPIPuestoTrabajoKey key)
        {
             return GetByIdEPIPuestoTrabajo(key.IdEPIPuestoTrabajo);
        }
        /// <summary>
        /// Returns null when the row is not found, or when an exception is swallowed by the policy.
        /// Callers cannot tell these two cases apart.
        /// </summary>
        public virtual EPIPuestoTrabajo GetByIdEPIPuestoTrabajo(long _idEPIPuestoTrabajo)
        {
            EPIPuestoTrabajo entity = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // Unlike the list lookups, the provider's entity is returned as it is, without a
                // copy.
                entity = provider.EPIPuestoTrabajoProvider.GetByIdEPIPuestoTrabajo(transactionManager, _idEPIPuestoTrabajo);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // handle the exception through a layer exception policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    // exception was handled by the exception handling block policy
                    throw;
                }
            }

            return entity;
        }		
		#endregion Get Methods
		
		#region IEntityServiceModel member

		/// <summary>
		/// Gets all EPIPuestoTrabajo instances.
		/// </summary>
		public IList Get()
		{
			// Goes through the overridable GetAll, so a subclass override of GetAll also changes
			// what this member returns.
			return GetAll();
		}

		/// <summary>
		/// Add an instance to EPIPuestoTrabajo entity.
		/// </summary>
		/// <returns>
		/// The newly created instance of EPIPuestoTrabajo class.
		/// </returns>
		public virtual object Add()
		{
			// Creation is delegated to AppService, so this service adds no defaults of its own to
			// the new instance.
			return AppService.Create<EPIPuestoTrabajo>();
		}

		/// <summary>
		/// Saves the EPIPuestoTrabajo instance to the database.
		/// </summary>
		/// <remarks>
		/// Since EPIPuestoTrabajo exposes the <see cref="ServiceBase{EPIPuestoTrabajo, EPIPuestoTrabajoKey}.Save"/> method,
		/// this member simply invokes it, effectively saving the instance to the database.
		/// </remarks>
		/// <param name="entity">EPIPuestoTrabajo instance to save</param>
		public void SaveEntity(object entity)
		{
            // The cast throws InvalidCastException when the object is not an EPIPuestoTrabajo.
            // Save sends a sync notification with the action "Update".
            Save((EPIPuestoTrabajo)entity);
		}

		/// <summary>
		/// Deletes a EPIPuestoTrabajo instance from the database.
		/// </summary>
		/// <remarks>
		/// Since EPIPuestoTrabajo exposes the <see cref="ServiceBase{EPIPuestoTrabajo, EPIPuestoTrabajoKey}.Delete"/> method,
		/// this member simply invokes it, effectively deleting the instance from the database.
		/// </remarks>
		/// <param name="entity">EPIPuestoTrabajo instance to delete</param>
		public bool DeleteEntity(object entity)
        {
            // The cast throws InvalidCastException for other types. This goes through the entity
            // overload, which sends a "Delete" sync notification.
            return Delete((EPIPuestoTrabajo)entity);
		}

		/// <summary>
		/// Cancel the currently pending add operation of a EPIPuestoTrabajo instance.
		/// </summary>
		/// <param name="entity">EPIPuestoTrabajo instance to cancel</param>
		/// <remarks>
		/// Since EPIPuestoTrabajo exposes the <see cref="EntityService{EPIPuestoTrabajo}.CancelInstance"/> method,
		/// this member simply invokes it, effectively cancelling the instance.
		/// </remarks>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets an instance of EPIPuestoTrabajo class that corresponds to the given primary key
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key is treated as "not found" and produces no database call.
			if (key == null)
			{
				return null;
			}

			// An Int64 key is used directly, without any string conversion.
			if (key is Int64)
			{
				return GetByIdEPIPuestoTrabajo((Int64)key);
			}
			
			// Any other key type falls back to its text form. For example, an int 7 becomes "7"
			// and then 7L, and the string "42" becomes 42. Text such as "abc", or a value outside
			// the Int64 range, gives null.
			Int64 id;
			if (Int64.TryParse(key.ToString(), out id))
			{
				return GetByIdEPIPuestoTrabajo(id);
			}
			return null;
		}

		/// <summary>
		/// Searches all EPIPuestoTrabajo instances based on the supplied whereClause and orderBy expression.
		/// </summary>
		/// <param name="whereClause">Search where clause.</param>
		/// <param name="orderBy">Order By clause.</param>
		/// <returns>List of EPIPuestoTrabajo instances.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The whereClause is passed through unchanged as the filter expression. A null orderBy
			// leaves the sort order to the provider.
			var filters = new SqlFilterParameterCollection();
			filters.FilterExpression = whereClause;
			// This calls the Find overload that handles transactions and exceptions, so Search
			// returns null when an exception is swallowed.
			return Find(filters, orderBy);
		}

		/// <summary>
		/// Types the of the entity.
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			return typeof(EPIPuestoTrabajo);
		}

        #endregion

		#region Find Methods
		
        /// <summary>
        ///     Gets all EPIPuestoTrabajo objects.
        /// </summary>
        /// <returns>Returns a  TList&lt;EPIPuestoTrabajo&gt; instance if succeeded.</returns>
        /// <remarks></remarks>
        public override TList<EPIPuestoTrabajo> GetAll()
        {
            // Like the other reads, this only sets up a transaction manager and never commits.
            TList<EPIPuestoTrabajo> list = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                list = provider.EPIPuestoTrabajoProvider.GetAll(transactionManager);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // handle the exception through a layer exception policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    // exception was handled by the exception handling block policy
                    throw;
                }
            }

            return list; 
        }
			
        /// <summary>
        /// The cast relies on Search returning the TList built by Find.
        /// </summary>
        public virtual TList<EPIPuestoTrabajo> Find(string whereClause)
        {
            return (TList<EPIPuestoTrabajo>)Search(whereClause, null);
        }

        public virtual TList<EPIPuestoTrabajo> Find(IFilterParameterCollection parameters)
        {
            // The cast to string picks the orderBy overload, so the parameters are not mistaken
            // for a call to some other Find.
            return Find(parameters, (string)null);
        }

        /// <summary>
        ///    Gets the EPIPuestoTrabajo objects that match the search criteria.
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="orderBy"></param>
        /// <returns>Returns a  TList&lt;EPIPuestoTrabajo&gt; instance if succeeded.</returns>
        /// <remarks></remarks>
        public virtual TList<EPIPuestoTrabajo> Find(IFilterParameterCollection parameters, string orderBy)
        {
            TransactionManager transactionManager = null;
            TList<EPIPuestoTrabajo> entityTList = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // The provider result is returned without a copy.
                entityTList = provider.EPIPuestoTrabajoProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // handle the exception through a layer exception policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    // exception was handled by the exception handling block policy
                    throw;
                }
            }

            return entityTList; 
        }

		#endregion
		
		#region Insert Methods
    
		///<summary>
		/// Inserts a EPIPuestoTrabajo object into the datasource using a transaction.
		///</summary>
		/// <param name="entity">The  instance of <see cref="EPIPuestoTrabajo"/> to insert.</param>
		/// <returns>A boolean indicating if the insert transaction succeeded.</returns>
		public override bool Insert(EPIPuestoTrabajo entity)
		{
			// Stays false when an exception is swallowed, so the caller gets false and no
			// exception.
			bool success = false;			
			bool isTransactionCallerOwner = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

			try
			{
				// The ownership flag from setup is passed to the commit later on, so the commit
				// depends on who owns the transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCallerOwner, out provider);
				
				// The provider insert runs first, so the sync service receives the entity after it
				// has been written.
				success = provider.EPIPuestoTrabajoProvider.Insert(transactionManager, entity);
				
			    // The sync call sits inside the try and before the commit. If sync throws, the
			    // insert is rolled back. When no ISyncService is registered, the ?. skips the
			    // notification.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
	 						
				// The commit comes last, so both the write and the sync notification complete
				// before the transaction is committed.
				HandleTransactionCommit(transactionManager, isTransactionCallerOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				// handle the exception through a layer exception policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					// exception was handled by the exception handling block policy
					throw;
				}
			}
			
			// This is the provider's insert result. It does not report whether the sync
			// notification happened.
			return success;
		}
    
        /// <summary>
        ///  Inserts a collection of EPIPuestoTrabajo objects into the datasource using a transaction.
        /// </summary>
        /// <param name="entityCollection">The <see cref="EPIPuestoTrabajo"/> collection.</param>
        /// <returns>Returns the collection that was inserted.</returns>
        public virtual TList<EPIPuestoTrabajo> Insert(TList<EPIPuestoTrabajo> entityCollection)
		{
		    bool isTransactionCallerOwner = false;
		    TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

		    try
		    {
			    // One transaction covers the whole collection, so a failure rolls back every
			    // insert in it.
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCallerOwner, out provider);
			
			    // Must be in a transaction to insert
                List<EntityBase> collection = new List<EntityBase>();
                // Sync takes a List of EntityBase, so the typed entities are copied into one. The
                // list holds the same references, so values the provider sets during the insert
                // are visible to sync.
                foreach (EPIPuestoTrabajo c in entityCollection)
                {
                    collection.Add(c);
                }
			    provider.EPIPuestoTrabajoProvider.Insert(transactionManager, entityCollection);
                // A single notification covers the whole batch. If the collection is empty, sync
                // still gets an empty list.
                AltrixApp.Services.Get<ISyncService>()?.Sync(collection, "Insert");
                HandleTransactionCommit(transactionManager, isTransactionCallerOwner);
	 		}
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // handle the exception through a layer exception policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    // exception was handled by the exception handling block policy
                    throw;
                }
            }

            // Returns the caller's collection even when an exception was swallowed, so a returned
            // collection does not mean the insert succeeded.
            return entityCollection;
		}

		#endregion
		
		#region Update Methods
    
		///<summary>
		///  Updates an existing EPIPuestoTrabajo object into the datasource using a transaction.
		///</summary>
		/// <param name="entity">The <see cref="EPIPuestoTrabajo"/> instance to update.</param>
		/// <returns><c>True</c> if operation succeeded otherwise <c>false</c>.</returns>
		public override bool Update(EPIPuestoTrabajo entity)
		{
		    bool success = false;			
			bool isTransactionCallerOwner = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

			try
			{
				// The ownership flag decides the commit, as it does in Insert.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCallerOwner, out provider);
				
                success = provider.EPIPuestoTrabajoProvider.Update(transactionManager, entity);
			    // Sync runs after the provider update and before the commit. A throw here rolls
			    // back the update.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isTransactionCallerOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				// handle the exception through a layer exception policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					// exception was handled by the exception handling block policy
					throw;
				}
			}

			// This is false when an exception is swallowed or when the provider reports failure.
			return success;
		}
    
        /// <summary>
        ///  Updates a list of existing EPIPuestoTrabajo object into the datasource using a transaction.
        /// </summary>
        /// <param name="entityCollection">The <see cref="EPIPuestoTrabajo"/> collection to update.</param>
        /// <returns>Returns the collection that was updated.</returns>
        public virtual TList<EPIPuestoTrabajo> Update(TList<EPIPuestoTrabajo> entityCollection)
		{
		    bool isTransactionCallerOwner = false;
		    TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

		    try
		    {
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCallerOwner, out provider);
			
			    // Must be in a transaction to update
                List<EntityBase> collection = new List<EntityBase>();
                // The entities are copied into a List of EntityBase for the sync call, with the
                // same references.
                foreach (EPIPuestoTrabajo c in entityCollection)
                {
                    collection.Add(c);
                }
			    provider.EPIPuestoTrabajoProvider.Update(transactionManager, entityCollection);
                // The whole batch is reported with one "Update" notification.
                AltrixApp.Services.Get<ISyncService>()?.Sync(collection, "Update");
                HandleTransactionCommit(transactionManager, isTransactionCallerOwner);
	 		}
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // handle the exception through a layer exception policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    // exception was handled by the exception handling block policy
                    throw;
                }
            }

            // Returned unchanged whatever the outcome, so it does not indicate success.
            return entityCollection;
		}
        #endregion

		#region Save Methods
    
		///<summary>
		///  Save all changes made to this EPIPuestoTrabajo instance using transaction.
		///</summary>
		/// <param name="entity">The <see cref="EPIPuestoTrabajo"/> instance to update.</param>
		///<returns>The <see cref="EPIPuestoTrabajo"/> instance that was passed in.</returns>
		public override EPIPuestoTrabajo Save(EPIPuestoTrabajo entity)
		{
			bool isTransactionCallerOwner = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCallerOwner, out provider);
                // The provider decides between insert, update or delete, but the sync action below
                // is always "Update".
                provider.EPIPuestoTrabajoProvider.Save(transactionManager, entity);

			    // Sync always receives "Update", even when the entity was new, so the sync side
			    // must treat "Update" as covering creation too.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
	 							
				HandleTransactionCommit(transactionManager, isTransactionCallerOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				// handle the exception through a layer exception policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					// exception was handled by the exception handling block policy
					throw;
				}
			}

            // Returns the same instance that was passed in, including after a swallowed exception.
            return entity;
		}
    
        /// <summary>
        ///  Save all changes made to this EPIPuestoTrabajo collection using transaction.
        /// </summary>
        /// <param name="entityCollection">The <see cref="EPIPuestoTrabajo"/> collection to save.</param>
        ///<returns>Returns the collection that was saved.</returns>
		public virtual TList<EPIPuestoTrabajo> Save(TList<EPIPuestoTrabajo> entityCollection)
		{
		    bool isTransactionCallerOwner = false;
		    TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

		    try
		    {
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCallerOwner, out provider);
			
			    // Must be in a transaction to save collection.
                List<EntityBase> collection = new List<EntityBase>();
                // Same reference copy into a List of EntityBase for sync, as in the other batch
                // methods.
                foreach (EPIPuestoTrabajo c in entityCollection)
                {
                    collection.Add(c);
                }
			    provider.EPIPuestoTrabajoProvider.Save(transactionManager, entityCollection);
                // Mixed batches are all reported as "Update" in a single notification.
                AltrixApp.Services.Get<ISyncService>()?.Sync(collection, "Update");
                HandleTransactionCommit(transactionManager, isTransactionCallerOwner);
	 		}
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // handle the exception through a layer exception policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    // exception was handled by the exception handling block policy
                    throw;
                }
            }

            return entityCollection;
		}

        #endregion
		
		#region Delete Methods
		/// <summary>
		/// Deletes a EPIPuestoTrabajo object from the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="EPIPuestoTrabajo"/> instance to delete.</param>
		/// <returns></returns>
		public override bool Delete(EPIPuestoTrabajo entity)
		{
			bool success = false;
			bool isTransactionCallerOwner = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCallerOwner, out provider);
				// The provider delete runs before sync, so sync receives an entity whose row has
				// already been removed within this transaction.
				success = provider.EPIPuestoTrabajoProvider.Delete(transactionManager, entity);
				
				// A sync failure rolls back the delete, because the commit comes after this call.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isTransactionCallerOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// handle the exception through a layer exception policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					// exception was handled by the exception handling block policy
					throw;
				}
			}

			// This is false when the provider reports no deletion or when an exception is
			// swallowed.
			return success;
		}

        /// <summary>
        /// Deletes a collection of EPIPuestoTrabajo objects from the datasource using a transaction.
        /// </summary>
        /// <param name="entityCollection">The <see cref="EPIPuestoTrabajo"/> collection to delete.</param>
		public virtual TList<EPIPuestoTrabajo> Delete(TList<EPIPuestoTrabajo> entityCollection)
		{
            bool isTransactionCallerOwner = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                // One transaction covers the whole batch of deletes.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCallerOwner, out provider);

                // Must be in a transaction to delete
                List<EntityBase> collection = new List<EntityBase>();
                foreach (EPIPuestoTrabajo c in entityCollection)
                {
                    collection.Add(c);
                }
                provider.EPIPuestoTrabajoProvider.Delete(transactionManager, entityCollection);
                // All deletions are reported together with the action "Delete".
                AltrixApp.Services.Get<ISyncService>()?.Sync(collection, "Delete");

                HandleTransactionCommit(transactionManager, isTransactionCallerOwner);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // handle the exception through a layer exception policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    // exception was handled by the exception handling block policy
                    throw;
                }
            }

            // Returns the input collection, not a count of the rows deleted.
            return entityCollection;
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
        /// <param name="key">Primary Key.</param>
		/// <returns>Returns true if operation succeeded otherwise false.</returns>
		public bool Delete(EPIPuestoTrabajoKey key)
		{
			// Forwards to the long overload, so the behaviour of a key-based delete follows that
			// overload.
			return Delete(key.IdEPIPuestoTrabajo);
		}
    
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
        /// <param name="_idEPIPuestoTrabajo">. Primary Key.</param>
		/// <remarks>Returns true if operation succeeded otherwise false.</remarks>
		public virtual bool Delete(long _idEPIPuestoTrabajo)
		{
			bool success = false;
			bool isTransactionCallerOwner = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCallerOwner, out provider);
				// Deletes by id alone, without loading an entity, and this method sends no sync
				// notification.
				success = provider.EPIPuestoTrabajoProvider.Delete(transactionManager, _idEPIPuestoTrabajo);
							
				HandleTransactionCommit(transactionManager, isTransactionCallerOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				// handle the exception through a layer exception policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					// exception was handled by the exception handling block policy
					throw;
				}
			}    
            return success;
            
		}
		#endregion Delete Methods
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections based on the value in the System.Type[] array. 
		/// <br/>
		/// <br/>
		/// Deep Loads the <see cref="IEntity"/> object.
		/// </remarks>
        /// <param name="_idEPIPuestoTrabajo">. Primary Key.</param>
        ///<param name="deep">Retrieves the details based on the <see cref="DeepLoadType"/> Enumeration.</param>
		///<param name="deepLoadType">Type of deep load.</param>
		///<param name="childTypes">EPIPuestoTrabajo Type Array To Include or Exclude from Load</param>
        /// <returns><see cref="EPIPuestoTrabajo"/></returns>
		public virtual EPIPuestoTrabajo DeepLoadByIdEPIPuestoTrabajo(long _idEPIPuestoTrabajo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            // Reads whether the current connection scope already has a transaction before the
            // entity is loaded.
            bool _atomic = ConnectionScope.Current.HasTransaction;
			// The load and the deep load run as two separate service calls, each doing its own
			// transaction setup.
			EPIPuestoTrabajo entity = GetByIdEPIPuestoTrabajo(_idEPIPuestoTrabajo);
			
			// A missing row returns null and skips the deep load.
			if (entity != null)
			{            
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
        
		/// <summary>
        /// Deep Loads the <see cref="EPIPuestoTrabajo"/> object.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections based on the value in the <see cref="DeepLoadType"/> Enumeration.
		/// <br/>
		/// <br/>
		/// Loads all of the first-level, child property collections. 
		/// </remarks>
		/// <param name="entity">The <see cref="EPIPuestoTrabajo"/> instance.</param>
		public virtual void DeepLoad(EPIPuestoTrabajo entity)
		{
			// An empty childTypes array with IncludeChildren, and deep set to false, loads
			// first-level children only.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections based on the value in the <see cref="DeepLoadType"/> Enumeration. 
		/// <br/>
		/// <br/>
		/// Deep Loads the <see cref="IEntity"/> object.
		/// </remarks>
		/// <param name="entity">The <see cref="EPIPuestoTrabajo"/> instance.</param>
		/// <param name="deep">Retrieves the details based on the <see cref="DeepLoadType"/> Enumeration.</param>
		public virtual void DeepLoad(EPIPuestoTrabajo entity, bool deep)
		{
			// Same empty type array. The deep flag controls whether loading goes past the first
			// level.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren , new Type[]{});
		}

			#region EPIPuestoTrabajoDeepLoad Method

		/// <summary>
		/// Deep Loads the <see cref="EPIPuestoTrabajo"/> object.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections based on the value in the <see cref="DeepLoadType"/> Enumeration.
		/// </remarks>
        /// <param name="entity">EPIPuestoTrabajo instance to deep load.</param>
		/// <param name="deep">Retrieves the details based on the <see cref="DeepLoadType"/> Enumeration.</param>
		/// <param name="deepLoadType">Retrieves the details based on the <see cref="DeepLoadType"/> Enumeration.</param>
		/// <param name="childTypes">EPIPuestoTrabajo Type Array to Include or Exclude from DeepLoad</param>
		public virtual void DeepLoad(EPIPuestoTrabajo entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
           
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // The provider fills the child properties on the entity that was passed in.
                // Nothing new is returned.
                provider.EPIPuestoTrabajoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                // A failure after a partial load can leave the entity with only some of its
                // children filled in.
                HandleTransactionRollback(transactionManager);

                // handle the exception through a layer exception policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    // exception was handled by the exception handling block policy
                    throw;
                }
            }
		}
			#endregion
		#endregion
		
		#region DeepLoad Collection Methods

        /// <summary>
        /// Deep Loads the <c>TList&lt;EPIPuestoTrabajo&gt;</c> instance.
        /// </summary>
        /// <remarks>
        /// Use this method to load the child property collections based on the value in the <see cref="DeepLoadType"/> Enumeration. 
        /// <br/>
        /// <br/>
        /// Loads all of the first-level, child property collections.
        /// </remarks>
        /// <param name="entityCollection">The <c>TList&lt;EPIPuestoTrabajo&gt;</c> instance.</param>
        public virtual void DeepLoad(TList<EPIPuestoTrabajo> entityCollection)
        {
            // Collection form of the default first-level deep load.
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
        }

		/// <summary>
		/// Deep Loads the <c>TList&lt;EPIPuestoTrabajo&gt;</c> with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
        /// <param name="entityCollection">The <c>TList&lt;EPIPuestoTrabajo&gt;</c> instance.</param>
		/// <param name="deep">Retrieves the details based on the <see cref="DeepLoadType"/> Enumeration.</param>
		/// <remarks>
		/// Use this method to load the child property collections based on the value in the <see cref="DeepLoadType"/> Enumeration. 
		/// <br/>
		/// <br/>
		/// Deep Loads the <see cref="IEntity"/> object.
		/// </remarks>
        public virtual void DeepLoad(TList<EPIPuestoTrabajo> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
        }

        /// <summary>
        /// Deep Loads the <c>TList&lt;EPIPuestoTrabajo&gt;</c> instance.
        /// </summary>
        /// <remarks>
        /// Use this method to load the child property collections based on the value in the <see cref="DeepLoadType"/> Enumeration.
        /// </remarks>
        /// <param name="entityCollection">The <c>TList&lt;EPIPuestoTrabajo&gt;</c> instance.</param>
        /// <param name="deep">Retrieves the details based on the <see cref="DeepLoadType"/> Enumeration.</param>
        /// <param name="deepLoadType">Type of deep load.</param>
        /// <param name="childTypes">EPIPuestoTrabajo Type Array To Include or Exclude from Load</param>
        public override void DeepLoad(TList<EPIPuestoTrabajo> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // The whole collection is loaded under a single transaction setup.
                provider.EPIPuestoTrabajoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // handle the exception through a layer exception policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    // exception was handled by the exception handling block policy
                    throw;
                }
            }
        }    
        #endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object.
		/// All immediate children are peristed
		/// </summary>
		/// <param name="entity">The <see cref="EPIPuestoTrabajo"/> instance.</param>
        /// <returns>Returns true if operation succeeded otherwise false.</returns>
        public override bool DeepSave(EPIPuestoTrabajo entity)
		{
			// IncludeChildren with an empty type array saves every immediate child.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object
		/// Only child types passed are persisted
		/// </summary>
		/// <param name="entity">The <see cref="EPIPuestoTrabajo"/> instance.</param>
		/// <param name="deepSaveType">Retrieves the details based on the <see cref="DeepSaveType"/> Enumeration.</param>
		/// <param name="childTypes">EPIPuestoTrabajo Type Array</param>
        /// <returns>Returns true if operation succeeded otherwise false.</returns>
        public override bool DeepSave(EPIPuestoTrabajo entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isTransactionCallerOwner = false;
			bool success = false;
 			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCallerOwner, out provider);
				// The deep save sends no sync notification, unlike Save, Insert, Update and
				// Delete.
				success = provider.EPIPuestoTrabajoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// The entity and its children are committed together, or rolled back together on
				// failure.
				HandleTransactionCommit(transactionManager, isTransactionCallerOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				// handle the exception through a layer exception policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					// exception was handled by the exception handling block policy
					throw;
				}
			}

			// This is false when an exception is swallowed.
			return success;
		}
		
		/// <summary>
		/// Deep Save the <c>TList&lt;EPIPuestoTrabajo&gt;</c> object.
		/// All immediate children are persisted.
		///</summary> 
		/// <returns>Returns true if operation succeeded otherwise false.</returns>
        public virtual bool DeepSave(TList<EPIPuestoTrabajo> entityCollection)
		{
			// Collection form of the default deep save, covering all immediate children.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// Deep Saves a collection of <see cref="EPIPuestoTrabajo"/> instances 
		/// Only child types passed are persisted.
		///</summary>
		/// <param name="entityCollection">The <see cref="EPIPuestoTrabajo"/> instance.</param>
		/// <param name="deepSaveType">Retrieves the details based on the <see cref="DeepSaveType"/> Enumeration.</param>
		/// <param name="childTypes">EPIPuestoTrabajo Type Array</param>
        /// <returns>Returns true if operation succeeded otherwise false.</returns>
        public override bool DeepSave(TList<EPIPuestoTrabajo> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isTransactionCallerOwner = false;
			bool success = false;
 			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCallerOwner, out provider);
				// The whole collection and its children are saved in one transaction.
				success = provider.EPIPuestoTrabajoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isTransactionCallerOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				// handle the exception through a layer exception policy
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					// exception was handled by the exception handling block policy
					throw;
				}
			}

			// This is false when an exception is swallowed or when the provider reports failure.
			return success;
		}
		#endregion
	}
}
