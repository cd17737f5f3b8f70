using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///	The base service class responsible for providing the data access operations with the OperacionNodo object.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class OperacionNodoServiceBase : ServiceBase < OperacionNodo, OperacionNodoKey >, IEntityServiceModel
	{
		#region Constructors
		
		    /// <summary>
		    ///  Initializes a new instance of the <c>OperacionNodoServiceBase</c> class.
		    /// </summary>
		    public OperacionNodoServiceBase() : base()		    {
		    }
		
		#endregion Constructors
		
		#region static Create methods
		
		/// <summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.OperacionNodo"/> instance.
		/// </summary>
		/// <returns>A new <see cref="Obvobex.Altrix.Model.OperacionNodo"/> instance.</returns>
		public static OperacionNodo CreateOperacionNodo(System.Int32 _idOperacion, System.Int32 _idNode)
		{	
			// The entity is built in memory only; nothing is written to the datasource until
			// Insert or Save is called.
			OperacionNodo _operacionNodo = new OperacionNodo();
			_operacionNodo.IdOperacion = _idOperacion;
			_operacionNodo.IdNode = _idNode;
			return _operacionNodo;
		}
			
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// 	Gets TList&lt;OperacionNodo&gt; records from the datasource based on the IdOperacion index.
		/// </summary>
		/// <param name="_idOperacion">Key field</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.OperacionNodo objects.</returns>		
		public virtual TList<OperacionNodo> GetByIdOperacion(int _idOperacion)
		{
			// Stays null when the query fails and the exception policy swallows the error, so
			// callers must handle a null list rather than an empty one.
			TList<OperacionNodo> _operacionNodo = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
    		    // Create a new transaction manager and join it to the existing transaction scope if one exists.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				
				// The provider result is wrapped in a new TList so the caller receives a list of
				// its own to work with.
				_operacionNodo = new TList<OperacionNodo>(_provider.OperacionNodoProvider.GetByIdOperacion(transactionManager, _idOperacion));
			}
			catch(System.Exception ex)
			{
				// Runs before the exception policy so a failed read never leaves a joined
				// transaction half-used.
				HandleTransactionRollback(transactionManager);
				// The exception is rethrown only when the layer policy asks for it; otherwise the
				// method falls through and returns null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
					
			return _operacionNodo;
		}
		
		/// <summary>
		/// 	Gets TList&lt;OperacionNodo&gt; records from the datasource based on the IdNode index.
		/// </summary>
		/// <param name="_idNode">Key field</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.OperacionNodo objects.</returns>		
		public virtual TList<OperacionNodo> GetByIdNode(int _idNode)
		{
			// Stays null when the query fails and the exception policy swallows the error.
			TList<OperacionNodo> _operacionNodo = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
    		    // Create a new transaction manager and join it to the existing transaction scope if one exists.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				
				_operacionNodo = new TList<OperacionNodo>(_provider.OperacionNodoProvider.GetByIdNode(transactionManager, _idNode));
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
					
			return _operacionNodo;
		}
		
		#endregion Find Methods
		
		#region GetByPrimaryKey Methods
				
		/// <summary>
		/// 	Gets a record from the datasource based from OperacionNodoKey key.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.OperacionNodo"/>.</returns>
		public override OperacionNodo Get(OperacionNodoKey key)
		{
			// The composite key is split into its two columns; passing a null key throws before
			// any transaction is opened.
			return GetByIdOperacionIdNode(key.IdOperacion, key.IdNode);
		}
		
		/// <summary>
		/// 	Gets a record from the datasource based from IdOperacion, IdNode index.
		/// 	If not found, returns null.
		/// </summary>
		/// <param name="_idOperacion">PK column: 'id_operacion'.</param>
		/// <param name="_idNode">PK column: 'id_node'.</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.OperacionNodo"/> class.</returns>
		public virtual OperacionNodo GetByIdOperacionIdNode(System.Int32 _idOperacion, System.Int32 _idNode)
		{
			// Null both when no row matches and when a swallowed exception occurs, so null alone
			// does not tell the two apart.
			OperacionNodo _operacionNodo = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
    		    // Create a new transaction manager and join it to the existing transaction scope if one exists.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_operacionNodo = _provider.OperacionNodoProvider.GetByIdOperacionIdNode(transactionManager, _idOperacion, _idNode);				
			} 
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _operacionNodo;
		}
		
		#endregion GetByPrimaryKey Methods
		
		#region IEntityServiceModel Methods

		/// <summary>
		/// Untyped entry point for callers that only know the entity through the service model
		/// interface.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		public virtual object Add()
		{
			// Creation goes through the application service rather than the static
			// CreateOperacionNodo, so no key values are set here.
			return AppService.Create<OperacionNodo>();
		}
		
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException when the object is not an OperacionNodo.
			this.Save((OperacionNodo)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// Throws InvalidCastException when the object is not an OperacionNodo.
			return this.Delete((OperacionNodo)entity);
		}
		
		public virtual void Cancel(object entity)
		{
            AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
            // A null key yields null without opening a transaction.
            if (key == null) { return null; }
            try
            {
                // The key must be an object array holding the two Int32 values in order: operation
                // id, then node id. Any other shape fails the reflective call.
                return this.GetType().InvokeMember("GetByIdOperacionIdNode",
				    BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance,
				    null,
				    this,
				    (object[])key);
			}
            catch { return null; }
		}

        public IList Search(string whereClause, string orderBy)
        {
            // The where clause is passed through as a raw filter expression, so its text must
            // already be valid for the datasource.
            var whereFilter = new SqlFilterParameterCollection();
            whereFilter.FilterExpression = whereClause;
            // The result is a TList of OperacionNodo, or null when the exception policy swallows
            // an error.
            return Find(whereFilter, orderBy);
        }

		public Type GetEntityType()
		{
			return typeof(OperacionNodo);
		}
		
		
		#endregion IEntityServiceModel Methods

		#region GetAll Methods
                
		/// <summary>
		/// 	Gets the record from the datasource.
		/// </summary>
		/// <returns>Returns the <see cref="Obvobex.Altrix.Model.OperacionNodo"/> Entity records from the view as a <see cref="Obvobex.Altrix.Model.TList{OperacionNodo}"/> instance.</returns>
		public override TList<OperacionNodo> GetAll()
		{
			// Stays null when the query fails and the exception policy swallows the error.
			TList<OperacionNodo> _operacionNodo = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_operacionNodo = _provider.OperacionNodoProvider.GetAll(transactionManager);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _operacionNodo;
		}

		#endregion GetAll Methods
		
		#region Find Methods
		
		/// <summary>
        /// Query OperacionNodo records from the datasource.
        /// </summary>
		/// <param name="whereClause">The search criteria.</param>
        /// <returns>Returns records of OperacionNodo entity as to the where clause from the datasource. </returns>
		public virtual TList<OperacionNodo> Find(string whereClause)
		{
		    // The cast relies on Search returning the typed list from Find; a null result passes
		    // through the cast unchanged.
		    return (TList<OperacionNodo>)Search(whereClause, null);
		}
		
		/// <summary>
        /// Query OperacionNodo records from the datasource.
        /// </summary>
		/// <param name="parameters">The search criteria.</param>
        /// <returns>Returns records of OperacionNodo entity as to the where clause from the datasource. </returns>
		public virtual TList<OperacionNodo> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
        /// Query OperacionNodo records from the datasource.
        /// </summary>
		/// <param name="parameters">The search criteria.</param>
        /// <param name="orderBy">Order result by particular columns.</param>
        /// <returns>Returns records of OperacionNodo entity as to the where clause from the datasource. </returns>
		public virtual TList<OperacionNodo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// The transaction manager starts as null so that rollback in the catch block still
			// gets a defined value if setup itself throws.
			TransactionManager transactionManager = null;
			TList<OperacionNodo> _operacionNodo = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// A null orderBy leaves the ordering to the provider.
				_operacionNodo = _provider.OperacionNodoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _operacionNodo;
		}
		
		#endregion Find Methods

		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.OperacionNodo instance.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.OperacionNodo instance to Insert.</param>
		public override bool Insert(OperacionNodo entity)
		{
			// Stays false when the exception policy swallows an error, which callers see the same
			// as a failed insert.
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager= null;
			try
			{
    			// Retrieves the existing transaction manager and join to the transaction scope.
				SqlNetTiersProvider _provider;
				// hasTransaction reports whether a transaction already existed, so commit below
				// only completes one that this method started.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out _provider);
    			
				result = _provider.OperacionNodoProvider.Insert(transactionManager,entity);

		   // Sync runs after the provider insert and before commit, so clients are told about the
		   // row even though the commit may still fail and roll it back.
		   var syncService = AltrixApp.Services.Get<ISyncService>();
            if (syncService != null)
            {
                syncService.Sync(entity, "Insert");
            }
                
								
				// Commit comes last so an exception thrown by the sync service rolls the insert
				// back.
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Inserts a collection of Obvobex.Altrix.Model.OperacionNodo instances.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.OperacionNodo instance to Insert.</param>
		public virtual TList<OperacionNodo> Insert(TList<OperacionNodo> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out _provider);

                // The entities are copied into a list of EntityBase because the sync service takes
                // that type, not the typed collection.
                var entities = new List<EntityBase>();
                foreach (var entity in (Collection<OperacionNodo>)entityCollection) { entities.Add(entity); }
                // The return value of the collection insert is ignored; the caller gets back the
                // same collection it passed in.
                _provider.OperacionNodoProvider.Insert(transactionManager,entityCollection);

                // Sync runs with the whole collection before commit, under the same rule as the
                // single insert.
                var syncService = AltrixApp.Services.Get<ISyncService>();
                if (syncService != null)
                    syncService.Sync(entities, "Insert");


				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The input collection is returned even when a swallowed exception stopped the insert,
			// so the return value does not confirm success.
			return entityCollection;
		}
					
		#endregion Insert Methods
	
		#region Update Methods
		
		/// <summary>
		/// Updates a Obvobex.Altrix.Model.OperacionNodo instance.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.OperacionNodo instance to Update.</param>
		public override bool Update(OperacionNodo entity)
		{
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out _provider);
				
                
				// The provider result is the only success signal; sync below runs whether it
				// returned true or false.
				result = _provider.OperacionNodoProvider.Update(transactionManager,entity);

		   var syncService = AltrixApp.Services.Get<ISyncService>();
            if (syncService != null)
            {
                // Sync runs before commit, so an update that is later rolled back has still been
                // pushed to clients.
                syncService.Sync(entity, "Update");
            }
                

				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Updates an collection of Obvobex.Altrix.Model.OperacionNodo instances.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.OperacionNodo instance to Update.</param>
		public virtual TList<OperacionNodo> Update(TList<OperacionNodo> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out _provider);

				var entities = new List<EntityBase>();
                // The entities are copied into a list of EntityBase because the sync service takes
                // that type.
                foreach (var entity in (Collection<OperacionNodo>)entityCollection) { entities.Add(entity); }
			    
				_provider.OperacionNodoProvider.Update(transactionManager,entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                if (syncService != null)
                    syncService.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The input collection is returned even when a swallowed exception stopped the update.
			return entityCollection;
		}
		
		#endregion Update Methods
		
			
		#region Save Methods
				
		/// <summary>
		/// Saves a Obvobex.Altrix.Model.OperacionNodo instance.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.OperacionNodo instance to save.</param>
		public override OperacionNodo Save(OperacionNodo entity)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out _provider);
				// Save may insert, update or delete depending on the entity state, yet clients are
				// always told "Update" below.
				_provider.OperacionNodoProvider.Save(transactionManager, entity);

		        var syncService = AltrixApp.Services.Get<ISyncService>();
                if (syncService != null)
                {
                    // The action is fixed as "Update" whatever the provider actually did.
                    syncService.Sync(entity, "Update");
                }
                    

				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same instance is returned, with any changes the provider made to it.
			return entity;
		}	
		
		/// <summary>
		/// Saves an collection of Obvobex.Altrix.Model.OperacionNodo instances.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.OperacionNodo collection instance to save.</param>
		public virtual TList<OperacionNodo> Save(TList<OperacionNodo> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out _provider);

                var entities = new List<EntityBase>();
                // The entities are copied into a list of EntityBase because the sync service takes
                // that type.
                foreach (var entity in (Collection<OperacionNodo>)entityCollection) { entities.Add(entity); }

				_provider.OperacionNodoProvider.Save(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                // Every entity is reported as "Update" whatever the provider actually did.
                if (syncService != null)
                    syncService.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
			
		#endregion Save Methods
    	
		#region Delete Methods

		/// <summary>
		/// Deletes a Obvobex.Altrix.Model.OperacionNodo instance.
		/// </summary>
		/// <param name="_operacionNodo">Obvobex.Altrix.Model.OperacionNodo instance.</param>		
		public override bool Delete(OperacionNodo _operacionNodo)
		{
			
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out _provider);
				// The sync call below runs whether or not a row was deleted.
				result = _provider.OperacionNodoProvider.Delete(transactionManager,_operacionNodo);

		        var syncService = AltrixApp.Services.Get<ISyncService>();
                if (syncService != null)
                {
                    // Sync runs before commit, so a delete that is later rolled back has still
                    // been pushed to clients.
                    syncService.Sync(_operacionNodo, "Delete");
                }
			    
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception  ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Deletes a collection of Obvobex.Altrix.Model.OperacionNodo instances.
		/// </summary>
		/// <param name="_operacionNodo">Obvobex.Altrix.Model.OperacionNodo instance.</param>		
		public virtual TList<OperacionNodo> Delete(TList<OperacionNodo> _operacionNodoCollection)
		{
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out _provider);
			    
                var entities = new List<EntityBase>();
                foreach (var entity in (Collection<OperacionNodo>)_operacionNodoCollection) { entities.Add(entity); }
                // The entities are copied above before the delete, so sync still receives every
                // entity the caller passed in.
                _provider.OperacionNodoProvider.Delete(transactionManager,_operacionNodoCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                if (syncService != null)
                    syncService.Sync(entities, "Delete");
 
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception  ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _operacionNodoCollection;
		}
		
        /// <summary>
		/// Deletes a Obvobex.Altrix.Model.OperacionNodo instance.
		/// </summary>
		/// <param name="_operacionNodo"><see cref="OperacionNodoKey"/> instance.</param>
		/// <returns>Returns a <c>True</c> Value if operation successful otherwise <c>False</c>.</returns>
		public bool Delete(OperacionNodoKey key)
		{
			// Passing a null key throws before any transaction is opened.
			return Delete(key.IdOperacion, key.IdNode);
		}
		
		/// <summary>
		/// Deletes a Obvobex.Altrix.Model.OperacionNodo instance.
		/// </summary>
		/// <param name="_idOperacion">PK column: 'id_operacion'.</param>
		/// <param name="_idNode">PK column: 'id_node'.</param>
		/// <returns>Returns a <c>True</c> Value if operation successful otherwise <c>False</c>.</returns>
		public virtual bool Delete(System.Int32 _idOperacion, System.Int32 _idNode)
		{
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out _provider);
				// Deleting by key values sends nothing to client synchronisation, unlike deleting
				// by entity, so clients are not told about rows removed this way.
				result = _provider.OperacionNodoProvider.Delete(transactionManager, _idOperacion, _idNode);
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		#endregion Delete Methods
		
		#region DeepLoad Methods

        /// <summary>
        ///  Deep Loads by Key
        /// </summary> 
		public virtual OperacionNodo DeepLoadByIdOperacionIdNode(System.Int32 _idOperacion, System.Int32 _idNode, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// hasTransaction is read but never used; the lookup and the deep load each set up
			// their own transaction handling.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The read and the deep load run as two separate calls, so the row can change between
			// them when no outer transaction is open.
			OperacionNodo _operacionNodo = GetByIdOperacionIdNode(_idOperacion, _idNode);
			// When the row is not found, null is returned and no deep load is attempted.
			if (_operacionNodo != null)
				DeepLoad(_operacionNodo, deep, deepLoadType, childTypes);

			return _operacionNodo;
		}
		#region DeepLoad

		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.OperacionNodo"/> object.
		/// </summary>
		/// <param name="entity">The entity instance to deep load on.</param>
		/// <remarks>
		///	The current primary key is used to load the child instances.
		///	Other parent instances referenced by the entity are also loaded.
		/// </remarks>
		public virtual void DeepLoad(OperacionNodo entity)
		{
			// A shallow load that includes children, with an empty type list.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.OperacionNodo"/> object.
		/// </summary>
		/// <param name="entity">The entity instance to deep load on.</param>
		/// <remarks>
		///	The current primary key is used to load the child instances.
		///	Other parent instances referenced by the entity are also loaded.
		/// </remarks>
		public virtual void DeepLoad(OperacionNodo entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.OperacionNodo"/> object to the specified depth.
		/// </summary>
		/// <param name="entity">The entity instance to deep load on.</param>
		/// <param name="deep">if set to <c>true</c> deep load child properties but only to the second level.</param>
		/// <param name="deepLoadType">
		///		<para>This parameter will Exclude or Include the list specified in the includeChildren parameter.</para>
		///		<para>If true, is an exclusion of the list, include all except the types specified in the <c>childTypes</c> parameter.</para>
		/// </param>
		/// <param name="childTypes">
		///		<para>A List of types to Include or Exclude.</para>
		///		<para>The <c>deepLoadType</c> parameter defines whether to include or exclude.</para>
		/// </param>
		/// <remarks>
		///	The current primary key is used to load the child instances.
		///	Other parent instances referenced by the entity are also loaded.
		/// </remarks>
		public virtual void DeepLoad(OperacionNodo entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				// This overload takes no hasTransaction flag and never commits; it only reads
				// within the joined scope.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_provider.OperacionNodoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
		}

		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.OperacionNodo"/> object.
		/// </summary>
		/// <param name="entity">The entity instance to deep load on.</param>
		/// <remarks>
		///	The current primary key is used to load the child instances.
		///	Other parent instances referenced by the entity are also loaded.
		/// </remarks>
		public virtual void DeepLoad(TList<OperacionNodo> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.OperacionNodo"/> object.
		/// </summary>
		/// <param name="entity">The entity instance to deep load on.</param>
		/// <remarks>
		///	The current primary key is used to load the child instances.
		///	Other parent instances referenced by the entity are also loaded.
		/// </remarks>
		public virtual void DeepLoad(TList<OperacionNodo> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.OperacionNodo"/> object to the specified depth.
		/// </summary>
		/// <param name="entity">The entity instance to deep load on.</param>
		/// <param name="deep">if set to <c>true</c> deep load child properties but only to the second level.</param>
		/// <param name="deepLoadType">
		///		<para>This parameter will Exclude or Include the list specified in the includeChildren parameter.</para>
		///		<para>If true, is an exclusion of the list, include all except the types specified in the <c>childTypes</c> parameter.</para>
		/// </param>
		/// <param name="childTypes">
		///		<para>A List of types to Include or Exclude.</para>
		///		<para>The <c>deepLoadType</c> parameter defines whether to include or exclude.</para>
		/// </param>
		/// <remarks>
		///	The current primary key is used to load the child instances.
		///	Other parent instances referenced by the entity are also loaded.
		/// </remarks>
		public override void DeepLoad(TList<OperacionNodo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				// This overload takes no hasTransaction flag and never commits; it only reads
				// within the joined scope.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_provider.OperacionNodoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		#endregion
		
		#endregion DeepLoad Methods
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save Obvobex.Altrix.Model.OperacionNodo instance.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.OperacionNodo instance.</param>
		/// <remarks>
		///     The current primary key is used to load the child instances.
		///     Other parent instances referenced by the current instance are also saved.
		/// </remarks>
		public override bool DeepSave(OperacionNodo entity)
		{
			// An empty type list with IncludeChildren leaves the choice of related types to the
			// provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save Obvobex.Altrix.Model.OperacionNodo instance.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.OperacionNodo instance.</param>
		/// <remarks>
		///     The current primary key is used to load the child instances.
		///     Other parent instances referenced by the current instance are also saved.
		/// </remarks>
		public virtual bool DeepSave(TList<OperacionNodo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save Obvobex.Altrix.Model.OperacionNodo instance.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.OperacionNodo instance.</param>
		/// <remarks>
		///     The current primary key is used to load the child instances.
		///     Other parent instances referenced by the current instance are also saved.
		/// </remarks>
		/// <param name="deepSaveType">
		///		<para>This parameter will Exclude or Include the list specified in the childTypes parameter.</para>
		///		<para>If true, is an exclusion of the list, include all except the types specified in the <c>childTypes</c> parameter.</para>
		/// </param>
		/// <param name="childTypes">
		///		<para>A Array of types to Include or Exclude.</para>
		///		<para>The <c>deepSaveType</c> parameter defines whether to include or exclude.</para>
		/// </param>
		public override bool DeepSave(OperacionNodo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager= null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
    			// Retrieves the existing transaction manager and join to the transaction scope.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out _provider);
				
				// Deep saves send nothing to client synchronisation, so changes saved this way do
				// not reach clients through this service.
				result = _provider.OperacionNodoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Deep Save Obvobex.Altrix.Model.OperacionNodo instance.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.OperacionNodo instance.</param>
		/// <remarks>
		///     The current primary key is used to load the child instances.
		///     Other parent instances referenced by the current instance are also saved.
		/// </remarks>
		/// <param name="deepSaveType">
		///		<para>This parameter will Exclude or Include the list specified in the childTypes parameter.</para>
		///		<para>If true, is an exclusion of the list, include all except the types specified in the <c>childTypes</c> parameter.</para>
		/// </param>
		/// <param name="childTypes">
		///		<para>A Array of types to Include or Exclude.</para>
		///		<para>The <c>deepSaveType</c> parameter defines whether to include or exclude.</para>
		/// </param>
		public override bool DeepSave(TList<OperacionNodo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager= null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
    			// Retrieves the existing transaction manager and join to the transaction scope.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out _provider);
				
				// Deep saves send nothing to client synchronisation, so changes saved this way do
				// not reach clients through this service.
				result = _provider.OperacionNodoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		#endregion
    }
}
