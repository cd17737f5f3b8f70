namespace Obvobex.Altrix.Services
{
	#region directives
	using System;
	using System.ComponentModel;
	using System.Data.Common;
	using System.Collections;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;
	using System.Collections.Generic;
	#endregion

	/// <summary>
	/// Provides basic services for the <see cref="SyncError"/> object.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SyncErrorServiceBase : ServiceBase<SyncError, SyncErrorKey>, IEntityServiceModel
	{
		#region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SyncErrorServiceBase"/> class.
        /// </summary>
		public SyncErrorServiceBase()
		{
		}

		#endregion Constructors

		#region Factory Methods
		/// <summary>
		///  Create a new instance of the associated DTO Object with the supplied values.
		/// </summary>
        /// <param name='_idSyncMaster'> idSyncMaster </param>
        /// <param name='_status'> status </param>
        /// <param name='_logError'> logError </param>
		public static Obvobex.Altrix.Model.SyncError CreateSyncError(Int64 _idSyncMaster, Int16 _status, String _logError)
		{
			Obvobex.Altrix.Model.SyncError item = new SyncError();
			item.IdSyncMaster = _idSyncMaster;
			item.Status = _status;
			item.LogError = _logError;
			return item;
		}
        #endregion

		#region Search Methods
	
		
		/// <summary>
		/// 	Gets a <see cref="TList&lt;SyncError&gt;"/> instance interface.
		/// </summary>
		/// <param name="_idSyncMaster">Field name: IdSyncMaster</param>
		/// <returns>An <see cref="TList&lt;SyncError&gt;"/> instance interface</returns>
		public virtual TList<SyncError> GetByIdSyncMaster(System.Int64 _idSyncMaster)
		{
		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider = null;
            TList<SyncError> list = null;
            try
            {
                // Setup transaction and provider support if needed.
                transactionManager =
                    HandleTransactionAndProviderSetup(transactionManager, out provider);

                list = new TList<SyncError>(provider.SyncErrorProvider.GetByIdSyncMaster(transactionManager, _idSyncMaster));
                return list;
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
                return list;
            }
		}


		/// <summary>
		///	Xref to <see cref="SyncError.Id"/> 
		/// </summary>
		public override Obvobex.Altrix.Model.SyncError Get(Obvobex.Altrix.Model.SyncErrorKey key)
		{
			return GetById(key.Id);
		}

		/// <summary>
		/// 	Gets a <see cref="SyncError"/> instance interface.
		/// </summary>
		/// <param name="_id">Field name: Id</param>
		/// <returns>An <see cref="SyncError"/> instance interface</returns>
		public virtual SyncError GetById(System.Int64 _id)
		{
		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider = null;
            SyncError entity = null;
            try
            {
                // Setup transaction and provider support if needed.
                transactionManager =
                    HandleTransactionAndProviderSetup(transactionManager, out provider);

                entity = provider.SyncErrorProvider.GetById(transactionManager, _id);
                return entity;
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
                return entity;
            }
		}
        

		#endregion

		#region Data Access Methods

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="SyncError"/> objects.</returns>
		public override TList<SyncError> GetAll()
		{
		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider = null;
            TList<SyncError> list = null;
            try
            {
                // Setup transaction and provider support if needed.
                transactionManager =
                    HandleTransactionAndProviderSetup(transactionManager, out provider);

                list = provider.SyncErrorProvider.GetAll(transactionManager);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
			return list;
		}

		/// <summary>
		/// 	Returns rows from the DataSource that meet the parameter conditions.
		/// </summary>
		/// <param name="whereClause">The SQL where clause.</param>
		/// <returns>Returns a typed collection of <see cref="SyncError"/> objects.</returns>
		public virtual TList<SyncError> Find(string whereClause)
		{
			return (TList<SyncError>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Returns rows from the DataSource that meet the parameter conditions.
		/// </summary>
		/// <param name="parameters">A collection of filter parameters.</param>
		/// <returns>Returns a typed collection of <see cref="SyncError"/> objects.</returns>
		public virtual TList<SyncError> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Returns rows from the DataSource that meet the parameter conditions.
		/// </summary>
		/// <param name="parameters">A collection of filter parameters.</param>
		/// <param name="orderBy">The SQL order by clause.</param>
		/// <returns>Returns a typed collection of <see cref="SyncError"/> objects.</returns>
		public virtual TList<SyncError> Find(IFilterParameterCollection parameters, string orderBy)
		{
		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider = null;
            TList<SyncError> list = null;
            try
            {
                // Setup transaction and provider support if needed.
                transactionManager =
                    HandleTransactionAndProviderSetup(transactionManager, out provider);

                list = provider.SyncErrorProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
			return list;
		}

		/// <summary>
		/// 	Inserts a <see cref="SyncError"/> object into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SyncError"/> object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(SyncError entity)
		{
			bool ret_value = false;
			bool isTransactionCommitRequired = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                // Setup transaction and provider support if needed.
                transactionManager =
                    HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommitRequired, out provider);

                // Call Insert method via specific DAL provider.
                ret_value = provider.SyncErrorProvider.Insert(transactionManager, entity);

                // Notify the synchronization service.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

                // Commit transaction if needed.
                HandleTransactionCommit(transactionManager, isTransactionCommitRequired);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
			return ret_value;
		}

		/// <summary>
		/// 	Inserts a collection of <see cref="SyncError"/> objects into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SyncError"/> objects to insert.</param>
		/// <returns>Returns the inserted collection.</returns>
		public virtual TList<SyncError> Insert(TList<SyncError> entityCollection)
		{
			bool isTransactionCommitRequired = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                // Setup transaction and provider support if needed.
                transactionManager =
                    HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommitRequired, out provider);

                List<EntityBase> syncEntities = new List<EntityBase>();
                foreach (SyncError item in entityCollection)
                {
                    syncEntities.Add(item);
                }

                // Call Insert method via specific DAL provider.
                provider.SyncErrorProvider.Insert(transactionManager, entityCollection);

                // Notify the synchronization service.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Insert");

                // Commit transaction if needed.
                HandleTransactionCommit(transactionManager, isTransactionCommitRequired);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
			return entityCollection;
		}

		/// <summary>
		/// 	Updates a <see cref="SyncError"/> object in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SyncError"/> object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(SyncError entity)
		{
			bool ret_value = false;
			bool isTransactionCommitRequired = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                // Setup transaction and provider support if needed.
                transactionManager =
                    HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommitRequired, out provider);

                // Call Update method via specific DAL provider.
                ret_value = provider.SyncErrorProvider.Update(transactionManager, entity);

                // Notify the synchronization service.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                // Commit transaction if needed.
                HandleTransactionCommit(transactionManager, isTransactionCommitRequired);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
			return ret_value;
		}

		/// <summary>
		/// 	Updates a collection of <see cref="SyncError"/> objects in the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SyncError"/> objects to update.</param>
		/// <returns>Returns the updated collection.</returns>
		public virtual TList<SyncError> Update(TList<SyncError> entityCollection)
		{
			bool isTransactionCommitRequired = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                // Setup transaction and provider support if needed.
                transactionManager =
                    HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommitRequired, out provider);

                List<EntityBase> syncEntities = new List<EntityBase>();
                foreach (SyncError item in entityCollection)
                {
                    syncEntities.Add(item);
                }

                // Call Update method via specific DAL provider.
                provider.SyncErrorProvider.Update(transactionManager, entityCollection);

                // Notify the synchronization service.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");

                // Commit transaction if needed.
                HandleTransactionCommit(transactionManager, isTransactionCommitRequired);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
			return entityCollection;
		}

		/// <summary>
		/// 	Saves a <see cref="SyncError"/> object to the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SyncError"/> object to save.</param>
		/// <returns>Returns the saved entity.</returns>
		public override SyncError Save(SyncError entity)
		{
			bool isTransactionCommitRequired = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                // Setup transaction and provider support if needed.
                transactionManager =
                    HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommitRequired, out provider);

                // Call Save method via specific DAL provider.
                provider.SyncErrorProvider.Save(transactionManager, entity);

                // Notify the synchronization service.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                // Commit transaction if needed.
                HandleTransactionCommit(transactionManager, isTransactionCommitRequired);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
			return entity;
		}

		/// <summary>
		/// 	Saves a collection of <see cref="SyncError"/> objects to the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SyncError"/> objects to save.</param>
		/// <returns>Returns the saved collection.</returns>
		public virtual TList<SyncError> Save(TList<SyncError> entityCollection)
		{
			bool isTransactionCommitRequired = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                // Setup transaction and provider support if needed.
                transactionManager =
                    HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommitRequired, out provider);

                List<EntityBase> syncEntities = new List<EntityBase>();
                foreach (SyncError item in entityCollection)
                {
                    syncEntities.Add(item);
                }

                // Call Save method via specific DAL provider.
                provider.SyncErrorProvider.Save(transactionManager, entityCollection);

                // Notify the synchronization service.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");

                // Commit transaction if needed.
                HandleTransactionCommit(transactionManager, isTransactionCommitRequired);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
			return entityCollection;
		}

		#endregion

        #region Delete Methods

		/// <summary>
		/// 	Deletes a <see cref="SyncError"/> object from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SyncError"/> object to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(SyncError entity)
		{
			bool ret_value = false;
			bool isTransactionCommitRequired = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                // Setup transaction and provider support if needed.
                transactionManager =
                    HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommitRequired, out provider);

                // Call Delete method via specific DAL provider.
                ret_value = provider.SyncErrorProvider.Delete(transactionManager, entity);

                // Notify the synchronization service.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

                // Commit transaction if needed.
                HandleTransactionCommit(transactionManager, isTransactionCommitRequired);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
			return ret_value;
		}

		/// <summary>
		/// 	Deletes a collection of <see cref="SyncError"/> objects from the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SyncError"/> objects to delete.</param>
		/// <returns>Returns the deleted collection.</returns>
		public virtual TList<SyncError> Delete(TList<SyncError> entityCollection)
		{
			bool isTransactionCommitRequired = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                // Setup transaction and provider support if needed.
                transactionManager =
                    HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommitRequired, out provider);

                List<EntityBase> syncEntities = new List<EntityBase>();
                foreach (SyncError item in entityCollection)
                {
                    syncEntities.Add(item);
                }

                // Call Delete method via specific DAL provider.
                provider.SyncErrorProvider.Delete(transactionManager, entityCollection);

                // Notify the synchronization service.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Delete");

                // Commit transaction if needed.
                HandleTransactionCommit(transactionManager, isTransactionCommitRequired);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
			return entityCollection;
		}


		/// <summary>
		///	Xref to <see cref="SyncError.Id"/> 
		/// </summary>
		public bool Delete(Obvobex.Altrix.Model.SyncErrorKey key)
		{
			return Delete(key.Id);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// 
	/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_id">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _id)
		{
			bool ret_value = false;
			bool isTransactionCommitRequired = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                // Setup transaction and provider support if needed.
                transactionManager =
                    HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommitRequired, out provider);

                // Call Delete method via specific DAL provider.
                ret_value = provider.SyncErrorProvider.Delete(transactionManager, _id);

                
                // Commit transaction if needed.
                HandleTransactionCommit(transactionManager, isTransactionCommitRequired);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
			return ret_value;
		}
		#endregion

        #region Custom Methods

        #region Single DeepLoads

        /// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.SyncError"/> instance.
		/// 	Optionally navigates the associated child classes until a specified depth.
		/// </summary>
		/// 
	/// <remarks>Deep Loads/Saves the Entity.</remarks>
		/// <param name="_id">Field name: Id</param>
        /// <param name="deep">if set to <c>true</c> [deep].</param>
        /// <param name="deepLoadType">The type of load to be evaluated.</param>
        /// <param name="childTypes">The child type.</param>
        /// <returns>An <see cref="Obvobex.Altrix.Model.SyncError"/> instance.</returns>
		public virtual SyncError DeepLoadById(System.Int64 _id, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool previousTransaction = ConnectionScope.Current.HasTransaction;
			SyncError entity = this.GetById(_id);
			if (entity != null)
			{
                DeepLoad(entity, deep, deepLoadType, childTypes);
            }
			return entity;
		}

		#region DeepLoad Full	
		/// <summary>
		/// Deep Load the entity using EntityExpanded property for IDeepLoadable object.
		/// <seealso cref="DeepLoad(Obvobex.Altrix.Model.SyncError entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes)"/>
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.SyncError instance</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.SyncError entity)
		{
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}		
	
		/// <summary>
		/// Deep Load the entity using EntityExpanded property for IDeepLoadable object.
		/// <seealso cref="DeepLoad(Obvobex.Altrix.Model.SyncError entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes)"/>
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.SyncError instance</param>
        /// <param name="deep">if set to <c>true</c> [deep].</param>
        public virtual void DeepLoad(Obvobex.Altrix.Model.SyncError entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the entity using EntityExpanded property for IDeepLoadable object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.SyncError instance</param>
        /// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">DeepLoadType enumeration.</param>
		/// <param name="childTypes">Type array.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.SyncError entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
            try
            {
                // Setup transaction and provider support if needed.
                transactionManager =
                    HandleTransactionAndProviderSetup(transactionManager, out provider);

                // Call DeepLoad on the specific DAL provider.
                provider.SyncErrorProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, (System.Type[])childTypes);
                
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
		}
		#endregion


		#endregion

		#region TList<SyncError> Methods

        #region TList<SyncError> DeepLoad Methods


		/// <summary>
		/// Deep Load the DAL.TList using EntityExpanded property for IDeepLoadable object.
		/// <seealso cref="DeepLoad(TList&lt;Obvobex.Altrix.Model.SyncError&gt; entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes)"/>
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.SyncError instance</param>
		public virtual void DeepLoad(TList<SyncError> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
	
		/// <summary>
		/// Deep Load the DAL.TList using EntityExpanded property for IDeepLoadable object.
		/// <seealso cref="DeepLoad(TList&lt;Obvobex.Altrix.Model.SyncError&gt; entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes)"/>
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.SyncError instance</param>
        /// <param name="deep">if set to <c>true</c> [deep].</param>
        public virtual void DeepLoad(TList<SyncError> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the DAL.TList using EntityExpanded property for IDeepLoadable object.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.SyncError instance</param>
        /// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">DeepLoadType enumeration.</param>
		/// <param name="childTypes">Type array.</param>
		public override void DeepLoad(TList<SyncError> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Call Provider's Method
		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider = null;
		    
            try
            {
                // Setup transaction and provider support if needed.
                transactionManager =
                    HandleTransactionAndProviderSetup(transactionManager, out provider);

                // Call DeepLoad on the specific DAL provider.
                provider.SyncErrorProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, (System.Type[])childTypes);
                
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
			#endregion
		}

        #endregion
        #region TList<SyncError> DeepSave Methods


		/// <summary>
		/// Deep Save the object with specified instance of Obvobex.Altrix.Model.SyncError class.
		/// <seealso cref="DeepSave(TList&lt;Obvobex.Altrix.Model.SyncError&gt; entityCollection, DeepSaveType deepSaveType, Type[] childTypes)"/>
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.SyncError instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.SyncError entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);			
		}

		/// <summary>
		/// Deep Save the object with specified instance of Obvobex.Altrix.Model.SyncError class.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.SyncError instance</param>
		/// <param name="deepSaveType">
		/// DeepSaveType that specifies the intent by which to save an object.
		/// DeepSaveType enumeration specifies whether Insert or Update or both of them are required to save the object.
		/// </param>
		/// <param name="childTypes">Type array</param>
		public override bool DeepSave(Obvobex.Altrix.Model.SyncError entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool ret_value = false;
			bool isTransactionCommitRequired = false;
			TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider = null;
		    
            try
            {
                // Setup transaction and provider support if needed.
                transactionManager =
                    HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommitRequired, out provider);

                // Call DeepSave method via specific DAL provider.
                ret_value = provider.SyncErrorProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

                
                // Commit transaction if needed.
                HandleTransactionCommit(transactionManager, isTransactionCommitRequired);
                return ret_value;
			}
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
                return ret_value;
            }
		}
		
	
		/// <summary>
		/// Deep Save the DAL.TList using EntityExpanded property for IDeepLoadable object.
		/// <seealso cref="DeepSave(TList&lt;Obvobex.Altrix.Model.SyncError&gt; entityCollection, DeepSaveType deepSaveType, Type[] childTypes)"/>
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.TList&lt;SyncError&gt; instance</param>
		public virtual bool DeepSave(TList<SyncError> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);			
		}

		/// <summary>
		/// Deep Save the DAL.TList using EntityExpanded property for IDeepLoadable object.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.TList&lt;SyncError&gt; instance</param>
		/// <param name="deepSaveType">
		/// DeepSaveType that specifies the intent by which to save an object.
		/// DeepSaveType enumeration specifies whether Insert or Update or both of them are required to save the object.
		/// </param>
		/// <param name="childTypes">Type array</param>
		public override bool DeepSave(TList<SyncError> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool ret_value = false;
			bool isTransactionCommitRequired = false;
			TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider = null;
		    
            try
            {
                // Setup transaction and provider support if needed.
                transactionManager =
                    HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommitRequired, out provider);

                // Call DeepSave method via specific DAL provider.
                ret_value = provider.SyncErrorProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

                
                // Commit transaction if needed.
                HandleTransactionCommit(transactionManager, isTransactionCommitRequired);
                return ret_value;
			}
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
                return ret_value;
            }
		}
		
		#endregion
		#endregion
        #endregion

        #region IEntityService Members

        /// <summary>
        /// Gets an instance of an entity by its sql-mapped primary key.
        /// </summary>
        /// <param name="key">The primary key.</param>
        /// <returns></returns>
        public object GetByPrimaryKey(object key)
        {
            if (key == null) return null;
            if (key is System.Int64) return GetById((System.Int64)key);
            else
            {
                System.Int64 tKey;
                if (System.Int64.TryParse(key.ToString(), out tKey)) return GetById(tKey);
            }
            return null;
        }

        /// <summary>
        /// Returns an <see cref="IList"/> collection of instances matching the whereclause.
        /// </summary>
        /// <param name="whereClause">The SQL where clause.</param>
        /// <param name="orderBy">The SQL order by clause.</param>
        /// <returns></returns>
        public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection cols = new SqlFilterParameterCollection();
            cols.FilterExpression = whereClause;
            return Find(cols, orderBy);
        }


        /// <summary>
        /// Returns an System.Type instance that represents the entity
        /// that this service is handling.
        /// </summary>
        /// <returns>System.Type</returns>
        public System.Type GetEntityType()
        {
            return typeof(SyncError);
        }
        #endregion

        #region IEntityServiceModel Members
        /// <summary>
        /// Returns an <see cref="IList"/> collection of instances of the default model.
        /// </summary>
        /// <returns></returns>
        public IList Get()
        {
            return GetAll();
        }

        /// <summary>
        /// Creates and returns a new instance of the default model.
        /// </summary>
        /// <returns></returns>
        public virtual object Add()
        {
            return AppService.Create<SyncError>();
        }

        /// <summary>
        /// Saves the given entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public void SaveEntity(object entity)
        {
            Save((SyncError)entity);
        }

        /// <summary>
        /// Deletes the given entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>Returns a value indicating whether or not the operation was successful.</returns>
        public bool DeleteEntity(object entity)
        {
            return Delete((SyncError)entity);
        }

        /// <summary>
        /// Refreshes and cancels changes to the given entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        #endregion

    } // End class
} // end namespace
