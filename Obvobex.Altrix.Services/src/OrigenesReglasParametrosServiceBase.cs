using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component type implementation of the 'OrigenesReglasParametros' table's business service object (business logic rules, validation, processing...).
	///</summary>
		
	[DataObject, CLSCompliant(true)]
	public class OrigenesReglasParametrosServiceBase : ServiceBase<Obvobex.Altrix.Model.OrigenesReglasParametros, Obvobex.Altrix.Model.OrigenesReglasParametrosKey>, IEntityServiceModel
	{		
	
		///<summary>	
		/// Constructs an instance of the <see cref="OrigenesReglasParametrosServiceBase"/> class. 
		/// </summary>
		public OrigenesReglasParametrosServiceBase()
		{
		}
		
	#region Factory Methods
	
		/// <summary>
		/// 	Creates a new <see cref="OrigenesReglasParametros"/> instance.
		/// </summary>
		/// <param name="_idOrigenReglaParametro"></param>
		/// <param name="_idReglaParametro"></param>
		/// <param name="_idOrigenTorta"></param>
		public static OrigenesReglasParametros CreateOrigenesReglasParametros(int _idOrigenReglaParametro, int _idReglaParametro, string _idOrigenTorta)
		{
			// The three ids are copied as given with no validation; the instance is not saved.
			OrigenesReglasParametros entity = new OrigenesReglasParametros();
			entity.IdOrigenReglaParametro = _idOrigenReglaParametro;
			entity.IdReglaParametro = _idReglaParametro;
			entity.IdOrigenTorta = _idOrigenTorta;
			return entity;	
		}
		#endregion Factory Methods

        #region Convenience Methods
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_OrigenesReglasParametros_IdOrigenTorta index.
		/// </summary>
		/// <param name="_idOrigenTorta"></param>
		/// <returns>Returns a typed collection of <see cref="OrigenesReglasParametros"/> instances.</returns>
		public virtual TList<OrigenesReglasParametros> GetByIdOrigenTorta(System.String _idOrigenTorta)
		{
			TList<OrigenesReglasParametros> _tmp;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);				
				// Wraps the provider result in a new TList, so the caller receives a list it can
				// change on its own.
				_tmp = new TList<OrigenesReglasParametros>(currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.GetByIdOrigenTorta(transactionManager, _idOrigenTorta));
				return _tmp;
			}
			catch (Exception exc)
			{
				// Read paths still roll back on failure so any transaction the setup joined is not
				// left half-used.
				base.HandleTransactionRollback(transactionManager);
				// When the policy does not ask for a rethrow, control falls through to the null
				// return.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			// Null here means the lookup failed and the failure was swallowed; an empty list means
			// no rows matched.
			return null;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_OrigenesReglasParametros_IdReglaParametro index.
		/// </summary>
		/// <param name="_idReglaParametro"></param>
		/// <returns>Returns a typed collection of <see cref="OrigenesReglasParametros"/> instances.</returns>
		public virtual TList<OrigenesReglasParametros> GetByIdReglaParametro(System.Int32 _idReglaParametro)
		{
			TList<OrigenesReglasParametros> _tmp;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);				
				// Looks up by rule parameter id; many rows may share one id.
				_tmp = new TList<OrigenesReglasParametros>(currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.GetByIdReglaParametro(transactionManager, _idReglaParametro));
				return _tmp;
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			// Null only after a swallowed exception.
			return null;
		}
		
		
		#endregion Convenience Methods

		#region Custom Methods

		
        /// <summary>
		/// 	Gets a row from the 'OrigenesReglasParametros' table that's associated with the business entity via a given key.
        /// </summary>
        /// <param name="key">Primary Key Structure class that identifies the record to be fetched.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.OrigenesReglasParametros"/> class.</returns>
		public override Obvobex.Altrix.Model.OrigenesReglasParametros Get(Obvobex.Altrix.Model.OrigenesReglasParametrosKey key)
		{
			// The key carries only IdOrigenReglaParametro, so this is a single primary-key lookup.
			return GetByIdOrigenReglaParametro(key.IdOrigenReglaParametro);
		}

        /// <summary>
		/// 	Gets rows from the datasource based on the PK_OrigenesReglasParametros index.
		/// </summary>
		/// <param name="_idOrigenReglaParametro"></param>
		/// <returns>Returns an instance of the <see cref="OrigenesReglasParametros"/> class.</returns>
		public virtual OrigenesReglasParametros GetByIdOrigenReglaParametro(System.Int32 _idOrigenReglaParametro)
		{
			OrigenesReglasParametros _tmp;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);				
				// Null when no row has this primary key.
				_tmp = currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.GetByIdOrigenReglaParametro(transactionManager, _idOrigenReglaParametro);
				return _tmp;
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			// Null is also returned after a swallowed failure, so null alone does not tell "not
			// found" from "error".
			return null;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the UX_OrigenesReglasParametros_IdReglaParametroIdOrigenTorta index.
		/// </summary>
		/// <param name="_idReglaParametro"></param>
		/// <param name="_idOrigenTorta"></param>
		/// <returns>Returns an instance of the <see cref="OrigenesReglasParametros"/> class.</returns>
		public virtual OrigenesReglasParametros GetByIdReglaParametroIdOrigenTorta(System.Int32 _idReglaParametro, System.String _idOrigenTorta)
		{
			OrigenesReglasParametros _tmp;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);				
				// Both values make up a unique index, so at most one row is returned.
				_tmp = currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.GetByIdReglaParametroIdOrigenTorta(transactionManager, _idReglaParametro, _idOrigenTorta);
				return _tmp;
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return null;
		}
		
		#endregion Custom Methods

        #region IEntityServiceModel

        /// <summary>
        /// 	Get the entity collection from datasource with no filtering.
        /// </summary>
        /// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.OrigenesReglasParametros"/> instances.</returns>    
        public IList Get()
        {
            // Returns every row unfiltered; no paging is applied.
            return GetAll();
        }

        /// <summary>
        /// 	Create a new instance of entity.
        /// </summary>
        /// <returns>Returns a new instance of entity.</returns>    
        public virtual object Add()
        {
            // The instance is created by the application service, not by this class's factory
            // method, and is not persisted.
            return AppService.Create<OrigenesReglasParametros>();
        }

        /// <summary>
        /// 	A database update on entity.
        /// </summary>
        /// <param name="entity">Entity instance to be updated.</param>    
        public void SaveEntity(object entity)
        {
            // Throws InvalidCastException if the object is not an OrigenesReglasParametros.
            Save((OrigenesReglasParametros)entity);
        }

        /// <summary>
        /// 	A database delete on entity.
        /// </summary>
        /// <param name="entity">Entity instance to be deleted.</param>    
        public bool DeleteEntity(object entity)
        {
            // The cast fails the same way for any other type.
            return Delete((OrigenesReglasParametros)entity);
        }

        /// <summary>
        /// 	Cancel changes made to an entity.
        /// </summary>
        /// <param name="entity">Entity instance to be cancelled.</param>    
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

		/// <summary>
        /// 	Gets an entity instance from datasource based on the primary key values.
        /// </summary>
		/// <param name="key">Primary Key object that identifies the record to be fetched.</param>    
        /// <returns>Returns an entity object.</returns>	
        public object GetByPrimaryKey(object key)
        {
            // A null key is treated as "not found" rather than as an error.
            if (key == null)
            {
                return null;
            }

            // A boxed Int32 is used directly with no parsing.
            if (key is System.Int32)
            {
                return GetByIdOrigenReglaParametro((System.Int32) key);
            }
            else
            {
                System.Int32 keyValue;
                // Any other object is converted through ToString. For example, the string "42" or
                // a long 42 loads id 42, while "4.2", "abc" or a value beyond the Int32 range
                // returns null.
                if (System.Int32.TryParse(key.ToString(), out keyValue))
                {
                    return GetByIdOrigenReglaParametro(keyValue);
                }

                return null;
            }
        }		

		/// <summary>
		/// 	Search with filters.
		/// </summary>
        /// <param name="whereClause">Query SQL filters</param>	
		/// <param name="orderBy">ORDER BY statement</param>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.OrigenesReglasParametros"/> instances.</returns>
		public IList Search(string whereClause, string orderBy)
        {
            var collection = new Obvobex.Altrix.Data.SqlFilterParameterCollection();

            // The where clause is passed through as given, with no parameters, and reaches the
            // provider unchanged.
            collection.FilterExpression = whereClause;                
            // Returns the typed TList, which Find(string) below casts back.
            return Find(collection, orderBy);            
        }

        /// <summary>
        ///  Gets entity type of this service object.
        /// </summary>
        /// <returns>Returns the type of Obvobex.Altrix.Model.OrigenesReglasParametros </returns>
        public Type GetEntityType()
        {
            return typeof(Obvobex.Altrix.Model.OrigenesReglasParametros);
        }

        #endregion IEntityServiceModel
    #region Find By Methods
        /// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>		
		/// <returns>Returns a typed collection of <see cref="OrigenesReglasParametros"/> instances.</returns>
		public override TList<OrigenesReglasParametros> GetAll()
        {
			TList<OrigenesReglasParametros> _tmp;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);				
				// Every row is loaded in one call with no filter.
				_tmp = currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.GetAll(transactionManager);
				return _tmp;
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			// Null only when an exception was swallowed.
			return null;
        }
        		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed filter.
		/// 	This overload uses a default filtering strategy optimized for the method
		/// 	using the supplied filter parameter for optimal performance.
		/// </summary>
		/// <param name="whereClause">Query SQL filters</param>
		/// <returns>Returns a typed collection of <see cref="OrigenesReglasParametros"/> instances.</returns>
		public virtual TList<OrigenesReglasParametros> Find(string whereClause)
		{
			// The cast yields null if Search returns null after a swallowed failure.
			return Search(whereClause, null) as TList<OrigenesReglasParametros>;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the indexed filter.
		/// </summary>
		/// <param name="parameters">A list of filter parameters.</param>
		/// <returns>Returns a typed collection of <see cref="OrigenesReglasParametros"/> instances.</returns>
		public virtual TList<OrigenesReglasParametros> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the ordered overload with no ordering.
			return Find(parameters, (string)null);
		}
					
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed filter.
		/// 	This overload uses the supplied search using operator when building the filter expression.
		/// </summary>
		/// <param name="parameters">A list of filter parameters.</param>
		/// <returns>Returns a typed collection of <see cref="OrigenesReglasParametros"/> instances.</returns>
		public virtual TList<OrigenesReglasParametros> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
            TList<OrigenesReglasParametros> _tmp;
			SqlNetTiersProvider currentSqlNetTiersProvider = null;			
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);				
				// A null orderBy leaves ordering to the provider.
				_tmp = currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.Find(transactionManager, parameters, orderBy);
                return _tmp;
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// Null after a swallowed failure; no matches give an empty list.
			return null;
	    }		
		
		#endregion
		
		#region Insert Methods
        
		/// <summary>
		/// 	Creates a new row in the data source.
		/// </summary>
		/// <param name="entity"><see cref="OrigenesReglasParametros"/> instance.</param>
		/// <returns>Returns true (success) or false (failure).</returns>
		public override bool Insert(OrigenesReglasParametros entity)
		{
			bool results = false;
			// Set only by the setup call; it is passed to the commit call so that the commit step
			// can tell whether this method opened the scope.
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			
			try
			{
			    SqlNetTiersProvider currentSqlNetTiersProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out currentSqlNetTiersProvider);
				results = currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.Insert(transactionManager, entity);
				// Sync runs inside the try and before the commit, so an exception thrown while
				// reporting the insert rolls the insert back. The null-conditional call makes the
				// report optional when no ISyncService is registered.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// Commit comes last, after both the provider write and the sync report have
				// succeeded.
				this.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch (Exception exc)
			{
				// Any failure from setup, insert or sync ends here. Rollback is attempted even if
				// setup failed and the manager is still null.
				this.HandleTransactionRollback(transactionManager);

				// Rethrows only when the exception policy asks for it. Otherwise the failure is
				// swallowed and the caller sees false.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// False both when the provider reports no insert and when an exception was swallowed
			// by the policy.
			return results;
		} 
		
		/// <summary>
		/// 	Insert a collection of <see cref="OrigenesReglasParametros"/> instances to the data source.
		/// </summary>
		/// <param name="entityCollection"><see cref="OrigenesReglasParametros"/> instance collection to be persisted.</param>
		/// <returns>Returns the <see cref="OrigenesReglasParametros"/> collection that has been persisted to the database that include any modifications made during insertion e.x. identity columns.</returns>
		public virtual TList<OrigenesReglasParametros> Insert(TList<OrigenesReglasParametros> entityCollection)
		{
			bool results = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider = null;
						
			try
			{
				// open the connection and begin transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out results, out currentSqlNetTiersProvider);

				// The items are copied into a list typed as EntityBase because the sync service is
				// called with that list. The copy is made before the provider insert, but it holds
				// the same object references, so sync sees any values the insert sets on them,
				// such as identity columns.
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
				    entityList.Add(item);
				}
                
				currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.Insert(transactionManager, entityCollection);
				// A single sync call covers the whole batch. An empty collection still reaches the
				// provider and sync, with an empty list.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Insert");
				this.HandleTransactionCommit(transactionManager, results);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance is always returned, even when an exception was
			// swallowed, so a non-null return does not prove the rows were written.
			return entityCollection;
		}

		#endregion
		
		#region Update Methods

        /// <summary>
		/// 	Updates an existing row in the data source.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.OrigenesReglasParametros"/> instance.</param>
		/// <returns>Returns true (success) or false (failure).</returns>
		public override bool Update(OrigenesReglasParametros entity)
		{
			bool results = false;
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			
			try
			{
			    SqlNetTiersProvider currentSqlNetTiersProvider;
                            // Same setup, sync-then-commit order as Insert, so a failing update
                            // report undoes the update.
                            transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out currentSqlNetTiersProvider);
                            results = currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.Update(transactionManager, entity);
				// Reported as "Update" whatever the provider decided.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// False when the provider updated nothing or when a swallowed exception occurred.
			return results;
		}
		
		/// <summary>
		/// 	Update a collection of <see cref="OrigenesReglasParametros"/> instances to the data source.
		/// </summary>
		/// <param name="entityCollection"><see cref="OrigenesReglasParametros"/> instance collection to be persisted.</param>
		/// <returns>Returns the <see cref="OrigenesReglasParametros"/> collection that has been persisted to the database that include any modifications made during update.</returns>
		public virtual TList<OrigenesReglasParametros> Update(TList<OrigenesReglasParametros> entityCollection)
		{
			bool results = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider = null;
			
			try
			{
				// The out flag carries the connection-scope state to the commit call, as in the
				// batch insert.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out results, out currentSqlNetTiersProvider);
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					entityList.Add(item);
				}

				currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.Update(transactionManager, entityCollection);
                // One sync call for the whole batch, made before commit so a sync failure rolls
                // back every row.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Update");
                this.HandleTransactionCommit(transactionManager, results);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// Returned even after a swallowed failure; callers must not read success from it.
			return entityCollection;
		}
		
		#endregion
		
		#region Save Methods

        /// <summary>
		/// 	Update an existing row in the data source.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.OrigenesReglasParametros"/> instance.</param>
		/// <returns>Returns an instance of <see cref="OrigenesReglasParametros"/>.</returns>
		public override Obvobex.Altrix.Model.OrigenesReglasParametros Save(OrigenesReglasParametros entity)
		{
			bool results = false;
			TransactionManager transactionManager = null;
			try
			{
			    SqlNetTiersProvider currentSqlNetTiersProvider;
                            // The out flag is reused here for connection scope; Save has no
                            // boolean result of its own.
                            transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out results, out currentSqlNetTiersProvider);
                            // The provider decides per entity state what Save writes. The sync
                            // report below is always labelled "Update", even when the provider
                            // inserted or deleted.
                            currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.Save(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, results);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The same instance passed in is returned, whether or not the save succeeded.
			return entity;
		}
		
		/// <summary>
		/// 	Save a collection of <see cref="OrigenesReglasParametros"/> instances to the data source.
		/// </summary>
		/// <param name="entityCollection"><see cref="OrigenesReglasParametros"/> instance collection to be persisted.</param>
		/// <returns>Returns the <see cref="OrigenesReglasParametros"/> collection that has been persisted to the database that include any modifications made during save.</returns>
		public virtual TList<OrigenesReglasParametros> Save(TList<OrigenesReglasParametros> entityCollection)
		{
			bool results = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out results, out currentSqlNetTiersProvider);
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					entityList.Add(item);
				}

				currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.Save(transactionManager, entityCollection);
                // The batch save is reported with the single label "Update" regardless of each
                // item's state.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Update");
				this.HandleTransactionCommit(transactionManager, results);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// Returned unchanged on a swallowed failure as well as on success.
			return entityCollection;
		}
        #endregion
        		
		#region Delete Methods
		
	    /// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.OrigenesReglasParametros"/> object to be deleted in the data source.</param>
		/// <returns>Returns a true (success) or false (failure).</returns>
		/// <remarks>After deletion, the IEntityId interface property of the business object entity is reset to null.</remarks>
		public override bool Delete(OrigenesReglasParametros entity)
		{
			bool results = false;
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			try
			{
			    SqlNetTiersProvider currentSqlNetTiersProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out currentSqlNetTiersProvider);
                results = currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.Delete(transactionManager, entity);
				// Sync is told about the deleted entity before commit, so a failing report
				// restores the row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// False if the provider deleted nothing or an exception was swallowed.
			return results;
		}
		
		/// <summary>
		/// 	Deletes a list of <see cref="OrigenesReglasParametros"/> instances from the data source.
		/// </summary>
		/// <param name="entityCollection"><see cref="OrigenesReglasParametros"/> instance collection to be deleted.</param>
		/// <returns>Returns the <see cref="OrigenesReglasParametros"/> collection that has been deleted from the database.</returns>
		public virtual TList<OrigenesReglasParametros> Delete(TList<OrigenesReglasParametros> entityCollection)
		{
			bool results = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out results, out currentSqlNetTiersProvider);
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					entityList.Add(item);
				}

				currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.Delete(transactionManager, entityCollection);
                // Reported as one "Delete" batch before commit.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Delete");
				this.HandleTransactionCommit(transactionManager, results);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The caller gets back the collection it passed in; the rows may or may not be gone.
			return entityCollection;
		}
		
		
		/// <summary>
		/// 	Deletes a row in the DataSource via a given key.
		/// </summary>
        /// <param name="key">Primary Key Structure class that identifies the record to be deleted.</param>
		/// <remarks>After deletion, the IEntityId interface property of the business object entity is reset to null.</remarks>
		public bool Delete(Obvobex.Altrix.Model.OrigenesReglasParametrosKey key)
		{
			// Only the IdOrigenReglaParametro part of the key is used.
			return Delete(key.IdOrigenReglaParametro);
		}

		/// <summary>
		/// 	Deletes a row in the datasource based on the PK_OrigenesReglasParametros index.
		/// </summary>
		/// <param name="_idOrigenReglaParametro"></param>
		/// <remarks>After deletion, the IEntityId interface property of the business object entity is reset to null.</remarks>
		public virtual bool Delete(System.Int32 _idOrigenReglaParametro)
		{
			bool results = false;
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider currentSqlNetTiersProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out currentSqlNetTiersProvider);
                // Deletes by primary key only, with no entity instance at hand. Unlike the entity
                // overloads, no sync report is made here.
                results = currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.Delete(transactionManager, _idOrigenReglaParametro);
				// Commits directly after the provider delete.
				this.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// False if no row matched the key or an exception was swallowed.
			return results;
		}	
		
		#endregion Delete Methods
					
		#region DeepLoad Methods
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	property collection names
		/// 	<remarks>For internal use.</remarks>
		/// </summary>		
		/// <returns>Returns the <see cref="OrigenesReglasParametros"/> class.</returns>	
		public virtual Obvobex.Altrix.Model.OrigenesReglasParametros DeepLoadByIdOrigenReglaParametro(System.Int32 _idOrigenReglaParametro, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			// The value is read but never used afterwards.
			bool ie = ConnectionScope.Current.HasTransaction;
			// Loads through the public getter, which runs its own setup and may return null.
			Obvobex.Altrix.Model.OrigenesReglasParametros entity = GetByIdOrigenReglaParametro(_idOrigenReglaParametro);
			// A missing row skips deep loading and returns null rather than throwing.
			if (entity != null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	property collection names
		/// 	<remarks>For internal use.</remarks>
		/// </summary>		
		/// <returns>Returns the <see cref="OrigenesReglasParametros"/> class.</returns>	
		public virtual Obvobex.Altrix.Model.OrigenesReglasParametros DeepLoadByIdReglaParametroIdOrigenTorta(System.Int32 _idReglaParametro, System.String _idOrigenTorta, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			bool ie = ConnectionScope.Current.HasTransaction;
			// Lookup by the unique pair of rule parameter and chart origin; null when no row
			// matches.
			Obvobex.Altrix.Model.OrigenesReglasParametros entity = GetByIdReglaParametroIdOrigenTorta(_idReglaParametro, _idOrigenTorta);
			if (entity != null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		/// <summary>
		/// 	Deep Loads an <see cref="IEntity"/> object.
		/// </summary>
		/// <remarks>
		/// 	Deep loading of an <see cref="IEntity"/> instance may cause explosive fetches of related data and may not be suitable in most circumstances. Circular loops are not supported.
		/// 	Please use this method with care!!
		/// 	note - DeepLoad will not work on TList types or types that do not inherit from IEntity.
		/// </remarks>
		/// <param name="entity"><see cref="OrigenesReglasParametros"/> instance</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.OrigenesReglasParametros entity)
		{
			// Shallow form: no recursion and no child types listed.
			this.DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
			
		}
		
		/// <summary>
		/// 	Deep Loads an <see cref="IEntity"/> object.
		/// </summary>
		/// <remarks>
		/// 	Deep loading of an <see cref="IEntity"/> instance may cause explosive fetches of related data and may not be suitable in most circumstances. Circular loops are not supported.
		/// 	Please use this method with care!!
		/// 	note - DeepLoad will not work on TList types or types that do not inherit from IEntity.
		/// </remarks>
		/// <param name="entity"><see cref="OrigenesReglasParametros"/> instance</param>
		/// <param name="deep">Boolean. True to enable recursive deep loading of child collections or false to restrict loading to the target object's immediate children.</param>
		public virtual  void DeepLoad(Obvobex.Altrix.Model.OrigenesReglasParametros entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);

		}		
		
		/// <summary>
		/// 	Deep Loads an <see cref="IEntity"/> object.
		/// </summary>
		/// <remarks>
		/// 	Deep loading of an <see cref="IEntity"/> instance may cause explosive fetches of related data and may not be suitable in most circumstances. Circular loops are not supported.
		/// 	Please use this method with care!!
		/// 	note - DeepLoad will not work on TList types or types that do not inherit from IEntity.
		/// </remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.OrigenesReglasParametros"/> instance</param>
        /// <param name="deep">Boolean. True to enable recursive deep loading of child collections or false to restrict loading to the target object's immediate children.</param>		
		public virtual  void DeepLoad(Obvobex.Altrix.Model.OrigenesReglasParametros entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// open the connection and begin transcation
			TransactionManager transactionManager = null;

			SqlNetTiersProvider currentSqlNetTiersProvider;

			try
			{
				// Read-only path: there is no commit, and rollback runs only on failure.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);
				// deepLoadType with childTypes selects which related collections are filled. Deep
				// true recurses into the children's own relations.
				currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// 	Deep Loads a <see cref="TList&lt;OrigenesReglasParametros&gt;"/> object.
		/// </summary>
		/// <remarks>
		/// 	Deep loading of an <see cref="IEntity"/> instance may cause explosive fetches of related data and may not be suitable in most circumstances. Circular loops are not supported.
		/// 	Please use this method with care!!
		/// 	note - DeepLoad will not work on TList types or types that do not inherit from IEntity.
		/// </remarks>
		/// <param name="entityCollection">The collection to load.</param>
		public virtual void DeepLoad(TList<OrigenesReglasParametros> entityCollection)
		{
			// Same shallow defaults as the single-entity overload.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads a <see cref="TList&lt;OrigenesReglasParametros&gt;"/> object.
		/// </summary>
		/// <remarks>
		/// 	Deep loading of an <see cref="IEntity"/> instance may cause explosive fetches of related data and may not be suitable in most circumstances. Circular loops are not supported.
		/// 	Please use this method with care!!
		/// 	note - DeepLoad will not work on TList types or types that do not inherit from IEntity.
		/// </remarks>
		/// <param name="entityCollection">The collection to load.</param>
		/// <param name="deep">Boolean. True to enable recursive deep loading of child collections or false to restrict loading to the target object's immediate children (default = false)</param>
		public virtual  void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrigenesReglasParametros> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);

		}		

		/// <summary>
		/// 	Deep Loads a <see cref="TList&lt;OrigenesReglasParametros&gt;"/> object.
		/// </summary>
		/// <remarks>
		/// 	Deep loading of an <see cref="IEntity"/> instance may cause explosive fetches of related data and may not be suitable in most circumstances. Circular loops are not supported.
		/// 	Please use this method with care!!
		/// 	note - DeepLoad will not work on TList types or types that do not inherit from IEntity.
		/// </remarks>
		/// <param name="entityCollection">The collection to load.</param>
		/// <param name="deep">Boolean. True to enable recursive deep loading of child collections or false to restrict loading to the target object's immediate children (default = false)</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrigenesReglasParametros> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);
				// The whole collection is loaded through one provider call inside the same setup.
				currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="OrigenesReglasParametros"/> object with criteria based of a list of
		/// 	child property names.
		/// </summary>
		/// <param name="entity"><see cref="OrigenesReglasParametros"/> instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.OrigenesReglasParametros entity)
		{
			// ExcludeChildren with no types listed saves the entity without any related children.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="OrigenesReglasParametros"/> object with criteria based of a list of child
		/// 	types.
		/// 	<seealso cref="DeepSaveType"/>
		/// </summary>
		/// <param name="entity"><see cref="OrigenesReglasParametros"/> instance</param>
        /// <param name="deepSaveType">An instance of <see cref="DeepSaveType"/> that
        /// determines how to Save child types.</param>
        /// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.OrigenesReglasParametros entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{		
		
			bool isSuccess = false;
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
		    SqlNetTiersProvider currentSqlNetTiersProvider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out currentSqlNetTiersProvider);
				// Deep save does not call the sync service, so changes made through it are not
				// reported.
				isSuccess = currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Committed only if the provider call did not throw; isSuccess is not checked
				// before committing.
				this.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				    throw;
			}		
            
			// False when the provider reported failure or an exception was swallowed.
			return isSuccess;
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="OrigenesReglasParametros"/> object Collection with criteria based of a list of child
		/// 	property names.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;OrigenesReglasParametros&gt;"/> instance</param>
		public virtual bool DeepSave(TList<Obvobex.Altrix.Model.OrigenesReglasParametros> entityCollection)
		{		
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="OrigenesReglasParametros"/> object Collection with criteria based of a list of child
		/// 	types.
		/// 	<seealso cref="DeepSaveType"/>
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;OrigenesReglasParametros&gt;"/> instance</param>
        /// <param name="deepSaveType">An instance of <see cref="DeepSaveType"/> that
        /// determines how to Save child types.</param>
        /// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		public override bool DeepSave(TList<Obvobex.Altrix.Model.OrigenesReglasParametros> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{		
		
			bool isSuccess = false;
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
		    SqlNetTiersProvider currentSqlNetTiersProvider;
		    			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out currentSqlNetTiersProvider);
				
				// The entire collection graph is written in one provider call within a single
				// setup.
				isSuccess = currentSqlNetTiersProvider.OrigenesReglasParametrosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				// As for the single entity, the commit happens whatever isSuccess is.
				this.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				    throw;
			}		
            
			// False on provider failure or a swallowed exception.
			return isSuccess;
		}
		#endregion
		
		
	}
} // end namespace
