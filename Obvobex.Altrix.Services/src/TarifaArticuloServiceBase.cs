using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.DirectoryServices;
using System.Reflection;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// This class is the base class for any <see cref="TarifaArticuloService"/> implementation.
	/// It exposes methods to select business entities using the Method Factory pattern.
	///</summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class TarifaArticuloServiceBase : ServiceBase<TarifaArticulo, TarifaArticuloKey>, IEntityServiceModel
		
	{
		///<summary>
		/// Initializes a new instance of the <see cref="TarifaArticuloServiceBase"/> class.
		///</summary>
		public TarifaArticuloServiceBase()
		{
		}
		
		/// <summary>
		/// 	Creates a new <see cref="TarifaArticulo"/> instance.
		/// </summary>
		/// <remarks>
		///		Creates a new Entity, initializes Added properties, sets 'IsNew' to true.</remarks>
		/// <returns>A new <see cref="TarifaArticulo"/> instance.</returns>
		public static TarifaArticulo CreateTarifaArticulo(long _idTarifa, System.String _idArticulo, System.Decimal _precio, System.String _idUnidadPrecio, System.String _idMoneda)
		{
	        // Only the five fields passed in are set; the entity is not saved, and nothing here
	        // sets IsNew or any other state flag.
	        TarifaArticulo item = new TarifaArticulo();
			item.IdTarifa = _idTarifa;
			item.IdArticulo = _idArticulo;
			item.Precio = _precio;
			item.IdUnidadPrecio = _idUnidadPrecio;
			item.IdMoneda = _idMoneda;

	        return item;
		}
		
		///<summary>
		/// 	Gets a TList&lt;TarifaArticulo&gt; instance by _idArticulo.
		///</summary>
		public virtual TList<TarifaArticulo> GetByIdArticulo(System.String _idArticulo)
		{
			TList<TarifaArticulo> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// The provider result is copied into a new TList, so a caller's changes to the
				// list do not reach the provider's own collection.
				tmp = new TList<TarifaArticulo>(provider.TarifaArticuloProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch (Exception exception)
			{
				// The exception policy decides whether to rethrow; if it swallows the error, the
				// method returns null, not an empty list.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				throw;
			}
			return tmp;
		}
		
		///<summary>
		/// 	Gets a TList&lt;TarifaArticulo&gt; instance by _idMoneda.
		///</summary>
		public virtual TList<TarifaArticulo> GetByIdMoneda(System.String _idMoneda)
		{
			TList<TarifaArticulo> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Works like GetByIdArticulo: the result is copied into a fresh list, and it stays
				// null when a handled exception is swallowed.
				tmp = new TList<TarifaArticulo>(provider.TarifaArticuloProvider.GetByIdMoneda(transactionManager, _idMoneda));
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				throw;
			}
			return tmp;
		}
		
		///<summary>
		/// 	Gets a TList&lt;TarifaArticulo&gt; instance by _idTarifa.
		///</summary>
		public virtual TList<TarifaArticulo> GetByIdTarifa(System.Int64 _idTarifa)
		{
			TList<TarifaArticulo> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// The key is a 64-bit id. A value that matches no rows depends on the provider
				// returning an empty list rather than null.
				tmp = new TList<TarifaArticulo>(provider.TarifaArticuloProvider.GetByIdTarifa(transactionManager, _idTarifa));
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				throw;
			}
			return tmp;
		}
		
		///<summary>
		/// 	Gets a TList&lt;TarifaArticulo&gt; instance by _idUnidadPrecio.
		///</summary>
		public virtual TList<TarifaArticulo> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			TList<TarifaArticulo> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// The same copy into a new list as the other foreign-key lookups, so callers never
				// hold the provider's own collection.
				tmp = new TList<TarifaArticulo>(provider.TarifaArticuloProvider.GetByIdUnidadPrecio(transactionManager, _idUnidadPrecio));
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				throw;
			}
			return tmp;
		}
		
		///<summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance from the PK of the entity.
		/// 	<remarks>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance. </remarks>
		/// </summary>
		/// <param name="key">The unique identifier of the entity to retrieve.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance.</returns>
		public override TarifaArticulo Get(TarifaArticuloKey key)
		{
			// The composite key is split into its two parts, so a null key throws
			// NullReferenceException here before any lookup runs.
			return GetByIdTarifaIdArticulo(key.IdTarifa, key.IdArticulo);
		}
		
		///<summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance from the PK of the entity.
		/// 	<remarks>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance. </remarks>
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance.</returns>
		public virtual TarifaArticulo GetByIdTarifaIdArticulo(System.Int64 _idTarifa, System.String _idArticulo)
		{
			TarifaArticulo tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// No copy is made here. The result is null when no row matches and also when a
				// handled exception is swallowed.
				tmp = provider.TarifaArticuloProvider.GetByIdTarifaIdArticulo(transactionManager, _idTarifa, _idArticulo);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				throw;
			}
			return tmp;
		}

		/// <summary>
		/// Gets all Items
		/// </summary>
		public IList Get()
		{
			// This non-generic overload exists for IEntityServiceModel callers and returns the
			// same TList that GetAll gives.
			return GetAll();
		}
		
		/// <summary>
		/// Gets a new instance of the System.Object item
		/// </summary>
		public virtual object Add()
		{			
			return AppService.Create<TarifaArticulo>();
		}

		/// <summary>
		/// Saves the entity.
		/// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any other entity type, and the returned
			// entity is dropped.
			this.Save((TarifaArticulo)entity);
		}

		/// <summary>
		/// Deletes the entity.
		/// </summary>
		/// <param name="entity"></param>
		public bool DeleteEntity(object entity)
		{
			// Like SaveEntity, this needs a TarifaArticulo and throws InvalidCastException for any
			// other type.
			return this.Delete((TarifaArticulo)entity);
		}

		/// <summary>
		/// Cancels the entity.
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets the by primary key.
		/// </summary>
		/// <param name="key">Primary Key to search for entity. May be object or object[n] if composite key.</param>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null rather than an exception.
			if (key == null)
			{
				return null;
			}

			try
			{
				// The key must be an object[] of {long, string}, in the same order as
				// GetByIdTarifaIdArticulo's parameters. A scalar key fails the cast, and any
				// failure, including a wrong count or type, is caught below and returns null.
				return this.GetType().InvokeMember("GetByIdTarifaIdArticulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, this, (object[])key);
			}
			catch
			{
				// This swallows every exception, including data access errors, so null cannot tell
				// "not found" apart from "failed".
				return null;
			}
		}

		/// <summary>
		/// Searches using a where clause and order by clause
		/// </summary>
		/// <param name="whereClause">Where clause</param>
		/// <param name="orderBy">Order by Clause</param>
		public IList Search(string whereClause, string orderBy = null)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is used as a raw filter expression; only the ORDER BY text is
			// passed on separately.
			parameters.FilterExpression = whereClause;			
			// This calls the Find(IFilterParameterCollection, string) overload, so the result is
			// the TList typed as IList.
			return this.Find(parameters, orderBy);			
		}

		/// <summary>
		/// Gets the type of the entity
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(TarifaArticulo);
		}	
		
		#region GetAll
		
		///<summary>
		/// 	Gets All rows from the datasource.
		///</summary>
		public override TList<TarifaArticulo> GetAll()
		{
			TList<TarifaArticulo> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Unlike the foreign-key lookups, the provider's list is returned as it is,
				// without a copy.
				tmp = provider.TarifaArticuloProvider.GetAll(transactionManager);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				throw;
			}
			return tmp;
		}

		#endregion GetAll
		
		#region Find methods

		/// <summary>
		/// 	Returns rows meeting the whereClause condition from TList&lt;TarifaArticulo&gt;.
		/// </summary>
		/// <param name="whereClause">
		/// Specifies the condition to meet by rows selected for inclusion in the result set.
		/// Applications should not prepend the where clause with the WHERE keyword.
		/// </param>
		/// <returns>TList&lt;TarifaArticulo&gt;</returns>
		public virtual TList<TarifaArticulo> Find(string whereClause)
		{			
			// Search returns the TList from Find, so the "as" cast succeeds. It yields null only
			// when Find itself returned null.
			return this.Search(whereClause, null) as TList<TarifaArticulo>;
			
		}		

		/// <summary>
		/// 	Returns rows meeting the criteria filter collection from TList&lt;TarifaArticulo&gt;.
		/// </summary>
		/// <param name="parameters">The Criteria filter collection.</param>
		/// <returns>TList&lt;TarifaArticulo&gt;</returns>
		public virtual TList<TarifaArticulo> Find(IFilterParameterCollection parameters)
		{
			return this.Find(parameters, null);
		}

		/// <summary>
		/// 	Returns rows meeting the whereClause condition from TList&lt;TarifaArticulo&gt;.
		/// </summary>
		/// <param name="parameters">The Criteria filter collection.</param>
		/// <param name="orderBy">
		/// Specifies the sort order in terms of one or more columns in the result set.
		/// Applications should not prepend the order by phrase with the 'ORDER BY' keywords.
		/// </param>
		/// <returns>TList&lt;TarifaArticulo&gt;</returns>
		public virtual TList<TarifaArticulo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TarifaArticulo> tmp = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// A null orderBy means the provider applies no explicit sort order.
				tmp = provider.TarifaArticuloProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				throw;
			}
			
			return tmp;
		}
		
		#endregion
		
		
		#region Insert
		
		///<summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance submitting it to the DataSource.
		///</summary>
		public override  bool Insert(TarifaArticulo entity)
		{
			bool ret = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// isTransaction says whether this call opened its own transaction. The commit
				// below only applies in that case, so an outer transaction is left for its owner
				// to commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

				ret = provider.TarifaArticuloProvider.Insert(transactionManager, entity);
				// Sync runs before the commit, so it is told about an insert that may still be
				// rolled back if the commit fails. When no ISyncService is registered, the call is
				// skipped.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception exception)
			{
				// Rollback also runs when Sync throws, so a failing sync service undoes the
				// insert.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				throw;
			}
			return ret;
		}
		
		/// <summary>
		/// 	Inserts multiple rows into the DataSource.
		/// </summary>
		/// <remarks>
		/// 	All inserts are enclosed in a single transaction.
		/// </remarks>
		/// <param name="entityCollection">The collection of entities to insert.</param>
		/// <returns>The collection of entities.</returns>
		public virtual TList<TarifaArticulo> Insert(TList<TarifaArticulo> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// One transaction covers the whole collection, so a failure on any row rolls back
				// every insert in the call.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				
				//Track local children items for success call to items changed
				List<EntityBase> localChildItems = new List<EntityBase>();
				
				// The entities are copied into a List<EntityBase> because Sync takes that type and
				// not TList<TarifaArticulo>. The copy is taken before the insert, so the same
				// instances are reported.
				foreach(TarifaArticulo item in entityCollection)
				{
					localChildItems.Add(item);
				}
				
				provider.TarifaArticuloProvider.Insert(transactionManager, entityCollection);
				// Sync receives the whole batch in one call, and this happens before the commit.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(localChildItems, "Insert");
				
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				throw;
			}
			return entityCollection;
		}
		
		#endregion
		
		
		#region Update
		
		///<summary>
		/// 	Updates an existing row in the datasource using the primary key of the provided instance.
		///</summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance to update.</param>
		public override bool Update(TarifaArticulo entity)
		{
			bool ret = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

				ret = provider.TarifaArticuloProvider.Update(transactionManager, entity);
				// The update is synced before the commit, just as Insert does. If the sync throws,
				// the update is rolled back.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");				
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				throw;
			}
			return ret;
		}

		/// <summary>
		/// 	Updates multiple rows in the DataSource.
		/// </summary>
		/// <remarks>
		/// 	All updates are enclosed in a single transaction.
		/// </remarks>
		/// <param name="entityCollection">The collection of entities to update.</param>
		/// <returns>The collection of entities.</returns>
		public virtual TList<TarifaArticulo> Update(TList<TarifaArticulo> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// A single transaction for the whole collection: if any row fails, all updates in
				// the call are undone.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

				//Track local children items for success call to items changed
				List<EntityBase> localChildItems = new List<EntityBase>();
				
				foreach(TarifaArticulo item in entityCollection)
				{
					localChildItems.Add(item);
				}
				
				
				provider.TarifaArticuloProvider.Update(transactionManager, entityCollection);
				// The batch is reported as "Update" before the commit.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(localChildItems, "Update");
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);                
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				throw;
			}
			return entityCollection;		
		}
		#endregion
		
		#region Save
		/// <summary>
		/// Save
		/// </summary>
		/// <param name="entity">The entity to save</param>
		/// <returns>A persisent entity</returns>
		public override TarifaArticulo Save(TarifaArticulo entity)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

				provider.TarifaArticuloProvider.Save(transactionManager, entity);
				// Save may insert or update, but Sync is always told "Update", so a new row is
				// reported as an update.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				throw;
			}
			// The same instance is returned; any values the provider set during the save are seen
			// on the caller's object.
			return entity;
		}

		/// <summary>
		/// Save
		/// </summary>
		/// <param name="entityCollection">List of entities to save</param>
		public virtual TList<TarifaArticulo> Save(TList<TarifaArticulo> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

				//Track local children items for success call to items changed
				List<EntityBase> localChildItems = new List<EntityBase>();
				
				foreach(TarifaArticulo item in entityCollection)
				{
					localChildItems.Add(item);
				}
				
				
				// Inserts, updates and deletes chosen by the provider all share one transaction.
				provider.TarifaArticuloProvider.Save(transactionManager, entityCollection);
				// The whole collection is reported as "Update", whatever the provider actually did
				// with each entity.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(localChildItems, "Update");
				
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);                
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				throw;
			}
			
			return entityCollection;
		}
		#endregion save collection
		
		#region Delete Methods

		///<summary>
		/// 	Deletes a row from the DataSource.
		///</summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance to delete.</param>
		/// <remarks>
		/// 	Deletes based on the primary key(s) of the provided entity.
		/// </remarks>
		public override bool Delete(TarifaArticulo entity)
		{
			bool ret = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

				// The row is removed by the entity's primary key. The returned bool is the
				// provider's result, not a check that a row existed.
				ret = provider.TarifaArticuloProvider.Delete(transactionManager, entity);
				// Sync is told about the delete before the commit. If the commit fails, the sync
				// service has still been told.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				throw;
			}
			return ret;
		}
		/// <summary>
		/// 	Deletes multiple rows in the DataSource.
		/// </summary>
		/// <remarks>
		/// 	All deletes are enclosed in a single transaction.
		/// </remarks>
		/// <param name="entityCollection">The collection of entities to delete.</param>
		/// <returns>The collection of entities.</returns>
		public virtual TList<TarifaArticulo> Delete(TList<TarifaArticulo> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				
				//Track local children items for success call to items changed
				List<EntityBase> localChildItems = new List<EntityBase>();
				
				foreach(TarifaArticulo item in entityCollection)
				{
					localChildItems.Add(item);
				}
				
				// All deletes run in one transaction, so a failure part way through restores every
				// row.
				provider.TarifaArticuloProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(localChildItems, "Delete");
				
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				throw;
			}
			return entityCollection;
		}
		
        ///<summary>
		/// 	Deletes a row from the DataSource.
		///</summary>
		///<param name="key">The unique identifier of the record to remove.</param>
		///<returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// 	Deletes based on the primary key(s) of the provided entity.
		/// </remarks>
        public bool Delete(TarifaArticuloKey key)
        {
            // A null key throws NullReferenceException before any transaction starts.
            return Delete(key.IdTarifa, key.IdArticulo);
        }
		
		///<summary>
		/// 	Deletes a row from the DataSource.
		///</summary>
		///<returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// 	Deletes based on the primary key(s) of the provided entity.
		/// </remarks>
		public virtual bool Delete(System.Int64 _idTarifa, System.String _idArticulo)
		{
			bool ret = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

				// This delete by key never calls Sync, unlike Delete(entity), so removals made
				// through a key are not reported to the sync service.
				ret = provider.TarifaArticuloProvider.Delete(transactionManager, _idTarifa, _idArticulo);
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				throw;
			}
			return ret;
		}
		#endregion Delete Methods

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance using a Key (Fluent).
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance.</returns>
		public virtual TarifaArticulo DeepLoadByIdTarifaIdArticulo(System.Int64 _idTarifa, System.String _idArticulo, bool deep, Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    // The HasTransaction value read here is never used.
		    bool tmpBool = ConnectionScope.Current.HasTransaction;

			// The lookup and the deep load below each set up their own transaction scope; they do
			// not share one.
			TarifaArticulo retObj = GetByIdTarifaIdArticulo(_idTarifa, _idArticulo);
			if(retObj != null)
			{
				// A missing row returns null without any deep load.
				DeepLoad(retObj, deep, deepLoadType, childTypes);
			}
			return retObj;
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance.</param>
		public virtual void DeepLoad(TarifaArticulo entity)
		{
			// deep=false with an empty type array loads only the direct related entities, with no
			// filter on type.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance.</param>
		/// <param name="deep">Retrieve child objects</param>
		public virtual void DeepLoad(TarifaArticulo entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance.
		/// </summary>
		public virtual void DeepLoad(TarifaArticulo entity, bool deep, Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// This overload gives no isTransaction and commits nothing. The load is read-only,
				// and only a failure ends the transaction, through rollback.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				provider.TarifaArticuloProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				throw;
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instances.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instances.</param>
		public virtual void DeepLoad(TList<TarifaArticulo> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instances.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instances.</param>
		/// <param name="deep">Retrieve child objects</param>
		public virtual void DeepLoad(TList<TarifaArticulo> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instances.
		/// </summary>
		public override void DeepLoad(TList<TarifaArticulo> entityCollection, bool deep, Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The whole collection is loaded under one transaction scope, so a failure on any
				// entity rolls back the scope.
				provider.TarifaArticuloProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				throw;
			}
		}

		#endregion
		
		#region Deep Save Methods
		
		///<summary>
		/// 	Deep Saves the <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance and all of the Items specified in the System.Type[] using multiple transactions.
		///</summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance.</param>
		/// <returns>A Boolean indicating whether the operation was successful or failed.</returns>
		public override bool DeepSave(TarifaArticulo entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);			
		}

		///<summary>
		/// 	Deep Save the <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance using one transaction or the parent transaction.
		///</summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> instance.</param>
		/// <param name="deepSaveType">Specifies either a Full or Shallow deep save using the default IDeepSaveable interface.</param>		
		/// <returns>A Boolean indicating whether the operation was successful or failed.</returns>
		public override bool DeepSave(TarifaArticulo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
            bool ret = false;
            bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// The provider saves the entity and its children; the chosen childTypes limit
				// which children are included. Unlike Save, this never calls Sync.
				ret = provider.TarifaArticuloProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

                HandleTransactionCommit(transactionManager, isTransaction);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                throw;
            }
            return ret;
		}

		///<summary>
		/// 	Deep Saves the TList&lt;TarifaArticulo&gt; instance and all of the Items specified in the System.Type[] using multiple transactions.
		///</summary>
		/// <param name="entityCollection">The TList&lt;TarifaArticulo&gt; instance.</param>
		/// <returns>A Boolean indicating whether the operation was successful or failed.</returns>
		public virtual bool DeepSave(TList<TarifaArticulo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}				
		
		///<summary>
		/// 	Deep Save the TList&lt;TarifaArticulo&gt; instance using one transaction or the parent transaction.
		///</summary>
		/// <param name="entityCollection">The TList&lt;TarifaArticulo&gt; instance.</param>
		/// <param name="deepSaveType">Specifies either a Full or Shallow deep save using the default IDeepSaveable interface.</param>		
		/// <returns>A Boolean indicating whether the operation was successful or failed.</returns>
        public override  bool DeepSave(TList<TarifaArticulo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool ret = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				
				// One transaction covers every entity in the collection and its children, and Sync
				// is not called here either.
				ret = provider.TarifaArticuloProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

                HandleTransactionCommit(transactionManager, isTransaction);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                throw;
            }
            return ret;
		}

		#endregion
		
	} // end class
} // end namespace
