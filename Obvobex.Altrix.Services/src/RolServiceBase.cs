using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
    /// Class that represent the Service Agent for the <see cref="Rol"/> table.
    /// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class RolServiceBase : ServiceBase<Rol, RolKey>, IEntityServiceModel
	{

		public RolServiceBase()
		{
		}

        /// <summary>
		/// Create a new instance of the <see cref="Obvobex.Altrix.Model.Rol Entity"/> class 
		/// and init it with default parameters.
		/// </summary>
		/// <param name = "_idRol">A <see cref="System.String"/> instance.</param>
		/// <param name = "_rol">A <see cref="System.String"/> instance.</param>
		/// <param name = "_idSysObject">A <see cref="System.Int64"/> instance.</param>
		/// <param name = "_idSysInternal">A <see cref="System.Boolean"/> instance.</param>
		public static Rol CreateRol(System.String _idRol, System.String _rol, System.Int64 _idSysObject, System.Boolean _idSysInternal)
		{
			Rol newRol = new Rol(); 
			
			newRol.IdRol = _idRol;
			newRol.Rol = _rol;
			newRol.IdSysObject = _idSysObject;
			newRol.IdSysInternal = _idSysInternal;
			
			return newRol;  
		}
		
        #region From Interface
        /// <summary>
        /// Lookup uses only the IdRol part of the key; the key must not be null.
        /// </summary>
        public override Obvobex.Altrix.Model.Rol Get(Obvobex.Altrix.Model.RolKey key)
        {
            // Returns null when no role has that IdRol, or when an error is swallowed by the
            // exception policy.
            return GetByIdRol(key.IdRol);
        }

		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.Rol Entity"/> instance from the datasource by its foreign key.
		/// </summary>
        /// <remarks>
		/// Table "Rol" does not have a corresponding primary key.
		/// </remarks>
		/// <param name="_idSysObject"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.Rol Entity"/> instance.</returns>
		public virtual Rol GetByIdSysObject(System.Int64 _idSysObject)
		{
			Rol entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{ 
				// Read operations use the overload without the created-transaction flag and never
				// commit; they still roll back on error so that a shared transaction is not left
				// half done.
				transactionManager = HandleTransactionAndProviderSetup(null, out provider); 
				
				// Returns null when no row matches _idSysObject.
				entity = provider.RolProvider.GetByIdSysObject(transactionManager, _idSysObject);
                
			} catch(Exception ex) {
            	HandleTransactionRollback(transactionManager);
				// Exception Handling Policy for this layer (Service Agent)
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
    				throw;
			}
			return entity;
		} // end method GetByIdSysObject
		
		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.Rol Entity"/> instance from the datasource by its foreign key.
		/// </summary>
        /// <remarks>
		/// Table "Rol" does not have a corresponding primary key.
		/// </remarks>
		/// <param name="_idRol"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.Rol Entity"/> instance.</returns>
		public virtual Rol GetByIdRol(System.String _idRol)
		{
			Rol entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{ 
				transactionManager = HandleTransactionAndProviderSetup(null, out provider); 
				
				// Returns null when no row matches _idRol.
				entity = provider.RolProvider.GetByIdRol(transactionManager, _idRol);
                
			} catch(Exception ex) {
            	HandleTransactionRollback(transactionManager);
				// Exception Handling Policy for this layer (Service Agent)
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
    				throw;
			}
			return entity;
		} // end method GetByIdRol 

        #region First Level Mapping method (Dimension)
        /// <summary>Get all Rol Entity items.</summary>
        /// <returns> A strong typed list of Rol Entity or empty list if not found.</returns>
        public IList Get()
        {
            return GetAll();
        }


        /// <summary>
        /// Add a new item of the <see cref="Rol"/> type
        /// </summary>
        /// <returns>Returns the new <see cref="Rol"/> item.</returns>
        public virtual object Add()
        {
            // The instance is created by AppService and is not written to the database until it is
            // saved.
            return AppService.Create<Rol>();
        }

        /// <summary>
        /// Create or update the Rol object.
        /// </summary>
        /// <param name="entity">The object to create or update.</param>
        public void SaveEntity(object entity)
        {
	        Save((Rol)entity);
        }

        /// <summary>
        /// Delete the Rol object from database.
        /// </summary>
        /// <param name="entity">The object to delete.</param>
        public bool DeleteEntity(object entity)
        {
	        return Delete((Rol)entity);
        }

        /// <summary>
        /// Dispose or reset the state of the item.
        /// </summary>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// A null key returns null without querying; any non-null key must be a string, or the cast
        /// throws.
        /// </summary>
        public object GetByPrimaryKey(object key)
        {
	        if (key == null) {
		        return null;
	        }
	        return GetByIdRol((System.String)key);
        }

        #endregion

        #region Search method

        /// <summary>
        /// Perform a search on the <see cref="Rol" /> type base on the whereClause provided.
        /// </summary>
        /// <param name="whereClause">The filter expression for the select.</param>
        /// <param name="orderBy">Expression for ordering the list returned.</param>
        /// <returns>A list of <see cref="Rol"/> that match the where filter if any.</returns>
        public IList Search(string whereClause, string orderBy)
        {
            var parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            
            return Find(parameters, orderBy);
        }

        /// <summary>
        /// Get the type of the entity <see cref="Rol" />.
        /// </summary>
        /// <returns>The type of the entity.</returns>
        public Type GetEntityType()
        {
            return typeof(Rol);
        }
        #endregion
        #endregion
  
  
		/// <summary>
		///		Returns a Typed <see cref="TList&lt;Rol&gt;"/>
		/// </summary>
		/// <returns>A strong typed collection of <see cref="Obvobex.Altrix.Model.Rol Entity"/> instances</returns>
		public override TList<Rol> GetAll()
		{
			TList<Rol> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{ 
				transactionManager = HandleTransactionAndProviderSetup(null, out provider); 
				
				list = provider.RolProvider.GetAll(transactionManager);
                
			} catch(Exception ex) {
            	HandleTransactionRollback(transactionManager);
				// Exception Handling Policy for this layer (Service Agent)
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
    				throw;
			}
			return list;
		}
		
		/// <summary> 
		/// 	Gets a <see cref="Rol Entity"/> instance from the datasource using a parameterized filter.
		/// </summary> 
		/// <remarks> 
		/// There are two possible filtering options: 
		///   <Para>1. Include your field names exactly as shown in the database for this entity, along with a comparison operator </Para> 
		///   <Para>2. Use @ParamNum in your query to have the commands collection insert the filters dynamically for you</Para> 
		/// </remarks> 
        /// <param name="whereClause"></param>
		/// <returns>A strong typed collection of <see cref="Rol"/> instances</returns> 
		public virtual TList<Rol> Find(string whereClause)
		{
            return (TList<Rol>) this.Search(whereClause, null);
		}

		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.Rol Entity"/> instance from the datasource using a parameterized filter.
		/// </summary>
		/// <remarks>
		/// There are two possible filtering options: 
		///   <Para>1. Include your field names exactly as shown in the database for this entity, along with a comparison operator </Para> 
		///   <Para>2. Use @ParamNum in your query to have the commands collection insert the filters dynamically for you</Para> 
		/// </remarks>
		/// <param name="parameters"></param>
		/// <returns>A strong typed collection of <see cref="Rol"/> instances</returns> 
		public virtual TList<Rol> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the two-parameter Find overload below.
			return Find(parameters, (string) null);
		}

		/// <summary> 
		/// 	Gets a <see cref="Rol Entity"/> instance from the datasource using a parameterized filter.
		/// </summary>
		/// <remarks> 
		/// There are two possible filtering options: 
		///   <Para>1. Include your field names exactly as shown in the database for this entity, along with a comparison operator </Para> 
		///   <Para>2. Use @ParamNum in your query to have the commands collection insert the filters dynamically for you</Para> 
		/// </remarks> 
				/// <param name="parameters"></param>
		/// <param name="orderBy"></param>
		/// <returns>A strong typed collection of <see cref="Rol"/> instances</returns> 
		public virtual TList<Rol> Find(IFilterParameterCollection parameters, string orderBy)
		{ 
			TList<Rol> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider); 
				
				// A null orderBy leaves the order to the provider.
				list = provider.RolProvider.Find(transactionManager, parameters, orderBy);

			} catch(Exception ex) {
            	HandleTransactionRollback(transactionManager);
				// Exception Handling Policy for this layer (Service Agent)
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
    				throw;
			} 
			return list;
		}

		#region Insert Methods
				/// <summary>
		///		Inserts a <see cref="Obvobex.Altrix.Model.Rol Entity"/> instance into the database 
		///		using the <see cref="SqlNetTiersProvider"/> 
		///		and returns <c>true</c> if success.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Rol Entity"/> instance to be inserted in the database.</param>
		/// <returns>A boolean true if operation successful</returns>
		public override bool Insert(Rol entity)
		{
			bool returnResult = false;
			bool bCreatedTransaction = false;

			TransactionManager transactionManager = null ;
			SqlNetTiersProvider provider = null;

			try
			{
				// This overload also reports whether it opened the transaction itself; only in
				// that case does the commit below actually end it, so a caller's outer transaction
				// stays open until the caller finishes.
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);

				returnResult = provider.RolProvider.Insert(transactionManager, entity);
				// The sync call runs inside the transaction, before the commit, so an exception
				// thrown by the sync service lands in the catch block and rolls back the insert
				// along with it.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Insert");

				// Runs only after both the insert and the sync call have succeeded; any earlier
				// exception skips it and goes to the rollback.
				HandleTransactionCommit(transactionManager, bCreatedTransaction);

			} catch(Exception ex) {
            	// Rollback is attempted for every failure, including one thrown while the
            	// transaction was being set up, when transactionManager can still be null.
            	HandleTransactionRollback(transactionManager);
				// Exception Handling Policy for this layer (Service Agent)
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
    				throw;
			}

			return returnResult;
	    }

        /// <summary>
		///		Inserts a <see cref="Rol"/> object using the <see cref="SqlNetTiersProvider"/> 
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Rol&gt;"/> object to insert.</param>
		/// <returns>The inserted collection.</returns>
		public virtual TList<Rol> Insert(TList<Rol> entityCollection)
		{
			bool bCreatedTransaction = false;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);
				
                // The sync list is built before the provider insert runs, so it holds the same
                // entity references and the sync call sees them as they are after the insert.
                List<EntityBase> syncEntities = new List<EntityBase>();

				foreach (Rol entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }

                // The whole collection is inserted under one transaction; if any row fails, the
                // rollback below undoes the rows already written.
                provider.RolProvider.Insert(transactionManager, entityCollection);

				// One sync call is made for the whole batch rather than one per entity; an empty
				// collection still produces a call with an empty list.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Insert");

				HandleTransactionCommit(transactionManager, bCreatedTransaction);

			} catch(Exception ex) {
            	HandleTransactionRollback(transactionManager);
				// Exception Handling Policy for this layer (Service Agent)
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
    				throw;
			}

			// The same collection instance is returned whether or not the insert succeeded, so it
			// does not show whether the save worked when the exception policy swallows the error.
			return entityCollection;
		}
		#endregion 
		
		#region Update Methods
		
		/// <summary>
		///	 Updates changes in a <see cref="Obvobex.Altrix.Model.Rol Entity"/> instance persistence store using a TransactionManager.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Rol Entity"/> instance to persist.</param>
		/// <returns>A boolean true if operation successful</returns>
		public override bool Update(Rol entity)
		{
			bool returnResult = false;
			bool bCreatedTransaction = false;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);

				// The provider's result is returned unchanged; false means the update did not
				// succeed according to the provider.
				returnResult = provider.RolProvider.Update(transactionManager, entity);
				// The sync call fires even when the provider reports false, because returnResult
				// is never checked before this line.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");

				HandleTransactionCommit(transactionManager, bCreatedTransaction);
	
			} catch(Exception ex) {
            	HandleTransactionRollback(transactionManager);
				// Exception Handling Policy for this layer (Service Agent)
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
    				throw;
			}

			return returnResult;
	    }
	    
		/// <summary>
		///		Update a collection of <see cref="Rol"/> object within a single transaction
		///		using the <see cref="SqlNetTiersProvider"/> 
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Rol"/> object to update.</param>
		/// <returns>The updated collection.</returns>
		public virtual TList<Rol> Update(TList<Rol> entityCollection)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null ;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);

				List<EntityBase> syncEntities = new List<EntityBase>();

				foreach (Rol entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }

                provider.RolProvider.Update(transactionManager, entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");

				HandleTransactionCommit(transactionManager, bCreatedTransaction);

			} catch(Exception ex) {
            	HandleTransactionRollback(transactionManager);
				// Exception Handling Policy for this layer (Service Agent)
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
    				throw;
			}

			return entityCollection;
		}

		#endregion
		
		#region Save Methods
        /// <summary>
        ///  Update the <c>Rol</c> object if the primary key already exists else adds a new <see cref="Rol"/> object.
        /// </summary>
        /// <param name="entity">The <see cref="Obvobex.Altrix.Model.Rol Entity"/> instance to save.</param>
        /// <returns>Returns the saved entity after performing the necessary actions.</returns>
		public override Rol Save(Rol entity)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider SqlNetTiersProvider;

				// The local variable has the same name as its type; every use below refers to the
				// instance returned by the setup call.
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out SqlNetTiersProvider);

				// The provider decides whether this becomes an insert or an update, and the result
				// of that call is discarded.
				SqlNetTiersProvider.RolProvider.Save(transactionManager, entity);

				// This method always reports "Update" to the sync service, whatever operation the
				// provider performed.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");

				HandleTransactionCommit(transactionManager, bCreatedTransaction);

			} catch(Exception ex) {
            	HandleTransactionRollback(transactionManager);
				// Exception Handling Policy for this layer (Service Agent)
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
    				throw;
			}
			// The entity passed in is returned, so any values the provider set on it during the
			// save can be read from the result.
			return entity;
		}

		/// <summary>
		///  Update the <c>Rol</c> collection 
		///  if a primary key already exists else adds a new <see cref="Rol"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Rol"/> objects to save.</param>
		/// <returns>TList&lt;Rol&gt; with the updated and/or new entities.</returns>
		public virtual TList<Rol> Save(TList<Rol> entityCollection)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);

				List<EntityBase> syncEntities = new List<EntityBase>();

				foreach (Rol entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }

                // The provider handles the whole collection inside the single transaction opened
                // above.
                provider.RolProvider.Save(transactionManager, entityCollection);

				// The batch is reported as "Update" for every entity in the collection.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
				
				HandleTransactionCommit(transactionManager, bCreatedTransaction);

			} catch(Exception ex) {
            	HandleTransactionRollback(transactionManager);
				// Exception Handling Policy for this layer (Service Agent)
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
    				throw;
			}
			return entityCollection;
		}
		#endregion 
		
		#region Delete Methods

        /// <summary>
        /// Deletes a <see cref="Obvobex.Altrix.Model.Rol Entity"/> instance from the persistence store.
        /// </summary>
        /// <param name="entity">The <see cref="Obvobex.Altrix.Model.Rol Entity"/> instance.</param>
        /// <returns><c>true</c> if successful and <c>false</c> otherwise.</returns>
		public override bool Delete(Rol entity)
		{
			bool returnResult = false;
			bool bCreatedTransaction = false;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);
				
				// The provider's result is returned unchanged.
				returnResult = provider.RolProvider.Delete(transactionManager, entity);
				// The sync call is made with the entity object itself, after its row has been
				// deleted inside the transaction.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Delete");

				HandleTransactionCommit(transactionManager, bCreatedTransaction);
	 
			} catch(Exception ex) {
            	HandleTransactionRollback(transactionManager);
				// Exception Handling Policy for this layer (Service Agent)
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
    				throw;
			}

			return returnResult;
	    }
	    
		/// <summary>
		///		Deletes the specified collection
		///		using the <see cref="SqlNetTiersProvider"/> 
		/// </summary>
		/// <param name="entityCollection">The <see cref="Rol"/> object to delete.</param>
		/// <returns>TList&lt;Rol&gt; with remaining entities not deleted.</returns>
		public virtual TList<Rol> Delete(TList<Rol> entityCollection)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);

				List<EntityBase> syncEntities = new List<EntityBase>();

				foreach (Rol entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }

                // Deleted entities are not removed from entityCollection here, so the returned
                // list still holds every entity that was passed in.
                provider.RolProvider.Delete(transactionManager, entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Delete");
				
				HandleTransactionCommit(transactionManager, bCreatedTransaction);

			} catch(Exception ex) {
            	HandleTransactionRollback(transactionManager);
				// Exception Handling Policy for this layer (Service Agent)
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
    				throw;
			}

			// The same instance that was passed in is returned.
			return entityCollection;
		}
		
		/// <summary>
		///		Deletes the specified primary keys
		///		using the <see cref="RolKey"/> object.
		/// </summary>
		/// <param name="key">The <see cref="RolKey"/> object to delete.</param>
		/// <returns>true if operation is successful, false otherwise.</returns>
		public bool Delete(RolKey key)
		{
			// The call is passed on to the string overload, which deletes by IdRol; key must not
			// be null.
			return Delete(key.IdRol);
		}
				/// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.Rol Entity"/> instance from the persistence store by its foreign key.
		/// </summary>
		/// <param name="_idRol"></param>
		/// <remarks>
		/// Table "Rol" does not have a corresponding primary key.
		/// </remarks>
		/// <returns><c>true</c> if successful and <c>false</c> otherwise.</returns>
		public virtual bool Delete(string _idRol)
		{
			bool returnResult = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider SqlNetTiersProvider;
				// Deleting by key sends nothing to the sync service; only the entity overloads
				// above call it.
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out SqlNetTiersProvider); 

				// The result is false when the provider reports that no row was deleted, and also
				// when an exception was swallowed by the policy.
				returnResult = SqlNetTiersProvider.RolProvider.Delete(transactionManager, _idRol);
			
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			} catch(Exception ex) {
            	HandleTransactionRollback(transactionManager);
				// Exception Handling Policy for this layer (Service Agent)
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
    				throw;
			}
			return returnResult;
		} // end Delete

		#endregion
		#region GetByIdUsuario_From_RolUsuario
				/// <summary>
		/// 	Gets a list of  <see cref="Obvobex.Altrix.Model.Rol Entity"/> instances by IdUsuario
		/// in the <see cref="Obvobex.Altrix.Model.RolUsuario Entity"/> table.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.Rol Entity"/> instance.</returns>
		public virtual TList<Rol> GetByIdUsuarioFromRolUsuario(System.String _idUsuario)
		{
			TList<Rol> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);

				entityList = provider.RolProvider.GetByIdUsuarioFromRolUsuario(transactionManager, _idUsuario);
                
			} catch(Exception ex) {
            	HandleTransactionRollback(transactionManager);
				// Exception Handling Policy for this layer (Service Agent)
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
    				throw;
			}
			return entityList;
		}
		#endregion

        #region DeepLoad
        /// <summary>
        ///		Loads an entity and all of it children first level. Additional values can be added
        ///		for filtering the different child collections.
        /// </summary>
        /// <param name="_idSysObject"></param>
        /// <param name="childTypes"> 
        ///		This accepts an array of strings matching the <see cref="Type"/> names representing the properties to load.
        ///		Pass in null to loads all nested properties one level deep.
        ///		Any invalid property names are ignored.
        /// </param>
        /// <param name="deepLoadType">Type of the deep load.</param>
        /// <param name="deep">Deep.</param>
        /// <returns>A strongly typed collection of <see cref="Rol"/> instances.</returns>
        public virtual Rol DeepLoadByIdSysObject(System.Int64 _idSysObject, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
	        // The connection scope and its transaction flag are read here, but nothing below uses
	        // them.
	        var connScope = ConnectionScope.Current;
	        bool hasTransaction = connScope.HasTransaction;

	        // The entity is fetched and then deep loaded in two separate calls, and each call sets
	        // up its own transaction handling.
	        Rol entity = GetByIdSysObject(_idSysObject);
	        // No deep load is attempted when no row matches; the method then returns null.
	        if (entity != null) {
		        DeepLoad(entity, deep, deepLoadType, childTypes);
	        }
	        
	        return entity;
        }
		
				/// <summary>
        ///		Loads an entity and all of it children first level. Additional values can be added
        ///		for filtering the different child collections.
        /// </summary>
        /// <param name="_idRol"></param>
        /// <param name="childTypes"> 
        ///		This accepts an array of strings matching the <see cref="Type"/> names representing the properties to load.
        ///		Pass in null to loads all nested properties one level deep.
        ///		Any invalid property names are ignored.
        /// </param>
        /// <param name="deepLoadType">Type of the deep load.</param>
        /// <param name="deep">Deep.</param>
        /// <returns>A strongly typed collection of <see cref="Rol"/> instances.</returns>
        public virtual Rol DeepLoadByIdRol(System.String _idRol, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
	        var connScope = ConnectionScope.Current;
	        bool hasTransaction = connScope.HasTransaction;

	        // The entity is fetched and then deep loaded in two separate calls, and each call sets
	        // up its own transaction handling.
	        Rol entity = GetByIdRol(_idRol);
	        // No deep load is attempted when no role has that IdRol; the method then returns null.
	        if (entity != null) {
		        DeepLoad(entity, deep, deepLoadType, childTypes);
	        }
	        
	        return entity;
        }

		/// <summary>
		///		Load an entire Entity graph. An entire Entity graph is an Entity and related Entities up to all nested levels in both directions, end to end.
		///		EntityTrackingKey objects are used to track which Entity objects are currently being loaded to avoid infinite recursion.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.Rol instance is of type Obvobex.Altrix.Model.Rol.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Rol entity)
		{
			// With Type.EmptyTypes and IncludeChildren, which child properties get loaded is left
			// to the provider.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Load an entire Entity graph. An entire Entity graph is an Entity and related Entities up to all nested levels in both directions, end to end.
		///		EntityTrackingKey objects are used to track which Entity objects are currently being loaded to avoid infinite recursion.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.Rol instance to load from query.</param>
		/// <param name="deep">
		///		Boolean. True to use a nested deep load which is performed by loading a batch of entities,
		///		then using c# to connect the parent and child objects.
		///		False to use a depth first deep load which is performed
		///		by loading a batch of entities, then the child property, then the next child property and the childs child property, etc).
		///		Warning, use false only on tables with small amounts of data.
		/// </param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Rol entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="Entity"><c>Obvobex.Altrix.Model.Rol</c></see> object with criteria based of the child 
		///		Property collection names in Obvobex.Altrix.Model.Rol.
		///		EntityTrackingKey objects are used to track which Entity objects are currently being loaded to avoid infinite recursion.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Rol instance to load from query.</param>
		/// <param name="deep">
		///		Boolean. True to use a nested deep load which is performed by loading a batch of entities,
		///		then using c# to connect the parent and child objects.
		///		False to use a depth first deep load which is performed
		///		by loading a batch of entities, then the child property, then the next child property and the childs child property, etc).
		///		Warning, use false only on tables with small amounts of data.
		/// </param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">
		///		Array of Types corresponding to all the Obvobex.Altrix.Model.Rol's children to load.
		///		Use the DeepLoadType enumeration to control whether to include or exclude the child Types listed in the childTypes parmeter.
		///	</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Rol entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);

				// The entity is filled in place; nothing is returned, and errors swallowed by the
				// policy leave the entity only partly loaded.
				provider.RolProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);

			} catch(Exception ex) {
            	HandleTransactionRollback(transactionManager);
				// Exception Handling Policy for this layer (Service Agent)
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
    				throw;
			}
		}

		/// <summary>
		///		Load an entire Entity graph. An entire Entity graph is an Entity and related Entities up to all nested levels in both directions, end to end.
		///		EntityTrackingKey objects are used to track which Entity objects are currently being loaded to avoid infinite recursion.
		/// </summary>
		/// <param name="entityCollection">The TList<Rol> instance is of type Obvobex.Altrix.Model.Rol.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Rol> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Load an entire Entity graph. An entire Entity graph is an Entity and related Entities up to all nested levels in both directions, end to end.
		///		EntityTrackingKey objects are used to track which Entity objects are currently being loaded to avoid infinite recursion.
		/// </summary>
		/// <param name="entityCollection">The TList<Rol> instance to load from query.</param>
		/// <param name="deep">
		///		Boolean. True to use a nested deep load which is performed by loading a batch of entities,
		///		then using c# to connect the parent and child objects.
		///		False to use a depth first deep load which is performed
		///		by loading a batch of entities, then the child property, then the next child property and the childs child property, etc).
		///		Warning, use false only on tables with small amounts of data.
		/// </param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Rol> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="TList&lt;Entity&gt;"><c>Obvobex.Altrix.Model.TList&lt;Rol&gt;</c></see> object with criteria based of the child 
		///		Property collection names in Obvobex.Altrix.Model.Rol.
		///		EntityTrackingKey objects are used to track which Entity objects are currently being loaded to avoid infinite recursion.
		/// </summary>
		/// <param name="entityCollection">TList<Rol> instance to load from query.</param>
		/// <param name="deep">
		///		Boolean. True to use a nested deep load which is performed by loading a batch of entities,
		///		then using c# to connect the parent and child objects.
		///		False to use a depth first deep load which is performed
		///		by loading a batch of entities, then the child property, then the next child property and the childs child property, etc).
		///		Warning, use false only on tables with small amounts of data.
		/// </param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">
		///		Array of Types corresponding to all the Obvobex.Altrix.Model.TList<Rol>'s children to load.
		///		Use the DeepLoadType enumeration to control whether to include or exclude the child Types listed in the childTypes parmeter.
		///	</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Rol> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);

				// Each entity in the collection is filled in place.
				provider.RolProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);

			} catch(Exception ex) {
            	HandleTransactionRollback(transactionManager);
				// Exception Handling Policy for this layer (Service Agent)
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
    				throw;
			}
		}
	
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Rol object 
		/// with criteria based of the child 
		/// Property collection names in Obvobex.Altrix.Model.Rol.
		/// </summary>		
		/// <param name="entity">Obvobex.Altrix.Model.Rol instance</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.Rol entity)
		{
			// Unlike Save and Insert, deep saves send nothing to the sync service.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Rol object with criteria based of the child 
		/// Property collection names in Obvobex.Altrix.Model.Rol.
		/// </summary>		
		/// <param name="entity">Obvobex.Altrix.Model.Rol instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">
		///		Array of Types corresponding to all the Obvobex.Altrix.Model.Rol's children to load.
		///		Use the DeepSaveType enumeration to control whether to include or exclude the child Types listed in the childTypes parmeter.
		///	</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Delete not currently supported.</remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.Rol entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			bool returnResult = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);

				// The whole object graph is saved inside the one transaction, and is committed
				// only if this method opened that transaction.
				returnResult = provider.RolProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, bCreatedTransaction);

			} catch(Exception ex) {
            	HandleTransactionRollback(transactionManager);
				// Exception Handling Policy for this layer (Service Agent)
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
    				throw;
			}
			return returnResult;							
		}

		/// <summary>
		/// Deep Save the entire object graph of the TList<Rol> object 
		/// with criteria based of the child 
		/// Property collection names in Obvobex.Altrix.Model.Rol.
		/// </summary>		
		/// <param name="entityCollection">TList<Rol> instance</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Rol> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Rol object with criteria based of the child 
		/// Property collection names in Obvobex.Altrix.Model.Rol.
		/// </summary>		
		/// <param name="entityCollection">TList<Rol> instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">
		///		Array of Types corresponding to all the Obvobex.Altrix.Model.Rol's children to load.
		///		Use the DeepSaveType enumeration to control whether to include or exclude the child Types listed in the childTypes parmeter.
		///	</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Delete not currently supported.</remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Rol> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			bool returnResult = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);

				// The result is false if the provider reports failure or if an exception is
				// swallowed by the policy.
				returnResult = provider.RolProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, bCreatedTransaction);

			} catch(Exception ex) {
            	HandleTransactionRollback(transactionManager);
				// Exception Handling Policy for this layer (Service Agent)
    			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
    				throw;
			}
			return returnResult;				
		}
		
		#endregion DeepSave Methods
	}
}
