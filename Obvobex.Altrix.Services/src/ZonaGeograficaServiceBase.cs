using System; 
using System.Collections; 
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// The <see cref="ZonaGeograficaServiceBase"/> class defines methods to get, insert, update or delete data from the 'ZonaGeografica' table.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class ZonaGeograficaServiceBase : ServiceBase<ZonaGeografica, ZonaGeograficaKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Constructors
		///<summary>
		///  Creates a new <see cref="ZonaGeograficaServiceBase"/> instance.
		///</summary>
		public ZonaGeograficaServiceBase()
		{
		}

		#endregion
		
		#region Web Methods
		
		/// <summary>
		/// Creates and returns a new <see cref="ZonaGeografica"/> instance.
		/// </summary>
		/// <remarks>
		/// Use this method to create new instances instead of the default Object constructor.
		/// </remarks>
		public static ZonaGeografica CreateZonaGeografica(string _idZonaGeografica, string _zonaGeografica)
		{
			// Only the two given fields are set; every other property keeps the default the entity
			// constructor gives it.
			ZonaGeografica entity = new ZonaGeografica();
			entity.IdZonaGeografica = _idZonaGeografica;
			entity.ZonaGeografica = _zonaGeografica;
			return entity;
		}

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>
		/// If the row was not found in the DataSource, a null ZonaGeografica is returned.
		/// </remarks>
		public override ZonaGeografica Get(ZonaGeograficaKey key)
		{
			// Unpacks the key's single column and delegates, so a lookup by key follows the same
			// transaction and exception handling as a lookup by id.
			return GetByIdZonaGeografica(key.IdZonaGeografica);
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>
		/// If the row was not found in the DataSource, a null ZonaGeografica is returned.
		/// </remarks>
		public virtual ZonaGeografica GetByIdZonaGeografica(string _idZonaGeografica)
		{
			 ZonaGeografica entity = null;
			TransactionManager tm = null; 
			SqlNetTiersProvider _dataSource = null;
			try
			{
				// Reads use the two-argument setup that gives no default-transaction flag, so this
				// method never commits; it only rolls back on failure.
				tm = HandleTransactionAndProviderSetup( tm, out _dataSource);

				entity = _dataSource.ZonaGeograficaProvider.GetByIdZonaGeografica(tm, _idZonaGeografica);
			}
            catch (Exception exc)
            {
                // Rollback runs before the policy decides whether to rethrow, so the connection is
                // released even when the exception is swallowed.
                HandleTransactionRollback(tm);
                // When the layer policy returns false the exception is swallowed and the caller
                // gets null, the same as when no row is found.
                if (DomainUtil.HandleException(exc, ServiceBaseCore<ZonaGeografica, ZonaGeograficaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }
			return entity;
		}	
		#endregion Web Methods

		#region IEntityServiceModel
		public IList Get() {
			// The cast works because TList is used as a non-generic IList here; a null result from
			// a swallowed error passes through as null.
			return (System.Collections.IList)this.GetAll();
		}
		
		public virtual System.Object Add() {
			// Creation goes through AppService instead of CreateZonaGeografica, so no fields are
			// set here.
			return AppService.Create<ZonaGeografica>();
		}
		
		public void SaveEntity(object entity) {
			// The object must be a ZonaGeografica; any other type fails the cast with
			// InvalidCastException before any transaction is opened.
			this.Save((ZonaGeografica)entity);
		}
		
		public bool DeleteEntity(object entity) {
			return this.Delete((ZonaGeografica)entity);
		}

		public virtual void Cancel(object entity){
			// Cancel touches no data source and opens no transaction.
			Obvobex.Altrix.Services.AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key) {
			// A null key returns null without reaching the data layer; a non-string key fails the
			// cast.
			if (key == null) return null;
			
			return GetByIdZonaGeografica((System.String)key);
		}
		
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			Obvobex.Altrix.Data.SqlFilterParameterCollection filterParameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			// The where clause is set as raw filter text, so it is passed through to the provider
			// as written and not as separate parameters.
			filterParameters.FilterExpression = whereClause;
			
			return (System.Collections.IList)this.Find(filterParameters, orderBy);
		}
		
		public System.Type GetEntityType() {
			return typeof(ZonaGeografica);
		}
		
		#endregion

		#region Web Methods
		/// <summary>
		///	Gets All rows from the DataSource.
		/// </summary>
		/// <returns>Returns a typed collection of ZonaGeografica objects.</returns>
		public override TList<ZonaGeografica> GetAll()
		{		
			TList<ZonaGeografica> rows = null;
			TransactionManager tm = null; 
			SqlNetTiersProvider _dataSource = null;
			
			try
			{
				// GetAll follows the same read pattern: no commit, rollback only on error, and
				// null when the policy swallows the exception.
				tm = HandleTransactionAndProviderSetup( tm, out _dataSource);
				
				rows = _dataSource.ZonaGeograficaProvider.GetAll(tm);
			}
            catch (Exception exc)
            {
                HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ZonaGeografica, ZonaGeograficaKey>.layerExceptionPolicy))
				{
					throw;
				}
            }
			
			return rows;
		}
		
		
		/// <summary>
		///	Finds rows in the DataSource that satisfies the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">The SQL WHERE clause to be applied.</param>
		/// <returns>Returns a TList of ZonaGeografica objects.</returns>	
		public virtual TList<ZonaGeografica> Find(string whereClause)
		{
			// Goes through Search, so a swallowed error gives null and the cast passes that null
			// through.
			return ( TList<ZonaGeografica>) Search(whereClause, null);
		}
		
		/// <summary>
		///	Finds rows in the DataSource that satisfies the specified WHERE clause.
        /// </summary>
        /// <param name="parameters">A collection of <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> instances</param>
		/// <returns>Returns a TList of ZonaGeografica objects.</returns>			
		public virtual TList<ZonaGeografica> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks this type's Find overload with the order-by argument
			// instead of another overload that takes null.
			return Find(parameters, (string)null);
		}

		/// <summary>
		///	Finds rows in the DataSource that satisfies the specified WHERE clause and returns the specified SQL ORDER BY clause.
		/// </summary>
		/// <param name="parameters">The filter parameters to be applied.</param>
		/// <param name="orderBy">The SQL ORDER BY clause to append.</param>
		/// <returns>Returns a TList of ZonaGeografica objects.</returns>
		public virtual TList<ZonaGeografica> Find(IFilterParameterCollection parameters, string orderBy)
		{		
			TransactionManager tm = null; 
			TList<ZonaGeografica> rows = null;
			SqlNetTiersProvider _dataSource = null;
			
            try
            {
				tm = HandleTransactionAndProviderSetup( tm, out _dataSource);

                // A null orderBy is passed straight to the provider, which leaves ordering to it.
                rows = _dataSource.ZonaGeograficaProvider.Find(tm, parameters, orderBy);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ZonaGeografica, ZonaGeograficaKey>.layerExceptionPolicy))
				{
					throw;
				}
            }
			return rows;
		}


		/// <summary>
		///	Inserts a ZonaGeografica object.
		/// </summary>
		/// <param name="entity">A ZonaGeografica object.</param>
		public override bool Insert(ZonaGeografica entity)
		{
			bool ret = false;
			bool isTransactionByDefault;
			TransactionManager tm = null; 
			
            try
            {
				SqlNetTiersProvider _dataSource;
				// The three-argument setup reports whether this call owns the transaction; only
				// then does the later commit apply, so an enclosing scope keeps control.
				tm = HandleTransactionAndProviderSetup( tm, out isTransactionByDefault, out _dataSource );

				ret = _dataSource.ZonaGeograficaProvider.Insert(tm, entity);

				// Sync runs before the commit, inside the same try; if it throws, the insert is
				// rolled back. A missing sync service is skipped by the null-conditional call.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");

				// Commit comes last so that a failure in either the insert or the sync leaves
				// nothing committed.
				HandleTransactionCommit(tm, isTransactionByDefault);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ZonaGeografica, ZonaGeograficaKey>.layerExceptionPolicy))
				{
					throw;
				}				
            }
			// False is returned both when the provider reports no insert and when the policy
			// swallows an exception.
			return ret;
		}
		
		/// <summary>
		///	Inserts a collection of ZonaGeografica objects.
		/// </summary>
		/// <param name="entityCollection">A TList of ZonaGeografica objects.</param>
		public virtual TList<ZonaGeografica> Insert(TList<ZonaGeografica> entityCollection)
		{
			bool isTransactionByDefault;
			TransactionManager tm = null; 
			SqlNetTiersProvider _dataSource = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup( tm, out isTransactionByDefault, out _dataSource);

				// The entities are copied into an EntityBase list because the sync service is
				// called with a list of that type; a null collection throws here and goes through
				// rollback.
				List<EntityBase> entityBaseList = new List<EntityBase>();
				foreach (EntityBase entityBase in entityCollection)
				    entityBaseList.Add(entityBase);

				_dataSource.ZonaGeograficaProvider.Insert(tm, entityCollection);

				// One sync call covers the whole batch, made only after the provider insert has
				// returned.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityBaseList, "Insert");

				this.HandleTransactionCommit(tm, isTransactionByDefault);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ZonaGeografica, ZonaGeograficaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same collection that was passed in is returned, even when the exception was
			// swallowed and nothing was stored.
			return entityCollection;
		}
			
		/// <summary>
		///	Updates an existing ZonaGeografica object.
		/// </summary>
		/// <param name="entity">An existing ZonaGeografica object.</param>
		public override bool Update(ZonaGeografica entity)
		{
			bool ret = false;
			bool isTransactionByDefault;
			TransactionManager tm = null; 
			
			try
			{
				SqlNetTiersProvider _dataSource;
				tm = HandleTransactionAndProviderSetup( tm, out isTransactionByDefault, out _dataSource);
				
				ret = _dataSource.ZonaGeograficaProvider.Update(tm, entity);

				// Sync runs before the commit, so a sync failure rolls the update back.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(tm, isTransactionByDefault);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ZonaGeografica, ZonaGeograficaKey>.layerExceptionPolicy))
				{
					throw;
				}			
			}
			return ret;
		}

		/// <summary>
		///	Updates a collection of existing ZonaGeografica objects.
		/// </summary>
		/// <param name="entityCollection">A TList of existing ZonaGeografica objects.</param>
		public virtual TList<ZonaGeografica> Update(TList<ZonaGeografica> entityCollection)
		{
			bool isTransactionByDefault;
			TransactionManager tm = null;
			SqlNetTiersProvider _dataSource = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup( tm, out isTransactionByDefault, out _dataSource);

				List<EntityBase> entityBaseList = new List<EntityBase>();
				foreach (EntityBase entityBase in entityCollection)
				    entityBaseList.Add(entityBase);

				_dataSource.ZonaGeograficaProvider.Update(tm, entityCollection);

				// The list built before the provider call is sent to sync as one batch labeled
				// "Update".
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityBaseList, "Update");

				this.HandleTransactionCommit(tm, isTransactionByDefault);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ZonaGeografica, ZonaGeograficaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		/// <summary>
		///	Saves an existing ZonaGeografica object.
		/// </summary>
		/// <param name="entity">An existing ZonaGeografica object.</param>
		public override ZonaGeografica Save(ZonaGeografica entity)
		{
			bool isTransactionByDefault;
			TransactionManager tm = null; 
			
			try
			{
				SqlNetTiersProvider _dataSource;
				tm = HandleTransactionAndProviderSetup( tm, out isTransactionByDefault, out _dataSource);

				// Save lets the provider choose insert, update or delete per entity state, yet
				// sync is always told "Update".
				_dataSource.ZonaGeograficaProvider.Save(tm, entity);
				
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(tm, isTransactionByDefault);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ZonaGeografica, ZonaGeograficaKey>.layerExceptionPolicy))
				{
					throw;
				}			
			}
 		
 			// The same entity instance is returned whether or not the save succeeded.
 			return entity;
		}


		/// <summary>
		///	Saves a collection of ZonaGeografica objects.
		/// </summary>
		/// <param name="entityCollection">A TList of ZonaGeografica objects.</param>
		public virtual TList<ZonaGeografica> Save(TList<ZonaGeografica> entityCollection)
		{
			bool isTransactionByDefault;
			TransactionManager tm = null; 
			SqlNetTiersProvider _dataSource = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup( tm, out isTransactionByDefault, out _dataSource);

				List<EntityBase> entityBaseList = new List<EntityBase>();
				foreach (EntityBase entityBase in entityCollection)
				    entityBaseList.Add(entityBase);

				_dataSource.ZonaGeograficaProvider.Save(tm, entityCollection);
				
				// As with the single save, the whole batch is reported to sync as "Update"
				// whatever each entity's state was.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityBaseList, "Update");

				this.HandleTransactionCommit(tm, isTransactionByDefault);
            }
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ZonaGeografica, ZonaGeograficaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
 
 			return entityCollection;           
		}	

		
		/// <summary>
		///	Deletes an existing ZonaGeografica object.
		/// </summary>
		/// <param name="entity">An existing ZonaGeografica object.</param>
		public override bool Delete(ZonaGeografica entity)
		{
			bool ret = false;
			bool isTransactionByDefault;
			TransactionManager tm = null; 
			
            try
            {
				SqlNetTiersProvider _dataSource;
				tm = HandleTransactionAndProviderSetup( tm, out isTransactionByDefault, out _dataSource);
				
				ret = _dataSource.ZonaGeograficaProvider.Delete(tm, entity);

				// Sync is told "Delete" before commit; if it throws, the row deletion is rolled
				// back.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(tm, isTransactionByDefault);			
			}
            catch (Exception exc)
            {
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ZonaGeografica, ZonaGeograficaKey>.layerExceptionPolicy))
				{
					throw;
				}				
            }		
			return ret;
		}
		
		/// <summary>
		///	Deletes a collection of existing ZonaGeografica objects.
		/// </summary>
		/// <param name="entityCollection">A TList of existing ZonaGeografica objects.</param>
		public virtual TList<ZonaGeografica> Delete(TList<ZonaGeografica> entityCollection)
		{
			bool isTransactionByDefault;
			TransactionManager tm = null; 
			SqlNetTiersProvider _dataSource = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup( tm, out isTransactionByDefault, out _dataSource);

				List<EntityBase> entityBaseList = new List<EntityBase>();
				foreach (EntityBase entityBase in entityCollection)
				    entityBaseList.Add(entityBase);

				_dataSource.ZonaGeograficaProvider.Delete(tm, entityCollection);
				
				// The list is built before the provider delete runs, so sync gets every entity
				// that was passed in.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityBaseList, "Delete");

				this.HandleTransactionCommit(tm, isTransactionByDefault);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ZonaGeografica, ZonaGeograficaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;            
		}	
		
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		public bool Delete(ZonaGeograficaKey key)
		{
			// Delegates to the id overload, which does not call the sync service.
			return Delete(key.IdZonaGeografica);
		}
		
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		public virtual bool Delete(System.String _idZonaGeografica)
		{
			bool ret = false;
			bool isTransactionByDefault;
			TransactionManager tm = null; 
			
            try
            {
				SqlNetTiersProvider _dataSource;
				tm = HandleTransactionAndProviderSetup( tm, out isTransactionByDefault, out _dataSource );

				// Deletion by id alone does not call the sync service, unlike the entity-based
				// deletes.
				ret = _dataSource.ZonaGeograficaProvider.Delete(tm, _idZonaGeografica);

				HandleTransactionCommit(tm, isTransactionByDefault);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ZonaGeografica, ZonaGeograficaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return ret;
		}
		
		#endregion
						
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="ZonaGeografica"/> object with criteria based on the mapping in the Xml Function file
		/// </summary>
		/// <remarks>
		///  Use this method to Load an item from the database based on the name of a method in the Xml configuration file
		///  and if any child records need to be loaded as well.
		/// </remarks>
		/// <param name="_idZonaGeografica">String IdZonaGeografica.</param>
		/// <param name="deep">Boolean flag to recursively load all child objects which have been mapped in the <see href="NetToiersFunction.xml"/> file.</param>
		/// <param name="deepLoadType">Type of deep load to perform.</param>
		/// <param name="childTypes">The child types to load when performing a <see cref="DeepLoadType.IncludeChildren"/> load.</param>
		/// <returns><see cref="ZonaGeografica"/> object or null</returns>
		public virtual ZonaGeografica DeepLoadByIdZonaGeografica(System.String _idZonaGeografica, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This value is never read; the lookup and deep load below each manage their own
			// transaction.
			bool isTransactionByDefault = ConnectionScope.Current.HasTransaction;
			ZonaGeografica entity = GetByIdZonaGeografica(_idZonaGeografica);			
			// A missing row skips the deep load and null is returned.
			if (entity != null)
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
				
							
			return entity;
		}


		/// <summary>
		/// Deep Loads the <see cref="ZonaGeografica"/> object based on the mapping in the Xml Function file.
		/// </summary>
		/// <param name="entity"><see cref="ZonaGeografica"/> instance</param>	
		public virtual void DeepLoad(ZonaGeografica entity)
		{
			// Loads only the first level of mapped children, with no type filter.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ZonaGeografica"/> object with the option to recursively load the 
		/// <see cref="ZonaGeografica"/> object's child collections in the ZonaGeografica.config (the dao.config file for the .NetTiers).
		/// </summary>
		/// <param name="entity"><see cref="ZonaGeografica"/> instance</param>
		/// <param name="deep">Boolean indicating if we should fully load all 
		///	    mapped child object properties</param>		
		public virtual void DeepLoad(ZonaGeografica entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}


		/// <summary>
		/// Deep Loads the <see cref="ZonaGeografica"/> object with the option to recursively load the 
		/// <see cref="ZonaGeografica"/> object's child collections in the ZonaGeografica.config (the dao.config file for the .NetTiers)
		/// and a Type array to exclude child types from getting loaded.
		/// </summary>
		/// <param name="entity"><see cref="ZonaGeografica"/> instance</param>
		/// <param name="deep">Boolean indicating if we should fully load all 
		///	    mapped child object properties</param>
		/// <param name="deepLoadType">Type of deep load to perform.</param>
		/// <param name="childTypes">ZonaGeografica Type Array of child types to load or exclude. Use an exclude <see cref="DeepLoadType"/> for specifying which child types in the ZonaGeografica.config (the dao.config file for the .NetTiers) not to fully load.</param>
		public virtual void DeepLoad(ZonaGeografica entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider _dataSource = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup( tm, out _dataSource);
				
				// Deep loads only read, so they roll back on failure but never commit.
				_dataSource.ZonaGeograficaProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
            catch (Exception exc)
            {
                HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ZonaGeografica, ZonaGeograficaKey>.layerExceptionPolicy))
				{
					throw;
				}
            }
		}

		
		/// <summary>
		/// Deep Loads the <see cref="ZonaGeografica"/> object with criteria based on the mapping in the Xml Function file
		/// </summary>
		/// <param name="entityCollection">A list of <see cref="ZonaGeografica"/> instances.</param>
		public virtual void DeepLoad(TList<ZonaGeografica> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="ZonaGeografica"/> object with criteria based on the mapping in the Xml Function file
		/// </summary>
		/// <param name="entityCollection">A list of <see cref="ZonaGeografica"/> instances.</param>
		/// <param name="deep">Boolean flag to recursively load all child objects which have been mapped in the <see href="NetToiersFunction.xml"/> file.</param>
		public virtual void DeepLoad(TList<ZonaGeografica> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="ZonaGeografica"/> object with criteria based on the mapping in the Xml Function file
		/// </summary>
		/// <param name="entityCollection">A list of <see cref="ZonaGeografica"/> instances.</param>
		/// <param name="deep">Boolean flag to recursively load all child objects which have been mapped in the <see href="NetToiersFunction.xml"/> file.</param>
		/// <param name="deepLoadType">Type of deep load to perform.</param>
		/// <param name="childTypes">The child types to load when performing a <see cref="DeepLoadType.IncludeChildren"/> load.</param>
		public override void DeepLoad(TList<ZonaGeografica> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider _dataSource = null;
			try
			{
				tm = HandleTransactionAndProviderSetup( tm, out _dataSource);
				
				_dataSource.ZonaGeograficaProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
            catch (Exception exc)
            {
                HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ZonaGeografica, ZonaGeograficaKey>.layerExceptionPolicy))
				{
					throw;
				}
            }
		}

		#endregion		
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the ZonaGeografica object with criteria based on a ZonaGeografica
		/// instance
		/// </summary>
		/// <param name="entity">ZonaGeografica instance</param>
		public override bool DeepSave(ZonaGeografica entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}	
	
		/// <summary>
		/// Deep Save the entire object graph of the ZonaGeografica object with criteria based on a ZonaGeografica
		/// instance
		/// </summary>
		/// <param name="entity">ZonaGeografica instance</param>
		/// <param name="deepSaveType">Type of deep save to perform.</param>
		/// <param name="childTypes">The child types to save when performing a <see cref="DeepSaveType.IncludeChildren"/> save.</param>
		public override bool DeepSave(ZonaGeografica entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool isTransactionByDefault;
			TransactionManager tm = null;
			SqlNetTiersProvider _dataSource = null;
			bool ret = false;
			
			try
			{
				tm = HandleTransactionAndProviderSetup( tm, out isTransactionByDefault, out _dataSource);

				// Deep saves do not call the sync service; only the plain insert, update, save and
				// delete methods do.
				ret = _dataSource.ZonaGeograficaProvider.DeepSave(tm, entity, deepSaveType, childTypes);			
				
				HandleTransactionCommit(tm, isTransactionByDefault);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ZonaGeografica, ZonaGeograficaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return ret;
		}
		

		/// <summary>
		/// Deep Save the entire object graph of a collection of ZonaGeografica objects
		/// </summary>
		/// <param name="entityCollection">A TList of ZonaGeografica instances</param>
		public virtual bool DeepSave(TList<ZonaGeografica> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}	
	
		/// <summary>
		/// Deep Save the entire object graph of a collection of ZonaGeografica objects
		/// </summary>
		/// <param name="entityCollection">A TList of ZonaGeografica instances</param>
		/// <param name="deepSaveType">Type of deep save to perform.</param>
		/// <param name="childTypes">The child types to save when performing a <see cref="DeepSaveType.IncludeChildren"/> save.</param>
		public override bool DeepSave(TList<ZonaGeografica> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool isTransactionByDefault;
			TransactionManager tm = null;
			SqlNetTiersProvider _dataSource = null;
			bool ret = false;
			
			try
			{
				tm = HandleTransactionAndProviderSetup( tm, out isTransactionByDefault, out _dataSource);

				ret = _dataSource.ZonaGeograficaProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);			
				
				HandleTransactionCommit(tm, isTransactionByDefault);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, ServiceBaseCore<ZonaGeografica, ZonaGeograficaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return ret;
		}
		#endregion
	}
} // end namespace
