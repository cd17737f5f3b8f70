using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An object representation of the 'AppModulo' table. [No description found]<br/>
	///</summary>
	[DataObject]
   [CLSCompliant(true)]
	public class AppModuloServiceBase : ServiceBase<AppModulo, AppModuloKey>, IEntityServiceModel
	{	
		#region Constructors
		
		public AppModuloServiceBase()
		{}

        #region CreateAppModulo
        /// <summary>
        /// Creates a new <see cref="AppModulo"/> instance.
        /// </summary>
        /// <param name="_idModulo"></param>
        /// <param name="_modulo"></param>
        /// <param name="_activo"></param>
        /// <remarks>
        /// Properties that are non-nullable and don't have a default value defined in the database must be supplied
        /// in this method. Failure to abide by this rule will cause a <see cref="SqlNullValueException"/> exception to
        /// be thrown when retrieving the type from the database.
        /// </remarks>
        public static AppModulo CreateAppModulo(Int32   _idModulo, System.String  _modulo, System.Boolean   _activo)
        {	
            AppModulo _appModulo = new AppModulo();			
			_appModulo.IdModulo = _idModulo;
			_appModulo.Modulo = _modulo;
			_appModulo.Activo = _activo;			
            return _appModulo;
        }
		#endregion CreateAppModulo
		
		#endregion Constructors
		
		#region AppModuloServiceBase methods
			
		
			
		/// <summary>
		///	Gets a AppModulo object from the DB by its primary key.
		/// </summary>	
        /// <returns>A <see cref="AppModulo"/> instance.</returns>
		public override AppModulo Get(AppModuloKey key)
		{	
            // Only IdModulo is taken from the key; a null key throws NullReferenceException before
            // any database access.
            return GetByIdModulo(key.IdModulo);
		}
		
		/// <summary>
		///	Gets a AppModulo object from the DB by its IdModulo index.
		/// </summary>	
        /// <returns>A <see cref="AppModulo"/> instance.</returns>
		public virtual AppModulo GetByIdModulo(System.Int32 _idModulo)
		{
			AppModulo entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider); 

				// Reads take no ownership flag and never commit; the setup only supplies the
				// provider and any ambient transaction.
				entity = dataProvider.AppModuloProvider.GetByIdModulo(transactionManager, _idModulo); 
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			// Null when no row matches, and also when an exception is swallowed by the exception
			// policy.
			return entity;
		}	
		#endregion	
		
		#region IEntityServiceModel Members
	
		/// <summary>
		/// Gets all instances of <see cref="AppModulo"/> objects from the DB.
		/// </summary>
        /// <remarks>
        /// To follow the <see cref="IEntityServiceModel"/> interface's signature.
        /// </remarks>
        /// <returns><see cref="IList"/> of <see cref="AppModulo"/>.</returns>
		public IList Get()
		{
			return GetAll();
		}
		
		
		/// <summary>
		/// Returns a new <see cref="AppModulo"/> object with its members initialized for data-binding.
		/// </summary>
        /// <remarks>
        /// To follow the <see cref="IEntityServiceModel"/> interface's signature.
        /// </remarks>
        /// <returns>A new <see cref="AppModulo"/> object.</returns>				
		public virtual object Add()
		{
            // The new instance is not saved here; it is written only through SaveEntity or Save.
            return AppService.Create<AppModulo>();
		}
		
		/// <summary>
		/// Save a <see cref="AppModulo"/> object to the DB.
		/// </summary>
		/// <remarks>
        /// To follow the <see cref="IEntityServiceModel"/> interface's signature.
        /// </remarks>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not an AppModulo.
			this.Save((AppModulo)entity);
		}
		
		/// <summary>
		/// Deletes a <see cref="AppModulo"/> object to the DB.
		/// </summary>
		/// <remarks>
        /// To follow the <see cref="IEntityServiceModel"/> interface's signature.
        /// </remarks>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((AppModulo)entity);
		}
		
		/// <summary>
		/// Cancel a <see cref="AppModulo"/> object to the DB.
		/// </summary>
		/// <remarks>
        /// To follow the <see cref="IEntityServiceModel"/> interface's signature.
        /// </remarks>
		public virtual void Cancel(object entity)
		{
            // Cancellation is delegated to AppService; no database call is made.
            AppService.CancelInstance(entity);
		}
		
		
		/// <summary>
		/// Returns a <see cref="AppModulo"/> object with a given primary key (for data-binding).
		/// </summary>
		/// <remarks>
        /// To follow the <see cref="IEntityServiceModel"/> interface's signature.
        /// </remarks>
        /// <returns>A <see cref="AppModulo"/> object.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null instead of an exception, so data-binding callers can pass an
			// empty selection.
			if (key == null)
				return null;

			// A boxed Int32 is used directly and skips the text round-trip below.
			if (key is Int32)
			{
				return GetByIdModulo((Int32)key);
			}
			
			Int32 IdModulo;
			// Any other key is parsed from its ToString() text; for example the string "42" or a
			// boxed Int16 7 both resolve, while "abc" or a value outside Int32 range returns null.
			if (Int32.TryParse(key.ToString(), out IdModulo))
			{
				return GetByIdModulo(IdModulo);
			}
			
			return null;
		}
		
		/// <summary>
		/// Search for a filtered and sorted list of <see cref="AppModulo"/> objects.
		/// </summary>
		/// <remarks>
        /// To follow the <see cref="IEntityServiceModel"/> interface's signature.
        /// </remarks>
        /// <returns>A <see cref="IList"/> of <see cref="AppModulo"/> objects.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// whereClause is assigned to FilterExpression as it is and handed to the provider; no
			// validation is done here.
			parameters.FilterExpression = whereClause;
			
			return Find(parameters, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof(AppModulo);
		}
		
		#endregion

		#region Custom Find Methods

		#region GetAll

        /// <summary>
        ///  Gets all rows from the datasource.
        /// </summary>
        /// <returns><see cref="TList`1"/> of all rows in the datasource.</returns>
		public override TList<AppModulo> GetAll()
		{
			TList<AppModulo> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider); 

				entityList = dataProvider.AppModuloProvider.GetAll(transactionManager);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);

				// Whether the exception is rethrown depends on layerExceptionPolicy; when it is
				// swallowed the method returns the null it started with, so callers must check for
				// null as well as catch.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) 
				{						
					throw;
				}
			}
			
			return entityList;
		}
		
		#endregion GetAll

		#region Find By Methods
		
		/// <summary>
		/// Find rows in the datasource that match the specified criteria.
		/// </summary>
		/// <param name="whereClause">Specified the condition to match for the returned data.</param>
		/// <returns><see cref="TList`1"/> instance.</returns>
        public virtual TList<AppModulo> Find(string whereClause)
		{
            // The cast relies on Search returning the TList built by Find(parameters, orderBy); a
            // null orderBy leaves the order to the provider.
            return (TList<AppModulo>)Search(whereClause, null);
		}
		
		/// <summary>
		/// Find rows in the datasource that match the specified criteria.
		/// </summary>
        /// <param name="parameters"><see cref="IFilterParameterCollection"/> - A collection of parameters.</param>
        /// <returns><see cref="TList`1"/> instance.</returns>
        public virtual TList<AppModulo> Find(IFilterParameterCollection parameters)
        {
            // The (string) cast picks the orderBy overload, because a bare null would be ambiguous
            // between overloads.
            return Find(parameters, (string)null);
        }
		
		/// <summary>
		/// Find rows in the datasource that match the specified criteria.
		/// </summary>
        /// <param name="parameters"><see cref="IFilterParameterCollection"/> - A collection of parameters.</param>
        /// <param name="orderBy">Specifies the sort criteria for the rows in the DataTable.</param>
		/// <returns><see cref="TList`1"/> instance.</returns>
        public virtual TList<AppModulo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<AppModulo> entityList = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider); 

				entityList = dataProvider.AppModuloProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			
			return entityList;
		}
		#endregion

		#region Insert Methods

        /// <summary>
		/// Inserts a <see cref="AppModulo"/> object in the datasource.
        /// </summary>
        /// <param name="entity"><see cref="AppModulo"/> instance.</param>
		/// <returns>Returns true if operation is successful otherwise, false.</returns>
		public override bool Insert(AppModulo entity)
		{
			System.Boolean returnResult = false;
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out dataProvider); 

				returnResult = dataProvider.AppModuloProvider.Insert(transactionManager, entity);
                // The sync service is optional: the null-conditional call skips sync when none is
                // registered. Sync runs before the commit, so an exception thrown by Sync rolls
                // back the insert that just succeeded.
                AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Insert");
				// Commits only when this call opened the transaction (isTransactionOwner); inside
				// a caller's transaction the commit is left to the caller.
				HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Stays false when the provider reports failure, and also when an exception was
			// swallowed by the exception policy.
			return returnResult;
		}
		
		/// <summary>
		/// Inserts a list of AppModulo objects in the datasource.
		/// </summary>
        /// <param name="entityCollection"><see cref="List`1"/> of <see cref="AppModulo"/> instance.</param>
        /// <returns>Returns the list of new <see cref="AppModulo"/> objects.</returns>
		public virtual TList<AppModulo> Insert(TList<AppModulo> entityCollection)
		{
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out dataProvider); 
                // The entities are copied into a List<EntityBase> because Sync takes a list of the
                // base type, which TList<AppModulo> is not. The copy is built before the provider
                // call, so Sync receives the same instances after the insert has run on them.
                List<EntityBase> parameter = new List<EntityBase>();
				foreach(AppModulo entity in entityCollection)
				{
                    parameter.Add(entity);
				}

                dataProvider.AppModuloProvider.Insert(transactionManager, entityCollection);
                // One Sync call covers the whole batch; an empty collection still produces a call
                // with an empty list.
                AltrixApp.Services.Get<ISyncService>()?.Sync(parameter, "Insert");
				HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same collection is returned whether the insert succeeded or an exception was
			// swallowed, so a returned list does not prove the rows were written.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		
        /// <summary>
        /// Updates the specified entity.
        /// </summary>
        /// <param name="entity"><see cref="AppModulo"/> instance.</param>
		/// <returns>Returns true if operation is successful otherwise, false.</returns>
		public override bool Update(AppModulo entity)
		{
			System.Boolean returnResult = false;
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out dataProvider); 
						
				// As with Insert, Sync runs between the provider call and the commit, so a failing
				// Sync rolls back the update.
				returnResult = dataProvider.AppModuloProvider.Update(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// Updates a list of AppModulo objects.
		/// </summary>
        /// <param name="entityCollection"><see cref="List`1"/> of <see cref="AppModulo"/> instance.</param>
		/// <returns>Returns the list of modified <see cref="AppModulo"/> objects.</returns>
		public virtual TList<AppModulo> Update(TList<AppModulo> entityCollection)
		{
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out dataProvider); 
                List<EntityBase> parameter = new List<EntityBase>();
				foreach(AppModulo entity in entityCollection)
				{
                    parameter.Add(entity);
				}
					
				dataProvider.AppModuloProvider.Update(transactionManager, entityCollection);
                // The whole batch is reported as "Update" in one call after the provider has
                // updated every row.
                AltrixApp.Services.Get<ISyncService>()?.Sync(parameter, "Update");
                HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		#endregion
		#region Save Methods

        /// <summary>
        /// Saves the specified entity.
        ///	SqlProviderBase will call the update method only if the entity is Dirty.
        /// </summary>
        /// <param name="entity"><see cref="AppModulo"/> instance.</param>
		/// <returns>Returns the saved object.</returns>
		public override AppModulo Save(AppModulo entity)
		{
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out dataProvider); 

				// The provider decides whether to insert or update, yet Sync is always told
				// "Update", even when the entity is new and gets inserted.
				dataProvider.AppModuloProvider.Save(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
                HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same instance is returned after the provider has worked on it; no new object is
			// created.
			return entity;
		}
		
		/// <summary>
		/// Updates a list of AppModulo objects if it is Dirty.
		/// </summary>
        /// <param name="entityCollection"><see cref="List`1"/> of <see cref="AppModulo"/> instance.</param>
		/// <returns>Returns the modified <see cref="AppModulo"/> object.</returns>
		public virtual TList<AppModulo> Save(TList<AppModulo> entityCollection)
		{
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out dataProvider);
                List<EntityBase> parameter = new List<EntityBase>();
				foreach(AppModulo entity in entityCollection)
				{
				    parameter.Add(entity);
				}

				dataProvider.AppModuloProvider.Save(transactionManager, entityCollection);
                // The batch is always reported as "Update", whatever mix of inserts and updates
                // the provider performed.
                AltrixApp.Services.Get<ISyncService>()?.Sync(parameter, "Update");
                HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		 #endregion
		
		#region Delete Methods
		
        /// <summary>
		/// Deletes a <see cref="AppModulo"/> object from the datasource.
        /// </summary>
        /// <param name="entity"><see cref="AppModulo"/> instance.</param>
		/// <returns>Returns true if operation is successful otherwise, false.</returns>
		public override bool Delete(AppModulo entity)
		{
			System.Boolean returnResult = false;
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out dataProvider); 

				returnResult = dataProvider.AppModuloProvider.Delete(transactionManager, entity);
                // Sync is given the entity after its row has been deleted, so the sync service
                // sees an entity whose row is already gone.
                AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Delete");
				HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// Deletes a list of AppModulo objects.
		/// </summary>
        /// <param name="entityCollection"><see cref="List`1"/> of <see cref="AppModulo"/> instance.</param>
		/// <returns>Returns the list of deleted <see cref="AppModulo"/> objects.</returns>
		public virtual TList<AppModulo> Delete(TList<AppModulo> entityCollection)
		{
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out dataProvider);
                List<EntityBase> parameter = new List<EntityBase>();
				foreach(AppModulo entity in entityCollection)
				{
                    parameter.Add(entity);
                }

                dataProvider.AppModuloProvider.Delete(transactionManager, entityCollection);
                // One "Delete" call covers the batch; the list was built before the deletion ran.
                AltrixApp.Services.Get<ISyncService>()?.Sync(parameter, "Delete");
				HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}

		#region  Key based Methods


        /// <summary>
        ///  Deletes a AppModulo object from the datasource.
        /// </summary>
        /// <param name="key"><see cref="AppModuloKey"/> instance.</param>
        /// <returns>Returns true if operation is successful otherwise, false.</returns>
        public bool Delete(AppModuloKey key)
		{
			// Delegates to the id overload, so deleting by key takes the same path as deleting by
			// id.
			return Delete(key.IdModulo);
		}
		
        /// <summary>
        ///  Deletes a AppModulo object from the datasource.
        /// </summary>
        /// <param name="_idModulo">The IdModulo who will be deleted.</param>
		/// <returns>Returns true if operation is successful otherwise, false.</returns>
		public virtual bool Delete(System.Int32 _idModulo)
		{
			System.Boolean returnResult = false;
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out dataProvider);
				// This path has no entity instance to pass to Sync, so deletions by id are never
				// reported to the sync service.
				returnResult = dataProvider.AppModuloProvider.Delete(transactionManager, _idModulo);
				HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		#endregion
	
		#endregion Delete Methods
		
		#region DeepLoad Methods
		
        #region DeepLoadByIdModulo

        /// <summary>
        ///  Gets records from the datasource based on the supplied foreign-key search criteria.
        /// <remarks>
        /// The restriction will depend on the given deepLoadType and the relational depth defined in the Type.
        /// Operation is equivalent to invoking DeepLoad() and iterating through the collection to call DeepLoad() on
        /// each item in the collection to retrieve the related data.
        /// </remarks>
        /// </summary>
        /// <returns><see cref="AppModulo"/> instance.</returns>
        public virtual AppModulo DeepLoadByIdModulo(System.Int32 _idModulo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            // isTransactionOwner is computed here but not used; GetByIdModulo and DeepLoad each
            // set up their own transaction handling.
            bool isTransactionOwner = ConnectionScope.Current.HasTransaction;
            AppModulo entity = GetByIdModulo(_idModulo);
			// A missing row gives null, and null is returned without attempting a deep load.
			if(entity != null)
            {
			    DeepLoad(entity, deep, deepLoadType, childTypes);
            }
			
			return entity;
		}
		#endregion DeepLoadByIdModulo
		
		#region DeepLoad

        /// <summary>
        /// Deep Loads the <see cref="AppModulo"/> object.
        ///	Recursively loads the intance of the supplied object as defined by the predefined set of rules defined for DeepLoadType.IncludeChildren,
        /// by calling the associated deep load method with default parameters.
        /// <remarks>
        /// Only the parent and top level children are retrieved with this operation.
        /// </remarks>
        /// </summary>
        /// <param name="entity"><see cref="AppModulo"/> instance.</param>
        public virtual void DeepLoad(AppModulo entity)
        {
            // Type.EmptyTypes means no child types are named, so DeepLoadType.IncludeChildren
            // alone decides which children are loaded.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }
		
        /// <summary>
        /// Deep Loads the <see cref="AppModulo"/> object.
        ///	Recursively loads the intance of the supplied object as defined by the predefined set of rules defined for DeepLoadType.IncludeChildren,
        /// by calling the associated deep load method with default parameters.
        /// <remarks>
        /// Only the parent and top level children are retrieved with this operation.
        /// </remarks>
        /// </summary>
        /// <param name="entity"><see cref="AppModulo"/> instance.</param>
		/// <param name="deep">Ignored in this implementation, used when directed by a business rule.</param>
        public virtual void DeepLoad(AppModulo entity, bool deep)
        {
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }
        #endregion DeepLoad

		#region DeepLoad by DeepLoadType
		
		
        /// <summary>
        /// Deep Loads the <see cref="AppModulo"/> object.
        ///	Recursively loads the supplied object as defined by the predefined set of rules defined for the specified DeepLoadType parameter.
        /// </summary>
        /// <param name="entity"><see cref="AppModulo"/> instance.</param>
		/// <param name="deep">Ignored in this implementation, used when directed by a business rule.</param>
        /// <param name="deepLoadType">The <see cref="DeepLoadType"/> defaults to <see cref="DeepLoadType.IncludeChildren"/>.</param>
        /// <param name="childTypes"><see cref="Type"/> array defining child <see cref="EntityBase"/> types allowed for deep loading. Takes precedence over DeepLoadType.</param>
        public virtual void DeepLoad(AppModulo entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			// Loading runs without isTransactionOwner and without a commit: only reads happen, and
			// a rollback is attempted only on failure.
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
                // The entity is filled in place; nothing is returned, so callers keep using their
                // own reference.
                dataProvider.AppModuloProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
        }
		
		
		/// <summary>
        /// Deep Loads the <see cref="List`1"/> of <see cref="AppModulo"/> object.
        ///	Recursively loads the collection of <see cref="AppModulo"/> objects as defined by the predefined set of rules defined for DeepLoadType.IncludeChildren,
        /// by calling the associated deep load method with default parameters.
        /// <remarks>
        /// Only the parent and top level children are returned with this operation.
        /// </remarks>
        /// </summary>
        /// <param name="entityCollection"><see cref="List`1"/> of <see cref="AppModulo"/> instance.</param>
        public virtual void DeepLoad(TList<AppModulo> entityCollection)
        {
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }
		
        /// <summary>
        /// Deep Loads the <see cref="List`1"/> of <see cref="AppModulo"/> object.
        ///	Recursively loads the collection of <see cref="AppModulo"/> objects as defined by the predefined set of rules defined for DeepLoadType.IncludeChildren,
        /// by calling the associated deep load method with default parameters.
        /// <remarks>
        /// Only the parent and top level children are returned with this operation.
        /// </remarks>
        /// </summary>
        /// <param name="entityCollection"><see cref="List`1"/> of <see cref="AppModulo"/> instance.</param>
		/// <param name="deep">Ignored in this implementation, used when directed by a business rule.</param>
        public virtual void DeepLoad(TList<AppModulo> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Loads the <see cref="List`1"/> of <see cref="AppModulo"/> object.
        ///	Recursively loads the collection of <see cref="AppModulo"/> objects as defined by the predefined set of rules defined for the specified DeepLoadType parameter.
        /// </summary>
        /// <param name="entityCollection"><see cref="List`1"/> of <see cref="AppModulo"/> instance.</param>
		/// <param name="deep">Ignored in this implementation, used when directed by a business rule.</param>
        /// <param name="deepLoadType">The <see cref="DeepLoadType"/> defaults to <see cref="DeepLoadType.IncludeChildren"/>.</param>
        /// <param name="childTypes"><see cref="Type"/> array defining child <see cref="EntityBase"/> types allowed for deep loading. Takes precedence over DeepLoadType.</param>
        public override void DeepLoad(TList<AppModulo> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
                // Related data is loaded into every item of the collection in one provider call.
                dataProvider.AppModuloProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
        }
		#endregion
		#endregion DeepLoad Methods

        #region DeepSave Methods

        /// <summary>
        /// Deep Save the entire object graph of the <see cref="AppModulo"/> object with criteria based of DeepSaveType.IncludeChildren.
        ///	Recursively saves the <see cref="AppModulo"/> object and its related child properties as defined by the predefined set of rules defined for DeepSaveType.IncludeChildren,
		///	by calling the associated deep save method with default parameters.
        /// </summary>
        /// <param name="entity"><see cref="AppModulo"/> instance.</param>
		/// <returns>Returns true if operation is successful otherwise, false.</returns>
		public override bool DeepSave(AppModulo entity)
		{	
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

        /// <summary>
        /// Deep Save the entire object graph of the <see cref="AppModulo"/> object  with criteria based of the specified DeepSaveType.IncludeChildren.
        ///	Recursively  saves the <see cref="AppModulo"/> object and its related child properties as defined by the predefined set of rules defined for the specified DeepSaveType parameter.
        /// </summary>
        /// <param name="entity"><see cref="AppModulo"/> instance.</param>
        /// <param name="deepSaveType">The <see cref="DeepSaveType"/> defaults to <see cref="DeepSaveType.IncludeChildren"/>.</param>
        /// <param name="childTypes"><see cref="Type"/> array defining child <see cref="EntityBase"/> types allowed for deep saving. Takes precedence over DeepSaveType.</param>
		/// <returns>Returns true if operation is successful otherwise, false.</returns>
		public override bool DeepSave(AppModulo entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			System.Boolean returnResult = false;
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
						
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out dataProvider); 
				// DeepSave is not reported to the sync service, unlike Save, so changes to the
				// graph made here are not synced.
				returnResult = dataProvider.AppModuloProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
        }

        /// <summary>
        /// Deep Save the entire object graph of the <see cref="List`1"/> of <see cref="AppModulo"/> object with criteria based of DeepSaveType.IncludeChildren.
        ///	Recursively saves the collection of <see cref="AppModulo"/> objects and its related child collections as defined by the predefined set of rules defined for DeepSaveType.IncludeChildren,
		///	by calling the associated deep save method with default parameters.
        /// </summary>
        /// <param name="entityCollection"><see cref="List`1"/> of <see cref="AppModulo"/> instance.</param>
		/// <returns>Returns true if operation is successful otherwise, false.</returns>
		public virtual bool DeepSave(TList<AppModulo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

        /// <summary>
        /// Deep Save the entire object graph of the <see cref="List`1"/> of <see cref="AppModulo"/> object with criteria based of the specified DeepSaveType.IncludeChildren.
        ///	Recursively saves the collection of <see cref="AppModulo"/> objects and its related child collections as defined by the predefined set of rules defined for the specified DeepSaveType parameter.
        /// </summary>
        /// <param name="entityCollection"><see cref="List`1"/> of <see cref="AppModulo"/> instance.</param>
        /// <param name="deepSaveType">The <see cref="DeepSaveType"/> defaults to <see cref="DeepSaveType.IncludeChildren"/>.</param>
        /// <param name="childTypes"><see cref="Type"/> array defining child <see cref="EntityBase"/> types allowed for deep saving. Takes precedence over DeepSaveType.</param>
		/// <returns>Returns true if operation is successful otherwise, false.</returns>
		public override bool DeepSave(TList<AppModulo> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			System.Boolean returnResult = false;
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
						
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out dataProvider); 
				// The result is the provider's single boolean for the whole collection and does
				// not say which items failed.
				returnResult = dataProvider.AppModuloProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
        }
        #endregion DeepSave Methods		
		#endregion
	} // end class
} // end namespace
