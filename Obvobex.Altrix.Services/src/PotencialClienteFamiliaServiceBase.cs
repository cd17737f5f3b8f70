#region Using Directives

using System;
using System.Collections;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion Using Directives

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An implementation of the <see cref="Obvobex.Altrix.Services.PotencialClienteFamiliaServiceBase"/> class.
	///</summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class PotencialClienteFamiliaServiceBase : ServiceBase<PotencialClienteFamilia, PotencialClienteFamiliaKey>, IEntityServiceModel
	{
		public PotencialClienteFamiliaServiceBase() : base()
		{
		}
		
		///<summary>
		/// Creates a PotencialClienteFamilia with the required fields.
		///</summary>
		public static PotencialClienteFamilia CreatePotencialClienteFamilia(System.String _idCliente, System.String _idFamilia, System.Decimal _potencial, System.String _idUnidadBase, System.DateTime _fechaActualizacion)
		{
			// Only the five required fields are set, and nothing is saved; the caller must persist
			// the entity.
			PotencialClienteFamilia entity = new PotencialClienteFamilia();
			entity.IdCliente = _idCliente;
			entity.IdFamilia = _idFamilia;
			entity.Potencial = _potencial;
			entity.IdUnidadBase = _idUnidadBase;
			entity.FechaActualizacion = _fechaActualizacion;
			return entity;
		}
			
		///<summary>
		/// 	Gets the rows from the DataSource for a customer.
		///</summary>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a Collection.</returns>
		public virtual TList<PotencialClienteFamilia> GetByIdCliente(System.String _idCliente)
		{
			TList<PotencialClienteFamilia> returnValue = null;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

			try
			{
				// This overload does not report whether it started a transaction, and the read
				// paths never commit; they only roll back on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new TList<PotencialClienteFamilia>(provider.PotencialClienteFamiliaProvider.GetByIdCliente(transactionManager, _idCliente));		
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				// When HandleException returns false the exception is swallowed and the method
				// returns null, so a null result can mean either a failure or no data.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;				
		}
		
		///<summary>
		/// 	Gets the rows from the DataSource for a family.
		///</summary>
		/// <param name="_idFamilia"></param>
		/// <returns>Returns a Collection.</returns>
		public virtual TList<PotencialClienteFamilia> GetByIdFamilia(System.String _idFamilia)
		{
			TList<PotencialClienteFamilia> returnValue = null;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new TList<PotencialClienteFamilia>(provider.PotencialClienteFamiliaProvider.GetByIdFamilia(transactionManager, _idFamilia));		
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;				
		}
		
		///<summary>
		/// 	Gets the rows from the DataSource for a base unit.
		///</summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a Collection.</returns>
		public virtual TList<PotencialClienteFamilia> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<PotencialClienteFamilia> returnValue = null;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = new TList<PotencialClienteFamilia>(provider.PotencialClienteFamiliaProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));		
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;				
		}
		
		#region Get By EntityBase for ForeignKeys

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row that is to be returned.</param>
		/// <returns>Returns an instance of the Entity.</returns>
		public override PotencialClienteFamilia Get(PotencialClienteFamiliaKey key)
		{
			// The key's IdCliente and IdFamilia together form the primary key; the lookup returns
			// null when no row matches.
			return GetByIdClienteIdFamilia(key.IdCliente, key.IdFamilia);
		}
		///<summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///</summary>
		/// <param name="_idCliente"></param>
		/// <param name="_idFamilia"></param>
		/// <returns>Returns an instance of the Entity.</returns>
		public virtual PotencialClienteFamilia GetByIdClienteIdFamilia(System.String _idCliente, System.String _idFamilia)
		{
			PotencialClienteFamilia returnValue = null;
			TransactionManager transactionManager = null; 
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
	
				// A single row is returned for the composite key, or null when none exists.
				returnValue = provider.PotencialClienteFamiliaProvider.GetByIdClienteIdFamilia(transactionManager, _idCliente, _idFamilia);			
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		#endregion Get By EntityBase for ForeignKeys

        #region Helper Functions
        public IList Get()
		{
			return GetAll();
		}

        /// <summary>
        /// Creates the entity through AppService rather than with new, so it is built the way
        /// AppService builds its instances; nothing is persisted here.
        /// </summary>
        public virtual object Add()
        {
            return AppService.Create<PotencialClienteFamilia>();
        }
        public void SaveEntity(object entity)
        {
            // Throws InvalidCastException when the object is not a PotencialClienteFamilia.
            Save((PotencialClienteFamilia)entity);
        }

        public bool DeleteEntity(object entity)
        {
            return Delete((PotencialClienteFamilia)entity);
        }
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

        /// <summary>
        /// Returns null for a null key, and also when reflection fails for any reason, so a missing
        /// row and a malformed key look the same to callers.
        /// </summary>
        public object GetByPrimaryKey(object key)
        {
            if (key == null)
            {
                return null;
            }

            try
            {
                // The key must be an object array holding the customer id and the family id in
                // that order, since the elements are passed as the arguments of
                // GetByIdClienteIdFamilia; any other shape is caught and yields null.
                return this.GetType().InvokeMember("GetByIdClienteIdFamilia",
                System.Reflection.BindingFlags.Instance
                | System.Reflection.BindingFlags.Public
                | System.Reflection.BindingFlags.InvokeMethod,
                null, this, (object[])key);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The where clause goes into FilterExpression unchanged, so callers are responsible for
        /// its syntax and content.
        /// </summary>
        public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            return this.Find(parameters, orderBy);
        }
        
        public Type GetEntityType()
        {
            return typeof(PotencialClienteFamilia);
        }
        #endregion

        #region GetAll

        ///<summary>
        /// 	Gets All rows from the the DataSource.
        ///</summary>
        ///<returns>Returns a Collection.</returns>
        public override TList<PotencialClienteFamilia> GetAll()
        {
            TList<PotencialClienteFamilia> returnValue = null;
            TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

                returnValue = provider.PotencialClienteFamiliaProvider.GetAll(transactionManager);
            }

            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return returnValue;
        }
        #endregion GetAll

        #region Find
        /// <summary>
        ///  Returns a collection of Entity Objects based on a where clause
        /// </summary>
        /// <param name="whereClause">Filter Expression Parameters.</param>
        public virtual TList<PotencialClienteFamilia> Find(string whereClause)
        {
            // Search returns an IList, and the cast relies on Find producing a TList; a swallowed
            // failure gives null, which the cast passes through unchanged.
            return (TList<PotencialClienteFamilia>)Search(whereClause, null);
        }

        /// <summary>
        /// 	Returns a collection of Entity Objects based on a Filter Parameters
        /// </summary>		
        /// <param name="parameters">Filter Expression Parameters.</param>
        /// <returns>Returns an array of Entity objects.</returns>
        public virtual TList<PotencialClienteFamilia> Find(IFilterParameterCollection parameters)
        {
            return Find(parameters, null);
        }

        /// <summary>
        ///  	Returns a collection of Entity Objects based on a Filter Parameters
        /// </summary>		
        /// <param name="orderByClause">The order by parameters.</param>
        /// <param name="parameters">Filter Expression Parameters.</param>
        /// <returns>Returns an array of Entity objects.</returns>
        public virtual TList<PotencialClienteFamilia> Find(IFilterParameterCollection parameters, string orderBy)
        {
            TransactionManager transactionManager = null;
            TList<PotencialClienteFamilia> returnValue = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

                returnValue = provider.PotencialClienteFamiliaProvider.Find(transactionManager, parameters, orderBy);
            }

            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return returnValue;
        }

        #endregion Find
        
        #region Insert Methods
        
        /// <summary>
        /// 	Inserts a PotencialClienteFamilia object.
        /// </summary>
        /// <param name="entity">PotencialClienteFamilia object.</param>
        public override bool Insert(PotencialClienteFamilia entity)
        {
            bool returnValue = false;
            bool isTransactionStarted = false;
            TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
            
            try
            {
                // isTransactionStarted tells HandleTransactionCommit whether this call opened the
                // transaction. A transaction begun by an outer caller is therefore left for that
                // caller to commit.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
            
                returnValue = provider.PotencialClienteFamiliaProvider.Insert(transactionManager, entity);

                // The sync call runs inside the transaction and before the commit, so if it
                // throws, the catch rolls back the insert as well. When no ISyncService is
                // registered, the null-conditional skips it and the insert still commits.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				//Commit the transaction
				this.HandleTransactionCommit(transactionManager, isTransactionStarted);
            }
            catch (Exception ex)
            {
                // The rollback runs for any failure, including one from the sync call. The
                // exception is rethrown only when the layer exception policy asks for it;
                // otherwise the method returns false.
                this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
			
			// Returns false either when the provider reports no insert or when a swallowed
			// exception occurred.
			return returnValue;
        }

		/// <summary>
		/// 	Inserts a PotencialClienteFamilia object.
		/// </summary>
		/// <param name="entityCollection">PotencialClienteFamilia List to insert.</param>
		public virtual TList<PotencialClienteFamilia> Insert(TList<PotencialClienteFamilia> entityCollection)
		{
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
            
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
                // The entities are copied into a plain EntityBase list before the provider insert,
                // because the sync service takes a list of EntityBase rather than the typed
                // collection.
                System.Collections.Generic.List<EntityBase> syncEntities = new System.Collections.Generic.List<EntityBase>();
                foreach (EntityBase entity in entityCollection){ syncEntities.Add(entity);}
                
				provider.PotencialClienteFamiliaProvider.Insert(transactionManager, entityCollection);

                // The whole batch is reported as one sync call under "Insert", after every row is
                // written and before the commit, so a sync failure rolls back the entire batch.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Insert");

				//Commit the transaction
				this.HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same collection instance is always returned, even after a swallowed failure, so
			// its contents do not show whether the insert succeeded.
			return entityCollection;
		}
        #endregion Insert Methods

        #region Update Methods
        public override bool Update(PotencialClienteFamilia entity)
            {
            bool returnValue = false;
            bool isTransactionStarted = false;
            TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
                returnValue = provider.PotencialClienteFamiliaProvider.Update(transactionManager, entity);

                // The update is reported to sync even if the provider returned false.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				//Commit the transaction
				this.HandleTransactionCommit(transactionManager, isTransactionStarted);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
			
			return returnValue;
        }

        /// <summary>
        /// 	Updates a list with number of PotencialClienteFamilia objects.
        /// </summary>
        public virtual TList<PotencialClienteFamilia> Update(TList<PotencialClienteFamilia> entityCollection)
        {
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
            
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
                System.Collections.Generic.List<EntityBase> syncEntities = new System.Collections.Generic.List<EntityBase>();
                foreach (EntityBase entity in entityCollection){ syncEntities.Add(entity);}
				provider.PotencialClienteFamiliaProvider.Update(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");

				//Commit the transaction
				this.HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
        }
        #endregion Update Methods
        
        #region Save Methods        
        public override PotencialClienteFamilia Save(PotencialClienteFamilia entity)
        {
            bool isTransactionStarted = false;
            TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
                provider.PotencialClienteFamiliaProvider.Save(transactionManager, entity);

                // Save reports "Update" to the sync service even when the provider ends up
                // inserting a new row, so the sync side cannot tell the two apart from this call.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				//Commit the transaction
				this.HandleTransactionCommit(transactionManager, isTransactionStarted);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return entity;
        }
        
		/// <summary>
		/// 	Save a list with number of <see cref="PotencialClienteFamilia"/> instance.
		/// </summary>
		/// <param name="entityCollection">PotencialClienteFamilia List to save.</param>
		public virtual TList<PotencialClienteFamilia> Save(TList<PotencialClienteFamilia> entityCollection)
		{
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
            
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
                System.Collections.Generic.List<EntityBase> syncEntities = new System.Collections.Generic.List<EntityBase>();
                foreach (EntityBase entity in entityCollection){ syncEntities.Add(entity);}
				provider.PotencialClienteFamiliaProvider.Save(transactionManager, entityCollection);

                // The batch save is also reported as "Update", whatever mix of inserts and updates
                // the provider performed.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");

				//Commit the transaction
				this.HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		#endregion Save Methods
    
		#region Delete Methods

        /// <summary>
		/// 	Deletes a PotencialClienteFamilia object.
		/// </summary>
		/// <param name="entity">PotencialClienteFamilia object.</param>
		public override bool Delete(PotencialClienteFamilia entity)
        {
            bool returnValue = false;
            bool isTransactionStarted = false;
            TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
                returnValue = provider.PotencialClienteFamiliaProvider.Delete(transactionManager, entity);

                // Sync runs only after the provider delete returns, and before the commit. The
                // delete is reported even when the provider returned false.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				//Commit the transaction
				this.HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
			
			return returnValue;
		}
		
		/// <summary>
		/// 	Deletes a list with number of <see cref="PotencialClienteFamilia"/> instance.
		/// </summary>
		/// <param name="entityCollection">PotencialClienteFamilia object.</param>
		public virtual TList<PotencialClienteFamilia> Delete(TList<PotencialClienteFamilia> entityCollection)
		{
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
            
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
                System.Collections.Generic.List<EntityBase> syncEntities = new System.Collections.Generic.List<EntityBase>();
                foreach (EntityBase entity in entityCollection){ syncEntities.Add(entity);}
				provider.PotencialClienteFamiliaProvider.Delete(transactionManager, entityCollection);

                // The batch delete is reported as one "Delete" sync call before the commit.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Delete");

				//Commit the transaction
				this.HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
	    /// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(PotencialClienteFamiliaKey key)
	    {
			// Throws NullReferenceException on a null key, since the key's fields are read
			// directly.
			return Delete(key.IdCliente, key.IdFamilia);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <param name="_idFamilia"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.String _idCliente, System.String _idFamilia)
		{
			bool returnValue = false;
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
            
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
	
				// Deleting by key bypasses the sync service, unlike Delete(entity) and
				// Delete(collection), so rows removed through this overload or Delete(key) are
				// never reported.
				returnValue = provider.PotencialClienteFamiliaProvider.Delete(transactionManager, _idCliente, _idFamilia);
		
				this.HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}

		#endregion Delete Methods

		#region Custom Methods
		
		#region DeepLoad
		
		#region DeepLoadByIdClienteIdFamilia
		 
		/// <summary>
		/// Deep Loads the <see cref="IPotencialClienteFamilia"/> object using the <see cref="PotencialClienteFamiliaKey"/> primary key.
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <param name="_idFamilia"></param>
		/// <param name="deep">Boolean. </param>
		/// <param name="deepLoadType">Type of DeepLoad.</param>
		/// <param name="childTypes">Array of Type specifying the child types to load. Passing a null array loads all child types.</param>
		/// <returns>PotencialClienteFamiliaKey Key.</returns>
		public virtual PotencialClienteFamilia DeepLoadByIdClienteIdFamilia(System.String _idCliente, System.String _idFamilia, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// isTransactionStarted is read from the current connection scope but never used
			// afterwards; the read and the deep load each set up their own transaction handling.
			bool isTransactionStarted = ConnectionScope.Current.HasTransaction;
		
			PotencialClienteFamilia returnValue = GetByIdClienteIdFamilia(_idCliente, _idFamilia);
			// When no row matches the key, null is returned and no deep load is attempted.
			if (null != returnValue)            
			{
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			
			return returnValue;
		}
		
		#endregion DeepLoadByIdClienteIdFamilia
		
		#region DeepLoad By Entity
		
		/// <summary>
		/// Deep Loads the <see cref="IPotencialClienteFamilia"/> object.
		/// </summary>
		public virtual void DeepLoad(PotencialClienteFamilia entity)
		{
			// System.Type.EmptyTypes is passed rather than null, so the provider receives an empty
			// child type list rather than the null that the parameter docs describe as loading all
			// child types.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IPotencialClienteFamilia"/> object.
		/// </summary>
		/// <param name="deep">Boolean. </param>
		public virtual void DeepLoad(PotencialClienteFamilia entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IPotencialClienteFamilia"/> object.
		/// </summary>
		/// <param name="deep">Boolean. </param>
		/// <param name="deepLoadType">Type of DeepLoad.</param>
		/// <param name="childTypes">Array of Type specifying the child types to load. Passing a null array loads all child types.</param>
		public virtual void DeepLoad(PotencialClienteFamilia entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.PotencialClienteFamiliaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);		
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#region DeepLoad (collection)
		
		/// <summary>
		/// Deep Loads the <see cref="IList&lt;PotencialClienteFamilia&gt;"/> object.
		/// </summary>
		public virtual void DeepLoad(TList<PotencialClienteFamilia> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IList&lt;PotencialClienteFamilia&gt;"/> object.
		/// </summary>
		/// <param name="deep">Boolean. </param>
		public virtual void DeepLoad(TList<PotencialClienteFamilia> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IList&lt;PotencialClienteFamilia&gt;"/> object.
		/// </summary>
		/// <param name="deep">Boolean. </param>
		/// <param name="deepLoadType">Type of DeepLoad.</param>
		/// <param name="childTypes">Array of Type specifying the child types to load. Passing a null array loads all child types.</param>
		public override void DeepLoad(TList<PotencialClienteFamilia> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.PotencialClienteFamiliaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);			
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion
		
		#endregion DeepLoad By Entity
		
		#region DeepLoad(params Type[] props)
		/// <summary>
		/// Deep saves the <see cref="PotencialClienteFamilia"/> instance.
		/// </summary>
		/// <param name="entity">PotencialClienteFamilia Instance</param>
		public override bool DeepSave(PotencialClienteFamilia entity)
		{
			// Calls the three-argument overload with IncludeChildren and an empty child type
			// array.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		/// Deep saves the <see cref="PotencialClienteFamilia"/> instance.
		/// </summary>
		/// <param name="entity">PotencialClienteFamilia Instance</param>
		/// <param name="deepSaveType">Type of DeepSave.</param>
		/// <param name="childTypes">Array of Type specifying the child types to save. Pass an empty array to save all child types.</param>
		public override bool DeepSave(PotencialClienteFamilia entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnValue = false;
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				// The deep saves commit without calling the sync service, so neither the entity
				// nor its children are reported by this path.
				returnValue = provider.PotencialClienteFamiliaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Deep save the <see cref="TList&lt;PotencialClienteFamilia&gt;"/> instance.
		/// </summary>
		/// <param name="entityCollection">TList&lt;PotencialClienteFamilia&gt; Instance</param>
		public virtual bool DeepSave(TList<PotencialClienteFamilia> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save a <see cref="TList&lt;PotencialClienteFamilia&gt;"/> instance.
		/// </summary>
		/// <param name="entityCollection">TList&lt;PotencialClienteFamilia&gt; Instance</param>
		/// <param name="deepSaveType">Type of DeepSave</param>
		/// <param name="childTypes">Type of every child object to Save</param>
		public override bool DeepSave(TList<PotencialClienteFamilia> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnValue = false;
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				returnValue = provider.PotencialClienteFamiliaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
				
		#endregion DeepLoad(params Type[] props)
		
		#endregion DeepLoad
						
		#endregion Custom Methods
	} // End Class
} // End namespace
