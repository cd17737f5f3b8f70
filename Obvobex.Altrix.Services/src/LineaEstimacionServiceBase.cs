namespace Obvobex.Altrix.Services {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.ComponentModel;
    using Obvobex.Altrix.Core;
    using Obvobex.Altrix.Core.Services;
    using Obvobex.Altrix.Data;
    using Obvobex.Altrix.Data.Bases;
    using Obvobex.Altrix.Model;

    #region LineaEstimacionServiceBase

    /// <summary>
    ///	This class is the base service class for the <see cref="LineaEstimacion"/> entity.
    /// </summary>
    [CLSCompliant(true)]
    [DataObject]
    public class LineaEstimacionServiceBase : ServiceBase<LineaEstimacion, LineaEstimacionKey>, Obvobex.Altrix.Model.IEntityServiceModel
    {
		#region Public Static Const

		/// <summary>
		/// Creates a new <see cref="LineaEstimacion"/> instance.
		/// </summary>
		public static LineaEstimacion CreateLineaEstimacion(long _idLineaEstimacion, long _idSysEstimacion, System.DateTime _fecha, decimal _unidadesEstimadas, decimal? _unidadesConsolidadas)
		{
		    // Only the five given fields are set. The entity is built in memory and nothing is
		    // written until Insert or Save.
		    LineaEstimacion entity = new LineaEstimacion();
			entity.IdLineaEstimacion = _idLineaEstimacion;
			entity.IdSysEstimacion = _idSysEstimacion;
			entity.Fecha = _fecha;
			entity.UnidadesEstimadas = _unidadesEstimadas;
			entity.UnidadesConsolidadas = _unidadesConsolidadas;
			return entity;
		}

        #endregion
        
        #region Public Custom Methods
		
		/// <summary>
		/// Gets a <see cref="TList&lt;LineaEstimacion&gt;"/> instance.
		/// </summary>
		/// <returns>A <see cref="TList&lt;LineaEstimacion&gt;"/> instance. Can return an empty list.</returns>
		public virtual TList<LineaEstimacion> GetByIdSysEstimacion(long _idSysEstimacion)
		{
			TList<LineaEstimacion> _tmpList = null;
			TransactionManager _txManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_txManager = HandleTransactionAndProviderSetup(_txManager, out _provider);
				
				// The provider result is wrapped in a new TList. If the exception policy swallows
				// a failure, null is returned instead of an empty list.
				_tmpList = new TList<LineaEstimacion>(
					_provider.LineaEstimacionProvider.GetByIdSysEstimacion(_txManager, _idSysEstimacion));
			}
			catch(Exception exc)
			{
				// Even reads roll back on failure, which also ends a transaction shared with a
				// caller.
				HandleTransactionRollback(_txManager);
				if( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
			
			// This is null when a swallowed exception left the list unassigned.
			return _tmpList;
        }
        #endregion Public Custom Methods

        #region Public Base Methods
        /// <summary>
        ///	Gets an item from the datasource using the key.
        /// </summary>
        /// <returns>Returns an instance of the Entity class.</returns>
        public override LineaEstimacion Get(LineaEstimacionKey key)
		{
			// The key must not be null, because IdLineaEstimacion is read from it directly.
			return GetByIdLineaEstimacion(key.IdLineaEstimacion);
		}
		
		/// <summary>
		///	Gets a <see cref="LineaEstimacion"/> instance using the given parameters if it exists.
		/// </summary>
		/// <returns>Returns a <see cref="LineaEstimacion"/> instance.</returns>
		public virtual LineaEstimacion GetByIdLineaEstimacion(long _idLineaEstimacion)
		{
			LineaEstimacion entity = null;
			TransactionManager _txManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_txManager = HandleTransactionAndProviderSetup(_txManager, out _provider);
				
				entity = _provider.LineaEstimacionProvider.GetByIdLineaEstimacion(_txManager, _idLineaEstimacion);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_txManager);
				if( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
			
			// This is null both when no row matches and when a failure was swallowed.
			return entity;
		}
		
		/// <summary>
		///	Gets a <see cref="TList&lt;LineaEstimacion&gt;"/> instance.
		/// </summary>
		/// <returns>A <see cref="TList&lt;LineaEstimacion&gt;"/> instance. Can return an empty list.</returns>
		public IList Get()
		{
			return GetAll();
		}
		
		/// <summary>
		///  Adds an item into the datasource.
		/// </summary>
		public virtual object Add()
		{
			// The new instance comes from AppService.Create and is not stored yet. It is persisted
			// only through Save or Insert.
			return AppService.Create<LineaEstimacion>();
		}
		
		/// <summary>
		///  Saves an entity in the datasource.
		///	 The entity can be a business object (from Business layer ) 
		///	 or a data entity (from Model layer) 
		/// </summary>
		public void SaveEntity(object entity)
		{
			// The argument must be a LineaEstimacion, or the cast throws InvalidCastException.
			Save((LineaEstimacion) entity);
		}
		
		/// <summary>
		///  Deletes an entity in the datasource.
		///	 The entity can be a business object (from Business layer ) 
		///	 or a data entity (from Model layer) 
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			// The argument must be a LineaEstimacion, or the cast throws InvalidCastException.
			return Delete((LineaEstimacion) entity);
		}

		/// <summary>
		///  Cancels an entity after changes.
		///	 The entity can be a business object (from Business layer ) 
		///	 or a data entity (from Model layer) 
		/// </summary>
		public virtual void Cancel(object entity)
		{
		    // Cancelling is handed off entirely to AppService and does not touch the datasource
		    // here.
		    AppService.CancelInstance(entity);
		}
		
		/// <summary>
		///	Gets an item from the datasource if exists using the primary key.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
		    // A null key yields null rather than an exception.
		    if (key == null)
		        return null;
		
		    // A boxed long is used directly. Any other type, such as an int 42 or the string "42",
		    // goes through ToString and parses to 42L.
		    if (key is Int64)
		        return GetByIdLineaEstimacion((Int64)key);
		
		    long t;
		    if (long.TryParse(key.ToString(), out t))
                return GetByIdLineaEstimacion(t);
		
		    // Values that do not parse as a long, such as "abc" or 1.5, yield null rather than
		    // throwing.
		    return null;
		}

		/// <summary>
		/// Gets a list of Entity objects from datasource 
		/// using the given WHERE SQL clause.
		/// </summary>		
		/// <param name="whereClause">The search conditions.</param>
		/// <param name="orderBy">the sorting conditions.</param>
		/// <returns>A list of the Entity objects</returns>
		public IList Search(string whereClause, string orderBy)
		{
		    var parameters = new SqlFilterParameterCollection();
		    // The where clause is passed on as a raw filter expression, and a null orderBy leaves
		    // the sort to the provider.
		    parameters.FilterExpression = whereClause;
		    return Find(parameters, orderBy);
		}

	    /// <summary>
		///	Gets the type of the Entity
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(LineaEstimacion);
		}
		
		/// <summary>
		///	Gets all <see cref="TList&lt;LineaEstimacion&gt;"/> instances.
		/// </summary>
		/// <returns>A <see cref="TList&lt;LineaEstimacion&gt;"/> instance. Can return an empty list.</returns>
		public override TList<LineaEstimacion> GetAll()
		{
			TList<LineaEstimacion> _tmpList = null;
			TransactionManager _txManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_txManager = HandleTransactionAndProviderSetup(_txManager, out _provider);
				
				_tmpList = _provider.LineaEstimacionProvider.GetAll(_txManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_txManager);
				if( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
			
			// This is null if the load failed and the exception policy did not rethrow.
			return _tmpList;
		}
		
		/// <summary>
		///	Gets a <see cref="TList&lt;LineaEstimacion&gt;"/> instance.
		/// </summary>
		/// <returns>A <see cref="TList&lt;LineaEstimacion&gt;"/> instance.</returns>
		public virtual TList<LineaEstimacion> Find(string whereClause)
		{
			// This cast holds because Search returns the TList from Find. The result is null when
			// a failure was swallowed.
			return (TList<LineaEstimacion>)Search(whereClause, null);
		}

		/// <summary>
		///	Gets a <see cref="TList&lt;LineaEstimacion&gt;"/> instance.
		/// </summary>
		public virtual TList<LineaEstimacion> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		///	Gets a <see cref="TList&lt;LineaEstimacion&gt;"/> instance.
		/// </summary>
		/// <param name="orderBy">Specify the sort order</param>
		/// <returns>A <see cref="TList&lt;LineaEstimacion&gt;"/> instance.</returns>
		public virtual TList<LineaEstimacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager _txManager = null;
			TList<LineaEstimacion> _tmpList = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_txManager = HandleTransactionAndProviderSetup(_txManager, out _provider);
				
				_tmpList = _provider.LineaEstimacionProvider.Find(_txManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_txManager);
				if( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
			
			// This is null if the query failed and the exception policy did not rethrow.
			return _tmpList;
		}
		
		#endregion Public Base Methods
		
		#region Public Insert Methods
		
		/// <summary>
		///	Persists a new row in the datasource.
		/// </summary>
		public override bool Insert(LineaEstimacion entity)
		{
			bool _result = false;
			bool _isTransactionInProgress = false;
			TransactionManager _txManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_txManager = HandleTransactionAndProviderSetup(_txManager, out _isTransactionInProgress, out _provider);
				
				_result = _provider.LineaEstimacionProvider.Insert(_txManager, entity);
				
				// The sync notice is sent inside the transaction, before the commit. If Sync
				// throws, the catch below rolls back the insert. If the commit fails after Sync
				// returns, the notice has already gone out for a row that was not kept.
				var _syncService = AltrixApp.Services.Get<ISyncService>();
				// The sync service is optional. When none is registered, the insert still commits
				// with no notification.
				_syncService?.Sync(entity, "Insert");

				// The commit happens only if this call opened the transaction. Inside a caller's
				// transaction, committing stays with the caller.
				HandleTransactionCommit(_txManager, _isTransactionInProgress);
			}
			catch(Exception exc)
			{
				// A rollback is tried on every failure. When the policy swallows the exception,
				// the method returns false instead of throwing.
				HandleTransactionRollback(_txManager);
				if( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
			
			return _result;
		}
		
		/// <summary>
		///	Persists a new rows in the datasource.
		/// </summary>
		public virtual TList<LineaEstimacion> Insert(TList<LineaEstimacion> entityCollection)
		{
			bool _isTransactionInProgress = false;
			TransactionManager _txManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_txManager = HandleTransactionAndProviderSetup(_txManager, out _isTransactionInProgress, out _provider);
				
				// The entities are copied into a separate list before the provider runs. Sync then
				// gets the entities as they stood at call time, whatever the provider later does
				// to the collection.
				var changedEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    changedEntities.Add(entity);
                }
                
				_provider.LineaEstimacionProvider.Insert(_txManager, entityCollection);
				
				var _syncService = AltrixApp.Services.Get<ISyncService>();
				// One notice covers the whole batch, and it is sent only after every row was
				// inserted without throwing.
				_syncService?.Sync(changedEntities, "Insert");

				HandleTransactionCommit(_txManager, _isTransactionInProgress);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_txManager);
				if( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
			// The same collection instance is returned, even when the exception policy swallowed a
			// failure and nothing was stored.
			return entityCollection;
		}

		#endregion
		
		#region Public Update Methods
		
		/// <summary>
		///	Persists a modified row in the datasource.
		/// </summary>
		public override bool Update(LineaEstimacion entity)
		{
			bool _result = false;
			bool _isTransactionInProgress = false;
			TransactionManager _txManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_txManager = HandleTransactionAndProviderSetup(_txManager, out _isTransactionInProgress, out _provider);
				
				_result = _provider.LineaEstimacionProvider.Update(_txManager, entity);
				
				var _syncService = AltrixApp.Services.Get<ISyncService>();
				// As with Insert, the notice comes before the commit, so a failing sync rolls the
				// update back.
				_syncService?.Sync(entity, "Update");

				HandleTransactionCommit(_txManager, _isTransactionInProgress);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_txManager);
				if( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
			
			return _result;
		}
		
		/// <summary>
		///	Persists modified rows in the datasource.
		/// </summary>
		public virtual TList<LineaEstimacion> Update(TList<LineaEstimacion> entityCollection)
		{
			bool _isTransactionInProgress = false;
			TransactionManager _txManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_txManager = HandleTransactionAndProviderSetup(_txManager, out _isTransactionInProgress, out _provider);
				
				// This snapshot is taken before the provider call for the same reason as in the
				// batch Insert.
				var changedEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    changedEntities.Add(entity);
                }
                
				_provider.LineaEstimacionProvider.Update(_txManager, entityCollection);
				
				var _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync(changedEntities, "Update");

				HandleTransactionCommit(_txManager, _isTransactionInProgress);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_txManager);
				if( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Public Save Methods

		/// <summary>
		///	Persists a new or modified row in the datasource.
		/// </summary>
		public override LineaEstimacion Save(LineaEstimacion entity)
		{
			bool _isTransactionInProgress = false;
			TransactionManager _txManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				_txManager = HandleTransactionAndProviderSetup(_txManager, out _isTransactionInProgress, out _provider);
                // Save may insert or update, but the notice sent to sync is always "Update", even
                // for a new row.
                _provider.LineaEstimacionProvider.Save(_txManager, entity);
                
				var _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync(entity, "Update");

				HandleTransactionCommit(_txManager, _isTransactionInProgress);
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_txManager);
				if( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
			return entity;
		}
		
		/// <summary>
		///	Persists new or modified rows in the datasource.
		/// </summary>
		public virtual TList<LineaEstimacion> Save(TList<LineaEstimacion> entityCollection)
		{
			bool _isTransactionInProgress = false;
			TransactionManager _txManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_txManager = HandleTransactionAndProviderSetup(_txManager, out _isTransactionInProgress, out _provider);
			    
				// This snapshot is taken before the provider call so that sync sees every entity
				// passed in.
				var changedEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    changedEntities.Add(entity);
                }
                
				_provider.LineaEstimacionProvider.Save(_txManager, entityCollection);
				
				var _syncService = AltrixApp.Services.Get<ISyncService>();
				// The whole batch is reported as "Update", whether each row was inserted or
				// updated.
				_syncService?.Sync(changedEntities, "Update");

				HandleTransactionCommit(_txManager, _isTransactionInProgress);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_txManager);
				if( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
			return entityCollection;
		}

		#endregion

		#region Public Delete Methods
		
		/// <summary>
		///	Deletes a row from the datasource.
		/// </summary>
		public override bool Delete(LineaEstimacion entity)
		{
			bool _result = false;
			bool _isTransactionInProgress = false;
			TransactionManager _txManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_txManager = HandleTransactionAndProviderSetup(_txManager, out _isTransactionInProgress, out _provider);
				
				// The entity is deleted first, then reported as "Delete" within the same
				// transaction.
				_result = _provider.LineaEstimacionProvider.Delete(_txManager, entity);
				
				var _syncService = AltrixApp.Services.Get<ISyncService>();
				// A sync failure here rolls back the delete.
				_syncService?.Sync(entity, "Delete");

				HandleTransactionCommit(_txManager, _isTransactionInProgress);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_txManager);
				if( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
			
			return _result;
		}

        /// <summary>
		/// Deletes rows from the datasource.
		/// </summary>
		public virtual TList<LineaEstimacion> Delete(TList<LineaEstimacion> entityCollection)
		{
			bool _isTransactionInProgress = false;
			TransactionManager _txManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_txManager = HandleTransactionAndProviderSetup(_txManager, out _isTransactionInProgress, out _provider);

			    // The snapshot is taken before deleting, so sync still receives every entity in
			    // the collection.
			    var changedEntities = new List<EntityBase>();
			    foreach (EntityBase entity in entityCollection)
			    {
			        changedEntities.Add(entity);
			    }
                
				_provider.LineaEstimacionProvider.Delete(_txManager, entityCollection);

				var _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync(changedEntities, "Delete");

				HandleTransactionCommit(_txManager, _isTransactionInProgress);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_txManager);
				if( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a row from the datasource.
		/// </summary>
		public bool Delete(LineaEstimacionKey key)
		{
			// The key must not be null, because IdLineaEstimacion is read from it directly.
			return Delete(key.IdLineaEstimacion);
		}
		
		/// <summary>
		///	Deletes a row from the datasource.
		/// </summary>
		/// <param name="_idLineaEstimacion">. Primary Key.</param>
		/// <returns>Returns a true if succeeded otherwise false.</returns>
		public virtual bool Delete(long _idLineaEstimacion)
		{
			bool _result = false;
			bool _isTransactionInProgress = false;
			TransactionManager _txManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_txManager = HandleTransactionAndProviderSetup(_txManager, out _isTransactionInProgress, out _provider);
				
				// Deleting by id sends no sync notification, unlike the overloads that take an
				// entity.
				_result = _provider.LineaEstimacionProvider.Delete(_txManager, _idLineaEstimacion);

				HandleTransactionCommit(_txManager, _isTransactionInProgress);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_txManager);
				if( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;				
			}
			
			return _result;
		}

        /// <summary>
		/// Deletes rows from the datasource.
		/// </summary>
		public virtual void DeleteByIdSysEstimacion(Nullable<long> idSysEstimacion)
		{						
			bool _isTransactionInProgress = false;
			TransactionManager _txManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				// This flag is read before ValidateOrCreateTransaction, so it tells whether a
				// caller's transaction already existed. The commit below then runs only for a
				// transaction this method created.
				_isTransactionInProgress = ConnectionScope.Current.HasTransaction;
				_txManager = ConnectionScope.ValidateOrCreateTransaction();
				_provider = ConnectionScope.Current.DataProvider;
				// All lines for the given IdSysEstimacion are removed in one call, and no sync
				// notification is sent. A null value is passed through to the provider as is.
				_provider.LineaEstimacionProvider.DeleteByIdSysEstimacion(_txManager, idSysEstimacion); 
				
				HandleTransactionCommit(_txManager, _isTransactionInProgress);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_txManager);
				if( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
		}

        #endregion Public Delete Methods

        #region Public DeepLoad Methods	
             
		/// <summary>
		///	Deep Loads an item from the datasource.
		/// </summary>
		/// <remarks>
		/// Deep Loads a composite item from the datasource. This method will get this entity and
		/// load all its related child items, and their child items and so on.
		/// </remarks>			
		/// <param name="childTypes">An array of <see cref="DeepLoadType"/> that contains a list of member variables for which you want to deep load for.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual LineaEstimacion DeepLoadByIdLineaEstimacion(long _idLineaEstimacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Returns null without deep loading when no row has this key. The deep load then runs
			// in its own setup/rollback scope.
			bool _isTransactionInProgress = ConnectionScope.Current.HasTransaction;
		
			LineaEstimacion entity = GetByIdLineaEstimacion(_idLineaEstimacion);
						
			if (entity != null)
			{
				// load each of the DeepLoad property object.
				DeepLoad(entity, deep, deepLoadType, childTypes);
				
				return entity;
			}
			
			return null;
		}
		
		/// <summary>
		///	Deep Loads an item from the datasource.
		/// </summary>
		/// <remarks>
		/// Deep Loads a composite item from the datasource. This method will get this entity and
		/// load all its related child items, and their child items and so on.
		/// </remarks>			
		public virtual void DeepLoad(LineaEstimacion entity)
		{
			// Type.EmptyTypes with IncludeChildren is passed along to the provider, which decides
			// what that combination loads.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Loads an item from the datasource.
		/// </summary>
		/// <remarks>
		/// Deep Loads a composite item from the datasource. This method will get this entity and
		/// load all its related child items, and their child items and so on.
		/// </remarks>			
		public virtual void DeepLoad(LineaEstimacion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load the entity using the specified <paramref name="deep"/>.
		/// </summary>
		/// <param name="entity">The <see cref="LineaEstimacion"/> instance.</param>
		/// <param name="childTypes">Array of <see cref="DeepLoadType"/> that contains a list of member variables for which you want to deep load for.</param>
		public virtual void DeepLoad(LineaEstimacion entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			// Transaction enabled?
			TransactionManager _txManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_txManager = HandleTransactionAndProviderSetup(_txManager, out _provider);
				
				// Load all the deep child type objects.
				_provider.LineaEstimacionProvider.DeepLoad(_txManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_txManager);
				if( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
		}
		
		/// <summary>
		///	Deep Loads a list of items from the datasource.
		/// </summary>
		/// <remarks>
		/// Deep Loads a composite item from the datasource. This method will get this entity and
		/// load all its related child items, and their child items and so on.
		/// </remarks>
		public virtual void DeepLoad(TList<LineaEstimacion> entityCollection)
		{
		    DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Loads a list of items from the datasource.
		/// </summary>
		/// <remarks>
		/// Deep Loads a composite item from the datasource. This method will get this entity and
		/// load all its related child items, and their child items and so on.
		/// </remarks>
		public virtual void DeepLoad(TList<LineaEstimacion> entityCollection, bool deep)
		{
		    DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Loads a list of items from the datasource.
		/// </summary>
		/// <remarks>
		/// Deep Loads a composite item from the datasource. This method will get this entity and
		/// load all its related child items, and their child items and so on.
		/// </remarks>	
		/// <param name="childTypes">Array of <see cref="DeepLoadType"/> that contains a list of member variables for which you want to deep load for.</param>
		public override void DeepLoad(TList<LineaEstimacion> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			// Transaction enabled?
			TransactionManager _txManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_txManager = HandleTransactionAndProviderSetup(_txManager, out _provider);
				
				// Load all the deep child type objects.		
				_provider.LineaEstimacionProvider.DeepLoad(_txManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_txManager);
				if( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
		}//end method
		
		#endregion DeepLoad Methods
		
		#region Public DeepSave Methods		
		
		/// <summary>
		///	Deep Save an entity.
		/// </summary>
		/// <remarks>
		/// This method persists the entity and all the related children in the
		/// database. It either updates the existing records or inserts new ones as necessary.
		/// Delete is not supported. Both First level child and second levels are persisted in this
		/// call.
		/// </remarks>
		public override bool DeepSave(LineaEstimacion entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///	Deep Save an entity.
		/// </summary>
		/// <remarks>
		/// This method persists the entity and all the related children in the
		/// database. It either updates the existing records or inserts new ones as necessary.
		/// Delete is not supported. Both First level child and second levels are persisted in this
		/// call.
		/// </remarks>
		public override bool DeepSave(LineaEstimacion entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _result = false;
			bool _isTransactionInProgress = false;
			TransactionManager _txManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_txManager = HandleTransactionAndProviderSetup(_txManager, out _isTransactionInProgress, out _provider);
				
				// Deep save sends no sync notification, not even for children it inserts or
				// updates.
				_result = _provider.LineaEstimacionProvider.DeepSave(_txManager, entity, deepSaveType, childTypes);

				// The commit happens only when this call opened the transaction, so the parent and
				// its children are kept or rolled back together.
				HandleTransactionCommit(_txManager, _isTransactionInProgress);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_txManager);
				if( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
			// This is false either when the provider reported failure or when an exception was
			// swallowed.
			return _result;
		}

		/// <summary>
		///	Deep Save a list of entities.
		/// </summary>
		/// <remarks>
		/// This method persists the entity and all the related children in the
		/// database. It either updates the existing records or inserts new ones as necessary.
		/// Delete is not supported. Both First level child and second levels are persisted in this
		/// call.
		/// </remarks>
		public virtual bool DeepSave(TList<LineaEstimacion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Save a list of entities.
		/// </summary>
		/// <remarks>
		/// This method persists the entity and all the related children in the
		/// database. It either updates the existing records or inserts new ones as necessary.
		/// Delete is not supported. Both First level child and second levels are persisted in this
		/// call.
		/// </remarks>
		public override bool DeepSave(TList<LineaEstimacion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _result = false;
			bool _isTransactionInProgress = false;
			TransactionManager _txManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_txManager = HandleTransactionAndProviderSetup(_txManager, out _isTransactionInProgress, out _provider);
				
				// The whole collection and its children are saved in one transaction.
				_result = _provider.LineaEstimacionProvider.DeepSave(_txManager, entityCollection, deepSaveType, childTypes);	
				
				HandleTransactionCommit(_txManager, _isTransactionInProgress);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_txManager);
				if( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}
			// This is false either when the provider reported failure or when an exception was
			// swallowed.
			return _result;
		}
		
		#endregion DeepSave Methods
    }
    #endregion
}
