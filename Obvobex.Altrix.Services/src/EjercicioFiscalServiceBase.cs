using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	#region EjercicioFiscalServiceBase

	/// <summary>
	/// Provides virtual CRUD methods: Get, GetAll, Delete, Find, etc.
	/// </summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class EjercicioFiscalServiceBase : ServiceBase<Obvobex.Altrix.Model.EjercicioFiscal, Obvobex.Altrix.Model.EjercicioFiscalKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{	
		/// <summary>
		/// Initializes a new instance of the <see cref="EjercicioFiscalServiceBase"/> class.
		/// </summary>
		public EjercicioFiscalServiceBase()
		{
		}

		#region Factory Methods
		
		/// <summary>
		/// 	Creates a new <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instance.
		/// </summary>
		/// <returns></returns>
		public static Obvobex.Altrix.Model.EjercicioFiscal CreateEjercicioFiscal(int _ejercicioFiscal, DateTime _fechaInicioEjercicio, DateTime _fechaFinEjercicio, int _estadoEjercicioFiscal)
		{
			// Builds the entity in memory only. Nothing is written to the datasource until Save or
			// Insert is called with it.
			Obvobex.Altrix.Model.EjercicioFiscal entity = new Obvobex.Altrix.Model.EjercicioFiscal();
			
			entity.EjercicioFiscal = _ejercicioFiscal;
			entity.FechaInicioEjercicio = _fechaInicioEjercicio;
			entity.FechaFinEjercicio = _fechaFinEjercicio;
			entity.EstadoEjercicioFiscal = _estadoEjercicioFiscal;
			return entity;
		}
		
		#endregion Factory Methods

		#region Get By Index Methods
		
		/// <summary>
		///	Gets an instance of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> using the supplied key.
		/// </summary>
		/// <param name="key">A <see cref="Obvobex.Altrix.Model.EjercicioFiscalKey"/> instance that encapsulates key information.</param>
		/// <returns><see cref="Obvobex.Altrix.Model.EjercicioFiscal"/></returns>
		/// <remarks>Encapsulates the CRUD methods.</remarks>
		public override Obvobex.Altrix.Model.EjercicioFiscal Get(Obvobex.Altrix.Model.EjercicioFiscalKey key)
		{
			// Only the EjercicioFiscal part of the key is used. The key must not be null, or this
			// line throws before any transaction is opened.
			return GetByEjercicioFiscal(key.EjercicioFiscal);
		}
			
		/// <summary>
		///	Gets rows from the datasource based on the EjercicioFiscal index.
		/// </summary>
        /// <remarks>
		///	Each column in the table that is indexed will have a corresponding
		///	Get, Delete and Find method. This applies only for single column indexes.
		/// For multi-column indexes you have to use "Find".
		///	 </remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> class.</returns>
		/// <param name="_ejercicioFiscal"></param>
		public virtual Obvobex.Altrix.Model.EjercicioFiscal GetByEjercicioFiscal(int _ejercicioFiscal)
		{
			Obvobex.Altrix.Model.EjercicioFiscal entity = null;			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// The transaction and provider come from the base class. The transaction is needed
				// so that a failed read can still be rolled back in the catch block below.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// uses other base class method
				entity = currentProvider.EjercicioFiscalProvider.GetByEjercicioFiscal(transactionManager, _ejercicioFiscal);
			}
			catch (Exception exceptionFunctions)
			{
				// Rollback runs before the exception policy is consulted. Even a swallowed
				// exception leaves no open transaction behind.
				HandleTransactionRollback(transactionManager);
				// The exception is rethrown only when the layer policy says so. When the policy
				// swallows it, the method returns the null set above. A null result can therefore
				// mean either "not found" or "failed and handled".
				if (DomainUtil.HandleException(exceptionFunctions, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		#endregion Get By Index Methods

		
		#region GetAll Methods

        /// <summary>
        ///	Gets all rows from the datasource.
        /// </summary>
		/// <remarks>
		/// Operations that return large collections should use paging, where possible.
		/// </remarks>
		public IList Get()
		{
			 // Returns the typed list from GetAll as a non-generic IList. It carries the same
			 // null-on-handled-failure rule as GetAll.
			 return GetAll();
		}
		
		#endregion GetAll Methods
		
		#region Create Methods
		/// <summary>
		/// Creates a default instance of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/>.
		/// </summary>
		/// <remarks>
		/// Does not persist the inserted entity. Call <see cref="Save(Obvobex.Altrix.Model.EjercicioFiscal)"/> to do so.
		/// </remarks>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/>.</returns>
		public virtual object Add()
		{
			// Creation is delegated to AppService. The returned instance is not persisted.
			return AppService.Create<Obvobex.Altrix.Model.EjercicioFiscal>();
		}
		
		/// <summary>
		/// Saves an instance of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/>.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.EjercicioFiscal"/></param>
		public void SaveEntity(object entity) {
		    // The cast throws InvalidCastException for any object that is not an EjercicioFiscal.
		    // That check happens before any transaction starts.
		    this.Save((Obvobex.Altrix.Model.EjercicioFiscal)entity);
		}
		
		#endregion Create Methods

        #region Delete Methods

        /// <summary>
        ///	Deletes an instance of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/>.
        /// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.EjercicioFiscal"/></param>
        public bool DeleteEntity(object entity) {
            // Routes to the entity overload of Delete, which also sends a "Delete" sync
            // notification.
            return this.Delete((Obvobex.Altrix.Model.EjercicioFiscal)entity);
        }
        
        /// <summary>
        ///	Cancels an instance of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/>.
        /// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.EjercicioFiscal"/></param>
        public virtual void Cancel(object entity) {
            // Cancellation is left entirely to AppService. No transaction or sync notification is
            // involved.
            AppService.CancelInstance(entity);
        }
        #endregion Delete Methods
		
		#region GetByPrimaryKey Methods
		/// <summary>
		/// Finds a single instance of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> via PK.
		/// </summary>
        /// <param name="key">The primary key value.</param>
        /// <returns>An instance of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/>.</returns>
		public object GetByPrimaryKey(object key)
        {
			// A null key is treated as "not found", not as an error.
			if (key == null) {
				return null;
			}
            // An int key is used as is, without the string round trip below.
            if (key is int) {
                return this.GetByEjercicioFiscal((int)key);
            }
            // Other key types are converted through their string form. For example, a long 2024 or
            // the string "2024" both resolve to 2024. Strings such as "2024.5", "abc", or a value
            // beyond the int range fail to parse and return null.
            int parsedValue;
            if (int.TryParse(key.ToString(), out parsedValue)) {
                return GetByEjercicioFiscal(parsedValue);
            }
            return null;
		}
		#endregion GetByPrimaryKey Methods
		#region Custom Methods
		/// <summary>
		/// Gets a <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instance from the datasource by parameter.
		/// </summary>
		/// <returns>
		///		Returns a typed collection of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instances.
		///	</returns>
		/// <remarks>
		///			Operations that return large collections should use paging, where possible.
		/// </remarks>
		/// <param name="whereClause">TSQL based where clause (excluding the WHERE keyword) used to filter results</param>
		/// <param name="orderBy">TSQL based order by clause (excluding the ORDER BY keywords) used to sort rows</param>
		public IList Search(string whereClause, string orderBy)
		{
			// create a filter parameter from the Service param string
			SqlFilterParameterCollection filter = new SqlFilterParameterCollection();
			// The where clause is passed through unchanged as the filter expression, without the
			// WHERE keyword. A null or empty clause is handed to the provider as given.
			filter.FilterExpression = whereClause;
			// The cast selects the IFilterParameterCollection overload of Find rather than
			// Find(string). A null orderBy leaves the sort order to the provider.
			return this.Find((IFilterParameterCollection)filter, orderBy);
		}
		#endregion Custom Methods
		
		#region Helper Methods
		/// <summary>
		/// Gets the entity type.
		/// </summary>
        /// <returns><see cref="Type"/></returns>
		public Type GetEntityType() {
			// Describes the entity type handled by this service, for callers that only hold the
			// IEntityServiceModel view.
			return typeof(Obvobex.Altrix.Model.EjercicioFiscal);
		}
		#endregion Helper Methods
		#region Custom Find Methods
		#region GetAll
		/// <summary>
		/// 	Retrieves all row from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instances.</returns>
		///<remarks>
		/// Operations that return large collections should use paging, where possible.
		///</remarks>

		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> tmpEntity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Even a read-all runs inside the provider's transaction setup, so the catch block
				// has something to roll back.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				tmpEntity = currentProvider.EjercicioFiscalProvider.GetAll(transactionManager);
			}
			catch(Exception exceptionFunctions)
			{
				HandleTransactionRollback(transactionManager);
				// A swallowed exception makes this method return null rather than an empty list.
				// Callers must handle both.
				if (DomainUtil.HandleException(exceptionFunctions, layerExceptionPolicy))
					throw;
			}
			
			return tmpEntity;
		}
		#endregion GetAll

		#region Find

		/// <summary>
		/// Gets a collection of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instances matching the specified where clause.
		/// </summary>
		/// <param name="whereClause">A 'SQL where clause'.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instances.</returns>
		/// <remarks>
		///	Operations that return large collections should use paging, where possible.
		///	</remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> Find(string whereClause)
		{
			// Search already returns the TList produced by Find, so this cast succeeds. When a
			// handled failure yields null, the result is simply null.
			return (TList<EjercicioFiscal>)Search(whereClause, null);
		}
		/// <summary>
		/// 	Retrieves a collection of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instances matching the specified dynamic
		/// 	<see cref="IFilterParameterCollection"/> parameters.
		/// </summary>
		/// <param name="parameters">A SqlFilterParameterCollection of parameters (WHERE clauses).</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instances.</returns>
		/// <remarks>
		/// 	Operations that return large collections should use paging, where possible.
		/// </remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the two-argument overload, meaning no explicit ordering.
			return Find(parameters, (string) null);
		}
		/// <summary>
		/// 	Retrieves a collection of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instances matching the specified dynamic
		/// 	<see cref="IFilterParameterCollection"/> parameters and ordered by a dynamic parameter.
		/// </summary>
		/// <param name="parameters">A SqlFilterParameterCollection of parameters (WHERE clauses).</param>
		/// <param name="orderBy">Order-by clause for sort/filter criteria.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instances.</returns>
		/// <remarks>
		/// 	Operations that return large collections should use paging, where possible.
		///</remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> Find(IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> tmpEntity = null;
			SqlNetTiersProvider currentProvider = null;
			
			try {
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                tmpEntity = currentProvider.EjercicioFiscalProvider.Find(transactionManager, parameters, orderBy);
			} catch(Exception exceptionFunctions) {
				HandleTransactionRollback(transactionManager);
				// This is the same layer policy as elsewhere in the class, named through the
				// generic base type.
				if (DomainUtil.HandleException(exceptionFunctions, ServiceBaseCore<EjercicioFiscal, EjercicioFiscalKey>.layerExceptionPolicy))
					throw;
			}
			return tmpEntity;
		}
		#endregion Find

		#region CUD Methods
		#region Insert Methods


		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instance.</param>
		/// <returns>Returns a boolean value if succesfull.</returns>
		public override bool Insert(Obvobex.Altrix.Model.EjercicioFiscal entity)
		{
			bool tmpResult = false;
			bool hasTransaction;
			TransactionManager transactionManager = null;
			try {
				SqlNetTiersProvider currentProvider;
				
				// hasTransaction records whether a caller's transaction already existed.
				// HandleTransactionCommit uses it, so that only a transaction opened here is
				// committed here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);
				

				// The provider result is kept to be returned. The sync notification below is sent
				// whatever that result is.
				tmpResult = currentProvider.EjercicioFiscalProvider.Insert(transactionManager, entity);
				
				// The sync service is looked up on every call. If none is registered, the
				// null-conditional call skips notification and the insert still commits.
				var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				// Sync runs before the commit and inside the try block. If Sync throws, the insert
				// is rolled back, so a notified change and a stored change fail together.
				syncService?.Sync(entity, "Insert");
				
				// Commit comes last, after both the write and the notification have succeeded.
				HandleTransactionCommit(transactionManager, hasTransaction);
			} catch(Exception exceptionFunctions) {
				HandleTransactionRollback(transactionManager);
				// On a swallowed exception, false is returned, the same as an unsuccessful insert.
				if (DomainUtil.HandleException(exceptionFunctions, ServiceBaseCore<EjercicioFiscal, EjercicioFiscalKey>.layerExceptionPolicy))
					throw;
			}
			
			return tmpResult;
		}

		/// <summary>
		///  Inserts multiple rows into the data source.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;EjercicioFiscal&gt;"/> instance.</param>
		/// <returns>The supplied collection.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try {
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);
				
				// The entities are copied into a List<EntityBase> because Sync takes that element
				// type rather than the typed TList. The copy is taken before the provider call.
				var entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}

				// The provider's return value is not used. The method returns the same collection
				// instance it was given.
				currentProvider.EjercicioFiscalProvider.Insert(transactionManager, entityCollection);
							    
				var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
                // A single notification covers the whole batch, tagged "Insert". An empty
                // collection still produces one call with an empty list.
                syncService?.Sync(entityList, "Insert");

				// The batch and its notification commit together. A failure on any item or in Sync
				// rolls back the whole batch.
				HandleTransactionCommit(transactionManager, hasTransaction);
			} catch(Exception exceptionFunctions) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionFunctions, ServiceBaseCore<EjercicioFiscal, EjercicioFiscalKey>.layerExceptionPolicy))
					throw;
			}
			// The caller's collection is returned even when an exception was swallowed, so the
			// return value does not indicate success.
			return entityCollection;
		}
		#endregion Insert Methods

		#region Update Methods

		/// <summary>
		/// Updates an existing <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instance.</param>
		/// <returns>Returns a boolean value if succesfull.</returns>
		public override bool Update(Obvobex.Altrix.Model.EjercicioFiscal entity)
		{
			bool tmpResult = false;
            bool hasTransaction;
            TransactionManager transactionManager = null;
			try {
                SqlNetTiersProvider currentProvider;

                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);
                // Same order as Insert: write, notify, then commit, all inside one try block.
                tmpResult = currentProvider.EjercicioFiscalProvider.Update(transactionManager, entity);

				var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				// The notification is tagged "Update" whatever the provider returned.
				syncService?.Sync(entity, "Update");
				
     			HandleTransactionCommit(transactionManager, hasTransaction);
			} catch(Exception exceptionFunctions) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionFunctions, ServiceBaseCore<EjercicioFiscal, EjercicioFiscalKey>.layerExceptionPolicy))
					throw;
			}
			return tmpResult;
		}
		/// <summary>
		/// Updates a collection of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instances.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instances.</param>
		/// <returns>The supplied collection.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try {
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);
				
	      		// The snapshot for Sync is taken before the provider update, in collection order.
	      		var entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}

				// The provider result is discarded. Success is signalled only by the absence of a
				// rethrown exception.
				currentProvider.EjercicioFiscalProvider.Update(transactionManager, entityCollection);

				var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				// One "Update" notification covers the whole collection.
				syncService?.Sync(entityList, "Update");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			} catch(Exception exceptionFunctions) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionFunctions, ServiceBaseCore<EjercicioFiscal, EjercicioFiscalKey>.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion Update Methods
		#region Save Methods
            
        /// <summary>
        /// <para>Saves an entity by calling Insert() if the primary key is 'empty' or Update() if
        /// The primary key has a value.
        /// </para>
        /// <para>
        /// Used in <see cref="SaveEntity"/>.
        ///	</para>
        ///	</summary>
        /// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> class.</returns>
        public override Obvobex.Altrix.Model.EjercicioFiscal Save(Obvobex.Altrix.Model.EjercicioFiscal entity)
        {
            bool hasTransaction = false;
            TransactionManager transactionManager = null;
			try {
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);
				
				
				// The provider decides between insert and update from the key, as the summary
				// describes.
				currentProvider.EjercicioFiscalProvider.Save(transactionManager, entity);
                
				var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				// The sync tag is always "Update" here, even when the provider inserted a new row.
				syncService?.Sync(entity, "Update");	

   				HandleTransactionCommit(transactionManager, hasTransaction);
			} catch(Exception exceptionFunctions) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionFunctions, ServiceBaseCore<EjercicioFiscal, EjercicioFiscalKey>.layerExceptionPolicy))
					throw;
			}
            // The same instance is returned as passed in, including after a swallowed failure.
            return entity;
        }

        /// <summary>
        /// <para>Saves an entity by calling Insert() if the primary key is 'empty' or Update() if
        /// The primary key has a value.
        /// </para>
        /// <para>
        ///	The <see cref="TList{EjercicioFiscal}"/> instance will be saved regardless if it IsDirty or IsNew.
        ///	</para>
        ///	</summary>
        /// <returns>Returns the entityCollection <see cref="Obvobex.Altrix.Model.TList{EjercicioFiscal}"/> instance.</returns>
        public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> entityCollection)
        {
            bool hasTransaction = false;
            TransactionManager transactionManager = null;
			try {
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);
				
				// The snapshot lists every entity passed in, even those the provider may treat as
				// unchanged.
				var entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}
				
				// save collection
				currentProvider.EjercicioFiscalProvider.Save(transactionManager, entityCollection);
				
				var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				// One "Update" notification covers the batch, whether the provider inserted or
				// updated each item.
				syncService?.Sync(entityList, "Update");	
                
	   		    HandleTransactionCommit(transactionManager, hasTransaction);
			} catch(Exception exceptionFunctions) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionFunctions, ServiceBaseCore<EjercicioFiscal, EjercicioFiscalKey>.layerExceptionPolicy))
					throw;
			}
            return entityCollection;
        }
		#endregion Save Methods
		#region Delete Methods

		/// <summary>
		/// 	Deletes an instance of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/>.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instance.</param>
		/// <returns>Returns a boolean value if succesfull.</returns>
		public override bool Delete(Obvobex.Altrix.Model.EjercicioFiscal entity)
		{
			bool tmpResult = false;
            bool hasTransaction;
            TransactionManager transactionManager = null;
			try {
                SqlNetTiersProvider currentProvider;

                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);
				// The provider result is returned. The "Delete" notification is still sent when it
				// is false.
				tmpResult = currentProvider.EjercicioFiscalProvider.Delete(transactionManager, entity);	
				
				var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				// Notification precedes commit. A throwing Sync restores the deleted row through
				// the rollback.
				syncService?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			} catch(Exception exceptionFunctions) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionFunctions, ServiceBaseCore<EjercicioFiscal, EjercicioFiscalKey>.layerExceptionPolicy))
					throw;
			}
			return tmpResult;
		}
		
		
		/// <summary>
		/// 	Deletes multiple rows from the datasource.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instances.</param>
		/// <returns>The supplied collection.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> entityCollection)
		{
		    bool hasTransaction = false;
            TransactionManager transactionManager = null;
			try {
                SqlNetTiersProvider currentProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);

				// The snapshot is taken before the provider delete. Sync receives the entities as
				// they were passed in.
				var entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}
				
				currentProvider.EjercicioFiscalProvider.Delete(transactionManager, entityCollection);
				
				var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				// One "Delete" notification covers the whole collection.
				syncService?.Sync(entityList, "Delete");

				HandleTransactionCommit(transactionManager, hasTransaction);
			} catch(Exception exceptionFunctions) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionFunctions, ServiceBaseCore<EjercicioFiscal, EjercicioFiscalKey>.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}


		/// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instance using the supplied <see cref="EjercicioFiscalKey"/>.
		/// </summary>
		/// <param name="key">A <see cref="Obvobex.Altrix.Model.EjercicioFiscalKey"/> instance.</param>
		/// <returns>Returns a boolean value if succesfull.</returns>
		public bool Delete(Obvobex.Altrix.Model.EjercicioFiscalKey key)
		{
			// Only the EjercicioFiscal value of the key is used. A null key throws here.
			return Delete(key.EjercicioFiscal);
		}
		

		/// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instance.
		/// </summary>
		/// <param name="_ejercicioFiscal"></param>
		/// <returns>Returns a boolean value if succesfull.</returns>
		public virtual bool Delete(int _ejercicioFiscal)
		{
			bool tmpResult = false;
			
			bool hasTransaction;
			TransactionManager transactionManager = null;
	
			try {
				SqlNetTiersProvider currentProvider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);			
				
				// Deleting by raw key value goes straight to the provider. Unlike the entity
				// overloads, this method sends no sync notification.
				tmpResult  = currentProvider.EjercicioFiscalProvider.Delete(transactionManager, _ejercicioFiscal);
				
				// Commits only when hasTransaction shows no outer transaction was already present.
				HandleTransactionCommit(transactionManager, hasTransaction);
			} catch(Exception exceptionFunctions) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionFunctions, ServiceBaseCore<EjercicioFiscal, EjercicioFiscalKey>.layerExceptionPolicy))
					throw;
			}
			return tmpResult;
		}
		#endregion Delete Methods
		#region Enterprise Library Data Access Block Custom Methods 
		/// <summary>
		/// 	Gets rows from the datasource based on the Date index.
		/// </summary>
		/// <param name="fecha"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instances.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> GetByDate(System.Nullable<DateTime> fecha)
		{
			bool hasTransaction = false;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> tmpEntity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try {
				// This method sets up the scope directly instead of using
				// HandleTransactionAndProviderSetup. Whether a transaction is created depends on
				// noTranByDefault.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// uses other base class method
				tmpEntity = currentProvider.EjercicioFiscalProvider.GetByDate(transactionManager, fecha);
			} catch(Exception exceptionFunctions) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionFunctions, layerExceptionPolicy))
					throw;
			}
			
			// Returns null when a handled exception was swallowed.
			return tmpEntity;
		}
		#region DeepLoad Methods
		/// <summary>
		/// 	Gets rows from the datasource based on the EjercicioFiscal index.
		/// </summary>
		/// <param name="_ejercicioFiscal"></param>
		/// <param name="deep">Boolean flag indicating whether to perform the deep load.</param>
		/// <param name="deepLoadType">Enumeration indicating whether the DeepLoad should use Includes or Excludes.</param>
		/// <param name="childTypes">An array of <see cref="System.Type"/> objects that are either to be inclueded in the deep loading process or to be excluded from the deep loading processs.</param>
		/// <result>An instance of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/>.</result>
		public virtual Obvobex.Altrix.Model.EjercicioFiscal DeepLoadByEjercicioFiscal(int _ejercicioFiscal, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// A missing record yields null, and no deep load is attempted on it.
			Obvobex.Altrix.Model.EjercicioFiscal entity = GetByEjercicioFiscal(_ejercicioFiscal);
			if (entity != null)
            {
                // The deep load runs in a separate setup from the read above. The two steps are
                // not guaranteed to share one transaction.
                DeepLoad(entity, deep, deepLoadType, childTypes);
            }
			return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instance.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.EjercicioFiscal entity)
		{
			// A shallow load: deep is false, and the empty type array with IncludeChildren means
			// no child types are listed.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> object with no child properties loaded.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instance.</param>
		/// <param name="deep">If true, composite properties that implement <see cref="IEntity"/> and their child properties will be loaded.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.EjercicioFiscal entity, bool deep)
		{
			// Same as the one-argument form, except the caller chooses whether nested IEntity
			// properties are followed.
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
			
		}
		
		#region DeepLoad By Type Array

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instance.</param>
		/// <param name="deep">If true, composite properties that implement <see cref="IEntity"/> and their child properties will be loaded.</param>
		/// <param name="deepLoadType">Enumeration indicating whether the DeepLoad should use Includes or Excludes.</param>
		/// <param name="childTypes">An array of <see cref="System.Type"/> objects that are either to be inclueded in the deep loading process or to be excluded from the deep loading processs.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.EjercicioFiscal entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// The entity is filled in place. Nothing is committed here, because this method
				// only reads.
				currentProvider.EjercicioFiscalProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exceptionFunctions)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionFunctions, layerExceptionPolicy))
					throw;
			}
	    } 
		
		/// <summary> 
		/// Deep Loads the <see cref="TList{EjercicioFiscal}"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{EjercicioFiscal}"/> instance.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> entityCollection)
		{
			// A shallow collection load: deep is false, with no child types listed.
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary> 
		/// Deep Load the <see cref="TList{EjercicioFiscal}"/> object with no child properties loaded.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{EjercicioFiscal}"/> instance.</param>
		/// <param name="deep">If true, composite properties that implement <see cref="IEntity"/> and their child properties will be loaded.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> entityCollection, bool deep)
		{
			// Same as the one-argument form, except the caller chooses deep.
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList{EjercicioFiscal}"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{EjercicioFiscal}"/> instance.</param>
		/// <param name="deep">If true, composite properties that implement <see cref="IEntity"/> and their child properties will be loaded.</param>
		/// <param name="deepLoadType">Enumeration indicating whether the DeepLoad should use Includes or Excludes.</param>
		/// <param name="childTypes">An array of <see cref="System.Type"/> objects that are either to be inclueded in the deep loading process or to be excluded from the deep loading processs.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

				// Every entity in the collection is filled in place within one transaction setup.
				currentProvider.EjercicioFiscalProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exceptionFunctions)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionFunctions, layerExceptionPolicy))
					throw;
			}
		}
		#endregion DeepLoad By Type Array
		#endregion DeepLoad Methods
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> and all related children as well.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.EjercicioFiscal"/></param>
		/// <result>Success is True</result>
		public override bool DeepSave(Obvobex.Altrix.Model.EjercicioFiscal entity)
		{
			// IncludeChildren with an empty type array lists no child types. The provider decides
			// what that means for related records.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		#region DeepSave By Type Array
		
		/// <summary> 
		/// Deep Save the <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> and all related children based on the contents of the supplied Type Array.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.EjercicioFiscal"/></param>
		/// <param name="deepSaveType">Enumeration indicating whether the DeepSave should use Includes or Excludes.</param>
		/// <param name="childTypes">An array of <see cref="System.Type"/> objects that are either to be inclueded in the deep saving process or to be excluded from the deep saving processs.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.EjercicioFiscal entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool tmpResult = false;
			
			bool hasTransaction;
			TransactionManager transactionManager = null;
			try {
				SqlNetTiersProvider currentProvider;
				
				// Deep saves write several tables, so they share one transaction. A failure in any
				// child rolls back the parent as well.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);
				
				// Unlike Save, a deep save sends no sync notification.
				tmpResult  = currentProvider.EjercicioFiscalProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Commits only a transaction opened by this call.
				HandleTransactionCommit(transactionManager, hasTransaction);
			} catch(Exception exceptionFunctions) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionFunctions, ServiceBaseCore<EjercicioFiscal, EjercicioFiscalKey>.layerExceptionPolicy))
					throw;
			}
			
			// Returns false when an exception was swallowed, the same as an unsuccessful save.
			return tmpResult;
		}
		
		/// <summary>
		/// Deep Save the entire <see cref="TList{EjercicioFiscal}"/> object and also the all related children.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{EjercicioFiscal}"/> instance.</param>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> entityCollection)
		{
			// Uses the same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary> 
		/// Deep Save the <see cref="TList{EjercicioFiscal}"/>  all related children based on the contents of the supplied Type Array.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{EjercicioFiscal}"/> instance.</param>
		/// <param name="deepSaveType">Enumeration indicating whether the DeepSave should use Includes or Excludes.</param>
		/// <param name="childTypes">An array of <see cref="System.Type"/> objects that are either to be inclueded in the deep saving process or to be excluded from the deep saving processs.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool tmpResult = false;
			
			bool hasTransaction;
			TransactionManager transactionManager = null;
			try {
				SqlNetTiersProvider currentProvider;
				
				// The whole collection and its children are saved under one transaction, so a
				// single failure rolls back all of them.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);
				
				// No sync notification is sent for collection deep saves either.
				tmpResult  = currentProvider.EjercicioFiscalProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			} catch(Exception exceptionFunctions) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionFunctions, ServiceBaseCore<EjercicioFiscal, EjercicioFiscalKey>.layerExceptionPolicy))
					throw;
			}
			
			// False means either the provider reported failure or a handled exception occurred.
			return tmpResult;
		}
		#endregion DeepSave By Type Array
		#endregion DeepSave Methods
		#endregion Enterprise Library Data Access Block Custom Methods 
		#endregion CUD Methods
	    #endregion Custom Find Methods

	}
	#endregion EjercicioFiscalServiceBase
}
