using System;
using System.Data.SqlClient;
using System.Linq;

using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using DomainUtil = Obvobex.Altrix.Services.DomainUtil;

using Obvobex.Altrix.Core;

using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the service class for the <see cref="IncidenciaProduccion"/> entity. 
	/// </summary>
    /// <remarks>
    /// This class implements typed service methods that return <see cref="TList{IncidenciaProduccion}"/> collections.
    /// </remarks>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class IncidenciaProduccionServiceBase : ServiceBase<IncidenciaProduccion, IncidenciaProduccionKey>, IEntityServiceModel
	{		
		/// <summary>
		/// Create a new instance of the <see cref="IncidenciaProduccionServiceBase"/> class.
		/// </summary>
		public IncidenciaProduccionServiceBase() { }
		
		#region Static Factory Methods
		/// <summary>
		/// Create a new instance of the <see cref="IncidenciaProduccion"/> related to this service provider. 
		/// </summary>
		/// <seealso cref="Obvobex.Altrix.Model.IncidenciaProduccion"/>
		/// <returns>Returns a new instance of the <see cref="IncidenciaProduccion"/>.</returns>
		public static IncidenciaProduccion CreateIncidenciaProduccion(Nullable<Int64> _idLineaOperacionOF, Nullable<Int32> _idTipoIncidenciaProd, Nullable<DateTime> _fechaInicio, Nullable<DateTime> _fechaFin, string _idUsuario, Nullable<Int32> _idNode)
		{
            // Only the listed fields are set and nothing is written to the data source; the
            // primary key is left at its default.
            IncidenciaProduccion newEntity = new IncidenciaProduccion();
            newEntity.IdLineaOperacionOF = _idLineaOperacionOF;
			newEntity.IdTipoIncidenciaProd = _idTipoIncidenciaProd;
			newEntity.FechaInicio = _fechaInicio;
			newEntity.FechaFin = _fechaFin;
			newEntity.IdUsuario = _idUsuario;
			newEntity.IdNode = _idNode;
			return newEntity;
		}
		#endregion    
		
		#region Find By Methods
		
		
		/// <summary>
		///  Gets a IncidenciaProduccion object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="_idIncidenciaProduccion">IncidenciaProduccion. : Pk column description...</param>
        /// <returns>Returns an instance of the <see cref="IncidenciaProduccion"/> class.</returns>
        public virtual IncidenciaProduccion GetByIdIncidenciaProduccion(Int64 _idIncidenciaProduccion)
		{
            IncidenciaProduccion _entity = null;
			
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try 
			{
				// Read methods use the setup overload without bTransaction and never commit. They
				// join whatever transaction is current or run without one.
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);			
                _entity = _provider.IncidenciaProduccionProvider.GetByIdIncidenciaProduccion(_transactionManager, _idIncidenciaProduccion);
            } 
            catch(Exception ex)
            {
                // A failed read still rolls back the transaction it used. If the exception policy
                // swallows the error, _entity stays null, the same result as a missing row.
                HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			return _entity;
		}

		#endregion Find By Functions

		#region Get By Foreign Key Functions

		/// <summary>
		///  Gets a TList&lt;IncidenciaProduccion&gt; object from the DataSource based on its foreign key columns.
		///  The returned <see cref="TList{IncidenciaProduccion}"/> contains multiple records that matches the specified foreign key column combination.
		/// </summary>
		/// <param name="_idTipoIncidenciaProd"> : indica tipo de incidencia en el operario.</param>
        /// <returns>Returns a typed collection of <see cref="IncidenciaProduccion"/> instances. </returns>
        public virtual TList<IncidenciaProduccion> GetByIdTipoIncidenciaProd(Nullable<Int32> _idTipoIncidenciaProd)
		{
            TList<IncidenciaProduccion> _entityCollection = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try 
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
                // The provider result is copied into a new TList through the non-generic IList
                // constructor, so callers get their own list object.
                var retList = _provider.IncidenciaProduccionProvider.GetByIdTipoIncidenciaProd(_transactionManager, _idTipoIncidenciaProd);
                _entityCollection = new TList<IncidenciaProduccion>((IList)retList);
            } 
            catch(Exception ex)
            {
                // If the exception policy swallows the error, the method returns null rather than
                // an empty list. Callers must check for null.
                HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			return _entityCollection;
		}
		
		/// <summary>
		///  Gets a TList&lt;IncidenciaProduccion&gt; object from the DataSource based on its foreign key columns.
		///  The returned <see cref="TList{IncidenciaProduccion}"/> contains multiple records that matches the specified foreign key column combination.
		/// </summary>
		/// <param name="_idLineaOperacionOF"> : id operacion de orden de fabricacion.</param>
        /// <returns>Returns a typed collection of <see cref="IncidenciaProduccion"/> instances. </returns>
        public virtual TList<IncidenciaProduccion> GetByIdLineaOperacionOF(Nullable<Int64> _idLineaOperacionOF)
		{
            TList<IncidenciaProduccion> _entityCollection = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try 
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
                var retList = _provider.IncidenciaProduccionProvider.GetByIdLineaOperacionOF(_transactionManager, _idLineaOperacionOF);
                _entityCollection = new TList<IncidenciaProduccion>((IList)retList);
            } 
            catch(Exception ex)
            {
                HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			return _entityCollection;
		}
		
		/// <summary>
		///  Gets a TList&lt;IncidenciaProduccion&gt; object from the DataSource based on its foreign key columns.
		///  The returned <see cref="TList{IncidenciaProduccion}"/> contains multiple records that matches the specified foreign key column combination.
		/// </summary>
		/// <param name="_idNode"> : Id de nodo. En algunos casos no lleva nada, en otros lleva un Id de Node.</param>
        /// <returns>Returns a typed collection of <see cref="IncidenciaProduccion"/> instances. </returns>
        public virtual TList<IncidenciaProduccion> GetByIdNode(Nullable<Int32> _idNode)
		{
            TList<IncidenciaProduccion> _entityCollection = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try 
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
                // _idNode may be null; the value is passed on to the provider unchanged.
                var retList = _provider.IncidenciaProduccionProvider.GetByIdNode(_transactionManager, _idNode);
                _entityCollection = new TList<IncidenciaProduccion>((IList)retList);
            } 
            catch(Exception ex)
            {
                HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			return _entityCollection;
		}
		
		#endregion Get By Foreign Key Functions
		
		#region Get Methods
		
		/// <summary>
		///  Gets a IncidenciaProduccion object from the DataSource by primary key.
		/// </summary>
        /// <param name="key"><see cref="IncidenciaProduccionKey"/> The unique identifier of the primary key.</param>
        /// <returns>Returns an instance of the <see cref="IncidenciaProduccion"/> class.</returns>
        public override IncidenciaProduccion Get(IncidenciaProduccionKey key)
        {
            // The key object must not be null: key.IdIncidenciaProduccion is read directly, and a
            // null key throws before any data access.
            return GetByIdIncidenciaProduccion(key.IdIncidenciaProduccion);
        }

		#endregion Get Methods
		
		#region IEntityService Members
		/// <summary>
		///  Returns all the entities.
		/// </summary>
        public System.Collections.IList Get()
        {
            // The cast uses "as", so the result is null if GetAll returned null after a swallowed
            // failure.
            return GetAll () as System.Collections.IList;
        }
        
        /// <summary>
        ///  This method will create a new typed entity without saving it to the DataSource.
        /// </summary>
        public virtual object Add()
        {
            // Only creates the instance through AppService; nothing is written until SaveEntity or
            // Insert is called.
            return AppService.Create<IncidenciaProduccion>();
        }
        
        /// <summary>
        ///  Saves the given entity.
        /// </summary>
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for any object that is not an
            // IncidenciaProduccion.
            this.Save((IncidenciaProduccion)entity);
        }

        /// <summary>
        ///  Deletes the given entity.
        /// </summary>
        public bool DeleteEntity(object entity)
        {   
            return this.Delete((IncidenciaProduccion)entity);
        }

        /// <summary>
        /// This method should cancel any changes to the current instance.
        /// </summary>
        /// <param name="entity">entity</param>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }
   		
   		/// <summary>
   		///  This method finds the entity based on its primary key.
   		/// </summary>
        /// <param name="key">key</param>
        /// <returns>Returns an instance of the Entity class.</returns>
   		public object GetByPrimaryKey(object key) 
   		{
            // A null key gives null rather than an exception, so a lookup with no key simply finds
            // nothing.
            if (key == null)
            {
                return null;
            }
            // A boxed long is used as the key directly. Any other type goes through its string
            // form: an int 5 becomes "5" and then 5L, "42" becomes 42L, and "abc" or an empty
            // string fails to parse.
            if (key is long)
            {
                return GetByIdIncidenciaProduccion((key is long)?(long)key:long.Parse(key.ToString()));
            }
            
            long temp_IdIncidenciaProduccion;
            // An unparseable key returns null instead of throwing, matching the null-key case.
            if (!long.TryParse(key.ToString(), out temp_IdIncidenciaProduccion))
            	return null;
                        
            // By this point key is not a long and its string form has already parsed, so the
            // argument is the value from TryParse.
            return GetByIdIncidenciaProduccion((key is long)?(long)key:(long.TryParse( key.ToString(), out temp_IdIncidenciaProduccion)?temp_IdIncidenciaProduccion:default(long)));
   		}
   		
   		/// <summary>
   		///  This method is used to populate the widgets in the popup search window for lazy loaded objects.
   		/// </summary>
   		/// <param name="whereClause">Criteria which the search results must pass.</param>
   		/// <param name="orderBy">How to order the results.</param>
        /// <returns>Returns a <see cref="IList"/> of entities.</returns>
   		public System.Collections.IList Search(string whereClause, string orderBy) 
   		{
			// whereClause is set as the raw filter expression, without the WHERE keyword, and no
			// parameters are added, so the text reaches the provider exactly as given.
			SqlFilterParameterCollection filter = new SqlFilterParameterCollection();
			filter.FilterExpression = whereClause;
			return Find((IFilterParameterCollection)filter, orderBy);				
   		}
   		
   		/// <summary>
   		///  Use this method to determine the type of the entity handled by this service.
   		/// </summary>
   		public Type GetEntityType() 
   		{
   			return typeof(IncidenciaProduccion);
   		}
    	#endregion

		#region GetAll

        /// <summary>
        ///  Retrieves all IncidenciaProduccion objects from the datasource.
        /// </summary>
        /// <returns>Returns a typed collection of <see cref="IncidenciaProduccion"/> objects.</returns>
        /// <remarks>
        ///  For performance reasons,  this method should only be used for small tables with less than 500 records.
        ///  In the case of tables with large amounts of data, it's encourage to use the overload that takes <see cref="IFilterParameterCollection" /> .
        /// </remarks>
        public override TList<IncidenciaProduccion> GetAll()
        {
			TList<IncidenciaProduccion> _entityCollection = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
				
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_entityCollection = _provider.IncidenciaProduccionProvider.GetAll(_transactionManager);
			} 
			catch(Exception ex)
			{
                HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				    throw;
			}
			
			return _entityCollection;
        }
		#endregion
		
		#region Find Methods
		
		/// <summary>
		///  Finds <see cref="IncidenciaProduccion"/> objects from the datasource given a SQL <paramref name="whereClause" />.
		/// </summary>
		/// <param name="whereClause">SQL clause to 'filter' the collection on (ie: 'id > 0 AND id < 10000').</param>
		/// <remarks>Do not include the 'WHERE' on the where clause.</remarks>
        /// <returns>Returns a typed collection of <see cref="IncidenciaProduccion"/> objects.</returns>
		public virtual TList<IncidenciaProduccion> Find(string whereClause)
		{	
			// Search returns IList. The cast back to TList relies on Find returning a TList, and a
			// null result from a swallowed failure passes through as null.
			return (TList<IncidenciaProduccion>)Search(whereClause, null);
		}
		
		/// <summary>
		///  Finds <see cref="IncidenciaProduccion"/> objects from the datasource given a <see cref="IFilterParameterCollection" />.
		/// </summary>
		/// <param name="parameters">A collection containing a FilterExpression (SQL 'WHERE' clause, without the WHERE)
		/// and a collection of filter parameters.</param>
        /// <returns>Returns a typed collection of <see cref="IncidenciaProduccion"/> objects.</returns>
		public virtual TList<IncidenciaProduccion> Find(IFilterParameterCollection parameters)
		{
			// The (string) cast picks the orderBy overload; a null orderBy leaves the ordering to
			// the provider.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		///  Finds <see cref="IncidenciaProduccion"/> objects from the datasource given a <see cref="IFilterParameterCollection" /> and a SQL <paramref name="orderBy" /> clause.
		/// </summary>
		/// <param name="orderBy">SQL clause to 'order' the results on (ie: 'id DESC, name ASC').</param>
		/// <param name="parameters">A collection containing a FilterExpression (SQL 'WHERE' clause, without the WHERE)
		/// and a collection of filter parameters.</param>
        /// <returns>Returns a typed collection of <see cref="IncidenciaProduccion"/> objects.</returns>
		public virtual TList<IncidenciaProduccion> Find(IFilterParameterCollection parameters, string orderBy)
		{
            TList<IncidenciaProduccion> _entityCollection = null;

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try 
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// parameters carries both the filter text and its bound values to the provider
				// within the same transaction scope.
				_entityCollection = _provider.IncidenciaProduccionProvider.Find(_transactionManager, parameters, orderBy);
            } 
            catch(Exception ex)
            {
                HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			
			return _entityCollection;
		}
		
		#endregion Find Methods
		
        #region Insert Methods

        /// <summary>
        ///  Inserts a <see cref="IncidenciaProduccion"/> object into the datasource. 
        /// </summary>
		/// <remarks>
		///  Insert a record in the database based upon the values of the object specified.
		/// </remarks>
        /// <param name="entity">A <see cref="IncidenciaProduccion"/> object.</param>
        /// <returns>Returns <c>true</c> if operation is successful, <c>false</c> if operation fails.</returns>        
		public override bool Insert(IncidenciaProduccion entity)
		{
			bool ret = false; 
			bool bTransaction = false; 
			TransactionManager transactionManager = null;
			
			 try
			{
				SqlNetTiersProvider _provider;
				// This setup overload also reports through bTransaction whether a new transaction
				// was started here, which the commit step relies on.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out _provider);
				ret= _provider.IncidenciaProduccionProvider.Insert(transactionManager, entity);


                // The sync call sits inside the try and before the commit, so an exception thrown
                // by the sync service rolls back the insert just made. A null service (none
                // registered) skips syncing and the insert still commits.
                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                syncService?.Sync(entity, "Insert");
				
				// The commit comes last so that the provider write and the sync step succeed or
				// fail together. bTransaction from the setup call decides whether this method owns
				// the transaction and so commits it here.
				HandleTransactionCommit(transactionManager, bTransaction);
			} 
			catch(Exception ex)
			{
				// On any failure the transaction is rolled back first. The exception policy then
				// decides whether to rethrow. If it does not rethrow, the method returns false.
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
            
			return ret;
		}

        /// <summary>
        ///  Inserts a <see cref="IncidenciaProduccion"/> object into the datasource. 
        /// </summary>
		/// <remarks>
		///  Insert a record in the database based upon the values of the object specified.
		/// </remarks>
        /// <param name="entityCollection">A <see cref="TList{IncidenciaProduccion}"/> object.</param>
        /// <returns>Returns the inserted collection.</returns>        
		public virtual TList<IncidenciaProduccion> Insert(TList<IncidenciaProduccion> entityCollection)
		{
			bool bTransaction = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			 try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out _provider);
                // The sync list is built before the provider call and holds the same entity
                // references as entityCollection, typed as EntityBase so the sync service receives
                // a plain list.
                var syncEntityCollection = new List<EntityBase>();
                foreach (EntityBase entity in (IEnumerable)entityCollection)
                    syncEntityCollection.Add(entity); 

				_provider.IncidenciaProduccionProvider.Insert(transactionManager, entityCollection);


                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // The whole batch is passed to sync in one call after the bulk insert. A sync
                // exception rolls back every row of the batch, not just one.
                syncService?.Sync(syncEntityCollection, "Insert");
				
				HandleTransactionCommit(transactionManager, bTransaction);
			} 
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The input collection is returned even when the exception policy swallowed a failure,
			// so callers cannot tell from the return value alone whether the rows were stored.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods

   		/// <summary>
		///  Updates an existing <see cref="IncidenciaProduccion"/> object in the datasource.
		/// </summary>
		/// <remarks>
		///  Updates an existing record in the database based upon the primary key(s) of the object and also updates the updatable values.
		/// </remarks>
		/// <param name="entity">A <see cref="IncidenciaProduccion"/> object.</param>
        /// <returns>Returns <c>true</c> if operation is successful, <c>false</c> if operation fails.</returns>        
		public override bool Update(IncidenciaProduccion entity)
		{
			bool ret = false;
			bool bTransaction = false; 
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				// Update changes the row identified by the entity's primary key. ret is the
				// provider's result, and it stays false when a swallowed exception occurred.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out _provider);
				ret=_provider.IncidenciaProduccionProvider.Update(transactionManager, entity);


                // The sync step runs before the commit, so a sync failure undoes the update.
                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                syncService?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, bTransaction);
			} 
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return ret;
		}
		
		/// <summary>
		///  Updates an existing <see cref="IncidenciaProduccion"/> object in the datasource.
		/// </summary>
		/// <remarks>
		///  Updates an existing record in the database based upon the primary key(s) of the object and also updates the updatable values.
		/// </remarks>
		/// <param name="entityCollection">A <see cref="TList{IncidenciaProduccion}"/> object.</param>
        /// <returns>Returns the updated collection.</returns>        
		public virtual TList<IncidenciaProduccion> Update(TList<IncidenciaProduccion> entityCollection)
		{
			bool bTransaction = false; 
            TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out _provider);
                // The references are collected before the bulk update so that the sync step gets
                // the full batch in one call.
                var syncEntityCollection = new List<EntityBase>();
                foreach (EntityBase entity in (IEnumerable)entityCollection)
                    syncEntityCollection.Add(entity); 
                _provider.IncidenciaProduccionProvider.Update(transactionManager, entityCollection);


                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                syncService?.Sync(syncEntityCollection, "Update");
				
				HandleTransactionCommit(transactionManager, bTransaction);
			} 
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion

        #region Save Methods

        /// <summary>
        ///  Saves an existing <see cref="IncidenciaProduccion"/> object to the datasource.
        /// </summary>
        /// <remarks>
        ///  This method will Insert the <see cref="IncidenciaProduccion" /> if new, or Update it if it already exists.
        /// </remarks>
        /// <param name="entity">A <see cref="IncidenciaProduccion"/> object.</param>
        /// <returns>Returns the <see cref="IncidenciaProduccion"/> that was saved.</returns>
        public override IncidenciaProduccion Save(IncidenciaProduccion entity)
        {
            bool bTransaction = false; 
            TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider _provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out _provider);
                // The provider chooses between insert and update. The same entity instance is
                // returned, with whatever state the provider gave it.
                _provider.IncidenciaProduccionProvider.Save(transactionManager, entity);


                // Save reports "Update" to sync whether the provider inserted a new row or updated
                // an existing one.
                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                syncService?.Sync(entity, "Update");
				
                HandleTransactionCommit(transactionManager, bTransaction);
            } 
            catch(Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }				
			
            return entity;
        }

		
		/// <summary>
		///  Saves an existing <see cref="IncidenciaProduccion"/> object to the datasource.
		/// </summary>
		/// <remarks>
		///  This method will Insert the <see cref="IncidenciaProduccion" /> if new, or Update it if it already exists.
        /// </remarks>
		/// <param name="entityCollection">A <see cref="TList{IncidenciaProduccion}"/> object.</param>
        /// <returns>Returns the collection that was saved.</returns>
        public virtual TList<IncidenciaProduccion> Save(TList<IncidenciaProduccion> entityCollection)
        {
            bool bTransaction = false; 
            TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider;
			
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out _provider);
                var syncEntityCollection = new List<EntityBase>();
                foreach (EntityBase entityItem in (IEnumerable)entityCollection)
                    syncEntityCollection.Add(entityItem); 
                _provider.IncidenciaProduccionProvider.Save(transactionManager, entityCollection);


                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // As with the single-entity Save, the batch is reported to sync as "Update"
                // regardless of which rows were new.
                syncService?.Sync(syncEntityCollection, "Update");
				
                HandleTransactionCommit(transactionManager, bTransaction);
            } 
            catch(Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }				
			
            return entityCollection;
        }
		#endregion
		
		
		#region Delete Methods

        /// <summary>
        ///  Deletes a <see cref="IncidenciaProduccion"/> object from the datasource.
        /// </summary>
        /// <param name="entity">A <see cref="IncidenciaProduccion"/> object.</param>
        /// <returns>Returns <c>true</c> if operation is successful, <c>false</c> if operation fails.</returns>
		/// <remarks>
		/// <see cref="IncidenciaProduccion"/> deletion. Deletes based on primary key(s) of the entity object passed in.
		/// </remarks>
        public override bool Delete(IncidenciaProduccion entity)
        {
            bool ret = false;
            bool bTransaction = false; 
            TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider _provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out _provider);
                // ret is the provider's result; it is also false when the exception policy
                // swallowed an error.
                ret = _provider.IncidenciaProduccionProvider.Delete(transactionManager, entity);


                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // The entity is handed to sync after the row is deleted but before the commit. A
                // sync exception therefore restores the row through the rollback.
                syncService?.Sync(entity, "Delete");
				
                HandleTransactionCommit(transactionManager, bTransaction);
            } 
            catch(Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return ret;
        }

        /// <summary>
        ///  Deletes a list of <see cref="IncidenciaProduccion"/> objects from the datasource.
        /// </summary>
        /// <param name="entityCollection">A <see cref="TList{IncidenciaProduccion}"/> object.</param>
        /// <returns>Returns the collection that was deleted.</returns>
		/// <remarks>
		///  Deletes multiple records in DataSource table, based on the primary keys of the entities passed into the method.
		/// </remarks>
        public virtual TList<IncidenciaProduccion> Delete(TList<IncidenciaProduccion> entityCollection)
        {
            bool bTransaction = false; 
            TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider;
			
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out _provider);
                var syncEntityCollection = new List<EntityBase>();
                foreach (EntityBase entity in (IEnumerable)entityCollection)
                    syncEntityCollection.Add(entity); 
                // All deletions in the batch share one transaction and are rolled back together on
                // any failure, including a failure in sync.
                _provider.IncidenciaProduccionProvider.Delete(transactionManager, entityCollection);


                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                syncService?.Sync(syncEntityCollection, "Delete");
				
                HandleTransactionCommit(transactionManager, bTransaction);
            } 
            catch(Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entityCollection;
        }

        /// <summary>
        /// Deletes a <see cref="IncidenciaProduccion"/> object from the datasource.
        /// </summary>
        /// <param name="key">
        ///  An <see cref="IncidenciaProduccionKey"/> as the primary key for the specific <see cref="IncidenciaProduccion"/> object you wish to delete.
        /// </param>
        /// <returns>Returns <c>true</c> if operation is successful, <c>false</c> if operation fails.</returns>
        public bool Delete(IncidenciaProduccionKey key)
        {
            // The key object must not be null, since its field is read directly.
            return Delete(key.IdIncidenciaProduccion);
        }


        /// <summary>
        ///  Deletes a <see cref="IncidenciaProduccion"/> object from the datasource.
        /// </summary>
        /// <param name="_idIncidenciaProduccion">Unique identifier.</param>
        /// <returns>Returns <c>true</c> if operation is successful, <c>false</c> if operation fails.</returns>
        public virtual bool Delete(System.Int64 _idIncidenciaProduccion)
        {
            bool ret = false;
			
            bool bTransaction = false; 
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider _provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out _provider);
                // This overload deletes by key only. It makes no sync call, unlike
                // Delete(IncidenciaProduccion), so syncing depends on which overload a caller
                // uses.
                ret = _provider.IncidenciaProduccionProvider.Delete(transactionManager, _idIncidenciaProduccion);
				

                HandleTransactionCommit(transactionManager, bTransaction);
            } 
            catch(Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return ret;
        }
		#endregion

		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IncidenciaProduccion"/> object with criteria based of its primary key. 
		/// </summary>
		/// <param name="_idIncidenciaProduccion">Unique identifier.</param>
		/// <param name="deep">
		///		<para>
		///			If True: all properties of the entity will be fetched that is related via FKs.
		///			If False: all properties of the entity will be fetched that is related via FKs
		///                              except collections.
        ///		</para>
		/// </param>
		/// <returns>
		/// Returns an instance of the <see cref="IncidenciaProduccion"/> object.
		/// </returns>
        /// <remarks>
        /// This method implements the DeepLoad pattern that fetches the requested object and all the hierarchy.
        /// You can specify the depth of the load via the deep parameter.
        /// </remarks>
        public virtual IncidenciaProduccion DeepLoadByIdIncidenciaProduccion(System.Int64 _idIncidenciaProduccion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            // Reading ConnectionScope.Current has no effect on the rest of this method.
            bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
            // The lookup runs in its own call, so its transaction handling is separate from the
            // DeepLoad that follows.
            IncidenciaProduccion entity = GetByIdIncidenciaProduccion(_idIncidenciaProduccion);
			
			// A missing row (or a swallowed lookup error) gives null and skips the deep load, so
			// the method returns null without touching child data.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
            return entity;
        }

        /// <summary>
        /// Deep Load the entire hierarchy of child properties for the entity.
        /// </summary>
        /// <param name="entity"><see cref="IncidenciaProduccion"/> instance</param>
        public virtual void DeepLoad(IncidenciaProduccion entity)
        {
			// Defaults: shallow load (collections excluded), IncludeChildren with no types listed.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Load the entire hierarchy of child properties for the entity.
        /// </summary>
        /// <param name="entity"><see cref="IncidenciaProduccion"/> instance</param>
		/// <param name="deep">
		///		<para>
		///			If True: all properties of the entity will be fetched that is related via FKs.
        ///          If False: all properties of the entity will be fetched that is related via FKs
        ///                      except collections.
        ///		</para>
		/// </param>
        /// <remarks>
        /// This method implements the DeepLoad pattern that fetches the requested object and all the hierarchy. You can specify the depth of the load via the deep parameter.
        /// </remarks>
        public virtual void DeepLoad(IncidenciaProduccion entity, bool deep)
        {
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Load the hierarchy based on specific criteria.
        /// </summary>
        /// <param name="entity"><see cref="IncidenciaProduccion"/> object from which to deep load from.</param>
        /// <param name="deep">Load a deep or shallow hierarchy of children.</param>
        /// <param name="deepLoadType">Type of DeepLoad (Exclude, Include or Default).</param>
        /// <param name="childTypes">
        ///   List of child types to load when using <see cref="DeepLoadType"/>.Include 
        ///   or <see cref="DeepLoadType"/>.Exclude.
        /// </param>
        public virtual void DeepLoad(IncidenciaProduccion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes) 
		{		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Deep loading only reads, so there is no commit step. A failure still rolls back
				// the transaction that was used.
				_provider.IncidenciaProduccionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
        }
        

		/// <summary>
		///  Deep Loads the <see cref="TList{IncidenciaProduccion}"/> object. 
		/// </summary>
		/// <remarks>
		///		Use this method when you need not only the object specified, but all of it's children as well.
		/// </remarks>
        /// <param name="entityCollection">A <see cref="TList{IncidenciaProduccion}"/> object.</param>
        public virtual void DeepLoad(TList<IncidenciaProduccion> entityCollection)
        {
            this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
		///		Deep Loads the <see cref="TList{IncidenciaProduccion}"/> object. 
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{IncidenciaProduccion}"/> object.</param>
		/// <param name="deep">
		///     <para>
		///			If True: all properties of the entity will be fetched that is related via FKs.
		///			If False: all properties of the entity will be fetched that is related via FKs
		///                              except collections.
		///		</para>
		/// </param>
        /// <remarks>
        /// This method implements the DeepLoad pattern that fetches the requested object and all the hierarchy. You can specify the depth of the load via the deep parameter.
        /// </remarks>
        public virtual void DeepLoad(TList<IncidenciaProduccion> entityCollection, bool deep)
        {
            this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Load the hierarchy based on specific criteria.
        /// </summary>
        /// <param name="entityCollection"><see cref="TList{IncidenciaProduccion}"/> Collection of <see cref="IncidenciaProduccion"/> objects from which to deep load records from.</param>
        /// <param name="deep">Load a deep or shallow hierarchy of children.</param>
        /// <param name="deepLoadType">Type of DeepLoad (Exclude, Include or Default).</param>
        /// <param name="childTypes">
        ///   List of child types to load when using <see cref="DeepLoadType"/>.Include 
        ///   or <see cref="DeepLoadType"/>.Exclude.
        /// </param>
        public override void DeepLoad(TList<IncidenciaProduccion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes) 
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// All entities in the collection are loaded with the same deep, deepLoadType and
				// childTypes settings.
				_provider.IncidenciaProduccionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

        #endregion

		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="IncidenciaProduccion"/> object.
		/// </summary>
		/// <param name="entity"><see cref="IncidenciaProduccion"/> instance</param>
		/// <returns>Returns true if successful</returns>
		public override bool DeepSave(IncidenciaProduccion entity) 
		{
			// Defaults to IncludeChildren with no child types listed.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);	
		}

        /// <summary>
        /// Deep Save the entity.
        /// </summary>
        /// <param name="entity"><see cref="IncidenciaProduccion"/> instance</param>
        /// <param name="childTypes">
        ///   List of child types to save when using <see cref="DeepSaveType"/>.Include 
        ///   or <see cref="DeepSaveType"/>.Exclude.
        /// </param>
        /// <returns>Returns true if operation succeeded.</returns>
		public override bool DeepSave(IncidenciaProduccion entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool ret = false;

			bool bTransaction = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out _provider);
				// Deep save writes the object graph without calling the sync service, unlike
				// Insert, Update, Save and Delete.
				ret = _provider.IncidenciaProduccionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, bTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return ret;		
		}
	
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="IncidenciaProduccion"/> instances.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{IncidenciaProduccion}"/> instance</param>
		/// <returns>Returns true if successful</returns>
		public virtual bool DeepSave(TList<IncidenciaProduccion> entityCollection) 
		{
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);	
		}
		
        /// <summary>
        /// Deep Save the entire object graph of the <see cref="IncidenciaProduccion"/> instances. 
        /// </summary>
        /// <param name="entityCollection"><see cref="TList{IncidenciaProduccion}"/> instance</param>
        /// <param name="childTypes">
        ///   List of child types to save when using <see cref="DeepSaveType"/>.Include 
        ///   or <see cref="DeepSaveType"/>.Exclude.
        /// </param>
        /// <returns>Returns true if operation succeeded.</returns>
		public override bool DeepSave(TList<IncidenciaProduccion> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool ret = false;

			bool bTransaction = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out _provider);
				// The whole collection's graph is saved in one transaction and committed only if
				// the provider call returns without an exception.
				ret = _provider.IncidenciaProduccionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, bTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return ret;		
		}
	
		#endregion
	}
}
