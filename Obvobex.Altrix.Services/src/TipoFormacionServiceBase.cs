namespace Obvobex.Altrix.Services
{
	#region Using Directives
	using System;
	using System.Collections;
	using System.Collections.ObjectModel;
		
    using System.ComponentModel;
    using System.Collections.Generic;

	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;
	#endregion

	#region TipoFormacionServiceBase

	/// <summary>
	/// This class is the base class for any service that works on a <see cref="TipoFormacion"/> instance (invoking its data access class methods).
	/// All custom data access (in concrete data access class) should go here.
	/// <para>If one day you change the database access code from <c>Netiers</c> to something else (ex: custom class, <c>DataSet</c>, CSLA.NET, NHibernate, etc.) you will get
	/// minimal impact in the code since all the data access to <c>TipoFormacion</c> is centralized here.</para>
	/// </summary>
	[DataObjectAttribute(true)]
	[CLSCompliant(true)]
	public class TipoFormacionServiceBase : ServiceBase<TipoFormacion, TipoFormacionKey>, IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoFormacionServiceBase"/> class.
		/// </summary>
		public TipoFormacionServiceBase() : base(){}
		#endregion
		/// <summary>
		/// Quick create function (for heavy programmers :) )
		/// </summary>
		/// <param name="_idTipoFormacion"></param>
		/// <param name="_tipoFormacion"></param>
		/// <param name="_observaciones"></param>
        /// <returns></returns>
		public static TipoFormacion CreateTipoFormacion(int _idTipoFormacion, string _tipoFormacion, string _observaciones)
		{
			// Builds the entity in memory only. Nothing is written to storage and no sync is
			// reported until one of the Insert or Save overloads is called.
			TipoFormacion entity = new TipoFormacion();
			entity.IdTipoFormacion = _idTipoFormacion;
			entity.TipoFormacion = _tipoFormacion;
			entity.Observaciones = _observaciones;
			
			return entity;
		}		
		#region Source-04-Get By Index (caching methods)
		
		#region GetByIdTipoFormacion
		
		/// <summary>
		/// Gets a row via the primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>TipoFormacion</returns>
		public override TipoFormacion Get(TipoFormacionKey key)
		{
			// Only the IdTipoFormacion part of the key is used, so this behaves exactly like
			// GetByIdTipoFormacion.
			return GetByIdTipoFormacion(key.IdTipoFormacion);		
		}
		
		/// <summary>
		/// Gets a row via the <c>IdTipoFormacion</c> column.
		/// </summary>
		/// <param name="_idTipoFormacion"> The value of the <c>IdTipoFormacion</c> column of the <see cref="Obvobex.Altrix.Model.TipoFormacion"/> row to retrieve.</param> 
		public virtual TipoFormacion GetByIdTipoFormacion(int _idTipoFormacion)
		{
			TipoFormacion entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				// Read methods use the setup overload without mustCommit, so they never commit.
				// They only roll back when the query throws.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				
				entity = dataRepository.TipoFormacionProvider.GetByIdTipoFormacion(transactionManager, _idTipoFormacion);

			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);
				
				// When HandleException returns false the exception is swallowed, and the method
				// returns null as if no row had matched.
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		#endregion


		#region GetAll
        /// <summary>
        /// Gets All rows.
        /// </summary>
		public System.Collections.IList Get()
		{
			// Returns the TList from GetAll as a non-generic IList for binding code. It is null
			// when GetAll swallowed an error.
			return this.GetAll();
		}
		#endregion


		#region Add Functions

        /// <summary>
        /// Creates a new instance of <see cref="TipoFormacion"/> (does not commit the entity to the persistent storage and the new instance will not be added to any internal cache).
        /// </summary>
		public virtual object Add()
		{
			// The instance is created through AppService and is not persisted. Call SaveEntity to
			// store it.
			return AppService.Create<TipoFormacion>();
		}

        /// <summary>
        /// Saves the given <see cref="TipoFormacion"/> to the persistent storage.
        /// </summary>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a TipoFormacion.
			this.Save((TipoFormacion)entity);
		}

        /// <summary>
        /// Deletes this entity from the storage.
        /// </summary>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity. The result is whatever the typed Delete returns,
			// including false after a swallowed error.
			return this.Delete((TipoFormacion)entity);
		}

        /// <summary>
		/// Undo changes since last save or creation if <c>entity</c> was never saved.
        /// </summary>
        /// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}


		#endregion
		
		#region GetByPrimaryKey
	
		/// <summary>
		/// Gets a row via a string primary key.
		/// Used for UI binding.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database.
			if (key == null) return null;
			// A boxed int goes straight to the lookup. Any other type is parsed from its ToString
			// text.
			if (key is Int32)
				return GetByIdTipoFormacion((int)key);
			int _id;
			// For example, "42" loads row 42, while "4.2" or "abc" fail to parse and return null
			// without a query.
			if (int.TryParse(key.ToString(), out _id))
				return GetByIdTipoFormacion(_id);
			return null;
		}
		#endregion
		
		#region Search IEntityServiceModel members
        /// <summary>
        /// Search for objects according to specified criteria.
        /// </summary>
        /// <param name="whereClause">This should not start with <c>WHERE</c>.</param>
        /// <param name="orderBy">Ordering criteria used to sort the rows returned. This should not start with <c>ORDER BY</c>. Use ASC or DESC specifiers.</param>
        public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            // whereClause becomes the filter expression text as given, so it must be valid for the
            // provider without a leading WHERE.
            parameters.FilterExpression = whereClause;
            // The cast selects the IFilterParameterCollection overload of Find rather than the
            // string overload.
            return this.Find((IFilterParameterCollection)parameters, orderBy);
        }

        /// <summary>
        /// Helper method to compute the <see cref="Type"/> of the eventual entity edited by this service.
        /// </summary>
        public Type GetEntityType()
        {
            return typeof(TipoFormacion);
        }
		#endregion
		#endregion
		
		#region Find Methods
		
			
		#region GetAll
		/// <summary>
		/// Gets a collection of TipoFormacion objects from the DataSource.
		/// </summary>
		/// <remarks>
		/// GetAll methods query the database for all the requested data and wrap them in typed collections.
		/// </remarks>
		public override TList<TipoFormacion> GetAll()
		{
			TList<TipoFormacion> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				
				list = dataRepository.TipoFormacionProvider.GetAll(transactionManager);

			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		#endregion
	
		#region Find By DynamicParameters (IFilterParameterCollection)

		/// <summary>
		/// Gets a list of rows using a where clause.
		/// </summary>
		/// <param name="whereClause">
		/// Specifies the condition for the rows returned by a query.
		/// Must be a valid sql string.
		/// </param>
		public virtual TList<TipoFormacion> Find(string whereClause)
		{
			// Passes a null orderBy, so row order is left to the provider. A null result from
			// Search casts to a null TList.
			return (TList<TipoFormacion>)this.Search(whereClause, null);
		}
		
	
		/// <summary>
		/// Gets rows from the datasource using dynamic SQL parameters provided as a collection.
		/// </summary>
		/// <param name="parameters">
		/// This is a typed collection of key/value pairs for the query.
		/// </param>
		public virtual TList<TipoFormacion> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the two-argument overload, avoiding a call back into this one.
			return this.Find(parameters, (string)null);
		}		
	
		/// <summary>
		/// Gets rows from the datasource using dynamic SQL parameters provided as a collection.
		/// </summary>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="parameters">
		/// This is a typed collection of key/value pairs for the query.
		/// </param>
		public virtual TList<TipoFormacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TipoFormacion> list = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				
				
				// Runs inside the transaction returned by setup, which may belong to a caller's
				// ConnectionScope.
				list = dataRepository.TipoFormacionProvider.Find(transactionManager, parameters, orderBy);

			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;				
			}
			return list;
		}
		#endregion


		#endregion

		#region Insert 
		
		/// <summary>
		/// Inserts a <see cref="TipoFormacion"/> instance.
		/// </summary>
		/// <param name="entity">The input entity <see cref="Obvobex.Altrix.Model.TipoFormacion"/> instance.</param> 
		public override bool Insert(TipoFormacion entity)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				// mustCommit comes back true only when this call started the transaction. Inside a
				// caller's transaction the commit is left to the caller.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataRepository);
				result = dataRepository.TipoFormacionProvider.Insert(transactionManager, entity);
				// Sync runs after the provider write but before the commit. If the sync service
				// throws, the catch rolls the insert back, so storage and sync stay in step. Sync
				// is skipped when no ISyncService is registered.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// Commit is the last step. Moving it before Sync would leave a stored row with no
				// sync report when Sync fails.
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		#endregion
		
		#region Insert Collection

		/// <summary>
		/// Inserts multiple rows in to the persistent storage.
		/// </summary>
		/// <param name="entityCollection">The input entity <see cref="Obvobex.Altrix.Model.TipoFormacion"/> list.</param> 
		public virtual TList<TipoFormacion> Insert(TList<TipoFormacion> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataRepository);
				
				// The typed entities are copied into a List of EntityBase because that is the
				// shape passed to Sync. The copy is taken before the provider call, so an empty
				// input collection reports an empty list.
				List<EntityBase> syncCollection= new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					syncCollection.Add(entity);
				}

				// The whole collection is written in one transaction. One failing row rolls back
				// every row in the batch.
				dataRepository.TipoFormacionProvider.Insert(transactionManager, entityCollection);

				// One Sync call covers the whole batch, after all rows are written and before the
				// commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncCollection, "Insert");
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			// Returns the same collection instance that was passed in, including after a swallowed
			// error. Callers cannot tell success from the return value.
			return entityCollection;
		}		
		#endregion


		#region Update
		
		/// <summary>
		///		Updates an existing <see cref="Obvobex.Altrix.Model.TipoFormacion"/> instance.
		/// </summary>
		/// <param name="entity">The input entity <see cref="Obvobex.Altrix.Model.TipoFormacion"/> instance.</param> 
		public override bool Update(TipoFormacion entity)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataRepository);
				result = dataRepository.TipoFormacionProvider.Update(transactionManager, entity);
				// Reported as "Update", in the same position relative to the commit as in Insert.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		#endregion
		
		#region Update Collection
		/// <summary>
		/// Updates multiple rows in the persistent storage.
		/// </summary>
		/// <param name="entityCollection">The input entity <see cref="Obvobex.Altrix.Model.TipoFormacion"/> list.</param> 
		public virtual TList<TipoFormacion> Update(TList<TipoFormacion> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataRepository);
				List<EntityBase> syncCollection= new List<EntityBase>();
				
				foreach(EntityBase entity in entityCollection)
				{
					syncCollection.Add(entity);
				}
				dataRepository.TipoFormacionProvider.Update(transactionManager, entityCollection);
				// As with the batch insert, a single batched Sync comes before the commit, so a
				// sync failure undoes every update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncCollection, "Update");
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}		
		#endregion
		


		#region Save
		
		/// <summary>
		///		Saves an <see cref="Obvobex.Altrix.Model.TipoFormacion"/> instance.
		/// </summary>
		/// <param name="entity">The input entity <see cref="Obvobex.Altrix.Model.TipoFormacion"/> instance.</param> 
		public override TipoFormacion Save(TipoFormacion entity)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataRepository);
				// The provider decides per entity whether the row is inserted, updated or deleted.
				dataRepository.TipoFormacionProvider.Save(transactionManager, entity);
				// Sync always receives "Update" here, whatever operation the provider actually
				// performed in Save.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		#endregion

		#region Save Collection
		/// <summary>
		/// Saves a Collection of <see cref="Obvobex.Altrix.Model.TipoFormacion"/> instances.
		/// </summary>
		/// <param name="entityCollection">The entities <see cref="Obvobex.Altrix.Model.TipoFormacion"/> Collection to save.</param> 
		public virtual TList<TipoFormacion> Save(TList<TipoFormacion> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataRepository);
				
				List<EntityBase> syncCollection= new List<EntityBase>();
				
				foreach(EntityBase entity in entityCollection)
				{
					syncCollection.Add(entity);
				}
				
				dataRepository.TipoFormacionProvider.Save(transactionManager, entityCollection);
				// The whole collection is reported as "Update", matching the single-entity Save.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncCollection, "Update");
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
	
			return entityCollection;
		}			
		#endregion

		#region Delete Methods
		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.TipoFormacion"/> instance from the persistent storage.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TipoFormacion"/> instance.</param> 
		public override bool Delete(TipoFormacion entity)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataRepository);
				result = dataRepository.TipoFormacionProvider.Delete(transactionManager, entity);
				// Reported as "Delete" while the transaction is still open, so a sync failure
				// restores the row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		
		/// <summary>
		///	Deletes a list of <see cref="Obvobex.Altrix.Model.TipoFormacion"/> instances from the persistent storage.
		/// </summary>
		/// <param name="entityCollection">The entities <see cref="Obvobex.Altrix.Model.TipoFormacion"/> to delete.</param> 
		public virtual TList<TipoFormacion> Delete(TList<TipoFormacion> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataRepository);
				
				List<EntityBase> syncCollection= new List<EntityBase>();
				
				foreach(EntityBase entity in entityCollection)
				{
					syncCollection.Add(entity);
				}				
				dataRepository.TipoFormacionProvider.Delete(transactionManager, entityCollection);
				// The entity references are copied before the provider delete runs, so the list
				// still holds every entity that was passed in.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncCollection, "Delete");
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		

		/// <summary>
		/// <para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TipoFormacionKey key)
		{
			return Delete(key.IdTipoFormacion);
		}
		
		/// <summary>
		/// <para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="_idTipoFormacion"> The value of the <c>IdTipoFormacion</c> column of the row to delete.</param> 
		public virtual bool Delete(int _idTipoFormacion)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataRepository);
				// Deletes by key value inside the managed transaction and returns the provider's
				// result.
				result = dataRepository.TipoFormacionProvider.Delete(transactionManager, _idTipoFormacion);		
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}		
		#endregion
		
		#region DeepLoad
        #region DeepLoadByIdTipoFormacion
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection names in IdTipoFormacion column.
		/// </summary>
        /// <param name="_idTipoFormacion"> The value of the <c>IdTipoFormacion</c> column of the row to load.</param> 
        /// <returns>TipoFormacion Deep Loaded instance.</returns>
		public virtual TipoFormacion DeepLoadByIdTipoFormacion(int _idTipoFormacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool skipHasChanges = ConnectionScope.Current.HasTransaction;
			// The lookup and the deep load each set up their own transaction handling.
			TipoFormacion entity = this.GetByIdTipoFormacion(_idTipoFormacion);

			// When no row matches, null is returned and no deep load is attempted.
			if (entity != null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}

			return entity;
		}

        /// <summary>
        /// Deep Load Entire Graph safe.
        /// </summary>
        public virtual void DeepLoad(TipoFormacion entity)
        {
            // Loads a single level of children, because deep is false. The empty type array is
            // passed with IncludeChildren.
            this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Load option.
        /// </summary>
        public virtual void DeepLoad(TipoFormacion entity, bool deep)
        {
            this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deeps the load.
        /// It dosen't transaction safe.
        /// </summary>
		public virtual void DeepLoad(TipoFormacion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// Fills the related properties of the given entity in place. There is no commit,
				// as with the other read paths.
				dataRepository.TipoFormacionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception e)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
		}
        
        #endregion

        #region DeepLoad By TList<TipoFormacion>
		
        /// <summary>
        /// Deep Load Entire Graph safe.
        /// </summary>
        public virtual void DeepLoad(TList<TipoFormacion> entityCollection)
        {
            // Same defaults as the single-entity overload, applied to every entity in the
            // collection.
            this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deeps the load.
        /// </summary>
        public virtual void DeepLoad(TList<TipoFormacion> entityCollection, bool deep)
        {
            this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
        #endregion

        #region DeepLoad/Save Collection

        /// <summary>
        /// Deeps the load.
        /// It dosen't transaction safe.
        /// </summary>
		public override void DeepLoad(TList<TipoFormacion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// Loads children for the entire collection in a single provider call under one
				// transaction setup.
				dataRepository.TipoFormacionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception e)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
		}
		
        #endregion

        #region DeepSave

        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.TipoFormacion object with criteria based of the child 
        /// property collection names.
        /// </summary>
        /// <returns>Obvobex.Altrix.Model.TipoFormacion</returns>
        /// <param name="entity">Obvobex.Altrix.Model.TipoFormacion instance</param>
        public override bool DeepSave(TipoFormacion entity)
        {
            // Saves the entity and its child collections, using IncludeChildren with an empty type
            // array.
            return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.TipoFormacion object with criteria based of the child 
        /// Type property array and DeepSaveType.
        /// </summary>
        /// <param name="entity">Obvobex.Altrix.Model.TipoFormacion instance</param>
        /// <param name="deepSaveType">DeepSaveType Enumeration to Include/Exclude object property collections from Save.</param>
        /// <param name="childTypes">Obvobex.Altrix.Model.TipoFormacion Property Collection Type Array To Include or Exclude from Save</param>
        public override bool DeepSave(TipoFormacion entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            bool result = false;
            bool mustCommit = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataRepository = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataRepository);
                // The entity and its children are saved inside one transaction, so a failure in
                // any child rolls back the whole graph.
                result = dataRepository.TipoFormacionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                // Committed only when this call opened the transaction.
                this.HandleTransactionCommit(transactionManager, mustCommit);
            }
            catch (Exception e)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(e, layerExceptionPolicy))
                    throw;
            }

            return result;
        }
	
        #endregion
        
		#region DeepSave By TList<TipoFormacion>

        /// <summary>
        /// Deep Save the full object graph given a TList'1 of Obvobex.Altrix.Model.TipoFormacion instances.
        /// </summary>
		/// <param name="entityCollection">The <see cref='TList'/> object to save.</param>
        public virtual bool DeepSave(TList<TipoFormacion> entityCollection)
        {
            return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Save the full object graph given a TList'1 of Obvobex.Altrix.Model.TipoFormacion instances
        /// with criteria based on the child Type property array and DeepSaveType.
        /// </summary>
        /// <param name="entityCollection">The <see cref='TList'/> object to save.</param>
        /// <param name="deepSaveType">DeepSaveType Enumeration to Include/Exclude object property collections from Save.</param>
        /// <param name="childTypes">Property Collection Type Array To Include or Exclude from Save</param>
        public override bool DeepSave(TList<TipoFormacion> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            bool result = false;
            bool mustCommit = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataRepository = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataRepository);
                // The whole collection graph is saved in one transaction and committed only when
                // this call started it.
                result = dataRepository.TipoFormacionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                this.HandleTransactionCommit(transactionManager, mustCommit);
            }
            catch (Exception e)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(e, layerExceptionPolicy))
                    throw;
            }

            return result;
        }
		#endregion
        #endregion
	}
	#endregion
}
