using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using TransactionManager = Obvobex.Altrix.Data.TransactionManager;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// A domain service class to manage Obvobex.Altrix.Model.ProgramacionOTM objects.
	///</summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public partial class ProgramacionOTMServiceBase : ServiceBase<ProgramacionOTM, ProgramacionOTMKey>, IEntityServiceModel
	{	
		///<summary>
		/// Create a new instance of the <see cref="ProgramacionOTMServiceBase"/> class.
		///</summary>
		public ProgramacionOTMServiceBase()
		{	
		}		
		

		/// <summary>
		/// Creates a new <see cref="ProgramacionOTM"/> instance and sets its key properties.
		/// </summary>
		public static ProgramacionOTM CreateProgramacionOTM(System.Int64 _idOTM, System.Int32 _idProgramacion)
		{
			// This only assigns the two key parts and performs no data access. The instance is not
			// persisted until it is saved or inserted.
			ProgramacionOTM newInstance = new ProgramacionOTM();
			newInstance.IdOTM = _idOTM;
			newInstance.IdProgramacion = _idProgramacion;
			return newInstance;
		}
		
		#region Get By Index Functions
		
		/// <summary>	
		/// Gets rows from the datasource based on the IX_ProgramacionOTM_IdOTM index.
		/// </summary>
		/// <param name="_idOTM"></param>
		/// <returns>Returns a typed collection of ProgramacionOTM objects.</returns>
		public virtual TList<ProgramacionOTM> GetByIdOTM(System.Int64 _idOTM)
		{
			TList<ProgramacionOTM> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try 
			{
				// Read methods open the provider through the same setup helper but never commit.
				// On failure they still roll back so that a transaction shared with the caller is
				// not left half-used.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
					
				// The provider result is wrapped in a new TList, so callers receive a separate
				// list object from the one the provider returned.
				results = new TList<ProgramacionOTM>(currentProvider.ProgramacionOTMProvider.GetByIdOTM(transactionManager, _idOTM));
			} 
			
			catch (Exception exc) {
                //rollback transaction
                this.HandleTransactionRollback(transactionManager);
                
					// If the layer's exception policy returns true, the original exception is
					// rethrown with its stack intact. Otherwise the method returns null.
					if (DomainUtil.HandleException(exc, ServiceBaseCore<ProgramacionOTM, ProgramacionOTMKey>.layerExceptionPolicy)) 
						throw;
                    
                }
			return results;
		}

		/// <summary>	
		/// Gets rows from the datasource based on the IX_ProgramacionOTM_IdProgramacion index.
		/// </summary>
		/// <param name="_idProgramacion"></param>
		/// <returns>Returns a typed collection of ProgramacionOTM objects.</returns>
		public virtual TList<ProgramacionOTM> GetByIdProgramacion(System.Int32 _idProgramacion)
		{
			TList<ProgramacionOTM> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
					
				results = new TList<ProgramacionOTM>(currentProvider.ProgramacionOTMProvider.GetByIdProgramacion(transactionManager, _idProgramacion));
			} 
			
			catch (Exception exc) {
                //rollback transaction
                this.HandleTransactionRollback(transactionManager);
                
					if (DomainUtil.HandleException(exc, ServiceBaseCore<ProgramacionOTM, ProgramacionOTMKey>.layerExceptionPolicy)) 
						throw;
                    
                }
			return results;
		}
		
	    public override ProgramacionOTM Get(ProgramacionOTMKey key)
		{
            // Lookup by composite key is delegated to the primary-key read, so Get shares its
            // null-on-suppressed-failure behaviour.
            return GetByIdOTMIdProgramacion(key.IdOTM, key.IdProgramacion);
		}
		
		/// <summary>	
		/// Gets rows from the datasource based on the PK_ProgramacionOTM index.
		/// </summary>
		/// <param name="_idOTM"></param>
		/// <param name="_idProgramacion"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual ProgramacionOTM GetByIdOTMIdProgramacion(System.Int64 _idOTM, System.Int32 _idProgramacion)
		{
			ProgramacionOTM results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Null is returned when no row matches the pair of identifiers.
				results = currentProvider.ProgramacionOTMProvider.GetByIdOTMIdProgramacion(transactionManager, _idOTM, _idProgramacion);
			} 
			
			catch (Exception exc) {
                //rollback transaction
                this.HandleTransactionRollback(transactionManager);
                
    				// When the policy suppresses the exception, null is returned, which is the
    				// same result as a missing row.
    				if (DomainUtil.HandleException(exc, ServiceBaseCore<ProgramacionOTM, ProgramacionOTMKey>.layerExceptionPolicy)) 						
						throw;
                    
                }
			return results;
		}
		
		#endregion
		///<summary>
		/// Gets all rows from the datasource.
		///</summary>
		public IList Get()
		{
			// This non-generic overload returns the same typed list as GetAll, exposed as IList
			// for data-binding callers.
			return GetAll();
		}		
		#region IEntityServiceModel methods

		/// <summary>
		/// Creates a new instance of ProgramacionOTM.
		/// </summary>
		/// <returns>entity</returns>
		public virtual object Add()
		{
    		// Creation goes through the application service rather than the constructor, so key
    		// properties are left unset. Use CreateProgramacionOTM to set them.
    		return AppService.Create<ProgramacionOTM>();
		}
		
		///<summary>
		/// Hybrid Add/Update method.
		///</summary>
		/// <returns>void</returns>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything other than ProgramacionOTM. This
			// happens before any transaction is opened.
			Save((ProgramacionOTM)entity);
		}
		
		///<summary>
		/// Deletes an entity by deleting the actual row in the store.
		///</summary>
		/// <returns>bool</returns>
		public bool DeleteEntity(object entity)
		{
			// The cast throws for entities of other types, and deletion then uses the entity
			// overload, which notifies the sync service.
			return Delete((ProgramacionOTM)entity);
		}
		
		/// <summary>
		/// Cancel entity operations.
		/// </summary>
		/// <returns>void</returns>
		public virtual void Cancel(object entity)
		{
    		// Cancellation is delegated to the application service. No transaction or provider
    		// work happens here.
    		AppService.CancelInstance(entity);
		}
		
		///<summary>
		/// Returns an Instance of type of Obvobex.Altrix.Model.ProgramacionOTM.
		///</summary>
		/// <returns>object</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null before any data access is attempted.
			if (key == null)
				return null;
			
			try
			{
				// The key must be an object array holding the two key parts in parameter order, an
				// Int64 then an Int32, because the reflected call binds to
				// GetByIdOTMIdProgramacion by name. For example, new object[] { 5L, 3 } works,
				// while a boxed int in the first slot fails to bind.
				return this.GetType().InvokeMember(
				"GetByIdOTMIdProgramacion", 
				System.Reflection.BindingFlags.Instance 
				| System.Reflection.BindingFlags.Public 
				| System.Reflection.BindingFlags.InvokeMethod, 
				null, 
				this, 
				(object[])key
				);
			}
			catch
			{
				return null;
			}
		}
		
		/// <summary>
		/// Searches ProgramacionOTM rows and returns them as IList.
		/// </summary>
		/// <returns>IList</returns>
		public IList Search(string whereClause, string orderBy)
		{
    		SqlFilterParameterCollection parms = new SqlFilterParameterCollection();
    		// The where clause is placed as a raw filter expression with no separate parameter
    		// values, so the text is sent as written.
    		parms.FilterExpression = whereClause;
    		// The cast to the interface makes the compiler choose the
    		// Find(IFilterParameterCollection, string) overload rather than the string-based Find.
    		return Find((IFilterParameterCollection)parms, orderBy);
		}
		
		/// <summary>
		/// The type of Obvobex.Altrix.Model.ProgramacionOTM that this class manages.
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(ProgramacionOTM);
		}

		#endregion

		/// <summary>
		/// <para>Gets all rows from the datasource.</para>
		/// </summary>
		/// <returns>Returns a typed collection of ProgramacionOTM objects.</returns>
		public override TList<ProgramacionOTM> GetAll() 
		{
			TList<ProgramacionOTM> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = currentProvider.ProgramacionOTMProvider.GetAll(transactionManager);
			} 
			
			catch (Exception exc) {
                //rollback transaction
                this.HandleTransactionRollback(transactionManager);
                
					if (DomainUtil.HandleException(exc, ServiceBaseCore<ProgramacionOTM, ProgramacionOTMKey>.layerExceptionPolicy)) 
						throw;
                    
                }
			return results;
		}

		/// <summary>
		/// <para>Finds rows from the datasource based on the specified WHERE clause.</para>
		/// </summary>
        /// <param name="whereClause">Specifies the condition to filter the results.</param>
		/// <returns>Returns a typed collection of ProgramacionOTM objects.</returns>
    	public virtual TList<ProgramacionOTM> Find(string whereClause) 
		{
    		// The IList returned by Search is cast back to the typed list. This relies on Find
    		// returning a TList<ProgramacionOTM>, which it does when no exception is suppressed.
    		return (TList<ProgramacionOTM>)(object)Search(whereClause, null);
		}
		
		///<summary>
		/// Gets All rows as a <see cref="Obvobex.Altrix.Model.TList`1"/> from the underlying datasource.
		///</summary>
		///<param name="parameters">Name/value pairs to match when searching for rows. Entries in the string [] array are combine with 'AND'.</param> 
		///<returns><see cref="Obvobex.Altrix.Model.TList`1"/> of type Obvobex.Altrix.Model.ProgramacionOTM class.</returns>
		///<remarks>Operators must be capitalized (OR, AND, LIKE)</remarks>
		public virtual TList<ProgramacionOTM> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the overload that takes an order-by argument, passing null
			// to mean no ordering.
			return Find(parameters, null as string);
		}

		///<summary>
		/// Find rows from the datasource based on the specified WHERE clause and ORDER BY clause.
		///</summary>
		/// <param name="parameters">Name/value pairs to match when searching for rows. Entries in the string [] array are combine with 'AND'.</param> 
        /// <param name="orderBy">Specifies the sort criteria for the rows in the result set. Specify 'ASC' or 'DESC' after each column name to sort the result set in ascending or descending order.</param>		
		/// <returns></returns>
		public virtual TList<ProgramacionOTM> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<ProgramacionOTM> results = null;
			SqlNetTiersProvider currentProvider = null;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Null is returned when a failure is suppressed by the policy. Otherwise the
				// provider's list is returned as is.
				results = currentProvider.ProgramacionOTMProvider.Find(transactionManager, parameters, orderBy);
			} 
			
			catch (Exception exc) {
                //rollback transaction
                this.HandleTransactionRollback(transactionManager);
                
					if (DomainUtil.HandleException(exc, ServiceBaseCore<ProgramacionOTM, ProgramacionOTMKey>.layerExceptionPolicy)) 
						throw;
                    
                }
			return results;
		}


	
		#region Insert Methods
		
		///<summary>
		/// Inserts a Obvobex.Altrix.Model.ProgramacionOTM object.
		///</summary>
		///<param name="entity">Obvobex.Altrix.Model.ProgramacionOTM object.</param>
		/// <remarks>After insertion, the <see cref="Obvobex.Altrix.Model.ProgramacionOTM" /> object is filled with primary key and/or default values.</remarks>
		///<returns>Returns true if operation suceeded.</returns>
        public override bool Insert(ProgramacionOTM entity)
        {
			bool result = false;
			bool _transactionIsOpen = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _transactionIsOpen, out currentProvider);
				result = currentProvider.ProgramacionOTMProvider.Insert(transactionManager, entity);
				// The sync notification runs inside the same try block and before commit, so an
				// exception thrown by the sync service rolls back the insert. When no ISyncService
				// is registered, the null-conditional call skips notification and the insert still
				// commits.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Insert");
				
				// Commit runs only after both the provider call and the sync notification succeed.
				// The open-transaction flag from setup is handed back to the commit helper
				// unchanged.
				this.HandleTransactionCommit(transactionManager, _transactionIsOpen);
			} 
			catch (Exception exc) 
			{
                //rollback transaction
                this.HandleTransactionRollback(transactionManager);
                
					// When the policy says not to rethrow, the exception is swallowed and the
					// method returns the initial false, so callers cannot tell a suppressed
					// failure from a failed insert.
					if (DomainUtil.HandleException(exc, ServiceBaseCore<ProgramacionOTM, ProgramacionOTMKey>.layerExceptionPolicy)) 
						throw;
                    
            }
			
			return result;
		}		
		
        
		/// <summary>
		///  Inserts a Obvobex.Altrix.Model.ProgramacionOTM object from a <see cref="Obvobex.Altrix.Model.TList<Tentity>`1"/>.
		///</summary>
		///<param name="entityCollection">A <see cref="Obvobex.Altrix.Model.TList<Tentity>`1"/> instance.</param>
		public virtual TList<ProgramacionOTM> Insert(TList<ProgramacionOTM> entityCollection)
		{	
			TransactionManager transactionManager = null;
			bool _transactionIsOpen = false;
			try 
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _transactionIsOpen, out currentProvider);
				
                // The sync batch is copied from the collection before the provider call, so it
                // lists exactly the items passed in, even if the provider changes the collection.
                // Each item must be an EntityBase or the foreach cast throws.
                List<EntityBase> syncBatch = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    syncBatch.Add(item);
                }
                currentProvider.ProgramacionOTMProvider.Insert(transactionManager, entityCollection);
                // One batched notification is sent for the whole collection rather than one per
                // entity. An empty collection still produces a call with an empty batch.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncBatch, "Insert");

				
				this.HandleTransactionCommit(transactionManager, _transactionIsOpen);
			} 
			catch (Exception exc) {
                //rollback transaction
                this.HandleTransactionRollback(transactionManager);
                
					if (DomainUtil.HandleException(exc, ServiceBaseCore<ProgramacionOTM, ProgramacionOTMKey>.layerExceptionPolicy)) 
						throw;
                    
                }
			
			// The same collection instance is returned whether or not the operation succeeded,
			// including when an exception was suppressed by the policy.
			return entityCollection;
		}
		#endregion
				
		
		#region Update Methods
		
		///<summary>
		/// Updates the specified <see cref="Obvobex.Altrix.Model.ProgramacionOTM"/> object.
		///</summary>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.ProgramacionOTM"/> object.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Update(ProgramacionOTM entity)
		{
			bool result = false;
			bool _transactionIsOpen = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _transactionIsOpen, out currentProvider);
				result = currentProvider.ProgramacionOTMProvider.Update(transactionManager, entity);
				// As with insert, a sync failure here happens before commit and causes the update
				// to roll back.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Update");
				
				this.HandleTransactionCommit(transactionManager, _transactionIsOpen);
			} 
			catch (Exception exc) 
			{
                //rollback transaction
                this.HandleTransactionRollback(transactionManager);
                
					if (DomainUtil.HandleException(exc, ServiceBaseCore<ProgramacionOTM, ProgramacionOTMKey>.layerExceptionPolicy)) 
						throw;
                    
            }
			
			return result;
		}
			
		/// <summary>
		///  Updates a Obvobex.Altrix.Model.ProgramacionOTM object from a <see cref="Obvobex.Altrix.Model.TList<Tentity>`1"/>.
		///</summary>
		///<param name="entityCollection">A <see cref="Obvobex.Altrix.Model.TList<Tentity>`1"/> instance.</param>
		public virtual TList<ProgramacionOTM> Update(TList<ProgramacionOTM> entityCollection)
		{	
			TransactionManager transactionManager = null;
			bool _transactionIsOpen = false;
			try 
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _transactionIsOpen, out currentProvider);
				
                // The snapshot is built before the provider update so the notification reflects
                // the items that were submitted.
                List<EntityBase> syncBatch = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    syncBatch.Add(item);
                }
                currentProvider.ProgramacionOTMProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncBatch, "Update");

				
				this.HandleTransactionCommit(transactionManager, _transactionIsOpen);
			} 
			catch (Exception exc) {
                //rollback transaction
                this.HandleTransactionRollback(transactionManager);
                
					if (DomainUtil.HandleException(exc, ServiceBaseCore<ProgramacionOTM, ProgramacionOTMKey>.layerExceptionPolicy)) 
						throw;
                    
                }
			
			return entityCollection;
		}
		#endregion
		
		#region Save Methods
		///<summary>
		/// Saves the specified <see cref="Obvobex.Altrix.Model.ProgramacionOTM"/> object.
		///</summary>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.ProgramacionOTM"/> object.</param>
		///<returns>Returns the saved entity.</returns>
		public override ProgramacionOTM Save(ProgramacionOTM entity)
		{
		
			bool _transactionIsOpen = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _transactionIsOpen, out currentProvider);
				currentProvider.ProgramacionOTMProvider.Save(transactionManager, entity);
				// Save always reports the change to the sync service as "Update", whether the
				// provider inserted or updated the row.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Update");
				
				this.HandleTransactionCommit(transactionManager, _transactionIsOpen);
			} 
			catch (Exception exc) 
			{
                //rollback transaction
                this.HandleTransactionRollback(transactionManager);
                
					if (DomainUtil.HandleException(exc, ServiceBaseCore<ProgramacionOTM, ProgramacionOTMKey>.layerExceptionPolicy)) 
						throw;
                    
            }
			
			// The entity passed in is returned. Any key or default values the provider fills in
			// are visible on this same instance.
			return entity;
		}
		
		///<summary>
		///  Saves a Obvobex.Altrix.Model.ProgramacionOTM object from a <see cref="Obvobex.Altrix.Model.TList<Tentity>`1"/>.
		///</summary>
		///<param name="entityCollection">A <see cref="Obvobex.Altrix.Model.TList<Tentity>`1"/> instance.</param>
		public virtual TList<ProgramacionOTM> Save(TList<ProgramacionOTM> entityCollection)
		{	
			TransactionManager transactionManager = null;
			bool _transactionIsOpen = false;
			try 
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _transactionIsOpen, out currentProvider);
				
                // The snapshot is taken before the provider save, and the batch is reported as
                // "Update" for every item.
                List<EntityBase> syncBatch = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    syncBatch.Add(item);
                }
                currentProvider.ProgramacionOTMProvider.Save(transactionManager, entityCollection);
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncBatch, "Update");

				
				this.HandleTransactionCommit(transactionManager, _transactionIsOpen);
			} 
			catch (Exception exc) {
                //rollback transaction
                this.HandleTransactionRollback(transactionManager);
                
					if (DomainUtil.HandleException(exc, ServiceBaseCore<ProgramacionOTM, ProgramacionOTMKey>.layerExceptionPolicy)) 
						throw;
                    
                }
			
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods
		
		///<summary>
		/// Deletes a <see cref="Obvobex.Altrix.Model.ProgramacionOTM"/> object.
		///</summary>
		/// <param name="entity">A Obvobex.Altrix.Model.ProgramacionOTM object.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Delete(ProgramacionOTM entity)
		{
			bool result = false;
			bool _transactionIsOpen = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _transactionIsOpen, out currentProvider);
				result = currentProvider.ProgramacionOTMProvider.Delete(transactionManager, entity);
				// The entity is still passed to the sync service after its row is deleted, so the
				// notification carries the deleted values.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Delete");
				
				this.HandleTransactionCommit(transactionManager, _transactionIsOpen);
			} 
			catch (Exception exc) 
			{
                //rollback transaction
                this.HandleTransactionRollback(transactionManager);
                
					if (DomainUtil.HandleException(exc, ServiceBaseCore<ProgramacionOTM, ProgramacionOTMKey>.layerExceptionPolicy)) 
						throw;
                    
            }
			
			// This returns false both when the provider reports nothing deleted and when a failure
			// was suppressed by the policy.
			return result;
		}
		
		///<summary>
		///  Deletes a Obvobex.Altrix.Model.ProgramacionOTM object from a <see cref="Obvobex.Altrix.Model.TList<Tentity>`1"/>.
		///</summary>
		///<param name="entityCollection">A <see cref="Obvobex.Altrix.Model.TList<Tentity>`1"/> instance.</param>
		public virtual TList<ProgramacionOTM> Delete(TList<ProgramacionOTM> entityCollection)
		{	
			TransactionManager transactionManager = null;
			bool _transactionIsOpen = false;
			try 
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _transactionIsOpen, out currentProvider);
				
                // The items are copied before the provider delete so the notification still lists
                // every submitted entity.
                List<EntityBase> syncBatch = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    syncBatch.Add(item);
                }
                currentProvider.ProgramacionOTMProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncBatch, "Delete");

				
				this.HandleTransactionCommit(transactionManager, _transactionIsOpen);
			} 
			catch (Exception exc) {
                //rollback transaction
                this.HandleTransactionRollback(transactionManager);
                
					if (DomainUtil.HandleException(exc, ServiceBaseCore<ProgramacionOTM, ProgramacionOTMKey>.layerExceptionPolicy)) 
						throw;
                    
                }
			
			return entityCollection;
		}
		
		#endregion Delete Methods
		
        /// <summary>
        /// Deletes a row from the DataSource.
        /// </summary>
		/// <remarks>
		/// Deletes based on the PK_ProgramacionOTM key.
		///	</remarks>
		/// <param name="key"></param>
		/// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(ProgramacionOTMKey key)
		{
	        // This forwards the two key parts to the overload that deletes by identifiers, which
	        // sends no sync notification.
	        return Delete(key.IdOTM, key.IdProgramacion);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the PK_ProgramacionOTM key.
		///	</remarks>
		/// <param name="_idOTM"></param>
		/// <param name="_idProgramacion"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idOTM, System.Int32 _idProgramacion)
		{
			bool result = false;
			bool _transactionIsOpen = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _transactionIsOpen, out currentProvider);
				// Only the identifiers are passed here, with no entity instance, and no sync
				// notification follows this delete.
				result = currentProvider.ProgramacionOTMProvider.Delete(transactionManager, _idOTM, _idProgramacion);
				this.HandleTransactionCommit(transactionManager, _transactionIsOpen);
			} 
			catch (Exception exc) 
			{
                //rollback transaction
                this.HandleTransactionRollback(transactionManager);
                
					if (DomainUtil.HandleException(exc, ServiceBaseCore<ProgramacionOTM, ProgramacionOTMKey>.layerExceptionPolicy)) 
						throw;
                    
            }
			return result;
		}
		
		#region Custom Methods

		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// Fill all first level child properties.
		/// If there is no child property, it simply load the entity by calling Get method.
		/// </summary>
		/// <remarks>All IList child property are not deeply loaded.
		/// Use DeepLoad method in that case</remarks>
		/// <param name="_idOTM"></param>
		/// <param name="_idProgramacion"></param>
		/// <returns>ProgramacionOTM</returns>
		public virtual ProgramacionOTM DeepLoadByIdOTMIdProgramacion(System.Int64 _idOTM, System.Int32 _idProgramacion, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool _transactionIsOpen = ConnectionScope.Current.HasTransaction;
			// The row is read first, and child loading only happens when it exists, so a missing
			// row returns null without a deep-load call.
			ProgramacionOTM entity =  this.GetByIdOTMIdProgramacion(_idOTM, _idProgramacion);
			if (entity != null)
			{
				// Loading the children reuses the DeepLoad overload, which has its own setup and
				// rollback handling.
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
			
		/// <summary>
		/// Load an entire hierarchy of <see cref="ProgramacionOTM"/> object.
		/// </summary>
		/// <param name="entity">The input <see cref="ProgramacionOTM"/> instance.</param>
		/// <remarks>This overloaded method call itself the method Load(ProgramacionOTM entity, bool deep) 
		/// with deep set to false as default</remarks>
		public virtual void DeepLoad(ProgramacionOTM entity)
		{
			// Defaults are not deep, IncludeChildren, and no type constraint.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Load an entire hierarchy of <see cref="ProgramacionOTM"/> object.
		/// </summary>
		/// <param name="entity">The input <see cref="ProgramacionOTM"/> instance.</param>
		/// <param name="deep">When <c>true</c> will load the properties of <see cref="IList"/> instances. 
		/// When false will only load the child of entity hierarchy.</param> Default is false.
		public virtual void DeepLoad(ProgramacionOTM entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Load an entire hierarchy of <see cref="ProgramacionOTM"/> object.
		/// </summary>
		/// <param name="entity">The input <see cref="ProgramacionOTM"/> instance.</param>
		/// <param name="deep">When <c>true</c> will load the properties of <see cref="IList"/> instances. 
		/// When false will only load the child of entity hierarchy.</param> Default is false.
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method used.</param>. Default is IncludeChildren. 
        /// <param name="childTypes">A sub-set of types used on <see cref="IEntity.IEntityProperty.CollectionType"/> and <see cref="IEntity.IEntityProperty.EntityType"/> 
        /// to define the exact properties to be loaded. Used together with <see cref="DeepLoadType.IncludeChildren"/>. Default is Type.EmptyTypes;</param>
		public virtual void DeepLoad(ProgramacionOTM entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
		
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Children are loaded into the entity passed in, and nothing is returned. A
				// suppressed failure leaves the entity partly loaded or not loaded at all.
				dataProvider.ProgramacionOTMProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc) 
			{
				// There is no commit in the deep-load methods; they only roll back on failure.
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ProgramacionOTM, ProgramacionOTMKey>.layerExceptionPolicy)) 
				throw;
			}
		}
		
		/// <summary>
		/// Load an entire hierarchy of <see cref="ProgramacionOTM"/> object.
		/// </summary>
		/// <param name="entityCollection">The input <see cref="TList&lt;ProgramacionOTM&gt;"/> instance.</param>
		/// <remarks>This overloaded method call itself the method Load(TList{ProgramacionOTM} entityCollection, bool deep) 
		/// with deep set to false as default</remarks>
		public virtual void DeepLoad(TList<ProgramacionOTM> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Load an entire hierarchy of <see cref="ProgramacionOTM"/> object.
		/// </summary>
		/// <param name="entityCollection">The input <see cref="TList&lt;ProgramacionOTM&gt;"/> instance.</param>
		/// <param name="deep">When <c>true</c> will load the properties of <see cref="IList"/> instances. 
		/// When false will only load the child of entity hierarchy.</param> Default is false.
		public virtual void DeepLoad(TList<ProgramacionOTM> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Load an entire hierarchy of <see cref="ProgramacionOTM"/> object.
		/// </summary>
		/// <param name="entityCollection">The input <see cref="TList&lt;ProgramacionOTM&gt;"/> instance.</param>
		/// <param name="deep">When <c>true</c> will load the properties of <see cref="IList"/> instances. 
		/// When false will only load the child of entity hierarchy.</param> Default is false.
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method used.</param>. Default is IncludeChildren. 
        /// <param name="childTypes">A sub-set of types used on <see cref="IEntity.IEntityProperty.CollectionType"/> and <see cref="IEntity.IEntityProperty.EntityType"/> 
        /// to define the exact properties to be loaded. Used together with <see cref="DeepLoadType.IncludeChildren"/>. Default is Type.EmptyTypes;</param>
		public override void DeepLoad(TList<ProgramacionOTM> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
		
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The whole collection is loaded in one provider call under a single transaction
				// manager.
				dataProvider.ProgramacionOTMProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc) 
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ProgramacionOTM, ProgramacionOTMKey>.layerExceptionPolicy)) 
				throw;
			}
		}
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object hierarchy as a unit of work(Single Transaction) with insert or update instructions based on the primary properties.
		/// </summary>
		/// <param name="entity"><see cref="ProgramacionOTM"/> instance</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(ProgramacionOTM entity) 
		{
			// The default deep save includes children and has no type constraint.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object hierarchy as a unit of work(Single Transaction) with insert or update instructions based on the primary properties.
		/// </summary>
		/// <param name="entity"><see cref="ProgramacionOTM"/> instance</param>
		/// <param name="deepSaveType">The several <see cref="DeepSaveType"/> methods used.</param>
		/// <param name="childTypes">A sub-set of types used on <see cref="IEntity.IEntityProperty.CollectionType"/> and <see cref="IEntity.IEntityProperty.EntityType"/> 
        /// to define the exact properties to be deep saved. Used together with <see cref="DeepSaveType.IncludeChildren"/>. Default is Type.EmptyTypes;</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(ProgramacionOTM entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _transactionIsOpen = false;
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
		
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _transactionIsOpen, out dataProvider);
				// The whole object graph is saved through one transaction manager, so a failure
				// anywhere rolls back all of it. Deep saves send no sync notification.
				result = dataProvider.ProgramacionOTMProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, _transactionIsOpen);
			}
			catch (Exception exc) 
			{
                //rollback transaction
                this.HandleTransactionRollback(transactionManager);
                
				// A suppressed exception makes the method return false.
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ProgramacionOTM, ProgramacionOTMKey>.layerExceptionPolicy)) 
				throw;
			}
			return result;
        }
		
		/// <summary>
		/// Deep Save the entire hierarchies of <see cref="ProgramacionOTM"/> instances as a unit of work(Single Transaction) with insert or update instructions based on the primary properties.
		/// </summary>
		/// <param name="entityCollection">The input <see cref="TList&lt;ProgramacionOTM&gt;"/> instance</param>
		/// <returns>Success Flag</returns>
		public virtual bool DeepSave(TList<ProgramacionOTM> entityCollection)
		{
			// The defaults match the single-entity deep save: include children, with no type
			// constraint.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire hierarchies of <see cref="ProgramacionOTM"/> instances as a unit of work(Single Transaction) with insert or update instructions based on the primary properties.
		/// </summary>
		/// <param name="entityCollection">The input <see cref="TList&lt;ProgramacionOTM&gt;"/> instance</param>
		/// <param name="deepSaveType">The several <see cref="DeepSaveType"/> methods used.</param>
		/// <param name="childTypes">A sub-set of types used on <see cref="IEntity.IEntityProperty.CollectionType"/> and <see cref="IEntity.IEntityProperty.EntityType"/> 
        /// to define the exact properties to be deep saved. Used together with <see cref="DeepSaveType.IncludeChildren"/>. Default is Type.EmptyTypes;</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TList<ProgramacionOTM> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _transactionIsOpen = false;
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
		
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _transactionIsOpen, out dataProvider);
				// All hierarchies in the collection share one transaction, so one failing item
				// rolls back every item.
				result = dataProvider.ProgramacionOTMProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, _transactionIsOpen);
			}
			catch (Exception exc) 
			{
                //rollback transaction
                this.HandleTransactionRollback(transactionManager);
                
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ProgramacionOTM, ProgramacionOTMKey>.layerExceptionPolicy)) 
				throw;
			}
			return result;
        }
		#endregion
		
		#endregion
	} // end class
} // end namespace
