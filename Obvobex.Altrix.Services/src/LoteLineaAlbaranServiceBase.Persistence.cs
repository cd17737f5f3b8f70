using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    ///	This class is the service implementation for the LoteLineaAlbaran type.
    /// </summary>
	public partial class LoteLineaAlbaranServiceBase 
	{
		#region Get Methods
		/// <summary>
		///	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns all <see cref="LoteLineaAlbaran"/> instances</returns>
		public override TList<LoteLineaAlbaran> GetAll()
		{
            TList<LoteLineaAlbaran> rows = null;
			TransactionManager transactionManager = this.HandleTransactionAndProviderSetup(null, out SqlNetTiersProvider provider);
			
			try
			{
				// With no filter this loads the whole table into memory.
				rows = provider.LoteLineaAlbaranProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
			
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		
			return rows;
		}
		#endregion Get Methods

		#region Find/Search Methods
        /// <summary>
        ///	Returns a list of <see cref="LoteLineaAlbaran"/> instances based on parameter filters.
        /// </summary>		
        public virtual TList<LoteLineaAlbaran> Find(string whereClause)
        {
            // Search returns IList, and the cast relies on Find always returning a TList or null.
            return (TList<LoteLineaAlbaran>) this.Search(whereClause, null);
        }
		
		/// <summary>
		///	Returns a list of <see cref="LoteLineaAlbaran"/> instances based on parameter filters.
		/// </summary>
        /// <param name="parameters"></param>
		/// <returns>Returns a typed collection of <see cref="LoteLineaAlbaran"/> instances.</returns>
		public virtual TList<LoteLineaAlbaran> Find(IFilterParameterCollection parameters)
		{
			return this.Find(parameters, null);
		}
		
        /// <summary>
		///	Returns a list of <see cref="LoteLineaAlbaran"/> instances based on parameter filters.
		/// </summary>
        /// <param name="parameters"></param>
        /// <param name="orderBy"></param>
        /// <returns>Returns a typed collection of <see cref="LoteLineaAlbaran"/> instances.</returns>
		public virtual TList<LoteLineaAlbaran> Find(IFilterParameterCollection parameters, System.String orderBy)
		{
            TList<LoteLineaAlbaran> rows = null;
			TransactionManager transactionManager = this.HandleTransactionAndProviderSetup(null, out SqlNetTiersProvider provider);
			
			try
			{
				// A null orderBy leaves the row order to the provider.
				rows = provider.LoteLineaAlbaranProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		#endregion

		//Insert methods
		#region Insert

        /// <summary>
		/// Inserts an instance of <see cref="LoteLineaAlbaran"/> class.
		/// </summary>
		/// <param name="entity">Instance to insert into the database.</param>
		public override bool Insert(LoteLineaAlbaran entity)
		{
            bool result = false;
            var bCreatedTransaction = false;
            TransactionManager transactionManager = null;

			try
			{
              // The setup call runs inside the try block so that a failure while opening the
              // transaction also goes through rollback and the exception policy.
              transactionManager = this.HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out SqlNetTiersProvider provider);
            
			    result = provider.LoteLineaAlbaranProvider.Insert(transactionManager, entity);
                // Sync runs before commit, so it is inside the transaction's error handling: if
                // sync throws, the insert is rolled back. When no ISyncService is registered, the
                // null-conditional call skips sync without error.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
                // Commits only when this call created the transaction; otherwise the outer owner
                // commits.
                this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				// transactionManager can still be null here if setup itself failed.
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

        /// <summary>
		/// Inserts a collection of <see cref="LoteLineaAlbaran"/> instances into the database.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="LoteLineaAlbaran"/> instances to insert into the datasource.</param>
		public virtual TList<LoteLineaAlbaran> Insert(TList<LoteLineaAlbaran> entityCollection)
		{
			bool bTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(null, out bTransaction, out SqlNetTiersProvider provider);

                // The entities are copied into a List<EntityBase> because the sync service takes
                // base-typed entities, not a TList of the concrete type.
                List<EntityBase> list = new List<EntityBase>();
                
                foreach(LoteLineaAlbaran temp in entityCollection)
                    list.Add(temp);
                
				provider.LoteLineaAlbaranProvider.Insert(transactionManager, entityCollection);
                // One sync call covers the whole batch, and it runs after every row has been
                // written to the provider.
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Insert");
                this.HandleTransactionCommit(transactionManager, bTransaction);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// The same collection is returned even when the exception policy swallowed an error,
			// so the return value does not show success.
			return entityCollection;
		}
		#endregion

		//Update Methods
		#region Update
		/// <summary>
		/// Updates an instance of <see cref="LoteLineaAlbaran"/> class.
		/// </summary>
		/// <param name="entity">Instance to update in the database.</param>
		public override bool Update(LoteLineaAlbaran entity)
		{
            bool result = false;
            var bCreatedTransaction = false;
            TransactionManager transactionManager = null;
			
			try
			{
			    transactionManager = this.HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out SqlNetTiersProvider provider);

                result = provider.LoteLineaAlbaranProvider.Update(transactionManager, entity);
                // Sync runs after the update and before commit; a sync failure rolls the update
                // back.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

        /// <summary>
		/// Updates a collection of <see cref="LoteLineaAlbaran"/> instances in the datasource.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="LoteLineaAlbaran"/> instances to update in the datasource.</param>
		public virtual TList<LoteLineaAlbaran> Update(TList<LoteLineaAlbaran> entityCollection)
		{
            bool bTransaction = false;
            TransactionManager transactionManager = null;
            
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(null, out bTransaction, out SqlNetTiersProvider provider);

                List<EntityBase> list = new List<EntityBase>();
                
                foreach(LoteLineaAlbaran temp in entityCollection)
                    list.Add(temp);
                
                // The provider's result is discarded; success is shown only by the absence of an
                // exception.
                provider.LoteLineaAlbaranProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
                this.HandleTransactionCommit(transactionManager, bTransaction);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion

		//Save Methods
		/// <summary>
		/// Saves an instance of <see cref="LoteLineaAlbaran"/> class.
		/// </summary>
		/// <param name="entity">Instance to insert/update in the database.</param>
		public override LoteLineaAlbaran Save(LoteLineaAlbaran entity)
		{
            var bCreatedTransaction = false;
            TransactionManager transactionManager = null;
			
			try
			{
                transactionManager = this.HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out SqlNetTiersProvider provider);
				// Save may insert or update, but sync is always told "Update", even for new rows.
				provider.LoteLineaAlbaranProvider.Save(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}

        /// <summary>
		/// Saves a collection of <see cref="LoteLineaAlbaran"/> instances.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="LoteLineaAlbaran"/> instances to insert/update in the datasource.</param>
		public virtual TList<LoteLineaAlbaran> Save(TList<LoteLineaAlbaran> entityCollection)
		{
            bool bTransaction = false;
            TransactionManager transactionManager = null;
			
			try
			{
                transactionManager = this.HandleTransactionAndProviderSetup(null, out bTransaction, out SqlNetTiersProvider provider);

                List<EntityBase> list = new List<EntityBase>();
                
                foreach(LoteLineaAlbaran temp in entityCollection)
                    list.Add(temp);
                
				provider.LoteLineaAlbaranProvider.Save(transactionManager, entityCollection);
                // The whole batch is reported as "Update", whether each row was inserted or
                // updated.
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
                this.HandleTransactionCommit(transactionManager, bTransaction);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		#region Delete

        /// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">LoteLineaAlbaran instance to delete in the database.</param>
        public override bool Delete(LoteLineaAlbaran entity)
		{
            bool result = false;
            var bCreatedTransaction = false;
            TransactionManager transactionManager = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out SqlNetTiersProvider provider);

				result = provider.LoteLineaAlbaranProvider.Delete(transactionManager, entity);
                // The entity is passed to sync after its row is deleted, so the entity must still
                // hold its key values.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
                this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

        /// <summary>
		/// Deletes a collection of LoteLineaAlbaran instances from the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of LoteLineaAlbaran instances to delete in the database.</param>
		public virtual TList<LoteLineaAlbaran> Delete(TList<LoteLineaAlbaran> entityCollection)
		{
            bool bTransaction = false;
            TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(null, out bTransaction, out SqlNetTiersProvider provider);

                List<EntityBase> list = new List<EntityBase>();
                
                foreach(LoteLineaAlbaran temp in entityCollection)
                    list.Add(temp);
                
				provider.LoteLineaAlbaranProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Delete");
                this.HandleTransactionCommit(transactionManager, bTransaction);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}

        /// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public bool Delete(LoteLineaAlbaranKey key)
		{
			// Delegates to the id overload, so deleting by key sends nothing to the sync service.
			return Delete(key.IdLoteLineaAlbaran);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLoteLineaAlbaran">. Primary Key.</param>	
		/// <remarks>Deletes based on primary key(s).</remarks>
		public virtual bool Delete(System.Int64 _idLoteLineaAlbaran)
		{
            bool result = false;
            var bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
			    transactionManager = this.HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out SqlNetTiersProvider provider);
                // Deleting by id notifies no sync service, unlike deleting by entity; callers that
                // need sync must delete by entity.
                result = provider.LoteLineaAlbaranProvider.Delete(transactionManager, _idLoteLineaAlbaran);
                this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads by IdLineaAlbaran
		/// </summary>
		/// <param name="_idLineaAlbaran"></param>
		public virtual TList<LoteLineaAlbaran> DeepLoadByIdLineaAlbaran(long _idLineaAlbaran, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is read but never used.
			var isTransactionOwner = ConnectionScope.Current.HasTransaction;
			// The rows are fetched first and then deep loaded; the fetch and the deep load each
			// get their own transaction setup.
			var DataSource = GetByIdLineaAlbaran(_idLineaAlbaran);
			// When the lookup fails or finds nothing, null comes back without a deep load.
			if (DataSource != null)    
				DeepLoad(DataSource, deep, deepLoadType, childTypes);
			
			return DataSource;
		}
		
		/// <summary>
		/// Deep Loads by IdLoteLineaAlbaran
		/// </summary>
		/// <param name="_idLoteLineaAlbaran"></param>
		public virtual LoteLineaAlbaran DeepLoadByIdLoteLineaAlbaran(long _idLoteLineaAlbaran, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			var isTransactionOwner = ConnectionScope.Current.HasTransaction;
			var DataSource = GetByIdLoteLineaAlbaran(_idLoteLineaAlbaran);
			if (DataSource != null)    
				DeepLoad(DataSource, deep, deepLoadType, childTypes);
			
			return DataSource;
		}
		
		/// <summary>
		/// Deep Loads by IdLineaAlbaranIdLoteIdSysAlmacen
		/// </summary>
		/// <param name="_idLineaAlbaran"></param>
		/// <param name="_idLote"></param>
		/// <param name="_idSysAlmacen"></param>
		public virtual LoteLineaAlbaran DeepLoadByIdLineaAlbaranIdLoteIdSysAlmacen(long _idLineaAlbaran, System.String _idLote, System.Int32? _idSysAlmacen, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			var isTransactionOwner = ConnectionScope.Current.HasTransaction;
			var DataSource = GetByIdLineaAlbaranIdLoteIdSysAlmacen(_idLineaAlbaran, _idLote, _idSysAlmacen);
			if (DataSource != null)    
				DeepLoad(DataSource, deep, deepLoadType, childTypes);
			
			return DataSource;
		}

		/// <summary>
		/// Deep Load Entire Graph (EntireGraph = Including all' s parent, children, and property collections).
		/// Load an entity's entire object graph using the lowest level of calls for a single entity (SelectByPK).
		/// LazyLoading does notcome into play.
		/// </summary>
		/// <param name="entity">LoteLineaAlbaran instance.</param>
	    public virtual void DeepLoad(LoteLineaAlbaran entity)
		{
			// Loads only the entity's own relations; child collections are excluded by default.
			this.DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load Entire Graph (EntireGraph = Including all' s parent, children, and property collections).
		/// Load an entity's entire object graph using the lowest level of calls for a single entity (SelectByPK).
		/// LazyLoading does notcome into play.
		/// </summary>
		/// <param name="entity">LoteLineaAlbaran instance.</param>
		/// <param name="deep">UnsupportedType</param>
	    public virtual void DeepLoad(LoteLineaAlbaran entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the Entire Object Graph using custom load options.
		/// </summary>
		/// <param name="entity">LoteLineaAlbaran instance.</param>
		/// <param name="deep">UnsupportedType.</param>
		/// <param name="deepLoadType">Flag to bypass deep loading for properties already loaded or to forcefully reload the entire object graph.</param>
		/// <param name="childTypes">LoteLineaAlbaran Types of property collections to NOT load</param>
		public virtual void DeepLoad(LoteLineaAlbaran entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			try
			{
				// No commit is made, because a deep load only reads.
				transactionManager = this.HandleTransactionAndProviderSetup(null, out SqlNetTiersProvider provider);

				// childTypes lists the collections to skip, not the ones to load.
				provider.LoteLineaAlbaranProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the entire object graph for a <see cref="LoteLineaAlbaran"/> collection.
		/// </summary>
		/// <param name="entityCollection">Collection of entity instances.</param>
		public virtual void DeepLoad(TList<LoteLineaAlbaran> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the entire object graph for a <see cref="LoteLineaAlbaran"/> collection.
		/// </summary>
		/// <param name="entityCollection">Collection of entity instances.</param>
		/// <param name="deep">UnsupportedType</param>
		public virtual void DeepLoad(TList<LoteLineaAlbaran> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified collection for the entire object graph using custom load options.
		/// </summary>
		/// <param name="entityCollection">Collection of entity instances.</param>
		/// <param name="deep">UnsupportedType.</param>
		/// <param name="deepLoadType">Flag to bypass deep loading for properties already loaded or to forcefully reload the entire object graph.</param>
		/// <param name="childTypes">LoteLineaAlbaran Types of property collections to NOT load</param>
		public override void DeepLoad(TList<LoteLineaAlbaran> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(null, out SqlNetTiersProvider provider);

				provider.LoteLineaAlbaranProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{			
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Save
		/// </summary>
		/// <param name="entity">LoteLineaAlbaran Instance</param>	
		public override bool DeepSave(LoteLineaAlbaran entity)
		{
			// By default child collections are left unsaved.
			return this.DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save
		/// </summary>
		/// <param name="entity">LoteLineaAlbaran Instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">LoteLineaAlbaran Types of property collections to NOT save</param>
		public override bool DeepSave(LoteLineaAlbaran entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			var isTransactionOwner = false;
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(null, out isTransactionOwner, out SqlNetTiersProvider provider);
				
				// Deep saves do not notify the sync service, unlike Insert, Update, Save and
				// Delete.
				result = provider.LoteLineaAlbaranProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// Commits only when this call created the transaction.
				this.HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

		/// <summary>
		/// Deep Save the collection <see cref="TList<LoteLineaAlbaran>"/>
		/// </summary>
		/// <param name="entityCollection">LoteLineaAlbaran instance</param>	
		public virtual bool DeepSave(TList<LoteLineaAlbaran> entityCollection)
			{
			return this.DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the collection <see cref="TList<LoteLineaAlbaran>"/>
		/// </summary>
		/// <param name="entityCollection">LoteLineaAlbaran instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">LoteLineaAlbaran Types of property collections to NOT save</param>
		public override bool DeepSave(TList<LoteLineaAlbaran> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			var isTransactionOwner = false;
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(null, out isTransactionOwner, out SqlNetTiersProvider provider);
				
				// The whole graph is saved inside one transaction, so a failure in any entity
				// rolls back every entity in the collection.
				result = provider.LoteLineaAlbaranProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				
				this.HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return result;		
		}
		#endregion
	} // end class
} // end namespace
