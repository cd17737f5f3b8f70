namespace Obvobex.Altrix.Services
{
	#region Using Directives
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.Common;
	using System.ComponentModel;
	
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data.Bases;
	#endregion

	#region TipoCobroServiceBase
	/// <summary>
	/// The BaseService for TipoCobro.
	/// </summary>	
	[DataObject, CLSCompliant(true)]
	public class TipoCobroServiceBase : ServiceBase<TipoCobro, TipoCobroKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoCobroServiceBase"/> class.
		/// </summary>
		public TipoCobroServiceBase()
		{
		}

		#endregion

        /// <summary>
        /// CreateTipoCobro
        /// </summary>
        /// <param name="_idTipoCobro"></param>
        /// <param name="_tipoCobro"></param>
        /// <param name="_cuentaContable"></param>
        /// <param name="_bloqueado"></param>
        /// <returns></returns>
        
        public static TipoCobro CreateTipoCobro(int _idTipoCobro, string _tipoCobro, System.Nullable<long> _cuentaContable, System.Nullable<bool> _bloqueado)
        {
            // This only builds the object in memory. Nothing is written to the database until
            // Insert or Save is called with it.
            TipoCobro entity = new TipoCobro();
            entity.IdTipoCobro = _idTipoCobro;
            entity.TipoCobro = _tipoCobro;
            entity.CuentaContable = _cuentaContable;
            entity.Bloqueado = _bloqueado;
            return entity;
        }
		#region Get Methods

		/// <summary>
		/// Get using TipoCobroKey key.
		/// </summary>
		/// <param name="key">TipoCobroKey key.</param>
		/// <returns>Returns an instance of <see cref="TipoCobro"/> class.</returns>
		public override TipoCobro Get(TipoCobroKey key)
		{
			// The key carries a single column, so the lookup goes through the by-id read. A null
			// key throws NullReferenceException here, before any transaction is set up.
			return GetByIdTipoCobro(key.IdTipoCobro);
		}

		
		/// <summary>
		/// 	Gets a record from the Zennolin.TipoCobro table through a call to GetByIdTipoCobro.
		/// </summary>
		/// <remarks>    	
		/// 	Gets an instance of the <see cref="TipoCobro"/> class that is related to an index.
		/// 	Load Method - LoadMethod = GetByIdTipoCobro
		/// </remarks>
		/// <returns>An instance of the <see cref="TipoCobro"/> class.</returns>
		public virtual TipoCobro GetByIdTipoCobro(int _idTipoCobro)
		{
			// This stays null when no row matches, and also when an exception is handled and not
			// rethrown. Callers must treat null as both "not found" and "failed quietly".
			TipoCobro _tipoCobro = null;
            
            TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
            		
			try
			{
				// Reads only get a transaction and provider. No commit is issued, because no
				// process flag is requested.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				_tipoCobro  = provider.TipoCobroProvider.GetByIdTipoCobro(transactionManager, _idTipoCobro);
			}
			catch (Exception ex)
			{
				// A rollback runs for any failure in the read. The exception policy then decides
				// whether the caller sees the exception or just a null result.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// This falls through here even after a swallowed exception.
			return _tipoCobro;
		}

		/// <summary>
		/// Gets all records.
		/// </summary>
		public IList Get()
		{
			// This returns the typed collection as a non-generic IList, so list-bound callers can
			// use it. It is null if GetAll swallowed an exception.
			return GetAll();
		}		
		
		#endregion Get Methods		

		#region Add Methods
		
		/// <summary>
		/// Creates a new <see cref="TipoCobro"/> instance.
		/// </summary>
		public virtual object Add()
		{
			// The instance comes from the application service, not from new TipoCobro(). This lets
			// the application service track it, for example for Cancel.
			return AppService.Create<TipoCobro>();
		}
		
        /// <summary>
		/// Save a record.
		/// </summary>
		/// <param name="entity">The <see cref="TipoCobro"/> object instance.</param>
        public void SaveEntity(object entity)
        {
            // Anything that is not a TipoCobro throws InvalidCastException before any transaction
            // is opened.
            Save((TipoCobro)entity);
        }		
		
		/// <summary>
		/// Deletes a record using Entity object instance.
		/// </summary>
		/// <param name="entity">The <see cref="TipoCobro"/> object instance.</param>
		public bool DeleteEntity(object entity)
		{
			// This casts first, like SaveEntity, so an object of the wrong type fails before any
			// database work.
			return this.Delete((TipoCobro)entity);
		}		
		
		/// <summary>
		/// Cancels the changes made to an entity instance.
		/// </summary>
		/// <param name="entity">The <see cref="TipoCobro"/> object instance.</param>
		public virtual void Cancel(object entity)
		{
            // This is handed to the application service, which works on the same instance tracking
            // used by Add.
            AppService.CancelInstance(entity);
		}

	    /// <summary>
		/// Gets a record by its primary key
		/// </summary>
        /// <param name="key">The primary key identifier.</param>
        /// <returns>An instance of the <see cref="Obvobex.Altrix.Model.TipoCobro"/> class</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null without touching the database, the same result as a missing
			// row.
			if(key == null)
			{
				return null;
			}
			
			// A boxed int is used directly and skips the string round trip.
			if(key is System.Int32)
			{
				return GetByIdTipoCobro((System.Int32) key);
			}
			
			int keyValue;
			// Other key types go through ToString and int.TryParse. For example, a long 5 becomes
			// "5" and then 5. The string "3000000000" overflows int and fails to parse. "abc" also
			// fails.
			if (int.TryParse(key.ToString(), out keyValue))
            {
                return GetByIdTipoCobro(keyValue);
            }
					
			// Unparseable keys give null rather than an exception.
			return null;
		}
		
		/// <summary>
		/// Finds records that match a WHERE clause, ordered as given.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			// The raw clause text goes into the filter expression as it is. Any quoting or
			// escaping has to be done by the caller.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// This goes through the typed Find, so the IList returned here is really a TList of
			// TipoCobro. Find(string) depends on that for its cast.
			return Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the entity type handled by this service.
		/// </summary>
		public Type GetEntityType()
		{
			// This is used by callers that work against IEntityServiceModel without knowing the
			// entity type.
			return typeof(TipoCobro);
		}

		#endregion
		
		#region GetAll

        /// <summary>
        /// 	Gets All records from the Zennolin.TipoCobro table.
        /// </summary>
        /// <returns>Returns a typed collection of <c>TipoCobro</c> objects.</returns>
        public override TList<TipoCobro> GetAll()
        {
            // Create a Transaction class instance - Default IsolationLevel is ReadCommited.
            TransactionManager transactionManager = null;            
            // This stays null if the read fails and the exception policy does not rethrow.
            TList<TipoCobro> _tipoCobro = null;
         	SqlNetTiersProvider provider = null;

            try
            {
                // Read path: there is no process flag and no commit, only a rollback on failure.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);                
                // Get entity through the DAL
                _tipoCobro = provider.TipoCobroProvider.GetAll(transactionManager);
            }
            catch (Exception ex)
            {                
                // The rollback comes before the policy check, so the transaction is cleaned up
                // whether or not the exception is rethrown.
                HandleTransactionRollback(transactionManager);
                
                // When the policy swallows the exception, the method returns null instead of an
                // empty list.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
            
            // Return collection.
            return _tipoCobro;
        }

		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// 	Finds records that match the specified WHERE criteria.
		/// </summary>
		/// <param name="whereClause">Dynamic query WHERE criteria.</param>
		/// <remarks>
		/// 	<code>
		/// 		whereClause = "WHERE [_idTipoCobro] = 'value' AND [TipoCobro] LIKE '%value%'"
		/// 	</code>
		/// 	At least one search parameter is required.
		/// </remarks>
		/// <returns>Returns a typed collection of <c>TipoCobro</c> objects.</returns>
		public virtual TList<TipoCobro> Find(string whereClause)
		{
			// This is a hard cast from Search's IList. It holds because Search returns the result
			// of the typed Find. A null result from a swallowed exception casts to null.
			return (TList<Obvobex.Altrix.Model.TipoCobro>)Search(whereClause, null);
		}

        /// <summary>
        /// 	Finds records that match the specified criteria.
        /// </summary>
        /// <param name="parameters">A collection of <see cref="SqlFilterParameterCollection"/> instances. See remarks section.</param>
        /// <remarks>
        /// 	If you need to perform a simple query, you can simply pass a collection containing values for the 
        /// 	columns that you want to have be query dynamics. The method will AND the filters. 
        /// 	For More complex queries, you can create and use <c>SqlFilterParameter</c> instances and customize them with
        /// 	different operation and customer formaters.
        /// </remarks>
        /// <returns>Returns a typed collection of <c>TipoCobro</c> objects.</returns>
		public virtual TList<TipoCobro> Find(IFilterParameterCollection parameters)
        {
            // The explicit string cast picks the orderBy overload. An unadorned null would make
            // the overload choice ambiguous.
            return Find(parameters, (string)null);
        }
		
		/// <summary>
		/// 	Finds records that match the specified criteria.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameterCollection"/> instances. See remarks section.</param>
		/// <param name="orderBy">Dynamic query ORDER BY criteria.</param>
        /// <remarks>
        /// 	If you need to perform a simple query, you can simply pass a collection containing values for the 
        /// 	columns that you want to have be query dynamics. The method will AND the filters. 
        /// 	For More complex queries, you can create and use <c>SqlFilterParameter</c> instances and customize them with
        /// 	different operation and customer formaters.
        /// </remarks>
        /// <returns>Returns a typed collection of <c>TipoCobro</c> objects.</returns>
		public virtual TList<TipoCobro> Find(IFilterParameterCollection parameters, string orderBy)
        {
            TransactionManager transactionManager = null;
            TList<TipoCobro> _tipoCobro = null;
         	SqlNetTiersProvider provider = null;
         			
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // A null orderBy is passed straight through to the provider.
                _tipoCobro = provider.TipoCobroProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception ex)
            {                
                HandleTransactionRollback(transactionManager);
                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
            
            // This is null after a swallowed exception, not empty.
            return _tipoCobro;
		}
		
		#endregion

		#region Insert Methods (by Primary Key(s))

		// Insert methods

		/// <summary>
		/// 	Inserts a <c>TipoCobro</c> instance into the database using the <c>SqlTransactionManager</c>.
		/// </summary>
		/// <param name="entity">A row in the 'Zennolin.TipoCobro' table.</param>
		/// <returns>            
		/// 	Returns true if operation is successful.
		/// </returns>
        public override bool Insert(TipoCobro entity)
		{
            bool returnResult = false;
            // The process flag from setup is handed back to HandleTransactionCommit. It is false
            // until setup sets it.
            bool process = false;

            // Create a Transaction class instance - Default IsolationLevel is ReadCommited.
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out process, out provider);
                // The provider result is kept as it is. A false from the provider still goes on to
                // sync and commit.
                returnResult = provider.TipoCobroProvider.Insert(transactionManager, entity);

                // The sync service is looked up on every call, so it may be registered or removed
                // at run time. When none is registered, the write proceeds without sync.
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                if (syncService != null)
                    syncService.Sync((EntityBase)entity, "Insert");
                
                // The commit comes last, so both the insert and the sync call must succeed before
                // anything is committed.
                HandleTransactionCommit(transactionManager, process);
			}
			catch (Exception ex)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

            // This stays false when an exception was swallowed by the policy.
            return returnResult;
		}
		
		/// <summary>
		/// 	Inserts a <c>TipoCobro</c> instance into the database using the <c>SqlTransactionManager</c>.
		/// </summary>
		/// <param name="entity">A row in the 'Zennolin.TipoCobro' table.</param>
		/// <returns>
		/// 	Returns a typed collection of <c>TipoCobro</c> instances.
		/// </returns>
		public virtual TList<TipoCobro> Insert(TList<TipoCobro> entityCollection)
		{
            bool process = false;
			// Create a Transaction class instance - Default IsolationLevel is ReadCommited.
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out process, out provider);                
                
                // This copies the references into a plain EntityBase list, because the sync
                // service takes a list of base entities rather than the typed collection. Each
                // item must cast to EntityBase, or the cast throws here before any insert.
                List<EntityBase> entityList = new List<EntityBase>();
                foreach(EntityBase _e in entityCollection)
                    entityList.Add(_e);
                                 
                // The per-item provider results are not collected. Success is judged only by the
                // absence of an exception.
                provider.TipoCobroProvider.Insert(transactionManager, entityCollection);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                if (syncService != null)
                    syncService.Sync(entityList, "Insert");
                
                HandleTransactionCommit(transactionManager, process);
            }
			catch (Exception ex)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;	// rethrow if needed...
			}

            // The same collection the caller passed in is returned, whether or not the insert
            // succeeded.
            return entityCollection;
		}
		#endregion	
		
		#region Update Methods

		/// <summary>
		/// 	Updates the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref="TipoCobro"/> object to update.</param> 
		/// <returns>A boolean indicating whether the update succeeded or not.</returns>
		public override bool Update(TipoCobro entity)
		{
            bool returnResult = false;
            bool process = false;
            
            // Create a Transaction class instance - Default IsolationLevel is ReadCommited.
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out process, out provider);
                // A false result does not stop the sync and commit that follow.
                returnResult = provider.TipoCobroProvider.Update(transactionManager, entity);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                if (syncService != null)
                    syncService.Sync((EntityBase)entity, "Update");
                
                HandleTransactionCommit(transactionManager, process);
            }
			catch (Exception ex)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
            // This is false on failure unless the policy rethrows.
            return returnResult;
		}
		
		/// <summary>
		/// 	Updates a list of <c>TipoCobroKey</c> instances
		/// </summary>
		/// <param name="entity">A typed collection of <c>TipoCobro</c> instances</param> 
		/// <returns>
		/// 	Returns a typed collection of <c>TipoCobro</c> instances.
		/// </returns>
		public virtual TList<TipoCobro> Update(TList<TipoCobro> entityCollection)
		{
            bool process = false;
			// Create a new transaction
			TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out process, out provider);                
                
                // The list is built before the provider call, so sync gets the items as they were
                // passed in.
                List<EntityBase> entityList = new List<EntityBase>();
                foreach(EntityBase _e in entityCollection)
                    entityList.Add(_e);
                   
                // Any per-item results from the provider are discarded.
                provider.TipoCobroProvider.Update(transactionManager, entityCollection);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                if (syncService != null)
                    syncService.Sync(entityList, "Update");
                
                // The commit only happens after the provider call and the sync call both
                // completed.
                HandleTransactionCommit(transactionManager, process);
            }
			catch (Exception ex)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// This returns the caller's collection regardless of the outcome.
			return entityCollection;
		}	
		#endregion Update Methods

        #region Save Methods
	
		/// <summary>
        /// 	Save (Insert or Update) an instance of the <see cref="TipoCobro"/> class.
		/// </summary>
        /// <returns>The saved <see cref="TipoCobro"/> object.</returns>
        public override TipoCobro Save(TipoCobro entity)
		{
            TransactionManager transactionManager = null;
            bool bProcess = false;

            try
            {
            	SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bProcess, out provider);
                // The provider decides whether this is an insert or an update. The provider's
                // return value is not used.
                provider.TipoCobroProvider.Save(transactionManager, entity);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // The sync call is tagged "Update" here.
                if (syncService != null)
                    syncService.Sync((EntityBase)entity, "Update");
                
                // The commit follows the sync, matching Insert and Update.
                HandleTransactionCommit(transactionManager, bProcess);
            }
			catch (Exception ex)
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
            // The same instance is returned even when the save failed and the exception was
            // swallowed.
            return entity;
		}

		/// <summary>
        /// 	Save (Insert or Update) a list of <see cref="TipoCobro"/> instances.
		/// </summary>
		/// <param name="entity">A typed collection of <c>TipoCobro</c> instances</param> 
		/// <returns>
		/// 	Returns a typed collection of <c>TipoCobro</c> instances.
		/// </returns>
        public virtual TList<TipoCobro> Save(TList<TipoCobro> entityCollection)
		{
            bool process = false;
			// Create a new transaction
			TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out process, out provider);

                // This is the snapshot for the sync call, taken before the provider touches the
                // collection.
                List<EntityBase> entityList = new List<EntityBase>();
                foreach(EntityBase _e in entityCollection)
                    entityList.Add(_e);

                // The provider chooses insert or update for each item in the collection.
                provider.TipoCobroProvider.Save(transactionManager, entityCollection);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // The batch is tagged "Update" for sync, like the single-entity Save.
                if (syncService != null)
                    syncService.Sync(entityList, "Update");

                HandleTransactionCommit(transactionManager, process);
			}
			catch (Exception ex)
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
            // The input collection is returned on both success and swallowed failure.
            return  entityCollection;
		}
        #endregion Save Methods

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row in the 'Zennolin.TipoCobro' table.
		/// </summary>
		/// <param name="entity">The <see cref="TipoCobro"/> object to Delete.</param> 
		/// <returns>
		/// 	Returns true if the delete succeeded. Otherwise returns false.
		/// </returns>
		public override bool Delete(TipoCobro entity)
		{
            bool returnResult = false;
            bool process = false;
            // Create Instance of the Transaction Class.
            TransactionManager transactionManager = null;

            try
            {
            	SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out process, out provider);
                // This deletes by entity. The provider result is kept and becomes the return
                // value.
                returnResult = provider.TipoCobroProvider.Delete(transactionManager, entity);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                if (syncService != null)
                    syncService.Sync((EntityBase)entity, "Delete");
                
                // The commit runs only after the delete and the sync notification have both
                // completed.
                HandleTransactionCommit(transactionManager, process);
			}
			catch (Exception ex)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// This is false if the delete failed and the policy swallowed the exception.
			return returnResult;
		}

		/// <summary>
		/// 	Deletes a list of <see cref="TipoCobro"/> instances.
		/// </summary>
		/// <param name="entity">A collection of <see cref="TipoCobro"/> instances</param> 
		/// <returns>
		/// 	Returns a typed collection of <c>TipoCobro</c> instances.
		/// </returns>
		public virtual TList<TipoCobro> Delete(TList<TipoCobro> entityCollection)
		{	
    		bool process = false;
			TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out process, out provider);

                // The copy is made before the delete, so sync still receives every item passed in.
                List<EntityBase> entityList = new List<EntityBase>();
                foreach(EntityBase _e in entityCollection)
                    entityList.Add(_e);

                // This deletes all rows in one transaction. A failure partway through rolls back
                // the whole batch.
                provider.TipoCobroProvider.Delete(transactionManager, entityCollection);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                if (syncService != null)
                    syncService.Sync(entityList, "Delete");
                
                HandleTransactionCommit(transactionManager, process);
            }
			catch (Exception ex)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The caller's collection is returned unchanged in count, whatever happened in the
			// database.
			return entityCollection;
        }
        
        /// <summary>
	    /// Deletes a row in the 'Zennolin.TipoCobro' table.
	    /// </summary>
	    /// <param name="key"></param>	   
	    /// <returns>Returns true if operation is successful.</returns>
        public bool Delete(TipoCobroKey key)
        {
			// A null key throws NullReferenceException here.
			return Delete(key.IdTipoCobro);
        }        

        /// <summary>
	    /// Deletes a row in the 'Zennolin.TipoCobro' table.
	    /// </summary>
	    /// <param name="_idTipoCobro"></param>	   
	    /// <returns>Returns true if operation is successful.</returns>
        public virtual bool Delete(int _idTipoCobro)
        {
            bool returnResult = false;
            bool process = false;

            // Create a Transaction class instance - Default IsolationLevel is ReadCommited.
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out process, out provider);
                // This deletes by id only. No entity instance is loaded for this path.
                returnResult = provider.TipoCobroProvider.Delete(transactionManager, _idTipoCobro);
                // This path commits without any sync call.
                HandleTransactionCommit(transactionManager, process);
            }
			catch (Exception ex)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

            return returnResult;
        }

		#endregion

		#region DeepLoad Methods
		
		/// <summary>
		/// 	Load an entire hierarchy of TipoCobro that includes all children, grandchildren, great-grandchildren, etc.
		/// </summary>
		/// <param name="_idTipoCobro">Primary Key.</param>
		/// <param name="deep">Load all nested children if <c>true</c>.</param>
		/// <param name="deepLoadType">A <see cref="Obvobex.Altrix.Data.DeepLoadType"/> instance.</param>
		/// <param name="childTypes">A collection of <see cref="System.Type"/>. Each <see cref="System.Type"/> represents a child property.</param>
		public virtual Obvobex.Altrix.Model.TipoCobro DeepLoadByIdTipoCobro(int _idTipoCobro, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool useTransaction  = ConnectionScope.Current.HasTransaction;
			// The by-id read applies its own exception policy. A swallowed failure shows up here
			// as null.
			TipoCobro entity = GetByIdTipoCobro(_idTipoCobro);
			// A missing or failed read skips the deep load and returns null.
			if ( entity != null ) { DeepLoad(entity, deep, deepLoadType, childTypes); }
			return entity;
		}
		
		/// <summary>
		/// 	Deep Load hierarcichal using most common search criteria.
		/// </summary>
		/// <param name="entity">The <see cref="TipoCobro"/> instance.</param>
		public virtual void DeepLoad(TipoCobro entity)
		{
			// With deep false and no child types, only the default, immediate level of children is
			// loaded.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Load hierarcichal using DeepLoadType.IncludeChildren.
		/// </summary>
		public virtual void DeepLoad(TipoCobro entity, bool deep)
		{
			// This keeps IncludeChildren with no explicit child types. Only the depth is chosen by
			// the caller.
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	<para>Deep Load the entity and all or some of the properties that are the collections of a types</para>	
		/// </summary>
		/// <param name="entity">The entity to load.</param>
		/// <param name="deep">Load all nested children if <c>true</c>.</param>
		/// <param name="deepLoadType">A <see cref="Obvobex.Altrix.Data.DeepLoadType"/> instance.</param>
	    /// <param name="childTypes"> Child Type Array to load data. e.g. typeof(TList&lt;Order&gt;)</param>
		public virtual void DeepLoad(TipoCobro entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            
            try
            {
                // Deep loads are reads, so there is no process flag and no commit.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // The entity is filled in place. The method returns nothing, so a swallowed
                // failure leaves the entity partly or not at all loaded, with no signal to the
                // caller.
                provider.TipoCobroProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                // The rollback runs before the policy check, the same as the read paths.
                HandleTransactionRollback(transactionManager);                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
		}
		
		#endregion
		
		#region DeepLoad Property Collection Methods
		
        /// <summary>
        /// Deep Load Entire Hierarchy with using TipoCobro's primary key(s)
        /// </summary>
        public virtual void DeepLoad(TList<TipoCobro> entityCollection)
        {            
            // These are the same defaults as the single-entity DeepLoad: shallow, IncludeChildren,
            // no child type filter.
            this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);                
        }        
        
        /// <summary>
        /// Deep Load Entire Hierarchy with using TipoCobro's primary key(s)
        /// </summary>
        public virtual void DeepLoad(TList<TipoCobro> entityCollection, bool deep)
        {            
            this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);             
        }
        
        /// <summary>
        /// 	<para>Deep Load the entire hierarchy of TipoCobro that includes all children, grandchildren, great-grandchildren, etc.</para>
        /// </summary>
        public override void DeepLoad(TList<TipoCobro> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // Each entity in the collection is filled in place, and failures surface only
                // through the exception policy.
                provider.TipoCobroProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
        }
        #endregion

		#region DeepSave Methods
		
		/// <summary>
		/// 	Deep Save method to allow you save a an entire hierarchy of data.
		/// </summary>
		/// <param name="entity">The <see cref="TipoCobro"/> instance to save.</param>
		/// <returns>Success or Failure.</returns>
		public override bool DeepSave(TipoCobro entity)
        {
            // With IncludeChildren and no child types, the default child handling is left to the
            // provider.
            return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

		/// <summary>
		/// 	Deep Save method to allow you save a an entire hierarchy of data.
		/// </summary>
		/// <param name="entity">The <see cref="TipoCobro"/> instance to save.</param>
		/// <param name="deepSaveType">.<see cref="DeepSaveType"/> instance.</param>
		/// <param name="childTypes">A Collection of <see cref="Type"/> that you want to save..</param>
		/// <returns>Success or Failure.</returns>
		public override bool DeepSave(TipoCobro entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            // Create Instance of the Transaction Class.
            TransactionManager transactionManager = null;
            bool process = false;

            try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out process, out provider);
                // Deep saves do not call the sync service. Only the provider result and the
                // transaction matter here.
                bool retVal = provider.TipoCobroProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
               
                // The commit only happens after the whole hierarchy has saved without throwing.
                HandleTransactionCommit(transactionManager, process);
				// The provider's result is returned only after a successful commit.
				return retVal;
			}
			catch (Exception ex)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// This is reached only when an exception was swallowed. Failure then reads as false,
			// the same as a provider-level failure.
			return false;
		}		
		
		/// <summary>
		/// 	Deep Save method to allow you save a an entire hierarchy of data.
		/// </summary>
		/// <param name="entity">The <see cref="TList&lt;TipoCobro&gt;"/> instance to save.</param>
		/// <returns>Success or Failure.</returns>
		public virtual bool DeepSave(TList<TipoCobro> entityCollection)
        {
            // These are the same defaults as the single-entity DeepSave.
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

		/// <summary>
		/// 	Deep Save method to allow you save a an entire hierarchy of data.
		/// </summary>
		/// <param name="entity">The <see cref="TList&lt;TipoCobro&gt;"/> instance to save.</param>
		/// <param name="deepSaveType">.<see cref="DeepSaveType"/> instance.</param>
		/// <param name="childTypes">A Collection of <see cref="Type"/> that you want to save..</param>
		/// <returns>Success or Failure.</returns>
		public override bool DeepSave(TList<TipoCobro> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            // Create Instance of the Transaction Class.
            TransactionManager transactionManager = null;
            bool process = false;

            try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out process, out provider);
                // The whole collection hierarchy is saved in one transaction, with no sync call.
                bool retVal = provider.TipoCobroProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
               
                HandleTransactionCommit(transactionManager, process);
				return retVal;
			}
			catch (Exception ex)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// False here means an exception was swallowed by the policy.
			return false;
		}
			
		#endregion
	} // end class
	#endregion
}
