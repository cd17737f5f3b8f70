using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base class for the service of the '<see cref="TipoProcedimiento" />' entity.
	/// </summary>
	[DataObject(true)]
	[CLSCompliant(true)]
	public class TipoProcedimientoServiceBase : ServiceBase<TipoProcedimiento, TipoProcedimientoKey>
		, IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoProcedimientoServiceBase"/> class.
		/// </summary>
		public TipoProcedimientoServiceBase()
		{
		}

		#endregion Constructors
		#region Factory Methods

		/// <summary>
		/// Creates a new instance of the <see cref="TipoProcedimiento"/> class.
		/// </summary>
		/// <param name="_idTipoProcedimiento">The _id tipo procedimiento.</param>
		/// <param name="_descripcionTipoProcedimiento">The _descripcion tipo procedimiento.</param>
		/// <returns></returns>
		public static TipoProcedimiento CreateTipoProcedimiento(string _idTipoProcedimiento, string _descripcionTipoProcedimiento)
		{
			// The new instance only has its two fields set. It is not persisted until Insert or
			// Save is called.
			var newInstance = new TipoProcedimiento();
			newInstance.IdTipoProcedimiento = _idTipoProcedimiento;
			newInstance.DescripcionTipoProcedimiento = _descripcionTipoProcedimiento;
			return newInstance;
		}

		#endregion Factory Methods

		#region EntityProviderBase overrides

		public override TipoProcedimiento Get(TipoProcedimientoKey key)
		{
			// The key is dereferenced here, before any transaction handling. A null key throws
			// NullReferenceException directly.
			return GetByIdTipoProcedimiento(key.IdTipoProcedimiento);
		}

		#region GetByPrimaryKey (based on unique index)
		
		/// <summary>
		/// 	Gets a row from the '<c CssClass="DocKeyword">TipoProcedimiento</c>' table that matches the specified primary key value.
		/// </summary>
		/// <param name="_idTipoProcedimiento">Key field of the IdTipoProcedimiento attribute belonging to the TipoProcedimiento.</param>
		/// <returns>An instance of the <see cref="TipoProcedimiento"/> class.</returns>
		public virtual TipoProcedimiento GetByIdTipoProcedimiento(string _idTipoProcedimiento)
		{
		
	#region GetByIdTipoProcedimiento
		TipoProcedimiento entity = null;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider sqlProvider = null;
		try
		{
			// Reads use the overload without the privacy flag and never call
			// HandleTransactionCommit. Only a failure path touches the transaction, through the
			// rollback.
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
			entity = sqlProvider.TipoProcedimientoProvider.GetByIdTipoProcedimiento(transactionManager, _idTipoProcedimiento);
		}
		catch (Exception ex)
		{
			// A failed read still rolls back the transaction. If the read ran inside a caller's
			// transaction, the caller's pending changes are rolled back too.
			HandleTransactionRollback(transactionManager);
			// Whether the exception is rethrown depends on HandleException and
			// layerExceptionPolicy. When it is not rethrown, the method falls through and returns
			// null.
			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
		}
		// This is null when no row has the key, and also when an exception was handled and not
		// rethrown.
		return entity;
	#endregion
			
		}
		
	#endregion
	#endregion
		#region IEntityServiceModel Members
		/// <summary>
		/// Gets a list of all the entities of type <see cref="TipoProcedimiento"/>.
		/// </summary>
		/// <returns>
		/// A list of entities of type <see cref="TipoProcedimiento"/>.
		/// </returns>
		public IList Get()
		{
			// This loads every row through GetAll. The remarks there suggest Find when the table
			// holds more than 10,000 rows.
			return GetAll();
		}

		public virtual object Add()
		{
			// The instance is created through AppService and is not saved. Cancel hands an unsaved
			// instance back to AppService.
			return AppService.Create<TipoProcedimiento>();
		}
		public void SaveEntity(object entity)
		{
			// The object must be a TipoProcedimiento. Any other type throws InvalidCastException.
			Save((TipoProcedimiento) entity);
		}
		public bool DeleteEntity(object entity)
		{
			return Delete((TipoProcedimiento) entity);
		}
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database.
			if (key == null)
				return null;
			// The key must be a string. Any other type throws InvalidCastException here, outside
			// the try block, so the exception policy never sees it.
			return GetByIdTipoProcedimiento((System.String)key);
		}
		public IList Search(string whereClause, string orderBy)
		{
			var parameters = new SqlFilterParameterCollection();
			// The where clause goes into the filter expression unchanged, with orderBy passed
			// alongside it.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		public Type GetEntityType()
		{
			return typeof(TipoProcedimiento);
		}
		#endregion

		#region From Reporable Service

		/// <summary>
		/// 	Gets all rows from the Data Repository.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="TipoProcedimiento"/> objects.</returns>
		/// <remarks>
		/// 	Use the alternate <see cref="Find(IFilterParameterCollection)"/> or <see cref="Find(string)"/> methods if there 
		///		are more than 10,000 rows in the Data Repository. 
		/// </remarks>
		public override TList<TipoProcedimiento> GetAll()
		{
		
	#region GetAll
		TList<TipoProcedimiento> entityList = null;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider sqlProvider = null;
		try
		{
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
			entityList = sqlProvider.TipoProcedimientoProvider.GetAll(transactionManager);
		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
		}
		return entityList;
	#endregion
		}
		
		
		#endregion
		
		#region Find

		/// <summary>
		/// 	Returns all rows from the Data Repository that match the specified where clause.
		/// </summary>
		/// <param name="whereClause">.</param>
		/// <returns>Returns a typed collection of <see cref="TipoProcedimiento"/> objects.</returns>
		public virtual TList<TipoProcedimiento> Find(string whereClause)
		{
			// Search returns the provider's TList typed as IList, so the cast gets the typed list
			// back. A handled failure gives null, and the cast passes it through.
			return (TList<TipoProcedimiento>) Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Returns rows from the Data Repository that match the specified collection of SqlFilterParameter objects.
		/// </summary>
		/// <param name="parameters">Collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <returns>Returns a typed collection of <see cref="TipoProcedimiento"/> objects.</returns>
		public virtual TList<TipoProcedimiento> Find(IFilterParameterCollection parameters)
		{
			// The null is typed as string so the call binds to the Find overload that takes an
			// orderBy string.
			return Find(parameters, null as string);
		}

		/// <summary>
		/// 	Returns rows from the Data Repository that match the specified collection of SqlFilterParameter objects.
		/// </summary>
		/// <param name="parameters">Collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Expressions to order by.</param>
		/// <returns>Returns a typed collection of <see cref="TipoProcedimiento"/> objects.</returns>
		public virtual TList<TipoProcedimiento> Find(IFilterParameterCollection parameters, string orderBy)
		{
		
	#region Find
		TransactionManager transactionManager = null;
		TList<TipoProcedimiento> entityList = null;
		SqlNetTiersProvider sqlProvider = null;
		try
		{
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
			entityList = sqlProvider.TipoProcedimientoProvider.Find(transactionManager, parameters, orderBy);
		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
		}
		return entityList;
	#endregion
        }
        #endregion Find

        #region BasicTransactional
        #region Insert

        /// <summary>
        /// Inserts a new <see cref="TipoProcedimiento"/> instance.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>True if insertion succeeded, False otherwise</returns>
        public override bool Insert(TipoProcedimiento entity)
		{

			bool returnResult = false;
			bool transactionIsPrivate = false;
		
	#region Insert
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;
				// This overload also reports whether this call opened the transaction.
				// HandleTransactionCommit receives that flag, so a call joining a caller's
				// transaction leaves the commit to the caller.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionIsPrivate, out sqlProvider);

				returnResult = sqlProvider.TipoProcedimientoProvider.Insert(transactionManager, entity);
				
				// The sync runs inside the transaction, before the commit. If the sync throws, the
				// catch rolls back the insert, so the database and the sync service stay in step.
				// If no ISyncService is registered, the null-conditional skips the call and the
				// insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				HandleTransactionCommit(transactionManager, transactionIsPrivate);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		#endregion

			return returnResult;
		}

        /// <summary>
        /// Inserts a collection of '<see cref="TipoProcedimiento"/>' instances.
        /// </summary>
        /// <param name="entityCollection">The list of entities to insert.</param>
        /// <returns></returns>
        public virtual TList<TipoProcedimiento> Insert(TList<TipoProcedimiento> entityCollection)
		{

			bool transactionIsPrivate = false;
		
	#region Insert
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionIsPrivate, out sqlProvider);

				// The items are copied into a List<EntityBase> because Sync takes the collection
				// in that form. The copy is made before the provider call, so it holds the same
				// entity references the provider writes.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					entities.Add(item);
				}
				sqlProvider.TipoProcedimientoProvider.Insert(transactionManager, entityCollection);

				// The whole collection is reported in one Sync call, tagged "Insert", and only
				// after the provider has inserted all the items.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");

				HandleTransactionCommit(transactionManager, transactionIsPrivate);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		#endregion

			// The same collection instance is returned. Any values the provider sets on the items
			// are visible through it.
			return entityCollection;
		}

        #endregion Insert

        #region Update
        /// <summary>
        /// Updates an existing <see cref="TipoProcedimiento"/> instance.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>True if update succeeded, False otherwise</returns>
        public override bool Update(TipoProcedimiento entity)
		{
		
			bool returnResult = false;
			bool transactionIsPrivate = false;

		#region Update
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionIsPrivate, out sqlProvider);

				returnResult = sqlProvider.TipoProcedimientoProvider.Update(transactionManager, entity);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, transactionIsPrivate);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		#endregion

			return returnResult;
		}

        /// <summary>
        /// Updates an list of <see cref="TipoProcedimiento"/> instances.
        /// </summary>
        /// <param name="entityCollection">The collection of entity items.</param>
        /// <returns>The updated collection.</returns>

        public virtual TList<TipoProcedimiento> Update(TList<TipoProcedimiento> entityCollection)
		{
		
			bool transactionIsPrivate = false;
		#region Update
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionIsPrivate, out sqlProvider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					entities.Add(item);
				}
				sqlProvider.TipoProcedimientoProvider.Update(transactionManager, entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, transactionIsPrivate);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		#endregion
			
			return entityCollection;
		}
        /// <summary>
        /// Saves the specified <see cref="TipoProcedimiento"/> instance.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>The saved entity.</returns>
        public override TipoProcedimiento Save(TipoProcedimiento entity)
		{
		
			bool transactionIsPrivate = false;
		#region Save
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionIsPrivate, out sqlProvider);

				sqlProvider.TipoProcedimientoProvider.Save(transactionManager, entity);

				// The entity is reported as "Update" whether the provider's Save inserted it or
				// updated it.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, transactionIsPrivate);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		#endregion

		}
		/// <summary>
		/// 	Saves all changes made to the collection, as well as
		/// 	related objects to the Data Repository.
		/// </summary>
		/// <param name="entityCollection">.</param>
		public virtual TList<TipoProcedimiento> Save(TList<TipoProcedimiento> entityCollection)
		{
		
			bool transactionIsPrivate = false;
		#region Save collection
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionIsPrivate, out sqlProvider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					entities.Add(item);
				}
				sqlProvider.TipoProcedimientoProvider.Save(transactionManager, entityCollection);

				// The collection save reports every item as "Update", whatever the provider did
				// with each one.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, transactionIsPrivate);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		#endregion
			
			return entityCollection;
		}
        #endregion Update

        #region Delete

        /// <summary>
        /// Deletes an existing <see cref="TipoProcedimiento"/> instance.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>True if delete succeeded, False otherwise</returns>
        public override bool Delete(TipoProcedimiento entity)
		{
		
			bool returnResult = false;
			bool transactionIsPrivate = false;
		#region Delete
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionIsPrivate, out sqlProvider);

				returnResult =  sqlProvider.TipoProcedimientoProvider.Delete(transactionManager, entity);

				// The delete is reported after the provider call, inside the same transaction, and
				// is tagged "Delete".
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, transactionIsPrivate);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		#endregion
			return returnResult;
		}

        /// <summary>
        /// 	Deletes a list of <see cref="TipoProcedimiento"/> instances.
        /// </summary>
        /// <param name="entityCollection">The entity collection to delete.</param>
        /// <returns>The deleted collection.</returns>
        public virtual TList<TipoProcedimiento> Delete(TList<TipoProcedimiento> entityCollection)
		{
		
			bool transactionIsPrivate = false;
		#region Delete Collection
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionIsPrivate, out sqlProvider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					entities.Add(item);
				}
				sqlProvider.TipoProcedimientoProvider.Delete(transactionManager, entityCollection);

				// The list copy made before the provider call still holds every item passed in,
				// and all of them are reported as deleted.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");

				HandleTransactionCommit(transactionManager, transactionIsPrivate);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		#endregion
			
			return entityCollection;
		}

		#region DeleteByPrimaryKey

		/// <summary>
		/// 	Deletes a row from the '<c CssClass="DocKeyword">TipoProcedimiento</c>' table that matches the specified primary key.
		/// </summary>
		/// <param name="key">The unique '<see cref="TipoProcedimientoKey"/>' class that
		/// is the Primary Key to the '<c CssClass="DocKeyword">TipoProcedimiento</c>' table.</param>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		public bool Delete(TipoProcedimientoKey key)
		{
		
			return Delete(key.IdTipoProcedimiento);
		}

		/// <summary>
		/// 	Deletes a row from the '<c CssClass="DocKeyword">TipoProcedimiento</c>' table that matches the specified primary key.
		/// </summary>
		/// <param name="_idTipoProcedimiento">Key field of the IdTipoProcedimiento attribute belonging to the TipoProcedimiento.</param>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public virtual bool Delete(string _idTipoProcedimiento)
		{
		
	#region Delete
            bool returnResult = false;
			bool transactionIsPrivate = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionIsPrivate, out sqlProvider);

				// This path deletes by key alone, with no entity instance.
				returnResult = sqlProvider.TipoProcedimientoProvider.Delete(transactionManager, _idTipoProcedimiento);

					HandleTransactionCommit(transactionManager, transactionIsPrivate);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		#endregion
			return returnResult;
		}

		#endregion

		#endregion
		#endregion

		#region DeepLoad Methods
		
		#region DeepLoadByIdTipoProcedimiento
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///		Fill all of the relationships to a certain depth or type.
		/// </summary>
		/// <param name="_idTipoProcedimiento">Key field of the IdTipoProcedimiento attribute belonging to the TipoProcedimiento.</param>
		/// <param name="deep">If true (<c>True</c>) then the navigable child collections to a depth of children are also loaded, otherwise (<c>False</c>) only this entity's details are loaded.</param>
		/// <param name="deepLoadType">
		///		<table class="GeneratedTable">
		///			<tr><th>Value</th><th>Name</th><th>Remarks</th></tr>
		///			<tr><td>1</td><td><c>DeepLoadType.IncludeChildren</c></td><td>Include the types denoted in the <paramref name="childTypes" /> parameter.</td></tr>
		///			<tr><td>2</td><td><c>DeepLoadType.IncludeChildren</c></td><td>Loads all of the children that this entity is associated with.</td></tr>
		///			<tr><td>3</td><td><c>DeepLoadType.ExcludeChildren</c></td><td>Loads all one-to-one and many-to-one children but does not deeply load collections (which is the default action).</td></tr>
		///		</table>
		///	</param>
		/// <param name="childTypes">
		///		Required only if the <paramref name="deepLoadType" /> argument is set to <c>DeepLoadType.IncludeChildren</c>, <c>DataRepository.ClosedType</c> is a built-in type that you can use.
		/// </param>
		/// <returns>
		///		Returns an instance of the <see cref="TipoProcedimiento"/> class.
		/// </returns>
		public virtual TipoProcedimiento DeepLoadByIdTipoProcedimiento(string _idTipoProcedimiento, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool ret = ConnectionScope.Current.HasTransaction;
		
			// This read runs in its own try block. The deep load that follows is a second,
			// separate provider call.
			TipoProcedimiento entity = GetByIdTipoProcedimiento(_idTipoProcedimiento);

			// When no row matches the key, the deep load is skipped and null is returned.
			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
	
			return entity;
		}
		#endregion
	
		#region DeepLoad
		
		/// <summary>
		/// 	Loads the enitire hierarchy of an object starting at the current instance up to the DeepLoadType specified. 
		/// </summary>
		/// <param name="entity">The entity to load.</param>
		public virtual void DeepLoad(TipoProcedimiento entity)
		{
			// The default overloads pass an empty type array. With DeepLoadType.IncludeChildren, the child
			// types are not used to filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// 	Loads the enitire hierarchy of an object starting at the current instance up to the DeepLoadType specified. 
		/// </summary>
		/// <param name="entity">The entity to load.</param>
		/// <param name="deep">If true (<c>True</c>) then the navigable child collections to a depth of children are also loaded, otherwise (<c>False</c>) only this entity's details are loaded.</param>
		/// <remarks>Loads always all children that this entity is associated with.</remarks>
		public virtual void DeepLoad(TipoProcedimiento entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		

		/// <summary>
		/// Loads the enitire hierarchy of an object starting at the current instance up to the DeepLoadType specified. 
		/// </summary>
		/// <param name="entity">The entity to load.</param>
		/// <param name="deep">If true (<c>True</c>) then the navigable child collections to a depth of children are also loaded, otherwise (<c>False</c>) only this entity's details are loaded.</param>
		/// <param name="deepLoadType">
		///		<table class="GeneratedTable">
		///			<tr><th>Value</th><th>Name</th><th>Remarks</th></tr>
		///			<tr><td>1</td><td><c>DeepLoadType.IncludeChildren</c></td><td>Include the types denoted in the <paramref name="childTypes" /> parameter.</td></tr>
		///			<tr><td>2</td><td><c>DeepLoadType.IncludeChildren</c></td><td>Loads all of the children that this entity is associated with.</td></tr>
		///			<tr><td>3</td><td><c>DeepLoadType.ExcludeChildren</c></td><td>Loads all one-to-one and many-to-one children but does not deeply load collections (which is the default action).</td></tr>
		///		</table>
		///	</param>
		/// <param name="childTypes">
		///		Required only if the <paramref name="deepLoadType" /> argument is set to <c>DeepLoadType.IncludeChildren</c>, <c>DataRepository.ClosedType</c> is a built-in type that you can use.
		/// </param>
		/// <example>
		/// <code>
		/// // Fill all of the relationships for the TipoProcedimiento object.
		/// // Including only Members and Roles of the deep hierarchy.
		/// DataRepository.Provider.DeepLoad(entity, true, DeepLoadType.IncludeChildren, typeof(Members), typeof(Roles));
		/// </code>
		/// </example>
		public virtual void DeepLoad(TipoProcedimiento entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		
	#region Entity
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				// The deep load runs through the same transaction setup as the reads, so it joins
				// a caller's transaction when one exists.
				sqlProvider.TipoProcedimientoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
	#endregion
		}
		#endregion

		#region DeepLoad Property Collection
		/// <summary>
		/// 	Loads the enitire hierarchy of an object starting at the current instance up to the DeepLoadType specified. 
		/// </summary>
		/// <param name="entityCollection">The TList&lt;TipoProcedimiento&gt; instance.</param>
		public virtual void DeepLoad(TList<TipoProcedimiento> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		/// <summary>
		/// 	Loads the enitire hierarchy of an object starting at the current instance up to the DeepLoadType specified. 
		/// </summary>
		/// <param name="entityCollection">The TList&lt;TipoProcedimiento&gt; instance.</param>
		/// <param name="deep">If true (<c>True</c>) then the navigable child collections to a depth of children are also loaded, otherwise (<c>False</c>) only this entity's details are loaded.</param>
		/// <remarks>Loads always all children that this entity is associated with.</remarks>
		public virtual void DeepLoad(TList<TipoProcedimiento> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		/// <summary>
		/// Loads the enitire hierarchy of an object starting at the current instance up to the DeepLoadType specified. 
		/// </summary>
		/// <param name="entityCollection">The TList&lt;TipoProcedimiento&gt; instance.</param>
		/// <param name="deep">If true (<c>True</c>) then the navigable child collections to a depth of children are also loaded, otherwise (<c>False</c>) only this entity's details are loaded.</param>
		/// <param name="deepLoadType">
		///		<table class="GeneratedTable">
		///			<tr><th>Value</th><th>Name</th><th>Remarks</th></tr>
		///			<tr><td>1</td><td><c>DeepLoadType.IncludeChildren</c></td><td>Include the types denoted in the <paramref name="childTypes" /> parameter.</td></tr>
		///			<tr><td>2</td><td><c>DeepLoadType.IncludeChildren</c></td><td>Loads all of the children that this entity is associated with.</td></tr>
		///			<tr><td>3</td><td><c>DeepLoadType.ExcludeChildren</c></td><td>Loads all one-to-one and many-to-one children but does not deeply load collections (which is the default action).</td></tr>
		///		</table>
		///	</param>
		/// <param name="childTypes">
		///		Required only if the <paramref name="deepLoadType" /> argument is set to <c>DeepLoadType.IncludeChildren</c>, <c>DataRepository.ClosedType</c> is a built-in type that you can use.
		/// </param>
		/// <example>
		/// <code>
		/// // Fill all of the relationships for the TipoProcedimiento object.
		/// // Including only Members and Roles of the deep hierarchy.
		/// DataRepository.Provider.DeepLoad(TList<entity>, true, DeepLoadType.IncludeChildren, typeof(Members), typeof(Roles));
		/// </code>
		/// </example>
		public override void DeepLoad(TList<TipoProcedimiento> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		
	#region Collections
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				sqlProvider.TipoProcedimientoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
	#endregion
		}
		#endregion
		#endregion
		#region DeepSave Methods
		#region DeepSave

		/// <summary>
		/// Saves a <see cref="TipoProcedimiento"/> instance and all of it's related children.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <example>
		/// <code>
		/// // Save the TipoProcedimiento object.
		/// DataRepository.Provider.DeepSave(entity);
		/// </code>
		/// </example>
		public override bool DeepSave(TipoProcedimiento entity)
		{
			// Type.EmptyTypes stands for no child types. With DeepSaveType.IncludeChildren, every
			// associated child is saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Saves a <see cref="TipoProcedimiento"/> instance and all of it's related children.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deepSaveType">
		///		<table class="GeneratedTable"><tr><th>Value</th><th>Name</th><th>Remarks</th></tr><tr><td>1</td><td><c>DeepSaveType.IncludeChildren</c></td><td>Include the types denoted in the <paramref name="childTypes" /> parameter.</td></tr><tr><td>2</td><td><c>DeepSaveType.IncludeChildren</c></td><td>Saves all of the children that this entity is associated with.</td></tr></table>
		///	</param>
		/// <param name="childTypes">
		///		Required only if the <paramref name="deepSaveType" /> argument is set to <c>DeepSaveType.IncludeChildren</c>, <c>DataRepository.ClosedType</c> is a built-in type that you can use.
		///	</param>
		/// <example>
		/// <code>
		/// // Save the TipoProcedimiento object.
		/// DataRepository.Provider.DeepSave(entity);
		/// </code>
		/// </example>
		public override bool DeepSave(TipoProcedimiento entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
		
	#region Collections

			bool returnResult = false;
			bool transactionIsPrivate = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				// The deep save commits only when this call opened the transaction. A failure
				// anywhere in the child saves rolls back the whole transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionIsPrivate, out sqlProvider);

				// The provider's result is returned as is. No sync report is made for deep saves.
				returnResult = sqlProvider.TipoProcedimientoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

					HandleTransactionCommit(transactionManager, transactionIsPrivate);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
	#endregion
			return returnResult;
		}
		#endregion DeepSave

		#region DeepSave Property Collection

		/// <summary>
		/// 	Saves a list of <see cref="TipoProcedimiento"/> instances and all of it's related children.
		/// </summary>
		/// <param name="entityCollection">The list of entities to save.</param>
		/// <remarks>All changes are committed at the end of the method call. If an error occurs, all changes are automatically rolled back.</remarks>
		/// <returns></returns>
		public virtual bool DeepSave(TList<TipoProcedimiento> entityCollection)
		{
			return DeepSave(entityCollection, Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Saves a list of <see cref="TipoProcedimiento"/> instances and all of it's related children.
		/// </summary>
		/// <param name="entityCollection">The list of entities to save.</param>
		/// <param name="deepSaveType">
		///		<table class="GeneratedTable"><tr><th>Value</th><th>Name</th><th>Remarks</th></tr><tr><td>1</td><td><c>DeepSaveType.IncludeChildren</c></td><td>Include the types denoted in the <paramref name="childTypes" /> parameter.</td></tr><tr><td>2</td><td><c>DeepSaveType.IncludeChildren</c></td><td>Saves all of the children that this entity is associated with.</td></tr></table>
		///	</param>
		/// <param name="childTypes">
		///		Required only if the <paramref name="deepSaveType" /> argument is set to <c>DeepSaveType.IncludeChildren</c>, <c>DataRepository.ClosedType</c> is a built-in type that you can use.
		///	</param>
		/// <returns></returns>
		public override bool DeepSave(TList<TipoProcedimiento> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
		
	#region Collections
			TransactionManager transactionManager = null;
			bool returnResult = false;
			bool transactionIsPrivate = false;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionIsPrivate, out sqlProvider);

				// All items and their children are saved in one transaction, so a failure part-way
				// rolls back the items already saved.
				returnResult = sqlProvider.TipoProcedimientoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

					HandleTransactionCommit(transactionManager, transactionIsPrivate);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
	#endregion
			return returnResult;
		}
		#endregion
		#endregion DeepSave Methods
	}
}
