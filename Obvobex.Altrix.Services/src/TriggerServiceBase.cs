using System;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The base class for <see cref="TriggerService"/> that provides methods with or without
	///	transaction support. Your service <c>TriggerService</c> should subclass this class.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class TriggerServiceBase
		: ServiceBase<Trigger, TriggerKey>, IEntityServiceModel
	{	
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TriggerServiceBase class.
		/// </summary>
		public TriggerServiceBase()
		{}
		#endregion
		
		/// <summary>
        /// Create a new Trigger object.
        /// </summary>
		/// <param name="_idTrigger"></param>
		/// <param name="_typeName"></param>
		/// <param name="_nombre"></param>
		/// <param name="_bloqueado"></param>
		/// <param name="_idSysInternal"></param>
		public static Trigger CreateTrigger(System.Int32 _idTrigger, System.String _typeName, System.String _nombre, System.Boolean _bloqueado, System.Boolean _idSysInternal)
		{
			// The object is created through its constructor, not through AppService.Create, unlike
			// Add. Only the five passed values are set on it.
			Trigger newObj = new Trigger();
		
			//force default values
			newObj.IdTrigger = _idTrigger;
			newObj.TypeName = _typeName;
			newObj.Nombre = _nombre;
			newObj.Bloqueado = _bloqueado;
			newObj.IdSysInternal = _idSysInternal;
			return newObj;
		}
		#region Get By Index Functions

		/// <summary>
		/// 	Gets a Trigger object from the DataSource by its primary key.
		/// </summary>
		/// <param name="key"> The unique identifier of the row to retrieve. </param>
		/// <returns> Returns an instance of the Entity class. </returns>
		public override Trigger Get(TriggerKey key)
		{
            // Get reads only IdTrigger from the key, so the lookup behaves exactly like
            // GetByIdTrigger.
            return GetByIdTrigger(key.IdTrigger);
		}
		
        public virtual Trigger GetByIdTrigger(System.Int32 _idTrigger)
        {
            Trigger retValue = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataRepository = null;
            try
            {	
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
                retValue = dataRepository.TriggerProvider.GetByIdTrigger(transactionManager, _idTrigger);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                // HandleException decides whether the error is rethrown, based on
                // layerExceptionPolicy. When it returns false, the error is swallowed and the
                // method returns null. Callers cannot tell a swallowed failure from a missing row.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
		  return retValue;
        }
        #endregion

        /// <summary>
        /// 	Gets a all rows from the Trigger table.
        /// </summary>
        /// <returns> A IList instance. </returns>
        public IList Get() {
            return GetAll();
        }

        /// <summary>
        /// Create a new Trigger object.
        /// </summary>
        /// <returns></returns>
        public virtual object Add() {
            // Add builds the instance through AppService.Create and does not write anything to the
            // data source.
            return AppService.Create<Trigger>();
        }

        /// <summary>
        /// Saves the current changes and commits to the DataSource. 
        /// </summary>
        /// <param name="entity"></param>
        public void SaveEntity(object entity) {
            // The cast throws InvalidCastException when entity is not a Trigger. The same applies
            // to DeleteEntity.
            Save((Trigger)entity);
        }

        /// <summary>
        /// Delete a row from the DataSource.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool DeleteEntity(object entity) {
            return Delete((Trigger)entity);
        }

        /// <summary>
        /// Cancel current changes.
        /// </summary>
        /// <param name="entity"></param>
        public virtual void Cancel(object entity) {
            // Cancel is handed on to AppService and makes no data-source call here.
            AppService.CancelInstance(entity);
        }

        /// <inheritdoc />
        public object GetByPrimaryKey(object key) {
            // A null key returns null without touching the data source.
            if (key == null) {
                return null;
            }
            // A boxed Int32 is used as it is. Any other key type goes through ToString and
            // Int32.TryParse, so the string "42" and a long with value 42 both resolve to id 42.
            // Text that is not a number, or a value beyond the Int32 range, returns null instead
            // of throwing.
            if (key is Int32) {
                return GetByIdTrigger((Int32) key);
            }
            Int32 value;
            if (Int32.TryParse(key.ToString(), out value)) {
                return GetByIdTrigger(value);
            }
            return null;
        }

		/// <inheritdoc />
		public IList Search(string whereClause, string orderBy)
		{
			var parms = new SqlFilterParameterCollection();
			// The whereClause is handed to the filter as raw expression text. Its meaning and
			// validity are left to SqlFilterParameterCollection and the provider.
			parms.FilterExpression = whereClause;
			return Find(parms, orderBy);
		}

		/// <summary>
		/// Gets the <see cref="System.Type"/> of the business entity transacted by this service.
		/// </summary>
		public Type GetEntityType() {
			return typeof(Trigger);
		}

		#region GetAll

        ///<summary>
		/// 	Gets All rows from the Trigger table.
		///</summary>
		/// <returns> A TList&lt;Trigger&gt; containing all 
		/// Trigger objects from the Trigger table.</returns>
		public override TList<Trigger> GetAll()
		{
            TList<Trigger> retValue = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataRepository = null;
            try {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
                retValue = dataRepository.TriggerProvider.GetAll(transactionManager);
            } catch (Exception ex) {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
		  return retValue;
		}
		#endregion
		
		
		#region Find methods

		/// <summary>
		/// Finds rows in the DataSource that satisfy the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">The <see cref="Obvobex.Altrix.Data.SqlFilterParameterCollection" /> instance that specifies the exact CLAUSE for the SELECT statement .</param>
		/// <returns>A <see cref="TList&lt;Trigger&gt;"/> instance.</returns>
		public virtual TList<Trigger> Find(string whereClause)
		{
			// The cast holds because Search returns what Find produces, a TList of Trigger. A null
			// orderBy leaves the row order to the data source.
			return (TList<Trigger>)Search(whereClause, null);
		}

		/// <summary>
		/// Finds rows in the DataSource that satisfy the specified WHERE clause.
		/// </summary>
		/// <param name="parameters"></param>
		/// <returns>A <see cref="TList&lt;Trigger&gt;"/> instance.</returns>
		public virtual TList<Trigger> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// Finds rows in the DataSource that satisfy the specified WHERE clause.
		/// </summary>
		/// <param name="parameters">Filter parameters</param>
		/// <param name="orderBy">The SQL ORDER BY clause (Can be
		/// <see langowrd="null" />).</param>
		/// <returns>Rows that match the specified criteria; otherwise, an empty <c>TList&lt;Trigger&gt;</c> object.</returns>
		public virtual TList<Trigger>Find(IFilterParameterCollection parameters, string orderBy) {
			TransactionManager transactionManager = null;
			TList<Trigger> retValue = null;
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out var dataRepository);
				// When the exception policy swallows an error, the result is null, not an empty
				// list. Callers must check for null.
				retValue =  dataRepository.TriggerProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception ex) {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retValue;
		}
		#endregion
		
		#region Insert methods

		/// <summary>
        /// Creates a new row in the database.
        /// </summary>
		/// <param name="entity">
		/// The <see cref="Obvobex.Altrix.Model.Trigger"/> instance to insert.
		/// This instance must not contain invalid data, which include (but is not limited to)
		/// null values, empty strings and values that exceed the field length.
		/// </param>
		/// <returns>
		///		<c>true</c> if the object is persisted.
        /// </returns>
		public override bool Insert(Trigger entity)
		{
			bool returnResult = false;
			TransactionManager transactionManager = null;
			
            try
            {
				// isConnectionTransactional reports whether a transaction already existed on the
				// connection. HandleTransactionCommit uses it so that a transaction started by an
				// outer caller is not committed here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bool isConnectionTransactional,
					out var dataRepository);
                returnResult = dataRepository.TriggerProvider.Insert(transactionManager, entity);

				// The sync notice goes out after the provider insert but before the commit, so an
				// exception thrown by the sync service lands in the catch block and rolls the
				// insert back with it. When no sync service is registered, the null-conditional
				// call skips the notice and the insert still commits.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				
				// The commit comes last, so that the provider write and the sync notice succeed or
				// fail together.
				HandleTransactionCommit(transactionManager, isConnectionTransactional);
            }
            catch (Exception ex) {
                // A rollback can be reached before setup has assigned transactionManager, so
                // HandleTransactionRollback may receive null.
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return returnResult;

		}
		
		
		/// <summary>
		/// Creates a new row in the database.
		/// </summary>
		/// <remarks>
		/// After you insert an object, internal references to the just inserted object are maintained
		/// such as the Auto-generated, primary key property settings.
		/// </remarks>
		/// <param name="entityCollection">
		/// The <see cref="TList&lt;Trigger&gt;"/> instance to insert.
		/// This instance must not contain invalid data, which include (but is not limited to)
		/// null values, empty strings and values that exceed the field length.
		/// </param>
		/// <returns>The <see cref="TList&lt;Trigger&gt;"/> instance containing save result properties.</returns>
		public virtual TList<Trigger> Insert(TList<Trigger> entityCollection)
		{
			TransactionManager transactionManager = null;
            
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bool isConnectionTransactional,
					out var dataRepository);
				// The rows are copied into a plain List of EntityBase first because the sync
				// service takes that list, not the typed TList. The copy is made before the
				// provider insert runs, so it holds the same row objects the provider then fills
				// in.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) {
					entities.Add(entity);
				}
				dataRepository.TriggerProvider.Insert(transactionManager, entityCollection);
				
				// The sync service gets one batch call for the whole collection, not one call per
				// row. For an empty collection it still receives an empty list.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Insert");

				HandleTransactionCommit(transactionManager, isConnectionTransactional);
				
            }
            catch (Exception ex) {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The same collection instance is returned, carrying any keys or state the provider
			// set during the insert. It is returned even when the exception policy swallowed a
			// failure.
			return entityCollection;
		}

		#endregion
		
		#region Update methods
		/// <summary>
		/// Updates an existing row in the database.
		/// </summary>
		/// <param name="entity">
		/// The <see cref="Obvobex.Altrix.Model.Trigger"/> instance to update.
		/// This instance must contain primary keys related to the row to update as well as other non-primary-key columns.
		/// </param>
		/// <returns>
		///		<c>true</c> if the object is persisted.
		/// </returns>
		public override bool Update(Trigger entity)
		{
			bool returnResult = false;
			TransactionManager transactionManager = null;
            
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bool isConnectionTransactional,
					out var dataRepository);
				returnResult = dataRepository.TriggerProvider.Update(transactionManager, entity);
				
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isConnectionTransactional);
            }
            catch (Exception ex) {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return returnResult;
		}
		
		
		/// <summary>
		/// Updates an existing row in the database.
		/// </summary>
		/// <remarks>
		/// After you insert an object, internal references to the just inserted object are maintained
		/// such as the Auto-generated, primary key property settings.
		/// </remarks>
		/// <param name="entityCollection">
		/// The <see cref="TList&lt;Trigger&gt;"/> instance to update.
		/// This instance must contain primary keys related to the row to update as well as other non-primary-key columns.
		/// </param>
		/// <returns></returns>
		public virtual TList<Trigger> Update(TList<Trigger> entityCollection)
		{
			TransactionManager transactionManager = null;
            
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bool isConnectionTransactional,
					out var dataRepository);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) {
					entities.Add(entity);
				}
				dataRepository.TriggerProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isConnectionTransactional);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The input collection is returned as it is, whether or not the update succeeded.
			return entityCollection;
		}
		#endregion
		
		#region Save methods
		
		/// <summary>
		/// Saves the row in the database.
		/// This performs an Insert if the object represents a new Row, otherwise it performs an Update.
		/// </summary>
		/// <param name="entity">
		/// The <see cref="Obvobex.Altrix.Model.Trigger"/> instance to save.
		/// This instance must not contain invalid data, which include (but is not limited to)
		/// null values, empty strings and values that exceed the field length.
		/// </param>
		public override Trigger Save(Trigger entity)
		{
			TransactionManager transactionManager = null;
            
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,
					out bool isConnectionTransactional, out var dataRepository);
				dataRepository.TriggerProvider.Save(transactionManager, entity);
				
				// Save reports "Update" to the sync service even when the provider inserts a new
				// row. Anything listening for "Insert" will not see rows that were created through
				// Save.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isConnectionTransactional);
            }
            catch (Exception ex) {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The entity is returned after the provider has saved it, so generated keys set during
			// an insert are visible on the returned object.
			return entity;
		}
		
		/// <summary>
		/// Saves the row in the database.
		/// This performs an Insert if the object represents a new Row, otherwise it performs an Update.
		/// </summary>
		/// <remarks>
		/// After you save an object, internal references to the just inserted object are maintained
		/// such as the Auto-generated, primary key property settings.
		/// </remarks>
		/// <param name="entityCollection">
		/// The <see cref="TList&lt;Trigger&gt;"/> collection instance to save.
		/// This instance must not contain invalid data, which include (but is not limited to)
		/// null values, empty strings and values that exceed the field length.
		/// </param>
		/// <returns>The <see cref="TList&lt;Trigger&gt;"/> instance containing save result properties.</returns>
		public virtual TList<Trigger> Save(TList<Trigger> entityCollection)
		{
			TransactionManager transactionManager = null;
            
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bool isConnectionTransactional,
					out var dataRepository);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) {
					entities.Add(entity);
				}
				dataRepository.TriggerProvider.Save(transactionManager, entityCollection);
				
				// As in the single Save, the batch Save sends "Update" for every row, whether each
				// one was inserted or updated.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");
				
				HandleTransactionCommit(transactionManager, isConnectionTransactional);
            }
            catch (Exception ex) {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		#endregion
	
		#region Delete Methods

		/// <summary>
        /// Deletes a row from the DataSource.
        /// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s) in the provided entity.
		/// </remarks>
		/// <param name="entity">The entity instance provides the PKs of the record to delete.</param>
		/// <returns>
		///		<c>true</c> if the object is persisted.
		/// </returns>
		public override bool Delete(Trigger entity)
		{
			Boolean returnResult = false;
			TransactionManager transactionManager = null;
            
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bool isConnectionTransactional,
					out var dataRepository);
				// Delete(Trigger) deletes by the primary key taken from the entity. The sync
				// notice that follows receives that same entity.
				returnResult = dataRepository.TriggerProvider.Delete(transactionManager, entity);
				
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, isConnectionTransactional);
            }
            catch (Exception ex) {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnResult;
		}
		
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
        /// <param name="entityCollection">The <see cref="TList&lt;Trigger&gt;"/> collection to delete.</param>
		/// <returns>A <see cref="TList&lt;Trigger&gt;"/> instance containing the 
		/// contents identifier properties.</returns>
		public virtual TList<Trigger> Delete(TList<Trigger> entityCollection)
		{
			TransactionManager transactionManager = null;
            
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bool isConnectionTransactional,
					out var dataRepository);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) {
					entities.Add(entity);
				}
				dataRepository.TriggerProvider.Delete(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Delete");
				
				HandleTransactionCommit(transactionManager, isConnectionTransactional);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns a <c>bool</c></returns>
		public bool Delete(TriggerKey key)
		{
			// Only IdTrigger is read from the key, so a null key throws NullReferenceException
			// here, before any transaction is opened.
			return Delete(key.IdTrigger);
		}

		/// <summary>
		/// 	Deletes a row from the Trigger table through an ID.
		/// </summary>
		/// <param name="_idTrigger"></param>
		/// <returns>Returns a bool value</returns>
        public virtual bool Delete(System.Int32 _idTrigger)
        {
            bool retValue = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataRepository = null;
            try
            {	
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bool isConnectionTransactional,
	                out dataRepository);
                // Deleting by id sends no notice to the sync service, unlike Delete(Trigger) and
                // the batch Delete. Callers that need the sync notice must delete through the
                // entity overloads.
                retValue = dataRepository.TriggerProvider.Delete(transactionManager,_idTrigger);
            
                HandleTransactionCommit(transactionManager, isConnectionTransactional);
            }
            catch (Exception ex) {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
          return retValue;
        }
		#endregion

        #region DeepLoad Methods

        /// <summary>
		/// Deep Loads by the specified criteria.
		/// </summary>
		/// <param name="_idTrigger"></param>
		/// <param name="deep">
		/// If True, recursively loads the <see cref="Obvobex.Altrix.Model.Trigger"/> object 
		/// with all of its related child objects.  
		/// If False, only the Trigger object is loaded.
		/// </param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type[] of child types to retrieve.</param>
		/// <returns><see cref="Obvobex.Altrix.Model.Trigger"/></returns>
        public virtual Trigger DeepLoadByIdTrigger(System.Int32 _idTrigger, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            // isInTransaction is read from the current connection scope but not used further in
            // this method.
            bool isInTransaction = ConnectionScope.Current.HasTransaction;
			
            // GetByIdTrigger runs in its own try block. A missing row, or an error swallowed by
            // the exception policy, gives null here, and the method returns null without deep
            // loading.
            Trigger retValue = GetByIdTrigger(_idTrigger);
			if (retValue == null) return null;


            DeepLoad(retValue, deep, deepLoadType, childTypes);
            return retValue;
        }

        /// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.Trigger"/> object with criteria based of its Index.
		/// </summary>
        /// <param name="entity">Entity.</param>
        public virtual void DeepLoad(Trigger entity)
        {
            // The defaults are a shallow load (deep = false), IncludeChildren, and no child types.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.Trigger"/> object with criteria based of its Index.
		/// </summary>
        /// <param name="entity">Entity.</param>
        /// <param name="deep">
		/// If True, recursively loads the <see cref="Obvobex.Altrix.Model.Trigger"/> object 
		/// with all of its related child objects.  
		/// If False, only the Trigger object is loaded.
		/// </param>
        public virtual void DeepLoad(Trigger entity, bool deep)
        {
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.Trigger"/> object with criteria based of its Index.
		/// </summary>
		/// <param name="entity">Entity.</param>
		/// <param name="deep">
		/// If True, recursively loads the <see cref="Obvobex.Altrix.Model.Trigger"/> object 
		/// with all of its related child objects.  
		/// If False, only the <see cref="Obvobex.Altrix.Model.Trigger"/> object is loaded.
		/// </param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> value in which specifies the Load Behavior for properties in the object graph.</param>
		/// <param name="childTypes">Values of <see cref="Type"/> used to specify which child objects should be included when applying a deep load.</param>
        public virtual void DeepLoad(Trigger entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataRepository = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
                // Deep loads make no commit call. They only join or open the transaction state,
                // and roll it back if an error occurs.
                dataRepository.TriggerProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
        }

        /// <summary>
        /// Deep Load Entire Data Set
        /// </summary>
        /// <param name="entityCollection">Trigger</param>
        public virtual void DeepLoad(TList<Trigger> entityCollection)
        {
            DeepLoad(entityCollection,  false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Load Entire Data Set
        /// </summary>
        /// <param name="entityCollection">Trigger</param>
        /// <param name="deep">
		/// If True, recursively loads the <see cref="Obvobex.Altrix.Model.Trigger"/> object 
		/// with all of its related child objects.  
		/// If False, only the Trigger object is loaded.
		/// </param>
        public virtual void DeepLoad(TList<Trigger> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

		/// <summary>
		/// Deep Load Entire Data Set
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Trigger&gt;"/> object to load.</param>
		/// <param name="deep">
		/// If True, recursively loads the <see cref="Obvobex.Altrix.Model.Trigger"/> object 
		/// with all of its related child objects.  
		/// If False, only the <see cref="Obvobex.Altrix.Model.Trigger"/> object is loaded.
		/// </param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type[] of child types to retrieve.</param>
		public override void DeepLoad(TList<Trigger> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
            SqlNetTiersProvider dataRepository = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
                dataRepository.TriggerProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
		}

        /// <summary>
		/// Deep Save the entire object graph of the Trigger object.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Trigger"/> instance</param>
		public override bool DeepSave(Trigger entity)
		{
			// The default is IncludeChildren with an empty child type list. What that list selects
			// is decided by the provider's DeepSave.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Trigger object.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Trigger"/> instance</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> value in which specifies the Save Behavior for properties in the object graph.</param>
		/// <param name="childTypes">Values of <see cref="Type"/> used to specify which child objects should be included when applying a deep save.</param>
		public override bool DeepSave(Trigger entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			Boolean retVal = false;
			TransactionManager transactionManager = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bool isConnectionTransactional,
					out var dataRepository);
				// DeepSave sends no sync notice for the saved graph, unlike Insert, Update, Save
				// and Delete.
				retVal = dataRepository.TriggerProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConnectionTransactional);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retVal;
		}

		/// <summary>
		/// Deep Save the entire object graph of the Trigger object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Trigger&gt;"/> instance</param>
		public virtual bool DeepSave(TList<Trigger> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Trigger object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Trigger&gt;"/> instance</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> value in which specifies the Save Behavior for properties in the object graph.</param>
		/// <param name="childTypes">Values of <see cref="Type"/> used to specify which child objects should be included when applying a deep save.</param>
		public override bool DeepSave(TList<Trigger> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			Boolean retVal = false;
			TransactionManager transactionManager = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out var isConnectionTransactional,
					out var dataRepository);
				// The return value is the provider's single result for the whole collection, not a
				// result for each row.
				retVal = dataRepository.TriggerProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConnectionTransactional);
			}
			catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retVal;
		}		

		#endregion


	} // end class
} // end namespace
