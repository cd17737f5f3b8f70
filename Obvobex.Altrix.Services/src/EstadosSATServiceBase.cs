#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Permissions;

using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base service class for the <see cref="EstadosSAT"/> type.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class EstadosSATServiceBase : ServiceBase<EstadosSAT, EstadosSATKey>, IEntityServiceModel
	{
		#region Constructors		
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadosSATServiceBase"/> class.
		/// </summary>
		public EstadosSATServiceBase() : base(){}
				#region CreateEstadosSAT
		
		/// <summary>
		///		Creates a new <see cref="EstadosSAT"/> instance using the specified parameters.
		/// </summary>
		/// <param name="_idEstadoSAT"> A <see cref="string"/> instance.</param>
		/// <param name="_descripcionEstadoSAT"> A <see cref="string"/> instance.</param>
		/// <returns>An instance of the <see cref="EstadosSAT"/> type.</returns>
		public static EstadosSAT CreateEstadosSAT(string _idEstadoSAT, string _descripcionEstadoSAT)
		{
			// Builds the entity in memory only. Nothing is written to the datasource until Insert
			// or Save is called with it.
			EstadosSAT newentity = new EstadosSAT();
			newentity.IdEstadoSAT = _idEstadoSAT;
			newentity.DescripcionEstadoSAT = _descripcionEstadoSAT;
			return newentity;
		}	
		#endregion CreateEstadosSAT
		#endregion Constructors

		#region Get by Index Functions

		/// <summary>
		///	Gets an instance of the <see cref="EstadosSAT"/> class
		///   using a EstadosSATKey class instance.
		/// </summary>
		/// <param name="key">An instance of the EstadosSATKey class with the information to get the EstadosSAT object.</param>
		/// <returns>An instance of the <see cref="EstadosSAT"/> class.</returns>
		public override EstadosSAT Get(EstadosSATKey key)
		{
			// Reads IdEstadoSAT directly from key, so a null key throws before any provider is set
			// up.
			return GetByIdEstadoSAT(key.IdEstadoSAT );
		}
		
		/// <summary>
		///  Gets the EstadosSATService Service object.
		/// </summary>
		/// <param name="_idEstadoSAT"> A <see cref="string"/> instance.</param>
		/// <returns>An instance of the <see cref="EstadosSAT"/> class.</returns>
		public virtual EstadosSAT GetByIdEstadoSAT(string _idEstadoSAT)
		{
			EstadosSAT entity = null;
			TransactionManager _currentTransaction = null;
			// this is the Code for Getting the information, where it is from
			SqlNetTiersProvider provider = null;
			try
			{
				// Read path: this overload takes no isLocalconn flag, so no commit follows. The
				// transaction is only touched again by the rollback on failure.
				_currentTransaction = HandleTransactionAndProviderSetup(_currentTransaction, out provider);
				// The cast to EstadosSATProviderBaseCore is needed because GetByIdEstadoSAT is
				// called through that type. A provider of any other type makes the cast throw,
				// which lands in the catch below.
				entity = ((EstadosSATProviderBaseCore) provider.EstadosSATProvider).GetByIdEstadoSAT(_currentTransaction, _idEstadoSAT);	
			}
			catch (Exception exc)
			{
				// Rolls back before the exception policy runs, so any enclosing transaction is
				// already undone whether or not the exception is rethrown.
				HandleTransactionRollback(_currentTransaction);
				// Rethrows only when the policy returns true. Otherwise the exception is swallowed
				// and the method returns null, which looks the same as "not found".
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			// Null when no row matches the code, and also when a swallowed exception occurred.
			return entity;
		}
		#endregion Get by Index Functions

		#region GetByPrimaryKey Functions

			
		#endregion GetByPrimaryKey Functions
		
		#region GetAll Methods	

		/// <summary>
		///	Gets All EstadosSAT objects.
		/// </summary>
		/// <returns>An IList of EstadosSAT objects.</returns>
		public IList Get()
		{
			// Untyped wrapper over GetAll for callers that work through IList.
			return GetAll();
		}
		
		/// <summary>
		///	Adds a new row in the [EstadosSAT] table.
		/// </summary>
		/// <returns>An instance of the <see cref="EstadosSAT"/> class.</returns>
		public virtual object Add()
		{
			// Creates the instance through AppService instead of CreateEstadosSAT. It is not
			// persisted here.
			return AppService.Create<EstadosSAT>();
		}

		/// <summary>
		///	Persist the EstadosSAT instance in [EstadosSAT] table.
		/// </summary>
		/// <param name="entity">An instance of the <see cref="EstadosSAT"/> class.</param>
		public void SaveEntity(object entity)
		{
			// A non-EstadosSAT argument throws InvalidCastException here, before any transaction
			// starts.
			this.Save((EstadosSAT)entity);
		}

		/// <summary>
		///	Delete the EstadosSAT instance in [EstadosSAT] table.
		/// </summary>
		/// <param name="entity">An instance of the <see cref="EstadosSAT"/> class.</param>
		public bool DeleteEntity(object entity)
		{
			// The same cast rule as SaveEntity applies: only EstadosSAT instances are accepted.
			return this.Delete((EstadosSAT)entity);
		}
		
		/// <summary>
		///	Cancel the EstadosSAT instance in [EstadosSAT] table.
		/// </summary>
		/// <param name="entity">An instance of the <see cref="EstadosSAT"/> class.</param>
		public virtual void Cancel(object entity)
		{
		    // Handed to AppService without a cast or type check.
		    AppService.CancelInstance(entity);
		}

		/// <summary>
		///	Gets an instance using a key.
		/// </summary>
		/// <param name="key">The unique identifier of the EstadosSAT class.</param>
		/// <returns>An instance pointed by the key parameter.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key short-circuits to null without opening a provider or transaction.
			if (key == null)
				return null;
			
			// The key must be the string code itself; any other type throws InvalidCastException.
			return GetByIdEstadoSAT((string)key);
		}
		
		/// <summary>
		///	Searches for instances using a filter as a normal Sql.
		/// </summary>
		/// <param name="whereClause">Sql condition used for filtering.</param>
		/// <param name="orderBy">Sql OrderBy clause used for filtering.</param>
		/// <returns>A collection of instances.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// Wraps the raw SQL condition as the filter expression. The text goes into the query
			// as written, so callers must supply a valid SQL condition for this table.
			SqlFilterParameterCollection realParameters = new SqlFilterParameterCollection();
			realParameters.FilterExpression = whereClause;
			
			// Passing a null orderBy leaves the ordering to the provider.
			return Find(realParameters, orderBy);
		}
        
		/// <summary>
		///	Gets an EstadosSAT type.
		/// </summary>
		/// <returns>An EstadosSAT type.</returns>
		public Type GetEntityType()
		{
			// Lets callers that only hold the IEntityServiceModel interface find out which entity
			// type this service handles.
			return typeof(EstadosSAT);
		}

		
		/// <summary>
		///	Gets All EstadosSAT objects.
		/// </summary>
		/// <returns>TList&lt;EstadosSAT&gt;</returns>
		public override TList<EstadosSAT> GetAll()
		{
			// Stays null if a swallowed exception occurs, so callers must handle a null list.
			TList<EstadosSAT> _list = null;
			TransactionManager _currentTransaction = null;
			// this is the Code for Getting the information, where it is from
			SqlNetTiersProvider provider = null;
			try
			{
				// Read-only setup as in GetByIdEstadoSAT: nothing is committed here.
				_currentTransaction = HandleTransactionAndProviderSetup(_currentTransaction, out provider);
				// Loads every row with no paging, so the result grows with the size of the table.
				_list = provider.EstadosSATProvider.GetAll(_currentTransaction);	
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_currentTransaction);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// Null on a swallowed failure, not an empty list.
			return _list;
		}	
		#endregion GetAll Methods

		#region Find Methods
		
		/// <summary>
		///	Find objects using the specified filter parameters.
		/// </summary>
		/// <param name="whereClause">The search criteria.</param>
		/// <returns>A collection of entities.</returns>
		public virtual TList<EstadosSAT> Find(string whereClause)
		{			
			// Relies on Search returning the TList produced by Find; the cast turns a null result
			// into null without throwing.
			return (TList<EstadosSAT>) Search(whereClause, null);
		}
		
		/// <summary>
		///	Find objects using the specified filter parameters.
		/// </summary>
		/// <param name="parameters">The FilterParameterCollection that contains the search criteria.</param>
		/// <returns>A collection of entities.</returns>
		public virtual TList<EstadosSAT> Find(IFilterParameterCollection parameters)
		{			
			// The (string) cast selects the overload that takes an orderBy and avoids an ambiguous
			// call.
			return Find(parameters, (string)null);
		}


		/// <summary>
		///	Find objects using the specified filter and parameters.
		/// </summary>
		/// <param name="parameters">The FilterParameterCollection that contains the search criteria.</param>
		/// <param name="orderBy">The order criteria.</param>
		/// <returns>Returns a collection of entities that match the filter criteria.</returns>				
		public virtual TList<EstadosSAT> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager _currentTransaction = null;
			TList<EstadosSAT> _list = null;
			// this is the Code for Finding the information, where it is from
			SqlNetTiersProvider provider = null;
			try
			{
				_currentTransaction = HandleTransactionAndProviderSetup(_currentTransaction, out provider);
				// The filter and the ordering are applied by the provider inside the current
				// transaction.
				_list = provider.EstadosSATProvider.Find(_currentTransaction, parameters, orderBy);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_currentTransaction);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// Null if the policy swallowed an exception.
			return _list;
		}
		#endregion Find Methods

		#region Insert Methods			
		/// <summary>
		///	Inserts a EstadosSAT instance into the datasource.
		/// </summary>
		/// <param name="entity"> A <see cref="EstadosSAT"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(EstadosSAT entity)
		{
			bool _result = false;
			TransactionManager _tm = null;
			bool isLocalconn = false;
			// this is the Code for Inserting the information, where it is from
			try
			{
				SqlNetTiersProvider provider = null;
				// Write path: isLocalconn reports whether this call opened its own connection.
				// HandleTransactionCommit uses it so that a transaction begun by an outer caller
				// is left for that caller to commit.
				_tm = this.HandleTransactionAndProviderSetup(_tm, out isLocalconn, out provider);
				
				// save the entity object
				_result = provider.EstadosSATProvider.Insert(_tm, entity);
				// Sync runs after the write but before the commit, so an exception from the sync
				// service rolls the insert back. When no sync service is registered, the
				// null-conditional call skips it.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");				
				// Commit comes last, so the row and the sync notification succeed or fail
				// together.
				HandleTransactionCommit(_tm, isLocalconn);
			}
			catch (Exception exc)
			{
                // Undoes both the insert and any work done earlier in the same enclosing
                // transaction.
                HandleTransactionRollback(_tm);
				
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// False either when the provider reported failure or when an exception was swallowed.
			return _result;
		}
		
		/// <summary>
		/// 	Inserts a <see cref="EstadosSAT"/> collection into the datasource.
		/// </summary>
		/// <param name="entityCollection">A collection <see cref="EstadosSAT"/> instance.</param>
		/// <returns>Returns the EstadosSAT collection that was inserted.</returns>
		public virtual TList<EstadosSAT> Insert(TList<EstadosSAT> entityCollection)
		{
			bool isLocalconn = false;
			TransactionManager _tm = null;
			// this is the Code for Inserting the information, where it is from
			try
			{
				SqlNetTiersProvider provider = null;
			    // Copies the items into a List<EntityBase> because the sync service is called with
			    // that list type, not with the TList.
			    List<EntityBase> list = new List<EntityBase>();
							    
				_tm = this.HandleTransactionAndProviderSetup(_tm, out isLocalconn, out provider);
				
			    // Copies the items one by one so the sync list holds the same entities in the same
			    // order.
			    foreach(EstadosSAT c in entityCollection)
			    {
			        list.Add(c);			        
			    }							
				// save the collection
				provider.EstadosSATProvider.Insert(_tm, entityCollection);
				// One sync call covers the whole batch, after all rows are written and before the
				// commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Insert");
				
				HandleTransactionCommit(_tm, isLocalconn);
			}
			catch (Exception exc)
			{
                HandleTransactionRollback(_tm);
				
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// Returns the same collection object that was passed in, even when an exception was
			// swallowed, so a returned value does not prove the insert happened.
			return entityCollection;
		}
		#endregion Insert Methods
		
		#region Update Methods

		/// <summary>
		///	Persists changes made to an existing EstadosSAT instance 
		///	into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="EstadosSAT"/> instance to save.</param>
		/// <returns>If operation is successful, returns true; otherwise returns false.</returns>
		public override bool Update(EstadosSAT entity)
		{
			bool _result = false;
			// this is the code for updating the information, where it is from
			TransactionManager _tm = null;
			bool isLocalconn = false;
			try
			{
				SqlNetTiersProvider provider = null;
				_tm = this.HandleTransactionAndProviderSetup(_tm, out isLocalconn, out provider);
				// The result comes from the provider and may be false without an exception being
				// thrown.
				_result = provider.EstadosSATProvider.Update(_tm, entity);
				// Reported as "Update" before the commit; a sync failure rolls the update back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(_tm, isLocalconn);
			}
			catch (Exception exc)
			{
                HandleTransactionRollback(_tm);
				
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
		
		/// <summary>
		/// 	Persists changes made to a <see cref="EstadosSAT"/> collection into the datasource.
		/// </summary>
		/// <param name="entityCollection">A collection <see cref="EstadosSAT"/> instance.</param>
		/// <returns>Returns the <see cref="EstadosSAT"/> collection that was updated.</returns>
		public virtual TList<EstadosSAT> Update(TList<EstadosSAT> entityCollection)
		{
			bool isLocalconn = false;
			TransactionManager _tm = null;
			// this is the code for updating the information, where it is from
			try
			{
				SqlNetTiersProvider provider = null;
			    // The same List<EntityBase> copy as in the batch Insert, made for the sync call.
			    List<EntityBase> list = new List<EntityBase>();
							    
				_tm = this.HandleTransactionAndProviderSetup(_tm, out isLocalconn, out provider);
			    foreach(EstadosSAT c in entityCollection)
			    {
			        list.Add(c);			        
			    }							
				// save the collection
				provider.EstadosSATProvider.Update(_tm, entityCollection);
                // A single "Update" notification for the whole batch.
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				HandleTransactionCommit(_tm, isLocalconn);
			}
			catch (Exception exc)
			{
                HandleTransactionRollback(_tm);
				
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// The input collection is returned unchanged whether or not the update succeeded.
			return entityCollection;
		}
		#endregion Update Methods
		
		#region Save Methods

		
		/// <summary>
		///	Persists a EstadosSAT instance into the datasource.
		/// </summary>
		/// <remarks>
		///	If the instance has not changed, no Update is executed.
		/// </remarks>
		/// <param name="entity">The <see cref="EstadosSAT"/> instance to save.</param>
		/// <returns>An instance of the EstadosSAT class.</returns>
		public override EstadosSAT Save(EstadosSAT entity)
		{
			bool isLocalconn = false;
			TransactionManager _tm = null;
			// this is the code for saving the information, where it is from
			try
			{
				SqlNetTiersProvider provider = null;
				_tm = this.HandleTransactionAndProviderSetup(_tm, out isLocalconn, out provider);
				// The provider decides whether to insert, update or skip based on the entity's
				// state.
				provider.EstadosSATProvider.Save(_tm, entity);
                // Always reported as "Update", even when the provider actually inserted a new
                // entity.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(_tm, isLocalconn);
			}
			catch(Exception exc)
			{
                HandleTransactionRollback(_tm);				
				
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// Returns the entity that was passed in; on a swallowed failure it may not have been
			// persisted.
			return entity;
		}
		
		/// <summary>
		/// 	Persists changes made to a <see cref="EstadosSAT"/> collection into the datasource.
		/// </summary>
		/// <param name="entityCollection">A collection <see cref="EstadosSAT"/> instance.</param>
		/// <returns>Returns the <see cref="EstadosSAT"/> collection that was updated.</returns>
		public virtual TList<EstadosSAT> Save(TList<EstadosSAT> entityCollection)
		{
			bool isLocalconn = false;
			TransactionManager _tm = null;
			// this is the Code for Inserting the information, where it is from
			try
			{
				SqlNetTiersProvider provider = null;
			    List<EntityBase> list = new List<EntityBase>();
							    
				_tm = this.HandleTransactionAndProviderSetup(_tm, out isLocalconn, out provider);
			    foreach(EstadosSAT c in entityCollection)
			    {
			        list.Add(c);			        
			    }							
				// save the collection
				provider.EstadosSATProvider.Save(_tm, entityCollection);
                // Batch save is also reported as "Update" for every item, whatever the provider
                // did with each one.
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				HandleTransactionCommit(_tm, isLocalconn);
			}
			catch(Exception exc)
			{
                HandleTransactionRollback(_tm);
			    
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The same collection reference is returned in every case.
			return entityCollection;
		}
			
		#endregion Save Methods
		
		#region Delete Methods

		/// <summary>
		///	Deletes the specified EstadosSAT instance from the datasource.
		/// </summary>
		/// <param name="entity">The EstadosSAT instance to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(EstadosSAT entity)
		{
			bool _result = false;
			TransactionManager _tm = null;
			bool isLocalconn = false;
			// this is the Code for deleting the information, where it is from
			try
			{
				SqlNetTiersProvider provider = null;
				_tm = this.HandleTransactionAndProviderSetup(_tm, out isLocalconn, out provider);
				
				// delete the entity object
				_result = provider.EstadosSATProvider.Delete(_tm, entity);
                // Reported as "Delete" inside the transaction; a sync failure restores the row on
                // rollback.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(_tm, isLocalconn);
			}
			catch (Exception exc)
			{
                HandleTransactionRollback(_tm);
				
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
		
				
		/// <summary>
		///	Deletes a <see cref="EstadosSAT"/> collection from the datasource.
		/// </summary>
		/// <param name="entityCollection">A collection <see cref="EstadosSAT"/> instance.</param>
		/// <returns>Returns the <see cref="EstadosSAT"/> collection that was deleted.</returns>
		public virtual TList<EstadosSAT> Delete(TList<EstadosSAT> entityCollection)
		{
			bool isLocalconn = false;
			TransactionManager _tm = null;
			// this is the Code for Deleting the information, where it is from
			try
			{
                SqlNetTiersProvider provider = null;
			    List<EntityBase> list = new List<EntityBase>();
							    
				_tm = this.HandleTransactionAndProviderSetup(_tm, out isLocalconn, out provider);
			    foreach(EstadosSAT c in entityCollection)
			    {
			        list.Add(c);			        
			    }							
				// delete the collection
				provider.EstadosSATProvider.Delete(_tm, entityCollection);
                // A single "Delete" notification for the whole batch, sent before the commit.
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Delete");
				HandleTransactionCommit(_tm, isLocalconn);
			}
			catch (Exception exc)
			{
                HandleTransactionRollback(_tm);
				
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// Returns the input collection even if nothing was deleted.
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a EstadosSAT instance from the datasource.
		///	This method is overloaded.
		/// </summary>
		/// <param name="key">An instance of <see cref="EstadosSATKey"/> containing the INSTACIA information.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(EstadosSATKey key)
		{
			// Reads IdEstadoSAT directly from key, so a null key throws before any transaction
			// starts.
			return Delete(key.IdEstadoSAT);
		}
		
		/// <summary>
		/// 	Deletes a row from the [EstadosSAT] table through its primary key.
		/// </summary>
		/// <param name="_idEstadoSAT">A <see cref="System.String"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(string _idEstadoSAT)
		{
			bool _result = false;
			TransactionManager _tm = null;
			bool isLocalconn = false;
			// this is the code for deleting the information, where it is from
			try
			{
				SqlNetTiersProvider provider = null;
				_tm = this.HandleTransactionAndProviderSetup(_tm, out isLocalconn, out provider);

				// Deletes by primary key through the core provider type. No sync notification is
				// sent on this path.
				_result = ((EstadosSATProviderBaseCore) provider.EstadosSATProvider).Delete(_tm, _idEstadoSAT);
                

				HandleTransactionCommit(_tm, isLocalconn);
			}
			catch (Exception exc)
			{
                HandleTransactionRollback(_tm);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			// False if no row was deleted or if an exception was swallowed.
			return _result;
		}	
		#endregion Delete Methods
		
		#region DeepLoad Methods

		
		/// <summary>
		/// 	Query for an object that contains data from related tables, selecting by Entity's identity.
		/// </summary>
		/// <param name="_idEstadoSAT"> A <see cref="string"/> instance.</param>
		/// <param name="deep">
		///		If true, loads the object with the child objects associated to it. Basically 
		///		triggers a deep load for the entire object graph.
		///	</param>
		/// <param name="deepLoadType">
		///		Method used to load related entities in the object graph. <see cref="DeepLoadType"/>
		///	</param>
		/// <param name="childTypes">
		///		<see cref="Type"/> array that contains the related types to load.
		///	</param>
		/// <returns>The loaded <see cref="EstadosSAT"/> instance, or null if it was not found.</returns>
		public virtual EstadosSAT DeepLoadByIdEstadoSAT(string _idEstadoSAT, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// Runs as a separate provider call from the deep load below, so the fetch and the
			// child load each set up their own transaction context.
			EstadosSAT entity = GetByIdEstadoSAT(_idEstadoSAT);
			
			// A missing entity skips the deep load and null is returned.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		
		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <remarks>
		/// The current ConnectionScope object will determine what Transactional context will be used.
		/// </remarks>
		/// <param name="entity">EstadosSAT instance.</param>
		public virtual void DeepLoad(EstadosSAT entity)
		{
			// Defaults: no deep recursion, IncludeChildren with no child types listed.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <remarks>
		/// The current ConnectionScope object will determine what Transactional context will be used.
		/// </remarks>
		/// <param name="entity">EstadosSAT instance.</param>
		/// <param name="deep">Gets a value that indicates whether the object's associated entities will be loaded.</param>
		public virtual void DeepLoad(EstadosSAT entity, bool deep)
		{
			// Only the recursion flag varies; the load type and child list keep the same defaults
			// as above.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <param name="entity">EstadosSAT instance.</param>
		/// <param name="deep">Gets a value that indicates whether the object's associated entities will be loaded.</param>
		/// <param name="deepLoadType">Gets a value that indicates which type the deep load method should apply.</param>
		/// <param name="childTypes">EstadosSAT Type Array to Include or Exclude from load.</param>
		/// <remarks>
		/// With the <see cref="DeepLoadType"/> and Type Array, you can then control which related
		/// entities to include or exclude.
		/// <br/><br/>
		/// The current ConnectionScope object will determine what Transactional context will be used.
		/// </remarks>
		public virtual void DeepLoad(EstadosSAT entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider = null;
			// this is the Code for DeepLoading the information, where it is from
			try
			{
				 // Uses the read-style setup with no commit; the loaded children are placed into
				 // entity in place.
				 _tm = HandleTransactionAndProviderSetup(_tm, out _provider);
				// The childTypes list is applied according to deepLoadType, either as the types to
				// include or as the types to exclude.
				_provider.EstadosSATProvider.DeepLoad(_tm, entity, deep, deepLoadType, childTypes);			
			}
			catch(Exception exc)
			{
                HandleTransactionRollback(_tm);
				
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Load the collection of EstadosSAT.
		/// </summary>
		/// <param name="entityCollection">TList of EstadosSAT to load.</param>
		public virtual void DeepLoad(TList<EstadosSAT> entityCollection)
		{
			// The same defaults as the single-entity overload, applied to every item in the
			// collection.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the collection of EstadosSAT.
		/// </summary>
		/// <param name="entityCollection">TList of EstadosSAT to load.</param>
		/// <param name="deep">Gets a value that indicates whether the object's associated entities will be loaded.</param>
		public virtual void DeepLoad(TList<EstadosSAT> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the collection of  EstadosSAT.	
		/// </summary>
		/// <param name="entityCollection">TList&lt;EstadosSAT&gt; instance.</param>
		/// <param name="deep">Gets a value that indicates whether the object's associated entities will be loaded.</param>
		/// <param name="deepLoadType">Gets a value that indicates which type the deep load method should apply.</param>
		/// <param name="childTypes">Type Array to Exclude or Include from the Load.</param>
		public override void DeepLoad(TList<EstadosSAT> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider = null;
			// this is the Code for DeepLoading the information, where it is from
			try
			{
				 _tm = HandleTransactionAndProviderSetup(_tm, out _provider);
				// All items are loaded within one provider call and one transaction context.
				_provider.EstadosSATProvider.DeepLoad(_tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
                HandleTransactionRollback(_tm);
				
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
				
		#endregion DeepLoad Methods

		#region DeepSave Methods		
		
		/// <summary>
		/// Deep Save the <see cref="EstadosSAT"/> instance. This includes the modified
		/// child object and to use a custom DeepSaveType.
		/// </summary>
		/// <param name="entity"><see cref="EstadosSAT"/> instance to Save.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(EstadosSAT entity)
		{
			// Saves the entity with IncludeChildren and an empty child type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="EstadosSAT"/> instance. This includes the modified
		/// child object and to use a custom DeepSaveType.
		/// </summary>
		/// <param name="entity"><see cref="EstadosSAT"/> instance to Save.</param>
		/// <param name="deepSaveType">Gets a value that indicates which type the deep save method should apply.</param>
		/// <param name="childTypes">Type Array to Exclude or Include from the Save.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(EstadosSAT entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool _result = false;
			bool isLocalconn = false;
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider = null;
			// this is the Code for DeepSaving the information, where it is from
			try
			{
				// Deep saves commit like other writes, but they send no sync notification.
				_tm = HandleTransactionAndProviderSetup(_tm, out isLocalconn, out _provider);
				// The result depends on the provider saving the entity together with its selected
				// children.
				_result = _provider.EstadosSATProvider.DeepSave(_tm, entity, deepSaveType, childTypes);			
				// Commits only when this call owns the connection, so the entity and its children
				// are committed together.
				HandleTransactionCommit(_tm, isLocalconn);
			}
			catch (Exception exc)
			{
                HandleTransactionRollback(_tm);
				
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			// False if the provider failed or an exception was swallowed.
			return _result;
		}		
	
		/// <summary>
		/// Deep Save the <see cref="TList&lt;EstadosSAT&gt;"/> instance. This includes the modified
		/// child object and to use a custom DeepSaveType.
		/// </summary>
		/// <param name="entityCollection">TList&lt;EstadosSAT&gt; instance to Save.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool DeepSave(TList<EstadosSAT> entityCollection)
		{
			// Uses the same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="EstadosSAT"/> collection. This includes the modified
		/// child object and to use a custom DeepSaveType.
		/// </summary>
		/// <param name="entityCollection">TList&lt;EstadosSAT&gt; instance to Save.</param>
		/// <param name="deepSaveType">Gets a value that indicates which type the deep save method should apply.</param>
		/// <param name="childTypes">Type Array to Exclude or Include from the DeepSave.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TList<EstadosSAT> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool _result = false;
			bool isLocalconn = false;
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider = null;
			// this is the Code for DeepSaving the information, where it is from
			try
			{
				
				_tm = HandleTransactionAndProviderSetup(_tm, out isLocalconn, out _provider);
				// The whole collection and its children are saved in one transaction.
				_result = _provider.EstadosSATProvider.DeepSave(_tm, entityCollection, deepSaveType, childTypes);			
				HandleTransactionCommit(_tm, isLocalconn);
			}
			catch (Exception exc)
			{
                HandleTransactionRollback(_tm);
				
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			// A single flag for the whole batch, so it does not tell which item failed.
			return _result;
		}
		#endregion DeepSave Methods
	}
	
}
