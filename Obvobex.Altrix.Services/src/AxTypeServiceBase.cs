#region Imports
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Mail;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Provides service methods for the <see cref="Obvobex.Altrix.Services.AxTypeService"/> entity
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class AxTypeServiceBase : ServiceBase<AxType,AxTypeKey>, IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		///		Initializes the class
		/// </summary>
		public AxTypeServiceBase()
		{

		}

		#endregion Constructors

		#region Create

		/// <summary>
		///		Creates a new <see cref="Obvobex.Altrix.Model.AxType"/> instance.
		/// </summary>
		/// <param name="_idSysAxType"></param>
		/// <param name="_typeName"></param>
		/// <param name="_typeDescription"></param>
		/// <param name="_idSysInternal"></param>
		/// <param name="_idSysAxTypeCategory"></param>
		/// <param name="_idSysAxBaseType"></param>
		/// <param name="_internalTypeName"></param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.AxType"/>.</returns>
		public static AxType CreateAxType(int _idSysAxType, string _typeName, string _typeDescription, bool _idSysInternal, System.Nullable<int> _idSysAxTypeCategory, System.Nullable<int> _idSysAxBaseType, string _internalTypeName)
		{
			// Copies each argument onto a new entity and nothing more. Nothing is read from or
			// written to the datasource, and no value is checked, so a caller that wants the row
			// stored must pass the result to Insert or Save.
			AxType axType = new AxType();
			axType.IdSysAxType = _idSysAxType;
			axType.TypeName = _typeName;
			axType.TypeDescription = _typeDescription;
			axType.IdSysInternal = _idSysInternal;
			axType.IdSysAxTypeCategory = _idSysAxTypeCategory;
			axType.IdSysAxBaseType = _idSysAxBaseType;
			axType.InternalTypeName = _internalTypeName;
			return axType;
		}
		#endregion Create

        #region Queries
		#region GetByIdSysAxBaseType

		/// <summary>
		///		Gets a <see cref="T:TList<AxType>"/> instance based on the <c>IdSysAxBaseType</c> foreign key.
		/// </summary>
		/// <returns>
		///     A <see cref="T:TList<AxType>"/> instance.
		/// </returns>

		public virtual TList<AxType> GetByIdSysAxBaseType(System.Nullable<int> _idSysAxBaseType)
		{
			// Stays null if the lookup throws and the exception policy says not to rethrow, so
			// callers must handle a null list as well as an empty one.
			TList<AxType> list = null;
			TransactionManager transactionManager = null; SqlNetTiersProvider currentProvider = null;

			try
			{
				// Sets up the transaction and hands back the provider through the out parameter.
				// The provider is null until this call returns, so nothing may use it before this
				// line.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Wrapping the provider result in a new TList gives the caller its own list
				// object. A null foreign key value is passed through to the provider as it is.
				list = new TList<AxType>(currentProvider.AxTypeProvider.GetByIdSysAxBaseType(transactionManager, _idSysAxBaseType));
			}
			catch (Exception exp)
			{
				// Rollback comes first so that an open transaction is not left behind whether or
				// not the exception is rethrown.
				base.HandleTransactionRollback(transactionManager);
				// The layer policy decides whether to rethrow. When it returns false, the
				// exception is swallowed and the method falls through to return its initial value.
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) {
					throw;
				}
			}

			#region Derived part
			#endregion Derived part

			return list;
		}
		#endregion

		#region GetByIdSysAxTypeCategory

		/// <summary>
		///		Gets a <see cref="T:TList<AxType>"/> instance based on the <c>IdSysAxTypeCategory</c> foreign key.
		/// </summary>
		/// <returns>
		///     A <see cref="T:TList<AxType>"/> instance.
		/// </returns>

		public virtual TList<AxType> GetByIdSysAxTypeCategory(System.Nullable<int> _idSysAxTypeCategory)
		{
			// Stays null if the lookup throws and the policy swallows the exception.
			TList<AxType> list = null;
			TransactionManager transactionManager = null; SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Same pattern as the base type lookup, but filtered on the category foreign key.
				// A null value is passed to the provider unchanged.
				list = new TList<AxType>(currentProvider.AxTypeProvider.GetByIdSysAxTypeCategory(transactionManager, _idSysAxTypeCategory));
			}
			catch (Exception exp)
			{
				// Roll back before the policy check so that a swallowed exception does not leave a
				// transaction open.
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) {
					throw;
				}
			}

			#region Derived part
			#endregion Derived part

			return list;
		}
		#endregion

		#region GetByIdSysAxType
		/// <summary>
		///		Returns an instance of <see cref="Obvobex.Altrix.Model.AxType"/> based on the key.
		/// </summary>
		/// <param name="key"><see cref="Obvobex.Altrix.Model.AxTypeKey"/> instance that will be used to load the entity from the datasource.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.AxType"/> instance.</returns>
		public override AxType Get(AxTypeKey key)
        {
			// Only the single key field is read. A null key throws here, before any transaction is
			// set up.
			return GetByIdSysAxType(key.IdSysAxType);
		}


		/// <summary>
		///		Returns an instance of <see cref="Obvobex.Altrix.Model.AxType"/>.
		/// </summary>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.AxType"/> instance.</returns>
		public virtual AxType GetByIdSysAxType(int _idSysAxType)
		{
			// Stays null when no row matches, or when an exception is swallowed by the policy.
			// Callers cannot tell these two cases apart from the return value.
			AxType entity = null;
			TransactionManager transactionManager = null; SqlNetTiersProvider currentProvider = null;

			try
			{
				// This read path uses the setup overload without isTxCompleted and never commits.
				// Commit is left to whoever owns the transaction.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				entity = currentProvider.AxTypeProvider.GetByIdSysAxType(transactionManager, _idSysAxType);

			}
			catch (Exception exp)
			{
				// Rollback runs even for read failures, so a failed read can undo work done
				// earlier in a shared transaction.
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) {
					throw;
				}
			}

			#region Derived part
			#endregion Derived part

			return entity;
		}
		#endregion

		#endregion

		#region IEntityServiceModel interface
		
		/// <summary>
		///		Returns a list of <see cref="Obvobex.Altrix.Model.AxType"/> instances.
		///		This method is equivalent to the GetAll of other services.
		///		It's used to support the IEntityServiceModel interface.
		/// </summary>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.AxType"/> instance.</returns>
		public IList Get()
        {
			// Returns the typed TList as a plain IList so the interface stays non-generic. It is
			// null if GetAll swallowed an exception.
			return GetAll();
		}

		/// <summary>
		///		Creates a new , saves it in the datasource and returns the instance as an object.
		/// </summary>
		/// <returns>Returns a usable object for the AxType entity.</returns>
		public virtual object Add()
		{
			// The instance comes from AppService, and nothing in this method stores it in the
			// datasource.
			return AppService.Create<AxType>();
		}

		/// <summary>
		///		Saves the <see cref="Obvobex.Altrix.Model.AxType"/> instance in the datasource.
		/// </summary>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.AxType"/> instance.</returns>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not an AxType. A null
			// argument reaches Save as null.
			Save((AxType)entity);
		}


		/// <summary>
		///		Deletes the <see cref="Obvobex.Altrix.Model.AxType"/> instance from the datasource.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AxType"/> instance that will be deleted.</param>
		/// <returns>Returns true if the instance was deleted.</returns>
		public bool DeleteEntity(object entity)
		{
			// The same cast rule applies here. The entity-based Delete runs and reports the change
			// for synchronisation.
			return Delete((AxType)entity);
		}

		/// <summary>
		///		Cancel the changes made with the <see cref="Obvobex.Altrix.Model.AxType"/> instance in memory.
		///		Only available with services that implement caching.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AxType"/> instance that will be used to execute the Cancel command.</param>
		public virtual void Cancel(object entity)
		{
			// All handling of the entity is passed to AppService. This method keeps no state of
			// its own.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		///		Return the <see cref="Obvobex.Altrix.Model.AxType"/> instance that uses the given id as primary key.
		/// </summary>
		/// <param name="key"><see cref="Obvobex.Altrix.Model.AxType"/> instance id, simple or composed.</param>
		public object GetByPrimaryKey(object key)
        {
			// A null key yields null rather than an exception, so callers cannot tell a missing
			// key from a missing row.
			if (key == null)
				return null;

			// Only used when the key is not already a boxed int.
			int _idSysAxType_temp;
			// A boxed int is used directly. Any other type is converted with ToString and parsed.
			// For example, the string "42" loads id 42, while "4.2" or "abc" fails to parse and
			// returns null without touching the datasource.
			if (key is int)
				return GetByIdSysAxType((Int32)key);
			else
				if (Int32.TryParse(key.ToString(), out _idSysAxType_temp))
					return GetByIdSysAxType(_idSysAxType_temp);
				else
					return null;
        }

        /// <summary>
        ///Returns a list of <see cref="Obvobex.Altrix.Model.AxType"/> instances.
        ///Use a where clause but creates a default instance of IFilterParameterCollection.
        /// </summary>
        /// <param name="whereClause">The filter to extract the desired entities.</param> 
        /// <param name="orderBy">The properties names and the sorting. Ex: "name desc, age asc"</param> 
        public IList Search(string whereClause, string orderBy)
        {
            // Each call gets a new parameter collection holding only the raw filter text, so no
            // typed parameters go with the where clause.
            SqlFilterParameterCollection param = new SqlFilterParameterCollection();

            // The where clause is passed through as text. It is not checked or parameterised here.
            param.FilterExpression = whereClause;
            // Calls the Find overload that takes IFilterParameterCollection and orderBy. A null
            // orderBy leaves the ordering to the provider.
            return Find(param, orderBy);
        }

        /// <summary>
        /// Returns the Type of .
        /// </summary>
        public Type GetEntityType()
        {
            // Lets non-generic callers of IEntityServiceModel learn the entity type without
            // holding an instance.
            return typeof(AxType);
        }
		#endregion

		#region GetAll

		/// <summary>
		/// 	Returns all rows from the AxType table.
		/// </summary>
		/// <returns>Returns a typed collection of AxType objects.</returns>
		public override TList<AxType> GetAll()
		{
			// Stays null if the read throws and the policy swallows the exception.
			TList<AxType> rows = null;
			TransactionManager transactionManager = null; SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Loads every row in the table in one call, so the result grows with the table.
				rows = currentProvider.AxTypeProvider.GetAll(transactionManager);

			}
			catch (Exception exp)
			{
				// Roll back before deciding whether to rethrow.
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) {
					throw;
				}
			}

			#region GetAll part
			#endregion

			return rows;
		}
		#endregion
		
		#region Find
		
        /// <summary>
        ///	Gets a list of <see cref="Obvobex.Altrix.Model.AxType"/> using a where string. Instantiates a filter parameter collection by himself.
        /// </summary>
        /// <param name="whereClause"></param>
        /// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.AxType"/> objects.</returns>
		public virtual TList<AxType> Find(string whereClause)
		{
			// The cast works because Search returns the TList from Find. It would fail if Search
			// were changed to return any other IList type.
			return (TList<AxType>)Search(whereClause, null);
		}


		/// <summary>
		///	Gets a list of <see cref="Obvobex.Altrix.Model.AxType"/> using a less restrictive IFilterParameterCollection. 
		///	This is usefull to create filters separated from the repository layer.
		/// </summary>
		/// <param name="parameters"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.AxType"/> objects.</returns>
		public virtual TList<AxType> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the (parameters, orderBy) overload. Without it, the call
			// would be ambiguous between overloads that take a null reference.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		///		Gets a page list of <see cref="Obvobex.Altrix.Model.AxType"/> using a less restrictive IFilterParameterCollection. 
		///		This is usefull to create filters separated from the repository layer.
		///		This methos also support server paging and returns the number of total rows.
		/// </summary>
		/// <param name="parameters"></param>
		/// <param name="orderBy"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.AxType"/> objects.</returns>
		public virtual TList<AxType> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// The provider is assigned only through the out parameter of the setup call.
			TransactionManager transactionManager = null; SqlNetTiersProvider currentProvider = null;
			// Stays null if the query throws and the policy swallows the exception.
			TList<AxType> rows = null;

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Ordering is applied by the provider. With a null orderBy, the row order is
				// whatever the provider returns.
				rows = currentProvider.AxTypeProvider.Find(transactionManager, parameters, orderBy);

			}
			catch (Exception exp)
			{
				// Roll back before the policy check.
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) {
					throw;
				}
			}

			#region Find part
			#endregion

			return rows;
		}
		#endregion


		#region Insert methods
		/// <summary>
		///	Inserts a  object in the datasource.
		/// </summary>
		/// <param name="entity"> The  object to insert.</param>
		/// <returns>Returns a boolean value indicating if the operation succeeded.</returns>
		public override bool Insert(AxType entity)
		{
			// Stays false if the insert throws and the exception is swallowed.
			bool result = false;
			// Tells the commit step whether this call started the transaction, so that a
			// transaction opened by an outer caller is not committed here.
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider currentProvider = null;
				// open the connection and begin transaction
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, 
					out isTxCompleted, out currentProvider);
				// The insert runs inside the transaction, so a failure in the sync call below
				// rolls it back as well.
				result = currentProvider.AxTypeProvider.Insert(transactionManager, entity);

				// Synchronisation runs only when a sync service is registered, and it runs before
				// commit. A sync exception therefore undoes the insert.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// Commits last, after both the write and the sync report have succeeded.
				this.HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (Exception exp)
			{
				// rollback transaction if its not yet completed
				this.HandleTransactionRollback(transactionManager);
					// If the policy swallows the exception, the method returns false.
					if (DomainUtil.HandleException(exp, layerExceptionPolicy)) {
					throw;
				}
			}

			#region Insert method UserCode
			#endregion

			// Returns the provider's result, or false after a swallowed exception.
			return result;
		}
		

		/// <summary>
		///	Inserts a TList&lt;AxType&gt; connected to the current transaction into the datasource.
		/// </summary>
		/// <param name="entity"> The  object to insert.</param>
		/// <returns>Returns a boolean value indicating if the operation succeeded.</returns>
		public virtual TList<AxType> Insert(TList<AxType> entityCollection)
		{
			// Passed to the commit step so that an outer caller's transaction is left for that
			// caller to commit.
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider = null;
				// open the connection and begin transaction
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, 
					out isTxCompleted, out currentProvider);
				// Copies the items into a List of EntityBase because the sync call takes that
				// type. The copy is made before the provider call.
				List<EntityBase> entityList = new List<EntityBase>();
				// Throws InvalidCastException if an item is not an EntityBase, and
				// NullReferenceException if the collection is null. Both happen before any row is
				// written.
				foreach (EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}
				// The provider's return value is ignored, so success is not reported back to the
				// caller.
				currentProvider.AxTypeProvider.Insert(transactionManager, entityCollection);

				// The whole batch is reported in one sync call. An empty collection still produces
				// a call with an empty list.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Insert");

				// Commit happens only after the batch and its sync report have succeeded.
				this.HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (Exception exp)
			{
				// rollback transaction if its not yet completed
				this.HandleTransactionRollback(transactionManager);
					// A swallowed exception still returns the collection, so getting it back does
					// not show that the insert succeeded.
					if (DomainUtil.HandleException(exp, layerExceptionPolicy)) {
					throw;
				}
			}
			
			#region InsertCollection method UserCode
			#endregion
			
			// Returns the same collection object that was passed in, not a copy.
			return entityCollection;
		}
		#endregion


		#region Update Methods		
		/// <summary>
		/// 	Saves the  object in the datasource.
		///		The primary key(s) must be correctly set to avoid caching issues.
		/// </summary>
		/// <param name="entity"> The  object to update.</param>
		/// <returns>Returns a boolean value indicating if the operation succeeded.</returns>
		public override bool Update(AxType entity)
		{
			// Stays false on a swallowed exception.
			bool result = false;
			// Stops this method from committing a transaction that an outer caller owns.
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider = null;
				// open the connection and begin transaction
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, 
					out isTxCompleted, out currentProvider);
				// The update and the sync below share one transaction.
				result = currentProvider.AxTypeProvider.Update(transactionManager, entity);

				// The sync report goes out before commit, so a sync failure rolls back the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				// Commit is the last step in the try block.
				this.HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (Exception exp)
			{
				// rollback transaction if its not yet completed
				this.HandleTransactionRollback(transactionManager);
					// If the policy swallows the exception, the method returns false.
					if (DomainUtil.HandleException(exp, layerExceptionPolicy)) {
					throw;
				}
			}
			
			#region Update Methods UserCode
			#endregion
				
			// Returns the provider's result, or false on failure.
			return result;
		}
		
		
		/// <summary>
		///	Saves all changes to the AxType object collection to the database.
		/// </summary>
		/// <param name="entity">The AxType object to save.</param>
		/// <returns>Returns a collection containing the updated entity objects.</returns>			
		/// <remarks>
		///	This method wraps the Update() method, so if the entity has not changed, it is not persisted.
		/// </remarks>
		public virtual TList<AxType> Update(TList<AxType> entityCollection)
		{
			// Prevents committing an outer caller's transaction.
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider = null;
				// open the connection and begin transaction
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, 
					out isTxCompleted, out currentProvider);
				// Builds the list for the sync call before the provider runs. The cast to
				// EntityBase throws on foreign items and on a null collection.
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}
				// The provider's result is discarded, so the caller only gets back the collection
				// it passed in.
				currentProvider.AxTypeProvider.Update(transactionManager, entityCollection);

				// One sync call covers the whole batch, under the "Update" operation name.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Update");
				
				// Commit comes after the batch update and the sync report.
				this.HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (Exception exp)
			{
				// rollback transaction if its not yet completed
				this.HandleTransactionRollback(transactionManager);
					// A swallowed exception still returns the collection.
					if (DomainUtil.HandleException(exp, layerExceptionPolicy)) {
					throw;
				}
			}
			
			#region UpdateCollection Methods UserCode
			#endregion
				
			// The caller's own collection object is returned.
			return entityCollection;
		}

		#endregion
		
		
		#region Save methods
		/// <summary>
		///  Saves any changes to the <see cref="Obvobex.Altrix.Model.AxType"/> object and 
		///  child <see cref="Obvobex.Altrix.Model.AxType"/> collection objects to the database by calling 
		/// <see cref="Update(Obvobex.Altrix.Model.AxType)"/> or <see cref="Insert(Obvobex.Altrix.Model.AxType)"/>.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxType"/> object to save.</param>
		/// <returns>Returns the saved entity.</returns>
		/// <remarks>
		///  The primary key(s) must be correctly set to avoid caching errors.
		/// This method evaluates whether the <see cref="Obvobex.Altrix.Model.EntityBase"/> object is new, by querying its <see cref="PrimaryKeyValue"/> property.
		/// If the entity is new and does not exist in the database, the <see cref="Obvobex.Altrix.Model.EntityBase.PrimaryKeyValue"/> property wll be <see langword="null"/> and the Insert method will be called.
		/// If the entity is not new, and does exist in the database, the Update method will be called.
		/// If you need more specific insert/update functionality, consider calling the Update or Insert methods individually instead.
		/// </remarks>
		public override AxType Save(AxType entity)
		{
			// Prevents committing an outer caller's transaction.
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider = null;
				// open the connection and begin transaction
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, 
					out isTxCompleted, out currentProvider);
				// The provider's Save decides whether to insert or update. This layer does not
				// check the primary key itself.
				currentProvider.AxTypeProvider.Save(transactionManager, entity);

				// Synchronisation is reported as "Update" whether the provider inserted or updated
				// the row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				// Commit comes after the save and the sync report.
				this.HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (Exception exp)
			{
				// rollback transaction if its not yet completed
				this.HandleTransactionRollback(transactionManager);
					// If the policy swallows the exception, the entity is still returned.
					if (DomainUtil.HandleException(exp, layerExceptionPolicy)) {
					throw;
				}
			}
			
			#region Save method UserCode
			#endregion
			// Returns the same instance that was passed in. Any values the provider set are seen
			// on that object.
			return entity;
		}
		#endregion
		
		#region SaveCollection methods
		/// <summary>
		///	Saves all changes to the  object collection to the database
		/// </summary>
		/// <param name="entity">The  object to save.</param>
		/// <returns>Returns a boolean value indicating if the operation succeeded.</returns>
		/// <remarks>
		///	This method wraps the Save() method, so if the entity has not changed, it is not persisted.
		/// This method also persists any changes that were made to any of the composite properties.
		/// The primary key must be set in order for the method to succeed.
		/// </remarks>
		public virtual TList<AxType> Save(TList<AxType> entityCollection)
		{
			// Prevents committing an outer caller's transaction.
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider = null;
				// open the connection and begin transaction
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, 
					out isTxCompleted, out currentProvider);
				// The list is built before the save, and the cast rules match those of the other
				// batch methods.
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}
				// The provider's result is ignored.
				currentProvider.AxTypeProvider.Save(transactionManager, entityCollection);

				// The whole batch is reported as "Update", with no split between inserts and
				// updates.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Update");
				
				// Commit is the last step.
				this.HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (Exception exp)
			{
				// rollback transaction if its not yet completed
				this.HandleTransactionRollback(transactionManager);
					// A swallowed exception still returns the collection.
					if (DomainUtil.HandleException(exp, layerExceptionPolicy)) {
					throw;
				}
			}
			#region SaveCollection method UserCode
			#endregion
			// Returns the caller's collection object.
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.AxType"/> object from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxType"/> object to delete.</param>
		/// <remarks>
		/// 	A primary key value must be set on the object before calling this method.
		///		After the delete executes, the primary key property is cleared on the object.
		///		Executing this does not persist the object, it will be marked for deletion.
		/// </remarks>
		/// <returns></returns>
		public override bool Delete(AxType entity)
		{
			// Stays false on a swallowed exception.
			bool result = false;
			// Prevents committing an outer caller's transaction.
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider currentProvider = null;
				// open the connection and begin transaction
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, 
					out isTxCompleted, out currentProvider);
				// The delete and the sync below share one transaction.
				result = currentProvider.AxTypeProvider.Delete(transactionManager, entity);

				// The delete is reported to sync before commit, so a sync failure rolls back the
				// delete.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				// Commit runs after the sync report.
				this.HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (Exception exp)
			{
				// rollback transaction if its not yet completed
				this.HandleTransactionRollback(transactionManager);
					// If the policy swallows the exception, the method returns false.
					if (DomainUtil.HandleException(exp, layerExceptionPolicy)) {
					throw;
				}
			}
			#region Delete UserCode
			#endregion
			// Returns the provider's result.
			return result;
		}
		
		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.AxType"/> object from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxType"/> object to delete.</param>
		/// <remarks>
		///		After the delete executes, the primary key property is cleared on the object.
		///		Executing this does not persist the object, it will be marked for deletion.
		///	This overload accepts a collection of <see cref="Obvobex.Altrix.Model.AxType"/> entities.
		/// </remarks>
		/// <returns></returns>
		public virtual TList<AxType> Delete(TList<AxType> entityCollection)
		{
			// Prevents committing an outer caller's transaction.
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider currentProvider = null;
				// open the connection and begin transaction
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, 
					out isTxCompleted, out currentProvider);
				// The sync list is built before the provider call. A null collection throws before
				// any row is deleted.
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}
				// The provider's result is discarded.
				currentProvider.AxTypeProvider.Delete(transactionManager, entityCollection);

				// A single sync call reports the whole batch as "Delete".
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Delete");

				// Commit comes after the batch delete and its sync report.
				this.HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (Exception exp)
			{
				// rollback transaction if its not yet completed
				this.HandleTransactionRollback(transactionManager);
					// A swallowed exception still returns the collection.
					if (DomainUtil.HandleException(exp, layerExceptionPolicy)) {
					throw;
				}
			}
			#region DeleteCollection UserCode
			#endregion
			// Returns the caller's collection object.
			return entityCollection;
		}

        /// <summary>
		///	Used to delete a entity based on the key.
		/// </summary>
		/// <param name="key">The <see cref="Obvobex.Altrix.Model.AxTypeKey"/> object to delete.</param>
		/// <returns></returns>
        public bool Delete(AxTypeKey key)
        {
            // Calls the delete by id, which has no entity instance to report, so this path makes
            // no sync call.
            return Delete(key.IdSysAxType);
        }
		
        
		/// <summary>
		///	Deletes the row of the AxType table with the given id. TransactionManager is used.
		/// </summary>
		/// <param name="_idSysAxType">The id of the row to delete.</param>
		/// <returns>Returns a boolean value indicating if the operation succeeded.</returns>
		public virtual bool Delete(int _idSysAxType)
		{
			// Stays false on a swallowed exception.
			bool result = false;
			// Prevents committing an outer caller's transaction.
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;
			#region Additional Filters
			#endregion
			
			try
			{
				SqlNetTiersProvider currentProvider = null;
				// open the connection and begin transaction
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, 
					out isTxCompleted, out currentProvider);
				#region PreDelete
				#endregion

				// Deletes by id alone, so no ISyncService call is made on this path.
				result = currentProvider.AxTypeProvider.Delete(transactionManager, _idSysAxType); 
				// Commits directly after the provider delete.
				this.HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (Exception exp)
			{
				// rollback transaction if its not yet completed
				this.HandleTransactionRollback(transactionManager);
					// If the policy swallows the exception, the method returns false.
					if (DomainUtil.HandleException(exp, layerExceptionPolicy)) {
					throw;
				}
			}
			#region Delete Methods
			#endregion
			// Returns the provider's result.
			return result;
		}
				
		#endregion

		#region DeepLoad/DeepSave Methods

		/// <summary> 
		/// Deep Loads the <see cref="IAxType"/> object with criteria based on a PK
		///  </summary>
		/// <param name="_idSysAxType"></param>
		/// <param name="deep">Get child collections if true.</param>
		/// <param name="deepLoadType">Indiciates the DeepLoad type.</param>
		/// <param name="childTypes"></param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.AxType"/>.</returns>
		public virtual AxType DeepLoadByIdSysAxType(int _idSysAxType, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Reads whether the current connection scope has a transaction.
			var _transactionExist = ConnectionScope.Current.HasTransaction;

			// This load runs in its own setup and rollback handling, apart from the DeepLoad call
			// below.
			AxType returnEntity = GetByIdSysAxType(_idSysAxType); 
			// When no row is found, the method returns null and skips the deep load.
			if (returnEntity != null)
			{
				// Fills the related records on the same instance that is returned.
				DeepLoad(returnEntity, deep, deepLoadType, childTypes);
			}
			return returnEntity;
		}
		
		/// <summary>
		/// Deep Load Entire Graph: Loads the <see cref="Obvobex.Altrix.Model.AxType"/> object and all of the child property collections of the parent.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxType"/> object.</param>
		public virtual  void DeepLoad(AxType entity)
		{	
			// The defaults are not deep, IncludeChildren, and no child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///  Deep Load Entire Graph: Loads the <see cref="Obvobex.Altrix.Model.AxType"/> object and all of the child property collections of the parent, including the parent c olletion on each child collection object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxType"/> object.</param>
		/// <param name="deep">Indicates whether the DeepLoad should be deep or based on the provided <see cref="DeepLoadType"/> (true = deep load) (false = use DeepLoadType parameter).</param>
		public virtual  void DeepLoad(AxType entity, bool deep)
		{
			// Keeps IncludeChildren and an empty child type list, and lets only the deep flag
			// vary.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the  object.
		/// <see cref="Obvobex.Altrix.Model.AxType"/> object and child property collections based on the specified DeepLoadType.
		/// </summary>
		/// <remarks>
		///   You can exclude entire object graphs from being loaded by using overloads that take the parameter
		///   <see cref="DeepLoadType"/>.
		///   You can even specify which child collection Types to load in a custom graph by using the
		/// DeepLoadType.IncludeChildren and passing in an array of child collection types as a parameter.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxType"/> object.</param>
		/// <param name="deep">Indicates whether the DeepLoad should be deep or based on the provided <see cref="DeepLoadType"/> (true = deep load) (false = use DeepLoadType parameter).</param>
		/// <param name="childTypes">Type[] of child types to load when using DeepLoadType.IncludeChildren</param>
		/// <param name="deepLoadType">Indiciates the DeepLoad type.</param>
		public virtual  void DeepLoad(AxType entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This read path never commits, like the other loads.
			TransactionManager transactionManager = null;
			// The provider is assigned only by the setup call.
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider fills the related records on the instance passed in. Nothing is
				// returned.
				currentProvider.AxTypeProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				// Roll back before the policy check. A swallowed exception leaves the entity
				// partly loaded or not loaded at all.
				base.HandleTransactionRollback(transactionManager);
				// If the policy returns false, the exception is dropped and the method simply
				// returns.
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) {
					throw;
				}
			}

			#region Derived part
			#endregion Derived part
		}
		
		/// <summary>
		/// Deep Load Entire Graph: Loads the <see cref="Obvobex.Altrix.Model.AxType"/> object and all of the child property collections of the parent.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxType"/> object.</param>
		public virtual  void DeepLoad(TList<AxType> entityCollection)
		{	
			// Uses the same defaults as the single-entity overload.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///  Deep Load Entire Graph: Loads the <see cref="Obvobex.Altrix.Model.AxType"/> object and all of the child property collections of the parent, including the parent c olletion on each child collection object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxType"/> object.</param>
		/// <param name="deep">Indicates whether the DeepLoad should be deep or based on the provided <see cref="DeepLoadType"/> (true = deep load) (false = use DeepLoadType parameter).</param>
		public virtual  void DeepLoad(TList<AxType> entityCollection, bool deep)
		{
			// Only the deep flag varies. The load type and child type list are fixed.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the  object.
		/// <see cref="Obvobex.Altrix.Model.AxType"/> object and child property collections based on the specified DeepLoadType.
		/// </summary>
		/// <remarks>
		///   You can exclude entire object graphs from being loaded by using overloads that take the parameter
		///   <see cref="DeepLoadType"/>.
		///   You can even specify which child collection Types to load in a custom graph by using the
		/// DeepLoadType.IncludeChildren and passing in an array of child collection types as a parameter.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxType"/> object.</param>
		/// <param name="deep">Indicates whether the DeepLoad should be deep or based on the provided <see cref="DeepLoadType"/> (true = deep load) (false = use DeepLoadType parameter).</param>
		/// <param name="childTypes">Type[] of child types to load when using DeepLoadType.IncludeChildren</param>
		/// <param name="deepLoadType">Indiciates the DeepLoad type.</param>
		public override  void DeepLoad(TList<AxType> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The collection load never commits.
			TransactionManager transactionManager = null;
			// The provider comes only from the setup call.
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The related records are loaded onto every entity in the collection passed in.
				currentProvider.AxTypeProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				// Roll back before the policy check.
				base.HandleTransactionRollback(transactionManager);
				// A swallowed exception leaves the collection loaded only as far as the provider
				// got.
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) {
					throw;
				}
			}

			#region Derived part
			#endregion Derived part
		}
			
		
		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.AxType"/> object and child property collections based on the specified DeepLoadType.
		/// </summary>
		/// <remarks>
		/// <p>Deep Saves the <see cref="Obvobex.Altrix.Model.AxType"/> object and its child property collections.
		/// You can exclude parts of the object graph from being loaded by using overloads that take the parameter DeepLoadType</p>
		/// <p>Use the <b>DeepSaveType</b> option to specify an <b>Exclusive</b> or <b>Inclusive</b> save along with a <b>Type</b> array of Child types to indicate a custom graph.</p>
		/// <p>
		/// When using the <see cref="Exclusive"/> deep saves, you are indicating that all Child types in the entire object
		/// graph should be saved, except for the Child types that are passed in the childTypes array value.
		/// <br/>
		/// When using the <see cref="Inclusive"/> deep save option, you are indicating that only Child types in the entire object graph
		/// should be saved if they are defined in the childTypes optional parameter.   Also any child object collections that belong to
		/// the <see cref="Obvobex.Altrix.Model.AxType"/> object will be saved based on the provided <see cref="DeepSaveType"/> bit, regardless of whether the 
		/// collection object was loaded.
		/// </p>
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxType"/> instance to save.</param>
		/// <param name="deepSaveType">Indicates whether the object graph should be deep saved or based on the list of provided IManagedConnectionEntity types.</param>
		/// <param name="childTypes">The child types to save if a custom graph is specified.</param>
		public override  bool DeepSave(AxType entity)
		{
			// Uses IncludeChildren with an empty child type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);			
		}
		
		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.AxType"/> object and child property collections based on the specified DeepSaveType.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxType"/> instance to save.</param>
		/// <param name="deepSaveType">Indicates whether the object graph should be deep saved or based on the list of provided IManagedConnectionEntity types.</param>
		/// <param name="childTypes">The child types to save if a custom graph is specified.</param>
		public override  bool DeepSave(AxType entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			#region Variable Declarations
			// Stays false on a swallowed exception.
			bool result = false;
			// Prevents committing an outer caller's transaction.
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;
            // Assigned only through the out parameter of the setup call.
            SqlNetTiersProvider currentProvider = null;
			#endregion

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, 
					out isTxCompleted, out currentProvider);
				// The deep save path makes no ISyncService call.
				result = currentProvider.AxTypeProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commit comes after the whole graph has been saved.
				this.HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (Exception exp)
			{
				// rollback transaction if its not yet completed
				this.HandleTransactionRollback(transactionManager);
					// If the policy swallows the exception, the method returns false.
					if (DomainUtil.HandleException(exp, layerExceptionPolicy)) {
					throw;
				}
			}
			// Returns the provider's result.
			return result;
		}
		
		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.AxType"/> object and the <see cref="Obvobex.Altrix.Model.AxType"/> collection within the given collection
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxType"/> instance to save.</param>
		public virtual  bool DeepSave(TList<AxType> entityCollection)
		{
			// Uses the same defaults as the single-entity deep save.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);			
		}
		
		/// <summary>
		/// Deep Save the collection of <see cref="Obvobex.Altrix.Model.AxType"/> object and child property collections based on the specified DeepLoadType.
		/// </summary>
		/// <remarks>
		/// <p>Deep Saves the <see cref="Obvobex.Altrix.Model.AxType"/> object and its child property collections.
		/// You can exclude parts of the object graph from being loaded by using overloads that take the parameter DeepLoadType</p>
		/// <p>Use the <b>DeepSaveType</b> option to specify an <b>Exclusive</b> or <b>Inclusive</b> save along with a <b>Type</b> array of Child types to indicate a custom graph.</p>
		/// <p>
		/// When using the <see cref="Exclusive"/> deep saves, you are indicating that all Child types in the entire object
		/// graph should be saved, except for the Child types that are passed in the childTypes array value.
		/// <br/>
		/// When using the <see cref="Inclusive"/> deep save option, you are indicating that only Child types in the entire object graph
		/// should be saved if they are defined in the childTypes optional parameter.   Also any child object collections that belong to
		/// the <see cref="Obvobex.Altrix.Model.AxType"/> object will be saved based on the provided <see cref="DeepSaveType"/> bit, regardless of whether the 
		/// collection object was loaded.
		/// </p>
		/// </remarks>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.AxType"/> instance to save.</param>
		/// <param name="deepSaveType">Indicates whether the object graph should be deep saved or based on the list of provided IManagedConnectionEntity types.</param>
		/// <param name="childTypes">The child types to save if a custom graph is specified.</param>
		public override  bool DeepSave(TList<AxType> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			#region Variable Declarations
			// Stays false on a swallowed exception.
			bool result = false;
			// Prevents committing an outer caller's transaction.
			bool isTxCompleted = false;
			TransactionManager transactionManager = null;
            // Assigned only through the out parameter of the setup call.
            SqlNetTiersProvider currentProvider = null;
			#endregion

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, 
					out isTxCompleted, out currentProvider);
				// The whole collection and its graph are saved in one transaction, with no sync
				// call.
				result = currentProvider.AxTypeProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// Commit comes after the whole batch.
				this.HandleTransactionCommit(transactionManager, isTxCompleted);
			}
			catch (Exception exp)
			{
				// rollback transaction if its not yet completed
				this.HandleTransactionRollback(transactionManager);
					// If the policy swallows the exception, the method returns false.
					if (DomainUtil.HandleException(exp, layerExceptionPolicy)) {
					throw;
				}
			}
			// Returns the provider's result.
			return result;
		}



		#endregion DeepLoad/DeepSave Methods
	}
}
