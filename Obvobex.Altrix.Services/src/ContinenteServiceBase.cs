using System;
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
	/// 	The base service class for the <see cref="Continente"/> domain model.
	/// 	This class provides the base set of behaviors for <see cref="Continente"/>.
	///		You should refer to the <see cref="ContinenteService"/> class when using this class.
	/// </summary>
	/// <seealso cref="Continente"/>
	/// <seealso cref="ContinenteService"/>
	[DataObject]
	[CLSCompliant(true)]
	public class ContinenteServiceBase : ServiceBase<Continente, ContinenteKey>, IEntityServiceModel
	{

		// This class provides the base default implementation of the Get() and Find() methods. 
		// If you need to add to or override the default behaviors you can do it in the ContinenteService class.

        #region Constructors

		/// <summary>
		/// 	Creates a new <see cref="ContinenteServiceBase"/> class.
		/// </summary>
		public ContinenteServiceBase()
		{}

		#endregion

		/// <summary>
		/// 	Create an instance of the <see cref="Continente"/>.
		/// </summary>
		/// <returns>An instance of the <see cref="Continente"/>.</returns>
		/// <example>
		/// 	<code source="Examples.cs" region="DataAccessLayer.ContinenteService Create" language="C#" />
		/// </example>
		public static Continente CreateContinente(int _idContinente, String _continente)
		{
			// The identifier is set by the caller because the Insert documentation states the
			// primary key is not an identity column, so an entity built here must already carry
			// its final key before it is inserted.
			var entity = new Continente();
			entity.IdContinente = _idContinente;
			entity.Continente = _continente;

			return entity;
		}

        #region Get By methods.
		
		/// <summary>
		/// 	Gets an instance of <see cref="Continente"/> from the persistent store using
        /// 	the specified <see cref="ContinenteKey"/>.
		/// </summary>
		/// <param name="key">A <see cref="ContinenteKey"/> instance that provides access to all primary keys for the entity.</param>
		/// <returns>A <see cref="Continente"/> instance that matches the specified primary key.</returns>
		/// <seealso cref="ContinenteKey"/>
		/// <seealso cref="Continente"/>
		public override Continente Get(ContinenteKey key)
		{
			// Only the IdContinente part of the key is used, since it is the single primary-key
			// column; a null key throws before any transaction is opened.
			return GetByIdContinente(key.IdContinente);
		}

		/// <summary>
		/// 	Gets an instance of <see cref="Continente"/> from the persistent store using
        /// 	The 'IdContinente' parameter.
		/// </summary>
		/// <param name="_idContinente"></param>
		/// <returns>A <see cref="Continente"/> instance that matches the specified primary key.</returns>
		/// <seealso cref="Continente"/>
		public virtual Continente GetByIdContinente(int _idContinente)
		{
			// Null stays the result when no row matches and when an exception is swallowed by the
			// error policy, so callers cannot tell those two cases apart from the return value
			// alone.
			Continente entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				// The manager starts as null and is replaced by the one the setup returns; the
				// provider comes back through the out parameter and is used only within this call.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = provider.ContinenteProvider.GetByIdContinente(transactionManager, _idContinente);
            }
			catch (Exception ex)
			{
				// Rollback runs before the policy decides whether to rethrow, so the transaction
				// is never left open whichever way the policy decides.
				HandleTransactionRollback(transactionManager);
				// When the shared layer policy returns true, the original exception is rethrown
				// with its stack trace; when it returns false, the error is swallowed and the
				// method falls through to return its default value.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				throw;
				}
			}

			return entity;
		}

		#endregion // Get By methods.

        #region V2.0 Model UI Methods

        /// <summary>
        /// 	Gets a list of entities from the persistent store.
        /// </summary>
        /// <returns>
        ///		Returns an IList that contains an instance of the <see cref="Continente"/> class.
        /// </returns>
        /// <remarks>
        ///		This method is provided for use with the Obvobex 2.0 user-interface toolstack requirements.
        /// </remarks>
		public IList Get()
		{
			// This forwards to GetAll, so it follows the same transaction and error rules and
			// returns the typed list as a plain IList for the user-interface toolstack.
			return GetAll();
		}

		#endregion
		
		#region Extended Add/Save/Delete/Cancel Methods

        /// <summary>
        /// 	Creates a new instance of the <see cref="Continente"/> class.
        /// </summary>
        /// <remarks>
        ///		The new instance will be added to the object graph being managed by the application. 
        ///		This method is provided for use with the Obvobex 2.0 user-interface toolstack requirements.
        /// </remarks>
        /// <returns>
        /// 	Returns a new instance of the <see cref="Continente"/> class.
        /// </returns>
		public virtual object Add()
		{
			// The instance comes from the application service rather than a constructor, so it
			// joins the object graph that Cancel can later roll back.
			return AppService.Create<Continente>();
		}

        /// <summary>
        /// 	Saves the specified <paramref name="entity"/>.
        /// </summary>
		/// <remarks>
        ///		This method is equivalent to calling the Save(<see cref="Continente"/>) method. 
		///		This method is provided for use with the Obvobex 2.0 user-interface toolstack requirements.
		/// </remarks>
		/// <param name="entity">A non-null instance of the <see cref="Continente"/> class.</param>
		public void SaveEntity(object entity)
		{
			// A cast is used rather than an "as" check, so an argument of another type throws an
			// invalid cast exception before any transaction starts.
			Save((Continente)entity);
		}

		/// <summary>
		/// 	Deletes the specified <paramref name="entity"/>.
		/// </summary>
		/// <param name="entity">A non-null instance of the <see cref="Continente"/> class.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		public bool DeleteEntity(object entity)
		{
			// As in SaveEntity, the direct cast throws for a non-Continente argument instead of
			// returning false.
			return Delete((Continente)entity);
		}

		/// <summary>
		/// 	Cancels the specified <paramref name="entity"/> by rolling back the 
		/// 	inserts, updates and deletes made to the entity in the current transaction.
		/// </summary>
		/// <remarks>
		///		This method provides Obvobex 2.0 specific support for canceling changes to an entity.
		/// </remarks>
		/// <param name="entity">A non-null instance of the <see cref="Continente"/> class.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// This method is used generically to locate an entity using the specified primary key.
		/// If this method cannot find an entity based on the key you provide then null will be returned.
		/// </summary>
		/// <remarks>
		/// The parameter must be an Int32 type.
		/// </remarks>
		/// <param name="key">The unique identifier of the entity in the data store.</param>
		/// <returns>A non-null instance of the entity if found in the data store, or null if not.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception, matching the documented not-found
			// result.
			if (key == null)
			{
				return null;
			}
			
			// A boxed Int32 is unboxed directly to avoid a round trip through its string form.
			if (key is Int32)
			{
				return GetByIdContinente((Int32)key);
			}
			
			int i;
			// Any other key type is accepted if its ToString parses as an Int32; for example, the
			// string "3" or a long of 3 both look up id 3, while "3.0" or a value beyond Int32
			// range returns null.
			if (Int32.TryParse(key.ToString(), out i))
			{
				return GetByIdContinente(i);
			}
			
			return null;
		}

		/// <summary>
		/// This method is used for dynamic-SQL queries using an SQL WHERE-clause.
		/// </summary>
		/// <param name="whereClause">The SQL WHERE-clause used to search on. Do not prepend the WHERE keyword.</param>
		/// <param name="orderBy">The sort expression that determines the row sequence of the result set. Do not prepend the ORDER BY keywords.</param>
		/// <returns>A collection of <see cref="Continente"/> instances that meet the required filter specification.</returns>
		/// <seealso cref="Continente"/>
		public IList Search(string whereClause, string orderBy)
		{
			// The where-clause is passed unchanged as the filter expression, with no separate
			// parameter values, so the caller is responsible for the text of the clause.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// A null or empty orderBy is passed through to the provider as is.
			return Find(parameters, orderBy);
		}

        /// <summary>
        /// Gets the underlying entity type for this services class.
        /// </summary>
        /// <returns>Returns the <see cref="Continente"/> type.</returns>
		public System.Type GetEntityType()
		{
			return typeof(Continente);
		}

		#endregion

		#region GetAll

		/// <summary>
		/// 	Gets all instances of the <see cref="Continente"/> class 
        /// 	from the persistent store.
		/// </summary>
		/// <returns>A list of <see cref="Continente"/> instances in the form of a <see cref="TList{Continente}"/>.</returns>
		/// <seealso cref="TList{Continente}"/>
		public override TList<Continente> GetAll()
		{
            TList<Continente> ret_val = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The whole table is read in a single provider call inside the managed
				// transaction; on a swallowed error the result stays null rather than being an
				// empty list.
				ret_val = provider.ContinenteProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				throw;
				}
			}
			return ret_val;
		}
		#endregion
		
		#region Find

		/// <summary>
		/// 	Finds all instances of the <see cref="Continente"/> class
		/// 	from the persistent store using the specified dynamic SQL where-clause.
		/// </summary>
		/// <param name="whereClause">An SQL WHERE-clause without the 'WHERE' keyword.</param>
		/// <returns>A list of <see cref="Continente"/> instances in the form of an <see cref="TList{Continente}"/>.</returns>
		/// <seealso cref="TList{Continente}"/>
		public virtual TList<Continente> Find(string whereClause)
		{
			// Search returns an IList; the cast holds because Search forwards to the typed Find,
			// which returns a TList of Continente.
			return (TList<Continente>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Finds all instances of the <see cref="Continente"/> class
		/// 	from the persistent store using the specified <see cref="IFilterParameterCollection"/>.
		/// </summary>
        /// <remarks>
        ///		An example demonstrating how to build a parameters collection is provided below.
        /// </remarks>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> to use for the query filter.</param>
		/// <returns>A list of <see cref="Continente"/> instances in the form of an <see cref="TList{Continente}"/>.</returns>
		/// <example>
		/// 	<code source="Examples.cs" region="DataAccessLayer.ContinenteService FilterParameters" language="C#" />
		/// </example>
		/// <seealso cref="IFilterParameterCollection"></seealso> 
		/// <seealso cref="TList{Continente}"/>
		public virtual TList<Continente> Find(IFilterParameterCollection parameters)
		{
			// The explicit string cast on null chooses the (parameters, orderBy) overload instead
			// of leaving the call ambiguous.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Finds all instances of the <see cref="Continente"/> class
		/// 	from the persistent store using the specified <see cref="IFilterParameterCollection"/>.
		/// </summary>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> to use for the query filter.</param>
		/// <param name="orderBy">The sort expression that determines the row sequence of the result set. Do not prepend the ORDER BY keywords.</param>
		/// <returns>A list of <see cref="Continente"/> instances in the form of an <see cref="TList{Continente}"/>.</returns>
		/// <example>
		/// 	<code source="Examples.cs" region="DataAccessLayer.ContinenteService FilterParameters" language="C#" />
		/// </example>
		/// <seealso cref="IFilterParameterCollection"></seealso> 
		/// <seealso cref="TList{Continente}"/>
		public virtual TList<Continente> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Continente> entityCollection = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Both the filter and the sort text go to the provider in one call; the collection
				// stays null if the policy swallows an error.
				entityCollection = provider.ContinenteProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				throw;
				}
			}
			return entityCollection;
		}
		#endregion

        #region Insert Methods

		/// <summary>
		/// 	Inserts a <see cref="Continente"/> instance into the database.
		/// </summary>
		/// <param name="entity">Note! The primary key must be provided since it's not an identity column.</param>
		/// <returns>Returns a boolean true value if the record was inserted, false if not.</returns>
		public override bool Insert(Continente entity)
		{
			bool retVal = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				// This overload also reports whether the connection was already open, which
				// HandleTransactionCommit needs in order to decide how to finish the transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);
				retVal = provider.ContinenteProvider.Insert(transactionManager, entity);
				// Sync is looked up on every call and skipped when no synchronisation service is
				// registered, so inserts still work without one.
				var syncSvc = AltrixApp.Services.Get<ISyncService>();
				// Sync runs before the commit, so a failure inside Sync rolls back the insert
				// through the catch block below.
				if(syncSvc != null) syncSvc.Sync((EntityBase)entity, "Insert");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				throw;
				}
			}
			return retVal;
		}
		
		/// <summary>
		/// 	Inserts a collection of <see cref="Continente"/> instances into the database.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="Continente"/> instances to insert.</param>
		/// <returns>Returns the collection that was passed in.</returns>
		public virtual TList<Continente> Insert(TList<Continente> entityCollection)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);

				// Copying the items into a List of EntityBase gives Sync the element type it
				// accepts, because a TList of Continente is not a List of EntityBase.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				    entities.Add(entity);
				}

				// The provider's own return value is not used; the method always hands back the
				// collection that was passed in.
				provider.ContinenteProvider.Insert(transactionManager, entityCollection);
				var syncSvc = AltrixApp.Services.Get<ISyncService>();
				// The whole batch is reported as one Sync call with the same "Insert" action as
				// the single-entity overload.
				if(syncSvc != null) syncSvc.Sync(entities, "Insert");
				// The commit follows both the provider call and Sync, so the batch and its sync
				// report succeed or roll back together.
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				throw;
				}
			}
			return entityCollection;
		}

		#endregion

        #region Update Methods

		/// <summary>
		/// 	Updates the specified entity in the database.
		/// </summary>
		/// <param name="entity">A <see cref="Continente"/> instance to update.</param>
		/// <returns>Returns a boolean true value if the record was updated, false if not.</returns>
		public override bool Update(Continente entity)
		{
			bool retVal = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);
				// As with Insert, the update and its Sync report share one transaction and are
				// committed only after both succeed.
				retVal = provider.ContinenteProvider.Update(transactionManager, entity);
				var syncSvc = AltrixApp.Services.Get<ISyncService>();
				if(syncSvc != null) syncSvc.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				throw;
				}
			}

			return retVal;
		}
		
		/// <summary>
		/// 	Updates the specified collection in the database.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="Continente"/> instances to update.</param>
		/// <returns>Returns the collection that was passed in.</returns>
		public virtual TList<Continente> Update(TList<Continente> entityCollection)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);

				// This is the same EntityBase copy used by the batch insert, made before the
				// provider runs.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				    entities.Add(entity);
				}
				provider.ContinenteProvider.Update(transactionManager, entityCollection);
				var syncSvc = AltrixApp.Services.Get<ISyncService>();
				if(syncSvc != null) syncSvc.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				throw;
				}
			}
			return entityCollection;
		}

		#endregion 

        #region Save Methods

		/// <summary>
		/// 	Saves the entity, performing an INSERT if it's a new instance or an UPDATE if it already exists.
		/// </summary>
		/// <param name="entity">The <see cref="Continente"/> instance to update.</param>
		/// <returns>The inserted or updated <see cref="Continente"/> instance.</returns>
		public override Continente Save(Continente entity)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);
				// Save chooses between insert and update, but the sync report below always uses
				// the "Update" action, so receivers see saved entities as updates whichever path
				// was taken.
				provider.ContinenteProvider.Save(transactionManager, entity);
				var syncSvc = AltrixApp.Services.Get<ISyncService>();
				if(syncSvc != null) syncSvc.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				throw;
				}
			}
			// The same instance is returned after the provider has had the chance to change it in
			// place, so callers may keep using their own reference.
			return entity;
		}
		
		/// <summary>
		/// 	Inserts a <see cref="Continente"/> instance if the record does not already exist,
		/// 	performing an UPDATE if it already exists.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="Continente"/> instances to update.</param>
		/// <returns>The collection of saved <see cref="Continente"/> instances.</returns>
		public virtual TList<Continente> Save(TList<Continente> entityCollection)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				    entities.Add(entity);
				}
				// The batch save is reported to Sync with the "Update" action for every item,
				// whether each one was inserted or updated.
				provider.ContinenteProvider.Save(transactionManager, entityCollection);
				var syncSvc = AltrixApp.Services.Get<ISyncService>();
				if(syncSvc != null) syncSvc.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				throw;
				}
			}
			return entityCollection;
		}

		#endregion

        #region Delete Methods

		/// <summary>
		/// Deletes the specified <see cref="Continente"/> instance from the database.
		/// </summary>
		/// <param name="entity">The <see cref="Continente"/> to delete.</param>
		/// <returns>Returns a flag indicating success.</returns>
		public override bool Delete(Continente entity)
		{
			bool retVal = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);
				// The delete and its "Delete" sync report are committed together; the entity
				// object remains usable in memory after its row is gone.
				retVal = provider.ContinenteProvider.Delete(transactionManager, entity);
				var syncSvc = AltrixApp.Services.Get<ISyncService>();
				if(syncSvc != null) syncSvc.Sync((EntityBase)entity, "Delete");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				throw;
				}
			}
			return retVal;
		}

		/// <summary>
		/// 	Deletes the collection from the database.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="Continente"/> instances to delete.</param>
		/// <returns>Returns the collection that was passed in.</returns>
		public virtual TList<Continente> Delete(TList<Continente> entityCollection)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				    entities.Add(entity);
				}
				// All the deletions in the batch and their single Sync report are committed as one
				// transaction.
				provider.ContinenteProvider.Delete(transactionManager, entityCollection);
				var syncSvc = AltrixApp.Services.Get<ISyncService>();
				if(syncSvc != null) syncSvc.Sync(entities, "Delete");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				throw;
				}
			}
			return entityCollection;
		}

        /// <summary>
        /// 	Deletes the row that match the primary key from the data source.
        /// </summary>
        /// <param name="key">The primary key identifiying the record to delete.</param>
		/// <returns>Returns true for success, false if the entity is not found and throws an exception if there was a problem executing the query.</returns>
		/// <seealso cref="ContinenteKey"/>
		public bool Delete(ContinenteKey key)
		{
			// This is unlike Delete(Continente), which passes through the entity path; here only
			// the key value is forwarded.
			return Delete(key.IdContinente);
		}

		/// <summary>
		/// 	Deletes a row in the '<c>Continente</c>' table that
		/// 	matches the specified primary-key value.
		/// </summary>
		/// <param name="_idContinente">The _idContinente parameter</param>
		/// <returns>Returns true for success, false if the entity is not found and throws an exception if there was a problem executing the query.</returns>
		public virtual bool Delete(Int32 _idContinente)
		{
			bool retVal = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);
				// This path goes straight to the provider by id and makes no Sync call, so
				// synchronisation receivers are not told about deletes made by key.
				retVal = provider.ContinenteProvider.Delete(transactionManager, _idContinente);
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				throw;
				}
			}
			return retVal;
		}

		#endregion

		#region DeepLoad
		
		/// <summary>
		///  Deep Loads the <see cref="Continente"/> object.
		/// </summary>
		/// <param name="_idContinente">The unique identifier of the row to retrieve.</param>
		/// <param name="deep">This class doesn't have child property to load.</param>
		/// <param name="deepLoadType">No child collection are present in this entity.</param>
		/// <param name="childTypes">No child collection are present in this entity.</param>
		/// <returns>A strong hybrid model instance.</returns>
		public virtual Continente DeepLoadByIdContinente(System.Int32 _idContinente, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool newValue = ConnectionScope.Current.HasTransaction;
 
			// The lookup opens and closes its own managed transaction before the deep load runs in
			// a second one.
			Continente tmpEntity = GetByIdContinente(_idContinente);
			// When no row matches, the deep load is skipped and null is returned.
			if (tmpEntity != null)
			{
				DeepLoad(tmpEntity, deep, deepLoadType, childTypes);
			}

			return tmpEntity;
		}

		/// <summary>
		///  Deep Loads the <see cref="Continente"/> object.
		/// </summary> 
		/// <param name="entity">Input and Output Parameter. A strong hybrid model instance.</param>
		/// <remarks> This class doesn't have child property to load.</remarks>
		public virtual void DeepLoad(Continente entity)
		{
			// The defaults passed here are deep set to false and IncludeChildren, with no child
			// types.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		///  Deep Loads the <see cref="Continente"/> object.
		/// </summary>
		/// <param name="entity">Input and Output Parameter. A strong hybrid model instance.</param>
		/// <param name="deep">This class doesn't have child property to load.</param>
		/// <remarks> This class doesn't have child property to load.</remarks>
		public virtual void DeepLoad(Continente entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}

        /// <summary>
        ///  Deep Loads the <see cref="Continente"/> object.
        /// </summary>
        /// <param name="entity">Input and Output Parameter. A strong hybrid model instance.</param>
        /// <param name="deep">This class doesn't have child property to load.</param>
        /// <param name="deepLoadType">No child collection are present in this entity.</param>
        /// <param name="childTypes">No child collection are present in this entity.</param>
        public virtual void DeepLoad(Continente entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The entity is filled in place, so callers read the results from the same object
				// they passed in.
				provider.ContinenteProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				throw;
				}
			}
		}
		
		/// <summary>
		///  Deep Loads a <see cref="TList{Continente}"/> collection.
		/// </summary>
		/// <param name="entityCollection">Input and Output Parameter. A strong hybrid model instance collection.</param>
		/// <remarks> This class doesn't have child property to load.</remarks>
		public virtual void DeepLoad(TList<Continente> entityCollection)
		{
			DeepLoad(entityCollection,  false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		///  Deep Loads a <see cref="TList{Continente}"/> collection.
		/// </summary>
		/// <param name="entityCollection">Input and Output Parameter. A strong hybrid model instance collection.</param>
		/// <param name="deep">This class doesn't have child property to load.</param>
		/// <remarks> This class doesn't have child property to load.</remarks>
		public virtual void DeepLoad(TList<Continente> entityCollection, bool deep)
		{
			DeepLoad(entityCollection,  deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren);
		}

        /// <summary>
        ///  Deep Loads a <see cref="TList{Continente}"/> collection.
        /// </summary>
        /// <param name="entityCollection">Input and Output Parameter. A strong hybrid model instance collection.</param>
        /// <param name="deep">This class doesn't have child property to load.</param>
        /// <param name="deepLoadType">No child collection are present in this entity.</param>
        /// <param name="childTypes">No child collection are present in this entity.</param>
        public override void DeepLoad(TList<Continente> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The collection's items are filled in place inside one managed transaction.
				provider.ContinenteProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				throw;
				}
			}
		}
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Save <see cref="Continente"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Continente"/> instance to update.</param>
		/// <remarks>This method has no child properties to save.</remarks>
		public override bool DeepSave(Continente entity)
		{
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// Deep Save <see cref="Continente"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Continente"/> instance to save.</param>
		/// <param name="deepSaveType">No child objects are defined on the underlying entity.</param>
		/// <param name="childTypes">No child objects are defined on the underlying entity.</param>
		public override bool DeepSave(Continente entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);
				// The deep save takes the commit path but, unlike Save, makes no Sync call, so
				// synchronisation receivers are not told about deep saves.
				retVal = provider.ContinenteProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				throw;
				}
			}
			return retVal;
		}

		/// <summary>
		/// Deep Save <see cref="Continente"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Continente"/> instance collection to update.</param>
		/// <remarks>This method has no child properties to save.</remarks>
		public virtual bool DeepSave(TList<Continente> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// Deep Save <see cref="Continente"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Continente"/> instance collection to update.</param>
		/// <param name="deepSaveType">No child objects are defined on the underlying entity.</param>
		/// <param name="childTypes">No child objects are defined on the underlying entity.</param>
		public override bool DeepSave(TList<Continente> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out provider);
				// As with the single-entity deep save, the provider's boolean result is returned
				// and no Sync report is made.
				retVal = provider.ContinenteProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				throw;
				}
			}
			return retVal;
		}
		#endregion
	}
}
