using System;

using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	///	<summary>
	///		Provides the base class to web service implementations of Service for <see cref="ActivoNodo"/>
	///	</summary>
    ///	<remarks>
    /// The following data store procedures were detected for this service
    /// <code>
	///	[atx].[ActivoNodo_GetByIdActivo]  - (@IdActivo [int])
    ///	[atx].[ActivoNodo_GetByIdNode]  - (@IdNode [int])
    ///	[atx].[ActivoNodo_GetByIdActivoIdNode]  - (@IdActivo [int], @IdNode [int])
	///	</code>
	///	</remarks>
	[DataObject]
	[CLSCompliant(true)]
	public class ActivoNodoServiceBase : ServiceBase<ActivoNodo, ActivoNodoKey>, IEntityServiceModel
	{
		#region GetBy methods
        #region CreateActivoNodo(int _idActivo, int _idNode)

        /// <summary>
		///		Creates a new instance of the <see cref="ActivoNodo"/> class.
		/// </summary>
		/// <remarks>
		///		This is not a wrapper for Service methods.  This is sample implementation 
		///		of how the new instance of the <see cref="ActivoNodo"/> class would be created by 
		///		filling in the required and primary key properties
		/// </remarks>
        /// <returns>A <see cref="ActivoNodo"/> instance.</returns>
        public static ActivoNodo CreateActivoNodo(int _idActivo, int _idNode)
		{
		    // Only the two key properties are set; all other properties keep the entity's
		    // defaults.
		    ActivoNodo newActivoNodo = new ActivoNodo();
			newActivoNodo.IdActivo = _idActivo;
			newActivoNodo.IdNode = _idNode;

            
            return newActivoNodo;
        }
		#endregion
		#region Get By Primary Key Methods
		
		/// <summary>
		///		Gets a <see cref="ActivoNodo"/> instance based on the key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>A instance of the <see cref="ActivoNodoKey"/> class.</returns>
		public override ActivoNodo Get(ActivoNodoKey key)
		{
			// Delegates to the composite-key fetch, so a missing row yields null rather than an
			// exception.
			return GetByIdActivoIdNode(key.IdActivo, key.IdNode);
		}
		
				
		/// <summary>
		///	Gets a record from the ActivoNodo table by IdActivo
		/// </summary>
        ///<remarks>
        /// This method caches the result based on the key values specified.To use the object 
        /// cache <c>and LazyLoadingEnabled is true</c>. Each instance of the <see cref="ActivoNodo"/> 
        /// data object will be cached.  The benefit being that if the same record is 
        /// retrieved internally (by the Service) in a Table relationship, the cached instance 
        /// has already created and can be used, overriding the column values.
        /// </remarks>
        /// <returns> A <see cref="ActivoNodo"/> instance.</returns>
		public virtual  TList<ActivoNodo> GetByIdActivo(int _idActivo)
		{
			TList<ActivoNodo> _result = null;
			TransactionManager tx = null;
			SqlNetTiersProvider provider;
			try 
			{
				// This overload has no mustHandleTransaction output and no commit follows; reads
				// only roll back on failure.
				tx = HandleTransactionAndProviderSetup(tx, out provider);
				_result = provider.ActivoNodoProvider.GetByIdActivo(tx, _idActivo);
			}
			catch (Exception ex) 
			{
				// Rollback comes before exception handling so the transaction is closed whether or
				// not the error is rethrown.
				HandleTransactionRollback(tx);									
				
				// HandleException decides whether to rethrow; when it returns false the error is
				// swallowed and the method returns null to the caller.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Null when the policy swallowed an exception, so callers cannot tell a failure from
			// an absent result by this value alone.
			return _result;
		}
		
		/// <summary>
		///	Gets a record from the ActivoNodo table by IdNode
		/// </summary>
        ///<remarks>
        /// This method caches the result based on the key values specified.To use the object 
        /// cache <c>and LazyLoadingEnabled is true</c>. Each instance of the <see cref="ActivoNodo"/> 
        /// data object will be cached.  The benefit being that if the same record is 
        /// retrieved internally (by the Service) in a Table relationship, the cached instance 
        /// has already created and can be used, overriding the column values.
        /// </remarks>
        /// <returns> A <see cref="ActivoNodo"/> instance.</returns>
		public virtual  TList<ActivoNodo> GetByIdNode(int _idNode)
		{
			TList<ActivoNodo> _result = null;
			TransactionManager tx = null;
			SqlNetTiersProvider provider;
			try 
			{
				tx = HandleTransactionAndProviderSetup(tx, out provider);
				_result = provider.ActivoNodoProvider.GetByIdNode(tx, _idNode);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(tx);									
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _result;
		}
		
		/// <summary>
		///	Gets a record from the ActivoNodo table by IdActivo, IdNode
        /// </summary>
        /// <remarks>
        /// This method caches the result based on the key values specified.To use the object 
        /// cache <c>and LazyLoadingEnabled is true</c>. Each instance of the <see cref="ActivoNodo"/> 
        /// data object will be cached.  The benefit being that if the same record is 
        /// retrieved internally (by the Service) in a Table relationship, the cached instance 
        /// has already created and can be used, overriding the column values.
        /// </remarks>
		/// <returns>A instance of the <see cref="ActivoNodo"/> class.</returns>
		public virtual ActivoNodo GetByIdActivoIdNode(int _idActivo, int _idNode)
		{
			ActivoNodo _result = null;
			TransactionManager tx = null;
			SqlNetTiersProvider provider;
			
			try 
			{
				tx = HandleTransactionAndProviderSetup(tx, out provider);
				_result = provider.ActivoNodoProvider.GetByIdActivoIdNode(tx, _idActivo, _idNode);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(tx);									
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Null either when no row matches both keys or when an error was swallowed by the
			// exception policy.
			return _result;
		}
		
		#endregion GetBy Methods
		#endregion 
		
		#region IEntityServiceModel implementation
		/// <summary>
		///		For internal use only
		/// </summary>
		/// <returns>For internal use only</returns>
		public IList Get()
		{
			// Returns the typed list as an untyped IList for the entity-service interface.
			return GetAll(); 
		}

		/// <summary>
		///		For internal use only
		/// </summary>
		/// <returns>For internal use only</returns>
		public virtual object Add()
		{
			// Builds a new entity through the application service instead of a constructor, so it
			// may be tracked by AppService.
			return AppService.Create<ActivoNodo>();
		}

		/// <summary>
		///		For internal use only
		/// </summary>
		/// <param name="entity">The entity to save</param>
		/// <returns>For internal use only</returns>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not an ActivoNodo.
			this.Save((ActivoNodo)entity);
		}

		/// <summary>
		///		For internal use only
		/// </summary>
		/// <param name="entity">The entity to delete</param>
		/// <returns>For internal use only</returns>
		public bool DeleteEntity(object entity)
		{
			// Uses the entity overload, so the deletion is passed to the sync service.
			return this.Delete((ActivoNodo)entity);
		}

		/// <summary>
		///		For internal use only
		/// </summary>
		/// <param name="entity">The entity to cancel edits for</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		///		For internal use only
		/// </summary>
		/// <param name="key">The primary key</param>
		/// <returns>For internal use only</returns>
        public object GetByPrimaryKey(object key)
		{
                // A null key returns null rather than throwing.
                if (key == null)
                {
				    return null;
                }

                try
                {
                    // Reflection call by method name: the key must be an object[] holding exactly
                    // the two int arguments (IdActivo, IdNode) in that order, or binding fails.
                    return this.GetType().InvokeMember(
						"GetByIdActivoIdNode",
					BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public,
					null,
					this,
					(object[])key);
                }
                catch
                {
                	// Let the next line return null
					return null;
                }
		}
		
		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="whereClause">The where clause</param>
		/// <param name="orderBy">The order by clause</param>
		/// <returns>For internal use only</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as a raw filter expression with no parameters
			// bound.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();  			
			parameters.FilterExpression = whereClause;
			
			return Find(parameters, orderBy);
		}
		#endregion

		/// <summary>
        ///		Gets the entity type
        /// </summary>
        /// <returns>Returns the entity type</returns>
		public Type GetEntityType()
		{
			return typeof(ActivoNodo);
		}	
		
		#region Standard Service methods
		#region Get All Methods
		/// <summary>
        ///	Gets all rows from the data store.
        /// </summary>
        /// <remarks>
        /// This method does not cache the results and always hits the database 
        /// when called.
        /// </remarks>
        /// <returns>Returns a typed collection of <c ref="ActivoNodo"/> objects.</returns>
		public override TList<ActivoNodo> GetAll() 
        {
			TList<ActivoNodo> _result = null;
			TransactionManager tx = null;
			SqlNetTiersProvider provider;
            
            try 
			{
				tx = HandleTransactionAndProviderSetup(tx, out provider);
					_result = provider.ActivoNodoProvider.GetAll(tx);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(tx);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _result;
		}
		#endregion
		
		#region Find By Where Clause Methods
		/// <summary>
        ///	Look up an items with default query and order by statements.
        /// </summary>
        /// <remarks>
        /// The filter applies the default query and order by clauses defined by the user and is
        /// helpful when needing to find lookup values.  This method does not cache the results 
        /// and always hits the database when called.
        /// </remarks>
		/// <param name="whereClause">The where clause to lookup.</param>
        /// <returns>Returns a typed collection of <c ref="ActivoNodo"/> objects.</returns>
		public virtual TList<ActivoNodo> Find(string whereClause)
		{			
			// Relies on Search returning the TList produced by Find; a null from a swallowed error
			// casts to null without throwing.
			return (TList<ActivoNodo>)Search(whereClause, null);
		}

        /// <summary>
        ///	Gets rows from the datasource based on the filter parameters.
        /// </summary>
        /// <remarks>
        /// Currently filters supported =, &lt;, &gt;, BETWEEN. Use the FilterParameter class
        /// to define the paramters or use the Parameters class (which has shortcut methods to 
        /// database functions).  This method does not cache the results and always hits the database 
        /// when called.
        /// </remarks>
		/// <param name="parameters">The parameters.</param>
        /// <returns>Returns a typed collection of <c ref="ActivoNodo"/> objects.</returns>
		public virtual TList<ActivoNodo> Find(IFilterParameterCollection parameters) 
		{
			return Find(parameters, null);
		}

        /// <summary>
        ///	Gets rows from the datasource based on the filter parameters.
        /// </summary>
        /// <remarks>
        /// Currently filters supported =, &lt;, &gt;, BETWEEN. Use the FilterParameter class
        /// to define the paramters or use the Parameters class (which has shortcut methods to 
        /// database functions).  This method does not cache the results and always hits the database 
        /// when called.
        /// </remarks>
		/// <param name="parameters">The parameters.</param>
		/// <param name="orderBy">The order by.</param>
        /// <returns>Returns a typed collection of <c ref="ActivoNodo"/> objects.</returns>
		public virtual TList<ActivoNodo> Find(IFilterParameterCollection parameters, string orderBy) 
		{
			TransactionManager tx = null;
			TList<ActivoNodo> _result = null;
			SqlNetTiersProvider provider;

			try 
			{
				tx = HandleTransactionAndProviderSetup(tx, out provider);
					_result = provider.ActivoNodoProvider.Find(tx, parameters, orderBy);
			}
			catch (Exception ex) 
            {
				HandleTransactionRollback(tx);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
			
			return _result;
		}
		#endregion
		#region Insert Methods
		
		/// <summary>
		///		Saves a record to the ActivoNodo table. 
		/// </summary>
		/// <param name="entity"><see cref="ActivoNodo"/></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(ActivoNodo entity) 
		{
			// Stays false if the provider call throws and the exception policy does not rethrow.
			bool _result = default(bool);
			bool mustHandleTransaction = false;
			TransactionManager tx = null;
            
			try 
			{
				SqlNetTiersProvider provider;
				// mustHandleTransaction tells whether this call opened the transaction; commit
				// only takes effect for the owner, leaving an outer scope's transaction to its
				// creator.
				tx = HandleTransactionAndProviderSetup(tx, out mustHandleTransaction, out provider);
				_result = provider.ActivoNodoProvider.Insert(tx, entity);
				    // Sync is called before commit, inside the try: if the sync service throws,
				    // the insert is rolled back. A null service lookup skips sync without error
				    // because of the null-conditional call.
				    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// Commit comes last so the write and the sync notification succeed or fail
				// together.
				HandleTransactionCommit(tx, mustHandleTransaction);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(tx);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _result;
		}

		/// <summary>
		///     Insert a collection of ActivoNodo records as a transaction.
		/// </summary>
		/// <param name="entityCollection"><see cref="ActivoNodo"/> collection</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual TList<ActivoNodo> Insert(TList<ActivoNodo> entityCollection)
		{
			bool mustHandleTransaction = false;
			TransactionManager tx = null;
            SqlNetTiersProvider provider;
            
            try 
			{
				tx = HandleTransactionAndProviderSetup(tx, out mustHandleTransaction, out provider);

				// Copies entities into a List<EntityBase> because the sync call takes the
				// base-type list, not TList<ActivoNodo>; an empty collection yields an empty sync
				// list.
				var syncEntities = new List<EntityBase>();

				foreach (var entity in entityCollection)
				{
				    syncEntities.Add(entity);
				}

                ((SqlNetTiersProvider) provider)
					.ActivoNodoProvider.Insert(tx, entityCollection);
				    // The copied list is passed to the sync service after the provider insert but
				    // before commit, so a sync failure rolls back the whole batch.
				    AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Insert");
                HandleTransactionCommit(tx, mustHandleTransaction);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(tx);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}			
			// The same collection is returned even when the insert failed and the error was
			// swallowed, so it is not proof of success.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		///		Updates an existing ActivoNodo record.
		/// </summary>
		/// <param name="entity"><see cref="ActivoNodo"/></param>
		/// <returns>Returns True on success or false on failure.</returns>
		public override bool Update(ActivoNodo entity) 
		{
			bool _result = default(bool);
			bool mustHandleTransaction = false;
			TransactionManager tx = null;

			try 
			{	
				SqlNetTiersProvider provider;
				tx = HandleTransactionAndProviderSetup(tx, out mustHandleTransaction, out provider);
				_result = provider.ActivoNodoProvider.Update(tx, entity);
				    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
					HandleTransactionCommit(tx, mustHandleTransaction);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(tx);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _result;
		}

		/// <summary>
		///     Updates a collection of ActivoNodo records as a transaction.
		/// </summary>
		/// <param name="entityCollection"><see cref="ActivoNodo"/>TList</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual TList<ActivoNodo> Update(TList<ActivoNodo> entityCollection)
		{
			bool mustHandleTransaction = false;
			TransactionManager tx = null;
			SqlNetTiersProvider provider;
			try 
			{
				tx = HandleTransactionAndProviderSetup(tx, out mustHandleTransaction, out provider);

				var syncEntities = new List<EntityBase>();

				foreach (var entity in entityCollection)
				{
				    syncEntities.Add(entity);
				}

				((SqlNetTiersProvider) provider)
					.ActivoNodoProvider.Update(tx, entityCollection);
				
				    AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
					HandleTransactionCommit(tx, mustHandleTransaction);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(tx);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returned regardless of outcome when the exception policy suppresses the error.
			return entityCollection;
		}

		/// <summary>
		///		Saves a record to the ActivoNodo table. 
		/// </summary>
		/// <param name="entity"><see cref="ActivoNodo"/></param>
		/// <returns>Returns the entity being saved.</returns>
		public override ActivoNodo Save(ActivoNodo entity) 
		{
			bool mustHandleTransaction = false;
			TransactionManager tx = null;

			try 
			{	
				SqlNetTiersProvider provider;
				tx = HandleTransactionAndProviderSetup(tx, out mustHandleTransaction, out provider);
				provider.ActivoNodoProvider.Save(tx, entity);
				    // Save reports the change as "Update" even when the provider inserts a new
				    // row, so sync consumers cannot tell insert from update here.
				    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");				    
				HandleTransactionCommit(tx, mustHandleTransaction);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(tx);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The entity is returned even if the save failed and the error was swallowed.
			return entity;
		}

		/// <summary>
		///     Saves a collection of ActivoNodo records as a transaction.
		/// </summary>
		/// <param name="entityCollection"><see cref="ActivoNodo"/>TList</param>
		/// <returns>Returns the entityCollection being saved.</returns>
		public virtual TList<ActivoNodo> Save(TList<ActivoNodo> entityCollection)
		{
			bool mustHandleTransaction = false;
			TransactionManager tx = null;
			SqlNetTiersProvider provider;
			try 
			{
				tx = HandleTransactionAndProviderSetup(tx, out mustHandleTransaction, out provider);

				var syncEntities = new List<EntityBase>();

				foreach (var entity in entityCollection)
				{
				    syncEntities.Add(entity);
				}

				((SqlNetTiersProvider) provider)
					.ActivoNodoProvider.Save(tx, entityCollection);

				    // Like single-entity Save, a batch save is reported to sync as "Update"
				    // whatever each row's state was.
				    AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
					HandleTransactionCommit(tx, mustHandleTransaction);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(tx);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods
		/// <summary>
        ///		Deletes a record from the ActivoNodo table. 
		/// </summary>
		/// <param name="entity"><see cref="ActivoNodo"/></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(ActivoNodo entity) 
		{
			bool _result = default(bool);
			bool mustHandleTransaction = false;
			TransactionManager tx = null;
          
			try 
			{
				SqlNetTiersProvider provider;
				tx = HandleTransactionAndProviderSetup(tx, out mustHandleTransaction, out provider);
				_result = provider.ActivoNodoProvider.Delete(tx, entity);
				    // Sync runs after the row is deleted and before commit; an exception from it
				    // rolls the delete back.
				    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(tx, mustHandleTransaction);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(tx);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _result;
		}

		/// <summary>
		///     Deletes a collection of ActivoNodo records as a transaction.
		/// </summary>
		/// <param name="entityCollection"><see cref="ActivoNodo"/> TList</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual TList<ActivoNodo> Delete(TList<ActivoNodo> entityCollection)
		{
			bool mustHandleTransaction = false;
			TransactionManager tx = null;
			SqlNetTiersProvider provider;
			try 
			{
				tx = HandleTransactionAndProviderSetup(tx, out mustHandleTransaction, out provider);

				var syncEntities = new List<EntityBase>();

				foreach (var entity in entityCollection)
				{
				    syncEntities.Add(entity);
				}

				((SqlNetTiersProvider) provider)
					.ActivoNodoProvider.Delete(tx, entityCollection);
				    // Sync of the whole batch precedes commit, so one sync failure undoes every
				    // delete in the collection.
				    AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Delete");
					HandleTransactionCommit(tx, mustHandleTransaction);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(tx);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		#endregion
		
		#region Delete By Business Methods

		/// <summary>
		///		Deletes a record from the ActivoNodo table by Primary Key.
		/// </summary>
		/// <param name="key"><see cref="ActivoNodoKey"/> primary key/unique identifier.</param>
		public bool Delete(ActivoNodoKey key)
		{
			// Goes through the key-based overload, which skips sync; use Delete(ActivoNodo) when
			// the change must be synchronised.
			return Delete(key.IdActivo, key.IdNode);
		}
		
		/// <summary>
		///	Deletes a record from the ActivoNodo table.
		/// </summary>
        /// <param name="_idActivo"> Referencia a la tabla "Activo". Columna "ActivoId" <br/></param>
        /// <param name="_idNode"> Referencia a la tabla "Node". Columna "NodeId" <br/></param>
		/// <returns>Returns a true or false depending on the success of the operation.</returns>
		public virtual bool Delete(int _idActivo, int _idNode)
		{	
			bool _result = false;
			bool mustHandleTransaction = false;
			TransactionManager tx = null;
			SqlNetTiersProvider provider;
			try 
			{
				tx = HandleTransactionAndProviderSetup(tx, out mustHandleTransaction, out provider);
				// Unlike Delete(ActivoNodo), this key-based delete never calls the sync service,
				// so deletions made through it are not reported.
				_result = provider.ActivoNodoProvider.Delete(tx, _idActivo, _idNode);
				HandleTransactionCommit(tx, mustHandleTransaction);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(tx);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _result;
		}
		
				#endregion 
				
		#region DeepLoad By FK

		/// <summary>
		///		Gets a <see cref="ActivoNodo"/> instance based on the key.
		/// </summary>
		/// <param name="idActivo">. Referencia a la tabla "Activo". Columna "ActivoId".</param>
		/// <param name="deep">Flag for deep loading collection properties.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/>Enumeration to determine how collections are loaded.</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array of property types to exclude from load.</param>
		/// <returns>Returns the list <see cref="ActivoNodo"/> entities if the key is found else an empty list.</returns>
        /// <remarks>
        /// This method caches the result based on the key values specified.To use the object 
        /// cache <c>and LazyLoadingEnabled is true</c>. Each instance of the <see cref="ActivoNodo"/> 
		/// will only be cached for the life of the http request.  When the request ends the instances are cleared from the cache.
        /// The benefit being that if the same record is 
        /// retrieved internally (by the Service) in a Table relationship, the cached instance 
        /// has already created and can be used, overriding the column values.
        /// </remarks>
		public virtual TList<ActivoNodo> DeepLoadByIdActivo(int _idActivo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            // hasTransaction is read but never used by this method.
            bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// A null from GetByIdActivo (swallowed error) skips deep loading and is returned as
			// is.
			TList<ActivoNodo> _result = GetByIdActivo(_idActivo);
			
			if (_result != null)
			{
				DeepLoad(_result, deep, deepLoadType, childTypes);
			}
			
			
			return _result;
		}
		
		/// <summary>
		///		Gets a <see cref="ActivoNodo"/> instance based on the key.
		/// </summary>
		/// <param name="idNode">. Referencia a la tabla "Node". Columna "NodeId".</param>
		/// <param name="deep">Flag for deep loading collection properties.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/>Enumeration to determine how collections are loaded.</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array of property types to exclude from load.</param>
		/// <returns>Returns the list <see cref="ActivoNodo"/> entities if the key is found else an empty list.</returns>
        /// <remarks>
        /// This method caches the result based on the key values specified.To use the object 
        /// cache <c>and LazyLoadingEnabled is true</c>. Each instance of the <see cref="ActivoNodo"/> 
		/// will only be cached for the life of the http request.  When the request ends the instances are cleared from the cache.
        /// The benefit being that if the same record is 
        /// retrieved internally (by the Service) in a Table relationship, the cached instance 
        /// has already created and can be used, overriding the column values.
        /// </remarks>
		public virtual TList<ActivoNodo> DeepLoadByIdNode(int _idNode, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The deep load runs in a separate service call after this fetch, not in the same
			// provider call.
			TList<ActivoNodo> _result = GetByIdNode(_idNode);
			
			if (_result != null)
			{
				DeepLoad(_result, deep, deepLoadType, childTypes);
			}
			
			
			return _result;
		}
		
				#endregion DeepLoad By FK

		#region DeepLoad By Key
		/// <summary>
		///		Gets a <see cref="ActivoNodo"/> instance based on the key.
		/// </summary>
		/// <param name="_idActivo">Referencia a la tabla "Activo". Columna "ActivoId".</param>
		/// <param name="_idNode">Referencia a la tabla "Node". Columna "NodeId".</param>
		/// <param name="deep">Flag for deep loading collection properties.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/>Enumeration to determine how collections are loaded.</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array of property types to exclude from load.</param>
        /// <remarks>
        /// This method caches the result based on the key values specified.To use the object 
        /// cache <c>and LazyLoadingEnabled is true</c>. Each instance of the <see cref="ActivoNodo"/> 
		/// will only be cached for the life of the http request.  When the request ends the instances are cleared from the cache.
        /// The benefit being that if the same record is 
        /// retrieved internally (by the Service) in a Table relationship, the cached instance 
        /// has already created and can be used, overriding the column values.
        /// </remarks>
		/// <returns>Returns the <see cref="ActivoNodo"/> if the key is found else <c>null</c>.</returns>
		public virtual ActivoNodo DeepLoadByIdActivoIdNode(int _idActivo, int _idNode, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            bool hasTransaction = ConnectionScope.Current.HasTransaction;
	  
			// Null when no row matches both keys; in that case no deep load is attempted.
			ActivoNodo _result = GetByIdActivoIdNode(_idActivo, _idNode);
		
			
			if (_result != null)
			{
				this.DeepLoad(_result, deep, deepLoadType, childTypes);
			}
			

			return _result;
		}
		#endregion DeepLoad By Key
		#region DeepLoad methods

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
        /// <param name="entity"><see cref="ActivoNodo"/> instance</param>
		public virtual void DeepLoad(ActivoNodo entity)
		{
			// deep false with IncludeChildren and no excluded types is the default used by the
			// shorter overloads.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
        ///	<remarks>
		///		Use this method to override the Deep Load operation with specific fetch
		///		strategies.
		///	</remarks>
        /// <param name="entity"><see cref="ActivoNodo"/> instance</param>
		/// <param name="deep">Boolean flag to indicate whether to deep load.</param>
		public virtual void DeepLoad(ActivoNodo entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
        ///	<remarks>
		///		Use this method to override the Deep Load operation with specific 
		///		fetch strategies.
		///	</remarks>
        /// <param name="entity"><see cref="ActivoNodo"/> instance</param>
		/// <param name="deep">Boolean flag to indicate whether to deep load.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> Enumeration to indicate how the object graph is to be loaded.</param>
		/// <param name="childTypes"><see cref="System.Type"/> array of types that will be excluded from the deep load.</param>
		public virtual void DeepLoad(ActivoNodo entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tx = null;
			SqlNetTiersProvider provider;
			try 
			{
				// Deep loads only read; there is no commit, only rollback on error.
				tx = HandleTransactionAndProviderSetup(tx, out provider);
				provider.ActivoNodoProvider.DeepLoad(tx, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(tx);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		///		Deep Loads the <c>IList</c> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
        /// <param name="entityCollection"><see cref="ActivoNodo"/> collection.</param>
		public virtual void DeepLoad(TList<ActivoNodo> entityCollection)
		{
		// Same defaults as the single-entity overload: not deep, include children, nothing
		// excluded.
		DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);	
		}
		
		/// <summary>
		///		Deep Loads the <c>List<entity></c> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
        /// <param name="entityCollection"><see cref="ActivoNodo"/> collection.</param>
		/// <param name="deep">Boolean flag to indicate whether to deep load child property collections.</param>
		public virtual void DeepLoad(TList<ActivoNodo> entityCollection, bool deep)
		{
		DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);	
		}

		/// <summary>
		///		Deep Loads the <c>List<entity></c> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
        ///	<remarks>
        ///		Use this method to override the Deep Load operation with specific fetch
        ///		strategies.
        ///	</remarks>
		/// <param name="entityCollection"><see cref="ActivoNodo"/> collection.</param>
		/// <param name="deep">Boolean flag to indicate whether to deep load.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> Enumeration to indicate how the object graph is to be loaded.</param>
		/// <param name="childTypes"><see cref="System.Type"/> array of types that will be excluded from the deep load.</param>
		public override void DeepLoad(TList<ActivoNodo> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tx = null;
			SqlNetTiersProvider provider;
			try 
			{
				tx = HandleTransactionAndProviderSetup(tx, out provider);
				provider.ActivoNodoProvider.DeepLoad(tx, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(tx);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}		
		#endregion
		
		#region DeepSave

		/// <summary>
		///		Saves the <see cref="IEntity"/> with entities, that have been associated with the object.
		/// </summary>
		/// <param name="entity"><see cref="ActivoNodo"/> instance</param>
		/// <returns>success <c>true</c> if successful; <c>false</c> otherwise.</returns>
		public override bool  DeepSave(ActivoNodo entity)
		{
			// Default deep save includes children and excludes no types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
	
		/// <summary>
		///		Saves the <see cref="IEntity"/> with entities, that have been associated with the object.
		/// </summary>
		///	<remarks>
		///		Use this method to override the Deep Save operation with specific fetch
		///		strategies.
		///	</remarks>
		/// <param name="entity"><see cref="ActivoNodo"/> instance</param>
		/// <param name="deepSaveType">Type of child property types to save.</param>
		/// <param name="childTypes"><see cref="System.Type"/> array of types that will be excluded from the deep save.</param>
		/// <returns>success <c>true</c> if successful; <c>false</c> otherwise.</returns>
		public override bool DeepSave(ActivoNodo entity, DeepSaveType deepSaveType, params Type[] childTypes) 
		{
			bool _result = false;
			bool mustHandleTransaction = false;
			TransactionManager tx = null;
			SqlNetTiersProvider provider;
			try 
			{
				tx = HandleTransactionAndProviderSetup(tx, out mustHandleTransaction, out provider);
				// Deep save does not notify the sync service, unlike Save, so graph changes saved
				// here are not synchronised.
				_result = provider.ActivoNodoProvider.DeepSave(tx, entity, deepSaveType, childTypes);
				HandleTransactionCommit(tx, mustHandleTransaction);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(tx);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _result;
		}		
	
		/// <summary>
		///		Saves the <see cref="IEntity"/> with entities, that have been associated with the object.
		/// </summary>
		/// <param name="entityCollection"><see cref="ActivoNodo"/> instance</param>
		/// <returns>success <c>true</c> if successful; <c>false</c> otherwise.</returns>
		public virtual bool  DeepSave(TList<ActivoNodo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Saves the <see cref="IEntity"/> with entities, that have been associated with the object.
		/// </summary>
		///	<remarks>
		///		Use this method to override the Deep Save operation with specific fetch
		///		strategies.
		///	</remarks>
		/// <param name="entityCollection"><see cref="ActivoNodo"/> collection.</param>
		/// <param name="deepSaveType">Type of child property types to save.</param>
		/// <param name="childTypes"><see cref="System.Type"/> array of types that will be excluded from the deep save.</param>
		/// <returns>success <c>true</c> if successful; <c>false</c> otherwise.</returns>
		public override bool DeepSave(TList<ActivoNodo> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes) 
		{
			bool _result = false;
			bool mustHandleTransaction = false;
			TransactionManager tx = null;
			SqlNetTiersProvider provider;
			try 
			{
				tx = HandleTransactionAndProviderSetup(tx, out mustHandleTransaction, out provider);
				// No sync call here either; batch deep saves bypass the synchronisation service.
				_result = provider.ActivoNodoProvider.DeepSave(tx, entityCollection, deepSaveType, childTypes); 
				HandleTransactionCommit(tx, mustHandleTransaction);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(tx);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// False if the provider reports failure or an error was swallowed by the exception
			// policy.
			return _result;
		}			
		#endregion		
		#endregion
	} // End Class
	
} // End namespace
