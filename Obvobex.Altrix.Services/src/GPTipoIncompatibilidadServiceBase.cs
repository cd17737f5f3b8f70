using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Serves as a base class for the <see cref="Obvobex.Altrix.Services.GPTipoIncompatibilidadService"/> class.
	/// </summary>
	[DataObjectAttribute(true)]
	[CLSCompliant(true)]
	public class GPTipoIncompatibilidadServiceBase : ServiceBase<GPTipoIncompatibilidad, GPTipoIncompatibilidadKey>, IEntityServiceModel
	{	

		#region Contructors

		public GPTipoIncompatibilidadServiceBase()
		{
		}
		
		/// <summary>
		///		Creates a new <see cref="GPTipoIncompatibilidad"/> instance with the required
		///		properties.
		/// </summary>
		/// <param name="_idTipoIncompatibilidad"></param>
		/// <param name="_nombre"></param>
		public static GPTipoIncompatibilidad CreateGPTipoIncompatibilidad(System.Int32 _idTipoIncompatibilidad, System.String _nombre)
		{
			// Only the key and Nombre are set. Every other property keeps its default until it is
			// assigned.
			GPTipoIncompatibilidad newInstance = new GPTipoIncompatibilidad();
			newInstance.IdTipoIncompatibilidad = _idTipoIncompatibilidad;
			newInstance.Nombre = _nombre;
			return newInstance;
		}
		
		#endregion Contructors
		
		#region Static methods

		#region Get methods

		/// <summary>
		///     Gets a <see cref="GPTipoIncompatibilidad"/> instance from persistence by using the specified
		///     key.
		/// </summary>
		/// <param name="key">
		///     A <see cref="GPTipoIncompatibilidadKey"/> instance that represents the key of the 
		///     requested instance.
		/// </param>
		/// <returns>
		///     A <see cref="GPTipoIncompatibilidad"/> instance that matches the specified primary key.
		/// </returns>
		public override GPTipoIncompatibilidad Get(GPTipoIncompatibilidadKey key)
		{
			return GetByIdTipoIncompatibilidad(key.IdTipoIncompatibilidad);
		}


		/// <summary>
		///		Gets an instance of <see cref="GPTipoIncompatibilidad"/> from the persistence store.
		/// </summary>
		/// <param name="_idTipoIncompatibilidad"></param>
		/// <returns>
		///		A <see cref="GPTipoIncompatibilidad"/> instance.
		///		If a <see cref="GPTipoIncompatibilidad"/> instance is not found under the specified parameters,
		///		<c>null</c> is returned.
		/// </returns>
		public virtual GPTipoIncompatibilidad GetByIdTipoIncompatibilidad(System.Int32 _idTipoIncompatibilidad)
		{
			GPTipoIncompatibilidad entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Read operations use the setup overload without rollbackFromCaller and never
				// commit. They only join or open a transaction for the read, and roll it back if
				// the read fails.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
		
				entity = provider.GPTipoIncompatibilidadProvider.GetByIdTipoIncompatibilidad(transactionManager, _idTipoIncompatibilidad);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// Every catch block follows this pattern. The transaction is rolled back first,
				// then the exception policy decides whether to rethrow. When the policy swallows
				// the exception, the method returns whatever the result variable held: null here,
				// false for the boolean operations, or the caller's collection unchanged for the
				// list operations.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}

		#endregion Get methods
		
		#region AppService wrapper methods

		/// <summary>
		///		Gets all instances of <see cref="GPTipoIncompatibilidad"/> from the persistence store.
		/// </summary>
		/// <returns>
		///		A collection of <see cref="GPTipoIncompatibilidad"/> instances.
		///		If no instances are found, an empty collection is returned.
		/// </returns>
		public IList Get()
		{

			return GetAll();
		}
		
		/// <summary>
		/// This creates a new instance through AppService without persisting it. Persisting it
		/// requires SaveEntity.
		/// </summary>
		public virtual object Add()
		{
			return AppService.Create<GPTipoIncompatibilidad>();
		}
		
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if any other type is passed.
			Save((GPTipoIncompatibilidad)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			return Delete((GPTipoIncompatibilidad)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		///		Gets an instance of entity from the provider by using the specified
		///     primary key.
		/// </summary>
		/// <param name="key">
		/// 	The primary key to get the entity by.
		/// </param>
		/// <returns>
		///		An <see cref="GPTipoIncompatibilidad"/> instance.
		///		If a <see cref="GPTipoIncompatibilidad"/> instance is not found under the specified parameters,
		///		<c>null</c> is returned.
		/// </returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the data layer.
			if (key == null) return null;

			// A boxed int is used directly. Any other key goes through its string form, so a
			// string "42" or a long 42 finds the same record. Anything that does not parse as an
			// Int32, such as "abc" or a value above Int32.MaxValue, yields null rather than an
			// exception.
			if (key is int) return GetByIdTipoIncompatibilidad((int)key);
			
			int id;
			if (int.TryParse(key.ToString(), out id)) return GetByIdTipoIncompatibilidad(id);
			
			return null;
		}
		
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The whereClause string becomes the filter expression as given, and orderBy may be
			// null for unsorted results.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof (GPTipoIncompatibilidad);
		}
		#endregion AppService wrapper methods

		#endregion Static methods

		#region Base Methods
		
		/// <summary>
		///		Gets all <see cref="GPTipoIncompatibilidad"/> instances from the persistence store.
		/// </summary>
		/// <returns>
		///		A strongly typed collection of <see cref="GPTipoIncompatibilidad"/> instances.
		///		If no instances are found, an empty collection is returned.
		/// </returns>
		public override TList<GPTipoIncompatibilidad> GetAll()
		{
			TList<GPTipoIncompatibilidad> results = null;		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
		
				results = provider.GPTipoIncompatibilidadProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{	
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return results;
		}

		/// <summary>
		///		Finds the <see cref="GPTipoIncompatibilidad"/> instances that match the specified where clause.
		/// </summary>
		/// <param name="whereClause">
		///		A <see cref="string"/> containing the where clause to use.
		/// </param>
		/// <returns>
		///		A collection of <see cref="GPTipoIncompatibilidad"/> instances.
		///		If no instances are found, an empty collection is returned.
		/// </returns>
		public virtual TList<GPTipoIncompatibilidad> Find(string whereClause)
		{
			// The cast holds because Search returns the TList built by Find(parameters, orderBy).
			// If the exception policy swallows an error, the result is null rather than an empty
			// list.
			return (TList< GPTipoIncompatibilidad>)Search(whereClause, null);
		}

		/// <summary>
		///		Gets the <see cref="GPTipoIncompatibilidad"/> instances that match the parameters from the persistence store.
		/// </summary>
		/// <param name="parameters">FilterParameterCollection with dynamic parameter definitions</param>
		/// <returns>
		///		A collection of <see cref="GPTipoIncompatibilidad"/> instances.
		/// </returns>
		public virtual TList<GPTipoIncompatibilidad> Find(IFilterParameterCollection parameters)
		{
			// The explicit cast picks the string overload, so the call is not ambiguous with
			// another two-argument Find.
			return Find(parameters, null as string);
		}
		
		
		/// <summary>
		///		Gets the <see cref="GPTipoIncompatibilidad"/> instances that match the parameters from the persistence store.
		/// </summary>
		/// <param name="parameters">FilterParameterCollection with dynamic parameter definitions</param>
		/// <param name="orderBy">Advanced multiple column order by expression with support for each column direction specifying ASC or DESC</param>
		/// <returns>
		///		A collection of <see cref="GPTipoIncompatibilidad"/> instances.
		/// </returns>
		public virtual TList<GPTipoIncompatibilidad> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<GPTipoIncompatibilidad> results = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				results = provider.GPTipoIncompatibilidadProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return results;
		}
		
		#region Insert Methods
		
		/// <summary>
		///		Inserts an instance <see cref="GPTipoIncompatibilidad"/> into the persistence store.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>
		///		An <see cref="System.Boolean"/> indicating the success or failure of the operation.
		/// </returns>
		public override bool Insert(GPTipoIncompatibilidad entity)
		{
			bool returnResult = false;
			bool rollBackFromCaller = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// rollBackFromCaller is passed to the commit helper, which uses it to tell a
				// transaction this call opened apart from one the caller already holds. Keep the
				// same variable for setup and commit so the two stay paired.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollBackFromCaller, out provider);

				returnResult = provider.GPTipoIncompatibilidadProvider.Insert(transactionManager, entity);
				// The sync call runs before the commit, so an exception thrown by the sync service
				// lands in the catch block and rolls back the insert. If no sync service is
				// registered, the null-conditional call skips the sync and the insert still
				// commits.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				
				HandleTransactionCommit(transactionManager, rollBackFromCaller);
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnResult;
		}
		
		/// <summary>
		///		Inserts a collection of <see cref="GPTipoIncompatibilidad"/> instances into the persistence store.
		/// </summary>
		/// <param name="entityCollection">The collection to insert.</param>
		/// <returns>
		///		The inserted collection.
		/// </returns>
		public virtual TList<GPTipoIncompatibilidad> Insert(TList<GPTipoIncompatibilidad> entityCollection)
		{						
			bool rollbackFromCaller = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{										
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackFromCaller, out provider);

				// The entities are copied into a plain list before the provider call. The sync
				// service therefore receives the members as they were on entry, whatever the
				// provider does to the collection while inserting.
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					changedEntities.Add(entity);
				}

				//save it
				provider.GPTipoIncompatibilidadProvider.Insert(transactionManager, entityCollection);

				// The whole batch is reported in one sync call with the "Insert" tag, and only
				// after every row was inserted. A failure on any row rolls back the batch and no
				// sync is sent.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(changedEntities, "Insert");
				
				HandleTransactionCommit(transactionManager, rollbackFromCaller);
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
							
			return entityCollection;
		}
		
		#endregion
		
		#region Update methods
	
		/// <summary>
		///		Updates an existing <see cref="GPTipoIncompatibilidad"/>.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public override bool Update(GPTipoIncompatibilidad entity)
		{
			bool returnResult = false;
			bool rollbackFromCaller = false;
			
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackFromCaller, out provider);
		
				returnResult = provider.GPTipoIncompatibilidadProvider.Update(transactionManager, entity);

				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, rollbackFromCaller); 
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return returnResult;
		}
		#endregion
		#region GetByIdTipoIncompatibilidad functions

		#endregion
		
		#region Update Methods

		/// <summary>
		///		Updates a list of <see cref="GPTipoIncompatibilidad"/>.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		public virtual TList<GPTipoIncompatibilidad> Update(TList<GPTipoIncompatibilidad> entityCollection)
		{
			bool rollbackFromCaller = false;			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{										
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackFromCaller, out provider);

				// The snapshot is taken before the update for the same reason as in the batch
				// insert, and sync again runs inside the transaction.
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					changedEntities.Add(entity);
				}

				//save the changes
				provider.GPTipoIncompatibilidadProvider.Update(transactionManager, entityCollection);

				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(changedEntities, "Update");

				HandleTransactionCommit(transactionManager, rollbackFromCaller);				
			}
			catch(Exception ex)
			{		
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
									
			return entityCollection;
		}
		
		#endregion
		
		#region Save methods

		#region Save methods
		/// <summary>
		///     Saves the provided entity by inserting or updating the entity's data in the persistence store.
		/// </summary>
		/// <param name="entity">The <see cref="GPTipoIncompatibilidad"/> instance to save.</param>
		public override GPTipoIncompatibilidad Save(GPTipoIncompatibilidad entity)
		{
			bool rollbackFromCaller = false;			
			TransactionManager transactionManager  = null;
			try
			{									
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackFromCaller, out provider);
			
				//save the changes
				provider.GPTipoIncompatibilidadProvider.Save(transactionManager, entity);

				// Sync is tagged "Update" here whether the provider inserted or updated the row.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, rollbackFromCaller);
			}
			catch (Exception ex)
			{		
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}


		/// <summary>
		///     Saves the provided entity by inserting or updating the entity's data in the persistence store.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="GPTipoIncompatibilidad"/> instances to save.</param>
		public virtual TList<GPTipoIncompatibilidad> Save(TList<GPTipoIncompatibilidad> entityCollection)
		{
			bool rollbackFromCaller = false;			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{									
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackFromCaller, out provider);

				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					changedEntities.Add(entity);

				//save the changes
				provider.GPTipoIncompatibilidadProvider.Save(transactionManager, entityCollection);
				
				// The batch save reports every member under the "Update" tag, including entities
				// the provider inserted.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(changedEntities, "Update");

				HandleTransactionCommit(transactionManager, rollbackFromCaller);				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion
		#endregion
		
		#region Delete Methods

		#region GetByIdTipoIncompatibilidad
		/// <summary>
		/// Deletes a <see cref="GPTipoIncompatibilidad"/> instance from the persistence store.
		/// </summary>
		/// <param name="entity">Instance of the <see cref="GPTipoIncompatibilidad"/> class to delete.</param>
		/// <returns>
		///		An <see cref="System.Boolean"/> indicating the success or failure of the operation.
		/// </returns>
		public override bool Delete(GPTipoIncompatibilidad entity)
		{
			bool returnResult = false;
			bool rollbackFromCaller = false;
			TransactionManager transactionManager = null;			
			
			try
			{				
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackFromCaller, out provider);
		
				returnResult = provider.GPTipoIncompatibilidadProvider.Delete(transactionManager, entity);

				// The delete is reported with the entity instance the caller passed in, still
				// inside the transaction, so a sync failure undoes the delete.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, rollbackFromCaller);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}			
			return returnResult;
		}
		
		/// <summary>
		/// Deletes the specified <see cref="GPTipoIncompatibilidad"/> instances.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="GPTipoIncompatibilidad"/> instances to delete.</param>
		/// <returns>The deleted collection.</returns>
		public virtual TList<GPTipoIncompatibilidad> Delete(TList<GPTipoIncompatibilidad> entityCollection)
		{		
			bool rollbackFromCaller = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{										
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackFromCaller, out provider);

				// The list is copied before the provider deletes, so the sync call still lists
				// every entity that was passed in.
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
						changedEntities.Add(entity);

				//save the changes
				provider.GPTipoIncompatibilidadProvider.Delete(transactionManager, entityCollection);

				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(changedEntities, "Delete");

				HandleTransactionCommit(transactionManager, rollbackFromCaller);
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a <see cref="GPTipoIncompatibilidad"/> instance from the persistence store
		/// 	using the specified <paramref name="key"/>.
		/// </summary>
		/// <param name="key">
		///     A <see cref="GPTipoIncompatibilidadKey"/> instance that represents the key of 
		///     the instance to delete.
		/// </param>
		/// <returns>
		///		A <see cref="System.Boolean"/> value indicating the success or failure of the delete operation.
		/// </returns>
		public bool Delete(GPTipoIncompatibilidadKey key)
		{
			// The lookup goes by the key's IdTipoIncompatibilidad only.
			return Delete(key.IdTipoIncompatibilidad);
		}

		/// <summary>Deletes a <see cref="GPTipoIncompatibilidad"/> instance from the persistence tier.</summary>
		/// <param name="_idTipoIncompatibilidad">Primary Key.</param>
		/// <returns>true if deletion is successful.</returns>
		public virtual bool Delete(System.Int32 _idTipoIncompatibilidad)
		{
			bool success = false;
			bool rollbackFromCaller = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackFromCaller, out provider);
		
				// This overload deletes by id alone and makes no sync call.
				success = provider.GPTipoIncompatibilidadProvider.Delete(transactionManager, _idTipoIncompatibilidad);
				HandleTransactionCommit(transactionManager, rollbackFromCaller);
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return success;
		}
		#endregion
		#endregion
		
		#region Custom Methods

		#region DeepLoad methods
		
		#region DeepLoadByIdTipoIncompatibilidad
		
		/// <summary>
		/// The record is loaded first, and the children are loaded only when it exists. An unknown
		/// id returns null and performs no deep load.
		/// </summary>
		public virtual GPTipoIncompatibilidad DeepLoadByIdTipoIncompatibilidad(System.Int32 _idTipoIncompatibilidad, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool _transactionIsOpen = ConnectionScope.Current.HasTransaction;

			GPTipoIncompatibilidad entity = GetByIdTipoIncompatibilidad(_idTipoIncompatibilidad);
			 if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion

		
		#region DeepLoad
		
		/// <summary>
		/// Deep Loads the <see cref="GPTipoIncompatibilidad"/> object.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public virtual void DeepLoad(GPTipoIncompatibilidad entity)
		{
			// The shallow defaults are deep = false, children included, and no restriction on
			// child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="GPTipoIncompatibilidad"/> object.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">Type of load.</param>
		public virtual void DeepLoad(GPTipoIncompatibilidad entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="GPTipoIncompatibilidad"/> object.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">Type of load.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		public virtual void DeepLoad(GPTipoIncompatibilidad entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{										
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The deep load runs under the same transaction setup as the reads and is not
				// committed here.
				provider.GPTipoIncompatibilidadProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="GPTipoIncompatibilidad"/> objects.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		public virtual void DeepLoad(TList<GPTipoIncompatibilidad> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="GPTipoIncompatibilidad"/> objects.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <param name="deep">Type of load.</param>
		public virtual void DeepLoad(TList<GPTipoIncompatibilidad> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="GPTipoIncompatibilidad"/> objects.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <param name="deep">Type of load.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		public override void DeepLoad(TList<GPTipoIncompatibilidad> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{										
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				provider.GPTipoIncompatibilidadProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		#endregion
		#region DeepSave methods

		#region DeepSave
		/// <summary>
		/// Deep Save <see cref="GPTipoIncompatibilidad"/> instance
		/// </summary>
		/// <remarks>
		/// Save this <see cref="GPTipoIncompatibilidad"/> instance and its related children as specified by the
		/// <see cref="DeepSaveType"/> modifier to the persistence store. 
		/// Deep Save could perform an insert if the <see cref="GPTipoIncompatibilidad"/> instance is new
		/// or Update if it exists. This method will also save 
		/// its related children. <seealso cref="Obvobex.Altrix.Data.DeepSaveType"/>
		/// </remarks>
		/// <param name="entity">Current Instance to be Deep Saved</param>
		public override bool DeepSave(GPTipoIncompatibilidad entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save <see cref="GPTipoIncompatibilidad"/> instance
		/// </summary>
		/// <remarks>
		/// Save this <see cref="GPTipoIncompatibilidad"/> instance and its related children as specified by the
		/// <see cref="DeepSaveType"/> modifier to the persistence store. 
		/// Deep Save could perform an insert if the <see cref="GPTipoIncompatibilidad"/> instance is new
		/// or Update if it exists. This method will also save 
		/// its related children. <seealso cref="Obvobex.Altrix.Data.DeepSaveType"/>
		/// </remarks>
		/// <param name="entity">Current Instance to be Deep Saved</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> modifiers indicating 
		/// related children collections to be updated.</param>
		/// <param name="childTypes"></param>
		public override bool DeepSave(GPTipoIncompatibilidad entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
		    bool success = false;
			bool rollbackFromCaller = false;
			TransactionManager transactionManager  = null;
			SqlNetTiersProvider provider = null;
			
			try
			{								
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackFromCaller, out provider);

 				//save the changes
				success = provider.GPTipoIncompatibilidadProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, rollbackFromCaller);	
			}
			catch (Exception ex)
			{		
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return success;
		}
		
		
		
		/// <summary>
		/// Deep Save <see cref="TList{GPTipoIncompatibilidad}"/> instance
		/// </summary>
		/// <remarks>
		/// Save this <see cref="GPTipoIncompatibilidad"/> instance and its related children as specified by the
		/// <see cref="DeepSaveType"/> modifier to the persistence store. 
		/// Deep Save could perform an insert if the <see cref="GPTipoIncompatibilidad"/> instance is new
		/// or Update if it exists. This method will also save 
		/// its related children. <seealso cref="Obvobex.Altrix.Data.DeepSaveType"/>
		/// </remarks>
		/// <param name="entityCollection">Current Instances to be Deep Saved</param>
		public virtual bool DeepSave(TList<GPTipoIncompatibilidad> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="TList{GPTipoIncompatibilidad}"/> instance.
		/// </summary>
		/// <remarks>
		/// Save this <see cref="GPTipoIncompatibilidad"/> instance and its related children as specified by the
		/// <see cref="DeepSaveType"/> modifier to the persistence store. 
		/// Deep Save could perform an insert if the <see cref="GPTipoIncompatibilidad"/> instance is new
		/// or Update if it exists. This method will also save 
		/// its related children. <seealso cref="Obvobex.Altrix.Data.DeepSaveType"/>
		/// </remarks>
		/// <param name="entityCollection">Current Instances to be Deep Saved</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> modifiers indicating 
		/// related children collections to be updated.</param>
		/// <param name="childTypes"></param>
		public override bool DeepSave(TList<GPTipoIncompatibilidad> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
		    bool success = false;
			bool rollbackFromCaller = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{									
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out rollbackFromCaller, out provider);

 				//save the changes
				success = provider.GPTipoIncompatibilidadProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, rollbackFromCaller);
			}
			catch (Exception ex)
			{		
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return success;
		}
		#endregion
		
		
		#endregion
		#endregion Custom Methods
		#endregion

		#region Helper Functions

		#endregion	
	} // end class
}
