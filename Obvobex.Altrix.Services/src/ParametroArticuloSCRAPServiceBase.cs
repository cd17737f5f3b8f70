using System;
using System.Collections;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The data service class for the <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object.
	/// </summary>
	/// <remarks>
	///	The base class has 2 generics which are the entity type and the primary key type.
	/// </remarks>
	[DataObject, System.CLSCompliant(true)]
	public class ParametroArticuloSCRAPServiceBase : ServiceBase<ParametroArticuloSCRAP, ParametroArticuloSCRAPKey>, IEntityServiceModel
	{
		/// <summary>		
		///		Create a new ParametroArticuloSCRAP
		/// </summary>
		/// <returns>A new parametroArticuloSCRAP</returns>		
		public static ParametroArticuloSCRAP CreateParametroArticuloSCRAP(long _idParametroArticuloSCRAP,long _idParametroSCRAP,System.String _idArticulo,System.String _valorParametro)
		{		
			// Fields are only assigned here, so the entity comes back in whatever state the
			// constructor leaves it. Nothing here reaches the database or the sync service.
			ParametroArticuloSCRAP entity = new ParametroArticuloSCRAP();
			entity.IdParametroArticuloSCRAP = _idParametroArticuloSCRAP;
			entity.IdParametroSCRAP = _idParametroSCRAP;
			entity.IdArticulo = _idArticulo;
			entity.ValorParametro = _valorParametro;
			return entity;
		}
		
		/// <summary>
		///	Gets the <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> objects for the specified _idArticulo.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns></returns>	
		/// <remarks>returns a typed collection of ParametroArticuloSCRAP objects</remarks>
		public virtual TList<ParametroArticuloSCRAP> GetByIdArticulo(System.String _idArticulo)
		{
			TList<ParametroArticuloSCRAP> tmpRet = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out tmpSqlNetTiersProvider);										
				// The provider result is copied into a new TList, so callers own a list separate
				// from the one the provider returned.
				tmpRet = new TList<ParametroArticuloSCRAP>(tmpSqlNetTiersProvider.ParametroArticuloSCRAPProvider.GetByIdArticulo(tm, _idArticulo));
				
			}
			catch(Exception exc)
			{
				// Rollback runs before the exception policy is asked, so the transaction is
				// already undone whether or not the exception is rethrown.
				HandleTransactionRollback(tm);
				
				// A true result rethrows and keeps the original stack trace. A false result
				// swallows the exception and lets the method return its default value.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
				
			}
			
			return tmpRet;
					
		}
		
		/// <summary>
		///	Gets the <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> objects for the specified _idParametroSCRAP.
		/// </summary>
		/// <param name="_idParametroSCRAP"></param>
		/// <returns></returns>	
		/// <remarks>returns a typed collection of ParametroArticuloSCRAP objects</remarks>
		public virtual TList<ParametroArticuloSCRAP> GetByIdParametroSCRAP(System.Int64 _idParametroSCRAP)
		{
			TList<ParametroArticuloSCRAP> tmpRet = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out tmpSqlNetTiersProvider);										
				// The result is copied into a new TList, the same as the article lookup.
				tmpRet = new TList<ParametroArticuloSCRAP>(tmpSqlNetTiersProvider.ParametroArticuloSCRAPProvider.GetByIdParametroSCRAP(tm, _idParametroSCRAP));
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
				
			}
			
			return tmpRet;
					
		}

		/// <summary>
		///	Gets an instance of the <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object for the specified key.
		/// </summary>
		/// <param name="key">The unique identifier of the entity to retrieve.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object that matches the specified primary key.</returns>	
		public override ParametroArticuloSCRAP Get(ParametroArticuloSCRAPKey key)
		{
			// Only the single key field is used, so this is the same as calling
			// GetByIdParametroArticuloSCRAP directly.
			return GetByIdParametroArticuloSCRAP(key.IdParametroArticuloSCRAP);
		}
				
		/// <summary>
		///	Gets an instance of the <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object for the specified _idParametroArticuloSCRAP.
		/// </summary>
		/// <param name="_idParametroArticuloSCRAP"></param>
		/// <returns></returns>	
		public virtual ParametroArticuloSCRAP GetByIdParametroArticuloSCRAP(System.Int64 _idParametroArticuloSCRAP)
		{
			ParametroArticuloSCRAP tmpRet = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out tmpSqlNetTiersProvider);										
				// The provider result is returned as is, and it is null when the exception is
				// swallowed.
				tmpRet = tmpSqlNetTiersProvider.ParametroArticuloSCRAPProvider.GetByIdParametroArticuloSCRAP(tm, _idParametroArticuloSCRAP);
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
				
			}
			
			return tmpRet;
					
		}
#region IEntityServiceModel Interface
		/// <summary>
		/// This is the untyped entry point for IEntityServiceModel. It goes through GetAll, so it
		/// follows the same transaction and exception handling.
		/// </summary>
		public IList Get()
		{
			return this.GetAll();
		}

		public virtual object Add()
		{
			// Creation is left to AppService rather than to new, so the instance is made the way
			// that service sets it up.
			return AppService.Create<ParametroArticuloSCRAP>();
		}

		public void SaveEntity(Object entity)
		{
			// The cast throws InvalidCastException for any other type. That happens outside the
			// transaction and exception handling of Save.
			this.Save((ParametroArticuloSCRAP) entity);
		}

		public bool DeleteEntity(object entity)
		{
			// The cast throws the same way as in SaveEntity. A matching entity is deleted through
			// the single-entity Delete, so the delete is synced.
			return this.Delete((ParametroArticuloSCRAP) entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// This accepts a long, or anything whose ToString parses as a long. For example, the
		/// string "42" or the int 42 both load id 42.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null without touching the database.
			if (key == null) return null;

			// Already instance of
			if (key is System.Int64) return GetByIdParametroArticuloSCRAP((long) key);

			// This is reached for non-long keys such as int, decimal or string.
			long result;

			// Text that does not parse, or that falls outside the Int64 range, gives null instead
			// of throwing.
			if (Int64.TryParse(key.ToString(), out result))
			{
				return GetByIdParametroArticuloSCRAP(result);
			}

			return null;
		}

		/// <summary>
		/// The where clause is passed through as a raw filter expression. Only columns of this
		/// table may be used, and no joins.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;

			// The orderBy value may be null. Find(string) relies on this to get an unordered
			// result.
			return this.Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof (ParametroArticuloSCRAP);
		}

		#endregion

		#region GetAll
		
		/// <summary>
		///	Gets all instances of the <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object.
		/// </summary>
		/// <returns>A typed collection of ParametroArticuloSCRAP objects.</returns>
		public override TList<ParametroArticuloSCRAP> GetAll()
		{
			TList<ParametroArticuloSCRAP> tmpRet = null;
			
			// NetTiers TransactionManager handling
			TransactionManager tm = null;
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;
			try
			{
				// NetTiers TransactionManager handling
				tm = HandleTransactionAndProviderSetup(tm, out tmpSqlNetTiersProvider);										
				
				// The provider list is returned without copying, unlike the GetBy lookups above.
				tmpRet = tmpSqlNetTiersProvider.ParametroArticuloSCRAPProvider.GetAll(tm);
								
			}
			catch(Exception exc)
			{
				// NetTiers TransactionManager handling
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
				
			}
			return tmpRet;					
		}
		#endregion

		#region Find
		
		/// <summary>
		///		Returns a typed collection of <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> objects.
		/// </summary>
		/// <param name="whereClause">A SQL WHERE clause (Condition-Operator-Criteria) used to restrict the results from the Find method. It is only intended to filter the rows contained in the table (not the joined tables).</param>
		/// <returns>A typed collection of ParametroArticuloSCRAP objects that matches the condition specified in the <c>whereClause</c>.</returns>
		/// <remarks>You must build sql clauses manually. Make sure that you use only table column in your where clause (no join).</remarks>
		public virtual TList<ParametroArticuloSCRAP> Find(string whereClause)
		{
			// The cast holds because Search returns the TList from Find. Callers get null if Find
			// swallowed an exception.
			return (TList<ParametroArticuloSCRAP>) Search(whereClause, null);
		}

		/// <summary>
		///		Returns a typed collection of <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> objects.
		/// </summary>
		/// <param name="parameters">The SqlFilter to be used by the Find method (only parameters with no joined tables).</param>
		/// <returns>A collection of ParametroArticuloSCRAP objects that matches the condition specified in the <c>parameters </c>.</returns>
		/// <remarks>You must build sql clauses manually. Make sure that you use only table column in your where clause (no join).</remarks>
		public virtual TList<ParametroArticuloSCRAP> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
				
		/// <summary>
		///		Returns a typed collection of <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> objects.
		/// </summary>
		/// <param name="parameters">The SqlFilterParameterCollection to be used by the Find method (only parameters with no joined tables).</param>
		/// <param name="orderBy">An expression used to sort the values contained in the table.</param>		
		/// <returns>A typed collection of ParametroArticuloSCRAP objects that matches the condition specified in the <c>filter</c>.</returns>
		/// <remarks>You must build sql clauses manually. Make sure that you use only table column in your where clause (no join).</remarks>
		public virtual TList<ParametroArticuloSCRAP> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<ParametroArticuloSCRAP> tmpRet = null;

			SqlNetTiersProvider tmpSqlNetTiersProvider = null;
			
			try
			{
				// NetTiers TransactionManager handling
				tm = HandleTransactionAndProviderSetup(tm, out tmpSqlNetTiersProvider);
				

				// Both the filter and the sort are passed straight to the provider inside the
				// current transaction.
				tmpRet = tmpSqlNetTiersProvider.ParametroArticuloSCRAPProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception exc)
			{
				// NetTiers TransactionManager handling
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
			}
			
			return tmpRet;
		}
		#endregion
		
		#region Insert methods
		
		/// <summary>
		///		Inserts an <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object.
		/// </summary>
		/// <remarks>This method is used in a smart save context. 
		///		After the execution of the insert method, the original object is replaced by the one in the second position of the	return value</remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object to insert. </param>
		/// <returns>Returns a <see cref="System.Boolean"/> instance indicating the success of the operation.</returns>		
		public override bool Insert(ParametroArticuloSCRAP entity)
		{
			// This is set only by the provider. The return value is false only when an exception
			// is swallowed or the provider reports failure.
			bool ret;
			bool mustManageTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// NetTiers TransactionManager handling
				SqlNetTiersProvider tmpSqlNetTiersProvider = null;
				tm = HandleTransactionAndProviderSetup(tm, out mustManageTransaction, out tmpSqlNetTiersProvider);
																							
				// call the insert from the provider
				ret =  tmpSqlNetTiersProvider.ParametroArticuloSCRAPProvider.Insert(tm, entity);
				
				// Sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// NetTiers TransactionManager handling
				HandleTransactionCommit(tm, mustManageTransaction);
				
				return ret;
			}
			catch(Exception exc)
			{
				// NetTiers TransactionManager handling
				HandleTransactionRollback(tm);
				
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
				// This is reached only when the exception policy swallows the error, and the
				// insert has already been rolled back.
				return false;
			}
		}
		
		/// <summary>
		///		Inserts a collection <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> objects.
		/// </summary>
		/// <remarks>This method is used in a smart save context. 
		///		After the execution of the insert method, the original collection is replaced by the one in return value.</remarks>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> collection to insert.</param>
		/// <returns>The collection that was passed in.</returns>
		public virtual TList<ParametroArticuloSCRAP> Insert(TList<ParametroArticuloSCRAP> entityCollection)
		{

			bool mustManageTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// NetTiers TransactionManager handling
				SqlNetTiersProvider tmpSqlNetTiersProvider = null;
				tm = HandleTransactionAndProviderSetup(tm, out mustManageTransaction, out tmpSqlNetTiersProvider);
				
				// create a typed list
				List<EntityBase> list = new List<EntityBase>();
				
				foreach(ParametroArticuloSCRAP entity in entityCollection) 
				{
					list.Add(entity);
				}				
				
				// call the insert from the provider
				tmpSqlNetTiersProvider.ParametroArticuloSCRAPProvider.Insert(tm, entityCollection);
				
				// Sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Insert");
				
				// NetTiers TransactionManager handling
				HandleTransactionCommit(tm, mustManageTransaction);
				
				// The same collection instance comes back, and the provider may have changed it in
				// place.
				return entityCollection;
			}
			catch(Exception exc)
			{
				// NetTiers TransactionManager handling
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
				// The input collection is returned even after rollback, so callers cannot tell a
				// swallowed failure from success by the return value.
				return entityCollection;
			}
		}
		#endregion 
			
		#region Update Methods
		
		/// <summary>
		///		Updates an <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object.
		/// </summary>
		/// <remarks>This method is used in a smart save context. 
		///		After the execution of the update method, the original object is replaced by the one in the second position of the
		///		return value</remarks>
		/// <param name="entity"></param>
		/// <returns>Returns a <see cref="System.Boolean"/> instance indicating the success of the operation.</returns>
		public override bool Update(ParametroArticuloSCRAP entity)
		{
			bool ret;
			
			bool mustManageTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// NetTiers TransactionManager handling
				SqlNetTiersProvider tmpSqlNetTiersProvider = null;
				tm = HandleTransactionAndProviderSetup(tm, out mustManageTransaction, out tmpSqlNetTiersProvider);
																							
				// call the update from the provider
				ret = tmpSqlNetTiersProvider.ParametroArticuloSCRAPProvider.Update(tm, entity);
				
				// Sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				// NetTiers TransactionManager handling
				HandleTransactionCommit(tm, mustManageTransaction);
				
				return ret;
			}
			catch(Exception exc)
			{
				// NetTiers TransactionManager handling
				HandleTransactionRollback(tm);
				
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
				// A swallowed error returns false after rollback.
				return false;
			}
		}
		
		/// <summary>
		///		Updates a collection <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> objects.
		/// </summary>
		/// <remarks>This method is used in a smart save context. 
		///		After the execution of the update method, the original collection is replaced by the one in return value.</remarks>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> collection to update.</param>
		/// <returns>The collection that was passed in.</returns>
		public virtual TList<ParametroArticuloSCRAP> Update(TList<ParametroArticuloSCRAP> entityCollection)
		{

			bool mustManageTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// NetTiers TransactionManager handling
				SqlNetTiersProvider tmpSqlNetTiersProvider = null;
				tm = HandleTransactionAndProviderSetup(tm, out mustManageTransaction, out tmpSqlNetTiersProvider);
				
				// create a typed list
				List<EntityBase> list = new List<EntityBase>();
				
				foreach(ParametroArticuloSCRAP entity in entityCollection) 
				{
					list.Add(entity);
				}				
				
				// call the update from the provider
				tmpSqlNetTiersProvider.ParametroArticuloSCRAPProvider.Update(tm, entityCollection);
				
				// Sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				
				// NetTiers TransactionManager handling
				HandleTransactionCommit(tm, mustManageTransaction);
				
				return entityCollection;
			}
			catch(Exception exc)
			{
				// NetTiers TransactionManager handling
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
				return entityCollection;
			}
		}
		#endregion 
				
		#region Save methods
		
		/// <summary>
		///		Saves an <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object to insert or update.</param>
		/// <returns>The entity that was passed in.</returns>
		public override ParametroArticuloSCRAP Save(ParametroArticuloSCRAP entity)
		{
			bool mustManageTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// NetTiers TransactionManager handling
				SqlNetTiersProvider tmpSqlNetTiersProvider = null;
				tm = HandleTransactionAndProviderSetup(tm, out mustManageTransaction, out tmpSqlNetTiersProvider);
				
				// call the save method of the provider
				tmpSqlNetTiersProvider.ParametroArticuloSCRAPProvider.Save(tm, entity);
				
				// Sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				// NetTiers TransactionManager handling
				HandleTransactionCommit(tm, mustManageTransaction);
				
				return entity;
			}
			catch(Exception exc)
			{
				// NetTiers TransactionManager handling
				HandleTransactionRollback(tm);
				
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
				// The entity is returned even when the save was rolled back and the error
				// swallowed.
				return entity;
			}
		}
		
		/// <summary>
		///		Saves an <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> collection to insert or update.</param>
		/// <returns>The collection that was passed in.</returns>
		public virtual TList<ParametroArticuloSCRAP> Save(TList<ParametroArticuloSCRAP> entityCollection)
		{
			bool mustManageTransaction = false;
			
			TransactionManager tm = null;
	
			try
			{
				// NetTiers TransactionManager handling
				SqlNetTiersProvider tmpSqlNetTiersProvider = null;
				tm = HandleTransactionAndProviderSetup(tm, out mustManageTransaction, out tmpSqlNetTiersProvider);
								
				// create a typed list
				List<EntityBase> list = new List<EntityBase>();
				
				foreach(ParametroArticuloSCRAP entity in entityCollection) 
				{
					list.Add(entity);
				}				

				// call the save method of the provider
				tmpSqlNetTiersProvider.ParametroArticuloSCRAPProvider.Save(tm, entityCollection);
				
				// Sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				
				// NetTiers TransactionManager handling
				HandleTransactionCommit(tm, mustManageTransaction);
				
				return entityCollection;
			}
			catch(Exception exc)
			{
				// NetTiers TransactionManager handling
				HandleTransactionRollback(tm);
				
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
				return entityCollection;
			}
		}
		#endregion 
		
		#region Delete Methods
		
		/// <summary>
		///		Deletes an <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object from the database using its primary key.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object to delete.</param>
		/// <returns>Returns a <see cref="System.Boolean"/> instance indicating the success of the operation.</returns>
		public override bool Delete(ParametroArticuloSCRAP entity)
		{
			bool ret;
			
			bool mustManageTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// NetTiers TransactionManager handling
				SqlNetTiersProvider tmpSqlNetTiersProvider = null;
				tm = HandleTransactionAndProviderSetup(tm, out mustManageTransaction, out tmpSqlNetTiersProvider);
																							
				
				// call the delete method of the provider
				ret = tmpSqlNetTiersProvider.ParametroArticuloSCRAPProvider.Delete(tm, entity);
				
				// Sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				
				// NetTiers TransactionManager handling
				HandleTransactionCommit(tm, mustManageTransaction);
				
				return ret;
			}
			catch(Exception exc)
			{
				// NetTiers TransactionManager handling
				HandleTransactionRollback(tm);
				
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
				// A swallowed error returns false after rollback.
				return false;
			}
		}
		
		/// <summary>
		///		Deletes a collection <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> collection to delete.</param>
		/// <returns>The collection that was passed in.</returns>
		public virtual TList<ParametroArticuloSCRAP> Delete(TList<ParametroArticuloSCRAP> entityCollection)
		{
			bool mustManageTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// NetTiers TransactionManager handling
				SqlNetTiersProvider tmpSqlNetTiersProvider = null;
				tm = HandleTransactionAndProviderSetup(tm, out mustManageTransaction, out tmpSqlNetTiersProvider);
				
				// create a typed list
				List<EntityBase> list = new List<EntityBase>();
				
				// The copy is made before the delete, so the sync list holds the same instances
				// after the provider has handled them.
				foreach(ParametroArticuloSCRAP entity2 in entityCollection) 
				{
					list.Add(entity2);
				}				
				
				// call the delete method of the provider
				tmpSqlNetTiersProvider.ParametroArticuloSCRAPProvider.Delete(tm, entityCollection);
				
				// Sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Delete");
				
				// NetTiers TransactionManager handling
				HandleTransactionCommit(tm, mustManageTransaction);
				
				return entityCollection;
			}
			catch(Exception exc)
			{
				// NetTiers TransactionManager handling
				HandleTransactionRollback(tm);
				
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
				return entityCollection;
			}
		}
		
		/// <summary>
		///		Deletes an <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object from the database using its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the entity to delete.</param>
		/// <returns>Returns a <see cref="System.Boolean"/> instance indicating the success of the operation.</returns>
		public bool Delete(ParametroArticuloSCRAPKey key)
		{
			// This forwards to the delete by id, so it follows that method's path and not the
			// entity overload's.
			return Delete(key.IdParametroArticuloSCRAP);
		}
		
		/// <summary>
		///		Deletes an <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object from the database using the 
		///		primary key <c>_idParametroArticuloSCRAP</c>
		/// </summary>
		/// <param name="_idParametroArticuloSCRAP">The unique identifier of the entity to delete.</param>
		/// <returns>Returns a <see cref="System.Boolean"/> instance indicating the success of the operation.</returns>
		public virtual bool Delete(System.Int64 _idParametroArticuloSCRAP)
		{
			bool ret;

			bool mustManageTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// NetTiers TransactionManager handling
				SqlNetTiersProvider tmpSqlNetTiersProvider = null;
				tm = HandleTransactionAndProviderSetup(tm, out mustManageTransaction, out tmpSqlNetTiersProvider);
									
				// call delete from the provider
				ret = tmpSqlNetTiersProvider.ParametroArticuloSCRAPProvider.Delete(tm, _idParametroArticuloSCRAP);

				// NetTiers TransactionManager handling
				HandleTransactionCommit(tm, mustManageTransaction);
				
				return ret;
			}
			catch(Exception exc)
			{
				// NetTiers TransactionManager handling
				HandleTransactionRollback(tm);
				
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
				// A swallowed error returns false after rollback.
				return false;
			}
		}
		#endregion 
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object for the specified _idParametroArticuloSCRAP, with the option to specify the <c>DeepLoadType</c> and <c>childTypes</c>.
		/// </summary>
		/// <param name="_idParametroArticuloSCRAP"></param>
		/// <param name="deep">Boolean used to recursively deep load child objects.</param>
		/// <param name="deepLoadType">A <see cref="Obvobex.Altrix.Data.DeepLoadType"/> value.</param>
		/// <param name="childTypes">Types of Child objects that should be included or excluded from load, depending on deepLoadType</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object that was loaded.</returns>
		public virtual ParametroArticuloSCRAP DeepLoadByIdParametroArticuloSCRAP(System.Int64 _idParametroArticuloSCRAP, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool mustManageTransaction = !ConnectionScope.Current.HasTransaction;
			
			// The entity is loaded through its own call, separate from the DeepLoad call below.
			ParametroArticuloSCRAP entity = GetByIdParametroArticuloSCRAP(_idParametroArticuloSCRAP);
				
			// An unknown id, or a swallowed load error, returns null before any deep load is
			// tried.
			if (entity == null)
				return null;
			
				// The child data is filled in on the same instance that is returned.
				this.DeepLoad(entity, deep, deepLoadType, childTypes);			
			return entity;
		}
		#endregion
				
		#region DeepLoad Methods

		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object using the
		///		existing transaction if any.
		/// </summary>
		/// <param name="entity"></param>
		public virtual void DeepLoad(ParametroArticuloSCRAP entity)
		{
			// Passing no child types with IncludeChildren and deep false loads one level of
			// related data.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object using the
		///		existing transaction if any.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deep">Could the nested SubClasses be loaded too?</param>
		public virtual void DeepLoad(ParametroArticuloSCRAP entity, bool deep)
		{
			// With deep true the provider follows related objects recursively.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		#endregion
		
		#region DeepLoad
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object, with the option to specify the <c>DeepLoadType</c> and <c>childTypes</c>.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deep">Boolean used to recursively deep load child objects.</param>
		/// <param name="deepLoadType">A <see cref="Obvobex.Altrix.Data.DeepLoadType"/> value.</param>
		/// <param name="childTypes">Types of Child objects that should be included or excluded from load, depending on deepLoadType</param>
		public virtual void DeepLoad(ParametroArticuloSCRAP entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out tmpSqlNetTiersProvider);	
				
			    // The entity is filled in place. No transaction commit appears in this method.
			    tmpSqlNetTiersProvider.ParametroArticuloSCRAPProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				
				// When the error is swallowed the method returns normally, and the entity may be
				// only partly loaded.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
			}
		}

		/// <summary>
		/// Deep load the collection of <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object with multiple load options.
		/// </summary>
		/// <param name="entityCollection">Specified the collection to deep load.</param>
		public virtual void DeepLoad(TList<ParametroArticuloSCRAP> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep load the collection of <see cref="ParametroArticuloSCRAP"/> object with multiple load options.
		/// </summary>
		/// <param name="entityCollection">Specified the collection to deep load.</param>
		/// <param name="deep">Boolean used to deep load the child property types.</param>
		public virtual void DeepLoad(TList<ParametroArticuloSCRAP> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load the collection of <see cref="Obvobex.Altrix.Model.ParametroArticuloSCRAP"/> object with multiple load options.
		/// </summary>
		/// <param name="entityCollection">Specified the collection to deep load.</param>
		/// <param name="deep">Boolean used to deep load the child property types.</param>
		/// <param name="deepLoadType">A <see cref="Obvobex.Altrix.Data.DeepLoadType"/> value.</param>
		/// <param name="childTypes">Types of Child objects that should be included or excluded from load, depending on deepLoadType</param>
		public override void DeepLoad(TList<ParametroArticuloSCRAP> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{

			TransactionManager tm = null;
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out tmpSqlNetTiersProvider);						
	
				// The collection is filled in place, all inside one provider call.
				tmpSqlNetTiersProvider.ParametroArticuloSCRAPProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				
				// When the error is swallowed the method returns normally, and the collection may
				// be only partly loaded.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
			}
		}
		
		#endregion 
		
		#region DeepSave

		/// <summary>
		/// Saves all ParametroArticuloSCRAP objects to the database.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		/// <returns>A <see cref="System.Boolean"/> instance indicating the success of the operation.</returns>
		public override bool DeepSave(ParametroArticuloSCRAP entity)
		{
			// Passing no child types with IncludeChildren saves the entity together with its
			// related children.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Saves a ParametroArticuloSCRAP object and all of its descendant objects (using a specific DeepSaveType flag) with the option to specify the <c>DeepSaveType</c> and <c>childTypes</c>.
		/// </summary>
		/// <param name="entity">The <c>ParametroArticuloSCRAP</c> object to save.</param>
		/// <param name="deepSaveType">A <see cref="Obvobex.Altrix.Data.DeepSaveType"/> value.</param>
		/// <param name="childTypes">Types of Child objects that should be saved.</param>
		/// <returns>True if the operation succeed, False otherwise.</returns>
		public override bool DeepSave(ParametroArticuloSCRAP entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool ret;
			
			bool mustManageTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out mustManageTransaction, out tmpSqlNetTiersProvider);

				// The deep save makes no call to the sync service, so related changes saved here
				// are not reported to it.
				ret = tmpSqlNetTiersProvider.ParametroArticuloSCRAPProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				// NetTiers TransactionManager handling
				HandleTransactionCommit(tm, mustManageTransaction);
				
				return ret;
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
				// A swallowed error returns false after rollback, so nothing from the deep save is
				// kept.
				return false;				
			}

		}

		/// <summary>
		/// Saves all ParametroArticuloSCRAP objects to the database.
		/// </summary>
		/// <param name="entityCollection">The collection to save.</param>
		/// <returns>A <see cref="System.Boolean"/> instance indicating the success of the operation.</returns>
		public virtual bool DeepSave(TList<ParametroArticuloSCRAP> entityCollection)
		{
			// This uses the same defaults as the single-entity DeepSave.
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Saves all ParametroArticuloSCRAP objects to the database using a specific DeepSaveType flag.
		/// </summary>
		/// <param name="entityCollection">The collection to save.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> value.</param>
		/// <param name="childTypes">Types of Child objects that should be saved.</param>
		/// <returns>A <see cref="System.Boolean"/> instance indicating the success of the operation.</returns>
		public override bool DeepSave(TList<ParametroArticuloSCRAP> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool ret;
			bool mustManageTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider tmpSqlNetTiersProvider = null;
			

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out mustManageTransaction, out tmpSqlNetTiersProvider);					
				
				// The whole collection and its children are saved in one provider call inside a
				// single transaction.
				ret = tmpSqlNetTiersProvider.ParametroArticuloSCRAPProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				// NetTiers TransactionManager handling
				HandleTransactionCommit(tm, mustManageTransaction);
				
				return ret;
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
				// A swallowed error returns false after rollback of the whole collection.
				return false;			
			}

		}
		#endregion	
	} // end class
} // end namespace
