using System;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component type implementation of the 'CentroTrabajoNodo' table.
	///</summary>
	/// <remarks>
	/// All custom implementations should be done in the
	/// CentroTrabajoNodoService class.
	/// </remarks>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class CentroTrabajoNodoServiceBase : ServiceBase<CentroTrabajoNodo, CentroTrabajoNodoKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		
		/// <summary>
		///	Initializes a new instance of the <see cref="CentroTrabajoNodoServiceBase"/> class.
		/// </summary>
		public CentroTrabajoNodoServiceBase()
		{
		}
		
		/// <summary>
		///	Create a new CentroTrabajoNodo instance using the passed-in paramters for non-nullable columns
		/// All other properties will be given their default values
		///</summary>
		public static CentroTrabajoNodo CreateCentroTrabajoNodo(int _idCentroTrabajo, int _idNode)
		{
			// Only the two key columns are set; every other property keeps its default until Save
			// is called.
			CentroTrabajoNodo _centroTrabajoNodo = new CentroTrabajoNodo() ;
			_centroTrabajoNodo.IdCentroTrabajo = _idCentroTrabajo;
			_centroTrabajoNodo.IdNode = _idNode;

			return _centroTrabajoNodo;
		}

		/// <summary>
		///	<para>Gets all rows from the datasource with the given IdCentroTrabajo.</para>
		/// </summary>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>Returns a typed collection of CentroTrabajoNodo objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<CentroTrabajoNodo> GetByIdCentroTrabajo(int _idCentroTrabajo)
		{
			Obvobex.Altrix.Model.TList<CentroTrabajoNodo> _list = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				// This overload gives no in-transaction flag, so reads never commit here; a
				// failure still rolls back whatever transaction manager was set up.
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// Same wrapping as for the node lookup; changing the list returned here does not
				// change the provider's list.
				_list = new TList<CentroTrabajoNodo>(_provider.CentroTrabajoNodoProvider.GetByIdCentroTrabajo(_transactionManager, _idCentroTrabajo));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				// When the exception policy says not to rethrow, the method falls through and
				// returns null, so callers must allow for a null list.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return _list;
			
		}
		
		/// <summary>
		///	<para>Gets A TList of CentroTrabajoNodo objects from the datasource with the given IdNode.</para>
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>A TList&lt;CentroTrabajoNodo&gt; containing the results.</returns>
		public virtual Obvobex.Altrix.Model.TList<CentroTrabajoNodo> GetByIdNode(int _idNode)
		{
			Obvobex.Altrix.Model.TList<CentroTrabajoNodo> _list = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// The provider result is wrapped in a new TList, so callers get their own list
				// rather than the provider's instance.
				_list = new TList<CentroTrabajoNodo>(_provider.CentroTrabajoNodoProvider.GetByIdNode(_transactionManager, _idNode));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return _list;
			
		}
		
		/// <summary>
		///	<para>Returns an instance of the entity by using the lookup key.</para>
		/// </summary>
		/// <param name="key">An instance of the CentroTrabajoNodoKey class.</param>
		/// <returns>An instance of the entity.</returns>
		public override Obvobex.Altrix.Model.CentroTrabajoNodo Get(CentroTrabajoNodoKey key)
		{
			// The key has no null check, so a null key throws before any data access starts.
			return GetByIdCentroTrabajoIdNode(key.IdCentroTrabajo, key.IdNode);
		}
		
		
		/// <summary>
		///		<para>Gets a row from the datasource based on its primary key.</para>
		///		<para>If no rows was found, <c>null</c> will be returned.</para>
		/// </summary>
		/// <param name="_idCentroTrabajo">Valor de la propiedad IdCentroTrabajo de la Tabla CentroTrabajoNodo</param>
		/// <param name="_idNode">Valor de la propiedad IdNode de la Tabla CentroTrabajoNodo</param>
		/// <returns>Returns a strongly typed <see cref="CentroTrabajoNodo"/>.</returns>
		public virtual Obvobex.Altrix.Model.CentroTrabajoNodo GetByIdCentroTrabajoIdNode(int _idCentroTrabajo, int _idNode)
		{
			CentroTrabajoNodo _obj = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// Returns null when no row matches both keys; a swallowed exception also gives
				// null, so null alone does not mean the row is absent.
				_obj = _provider.CentroTrabajoNodoProvider.GetByIdCentroTrabajoIdNode(_transactionManager, _idCentroTrabajo, _idNode);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return _obj;
		}
		
		/// <summary>
		///		Returns all the rows in the datasource table.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		/// <summary>
		///	Create a new CentroTrabajoNodo instance, but it will not save the entity.
		/// Save() method must be called afterwards to save the data to the database.
		///</summary>
		public virtual object Add()
		{
			// The instance comes from AppService and is not saved until Save or SaveEntity is
			// called.
			return AppService.Create<CentroTrabajoNodo>();
		}
		
		/// <summary>
		///	This function will either insert (if the item is new) or update the changes to the database.
		///</summary>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a CentroTrabajoNodo.
			this.Save((CentroTrabajoNodo)entity);
		}
		
		/// <summary>
		///		Delete a <see cref="CentroTrabajoNodo"/> based on its key fields.
		/// </summary>
		/// <param name="entity">CentroTrabajoNodo instance</param>
		/// <returns>True if operation suceeded.</returns>
		public bool DeleteEntity(object entity)
		{
			return Delete((CentroTrabajoNodo)entity);
		}
		
		/// <summary>
		///  Update properties values of the entity changes database to original values.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		///		Used to dynamically execute methods
		///		with a dynamic amount of parameters.
		///		This implementation returns the value by invoking GetByIdCentroTrabajoIdNode() method.
		///	</summary>
		///	<param name="key">Array containing the method parameters.</param>
		///	<returns>The value.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null without any lookup.
			if (key == null) 
				return null;
			
			try
			{
				// The key must be an object array holding the two int values in IdCentroTrabajo,
				// IdNode order, since reflection binds them to GetByIdCentroTrabajoIdNode by
				// position.
				return this.GetType().InvokeMember("GetByIdCentroTrabajoIdNode", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, this, (object[])key);
			}
			catch
			{
				// Every failure, including a key that is not an object array or has the wrong
				// count or types, returns null and hides the cause.
				return null;
			}
		}
		
		/// <summary>
		/// Find rows in the database that matches the parameters.
		/// </summary>
		/// <param name="whereClause">Specifies a SQL WHERE clause</param>
		/// <param name="orderBy">Specifies a SQL ORDER BY expression</param>
		/// <returns>Returns a <see cref="IList"/> containing the results.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause goes through as a raw filter expression, so its text must be valid
			// for the provider's query syntax.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		
		/// <summary>
		///		Gets the type associated with this service.
		///	</summary>		
		public Type GetEntityType()
		{
			return typeof(CentroTrabajoNodo);
		}		
		
		///<summary>
		/// Returns all records from the CentroTrabajoNodo table
		///</summary>
		override public TList<CentroTrabajoNodo> GetAll()
		{
			TList<CentroTrabajoNodo> _list = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				
				_list = _provider.CentroTrabajoNodoProvider.GetAll(_transactionManager);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return _list;
		}
				
		/// <summary>
		///	Gets rows from the datasource based on the specifed WHERE clause.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause to be used in the query.</param>
		/// <returns>Returns a typed collection of CentroTrabajoNodo objects.</returns>
		public virtual TList<CentroTrabajoNodo> Find(string whereClause)
		{
			// The cast assumes Find returns a TList; a null result from a swallowed exception also
			// passes through as null.
			return (TList<CentroTrabajoNodo>)Search(whereClause, null);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the specifed WHERE clause.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection object to be used in the query.</param>
		/// <returns>Returns a typed collection of CentroTrabajoNodo objects.</returns>
		public virtual TList<CentroTrabajoNodo> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
				
		/// <summary>
		///	Gets rows from the datasource based on the specifed WHERE clause.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection object to be used in the query.</param>
		/// <param name="orderBy">Specifies a SQL ORDER BY expression</param>
		/// <returns>Returns a typed collection of CentroTrabajoNodo objects.</returns>
		public virtual TList<CentroTrabajoNodo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager _transactionManager = null;
			TList<CentroTrabajoNodo> _list = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_list = _provider.CentroTrabajoNodoProvider.Find(_transactionManager, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return _list;
			
		}
		
		#region Insert methods
			
		/// <summary>
		///		Inserts a CentroTrabajoNodo object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="CentroTrabajoNodo"/> object to insert.</param>
		/// <returns>True if operation suceeded.</returns>
		public override bool Insert(CentroTrabajoNodo entity)
		{
			bool _result = false;
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _provider);
				
				// The sync service is told about the change inside the same transaction and before
				// commit, so an exception from Sync rolls back the insert too.
				_result = _provider.CentroTrabajoNodoProvider.Insert(_transactionManager, entity);
				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				if(_syncService != null) _syncService.Sync(entity, "Insert");
				// When the call joined a caller's transaction, the in-transaction flag is passed
				// so the commit is left to that caller.
				HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}			

			return _result;
		}

		/// <summary>
		///		Inserts a list of CentroTrabajoNodo objects into the datasource using a transaction.
		/// </summary>
		/// <returns>The list of inserted objects.</returns>
		/// <param name="entityCollection">List of <c>entity</c> objects to insert.</param>
		public virtual TList<CentroTrabajoNodo> Insert(TList<CentroTrabajoNodo> entityCollection)
		{
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _provider);
				// The sync list is copied before the provider runs, so it holds the same entity
				// objects in input order, as EntityBase.
				List<EntityBase> syncList = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					syncList.Add(item);
				
				_provider.CentroTrabajoNodoProvider.Insert(_transactionManager, entityCollection);
				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				// The whole batch is reported in one call, and only after every row has gone to
				// the provider.
				if(_syncService != null) _syncService.Sync(syncList, "Insert");
				HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}			

			// The input collection is always returned, even when the exception policy swallowed a
			// failure, so a returned list does not prove the rows were stored.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///		Updates an existing CentroTrabajoNodo object in the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="CentroTrabajoNodo"/> object to update.</param>
		/// <returns>True if operation suceeded.</returns>
		public override bool Update(CentroTrabajoNodo entity)
		{
			bool _result = false;
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _provider);
				
				_result = _provider.CentroTrabajoNodoProvider.Update(_transactionManager, entity);
				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				if(_syncService != null) _syncService.Sync(entity, "Update");
				HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}

		/// <summary>
		///		Updates a list of CentroTrabajoNodo objects into the datasource using a transaction.
		/// </summary>
		/// <returns>The list of updated objects.</returns>
		/// <param name="entityCollection">List of <c>CentroTrabajoNodo</c> objects to update.</param>
		public virtual TList<CentroTrabajoNodo> Update(TList<CentroTrabajoNodo> entityCollection)
		{
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _provider);
				List<EntityBase> syncList = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					syncList.Add(item);
				
				_provider.CentroTrabajoNodoProvider.Update(_transactionManager, entityCollection);
				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				if(_syncService != null) _syncService.Sync(syncList, "Update");
				HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}			

			return entityCollection;
		}
		#endregion
		
		#region Save Methods
		
		/// <summary>
		///		Saves an <see cref="CentroTrabajoNodo"/> object in the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="CentroTrabajoNodo"/> to Save.</param>
		/// <returns>The <see cref="CentroTrabajoNodo"/> object saved.</returns>
		public override CentroTrabajoNodo Save(CentroTrabajoNodo entity)
		{
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _provider);
	
				_provider.CentroTrabajoNodoProvider.Save(_transactionManager, entity);
				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				// Save reports "Update" to sync even when the provider inserts a new entity.
				if(_syncService != null) _syncService.Sync(entity, "Update");
				HandleTransactionCommit(_transactionManager, _intransaction);
				
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The entity passed in is returned even after a swallowed failure.
			return entity;
		}
		
		/// <summary>
		///		Saves a list of CentroTrabajoNodo objects into the datasource using a transaction.
		/// </summary>
		/// <returns>The list of saved objects.</returns>
		/// <param name="entityCollection">List of <c>CentroTrabajoNodo</c> objects to save.</param>
		public virtual TList<CentroTrabajoNodo> Save(TList<CentroTrabajoNodo> entityCollection)
		{
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;

				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _provider);
			
				List<EntityBase> syncList = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					syncList.Add(item);
				
				_provider.CentroTrabajoNodoProvider.Save(_transactionManager, entityCollection);
				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				// Batch saves are reported as "Update" whether each item was inserted or updated.
				if(_syncService != null) _syncService.Sync(syncList, "Update");
				HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		#endregion

		#region Delete Methods
		

		/// <summary>
		///		Deletes a <see cref="CentroTrabajoNodo"/> object from the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="CentroTrabajoNodo"/> object to delete.</param>
		/// <returns>True if operation suceeded.</returns>
		public override bool Delete(CentroTrabajoNodo entity)
		{
			bool _result = false;
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;

				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _provider);
				
				_result = _provider.CentroTrabajoNodoProvider.Delete(_transactionManager, entity);
				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync is told about the delete even when the provider returns false.
				if(_syncService != null) _syncService.Sync(entity, "Delete");
				HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}

		/// <summary>
		///		Deletes a list of CentroTrabajoNodo objects from the datasource using a transaction.
		/// </summary>
		/// <returns>The list of deleted objects.</returns>
		/// <param name="entityCollection">List of <c>CentroTrabajoNodo</c> objects to delete.</param>
		public virtual TList<CentroTrabajoNodo> Delete(TList<CentroTrabajoNodo> entityCollection)
		{
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _provider);

				List<EntityBase> syncList = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					syncList.Add(item);
				
				_provider.CentroTrabajoNodoProvider.Delete(_transactionManager, entityCollection);
				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				if(_syncService != null) _syncService.Sync(syncList, "Delete");
				
				
				HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
			
		}
		
	#endregion	
	
	
		#region Delete By Composite FK Methods

			/// <summary>
			///		Deletes the row identified by a <see cref="CentroTrabajoNodoKey"/> from the datasource.
			/// </summary>
			///<param name="key">The <see cref="CentroTrabajoNodoKey"/> object to delete.</param>
			///<returns>True if operation suceeded.</returns>
			public bool Delete(CentroTrabajoNodoKey key)
			{
				// A null key throws here before any transaction is opened.
				return Delete(key.IdCentroTrabajo, key.IdNode);
			}
			
		///<summary>
		/// Deletes a row from the datasource based on its primary key.
		///</summary>
		///<param name="_idCentroTrabajo">Valor de la propiedad IdCentroTrabajo de la Tabla CentroTrabajoNodo</param>
		///<param name="_idNode">Valor de la propiedad IdNode de la Tabla CentroTrabajoNodo</param>
		///<returns>Returns True if operation suceeded.</returns>
		public virtual bool Delete(int _idCentroTrabajo, int _idNode)
		{
			bool _result = false;
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _provider);
				
				// Unlike the entity overloads, deleting by key values never calls the sync
				// service, so synchronisation is not told about this delete.
				_result = _provider.CentroTrabajoNodoProvider.Delete(_transactionManager, _idCentroTrabajo, _idNode);
				
				HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
		
		#endregion
		
		#region DeepLoad
		
		#region DeepLoadByPrimaryKey
				
		/// <summary>
		///		Gets an <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> object from the datasource by primary key
		///		and deep loads its relations to other tables.
		/// </summary>
		/// <param name="_idCentroTrabajo"></param>
		/// <param name="_idNode"></param>
		/// <param name="deep">Whether further levels of the hierarchy are loaded.</param>
		///	<param name="deepLoadType">
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration to Include/Exclude specified child Types.
		///	</param>
		///	<param name="childTypes">
		///		<see cref="System.Type"/> Array of Types to include/Excluse from Deep Loading.
		///	</param>
		///	<returns>
		///		<see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> instance.
		///	</returns>
		public virtual Obvobex.Altrix.Model.CentroTrabajoNodo DeepLoadByIdCentroTrabajoIdNode(int _idCentroTrabajo, int _idNode, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This flag is read but never used; loading goes through the two calls below.
			bool _isInTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup and the deep load each set up their own transaction handling instead of
			// sharing one call.
			CentroTrabajoNodo centroTrabajoNodo = GetByIdCentroTrabajoIdNode(_idCentroTrabajo, _idNode);
			if (centroTrabajoNodo != null)
				DeepLoad(centroTrabajoNodo, deep, deepLoadType, childTypes);
			
			return centroTrabajoNodo;
		}

		#endregion	
		#region DeepLoad Overload Methods
		
		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> object,
		///		excluding no child types.
		/// </summary>
		/// <param name="entity">The entity whose child objects are populated.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.CentroTrabajoNodo entity)
		{  
		   // ExcludeChildren with an empty type list excludes nothing, so every related type is
		   // loaded, one level only.
		   DeepLoad(entity, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> object,
		///		excluding no child types.
		/// </summary>
		/// <param name="entity">The entity whose child objects are populated.</param>
		/// <param name="deep">Whether further levels of the hierarchy are loaded.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.CentroTrabajoNodo entity, bool deep)
		{  
		   // Same as the one-argument overload, but deep also loads further levels.
		   DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> object.
		///		Use this method to load an <i>Entity</i> explicitly from the database with 
		///		relation to other tables.
		/// </summary>
		/// <param name="entity">The entity whose child objects are populated.</param>
		/// <param name="deep">Whether further levels of the hierarchy are loaded.</param>
		///	<param name="deepLoadType">
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration to Include/Exclude specified child Types.
		///	</param>
		///	<param name="childTypes">
		///		<see cref="System.Type"/> Array of Types to Include/Exclude from Deep Loading.
		///	</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.CentroTrabajoNodo entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);	
				// Related data is filled into the entity passed in; nothing new is returned.
				_provider.CentroTrabajoNodoProvider.DeepLoad(_transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}
		
		
		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> objects of a list,
		///		excluding no child types.
		/// </summary>
		/// <param name="entityCollection">TList&lt;entity&gt; to load.</param>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.CentroTrabajoNodo> entityCollection)
		{
		   DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> objects of a list,
		///		excluding no child types.
		/// </summary>
		/// <param name="entityCollection">TList&lt;entity&gt; to load.</param>
		/// <param name="deep">Whether further levels of the hierarchy are loaded.</param>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.CentroTrabajoNodo> entityCollection, bool deep)
		{
		   DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> objects of a list.
		///		Use this method to load an <i>Entity</i> explicitly from the database with 
		///		relation to other tables.
		/// </summary>
		/// <param name="entityCollection">TList&lt;entity&gt; to load.</param>
		/// <param name="deep">Whether further levels of the hierarchy are loaded.</param>
		///	<param name="deepLoadType">
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration to Include/Exclude specified child Types.
		///	</param>
		///	<param name="childTypes">
		///		<see cref="System.Type"/> Array of Types to Include/Exclude from Deep Loading.
		///	</param>
		public override void DeepLoad(TList<Obvobex.Altrix.Model.CentroTrabajoNodo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);	
				_provider.CentroTrabajoNodoProvider.DeepLoad(_transactionManager, entityCollection, deep, deepLoadType, childTypes);			
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		///		Deep Save the <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> object
		///		and all of its Foreign Key relationships.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> to deep save.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// 	This method will save the current CentroTrabajoNodo and travel down its 
		///		entire child hierarchy and save the entire object graph to the 
		///		database using a transaction.
		///		Use this method with caution since it will call the database 
		///		for every item in the hierarchy.
		/// </remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.CentroTrabajoNodo entity)
		{
			// ExcludeChildren with no types saves every child relation.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}
				
		/// <summary>
		///		Travels down the properties of the <c>entity</c> that should be saved
		///		and saves them individually in the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The entity to deep save.</param>
		/// <param name="deepSaveType">
		///		<see cref="Obvobex.Altrix.Data.DeepSaveType"/> Enumeration to Include/Exclude specified child Types.
		///	</param>
		///	<param name="childTypes">
		///		<see cref="System.Type"/> Array of Types to include/Excluse from Deep Saving.
		///	</param>
		public override bool DeepSave(Obvobex.Altrix.Model.CentroTrabajoNodo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _result = false;
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _provider);
				
				// The provider walks the object graph and calls the database once per item, all
				// inside this transaction.
				_result = _provider.CentroTrabajoNodoProvider.DeepSave(_transactionManager, entity, deepSaveType, childTypes);
				
				// Unlike Save, deep saves never notify the sync service.
				HandleTransactionCommit(_transactionManager, _intransaction);
				
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return _result;
			
		}
		
		/// <summary>
		///		Deep Save the entire <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> list
		///		and all of its Foreign Key relationships.
		/// </summary>
		/// <param name="entityCollection">The TList&lt;CentroTrabajoNodo&gt; to deep save.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool DeepSave(TList<Obvobex.Altrix.Model.CentroTrabajoNodo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}
		
		
		/// <summary>
		///		Travels down the properties of each entity of the list that should be saved
		///		and saves them individually in the datasource using a transaction.
		/// </summary>
		public override bool DeepSave(TList<Obvobex.Altrix.Model.CentroTrabajoNodo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _result = false;
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _provider);
				
				// A failure on any item rolls back the whole list, unless the caller owns the
				// transaction.
				_result = _provider.CentroTrabajoNodoProvider.DeepSave(_transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return _result;
			
		}
		#endregion
		
		#endregion	
		
	} // end class
} // end namespace
