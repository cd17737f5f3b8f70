using System;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	#region TipoParametroServiceBase

	///<summary>
	/// The data service class for the <see cref="TipoParametro"/> domain model.
	///</summary>
	///	
	/// <remarks>
	/// Use this service when working with many entities at the same time,
	/// or if you need to work with entities that are not contained in
	/// another entity from the domain model.
	/// </remarks>
	/// 
	/// <remarks>
	/// This class inherits from the base class <see cref="ServiceBase{TipoParametro}"/>. 
	/// If you need to override the default methods, override the virtual methods 
	/// from the service base class.
	/// </remarks>
	/// 
	/// <example>
	/// Get the service for a <see cref="TipoParametro"/> instance:
	/// <code>
	/// TipoParametro entity = TipoParametroService.Get...
	/// </code>
	/// </example>
	/// 
	/// <example>
	/// Implement a service class for the <see cref="TipoParametro"/> domain model:	/// 
	/// <code>
	/// public class TipoParametroService : TipoParametroServiceBase{}
	/// </code>
	/// </example>
	/// 
	///	
	[System.ComponentModel.DataObject]	
	[CLSCompliant(true)]
	public class TipoParametroServiceBase : ServiceBase<TipoParametro, TipoParametroKey>, IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoParametroServiceBase"/> class.
		/// </summary>
		public TipoParametroServiceBase()
			: base()
		{
		}

		#endregion Constructors

		#region Convenience Static Methods

		///<summary>
		/// Creates a new <see cref="TipoParametro"/> object.
		///</summary>
		/// <param name="_idTipoParametro"></param>
		/// <param name="_tipoParametro"></param>
		/// <param name="_idSysInternal"></param>
		/// <param name="_observaciones"></param>
		/// <param name="_orden"></param>
		public static TipoParametro CreateTipoParametro(System.Int32 _idTipoParametro, System.String _tipoParametro, System.Boolean _idSysInternal, System.String _observaciones, System.Int32? _orden)
		{
			// Only builds the object in memory. Nothing is written to the database until Insert or
			// Save is called with it.
			var item = new TipoParametro();			
			item.IdTipoParametro = _idTipoParametro;
			item.TipoParametro = _tipoParametro;
			item.IdSysInternal = _idSysInternal;
			item.Observaciones = _observaciones;
			item.Orden = _orden;
			return item;
		}
		#endregion Convenience Static Methods

		#region Get By Index Methods

		/// <summary>
		/// Gets a <c>TipoParametro"</c> entity by its primary key using the specified <paramref name="key"/>
		/// </summary>
		/// <param name="key">The <see cref="TipoParametroKey"/> key for the <c>TipoParametro</c> entity.</param>
		public override TipoParametro Get(TipoParametroKey key)
		{
		    // A key maps to exactly one integer column, so a composite-key lookup reduces to the
		    // single-id lookup.
		    return GetByIdTipoParametro(key.IdTipoParametro);
		}



		/// <summary>
		/// Gets a <see cref="TipoParametro"/> object by its primary key.
		/// <br/>
		/// <br/>
		/// Primary Key Type(s): System.Int32
		/// </summary>
		/// <param name="_idTipoParametro">. Primary Key.</param>
		/// <returns>A <see cref="TipoParametro"/> object.</returns>
	
		public virtual TipoParametro GetByIdTipoParametro(System.Int32 _idTipoParametro)
		{
			// Stays null when no row matches, or when the exception handler below swallows a
			// failure instead of rethrowing it.
			TipoParametro entity = null;				
			
			SqlNetTiersProvider dataRepository = null;
			TransactionManager transactionManager = null;
			try
			{
				// Reads pass no transaction and ask for no ownership flag, so this call only joins
				// whatever scope the helper sets up and never commits.
				transactionManager = HandleTransactionAndProviderSetup(null, out dataRepository);
				entity = dataRepository.TipoParametroProvider.GetByIdTipoParametro(transactionManager, _idTipoParametro);
			}
			catch (Exception exc)
			{
				// HandleException decides the outcome. When it returns true the original exception
				// is rethrown; when it returns false the caller gets the default result, here
				// null.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// Gets the entities.
		/// </summary>
		/// <returns></returns>
		public System.Collections.IList Get()
        {
            // Same data as GetAll, typed as a non-generic IList for callers that only know the
            // entity through the generic service interface.
            return GetAll();
        }
        
				
		#endregion Get By Index Methods

		#region IEntityProvider Members

				
		/// <summary>
		/// Creates a new instance of the <see cref="TipoParametro"/> class.
		/// </summary>
		/// <returns>A new row.</returns>
		
		public virtual object Add()
		{
			// The row is created through the application service rather than with new, so the
			// application's own creation logic applies.
			return AppService.Create<TipoParametro>();
		}
				
        /// <summary>
        /// Saves the <paramref name="entity"/> into the database.
        /// </summary>
        /// <remarks>Use this method to save an <c>TipoParametro</c> object.</remarks>
        /// <param name="entity">The <see cref="TipoParametro"/> to save.</param>
        public void SaveEntity(object entity)
        {
		    // The cast throws InvalidCastException for any other entity type before any
		    // transaction is opened.
		    this.Save((TipoParametro)entity);
        }
				
		/// <summary>
		/// Deletes the specified <paramref name="entity"/>.
		/// </summary>
		/// <remarks>Use this method to delete a <c>TipoParametro</c> entity.</remarks>
		/// <param name="entity">The <see cref="TipoParametro"/> to save.</param>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((TipoParametro)entity);
		}

        /// <summary>
		/// Cancels the entity changes.
		/// </summary>
		/// <param name="entity">The i entity.</param>
        public virtual void Cancel(object entity)
        {
		    // The entity is handed back to the application service, which discards the pending
		    // changes on the instance.
		    AppService.CancelInstance(entity);
        }
        
        /// <summary>
        /// Gets the by primary key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public object GetByPrimaryKey(object key)
		{
		    // A null key means no record, not an error.
		    if (key == null)  return null;
		    
		    // A boxed int is used as is, without string conversion.
		    if (key is int) return GetByIdTipoParametro((int)key);
            int _idTipoParametro;
            // Any other key goes through its text form. For example, the string "42" or a long 42
            // both load id 42, while "abc" or 3.5 fall through and return null.
            if (Int32.TryParse(key.ToString(), out _idTipoParametro)) return GetByIdTipoParametro(_idTipoParametro);
		    
		    return null;
		}
		
		/// <summary>
		/// Seaches in all string type columns in the entity
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// <returns></returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
		    // The where clause is passed unchanged as the filter expression, so it must already be
		    // in the syntax the provider's Find accepts.
		    SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		    parameters.FilterExpression = whereClause;
            return this.Find(parameters, orderBy);
		}
		
		public Type GetEntityType()
		{
		    return typeof(TipoParametro);
		}
		
				

		#endregion
		
		///<summary>
		/// Returns a <see cref="TList{TipoParametro}"/>
		/// class.
		///</summary>
		///<returns>A <see cref="TList{TipoParametro}"/>
		///class that contains all of the records in the database.</returns>
		public override TList<TipoParametro> GetAll()
		{
			TList<TipoParametro> rows = null;	

			SqlNetTiersProvider dataRepository = null;
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out dataRepository);
			
			    rows = dataRepository.TipoParametroProvider.GetAll(transactionManager);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return rows;
		}
		
		///<summary>
		/// Finds rows in the datasource that satisfy the specified <paramref name="whereClause"/>.
		///</summary>
		///<param name="whereClause">An <see cref="System.String"/> containing the sql where clause used to filter rows.</param>
		///<returns>A <see cref="TList{TipoParametro}"/> containing all of the entity.</returns>
		public virtual TList<TipoParametro> Find(string whereClause)
		{
			// No ordering is requested. The result of Search is cast back to the typed list that
			// Find returns.
			return Search(whereClause, default(string)) as TList<TipoParametro>;
		}
		
		/// <summary>
		/// Finds rows that match the filter parameters.
		/// </summary>
		/// <param name="parameters">The search filter parameters.</param>
		/// <returns></returns>
		public virtual TList<TipoParametro> Find(IFilterParameterCollection parameters)
		{
		    // The cast on null picks the string overload of Find rather than an ambiguous call.
		    return Find(parameters, (string)null);
		}

        /// <summary>
        /// Finds rows that match the filter parameters.
        /// </summary>
        /// <param name="parameters">The search filter parameters.</param>
        /// <param name="orderBy"></param>
        /// <returns></returns>
        public virtual TList<TipoParametro> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			TList<TipoParametro> entity = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out dataRepository);
			
			    entity = dataRepository.TipoParametroProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		
			return entity;
		}        
        		
		#region Custom Insert Methods
		#region Insert

		///<summary>
		/// Inserts the <see cref="TipoParametro"/> object into the database.
		///</summary>
		/// <param name="entity">The <see cref="TipoParametro"/> object to insert.</param>
		public override bool Insert(TipoParametro entity)
		{
		    bool result = false;
		    bool hasTransaction;
		
		    TransactionManager transactionManager = null;
		    
		    try
		    {
                SqlNetTiersProvider dataRepository;
		        transactionManager = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataRepository);
		
				// The provider sets key values generated by the database on the entity, so the
				// sync notice below sees the stored row.
				result = dataRepository.TipoParametroProvider.Insert(transactionManager, entity);
			    // The sync notice runs inside the try and before commit. If the sync service
			    // throws, the insert is rolled back with it. When no sync service is registered,
			    // the null-conditional call skips the notice.
			    AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
                // The commit comes after both the write and the sync notice, so a failure in
                // either reaches the rollback with nothing committed. The flag from setup tells
                // the helper whether this call opened the transaction.
                HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exc)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		///<summary>
		/// Inserts a <see cref="TipoParametro"/> collection.
		///</summary>
		/// <param name="entityCollection">The <see cref="TipoParametro"/> collection object to insert.</param>
		public virtual TList<TipoParametro> Insert(TList<TipoParametro> entityCollection)
		{
			bool hasTransaction;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;			
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataRepository);
							
				// The items are copied into a list of the base entity type, because the sync
				// service is given a batch of EntityBase. The copy is taken before the provider
				// call, so the batch holds the same instances the provider writes.
				var list = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					list.Add(item);	
				}
				
				// All rows are written through one transaction manager, so a failure on any row
				// rolls back the whole batch.
				dataRepository.TipoParametroProvider.Insert(transactionManager, entityCollection);
   			    AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Insert");
                HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exc)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned, carrying whatever state the provider set
			// on each item.
			return entityCollection;
		}
		#endregion
		#endregion Custom Insert Methods

		#region Custom Update Methods
        #region Update
		///<summary>
		/// Updates the specified <see cref="TipoParametro"/> object in the database.
		///</summary>
		/// <param name="entity">The <see cref="TipoParametro"/> object to update.</param>
		public override bool Update(TipoParametro entity)
		{
		    bool result = false;
		    bool hasTransaction;
		    TransactionManager transactionManager = null;
		    
		    try
		    {
				SqlNetTiersProvider dataRepository;
		        transactionManager = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataRepository);
		
				// The result is whatever the provider reports for the update.
				result = dataRepository.TipoParametroProvider.Update(transactionManager, entity);
			    AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, hasTransaction);
		    }
		    catch (Exception exc)
		    {
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
		    }
		    return result;
		}

		
		///<summary>
		/// Updates the specified <see cref="TipoParametro"/> object collection in the database.
		///</summary>
		/// <param name="entityCollection">The <see cref="TipoParametro"/> object Collection to update.</param>
		public virtual TList<TipoParametro> Update(TList<TipoParametro> entityCollection)
		{
			bool hasTransaction;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;			
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataRepository);
							
				// This is the same base-type copy used by the collection insert, so one Sync call
				// covers the whole batch.
				var list = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					list.Add(item);	
				}
				
				dataRepository.TipoParametroProvider.Update(transactionManager, entityCollection);
   			    AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Update");
                HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exc)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion
		#endregion Custom Update Methods


        #region Save methods
        /// <summary>
        /// Saves (inserts or updates) the specified entity to the database.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        public override TipoParametro Save(TipoParametro entity)
        {
            bool hasTransaction;
            TransactionManager transactionManager = null;
            
		    try
		    {
				SqlNetTiersProvider dataRepository;
		        transactionManager = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataRepository);
		
				// The provider chooses between insert and update based on the entity's state. The
				// sync notice below always sends "Update".
				dataRepository.TipoParametroProvider.Save(transactionManager, entity);
			    AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, hasTransaction);
		    }
		    catch (Exception exc)
		    {
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
		    }
		    // The same instance is returned, so callers can keep using their reference after the
		    // save.
		    return entity;
       }



        /// <summary>
        /// Saves the specified entity collection to the database.
        /// </summary>
		/// <param name="entityCollection">The <see cref="TipoParametro"/> collection.</param>
        /// <returns></returns>
		public virtual TList<TipoParametro> Save(TList<TipoParametro> entityCollection)
		{
			bool hasTransaction;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;			
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataRepository);
							
				var list = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					list.Add(item);	
				}
				
				// Items in one collection may be a mix of new, changed and deleted, and all are
				// handled in one transaction.
				dataRepository.TipoParametroProvider.Save(transactionManager, entityCollection);
   			    AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Update");
                HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exc)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}		
		#endregion Save methods
		
		#region Custom Delete Methods
		#region Delete


		/// <summary>
		/// Deletes the specified <see cref="TipoParametro"/> object from the database using the
		/// entity key.
		/// </summary>
		/// <param name="entity">The <see cref="TipoParametro"/> object to delete.</param>
		public override bool Delete(TipoParametro entity)
		{
		    bool result = false;
		    bool hasTransaction;
		    TransactionManager transactionManager = null;
		    
		    try
		    {
				SqlNetTiersProvider dataRepository;
		        transactionManager = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataRepository);
			
				// The row is removed by the entity's key. The notice is sent before commit, so a
				// sync failure also undoes the delete.
				result = dataRepository.TipoParametroProvider.Delete(transactionManager, entity);
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, hasTransaction);
		    }
		    catch (Exception exc)
		    {
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
		    }
		    
		    return result;		  
		}

        /// <summary>
        /// Deletes the specified entity collection from the database.
        /// </summary>
		/// <param name="entityCollection">The <see cref="TipoParametro"/> collection to delete.</param>
        /// <returns></returns>
		public virtual TList<TipoParametro> Delete(TList<TipoParametro> entityCollection)
		{
			bool hasTransaction;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;			
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataRepository);
							
				var list = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					list.Add(item);	
				}
				
				// Each item is deleted by its key inside the shared transaction, and the batch is
				// then reported to sync as a single "Delete".
				dataRepository.TipoParametroProvider.Delete(transactionManager, entityCollection);
   			    AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Delete");
                HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exc)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

							
		/// <summary>
		/// Deletes a row from the DataSource, using the composite primary key.
		/// </summary>
		/// <param name="key">The <see cref="TipoParametroKey"/> key for the <c>TipoParametro</c> entity.</param>
		public bool Delete(TipoParametroKey key)
		{
			// The key is reduced to its single integer id. A null key throws
			// NullReferenceException here.
			return Delete(key.IdTipoParametro);
		}		

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idTipoParametro">Descripción: . Primary Key.</param>
		public virtual bool Delete(System.Int32 _idTipoParametro)
		{
			bool result = false;
			bool hasTransaction;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
			    transactionManager = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataRepository);
				
				// Deleting by raw id needs no loaded entity, and this overload only commits after
				// the provider reports the delete.
				result = dataRepository.TipoParametroProvider.Delete(transactionManager, _idTipoParametro);
                HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exc)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
							

		#endregion Delete Methods
		#endregion Custom Delete Methods
		
		#region DeepLoad Methods

		#region TipoParametroDeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load an Entity for diplay or passing back to a ASP.NET web page for performance 
		/// reasons instead of calling all the individual Get() methods required to build an object graph. 
		/// </remarks>
		/// <param name="_idTipoParametro">. Primary Key.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the child.</param>
		/// <returns><see cref="TipoParametro"/></returns>
		public virtual TipoParametro DeepLoadByIdTipoParametro(System.Int32 _idTipoParametro, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			bool isInTxn = ConnectionScope.Current.HasTransaction;
			TipoParametro entity = GetByIdTipoParametro(_idTipoParametro);
            // A missing row, or a failure the handler swallowed, leaves entity null. In that case
            // the deep load is skipped and null is returned.
            if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
			
		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <param name="entity">TipoParametro object to load.</param>
		public virtual void DeepLoad(TipoParametro entity)
		{
			// These are the defaults for the short overloads: deep is false, children are
			// included, and an empty child-type filter is passed.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{ });
		}
		

		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <param name="entity">TipoParametro object to load.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		public virtual void DeepLoad(TipoParametro entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{ });
		}
		/// <summary>
		/// Deep Loads the specified <see cref="IEntity"/> object with criterio based of the child 
		/// property collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load an entity for diplay or passing back to an ASP.NET web page for performance 
		/// reasons instead of calling all the individual Get methods required to build an object graph. 
		/// </remarks>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">if set to <c>true</c> deep load the entity.</param>
		/// <param name="deepLoadType">Type deep loading method to use</param>
		/// <param name="childTypes">Type Array of Child Types to load</param>
        public virtual void DeepLoad(TipoParametro entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out dataRepository);
				
				// The related objects are filled in on the instance passed in. No transaction is
				// committed, because this is a read.
				dataRepository.TipoParametroProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}			
		}
		
		#endregion
		

		#region TList<TipoParametro> DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load an entity for diplay or passing back to an ASP.NET web page for performance 
		/// reasons instead of calling all the individual Get methods required to build an object graph. 
		/// </remarks>
		/// <param name="entityCollection">TipoParametro collection to load.</param>
		public virtual void DeepLoad(TList<TipoParametro> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{ });
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load an entity for diplay or passing back to an ASP.NET web page for performance 
		/// reasons instead of calling all the individual Get methods required to build an object graph. 
		/// </remarks>
		/// <param name="entityCollection">TipoParametro collection to load.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		public virtual void DeepLoad(TList<TipoParametro> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{ });
		}

		/// <summary>
		/// Deep Loads a <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">The entityCollection.</param>
		/// <param name="deep">if set to <c>true</c> deep load the entity.</param>
		/// <param name="deepLoadType">Type deep loading method to use</param>
		/// <param name="childTypes">Type Array of Child Types to load</param>
        public override void DeepLoad(TList<TipoParametro> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;			
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out dataRepository);
				
				// One provider call loads the related data for every item in the collection under
				// the same transaction scope.
				dataRepository.TipoParametroProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			
		}
		
		#endregion

		#region Deep Save

		/// <summary>
		/// Deep Saves the <see cref="TipoParametro"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="TipoParametro"/>.</param>
		public override bool DeepSave(TipoParametro entity)
		{
			// EmptyTypes places no child-type filter on the save, together with IncludeChildren.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="TipoParametro"/> Object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="TipoParametro"/>.</param>
		/// <param name="deepSaveType">Type of the deep load.</param>
		/// <param name="childTypes">Type Array of Child Types to load.</param>
		public override bool DeepSave(TipoParametro entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool hasTransaction;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataRepository);
			
						
				// The entity and its related children are written in one call. Unlike the plain
				// Save, no sync notice is sent.
				result = dataRepository.TipoParametroProvider.DeepSave(
					transactionManager, 
					entity, 
					deepSaveType, 
					childTypes);

                // The commit follows the whole graph save, so a failure on any child rolls back
                // the parent too.
                HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exc)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}

			return result;
		}

        /// <summary>
        /// Deep Saves the <see cref="TList{TipoParametro}"/> Object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
        /// </summary>
        /// <param name="entityCollection">The <see cref="TipoParametro"/> collection.</param>
        /// <returns></returns>
		public virtual bool DeepSave(TList<TipoParametro> entityCollection)
		{
		    return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="TipoParametro"/> Object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TipoParametro"/> collection.</param>
		/// <param name="deepSaveType">Type of the deep load.</param>
		/// <param name="childTypes">Type Array of Child Types to load.</param>
		public override bool DeepSave(TList<TipoParametro> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool hasTransaction;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;			
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataRepository);			
						
				// The collection and its children are written under one transaction. The result is
				// the provider's single success flag for the whole batch.
				result = dataRepository.TipoParametroProvider.DeepSave(
					transactionManager, 
					entityCollection, 
					deepSaveType, 
					childTypes);

                HandleTransactionCommit(transactionManager, hasTransaction);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }

            return result;
		}	
		#endregion
		
		#endregion
		
		#region Custom Methods


#region GetByIdOperacionFromOperacionTipoParametro

		/// <summary>
		/// Gets a <see cref="TipoParametro"/> object by its foreign key.
		/// <br/>
		/// <br/>
		/// Foreign Key Type(s): System.Int32
		/// </summary>
		/// <param name="_idOperacion">Descripción: . Primary Key.</param>
		/// <returns>Returns a typed collection of TipoParametro objects.</returns>
	
		public virtual TList<TipoParametro> GetByIdOperacionFromOperacionTipoParametro(System.Int32 _idOperacion)
		{		
			TList<TipoParametro> entity = null;				
			
			SqlNetTiersProvider dataRepository = null;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out dataRepository);
				// This follows the link from an operation to its parameter types, returning every
				// type tied to that operation id. The result is null only when an error is
				// swallowed.
				entity = dataRepository.TipoParametroProvider.GetByIdOperacionFromOperacionTipoParametro(transactionManager, _idOperacion);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		
#endregion

		#endregion
	}
	
	#endregion TipoParametroServiceBase
}
