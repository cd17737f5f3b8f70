#region Using Directives
using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
#endregion

///<summary>
/// This class is for PROTECTED access to an entity object and a TList collection of entities. Use this class to access data within
/// your Services Layer.
///</summary>
namespace Obvobex.Altrix.Services {
	/// <summary>
	/// This class is the 'Service' class for the Log.
	/// This class exposes the BLL that can be used with the business logic layer controllers/found in Obvobex.Altrix.Svc.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class LogServiceBase : ServiceBase<Log, LogKey>, IEntityServiceModel {
		/// <summary>
		/// Constructor
		/// </summary>
		public LogServiceBase() {
		}
		
		#region Query Methods


		/// <summary>
		/// Creates a new 'Log' instance and prepopulates any Columns with default values.
		/// </summary>
		/// <returns>
		/// Returns a newly created <see cref="Log"/> instance based on the
		/// default constructor of Log.
		/// If you have configured this service as supporting new entities (default), the returned instance is not persisted in the database. To persist the new instance you need to call EntityServiceBase{T}.Save with the new instance. 
		/// This method does NOT persist the new entity in the database.
		/// If you have not a configured service with <see cref="ServiceEntityAttribute">IsNewEntitySupported</see> set to false
		/// a new instance will be created and injected in the service instance.
		/// </returns>
		/// <remarks>
		/// Creates a new <see cref="Log" /> instance
		/// </remarks>
		public static Log CreateLog(System.DateTime _date, System.String _thread, System.String _level, System.String _logger, System.String _database, System.String _user, System.String _message, System.String _exception)
		{
			// Only copies the eight arguments onto a fresh Log; nothing is written to the database
			// and Id is left at its default until an Insert or Save runs.
			var newEntity = new Log();
			newEntity.Date = _date;
			newEntity.Thread = _thread;
			newEntity.Level = _level;
			newEntity.Logger = _logger;
			newEntity.Database = _database;
			newEntity.User = _user;
			newEntity.Message = _message;
			newEntity.Exception = _exception;
			return newEntity;
		}
		

		/// <Summary>
		/// Returns Log instance from database using the key of the entity
		/// </Summary>
		/// <param name="key"></param>
		/// <returns>Log instance from DataSource.</returns>
		public override Log Get(LogKey key)
		{
			// Log has a single integer key, so a LogKey lookup reduces to GetById on key.Id; a
			// null key throws here before any transaction is opened.
			return GetById(key.Id);
		}
		

		/// <summary>
		/// Returns Log instance from database using the 'Id' primary key index.
		/// </summary>
		/// <param name="_id">. Primary Key.</param>
		/// <returns>Log instance.</returns>
		public virtual Log GetById(System.Int32 _id)
		{
			Log _log = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			try {
				// Either joins the transaction already open on the current connection scope or
				// starts one; this overload has no localConn flag, so reads never commit.
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_log = _provider.LogProvider.GetById(_transactionManager, _id);
			} catch(Exception _ex) {
				HandleTransactionRollback(_transactionManager);
				// HandleException decides by the layer policy whether to rethrow; when it returns
				// false the exception is swallowed and the method returns null.
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			// Null here means either no row with this Id or an error that the policy swallowed;
			// callers cannot tell the two apart.
			return _log;
		}
		
		#endregion  
 
		
		#region IEntityServiceModel implementation

		/// <summary>
		/// Returns all or some Log entities
		/// </summary>
		public IList Get()
		{
			// Exposes the typed list through the non-generic IList that the entity service model
			// works with; when GetAll swallows an error this returns null.
			return ((IList)GetAll());
		}

		
		/// <summary>
		/// Creates a new 'Log' instance and returns it and properly initializes the provider for usage and configures the service according to the intiantiation of the base service.
		/// </summary>
		/// <returns>
		/// Returns a newly created instace based on the
		/// default constructor of Log.
		/// Note that the instance is not persisted in the database. To persist the new instance you need to call EntityServiceBase{T}.Save with the new instance. 
		/// This method ONLY creates the object instance, including the creation of the provider but does NOT persist the new entity in the database.
		/// If you have configured the service with <see cref="ServiceEntityAttribute">IsNewEntitySupported</see> set to false
		/// a new instance will be created and injected in the service instance.
		/// </returns>
		/// <remarks>
		/// Creates a new <see cref="Log" /> instance
		/// </remarks>
		public virtual object Add()
		{
			// Unlike CreateLog, the instance comes from AppService, so any service-side setup for
			// new entities applies to it.
			return AppService.Create<Log>();
		}

		/// <summary>
		/// Saves to persistence
		/// </summary>
		/// <param name="entity">The entity to save</param>
		/// <remarks>This implementation calls the strictly typed service Save service siganture. See also <see cref="ServiceBase{T}.Save"/>.</remarks>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a Log, before Save
			// opens a transaction.
			this.Save((Log)entity);
		}

		/// <summary>
		/// Deletes the entity
		/// </summary>
		/// <param name="entity">The entity</param>
		/// <remarks>This implementation casts to its corresponding type and calls the Delete method, for example: Delete((Order)entity);</remarks>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity; the result is the provider's bool from Delete(Log).
			return this.Delete((Log)entity);
		}
		
		/// <summary>
		/// Cancels any changes made to the entity. Simple implemented as a call to an <see cref="EntityTransientCancellableBase{T}.CancelInstance{T}">EntityTransientCancellableBase</see>'s <see cref="EntityTransientCancellableBase{T}.CancelInstance{T}"/> static method.
		/// </summary>
		/// <param name="entity">The entity to cancel.</param>
		/// <returns>The cancelled entity, initialized with its default constructor.</returns>
		///<remarks>
		///		public void Cancel(Customer customer){
		///			customer = Customer.CancelChanges(customer);
		///		}
		///</remarks>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Returns the entity with the given key
		/// </summary>
		/// <param name="key">The key, extracted from a given entity's columns</param>
		/// <returns>The entity with the given key</returns>
		/// <remarks>If no parameter is given the default behavior is to do nothing and return null</remarks>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database.
			if(key == null)
				return null;
			// A boxed int goes straight to the lookup; any other type is tried through its string
			// form, so a string "42" or a long 42 both find Id 42.
			if(key is int)
				return GetById((int)key);

			int intValue;
			// A value that does not parse as an int, such as "abc" or a number past
			// Int32.MaxValue, returns null rather than throwing.
			if(int.TryParse(key.ToString(), out intValue))
				return GetById(intValue);

			return null;
		}

        public IList Search(string whereClause, string orderBy)
        {
            // The where clause goes into FilterExpression as raw SQL text, so it must use column
            // names and syntax the provider accepts.
            SqlFilterParameterCollection _aux = new SqlFilterParameterCollection();
            _aux.FilterExpression = whereClause;
            // The result is a TList<Log> held as IList; Find(string) relies on that to cast it
            // back with as.
            return Find(_aux, orderBy);
        }

        /// <summary>
        ///  The type of the entity 
        /// </summary>
        public Type GetEntityType()
        {
            return typeof(Log);
        }
		
		#endregion
		
		
		#region GetAll

		/// <summary>
		///  Returns all rows from the Log table.
		/// </summary>
		/// <returns></returns>
        public override TList<Log> GetAll()
		{
		    TList<Log> _log = null;
		    TransactionManager _transactionManager = null;
		    SqlNetTiersProvider _provider;
			try {
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// Returns every row in one call with no paging, so the cost grows with the size of
				// the Log table.
				_log = _provider.LogProvider.GetAll(_transactionManager);
			} catch(Exception _ex) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return _log;
		}
		
		#endregion  
		#region Find

		///<summary>
		/// Find rows using a WHERE SQL WHERE clause.
		///</summary>
		/// <param name="whereClause">The where clause.</param>
		public virtual TList<Log> Find(string whereClause)
		{
            // Goes through Search with no ordering; if the lookup fails and the policy swallows
            // the error the as cast yields null.
            return Search(whereClause, null) as TList<Log>;
		}
		

		/// <summary>
		/// Find rows using a SQL clause.
		///</summary>
		/// <param name="parameters">Append more filters using <see cref="SqlFilterParameterCollection"/> .Add(<see cref="SqlFilterParameter"/>) </param> 
		public virtual TList<Log> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the orderBy overload rather than calling itself again.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		/// Find rows using a SQL clause.
		///</summary>
		/// <param name="parameters">Append more filters using <see cref="SqlFilterParameterCollection"/> .Add(<see cref="SqlFilterParameter"/>) </param> 
		/// <param name="orderBy">The order by clause.</param>
		public virtual TList<Log> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager _transactionManager = null;
			TList<Log> _log = null;
			SqlNetTiersProvider _provider;
			try {	
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// A null orderBy leaves row order to the provider.
				_log = _provider.LogProvider.Find(_transactionManager, parameters, orderBy);
			} catch (Exception _ex) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return _log;
		}
 		#endregion 
		
		#region CRUD Methods

		/// <summary>
		/// Inserts a Log object.
		/// </summary>
		/// <param name="entity"> The Log instance to insert in the database</param>
		/// <returns>True if operation is successful else false.</returns>
		/// <remarks>After calling this method, the entity's identity field: _id will be updated according to the result.</remarks>
		public override bool Insert(Log entity)
		{
			bool result = false;
			bool localConn;
			TransactionManager _transactionManager = null;
			try {
			SqlNetTiersProvider _provider;
				// localConn reports whether a transaction was already open;
				// HandleTransactionCommit uses it so only the owner of the transaction commits.
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localConn, out _provider);
				result = _provider.LogProvider.Insert(_transactionManager, entity);
                    var syncService = AltrixApp.Services.Get<ISyncService>();
                    // Sync runs inside the transaction after the row is written, so the entity
                    // already carries its new Id; if Sync throws, the insert is rolled back.
                    syncService?.Sync((EntityBase)entity, "Insert");
						// Commits only after the sync call, so a failed notification never leaves
						// an inserted row behind.
						HandleTransactionCommit (_transactionManager,localConn);
				

			} catch(Exception _ex) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			} 
			// False means the provider reported no insert or an error the policy swallowed.
			return result;
		}
		
		/// <summary>
		///  Inserts a collection of Log objects.
		/// </summary>
		/// <param name="entityCollection">A TList&lt;entity&gt; instance to deep insert in the database.</param>
		/// <remarks>Insert this collection of objects if the are all new. Inserts each item in the list the did not exist previously in the database.</remarks>
		/// <returns>True if operation is successful else false.</returns>
		public virtual TList<Log> Insert(TList<Log> entityCollection)
		{
			bool localConn = false;
			TransactionManager _transactionManager = null;
			try {
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localConn, out _provider);
				
                var syncItemList = new List<EntityBase>();

                // The entities are copied into a plain EntityBase list because Sync takes a
                // List<EntityBase> and not a TList<Log>.
                foreach (EntityBase item in entityCollection)
                {
                    syncItemList.Add(item);
                }
				
				
				// The whole collection is written in the same transaction; an exception on any
				// item rolls back all of them.
				_provider.LogProvider.Insert(_transactionManager, entityCollection);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // One sync call covers the whole batch, made after the write so the items carry
                // their stored state.
                syncService?.Sync(syncItemList, "Insert");
				HandleTransactionCommit (_transactionManager,localConn);
				
			} catch (Exception _ex) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			// Returns the same collection that was passed in, changed in place by the provider.
			return entityCollection as TList<Log>;
		}

		/// <summary>
		///  Updates an existing Log object.
		/// </summary>
		/// <param name="entity">The Log instance to update in the database.</param>
		/// <returns>True if operation is successful else false.</returns>
		public override bool Update(Log entity)
		{
			bool result = false;
			bool localConn = false;
			TransactionManager _transactionManager = null;
			try {
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localConn, out _provider);
				result = _provider.LogProvider.Update(_transactionManager, entity);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // Sync is told "Update" only after the provider call returns; it is called even
                // when result is false.
                syncService?.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit (_transactionManager,localConn);
				
			} catch(Exception _ex) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		/// <summary>
		/// Updates an existing collection of Log objects.
		/// </summary>
		/// <param name="entityCollection">The classCollection instance to update in the database.</param>
		/// <remarks>
		/// Updates each entity in the Items Property of the <see cref="TList{Log}"/>.
		/// Updates if the key existed previously in the database, otherwise inserts.
		/// </remarks>
		/// <returns>True if operation is successful else false.</returns>
		public virtual TList<Log> Update(TList<Log> entityCollection)
		{
			bool localConn = false;
			TransactionManager _transactionManager = null;
			try {
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localConn, out _provider);
				
                var syncItemList = new List<EntityBase>();

                foreach (EntityBase item in entityCollection)
                {
                    syncItemList.Add(item);
                }
				
				// In the collection form the provider updates existing keys and inserts the
				// others.
				_provider.LogProvider.Update(_transactionManager, entityCollection);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // Every item is reported as "Update", including any rows the provider inserted.
                syncService?.Sync(syncItemList, "Update");
				HandleTransactionCommit (_transactionManager,localConn);
				
			} catch(Exception _ex) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return entityCollection as TList<Log>;
		}
		
		
		
		/// <summary>
		/// Saves an existing Log object.
		/// </summary>
		/// <param name="entity">The Log instance to save in the database.</param>
		/// <returns>returns a Log entity that represents the Log instance saved in persistence.</returns>
		public override Log Save(Log entity)
		{
			bool localConn = false;
			TransactionManager _transactionManager = null;
			try {
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localConn, out _provider);
				// Save decides between insert and update, but the sync call below always says
				// "Update", even for a new row.
				_provider.LogProvider.Save(_transactionManager, entity);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit (_transactionManager,localConn);
				
			} catch(Exception _ex) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			// Returns the same instance, carrying any key the provider filled in.
			return entity;   
		}
		
		///<summary>
		/// Saves an existing collection of Log objects in the data source.
		///</summary>
		/// <param name="entityCollection">The TList&lt;Log&gt; collection instance to save in the database.</param>
		/// <remarks>
		/// Saves each entity in the Items Property of the <see cref="TList{Log}"/>.
		/// Updates if the key existed previously in the database, otherwise inserts.
		/// </remarks>
		/// <returns>True if operation is successful else false.</returns>
		public virtual TList<Log> Save(TList<Log> entityCollection)
		{
			bool localConn = false;
			TransactionManager _transactionManager = null;
			try {
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localConn, out _provider);
				
                var syncItemList = new List<EntityBase>();

                foreach (EntityBase item in entityCollection)
                {
                    syncItemList.Add(item);
                }
				
				_provider.LogProvider.Save(_transactionManager, entityCollection);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // As in single Save, each item is reported as "Update" whatever the provider did
                // with it.
                syncService?.Sync(syncItemList, "Update");
				HandleTransactionCommit (_transactionManager,localConn);
				
			} catch (Exception _ex) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		
		/// <summary>
		/// Deletes a Log object.
		/// </summary>
		/// <param name="entity">The Log instance to delete.</param>
		/// <returns>True if operation is successful else false.</returns>
		public override bool Delete(Log entity)
		{
			bool result = false;
			bool localConn = false;
			TransactionManager _transactionManager = null;
			try {
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localConn, out _provider);
				// Sync receives the entity after its row is deleted, and only the in-memory object
				// still holds its values.
				result = _provider.LogProvider.Delete(_transactionManager, entity);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync((EntityBase)entity, "Delete");
				HandleTransactionCommit (_transactionManager,localConn);
				
			} catch(Exception _ex) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		/// <summary>
		/// Deletes a collection of Log objects.
		/// </summary>
		/// <param name="entityCollection">The TList&lt;Log&gt; instance to delete.</param>
		/// <returns>True if operation is successful else false.</returns>
		public virtual TList<Log> Delete(TList<Log> entityCollection)
		{
			bool localConn = false;
			TransactionManager _transactionManager = null;
			try {
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localConn, out _provider);
				
                var syncItemList = new List<EntityBase>();

                foreach (EntityBase item in entityCollection)
                {
                    syncItemList.Add(item);
                }
				
				// Every item is deleted in one transaction; a failure on any of them rolls back
				// the whole batch.
				_provider.LogProvider.Delete(_transactionManager, entityCollection);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(syncItemList, "Delete");
				HandleTransactionCommit (_transactionManager,localConn);
			} catch(Exception _ex) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a Log object.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>True if operation is successful else false.</returns>
		public bool Delete(LogKey key)
		{
			// A null key throws before any transaction is opened.
			return Delete(key.Id);
		}

		/// <summary>
		/// Deletes a Log object.
		/// </summary>
		/// <param name="_id">The unique identifier of the row to delete.</param>
		/// <returns>True if operation is successful else false.</returns>
		public virtual bool Delete(System.Int32 _id)
		{
			bool result = false;
			bool localConn = false;
			TransactionManager _transactionManager = null;
			try {
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localConn, out _provider);
				// Unlike the entity overloads, deleting by Id makes no sync call.
				result = _provider.LogProvider.Delete(_transactionManager, _id);
				HandleTransactionCommit (_transactionManager,localConn);
				
			} catch(Exception _ex) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;				
			}
			return result;
		}
		#endregion
		
		#region Custom Methods T:AB_Log
		
		/// <summary>
		/// 	Procedure que usa ZennolinLibrary.util.log4net.AdoNetAppender para guardar en la base de datos de Zennolin
		///
		/// </summary>
		/// <param name="logDate"> A <c>System.Nullable&lt;DateTime&gt;</c> instance. Can be null.</param>
		/// <param name="thread"> A <c>System.String</c> instance. Can be null.</param>
		/// <param name="logLevel"> A <c>System.String</c> instance. Can be null.</param>
		/// <param name="logger"> A <c>System.String</c> instance. Can be null.</param>
		/// <param name="databaseName"> A <c>System.String</c> instance. Can be null.</param>
		/// <param name="user"> A <c>System.String</c> instance. Can be null.</param>
		/// <param name="message"> A <c>System.String</c> instance. Can be null.</param>
		/// <param name="exception"> A <c>System.String</c> instance. Can be null.</param> 
		public virtual void WriteLog(System.Nullable<DateTime> logDate, System.String thread, System.String logLevel, System.String logger, System.String databaseName, System.String user, System.String message, System.String exception)
		{
			bool localConn = false;
			TransactionManager _transactionManager = null;
			try {
				// Read before ValidateOrCreateTransaction so that a transaction created here
				// counts as local and is committed below.
				localConn = ConnectionScope.Current.HasTransaction;
				
				// Joins the current scope's transaction or opens one, as
				// HandleTransactionAndProviderSetup does in the other methods.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				SqlNetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				
				// Writes through the stored procedure; every argument may be null and is passed on
				// as is.
				_dataProvider.LogProvider.WriteLog(_transactionManager, logDate, thread, logLevel, logger, databaseName, user, message, exception);
				
				// Committing the log row here means that when it joins a caller's transaction, a
				// later rollback by that caller also removes the log line.
				HandleTransactionCommit (_transactionManager,localConn);
				
			} catch(Exception _ex) {
				HandleTransactionRollback(_transactionManager);
				// When the policy does not rethrow, a failed log write is silent and WriteLog
				// gives the caller no sign of it.
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;				
			}
		}
		
		
		#endregion
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="Log"/> object.
		/// </summary>
		public virtual Log DeepLoadById(System.Int32 _id, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is never used afterwards; the GetById call below opens and handles its
			// own transaction.
			bool localConn = ConnectionScope.Current.HasTransaction;
			Log entity = null;
			// Get entity from DB
			entity = GetById(_id);
			// A missing Id returns null without a deep load.
			if(entity != null)
			DeepLoad(entity, deep, deepLoadType, childTypes);			
			return entity;
		}

		/// <summary>
		/// Deep Loads the <see cref="Log"/> object.
		/// </summary>
		public virtual void DeepLoad(Log entity)
		{
			// The default loads only the direct children of every type, because an empty
			// childTypes array means no filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Log"/> object.
		/// </summary>
		public virtual void DeepLoad(Log entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Log"/> object based on DeepLoadType.
		/// </summary>
		/// <remarks>
		/// It contains properties referring to the children: one-to-many and many-to-many (via join)
		/// It contains properties referring to the target of foreign keys: many-to-one .
		/// </remarks>
		/// <param name="entity">Log instance</param>
		/// <param name="deep">Indicates if you want to loaded deep</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> property to set.</param>
		/// <param name="childTypes">AllChildrenType Array type names.</param>
		public virtual void DeepLoad(Log entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider provider;
			try {
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out provider);
				// No commit follows, so a load inside a new transaction never commits its reads;
				// failures go through the same rollback and policy as the other methods.
				provider.LogProvider.DeepLoad(_transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;				
			}
		}

		/// <summary>
		/// Deep Loads a collection of <see cref="Log"/> object.
		/// </summary>
		public virtual void DeepLoad(TList<Log> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads a collection of <see cref="Log"/> object.
		/// </summary>
		public virtual void DeepLoad(TList<Log> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Log"/> object based on <see cref="DeepLoadType"/>.
		/// </summary>  
		/// <param name="entityCollection"> <see cref="Log"/> List of deep loaded <see cref="Log"/> Entities.</param>
		/// <param name="deep">Indicates if you want to deep load the whole object graph. It contains properties referring to the children: one-to-many and many-to-many (via join) It contains properties referring to the target of foreign keys: many-to-one .</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> property to set.</param>
		/// <param name="childTypes">Child Type names.</param>
		public override void DeepLoad(TList<Log> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider provider;
			try {
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out provider);
				// The whole collection is loaded in one provider call inside the same transaction.
				provider.LogProvider.DeepLoad(_transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;				
			}
		}		
		#endregion 

		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="Log"/> object.
		/// </summary>
		/// <remarks>
		/// It contains properties referring to the children: one-to-many and many-to-many (via join)
		/// It contains properties referring to the target of foreign keys: many-to-one .
		/// </remarks>
		/// <param name="entity">Log instance</param>
		public override bool DeepSave(Log entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		
		/// <summary>
		/// Deep Save <see cref="Log"/> object using DeepSaveType.
		/// </summary>
		/// <remarks>
		/// It contains properties referring to the children: one-to-many and many-to-many (via join)
		/// It contains properties referring to the target of foreign keys: many-to-one .
		/// </remarks>
		/// <param name="entity">Log instance</param>
		/// <param name="deepSaveType">This parameter will filter what related Entity type will be fetched</param>
		/// <param name="childTypes">Child Type names.</param>
		public override bool DeepSave(Log entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			TransactionManager _transactionManager = null;
			bool localConn;
			SqlNetTiersProvider provider;
			try {
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localConn, out provider);
				// Unlike Save, DeepSave makes no sync call for the entity or its children.
				retVal = provider.LogProvider.DeepSave(_transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit (_transactionManager,localConn);
			}
			catch(Exception _ex) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;				
			}
			return retVal;
		}
		
		/// <summary>
		///  Deep Save <see cref="TList{T}"/> collection <see cref="Log"/> using DeepSaveType.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{T}"/> Collection of <see cref="Log"/> to Save.</param>
		/// <returns>Succeeded</returns>
		public virtual bool DeepSave(TList<Log> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///  Deep Saves the collection of <see cref="Log"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{T}"/> Collection of <see cref="Log"/> to Save.</param>
		/// <param name="deepSaveType">This parameter will filter what related Entity type will be fetched</param>
		/// <param name="childTypes">Array of the Type names of the child Entities which should be fetched. Child Types not listed here will be excluded from the fetch</param>
		/// <returns>Succeeded</returns>
		public override bool DeepSave(TList<Log> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			TransactionManager _transactionManager = null;
			bool localConn;
			SqlNetTiersProvider provider;
			try {
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localConn, out provider);
				// The whole graph for every item is saved in one transaction and rolled back
				// together on failure; no sync call is made.
				retVal = provider.LogProvider.DeepSave(_transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit (_transactionManager,localConn);
			}
			catch(Exception _ex) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;				
			}
			return retVal;
		}
		#endregion 
	} // end class
} // end namespace
