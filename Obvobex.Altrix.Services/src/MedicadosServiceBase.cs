#region Namespaces

using System;
using System.ComponentModel;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using AltrixApp = Obvobex.Altrix.Core.AltrixApp;

#endregion

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Generated service base for Medicados: each operation obtains a provider and transaction
    /// manager, runs the provider call, and on failure rolls back and lets the layer exception
    /// policy decide whether to rethrow.
    /// </summary>
    [CLSCompliant(true), DataObject]
    public class MedicadosServiceBase : ServiceBase<Medicados, MedicadosKey>, IEntityServiceModel
    {
        #region Constructors

        /// <summary>
        ///  Static CreateEntity methods are a convenient shortcut
        /// </summary>
        public static Medicados CreateMedicados(long _idSysArticulo, string _numRegistro, string _laboratorio, string _indicaciones, string _contraindicaciones, int _retirada, string _presentacion, long? _idGPArticulo, string _racionDiaria, int? _codigoNacional)
        {
            // Builds an in-memory entity only; nothing is written until it is inserted or saved.
            Medicados entity = new Medicados();
            entity.IdSysArticulo = _idSysArticulo;
            entity.NumRegistro = _numRegistro;
            entity.Laboratorio = _laboratorio;
            entity.Indicaciones = _indicaciones;
            entity.Contraindicaciones = _contraindicaciones;
            entity.Retirada = _retirada;
            entity.Presentacion = _presentacion;
            entity.IdGPArticulo = _idGPArticulo;
            entity.RacionDiaria = _racionDiaria;
            entity.CodigoNacional = _codigoNacional;
            return entity;
        }

        #endregion Constructors

        #region GetByIdSysArticulo Methods

        /// <summary>
        ///  Returns an Medicados object for the row in the database based on their primary key value.
        /// </summary>
        /// <returns>A Medicados object based on its primary key value.</returns>
        public override Medicados Get(MedicadosKey key)
        {
            // The key carries only IdSysArticulo, so a lookup by key is the same as a lookup by
            // that id.
            return GetByIdSysArticulo(key.IdSysArticulo);
        }
        /// <summary>
        ///	Gets an Medicados object from the data source obtained from the foreign adapter, or from
        ///	the database if not found.
        /// </summary>
        /// <returns> an Medicados object. </returns>
        public virtual Medicados GetByIdSysArticulo(long _idSysArticulo)
        {
            Medicados entity = null;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider = null;
                // This overload returns no ownership flag and no commit is called, so reads run in
                // whatever transaction is already open, if any.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                entity = currentProvider.MedicadosProvider.GetByIdSysArticulo(transactionManager, _idSysArticulo);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                // When the policy does not ask for a rethrow the exception is swallowed and the
                // method returns null, so callers cannot tell a failure from a missing row.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entity;
        }

        #endregion

        #region GetAll Methods

        /// <summary> 
        ///  Gets all Medicados objects.
        /// </summary>
        /// <returns>Returns a collection of Medicados objects.</returns>
        public IList Get()
        {
            return GetAll();
        }
        /// <summary>
        ///  Create a new Medicados object instance. Not Persistent.
        /// </summary>
        public virtual object Add()
        {
            // Creates a transient instance through the application service; it is not persisted
            // until saved.
            return (Medicados)AppService.Create<Medicados>();
        }
        /// <summary>
        ///  Save an Medicados instance. Should work both for new and exsisting instance.
        /// </summary>
        public void SaveEntity(object entity)
        {
            // Throws InvalidCastException if the object is not a Medicados.
            Save((Medicados)entity);
        }
        /// <summary>
        ///  Delete an instance from the database.
        /// </summary>
        public bool DeleteEntity(object entity)
        {
            return Delete((Medicados)entity);
        }
        /// <summary>
        ///  Cancel the modifications/data happened to entity instance.
        /// </summary>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }
        /// <summary>
        ///  Returns an Medicados object for the row in the database based on their primary key value.
        /// </summary>
        /// <param name="key">Key value like: 2187 or "2187" or '2187'  or any forms that can be parsed to long</param>
        /// <returns>A Medicados object based on its primary key value.</returns>
        public object GetByPrimaryKey(object key)
        {
            // Accepts a long or anything whose ToString parses as a long, for example "2187"; null
            // or unparsable keys give null instead of throwing.
            if (key == null)
            {
                return null;
            }

            if (key is long)
            {
                return GetByIdSysArticulo((long)key);
            }

            long temp;
            if (long.TryParse(key.ToString(), out temp))
            {
                return GetByIdSysArticulo(temp);
            }

            return null;
        }
        /// <summary>
        ///  Search for entity instance given a where clause text. 
        /// </summary>
        public IList Search(string whereClause, string orderBy)
        {
            // The where clause text is passed through as the filter expression unchanged, so it
            // must already be valid filter syntax for the provider.
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            return Find(parameters, orderBy);
        }
        /// <summary>
        ///  Returns Type of supporting Entity
        /// </summary>
        /// <returns>Type</returns>
        public Type GetEntityType()
        {
            return typeof(Medicados);
        }

        /// <summary>
        ///	 Gets all rows from the datasource.
        /// </summary>
        /// <returns> Entity list.</returns>
        public override TList<Medicados> GetAll()
        {
            TList<Medicados> entities = null;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider = null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                // Loads every row in the table; on a swallowed exception the result is null, not
                // an empty list.
                entities = currentProvider.MedicadosProvider.GetAll(transactionManager);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entities;
        }

        #endregion
        #region Find Methods
        /// <summary>
        /// Gets a TList&lt;Medicados&gt; class.
        /// </summary>
        /// <param name="whereClause">The search criteria. Ex.: "Id > 10 And Name = 'Peter'". Pass in null or empty string to ignore this argument.</param>
        /// <returns>An Medicados object if found or null if not.</returns>
        public virtual TList<Medicados> Find(string whereClause)
        {
            // A null or empty where clause is passed on as is; the cast relies on Search returning
            // the result of Find, which is a TList.
            return (TList<Medicados>)Search(whereClause, null);
        } // Find

        /// <summary>
        ///	Gets rows from the datasource based on the parameter filter.
        /// </summary>
        /// <param name="parameters">The object representing the <see cref="MedicadosParameterBuilder">Medicados.ParameterBuilder</see> property.</param>
        /// <returns></returns>
        public virtual TList<Medicados> Find(IFilterParameterCollection parameters)
        {
            return Find(parameters, (string)null);
        }
        /// <summary>
        ///	Gets rows from the datasource based on the parameter filter.
        /// </summary>
        /// <param name="parameters">Sql-like formatted filter string without the WHERE. e.g. LastName = 'Smith' AND FirstName = 'Joe'</param>
        /// <param name="orderBy">Sql-like formatted order string without the ORDER BY. e.g. LastName DESC, FirstName ASC</param>
        /// <returns></returns>
        public virtual TList<Medicados> Find(IFilterParameterCollection parameters, string orderBy)
        {
            TransactionManager transactionManager = null;
            TList<Medicados> entities = null;

            try
            {
                SqlNetTiersProvider currentProvider = null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                // Returns null when the exception policy swallows the error, so callers should
                // check for null before iterating.
                entities = currentProvider.MedicadosProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entities;
        }

        #endregion
        #region Insert Methods

        /// <summary>
        /// 	Inserts a 2Obvobex.Altrix.Model.Medicados object.
        /// </summary>
        /// <param name="entity">Medicados instance.</param>
        public override bool Insert(Medicados entity)
        {
            bool result = false;
            bool transactionOwner = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider;
                // The ownership flag records whether this call opened the transaction, so it
                // commits only when it owns it and leaves an outer transaction to its caller.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionOwner, out currentProvider);
                result = currentProvider.MedicadosProvider.Insert(transactionManager, entity);
                // The sync service is optional; when none is registered the null-conditional call
                // skips notification. Sync runs before commit, so a later rollback leaves the
                // notification already sent.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
                HandleTransactionCommit(transactionManager, transactionOwner);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return result;
        }
        /// <summary>
        /// 	Inserts multiple rows into the datasource.
        /// </summary>
        /// <param name="entityCollection">Medicados list to insert.</param>
        /// <returns>Returns the inserted TList&lt;Medicados&gt; collection.</returns>
        public virtual TList<Medicados> Insert(TList<Medicados> entityCollection)
        {
            bool transactionOwner = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider = null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionOwner, out currentProvider);
                List<EntityBase> entities = new List<EntityBase>();
                // Copies the typed list into a List of EntityBase because the sync service takes
                // the base type; a non-EntityBase item would throw here before anything is
                // inserted.
                foreach (EntityBase entityLocal in entityCollection) entities.Add(entityLocal);
                currentProvider.MedicadosProvider.Insert(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
                HandleTransactionCommit(transactionManager, transactionOwner);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }

            // Returns the same collection that was passed in, so any keys the provider set are
            // visible on those objects.
            return entityCollection;
        }

        #endregion
        #region Update Methods

        /// <summary>
        ///		Updates an existing Obvobex.Altrix.Model.Medicados object.
        /// </summary>
        /// <param name="entity">Medicados instance.</param>
        /// <returns>true on success, false on failure.</returns>
        public override bool Update(Medicados entity)
        {
            bool result = false;
            bool transactionOwner = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionOwner, out currentProvider);
                result = currentProvider.MedicadosProvider.Update(transactionManager, entity);

                // Sync is reported inside the transaction and before commit, matching the insert
                // path.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, transactionOwner);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return result;
        }

        /// <summary>
        ///	Updates a list of Medicados objects.
        /// </summary>
        public virtual TList<Medicados> Update(TList<Medicados> entityCollection)
        {
            bool transactionOwner = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider = null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionOwner, out currentProvider);
                List<EntityBase> entities = new List<EntityBase>();
                foreach (EntityBase entityLocal in entityCollection) entities.Add(entityLocal);
                currentProvider.MedicadosProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
                HandleTransactionCommit(transactionManager, transactionOwner);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entityCollection;
        }

        #endregion
        #region Save Methods

        /// <summary>
        /// 	Saves a 2Obvobex.Altrix.Model.Medicados object.
        /// </summary>
        /// <param name="entity">Medicados instance.</param>
        /// <returns>Returns the saved entity.</returns>
        public override Medicados Save(Medicados entity)
        {
            bool transactionOwner = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionOwner, out currentProvider);
                currentProvider.MedicadosProvider.Save(transactionManager, entity);

                // Save may insert or update, but sync is always told "Update", even for a new row.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, transactionOwner);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entity;
        }
        /// <summary>
        /// Updates or inserts rows based on whether they exist in database already.
        /// </summary>
        /// <returns>Returns the saved entity collection.</returns>
        public virtual TList<Medicados> Save(TList<Medicados> entityCollection)
        {
            bool transactionOwner = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider = null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionOwner, out currentProvider);
                List<EntityBase> entities = new List<EntityBase>();
                foreach (EntityBase entityLocal in entityCollection) entities.Add(entityLocal);
                currentProvider.MedicadosProvider.Save(transactionManager, entityCollection);

                // As with the single save, the whole list is reported as "Update" regardless of
                // which rows were new.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
                HandleTransactionCommit(transactionManager, transactionOwner);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entityCollection;
        }

        #endregion
        #region Delete Methods

        /// <summary>
        /// 	Deletes a 2Obvobex.Altrix.Model.Medicados object.
        /// </summary>
        /// <param name="entity">Medicados instance.</param>
        /// <returns>Returns true if operation suceeded.</returns>
        public override bool Delete(Medicados entity)
        {
            bool result = false;
            bool transactionOwner = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionOwner, out currentProvider);
                // The provider result is returned as is; sync is notified with "Delete" even if no
                // row was removed.
                result = currentProvider.MedicadosProvider.Delete(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, transactionOwner);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return result;
        }
        /// <summary>
        /// 	Deletes a list of Medicados objects.
        /// </summary>
        public virtual TList<Medicados> Delete(TList<Medicados> entityCollection)
        {
            bool transactionOwner = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider = null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionOwner, out currentProvider);
                List<EntityBase> entities = new List<EntityBase>();
                // The list is copied before the provider delete so sync still receives the
                // entities after removal.
                foreach (EntityBase entityLocal in entityCollection) entities.Add(entityLocal);
                currentProvider.MedicadosProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
                HandleTransactionCommit(transactionManager, transactionOwner);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entityCollection;
        }
        /// <summary>
        /// 	Deletes a 2Obvobex.Altrix.Model.Medicados object.
        /// </summary>
        /// <param name="key">Medicados Primary Key.</param>
        /// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(MedicadosKey key)
        {
            // Delegates to the id overload, which sends no sync notification, unlike deleting by
            // entity.
            return Delete(key.IdSysArticulo);
        }

        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="_idSysArticulo">. Primary Key.</param>
        /// <returns>Returns true if operation suceeded.</returns>
        public virtual bool Delete(long _idSysArticulo)
        {
            bool result = false;
            bool transactionOwner = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionOwner, out currentProvider);
                // Deletes by id only, with no sync notification, so other systems are not told
                // about this removal.
                result = currentProvider.MedicadosProvider.Delete(transactionManager, _idSysArticulo);
                HandleTransactionCommit(transactionManager, transactionOwner);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return result;
        }

        #endregion

        #region Custom Methods

        /// <summary>
        ///	Gets rows from the datasource based on the _idEspecie index.
        /// </summary>
        /// <param name="_idEspecie"></param> 
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.Medicados objects.</returns>
        public virtual TList<Medicados> GetByIdEspecieFromEspeciesMedicados(int _idEspecie)
        {
            TList<Medicados> entities = null;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider = null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                entities = currentProvider.MedicadosProvider.GetByIdEspecieFromEspeciesMedicados(transactionManager, _idEspecie);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entities;
        }
        /// <summary>
        ///	 Gets a Obvobex.Altrix.Model.Medicados entity using the 'IdxMedicadosIdSysarticulo' index.
        /// </summary>
        /// <param name="_idSysArticulo">.</param>
        /// <returns>Medicados.</returns>
        public virtual Medicados DeepLoadByIdSysArticulo(long _idSysArticulo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            // The transaction flag read here is never used; the load runs through
            // GetByIdSysArticulo and DeepLoad regardless.
            bool method = ConnectionScope.Current.HasTransaction;
            Medicados entity = GetByIdSysArticulo(_idSysArticulo);
            // DeepLoad is skipped when no row matches, and null is returned.
            if (entity != null)
                DeepLoad(entity, deep, deepLoadType, childTypes);
            return entity;
        }
        /// <summary>
        /// Deep Load the <see cref="Medicados"/> object
        /// </summary>
        /// <param name="entity">The <see cref="Medicados"/> instance</param>
        public virtual void DeepLoad(Medicados entity)
        {
            // With deep false and ExcludeChildren with no listed types, only the entity itself is
            // loaded and no related collections.
            DeepLoad(entity, false, DeepLoadType.ExcludeChildren, new Type[] { });
        }
        /// <summary>
        /// Deep Load the <see cref="Medicados"/> object
        /// </summary>
        /// <param name="entity">The <see cref="Medicados"/> instance</param>
        public virtual void DeepLoad(Medicados entity, bool deep)
        {
            DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, new Type[] { });
        }
        /// <summary>
        /// Deep Load the <see cref="Medicados"/> object
        /// </summary>
        /// <param name="entity">The <see cref="Medicados"/> instance</param>
        public virtual void DeepLoad(Medicados entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                // The child types select which related collections are filled; the meaning of each
                // type depends on the deep load type.
                currentProvider.MedicadosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
        }
        /// <summary>
        /// Deep Load the <see cref="Medicados"/> collection
        /// </summary>
        /// <param name="entityCollection">The <see cref="Medicados"/> collection instance</param>
        public virtual void DeepLoad(TList<Medicados> entityCollection)
        {
            DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, new Type[] { });
        }
        /// <summary>
        /// Deep Load the <see cref="Medicados"/> collection
        /// </summary>
        /// <param name="entityCollection">The <see cref="Medicados"/> collection instance</param>
        public virtual void DeepLoad(TList<Medicados> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, new Type[] { });
        }
        /// <summary>
        /// Deep Load the <see cref="Medicados"/> collection
        /// </summary>
        /// <param name="entityCollection">The <see cref="Medicados"/> collection instance</param>
        public override void DeepLoad(TList<Medicados> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                currentProvider.MedicadosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
        }


        #region DeepSave Methods

        /// <summary>
        /// Deep Save the entire object graph of the Medicados object with criteria based of a DeepLoadType
        /// </summary>
        /// <param name="entity">Obvobex.Altrix.Model.Medicados instance</param>
        /// <returns>Returns a boolean indicating acceptance of the changes.</returns>
        public override bool DeepSave(Medicados entity)
        {
            // ExcludeChildren with an empty type list saves only the Medicados row and none of its
            // related lists.
            return DeepSave(entity, DeepSaveType.ExcludeChildren, new Type[] { });
        }

        #region DeepSaveTypes Methods

        /// <summary>
        /// Deep Save the entire object graph of the Medicados object with criteria based of a DeepLoadType
        /// </summary>
        /// <param name="entity">Obvobex.Altrix.Model.Medicados instance</param>
        /// <param name="deepSaveType">An object of <see cref="DeepSaveType">DeepSaveType</see> which contains the object graph.</param>
        /// <param name="childTypes">A collection of child types for lazy deep loading</param>
        /// <returns>Returns a boolean indicating acceptance of the changes.</returns>
        public override bool DeepSave(Medicados entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            bool result = false;
            bool transactionOwner = false;

            try
            {
                SqlNetTiersProvider currentProvider = null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionOwner, out currentProvider);
                // Unlike Insert, Update and Save, deep save sends no sync notification.
                result = currentProvider.MedicadosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                // Commits only when this call owns the transaction; returns false when the
                // exception policy swallows a failure.
                HandleTransactionCommit(transactionManager, transactionOwner);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return result;
        }
        /// <summary>
        /// Deep Save the entire object graph of the Medicados collection object with criteria based of a DeepLoadType
        /// </summary>
        /// <param name="entityCollection">Obvobex.Altrix.Model.Medicados collection</param> 
        /// <returns>Returns a boolean indicating acceptance of the changes.</returns>
        public virtual bool DeepSave(TList<Medicados> entityCollection)
        {
            return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, new Type[] { });
        }

        /// <summary>
        /// Deep Saves the collection with criteria of a DeepLoadType.
        /// </summary>
        /// <param name="entityCollection">The collection to Deep Save with.</param>
        /// <param name="deepSaveType">An object of <see cref="DeepSaveType">DeepSaveType</see> which contains the object graph.</param>
        /// <param name="childTypes">A collection of child types for lazy deep loading</param>
        /// <returns>Returns a boolean indicating acceptance of the changes.</returns>
        public override bool DeepSave(TList<Medicados> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            bool result = false;
            bool transactionOwner = false;

            try
            {
                SqlNetTiersProvider currentProvider = null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out transactionOwner, out currentProvider);
                // The whole collection is deep saved in one transaction, so one failure rolls back
                // every item when this call owns the transaction.
                result = currentProvider.MedicadosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, transactionOwner);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return result;
        }

        #endregion

        #endregion
        #endregion
    } // End Class
} // End Namesapce
