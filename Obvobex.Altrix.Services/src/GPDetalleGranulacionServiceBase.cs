#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Service for GPDetalleGranulacion records. Each write runs inside the transaction that
    /// HandleTransactionAndProviderSetup returns, reports the change to ISyncService, and only then
    /// commits. Each method catches every exception, rolls back, and rethrows only when
    /// DomainUtil.HandleException returns true. Otherwise the method returns its default result:
    /// null, false, or the collection it was given.
    /// </summary>
    [DataObject]
    [CLSCompliant(true)]
    public class GPDetalleGranulacionServiceBase :
        ServiceBase<GPDetalleGranulacion, GPDetalleGranulacionKey>, IEntityServiceModel
    {
        #region Properties

        /// <summary>
        ///    Creates a new <see cref="GPDetalleGranulacion" /> instance.
        /// </summary>
        /// <param name="_idDetalleGranulacion"></param>
        /// <param name="_idGranulacion"></param>
        /// <param name="_idSysArticulo"></param>
        /// <param name="_idLote"></param>
        /// <param name="_unidades"></param>
        /// <param name="_idLineaParteOF"></param>
        /// <param name="_idGPArticulo"></param>
        /// <param name="_idSysFormula"></param>
        /// <param name="_idSysSilo"></param>
        /// <returns>A new <see cref="GPDetalleGranulacion" /> instance.</returns>
        public static GPDetalleGranulacion CreateGPDetalleGranulacion(long _idDetalleGranulacion, long _idGranulacion,
            long? _idSysArticulo, String _idLote, Decimal _unidades, long? _idLineaParteOF, long? _idGPArticulo,
            long? _idSysFormula,
            int? _idSysSilo)
        {
            // Builds the entity in memory only and writes nothing to the datasource. Nullable
            // arguments stay null on the entity, so call Insert or Save to persist it.
            var newInstance = new GPDetalleGranulacion();
            newInstance.IdDetalleGranulacion = _idDetalleGranulacion;
            newInstance.IdGranulacion = _idGranulacion;
            newInstance.IdSysArticulo = _idSysArticulo;
            newInstance.IdLote = _idLote;
            newInstance.Unidades = _unidades;
            newInstance.IdLineaParteOF = _idLineaParteOF;
            newInstance.IdGPArticulo = _idGPArticulo;
            newInstance.IdSysFormula = _idSysFormula;
            newInstance.IdSysSilo = _idSysSilo;
            return newInstance;
        }

        #endregion

        #region Duplicate Method handling

        /// <summary>
        ///    Gets rows from the datasource based on the IX_GPDetalleGranulacion_IdSysFormula index.
        /// </summary>
        /// <param name="_idSysFormula"></param>
        /// <remarks>
        ///    The SqlConnection and a SqlTransaction objects can be passed in to the TransactionManger parameter.
        /// </remarks>
        /// <returns>
        ///    Returns an instance of <see cref="GPDetalleGranulacion" />class.
        /// </returns>
        public virtual TList<GPDetalleGranulacion> GetByIdSysFormula(long? _idSysFormula)
        {
            // Stays null if the lookup fails and the exception policy swallows the error, so
            // callers must check for null as well as an empty list.
            TList<GPDetalleGranulacion> rows = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentDataProvider;
            try
            {
                // Read-only lookups never commit. They only roll back on failure, so any
                // transaction that is open is left for its owner to finish.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentDataProvider);
                // The provider result is wrapped in a new TList here, unlike GetByIdGranulacion,
                // which returns the provider's list as it is.
                rows = new TList<GPDetalleGranulacion>(currentDataProvider.GPDetalleGranulacionProvider.
                    GetByIdSysFormula(transactionManager, _idSysFormula));
            }
            catch (Exception exc)
            {
                // A rollback runs even for a read, so a failed lookup inside a shared transaction
                // also undoes that transaction's earlier work.
                HandleTransactionRollback(transactionManager);
                // Rethrow only when the policy asks for it. Otherwise execution falls through and
                // returns null.
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return rows;
        }

        /// <summary>
        ///    Gets rows from the datasource based on the IX_GPDetalleGranulacion_Articulo index.
        /// </summary>
        /// <param name="_idSysArticulo"></param>
        /// <remarks>
        ///    The SqlConnection and a SqlTransaction objects can be passed in to the TransactionManger parameter.
        /// </remarks>
        /// <returns>
        ///    Returns an instance of <see cref="GPDetalleGranulacion" />class.
        /// </returns>
        public virtual TList<GPDetalleGranulacion> GetByIdSysArticulo(long? _idSysArticulo)
        {
            TList<GPDetalleGranulacion> rows = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentDataProvider;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentDataProvider);
                rows = new TList<GPDetalleGranulacion>(currentDataProvider.GPDetalleGranulacionProvider.
                    GetByIdSysArticulo(transactionManager, _idSysArticulo));
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return rows;
        }

        /// <summary>
        ///    Gets rows from the datasource based on the IX_GPDetalleGranulacion_IdSilo index.
        /// </summary>
        /// <param name="_idSysSilo"></param>
        /// <remarks>
        ///    The SqlConnection and a SqlTransaction objects can be passed in to the TransactionManger parameter.
        /// </remarks>
        /// <returns>
        ///    Returns an instance of <see cref="GPDetalleGranulacion" />class.
        /// </returns>
        public virtual TList<GPDetalleGranulacion> GetByIdSysSilo(int? _idSysSilo)
        {
            TList<GPDetalleGranulacion> rows = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentDataProvider;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentDataProvider);
                rows = new TList<GPDetalleGranulacion>(currentDataProvider.GPDetalleGranulacionProvider.
                    GetByIdSysSilo(transactionManager, _idSysSilo));
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return rows;
        }

        /// <summary>
        ///    Gets rows from the datasource based on the IX_GPDetalleGranulacion_LineaOF index.
        /// </summary>
        /// <param name="_idLineaParteOF"></param>
        /// <remarks>
        ///    The SqlConnection and a SqlTransaction objects can be passed in to the TransactionManger parameter.
        /// </remarks>
        /// <returns>
        ///    Returns an instance of <see cref="GPDetalleGranulacion" />class.
        /// </returns>
        public virtual TList<GPDetalleGranulacion> GetByIdLineaParteOF(long? _idLineaParteOF)
        {
            TList<GPDetalleGranulacion> rows = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentDataProvider;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentDataProvider);
                rows = new TList<GPDetalleGranulacion>(currentDataProvider.GPDetalleGranulacionProvider.
                    GetByIdLineaParteOF(transactionManager, _idLineaParteOF));
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return rows;
        }

        /// <summary>
        ///    Refreshes the <see cref="GPDetalleGranulacion" /> object
        /// </summary>
        public override GPDetalleGranulacion Get(GPDetalleGranulacionKey key)
        {
            // A lookup by key is just a lookup by IdDetalleGranulacion, because that is the only
            // key field used here.
            return GetByIdDetalleGranulacion(key.IdDetalleGranulacion);
        }

        #endregion

        #region Duplicate Method handling

        /// <summary>
        ///    Gets rows from the datasource based on the IX_GPDetalleGranulacion_Granulacion index.
        /// </summary>
        /// <param name="_idGranulacion"></param>
        /// <remarks>
        ///    The SqlConnection and a SqlTransaction objects can be passed in to the TransactionManger parameter.
        /// </remarks>
        /// <returns>
        ///    Returns an instance of <see cref="GPDetalleGranulacion" />class.
        /// </returns>
        public virtual TList<GPDetalleGranulacion> GetByIdGranulacion(long _idGranulacion)
        {
            TList<GPDetalleGranulacion> rows = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentDataProvider;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentDataProvider);
                // Returns the provider's list directly. The result is null only when an error was
                // swallowed.
                rows = currentDataProvider.GPDetalleGranulacionProvider.GetByIdGranulacion(transactionManager,
                    _idGranulacion);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return rows;
        }

        /// <summary>
        ///    Gets rows from the datasource based on the PK_GPDetalleGranulacion index.
        /// </summary>
        /// <param name="_idDetalleGranulacion"></param>
        /// <remarks>
        ///    The SqlConnection and a SqlTransaction objects can be passed in to the TransactionManger parameter.
        /// </remarks>
        /// <returns>
        ///    Returns an instance of <see cref="GPDetalleGranulacion" />class.
        /// </returns>
        public virtual GPDetalleGranulacion GetByIdDetalleGranulacion(long _idDetalleGranulacion)
        {
            // Holds a single entity despite its name. It is null both when no row matches and when
            // an error was swallowed.
            GPDetalleGranulacion rows = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentDataProvider;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentDataProvider);
                rows = currentDataProvider.GPDetalleGranulacionProvider.GetByIdDetalleGranulacion(transactionManager,
                    _idDetalleGranulacion);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return rows;
        }

        #endregion Get By Index Functions

        /// <summary>
        /// Untyped entry point for IEntityServiceModel, which returns the same list as GetAll.
        /// </summary>
        public IList Get()
        {
            return GetAll();
        }

        public virtual object Add()
        {
            // Creates the instance through AppService rather than with new, so any setup
            // AppService applies is kept. Nothing is written until the entity is saved.
            return AppService.Create<GPDetalleGranulacion>();
        }

        /// <param name="entity"></param>
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException if the object is not a GPDetalleGranulacion.
            // Saving also reports the change to sync as an "Update".
            Save((GPDetalleGranulacion) entity);
        }

        /// <param name="entity"></param>
        public bool DeleteEntity(object entity)
        {
            // Goes through the entity overload, which reports a "Delete" to sync.
            return Delete((GPDetalleGranulacion) entity);
        }

        /// <param name="entity"></param>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        /// <param name="key"></param>
        public object GetByPrimaryKey(object key)
        {
            // A null key means there is no record and returns null without touching the
            // datasource.
            if (key == null)
            {
                return null;
            }
            // A boxed long is used as it is. A boxed int is not a long, so it falls through to the
            // parse below.
            if (key is long)
                return GetByIdDetalleGranulacion((long) key);

            long id;
            // Any other key is parsed from its text. For example, int 42 becomes "42" and then
            // 42L, while "abc" or "4.5" gives null.
            if (long.TryParse(key.ToString(), out id))
                return GetByIdDetalleGranulacion(id);

            return null;
        }

        /// <param name="whereClause"></param>
        /// <param name="orderBy"></param>
        public IList Search(string whereClause, string orderBy)
        {
            // The where clause is passed through as a raw filter expression, and orderBy may be
            // null.
            var filterParameters = new SqlFilterParameterCollection();
            filterParameters.FilterExpression = whereClause;
            return Find(filterParameters, orderBy);
        }

        public Type GetEntityType()
        {
            return typeof (GPDetalleGranulacion);
        }

        #region Collection Getters

        /// <summary>
        ///    Gets All GPDetalleGranulacion objects.
        /// </summary>
        public override TList<GPDetalleGranulacion> GetAll()
        {
            TList<GPDetalleGranulacion> rows = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentDataProvider;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentDataProvider);
                rows = currentDataProvider.GPDetalleGranulacionProvider.GetAll(transactionManager);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return rows;
        }

        /// <summary>
        ///    Gets rows from the datasource using a 'like' clause.
        /// </summary>
        /// <remarks>
        ///    The SqlConnection and a SqlTransaction objects can be passed in to the TransactionManger parameter.
        /// </remarks>
        /// <param name="whereClause"></param>
        public virtual TList<GPDetalleGranulacion> Find(string whereClause)
        {
            // Routes through Search, so the call runs Find(parameters, null) and results have no
            // explicit order.
            return (TList<GPDetalleGranulacion>) Search(whereClause, null);
        }

        /// <summary>
        ///    Gets a collection of GPDetalleGranulacion objects.
        /// </summary>
        public virtual TList<GPDetalleGranulacion> Find(IFilterParameterCollection parameters)
        {
            // Same as the ordered overload with no order.
            return Find(parameters, (string) null);
        }

        /// <summary>
        ///    Gets a collection of GPDetalleGranulacion objects.
        /// </summary>
        public virtual TList<GPDetalleGranulacion> Find(IFilterParameterCollection parameters, string orderBy)
        {
            TransactionManager transactionManager = null;
            TList<GPDetalleGranulacion> rows = null;

            SqlNetTiersProvider currentDataProvider;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentDataProvider);
                // Returns null instead of an empty list when the exception policy swallows a
                // failure.
                rows = currentDataProvider.GPDetalleGranulacionProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return rows;
        }

        #endregion Collection Getters

        #region Insert with save points (API Transactions)

        /// <summary>
        ///    Inserts a <see cref="GPDetalleGranulacion" /> instance.
        /// </summary>
        /// <remarks>
        ///    After you insert the row, the PrimaryKey value of the input parameter
        ///    will be updated.
        ///    You can then use it to construct ForeignKey objects in one-to-many relationships.
        ///    You will be able to obtain these objects get an entity collection during deep loads.
        /// </remarks>
        /// <param name="entity">
        ///    An instance of <see cref="GPDetalleGranulacion" /> to insert.
        /// </param>
        /// <returns>
        ///    true if inserted successfully, false otherwise.
        /// </returns>
        public override bool Insert(GPDetalleGranulacion entity)
        {
            // Stays false when the provider reports no insert or an error is swallowed.
            bool result = false;
            bool useTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentDataProvider;
                // useTransaction tells HandleTransactionCommit whether this call owns the
                // transaction and so must commit it.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction,
                    out currentDataProvider);
                // After this call, the entity's primary key is available to sync and to the
                // caller.
                result = currentDataProvider.GPDetalleGranulacionProvider.Insert(transactionManager, entity);

                // The sync service is looked up on every call and may be missing. A null lookup
                // skips the sync report, and the insert still commits.
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // Sync runs before the commit, so it sees the insert while the transaction is
                // still open. If Sync throws, the catch below rolls the insert back.
                syncService?.Sync(entity, "Insert");

                // Commits only after both the provider write and the sync report have succeeded.
                HandleTransactionCommit(transactionManager, useTransaction);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return result;
        }

        /// <summary>
        ///    Inserts a collection of TList`1[GPDetalleGranulacion] objects.
        /// </summary>
        /// <remarks>
        ///    After the insert the primary keys are refreshed
        ///    so you can use them for inserting additional objects
        ///    that have dependencies on this GPDetalleGranulacion
        ///    object.
        /// </remarks>
        /// <param name="entityCollection">
        ///    The TList`1[GPDetalleGranulacion] object to insert.
        /// </param>
        /// <returns>
        ///    The inserted collection.
        /// </returns>
        public virtual TList<GPDetalleGranulacion> Insert(TList<GPDetalleGranulacion> entityCollection)
        {
            var useTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentDataProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction,
                    out currentDataProvider);
                // The list of items is built before the provider call. Sync therefore receives
                // exactly the entities passed in, whatever the provider does to the collection
                // afterwards.
                var items = new List<EntityBase>();
                // Each element is read as EntityBase, which is the type that ISyncService.Sync
                // takes for a list.
                foreach (EntityBase e in entityCollection)
                {
                    items.Add(e);
                }
                // Inserts the whole collection in one transaction. A failure on any item rolls
                // back all of them.
                currentDataProvider.GPDetalleGranulacionProvider.Insert(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                // An empty collection still reaches Sync, as an empty list.
                syncService?.Sync(items, "Insert");

                HandleTransactionCommit(transactionManager, useTransaction);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            // Returns the same collection instance that was passed in, both on success and when an
            // error was swallowed.
            return entityCollection;
        }

        #endregion

        #region Update with save points (API Transactions)

        /// <summary>
        ///    Updates an instance of <see cref="GPDetalleGranulacion" />.
        /// </summary>
        /// <param name="entity">
        ///    The row to update will be determined by the value of the primary key
        ///    of the <see cref="GPDetalleGranulacion" /> instance.
        ///    All values are updated (this is the behavior of the SP migrated the query).
        /// </param>
        /// <returns>
        ///    True if successful, false otherwise.
        /// </returns>
        public override bool Update(GPDetalleGranulacion entity)
        {
            var result = false;
            var useTransaction = false;

            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentDataProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction,
                    out currentDataProvider);
                // The row is chosen by the entity's primary key, and every column is written.
                result = currentDataProvider.GPDetalleGranulacionProvider.Update(transactionManager, entity);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                // Reported as "Update" before the commit. A throwing sync service undoes the
                // update.
                syncService?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, useTransaction);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return result;
        }

        /// <summary>
        ///    Updates a list of TList`1[GPDetalleGranulacion].
        /// </summary>
        /// <param name="entityCollection">
        ///    The list of <see cref="GPDetalleGranulacion" /> objects to update.
        ///    The row to update will be determined by the value of the primary key
        ///    of each <see cref="GPDetalleGranulacion" /> inserted.
        ///    All values are updated (this is the behavior of the SP migrated the query).
        /// </param>
        /// <returns>
        ///    TList`1[GPDetalleGranulacion]
        /// </returns>
        public virtual TList<GPDetalleGranulacion> Update(TList<GPDetalleGranulacion> entityCollection)
        {
            var useTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentDataProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction,
                    out currentDataProvider);

                // As with insert, the set of entities reported to sync is fixed before the
                // provider call.
                var items = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                {
                    items.Add(e);
                }

                // Updates every entity in one transaction, so a failure on any one of them rolls
                // back all of them.
                currentDataProvider.GPDetalleGranulacionProvider.Update(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(items, "Update");

                HandleTransactionCommit(transactionManager, useTransaction);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return entityCollection;
        }

        #endregion

        /// <summary>
        /// Saves the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public override GPDetalleGranulacion Save(GPDetalleGranulacion entity)
        {
            bool useTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentDataProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction,
                    out currentDataProvider);
                // Save hands the choice of insert, update or delete to the provider.
                currentDataProvider.GPDetalleGranulacionProvider.Save(transactionManager, entity);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                // Always reported as "Update", whatever action the provider took for this entity.
                syncService?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, useTransaction);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return entity;
        }

        /// <summary>
        /// Saves the specified entity collection.
        /// </summary>
        /// <param name="entityCollection">The entity collection.</param>
        public virtual TList<GPDetalleGranulacion> Save(TList<GPDetalleGranulacion> entityCollection)
        {
            var useTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentDataProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction,
                    out currentDataProvider);

                // The items are captured before Save runs, so every entity passed in is reported,
                // including any the provider deletes or removes from the list.
                var items = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                {
                    items.Add(e);
                }

                currentDataProvider.GPDetalleGranulacionProvider.Save(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                // The whole collection is reported as "Update", even when some items were inserted
                // or deleted.
                syncService?.Sync(items, "Update");

                HandleTransactionCommit(transactionManager, useTransaction);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return entityCollection;
        }

        #region Delete Methods

        #region Delete using TransactionManager

        /// <summary>
        ///    Deletes a row from the datasource.
        /// </summary>
        /// <returns>
        ///    True if operation suceeded, false if not.
        /// </returns>
        public override bool Delete(GPDetalleGranulacion entity)
        {
            bool result = false;
            bool useTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentDataProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction,
                    out currentDataProvider);
                // The entity overload reports "Delete" to sync before the commit. A throwing sync
                // service brings the row back through the rollback.
                result = currentDataProvider.GPDetalleGranulacionProvider.Delete(transactionManager, entity);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, useTransaction);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return result;
        }

        /// <summary>
        ///    Deletes a list of <see cref="GPDetalleGranulacion" /> objects from the datasource.
        /// </summary>
        /// <returns>
        ///    The deleted collection.
        /// </returns>
        public virtual TList<GPDetalleGranulacion> Delete(TList<GPDetalleGranulacion> entityCollection)
        {
            var useTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentDataProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction,
                    out currentDataProvider);

                // The items are captured before the delete, so the entities are still listed for
                // sync after the provider has run.
                var items = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                {
                    items.Add(e);
                }

                // Deletes every entity in one transaction. A failure on any one rolls back all of
                // them.
                currentDataProvider.GPDetalleGranulacionProvider.Delete(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(items, "Delete");

                HandleTransactionCommit(transactionManager, useTransaction);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return entityCollection;
        }

        #endregion

        /// <summary>
        ///    Deletes a row from the datasource based on the PK_GPDetalleGranulacion index.
        /// </summary>
        /// <param name="key"></param>
        /// <returns>
        ///    True if operation suceeded, false if not.
        /// </returns>
        public bool Delete(GPDetalleGranulacionKey key)
        {
            // Uses the id overload, which deletes by primary key only.
            return Delete(key.IdDetalleGranulacion);
        }

        #region Delete using TransactionManager

        /// <summary>
        ///    Deletes a row from the datasource based on the PK_GPDetalleGranulacion index.
        /// </summary>
        /// <returns>
        ///    True if operation suceeded, false if not.
        /// </returns>
        public virtual bool Delete(long _idDetalleGranulacion)
        {
            var result = false;
            var useTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentDataProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction,
                    out currentDataProvider);
                // Deletes by id alone, and this path calls no sync service.
                result = currentDataProvider.GPDetalleGranulacionProvider.Delete(transactionManager,
                    _idDetalleGranulacion);
                HandleTransactionCommit(transactionManager, useTransaction);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return result;
        }

        #endregion

        #endregion Delete Methods

        #region DeepLoad Methods

        #region DeepLoadByIdGranulacion

        /// <summary>
        ///    Deep Loads the <see cref="IList{GPDetalleGranulacion}" /> object with criteria based on the loadDeep Parameter.
        /// </summary>
        public virtual TList<GPDetalleGranulacion> DeepLoadByIdGranulacion(long _idGranulacion, bool deep,
            DeepLoadType deepLoadType, params Type[] childTypes)
        {
            var useTransaction = ConnectionScope.Current.HasTransaction;
            // Reuses GetByIdGranulacion, so its transaction and error handling apply to the
            // lookup.
            TList<GPDetalleGranulacion> rows = GetByIdGranulacion(_idGranulacion);
            // Deep load is skipped when the lookup returned null after a swallowed error.
            if (rows != null)
            {
                DeepLoad(rows, deep, deepLoadType, childTypes);
            }

            return (rows);
        }

        #endregion

        #region DeepLoadByIdDetalleGranulacion

        /// <summary>
        ///    Deep Loads the <see cref="IList{GPDetalleGranulacion}" /> object with criteria based on the loadDeep Parameter.
        /// </summary>
        public virtual GPDetalleGranulacion DeepLoadByIdDetalleGranulacion(long _idDetalleGranulacion, bool deep,
            DeepLoadType deepLoadType, params Type[] childTypes)
        {
            var useTransaction = ConnectionScope.Current.HasTransaction;
            // Null here means either no matching row or a swallowed error. In both cases the
            // method returns null without deep loading.
            GPDetalleGranulacion rows = GetByIdDetalleGranulacion(_idDetalleGranulacion);
            if (rows != null)
            {
                DeepLoad(rows, deep, deepLoadType, childTypes);
            }
            return (rows);
        }

        #endregion

        #region Deep Load By Entity

        /// <summary>
        ///    Deep load the properties
        /// </summary>
        public virtual void DeepLoad(GPDetalleGranulacion entity)
        {
            // Loads only the direct relations (deep is false), with no restriction on child types.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        ///    Deep load the properties of the entity based on a deep load parameter.
        /// </summary>
        public virtual void DeepLoad(GPDetalleGranulacion entity, bool deep)
        {
            // When deep is true, relations are loaded through the whole object graph and not just
            // one level.
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        ///    Deep load the column collections.
        /// </summary>
        public virtual void DeepLoad(GPDetalleGranulacion entity, bool deep, DeepLoadType deepLoadType,
            params Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentDataProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentDataProvider);
                // Fills the related properties of the given entity in place. Nothing is returned,
                // and nothing is committed.
                currentDataProvider.GPDetalleGranulacionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType,
                    childTypes);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
        }

        /// <summary>
        ///    Deep load the properties of each entity in the collection.
        /// </summary>
        public virtual void DeepLoad(TList<GPDetalleGranulacion> entityCollection)
        {
            // Loads one level of relations for every entity in the collection.
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        ///    Deep load the properties of each entity in the collection based on a deep load parameter.
        /// </summary>
        public virtual void DeepLoad(TList<GPDetalleGranulacion> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        ///    Deep load the column collections of each entity in the collection.
        /// </summary>
        public override void DeepLoad(TList<GPDetalleGranulacion> entityCollection, bool deep,
            DeepLoadType deepLoadType, params Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentDataProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentDataProvider);
                // Loads relations for the whole collection within one provider call.
                currentDataProvider.GPDetalleGranulacionProvider.DeepLoad(transactionManager, entityCollection, deep,
                    deepLoadType, childTypes);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
        }

        #endregion Deep Load By Entity

        #endregion

        #region Deep Save

        /// <summary>
        ///    Deep Save the entire object graph of the GPDetalleGranulacion object.
        /// </summary>
        /// <returns>
        ///    Returns true if deep save succeeded, returns false otherwise.
        /// </returns>
        /// <remarks>
        ///    The SqlConnection and a SqlTransaction objects can be passed in to the TransactionManger parameter.
        /// </remarks>
        /// <param name="entity">
        ///    <see cref="GPDetalleGranulacion" /> instance
        /// </param>
        public override bool DeepSave(GPDetalleGranulacion entity)
        {
            // Saves the entity together with all child types, because the empty type list puts no
            // limit on which children are saved.
            return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        ///    Deep Save the entire object graph of the GPDetalleGranulacion object with criteria based on a DeepSaveType.
        /// </summary>
        /// <returns>
        ///    Returns true if deep save succeeded, returns false otherwise.
        /// </returns>
        /// <remarks>
        ///    The SqlConnection and a SqlTransaction objects can be passed in to the TransactionManger parameter.
        /// </remarks>
        /// <param name="entity">
        ///    <see cref="GPDetalleGranulacion" /> instance
        /// </param>
        public override bool DeepSave(GPDetalleGranulacion entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            bool result = false;
            bool useTransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentDataProvider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction,
                    out currentDataProvider);
                // A deep save commits without reporting to sync, and it runs in a single
                // transaction, so a failure on a child also undoes the parent.
                result = currentDataProvider.GPDetalleGranulacionProvider.DeepSave(transactionManager, entity,
                    deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, useTransaction);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return result;
        }

        /// <summary>
        ///    Deep Save the <see cref="TList{GPDetalleGranulacion}" /> object.
        /// </summary>
        public virtual bool DeepSave(TList<GPDetalleGranulacion> entityCollection)
        {
            // Deep-saves the collection with all child types included.
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        ///    Deep Save the <see cref="TList{GPDetalleGranulacion}" /> object with criteria based on a DeepSaveType.
        /// </summary>
        public override bool DeepSave(TList<GPDetalleGranulacion> entityCollection, DeepSaveType deepSaveType,
            params Type[] childTypes)
        {
            bool result = false;
            bool useTransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentDataProvider;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction,
                    out currentDataProvider);
                // The whole graph of every entity in the collection shares one transaction. The
                // result is false when the provider reports failure or an error was swallowed.
                result = currentDataProvider.GPDetalleGranulacionProvider.DeepSave(transactionManager, entityCollection,
                    deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, useTransaction);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return result;
        }

        #endregion Deep Save
    }
}
