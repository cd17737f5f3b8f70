using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>		
	/// The data service class for the <see cref="LineaGrupoPropiedades"/> domain model.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class LineaGrupoPropiedadesServiceBase : ServiceBase< LineaGrupoPropiedades, LineaGrupoPropiedadesKey >, IEntityServiceModel 
	{	
		/// <summary>
		/// 	Creates a new <see cref="LineaGrupoPropiedadesServiceBase"/> class.
		/// </summary>
		public LineaGrupoPropiedadesServiceBase()
		{
		}
		
		/// <summary>
		/// Creates an instance of the entity
		/// </summary>
			
		public static LineaGrupoPropiedades CreateLineaGrupoPropiedades(
			System.Int32 _idLineaGrupoPropiedades, 
			System.String _propiedad, 
			System.Int32 _idSysAxType, 
			System.String _valorPorDefecto, 
			System.Int32 _idGrupoPropiedades, 
            System.Int32? _idSysAxTypeCategory
		)
		{
			// Only copies the given values onto a new instance; nothing is read from or written to
			// the datasource, so the caller must still insert or save it.
			LineaGrupoPropiedades entity = new LineaGrupoPropiedades();
			entity.IdLineaGrupoPropiedades = _idLineaGrupoPropiedades;
			entity.Propiedad = _propiedad;
			entity.IdSysAxType = _idSysAxType;
			entity.ValorPorDefecto = _valorPorDefecto;
			entity.IdGrupoPropiedades = _idGrupoPropiedades;
			entity.IdSysAxTypeCategory = _idSysAxTypeCategory;
			return entity;
		}

    
        
        /// <summary>
        /// Gets <see cref="LineaGrupoPropiedades">LineaGrupoPropiedades</see> records from the datasource.
        /// </summary>
        /// <param name="_idSysAxType"></param>
        /// <returns>Returns a typed collection of <see cref="LineaGrupoPropiedades"/> objects.</returns>
		public virtual TList<LineaGrupoPropiedades> GetByIdSysAxType(System.Int32 _idSysAxType)
		{
			TList<LineaGrupoPropiedades> list = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
	
			try
			{
				// This overload has no mustCommit output and no commit call follows, so reads join
				// whatever transaction the setup hands back and never commit it themselves.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);			
				// The provider's result is wrapped in a new TList, so the caller gets a separate
				// collection object from the one the provider returned.
				list = new TList<LineaGrupoPropiedades>(provider.LineaGrupoPropiedadesProvider.GetByIdSysAxType(transactionManager, _idSysAxType));
			}
			catch(Exception e)
			{
				// On failure the transaction is rolled back before the exception policy decides
				// whether to rethrow; if it swallows the exception, null is returned.
				this.HandleTransactionRollback(transactionManager);

				// When the policy returns false the exception is dropped, and callers must treat a
				// null list as a failed read rather than as no matching rows.
				if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
					throw;
			}
			return list;
		}
    
        
        /// <summary>
        /// Gets <see cref="LineaGrupoPropiedades">LineaGrupoPropiedades</see> records from the datasource.
        /// </summary>
        /// <param name="_idSysAxTypeCategory"></param>
        /// <returns>Returns a typed collection of <see cref="LineaGrupoPropiedades"/> objects.</returns>
		public virtual TList<LineaGrupoPropiedades> GetByIdSysAxTypeCategory(System.Int32? _idSysAxTypeCategory)
		{
			TList<LineaGrupoPropiedades> list = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
	
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);			
				// A null category id is passed straight to the provider, so how null matches is
				// decided there, not here.
				list = new TList<LineaGrupoPropiedades>(provider.LineaGrupoPropiedadesProvider.GetByIdSysAxTypeCategory(transactionManager, _idSysAxTypeCategory));
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
					throw;
			}
			return list;
		}
        
        /// <summary>
        /// Gets a <see cref="LineaGrupoPropiedades"/> instance from the database.
        /// </summary>
        /// <param name="key"></param>
        /// <returns>Returns a <see cref="LineaGrupoPropiedades"/> instance.</returns>
        public override LineaGrupoPropiedades Get(LineaGrupoPropiedadesKey key)
        {
            // Only the IdLineaGrupoPropiedades member of the key is used; key must not be null or
            // this throws before the try block in the callee.
            return GetByIdLineaGrupoPropiedades(key.IdLineaGrupoPropiedades);
        }

        
        /// <summary>
        /// Gets <see cref="LineaGrupoPropiedades">LineaGrupoPropiedades</see> records from the datasource.
        /// </summary>
        /// <param name="_idGrupoPropiedades"></param>
        /// <returns>Returns a typed collection of <see cref="LineaGrupoPropiedades"/> objects.</returns>
		public virtual TList<LineaGrupoPropiedades> GetByIdGrupoPropiedades(System.Int32 _idGrupoPropiedades)
		{
			TList<LineaGrupoPropiedades> list = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
	
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);			
				// Unlike the other list lookups, the provider's list is returned as is, without
				// being copied into a new TList.
				list = provider.LineaGrupoPropiedadesProvider.GetByIdGrupoPropiedades(transactionManager, _idGrupoPropiedades);
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
					throw;
			}
			return list;
		}
    

        
        /// <summary>
        /// Gets <see cref="LineaGrupoPropiedades">LineaGrupoPropiedades</see> records from the datasource.
        /// </summary>
        /// <param name="_idLineaGrupoPropiedades"></param>
        /// <returns>Returns a typed collection of <see cref="LineaGrupoPropiedades"/> objects.</returns>
		public virtual LineaGrupoPropiedades GetByIdLineaGrupoPropiedades(System.Int32 _idLineaGrupoPropiedades)
		{
			// Despite its name this holds a single entity; it stays null when no row matches or
			// when the exception policy swallows a failure.
			LineaGrupoPropiedades list = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
	
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);			
				list = provider.LineaGrupoPropiedadesProvider.GetByIdLineaGrupoPropiedades(transactionManager, _idLineaGrupoPropiedades);
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
					throw;
			}
			return list;
		}

        
        #region IEntityServiceModel Members

        /// <summary>
        ///  Get method for the service
        /// </summary>
        /// <returns></returns>
        public IList Get()
        {
            // Returns the TList from GetAll through the non-generic IList interface, so it is null
            // if that read failed and the error was not rethrown.
            return this.GetAll();
        }

        /// <summary>
        /// Creates a new instance
        /// </summary>
        /// <returns>An instance of the LineaGrupoPropiedades class</returns>
        public virtual object Add()
        {
            // Creates the instance through AppService rather than the constructor; nothing is
            // persisted until SaveEntity is called.
            return AppService.Create<LineaGrupoPropiedades>();
        }
        

        /// <summary>
        /// Saves an instance of the entity
        /// </summary>
        /// <param name="entity">LineaGrupoPropiedades instance to save</param>
        public void SaveEntity(object entity)
        {
            // Throws InvalidCastException when entity is not a LineaGrupoPropiedades; a null
            // entity passes the cast and reaches Save as null.
            this.Save((LineaGrupoPropiedades)entity);
        }

        /// <summary>
        /// Deletes an instance of the entity
        /// </summary>
        /// <param name="entity">LineaGrupoPropiedades instance to save</param>
        public bool DeleteEntity(object entity)
        {
            return this.Delete(( LineaGrupoPropiedades )entity);
        }

        /// <summary>
        /// Cancels an instance of the entity from the cache
        /// </summary>
        /// <param name="entity">LineaGrupoPropiedades instance to cancel</param>
        public virtual void Cancel(object entity)
        {
            // Only hands the object to AppService; no datasource call is made here.
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// Gets an instance of the entity by the primary key
        /// </summary>
        /// <param name="key">An Int value that serves as the primary key for the LineaGrupoPropiedades</param>
        /// <returns>An instance of the LineaGrupoPropiedades object</returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key yields null instead of an exception, the same result as a key that cannot
            // be parsed.
            if (key == null)
                return null;
            
            if (key is Int32)
            {
                return this.GetByIdLineaGrupoPropiedades((Int32)key);
            }
            else
            {
                Int32 tmp;
                // Any other key type is converted through its string form, so "42" or a boxed
                // Int64 of 42 both find row 42, while "abc" or a value beyond Int32 range returns
                // null without querying.
                if (Int32.TryParse(key.ToString(), out tmp))
                    return this.GetByIdLineaGrupoPropiedades(tmp);
                else
                    return null;
            }
            
        }

	    /// <summary>
        /// Search for instance of the entity using the where clause and order by string for criteria
	    /// </summary>
	    /// <param name="whereClause">where criteria clause</param>
	    /// <param name="orderBy">sort criteria</param>
	    /// <returns>An IList of LineaGrupoPropiedades instances</returns>
	    public IList Search(string whereClause, string orderBy)
	    {
		    SqlFilterParameterCollection parameterCollection = new SqlFilterParameterCollection();
	        // The whereClause text is placed in the filter expression as given, with no parameters
	        // added, so its contents go to the provider unchanged.
	        parameterCollection.FilterExpression = whereClause;
	        // Find returns a TList, handed back here as the non-generic IList.
	        return Find(parameterCollection, orderBy);
	    }

	    /// <summary>
        /// Gets an object Type that represents the type for the LineaGrupoPropiedades entity
	    /// </summary>
	    /// <returns>An instance of <see cref="System.Type"/></returns>
	    public Type GetEntityType()
	    {
            return typeof(LineaGrupoPropiedades);
	    }

        #endregion
    
        #region Find By Methods

		/// <summary>
		/// 	Gets All <see cref="LineaGrupoPropiedades"/> objects.
		/// </summary>
		/// <returns>A <see cref="TList&lt;LineaGrupoPropiedades&gt;"/> class that contains all the <see cref="LineaGrupoPropiedades"/> objects.</returns>
		public override TList<LineaGrupoPropiedades> GetAll()
		{
		    TList<LineaGrupoPropiedades> list = null;
		    
			
		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider = null;
		    
		    try
		    {
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);			
		       		    
                // Loads every row in one call; there is no paging, so the size of the result grows
                // with the table.
                list = provider.LineaGrupoPropiedadesProvider.GetAll(transactionManager);
		    }
		    catch(Exception e)
		    {
                this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
					throw;
		    }
		    
		    return list;
		}
		
	    /// <summary>
	    /// Get a page of entities using any combination of parameters
	    /// </summary>
	    /// <param name="whereClause"></param>
		/// <returns>A <see cref="TList&lt;LineaGrupoPropiedades&gt;"/> class.</returns>
		public virtual TList<LineaGrupoPropiedades> Find(string whereClause)
		{
            // The as-cast yields null if Search ever returns something other than a TList; with
            // the current Search it always gets the TList from Find.
            return Search(whereClause, null) as TList<LineaGrupoPropiedades>;
		}
		
		/// <summary>
		/// Get a page of entities using any combination of parameters
		/// </summary>
		/// <param name="parameters"></param>
		/// <returns>A <see cref="TList&lt;LineaGrupoPropiedades&gt;"/> class.</returns>
		public virtual TList<LineaGrupoPropiedades> Find(IFilterParameterCollection parameters)
		{
		    // A null orderBy leaves the sort order to the provider.
		    return this.Find(parameters, null);
		}
		
		/// <summary>
		/// Get a page of entities using any combination of parameters
		/// </summary>
		/// <param name="parameters"></param>
		/// <param name="orderBy"></param>
		/// <returns>A <see cref="TList&lt;LineaGrupoPropiedades&gt;"/> class.</returns>
		public virtual TList<LineaGrupoPropiedades> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<LineaGrupoPropiedades> list = null;
			SqlNetTiersProvider provider = null;
	
			try
			{
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				list = provider.LineaGrupoPropiedadesProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
					throw;

			}
			
			return list;
		}
        
        #endregion

			
		#region Insert Methods
		
		/// <summary>
		/// Inserts a LineaGrupoPropiedades object.
		/// </summary>
		/// <param name="entity">LineaGrupoPropiedades object.</param>
		/// <returns>A boolean value indicating the success of the operation.</returns>
		/// <remarks>When the method call completes, the <see cref="LineaGrupoPropiedades"/> object will contain any 
		/// values generated by a "database side" event, IE: auto-generated keys.</remarks>
		/// <exception cref="DataSourceException">If something fails during the operation.</exception>
		public override bool Insert(LineaGrupoPropiedades entity)
		{
			// Stays false when the provider reports failure or when a swallowed exception ends the
			// method early.
			bool result = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// mustCommit reports whether this call opened the transaction; only then does
				// HandleTransactionCommit commit it, so a call inside an outer transaction leaves
				// the commit to its owner.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);			
				// After this call the entity carries any values the database generated, such as
				// its key, which the sync call below then receives.
				result = provider.LineaGrupoPropiedadesProvider.Insert(transactionManager, entity);
        // Sync runs after the write but before the commit, so a sync failure rolls back the
        // insert, and a sync that succeeds reports a row whose commit can still fail. When no
        // ISyncService is registered the null-conditional skips it.
        Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
      
				// Must stay last in the try block so that the write and the sync notification are
				// both covered by the rollback in the catch.
				this.HandleTransactionCommit(transactionManager, mustCommit); 
			}
			catch(Exception e)
			{	
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Save all changes in the collection (Insert any new entries, Update any modified ones, and Delete any removed ones)..
		/// </summary>
		/// <param name="entityCollection">LineaGrupoPropiedades collection</param>
		/// <returns>The updated <see cref="TList&lt;LineaGrupoPropiedades&gt;"/></returns>
		/// <exception cref="DataSourceException">If something fails during the operation.</exception>
		public virtual TList<LineaGrupoPropiedades> Insert(TList<LineaGrupoPropiedades> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
			    SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);			  
				// The entities are copied into a List of EntityBase because that is the list type
				// passed to Sync; the copy is taken before the provider runs, so it holds the same
				// instances the provider then updates.
				List<EntityBase> affectedEntities = new List<EntityBase>();
				foreach(LineaGrupoPropiedades entity in entityCollection)
				{
					affectedEntities.Add(entity);
				}
				
				// The boolean result of the bulk insert is not checked; the same collection is
				// returned whatever the provider reports.
				provider.LineaGrupoPropiedadesProvider.Insert(transactionManager, entityCollection);
      // The whole batch goes to the sync service in one call, labelled "Insert", after every row
      // is written and before the commit.
      Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(affectedEntities , "Insert");      
				this.HandleTransactionCommit(transactionManager, mustCommit); 
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
					throw;
			}
			
			// Returned even when an exception was swallowed, so a returned collection does not
			// prove the rows were stored.
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods

        /// <summary>
		/// Updates a LineaGrupoPropiedades object.
		/// </summary>
		/// <param name="entity">LineaGrupoPropiedades object.</param>
		/// <returns>A boolean value indicating the success of the operation.</returns>
		/// <exception cref="DataSourceException">If something fails during the operation.</exception>
		public override bool Update(LineaGrupoPropiedades entity)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// The result is returned as reported by the provider, but the sync call below runs
				// whether it is true or false.
				result = provider.LineaGrupoPropiedadesProvider.Update(transactionManager, entity);
        Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
      
				this.HandleTransactionCommit(transactionManager, mustCommit); 
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

		/// <summary>
		/// Save all changes in the collection (Insert any new entries, Update any modified ones, and Delete any removed ones)..
		/// </summary>
		/// <param name="entityCollection">LineaGrupoPropiedades collection</param>
		/// <returns>The updated <see cref="TList&lt;LineaGrupoPropiedades&gt;"/></returns>
		/// <exception cref="DataSourceException">If something fails during the operation.</exception>
		public virtual TList<LineaGrupoPropiedades> Update(TList<LineaGrupoPropiedades> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;	
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				
				List<EntityBase> affectedEntities = new List<EntityBase>();
				foreach(LineaGrupoPropiedades entity in entityCollection)
				{
					affectedEntities.Add(entity);
				}
				
				provider.LineaGrupoPropiedadesProvider.Update(transactionManager, entityCollection);
      Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(affectedEntities , "Update");      
				this.HandleTransactionCommit(transactionManager, mustCommit); 
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		#endregion
        
		#region Save Methods
		
        /// <summary>
		/// Save (Insert or Update) a LineaGrupoPropiedades object.
		/// </summary>
		/// <param name="entity">LineaGrupoPropiedades object.</param>
		/// <returns>The updated object.</returns>
		/// <exception cref="DataSourceException">If something fails during the operation.</exception>
		public override LineaGrupoPropiedades Save(LineaGrupoPropiedades entity)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;	
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// Save may insert or update, yet the sync below is always labelled "Update", so
				// the sync service cannot tell a new row from a changed one by this label.
				provider.LineaGrupoPropiedadesProvider.Save(transactionManager, entity);
        Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
      
				this.HandleTransactionCommit(transactionManager, mustCommit); 
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}

		/// <summary>
		/// Save all changes in the collection (Insert any new entries, Update any modified ones, and Delete any removed ones)..
		/// </summary>
		/// <param name="entityCollection">LineaGrupoPropiedades collection</param>
		/// <returns>The updated <see cref="TList&lt;LineaGrupoPropiedades&gt;"/></returns>
		/// <exception cref="DataSourceException">If something fails during the operation.</exception>
		public virtual TList<LineaGrupoPropiedades> Save(TList<LineaGrupoPropiedades> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				
				List<EntityBase> affectedEntities = new List<EntityBase>();
				foreach(LineaGrupoPropiedades entity in entityCollection)
				{
					affectedEntities.Add(entity);
				}
				provider.LineaGrupoPropiedadesProvider.Save(transactionManager, entityCollection);
      // As with the single Save, every entity is reported as "Update" even when the provider
      // inserted or deleted it.
      Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(affectedEntities , "Update");
      
				this.HandleTransactionCommit(transactionManager, mustCommit); 
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
					throw;
				}
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods
		
		/// <summary>	
		/// Deletes an instance of the <see cref="LineaGrupoPropiedades"/> class.
		/// </summary>
		/// <param name="entity">A <see cref="LineaGrupoPropiedades"/> instance.</param>
		/// <returns>A boolean value indicating the success of the operation.</returns>
		/// <exception cref="System.ArgumentNullException"><c>entity</c> is null.</exception>
		/// <exception cref="DataSourceException">If something fails during the operation.</exception>
		public override bool Delete(LineaGrupoPropiedades entity)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// The entity is still passed to Sync after the delete, so the sync service
				// receives its last loaded values.
				result = provider.LineaGrupoPropiedadesProvider.Delete(transactionManager, entity);
        Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
      
				this.HandleTransactionCommit(transactionManager, mustCommit); 
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		
		/// <summary>	
		/// Deletes multiple instances of the <see cref="TList&lt;LineaGrupoPropiedades&gt;"/> class.
        /// </summary>
        /// <param name="entityCollection">A <see cref="TList&lt;LineaGrupoPropiedades&gt;"/> collection of entity objects.</param>
		/// <returns>The updated <see cref="TList&lt;LineaGrupoPropiedades&gt;"/></returns>
		/// <exception cref="System.ArgumentNullException"><c>entity</c> is null.</exception>
		/// <exception cref="DataSourceException">If something fails during the operation.</exception>
		public virtual TList<LineaGrupoPropiedades> Delete(TList<LineaGrupoPropiedades> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);			
				
				List<EntityBase> affectedEntities = new List<EntityBase>();
				foreach(LineaGrupoPropiedades entity in entityCollection)
				{
					affectedEntities.Add(entity);
				}
				
				provider.LineaGrupoPropiedadesProvider.Delete(transactionManager, entityCollection);
      Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(affectedEntities , "Delete");      
				this.HandleTransactionCommit(transactionManager, mustCommit); 
			}
			catch(Exception e)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
	
	/// <summary>
	/// Deletes a row from the DataSource.
	/// </summary>
	/// <param name="key">The unique identifier of the row to delete.</param>
	/// <returns>Returns a boolean value.</returns>
	/// <remarks>Deletes based on primary key(s).</remarks>
    public bool Delete(LineaGrupoPropiedadesKey key)
    {
        // Only the IdLineaGrupoPropiedades member of the key is used; a null key throws before any
        // transaction is opened.
        return Delete(key.IdLineaGrupoPropiedades);
    }

	/// <summary>
	/// Deletes a row from the DataSource.
	/// </summary>
	/// <param name="_idLineaGrupoPropiedades"></param>
	/// <returns>Returns a boolean value.</returns>
	/// <remarks>Deletes based on primary key(s).</remarks>
	public virtual bool Delete(System.Int32 _idLineaGrupoPropiedades)
	{
		bool result = false;
		bool mustCommit = false;
		TransactionManager transactionManager = null;
			
		try
		{
			SqlNetTiersProvider provider;		
			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
			// Deleting by id reaches the provider without any sync call, unlike Delete(entity), so
			// the sync service is never told of rows removed through this path.
			result = provider.LineaGrupoPropiedadesProvider.Delete(transactionManager, _idLineaGrupoPropiedades);
			this.HandleTransactionCommit(transactionManager, mustCommit); 
		}
		catch(Exception e)
		{
			this.HandleTransactionRollback(transactionManager);

			if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
				throw;
		}
		
		return result;
	}
	
	#endregion

		//////////////////////
		// DeepLoad methods //
		//////////////////////
		
		#region ByIdGrupoPropiedades
		/// <summary>
		/// Gets a <see cref="LineaGrupoPropiedades"/> instance from the datasource by  _idGrupoPropiedades.
		/// </summary>
		/// <param name="_idGrupoPropiedades"></param>
		/// <param name="deep">deep load flag.</param>
		/// <param name="deepLoadType">type of deep load.</param>
		/// <param name="childTypes">a list of types to deep load.</param>
		/// <returns>Returns a <see cref="LineaGrupoPropiedades"/> class.</returns>
		public virtual TList<LineaGrupoPropiedades> DeepLoadByIdGrupoPropiedades(System.Int32 _idGrupoPropiedades, bool deep, Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{		
			// The value is read but never used, so the current scope's transaction state does not
			// change what this method does.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The read and the deep load run as two separate service calls, each going through its
			// own transaction setup.
			TList<LineaGrupoPropiedades> list = this.GetByIdGrupoPropiedades(_idGrupoPropiedades);
			// A null list means the read failed and the exception policy swallowed it; no deep
			// load is then attempted.
			if (list != null) { this.DeepLoad(list, deep, deepLoadType, childTypes); }
			return list;
		}
		#endregion
		
		#region ByIdLineaGrupoPropiedades
		/// <summary>
		/// Gets a <see cref="LineaGrupoPropiedades"/> instance from the datasource by  _idLineaGrupoPropiedades.
		/// </summary>
		/// <param name="_idLineaGrupoPropiedades"></param>
		/// <param name="deep">deep load flag.</param>
		/// <param name="deepLoadType">type of deep load.</param>
		/// <param name="childTypes">a list of types to deep load.</param>
		/// <returns>Returns a <see cref="LineaGrupoPropiedades"/> class.</returns>
		public virtual LineaGrupoPropiedades DeepLoadByIdLineaGrupoPropiedades(System.Int32 _idLineaGrupoPropiedades, bool deep, Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{		
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			LineaGrupoPropiedades item = GetByIdLineaGrupoPropiedades(_idLineaGrupoPropiedades);	
			// Null when no row has this id or the read failed; in both cases no deep load is
			// attempted.
			if (item != null) { DeepLoad(item, deep, deepLoadType, childTypes); }
			return item;
		}
		#endregion
		
					
				
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="LineaGrupoPropiedades"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="LineaGrupoPropiedades"/> object to load.</param>
		/// <exception cref="ArgumentNullException">entity is null.</exception>
		/// <exception cref="DataSourceException">If something fails during the operation.</exception>
		public virtual void DeepLoad(LineaGrupoPropiedades entity)
		{
			// Uses IncludeChildren with an empty type list and deep set to false, so only the next
			// layer of relations is loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);	
		}
		
		/// <summary>
		/// Deep Loads the <see cref="LineaGrupoPropiedades"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="LineaGrupoPropiedades"/> object to load.</param>
		/// <param name="deep">Boolean. If true, related objects are loaded to the last child node that hasn't already been loaded; else only the next layer of relations are loaded.</param>
		/// <exception cref="ArgumentNullException">entity is null.</exception>
		/// <exception cref="DataSourceException">If something fails during the operation.</exception>
		public virtual void DeepLoad(LineaGrupoPropiedades entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Loads the <see cref="LineaGrupoPropiedades"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="LineaGrupoPropiedades"/> object to load.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">A list of types to load if the deepLoadType is set to DeepLoadType.IncludeChildren.</param>
		/// <exception cref="ArgumentNullException">entity is null.</exception>
		/// <exception cref="DataSourceException">If something fails during the operation.</exception>
		public virtual void DeepLoad(LineaGrupoPropiedades entity, bool deep, Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;	
		    
		    try
		    {
                // No commit follows, so a deep load joins whatever transaction the setup returns
                // without committing it.
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);			
		        provider.LineaGrupoPropiedadesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
		    }
		    catch(Exception e)
		    {
				this.HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
					throw;
		    }
		}

        /// <summary>
        /// Deep Loads the <see cref="TList&lt;LineaGrupoPropiedades&gt;"/> object.
        /// </summary>
        /// <param name="entityCollection">The collection object to load.</param>
        /// <exception cref="ArgumentNullException">entity is null.</exception>
        /// <exception cref="DataSourceException">If something fails during the operation.</exception>
        public virtual void DeepLoad(TList<LineaGrupoPropiedades> entityCollection)
        {
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);		
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;LineaGrupoPropiedades&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;LineaGrupoPropiedades&gt;"/> object to load.</param>
		/// <param name="deep">Boolean. If true, related objects are loaded to the last child node that hasn't already been loaded; else only the next layer of relations are loaded.</param>
		/// <exception cref="System.ArgumentNullException">entity is null.</exception>
		/// <exception cref="DataSourceException">If something fails during the operation.</exception>
		public virtual void DeepLoad(TList<LineaGrupoPropiedades> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;LineaGrupoPropiedades&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;LineaGrupoPropiedades&gt;"/> object to load.</param>
        /// <param name="deep">Boolean. If true, related objects are loaded to the last child node that hasn't already been loaded; else only the next layer of relations are loaded.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">A list of types to load if the deepLoadType is set to DeepLoadType.IncludeChildren.</param>
		/// <exception cref="ArgumentNullException">entity is null.</exception>
		/// <exception cref="DataSourceException">If something fails during the operation.</exception>
		public override void DeepLoad(TList<LineaGrupoPropiedades> entityCollection, bool deep, Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;	
		    
		    try
		    {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);			
		        provider.LineaGrupoPropiedadesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
		   }
		    catch(Exception e)
		    {
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
					throw;
		    }
		}
		#endregion 

		#region DeepSave

		/// <summary>
		/// Deep Save the entire object graph of the LineaGrupoPropiedades object with criteria based on the passed a DeepSaveType.
		/// </summary>
		/// <param name="entity">LineaGrupoPropiedades instance</param>
		/// <returns>Success/Failure</returns>
		/// <exception cref="SqlNetTiers.SqlNetTiersException">If <c>entity</c> is <c>null</c>.</exception>
		/// <exception cref="DataSourceException">If something fails during the operation.</exception>	
		public override bool DeepSave(LineaGrupoPropiedades entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the LineaGrupoPropiedades object with criteria based on the passed a DeepSaveType.
		/// </summary>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type collection of the child items that should be saved</param>
		/// <param name="entity">LineaGrupoPropiedades instance</param>
		/// <returns>Success/Failure</returns>
		/// <exception cref="SqlNetTiers.SqlNetTiersException">If <c>entity</c> is <c>null</c>.</exception>
		/// <exception cref="DataSourceException">If something fails during the operation.</exception>
		/// <exception cref="System.ArgumentNullException">entity is null.</exception>
		public override bool DeepSave(LineaGrupoPropiedades entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);			
				// Deep saves are not passed to the sync service, unlike Insert, Update, Save and
				// Delete on the same entity.
				result = provider.LineaGrupoPropiedadesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, mustCommit); 
			}
		   	catch(Exception e)
		    {
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
					throw;
		    }

			return result;	
		}	
		
		/// <summary>
		/// Deep Saves the <see cref="TList{LineaGrupoPropiedades}"/>
		/// </summary>
		/// <param name="entityCollection">enityCollection instance (list of LineaGrupoPropiedades instances)</param>
		/// <returns>Success/Failure</returns>
		/// <exception cref="SqlNetTiers.SqlNetTiersException">If <c>entity</c> is <c>null</c>.</exception>
		/// <exception cref="DataSourceException">If something fails during the operation.</exception>
		public virtual bool DeepSave(TList<LineaGrupoPropiedades> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="TList{LineaGrupoPropiedades}"/>
		/// </summary>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type collection of the child items that should be saved</param>
		/// <param name="entityCollection">LineaGrupoPropiedades collection</param>
		/// <returns>Success/Failure</returns>
		/// <exception cref="SqlNetTiers.SqlNetTiersException">If <c>entity</c> is <c>null</c>.</exception>
		/// <exception cref="DataSourceException">If something fails during the operation.</exception>
		/// <exception cref="System.ArgumentNullException">entity is null.</exception>
		public override bool DeepSave(TList<LineaGrupoPropiedades> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
		    bool result = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);			
				// The collection's whole graph is written in one transaction; any failure rolls
				// back every row in it.
				result = provider.LineaGrupoPropiedadesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, mustCommit); 
	        }
	       	catch(Exception e)
	        {
	    		this.HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(e, ServiceBaseCore<LineaGrupoPropiedades,LineaGrupoPropiedadesKey>.layerExceptionPolicy))
					throw;
	        }
	        
			return result;	
		}
		#endregion
	}
}
