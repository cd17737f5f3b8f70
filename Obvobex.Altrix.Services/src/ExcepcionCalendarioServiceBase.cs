using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	///An component type implementation of the 'ExcepcionCalendario' table.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class ExcepcionCalendarioServiceBase : ServiceBase<ExcepcionCalendario, ExcepcionCalendarioKey>, IEntityServiceModel
	{
		/// <summary>
		/// The constructor for the service layer
		/// </summary>
		public ExcepcionCalendarioServiceBase()
		{}
		
		/// <summary>
		/// The factory only fills the four given fields and does not touch the database.
		/// IdExcepcionCalendario is left at its default, and FechaInicio is not checked against
		/// FechaFin. Any range, including one that ends before it starts, is accepted here.
		/// </summary>
		public static ExcepcionCalendario CreateExcepcionCalendario(long _idCalendario, DateTime _fechaFin, DateTime _fechaInicio, string _motivoExcepcion)
		{
			ExcepcionCalendario entity = new ExcepcionCalendario();
			entity.IdCalendario = _idCalendario;
			entity.FechaFin = _fechaFin;
			entity.FechaInicio = _fechaInicio;
			entity.MotivoExcepcion = _motivoExcepcion;
			return entity;
		}
		
		#region Find By Functions
		///	<summary>
		///	Gets rows from the datasource based on the IX_ExcepcionCalendario index.
		///	</summary>
		///	<param name="_idCalendario">Id calendario</param>
		///	<returns>Returns a typed collection of ExcepcionCalendario objects.</returns>
		public virtual TList<ExcepcionCalendario> GetByIdCalendario(long _idCalendario)
		{
			// The list stays null until the provider call succeeds. A swallowed exception is the
			// only way this method returns null.
			TList<ExcepcionCalendario> _list = null;

			// Read methods use the setup overload without a close flag, and they never commit. The
			// transaction manager is touched again only to roll back on failure.
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
            {
                // Hand Transaction And Provider setup
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
								
			    // The provider result is wrapped in a new TList, so the caller gets a separate
			    // list instance from the one the provider returned.
			    _list = new TList<ExcepcionCalendario>(_provider.ExcepcionCalendarioProvider.GetByIdCalendario(_transactionManager, _idCalendario));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
                // HandleException decides whether to rethrow. When it returns false, the exception
                // is swallowed and the method returns whatever _list held at that point, usually
                // null. Callers must therefore handle a null result as well as an empty list.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return _list; 
		}
		#endregion		

		#region Get By Index Functions
			
		/// <summary>
		/// Retrieves a row from the DataSource based on its primary key
		/// </summary>
		/// <param name="key">The primary key object of the object to Get..</param>
		/// <returns>Returns an instance of the entity that matches the primary key.</returns>
		public override ExcepcionCalendario Get(ExcepcionCalendarioKey key)
		{
			// The composite key is reduced to its single int column. A null key throws before any
			// transaction is opened.
			return GetByIdExcepcionCalendario(key.IdExcepcionCalendario);
		}

		///	<summary>
		///	Gets rows from the datasource based on the PK_ExcepcionCalendario index.
		///	</summary>
		///	<param name="_idExcepcionCalendario">Id excepcion</param>
		///	<returns>Returns an instance of <see cref="Altrix.Model.ExcepcionCalendario"/> class.</returns>
		public virtual ExcepcionCalendario GetByIdExcepcionCalendario(int _idExcepcionCalendario)
		{
			ExcepcionCalendario _return = null;

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
            {
                // Hand Transaction And Provider setup
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
								
			    // The provider's result is returned unchanged, so a missing row comes back as
			    // null.
			    _return = _provider.ExcepcionCalendarioProvider.GetByIdExcepcionCalendario(_transactionManager, _idExcepcionCalendario);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return _return;
		}
		
		#endregion "Get By Index Functions"
		#region GetAll
		
		/// <summary>
		/// Gets All ExcepcionCalendario objects.
		/// </summary>
		/// <returns>Returns a typed collection of ExcepcionCalendario objects.</returns>
		public IList Get()
		{
		    return GetAll();
        }
        
        /// <summary>
		/// Creates a new ExcepcionCalendario instance.
		/// </summary>
		/// <returns>Returns a new ExcepcionCalendario object.</returns>
		public virtual object Add()
		{
		    return AppService.Create<Obvobex.Altrix.Model.ExcepcionCalendario>();
        }
        
        /// <summary>
		/// Updates an existing entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
        public void SaveEntity(object entity)
        {
		    // Simply call the Save method
		    Save((ExcepcionCalendario) entity);
        }
        
        /// <summary>
		/// Deletes an existing entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
        public bool DeleteEntity(object entity)
        {
		    // Simply call the Delete method
		    return Delete((ExcepcionCalendario) entity);
        }
        
        /// <summary>
		/// Cancels any pending changes and resets it to its original values.
		/// </summary>
		/// <param name="entity">The entity.</param>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }
        
        /// <summary>
		/// Gets an instance by Key. Returns null if the key is null or not a valid identifier.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>Returns an instance of the entity by key.</returns>
        public object GetByPrimaryKey(object key)
        {
            // If key is null, return null
            if (key == null) return null;
            // A boxed int is used directly. Any other key type goes through its string form.
            if (key is Int32) return GetByIdExcepcionCalendario((int) key);
            Int32 outInt32;
			// Parsing the string covers keys such as the string "42" or a long 42, both of which
			// become 42. Text like "abc", or a value outside the Int32 range such as 3000000000,
			// fails TryParse and falls through to the null return.
			if (Int32.TryParse(key.ToString(), out outInt32))
		        return GetByIdExcepcionCalendario(outInt32);
            // Returning null here means "not a usable key". It means the same as a key that
            // matches no row.
            return null;
        }
        
        /// <summary>
		/// Searches by a given WHERE clause. The clause should not contain the word 'WHERE'.
		/// </summary>
		/// <param name="whereClause">The custom WHERE clause.</param>
		/// <param name="orderBy">The custom ORDER BY clause.</param>
		/// <returns>A list of entities that match the Search.</returns>
        public IList Search(string whereClause, string orderBy)
        {
            // The where clause is passed through as the filter expression without the word WHERE.
            // Its text goes straight to the provider's Find.
            var parameters = new SqlFilterParameterCollection();
		    parameters.FilterExpression = whereClause;
		    return Find(parameters, orderBy);
        }
		
		/// <summary>
		/// Gets the Type of the Entity class.
		/// </summary>
		/// <returns>Returns the Type of the class matching the service.</returns>
        public System.Type GetEntityType()
        {
            return typeof(ExcepcionCalendario);
        }
		
		/// <summary>
		///	Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of ExcepcionCalendario objects.</returns>
		public override TList<ExcepcionCalendario> GetAll()
		{
			TList<ExcepcionCalendario> _list = null;

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				// Hand Transaction And Provider setup
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);

				_list = _provider.ExcepcionCalendarioProvider.GetAll(_transactionManager);
			}		
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return _list;
		}
		#endregion
		
		#region Find
		
		/// <summary>
		/// Returns all rows from the ExcepcionCalendario table that match the criteria of the where clause.
		/// </summary>
		/// <param name="whereClause">The WHERE clause of the query, without the word 'WHERE'.</param>
		/// <returns>Returns a typed collection of ExcepcionCalendario objects.</returns>
		public virtual TList<ExcepcionCalendario> Find(string whereClause)
		{
			// The order is left to the provider because orderBy is null. Search returns the TList
			// from Find typed as IList, and the as cast restores the typed collection.
			return Search(whereClause, null) as TList<ExcepcionCalendario>;
		}

        /// <summary>
        /// Returns a typed collection of Obvobex.Altrix.Model.ExcepcionCalendario objects.
        /// </summary>
        /// <param name="parameters">An <see cref="SqlFilterParameter"/> object specifying the parameters of the filter to use.</param>
        /// <returns>Returns a typed collection of ExcepcionCalendario objects.</returns>
        /// <remarks>This method creates a separate TransactionManager instance.</remarks>
        public virtual TList<ExcepcionCalendario> Find(IFilterParameterCollection parameters)
        {
            // A null orderBy leaves the row order to the provider.
            return Find(parameters, null);
        }
		
		/// <summary>
		/// Returns all rows from the ExcepcionCalendario table that match the criteria of the where clause.
		/// </summary>
		/// <param name="parameters"></param>
		/// <param name="orderBy"></param>
		/// <returns>A <see cref="TList{T}"/> instance.</returns>
		public virtual TList<ExcepcionCalendario> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager _transactionManager = null;
			TList<ExcepcionCalendario> _list = null;

			SqlNetTiersProvider _provider = null;
			
			try
			{        
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
	
                // Filter parameters and order text reach the provider unchanged.
                _list = _provider.ExcepcionCalendarioProvider.Find(_transactionManager, parameters, orderBy);
			}
			
			catch( Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				// This is the same layerExceptionPolicy as in the other methods, written with its
				// declaring base type.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<ExcepcionCalendario, ExcepcionCalendarioKey>.layerExceptionPolicy)) throw;
			}
			return _list;
		}
		
		#endregion

		
		#region Insert Methods

		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.ExcepcionCalendario object into the datasource using a transaction.
		/// </summary>
		/// <remarks>This method creates a separate TransactionManager instance.</remarks>
		/// <returns>True if the insert succeeded.</returns>
		public override bool Insert(ExcepcionCalendario entity)
		{
			bool result = false;
			bool _shouldCloseConnection = false;
		    TransactionManager _transactionManager = null;
		    try
		    {
                // Hand Transaction And Provider setup
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _shouldCloseConnection, out var _provider);
			    result = _provider.ExcepcionCalendarioProvider.Insert(_transactionManager, entity);
			    // The change is reported to the synchronization service before the commit, so a
			    // Sync call that throws lands in the catch block and rolls the insert back. The
			    // null-conditional call means that when no ISyncService is registered, the insert
			    // still commits and nothing is reported.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
			    // The commit comes last, so both the row and the sync notification belong to one
			    // unit of work. A failure at any earlier step leaves nothing committed from this
			    // call.
			    HandleTransactionCommit(_transactionManager, _shouldCloseConnection);
		    }
		    catch (Exception ex)
		    {
			    // Rollback is reached even when setup itself threw. In that case
			    // _transactionManager may still be null when it is passed in.
			    HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			// result stays false when a swallowed exception occurred, as well as when the provider
			// reported no insert.
			return result;
		}

		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.ExcepcionCalendario collection object into the datasource using a transaction.
		/// </summary>
		/// <remarks>This method creates a separate TransactionManager instance.</remarks>
		public virtual TList<ExcepcionCalendario> Insert(TList<ExcepcionCalendario> entityCollection)
		{
			bool _shouldCloseConnection = false;
			TransactionManager _transactionManager = null;

		    try
		    {
                // Hand Transaction And Provider setup
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _shouldCloseConnection, out var _provider);
			    // The sync call takes the records as EntityBase items. A
			    // TList<ExcepcionCalendario> cannot be passed where a list of the base type is
			    // expected, because generic lists are invariant, so each item is copied into a new
			    // list. A null collection throws here, inside the try, so it goes through rollback
			    // and the exception policy.
			    List<EntityBase> l = new List<EntityBase>();
			    foreach (var q in entityCollection)
				    l.Add(q);
			    _provider.ExcepcionCalendarioProvider.Insert(_transactionManager, entityCollection);
			    // The whole batch is reported in one call after the provider insert and before the
			    // commit. An empty collection still produces a Sync call with an empty list.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(l, "Insert");
			    HandleTransactionCommit(_transactionManager, _shouldCloseConnection);
		    }
		    catch (Exception ex)
		    {
			    HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			// The same collection instance is returned, so provider changes to the items, such as
			// generated keys, are visible through it.
			return entityCollection;
		}

		#endregion region

		#region Update Methods
		
		/// <summary>
		///	Update an existing row in the datasource based.
		/// </summary>
		/// <remarks>This method creates a separate TransactionManager instance.</remarks>
		/// <returns>True if the update succeeded.</returns>
		public override bool Update(ExcepcionCalendario entity)
		{
			bool _shouldCloseConnection = false;
			bool result = false;
			TransactionManager _transactionManager = null;

		    try
		    {
                // Hand Transaction And Provider setup
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _shouldCloseConnection, out var _provider);
				result = _provider.ExcepcionCalendarioProvider.Update(_transactionManager, entity);
				// The sync label matches the operation here. The notification is sent before the
				// commit, so a failing Sync undoes the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(_transactionManager, _shouldCloseConnection);
		    }
		    catch (Exception ex)
		    {
			    HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return result;
		}
		
		/// <summary>
		///	Update rows in the datasource.
		/// </summary>
		/// <remarks>This method creates a separate TransactionManager instance.</remarks>
		public virtual TList<ExcepcionCalendario> Update(TList<ExcepcionCalendario> entityCollection)
		{
			bool _shouldCloseConnection = false;
			TransactionManager _transactionManager = null;

			try
			{
                // Hand Transaction And Provider setup
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _shouldCloseConnection, out var _provider);
				List<EntityBase> l = new List<EntityBase>();
				foreach (var q in entityCollection)
					l.Add(q);
				_provider.ExcepcionCalendarioProvider.Update(_transactionManager, entityCollection);
				// One Sync call covers the whole batch. It runs after the provider update and
				// before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(l, "Update");
				HandleTransactionCommit(_transactionManager, _shouldCloseConnection);
		    }
		    catch (Exception ex)
		    {
			    HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			// The incoming collection is returned whether or not the update succeeded. A swallowed
			// exception is not visible through the return value.
			return entityCollection;
		}
		
		#endregion region

		#region Save Methods

        /// <summary>
		/// Save an <see cref="Obvobex.Altrix.Model.ExcepcionCalendario"/> instance and returns it to the caller.
		/// </summary>
		/// <param name="entity">An instance of an <see cref="Obvobex.Altrix.Model.ExcepcionCalendario"/> that is to be inserted or updated in the datasource.</param>
		/// <returns>The <see cref="Obvobex.Altrix.Model.ExcepcionCalendario"/> instance that was passed into this method.</returns>
		public override ExcepcionCalendario Save(ExcepcionCalendario entity)
		{
			bool _shouldCloseConnection = false;
		    TransactionManager _transactionManager = null;

		    try
		    {
                // Hand Transaction And Provider setup
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _shouldCloseConnection, out var _provider);
				// The provider's Save decides per entity whether to insert or update.
				_provider.ExcepcionCalendarioProvider.Save(_transactionManager, entity);
				// Every save is reported with the label "Update", whatever the provider did with
				// the row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(_transactionManager, _shouldCloseConnection);
		    }
		    catch (Exception ex)
		    {
			    HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            // The same instance is returned, carrying any values the provider set on it.
            return entity;
		}
		
		/// <summary>
		///	Save changes to a collection of <see cref="Obvobex.Altrix.Model.ExcepcionCalendario"/> instances
		/// to the datasource using a transaction.
		/// <remarks>This method creates a separate TransactionManager instance.</remarks>
		/// </summary>
		/// <param name="entityCollection">An <see cref="Obvobex.Altrix.Model.ExcepcionCalendario"/> collection that is to be inserted or updated in the datasource.</param>
		/// <returns>The collection that was passed into this method.</returns>
		public virtual TList<ExcepcionCalendario> Save(TList<ExcepcionCalendario> entityCollection)
		{
			bool _shouldCloseConnection = false;
			TransactionManager _transactionManager = null;

			try
			{
                // Hand Transaction And Provider setup
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _shouldCloseConnection, out var _provider);
				List<EntityBase> l = new List<EntityBase>();
				foreach (var q in entityCollection)
					l.Add(q);
				_provider.ExcepcionCalendarioProvider.Save(_transactionManager, entityCollection);
				// The batch is reported as "Update" regardless of how each item was saved. An
				// empty collection still reaches Sync.
				AltrixApp.Services.Get<ISyncService>()?.Sync(l, "Update");
				HandleTransactionCommit(_transactionManager, _shouldCloseConnection);
		    }
		    catch (Exception ex)
		    {
			    HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
		    return entityCollection;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.ExcepcionCalendario"/> instance from the datasource using a transaction.
		/// </summary>
		/// <returns>True if operation is suceeded.</returns>
		/// <remarks>This method creates a separate TransactionManager instance.</remarks>
		public override bool Delete(ExcepcionCalendario entity)
		{
		    bool result = false;
			bool _shouldCloseConnection = false;
		    TransactionManager _transactionManager = null;

		    try
		    {
                // Hand Transaction And Provider setup
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _shouldCloseConnection, out var _provider);
				// The row is removed before the sync call so that the notification describes a
				// change that will be committed together with it.
				result =_provider.ExcepcionCalendarioProvider.Delete(_transactionManager, entity);
				// The entity object itself is passed to Sync after its row has been deleted within
				// the open transaction.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(_transactionManager, _shouldCloseConnection);
		    }
		    catch (Exception ex)
		    {
			    HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			// This returns false both when the provider deleted nothing and when the exception
			// policy swallowed an error.
			return result;
		}
		
		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.ExcepcionCalendario"/> collection object from the datasource using a transaction.
		/// </summary>
		/// <remarks>This method creates a separate TransactionManager instance.</remarks>
		public virtual TList<ExcepcionCalendario> Delete(TList<ExcepcionCalendario> entityCollection)
		{
			bool _shouldCloseConnection = false;

		    TransactionManager _transactionManager = null;

		    try
		    {
                // Hand Transaction And Provider setup
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _shouldCloseConnection, out var _provider);
				List<EntityBase> l = new List<EntityBase>();
				foreach (var q in entityCollection)
					l.Add(q);
				_provider.ExcepcionCalendarioProvider.Delete(_transactionManager, entityCollection);
				// The deletions are reported as one list before the commit. A Sync failure rolls
				// back every deletion in the batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(l, "Delete");
				HandleTransactionCommit(_transactionManager, _shouldCloseConnection);
		    }
		    catch (Exception ex)
		    {
			    HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes an instance from the DataSource based on the key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public bool Delete(ExcepcionCalendarioKey key)
		{
			// A null key throws before any transaction is opened.
			return Delete(key.IdExcepcionCalendario);
		}

		///	<summary>
		///	Deletes rows from the datasource based on the PK_ExcepcionCalendario index.
		///	</summary>
		///	<param name="_idExcepcionCalendario">Id excepcion</param>
		public virtual bool Delete(int _idExcepcionCalendario)
		{
            bool result=false;

			bool _shouldCloseConnection=false;

            TransactionManager _transactionManager = null;
			
			try
			{        
                // Hand Transaction And Provider setup
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _shouldCloseConnection, out var _provider);
				// This overload works from the id alone, without an entity instance. Only the
				// provider's own result and the commit follow the delete.
				result = _provider.ExcepcionCalendarioProvider.Delete(_transactionManager, _idExcepcionCalendario);
				HandleTransactionCommit(_transactionManager, _shouldCloseConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }

			return result;
		}
		#endregion

		#region DeepLoad
	
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N-Levels deep based on the <see cref="Altrix.Data.DeepLoadType"/>.
		/// </summary>
		/// <param name="_idExcepcionCalendario">Id excepcion</param>
		/// <param name="deep">Deep flag</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Type property exclusions</param>
		/// <returns>Instance of <see cref="ExcepcionCalendario"/></returns>
		public virtual ExcepcionCalendario DeepLoadByIdExcepcionCalendario(int _idExcepcionCalendario, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool _logicalTransactionStarted = ConnectionScope.Current.HasTransaction;
			
			// The lookup runs in its own setup through GetByIdExcepcionCalendario. The deep load
			// then performs a second setup.
			ExcepcionCalendario entity = GetByIdExcepcionCalendario(_idExcepcionCalendario);
			
			// A missing row skips the deep load, and null is returned to the caller.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Altrix.Model.ExcepcionCalendario"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Altrix.Model.ExcepcionCalendario"/> instance to load.</param>
		public virtual void DeepLoad(ExcepcionCalendario entity)
		{
			// These defaults include children one level only (deep is false) and exclude no child
			// types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Altrix.Model.ExcepcionCalendario"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Altrix.Model.ExcepcionCalendario"/> instance to load.</param>
		/// <param name="deep">Deep flag</param>
		public virtual void DeepLoad(ExcepcionCalendario entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Altrix.Model.ExcepcionCalendario"/> object to the specified
		/// DeepLoadType.
		/// </summary>
		/// <param name="entity">The <see cref="Altrix.Model.ExcepcionCalendario"/> instance this method extends.</param>
		/// <param name="deep">Deep flag</param>
		/// <param name="deepLoadType">The DeepLoadType you want to load.</param>
		/// <param name="childTypes">Type property exclusions</param>
		public virtual void DeepLoad(ExcepcionCalendario entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
                // Hand Transaction And Provider setup
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
								
				// Deep loads fill the entity in place and do not commit anything. Only a failure
				// touches the transaction.
				_provider.ExcepcionCalendarioProvider.DeepLoad(_transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<ExcepcionCalendario, ExcepcionCalendarioKey>.layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ExcepcionCalendario"/> object collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="ExcepcionCalendario"/> collection to load.</param>
		public virtual void DeepLoad(TList<ExcepcionCalendario> entityCollection)
		{
		    // These defaults match the single-entity overload: not recursive, include children,
		    // with an empty type list.
		    DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);		
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ExcepcionCalendario"/> object collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="ExcepcionCalendario"/> collection to load.</param>
		/// <param name="deep">Deep flag</param>
		public virtual void DeepLoad(TList<ExcepcionCalendario> entityCollection, bool deep)
		{
		    DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);		
		}
		
        /// <summary>
        /// Deep Loads the <see cref="ExcepcionCalendario"/> object collection based on the specified
		/// DeepLoadType.
        /// </summary>
		/// <param name="entityCollection">The <see cref="ExcepcionCalendario"/> collection to load.</param>
        /// <param name="deep">Deep flag</param>
        /// <param name="deepLoadType">The DeepLoadType you want to load.</param>
		/// <param name="childTypes">Type property exclusions</param>
        public override void DeepLoad(TList<ExcepcionCalendario> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
                // Hand Transaction And Provider setup
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
								
				// The collection's items are filled in place. Nothing is returned, so the caller
				// reads the results from the same list.
				_provider.ExcepcionCalendarioProvider.DeepLoad(_transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<ExcepcionCalendario, ExcepcionCalendarioKey>.layerExceptionPolicy)) throw;
			}
		}

		#endregion
		
		#region DeepSave Methods

        ///<summary>
        /// Deep Save the entire object graph of the Altrix.Model.ExcepcionCalendario object with criteria based of the child
	    /// type property array and DeepSaveType.
        ///</summary>
		/// <param name="entity">Obvobex.Altrix.Model.ExcepcionCalendario instance</param>
		///<returns>Success Flag</returns>
		public override bool DeepSave(ExcepcionCalendario entity)
		{
			// By default all children are included, with no child type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
        /// Deep Save the entire object graph of the Altrix.Model.ExcepcionCalendario object with criteria based of the child
	    /// type property array and DeepSaveType.
        /// </summary>
		///<returns>Success Flag</returns>
		public override bool DeepSave(ExcepcionCalendario entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool _shouldCloseConnection = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
                // Hand Transaction And Provider setup
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _shouldCloseConnection, out _provider);
			
				// The provider's DeepSave result is returned as is. This path makes no call to the
				// synchronization service.
				result = _provider.ExcepcionCalendarioProvider.DeepSave(_transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(_transactionManager, _shouldCloseConnection);
            }
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return result;
		}

        /// <summary>
        /// Deep Save the entire object graph of the Altrix.Model.ExcepcionCalendario collection with backwards compatibility criteria based of the child
	    /// type property array and includeChildren flag.
        /// </summary>
		///<returns>Success boolean flag</returns>
		public virtual bool DeepSave(TList<ExcepcionCalendario> entityCollection)
		{
			// This uses the same default as the single-entity overload: include children, with an
			// empty type list.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
        /// Deep Save the entire object graph of the Altrix.Model.ExcepcionCalendario object collection Modified with criteria based of the child
	    /// type property array and DeepSaveType.
        /// </summary>
		///<returns>Success Flag</returns>
        public override bool DeepSave(TList<ExcepcionCalendario> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool _shouldCloseConnection = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
                // Hand Transaction And Provider setup
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _shouldCloseConnection, out _provider);
			
				// The whole collection graph is written under one transaction and committed once
				// at the end.
				result = _provider.ExcepcionCalendarioProvider.DeepSave(_transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(_transactionManager, _shouldCloseConnection);
            }
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return result;
		}	
		#endregion
	}	
}
