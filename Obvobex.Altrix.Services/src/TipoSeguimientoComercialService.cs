namespace Obvobex.Altrix.Services
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Configuration;

	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Security;

	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Services;


	/// <summary>
	///	The service for TipoSeguimientoComercial, exposed as a singleton.
	///	It inherits from TipoSeguimientoComercialServiceBase
	/// </summary>
	[System.CLSCompliantAttribute(true)]
	public class TipoSeguimientoComercialService : TipoSeguimientoComercialServiceBase
	{
		/// <summary>
		/// Holds the shared instance; it stays null until Instance is first read, so constructing
		/// the class directly does not populate it.
		/// </summary>
		private static TipoSeguimientoComercialService instance = null;
	
		public TipoSeguimientoComercialService() 
			: base()
		{
		}
	
		/// <summary>
		/// Lazily created singleton. The null check is not locked, so two threads reading it at the
		/// same moment can each build an instance and one of them is then replaced.
		/// </summary>
		public static TipoSeguimientoComercialService Instance
		{
			get 
			{
				// The service is only built on first use here, so its constructor runs at that
				// point rather than when the type loads.
				if(instance==null) instance = new TipoSeguimientoComercialService();
				return instance;
			}
		}
	}

	/// <summary>
	///	The ServiceLayer object for the Obvobex.Altrix.Model.TipoSeguimientoComercial object
	/// </summary>
	[System.CLSCompliantAttribute(true)]
	[DataObject]
	public class TipoSeguimientoComercialServiceBase : ServiceBase<TipoSeguimientoComercial, TipoSeguimientoComercialKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
	
	#region Service Methods

		public TipoSeguimientoComercialServiceBase() 
			: base()
		{
		}


        /// <summary>
        /// Creates a new <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> instance.
        /// </summary>
		public static TipoSeguimientoComercial CreateTipoSeguimientoComercial(int _idTipoSeguimiento, System.String _tipoSeguimiento, System.Boolean _idSysInternal)
		{
			TipoSeguimientoComercial entity = new TipoSeguimientoComercial();
						entity.IdTipoSeguimiento = _idTipoSeguimiento;
			entity.TipoSeguimiento = _tipoSeguimiento;
			entity.IdSysInternal = _idSysInternal;
			return entity;
		} 


		/// <summary>
		/// Delegates to the single-column lookup, so a key is matched only on IdTipoSeguimiento.
		/// </summary>
		public override TipoSeguimientoComercial Get(TipoSeguimientoComercialKey key)
		{
			return GetByIdTipoSeguimiento(key.IdTipoSeguimiento);
		}
		
		/// <summary>
		/// 	Gets a record from the Analisis.v_TipoSeguimientoComercial table through an index
		/// </summary>
		/// <remarks>
		///  Select based on the primary key(s)
		/// </remarks>
		/// <returns>Obvobex.Altrix.Model.TipoSeguimientoComercial</returns>
		public virtual TipoSeguimientoComercial GetByIdTipoSeguimiento(int _idTipoSeguimiento)
		{
			TipoSeguimientoComercial entity = null;
			TransactionManager transactionManager = null ;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
				// The cast to the entity's own provider base is needed because the lookup by
				// IdTipoSeguimiento is declared there, not on the generic provider.
				entity = ((Obvobex.Altrix.Data.Bases.TipoSeguimientoComercialProviderBaseCore)(Provider.TipoSeguimientoComercialProvider)).GetByIdTipoSeguimiento(transactionManager, _idTipoSeguimiento);
			}
			catch (Exception ex)
			{
				// A read also calls rollback on failure so any transaction it joined is not left
				// half-used.
				HandleTransactionRollback(transactionManager);
				// When the exception policy says not to rethrow, the method returns the null it
				// started with, so callers cannot tell "not found" from a swallowed error.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entity;
		}
		
		/// <summary>
		/// Get an IList with all the items
		/// </summary>
	    public new IList Get()
	    {
		    // The "as" cast yields null if GetAll returned null after a swallowed error.
		    return GetAll() as IList;
	    }
	    
		/// <summary>
		/// Adds an item of the type TipoSeguimientoComercial to the underlying collection
		/// </summary>
		public virtual System.Object Add()
		{
			return AppService.Create<TipoSeguimientoComercial>();
		}

		/// <summary>
		/// Saves the entity within the current transaction
		/// </summary>
		public void SaveEntity(object entity)
		{
			Save((TipoSeguimientoComercial) entity);
		}

		/// <summary>
		/// Deletes the entity within the current transaction
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return Delete((TipoSeguimientoComercial) entity);
		}

		/// <summary>
		/// Clears cancels all change in the object
		/// </summary>
		public virtual void Cancel(System.Object entity)
		{
			AppService.CancelInstance(entity);
		}
	
		/// <summary>
		/// Accepts either an int or anything whose text parses as an int; for example "42" finds
		/// record 42, while null or "4.2" returns null without touching the data store.
		/// </summary>
		public object GetByPrimaryKey(object key) 
		{
			if (key == null) return null; // there IS no PK
			else if (key is System.Int32) return GetByIdTipoSeguimiento((System.Int32)key);
			else
			{
				System.Int32 intKey;
				// Parsing uses the current culture, so a value like " 12 " parses but "12a"
				// returns null.
				if (!Int32.TryParse(key.ToString(), out intKey)) return null;

				return GetByIdTipoSeguimiento(intKey);
			}
		}

		/// <summary>
		/// Search the entity repository by a 'free' query
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as a free filter expression, so its text reaches
			// the provider as written.
			var parms = new SqlFilterParameterCollection {FilterExpression = whereClause};
		    return this.Find(parms, orderBy);	
		}
		
		public System.Type GetEntityType() 
		{
			return typeof(TipoSeguimientoComercial);
		}

		#endregion
		
		#region Get By Index Functions
		
		#endregion
    	
		#region GetAll

		/// <summary>
        /// 	Gets All Obvobex.Altrix.Model.TipoSeguimientoComercial objects from the Analisis.v_TipoSeguimientoComercial table
        /// </summary>
		/// <returns>Obvobex.Altrix.Model.TList&lt;TipoSeguimientoComercial&gt;</returns>
		public override TList<TipoSeguimientoComercial> GetAll()
		{
			TList<TipoSeguimientoComercial> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
				list = ((Obvobex.Altrix.Data.Bases.EntityProviderBaseCore<TipoSeguimientoComercial, TipoSeguimientoComercialKey>) Provider.TipoSeguimientoComercialProvider).GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return list;
		}

		#endregion

		#region Find
		
		/// <summary>
		/// 	Finds Obvobex.Altrix.Model.TipoSeguimientoComercial objects from the Analisis.v_TipoSeguimientoComercial table
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause</param>
		/// 
		/// <returns>Obvobex.Altrix.Model.TList&lt;TipoSeguimientoComercial&gt;</returns>
		public virtual TList<TipoSeguimientoComercial> Find(string whereClause)
		{
               // Search returns a plain IList; the "as" cast gives null if the result is not a
               // TList of this entity.
               return Search(whereClause, null) as TList<TipoSeguimientoComercial>;
		}
		
		/// <summary>
		/// 	Finds Obvobex.Altrix.Model.TipoSeguimientoComercial objects from the Analisis.v_TipoSeguimientoComercial table
		/// </summary>
		///	<param name="parameters">A <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> instance holding the filter parameters</param>
		/// 
		/// <returns>Obvobex.Altrix.Model.TList&lt;TipoSeguimientoComercial&gt;</returns>
		public virtual TList<TipoSeguimientoComercial> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the overload that takes an order-by clause instead of being
			// ambiguous on null.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Finds Obvobex.Altrix.Model.TipoSeguimientoComercial objects from the Analisis.v_TipoSeguimientoComercial table
		/// </summary>
		/// <param name="parameters">A <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> instance holding the filter parameters</param>
		/// <param name="orderBy">SQL ORDER BY clause</param>
		/// 
		/// <returns>Obvobex.Altrix.Model.TList&lt;TipoSeguimientoComercial&gt;</returns>
		public virtual TList<TipoSeguimientoComercial> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TipoSeguimientoComercial> list = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
				list = ((Obvobex.Altrix.Data.Bases.EntityProviderBaseCore<TipoSeguimientoComercial, TipoSeguimientoComercialKey>) Provider.TipoSeguimientoComercialProvider).Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return list;
		}

		#endregion
		
		#region Insert Methods

		/// <summary>
		/// <para>Inserts a Obvobex.Altrix.Model.TipoSeguimientoComercial object.</para>
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> object to Insert in data store.</param>
		public override bool Insert(TipoSeguimientoComercial entity)
		{
			bool wasTransactionCreated = false;
			bool result = false;
			TransactionManager transactionManager = null;
			
            try
            {
				SqlNetTiersProvider Provider;
				// wasTransactionCreated records whether this call opened the transaction, so the
				// commit below only completes a transaction this method owns and leaves a caller's
				// outer transaction open.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out wasTransactionCreated, out Provider);
				result = ((Obvobex.Altrix.Data.Bases.EntityProviderBaseCore<TipoSeguimientoComercial, TipoSeguimientoComercialKey>)Provider.TipoSeguimientoComercialProvider).Insert(transactionManager, entity);
                // The sync service is looked up on every call and is optional; with none
                // registered the insert still commits.
                var syncManager = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
			    // Sync runs before commit and inside the try, so a sync failure rolls back the
			    // insert as well.
			    if (syncManager != null) syncManager.Sync((EntityBase)entity, "Insert");

				// Commit comes last so the data write and the sync notice succeed or fail
				// together.
				HandleTransactionCommit(transactionManager, wasTransactionCreated);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            
            // Under a non-rethrowing exception policy this returns false after rollback.
            return result;
		}

		/// <summary>
		/// <para>Inserts a collection of Obvobex.Altrix.Model.TipoSeguimientoComercial objects.</para>
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> Objects to Insert in data store.</param>
		public virtual TList<TipoSeguimientoComercial> Insert(TList<TipoSeguimientoComercial> entityCollection)
		{
			bool wasTransactionCreated = false;
			TransactionManager transactionManager = null;
			
            try
            {
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out wasTransactionCreated, out Provider);
				
				// A separate list of base entities is built before the write because Sync takes a
				// list of EntityBase, not the typed collection.
				var syncList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) syncList.Add(entity);

				((Obvobex.Altrix.Data.Bases.EntityProviderBaseCore<TipoSeguimientoComercial, TipoSeguimientoComercialKey>)Provider.TipoSeguimientoComercialProvider).Insert(transactionManager, entityCollection);
                var syncManager = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // One sync call covers the whole batch with the same action name.
                if (syncManager != null) syncManager.Sync(syncList, "Insert");
				HandleTransactionCommit(transactionManager, wasTransactionCreated);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            
            // The same collection is returned even on a swallowed failure, so callers cannot use
            // the return value to detect an error.
            return entityCollection;
		}
		
		#endregion
		
		#region Update Methods

		/// <summary>
		/// <para>Updates an existing of Obvobex.Altrix.Model.TipoSeguimientoComercial object.</para>
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> object to Update in data store.</param>
		public override bool Update(TipoSeguimientoComercial entity)
		{
			bool wasTransactionCreated = false;
			bool result = false;
			TransactionManager transactionManager = null;
			
            try
            {
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out wasTransactionCreated, out Provider);
				result = ((Obvobex.Altrix.Data.Bases.EntityProviderBaseCore<TipoSeguimientoComercial, TipoSeguimientoComercialKey>)Provider.TipoSeguimientoComercialProvider).Update(transactionManager, entity);
                var syncManager = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // Sync runs before commit, so a sync failure also undoes the update.
                if (syncManager != null) syncManager.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit(transactionManager, wasTransactionCreated);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            
            return result;
		}

		/// <summary>
		/// <para>Updates an existing collection of Obvobex.Altrix.Model.TipoSeguimientoComercial objects.</para>
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> Objects to Update in data store.</param>
		public virtual TList<TipoSeguimientoComercial> Update(TList<TipoSeguimientoComercial> entityCollection)
		{
			bool wasTransactionCreated = false;
			TransactionManager transactionManager = null;
			
            try
            {
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out wasTransactionCreated, out Provider);
				
				var syncList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) syncList.Add(entity);

				((Obvobex.Altrix.Data.Bases.EntityProviderBaseCore<TipoSeguimientoComercial, TipoSeguimientoComercialKey>)Provider.TipoSeguimientoComercialProvider).Update(transactionManager , entityCollection );
                var syncManager = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                if (syncManager != null) syncManager.Sync(syncList, "Update");
				HandleTransactionCommit(transactionManager, wasTransactionCreated);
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

		#endregion
		
		#region Save Methods

		/// <summary>
		/// <para>Updates an existing of Obvobex.Altrix.Model.TipoSeguimientoComercial object.</para>
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> object to Update in data store, or insert if it not yet exists.</param>
		public override TipoSeguimientoComercial Save(TipoSeguimientoComercial entity)
		{
			bool wasTransactionCreated = false;
			TransactionManager transactionManager = null;
			
            try
            {
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out wasTransactionCreated, out Provider);
				((Obvobex.Altrix.Data.Bases.EntityProviderBaseCore<TipoSeguimientoComercial, TipoSeguimientoComercialKey>)Provider.TipoSeguimientoComercialProvider).Save(transactionManager, entity);
                var syncManager = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
			    // Save may insert or update, yet it always reports "Update" to the sync service.
			    if (syncManager != null) syncManager.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit(transactionManager, wasTransactionCreated);

            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            return entity;
		}
		
		/// <summary>
		/// <para>Updates an existing of Obvobex.Altrix.Model.TipoSeguimientoComercial object.</para>
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> Objects to Update in data store, or insert if it not yet exists.</param>
		public virtual TList<TipoSeguimientoComercial> Save(TList<TipoSeguimientoComercial> entityCollection)
		{
			bool wasTransactionCreated = false;
			TransactionManager transactionManager = null;
			
            try
            {
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out wasTransactionCreated, out Provider);
				
				// Copied before the provider saves, so the sync list holds the same entity
				// references that were passed in.
				var syncList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) syncList.Add(entity);

				((Obvobex.Altrix.Data.Bases.EntityProviderBaseCore<TipoSeguimientoComercial, TipoSeguimientoComercialKey>)Provider.TipoSeguimientoComercialProvider).Save(transactionManager, entityCollection);
                var syncManager = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // Batch saves are also reported as "Update" whether rows were inserted or updated.
                if (syncManager != null) syncManager.Sync(syncList, "Update");
				HandleTransactionCommit(transactionManager, wasTransactionCreated);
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
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// <para>Deletes a Obvobex.Altrix.Model.TipoSeguimientoComercial object.</para>
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> object to Delete in data store.</param>
		public override bool Delete(TipoSeguimientoComercial entity)
		{
			bool wasTransactionCreated = false;
			bool result = false;
			TransactionManager transactionManager = null;
			
            try
            {
            
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out wasTransactionCreated, out Provider);
				result = ((Obvobex.Altrix.Data.Bases.EntityProviderBaseCore<TipoSeguimientoComercial, TipoSeguimientoComercialKey>)Provider.TipoSeguimientoComercialProvider).Delete(transactionManager, entity);
                var syncManager = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
			    // Sync receives the entity object after the row is gone, still inside the open
			    // transaction.
			    if (syncManager != null) syncManager.Sync((EntityBase)entity, "Delete");
				HandleTransactionCommit(transactionManager, wasTransactionCreated);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            
            return result;
		}

		/// <summary>
		/// <para>Deletes a collection of Obvobex.Altrix.Model.TipoSeguimientoComercial objects.</para>
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> objects to Delete in data store.</param>
		public virtual TList<TipoSeguimientoComercial> Delete(TList<TipoSeguimientoComercial> entityCollection)
		{
			bool wasTransactionCreated = false;
			TransactionManager transactionManager = null;
			
            try
            {
            
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out wasTransactionCreated, out Provider);
				
				var syncList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) syncList.Add(entity);

				((Obvobex.Altrix.Data.Bases.EntityProviderBaseCore<TipoSeguimientoComercial, TipoSeguimientoComercialKey>)Provider.TipoSeguimientoComercialProvider).Delete(transactionManager, entityCollection);
                var syncManager = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // One "Delete" sync call covers every entity in the batch.
                if (syncManager != null) syncManager.Sync(syncList, "Delete");
				HandleTransactionCommit(transactionManager, wasTransactionCreated);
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
		#endregion Delete Methods

		#region Delete By Index Methods

		/// <summary>
		/// 	Deletes a row from the Analisis.v_TipoSeguimientoComercial table through an index
		///		Deletes based on the primary key(s).
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TipoSeguimientoComercialKey key)
		{
			// Deletes only by IdTipoSeguimiento; other key members are not consulted.
			return Delete(key.IdTipoSeguimiento);
		}

		/// <summary>
		/// 	Deletes a row from the Analisis.v_TipoSeguimientoComercial table through an index
		///		Deletes based on the primary key(s).
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(int _idTipoSeguimiento)
		{
			bool result = false;
			bool wasTransactionCreated = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out wasTransactionCreated, out Provider);
				// Deleting by key value does not call the sync service, unlike deleting by entity,
				// so no sync notice is sent for this path.
				result = ((Obvobex.Altrix.Data.Bases.TipoSeguimientoComercialProviderBaseCore)(Provider.TipoSeguimientoComercialProvider)).Delete(transactionManager, _idTipoSeguimiento);
				HandleTransactionCommit(transactionManager, wasTransactionCreated);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}

		#endregion

		#region DeepLoad Functions
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> object with all or some of the related items.
		/// </summary>
		/// <param name="_idTipoSeguimiento">. Primary Key.</param>
		/// <param name="deep"> The <see cref="bool"/> instance which instructs how deep the load should go.</param>
		/// <param name="deepLoadType">Is the collection of items that should be loaded.</param>
		/// <param name="childTypes">Child Type.</param>
		/// <returns>A <see cref="TipoSeguimientoComercial"/> instance.</returns>
		public virtual TipoSeguimientoComercial DeepLoadByIdTipoSeguimiento(int _idTipoSeguimiento, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This value is read but never used; the lookup below opens its own transaction
			// handling.
			bool wasTransactionCreated = ConnectionScope.Current.HasTransaction;
			// The fetch and the deep load run as two separate provider calls, each with its own
			// transaction setup.
			TipoSeguimientoComercial entity = GetByIdTipoSeguimiento(_idTipoSeguimiento);
			
			// A missing record gives null with no deep load attempted.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}

		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> object with all the child property items loaded to only the first level.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> instance.</param>
		public virtual void DeepLoad(TipoSeguimientoComercial entity)
		{
			// EmptyTypes with IncludeChildren and deep false loads the first level of all child
			// properties.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> object with all of its related property items.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> instance.</param>
		/// <param name="deep">True if the Load should be deep.</param>
		public virtual void DeepLoad(TipoSeguimientoComercial entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> instance.</param>
		/// <param name="deep">True if the Load should be deep.</param> 
		/// <param name="deepLoadType">DeepLoad Property Inclusion Setting</param> 
		/// <param name="childTypes">Child Types</param> 
		public virtual void DeepLoad(TipoSeguimientoComercial entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
            try
            {
			    // The overload without wasTransactionCreated is used because a load never commits;
			    // on failure only rollback is called.
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
				((Obvobex.Altrix.Data.Bases.EntityProviderBaseCore<TipoSeguimientoComercial, TipoSeguimientoComercialKey>)Provider.TipoSeguimientoComercialProvider).DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial">Obvobex.Altrix.Model.TipoSeguimientoComercial</see> object with all the child property items loaded to only the first level.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial">Obvobex.Altrix.Model.TipoSeguimientoComercial</see> instances.</param>
		public virtual void DeepLoad(TList<TipoSeguimientoComercial> entityCollection)
		{
			// Same first-level defaults as the single-entity overload, applied to every item.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial">TipoSeguimientoComercial</see> object with all of its related property items.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> instances.</param>
		/// <param name="deep">True if the Load should be deep.</param>
		public virtual void DeepLoad(TList<TipoSeguimientoComercial> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads a collection of <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial">TipoSeguimientoComercial</see> object.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> instances.</param>
		/// <param name="deep">True if the Load should be deep.</param> 
		/// <param name="deepLoadType">DeepLoad Property Inclusion Setting</param> 
		/// <param name="childTypes">Child Types</param> 
		public override void DeepLoad(TList<TipoSeguimientoComercial> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
            try
            {
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
			    
                ((Obvobex.Altrix.Data.Bases.EntityProviderBaseCore<TipoSeguimientoComercial, TipoSeguimientoComercialKey>)Provider.TipoSeguimientoComercialProvider).DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
		}


		
		#endregion

		#region DeepSave Methods
		
		/// <summary>
		///		Saves a Obvobex.Altrix.Model.TipoSeguimientoComercial object.
		/// </summary>	
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> instance.</param>	
		/// <returns>Return true if operation is successful.</returns>	
		public override bool DeepSave(TipoSeguimientoComercial entity)
		{
			// With no child types listed and IncludeChildren, every child property is saved.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// The DeepSave method saves the <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> object using a 
		/// collection of user defined types to control the Depth of the recursion.
		/// </summary> 
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> instance.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> setting.</param>
		/// <param name="childTypes">A collection of types which specify the child types that should be walked.</param>	
		/// <returns>True if save was successful.</returns>		
		public override bool DeepSave(TipoSeguimientoComercial entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool wasTransactionCreated = false;
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out wasTransactionCreated, out Provider);
				// DeepSave does not call the sync service, so changes made through it send no sync
				// notice.
				result = ((Obvobex.Altrix.Data.Bases.EntityProviderBaseCore<TipoSeguimientoComercial, TipoSeguimientoComercialKey>)Provider.TipoSeguimientoComercialProvider).DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Committed only when this call created the transaction; inside an outer
				// transaction the caller commits.
				HandleTransactionCommit(transactionManager, wasTransactionCreated);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            
            // Returns false when an exception was swallowed by the policy.
            return result;
		}
		
		/// <summary>
		///		Saves a collection of Obvobex.Altrix.Model.TipoSeguimientoComercial object.
		/// </summary>	
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> instances.</param>	
		/// <returns>Return true if operation is successful.</returns>	
		public virtual bool DeepSave(TList<TipoSeguimientoComercial> entityCollection)
		{
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// The DeepSave method saves the <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> object using a 
		/// collection of user defined types to control the Depth of the recursion.
		/// </summary> 
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.TipoSeguimientoComercial"/> instances.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> setting.</param>
		/// <param name="childTypes">A collection of types which specify the child types that should be walked.</param>	
		/// <returns>True if save was successful.</returns>
		public override bool DeepSave(TList<TipoSeguimientoComercial> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool wasTransactionCreated = false;
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out wasTransactionCreated, out Provider);
				// The whole collection and its children are saved within one transaction.
				result = ((Obvobex.Altrix.Data.Bases.EntityProviderBaseCore<TipoSeguimientoComercial, TipoSeguimientoComercialKey>)Provider.TipoSeguimientoComercialProvider).DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, wasTransactionCreated);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            
            return result;
		}
		
		#endregion

	}
}
