using System;
using System.Collections;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{		
	///<summary>
	/// The BLL class responsible for data operations for the Entity: TasaInteresDiario.
	///</summary>	
	[System.CLSCompliant(true)]
	[DataObject]
	public class TasaInteresDiarioServiceBase
	    : ServiceBase<TasaInteresDiario, TasaInteresDiarioKey>, IEntityServiceModel
	{
		                             
								
        #region CreateTasaInteresDiario

		/// <summary>
		/// Creates a new <see cref="TasaInteresDiario"/> instance.
		/// </summary>
		/// <param name="_idTasaInteresDiario"></param>
		/// <param name="_fecha"></param>
		/// <param name="_eonia"></param>
		/// <param name="_euribor1m"></param>
		/// <param name="_euribor3m"></param>
		/// <param name="_euribor6m"></param>
		/// <param name="_euribor12m"></param>
		public static TasaInteresDiario CreateTasaInteresDiario(System.Int64 _idTasaInteresDiario, System.DateTime _fecha, System.Decimal? _eonia, System.Decimal? _euribor1m, System.Decimal? _euribor3m, System.Decimal? _euribor6m, System.Decimal? _euribor12m)
		{
			// The new entity is only built in memory; nothing is written until Insert or Save is
			// called.
			var newEntity = new TasaInteresDiario();
			
                newEntity.IdTasaInteresDiario = _idTasaInteresDiario;
                newEntity.Fecha = _fecha;
                newEntity.Eonia = _eonia;
                newEntity.Euribor1m = _euribor1m;
                newEntity.Euribor3m = _euribor3m;
                newEntity.Euribor6m = _euribor6m;
                newEntity.Euribor12m = _euribor12m;
			
			
			return newEntity;
		}
		
		#endregion CreateTasaInteresDiario
		
		#region Get By Index Functions
		
		/// <summary>
		///		Gets a TasaInteresDiario object from the DataSource based on its primary key values.
		///		Returns <c>null</c> if no match is found.
		/// </summary>		
		/// <param name="key"></param>
		/// <returns>TasaInteresDiario object</returns>	
		public override TasaInteresDiario Get(TasaInteresDiarioKey key)
		{
			// The key carries a single Int64 id, so lookup by key and lookup by id give the same
			// result.
			return GetByIdTasaInteresDiario(key.IdTasaInteresDiario);
		}

		
		/// <summary>
		///		Gets a TasaInteresDiario object from the DataSource based on its primary key values.
		///		Returns <c>null</c> if no match is found.
		/// </summary>		
		/// <param name="_idTasaInteresDiario"></param>
		/// <returns>TasaInteresDiario object</returns>
		public virtual TasaInteresDiario GetByIdTasaInteresDiario(System.Int64 _idTasaInteresDiario)
		{
		    TasaInteresDiario retValue = null;
		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider;
		    try
			{
				// Sets up the transaction and provider for this call; the transaction manager it
				// returns is the one rolled back on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			    retValue = provider.TasaInteresDiarioProvider.GetByIdTasaInteresDiario(transactionManager, _idTasaInteresDiario);				
			}
			catch(Exception ex)
			{
				// Roll back first so a failed read leaves no open transaction behind.
				HandleTransactionRollback(transactionManager);
				// The exception policy decides whether to rethrow; when it does not, the method
				// returns null, the same as a missing row.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		    return retValue;
		}
		
		#endregion
	
	
		#region IEntityServiceModel Members
		/// <summary>
		/// Método que obtiene todos los TasaInteresDiario
		/// </summary>
		public System.Collections.IList Get()
        {
            // Returns every rate row through GetAll, with no filter or paging.
            return GetAll();
        }
        
		/// <summary>
		/// Método que Agrega un nuevo TasaInteresDiario
		/// </summary>
        public virtual object Add()
        {
            // Creation goes through AppService rather than CreateTasaInteresDiario, so no fields
            // are set here.
            return AppService.Create<TasaInteresDiario>();
        }
        
		/// <summary>
		/// Método que guarda un objeto TasaInteresDiario
		/// </summary>
        public void SaveEntity(object entity)
        {
            Save((TasaInteresDiario)entity);
        }
        
		/// <summary>
		/// Método que elimina un objeto TasaInteresDiario
		/// </summary>
        public bool DeleteEntity(object entity)
        {
            return Delete((TasaInteresDiario)entity);
        }
        
		/// <summary>
		/// Método que cancela un objeto TasaInteresDiario
		/// </summary>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }
        
		/// <summary>
		/// Método que consulta un TasaInteresDiario por su PrimaryKey
		/// </summary>
        public object GetByPrimaryKey(object key)
        {
            // A null key gives null, not an exception.
            if (key == null)
                return null;
			
            // retrieves the entity by its key
            if (key is System.Int64)
            {
                // An Int64 key is used as it is, without going through text.
                return GetByIdTasaInteresDiario((System.Int64)key);            
            }
			
			long tmpValue;
			// Any other key is read through its text form, so a string such as "42" or an Int32 of
			// 42 finds id 42.
			if (long.TryParse(key.ToString(), out tmpValue))
			{
				return GetByIdTasaInteresDiario(tmpValue);
			}
			
			// Keys whose text is not a whole number in the Int64 range give null.
			return null;
        }
        
		/// <summary>
		/// Filtra los objetos TasaInteresDiario
		/// </summary>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            // The where clause is passed on as raw SQL text, so callers must build it themselves;
            // GetByFecha and Find(string) both depend on this.
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
			// A null orderBy leaves the row order to the provider.
			return Find(parameters, orderBy);
        }
        
		/// <summary>
		/// Obtiene el tipo de entidad
		/// </summary>
        public System.Type GetEntityType()
        {
            return typeof(TasaInteresDiario);
        }
        #endregion


		#region GetAll

        /// <summary>
        ///		Gets a TList of all TasaInteresDiario objects.		
        /// </summary>
        /// <returns>A TList containing all TasaInteresDiario objects.</returns>
		public override TList<TasaInteresDiario> GetAll()
		{		
			TList<TasaInteresDiario> retValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
		   
		   try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// With no filter, every row in the table is loaded.
				retValue = provider.TasaInteresDiarioProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				// If the policy swallows the exception, the method returns null, not an empty
				// list.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retValue;
		}
		
		#endregion GetAll

	    #region Find

        /// <summary>
        ///		Retrieves a list of <see cref="TasaInteresDiario"/> items by <b>whereClause</b>.
        /// </summary>
        /// <returns>A <see cref="TList&lt;TasaInteresDiario&gt;"/> instance</returns>
		public virtual TList<TasaInteresDiario> Find(string whereClause)
		{
			// Search returns a non-generic IList, and this cast needs that list to be a TList of
			// this entity.
			return (TList<TasaInteresDiario>)Search(whereClause, null);
		}

		/// <summary>
		///		Retrieves a list of <see cref="TasaInteresDiario"/> items by <c>parameters</c>.
		/// </summary>
		/// <returns>A <see cref="TList&lt;TasaInteresDiario&gt;"/> instance</returns>
		public virtual TList<TasaInteresDiario> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		///		Retrieves a list of <see cref="TasaInteresDiario"/> items by <c>parameters</c>.
		/// </summary>
		/// <returns>A <see cref="TList&lt;TasaInteresDiario&gt;"/> instance</returns>
		public virtual TList<TasaInteresDiario> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TasaInteresDiario> retValue = null;
		    SqlNetTiersProvider provider;
		    try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			    // If the policy swallows an exception, callers get null; GetByFecha would then
			    // fail reading Count.
			    retValue = provider.TasaInteresDiarioProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retValue;
		}

	    #endregion Find
		
		#region Insert

        /// <summary>
        ///		Inserts a <see cref="TasaInteresDiario"/> record.
        /// </summary>
        /// <param name="entity">TasaInteresDiario</param>
        /// <returns>Returns <c>true</c> if operation is successful.</returns>
		public override bool Insert(TasaInteresDiario entity)
		{
			bool retValue = false;
			bool isTransacted;
			TransactionManager transactionManager = null;
			try
			{
				// isTransacted tells the later commit whether this call opened the transaction, so
				// it only commits a transaction it owns.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out SqlNetTiersProvider provider);

				retValue = provider.TasaInteresDiarioProvider.Insert(transactionManager, entity);

                // Sync runs inside the transaction and before the commit; an exception from Sync
                // rolls back the insert.
                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                if (syncService != null)
                {
                    // Sync is optional; with no sync service registered the insert is still stored
                    // and committed.
                    syncService.Sync(entity, "Insert");
                }

				// Commit comes after sync, so a row is only kept if sync did not throw.
				HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retValue;
		}
		
		/// <summary>
		///		Inserts a collection of <see cref="TasaInteresDiario"/> items.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>Returns the inserted collection.</returns>
		public virtual TList<TasaInteresDiario> Insert(TList<TasaInteresDiario> entityCollection)
		{
			bool isTransacted;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out SqlNetTiersProvider provider);

				// Entities are copied into a plain list before the insert, because Sync takes a
				// list of EntityBase rather than the typed collection.
				var syncEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					syncEntities.Add(entity);
				}
				
				// The whole collection is inserted in one transaction; a failure on any item rolls
				// back all of them.
				provider.TasaInteresDiarioProvider.Insert(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                if (syncService != null)
                {
                    syncService.Sync(syncEntities, "Insert");
                }
				// Commit comes after sync, as in the single insert.
				HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The same collection is returned even when the exception policy swallowed a failure,
			// so a returned list does not prove the insert worked.
			return entityCollection;
		}	
		
		#endregion Insert
		
		#region Update
		
		/// <summary>Updates a <see cref="TasaInteresDiario"/> record.</summary>
		/// <param name="entity">TasaInteresDiario to Update</param>
		/// <returns>Returns <c>true</c> if operation is successful.</returns>
		public override bool Update(TasaInteresDiario entity)
		{
			bool retValue = false;
			bool isTransacted;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out SqlNetTiersProvider provider);
				// retValue holds the provider result and is returned as it is; sync runs either
				// way.
				retValue = provider.TasaInteresDiarioProvider.Update(transactionManager, entity);

                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                if (syncService != null)
                {
                    // The operation name passed to Sync must match the one the sync service
                    // expects for updates.
                    syncService.Sync(entity, "Update");
                }

				HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return retValue;
		}
		
		/// <summary>
		///		Updates a collection of <see cref="TasaInteresDiario"/> items.
		/// </summary>
		/// <returns>Returns the updated collection.</returns>
		public virtual TList<TasaInteresDiario> Update(TList<TasaInteresDiario> entityCollection)
		{
			bool isTransacted;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out SqlNetTiersProvider provider);

				// Entities are copied into a list of EntityBase for Sync, as in the bulk insert.
				var syncEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					syncEntities.Add(entity);
				}

				// All updates share one transaction and commit or roll back together.
				provider.TasaInteresDiarioProvider.Update(transactionManager, entityCollection);
				
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (syncService != null)
				{
					syncService.Sync(syncEntities, "Update");
				}
				
				HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}	
		#endregion Update
		#region Save
		
		/// <summary>
		///		Saves a <see cref="TasaInteresDiario"/> record.
		/// </summary>
		/// <param name="entity">TasaInteresDiario to Update</param>
		public override TasaInteresDiario Save(TasaInteresDiario entity)
		{
			bool isTransacted;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out SqlNetTiersProvider provider);
				// Save can insert or update, but sync is always told "Update" below, including for
				// new rows.
				provider.TasaInteresDiarioProvider.Save(transactionManager, entity);
				
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (syncService != null)
				{
					// The label stays "Update" whether the provider inserted or updated the row.
					syncService.Sync(entity, "Update");
				}
				
				HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The entity passed in is returned even if the policy swallowed a failure.
			return entity;
		}
		
		/// <summary>
		/// Saves the whole collection in one transaction and reports every item to sync as
		/// "Update".
		/// </summary>
		public virtual TList<TasaInteresDiario> Save(TList<TasaInteresDiario> entityCollection)
		{
			bool isTransacted;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out SqlNetTiersProvider provider);

				var syncEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					syncEntities.Add(entity);
				}

				// Items are saved in one provider call, so a failure on any item rolls back the
				// whole batch.
				provider.TasaInteresDiarioProvider.Save(transactionManager, entityCollection);
				
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (syncService != null)
				{
					syncService.Sync(syncEntities, "Update");
				}
				
				HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		} 
		#endregion
		
		#region Delete 

		/// <summary>
		///		Deletes a <see cref="TasaInteresDiario"/> record.
		/// </summary>
		/// <param name="entity">TasaInteresDiario to Delete.</param>
		/// <returns>Returns <c>true</c> if operation is successful.</returns>
		public override bool Delete(TasaInteresDiario entity)
		{
			bool retValue = false;
			bool isTransacted;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out SqlNetTiersProvider provider);
				// Sync gets the entity object after the row is removed, within the same
				// transaction.
				retValue = provider.TasaInteresDiarioProvider.Delete(transactionManager, entity);

                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                if (syncService != null)
                {
                    syncService.Sync(entity, "Delete");
                }

				HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retValue;
		}
		
		/// <summary>
		///		Deletes a collection of <see cref="TasaInteresDiario"/> items.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>Returns the deleted items.</returns>
		public virtual TList<TasaInteresDiario> Delete(TList<TasaInteresDiario> entityCollection)
		{
			bool isTransacted;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out SqlNetTiersProvider provider);

				// Entities are copied into a list of EntityBase for Sync before they are deleted.
				var syncEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					syncEntities.Add(entity);
				}

				provider.TasaInteresDiarioProvider.Delete(transactionManager, entityCollection);

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (syncService != null)
				{
					syncService.Sync(syncEntities, "Delete");
				}
			   
				// Commit comes after sync; a sync exception keeps every row.
				HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The collection is returned whether the delete worked or the policy swallowed the
			// failure.
			return entityCollection;
		}

		
		/// <summary>
		///		Deletes a <see cref="TasaInteresDiario"/> record.
		/// </summary>
		/// <param name="key"></param>
		public bool Delete(TasaInteresDiarioKey key)
		{
			// Goes through the delete by id, so no Sync call is made for a delete by key.
			return Delete(key.IdTasaInteresDiario);
		}

		/// <summary>
		///		Deletes a <see cref="TasaInteresDiario"/> row by its primary key fields.
		/// </summary>
		/// <param name="_idTasaInteresDiario"></param>
		/// <returns></returns>
		public virtual bool Delete(System.Int64 _idTasaInteresDiario)
		{
			bool retValue = false;
			bool isTransacted;
			TransactionManager transactionManager = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out SqlNetTiersProvider provider);
				// Deletes by id only; unlike the entity overloads, this path never calls the sync
				// service.
				retValue = provider.TasaInteresDiarioProvider.Delete(transactionManager, _idTasaInteresDiario);
				HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// False both when the provider reports no deletion and when the policy swallows an
			// exception.
			return retValue;
		}
		
		#endregion Delete
	
		#region DeepLoad

		#region DeepLoad By key

		/// <summary>
		///		Gets a TasaInteresDiario object from the DataSource based on its primary key values.
		///		Returns <c>null</c> if no match is found. Provides a parameter to indicate 
		///     to deep load child property references on the entity being returned.
		/// </summary>		
		/// <param name="_idTasaInteresDiario"></param>
		/// <param name="deep">Property references DeepLoad flag, if <c>true</c> the property
		/// references of the type TasaInteresDiario will also be loaded when
		/// this enitty is loaded.</param>
		/// <returns></returns>
		public virtual TasaInteresDiario DeepLoadByIdTasaInteresDiario(System.Int64 _idTasaInteresDiario, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    TasaInteresDiario retValue;
			// hasTransaction is read but never used by the code that follows.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The read and the deep load run as two separate calls, each with its own transaction
			// setup.
			retValue = GetByIdTasaInteresDiario(_idTasaInteresDiario);
			if (retValue != null)
			{
				// A missing row gives null, and no deep load is attempted.
				DeepLoad(retValue, deep, deepLoadType, childTypes);
			}
			return retValue;
		}
		
		#endregion 
		
		#region DeepLoad by Entity

        /// <summary>
        /// Deep Loads the <see cref="TasaInteresDiario"/> object.
        /// </summary>
        /// <param name="entity">TasaInteresDiario object to deep load.</param>
        public virtual void DeepLoad(TasaInteresDiario entity)
		{
			// Shallow load with no child types given.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		  
        /// <summary>
        /// Deep Loads the <see cref="TasaInteresDiario"/> object.
        /// </summary>
        /// <param name="deep">Property references DeepLoad flag, if <c>true</c> the property 
		///		references of the type TasaInteresDiario will also be loaded when
		///		this enitty is loaded.</param>
        /// <param name="entity">TasaInteresDiario object to deep load.</param>
        public virtual void DeepLoad(TasaInteresDiario entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
        /// <summary>
        /// DeepLoad the <see cref="TasaInteresDiario"/> object.
        /// </summary>
        /// <param name="entity">TasaInteresDiario object to deep load.</param>
        /// <param name="deep">Property references DeepLoad flag, if <c>true</c> the property 
		///		references of the type TasaInteresDiario will also be loaded when
		///		this enitty is loaded.</param>
		/// <param name="deepLoadType">TasaInteresDiario Property that should be either loaded or excluded</param>
		/// <param name="childTypes">TasaInteresDiario Property array that needs to be loaded or excluded</param>
		public virtual void DeepLoad(TasaInteresDiario entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider;
		    try
		    {
		        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
		        // The policy can swallow failures here, leaving the entity partly loaded with no
		        // sign to the caller.
		        provider.TasaInteresDiarioProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
		    }
		    catch (Exception ex)
		    {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(ex, layerExceptionPolicy))
		            throw;
		    }
		}

		#endregion


		#region DeepLoad By TList
		
        /// <summary>
        /// Deep Loads the <see cref="TasaInteresDiario"/> object.
        /// </summary>
        /// <param name="entityCollection">TasaInteresDiario object to deep load.</param>
        public virtual void DeepLoad(TList<TasaInteresDiario> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		  
        /// <summary>
        /// Deep Loads the <see cref="TasaInteresDiario"/> object.
        /// </summary>
        /// <param name="deep">Property references DeepLoad flag, if <c>true</c> the property 
		///		references of the type TasaInteresDiario will also be loaded when
		///		this enitty is loaded.</param>
        /// <param name="entityCollection">TasaInteresDiario object to deep load.</param>
        public virtual void DeepLoad(TList<TasaInteresDiario> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
 
		/// <summary>
		/// DeepLoad the <see cref="TList{TasaInteresDiario}"/> object.
		/// </summary>
		/// <param name="entityCollection">TasaInteresDiario object to deep load.</param>
		/// <param name="deep">Property references DeepLoad flag, if <c>true</c> the property 
		///		references of the type TasaInteresDiario will also be loaded when
		///		this enitty is loaded.</param>
        public override void DeepLoad(TList<TasaInteresDiario> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider;
		    try
		    {
		        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
		        // The whole list is loaded in one provider call inside one setup.
		        provider.TasaInteresDiarioProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
		    }
		    catch (Exception ex)
		    {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(ex, layerExceptionPolicy))
		            throw;
		    }
		}
		#endregion
		#endregion
		
		#region DeepSave

		#region DeepSave by Entity
		/// <summary>
		/// Deep Saves the <see cref="TasaInteresDiario"/> object.
		/// </summary>
		/// <param name="entity">TasaInteresDiario</param>
        public override bool DeepSave(TasaInteresDiario entity)
		{
			// Includes children of every type, since no types are given.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Save the <see cref="TasaInteresDiario"/> object.
		/// </summary>
		/// <param name="entity">TasaInteresDiario</param>
		/// <param name="deepSaveType">TasaInteresDiario Property that should be either loaded or excluded</param>
		/// <param name="childTypes">TasaInteresDiario Property array that needs to be loaded or excluded</param>
        public override bool DeepSave(TasaInteresDiario entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			bool isTransacted;
			TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider;
		    try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);

			    // DeepSave never calls the sync service, so changes saved this way are not passed
			    // on to sync.
			    retVal = provider.TasaInteresDiarioProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransacted);
			}
		    catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		#endregion
		
		#region DeepSave by TList

		/// <summary>
		/// Deep Save the <see cref="TasaInteresDiario"/> collection.
		/// </summary>
		/// <param name="entityCollection">TList(TasaInteresDiario)</param>
		public virtual bool DeepSave(TList<TasaInteresDiario> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Save the <see cref="TasaInteresDiario"/> collection.
		/// </summary>
		/// <param name="entityCollection">TList(TasaInteresDiario)</param>
        public override bool DeepSave(TList<TasaInteresDiario> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			bool isTransacted;
			TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider;

		    try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);
			    // As with the single deep save, this path does not notify sync.
			    retVal = provider.TasaInteresDiarioProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransacted);
			}
		    catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
            }		    
			// False when the policy swallows an exception, as well as when the provider reports
			// failure.
			return retVal;
		}
		#endregion
		#endregion	
	
	}
} // end namespace
