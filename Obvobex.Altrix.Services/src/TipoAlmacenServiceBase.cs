#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The data service base class for <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> objects.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class TipoAlmacenServiceBase : ServiceBase<TipoAlmacen, TipoAlmacenKey>, IEntityServiceModel
	{
		///<summary>
		/// Creates a new TipoAlmacenServiceBase instance.
		///</summary>
		public TipoAlmacenServiceBase()	{ }
		
		
		#region CreateTipoAlmacen Methods

		///<summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> instance.
		///</summary>
		///<param name="_idTipoAlmacen"></param>
		///<param name="_tipoAlmacen"></param>
		///<returns>an instance of the Entity.</returns>
		public static TipoAlmacen CreateTipoAlmacen(int _idTipoAlmacen, string _tipoAlmacen)
		{
			// The key and name are only set on a new in-memory object. Nothing is written to the
			// database until Insert or Save is called.
			TipoAlmacen newTipoAlmacen = new TipoAlmacen();
			newTipoAlmacen.IdTipoAlmacen = _idTipoAlmacen;
			newTipoAlmacen.TipoAlmacen = _tipoAlmacen;
			return newTipoAlmacen;
		}
		#endregion
		
	#region Helper methods
	
		/// <summary>
		/// Gets an instance of TipoAlmacen that matches the given <see cref="Obvobex.Altrix.Model.TipoAlmacenKey"/>.
		/// </summary>
		public override TipoAlmacen Get(TipoAlmacenKey key)
		{
			// Only IdTipoAlmacen is read from the key. A null key throws NullReferenceException
			// here, before any transaction is set up.
			return GetByIdTipoAlmacen(key.IdTipoAlmacen);
		}
				
		#endregion Helper methods
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a TipoAlmacen object from the DataSource based on its primary key values.
		/// </summary>		
		/// <param name="_idTipoAlmacen"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> instance.</returns>
		public virtual TipoAlmacen GetByIdTipoAlmacen(int _idTipoAlmacen)
		{
			
			TipoAlmacen retValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				//calls HandleTransactionAndProviderSetup first so HandleTransactionRollback won't fail when on error 
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider); 
				
				retValue = _provider.TipoAlmacenProvider.GetByIdTipoAlmacen(transactionManager, _idTipoAlmacen);
	
			}
			catch(Exception _ex)
			{
				// The rollback runs even though this method only reads, so a failed read inside a
				// transaction the caller shares leaves that transaction rolled back. When the
				// policy swallows the error, null is returned, the same as for a key that was not
				// found.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return retValue;
		}


		
		
		/// <summary>
		/// 	Gets a TipoAlmacen object from the DataSource based on its TipoAlmacen value.
		/// </summary>		
		/// <param name="_tipoAlmacen"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> instance.</returns>
		public virtual TipoAlmacen GetByTipoAlmacen(string _tipoAlmacen)
		{
			
			TipoAlmacen retValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				//calls HandleTransactionAndProviderSetup first so HandleTransactionRollback won't fail when on error 
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider); 
				
				retValue = _provider.TipoAlmacenProvider.GetByTipoAlmacen(transactionManager, _tipoAlmacen);
	
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return retValue;
		}


		#endregion Get By Index Functions
		
		#region IServiceModel

		/// <summary>
		/// Get an IList output for binding to a DataGrid
		/// </summary>
		/// <returns></returns>
		public IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// Add a new instance and return it as an object for binding.
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// The instance is created through AppService rather than with new, so the application
			// service handles its construction and tracking.
			return AppService.Create<TipoAlmacen>();
		}

		/// <summary>
		/// Saves an entity to the database.
		/// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a TipoAlmacen. This
			// routes to the overridden Save, so the sync report and the transaction handling
			// apply.
			Save((TipoAlmacen) entity);
		}

		/// <summary>
		/// Deletes an entity from the database.
		/// </summary>
		/// <param name="entity"></param>
		public bool DeleteEntity(object entity)
		{
			return Delete((TipoAlmacen) entity);
		}

		/// <summary>
		/// Cancel an existing item and remove it from the data service cache or refresh from the database.
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
			// Cancelling is left to AppService, which either drops the instance from its cache or
			// refreshes it.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets an entity based on its primary key.
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null instead of an exception, so bound controls can pass an empty
			// selection.
			if (key == null)
				return null;
				
			// A boxed Int32 is used directly. Other types go through their string form next, for
			// example "42" → 42 or a long 7L → "7" → 7. Values such as "4.2" or "abc" fail to
			// parse and give null.
			if (key is System.Int32)
				return GetByIdTipoAlmacen((int) key);

			int tmpKey;
			if (System.Int32.TryParse(key.ToString(), out tmpKey))
				return GetByIdTipoAlmacen(tmpKey);

			return null;
		}

		/// <summary>
		/// Gets a list of entities from the underlying data source using a where clause..
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// <returns></returns>
		public IList Search(string whereClause, string orderBy)
		{
			// whereClause goes into the filter as raw SQL text (FilterExpression), so callers must
			// pass a well-formed expression. A null orderBy means no ordering is applied.
			SqlFilterParameterCollection coll = new SqlFilterParameterCollection();
			coll.FilterExpression = whereClause;

			return Find(coll, orderBy);
		}

		/// <summary>
		/// Gets the type.
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			return typeof(TipoAlmacen);
		}
		#endregion
		
		#region Find Methods

		/// <summary>
		/// 	Gets All TipoAlmacen objects.
		///		
		///	<remarks>
		///		Use <see cref="Obvobex.Altrix.Data.ConnectionScope"/> for setting the transaction and connection object. Uses default if <see cref="Obvobex.Altrix.Data.TransactionScope"/> is not set.
		///	</remarks>
		///	<remarks>
		///	    Use <see cref="Obvobex.Altrix.Data.ProviderScope"/> for setting the data provider. Uses default if <see cref="Obvobex.Altrix.Data.ProviderScope"/> is not set.
		///	</remarks>	
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> instance.</returns>
		public override TList<TipoAlmacen> GetAll()
		{
			TList<TipoAlmacen> retValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				//calls HandleTransactionAndProviderSetup first so HandleTransactionRollback won't fail when on error 
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider); 
				
				// A null return means the exception policy swallowed an error. An empty table
				// gives an empty TList instead.
				retValue = _provider.TipoAlmacenProvider.GetAll(transactionManager);

			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return retValue;
		}

		/// <summary>
		/// 	Returns all rows from the TipoAlmacen table that match the given where clause.
		/// </summary>
		/// <returns>Returns a list of <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> instance.</returns>
		public virtual TList<TipoAlmacen> Find(string whereClause)
		{
			 // Search returns IList, which is cast back to the typed list. If Find swallows an
			 // error and returns null, the cast still succeeds and the result is null.
			 return (TList<TipoAlmacen>) Search(whereClause, null);
		}

		/// <summary>
		/// 	Returns all rows from the TipoAlmacen table that match the given filter parameters.
		/// </summary>
		/// <param name="parameters"></param>		
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> instance.</returns>
		public virtual TList<TipoAlmacen> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Returns rows from the TipoAlmacen table that match the specified arbitrary SQL statement
		/// </summary>
		/// <param name="parameters"></param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the remaining rowset 
		/// 	and is translated into a ORDER BY SQL clause.</param>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>		
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> instance</returns>
		public virtual TList<TipoAlmacen> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TipoAlmacen> retValue = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				//calls HandleTransactionAndProviderSetup first so HandleTransactionRollback won't fail when on error 
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider); 
				
				// Operators in the filter must be capitalized (OR, AND), as the remarks above
				// state.
				retValue = _provider.TipoAlmacenProvider.Find(transactionManager, parameters, orderBy);

			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return retValue;
		}


		#endregion Find Methods
		
		#region Insert Methods
			
		/// <summary>
		///		Inserts a <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> object  using a collection of <c>esp_TipoAlmacenInsert</c> stored procedures. 
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> object to insert.</param>
		/// <returns>Returns true on success or false on failure.</returns>
		public override bool Insert(TipoAlmacen entity) 
		{			
			bool retValue = false;
		
			bool _isLocalTransaction = false;
			TransactionManager transactionManager = null;
			
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isLocalTransaction, out _provider); 
				
									
				retValue = _provider.TipoAlmacenProvider.Insert(transactionManager, entity);
				
                // The sync call runs before the commit and inside the same try block, so if Sync
                // throws, the catch rolls back the insert that was just made and the change is
                // neither stored nor reported. When no ISyncService is registered, the
                // null-conditional call skips reporting and the insert still commits.
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Insert");

                // The commit comes only after both the provider write and the sync report have
                // succeeded. The _isLocalTransaction flag is passed on so the helper can tell a
                // transaction opened by this call from one the caller already holds.
                HandleTransactionCommit(transactionManager, _isLocalTransaction);
			}
			catch(Exception _ex)
			{
				// Any failure in setup, write, sync or commit lands here. The rollback runs first,
				// then DomainUtil.HandleException decides from layerExceptionPolicy whether to
				// rethrow. If it does not rethrow, the method returns the default value, which is
				// false here.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return retValue;
		}

		/// <summary>
		/// Inserts a list of <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> objects using a collection of <c>esp_TipoAlmacenInsert</c> stored procedures.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> object to insert.</param>
		/// <returns>Returns the collection.</returns>
		public virtual TList<TipoAlmacen> Insert(TList<TipoAlmacen> entityCollection) 
		{			
			bool _isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isLocalTransaction, out _provider); 

				// The items are copied into a separate List<EntityBase> before the provider runs,
				// so the sync list keeps the items as they were passed in, whatever the provider
				// does to entityCollection. Sync takes EntityBase items, not the typed TList.
				var collection = new List<EntityBase>();
                foreach (var entity in entityCollection)
                    collection.Add(entity);
                
				// The whole batch is written under one transactionManager, so a failure on any
				// item rolls back the items already written in this call.
				_provider.TipoAlmacenProvider.Insert(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                // One Sync call reports the whole batch with the same "Insert" tag, rather than
                // one call per entity.
                syncService?.Sync(collection, "Insert");

                HandleTransactionCommit(transactionManager, _isLocalTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance that was passed in is returned, on success and also
			// when the exception policy swallows an error. A caller therefore cannot tell success
			// from failure by the return value alone.
			return entityCollection;
		}	
		
		#endregion Insert methods

		#region Update Methods
		/// <summary>
		///		Updates an existing <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> object in the database using Update stored procedure.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> object to update.</param>
		/// <returns>Returns true on success or false on failure.</returns>
		public override bool Update(TipoAlmacen entity) 
		{			
			bool retValue = false;
		
			bool _isLocalTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isLocalTransaction, out _provider); 
									
				retValue = _provider.TipoAlmacenProvider.Update(transactionManager, entity);
				
				// As in Insert, the sync report comes before the commit, so a failing Sync rolls
				// the update back.
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, _isLocalTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return retValue;
		}
		
	/// <summary>
		/// 	Updates a list of <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> objects from the datasource using a collection of <c>esp_TipoAlmacenUpdate</c> stored procedures
		/// </summary>

		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> object to update.</param>
		/// <returns>Returns the collection.</returns>
		public virtual TList<TipoAlmacen> Update(TList<TipoAlmacen> entityCollection) 
		{			
			bool _isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isLocalTransaction, out _provider); 
				
				// This is a snapshot taken before the provider call, built the same way as in the
				// batch insert.
				var collection = new List<EntityBase>();
                foreach (var entity in entityCollection)
                    collection.Add(entity);
				
				_provider.TipoAlmacenProvider.Update(transactionManager, entityCollection);

				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(collection, "Update");

				HandleTransactionCommit(transactionManager, _isLocalTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}	
		#endregion Update methods

	#region Save Methods

		///<summary>
		///  Save an instance of <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> class using Insert() or Update() dependent of its primary key values.
		///</summary>
		///<param name="entity">A <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> instance</param>
		public override TipoAlmacen Save(TipoAlmacen entity)
		{
			bool _isLocalTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isLocalTransaction, out _provider);

				_provider.TipoAlmacenProvider.Save(transactionManager, entity);

				// Save may insert or update depending on the key, but the change is always
				// reported with the "Update" tag.
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, _isLocalTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return entity;
		}

		/// <summary>
		/// 	<para>Save a collection of type <c>TipoAlmacen</c> using the collection of <c>esp_TipoAlmacenInsert</c> and <c>esp_TipoAlmacenUpdate</c> stored procedures. </para>
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> instance</param>
		/// <returns>Returns the collection.</returns>
		public virtual TList<TipoAlmacen> Save(TList<TipoAlmacen> entityCollection)
		{
			bool _isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isLocalTransaction, out _provider); 
				
				// Items are copied before the provider Save so that the sync list does not depend
				// on what Save does to entityCollection.
				var collection = new List<EntityBase>();
                foreach (var entity in entityCollection)
                    collection.Add(entity);
				
				_provider.TipoAlmacenProvider.Save(transactionManager, entityCollection);
				
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// The whole saved batch is reported under the "Update" tag.
				syncService?.Sync(collection, "Update");

				HandleTransactionCommit(transactionManager, _isLocalTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		#endregion Save Methods

		#region Delete Methods
		
		///<summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> object from the datasource using the DeleteCommand or using a collection of <c>esp_TipoAlmacenDelete</c> stored procedures
		///</summary>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> object to delete.</param>
		///<returns>Returns true on success or false on failure.</returns>
		public override bool Delete(TipoAlmacen entity) 
		{
			bool retValue = false;
			
			bool _isLocalTransaction = false;
			TransactionManager transactionManager = null;
		
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isLocalTransaction, out _provider); 
				
				retValue = _provider.TipoAlmacenProvider.Delete(transactionManager, entity);

				// The delete is reported only after the provider delete returns. A Sync failure
				// rolls the delete back.
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, _isLocalTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return retValue;
		}
		
		/// <summary>
		/// 	Deletes a list of <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> objects from the datasource using the DeleteCommand or using a collection of <c>esp_TipoAlmacenDelete</c> stored procedures
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> objects to delete.</param>
		/// <returns>Returns the collection.</returns>
		public virtual TList<TipoAlmacen> Delete(TList<TipoAlmacen> entityCollection) 
		{
			bool _isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isLocalTransaction, out _provider); 
				
				// The items are captured before deletion so the removed entities can still be
				// handed to Sync.
				var collection = new List<EntityBase>();
                foreach (var entity in entityCollection)
                    collection.Add(entity);
				
				_provider.TipoAlmacenProvider.Delete(transactionManager, entityCollection);
				
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(collection, "Delete");

				HandleTransactionCommit(transactionManager, _isLocalTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> object from the datasource using the DeleteCommand or using a collection of <c>esp_TipoAlmacenDelete</c> stored procedures
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true on success or false on failure.</returns>
		public bool Delete(TipoAlmacenKey key)
		{
			return Delete(key.IdTipoAlmacen);
		}

		/// <summary>
		/// 	Deletes a row from the TipoAlmacen table using the primary key containing the specified identifying columns values.
		/// </summary>
		/// <param name="_idTipoAlmacen"></param>
		/// <returns>Returns true on success; otherwise, false.</returns>
		public virtual bool Delete(int _idTipoAlmacen)
		{
			bool retValue = false;
		
			bool _isLocalTransaction = false;
			TransactionManager transactionManager = null;
			
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isLocalTransaction, out _provider); 
				
				// This overload deletes by key alone and makes no sync call, so changes made
				// through it are not reported to the sync service.
				retValue = _provider.TipoAlmacenProvider.Delete(transactionManager, _idTipoAlmacen);

				HandleTransactionCommit(transactionManager, _isLocalTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return retValue;
		}



		#endregion Delete Methods

		#region DeepLoad Methods

		///<summary>
		/// 	Deep Loads by Primary Key.
		///</summary>
		///<param name="_idTipoAlmacen"></param>
		///<param name="deep"></param>
		///<param name="deepLoadType">Type of deep load method to use</param>
		///<param name="childTypes">Type array of child property types to exclude from loading</param>
		/// <returns>Returns an instance of the Entity.</returns>
		public virtual TipoAlmacen DeepLoadByIdTipoAlmacen(int _idTipoAlmacen, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This reads the current connection scope before the lookup. The value is not used
			// afterwards.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// The lookup and the deep load run as two separate calls, each with its own
			// transaction setup.
			TipoAlmacen retValue = GetByIdTipoAlmacen(_idTipoAlmacen);
			// A missing row gives null, and DeepLoad is then skipped, so no child queries run.
			if (retValue == null)
				return null;

			DeepLoad(retValue, deep, deepLoadType, childTypes);
			return retValue;
		}

		///<summary>
		/// 	Deep Loads by TipoAlmacen value.
		///</summary>
		///<param name="_tipoAlmacen"></param>
		///<param name="deep"></param>
		///<param name="deepLoadType">Type of deep load method to use</param>
		///<param name="childTypes">Type array of child property types to exclude from loading</param>
		/// <returns>Returns an instance of the Entity.</returns>
		public virtual TipoAlmacen DeepLoadByTipoAlmacen(string _tipoAlmacen, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			TipoAlmacen retValue = GetByTipoAlmacen(_tipoAlmacen);
			if (retValue == null)
				return null;

			DeepLoad(retValue, deep, deepLoadType, childTypes);
			return retValue;
		}

		///<summary>
		/// Deep load the <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> object.
		///</summary>
		///<param name="entity">The input <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> object for which to get associated data/entities.</param>
		///<remarks>
		/// Deep loading retrieves the instance of the object and any child objects that are available 
		/// based on the primary key values in the child table. Calling this method will result 
		/// in one or more hits to the database, so you should only use this method when you need to access properties from a
		/// parent and a child entity for the same instance.
		/// </remarks>
		public virtual void DeepLoad(TipoAlmacen entity)
		{
			// ExcludeChildren with an empty type list excludes nothing, so every child property
			// type is eligible for loading, one level only because deep is false.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep load the <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> object.
		///</summary>
		///<param name="entity">The input <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> object for which to get associated data/entities.</param>
		///<param name="deep"></param>
		///<remarks>
		/// Deep loading retrieves the instance of the object and any child objects that are available 
		/// based on the primary key values in the child table. Calling this method will result 
		/// in one or more hits to the database, so you should only use this method when you need to access properties from a
		/// parent and a child entity for the same instance.
		/// </remarks>
		public virtual void DeepLoad(TipoAlmacen entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep load the <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> object.
		///</summary>
		///<param name="entity">The input <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> object for which to get associated data/entities.</param>
		///<param name="deep"></param>
		///<param name="deepLoadType">Deep loading method to use</param>
		///<param name="childTypes">Type array of child property types to exclude from loading</param>
		///<remarks>
		/// Deep loading retrieves the instance of the object and any child objects that are available 
		/// based on the primary key values in the child table. Calling this method will result 
		/// in one or more hits to the database, so you should only use this method when you need to access properties from a
		/// parent and a child entity for the same instance.
		/// </remarks>
		public virtual void DeepLoad(TipoAlmacen entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider); 
				
				// DeepLoad fills the passed entity in place and returns nothing. When the policy
				// swallows an error, the entity may be only partly loaded.
				_provider.TipoAlmacenProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		}
		
		
		#region DeepLoad Property Collections

		///<summary>
		/// Deep Load the collection <see cref="Obvobex.Altrix.Model.TList<TipoAlmacen>"/> as well as all the (first level) associated properties for the collection items
		///</summary>
		///<param name="entityCollection">A collection of Entities to be deep loaded</param>
		///<remarks>
		/// <para>Deep loading retrieves the collection of TipoAlmacen objects and any child property objects that are available 
		/// based on the primary key values in the child table.</para>
		/// <para>Calling this method will result in multiple hits to the database, so you should only use this method 
		/// when you need to access nested property objects for each <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> in the collection. 
		/// </para>
		/// </remarks>
		public virtual void DeepLoad(TList<TipoAlmacen> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
        ///<summary>
		/// Deep Load the collection <see cref="Obvobex.Altrix.Model.TList<TipoAlmacen>"/> as well as all the (first level) associated properties for the collection items
		///</summary>
		///<param name="entityCollection">A collection of Entities to be deep loaded</param>
		///<param name="deep"></param>
		///<remarks>
		/// <para>Deep loading retrieves the collection of TipoAlmacen objects and any child property objects that are available 
		/// based on the primary key values in the child table.</para>
		/// <para>Calling this method will result in multiple hits to the database, so you should only use this method 
		/// when you need to access nested property objects for each <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> in the collection. 
		/// </para>
		/// </remarks>
		public virtual void DeepLoad(TList<TipoAlmacen> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
        ///<summary>
		/// Deep Load the collection <see cref="Obvobex.Altrix.Model.TList<TipoAlmacen>"/> as well as all the (first level) associated properties for the collection items
		///</summary>
		///<param name="entityCollection">A collection of Entities to be deep loaded</param>
		///<param name="deep"></param>
		///<param name="deepLoadType">Determines whether to include or exclude child type.</param>
		///<param name="childTypes">Child Type Collection of <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> objects.</param>
		///<remarks>
		/// <para>Deep loading retrieves the collection of TipoAlmacen objects and any child property objects that are available 
		/// based on the primary key values in the child table.</para>
		/// <para>Calling this method will result in multiple hits to the database, so you should only use this method 
		/// when you need to access nested property objects for each <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> in the collection. 
		/// </para>
		/// </remarks>
		public override void DeepLoad(TList<TipoAlmacen> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider); 
				
				// Child properties are loaded for every item in the collection. This can mean
				// several database hits per item.
				_provider.TipoAlmacenProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		#endregion
		
		#region DeepSave Methods

		///<summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> object.
		///</summary>
		///<param name="entity">The input <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> object for which to get associated data/entities.</param>
		///<remarks>
		/// Deep saving saves the instance of the object and any child associated objects or collections within the 
		/// method. Calling this method will result in one or more atomic save operations all running within a 
		/// single transaction for the threadcontext. 
		/// </remarks>
		public override bool DeepSave(TipoAlmacen entity)
		{
			// Using ExcludeChildren with no types means no child type is excluded from the save.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}
		
		///<summary>
		///	Deep Saves the <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> object.
		///</summary>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.TipoAlmacen"/> instance to save.</param>
		///<param name="deepSaveType">Type of deep save method to use.</param>
		///<param name="childTypes">Type array of child property types to exclude from deep saving.</param>
		///<remarks>
		/// Deep saving saves the instance of the object and any child object associated with it. Calling this method 
		/// will result in one or more atomic save operations all running within a single transaction for the 
		/// threadcontext. 
		/// </remarks>
		public override bool DeepSave(TipoAlmacen entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			
			bool _isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isLocalTransaction, out _provider); 
				
				// DeepSave sends no report to the sync service, unlike the plain Insert, Update,
				// Save and Delete methods.
				retVal = _provider.TipoAlmacenProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
		
				HandleTransactionCommit(transactionManager, _isLocalTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}

		///<summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.TList<TipoAlmacen>"/> collection.
		///</summary>
		///<param name="entityCollection">The input <see cref="Obvobex.Altrix.Model.TList<TipoAlmacen>"/> collection/entities for which to get associated data/entities.</param>
		///<remarks>
		/// Deep saving saves the instance of the object and any child objects or collections within the 
		/// method. Calling this method will result in one or more atomic save operations all running within a 
		/// single transaction for the threadcontext. 
		/// </remarks>
		public virtual bool DeepSave(TList<TipoAlmacen> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}
		
		///<summary>
		///	Deep Saves the <see cref="Obvobex.Altrix.Model.TList<TipoAlmacen>"/> collection.
		///</summary>
		///<param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList<TipoAlmacen>"/> collection/entities to save.</param>
		///<param name="deepSaveType">Type of deep save method to use.</param>
		///<param name="childTypes">Type array of child property types to exclude from deep saving.</param>
		///<remarks>
		/// Deep saving saves the instance of the object and any child object associated with it. Calling this method 
		/// will result in one or more atomic save operations all running within a single transaction for the 
		/// threadcontext. 
		/// </remarks>
		public override bool DeepSave(TList<TipoAlmacen> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			
			bool _isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isLocalTransaction, out _provider); 
				
				// Every entity in the collection and its children are saved under the one
				// transaction, which is committed only if the whole DeepSave returns without
				// error.
				retVal = _provider.TipoAlmacenProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
		
				HandleTransactionCommit(transactionManager, _isLocalTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}
		
		#endregion
	}
}
