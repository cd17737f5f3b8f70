using Obvobex.Altrix.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core.Services;
using System.Data.SqlClient;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
    #region TipoComisionServiceBase

    [DataObject]
    [CLSCompliant(true)] 
    public class TipoComisionServiceBase: ServiceBase<TipoComision, TipoComisionKey>, IEntityServiceModel
    { 
		public TipoComisionServiceBase(): base()
		{
		}

        /// <summary>
        /// Builds an in-memory TipoComision from the given values only; nothing is written to the
        /// data source until Insert, Save or DeepSave is called with it.
        /// </summary>
        public static TipoComision CreateTipoComision(System.Int32 _tipoComision, System.String _nombre, System.String _descripcionTipoComision, System.Decimal? _porcentajeComision, System.Decimal? _importeComision, System.Decimal? _importeMinimo, System.Decimal? _importeMaximo, System.Boolean _idSysInternal)
        {

            var item = new TipoComision ();
            item.TipoComision = _tipoComision;
			item.Nombre = _nombre;
			item.DescripcionTipoComision = _descripcionTipoComision;
			item.PorcentajeComision = _porcentajeComision;
			item.ImporteComision = _importeComision;
			item.ImporteMinimo = _importeMinimo;
			item.ImporteMaximo = _importeMaximo;
			item.IdSysInternal = _idSysInternal;
            return item;
        }

        #region Get By Index Functions
		
		/// <summary>
		///  Gets a TipoComision object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">TipoComision key.</param>
		/// <returns>Returns a TipoComision object if found.</returns>
		public override TipoComision Get(TipoComisionKey key)
		{
			// A null key throws a NullReferenceException here rather than returning null.
			return GetByTipoComision(key.TipoComision);
		}

		/// <summary>
		///  Gets a TipoComision object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_tipoComision">key available as readonly property</param>
		/// <returns>If found the associated instance of TipoComision is returned.</returns>
		public virtual TipoComision GetByTipoComision(int _tipoComision)
        {
		    TipoComision rowItem = null;

			TransactionManager transactionManager = null; 
			SqlNetTiersProvider provider = null; 
			
			try
			{
				// Reads use the setup overload without a commit flag and never commit. The
				// transaction is only touched here on failure, through rollback.
				transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out provider ); 
				rowItem = provider.TipoComisionProvider.GetByTipoComision(transactionManager, _tipoComision);
        }
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				// When HandleException returns false the exception is swallowed and null is
				// returned, so callers cannot tell a failed read from a missing row.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

            return rowItem;
        }
        #endregion
        #region Base Methods Generic
		
		public IList Get()
		{
			return this.GetAll();
		}

		/// <summary>
		/// Returns an instance of Datalayer TipoComision to defaults.
		/// </summary>
		/// <returns>An instance of Entity <see cref="TipoComision"/> with default values.</returns>
		public virtual object Add()
		{
			// Returns a new entity with default values that is not yet saved. Cancel below undoes
			// in-memory changes made to such an instance.
			return AppService.Create<TipoComision>();
		}
		
		public void SaveEntity(object entity)
		{
			// A non-TipoComision argument throws InvalidCastException here, before any transaction
			// is opened.
			Save((TipoComision)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			return Delete((TipoComision)entity);
		}		
		
		/// <summary>
		/// Cancels the changes made to the entity
		/// </summary>
		/// <param name="entity">TipoComision entity to cancel changes on</param> 
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key)
		{
			// A boxed Int32 is used directly. Any other key goes through ToString and
			// Int32.TryParse, so "42" or a long 42 finds row 42, while "4.2", "abc" or a value
			// above Int32.MaxValue returns null without a query.
			if ( key == null ) return null;
			
			if ( key is Int32 ) return GetByTipoComision((Int32)key);
			var i32 = 0;
			if ( Int32.TryParse(key.ToString(), out i32) ) return GetByTipoComision(i32);
			return null;
		}
		
		public IList Search(string whereClause, string orderBy)
		{			
			SqlFilterParameterCollection sfPC = new SqlFilterParameterCollection(); 
			sfPC.FilterExpression = whereClause;
			// The where clause is used as the filter expression without change, and a null orderBy
			// leaves the sort to the provider.
			return this.Find(sfPC, orderBy);
		}

		public System.Type GetEntityType()
		{
			return typeof(TipoComision);
		}
		
		/// <summary>
		/// Gets all TipoComision objects.
		/// </summary>
		/// <returns>Returns a collection of <see cref="TipoComision"/>.</returns>
		public override TList<TipoComision> GetAll()
		{
			TList<TipoComision> tmp = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider provider = null; 
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out provider ); 
				tmp = provider.TipoComisionProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}

		/// <summary>
		/// Retrieves the TipoComision objects matching a where clause.
		/// </summary>
		/// <param name="whereClause">Filter expression</param>
		/// <returns>A collection of the matching TipoComision objects.</returns>
		public virtual TList<TipoComision> Find(string whereClause)
		{
			// The IList from Search is cast back to TList<TipoComision>. On a swallowed exception
			// it is null, and the cast then returns null.
			return (TList<TipoComision>)this.Search (whereClause, null);
		}
		
		/// <summary>
		/// Retrieves the TipoComision objects matching the filter parameters.
		/// </summary>
		/// <param name="parameters">Filter parameters</param>
		/// <returns>A collection of the matching TipoComision objects.</returns>
		public virtual TList<TipoComision> Find(IFilterParameterCollection parameters)
		{
            // The string cast picks the overload that takes an order expression, with no sort.
            return this.Find(parameters, (string)null);
		}
		
		/// <summary>
		/// Retrieves the TipoComision objects matching the filter parameters.
		/// </summary>
		/// <param name="parameters">Filter parameters</param>
		/// <param name="orderBy">Sort expression</param>
		/// <returns>A collection of the matching TipoComision objects.</returns>
		public virtual TList<TipoComision> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SqlNetTiersProvider provider = null;
            TransactionManager transactionManager = null;
            TList<TipoComision> returnValue = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out provider ); 
				returnValue = provider.TipoComisionProvider.Find(transactionManager, parameters, orderBy);
			}
        	catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

            return returnValue;
        }
		#endregion Base Methods Generic
        
        #region Insert Methods
       
		/// <summary>
		/// Inserts a TipoComision record.
		/// </summary>
		/// <param name="entity">TipoComision entity to insert</param>
		public override bool Insert(TipoComision entity)
		{
			bool retVal = false;
			bool _isCommited = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider provider;
				// The _isCommited flag comes out of the setup call and is handed back to
				// HandleTransactionCommit, so this method only commits the transaction that its
				// own setup call reports.
				transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _isCommited, out provider ); 
				// If DomainUtil.HandleException returns false, the exception is swallowed and the
				// method returns false, the same value as a failed insert.
				retVal = provider.TipoComisionProvider.Insert(transactionManager,entity);

				// Sync runs inside the try and before the commit, so an exception thrown by the
				// sync service rolls back the insert that was just written.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
 
 				this.HandleTransactionCommit(transactionManager, _isCommited);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
            return retVal;
		}
		
		/// <summary>
		/// Inserts a TipoComision record.
		/// </summary>
		/// <param name="entityCollection">TList of <c>TipoComision</c> instances.</param>
		public virtual TList<TipoComision> Insert(TList<TipoComision> entityCollection)
		{
			bool _isCommited = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null; 
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _isCommited, out provider ); ;
				// The entities are copied into a List<EntityBase> before the provider call because
				// Sync takes that list type. The list holds the same references, so the sync
				// service sees any values the insert changes on them.
				List<EntityBase> sync = new List<EntityBase>();
				foreach (var entity in entityCollection)
					sync.Add(entity);

                provider.TipoComisionProvider.Insert(transactionManager,entityCollection);

				// A single Sync call reports the whole batch. As with the single insert, it runs
				// before the commit, so a sync failure rolls back every row in the batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(sync, "Insert");
 
				this.HandleTransactionCommit(transactionManager, _isCommited);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
            // The caller's collection is returned as is. On a swallowed exception it comes back
            // unchanged, and no error is raised.
            return entityCollection;
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing TipoComision record.
		/// </summary>
		/// <param name="entity">TipoComision entity to update</param>
		public override bool Update(TipoComision entity)
		{
			bool retVal = false;
			bool _isCommited = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _isCommited, out provider ); 
				retVal = provider.TipoComisionProvider.Update(transactionManager,entity);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
 
				this.HandleTransactionCommit(transactionManager, _isCommited);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
            return retVal;
		}		
		
		/// <summary>
		/// Updates an existing TipoComision record.
		/// </summary>
		/// <param name="entityCollection">TList of <c>TipoComision</c> instances.</param>
		public virtual TList<TipoComision> Update(TList<TipoComision> entityCollection)
		{
			bool _isCommited = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null; 
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _isCommited, out provider ); ;
				
                List<EntityBase> sync = new List<EntityBase>();
                foreach (var entity in entityCollection)
                    sync.Add(entity);

                provider.TipoComisionProvider.Update(transactionManager,entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(sync, "Update");
 
				this.HandleTransactionCommit(transactionManager, _isCommited);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
            return entityCollection;
		}
		
		#endregion
		 
		#region Save Methods

		/// <summary>
		/// Saves a TipoComision record.
		/// </summary>
		/// <param name="entity">TipoComision entity to save</param>
		/// <remarks>
		/// Sync call back occurs for Update.
		/// </remarks>
		public override TipoComision Save(TipoComision entity)
		{
			bool _isCommited = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _isCommited, out provider ); 
				// The provider Save may insert or update, but the sync service is always told
				// "Update" here, whichever one happened.
				provider.TipoComisionProvider.Save(transactionManager, entity);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				this.HandleTransactionCommit(transactionManager, _isCommited);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}		
			
			return entity;
		}
		
		/// <summary>
		/// Saves a list of TipoComision records.
		/// </summary>
		/// <param name="entityCollection">TList of <c>TipoComision</c> instances.</param>
		/// <remarks>
        /// Sync callback occurs for Update.
		/// </remarks>
		public virtual TList<TipoComision> Save(TList<TipoComision> entityCollection)
		{
			bool _isCommited = false;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _isCommited, out provider ); ;
				
                List<EntityBase> sync = new List<EntityBase>();
                foreach (var entity in entityCollection)
                    sync.Add(entity);

                provider.TipoComisionProvider.Save(transactionManager, entityCollection);

				// The batch Save reports every item as "Update", including items that were new.
				AltrixApp.Services.Get<ISyncService>()?.Sync(sync, "Update");

				this.HandleTransactionCommit(transactionManager, _isCommited);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}		
			
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods

	 
	#region DeleteByTipoComision

		
		/// <summary>
		/// Deletes a TipoComision record.
		/// </summary>
		/// <param name="entity">TipoComision entity to delete</param>
		public override bool Delete(TipoComision entity)		
		{
			bool retVal = false;
			bool _isCommited = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _isCommited, out provider ); 
				retVal = provider.TipoComisionProvider.Delete(transactionManager,entity);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
 
				this.HandleTransactionCommit(transactionManager, _isCommited);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Delete a each records in TipoComision collection.
		/// </summary>
		/// <param name="entityCollection">TList of <c>TipoComision</c> instances.</param>
		/// <returns>The TipoComision collection.</returns>
		public virtual TList<TipoComision> Delete(TList<TipoComision> entityCollection)
        {
			bool _isCommited = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null; 
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _isCommited, out provider ); ;
				
				// Build a items list for sync purposes
				List<EntityBase> items = new List<EntityBase>();
                foreach (var source in entityCollection)
                    items.Add(source);
				
                provider.TipoComisionProvider.Delete(transactionManager,entityCollection);

				// This runs after the rows are deleted but before the commit. The sync service
				// gets the deleted entities as they were in memory.
				AltrixApp.Services.Get<ISyncService>()?.Sync(items, "Delete");
 
				this.HandleTransactionCommit(transactionManager, _isCommited);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
            return entityCollection;
        }
		
        /// <summary>
		///  Deletes a TipoComision object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">TipoComision key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TipoComisionKey key)
		{
			// A null key throws a NullReferenceException here, before any transaction is opened.
			return Delete(key.TipoComision);
		}
		/// <summary>
		///  Deletes a TipoComision object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_tipoComision">key available as readonly property</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(int _tipoComision)
		{
		  bool retVal = false;
		  TransactionManager transactionManager = null; 
				
		  bool _isCommited = false;
		  SqlNetTiersProvider provider = null; 
		  
		  try
		  {
			  transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _isCommited, out provider ); 
			  // Deleting by key makes no Sync call. Only the overloads that take entities report
			  // deletes to the sync service.
			  retVal = provider.TipoComisionProvider.Delete(transactionManager,_tipoComision);
              this.HandleTransactionCommit(transactionManager, _isCommited);
		  }
		catch (Exception ex)
		{
			this.HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		
            return retVal;
		}
		
		#endregion
	 		
		#endregion
		
		#region Custom Methods
		
		#region Deep Load
		public virtual TipoComision DeepLoadByTipoComision(System.Int32 _tipoComision, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			var returnValue=GetByTipoComision(_tipoComision);
			// GetByTipoComision returns null when no row matches or when an exception was
			// swallowed. In both cases the deep load is skipped and null is returned.
			if (returnValue!=null)
			{
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
	
			return returnValue;
		}
		
		public virtual void DeepLoad(TipoComision entity)
		{
			// The shallow default loads children one level down with no type filter. An empty
			// childTypes array means no restriction by type.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);		
		}
		
		public virtual void DeepLoad(TipoComision entity, bool deep)
		{
		    this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the child TipoComision object.
		/// </summary>
		public virtual void DeepLoad(TipoComision entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Deep loads use the read-only setup and never commit, as the other reads do.
				transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out provider ); ;
				provider.TipoComisionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Load the child TipoComision object.
		/// </summary>
		public virtual void DeepLoad(TList<TipoComision> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the child TipoComision object.
		/// </summary>
		public virtual void DeepLoad(TList<TipoComision> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the child TipoComision object.
		/// </summary>
		public override void DeepLoad(TList<TipoComision> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out provider ); ;
				provider.TipoComisionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
 
        /// <summary>
		///  Deep Save the <see cref="TipoComision"/> object.
		/// </summary>
		public override bool DeepSave(TipoComision entity) 
		{
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
	
		/// <summary>
		///  Deep Save the <see cref="TipoComision"/> object.
		/// </summary>
		/// <param name="deepSaveType">Type of deep save method to use.</param>
		/// <param name="childTypes">Types of the child objects to save</param> 
		public override bool DeepSave(TipoComision entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
				{
			bool retVal = false;
            bool _isCommited = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _isCommited, out provider ); ;
				
				// Deep saves write the entity and its children in one transaction, which is
				// committed only after the provider returns. They make no Sync call, so the sync
				// service is not told about changes saved this way.
				retVal = provider.TipoComisionProvider.DeepSave(transactionManager,entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, _isCommited);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retVal;
		}

        /// <summary>
        ///  Deep Saves the <see cref="TipoComision"/> collection.
        /// </summary>
        public virtual bool DeepSave(TList<TipoComision> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
	
		/// <summary>
		///  Deep Saves the <see cref="TipoComision"/> collection.
		/// </summary>
		/// <param name="deepSaveType">Type of deep save method to use.</param>
		/// <param name="childTypes">Type of the child object to save</param> 
		public override bool DeepSave(TList<TipoComision> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
            bool _isCommited = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup( transactionManager, out _isCommited, out provider ); ;
				
				// If any child fails to save, the rollback also undoes the parent rows written
				// earlier in this call.
				retVal = provider.TipoComisionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, _isCommited);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}
		#endregion		
		#endregion		
    }
	#endregion	
	
	
	#region TipoControlCalidadService
	/// <summary>
	/// Represents the Business Logical Service Layer for <see cref="TipoControlCalidad"/>.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoControlCalidadService : TipoControlCalidadServiceBase
	{	
		/// <summary>
		/// Holds the shared instance returned by Instance. It stays null until the first access.
		/// </summary>
		private static TipoControlCalidadService instance = null;
		
		public TipoControlCalidadService():base()
		{
		}
		public static TipoControlCalidadService Instance
		{
			get 
			{
				if (instance == null )
				{
					// The instance is created on first access, and every later access returns that
					// same instance. The check is not locked.
					instance = new TipoControlCalidadService();
				}
				return instance;
			}
		}
	}
	#endregion
}
