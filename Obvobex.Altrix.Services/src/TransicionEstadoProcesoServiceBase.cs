using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Security.Principal;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is used to when working with the TransicionEstadoProceso type.
	///</summary>
	[System.CLSCompliant(true), DataObject]
	public class TransicionEstadoProcesoServiceBase : ServiceBase<TransicionEstadoProceso, TransicionEstadoProcesoKey>, IEntityServiceModel
	{				  
		public TransicionEstadoProcesoServiceBase()
		{
		}

		/// <summary>
		/// Creates a new <see cref="TransicionEstadoProceso"/> instance.
		/// </summary>
		/// <param name="_proceso"></param>
		/// <param name="_estadoActual"></param>
		/// <param name="_accion"></param>
		/// <param name="_nuevoEstado"></param>
		/// <param name="_roles"></param>
		/// <returns></returns>
		public static TransicionEstadoProceso CreateTransicionEstadoProceso(string _proceso, string _estadoActual, string _accion, string _nuevoEstado, string _roles)
		{
			TransicionEstadoProceso newEntity = new TransicionEstadoProceso();
			newEntity.Proceso = _proceso;
			newEntity.EstadoActual = _estadoActual;
			newEntity.Accion = _accion;
			newEntity.NuevoEstado = _nuevoEstado;
			newEntity.Roles = _roles;
			return newEntity;
		}
		
		#region Get By Index Functions

		///	<summary> 
		/// 	Gets a <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instance from the persistent store. 
		///		Loads it based on the specified primary key.
		/// </summary>
		/// <param name="key">The primary key of the record to load.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/>.</returns>
		public override TransicionEstadoProceso Get(TransicionEstadoProcesoKey key)
		{
			return GetById(key.Id);
		}
		
		
		/// <summary>
		///	Gets a <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instance from the persistent store. 
		///		Loads it based on the specified parameters.
		/// </summary>
		/// <param name="_id"></param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/>.</returns>
		public virtual TransicionEstadoProceso GetById(int _id)
		{
			TransicionEstadoProceso entity = null;
			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// The helper creates or joins the transaction and yields the provider; the read
				// path ignores whether a transaction was already open.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				entity = currentProvider.TransicionEstadoProcesoProvider.GetById(transactionManager, _id);
			}
			catch(Exception _innerException)
			{
				// Rollback runs before the exception policy, so even a swallowed error leaves no
				// open transaction behind.
				HandleTransactionRollback(transactionManager);
				// Rethrows only when the policy asks; otherwise the method returns null as if no
				// row matched, so callers cannot tell a failure from a missing id.
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		}
		
		
		
		/// <summary>
		///	Gets a list of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instances from the persistent store. 
		///		Loads it based on the specified parameters.
		/// </summary>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instances.</returns>
		public IList Get()
		{
			return GetAll();
		}	
		
		
		#endregion
		
		#region IEntityServiceModel Members
		
		public virtual object Add()
		{
			return AppService.Create<TransicionEstadoProceso>();
		}	  
		
		public void SaveEntity(object entity)
		{
			Save((TransicionEstadoProceso)entity);
		}	  
		
		public bool DeleteEntity(object entity)
		{
			return this.Delete((TransicionEstadoProceso)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception, matching the not-found result.
			if (key == null)
			{
				return null;
			}

			// A boxed int goes straight through without string formatting.
			if (key is int)
			{
				return GetById((int)key);
			}

			int entityKey;
			// Other key types, such as a string "42" or a long, are accepted when their text
			// parses as an int; anything else, such as "abc" or a value above int.MaxValue, yields
			// null.
			if (int.TryParse(key.ToString(), out entityKey))
			{
				return GetById(entityKey);
			}

			return null;
		}		
		
		
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as the raw filter expression, so its text must
			// already be valid for the provider.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(TransicionEstadoProceso);
		}
		
		#endregion
		
		#region Custom Find Functions

		/// <summary>
		/// Gets All Rows
		///</summary>
		public override TList<TransicionEstadoProceso> GetAll()
		{
			TList<TransicionEstadoProceso> entityCollection = null;

			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				entityCollection = currentProvider.TransicionEstadoProcesoProvider.GetAll(transactionManager);
			}
			catch(Exception _innerException)
			{
				HandleTransactionRollback(transactionManager);
				// On a swallowed error the collection stays null, not empty, so callers must check
				// for null.
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}				
		
		/// <summary>
		/// 	Gets the rows matching the specified filter expression from the datasource.
		/// </summary>
		/// <returns>A <see cref="TList"/>  instance.</returns>
		public virtual TList<TransicionEstadoProceso> Find(string whereClause)
		{
			// Search returns a non-generic IList; the "as" cast gives null if the provider hands
			// back another list type or if the lookup failed and was swallowed.
			return Search(whereClause, null) as TList<TransicionEstadoProceso>;
		}



		/// <summary>
		///	Gets a list of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instances from the persistent store. 
		///		Loads it based on the specified parameters.
		/// </summary>
		/// <param name="parameters">The filtering parameters used to filter the data.</param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public virtual TList<TransicionEstadoProceso> Find(IFilterParameterCollection parameters)
		{			
			// The cast picks the string orderBy overload; a bare null would be ambiguous between
			// overloads.
			return Find(parameters, null as string);
		}						
			

		/// <summary>
		///	Gets a list of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instances from the persistent store. 
		///		Loads it based on the specified parameters. Also orders or sorts the data based on the specified sort expression.
		/// </summary>
		/// <param name="parameters">The filtering parameters used to filter the data.</param>
		/// <param name="orderBy">The sort expression that determines the order or sorting applied to the results of the data.</param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public virtual TList<TransicionEstadoProceso> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;

			TList<TransicionEstadoProceso> entityCollection = null;
			
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				entityCollection = currentProvider.TransicionEstadoProcesoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception _innerException)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}		


		#endregion
		
		#region CRUD Operations (provider method wrappers)


		/// <summary>
		/// <para>Persists a <see cref="TransicionEstadoProceso"/> instance into the database.</para>
		/// <para>The business logic (if any) are executed prior to accessing the data source and after the disposition on the datasource (if any).</para>
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instance to persist.</param>
		/// <returns>true if item is successfully persisted; otherwise, false</returns>
		public override bool Insert(TransicionEstadoProceso entity)
		{
			bool result = false;

			bool alreadyInTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{							   			
				SqlNetTiersProvider currentProvider;
				
				// alreadyInTransaction records whether the caller opened the transaction, so the
				// commit step can leave committing to that outer owner.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out alreadyInTransaction, out currentProvider);
			
				result = currentProvider.TransicionEstadoProcesoProvider.Insert(transactionManager, entity);
				
				// Sync runs after the write but before commit, so a sync failure rolls the insert
				// back; if no sync service is registered the call is skipped.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// Commit comes last so both the insert and the sync notice succeed or fail
				// together.
				HandleTransactionCommit(transactionManager, alreadyInTransaction);
			}
			catch(Exception _innerException)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Stays false when a swallowed exception interrupted the insert.
			return result;
		}
		
		/// <summary>
		/// <para>Persists a collection of <see cref="TransicionEstadoProceso"/> instances into the database.</para>
		/// <para>The business logic (if any) are executed prior to accessing the data source and after the disposition on the datasource (if any).</para>
		/// </summary>
		/// <param name="entityCollection">Collections of <see cref="TransicionEstadoProceso"/> to persist.</param>
		/// <returns>The supplied collection.</returns>
		public virtual TList<TransicionEstadoProceso> Insert(TList<TransicionEstadoProceso> entityCollection)
		{
			bool allSaved = false;

			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// allSaved here receives the already-in-transaction flag from setup, not a save
				// result.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out allSaved, out currentProvider);
				
				// The items are copied into a base-typed list because the sync service takes
				// EntityBase items; the copy is made before the write so the notice covers every
				// supplied item.
				List<Model.EntityBase> allEntities = new List<Model.EntityBase>();
				foreach (TransicionEstadoProceso item in entityCollection)
					allEntities.Add(item);
				
				// The provider's own result is discarded; success is shown only by the absence of
				// an exception.
				currentProvider.TransicionEstadoProcesoProvider.Insert(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(allEntities, "Insert");
				
				HandleTransactionCommit(transactionManager, allSaved);
			}
			catch(Exception _innerException)
			{	
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
				{
					throw;
				}			
			}

			// The supplied collection is returned even after a swallowed failure, so its return
			// value says nothing about success.
			return entityCollection;
		}

		
		 
		/// <summary>
		/// <para>Persists the supplied <see cref="TransicionEstadoProceso"/> instance using the ID as List search criteria into the database.</para>
		/// <para>The business logic (if any) are executed prior to accessing the data source and after the disposition on the datasource (if any).</para>
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instance to persist.</param>
		/// <returns>true if item is successfully persisted; otherwise, false</returns>
		public override bool Update(TransicionEstadoProceso entity)
		{
			bool result = false;

			bool alreadyInTransaction = false;
			TransactionManager transactionManager = null;

			
			try
			{
				SqlNetTiersProvider currentProvider;
							
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out alreadyInTransaction, out currentProvider);
				
				// As with insert, the sync notice sits inside the transaction so a sync failure
				// also undoes the update.
				result = currentProvider.TransicionEstadoProcesoProvider.Update(transactionManager, entity);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, alreadyInTransaction);
			}
			catch(Exception _innerException)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>Persists a collection of <see cref="TransicionEstadoProceso"/> instances into the database.</para>
		/// <para>The business logic (if any) are executed prior to accessing the data source and after the disposition on the datasource (if any).</para>
		/// </summary>
		/// <param name="entityCollection">Collections of <see cref="TransicionEstadoProceso"/> to persist.</param>
		/// <returns>The supplied collection.</returns>
		public virtual TList<TransicionEstadoProceso> Update(TList<TransicionEstadoProceso> entityCollection)
		{
			bool allSaved = false;

			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// allSaved again carries the already-in-transaction flag used by the commit step.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out allSaved, out currentProvider);
				
				List<Model.EntityBase> allEntities = new List<Model.EntityBase>();
				foreach (TransicionEstadoProceso item in entityCollection)
					allEntities.Add(item);
				
				// The provider's return value is ignored; callers learn of failure only through a
				// rethrown exception.
				currentProvider.TransicionEstadoProcesoProvider.Update(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(allEntities, "Update");
				
				HandleTransactionCommit(transactionManager, allSaved);
			}
			catch(Exception _innerException)
			{	
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
				{
					throw;
				}			
			}

			return entityCollection;
		}

		 

		/// <summary>
		/// 	<para>Saves the specified entity.</para>
		///		<para>Performs Insert for new entities and Update for existing ones.</para>
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		/// <returns>The saved entity.</returns>
		public override TransicionEstadoProceso Save(TransicionEstadoProceso entity)
		{
			bool alreadyInTransaction = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out alreadyInTransaction, out currentProvider);
				
				// Save may insert or update, but the sync notice below always reports "Update",
				// even for a new row.
				currentProvider.TransicionEstadoProcesoProvider.Save(transactionManager, entity);
				
				// Raised before commit, so a sync failure undoes the save as well.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, alreadyInTransaction);
			}
			catch(Exception _innerException)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		}
		

		/// <summary>
		/// 	<para>Saves a collection of <see cref="TransicionEstadoProceso"/> items.</para>
		///		<para>Performs Insert for new entities and Update for existing ones.</para>		
		/// </summary>
		/// <param name="entityCollection">Collections of <see cref="TransicionEstadoProceso"/> to persist.</param>
		/// <returns>The supplied collection.</returns>
		public virtual TList<TransicionEstadoProceso> Save(TList<TransicionEstadoProceso> entityCollection)
		{
			bool alreadyInTransaction = false;
			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out alreadyInTransaction, out currentProvider);
				
				List<Model.EntityBase> allEntities = new List<Model.EntityBase>();
				foreach (TransicionEstadoProceso item in entityCollection)
					allEntities.Add(item);
				
				// Mixed new and existing items are all reported to sync as "Update".
				currentProvider.TransicionEstadoProcesoProvider.Save(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(allEntities, "Update");
				
				HandleTransactionCommit(transactionManager, alreadyInTransaction);
			}
			catch(Exception _innerException)
			{	
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
				{
					throw;
				}			
			}

			return entityCollection;
		}
		
		
		 
		/// <summary>
		/// <para>Deletes an instance of <see cref="TransicionEstadoProceso"/> instance based on its primary key.</para>
		/// <para>The business logic (if any) are executed prior to accessing the data source and after the disposal on the datasource (if any).</para>		
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instance to delete.</param>
		/// <returns>true if item is successfully deleted; otherwise, false.</returns>
		public override bool Delete(TransicionEstadoProceso entity)
		{
			bool result = false;

			bool alreadyInTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out alreadyInTransaction, out currentProvider);
				
				// The entity is passed whole; the provider decides how to match the row.
				result = currentProvider.TransicionEstadoProcesoProvider.Delete(transactionManager, entity);
				
				// Sent only after the provider call returns, and still inside the transaction, so
				// a failing sync restores the row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, alreadyInTransaction);
			}
			catch(Exception _innerException)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}	
		
		
		/// <summary>
		/// 	<para>Deletes a list of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instances.</para>
		///		<para>The business logic (if any) are executed prior to accessing the data source and after the disposition on the datasource (if any).</para>
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instances to delete.</param>
		/// <returns>The supplied collection.</returns>
		public virtual TList<TransicionEstadoProceso> Delete(TList<TransicionEstadoProceso> entityCollection)
		{
			bool allDeleted = false;

			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// allDeleted holds the already-in-transaction flag, not a delete result.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out allDeleted, out currentProvider);
				
				List<Model.EntityBase> allEntities = new List<Model.EntityBase>();
				foreach (TransicionEstadoProceso item in entityCollection)
					allEntities.Add(item);
				
				// The provider result is discarded, so a partial delete is visible only if it
				// throws.
				currentProvider.TransicionEstadoProcesoProvider.Delete(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(allEntities, "Delete");
				
				HandleTransactionCommit(transactionManager, allDeleted);
			}
			catch(Exception _innerException)
			{	
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instance from the persistent store.
		/// </summary>
		/// <param name="key">The primary key of the record to delete.</param>
		/// <returns>True if operation suceeded.</returns>
		public bool Delete(TransicionEstadoProcesoKey key)
		{
			// Key-based delete goes through the id overload, which sends no sync notice.
			return Delete(key.Id);
		}
				
		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instance from the persistent store.
		///		Loads it based on the specified parameters.
		/// </summary>
		/// <returns>True if operation suceeded.</returns>
		public virtual bool Delete(int _id)
		{
			bool result = false;

			bool alreadyInTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out alreadyInTransaction, out currentProvider);
				
				// Unlike the entity overloads, no sync notice is sent here, so deletes by id or
				// key are not reported to the sync service.
				result = currentProvider.TransicionEstadoProcesoProvider.Delete(transactionManager, _id);
				
				HandleTransactionCommit(transactionManager, alreadyInTransaction);
			}
			catch(Exception _innerException)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		 
		#endregion
		
		#region DeepLoad methods 
		
		
		/// <summary>
		///		Deep Loads a <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instance from the persistent store. 
		///		Loads it based on the specified parameters.
		/// </summary>
		/// <param name="_id">InternalPrimary Key of records to get.</param>
		/// <param name="deep">
		///		Whether to deep load nested collections.
		///		<para>If <b>false</b>, only immediate relations are loaded, and their child collections are set to null.</para>
		///		<para>If <b>true</b>, the entire object graph is loaded recursively.</para>
		/// </param>
		/// <param name="deepLoadType">
		/// Whether to deep load using Types or Property names.
		/// </param>
		/// <param name="childTypes">
		/// Gets the child TList types to deep load for the aggregated hierarchy.
		/// <para>Passed in types must be of type <see cref="TList{T}"/>.</para>
		/// </param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instance.</returns>
		/// <remarks>
		///		This method automatically manages the opening and closing of the <see cref="ConnectionScope"/> for the server.
		/// </remarks>
		public virtual Obvobex.Altrix.Model.TransicionEstadoProceso DeepLoadById(int _id, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This flag is read but never passed on; GetById and DeepLoad each run their own
			// transaction setup.
			bool alreadyInTransaction = ConnectionScope.Current.HasTransaction;
			// An unknown id returns null and skips the deep load.
			TransicionEstadoProceso entity = GetById(_id);
			if (entity != null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		
		#region DeepLoad By TList, Key, IDataRecord

		#region By Entity
		
		///	<summary>
		///		Deep Loads a <see cref="TransicionEstadoProceso"/> instance from the persistent store.
		///		Loads it based on the specified parameters.
		/// </summary>
		/// <param name="entity">The instance to load.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/>.</returns>
		/// <remarks>The entire object graph is deep loaded recursively.</remarks>
		///		/// <remarks>
		///		This method automatically manages the opening and closing of the <see cref="ConnectionScope"/> for the server.
		/// </remarks>
		public virtual void DeepLoad(TransicionEstadoProceso entity)
		{
			// DeepLoadType.IncludeChildren with deep false gives the shallowest load.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}

		///	<summary>
		///		Deep Loads a <see cref="TransicionEstadoProceso"/> instance from the persistent store.
		///		Loads it based on the specified parameters.
		/// </summary>
		/// <param name="entity">The instance to load.</param>
		/// <param name="deep">
		///		Whether to deep load nested collections.
		///		<para>If <b>false</b>, only immediate relations are loaded, and their child collections are set to null.</para>
		///		<para>If <b>true</b>, the entire object graph is loaded recursively.</para>
		/// </param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/>.</returns>
		///		/// <remarks>
		///		This method automatically manages the opening and closing of the <see cref="ConnectionScope"/> for the server.
		/// </remarks>
		public virtual void DeepLoad(TransicionEstadoProceso entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}

		///	<summary>
		///		Deep Loads a <see cref="TransicionEstadoProceso"/> instance from the persistent store.
		///		Loads it based on the specified parameters.
		/// </summary>
		/// <param name="entity">The instance to load.</param>
		/// <param name="deep">
		///		Whether to deep load nested collections.
		///		<para>If <b>false</b>, only immediate relations are loaded, and their child collections are set to null.</para>
		///		<para>If <b>true</b>, the entire object graph is loaded recursively.</para>
		/// </param>
		/// <param name="deepLoadType">
		/// Whether to deep load using Types or Property names.
		/// </param>
		/// <param name="childTypes">
		/// Gets the child TList types to deep load for the aggregated hierarchy.
		/// <para>Passed in types must be of type <see cref="TList{T}"/>.</para>
		/// </param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/>.</returns>
		///		/// <remarks>
		///		This method automatically manages the opening and closing of the <see cref="ConnectionScope"/> for the server.
		/// </remarks>
		public virtual void DeepLoad(TransicionEstadoProceso entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Runs inside the same setup as plain reads; a swallowed error leaves the entity
				// only partly loaded with no signal to the caller.
				currentProvider.TransicionEstadoProcesoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _innerException)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion
		
		#region DeepLoad By TList
		
		/// <summary>
		///		Deep Loads a collection of <see cref="TransicionEstadoProceso"/> instance from the persistent store.
		/// </summary>
		/// <param name="entityCollection">The collection of entity instances to load.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> type.</returns>
		///		/// <remarks>
		///		This method automatically manages the opening and closing of the <see cref="ConnectionScope"/> for the server.
		/// </remarks>
		public virtual void DeepLoad(TList<TransicionEstadoProceso> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		///		Deep Loads a collection of <see cref="TransicionEstadoProceso"/> instance from the persistent store.
		/// </summary>
		/// <param name="entityCollection">The collection of entity instances to load.</param> 
		/// <param name="deep">
		///		Whether to deep load nested collections.
		///		<para>If <b>false</b>, only immediate relations are loaded, and their child collections are set to null.</para>
		///		<para>If <b>true</b>, the entire object graph is loaded recursively.</para>
		/// </param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> type.</returns>
		///		/// <remarks>
		///		This method automatically manages the opening and closing of the <see cref="ConnectionScope"/> for the server.
		/// </remarks>
		public virtual void DeepLoad(TList<TransicionEstadoProceso> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		///		Deep Loads a collection of <see cref="TransicionEstadoProceso"/> instance from the persistent store.
		/// </summary>
		/// <param name="entityCollection">The collection of entity instances to load.</param> 
		/// <param name="deep">
		///		Whether to deep load nested collections.
		///		<para>If <b>false</b>, only immediate relations are loaded, and their child collections are set to null.</para>
		///		<para>If <b>true</b>, the entire object graph is loaded recursively.</para>
		/// </param>
		/// <param name="deepLoadType">
		/// Whether to deep load using Types or Property names.
		/// </param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> type.</returns>
		///		/// <remarks>
		///		This method automatically manages the opening and closing of the <see cref="ConnectionScope"/> for the server.
		/// </remarks>
		public override void DeepLoad(TList<TransicionEstadoProceso> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				currentProvider.TransicionEstadoProcesoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _innerException)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
				{
					throw;
				}			
			}
		}
		#endregion
		
		#endregion	// DeepLoad methods		
		
		#region DeepSave methods

		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instance. 
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instance</param>
		///		/// <remarks>
		///		This method automatically manages the opening and closing of the <see cref="ConnectionScope"/> for the server.
		/// </remarks>
		public override bool DeepSave(TransicionEstadoProceso entity)
		{
			// The single-argument form saves the whole child graph by default.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instance with a SaveOption Enumeration.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instance</param>
		/// <param name="deepSaveType">
		///		<para>
		///			An instance of <see cref="Obvobex.Altrix.Data.DeepSaveType"/>.
		///		</para>
		///		<para>
		///			<remarks>
		///				If <see cref="Obvobex.Altrix.Data.DeepSaveType.IncludeChildren"/> then 
		///					all <see cref="Obvobex.Altrix.Data.TList`1">property collections</see> will be deep saved.
		///			<para>
		///			</para> 
		///				If <see cref="Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren"/>.
		///					then the supplied list in the params will be processed into the hierarchy. 
		///					field will be enumerated to determine which one to save. 
		///				<para>
		///			</para> 
		///				If <see cref="Obvobex.Altrix.Data.DeepSaveType.IncludeChildren"/>.
		///									If set the <see cref="Obvobex.Altrix.Data.TList`1">property and supplied collection will be processed. 
		///				<para>
		///			</para> 
		///			</remarks>
		///			</para> 
		/// </param>
		///		/// <remarks>
		///		This method automatically manages the opening and closing of the <see cref="ConnectionScope"/> for the server.
		/// </remarks>
		public override bool DeepSave(TransicionEstadoProceso entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool allSaved = false;
			
			bool alreadyInTransaction = false;
			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out alreadyInTransaction, out currentProvider);
				
				// Unlike plain insert and update, deep save sends no sync notice.
				allSaved = currentProvider.TransicionEstadoProcesoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Committed only when this call opened the transaction; a caller's outer
				// transaction decides the final outcome.
				HandleTransactionCommit(transactionManager, alreadyInTransaction);
			}
			catch(Exception _innerException)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// False either when the provider reports a failed save or when an exception was
			// swallowed.
			return allSaved;
		}
		
		/// <summary>
		///		Deep Saves a list of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instances.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instances to save.</param>
		/// <returns>true if List is saved; otherwise, false.</returns>
		///		/// <remarks>
		///		This method automatically manages the opening and closing of the <see cref="ConnectionScope"/> for the server.
		/// </remarks>
		public virtual bool DeepSave(TList<TransicionEstadoProceso> entityCollection)
		{
			// Defaults to IncludeChildren, like the single-entity form.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instance with a SaveOption Enumeration.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> instances to save.</param>
		/// <param name="deepSaveType">
		///		<para>
		///			An instance of <see cref="Obvobex.Altrix.Data.DeepSaveType"/>.
		///		</para>
		///		<para>
		///			<remarks>
		///				If <see cref="Obvobex.Altrix.Data.DeepSaveType.IncludeChildren"/> then 
		///					all <see cref="Obvobex.Altrix.Data.TList`1">property collections</see> will be deep saved.
		///			<para>
		///			</para> 
		///				If <see cref="Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren"/>.
		///					then the supplied list in the params will be processed into the hierarchy. 
		///					field will be enumerated to determine which one to save. 
		///				<para>
		///			</para> 
		///				If <see cref="Obvobex.Altrix.Data.DeepSaveType.IncludeChildren"/>.
		///									If set the <see cref="Obvobex.Altrix.Data.TList`1">property and supplied collection will be processed. 
		///				<para>
		///			</para> 
		///			</remarks>
		///			</para> 
		/// </param>
		///		/// <remarks>
		///		This method automatically manages the opening and closing of the <see cref="ConnectionScope"/> for the server.
		/// </remarks>
		public override bool DeepSave(TList<TransicionEstadoProceso> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool allSaved = false;
			
			bool alreadyInTransaction = false;
			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out alreadyInTransaction, out currentProvider);

				// The whole collection is deep-saved in one transaction, so any thrown failure
				// rolls back every item.
				allSaved = currentProvider.TransicionEstadoProcesoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, alreadyInTransaction);
			}
			catch(Exception _innerException)
			{	
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
				{
					throw;
				}			
			}

			return allSaved;
		}	
		
		
		#endregion	// END DEEPSAVE
		
		#endregion
		
	} // End Class
} // End namespace
