namespace Obvobex.Altrix.Services
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Obvobex.Altrix.Model;
    using Obvobex.Altrix.Data;
    using Obvobex.Altrix.Core;
    using Obvobex.Altrix.Core.Services;
    using Obvobex.Altrix.Data.Bases;

    /// <summary>
    ///This type supports the services layer infrastructure and is not intended to be used directly from your code.
    ///</summary>
    /// <Summary>
    ///This class has methods to retrieve and persist PaletLineaOF object(s)
    /// </Summary>
    [DataObject, CLSCompliant(true)]
    public class PaletLineaOFServiceBase : ServiceBase<PaletLineaOF, PaletLineaOFKey>, IEntityServiceModel
    {
        #region Insert methods
        /// <summary>
        ///  Create an instance of object with default values and set the values passed.
        /// </summary>
        public static PaletLineaOF CreatePaletLineaOF(long _idLineaParteOF, decimal _unidades, System.String _idUnidadBase, int _bultos, long _idSysPalet)
        {
            PaletLineaOF newInstance = new PaletLineaOF();
            newInstance.IdLineaParteOF = _idLineaParteOF;
            newInstance.Unidades = _unidades;
            newInstance.IdUnidadBase = _idUnidadBase;
            newInstance.Bultos = _bultos;
            newInstance.IdSysPalet = _idSysPalet;

            return newInstance;
        }

        #endregion Insert methods

        #region Extra Select methods
		/// <summary>
		///		Gets List of PaletLineaOF objects.
		///		Uses the PK_PaletLineaOF index
		/// </summary>
        /// <param name="_idLineaParteOF"></param>
		/// <returns> TList of PaletLineaOF</returns>
        public virtual TList<PaletLineaOF> GetByIdLineaParteOF(long _idLineaParteOF)
        {
            TList<PaletLineaOF> entityList = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                // Two-argument overload: read methods open no commit flag, so nothing here is
                // committed and a failure only rolls back whatever transaction is already in
                // scope.
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
                // The provider result is copied into a new TList, so callers get a list separate
                // from the one the provider built.
                entityList = new TList<PaletLineaOF>( provider.PaletLineaOFProvider.GetByIdLineaParteOF(transactionManager, _idLineaParteOF) );
            }
            catch (Exception exceptionLayer)
            {
                // rollback transaction if any
                base.HandleTransactionRollback(transactionManager);

                // HandleException decides by the layer policy whether to rethrow; when it returns
                // false the error is swallowed and the method returns null.
                if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
                    throw;
            }

            return entityList;
        }

		/// <summary>
		///		Gets List of PaletLineaOF objects.
		///		Uses the FK_PaletLineaOF_SysPalet index
		/// </summary>
        /// <param name="_idSysPalet"></param>
		/// <returns> TList of PaletLineaOF</returns>
        public virtual TList<PaletLineaOF> GetByIdSysPalet(long _idSysPalet)
        {
            TList<PaletLineaOF> entityList = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
                entityList = new TList<PaletLineaOF>( provider.PaletLineaOFProvider.GetByIdSysPalet(transactionManager, _idSysPalet) );
            }
            catch (Exception exceptionLayer)
            {
                // rollback transaction if any
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
                    throw;
            }

            return entityList;
        }

		/// <summary>
		///		Gets List of PaletLineaOF objects.
		///		Uses the FK_PaletLineaOF_UnidadBase index
		/// </summary>
        /// <param name="_idUnidadBase"></param>
		/// <returns> TList of PaletLineaOF</returns>
        public virtual TList<PaletLineaOF> GetByIdUnidadBase(System.String _idUnidadBase)
        {
            TList<PaletLineaOF> entityList = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
                entityList = new TList<PaletLineaOF>( provider.PaletLineaOFProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase) );
            }
            catch (Exception exceptionLayer)
            {
                // rollback transaction if any
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
                    throw;
            }

            return entityList;
        }

		/// <summary>
		///		Returns an instance of PaletLineaOF class based on a given index key PaletLineaOFKey.
		///		Use this method to retrieve a unique entity. This method internally calls the corresponding GetByXXX() method.
		/// </summary>
		/// <remarks>
		/// This method leverages on the code generated by calling the corresponding GetByXXX() method according to the PaletLineaOFKey type.
		/// </remarks>
		/// <param name="key">PaletLineaOFKey key</param>
		/// <returns>Returns a PaletLineaOF instance</returns>
        public override PaletLineaOF Get(PaletLineaOFKey key)
        {
            // The key's two fields map onto the composite primary key in this fixed order: line
            // first, then pallet.
            return this.GetByIdLineaParteOFIdSysPalet(key.IdLineaParteOF, key.IdSysPalet);
        }
        
		/// <summary>
		///		Gets a row from the PaletLineaOF table using the PK_PaletLineaOF key.
		/// </summary>
        /// <param name="_idLineaParteOF"></param>
        /// <param name="_idSysPalet"></param>
		/// <returns>An instance of PaletLineaOF class.</returns>
        public virtual PaletLineaOF GetByIdLineaParteOFIdSysPalet(long _idLineaParteOF, long _idSysPalet)
        {
            PaletLineaOF entity = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
                // Returns null when no row matches both ids, as well as when the exception policy
                // swallows an error.
                entity = provider.PaletLineaOFProvider.GetByIdLineaParteOFIdSysPalet(transactionManager, _idLineaParteOF, _idSysPalet);
            }
            catch (Exception exceptionLayer)
            {
                // rollback transaction if any
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
                    throw;
            }

            return entity;
        }

		#endregion Extra Select methods

		#region SaveEntity and DeleteEntity methods

        /// <summary>
        /// Return all records in collection from a particular data source.
        /// </summary>
        /// <returns>An IList containing PaletLineaOF objects</returns>
        public IList Get()
        {
            return GetAll();
        }

        /// <summary>
        /// Create an instance of this business entity and add it to the data source.
        /// </summary>
        /// <remarks>
        /// Entity won't be persisted until its Save() method has been invoked. You can create more than one instance.
        /// </remarks>
        public virtual object Add()
        {
            // The instance is not persisted until SaveEntity or Save is called on it.
            return AppService.Create<PaletLineaOF>();
        }

        /// <summary>
        /// Persists business entity into data source.
        /// </summary>
        /// <param name="entity">An entity instance previously obtained by the Add() method</param>
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException if the object is not a PaletLineaOF.
            Save((PaletLineaOF)entity);
        }

        /// <summary>
        /// Deletes a entity previously obtained by the GetByPrimaryKey() method and persisted to data source or created through the mapping service.
        /// </summary>
        /// <param name="entity">entity to delete. Entity must be an instance previously obtained by the GetByPrimaryKey() method</param>
        public bool DeleteEntity(object entity)
        {
            return Delete((PaletLineaOF)entity);
        }

        /// <summary>
        /// Cancels an entity instance and all its pending changes. Use this method before destroying an instance. Entity could be removed from cache.
        /// </summary>
        /// <param name="entity">entity to cancel</param>
        public virtual void Cancel(object entity)
        {
            // destroy proxy
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// Get an entity (determined through its primary keys) previously persisted in the mapped data source and returns it
        /// </summary>
        /// <param name="key">key that needs to compound the primary key</param>
        /// <returns>entity instance</returns>
        public object GetByPrimaryKey(object key)
        {
            // check params
            if (key == null) return null;

            // call GetByXXX() method
            // This call can produce several errors like MissingMethodException, MissingFieldException, TargetInvocationException, InvalidCastException, etc.
            try
            {
                // The key must be an object array holding the two longs in order (line id, pallet
                // id); any other shape makes the reflective call fail.
                return this.GetType().InvokeMember("GetByIdLineaParteOFIdSysPalet", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, this, (object[]) key);
            }
            catch
            {
                // Every failure, including a wrong key shape or a data error, is turned into null,
                // so callers cannot tell "not found" from "lookup failed".
                return null;
            }
        }

        /// <summary>
        /// Searches the entities using an escaped predicate clause and order
        /// </summary>
        public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            // The where clause is passed through as a raw filter expression, so callers must
            // escape it themselves.
            parameters.FilterExpression = whereClause;

            return Find(parameters, orderBy);
        }

        /// <summary>
        /// Returns the current entity type
        /// </summary>
        /// <returns>An entity type</returns>
        public Type GetEntityType()
        {
            return typeof(PaletLineaOF);
        }
        #endregion SaveEntity and DeleteEntity methods

        #region CRUD and Advanced search methods

		#region GetAll overrides

		/// <summary>
		///		Gets All rows from the PaletLineaOF table.
		/// </summary>
		/// <returns>An instance of <see cref="TList{PaletLineaOF}"></see> containing all rows from the PaletLineaOF table.</returns>
		/// <remarks>Overrides the GetAll method to implement custom code.</remarks>
		public override TList<PaletLineaOF> GetAll()
		{
			TList<PaletLineaOF> entityList = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
            
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup (transactionManager, out provider);
				// Returns null rather than an empty list if the exception policy swallows an
				// error.
				entityList = provider.PaletLineaOFProvider.GetAll(transactionManager);
			}
			catch (Exception exceptionLayer)
			{
				// rollback transaction if any
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
					throw;
			}

			return entityList;
		}

		#endregion GetAll overrides

        #region Find overrides

		/// <summary>
		///		Finds PaletLineaOF objects that match the specified criteria. 
		/// </summary>
		/// <param name="whereClause">The filter object provided to data provider</param>
        /// <returns>An instance of <see cref="TList{PaletLineaOF}"></see>.</returns>
        public virtual TList<PaletLineaOF> Find(string whereClause)
        {
            // The cast holds because Search returns the TList produced by Find.
            return (TList<PaletLineaOF>) Search(whereClause, null);
        }

		/// <summary>
		///		Finds PaletLineaOF objects that match the specified criteria. 
		/// </summary>
		/// <param name="parameters">The filter object provided to data provider</param>
        /// <returns>An instance of <see cref="TList{PaletLineaOF}"></see>.</returns>
        public virtual TList<PaletLineaOF> Find(IFilterParameterCollection parameters)
        {
            return Find(parameters, null);
        }

		/// <summary>
		///		Finds PaletLineaOF objects that match the specified criteria. 
		/// </summary>
		/// <param name="parameters">The filter object provided to data provider</param>
		/// <param name="orderBy">Specifies the SQL column(s) to sort the results by.</param>
        /// <returns>An instance of <see cref="TList{PaletLineaOF}"></see>.</returns>
        public virtual TList<PaletLineaOF> Find(IFilterParameterCollection parameters, string orderBy)
        {
            TList<PaletLineaOF> returnValue = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            
            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
                returnValue = provider.PaletLineaOFProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception exceptionLayer)
            {
                // rollback transaction if any
                base.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
                    throw;
            }

            return returnValue;            
        }        

        #endregion Find overrides

        #region Insert overrides

		/// <summary>
		///		Inserts a PaletLineaOF object.
		/// </summary>
		/// <param name="entity">PaletLineaOF instance</param>
		/// <returns>Returns true if operation suceeded</returns>
		/// <remarks>Overrides the Insert method to implement custom code.</remarks>
		/// <remarks>public override bool Insert(PaletLineaOF entity)</remarks>
        public override bool Insert(PaletLineaOF entity)
        {
            bool returnVal = false;
			bool mustCommit = false;	
			TransactionManager transactionManager = null;
            
            try
            {
                SqlNetTiersProvider provider;
                // mustCommit is true only when this call opened the transaction; with an outer
                // transaction, the commit is left to its owner.
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
                returnVal = provider.PaletLineaOFProvider.Insert(transactionManager, entity);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // The sync service is optional; the call sits before the commit so a sync failure
                // rolls back the insert too.
                syncService?.Sync(entity, "Insert");

                // Commit comes last, after both the write and the sync notification have
                // succeeded.
                base.HandleTransactionCommit(transactionManager, mustCommit);
            }
            catch (Exception exceptionLayer)
            {
                // rollback transaction if any
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
                    throw;
            }
            
            return returnVal;
        }

		/// <summary>
		///		Inserts a PaletLineaOF object.
		/// </summary>
		/// <param name="entityCollection">PaletLineaOF instance</param>
		/// <returns>Returns true if operation suceeded</returns>
		public virtual TList<PaletLineaOF> Insert(TList<PaletLineaOF> entityCollection)
		{
            bool mustCommit = false;

            TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

                // The entities are copied into an EntityBase list before the provider call because
                // Sync takes a list of EntityBase rather than the typed collection.
                var insertedEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    insertedEntities.Add(entity);
                }

                provider.PaletLineaOFProvider.Insert(transactionManager, entityCollection);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // A single Sync call covers the whole batch, tagged "Insert".
                syncService?.Sync(insertedEntities, "Insert");

                base.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception exceptionLayer)
			{
				// rollback transaction if any
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
					throw;
			}

			// The same collection is returned even if the insert failed and the policy swallowed
			// the error, so the return value does not signal success.
			return entityCollection;
		}
        #endregion Insert overrides

        #region Update overrides

		/// <summary>
		///		Update an existing row in the PaletLineaOF table.
		/// </summary>
		/// <param name="entity">PaletLineaOF instance</param>
		/// <returns>Returns true if operation suceeded</returns>
		/// <remarks>Overrides the Update method to implement custom code.</remarks>
		/// <remarks>public override bool Update(PaletLineaOF entity)</remarks>
        public override bool Update(PaletLineaOF entity)
        {
            bool returnVal = false;
			bool mustCommit = false;	
			TransactionManager transactionManager = null;
            
            try
            {
                SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
                returnVal = provider.PaletLineaOFProvider.Update(transactionManager, entity);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // Sent before the commit, so a throwing sync service undoes the update.
                syncService?.Sync(entity, "Update");

                base.HandleTransactionCommit(transactionManager, mustCommit);
            }
            catch (Exception exceptionLayer)
            {
                // rollback transaction if any
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
                    throw;
            }
            
            return returnVal;
        }

        /// <summary>
        /// Update an existing list of PaletLineaOF objects.
        /// </summary>
        /// <param name="entityCollection">PaletLineaOF instance</param>
        /// <returns>Returns true if operation suceeded</returns>
        public virtual TList<PaletLineaOF> Update(TList<PaletLineaOF> entityCollection)
        {
            bool mustCommit = false;
            TransactionManager transactionManager = null;
            
            try
            {
                SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

                // Snapshot for the batch sync notification, taken before the provider call.
                var updatedEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    updatedEntities.Add(entity);
                }

                provider.PaletLineaOFProvider.Update(transactionManager, entityCollection);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(updatedEntities, "Update");

                base.HandleTransactionCommit(transactionManager, mustCommit);
            }
			catch (Exception exceptionLayer)
			{
				// rollback transaction if any
				base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
                    throw;
			}

            // Returned unchanged on failure too; only an exception reports an error.
            return entityCollection;
        }
        #endregion Update overrides
		
		#region Save overrides

		/// <summary>
		///		Save an existing row in the PaletLineaOF table.
		/// </summary>
		/// <param name="entity">PaletLineaOF instance</param>
		/// <returns>Returns the saved entity</returns>
		/// <remarks>Overrides the Save method to implement custom code.</remarks>
        public override PaletLineaOF Save(PaletLineaOF entity)
        {
			bool mustCommit = false;
			TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
                // Save may insert or update, but the sync notification is always tagged "Update",
                // even for new rows.
                provider.PaletLineaOFProvider.Save(transactionManager, entity);
                
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Update");

                base.HandleTransactionCommit(transactionManager, mustCommit);
            }
            catch (Exception exceptionLayer)
            {
                // rollback transaction if any
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
                    throw;
            }

            // The entity is returned whether or not the save succeeded.
            return entity;
        }

        /// <summary>
        /// Save an existing list of PaletLineaOF objects.
        /// </summary>
        /// <param name="entityCollection">PaletLineaOF instance</param>
        /// <returns>Returns the saved collection</returns>
        public virtual TList<PaletLineaOF> Save(TList<PaletLineaOF> entityCollection)
        {
            bool mustCommit = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

                var updatedEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    updatedEntities.Add(entity);
                }

                provider.PaletLineaOFProvider.Save(transactionManager, entityCollection);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // The batch is reported as "Update" regardless of whether each row was inserted or
                // updated.
                syncService?.Sync(updatedEntities, "Update");

                base.HandleTransactionCommit(transactionManager, mustCommit);
            }
            catch (Exception exceptionLayer)
            {
                // rollback transaction if any
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
                    throw;
            }

            return entityCollection;
        }
        #endregion Save overrides

		#region Delete overrides

		/// <summary>
		///		Deletes a row from the PaletLineaOF table.
		/// </summary>
		/// <param name="entity">PaletLineaOF instance</param>
		/// <remarks>Overrides the Delete method to implement custom code.</remarks>
		/// <remarks>public override bool Delete(PaletLineaOF entity)</remarks>
		/// <returns>Returns true if operation succeeded.</returns>
        public override bool Delete(PaletLineaOF entity)
        {
            bool returnVal = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
            
            try
            {
                SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
                returnVal = provider.PaletLineaOFProvider.Delete(transactionManager, entity);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // Sync receives the entity after its row is deleted, still inside the transaction.
                syncService?.Sync(entity, "Delete");

                base.HandleTransactionCommit(transactionManager, mustCommit);
            }
            catch (Exception exceptionLayer)
            {
                // rollback transaction if any
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
                    throw;
            }
            
            return returnVal;
        }

		/// <summary>
		///		Deletes a list of PaletLineaOF objects.
		/// </summary>
        /// <param name="entityCollection">PaletLineaOF instance</param>
		/// <returns>Returns the deleted collection.</returns>
		public virtual TList<PaletLineaOF> Delete(TList<PaletLineaOF> entityCollection)
		{
            bool mustCommit = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

                // The list is filled before the delete so Sync still gets every entity afterwards.
                var deletedEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    deletedEntities.Add(entity);
                }
                
                provider.PaletLineaOFProvider.Delete(transactionManager, entityCollection);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(deletedEntities, "Delete");

                base.HandleTransactionCommit(transactionManager, mustCommit);
            }
			catch (Exception exceptionLayer)
			{
				// rollback transaction if any
				base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
                    throw;
			}
			
			return entityCollection;
		}

        /// <summary>
		///		Deletes a row from the PaletLineaOF table.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public bool Delete(PaletLineaOFKey key)
		{
			// Goes through the id overload, so no sync notification is sent for deletes by key.
			return Delete(key.IdLineaParteOF, key.IdSysPalet);
		}

		/// <summary>
		///		Deletes a row from the PaletLineaOF table.
		/// </summary>
		/// <param name="_idLineaParteOF"></param>
		/// <param name="_idSysPalet"></param>
		/// <returns>Returns true if operation succeeded.</returns>
		public virtual bool Delete(long _idLineaParteOF, long _idSysPalet)
		{
            bool returnVal = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
            
			try
            {                
                SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup (transactionManager, out mustCommit, out provider);
                // Unlike the entity overloads, this path does not notify the sync service.
                returnVal = provider.PaletLineaOFProvider.Delete (transactionManager, _idLineaParteOF, _idSysPalet);

				base.HandleTransactionCommit(transactionManager, mustCommit);
            }
            catch (Exception exceptionLayer)
            {
                // rollback transaction if any
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
                    throw;
            }
            
            return returnVal;
		}

        #endregion Delete overrides

        #region DeepLoad methods

        #region DeepLoadByIdLineaParteOFIdSysPalet

        /// <summary>
        ///     Deep Load the entity by specifying the child Type to load.
        /// </summary>
        /// <param name="_idLineaParteOF"></param>
        /// <param name="_idSysPalet"></param>
        /// <param name="deep">If true it loads 2nd level children. If false it loads only first level children</param>
        /// <param name="deepLoadType">Type used to instruct how to load.</param>
        /// <param name="childTypes">Child Types that needs to be loaded.</param>
        public virtual PaletLineaOF DeepLoadByIdLineaParteOFIdSysPalet(long _idLineaParteOF, long _idSysPalet, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
        {
            // Not used further below; loading and deep loading each set up their own transaction
            // scope.
            bool transactionIsSmart = ConnectionScope.Current.HasTransaction;
            PaletLineaOF retValue = GetByIdLineaParteOFIdSysPalet(_idLineaParteOF, _idSysPalet);
            // When no row matches, null is returned and no deep load is attempted.
            if( retValue != null ){
             DeepLoad(retValue, deep, deepLoadType, childTypes);
            }
            return retValue;
        }
        #endregion

		#region DeepLoad

        /// <summary>
        ///		Deep Loads the <see cref="PaletLineaOF"/> object.
        /// </summary>
        /// <param name="entity">PaletLineaOF instance</param>
		public virtual  void DeepLoad(PaletLineaOF entity)
		{
			// An empty child type list with IncludeChildren loads all first-level children.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
        ///		Deep Loads the <see cref="PaletLineaOF"/> object and fills all property that match the Type passed as params.
        /// </summary>
        /// <param name="entity">PaletLineaOF instance</param>
        /// <param name="deep">If deep load then all property of type TList will be also loaded, otherwise not.</param>
		public virtual  void DeepLoad(PaletLineaOF entity, bool deep)
		{
		    DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
        ///		Deep Loads the <see cref="PaletLineaOF"/> object and fills all property that match the Type passed as params.
        /// </summary>
        /// <param name="entity">PaletLineaOF instance</param>
        /// <param name="deep">If deep load then all property of type TList will be also loaded, otherwise not.</param>
        /// <param name="childTypes">Type of property to include in the load.</param>
        /// <param name="deepLoadType">Type used to instruct how to load.</param>
		public virtual  void DeepLoad(PaletLineaOF entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)   
		{
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup( transactionManager, out provider);
                // DeepLoad fills the passed entity in place; there is no commit flag because it
                // only reads.
                provider.PaletLineaOFProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception exceptionLayer)
            {
                // rollback transaction if any
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
                    throw;
            }
		}
			
		
		/// <summary>
		///		Deep Loads the <see cref="TList{PaletLineaOF}" /> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{PaletLineaOF}"/> instance</param>
		public virtual  void DeepLoad(TList<PaletLineaOF> entityCollection)
		{
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);			
		}
		
		/// <summary>
		///		Deep Loads the <see cref="TList{PaletLineaOF}" /> object and fills all property that match the Type passed as params.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{PaletLineaOF}"/> instance</param>
        /// <param name="deep">If deep load then all property of type TList will be also loaded, otherwise not.</param>
        public virtual  void DeepLoad(TList<PaletLineaOF> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);			
		}
		
		/// <summary>
		///		Deep Loads the <see cref="TList{PaletLineaOF}" /> object and fills all property that match the Type passed as params.
		/// </summary>
		/// <param name="entityCollection"><see cref="PaletLineaOF"/> instance</param>
        /// <param name="deep">If deep load then all property of type TList will be also loaded, otherwise not.</param>
        /// <param name="childTypes">Type of property to include in the load.</param>
        /// <param name="deepLoadType">Type used to instruct how to load.</param>
		public override void DeepLoad(TList<PaletLineaOF> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup( transactionManager, out provider);
                provider.PaletLineaOFProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception exceptionLayer)
            {
                // rollback transaction if any
                base.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
                    throw;
            }
 		}		
 		
		#endregion

		#region DeepSave

		/// <summary>
		/// Deep Save PaletLineaOF objects using the PaletLineaOF object including child records.
		/// </summary>
		/// <param name="entity">PaletLineaOF instance</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool DeepSave(PaletLineaOF entity)
		{
			// An empty type array means every child type is saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		

        /// <summary>
		/// Saves a PaletLineaOF and allows you to include all "child" objects that may need to be saved (recursively) as well.
		/// </summary>
		/// <param name="entity">PaletLineaOF instance</param>
        /// <param name="childTypes">Array of child types which will specify a filter on what child types are saved. An empty array means all child types.</param>
        /// <param name="deepSaveType">Type used to instruct how to save. Including all dependencies or only first level children.</param>
		public override bool DeepSave(PaletLineaOF entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnVal = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;

			try
			{
                SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
                // Unlike Save, DeepSave sends no sync notification for the entity or its children.
                returnVal = provider.PaletLineaOFProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                // Committed only when this call opened the transaction.
                base.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception exceptionLayer)
			{
				// rollback transaction if any
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
					throw;                
			}

			return returnVal;
		}

		/// <summary>
		/// Deep Save PaletLineaOF objects using a generic Collection object including child records.
		/// </summary>
		/// <param name="entityCollection">TList{PaletLineaOF} instance</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public virtual bool DeepSave(TList<PaletLineaOF> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
		/// Saves a TList{PaletLineaOF} and allows you to include all "child" objects that may need to be saved (recursively) as well.
		/// </summary>
		/// <param name="entityCollection">TList{PaletLineaOF} instance</param>
        /// <param name="childTypes">Array of child types which will specify a filter on what child types are saved. An empty array means all child types.</param>
        /// <param name="deepSaveType">Type used to instruct how to save. Including all dependencies or only first level children.</param>
		public override bool DeepSave(TList<PaletLineaOF> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnVal = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;

			try
			{
                SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
                // The provider's result is returned; false can also mean the policy swallowed an
                // error.
                returnVal = provider.PaletLineaOFProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                base.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception exceptionLayer)
			{
				// rollback transaction if any
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionLayer, ServiceBase<PaletLineaOF, PaletLineaOFKey>.layerExceptionPolicy))
					throw;				
			}

			return returnVal;
		}
		
		#endregion
        #endregion DeepLoad methods
        #endregion CRUD and Advanced search methods
	}
}
