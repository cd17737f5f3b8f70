using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the service that implements all the general method from
	/// the interface.
	/// Encapsulates access to the database via the data access methods of
	/// the TipoActivo provider.
	/// Class name: TipoActivo
	/// Primary Key: IdTipoActivo
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class TipoActivoServiceBase : ServiceBase<TipoActivo, TipoActivoKey>, IEntityServiceModel
	{
		#region Constructor
		/// <summary>
		/// Constructor class
		/// </summary>
		public TipoActivoServiceBase() : base()
		{
		}
		#endregion Constructor


		#region General method GetByPrimaryKey from IEntityServiceModel interface
		/// <summary>
		/// Creates a new <see cref="TipoActivo"/> instance.
		/// </summary>    
		public static TipoActivo CreateTipoActivo(int _idTipoActivo, string _tipoActivo)
		{
			// Builds the entity in memory only; nothing is written to the data source.
			TipoActivo entity = new TipoActivo();
			entity.IdTipoActivo = _idTipoActivo;
			entity.TipoActivo = _tipoActivo;
			return entity;
		}
		public override TipoActivo Get(TipoActivoKey key)
		{
			// Only the IdTipoActivo part of the key is used for the lookup.
			return GetByIdTipoActivo(key.IdTipoActivo);
		}
		#endregion

		#region Strongly Typed Functions
		/// <summary>
		///	Fill the DataSet by calling the method GetByIdTipoActivo(TransactionManager transactionManager, System.Int32 _idTipoActivo).	
		/// </summary>
		/// <param name="_idTipoActivo">. Type: System.Int32</param>
		/// <returns>Returns an instance of TipoActivo</returns>	
		public virtual TipoActivo GetByIdTipoActivo(System.Int32 _idTipoActivo)
		{
			TipoActivo _tipoActivo = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{		
				// Enclose all Data Access into a transaction. 
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Reads go through the same transaction setup as writes. No commit follows here,
				// and the setup overload used returns no existingConnection flag.
				_tipoActivo = provider.TipoActivoProvider.GetByIdTipoActivo(transactionManager, _idTipoActivo);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				// When HandleException returns false the exception is swallowed and null is
				// returned. Callers cannot tell a missing row from a failed read.
				if( DomainUtil.HandleException(exc , ServiceBaseCore<TipoActivo, TipoActivoKey>.layerExceptionPolicy)) {throw; }
			}
			
			return _tipoActivo;
		}
		#endregion

		#region IEntityServiceModel methods
		public System.Collections.IList Get()
		{
			return this.GetAll();
		}

		public virtual object Add()
		{
			// The new entity comes from AppService and is not saved here. It is stored only when
			// it is passed to SaveEntity or Save.
			return AppService.Create<TipoActivo>();
		}

		public void SaveEntity(object entity) 
		{
			// The cast throws InvalidCastException for any object that is not a TipoActivo.
			Save((TipoActivo)entity);
		}
		
		public bool DeleteEntity(object entity) 
		{
			bool success = Delete((TipoActivo)entity);
			return success;
		}
		
		public virtual void Cancel(object entity)
		{
			// Cancellation is delegated to AppService and does not touch the database.
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database.
			if(key == null)
				return null;

			// An Int32 key goes straight to the lookup. Any other type is converted through
			// ToString, so "42" or a long of 42 becomes 42.
			if(key is Int32) 
				return GetByIdTipoActivo((int)key);

			int v;
			if(Int32.TryParse(key.ToString(), out v))
				return GetByIdTipoActivo(v);

			// Keys whose text does not parse as Int32, such as "abc" or a value above 2147483647,
			// return null and do not query.
			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();

			// The where clause is passed through as the raw filter expression; nothing in this
			// method checks or escapes it.
			parameters.FilterExpression = whereClause;
			return this.Find((IFilterParameterCollection)parameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(TipoActivo);
		}
		#endregion

		#region Data Method

		/// <summary>
		///	Fill the DataSet by calling the method GetAll.
		/// </summary>
		/// <returns>Returns a typed collection of TipoActivo objects.</returns>
		public override TList<TipoActivo> GetAll()
		{
			TList<TipoActivo> _tipoActivoCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				_tipoActivoCollection = provider.TipoActivoProvider.GetAll(transactionManager);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				// On a swallowed failure GetAll returns null rather than an empty collection.
				if( DomainUtil.HandleException(exc , ServiceBaseCore<TipoActivo, TipoActivoKey>.layerExceptionPolicy)) {throw; }
			}
			
			return _tipoActivoCollection;
		} 

		#endregion
		
		#region Find Methods
		#region FindByWhere
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified WHERE clause.
		/// 	This behaviour can be override.
		/// </summary>
		/// <param name="whereClause">Specifies the WHERE clause to use when retrieving records.</param>
		/// <returns>Returns an <see cref="Obvobex.Altrix.Model.TipoActivo"/> instance.</returns>
		public virtual TList<TipoActivo> Find(string whereClause)
		{
				// The cast holds because Search returns the TList from Find. A null orderBy means
				// no ordering is requested.
				return (TList<TipoActivo>)this.Search(whereClause, null);
		}
		

		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified WHERE clause.
		/// 	This behaviour can be override.
		/// </summary>
		/// <param name="parameters">Parameters object used to filter the results. If null, the whole table will be returned.</param>
		/// <returns>Returns an <see cref="Obvobex.Altrix.Model.TipoActivo"/> instance.</returns>
		public virtual TList<TipoActivo> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the (parameters, orderBy) overload; without it the null
			// argument would be ambiguous.
			return Find(parameters, null as string);
		}
		
		/// <summary>
		/// Finds rows in the datasource that satisfy the specified WHERE clause.
		/// This behaviour can be override.
		/// </summary>
		/// <param name="parameters">Parameters object used to filter the results. If null, the whole table will be returned.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the collection. Pass String.Empty if you would not like to order the results.</param>
		/// <returns>Returns an <see cref="Obvobex.Altrix.Model.TipoActivo"/> instance.</returns>
		public virtual TList<TipoActivo> Find(IFilterParameterCollection parameters, string orderBy)
		{
				// transactionManager
				TransactionManager transactionManager = null;
				TList<TipoActivo> _tipoActivoCollection = null;
				SqlNetTiersProvider provider = null;
				try
				{
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

					_tipoActivoCollection = provider.TipoActivoProvider.Find(transactionManager, parameters, orderBy);
				}
				catch (Exception exc)
				{
					this.HandleTransactionRollback(transactionManager);
					// If the exception is swallowed, the method returns null.
					if( DomainUtil.HandleException(exc , ServiceBaseCore<TipoActivo, TipoActivoKey>.layerExceptionPolicy)) {throw; }
				}

			return _tipoActivoCollection;
		}
		
		#endregion Find Methods
		#endregion
		
		#region Insert Methods

		/// <summary>
		///	Inserts a TipoActivo record.
		/// </summary>
		/// <remarks>
        ///    Before insert data, you can set default value for each columns.
		/// </remarks>
		/// <param name="entity">Entity of type TipoActivo to Insert</param>
		public override bool Insert(TipoActivo entity)
		{
			bool retVal = false;
		
			bool existingConnection;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingConnection, out provider);

				retVal = provider.TipoActivoProvider.Insert(transactionManager, entity);

				// Sync para modo online.
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
				// The sync call runs inside the open transaction and before the commit. If it
				// throws, the catch block rolls the insert back. It is skipped only when no
				// ISyncService is registered.
				syncService?.Sync(entity, "Insert");

				// The commit comes after the sync, so a record reaches the commit only if the sync
				// step did not throw. The existingConnection flag from setup is passed in with the
				// transaction manager.
				this.HandleTransactionCommit(transactionManager, existingConnection);

			}
			catch (Exception exc)
			{
				// On any failure the transaction is rolled back first. The exception is rethrown
				// only when HandleException returns true under the layer policy. Otherwise the
				// method returns false.
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, ServiceBaseCore<TipoActivo, TipoActivoKey>.layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}

		/// <summary>
		///	Inserts multiple rows into the datasource in one operation.
		/// </summary>
		/// <param name="entityCollection">Contains a list of rows to insert into the datasource. This collection should not already contain a primary key value - each primary key will be set for you when the operation completes.</param>
		/// <returns>
		///	This method sets each <see cref="Obvobex.Altrix.Model.TipoActivo.IdTipoActivo"></see> property in the collection on success.
		/// </returns>
		public virtual TList<TipoActivo> Insert(TList<TipoActivo> entityCollection)
		{
			bool existingConnection;
			TransactionManager transactionManager = null;


			try
			{		
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingConnection, out provider);
					
				// Create collection with entity base for sync.
				var syncCollection = new System.Collections.Generic.List<EntityBase>();
				foreach (TipoActivo e in entityCollection)
					syncCollection.Add(e);

				// The whole collection is inserted in one transaction. A failure on any row rolls
				// back every row.
				provider.TipoActivoProvider.Insert(transactionManager, entityCollection);

				// Sync para modo online.
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(syncCollection, "Insert");

				this.HandleTransactionCommit(transactionManager, existingConnection);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, ServiceBaseCore<TipoActivo, TipoActivoKey>.layerExceptionPolicy))
					throw;
			}
			
			// The input collection is always returned, even when the exception was swallowed by
			// the policy. A returned collection therefore does not prove that the rows were
			// stored.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		///	Updates a record
		/// </summary>
		/// <remarks>
        ///    Before update, you can do some change for each columns.
		/// </remarks>
        public override bool Update(TipoActivo entity)
		{
			bool retVal = false;
			
			bool existingConnection;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingConnection, out provider);

				// The update and its sync share one transaction. If the sync throws, the row
				// change is rolled back.
				retVal = provider.TipoActivoProvider.Update(transactionManager, entity);

				// Sync para modo online.
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(entity, "Update");

				this.HandleTransactionCommit(transactionManager, existingConnection);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, ServiceBaseCore<TipoActivo, TipoActivoKey>.layerExceptionPolicy))
					throw;
			}

			return retVal;
		}

        /// <summary>
		///	Updates a list of records.
		/// </summary>
		/// <remarks>
		///	This method persists the values in <paramref name="entityCollection"/> (as they currently exist) into the datasource.
		/// </remarks>
		/// <param name="entityCollection">Specifies the rows to update in the datasource.</param>
		/// <returns>Returns Typed Collection.</returns>
        public virtual TList<TipoActivo> Update(TList<TipoActivo> entityCollection)
		{
			bool existingConnection;
			TransactionManager transactionManager = null;

			try
			{		
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingConnection, out provider);

				// Create collection with entity base for sync.
				var syncCollection = new System.Collections.Generic.List<EntityBase>();
				foreach (TipoActivo e in entityCollection)
					syncCollection.Add(e);

				// All rows are updated in one transaction. The sync list reflects the objects as
				// they are after the update.
				provider.TipoActivoProvider.Update(transactionManager, entityCollection);

				// Sync para modo online.
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(syncCollection, "Update");

				this.HandleTransactionCommit(transactionManager, existingConnection);
				
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, ServiceBaseCore<TipoActivo, TipoActivoKey>.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Save Methods

		/// <summary>
		///	Saves a record
		/// </summary>
		/// <remarks>
        ///    Before save, you can do some change for each columns.
		/// </remarks>
        public override TipoActivo Save(TipoActivo entity)
		{
			bool existingConnection;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingConnection, out provider);

				provider.TipoActivoProvider.Save(transactionManager, entity);

				// Sync para modo online.
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
				// Save reports the change to the sync service as "Update" whether the provider
				// inserted or updated the row.
				syncService?.Sync(entity, "Update");

				this.HandleTransactionCommit(transactionManager, existingConnection);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, ServiceBaseCore<TipoActivo, TipoActivoKey>.layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}

        /// <summary>
		///	Saves a list of records.
		/// </summary>
		/// <remarks>
		///	This method persists the values in <paramref name="entityCollection"/> (as they currently exist) into the datasource.
		/// </remarks>
		/// <param name="entityCollection">Specifies the rows to update in the datasource.</param>
		/// <returns>Returns Typed Collection.</returns>
        public virtual TList<TipoActivo> Save(TList<TipoActivo> entityCollection)
		{
			bool existingConnection;
			TransactionManager transactionManager = null;

			try
			{		
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingConnection, out provider);

				// Create collection with entity base for sync.
				var syncCollection = new System.Collections.Generic.List<EntityBase>();
				foreach (TipoActivo e in entityCollection)
					syncCollection.Add(e);
			
				// Insert or update per row is decided by the provider inside one transaction. The
				// sync list is built before this call and sent as "Update" for every item.
				provider.TipoActivoProvider.Save(transactionManager, entityCollection);

				// Sync para modo online.
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
				// Every item is reported as "Update", including rows the provider inserted.
				syncService?.Sync(syncCollection, "Update");

				this.HandleTransactionCommit(transactionManager, existingConnection);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, ServiceBaseCore<TipoActivo, TipoActivoKey>.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion

		#region Delete Methods

        /// <summary>
		///	Deletes a record.
		/// </summary>
		/// <param name="entity">Entity of type TipoActivo to Delete</param>
		public override bool Delete(TipoActivo entity)
		{
			bool retVal = false;

			bool existingConnection;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingConnection, out provider);

				retVal = provider.TipoActivoProvider.Delete(transactionManager, entity);

				// Sync para modo online.
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
				// The delete is reported to the sync service before the commit, so a sync
				// exception undoes the delete.
				syncService?.Sync(entity, "Delete");

				this.HandleTransactionCommit(transactionManager, existingConnection);

			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, ServiceBaseCore<TipoActivo, TipoActivoKey>.layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		
        /// <summary>
		///	Deletes a list of <see cref="Obvobex.Altrix.Model.TipoActivo"/> instances
		/// </summary>
		/// <param name="entityCollection">List of <see cref="Obvobex.Altrix.Model.TipoActivo"/> instances to Delete</param>
        public virtual TList<TipoActivo> Delete(TList<TipoActivo> entityCollection)
		{
			bool existingConnection;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingConnection, out provider);

				// Create collection with entity base for sync.
				var syncCollection = new System.Collections.Generic.List<EntityBase>();
				foreach (TipoActivo e in entityCollection)
					syncCollection.Add(e);

				provider.TipoActivoProvider.Delete(transactionManager, entityCollection);

				// Sync para modo online.
				var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(syncCollection, "Delete");

				this.HandleTransactionCommit(transactionManager, existingConnection);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, ServiceBaseCore<TipoActivo, TipoActivoKey>.layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

		/// <summary>
		///		Deletes a record from the datasource by <see cref="Obvobex.Altrix.Model.TipoActivo"/> instance.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TipoActivoKey key)
		{
			// Only the key's IdTipoActivo is used, so this delegates to the integer overload. No
			// sync call is made on this path.
			return Delete(key.IdTipoActivo);
		}

		/// <summary>
		///		Deletes a record from the datasource.
		/// </summary>
		/// <param name="_idTipoActivo">. Type: System.Int32</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int32 _idTipoActivo)
		{
			bool retVal = false;
			bool existingConnection;
			TransactionManager transactionManager = null;

			try
			{		
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingConnection, out provider);

				// This overload deletes by id alone and passes nothing to the sync service, unlike
				// Delete(TipoActivo).
				retVal = provider.TipoActivoProvider.Delete(transactionManager, _idTipoActivo);
				this.HandleTransactionCommit(transactionManager, existingConnection);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, ServiceBaseCore<TipoActivo, TipoActivoKey>.layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		
		#endregion
		
		#region DeepLoad Methods
        /// <summary>
		///		Deep Loads by Key  with all of its children.
		/// </summary>
		/// <param name="key">. Primary Key.</param>
		/// <remarks>
		///		For increased performance, use DeepLoad method with additional boolean parameter: "EnableDeepLoadProperties",
		///		and set its value to value false. Retrieval time will be faster because DeepLoad won't retrieve records from 
		///		properties section.
		/// </remarks>	
		public virtual Obvobex.Altrix.Model.TipoActivo DeepLoadByIdTipoActivo(System.Int32 _idTipoActivo, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is read but never used. Loading is done through GetByIdTipoActivo and
			// DeepLoad, and each of them sets up its own transaction handling.
			bool existingConnection = ConnectionScope.Current.HasTransaction;
			
			Obvobex.Altrix.Model.TipoActivo tmp;

			tmp = GetByIdTipoActivo(_idTipoActivo);
			
			// DeepLoad is skipped when no row matches the id, so a missing id returns null without
			// loading children.
			if(tmp != null)
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			return tmp;
		}

		/// <summary>
		/// Deep Load an entity with its compositely associated entity property.
		/// </summary>
		/// <param name="entity">. The object to deep load.</param>
		/// <remarks>
		/// Use this method for increased performance. Only the direct properties will be loaded. Collection properties will not be loaded.
		/// To Include the properties of a collection, use another overloaded method, such as: DeepLoad(entity, true ). This will include
		/// the built-in collection properties of child object properties.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoActivo entity)
		{
			// Loads with deep set to false and no child type filter, so only direct properties are
			// loaded.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>		
		/// Deep Load an entity with its compositely associated entity property.
		/// </summary>
		/// <param name="entity">. The object to deep load.</param>
		/// <param name="deep">If true, collection properties of any composite entity property will also be loaded.</param>
		/// <remarks>
		/// If false, only the direct properties of the composite entities will be loaded.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoActivo entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load an entity with its composite entities based on the specified DeepLoadType.
		/// </summary>
		/// <param name="entity">. The TipoActivo object to deep load.</param>
		/// <param name="deep">If true, collection properties of any composite entity property will also be loaded.</param>
		/// <param name="deepLoadType">Type that defines how you would like to load the entity.</param>
		/// <param name="childTypes">TipoActivo Array of Types that defines which property to include or exclude when loading.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoActivo entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Read-only path: there is no commit call here, and the transaction manager is
				// rolled back only on failure.
				provider.TipoActivoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, ServiceBaseCore<TipoActivo, TipoActivoKey>.layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Load the entity collection with its compositely associated entity properties.
		/// </summary>
		/// <param name="entityCollection">. The object to deep load.</param>
		/// <remarks>
		/// Use this method for increased performance. Only the direct properties will be loaded. Collection properties will not be loaded.
		/// To Include the properties of a collection, use another overloaded method, such as: DeepLoad(entity, true ). This will include
		/// the built-in collection properties of child object properties.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<TipoActivo> entityCollection)
		{
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the entity collection with its compositely associated entity properties.
		/// </summary>
		/// <param name="entityCollection">. The object to deep load.</param>
		/// <param name="deep">If true, collection properties of any composite entity property will also be loaded.</param>
		/// <remarks>
		/// If false, only the direct properties of the composite entities will be loaded.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<TipoActivo> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the entity collection with its composite entities based on the specified DeepLoadType.
		/// </summary>
		/// <param name="entityCollection">. The TipoActivo object to deep load.</param>
		/// <param name="deep">If true, collection properties of any composite entity property will also be loaded.</param>
		/// <param name="deepLoadType">Type that defines how you would like to load the entity.</param>
		/// <param name="childTypes">TipoActivo Array of Types that defines which property to include or exclude when loading.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<TipoActivo> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				provider.TipoActivoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, ServiceBaseCore<TipoActivo, TipoActivoKey>.layerExceptionPolicy))
					throw;
			}
		}
		 
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the TipoActivo object with its child collections.
		/// </summary>
		/// <returns>Returns true if operation succeeded.</returns>
		/// <remarks>
		/// All insert, update and delete operations are encapsulating within a transaction.
		/// </remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.TipoActivo entity)
		{
			// With IncludeChildren and an empty type list, every child collection takes part in
			// the save.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the TipoActivo object with its child collections optionally based on the specified
		/// DeepSaveType. All insert, update and delete operations are encapsulating within a transaction.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.TipoActivo instance</param>
		/// <param name="deepSaveType">Type that defines how the object graph is saved.</param>
		/// <param name="childTypes">Optionally specify the child type to either include or exclude from the operation.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		/// <remarks>
		/// All insert, update and delete operations are encapsulating within a transaction.
		/// </remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.TipoActivo entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{		
			bool retVal = false;
			bool existingConnection;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingConnection, out provider);

				// The provider saves the graph and its children in one transaction. No sync call
				// is made for deep saves.
				retVal = provider.TipoActivoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
			    this.HandleTransactionCommit(transactionManager, existingConnection);
			}
			catch (Exception exc)
			{
				// On a failure that the policy swallows, retVal stays false.
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, ServiceBaseCore<TipoActivo, TipoActivoKey>.layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}

		/// <summary>
		/// Deep Save the <see cref="TipoActivo"/> collection.
		/// </summary>
		/// <param name="entityCollection">List to deep save.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		/// <remarks>
		/// All insert, update and delete operations are encapsulating within a transaction.
		/// </remarks>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoActivo> entityCollection)
		{
			// Same defaults as the single-entity overload, applied to every item in the list.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="TipoActivo"/> collection optionally based 
		/// on the specified DeepSaveType. All insert, update and delete operations are encapsulating
		/// within a transaction.
		/// </summary>
		/// <param name="entityCollection">List to deep save.</param>
		/// <param name="deepSaveType">Type that defines how the object graph is saved.</param>
		/// <param name="childTypes">Optionally specify the child type to either include or exclude from the operation.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		/// <remarks>
		/// All insert, update and delete operations are encapsulating within a transaction.
		/// </remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoActivo> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{			
			bool retVal = false;
			bool existingConnection;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingConnection, out provider);

				// The entire collection graph shares one transaction. A single failure rolls back
				// all of it and the method returns false, unless the exception is rethrown.
				retVal = provider.TipoActivoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
			    this.HandleTransactionCommit(transactionManager, existingConnection);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, ServiceBaseCore<TipoActivo, TipoActivoKey>.layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		#endregion
	} // end class
} // end namespace
