#region Using Directives

using System;
using System.ComponentModel;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///	The service class for the <see cref="Obvobex.Altrix.Model.Sectores"/> domain object.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SectoresServiceBase : ServiceBase<Sectores, SectoresKey>, IEntityServiceModel
	{

		#region Methods

		/// <summary>
		///	Creates a new <see cref="Obvobex.Altrix.Model.Sectores"/> instance and sets the field IdSector with the value 
		///	<paramref name="_idSector"/> and Sector with the value <paramref name="_sector"/>
		/// </summary>
		/// <param name="_idSector">Initial Value for <see cref="Sectores.IdSector"/> property</param>
		/// <param name="_sector">Initial Value for <see cref="Sectores.Sector"/> property</param>
		/// <returns>An instance for <see cref="Obvobex.Altrix.Model.Sectores"/> class.</returns>
		/// <remarks>Initialize the fields with the given values</remarks>
		public static Obvobex.Altrix.Model.Sectores CreateSectores ( System.String _idSector, System.String _sector)
		{
			var ret = new Sectores();
			ret.IdSector = _idSector;
			ret.Sector = _sector;
			return ret;
		}
		
		public override Sectores Get(SectoresKey key)
		{
			// Lookups by key go through GetByIdSector so they share its transaction and exception
			// handling.
			return GetByIdSector(key.IdSector);
		}
		
		/// <summary>
		///	Returns a <see cref="Obvobex.Altrix.Model.Sectores"/> instance given the parameter 
		///	<paramref name="_idSector"/>.
		/// </summary>
		/// <param name="_idSector">The Primary key Value.</param>
		/// <returns>An instance for <see cref="Obvobex.Altrix.Model.Sectores"/> class.</returns>
		public virtual Sectores GetByIdSector(System.String _idSector)
		{
			Sectores ret = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out tmpSqlNetTiersProvider);
				
				ret = tmpSqlNetTiersProvider.SectoresProvider.GetByIdSector(transactionManager, _idSector);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// When the policy does not rethrow, the method returns null as though no row were
				// found.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return ret;
		}
		
		/// <summary>
		///	The elements of records.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		public virtual object Add()
		{
			return AppService.Create<Sectores>();
		}
		
		public void SaveEntity(object entity)
		{
			Save((Sectores) entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			return Delete((Sectores)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without calling the database, so the cast below never sees
			// null.
			if(key == null)
			{
				return null;
			}
			// The cast throws InvalidCastException for any key that is not a string.
			return GetByIdSector((System.String)key);
		}
		
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection sqlParamCollection = new SqlFilterParameterCollection();
			// The where clause is passed through as a filter expression unchanged; callers are
			// responsible for its content.
			sqlParamCollection.FilterExpression = whereClause;
			return Find(sqlParamCollection, orderBy);
		}

		public System.Type GetEntityType()
		{
			return typeof(Sectores);
		}

		#region GetAll

		/// <summary>
		///	Gets All Sectores objects.
		/// </summary>
		/// <returns>List Of <see cref="Sectores"/>.</returns>
		public override TList<Sectores> GetAll()
		{
			TList<Sectores> ret = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out tmpSqlNetTiersProvider);
				
				ret = tmpSqlNetTiersProvider.SectoresProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return ret;
		}

		#endregion

		#region Find

		/// <summary>
		/// 	Finds Sectores objects using a 'where' clause against the database.
		/// </summary>
		/// <exception cref="ExceptionBase"/>
		/// <param name="whereClause">The parameters representing the 'where' clause important to filter the records to find.</param>
		/// <returns>List Of <see cref="Sectores"/>.</returns>
		public virtual TList<Sectores> Find(string whereClause)
		{
			// The cast depends on Search returning the TList produced by Find.
			return (TList<Sectores>) Search(whereClause, null);
		}

		/// <summary>
		/// 	Finds Sectores objects using a 'where' clause against the database.
		/// </summary>
		/// <exception cref="ExceptionBase"/>
		/// <param name="parameters">A instance of <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> where the 
		/// following classes implements this: <see cref="Obvobex.Altrix.Data.SqlFilterParameterCollection"/>
		/// and <see cref="Obvobex.Altrix.Data.SqlClauseBuilderParameterCollection"/>.</param>
		/// <returns>List Of <see cref="Sectores"/>.</returns>
		public virtual TList<Sectores> Find(IFilterParameterCollection parameters)
		{
			// The null cast picks the overload taking an order string and means no ordering.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Finds Sectores objects using a 'where' clause against the database.
		/// </summary>
		/// <exception cref="ExceptionBase"/>
		/// <param name="parameters">A list of <see cref="Obvobex.Altrix.Data.SqlFilterParameter"/> allow you to use named parameters be based on columns of the table.</param>
		/// <param name="orderBy">Order pairs of Columns names and ASC/DESC keywords where Column names belong to <see cref="SectoresColumn"/></param>
		/// <returns>List Of <see cref="Sectores"/>.</returns>
		public virtual TList<Sectores> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Sectores> ret = null;
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out tmpSqlNetTiersProvider);
				
				ret = tmpSqlNetTiersProvider.SectoresProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return ret;
		}
		
		#endregion

		#region Insert

		public override bool Insert(Sectores entity)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider tmpSqlNetTiersProvider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out tmpSqlNetTiersProvider);
				
				// save data
				ret = tmpSqlNetTiersProvider.SectoresProvider.Insert(transactionManager, entity);
			// The sync service is looked up on every call; when none is registered the insert
			// still commits, just without a sync notification.
			var syncService = AltrixApp.Services.Get<ISyncService>();
			if (syncService != null) syncService.Sync(entity,"Insert");
				// Commit comes after sync so that a sync failure lands in the catch block and
				// undoes the insert.
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				// On failure the transaction is rolled back, then the exception policy decides
				// whether to rethrow; when it does not, the method returns false.
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
			
			return ret;
		}

		public virtual TList<Sectores> Insert(TList<Sectores> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out tmpSqlNetTiersProvider);
				
				// Entities are copied into an EntityBase list because the sync service takes that
				// list type rather than the typed collection.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (var entity in entityCollection)
					entities.Add(entity);
				// save data
				tmpSqlNetTiersProvider.SectoresProvider.Insert(transactionManager, entityCollection);
					var syncService = AltrixApp.Services.Get<ISyncService>();
					// One sync call covers the whole batch; an empty collection still produces one
					// call with an empty list.
					if (syncService != null) syncService.Sync(entities,"Insert");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The same collection passed in is returned, also when the exception policy swallowed
			// an error, so a returned collection does not prove the rows were written.
			return entityCollection;
		}

		#endregion

		#region Update

		/// <summary>
		/// 	Updates an instance of the entity <see cref="Sectores"/> type in the datasource from the instance supplied.
		/// </summary>
		/// <param name="entity">The <see cref="Sectores"/> instance.</param>
		/// <returns>Returns a bool value</returns>
		public override bool Update(Sectores entity)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider tmpSqlNetTiersProvider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out tmpSqlNetTiersProvider);
				
				ret = tmpSqlNetTiersProvider.SectoresProvider.Update(transactionManager, entity);
			var syncService = AltrixApp.Services.Get<ISyncService>();
			if (syncService != null) syncService.Sync(entity,"Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
			
			return ret;
		}

		public virtual TList<Sectores> Update(TList<Sectores> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out tmpSqlNetTiersProvider);
				
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (var entity in entityCollection)
					entities.Add(entity);
				tmpSqlNetTiersProvider.SectoresProvider.Update(transactionManager, entityCollection);
					var syncService = AltrixApp.Services.Get<ISyncService>();
					if (syncService != null) syncService.Sync(entities,"Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		#endregion

		#region Save

		public override Sectores Save(Sectores entity)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider tmpSqlNetTiersProvider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out tmpSqlNetTiersProvider);
				
				tmpSqlNetTiersProvider.SectoresProvider.Save(transactionManager, entity);
					// Save reports "Update" to sync even when the provider inserts a new row.
					var syncService = AltrixApp.Services.Get<ISyncService>();
					if (syncService != null) syncService.Sync(entity,"Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
			
			return entity;
		}

		public virtual TList<Sectores> Save(TList<Sectores> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;

			// The entity list is copied before the provider save, so the sync service receives
			// every item passed in even if the provider changes the collection while saving it.
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager , out hasTransaction, out tmpSqlNetTiersProvider);

				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (var entity in entityCollection)
					entities.Add(entity);
				// save data
				tmpSqlNetTiersProvider.SectoresProvider.Save(transactionManager, entityCollection);
				// Sync runs inside the transaction and before commit, so an exception thrown by
				// the sync service rolls back the save as well.
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Save always reports "Update" to the sync service, also for rows it inserts, so
				// consumers of sync cannot tell inserts from updates here.
				if (syncService != null) syncService.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		#endregion

		#region Delete

		public override bool Delete(Sectores entity)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider tmpSqlNetTiersProvider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out tmpSqlNetTiersProvider);

				// The entity overload notifies sync with "Delete"; the key-based overload below
				// deletes without any sync call.
				ret = tmpSqlNetTiersProvider.SectoresProvider.Delete(transactionManager, entity);
			var syncService = AltrixApp.Services.Get<ISyncService>();
			if (syncService != null) syncService.Sync(entity,"Delete");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
	
			return ret;
		}

		public virtual TList<Sectores> Delete(TList<Sectores> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out tmpSqlNetTiersProvider);
				
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (var entity in entityCollection)
					entities.Add(entity);
				tmpSqlNetTiersProvider.SectoresProvider.Delete(transactionManager, entityCollection);
					var syncService = AltrixApp.Services.Get<ISyncService>();
					if (syncService != null) syncService.Sync(entities,"Delete");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <exception cref="ExceptionBase"/>
		public bool Delete(SectoresKey key)
		{
			return Delete(key.IdSector);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSector">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <exception cref="ExceptionBase"/>
		public virtual bool Delete(System.String _idSector)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider tmpSqlNetTiersProvider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out tmpSqlNetTiersProvider);
				
				// No sync call is made here, so a delete by key is not passed to the sync service,
				// unlike a delete by entity.
				ret = tmpSqlNetTiersProvider.SectoresProvider.Delete(transactionManager, _idSector);
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
			
			return ret;
		}
		#endregion

		#region DeepLoad Overloaded Methods

		/// <summary>
		/// 	Returns a <see cref="Obvobex.Altrix.Model.Sectores"/> instance given the parameter 
		/// 	<paramref name="_idSector"/>.
		/// </summary>
		/// <param name="deep">DeepLoad flag</param>
		/// <param name="deepLoadType">Type of DeepLoad</param>
		/// <param name="childTypes">System.Type of properties which are skipped during deep loading</param>
		/// <param name="_idSector">The Primary key Value.</param>
		/// <returns>An instance for <see cref="Obvobex.Altrix.Model.Sectores"/> class.</returns>
		public virtual Obvobex.Altrix.Model.Sectores DeepLoadByIdSector(System.String _idSector, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This value is read but never used; the call only touches the current connection
			// scope.
			bool isTransactionOpen = ConnectionScope.Current.HasTransaction;;
			
			// A missing key gives null and skips the deep load, so callers must check for null.
			Obvobex.Altrix.Model.Sectores ret = GetByIdSector(_idSector);
			if ( ret != null )
				DeepLoad(ret, deep, deepLoadType, childTypes);
			return ret;
		}


		/// <summary>
		/// 	Deep Loads the <see cref="IEntityPersistable"/> object given the key. 
		/// </summary>
		/// <param name="entity">The instance of the entity.</param>
		public virtual void DeepLoad(Sectores entity)
		{
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntityPersistable"/> object given the key. 
		/// </summary>
		/// <param name="entity">The instance of Sectores object to load.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		public virtual void DeepLoad(Sectores entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntityPersistable"/> object given the key. 
		/// </summary>
		/// <param name="entity">The instance of the entity.</param>
		/// <param name="deep">Boolean. A flag to indicate if deep-loading should be employed or not.</param>
		/// <param name="deepLoadType">Sectores</param>
		/// <param name="childTypes">System.Type[]</param>
		public virtual void DeepLoad(Sectores entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;
			
			try
			{
				// Reads use the setup overload without a hasTransaction flag and never commit,
				// since they change nothing.
				transactionManager = 
					HandleTransactionAndProviderSetup(transactionManager, out tmpSqlNetTiersProvider);
					tmpSqlNetTiersProvider.SectoresProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// When the policy swallows the error, the entity stays partly or wholly unloaded
				// and no error reaches the caller.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		//
		// Deep Load By List
		//
		
		/// <summary>
		/// 	Deep Loads the <see cref="IList&lt;Sectores&gt;"/> object. 
		/// </summary>
		/// <param name="entityCollection">IList&lt;Sectores&gt; instance.</param>
		public virtual void DeepLoad(TList<Sectores> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IList&lt;Sectores&gt;"/> object. 
		/// </summary>
		/// <param name="entityCollection">IList&lt;Sectores&gt; instance.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		public virtual void DeepLoad(TList<Sectores> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IList`Sectores`"/> object. 
		/// </summary>
		/// <param name="entityCollection">IList&lt;Sectores&gt; instance.</param>
		/// <param name="deep">Boolean. A flag to indicate if deep-loading should be employed or not.</param>
		/// <param name="deepLoadType">Sectores</param>
		/// <param name="childTypes">System.Type[]</param>
		public override void DeepLoad(TList<Sectores> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;
			
			try
			{
				transactionManager = 
					HandleTransactionAndProviderSetup(transactionManager, out tmpSqlNetTiersProvider);	
				
				tmpSqlNetTiersProvider.SectoresProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="Sectores"/>  
		/// instance.
		/// </summary>
		/// <remarks>
		/// It save all properties (related and sub-properties) of the Sectores object with P as the Primary Key.<br/>
		/// </remarks>
		public override bool DeepSave(Sectores entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save <see cref="Sectores"/>  
		/// instance.
		/// </summary>
		/// <remarks>
		/// It save all properties (related and sub-properties) of the Sectores object with P as the Primary Key.<br/>
		/// </remarks>
		public override bool DeepSave(Sectores entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;
			
			try
			{
				transactionManager = 
					HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out tmpSqlNetTiersProvider);
			
				// save data
				ret = tmpSqlNetTiersProvider.SectoresProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
			
			return ret;
		}

		/// <summary>
		/// Deep Save <see cref="TList&lt;Sectores&gt;"/>  
		/// instance.
		/// </summary>
		/// <remarks>
		/// It save all properties (related and sub-properties) of the Sectores objects with P as the Primary Key<br/>
		/// </remarks>
		public virtual bool DeepSave(TList<Sectores> entityCollection)
		{
			return DeepSave(entityCollection,	DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// Deep Save <see cref="TList&lt;Sectores&gt;"/>  
		/// instance.
		/// </summary>
		/// <remarks>
		/// It save all properties (related and sub-properties) of the Sectores objects with P as the Primary Key<br/>
		/// </remarks>
		public override bool DeepSave(TList<Sectores> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool ret = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;
			
			try
			{
				transactionManager = 
					HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out tmpSqlNetTiersProvider);
			
				// save data
				ret = tmpSqlNetTiersProvider.SectoresProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
			
			return ret;
		}
		
		#endregion
		#endregion
	}
}
