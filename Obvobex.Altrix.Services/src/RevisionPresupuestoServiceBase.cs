using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///	The base service implementation for the <see cref="RevisionPresupuesto"/> entity. Provides additional methods to extend the default <see cref="EntityBase"/> implementation.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class RevisionPresupuestoServiceBase : ServiceBase<RevisionPresupuesto, RevisionPresupuestoKey>, IEntityServiceModel
	{		
	
		/// <summary>
		/// Creates a new <see cref="RevisionPresupuesto"/> instance using the supplied parameter values.
		/// </summary>
		/// <param name="_idPresupuesto">Id Presupuesto (to be formatted as such)</param>
		/// <param name="_nombre">Nombre</param>
		/// <param name="_fechaAlta">Fecha Alta</param>
		/// <param name="_revision">Revision</param>
        /// <returns>A new <see cref="RevisionPresupuesto"/> instance.</returns>
    	public static RevisionPresupuesto CreateRevisionPresupuesto(System.Int64 _idPresupuesto, System.String _nombre, System.DateTime _fechaAlta, System.String _revision)
    	{
            
        	RevisionPresupuesto newRevisionPresupuesto = new RevisionPresupuesto();
			newRevisionPresupuesto.IdPresupuesto = _idPresupuesto;
			newRevisionPresupuesto.Nombre = _nombre;
			newRevisionPresupuesto.FechaAlta = _fechaAlta;
			newRevisionPresupuesto.Revision = _revision;
        	return newRevisionPresupuesto;
    	}
		
	#region Extended methods
		/// <summary>
        /// Select records from the underlying provider based on an AND filter on '_idPresupuesto'.
        /// </summary>
        /// <param name="_idPresupuesto"></param>
        /// <returns>Returns a typesafe collection of <c>RevisionPresupuesto</c> objects.</returns>
		public virtual TList<RevisionPresupuesto> GetByIdPresupuesto(System.Int64 _idPresupuesto)
		{
			// Stays null when the lookup fails and the exception policy swallows the error, so
			// callers must handle a null result.
			TList<RevisionPresupuesto> _revisionPresupuesto = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;

			try 
			{
				// No transaction manager is passed in, so the helper supplies one and the provider
				// that every call below uses.
				transactionManager = HandleTransactionAndProviderSetup(null, out dataProvider);

				// The provider result is copied into a new TList so the caller gets a typed
				// collection.
				_revisionPresupuesto = new TList<RevisionPresupuesto>( dataProvider.RevisionPresupuestoProvider.GetByIdPresupuesto( transactionManager,  _idPresupuesto ));
			}
			catch(Exception _ex) 
			{
				// Every failure path rolls back first. DomainUtil.HandleException then decides
				// from layerExceptionPolicy whether the error is rethrown or swallowed.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// Returns null when the error was swallowed. A successful lookup with no matches
			// returns the collection from the provider instead.
			return _revisionPresupuesto;
		}

		#endregion

		#region Get By Index Methods
		
		/// <summary>
        /// Returns an instance of <c>RevisionPresupuesto</c> for the specified key.
        /// </summary>
        /// <param name="key"><c>RevisionPresupuestoKey</c> instance that specifies unique search criteria.</param>
        /// <returns>An instance of <c>RevisionPresupuesto</c>.</returns> 
		public override RevisionPresupuesto Get(RevisionPresupuestoKey key)
		{
			// A null key throws here before any transaction is set up, because the key is
			// dereferenced at once.
			return GetByIdRevisionPresupuesto(key.IdRevisionPresupuesto);
		}
				
		/// <summary>
        /// Returns an instance of <c>RevisionPresupuesto</c> for the specified _idRevisionPresupuesto.
        /// </summary>
		/// <param name="_idRevisionPresupuesto"></param>
        /// <returns>Returns an instance of <c>RevisionPresupuesto</c>.</returns>		
		public virtual RevisionPresupuesto GetByIdRevisionPresupuesto(System.Int64 _idRevisionPresupuesto)
		{
			// Null means either "no record with this id" or "the error was swallowed by policy".
			RevisionPresupuesto retValue = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out dataProvider);

				// A missing row gives a null entity rather than an exception.
				retValue = dataProvider.RevisionPresupuestoProvider.GetByIdRevisionPresupuesto( transactionManager,  _idRevisionPresupuesto );
			}
			catch(Exception _ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex,  layerExceptionPolicy))
					throw;
			}

			return retValue;
		}
		
		/// <summary>
        /// Returns a <c>RevisionPresupuesto</c> based on its unique index.
		/// </summary>
        /// <param name="_idPresupuesto">Id Presupuesto (to be formatted as such)</param>
        /// <param name="_revision">Revision</param>
        /// <returns>Returns a <c>RevisionPresupuesto</c> object based on its index.</returns>     
		public virtual RevisionPresupuesto GetByIdPresupuestoRevision(System.Int64 _idPresupuesto, System.String _revision)
		{
			// Null means no record matched the unique index on IdPresupuesto plus Revision, or the
			// error was swallowed.
			RevisionPresupuesto retValue = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;

			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out dataProvider);

				// The pair of IdPresupuesto and Revision identifies at most one record, so a
				// single entity or null comes back.
				retValue = dataProvider.RevisionPresupuestoProvider.GetByIdPresupuestoRevision(transactionManager, _idPresupuesto, _revision);
			}
			catch(Exception _ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex,  layerExceptionPolicy))
					throw;
			}
			return retValue;
		}
				
		#endregion
		#region IEntityServiceModel Members
		
		/// <summary>
		/// Gets all records from the underlying provider.
		/// </summary>
		/// <remarks>This method is used only when <see cref="RevisionPresupuestoServiceBase"/> is created through ServiceBroker construct.</remarks>
		/// <returns>The collection of all records.</returns>
		public IList Get()
		{
			// Runs through the overridden GetAll, so it shares its transaction and exception
			// handling. It can return null when an error is swallowed.
			return GetAll();
		}
		
		/// <summary>
		/// Creates a new <see cref="RevisionPresupuesto"/> instance through the application service.
		/// </summary>
		/// <remarks>This method is used only when <see cref="RevisionPresupuestoServiceBase"/> is created through ServiceBroker construct.</remarks>
		/// <returns>A new instance of the <see cref="Model.RevisionPresupuesto"/> class.</returns>
        public virtual object Add()
        {
        	// The entity is built by the application service rather than with new, so any setup
        	// AppService.Create applies is included.
        	return AppService.Create<RevisionPresupuesto>();
        }
		
		/// <summary>
		/// Saves the provided entity.
		/// </summary>
		/// <remarks>This method is used only when <see cref="RevisionPresupuestoServiceBase"/> is created through ServiceBroker construct.</remarks>
		/// <param name="entity">A new instance of the <see cref="RevisionPresupuesto"/> class.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything other than a RevisionPresupuesto.
			// A null entity passes the cast and reaches Save as null.
			this.Save((RevisionPresupuesto) entity);
		}
		
		/// <summary>
		/// Deletes a specified <see cref="RevisionPresupuesto"/> instance.
		/// </summary>
		/// <remarks>This method is used only when <see cref="RevisionPresupuestoServiceBase"/> is created through ServiceBroker construct.</remarks>
		/// <param name="entity">A new instance of the <see cref="RevisionPresupuesto"/> class.</param>
		public bool DeleteEntity(object entity)
		{
			// The same cast rule as SaveEntity applies. Deletion goes through the entity overload,
			// which also reports a "Delete" to the sync service.
			return this.Delete((RevisionPresupuesto) entity);
		}
		
		/// <summary>
		/// Cancels the provided entity if applied, no validation is run.
		/// </summary>
		/// <param name="entity">The entity object to cancel.</param>
		public virtual void Cancel(object entity)
		{
			// No validation or persistence happens here; only the instance is cancelled through
			// AppService.
			AppService.CancelInstance(entity);
		}
				
		/// <summary>
		/// Gets the entity by its primary key.
		/// </summary>
		/// <remarks>This method is used only when <see cref="RevisionPresupuestoServiceBase"/> is created through ServiceBroker construct.</remarks>
		/// <param name="key">The primary key of the entity.</param>
		/// <returns>An instance of the <see cref="Model.RevisionPresupuesto"/> class.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null rather than an exception.
			if (null == key)	return null;
																// Only a boxed Int64 takes this branch. A boxed
																// Int32 such as 42 is not Int64, so it falls through
																// to the text parse below.
																if (key is Int64)
				{
					return GetByIdRevisionPresupuesto((Int64) key);
				}
				
				else
				{
					Int64 _tmp1;
					// Other key types are parsed from their ToString text. An int 42 or the string
					// "42" both become 42L. Text such as "abc" or a value beyond the Int64 range
					// fails the parse, and the method returns null.
					if (Int64.TryParse(key.ToString(), out _tmp1))
						return GetByIdRevisionPresupuesto(_tmp1);
				}

			// Reached only when the key could not be turned into an Int64.
			return null;
		}

		/// <summary>
		/// Calls the <see cref="Find(IFilterParameterCollection, String)"/> method.
		/// </summary>
		/// <param name="whereClause">The custom filter in ANSI-SQL format.</param>
		/// <param name="orderBy">This is optional</param>
		/// <returns>A collection of <see cref="Model.RevisionPresupuesto"/> objects.</returns>
		public IList Search(string whereClause, string orderBy)
		{
		    // The where clause is used as the filter expression as it is. Order is optional, and
		    // null leaves ordering to the provider.
		    SqlFilterParameterCollection _filter = new SqlFilterParameterCollection();
		    _filter.FilterExpression = whereClause;
			// The result comes back as IList. Find(string) relies on this being a
			// TList<RevisionPresupuesto> for its cast.
			return Find(_filter, orderBy);
		}
		
		#region Service Model
		/// <summary>
		/// Gets the associated Entity object to this service.
		/// </summary>
		/// <returns>Returns the type of the inherited service generic parameter type.</returns>
		public Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.RevisionPresupuesto);
		}
		#endregion
		#endregion
		#region Overrides methods
		
		/// <summary>
		/// Gets all <c>RevisionPresupuesto</c> objects.
		/// </summary>
		/// <returns>A collection of <c>RevisionPresupuesto</c> objects.</returns>
		public override Obvobex.Altrix.Model.TList<RevisionPresupuesto> GetAll()
		{
			// Stays null if the query fails and the policy swallows the exception.
			Obvobex.Altrix.Model.TList<RevisionPresupuesto> retTList = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out dataProvider);
				
				// The full table is read in one call, with no paging.
				retTList = dataProvider.RevisionPresupuestoProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc,layerExceptionPolicy))
					throw;
			}
			return retTList;
		}
		
		#region Find Methods
		
        /// <summary>
        /// Gets All <c>RevisionPresupuesto</c> objects By a specified filter.
        /// For e.g. Find("IdPresupuesto='Value'"), Find("Name='Value' AND Address='Value1'").
        /// </summary>
        /// <param name="whereClause">The search criteria based on filter options.</param>
		/// <remarks>To produce a filter expression or SQL-like filter, follow this
		/// link http://msdn.microsoft.com/en-us/library/system.data.datacolumn.expression.aspx</remarks>
        /// <returns>Returns a collection of <c>RevisionPresupuesto</c> objects based on the filter.</returns>
		public virtual TList<RevisionPresupuesto> Find(string whereClause)
		{
			// The "as" cast gives null rather than throwing when Search returns null or a
			// different list type.
			return Search(whereClause, null) as TList<RevisionPresupuesto>;
		}
		
		/// <summary>
        /// Gets All <c>RevisionPresupuesto</c> objects By a specified filter.
        /// For e.g. Find("IdPresupuesto='Value'"), Find("Name='Value' AND Address='Value1'").
        /// </summary>
        /// <param name="parameters">The Filter parameters.</param>
        /// <returns>Returns a collection of <c>RevisionPresupuesto</c> objects based on the filter.</returns>
		public virtual TList<RevisionPresupuesto> Find(IFilterParameterCollection parameters)
		{			
			// The cast to string picks the two-argument overload instead of calling itself, with
			// no ordering applied.
			return Find(parameters, null as string);	
		}

		/// <summary>
        /// Gets All <c>RevisionPresupuesto</c> objects By a specified filter, order and page settings.
        /// For e.g. Find("IdPresupuesto='Value'"), Find("Name='Value' AND Address='Value1'").
        /// </summary>
        /// <param name="parameters">The Filter parameters.</param>
        /// <param name="orderBy">The order. For e.g. would be "LastName ASC"</param>
        /// <returns>Returns a collection of <c>RevisionPresupuesto</c> objects based on the filter.</returns>
		public virtual TList<RevisionPresupuesto> Find(IFilterParameterCollection parameters, string orderBy)
		{	
			TransactionManager transactionManager = null;
			TList<RevisionPresupuesto> retValue = null;

			SqlNetTiersProvider dataProvider;

			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out dataProvider);

				// The provider applies both the filter and the order in one query inside the
				// managed transaction.
				retValue = dataProvider.RevisionPresupuestoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception _ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return retValue;
		}
		#endregion
		

		#region Insert Methods

		/// <summary>
        /// Inserts a <c>RevisionPresupuesto</c> instance.
        /// </summary>
        /// <param name="entity">The entity instance.</param>
		/// <returns>A boolean indicating if operation is successful.</returns>
		public override bool Insert(RevisionPresupuesto entity)
		{
			// Stays false when the insert fails and the error is swallowed by policy.
			bool returnResult = false;
			bool mustCommitTransaction = false;
			TransactionManager transactionManager = null;
		    
			SqlNetTiersProvider dataProvider;
			try 
			{
				// mustCommitTransaction is set only when this call opened the transaction. When an
				// outer transaction is already running, the commit below is left to its owner.
				transactionManager = HandleTransactionAndProviderSetup(null,out mustCommitTransaction, out dataProvider);
				
				returnResult = dataProvider.RevisionPresupuestoProvider.Insert(transactionManager, entity);
				// Sync is reported before the commit and inside the try, so an exception thrown by
				// the sync service rolls the insert back. When no ISyncService is registered, the
				// null-conditional call skips reporting and the insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// The commit comes after both the write and the sync report, so both are done
				// before anything is committed.
				HandleTransactionCommit(transactionManager, mustCommitTransaction);
			}
			catch(Exception _ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// Returns the provider's result, or false when the error was swallowed.
			return returnResult;
		}
		
		/// <summary>
        /// Inserts a list of <c>RevisionPresupuesto</c> instances.
        /// </summary>
        /// <param name="entityCollection">list of <c>RevisionPresupuesto</c> instances to insert.</param>
		/// <returns>The inserted <c>RevisionPresupuesto</c> list.</returns>
  		public virtual TList<RevisionPresupuesto> Insert(TList<RevisionPresupuesto> entityCollection)
		{
			// It holds the "must commit" flag from the setup helper, not the outcome of the
			// insert.
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out isSuccess, out dataProvider);
				
				// The entities are copied into a list of EntityBase, the element type the batch
				// Sync overload takes. An empty collection gives an empty list, which is still
				// reported.
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					syncEntities.Add(entity);
				}
				// All inserts share one transaction, so a failure on any item rolls the whole
				// batch back when this call owns the transaction.
				dataProvider.RevisionPresupuestoProvider.Insert(transactionManager,entityCollection);
				// One sync call covers the whole batch, and it comes before the commit, so a sync
				// failure undoes every insert.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Insert");
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch(Exception _ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The same collection is returned even when the insert failed and the error was
			// swallowed, so the return value does not show success.
			return entityCollection;
		}

		#endregion
		

		#region Update Methods

		/// <summary>
        /// Updates an instance of <c>RevisionPresupuesto</c> in the datasource.
        /// </summary>
        /// <param name="entity">The entity instance to update. It must be a valid entity instance.</param>
        /// <remarks>After calling this method, any pending changes made to this instance are
        /// cancelled from the underlying datasource.</remarks>
		/// <returns>A boolean indicating if operation is successful.</returns>  			
		public override bool Update(RevisionPresupuesto entity)
		{
			bool returnResult = false;
			bool mustCommitTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try 
			{
				// The commit flag has the same meaning as in Insert: commit only when this call
				// started the transaction.
				transactionManager = HandleTransactionAndProviderSetup(null, out mustCommitTransaction, out dataProvider);
				returnResult = dataProvider.RevisionPresupuestoProvider.Update(transactionManager, entity);
				// Reported before the commit, so a sync failure rolls back the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, mustCommitTransaction);
			}
			catch(Exception _ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// Returns false when the error was swallowed by policy.
			return returnResult;
		}
		
		/// <summary>
        /// Updates a list of <c>RevisionPresupuesto</c> instances in the datasource.
        /// </summary>
        /// <param name="entityCollection">list of <c>RevisionPresupuesto</c> instances to update.</param>
		/// <returns>A TList of <c>RevisionPresupuesto</c> instances actually updated in the datasource.</returns>  
		public virtual TList<RevisionPresupuesto> Update(TList<RevisionPresupuesto> entityCollection)
		{
			// It holds the "must commit" flag from the setup helper, not whether the update
			// worked.
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out isSuccess, out dataProvider);
				// The list is built before the provider call, so each entity passed in is
				// reported, whatever the provider does with it.
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					syncEntities.Add(entity);
				}
				dataProvider.RevisionPresupuestoProvider.Update(transactionManager,entityCollection);
				// One "Update" report covers the whole batch, and it comes before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch(Exception _ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The input collection is always returned. It does not confirm which rows the provider
			// actually changed.
			return entityCollection;
		}
		#endregion
				
				#region Save Methods

		/// <summary>
        /// Saves an instance of <c>RevisionPresupuesto</c> in the datasource.
        /// If the instance doesn't exist then it gets added, otherwise it gets updated.		
        /// </summary>
        /// <param name="entity">The entity instance to save. It must be a valid entity instance.</param>
        /// <remarks>After calling this method, any pending changes made to this instance are
        /// cancelled from the underlying datasource.</remarks>
		/// <returns>The saved <c>RevisionPresupuesto</c> instance.</returns>
		public override RevisionPresupuesto Save(RevisionPresupuesto entity)
		{
			bool mustCommitTransaction = false;
			TransactionManager transactionManager = null;
		    
			SqlNetTiersProvider dataProvider;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out mustCommitTransaction, out dataProvider);
				
				// The provider decides whether to insert or update from the entity's own state.
				dataProvider.RevisionPresupuestoProvider.Save(transactionManager, entity);
				// Reported as "Update" whichever way the provider saved it, before the commit, so
				// a sync failure rolls the save back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, mustCommitTransaction);
			}
			catch(Exception _ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The same entity instance is returned, with whatever state the provider left on it.
			return entity;
		}
		
        /// <summary>
        /// Saves a list of <c>RevisionPresupuesto</c> instances in the datasource.
        /// </summary>
        /// <param name="entityCollection">The list of <c>RevisionPresupuesto</c> instances to save.</param>
		/// <returns>The saved <c>RevisionPresupuesto</c> list.</returns>  
  		public virtual TList<RevisionPresupuesto> Save(TList<RevisionPresupuesto> entityCollection)
		{		
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;

			try 
			{
				// It holds the "must commit" flag from the setup helper.
				transactionManager = HandleTransactionAndProviderSetup(null, out isSuccess, out dataProvider);
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					syncEntities.Add(entity);
				}
				// A mix of new and changed entities is saved in one transaction.
				dataProvider.RevisionPresupuestoProvider.Save(transactionManager, entityCollection);
				// The whole batch is reported as "Update", even for entities the provider
				// inserted.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch(Exception _ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The input collection is returned even when the save failed and the error was
			// swallowed.
			return entityCollection;
		}
		
		#endregion
		
				
		#region Delete Methods

		/// <summary>
		/// Deletes an instance of <c>RevisionPresupuesto</c> based on the specified entity object.
		/// </summary>
		/// <param name="entity"><c>RevisionPresupuesto</c> instance entity to delete.</param>
		/// <returns>Returns <c>true</c> if the deletion action is successful.</returns>
		public override bool Delete(RevisionPresupuesto entity)
		{
			bool returnResult = false;
			bool mustCommitTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null,  out mustCommitTransaction, out dataProvider);
				// The provider result shows whether the delete took effect. It stays false when
				// the error is swallowed.
				returnResult = dataProvider.RevisionPresupuestoProvider.Delete(transactionManager, entity);
				// Reported as "Delete" before the commit, so a sync failure keeps the row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, mustCommitTransaction);
			}
			catch(Exception _ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return returnResult;
		}
		
		/// <summary>
		/// Deletes a list of <c>RevisionPresupuesto</c> instances.
		/// </summary>
		/// <param name="entityCollection">List of <c>RevisionPresupuesto</c> instance to delete.</param>
		/// <returns>The list of <c>RevisionPresupuesto</c> instances passed in.</returns>
		public virtual TList<RevisionPresupuesto> Delete(TList<RevisionPresupuesto> entityCollection)
		{
			// The commit flag is true only when this call opened the transaction.
			bool mustCommitTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;

			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out mustCommitTransaction, out dataProvider);
				// The entities are gathered before the provider delete, so they can still be
				// reported after their rows are gone.
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					syncEntities.Add(entity);
				}
				dataProvider.RevisionPresupuestoProvider.Delete(transactionManager, entityCollection);
				// One "Delete" report for the batch, made before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Delete");
				HandleTransactionCommit(transactionManager, mustCommitTransaction);
			}
			catch(Exception _ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The input collection is returned whether or not the deletes worked.
			return entityCollection;
		}

        /// <summary>
        /// Deletes an instance based on the specified key data parameters.
        /// </summary>
        /// <param name="key"><c>RevisionPresupuestoKey</c> containing the primary key values of the specified entity to delete.</param>
        /// <returns>Returns <c>true</c> if the deletion action is successful.</returns>
        /// <remarks>This method calls the <see cref="Delete(System.Int64)"/> method with the key's primary key value.</remarks>
        public bool Delete(RevisionPresupuestoKey key)
        {
			// A null key throws when it is dereferenced here.
			return Delete(key.IdRevisionPresupuesto);
		}

		/// <summary>
		/// Deletes an instance of <c>RevisionPresupuesto</c> based on the specified unique key(s).
		/// </summary>
		/// <returns>Returns <c>true</c> if the deletion action is successful.</returns>
				public virtual bool Delete(System.Int64 _idRevisionPresupuesto)
		{
			// Stays false when the delete fails and the error is swallowed.
			bool returnResult = false;
			bool mustCommitTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null,out mustCommitTransaction, out dataProvider);
				
				// Only the id is given, so no entity is at hand for this path. No sync report is
				// made, unlike the entity overloads.
				returnResult = dataProvider.RevisionPresupuestoProvider.Delete(transactionManager, _idRevisionPresupuesto);
					
HandleTransactionCommit(transactionManager, mustCommitTransaction);
			}
			catch(Exception _ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return returnResult;
		}
		#endregion

	#region DeepLoad Methods

		#region DeepLoad By Index
	
		/// <summary>
		/// Load an entity based on identity strategy
		/// </summary>
		/// <param name="_idRevisionPresupuesto"></param>
		/// <param name="deep">indicates if objects should be deep loaded</param>
		/// <param name="deepLoadType">Type of deep load method that will be used when loading property collections.</param>
		/// <param name="childTypes">Child Types</param>
		/// <remarks>This method internally calls the provider implementation.</remarks>
		public virtual RevisionPresupuesto DeepLoadByIdRevisionPresupuesto(System.Int64 _idRevisionPresupuesto, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This reads the ambient connection scope. The value is not used in the rest of the
			// method.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
            
			// The lookup runs in its own managed transaction before the deep load starts.
			RevisionPresupuesto entity = GetByIdRevisionPresupuesto(_idRevisionPresupuesto);
			// When no record matches, the deep load is skipped and null is returned.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		/// <summary>
		/// Load an entity based on identity strategy
		/// </summary>
		/// <param name="_idPresupuesto">Id Presupuesto (to be formatted as such)</param>
		/// <param name="_revision">Revision</param>
		/// <param name="deep">indicates if objects should be deep loaded</param>
		/// <param name="deepLoadType">Type of deep load method that will be used when loading property collections.</param>
		/// <param name="childTypes">Child Types</param>
		/// <remarks>This method internally calls the provider implementation.</remarks>
		public virtual RevisionPresupuesto DeepLoadByIdPresupuestoRevision(System.Int64 _idPresupuesto, System.String _revision, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The same ambient transaction check applies here, and its value is not used either.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
            
			// The record is found through the unique index on IdPresupuesto plus Revision.
			RevisionPresupuesto entity = GetByIdPresupuestoRevision(_idPresupuesto, _revision);
			// No match means null, with no deep load.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		#endregion
		
		#region DeepLoad - CollectionItems
		
		/// <summary>
		/// Deep Loads the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public virtual void DeepLoad(RevisionPresupuesto entity)
		{
			// The defaults are a shallow load that includes children, with no child-type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">Leaving <see cref="DeepLoad(RevisionPresupuesto, bool)"/> on the default setting deep = false, 
		/// only two levels of serialization are in effect. Setting deep = true will cause deeper levels of the object hierarchy 
		/// to be serialized. This should be used only when necessary since performance drops significantly when a deeper serialization level occurs.</param>
		public virtual void DeepLoad(RevisionPresupuesto entity, bool deep)
		{
			// Only the depth is chosen by the caller. Children are still included and not filtered
			// by type.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Loads the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">Leaving <see cref="DeepLoad(RevisionPresupuesto, bool)"/> on the default setting deep = false, 
		/// only two levels of serialization are in effect. Setting deep = true will cause deeper levels of the object hierarchy 
		/// to be serialized. This should be used only when necessary since performance drops significantly when a deeper serialization level occurs.</param>
		/// <param name="deepLoadType">Type of deep load method that will be used when loading property collections. </param>
		/// <param name="childTypes">Type of Property Collection to Load</param>
		/// <remarks>This method internally calls the provider implementation.</remarks>
		public virtual void DeepLoad(RevisionPresupuesto entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;

            try
            {
				// This is a read, so no commit flag is requested and the transaction is never
				// committed here.
				transactionManager = HandleTransactionAndProviderSetup(null, out dataProvider);
				// The entity passed in is filled in place, and nothing is returned.
				dataProvider.RevisionPresupuestoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
			catch(Exception _ex) 
			{
				// On failure, the entity may be left partly loaded if the policy swallows the
				// error.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		
		}
		
		/// <summary>
		/// Deep Loads the specified collection.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to deep load.</param>
		public virtual void DeepLoad(TList<RevisionPresupuesto> entityCollection)
		{
			// The collection defaults match the single-entity overload: shallow, children
			// included, no type filter.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified collection.
        /// </summary>
        /// <param name="entityCollection">The collection of entities to deep load.</param>
		/// <param name="deep">Leaving <see cref="DeepLoad(TList{RevisionPresupuesto}, bool)"/> on the default setting deep = false, 
		/// only two levels of serialization are in effect. Setting deep = true will cause deeper levels of the object hierarchy 
		/// to be serialized. This should be used only when necessary since performance drops significantly when a deeper serialization level occurs.</param>
		public virtual void DeepLoad(TList<RevisionPresupuesto> entityCollection, bool deep)
		{
			// Only the depth is chosen by the caller. Children are included and not filtered by
			// type.
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
       	/// <summary>
        /// Deep Loads the specified collection based on the specified items to load.
        /// </summary>
        /// <param name="entityCollection">The collection of entities to deep load.</param>
		/// <param name="deep">Leaving <see cref="DeepLoad(TList{RevisionPresupuesto}, bool, Obvobex.Altrix.Data.DeepLoadType, Type[])"/> on the default setting deep = false, 
		/// only two levels of serialization are in effect. Setting deep = true will cause deeper levels of the object hierarchy 
		/// to be serialized. This should be used only when necessary since performance drops significantly when a deeper serialization level occurs.</param>
		/// <param name="deepLoadType">Type of deep load method that will be used when loading property collections. </param>
		/// <param name="childTypes">Type of Property Collection to Load</param>
		/// <remarks>This method internally calls the provider implementation.</remarks>
		public override void DeepLoad(TList<RevisionPresupuesto> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;

            try
            {
				// A read-only setup, as in the single-entity DeepLoad, with no commit.
				transactionManager = HandleTransactionAndProviderSetup(null, out dataProvider);
				// Every entity in the collection is filled in place in one provider call.
				dataProvider.RevisionPresupuestoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
			catch(Exception _ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		#endregion
	
		#region DeepSave Methods
		/// <summary>
		/// Deep Save RevisionPresupuesto children.
		/// </summary>
		/// <param name="entity">The entity</param>
		public override bool DeepSave(RevisionPresupuesto entity)
		{
			// The defaults save children with no child-type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save RevisionPresupuesto children.
		/// </summary>
		/// <param name="entity">The entity</param>
		/// <param name="deepSaveType">Specifies the object <see cref="DeepSaveType"/> to use when performing a <see cref="DeepSave(RevisionPresupuesto, DeepSaveType, Type[])"/> is set to IncludeChildren</param>
		/// <param name="childTypes">Specifies which objects to include when performing a <see cref="DeepSave(RevisionPresupuesto, DeepSaveType, Type[])"/> is set to IncludeChildren</param>
		/// <returns>Whether or not the Deep Save succeeded</returns>
		/// <remarks>This method internally calls the provider implementation.</remarks>
		public override bool DeepSave(RevisionPresupuesto entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool returnResult = false;
			bool mustCommitTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try 
			{
				// The commit flag is true only when this call opened the transaction.
				transactionManager = HandleTransactionAndProviderSetup(null, out mustCommitTransaction, out dataProvider);
				// Unlike Insert, Update and Save, no sync report is made for a deep save.
				returnResult = dataProvider.RevisionPresupuestoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The entity and its children are committed together, so a failure on any child
				// rolls back the whole graph.
				HandleTransactionCommit(transactionManager, mustCommitTransaction);
			}
			catch(Exception _ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			// Returns false when the deep save failed and the error was swallowed.
			return returnResult;
		}
		
		/// <summary>
		/// Deep Saves the specified entity collection.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		public virtual bool DeepSave(TList<RevisionPresupuesto> entityCollection)
		{
			// The collection default saves children with no child-type filter.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the specified entity collection.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <param name="deepSaveType">Specifies the object <see cref="DeepSaveType"/> to use when performing a <see cref="DeepSave(TList{RevisionPresupuesto}, DeepSaveType, Type[])"/> is set to IncludeChildren</param>
		/// <param name="childTypes">Specifies which objects to include when performing a <see cref="DeepSave(TList{RevisionPresupuesto}, DeepSaveType, Type[])"/> is set to IncludeChildren</param>
		/// <remarks>This method internally calls the provider implementation.</remarks>
		public override bool DeepSave(TList<RevisionPresupuesto> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool mustCommitTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null,  out mustCommitTransaction, out dataProvider);
				// All graphs in the collection are saved in one transaction, with no sync report.
				returnResult = dataProvider.RevisionPresupuestoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, mustCommitTransaction);
			}
			catch(Exception _ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// Returns the provider's result, or false when the error was swallowed.
			return returnResult;
		}
		
		#endregion
		#endregion
	} // end class RevisionPresupuestoServiceBase
} // end namespace
