using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix;
using Obvobex.Altrix.Model;
using DA = Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component type implementation of the 'TipoProyecto' table.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class TipoProyectoServiceBase : ServiceBase<TipoProyecto, TipoProyectoKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Method to Create a Typed Entity
		
		#region static method CreateTipoProyecto
		
		/// <summary>
		/// Create a <see cref="Obvobex.Altrix.Model.TipoProyecto"/> instance.
		/// </summary>
		/// <param name="_tipoProyecto"></param>
		/// <param name="_idTipoProyecto"></param>
		/// <returns></returns>
		public static Obvobex.Altrix.Model.TipoProyecto CreateTipoProyecto(System.String _idTipoProyecto, System.String _tipoProyecto)
		{
			// Only the two key and name fields are set; every other property keeps the default the
			// entity's own constructor gives it.
			Obvobex.Altrix.Model.TipoProyecto _tipoproyecto = new Obvobex.Altrix.Model.TipoProyecto();
			_tipoproyecto.IdTipoProyecto = _idTipoProyecto;
			_tipoproyecto.TipoProyecto = _tipoProyecto;
			return _tipoproyecto;
		}
		
		#endregion
		#region static method Get

		/// <summary>
		/// Returns an instance of the entity type.
		/// </summary>
		/// <param name="key">An instance of <see cref="TipoProyectoKey"/> that holds the primary keys for the specific query could not be found an instance of the entity.</param>
		/// <returns><see cref="Obvobex.Altrix.Model.TipoProyecto"/> or null if no corresponding record found in the database.</returns>
		public override Obvobex.Altrix.Model.TipoProyecto Get(TipoProyectoKey key)
		{
			// Delegates to the string-key lookup, so a null key throws before any transaction is
			// opened and outside the exception policy below.
			return GetByIdTipoProyecto(key.IdTipoProyecto );
		}

		#endregion
		
		#endregion Method to Create a Typed Entity

		#region Virtual Methods
		/// <summary>
		/// Gets a row from the data store by its primary key.
		/// </summary>
		/// <param name="_idTipoProyecto"></param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.TipoProyecto"/> or null.</returns>
		public virtual Obvobex.Altrix.Model.TipoProyecto GetByIdTipoProyecto(System.String _idTipoProyecto)
		{
			Obvobex.Altrix.Model.TipoProyecto _tipoproyecto = null;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				// This overload has no in-scope flag, so reads never commit; they join any ambient
				// transaction or run without one.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				_tipoproyecto = ((Obvobex.Altrix.Data.Bases.TipoProyectoProviderBaseCore)(provider.TipoProyectoProvider)).GetByIdTipoProyecto(transactionManager, _idTipoProyecto);
			}
			catch (Exception exception)
			{
				// Rollback runs before the policy decides, so a swallowed error still leaves the
				// transaction rolled back.
				HandleTransactionRollback(transactionManager);
				// When the policy returns false, the exception is swallowed and the caller gets
				// null, just as for a missing row.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}

			return _tipoproyecto;
		}
		#endregion
		
		#region Static Table Functions

		#region Get Elements
		public IList Get()
		{
			// Untyped view of GetAll for callers that only know the entity-service interface; it
			// returns null, not an empty list, when the policy swallows a failure.
			return GetAll();
		}
		#endregion
		
		#region Add
		public virtual Object Add()
		{
			// The new instance comes from the application service rather than CreateTipoProyecto,
			// so it is not written to the database until saved.
			return AppService.Create<TipoProyecto>();
		}
		#endregion
		
		#region Save
		public void SaveEntity(Object entity)
		{
			// A non-TipoProyecto argument throws InvalidCastException here, before any transaction
			// or exception policy is involved.
			Save((TipoProyecto)entity);
		}
		#endregion
		
		#region Delete
		public bool DeleteEntity(Object entity)
		{
			// Same cast rule as SaveEntity; the result is the single-entity Delete, so it syncs a
			// "Delete".
			return Delete((TipoProyecto)entity);
		}
		#endregion
		
		#region Cancel
		public virtual void Cancel(Object entity)
		{
			// Only the application service is told to discard the instance; nothing here touches
			// the database.
			AppService.CancelInstance(entity);
		}
		#endregion
		
		#region GetByPrimaryKey
		public Object GetByPrimaryKey(object key)
		{
			// A null key short-circuits to null without a database call.
			if(key == null)
			{
				return null;
			}
			// Keys must be strings; any other type throws InvalidCastException outside the
			// exception policy.
			return GetByIdTipoProyecto((string)key);
		}		
		#endregion
		
		#region Search
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection filterCollection = new SqlFilterParameterCollection();
			// The where clause is passed through as a raw filter expression with no parameter
			// values, so any literal values must already be quoted inside it. A null or empty
			// clause is handed on as is.
			filterCollection.FilterExpression = whereClause;
			// The result comes back as a TList, so the "as" cast in Find(string) gets the list, or
			// null when the policy swallows a failure.
			return Find(filterCollection, orderBy);
		}
		#endregion
		
		#region GetEntityType
		public Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.TipoProyecto);
		}
		#endregion
		
		#region GetAll
		/// <summary>
		/// Gets all rows from the data store.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.TipoProyecto"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoProyecto> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoProyecto> _tipoproyectoCollection = null;
			DA.TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				// Read-only setup: no commit is issued, and a failure rolls back whatever
				// transaction the manager holds.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                _tipoproyectoCollection = ((Obvobex.Altrix.Data.Bases.TipoProyectoProviderBaseCore)(provider.TipoProyectoProvider)).GetAll(transactionManager);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				// A swallowed failure returns null, not an empty list, so callers must check for
				// null.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}

			return _tipoproyectoCollection;
		}
		#endregion
		
		#region Find By Methods
		
		#region Find
		/// <summary>
		/// Finds rows that match the specified criteria.
		///	The <paramref name="whereClause"/> contains the ANSI SQL WHERE clause, not
		///	including the WHERE Keyword.
		///	
		///	<br>IMPORTANT: Except for Name Parameters, All values passed into the WHERE
		///	clause must be passed with single-quotes amongst hardcoded values.</br>
		/// </summary>
		/// <param name="whereClause">"Northwind.dbo.Employees.FirstName ='John' AND Northwind.dbo.Employees.BirthDate < '1960-01-01'".</param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.TipoProyecto"/> class.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoProyecto> Find(string whereClause)
		{
			// Goes through Search with no ordering, so row order is whatever the provider returns.
			return Search(whereClause, null) as TList<TipoProyecto>;
		}
		#endregion
		
		#region Find All By Methods
		
	/// <summary>
	/// Returns all rows that match the filter parameters.
	/// </summary>
	/// <param name="parameters"></param>
	/// <returns>Returns a typed collection object.</returns>
	public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoProyecto> Find(IFilterParameterCollection parameters)
	{
			// A null orderBy leaves the order to the provider.
			return Find(parameters, null);
	}
		
		/// <summary>
		/// Returns all rows that match the filter parameters, in the given order.
		/// </summary>
		/// <param name="parameters"></param>
		/// <param name="orderBy"></param>
		/// <returns>Returns a typed collection object.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoProyecto> Find(IFilterParameterCollection parameters, string orderBy)
		{
			DA.TransactionManager transactionManager = null;
			
			Obvobex.Altrix.Model.TList<TipoProyecto> entityList = null;

			SqlNetTiersProvider provider;
			try
			{
				// Read-only setup without the in-scope flag, so the result is never committed
				// here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

					entityList = ((Obvobex.Altrix.Data.Bases.TipoProyectoProviderBaseCore)(provider.TipoProyectoProvider)).Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				// On a swallowed failure entityList stays null.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			return entityList;
		}

		#endregion
		
		#endregion
		
		/// <summary>
		/// Inserts a TipoProyecto record.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.TipoProyecto Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(Obvobex.Altrix.Model.TipoProyecto entity)
		{			
			bool returnResult = false;
			bool isTransactionCreatedInScope = false;
			DA.TransactionManager transactionManager = null;

			try
			{
	SqlNetTiersProvider provider;
				// isTransactionCreatedInScope tells whether this call opened the transaction; only
				// then does the commit below take effect, so an outer caller keeps control of its
				// own transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInScope, out provider);
				returnResult = ((Obvobex.Altrix.Data.Bases.TipoProyectoProviderBaseCore)(provider.TipoProyectoProvider)).Insert(transactionManager, entity);
				// Sync runs before the commit and inside the try, so a sync failure rolls back the
				// insert. If no sync service is registered, the null-conditional skips the sync
				// and the insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				           // The commit comes after the sync on purpose; moving it earlier would
				           // let a failed sync leave the row committed.
				           HandleTransactionCommit(transactionManager, isTransactionCreatedInScope);

			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}	
			
			// Stays false if the policy swallows an exception, so false covers both a refused
			// insert and a handled failure.
			return returnResult;
		}
		
		/// <summary>
		/// Inserts multiple rows into the data source.
		/// </summary>
		/// <param name="entities">TipoProyecto List<Obvobex.Altrix.Model.TipoProyecto></param>
		/// <returns>Returns a List of <c>Obvobex.Altrix.Model.TipoProyecto</c> if save operation was successful; otherwise null.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoProyecto> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoProyecto> entityCollection)
		{
			bool isTransactionCreatedInScope = false;
			DA.TransactionManager transactionManager = null;
			try
			{
	SqlNetTiersProvider provider;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInScope, out provider);

				// The entities are copied into a List<EntityBase> because the sync service takes
				// base-typed entities; the list holds the same references as the collection.
				var synced = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					synced.Add(entity);
				}
				((Obvobex.Altrix.Data.Bases.TipoProyectoProviderBaseCore)(provider.TipoProyectoProvider)).Insert(transactionManager, entityCollection);
				// One Sync call covers the whole batch, and it runs before the commit so a failure
				// rolls back every insert.
				AltrixApp.Services.Get<ISyncService>()?.Sync(synced, "Insert");
				           HandleTransactionCommit(transactionManager, isTransactionCreatedInScope);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			// The same collection is returned even when the policy swallowed a failure, so a
			// returned list does not prove the rows were written.
			return entityCollection;
		}
		
		/// <summary>
		/// Updates a TipoProyecto record.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.TipoProyecto Key.</param>
		/// <remarks>After updating the record, both the <see cref="Obvobex.Altrix.Model.TipoProyecto"/> and the associated <see cref="TipoProyectoKey"/> properties are updated.</remarks>
		/// <returns>
		///		<c>true</c> if update operation successful; otherwise <c>false</c> if concurrency conflict if encountered.
		/// </returns>
		/// <exception cref="DataAccessException">If an unhandled exception occurs during database operation.</exception>
		public override bool Update(Obvobex.Altrix.Model.TipoProyecto entity)
		{
			bool returnResult = false;
			bool isTransactionCreatedInScope = false;
			DA.TransactionManager transactionManager = null;

			try
			{
	SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInScope, out provider);
				returnResult = ((Obvobex.Altrix.Data.Bases.TipoProyectoProviderBaseCore)(provider.TipoProyectoProvider)).Update(transactionManager, entity);
					// Sync runs even when the provider returns false, so a concurrency conflict
					// still reaches the sync service before the commit.
					AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				           HandleTransactionCommit(transactionManager, isTransactionCreatedInScope);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}	

			// False means either a concurrency conflict or a failure the policy swallowed.
			return returnResult;						
		}
		
		/// <summary>
		/// Updates multiple rows into the data source.
		/// </summary>
		/// <param name="entities">TipoProyecto List<Obvobex.Altrix.Model.TipoProyecto></param>
		/// <returns>Returns a List of <c>Obvobex.Altrix.Model.TipoProyecto</c> if update operation successful; otherwise <c>false</c> if concurrency conflict if encountered.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoProyecto> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoProyecto> entityCollection)
		{
			bool isTransactionCreatedInScope = false;
			DA.TransactionManager transactionManager = null;
			try
			{
	SqlNetTiersProvider provider;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInScope, out provider);

				// The batch is copied into base-typed references for the sync service before the
				// provider runs.
				var synced = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					synced.Add(entity);
				}
				((Obvobex.Altrix.Data.Bases.TipoProyectoProviderBaseCore)(provider.TipoProyectoProvider)).Update(transactionManager, entityCollection);
				// A single sync call covers all updated entities, inside the transaction and
				// before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(synced, "Update");
				           HandleTransactionCommit(transactionManager, isTransactionCreatedInScope);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}			
		
			// Returned unchanged even after a swallowed failure; it is not a success flag.
			return entityCollection;
		}
		
		/// <summary>
		/// Save a TipoProyecto record.
		/// </summary>
		/// <remarks><c>Save</c> will insert or update an entity based on whether it is new or not.</remarks>
		/// <param name="entity">Obvobex.Altrix.Model.TipoProyecto Key.</param>
		/// <returns>
		///		<c>true</c>; otherwise <c>false</c> if concurrency conflict if encountered.
		///		<list type="bullet">
		///			<item>If entity does not exist in the database, a new record is created and EntityTrackingKey property is updated with the primary key(s) of the newly inserted record. </item>
		///			<item>If Entity key exists in the database, the corresponding record is updated.</item>
		///		</list>
		/// </returns>
		/// <exception cref="DataAccessException">If an unhandled exception occurs during database operation.</exception>
		public override Obvobex.Altrix.Model.TipoProyecto Save(Obvobex.Altrix.Model.TipoProyecto entity)
		{
			bool isTransactionCreatedInScope = false;
			DA.TransactionManager transactionManager = null;
			try
			{

	SqlNetTiersProvider provider;
				// Save decides insert or update from the entity's state, but the sync call below
				// always reports "Update", even for a new row.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInScope, out provider);
				((Obvobex.Altrix.Data.Bases.TipoProyectoProviderBaseCore)(provider.TipoProyectoProvider)).Save(transactionManager, entity);
					// Runs before the commit, so a sync failure rolls back the save.
					AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				           HandleTransactionCommit(transactionManager, isTransactionCreatedInScope);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}					
			// The same instance passed in is returned whether or not the save succeeded.
			return entity;
		}
		
		/// <summary>
		/// Save multiple rows into the data source.
		/// </summary>
		/// <param name="entities">TipoProyecto List<Obvobex.Altrix.Model.TipoProyecto></param>
		/// <returns>Returns a List of <c>Obvobex.Altrix.Model.TipoProyecto</c> if save operation was successful; otherwise null.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoProyecto> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoProyecto> entityCollection)
		{
			bool isTransactionCreatedInScope = false;
			DA.TransactionManager transactionManager = null;
			try
			{
				// Declares the provider inline; the behaviour matches the other batch methods.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInScope, out SqlNetTiersProvider provider);

				var synced = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					synced.Add(entity);
				}
				((Obvobex.Altrix.Data.Bases.TipoProyectoProviderBaseCore)(provider.TipoProyectoProvider)).Save(transactionManager, entityCollection);
				// The whole batch is reported as "Update" regardless of how many rows were
				// inserted.
				AltrixApp.Services.Get<ISyncService>()?.Sync(synced, "Update");
				           HandleTransactionCommit(transactionManager, isTransactionCreatedInScope);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}					
			// Returned even after a swallowed failure.
			return entityCollection;
		}

		#region Delete
		
		/// <summary>
		/// Deletes a TipoProyecto record.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.TipoProyecto Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(Obvobex.Altrix.Model.TipoProyecto entity)
		{
			bool returnResult = false;
			bool isTransactionCreatedInScope = false;
			DA.TransactionManager transactionManager = null;

			try
			{
	SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInScope, out provider);
				// The provider result is kept even when it is false, and the sync below still runs
				// for that entity.
				returnResult = ((Obvobex.Altrix.Data.Bases.TipoProyectoProviderBaseCore)(provider.TipoProyectoProvider)).Delete(transactionManager, entity);
				// Sync precedes the commit, so if sync throws, the delete is rolled back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				         HandleTransactionCommit(transactionManager, isTransactionCreatedInScope);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}	
			
			// False for both a failed delete and a failure the policy swallowed.
			return returnResult;	
		}
		
		/// <summary>
		/// Delete multiple rows into the data source.
		/// </summary>
		/// <param name="entities">TipoProyecto List<Obvobex.Altrix.Model.TipoProyecto></param>
		/// <returns>Returns a List of <c>Obvobex.Altrix.Model.TipoProyecto</c> if save operation was successful; otherwise null.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoProyecto> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoProyecto> entityCollection)
		{
			bool isTransactionCreatedInScope = false;
			DA.TransactionManager transactionManager = null;
			try
			{
	SqlNetTiersProvider provider;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInScope, out provider);

				// The references are copied before the provider deletes, so the sync service
				// receives the entities that were passed in.
				var synced = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					synced.Add(entity);
				}
				((Obvobex.Altrix.Data.Bases.TipoProyectoProviderBaseCore)(provider.TipoProyectoProvider)).Delete(transactionManager, entityCollection);
				// One "Delete" sync covers the batch inside the same transaction.
				AltrixApp.Services.Get<ISyncService>()?.Sync(synced, "Delete");
				         HandleTransactionCommit(transactionManager, isTransactionCreatedInScope);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}					
			// The returned collection is the input, whatever the outcome.
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a TipoProyecto record.
		/// </summary>
		/// <param name="_idTipoProyecto"></param>
		/// <returns>Returns true if delete operation is successful.</returns>
		/// <remarks>If you have just called a Find... method and are enumerating the results, you cannot call this
		/// method until all data has been read.</remarks>
		public bool Delete(TipoProyectoKey key)
		{
			// Unwraps the key and uses the string-id overload, which passes no entity to the sync
			// service.
			return Delete(key.IdTipoProyecto);
		}


		/// <summary>
		/// Deletes a Obvobex.Altrix.Model.TipoProyecto record.
		/// </summary>
		/// <param name="_idTipoProyecto"></param>		
		/// <remarks>If you have just called a Find... method and are enumerating the results, you cannot call this method until all data has been read.</remarks>
		/// <returns>
		///		<c>true</c> if delete operation successful; otherwise <c>false</c>.
		/// </returns>
		/// <exception cref="DataAccessException">If an unhandled exception occurs during database operation.</exception>
		public virtual bool Delete(System.String _idTipoProyecto)
		{
			bool returnResult = false;
			bool isTransactionCreatedInScope = false;
			DA.TransactionManager transactionManager = null;

			try
			{
	SqlNetTiersProvider provider;
				// Only the id reaches the provider here, and this path commits without any sync
				// call.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInScope, out provider);
				returnResult = ((Obvobex.Altrix.Data.Bases.TipoProyectoProviderBaseCore)(provider.TipoProyectoProvider)).Delete(transactionManager, _idTipoProyecto);
				HandleTransactionCommit(transactionManager, isTransactionCreatedInScope);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}	
			
			return returnResult;				
		}

		#endregion		

		#region Custom Methods
        /// <summary>
        /// 	Gets a row using a key and deep loads it.
        /// </summary>
        /// <param name="deep">If true, will load association based on <paramref name="deepLoadType"/>.</param>
        /// <param name="deepLoadType">If deep is True, specifies which DeepLoad method to call. The child types can either be DataStoreCustom or Entity class types.</param>
        /// <param name="childTypes">If deep is True and <paramref name="deepLoadType"/> is DeepLoadType.IncludeChildren, this contains the list of Types for which the deepload should include.</param>
        /// <param name="_idTipoProyecto"></param>
        /// <returns>Returns an instance of <c>Obvobex.Altrix.Model.TipoProyecto</c> class.</returns>
        public virtual Obvobex.Altrix.Model.TipoProyecto DeepLoadByIdTipoProyecto(System.String _idTipoProyecto, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            // Reads the ambient transaction state; the lookup and deep load below each set up
            // their own transaction handling.
            bool isTransactionCreatedInScope = ConnectionScope.Current.HasTransaction;
            // The lookup and the deep load run as two separate calls, so a change between them is
            // not excluded by this method.
            TipoProyecto entity = GetByIdTipoProyecto(_idTipoProyecto);
            // A missing row returns null and skips the deep load, which would otherwise be handed
            // a null entity.
            if (entity != null)
            {
                DeepLoad(entity, deep, deepLoadType, childTypes);
            }            
            return entity;
        }

        /// <summary>
        ///		Deep Loads the <see cref="IEntity"/> object.
        ///		Use this method to load the Entity in different load behaviors
        ///		such as Lazy Load, Eager Load or Deep Load.
        /// </summary>
        /// <remarks>This methods loads all the immediate mandatory association, such as composite primary key fields.</remarks>
        /// <param name="entity"><c>TipoProyecto</c> instance.</param>
        /// <returns>Returns an instance of <c>TipoProyecto</c> class.</returns>
        public virtual void DeepLoad(Obvobex.Altrix.Model.TipoProyecto entity)
        {
            // deep is false here, so only the immediate associations are loaded, not their
            // children.
            DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren);
        }


        /// <summary>
        ///		Deep Loads the <see cref="IEntity"/> object.
        ///		Use this method to load the Entity in different load behaviors
        ///		such as Lazy Load, Eager Load or Deep Load.
        /// </summary>
        /// <remarks>This methods loads all the immediate mandatory association, such as composite primary key fields.</remarks>
        /// <param name="entity"><c>TipoProyecto</c> instance.</param>
        /// <param name="deep">Boolean to load child references recursively using the following DeepLoadType method.</param>
        /// <returns>Returns an instance of <c>TipoProyecto</c> class.</returns>
        public virtual void DeepLoad(Obvobex.Altrix.Model.TipoProyecto entity, bool deep)
        {
            // IncludeChildren with no child types listed; the deep flag decides whether loading
            // recurses.
            DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren);
        }


        /// <summary>
        ///		Deep Loads the <see cref="IEntity"/> object.
        ///		Use this method to load the Entity in different load behaviors
        ///		such as Lazy Load, Eager Load or Deep Load.
        /// </summary>
        /// <remarks>This methods loads all the immediate mandatory association, such as composite primary key fields.</remarks>
        /// <param name="entity"><c>TipoProyecto</c> instance.</param>
        /// <param name="deep">If true, the association is loaded according to the <see cref="deepLoadType">DeepLoadType</see></param>
        /// <param name="deepLoadType">The <see cref="DeepLoadType">DeepLoadType</see> method to use. If deep is True and deepLoadType is DeepLoadType.IncludeChildren, the childTypes DataStoreCustom or Entity class types.</param>
        /// <param name="childTypes"></param>
        /// <returns>Returns an instance of <c>TipoProyecto</c> class.</returns>
        public virtual void DeepLoad(Obvobex.Altrix.Model.TipoProyecto entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            TransactionManager transactionManager = null;

            SqlNetTiersProvider provider;
            try
            {
                // Read-only setup: the deep load is never committed here, and a failure only rolls
                // back.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                ((Obvobex.Altrix.Data.Bases.TipoProyectoProviderBaseCore)(provider.TipoProyectoProvider)).DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                // A swallowed failure leaves the entity partly or not loaded, with no signal to
                // the caller.
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }
        }
        


        /// <summary>
        ///		Deep Loads the <see cref="IEntity"/> object.
        ///		Use this method to load the Entity in different load behaviors
        ///		such as Lazy Load, Eager Load or Deep Load.
        /// </summary>
        /// <remarks>This methods loads all the immediate mandatory association, such as composite primary key fields.</remarks>
        /// <param name="entityCollection"><c>TList`1</c> instance.</param>
        /// <returns>Returns an instance of <c>TipoProyecto</c> class.</returns>
        public virtual void DeepLoad(TList<TipoProyecto> entityCollection)
        {
            // Non-recursive default matching the single-entity overload.
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
        }


        /// <summary>
        ///		Deep Loads the <see cref="IEntity"/> object.
        ///		Use this method to load the Entity in different load behaviors
        ///		such as Lazy Load, Eager Load or Deep Load.
        /// </summary>
        /// <remarks>This methods loads all the immediate mandatory association, such as composite primary key fields.</remarks>
        /// <param name="entityCollection"><c>TList`1</c> instance.</param>
        /// <param name="deep">Boolean to load child references recursively using the following DeepLoadType method.</param>
        /// <returns>Returns an instance of <c>TipoProyecto</c> class.</returns>
        public virtual void DeepLoad(TList<TipoProyecto> entityCollection, bool deep)
        {
            // Same defaulting as the single-entity DeepLoad(entity, deep).
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
        }


        /// <summary>
        ///		Deep Loads the <see cref="IEntity"/> object.
        ///		Use this method to load the Entity in different load behaviors
        ///		such as Lazy Load, Eager Load or Deep Load.
        /// </summary>
        /// <remarks>This methods loads all the immediate mandatory association, such as composite primary key fields.</remarks>
        /// <param name="entityCollection"><c>TipoProyecto</c> instance.</param>
        /// <param name="deep">If true, the association is loaded according to the <see cref="deepLoadType">DeepLoadType</see></param>
        /// <param name="deepLoadType">The <see cref="DeepLoadType">DeepLoadType</see> method to use. If deep is True and deepLoadType is DeepLoadType.IncludeChildren, the childTypes DataStoreCustom or Entity class types.</param>
        /// <param name="childTypes"></param>
        /// <returns>Returns an instance of <c>TipoProyecto</c> class.</returns>
        public override void DeepLoad(TList<TipoProyecto> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {
                // One setup covers the whole collection, so all entities load under the same
                // transaction manager.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                ((Obvobex.Altrix.Data.Bases.TipoProyectoProviderBaseCore)(provider.TipoProyectoProvider)).DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                // A swallowed failure returns silently, and the collection may be partly loaded.
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }
        }



        /// <summary>
        /// Saves all changed properties of the current <see cref="IEntity"/>
        /// </summary>
        /// <remarks>This method saves composite entities and also the associated foreign key properties.</remarks>
        /// <param name="entity">Entity which needs to be saved.</param>
        /// <returns>true if save operation successful; false if concurrency conflict if encountered.</returns>		
        public override bool DeepSave(Obvobex.Altrix.Model.TipoProyecto entity)
        {
            DeepSaveType style = DeepSaveType.IncludeChildren;
            // An empty child-type array is passed with IncludeChildren, so the provider's choice
            // of what to include comes from that empty list.
            Type[] childTypes = new Type[] {};

            return DeepSave(entity, style, childTypes);
        }


        /// <summary>
		/// Saves all changed properties of the current <see cref="IEntity"/>
		/// </summary>
        /// <remarks>This method saves composite entities and also the associated foreign key properties.</remarks>
        /// <param name="entity">Entity which needs to be saved.</param>
        /// <param name="style">Enumeration to save child references recursively using the LoadStyle flags.</param>
        /// <param name="childTypes">The child types to include, if The <c>LoadStyle</c> is set to DeepSaveType.IncludeChildren.</param>
        /// <returns>true if save operation successful; false if concurrency conflict if encountered.</returns>
        public override bool DeepSave(Obvobex.Altrix.Model.TipoProyecto entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{		
			bool returnResult = false;
			bool isTransactionCreatedInScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Only a transaction opened by this call is committed below; an outer transaction
				// stays open for its owner.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInScope, out provider);

				// Unlike Save and Update, this path makes no sync call, so deep saves commit
				// without reaching the sync service.
				returnResult = ((Obvobex.Altrix.Data.Bases.TipoProyectoProviderBaseCore)(provider.TipoProyectoProvider)).DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit is reached only if the provider did not throw; a false result from a
				// concurrency conflict is still committed.
				HandleTransactionCommit(transactionManager, isTransactionCreatedInScope);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}									
            // False for a concurrency conflict or for a failure swallowed by the policy.
            return returnResult;
		}
		

        /// <summary>
		/// Saves all changed properties of the current <c>Obvobex.Altrix.Model.TList{T}</c>.
		/// </summary>
        /// <param name="entityCollection">Collection to be saved.</param>
        /// <remarks>This method saves composite entities and also the associated foreign key properties.</remarks>
        /// <returns>true if save operation successful; false if concurrency conflict if encountered.</returns>
        public virtual bool DeepSave(TList<TipoProyecto> entityCollection)
        {
            DeepSaveType style = DeepSaveType.IncludeChildren;
            // Same empty child-type default as the single-entity DeepSave.
            Type[] childTypes = new Type[] {};
            return DeepSave(entityCollection, style, childTypes);
        }


        /// <summary>
		/// Saves all changed properties of the current <c>Obvobex.Altrix.Model.TList{T}</c>.
		/// </summary>
        /// <param name="entityCollection">Collection to be saved.</param>
        /// <param name="style">Enumeration to save child references recursively using the LoadStyle flags.</param>
        /// <param name="childTypes">The child types to include, if The <c>LoadStyle</c> is set to DeepSaveType.IncludeChildren</param>
        /// <remarks>This method saves composite entities and also the associated foreign key properties.</remarks>
        /// <returns>true if save operation successful; false if concurrency conflict if encountered.</returns>
        public override bool DeepSave(TList<TipoProyecto> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            bool returnResult = false;
            bool isTransactionCreatedInScope = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
			
            try
            {
                // The whole collection is deep-saved inside one transaction, so a failure rolls
                // back every entity in it.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCreatedInScope, out provider);

                // No sync call is made for collection deep saves either.
                returnResult = ((Obvobex.Altrix.Data.Bases.TipoProyectoProviderBaseCore)(provider.TipoProyectoProvider)).DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, isTransactionCreatedInScope);
            }
            catch(Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if(DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }									
            // One boolean for the whole collection, so it does not say which entity failed.
            return returnResult;
        }
		
		#endregion
		#endregion
	} // End Class
} // End namespace
