using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component-based service abstraction for working with <see cref="Origen"/> objects.
	///</summary>
	///<remarks>
	/// If you expect your service to be long-running, consider wrapping your service in an 
	/// <c>async</c> wrapper. Creating instances of this class is fast, so you should create
	/// instances as required and dispose them after use.
	/// Service components are multi-thread safe, but instances of them are not MT-safe.
	/// </remarks>
	/// <seealso cref="Obvobex.Altrix.Data.IOrigenProvider"/>
	/// <seealso cref="Origen"/>
	/// <seealso cref="AppServiceBase"/>		
	[DataObject]	
	[CLSCompliant(true)]
	public class OrigenServiceBase : ServiceBase<Origen, OrigenKey>, IEntityServiceModel
	{		
		/// <summary>
		/// Creates a new <see cref="OrigenServiceBase"/> instance.
		/// </summary>
		public OrigenServiceBase()
		{
		}

		/// <summary>
		/// Creates a new <see cref="Origen"/> instance.
		/// </summary>
		public static Origen CreateOrigen(string _idOrigenTorta, string _origenTorta)
		{
			// This only builds the object in memory. Nothing is written until Insert or Save is
			// called.
			Origen newInstance = new Origen();
					newInstance.IdOrigenTorta = _idOrigenTorta;
					newInstance.OrigenTorta = _origenTorta;
			return newInstance;
		}
		#region Get By Methods
		#region Get By Index Functions
					
			/// <summary>
			/// 	Gets a row from the DataSource based on its primary key.
			/// </summary>
			/// <param name="key">The <see cref="OrigenKey"/> primary key to retrieve data for.</param>		
			/// <returns>An <see cref="Origen"/> object.</returns>
			/// <seealso cref="OrigenKey"/>
			/// <seealso cref="Obvobex.Altrix.Data.IOrigenProvider"/>
			/// <seealso cref="Origen"/>
			
			public override Origen Get(OrigenKey key)
			{				
				// The key is reduced to its single IdOrigenTorta value, so this behaves the same
				// as GetByIdOrigenTorta.
				return GetByIdOrigenTorta(key.IdOrigenTorta);
			}	
					
		
			/// <summary>
			/// 	Gets a row from the DataSource based on its primary key.
			/// </summary>
			/// <param name="_idOrigenTorta"></param>
			/// <returns>An <see cref="Origen"/> object.</returns>
			/// <seealso cref="Obvobex.Altrix.Data.IOrigenProvider"/>
			/// <seealso cref="Origen"/>
						
			public virtual Origen GetByIdOrigenTorta(string _idOrigenTorta)
			{
				Origen tmp = null;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider provider = null;
				try
				{
					// Reads use the overload that has no acquiredLocally flag, so this path never
					// commits. Rollback runs only when an error occurs.
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					tmp = provider.OrigenProvider.GetByIdOrigenTorta(transactionManager, _idOrigenTorta);
				}
				catch (Exception exp)
				{
					// transactionManager may still be null here if the setup call itself threw.
					HandleTransactionRollback( transactionManager );								
					
					if ( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					{
						throw;
					}
					
				}
				
				// The result is null when the row does not exist, and also when the exception
				// policy swallows an error.
				return tmp;
			}		
		#endregion
	
	
	
		#endregion
		
		#region IEntityServiceModel Members

		public IList Get()
		{
			return GetAll();
		}

		public virtual object Add()
		{
			// The new instance comes from AppService and is not stored. Persisting it takes a
			// later SaveEntity or Insert call.
			return AppService.Create<Origen>();
		}

		public void SaveEntity(object entity)
		{
			// Save's return value is dropped. Callers that need the saved instance must keep their
			// own reference to the entity.
			Save((Origen)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// A non-Origen entity makes the cast throw before any transaction is opened.
			return Delete((Origen)entity);
		}

		public virtual void Cancel(object entity)
		{
			// AppService handles the cancel. This service opens no transaction for it.
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key returns null and never reaches the data source. Any key that is not a
			// string makes the cast throw InvalidCastException.
			if (key == null) return null;

			return GetByIdOrigenTorta((string)key);
		}

		public IList Search(string whereClause, string orderBy)
		{
			// The caller's text is placed unchanged into FilterExpression and handed to the
			// provider's Find.
			SqlFilterParameterCollection p = new SqlFilterParameterCollection();
			p.FilterExpression = whereClause;
			return Find(p, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(Origen);
		}

		#endregion
		#region GetAll Methods
			
			/// <summary>
			/// 	Gets All <see cref="Obvobex.Altrix.Data.IOrigenProvider"/> objects.
			/// </summary>
			/// <returns>A <see cref="TList"/>.</returns>
			/// <seealso cref="Obvobex.Altrix.Data.IOrigenProvider"/>
			public override TList<Origen> GetAll()
			{
				TList<Origen> tmp = null;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider provider = null;
				try
				{
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					// Every row is loaded into a single list, with no paging.
					tmp = provider.OrigenProvider.GetAll(transactionManager);
				}
				catch (Exception exp)
				{
					HandleTransactionRollback( transactionManager );								
					
					if ( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					{
						throw;
					}
					
				}
				
				return tmp;
			}
		
		#endregion

		#region Find Methods
			
			/// <summary>
			/// 	Search over Origen for row(s) based on the supplied filter parameters.
			/// </summary>
			/// <param name="whereClause">A 'WHERE' clause expression containing the filtering criteria.</param>
			/// <returns>An <see cref="TList"/>.</returns>
			/// <remarks>
			///		This function allows you to specify search and filter criteria, but if you are using
			///		the .NET 2.0 Provider implementation for SQL Server 2000/2005 then this function does NOT accept 
			///		an ORDER BY clause. Ordering needs to be defined staticly in the provider or a pk clusterd index
			///		must exist on the table. If you want to specify the ORDER BY clause manually then
			///		you should use the alternate overload that allows you to specify an orderBy parameter.
			/// </remarks>
			/// <seealso cref="Find(string whereClause, string orderBy)"/>
			public virtual TList<Origen> Find(string whereClause)
			{
				// The cast holds only because Search returns the result of Find, which is a
				// TList<Origen>. Passing a null orderBy leaves ordering to the provider.
				return (TList<Origen>)Search(whereClause, null);
			}
	
			/// <summary>
			/// 	Search over Origen for row(s) based on the supplied filter parameters. 
			/// 	Also contains an <code>orderBy</code> parameter which allows you to control 
			///		sorting of the resulting dataset.
			/// </summary>
			/// <param name="parameters">A <see cref="IFilterParameterCollection"/> that encapsulates the filtering criteria.</param>
			/// <param name="whereClause">A <see cref="string"/>containing the typed column names recognized by the src Provider.</param>
			/// <returns>A <see cref="TList"/>.</returns>
			/// <seealso cref="IFilterParameterCollection"/>
			/// <seealso cref="Obvobex.Altrix.Data.IOrigenProvider"/>
			/// <seealso cref="Origen"/>
			public virtual TList<Origen> Find(IFilterParameterCollection parameters)
			{
				// The cast to string picks the (parameters, orderBy) overload.
				return Find(parameters, (string)null);
			}				
	
			/// <summary>
			/// 	Search over Origen for row(s) based on the supplied filter parameters. 
			/// 	Also contains an <code>orderBy</code> parameter which allows you to control 
			///		sorting of the resulting dataset.
			/// </summary>
			/// <param name="orderBy">The 'order' clause for specifying the order of results.</param>
			/// <param name="parameters">A <see cref="IFilterParameterCollection"/> that encapsulates the filtering criteria.</param>
			/// <param name="whereClause">A <see cref="string"/>containing the typed column names recognized by the src Provider.</param>
			/// <returns>A <see cref="TList"/>.</returns>
			/// <seealso cref="IFilterParameterCollection"/>
			/// <seealso cref="Obvobex.Altrix.Data.IOrigenProvider"/>
			/// <seealso cref="Origen"/>		
			public virtual TList<Origen> Find(IFilterParameterCollection parameters, string orderBy)
			{
				TransactionManager transactionManager = null;
				TList<Origen> tmp = null;
				SqlNetTiersProvider provider = null;
				try
				{
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					// A null orderBy leaves ordering to the provider.
					tmp = provider.OrigenProvider.Find(transactionManager, parameters, orderBy);
				}
				catch (Exception exp)
				{
					HandleTransactionRollback( transactionManager );								
					
					if ( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					{
						throw;
					}
					
				}
				
				return tmp;
			}
			
		#endregion Find Methods
		#region Insert Methods
						
		/// <summary>
		/// Inserts a Origen object.
		/// </summary>
		/// <param name="entity">Origen object to insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="Obvobex.Altrix.Data.IOrigenProviderException"/>	
		public override bool Insert(Origen entity)
		{
			bool result = false;
			
			bool acquiredLocally = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acquiredLocally, out provider);
				// The provider's boolean result is returned as it is. Sync and commit still run
				// when that result is false.
				result = provider.OrigenProvider.Insert(transactionManager, entity);

				// The sync call sits inside the try block, ahead of the commit. An exception
				// thrown by Sync reaches the catch block and rolls back the insert. When no
				// ISyncService is registered, the insert commits without any notification.
				var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				if (syncService != null)
				    syncService.Sync(entity, "Insert");

				// The commit runs only when acquiredLocally is true. If the caller already owns a
				// transaction, the caller decides when to commit.
				HandleTransactionCommit(transactionManager, acquiredLocally);
			}
			catch (Exception exp)
			{
				// Rollback runs whether or not this method acquired the transaction. A failure
				// inside a caller's transaction therefore also rolls back the caller's work.
				HandleTransactionRollback(transactionManager);
				
				// If the exception policy returns false, the exception is swallowed. Execution
				// then continues to the return, which yields the default value: false, null or the
				// unchanged input collection.
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) )
				{
					throw;
				}
				
			}
			
			return result;

		}
						
		/// <summary>
		/// 	Inserts multiple rows into the Origen table.
		/// </summary>
		/// <param name="entityCollection">Origen collection to insert.</param>
		/// <returns>The inserted Origen collection.</returns>
		/// <remarks>
		/// 	After inserting the row, the <see cref="Origen"/> collection will be updated
		///		for any ColumnDefault valued columns.
		/// </remarks>
		public virtual TList<Origen> Insert(TList<Origen> entityCollection)
		{
			bool acquiredLocally = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acquiredLocally, out provider);
				
// Creates collection of all EntityBase objects to pass to sync service
List<EntityBase> list = new List<EntityBase>();
// The sync list is built before the provider call, so it holds the same entity references that the
// provider then fills in. The sync service receives the entities as they stand after the call.
// Each Origen is passed on as an EntityBase.
foreach (EntityBase entity in entityCollection)
{
list.Add(entity);
}
				
				// The collection is returned to the caller after the call, holding whatever values
				// the provider wrote back to each entity.
				provider.OrigenProvider.Insert(transactionManager, entityCollection);
				
                var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
                if (syncService != null)
                    syncService.Sync(list, "Insert");
				

				HandleTransactionCommit(transactionManager, acquiredLocally);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback( transactionManager );								
				
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) )
				{
					throw;
				}
				
			}
			
			// The same collection instance that came in is returned, not a copy.
			return entityCollection;
		}
		
				#endregion
		#region Update Methods
				
		/// <summary>
		/// 	Updates an existing <see cref="Origen"/> object.  
		///		 The <c>OrigenKey</c> is queried for from the DataSource and all properties are then save to the
		///		repository.  This overload is more useful when you are not using buffered entities since
		///		it does a lookup of the current values before it sets each individual property based on
		///		the values of the supplied <c>entity</c> parameter. 
		/// </summary>
		/// <param name="entity"><see cref="Origen"/> object to save.</param>
		/// <returns>Returns a bool indicating success.</returns>
		/// <exception cref="Obvobex.Altrix.Data.IOrigenProviderException"/>	
		public override bool Update(Origen entity)
		{
			bool result = false;
			
			bool acquiredLocally = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acquiredLocally, out provider);

				// Sync and commit both run even when the provider reports false.
				result = provider.OrigenProvider.Update(transactionManager, entity);

				var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				if (syncService != null)
				    syncService.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, acquiredLocally);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback( transactionManager );								
				
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) )
				{
					throw;
				}
				
			}
			
			return result;
		}
					
		/// <summary>
		/// 	Updates the specified Origen collection.
		/// </summary>
		/// <param name="entityCollection">Origen collection to save.</param>
		/// <returns>The updated Origen collection.</returns>
		public virtual TList<Origen> Update(TList<Origen> entityCollection)
		{
			bool acquiredLocally = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acquiredLocally, out provider);

// Creates collection of all EntityBase objects to pass to sync service
List<EntityBase> list = new List<EntityBase>();
foreach (EntityBase entity in entityCollection)
{
list.Add(entity);
}

				// The whole collection is updated and then committed inside one transaction. A
				// failure on any entity rolls back all of them.
				provider.OrigenProvider.Update(transactionManager, entityCollection);

                var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
                if (syncService != null)
                    syncService.Sync(list, "Update");

				HandleTransactionCommit(transactionManager, acquiredLocally);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback( transactionManager );								
				
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) )
				{
					throw;
				}
				
			}
			
			return entityCollection;
		}
		
				#endregion
		#region Save Methods
		
		/// <summary>
		/// 	Saves the specified <see cref="Origen"/> object.  Will perform either an Insert or Update
		///		depending on whether the <see cref="OrigenKey"/> value exists in the data source.
		/// </summary>
		/// <param name="entity"><see cref="Origen"/> object to save.</param>
		/// <returns>An <see cref="Origen"/> object.</returns>
		public override Origen Save(Origen entity)
		{
			bool acquiredLocally = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acquiredLocally, out provider);
				
				provider.OrigenProvider.Save(transactionManager, entity);

                var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
                // Save notifies the sync service with the "Update" label in every case. The
                // provider's Save can insert or update, but the label stays the same.
                if (syncService != null)
                    syncService.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, acquiredLocally);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback( transactionManager );								
				
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) )
				{
					throw;
				}
				
			}
			
			return entity;
			
		}	
		
		
		
		/// <summary>
		/// Saves the <see cref="Origen"/> collection.
		/// </summary>
		/// <param name="entityCollection">Origen collection to save.</param>
		/// <returns>The saved Origen collection.</returns>
		public virtual TList<Origen> Save(TList<Origen> entityCollection)
		{
			bool acquiredLocally = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acquiredLocally, out provider);

// Creates collection of all EntityBase objects to pass to sync service
List<EntityBase> list = new List<EntityBase>();
foreach (EntityBase entity in entityCollection)
{
list.Add(entity);
}
				
				provider.OrigenProvider.Save(transactionManager, entityCollection);

                var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
                // Every entity in the collection is reported with "Update", whether the provider
                // inserted it or updated it.
                if (syncService != null)
                    syncService.Sync(list, "Update");
				
				HandleTransactionCommit(transactionManager, acquiredLocally);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback( transactionManager );								
				
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) )
				{
					throw;
				}
				
			}
			
			return entityCollection;
		}
		#endregion Save Methods
		#region Delete Methods
		
		/// <summary>
		/// 	This function deletes a <see cref="Origen"/> object using the entity's primary key from the data source.
		/// </summary>
		/// <param name="entity">The <see cref="Origen"/> object to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="Obvobex.Altrix.Data.IOrigenProviderException"/>	
		public override bool Delete(Origen entity)
		{
			bool result = false;
			
			bool acquiredLocally = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acquiredLocally, out provider);
				// A false result still triggers the "Delete" sync and the commit.
				result = provider.OrigenProvider.Delete(transactionManager, entity);

				var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				if (syncService != null)
				    syncService.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, acquiredLocally);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback( transactionManager );								
				
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) )
				{
					throw;
				}
				
			}
			
			return result;
			
		}
		
		
		/// <summary>
		/// Deletes a list of <see cref="Origen"/> objects..
		/// </summary>
		/// <param name="entityCollection"><see cref="Origen"/> objects.to delete.</param>
		/// <returns>The deleted Origen collection.</returns>
		/// <exception cref="Obvobex.Altrix.Data.IOrigenProviderException"/>	
		public virtual TList<Origen> Delete(TList<Origen> entityCollection)
		{
			bool acquiredLocally = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acquiredLocally, out provider);

// Creates collection of all EntityBase objects to pass to sync service
List<EntityBase> list = new List<EntityBase>();
foreach (EntityBase entity in entityCollection){list.Add(entity);}

				// All deletions share one transaction. The sync list was taken before this call,
				// so it still names every entity that was passed in.
				provider.OrigenProvider.Delete(transactionManager, entityCollection);

                var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
                if (syncService != null)
                    syncService.Sync(list, "Delete");

				HandleTransactionCommit(transactionManager, acquiredLocally);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback( transactionManager );								
				
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) )
				{
					throw;
				}
				
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	This function deletes the row from the DataSource using the composite primary key values specified 
		///		by the method parameters.
		/// </summary>
		/// <param name="key">The <see cref="OrigenKey"/> primary key to delete data for.</param>		
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(OrigenKey key)
		{
				// The key object is reduced to its IdOrigenTorta value. This overload therefore
				// shares the behaviour of the string-based Delete, including sending no sync
				// notification.
				return Delete(key.IdOrigenTorta);
		}
		
		
		/// <summary>
		/// 	This function deletes the row from the DataSource using the composite primary key values specified 
		///		by the method parameters.
		/// </summary>
		/// <param name="_idOrigenTorta"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(string _idOrigenTorta)
		{
			bool result = false;
			
			bool acquiredLocally = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acquiredLocally, out provider);
			
				// This overload reports nothing to the sync service. Only the entity-based Delete
				// overloads send a "Delete" notification.
				result = provider.OrigenProvider.Delete(transactionManager, _idOrigenTorta);
				HandleTransactionCommit(transactionManager, acquiredLocally);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback( transactionManager );								
				
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) )
				{
					throw;
				}
				
			}
			
			return result;
		}
		
		#endregion Delete Methods
		#region Deep Load and Deep Save Methods
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idOrigenTorta"></param>
		/// <returns>An <see cref="Origen"/> object.</returns>
		/// <seealso cref="Obvobex.Altrix.Data.IOrigenProvider"/>
		/// <seealso cref="Origen"/>
		
		public virtual Origen DeepLoadByIdOrigenTorta(string _idOrigenTorta, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isConnectionScopeInitiallyAcquired = ConnectionScope.Current.HasTransaction;
			
			// GetByIdOrigenTorta opens and manages its own transaction setup. DeepLoad then sets
			// up a separate one.
			Origen entity = GetByIdOrigenTorta(_idOrigenTorta);
			// A missing row comes back as null. In that case the deep load is skipped and null is
			// returned.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Origen"/> object.
		/// </summary>
		/// <param name="entity">The Origen object to load.</param>
		public virtual void DeepLoad(Origen entity)
		{
			// The defaults are not deep, IncludeChildren, and no child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Origen"/> object.
		/// </summary>
		/// <param name="entity">The Origen object to load.</param>
		/// <param name="deep">A flag indicating whether to recursively save any entity references
		/// on this entity.</param>
		public virtual void DeepLoad(Origen entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Origen"/> object.
		/// </summary>
		/// <param name="entity">The Origen object to load.</param>
		/// <param name="deep">A flag indicating whether to recursively save any entity references
		/// on this entity.</param>
		/// <param name="deepLoadType">Indicates the DeepLoadType used in deep loading the entity.</param>
		/// <param name="childTypes">Type of items in the EntityCollection property to load.</param>
		public virtual void DeepLoad(Origen entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Loading fills the passed entity in place. A failure leaves the entity partly
				// loaded unless the exception is rethrown.
				provider.OrigenProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) )
				{
					throw;
				}
				
			}
		}
		
		/// <summary>
		/// Deep Load Entire <see cref="TList&lt;Origen&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Origen&gt;"/> object to load.</param>
		public virtual void DeepLoad(TList<Origen> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// Deep Load Entire <see cref="TList&lt;Origen&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Origen&gt;"/> object to load.</param>
		/// <param name="deep">A flag indicating whether to recursively save any entity references
		/// on this entity.</param>
		public virtual void DeepLoad(TList<Origen> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// Deep Load Entire <see cref="TList&lt;Origen&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Origen&gt;"/> object to load.</param>
		/// <param name="deep">A flag indicating whether to recursively save any entity references
		/// on this entity.</param>
		/// <param name="deepLoadType">Indicates the DeepLoadType used in deep loading the entity.</param>
		/// <param name="childTypes">Type of items in the EntityCollection property to load.</param>
		public override void DeepLoad(TList<Origen> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The whole collection is loaded through a single provider call within one
				// transaction scope.
				provider.OrigenProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback( transactionManager );								
				
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) )
				{
					throw;
				}
				
			}
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="Origen"/> object with criteria based of a child
		/// Type property that is assigned the ChildProperty.
		/// </summary>
		/// <param name="entity">The <see cref="Origen"/> object to save.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(Origen entity)
		{
			// The defaults are IncludeChildren with no child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// 	Deep Save the entire object graph of the Origen object with criteria based of a child Type property that is assigned the ChildPropertyType.
		/// </summary>
		/// <param name="entity">The <see cref="Origen"/> instance to save.</param>
		/// <param name="deepSaveType">Indicates the SaveAllType used in deep loading the entity.</param>
		/// <param name="childTypes">Type of items in the EntityCollection property to save. 
		///		This should match the Type assigned to the ChildPropertyType property.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(Origen entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			
			bool acquiredLocally = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acquiredLocally, out provider);						
				// Deep saves commit without any sync notification, for either the root entity or
				// its children.
				result = provider.OrigenProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, acquiredLocally);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback( transactionManager );								
				
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) )
				{
					throw;
				}
				
			}
			
			return result;
		}
			
		
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="Origen"/> collection with criteria based of a child
		/// Type property that is assigned the ChildProperty.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Origen"/> collection to save.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool DeepSave(TList<Origen> entityCollection)
		{
			// The defaults are IncludeChildren with no child types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// 	Deep Save the entire object graph of the Origen object with criteria based of a child Type property that is assigned the ChildPropertyType.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Origen"/> collection to save.</param>
		/// <param name="deepSaveType">Indicates the SaveAllType used in deep loading the entity.</param>
		/// <param name="childTypes">Type of items in the EntityCollection property to save. 
		///		This should match the Type assigned to the ChildPropertyType property.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TList<Origen> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			
			bool acquiredLocally = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acquiredLocally, out provider);						
				// All entities and their graphs are saved in one transaction. An exception rolls
				// back every entity in the collection.
				result = provider.OrigenProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, acquiredLocally);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback( transactionManager );								
				
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) )
				{
					throw;
				}
				
			}
			
			return result;
		}
			
		#endregion Deep Load and Deep Save Methods
	}
} // end namespace
