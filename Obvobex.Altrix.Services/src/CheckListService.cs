using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents a Service object for the 'CheckList' table.
	/// </summary>
	[CLSCompliant(true)]
	public class CheckListService : CheckListServiceBase
	{		
		public CheckListService() : base() {}
		
		static CheckListService instance = null;
		public static CheckListService Instance
		{
			get
			{
                // Lazy creation is not locked, so two threads reaching this at the same moment can
                // each create an instance; only the last one stored is kept.
                if(instance == null)
                {
                    instance = new CheckListService();
                }
                return instance;
			}
		}
		
        public override bool Delete(CheckList entity)
        {
            bool retval = false;
            // This override puts the line cleanup and the checklist delete in one AxTransaction
            // built around the entity; callers that reach the base Delete(CheckList) directly, or
            // delete by key, do not remove lines.
            using (AxTransaction t = new AxTransaction(entity))
            {
                // Lines are loaded into the entity first because the child delete below reads
                // LineaCheckListCollection, so it would find no lines to remove without this load.
                DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(TList<LineaCheckList>));
                // Lines go before the checklist so no line row is left pointing at a checklist row
                // that no longer exists; all of it sits inside the same AxTransaction.
                new LineaCheckListService().Delete(entity.LineaCheckListCollection);

                // The result of the base delete is returned, and the transaction is completed only
                // when the base reports the checklist removed.
                retval = base.Delete(entity);


                // Without Complete the AxTransaction is disposed as not completed, so the line
                // deletes and the checklist delete are meant to be kept or dropped together.
                if (retval)
                    t.Complete();
            }
            return retval;
        }
    }//end class

	
	#region CheckListServiceBase
	/// <summary>
	/// This class is the base class for any service class. 
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class CheckListServiceBase : ServiceBase<CheckList, CheckListKey>, IEntityServiceModel
	{		
		#region  Convenience Methods

		/// <summary>
		/// 	Create a new <see cref="CheckList"/> object and initialize a key for it.  
		/// </summary>
		
		public static CheckList CreateCheckList(long _idCheckList, string _checkList, string _idResponsableCheckList, bool _esModelo)
		{
			CheckList entity = new CheckList();
			// No key is generated; the caller supplies IdCheckList, and the entity is not stored
			// until it is inserted or saved.
			entity.IdCheckList = _idCheckList;
			entity.CheckList = _checkList;
			entity.IdResponsableCheckList = _idResponsableCheckList;
			entity.EsModelo = _esModelo;
			return entity;
		} 
		#endregion Convenience Methods
		
				#region Find By Method

						
		/// <summary>
		/// 	Gets rows from the datasource based on the Idx_CheckList_By_Responsable index.
		/// </summary>
		/// <returns>TList&lt;CheckList&gt;</returns>
		public virtual TList<CheckList> GetByIdResponsableCheckList(System.String _idResponsableCheckList)
		{
			TList<CheckList> tmp = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider provider = null;
						
			try
			{
				// This overload does not give isTransactionStarted back, so reads never commit,
				// and a failure rolls back through HandleTransactionRollback.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is wrapped in a new TList, so the caller gets its own list
				// object rather than the provider's.
				tmp = new TList<CheckList>(provider.CheckListProvider.GetByIdResponsableCheckList(transactionManager, _idResponsableCheckList));
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				// When the policy returns false the exception is swallowed and null is returned,
				// so callers must handle a null list.
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return tmp;					
		}	
		
		#endregion

		#region Get By Index Functions

		/// <summary>
		/// 	Gets a record from the datasource using the primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the entity.</param>
		/// <returns>Returns an instance of Entity.</returns>
		public override CheckList Get(CheckListKey key)
		{
			// Only the IdCheckList part of the key is used; a null key throws
			// NullReferenceException.
			return GetByIdCheckList(key.IdCheckList);
		}
		
		/// <summary>
		/// 	Gets entity record from the DataSource based on the Primary key.
		/// </summary>
		/// <returns>CheckList</returns>
		public virtual CheckList GetByIdCheckList(System.Int64 _idCheckList)
		{
			CheckList tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				tmp = provider.CheckListProvider.GetByIdCheckList(transactionManager, _idCheckList);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				// If the exception is swallowed, or no row has this key, the result is null.
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return tmp;
		}
				
				
		#endregion 

		#region IEntityServiceModel Members
        /// <summary>
        /// Método para obtener todos los datos de la entidad
        /// </summary>
        public IList Get()
        {
            // GetAll may return null when the exception policy swallows an error.
            return GetAll();
        }
        /// <summary>
        /// Devuelve el datasource de la entidad
        /// </summary>
        /// <returns>Nueva instancia de la entidad</returns>
        public virtual object Add()
        {
            // The new instance comes from AppService and is not inserted into the datasource.
            return AppService.Create<CheckList>();
        }
        /// <summary>
        /// Este método llama al método Save() del servicio
        /// </summary>
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException if the object is not a CheckList.
            Save((CheckList)entity);
        }
        /// <summary>
        /// Este método llama al método Delete() del servicio
        /// </summary>
        public bool DeleteEntity(object entity)
        {
            // Calls the virtual Delete, so on a CheckListService instance the lines are removed as
            // well.
            return Delete((CheckList)entity);
        }
        /// <summary>
        /// Cancela la inserción o modificación SIN restaurar el elemento
        /// </summary>
        /// <param name="entity"> Entidad donde se guardan los datos del modelo</param>
        public virtual void Cancel(object entity)
        {
            // The instance is cancelled through AppService without restoring its earlier values.
            AppService.CancelInstance(entity);
        }
        /// <summary>
        /// Retorna la entidad por clave primaria
        /// </summary>
        /// <param name="key">Clave primaria</param>
        public object GetByPrimaryKey(object key)
        {
            // A null key returns null without touching the database.
            if (key == null) return null;

            // A boxed long is used directly; any other type is parsed from its ToString text.
            if (key is long)
                return this.GetByIdCheckList((long)key);
            long result = 0;
            // Text that will not parse as a long, such as "abc" or a value beyond Int64 range,
            // returns null instead of throwing.
            if (long.TryParse(key.ToString(), out result))
			    return this.GetByIdCheckList(result);
            return null;
        }

        /// <summary>
        /// Realiza la busqueda
        /// </summary>
        /// <param name="whereClause">filtro</param>
        /// <param name="orderBy">orden</param>
        public IList Search(string whereClause, string orderBy)
        {
            // The where clause text is placed in the filter unchanged, so whatever SQL text the
            // caller passes is what the provider receives.
            SqlFilterParameterCollection filters =  new SqlFilterParameterCollection();
            filters.FilterExpression = whereClause;
            return Find(filters, orderBy);
        }

        /// <summary>
        /// Devuelve el tipo del datasource
        /// </summary>
        public System.Type GetEntityType()
        {
            return typeof(CheckList);
        }
		#endregion

		#region Get All Methods

		/// <summary>
		///	Gets All rows from the DataSource.
		/// </summary>
		public override TList<CheckList> GetAll()
		{
			TList<CheckList> tmp = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				tmp = provider.CheckListProvider.GetAll(transactionManager);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return tmp;
		}

		#endregion
		
		#region Find By SqlFilterParameters

        /// <summary>
        /// 	Gets rows from the datasource based on the search clause criterias passed.
        /// </summary>
        /// <param name="whereClause">The search clause for the records.</param>
        /// <returns>Returns a typed collection of Entities that matches the search criteria.</returns>
        /// <remarks>
        /// Operators must be capitalized (OR, AND)
        /// Find("CustomerID = 'ALFKI' AND Status = 'Installed' OR Status = 'Rejected'");
        /// </remarks>
        public virtual TList<CheckList> Find(string whereClause)
        {
            // Search returns IList, so the cast to TList uses "as" and gives null if the provider
            // ever returns another list type.
            return this.Search(whereClause, null) as TList<CheckList>;
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the search clause criterias passed.
        /// </summary>
        /// <param name="parameters">The search clause for the records.</param>
        /// <returns>Returns a typed collection of Entities that matches the search criteria.</returns>
		public virtual TList<CheckList> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Gets records from the datasource based on the WHERE criteria and using Paging.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="T:IFilterParameterCollection"/> objects.</param>
		/// <param name="orderBy">The order by SQL Clause applied to the query.</param>
		/// <returns>Returns a typed collection of entity objects.</returns>
		public virtual TList<CheckList> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<CheckList> tmp = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
								
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				tmp = provider.CheckListProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return tmp;
		}

		#endregion
		
		#region Insert Methods

		/// <summary>
		/// 	Inserts a <see cref="CheckList"/> object into the datasource.
		/// </summary>
		/// <param name="entity"><see cref="CheckList"/> object to be inserted.</param>
		/// <returns>Returns true if operation executed successfully.</returns>
		/// <remarks>
		/// After this method has executed the object will contain any properties that were automatically
		/// set by the datastore during the save (such as AutoGenerated fields).
		/// </remarks>
		public override bool Insert(CheckList entity)
		{
			bool retval = false;
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				// The provider result is returned as is; a false result still leads to sync and
				// commit.
				retval = provider.CheckListProvider.Insert(transactionManager, entity);
					// Sync runs before the commit and inside the try, so if it throws the insert
					// is rolled back and the record is never stored.
					AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				HandleTransactionCommit(transactionManager, isTransactionStarted);	
				
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return retval;
		}
		
		/// <summary>
		/// <para>Inserts a collection of CheckList objects into the datasource using a transaction.</para>
		/// </summary>
		/// <param name="entityCollection">The collection of entities to insert.</param>
		/// <returns>A bool true value indicating success or failure of the insert.</returns>
		/// <remarks>
		/// After this method has executed the objects will contain any properties that were automatically
		/// set by the datastore during the save (such as autogenerated fields).
		/// Entities within the collection will be saved in an "all-or-none" fashion.
		/// </remarks>
		public virtual TList<CheckList> Insert(TList<CheckList> entityCollection)
		{
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;				
				
			try
			{
				// Open connection and begin transaction
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
								
				// The entities are copied into a List<EntityBase> because the sync service takes
				// that type rather than TList<CheckList>; a null collection throws here, before
				// anything is inserted.
				List<EntityBase> toSynchronize = new List<EntityBase>();

				foreach (EntityBase entity in entityCollection)
				{
					toSynchronize.Add(entity);
				}
					// Insert all rows
				provider.CheckListProvider.Insert(transactionManager, entityCollection);
				// The whole batch is passed to sync after the provider insert, so any keys the
				// datastore generated are already set on the entities it sees.
				AltrixApp.Services.Get<ISyncService>()?.Sync(toSynchronize,"Insert");
				// Commit transaction if we created one
				HandleTransactionCommit(transactionManager, isTransactionStarted);	
			}
			catch(Exception exp)
			{
				// if Rollback transaction if we created one
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			// The same collection is returned even after a swallowed exception, so callers cannot
			// tell from the return value whether the insert succeeded.
			return entityCollection;
		}

		#endregion Insert Methods
		
		#region Update Methods
	
		/// <summary>
		/// 	Updates the <see cref="CheckList"/> object in the datasource.
		/// </summary>
		/// <param name="entity"><see cref="CheckList"/> object to be updated.</param>
		/// <returns>true if operation executed successfully; false otherwise.</returns>
		/// <remarks>
		/// This method updates in the associated datastore all updateable properties based on
		/// the current value of the entity's property values. Primary key values identify the item to update
		/// (these properties are therefore *not* updateable).
		/// </remarks>
		public override bool Update(CheckList entity)
		{
			bool retval = false;
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);				 
				// A false result, such as when no row matched, is still synced and committed.
				retval = provider.CheckListProvider.Update(transactionManager, entity);
					// Sync runs before the commit, so a sync failure rolls back the update as
					// well.
					AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isTransactionStarted);

			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);			
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return retval;
		}
		
		/// <summary>
		/// <para>Updates a collection of CheckList objects in the datasource using a transaction.</para>
		/// </summary>
		/// <param name="entityCollection">The collection of entities to update.</param>
		/// <returns>The updated collection.</returns>
		public virtual TList<CheckList> Update(TList<CheckList> entityCollection)
		{
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;				
			SqlNetTiersProvider provider = null;					
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider );
				
				List<EntityBase> toSynchronize = new List<EntityBase>();

				foreach (EntityBase entity in entityCollection)
				{
					toSynchronize.Add(entity);
				}
				// All rows go through one provider call inside the transaction, so the batch is
				// all-or-none.
				provider.CheckListProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(toSynchronize,"Update");
				// Commit transaction if we created one
				HandleTransactionCommit(transactionManager, isTransactionStarted);	
			}
			catch(Exception exp)
			{
				// if Rollback transaction if we created one
				HandleTransactionRollback(transactionManager);				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			// The collection comes back whether or not the update worked when the exception policy
			// swallows the error.
			return entityCollection;
		}

		#endregion Update Methods

        #region Save Methods

		/// <summary>
		/// 	Saves the <see cref="CheckList"/> object to the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="CheckList"/> object</param>
		/// <remarks>
		/// This method will check the primary key(s) to see if they have been assigned values, 
		/// in which case it will perform an Update, otherwise it will perform an Insert.
		/// </remarks>
		public override CheckList Save(CheckList entity)
		{
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;					
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);	
				provider.CheckListProvider.Save(transactionManager, entity);
				// Save may insert or update, yet the sync service is always told "Update", so a
				// synchronizer that relies on the action name sees new records as updates.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				// Commit transaction if we created one
				HandleTransactionCommit(transactionManager, isTransactionStarted);	
				
			}
			catch(Exception exp)
			{
				// Rollback transaction if we created one
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		/// <para>Saves a collection of CheckList objects into the datasource using a transaction.</para>
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;CheckList&gt;"/> collection of entities to save.</param>
		/// <remarks>
		/// After this method has executed the objects will contain any properties that were automatically
		/// set by the datastore during the save (such as autogenerated fields).
		/// Entities within the collection will be saved in an "all-or-none" fashion.
		/// </remarks>
		public virtual TList<CheckList> Save(TList<CheckList> entityCollection)
		{
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;	
			
					
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				
				List<EntityBase> toSynchronize = new List<EntityBase>();

				foreach (EntityBase entity in entityCollection)
				{
					toSynchronize.Add(entity);
				}
					// Save all rows
				provider.CheckListProvider.Save(transactionManager, entityCollection);

				// As in the single Save, every entity in the batch is reported as "Update"
				// whatever the provider did with it.
				AltrixApp.Services.Get<ISyncService>()?.Sync(toSynchronize,"Update");
				// Commit transaction if we created one
				HandleTransactionCommit(transactionManager, isTransactionStarted);	
			}
			catch(Exception exp)
			{
				// Rollback transaction if we created one
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		#endregion Save Methods

		#region Delete Methods

		/// <summary>
		/// 	Deletes a <see cref="CheckList"/> object from the datasource.
		/// </summary>
		/// <returns>Returns true if operation executed successfully.</returns>
		/// <param name="entity"><see cref="CheckList"/> object to delete.</param>

		public override bool Delete(CheckList entity)
		{
			bool retval = false;
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				retval = provider.CheckListProvider.Delete(transactionManager, entity);
				// Sync is told about the delete before the commit; a failure here rolls back the
				// delete.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				
				// Commit transaction if we created one
				HandleTransactionCommit(transactionManager, isTransactionStarted);
				}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return retval;			
		}
		/// <summary>
		/// 	Deletes a list of <see cref="CheckList"/> objects from the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to delete.</param>
		/// <remarks>
		/// Entities within the collection will be deleted in an "all-or-none" fashion.
		/// </remarks>
		public virtual TList<CheckList> Delete(TList<CheckList> entityCollection)
		{
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
								
				List<EntityBase> toSynchronize = new List<EntityBase>();

				foreach (EntityBase entity in entityCollection)
				{
					toSynchronize.Add(entity);
				}

				// One provider call deletes the whole batch; lines of these checklists are not
				// removed here.
				provider.CheckListProvider.Delete(transactionManager, entityCollection);
				// Sync is told about all deleted entities together, after the provider delete and
				// before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(toSynchronize,"Delete");
				// Commit transaction if we created one
				HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch(Exception exp)
			{
				// Rollback transaction if we created one
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			// The returned collection is the input, unchanged, so it says nothing about which rows
			// were actually removed.
			return entityCollection;
		}
		
		#endregion Delete Methods

		#region Delete By Key Functions

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">A <see cref="CheckListKey"/> instance that points to the row to delete.</param>
		/// <remarks>
		/// Primary Keys will be used to select the item to delete in the datasource.
		/// </remarks>
        public bool Delete(CheckListKey key)
		{
			// Forwards to the Int64 overload, so this path also skips line removal and
			// synchronization.
			return Delete(key.IdCheckList);
		}

        /// <summary>
        /// Deletes a row from the DataSource.
        /// </summary>
        /// <remarks>
        /// Primary Keys will be used to select the item to delete in the datasource.
        /// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idCheckList)
		{
			
			bool retval = false;
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				// Deleting by key goes straight to the provider, so unlike Delete(CheckList) no
				// sync call is made and the override that removes lines is not used.
				retval = provider.CheckListProvider.Delete(transactionManager, _idCheckList);
				// Commit transaction if we created one
				HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch(Exception exp)
			{
				// Rollback transaction if we created one
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}		
		
		#endregion

		#region DeepLoad Methods
		
		#region GetByIdCheckList Methods
		
        /// <summary>
        /// Obtiene un registro de entidad en la base de datos basado en la clave principal de una tabla relacionada
        /// </summary>
        /// <param name="deep">Los miembros de la entidad tipo lista se llenan desde la base de datos</param>
        /// <param name="deepLoadType">Se van a explicar a detalle los distintos tipos de estrategias de carga profundas</param>
        /// <param name="childTypes">Los tipos secundarios</param>
        /// <returns>Entidad tipo CheckList</returns>		
		public virtual CheckList DeepLoadByIdCheckList(System.Int64 _idCheckList, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// hasTransaction is read but not used by anything below.
			bool hasTransaction = Obvobex.Altrix.Data.ConnectionScope.Current.HasTransaction;
			CheckList entity = GetByIdCheckList(_idCheckList);
			// A missing row skips the deep load and null is returned.
			if (entity != null)
			{
				// execute deep load method
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		#endregion Load By Foreign Key Methods 

		#region Deep Load
		
		/// <summary>
		/// Deep Loads the <see cref="CheckList"/> object.
		/// </summary>
		/// <remarks>
		/// DeepLoad will recursively walk the graph of child associations and populate all object properties. 
		/// Using this method will potentially consult the database several times as the object graph is descended.
		/// </remarks>
		public virtual void DeepLoad(CheckList entity)
		{
			// ExcludeChildren with an empty type list excludes nothing, so every child type is in
			// scope; deep is false, so nested children are not followed.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// <para>Deep Loads the <see cref="CheckList"/> object with criteria based on the child Type property Collection Types array.<br/>
		/// DeepLoad will recursively walk the graph of child associations and populate all object properties.</para>
		/// </summary>
		/// <param name='entity'><see cref="CheckList"/> instance</param>
		/// <remarks>Deep load using the DeepLoadType.ExcludeChildren type with no excluded types.</remarks>
		public virtual void DeepLoad(CheckList entity, bool deep)
		{
			// Same as the single-argument overload, but the caller chooses whether nested children
			// are loaded.
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Deep Loads the <see cref="CheckList"/> object with criteria based on the child Type property Collection Types array.<br/>
		/// DeepLoad will recursively walk the graph of child associations and populate all object properties.</para>
		/// </summary>
		/// <param name='entity'><see cref="CheckList"/> instance</param>
		/// <param name="deep">Boolean. True consults the database for related entites, false does not and you need to manually update the collection objects using the Load() method.</param>
		/// <param name="deepLoadType">Enumeration determins whether to Include or Exclude child type objects to the object graph.</param>
		/// <param name="childTypes">CheckList Type Array... example... typeof(Driver), typeof(Employee).</param>
		public virtual void DeepLoad(CheckList entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(
					transactionManager,
					out provider
				);
				
				// Deep load only reads, so no commit is made; on failure the transaction is rolled
				// back.
				provider.CheckListProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="CheckList"/> object.
		/// </summary>
		/// <remarks>
		/// DeepLoad will recursively walk the graph of child associations and populate all object properties. 
		/// Using this method will potentially consult the database several times as the object graph is descended.
		/// </remarks>
		public virtual void DeepLoad(TList<CheckList> entityCollection)
		{
			// Same defaults as the single-entity DeepLoad, applied to each entity in the
			// collection.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// <para>Deep Loads the <see cref="CheckList"/> object with criteria based on the child Type property Collection Types array.<br/>
		/// DeepLoad will recursively walk the graph of child associations and populate all object properties.</para>
		/// </summary>
		/// <param name='entityCollection'><see cref="CheckList"/> instance</param>
		/// <remarks>The DeepLoadType is DeepLoadType.ExcludeChildren with no excluded types.</remarks>
		public virtual void DeepLoad(TList<CheckList> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Deep Loads the <see cref="CheckList"/> object with criteria based on the child Type property Collection Types array.<br/>
		/// DeepLoad will recursively walk the graph of child associations and populate all object properties.</para>
		/// </summary>
		/// <param name='entityCollection'><see cref="CheckList"/> instance</param>
		/// <param name="deep">Boolean. True consults the database for related entites, false does not and you need to manually update the collection objects using the Load() method.</param>
		/// <param name="deepLoadType">Enumeration determins whether to Include or Exclude child type objects to the object graph. Children types is passed to childTypes parameter.</param>
		/// <param name="childTypes">CheckList Type Array... Example... typeof(Driver), typeof(Employee).</param>
		public override void DeepLoad(TList<CheckList> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				provider.CheckListProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		}
		
		#endregion
		
		#region Deep Save

		/// <summary>
		/// <para>Deep Save the entire object graph of the CheckList object.</para>
		/// </summary>
		/// <param name="entity"><see cref="CheckList"/> instance</param>
		/// <remarks>This overload uses DeepSaveType.ExcludeChildren with no excluded types, saving this object and all its related children.</remarks>
		public override bool DeepSave(CheckList entity)
		{
			// ExcludeChildren with no types listed means no child type is excluded from the save.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes); 
		}
		
		/// <summary>
		/// <para>Deep Save the entire object graph of the CheckList object with criteria based on a DeepSaveType.</para>
		/// </summary>
		/// <param name="entity"><see cref="CheckList"/> instance</param>
		/// <param name="deepSaveType">Enumeration determins whether to Include or Exlude child objects during a deep save.</param>
		/// <param name="childTypes">CheckListChild Type Array... example... typeof(Driver), typeof(Employee).</param>
		/// <returns>Returns true if save successfully completed.</returns>
		public override bool DeepSave(CheckList entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool successResult = false;
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				// Open connection and begin transaction
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				
				// No sync call is made for deep saves, unlike Save, Insert, Update and Delete.
				successResult = provider.CheckListProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Commit transaction if we created one
				HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch(Exception exp)
			{
				// Rollback transaction if we created one
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return successResult;
		}

		/// <summary>
		/// <para>Deep Saves the <see cref="CheckList"/> collection.</para>
		/// </summary>
		/// <param name="entityCollection"><see cref="CheckList"/> instance</param>
		public virtual bool DeepSave(TList<CheckList> entityCollection)
		{
			// Same defaults as the single-entity DeepSave, for the whole collection in one
			// transaction.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// <para>Deep Save the entire object graph of the <see cref="CheckList"/> object with criteria based on a DeepSaveType.</para>
		/// </summary>
		/// <param name="entityCollection">TList of <see cref="CheckList"/> instance</param>
		/// <param name="deepSaveType">Enumeration determins whether to Include or Exlude child objects during a deep save.</param>
		/// <param name="childTypes">CheckList Type Array... example... typeof(Driver), typeof(Employee).</param>
		/// <returns>Returns true if save successfully completed.</returns>
		public override bool DeepSave(TList<CheckList> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool successResult = false;
			bool isTransactionStarted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;		
			try
			{
				// Open connection and begin transaction			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStarted, out provider);
				
				// The whole graph of the collection is saved in a single transaction, so a failure
				// on any entity rolls back all of them.
				successResult = provider.CheckListProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				// Commit transaction if we created one
				HandleTransactionCommit(transactionManager, isTransactionStarted);
			}
			catch(Exception exp)
			{
				// Rollback transaction if we created one
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return successResult;
		}
		
		#endregion
		
		#endregion	
		
	} // end class
	#endregion
}
