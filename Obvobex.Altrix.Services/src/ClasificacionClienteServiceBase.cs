using System;
using System.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Security;
using System.Data.SqlTypes;
using System.CodeDom.Compiler;


	
	
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services 
{
	/// <summary>
	///		A service base class which provides data access operations
	///		for entities of type <see cref="ClasificacionCliente"/> loaded from the table '[dbo].[ClasificacionCliente]'	 
	/// </summary>
	/// <remarks>
	/// In conforming with the <see href="http://msdn2.microsoft.com/en-us/library/ms954638.aspx">Microsoft .NET Data Access Architecture Guide</see>, 
	/// this service class is provided to this project to organize data access logic, 
	/// offering a translation layer between the <see cref="ClasificacionCliente"/> type and ADO.NET 
	/// calls to be done at the <see cref="ClasificacionClienteProviderBase"/> provider level.
	/// </remarks>
	[DataObject, System.CLSCompliant(true)]
	public partial class ClasificacionClienteServiceBase : ServiceBase<ClasificacionCliente, ClasificacionClienteKey>, IEntityServiceModel
	{
		/// <summary> 
		/// Initializes a new instance of the <see cref="ClasificacionClienteServiceBase"/> class.
		/// </summary>
		public ClasificacionClienteServiceBase()
		{
		}
		

		#region CreateClasificacionCliente
		/// <summary>
		/// Creates a new <see cref="ClasificacionCliente"/> instance.
		/// </summary>
		/// <param name="_idClasificacionCliente"></param>
		/// <param name="_clasificacionCliente"></param>
		public static ClasificacionCliente CreateClasificacionCliente(string _idClasificacionCliente, string _clasificacionCliente)
		{
			// Only the two supplied fields are set here. Nothing reaches the database until the
			// instance is passed to Insert or Save.
			ClasificacionCliente newInstance = new ClasificacionCliente();  
			newInstance.IdClasificacionCliente = _idClasificacionCliente;
			newInstance.ClasificacionCliente = _clasificacionCliente;
			return newInstance;
		}
		#endregion CreateClasificacionCliente

		#region Get By Index Functions
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="key">The unique identifier of the row to retrieve.</param>
		///<returns>An instance of <see cref="ClasificacionCliente"/>.</returns>
		public override ClasificacionCliente Get(ClasificacionClienteKey key) 
		{
			// The key wraps a single column, so this just forwards to the by-id lookup. A null key
			// throws NullReferenceException here, before any transaction is set up.
			return GetByIdClasificacionCliente(key.IdClasificacionCliente);
		}

		/// <summary>
		///	Gets rows from the datasource based on the IX_ClasificacionCliente index.
		///</summary>
		///<param name="_idClasificacionCliente"></param>
		///<returns>An instance of <see cref="ClasificacionCliente"/> class.</returns>
		public virtual ClasificacionCliente GetByIdClasificacionCliente(string _idClasificacionCliente)
		{
			// Stays null when no row matches the id, and also when the exception policy below
			// swallows a failure. Callers cannot tell these two cases apart from the return value.
			ClasificacionCliente item = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _selectedProvider = null;
				
            try
			{
				// This overload has no itemChanged output, so read paths never call
				// HandleTransactionCommit. Any transaction involved is left for its owner to
				// complete.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _selectedProvider);
				// The cast to ClasificacionClienteProviderBaseCore is needed because the by-id
				// lookup is reached through that type. A provider that is not derived from it
				// throws InvalidCastException, and that exception goes through the catch below.
				item = ((ClasificacionClienteProviderBaseCore)_selectedProvider.ClasificacionClienteProvider).GetByIdClasificacionCliente(transactionManager, _idClasificacionCliente);
			}
			catch(Exception ex)
			{
				// Rollback runs before the policy decision, so it happens whether or not the
				// exception is rethrown.
				HandleTransactionRollback(transactionManager);
				
				// When the policy returns true, the bare throw rethrows with the original stack
				// trace intact. Otherwise the error is swallowed and the default value is
				// returned.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return item;
		}
		

		#endregion Get By Index Functions
		
		#region Custom Methods
		
		#endregion Custom Methods
		
		#region Service overrides

		#region Entity Overrides Methods

		/// <summary>
		/// Gets all objects.
		/// </summary>
		/// <returns>An <see cref="IList"/> instance containing all objects.</returns>
		public IList Get()
		{
			// This untyped IList overload serves IEntityServiceModel callers. It returns the same
			// list as GetAll, which is null if that call failed and its error was swallowed.
			return GetAll();
		}

		/// <summary>
		/// Gets an Add instance.
		/// </summary>
		/// <returns>An <see cref="Object"/> instance.</returns>
		public virtual object Add()
		{
			// The instance comes from AppService.Create rather than from
			// CreateClasificacionCliente, so its fields are whatever that factory sets. Cancel
			// hands such instances back through AppService.CancelInstance.
			return AppService.Create<ClasificacionCliente>();
		}

		/// <summary>
		/// Saves a entity object.
		/// </summary>
		/// <param name="entity">The entity object.</param>
		public void SaveEntity(object entity)
		{
			// Any object that is not a ClasificacionCliente throws InvalidCastException here,
			// before any transaction is set up.
			Save((ClasificacionCliente) entity);		
		}

		/// <summary>
		/// Delete a entity object.
		/// </summary>
		/// <param name="entity">The entity object.</param>
		/// <returns>True if operation is successful.</returns>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity. The result is the provider's success flag for the
			// delete.
			return Delete((ClasificacionCliente) entity);
		}

		/// <summary>
		/// Cancel the current transaction.
		/// </summary>
		/// <param name="entity">The entity object.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		/// <summary>
		/// Gets the by primary key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the data source.
			if(key == null)
				return null;
		
			// The key must be the id string itself. Passing a ClasificacionClienteKey or any other
			// type throws InvalidCastException.
			return GetByIdClasificacionCliente((string) key);
		}
		
		/// <summary>
		/// Searches the specified where clause.
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="orderBy">The order by.</param>
		/// <returns></returns>
		public IList Search(string whereClause, string orderBy)
		{
			// No parameter values are added to the collection. The where clause is handed to the
			// provider as a literal filter expression.
			SqlFilterParameterCollection paramCollection = new SqlFilterParameterCollection();
			paramCollection.FilterExpression = whereClause;
			// A null orderBy is passed straight through to the provider.
			return Find(paramCollection, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the entity.
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			return typeof(ClasificacionCliente);
		}
		#endregion Entity Overrides Methods
		
		/// <summary>
		///	Gets All ClasificacionCliente objects. If you choose to add a caching step later, this
		///	method would be the ideal place to include the caching mechanism.
		/// </summary>
		public override TList<ClasificacionCliente> GetAll()
		{
			// Stays null if the provider call fails and the policy swallows the error. It is an
			// empty list only if the provider returns one.
			TList<ClasificacionCliente> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _selectedProvider = null;
				
            try
			{
				// This is a read, so no commit follows. Only rollback runs, and only on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _selectedProvider);
				list = _selectedProvider.ClasificacionClienteProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}
		
		/// <summary>
		/// 	Gets ClasificacionCliente objects from the datasource based on the supplied filter.
		/// 	If you choose to add a caching step later this method should be supplemented
		/// 	to include caching.</summary>
		/// <param name="whereClause">Specifies the conditions that the rows must meet in order to be chosen.</param>
		public virtual TList<ClasificacionCliente> Find(string whereClause)
		{
			// The cast is sound because Search returns the TList produced by Find(parameters,
			// orderBy). A null result from a swallowed failure passes through the cast as null.
			return (TList<ClasificacionCliente>) Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Gets ClasificacionCliente objects from the datasource based on the supplied parameters. </summary>
		/// <param name="parameters">Actual values to use in substitution for the parameter names identified in <paramref name="whereClause"/>.</param>
		public virtual TList<ClasificacionCliente> Find(IFilterParameterCollection parameters)
		{
			// Passing null orderBy delegates ordering to the provider.
			return Find(parameters, null);
		}
		
	
		
		/// <summary>
		/// 	Gets ClasificacionCliente objects from the datasource based on the supplied parameters.
		/// </summary>
		/// <param name="parameters">Actual values to use in substitution for the parameter names identified in <paramref name="whereClause"/>.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSet.</param>
		/// <returns></returns>
		public virtual TList<ClasificacionCliente> Find(IFilterParameterCollection parameters, string orderBy)
		{			
			TransactionManager transactionManager = null;
			TList<ClasificacionCliente> list = null;
			SqlNetTiersProvider _selectedProvider = null;
				
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _selectedProvider);
				// The parameters are passed through unchanged. Callers are responsible for the
				// filter text and for its parameter values.
				list = _selectedProvider.ClasificacionClienteProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}


		/// <summary>
		///	Inserts a ClasificacionCliente object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="ClasificacionCliente"/> object to insert.</param>
		/// <returns>Returns a bool indicating if it was successful or not.</returns>
		public override bool Insert(ClasificacionCliente entity)
		{
			// Returned as false when the provider reports no insert, or when a failure is
			// swallowed by the policy.
			bool rowsAffected = false;
			bool itemChanged = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _selectedProvider = null;
			
            try
			{
				// itemChanged reports whether this call started the transaction.
				// HandleTransactionCommit receives it, so work enlisted in an outer transaction is
				// left for that owner to commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out itemChanged, out _selectedProvider);

				// The provider insert and the sync call below both run inside the same transaction
				// scope.
				rowsAffected = _selectedProvider.ClasificacionClienteProvider.Insert(transactionManager, entity);

				// Sync runs after the write but before the commit. If no ISyncService is
				// registered, the null-conditional call skips it. If Sync throws, the catch rolls
				// back the insert that was just made.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");

				// The commit is deliberately the last step inside the try block. Any earlier
				// failure prevents it and leads to rollback instead.
				HandleTransactionCommit(transactionManager, itemChanged);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return rowsAffected;
		}


		/// <summary>
		///	Inserts a <see cref="TList&lt;ClasificacionCliente&gt;"/> collection using a transaction.
		/// </summary>
		/// <param name="entityCollection">The <c>ClasificacionCliente</c> collection to insert.</param>
		public virtual TList<ClasificacionCliente> Insert(TList<ClasificacionCliente> entityCollection)
		{
			// Unlike the single-entity overload, this one returns the same collection instance
			// that was passed in, not a success flag.
			bool itemChanged = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _selectedProvider = null;
				
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out itemChanged, out _selectedProvider);
        
				// This copy of the entities is taken before the provider call, so Sync receives
				// every element that was in the collection at that point. Each element is cast to
				// EntityBase, and one that is not an EntityBase throws InvalidCastException.
				List<EntityBase> trackedEntities = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					trackedEntities.Add(entity);
				}


				// The provider's return value is ignored. Success shows only through the absence
				// of an exception.
				_selectedProvider.ClasificacionClienteProvider.Insert(transactionManager, entityCollection);

				// One Sync call covers the whole batch, labelled "Insert". It runs before the
				// commit, so a failure in Sync rolls back the entire batch.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(trackedEntities, "Insert");

				HandleTransactionCommit(transactionManager, itemChanged);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// On a swallowed failure the same collection is still returned, even though the
			// transaction was rolled back.
			return entityCollection;
		}



		/// <summary>
		///	Updates a ClasificacionCliente object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="ClasificacionCliente"/> object to update.</param>
		/// <returns>Returns a bool indicating if it was successful or not.</returns>
		public override bool Update(ClasificacionCliente entity)
		{
			bool itemChanged = false;
			bool rowsAffected = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _selectedProvider = null;
				
            try
			{	
				// Same ownership rule as Insert: only a transaction started by this call is
				// committed here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out itemChanged, out _selectedProvider);
				
				// The provider's result is returned to the caller as the success flag.
				rowsAffected = _selectedProvider.ClasificacionClienteProvider.Update(transactionManager, entity);

				// The change is announced as "Update" inside the transaction. A throwing Sync
				// undoes the update.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, itemChanged);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return rowsAffected;
		}

		/// <summary>
		///	Updates a <see cref="TList&lt;ClasificacionCliente&gt;"/> collection using a transaction.
		/// </summary>
		/// <param name="entityCollection">The <c>ClasificacionCliente</c> collection to update.</param>
		public virtual TList<ClasificacionCliente> Update(TList<ClasificacionCliente> entityCollection)
		{
			bool itemChanged = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _selectedProvider = null;
				
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out itemChanged, out _selectedProvider);
				
			    // track changed entities and sync
				List<EntityBase> trackedEntities = new List<EntityBase>();
				// As in Insert, the list is filled before the provider runs, so Sync sees every
				// entity that was submitted.
				foreach(EntityBase entity in entityCollection)
				{
					trackedEntities.Add(entity);
				}

				// Per-item results are not surfaced. The caller gets the original collection back.
				_selectedProvider.ClasificacionClienteProvider.Update(transactionManager, entityCollection);

				// A single batch notification is sent before the commit. Any exception from Sync
				// causes a rollback of the whole batch.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(trackedEntities, "Update");
				
				HandleTransactionCommit(transactionManager, itemChanged);
    		}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		///	Saves a ClasificacionCliente object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="ClasificacionCliente"/> object to save.</param>
		public override ClasificacionCliente Save(ClasificacionCliente entity)
		{
			bool itemChanged = false;
						
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _selectedProvider = null;
				
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out itemChanged, out _selectedProvider);
				
				// The provider's Save decides per entity which write to perform. This method does
				// not inspect the outcome.
				_selectedProvider.ClasificacionClienteProvider.Save(transactionManager, entity);

				// Sync is always told "Update" here, whatever write the provider actually
				// performed.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, itemChanged);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}

		/// <summary>
		///	Saves a <see cref="TList&lt;ClasificacionCliente&gt;"/> collection using a transaction.
		/// </summary>
		/// <param name="entityCollection">The <c>ClasificacionCliente</c> collection to save.</param>
		public virtual TList<ClasificacionCliente> Save(TList<ClasificacionCliente> entityCollection)
		{
			bool itemChanged = false;
						
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _selectedProvider = null;
				
            try
			{
				// Same ownership rule as the other write methods.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out itemChanged, out _selectedProvider);
				
			    // track changed entities and sync
				List<EntityBase> trackedEntities = new List<EntityBase>();
				// The list is filled before the provider save, so every submitted entity is
				// reported to Sync.
				foreach(EntityBase entity in entityCollection)
				{
                    trackedEntities.Add(entity);
                }
                
				
				_selectedProvider.ClasificacionClienteProvider.Save(transactionManager, entityCollection);

				// One batch notification is sent, labelled "Update" regardless of the individual
				// writes, before the commit.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(trackedEntities, "Update");

				HandleTransactionCommit(transactionManager, itemChanged);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}


		/// <summary>
		///	Deletes a ClasificacionCliente object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="ClasificacionCliente"/> object to delete.</param>
		/// <returns>Returns a bool indicating if it was successful or not.</returns>
		public override bool Delete(ClasificacionCliente entity)
		{
			bool itemChanged = false;
			bool rowsAffected = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _selectedProvider = null;
				
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out itemChanged, out _selectedProvider);

				// The provider's delete flag is what the caller receives.
				rowsAffected = _selectedProvider.ClasificacionClienteProvider.Delete(transactionManager, entity);

				// The entity object itself is passed to Sync with "Delete". It runs before the
				// commit, so a throwing Sync restores the row through rollback.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, itemChanged);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return rowsAffected;
		}

		/// <summary>
		///	Deletes a <see cref="TList&lt;ClasificacionCliente&gt;"/> collection using a transaction.
		/// </summary>
		/// <param name="entityCollection">The <c>ClasificacionCliente</c> collection to delete.</param>
		public virtual TList<ClasificacionCliente> Delete(TList<ClasificacionCliente> entityCollection)
		{
			bool itemChanged = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _selectedProvider = null;
				
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out itemChanged, out _selectedProvider);

				// The list is filled before the provider delete runs, so Sync still receives every
				// entity in the submitted collection.
				List<EntityBase> trackedEntities = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					trackedEntities.Add(entity);
				}

                _selectedProvider.ClasificacionClienteProvider.Delete(transactionManager, entityCollection);

				// One batch notification is sent, labelled "Delete", inside the transaction.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(trackedEntities, "Delete");

				HandleTransactionCommit(transactionManager, itemChanged);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a row from the DataSource using a transaction.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns a bool indicating if it was successful or not.</returns>
		public bool Delete(ClasificacionClienteKey key)
		{
			// The key is dereferenced, so a null key throws before any transaction is set up.
			return Delete(key.IdClasificacionCliente);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idClasificacionCliente">. Primary Key.</param>
		/// <returns>Returns a bool indicating if it was successful or not.</returns>
		public virtual bool Delete(string _idClasificacionCliente)
		{
			bool returnResult = false;
			bool itemChanged = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _selectedProvider = null;
				
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out itemChanged, out _selectedProvider);
				// This deletes by id through the ProviderBaseCore cast. This path makes no Sync
				// call.
				returnResult = ((ClasificacionClienteProviderBaseCore) _selectedProvider.ClasificacionClienteProvider).Delete(transactionManager, _idClasificacionCliente);
				// The commit still depends on itemChanged, so an outer transaction stays open for
				// its owner.
				HandleTransactionCommit(transactionManager, itemChanged);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnResult;
		}
		
		#endregion Service overrides

		#region DeepLoad Methods
		
		/// <summary>
		///		Deep Loads the <see cref="ClasificacionCliente"/> object with criteria based on the child 
		///		property collections only N-Levels deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="_idClasificacionCliente"></param>
		/// <param name="deep">Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.</param> 
		/// <param name="deepLoadType">
		/// <para>Type of deepload method to use (DeepLoad, ShallowLoad, or a custom load method).</para>
		/// <para>Shallow loads only perform a load one level deep; deep loading loads all levels provided in <paramref name="childTypes"/>.</para>
		/// <para>If the <c>DeepLoadType</c> parameter is set to <c>Excludechildren</c> the collection referenced by the <paramref name="childTypes"/> parameter is EXCLUDED from the DeepLoad.</para>
		/// <para>If the <c>DeepLoadType</c> parameter is set to <c>IncludeChildren</c> the collection referenced by the <paramref name="childTypes"/> parameter is INCLUDED from the DeepLoad.</para>
		/// </param>
		/// <param name="childTypes">
		/// <para>A Type Array to use as a filter to either <see cref="ExcludeChildren"/> or <see cref="IncludeChildren"/>.</para>
		/// <para>If this parameter excludes the type <see cref="System.String"/> Employee objects will not be deeploaded because Employee is a child type of that type.</para>
		/// <para>If this parameter includes the type <see cref="System.String"/>, Employee objects will be deeploaded.</para>
		/// <para>If this parameter includes the type Order, Employee objects will not be deeploaded because the type Order is a child type of Employee.</para>
		/// <para>If this parameter excludes the type Order, Employee objects will be deeploaded.</para>
		/// </param>
		/// <returns><see cref="ClasificacionCliente"/></returns>
		/// <exception cref="ArgumentNullException">childTypes cannot be null</exception>
		/// <exception cref="ArgumentException">childTypes must not be empty</exception>
		public virtual ClasificacionCliente DeepLoadByIdClasificacionCliente(string _idClasificacionCliente, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// This fetch opens its own setup, rollback and policy handling. A missing row or a
			// swallowed failure yields null.
			ClasificacionCliente returnItem = GetByIdClasificacionCliente(_idClasificacionCliente);
			
			// Nothing is deep loaded when the lookup returned null, so a null result never reaches
			// DeepLoad.
			if (returnItem != null)
			{
				// Children are loaded in a second setup after the fetch has completed.
				DeepLoad(returnItem, deep, deepLoadType, childTypes);
			}
			return returnItem;
		}		
		
		#region By ClasificacionCliente

		/// <summary>
		/// Deep Loads the object with criteria
		/// based on the child types.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public virtual void DeepLoad(ClasificacionCliente entity)
		{
			// These defaults apply no child-type filter: IncludeChildren with an empty type list,
			// and not recursive.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the object with criteria
		/// based on the child types.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		public virtual void DeepLoad(ClasificacionCliente entity, bool deep)
		{
			// This is the same as the one-argument overload, except the caller chooses whether
			// loading recurses.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		#endregion
		
		#region By ClasificacionClienteKey
		
		/// <summary>
		/// Deep Loads the object with criteria
		/// based on the child types.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the child.</param>
		public virtual void DeepLoad(ClasificacionCliente entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider _selectedProvider = null;
				
            try
			{
				// DeepLoad only reads, so it uses the setup overload without itemChanged and never
				// commits.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _selectedProvider);
				
				// Filtering by childTypes and recursion are left entirely to the provider. On a
				// swallowed failure the entity is left partially loaded, or not loaded at all.
				_selectedProvider.ClasificacionClienteProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);				
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		#endregion
		
		#region By TList<ClasificacionCliente>
		
		/// <summary>
		/// 	Deep Loads the <see cref="TList&lt;ClasificacionCliente&gt;"/> object with criteria based on the child 
		///		property collections only N-Levels deep.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;ClasificacionCliente&gt;"/></param>
		public virtual void DeepLoad(TList<ClasificacionCliente> entityCollection)
		{
			// Defaults: not recursive, IncludeChildren, with an empty child-type filter.
			DeepLoad(entityCollection,  false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="TList&lt;ClasificacionCliente&gt;"/> object with criteria based on the child 
		///		property collections only N-Levels deep.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;ClasificacionCliente&gt;"/></param>
		/// <param name="deep">Load all N-Level of child associations values.</param>
		public virtual void DeepLoad(TList<ClasificacionCliente> entityCollection, bool deep)
		{
			DeepLoad(entityCollection,  deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="TList&lt;ClasificacionCliente&gt;"/> object with criteria based on the child 
		///		property collections only N-Levels deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList&lt;ClasificacionCliente&gt;"/></param>
		/// <param name="deep">Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.</param> 
		/// <param name="deepLoadType">
		/// <para>Type of deepload method to use (DeepLoad, ShallowLoad, or a custom load method).</para>
		/// <para>Shallow loads only perform a load one level deep; deep loading loads all levels provided in <paramref name="childTypes"/>.</para>
		/// <para>If the <c>DeepLoadType</c> parameter is set to <c>Excludechildren</c> the collection referenced by the <paramref name="childTypes"/> parameter is EXCLUDED from the DeepLoad.</para>
		/// <para>If the <c>DeepLoadType</c> parameter is set to <c>IncludeChildren</c> the collection referenced by the <paramref name="childTypes"/> parameter is INCLUDED from the DeepLoad.</para>
		/// </param>
		/// <param name="childTypes">
		/// <para>A Type Array to use as a filter to either <see cref="ExcludeChildren"/> or <see cref="IncludeChildren"/>.</para>
		/// <para>If this parameter excludes the type <see cref="System.String"/> Employee objects will not be deeploaded because Employee is a child type of that type.</para>
		/// <para>If this parameter excludes the type <see cref="System.String"/> Employee objects will not be deeploaded because Employee is a child type of that type.</para>
		/// <para>If this parameter includes the type <see cref="System.String"/>, Employee objects will be deeploaded.</para>
		/// <para>If this parameter includes the type Order, Employee objects will not be deeploaded because the type Order is a child type of Employee.</para>
		/// <para>If this parameter excludes the type Order, Employee objects will be deeploaded.</para>
		/// </param>
		/// <exception cref="ArgumentNullException">childTypes cannot be null</exception>
		/// <exception cref="ArgumentException">childTypes must not be empty</exception>
		public override void DeepLoad(TList<ClasificacionCliente> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _selectedProvider = null;
				
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _selectedProvider);
				
				// The whole collection is loaded in one provider call under a single setup.
				_selectedProvider.ClasificacionClienteProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save the entire object graph of the ClasificacionCliente object with criteria based of the child 
		///		property collections only N-Levels deep.
		/// </summary>
		/// <param name="entity"><see cref="ClasificacionCliente"/></param>
		public override bool DeepSave(ClasificacionCliente entity)
		{
			// Defaults: IncludeChildren with an empty child-type filter. The graph depth is
			// decided by the provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the ClasificacionCliente object with criteria based on the child 
		///		property collections only N-Levels deep.
		/// </summary>
		/// <param name="entity"><see cref="ClasificacionCliente"/></param>
		/// <param name="deepSaveType">
		/// <para>Type of deepsave method to use (DeepSave, ShallowSave, or a custom save method).</para>
		/// <para>Shallow saves only perform a save one level deep; deep saving saves all levels provided in <paramref name="childTypes"/>.</para>
		/// <para>If the <c>DeepSaveType</c> parameter is set to <c>Excludechildren</c> the collection referenced by the <paramref name="childTypes"/> parameter is EXCLUDED from the DeepSave.</para>
		/// <para>If the <c>DeepSaveType</c> parameter is set to <c>IncludeChildren</c> the collection referenced by the <paramref name="childTypes"/> parameter is INCLUDED from the DeepSave.</para>
		/// </param>
		/// <param name="childTypes">
		/// <para>A Type Array to use as a filter to either <see cref="ExcludeChildren"/> or <see cref="IncludeChildren"/>.</para>
		/// <para>If this parameter excludes the type <see cref="System.String"/> Employee objects will not be deepSaved because Employee is a child type of that type.</para>
		/// <para>If this parameter includes the type <see cref="System.String"/>, Employee objects will be deepSaved.</para>
		/// <para>If this parameter includes the type Order, Employee objects will not be deepSaved because the type Order is a child type of Employee.</para>
		/// <para>If this parameter excludes the type Order, Employee objects will be deepSaved.</para>
		/// </param>
		/// <returns>True if success otherwise False</returns>
		/// <exception cref="ArgumentNullException">childTypes cannot be null</exception>
		/// <exception cref="ArgumentException">childTypes must not be empty</exception>
		public override bool DeepSave(ClasificacionCliente entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool itemChanged = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _selectedProvider = null;
				
            try
			{
				// itemChanged marks whether this call owns the transaction, so a nested DeepSave
				// leaves the commit to the outer owner.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out itemChanged, out _selectedProvider);
				// The whole graph is written in one provider call. There is no Sync notification
				// on this path.
				returnResult = _selectedProvider.ClasificacionClienteProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit happens only after the entire graph has been saved. A failure
				// anywhere in the graph rolls back everything.
				HandleTransactionCommit(transactionManager, itemChanged);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}	
			// The value is false when the provider reports failure or when the exception policy
			// swallows an error.
			return returnResult;
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the ClasificacionCliente object with criteria based of the child 
		///		property collections only N-Levels deep.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;ClasificacionCliente&gt;"/></param>
		public virtual bool DeepSave(TList<ClasificacionCliente> entityCollection)
		{
			// Uses the same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the ClasificacionCliente object with criteria based on the child 
		///		property collections only N-Levels deep.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;ClasificacionCliente&gt;"/></param>
		/// <param name="deepSaveType">
		/// <para>Type of deepsave method to use (DeepSave, ShallowSave, or a custom save method).</para>
		/// <para>Shallow saves only perform a save one level deep; deep saving saves all levels provided in <paramref name="childTypes"/>.</para>
		/// <para>If the <c>DeepSaveType</c> parameter is set to <c>Excludechildren</c> the collection referenced by the <paramref name="childTypes"/> parameter is EXCLUDED from the DeepSave.</para>
		/// <para>If the <c>DeepSaveType</c> parameter is set to <c>IncludeChildren</c> the collection referenced by the <paramref name="childTypes"/> parameter is INCLUDED from the DeepSave.</para>
		/// </param>
		/// <param name="childTypes">
		/// <para>A Type Array to use as a filter to either <see cref="ExcludeChildren"/> or <see cref="IncludeChildren"/>.</para>
		/// <para>If this parameter excludes the type <see cref="System.String"/> Employee objects will not be deepSaved because Employee is a child type of that type.</para>
		/// <para>If this parameter includes the type <see cref="System.String"/>, Employee objects will be deepSaved.</para>
		/// <para>If this parameter includes the type Order, Employee objects will not be deepSaved because the type Order is a child type of Employee.</para>
		/// <para>If this parameter excludes the type Order, Employee objects will be deepSaved.</para>
		/// </param>
		/// <returns>True if success otherwise False</returns>
		/// <exception cref="ArgumentNullException">childTypes cannot be null</exception>
		/// <exception cref="ArgumentException">childTypes must not be empty</exception>
		public override bool DeepSave(TList<ClasificacionCliente> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool itemChanged = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _selectedProvider = null;
				
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out itemChanged, out _selectedProvider);
				
				// All entities in the collection, with their graphs, are saved inside one
				// transaction scope.
				returnResult = _selectedProvider.ClasificacionClienteProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// One commit covers the entire collection, so a partial save is never committed.
				HandleTransactionCommit(transactionManager, itemChanged);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnResult;
		}		
		#endregion	
		
	} // End Class
	
} // End Namespace
