using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;


namespace Obvobex.Altrix.Services
	{
	///<summary>
	/// This service base class encapsulates access to database .
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class EstadoAnaliticaServiceBase : ServiceBase<EstadoAnalitica, EstadoAnaliticaKey>, IEntityServiceModel
		{
		#region Constructors
				
		///<summary>
		/// Creates a new <see cref="EstadoAnaliticaServiceBase"/> instance.
		///</summary>
		public EstadoAnaliticaServiceBase()
			{
			}
		
		#endregion Constructors
		
		#region Factory Methods

		///<summary>
		/// Creates a new <see cref="EstadoAnalitica"/> instance.
		///</summary>
		public static EstadoAnalitica CreateEstadoAnalitica(int _idEstadoAnalitica, string _estadoAnalitica, Int32 _color, Boolean _idSysInternal)
			{
			// This factory only fills the fields. Nothing is saved until one of the Insert or Save
			// methods is called.
			EstadoAnalitica newInstance = new EstadoAnalitica();
			newInstance.IdEstadoAnalitica = _idEstadoAnalitica;
			newInstance.EstadoAnalitica = _estadoAnalitica;
			newInstance.Color = _color;
			newInstance.IdSysInternal = _idSysInternal;
			
			return newInstance;
			}
		
		///<summary>
		/// Gets an instance of <code>EstadoAnalitica</code> from the persistence store, using the specified key value.
		///</summary>
		///<param name="key">The unique identifier of the <code>EstadoAnalitica</code> to retrieve.</param>
		///<returns>An instance of <code>EstadoAnalitica</code>.</returns>
		public override EstadoAnalitica Get(EstadoAnaliticaKey key)
			{
			// Get by key just reads the key's id. A null key throws here.
			return GetByIdEstadoAnalitica(key.IdEstadoAnalitica);
			}
		
		/// <summary>
		/// 	Gets a record from the <see cref="EstadoAnalitica"/> table through an index.
		/// </summary>
		///<param name="_idEstadoAnalitica"></param>
		/// <returns>
		/// A <see cref="EstadoAnalitica"/> instance.
		/// </returns>
		public virtual EstadoAnalitica GetByIdEstadoAnalitica(int _idEstadoAnalitica)
			{
			EstadoAnalitica _estadoAnalitica = null;
				TransactionManager _transactionManager = null;
				SqlNetTiersProvider dataProvider = null;
			try
				{
				// This overload does not report isInTransaction, and reads never commit here. They
				// only join or open a transaction for the provider call.
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out dataProvider);
				_estadoAnalitica = dataProvider.EstadoAnaliticaProvider.GetByIdEstadoAnalitica(_transactionManager, _idEstadoAnalitica);

				return _estadoAnalitica;
				}
			catch (Exception ex)
				{
				HandleTransactionRollback(_transactionManager);
				// When the policy does not ask for a rethrow, the exception is swallowed and null
				// falls through to the final return.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
					throw;
					}
				}

			// This line is reached only after a swallowed exception, so it always returns null.
			return _estadoAnalitica;
			}

		#endregion Factory Methods

		#region IEntityServiceModel members
		/// <summary>
		/// 	Search the DB
		/// </summary>
		/// <returns>
		/// An <see cref="IList"/> Collection of Resulting Entity
		/// </returns>
		public IList Get()
			{
			return GetAll();
			}

		/// <summary>
		/// 	Create new instance of the entity
		/// </summary>
		/// <returns>
		/// Default Empty instance of the EstadoAnalitica object
		/// </returns>
		public virtual object Add()
			{
			// The blank instance comes from AppService.Create and is not saved to the store.
			return AppService.Create<EstadoAnalitica>();
			}

		/// <summary>
		/// 	Saves an EstadoAnalitica instance for the ObjectEntityDataSource 
		/// </summary>
		public void SaveEntity(object entity)
			{
			// The cast throws InvalidCastException if the object is not an EstadoAnalitica.
			this.Save((EstadoAnalitica)entity);
			}
		
		/// <summary>
		/// 	Deletes an EstadoAnalitica instance for the ObjectEntityDataSource 
		/// </summary>
		/// <returns>
		/// true if the instance is deleted
		/// </returns>
		public bool DeleteEntity(object entity)
			{
			return this.Delete((EstadoAnalitica)entity);
			}
		
		/// <summary>
		/// 	A service method that cancels changes made to an entity
		/// </summary>
		public virtual void Cancel(object entity)
			{
			AppService.CancelInstance(entity);
			}
		
		/// <summary>
		/// 	Gets an EstadoAnalitica instance using the key
		/// </summary>
		/// <returns>
		/// An EstadoAnalitica instance
		/// </returns>
		public object GetByPrimaryKey(object key)
			{
			// If null is passed return null 
			if (key == null)
				{
				// A null key returns null instead of throwing, which lets data-bound callers pass
				// an empty selection.
				return null;
				}
			// If a key is of the key type use it directly 
			if (key is int)
				{
				return GetByIdEstadoAnalitica((int)key);
				}
				
			int keyValue1;
			// Any object whose ToString is an integer string is accepted. For example "42" or a
			// boxed long 42 load row 42, while "4.2" or an EstadoAnaliticaKey instance returns
			// null.
			if (int.TryParse(key.ToString(), out keyValue1))
				{
				return GetByIdEstadoAnalitica(keyValue1);
				}
				
			// if no valid type has been found 
			// return null
			return null;
			}
			
		/// <summary>
		/// 	An Adapter Method that searches the input in the database
		/// </summary>
		/// <returns>
		/// An <see cref="IList"/> Collection of Resulting Entity
		/// </returns>
		public IList Search(string whereClause, string orderBy)
			{
			// The whereClause text is used as the filter expression without adding parameters, so
			// any values must already appear in the clause itself.
			SqlFilterParameterCollection parameterCollection = new SqlFilterParameterCollection();
			parameterCollection.FilterExpression = whereClause;
			return this.Find(parameterCollection, orderBy);
			}
			
		/// <summary>
		/// 	Get the Type of the entity handled by the current Service object
		/// </summary>
		/// <returns>
		/// The <see cref="System.Type"/> of the EstadoAnalitica Object
		/// </returns>
		public System.Type GetEntityType()
			{
			return typeof(EstadoAnalitica);
			}

		#endregion IEntityServiceModel members
		
		#region GetAll Methods

	    /// <summary>
	    /// 	Gets all rows from the data store.
	    /// </summary>
		/// <returns>A <see cref="TList<EstadoAnalitica>"/> with all records in the EstadoAnalitica table.</returns>
		public override TList<EstadoAnalitica> GetAll()
			{
			TList<EstadoAnalitica> rows = null;
				TransactionManager _transactionManager = null;
				SqlNetTiersProvider dataProvider = null;
			try
				{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out dataProvider);
				rows = dataProvider.EstadoAnaliticaProvider.GetAll(_transactionManager);

				return rows;
				}
			catch (Exception ex)
				{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
					throw;
					}
				}

			// This line is reached only when the exception policy swallows an error, so it returns
			// null rather than an empty list.
			return rows;
			}
		
		#endregion GetAll Methods
		
		
		#region Find Methods
		
		/// <summary>
		///	Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="whereClause">Specifies the condition to apply.<br/>
		/// <br/> To retrieve all records without filtering use "Find(null)"
		/// <br/> When specifying a <paramref name="whereClause"/>, you should use a named parameters to reduce SQL Injection security threats. 
		/// Eg: "<c>AccountId = @AccountId</c>" where AccountId is the parameter.</param><br/> <br/>
		/// <br/>Using Parameters &amp; Statements has a lot of performance improvements.<br/> 
		///	Check: <a href="http://support.microsoft.com/default.aspx?scid=kb;en-us;823659">How to use parameters or statements in Transact-SQL</a><br/>
		/// <br/>Example: Find("AccountId = @AccountId AND Surname LIKE @Surname")	
		/// <br/> Statements can be re-used to boost performance:	
		/// <br/><c>
		///			//create parameters
		///		SqlFilterParameterCollection filterParams = new SqlFilterParameterCollection();	
		///		_filterParams.Add(new SqlFilterParameter("@AccountId", 10));
		///		_filterParams.Add(new SqlFilterParameter("@Surname", "Jones"));
		///		IList&lt;Account&gt; fetchedAccountsByAccountId = Find(_filterParams);
		/// <br/>
		///		//then you can easily reset Account Id and 
		///		//have a very performant statement
		///		parameters[0].Value = 34;
		///		parameters[1].Value = "Adams";
		///		IList&lt;Account&gt; fetchedAccountsByLastName = Find(filterParams);
		///	</c>
		///
		/// <br/> OR
		/// <br/>
		/// <c>
		///		SqlFilterParameterCollection filterParams = new SqlFilterParameterCollection();
		///		filterParams.Add(new SqlFilterParameter("AccountId", 10));
		///		
		///		IList&lt;Account&gt; fetchedAccountsByAccountId = _service.Find(filterParams);
		///	</c>
		/// </param>
		/// <returns>Typed collection of Service.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public virtual TList<EstadoAnalitica> Find(string whereClause)
            {
            // The cast relies on Search returning the TList produced by Find, so it does not fail
            // at runtime.
            return (TList<EstadoAnalitica>)Search(whereClause, null);
            }
        
        /// <summary>
		/// 	Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> Object</param>
		/// <returns>A <see cref="TList"/> with all records that matches the specified WHERE criteria.</returns>
		public virtual TList<EstadoAnalitica> Find(IFilterParameterCollection parameters)
			{
			return Find(parameters, (string)null);
			}

		/// <summary>
		/// 	Gets rows from the datasource based on the specified WHERE clause, and sorts them per the SQL order by clause. 
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> Object</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataTable.</param>
		/// <returns>A <see cref="TList"/> with all records that matches the specified WHERE criteria.</returns>
		public virtual TList<EstadoAnalitica> Find(IFilterParameterCollection parameters, string orderBy)
			{
			TransactionManager _transactionManager = null;
			TList<EstadoAnalitica> rows = null;
			SqlNetTiersProvider dataProvider = null;
			try
				{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out dataProvider);
				// A null orderBy leaves the sort order to the provider.
				rows = dataProvider.EstadoAnaliticaProvider.Find(_transactionManager, parameters, orderBy);

				return rows;
				}
			catch (Exception ex)
				{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
					throw;
					}
				}

			return rows;
			}

		#endregion Find Methods

		#region Insert Methods
		///<summary>
		///	Inserts a <see cref="EstadoAnalitica"/> instance into the datasource.
		/// </summary>
		/// <remarks>
		///	After the <see cref="EstadoAnalitica"/> is saved into the repository, any
		///	changes from the provider will be pulled into the
		///	<see cref="EstadoAnalitica"/> instance.
		/// </remarks>
		/// <param name="entity"><see cref="EstadoAnalitica"/> instance to be saved.<c>EntityKey</c> will be updated in entity instance if saving is successful.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(EstadoAnalitica entity)
			{
			bool ret = false;
						
			TransactionManager _transactionManager = null;
			bool isInTransaction = false;
			SqlNetTiersProvider dataProvider = null;
			try
				{
				// This overload also gets isInTransaction back, which tells the commit step
				// whether this method opened the transaction or joined one the caller already
				// holds.
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out isInTransaction, out dataProvider);
				ret = dataProvider.EstadoAnaliticaProvider.Insert(_transactionManager, entity);
				// The sync notice goes out after the provider insert and before the commit, so the
				// synced entity already carries any key the provider wrote back. If the sync call
				// throws, the catch below rolls the insert back. When no ISyncService is
				// registered, the null-conditional call skips syncing and the insert still
				// commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// The commit comes last, so the provider write and the sync notice succeed or fail
				// together.
				HandleTransactionCommit(_transactionManager, isInTransaction);
				}
			catch (Exception ex)
				{
				// Rollback runs before the exception policy decides whether to rethrow. When
				// DomainUtil.HandleException returns false, the exception is swallowed and the
				// method returns false.
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
					throw;
					}
				}
			return ret;
			}

		/// <summary>
		/// 	Inserts a <see cref="TList<EstadoAnalitica"/> instance into the datasource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList<EstadoAnalitica"/> instance to be saved.</param>
		/// <returns>Returns the <b>TList</b>. The <b>Tlist</b> is updated after successful Insertion operation so user can get the updated values from database, specifically Primary key columns.<br/></returns>
		public virtual TList<EstadoAnalitica> Insert(TList<EstadoAnalitica> entityCollection)
			{
			bool isInTransaction = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
				{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out isInTransaction, out dataProvider);
				// The items are copied into a List<EntityBase> because Sync takes that list type.
				// The copy is made before the provider call, so it holds the same entity
				// references the provider updates.
				List<EntityBase> ItemsToSend = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					ItemsToSend.Add(item);
				}
				// The provider's return value is ignored. The caller gets the same collection
				// back, holding whatever values the provider wrote into it.
				dataProvider.EstadoAnaliticaProvider.Insert(_transactionManager, entityCollection);
				// The whole batch goes to the sync service in one call. An empty collection still
				// sends an empty list.
				AltrixApp.Services.Get<ISyncService>()?.Sync(ItemsToSend, "Insert");
				HandleTransactionCommit(_transactionManager, isInTransaction);
				}
			catch (Exception ex)
				{
				// A swallowed exception still returns the passed collection, so a returned list
				// does not prove the insert succeeded.
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
					throw;
					}
				}
			return entityCollection;
			}
		
		#endregion Insert Methods
		
		#region Update Methods
		
		///<summary>
		///	Sends an updated <see cref="EstadoAnalitica"/> instance to the datasource.
		/// </summary>
		/// <remarks>
		///	After the <see cref="EstadoAnalitica"/> is saved into the repository, any
		///	changes from the provider will be pulled into the
		///	<see cref="EstadoAnalitica"/> instance.
		/// </remarks>
		/// <param name="entity"><see cref="EstadoAnalitica"/> instance to update</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(EstadoAnalitica entity)
			{
			bool ret = false;
						
			TransactionManager _transactionManager = null;
			bool isInTransaction = false;
			SqlNetTiersProvider dataProvider = null;
			try
				{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out isInTransaction, out dataProvider);
				// Sync runs only after the provider update, and before the commit, so a failing
				// sync also undoes the update.
				ret = dataProvider.EstadoAnaliticaProvider.Update(_transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(_transactionManager, isInTransaction);
				}
			catch (Exception ex)
				{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
					throw;
					}
				}
			return ret;
			}

		/// <summary>
		/// 	Update an existing item in the DataSource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList<EstadoAnalitica"/> instance to be updated</param>
		/// <returns>Returns the <b>TList</b>.</returns>
		public virtual TList<EstadoAnalitica> Update(TList<EstadoAnalitica> entityCollection)
			{
			bool isInTransaction = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
				{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out isInTransaction, out dataProvider);
				List<EntityBase> ItemsToSend = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					ItemsToSend.Add(item);
				}
				dataProvider.EstadoAnaliticaProvider.Update(_transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(ItemsToSend, "Update");
				HandleTransactionCommit(_transactionManager, isInTransaction);
				}
			catch (Exception ex)
				{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
					throw;
					}
				}
			return entityCollection;
			}
		
		#endregion Update Methods
		
		#region Save Methods
		///<summary>
		///	<para>Saves the <see cref="EstadoAnalitica"/> instance into the datasource.</para>
		/// </summary>
		/// <remarks>
		///	After the <see cref="EstadoAnalitica"/> is saved into the datasource, any
		///	changes from the provider will be pulled into the
		///	<see cref="EstadoAnalitica"/> instance.
		/// </remarks>
		/// <param name="entity"><see cref="EstadoAnalitica"/> instance to be saved.<c>EntityKey</c> will be updated in entity instance if saving is successful.</param>
		/// <returns>Returns the saved entity.</returns>
		public override EstadoAnalitica Save(EstadoAnalitica entity)
			{
			bool isInTransaction = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
				{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out isInTransaction, out dataProvider);
				// Save may insert or update depending on the entity state, yet the sync label here
				// is always "Update", even for a new row.
				dataProvider.EstadoAnaliticaProvider.Save(_transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(_transactionManager, isInTransaction);
				}
			catch (Exception ex)
				{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
					throw;
					}
				}
			return entity;
			}

		/// <summary>
		/// 	Save an existing item in the DataSource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList<EstadoAnalitica"/> instance to be updated</param>
		/// <returns>Returns the <b>TList</b>.</returns>
		public virtual TList<EstadoAnalitica> Save(TList<EstadoAnalitica> entityCollection)
			{
			bool isInTransaction = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
				{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out isInTransaction, out dataProvider);
				List<EntityBase> ItemsToSend = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					ItemsToSend.Add(item);
				}
				dataProvider.EstadoAnaliticaProvider.Save(_transactionManager, entityCollection);
				// The batch save is labelled "Update" for every item, whatever the provider did
				// with each row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(ItemsToSend, "Update");
				HandleTransactionCommit(_transactionManager, isInTransaction);
				}
			catch (Exception ex)
				{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
					throw;
					}
				}
			return entityCollection;
			}
		
		#endregion Save Methods

		#region Delete Methods
		
		///<summary>
		///  Deletes a <see cref="EstadoAnalitica"/> instance from the datasource.
		/// </summary>
		/// <param name="entity"><see cref="EstadoAnalitica"/> instance to be deleted.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(EstadoAnalitica entity)
			{
			bool ret = false;
						
			TransactionManager _transactionManager = null;
			bool isInTransaction = false;
			SqlNetTiersProvider dataProvider = null;
			try
				{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out isInTransaction, out dataProvider);
				ret = dataProvider.EstadoAnaliticaProvider.Delete(_transactionManager, entity);
				// The deleted entity object is still passed to the sync service after the row is
				// gone, so the sync service sees the values the object held before deletion.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(_transactionManager, isInTransaction);
				}
			catch (Exception ex)
				{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
					throw;
					}
				}
			return ret;
			}

		/// <summary>
		/// 	Deletes an existing item in the DataSource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList<EstadoAnalitica"/> instance to be deleted</param>
		/// <returns>Returns the <b>TList</b>.</returns>
		public virtual TList<EstadoAnalitica> Delete(TList<EstadoAnalitica> entityCollection)
			{
			bool isInTransaction = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
				{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out isInTransaction, out dataProvider);
				List<EntityBase> ItemsToSend = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					ItemsToSend.Add(item);
				}
				dataProvider.EstadoAnaliticaProvider.Delete(_transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(ItemsToSend, "Delete");
				HandleTransactionCommit(_transactionManager, isInTransaction);
				}
			catch (Exception ex)
				{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
					throw;
					}
				}
			return entityCollection;
			}
		
		#region By Entity Keys Methods
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(EstadoAnaliticaKey key)
			{
			// This delegates to the int overload, so deleting by key also sends no sync notice. A
			// null key throws before any transaction is opened.
			return Delete(key.IdEstadoAnalitica);
			}
		#endregion By Entity Keys Methods
		
		#region By Primary Key(s) Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on a primary key(s).
		/// </remarks>
		/// <param name="_idEstadoAnalitica">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(int _idEstadoAnalitica)
			{
			bool ret = false;
			TransactionManager _transactionManager = null;
			bool isInTransaction = false;
			SqlNetTiersProvider dataProvider = null;
			try
				{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out isInTransaction, out dataProvider);
				// Unlike the entity overloads, deleting by primary key sends no sync notice,
				// because there is no entity instance to pass.
				ret = dataProvider.EstadoAnaliticaProvider.Delete(_transactionManager, _idEstadoAnalitica);
				HandleTransactionCommit(_transactionManager, isInTransaction);
				}
			catch (Exception ex)
				{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
					throw;
					}
				}
			return ret;
			}
		#endregion By Primary Key(s) Methods
		
		#endregion Delete Methods
		#region DeepLoad Methods

		/// <summary>
		/// 	Deep Loads the <see cref="EstadoAnalitica"/> object.
		/// </summary>
		///	<param name="_idEstadoAnalitica">The key of the <see cref="EstadoAnalitica"/> object to load.</param>
		/// <returns>The loaded <see cref="EstadoAnalitica"/> object.</returns>
		public virtual EstadoAnalitica DeepLoadByIdEstadoAnalitica(int _idEstadoAnalitica, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
			{
			// The value read from ConnectionScope is not used further in this method.
			bool isInTransaction = ConnectionScope.Current.HasTransaction;

			EstadoAnalitica entity = GetByIdEstadoAnalitica(_idEstadoAnalitica);
		
			// When no row matches the id, null is returned and the deep load is skipped.
			if (entity != null)
				{
				DeepLoad(entity, deep, deepLoadType, childTypes);
				}
			
			return entity;
			}

		///	<summary>
		/// 	Deep Loads the <see cref="EstadoAnalitica"/> object.
		///	 Uses Complete strategy.
		/// </summary>
		///	<param name="entity">The <see cref="EstadoAnalitica"/> object to load.</param>

		public virtual void DeepLoad(EstadoAnalitica entity)
			{
			// Type.EmptyTypes with IncludeChildren and deep set to false loads children one level
			// down without restricting which types are loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
			}
		
		///	<summary>
		/// 	Deep Loads the <see cref="EstadoAnalitica"/> object 
		///	 Uses Complete strategy.
		/// </summary>
		///	<param name="entity">The <see cref="EstadoAnalitica"/> object to load.</param>
		/// <param name="deep">If <c>false</c>lazy loaded keys will not be deep loaded.</param>
		public virtual void DeepLoad(EstadoAnalitica entity, bool deep)
			{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
			}

		///	<summary>
		/// 	Deep Loads the <see cref="EstadoAnalitica"/> object.
		/// </summary>
		///	<param name="entity">The <see cref="EstadoAnalitica"/> object to load.</param>
		/// <param name="deep">If <c>false</c>lazy loaded keys will not be deep loaded.</param>
		///<param name="deepLoadType">Type of deepload method to use</param>
		///<param name="childTypes">Type property objects which should be deep loaded. NOTE: This parameter is only valid when the 'deepLoadtype' parameter is set to 'INCLUDE_CHILDREN'.</param>
		public virtual void DeepLoad(EstadoAnalitica entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
			{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
				{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out dataProvider);

				// A deep load makes no changes, so it is never committed here. Only an error
				// triggers the rollback.
				dataProvider.EstadoAnaliticaProvider.DeepLoad(_transactionManager, entity, deep, deepLoadType, childTypes);
				}
			catch (Exception ex)
				{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
					throw;
					}
				}
			}
		
		/// <summary>
		/// Deep Loads the <see cref="EstadoAnalitica"/> object.
		/// Uses Complete strategy
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<EstadoAnalitica>"/> object to load.</param>
		public virtual void DeepLoad(TList<EstadoAnalitica> entityCollection)
			{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
			}
		
		/// <summary>
		/// Deep Loads the <see cref="EstadoAnalitica"/> object.
		/// Uses Complete strategy
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<EstadoAnalitica>"/> object to load.</param>
		/// <param name="deep">If <c>false</c>lazy loaded keys will not be deep loaded.</param>
		public virtual void DeepLoad(TList<EstadoAnalitica> entityCollection, bool deep)
			{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
			}

		/// <summary>
		/// Deep Loads the <see cref="EstadoAnalitica"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<EstadoAnalitica>"/> object to load.</param>
		/// <param name="deep">If <c>false</c>lazy loaded keys will not be deep loaded.</param>
		/// <param name="deepLoadType">Type of deepload method to use</param>
		/// <param name="childTypes">Type property objects which should be deep loaded. NOTE: This parameter is only valid when the 'deepLoadtype' parameter is set to 'INCLUDE_CHILDREN'.</param>		
		public override void DeepLoad(TList<EstadoAnalitica> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
			{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
				{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out dataProvider);

				dataProvider.EstadoAnaliticaProvider.DeepLoad(_transactionManager, entityCollection, deep, deepLoadType, childTypes);
				}
			catch (Exception ex)
				{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
					throw;
					}
				}
			}
		#endregion
		#region DeepSave Methods
		/// <summary>
		///	Deep Save the entire object graph of the <see cref="EstadoAnalitica"/> object with a 
		///	<see cref="DeepSaveType"/> of DeepSaveType.IncludeChildren.
		/// </summary>
		///	<param name="entity">The <see cref="EstadoAnalitica"/> instance to save.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(EstadoAnalitica entity)
			{
			return DeepSave(entity, DeepSaveType.IncludeChildren);
			}
		
		/// <summary>
		///	Deep Save the entire object graph of the <see cref="EstadoAnalitica"/> object.
		/// </summary>
		///	<param name="entity">The <see cref="EstadoAnalitica"/> instance to save.</param>
		///	<param name="deepSaveType">The DeepSaveTypes being either IncludeChildren or ExcludeChildren.</param>
		///	<param name="childTypes">Type property objects which should be deep saved.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(EstadoAnalitica entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
			{
			bool ret = false;
						
			TransactionManager _transactionManager = null;
			bool isInTransaction = false;
			SqlNetTiersProvider dataProvider = null;
			try
				{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out isInTransaction, out dataProvider);

				// The deep save commits the whole object graph in one transaction. The children
				// are not sent to the sync service.
				ret = dataProvider.EstadoAnaliticaProvider.DeepSave(_transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(_transactionManager, isInTransaction);
				}
			catch (Exception ex)
				{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
					throw;
					}
				}
			return ret;
			}

		/// <summary>
		///	Deep Saves a <see cref="EstadoAnalitica"/> collection with a DeepSaveType 
		///	of DeepSaveType.IncludeChildren.
		/// </summary>
		///	<param name="entityCollection">The <see cref="TList<EstadoAnalitica>"/> instance to save.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool DeepSave(TList<EstadoAnalitica> entityCollection)
			{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
			}

		/// <summary>
		///	Deep Saves a <see cref="EstadoAnalitica"/> collection.
		/// </summary>
		///	<param name="entityCollection">The <see cref="TList<EstadoAnalitica>"/> instance to save.</param>
		///	<param name="deepSaveType">The DeepSaveTypes being either IncludeChildren or ExcludeChildren.</param>
		///	<param name="childTypes">Type property objects which should be deep saved. NOTE: This parameter is only valid when the 'deepLoadtype' parameter is set to 'INCLUDE_CHILDREN'.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TList<EstadoAnalitica> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
			{
			bool ret = false;
						
			TransactionManager _transactionManager = null;
			bool isInTransaction = false;
			SqlNetTiersProvider dataProvider = null;
			try
				{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out isInTransaction, out dataProvider);

				// The collection deep save also sends no sync notice. A swallowed error returns
				// false.
				ret = dataProvider.EstadoAnaliticaProvider.DeepSave(_transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(_transactionManager, isInTransaction);
				}
			catch (Exception ex)
				{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
					throw;
					}
				}
			return ret;
			}
		#endregion DeepSave Methods
		}
}
