using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
	///<summary>
	///This class is the base service implemenation component class for the <see cref="OrigenesTortaArticulos"/> entity.
	///</summary>
	/// <remarks>
/// Automatically generated.
///</remarks>
	[DataObject]
	[CLSCompliant(true)]
	public class OrigenesTortaArticulosServiceBase : ServiceBase<OrigenesTortaArticulos, OrigenesTortaArticulosKey>, IEntityServiceModel
	{	
		#region Constructors

		/// <summary>
		///  Initializes a new instance of <c>OrigenesTortaArticulosServiceBase</c> class.
		/// </summary>
		public OrigenesTortaArticulosServiceBase()
		{
		}
		
		#endregion Constructors

		#region CreateEntity
		
        /// <summary>
        ///		Creates a new <see cref="OrigenesTortaArticulos"/> object.
        /// </summary>
        public static OrigenesTortaArticulos CreateOrigenesTortaArticulos(System.Int64 _idOrigenArticulo, System.String _idOrigenTorta, System.Int64 _idSysArticulo, System.Decimal _porcentaje)
		{
			OrigenesTortaArticulos entity = new OrigenesTortaArticulos();
			entity.IdOrigenArticulo = _idOrigenArticulo;
			entity.IdOrigenTorta = _idOrigenTorta;
			entity.IdSysArticulo = _idSysArticulo;
			entity.Porcentaje = _porcentaje;
			return entity;
		}
		
		#endregion CreateEntity
		
		#region Find Methods

		/// <summary>
		///	Gets a record from the OrigenesTortaArticulos table that's having the <paramref name="_idSysArticulo">_idSysArticulo parameter.</paramref>
		/// </summary>
		/// <param name="_idSysArticulo">Id Sys Articulo</param>
		/// <returns>Returns a <see cref="TList"/>.</returns>
        /// <remarks>
        ///		This method calls the GetByIdSysArticulo method in the Data Access Layer.
        /// </remarks>
		public virtual TList<OrigenesTortaArticulos> GetByIdSysArticulo(System.Int64 _idSysArticulo)
		{	
			// Stays null when the exception policy swallows a failure, so callers must handle a
			// null list as well as an empty one.
			TList<OrigenesTortaArticulos> list = null;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider reloadedProvider = null;

			try
			{
				// Get Provider / setup transaction if required.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out reloadedProvider);
				// Wraps the provider result in a new TList so callers get a list of their own
				// rather than the provider's instance.
				list = new TList<OrigenesTortaArticulos>(reloadedProvider.OrigenesTortaArticulosProvider.GetByIdSysArticulo(transactionManager, _idSysArticulo));
			}
			catch(Exception exc)
			{
				// This read path never commits, so a rollback here only matters when setup opened
				// a transaction before the failure.
				HandleTransactionRollback(transactionManager);	
			
				// The exception has been caught...
				bool rethrow = DomainUtil.HandleException(
					exc,
					layerExceptionPolicy);
				
				// When the policy reports the exception as handled, the method falls through and
				// returns whatever was assigned before the failure.
				if (rethrow)
				{
					throw;
				}
			}
			return list;
		}
		
			/// <summary>
		///	Gets a record from the OrigenesTortaArticulos table that's having the <paramref name="_idOrigenTorta">_idOrigenTorta parameter.</paramref>
		/// </summary>
		/// <param name="_idOrigenTorta">Id Origen Torta</param>
		/// <returns>Returns a <see cref="TList"/>.</returns>
        /// <remarks>
        ///		This method calls the GetByIdOrigenTorta method in the Data Access Layer.
        /// </remarks>
		public virtual TList<OrigenesTortaArticulos> GetByIdOrigenTorta(System.String _idOrigenTorta)
		{	
			TList<OrigenesTortaArticulos> list = null;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider reloadedProvider = null;

			try
			{
				// Get Provider / setup transaction if required.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out reloadedProvider);
				// Same wrapping as the article lookup; the origin id is a string, so an empty or
				// null value is passed to the provider as given.
				list = new TList<OrigenesTortaArticulos>(reloadedProvider.OrigenesTortaArticulosProvider.GetByIdOrigenTorta(transactionManager, _idOrigenTorta));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);	
			
				// The exception has been caught...
				bool rethrow = DomainUtil.HandleException(
					exc,
					layerExceptionPolicy);
				
				if (rethrow)
				{
					throw;
				}
			}
			return list;
		}
		
				
		
		#endregion
		
		#region Get By Primary Key Methods
		/// <summary>Gets a record from the OrigenesTortaArticulos table by its <see cref="OrigenesTortaArticulosKey"/>key.</summary>
        /// <param name="key">The unique, strong-typed identifier including its type for the OrigenesTortaArticulos table.</param>
		/// <returns>Returns an instance of the <see cref="OrigenesTortaArticulos"/> class using lazy-loading.</returns>
        public override OrigenesTortaArticulos Get(OrigenesTortaArticulosKey key)
		{
			// Only IdOrigenArticulo is read from the key, so any other key content has no effect
			// on the lookup.
			return GetByIdOrigenArticulo(key.IdOrigenArticulo);
		}
		
		/// <summary>
		///	Gets a record from the OrigenesTortaArticulos table that's having the <paramref name="_idOrigenArticulo">_idOrigenArticulo parameter.</paramref>
		/// </summary>
		/// <param name="_idOrigenArticulo">Id Origen Articulo</param>
		/// <returns>Returns an instance of the <see cref="OrigenesTortaArticulos"/> class.</returns>
        /// <remarks>
        ///		This method calls the GetByIdOrigenArticulo method in the Data Access Layer.
        /// </remarks>
		public virtual OrigenesTortaArticulos GetByIdOrigenArticulo(System.Int64 _idOrigenArticulo)
		{
			OrigenesTortaArticulos entity = null;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider reloadedProvider = null;

			try
			{
				// Get Provider / setup transaction if required.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out reloadedProvider);
				// Returns the provider's entity as is; null means no row, or a failure that the
				// exception policy swallowed.
				entity = reloadedProvider.OrigenesTortaArticulosProvider.GetByIdOrigenArticulo(transactionManager, _idOrigenArticulo);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);	
			
				// The exception has been caught...
				bool rethrow = DomainUtil.HandleException(
					exc,
					layerExceptionPolicy);
				
				if (rethrow)
				{
					throw;
				}
			}
			return entity;
		}

		#endregion Get By Primary Key Methods
		
		#region IServiceModel members
		
		/// <summary>
		///	Gets a records from OrigenesTortaArticulos table.
		/// </summary>
		/// <returns>Returns a List of <see cref="OrigenesTortaArticulos"/> class.</returns>
        /// <remarks>
        ///		This method calls the GetAll method in the Data Access Layer.
        /// </remarks>
		public IList Get()
		{	
			return GetAll();
		}

		/// <summary>
		///	Creates a new <see cref="OrigenesTortaArticulos"/> instance.
		/// </summary>
		/// <returns>Returns the new <see cref="OrigenesTortaArticulos"/> instance.</returns>
		public virtual object Add()
		{	
			// The new instance is created through AppService and not stored; it reaches the table
			// only when SaveEntity is called.
			return AppService.Create<OrigenesTortaArticulos>();
		}

		/// <summary>
		///	Save <see cref="OrigenesTortaArticulos"/> record from OrigenesTortaArticulos entity.
		/// </summary>
        /// <remarks>
        ///		This method calls the Save method in the Data Access Layer.
        /// </remarks>
		public void SaveEntity(object entity)
		{
			// The direct cast throws InvalidCastException for anything that is not an
			// OrigenesTortaArticulos, and this happens before any transaction starts.
			this.Save((OrigenesTortaArticulos)entity);
		}

		/// <summary>
		///	Delete <see cref="OrigenesTortaArticulos"/> record from OrigenesTortaArticulos entity.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
        /// <remarks>
        ///		This method calls the Delete method in the Data Access Layer.
        /// </remarks>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((OrigenesTortaArticulos)entity);
		}
		
		/// <summary>
		///	Cancels the specified entity.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		///	Gets a record by <paramref name="key">key parameter</paramref>.
		/// </summary>
		/// <param name="key">Based on the Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="OrigenesTortaArticulos"/> class.</returns>
        /// <remarks>
        ///		This method calls the GetByPrimaryKey method in the Data Access Layer.
        /// </remarks>
		public object GetByPrimaryKey(object key) 
		{
			// A null key gives null instead of an exception, the same result as a key that cannot
			// be parsed.
			if (key == null)
			{
				return null;
			}
				
			// A boxed long goes straight to the lookup; boxed int, string and other types go
			// through text parsing. For example, the int 42 becomes "42" and then 42L.
			if (key is long)
			{
				return this.GetByIdOrigenArticulo((long) key);
			}
			else
			{				
				long id;
				// Anything whose text is not a valid Int64, including values that overflow it,
				// gives null instead of an error.
				if (long.TryParse(key.ToString(), out id))
				{
					return this.GetByIdOrigenArticulo(id);
				}
				else
				{
					return null;
				}
					
			}
		}
		
		/// <summary>
		///	Return the List of entity based on the whereClause, orderBy
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
        /// <param name="orderBy">The order by string.</param>
		/// <returns>Returns a List of <see cref="OrigenesTortaArticulos"/> class.</returns>
        /// <remarks>
        ///		This method calls the Search method in the Data Access Layer.
        /// </remarks>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection sqlCollection = new SqlFilterParameterCollection();
            // The where clause is passed on as a raw filter expression with no parameters, so
            // whatever text the caller supplies becomes the filter.
            sqlCollection.FilterExpression = whereClause;
			
			return this.Find(sqlCollection, orderBy);
		}
		
		/// <summary>
		///	Return the Entity Type.
		/// </summary>
		/// <returns>Returns the type of the primary entity.</returns>
		public Type GetEntityType()
		{
			return typeof(OrigenesTortaArticulos);
		}

		#endregion
		
		#region GetAll		
		/// <summary>
		///	Gets All rows from the OrigenesTortaArticulos table.
		/// </summary>
		/// <remarks>
		///		Select records from the OrigenesTortaArticulos table through the "GetAll" stored procedure.
		/// </remarks>
		/// <returns>Returns a List of <see cref="OrigenesTortaArticulos"/> class.</returns>
		/// <remarks>
		///		The records are returned sorted by the primary key values, if they exist.
		///		<br>This behavior can be overridden adding the custom sorting code to the partial <c>OrigenesTortaArticulosProviderBaseCore</c> class.</br>
		/// </remarks>
        /// <remarks>
        ///		This method calls the GetAll method in the Data Access Layer.
        /// </remarks>
		public override TList<OrigenesTortaArticulos> GetAll()
		{
			TList<OrigenesTortaArticulos> list = null;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider reloadedProvider = null;

			try
			{
				// Get Provider / setup transaction if required.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out reloadedProvider);
				list = reloadedProvider.OrigenesTortaArticulosProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);	
			
				// The exception has been caught...
				bool rethrow = DomainUtil.HandleException(
					exc,
					layerExceptionPolicy);
				
				if (rethrow)
				{
					throw;
				}
			}
			return list;
		}
		#endregion GetAll
		
		#region Find Methods
		/// <summary>
		/// 	Returns a list of <see cref="OrigenesTortaArticulos"/> objects matching the search criteria specified.
		/// </summary>
		/// <param name="whereClause">Specifies the items to query or copy from to create a new list or array subset based on the search criteria. Specify the search condition.</param>
		/// <returns>Returns a <see cref="TList"/> instance.</returns>
        /// <remarks>
        ///		This method calls the GetByWhereClause method in the Data Access Layer.
        /// </remarks>
		public virtual TList<OrigenesTortaArticulos> Find(string whereClause)
		{
			// The result of Search is cast with 'as', so a non-TList result becomes null instead
			// of throwing.
			return this.Search(whereClause, null) as TList<OrigenesTortaArticulos>;
		}

		/// <summary> 
		/// 	Returns a list of <see cref="OrigenesTortaArticulos"/> objects matching the <see cref="IFilterParameterCollection"/> parameters.
		/// </summary>
		/// <param name="parameters">The list of parameters to filter by.</param>
		/// <returns>
		/// A list of <see cref="OrigenesTortaArticulos"/> objects.
		/// </returns>
		/// <remarks>
        ///		This method calls the GetByWhereClause method in the Data Access Layer.
        /// </remarks>
		public virtual TList<OrigenesTortaArticulos> Find(IFilterParameterCollection parameters)
		{
			// The (string) cast makes the compiler pick the overload that takes orderBy, so no
			// order is applied.
			return Find(parameters, (string)null);
        }

		/// <summary>
		/// 	Returns a list of <see cref="OrigenesTortaArticulos"/> objects matching the <see cref="IFilterParameterCollection"/> parameters.
		/// </summary>
		/// <param name="parameters">The list of parameters to filter by.</param>
		/// <param name="orderBy">The property name to order the results by.</param>
		/// <returns>
		/// A list of <see cref="OrigenesTortaArticulos"/> objects.
		/// </returns>
		/// <remarks>
        ///		This method calls the GetByWhereClause method in the Data Access Layer.
        /// </remarks>
		public virtual TList<OrigenesTortaArticulos> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<OrigenesTortaArticulos> list = null;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider reloadedProvider = null;

			try
			{
				// Get Provider / setup transaction if required.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out reloadedProvider);
				
				list = reloadedProvider.OrigenesTortaArticulosProvider.Find(transactionManager, parameters, orderBy);
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);	
			
				// The exception has been caught...
				bool rethrow = DomainUtil.HandleException(
					exc,
					layerExceptionPolicy);
				
				if (rethrow)
				{
					throw;
				}
			}
			return list;
		}
		#endregion
		
		#region Save & Insert Methods
		/// <summary>
		/// 	Inserts a <see cref="OrigenesTortaArticulos"/> object into its Data Source.
		/// </summary>
		/// <param name="entity">The <see cref="OrigenesTortaArticulos"/> object.</param>
		public override bool Insert(OrigenesTortaArticulos entity)
		{
			bool returnResult = false;
			bool rollbackRequired;
			TransactionManager transactionManager = null;
			
			
			try
			{			
				// Get Provider / setup transaction if required.
				SqlNetTiersProvider reloadedProvider;
				// The write overload also reports through rollbackRequired whether this call
				// opened the transaction, and the commit below depends on that flag.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackRequired, out reloadedProvider);
                
				returnResult = reloadedProvider.OrigenesTortaArticulosProvider.Insert(transactionManager, entity);
				
				// Sync runs inside the transaction and before the commit, so if the sync service
				// throws, the insert is rolled back. If no ISyncService is registered, the call is
				// skipped.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				
				// The commit comes last, so the database write and the sync call succeed or fail
				// together.
				HandleTransactionCommit(transactionManager, rollbackRequired);
			}			
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);	
			
				// The exception has been caught...
				bool rethrow = DomainUtil.HandleException(
					exc,
					layerExceptionPolicy);
				
				if (rethrow)
				{
					throw;
				}
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// Inserts a list of <see cref="OrigenesTortaArticulos"/> objects.
		/// </summary>
		/// <param name="entityCollection">The entities.</param>
		public virtual TList<OrigenesTortaArticulos> Insert(TList<OrigenesTortaArticulos> entityCollection)
		{
			bool rollbackRequired;
			TransactionManager transactionManager = null;
			
			try
			{
				// Get Provider / setup transaction if required.
				SqlNetTiersProvider reloadedProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackRequired, out reloadedProvider);

                // The entities are copied into a List<EntityBase> before the provider call, so the
                // sync service receives exactly the items that were passed in.
                var entities = new List<EntityBase>();
                foreach (var entity in entityCollection) entities.Add(entity);
				
				reloadedProvider.OrigenesTortaArticulosProvider.Insert(transactionManager, entityCollection);
				
				// The whole batch is synced in one call after the bulk insert, not one call per
				// entity.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
				
				HandleTransactionCommit(transactionManager, rollbackRequired);
			}		
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);	
			
				// The exception has been caught...
				bool error = DomainUtil.HandleException(
					exc,
					layerExceptionPolicy);
				
				if (error)
				{
					throw;
				}
			}
            // The same collection instance is returned even when a swallowed exception rolled the
            // batch back, so the return value does not show success.
            return entityCollection;
		}
		
		/// <summary>
		/// 	Updates the specified <see cref="OrigenesTortaArticulos"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="OrigenesTortaArticulos"/> to be updated.</param>
		public override bool Update(OrigenesTortaArticulos entity)
		{
			bool returnResult = false;
			bool rollbackRequired;
			TransactionManager transactionManager = null;
			
			try
			{
				// Get Provider / setup transaction if required.
				SqlNetTiersProvider reloadedProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackRequired, out reloadedProvider);

				returnResult = reloadedProvider.OrigenesTortaArticulosProvider.Update(transactionManager, entity);
				
				// This runs only if the provider update did not throw. The call is made whatever
				// value the update returned.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, rollbackRequired);
			}		
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);	
			
				// The exception has been caught...
				bool rethrow = DomainUtil.HandleException(
					exc,
					layerExceptionPolicy);
				
				if (rethrow)
				{
					throw;
				}
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// Updates a the specified list of <see cref="OrigenesTortaArticulos"/> objects.
		/// </summary>
		/// <param name="entityCollection">The entities.</param>
		public virtual TList<OrigenesTortaArticulos> Update(TList<OrigenesTortaArticulos> entityCollection)
		{
			bool rollbackRequired;
			TransactionManager transactionManager = null;

			try
			{		
				// Get Provider / setup transaction if required.
				SqlNetTiersProvider reloadedProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackRequired, out reloadedProvider);
				
				var entities = new List<EntityBase>();
                foreach (var entity in entityCollection) entities.Add(entity);

				
				reloadedProvider.OrigenesTortaArticulosProvider.Update(transactionManager, entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				
				HandleTransactionCommit(transactionManager, rollbackRequired);
			}		
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);	
			
				// The exception has been caught...
				bool rethrow = DomainUtil.HandleException(
					exc,
					layerExceptionPolicy);
				
				if (rethrow)
				{
					throw;
				}
			}
            return entityCollection;
		}
		
		/// <summary>
		/// Copy From Item(s) to the Target Table.
		/// </summary>
		/// <param name="entity">The <see cref="OrigenesTortaArticulos"/>.</param>
		public override OrigenesTortaArticulos Save(OrigenesTortaArticulos entity)
		{
			bool rollbackRequired;	
			TransactionManager transactionManager = null;
			
			try
			{
				// Get Provider / setup transaction if required.
				SqlNetTiersProvider reloadedProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackRequired, out reloadedProvider);

				reloadedProvider.OrigenesTortaArticulosProvider.Save(transactionManager, entity);
				
				// Save is reported to the sync service as "Update" even when the provider inserts
				// a new row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, rollbackRequired);
			}		
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);	
			
				// The exception has been caught...
				bool error = DomainUtil.HandleException(
					exc,
					layerExceptionPolicy);
				
				if (error)
				{
					throw;
				}
			}
			return entity;
		}

		/// <summary>
		/// Copiest From Item(s) to the Target Table.
		/// </summary>
		/// <param name="entityCollection">The <see cref="OrigenesTortaArticulos"/>.</param>
		public virtual TList<OrigenesTortaArticulos> Save(TList<OrigenesTortaArticulos> entityCollection)
		{
			bool rollbackRequired;
			TransactionManager transactionManager = null;

			try
			{		
				// Get Provider / setup transaction if required.
				SqlNetTiersProvider reloadedProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackRequired, out reloadedProvider);

				var entities = new List<EntityBase>();
                foreach (var entity in entityCollection) entities.Add(entity);
				
				reloadedProvider.OrigenesTortaArticulosProvider.Save(transactionManager, entityCollection);
				
				// Collection saves are also reported as "Update", whether each row was inserted or
				// updated.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				
				HandleTransactionCommit(transactionManager, rollbackRequired);
			}		
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);	
			
				// The exception has been caught...
				bool error = DomainUtil.HandleException(
					exc,
					layerExceptionPolicy);
				
				if (error)
				{
					throw;
				}
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a <see cref="OrigenesTortaArticulos"/> object from the data source.
		/// </summary>
		/// <param name="entity">The entity to delete.</param>
		public override bool Delete(OrigenesTortaArticulos entity)
        {
			bool returnResult = false;
			bool rollbackRequired;
			TransactionManager transactionManager = null;
			
            try
			{			
				// Get Provider / setup transaction if required.
				SqlNetTiersProvider reloadedProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackRequired, out reloadedProvider);
                
				returnResult = reloadedProvider.OrigenesTortaArticulosProvider.Delete(transactionManager, entity);
				
				// The entity is synced as deleted even when the provider returned false for it.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, rollbackRequired);
			}	
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);	

				// The exception has been caught...
				bool rethrow = DomainUtil.HandleException(
					exc,
					layerExceptionPolicy);
				
				if (rethrow)
				{
					throw;
				}
			}
			return returnResult;
        }
        
        /// <summary>
		/// Deletes a list of <see cref="OrigenesTortaArticulos"/> objects.
		/// </summary>
		/// <param name="entityCollection">The entityCollection.</param>
        public virtual TList<OrigenesTortaArticulos> Delete(TList<OrigenesTortaArticulos> entityCollection)
        {
			bool rollbackRequired;
			TransactionManager transactionManager = null;
			
			try
			{		
				// Get Provider / setup transaction if required.
				SqlNetTiersProvider reloadedProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackRequired, out reloadedProvider);

				var entities = new List<EntityBase>();
                foreach (var entity in entityCollection) entities.Add(entity);
				
				reloadedProvider.OrigenesTortaArticulosProvider.Delete(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				
				HandleTransactionCommit(transactionManager, rollbackRequired);
			}	
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);	
			
				// The exception has been caught...
				bool rethrow = DomainUtil.HandleException(
					exc,
					layerExceptionPolicy);
				
				if (rethrow)
				{
					throw;
				}
			}
            return entityCollection;
        }        
        
        /// <summary>
		/// 	Deletes a <see cref="OrigenesTortaArticulos"/> object from the data source.
		/// </summary>
		/// <param name="key">The <see cref="OrigenesTortaArticulosKey"/> of the <see cref="OrigenesTortaArticulos"/> object to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(OrigenesTortaArticulosKey key)
		{
			// Delegates to the id overload, so deletes made by key are not reported to the sync
			// service.
			return Delete(key.IdOrigenArticulo);
		}
		
		/// <summary>
		/// 	Deletes a <see cref="OrigenesTortaArticulos"/> object from the data source.
		/// </summary>
		/// <param name="_idOrigenArticulo">Id Origen Articulo</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
        ///		This method calls the Delete method in the Data Access Layer.
        /// </remarks>
		public virtual bool Delete(System.Int64 _idOrigenArticulo)
		{
			bool returnResult = false;
			bool rollbackRequired;
			TransactionManager transactionManager = null;
			
			try
			{
				// Get Provider / setup transaction if required.
				SqlNetTiersProvider reloadedProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackRequired, out reloadedProvider);
				// Unlike the entity overload, deleting by id makes no sync call, so the sync
				// service is not told about this removal.
				returnResult = reloadedProvider.OrigenesTortaArticulosProvider.Delete(transactionManager, _idOrigenArticulo);
				HandleTransactionCommit(transactionManager, rollbackRequired);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);	
			
				// The exception has been caught...
				bool rethrow = DomainUtil.HandleException(
					exc,
					layerExceptionPolicy);
				
				if (rethrow)
				{
					throw;
				}
			}
			return returnResult;
		}

		#endregion Save & Insert Methods
		
		#region Custom Methods
		
		
		#region DeepLoaded By FK Methods
		
		/// <summary>
		/// Gets <see cref="OrigenesTortaArticulos"/> object via its deep loaded members.
		/// </summary>
		/// <param name="_idOrigenArticulo">Id Origen Articulo</param>
		/// <param name="deep">If <c>True</c>, <see cref="EntityLocator"/> deep loaded properties are populated.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes">Types of child properties to exclude from a DeepLoad.</param>
		/// <returns>Returns a <see cref="OrigenesTortaArticulos"/> object.</returns>
        /// <remarks>
        ///     Only the <see cref="OrigenesTortaArticulos"/> object's foreign key entity properties are loaded.
		///		Use the <see cref="DeepLoad(TransactionManager, OrigenesTortaArticulos, bool, DeepLoadType, Type[])"/> to specify additional entities to load.
        ///		The loaded child entity objects are cached heuristically so that they don't have to be re-fetched if a required object.
        /// </remarks>
        /// <seealso cref="DeepLoad(TransactionManager, OrigenesTortaArticulos, bool, DeepLoadType, Type[])"/>
		public virtual OrigenesTortaArticulos DeepLoadByIdOrigenArticulo(System.Int64 _idOrigenArticulo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is read but not used afterwards.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			OrigenesTortaArticulos entity =  GetByIdOrigenArticulo(_idOrigenArticulo);
			// Deep loading is skipped when no row exists, and null is returned.
			if (entity != null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		#endregion DeepLoaded By FK methods
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="OrigenesTortaArticulos"/> object.
		/// </summary>
		/// <param name="entity"><see cref="OrigenesTortaArticulos"/> object to load.</param>
		public virtual void DeepLoad(OrigenesTortaArticulos entity)
		{
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="OrigenesTortaArticulos"/> object.
		/// </summary>
		/// <param name="entity"><see cref="OrigenesTortaArticulos"/> object to load.</param>
		/// <param name="deep">If <c>True</c>, <see cref="EntityLocator"/> deep loaded properties are populated.</param>
		/// <remarks>
		///		<see cref="IEntity"/> Properties that are 1-1 or 1-Many are objects that must be retrieved via a separate query
		///		using the primary key of the parent table. However, once they are loaded they will not be refreshed.
		///		The aforementioned scenario occurs when the entities have been cached, so that we don't have to make
		///		unneeded roundtrips to the database.
		/// </remarks>
		public virtual void DeepLoad(OrigenesTortaArticulos entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="OrigenesTortaArticulos"/> object.
		/// </summary>
		/// <param name="entity"><see cref="OrigenesTortaArticulos"/> object to load.</param>
		/// <param name="deep">If <c>True</c>, <see cref="EntityLocator"/> deep loaded properties are populated.</param>
		/// <param name="deepLoadType"> <see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes">Types of child properties to exclude or include in a DeepLoad.</param>
		/// <remarks>
		///		<see cref="IEntity"/> Properties that are 1-1 or 1-Many are objects that must be retrieved via a separate query
		///		using the primary key of the parent table. However, once they are loaded they will not be refreshed.
		///		The aforementioned scenario occurs when the entities have been cached, so that we don't have to make
		///		unneeded roundtrips to the database.
		///		<para>
        ///			Use the <c>DeepLoadType.IncludeChildren</c> parameter to explicitly exclude loading the listed child types.
        ///			Use the <c>DeepLoadType.ExcludeChildren</c> parameter to explicitly include loading the listed child types.
		///		</para>
		/// </remarks>
		public virtual void DeepLoad(OrigenesTortaArticulos entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider reloadedProvider = null;

			try
			{
				// Get Provider / setup transaction if required.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out reloadedProvider);
				// This read path has no commit; rollback happens only in the catch.
				reloadedProvider.OrigenesTortaArticulosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);	

				// The exception has been caught...
				bool rethrow = DomainUtil.HandleException(
					exc,
					layerExceptionPolicy);
				
				if (rethrow)
				{
					throw;
				}

			}
		}

		#endregion

		#region DeepLoad Collection Methods
		
		/// <summary>
		/// Deep Loads the <see cref="OrigenesTortaArticulos"/> objects.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="OrigenesTortaArticulos"/> objects to load.</param>
		public virtual void DeepLoad(TList<OrigenesTortaArticulos> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="OrigenesTortaArticulos"/> objects.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="OrigenesTortaArticulos"/> objects to load.</param>
		/// <param name="deep">If <c>True</c>, <see cref="EntityLocator"/> deep loaded properties are populated.</param>
		public virtual void DeepLoad(TList<OrigenesTortaArticulos> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="OrigenesTortaArticulos"/> objects.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="OrigenesTortaArticulos"/> objects to load.</param>
		/// <param name="deep">If <c>True</c>, <see cref="EntityLocator"/> deep loaded properties are populated.</param>
		/// <param name="deepLoadType"> <see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes">Types of child properties to exclude or include in a DeepLoad.</param>
		public override void DeepLoad(TList<OrigenesTortaArticulos> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider reloadedProvider = null;

			try
			{
				// Get Provider / setup transaction if required.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out reloadedProvider);
				reloadedProvider.OrigenesTortaArticulosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);	

				// The exception has been caught...
				bool rethrow = DomainUtil.HandleException(
					exc,
					layerExceptionPolicy);
				
				if (rethrow)
				{
					throw;
				}
			}
		}		
		
		#endregion
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="OrigenesTortaArticulos"/> object and all of child object whose keys have changed will be updated in the database .
		/// </summary>
		/// <param name="entity"><see cref="OrigenesTortaArticulos"/> object to save.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(OrigenesTortaArticulos entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Save the <see cref="OrigenesTortaArticulos"/> object and all of child object whose keys have changed will be updated in the database.
		/// </summary>
		/// <param name="entity"><see cref="OrigenesTortaArticulos"/> object to save.</param>
		/// <param name="deepSaveType"> <see cref="DeepSaveType "/>.</param>
		/// <param name="childTypes">Types of child properties to exclude or include in a DeepLoad.</param>
		/// <remarks>
		///		<para>
        ///			Use the <c>DeepSaveType.IncludeChildren</c> parameter to explicitly exclude saving the listed child types.
        ///			Use the <c>DeepSaveType.ExcludeChildren</c> parameter to explicitly include saving the listed child types.
		///		</para>
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(OrigenesTortaArticulos entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			TransactionManager transactionManager = null;
			bool rollbackRequired;
			
			SqlNetTiersProvider reloadedProvider = null;

			try
			{				
				// Get Provider / setup transaction if required.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackRequired, out reloadedProvider);
				// DeepSave makes no sync call, so changes saved this way are not passed on to the
				// sync service.
				returnResult = reloadedProvider.OrigenesTortaArticulosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
                // The commit depends on rollbackRequired, so a caller that already holds a
                // transaction stays in control of it.
                HandleTransactionCommit(transactionManager, rollbackRequired);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);	
			
				// The exception has been caught...
				bool rethrow = DomainUtil.HandleException(
					exc,
					layerExceptionPolicy);
				
				if (rethrow)
				{
					throw;
				}
			}
			return returnResult;
		}
		
		#endregion
		
		#region DeepSave Collection Methods
		

		/// <summary>
		/// Deep Saves the <see cref="OrigenesTortaArticulos"/> objects.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="OrigenesTortaArticulos"/> objects to save.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool DeepSave(TList<OrigenesTortaArticulos> entityCollection)
		{		
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// Deep Saves the <see cref="OrigenesTortaArticulos"/> objects.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="OrigenesTortaArticulos"/> objects to save.</param>
		/// <param name="childTypes">Types of child properties to exclude or include in a DeepLoad.</param>
		/// <param name="deepSaveType"> <see cref="DeepSaveType "/>.</param>
		/// <remarks>
		///		<para>
        ///			Use the <c>DeepSaveType.IncludeChildren</c> parameter to explicitly exclude saving the listed child types.
        ///			Use the <c>DeepSaveType.ExcludeChildren</c> parameter to explicitly include saving the listed child types.
		///		</para>
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>        
		public override bool DeepSave(TList<OrigenesTortaArticulos> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)

		{
			TransactionManager transactionManager = null;
			bool returnResult = false;
			bool rollbackRequired;
			SqlNetTiersProvider reloadedProvider = null;

			try
			{				
				// Get Provider / setup transaction if required.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackRequired, out reloadedProvider);
				// Same as the single-entity DeepSave: the whole collection is saved in one
				// transaction with no sync call.
				returnResult = reloadedProvider.OrigenesTortaArticulosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
                HandleTransactionCommit(transactionManager, rollbackRequired);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);	
			
				// The exception has been caught...
				bool rethrow = DomainUtil.HandleException(
					exc,
					layerExceptionPolicy);
				
				if (rethrow)
				{
					throw;
				}
			}
			
			return returnResult;
		}
		
		#endregion
		
		#endregion
	} // end class
	
	
} // end namespace
