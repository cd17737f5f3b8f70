/*
 * Gives typed and untyped access to AlmacenNodo records, each identified by the pair IdSysAlmacen
 * and IdNode. Every data call follows the same path: the base HandleTransactionAndProviderSetup
 * supplies a TransactionManager and SqlNetTiersProvider, the work goes to the provider's
 * AlmacenNodoProvider, and any exception triggers HandleTransactionRollback followed by
 * DomainUtil.HandleException under layerExceptionPolicy, which decides between rethrowing and
 * returning a default. Reads never call HandleTransactionCommit. Writes call ISyncService.Sync
 * inside the same try and before the commit, tagged "Insert", "Update" or "Delete". The
 * object-typed members adapt untyped callers onto the typed methods.
 */
using System;
using System.Collections.Generic;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{		
	/// <summary>
	/// Provides for a strong typed business object access to the data layer.
	/// </summary>
	[System.ComponentModel.DataObject, System.CLSCompliant(true)]
	public class AlmacenNodoServiceBase : ServiceBase<Obvobex.Altrix.Model.AlmacenNodo, Obvobex.Altrix.Model.AlmacenNodoKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region CreateAlmacenNodo Factory Method
		/// <summary>
		/// Creates a new AlmacenNodo object instance.
		/// </summary>
		public static Obvobex.Altrix.Model.AlmacenNodo CreateAlmacenNodo(int _idSysAlmacen, int _idNode, bool _esAlmacenOrigen, bool _esAlmacenDestino)
		{
			// Builds the entity in memory only; nothing reaches storage until it is passed to
			// Insert or Save.
			Obvobex.Altrix.Model.AlmacenNodo entity = new Obvobex.Altrix.Model.AlmacenNodo();
			entity.IdSysAlmacen = _idSysAlmacen;
			entity.IdNode = _idNode;
			entity.EsAlmacenOrigen = _esAlmacenOrigen;
			entity.EsAlmacenDestino = _esAlmacenDestino;
			return entity;
		}
		
		#endregion
		
		#region Lookup Methods
		/// <summary>
		/// Gets the records from the VW_AlmacenNodo where [IdSysAlmacen]&#160;= @IdSysAlmacen
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList{AlmacenNodo}"/> class object.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> GetByIdSysAlmacen(int _idSysAlmacen)
		{
			
			// Stays null unless the provider call returns, so when the exception policy swallows
			// an error this method returns null, not an empty list.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> entityTList = null;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider _dataProvider = null;

			try 
			{
				// This setup overload reports no mustCommit flag, so reads never commit; the
				// transaction manager is used only for the query and for rollback on failure.
				_txmgr = base.HandleTransactionAndProviderSetup(_txmgr, out _dataProvider);
				// The provider's result is copied into a new TList before being returned.
				entityTList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo>(_dataProvider.AlmacenNodoProvider.GetByIdSysAlmacen(_txmgr, _idSysAlmacen));
				return entityTList;
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(_txmgr);
				// A true result rethrows with "throw;", keeping the original stack trace; false
				// falls through to the final return.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// Reached only after a swallowed exception, so the value is always null here.
			return entityTList;
		}
		
		/// <summary>
		/// Gets the records from the VW_AlmacenNodo where [IdNode]&#160;= @IdNode
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList{AlmacenNodo}"/> class object.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> GetByIdNode(int _idNode)
		{
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> entityTList = null;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider _dataProvider = null;

			try 
			{
				_txmgr = base.HandleTransactionAndProviderSetup(_txmgr, out _dataProvider);
				// Same flow as GetByIdSysAlmacen, filtering on the node id instead of the almacen
				// id.
				entityTList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo>(_dataProvider.AlmacenNodoProvider.GetByIdNode(_txmgr, _idNode));
				return entityTList;
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// Null whenever the exception policy swallowed the failure.
			return entityTList;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key key value and a open transaction.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.AlmacenNodo Get(Obvobex.Altrix.Model.AlmacenNodoKey key)
		{
			// A null key throws NullReferenceException here, before any transaction or provider
			// setup runs.
			return GetByIdSysAlmacenIdNode(key.IdSysAlmacen, key.IdNode);
		}
		
		
		/// <summary>
		/// Gets a record from the VW_AlmacenNodo where [IdSysAlmacen]&#160;= @IdSysAlmacen and [IdNode]&#160;= @IdNode
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="_idNode"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.AlmacenNodo"/> class object.</returns>
		public virtual Obvobex.Altrix.Model.AlmacenNodo GetByIdSysAlmacenIdNode(int _idSysAlmacen, int _idNode)
		{
			
			Obvobex.Altrix.Model.AlmacenNodo entity = null;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider _dataProvider = null;

			try 
			{
				_txmgr = base.HandleTransactionAndProviderSetup(_txmgr, out _dataProvider);
				// Whatever the provider yields for a missing pair is passed through unchanged;
				// DeepLoadByIdSysAlmacenIdNode treats null as not found.
				entity = _dataProvider.AlmacenNodoProvider.GetByIdSysAlmacenIdNode(_txmgr, _idSysAlmacen, _idNode);
				return entity;
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// Only reached after a swallowed exception, so null here means failure rather than a
			// missing row.
			return entity;
		}

		/// <summary>
		/// 	Gets all rows.
		/// </summary>
		/// <returns>Returns an instance of the TList class.</returns>
		public System.Collections.IList Get()
		{
			// Returns GetAll's TList typed as IList; it is null when GetAll swallowed an error.
			return GetAll();
		}

		/// <summary>
		/// 	Create an instance of the specified entity
		/// </summary>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual object Add()
		{
			// The created entity is returned as object for untyped callers and is not persisted by
			// this call.
			return AppService.Create<Obvobex.Altrix.Model.AlmacenNodo>();
		}


		public void SaveEntity(object entity) 
		{
			// A non-AlmacenNodo argument throws InvalidCastException before any transaction is set
			// up; the entity returned by Save is discarded.
			this.Save((Obvobex.Altrix.Model.AlmacenNodo) entity);
		}


		public bool DeleteEntity(object entity) 
		{
			// The cast fails the same way for other types; the bool comes straight from the typed
			// Delete and is false when its error was swallowed.
			return this.Delete((Obvobex.Altrix.Model.AlmacenNodo) entity);
		}
	
		public virtual void Cancel(object entity)
		{
			// The entity is passed on unchanged, with no cast and no transaction.
			AppService.CancelInstance(entity);
		 }

		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without attempting reflection.
			if (key == null) return null; 

			try 
			{
				// The key must be an object[] holding two ints in parameter order; new object[] {
				// 3, 7 } calls GetByIdSysAlmacenIdNode(3, 7). Because the method is bound by name,
				// renaming GetByIdSysAlmacenIdNode breaks this call without a compile error.
				return this.GetType().InvokeMember("GetByIdSysAlmacenIdNode", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, this, (object[])key);
			}
			catch 
			{
				// Catches every failure, including a key that is not an object[], wrong argument
				// count or types, and exceptions thrown inside the lookup, so a null result cannot
				// be told apart from a missing row.
				return null;
			}
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the supplied WHERE Clause... but filtered and ordered.
		/// </summary>
		/// <returns>
		/// 	Returns a collection of <see cref="Obvobex.Altrix.Model.AlmacenNodo"/> instances.
		/// </returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			Obvobex.Altrix.Data.SqlFilterParameterCollection parameterCollection = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			// The raw where clause goes into FilterExpression, so its text reaches the provider
			// exactly as the caller wrote it.
			parameterCollection.FilterExpression = whereClause;
			// Returns the TList from Find typed as IList, which lets Find(string) cast it back.
			return Find(parameterCollection, orderBy);
		}
		
		public System.Type GetEntityType()
		{
			// Lets untyped callers learn the entity type without an instance.
			return typeof(Obvobex.Altrix.Model.AlmacenNodo);
		}
		
		#endregion
		
		#region IEntityProviderBaseServiceModel Members

    /// <summary>
		/// 	Gets all rows.
		/// </summary>
		/// <returns>Returns a collection that contains the <see cref="Obvobex.Altrix.Model.AlmacenNodo"/> instances.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> entityTList = null;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider _dataProvider = null;

			try 
			{
				_txmgr = base.HandleTransactionAndProviderSetup(_txmgr, out _dataProvider);
				// Unlike the lookup methods, the provider's TList is returned as is, without being
				// copied.
				entityTList = _dataProvider.AlmacenNodoProvider.GetAll(_txmgr);
				return entityTList;
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// Null only when the exception policy swallowed the failure.
			return entityTList;
		} 

		#region Find Methods

		/// <summary>
		/// Returns a collection of <see cref="Obvobex.Altrix.Model.AlmacenNodo"/> class objects
		/// filtered by the specified <c>WHERE</c> clause.
		/// </summary>
		/// <param name="whereClause">The values for the <c>WHERE</c> clause for the query to execute.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList{AlmacenNodo}"/> class instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> Find(string whereClause)
		{
			// The cast always holds because Search returns the TList produced by Find; passing
			// null leaves ordering to the provider.
			return (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo>)Search(whereClause, null);
		}
		

       /// <summary>
		/// Returns a collection of <see cref="Obvobex.Altrix.Model.AlmacenNodo"/> class objects
		/// depending on the specified filter criteria.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection class to object filter between AND and/or OR, you have also the relational operator.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList{AlmacenNodo}"/> class instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			// A null orderBy is passed so the provider applies its default ordering.
			return Find(parameters, null);
		}

		/// <summary>
		/// Returns a collection of  <see cref="Obvobex.Altrix.Model.AlmacenNodo"/> class objects
		/// depending on the specified filter criteria.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection class to filter data between AND and/or OR, you have also the relational operator. It implements IEnumerable in order to allow filter criteria iteration and validation.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set. Format is "orderBy ASC|DESC"; If ommited, element's default value is used.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList{AlmacenNodo}"/> class instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager _txmgr = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> entityTList = null;
			SqlNetTiersProvider _dataProvider = null;

			try 
			{
				_txmgr = base.HandleTransactionAndProviderSetup(_txmgr, out _dataProvider);
				// Both the filter collection and the order string go to the provider unchanged;
				// this is the overload every Find and Search call ends in.
				entityTList = _dataProvider.AlmacenNodoProvider.Find(_txmgr, parameters, orderBy);
				return entityTList;
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityTList;
		}
		#endregion
		
		#region Insert Methods

			#region AlmacenNodoKey
			/// <summary>
			///  Creates a new row in the VW_AlmacenNodo table.
			/// </summary>
			/// <param name="entity">Entity</param>
			/// <returns>Returns a boolean indicating whether operation was succesfull or not.</returns>
			public override bool Insert(Obvobex.Altrix.Model.AlmacenNodo entity)
			{
				// Stays false if the provider call throws and the policy swallows the exception.
				bool returnResult = false;
				bool mustCommit = false;
				TransactionManager _txmgr = null; 
				try
				{
					SqlNetTiersProvider _dataProvider;
					
					// The mustCommit flag this overload reports is handed to
					// HandleTransactionCommit below, which decides whether this call commits.
					_txmgr = HandleTransactionAndProviderSetup( _txmgr, out mustCommit, out _dataProvider );
			
					returnResult = _dataProvider.AlmacenNodoProvider.Insert(_txmgr, entity);
                                             
				    {
                        // The sync service is looked up on every call rather than cached, and
                        // inside the try, so a failure here takes the catch path and rolls back
                        // the insert.
                        var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                        // When the lookup yields null, the null-conditional skips the sync and the
                        // insert still commits.
                        syncService?.Sync( entity, "Insert" );
					}
				
					// The commit comes after the sync, so a row is only committed once the sync
					// call returned normally.
					HandleTransactionCommit(_txmgr, mustCommit);
				}
				catch (System.Exception exc)
				{
					HandleTransactionRollback(_txmgr);
					if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				}
				// False either because the provider reported failure or because the exception
				// policy swallowed an error.
				return returnResult;
			}
			#endregion 
					
		#endregion Insert Methods
		

        #region InsertCollection
        /// <summary>
        /// Inserts a collection of <see cref="Obvobex.Altrix.Model.AlmacenNodo"/>.
        /// </summary>
        /// <param name="entityCollection">TList&lt;AlmacenNodo&gt;</param>
        /// <returns><see cref="Obvobex.Altrix.Model.TList&lt;AlmacenNodo&gt;"/></returns>
        public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> entityCollection)
        {            bool mustCommit = false;
            TransactionManager _txmgr = null;
            SqlNetTiersProvider _dataProvider = null;

            try 
            { 
             _txmgr = HandleTransactionAndProviderSetup(_txmgr, out mustCommit, out _dataProvider);
            // Sync takes a List of EntityBase, and a TList of AlmacenNodo cannot be passed as one,
            // so the same entity references are copied into a new list before the provider runs.
            var syncedEntities = new List<EntityBase>();
			foreach( var entity in entityCollection ) {
				syncedEntities.Add( entity );
			}
            // The provider's return value is ignored; success is seen only as the absence of an
            // exception.
            _dataProvider.AlmacenNodoProvider.Insert(_txmgr, entityCollection);
                                      
		    {
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // One Sync call covers the whole batch; an empty collection still triggers a call
                // with an empty list.
                syncService?.Sync( syncedEntities, "Insert" );
			}
            HandleTransactionCommit(_txmgr, mustCommit);
            }
            catch (System.Exception exc)
            {
                HandleTransactionRollback(_txmgr);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }
            // The input collection is always returned, including after a swallowed failure, so the
            // return value alone does not show success.
            return entityCollection;
        } //end InsertCollection
        #endregion

		#region Update Methods

		/// <summary>
		///  Updates an existing row in the VW_AlmacenNodo table.
		/// </summary>
		/// <param name="entity">Entity</param>
		/// <returns>Returns a boolean indicating whether operation was succesfull or not.</returns>
		public override bool Update(Obvobex.Altrix.Model.AlmacenNodo entity)
		{
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager _txmgr = null;
			try		
			{
				SqlNetTiersProvider _dataProvider;
				_txmgr = HandleTransactionAndProviderSetup( _txmgr, out mustCommit, out _dataProvider );
			        
				// The bool from the provider is the only success signal; the sync below runs even
				// when it is false.
				returnResult = _dataProvider.AlmacenNodoProvider.Update(_txmgr, entity);
                                                                     
				{
                    var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                    // The sync runs before commit, so if it throws, the update is rolled back with
                    // the transaction.
                    syncService?.Sync( entity, "Update" );
				}

				HandleTransactionCommit(_txmgr, mustCommit);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// False when the provider rejected the update or an exception was swallowed.
			return returnResult;
		}



        #region UpdateCollection
        /// <summary>
        /// Updates a collection of <see cref="Obvobex.Altrix.Model.AlmacenNodo"/>.
        /// </summary>
        /// <param name="entityCollection">TList&lt;AlmacenNodo&gt;</param>
        /// <returns><see cref="Obvobex.Altrix.Model.TList&lt;AlmacenNodo&gt;"/></returns>
        public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> entityCollection)
        {
            bool mustCommit = false;
            TransactionManager _txmgr = null;
            SqlNetTiersProvider _dataProvider = null;

            try 
            { 
              _txmgr = HandleTransactionAndProviderSetup(_txmgr, out mustCommit, out _dataProvider);
            // Copied into an EntityBase list for Sync, as in the collection Insert.
            var syncedEntities = new List<EntityBase>();
			foreach( var entity in entityCollection ) {
				syncedEntities.Add( entity );
			}
            // The provider's result is discarded; only an exception marks failure.
            _dataProvider.AlmacenNodoProvider.Update(_txmgr, entityCollection);
                                      
		    {
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // A single "Update" notification covers the whole batch.
                syncService?.Sync( syncedEntities, "Update" );
			}
            HandleTransactionCommit(_txmgr, mustCommit);
            }
            catch (System.Exception exc)
            {
                HandleTransactionRollback(_txmgr);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }
            // Returned whether or not the batch succeeded.
            return entityCollection;
        } //end UpdateCollection
        #endregion

		/// <summary>
		///  Saves an existing row in the VW_AlmacenNodo table.
		/// </summary>
		/// <param name="entity">Entity</param>
		/// <returns>Returns entity.</returns>
		public override Obvobex.Altrix.Model.AlmacenNodo Save(Obvobex.Altrix.Model.AlmacenNodo entity)
		{
			TransactionManager _txmgr = null;
			bool mustCommit = false;
		
			try		
			{
				SqlNetTiersProvider _dataProvider;
				_txmgr  = HandleTransactionAndProviderSetup(_txmgr, out mustCommit, out _dataProvider );

				// The provider's Save result is ignored; the caller gets back the same instance it
				// passed in.
				_dataProvider.AlmacenNodoProvider.Save(_txmgr, entity);

		        {
					var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                    // Tagged "Update" in every case, whatever the provider did to save the entity.
                    syncService?.Sync( entity, "Update" );
				}
				
				HandleTransactionCommit(_txmgr, mustCommit);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// The same reference is returned even after a swallowed exception, so it cannot signal
			// success.
			return entity;
		}
		
		
        /// <summary>
        /// Saves a collection of <see cref="Obvobex.Altrix.Model.AlmacenNodo"/>.
        /// </summary>	
        /// <param name="entityCollection">TList&lt;AlmacenNodo&gt;</param>
        /// <returns><see cref="Obvobex.Altrix.Model.TList&lt;AlmacenNodo&gt;"/></returns>
        public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> entityCollection)
        {			TransactionManager _txmgr = null;
			bool mustCommit = false;
            SqlNetTiersProvider _dataProvider = null;
			try
			{
               _txmgr = HandleTransactionAndProviderSetup(_txmgr, out mustCommit, out _dataProvider);

			// Copied for Sync because a TList of AlmacenNodo cannot be passed where a List of
			// EntityBase is required.
			var syncedEntities = new List<EntityBase>();
			foreach( var entity in entityCollection ) {
				syncedEntities.Add( entity );
			}
			_dataProvider.AlmacenNodoProvider.Save(_txmgr, entityCollection);
		    {
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // Tagged "Update" for the whole batch, as the single-entity Save does.
                syncService?.Sync( syncedEntities, "Update" );
			}
			HandleTransactionCommit(_txmgr, mustCommit);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
            // Always the input collection, regardless of outcome.
            return entityCollection;
        } //end SaveCollection
		
		#endregion Update Methods

		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the VW_AlmacenNodo table.
		/// </summary>
		/// <param name="entity">Entity</param>
		/// <returns>Returns a boolean indicating whether operation was succesfull or not.</returns>
		public override bool Delete(Obvobex.Altrix.Model.AlmacenNodo entity)
		{		
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager _txmgr = null;
			try
			{
				SqlNetTiersProvider _dataProvider;
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out mustCommit, out _dataProvider);

				// The entity object stays in memory after the row is deleted, which lets it be
				// handed to Sync below.
				returnResult = _dataProvider.AlmacenNodoProvider.Delete(_txmgr, entity);
                
		        {
					var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                    // The sync still runs inside the transaction, so a throwing sync rolls back
                    // the delete.
                    syncService?.Sync( entity, "Delete" );
				}
				
				HandleTransactionCommit(_txmgr, mustCommit);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// False when the provider reported no delete or an exception was swallowed.
			return returnResult;
		}
		
		/// <summary>
		/// Deletes a collection of Obvobex.Altrix.Model.AlmacenNodo
		/// </summary>
		/// <param name="entityCollection">TList&lt;AlmacenNodo&gt;</param>
		/// <returns>Returns the passed in TList&lt;AlmacenNodo&gt;.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> entityCollection)
		{			
			bool mustCommit = false;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider _dataProvider = null;
			try
			{
                _txmgr = HandleTransactionAndProviderSetup(_txmgr, out mustCommit, out _dataProvider);
			
			// Copied into an EntityBase list for Sync, as the other batch methods do.
			var syncedEntities = new List<EntityBase>();
			foreach( var entity in entityCollection) {
				syncedEntities.Add( entity );
			}
			_dataProvider.AlmacenNodoProvider.Delete(_txmgr, entityCollection);
		    {
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // One "Delete" notification for the batch, sent before the commit.
                syncService?.Sync( syncedEntities, "Delete" );
			}
			HandleTransactionCommit(_txmgr, mustCommit);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// Returned unchanged whatever the outcome.
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a row from the VW_AlmacenNodo table.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns a boolean indicating whether operation was succesfull or not.</returns>
		public bool Delete(Obvobex.Altrix.Model.AlmacenNodoKey key)
		{
			// Delegates to the id-pair overload, so deleting by key follows that overload's path;
			// a null key throws NullReferenceException here.
			return Delete(key.IdSysAlmacen, key.IdNode);
		}
		
		/// <summary>
		/// 	Deletes a row from the VW_AlmacenNodo table.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="_idNode"></param>
		/// <returns>Returns a boolean indicating whether operation was succesfull or not.</returns>
		public virtual bool Delete(int _idSysAlmacen, int _idNode)
		{
			bool mustCommit = false;
			bool returnResult = false;

			TransactionManager _txmgr = null;
			try 
			{
				SqlNetTiersProvider _dataProvider;
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out mustCommit, out _dataProvider);
			
				// Only the provider delete and the commit run here; no Sync call is made for this
				// overload.
				returnResult = _dataProvider.AlmacenNodoProvider.Delete(_txmgr, _idSysAlmacen, _idNode);
				HandleTransactionCommit(_txmgr, mustCommit);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// False when no row was deleted or an exception was swallowed.
			return returnResult;
		}

		#endregion Delete Methods

		#region DeepLoad Methods

		/// <summary>
		/// 	Deep Loads by Key using an open transaction if present and deep loads child properties based on Type array passed in.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="_idNode"></param>
		/// <param name="deep">Flag indicating whether to deep load Collection Properties in type <see cref="Obvobex.Altrix.Model.AlmacenNodo">AlmacenNodo</see> class. </param>
		/// <param name="childTypes">
		/// 	<para>Array of <see cref="System.Type"/> objects that contain the properties to deep load.</para>
		/// 	<para>Pass in null to deep load all Complex/Collection properties. Children property will automatically set deep equal to true, but just the properties specified</para>
		/// </param>
  		/// <param name="deepLoadType">Type of deep load method we will be using in our query.</param>
		/// <returns><see cref="Obvobex.Altrix.Model.AlmacenNodo"/></returns>
		public virtual Obvobex.Altrix.Model.AlmacenNodo DeepLoadByIdSysAlmacenIdNode(int _idSysAlmacen, int _idNode, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			AlmacenNodo entity=null;	
			bool hasOpenTransaction = ConnectionScope.Current.HasTransaction; 
			// This lookup runs its own transaction and provider setup, separate from the one
			// DeepLoad sets up next.
			entity = GetByIdSysAlmacenIdNode(_idSysAlmacen, _idNode);
			if (entity == null)
			{
				// Returns before DeepLoad when no row matches, so callers get null, never an empty
				// entity.
				return null;
			}
			// Fills the children of the entity in place, using the same deep, deepLoadType and
			// childTypes.
			DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}


		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Level Deep 
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.AlmacenNodo entity)
		{
			// Loads only the first level of children (deep is false), with an empty child-type
			// array.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, new Type[] {});
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	Property collections only N Level Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// 	<see cref="DeepLoad(IEntity entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)"/> 
		/// 	method instead if you want to deep load only specific child Properties.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.AlmacenNodo entity, bool deep)
		{
			// Same as the single-argument overload except that the caller chooses whether to go
			// deeper.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[] {});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Level Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <param name="entity">The <see cref="AlmacenNodo"/> instance to load.</param>
		/// <param name="deep">Boolean value or not to return the hierarchy deep</param>
		/// <param name="deepLoadType">Type that defines the <see cref="DeepLoadType"/> </param>
		/// <param name="childTypes">Type of child object to load</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.AlmacenNodo entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
       	 	TransactionManager _txmgr = null;
			SqlNetTiersProvider _dataProvider = null;

			try 	
			{
				_txmgr = base.HandleTransactionAndProviderSetup(_txmgr, out _dataProvider);
				// The entity is filled in place by the provider; like the other reads, nothing is
				// committed.
				_dataProvider.AlmacenNodoProvider.DeepLoad(_txmgr, entity, deep, deepLoadType, childTypes);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Level Deep 
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> entityCollection)
		{
			// Defaults deep to false with an empty child-type array, as the single-entity overload
			// does.
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, new Type[] {});
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	Property collections only N Level Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// 	<see cref="DeepLoad(IEntity entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)"/> 
		/// 	method instead if you want to deep load only specific child Properties.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> entityCollection, bool deep)
		{
			// Only the deep flag comes from the caller; the load type is always IncludeChildren.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[] {});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Level Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <param name="entityCollection">The <see cref="AlmacenNodo"/> instance to load.</param>
		/// <param name="deep">Boolean value or not to return the hierarchy deep</param>
		/// <param name="deepLoadType">Type that defines the <see cref="DeepLoadType"/> </param>
		/// <param name="childTypes">Type of child object to load</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager _txmgr = null;
			SqlNetTiersProvider _dataProvider = null;

			try 	
			{
				_txmgr = base.HandleTransactionAndProviderSetup(_txmgr, out _dataProvider);
				// Fills every entity in the collection in place; a swallowed failure can only be
				// seen through the entities' own state.
				_dataProvider.AlmacenNodoProvider.DeepLoad(_txmgr, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}	
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="AlmacenNodo"/> object with criteria based of a
		/// <see cref="DeepSaveType"/> enumeration using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="AlmacenNodo"/> object to save.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.AlmacenNodo entity)
		{
			// Uses IncludeChildren with Type.EmptyTypes as the default child filter.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="AlmacenNodo"/> object with criteria based of a
		/// <see cref="DeepSaveType"/> enumeration using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="AlmacenNodo"/> object to save.</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> enumeration values.</param>
		/// <param name="childTypes">The <see cref="Type"/> array of Properties to include in data operations.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.AlmacenNodo entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool mustCommit = false;
			// Has no initial value, so the catch must return false itself; the compiler would
			// reject reaching the final return without it being assigned.
			bool returnResult;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider _dataProvider =  null;

			try 
			{
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out mustCommit, out _dataProvider);
				// Unlike the plain writes, this path makes no Sync call; only the provider's
				// DeepSave and the commit run.
				returnResult = _dataProvider.AlmacenNodoProvider.DeepSave(_txmgr, entity, deepSaveType, childTypes);
				HandleTransactionCommit(_txmgr, mustCommit);
			 }
			 catch (System.Exception exc) 
			 {
				HandleTransactionRollback(_txmgr);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				// Reached only when the exception policy swallows the error, so false here means
				// an exception, not a refusal by the provider.
				return false;
			}
			return returnResult;
		}
		
		/// <summary>
		/// Deep Save the <see cref="AlmacenNodo"/> collection with criteria based of a
		/// <see cref="DeepSaveType"/> enumeration using a transaction.
		/// </summary>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> entityCollection)
		{
			// Applies the same defaults as the single-entity DeepSave to the whole collection.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="AlmacenNodo"/> collection with criteria based of a <see cref="DeepSaveType"/> enumeration using a transaction.
		/// </summary>
		/// <param name="entityCollection">The <see cref="AlmacenNodo"/> collection to save.</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> enumeration values.</param>
		/// <param name="childTypes">The <see cref="Type"/> array of Properties to include in data operations.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenNodo> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool mustCommit = false;
			bool returnResult;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider _dataProvider = null;

			try 
			{
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out mustCommit, out _dataProvider);
				// One provider call and one commit cover the whole collection graph.
				returnResult = _dataProvider.AlmacenNodoProvider.DeepSave(_txmgr, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(_txmgr, mustCommit);
			 }
			 catch (System.Exception exc) 
			 {
				HandleTransactionRollback(_txmgr);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				
				// Required because returnResult was never assigned on this path.
				return false;				
			}
			return returnResult;
		}
		#endregion

		#endregion IEntityProviderBaseServiceModel Members
	} // end class
} // end namespace
