using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// Base Service class <see cref="TablaGrupoPropiedades"/> objects. Allows users to manage TablaGrupoPropiedades objects in the repository by providing high-level Create, Read, Update 
	/// and Delete (CRUD) functionality, as well as enabling additional querying functionality.
	///</summary>	
	[DataObject, CLSCompliant(true)]
	public class TablaGrupoPropiedadesServiceBase : ServiceBase<TablaGrupoPropiedades, TablaGrupoPropiedadesKey>, IEntityServiceModel
	{
		#region Constructor

		///<summary>
		/// Creates a new instance of the TablaGrupoPropiedadesServiceBase class.
		///</summary>	
		public TablaGrupoPropiedadesServiceBase()
		{			
		}
		#endregion Constructor
		#region CreateEntity

		///<summary>
		/// Creates a new instance of the TablaGrupoPropiedades class.
		///</summary>
		public static TablaGrupoPropiedades CreateTablaGrupoPropiedades(int _idTabla, int _idGrupoPropiedades, bool _altaAutomatica)
		{
			// The instance is built in memory only; nothing is written until it is passed to
			// Insert or Save, and no key or flag is checked here.
			TablaGrupoPropiedades newInstance = new TablaGrupoPropiedades();
			newInstance.IdTabla = _idTabla;
			newInstance.IdGrupoPropiedades = _idGrupoPropiedades;
			newInstance.AltaAutomatica = _altaAutomatica;
			return newInstance;
		}
		#endregion CreateEntity
		#region WrapperMethods
		
		///<summary>
		/// Gets a collection of TablaGrupoPropiedades objects matching the specified index.
		///</summary>
		/// <param name="_idGrupoPropiedades"> Reference to Indexer value. </param>
		/// <returns>An <see cref="TList&lt;TablaGrupoPropiedades&gt;"/> class.</returns>
		public virtual TList<TablaGrupoPropiedades> GetByIdGrupoPropiedades(int _idGrupoPropiedades)
		{		
			TList<TablaGrupoPropiedades> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
		
			try
			{					
				// Read methods take the overload without isConnectionClosable and never call
				// HandleTransactionCommit, so they only join or open a scope and leave closing it
				// to whoever owns it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// The provider result is copied into a new TList, so the caller gets a list it can
				// change without touching the one the provider returned.
				results = new TList<TablaGrupoPropiedades>(_provider.TablaGrupoPropiedadesProvider.GetByIdGrupoPropiedades(transactionManager, _idGrupoPropiedades));
				
			}			
			catch(System.Exception _ex)
			{
				// When the exception policy swallows the error, the method falls through and
				// returns null rather than an empty list, so callers must check for null.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return results;
		}
		
		
		///<summary>
		/// Gets a collection of TablaGrupoPropiedades objects matching the specified index.
		///</summary>
		/// <param name="_idTabla"> Reference to Indexer value. </param>
		/// <returns>An <see cref="TList&lt;TablaGrupoPropiedades&gt;"/> class.</returns>
		public virtual TList<TablaGrupoPropiedades> GetByIdTabla(int _idTabla)
		{		
			TList<TablaGrupoPropiedades> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
		
			try
			{					
				// Follows the same read-only setup as GetByIdGrupoPropiedades, with no commit
				// step.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Same as the lookup by group: the result is wrapped in a new TList and stays null
				// if the query fails and the error is swallowed.
				results = new TList<TablaGrupoPropiedades>(_provider.TablaGrupoPropiedadesProvider.GetByIdTabla(transactionManager, _idTabla));
				
			}			
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return results;
		}
		
	#region	GetByPrimaryKey methods
		
		///<summary>
		/// Gets a TablaGrupoPropiedades object from the DataSource based on its primary key values.
		///</summary>
		/// <param name="key">The unique identifier of the desired entity.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override TablaGrupoPropiedades Get(TablaGrupoPropiedadesKey key)
		{
			// The composite key is split into its two parts; a null key throws a
			// NullReferenceException here, before any transaction is opened.
			return GetByIdTablaIdGrupoPropiedades(key.IdTabla, key.IdGrupoPropiedades);
		}
		
		///<summary>
		/// Gets TablaGrupoPropiedades objects from the datasource by IdTabla, IdGrupoPropiedades index.
		///</summary>
		/// <param name="_idTabla">Idtabla.</param>
		/// <param name="_idGrupoPropiedades">Idgrupopropiedades.</param>
		/// <returns>Returns an instance of the <see cref="TablaGrupoPropiedades"/> class.</returns>
		public virtual TablaGrupoPropiedades GetByIdTablaIdGrupoPropiedades(int _idTabla, int _idGrupoPropiedades)
		{		
			TablaGrupoPropiedades entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Returns null when no row matches both ids, and also when an exception is
				// swallowed by the policy below.
				entity = _provider.TablaGrupoPropiedadesProvider.GetByIdTablaIdGrupoPropiedades(transactionManager, _idTabla, _idGrupoPropiedades);
				
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		#endregion
		#endregion

		#region Custom Methods
			#region Get
	
		///<summary>
		/// Gets a list of all items in the current repository. 
		///</summary>
		/// <returns>The list of all items in the repository. When no items are in the repository, this method returns an empty list (not null).</returns>
		public IList Get()
		{
			// Returns the TList from GetAll as a non-generic IList; it is null rather than empty
			// if the read failed and the error was swallowed.
			return GetAll();
		}
	
			#endregion Get
	
			#region Add
	
		///<summary>
		/// Adds a new item to the current repository.
		///</summary>
		/// <returns>The newly added item. This method returns null if the add action is unsupported.</returns>
		public virtual object Add()
		{
			// The new item is not saved; it is only persisted when later handed to SaveEntity.
			return AppService.Create<TablaGrupoPropiedades>();
		}
	
			#endregion Add
	
			#region Save
	
		///<summary>
		/// Saves the specified item to the current repository. 
		///</summary>
		/// <param name="entity">The item to save.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a
			// TablaGrupoPropiedades, and a null entity passes through to Save.
			this.Save((TablaGrupoPropiedades)entity);
		}
	
			#endregion Save
	
			#region Delete
	
		///<summary>
		/// Deletes the specified item from the current repository.
		///</summary>
		/// <param name="entity">The item to delete.</param>
		/// <returns>True, if delete action has been successful, otherwise false.</returns>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity; the result is the value from the typed Delete
			// overload.
			return this.Delete((TablaGrupoPropiedades)entity);
		}
	
			#endregion Delete
	
			#region Cancel
	
		///<summary>
		/// Changes the item to its original/irrevocable state. This method is only supported on item types that implements the IRevertable interface.
		///</summary>
		/// <param name="entity">item to be cancelled.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
	
			#endregion Cancel
	
			#region GetByPrimaryKey
	
		///<summary>
		/// Gets the item form current repository based on its primary key values, or null if not found.
		///</summary>
		/// <param name="key">The primary key values.</param>
		/// <returns>the item if it exists in repository or otherwise null.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key short-circuits to null without opening a transaction.
			if(key == null)
				return null;
			
			try
			{
				// The key must be an object[] holding the two int ids in the order IdTabla,
				// IdGrupoPropiedades, because reflection binds it to that method's parameter list.
				return this.GetType().InvokeMember("GetByIdTablaIdGrupoPropiedades", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, this, (object[])key);
			}
			catch
			{
				// A wrong key shape, an invalid cast and any data error all end up here as null,
				// so a null result does not prove the row is missing.
				return null;
			}
		}
	
			#endregion GetByPrimaryKey
	
			#region Search
	
		///<summary>
		/// Searches the current repository for items that match the specified where clause and ordered
		/// by the specified order. This function does not support paging, but returns the
		/// entire list of items matching the specified search criteria.
		///</summary>
		/// <param name="whereClause">A where clause used to filter the results.</param>
		/// <param name="orderBy">An order clause used to sort the results.</param>
		/// <returns>A list of items matching the specified 'where' and 'order' clause. When no items match the search criteria, this method returns an empty list (not null).</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection filterCollection = new SqlFilterParameterCollection();	
			// The where clause is used as the filter expression exactly as given, so the caller is
			// responsible for what text reaches the provider.
			filterCollection.FilterExpression = whereClause;

			// A null orderBy leaves the ordering to the provider.
			return Find(filterCollection, orderBy);
		}
	
			#endregion Search
	
			#region GetEntityType
	
		///<summary>
		/// Gets the type of the item being supplied by the current repository.
		///</summary>
		/// <returns>The type of the item being supplied by the current repository.</returns>
		public Type GetEntityType()
		{
			return typeof(TablaGrupoPropiedades);
		}
	
			#endregion GetEntityType
		
			#region Find

		#region GetAll
		
		/// <summary>
		///		Retrieves all records as an <see cref="TList&lt;TablaGrupoPropiedades&gt;"/> class.
		/// </summary>
		/// <remarks>
		///		This overload is useful if your query has the potential to return many records and you need to page the results. 
		/// </remarks>
		/// <returns>
		///		Returns all <see cref="TablaGrupoPropiedades"/> objects for the query.
		/// </returns>
		public override TList<TablaGrupoPropiedades> GetAll()
		{
			TList<TablaGrupoPropiedades> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
		
			
			try
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Unlike the index lookups, the provider's list is returned as is, not copied.
				results = _provider.TablaGrupoPropiedadesProvider.GetAll(transactionManager);
				
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return results;
		}
		#endregion
		
		#region Find by Parameters - Non Generated
		/// <summary>
		///		Finds rows in the datasource that match the specified where clause.
		/// </summary>
		/// <param name="whereClause">The criteria to filter by.</param>
		/// <remarks>
		///		This overload is useful when querying simple criteria that will not require paging or sorting of the result set.
		/// </remarks>
		/// <returns>
		///		Returns a typed collection of <c>TablaGrupoPropiedades</c> objects, or an empty collection if none found.
		/// </returns>
		public virtual TList<TablaGrupoPropiedades> Find(string whereClause)
		{
			// Search returns an IList; the cast holds because Find returns a TList, and a null
			// result casts to null without error.
			return (TList<TablaGrupoPropiedades>)Search(whereClause, null);
		}
		
		/// <summary>
		///		Finds rows in the datasource that match the specified parameters.
		/// </summary>
		/// <param name="parameters">The criteria to filter by.</param>
		/// <remarks>
		///		This overload is useful when querying on simple criteria that will not require paging or sorting of the result set.
		/// </remarks>
		/// <returns>
		///		Returns a typed collection of <c>TablaGrupoPropiedades</c> objects, or an empty collection if none found.
		/// </returns>
		public virtual TList<TablaGrupoPropiedades> Find(IFilterParameterCollection parameters)
		{
			// The string cast chooses the Find(parameters, orderBy) overload instead of calling
			// this one again.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		///		Finds a row in the datasource that match the specified parameters.
		/// </summary>
		/// <param name="parameters">The criteria to filter by.</param>
		/// <param name="orderBy">A string containing a SQL-like 'order by'-clause, meaning the column names separated by commas.</param>
		/// <remarks>
		///		This overload is useful when querying on simple criteria that will not require paging of the result set.
		/// </remarks>
		/// <returns>
		///		Returns a typed collection of <c>TablaGrupoPropiedades</c> objects, or <c>null</c> if none found.
		/// </returns>
		public virtual TList<TablaGrupoPropiedades> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TablaGrupoPropiedades> results = null;
			SqlNetTiersProvider _provider = null;
		
			try
			{					
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Returns null when the error policy swallows an exception, which is what the
				// summary's "or null" covers.
				results = _provider.TablaGrupoPropiedadesProvider.Find(transactionManager, parameters, orderBy);
		
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return results;
		}
		
		#endregion Non Generated SourceCode
			#endregion Find

			#region Insert Master-Detail methods

		#region Insert methods

		
		/// <summary>
		///		Inserts a <see cref="TablaGrupoPropiedades"/> object.
		/// </summary>
		/// <param name="entity">A reference to the updated <see cref="TablaGrupoPropiedades"/> object.</param>
		/// <returns>Returns true if request was successful.</returns>
		/// <exception cref="System.Exception">Any exceptions encountered are wrapped and re-thrown as a layer exception. 
		/// Use the exception's Source property to determine the layer where the exception originates.</exception>
		/// <remarks>
		///		The primary keys will be dynamically updated with their corresponding
		///		values when the insert is successfully completed, meaning that the 
		///		state of the entity will be updated to reflect what is now in the database.
		///		
		///		This method is recommended over the other 
		///		insert method overloads for data binding. 
		/// </remarks>
		public override bool Insert(TablaGrupoPropiedades entity)
		{
			bool returnVal = false;
			bool isConnectionClosable = false;
			TransactionManager transactionManager = null;
			
			try
			{	
				SqlNetTiersProvider _provider;
				// This overload reports whether this call opened the connection, so
				// HandleTransactionCommit can close only a connection it owns and leave an outer
				// scope's connection open.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionClosable, out _provider);
				// The provider writes the key values back into the entity, so the entity given to
				// Sync already carries its stored state.
				returnVal = _provider.TablaGrupoPropiedadesProvider.Insert(transactionManager, entity);
				
				// Sync runs before the commit, inside the same try block; an exception thrown by
				// it rolls back the insert. When no ISyncService is registered, the
				// null-conditional call skips it.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				
				// Commit comes last so that the row and the sync notice both succeed or both roll
				// back.
				HandleTransactionCommit(transactionManager, isConnectionClosable);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			// Stays false if an exception was swallowed, even when the provider call itself had
			// already succeeded.
			return returnVal;
		}
		
		/// <summary>
		///		Inserts multiple rows into the datasource. 
		/// </summary>
		/// <param name="entityCollection">A reference to the <c>TList&lt;TablaGrupoPropiedades&gt;</c> collection to update.</param>
		/// <returns>Returns the number of rows affected.</returns>
		/// <exception cref="System.Exception">Any exceptions encountered are wrapped and re-thrown as a layer exception. 
		/// Use the exception's Source property to determine the layer where the exception originates.</exception>
		/// <remarks>
		///		This method is provided to assist the developer
		///		with performing multiple inserts as one unit/transaction
		///		rather than individual inserts with multiple
		///		connections.
		///		
		///		After the rows have been successfully persisted,
		///     the TList collection contained in the current
		///     instance is deleted then refreshed.
		/// </remarks>
		public virtual TList<TablaGrupoPropiedades> Insert(TList<TablaGrupoPropiedades> entityCollection)
		{
			bool isConnectionClosable = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionClosable, out _provider);
				// The items are copied into a separate list before the insert so that Sync still
				// gets every item, even if the provider changes entityCollection while it writes.
				List<EntityBase> insertedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					insertedEntities.Add(entity);
				}
				_provider.TablaGrupoPropiedadesProvider.Insert(transactionManager, entityCollection);
				// A single Sync call is made for the whole batch, and only once every row has been
				// inserted.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(insertedEntities, "Insert");
				HandleTransactionCommit(transactionManager, isConnectionClosable);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			// The same collection instance is returned, holding whatever state the provider left
			// in it; it is returned even after a swallowed failure.
			return entityCollection;
		}
				
		#endregion

		#region Update Methods
		/// <summary>
		/// 	Updates the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref="TablaGrupoPropiedades"/> object to update.</param>
		/// <returns>Returns a value indicating the success of the update operation.</returns>
		/// <exception cref="System.Exception">Any exceptions encountered are wrapped and re-thrown as a layer exception. 
		/// Use the exception's Source property to determine the layer where the exception originates.</exception>
		/// <remarks>
		///		The entity will be dynamically updated with their corresponding
		///		values when the insert is successfully completed, meaning that the 
		///		state of the entity will be updated to reflect what is now in the database.
		///		
		///		This method is recommended over the Update(TEntity entity, TList&lt;TEntity&gt; childEntities) overload for data binding. 
		/// </remarks>
		public override bool Update(TablaGrupoPropiedades entity)
		{
			bool returnVal = false;
			bool isConnectionClosable = false;
			TransactionManager transactionManager =	null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionClosable, out _provider);
				// The provider's result is the method's result; a false value is still passed to
				// Sync and committed like a success.
				returnVal = _provider.TablaGrupoPropiedadesProvider.Update(transactionManager, entity);
				
				// Sync runs inside the transaction, so an error here undoes the update.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isConnectionClosable);
				
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
           
			return returnVal;
		}
		
		/// <summary>
		///		Updates multiple rows on the datasource. 
		/// </summary>
		/// <param name="entityCollection">A reference to the <c>TList&lt;TablaGrupoPropiedades&gt;</c> collection to update.</param>
		/// <returns>Returns true if operation was successful, or false if not.</returns>
		/// <exception cref="System.Exception">Any exceptions encountered are wrapped and re-thrown as a layer exception. 
		/// Use the exception's Source property to determine the layer where the exception originates.</exception>
		/// <remarks>
		///		This method is provided to assist the developer
		///		with performing multiple updates as one unit/transaction
		///		rather than individual updates with multiple
		///		connections.
		///		
		///		After the rows have been successfully persisted,
		///     the TList collection contained in the current
		///     instance is refreshed.
		/// </remarks>
		public virtual TList<TablaGrupoPropiedades> Update(TList<TablaGrupoPropiedades> entityCollection)
		{
			bool isConnectionClosable = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
            
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionClosable, out _provider);
				// The snapshot is taken before the update for the same reason as in the batch
				// insert.
				List<EntityBase> updatedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					updatedEntities.Add(entity);
				}
				_provider.TablaGrupoPropiedadesProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(updatedEntities, "Update");
				HandleTransactionCommit(transactionManager, isConnectionClosable);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		#endregion
		#region Save Methods
		
		/// <summary>
		/// 	Saves the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref="TablaGrupoPropiedades"/> object to update.</param>
		/// <returns>Returns the saved <see cref="TablaGrupoPropiedades"/> object.</returns>
		/// <exception cref="System.Exception">Any exceptions encountered are wrapped and re-thrown as a layer exception. 
		/// Use the exception's Source property to determine the layer where the exception originates.</exception>
		/// <remarks>
		/// 	This methods provides a WORM way to update an <see cref="TablaGrupoPropiedades"/> object. To this method, you simply 
		///		provide the request Entity, and it will be either inserted or updated in the database, depending on if it already exists.
		/// </remarks>
		public override TablaGrupoPropiedades Save(TablaGrupoPropiedades entity)
		{
			bool isConnectionClosable = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionClosable, out _provider);
				// The provider decides whether to insert or update, but Sync is always told
				// "Update", so the sync side gets no separate signal for a new row.
				_provider.TablaGrupoPropiedadesProvider.Save(transactionManager, entity);
							
				// Like the other writes, an error from Sync rolls back the save.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isConnectionClosable);
				
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			// Returns the same instance that was passed in, carrying the values the provider set,
			// and does so even after a swallowed failure.
			return entity;
		}
		
		/// <summary>
		///		Saves multiple rows on the datasource. 
		/// </summary>
		/// <param name="entityCollection">A reference to the <c>TList&lt;TablaGrupoPropiedades&gt;</c> collection to update.</param>
		/// <returns>Returns true if operation was successful, or false if not.</returns>
		/// <exception cref="System.Exception">Any exceptions encountered are wrapped and re-thrown as a layer exception. 
		/// Use the exception's Source property to determine the layer where the exception originates.</exception>
		/// <remarks>
		///		This method is provided to assist the developer
		///		with performing multiple saves as one unit/transaction
		///		rather than individual saves, that require a connection
		///		for each save.
		///		
		///		After the rows have been successfully persisted,
		///     the TList collection contained in the current
		///     instance is refreshed.
		/// </remarks>
		public virtual TList<TablaGrupoPropiedades> Save(TList<TablaGrupoPropiedades> entityCollection)
		{
			bool isConnectionClosable = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionClosable, out _provider);
				// The snapshot is taken before the save; each item in it is reported as "Update",
				// new rows included.
				List<EntityBase> updatedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					updatedEntities.Add(entity);
				}
				_provider.TablaGrupoPropiedadesProvider.Save(transactionManager, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(updatedEntities, "Update");
				HandleTransactionCommit(transactionManager, isConnectionClosable);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		#endregion
		#region Delete Methods

		/// <summary>
		///	Deletes a specified row from the datasource.
		/// </summary>
		/// <param name="entity">A reference to the <c>TablaGrupoPropiedades</c> object to delete.</param>
		/// <returns>Returns a value indicating true if operation was successful.</returns>
		/// <exception cref="System.Exception">Any exceptions encountered are wrapped and re-thrown as a layer exception. 
		/// Use the exception's Source property to determine the layer where the exception originates.</exception>
		public override bool Delete(TablaGrupoPropiedades entity)
		{
			bool returnVal = false;
			bool isConnectionClosable = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionClosable, out _provider);
				// The delete goes through the entity, so it is reported to Sync as well; the
				// key-based overloads below do not report to Sync.
				returnVal = _provider.TablaGrupoPropiedadesProvider.Delete(transactionManager, entity);
				
				// The notice is sent whatever returnVal is, so a delete that matched no row is
				// still reported.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
	
				HandleTransactionCommit(transactionManager, isConnectionClosable);
				
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return returnVal;
		}

		/// <summary>
		///		Deletes multiple rows on the datasource. 
		/// </summary>
		/// <param name="entityCollection">A reference to the <c>TList&lt;TablaGrupoPropiedades&gt;</c> collection to delete.</param>
		/// <returns>Returns the number of rows affected.</returns>
		/// <exception cref="System.Exception">Any exceptions encountered are wrapped and re-thrown as a layer exception. 
		/// Use the exception's Source property to determine the layer where the exception originates.</exception>
		/// <remarks>
		///		This method is provided to assist the developer 
		///		with performing multiple deletes as one unit/transaction
		///		rather than individual deletes with multiple
		///		connections.
		///		
		///		After each row that is deleted, it is removed
		///     from the original TList collection contained
		///     in the current instance.
		/// </remarks>
		public virtual TList<TablaGrupoPropiedades> Delete(TList<TablaGrupoPropiedades> entityCollection)
		{
			bool isConnectionClosable = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionClosable, out _provider);
				// This copy matters most for deletes: the provider may remove items from
				// entityCollection as it goes, so without the copy Sync could receive an empty or
				// partial list.
				List<EntityBase> deletedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					deletedEntities.Add(entity);
				}
				_provider.TablaGrupoPropiedadesProvider.Delete(transactionManager, entityCollection);
				// All deleted items are reported together, before the commit.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(deletedEntities, "Delete");
				HandleTransactionCommit(transactionManager, isConnectionClosable);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			// What the collection still holds after the delete is decided by the provider.
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation was successful.</returns>
		/// <exception cref="System.Exception">Any exceptions encountered are wrapped and re-thrown as a layer exception. 
		/// Use the exception's Source property to determine the layer where the exception originates.</exception>
		public bool Delete(TablaGrupoPropiedadesKey key)
		{
			// Passes straight to the id overload, which makes no Sync call; a null key throws a
			// NullReferenceException here.
			return Delete(key.IdTabla, key.IdGrupoPropiedades);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTabla">Foreign key (PK of another table)</param>
		/// <param name="_idGrupoPropiedades">Foreign Key TablaGrupoPropiedades(InlineId)</param>
		/// <returns>Returns true if operation was successful.</returns>
		/// <exception cref="System.Exception">Any exceptions encountered are wrapped and re-thrown as a layer exception. 
		/// Use the exception's Source property to determine the layer where the exception originates.</exception>
		public virtual bool Delete(int _idTabla, int _idGrupoPropiedades)
		{
			bool returnVal = false;
			bool isConnectionClosable = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionClosable, out _provider);
				// Unlike Delete(entity), no Sync notice is sent here, so a delete by key is
				// invisible to the sync service.
				returnVal = _provider.TablaGrupoPropiedadesProvider.Delete(transactionManager, _idTabla, _idGrupoPropiedades);
				HandleTransactionCommit(transactionManager, isConnectionClosable);
				
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return returnVal;
		}
		#endregion
		#region Deep Load Methods

		#region DeepLoad By Primary Key Methods

		/// <summary>
		///		Deep loads the <see cref="TablaGrupoPropiedades"/> object specified by its <see cref="TablaGrupoPropiedadesKey"/>.
		/// </summary>
		/// <param name="_idTabla">Foreign key (PK of another table)</param>
		/// <param name="_idGrupoPropiedades">Foreign Key TablaGrupoPropiedades(InlineId)</param>
		/// <param name="deep">Specifies whether to use <see cref="DeepLoad(TablaGrupoPropiedades, System.Boolean, DeepLoadType, System.Type[])"/> or <see cref="ShallowLoad(TablaGrupoPropiedades, System.Boolean, DeepLoadType, TablaGrupoPropiedadesProperty[])"/>
		/// 		to persist the object and its related child objects in the database.</param>
		/// <param name="deepLoadType">Type of <see cref="DeepLoadType"/> to deep save the entity with.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects that represent the child objects to deep save. If null, all child objects are deep saved.</param>
		/// <returns>Returns a <see cref="TablaGrupoPropiedades"/> instance.</returns>
		public virtual TablaGrupoPropiedades DeepLoadByIdTablaIdGrupoPropiedades(int _idTabla, int _idGrupoPropiedades, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// hasTransaction is read from the ambient scope but never used afterward.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The read and the deep load each open their own scope; a null result skips the deep
			// load and is returned as it is.
			TablaGrupoPropiedades entity = GetByIdTablaIdGrupoPropiedades(_idTabla, _idGrupoPropiedades);
			if (entity != null) this.DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion
		#region DeepLoad by entity

		/// <summary>
		///		Deep Loads the <see cref="TablaGrupoPropiedades"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="TablaGrupoPropiedades"/> object to load.</param>
		/// <exception cref="System.Exception">Any exceptions encountered are wrapped and re-thrown as a layer exception. 
		/// Use the exception's Source property to determine the layer where the exception originates.</exception>
		public virtual void DeepLoad(TablaGrupoPropiedades entity)
		{
			// The defaults are: no recursion into grandchildren, and children included. An empty
			// type array is passed, not null.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="TablaGrupoPropiedades"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="TablaGrupoPropiedades"/> object to load.</param>
		/// <param name="deep">Specifies whether to use <see cref="DeepLoad(TablaGrupoPropiedades, System.Boolean, DeepLoadType, System.Type[])"/> or <see cref="ShallowLoad(TablaGrupoPropiedades, System.Boolean, DeepLoadType, TablaGrupoPropiedadesProperty[])"/>
		/// 		to persist the object and its related child objects in the database.</param>
		/// <exception cref="System.Exception">Any exceptions encountered are wrapped and re-thrown as a layer exception. 
		/// Use the exception's Source property to determine the layer where the exception originates.</exception>
		public virtual void DeepLoad(TablaGrupoPropiedades entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="TablaGrupoPropiedades"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="TablaGrupoPropiedades"/> object to load.</param>
		/// <param name="deep">Specifies whether to use <see cref="DeepLoad(TablaGrupoPropiedades, System.Boolean, DeepLoadType, System.Type[])"/> or <see cref="ShallowLoad(TablaGrupoPropiedades, System.Boolean, DeepLoadType, TablaGrupoPropiedadesProperty[])"/>
		/// 		to persist the object and its related child objects in the database.</param>
		/// <param name="deepLoadType">Type of <see cref="DeepLoadType"/> to deep save the entity with.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects that represent the child objects to deep save. If null, all child objects are deep saved.</param>
		/// <exception cref="System.Exception">Any exceptions encountered are wrapped and re-thrown as a layer exception. 
		/// Use the exception's Source property to determine the layer where the exception originates.</exception>
		public virtual void DeepLoad(TablaGrupoPropiedades entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// No commit and no Sync call: deep loading only fills the entity's related
				// properties in memory.
				_provider.TablaGrupoPropiedadesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}		
		}
		#endregion
		
		#region DeepLoad by collection

		/// <summary>
		///		Deep Loads the <see cref="TablaGrupoPropiedades"/> object.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="TablaGrupoPropiedades"/> objects to load.</param>
		/// <exception cref="System.Exception">Any exceptions encountered are wrapped and re-thrown as a layer exception. 
		/// Use the exception's Source property to determine the layer where the exception originates.</exception>
		public virtual void DeepLoad(TList<TablaGrupoPropiedades> entityCollection)
		{
			// Uses the same defaults as the single-entity overload.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="TablaGrupoPropiedades"/> object.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="TablaGrupoPropiedades"/> objects to load.</param>
		/// <param name="deep">Specifies whether to use <see cref="DeepLoad(TablaGrupoPropiedades, System.Boolean, DeepLoadType, System.Type[])"/> or <see cref="ShallowLoad(TablaGrupoPropiedades, System.Boolean, DeepLoadType, TablaGrupoPropiedadesProperty[])"/>
		/// 		to persist the object and its related child objects in the database.</param>
		/// <exception cref="System.Exception">Any exceptions encountered are wrapped and re-thrown as a layer exception. 
		/// Use the exception's Source property to determine the layer where the exception originates.</exception>
		public virtual void DeepLoad(TList<TablaGrupoPropiedades> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="TablaGrupoPropiedades"/> object.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="TablaGrupoPropiedades"/> objects to load.</param>
		/// <param name="deep">Specifies whether to use <see cref="DeepLoad(TablaGrupoPropiedades, System.Boolean, DeepLoadType, System.Type[])"/> or <see cref="ShallowLoad(TablaGrupoPropiedades, System.Boolean, DeepLoadType, TablaGrupoPropiedadesProperty[])"/>
		/// 		to persist the object and its related child objects in the database.</param>
		/// <param name="deepLoadType">Type of <see cref="DeepLoadType"/> to deep save the entity with.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects that represent the child objects to deep save. If null, all child objects are deep saved.</param>
		/// <exception cref="System.Exception">Any exceptions encountered are wrapped and re-thrown as a layer exception. 
		/// Use the exception's Source property to determine the layer where the exception originates.</exception>
		public override void DeepLoad(TList<TablaGrupoPropiedades> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// The whole collection is loaded through one provider call, inside a single scope.
				_provider.TablaGrupoPropiedadesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}		
		}
		#endregion
		#endregion Deep Load Methods
		#region Deep Save Methods
		/// <summary>
		///		Deep Save the <see cref="TablaGrupoPropiedades"/> object and all of its related child objects.
		/// </summary>
		/// <param name="entity">The <see cref="TablaGrupoPropiedades"/> object to save.</param>
		/// <returns>Returns a value indicating of the save operation was successful.</returns>
		public override bool DeepSave(TablaGrupoPropiedades entity)
		{
			// Uses the IncludeChildren default with an empty type array.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Save the <see cref="TablaGrupoPropiedades"/> object and all of its related child objects.
		/// </summary>
		/// <param name="entity">The <see cref="TablaGrupoPropiedades"/> object to save.</param>
		/// <param name="deepSaveType">Type of <see cref="DeepSaveType"/> to deep save the entity with.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects that represent the child objects to deep save. If null, all child objects are deep saved.</param>
		/// <returns>Returns a value indicating of the save operation was successful.</returns>
		public override bool DeepSave(TablaGrupoPropiedades entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnVal = false;
			bool isConnectionClosable = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionClosable, out _provider);
				// Deep saves do not report to Sync, so changes written through this path,
				// including child rows, reach no sync notice.
				returnVal = _provider.TablaGrupoPropiedadesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// Parent and child writes are committed together, so a failure partway undoes the
				// whole graph when this call owns the transaction.
				HandleTransactionCommit(transactionManager, isConnectionClosable);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return returnVal;
		}

		/// <summary>
		///		Deep Save the <see cref="TablaGrupoPropiedades"/> collection and all of its related child objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="TablaGrupoPropiedades"/> objects to save.</param>
		/// <returns>Returns a value indicating of the save operation was successful.</returns>
		public virtual bool DeepSave(TList<TablaGrupoPropiedades> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Save the <see cref="TablaGrupoPropiedades"/> collection and all of its related child objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="TablaGrupoPropiedades"/> objects to save.</param>
		/// <param name="deepSaveType">Type of <see cref="DeepSaveType"/> to deep save the entity with.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects that represent the child objects to deep save. If null, all child objects are deep saved.</param>
		/// <returns>Returns a value indicating of the save operation was successful.</returns>
		public override bool DeepSave(TList<TablaGrupoPropiedades> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnVal = false;
			bool isConnectionClosable = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionClosable, out _provider);
				// As with the single deep save, nothing is sent to Sync for the collection or its
				// children.
				returnVal = _provider.TablaGrupoPropiedadesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, isConnectionClosable);
			}
			catch(System.Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return returnVal;
		}
		#endregion Deep Save Methods
			#endregion Insert Master-Detail methods
		#endregion Custom Methods
	}
}
