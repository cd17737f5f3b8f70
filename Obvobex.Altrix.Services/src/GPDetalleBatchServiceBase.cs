namespace Obvobex.Altrix.Services
{
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data.Sql;
	using System.Data.SqlClient;
	using System.Diagnostics.CodeAnalysis;

	//Core Namespaces
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;

	/// <summary>
	/// This class is the base class for any <see cref="GPDetalleBatchService"/> implementation.
	/// It exposes methods to retrieve and persist <c>GPDetalleBatch</c> entities.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class GPDetalleBatchServiceBase : ServiceBase<GPDetalleBatch, GPDetalleBatchKey>, IEntityServiceModel
	{    
		/// <summary>
		/// Method to create an instance of a <c>GPDetalleBatch</c>.
		/// </summary>
		/// <returns></returns>
		public static GPDetalleBatch CreateGPDetalleBatch(System.Int64 _idDetalleBatch, System.Int32 _idBatch, System.Nullable< System.Int32 > _idDosificador, System.Int32 _orden, System.Int64 _idSysArticulo, System.String _idLote, System.Decimal _unidades, System.Decimal _unidadesProg, System.Nullable< System.Decimal > _colaInicial, System.Nullable< System.Decimal > _colaFinal, System.Nullable< System.Decimal > _tolerancia, System.Nullable< System.Decimal > _margen, System.Nullable< System.Decimal > _afinado, System.Nullable< System.Int32 > _idSysSilo, System.DateTime _fecha, System.Boolean _manual, System.Nullable< System.Int64 > _idGPArticulo, System.Nullable< System.Int64 > _idSysFormula, System.Nullable< System.Int32 > _numeroEstacion)
		{
			// This only builds the object in memory. Nothing is written to the database until
			// Insert or Save is called. The id is set by the caller as given.
			GPDetalleBatch newInstance = new GPDetalleBatch();
			newInstance.IdDetalleBatch  = _idDetalleBatch;
			newInstance.IdBatch  = _idBatch;
			newInstance.IdDosificador  = _idDosificador;
			newInstance.Orden  = _orden;
			newInstance.IdSysArticulo  = _idSysArticulo;
			newInstance.IdLote  = _idLote;
			newInstance.Unidades  = _unidades;
			newInstance.UnidadesProg  = _unidadesProg;
			newInstance.ColaInicial  = _colaInicial;
			newInstance.ColaFinal  = _colaFinal;
			newInstance.Tolerancia  = _tolerancia;
			newInstance.Margen  = _margen;
			newInstance.Afinado  = _afinado;
			newInstance.IdSysSilo  = _idSysSilo;
			newInstance.Fecha  = _fecha;
			newInstance.Manual  = _manual;
			newInstance.IdGPArticulo  = _idGPArticulo;
			newInstance.IdSysFormula  = _idSysFormula;
			newInstance.NumeroEstacion  = _numeroEstacion;
			return newInstance;
		}
			
	#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPDetalleBatch_03 index.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a typed collection of GPDetalleBatch objects.</returns>
		public virtual TList<GPDetalleBatch> GetByIdSysFormula(System.Nullable< System.Int64 > _idSysFormula)
		{				
				TList<GPDetalleBatch> tmp;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider currentProvider;
				
				try
				{
					transactionManager = HandleTransactionAndProviderSetup( transactionManager, out currentProvider );
					tmp = new TList<GPDetalleBatch>(currentProvider.GPDetalleBatchProvider.GetByIdSysFormula(transactionManager, _idSysFormula));
				}
				catch (Exception exception)
				{
					HandleTransactionRollback(transactionManager);
					// HandleException decides between rethrowing and swallowing. When it returns
					// false, the failure is hidden and the method returns null. Callers must treat
					// null as "failed", separately from an empty result.
					if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					{
						throw;
					}
					// Only reached when the exception policy swallows the error. The caller gets
					// null, not an empty collection.
					return default(TList<GPDetalleBatch>); //to keep compiler happy
				}							
				return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPDetalleBatch_04 index.
		/// </summary>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns a typed collection of GPDetalleBatch objects.</returns>
		public virtual TList<GPDetalleBatch> GetByIdSysArticulo(System.Int64 _idSysArticulo)
		{				
				TList<GPDetalleBatch> tmp;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider currentProvider;
				
				try
				{
					transactionManager = HandleTransactionAndProviderSetup( transactionManager, out currentProvider );
					tmp = new TList<GPDetalleBatch>(currentProvider.GPDetalleBatchProvider.GetByIdSysArticulo(transactionManager, _idSysArticulo));
				}
				catch (Exception exception)
				{
					HandleTransactionRollback(transactionManager);
					if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					{
						throw;
					}
					return default(TList<GPDetalleBatch>); //to keep compiler happy
				}							
				return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPDetalleBatch_05 index.
		/// </summary>
		/// <param name="_idDosificador"></param>
		/// <returns>Returns a typed collection of GPDetalleBatch objects.</returns>
		public virtual TList<GPDetalleBatch> GetByIdDosificador(System.Nullable< System.Int32 > _idDosificador)
		{				
				TList<GPDetalleBatch> tmp;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider currentProvider;
				
				try
				{
					transactionManager = HandleTransactionAndProviderSetup( transactionManager, out currentProvider );
					tmp = new TList<GPDetalleBatch>(currentProvider.GPDetalleBatchProvider.GetByIdDosificador(transactionManager, _idDosificador));
				}
				catch (Exception exception)
				{
					HandleTransactionRollback(transactionManager);
					if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					{
						throw;
					}
					return default(TList<GPDetalleBatch>); //to keep compiler happy
				}							
				return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPDetalleBatch_06 index.
		/// </summary>
		/// <param name="_idSysSilo"></param>
		/// <returns>Returns a typed collection of GPDetalleBatch objects.</returns>
		public virtual TList<GPDetalleBatch> GetByIdSysSilo(System.Nullable< System.Int32 > _idSysSilo)
		{				
				TList<GPDetalleBatch> tmp;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider currentProvider;
				
				try
				{
					transactionManager = HandleTransactionAndProviderSetup( transactionManager, out currentProvider );
					tmp = new TList<GPDetalleBatch>(currentProvider.GPDetalleBatchProvider.GetByIdSysSilo(transactionManager, _idSysSilo));
				}
				catch (Exception exception)
				{
					HandleTransactionRollback(transactionManager);
					if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					{
						throw;
					}
					return default(TList<GPDetalleBatch>); //to keep compiler happy
				}							
				return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_GPDetalleBatch index.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override GPDetalleBatch Get(GPDetalleBatchKey key)
		{
			// The composite key holds only IdDetalleBatch, so this is a plain primary-key lookup.
			return GetByIdDetalleBatch( key.IdDetalleBatch );
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPDetalleBatch_01 index.
		/// </summary>
		/// <param name="_idBatch"></param>
		/// <returns>Returns a typed collection of GPDetalleBatch objects.</returns>
		public virtual TList<GPDetalleBatch> GetByIdBatch(System.Int32 _idBatch)
		{				
				TList<GPDetalleBatch> tmp;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider currentProvider;
				
				try
				{
					transactionManager = HandleTransactionAndProviderSetup( transactionManager, out currentProvider );
					// Unlike the other index lookups, the provider result is returned directly
					// rather than wrapped in a new TList.
					tmp = currentProvider.GPDetalleBatchProvider.GetByIdBatch(transactionManager, _idBatch);
				}
				catch (Exception exception)
				{
					HandleTransactionRollback(transactionManager);
					if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					{
						throw;
					}
					return default(TList<GPDetalleBatch>); //to keep compiler happy
				}							
				return tmp;
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the PK index.
		/// </summary>
		/// <param name="_idDetalleBatch"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual GPDetalleBatch GetByIdDetalleBatch(System.Int64 _idDetalleBatch)
		{				
				GPDetalleBatch entity;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider currentProvider;
				
				try
				{
					transactionManager = HandleTransactionAndProviderSetup( transactionManager, out currentProvider );
					entity= currentProvider.GPDetalleBatchProvider.GetByIdDetalleBatch(transactionManager, _idDetalleBatch);
				}
				catch (Exception exception)
				{
					HandleTransactionRollback(transactionManager);
					if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					{
						throw;
					}
					// A swallowed failure returns null, which callers cannot tell apart from "no
					// row with this id".
					return default(GPDetalleBatch); //to keep compiler happy
				}							
				return entity;
		}


	#endregion

				
	#region IEntityServiceModel Members
	
		/// <summary>
		/// Retrieves all records from the datasource.
		/// </summary>
		/// <returns>IList</returns>
		public IList Get()
		{
			return this.GetAll();
		}

		/// <summary>
		/// Create an instance of the Business Entity.
		/// </summary>		
		/// <returns>Object</returns>
		public virtual Object Add()
		{
			// AppService creates the instance, so any defaults it applies are used, unlike the
			// static CreateGPDetalleBatch, which sets every field explicitly.
			return AppService.Create<GPDetalleBatch>();
		}

		/// <summary>
		/// Persists changes to the specified Business Entity instance.
		/// </summary>
		/// <param name="entity">The Business Entity instance</param>
		/// <returns></returns>
		public void SaveEntity(Object entity)
		{
			// The cast throws InvalidCastException for any object that is not a GPDetalleBatch,
			// before any transaction is opened.
			this.Save((GPDetalleBatch) entity);
		}

		/// <summary>
		/// Deletes the specified Business Entity instance from the data source.
		/// </summary>
		/// <param name="entity">Business Entity instance</param>
		/// <returns></returns>
		public bool DeleteEntity(Object entity)
		{
			// As with SaveEntity, a wrong type fails on the cast. Deletion then goes through the
			// entity overload, which notifies the sync service.
			return this.Delete((GPDetalleBatch) entity);
		}

		/// <summary>
		/// Cancels the changes in an <see cref="T:EntityBase"></see> object after the last save (retrieves an updated copy from the database). 
		/// </summary>
		/// <param name="entity">The Business Entity instance</param>
		/// <returns></returns>
		public virtual void Cancel(object entity)
		{
			// This discards unsaved changes by reloading the entity. Nothing is sent to the sync
			// service.
			AppService.CancelInstance( entity );
		}

		/// <summary>
		/// Retrieves a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">The primary key of the instance.</param>
		/// <returns>Instance of the Business Entity.</returns>
		public Object GetByPrimaryKey(Object key)
		{
			if (key == null) return null;
			// A boxed Int64 is used as is. Any other key type goes through its string form, so a
			// boxed Int32 of 42 or the string "42" both look up id 42.
			if (key is System.Int64)
			{	
				return this.GetByIdDetalleBatch((System.Int64) key);
			}

			System.Int64 k;
			// Keys that do not parse as Int64, such as "abc" or "4.2", return null instead of
			// throwing. The same happens for a null key on the line above.
			if (Int64.TryParse(key.ToString(), out k)) return this.GetByIdDetalleBatch(k);			
			return null;
		}

		/// <summary>
		/// Return all the records from the table denoted by the Business Entity and that matches the where criteria.
		/// </summary>
		/// <param name="whereClause">SQL where clause used to match and filter records to be retrieved.</param>
		/// <param name="orderBy">The Order By column and Sort Direction.</param>
		/// <returns>A collection of records</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed on as a raw filter expression, with no parameters added
			// to the collection.
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}

		/// <summary>
		/// Gets a value indicating method to return the inherent <see cref="T:System.Type" /> for the service
		///		modeling the object type form the underlying persistence model.
		/// </summary>
		/// <returns>A value indicating method to return the inherent <see cref="T:System.Type" /> for the service.</returns>
		public Type GetEntityType()
		{
			return typeof(GPDetalleBatch);
		}
		

	#endregion
		
	#region GetAll Methods
		
		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of GPDetalleBatch objects.</returns>
		public override TList<GPDetalleBatch> GetAll()
		{				
				TList<GPDetalleBatch> tmp;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider currentProvider;
				
				try
				{
					transactionManager = HandleTransactionAndProviderSetup( transactionManager, out currentProvider );
					// An empty table gives an empty list. Null is returned only when a failure was
					// swallowed.
					tmp = currentProvider.GPDetalleBatchProvider.GetAll(transactionManager);
				}
				catch (Exception exception)
				{
					HandleTransactionRollback(transactionManager);
					
					if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					{
						throw;
					}
					return default(TList<GPDetalleBatch>); //to keep compiler happy
				}							
				return tmp;
		}
		
			
	#endregion
	
	#region Find Methods
			
		/// <summary>
		/// Return all records that meet the parameter filter.
		/// </summary>
		/// <param name="whereClause">e.g. "CategoryName='Beverages'"</param>
		/// <returns>Returns a typed collection of GPDetalleBatch objects.</returns>
		public virtual TList<GPDetalleBatch> Find(string whereClause)
		{
			// Search returns the IList produced by Find, which is a TList. The 'as' cast passes it
			// through, and it yields null when Find returned null after a swallowed failure.
			return Search(whereClause, null) as TList<GPDetalleBatch>;
		}
		
		/// <summary>
		/// Returns all records that meet the parameter filter.
		/// </summary>
		/// <param name="parameters">The <see cref="SqlFilterParameterCollection"/> object that contains all the parameters and their filter conditions and Sort options.</param>
		/// <returns>Returns a typed collection of GPDetalleBatch objects.</returns>
		public virtual TList<GPDetalleBatch> Find(IFilterParameterCollection parameters)
		{
			// Passing null for orderBy requests no sorting.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Returns all records that meet the parameter filter.
		/// </summary>
		/// <param name="parameters">The <see cref="SqlFilterParameterCollection"/> object that contains all the parameters and their filter conditions.</param>
		/// <param name="orderBy">e.g. "CategoryName ASC, Id Desc", specify null if no sorting required.</param>
		/// <returns>Returns a typed collection of GPDetalleBatch objects.</returns>
		/// <example>TList&lt;Category&gt; categoryList = Find(parameters, "CategoryName ASC");</example>
		public virtual TList<GPDetalleBatch> Find(IFilterParameterCollection parameters, string orderBy)
		{		
				TransactionManager	transactionManager = null;
				TList<GPDetalleBatch> tmp;
				SqlNetTiersProvider currentProvider;
				
				try
				{
					transactionManager = HandleTransactionAndProviderSetup( transactionManager, out currentProvider );
					// A null orderBy leaves the order up to the provider.
					tmp = currentProvider.GPDetalleBatchProvider.Find(transactionManager, parameters, orderBy);
				}
				catch (Exception exception)
				{
					HandleTransactionRollback(transactionManager);
					if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					{
						throw;
					}
					return	default(TList<GPDetalleBatch>); //to keep compiler happy
				}							
				return tmp;
		}
	#endregion
	
	#region Insert Methods
		
		/// <summary>
		/// Inserts a GPDetalleBatch object.
		/// </summary>
		/// <param name="entity">GPDetalleBatch instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(GPDetalleBatch entity)
		{
			 bool retVal = false;
			 bool isConnectionSetup = false;
			 TransactionManager transactionManager = null;
			 
			 try
			 {			
				SqlNetTiersProvider currentProvider;
					
				// isConnectionSetup records whether this call opened the connection and
				// transaction. HandleTransactionCommit uses it, so that a call made within an
				// outer transaction leaves committing to the owner of that transaction.
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isConnectionSetup, out currentProvider );
				retVal = currentProvider.GPDetalleBatchProvider.Insert(transactionManager, entity);

				// The sync notification is sent inside the transaction and before the commit. If
				// the sync throws, the catch block rolls the insert back. If the commit itself
				// fails after this point, the sync service has already been told about an insert
				// that never persisted.
				ISyncService sync = AltrixApp.Services.Get<ISyncService>();
				// The null-conditional call makes synchronisation optional. When no ISyncService
				// is registered, the insert still commits without any notification.
				sync?.Sync(entity, "Insert");

				
				HandleTransactionCommit(transactionManager, isConnectionSetup);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			// retVal stays false when the exception policy swallows a failure, so false covers
			// both "provider reported failure" and "exception swallowed".
			return retVal;
		}
		
		/// <summary>
		/// Inserts a list of GPDetalleBatch objects.
		/// </summary>
		/// <param name="entityCollection">List of <c>GPDetalleBatch</c> instances.</param>
		/// <returns>Returns the TList&lt;&gt; that was passed in.</returns>
		public virtual TList<GPDetalleBatch> Insert(TList<GPDetalleBatch> entityCollection)
		{		
				bool isConnectionSetup = false;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider currentProvider;
 
				try
				{				
					transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isConnectionSetup, out currentProvider );
					// Create a temp list first to sync.
					List<EntityBase> list = new List<EntityBase>();
					
					foreach (EntityBase item in (ICollection) entityCollection)
					{
						list.Add(item);
					}
					// Now insert into the database.
					currentProvider.GPDetalleBatchProvider.Insert(transactionManager, entityCollection);

					ISyncService sync = AltrixApp.Services.Get<ISyncService>();
					// The list is sent as one notification after the whole collection was
					// inserted, not once per entity. It is sent before the commit, so a sync
					// failure rolls back every row.
					sync?.Sync(list, "Insert");
					
					HandleTransactionCommit(transactionManager, isConnectionSetup);
				}
				catch (Exception exception)
				{
					HandleTransactionRollback(transactionManager);
					if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					{
						throw;
					}
				}
			// The same collection is returned whether or not the insert succeeded. Callers cannot
			// detect a swallowed failure from the return value.
			return entityCollection;
		}
				
	#endregion
	
	#region Update Methods
	
		/// <summary>
		/// Updates the specified GPDetalleBatch object.
		/// </summary>
		/// <param name="entity">GPDetalleBatch instance</param>
		/// <returns>Returns true if operation is successful</returns>
		public override bool Update(GPDetalleBatch entity)
		{		
			bool retVal = false;
			bool isConnectionSetup = false;
			TransactionManager transactionManager = null;
			
			try
			{				
				SqlNetTiersProvider currentProvider;
					
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isConnectionSetup, out currentProvider );
				// The provider's result is kept, and the sync notification is sent no matter what
				// that result is. A false return still notifies "Update" and commits.
				retVal = currentProvider.GPDetalleBatchProvider.Update(transactionManager, entity);

				ISyncService sync = AltrixApp.Services.Get<ISyncService>();
				sync?.Sync(entity, "Update");

				
				HandleTransactionCommit(transactionManager, isConnectionSetup);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			// False covers both a provider-reported failure and an exception swallowed by the
			// policy.
			return retVal;			
		}
		
		/// <summary>
		/// Updates a list of GPDetalleBatch objects.
		/// </summary>
		/// <param name="entityCollection">List of <c>GPDetalleBatch</c> instances to update.</param>
		/// <returns>Returns the TList&lt;&gt; that was passed in.</returns>
		public virtual TList<GPDetalleBatch> Update(TList<GPDetalleBatch> entityCollection)
		{
				bool isConnectionSetup = false;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider currentProvider;
				
				try
				{				
					transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isConnectionSetup, out currentProvider );
					// Create a temp list first to sync.
					List<EntityBase> list = new List<EntityBase>();
					
					foreach (EntityBase item in (ICollection) entityCollection)
					{
						list.Add(item);
					}
					// Update runs only after the snapshot is taken, so the sync list holds exactly
					// the items that were passed in.
					currentProvider.GPDetalleBatchProvider.Update(transactionManager, entityCollection);

					ISyncService sync = AltrixApp.Services.Get<ISyncService>();
					sync?.Sync(list, "Update");
					
					HandleTransactionCommit(transactionManager, isConnectionSetup);
				}
				catch (Exception exception)
				{
					HandleTransactionRollback(transactionManager);
					if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					{
						throw;
					}
				}
			// The same collection comes back on success and on swallowed failure alike.
			return entityCollection;
		}
		
		/// <summary>
		/// Saves (Inserts if not exists otherwise Updates) the specified GPDetalleBatch object.
		/// </summary>
		/// <param name="entity">GPDetalleBatch instance</param>
		/// <returns>Returns the instance that was passed in.</returns>
		public override GPDetalleBatch Save(GPDetalleBatch entity)
		{		
			bool isConnectionSetup = false;
			TransactionManager transactionManager = null;
			
			try
			{				
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isConnectionSetup, out currentProvider );
				currentProvider.GPDetalleBatchProvider.Save(transactionManager, entity);

				ISyncService sync = AltrixApp.Services.Get<ISyncService>();
				// Save reports "Update" to the sync service even when the provider inserted a new
				// row. Consumers of the sync cannot tell an insert from an update through this
				// path.
				sync?.Sync(entity, "Update");

				
				HandleTransactionCommit(transactionManager, isConnectionSetup);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The entity is returned even when the save failed and the exception policy swallowed
			// the error.
			return entity;
		}
		
		/// <summary>
		/// Saves (Inserts if not exists otherwise Updates) a list of GPDetalleBatch objects.
		/// </summary>
		/// <param name="entityCollection">List of <c>GPDetalleBatch</c> instances to Save.</param>
		/// <returns>Returns the TList&lt;&gt; that was passed in.</returns>
		public virtual TList<GPDetalleBatch> Save(TList<GPDetalleBatch> entityCollection)
		{
				bool isConnectionSetup = false;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider currentProvider;
				
				try
				{
					transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isConnectionSetup, out currentProvider );
					// Create a temp list first to sync.
					List<EntityBase> list = new List<EntityBase>();
					
					foreach (EntityBase item in (ICollection) entityCollection)
					{
						list.Add(item);
					}
					currentProvider.GPDetalleBatchProvider.Save(transactionManager, entityCollection);

					ISyncService sync = AltrixApp.Services.Get<ISyncService>();
					// As in the single-entity Save, every item is reported as "Update", whether it
					// was inserted or updated.
					sync?.Sync(list, "Update");
					
					HandleTransactionCommit(transactionManager, isConnectionSetup);
				}
				catch (Exception exception)
				{
					HandleTransactionRollback(transactionManager);
					if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					{
						throw;
					}
				}
			return entityCollection;
		}
	#endregion
	
	#region Delete Methods

		/// <summary>
		/// Deletes a GPDetalleBatch object.
		/// </summary>
		/// <param name="entity">GPDetalleBatch instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(GPDetalleBatch entity)
		{
			bool retVal = false;
			bool isConnectionSetup = false;
			TransactionManager transactionManager = null;
			
			try
			{				
				SqlNetTiersProvider currentProvider;
					
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isConnectionSetup, out currentProvider );
				// The sync notification below is sent even when the provider returns false, for
				// example when no row matched.
				retVal = currentProvider.GPDetalleBatchProvider.Delete(transactionManager, entity);

				ISyncService sync = AltrixApp.Services.Get<ISyncService>();
				// The entity is reported as deleted before the commit. If the commit fails
				// afterwards, the sync service has already been told about a delete that did not
				// take place.
				sync?.Sync(entity, "Delete");

				
				HandleTransactionCommit(transactionManager, isConnectionSetup);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}
		
		/// <summary>
		/// Deletes a list of GPDetalleBatch objects.
		/// </summary>
		/// <param name="entityCollection">List of <c>GPDetalleBatch</c> instances to delete.</param>
		/// <returns>Returns the TList&lt;&gt; that was passed in.</returns>
		public virtual TList<GPDetalleBatch> Delete(TList<GPDetalleBatch> entityCollection)
		{		
				bool isConnectionSetup = false;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider currentProvider;
				
				try
				{				
					transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isConnectionSetup, out currentProvider );
					// Create a temp list first to sync.
					List<EntityBase> list = new List<EntityBase>();
					
					foreach (EntityBase item in (ICollection) entityCollection)
					{
						list.Add(item);
					}
					currentProvider.GPDetalleBatchProvider.Delete(transactionManager, entityCollection);

					ISyncService sync = AltrixApp.Services.Get<ISyncService>();
					// The deleted items come from the snapshot taken before the provider call. The
					// notification covers every entity that was passed in.
					sync?.Sync(list, "Delete");
					
					HandleTransactionCommit(transactionManager, isConnectionSetup);
				}
				catch (Exception exception)
				{
					HandleTransactionRollback(transactionManager);
					if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					{
						throw;
					}
				}
			return entityCollection;
		}
	
		/// <summary>
		/// Deletes a GPDetalleBatch object.
		/// </summary>
		/// <param name="key">A GPDetalleBatch instance key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(GPDetalleBatchKey key)
		{
			// Delegates to the id overload, so deleting by key also sends no sync notification.
			return Delete(key.IdDetalleBatch);
		}
	
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDetalleBatch"></param>
		/// <returns>Returns true if operation successful.</returns>
		public virtual bool Delete(System.Int64 _idDetalleBatch)
		{
			bool retVal = false;
			bool isConnectionSetup = false;
			TransactionManager transactionManager = null;
			
			try
			{					
				SqlNetTiersProvider currentProvider;
					
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isConnectionSetup, out currentProvider );
				// Deleting by key sends no sync notification, unlike Delete(GPDetalleBatch) and
				// Delete(TList). Rows removed through this overload are not reported to the sync
				// service.
				retVal = currentProvider.GPDetalleBatchProvider.Delete(transactionManager, _idDetalleBatch);
				
				HandleTransactionCommit(transactionManager, isConnectionSetup);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return	   retVal;	
		}
			
		#endregion

		#region DeepLoad methods
		
		/// <summary>
		/// Deep Loads by FK in the base class.
		/// </summary>
		public virtual TList<GPDetalleBatch> DeepLoadByIdBatch(System.Int32 _idBatch, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This value is never used. The lookup and deep load below set up their own
			// transactions.
			bool isConnectionSetup = ConnectionScope.Current.HasTransaction;
			TList<GPDetalleBatch> retValue = GetByIdBatch(_idBatch);
			// A null result means the lookup failed and the exception policy chose not to rethrow.
			// Deep loading is skipped in that case, and the caller gets null rather than an empty
			// list.
			if (retValue != null) this.DeepLoad(retValue, deep, deepLoadType, childTypes);
			return retValue;
		}
		
		/// <summary>
		/// Deep Loads by Primary Keys in the base class.
		/// </summary>
		public virtual GPDetalleBatch DeepLoadByIdDetalleBatch(System.Int64 _idDetalleBatch, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isConnectionSetup = ConnectionScope.Current.HasTransaction;
			GPDetalleBatch retValue = GetByIdDetalleBatch(_idDetalleBatch);
			// GetByIdDetalleBatch returns null when the exception policy swallows a failure. This
			// guard stops DeepLoad from receiving a null entity in that case.
			if (retValue != null) this.DeepLoad(retValue, deep, deepLoadType, childTypes);
			return retValue;
		}

		
		/// <summary>
		/// Deep load the entity. Updates to the property change object after each insert/update/delete of the sub entities.
		/// </summary>
		public virtual void DeepLoad(GPDetalleBatch entity)
		{
			// An empty child-type array with IncludeChildren leaves the choice of which children
			// to load to the provider's defaults. deep=false keeps loading to one level.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new System.Type[]{});
		}

		/// <summary>
		/// Deep load the entity. Updates to the property change object after each insert/update/delete of the sub entities.
		/// </summary>
		public virtual void DeepLoad(GPDetalleBatch entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep load the entity. Updates to the property change object after each insert/update/delete of the sub entities.
		/// </summary>
		public virtual void DeepLoad(GPDetalleBatch entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider;
				
			try
			{				
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out currentProvider );
				// Deep loading only reads, so there is no commit here. On failure the transaction
				// is rolled back and the entity may be only partly loaded.
				currentProvider.GPDetalleBatchProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Deep load the collection . Updates to the property change object after each insert/update/delete of the sub entities.
		///  Recursively loads all the nested child object properties.
		/// </summary>
		public virtual void DeepLoad(TList<GPDetalleBatch> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep load the collection . Updates to the property change object after each insert/update/delete of the sub entities.
		/// Recursively loads all the nested child object properties.
		/// </summary>
		public virtual void DeepLoad(TList<GPDetalleBatch> entityCollection, bool deep)
		{
			// The depth flag passes straight through, and all child types are considered.
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new System.Type[]{});		
		}
		
		/// <summary>
		/// Deep load the collection . Updates to the property change object after each insert/update/delete of the sub entities.
		/// Recursively loads all the nested child object properties.
		/// </summary>
		public override void DeepLoad(TList<GPDetalleBatch> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out currentProvider );
				// A failure part way through leaves the collection partly loaded when the policy
				// swallows the exception, since the method returns nothing.
				currentProvider.GPDetalleBatchProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Deep Save the entity.
		/// </summary>
		public override bool DeepSave(GPDetalleBatch entity)
		{
			// IncludeChildren with no explicit child types saves the entity together with its
			// children.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[]{});
		}
				
		/// <summary>
		/// Deep Save the entity.
		/// </summary>
		public override bool DeepSave(GPDetalleBatch entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool isConnectionSetup = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider;
				
			try
			{				
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isConnectionSetup, out currentProvider );
				// DeepSave commits without notifying the sync service, so changes saved this way,
				// including child entities, are not reported.
				retVal = currentProvider.GPDetalleBatchProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isConnectionSetup);
			}
			catch (Exception exception)
			{
				// A rollback undoes the whole save, parent and children together, because every
				// step ran in the same transaction.
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
				//To keep the compiler happy				
				return false;
			}
			return retVal;
		}
		
		/// <summary>
		/// Deep Save the collection.
		/// </summary>
		public virtual bool DeepSave(TList<GPDetalleBatch> entityCollection)
		{
			// Delegates with IncludeChildren and no explicit child types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new System.Type[]{});
		}
				
		/// <summary>
		/// Deep Saves the collection.
		/// </summary>
		public override bool DeepSave(TList<GPDetalleBatch> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool isConnectionSetup = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider;
				
			try
			{				
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isConnectionSetup, out currentProvider );
				// Every entity in the collection and its children are saved in one transaction, so
				// one failure rolls back all of them.
				retVal = currentProvider.GPDetalleBatchProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isConnectionSetup);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
				//To keep the compiler happy				
				return false;
			}
			return retVal;
		}
		#endregion
	}	
}
