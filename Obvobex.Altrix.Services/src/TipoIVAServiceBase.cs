using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;


namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the base class for any <see cref="TipoIVAService"/> implementation.
	/// It exposes all functions except the 'Get' methods that return a <see cref="IDataReader"/> interface. Because the type <see cref="IDataReader"/>
	/// is specific to .NET, this type cannot be exposed in a webservice. Hovever, Service Layer applications using the Service Layer may require such methods. They then should use a class that inherits from this class.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class TipoIVAServiceBase : ServiceBase<TipoIVA, TipoIVAKey>, IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoIVAServiceBase"/> class.
		/// </summary>
		public TipoIVAServiceBase() : base()
		{
		}
		/// <summary>
		/// Builds TipoIVA instance defined by the supplied parameters.
		/// </summary>
		/// <returns>A new instance of the  TipoIVA class.</returns>
		public static TipoIVA CreateTipoIVA(string _idTipoIVA, string _tipoIVA, decimal _iVA, decimal _recargo,  long? _cuentaIVASoportado,  long? _cuentaIVARepercutido,  long? _cuentaIVASoportadoRE,  long? _cuentaIVARepercutidoRE, bool _bloqueado )
		{
			// Values are copied as given with no range or null checks, so an empty id, a negative
			// rate or a null account all reach the entity unchanged.
			var entity = new TipoIVA();
			entity.IdTipoIVA = _idTipoIVA;
			entity.TipoIVA = _tipoIVA;
			entity.IVA = _iVA;
			entity.Recargo = _recargo;
			entity.CuentaIVASoportado = _cuentaIVASoportado;
			entity.CuentaIVARepercutido = _cuentaIVARepercutido;
			entity.CuentaIVASoportadoRE = _cuentaIVASoportadoRE;
			entity.CuentaIVARepercutidoRE = _cuentaIVARepercutidoRE;
			entity.Bloqueado = _bloqueado;
			return entity;
		}
		#endregion
		
		#region Get Methods

		/// <summary>
		/// Gets a TipoIVA object from the DB corresponding to the specified primary key value.
		/// </summary>
		/// <returns>A <see cref="TipoIVA"/> object.</returns>
		public override TipoIVA Get(TipoIVAKey key)
		{
			// Only the IdTipoIVA part of the key is used; the key itself must not be null or this
			// throws before any transaction is opened.
			return GetByIdTipoIVA(key.IdTipoIVA);
		}
		
		/// <summary>
		/// Gets a TipoIVA object from the DB using the given key.
		/// </summary>
		/// <returns>A strongly typed <see cref="TipoIVA"/> instance or a null reference if key has no matching item.</returns>
		public virtual TipoIVA GetByIdTipoIVA(System.String _idTipoIVA)
		{
			TipoIVA entity = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			
			try
			{
				// Read paths use the overload without callEndSave, so they never commit; they only
				// join or open a scope for the provider call.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				entity = sqlProvider.TipoIVAProvider.GetByIdTipoIVA(transactionManager, _idTipoIVA);
				
			}
			catch (Exception ex)
			{
				// When the exception policy swallows the error, entity stays null, so a caller
				// cannot tell a failed read from a missing row.
				base.HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		#endregion
		
		#region GetAll Methods

		/// <summary>
		/// Get All items
		/// </summary>
		/// <returns>Returns a typed collection of TipoIVA objects.</returns>
		public IList Get()
		{			
			return GetAll();
		}

		#endregion GetAll Methods
		
		#region IEntityServiceModel interface

		/// <summary>
		/// Adds a new business entity.
		/// </summary>
		/// <returns>A new instance of the Entity object.</returns>
		public virtual object Add()
		{
			return AppService.Create<TipoIVA>();
		}
		
		/// <summary>
		/// Saves the supplied object.
		/// </summary>
		public void SaveEntity(object entity)
		{
			this.Save((TipoIVA)entity);
		}
		
		/// <summary>
		/// Deletes the supplied object.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((TipoIVA)entity);
		}
		
		/// <summary>
		/// Cancels any changes made to the supplied object.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets a TipoIVA object from the DB corresponding to the specified primary key value.
		/// </summary>
		/// <returns>A <see cref="TipoIVA"/> object.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database; any non-null key that is not
			// a string throws InvalidCastException here.
			if (key == null)
			{
				return null;
			}
			return GetByIdTipoIVA((string)key);
		}
		
		/// <summary>
		/// Finds entities matching the 'where' criteria.
		/// </summary>
		/// <param name="whereClause">An expression, excluding the WHERE keyword.</param>
		/// <param name="orderBy">The ORDER BY expression, excluding the ORDER BY keywords.</param>
		/// <returns>An <see cref="System.Collections.IList"/> instance or a null reference if no items match.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where text goes into the filter as written, so the caller must supply a valid
			// expression without the WHERE keyword.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;

			return this.Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the entity type.
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(TipoIVA);
		}

		#endregion
		
		#region GetAll

		/// <summary>
		/// Gets all TipoIVA objects.
		/// </summary>
		/// <returns>Returns a typed collection of TipoIVA objects.</returns>
		public override TList<TipoIVA> GetAll()
		{
			TList<TipoIVA> entityTList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				entityTList = sqlProvider.TipoIVAProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Returns null, not an empty list, when the exception policy handles the error without
			// rethrowing.
			return entityTList;
		}
		#endregion

		#region Find Methods

		/// <summary>
		/// Finds entities matching the 'where' criteria.
		/// </summary>
		/// <param name="whereClause">An expression, excluding the WHERE keyword.</param>
		/// <returns>An <see cref="TList`TipoIVA`"/> instance or a null reference if no items match.</returns>
		public virtual TList<TipoIVA> Find(string whereClause)
		{
			// The as cast yields null if Search returns a list of another type or returns null
			// after a swallowed error.
			return this.Search(whereClause, null) as TList<TipoIVA>;
		}

		/// <summary>
		/// Finds all objects matching the search criteria.
		/// </summary>
		/// <param name="parameters">A <see cref="SqlFilterParameter"/> instance.</param>
		/// <returns>Returns a typed collection of TipoIVA objects.</returns>
		public virtual TList<TipoIVA> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// Finds all TipoIVA objects matching the search criteria.
		/// </summary>
		/// <param name="parameters">A <see cref="SqlFilterParameter"/> instance.</param>
		/// <param name="orderBy">A list of SQL Columns to order by (Comma Separated) i.e. ("Name ASC", "Age DESC"). Pass a null value to disregard ordering.</param>
		/// <returns>Returns a typed collection of TipoIVA objects.</returns>
		public virtual TList<TipoIVA> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TipoIVA> entityTList = null;
			SqlNetTiersProvider sqlProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				entityTList = sqlProvider.TipoIVAProvider.Find(transactionManager, parameters, orderBy);
			
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
						
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityTList;
		}

		#endregion
	
		#region Insert Methods

		/// <summary>
		/// Inserts a TipoIVA object.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TipoIVA entity)
		{
			bool success = false;
			bool callEndSave = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out callEndSave, out sqlProvider);

				success = sqlProvider.TipoIVAProvider.Insert(transactionManager,entity);
				// Sync runs inside the transaction and before the commit, so a failure in the sync
				// service rolls back the insert. A missing sync service is skipped by the
				// null-conditional call.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
			
				// Commit happens only when callEndSave says this call opened the transaction;
				// inside an outer transaction the caller decides.
				this.HandleTransactionCommit(transactionManager, callEndSave);
			}
			catch (Exception ex)
			{
				// Rollback also runs when setup failed and transactionManager is still null, so
				// the base method has to accept null.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return success;
		
		}
		/// <summary>
		/// Inserts a collection of TipoIVA objects.
		/// </summary>
		/// <returns>Returns the inserted collection.</returns>
		public virtual TList<TipoIVA> Insert(TList<TipoIVA> entityCollection)
		{
			bool callEndSave = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out callEndSave, out sqlProvider);
				
				// The entities are copied into a List of EntityBase because the sync service takes
				// that type rather than the typed TList.
				var list = new List<EntityBase>();

				foreach (TipoIVA item in entityCollection)
				{
					list.Add(item);
				}


				// The whole collection goes to the provider in one call and one transaction, so
				// any failed row rolls back all of them.
				sqlProvider.TipoIVAProvider.Insert(transactionManager,entityCollection);
				// Sync is told about every item in the collection, including those the provider
				// may have skipped as unchanged.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Insert");
				
			
				this.HandleTransactionCommit(transactionManager, callEndSave);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The same collection instance is returned even after a swallowed error, so a returned
			// list does not prove the write succeeded.
			return entityCollection;
		}
				
		#endregion
	
		#region Update Methods

		/// <summary>
		/// Updates an existing TipoIVA object.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TipoIVA entity)
		{
			bool success = false;
			bool callEndSave = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out callEndSave, out sqlProvider);

				success = sqlProvider.TipoIVAProvider.Update(transactionManager,entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
			
				this.HandleTransactionCommit(transactionManager, callEndSave);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return success;
		
		}
		/// <summary>
		/// Updates a collection of existing TipoIVA objects.
		/// </summary>
		/// <returns>Returns the updated collection.</returns>
		public virtual TList<TipoIVA> Update(TList<TipoIVA> entityCollection)
		{
			bool callEndSave = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out callEndSave, out sqlProvider);
				
				var list = new List<EntityBase>();

				foreach (TipoIVA item in entityCollection)
				{
					list.Add(item);
				}


				sqlProvider.TipoIVAProvider.Update(transactionManager,entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				
			
				this.HandleTransactionCommit(transactionManager, callEndSave);
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;		
		}
		#endregion

		#region Save Methods

		/// <summary>
		/// Save an existing TipoIVA object.
		/// </summary>
		/// <returns>Returns the saved entity.</returns>
		public override TipoIVA Save(TipoIVA entity)
		{
			bool callEndSave = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out callEndSave, out sqlProvider);

				sqlProvider.TipoIVAProvider.Save(transactionManager,entity);
				// Save reports "Update" to the sync service whether the provider inserted, updated
				// or deleted the row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
			
				this.HandleTransactionCommit(transactionManager, callEndSave);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entity;
		}
		
		/// <summary>
		/// Save a collection of existing TipoIVA objects.
		/// </summary>
		/// <returns>Returns the saved collection.</returns>
		public virtual TList<TipoIVA> Save(TList<TipoIVA> entityCollection)
		{
			bool callEndSave = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out callEndSave, out sqlProvider);
				
				var list = new List<EntityBase>();

				foreach (TipoIVA item in entityCollection)
				{
					list.Add(item);
				}
				
				sqlProvider.TipoIVAProvider.Save(transactionManager,entityCollection);
				// Same as the single-entity save: every item is reported as "Update" whatever the
				// provider did with it.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				
			
				this.HandleTransactionCommit(transactionManager, callEndSave);
				
			}
            catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		#endregion

		#region Delete Methods
				
		/// <summary>
		/// Deletes a TipoIVA object.
		/// </summary>
		/// <param name="entity">TipoIVA object to delete.</param>
		/// <returns>True if operation is successful.</returns>
		public override bool Delete(TipoIVA entity)
		{
			bool success = false;
			bool callEndSave = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out callEndSave, out sqlProvider);

				success = sqlProvider.TipoIVAProvider.Delete(transactionManager, entity);
				// The sync service gets the entity object after the delete has been sent but
				// before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
			
				this.HandleTransactionCommit(transactionManager, callEndSave);
			}    
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return success;

		}
				
		/// <summary>
		/// Deletes the specified collection.
		/// </summary>
		/// <param name="entityCollection">The entity collection to delete.</param>
		/// <returns>Returns the deleted collection.</returns>
		public virtual TList<TipoIVA> Delete(TList<TipoIVA> entityCollection)
		{
			bool callEndSave = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out callEndSave, out sqlProvider);
				
				var list = new List<EntityBase>();

				foreach (TipoIVA item in entityCollection)
				{
					list.Add(item);
				}

				sqlProvider.TipoIVAProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Delete");
				this.HandleTransactionCommit(transactionManager, callEndSave);

			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
				
		/// <summary>
		/// Deletes a TipoIVA object from the DB corresponding to the specified primary key.
		/// </summary>
		/// <param name="key">TipoIVA key to delete.</param>
		public bool Delete(TipoIVAKey key)
		{
			// Goes through the string overload, so a delete by key never notifies the sync
			// service.
			return Delete(key.IdTipoIVA);
		}

		/// <summary>
		/// Deletes a TipoIVA object from the DB corresponding to the specified primary key.
		/// </summary>
		public virtual bool Delete(string _idTipoIVA)
		{
			bool success = false;
			bool callEndSave = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out callEndSave, out sqlProvider);

				// Unlike Delete(entity), this path makes no sync call, so sync consumers see only
				// deletes made through an entity.
				success = sqlProvider.TipoIVAProvider.Delete(transactionManager, _idTipoIVA);
			
				this.HandleTransactionCommit(transactionManager, callEndSave);
			}    
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return success;
		}

		#endregion Delete Methods

		#region Custom Methods
		
		#region DeepLoadByIdTipoIVA
		/// <summary>
		/// Gets a TipoIVA object from the DB using the given key.
		/// </summary>
		/// <returns>A strongly typed <see cref="TipoIVA"/> instance or a null reference if key has no matching item.</returns>
		public virtual TipoIVA DeepLoadByIdTipoIVA(System.String _idTipoIVA, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// useInnerTransaction is read but not used further in this method.
			bool useInnerTransaction = ConnectionScope.Current.HasTransaction;

			// The load and the deep load run as two separate service calls, each with its own
			// transaction setup.
			TipoIVA entity = GetByIdTipoIVA(_idTipoIVA);
			
			// A missing id returns null and skips DeepLoad, which would fail on a null entity.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		#endregion

		#region Deep Loading Methods

		/// <summary>
		/// Deep Load the entity based on a Type array to fetch types of child items.
		/// </summary>
		/// <param name="entity">TipoIVA object</param>
		public virtual void DeepLoad(TipoIVA entity)
		{
			// EmptyTypes with IncludeChildren passes an empty child-type list; what that selects
			// is up to the provider.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity based on a Type array to fetch types of child items.
		/// </summary>
		/// <param name="entity">TipoIVA object</param>
		/// <param name="deep">Retrieve all nested levels</param>
		public virtual void DeepLoad(TipoIVA entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the entity based on a Type array to fetch types of child items.
		/// </summary>
		/// <param name="entity">TipoIVA object</param>
		/// <param name="deep">Retrieve all nested levels</param>
		/// <param name="deepLoadType">Type of deepload.</param>
		/// <param name="childTypes">Type Array of Property Types to Include or Exclude</param>
		/// <remarks>Use this method for the most customized deep loading. Use of this method requires using the current API for the exact type of property from the compile-time arguments.</remarks>
		public virtual void DeepLoad(TipoIVA entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)		
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;			
			
			try
			{			
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				// Deep loading only reads, so no commit is made; errors go through the same
				// rollback and policy as the other methods.
				sqlProvider.TipoIVAProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep Load the entity based on a Type array to fetch types of child items.
		/// </summary>
		/// <param name="entityCollection">TList{TipoIVA} object</param>
		public virtual void DeepLoad(TList<TipoIVA> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity based on a Type array to fetch types of child items.
		/// </summary>
		/// <param name="entityCollection">TList{TipoIVA} object</param>
		/// <param name="deep">Retrieve all nested levels</param>
		public virtual void DeepLoad(TList<TipoIVA> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the entity based on a Type array to fetch types of child items.
		/// </summary>
		/// <param name="entityCollection">TList{TipoIVA} object</param>
		/// <param name="deep">Retrieve all nested levels</param>
		/// <param name="deepLoadType">Type of deepload.</param>
		/// <param name="childTypes">Type Array of Property Types to Include or Exclude</param>
		/// <remarks>Use this method for the most customized deep loading. Use of this method requires using the current API for the exact type of property from the compile-time arguments.</remarks>
		public override void DeepLoad(TList<TipoIVA> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)		
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;			

			try
			{			
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				sqlProvider.TipoIVAProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region DeepSave Methods
				
		/// <summary>
		/// Deep Save the entity.
		/// </summary>
		/// <param name="entity">TipoIVA </param>
		/// <returns>Success</returns>
		public override bool DeepSave(TipoIVA entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entity.
		/// </summary>
		/// <param name="entity">TipoIVA</param>
		/// <param name="deepSaveType">Type of deep save operation.</param>
		/// <param name="childTypes">TipoIVA Array of Property Types to Include or Exlclude.</param>
		/// <returns>Success</returns>
		/// <remarks>Use this method for the most customized deep loading. Use of this method requires using the current API for the exact type of property from the compile-time arguments.</remarks>
		public override bool DeepSave(TipoIVA entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			
			bool success = false;
			bool callEndSave = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out callEndSave, out sqlProvider);
				
				// The deep save has no sync call, so child and parent changes saved this way are
				// not reported to the sync service.
				success = sqlProvider.TipoIVAProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Children and parent are committed together when this call owns the transaction,
				// so a failure in any child undoes the whole save.
				this.HandleTransactionCommit(transactionManager, callEndSave);				
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returns false both when the provider reports failure and when the exception policy
			// swallowed an error.
			return success;
		}
		

				
		/// <summary>
		/// Deep Save the <see cref="TList{TipoIVA}"/> collection.
		/// </summary>
		/// <param name="entityCollection">TList{TipoIVA}</param>
		/// <returns>Success</returns>
		public virtual bool DeepSave(TList<TipoIVA> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="TList{TipoIVA}"/> collection.
		/// </summary>
		/// <param name="entityCollection">TList{TipoIVA}</param>
		/// <param name="deepSaveType">Type of deep save operation.</param>
		/// <param name="childTypes">TipoIVA Array of Property Types to Include or Exlclude.</param>
		/// <returns>Success</returns>		
		/// <remarks>Use this method for the most customized deep loading. Use of this method requires using the current API for the exact type of property from the compile-time arguments.</remarks>
		public override bool DeepSave(TList<TipoIVA> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool success = false;
			bool callEndSave = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out callEndSave, out sqlProvider);
				
				// The whole collection and its children share one transaction with all-or-nothing
				// rollback.
				success = sqlProvider.TipoIVAProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				this.HandleTransactionCommit(transactionManager, callEndSave);				
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return success;
		}
		
		#endregion
		
		#endregion Custom Methods
	} // End Class

} // End namespace
