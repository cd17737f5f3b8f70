namespace Obvobex.Altrix.Services
{
	#region using

	using System;
	using System.ComponentModel;
	using System.Web;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Xml.Serialization;
	using System.Data.Common;

	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;

	#endregion

	#region TipoComunicacionServiceBase

	/// <summary>
	///	This class is the service component for the 
	///	<see cref="Obvobex.Altrix.Model.TipoComunicacion"/> business entity. 
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class TipoComunicacionServiceBase : ServiceBase<TipoComunicacion, TipoComunicacionKey>, IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		///	Creates a new <see cref="TipoComunicacionServiceBase"/> instance.
		/// </summary>
		public TipoComunicacionServiceBase()
		{
		}
		#endregion

		#region Static CreateTipoComunicacion Method
		/// <summary>Creates a new instance of the <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> class and initializes it.</summary>
		/// <returns>A new initialized <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instance</returns>
		public static TipoComunicacion CreateTipoComunicacion(string _idTipoComunicacion, string _descripcion)
		{
			TipoComunicacion newInstance = new TipoComunicacion();
			newInstance.IdTipoComunicacion = _idTipoComunicacion;
			newInstance.Descripcion = _descripcion;
			
			return newInstance;
		}
		#endregion
		
		#region Custom Get Methods
		public override TipoComunicacion Get(TipoComunicacionKey key)
		{
			// Only the IdTipoComunicacion field of the key is used; a null key throws a
			// NullReferenceException before any transaction is opened.
			return GetByIdTipoComunicacion(key.IdTipoComunicacion);
		}

		public virtual TipoComunicacion GetByIdTipoComunicacion(string _idTipoComunicacion)
		{
			TipoComunicacion _returnValue = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
		#region Provider Interaction
			try 
			{
				// This overload returns no ownership flag, so reads never commit; they only join
				// or open the transaction that the setup returns.
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				_returnValue = provider.TipoComunicacionProvider.GetByIdTipoComunicacion(tm, _idTipoComunicacion);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				// HandleException decides whether to rethrow; when it does not, the method returns
				// null, which looks the same as "not found".
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		#endregion
			
			return _returnValue;
		}
		#endregion 

		#region IEntityServiceModel Members
		/// <summary>
		/// Get the collection of all <see cref="Obvobex.Altrix.Model.TipoComunicacion"/>.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> objects.</returns>
		public System.Collections.IList Get()
		{
			// The as-cast yields null, not an exception, if GetAll returns null after a swallowed
			// error.
			return GetAll() as System.Collections.IList;
		}
		
		/// <summary>
		/// Returns an instance of <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> type.
		/// </summary>
		/// <returns>A new <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instance.</returns>
		public virtual object Add()
		{
			return AppService.Create<TipoComunicacion>();
		}

		/// <summary>
		/// Saves the specified entity
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instance.</param>
		public void SaveEntity(object entity)
		{
			// The direct cast throws InvalidCastException for any object that is not a
			// TipoComunicacion, and this happens outside the transaction handling.
			Save((TipoComunicacion)entity);
		}

		/// <summary>
		/// Deletes the given <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instance
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoComunicacion"/> object to be deleted.</param>
		/// <returns>Returns a boolean value indicating whether the given <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instance was deleted or not.</returns>
		public bool DeleteEntity(object entity)
		{
			return Delete((TipoComunicacion)entity);
		}
		
		/// <summary>
		/// Cancels the executed action.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instance.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Retrieve a entity object using the supplied primary key.
		/// </summary>
		/// <param name="key">Primary key of the entity object to retrieve.</param>
		/// <returns>Entity object, or if not found null.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key short-circuits to null; a non-string key throws InvalidCastException on
			// the cast below.
			if (key == null) return null;
			return GetByIdTipoComunicacion((string)key);
		}
		
		/// <summary>
		/// Searches the type according to the supplied clause and order by expressions.
		/// </summary>
		/// <param name="whereClause">Where clause of the search query.</param>
		/// <param name="orderBy">Order by clause of the search query.</param>
		/// <returns>Returns the resulting <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> list.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed through as a raw filter expression, so its text reaches
			// the provider exactly as the caller wrote it.
			parameters.FilterExpression = whereClause;
			return Find((IFilterParameterCollection)parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the current entity in the service.
		/// </summary>
		/// <returns>Type of the entity object.</returns>
		public Type GetEntityType()
		{
			return typeof(TipoComunicacion);
		}
		#endregion
		
		#region GetAll Methods

		/// <summary>
		///	Gets all rows from the data store.
		/// </summary>
		/// <returns>A <see cref="TList&lt;TipoComunicacion&gt;"/> class.</returns>
		public override TList<TipoComunicacion> GetAll()
		{
			TList<TipoComunicacion> _returnValue = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
		#region Provider Interaction
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				_returnValue = provider.TipoComunicacionProvider.GetAll(tm);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		#endregion
			
			return _returnValue;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.    
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Do not include the WHERE keyword).</param>
		/// <returns>Returns a typed collection of <see cref="TipoComunicacion"/> instances.</returns>
		public virtual TList<TipoComunicacion> Find(string whereClause)
		{
			// The cast assumes Search returns a TList; after a swallowed error it returns null and
			// the cast passes that null through.
			return ( TList<TipoComunicacion> ) Search(whereClause, null); //Generic search calls Find
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.    
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="TipoComunicacion"/> instances.</returns>
		public virtual TList<TipoComunicacion> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves ordering up to the provider.
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.    
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance.</param>
		/// <param name="orderBy">The true SQL ORDER BY query string value.</param>
		/// <returns>Returns a typed collection of <see cref="TipoComunicacion"/> instances.</returns>
		public virtual TList<TipoComunicacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<TipoComunicacion> _returnValue = null;
			SqlNetTiersProvider provider;
		#region Provider Interaction
			try 
			{
				// The transaction manager is obtained from the base-class setup; without an owner
				// flag this read-only path never commits, and on failure it still hands the
				// manager to the rollback helper.
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				_returnValue = provider.TipoComunicacionProvider.Find(tm, parameters, orderBy);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		#endregion
			return _returnValue;
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <c>TipoComunicacion</c> instance into the database.
		/// </summary>
		/// <param name="entity">TipoComunicacion instance.</param>
		
		public override bool Insert(TipoComunicacion entity)
		{
			bool _result = false;
			bool _isTransactionOwner;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
		#region Provider Interaction
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out _isTransactionOwner, out provider);
				_result = provider.TipoComunicacionProvider.Insert(tm, entity);

				// The sync service is looked up after the insert but before the commit, so a
				// failing Sync call lands in the catch block and rolls back the row that was just
				// written.
				Obvobex.Altrix.Core.Services.ISyncService service = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// A missing sync service is tolerated: the insert still commits, only the
				// notification is skipped.
				if (service != null)
					service.Sync(entity, "Insert");

				// Commit happens only when this call opened the transaction; when a caller's
				// transaction is already active, the caller decides when to commit.
				HandleTransactionCommit(tm, _isTransactionOwner);
			}
			catch (System.Exception ex)
			{
				// Rollback runs before the exception policy is consulted, so the transaction is
				// undone even when the policy swallows the exception.
				HandleTransactionRollback(tm);
				// When the policy says not to rethrow, the method falls through and returns false,
				// the same value as a failed insert.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		#endregion			

			return _result;
		}
		
		/// <summary>
		/// Inserts multiple instances of <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> class into the database.
		/// </summary>
		
		public virtual TList<TipoComunicacion> Insert(TList<TipoComunicacion> entityCollection)
		{
			bool _isTransactionOwner;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
		#region Provider Interaction
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out _isTransactionOwner, out provider);
				
				// The items are copied into a list of EntityBase before the provider call, because
				// Sync takes that list type rather than the typed collection.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection){
						entities.Add(entity);
				}
				// The provider's own result is ignored; the method always returns the collection
				// it was given, so callers cannot tell success from a swallowed failure by the
				// return value.
				provider.TipoComunicacionProvider.Insert(tm, entityCollection);
				
				Obvobex.Altrix.Core.Services.ISyncService service = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// One Sync call covers the whole batch, tagged "Insert"; an empty collection still
				// produces a call with an empty list.
				if (service != null)
					service.Sync(entities, "Insert");
				
				HandleTransactionCommit(tm, _isTransactionOwner);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		#endregion
		
			return entityCollection;
		}

		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates the current row in the TipoComunicacion datasource using user defined <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instance.
		/// </summary>
		/// <param name="entity">The instance of <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> class to update.</param>
		/// <returns>Returns a value indicating whether the operation succeeded.</returns>
		public override bool Update(TipoComunicacion entity)
		{
			bool _result = false;
			bool _isTransactionOwner;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
		#region Provider Interaction
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out _isTransactionOwner, out provider);
				_result = provider.TipoComunicacionProvider.Update(tm, entity);

				Obvobex.Altrix.Core.Services.ISyncService service = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Sync runs inside the same transaction as the update, so a sync failure rolls the
				// update back.
				if (service != null)
					service.Sync(entity, "Update");

				HandleTransactionCommit(tm, _isTransactionOwner);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		#endregion
			
			return _result;
		}
		
		/// <summary>
		/// Updates the specified <c>TList&lt;TipoComunicacion&gt;</c> instance into the datasource.
		/// </summary>
		/// <param name="entityCollection">TList&lt;TipoComunicacion&gt; instance.</param>
		
		public virtual TList<TipoComunicacion> Update(TList<TipoComunicacion> entityCollection)
		{
			bool _isTransactionOwner;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
		#region Provider Interaction
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out _isTransactionOwner, out provider);
				
				List<EntityBase> entities = new List<EntityBase>();
				// Every item must be an EntityBase; any that is not would raise an invalid cast
				// inside the try block and trigger a rollback.
				foreach (EntityBase entity in entityCollection){
						entities.Add(entity);
				}
				provider.TipoComunicacionProvider.Update(tm, entityCollection);
				
				Obvobex.Altrix.Core.Services.ISyncService service = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The whole updated batch is reported with the "Update" tag in a single call.
				if (service != null)
					service.Sync(entities, "Update");
					
				HandleTransactionCommit(tm, _isTransactionOwner);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		#endregion
		
			return entityCollection;
		}
		#endregion
		
		#region Save Methods
		/// <summary>Saves the <c>Obvobex.Altrix.Model.TipoComunicacion</c> instance.</summary>
		public override TipoComunicacion Save(TipoComunicacion entity)
		{
			
			bool _isTransactionOwner;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
		#region Provider Interaction
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out _isTransactionOwner, out provider);
				// Save lets the provider decide between insert, update or delete from the entity
				// state, yet the sync call below always passes "Update".
				provider.TipoComunicacionProvider.Save(tm, entity);
				
				Obvobex.Altrix.Core.Services.ISyncService service = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The tag stays "Update" even when Save inserted a new row.
				if (service != null)
					service.Sync(entity, "Update");
				
				HandleTransactionCommit(tm, _isTransactionOwner);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		#endregion
		
			// The same instance passed in is returned, carrying whatever state the provider set on
			// it.
			return entity;
		}

		/// <summary>
		/// Saves a collection of <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instances.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TipoComunicacion"/> collection to save.</param>
		/// <returns>A collection of Saved <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instanaces.</returns>				
		public virtual TList<TipoComunicacion> Save(TList<TipoComunicacion> entityCollection)
		{
			bool _isTransactionOwner;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
		#region Provider Interaction
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out _isTransactionOwner, out provider);
				
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection){
						entities.Add(entity);
				}
				// The collection is saved through one provider call inside one transaction; the
				// copy made above is what gets passed to Sync.
				provider.TipoComunicacionProvider.Save(tm, entityCollection);
				
				Obvobex.Altrix.Core.Services.ISyncService service = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (service != null)
					service.Sync(entities, "Update");
					
				HandleTransactionCommit(tm, _isTransactionOwner);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		#endregion	
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods
		/// <summary>
		///	Deletes an object from the database using the object identifier property values.
		/// </summary>
		/// <param name="entity">Specifies the <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> to delete.</param>
		/// <returns>true, if deletion is successful.</returns>
		public override bool Delete(TipoComunicacion entity)
		{
			bool _result = false;
			bool _isTransactionOwner;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
		#region Provider Interaction
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out _isTransactionOwner, out provider);
				// The delete result is captured before Sync runs, so a false result from the
				// provider still triggers a "Delete" notification.
				_result = provider.TipoComunicacionProvider.Delete(tm, entity);
				
				Obvobex.Altrix.Core.Services.ISyncService service = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Notification happens before the commit; if Sync throws, the delete is rolled
				// back.
				if (service != null)
					service.Sync(entity, "Delete");
				
				HandleTransactionCommit(tm, _isTransactionOwner);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		#endregion
		
			return _result;
		}

		/// <summary>
		/// Delete a collection of <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instances.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TipoComunicacion"/> collection to delete.</param>
		/// <returns>A collection of Deleted <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instanaces.</returns>				
		public virtual TList<TipoComunicacion> Delete(TList<TipoComunicacion> entityCollection)
		{
			bool _isTransactionOwner;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
		#region Provider Interaction
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out _isTransactionOwner, out provider);
				
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection){
						entities.Add(entity);
				}
				provider.TipoComunicacionProvider.Delete(tm, entityCollection);
				
				Obvobex.Altrix.Core.Services.ISyncService service = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The batch is reported as one "Delete" call covering every item that was passed
				// in.
				if (service != null)
					service.Sync(entities, "Delete");
				
				HandleTransactionCommit(tm, _isTransactionOwner);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		#endregion
			return entityCollection;
		}

        /// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TipoComunicacionKey key)
		{
			// Forwards only the key's IdTipoComunicacion, so a null key throws a
			// NullReferenceException here, outside any transaction handling.
			return Delete(key.IdTipoComunicacion);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTipoComunicacion">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(string _idTipoComunicacion)
		{
			bool _result = false;
			bool _isTransactionOwner;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;

		#region Provider Interaction
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out _isTransactionOwner, out provider);
				// Deleting by primary key skips the sync notification, unlike the entity
				// overloads, so other listeners are not told about this removal.
				_result = provider.TipoComunicacionProvider.Delete(tm, _idTipoComunicacion);
				
				
				// Commit runs only when this call owns the transaction.
				HandleTransactionCommit(tm, _isTransactionOwner);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		#endregion
			
			return _result;
		}
		#endregion

		#region DeepLoad Methods By Custom Method
		
		/// <summary>
		/// Gets an <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instance from the persistence store using the specified Index parameter.
		/// </summary>
		public virtual  TipoComunicacion DeepLoadByIdTipoComunicacion(string _idTipoComunicacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// isInTransaction is read but not used in this method.
			bool isInTransaction = ConnectionScope.Current.HasTransaction;
			
			// The entity is fetched first and deep-loaded only if found, so a missing key returns
			// null without touching child data.
			TipoComunicacion entity = GetByIdTipoComunicacion(_idTipoComunicacion);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion
		
		#region DeepLoad generic method
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collection names in PropertyCollection.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instance</param>
		public virtual void DeepLoad(TipoComunicacion entity)
		{
			// The default is a shallow load that excludes children, with no child types given.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collection names in PropertyCollection and Children of first level type.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instance</param>
		/// <param name="deep">
		/// Boolean. Deep load methods type. True : to return all child hierarchy e.g. Address , Address.Country ; False : to return the next level of children e.g. Address.
		/// </param>
		public virtual void DeepLoad(TipoComunicacion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instance</param>
		/// <param name="deep">
		/// Boolean. Deep load methods type. True : to return all child hierarchy e.g. Address , Address.Country ; False : to return the next level of children e.g. Address.
		/// </param>
		/// <param name="deepLoadType">Type of deep load method</param>
		/// <param name="childTypes">TList&lt;T&gt; Types (Order, Address) - For Strong Typed version only.</param>
		public virtual void DeepLoad(TipoComunicacion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
		#region Provider Interaction
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// Loading happens on the current transaction, and its failure rolls that
				// transaction back even though this method itself never commits.
				provider.TipoComunicacionProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		#endregion
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collection names in PropertyCollection.
		/// </summary>
		/// <param name="entityCollection">TList&lt;TipoComunicacion&gt; instance</param>
		public virtual void DeepLoad(TList<TipoComunicacion> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collection names in PropertyCollection and Children of first level type.
		/// </summary>
		/// <param name="entityCollection">TList&lt;TipoComunicacion&gt; instance</param>
		/// <param name="deep">
		/// Boolean. Deep load methods type. True : to return all child hierarchy e.g. Address , Address.Country ; False : to return the next level of children e.g. Address
		/// </param>
		public virtual void DeepLoad(TList<TipoComunicacion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entityCollection">TList&lt;TipoComunicacion&gt; instance</param>
		/// <param name="deep">
		/// Boolean. Deep load methods type. True : to return all child hierarchy e.g. Address , Address.Country ; False : to return the next level of children e.g. Address
		/// </param>
		/// <param name="deepLoadType">Type of deep load method</param>
		/// <param name="childTypes">TList&lt;T&gt; Types (Order, Address) - For Strong Typed version only.</param>
		public override void DeepLoad(TList<TipoComunicacion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
		#region Provider Interaction
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				provider.TipoComunicacionProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		#endregion
		}
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instance
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instance.</param>
		public override bool DeepSave(TipoComunicacion entity)
		{
			// The default deep save excludes children, and unlike Save it sends no sync
			// notification.
			return DeepSave(entity, DeepSaveType.ExcludeChildren);
		}
		
		/// <summary>
		/// Deep saves the <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instance.
		/// </summary>
		/// <remarks>Using this method, the instance and all related instances will be saved.</remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instance.</param>
		/// <param name="deepSaveType">Type of deep save method.</param>
		/// <param name="childTypes">TList&lt;T&gt; Types (Order, Address) - For Strong Typed version only.</param>
		public override bool DeepSave(TipoComunicacion entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _result = false;
			bool _isTransactionOwner;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
		#region Provider Interaction
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out _isTransactionOwner, out provider);
				// Deep saves never notify the sync service, so changes made this way are not
				// propagated the way Save propagates them.
				_result = provider.TipoComunicacionProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(tm, _isTransactionOwner);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		#endregion
		
			return _result ;
		}
		
		/// <summary>
		/// Deep Save <see cref="TList&lt;TipoComunicacion&gt;"/> instance
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;TipoComunicacion&gt;"/> instance.</param>
		public virtual bool DeepSave(TList<TipoComunicacion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren);
		}
		
		/// <summary>
		/// Deep save a collection of <see cref="Obvobex.Altrix.Model.TipoComunicacion"/> instance.
		/// </summary>
		/// <remarks>Using this method, the instance and all related instances will be saved.</remarks>
		/// <param name="entityCollection"><see cref="TList&lt;TipoComunicacion&gt;"/> instance.</param>
		/// <param name="deepSaveType">Type of deep save method.</param>
		/// <param name="childTypes">TList&lt;T&gt; Types (Order, Address) - For Strong Typed version only.</param>
		public override bool DeepSave(TList<TipoComunicacion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _result = false;
			bool _isTransactionOwner;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
		#region Provider Interaction
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out _isTransactionOwner, out provider);
				// The boolean from the provider is returned as is; a swallowed exception also
				// yields false.
				_result = provider.TipoComunicacionProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(tm, _isTransactionOwner);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		#endregion
		
			return _result ;
		}
		#endregion

	} // end class
	#endregion
	
} // end namespace
