using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;


namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Encapsulates the 'CategoriasParametrosEspecificaciones' table
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class CategoriasParametrosEspecificacionesServiceBase : ServiceBase<CategoriasParametrosEspecificaciones, CategoriasParametrosEspecificacionesKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{

		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the <see cref="CategoriasParametrosEspecificacionesServiceBase"/> class.
		/// </summary>
			
		public CategoriasParametrosEspecificacionesServiceBase() : base()
		{
		}	
		
		#endregion
		
		#region Convenience Factory Method

		
		/// <summary>
		/// Creates a CategoriasParametrosEspecificaciones object with the specified data.
		/// The object returned is an instance of the CategoriasParametrosEspecificaciones object which contains the property values is passed in the argument
		/// (CategoriasParametrosEspecificaciones) AppService.Create("CategoriasParametrosEspecificaciones");.
		/// </summary>
		/// <param name="_idCategoriaParametroEspecificacion"></param>
		/// <param name="_categoriaParametroEspecificacion"></param>
		/// <param name="_orden"></param>
		/// <returns></returns>
		public static CategoriasParametrosEspecificaciones CreateCategoriasParametrosEspecificaciones(int _idCategoriaParametroEspecificacion, string _categoriaParametroEspecificacion, System.Nullable<int> _orden)
		{
			// Only sets the three values passed in; nothing is written to the data store until
			// Insert or Save is called.
			CategoriasParametrosEspecificaciones entity = new CategoriasParametrosEspecificaciones();
			entity.IdCategoriaParametroEspecificacion = _idCategoriaParametroEspecificacion;
			entity.CategoriaParametroEspecificacion = _categoriaParametroEspecificacion;
			entity.Orden = _orden;
			return entity;
		}

		#endregion Convenience Factory Method
	
		#region Get from Many To Many Relationship Functions
		/// <summary>
		/// 	Gets a CategoriasParametrosEspecificaciones object by its primary key.
		/// </summary>
		/// <param name="key">The primary key of the entity.</param>
		public override CategoriasParametrosEspecificaciones Get(CategoriasParametrosEspecificacionesKey key)
		{
			// Only the IdCategoriaParametroEspecificacion part of the key is used for the lookup.
			return GetByIdCategoriaParametroEspecificacion(key.IdCategoriaParametroEspecificacion);
		}
		#endregion
		
		#region Get By Index Functions
		/// <summary>
		/// 	Gets a CategoriasParametrosEspecificaciones object from the CategoriasParametrosEspecificaciones table through it's foreign key columns.
		/// </summary>		
		/// <returns></returns>
		/// <remarks>Deep load is set to 'false', meaning no child data is loaded.</remarks>
		/// <param name="_idCategoriaParametroEspecificacion"></param>
		public virtual CategoriasParametrosEspecificaciones GetByIdCategoriaParametroEspecificacion(int _idCategoriaParametroEspecificacion)
		{
			// Stays null when no row matches, or when the exception policy swallows an error, so
			// callers must check for null.
			CategoriasParametrosEspecificaciones entity = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider NetTiersProvider = null;
			
			try
			{
				// Opens or joins the transaction scope and provides the provider; this overload
				// does not report whether the connection is new, so reads never commit.
				tm = HandleTransactionAndProviderSetup(tm, out NetTiersProvider);
				entity = NetTiersProvider.CategoriasParametrosEspecificacionesProvider.GetByIdCategoriaParametroEspecificacion(tm, _idCategoriaParametroEspecificacion);
			}
			catch(Exception _ex)
			{
				// Rolls back whatever scope was set up before passing the exception to the layer
				// policy.
				HandleTransactionRollback(tm);
				
				// The error is rethrown only when the policy asks for it; otherwise execution
				// falls through and the default value is returned.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entity;
		}
		#endregion
		#region IList Members
		/// <summary>
		/// Gets all CategoriasParametrosEspecificaciones objects from the datastore.
		/// </summary>
		public IList Get()
		{
			// Returns every row through GetAll, so the same null-on-swallowed-error rule applies.
			return GetAll();
		}
		#endregion
		
		#region Add Method
		public virtual object Add()
		{
			// Creates the instance through AppService rather than with new; the object is not
			// persisted until it is saved.
			return AppService.Create<Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones>();
		}
		#endregion
		
		#region Edit/Save Methods
		/// <summary>
		/// Saves the instance and the persistent data store.
		/// </summary>
		/// <param name="entity"> Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones </param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the argument is not a
			// CategoriasParametrosEspecificaciones.
			Save((CategoriasParametrosEspecificaciones)entity);
		}
		
		#endregion	

		#region Methods Prague
				
		#region Cancel
		/// <summary>
		/// An override to allow for retrieving a managed instance to start over	
		/// </summary>
		public virtual void Cancel(object entity)
		{
			// Hands the instance back to AppService; no row is touched here.
			AppService.CancelInstance(entity);
		}
		#endregion Cancel
		#region Delete
		/// <summary>
		/// Deletes the instance from the persistent data store.
		/// </summary>
		/// <param name="entity"> Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones </param>
		public bool DeleteEntity(object entity)
		{
			// Like SaveEntity, this throws on a wrong type instead of returning false.
			return Delete((CategoriasParametrosEspecificaciones)entity);
		}
		#endregion Delete
		#region GetByPrimaryKey		
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception.
			if (key == null) return null;
			
			// A boxed int is used directly, with no string round trip.
			if (key is System.Int32) 
				return GetByIdCategoriaParametroEspecificacion((System.Int32) key) ;
				
			// Any other key type goes through ToString, so the string "42" or a long value of 42
			// both look up id 42.
			Int32 val;
			if (Int32.TryParse(key.ToString(), out val)) 
				return GetByIdCategoriaParametroEspecificacion(val); 
				
			// A key that does not parse as an Int32, such as "abc" or a value above
			// Int32.MaxValue, yields null.
			return null;	
		}
		#endregion GetByPrimaryKey
		
		#region Search
		/// <summary>
		/// Performs a search using the supplied whereClause and orderBy.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		public IList Search(string whereClause, string orderBy)
		{
			// The whereClause string is passed through as the filter expression without being
			// parsed here.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			
			// Find returns a TList, which Search exposes as a non-generic IList.
			return Find(parameters, orderBy);
		}
		#endregion
		
		#region Entity
		public Type GetEntityType()
		{
			return (typeof(CategoriasParametrosEspecificaciones));
		}
		#endregion
		
		#endregion
		#region GetAll
		
		/// <summary>
		/// 	Gets All CategoriasParametrosEspecificaciones objects.
		/// </summary>
		/// <returns>A TList of CategoriasParametrosEspecificaciones objects.</returns>
		/// <remarks>Deep load is set to 'false', meaning no child data is loaded.</remarks>
		public override TList<CategoriasParametrosEspecificaciones> GetAll()
		{
			// Stays null if the policy swallows an error; an empty table normally gives an empty
			// list.
			TList<CategoriasParametrosEspecificaciones> entityList = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider NetTiersProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out NetTiersProvider);
				// Loads all rows, without any child data.
				entityList = NetTiersProvider.CategoriasParametrosEspecificacionesProvider.GetAll(tm);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;
		}
		#endregion
		#region Find Methods
		
		
		/// <summary>
		/// Returns a TList of CategoriasParametrosEspecificaciones objects from measured query paramaters.
		/// </summary>
		/// <returns>TList of CategoriasParametrosEspecificaciones objects.</returns>
		public virtual TList<CategoriasParametrosEspecificaciones> Find(string whereClause)
		{
			// If the result is not a TList, the 'as' cast gives null rather than throwing.
			return Search(whereClause, null) as TList<CategoriasParametrosEspecificaciones>;
		}
		
		/// <summary>
		/// Returns a TList of CategoriasParametrosEspecificaciones objects from measured query paramaters.
		/// </summary>
		/// <param name="parameters">Structure that represents parameters iun a WHERE clause</param>
		/// <returns>TList of CategoriasParametrosEspecificaciones objects.</returns>
		public virtual TList<CategoriasParametrosEspecificaciones> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the (parameters, orderBy) overload with no ordering.
			return Find(parameters, null as string);
		}
		
		
		/// <summary>
		/// Returns a TList of CategoriasParametrosEspecificaciones objects from measured query paramaters.
		/// </summary>
		/// <param name="parameters">Structure that represents parameters in a WHERE clause</param>
		/// <param name="orderBy">A column or columns to order the results by</param>
		/// <returns>TList of CategoriasParametrosEspecificaciones objects.</returns>
		public virtual TList<CategoriasParametrosEspecificaciones> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<CategoriasParametrosEspecificaciones> _CategoriasParametrosEspecificacionesList = null;
			
			SqlNetTiersProvider NetTiersProvider = null;
			
			try
			{	
				tm = HandleTransactionAndProviderSetup(tm, out NetTiersProvider);
				// A null orderBy leaves the order up to the provider.
				_CategoriasParametrosEspecificacionesList = NetTiersProvider.CategoriasParametrosEspecificacionesProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _CategoriasParametrosEspecificacionesList;
		}
		#endregion Find Methods

		#region Insert Methods
		#region Insert Single
		
		/// <summary>
		/// Saves an object to the datastore.
		/// </summary>
		/// <remarks>Use this method if you desire to insert a CategoriasParametrosEspecificaciones object
		/// without a transaction manager, will use the default transaction.</remarks>
		/// <param name="entity">The business entity to insert into the database.</param>
		public override bool Insert(CategoriasParametrosEspecificaciones entity)
		{
			bool retval = false;
			// Set by setup; true only when this call opened the connection, and only then does
			// HandleTransactionCommit actually commit.
			bool isNewConnection;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider NetTiersProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isNewConnection, out NetTiersProvider);
				// The row is written inside the transaction before anything is synchronised.
				retval = NetTiersProvider.CategoriasParametrosEspecificacionesProvider.Insert(tm, entity);
				// Looked up on each call; when no ISyncService is registered the null-conditional
				// call skips syncing and the insert still commits.
				var syncService = AltrixApp.Services.Get<ISyncService>();
	            // Sync runs before commit, so an exception thrown by Sync rolls back the insert as
	            // well.
	            syncService?.Sync(entity, "Insert");
				// Commit comes last so that the insert and the sync hand-off succeed or fail
				// together.
				HandleTransactionCommit(tm, isNewConnection);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// false if the provider reported failure or if the policy swallowed an error.
			return retval;
		}
		#endregion

		#region InsertCollection

		/// <summary>
		/// Inserts a collection of CategoriasParametrosEspecificaciones objects into the datastore using the supplied transaction.
		/// </summary>
		/// <param name="entityCollection"> A collection of entities to add to the database</param>
		public virtual TList<CategoriasParametrosEspecificaciones> Insert(TList<CategoriasParametrosEspecificaciones> entityCollection)
		{
			bool isNewConnection;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider NetTiersProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isNewConnection, out NetTiersProvider);
				// Copies the collection into a List<EntityBase> before the insert, because Sync
				// takes that list type rather than the TList.
				var entityList = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}
				// The whole collection is inserted under the one transaction, so a failure
				// part-way rolls back every row.
				NetTiersProvider.CategoriasParametrosEspecificacionesProvider.Insert(tm, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
	            // Gets the references taken before the insert; the entity objects are the same
	            // ones the provider just wrote.
	            syncService?.Sync(entityList, "Insert");
				HandleTransactionCommit(tm, isNewConnection);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Returns the same collection instance that was passed in, even when the policy
			// swallowed an error.
			return entityCollection;
		}
		#endregion
		#endregion 

		#region Update Methods
		
		#region UpdateFugazy
		
		/// <summary>
		/// Updates an existing CategoriasParametrosEspecificaciones object in the datastore.
		/// </summary>
		/// <param name="entity">The business entity to update in datastore</param>
		public override bool Update(CategoriasParametrosEspecificaciones entity)
		{
			bool retval = false;
			bool isNewConnection;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider NetTiersProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isNewConnection, out NetTiersProvider);
				// retval reports the provider's result; the sync below runs whether it is true or
				// false.
				retval = NetTiersProvider.CategoriasParametrosEspecificacionesProvider.Update(tm, entity);
				
				var syncService = AltrixApp.Services.Get<ISyncService>();
	            // Sync runs before commit, so a failure here also undoes the update.
	            syncService?.Sync(entity, "Update");

				// Commits only when this call opened the connection; in an outer scope the
				// caller's commit decides.
				HandleTransactionCommit(tm, isNewConnection);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retval;
		}		
		#endregion UpdateFugazy
		#region UpdateCollection
		/// <summary>
		/// Updates a TList of CategoriasParametrosEspecificaciones objects in the datastore.
		/// </summary>
		/// <param name="entityCollection">TList of entities to update in datastore</param>
		public virtual TList<CategoriasParametrosEspecificaciones> Update(TList<CategoriasParametrosEspecificaciones> entityCollection)
		{
			bool isNewConnection;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider NetTiersProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isNewConnection, out NetTiersProvider);
				// Copied into a List<EntityBase> because Sync takes that list type.
				var entityList = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}
				NetTiersProvider.CategoriasParametrosEspecificacionesProvider.Update(tm, entityCollection);
                var syncService = AltrixApp.Services.Get<ISyncService>();
	            // Sync runs before commit, so a throw from it rolls back the whole batch.
	            syncService?.Sync(entityList, "Update");

				HandleTransactionCommit(tm, isNewConnection);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		#endregion
		#region Save
		/// <summary>
		/// Saves the specified entity, insert or update; depending on its state.
		/// </summary>
		/// <param name="entity"></param>
		public override CategoriasParametrosEspecificaciones Save(CategoriasParametrosEspecificaciones entity)
		{
			bool isNewConnection;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider NetTiersProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isNewConnection, out NetTiersProvider);
				// The provider chooses insert or update from each entity's state, but the sync
				// below is always labelled "Update".
				NetTiersProvider.CategoriasParametrosEspecificacionesProvider.Save(tm, entity);
				
				var syncService = AltrixApp.Services.Get<ISyncService>();
	            // Runs before commit; an exception from Sync rolls back the save.
	            syncService?.Sync(entity, "Update");

				HandleTransactionCommit(tm, isNewConnection);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns the argument itself, not a fresh copy read back from the store.
			return entity;
		}
		
		/// <summary>
		/// Saves the specified entityCollection, inserts or updates its elements depending on individual states.
		/// </summary>
		/// <param name="entityCollection">The entity Collection to save.</param>
		public virtual TList<CategoriasParametrosEspecificaciones> Save(TList<CategoriasParametrosEspecificaciones> entityCollection)
		{
			bool isNewConnection;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider NetTiersProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isNewConnection, out NetTiersProvider);
				// The list is built before Save runs, so it holds every element passed in,
				// including any the provider removes from the TList.
				var entityList = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}
				NetTiersProvider.CategoriasParametrosEspecificacionesProvider.Save(tm, entityCollection);
                var syncService = AltrixApp.Services.Get<ISyncService>();
	            // Every element is reported to Sync as "Update", whatever operation the provider
	            // performed on it.
	            syncService?.Sync(entityList, "Update");

				HandleTransactionCommit(tm, isNewConnection);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		#endregion
		#endregion
		
		#region Delete Methods

		#region Delete
		/// <summary>
		/// Deletes a CategoriasParametrosEspecificaciones object from the datastore.
		/// </summary>
		/// <param name="entity">The business entity to delete from the datastore.</param>
		public override bool Delete(CategoriasParametrosEspecificaciones entity)
		{
			bool retval = false;
			bool isNewConnection;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider NetTiersProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isNewConnection, out NetTiersProvider);
				// Deletes by entity; the entity object is still handed to Sync afterwards so the
				// delete can be passed on.
				retval = NetTiersProvider.CategoriasParametrosEspecificacionesProvider.Delete(tm, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
	            // Runs before commit; a throw from Sync rolls back the delete.
	            syncService?.Sync(entity, "Delete");
				HandleTransactionCommit(tm, isNewConnection);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retval;
		}

		/// <summary>
		/// Deletes the specified entity collection.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		public virtual TList<CategoriasParametrosEspecificaciones> Delete(TList<CategoriasParametrosEspecificaciones> entityCollection)
		{
			bool isNewConnection;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider NetTiersProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isNewConnection, out NetTiersProvider);
				// References are copied before the delete, so Sync still receives every entity
				// even if the provider changes the TList.
				var entityList = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}
				NetTiersProvider.CategoriasParametrosEspecificacionesProvider.Delete(tm, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
	            // Sync gets the list copied before the delete, under the label "Delete".
	            syncService?.Sync(entityList, "Delete");
				HandleTransactionCommit(tm, isNewConnection);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The returned collection is the argument, with whatever state the provider left it
			// in.
			return entityCollection;
		}
		#endregion
		
		#region DeleteFromDataSource
		/// <summary>
		/// Deletes a CategoriasParametrosEspecificaciones object from the datastore.
		/// </summary>
		/// <param name="key">The primary key of the entity to delete from the datastore.</param>
		public bool Delete(Obvobex.Altrix.Model.CategoriasParametrosEspecificacionesKey key)
		{
			// Only the id part of the key is used; the work goes to the int overload below.
			return Delete(key.IdCategoriaParametroEspecificacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the 'CategoriasParametrosEspecificaciones' table.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idCategoriaParametroEspecificacion"></param>
		public virtual bool Delete(int _idCategoriaParametroEspecificacion)
		{
			bool result = false;
			
			TransactionManager tm = null;
			bool isNewConnection = false;
			SqlNetTiersProvider NetTiersProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isNewConnection, out NetTiersProvider);
				// Deleting by id does not call ISyncService, unlike the entity overloads above.
				result = NetTiersProvider.CategoriasParametrosEspecificacionesProvider.Delete(tm, _idCategoriaParametroEspecificacion);
				// Commits only when this call opened the connection.
				HandleTransactionCommit(tm, isNewConnection);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}
				
		#endregion
		
		#endregion

		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="CategoriasParametrosEspecificaciones"/> object
		/// </summary>
		/// <param name="_idCategoriaParametroEspecificacion"></param>
		/// <param name="deep">If true, all collections of the entity will be loaded (recursivly applying to all entities loaded)</param>
		/// <param name="deepLoadType">Type used to determine the properties to exclude in the deep loading</param>
		/// <param name="childTypes">Type used to determine the child properties to exclude in the deep loading</param>
		/// <returns>Entity Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones</returns>
		public virtual CategoriasParametrosEspecificaciones DeepLoadByIdCategoriaParametroEspecificacion(int _idCategoriaParametroEspecificacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Reads whether an ambient transaction exists before the lookup; the value is not used
			// further in this method.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// A missing row returns null and skips the deep load entirely.
			CategoriasParametrosEspecificaciones entity = GetByIdCategoriaParametroEspecificacion(_idCategoriaParametroEspecificacion);
			
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		/// <summary>
		/// Deep Load CategoriasParametrosEspecificaciones object.
		/// </summary>
		/// <param name="entity">CategoriasParametrosEspecificaciones object to deep load.</param>
		public virtual void DeepLoad(CategoriasParametrosEspecificaciones entity)
		{
			// Loads only the entity's direct children: not recursive, and no types are excluded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load CategoriasParametrosEspecificaciones object.
		/// </summary>
		/// <param name="entity">CategoriasParametrosEspecificaciones object to deep load.</param>
		/// <param name="deep">If true, all collections of the entity will be loaded (recursivly applying to all entities loaded)</param>
		public virtual void DeepLoad(CategoriasParametrosEspecificaciones entity, bool deep)
		{
			// The children to include are still the defaults; only recursion is controlled by the
			// caller.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load CategoriasParametrosEspecificaciones object.
		/// </summary>
		/// <param name="entity">CategoriasParametrosEspecificaciones object to deep load.</param>
		/// <param name="deep">If true, all collections of the entity will be loaded (recursivly applying to all entities loaded)</param>
		/// <param name="deepLoadType">Type used to determine the properties to exclude in the deep loading</param>
		/// <param name="childTypes">Type used to determine the child properties to exclude in the deep loading</param>
		public virtual void DeepLoad(CategoriasParametrosEspecificaciones entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider NetTiersProvider = null;

			try
			{
				// No commit happens here: deep loading only reads, so the scope is either the
				// caller's or is released by the base class.
				tm = HandleTransactionAndProviderSetup(tm, out NetTiersProvider);
				
				// With deep set to true, the loading recurses into each child entity that is
				// loaded.
				NetTiersProvider.CategoriasParametrosEspecificacionesProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Deep Load CategoriasParametrosEspecificaciones object.
		/// </summary>
		/// <param name="entityCollection">TList&lt;CategoriasParametrosEspecificaciones&gt; object to deep load.</param>
		public virtual void DeepLoad(TList<CategoriasParametrosEspecificaciones> entityCollection)
		{
			// Same defaults as the single-entity overload: not recursive, and no types excluded.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load CategoriasParametrosEspecificaciones object.
		/// </summary>
		/// <param name="entityCollection">TList&lt;CategoriasParametrosEspecificaciones&gt; object to deep load.</param>
		/// <param name="deep">If true, all collections of the entity will be loaded (recursivly applying to all entities loaded)</param>
		public virtual void DeepLoad(TList<CategoriasParametrosEspecificaciones> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load CategoriasParametrosEspecificaciones object.
		/// </summary>
		/// <param name="entityCollection">TList&lt;CategoriasParametrosEspecificaciones&gt; object to deep load.</param>
		/// <param name="deep">If true, all collections of the entity will be loaded (recursivly applying to all entities loaded)</param>
		/// <param name="deepLoadType">Type used to determine the properties to exclude in the deep loading</param>
		/// <param name="childTypes">Type used to determine the child properties to exclude in the deep loading</param>
		public override void DeepLoad(TList<CategoriasParametrosEspecificaciones> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider NetTiersProvider = null;
			
			try
			{
				// Reads only; the scope is never committed here.
				tm = HandleTransactionAndProviderSetup(tm, out NetTiersProvider);
				
				NetTiersProvider.CategoriasParametrosEspecificacionesProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// 	Deep Save CategoriasParametrosEspecificaciones object using the CategoriasParametrosEspecificaciones object passed as an argument.
		///
		///	<remarks>
		///		Uses the default deepsaveType of "INCLUDE ALL CHILDREN".
		///	</remarks>
		/// </summary>	
		/// <param name="entity">CategoriasParametrosEspecificaciones object to deep save. Must be castable as CategoriasParametrosEspecificaciones object.</param>
		/// <returns>Success or failure as a Boolean value</returns>
		public override bool DeepSave(CategoriasParametrosEspecificaciones entity)
		{
			// Includes every child type, since the exclusion list is empty.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save CategoriasParametrosEspecificaciones object using the CategoriasParametrosEspecificaciones object passed as an argument.
		/// </summary>	
		/// <param name="entity">CategoriasParametrosEspecificaciones object to deep save. Must be castable as CategoriasParametrosEspecificaciones object.</param>
		/// <param name="childTypes">Type used to determine the child properties to exclude in the deep saving</param>
		/// <param name="deepSaveType">Type used to determine the properties to exclude in the deep saving</param>
		/// <returns>Success or failure as a Boolean value</returns>
		public override bool DeepSave(CategoriasParametrosEspecificaciones entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			bool isNewConnection = false;
			TransactionManager tm = null;
			SqlNetTiersProvider NetTiersProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isNewConnection, out NetTiersProvider);
				
				// Deep saves are not passed to ISyncService, unlike Insert, Update, Save and
				// Delete.
				retval = NetTiersProvider.CategoriasParametrosEspecificacionesProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				// Commits the parent and its saved children in one step, but only when this call
				// opened the connection.
				HandleTransactionCommit(tm, isNewConnection);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// false if the provider failed or the policy swallowed the error.
			return retval;
		}
		
		/// <summary>
		/// 	Deep Saves a TList&lt;CategoriasParametrosEspecificaciones&gt; object using the CategoriasParametrosEspecificaciones Type that is passed as an argument.
		///
		///	<remarks>
		///		Uses the default deepsaveType of "INCLUDE ALL CHILDREN".
		///	</remarks>
		/// </summary>	
		/// <param name="entityCollection">TList&lt;CategoriasParametrosEspecificaciones&gt; object to deep save. Must be castable as TList&lt;CategoriasParametrosEspecificaciones&gt; object.</param>
		/// <returns>Success or failure as a Boolean value</returns>
		public virtual bool DeepSave(TList<CategoriasParametrosEspecificaciones> entityCollection)
		{
			// Includes all children with no types excluded.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save CategoriasParametrosEspecificaciones objects using the TList&lt;CategoriasParametrosEspecificaciones&gt; that is passed as an argument.
		///
		///	<remarks>
		///		Using the DeepSaveType Enumeration, the consumer can determine what child type object shall be saved
		///	</remarks>
		/// </summary>	
		/// <param name="entityCollection">TList&lt;CategoriasParametrosEspecificaciones&gt; object to deep save. Must be castable as TList&lt;CategoriasParametrosEspecificaciones&gt; object.</param>
		/// <param name="childTypes">Type used to determine the child properties to exclude in the deep saving.</param>
		/// <param name="deepSaveType">Type used to determine the properties to exclude in the deep saving.</param>
		/// <returns>Success or failure as a Boolean value</returns>
		public override bool DeepSave(TList<CategoriasParametrosEspecificaciones> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			bool isNewConnection = false;
			TransactionManager tm = null;
			SqlNetTiersProvider NetTiersProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isNewConnection, out NetTiersProvider);
				
				// The whole graph of the collection is saved under one transaction; nothing is
				// synchronised.
				retval = NetTiersProvider.CategoriasParametrosEspecificacionesProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(tm, isNewConnection);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retval;
		}
		#endregion
	} // end class
} // end namespace
