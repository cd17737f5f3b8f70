/*
 * Reads, searches, creates, writes and deep loads or saves TipoMailing entities by handing each
 * call to the TipoMailingProvider of a SqlNetTiersProvider obtained from
 * HandleTransactionAndProviderSetup. Write methods follow a fixed order: set up the transaction
 * and report transfer mode, call the provider, notify the optional ISyncService, then commit. Read
 * and deep load methods use the setup overload without transfer mode and never commit. On any
 * exception the transaction is rolled back and DomainUtil.HandleException with
 * layerExceptionPolicy decides whether to rethrow. When it does not rethrow, the method returns
 * null, false or the collection it was given.
 */
#region

using System;
using System.Collections;
using System.Linq;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
    /// <summary>
    ///  ServiceBase class for TipoMailing business logic.
    /// </summary>
    [System.ComponentModel.DataObjectAttribute()]
    [CLSCompliant(true)]
    public class TipoMailingServiceBase : ServiceBase<Obvobex.Altrix.Model.TipoMailing, Obvobex.Altrix.Model.TipoMailingKey>, IEntityServiceModel
    {
        /// <summary>
        /// Holds no state of its own; layerExceptionPolicy and the transaction helpers used by
        /// every method are inherited.
        /// </summary>
        public TipoMailingServiceBase()
        {
        }

        #region Custom Methods

        #region CreateTipoMailing

        /// <summary>
        /// Creates a new <see cref="Obvobex.Altrix.Model.TipoMailing"/> instance.
        /// </summary>
        /// <returns>A new <see cref="Obvobex.Altrix.Model.TipoMailing"/> instance.</returns>
        /// <remarks>Required constructor parameters are filled if any.</remarks>
        public static Obvobex.Altrix.Model.TipoMailing CreateTipoMailing(int _idTipoMailing, System.String _tipoMailing)
        {
            // Builds the entity in memory only and fills just the two values passed in; nothing
            // reaches the data source until Insert, Save or SaveEntity is called with it.
            Obvobex.Altrix.Model.TipoMailing _newTipoMailing = new Obvobex.Altrix.Model.TipoMailing();
            _newTipoMailing.IdTipoMailing = _idTipoMailing;
            _newTipoMailing.TipoMailing = _tipoMailing;

            return _newTipoMailing;
        }

        #endregion

        #endregion

        #region EntityServiceBase Get By Methods

        /// <summary>
        /// Gets the TipoMailing with the given key.
        /// </summary>
        public override TipoMailing Get(TipoMailingKey key)
        {
            // Reduces the key object to its single IdTipoMailing value; a null key throws
            // NullReferenceException here, before any provider work.
            return GetByIdTipoMailing(key.IdTipoMailing);
        }

        /// <summary>
        ///	Gets a TipoMailing object from the DataSource by primary key IdTipoMailing. If not found, null is returned.
        /// </summary>
        /// <returns>TipoMailing object</returns>
        public virtual Obvobex.Altrix.Model.TipoMailing GetByIdTipoMailing(int _idTipoMailing)
        {
            // Stays null when the provider finds no row and also when the exception policy
            // swallows a failure, so callers cannot tell these two cases apart from the result.
            Obvobex.Altrix.Model.TipoMailing entity = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider;
            try
            {
                // Passing null lets the helper supply the transaction context; this overload
                // reports no transfer mode, and no commit follows because the call only reads.
                transactionManager = HandleTransactionAndProviderSetup(null, out _provider);
                entity = _provider.TipoMailingProvider.GetByIdTipoMailing(transactionManager, _idTipoMailing);
            }
            catch (Exception _ex)
            {
                // Rollback runs before the policy is consulted, so it happens whether the
                // exception is rethrown or swallowed.
                HandleTransactionRollback(transactionManager);
                // A true result rethrows with the original stack trace kept by the bare throw;
                // false swallows the exception and the method falls through to return null.
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }

            return entity;
        }

        /// <summary>
        /// Gets an IList with all the items
        /// </summary>
        public System.Collections.IList Get()
        {
            // Exposes the typed TList from GetAll through the non-generic IList interface; the
            // result is null if GetAll swallowed an error.
            return GetAll();
        }

        /// <summary>
        /// Adds a new TipoMailing
        /// </summary>
        /// <returns>New instance of TipoMailing</returns>
        public virtual object Add()
        {
            // The new instance comes from AppService.Create; if the caller abandons it, Cancel
            // passes it back to AppService.CancelInstance.
            return AppService.Create<Obvobex.Altrix.Model.TipoMailing>();
        }

        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for anything that is not a TipoMailing; the
            // typed Save then does the provider write, the sync notification and the commit.
            Save((Obvobex.Altrix.Model.TipoMailing)entity);
        }

        public bool DeleteEntity(object entity)
        {
            // Same cast rule as SaveEntity; the flag is the provider's delete result, or false
            // when the policy swallowed a failure.
            return Delete((Obvobex.Altrix.Model.TipoMailing)entity);
        }

        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        public object GetByPrimaryKey(object key)
        {
            // A null key returns null without touching the data source.
            if (key == null) return null;

            // A boxed int is unboxed directly with no string round trip.
            if (key is int)
                return GetByIdTipoMailing((System.Int32)key);
            else
            {
                int _key;
                // Other key types go through their string form: a long 7 becomes "7" and parses to
                // 7, while "abc" or a number outside the int range fails to parse and falls
                // through to null.
                if (int.TryParse(key.ToString(), out _key))
                    return GetByIdTipoMailing(_key);
            }
            
            return null;
        }

        /// <summary>
        /// Search with simple where clause.
        /// </summary>
        /// <returns>An IList.</returns>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            // The where clause is placed unchanged as the filter expression of a new parameter
            // collection; no other parameters are added.
            var parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;

            // Binds to the typed Find(IFilterParameterCollection, string), so the IList returned
            // is really a TList, or null after a swallowed failure.
            return Find(parameters, orderBy);
        }

        /// <summary>
        /// Gets the entity type handled by this service.
        /// </summary>
        public System.Type GetEntityType()
        {
            // Callers working with untyped members use this to learn which entity type Add,
            // SaveEntity and GetByPrimaryKey deal in.
            return typeof(Obvobex.Altrix.Model.TipoMailing);
        }
        #endregion


		#region Findable Service Methods

		#region GetAll

		/// <summary>
		///	Gets all TipoMailing objects.
		/// </summary>
		/// <returns>Returns a typed collection of TipoMailing objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoMailing> GetAll()
		{
			// Stays null if the exception policy swallows a failure, and that null is what the
			// caller receives.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoMailing> entityList = null;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				// Read-only setup with no transfer-mode flag; no commit follows.
				transactionManager = HandleTransactionAndProviderSetup(null, out _provider);
			entityList = _provider.TipoMailingProvider.GetAll(transactionManager);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}

		#endregion

		#region FindAll

		/// <summary>
		/// 	Gets all TipoMailing objects. Paging not implemented!!
		/// </summary>
		/// <returns>Returns a TList of TipoMailing objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoMailing> Find(string whereClause)
		{
			// Goes through Search to build the filter collection and casts the IList back; the
			// cast holds because Search returns the TList from Find, and a null result casts to
			// null.
			return (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoMailing>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Gets all TipoMailing objects. Paging not implemented!!
		/// </summary>
		/// <returns>Returns a TList of TipoMailing objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoMailing> Find(IFilterParameterCollection parameters)
		{
			// The (string) cast binds the call to the overload that takes orderBy and passes null
			// for it.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// 	Gets all TipoMailing objects. Paging not implemented!!
		/// </summary>
		/// <returns>Returns a typed collection of TipoMailing objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoMailing> Find(IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoMailing> entityList = null;
			SqlNetTiersProvider _provider;
			try
			{
				// Read-only setup; filtering and ordering are done by the provider from the
				// collection's expression and the orderBy text.
				transactionManager = HandleTransactionAndProviderSetup(null, out _provider);

				entityList = _provider.TipoMailingProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}

		#endregion
		#endregion

		#region Insert Methods
		
		/// <summary>
		///	Inserts a TipoMailing object.
		/// </summary>
		/// <param name="entity">TipoMailing object.</param>
		public override bool Insert(TipoMailing entity)
		{
			// Remains false if the provider insert reports failure or the exception policy
			// swallows an error.
			bool returnResult = false;
			bool isTransferMode = false;
		    
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				// This setup overload also reports isTransferMode, which must be passed unchanged
				// to HandleTransactionCommit below.
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransferMode, out _provider);
				returnResult = _provider.TipoMailingProvider.Insert(transactionManager, entity);

		    // The sync service is optional, and the null-conditional call is skipped when none is
		    // registered. It runs before the commit, so an exception from Sync lands in the catch
		    // block and leads to HandleTransactionRollback instead of a commit.
		    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

		    // Commits only after both the provider insert and the sync notification have returned
		    // without an exception.
		    HandleTransactionCommit(transactionManager, isTransferMode);
		}
		catch (Exception _ex)
		{
			HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				throw;
		}

		    return returnResult;
		}

		/// <summary>
		/// 	Inserts an entity collection
		/// </summary>
		/// <param name="entityCollection">TipoMailing list to insert.</param>
		public virtual TList<TipoMailing> Insert(TList<TipoMailing> entityCollection)
		{
			// Unlike the single-entity Insert, this overload keeps no provider result, so success
			// is shown only by the absence of an exception.
			bool isTransferMode = false;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransferMode, out _provider);
			// Save data in database
			_provider.TipoMailingProvider.Insert(transactionManager, entityCollection);

		    // Cast<EntityBase>().ToList() copies the typed collection into a List<EntityBase> for
		    // Sync; Cast throws InvalidCastException if any element is not an EntityBase, which
		    // also triggers the rollback.
		    AltrixApp.Services.Get<ISyncService>()?.Sync(entityCollection.Cast<EntityBase>().ToList(), "Insert");

		    HandleTransactionCommit(transactionManager, isTransferMode);
		}
		catch (Exception _ex)
		{
			HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				throw;
		}

			// Returns the same collection instance whether the insert succeeded or the policy
			// swallowed a failure.
			return entityCollection;
		}

		#endregion
		
		#region Update Methods

        /// <summary>
        ///	Updates an existing TipoMailing object.
        /// </summary>
        /// <param name="entity">The TipoMailing to Update</param>
        public override bool Update(TipoMailing entity)
        {
			bool returnResult = false;
            bool isTransferMode = false;

            Obvobex.Altrix.Data.TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider _provider;
                transactionManager = HandleTransactionAndProviderSetup(null, out isTransferMode, out _provider);

		// The flag is the provider's result for this single-row update and is what the method
		// returns.
		returnResult = _provider.TipoMailingProvider.Update(transactionManager, entity);

		    // Tagged "Update"; like Insert, it runs before the commit and is skipped when no sync
		    // service is registered.
		    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

            HandleTransactionCommit(transactionManager, isTransferMode);
		}
		catch (Exception _ex)
		{
			HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				throw;
		}

		    return returnResult;
		}

        /// <summary>
        /// Updates an entity collection
        /// </summary>
        public virtual TList<TipoMailing> Update(TList<TipoMailing> entityCollection)
        {
			bool isTransferMode = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransferMode, out _provider);
                // The provider's return value is ignored; the caller gets the input collection
                // back in every case.
                _provider.TipoMailingProvider.Update(transactionManager, entityCollection);

            // Converts the collection to EntityBase items for Sync, with the same
            // InvalidCastException rule as the collection Insert.
            AltrixApp.Services.Get<ISyncService>()?.Sync(entityCollection.Cast<EntityBase>().ToList(), "Update");
            
				HandleTransactionCommit(transactionManager, isTransferMode);
			}
            catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		
		#endregion
		
		#region Save Methods
		
        /// <summary>
        ///	Save changes of TipoMailing object.
        /// </summary>
        /// <param name="entity">TipoMailing object.</param>
		public override Obvobex.Altrix.Model.TipoMailing Save(Obvobex.Altrix.Model.TipoMailing entity)
		{
            // Save has no success flag, so only a rethrown exception tells the caller that the
            // write failed.
            bool isTransferMode = false;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
			    SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransferMode, out _provider);
				
				// The provider's return value is discarded; the method returns the reference it
				// was given.
				_provider.TipoMailingProvider.Save(transactionManager, entity);

            // The sync tag is fixed to "Update" for every Save call.
            AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

            HandleTransactionCommit(transactionManager, isTransferMode);
		}
		catch (Exception _ex)
		{
			HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				throw;
		}
		
			return entity;
		}
		
		/// <summary>
		/// 	Save an entity collection
		/// </summary>
		/// <param name="entityCollection">TipoMailing list to save.</param>
		public virtual TList<TipoMailing> Save(TList<TipoMailing> entityCollection)
		{
			bool isTransferMode = false;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				// Uses the same transfer-mode setup as the other write methods, so
				// HandleTransactionCommit receives the reported flag.
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransferMode, out _provider);
                _provider.TipoMailingProvider.Save(transactionManager, entityCollection);

            // Same EntityBase conversion and "Update" tag as the single-entity Save, sent before
            // the commit.
            AltrixApp.Services.Get<ISyncService>()?.Sync(entityCollection.Cast<EntityBase>().ToList(), "Update");

            HandleTransactionCommit(transactionManager, isTransferMode);
			}
            catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			// Returned unchanged, even when the exception policy swallowed a failure.
			return entityCollection;
		}
		
		#endregion

        #region Delete Methods

        /// <summary>
        ///	Deletes a TipoMailing object.
        /// </summary>
        /// <param name="entity">TipoMailing object.</param>
        public override bool Delete(Obvobex.Altrix.Model.TipoMailing entity)
        {
            bool returnResult = false;
            bool isTransferMode = false;
            Obvobex.Altrix.Data.TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider _provider;
                transactionManager = HandleTransactionAndProviderSetup(null, out isTransferMode, out _provider);
				// The flag is the provider's result for deleting this entity.
				returnResult = _provider.TipoMailingProvider.Delete(transactionManager, entity);

            // Tagged "Delete" and sent before the commit, so a failing Sync keeps the delete from
            // being committed.
            AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

            HandleTransactionCommit(transactionManager, isTransferMode);
            }
            catch (Exception _ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }

            return returnResult;
        }

        /// <summary>
        /// 	Deletes an entity collection
        /// </summary>
        /// <param name="entityCollection">TipoMailing list to delete.</param>
        public virtual TList<TipoMailing> Delete(TList<TipoMailing> entityCollection)
        {
            bool isTransferMode = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransferMode, out _provider);
                // The provider's result is ignored; success is shown only by the absence of an
                // exception.
                _provider.TipoMailingProvider.Delete(transactionManager, entityCollection);

            // The collection is converted to EntityBase items and sent with the "Delete" tag
            // before the commit.
            AltrixApp.Services.Get<ISyncService>()?.Sync(entityCollection.Cast<EntityBase>().ToList(), "Delete");
            
            HandleTransactionCommit(transactionManager, isTransferMode);
			}
            catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
        }

        public bool Delete(TipoMailingKey key)
        {
            // Unwraps the key to its int and uses the id-based Delete; a null key throws
            // NullReferenceException.
            return Delete(key.IdTipoMailing);
        }

		/// <summary>
		///	Deletes a TipoMailing object from the DataSource by primary key.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int32 _idTipoMailing)
		{
			bool returnResult = false;
			bool isTransferMode = false;
			
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransferMode, out _provider);
				// The commit shares this line with the provider delete; on this path no
				// ISyncService notification is sent, only the delete and the commit.
				returnResult = _provider.TipoMailingProvider.Delete(transactionManager, _idTipoMailing);	HandleTransactionCommit(transactionManager, isTransferMode);
		}
		catch (Exception _ex)
		{
			HandleTransactionRollback(transactionManager);
            if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				throw;
		}
		    return returnResult;
		}
		#endregion
		
		#region Deep Loads Methods

		/// <summary>
		///	Gets TipoMailing object from the DataSource by DeepLoad 
		/// </summary>
		/// <returns>TipoMailing object</returns>
		public virtual Obvobex.Altrix.Model.TipoMailing DeepLoadByIdTipoMailing(System.Int32 _idTipoMailing, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool wasLastTransactionEmpty = ConnectionScope.Current.HasTransaction;
            // The row is fetched with its own provider setup, and the deep load below runs under a
            // second setup call.
            Obvobex.Altrix.Model.TipoMailing entity = GetByIdTipoMailing(_idTipoMailing);

			// A null from GetByIdTipoMailing, whether not found or a swallowed error, skips the
			// deep load and is returned as is.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		
		/// <summary>
		/// 	Deep Loads an entity TipoMailing
		/// </summary>
		/// <param name="entity">TipoMailing object.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoMailing entity)
        {
            // Defaults to deep false, DeepLoadType.IncludeChildren and an empty child type array.
            DeepLoad(entity, false, (Obvobex.Altrix.Data.DeepLoadType)DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads an entity TipoMailing
		/// </summary>
		/// <param name="entity">TipoMailing object.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoMailing entity, bool deep)
        {
            // Keeps the caller's deep flag but fixes IncludeChildren and an empty child type
            // array.
            DeepLoad(entity, deep, (Obvobex.Altrix.Data.DeepLoadType)DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// 	Deep Loads an entity TipoMailing
		/// </summary>
		/// <param name="entity">TipoMailing object.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoMailing entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				// Read-style setup with no transfer mode and no commit; the method returns void,
				// so the entity passed in is its only output.
				transactionManager = HandleTransactionAndProviderSetup(null, out _provider);
                _provider.TipoMailingProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// 	Deep Loads an entity collection of TipoMailing
		/// </summary>
		/// <param name="entityCollection">TipoMailing list.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoMailing> entityCollection)
		{
			// Same defaults as the single-entity DeepLoad: deep false, IncludeChildren, empty
			// child types.
			DeepLoad(entityCollection, false, (Obvobex.Altrix.Data.DeepLoadType)DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads an entity collection of TipoMailing
		/// </summary>
		/// <param name="entityCollection">TipoMailing list.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoMailing> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, (Obvobex.Altrix.Data.DeepLoadType)DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads an entity collection of TipoMailing
		/// </summary>
		/// <param name="entityCollection">TipoMailing list.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoMailing> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _provider);
				// The provider fills the whole collection in one call under a single setup;
				// nothing is committed.
				_provider.TipoMailingProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save an instance of TipoMailing object.
		/// </summary>
		public override bool DeepSave(Obvobex.Altrix.Model.TipoMailing entity)
		{
			// Defaults to DeepSaveType.IncludeChildren with an empty child type array.
			return DeepSave(entity, (Obvobex.Altrix.Data.DeepSaveType)DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save an instance of TipoMailing object.
		/// </summary>
        public override bool DeepSave(Obvobex.Altrix.Model.TipoMailing entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool isTransferMode = false;
			
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransferMode, out _provider);
				// The flag is the provider's deep-save result for this entity.
				returnResult = _provider.TipoMailingProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                // DeepSave commits straight after the provider call; no ISyncService notification
                // is sent on this path.
                HandleTransactionCommit(transactionManager, isTransferMode);
            }
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		    return returnResult;
		}

		/// <summary>
		/// 	Deep Save an entity collection of TipoMailing.
		/// </summary>
        public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoMailing> entityCollection)
        {
            // Same IncludeChildren and empty child type defaults as the single-entity DeepSave.
            return DeepSave(entityCollection, (Obvobex.Altrix.Data.DeepSaveType)DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

		/// <summary>
		/// 	Deep Save an entity collection of TipoMailing.
		/// </summary>
        public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoMailing> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool isTransferMode = false;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransferMode, out _provider);
				// The provider's flag is kept and returned; false also results when the policy
				// swallows an exception.
				returnResult = _provider.TipoMailingProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, isTransferMode);
            }
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		    // Returns the provider's flag, which stays false when the exception policy swallowed a
		    // failure.
		    return returnResult;
		}
            

		#endregion
    }
}
