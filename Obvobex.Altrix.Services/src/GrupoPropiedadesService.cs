#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Adds lookups of groups by the table they are linked to through TablaGrupoPropiedades.
    /// </summary>
    [CLSCompliant(true)]
    public class GrupoPropiedadesService : GrupoPropiedadesServiceBase
    {
        private static GrupoPropiedadesService instance;



        public GrupoPropiedadesService()
        {
        }

        public TList<GrupoPropiedades> GetByTable(Tabla table)
        {
            // Defaults to every linked group, not only those attached automatically.
            return GetByTable(table, false);
        }

        public TList<GrupoPropiedades> GetByTable(Tabla table, bool onlyAutomatic)
        {
            // A missing table yields an empty list rather than an exception, so callers can
            // iterate the result without a null check.
            if (table == null)
            {
                return new TList<GrupoPropiedades>();
            }

            return GetByTable(table.IdTabla, onlyAutomatic);
        }

        public TList<GrupoPropiedades> GetByTable(int idTable, bool onlyAutomatic)
        {
            GrupoPropiedadesQuery query = new GrupoPropiedadesQuery(true);

            // The table id is an int, so the formatted text holds only digits and an optional
            // sign. For example, 7 gives "... WHERE IdTabla = 7".
            string subquery = string.Format("SELECT IdGrupoPropiedades FROM TablaGrupoPropiedades WHERE IdTabla = {0}",
                                            idTable);
            // Narrows the link rows to those flagged as added automatically; the flag is compared
            // with 1.
            if (onlyAutomatic)
            {
                subquery += " AND AltaAutomatica = 1";
            }

            // Restricts the groups to those whose id appears in the subquery result, so a group
            // linked twice still comes back once.
            query.AppendInQuery(GrupoPropiedadesColumn.IdGrupoPropiedades, subquery);
            // Goes through Find, so the lookup joins any transaction already open on the service.
            return Find(query);
        }

        /// <summary>
        /// Hides the base Instance so callers get the derived type with GetByTable available.
        /// </summary>
        public static new GrupoPropiedadesService Instance
        {
            get
            {
                // Creates the instance lazily on first access and reuses it afterwards.
                if (instance == null)
                {
                    instance = new GrupoPropiedadesService();
                }
                return instance;
            }

        }
    }
}

#region GrupoPropiedadesServiceBase

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// This class is the base class for any <see cref="GrupoPropiedadesService"/> implementation.
    /// It exposes methods to manage the items of GrupoPropiedades table. Use <see cref="GrupoPropiedadesService"/> class instead.
    ///</summary>
    [CLSCompliant(true)]
    [DataObject]
    public class GrupoPropiedadesServiceBase : ServiceBase<GrupoPropiedades, GrupoPropiedadesKey>, IEntityServiceModel
    {

        #region Factory Methods
        /// <summary>
        /// Creates a new <see cref="GrupoPropiedades"/> instance.
        /// </summary>
        /// <param name="_idGrupoPropiedades"></param>
        /// <param name="_nombre"></param>
        /// <param name="_descripcion"></param>
        /// <returns>An instance of the <see cref="GrupoPropiedades"/> class.</returns>
        public static GrupoPropiedades CreateGrupoPropiedades(int _idGrupoPropiedades, string _nombre, string _descripcion)
        {
            GrupoPropiedades entity = new GrupoPropiedades();
            entity.IdGrupoPropiedades = _idGrupoPropiedades;
            entity.Nombre = _nombre;
            entity.Descripcion = _descripcion;
            return entity;
        }
        #endregion Factory Methods

        #region Get By Index Functions

        /// <summary>
        /// 	Gets a <see cref="GrupoPropiedades"/> instance from the <see cref="GrupoPropiedadesProvider"/>.
        /// </summary>
        /// <returns>An instance of the <see cref="GrupoPropiedades"/> class.</returns>
        public override GrupoPropiedades Get(GrupoPropiedadesKey key)
        {
            // Only the id part of the key is used.
            return GetByIdGrupoPropiedades(key.IdGrupoPropiedades);
        }

        /// <summary>
        /// 	Gets a <see cref="GrupoPropiedades"/> instance from the <see cref="GrupoPropiedadesProvider"/> by its unique identifier.
        /// </summary>
        /// <returns>An instance of the <see cref="GrupoPropiedades"/> class.</returns>
        public virtual GrupoPropiedades GetByIdGrupoPropiedades(int _idGrupoPropiedades)
        {
            GrupoPropiedades entity = null;

            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentProvider;
                // Read paths take no local-transaction flag and never commit. They only join or
                // open the scope the provider setup hands back.
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

                entity = currentProvider.GrupoPropiedadesProvider.GetByIdGrupoPropiedades(transactionManager,_idGrupoPropiedades);
            }
            catch (Exception ex)
            {
                // Rolls back before the exception policy runs. If the policy says not to rethrow,
                // the method returns null.
                this.HandleTransactionRollback(transactionManager);
                // A bare throw keeps the original stack trace when the policy asks for the
                // exception to propagate.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
            }
            return entity;
        }

        #endregion Get By Index Fucntions


        #region IEntityServiceModel methods

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns>IList.</returns>
        public IList Get()
        {
            return GetAll();
        }

        /// <summary>
        /// Adds this instance.
        /// </summary>
        /// <returns>System.Object.</returns>
        public virtual object Add()
        {
            return AppService.Create<GrupoPropiedades>();
        }

        /// <summary>
        /// Saves the entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public void SaveEntity(object entity)
        {
            // Any object that is not a GrupoPropiedades fails the cast with InvalidCastException
            // before anything is saved.
            Save((GrupoPropiedades) entity);
        }

        /// <summary>
        /// Deletes the entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        public bool DeleteEntity(object entity)
        {
            // Same cast rule as SaveEntity. Only this overload sends a delete notification to the
            // sync service.
            return Delete((GrupoPropiedades) entity);
        }


        /// <summary>
        /// Gets by primary key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>System.Object.</returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key gives null rather than an exception, matching the not-found result.
            if (key == null)
            {
                return null;
            }
            // A boxed int is used directly, with no string round trip.
            if ((key is int))
            {
                return GetByIdGrupoPropiedades((int) key);
            }
            int outkey;
            // Other key types are converted through their text form. For example, "42" or a boxed
            // long 42 loads id 42, while "abc" or 1.5 returns null.
            if (int.TryParse(key.ToString(), out outkey))
            {
                return GetByIdGrupoPropiedades(outkey);
            }
            return null;
        }

        /// <summary>
        /// Cancels the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public virtual void Cancel(Object entity)
        {
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// Searches the specified where clause.
        /// </summary>
        /// <param name="whereClause">The where clause.</param>
        /// <param name="orderBy">The order by.</param>
        /// <returns>IList.</returns>
        public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            
            // The where clause is passed as a raw filter expression, so it must already be valid
            // filter syntax for the provider.
            parameters.FilterExpression = whereClause;
            // A null orderBy leaves ordering to the provider.
            return Find(parameters, orderBy);
        }

        /// <summary>
        /// Gets the type of the entity.
        /// </summary>
        /// <returns>Type.</returns>
        public Type GetEntityType()
        {
            return typeof (GrupoPropiedades);
        }

        #endregion


        #region Custom Methods

        /// <summary>
        /// 	Gets all GrupoPropiedades objects.
        /// </summary>
        /// <returns>A TList of GrupoPropiedades objects.</returns>
        public override TList<GrupoPropiedades> GetAll()
        {
            TList<GrupoPropiedades> results = null;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

                results = currentProvider.GrupoPropiedadesProvider.GetAll(transactionManager);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
            }

            return results;
        }
        /// <summary>
        /// 	Finds a instance in entity using the specified search condition.
        /// </summary>
        /// <param name="whereClause">The where clause.</param>
        /// <returns>A TList of GrupoPropiedades object.</returns>
        public virtual TList<GrupoPropiedades> Find(string whereClause)
        {
            // Search returns IList, and the cast relies on Find producing a TList of this type.
            return (TList<GrupoPropiedades>)this.Search(whereClause, null);
        }
        /// <summary>
        /// 	Finds a instance in entity using the specified search condition.
        /// </summary>
        /// <param name="parameters">The search conditions.</param>
        /// <returns>A TList of GrupoPropiedades object.</returns>
        public virtual TList<GrupoPropiedades> Find(IFilterParameterCollection parameters)
        {
            // A null sort expression means the provider's default order.
            return Find(parameters, null);
        }
        /// <summary>
        /// 	Finds a instance in entity using the specified search condition.
        /// </summary>
        /// <param name="parameters">The search conditions.</param>
        /// <param name="orderBy">
        /// 	The sort expression.
        ///  Example : LastName ASC, FirstName DESC
        /// </param>
        /// <returns>A TList of GrupoPropiedades object.</returns>
        public virtual TList<GrupoPropiedades> Find(IFilterParameterCollection parameters, string orderBy)
        {
            TransactionManager transactionManager = null;
            TList<GrupoPropiedades> returnValue = null;
            SqlNetTiersProvider currentProvider;

            try
            {
                // Joins the current transaction if one exists. A read never commits here.
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

                returnValue = currentProvider.GrupoPropiedadesProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
            }

            // This is null when the exception policy swallowed an error.
            return returnValue;
        }

        #endregion

        #region Insert Methods
        /// <summary>
        /// Inserts a new <see cref="GrupoPropiedades"/> object to the datasource using the <see cref="FrameworkProviders.GrupoPropiedadesProvider"/>.
        /// </summary>
        /// <param name="entity">The <see cref="GrupoPropiedades"/> instance.</param>
        /// <returns><see langword="true"/> if insert succeeded; otherwise <see langword="false"/>.</returns>
        public override bool Insert(GrupoPropiedades entity)
        {
            bool retVal = false;
            bool isLocalTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentProvider;
                // isLocalTransaction tells whether this call opened the transaction and therefore
                // owns the commit.
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out currentProvider);

                // The insert result is kept even if the sync call that follows fails, but a
                // failure there rolls the transaction back.
                retVal = currentProvider.GrupoPropiedadesProvider.Insert(transactionManager,entity);
                // The sync service is looked up on every call. Without a registered service, the
                // notification is skipped silently.
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // Notification happens before commit, so a throwing sync handler undoes the insert
                // through the catch block.
                syncService?.Sync(entity, "Insert");

                // Commits only a transaction this call opened. An outer caller's transaction stays
                // open for that caller to commit.
                this.HandleTransactionCommit(transactionManager, isLocalTransaction);
            }
            catch (Exception ex)
            {
                // Rollback also runs when the failure came from the sync call.
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
            }

            return retVal;
        }


        /// <summary>
        /// Inserts a TList&lt;GrupoPropiedades&gt; object to the datasource using the <see cref="FrameworkProviders.GrupoPropiedadesProvider"/>.
        /// </summary>
        /// <param name="entityCollection">The <see cref="TList&lt;GrupoPropiedades&gt;"/> instance.</param>
        public virtual TList<GrupoPropiedades> Insert(TList<GrupoPropiedades> entityCollection)
        {
            bool useLocalTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useLocalTransaction, out currentProvider);

                // The entities are copied into a List of EntityBase because the batch sync call
                // takes that list type. The copy keeps the same references.
                var syncEntities = new List<EntityBase>();
                foreach (GrupoPropiedades entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }

                // The whole collection is inserted in one transaction. A failure on any item rolls
                // back all of them.
                currentProvider.GrupoPropiedadesProvider.Insert(transactionManager, entityCollection);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(syncEntities, "Insert");

                this.HandleTransactionCommit(transactionManager, useLocalTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
            }
            // The same collection instance is returned, whether or not the insert succeeded.
            return entityCollection;
        }

        #endregion

        #region Update Methods

        /// <summary>
        /// Updates an existing <see cref="GrupoPropiedades"/> object in the datasource using the <see cref="FrameworkProviders.GrupoPropiedadesProvider"/>.
        /// </summary>
        /// <param name="entity">The <see cref="GrupoPropiedades"/> instance.</param>
        /// <returns><see langword="true"/> if update succeeds; otherwise <see langword="false"/>.</returns>
        public override bool Update(GrupoPropiedades entity)
        {
            bool retVal = false;
            bool useLocalTransaction = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useLocalTransaction, out currentProvider);

                // retVal reflects the provider result only. Sync and commit failures surface
                // through the exception policy.
                retVal = currentProvider.GrupoPropiedadesProvider.Update(transactionManager, entity);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // As with Insert, notification precedes commit so a sync failure rolls the update
                // back.
                syncService?.Sync(entity, "Update");

                this.HandleTransactionCommit(transactionManager, useLocalTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
            }
            return retVal;
        }

        /// <summary>
        /// Updates an existing TList&lt;GrupoPropiedades&gt; object in the datasource using the <see cref="FrameworkProviders.GrupoPropiedadesProvider"/>.
        /// </summary>
        /// <param name="entityCollection">The <see cref="TList&lt;GrupoPropiedades&gt;"/> instance.</param>
        public virtual TList<GrupoPropiedades> Update(TList<GrupoPropiedades> entityCollection)
        {
            bool useLocalTransaction = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider;

                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useLocalTransaction, out currentProvider);

                // Snapshot of references taken before the provider runs. The sync call sees the
                // entities in whatever state the update leaves them.
                var syncEntities = new List<EntityBase>();
                foreach (GrupoPropiedades entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }

                currentProvider.GrupoPropiedadesProvider.Update(transactionManager, entityCollection);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(syncEntities, "Update");

                this.HandleTransactionCommit(transactionManager, useLocalTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
            }

            // This returns the caller's own collection.
            return entityCollection;
        }

        #endregion

        #region Save Methods

        /// <summary>
        /// Saves a <see cref="GrupoPropiedades"/>.
        /// </summary>
        /// <param name="entity">The <see cref="GrupoPropiedades"/> instance.</param>
        /// <returns>This instance.</returns>
	    public override GrupoPropiedades Save(GrupoPropiedades entity)
        {
            bool useLocalTransaction = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useLocalTransaction, out currentProvider);

                // Save may insert or update depending on entity state, yet the sync call always
                // reports "Update".
                currentProvider.GrupoPropiedadesProvider.Save(transactionManager, entity);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // A failure here rolls the save back because commit comes afterwards.
                syncService?.Sync(entity, "Update");

                this.HandleTransactionCommit(transactionManager, useLocalTransaction);
            }
            catch (Exception ex)
            {
	            this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
            }

            return entity;
        }

        /// <summary>
        /// Saves a collection of <see cref="TList{GrupoPropiedades}"/>.
        /// </summary>
        /// <param name="entityCollection">The <see cref="TList{GrupoPropiedades}"/> to save.</param>
        /// <returns>The saved collection.</returns>
        public virtual TList<GrupoPropiedades> Save(TList<GrupoPropiedades> entityCollection)
        {
            bool useLocalTransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useLocalTransaction, out currentProvider);

                var syncEntities = new List<EntityBase>();
                foreach (GrupoPropiedades entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }

                // The batch save shares one transaction, so a failure on any item undoes the whole
                // batch.
                currentProvider.GrupoPropiedadesProvider.Save(transactionManager, entityCollection);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // Every saved entity is reported as "Update", matching the single-entity Save.
                syncService?.Sync(syncEntities, "Update");

                this.HandleTransactionCommit(transactionManager, useLocalTransaction);
            }
            catch (Exception ex)
            {
	            this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
            }

            return entityCollection;
        }

        #endregion

        #region Delete Methods

        /// <summary>
        /// Deletes a <see cref="GrupoPropiedades"/> object from the datasource using the <see cref="FrameworkProviders.GrupoPropiedadesProvider"/>.
        /// </summary>
        /// <param name="entity">The <see cref="GrupoPropiedades"/> instance.</param>
        /// <returns><see langword="true"/> if deletion is succeeded; otherwise <see langword="false"/>.</returns>
        public override bool Delete(GrupoPropiedades entity)
        {
            bool retVal = false;
            bool isLocalTransaction = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out currentProvider);
                retVal = currentProvider.GrupoPropiedadesProvider.Delete(transactionManager, entity);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // Sends the deleted entity instance itself, so the sync side still has all its
                // field values.
                syncService?.Sync(entity, "Delete");

                // Commit follows the delete notification, so a sync failure keeps the row.
                this.HandleTransactionCommit(transactionManager, isLocalTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
            }

            return retVal;
        }

        /// <summary>
        /// Deletes a TList&lt;GrupoPropiedades&gt; object from the datasource using the <see cref="FrameworkProviders.GrupoPropiedadesProvider"/>.
        /// Uses Transactionscope for any child objects.
        /// </summary>
        /// <param name="entityCollection">The <see cref="TList&lt;GrupoPropiedades&gt;"/> instance.</param>
        public virtual TList<GrupoPropiedades> Delete(TList<GrupoPropiedades> entityCollection)
        {
            bool useLocalTransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider;
            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useLocalTransaction, out currentProvider);

                var syncEntities = new List<EntityBase>();
                foreach (GrupoPropiedades entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }

                // The whole collection is deleted in one transaction.
                currentProvider.GrupoPropiedadesProvider.Delete(transactionManager, entityCollection);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(syncEntities, "Delete");

                this.HandleTransactionCommit(transactionManager, useLocalTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
            }

            return entityCollection;
        }

        /// <summary>
        /// Deletes a Obvobex.Altrix.Model.GrupoPropiedades object from the datasource using the <see cref="FrameworkProviders.GrupoPropiedadesProvider"/>.
        /// </summary>
        /// <param name="key">The <see cref="Obvobex.Altrix.Model.GrupoPropiedadesKey"/> instance.</param>
        public bool Delete(GrupoPropiedadesKey key)
        {
            // The key must not be null; only its id is passed on.
            return Delete(key.IdGrupoPropiedades);
        }

        /// <summary>
        ///  Deletes a <see cref="GrupoPropiedades"/> object from the datasource using the <see cref="FrameworkProviders.GrupoPropiedadesProvider"/>.
        /// </summary>
        /// <param name="_idGrupoPropiedades"> Primary Key.</param>
        /// <returns><see langword="true"/> if deletion is succeeded; otherwise <see langword="false"/>.</returns>
        public virtual bool Delete(int _idGrupoPropiedades)
        {
	        bool retVal = false;
            bool isLocalTransaction = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out currentProvider);

                // This path deletes by id and makes no sync notification.
                retVal = currentProvider.GrupoPropiedadesProvider.Delete(transactionManager, _idGrupoPropiedades);
                // Commits only when this call opened the transaction.
                this.HandleTransactionCommit(transactionManager, isLocalTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
            }

            return retVal;
        }

        #endregion

        #region Select Methods
        /// <summary>
        ///	Gets the <see cref="GrupoPropiedades "/> items linked to a table through TablaGrupoPropiedades, using the <see cref="FrameworkProviders.GrupoPropiedadesProvider"/>.
        /// </summary>
        /// <param name="_idTabla">Identifier of the table.</param>
        /// <returns>The <see cref="TList&lt;GrupoPropiedades&gt;"/> class.</returns>
        public virtual TList<GrupoPropiedades> GetByIdTablaFromTablaGrupoPropiedades(int _idTabla)
        {
            TList<GrupoPropiedades> returnValue = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider;

            try
            {
                // Read-only call through the link table: it joins a transaction but never commits.
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

                returnValue = currentProvider.GrupoPropiedadesProvider.GetByIdTablaFromTablaGrupoPropiedades(transactionManager, _idTabla);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
            }

            return returnValue;
        }


        #endregion
        #region DeepLoad Methods

        #region DeepLoadByIdGrupoPropiedades

		/// <summary>
		/// 	Deep Loads the <see cref="GrupoPropiedades"/> object.
		/// </summary>
        /// <param name="_idGrupoPropiedades"></param>
        /// <param name="deep">The <see cref="Boolean"/> instance that indicate when the method attempts to load additional data from the underlying data source.</param>
        /// <param name="deepLoadType">The <see cref="DeepLoadType"/> instance determining us if we need to ignore the specified types.</param>
        /// <param name="childTypes">The object <see cref="Type"/> collection that we need to exclude/insclude.</param>
		/// <returns>Returns an instance of the<see cref="GrupoPropiedades"/> class.</returns>
		public virtual GrupoPropiedades DeepLoadByIdGrupoPropiedades(int _idGrupoPropiedades, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// If the id is not found, this returns null and the deep load is skipped.
			GrupoPropiedades entity = GetByIdGrupoPropiedades(_idGrupoPropiedades);
			if (entity != null)
			{
				// The entity loaded above is filled in place.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}

			return entity;
		}

        /// <summary>
        /// 	Deep load the the various sub-collections and/or parent links.
        /// </summary>
        /// <remarks>Using <see cref="DeepLoadType.IncludeChildren"/> as default value for the <see cref="DeepLoadType"/> argument.</remarks>
        /// <param name="entity">The <see cref="GrupoPropiedades"/></param>
        public virtual void DeepLoad(GrupoPropiedades entity)
        {
            // A shallow load (deep false) that includes children, with no type filter.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// 	Deep load the the various sub-collections and/or parent links.
        /// </summary>
		/// <remarks>Using <see cref="DeepLoadType.IncludeChildren"/> as default value for the <see cref="DeepLoadType"/> argument.</remarks>
        /// <param name="entity">The <see cref="GrupoPropiedades"/></param>
        /// <param name="deep">The <see cref="Boolean"/> instance that indicate when the method attempts to load additional data from the underlying data source.</param>
        public virtual void DeepLoad(GrupoPropiedades entity, bool deep)
        {
            // The caller chooses the depth; children are included and no types are filtered.
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// 	Deep load the the various sub-collections and/or parent links.
        /// </summary>
        /// <param name="entity">A GrupoPropiedades object.</param>
        /// <param name="deep">The <see cref="Boolean"/> instance that indicate when the method attempts to load additional data from the underlying data source.</param>
        /// <param name="deepLoadType">The <see cref="DeepLoadType"/> instance determining us if we need to ignore the specified types.</param>
        /// <param name="childTypes">The object <see cref="Type"/> collection that we need to exclude/insclude.</param>
        public virtual void DeepLoad(GrupoPropiedades entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider;

            try
            {
                // A deep load may issue several queries. Sharing one transaction keeps them in one
                // scope when a caller already has one open.
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

                // Fills the passed entity in place, so there is nothing to return.
                currentProvider.GrupoPropiedadesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                // On a swallowed error the entity may be left partly loaded.
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
            }
        }
        #endregion DeepLoadByIdGrupoPropiedades

        #region DeepLoad Collection
        /// <summary>
        /// 	Deep load the entire hierarchy of child property for each item in the collection.
        /// </summary>
        /// <param name="entityCollection">A GrupoPropiedades object.</param>
        public virtual void DeepLoad(TList<GrupoPropiedades> entityCollection)
        {
            // Shallow load with children for every item in the collection.
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// 	Deep load the the various sub-collections and/or parent links.
        /// </summary>
        /// <param name="entityCollection">A GrupoPropiedades object.</param>
        /// <param name="deep">The <see cref="Boolean"/> instance that indicate when the method attempts to load additional data from the underlying data source.</param>
        public virtual void DeepLoad(TList<GrupoPropiedades> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// 	Deep load the the various sub-collections and/or parent links.
        /// </summary>
        /// <param name="entityCollection">A GrupoPropiedades object.</param>
        /// <param name="deep">The <see cref="Boolean"/> instance that indicate when the method attempts to load additional data from the underlying data source.</param>
        /// <param name="deepLoadType">The <see cref="DeepLoadType"/> instance determining us if we need to ignore the specified types.</param>
        /// <param name="childTypes">The object <see cref="Type"/> collection that we need to exclude/insclude.</param>
        public override void DeepLoad(TList<GrupoPropiedades> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

                // The collection is loaded in place with a single provider call.
                currentProvider.GrupoPropiedadesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
            }
        }
        #endregion

        #endregion

        #region DeepSave Methods

        /// <summary>
        /// 	Deep Save the entire object graph of the GrupoPropiedades object with criteria based of a GrupoPropiedades
        /// </summary>
        /// <param name="entity">A <see cref="GrupoPropiedades"/> instance</param>
        public override bool DeepSave(GrupoPropiedades entity)
        {
            // The default deep save includes all child types.
            return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Save the entire object graph of the GrupoPropiedades object with criteria based of a GrupoPropiedades
        /// </summary>
        /// <param name="entity">A <see cref="GrupoPropiedades"/> instance</param>
        /// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance</param>
        /// <param name="childTypes">The object <see cref="Type"/> collection that we need to exclude/insclude.</param>
        public override bool DeepSave(GrupoPropiedades entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {

            bool retVal = false;
            bool isLocalTransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider;

            try
            {

                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out currentProvider);

                // The deep save makes no sync notification, unlike Save and Insert.
                retVal = currentProvider.GrupoPropiedadesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                // Child rows and the parent commit together, and only when this call owns the
                // transaction.
                this.HandleTransactionCommit(transactionManager, isLocalTransaction);
            }
            catch (Exception ex)
            {
                // Rolling back undoes any child rows already written.
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
            }

            return retVal;
        }

        /// <summary>
        /// Deep save the collection of GrupoPropiedades object using the default Save options.
        /// </summary>
        /// <param name="entityCollection">A <see cref="TList{GrupoPropiedades}"/> instance.</param>
        public virtual bool DeepSave(TList<GrupoPropiedades> entityCollection)
        {
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// Deep save the collection of GrupoPropiedades object with using specified SaveOptions.
        /// </summary>
        /// <param name="entityCollection">A <see cref="TList{GrupoPropiedades}"/> instance.</param>
        /// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance</param>
        /// <param name="childTypes">The object <see cref="Type"/> collection that we need to exclude/insclude.</param>
        public override bool DeepSave(TList<GrupoPropiedades> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            bool retVal = false;
            bool isLocalTransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out currentProvider);

                // All entities and their children are saved in one transaction.
                retVal = currentProvider.GrupoPropiedadesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                this.HandleTransactionCommit(transactionManager, isLocalTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
            }

            return retVal;
        }

        #endregion


    }
}
#endregion GrupoPropiedadesServiceBase
