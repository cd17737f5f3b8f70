using System;
using System.Data;
using System.Collections;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{		
	///<summary>
	/// The base class which you can override to provide access to the <c>FormacionPuestoTrabajoService</c> class.
	///</summary>
	///<remarks>
	///	Example for overriding the <see cref="ServiceBase{T,TKey}.Get"/> method :
	///	<code>
    ///		[System.Diagnostics.DebuggerStepThrough]
    ///		public override Obvobex.Altrix.Model.FormacionPuestoTrabajo Get(Obvobex.Altrix.Model.FormacionPuestoTrabajoKey key)
    ///		{		
    ///			FormacionPuestoTrabajo _FormacionPuestoTrabajo = null;
    ///
    ///			// check in the cache if the <c>FormacionPuestoTrabajo</c> exists in the cache
    ///			// to it from cache, other make the call to the service
    ///			if (!TryGetFromCache(key.ToString(), out _FormacionPuestoTrabajo))
    ///			{
    ///				_FormacionPuestoTrabajo = base.Get(key);
    ///
    ///				// save it to the cache
    ///				SaveToCache(key.ToString(), _FormacionPuestoTrabajo);
    ///			}
    ///
    ///			return _FormacionPuestoTrabajo;
	///		}
	///	</code>
	///</remarks>
	///<remarks>
	/// <seealso cref="ServiceBase{T,TKey}"/>
	///</remarks>
	/// <seealso cref="IFormacionPuestoTrabajoService"/>
	/// <seealso cref="FormacionPuestoTrabajoService"/>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class FormacionPuestoTrabajoServiceBase : Obvobex.Altrix.Services.ServiceBase<FormacionPuestoTrabajo, FormacionPuestoTrabajoKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Static Methods
		/// <summary>
		/// 	Creates a new Entity instance with the required id for InsertAll() operation which 
		/// 	may be sotred to the <see cref="AltrixContext.ObjectStore"/> so as to support optimised bulk inserts
		/// </summary>
		public static Obvobex.Altrix.Model.FormacionPuestoTrabajo CreateFormacionPuestoTrabajo(long _idFormacionPuestoTrabajo, int _idAccionFormativa, string _idPuestoTrabajo, long _unidadPeriodicidadFormacionPuestoTrabajo, string _idUnidadPeriodicidadFormacionPuestoTrabajo)
		{
			// Builds the entity in memory only. Nothing is written until it is passed to Insert,
			// Save or a collection overload, so the id given here is the value the insert
			// receives.
			FormacionPuestoTrabajo _FormacionPuestoTrabajo = new FormacionPuestoTrabajo();
            				
            // Every field is copied straight from its argument with no validation. A null string
            // id is kept as null.
            _FormacionPuestoTrabajo.IdFormacionPuestoTrabajo = _idFormacionPuestoTrabajo;
            _FormacionPuestoTrabajo.IdAccionFormativa = _idAccionFormativa;
            _FormacionPuestoTrabajo.IdPuestoTrabajo = _idPuestoTrabajo;
            _FormacionPuestoTrabajo.UnidadPeriodicidadFormacionPuestoTrabajo = _unidadPeriodicidadFormacionPuestoTrabajo;
            _FormacionPuestoTrabajo.IdUnidadPeriodicidadFormacionPuestoTrabajo = _idUnidadPeriodicidadFormacionPuestoTrabajo;
            			
			return _FormacionPuestoTrabajo;
		}

		#endregion Static Methods
		
		#region Custom Methods
		
		#region GetByIdAccionFormativa
		/// <summary>
		///	This method wrap the '_FormacionPuestoTrabajoProvider.GetByIdAccionFormativa' method.
		///	This method is generated based on the assumption that the {@link System.Data.IDbCommand} 
		/// returns the rows that match the 'IdAccionFormativa' column.
		/// </summary>
		/// <param name="_idAccionFormativa">. Primary Key.</param>
		/// <returns>Returns a typed collection of System.Data.IDataReader instances.</returns>		
		public virtual TList<FormacionPuestoTrabajo> GetByIdAccionFormativa(System.Int32 _idAccionFormativa)
		{
			// Stays null if the provider throws and the exception policy swallows the error, so
			// callers must handle a null list as well as an empty one.
			TList<FormacionPuestoTrabajo> returnValue = null;
            TransactionManager tm = null;
            SqlNetTiersProvider provider = null;

            try
            {
				 // Returns the transaction manager the provider calls run on. This read-only path
				 // never calls HandleTransactionCommit and only rolls back on failure.
				 tm = HandleTransactionAndProviderSetup(tm, out provider);

				// Wraps the provider result in a new TList, so the caller gets a separate list
				// object rather than the provider's own collection.
				returnValue = new TList<FormacionPuestoTrabajo>(provider.FormacionPuestoTrabajoProvider.GetByIdAccionFormativa(tm, _idAccionFormativa));
			}
            catch (Exception ex)
            {
            	// Rollback comes before exception handling so that a failed read leaves no open
            	// transaction when the exception is rethrown or swallowed.
            	HandleTransactionRollback(tm);
                // The exception policy decides whether to rethrow. When it returns false, the
                // method falls through and returns null.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    // A bare throw keeps the original stack trace.
                    throw;
                }
            }

            return returnValue;
		}
		#endregion
		
		#region GetByIdPuestoTrabajo
		/// <summary>
		///	This method wrap the '_FormacionPuestoTrabajoProvider.GetByIdPuestoTrabajo' method.
		///	This method is generated based on the assumption that the {@link System.Data.IDbCommand} 
		/// returns the rows that match the 'IdPuestoTrabajo' column.
		/// </summary>
		/// <param name="_idPuestoTrabajo">. Primary Key.</param>
		/// <returns>Returns a typed collection of System.Data.IDataReader instances.</returns>		
		public virtual TList<FormacionPuestoTrabajo> GetByIdPuestoTrabajo(System.String _idPuestoTrabajo)
		{
			// Stays null when the exception policy swallows a provider error.
			TList<FormacionPuestoTrabajo> returnValue = null;
            TransactionManager tm = null;
            SqlNetTiersProvider provider = null;

            try
            {
				 // Same setup as the other readers: there is no commit on success and only a
				 // rollback on failure.
				 tm = HandleTransactionAndProviderSetup(tm, out provider);

				// The string id is passed through unchanged. Null or empty values go to the
				// provider as they are.
				returnValue = new TList<FormacionPuestoTrabajo>(provider.FormacionPuestoTrabajoProvider.GetByIdPuestoTrabajo(tm, _idPuestoTrabajo));
			}
            catch (Exception ex)
            {
            	// Rolls back before the policy decides whether to rethrow.
            	HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return returnValue;
		}
		#endregion
		
		#endregion
		
		#region Overridden Methods
		#region Get
		/// <summary>
		///		Gets an instance of type <see cref="FormacionPuestoTrabajo"/> based on its Primary Key.
		/// </summary>
		/// <param name="key">The unique identifier of the <c>FormacionPuestoTrabajo</c> instance.</param>
		/// <returns>An instance of type <see cref="FormacionPuestoTrabajo"/>.</returns>
		/// <remarks>
		/// <seealso cref="GetByIdFormacionPuestoTrabajo(System.Int64)"/>
		/// </remarks>
		public override Obvobex.Altrix.Model.FormacionPuestoTrabajo Get(Obvobex.Altrix.Model.FormacionPuestoTrabajoKey key)
		{
			// The composite key has only the one id part here, so Get by key and
			// GetByIdFormacionPuestoTrabajo always give the same result.
			return GetByIdFormacionPuestoTrabajo(key.IdFormacionPuestoTrabajo);
		}
		#endregion	
		
		#region GetByIdFormacionPuestoTrabajo
		/// <summary>
		///	This method wrap the '_FormacionPuestoTrabajoProvider.GetByIdFormacionPuestoTrabajo' method.
		///	This method is generated based on the assumption that the {@link System.Data.IDbCommand} 
		/// returns the rows that match the 'IdFormacionPuestoTrabajo' columns.
		/// </summary>
		/// <param name="_idFormacionPuestoTrabajo">. Primary Key.</param>
		/// <returns>A unique instance of  <see cref="FormacionPuestoTrabajo"/></returns>		
		/// <remarks>
		/// <seealso cref="Get"/>
		/// </remarks>
		public virtual FormacionPuestoTrabajo GetByIdFormacionPuestoTrabajo(long _idFormacionPuestoTrabajo)
		{
			// Null here means either that no row matched or that a provider error was swallowed by
			// the exception policy.
			FormacionPuestoTrabajo returnValue = null;
            TransactionManager tm = null;
            SqlNetTiersProvider provider = null;

            try
            {
 				// Opens or joins the transaction for this read. No commit follows on success.
 				tm = HandleTransactionAndProviderSetup(tm, out provider);

				// Returns null from the provider when no row has this id.
				returnValue = provider.FormacionPuestoTrabajoProvider.GetByIdFormacionPuestoTrabajo(tm, _idFormacionPuestoTrabajo);
			}
            catch (Exception ex)
            {
            	// Rolls back before the policy decides whether to rethrow.
            	HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return returnValue;
		}

		/// <summary>
		///	Gets all the <c>FormacionPuestoTrabajo</c> instances.
		/// </summary>
		/// <returns>Returns a collection of <c>FormacionPuestoTrabajo</c> objects.</returns>
		public System.Collections.IList Get()
		{
			// The untyped IList overload lets data-binding callers use GetAll. The result is null
			// when an error is swallowed.
			return GetAll();
		}

		#region GetAll
		
		/// <summary>
		///	This method wrap the '_FormacionPuestoTrabajoProvider.GetAll' method.
		/// </summary>
		/// <returns>Returns a typed collection of <c>FormacionPuestoTrabajo</c> objects.</returns>
		public override TList<FormacionPuestoTrabajo> GetAll()
		{
			// Stays null if GetAll fails and the exception policy does not rethrow.
			TList<FormacionPuestoTrabajo> returnValue = null;
            TransactionManager tm = null;
            SqlNetTiersProvider provider = null;

            try
            {
				// This read has no commit step; the transaction is only rolled back on failure.
				tm = HandleTransactionAndProviderSetup(tm, out provider);

				returnValue = provider.FormacionPuestoTrabajoProvider.GetAll(tm);
			}
            catch (Exception ex)
            {
            	HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return returnValue;
		}

		#endregion GetAll

		#endregion
				
		#region Add
		/// <summary>
		/// Creates a new <see cref="FormacionPuestoTrabajo"/> object.
		/// </summary>
		/// <returns>
		/// Returns a new <see cref="FormacionPuestoTrabajo"/> object.
		/// </returns>
		/// <remarks>
		/// Call SaveEntity(object) method to Persist the change to the Database.
		/// </remarks>
		public virtual object Add()
		{ 
			// Only creates the object in memory. It must be passed to SaveEntity before anything
			// is stored.
			return AppService.Create<FormacionPuestoTrabajo>();
		}
		#endregion

		#region Save
		/// <summary>
		///		Persists a single entity of type 'FormacionPuestoTrabajo'.
		/// </summary>
		/// <param name="entity">Entity to save.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a
			// FormacionPuestoTrabajo.
			this.Save((FormacionPuestoTrabajo) entity);
		}
		#endregion	

		#region Delete
		/// <summary>
		///		Deletes an instance of type 'FormacionPuestoTrabajo'.
		/// </summary>
		/// <param name="entity">Entity to delete.</param>
		public bool DeleteEntity(object entity)
		{
			// The cast throws InvalidCastException for any other type. The boolean comes from
			// Delete(entity), so the delete is reported to sync.
			return this.Delete((FormacionPuestoTrabajo) entity);
		}
		#endregion

		#region Cancel
		///<summary>
		///	Cancel any pending changes made to the Entity which can then be re-edited. 
		/// </summary>
		///<param name="entity">Entity to cancel.</param>
		public virtual void Cancel(object entity)
		{
			// Only discards pending in-memory changes and does not touch the database.
			AppService.CancelInstance(entity);
		}
		#endregion

		#endregion
		#region IEntityProviderService Members

		#region GetByPrimaryKey

		/// <summary>
		///		Gets an instance of type 'FormacionPuestoTrabajo' based on its Primary Key.
		/// </summary>
		/// <remarks>
		/// This method assumes that the primary key an <c>System.Int64</c> type.
		/// </remarks>
		/// <param name="key">Primary Key for the entity.</param>
		public object GetByPrimaryKey(object key)
		{
            // A null key returns null instead of throwing, which matches the not-found result.
            if (key == null)
            {
                return null;
            }
            
            // A boxed long is used directly, with no round-trip through a string.
            if (key is System.Int64)
            {
                return GetByIdFormacionPuestoTrabajo((long) key);
            }

            // Any other key type, such as an int or a numeric string, is accepted if its text
            // parses as an Int64.
            long pk;
            // Non-numeric text, or a value outside the long range such as "9223372036854775808",
            // fails to parse and gives null.
            if (System.Int64.TryParse(key.ToString(), out pk))
            {
                return GetByIdFormacionPuestoTrabajo(pk);
            }

			// Keys that cannot be parsed return null rather than raising an error.
			return null;        
		}
		#endregion

		#region Search

		/// <summary>
		///	Enables the search for particular instances of the entity.
		/// </summary>
		/// <remarks>This method internally calls the Find() method</remarks>
        /// <param name="whereClause">A sql where clause, the filter expression</param>
        /// <param name="orderBy">An expression for ordering</param>	
		/// <returns></returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed as raw filter text, and the provider interprets it.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// A null orderBy leaves the provider's default ordering in place.
			return Find(parameters, orderBy);
		}

		#endregion
		#region GetEntityType
		/// <summary>
		///	Get the type of entity being handled by the service
		/// </summary>
		public System.Type GetEntityType()
		{
			return typeof(FormacionPuestoTrabajo);
		}
		#endregion

		#endregion

		#region EntityProviderBase Members

		#region Find
		/// <summary>
		/// Returns an instance of <see cref="TList{FormacionPuestoTrabajo}"/> based on the SQL Filter asupplied
		/// </summary>
		/// <remarks>This method internally calls the Find(IFilterParameterCollection parameters) method.</remarks>
		/// <param name="whereClause">A sql where clause, the filter expression</param>
		/// <seealso cref="Find(IFilterParameterCollection parameters)"/>
		/// <seealso cref="TList{FormacionPuestoTrabajo}"/>
		/// <seealso cref="SqlFilterParameterCollection"/>
		/// <seealso cref="IFilterParameterCollection"/>
		public virtual TList<FormacionPuestoTrabajo> Find(string whereClause)
		{
			// The IList returned by Search is cast back to the TList that Find returns. A null
			// result stays null.
			return (TList<FormacionPuestoTrabajo>) this.Search(whereClause, null);
		}

		/// <summary>
		/// Returns an instance of <see cref="TList{FormacionPuestoTrabajo}"/> based on the list of parameters asupplied
		/// </summary>
		/// <param name="parameters">Collection of instances of classes implementing IDataParameter.</param>
		/// <remarks>The IFilterParameters provided are handled in the data providers.</remarks>
		/// <returns>An instance of <see cref="TList{FormacionPuestoTrabajo}"/></returns>
		/// <seealso cref="TList{FormacionPuestoTrabajo}"/>
		/// <seealso cref="SqlFilterParameterCollection"/>
		/// <seealso cref="IFilterParameterCollection"/>
		public virtual TList<FormacionPuestoTrabajo> Find(IFilterParameterCollection parameters)
		{
			// A null order-by leaves ordering to the provider.
			return Find(parameters, null);
		}

		/// <summary>
		/// Returns an instance of <see cref="TList{FormacionPuestoTrabajo}"/> based on the SQL Filter and SQL Sql-Order supplied
		/// </summary>
		/// <remarks>This method internally calls the Find(IFilterParameterCollection parameters) method.</remarks>
		/// <param name="parameters">Collection of instances of classes implementing IDataParameter.</param>
		/// <param name="orderBy">Sort parameter.</param> 
		/// <seealso cref="Find(IFilterParameterCollection parameters)"/>
		/// <seealso cref="TList{FormacionPuestoTrabajo}"/>
		/// <seealso cref="SqlFilterParameterCollection"/>
		/// <seealso cref="IFilterParameterCollection"/>
		public virtual TList<FormacionPuestoTrabajo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// Both values stay null if setup fails and the error is swallowed.
			TransactionManager tm = null;
			TList<FormacionPuestoTrabajo> returnValue = null;
            SqlNetTiersProvider provider = null;

            try
            {
				// This read has no commit step; the transaction is only rolled back on failure.
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// Filter parameters and the order expression go to the provider unchanged.
				returnValue = provider.FormacionPuestoTrabajoProvider.Find(tm, parameters, orderBy);
			}
            catch (Exception ex)
            {
            	// Rolls back before the policy decides whether to rethrow.
            	HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
			return returnValue;
		}
		#endregion

		#region Insert

		/// <summary>
		///	Inserts a <see cref="FormacionPuestoTrabajo"/> instance into the datasource.
		/// </summary>
		/// <param name="entity"><see cref="FormacionPuestoTrabajo"/></param>
		/// <returns></returns>
		public override bool Insert(FormacionPuestoTrabajo entity)
		{
			// Stays false if the provider throws and the error is swallowed.
			bool returnVal = false;
       		bool isTransacted = false;
			TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider provider; 
				// isTransacted is set by the setup call and tells HandleTransactionCommit whether
				// this call owns the transaction it has to commit.
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out provider);

				// The sync call below runs after this insert and before the commit, so a failure
				// in sync rolls the insert back.
				returnVal = provider.FormacionPuestoTrabajoProvider.Insert(tm, entity);

                // sync
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");

                // Commits only after both the insert and the sync report have succeeded.
                HandleTransactionCommit(tm, isTransacted);
            }
            catch (Exception ex)
            {
                // Undoes both the insert and any work done before the sync call failed.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

			return returnVal;
		}
		/// <summary>
		///	This method wrap the '_FormacionPuestoTrabajoProvider.Insert' method.
		///	This method refers to a Stored Procedure whose name is prefixed with str_Insert: strInsert_FormacionPuestoTrabajo. 
		///	This method is called internally by other  ServiceFacade methods : Save, Insert.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="FormacionPuestoTrabajo">FormacionPuestoTrabajo</see> to Insert, typed <see cref="TList{T}"/></param>
		/// <returns>Returns a TList of inserted entities</returns>		
		/// <remarks>It's a good idea to perform a ResetPrimaryKeyForIdentityField() on the collection before calling this method</remarks>
		public virtual TList<FormacionPuestoTrabajo> Insert(TList<FormacionPuestoTrabajo> entityCollection)
		{
			// The input collection is returned whatever happens, even when an error is swallowed,
			// so a returned list does not prove the insert succeeded.
			bool isTransacted = false;
			TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider provider; 
				// Sets isTransacted so the commit below applies only to a transaction this call
				// owns.
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out provider);

                // Copies the typed entities into a List of EntityBase because the sync service
                // takes that form. The copy is made before the provider runs.
                var entityList = new System.Collections.Generic.List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    entityList.Add(entity);
                }

                // The provider result is not used. The entities in entityCollection themselves
                // carry the inserted state.
                provider.FormacionPuestoTrabajoProvider.Insert(tm, entityCollection);

                // sync
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityList, "Insert");

                // Commits only after all inserts and the sync report have succeeded.
                HandleTransactionCommit(tm, isTransacted);
            }
            catch (Exception ex)
            {
                // Rolls back every insert from this call if any step fails.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            // This is the same list that was passed in, not a copy.
            return entityCollection;
		}
		#endregion

		#region Update

		/// <summary>
		///	Updates an instance of type <see cref="FormacionPuestoTrabajo"/> in the datasource.
		/// </summary>
		/// <param name="entity"><see cref="FormacionPuestoTrabajo"/></param>
		/// <returns></returns>
		public override bool Update(FormacionPuestoTrabajo entity)
		{
			// Stays false if the update fails and the error is swallowed.
			bool returnVal = false;
			bool isTransacted = false;
			TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider provider; 
				// Sets isTransacted so the commit below applies only to a transaction this call
				// owns.
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out provider);

				// The sync report is inside the transaction. If it throws, the update is rolled
				// back.
				returnVal = provider.FormacionPuestoTrabajoProvider.Update(tm, entity);

                // sync
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

                // Commits only after both the update and the sync report have succeeded.
                HandleTransactionCommit(tm, isTransacted);
            }
            catch (Exception ex)
            {
                // Rolls back before the policy decides whether to rethrow.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

			return returnVal;
		}
		/// <summary>
		///	This method wrap the '_FormacionPuestoTrabajoProvider.Update' method.
		///	This method is internally called by other  ServiceFacade methods : Save, Update.
		/// </summary>
		/// <param name="entityCollection">The Collection of <see cref="FormacionPuestoTrabajo">FormacionPuestoTrabajo</see> to Insert, typed <see cref="TList{T}"/></param>
		/// <returns>Returns a collection of updated FormacionPuestoTrabajo objects</returns>		
		/// <remarks>This method refers to a Stored Procedure whose name is prefixed with str_Update: ie. strUpdate_FormacionPuestoTrabajo</remarks>
		public virtual TList<FormacionPuestoTrabajo> Update(TList<FormacionPuestoTrabajo> entityCollection)
		{
			// The input list is returned even if the update fails and the error is swallowed.
			bool isTransacted = false;
			TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider provider; 
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out provider);

                // Snapshot of the entities for the sync service, which takes a List of EntityBase.
                var entityList = new System.Collections.Generic.List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    entityList.Add(entity);
                }

                // The provider result is not used; the input list is what gets returned.
                provider.FormacionPuestoTrabajoProvider.Update(tm, entityCollection);

                // sync
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityList, "Update");

                // Commits only after all updates and the sync report have succeeded.
                HandleTransactionCommit(tm, isTransacted);
            }
            catch (Exception ex)
            {
                // Rolls back every update from this call if any step fails.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return entityCollection;
		}
		#endregion

		#region Save

		/// <summary>
		/// Saves a <see cref="FormacionPuestoTrabajo"/> in the datasource.
		/// </summary>
		/// <param name="entity"><see cref="FormacionPuestoTrabajo"/></param>
		/// <returns></returns>
		public override FormacionPuestoTrabajo Save(FormacionPuestoTrabajo entity)
		{      
			// The passed-in entity is always returned, so the result does not signal success.
			bool isTransacted = false;
			TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider provider; 
				// Sets isTransacted so the commit below applies only to a transaction this call
				// owns.
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out provider);

				// Save lets the provider choose between insert and update. The sync below is
				// always reported as "Update", even when a new row was inserted.
				provider.FormacionPuestoTrabajoProvider.Save(tm, entity);

                // sync
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

                // Commits only after both the save and the sync report have succeeded.
                HandleTransactionCommit(tm, isTransacted);
            }
            catch (Exception ex)
            {
                // Rolls back before the policy decides whether to rethrow.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

			return entity;
		}

		/// <summary>
		///	This method wrap the '_FormacionPuestoTrabajoProvider.Save' method.
		///	This method is generated based on assumption that the associated Stored Procedure has
		/// a suffix of the generic <c>Save</c>.
		/// This method is internally called by other  ServiceFacade methods : Save, Update and Insert
		/// if a save type methods are not exposed via the procedure and coupled on an entity basis.
		///	This method provides transactionality in its default implementation.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="FormacionPuestoTrabajo">FormacionPuestoTrabajo</see> to save, typed <see cref="TList{T}"/></param>
		public virtual TList<FormacionPuestoTrabajo> Save(TList<FormacionPuestoTrabajo> entityCollection)
		{
			// The input collection is returned even when the save fails and the error is
			// swallowed.
			bool isTransacted = false;
			TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider provider; 
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out provider);

                // Collected before the save so the sync service receives every entity that was
                // passed in.
                var entityList = new System.Collections.Generic.List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    entityList.Add(entity);
                }

                // Each entity may be inserted or updated, but sync reports the whole list as
                // "Update".
                provider.FormacionPuestoTrabajoProvider.Save(tm, entityCollection);

                // sync
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityList, "Update");

                // Commits only after all saves and the sync report have succeeded.
                HandleTransactionCommit(tm, isTransacted);
            }
            catch (Exception ex)
            {
                // Rolls back every save from this call if any step fails.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return entityCollection;
		}	
		#endregion

		#region Delete

		/// <summary>
		/// Deletes by entity and reports "Delete" to sync inside the same transaction.
		/// </summary>
		public override bool Delete(FormacionPuestoTrabajo entity)
		{
			// Stays false if the delete fails and the error is swallowed.
			bool returnVal = false;
        	bool isTransacted = false;
			TransactionManager tm = null;
            try
            {
                SqlNetTiersProvider provider; 
				// Sets isTransacted so the commit below applies only to a transaction this call
				// owns.
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out provider);

                // The delete runs before the sync call. If sync throws, the rollback restores the
                // row.
                returnVal = provider.FormacionPuestoTrabajoProvider.Delete(tm, entity);

                // sync
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");

                // Commits only after both the delete and the sync report have succeeded.
                HandleTransactionCommit(tm, isTransacted);
            }
            catch (Exception ex)
            {
                // Rolls back before the policy decides whether to rethrow.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

			return returnVal;
		}
		
		/// <summary>
		/// The collection is returned unchanged, including when an error is swallowed.
		/// </summary>
		public virtual TList<FormacionPuestoTrabajo> Delete(TList<FormacionPuestoTrabajo> entityCollection)
		{
			bool isTransacted = false;
			TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider provider; 
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out provider);

                // Snapshot of the entities taken before the delete, for the sync report.
                var entityList = new System.Collections.Generic.List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    entityList.Add(entity);
                }

                // The provider result is not used; the input list is what gets returned.
                provider.FormacionPuestoTrabajoProvider.Delete(tm, entityCollection);

                // sync
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityList, "Delete");

                // Commits only after all deletes and the sync report have succeeded.
                HandleTransactionCommit(tm, isTransacted);
            }
            catch (Exception ex)
            {
                // Rolls back every delete from this call if any step fails.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return entityCollection;
		}
		#endregion

		#region Delete By PK Methods

		#region Delete By PK - IdFormacionPuestoTrabajo
		/// <summary>
		///	This method wrap the '_FormacionPuestoTrabajoProvider.Delete' method.
		///	This method deletes a record on the datasource based on the PRIMARY KEY.
		/// </summary>
		/// <param name="key"><see cref="FormacionPuestoTrabajoKey"/></param>
		public bool Delete(FormacionPuestoTrabajoKey key)
		{
			// Goes through the Int64 overload. Unlike Delete(entity), that path makes no sync
			// call.
			return Delete(key.IdFormacionPuestoTrabajo);
		}

		/// <summary>
		///	This method wrap the '_FormacionPuestoTrabajoProvider.Delete' method.
		///	This method deletes a record on the datasource based on the PRIMARY KEY.
		///	This method refers to a Stored Procedure whose name is prefixed with str_Delete.
		///	Example: strDelete_FormacionPuestoTrabajo. 
		///	Delete Methods must return boolean so as to indicate whether the deletion was successful or not.
		///	ON SUCCESS > returns 'true',
		///	ON FAILURE > returns 'false'.
		/// 	it's a good idea to set it to private if you don't want user to delete without using a related object. 
		/// </summary>
		/// <param name="_idFormacionPuestoTrabajo">Unique identifier of the <e cref="Obvobex.Altrix.Model.FormacionPuestoTrabajo">FormacionPuestoTrabajo</e> being deleted.</param>
		/// <returns>Returns True for success or False for failure.</returns>		
		public virtual bool Delete(System.Int64 _idFormacionPuestoTrabajo)
		{
			// The provider sets this to true on success. It stays false when an error is
			// swallowed.
			bool returnVal = false;
        	bool isTransacted = false;
			TransactionManager tm = null;
            try
            {
                SqlNetTiersProvider provider; 
				// Sets isTransacted so the commit below applies only to a transaction this call
				// owns.
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out provider);

				// Unlike the entity overloads, this delete does not notify the sync service.
				returnVal = provider.FormacionPuestoTrabajoProvider.Delete(tm, _idFormacionPuestoTrabajo);
                // Commits only when this call owns the transaction.
                HandleTransactionCommit(tm, isTransacted);
            }
            catch (Exception ex)
            {
                // Rolls back before the policy decides whether to rethrow.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
			return returnVal;
		}		
		#endregion
		#endregion

		#region DeepLoad Methods
		#region DeepLoad By IdFormacionPuestoTrabajo

		/// <summary>
		///		Deep Loads the <see cref="FormacionPuestoTrabajo"/> object with related entities according to a pre-defined set of references
		///		The current <see cref="IPagingInfo"/> instance is used to retrieve a <see cref="FormacionPuestoTrabajo"/> instance from the underlying source with references to other objects.
		///		The relationships corresponds to the designated Foreign Keys in the datasource.
		/// </summary>
		/// <param name="_idFormacionPuestoTrabajo">Unique identifier of the <e cref="Obvobex.Altrix.Model.FormacionPuestoTrabajo">FormacionPuestoTrabajo</e> instance.</param>
		/// <param name="deep">if set to true, child entities will be loaded with their child properties.</param>
		/// <param name="deepLoadType">Type of work to be done when deep loading child objects</param>
		/// <param name="childTypes">FormacionPuestoTrabajo Property Types to Exclude or Include in the loading process</param>
		/// <returns><see cref="FormacionPuestoTrabajo"/></returns>
		/// <remarks>Using this filter you can exclude child entities from the entity graph when deep loading or eager loading via finder methods.</remarks>
		public virtual FormacionPuestoTrabajo DeepLoadByIdFormacionPuestoTrabajo(System.Int64 _idFormacionPuestoTrabajo, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isInScope = ConnectionScope.Current.HasTransaction;
			// The load runs in its own transaction scope, separate from the one DeepLoad opens
			// below.
			FormacionPuestoTrabajo deepEntity = GetByIdFormacionPuestoTrabajo(_idFormacionPuestoTrabajo);	
			// An id with no matching row returns null and skips DeepLoad.
			if (deepEntity != null)
			{
				this.DeepLoad(deepEntity, deep, deepLoadType, childTypes);
			}
			return deepEntity;
		}

		#endregion
		
		#region DeepLoad

		/// <summary>
		///		Deep Loads the <see cref="FormacionPuestoTrabajo"/> object with related entities according to a pre-defined set of references
		///		The relationships corresponds to the designated Foreign Keys in the datasource.
		/// </summary>
		/// <param name="entity">FormacionPuestoTrabajo instance.</param>
		public virtual void DeepLoad(FormacionPuestoTrabajo entity)
		{
			// Shallow load: only direct children are loaded, and the empty type list means no type
			// filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		///		Deep Loads the <see cref="FormacionPuestoTrabajo"/> object with related entities according to a pre-defined set of references
		///		The relationships corresponds to the designated Foreign Keys in the datasource.
		/// </summary>
		/// <param name="entity">FormacionPuestoTrabajo instance.</param>
		/// <param name="deep">if set to true, child entities will be loaded with their child properties.</param>
		public virtual void DeepLoad(FormacionPuestoTrabajo entity, bool deep)
		{
			// The empty type list with IncludeChildren means no type filter is applied.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		///		Deep Loads the <see cref="FormacionPuestoTrabajo"/> object with related entities according to a pre-defined set of references
		///		The current <see cref="IPagingInfo"/> instance is used to retrieve a <see cref="FormacionPuestoTrabajo"/> instance from the underlying source with references to other objects.
		///		The relationships corresponds to the designated Foreign Keys in the datasource.
		/// </summary>
		/// <param name="entity">FormacionPuestoTrabajo instance.</param>
		/// <param name="deep">if set to true, child entities will be loaded with their child properties.</param>
		/// <param name="deepLoadType">Type of work to be done when deep loading child objects</param>
		/// <param name="childTypes">FormacionPuestoTrabajo Property Types to Exclude or Include in the loading process</param>
		/// <remarks>Using this filter you can exclude child entities from the entity graph when deep loading or eager loading via finder methods.</remarks>
		public virtual void DeepLoad(FormacionPuestoTrabajo entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
            SqlNetTiersProvider provider = null;
			try
			{
				// This load has no commit step; the transaction is only rolled back on failure.
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// The entity passed in is filled in place. Nothing is returned.
				provider.FormacionPuestoTrabajoProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
            catch (Exception ex)
            {
                // A swallowed error leaves the entity only partly loaded.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
		}	
			
		#endregion
		
		
		#region DeepLoad Collection
		/// <summary>
		///		Deep Loads the <see cref="FormacionPuestoTrabajo"/> object with related entities according to a pre-defined set of references
		///		The relationships corresponds to the designated Foreign Keys in the datasource.
		///		This methods loads all child properties in one go using optimised stored procedures for the operation.
		///		If you find that the number of records is higher and causing large amounts of data traffic, use the paged DeepLoad method instead to
		///		load in pages.
		/// </summary>
		public virtual void DeepLoad(TList<FormacionPuestoTrabajo> entityCollection)
		{
			// Shallow load with no type filter.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="FormacionPuestoTrabajo"/> object with related entities according to a pre-defined set of references
		///		The relationships corresponds to the designated Foreign Keys in the datasource.
		///		This methods loads all child properties in one go using optimised stored procedures for the operation.
		///		If you find that the number of records is higher and causing large amounts of data traffic, use the paged DeepLoad method instead to
		///		load in pages.
		/// </summary>
		public virtual void DeepLoad(TList<FormacionPuestoTrabajo> entityCollection, bool deep)
		{
			// The deep flag is passed on with no type filter.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="FormacionPuestoTrabajo"/> object with related entities according to a pre-defined set of references
		///		The current <see cref="IPagingInfo"/> instance is used to retrieve a <see cref="FormacionPuestoTrabajo"/> instance from the underlying source with references to other objects.
		///		The relationships corresponds to the designated Foreign Keys in the datasource.
		///		<remarks>Deep Loads with the IncludeChildren option by default</remarks>
		/// </summary>
		/// <param name="deep">if set to true, child entities will be loaded with their child properties.</param>
		/// <param name="deepLoadType">Type of work to be done when deep loading child objects</param>
		/// <param name="entityCollection">FormacionPuestoTrabajo instance.</param>
		/// <param name="childTypes">FormacionPuestoTrabajo Property Types to Exclude or Include in the loading process</param>
		/// <remarks>Using this filter you can exclude child entities from the entity graph when deep loading or eager loading via finder methods.</remarks>
		public override void DeepLoad(TList<FormacionPuestoTrabajo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
            SqlNetTiersProvider provider = null;
			try
			{
				// This load has no commit step; the transaction is only rolled back on failure.
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// Every entity in the collection is filled in place in one provider call.
				provider.FormacionPuestoTrabajoProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
            catch (Exception ex)
            {
                // A swallowed error can leave some entities loaded and others not.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
		}			
		#endregion 
		#endregion
		
		#region DeepSave Methods
		#region DeepSave

		/// <summary>
		///		Deep Save the <see cref="FormacionPuestoTrabajo"/> object with related entities according to a pre-defined set of references
		///		The relationships corresponds to the designated Foreign Keys in the datasource.
		/// </summary>
		/// <param name="entity"><see cref="FormacionPuestoTrabajo"/> instance</param>
		/// <remarks>This method wraps it's functionality around the DataRepository.FormacionPuestoTrabajoProvider.DeepSave(...)</remarks>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(FormacionPuestoTrabajo entity)
		{
			// Saves the entity and all of its children, with no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		///		Deep Save the <see cref="FormacionPuestoTrabajo"/> object with related entities according to a pre-defined set of references
		///		The relationships corresponds to the designated Foreign Keys in the datasource.
		/// </summary>
		/// <param name="entity"><see cref="FormacionPuestoTrabajo"/> instance</param>
        /// <param name="deepSaveType">Type of work to be done when deep loading child objects</param>
        /// <param name="childTypes">Types to exclude when deep saving child objects</param>
		/// <remarks>This method wraps it's functionality around the DataRepository.FormacionPuestoTrabajoProvider.DeepSave(...)</remarks>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(FormacionPuestoTrabajo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Stays false if the deep save fails and the error is swallowed.
			bool returnVal = false;
			bool isTransacted = false;
			TransactionManager tm = null;
            SqlNetTiersProvider provider = null;

            try
            {
				// Sets isTransacted so the commit below applies only to a transaction this call
				// owns.
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out provider);

				// Unlike Save, this path makes no sync call.
				returnVal = provider.FormacionPuestoTrabajoProvider.DeepSave(tm, entity, deepSaveType, childTypes);
             	// The whole entity graph is committed together.
             	HandleTransactionCommit(tm, isTransacted);
            }
            catch (Exception ex)
            {
            	// Rolls back the whole graph if any part fails.
            	HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

			return returnVal;
		}			
		
		#endregion
		
		#region DeepSave Collection
		/// <summary>
		///		Saves the property collection of the <see cref="FormacionPuestoTrabajo"/> object
		///		The relationship is determined by the Foreign Keys in the datasource and saved using <see cref="Obvobex.Altrix.Services.FormacionPuestoTrabajoService.DeepSave(FormacionPuestoTrabajo)"/>. 
		/// </summary>
		/// <param name="entityCollection"><see cref="FormacionPuestoTrabajo"/> instance</param>
		/// <remarks>
		/// <seealso cref="DeepSave(TList{FormacionPuestoTrabajo})"/>
		/// </remarks>
		public virtual bool DeepSave(TList<FormacionPuestoTrabajo> entityCollection)
		{
			// Saves every entity with its children, with no type filter.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

	
		/// <summary>
		///		Saves the property collection of the <see cref="FormacionPuestoTrabajo"/> object with the related entity according to a pre-defined set of references
		///		The relationships corresponds to the designated Foreign Keys in the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="FormacionPuestoTrabajo"/> instances.</param>
        /// <param name="deepSaveType">Type of work to be done when deep loading child objects</param>
        /// <param name="childTypes">Types to exclude when deep saving child objects</param>
		/// <remarks>This method wraps it's functionality around the DataRepository.FormacionPuestoTrabajoProvider.DeepSave(...)</remarks>
		/// <returns>true means success. You can also call the DeepSave on the generated provider</returns>
		public override bool DeepSave(TList<FormacionPuestoTrabajo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Stays false if the deep save fails and the error is swallowed.
			bool returnVal = false;
			bool isTransacted = false;
			TransactionManager tm = null;
            SqlNetTiersProvider provider = null;

            try
            {
				// Sets isTransacted so the commit below applies only to a transaction this call
				// owns.
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out provider);

				// Makes no sync call. The success flag comes from the provider.
				returnVal = provider.FormacionPuestoTrabajoProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
             	// Every entity graph in the collection is committed as one unit.
             	HandleTransactionCommit(tm, isTransacted);
            }
            catch (Exception ex)
            {
            	// Rolls back every graph in the collection if any part fails.
            	HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

			return returnVal;		
		}
		#endregion
		#endregion
		#endregion
	} // end class
} // end namespace
