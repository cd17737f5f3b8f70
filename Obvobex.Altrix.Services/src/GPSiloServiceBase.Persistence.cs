using System;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{	
	public partial class GPSiloServiceBase
	{	
		#region GetAll
		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <returns>A TList of GPSilo objects.</returns>
		public override TList<GPSilo> GetAll()
		{
			// Stays null if the exception policy swallows an error.
			TList<GPSilo> _rt = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// set up provider based on transaction setting and the current connection scope
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				_rt = provider.GPSiloProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// pluggable exception handler to set custom messages or log the error
				if (DomainUtil.HandleException(ex, ServiceBaseCore<GPSilo, GPSiloKey>.layerExceptionPolicy)) throw;
			}

			return _rt;
		}

		#endregion GetAll
		
		#region Find By DynamicParam Methods
		/// <summary>
		/// 	Finds rows in the datasource that satisfies the specified WHERE SQL clause.
		/// </summary>
		/// <param name="whereClause">The syntax must follow the same format of parameters used in WHERE SQL Clause.</param>
		/// <returns>A reference to <see cref="TList{GPSilo}"/> instance that contains the rows that match the filter.</returns>
		public virtual TList<GPSilo> Find(string whereClause)
		{	
			// The cast is valid because Search always returns the TList from Find. A null orderBy
			// means no ordering is requested.
			return (TList<GPSilo>)Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfies the specified WHERE SQL clause.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance that contains the parameters for the filter.</param>
		/// <returns>A <see cref="TList{GPSilo}"/> instance that contains the rows that match the filter.</returns>
		public virtual TList<GPSilo> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the two-argument overload.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// 	Finds rows in the datasource that satisfies the specified filter.
		/// </summary>
		/// <param name="parameters">The filter parameters that are used to select records.</param>
		/// <param name="orderBy">The SQL parameter ORDER BY clause that is used to sort records.</param>
		/// <returns>Returns a <see cref="TList{GPSilo}"/> instance that contains the rows that match the filter.</returns>
		public virtual TList<GPSilo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<GPSilo> _rtval = null;
			SqlNetTiersProvider provider = null;	
			try
			{
				// set up provider based on transaction setting and the current connection scope
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// A read only, so no commit; the transaction manager is used only to join any
				// ambient transaction.
				_rtval = provider.GPSiloProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// pluggable exception handler to set custom messages or log the error
				if (DomainUtil.HandleException(ex, ServiceBaseCore<GPSilo, GPSiloKey>.layerExceptionPolicy)) throw;
			}

			return _rtval;
		}
	
		#endregion

		
		#region Insert Methods

		#region CRUD Methods

		/// <summary>
		///		Inserts a <see cref="GPSilo"/> object into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="GPSilo"/> object to insert.</param>
		/// <returns>A bool containing the status of the Insert.</returns>
		public override bool Insert(GPSilo entity)
		{
			bool result = false;
			bool isSuccess = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// isSuccess reports whether this call opened the transaction, and
				// HandleTransactionCommit uses it to decide whether to commit here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);

				// save
				result = provider.GPSiloProvider.Insert(transactionManager, entity);
				
				// push through the base interface in case anyone is listening for this operation
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");

				// Commit comes after sync, so a sync exception rolls the insert back. Sync runs
				// even when the provider returns false.
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// pluggable exception handler to set custom messages or log the error
				if (DomainUtil.HandleException(ex, ServiceBaseCore<GPSilo, GPSiloKey>.layerExceptionPolicy)) throw;
			}
			// False when the provider reports failure or the exception is swallowed.
			return result;
		}

		/// <summary>
		///		Inserts a collection of <see cref="GPSilo"/> objects into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection to insert.</param>
		/// <returns>An TList of GPSilo objects to insert.</returns>
		public virtual TList<GPSilo> Insert(TList<GPSilo> entityCollection)
		{
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// set up provider based on transaction setting and the current connection scope
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);

				// Copies the items into a List<EntityBase> because sync takes the base type. This
				// is a snapshot taken before the insert, holding the same references.
				List<EntityBase> insertList = new List<EntityBase>();
				foreach (Obvobex.Altrix.Model.GPSilo entity in entityCollection)
				{
					insertList.Add(entity);
				}
				
				// The provider's return value is ignored. The list passed in is returned, carrying
				// whatever the provider changed on its items.
				provider.GPSiloProvider.Insert(transactionManager, entityCollection);
				
				// push through the base interface in case anyone is listening for this operation
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(insertList, "Insert");
				
				// Runs only when sync did not throw; a failure anywhere rolls back the whole
				// batch.
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// pluggable exception handler to set custom messages or log the error
				if (DomainUtil.HandleException(ex, ServiceBaseCore<GPSilo, GPSiloKey>.layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
	
		#endregion InsertCrudMethodMACRO
		
		#endregion Insert Methods
 
		#region Update Methods
	
		/// <summary>
		///		Updates a <see cref="GPSilo"/> object in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="GPSilo"/> object to update.</param>
		/// <returns><c>true</c> if the operation was successful, <c>false</c> if it was not.</returns>
		public override bool Update(GPSilo entity)
		{
			bool result = false;
			bool isSuccess = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// Same commit rules as Insert: this call commits only when it opened the
				// transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);

				//save
				result = provider.GPSiloProvider.Update(transactionManager, entity);
				
				// push through the base interface in case anyone is listening for this operation
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				// Commits after sync is notified, so a sync failure undoes the update.
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// pluggable exception handler to set custom messages or log the error
				if (DomainUtil.HandleException(ex, ServiceBaseCore<GPSilo, GPSiloKey>.layerExceptionPolicy)) throw;
			}
			// False when no row is updated or the exception is swallowed.
			return result;
		}

		/// <summary>
		///		Updates a collection of <see cref="GPSilo"/> objects in the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection to update.</param>
		/// <returns>An TList of GPSilo objects to update.</returns>	
		public virtual TList<GPSilo> Update(TList<GPSilo> entityCollection)
		{
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// set up provider based on transaction setting and the current connection scope
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);

				// Snapshot for sync, as in the batch Insert.
				List<EntityBase> updateList = new List<EntityBase>();
				foreach (Obvobex.Altrix.Model.GPSilo entity in entityCollection)
				{
					updateList.Add(entity);
				}
				
				// The provider result is ignored; success shows only as no exception.
				provider.GPSiloProvider.Update(transactionManager, entityCollection);
				
				// push through the base interface in case anyone is listening for this operation
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(updateList, "Update");

				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// pluggable exception handler to set custom messages or log the error
				if (DomainUtil.HandleException(ex, ServiceBaseCore<GPSilo, GPSiloKey>.layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion Update Methods

		#region Save Methods

		/// <summary>
		///		Saves a <see cref="GPSilo"/> object to the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="GPSilo"/> object to save.</param>
		/// <returns>The saved <see cref="GPSilo"/> object.</returns>
		public override GPSilo Save(GPSilo entity)
		{
			bool isSuccess = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);

				// Save may insert or update depending on the entity's state, but sync is always
				// told "Update", even for a new row.
				provider.GPSiloProvider.Save(transactionManager, entity);
				
				// push through the base interface in case anyone is listening for this operation
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				// Commit follows the sync call, as in Insert.
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// pluggable exception handler to set custom messages or log the error
				if (DomainUtil.HandleException(ex, ServiceBaseCore<GPSilo, GPSiloKey>.layerExceptionPolicy)) throw;
			}
			// Returns the same instance, which the provider may have changed. It is returned even
			// when the exception is swallowed.
			return entity;
		}

		/// <summary>
		///		Saves a collection of <see cref="GPSilo"/> objects to the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection to save.</param>
		/// <returns>The saved TList of GPSilo objects.</returns>	
		public virtual TList<GPSilo> Save(TList<GPSilo> entityCollection)
		{
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// set up provider based on transaction setting and the current connection scope
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);

				// Snapshot for sync; the batch reports every item as "Update", whatever its actual
				// operation.
				List<EntityBase> saveList = new List<EntityBase>();
				foreach (Obvobex.Altrix.Model.GPSilo entity in entityCollection)
				{
					saveList.Add(entity);
				}
				
				provider.GPSiloProvider.Save(transactionManager, entityCollection);
				
				// push through the base interface in case anyone is listening for this operation
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(saveList, "Update");

				// The commit covers every item in the batch together.
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// pluggable exception handler to set custom messages or log the error
				if (DomainUtil.HandleException(ex, ServiceBaseCore<GPSilo, GPSiloKey>.layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion Save Methods
 
		#region Delete Methods
		
		#region DeleteCrudMethodMACRO
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">An object which contains the target row identifier to Delete from the DataSource.</param>
		/// <returns>true on success, false otherwise.</returns>
		public bool Delete(GPSiloKey key)
		{
			// A null key throws before any transaction is set up.
			return Delete(key.IdSysSilo);
		}


		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysSilo">Primary Key.</param>
		/// <returns>true on success, false otherwise.</returns>
		public virtual bool Delete(System.Int32 _idSysSilo)
		{
		
			TransactionManager transactionManager = null;
			bool _result = false;
			bool isCompleted = false;
			SqlNetTiersProvider provider = null;
			try
			{
				// set up provider based on transaction setting and the current connection scope
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCompleted, out provider);

				// This overload never calls sync, unlike Delete(GPSilo), so listeners miss deletes
				// made by key.
				_result = provider.GPSiloProvider.Delete(transactionManager, _idSysSilo);
				HandleTransactionCommit(transactionManager, isCompleted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// pluggable exception handler to set custom messages or log the error
				if (DomainUtil.HandleException(ex, ServiceBaseCore<GPSilo, GPSiloKey>.layerExceptionPolicy)) throw;
			}
			// False when nothing is deleted or the exception is swallowed.
			return _result;
		}
	
		#endregion DeleteCrudMethodMACRO
		
		/// <summary>
		/// 	Deletes an object in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="GPSilo"/> object to delete.</param>
		/// <returns><c>true</c> if the operation was successful, <c>false</c> if it was not.</returns>
		public override bool Delete(GPSilo entity)
		{	
			bool result = false;
			bool isSuccess = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);

				// The provider may use the entity's state beyond its key; only this overload
				// notifies sync.
				result = provider.GPSiloProvider.Delete(transactionManager, entity);
				
				// push through the base interface in case anyone is listening for this operation
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				
				// Commit follows sync, so a sync failure rolls back the delete.
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// pluggable exception handler to set custom messages or log the error
				if (DomainUtil.HandleException(ex, ServiceBaseCore<GPSilo, GPSiloKey>.layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>
		///		Deletes a collection of <see cref="GPSilo"/> objects from the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection to delete.</param>
		/// <returns>An TList of GPSilo objects to Delete.</returns>
		public virtual TList<GPSilo> Delete(TList<GPSilo> entityCollection)
		{
			bool isSuccess = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// set up provider based on transaction setting and the current connection scope
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);

				// The snapshot is taken before the delete, so sync gets the same item references
				// in their pre-delete order.
				List<EntityBase> deleteList = new List<EntityBase>();
				foreach (GPSilo entity in entityCollection)
					deleteList.Add(entity);
				
				// The provider result is ignored, and the original collection is returned.
				provider.GPSiloProvider.Delete(transactionManager, entityCollection);

				// push through the base interface in case anyone is listening for this operation
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(deleteList, "Delete");
				
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// pluggable exception handler to set custom messages or log the error
				if (DomainUtil.HandleException(ex, ServiceBaseCore<GPSilo, GPSiloKey>.layerExceptionPolicy)) throw;
			}
			
			return entityCollection;

		}
	
		#endregion Delete Methods
		
		#region DeepLoad Methods

        #region GetByPrimaryKey
		
		/// <summary>
		///		Deep Load By Primary Key method using custom Request Filter.
		/// </summary>
		/// <remarks>This version of the Find() method handles DeepLoad filters (INCLUDE or EXCLUDE) for specific child collections that can be Type safe.</remarks>	
		/// <param name="_idSysSilo">PK : IdSysSilo.</param>
		/// <param name="deep">If <c>true</c>, include first level child collections. Default value is <c>false</c>.</param>
		/// <param name="deepLoadType">Specify wheter to include or exclude the child collections in the <paramref name="childTypes"/> parameter.</param>
		///	<param name="childTypes">The types to explicitly include or exclude. Pass a null (Nothing in VB) reference to include all collection types.</param>
		/// <returns>An instance of <see cref="GPSilo"/>.</returns>
		public virtual GPSilo DeepLoadByIdSysSilo(int _idSysSilo, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// get a reference to the current connection scope
			bool isinscope = ConnectionScope.Current.HasTransaction;

		    // The lookup runs in its own transaction handling; DeepLoad then makes a second,
		    // separate setup.
		    GPSilo retEntity = GetByIdSysSilo(_idSysSilo);

			// A missing row, or an error swallowed during the lookup, skips the deep load and
			// returns null.
			if (retEntity != null)
			{
				DeepLoad(retEntity, deep, deepLoadType, childTypes);
			}
			return retEntity;
		}

        #endregion
        #region GetByIdSilo
		
		/// <summary>
		///		Deep Load By Index method using custom Request Filter.
		/// </summary>
		/// <remarks>This version of the Find() method handles DeepLoad filters (INCLUDE or EXCLUDE) for specific child collections that can be Type safe.</remarks>	
		/// <param name="_idSilo">Index Key Type for IX_GPSilo_IdSilo.</param>
		/// <param name="deep">If <c>true</c>, include first level child collections. Default value is <c>false</c>.</param>
		/// <param name="deepLoadType">Specify wheter to include or exclude the child collections in the <paramref name="childTypes"/> parameter.</param>
		///	<param name="childTypes">The types to explicitly include or exclude. Pass a null (Nothing in VB) reference to include all collection types.</param>
		/// <returns>An instance of <see cref="GPSilo"/>.</returns>
		public virtual GPSilo DeepLoadByIdSilo(int _idSilo, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// get a reference to the current connection scope
			bool isinscope = ConnectionScope.Current.HasTransaction;

		    // Looks up by the indexed IdSilo, not by the primary key.
		    GPSilo retEntity = GetByIdSilo(_idSilo);

			// Null when nothing matches, so no deep load runs.
			if (retEntity != null)
			{
				DeepLoad(retEntity, deep, deepLoadType, childTypes);
			}
			return retEntity;
		}

        #endregion

		#region DeepLoad By Entity

		/// <summary>
		///		Deep Loads an entity and all and it's subsequent levels of related children based on the DeepLoadType.
		/// </summary>
		/// <param name="entity">An instance of <see cref = "Obvobex.Altrix.Model.GPSilo"/> for which to load child collections.</param>
		public virtual void DeepLoad(GPSilo entity)
		{

			// EmptyTypes with IncludeChildren and deep false loads only the first level, with no
			// type filter.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads an entity and all and it's subsequent levels of related children based on the DeepLoadType.
		/// </summary>
		/// <param name="entity">An instance of <see cref = "Obvobex.Altrix.Model.GPSilo"/> for which to load child collections.</param>
		/// <param name="deep">If <c>true</c>, include first level child collections. Default value is <c>false</c>.</param>
		public virtual void DeepLoad(GPSilo entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads an entity and all and it's subsequent levels of related children based on the DeepLoadType.
		/// </summary>
		/// <param name="entity">An instance of <see cref = "Obvobex.Altrix.Model.GPSilo"/> for which to load child collections.</param>
		/// <param name="deep">If <c>true</c>, include first level child collections. Default value is <c>false</c>.</param>
		/// <param name="deepLoadType">Specify wheter to include or exclude the child collections in the <paramref name="childTypes"/> parameter.</param>
		///	<param name="childTypes">The types to explicitly include or exclude. Pass a null (Nothing in VB) reference to include all collection types.</param>
		public virtual void DeepLoad(GPSilo entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
				
			try
			{
				// set up provider based on transaction setting and the current connection scope
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Only loads; nothing is committed. A swallowed error leaves the entity partly
				// loaded.
				provider.GPSiloProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// pluggable exception handler to set custom messages or log the error
				if (DomainUtil.HandleException(ex, ServiceBaseCore<GPSilo, GPSiloKey>.layerExceptionPolicy)) throw;
			}
		}	
		#endregion

		#region DeepLoad By TList

		/// <summary>
		///		Deep Loads a collection of <see cref = "Obvobex.Altrix.Model.GPSilo"/> objects and all and it's subsequent levels of related children based on the DeepLoadType.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref = "Obvobex.Altrix.Model.GPSilo"/> for which to load child collections.</param>
		public virtual void DeepLoad(TList<GPSilo> entityCollection)
		{
		    // Same defaults as the single-entity overload.
		    this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads a collection of <see cref = "Obvobex.Altrix.Model.GPSilo"/> objects and all and it's subsequent levels of related children based on the DeepLoadType.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref = "Obvobex.Altrix.Model.GPSilo"/> for which to load child collections.</param>
		/// <param name="deep">If <c>true</c>, include first level child collections. Default value is <c>false</c>.</param>
		public virtual void DeepLoad(TList<GPSilo> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads a collection of <see cref = "Obvobex.Altrix.Model.GPSilo"/> objects and all and it's subsequent levels of related children based on the DeepLoadType.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref = "Obvobex.Altrix.Model.GPSilo"/> for which to load child collections.</param>
		/// <param name="deep">If <c>true</c>, include first level child collections. Default value is <c>false</c>.</param>
		/// <param name="deepLoadType">Specify wheter to include or exclude the child collections in the <paramref name="childTypes"/> parameter.</param>
		///	<param name="childTypes">The types to explicitly include or exclude. Pass a null (Nothing in VB) reference to include all collection types.</param>
		public override void DeepLoad(TList<GPSilo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// set up provider based on transaction setting and the current connection scope
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// A swallowed error can leave some items loaded and others not.
				provider.GPSiloProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// pluggable exception handler to set custom messages or log the error
				if (DomainUtil.HandleException(ex, ServiceBaseCore<GPSilo, GPSiloKey>.layerExceptionPolicy)) throw;
			}
		}
		#endregion
		#endregion
		
		#region DeepSave Methods
				
		/// <summary>
		///		Deep Save method using Default Deep Save Behavior.
		/// </summary>
		/// <param name="entity">An instance of <see cref="GPSilo"/> for which to saves its child collections as well.</param>
		/// <returns><c>True</c> if save operation was successful; otherwise, <c>false</c>.</returns>
		public override bool DeepSave(GPSilo entity)
		{
			// EmptyTypes with IncludeChildren means no type restriction on child collections.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Save method that can exclude or include collections to save as part of the Deep Save operation.
		/// </summary>
		/// <param name="entity">An instance of <see cref="GPSilo"/> for which to save child collections.</param>
		/// <param name="deepSaveType">Specify whether to include or exclude child collections from the Deep Save operation.</param>
		/// <param name="childTypes">The child collection to include or exclude from the Deep Save operation if a null (Nothing in Visual Basic) argument is specified, all child collections are included or excluded from the Deep Save operation depending on the <paramref name="deepSaveType"/> argument.</param>
		/// <returns><c>True</c> if save operation was successful; otherwise, <c>false</c>.</returns>
		public override bool DeepSave(GPSilo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool rtnValue = false;
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// set up provider based on transaction setting and the current connection scope
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);

				// DeepSave never notifies sync, unlike Save, so changes made through it reach no
				// listener.
				rtnValue = provider.GPSiloProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// The commit covers the parent and all saved children together.
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// pluggable exception handler to set custom messages or log the error
				if (DomainUtil.HandleException(ex, ServiceBaseCore<GPSilo, GPSiloKey>.layerExceptionPolicy)) throw;
			}

			return rtnValue;
		}

		#region TList<GPSilo>	
		
		/// <summary>
		///		Deep Save method using the Default Deep Save Behavior.
		/// </summary>
		/// <param name="entityCollection">An TList of GPSilo for which to save child collections.</param>
		/// <returns><c>True</c> if save operation was successful; otherwise, <c>false</c>.</returns>	
		public virtual bool DeepSave(TList<GPSilo> entityCollection)
		{
			// Same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Save method that can exclude or include collections to save as part of the Deep Save operation.
		/// </summary>
		/// <param name="entityCollection">An TList of GPSilo for which to save child collections.</param>
		/// <param name="deepSaveType">Specify whether to include or exclude child collections from the Deep Save operation.</param>
		/// <param name="childTypes">The child collection to include or exclude from the Deep Save operation if a null (Nothing in Visual Basic) argument is specified, all child collections are included or excluded from the Deep Save operation depending on the <paramref name="deepSaveType"/> argument.</param>
		/// <returns><c>True</c> if save operation was successful; otherwise, <c>false</c>.</returns>
		public override bool DeepSave(TList<GPSilo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool rtnValue = false;
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// set up provider based on transaction setting and the current connection scope
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);

				// One transaction covers the whole collection and its children; any failure rolls
				// all of it back. No sync notification is sent.
				rtnValue = provider.GPSiloProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// pluggable exception handler to set custom messages or log the error
				if (DomainUtil.HandleException(ex, ServiceBaseCore<GPSilo, GPSiloKey>.layerExceptionPolicy)) throw;
			}

			return rtnValue;
		}
		
		#endregion

		#endregion	
	} // end class
} // end namespace
