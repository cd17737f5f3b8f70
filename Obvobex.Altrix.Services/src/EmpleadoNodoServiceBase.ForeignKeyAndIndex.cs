using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;		
using Obvobex.Altrix.Model;

namespace  Obvobex.Altrix.Services
{
	public partial class EmpleadoNodoServiceBase
	{
		#region GetAll methods

		/// <summary>
		/// 	Gets All Obvobex.Altrix.Model.EmpleadoNodo objects.
		/// </summary>
		public override TList<Obvobex.Altrix.Model.EmpleadoNodo> GetAll()
		{
			// _collection stays null when the provider call throws and the exception policy
			// swallows it, so callers must handle a null result.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EmpleadoNodo> _collection = null;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _outProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _outProvider);
				_collection = _outProvider.EmpleadoNodoProvider.GetAll(transactionManager);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return _collection;
		}

		#endregion
	
		#region Find Methods
		/// <summary>
		/// 	Finds records that match the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">Specifies the WHERE clause to filter the resulting set of records. Specifying an empty string will return all records.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.EmpleadoNodo objects.</returns>
		/// <remarks>
		/// 	<para>Operators must be capitalized (such as "AND" and "OR"), table and column names must be enclosed in brackets as necessary,
		///		and text strings must be enclosed in single quotation marks. For example: </para>
		/// 	<code>
		/// 		Find("([CategoryName] = 'Brie Cheese' OR [CategoryName] = 'Milk') AND [Picture] = NULL");
		/// 	</code>
		/// </remarks>
		public virtual TList<Obvobex.Altrix.Model.EmpleadoNodo> Find(string whereClause)
		{
			// Goes through Search, whose "as IList" can return null; the explicit cast then passes
			// that null on rather than throwing.
			return (TList<Obvobex.Altrix.Model.EmpleadoNodo>)Search(whereClause, null);
		}
		

		/// <summary>
		/// 	Finds records that match the specified criteria.
		/// </summary>
		/// <param name="parameters">The parameters for the select query. The allowable parameters are:
		///		<list type="bullet">
		///			<item>
		///				<term>WhereClause</term>
		///				<description>The text to append to the WHERE clause of your SQL query (please refrain from including the actual WHERE keyword in your string).</description>
		///			</item>
		///			<item>
		///				<term>OrderBy</term>
		///				<description>The text to append to the ORDER BY clause of your SQL query (please refrain from including the actual ORDER BY keywords in your string).</description>
		///			</item>
		///			<item>
		///				<term>StartIndex</term> 
		///				<description>The record index of the table to start the query from.</description>
		///			</item>
		///			<item>
		///				<term>PageSize</term>
		///				<description>The maximum number of records to return.</description>
		///			</item>
		///			<item>
		///				<term>StartRowNumber</term> 
		///				<description>The index of first record to start the query from in database query.</description>
		///			</item>
		///			<item>
		///				<term>EndIndex</term>
		///				<description>The maximum row index to return results for.</description>
		///			</item>
		///			<item>
		///				<term>From</term>
		///				<description>The text to append in FROM clause.</description>
		///			</item>
		///		</list>
		/// </param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.EmpleadoNodo objects.</returns>
		/// <remarks>
		/// 	<para>Operators must be capitalized (such as "AND" and "OR"), table and column names must be enclosed in brackets as necessary,
		///		and text strings must be enclosed in single quotation marks. For example: </para>
		/// 	<code>
		/// 		IList parameters;
		///			parameters.WhereClause = "([CategoryName] = 'Brie Cheese' OR [CategoryName] = 'Milk') AND [Picture] = NULL";
		///			parameters.OrderBy = "CategoryName ASC";
		///			TList&lt;EmpleadoNodo> entities = Find(parameters);
		/// 	</code>
		/// </remarks>
		public virtual TList<Obvobex.Altrix.Model.EmpleadoNodo> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			// A null order-by leaves the result order to the provider.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Finds records that match the specified criteria.
		/// </summary>
		/// <param name="parameters">The parameters for the select query.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the query results and determines whether the results are returned in ascending or descending order. Specifying an empty string will return the data unsorted.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.EmpleadoNodo objects.</returns>
		public virtual TList<Obvobex.Altrix.Model.EmpleadoNodo> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EmpleadoNodo> _collection = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _outProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _outProvider);
				_collection = _outProvider.EmpleadoNodoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _collection;
		}
		#endregion

		#region Insert methods

		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.EmpleadoNodo object.
		/// </summary>
		public override bool Insert(Obvobex.Altrix.Model.EmpleadoNodo entity)
		{			
			bool returnResult = false;
			bool enabledTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _outsqlProvider;
				// This overload reports through enabledTransaction whether the setup started the
				// transaction, so the commit below only finishes what this method opened.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out enabledTransaction, out _outsqlProvider);
				returnResult = _outsqlProvider.EmpleadoNodoProvider.Insert(transactionManager, entity);
				// Sync is reported after the provider write but before commit; if commit then
				// fails the rollback undoes the write while the sync call has already run. The
				// null-conditional call skips reporting when no ISyncService is registered.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// Commit comes last so that a failing insert or sync call rolls the whole
				// operation back.
				HandleTransactionCommit(transactionManager, enabledTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return returnResult;
		}
		
		/// <summary>
		///	Insert a collection of Obvobex.Altrix.Model.EmpleadoNodo objects.
		/// </summary>
		public virtual TList<Obvobex.Altrix.Model.EmpleadoNodo> Insert(TList<Obvobex.Altrix.Model.EmpleadoNodo> entityCollection)
		{			
			bool enabledTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _outsqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out enabledTransaction, out _outsqlProvider);
				// The entities are copied into a List of EntityBase because the sync service is
				// given that list rather than the typed collection.
				var entities = new List<EntityBase>();
				foreach(var entity in entityCollection)
					entities.Add(entity);
				// Copying happens before the insert, so the sync list holds the same entity
				// objects the provider then fills in.
				_outsqlProvider.EmpleadoNodoProvider.Insert(transactionManager, entityCollection);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager, enabledTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			// The input collection is returned even when the insert failed and the error was
			// swallowed.
			return entityCollection;
		}
		#endregion
	
		#region Update methods
	
		/// <summary>
		///	Updates an existing Obvobex.Altrix.Model.EmpleadoNodo object.
		/// </summary>
		public override bool Update(Obvobex.Altrix.Model.EmpleadoNodo entity)
		{
			bool returnResult = false;
			bool enabledTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _outsqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out enabledTransaction, out _outsqlProvider);
				// Update returns the provider result; false is also returned when an exception was
				// swallowed.
				returnResult = _outsqlProvider.EmpleadoNodoProvider.Update(transactionManager, entity);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, enabledTransaction);
							}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return returnResult;
		}
		
		/// <summary>
		///	This method will update a collection of Obvobex.Altrix.Model.EmpleadoNodo objects.
		/// </summary>
		public virtual TList<Obvobex.Altrix.Model.EmpleadoNodo> Update(TList<Obvobex.Altrix.Model.EmpleadoNodo> entityCollection)
		{
			bool enabledTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _outsqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out enabledTransaction, out _outsqlProvider);
				// Same copying as in the collection insert, so the sync service receives
				// EntityBase items.
				var entities = new List<EntityBase>();
				foreach(var entity in entityCollection)
					entities.Add(entity);
				_outsqlProvider.EmpleadoNodoProvider.Update(transactionManager, entityCollection);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, enabledTransaction);
							}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		/// <summary>
		///	Saves a Obvobex.Altrix.Model.EmpleadoNodo object using the underlying provider's Save method.
		/// </summary>
		public override Obvobex.Altrix.Model.EmpleadoNodo Save(Obvobex.Altrix.Model.EmpleadoNodo entity)
		{

			bool enabledTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _outsqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out enabledTransaction, out _outsqlProvider);
				// Save may insert or update depending on entity state, but the change is always
				// reported to sync as "Update".
				_outsqlProvider.EmpleadoNodoProvider.Save(transactionManager, entity);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, enabledTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			// The same entity object is returned whether or not the save succeeded.
			return entity;
		}		
    
		/// <summary>
		///	Save all changes to Obvobex.Altrix.Model.EmpleadoNodo collection using the underlying provider's Save methods.
		/// </summary>
		public virtual TList<Obvobex.Altrix.Model.EmpleadoNodo> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EmpleadoNodo> entityCollection)
		{
			bool enabledTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _outsqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out enabledTransaction, out _outsqlProvider);
				var entities = new List<EntityBase>();
				foreach(var entity in entityCollection)
					entities.Add(entity);
				_outsqlProvider.EmpleadoNodoProvider.Save(transactionManager, entityCollection);
				// As with the single Save, every saved item is reported as "Update", including new
				// ones.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, enabledTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		#endregion
	
		#region Delete methods
	
		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.EmpleadoNodo object.
		/// </summary>
		public override bool Delete(Obvobex.Altrix.Model.EmpleadoNodo entity)
		{
			bool returnResult = false;
			bool enabledTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _outsqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out enabledTransaction, out _outsqlProvider);
				// The entity passed in is both deleted and handed to the sync call afterwards.
				returnResult = _outsqlProvider.EmpleadoNodoProvider.Delete(transactionManager, entity);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, enabledTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return returnResult;
		}
		
		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.EmpleadoNodo collection.
		/// </summary>
		public virtual TList<Obvobex.Altrix.Model.EmpleadoNodo> Delete(TList<Obvobex.Altrix.Model.EmpleadoNodo> entityCollection)
		{
			bool enabledTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _outsqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out enabledTransaction, out _outsqlProvider);
				var entities = new List<EntityBase>();
				foreach(var entity in entityCollection)
					entities.Add(entity);
				_outsqlProvider.EmpleadoNodoProvider.Delete(transactionManager, entityCollection);
				// All entities are reported as deleted in one sync call after the provider delete.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Delete");
				HandleTransactionCommit(transactionManager, enabledTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.EmpleadoNodo object.
		/// </summary>
		public bool Delete(Obvobex.Altrix.Model.EmpleadoNodoKey key)
		{
			// Only IdEmpleadoNodo of the key is used.
			return Delete(key.IdEmpleadoNodo);
		}

		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.EmpleadoNodo object.
		/// </summary>
		/// <param name="_idEmpleadoNodo"></param>
		/// <remarks>This method is DataReference of Obvobex.Altrix.Data.Bases.EmpleadoNodoServiceBase class </remarks>
		public virtual bool Delete(System.Int32 _idEmpleadoNodo)
		{
			bool returnResult = false;
			bool enabledTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _outsqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out enabledTransaction, out _outsqlProvider);
				// Deleting by id sends no sync notification, unlike the entity-based Delete
				// overloads, so the sync service never hears of deletions made this way.
				returnResult = ((Obvobex.Altrix.Data.Bases.EmpleadoNodoProviderBaseCore)_outsqlProvider.EmpleadoNodoProvider).Delete(transactionManager, _idEmpleadoNodo);
				HandleTransactionCommit(transactionManager, enabledTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return returnResult;
		}
		#endregion
	} // end class
} // end namespace
