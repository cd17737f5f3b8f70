#region Using Directives
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Security.Permissions;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;

#endregion

namespace Obvobex.Altrix.Services
{
	#region FormulaEmpresaServiceBase
	/// <summary>
	/// This class is the base class for any service class that works against 
	/// the <see cref="Obvobex.Altrix.Model.FormulaEmpresa"/> object.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class FormulaEmpresaServiceBase : ServiceBase<FormulaEmpresa, FormulaEmpresaKey>, IEntityServiceModel
	{
        /// <summary>
		/// Create a parameterized instance of <see cref="FormulaEmpresa"/>
		 /// </summary>
		public static FormulaEmpresa CreateFormulaEmpresa(long _idSysFormula, String _idCliente, String _idFormula)
		{
			var _entity= new FormulaEmpresa();
			_entity.IdSysFormula = _idSysFormula;
			_entity.IdCliente = _idCliente;
			_entity.IdFormula = _idFormula;
		
			return _entity;
		}
		#region Convenience Method

		#region Query Methods

		#region GetByIdCliente
		/// <summary>
		/// Gets rows from the datasource based on the IX_FormulaEmpresa_2 index.
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a typed collection of FormulaEmpresa objects.</returns>
		public virtual TList<FormulaEmpresa> GetByIdCliente(String _idCliente)
		{
			// Stays null if the provider call throws and the exception policy does not rethrow, so
			// callers must handle a null list as well as an empty one.
			TList<FormulaEmpresa> _entity = null;
			TransactionManager transactionManager = null; SqlNetTiersProvider _provider = null;
			try
			{
				// The non-transactional overload is used for reads, so this method never commits;
				// it only rolls back on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// The provider result is copied into a new TList, so the returned list is a
				// separate collection object from the one the provider returned.
				_entity = new TList<FormulaEmpresa>(_provider.FormulaEmpresaProvider.GetByIdCliente(transactionManager, _idCliente));
			}	
			catch (Exception _ex)
			{
				// Rollback happens before the policy decides whether to rethrow, so an ambient
				// transaction is undone even when the exception is swallowed.
				HandleTransactionRollback(transactionManager);		
				// When the policy returns false the exception is swallowed and the method falls
				// through to return whatever was assigned, usually null.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;	
			}		
			return _entity;
		}
		#endregion
		
		#region GetByIdSysFormula
		/// <summary>
		/// Gets rows from the datasource based on the IX_FormulaEmpresa index.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a typed collection of FormulaEmpresa objects.</returns>
		public virtual TList<FormulaEmpresa> GetByIdSysFormula(long _idSysFormula)
		{
			// Null unless the provider call completes; a swallowed exception returns null rather
			// than an empty list.
			TList<FormulaEmpresa> _entity = null;
			TransactionManager transactionManager = null; SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Wrapped in a new TList in the same way as GetByIdCliente, so callers get their
				// own collection object.
				_entity = new TList<FormulaEmpresa>(_provider.FormulaEmpresaProvider.GetByIdSysFormula(transactionManager, _idSysFormula));
			}	
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);		
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;	
			}		
			return _entity;
		}
		#endregion
		
        ///<summary>
        /// Gets an item from the datasource using the key as search parameter.
        ///</summary>
        /// <param name="key">FormulaEmpresaKey Key.</param>
        /// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.FormulaEmpresa"/> class.</returns>
        public override FormulaEmpresa Get(FormulaEmpresaKey key)
        {
        	// The key supplies both parts of the composite primary key; a null key throws before
        	// any data access is attempted.
        	return GetByIdSysFormulaIdCliente(key.IdSysFormula, key.IdCliente);
        }
        
        /// <summary>
		/// Gets rows from the datasource based on the PK_FormulaEmpresa key.
		/// </summary>
		/// <param name="_idSysFormula"></param>			
		/// <param name="_idCliente"></param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.FormulaEmpresa"/>class.</returns>
        public virtual FormulaEmpresa GetByIdSysFormulaIdCliente(long _idSysFormula, String _idCliente)
		{
		
			// Null both when no row matches the composite key and when an exception is swallowed
			// by the policy, so a null result cannot tell the two apart.
			FormulaEmpresa _entity = null;
			TransactionManager transactionManager = null; SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Both parts of the key are needed; passing only the formula id is what
				// GetByIdSysFormula is for.
				_entity = _provider.FormulaEmpresaProvider.GetByIdSysFormulaIdCliente(transactionManager, _idSysFormula, _idCliente);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);		
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;	
			}
			return _entity;
		}
						
		/// <summary>
		/// This method wraps the 'GetAll' method.    
		/// </summary>
        public System.Collections.IList Get()
		{
			// Exposes GetAll through the non-generic IList for data-bound callers that use the
			// DataObject attribute.
			return GetAll();
		}

		#endregion
		
		#region Custom Methods
		
        /// <summary>
		/// Returns a new instance of FormulaEmpresa
		/// </summary>
		/// <returns>Returns a new object that can be accessed via <see cref="AppService.Create{T}()"/>.</returns>
        public virtual object Add()
        {
            // The new instance comes from AppService rather than CreateFormulaEmpresa, so no key
            // fields are set here.
            object dataToSend = AppService.Create<FormulaEmpresa>();
            return dataToSend;	
        }
        
        /// <summary>
		/// Add FormulaEmpresa
		/// </summary>
		/// <param name="entity">FormulaEmpresa instance</param>
        public void SaveEntity(object entity)
        {
        	// The cast throws InvalidCastException for any object that is not a FormulaEmpresa;
        	// that exception is raised before Save opens a transaction.
        	Save((FormulaEmpresa)entity);
        }
        
        /// <summary>
		/// Delete FormulaEmpresa
		/// </summary>
		/// <param name="entity">FormulaEmpresa instance</param>
        public bool DeleteEntity(object entity)
        {
        	// Same cast rule as SaveEntity; the result is the row-affected flag from Delete, not a
        	// confirmation that the row existed.
        	return Delete((FormulaEmpresa)entity);
        }

        /// <summary>
        /// Cancel an instance
        /// </summary>
        /// <param name="entity"></param>
        public virtual void Cancel(object entity)
        {
            // Only hands the instance to AppService; no datasource call is made and no transaction
            // is touched.
            AppService.CancelInstance(entity);
        }
		
		
        /// <summary>
		/// Gets FormulaEmpresa by supplying the PK values as parameters.
		/// </summary>
        /// <param name="key">key</param>
        /// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.FormulaEmpresa">FormulaEmpresa</see> class.</returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key returns null without reflection, so callers cannot tell it apart from a
            // key that matched no row.
            if(key == null)
            {
                return null;
            }
            
            try
            {
                // The key must be an object array holding a long and then a string, in that order,
                // matching GetByIdSysFormulaIdCliente; for example new object[] { 42L, "C01" }.
                return this.GetType().InvokeMember("GetByIdSysFormulaIdCliente", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, this, (object[])key);
            }
            catch
            {
                // Any failure, including a wrong cast of the key, wrong argument types or an error
                // inside the lookup, is turned into null here.
                return null;
            }
        }
        
        /// <summary>
		/// Search FormulaEmpresa based on the query string arguments.
		/// </summary>
		/// <param name="whereClause">Filter criteria</param>
		/// <param name="orderBy">Order by criteria</param>
		/// <returns>IList of found entities satisfying the filter criteria.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
		    // The where clause is passed as the filter expression; a null or empty clause returns
		    // the entire result set.
		    SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		    parameters.FilterExpression = whereClause;
			// Calls Find with the collection overload, so the returned IList is a TList of
			// FormulaEmpresa and Find(string) relies on that when it casts.
			return Find(parameters, orderBy);
		}
        
        /// <summary>
		/// Returns a System.Type for the FormulaEmpresa
		/// </summary>
        /// <returns>Returns a System.Type for the FormulaEmpresa</returns>
        public System.Type GetEntityType()
        {
        	// Lets generic callers discover the entity type without holding an instance.
        	return typeof(FormulaEmpresa);
        }
        
        /// <summary>
		/// Gets all rows from the datasource.    
		/// </summary>
		/// <returns>Returns a typed collection of FormulaEmpresa objects.</returns>
		public override TList<FormulaEmpresa> GetAll()
		{
		    
			// Null if an exception is swallowed; otherwise the provider's list is returned as is,
			// without the copy the index lookups make.
			TList<FormulaEmpresa> _entity = null;
			TransactionManager transactionManager = null; SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_entity = _provider.FormulaEmpresaProvider.GetAll(transactionManager);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);		
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;	
			}
			return _entity;      
		}
		#endregion
		#endregion
		#region Find Methods
		
		#region Find
		/// <summary>
		/// Finds rows in the datasource. 
        /// The <c>search</c> parameter is a search expression and must follow the same format of the WHERE clause in a TSQL statement minus the key word 'WHERE' . If nothing is supplied the entire result set is returned. 
        /// Operators that can be used are:
        /// 'AND', 'OR', '&lt;', '&gt;', '&lt;=', '&gt;=', 'LIKE', 'IN', 'NOT IN', 'BETWEEN', '=', '(', ')', '&lt;&gt;'
        /// Columns from related tables can also be used in the filter expressions;
        /// prefix the table name. E.g. the related table name tableName and columnname
        /// then construct the search expression as follows: tableName_columnName
        /// Examples
        /// * "OrderName LIKE 'Cantaloupe - 54864653'"
        /// * "OrderName LIKE 'Cantaloupe - 9789878' AND OrderNumber BETWEEN 1800 AND 1900"
        /// * "OrderName LIKE 'Cantaloupe - 32165435' OR OrderName LIKE 'Cantaloupe - 875222274'"
        /// * "OrderName LIKE 'Cantaloupe - 89754698'"
        /// * "OrderNumber = 1865"
        /// * "OrderNumber IN (1920, 745, 96489)"
        /// * "OrderNumber NOT IN (1784, 235, 6458)"
        /// * "OrderNumber LIKE 97489"
		/// </summary>
		/// <param name="whereClause">Specifies a filter criteria to apply to the selection e.g. "IdCliente='X' Or IdFormula='Y'".</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> class.</returns>
		public virtual TList<FormulaEmpresa> Find(string whereClause)
		{
			// The direct cast relies on Search returning a TList; a null result from a swallowed
			// exception casts to null without throwing.
			return (TList<FormulaEmpresa>)Search(whereClause, null);
		}
		
		/// <summary>
		/// Finds rows in the datasource.
        /// Operators that can be used are:
        /// 'AND', 'OR', '&lt;', '&gt;', '&lt;=', '&gt;=', 'LIKE', 'IN', 'NOT IN', 'BETWEEN', '=', '(', ')', '&lt;&gt;'
        /// Columns from related tables can also be used in the filter expressions;
        /// prefix the table name. E.g. the related table name tableName and columnname
        /// then construct the search expression as follows: tableName_columnName
        /// Examples
        /// * "OrderName LIKE 'Cantaloupe - 54864653'"
        /// * "OrderName LIKE 'Cantaloupe - 9789878' AND OrderNumber BETWEEN 1800 AND 1900"
        /// * "OrderName LIKE 'Cantaloupe - 32165435' OR OrderName LIKE 'Cantaloupe - 875222274'"
        /// * "OrderName LIKE 'Cantaloupe - 89754698'"
        /// * "OrderNumber = 1865"
        /// * "OrderNumber IN (1920, 745, 96489)"
        /// * "OrderNumber NOT IN (1784, 235, 6458)"
        /// * "OrderNumber LIKE 97489"
		/// </summary>
		/// <param name="parameters">Specifies a filter criteria to apply to the selection. e.g. "IdCliente='X' Or IdFormula='Y'".</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> class.</returns>
		public virtual TList<FormulaEmpresa> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the overload with an order-by argument, so rows come back in
			// the provider's default order.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// Finds rows in the datasource.
        /// The <c>search</c> parameter is a search expression and must follow the same format of the WHERE clause in a TSQL statement minus the key word 'WHERE' . If nothing is supplied the entire result set is returned. 
        /// Operators that can be used are:
        /// 'AND', 'OR', '&lt;', '&gt;', '&lt;=', '&gt;=', 'LIKE', 'IN', 'NOT IN', 'BETWEEN', '=', '(', ')', '&lt;&gt;'
        /// Columns from related tables can also be used in the filter expressions;
        /// prefix the table name. E.g. the related table name tableName and columnname
        /// then construct the search expression as follows: tableName_columnName
        /// Examples
        /// * "OrderName LIKE 'Cantaloupe - 54864653'"
        /// * "OrderName LIKE 'Cantaloupe - 9789878' AND OrderNumber BETWEEN 1800 AND 1900"
        /// * "OrderName LIKE 'Cantaloupe - 32165435' OR OrderName LIKE 'Cantaloupe - 875222274'"
        /// * "OrderName LIKE 'Cantaloupe - 89754698'"
        /// * "OrderNumber = 1865"
        /// * "OrderNumber IN (1920, 745, 96489)"
        /// * "OrderNumber NOT IN (1784, 235, 6458)"
        /// * "OrderNumber LIKE 97489"
		/// </summary>
		/// <param name="parameters">Specifies a filter criteria to apply to the selection. e.g. "IdCliente='X' Or IdFormula='Y'".</param>
		/// <param name="orderBy">Specifies a sort criteria to apply to the selection e.g. "IdCompany, ContactName"</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> class.</returns>
		public virtual TList<FormulaEmpresa> Find(IFilterParameterCollection parameters, string orderBy)
		{				
			// A read path like the Get methods: the setup overload without the
			// requested-transaction flag means nothing is committed here.
			TransactionManager transactionManager = null; TList<FormulaEmpresa> _entity = null; SqlNetTiersProvider _provider = null;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_entity = _provider.FormulaEmpresaProvider.Find(transactionManager, parameters, orderBy);
			}	
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);		
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;	
			}		
			return _entity;
		}
		#endregion
		#endregion
		
		#region CRUD Methods
		#region Insert
		/// <summary>
		/// Inserts a FormulaEmpresa object.
		/// </summary>
		/// <param name="entity">FormulaEmpresa Entity</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(FormulaEmpresa entity)
		{
			// Stays false when the policy swallows an exception, so false can mean either no row
			// inserted or a failed and rolled back insert.
			bool _rowsAffected = false;
			bool isRequestedTransaction = false;
            TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
                // isRequestedTransaction records whether this call opened the transaction;
                // HandleTransactionCommit uses it so an outer transaction is left for its owner to
                // commit.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRequestedTransaction, out _provider);
                _rowsAffected = _provider.FormulaEmpresaProvider.Insert(transactionManager, entity);
                // Sync is notified before the commit, so if the commit then fails the rollback
                // undoes the row but the sync notification has already been sent. If no sync
                // service is registered, the null-conditional call skips notification.
                AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
                // Commit comes last so a failure in the insert or in the sync call rolls back the
                // whole operation.
                HandleTransactionCommit(transactionManager, isRequestedTransaction);
			}
			catch (Exception _ex)
			{
				// The same rollback covers failures from the provider, the sync service and the
				// commit itself.
				HandleTransactionRollback(transactionManager);		
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;	
			}
			return _rowsAffected;
		}

		/// <summary>
		/// Inserts a list of FormulaEmpresa objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> list of FormulaEmpresa entities.</param>
		/// <returns>Returns the inserted collection.</returns>
		public virtual TList<FormulaEmpresa> Insert(TList<FormulaEmpresa> entityCollection)
		{
			bool isRequestedTransaction = false;
            TransactionManager transactionManager = null; SqlNetTiersProvider _provider = null;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRequestedTransaction, out _provider);

                // The entities are copied into a List of EntityBase because Sync takes that list
                // type, not the typed TList.
                List<EntityBase> list = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    list.Add(item);
                }
                // The provider's return value is ignored; the method always returns the collection
                // it was given, even when an exception was swallowed.
                _provider.FormulaEmpresaProvider.Insert(transactionManager, entityCollection);
                // One Sync call covers the whole batch, reported as a single Insert.
                AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(list, "Insert");
                HandleTransactionCommit(transactionManager, isRequestedTransaction);
            }	
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);		
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;	
			}
			// The same collection instance is returned, so callers cannot tell success from a
			// swallowed failure by the return value.
			return entityCollection;
		}
		
		#endregion

		#region Update
		/// <summary>
		/// Updates a FormulaEmpresa object.
		/// </summary>
		/// <param name="entity">FormulaEmpresa Entity</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(FormulaEmpresa entity)
		{
			// False both when no row was updated and when a failure was swallowed after rollback.
			bool _rowsAffected = false;
			bool isRequestedTransaction = false;
            TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider _provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRequestedTransaction, out _provider);
                _rowsAffected = _provider.FormulaEmpresaProvider.Update(transactionManager, entity);
                // Reported as Update and sent before the commit, the same ordering as Insert.
                AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, isRequestedTransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);		
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;	
			}
			return _rowsAffected;
		}
		
		/// <summary>
		/// Updates a list of FormulaEmpresa objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> list of FormulaEmpresa entities.</param>
		/// <returns>Returns the updated collection.</returns>	
		public virtual TList<FormulaEmpresa> Update(TList<FormulaEmpresa> entityCollection)
		{
			bool isRequestedTransaction = false;
            TransactionManager transactionManager = null; SqlNetTiersProvider _provider = null;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRequestedTransaction, out _provider);
                // Copied for Sync as in the batch insert; an empty collection still produces one
                // Sync call with an empty list.
                List<EntityBase> list = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    list.Add(item);
                }
                // The provider's return value is discarded; success is not reported to the caller.
                _provider.FormulaEmpresaProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(list, "Update");
                HandleTransactionCommit(transactionManager, isRequestedTransaction);
            }	
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);		
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;	
			}			
			// Returns the input collection whatever the outcome.
			return entityCollection;
		}
		#endregion

        #region Save
        /// <summary>
		/// Saves a FormulaEmpresa object.
		/// </summary>
		/// <param name="entity">FormulaEmpresa Entity</param>
		/// <returns>Returns the saved entity.</returns>
        public override FormulaEmpresa Save(FormulaEmpresa entity)
        {
			// Save can insert or update depending on the entity's state inside the provider, but
			// the sync notification below always says Update.
			bool isRequestedTransaction = false;
            TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider _provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRequestedTransaction, out _provider);
                _provider.FormulaEmpresaProvider.Save(transactionManager, entity);
                // A newly inserted entity is still reported to Sync as Update; code that
                // distinguishes inserts in sync handling must not rely on Save.
                AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, isRequestedTransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);		
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;	
			}
			// Returns the same instance that was passed in, after the provider has worked on it.
			return entity;
        }

        /// <summary>
		/// Saves the <see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> instance.</param>
		/// <returns>Returns the saved <see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> instance.</returns>	
		public virtual TList<FormulaEmpresa> Save(TList<FormulaEmpresa> entityCollection)
		{
			bool isRequestedTransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider = null;
			try
			{
                // Open transaction
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRequestedTransaction, out _provider);
                // Copied for Sync before the provider call, so the list holds the same entity
                // references the provider then saves.
                List<EntityBase> list = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    list.Add(item);
                }
                // Mixed inserts and updates in one collection are all reported as a single Update
                // below.
                _provider.FormulaEmpresaProvider.Save(transactionManager, entityCollection);
                AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(list, "Update");
                HandleTransactionCommit(transactionManager, isRequestedTransaction);
            }
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);		
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;	
			}
			// Returns the input collection; failures that the policy swallows are not signalled
			// here.
			return entityCollection;
		}

		#endregion
		
		#region Delete

		/// <summary>
		/// Deletes a FormulaEmpresa object.
		/// </summary>
		/// <param name="entity">FormulaEmpresa Entity</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(FormulaEmpresa entity)
		{
			// False when nothing was deleted or when a failure was swallowed after rollback.
			bool _rowsAffected = false;
			bool isRequestedTransaction = false;
            TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRequestedTransaction, out _provider);
                // Deletes by the entity itself; the Delete(long, String) overload deletes by key
                // values instead.
                _rowsAffected = _provider.FormulaEmpresaProvider.Delete(transactionManager, entity);
                // Reported as Delete before the commit, so a commit failure leaves the
                // notification already sent.
                AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, isRequestedTransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);		
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;	
			}
			return _rowsAffected;
		}
		
		/// <summary>
		/// Deletes a list of FormulaEmpresa objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> list of FormulaEmpresa entities.</param>
		/// <returns>Returns the deleted collection.</returns>
		public virtual TList<FormulaEmpresa> Delete(TList<FormulaEmpresa> entityCollection)
		{
			bool isRequestedTransaction = false;
            TransactionManager transactionManager = null; SqlNetTiersProvider _provider = null;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRequestedTransaction, out _provider);
                // Collected for a single batched Delete notification.
                List<EntityBase> list = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    list.Add(item);
                }
                // The provider's return value is not used.
                _provider.FormulaEmpresaProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(list, "Delete");
                HandleTransactionCommit(transactionManager, isRequestedTransaction);
            }	
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);		
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;	
			}			
			// The returned collection is the input, not a list of rows actually removed.
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a FormulaEmpresa object.
		/// </summary>
		/// <param name="key">FormulaEmpresa key.</param>
		/// <returns>Returns true if operation is successful.</returns>		
		public bool Delete(FormulaEmpresaKey key)
		{
			// A null key throws NullReferenceException here, outside any transaction handling.
			return Delete(key.IdSysFormula, key.IdCliente);
		}

		/// <summary>
		/// Deletes a FormulaEmpresa object.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <param name="_idCliente"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(long _idSysFormula, String _idCliente)
		{
			// False when no row matched the key or when a failure was swallowed.
			bool _rowsAffected = false;
			bool isRequestedTransaction = false;
            TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRequestedTransaction, out _provider);
                // Unlike Delete(entity), this path sends no Sync notification, so deleting by key
                // is not reported to the synchronisation service.
                _rowsAffected = _provider.FormulaEmpresaProvider.Delete(transactionManager, _idSysFormula, _idCliente);
                HandleTransactionCommit(transactionManager, isRequestedTransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);		
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;	
			}
			return _rowsAffected;
		}
		
		#endregion

		#region DeepLoad Methods
		
		#region DeepLoadByIdSysFormulaIdCliente

		/// <summary>
		/// Gets rows from the datasource based on the PK_FormulaEmpresa key.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <param name="_idCliente"></param>
		/// <param name="deep">Boolean flag to signify weather DeepLoad should be called on child (and 2nd level deep) objects or not.</param>
		/// <param name="deepLoadType">Object graph type. Default is <c>DeepLoadType.IncludeChildren</c>.</param>
		/// <param name="childTypes">the types of hierarchies we need to load. Pass in null or empty array to exclude all. </param>
		/// <returns><see cref="Obvobex.Altrix.Model.FormulaEmpresa"/> instance.</returns>
		public virtual FormulaEmpresa DeepLoadByIdSysFormulaIdCliente(long _idSysFormula, String _idCliente, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Null when GetByIdSysFormulaIdCliente finds no row or swallows an exception.
			FormulaEmpresa entity;
			// This value is read but not used by the rest of the method.
			bool isSourceConnectionOpen = ConnectionScope.Current.HasTransaction;
			// The lookup and the deep load below each set up their own transaction handling; they
			// are separate provider calls.
			entity = GetByIdSysFormulaIdCliente(_idSysFormula,_idCliente);
			
			// Skips DeepLoad when nothing was found, so a missing row returns null instead of
			// failing in the provider.
			if(entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}

		#endregion

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.FormulaEmpresa"/> object.
		/// </summary>
		/// <remarks>Default rule is IncludeChildren</remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.FormulaEmpresa"/> instance.</param>
		public virtual void DeepLoad(FormulaEmpresa entity)
		{
			// Loads only direct children (deep is false); an empty type list passed on to the
			// provider.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.FormulaEmpresa"/> object.
		/// </summary>
		/// <remarks>Default rule is IncludeChildren</remarks>	
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.FormulaEmpresa"/> instance.</param>
		/// <param name="deep">Boolean flag to signify weather DeepLoad should be called on child (and 2nd level deep) objects or not</param>
		public virtual void DeepLoad(FormulaEmpresa entity, bool deep)		
		{
			// Same defaults as the one-argument overload, with the caller choosing whether to go
			// deeper.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.FormulaEmpresa"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.FormulaEmpresa"/> instance.</param>
		/// <param name="deep">Boolean flag to signify weather DeepLoad should be called on child (and 2nd level deep) objects or not</param>
		/// <param name="deepLoadType">Object graph type.</param>
		/// <param name="childTypes"><see cref="System.Type"/> that represents the child objects we need to load</param>
		public virtual void DeepLoad(FormulaEmpresa entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			// Read-only setup with no commit; only a rollback happens on failure.
			TransactionManager transactionManager = null; SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Fills child properties on the given entity in place; nothing is returned.
				_provider.FormulaEmpresaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				// A swallowed failure leaves the entity partially loaded or unchanged, with no
				// signal to the caller.
				HandleTransactionRollback(transactionManager);		
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;	
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> collection.
		/// </summary>
		/// <remarks>Default rule is IncludeChildren</remarks>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> instance.</param>
		public virtual void DeepLoad(TList<FormulaEmpresa> entityCollection)
		{
			// Collection form of the default deep load: direct children only.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> collection.
		/// </summary>
		/// <remarks>Default rule is IncludeChildren</remarks>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> instance.</param>
		/// <param name="deep">Boolean flag to signify weather DeepLoad should be called on child (and 2nd level deep) objects or not</param>
		public virtual void DeepLoad(TList<FormulaEmpresa> entityCollection, bool deep)		
		{
			// Collection form with caller-chosen depth and the IncludeChildren rule.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> instance.</param>
		/// <param name="deep">Boolean flag to signify weather DeepLoad should be called on child (and 2nd level deep) objects or not.</param>
		/// <param name="deepLoadType">Object graph type.</param>
		/// <param name="childTypes"><see cref="System.Type"/> that represents the child objects we need to load.</param>
		public override void DeepLoad(TList<FormulaEmpresa> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{			
			TransactionManager transactionManager = null; SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Loads children for every entity in the collection in one provider call.
				_provider.FormulaEmpresaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				// As with the single-entity DeepLoad, the collection may be left partly loaded
				// when the policy swallows an error.
				HandleTransactionRollback(transactionManager);		
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;	
			}
		}
		#endregion 
		
		#endregion
		
		#region DeepSave Methods

        /// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.FormulaEmpresa"/> using the <see cref="Obvobex.Altrix.Data.DeepSaveType.IncludeChildren"/> option.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.FormulaEmpresa"/> instance.</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(FormulaEmpresa entity)
		{
            // IncludeChildren with an empty type list is handed to the provider unchanged.
            return DeepSave(entity, DeepSaveType.IncludeChildren , Type.EmptyTypes );
		}
		
		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.FormulaEmpresa"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.FormulaEmpresa"/> instance.</param>
		/// <param name="deepSaveType"><see cref="Obvobex.Altrix.Data.DeepSaveType"/> for the current <see cref="System.Type"/>.</param>
		/// <param name="childTypes"><see cref="System.Type"/> that represents the child objects we need to save</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(FormulaEmpresa entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
            // False when the deep save reported no change or when a failure was swallowed.
            bool _rowsAffected = false;
            bool isRequestedTransaction = false;
            TransactionManager transactionManager = null; SqlNetTiersProvider _provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRequestedTransaction, out _provider);
                // DeepSave sends no Sync notification, unlike Insert, Update, Save and Delete.
                _rowsAffected = _provider.FormulaEmpresaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                // Commits only if this call opened the transaction, so the whole graph is saved or
                // rolled back together.
                HandleTransactionCommit(transactionManager, isRequestedTransaction);
            }
            catch (Exception _ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }
            return _rowsAffected;
		}

		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> collection using the<see cref="Obvobex.Altrix.Data.DeepSaveType.IncludeChildren"/> option. 
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> instance.</param>
        /// <returns>Success Flag</returns>
		public virtual bool DeepSave(TList<FormulaEmpresa> entityCollection)
		{
            // Collection form using IncludeChildren and an empty type list.
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList`FormulaEmpresa`"/> instance.</param>
		/// <param name="deepSaveType"><see cref="Obvobex.Altrix.Data.DeepSaveType"/> for the current <see cref="System.Type"/>.</param>
		/// <param name="childTypes"><see cref="System.Type"/> that represents the child objects we need to save</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TList<FormulaEmpresa> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
            bool _rowsAffected = false;
            bool isRequestedTransaction = false;
            TransactionManager transactionManager = null; SqlNetTiersProvider _provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRequestedTransaction, out _provider);
                // The whole collection and its children are saved inside one transaction.
                _rowsAffected = _provider.FormulaEmpresaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                // No Sync notification is sent for deep saves of a collection either.
                HandleTransactionCommit(transactionManager, isRequestedTransaction);
            }
            catch (Exception _ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }
            return _rowsAffected;
		}
		#endregion 
		
		#endregion
	} // End class
	#endregion
} // End namespace
