using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// This class is the bases service layer implementation for <see cref="CosteArticulo"/> domain logic.
	/// Use the derived class to add some custom logics
	/// </summary>
	[CLSCompliant(true)]
	[DataObject(true)]
	public class CosteArticuloServiceBase : ServiceBase<CosteArticulo, CosteArticuloKey>, IEntityServiceModel
	{	

		/// <summary>
		/// Create an instance of the entity and set the given values.
		/// </summary>
		/// <param name="_ejercicio"></param>
		///<param name="_idArticulo"></param>
		///<param name="_costeMateriaPrima"></param>
		///<param name="_costeProduccion"></param>
		///<param name="_costesIndirectos"></param>
		/// <returns>A new <see cref="CosteArticulo"/> instance.</returns>
		public static CosteArticulo CreateCosteArticulo(int _ejercicio, string _idArticulo, decimal _costeMateriaPrima, decimal _costeProduccion, decimal _costesIndirectos)
		{
			// Only sets values in memory. Nothing is written until the entity is passed to Insert
			// or Save.
			CosteArticulo _entity = new CosteArticulo();
			_entity.Ejercicio = _ejercicio;
			_entity.IdArticulo = _idArticulo;
			_entity.CosteMateriaPrima = _costeMateriaPrima;
			_entity.CosteProduccion = _costeProduccion;
			_entity.CostesIndirectos = _costesIndirectos;
			return _entity;
		}
		
		#region GetByIdArticulo
		/// <summary>
		/// 	Gets rows from the datasource based on the Fk_CosteArticulo_Articulos key.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of CosteArticulo objects.</returns>
		public virtual TList<CosteArticulo> GetByIdArticulo(String _idArticulo)
		{
			TList<CosteArticulo> tmp = null;
			TransactionManager transactionManager = null; SqlNetTiersProvider currentProvider = null;
			
			try 
			{
				// This overload returns no hasTransaction flag, so reads never commit. A read that
				// joins an ambient transaction runs inside it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				tmp = new TList<CosteArticulo>(currentProvider.CosteArticuloProvider.GetByIdArticulo(transactionManager, _idArticulo));
				
			} 
			catch (Exception exc) 
			{
				// Rolls back the transaction the read was using. The layer exception policy then
				// decides whether to rethrow. If it does not, the method returns null, so callers
				// must handle null as well as an empty list.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}
		#endregion

		#region Entity Get by key
		///<summary>
		/// Returns an instance of <see cref="CosteArticulo"/> based on its primary key properties.
		///</summary>
		/// <param name="key">The primary key of CosteArticulo.</param>
		///<returns>If found, returns an instance of the <see cref="CosteArticulo"/>, otherwise null.</returns>		
		public override CosteArticulo Get(CosteArticuloKey key)
		{//return based on key.
			// Both key parts are required. The fiscal year and the item id together identify one
			// cost row.
			return GetByEjercicioIdArticulo(
				key.Ejercicio, 
				key.IdArticulo				
				);
		}
	
		/// <summary>
		/// 	Returns an instance of <see cref="CosteArticulo"/>  from the datasource.
		/// </summary>
		/// <param name="_ejercicio"></param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns an instance of <see cref="CosteArticulo"/> .</returns>
		public virtual CosteArticulo GetByEjercicioIdArticulo(int _ejercicio, String _idArticulo)
		{
			CosteArticulo _entity = null;			
			TransactionManager transactionManager = null; SqlNetTiersProvider currentProvider = null;
			
			try 
			{
				// Same setup as the other reads. On an exception that the policy swallows, _entity
				// stays null, which looks the same as "not found".
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				_entity = currentProvider.CosteArticuloProvider.GetByEjercicioIdArticulo(transactionManager, _ejercicio, _idArticulo);
			}
			catch (Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return _entity;
		}

		#endregion
						
		#region Operata
		/// <summary>
		/// Returns all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of entities.</returns>
		public IList Get()
		{
			// Untyped wrapper for callers that only know IList. It returns the same list as
			// GetAll.
			return GetAll();
		}
		#endregion
		
		#region IEntityServiceModel Members
		public virtual object Add()
		{
			// The new instance comes from the application service and is not stored until
			// SaveEntity is called.
			return AppService.Create<CosteArticulo>();
		}
		
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything other than a CosteArticulo.
			this.Save((CosteArticulo)entity);
		}

		public bool DeleteEntity(object entity)
		{
			return this.Delete( (CosteArticulo)entity );
		}
		
		public virtual void Cancel(object entity)
		{
			// Discards an instance that was created through Add and not saved.
			AppService.CancelInstance(entity);
		}
		#endregion		
		
		#region GetByPrimaryKey
		public object GetByPrimaryKey(object key)
		{
			// A null key means "no entity" rather than an error.
			if( key == null )
				return null;
				
			try
			{
				// The key must be an object array holding the fiscal year as int and the item id
				// as string, in that order, to match GetByEjercicioIdArticulo. A wrong shape,
				// wrong types or any failure inside the call all return null here.
				return GetType().InvokeMember("GetByEjercicioIdArticulo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, this, (object[])key);
			}
			catch
			{
				return null;
			}
		}
		#endregion
		
		#region Search by where clause
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// whereClause is passed through as a filter expression, using the operators listed on
			// Find. orderBy may be null for the provider's default order.
			SqlFilterParameterCollection sqlParams = new SqlFilterParameterCollection();
			sqlParams.FilterExpression = whereClause;
			return Find(sqlParams, orderBy);
		}
		#endregion
				
		#region GetEntityType
		public System.Type GetEntityType()
		{
			return typeof( CosteArticulo );
		}
		#endregion
		#region GetAll
		/// <summary>
		/// Returns all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of entities.</returns>
		public override TList<CosteArticulo> GetAll()
		{
			TList<CosteArticulo> tmp = null;
			TransactionManager transactionManager = null; SqlNetTiersProvider currentProvider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// On a swallowed exception tmp stays null instead of becoming an empty list.
				tmp = currentProvider.CosteArticuloProvider.GetAll(transactionManager);
			} 
			catch (Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}
		#endregion
		
		#region Find
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified filter expression.
		/// </summary>
		/// <remarks>
		///		Operators Supported: =, !=, &gt;, &lt;, &gt;=, &lt;=, OR, AND, LIKE, BETWEEN, (, )
		/// </remarks>
		/// <param name="whereClause">Specifies the filter expression to restrict the records that are returned.</param>
		/// <returns>Returns a typed collection of entities.</returns>
		public virtual TList<CosteArticulo> Find(string whereClause)
		{ 
			// Search returns the typed list from Find, so this cast holds.
			return (TList<CosteArticulo>)Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified filter expression.
		/// </summary>
		/// <param name="parameters">Specifies the filter (SQL command <c>WHERE</c> clause) to apply to the select operation.</param>
		/// <returns>A sequence of entities returned by SQL.</returns>
		public virtual TList<CosteArticulo> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified filter expression.
		/// </summary>
		/// <remarks>
		///		Operators Supported: =, !=, &gt;, &lt;, &gt;=, &lt;=, OR, AND, LIKE, BETWEEN, (, )
		/// </remarks>
		/// <param name="parameters">Specifies the filter (SQL command <c>WHERE</c> clause) to apply to the select operation.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the sequence. Valid <paramref name="orderBy"/> strings should be formatted as if they appear after the SQL <c>ORDER</c> <c>BY</c> clause</param>
		/// <returns>A sequence of entities returned by SQL.</returns>
		public virtual TList<CosteArticulo> Find(IFilterParameterCollection parameters, string orderBy)
		{ 
			TransactionManager transactionManager = null; TList<CosteArticulo> rows = null; SqlNetTiersProvider currentProvider = null;
			
			try 
			{
				// Filtering and sorting run in the provider inside whatever transaction is
				// current.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				rows = currentProvider.CosteArticuloProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return rows;
		}
		
		#endregion

		#region Insert
		/// <summary>
		/// Inserts a CosteArticulo object.
		/// </summary>
		/// <param name="entity">CosteArticulo object to insert.</param>
		/// <returns><see langword="true"/> if succeeded; <see langword="false"/> otherwise.</returns> 
		public override bool Insert(CosteArticulo entity)
		{
			bool ret = false;

			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				// hasTransaction tells whether this call opened the transaction. Only then does
				// the commit below end it, so an outer caller's transaction stays open.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);
				ret = currentProvider.CosteArticuloProvider.Insert(transactionManager, entity);
				// The sync service is optional; when none is registered, notifying is skipped. It
				// is told before the commit, so it also hears of inserts that a later rollback
				// undoes.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception exc)
			{
				// Rolls back even a transaction opened by an outer caller. If the policy does not
				// rethrow, the method returns false.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return ret;
		}
		/// <summary>
		/// Creates an entity of type <see cref="CosteArticulo"/> with the given entity collection.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to insert.</param>
		/// <remarks>
		/// Primary key values for the new entities will be set by the implementation.
		/// Note that auto-generated columns are not updated. After calling this method they
		/// will have their default values (according to their types).
		/// For latter retrieval of the auto-generated columns use the Get method.
		/// </remarks>
		public virtual TList<CosteArticulo> Insert(TList<CosteArticulo> entityCollection) 
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider); 
				// Copied before the provider call so the sync service gets the same entities as an
				// EntityBase list, in collection order.
				var entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					entities.Add(item);
				

				currentProvider.CosteArticuloProvider.Insert(transactionManager, entityCollection);
				// One notification covers the whole collection, not one per entity.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
				
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}

			// Returns the same collection that was passed in. Its entities carry whatever state
			// the provider left on them.
			return entityCollection ;
		}
		#endregion
		
		#region Update
		/// <summary>
		/// Updates the values of a CosteArticulo object.
		/// </summary>
		/// <param name="entity">CosteArticulo object to update.</param>
		/// <returns><see langword="true"/> if succesful; <see langword="false"/> otherwise.</returns> 
		public override bool Update(CosteArticulo entity)
		{
			bool ret = false;
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);
				// ret is the provider's result. It is reported to the sync service whether or not
				// the update succeeded.
				ret = currentProvider.CosteArticuloProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return ret;
		}
		/// <summary>
		/// Update an entity of type <see cref="CosteArticulo"/> with the given entity collection.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to update.</param>		
		public virtual TList<CosteArticulo> Update(TList<CosteArticulo> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider); 
				var entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					entities.Add(item);
				
				// All updates share one transaction, so a failure on any entity rolls back the
				// whole batch.
				currentProvider.CosteArticuloProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}

			return entityCollection ;
		}
		#endregion

		#region Save
		/// <summary>
		/// Saves the values of a CosteArticulo object.
		/// </summary>
		/// <param name="entity">CosteArticulo object to save.</param>
		/// <returns><c>CosteArticulo</c> object if successful saved; <see langword="null"/> otherwise.</returns> 
		public override CosteArticulo Save( CosteArticulo entity)
		{
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);

				// The provider decides from each entity's state whether to insert, update or
				// delete.
				currentProvider.CosteArticuloProvider.Save(
					transactionManager,  
					entity
					);
				// Always reported as "Update", whatever operation the provider carried out for the
				// entity.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// Returns the given instance even when an exception was swallowed, so a non-null
			// result does not prove the save succeeded.
			return entity;
		}
		
		/// <summary>
		/// Save an entity of type <see cref="CosteArticulo"/> with the given entity collection.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to save.</param>
		public virtual TList<CosteArticulo> Save(TList<CosteArticulo> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider); 
				var entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					entities.Add(item);
				
				// All entities are saved in one transaction. The sync call below reports the batch
				// as "Update" whatever each entity's state was.
				currentProvider.CosteArticuloProvider.Save(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}

		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a row of data from the datasource.
		/// </summary>
		/// <param name="entity"><c>CosteArticulo</c> object to delete.</param>
		/// <returns><see langword="true"/> if succeeded; <see langword="false"/> otherwise.</returns>
		public override bool Delete( CosteArticulo entity)
		{
			bool ret = false;

			bool hasTransaction = false;
			TransactionManager transactionManager = null;
				
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);
				ret = currentProvider.CosteArticuloProvider.Delete(transactionManager, entity);
				// The sync service gets the entity as it was passed in, after the row has been
				// removed.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return ret;
		}
		
		/// <summary>
		/// Deletes a collection of rows from the datasource.
		/// </summary>
		/// <param name="entityCollection">The <c>CosteArticulo</c> collection to delete.</param>
		/// <returns>The given collection.</returns>
		public virtual TList<CosteArticulo> Delete(TList<CosteArticulo> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider); 
				var entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					entities.Add(item);
				
				// One transaction for the whole batch. An exception on any entity undoes every
				// delete made so far.
				currentProvider.CosteArticuloProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>auto-generated method for deleting an CosteArticulo object</remarks>
		public bool Delete(CosteArticuloKey key)
		{
			// Both key parts are passed on. The overload it calls takes the fiscal year first.
			return Delete(key.Ejercicio, key.IdArticulo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_ejercicio"></param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>auto-generated method for deleting an CosteArticulo object</remarks>
		public virtual bool Delete(int _ejercicio, System.String _idArticulo)
		{
			bool ret = false;
		
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);
				// This removes the row by key with no entity instance, and the sync service is not
				// called here.
				ret = currentProvider.CosteArticuloProvider.Delete(transactionManager, _ejercicio, _idArticulo);
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return ret;
		}
		#endregion

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		/// property collection names in Type array.
		/// </summary>
		/// <param name="_ejercicio"></param>
		/// <param name="_idArticulo"></param>
		/// <param name="deep">Recrusively load complete hierarchy.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array of Property Names to Exclude
		/// from Load. The default Strategy is to Exclude all Child Properties from Load.
		/// </param>
		/// <remarks>This method is useful when you need a relatively setup object but one filled with only its associated objects and those object's associated objects.</remarks>
		public virtual CosteArticulo DeepLoadByEjercicioIdArticulo(int _ejercicio, System.String _idArticulo, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			// This value is read but not used by the rest of the method.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			CosteArticulo _entity = GetByEjercicioIdArticulo(_ejercicio, _idArticulo);
			// A missing row returns null without attempting a deep load.
			if (_entity != null)
				DeepLoad(_entity, deep, deepLoadType, childTypes);
			return _entity;
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.CosteArticulo"/> object with criteria based on the child 
		/// 	property collection names in Type array.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CosteArticulo"/> instance</param>
		/// <remarks>This method is useful when you need a relatively setup object but one filled with only its associated objects and those object's associated objects.</remarks>
		public virtual void DeepLoad(CosteArticulo entity)
		{			
			// With IncludeChildren and an empty type list, no child collections are loaded, and
			// deep false stops recursion.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.CosteArticulo"/> object with criteria based on the child 
		/// 	property collection names in Type array.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CosteArticulo"/> instance</param>
		/// <param name="deep">Recrusively load complete hierarchy.</param>
		///<remarks>This method is useful when you need a relatively setup object but one filled with only its associated objects and those object's associated objects.</remarks>
		public virtual void DeepLoad(CosteArticulo entity, bool deep)
		{			
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.CosteArticulo"/> object with criteria based on the child 
		/// 	property collection names in Type array.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CosteArticulo"/> instance</param>
		/// <param name="deep">Recrusively load complete hierarchy.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array of Property Names to Include or Exclude
		/// based upon the DeepLoadType method used.
		/// </param>
		public virtual void DeepLoad(CosteArticulo entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager transactionManager = null; SqlNetTiersProvider currentProvider = null;
			
				try
				{
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
					// Fills related objects into the given entity in place. Nothing is returned.
					currentProvider.CosteArticuloProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				} 
				catch (Exception exc) 
				{
					HandleTransactionRollback(transactionManager);
					if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				}
			
			
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="T:Obvobex.Altrix.Model.TList<CosteArticulo>"/> object with criteria based on the child 
		/// 	property collection names in Type array.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to load.</param>
		/// <remarks>This method is useful when you need a relatively setup object but one filled with only its associated objects and those object's associated objects.</remarks>
		public virtual void DeepLoad(TList<CosteArticulo> entityCollection)
		{
			// Same defaults as the single-entity overload: no child types and no recursion.
			DeepLoad(entityCollection,  false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="T:Obvobex.Altrix.Model.TList<CosteArticulo>"/> object with criteria based on the child 
		/// 	property collection names in Type array.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to load.</param>
		/// <param name="deep">Recrusively load complete hierarchy.</param>
		///<remarks>This method is useful when you need a relatively setup object but one filled with only its associated objects and those object's associated objects.</remarks>
		public virtual void DeepLoad(TList<CosteArticulo> entityCollection, bool deep)
		{
			DeepLoad(entityCollection,  deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="T:TList<CosteArticulo>"/> object with criteria based on the child 
		/// 	property collection names in Type array.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to load.</param>
		/// <param name="deep">Recrusively load complete hierarchy.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array of Property Names to Include or Exclude
		/// based upon the DeepLoadType method used.
		/// </param>
		public override void DeepLoad(TList<CosteArticulo> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager transactionManager = null; SqlNetTiersProvider currentProvider = null;
			
				try
				{
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
					// Loads related objects into each entity of the collection in place, within
					// one transaction context.
					currentProvider.CosteArticuloProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				} 
				catch (Exception exc) 
				{
					HandleTransactionRollback(transactionManager);
					if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				}
			
			
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the <see cref="IEntity"/>  object with criteria based on the child 
		/// property collection names in Type array.
		/// </summary>
		/// <param name="entity">The <see cref="CosteArticulo"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(CosteArticulo entity)
		{
			// An empty type list with IncludeChildren saves only the entity itself.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="CosteArticulo"/>  object with criteria based on the child 
		/// property collection names in Type array.
		/// </summary>
		/// <param name="entity">The <see cref="CosteArticulo"/> instance.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array of Property Names to Include or Exclude
		/// based upon the DeepSaveType method used.
		/// </param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(CosteArticulo entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			bool isSuccess = false;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);
				
				// isSuccess stays false if the provider throws and the policy swallows the
				// exception.
				isSuccess = currentProvider.CosteArticuloProvider.DeepSave(
					transactionManager, 
					entity, 
					deepSaveType, 
					childTypes
				);

				// Commits only when this call opened the transaction. The sync service is not
				// notified on deep saves.
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exc) 
			{	
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return isSuccess;
			
		}
	
		/// <summary>
		/// Deep Save the <see cref="TList{CosteArticulo}"/>  object with criteria based on the child 
		/// property collection names in Type array.
		/// </summary>
		/// <param name="entityCollection">The <c>CosteArticulo</c> collection to save.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool DeepSave(TList<CosteArticulo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="TList{CosteArticulo}"/>  object with criteria based on the child 
		/// property collection names in Type array.
		/// </summary>
		/// <param name="entityCollection">The <c>CosteArticulo</c> collection to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array of Property Names to Include or Exclude
		/// based upon the DeepSaveType method used.
		/// </param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TList<CosteArticulo> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			bool isSuccess = false;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out currentProvider);
				
				// One transaction for the entities and their selected children. A failure on any
				// of them rolls back all of them.
				isSuccess = currentProvider.CosteArticuloProvider.DeepSave(
					transactionManager, 
					entityCollection, 
					deepSaveType, 
					childTypes
				);

				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception exc) 
			{	
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return isSuccess;
			
		}
		#endregion	
	} //
} // end namespace
