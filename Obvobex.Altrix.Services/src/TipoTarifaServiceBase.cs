using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component type implementation of the 'TipoTarifa' table.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class TipoTarifaServiceBase : ServiceBase<TipoTarifa, TipoTarifaKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		///<summary>
		/// Creates a new <see cref="TipoTarifaServiceBase"/> instance.
		///</summary>
		public TipoTarifaServiceBase()
		{		
		}
		
		#region ComponentModel Helpers
		/// <summary>
		/// Creates a new <see cref="TipoTarifa"/> instance.
		/// </summary>
		public static TipoTarifa CreateTipoTarifa(int _idTipoTarifa, string _tipoTarifa)
		{

			// Creates an unsaved entity and writes nothing to the datasource; call Insert or Save
			// to persist it.
			TipoTarifa newInstance = new TipoTarifa();
			newInstance.IdTipoTarifa = _idTipoTarifa;
			newInstance.TipoTarifa = _tipoTarifa;
			
			return newInstance;
		}
		
		#endregion ComponentModel Helpers
		
	
		#region Get By Index Functions
		///<summary>
		/// Gets a row from the 'TipoTarifa' table that matches the specified primary key value.
		///</summary>
		/// <param name="key">The unique identifier of the requested row.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override TipoTarifa Get(TipoTarifaKey key)
		{
			// Only the key's IdTipoTarifa is read, so a null key throws before the provider is
			// reached.
			return GetByIdTipoTarifa(key.IdTipoTarifa);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IdTipoTarifa index.
		/// </summary>
		/// <param name="_idTipoTarifa"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TipoTarifa"/> class.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TipoTarifa GetByIdTipoTarifa(int _idTipoTarifa)
		{
			// Stays null when no row matches, and also when the exception policy swallows an
			// error, so callers cannot tell "not found" from "failed".
			TipoTarifa _tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				// Read-only paths use the overload without the assign flag, so they never commit;
				// they only roll back when the provider throws.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_tmp = _provider.TipoTarifaProvider.GetByIdTipoTarifa(transactionManager, _idTipoTarifa);
			}
			catch(Exception ex) 
			{
				HandleTransactionRollback(transactionManager);

				// Rethrows with the original stack only when the layer policy asks for it;
				// otherwise the method falls through and returns its default value.
				if (DomainUtil.HandleException(ex, TipoTarifaServiceBase.layerExceptionPolicy))
				{ 
					throw;
				}
			}
			return _tmp;
		}
		#endregion

		#region IEntityServiceModel Members
		/// <summary>
		/// Returns the full table through GetAll, so it is subject to the same exception policy and
		/// may be null after a swallowed error.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		public virtual object Add()
		{
			// Creation goes through AppService rather than CreateTipoTarifa, so any setup
			// AppService applies is kept.
			return AppService.Create<TipoTarifa>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a TipoTarifa; a null
			// entity passes the cast and reaches Save.
			this.Save((TipoTarifa)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// Uses the entity overload, which reports the delete to the sync service, unlike the
			// overload taking an int.
			return this.Delete((TipoTarifa)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// Null and unparsable keys both give null, the same result as a key with no matching
			// row.
			if (key == null) return null;
			if (key is int)
			{
				// A boxed int is used as is, which avoids a round trip through ToString and
				// parsing.
				return this.GetByIdTipoTarifa((int)key);
			}
			int tempKey;
			// Accepts any object whose text parses as an int, so a string such as "42" or a long
			// of 42 also works; a long above int.MaxValue fails to parse and returns null.
			if (int.TryParse(key.ToString(), out tempKey))
			{
				return this.GetByIdTipoTarifa(tempKey);
			}
			return null;
		}
		
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is set as the raw filter expression, so its text becomes part of
			// the query as written.
			SqlFilterParameterCollection filters = new SqlFilterParameterCollection();
			filters.FilterExpression = whereClause;
			// Routed through Find, so the result is the TList that the string overload of Find
			// casts back.
			return this.Find(filters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.TipoTarifa);
		}
		#endregion

		#region Find By Functions
		
		///<summary>
		/// Gets all rows from the datasource.
		///</summary>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.TipoTarifa objects.</returns>
		public override TList<TipoTarifa> GetAll()
		{
			TList<TipoTarifa> _TipoTarifaList = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// Loads every row in one call with no paging, so the cost grows with the table
				// size.
				_TipoTarifaList = _provider.TipoTarifaProvider.GetAll(_transactionManager);
			}
			catch(Exception ex) 
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, TipoTarifaServiceBase.layerExceptionPolicy))
				{ 
					throw;
				}
			}
			
			return _TipoTarifaList;
		}
		
						
		/// <summary>
		///	Gets rows from the datasource based on the parameter <paramref name="whereClause"/> filter.
		/// </summary>
		/// <param name="whereClause">The criteria by which the data is filtered.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.TipoTarifa"/> objects.</returns>
		public virtual TList<TipoTarifa> Find(string whereClause)
		{
			// The cast holds because Search always returns the TList produced by Find; a null
			// orderBy leaves the provider's default order.
			return (TList<TipoTarifa>)Search(whereClause, null);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the parameter <paramref name="parameters"/> filter.
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> of parameters to filter by.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.TipoTarifa"/> objects.</returns>
		public virtual TList<TipoTarifa> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the parameter <paramref name="parameters"/> filter, 
		///	sorted by the specified <paramref name="orderBy"/> parameter.
		/// </summary>
		/// <param name="parameters">The criteria by which the data is filtered.</param>
		/// <param name="orderBy">The sort criteria for each column. For example "orderBy IdCompany desc".</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.TipoTarifa"/> objects.</returns>
		public virtual TList<TipoTarifa> Find(IFilterParameterCollection parameters,  string orderBy)
		{
			TransactionManager _transactionManager = null;
			TList<TipoTarifa> _TipoTarifaList = null;
			try
			{
				SqlNetTiersProvider _provider;
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// orderBy is handed to the provider unchanged, and null means no explicit sort.
				_TipoTarifaList = _provider.TipoTarifaProvider.Find(_transactionManager, parameters, orderBy);
			}
			catch(Exception ex) 
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, TipoTarifaServiceBase.layerExceptionPolicy))
				{ 
					throw;
				}
			}
			
			return _TipoTarifaList;
		}
		#endregion
		
		
		#region Insert Methods
		
		///<summary>
		/// Inserts a TipoTarifa object into the datasource.
		///</summary>
		/// <remarks>
		/// After the object has been successfully inserted into the datasource the 
		/// <see cref="Obvobex.Altrix.Model.TipoTarifa"/> object will have its 
		/// properties updated to match any new data that may have been automatically generated, such as an identity or 
		/// timestamp column.
		/// </remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoTarifa"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TipoTarifa entity)
		{
			bool _retVal = false;
			bool _assign_transaction = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
                // The assign flag tells HandleTransactionCommit whether this call opened the
                // transaction; when it joins an outer one, the outer owner commits.
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _assign_transaction, out _provider);
				// The provider may write generated values back into the entity, so sync is called
				// only after this step and sees them.
				_retVal = _provider.TipoTarifaProvider.Insert(_transactionManager, entity);
				// Sync runs inside the transaction, before the commit. If Sync throws, the insert
				// is rolled back. If no sync service is registered, the call is skipped.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Insert");
				HandleTransactionCommit(_transactionManager, _assign_transaction);
			}
			catch(Exception ex) 
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, TipoTarifaServiceBase.layerExceptionPolicy))
				{ 
					throw;
				}
			}
			// False when the policy swallowed an error, the same as a provider that reported no
			// insert.
			return _retVal;
		}
		
		/// <summary>
		///	Inserts rows into the datasource.
		/// </summary>
		/// <param name="entityCollection">Collection of rows to insert.</param>
        /// <returns>Returns the inserted rows back to the client. Rows from the entities that couldn't be inserted due to updated concurrency will be 
        /// missing from the collection returned.</returns>
        public virtual TList<TipoTarifa> Insert(TList<TipoTarifa> entityCollection)
		{
			bool _assign_transaction = false;
			TransactionManager _transactionManager = null;
			try
			{				
				SqlNetTiersProvider _provider;
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _assign_transaction, out _provider);

                // The entities are copied into a separate list before the provider runs, so sync
                // gets the full input even if the provider changes entityCollection.
                List<EntityBase> toSync = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    toSync.Add(entity);
                }
                // The provider's result is ignored, and the input collection is returned whatever
                // it reports.
                _provider.TipoTarifaProvider.Insert(_transactionManager, entityCollection);
                // A single batch notification is sent for the whole collection, even when the
                // collection is empty.
                AltrixApp.Services.Get<ISyncService>()?.Sync(toSync, "Insert");
                HandleTransactionCommit(_transactionManager, _assign_transaction);
			}
			catch(Exception ex) 
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, TipoTarifaServiceBase.layerExceptionPolicy))
				{ 
					throw;
				}				
			}
			// Always the caller's own collection, including after a swallowed error; rows that
			// failed are not removed here.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		///<summary>
		/// Updates the specified entity.
		/// </summary>
		/// <remarks>Fails if the entity does not contain the primary keys.</remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoTarifa"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TipoTarifa entity)
		{
			bool _retVal = false;
			bool _assign_transaction = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _assign_transaction, out _provider);
				_retVal = _provider.TipoTarifaProvider.Update(_transactionManager, entity);
				// Reported as "Update" even when the provider returned false.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit(_transactionManager, _assign_transaction);
			}
			catch(Exception ex) 
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, TipoTarifaServiceBase.layerExceptionPolicy))
				{ 
					throw;
				}				
			}
			return _retVal;
		}
        
        /// <summary>
		///	Updates rows into the datasource.
		/// </summary>
		/// <param name="entityCollection">Collection of rows to update.</param>
		/// <returns>Returns the updated rows back to the client. Rows from the entities that couldn't be updated due to updated concurrency will be 
		/// missing from the collection returned.</returns>
        public virtual TList<TipoTarifa> Update(TList<TipoTarifa> entityCollection)
		{
			bool _assign_transaction = false;
			TransactionManager _transactionManager = null;
			try
			{				
				SqlNetTiersProvider _provider;
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _assign_transaction, out _provider);
                List<EntityBase> toSync = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    toSync.Add(entity);
                }
                // The provider's returned collection is discarded, and the method returns the
                // input collection.
                _provider.TipoTarifaProvider.Update(_transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(toSync, "Update");
                HandleTransactionCommit(_transactionManager, _assign_transaction);
			}
			catch(Exception ex) 
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, TipoTarifaServiceBase.layerExceptionPolicy))
				{ 
					throw;
				}				
			}
			return entityCollection;
		}
		
		#endregion	
		

		#region Save Methods
		///	<summary>
		///	Saves a row to the datasource.
		///	</summary>
		///	<remarks>
		///	If the row exists in the database, an update is done,
		///	otherwise an insert instruction is executed.
		///	</remarks>
		public override TipoTarifa Save(TipoTarifa entity)
		{
			bool _assign_transaction = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _assign_transaction, out _provider);
				// The provider chooses between insert and update, but sync below is always told
				// "Update", even for new rows.
				_provider.TipoTarifaProvider.Save(_transactionManager, entity);
				// A new row saved this way reaches sync as "Update", not "Insert".
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit(_transactionManager, _assign_transaction);
			}
			catch(Exception ex) 
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, TipoTarifaServiceBase.layerExceptionPolicy))
				{ 
					throw;
				}
			}
			return entity;
		}		

		/// <summary>
		///	Saves rows to the datasource.
		/// </summary>
		/// <remarks>
		///	If a row exists in the database for any of the entities in the collection, an update will be performed for that row,
		///	otherwise an insert instruction will be executed.
		///	</remarks>
		public virtual TList<TipoTarifa> Save(TList<TipoTarifa> entityCollection)
		{
			bool _assign_transaction = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _assign_transaction, out _provider);
                List<EntityBase> toSync = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    toSync.Add(entity);
                }
                _provider.TipoTarifaProvider.Save(_transactionManager, entityCollection);
                // Every row in the batch is reported as "Update", including rows that were
                // inserted.
                AltrixApp.Services.Get<ISyncService>()?.Sync(toSync, "Update");
                HandleTransactionCommit(_transactionManager, _assign_transaction);
			}
			catch(Exception ex) 
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, TipoTarifaServiceBase.layerExceptionPolicy))
				{ 
					throw;
				}
			}
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods		
		///<summary>
		/// Deletes a row in the datasource.
		///</summary>
		///<remarks>
		/// It is recomended to use the object overload due to the fact that it validates timestamps and concurrency as well.
		///</remarks>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.TipoTarifa"/>Entity</param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Delete(TipoTarifa entity)
		{
			bool _retVal = false;
			bool _assign_transaction = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _assign_transaction, out _provider);
				// The entity overload is used here, and its result is reported to sync as
				// "Delete".
				_retVal = _provider.TipoTarifaProvider.Delete(_transactionManager, entity);
				// Sync runs before the commit, so a throwing sync service rolls back the delete.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Delete");
				HandleTransactionCommit(_transactionManager, _assign_transaction);
			}
			catch(Exception ex) 
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, TipoTarifaServiceBase.layerExceptionPolicy))
				{ 
					throw;
				}
			}
			return _retVal;
		}		
		
		/// <summary>
		///	Deletes a collection of entities from the datasource.
		/// </summary>
		/// <param name="entityCollection">The Collection of <see cref="Obvobex.Altrix.Model.TipoTarifa"/> objects to delete.</param>
        /// <returns>Returns the deleted rows back to the client. Rows from the entities that couldn't be deleted due to updated concurrency will be 
        /// missing from the collection returned.</returns>
        public virtual TList<TipoTarifa> Delete(TList<TipoTarifa> entityCollection)
		{
			bool _assign_transaction = false;
			TransactionManager _transactionManager = null;
			try
			{				
				SqlNetTiersProvider _provider;
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _assign_transaction, out _provider);
                List<EntityBase> toSync = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    toSync.Add(entity);
                }
                // The whole collection is reported as deleted, whatever the provider did with each
                // row.
                _provider.TipoTarifaProvider.Delete(_transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(toSync, "Delete");
                HandleTransactionCommit(_transactionManager, _assign_transaction);
			}
			catch(Exception ex) 
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, TipoTarifaServiceBase.layerExceptionPolicy))
				{ 
					throw;
				}
			}
			return entityCollection;
		}		
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// It is recomended to use the object overload due to the fact that it validates timestamps and concurrency as well.
		/// </remarks>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TipoTarifaKey key)
		{
			// Only the key's IdTipoTarifa is read, so a null key throws NullReferenceException.
			return Delete(key.IdTipoTarifa);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// It is recommended to use the object overload due to the fact that it validates timestamps and concurrency as well.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(int _idTipoTarifa)
		{
			bool _retVal = false;
			bool _assign_transaction = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _assign_transaction, out _provider);
				// This path makes no sync call, so deletes by id are not reported the way entity
				// deletes are.
				_retVal = _provider.TipoTarifaProvider.Delete(_transactionManager, _idTipoTarifa);
				HandleTransactionCommit(_transactionManager, _assign_transaction);
			}
			catch(Exception ex) 
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, TipoTarifaServiceBase.layerExceptionPolicy))
				{ 
					throw;
				}
			}
			return _retVal;
		}		
		#endregion
		
		#region DeepLoad
		/// <summary>
		/// Provides deep fetching mechanism for retrieving an instance of the <see cref="Obvobex.Altrix.Model.TipoTarifa"/>
		/// class using the primary key or unique index.
		/// </summary>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual TipoTarifa DeepLoadByIdTipoTarifa(int _idTipoTarifa, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		// loadMode is read but never used; ConnectionScope.Current must still be available at this
		// point.
		var loadMode = ConnectionScope.Current.HasTransaction;
		// The Get and the DeepLoad each set up their own transaction scope, so the two steps are
		// separate and not one atomic read.
		TipoTarifa entity = this.GetByIdTipoTarifa(_idTipoTarifa);
			if(entity != null) 
			   DeepLoad(entity, deep, deepLoadType, childTypes);
		return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method in place of the regular Get methods when you want to load a <see cref="Obvobex.Altrix.Model.TipoTarifa"/> class
		/// along with it's related child Property collections. This method allows you to specify DeepLoad Method and what type 
		/// of <see cref="System.Type"/> this property should exclude.
		/// <para>
		/// <c>DeepLoad</c> method param takes in the following params - Instance of <see cref="IEntity"/>,
		/// Deep - indicates whether to do a regular load or deep load, <see cref="DeepLoadType"/> - Indicates the method by which child collection 
		/// property of the given type are loaded or saved, Types - Type[] array of the types to Include or Exclude depending on DeepLoadType property.
		/// </para>
		///	</remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoTarifa entity)
		{
			// With deep false and an empty include list, only the first level of children is
			// loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		///<summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.TipoTarifa"/> object using the supplied criteria only N Levels Deep based on a boolean.
		///</summary>
		///<param name="entity">Instance of <see cref="Obvobex.Altrix.Model.TipoTarifa"/> to deep load.</param>
		/// <param name="deep">If true, all first-level children are loaded. If False, none of the children's properties are loaded.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoTarifa entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoTarifa"/> instance to load.</param>
		/// <param name="deep">If TRUE, load the object graph for each child recursively</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> value to use for this request.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects to include or exclude based on <see cref="DeepLoadType.IncludeChildren"/> or <see cref="DeepLoadType.ExcludeChildren"/>"/></param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoTarifa entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager	transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Fills the related properties of the entity in place; nothing is returned.
				_provider.TipoTarifaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, TipoTarifaServiceBase.layerExceptionPolicy))
				{ 
					throw;
				}
			}
		}

		/// <summary>
		/// Deep Loads a typed collection of <see cref="Obvobex.Altrix.Model.TipoTarifa"/> objects.
		/// </summary>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.TipoTarifa> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// Deep Loads a typed collection of <see cref="Obvobex.Altrix.Model.TipoTarifa"/> objects.
		/// </summary>
		/// <param name="deep">If TRUE, load the object graph for each child recursively</param>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.TipoTarifa> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// Deep Loads a typed collection of <see cref="Obvobex.Altrix.Model.TipoTarifa"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection to load.</param>
		/// <param name="deep">If TRUE, load the object graph for each child recursively</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> value to use for this request.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects to include or exclude.</param>
		public override void DeepLoad(TList<Obvobex.Altrix.Model.TipoTarifa> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager	transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// The whole collection is loaded in one provider call under one transaction scope.
				_provider.TipoTarifaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, TipoTarifaServiceBase.layerExceptionPolicy))
				{ 
					throw;
				}
			}
		}
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.TipoTarifa"/> instance.
		/// </summary>
		public override bool DeepSave(Obvobex.Altrix.Model.TipoTarifa entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.TipoTarifa"/> instance only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method in place of the regular Save methods when you want to persist the object graph of a <see cref="Obvobex.Altrix.Model.TipoTarifa"/>
		/// along with it's related child Property collections. This method allows you to specify what type
		/// of <see cref="DeepSaveType"/> to persist such as IncludeChildren or ExcludeChildren.
		/// </remarks>
		/// <param name="entity">A object of type <see cref="Obvobex.Altrix.Model.TipoTarifa"/> to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> value to use for this request.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects to include or exclude based on <see cref="DeepSaveType.IncludeChildren"/> or <see cref="DeepSaveType.ExcludeChildren"/>"/></param>
		public override bool DeepSave(Obvobex.Altrix.Model.TipoTarifa entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _retVal = false;
			bool _assign_transaction = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _assign_transaction, out _provider);
				// No sync call is made for deep saves, so neither the parent nor its children are
				// reported.
				_retVal = _provider.TipoTarifaProvider.DeepSave(_transactionManager, entity, deepSaveType, childTypes);
				// The commit covers the parent and all saved children, so an error in any child
				// rolls back the whole graph.
				HandleTransactionCommit(_transactionManager, _assign_transaction);
			}
			catch(Exception ex) 
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, TipoTarifaServiceBase.layerExceptionPolicy))
				{ 
					throw;
				}				
			}
			return _retVal;
		}
		
		/// <summary>
		///	Deep Saves a typed collection of <see cref="Obvobex.Altrix.Model.TipoTarifa"/> objects.
		/// </summary>
		public virtual bool DeepSave(TList<Obvobex.Altrix.Model.TipoTarifa> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});		
		}

		/// <summary>
		///	Deep Saves a typed collection of <see cref="Obvobex.Altrix.Model.TipoTarifa"/> objects.
		/// </summary>
		public override bool DeepSave(TList<TipoTarifa> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool _retVal = false;
			bool _assign_transaction = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _assign_transaction, out _provider);
				// The collection and its children are saved under one transaction, and the method
				// returns the provider's single result flag.
				_retVal = _provider.TipoTarifaProvider.DeepSave(_transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(_transactionManager, _assign_transaction);
			}
			catch(Exception ex) 
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, TipoTarifaServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			return _retVal;
		}
		#endregion
		
	} // end class
	
	
}
// end namespace
