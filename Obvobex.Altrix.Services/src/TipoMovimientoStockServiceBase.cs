namespace Obvobex.Altrix.Services
{
	#region using directives
	using System;
	using System.IO;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using DataAccessLayer=Obvobex.Altrix.Data;
	using BusinessLogicLayer=Obvobex.Altrix.Services;
	using EntityLayer=Obvobex.Altrix.Model;
	#endregion

	/// <summary>
	///		Base service class for the TipoMovimientoStockService business service.
	/// </summary>
	#region TipoMovimientoStockServiceBaseCore
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class TipoMovimientoStockServiceBase : ServiceBase<TipoMovimientoStock, TipoMovimientoStockKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Constructor logic

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoMovimientoStockServiceBase"/> class.
		/// </summary>
		public TipoMovimientoStockServiceBase() : base()
		{
		}

		/// <summary>
		/// Creates a new <see cref="TipoMovimientoStock"/> instance.
		/// </summary>
		/// <param name="_idTipoMovimientoStock">A reference to the <c>IdTipoMovimientoStock</c> property of the entity to create.</param>
		/// <param name="_tipoMovimientoStock">A reference to the <c>TipoMovimientoStock</c> property of the entity to create.</param>
		/// <param name="_origenMovimiento">A reference to the <c>OrigenMovimiento</c> property of the entity to create.</param>
		/// <param name="_idSysInternal">A reference to the <c>IdSysInternal</c> property of the entity to create.</param>
		/// <param name="_bloqueado">A reference to the <c>Bloqueado</c> property of the entity to create.</param>
		/// <returns>A new <see cref="TipoMovimientoStock"/> instance.</returns>
		public static TipoMovimientoStock CreateTipoMovimientoStock(System.Int32 _idTipoMovimientoStock, System.String _tipoMovimientoStock, System.Int32 _origenMovimiento, System.Boolean _idSysInternal, System.Boolean _bloqueado)
		{
			// This only builds the object in memory. Nothing is persisted until it is passed to
			// Insert or Save, and the values are stored without checks.
			TipoMovimientoStock entity = new TipoMovimientoStock();
			entity.IdTipoMovimientoStock = _idTipoMovimientoStock;
			entity.TipoMovimientoStock = _tipoMovimientoStock;
			entity.OrigenMovimiento = _origenMovimiento;
			entity.IdSysInternal = _idSysInternal;
			entity.Bloqueado = _bloqueado;
			return entity;
		}
		#endregion Constructor logic
		
		/// <summary>
		/// The composite key type carries a single Int32, so a lookup by key is the same as a
		/// lookup by id.
		/// </summary>
		public override Obvobex.Altrix.Model.TipoMovimientoStock Get(TipoMovimientoStockKey key)
		{
			return GetByIdTipoMovimientoStock(key.IdTipoMovimientoStock);
		}
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="_idTipoMovimientoStock">Primary Key.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> object.</returns>
		public virtual Obvobex.Altrix.Model.TipoMovimientoStock GetByIdTipoMovimientoStock(System.Int32 _idTipoMovimientoStock)
		{
			TipoMovimientoStock entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				// Read methods use the overload without the connection flag and never commit. On
				// failure they only roll back and return null, or the partial value still held.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				entity = _provider.TipoMovimientoStockProvider.GetByIdTipoMovimientoStock(transactionManager, _idTipoMovimientoStock);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// When HandleException returns false, the error is swallowed and the caller
				// receives null, the same as a missing row.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}

		#endregion Get By Index Functions
		
		#region GetAll override for custom business logic
		/// <summary>
		///	Gets all rows from the data source.
		/// </summary>
		/// <returns>A list of <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> objects.</returns>
		public System.Collections.IList Get()
		{
			// This returns GetAll untyped for callers that work through IEntityServiceModel.
			return GetAll();
		}
		#endregion

		#region CRUD Methods
		
		/// <summary>
		/// Adds a new instance of the <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> class.
		/// </summary>
		/// <returns>An instance of the Model.TipoMovimientoStock class.</returns>
		public virtual object Add()
		{
			// AppService.Create returns a new, unsaved instance. Cancel hands the same kind of
			// instance back to AppService.
			return AppService.Create<Obvobex.Altrix.Model.TipoMovimientoStock>();
		}

		public void SaveEntity(object entity)
		{
			// The object must be a TipoMovimientoStock. Any other type throws InvalidCastException
			// before any transaction starts.
			this.Save((Obvobex.Altrix.Model.TipoMovimientoStock) entity);
		}

		public bool DeleteEntity(object entity)
		{
			// The same cast rule applies here: the object must be a TipoMovimientoStock. The
			// result is that of the single-entity Delete.
			return this.Delete((Obvobex.Altrix.Model.TipoMovimientoStock)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// This accepts loosely typed keys. A boxed Int32 is used directly. Anything else goes
		/// through ToString and int.TryParse, so "42" and 42L both load row 42. "abc", "" and
		/// values outside the Int32 range such as "9999999999" return null without touching the
		/// data source.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null rather than throwing, matching a row that is not found.
			if (key == null) return null;
			if (key is Int32) return GetByIdTipoMovimientoStock((Int32) key);
			else if (int.TryParse(key.ToString(), out int k)) return GetByIdTipoMovimientoStock(k);
			else return null;
		}
		
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			var parameters = new SqlFilterParameterCollection();
			// The where clause is passed through unchanged as the filter expression. Callers are
			// responsible for building it, and a null or empty clause is handed to the provider as
			// is.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		public Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.TipoMovimientoStock);
		}

		/// <summary>
		///	Gets all rows from the data source.
		/// </summary>
		/// <returns>A TList&lt;<see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/>&gt;.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoMovimientoStock> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoMovimientoStock> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				entityList = _provider.TipoMovimientoStockProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityList;
		}

		/// <summary>
		///	Gets the rows from the DataSource that match the filter.
		/// </summary>
		/// <returns>A <see cref="TList&lt;TipoMovimientoStock&gt;"/> instance.</returns>
		public virtual TList<TipoMovimientoStock> Find(string whereClause)
		{
			// Search returns the IList produced by Find, which is always a TList here, so this
			// cast holds. It yields null when a swallowed error left the list unset.
			return (TList<TipoMovimientoStock>)Search(whereClause, null);
		}

		/// <summary>
		///	Gets the rows from the DataSource that match the filter.
		/// </summary>
		/// <returns>A <see cref="TList&lt;TipoMovimientoStock&gt;"/> instance.</returns>
		public virtual TList<TipoMovimientoStock> Find(IFilterParameterCollection parameters)
		{
			// The explicit cast selects the overload that takes an orderBy string, so no ordering
			// is applied.
			return Find(parameters, (string)null);
		}

		/// <summary>
		///	Gets the rows from the DataSource that match the filter.
		/// </summary>
		/// <returns>A <see cref="TList&lt;TipoMovimientoStock&gt;"/> instance.</returns>
		public virtual TList<TipoMovimientoStock> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TipoMovimientoStock> entityList = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				entityList = _provider.TipoMovimientoStockProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityList;
		}		

		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> instance to insert.</param>
		/// <returns> A boolean true value indicating the <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> instance is valid and has been inserted;
		///  otherwise, false.</returns>
		public override bool Insert(Obvobex.Altrix.Model.TipoMovimientoStock entity)
		{
			bool result = false;
			bool localConnection = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				// The out flag reports whether this call opened its own connection;
				// HandleTransactionCommit uses it, so an outer caller's transaction is left for
				// that caller to commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localConnection, out _provider);
				result = _provider.TipoMovimientoStockProvider.Insert(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Sync runs before the commit and inside the same try block. If it throws, the
				// insert is rolled back along with it, and the entity is reported to sync before
				// the row is durable.
				syncService?.Sync(entity, "Insert");

				HandleTransactionCommit(transactionManager, localConnection);
			}
			catch (Exception ex)
			{
				// Any failure rolls back first. If HandleException returns false, the exception is
				// swallowed and the method returns false, so callers cannot tell a swallowed error
				// from a provider refusal.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}

		/// <summary>
		/// Inserts a collection of <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection to insert.</param>
		/// <returns>A collection of inserted <see cref="TipoMovimientoStock"/> objects.</returns>
		public virtual TList<Obvobex.Altrix.Model.TipoMovimientoStock> Insert(TList<Obvobex.Altrix.Model.TipoMovimientoStock> entityCollection)
		{
			bool localConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localConnection, out _provider);
			// The TList is copied into a List<EntityBase> before the provider call because
			// ISyncService takes base entities. The copy holds the same instances, so the sync
			// sees any key values the insert assigns.
			var entityCollectionList = new List<EntityBase>();
			// The cast to Collection<TipoMovimientoStock> requires TList to derive from it. An
			// empty collection gives an empty sync list and an empty provider call.
			foreach (var entity in (System.Collections.ObjectModel.Collection<TipoMovimientoStock>)entityCollection)
				entityCollectionList.Add(entity);
				_provider.TipoMovimientoStockProvider.Insert(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				 // The whole batch is reported as one sync call after every row is inserted. A
				 // failure on any row skips the sync and rolls back the batch.
				 syncService?.Sync( entityCollectionList, "Insert");
				 
				HandleTransactionCommit(transactionManager, localConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The same collection instance is always returned, even when the insert failed and the
			// exception was swallowed, so its contents do not prove success.
			return entityCollection;
		}


		/// <summary>
		/// Updates a <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> instance to update.</param>
		/// <returns>A boolean true value indicating the <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> instance is valid and has been updated;
		///  otherwise, false.</returns>
		public override bool Update(Obvobex.Altrix.Model.TipoMovimientoStock entity)
		{
			bool result = false;
			bool localConnection = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localConnection, out _provider);
				result = _provider.TipoMovimientoStockProvider.Update(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				syncService?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, localConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}

		/// <summary>
		/// Updates the collection of <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection to update.</param>
		/// <returns>A collection of updated <see cref="TipoMovimientoStock"/> objects.</returns>
		public virtual TList<Obvobex.Altrix.Model.TipoMovimientoStock> Update(TList<Obvobex.Altrix.Model.TipoMovimientoStock> entityCollection)
		{
			bool localConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localConnection, out _provider);
			var entityCollectionList = new List<EntityBase>();
			foreach (var entity in (System.Collections.ObjectModel.Collection<TipoMovimientoStock>)entityCollection)
				entityCollectionList.Add(entity);
				_provider.TipoMovimientoStockProvider.Update(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				syncService?.Sync(entityCollectionList, "Update");
				
				HandleTransactionCommit(transactionManager, localConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		/// <summary>
		/// Saves the <see cref="TipoMovimientoStock" /> instance.
		/// </summary>
		/// <param name="entity">The <see cref="TipoMovimientoStock" /> instance to update.</param>
		/// <returns>The saved <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> instance.</returns>
		public override Obvobex.Altrix.Model.TipoMovimientoStock Save(Obvobex.Altrix.Model.TipoMovimientoStock entity)
		{
			bool isNew = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				// The flag filled here is the same one the other writes call localConnection. It
				// tells HandleTransactionCommit whether this call owns the transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isNew, out _provider);
				_provider.TipoMovimientoStockProvider.Save(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// A save is reported to sync with the "Update" action, whatever the provider did
				// with the row.
				syncService?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isNew);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The passed-in entity is returned in every case, so a returned value does not mean
			// the save succeeded.
			return entity;
		}
		
		/// <summary>
		/// Saves the collection of <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection to insert.</param>
		/// <returns>A collection of inserted <see cref="TipoMovimientoStock"/> objects.</returns>
		public virtual TList<Obvobex.Altrix.Model.TipoMovimientoStock> Save(TList<Obvobex.Altrix.Model.TipoMovimientoStock> entityCollection)
		{
			bool localConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localConnection, out _provider);
			var entityCollectionList = new List<EntityBase>();
			foreach (var entity in (System.Collections.ObjectModel.Collection<TipoMovimientoStock>)entityCollection)
				entityCollectionList.Add(entity);
				_provider.TipoMovimientoStockProvider.Save(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				 // The batch save reports the whole list as one "Update" sync after the provider
				 // call.
				 syncService?.Sync( entityCollectionList, "Update");
				 
				HandleTransactionCommit(transactionManager, localConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}


		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> instance to delete.</param>
		/// <returns>A boolean true value indicating the <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> instance is valid and has been deleted;
		///  otherwise, false.</returns>
		public override bool Delete(Obvobex.Altrix.Model.TipoMovimientoStock entity)
		{
			bool result = false;
			bool localConnection = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localConnection, out _provider);
				result = _provider.TipoMovimientoStockProvider.Delete(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The delete is reported to sync before the commit. If sync throws, the delete is
				// rolled back.
				syncService?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, localConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}

		/// <summary>
		/// Deletes the collection of <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection to delete.</param>
		/// <returns>A collection with <see cref="TipoMovimientoStock"/> objects deleted.</returns>
		public virtual TList<Obvobex.Altrix.Model.TipoMovimientoStock> Delete(TList<Obvobex.Altrix.Model.TipoMovimientoStock> entityCollection)
		{
			bool localConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localConnection, out _provider);
			var entityCollectionList = new List<EntityBase>();
			foreach (var entity in (System.Collections.ObjectModel.Collection<TipoMovimientoStock>)entityCollection)
				entityCollectionList.Add(entity);
				_provider.TipoMovimientoStockProvider.Delete(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				 // The batch delete reports every entity from the snapshot taken before the
				 // provider call, so the sync still receives the instances the provider deleted.
				 syncService?.Sync( entityCollectionList, "Delete");
				 
				HandleTransactionCommit(transactionManager, localConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}


		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TipoMovimientoStockKey key)
		{
			// This forwards to the Int32 overload, so the key-based delete behaves exactly like a
			// delete by id.
			return Delete(key.IdTipoMovimientoStock);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTipoMovimientoStock">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int32 _idTipoMovimientoStock)
		{
			bool result = false;
			bool localConnection = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				// This delete works from the id alone, with no entity instance, and commits only
				// when this call opened the connection.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localConnection, out _provider);
			result = _provider.TipoMovimientoStockProvider.Delete(transactionManager, _idTipoMovimientoStock);
				HandleTransactionCommit(transactionManager, localConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		#endregion CRUD Methods
		
		#region DeepLoad
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="_idTipoMovimientoStock">. Primary Key.</param>
		/// <param name="deep"><c>True</c> to deep load the object.</param>
		/// <param name="deepLoadType">Type of deep load method to use</param>
		/// <param name="childTypes">Type child Property collections to deep load.</param>
		/// <remarks>Deeps loads based on primary key(s).</remarks>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> object.</returns>
		public virtual Obvobex.Altrix.Model.TipoMovimientoStock DeepLoadByIdTipoMovimientoStock(System.Int32 _idTipoMovimientoStock, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool wasConnectionOpen = ConnectionScope.Current.HasTransaction;
			
			// A missing row skips the deep load and returns null. The deep load runs as a separate
			// provider call after the fetch.
			Obvobex.Altrix.Model.TipoMovimientoStock entity = GetByIdTipoMovimientoStock(_idTipoMovimientoStock);
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="IEntity"/> instance to load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoMovimientoStock entity)
		{
			// The shallow defaults are deep = false, IncludeChildren and an empty type list, so
			// only the first level of child collections is loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="IEntity"/> instance to load.</param>
		/// <param name="deep"><c>True</c> to deep load the object.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoMovimientoStock entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/>
		/// 	specified.
		/// </summary>
		/// <param name="entity">The <see cref="IEntity"/> instance to load.</param>
		/// <param name="deep"><c>True</c> to deep load the Property collections one level deeper into child Property collections. <c>False</c> to stop at current level.</param>
		/// <param name="deepLoadType">Type of deep load method to use</param>
		/// <param name="childTypes">Type of Property if <c>DeepLoadType.ExcludeChildren</c> is used.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoMovimientoStock entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Deep loading uses the read pattern: there is no commit, and failures roll back
				// and are swallowed unless HandleException rethrows.
				_provider.TipoMovimientoStockProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;	
			}
		}
		
		/// <summary>
		///		Deep Loads a collection of <see cref="IEntity"/> objects.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="IEntity"/> instances to load.</param>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.TipoMovimientoStock> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// 	Deep Loads a collection of <see cref="IEntity"/> objects.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="IEntity"/> instances to load.</param>
		/// <param name="deep"><c>True</c> to deep load the Property collections one level deeper into child Property collections. <c>False</c> to stop at current level.</param>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.TipoMovimientoStock> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new System.Type[]{});
		}

		/// <summary>
		/// 	Deep Loads a collection of <see cref="IEntity"/> objects.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="IEntity"/> instances to load.</param>
		/// <param name="deep"><c>True</c> to deep load the Property collections one level deeper into child Property collections. <c>False</c> to stop at current level.</param>
		/// <param name="deepLoadType">Specifies which child Property collections to include or exclude during the deep load, depending on the method used.</param>
		/// <param name="childTypes">Type of Property if <c>DeepLoadType.ExcludeChildren</c> is used.</param>
		public override void DeepLoad(TList<Obvobex.Altrix.Model.TipoMovimientoStock> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_provider.TipoMovimientoStockProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion
		
		#region DeepSave
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="TipoMovimientoStock"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="TipoMovimientoStock"/> to save.</param>
		/// <returns>Returns true if successful otherwise false.</returns>
		/// <remarks>An example in how to use the method is shown below:
		/// <code>
		/// ///Save the entity and all its hierarchy for a new Account record.
		///	Account entity = new Account();
		///	ServiceLayer.DeepSave(entity);
		///	
		///	//This is the BusinessLogicLayer class generated.
		/// </code>
		/// </remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.TipoMovimientoStock entity)
		{
			// This defaults to IncludeChildren with no listed types, so the whole graph below the
			// entity is saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="TipoMovimientoStock"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="TipoMovimientoStock"/> instance to save.</param>
		/// <param name="deepSaveType">Specifies which child Property collections to include or exclude during the deep save.</param>
		/// <param name="childTypes">Type of Property if <c>DeepSaveType.ExcludeChildren</c> is used based on the <see cref="DeepSaveType"/>.</param>
		/// <returns>Returns true if successful otherwise false.</returns>
		/// <remarks>An example in how to use the method is shown below:
		/// <code>
		/// 
		/// //Save only the Employee property collection. Notice the use of the <see cref="DeepSaveType"/> parameter
		///	Account entity = new Account();
		///	ServiceLayer.DeepSave(entity, Include, typeof(TList{Employee}));
		///	
		///	//At times, it is better use the static Helper methods to populate the <see cref="DeepSaveType"/> argument.
		///	Account entity = new Account();
		///	ServiceLayer.DeepSave(entity, Include, DataRepository.EmployeeProvider.DeepSave);
		///	
		///	//Save a list of employees except all the Document property collections of each employee.
		///	ServiceLayer.DeepSave(entity, Exclude, DataRepository.DocumentProvider.DeepSave);
		///	
		///	//At times, it is better use the static Helper methods to populate the <see cref="DeepSaveType"/> argument.
		///	Account entity = new Account();
		///	ServiceLayer.DeepSave(entity, Exclude, DataRepository.EmployeeProvider.DeepSave, DataRepository.OrderProvider.DeepSave);
		///	
		///	//This is the BusinessLogicLayer class generated.
		/// </code>
		/// </remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.TipoMovimientoStock entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool localConnection = false;
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localConnection, out _provider);
				// The deep save runs in one transaction and commits only when this call opened it.
				// A failure anywhere in the graph rolls back every level.
				result = _provider.TipoMovimientoStockProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, localConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="TipoMovimientoStock"/> instance.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="TipoMovimientoStock"/> instances to save.</param>
		/// <remarks>An example in how to use the method is shown below:
		/// <code>
		///	//Save the Employee and all related Property collections one level deep.
		///	ServiceLayer.DeepSave(collection);
		///	
		///	//This is the BusinessLogicLayer class generated.
		/// </code>
		/// </remarks>
		public virtual bool DeepSave(TList<Obvobex.Altrix.Model.TipoMovimientoStock> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="IEntity"/> instance.
		/// </summary>
		/// <param name="entityCollection">An instance that implements the <see cref="TipoMovimientoStock"/> interface.</param>
		/// <param name="deepSaveType">Specifies which child Property collections to include or exclude during the deep save.</param>
		/// <param name="childTypes">Type of Property if <c>DeepSaveType.ExcludeChildren</c> is used based on the <see cref="DeepSaveType"/>.</param>
		/// <remarks>An example in how to use the method is shown below:
		/// <code>
		/// 
		/// //Save only the Employee property collection. Notice the use of the <see cref="DeepSaveType"/> parameter
		///	ServiceLayer.DeepSave(collection, Include, typeof(TList{Employee}));
		///	
		///	//Save a list of employees except all the Document property collections of each employee.
		///	ServiceLayer.DeepSave(collection, Exclude, typeof(TList{Document}));
		///	
		///	//At times, it is better use the static Helper methods to populate the <see cref="DeepSaveType"/> argument.
		///	ServiceLayer.DeepSave(collection, Include, DataRepository.EmployeeProvider.DeepSave);
		///	ServiceLayer.DeepSave(collection, Exclude, DataRepository.DocumentProvider.DeepSave);
		/// 
		///	//This is the BusinessLogicLayer class generated.
		/// </code>
		/// </remarks>
		public override bool DeepSave(TList<Obvobex.Altrix.Model.TipoMovimientoStock> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool localConnection = false;
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out localConnection, out _provider);
				// The collection deep save shares one transaction across all entities. If
				// HandleException swallows a failure, the method returns false.
				result = _provider.TipoMovimientoStockProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, localConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		#endregion
	} // End class

	#endregion
	
} // End namespace
