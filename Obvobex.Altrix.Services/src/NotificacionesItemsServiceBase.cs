#region Using Directives
using System;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;


using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using System.Data.Common;
using System.Runtime.CompilerServices;

using Obvobex.Altrix.Model;

#endregion

#region Service

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	Service Layer Base Class for 'NotificacionesItems' object.
	/// </summary>
	/// <remarks>
	///	The business rules implemented in this class are reused in 
	///	all other Altrix.Services that implement the IEntityServiceModel
	///	interface.
	/// </remarks>
	[System.ComponentModel.DataObject()]
	[CLSCompliant(true)]
	public class NotificacionesItemsServiceBase : ServiceBase<NotificacionesItems, NotificacionesItemsKey>, IEntityServiceModel
	{
		#region Public Factory

		/// <summary>
		/// Return an object that maps SQL column name to object property name
		/// </summary>
		/// <remarks>
		/// This is primarly designed for the Import function in the UI. It returns an object with easy null property setting
		/// and easy overrideable functionality
		/// </remarks>
		public static NotificacionesItems CreateNotificacionesItems(Nullable<Int32> _idTabla, string _idDocumento, string _idEmpleado)
		{
			// Only the three identifying fields are set here; every other property keeps the
			// default of a newly constructed entity.
			NotificacionesItems entity = new NotificacionesItems();
			entity.IdTabla = _idTabla;
			entity.IdDocumento = _idDocumento;
			entity.IdEmpleado = _idEmpleado;
			return entity;
		}

		#endregion

		#region Helper Methods

		#region GetByIdEmpleado
		
		/// <summary>
		/// Gets rows from the data source.
		/// </summary>
		/// <remarks>
		/// This method provides the ability to retrieve rows from the data source
		/// by passing row values that will be used to construct the WHERE clause in the SELECT statement.
		/// </remarks>		
		public virtual TList<NotificacionesItems> GetByIdEmpleado(string _idEmpleado)
		{
			TList<NotificacionesItems> myResult = null;
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				// This overload takes no consistency flag, so read paths open or join a
				// transaction but never commit it.
				tm = HandleTransactionAndProviderSetup(tm, out entityProvider);
				myResult = new TList<NotificacionesItems>(entityProvider.NotificacionesItemsProvider.GetByIdEmpleado(tm, _idEmpleado));
			}
			catch(System.Exception ex)
			{
				// On failure the transaction is rolled back. If the exception policy chooses not
				// to rethrow, the method returns null rather than an empty list.
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return myResult;
		}


		#endregion

		#region GetByIdTabla
		
		/// <summary>
		/// Gets rows from the data source.
		/// </summary>
		/// <remarks>
		/// This method provides the ability to retrieve rows from the data source
		/// by passing row values that will be used to construct the WHERE clause in the SELECT statement.
		/// </remarks>		
		public virtual TList<NotificacionesItems> GetByIdTabla(Nullable<Int32> _idTabla)
		{
			TList<NotificacionesItems> myResult = null;
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				// Same read pattern as GetByIdEmpleado. A null _idTabla is still passed through to
				// the provider unchanged.
				tm = HandleTransactionAndProviderSetup(tm, out entityProvider);
				myResult = new TList<NotificacionesItems>(entityProvider.NotificacionesItemsProvider.GetByIdTabla(tm, _idTabla));
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return myResult;
		}

		#endregion

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The primary key for the requested entity.</param>
		/// <returns>An instance of <see cref="NotificacionesItems"/> class that corresponds to the primary key provided. Otherwise a null reference.</returns>
		public override NotificacionesItems Get(NotificacionesItemsKey key)
		{
			// The key is dereferenced directly, so a null key throws before any database access.
			return GetByIdSysNotificacionItem(key.IdSysNotificacionItem);
		}

		#region GetByIdSysNotificacionItem
		
		/// <summary>
		/// 	Gets a row from the datasource by its primary key.
		/// </summary>
		/// <param name="_idSysNotificacionItem"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual NotificacionesItems GetByIdSysNotificacionItem(long _idSysNotificacionItem)
		{
			NotificacionesItems retVal = null;
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out entityProvider);
				// Returns null when no row has this identifier. It also returns null when the
				// exception policy swallows a failure, so callers cannot tell the two apart.
				retVal = entityProvider.NotificacionesItemsProvider.GetByIdSysNotificacionItem(tm, _idSysNotificacionItem);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}

		/// <summary>
		///	Gets a list of rows from the DataSource.
		/// </summary>
		/// <returns>A typed collection of <see cref="NotificacionesItems"/> objects.</returns>
		public IList Get()
		{
			// Returns the same list as GetAll, typed as IList to satisfy IEntityServiceModel.
			return GetAll();			
		}

		/// <summary>
		/// Construct an empty Entity class that can be used 
		/// in the Add mode of the PropertyGrid.
		/// </summary>
		/// <returns><see cref="NotificacionesItems"/></returns>
		public virtual object Add()
		{
			return AppService.Create<NotificacionesItems>();
		}

		/// <summary>
		/// Saves the specified entity to the database.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a
			// NotificacionesItems.
			Save((NotificacionesItems)entity);
		}

		/// <summary>
		/// Deletes the specified entity to the database.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		public bool DeleteEntity(object entity)
		{
			// Same casting rule as SaveEntity; this goes through the single-entity Delete, so the
			// deletion is synced.
			return this.Delete((NotificacionesItems)entity);
		}

		/// <summary>
		/// Cancels the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets the by primary key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception.
			if (key == null)
				return null;
			// An Int64 key is used directly without string conversion.
			if (key is Int64)
				return this.GetByIdSysNotificacionItem((Int64)key);
			// Any other key type is parsed from its ToString form. An Int32 42 or the string "42"
			// both become 42L; "abc" or "4.2" fail to parse and yield null.
			Int64 actualKey;
			if (Int64.TryParse(key.ToString(), out actualKey))
				return this.GetByIdSysNotificacionItem(actualKey);
			return null;
		}

		/// <summary>
		/// Searches the specified where clause.
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="orderBy">The order by.</param>
		/// <returns>A typed collection of <see cref="NotificacionesItems"/> objects.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is placed into the filter expression as given, with no further
			// processing here.
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the entity.
		/// </summary>
		/// <returns>The type of the entity.</returns>
		public System.Type GetEntityType()
		{
			return typeof(NotificacionesItems);
		}

		/// <summary>
		/// Gets All rows from the data source.
		/// </summary>
		public override TList<NotificacionesItems> GetAll()
		{	
			TList<NotificacionesItems> retVal = null;
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out entityProvider);
				retVal = entityProvider.NotificacionesItemsProvider.GetAll(tm);
			}
			catch (System.Exception ex)
			{				
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}

		/// <summary>
		/// 	Encapsulates the access to the database by transforming a simple Find call
		/// </summary>
		/// <param name="whereClause">filter parameters. Should not contains the #WHERE# keyword.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual TList<NotificacionesItems> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find. The result is null
			// if the exception policy swallowed a failure.
			return (TList<NotificacionesItems>) Search(whereClause, null);
		}

		/// <summary>
		/// 	Gets rows from the datasource and fills a collection.
		/// </summary>
		/// <param name="parameters">
		/// 	A <see cref="IFilterParameterCollection"/> with the filtering information.
		///	The collection can be null or empty.</param>
		/// <returns>Returns a typed collection of NotificacionesItems objects.</returns>
		public virtual TList<NotificacionesItems> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the ordering to the provider.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource and fills a collection.
		/// </summary>
		/// <param name="parameters">
		/// 	A <see cref="IFilterParameterCollection"/> with the filtering information.
		///	The collection can be null or empty.</param>
		/// <param name="orderBy">
		/// 	The <see cref="IFilterParameterCollection"/> parameters that contains the columns to be sorted in the datasource.
		///	Valid OrderBy items are instances of: AscendingFilterParameter, DescendingFilterParameter and CustomFilterParameter.
		/// 	Additionally CustomFilterParameter instances are only applied to <see cref="IDataProvider"/> implementations.
		///	This parameter can be null or empty.
		/// </param>
		/// <remarks>
		///	Operators mapping between .NET and SQL
		///	"=" Equal 
		///	"!" Different 
		///	"&lt;" Minor than 
		///	"&gt;" Greater than 
		///	"&lt;=" Minor or Equal than 
		///	"&gt;=" Greater or Equal than 
		///	"~" IN 
		///	"!~" NOT IN
		/// </remarks>
		/// <returns>Returns a typed collection of NotificacionesItems objects.</returns>
		public virtual TList<NotificacionesItems> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<NotificacionesItems> retVal = null;
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out entityProvider);
				// Filtering and ordering are resolved by the provider within the same transaction
				// manager.
				retVal = entityProvider.NotificacionesItemsProvider.Find(tm, parameters, orderBy);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}

		#endregion GetByIdSysNotificacionItem

		#endregion

		
		#region Insert Methods

		/// <summary>
		///	Saves a row to the database without first checking if it was a Select, Insert or Update.
		/// </summary>
		/// <remarks>
		///	Will assign values to the identity column if any is generated.
		/// </remarks>
		public override bool Insert(NotificacionesItems entity)
		{
			bool retVal = false;
			bool isConsistent = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider entityProvider;
				// This overload also reports whether this call began the transaction. That flag
				// decides whether the commit below actually commits.
				tm = HandleTransactionAndProviderSetup(tm, out isConsistent, out entityProvider);
				
				//Inser data with entity provider 
				retVal = entityProvider.NotificacionesItemsProvider.Insert(tm, entity);
				// Sync runs inside the transaction and before the commit, so an exception thrown
				// by the sync service rolls back the insert. When no ISyncService is registered,
				// the null-conditional call skips syncing entirely.
				Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// Commits only when this call owns a consistent transaction. Otherwise the
				// enclosing scope decides the outcome.
				HandleTransactionCommit(tm, isConsistent);
			}
			catch (System.Exception ex)
			{
				// Rolls back the insert and any work already done in this transaction when the
				// insert or sync fails.
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns false if the provider reported no insert or if a failure was swallowed by
			// the exception policy.
			return retVal;
		}

		/// <summary>
		///	Saves a collection of row to the database without first checking if it was a Select, Insert or Update.
		/// </summary>
		/// <remarks>
		///	It works as multiple Insert.
		///	Will assign values to the identity column if any is generated.
		/// </remarks>
		public virtual TList<NotificacionesItems> Insert(TList<NotificacionesItems> entityCollection)
		{		
			bool isConsistent = false;
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isConsistent, out entityProvider);
				
				//Create a duplicated collection to track changes
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				 	entities.Add(entity);
				}
				
				//Inser data with entity provider 
				entityProvider.NotificacionesItemsProvider.Insert(tm, entityCollection);
				// One sync call covers the whole batch, labelled "Insert", after all rows have
				// been written.
				Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
				HandleTransactionCommit(tm, isConsistent);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same collection instance is returned even when a failure was swallowed, so its
			// contents do not prove the rows were stored.
			return entityCollection;
		}

		#endregion
		
		#region Update Methods

		/// <summary>
		///	Saves a row to the database without first checking if it was a Select, Insert or Update.
		/// </summary>
		public override bool Update(NotificacionesItems entity)
		{
			bool retVal = false;
			bool isConsistent = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider entityProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isConsistent, out entityProvider);

				//Save data with entity provider 
				retVal = entityProvider.NotificacionesItemsProvider.Update(tm, entity);
				// As with insert, syncing precedes the commit, so a sync failure undoes the
				// update.
				Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(tm, isConsistent);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}

		/// <summary>
		///	Saves a collection of row to the database without first checking if it was a Select, Insert or Update.
		/// </summary>
		/// <remarks>
		///	It works as multiple Save.
		/// </remarks>
		public virtual TList<NotificacionesItems> Update(TList<NotificacionesItems> entityCollection)
		{		
			bool isConsistent = false;
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isConsistent, out entityProvider);
				
				//Create a duplicated collection to track changes
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				 	entities.Add(entity);
				}
				
				//Save data with entity provider 
				entityProvider.NotificacionesItemsProvider.Update(tm, entityCollection);
				// Batch updates are reported to the sync service as a single "Update" call.
				Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(tm, isConsistent);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returned whether or not the update succeeded, when the policy does not rethrow.
			return entityCollection;
		}
		#endregion
		
		#region Save Method
		/// <summary>
		///	Saves a row to the database depending upon its state.
		/// </summary>
		/// <remarks>
		/// If the entity is new then the record is inserted; If the entity is old then 
		/// the not-null(changed) values are update. If the entity has been changed then null
		///	values are also updated.
		/// </remarks>
		public override NotificacionesItems Save(NotificacionesItems entity)
		{	
			bool isConsistent = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider entityProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isConsistent, out entityProvider);
				
				//Save data with entity provider 
				entityProvider.NotificacionesItemsProvider.Save(tm, entity);
				// The sync label is always "Update" here, even when Save inserted a new row.
				Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(tm, isConsistent);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same entity instance is returned. Any generated identity values are those the
			// provider assigned to it.
			return entity;
		}
		
		/// <summary>
		///	Saves a row to the database depending upon its state.
		/// </summary>
		/// <remarks>
		/// If the entity is new then the record is inserted; If the entity is old then 
		/// the not-null(changed) values are update. If the entity has been changed then null
		///	values are also updated.
		/// </remarks>
		public virtual TList<NotificacionesItems> Save(TList<NotificacionesItems> entityCollection)
		{
			bool isConsistent = false;
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isConsistent, out entityProvider);
				
				//Create a duplicated collection to track changes
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				 	entities.Add(entity);
				}
				
				//Save data with entity provider 
				entityProvider.NotificacionesItemsProvider.Save(tm, entityCollection);
				// Whole-collection saves are synced as "Update" regardless of each row's state.
				Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(tm, isConsistent);
			
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				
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
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">Entity instance to be deleted.</param>
		/// <remarks>
		///	Deletes based on the primary key(s) of the provided entity.
		///	If concurrency enabled then it will compare all fields of the entity with the values in the database.
		///	On update command if any field was changed then the update command is fired.
		///	Otherwise it will match the primary key fields and the update command will contain a 'AND' 'WHERE' clause 
		///	that will match all the records in the database.
		/// </remarks>
		public override bool Delete(NotificacionesItems entity)
		{
			bool retVal = false;
			bool isConsistent = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider entityProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isConsistent, out entityProvider);				
				//Save data with entity provider 
				retVal = entityProvider.NotificacionesItemsProvider.Delete(tm, entity);
				// Sync happens after the delete but before the commit, so a sync failure restores
				// the row.
				Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(tm, isConsistent);				
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}
		
		/// <summary>
		///	Deletes a row from the DataSource by calling the overloaded version of this method that
		///	takes a <see cref="NotificacionesItemsKey"/> instance.
		/// </summary>
		/// <remarks>
		///	It works as multiple Delete.
		/// </remarks>
		public virtual TList<NotificacionesItems> Delete(TList<NotificacionesItems> entityCollection)
		{
			bool isConsistent = false;
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isConsistent, out entityProvider);
				
				//Create a duplicated collection to track changes
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				 	entities.Add(entity);
				}
				
				//Delete data with entity provider
				entityProvider.NotificacionesItemsProvider.Delete(tm, entityCollection);
				// The whole deleted batch is synced in one call, labelled "Delete".
				Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				HandleTransactionCommit(tm, isConsistent);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(NotificacionesItemsKey key)
		{
			// The key is dereferenced, so a null key throws here.
			return Delete(key.IdSysNotificacionItem);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysNotificacionItem"></param>
		/// <returns>Returns true if operation suceeded.</returns>		
		public virtual bool Delete(Int64 _idSysNotificacionItem)
		{
			bool retVal = false;
			bool isConsistent = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider entityProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isConsistent, out entityProvider);
						
				//Delete data with entity provider
				retVal = entityProvider.NotificacionesItemsProvider.Delete(tm, _idSysNotificacionItem);
				// Commits only when this call owns the transaction.
				HandleTransactionCommit(tm, isConsistent);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}


		#endregion
		
		#region DeepLoad Methods
		
		 /// <summary>
		/// Deep Loads by Key
		/// </summary>
		/// <remarks>
		/// This method uses the optimal deep load operations to construct an entity instance from the database.
		/// </remarks>
		/// <param name="_idSysNotificacionItem"></param>
		/// <remarks>
		/// This method uses optimal deep load operations(note: not all children) to construct an entity instance from the database.
		/// </remarks>
		/// <param name="deep">
		/// If true; all properties [including collection properties] are re-loaded.
		/// If false;
		///		any current properties values are persisted and only native properties are loaded.
		///		complex properties are set to null or their default values.
		///		collections properties are not initialized.
		/// </param>
		/// <param name="deepLoadType">
		/// 	<see cref="DeepLoadType"/> Enum.
		///	This parameter determines how the deep load functions.
		/// </param>
		/// <param name="childTypes">
		///	Only applicable when the deepLoadType parameter value is DeepLoadType.ExcludeChildren. Child types are not to be loaded.
		/// </param>
		public virtual NotificacionesItems DeepLoadByIdSysNotificacionItem(long _idSysNotificacionItem, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool transactionUpdated = ConnectionScope.Current.HasTransaction;
			// The row is loaded first. When it is missing, the deep load is skipped and null is
			// returned.
			NotificacionesItems retObject = GetByIdSysNotificacionItem(_idSysNotificacionItem);
			if (retObject != null)
			{
				DeepLoad(retObject, deep, deepLoadType, childTypes);
			}
			return retObject;
		}

		/// <summary>
		/// Deep Load the entity based on <see cref="NotificacionesItems"/> instance.\n
		///	The entity is enlisted into the current <see cref="ConnectionScope"/> when <see cref="ConnectionScope"/> is being used.
		/// </summary>
		/// <param name="entity"><see cref="NotificacionesItems"/> instance.\n</param>
		/// <remarks>
		/// Deep Load will drill down and load all properties of the current object. Does not handle circular references.
		/// Deep Loading is useful for importing an entire object graph.
		/// </remarks>
		public virtual void DeepLoad(NotificacionesItems entity)
		{
			// By default this loads one level with no child collections.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity based on <see cref="NotificacionesItems"/> instance.\n
		///	The entity is enlisted into the current <see cref="ConnectionScope"/> when <see cref="ConnectionScope"/> is being used.
		/// </summary>
		/// <param name="entity"><see cref="NotificacionesItems"/> instance.\n</param>
		/// <param name="deep">
		/// If true; all properties [including collection properties] are re-loaded.
		/// If false;
		///		any current properties values are persisted and only native properties are loaded.
		///		complex properties are set to null or their default values.
		///		collections properties are not initialized.
		/// </param>
		/// <remarks>
		/// If deep = true then Deep Load will drill down and load all properties of the current object. Does not handle circular references.
		/// If deep = false then Deep Load will drill down and load 1 level of properties of the current object. Does not handle circular references.
		/// Deep Loading is useful for importing an entire object graph.
		/// </remarks>
		public virtual void DeepLoad(NotificacionesItems entity, bool deep)
		{
			// Same default exclusion of children, with depth chosen by the caller.
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity based on <see cref="NotificacionesItems"/> instance.\n
		///	The entity is enlisted into the current <see cref="ConnectionScope"/> when <see cref="ConnectionScope"/> is being used.
		/// </summary>
		/// <param name="entity"><see cref="NotificacionesItems"/> instance.\n</param>
		/// <param name="deep">
		/// If true; all properties [including collection properties] are re-loaded.
		/// If false;
		///		any current properties values are persisted and only native properties are loaded.
		///		complex properties are set to null or their default values.
		///		collections properties are not initialized.
		/// </param>
		/// <param name="deepLoadType">
		/// 	<see cref="DeepLoadType"/> Enum.
		///	This parameter determines how the deep load functions.
		/// </param>
		/// <param name="childTypes">
		///	Only applicable when the deepLoadType parameter value is DeepLoadType.ExcludeChildren. Child types are not to be loaded.
		/// </param>
		/// <remarks>
		/// When the object is encapsulated in a <see cref="ConnectionScope"/>, the DeepRecursionState's lifetime is attached 
		///	to the associated <see cref="ConnectionScope"/>'s lifetime.
		///	Otherwise, the lifetime of DeepRecursionState is attached to the lifetime of the current entity.
		/// DeepRecursionState is used to taxomonise (mark visited nodes) the Entity Graph during Deep Loads & Saves.
		///	Each Entity's DeepLoad & DeepSave methods use the DeepRecursionState to check if a node is already visited; and
		///		the DeepSave & DeepLoad methods will only be executed if the node is not visited.
		///	Additionally; the DeepRecursionState is used to cache all types that have been deep-loaded.\n
		///	E.g Orders, OrderCollection, OrderDetail, OrderDetailCollection, OrderDetailCollection[x].Product, OrderDetailCollection[x].Product.Supplier, etc.
		///		If object encapsulation is <see cref="ConnectionScope"/>, the DeepLoadCache is enlisted to be part of the current <see cref="ConnectionScope"/>.
		/// </remarks>
		public virtual void DeepLoad(NotificacionesItems entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				// Deep loads join or open a transaction without ever committing it.
				tm = HandleTransactionAndProviderSetup(tm, out entityProvider);
				entityProvider.NotificacionesItemsProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
				
			}
			
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Deep Load the entity based on <see cref="NotificacionesItems"/> instance.\n
		///	The entity is enlisted into the current <see cref="ConnectionScope"/> when <see cref="ConnectionScope"/> is being used.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{NotificacionesItems}"/> instance.\n</param>
		/// <remarks>
		/// Deep Load will drill down and load all properties of the current object. Does not handle circular references.
		/// Deep Loading is useful for importing an entire object graph.
		/// Persists any changes.
		/// </remarks>
		public virtual void DeepLoad(TList<NotificacionesItems> entityCollection)
		{
			// Defaults to a shallow load of the collection that excludes children.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity based on <see cref="NotificacionesItems"/> instance.\n
		///	The entity is enlisted into the current <see cref="ConnectionScope"/> when <see cref="ConnectionScope"/> is being used.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{NotificacionesItems}"/> instance.\n</param>
		/// <param name="deep">
		/// If true; all properties [including collection properties] are re-loaded.
		/// If false;
		///		any current properties values are persisted and only native properties are loaded.
		///		complex properties are set to null or their default values.
		///		collections properties are not initialized.
		/// </param>
		/// <remarks>
		/// If deep = true then Deep Load will drill down and load all properties of the current object. Does not handle circular references.
		/// If deep = false then Deep Load will drill down and load 1 level of properties of the current object. Does not handle circular references.
		/// Deep Loading is useful for importing an entire object graph.
		/// Persists any changes.
		/// </remarks>
		public virtual void DeepLoad(TList<NotificacionesItems> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity based on <see cref="NotificacionesItems"/> instance.\n
		///	The entity is enlisted into the current <see cref="ConnectionScope"/> when <see cref="ConnectionScope"/> is being used.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{NotificacionesItems}"/> instance.\n</param>
		/// <param name="deep">
		/// If true; all properties [including collection properties] are re-loaded.
		/// If false;
		///		any current properties values are persisted and only native properties are loaded.
		///		complex properties are set to null or their default values.
		///		collections properties are not initialized.
		/// </param>
		/// <param name="deepLoadType">
		/// 	<see cref="DeepLoadType"/> Enum.
		///	This parameter determines how the deep load functions.
		/// </param>
		/// <param name="childTypes">
		///	Only applicable when the deepLoadType parameter value is DeepLoadType.ExcludeChildren. Child types are not to be loaded.
		/// </param>
		/// <remarks>
		/// If deep = true then Deep Load will drill down and load all properties of the current object. Does not handle circular references.
		/// If deep = false then Deep Load will drill down and load 1 level of properties of the current object. Does not handle circular references.
		/// When the object is encapsulated in a <see cref="ConnectionScope"/>, the DeepRecursionState's lifetime is attached 
		///	to the associated <see cref="ConnectionScope"/>'s lifetime.
		///	Otherwise, the lifetime of DeepRecursionState is attached to the lifetime of the current entity.
		/// DeepRecursionState is used to taxomonise (mark visited nodes) the Entity Graph during Deep Loads & Saves.
		///	Each Entity's DeepLoad & DeepSave methods use the DeepRecursionState to check if a node is already visited; and
		///		the DeepSave & DeepLoad methods will only be executed if the node is not visited.
		///	Additionally; the DeepRecursionState is used to cache all types that have been deep-loaded.\n
		///	E.g Orders, OrderCollection, OrderDetail, OrderDetailCollection, OrderDetailCollection[x].Product, OrderDetailCollection[x].Product.Supplier, etc.
		///	If object encapsulation is <see cref="ConnectionScope"/>, the DeepLoadCache is enlisted to be part of the current <see cref="ConnectionScope"/>.
		/// </remarks>
		public override void DeepLoad(TList<NotificacionesItems> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out entityProvider);
				// The whole collection is loaded in one provider call under the same transaction
				// manager.
				entityProvider.NotificacionesItemsProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}			
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entity based on <see cref="NotificacionesItems"/> instance.\n
		///	The entity is enlisted into the current <see cref="ConnectionScope"/> when <see cref="ConnectionScope"/> is being used.
		/// </summary>
		/// <param name="entity"><see cref="NotificacionesItems"/> instance.\n</param>
		/// <remarks>
		/// Deep Saves will drill down and save all entity changes in the object. Handles object recursion gracefully.
		/// Deep Loading is useful for for batch importing an entire object graph.
		/// </remarks>
		public override bool DeepSave(NotificacionesItems entity)
		{
			// By default child collections are not saved.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entity based on <see cref="NotificacionesItems"/> instance.\n
		///	The entity is enlisted into the current <see cref="ConnectionScope"/> when <see cref="ConnectionScope"/> is being used.
		/// </summary>
		/// <param name="entity"><see cref="NotificacionesItems"/> instance.\n</param>
		/// <param name="deepSaveType">
		/// 	<see cref="DeepSaveType"/> Enum.
		///	This parameter determines how the deep save functions.
		/// </param>
		/// <param name="childTypes">
		///	Only applicable when the deepLoadType parameter value is DeepSaveType.ExcludeChildren. Child types are not to be saved.
		/// </param>
		public override bool DeepSave(NotificacionesItems entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool isConsistent = false;
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isConsistent, out entityProvider);				
				// Deep saves do not notify the sync service.
				retVal = entityProvider.NotificacionesItemsProvider.DeepSave(tm, entity, deepSaveType, childTypes );				
				// Commits only when this call began the transaction, covering everything the deep
				// save wrote.
				HandleTransactionCommit(tm, isConsistent);
			}
			catch (System.Exception ex)
			{				
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}
		
		/// <summary>
		/// Deep Save the entity based on <see cref="NotificacionesItems"/> instance.\n
		///	The entity is enlisted into the current <see cref="ConnectionScope"/> when <see cref="ConnectionScope"/> is being used.
		/// </summary>
		/// <param name="entityCollection"><see cref="NotificacionesItems"/> instance.\n</param>
		/// <remarks>
		/// Deep Saves will drill down and save all entity changes in the object. Handles object recursion gracefully.
		/// Deep Loading is useful for batch importing an entire object graph.
		/// </remarks>
		public virtual bool DeepSave(TList<NotificacionesItems> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entity based on <see cref="NotificacionesItems"/> instance.\n
		///	The entity is enlisted into the current <see cref="ConnectionScope"/> when <see cref="ConnectionScope"/> is being used.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{NotificacionesItems}"/> instance.\n</param>
		/// <param name="deepSaveType">
		/// 	<see cref="DeepSaveType"/> Enum.
		///	This parameter determines how the deep save functions.
		/// </param>
		/// <param name="childTypes">
		///	Only applicable when the deepLoadType parameter value is DeepSaveType.ExcludeChildren. Child types are not to be saved.
		/// </param>
		public override bool DeepSave(TList<NotificacionesItems> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool isConsistent = false;
			TransactionManager tm = null;
			SqlNetTiersProvider entityProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isConsistent, out entityProvider);				
				// The entire collection and any included children are saved under one transaction,
				// committed together below.
				retVal = entityProvider.NotificacionesItemsProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes );
				HandleTransactionCommit(tm, isConsistent);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}
		#endregion
		
	}
	
	#endregion
}
