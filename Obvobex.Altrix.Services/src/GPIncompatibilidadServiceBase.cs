using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The underlying service base class service layer object for <c>GPIncompatibilidadService</c>.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class GPIncompatibilidadServiceBase : ServiceBase<GPIncompatibilidad, GPIncompatibilidadKey>, IEntityServiceModel
	{
		#region Standard Constructor - Initializes with default connection string
		/// <summary>
		/// Initializes a new instance of the GPIncompatibilidadServiceBase class.
		/// </summary>
		public GPIncompatibilidadServiceBase() : base() { }
		#endregion

		#region Generated static Create method for GPIncompatibilidad
		/// <summary>
		/// Only sets the four identifier fields; it neither validates nor persists the new object.
		/// </summary>
		public static GPIncompatibilidad CreateGPIncompatibilidad(int _idIncompatibilidad, int _idNodePrevious, int _idTipoIncompatibilidad, int _idNodeNext)
		{	
			GPIncompatibilidad newGPIncompatibilidad = new GPIncompatibilidad();
			newGPIncompatibilidad.IdIncompatibilidad = _idIncompatibilidad;
			newGPIncompatibilidad.IdNodePrevious = _idNodePrevious;
			newGPIncompatibilidad.IdTipoIncompatibilidad = _idTipoIncompatibilidad;
			newGPIncompatibilidad.IdNodeNext = _idNodeNext;
			return newGPIncompatibilidad;
		}
		#endregion

		#region GetByIdTipoIncompatibilidad
	
		/// <summary>
		///		Retrieves a collection of GPIncompatibilidad objects from the datasource via its key.
		///	</summary>
		/// <remarks>
		/// <para> Retrieves a row or collection of rows from the table <c>[GPIncompatibilidad]</c>
		///	that match the <c>IdTipoIncompatibilidad</c> key.</para>
		///	</remarks>
		/// <param name="_idTipoIncompatibilidad"></param>
		/// <returns> A <see cref="TList&lt;GPIncompatibilidad&gt;"/>class that contains the records.</returns>
		public virtual TList<GPIncompatibilidad> GetByIdTipoIncompatibilidad(int _idTipoIncompatibilidad)
		{
			// Stays null if the exception policy swallows an error, so callers may get null
			// instead of an exception.
			TList<GPIncompatibilidad> retVal = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider myProvider = null;
			
			try
			{
				// Passes null, so the helper decides whether to join an ambient transaction or
				// open a new one.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out myProvider);

				// The provider result is wrapped in a new TList, so the caller gets its own list
				// instance.
				retVal = new TList<GPIncompatibilidad>(myProvider.GPIncompatibilidadProvider.GetByIdTipoIncompatibilidad(transactionManager, _idTipoIncompatibilidad));
			}
			catch(Exception exc)
			{
				// Rolls back before the exception policy runs, so nothing partial remains even
				// when the error is swallowed.
				HandleTransactionRollback(transactionManager);
				// Rethrows only when the policy says so; otherwise execution falls through and the
				// null result is returned.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;	
			}
			
			return retVal;
		}
		#endregion
		
		#region GetByIdNodePrevious
	
		/// <summary>
		///		Retrieves a collection of GPIncompatibilidad objects from the datasource via its key.
		///	</summary>
		/// <remarks>
		/// <para> Retrieves a row or collection of rows from the table <c>[GPIncompatibilidad]</c>
		///	that match the <c>IdNodePrevious</c> key.</para>
		///	</remarks>
		/// <param name="_idNodePrevious"></param>
		/// <returns> A <see cref="TList&lt;GPIncompatibilidad&gt;"/>class that contains the records.</returns>
		public virtual TList<GPIncompatibilidad> GetByIdNodePrevious(int _idNodePrevious)
		{
			// Stays null if the exception policy swallows an error.
			TList<GPIncompatibilidad> retVal = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider myProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out myProvider);

				// Same lookup as GetByIdTipoIncompatibilidad, filtered by the IdNodePrevious
				// column instead.
				retVal = new TList<GPIncompatibilidad>(myProvider.GPIncompatibilidadProvider.GetByIdNodePrevious(transactionManager, _idNodePrevious));
			}
			catch(Exception exc)
			{
				// Rolls back before the policy decides whether to rethrow.
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;	
			}
			
			return retVal;
		}
		#endregion
		
		#region GetByIdNodeNext
	
		/// <summary>
		///		Retrieves a collection of GPIncompatibilidad objects from the datasource via its key.
		///	</summary>
		/// <remarks>
		/// <para> Retrieves a row or collection of rows from the table <c>[GPIncompatibilidad]</c>
		///	that match the <c>IdNodeNext</c> key.</para>
		///	</remarks>
		/// <param name="_idNodeNext"></param>
		/// <returns> A <see cref="TList&lt;GPIncompatibilidad&gt;"/>class that contains the records.</returns>
		public virtual TList<GPIncompatibilidad> GetByIdNodeNext(int _idNodeNext)
		{
			// Stays null if the exception policy swallows an error.
			TList<GPIncompatibilidad> retVal = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider myProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out myProvider);

				// Filters by IdNodeNext; results are wrapped in a new TList like the other
				// lookups.
				retVal = new TList<GPIncompatibilidad>(myProvider.GPIncompatibilidadProvider.GetByIdNodeNext(transactionManager, _idNodeNext));
			}
			catch(Exception exc)
			{
				// Rolls back before the policy decides whether to rethrow.
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;	
			}
			
			return retVal;
		}
		#endregion
		
		#region Get by Index Functions
		
		/// <summary>
		/// 	Gets a GPIncompatibilidad record from the <c>GPIncompatibilidad</c> table that matches the specified primary key value.
		/// </summary>
		/// <remarks>
		/// 	Succeeds only if a pimary key is defined for the table.
		/// </remarks>
		/// <param name="key">PrimaryKey domain object specifying the record to retrieve.</param>
		/// <returns>An instance of the <c>GPIncompatibilidad</c> class that corresponds to the specified primary key values.</returns>
		public override GPIncompatibilidad Get(GPIncompatibilidadKey key)
		{
			// The key holds only IdIncompatibilidad, so this is the same as a lookup by that id.
			return GetByIdIncompatibilidad(key.IdIncompatibilidad);
		}
		
		/// <summary>
		///		Gets a GPIncompatibilidad record from the datasource via a key.
		///	</summary>
		/// <param name="_idIncompatibilidad"></param>
		/// <returns> A <see cref="GPIncompatibilidad"/> class.</returns>
		public virtual GPIncompatibilidad GetByIdIncompatibilidad(int _idIncompatibilidad)
		{
			// Null when no row matches, and also when an error is swallowed by the exception
			// policy.
			GPIncompatibilidad entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider myProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out myProvider);

				entity = myProvider.GPIncompatibilidadProvider.GetByIdIncompatibilidad(transactionManager, _idIncompatibilidad);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return entity;
		}
		#endregion
		
		#region Get with IEntityServiceModel methods
		/// <summary>
		/// Satisfies IEntityServiceModel by returning every row as an untyped list.
		/// </summary>
		public System.Collections.IList Get()
        {
			return this.GetAll();
        }
        
		public virtual object Add()
		{
			// Only builds a new instance through AppService; nothing is written until SaveEntity
			// is called.
			return AppService.Create<GPIncompatibilidad>();
		}
		
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException if the object is not a GPIncompatibilidad.
			Save((GPIncompatibilidad)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			return Delete((GPIncompatibilidad)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Accepts an int, or anything whose ToString parses as an int; any other key yields null
		/// rather than an error.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
			{
				return null;
			} 
			else if (key is int)
			{
				return GetByIdIncompatibilidad( (int)key );
			}
			int convertedKey;
			
			// Covers keys that arrive as strings or other numeric types, for example "42" or 42L
			// both load id 42.
			if (int.TryParse(key.ToString(), out convertedKey))
			{
				return GetByIdIncompatibilidad(convertedKey);
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// The where clause is passed to the provider as a filter expression; its syntax follows
		/// that provider.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof(GPIncompatibilidad);
		}
		
		
		#endregion
	
		#region GetAll

        /// <summary>
        ///		Gets All GPIncompatibilidad objects.
        /// </summary>
        /// <returns>A <see cref="TList&lt;GPIncompatibilidad&gt;"/> class.</returns>
		public override TList<GPIncompatibilidad> GetAll()
		{
			TList<GPIncompatibilidad> retVal = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider myProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out myProvider);

				retVal = myProvider.GPIncompatibilidadProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		#endregion

		#region Find Methods

        /// <summary>
        ///		Finds GPIncompatibilidad objects using a SQL-92 filter expression.
        ///	</summary>
        /// <returns> A <see cref="TList&lt;GPIncompatibilidad&gt;"/> class.</returns>
        public virtual TList<GPIncompatibilidad> Find(string whereClause)
        {
			// The cast holds because Search returns the TList produced by Find.
			return (TList<GPIncompatibilidad>)Search(whereClause, null);
        }
        
		public virtual TList<GPIncompatibilidad> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the order to the provider.
			return Find(parameters, null);
		}
		

        /// <summary>
        ///		Finds GPIncompatibilidad objects using a SQL-92 filter expression.
        ///	</summary>
        /// <returns> A <see cref="TList&lt;GPIncompatibilidad&gt;"/> class.</returns>
        public virtual TList<GPIncompatibilidad> Find(IFilterParameterCollection parameters, string orderBy)
        {		
			
			TransactionManager transactionManager = null;
			TList<GPIncompatibilidad> retVal = null;
			SqlNetTiersProvider myProvider = null;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out myProvider);

				// A null result is possible if an error is swallowed by the exception policy.
				retVal = myProvider.GPIncompatibilidadProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}	
			
			return retVal;
        }
        #endregion
        
        #region Insert Methods

		///<summary>
		///	Insert a record into the datasource
		///	</summary>
		///	<returns> A bool value specifying the status, true if insert operation was successful or false if failed.</returns>
		public override bool Insert(GPIncompatibilidad entity)
		{
		    // Stays false if the exception policy swallows an error.
		    bool result = false;
			bool usingLocalTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider myProvider;
				// usingLocalTransaction tells the commit step whether this call opened the
				// transaction and so must commit it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out usingLocalTransaction, out myProvider);
				
				result = myProvider.GPIncompatibilidadProvider.Insert(transactionManager, entity);		
				// Sync runs before the commit, so an exception thrown by Sync rolls the insert
				// back. When no ISyncService is registered, the null-conditional call skips the
				// notification.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Insert");
				
				// Commits only a transaction this call opened; an outer caller's transaction is
				// left for that caller to commit.
				HandleTransactionCommit(transactionManager, usingLocalTransaction);
			}
			catch(Exception exc)
			{
				// Rolls back before the exception policy decides whether to rethrow.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;	
			}
			
			return result;
		}
		
		/// <summary>
		///		Insert a GPIncompatibilidad collection to the datasource with validation.
		/// </summary>
		/// <returns> A <see cref="TList&lt;GPIncompatibilidad&gt;"/> class.</returns>
		public virtual TList<GPIncompatibilidad> Insert(TList<GPIncompatibilidad> entityCollection)
		{
			bool usingLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider myProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out usingLocalTransaction, out myProvider);
				
				// The entities are copied into a List<EntityBase> because Sync takes that type,
				// not TList<GPIncompatibilidad>.
				var entityBaseList = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityBaseList.Add(entity);
				}

				// The provider's return value is ignored; the input collection is what this method
				// returns.
				myProvider.GPIncompatibilidadProvider.Insert(transactionManager, entityCollection);
				// One notification covers the whole batch and is sent before the commit, so a
				// failure in Sync rolls back every row.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityBaseList, "Insert");
									
				HandleTransactionCommit(transactionManager, usingLocalTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw ;	
			}
			
			// Returned even after a swallowed error, so a returned list does not prove the rows
			// were written.
			return entityCollection;
		}
		#endregion
 
		#region Update Methods

		///<summary>
		///	Update record in the datasource
		///	</summary>
		///	<returns> A bool value specifying the status, true if update operation was successful or false if failed.</returns>
		public override bool Update(GPIncompatibilidad entity)
		{
		    // Stays false if the exception policy swallows an error.
		    bool result = false;
			bool usingLocalTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider myProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out usingLocalTransaction, out myProvider);
				
				result = myProvider.GPIncompatibilidadProvider.Update(transactionManager, entity);			
				// Sync runs before the commit, so an exception in Sync undoes the update.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Update");
				
				// Commits only when this call opened the transaction.
				HandleTransactionCommit(transactionManager, usingLocalTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw ;
			}
			
			return result;
		}
		
		/// <summary>
		///		Update an existing GPIncompatibilidad collection to the datasource with validation.
		/// </summary>
		/// <returns> A <see cref="TList&lt;GPIncompatibilidad&gt;"/> class.</returns>
		public virtual TList<GPIncompatibilidad> Update(TList<GPIncompatibilidad> entityCollection)
		{
			bool usingLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider myProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out usingLocalTransaction, out myProvider);
				
				// The entities are copied into a List<EntityBase> to match the Sync signature.
				var entityBaseList = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityBaseList.Add(entity);
				}
				
				myProvider.GPIncompatibilidadProvider.Update(transactionManager, entityCollection);
				// The batch is reported in one call, before the commit.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityBaseList, "Update");
									
				HandleTransactionCommit(transactionManager, usingLocalTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw ;
			}
			
			// Returned even when an error was swallowed.
			return entityCollection;
		}
		#endregion

		#region Save Methods

		///<summary>
		///	Save a record into the datasource
		///	</summary>
		///	<returns>A <see cref="GPIncompatibilidad"/> class.</returns>
		public override GPIncompatibilidad Save(GPIncompatibilidad entity)
		{			
			bool usingLocalTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider myProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out usingLocalTransaction, out myProvider);
				
				// The provider decides between insert, update and delete from the entity's state.
				myProvider.GPIncompatibilidadProvider.Save(transactionManager, entity);
				
				// Always reported as "Update", even when Save ends up inserting or deleting the
				// row.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Update");
				
				// Commits only when this call opened the transaction.
				HandleTransactionCommit(transactionManager, usingLocalTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// Returns the same instance that was passed in; the provider may have changed its
			// state during Save.
			return entity;
		}
		
		///<summary>
		///	Save an existing GPIncompatibilidad collection to the datasource with validation.
		///	</summary>
		public virtual TList<GPIncompatibilidad> Save(TList<GPIncompatibilidad> entityCollection)
		{
			bool usingLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider myProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out usingLocalTransaction, out myProvider);
				
				// The entities are copied into a List<EntityBase> to match the Sync signature.
				var entityBaseList = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityBaseList.Add(entity);
				}
				
				myProvider.GPIncompatibilidadProvider.Save(transactionManager, entityCollection);
				// Reported as "Update" for the whole batch, whatever each entity's state was.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityBaseList, "Update");
									
				HandleTransactionCommit(transactionManager, usingLocalTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// Returned even when an error was swallowed.
			return entityCollection;
		}
		#endregion
	
		#region Delete Methods
		
		/// <summary>
		///		Deletes a <see cref="GPIncompatibilidad"/> object from the datasource based on <see cref="GPIncompatibilidad"/> instance
		/// </summary>
		/// <returns>Returns true if operation suceeded</returns>
		public override bool Delete(GPIncompatibilidad entity)
		{
			// Stays false if the exception policy swallows an error.
			bool result = false;
			bool usingLocalTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider myProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out usingLocalTransaction, out myProvider);
				
				result = myProvider.GPIncompatibilidadProvider.Delete(transactionManager, entity);
				// Sync runs before the commit, so a failure in Sync restores the deleted row.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Delete");
				
				HandleTransactionCommit(transactionManager, usingLocalTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw ;
			}
			
			return result;
		}


		/// <summary>
		///		Deletes a GPIncompatibilidad collection from the datasource with validation.
		/// </summary>
		/// <returns> A <see cref="TList&lt;GPIncompatibilidad&gt;"/> class.</returns>
		public virtual TList<GPIncompatibilidad> Delete(TList<GPIncompatibilidad> entityCollection)
		{
			bool usingLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider myProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out usingLocalTransaction, out myProvider);
				
				// The entities are captured before the delete so the notification can still name
				// each one.
				var entityBaseList = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityBaseList.Add(entity);
				}
				
				myProvider.GPIncompatibilidadProvider.Delete(transactionManager, entityCollection);
				// The whole batch is reported as "Delete" before the commit.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityBaseList, "Delete");
									
				HandleTransactionCommit(transactionManager, usingLocalTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw ;
			}
			
			// Returned even when an error was swallowed.
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a row from the <c>GPIncompatibilidad</c> table that matches the specified primary key.
		/// </summary>
		/// <param name="key">GPIncompatibilidadKey key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(GPIncompatibilidadKey key)
		{
			// Goes through the id overload, so no sync notification is sent for this delete.
			return Delete(key.IdIncompatibilidad);
		}
		
		/// <summary>
		/// 	Deletes a row from the <c>GPIncompatibilidad</c> table that matches the specified primary key.
		/// </summary>
		/// <param name="_idIncompatibilidad"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(int _idIncompatibilidad)
		{
			bool result = false;
			bool usingLocalTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider myProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out usingLocalTransaction, out myProvider);
				
				// Unlike the entity overloads, this path calls no ISyncService.
				result = myProvider.GPIncompatibilidadProvider.Delete(transactionManager, _idIncompatibilidad);
				HandleTransactionCommit(transactionManager, usingLocalTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;	
			}
			
			return result;
		}
		#endregion

        #region DeepLoad Methods
		
        public virtual GPIncompatibilidad DeepLoadByIdIncompatibilidad(int _idIncompatibilidad, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			// The value is read but not used; the load below opens its own transaction handling.
			bool isCurrentTransaction = ConnectionScope.Current.HasTransaction;
			// The load and the deep load run as two separate service calls, each with its own
			// transaction setup.
			GPIncompatibilidad entity = GetByIdIncompatibilidad(_idIncompatibilidad);
			
			// Skips the deep load when no row matches, so a missing id returns null rather than
			// throwing.
			if(entity != null)
                DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
        }
        
        /// <summary>
        ///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        ///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        ///	</summary>
        public virtual void DeepLoad(GPIncompatibilidad entity)
		{
			// Loads only the direct children: deep is false and no child types are listed.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
        ///		Deep Load the <see cref="IEntity"/> object with criteria based of the child 
        ///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        ///	</summary>
        public virtual void DeepLoad(GPIncompatibilidad entity, bool deep)
		{
			// deep selects recursive loading; there is still no child type filter.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
        ///		Deep Load the <see cref="IEntity"/> object with criteria based of the child 
        ///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        ///	</summary>
        public virtual void DeepLoad(GPIncompatibilidad entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			TransactionManager transactionManager = null;
            
			SqlNetTiersProvider myProvider;

            try
            {	
                // Read-only, so there is no commit step; the rollback in the catch only matters
                // when an error occurs.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out myProvider);
				
                myProvider.GPIncompatibilidadProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);							
            }
            catch(Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;				
            }
        }
	
        /// <summary>
        ///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        ///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        ///	</summary>
        public virtual void DeepLoad(TList<GPIncompatibilidad> entityCollection)
		{
			// Same defaults as the single-entity overload, applied to every entity in the
			// collection.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
        ///		Deep Load the <see cref="IEntity"/> object with criteria based of the child 
        ///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        ///	</summary>
        public virtual void DeepLoad(TList<GPIncompatibilidad> entityCollection, bool deep)
		{
			// deep selects recursive loading for every entity in the collection.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
        ///		Deep Load the entire hierarchy of child property collection objects.
        ///	</summary>
		/// <param name="entityCollection"><see cref="TList&lt;GPIncompatibilidad&gt;"/> instance.</param>
        /// <param name="deep">Boolean. True to deep load the child property collection objects; false otherwise. </param>
        /// <param name="deepLoadType">Type that is of <see cref="DeepLoadType"/></param>
        /// <param name="childTypes">Type <see cref="System.Type"/> Array that is to be included during deep load</param>
        public override void DeepLoad(TList<GPIncompatibilidad> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			TransactionManager transactionManager = null;
            
			SqlNetTiersProvider myProvider;

            try
            {	
                // Read-only, so there is no commit step.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out myProvider);
				
                myProvider.GPIncompatibilidadProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);							
            }
            catch(Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;				
            }
        }
        #endregion
        
       	#region DeepSave Methods

		///<summary>
		///	Deep Save the entire object graph of the GPIncompatibilidad instance object based on <see cref="DeepSaveType"/> graph traversing setting.
		///	</summary>
		///	<param name="entity"><see cref="GPIncompatibilidad"/> instance. </param>
		///	<returns>Returns true if operation was successful.</returns>
		public override bool DeepSave(GPIncompatibilidad entity)
		{
			// Saves the entity together with all of its children.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Save the entire object graph of the GPIncompatibilidad instance object based on <see cref="DeepSaveType"/> graph traversing setting.
		///	</summary>
		///	<param name="entity">T:Obvobex.Altrix.Model.GPIncompatibilidad instance</param>
		///	<param name="deepSaveType">Type that is of <see cref="DeepSaveType"/></param>
		///	<param name="childTypes">Type <see cref="System.Type"/> Array that is to be deep saved</param>
		///	<returns>Returns true if operation was successful.</returns>
		public override bool DeepSave(GPIncompatibilidad entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool usingLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider myProvider = null;

			try
			{
				// A deep save is not reported to ISyncService, unlike Insert, Update, Save and
				// Delete.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out usingLocalTransaction, out myProvider);
				
				result = myProvider.GPIncompatibilidadProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Commits only when this call opened the transaction.
				HandleTransactionCommit(transactionManager, usingLocalTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			// False either when the provider reports failure or when an error was swallowed.
			return result;
		}
	
		/// <summary>
		///	Saves a <see cref="TList&lt;GPIncompatibilidad&gt;"/> instance and all of its related child instances.
		///	</summary>
		/// <param name="entityCollection"><see cref="TList&lt;GPIncompatibilidad&gt;"/> instance. </param>
		/// <returns>Returns true if operation was successful.</returns>
		public virtual bool DeepSave(TList<GPIncompatibilidad> entityCollection)
		{
			// Saves every entity together with all of its children.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Save the entire object graph of the T:Obvobex.Altrix.Model.GPIncompatibilidad instance object based on <see cref="DeepSaveType"/> graph traversing setting.
		///	</summary>
		///	<param name="entityCollection"><see cref="TList&lt;GPIncompatibilidad&gt;"/> instance</param>
		///	<param name="deepSaveType">Type that is of <see cref="DeepSaveType"/></param>
		/// <param name="childTypes">Type <see cref="System.Type"/> Array that is to be deep saved</param>
		///	<returns>Returns true if operation was successful.</returns>
		public override bool DeepSave(TList<GPIncompatibilidad> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool usingLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider myProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out usingLocalTransaction, out myProvider);
				
				// Runs in one transaction, so an error rolls back the entire graph; no sync
				// notification is sent.
				result = myProvider.GPIncompatibilidadProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, usingLocalTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// False either when the provider reports failure or when an error was swallowed.
			return result;
		}
		#endregion
	} // end class
} // end namespace
