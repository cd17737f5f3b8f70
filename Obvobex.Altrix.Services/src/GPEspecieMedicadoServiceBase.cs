using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Reflection;
using System.Security.Permissions;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base service implementation of the <see cref="IGPEspecieMedicadoService"/> interface.
	/// </summary>
	/// <remarks>
	/// This class is intended to be sub-classed to provide specific business rule implementations.
	/// Use this base implementation to make direct calls to the database given any method
	/// parameters. For example, you can get an IList. But you cannot do the same thing
	/// through the entity, since the entity has no knowledge of where the data is
	/// actually coming from. In that case, you must use a service class. 
	/// </remarks>
	[DataObject]
    [CLSCompliant(true)]
	public class GPEspecieMedicadoServiceBase : ServiceBase<GPEspecieMedicado, GPEspecieMedicadoKey>, IEntityServiceModel
	{

		#region Custom code
		/// <summary>
		/// This only builds an unsaved entity in memory. _idGPArticulo may be null, while the two
		/// key fields are always set.
		/// </summary>
		public static GPEspecieMedicado CreateGPEspecieMedicado(int _idEspecie, long _idSysArticulo, long? _idGPArticulo)
		{
			GPEspecieMedicado entity = new GPEspecieMedicado();
			entity.IdEspecie = _idEspecie;
			entity.IdSysArticulo = _idSysArticulo;
			entity.IdGPArticulo = _idGPArticulo;
			return entity;
		}
		#endregion

#region Strongly-Typed Selectors

		/// <summary>
		/// 	Gets a list of GPEspecieMedicado objects matching the search criteria.
		/// </summary>
		/// <param name="_idEspecie"> Clave foránea FK_Especie.AltId</param>
		/// <returns>A <see cref="TList"/> instance of type GPEspecieMedicado.</returns>
		public virtual TList<GPEspecieMedicado> GetByIdEspecie(int _idEspecie)
		{
			TList<GPEspecieMedicado> tmpResult = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				//Creates or propagates a transaction scope
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The provider result is wrapped in a new TList. When the setup or the query
				// throws, tmpResult stays null.
				tmpResult = new TList<GPEspecieMedicado>(dataProvider.GPEspecieMedicadoProvider.GetByIdEspecie(transactionManager, _idEspecie));
			}
			catch (Exception e)
			{
				//If exception is fatal
				base.HandleTransactionRollback(transactionManager);

				// HandleException decides whether the error is rethrown. When it returns false,
				// the exception is swallowed and the method returns null, so callers must treat
				// null as either "no rows" or "failed".
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}			
			
			return tmpResult;
		}
		
		/// <summary>
		/// 	Gets a list of GPEspecieMedicado objects matching the search criteria.
		/// </summary>
		/// <param name="_idSysArticulo"> Clave foránea FK_SysArticulo</param>
		/// <returns>A <see cref="TList"/> instance of type GPEspecieMedicado.</returns>
		public virtual TList<GPEspecieMedicado> GetByIdSysArticulo(long _idSysArticulo)
		{
			TList<GPEspecieMedicado> tmpResult = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				//Creates or propagates a transaction scope
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				tmpResult = new TList<GPEspecieMedicado>(dataProvider.GPEspecieMedicadoProvider.GetByIdSysArticulo(transactionManager, _idSysArticulo));
			}
			catch (Exception e)
			{
				//If exception is fatal
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}			
			
			return tmpResult;
		}		

#endregion "Strongly-Typed Selectors"

		/// <summary>
		///	Returns an IGPEspecieMedicado object for the specified <see cref="GPEspecieMedicadoKey"/>.
 		/// </summary>
		public override GPEspecieMedicado Get(GPEspecieMedicadoKey key)
		{
			// The composite key maps to the species id and the article id, and the lookup returns
			// null when no row matches.
			return GetByIdEspecieIdSysArticulo(key.IdEspecie, key.IdSysArticulo);
		}


#region Strongly-Typed Methods

		/// <summary>
		///	Returns an GPEspecieMedicado object for the specified fields.
 		/// </summary>
		public virtual GPEspecieMedicado GetByIdEspecieIdSysArticulo(int _idEspecie, long _idSysArticulo)
		{
			GPEspecieMedicado tmpResult = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				//Creates or propagates a transaction scope
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The lookup returns at most one entity, because the two ids together form the
				// primary key.
				tmpResult = dataProvider.GPEspecieMedicadoProvider.GetByIdEspecieIdSysArticulo(transactionManager, _idEspecie, _idSysArticulo);
				
			}
			catch (Exception e)
			{
				//If exception is fatal
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return tmpResult;
		}

#endregion "Strongly-Typed Methods"


		/// <summary>
		/// 	Gets all GPEspecieMedicado objects.
		/// </summary>
		public IList Get()
		{
			// This returns GetAll's result as a plain IList. It is null when a swallowed exception
			// stopped the read.
			return GetAll();
		}

		public virtual object Add()
		{
			// A new instance is created through AppService rather than with the constructor, so
			// any creation logic registered there applies. It is not persisted until it is saved.
			return AppService.Create<GPEspecieMedicado>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a GPEspecieMedicado,
			// before any transaction starts.
			Save((GPEspecieMedicado)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// The same cast rule applies here, and the result is whatever the single-entity Delete
			// reports.
			return Delete((GPEspecieMedicado)entity);
		}

		public virtual void Cancel(object entity)
		{
			// Cancelling is handed to AppService. The database is not touched.
			AppService.CancelInstance(entity);
		}

		///<summary>
		///	Gets an entity by its primary key values.
		///</summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without any database call.
			if (key == null)
				return null;

			try
			{
				// The key must be an object array holding the species id (int) and then the
				// article id (long), in that order, so that it binds to
				// GetByIdEspecieIdSysArticulo. Any failure returns null, whether the key is not an
				// array, the argument count or types do not match, or the lookup itself throws.
				// Callers therefore cannot tell "not found" apart from "bad key".
				return this.GetType().InvokeMember(
					"GetByIdEspecieIdSysArticulo",
					System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
					null, this, (object[]) key);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// 	Gets all GPEspecieMedicado objects using a SqlFilterParameterCollection
		///		with a filter WhereClause to retrieve data.
		/// </summary>
        public IList Search(string whereClause, string orderBy)
        {
    		// The where clause is passed through unchanged as the filter expression. A null
    		// orderBy leaves the ordering to the provider.
    		SqlFilterParameterCollection filters = new SqlFilterParameterCollection();
    		filters.FilterExpression = whereClause;

			// The cast to IList holds because Find returns a TList.
			return (IList)Find(filters, orderBy);
        }

		public Type GetEntityType()
		{
			// Generic callers use this to learn the entity type without a typed reference.
			return typeof(GPEspecieMedicado);
		}


#region GetAll

		/// <summary>
		/// 	Gets all GPEspecieMedicado objects.
		/// </summary>
		/// <returns>A <see cref="TList"/> instance of type GPEspecieMedicado.</returns>
		public override TList<GPEspecieMedicado> GetAll()
		{
			TList<GPEspecieMedicado> tmpResult = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				//Creates or propagates a transaction scope
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// A failed read that is swallowed returns null rather than an empty list.
				tmpResult = dataProvider.GPEspecieMedicadoProvider.GetAll(transactionManager);
				
			}
			catch (Exception e)
			{
				//If exception is fatal
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return tmpResult;
		}

#endregion "GetAll methods"

#region Find Methods

		/// <summary>
		/// 	Finds GPEspecieMedicado objects using a SqlFilterParameterCollection
		///		with a filter WhereClause to retrieve data.
		/// </summary>
		/// <param name="whereClause">The query WHERE clause</param>
		/// <returns>A <see cref="TList"/> instance of type GPEspecieMedicado.</returns>
		public virtual TList<GPEspecieMedicado> Find(string whereClause)
		{
		    // Search returns the TList built by Find, so casting it back is exact. A null result
		    // stays null.
		    return (TList<GPEspecieMedicado>) Search(whereClause, null);
		}

		
		/// <summary>
		/// 	Finds GPEspecieMedicado objects using a SqlFilterParameterCollection
		///		with a filter expression to retrieve data.
		/// </summary>
		/// <param name="parameters">The query constraint parameters</param>
		/// <returns>A <see cref="TList"/> instance of type GPEspecieMedicado.</returns>
		public virtual TList<GPEspecieMedicado> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy means the provider applies no explicit ordering clause.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Finds GPEspecieMedicado objects using a SqlFilterParameterCollection
		///		with a filter expression with a string order by clause.
		/// </summary>
		/// <param name="parameters">The query parameters</param>
		/// <param name="orderBy">The ORDER BY clause</param>
		/// <returns>A <see cref="TList"/> instance of type GPEspecieMedicado.</returns>
		public virtual TList<GPEspecieMedicado> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<GPEspecieMedicado> tmpResult = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				//Creates or propagates a transaction scope
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The filter parameters and the order clause go to the provider as given, and no
				// validation happens at this layer.
				tmpResult = dataProvider.GPEspecieMedicadoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception e)
			{
				//If exception is fatal
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return tmpResult;
		}

#endregion "Find methods"



#region Insert methods

		/// <summary>
		/// 	Inserts a GPEspecieMedicado object.
		/// </summary>
		/// <param name="entity">GPEspecieMedicado instace to be added to the database</param>
		/// <returns>true if new GPEspecieMedicado instance has been successfully added to the database, otherwise false.</returns>
		public override bool Insert(GPEspecieMedicado entity)
		{
			bool result = false;
			bool previousIsOpenState = false;

			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousIsOpenState, out dataProvider);
				result = dataProvider.GPEspecieMedicadoProvider.Insert(transactionManager, entity);
				// The sync notification runs inside the transaction, before the commit. If the
				// sync service throws, the catch block rolls back the insert. If no sync service
				// is registered, the null-conditional call skips the notification and the insert
				// still commits.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// The open state captured during setup is passed back here, so the commit decision
				// depends on whether a transaction was already open when this call started. A
				// caller's outer transaction is not ended here.
				base.HandleTransactionCommit(transactionManager, previousIsOpenState);
			}
			catch (Exception e)
			{
				//If exception is fatal
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			// This is false both when the provider reports no insert and when an exception is
			// swallowed.
			return result;
		}

		/// <summary>
		/// 	Inserts a GPEspecieMedicado object.
		/// </summary>
		/// <param name="entityCollection">TList&lt;GPEspecieMedicado&gt; instance to be added to the database</param>
		/// <returns>A <see cref="TList&lt;GPEspecieMedicado&gt;"/> instance added to the database.</returns>
		public virtual TList<GPEspecieMedicado> Insert(TList<GPEspecieMedicado> entityCollection)
		{
			bool previousIsOpenState = false;

			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousIsOpenState, out dataProvider);
				// The entities are copied into a List<EntityBase> because the sync service is
				// given a base-typed list. The copy is made before the insert, so it holds the
				// same instances the provider acts on.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
				    entities.Add(entity);
				}
				// The whole collection is inserted in one call under one transaction, and the sync
				// notification then covers all entities at once. A failure anywhere rolls back
				// every row in the batch.
				dataProvider.GPEspecieMedicadoProvider.Insert(transactionManager, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Insert");
				base.HandleTransactionCommit(transactionManager, previousIsOpenState);
			}
			catch (Exception e)
			{
				//If exception is fatal
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			// The same collection instance that was passed in is returned, including when a
			// swallowed exception stopped the insert. The return value does not indicate success.
			return entityCollection;
		}
		

#endregion

#region Update methods

		/// <summary>
		///   Update an existing GPEspecieMedicado object.
		/// </summary>
		///<remarks>
		///	After the update operation with sucess, If the caller object has registered for propagate changes (<c>EnableEntityTracking</c> = true) then a event <c>EntityUpdateCompleted</c>
		/// will be raised.
		///</remarks>
		/// <param name="entity">The GPEspecieMedicado object to update.</param>
		/// <returns>true if updated successfully, otherwise false.</returns>
		public override bool Update(GPEspecieMedicado entity)
		{
			bool result = false;
			bool previousIsOpenState = false;

			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousIsOpenState, out dataProvider);
				// The sync notification happens only after the provider update returns. It is
				// tagged "Update" and sent even when the provider returns false.
				result = dataProvider.GPEspecieMedicadoProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				base.HandleTransactionCommit(transactionManager, previousIsOpenState);
			}
			catch (Exception e)
			{
				//If exception is fatal
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			// This is false both when no row was updated and when an exception was swallowed.
			return result;
		}

		/// <summary>
		///   Update an existing GPEspecieMedicado object.
		/// </summary>
		/// <param name="entityCollection">A TList&lt;GPEspecieMedicado&gt; instance to be updated in the database</param>
		/// <returns>A <see cref="TList&lt;GPEspecieMedicado&gt;"/> instance updated in the database.</returns>
		public virtual TList<GPEspecieMedicado> Update(TList<GPEspecieMedicado> entityCollection)
		{
			bool previousIsOpenState = false;

			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousIsOpenState, out dataProvider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
				    entities.Add(entity);
				}
				dataProvider.GPEspecieMedicadoProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");
				base.HandleTransactionCommit(transactionManager, previousIsOpenState);
			}
			catch (Exception e)
			{
				//If exception is fatal
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			// The same collection instance is returned whether or not the update succeeded.
			return entityCollection;
		}

		#region Custom Update
		public override GPEspecieMedicado Save(GPEspecieMedicado entity)
		{
			bool previousIsOpenState = false;

			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousIsOpenState, out dataProvider);
				dataProvider.GPEspecieMedicadoProvider.Save(transactionManager, entity);
				// Save sends the sync tag "Update" whatever the provider's Save did with the
				// entity. Consumers of the sync service cannot tell an insert from an update
				// through this path.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				base.HandleTransactionCommit(transactionManager, previousIsOpenState);
			}
			catch (Exception e)
			{
				//If exception is fatal
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			// The entity passed in is returned, so any provider-side changes appear on the
			// caller's instance.
			return entity;
		}

		/// <summary>
		///   Update an existing GPEspecieMedicado object.
		/// </summary>
		/// <param name="entityCollection">A TList&lt;GPEspecieMedicado&gt; instance to be updated in the database</param>
		/// <returns>A <see cref="TList&lt;GPEspecieMedicado&gt;"/> instance updated in the database.</returns>
		public virtual TList<GPEspecieMedicado> Save(TList<GPEspecieMedicado> entityCollection)
		{
			bool previousIsOpenState = false;

			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousIsOpenState, out dataProvider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
				    entities.Add(entity);
				}
				dataProvider.GPEspecieMedicadoProvider.Save(transactionManager, entityCollection);
				// One sync call covers the whole batch, still inside the transaction, so a sync
				// failure rolls back every saved row.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");
				base.HandleTransactionCommit(transactionManager, previousIsOpenState);
			}
			catch (Exception e)
			{
				//If exception is fatal
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			// The input collection is returned unchanged in identity.
			return entityCollection;
		}
		#endregion

#endregion		
			
#region Delete Methods

		/// <summary>
		/// 	Deletes a GPEspecieMedicado object.
		/// </summary>
		/// <param name="entity">GPEspecieMedicado instace to be deleted in the database</param>
		/// <returns>true if GPEspecieMedicado instance has been successfully delete from the database, otherwise false.</returns>
		public override bool Delete(GPEspecieMedicado entity)
		{
			bool result = false;
			bool previousIsOpenState = false;

			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousIsOpenState, out dataProvider);
				// Deleting by entity notifies the sync service with "Delete" before the commit.
				result = dataProvider.GPEspecieMedicadoProvider.Delete(transactionManager, entity);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				base.HandleTransactionCommit(transactionManager, previousIsOpenState);
			}
			catch (Exception e)
			{
				//If exception is fatal
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			// This is true only when the provider reports the delete and both the sync call and
			// the commit complete without throwing.
			return result;
		}

        /// <summary>
		/// 	Deletes a GPEspecieMedicado object.
		/// </summary>
		/// <param name="entityCollection">TList&lt;GPEspecieMedicado&gt; instance to be deleted from the database</param>
		/// <returns>A <see cref="TList&lt;GPEspecieMedicado&gt;"/> instance deleted from the database.</returns>
		public virtual TList<GPEspecieMedicado> Delete(TList<GPEspecieMedicado> entityCollection)
		{
			bool previousIsOpenState = false;

			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousIsOpenState, out dataProvider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
				    entities.Add(entity);
				}
				dataProvider.GPEspecieMedicadoProvider.Delete(transactionManager, entityCollection);
				// The batch delete follows the same order: provider delete, then one sync call for
				// all entities, then the commit.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Delete");
				base.HandleTransactionCommit(transactionManager, previousIsOpenState);
			}
			catch (Exception e)
			{
				//If exception is fatal
				base.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			// The returned list is the caller's own list. The deleted entities are still present
			// in it.
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a record from the database by Primary Key
		/// </summary>
		public bool Delete(GPEspecieMedicadoKey key)
		{
			// The key fields are passed in primary-key order: species first, then article.
			return Delete(key.IdEspecie, key.IdSysArticulo);
		}
		
		/// <summary>
		/// 	Deletes a record from the database.
		/// </summary>
		/// <param name="_idEspecie">. Primary Key.</param>
		/// <param name="_idSysArticulo">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded</returns>
		public virtual bool Delete(int _idEspecie, long _idSysArticulo)
		{
			bool result = false;
			bool previousIsOpenState = false;

			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousIsOpenState, out dataProvider);
				// This overload deletes by key values alone. No entity instance exists here, and
				// no sync call is made on this path.
				result = dataProvider.GPEspecieMedicadoProvider.Delete(transactionManager, _idEspecie, _idSysArticulo);
				base.HandleTransactionCommit(transactionManager, previousIsOpenState);
			}
			catch (Exception e)
			{
				//If exception is fatal
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			// This is false when the key matched no row or when a swallowed exception occurred.
			return result;
		}			
#endregion

#region Deep Loading methods

		/// <summary>
		/// 	Deep Load an instance of <see cref="GPEspecieMedicado"/> object given the required unique identifier criteria. 
		/// </summary>
		/// <param name="deep">Use this flag to perform a complete DeepLoad on each associated property.</param>
		/// <returns>
		/// 	A unique <see cref="GPEspecieMedicado"/> instance
		/// </returns>
		public virtual GPEspecieMedicado DeepLoadByIdEspecieIdSysArticulo(int _idEspecie, long _idSysArticulo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool tmpResult = ConnectionScope.Current.HasTransaction;
			// The lookup opens and closes its own transaction scope before the deep load starts
			// its own, so the two steps are not tied together here.
			GPEspecieMedicado returnResult = GetByIdEspecieIdSysArticulo(_idEspecie, _idSysArticulo);
			// When no row matches, the deep load is skipped and null is returned.
			if (returnResult != null)
				this.DeepLoad(returnResult, deep, deepLoadType, childTypes);
			return returnResult;			
		}
		/// <summary>
		/// 	Deep Load an instance of <see cref="GPEspecieMedicado"/>.
		/// </summary>
		/// <param name="entity"></param>
		public virtual void DeepLoad(GPEspecieMedicado entity)
		{
			 // With deep false, Excluding and no child types, nothing is excluded, so every direct
			 // relation is loaded one level down.
			 DeepLoad(entity, false, DeepLoadType.ExcludeChildren);
		}
		
		/// <summary>
		/// 	
		///		Deep Load an instance of <see cref="GPEspecieMedicado"/> object given the required unique identifier criteria. 
		///     You can set deep parameter to "true" to perform a complete DeepLoad on all properties.
		///  </summary>
		/// <param name="deep">Use this flag to perform a complete DeepLoad on each associated property.</param>
		public virtual void DeepLoad(GPEspecieMedicado entity, bool deep)
		{
			 DeepLoad(entity, deep, DeepLoadType.ExcludeChildren);
		}
		
		/// <summary>
		/// 	
		///		Deep Load an instance of <see cref="GPEspecieMedicado"/> object given the required unique identifier criteria.
		///		Using this method, you can specify the DeepLoad behaviour. 
		/// 	
		///     You can set deep parameter to "true" to perform a complete DeepLoad on all properties.
		/// 
		///		1) By default, DeepLoadType is set to <c>DeepLoadType.ExcludeChildren</c>, which will exclude entites specified 
		///		in the types array.
		///		
		///		2) Setting DeepLoadType to <c>DeepLoadType.IncludeChildren</c> will include only those entities specified in the
		///		types array.
		/// 
		///		<code>
		///		TList&lt;GPEspecieMedicado&gt;.DeepLoad(TransactionManager, entity, DeepLoadType.ExcludeChildren, typeof(TList&lt;Child1&gt;), typeof(Child2));	
		///		//or
		///		TList&lt;GPEspecieMedicado&gt;.DeepLoad(TransactionManager, entity, DeepLoadType.IncludeChildren, typeof(TList&lt;Child1&gt;), typeof(Child2));
		///		</code>
		///
		///		Loads all Child1 with Child2 ignoring related Child3.
		/// 
		/// 	3) Setting DeepLoadType to <c>DeepLoadType.ExcludeChildren</c>, which will exclude all type specified in the
		///		types array and loads all other connected objects.
		/// 		
		///		<code>IList&lt;GPEspecieMedicado&gt;.DeepLoad(TransactionManager, entity, DeepLoadType.ExcludeChildren, typeof(Order));
		///		//or 
		///		IList&lt;GPEspecieMedicado&gt;.DeepLoad(TransactionManager, entity, DeepLoadType.IncludeChildren, typeof(Order))
		///		</code>
		/// 
		///		Loads all connected object excluding Order.
		///	 
		/// 	4) Setting type to <c>null</c>, will load all properties and its child properties.
		/// 
		///	</summary>
		/// <param name="deep">Use this flag to perform a complete DeepLoad on each associated property.</param>
		/// <param name="deepLoadType">Determines if the array of types should be inclusive or exclusive of the top-level.</param>
		/// <param name="childTypes">Specifies the Properties to be loaded/not loaded on this particular instance.</param>
		public virtual void DeepLoad(GPEspecieMedicado entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Declarations
	
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider dataProvider = null;
			#endregion
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Deep loading only reads data, so it sets up the transaction without capturing
				// the open state and never commits.
				dataProvider.GPEspecieMedicadoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception e)
			{
				//If exception is fatal
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// 	Deep Load an instance of TList<GPEspecieMedicado> object given the required unique identifier criteria.
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual void DeepLoad(TList<GPEspecieMedicado> entityCollection)
		{
			 DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren);
		}
		
		/// <summary>
		/// 	
		///		Deep Load an instance of <see cref="TList&lt;GPEspecieMedicado&gt;"/> object given the required unique identifier criteria. 
		///     You can set deep parameter to "true" to perform a complete DeepLoad on all properties.
		///  </summary>
		/// <param name="deep">Use this flag to perform a complete DeepLoad on each associated property.</param>
		public virtual void DeepLoad(TList<GPEspecieMedicado> entityCollection, bool deep)
		{
			 DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren);
		}
		
		/// <summary>
		/// 	
		///		Deep Load an instance of <see cref="TList&lt;GPEspecieMedicado&gt;"/> object given the required unique identifier criteria.
		///		Using this method, you can specify the DeepLoad behaviour. 
		/// 	
		///     You can set deep parameter to "true" to perform a complete DeepLoad on all properties.
		/// 
		///		1) By default, DeepLoadType is set to <c>DeepLoadType.ExcludeChildren</c>, which will exclude entites specified 
		///		in the types array.
		///		
		///		2) Setting DeepLoadType to <c>DeepLoadType.IncludeChildren</c> will include only those entities specified in the
		///		types array.
		/// 
		///		<code>
		///		TList&lt;GPEspecieMedicado&gt;.DeepLoad(TransactionManager, entity, DeepLoadType.ExcludeChildren, typeof(TList&lt;Child1&gt;), typeof(Child2));	
		///		//or
		///		TList&lt;GPEspecieMedicado&gt;.DeepLoad(TransactionManager, entity, DeepLoadType.IncludeChildren, typeof(TList&lt;Child1&gt;), typeof(Child2));
		///		</code>
		///
		///		Loads all Child1 with Child2 ignoring related Child3.
		/// 
		/// 	3) Setting DeepLoadType to <c>DeepLoadType.ExcludeChildren</c>, which will exclude all type specified in the
		///		types array and loads all other connected objects.
		/// 		
		///		<code>IList&lt;GPEspecieMedicado&gt;.DeepLoad(TransactionManager, entity, DeepLoadType.ExcludeChildren, typeof(Order));
		///		//or 
		///		IList&lt;GPEspecieMedicado&gt;.DeepLoad(TransactionManager, entity, DeepLoadType.IncludeChildren, typeof(Order))
		///		</code>
		/// 
		///		Loads all connected object excluding Order.
		///	 
		/// 	4) Setting type to <c>null</c>, will load all properties and its child properties.
		/// 
		///	</summary>
		/// <param name="deep">Use this flag to perform a complete DeepLoad on each associated property.</param>
		/// <param name="deepLoadType">Determines if the array of types should be inclusive or exclusive of the top-level.</param>
		/// <param name="childTypes">Specifies the Properties to be loaded/not loaded on this particular instance.</param>
		public override void DeepLoad(TList<GPEspecieMedicado> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Declarations
	
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider dataProvider = null;
			#endregion

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The collection is filled in place, so the caller's list instances receive the
				// related data.
				dataProvider.GPEspecieMedicadoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception e)
			{
				//If exception is fatal
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
		}
#endregion

		#region DeepSave Methods

		/// <summary>
		///	Deep Save a composite <see cref="GPEspecieMedicado"/> instance along all it's related entities based on the memeber <c>SolicitudServicioGPCollection</c>, <c>HistoricoParametroGPCollection</c>, <c>GPLimiteEspecieCollection</c> entity collection.
		///	
		///	Call <see cref="DeepLoad(GPEspecieMedicado)"/> prior to modifications.
		///
		/// <code>
		/// GPEspecieMedicado entity =  GPEspecieMedicadoService.DeepLoadByIdEspecieIdSysArticulo(deep);
		///
		/// // Finally Save "deeply"
		/// GPEspecieMedicadoService.DeepSave(entity)
		/// </code>
		/// </summary>
		public override bool DeepSave(GPEspecieMedicado entity)
		{
			// Excluding with no child types means every related collection is saved.
			return DeepSave(entity, DeepSaveType.ExcludeChildren);
		}

		/// <summary>
		///	Deep Save a composite <see cref="GPEspecieMedicado"/> instance along all it's related entities based on the memeber <c>SolicitudServicioGPCollection</c>, <c>HistoricoParametroGPCollection</c>, <c>GPLimiteEspecieCollection</c> entity collection.
		///	
		///	Call <see cref="DeepLoad(GPEspecieMedicado)"/> prior to modifications.
		///
		/// <code>
		/// GPEspecieMedicado entity =  GPEspecieMedicadoService.DeepLoadByIdEspecieIdSysArticulo(deep);
		///
		/// // Finally Save "deeply"
		/// GPEspecieMedicadoService.DeepSave(entity, DeepSaveType.IncludeChildren, typeof(TList<GPSolicitudServicio>), typeof(TList<GPHistoricoParametro>), typeof(TList<GPLimiteEspecie>))
		/// </code>
		/// </summary>
		/// <param name="deepSaveType">Specifies if the "include" or "exclude" the types of certain collections</param>
		/// <param name="childTypes">The Types of collections to be included or excluded</param>
		public override bool DeepSave(GPEspecieMedicado entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			#region Declarations
	
			bool success = false;
			bool previousIsOpenState = false;
			
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider dataProvider = null;
			#endregion

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousIsOpenState, out dataProvider);
				// Deep save writes the entity and its related collections within one transaction.
				// No sync notification is sent from this path.
				success = dataProvider.GPEspecieMedicadoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit follows the provider's DeepSave. If any child save throws, the
				// rollback covers the parent as well.
				base.HandleTransactionCommit(transactionManager, previousIsOpenState);
			}
			catch (Exception e)
			{
				//If exception is fatal
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			// return the results
			return success;
		}

		/// <summary>
		///	Deep Save a collection of composite <see cref="GPEspecieMedicado"/> instances along all their related entities based on the memeber <c>SolicitudServicioGPCollection</c>, <c>HistoricoParametroGPCollection</c>, <c>GPLimiteEspecieCollection</c> entity collection.
		///	
		///	Call <see cref="DeepLoad(TList&lt;GPEspecieMedicado&gt;)"/> prior to modifications.
		///
		/// <code>
		/// TList&lt;GPEspecieMedicado&gt; entity =  GPEspecieMedicadoService.DeepLoadByIdEspecieIdSysArticulo(deep);
		///
		/// // Finally Save "deeply"
		/// GPEspecieMedicadoService.DeepSave(entity)
		/// </code>
		/// </summary>
		public virtual bool DeepSave(TList<GPEspecieMedicado> entityCollection)
		{
			// This defaults to Excluding with no types, which saves all related collections of
			// every entity.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren);
		}

		/// <summary>
		///	Deep Save a collection of composite <see cref="GPEspecieMedicado"/> instances along all their related entities based on the memeber <c>SolicitudServicioGPCollection</c>, <c>HistoricoParametroGPCollection</c>, <c>GPLimiteEspecieCollection</c> entity collection.
		///	
		///	Call <see cref="DeepLoad(TList&lt;GPEspecieMedicado&gt;)"/> prior to modifications.
		///
		/// <code>
		/// TList&lt;GPEspecieMedicado&gt; entity =  GPEspecieMedicadoService.DeepLoadByIdEspecieIdSysArticulo(deep);
		///
		/// // Finally Save "deeply"
		/// GPEspecieMedicadoService.DeepSave(entity, DeepSaveType.IncludeChildren, typeof(TList<GPSolicitudServicio>), typeof(TList<GPHistoricoParametro>), typeof(TList<GPLimiteEspecie>))
		/// </code>
		/// </summary>
		/// <param name="deepSaveType">Specifies if the "include" or "exclude" the types of certain collections</param>
		/// <param name="childTypes">The Types of collections to be included or excluded</param>
		public override bool DeepSave(TList<GPEspecieMedicado> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			#region Declarations
	
			bool success = false;
			bool previousIsOpenState = false;
			
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider dataProvider = null;
			#endregion

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousIsOpenState, out dataProvider);
				// The whole graph of the collection is saved under one transaction, so a failure
				// rolls back all of it.
				success = dataProvider.GPEspecieMedicadoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				base.HandleTransactionCommit(transactionManager, previousIsOpenState);
			}
			catch (Exception e)
			{
				//If exception is fatal
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			// return the results
			return success;
		}
		#endregion
	}
}
