#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using AltrixEntities = Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the Service class for the CategoriaPropiedad domain object.
	/// </summary>
	/// <remarks> 
	/// The default DeepSave and DeepLoad methods have been implemented as well as a collection version of
	/// each of these methods.  The recursion of these methods is controlled by a depth parameter that can 
	/// either be DeepLoadType.IncludeChildren or DeepLoadType.ExcludeChildren, which is an enumeration.  This
	/// enumeration has two values, IncludeChildren and ExcludeChildren.  IncludeChildren will include child objects
	/// while ExcludeChildren will ignore all child objects so only the properties of the individual entity are loaded.
	/// </remarks>
	[System.CLSCompliant(true)]
	[DataObject]
	public class CategoriaPropiedadServiceBase : ServiceBase<AltrixEntities.CategoriaPropiedad, CategoriaPropiedadKey>, IEntityServiceModel
	{
		#region Constructor
	
		/// <summary>
		/// Creates a new <see cref="CategoriaPropiedadServiceBase"/> instance.
		/// </summary>
		public CategoriaPropiedadServiceBase() : base()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="CategoriaPropiedad"/> instance.
		/// </summary>
		public static AltrixEntities.CategoriaPropiedad CreateCategoriaPropiedad(int _idCategoriaPropiedad, string _categoriaPropiedad)
		{
			// This only builds the object in memory. Nothing is written until Insert or Save is
			// called.
			AltrixEntities.CategoriaPropiedad entity = new AltrixEntities.CategoriaPropiedad();
			entity.IdCategoriaPropiedad = _idCategoriaPropiedad;
			entity.CategoriaPropiedad = _categoriaPropiedad;
			return entity ;
		}
		
		#endregion Constructor

		#region Convenience Methods
			
		/// <summary>
		/// Gets an entity from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">A <see cref="CategoriaPropiedadKey"/> instance that contains the key properties of this entity.</param>
		public override AltrixEntities.CategoriaPropiedad Get(CategoriaPropiedadKey key)
		{
			// key is dereferenced outside any try, so a null key throws here and never reaches the
			// exception policy.
			return GetByIdCategoriaPropiedad(key.IdCategoriaPropiedad);
		}
		
		/// <summary>
		/// 	Gets CategoriaPropiedad objects from the datasource by IdCategoriaPropiedad index.
		/// </summary>
		/// <remarks>
		///		Returns all rows from the CategoriaPropiedad table that match the specified arguments. 
		///	</remarks>
		/// <param name="_idCategoriaPropiedad">Primary Key.</param>
		/// <returns>Returns a typed CategoriaPropiedad object.</returns>
		public virtual AltrixEntities.CategoriaPropiedad GetByIdCategoriaPropiedad(int _idCategoriaPropiedad)
		{
		    AltrixEntities.CategoriaPropiedad entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Read paths use the setup overload without the authentication flag and never
				// commit. A rollback is still attempted on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			    
				// get object
				entity = provider.CategoriaPropiedadProvider.GetByIdCategoriaPropiedad(transactionManager, _idCategoriaPropiedad);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// A rethrow happens only when the exception policy says so. Otherwise the method
				// falls through and returns the initial value, so callers must expect null here
				// rather than an exception.
				if(DomainUtil.HandleException( ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		///  Gets all CategoriaPropiedad objects.
		/// </summary>
		/// <returns>Returns a typed collection of CategoriaPropiedad objects.</returns>
		/// <remarks>Returns all rows from the CategoriaPropiedad table.</remarks>
		public IList Get()
		{
			return GetAll();
		}
		
		#endregion
		
		#region From Entity	

		
		#region Get Methods
		/// <summary>
        /// Creates a new <see cref="CategoriaPropiedad"/> instance.
        /// </summary>	
        public virtual object Add()
        {
            // Creation goes through AppService, so whatever the application registers for the type
            // is used rather than a plain constructor.
            return AppService.Create<CategoriaPropiedad>();
        }
        
        /// <summary>
        /// Saves a CategoriaPropiedad instance.
        /// </summary>
        public void SaveEntity( object entity )
        {
            // Any object that is not a CategoriaPropiedad throws InvalidCastException here, before
            // any transaction starts.
            this.Save( ( AltrixEntities.CategoriaPropiedad )entity );
        }
        
        /// <summary>
        /// Deletes a CategoriaPropiedad instance.
        /// </summary>	
        public Boolean DeleteEntity( object entity )
        {
            // The same cast rule applies as in SaveEntity.
            return this.Delete( ( AltrixEntities.CategoriaPropiedad )entity );
        }
        
        /// <summary>
        /// Cancels a CategoriaPropiedad instance.
        /// </summary>	
        public virtual void Cancel(object entity)
        {
            // AppService handles the cancel. This service does no datasource work here.
            AppService.CancelInstance( entity );
        }
        
        /// <summary>
        /// Gets a CategoriaPropiedad instance.
        /// </summary>	
        public object GetByPrimaryKey( object key )
        {
            // A null key gives null without touching the datasource.
            if( key == null )
            {
                return null;
            }
            else if( key is Int32 )
            {
                return GetByIdCategoriaPropiedad( ( System.Int32 )key );
            }
            else
            {
                Int32 value;
                // Any other key is parsed from its ToString(). For example, "42" or a boxed 42L
                // both become 42, while "abc" or a value beyond Int32 range fails and falls
                // through to null.
                if( Int32.TryParse( key.ToString(), out value ) )
                {
                    return GetByIdCategoriaPropiedad( value );
                }
            }
            
            return null;
        }
        #endregion
            
        #region Find Methods
        /// <summary>
        /// Finds CategoriaPropiedad instances.
        /// </summary>	
        public IList Search( string whereClause, string orderBy )
        {
            // whereClause becomes the raw FilterExpression. The cast to the interface picks the
            // Find(IFilterParameterCollection, string) overload. A null orderBy leaves ordering to
            // the provider.
            return Find( ( IFilterParameterCollection )new SqlFilterParameterCollection() { FilterExpression = whereClause }, orderBy );
        }
        #endregion
		
		#region GetEntityType Members

		/// <summary>
		/// Gets the type of entity returned by this service.
		/// </summary>
		/// <returns>The type that this service deals with.</returns>
		public Type GetEntityType()
		{
			// This is the single entity type this service reports through IEntityServiceModel.
			return typeof( AltrixEntities.CategoriaPropiedad );
		}
		#endregion
		
		#endregion

		#region From Service Methods

        #region GetAll
		
		/// <summary>
		///  Gets All CategoriaPropiedad objects.
		/// </summary>
		/// <returns>Returns a typed collection of CategoriaPropiedad objects.</returns>
		/// <remarks>Returns all rows from the CategoriaPropiedad table.</remarks>
		public override AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> GetAll()
		{
		    // This stays null if the exception policy swallows a failure, so callers must not
		    // assume an empty list.
		    AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> results = null;
		    TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			    
				// get results
				results = provider.CategoriaPropiedadProvider.GetAll( transactionManager );
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException( ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
        #endregion GetAll

		#region Find
		
		/// <summary>
		/// 	Finds CategoriaPropiedad objects from the datasource using the specified where clause.
		/// </summary>
		/// <param name="whereClause">A valid sql filter expression.</param>
		/// <returns>Returns a typed collection of CategoriaPropiedad objects.</returns>
		public virtual AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> Find(string whereClause)
		{
			// Search is typed as IList. The cast back to TList holds because Search returns the
			// result of Find, which is a TList.
			return ( AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> )this.Search( whereClause, null );
		}
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// 	Finds CategoriaPropiedad objects from the datasource using the specified arguments.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection">parameters</see> to filter by.</param>
		/// <returns>An <see cref="TList" /> instance.</returns>
		public virtual AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> Find(IFilterParameterCollection parameters)
		{
			// The (string)null cast fixes the overload, so this call reaches the two-argument Find
			// and not itself.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Finds CategoriaPropiedad objects from the datasource using the specified arguments.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection">parameters</see> to filter by.</param>
		/// <param name="orderBy">A <see cref="String"/>specifying the sort order.</param>
		/// <returns>An <see cref="TList" /> instance.</returns>
		public virtual AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
		    AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> results = null;
			SqlNetTiersProvider provider = null;
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			    // Both parameters and orderBy go to the provider unchanged. Neither is checked
			    // here.
			    results = provider.CategoriaPropiedadProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException( ex, layerExceptionPolicy))
					throw;
			}
			return results;
        }
		
		#endregion		
		#endregion
		
		#region Save methods
		
			#region Insert Methods	

		#region InsertNoCacheComposite
				
		/// <summary>
		/// Inserts a CategoriaPropiedad instance.
		/// </summary>
		/// <param name="entity">A <see cref="CategoriaPropiedad"/> Entity instance.</param>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		public override bool Insert(AltrixEntities.CategoriaPropiedad entity)
		{
			bool retval = false;
			bool _isAuthenticated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAuthenticated, out provider);
				
				retval = provider.CategoriaPropiedadProvider.Insert(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// The sync call sits inside the try and before the commit. If it throws, the catch
				// rolls back the insert, so the row and its sync notice succeed or fail together.
				// The null-conditional skips syncing when no ISyncService is registered.
				syncService?.Sync(entity, "Insert");

				// The commit comes after both the provider call and the sync. _isAuthenticated,
				// set by the setup helper, is passed back so the helper that opened the
				// transaction decides how it is committed.
				HandleTransactionCommit(transactionManager, _isAuthenticated);
			}
			catch (Exception ex)
			{
				// The rollback runs before the policy check, so no partial insert is kept even
				// when the exception is swallowed.
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException( ex, layerExceptionPolicy))
					throw;
			}
			// This stays false when the exception policy swallows a failure.
			return retval;
		}
		
		/// <summary>
		/// Inserts a CategoriaPropiedad instance.
		/// </summary>
		/// <param name="entityCollection">A <see cref="CategoriaPropiedad"/> Entity collection.</param>
		/// <returns>Typed entity of successful insert.</returns>
		public virtual AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> Insert(AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> entityCollection)
		{
			bool _isAuthenticated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAuthenticated, out provider);

				// The entities are copied into a List<EntityBase> for the collection form of Sync.
				// The list holds the same references, so values the provider sets during the
				// insert are seen by Sync.
				var items = new List<EntityBase>();
				foreach (var entity in entityCollection){
				    items.Add(entity);
				}

				provider.CategoriaPropiedadProvider.Insert(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// This sends one collection-level notice for the whole batch, inside the same
				// transaction as the insert.
				syncService?.Sync(items, "Insert");
				HandleTransactionCommit(transactionManager, _isAuthenticated);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException( ex, layerExceptionPolicy))
					throw;
			}
			// The caller's own collection is returned, not a copy. If the exception is swallowed
			// it comes back unchanged from the caller's view, with no sign of failure.
			return entityCollection;
		}
		#endregion		
	
        #endregion
        		
        #region Update Methods

        #region UpdateNoCacheComposite
				
		/// <summary>
		/// <para>Updates an existing CategoriaPropiedad instance.</para>	
		/// </summary>
		/// <param name="entity">A <see cref="CategoriaPropiedad"/> Entity instance.</param>	
		/// <returns>true if update succeeds, false otherwise.</returns>
		public override bool Update(AltrixEntities.CategoriaPropiedad entity)
		{
		    bool results = false;
		    bool _isAuthenticated = false;
		    TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out _isAuthenticated, out provider);
				
				// Update and its "Update" notice share the transaction, so a sync failure undoes
				// the update.
				results = provider.CategoriaPropiedadProvider.Update(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, _isAuthenticated);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException( ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
			
		}
		
		/// <summary>
		/// <para>Updates the values of the <see cref="CategoriaPropiedad"/> instance.</para>
		/// </summary>
		/// <param name="entityCollection">A <see cref="CategoriaPropiedad"/> Entity collection.</param>
		public virtual AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> Update(AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> entityCollection)
		{
		    bool _isAuthenticated = false;
		    TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAuthenticated, out provider);

				// The references are copied before the provider update, the same way as the batch
				// insert.
				var items = new List<EntityBase>();
				foreach (var entity in entityCollection){
				    items.Add(entity);
				}

				provider.CategoriaPropiedadProvider.Update(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(items, "Update");

				HandleTransactionCommit(transactionManager, _isAuthenticated);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException( ex, layerExceptionPolicy))
					throw;

			}
			return entityCollection;
		}	

		#endregion
		
		#region UpdateNoCacheComposite
				
		/// <summary>
		/// <para> Saves the values of the <see cref="CategoriaPropiedad"/> instance.</para>
		/// </summary>	
		/// <param name="entity"><see cref="CategoriaPropiedad"/> Entity instance.</param>
		public override AltrixEntities.CategoriaPropiedad Save(AltrixEntities.CategoriaPropiedad entity)
		{
		    bool _isAuthenticated = false;
		    TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup( transactionManager, out _isAuthenticated, out provider);

				// The provider Save handles the entity whatever its state. The sync notice is
				// still labelled "Update", the same label the Update methods use.
				provider.CategoriaPropiedadProvider.Save( transactionManager, entity );
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// This runs before the commit, so a sync failure rolls back the save.
				syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, _isAuthenticated);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException( ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		/// <para> Saves all changes in the collection to the datasource.</para>
		/// </summary>	
		/// <param name="entityCollection"><see cref="CategoriaPropiedad"/> Entity collection.</param>
		public virtual AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> Save(AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> entityCollection)
		{
		    bool _isAuthenticated = false;
		    TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup( transactionManager, out _isAuthenticated, out provider);
				
				// The references are copied before the provider may change the collection during
				// save.
				var items = new List<EntityBase>();
				foreach (var entity in entityCollection){
				    items.Add(entity);
				}

				provider.CategoriaPropiedadProvider.Save( transactionManager, entityCollection );
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Every entity in the batch is reported with the single label "Update".
				syncService?.Sync(items, "Update");

				HandleTransactionCommit(transactionManager, _isAuthenticated);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException( ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion		


        #endregion
		
        
        #region Delete Methods

		#region DeleteNoCacheComposite
				
		/// <summary>
		/// <para>Deletes a CategoriaPropiedad instance.</para>	
		/// </summary>
		/// <param name="entity">A <see cref="CategoriaPropiedad"/> Entity instance.</param>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		public override bool Delete(AltrixEntities.CategoriaPropiedad entity)
		{
		    bool results = false;
		    bool _isAuthenticated = false;
		    TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAuthenticated, out provider);
				
				// The delete and its "Delete" notice commit or roll back together.
				results = provider.CategoriaPropiedadProvider.Delete(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// The entity object is still in memory after the row is deleted, so it can be
				// passed to Sync.
				syncService?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, _isAuthenticated);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException( ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// <para>Deletes a list of <see cref="CategoriaPropiedad"/> instances.</para>	
		/// </summary>
		/// <param name="entityCollection">A <see cref="CategoriaPropiedad"/> Entity collection.</param>
		/// <returns>Rerturns a typed collection of CategoriaPropiedad instances that was deleted.</returns>
		public virtual AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> Delete(AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> entityCollection)
		{
		    bool _isAuthenticated = false;
		    TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAuthenticated, out provider);

				// The references are captured before the provider delete. The collection passed to
				// Sync is built before the provider acts on entityCollection.
				var items = new List<EntityBase>();
				foreach (var entity in entityCollection){
				    items.Add(entity);
				}
				
				provider.CategoriaPropiedadProvider.Delete(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(items, "Delete");
				HandleTransactionCommit(transactionManager, _isAuthenticated);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException( ex, layerExceptionPolicy))
					throw;
			}
			
			// The returned collection is the caller's instance.
			return entityCollection;
		}
		
		/// <summary>
		/// <para>Deletes a CategoriaPropiedad with the specified primary key.</para>
		/// </summary>
		/// <param name="key">A <see cref="CategoriaPropiedadKey"/> Entity instance.</param>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		public bool Delete(AltrixEntities.CategoriaPropiedadKey key)
		{
			// key must not be null. The call goes to the int overload, so it shares that
			// overload's transaction handling.
			return Delete(key.IdCategoriaPropiedad);
		}
		
		///<summary>
		/// Deletes a row from <see cref="CategoriaPropiedad"/> using its primary key.
		///</summary>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		public virtual bool Delete(int _idCategoriaPropiedad)
		{
		    bool results = false;
		    bool _isAuthenticated = false;
		    TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAuthenticated, out provider);
				
				// Deletes by id alone, without loading the entity first.
				results = provider.CategoriaPropiedadProvider.Delete(transactionManager, _idCategoriaPropiedad);
				HandleTransactionCommit(transactionManager, _isAuthenticated);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException( ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
			
		}
		
		#endregion DeleteNoCacheComposite

		#endregion
		
		#endregion		

		#region From DALC - Methods

        #region DEEP LOAD

		
		#region DeepLoad		
		/// <summary>
		/// Deep Loads the <see cref="CategoriaPropiedad"/> object.
		/// </summary>
		/// <remarks>
		/// The DeepLoad method will load the <see cref="CategoriaPropiedad"/> object and any child property that has been defined in the DefaultFMetadata.
		/// It recursively iterates through all the child properties that was not loaded yet to deep load the whole object graph.
		/// All contained objects are also DeepLoaded in the process.
		/// </remarks>
		/// <param name="_idCategoriaPropiedad">A Int32 instance.</param>
		/// <param name="deep">A bool indicating whether to do a deepsave.</param>
		/// <param name="deepLoadType">Type of deepLoad.</param>
		/// <param name="childTypes">CategoriaPropiedad Property Types.</param>
		/// <returns>A <see cref="CategoriaPropiedad"/> object.</returns>	
		public virtual AltrixEntities.CategoriaPropiedad DeepLoadByIdCategoriaPropiedad(int _idCategoriaPropiedad, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup runs in its own service call with its own setup. If no row matches, no
			// deep load is tried and null is returned.
			AltrixEntities.CategoriaPropiedad entity = GetByIdCategoriaPropiedad(_idCategoriaPropiedad);
			
			if( entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="CategoriaPropiedad"/> object.
		/// </summary>
		/// <remarks>
		/// The DeepLoad method will load the <see cref="CategoriaPropiedad"/> object and any child property that has been defined in the DefaultFMetadata.
		/// It recursively iterates through all the child properties that was not loaded yet to deep load the whole object graph.
		/// All contained objects are also DeepLoaded in the process.
		/// </remarks>
		/// <param name="entity">A CategoriaPropiedad instance.</param>
		public virtual void DeepLoad(AltrixEntities.CategoriaPropiedad entity)
		{
			// Defaults are shallow recursion, children included, and an empty childTypes array,
			// which leaves the choice of children to the provider.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="CategoriaPropiedad"/> object.
		/// </summary>
		/// <remarks>
		/// The DeepLoad method will load the <see cref="CategoriaPropiedad"/> object and any child property that has been defined in the DefaultFMetadata.
		/// It recursively iterates through all the child properties that was not loaded yet to deep load the whole object graph.
		/// All contained objects are also DeepLoaded in the process.
		/// </remarks>
		/// <param name="entity">A CategoriaPropiedad instance.</param>
		/// <param name="deep">A bool indicating whether to do a deepsave.</param>
		public virtual void DeepLoad(AltrixEntities.CategoriaPropiedad entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="CategoriaPropiedad"/> object.
		/// </summary>
		/// <remarks>
		/// The DeepLoad method will load the <see cref="CategoriaPropiedad"/> object and any child property that has been defined in the DefaultFMetadata.
		/// It recursively iterates through all the child properties that was not loaded yet to deep load the whole object graph.
		/// All contained objects are also DeepLoaded in the process.
		/// </remarks>
		/// <param name="entity">A CategoriaPropiedad instance.</param>
		/// <param name="deep">A bool indicating whether to do a deepsave.</param>
		/// <param name="deepLoadType">Type of deepLoad.</param>
		/// <param name="childTypes">CategoriaPropiedad Property Types.</param>
		public virtual void DeepLoad(AltrixEntities.CategoriaPropiedad entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;	
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider );

				#region CategoriaPropiedad
				// All deep loading happens in the provider under the transaction from setup.
				// Nothing is committed because this only reads.
				provider.CategoriaPropiedadProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				#endregion CategoriaPropiedad
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException( ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the collection.
		/// </summary>
		/// <remarks>
		/// The DeepLoad method will load the <see cref="CategoriaPropiedad"/> object and any child property that has been defined in the DefaultFMetadata.
		/// It recursively iterates through all the child properties that was not loaded yet to deep load the whole object graph.
		/// All contained objects are also DeepLoaded in the process.
		/// </remarks>
		/// <param name="entityCollection">A CategoriaPropiedad instance.</param>
		public virtual void DeepLoad(AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> entityCollection)
		{
			// The collection form uses the same defaults as the single-entity form.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[] {});
		}

		/// <summary>
		/// Deep Loads the collection.
		/// </summary>
		/// <remarks>
		/// The DeepLoad method will load the <see cref="CategoriaPropiedad"/> object and any child property that has been defined in the DefaultFMetadata.
		/// It recursively iterates through all the child properties that was not loaded yet to deep load the whole object graph.
		/// All contained objects are also DeepLoaded in the process.
		/// </remarks>
		/// <param name="entityCollection">A CategoriaPropiedad instance.</param>
		/// <param name="deep">A bool indicating whether to do a deepsave.</param>
		public virtual void DeepLoad(AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[] {});
		}
		
		/// <summary>
		/// Deep Loads the collection.
		/// </summary>
		/// <remarks>
		/// The DeepLoad method will load the <see cref="CategoriaPropiedad"/> object and any child property that has been defined in the DefaultFMetadata.
		/// It recursively iterates through all the child properties that was not loaded yet to deep load the whole object graph.
		/// All contained objects are also DeepLoaded in the process.
		/// </remarks>
		/// <param name="entityCollection">A CategoriaPropiedad instance.</param>
		/// <param name="deep">A bool indicating whether to do a deepsave.</param>
		/// <param name="deepLoadType">Type of deepLoad.</param>
		/// <param name="childTypes">CategoriaPropiedad Property Types.</param>
		public override void DeepLoad(AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;	
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider );
				// The whole collection goes to the provider in one call, so one failure rolls back
				// the load for all entities.
				provider.CategoriaPropiedadProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException( ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion

		#region DeepSave	
		
		/// <summary>
		/// Deep Save the entire object graph of the CategoriaPropiedad object with criteria based on the passed in DeepSaveType parameter.
		/// </summary>
		/// <remarks>
		/// If deep parameter is true, the SupportDeep Save includes a Multiple Transaction, so in this case you don't need to initiate your own.
		/// If an intializing TransactionScope isn't present it will create one, otherwise it will use the present one.
		/// </remarks>
		/// <param name="entity">CategoriaPropiedad instance</param>	
		/// <returns>Returns true if success.</returns>	
		public override bool DeepSave(AltrixEntities.CategoriaPropiedad entity)
		{
		    // This defaults to including children with an empty childTypes array.
		    return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{} );
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the CategoriaPropiedad object with criteria based on the passed in DeepSaveType parameter.
		/// </summary>
		/// <remarks>
		/// If deep parameter is true, the SupportDeep Save includes a Multiple Transaction, so in this case you don't need to initiate your own.
		/// If an intializing TransactionScope isn't present it will create one, otherwise it will use the present one.
		/// </remarks>
		/// <param name="entity">CategoriaPropiedad instance</param>	
		/// <param name="deepSaveType">Specifies whether user wants includeChildren or excludeChildren.</param>
		/// <param name="childTypes">(Optional) Specifies which child types should be saved.</param>
		/// <returns>Returns true if success.</returns>
		public override bool DeepSave(AltrixEntities.CategoriaPropiedad entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool results = false;
			bool _isAuthenticated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAuthenticated, out provider);
				
				// The provider walks the object graph inside this one transaction, so a failure at
				// any depth rolls back the whole graph.
				results = provider.CategoriaPropiedadProvider.DeepSave( transactionManager, entity, deepSaveType, childTypes );		
				
				// The commit happens only after the full graph has been saved.
				HandleTransactionCommit(transactionManager, _isAuthenticated);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException( ex, layerExceptionPolicy))
					throw;
			}
			// This stays false when the exception policy swallows a failure.
			return results;
		}
		
		/// <summary>
		/// Deep Saves the entire object graph of the CategoriaPropiedad object with criteria based on the passed in DeepSaveType parameter.
		/// </summary>
		/// <remarks>
		/// If deep parameter is true, the SupportDeep Save includes a Multiple Transaction, so in this case you don't need to initiate your own.
		/// If an intializing TransactionScope isn't present it will create one, otherwise it will use the present one.
		/// </remarks>
		/// <param name="entityCollection">CategoriaPropiedad collection</param>
		/// <returns>Returns true if success.</returns>
		public virtual bool DeepSave(AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> entityCollection)
		{
		    return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{} );
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the CategoriaPropiedad object with criteria based on the passed in DeepSaveType parameter.
		/// </summary>
		/// <remarks>
		/// If deep parameter is true, the SupportDeep Save includes a Multiple Transaction, so in this case you don't need to initiate your own.
		/// If an intializing TransactionScope isn't present it will create one, otherwise it will use the present one.
		/// </remarks>
		/// <param name="entityCollection">CategoriaPropiedad collection</param>
		/// <param name="deepSaveType">Specifies whether user wants includeChildren or excludeChildren.</param>
		/// <param name="childTypes">(Optional) Specifies which child types should be saved.</param>
		/// <returns>Returns true if success.</returns>
		public override bool DeepSave(AltrixEntities.TList<AltrixEntities.CategoriaPropiedad> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
		    bool results = false;
			bool _isAuthenticated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAuthenticated, out provider);
				
				// The whole collection graph is saved under one transaction, so it commits as a
				// unit.
				results = provider.CategoriaPropiedadProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				
				HandleTransactionCommit(transactionManager, _isAuthenticated);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException( ex, layerExceptionPolicy))
					throw;
			}
			return results;
		}
		
		#endregion

        #endregion
		#endregion
	} // end class
	
} // end namespace
