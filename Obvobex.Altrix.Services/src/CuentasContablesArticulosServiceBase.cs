using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///	The base service class responsible for providing
	///	business operations for Obvobex.Altrix.Model.CuentasContablesArticulos objects.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class CuentasContablesArticulosServiceBase : ServiceBase<CuentasContablesArticulos, CuentasContablesArticulosKey>, IEntityServiceModel
	{
   		/// <summary>
		/// 	Creates a new <see cref="CuentasContablesArticulosServiceBase"/> instance.
		/// </summary>
		public CuentasContablesArticulosServiceBase() {}
		#region Convenience Factory Methods
		
		/// <summary> 
		/// Creates a new <see cref="CuentasContablesArticulos"/> instance and sets a default value for all required properties.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <param name="_idSysDelegacion"></param>
		/// <param name="_idTipoCuentaContable"></param>
		/// <param name="_cuentaContable"></param>
		/// <returns>An initialized <see cref="CuentasContablesArticulos"/> class.</returns>
		public static CuentasContablesArticulos CreateCuentasContablesArticulos(System.String _idArticulo, System.Int32 _idSysDelegacion, System.Int32 _idTipoCuentaContable, System.Int64 _cuentaContable)
		{
			// Only the four required values are set; the key column IdSysCuentaContableArticulo
			// keeps its default, so Save treats the new entity as an insert.
			CuentasContablesArticulos newCuentasContablesArticulos = new CuentasContablesArticulos();
			newCuentasContablesArticulos.IdArticulo = _idArticulo;
			newCuentasContablesArticulos.IdSysDelegacion = _idSysDelegacion;
			newCuentasContablesArticulos.IdTipoCuentaContable = _idTipoCuentaContable;
			newCuentasContablesArticulos.CuentaContable = _cuentaContable;
			return newCuentasContablesArticulos;
		}//end method CreateCuentasContablesArticulos
		#endregion
		
		/// <summary>
		/// 	Gets a collection of <see cref="CuentasContablesArticulos"/> instances by the idArticulo index.
		/// </summary>
		/// <param name="_idArticulo">The <b>IdArticulo</b> column value.</param>
		/// <returns>A <see cref="TList&lt;CuentasContablesArticulos&gt;"/> instance.</returns>
		public virtual TList<CuentasContablesArticulos> GetByIdArticulo(System.String _idArticulo)
		{
			// Stays null if the provider call throws and the exception policy swallows it, so
			// callers must be ready for a null list as well as an empty one.
			TList<CuentasContablesArticulos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				// Read paths use the setup overload without the transaction-supported flag and
				// never commit, so a read only joins whatever transaction the setup provides.
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out dataProvider);
				// The provider result is copied into a new TList so the caller gets its own list
				// instance.
				results = new TList<CuentasContablesArticulos>(dataProvider.CuentasContablesArticulosProvider.GetByIdArticulo(transactionManager, _idArticulo));
 	
			}
			catch(Exception ex)
			{
				// Rollback comes before the policy check, so even a swallowed exception leaves no
				// open transaction behind.
				HandleTransactionRollback(transactionManager);
				// When the policy returns false the exception is swallowed and the method falls
				// through to return null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}//end method GetByIdArticulo
		
		/// <summary>
		/// 	Gets a collection of <see cref="CuentasContablesArticulos"/> instances by the idSysDelegacion index.
		/// </summary>
		/// <param name="_idSysDelegacion">The <b>idSysDelegacion</b> column value.</param>
		/// <returns>A <see cref="TList&lt;CuentasContablesArticulos&gt;"/> instance.</returns>
		public virtual TList<CuentasContablesArticulos> GetByIdSysDelegacion(System.Int32 _idSysDelegacion)
		{
			// Stays null if the query fails and the policy swallows the exception.
			TList<CuentasContablesArticulos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out dataProvider);
				results = new TList<CuentasContablesArticulos>(dataProvider.CuentasContablesArticulosProvider.GetByIdSysDelegacion(transactionManager, _idSysDelegacion));
 	
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}//end method GetByIdSysDelegacion
					
		
		/// <summary>
		///	Gets the <see cref="CuentasContablesArticulos"/> instance identified by the specified key.
		/// </summary>
		/// <param name="key">The unique identifier of the CuentasContablesArticulos instance to get.</param>
		/// <returns>A <see cref="CuentasContablesArticulos"/> instance.</returns>
		public override CuentasContablesArticulos Get(CuentasContablesArticulosKey key)
		{
			// Only IdSysCuentaContableArticulo is read from the key, because it is the single
			// primary key column.
			return GetByIdSysCuentaContableArticulo(key.IdSysCuentaContableArticulo);
		}
		
		/// <summary>
		/// 	Gets a <see cref="CuentasContablesArticulos"/> instance from the data source by the IdSysCuentaContableArticulo column.
		/// </summary>
		/// <remarks>
		/// 	Since the IdSysCuentaContableArticulo column is the primary key, the results will return a unique <see cref="CuentasContablesArticulos"/> instance or a <c>null</c> reference.
		/// </remarks>
		/// <param name="_idSysCuentaContableArticulo">The <b>IdSysCuentaContableArticulo</b> column value.</param>
		/// <returns>A <see cref="CuentasContablesArticulos"/> instance.</returns>
		public virtual CuentasContablesArticulos GetByIdSysCuentaContableArticulo(System.Int64 _idSysCuentaContableArticulo)
		{
			// Null both when no row has this key and when a swallowed exception ends the lookup.
			CuentasContablesArticulos results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out dataProvider);
				results = dataProvider.CuentasContablesArticulosProvider.GetByIdSysCuentaContableArticulo(transactionManager, _idSysCuentaContableArticulo);
 	
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}//end method GetByIdSysCuentaContableArticulo
				
		#region IEntityServiceModel Members
        /// <summary>
        ///	Gets all existing records.
        /// </summary>
        /// <returns>A Generic list of <see cref="Obvobex.Altrix.Model.CuentasContablesArticulos"/> instances.</returns>
        public IList Get()
        {
            // GetAll returns a TList, which is handed back here as a non-generic IList for the
            // IEntityServiceModel contract.
            return GetAll();
        }//end method Get
        
        /// <summary>
        /// Adds a new instance of a <see cref="CuentasContablesArticulos"/> class.
        /// </summary>
        /// <returns>A new <see cref="CuentasContablesArticulos"/> instance.</returns>
        public virtual object Add()
        {
            return AppService.Create<CuentasContablesArticulos>();
        }//end method Add
        
		/// <summary>
		/// Saves any changes made to the specified entity.
		/// </summary>
		/// <param name="entity"><see cref="CuentasContablesArticulos"/> instance to save.</param>
		public void SaveEntity(object entity)
		{
		    // The cast throws InvalidCastException for any object that is not a
		    // CuentasContablesArticulos, and it is not inside the try, so the exception policy
		    // does not apply to it.
		    Save((CuentasContablesArticulos) entity);
		}
		
		/// <summary>
		/// Deletes the specified entity.
		/// </summary>
		/// <param name="entity">The entity to delete.</param>
		public bool DeleteEntity(object entity)
		{
		    // Same cast rule as SaveEntity: a wrong type throws before any transaction is opened.
		    return Delete((CuentasContablesArticulos) entity);
		}
        
        /// <summary>
        ///	Cancels any changes made to the specified entity.
        /// </summary>
		/// <param name="entity"><see cref="CuentasContablesArticulos"/> instance.</param>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }//end method Cancel
        
        /// <summary>
        ///	Gets a <see cref="CuentasContablesArticulos"/> instance from the data source based on the primary key value.
        /// </summary>
        /// <returns>A <see cref="CuentasContablesArticulos"/> instance.</returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key gives null rather than an exception.
            if (key == null)
                return null;
            
            // A boxed long is used directly, with no string round trip.
            if (key is System.Int64)
            {
                return GetByIdSysCuentaContableArticulo((System.Int64)key);
            }
            
            long tout;
            // Any other type goes through ToString, so a boxed int 7 or the string "42" becomes 7
            // or 42, while "abc" or "1.5" fails to parse and gives null.
            if (System.Int64.TryParse(key.ToString(), out tout))
            {
                return GetByIdSysCuentaContableArticulo(tout);
            }
            return null;
        }//end method GetByPrimaryKey
        
        public IList Search(string whereClause, string orderBy)
        {
            // The where clause is passed through unchanged as the filter expression, so it has to
            // be valid for the provider's Find.
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            // The result is the TList from Find, which is why Find(string) can cast it back.
            return Find(parameters, orderBy);
        }//end method Search
    
  		public Type GetEntityType()
        {
            return typeof(CuentasContablesArticulos);
        }//end method GetEntityType
		#endregion IEntityServiceModel Members
		
		/// <summary>
		///	Gets all <see cref="CuentasContablesArticulos"/> instances
		/// </summary>
		/// <returns>A <see cref="TList&lt;CuentasContablesArticulos&gt;"/> class.</returns>
		public override TList<CuentasContablesArticulos> GetAll() 
		{
			TList<CuentasContablesArticulos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				results = dataProvider.CuentasContablesArticulosProvider.GetAll(transactionManager);
 	
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return results;
		}//end method GetAll

        /// <summary>
        /// 	Gets rows from the datasource based on the supplied filter expression.
        /// </summary>
		/// <param name="whereClause">A valid .NET parameterized filter expression.</param>
        /// <returns>A <see cref="TList&lt;CuentasContablesArticulos&gt;"/> instance.</returns>
		public virtual TList<CuentasContablesArticulos> Find(string whereClause)
		{
			// The cast holds because Search returns the TList built by Find; no ordering is
			// applied.
			return (TList<CuentasContablesArticulos>) Search(whereClause, null);
		}//end method Find

        /// <summary>
        /// 	Gets rows from the datasource based on the supplied <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/>.
        /// </summary>
        /// <returns>A <see cref="TList&lt;CuentasContablesArticulos&gt;"/> instance.</returns>
		public virtual TList<CuentasContablesArticulos> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the row order to the provider.
			return Find(parameters, null);
		}//end method Find
		
        /// <summary>
        /// 	Gets rows from the datasource based on the supplied <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/>.
        /// </summary>
		/// <param name="parameters">IFilterParameterCollection to filter data in the underlying data store.</param>
		/// <param name="orderBy">A comma seperated list of 'fieldName ASC|DESC' pairs.</param>
        /// <returns>A <see cref="TList&lt;CuentasContablesArticulos&gt;"/> instance.</returns>
		public virtual TList<CuentasContablesArticulos> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			// Stays null if the query fails and the policy swallows the exception.
			TList<CuentasContablesArticulos> results = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
    			results = dataProvider.CuentasContablesArticulosProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}//end method Find
		
		/// <summary>
		/// 	Inserts a <see cref="CuentasContablesArticulos"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="CuentasContablesArticulos"/> instance.</param>
		public override bool Insert(CuentasContablesArticulos entity) 
		{
			// Stays false if anything throws and the policy swallows the exception.
			bool isSuccess = false;
			bool isTransSupported = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				// This overload also reports whether a transaction is supported; the commit step
				// needs that flag.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransSupported, out dataProvider);
				
				isSuccess = dataProvider.CuentasContablesArticulosProvider.Insert(transactionManager, entity);
                
				// Sync runs before the commit, inside the same try, so a sync failure rolls back
				// the insert. The null-conditional call means that if no ISyncService is
				// registered, the sync is skipped without error.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// The commit comes last, so nothing is committed unless both the insert and the
				// sync succeed.
				HandleTransactionCommit(transactionManager, isTransSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// False when the provider reported failure, or when an exception was swallowed by the
			// policy.
			return isSuccess;
		}//end method Insert
		
		/// <summary>
		/// 	Inserts a collection of <see cref="CuentasContablesArticulos"/> instances.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList"/> instance.</param>
		public virtual TList<CuentasContablesArticulos> Insert(TList<CuentasContablesArticulos> entityCollection) 
		{
			bool isTransSupported = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransSupported, out dataProvider);
				
                // The entities are copied into a List of EntityBase because the sync call takes
                // the base type. The copies are the same object references, so values the insert
                // writes back are visible to the sync.
                List<EntityBase> entities = new List<EntityBase>();
    			
                foreach (CuentasContablesArticulos entity in entityCollection)
                {
                	entities.Add(entity);
                }
                
				// The whole collection is inserted in one provider call under a single
				// transaction, so a failure rolls back every row.
				dataProvider.CuentasContablesArticulosProvider.Insert(transactionManager, entityCollection);
				
				// The whole batch is reported in one sync call, before the commit.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager, isTransSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The input collection is returned even when an exception was swallowed, so a returned
			// list does not prove that the rows were stored.
			return entityCollection;
		}//end method Insert
		
		/// <summary>
		/// 	Updates an existing row in the datasource with the values of the supplied <see cref="CuentasContablesArticulos"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="CuentasContablesArticulos"/> instance.</param>
		public override bool Update(CuentasContablesArticulos entity) 
		{
			bool isSuccess = false;
			bool isTransSupported = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransSupported, out dataProvider);
				// The entity must already carry its primary key; the provider updates the row it
				// identifies.
				isSuccess = dataProvider.CuentasContablesArticulosProvider.Update(transactionManager, entity);
				// Sync is reported before the commit, so a sync failure undoes the update.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isTransSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return isSuccess;
		}//end method Update

		/// <summary>
		/// 	Updates a collection of <see cref="CuentasContablesArticulos"/> instances.
		/// </summary>
		/// <param name="entityCollection"><see cref="CuentasContablesArticulos"/> instance.</param>
		public virtual TList<CuentasContablesArticulos> Update(TList<CuentasContablesArticulos> entityCollection) 
		{
			bool isTransSupported = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransSupported, out dataProvider);
				
                // Copied to the EntityBase list the sync call expects; the items are the same
                // objects as in the collection.
                List<EntityBase> entities = new List<EntityBase>();
    			
                foreach (CuentasContablesArticulos entity in entityCollection)
                {
                	entities.Add(entity);
                }
                
				// The updates run as one batch under a single transaction.
				dataProvider.CuentasContablesArticulosProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isTransSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Returned whether or not the batch succeeded, when the policy swallows the exception.
			return entityCollection;
		}//end method Update
		
		/// <summary>
		/// 	Saves this <see cref="CuentasContablesArticulos"/> instance.
		/// </summary>
		/// <remarks>
		/// 	If the Primary Key(s) are set to 0 (or null) then this is an insert, otherwise an update.
		/// </remarks>
		/// <param name="entity">A <see cref="CuentasContablesArticulos"/> instance.</param>
		public override CuentasContablesArticulos Save(CuentasContablesArticulos entity) 
		{
			bool isTransSupported = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransSupported, out dataProvider);
				// The provider chooses between insert and update; the remarks above tie this to
				// whether the key is 0 or null.
				dataProvider.CuentasContablesArticulosProvider.Save(transactionManager, entity);
				// Sync reports "Update" here whether the provider inserted or updated.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isTransSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same instance is returned, so any values set by the provider during the save are
			// visible on it.
			return entity;
		}//end method Save
		
		/// <summary>
		/// 	Saves a collection of <see cref="CuentasContablesArticulos"/> instances.
		/// </summary>
		/// <remarks>
		/// 	If the Primary Key(s) are set to 0 (or null) then this is an insert, otherwise an update.
		/// </remarks>
		/// <param name="entityCollection"><see cref="CuentasContablesArticulos"/> instance.</param>
		public virtual TList<CuentasContablesArticulos> Save(TList<CuentasContablesArticulos> entityCollection) 
		{
			bool isTransSupported = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransSupported, out dataProvider);
				
                // Copied to the EntityBase list the sync call expects.
                List<EntityBase> entities = new List<EntityBase>();
    			
                foreach (CuentasContablesArticulos entity in entityCollection)
                {
                	entities.Add(entity);
                }
                
				// The whole collection is saved in one provider call; each item is inserted or
				// updated by its key.
				dataProvider.CuentasContablesArticulosProvider.Save(transactionManager, entityCollection);
				
				// The batch is reported as "Update" in a single sync call, before the commit.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isTransSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}//end method Save
		
		/// <summary>
		/// 	Deletes a row from the database table using a <see cref="CuentasContablesArticulos"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="CuentasContablesArticulos"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(CuentasContablesArticulos entity)
		{
			bool isSuccess = false;
			bool isTransSupported = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransSupported, out dataProvider);
				// Deletion is driven by the entity's key values.
				isSuccess = dataProvider.CuentasContablesArticulosProvider.Delete(transactionManager, entity);
				// The deleted entity is still passed to sync, and this happens before the commit,
				// so a sync failure restores the row.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isTransSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return isSuccess;
		}//end method Delete
		
		/// <summary>
		/// 	Deletes a collection of <see cref="CuentasContablesArticulos"/> instances using its key values.
		/// </summary>
		/// <param name="entityCollection">A <see cref="CuentasContablesArticulos"/> instance.</param>
		public virtual TList<CuentasContablesArticulos> Delete(TList<CuentasContablesArticulos> entityCollection)
		{
			bool isTransSupported = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransSupported, out dataProvider);
				
                // Copied before the delete so the same objects can be handed to sync afterwards.
                List<EntityBase> entities = new List<EntityBase>();
    			
                foreach (CuentasContablesArticulos entity in entityCollection)
                {
                	entities.Add(entity);
                }
                
				// All rows are deleted under one transaction; a failure rolls back every deletion.
				dataProvider.CuentasContablesArticulosProvider.Delete(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Delete");
				HandleTransactionCommit(transactionManager, isTransSupported);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The input collection is returned whether or not the rows were removed.
			return entityCollection;
		}//end method Delete
		
		/// <summary>
		/// 	Deletes a row from the DataSource by primary key(s).
		/// </summary>
		/// <param name="key"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(CuentasContablesArticulosKey key)
		{
			// Only IdSysCuentaContableArticulo is used from the key.
			return Delete(key.IdSysCuentaContableArticulo);
		}
		/// <param name="_idSysCuentaContableArticulo"></param>
		
		public virtual bool Delete(System.Int64 _idSysCuentaContableArticulo)
		{
			bool isSuccess = false;
			bool isTransSupported = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider  dataProvider;
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isTransSupported, out dataProvider);
				// This overload deletes by key alone and makes no sync call, unlike
				// Delete(entity).
				isSuccess = dataProvider.CuentasContablesArticulosProvider.Delete(transactionManager, _idSysCuentaContableArticulo);
 	
				HandleTransactionCommit( transactionManager, isTransSupported );
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return isSuccess;
		}//end method Delete
		
		#region Custom Service Methods

		#region DeepLoad

		/// <summary>
		/// 	Deep Loads the <see cref="CuentasContablesArticulos"/> object and all of its child collections.
		/// </summary>
		/// <param name="_idSysCuentaContableArticulo"></param>
		/// <param name="deep">Pass in <c>true</c> to load objects in an object graph.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Child Types</param>
		/// <returns></returns>
		public virtual Obvobex.Altrix.Model.CuentasContablesArticulos DeepLoadByIdSysCuentaContableArticulo(System.Int64 _idSysCuentaContableArticulo, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool _criticalTransactionCreated = ConnectionScope.Current.HasTransaction;

			// The lookup and the deep load below run as two separate service calls, each with its
			// own transaction setup.
			Obvobex.Altrix.Model.CuentasContablesArticulos entity = GetByIdSysCuentaContableArticulo(_idSysCuentaContableArticulo);
			// An unknown key returns null and skips the deep load.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <remarks>
		/// Use this method load a child entity without walking the entire object tree.
		/// </remarks>
		/// <param name="entity">The <see cref="CuentasContablesArticulos"/> instance to deep load.</param>
		/// <seealso cref="DeepLoad(Obvobex.Altrix.Model.CuentasContablesArticulos entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)" />
		public virtual void DeepLoad(Obvobex.Altrix.Model.CuentasContablesArticulos entity)
		{
			// Non-recursive with no type filter: only this entity's direct relations are loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <remarks>
		/// Use this method load a child entity without walking the entire object tree.
		/// </remarks>
		/// <param name="entity">The <see cref="CuentasContablesArticulos"/> instance to deep load.</param>
		/// <param name="deep">Pass in <c>true</c> to load objects in an object graph.</param>
		/// <seealso cref="DeepLoad(Obvobex.Altrix.Model.CuentasContablesArticulos entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)" />
		public virtual void DeepLoad(Obvobex.Altrix.Model.CuentasContablesArticulos entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <remarks>
		/// Use this method to deep load an object graph and pass in the relations you want to descend into.
		/// </remarks>
		/// <param name="entity">The <see cref="CuentasContablesArticulos"/> instance to deep load.</param>
		/// <param name="deep">Pass in <c>true</c> to load objects in an object graph.</param>
		/// <param name="deepLoadType">Sets deep loading behaviour for collection properties.</param>
        /// <param name="childTypes"><see cref="System.Type">Types</see> that exclude or determine which related objects are to be loaded.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.CuentasContablesArticulos entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{

		    TransactionManager transactionManager = null;
			
			SqlNetTiersProvider dataProvider;
			
			try
			{
				// A read path: there is no commit, and on failure only a rollback.
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out dataProvider);
				
				// The provider fills the related objects into the passed entity in place; nothing
				// is returned.
				dataProvider.CuentasContablesArticulosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}//end method DeepLoad

        /// <summary>
        /// 	Deep Loads the collection of <see cref="CuentasContablesArticulos"/> objects and each object's child collections.
        /// </summary>
        /// <param name="entityCollection">The collection of <see cref="CuentasContablesArticulos"/> objects for which to get child collections.</param>
        public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesArticulos> entityCollection)
        {
            // Non-recursive, with every child type included.
            this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

		/// <summary>
        /// 	Deep Loads the collection of <see cref="CuentasContablesArticulos"/> objects and each object's child collections.
        /// </summary>
        /// <param name="entityCollection">The collection of <see cref="CuentasContablesArticulos"/> objects for which to get child collections.</param>
        /// <param name="deep">Pass in <c>true</c> to load objects in an object graph.</param>
        public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesArticulos> entityCollection, bool deep)
        {
            this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// 	Deep Loads the <see cref="TList{CuentasContablesArticulos}"/> object with criteria based of the child 
        ///		property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
        /// </summary>
        /// <param name="entityCollection">The collection of <see cref="CuentasContablesArticulos" /> objects for which to get related collection properties.</param>
        /// <param name="deep">Pass in <c>true</c> to load objects in an object graph.</param>
        /// <param name="deepLoadType">Sets deep loading behaviour for collection properties.</param>
        /// <param name="childTypes">
        /// CuentasContablesArticulos Property Collection Type Array To Include or Exclude from Load
        /// </param>
        public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesArticulos> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out dataProvider);
				
				// The entities are loaded in place as a batch; a swallowed failure may leave them
				// partly loaded.
				dataProvider.CuentasContablesArticulosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}//end method DeepLoad
		
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Saves the <see cref="CuentasContablesArticulos"/> object and all of its child collections.
		/// </summary>
		/// <param name="entity">The <see cref="CuentasContablesArticulos"/> object to save.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.CuentasContablesArticulos entity)
		{
			// An empty type array combined with IncludeChildren saves every child relation.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
		/// Deep Save the entire object graph of the <see cref="CuentasContablesArticulos"/> object with criteria based of a list of
		/// child types to exclude or include.
		/// </summary>
		/// <param name="entity">The <see cref="CuentasContablesArticulos"/> instance to deep save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type Array To Include or Exclude from Save</param>
        public override bool DeepSave(Obvobex.Altrix.Model.CuentasContablesArticulos entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isSuccess = false;
            bool isTransSupported = false;
		    TransactionManager transactionManager = null;
			
			SqlNetTiersProvider dataProvider;
			
			try
			{
                transactionManager = HandleTransactionAndProviderSetup( transactionManager, out isTransSupported, out dataProvider);

				// The entity and its children are saved in one transaction, so a failure in any
				// child undoes the whole graph.
				isSuccess = dataProvider.CuentasContablesArticulosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// No sync call is made on the deep-save paths.
				HandleTransactionCommit(transactionManager, isTransSupported);
			}
			catch(Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// False when the provider reported failure, or when an exception was swallowed.
			return isSuccess;
		}//end method DeepSave

		/// <summary>
		/// 	Deep Saves the <see cref="CuentasContablesArticulos"/> objects and all their children.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="CuentasContablesArticulos"/> objects.</param>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesArticulos> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="CuentasContablesArticulos"/> object with criteria based of a list of
		/// 	child types to exclude or include.
		/// </summary>
		/// <param name="entityCollection">The <see cref="CuentasContablesArticulos"/> object to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes"><see cref="CuentasContablesArticulos"/> Property Collection Type Array To Include or Exclude from Save.</param>
        public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CuentasContablesArticulos> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isSuccess = false;
            bool isTransSupported = false;
		    TransactionManager transactionManager = null;
			
			SqlNetTiersProvider dataProvider;
			
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransSupported, out dataProvider);

                // The whole graph of every entity is saved in a single transaction.
                isSuccess = dataProvider.CuentasContablesArticulosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

                HandleTransactionCommit(transactionManager, isTransSupported);
			}
			catch(Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return isSuccess;
		}//end method DeepSave
        #endregion
    		
		#endregion
		
	}//end class CuentasContablesArticulosServiceBase
}//end namespace Obvobex.Altrix.Services
