/*
 * Provides create, read, update, delete, deep-load and deep-save operations for
 * ParametroAplicacion entities by delegating to ParametroAplicacionProvider. Every operation
 * follows the same sequence: the inherited HandleTransactionAndProviderSetup supplies a
 * TransactionManager and provider, the provider call runs, and write operations then notify the
 * ISyncService found in AltrixApp.Services before HandleTransactionCommit runs. Any exception
 * rolls the transaction back. DomainUtil.HandleException then decides, with layerExceptionPolicy,
 * whether to rethrow; otherwise the method returns its default value. Object-typed members such as
 * Add, SaveEntity, GetByPrimaryKey and Search let callers work with the entity without knowing its
 * type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using Obvobex.Altrix.Core ;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Services
{
	#region ParametroAplicacionServiceBase
	
	/// <summary>
	/// This class is the base class for any service that works against the <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> domain.
	/// </summary>
	/// <remarks>
	/// This class provides you with the CRUD methods that are defined against the ParametroAplicacion Aggregate.
	/// Discussion of the methods defined here can be found in the <see cref="Obvobex.Altrix.Services.ParametroAplicacionService"/> class.
	/// </remarks>
	/// <seealso cref="Obvobex.Altrix.Services.ParametroAplicacionService"/>
	[DataObject]
	[CLSCompliant(true)]
	public class ParametroAplicacionServiceBase : ServiceBase<ParametroAplicacion, ParametroAplicacionKey>, IEntityServiceModel
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the ParametroAplicacionServiceBase class.
		/// </summary>
		public ParametroAplicacionServiceBase() : base()
		{
		}
		
		#endregion Constructors
		
		#region Create Factory Methods
		
		/// <summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instance.
		/// </summary>
		/// <param name="_idParametroAplicacion">A <see cref="System.Int64"/> instance.</param>
		/// <param name="_nombreParametro">A <see cref="System.String"/> instance.</param>
		/// <param name="_valorParametro">A <see cref="System.String"/> instance.</param>
		/// <param name="_idTipoParametroAplicacion">A <see cref="System.Nullable`1"/> instance.</param>
		public static Obvobex.Altrix.Model.ParametroAplicacion CreateParametroAplicacion(long _idParametroAplicacion, string _nombreParametro, string _valorParametro, System.Nullable<long> _idTipoParametroAplicacion)
		{
			// Only builds an in-memory entity from the given values. Nothing reaches the database
			// until Insert or Save is called.
			Obvobex.Altrix.Model.ParametroAplicacion entity = new Obvobex.Altrix.Model.ParametroAplicacion();
			entity.IdParametroAplicacion = _idParametroAplicacion;
			entity.NombreParametro = _nombreParametro;
			entity.ValorParametro = _valorParametro;
			
			entity.IdTipoParametroAplicacion = _idTipoParametroAplicacion;
			return entity;
		}
		
		#endregion Create Factory Methods
		
		#region Key functions
		
		/// <summary>
		/// Gets an instance of <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> by it's key value.
		/// </summary>
		/// <param name="key">The primary key value.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instance.</returns>
		/// <seealso cref="Obvobex.Altrix.Model.ParametroAplicacionKey"/>
		/// <seealso cref="GetByIdParametroAplicacion(long)"/>
		public override Obvobex.Altrix.Model.ParametroAplicacion Get(Obvobex.Altrix.Model.ParametroAplicacionKey key)
		{
			// The key holds only IdParametroAplicacion, so a key lookup is the same as the
			// primary-key lookup.
			return GetByIdParametroAplicacion(key.IdParametroAplicacion);
		}
		
		#endregion Key functions
		
		#region Get By Index Functions
		
		/// <summary>
		/// Gets an instance of <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> using the "PK_ParametroAplicacion" primary key index.
		/// </summary>
		/// <remarks>
		/// Primary Key.
		/// </remarks>
		/// <param name="_idParametroAplicacion">A <see cref="System.Int64"/> instance that references the IdParametroAplicacion property in an instance of the <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> type.</param>
		/// <returns>An instance of a <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> type.</returns>
		public virtual Obvobex.Altrix.Model.ParametroAplicacion GetByIdParametroAplicacion(long _idParametroAplicacion)
		{
			#region Init
			// Stays null when the provider finds no row, or when the exception policy absorbs a
			// failure, so callers must check for null.
			Obvobex.Altrix.Model.ParametroAplicacion returnItem = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currenttProvider = null;
			#endregion Init

			try
			{
				// Uses the setup overload without the validity flag. Reads never call
				// HandleTransactionCommit; the transaction is touched only on the failure path.
				tm = this.HandleTransactionAndProviderSetup(tm, out currenttProvider);
				returnItem = currenttProvider.ParametroAplicacionProvider.GetByIdParametroAplicacion(tm, _idParametroAplicacion);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
				// When HandleException returns true, the original exception is rethrown with its
				// stack intact. When it returns false, the error is absorbed and execution falls
				// through to return null.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					// No specific behavior defined, default to the BaseServiceBase class' behavior.
					throw;
				}
			}
			return returnItem;
		}
		
		#endregion Get By Index Functions
		
		#region Get Methods
		
		/// <summary>
		/// Gets all <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> records.
		/// </summary>
		/// <returns>A strongly-typed <see cref="IList"/> instance.</returns>
		/// <remarks>Alias for the GetAll method</remarks>
		/// <seealso cref="GetAll()"/>
		public IList Get()
		{
			// Returns the TList from GetAll typed as a non-generic IList.
			return GetAll();
		}
		
		#endregion Get Methods
		
		#region Add Methods

		/// <summary>
		/// Create a new and empty instance entity.
		/// </summary>
		public virtual object Add()
		{
			// Creates the entity through AppService without saving it; SaveEntity or Save must be
			// called afterwards to persist it.
			return AppService.Create<Obvobex.Altrix.Model.ParametroAplicacion>();
		}
		
		/// <summary>
		/// Save an instance of <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/>.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instance.</param>
		public void SaveEntity(object entity)
		{
			// The explicit cast throws InvalidCastException when entity is not a
			// ParametroAplicacion. The work then runs through Save, including its sync and commit
			// steps.
			this.Save((Obvobex.Altrix.Model.ParametroAplicacion)entity);
		}
		
		/// <summary>
		/// Delete an instance of <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/>.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instance.</param>
		public bool DeleteEntity(object entity)
		{
			// Goes through Delete(entity), so the sync service is told about the delete. The cast
			// throws for any other type.
			return this.Delete((Obvobex.Altrix.Model.ParametroAplicacion)entity);
		}
		
		#endregion Add Methods
		
		#region Mapped Functions
		
		/// <summary>
		/// A mapped function to <see cref="Cancel(Obvobex.Altrix.Model.ParametroAplicacion)"/>.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			// Passes the object to AppService.CancelInstance without touching the database or any
			// transaction.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Implmentation of the mapped function <see cref="GetByIdParametroAplicacion(long)"/>.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null before any lookup is made.
			if (key == null)
			{
				return null;
			}
			
			// A boxed long is used directly. Any other type goes through ToString; for example, a
			// boxed int 42 becomes "42", parses to 42 and loads that row.
			if (key is long)
			{
				return GetByIdParametroAplicacion((long) key);
			}
			
			long tmpIdParametroAplicacion;
			// Text that does not parse as a long, such as "abc", returns null without querying the
			// provider.
			return (long.TryParse(key.ToString(), out tmpIdParametroAplicacion)) ? GetByIdParametroAplicacion(tmpIdParametroAplicacion) : null;		
		}
		
		/// <summary>
		/// A mapped function to <see cref="Find(string)"/>.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			// Set up the parameters collection.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause becomes the collection's raw filter expression, so it must be
			// written in terms the provider's Find accepts. orderBy may be null.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		
		/// <summary>
		/// A mapped function to <see cref="GetType()"/>.
		/// </summary>
 		public Type GetEntityType()
        {
            // Reports the entity type this service handles, for callers that hold the service only
            // as an object.
            return typeof(Obvobex.Altrix.Model.ParametroAplicacion);
        }
			
		/// <summary>
		/// A mapped function to <see cref="GetAll()"/>.
		/// </summary>
		public override TList<ParametroAplicacion> GetAll()
		{
			// Holds the provider's list of all rows, or null when the exception policy absorbs a
			// failure.
			TList<ParametroAplicacion> returnItem = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out currentProvider);
				returnItem = currentProvider.ParametroAplicacionProvider.GetAll(tm);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
				// No specific behavior defined, default to the BaseServiceBase class' behavior.
					throw;
				}
			}
			return returnItem;
		}

		/// <summary>
		/// A mapped function to <see cref="Find(string)"/>.
		/// </summary>
		public virtual TList<ParametroAplicacion> Find(string whereClause)
		{
			// Search returns the TList built by Find, so the as-cast yields that list. No ordering
			// is applied.
			return this.Search(whereClause, null) as TList<ParametroAplicacion>;
		}
		
		/// <summary>
		/// A mapped function to <see cref="Find(SqlFilterParameterCollection)"/>.
		/// </summary>
		public virtual TList<ParametroAplicacion> Find(IFilterParameterCollection parameters)
        {
			// Call the strongly-typed version
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// A mapped function to <see cref="Find(SqlFilterParameterCollection,string)"/>.
		/// </summary>
		public virtual TList<ParametroAplicacion> Find(IFilterParameterCollection parameters, string orderBy)
        {
			#region Init
			TransactionManager tm = null;
			TList<ParametroAplicacion> returnItem = null;
			SqlNetTiersProvider currentProvider = null;
			#endregion Init
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out currentProvider);
				// Runs under the transaction manager from setup, so the query takes part in any
				// current transaction. A read never commits.
				returnItem = currentProvider.ParametroAplicacionProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					// No specific behavior defined, default to the BaseServiceBase class' behavior.
					throw;
				}
			}
			return returnItem;
		}

		#endregion Mapped Functions

		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instance into the database and return a bool value.
		/// </summary>
		/// <param name="entity">An instance of the <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> type to insert.</param>
		/// <returns>Returns <c>true</c> if succeeded; false otherwise.</returns>
		public override bool Insert(Obvobex.Altrix.Model.ParametroAplicacion entity)
		{
			// retval reflects only the provider's answer. validInput, set by setup, is what
			// HandleTransactionCommit receives to decide about committing.
			bool retval = false;	
			bool validInput	= false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out validInput, out currentProvider);
      	
                if(currentProvider.ParametroAplicacionProvider.Insert(tm, entity))
		    	{
					retval = true;
				}
	           
			    // Get the current instance of the ISyncService from Service Locator
			    ISyncService syncService = AltrixApp.Services.Get<ISyncService>();    
			    // The sync service is notified before the commit, even when the provider returned
			    // false. If Sync throws, the catch block rolls back the insert. The
			    // null-conditional call skips notification when no service is registered.
			    syncService?.Sync(entity, "Insert");

                // Commit transaction
                this.HandleTransactionCommit(tm, validInput);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					// No specific behavior defined, default to the BaseServiceBase class' behavior.
					throw;
				}
			}
		     
			// False both when the provider rejects the insert and when the exception policy
			// absorbs a failure.
			return retval;
		}
		
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instance into the database and return the same TList&amp;lt;T&amp;gt; after insert.
		/// </summary>
		/// <param name="entityCollection">An instance of the <see cref="TList&lt;ParametroAplicacion&gt;"/> type to insert.</param> 
    /// <remarks>After insert, the pk property for the entity was updated.</remarks>
    public virtual TList<ParametroAplicacion> Insert(TList<ParametroAplicacion> entityCollection)
    {	
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentProvider;
				bool successfulTransaction = false;
				tm = this.HandleTransactionAndProviderSetup(tm, out successfulTransaction, out currentProvider);
			
				// The entities are copied into a List<EntityBase> because the sync call takes that
				// list type. The copy is made before the provider inserts them.
				List<EntityBase> insertedEntities = new List<EntityBase>();
				foreach(ParametroAplicacion entity in entityCollection)
				{
					insertedEntities.Add(entity);
				}

				// The provider's return value is not examined; the call counts as successful
				// whenever no exception is thrown.
				currentProvider.ParametroAplicacionProvider.Insert(tm, entityCollection);
				
				// Get the current instance of the ISyncService from Service Locator
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();    
				syncService?.Sync(insertedEntities, "Insert");
				
				// Commit transaction
				this.HandleTransactionCommit(tm, successfulTransaction);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					// No specific behavior defined, default to the BaseServiceBase class' behavior.
					throw;
				}
			}
		    // The caller's collection comes back unchanged in identity, even when the insert
		    // failed and the exception policy absorbed the error.
		    return entityCollection;
		}
		
		#endregion	
		
		#region Update Methods

        /// <summary>
        /// Update an existing <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instance in the database and return a bool value.
        /// </summary>
        /// <param name="entity">An instance of the <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> type to update.</param>
        /// <returns>Returns <c>true</c> if succeeded; false otherwise.</returns>
        public override bool Update(Obvobex.Altrix.Model.ParametroAplicacion entity)
		{
			// Follows the same sequence as Insert(entity): setup, provider call, sync, then
			// commit, with rollback and the exception policy on failure.
			bool retval = false;
			bool validInput	= false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out validInput, out currentProvider);
				
			    if(currentProvider.ParametroAplicacionProvider.Update(tm, entity))
			    {
					retval = true;
				}
					
			    // Get the current instance of the ISyncService from Service Locator
			    ISyncService syncService = AltrixApp.Services.Get<ISyncService>();    
			    // Sync runs before the commit whatever the provider returned, so a sync failure
			    // rolls back the update.
			    syncService?.Sync(entity, "Update");

                // Commit transaction
                this.HandleTransactionCommit(tm, validInput);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
				// No specific behavior defined, default to the BaseServiceBase class' behavior.
					throw;
				}
			}

			return retval;
		}

        /// <summary>
        /// Update an existing <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instance in the database and return the same TList after update.
        /// </summary>
        /// <param name="entityCollection">An instance of the <see cref="TList&lt;ParametroAplicacion&gt;"/> type to update.</param>
        /// <returns>A instance of the <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> type.</returns>
		public virtual TList<ParametroAplicacion> Update(TList<ParametroAplicacion> entityCollection)
		{
			TransactionManager tm = null;
            
			try
			{
				SqlNetTiersProvider currentProvider;
				bool successfulTransaction = false;
				tm = this.HandleTransactionAndProviderSetup(tm, out successfulTransaction, out currentProvider);
							
				// Copied into a List<EntityBase> for the sync call, as in the collection Insert.
				List<EntityBase> updatedEntities = new List<EntityBase>();
				foreach(ParametroAplicacion entity in entityCollection)
				{
					updatedEntities.Add(entity);
				}
				
				// The provider's result is not checked; only an exception marks a failure.
				currentProvider.ParametroAplicacionProvider.Update(tm, entityCollection);
				
				// Get the current instance of the ISyncService from Service Locator
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();    
				syncService?.Sync(updatedEntities, "Update");

				// Commit transaction
				this.HandleTransactionCommit(tm, successfulTransaction);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					// No specific behavior defined, default to the BaseServiceBase class' behavior.
					throw;
				}
			}
            // The same collection reference is returned whether or not the update succeeded.
            return entityCollection;
		}

		#endregion

		#region Save Methods

		/// <summary>
		/// Saves (Insert or Update logic) a <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instance.
		/// </summary>
		/// <param name="entity">An instance of the <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> type to save.</param>
		public override Obvobex.Altrix.Model.ParametroAplicacion Save(Obvobex.Altrix.Model.ParametroAplicacion entity)
		{
			bool validInput	= false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out validInput, out currentProvider);

				// The provider decides between insert and update; this method does not inspect the
				// entity's state.
				currentProvider.ParametroAplicacionProvider.Save(tm, entity);
			    // Get the current instance of the ISyncService from Service Locator
			    ISyncService syncService = AltrixApp.Services.Get<ISyncService>();    
			    // Save always reports the change to the sync service as "Update", whether the
			    // provider inserted or updated the row.
			    syncService?.Sync(entity, "Update");
                
                // Commit transaction
                this.HandleTransactionCommit(tm, validInput);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					// No specific behavior defined, default to the BaseServiceBase class' behavior.
					throw;
				}
			}
			// Returns the same entity reference, including when the exception policy absorbed a
			// failure.
			return entity;
		}
	
	
		/// <summary>
		/// Saves (Insert or Update logic) a <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instance.
		/// </summary>
		/// <param name="entityCollection">An instance of the <see cref="TList&lt;ParametroAplicacion&gt;"/> type to save.</param>
		public virtual TList<ParametroAplicacion> Save(TList<ParametroAplicacion> entityCollection)
		{			
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentProvider;
				bool successfulTransaction = false;
				tm = this.HandleTransactionAndProviderSetup(tm, out successfulTransaction, out currentProvider);
	
			    // The copy gives the sync call its List<EntityBase>. It is taken before the
			    // provider saves the collection.
			    List<EntityBase> updatedEntities = new List<EntityBase>();
                foreach(ParametroAplicacion entity in entityCollection)
                {
			        updatedEntities.Add(entity);
                }

			    currentProvider.ParametroAplicacionProvider.Save(tm, entityCollection);
			    
			    // Get the current instance of the ISyncService from Service Locator
			    ISyncService syncService = AltrixApp.Services.Get<ISyncService>();    
			    // Every entity in the collection is reported as "Update", matching the
			    // single-entity Save.
			    syncService?.Sync(updatedEntities, "Update");

                // Commit transaction
                this.HandleTransactionCommit(tm, successfulTransaction);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					// No specific behavior defined, default to the BaseServiceBase class' behavior.
					throw;
				}
			}
		    return entityCollection;		
		}
		#endregion

		#region Delete Methods

        /// <summary>
        /// Deletes a <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instance from the database using the entity's PK - return bool value.
        /// </summary>
        /// <param name="entity">A <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instance to be deleted in the database.</param>
        /// <returns>Returns <c>true</c> if succeeded; false otherwise.</returns>
        public override bool Delete(Obvobex.Altrix.Model.ParametroAplicacion entity)
        {
            // retval holds only the provider's answer. The commit depends on validInput from
            // setup.
            bool retval = false;
            bool validInput = false;
            TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider currentProvider;
                tm = this.HandleTransactionAndProviderSetup(tm, out validInput, out currentProvider);

                if (currentProvider.ParametroAplicacionProvider.Delete(tm, entity))
                {
                    retval = true;
                }

                // Get the current instance of the ISyncService from Service Locator
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // The "Delete" notification is sent before the commit, even when the provider
                // deleted nothing. A sync failure rolls the delete back.
                syncService?.Sync(entity, "Delete");

                // Commit transaction
                this.HandleTransactionCommit(tm, validInput);
            }
            catch (Exception exc)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    // No specific behavior defined, default to the BaseServiceBase class' behavior.
                    throw;
                }
            }
            return retval;
        }

		/// <summary>
		/// Deletes a list of <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instances from the database using a collection of objects.
		/// </summary>
		/// <param name="entityCollection">A list of <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instances to be deleted in the database.</param>
		public virtual TList<ParametroAplicacion> Delete(TList<ParametroAplicacion> entityCollection)
        {
            TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider currentProvider;
                bool successfulTransaction = false;
                tm = this.HandleTransactionAndProviderSetup(tm, out successfulTransaction, out currentProvider);

                List<EntityBase> deletedEntities = new List<EntityBase>();
                foreach(ParametroAplicacion entity in entityCollection)
                {
                    deletedEntities.Add(entity);
                }

                // The provider's return value is ignored; only an exception marks a failure.
                currentProvider.ParametroAplicacionProvider.Delete(tm, entityCollection);
                
                // Get the current instance of the ISyncService from Service Locator
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();    
                // All copied entities are reported together under "Delete" in a single sync call.
                syncService?.Sync(deletedEntities, "Delete");

                // Commit transaction
                this.HandleTransactionCommit(tm, successfulTransaction);
            }
            catch(Exception exc)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    // No specific behavior defined, default to the BaseServiceBase class' behavior.
                    throw;
                }
            }
            // The same collection is returned whatever the outcome.
            return entityCollection;
		}
		#endregion

		#region Delete By Index Functions

        /// <summary>
        /// Deletes a <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instance from the database using the entity's primary key values.
        /// </summary>
        public bool Delete(Obvobex.Altrix.Model.ParametroAplicacionKey key)
		{
			// Deletes through Delete(long), which, unlike Delete(entity), sends no sync
			// notification.
			return Delete(key.IdParametroAplicacion);
		}

        /// <summary>
        /// Deletes a <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instance from the database using a unique index.
        /// </summary>
        /// <returns>Returns <c>true</c> if succeeded; false otherwise.</returns>
        public virtual bool Delete(long _idParametroAplicacion)
        {
            bool returnValue = false;
            bool validInput = false;
            TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider currentProvider;
                tm = this.HandleTransactionAndProviderSetup(tm, out validInput, out currentProvider);
                
                // Both branches only copy the provider's result into returnValue. No sync service
                // is called on this path.
                if(!currentProvider.ParametroAplicacionProvider.Delete(tm, _idParametroAplicacion))
                {   
                    returnValue = false;
                }
                else
                {
                    returnValue = true;
                }
                
                // Commit transaction
                this.HandleTransactionCommit(tm, validInput);
            }
            catch(Exception exc)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    // No specific behavior defined, default to the BaseServiceBase class' behavior.
                    throw;
                }
            }
            // False when no row was deleted or when the exception policy absorbed a failure.
            return returnValue;
        }
		#endregion

		#region DeepLoad By Index Methods

        /// <summary>
        /// Gets a <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instance by Index Functions and load the property references with deep mode and different types.
        /// </summary>
        /// <param name="_idParametroAplicacion">A <see cref="System.Int64"/> instance that references the IdParametroAplicacion property in an instance of the <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> type.</param>
        /// <param name="deep">Deep load type, <c>true</c> is deep, <c>false</c> is shallow</param>
        /// <param name="deepLoadType">Deep loading type, using include or exclude behavior.</param>
        /// <param name="childTypes">Type array to include or exclude.</param>
        /// <returns>An instance of a <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> type.</returns>
        public virtual Obvobex.Altrix.Model.ParametroAplicacion DeepLoadByIdParametroAplicacion(long _idParametroAplicacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            bool isDeepCall = ConnectionScope.Current.HasTransaction;
					
			// The row is loaded first. Deep loading runs only when it exists, so an unknown id
			// returns null without a second provider call.
			Obvobex.Altrix.Model.ParametroAplicacion returnItem = GetByIdParametroAplicacion(_idParametroAplicacion);
			if (returnItem != null)
			{
                DeepLoad(returnItem, deep, deepLoadType, childTypes);
			}		
			
            return returnItem;
        }
        
		#endregion

		#region DeepLoad Methods
		
        /// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> object with criteria based of its child Property collections.
		/// </summary>
        /// <param name="entity">Type <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instance.</param>
        public virtual void DeepLoad(Obvobex.Altrix.Model.ParametroAplicacion entity)
        {
			// A shallow load: deep is false, with IncludeChildren and an empty child-type list.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
        }

        /// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> object with criteria it based of its child Property collections.
		/// </summary>
        /// <param name="entity">Type <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instance.</param>
        /// <param name="deep">Deep load type, <c>true</c> is deep, <c>false</c> is shallow.</param>
        public virtual void DeepLoad(Obvobex.Altrix.Model.ParametroAplicacion entity, bool deep)
        {
			// Keeps the caller's deep flag, using IncludeChildren and an empty child-type list.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
        }

        /// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> object with criteria based of its child Property collections with deep mode and different types.
		/// </summary>
        /// <param name="entity">Type <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> instance.</param>
        /// <param name="deep">Deep load type, <c>true</c> is deep, <c>false</c> is shallow</param>
        /// <param name="deepLoadType">Deep loading type, using include or exclude behavior.</param>
        /// <param name="childTypes">Type array to include or exclude.</param>
        public virtual void DeepLoad(Obvobex.Altrix.Model.ParametroAplicacion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			#region PROPERTIES
				
			#endregion
		
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out currentProvider);
				// Fills the entity's related properties in place. No commit is made, and a failure
				// rolls back and then follows the exception policy.
				currentProvider.ParametroAplicacionProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					// No specific behavior defined, default to the BaseServiceBase class' behavior.
					throw;
				}
			}
        }
		
				
		/// <summary>
		/// Deep Loads a <see cref="TList&lt;ParametroAplicacion&gt;" /> instance.
		/// </summary>
		/// <param name="entityCollection">Type <see cref="TList&lt;ParametroAplicacion&gt;" /> instance.</param>
        public virtual void DeepLoad(TList<ParametroAplicacion> entityCollection)
        {
            // A shallow collection load with IncludeChildren and no child types.
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
        }

        /// <summary>
		/// Deep Loads a <see cref="TList&lt;ParametroAplicacion&gt;" /> instance.
		/// </summary>
        /// <param name="entityCollection">Type <see cref="TList&lt;ParametroAplicacion&gt;" /> instance.</param>
        /// <param name="deep">Deep load type, <c>true</c> is deep, <c>false</c> is shallow.</param>
        public virtual void DeepLoad(TList<ParametroAplicacion> entityCollection, bool deep)
        {
            // Keeps the caller's deep flag for every entity in the collection.
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
        }

        /// <summary>
		/// Deep Loads a <see cref="TList&lt;ParametroAplicacion&gt;" /> instance.
		/// </summary>
        /// <param name="entityCollection">Type <see cref="TList&lt;ParametroAplicacion&gt;" /> instance.</param>
        /// <param name="deep">Deep load type, <c>true</c> is deep, <c>false</c> is shallow</param>
        /// <param name="deepLoadType">Deep loading type, using include or exclude behavior.</param>
        /// <param name="childTypes">Type array to include or exclude.</param>
        public override void DeepLoad(TList<ParametroAplicacion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			#region PROPERTIES
				
			#endregion
			
			
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out currentProvider);		    
				// Loads related data for the whole collection in one provider call under one
				// transaction manager.
				currentProvider.ParametroAplicacionProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					// No specific behavior defined, default to the BaseServiceBase class' behavior.
					throw;
				}
			}
        }

		#endregion
		
		#region DeepSave By Index Methods

        /// <summary>
        /// Deep Saves a <see cref="Obvobex.Altrix.Model.ParametroAplicacion" /> object.
        /// </summary>
        /// <param name="entity">Type <see cref="Obvobex.Altrix.Model.ParametroAplicacion" /> instance.</param>
        public override bool DeepSave(Obvobex.Altrix.Model.ParametroAplicacion entity)
        {
            // Delegates with IncludeChildren and an empty child-type list.
            return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
        }

        /// <summary>
        /// Deep Saves a <see cref="Obvobex.Altrix.Model.ParametroAplicacion" /> object.
        /// </summary>
        /// <param name="entity">Type <see cref="Obvobex.Altrix.Model.ParametroAplicacion" /> instance.</param>
        /// <param name="deepSaveType">DeepSave loading type, using include or exclude behavior.</param>
        /// <param name="childTypes">Type array to include or exclude.</param>
    	public override bool DeepSave(Obvobex.Altrix.Model.ParametroAplicacion entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            bool returnValue = false;
            bool isValidInput = false;
            TransactionManager tm = null;
            SqlNetTiersProvider currentProvider = null;
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out isValidInput, out currentProvider);

				// Unlike the plain write methods, DeepSave sends no sync notification. The
				// provider's result becomes the return value, and the commit still depends on
				// isValidInput.
				returnValue = currentProvider.ParametroAplicacionProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
                // Commit transaction
                this.HandleTransactionCommit(tm, isValidInput);

            }
            catch (Exception exc)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    // No specific behavior defined, default to the BaseServiceBase class' behavior.
                    throw;
                }
            }

            // False when the provider reports failure or when the exception policy absorbs an
            // error.
            return returnValue;

        }
        
        /// <summary>
		/// Deep Saves a <see cref="TList&lt;ParametroAplicacion&gt;" /> instance.
		/// </summary>
		/// <param name="entityCollection">Type <see cref="TList&lt;ParametroAplicacion&gt;" /> instance.</param>
        public virtual bool DeepSave(TList<ParametroAplicacion> entityCollection)
        {
            // Delegates with IncludeChildren and an empty child-type list.
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
        }

        /// <summary>
		/// Deep Saves a <see cref="TList&lt;ParametroAplicacion&gt;" /> instance.
		/// </summary>
        /// <param name="entityCollection">Type <see cref="TList&lt;ParametroAplicacion&gt;" /> instance.</param>
        /// <param name="deepSaveType">DeepSave loading type, using include or exclude behavior.</param>
        /// <param name="childTypes">Type array to include or exclude.</param>
        public override bool DeepSave(TList<ParametroAplicacion> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            bool returnValue = false;
            bool isValidInput = false;
            TransactionManager tm = null;
            SqlNetTiersProvider currentProvider = null;
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out isValidInput, out currentProvider);

				// The whole collection is saved in one provider call, so one commit or one
				// rollback covers every entity.
				returnValue = currentProvider.ParametroAplicacionProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);

                // Commit transaction
                this.HandleTransactionCommit(tm, isValidInput);
            }
            catch (Exception exc)
            {
                this.HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    // No specific behavior defined, default to the BaseServiceBase class' behavior.
                    throw;
                }
            }
            // Mirrors the provider's result, or stays false when a failure is absorbed.
            return returnValue;
        }

		#endregion
		
	} // end class
	#endregion ParametroAplicacionServiceBase
} // end namespace
