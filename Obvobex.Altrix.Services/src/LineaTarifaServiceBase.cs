using System;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using DomainUtil = Obvobex.Altrix.Services.DomainUtil;

namespace Obvobex.Altrix.Services
{		
	/// <summary>
	///	The base service implementation provides basic CRUD operations and a basic custom operation.
	/// </summary>	
	/// <remarks>
	/// Put your business operations that don't need to be overriden by the derived class in this file.
	/// </remarks>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class LineaTarifaServiceBase : ServiceBase<LineaTarifa, LineaTarifaKey>, IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <see cref="LineaTarifaServiceBase"/> class.
		/// </summary>
		public LineaTarifaServiceBase() 
        { 
        }
		
		#endregion Constructors


        /// <summary>
		///		Creates a new <see cref="LineaTarifa"/> instance.
        /// </summary>
        /// <param name="_idLineaTarifa"></param>
        /// <param name="_idTarifa"></param>
        /// <param name="_unidades"></param>
        /// <param name="_unidades2"></param>
        /// <param name="_precio"></param>
        /// <param name="_descuento"></param>
        /// <param name="_observacionesLineaTarifa"></param>
        /// <returns></returns>			
		public static LineaTarifa CreateLineaTarifa(long _idLineaTarifa, long _idTarifa, System.Decimal? _unidades, System.Decimal? _unidades2, System.Decimal? _precio, long? _descuento, System.String _observacionesLineaTarifa)
		{
			// Copies each argument onto a new instance without touching the data source; nothing
			// is inserted until Insert or Save is called.
			LineaTarifa _lineaTarifa = new LineaTarifa();
			_lineaTarifa.IdLineaTarifa = _idLineaTarifa;
			_lineaTarifa.IdTarifa = _idTarifa;
			_lineaTarifa.Unidades = _unidades;
			_lineaTarifa.Unidades2 = _unidades2;
			_lineaTarifa.Precio = _precio;
			_lineaTarifa.Descuento = _descuento;
			_lineaTarifa.ObservacionesLineaTarifa = _observacionesLineaTarifa;
			return _lineaTarifa;
		}

        /// <summary>
        ///     Gets a LineaTarifa object by its primary key.
        /// </summary>
        /// <param name="key">Primary key data.</param>
        /// <returns>Returns a LineaTarifa object.</returns>
        public override LineaTarifa Get(LineaTarifaKey key)
        {
            // Only IdLineaTarifa is read from the key, so the lookup always runs through the
            // single-row query.
            return GetByIdLineaTarifa(key.IdLineaTarifa);
        }


        #region Get By Functions

		#region GetByIdTarifa

        /// <summary>
        ///     Gets LineaTarifa objects from the datasource by IdTarifa index.
		/// 	When methods add data to the current transaction instance, the LineaTarifa objects are returned. 
		/// 	The integrity of the data is not guaranteed until the transaction is committed.
        /// </summary>		
        /// <param name="_idTarifa"></param>
        /// <returns>Returns LineaTarifa objects.</returns>
        public virtual TList<LineaTarifa> GetByIdTarifa(System.Int64 _idTarifa)
        {
            TList<LineaTarifa> entityList = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
               	// Joins the caller's transaction if one exists, otherwise sets one up, and hands
               	// back the provider to query with.
               	transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				entityList = provider.LineaTarifaProvider.GetByIdTarifa(transactionManager,  _idTarifa);
            }
            catch (Exception ex)
            {		
                // Rolls back before the exception policy runs, so a failed read inside an outer
                // transaction also undoes that outer work.
                HandleTransactionRollback(transactionManager);
                
                // When the policy returns false the exception is swallowed and the method returns
                // null, so callers must check for null.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            return entityList;
        }

		#endregion GetByIdTarifa
		
		#region GetByIdLineaTarifa

        /// <summary>
        ///     Gets LineaTarifa objects from the datasource by IdLineaTarifa index.
		/// 	When methods add data to the current transaction instance, the LineaTarifa object is returned. 
		/// 	The integrity of the data is not guaranteed until the transaction is committed.
        /// </summary>		
        /// <param name="_idLineaTarifa"></param>
        /// <returns>Returns a LineaTarifa object.</returns>
        public virtual LineaTarifa GetByIdLineaTarifa(System.Int64 _idLineaTarifa)
        {
            LineaTarifa entity = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
               	// Read-only calls use the overload without currentCallIsATransaction and never
               	// commit, leaving any transaction open for the caller.
               	transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				entity = provider.LineaTarifaProvider.GetByIdLineaTarifa(transactionManager,  _idLineaTarifa);
            }
            catch (Exception ex)
            {		
                HandleTransactionRollback(transactionManager);
                
                // A swallowed error returns null, the same result as a key with no row, so the two
                // cases cannot be told apart here.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            return entity;
        }

		#endregion GetByIdLineaTarifa
		#endregion
		
        #region Convenience Methods

        #region Get Methods
        /// <summary>
        /// Returns an IList of all items.
        /// </summary>
        /// <returns></returns>
		public System.Collections.IList Get()
		{
			// Returns GetAll typed as a non-generic IList for callers such as data-bound controls;
			// it is null when the policy swallows an error.
			return GetAll();
		}
		#endregion
		
		#region Add Method
		/// <summary>
		/// Adds a new item.
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// The instance comes from AppService, not from new, so whatever setup AppService
			// applies to fresh entities is kept.
			return AppService.Create<LineaTarifa>();
		}
		#endregion
		
		#region CommitEntity Method
		/// <summary>
		/// Responsible for save changes in Entity.
		/// </summary> 
		/// <param name="entity">Entity</param>
		public void SaveEntity(object entity)
		{
		    // The cast throws InvalidCastException for any object that is not a LineaTarifa, and
		    // that happens before Save begins.
		    this.Save((LineaTarifa) entity);
		}
		#endregion CommitEntity Method
		
		#region DeleteEntity Method
		/// <summary>
		/// Responsible for remove a Entity.
		/// </summary> 
		/// <param name="entity">Entity</param>
		/// <returns>Return a boolean</returns>
   		public bool DeleteEntity(object entity)
		{
		    return this.Delete( (LineaTarifa) entity);
		}
		#endregion
		
   		#region CancelEntity Method
        /// <summary>
        /// Discard the changes made to the current transaction.
        /// </summary>
		/// <param name="entity">Entity</param>
		public virtual void Cancel(object entity)
		{
			// Discards the in-memory changes through AppService and makes no call to the data
			// source.
			AppService.CancelInstance(entity);
		}
		#endregion
		
	    #region GetByPrimaryKey Method
        /// <summary>
        /// Gets LineaTarifa object from the datasource by Primary Key.
        /// </summary>		
	    /// <param name="key">Primary key data.</param>
        /// <returns>Returns a LineaTarifa object.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null rather than throwing, matching the result for a key that
			// finds no row.
			if (key == null)
			{
			    return null;
			}
			
			// A boxed long is passed straight through; any other type goes through its string form
			// below.
			if (key is System.Int64)
			{
				return GetByIdLineaTarifa((long)key);
			}

            long keyValueLong;
            
            // Strings and other numeric types are accepted when their ToString form parses as a
            // long, e.g. "42" or an int 42; anything else, such as "4.2", returns null.
            if (long.TryParse(key.ToString(), out keyValueLong))
            {
			    return GetByIdLineaTarifa(keyValueLong);
			}
			return null;
		}
		#endregion

        #region Search method
        /// <summary>
        /// Gets LineaTarifa object from the datasource by Where clause.
        /// </summary>		
        /// <param name='whereClause'>A SQL 'WHERE' clause</param>
        /// <param name='orderBy'>A SQL 'ORDER BY' statement</param>
        /// <returns>Returns a list of LineaTarifa objects.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is set as the filter expression text as given, so it must already
			// be valid for the provider's filter syntax.
			SqlFilterParameterCollection pc = new SqlFilterParameterCollection();
			pc.FilterExpression = whereClause;
			 // Find returns TList<LineaTarifa>, which Find(string) relies on when it casts this
			 // result back.
			 return this.Find(pc, orderBy);
		}
		#endregion     
     
		#region GetEntityType Method
		/// <summary>
		/// Gets the type of the entity.
		/// </summary>
		/// <returns>A System.Type</returns>
		public System.Type GetEntityType()
		{
		    return typeof(LineaTarifa);
		}
		#endregion
		#endregion
		
		#region Custom Extended Methods
        #region GetAll Extended Methods
        
        ///<summary>
        /// Gets all Obvobex.Altrix.Model.LineaTarifa objects from the database.
        ///</summary>
        /// <returns>A Obvobex.Altrix.Model.TList of type <c>Obvobex.Altrix.Model.LineaTarifa</c>.</returns>
        public override TList<LineaTarifa> GetAll()
		{
            TList<LineaTarifa> entityList = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

			try
            {
			   transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
               // With no filter this loads every row, so the result grows with the table.
               entityList = provider.LineaTarifaProvider.GetAll(transactionManager);
			}
            catch (Exception ex)
            {		
                HandleTransactionRollback(transactionManager);
                
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
            return entityList;
		}
		
		#endregion

        #region Find Methods

       /// <summary>
		/// Gets a list of <see cref="LineaTarifa"/> objects matching the search criteria.
       /// </summary>
       /// <param name="whereClause">
       /// Specifies the condition for the SELECT statement. 
       /// </param>
       /// <returns>
       /// A strongly typed collection of <see cref="LineaTarifa"/> objects.
       /// </returns>
        public virtual TList<LineaTarifa> Find(string whereClause)
        {      
            // Goes through Search, so the whereClause is applied as the filter expression text and
            // no sort order is set.
            return (TList<LineaTarifa>) Search(whereClause, null);
        }
        
       /// <summary>
		/// Gets a list of <see cref="LineaTarifa"/> objects matching the search criteria.
       /// </summary>
       /// <param name="parameters">The parameter collection.</param>
       /// <returns>
       /// A strongly typed collection of <see cref="LineaTarifa"/> objects.
       /// </returns>
        public virtual TList<LineaTarifa> Find(IFilterParameterCollection parameters)
        {
            return Find(parameters, null);
        }
        
        /// <summary>
        /// Gets LineaTarifa objects matching the search criteria.
		/// 	When methods add data to the current transaction instance, a list of LineaTarifa object are returned. 
		/// 	The integrity of the data is not guaranteed until the transaction is committed.
        /// </summary>
		/// <param name="parameters">The parameter collection.</param>
        /// <param name="orderBy">Specifies the sort order.</param>
        /// <returns>
        /// A Obvobex.Altrix.Data.TList of type LineaTarifa objects.
        /// </returns>
		public virtual TList<LineaTarifa> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<LineaTarifa> entityList = null;
			SqlNetTiersProvider provider = null;
 
			try
            {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
               
                // A null orderBy is passed on to the provider as is; the Find overloads without a
                // sort order depend on that.
                entityList = provider.LineaTarifaProvider.Find(transactionManager, parameters, orderBy);
			}
            catch (Exception ex)
			{	        
                HandleTransactionRollback(transactionManager);
                
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
            return entityList;
		}

        #endregion Find Methods

        #region Insert Methods

		/// <summary>
		///  Inserts an Obvobex.Altrix.Model.LineaTarifa object into the database.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.LineaTarifa object to insert.</param>
		/// <returns>True if operation is successful; otherwise, false.</returns> 
		public override bool Insert(LineaTarifa entity)
		{
			bool ret = false;
			
			// Set by the setup call to show whether this call began its own transaction, so the
			// commit helper can leave an outer transaction open for its owner.
			bool currentCallIsATransaction = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentCallIsATransaction, out provider);
			
                // The provider's result is returned as is; a false result does not stop the sync
                // call or the commit below.
                ret = provider.LineaTarifaProvider.Insert(transactionManager, entity);
				// Sync runs before the commit, so an exception from the sync service rolls the
				// insert back. When no ISyncService is registered the null-conditional skips it.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
                HandleTransactionCommit(transactionManager, currentCallIsATransaction);
            }
            catch (Exception ex)
            {	           
                HandleTransactionRollback(transactionManager);
                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            return ret;
        }
        
		/// <summary>
		///  Inserts a list of Obvobex.Altrix.Model.LineaTarifa objects into the database.
		/// </summary>
		/// <param name="entityCollection">The collection to insert.</param>
		public virtual TList<LineaTarifa> Insert(TList<LineaTarifa> entityCollection)
		{
			bool currentCallIsATransaction = false;
            TransactionManager transactionManager = null;
	        SqlNetTiersProvider provider = null;
	        
            try
            {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentCallIsATransaction, out provider);
			
				// Copies the items into a List<EntityBase> because Sync takes that list type, not
				// a TList<LineaTarifa>.
				var savedEntities = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				{
					savedEntities.Add(item);
				}

				// The provider's result is ignored; callers get the same collection back and must
				// look at the entities themselves.
				provider.LineaTarifaProvider.Insert(transactionManager, entityCollection);
				// One Sync call covers the whole batch, and it runs inside the transaction, so a
				// sync failure rolls back every row.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(savedEntities, "Insert");
                HandleTransactionCommit(transactionManager, currentCallIsATransaction);
            }
            catch (Exception ex)
            {	            
				HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
			// Returns the caller's own collection, even when an error was swallowed and nothing
			// was saved.
			return entityCollection;
        }
		
		#endregion
        
        #region Update Methods
		/// <summary>
		/// Updates an existing record of type Obvobex.Altrix.Model.LineaTarifa in the database.
		/// Note: this method does not support optimistic concurrency.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.LineaTarifa object to update.</param>
		/// <returns> True if operation is successful; otherwise, false.</returns> 
		public override bool Update(LineaTarifa entity)
		{
			bool ret = false;
			bool currentCallIsATransaction = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentCallIsATransaction, out provider);
			
                // Updates in the data source from the entity's current values; the summary notes
                // that optimistic concurrency is not supported.
                ret = provider.LineaTarifaProvider.Update(transactionManager, entity);
				// Reported as "Update" before the commit; a sync failure rolls the update back.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, currentCallIsATransaction);
            }
            catch (Exception ex)
            {	           
                HandleTransactionRollback(transactionManager);
                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            return ret;
        }

		/// <summary>
		/// Updates an existing list of Obvobex.Altrix.Model.LineaTarifa objects in the database.
		/// Note: this method does not support optimistic concurrency.
		/// </summary>
		/// <param name="entityCollection">The collection to update.</param>
        public virtual TList<LineaTarifa> Update(TList<LineaTarifa> entityCollection)
		{
			bool currentCallIsATransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
	        
            try
            {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentCallIsATransaction, out provider);
				
				var savedEntities = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				{
					savedEntities.Add(item);
				}

				// The whole batch goes through one provider call within one transaction.
				provider.LineaTarifaProvider.Update(transactionManager, entityCollection);
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(savedEntities, "Update");
                HandleTransactionCommit(transactionManager, currentCallIsATransaction);
            }
            catch (Exception ex)
            {	            
				HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
			return entityCollection;
        }
        
        #endregion Update Methods

        #region Save Methods
		/// <summary>
		/// Saves an existing record of type Obvobex.Altrix.Model.LineaTarifa in the database.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.LineaTarifa object to update.</param>
		public override LineaTarifa Save(LineaTarifa entity)
		{
			bool currentCallIsATransaction = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentCallIsATransaction, out provider);
			
                // Save lets the provider choose between insert and update from the entity's state.
                provider.LineaTarifaProvider.Save(transactionManager, entity);
				// Always reported to sync as "Update", even when the provider inserted a new row.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, currentCallIsATransaction);
            }
            catch (Exception ex)
            {	            
                HandleTransactionRollback(transactionManager);
                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            // Returns the same instance the caller passed in, as changed by the provider, even
            // when an error was swallowed.
            return entity;
        }

		/// <summary>
		/// Updates an existing list of Obvobex.Altrix.Model.LineaTarifa objects in the database.
		/// </summary>
		/// <param name="entityCollection">The collection to update.</param>
        public virtual TList<LineaTarifa> Save(TList<LineaTarifa> entityCollection)
		{
			bool currentCallIsATransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
	        
            try
            {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentCallIsATransaction, out provider);
				
				var savedEntities = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				{
					savedEntities.Add(item);
				}

				provider.LineaTarifaProvider.Save(transactionManager, entityCollection);
				// As with the single Save, every entity is reported as "Update" whatever the
				// provider did with it.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(savedEntities, "Update");
                HandleTransactionCommit(transactionManager, currentCallIsATransaction);
            }
            catch (Exception ex)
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
		///  Deletes a Obvobex.Altrix.Model.LineaTarifa object from the database. 
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.LineaTarifa object to delete.</param>
		/// <returns>True if operation is successful; otherwise, false.</returns> 
		public override bool Delete(LineaTarifa entity)
		{
			bool ret = false;

            bool currentCallIsATransaction = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentCallIsATransaction, out provider);
			 
                // Sync is still called with "Delete" when the provider returns false.
                ret = provider.LineaTarifaProvider.Delete(transactionManager, entity);
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, currentCallIsATransaction);
            }
            catch (Exception ex)
            {	            
               	HandleTransactionRollback(transactionManager);
               
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            return ret;
        }

		/// <summary>
		///  Deletes a list of Obvobex.Altrix.Model.LineaTarifa objects from the database.
		/// </summary>
		/// <param name="entityCollection">The list of objects to delete.</param>
        public virtual TList<LineaTarifa> Delete(TList<LineaTarifa> entityCollection)
		{
			bool currentCallIsATransaction = false;
            TransactionManager transactionManager = null;
	        SqlNetTiersProvider provider = null;
	        
            try
            {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentCallIsATransaction, out provider);
			
				var savedEntities = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				{
					savedEntities.Add(item);
				}

				// The batch delete shares one transaction, so a failure partway through rolls back
				// all rows.
				provider.LineaTarifaProvider.Delete(transactionManager, entityCollection);
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(savedEntities, "Delete");
                HandleTransactionCommit(transactionManager, currentCallIsATransaction);
            }
            catch (Exception ex)
            {	            
				HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
			return entityCollection;
        }
		/// <summary>
		///  Deletes a Obvobex.Altrix.Model.LineaTarifa object from the database using its unique key. 
		/// </summary>
		/// <param name="key">Key to delete.</param>
		/// <returns>True if operation is successful; otherwise, false.</returns> 
		public bool Delete(LineaTarifaKey key)
		{	
		    // Only IdLineaTarifa is read from the key; the delete runs through the by-id overload.
		    return Delete(key.IdLineaTarifa);
		}
		
		/// <summary>
		///  Deletes a Obvobex.Altrix.Model.LineaTarifa object from the database using its unique index.
		/// </summary>
		/// <param name="_idLineaTarifa"></param>
		/// <returns>True if operation is successful; otherwise, false.</returns> 		
		public virtual bool Delete(System.Int64 _idLineaTarifa)
		{
            bool ret = false;
			bool currentCallIsATransaction = false;
            TransactionManager transactionManager = null;
     
			try
            {
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentCallIsATransaction, out provider);
			
				// Deleting by id sends nothing to the sync service, unlike the entity overloads.
				ret = provider.LineaTarifaProvider.Delete(transactionManager, _idLineaTarifa);

                HandleTransactionCommit(transactionManager, currentCallIsATransaction);
			}
            catch (Exception ex)
            {		
                HandleTransactionRollback(transactionManager);
                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }

            return ret;
        }

		#endregion
		
		#endregion Custom Extended Methods

        #region DeepLoad

		#region DeepLoadByIdTarifa

		/// <summary cref="M:DeepLoadByIdTarifa(System.Int64,System.Boolean,DeepLoadType,System.Type[])">
		/// <exclude />		
		public virtual TList<LineaTarifa> DeepLoadByIdTarifa(System.Int64 _idTarifa, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            // This value is read but not used; loading starts with the plain lookup below.
            var currentCallIsATransaction = ConnectionScope.Current.HasTransaction;
            var entityList = GetByIdTarifa(_idTarifa);

			// A null list means the lookup failed and the policy swallowed the error, so deep
			// loading is skipped.
			if (entityList != null)
			{
	            DeepLoad(entityList, deep, deepLoadType, childTypes);
			}
            return entityList;
        }
		#endregion
		
		#region DeepLoadByIdLineaTarifa

		/// <summary cref="M:DeepLoadByIdLineaTarifa(System.Int64,System.Boolean,DeepLoadType,System.Type[])">
		/// <exclude />		
		public virtual LineaTarifa DeepLoadByIdLineaTarifa(System.Int64 _idLineaTarifa, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            var currentCallIsATransaction = ConnectionScope.Current.HasTransaction;
            // The entity load and the deep load are separate service calls, each setting up its
            // own transaction handling.
            var entity = GetByIdLineaTarifa(_idLineaTarifa);

			if (entity != null)
			{
	            DeepLoad(entity, deep, deepLoadType, childTypes);
			}
            return entity;
        }
		#endregion
		
		#region
		
		
        /// <summary>
        /// Deep Loads the <see cref="LineaTarifa"/> object.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public virtual void DeepLoad(LineaTarifa entity)
        {    
            // Uses the defaults: not recursive, ExcludeChildren, and no child types.
            DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
        }
        
        /// <summary>
        /// Deep Loads the <see cref="LineaTarifa"/> object.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="deep">A flag indicating whether to recursively load nested collections.</param>
        public virtual void DeepLoad(LineaTarifa entity, bool deep)
        {            
            DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
        }
        
        /// <summary>
        /// Deep Loads the <see cref="LineaTarifa"/> object.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="deep">A flag indicating whether to recursively load nested collections.</param>
        /// <param name="deepLoadType"><see cref="Obvobex.Altrix.Data.DeepLoadType"/> to perform</param>
        /// <param name="childTypes"><see cref="System.Type"/> of child to loads</param>
		public virtual void DeepLoad(LineaTarifa entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            
            try
            {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// No commit follows; deep loading only reads, so any transaction is left to its
				// owner.
				provider.LineaTarifaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }        
        }

        /// <summary>
        /// Deep Loads the specified <see cref="TList&lt;LineaTarifa&gt;"/> object.
        /// </summary>
        /// <param name="entityCollection">The collection of entities.</param>
        public virtual void DeepLoad(TList<LineaTarifa> entityCollection)
        {
            DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Loads the specified <see cref="TList&lt;LineaTarifa&gt;"/> object.
        /// </summary>
        /// <param name="entityCollection">The collection of entities.</param>
        /// <param name="deep">A flag indicating whether to recursively load nested collections.</param>
        public virtual void DeepLoad(TList<LineaTarifa> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Loads the specified <see cref="TList&lt;LineaTarifa&gt;"/> object.
        /// </summary>
        /// <param name="entityCollection">The collection of entities.</param>
        /// <param name="deep">A flag indicating whether to recursively load nested collections.</param>
        /// <param name="deepLoadType"><see cref="Obvobex.Altrix.Data.DeepLoadType"/> to perform</param>
        /// <param name="childTypes"><see cref="System.Type"/> of child to loads</param>
		public override void DeepLoad(TList<LineaTarifa> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            
            try
            {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The whole collection goes to one provider call instead of loading entity by
				// entity.
				provider.LineaTarifaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
		}
		#endregion
		#endregion
		
		#region DeepSave Methods

		#region DeepSave
		/// <summary>
		/// Deep Save an <see cref="LineaTarifa"/> instance and manage [Obvobex.Altrix.Model.LineaTarifa] data to the data source using a transaction.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.LineaTarifa object to save.</param>
        /// <returns>Success/Failure</returns>
		public override bool DeepSave(LineaTarifa entity)
		{
			// The defaults of ExcludeChildren with no child types save the entity and leave
			// related collections alone.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save an <see cref="LineaTarifa"/> instance and manage [Obvobex.Altrix.Model.LineaTarifa] data to the data source using a transaction.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.LineaTarifa object to save.</param>
        /// <param name="deepSaveType"><see cref="Obvobex.Altrix.Data.DeepSaveType"/> to perform</param>
        /// <param name="childTypes"><see cref="System.Type"/> of child to loads</param>
        /// <returns>Success/Failure</returns>
		public override bool DeepSave(LineaTarifa entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			bool currentCallIsATransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentCallIsATransaction, out provider);
			
				// DeepSave results are not sent to the sync service, unlike Insert, Update and
				// Save.
				retval = provider.LineaTarifaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

                HandleTransactionCommit(transactionManager, currentCallIsATransaction);
            }
            catch (Exception ex)
            {	            
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            return retval;
        } // DeepSave

		/// <summary>
        /// Deep Save a <c>TList&lt;LineaTarifa&gt;</c> instance and manage [Obvobex.Altrix.Model.LineaTarifa] data to the data source using a transaction.
		/// </summary>
		/// <param name="entityCollection">The Obvobex.Altrix.Model.LineaTarifa object to save.</param>
        /// <returns>Success/Failure</returns>
		public virtual bool DeepSave(TList<LineaTarifa> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
        /// Deep Save a <c>TList&lt;LineaTarifa&gt;</c> instance and manage [Obvobex.Altrix.Model.LineaTarifa] data to the data source using a transaction.
		/// </summary>
		/// <param name="entityCollection">The Obvobex.Altrix.Model.LineaTarifa object to save.</param>
        /// <param name="deepSaveType"><see cref="Obvobex.Altrix.Data.DeepSaveType"/> to perform</param>
        /// <param name="childTypes"><see cref="System.Type"/> of child to loads</param>
        /// <returns>Success/Failure</returns>
		public override bool DeepSave(TList<LineaTarifa> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			bool currentCallIsATransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentCallIsATransaction, out provider);
			
				// Returns the provider's single success flag for the whole collection; it stays
				// false when an error is swallowed.
				retval = provider.LineaTarifaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
                HandleTransactionCommit(transactionManager, currentCallIsATransaction);
            }
            catch (Exception ex)
            {	            
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            return retval;
        } // DeepSave

		#endregion

		#endregion
	} // end class
} // end namespace
