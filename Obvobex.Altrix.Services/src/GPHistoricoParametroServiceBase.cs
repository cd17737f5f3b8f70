using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services 
{
	/// <summary>
	///	The base service implementation for the GPHistoricoParametroService class.
	/// The base implementation takes care of some basic methods and provides a way to override them.
	///	That class is provided to derive from when you need to create your own custom service GPHistoricoParametroService.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class GPHistoricoParametroServiceBase : ServiceBase<GPHistoricoParametro, GPHistoricoParametroKey>, IEntityServiceModel
	{
		#region Constructurs
		// Default constructor
		public GPHistoricoParametroServiceBase() : base()
		{
			//no need to do anything here.
		}
		#endregion Constructurs

		///<summary>
		/// Helper function to create a full instance of GPHistoricoParametro
		///</summary>
		///<remarks>
		/// Creates an instance and populates it with the supplied parameters
		///</remarks>
		///
		///<param name="_idParametroGP"> Property for idParametroGP </param>
		///<param name="_fecha"> Property for fecha </param>
		///<param name="_unidades"> Property for unidades </param>
		///<returns>GPHistoricoParametro</returns>
		public static GPHistoricoParametro CreateGPHistoricoParametro(int _idParametroGP, DateTime _fecha, decimal _unidades)
		{
			// The identity key is not set here; it is assigned when the entity is inserted.
			GPHistoricoParametro newGPHistoricoParametro = new GPHistoricoParametro(); 
			newGPHistoricoParametro.IdParametroGP = _idParametroGP;
			newGPHistoricoParametro.Fecha = _fecha;
			newGPHistoricoParametro.Unidades = _unidades;
			
			return newGPHistoricoParametro;
		}

		#region Find By Methods 

		/// <summary>
		///		Returns a TList of GPHistoricoParametro class objects by the specified field name (_idParametroGP).
		/// </summary>
		/// <param name="_idParametroGP">Specified field name.</param>		
		/// <returns>A <see cref="TList"/> of GPHistoricoParametro class objects.</returns>
		public virtual TList<GPHistoricoParametro> GetByIdParametroGP(int _idParametroGP)
		{
			TList<GPHistoricoParametro> returnValue = null;
			TransactionManager tx = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				// Handle Transaction
				tx = base.HandleTransactionAndProviderSetup(tx, out currentProvider);

				// The provider result is wrapped in a new TList. If an exception is swallowed, the
				// method returns null, not an empty list.
				returnValue = new TList<GPHistoricoParametro>(currentProvider.GPHistoricoParametroProvider.GetByIdParametroGP(tx,  _idParametroGP));
			}
			catch(System.Exception ex)
			{
				// Read methods still roll back on failure so that a transaction opened by setup is
				// not left open.
				base.HandleTransactionRollback(tx);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy); //Catch exception...
				if(rethrow)
					throw;
			}

			//Return..
			return returnValue;
		}
		#endregion Find By Methods 
		
		#region IEntityService Members
		
		/// <summary>
		/// Returns an instance of GPHistoricoParametro class objects.
		/// </summary>
		/// <param name="key">GPHistoricoParametroKey key</param>
		/// <returns>GPHistoricoParametro class object.</returns>
		public override GPHistoricoParametro Get(GPHistoricoParametroKey key)
		{
			// Only the IdSysId part of the key is used; a null key throws.
			return (GetByIdSysId(key.IdSysId));
		}
		
		/// <summary>
		///		Returns een instance of GPHistoricoParametro class objects by IdSysId.
		/// </summary>
		/// <param name="_idSysId"> Primary Key </param>
		/// <returns>A GPHistoricoParametro class objects.</returns>
		public virtual GPHistoricoParametro GetByIdSysId(long _idSysId)
		{
			GPHistoricoParametro returnValue = null;


			TransactionManager tx = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				// Handle Transaction
				tx = base.HandleTransactionAndProviderSetup(tx, out currentProvider);

				// Null is returned both when no row matches and when an exception is swallowed by
				// the policy.
				returnValue = currentProvider.GPHistoricoParametroProvider.GetByIdSysId(tx, _idSysId);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(tx);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy); //Catch exception...
				if(rethrow)
					throw;
			}

			//Return..
			return returnValue;
		}
		
		/// <summary>
		/// 	Gets all GPHistoricoParametro objects.
		/// </summary>
		/// <returns>A list of GPHistoricoParametro objects.</returns>
		public IList Get()
		{
			return (GetAll());
		}

		/// <summary>
		/// 	Inserts a new empty GPHistoricoParametro instance.
		///     Note: This method does not persist new item to the database.
		/// </summary>
		/// <returns>A new GPHistoricoParametro instance.</returns>
		public virtual object Add()
		{			
			// The instance is only created in memory; it gets no key until it is saved.
			return (AppService.Create<GPHistoricoParametro>());
		}
		
		/// <summary>
		/// Saves (Insert/Update) the specified GPHistoricoParametro item.
		/// </summary>
		/// <param name="entity">GPHistoricoParametro item to save.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a
			// GPHistoricoParametro.
			Save((GPHistoricoParametro) entity);
		}
		
		/// <summary>
		/// Deletes an existing GPHistoricoParametro object.
		/// </summary>
		/// <param name="entity">The instance of GPHistoricoParametro class to delete.</param>
		/// <returns>A Boolean value.</returns>
		public bool DeleteEntity(object entity)
		{
			// As with save, a wrong entity type fails on the cast before anything is deleted.
			return Delete((GPHistoricoParametro) entity);
		}
		
		/// <summary>
		/// Cancel Changes made to a GPHistoricoParametro item.
		/// </summary>
		/// <param name="entity">GPHistoricoParametro item to Cancel changes to.</param>
		public virtual void Cancel(object entity)
		{
			// Reverting the instance is left to the application service; nothing in the database
			// is touched.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Returns a entity object.
		/// </summary>
		/// <param name="key">The primary key.</param>
		/// <returns>An IDataEntity object.</returns>
		public object GetByPrimaryKey(object key)
		{
            // A null key maps to a null result rather than an exception.
            if (key == null)
            {
                return null;
            }
			// A boxed long is used directly; any other type falls through to parsing its text
			// form.
			if (key is long)
			{
				return GetByIdSysId(Convert.ToInt64(key));
			}
             long _idSysId;
             // Text such as "42" or a boxed int 42 both resolve to id 42; input that does not
             // parse as a long returns null instead of throwing.
             if (long.TryParse(key.ToString(), out _idSysId))
             {
                return GetByIdSysId(_idSysId);
             }               
			return null;
		}
		
		/// <summary>
		/// Returns a filtered result of GPHistoricoParametro objects.
		/// </summary>
		/// <param name="whereClause">Specified filtered expression.</param>
		/// <param name="orderBy">Specified sorting.</param>
		/// <returns>A list of GPHistoricoParametro objects.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection searchParams = new SqlFilterParameterCollection();
			// The where clause is passed to the provider as raw filter text, not as parameters, so
			// it must already be valid filter syntax for the provider.
			searchParams.FilterExpression = whereClause; 
			// A null orderBy leaves the ordering to the provider.
			return Find(searchParams, orderBy);
		}
		
		/// <summary>
		/// Returns the type of the model object.
		/// </summary>
		/// <returns>The type of the model object.</returns>
		public Type GetEntityType()
		{
			return typeof(GPHistoricoParametro);
		}

		#endregion IEntityService Members

		#region Custom Service Methods

		#region "Get"
		/// <summary>
		///	Gets all GPHistoricoParametro objects
		/// </summary>
		/// <returns>A TList of GPHistoricoParametro objects</returns>
		public override TList<GPHistoricoParametro> GetAll()
		{
			TList<GPHistoricoParametro> returnValue = null;
			TransactionManager tx = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				// Handle Transaction
				tx = base.HandleTransactionAndProviderSetup(tx, out currentProvider);

				// Null is returned if the policy swallows an exception, not an empty list.
				returnValue = currentProvider.GPHistoricoParametroProvider.GetAll(tx);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(tx);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy); //Catch exception...
				if(rethrow)
					throw;
			}
			
			//Return
			return returnValue;
			
		}
		#endregion

		#region "Find"

		/// <summary>
		/// 	Returns a filtered result of GPHistoricoParametro objects.
		/// </summary>
		/// <param name="whereClause">Specified filtered expression.</param>
		/// <returns>A list of GPHistoricoParametro objects.</returns>
		public virtual TList<GPHistoricoParametro> Find(string whereClause)
		{
			// The cast relies on Search returning the TList that Find produces; a null result from
			// a swallowed exception passes through the cast as null.
			return (TList<GPHistoricoParametro>) Search(whereClause, null);
		}

		/// <summary>
		/// 	Returns all rows from the GPHistoricoParametro table that match the criteria 'filterParams'.
		/// </summary>
		/// <param name="parameters">Filter parameters.</param>		
		/// <returns>A TList of GPHistoricoParametro objects.</returns>
		public virtual TList<GPHistoricoParametro> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the overload that takes an orderBy rather than one with a
			// different second argument.
			return (TList<GPHistoricoParametro>) Find(parameters, (string) null);
		}

		/// <summary>
		/// 	Returns all rows from the GPHistoricoParametro table that match the criteria 'filterParams'.
		/// </summary>
		/// <param name="parameters">Filter parameters.</param>		
		/// <param name="orderBy">Specified sorting and paing could be used. string.empty indicates no orderby.</param>
		/// <returns>A TList of GPHistoricoParametro objects.</returns>
		public virtual TList<GPHistoricoParametro> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tx = null;
			TList<GPHistoricoParametro> returnValue = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				// Handle Transaction
				tx = base.HandleTransactionAndProviderSetup(tx, out currentProvider);

				// Null is returned if the policy swallows an exception.
				returnValue = currentProvider.GPHistoricoParametroProvider.Find(tx, parameters, orderBy);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(tx);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy); //Catch exception...
				if(rethrow)
					throw;
			}
			
			//Return
			return returnValue;
		}

		#endregion

		#region "Insert Methods"
		
		/// <summary>
		/// 	Inserts a GPHistoricoParametro object into the database.
		/// </summary>
		/// <param name="entity">GPHistoricoParametro object.</param>
		/// <returns>Returns true if operation is successful, false otherwise.</returns>
		public override bool Insert(GPHistoricoParametro entity)
		{
			bool result = false;
			bool useTransaction = false;
			TransactionManager tx = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				tx = base.HandleTransactionAndProviderSetup(tx, out useTransaction, out currentProvider);
				result = currentProvider.GPHistoricoParametroProvider.Insert(tx, entity);
                // The sync notification is raised after the provider insert but before the commit,
                // so it runs inside the same try block; if the sync service throws, the rollback
                // below undoes the insert. When no ISyncService is registered, the
                // null-conditional call skips the notification and the insert still commits.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
                // The commit only takes effect when the setup above reported that this call owns
                // the transaction; when a caller already holds one, the commit is left to that
                // caller.
                base.HandleTransactionCommit(tx, useTransaction);
			}
			catch(System.Exception ex)
			{
				// Rollback is attempted on any failure, including one raised during setup, in
				// which case the transaction manager may still be null here.
				base.HandleTransactionRollback(tx);
				// The exception policy decides whether the error propagates. When it says not to
				// rethrow, the method returns false rather than throwing, so callers must check
				// the result.
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				if(rethrow)
					throw;
			}
			//Return 
			return result;
		}


		
        /// <summary>
        ///     Inserts a TList&lt;GPHistoricoParametro&gt; into the database.
        ///     Can be Transactional or NonTransactional.
        /// </summary>
        /// <param name="entityCollection">The GPHistoricoParametro collection.</param>
        /// <returns> Returns the entityCollection with PK updated.</returns>
        public virtual TList<GPHistoricoParametro> Insert(TList<GPHistoricoParametro> entityCollection)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out currentProvider);
				// The typed list is copied into a list of the base entity type because the sync
				// service takes EntityBase items. The copy is taken before the provider insert,
				// but it holds the same instances, so keys assigned by the insert are visible to
				// the sync call.
				List<EntityBase> entities = new List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    entities.Add(entity);
                }
                // The provider inserts the collection in place and the same instance is returned
                // at the end, so keys are filled into the caller's objects. An empty collection
                // still runs setup, sync and commit.
                currentProvider.GPHistoricoParametroProvider.Insert(transactionManager, entityCollection);
                // The whole batch is reported to the sync service in one call, inside the
                // transaction, so a sync failure rolls back every row in the batch.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
                base.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				if(rethrow)
					throw;
			}
			// On a swallowed exception the original collection is still returned, so a returned
			// list does not prove the rows were stored.
			return entityCollection;
		}

		#endregion

		#region "Update Methods"
		
		/// <summary>
		///		Update an existing row in the database by its primary key.
		/// </summary>
		/// <param name="entity">GPHistoricoParametro object.</param>
		/// <returns>Returns true if operation is successful, false otherwise.</returns>
		public override bool Update(GPHistoricoParametro entity)
		{
			bool result = false;
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out currentProvider);
				result = currentProvider.GPHistoricoParametroProvider.Update(transactionManager, entity);
                // As with insert, sync runs before commit so that a sync failure rolls the update
                // back.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                base.HandleTransactionCommit(transactionManager, useTransaction);			
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				if(rethrow)
					throw;
			}
			//Return 
			return result;
		}

        
        /// <summary>
        /// 	Update rows in the database.
        /// 	Can be Transactional or NonTransactional.
        /// </summary>
        /// <param name="entityCollection">The entlist to be updated.</param>
        /// <returns>Returns the entityCollection modified.</returns>
        public virtual TList<GPHistoricoParametro> Update(TList<GPHistoricoParametro> entityCollection)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out currentProvider);
				// Copied to the base entity type for the sync service; the items are the same
				// instances as in the typed list.
				List<EntityBase> entities = new List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    entities.Add(entity);
                }
                currentProvider.GPHistoricoParametroProvider.Update(transactionManager, entityCollection);
                // One sync call covers the whole batch, tagged as an update.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
                base.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				if(rethrow)
					throw;
			}
			// Returned even when a swallowed exception left the update incomplete.
			return entityCollection;
		}

		#endregion

		#region "Save Methods"

		/// <summary>
		///		Saves changes made on a GPHistoricoParametro to the persistent data store; identified by a primary key.
		/// </summary>
		/// <param name="entity">GPHistoricoParametro object.</param>
		/// <returns>Returns true if operation is successful, false otherwise.</returns>
		public override GPHistoricoParametro Save(GPHistoricoParametro entity)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out currentProvider);
				// Save decides between insert and update inside the provider, yet the sync tag is
				// always "Update", including for rows that were new.
				currentProvider.GPHistoricoParametroProvider.Save(transactionManager, entity);
                // Sync runs before commit, so a sync failure rolls the save back.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                base.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				if(rethrow)
					throw;
			}
			//Return
			return entity;
		}

        /// <summary>
        /// 	Saves a collection of GPHistoricoParametro items.
        /// </summary>
        /// <param name="entityCollection">The GPHistoricoParametro collection.</param>
        /// <returns>Returns the entityCollection modified.</returns>
        public virtual TList<GPHistoricoParametro> Save(TList<GPHistoricoParametro> entityCollection)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out currentProvider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					entities.Add(entity);
				}
				// The provider saves each item by its own state; the sync call below reports every
				// item as an update regardless.
				currentProvider.GPHistoricoParametroProvider.Save(transactionManager, entityCollection);
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
			    base.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
                bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				if(rethrow)
					throw;
            }
			// Returned unchanged in identity even when the save was rolled back and the exception
			// was swallowed.
			return entityCollection;
		}
		
		#endregion

		#region "Delete Methods"

		/// <summary>
		/// 	Deletes a GPHistoricoParametro object from the database.
		/// </summary>
		/// <param name="entity">GPHistoricoParametro object.</param>
		/// <returns>Returns true if operation is successful, false otherwise.</returns>
		public override bool Delete(GPHistoricoParametro entity)
		{
			bool result = false;
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out currentProvider);
				// The result reports whether the provider deleted the row; it is passed back as
				// is, and sync is notified either way.
				result = currentProvider.GPHistoricoParametroProvider.Delete(transactionManager, entity);
                // Sync runs before commit, so a failing sync keeps the row in place.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
                base.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				if(rethrow)
					throw;
			}
			//Return 
			return result;
		}

        /// <summary>
        ///     Delete rows in the database.
        ///     Preforms a transaction based delete operation in the database.
        /// </summary>
        /// <param name="entityCollection">The list to be deleted.</param>
        /// <returns>Returns the entityCollection modified.</returns>
        public virtual TList<GPHistoricoParametro> Delete(TList<GPHistoricoParametro> entityCollection)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out currentProvider);
				// Copied before the provider delete so that the sync call still receives every
				// item that was sent for deletion.
				List<EntityBase> entities = new List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    entities.Add(entity);
                }
                currentProvider.GPHistoricoParametroProvider.Delete(transactionManager, entityCollection);
                // One "Delete" sync call covers the whole batch inside the transaction.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
                base.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				if(rethrow)
					throw;
			}
			// The collection is returned even if the deletion was rolled back and the exception
			// was swallowed.
			return entityCollection;
		}
		
        /// <summary>
        /// 	Delete a GPHistoricoParametro object from the database using a GPHistoricoParametroKey class instance.
        /// </summary>
        /// <param name="key">GPHistoricoParametroKey object.</param>		
		/// <returns>Returns true if operation is successful, false otherwise.</returns>
		public bool Delete(GPHistoricoParametroKey key)
		{
			// Only the IdSysId part of the key is used; a null key throws here before any
			// transaction is opened.
			return (Delete(key.IdSysId));
		}
		
		/// <summary>
		/// 	Delete a GPHistoricoParametro object from the database.
		/// </summary>
		/// <param name="_idSysId"> Primary Key </param>
		/// <returns>Returns true if operation is successful, false otherwise.</returns>
		public virtual bool Delete(long _idSysId)
		{
			bool result = false;
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out currentProvider);
				// This overload deletes by key alone, so no entity instance is available and no
				// sync notification is made.
				result = currentProvider.GPHistoricoParametroProvider.Delete(transactionManager, _idSysId);
				base.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				if(rethrow)
					throw;
			}
			//Return 
			return result;
		}
		#endregion

		#region "Deep Load By IdSysId Methods"

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the primary key 
		/// values in the <see cref="GPHistoricoParametro"/> object and all of it's chidren.
		/// </summary>
		/// <param name="_idSysId"> Primary Key </param>
		/// <returns>Returns an instance of GPHistoricoParametro.</returns>
		public virtual GPHistoricoParametro DeepLoadByIdSysId(long _idSysId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The flag read here is not used further in this method; the lookup and the deep load
			// below each set up their own transaction handling.
			bool currentConnection = ConnectionScope.Current.HasTransaction;
			// A missing row yields null and the deep load is skipped, so callers must handle a
			// null result.
			GPHistoricoParametro entity = this.GetByIdSysId(_idSysId);
			if (entity != null)
				{
				
				// The children to load are chosen by deepLoadType together with childTypes; with
				// no child types given, the default used elsewhere is IncludeChildren.
				this.DeepLoad(entity, deep, deepLoadType , childTypes);
				}
			
			return entity;
		}
		#endregion
				
		#region "DeepLoad Methods"

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object
		/// </summary>
		/// <param name="entity"><see cref="GPHistoricoParametro"/> object</param>
		public virtual void DeepLoad(GPHistoricoParametro entity)
		{
			DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entity"><see cref="GPHistoricoParametro"/> object</param>
		/// <param name="deep">You can set this to true to load all the child collections for the selected child type and all their nested children.</param>
		public virtual void DeepLoad(GPHistoricoParametro entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entity"><see cref="GPHistoricoParametro"/> object</param>
		/// <param name="deep">You can set this to true to load all the child collections for the selected child type and all their nested children.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method that will be used when deep loading.</param>
		/// <param name="childTypes">Child Types that are to be loaded when using the <see cref="DeepLoadType"/> Include</param>
		public virtual void DeepLoad(GPHistoricoParametro entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
    		TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
				
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Loading fills the passed entity in place. No commit is made here, so any
				// transaction opened for the load is left for the base handling to close.
				currentProvider.GPHistoricoParametroProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy); //Catch exception...
				if(rethrow)
					throw;
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="Entity"/> object.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="GPHistoricoParametro "/> object</param>
		public virtual void DeepLoad(TList<GPHistoricoParametro> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="GPHistoricoParametro "/> object</param>
		/// <param name="deep">You can set this to true to load all the child collections for the selected child type and all their nested children.</param>
		public virtual void DeepLoad(TList<GPHistoricoParametro> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="GPHistoricoParametro "/> object</param>
		/// <param name="deep">You can set this to true to load all the child collections for the selected child type and all their nested children.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method that will be used when deep loading.</param>
		/// <param name="childTypes">Child Types that are to be loaded when using the <see cref="DeepLoadType"/> Include</param>
		public override void DeepLoad(TList<GPHistoricoParametro> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
    		TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
				
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The collection is filled in place, and the method returns nothing to signal a
				// failure whose exception was swallowed.
				currentProvider.GPHistoricoParametroProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy); //Catch exception...
				if(rethrow)
					throw;
			}
		}
        #endregion
		
		#region "DeepSave Methods"

		/// <summary>
		/// Deep Saves the <see cref="GPHistoricoParametro"/> object.
		/// </summary>
		/// <param name="entity"><see cref="GPHistoricoParametro"/> object</param>
		public override bool DeepSave(GPHistoricoParametro entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="GPHistoricoParametro"/> object.
		/// </summary>
		/// <param name="entity"><see cref="GPHistoricoParametro"/> object</param>		
		/// <param name="deepLoadType">The <see cref="DeepSaveType"/> method that will be used when deep loading.</param>
		/// <param name="childTypes">Type of child object to save</param>
		public override bool DeepSave(GPHistoricoParametro entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			bool result = false;
			bool useTransaction = false;
			SqlNetTiersProvider currentProvider = null;
				

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out currentProvider);
				// Unlike plain save, deep save does not notify the sync service, so saved children
				// are not reported.
				result = currentProvider.GPHistoricoParametroProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes); 
				base.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy); //Catch exception...
				if(rethrow)
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// Deep Saves the <see cref="TList&lt;GPHistoricoParametro&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;GPHistoricoParametro&gt;"/> collection</param>
		public virtual bool DeepSave(TList<GPHistoricoParametro> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="TList&lt;GPHistoricoParametro&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;GPHistoricoParametro&gt;"/> collection</param>		
		/// <param name="deepLoadType">The <see cref="DeepSaveType"/> method that will be used when deep loading.</param>
		/// <param name="childTypes">Type of child object to save</param>
		public override bool DeepSave(TList<GPHistoricoParametro> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			bool result = false;
			bool useTransaction = false;
			SqlNetTiersProvider currentProvider = null;
				
			try
			{				
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out currentProvider);
				// The whole collection and its children are saved in one transaction when this
				// call owns it; nothing is sent to the sync service.
				result = currentProvider.GPHistoricoParametroProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				base.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy); //Catch exception...
				if(rethrow)
					throw;
			}
			// False is returned both when the provider reports failure and when an exception was
			// swallowed by the policy.
			return result;
		}
		
		#endregion

		#endregion Custom Service Methods

	} // end class
}
