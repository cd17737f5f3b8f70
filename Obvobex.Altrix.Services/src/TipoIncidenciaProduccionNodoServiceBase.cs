using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using System.Collections.ObjectModel;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	This class is the service class for the TipoIncidenciaProduccionNodo entity.
	///	Use this class to execute Business Rules and logic associated to the TipoIncidenciaProduccionNodo entity.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class TipoIncidenciaProduccionNodoServiceBase : ServiceBase<TipoIncidenciaProduccionNodo, TipoIncidenciaProduccionNodoKey>, IEntityServiceModel
	{
		/// <summary>
		///	Create a new entity and return it filled with the given parameters. without adding it in the repository.
		/// </summary>
		public static TipoIncidenciaProduccionNodo CreateTipoIncidenciaProduccionNodo(int? _idNode, int? _idTipoIncidenciaProduccion, long? _tiempoEstimadoTicks)
		{
			// All three values may be null; nothing is checked here, and the entity is not saved.
			TipoIncidenciaProduccionNodo _newEntity = new TipoIncidenciaProduccionNodo();
			_newEntity.IdNode = _idNode;
			_newEntity.IdTipoIncidenciaProduccion = _idTipoIncidenciaProduccion;
			// The estimated time is stored as a tick count; for example one minute is 600,000,000
			// ticks.
			_newEntity.TiempoEstimadoTicks = _tiempoEstimadoTicks;
			return _newEntity;
		}

		/// <summary>
		///	Takes a parent entity as a single Request and outputs (returns) a list of entities.<br/>
		///	Returns TList&lt;TipoIncidenciaProduccionNodo&gt;.
		/// </summary>
		/// <param name="_idNode"></param>
		public virtual TList<TipoIncidenciaProduccionNodo> GetByIdNode(int? _idNode)
		{
			TList<TipoIncidenciaProduccionNodo> _tList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;

			try
			{
				// Reads set up a transaction but never commit it; the rollback below only runs
				// when the read throws.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
				// The provider result is copied into a new TList, so changes to it do not affect
				// the provider's list.
				_tList = new TList<TipoIncidenciaProduccionNodo>(Provider.TipoIncidenciaProduccionNodoProvider.GetByIdNode(transactionManager, _idNode));
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				// If the policy swallows the exception, the method returns null rather than an
				// empty list.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return _tList;
		}

		/// <summary>
		///	Takes a parent entity as a single Request and outputs (returns) a list of entities.<br/>
		///	Returns TList&lt;TipoIncidenciaProduccionNodo&gt;.
		/// </summary>
		/// <param name="_idTipoIncidenciaProduccion"></param>
		public virtual TList<TipoIncidenciaProduccionNodo> GetByIdTipoIncidenciaProduccion(int? _idTipoIncidenciaProduccion)
		{
			TList<TipoIncidenciaProduccionNodo> _tList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
				_tList = new TList<TipoIncidenciaProduccionNodo>(Provider.TipoIncidenciaProduccionNodoProvider.GetByIdTipoIncidenciaProduccion(transactionManager, _idTipoIncidenciaProduccion));
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return _tList;
		}
		
		/// <summary>
		///   Gets a TipoIncidenciaProduccionNodo instance from the repository according to the given Primary Key.
		/// </summary>
		public override TipoIncidenciaProduccionNodo Get(TipoIncidenciaProduccionNodoKey key)
		{
			// The key's only component is the identity column, so lookup by key is the same as
			// lookup by IdTipoIncidenciaProduccionNodo.
			return GetByIdTipoIncidenciaProduccionNodo(key.IdTipoIncidenciaProduccionNodo);

		}
		/// <summary>
		///	Gets a TipoIncidenciaProduccionNodo instance from the repository according to the given Primary Key.<br/>
		///	Returns an instance of TipoIncidenciaProduccionNodo.
		/// </summary>
		/// <param name="_idTipoIncidenciaProduccionNodo"></param>
		public virtual TipoIncidenciaProduccionNodo GetByIdTipoIncidenciaProduccionNodo(int _idTipoIncidenciaProduccionNodo)
		{
			TipoIncidenciaProduccionNodo _entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
				// Returns null when no row matches as well as when the policy swallows an error.
				_entity = Provider.TipoIncidenciaProduccionNodoProvider.GetByIdTipoIncidenciaProduccionNodo(transactionManager, _idTipoIncidenciaProduccionNodo);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return _entity;
		}

		//-------------------------------------------------------
		#region Interface methods of type IEntityService  
		//-------------------------------------------------------
		/// <summary>
		///	Method to expose in the Service layer
		/// </summary>
		/// <returns>IList</returns>
		public IList Get()
		{
			// Exposes GetAll through the untyped interface; the TList is returned as is, not
			// copied.
			return ((IList) (GetAll()));
		}
		
		/// <summary>
		///	Method to expose in the Service layer
		/// </summary>
		/// <returns>New entity instance</returns>
		public virtual object Add()
		{
			// The new instance comes from the application service factory and is not stored; call
			// SaveEntity to persist it.
			return AppService.Create<TipoIncidenciaProduccionNodo>();
		}

		/// <summary>
		///	Method to expose in the Service layer
		/// </summary>
		/// <param name="entity">TipoIncidenciaProduccionNodo instance</param>
		public void SaveEntity(object entity)
		{
			// The cast throws if the object is not this entity type.
			this.Save((TipoIncidenciaProduccionNodo)entity);
		}
		
		/// <summary>
		///	Method to expose in the Service layer
		/// </summary>
		/// <param name="entity">TipoIncidenciaProduccionNodo instance</param>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((TipoIncidenciaProduccionNodo)entity);
		}
		
				
		/// <summary>
		///	Method to expose in the Service layer
		/// </summary>
		/// <param name="entity">TipoIncidenciaProduccionNodo instance</param>
        public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		///	Method to expose in the Service layer
		/// </summary>
		/// <param name="key">TipoIncidenciaProduccionNodo Primary Key</param>
		/// <returns>TipoIncidenciaProduccionNodo instance</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null before any provider or transaction setup.
			if (key == null)
			{
				return null;
			}

			// A boxed int is used as the id directly, so no string round trip happens for the
			// common case.
			if (key is int)
			{
				return GetByIdTipoIncidenciaProduccionNodo((int)key);
			}
			
			// Any other key type is accepted if its ToString yields an int; for example the string
			// "42" loads id 42.
			int id;
			if (int.TryParse(key.ToString(), out id))
			{
				return GetByIdTipoIncidenciaProduccionNodo(id);
			}
			
			// A key that is neither an int nor parses as one yields null rather than an exception,
			// so callers cannot tell a bad key from a missing row.
			return null;
		}
		
		#region SearchWhere
		/// <summary>
		///	Method to expose in the Service layer
		/// </summary>
		/// <param name="whereClause">Search Where Clause</param>
		/// <param name="orderBy">Sort Expression</param>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as a raw filter expression, so its text reaches
			// the provider unchanged.
			SqlFilterParameterCollection _sqlWhere = new SqlFilterParameterCollection();
			_sqlWhere.FilterExpression = whereClause;
			return this.Find(_sqlWhere, orderBy);
		}
		
		#endregion
				
		#region EntityType Method
		/// <summary>
		///	Method to expose in the Service layer
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(TipoIncidenciaProduccionNodo);
		}
		#endregion

		#endregion
		
        #region GetAll
		/// <summary>
		///	Returns all TipoIncidenciaProduccionNodo objects
		/// </summary>
		public override TList<TipoIncidenciaProduccionNodo> GetAll()
		{
			TList<TipoIncidenciaProduccionNodo>  _list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
				// The provider list is returned directly, without copying, unlike GetByIdNode.
				_list = Provider.TipoIncidenciaProduccionNodoProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;	
			}

			return _list;
		}
		#endregion
		
			
		#region Find Methods
		/// <summary>
		///	Method 'Find'
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause</param>
		public virtual TList<TipoIncidenciaProduccionNodo> Find(string whereClause)
		{
			// Search returns IList, and this cast relies on Find returning a TList of this entity
			// type.
			return (TList<TipoIncidenciaProduccionNodo>)Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Method 'Find'
		/// </summary>
		/// <param name="parameters">Collection of <see cref="SqlFilterParameter"/> which are parameterized expression in the WHERE clause</param>
		public virtual TList<TipoIncidenciaProduccionNodo> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Method 'Find'
		/// </summary>
		/// <param name="parameters">Collection of <see cref="SqlFilterParameter"/> which are parameterized expression in the WHERE clause</param>
		/// <param name="orderBy">SQL ORDER BY expression</param>
		public virtual TList<TipoIncidenciaProduccionNodo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			TList<TipoIncidenciaProduccionNodo> _list = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
				// A null orderBy leaves the sort order to the provider.
				_list = Provider.TipoIncidenciaProduccionNodoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return _list;
		}
		#endregion
		
			
		#region Insert Methods
		/// <summary>
		///	Inserts a TipoIncidenciaProduccionNodo instance into the database.
		/// </summary>
		public override bool Insert(TipoIncidenciaProduccionNodo entity)
		{
			bool result = false;
			bool returnEntity = false;

			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out returnEntity, out Provider);

				result = Provider.TipoIncidenciaProduccionNodoProvider.Insert(transactionManager, entity);
				// Sync runs inside the open transaction, before commit, so if it throws the insert
				// is rolled back with it.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// Commits only when the setup started the transaction; when an outer transaction
				// exists the caller commits.
				HandleTransactionCommit(transactionManager, returnEntity);			
			}
			catch (Exception _ex)
			{
				// Rollback runs before the exception policy decides whether to rethrow; if it does
				// not, false is returned.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		/// <summary>
        ///  Inserts all TipoIncidenciaProduccionNodo instances into the database.
		/// </summary>
		public virtual TList<TipoIncidenciaProduccionNodo> Insert(TList<TipoIncidenciaProduccionNodo> entityCollection)
		{
			bool returnEntity = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out returnEntity, out Provider);

				// The entities are copied into a list of EntityBase so the sync service gets a
				// plain list rather than the typed TList.
				List<EntityBase> delta = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					delta.Add(entity);
                }
				// The whole collection goes through one transaction, so a failure on any item
				// rolls back all of them.
				Provider.TipoIncidenciaProduccionNodoProvider.Insert(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(delta, "Insert");
				
				HandleTransactionCommit(transactionManager, returnEntity);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			// The same collection is returned, even when an exception was swallowed by the policy.
			return entityCollection;
		}
			
		#endregion
		
			
		#region Update Methods
		/// <summary>
		///	Updates an existing TipoIncidenciaProduccionNodo instance.
		/// </summary>
		public override bool Update(TipoIncidenciaProduccionNodo entity)
		{
			bool result = false;
			bool returnEntity = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out returnEntity, out Provider);
		
				result = Provider.TipoIncidenciaProduccionNodoProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, returnEntity);			
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		/// <summary>
        ///  Updates all existing TipoIncidenciaProduccionNodo instances.
		/// </summary>
		public virtual TList<TipoIncidenciaProduccionNodo> Update(TList<TipoIncidenciaProduccionNodo> entityCollection)
		{
			bool returnEntity = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out returnEntity, out Provider);

				List<EntityBase> delta = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					delta.Add(entity);
				}

				Provider.TipoIncidenciaProduccionNodoProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(delta, "Update");
				
				HandleTransactionCommit(transactionManager, returnEntity);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion

		#region Save Methods
		/// <summary>
		///	Saves a TipoIncidenciaProduccionNodo instance.<br/>
		///	Inserts is there's no primary key, update otherwise.
		/// </summary>
		public override TipoIncidenciaProduccionNodo Save(TipoIncidenciaProduccionNodo entity)
		{
			bool returnEntity = false;

			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out returnEntity, out Provider);

				Provider.TipoIncidenciaProduccionNodoProvider.Save(transactionManager, entity);
				// Save may insert or update, but the sync service is always told "Update", even
				// for a new row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, returnEntity);			
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return entity;
		}
		
		
		/// <summary>
        ///  Save all TipoIncidenciaProduccionNodo instances.
		/// </summary>
		public virtual TList<TipoIncidenciaProduccionNodo> Save(TList<TipoIncidenciaProduccionNodo> entityCollection)
		{
			bool returnEntity = false;
			TransactionManager transactionManager = null;


			try
			{
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out returnEntity, out Provider);

				
				List<EntityBase> delta = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					delta.Add(entity);
				}
				
				Provider.TipoIncidenciaProduccionNodoProvider.Save(transactionManager, entityCollection);
				// The whole collection is reported as "Update" whether each item was inserted or
				// updated.
				AltrixApp.Services.Get<ISyncService>()?.Sync(delta, "Update");
				
				HandleTransactionCommit(transactionManager, returnEntity);			
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		#endregion 
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a TipoIncidenciaProduccionNodo instance.
		/// </summary>
		public override bool Delete(TipoIncidenciaProduccionNodo entity)
		{
			bool result = false;
			bool returnEntity = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out returnEntity, out Provider);

				result = Provider.TipoIncidenciaProduccionNodoProvider.Delete(transactionManager, entity);	
				// Sync is called after the provider delete, and a failed delete that returns false
				// still triggers the sync call.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

							
				HandleTransactionCommit(transactionManager, returnEntity);			
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return result;
		}

		/// <summary>
		///	Deletes all TipoIncidenciaProduccionNodo instances supplied by the given list.
		/// </summary>
		public virtual TList<TipoIncidenciaProduccionNodo> Delete(TList<TipoIncidenciaProduccionNodo> entityCollection)
		{
			bool returnEntity = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out returnEntity, out Provider);

				List<EntityBase> delta = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					delta.Add(entity);
				}

				Provider.TipoIncidenciaProduccionNodoProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(delta, "Delete");
				
				HandleTransactionCommit(transactionManager, returnEntity);			
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a TipoIncidenciaProduccionNodo instance.
		/// </summary>
		/// <param name="key"></param>
		public bool Delete(TipoIncidenciaProduccionNodoKey key)
		{
			// Delegates to the int overload, so this path sends no sync notification either.
			return Delete(key.IdTipoIncidenciaProduccionNodo);
		}

		/// <summary>
		///	Deletes a TipoIncidenciaProduccionNodo instance.
		/// </summary>
		/// <param name="_idTipoIncidenciaProduccionNodo"></param>
		public virtual bool Delete(int _idTipoIncidenciaProduccionNodo)
		{
			bool result = false;
			bool returnEntity = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider Provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out returnEntity, out Provider);				
				// Deleting by id sends no sync notification, unlike deleting by entity or
				// collection.
				result = Provider.TipoIncidenciaProduccionNodoProvider.Delete(transactionManager, _idTipoIncidenciaProduccionNodo);
						
				HandleTransactionCommit(transactionManager, returnEntity);	
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		#endregion
		
		#region Custom Methods

			/// <summary>
		///	Method 'DeepLoadByIdTipoIncidenciaProduccionNodo'
		/// </summary>
		/// <param name="_idTipoIncidenciaProduccionNodo"></param>
		/// <param name="deep">Recursively loads child instances</param>
		/// <param name="deepLoadType">Type of deep load</param>
		public virtual TipoIncidenciaProduccionNodo DeepLoadByIdTipoIncidenciaProduccionNodo(int _idTipoIncidenciaProduccionNodo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is computed before the read but is not passed on to either call below.
			bool returnEntity = ConnectionScope.Current.HasTransaction;

			TipoIncidenciaProduccionNodo entity = GetByIdTipoIncidenciaProduccionNodo(_idTipoIncidenciaProduccionNodo);
			if (entity != null)
			{
				// The deep load runs in its own setup and rollback handling, separate from the
				// read above.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		///	Load an entity and Deep Load the child collections associated to it.
		///	Use this method when Deep Loading a Single entity.
		/// </summary>
		public virtual void DeepLoad(TipoIncidenciaProduccionNodo entity)
		{
			// A shallow load with the default load type; child collections are not loaded
			// recursively.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		///	Load an entity and Deep Load the child collections associated to it.
		///	Use this method when Deep Loading a Single entity.
		/// </summary>
		public virtual void DeepLoad(TipoIncidenciaProduccionNodo entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		///	Deep Load the entity by specifying the properties (entity child relations) to exclude.
		///	Use this method when Deep Loading a Single entity.
		/// </summary>
		public virtual void DeepLoad(TipoIncidenciaProduccionNodo entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
				// A deep load error triggers rollback, but the entity may already be partly
				// filled.
				Provider.TipoIncidenciaProduccionNodoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		///	Load an collection of type `TipoIncidenciaProduccionNodo` and Deep Load the child collections associated to it.
		///	Use this method when Deep Loading a TList of `TipoIncidenciaProduccionNodo`.
		/// </summary>
		public virtual void DeepLoad(TList<TipoIncidenciaProduccionNodo> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		///	Load an collection of type `TipoIncidenciaProduccionNodo` and Deep Load the child collections associated to it.
		///	Use this method when Deep Loading a TList of `TipoIncidenciaProduccionNodo`.
		/// </summary>
		public virtual void DeepLoad(TList<TipoIncidenciaProduccionNodo> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		///	Deep Load the entities by specifying the properties (entity child relations) to exclude.
		///	Use this method when Deep Loading a TList of `TipoIncidenciaProduccionNodo`.
		/// </summary>
		public override void DeepLoad(TList<TipoIncidenciaProduccionNodo> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
				Provider.TipoIncidenciaProduccionNodoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		///	Deep Save an instance of `TipoIncidenciaProduccionNodo` object.
		/// </summary>
		public override bool DeepSave(TipoIncidenciaProduccionNodo entity)
		{	
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		///	Deep Save the entity and all its children.
		/// </summary>
		public override bool DeepSave(TipoIncidenciaProduccionNodo entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool returnEntity = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out returnEntity, out Provider);
		
				// Deep saves send no sync notification for the entity or its children.
				result = Provider.TipoIncidenciaProduccionNodoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, returnEntity);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return result;
		}	
		#region DeepSave Collections

		/// <summary>
		///	Deep Saves a collection of TipoIncidenciaProduccionNodo instances.
		/// </summary>
		public virtual bool DeepSave(TList<TipoIncidenciaProduccionNodo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		///	Deep Saves a collection of TipoIncidenciaProduccionNodo instances.
		/// </summary>
		public override bool DeepSave(TList<TipoIncidenciaProduccionNodo> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool returnEntity = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out returnEntity, out Provider);
		
				// The collection and all selected children are saved in one transaction and commit
				// or roll back together.
				result = Provider.TipoIncidenciaProduccionNodoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
		
				HandleTransactionCommit(transactionManager, returnEntity);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		#endregion

		#endregion
    }
}
