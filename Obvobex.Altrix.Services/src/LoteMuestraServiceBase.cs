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
    /// <summary>
    ///     The base Service layer for the 'LoteMuestra' table to be accessed by the application.
    ///     This class creates instances of the associated Data Access 'Provider' class and
    ///     provides a structure to wrap database operations into a single database transaction.
    /// </summary>
    [DataObject, CLSCompliant(true)]
    public class LoteMuestraServiceBase : ServiceBase<LoteMuestra, LoteMuestraKey>,
        Obvobex.Altrix.Model.IEntityServiceModel
    {

        #region Constructors

        /// <summary>
        /// The .ctor.
        /// </summary>
        public LoteMuestraServiceBase() : base()
        {
        }

        #endregion

        #region Static Helper Methods

        /// <summary>
        /// Creates a new <see cref="LoteMuestra"/> instance.
        /// </summary>
        /// <param name="_idMuestra"></param>
        ///	<param name="_idLote"></param>
        ///	<param name="_idArticulo"></param>
        ///	<param name="_unidades"></param>
        ///	<param name="_observacionesLote"></param>
        ///	<param name="_muestraAprobada"></param>
        ///	<param name="_idFabricante"></param>
        ///	<param name="_especificaciones"></param>
        public static LoteMuestra CreateLoteMuestra(System.Int32 _idMuestra, System.String _idLote, System.String _idArticulo, System.Decimal _unidades, System.String _observacionesLote, System.Int32 _muestraAprobada, System.String _idFabricante, System.Boolean _especificaciones)
        {
            // This only builds the object in memory. Nothing is written until it is inserted or
            // saved through this service.
            LoteMuestra newLoteMuestra = new LoteMuestra();
            newLoteMuestra.IdMuestra = _idMuestra;
            newLoteMuestra.IdLote = _idLote;
            newLoteMuestra.IdArticulo = _idArticulo;
            newLoteMuestra.Unidades = _unidades;
            newLoteMuestra.ObservacionesLote = _observacionesLote;
            newLoteMuestra.MuestraAprobada = _muestraAprobada;
            newLoteMuestra.IdFabricante = _idFabricante;
            newLoteMuestra.Especificaciones = _especificaciones;
            return newLoteMuestra;
        }
        #endregion

        #region Find By foreign key functions

        /// <summary>
        ///  	Gets LoteMuestra objects from the datasource by IdArticulo index.
        /// </summary>
        /// <param name="_idArticulo"></param>
        public virtual TList<LoteMuestra> GetByIdArticulo(System.String _idArticulo)
        {
            TList<LoteMuestra> returnValue = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                // Reads use the setup overload without isLocalTransaction and never commit. They
                // only roll back when a failure occurs.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                returnValue = new TList<LoteMuestra>(provider.LoteMuestraProvider.GetByIdArticulo(transactionManager, _idArticulo));

                return returnValue;
            }
            catch (Exception exception)
            {
                // Rollback is attempted even when setup itself failed and transactionManager is
                // still null.
                HandleTransactionRollback(transactionManager);
                // The exception policy decides whether the error reaches the caller. When it does
                // not, this read returns null, so null can mean either "no rows" or "handled
                // failure".
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
                return null;
            }
        }

        /// <summary>
        ///  	Gets LoteMuestra objects from the datasource by IdMuestra index.
        /// </summary>
        /// <param name="_idMuestra"></param>
        public virtual TList<LoteMuestra> GetByIdMuestra(System.Int32 _idMuestra)
        {
            TList<LoteMuestra> returnValue = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                returnValue = new TList<LoteMuestra>(provider.LoteMuestraProvider.GetByIdMuestra(transactionManager, _idMuestra));

                return returnValue;
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
                return null;
            }
        }

        /// <summary>
        ///  	Gets LoteMuestra objects from the datasource by IdFabricante index.
        /// </summary>
        /// <param name="_idFabricante"></param>
        public virtual TList<LoteMuestra> GetByIdFabricante(System.String _idFabricante)
        {
            TList<LoteMuestra> returnValue = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                returnValue = new TList<LoteMuestra>(provider.LoteMuestraProvider.GetByIdFabricante(transactionManager, _idFabricante));

                return returnValue;
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets a row from the datasource via the "PrimaryKey" key.
        /// </summary>
        /// <returns>The row corresponding to the "PrimaryKey" key.</returns>
        public override Obvobex.Altrix.Model.LoteMuestra Get(Obvobex.Altrix.Model.LoteMuestraKey key)
        {
            // The composite key is split into its two parts and looked up through the index
            // method, so both lookup paths go through the same code.
            return GetByIdMuestraIdLote(key.IdMuestra, key.IdLote);
        }

        /// <summary>
        /// 	Gets LoteMuestra objects from the datasource by IdMuestraIdLote index.
        /// </summary>
        /// <param name="_idMuestra"></param>
        /// <param name="_idLote"></param>
        public virtual LoteMuestra GetByIdMuestraIdLote(System.Int32 _idMuestra, System.String _idLote)
        {
            LoteMuestra returnValue = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                returnValue = provider.LoteMuestraProvider.GetByIdMuestraIdLote(transactionManager, _idMuestra, _idLote);

                return returnValue;
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
                return null;
            }
        }

        #endregion Find By foreign key functions

        #region Service Interface methods

        /// <summary>
        /// This is the non-generic entry point for data-bound screens. It returns the same list as
        /// GetAll, or null after a handled failure.
        /// </summary>
        public System.Collections.IList Get()
        {
            return GetAll();
        }

        public virtual object Add()
        {
            // New instances come from AppService.Create and not from CreateLoteMuestra, so they
            // are built by the application's factory. They are not saved until SaveEntity is
            // called.
            return AppService.Create<Obvobex.Altrix.Model.LoteMuestra>();
        }

        public void SaveEntity(object entity)
        {
            // The entity must be a LoteMuestra. Any other type throws InvalidCastException before
            // any transaction is opened.
            this.Save((Obvobex.Altrix.Model.LoteMuestra)entity);
        }

        public bool DeleteEntity(object entity)
        {
            // The same cast rule as SaveEntity applies. The delete goes through the entity
            // overload, so it triggers the sync notification.
            return this.Delete((Obvobex.Altrix.Model.LoteMuestra)entity);
        }

        public virtual void Cancel(object entity)
        {
            // Cancelling is left to AppService. No database work happens here.
            AppService.CancelInstance(entity);
        }

        public object GetByPrimaryKey(object key)
        {
            // A null key returns null at once, without going through reflection or opening a
            // transaction.
            if (key == null)
                return null;

            try
            {
                // The key must be an object array whose items match GetByIdMuestraIdLote in order:
                // the Int32 sample id first, then the String lot id. The cast sits inside the try,
                // so a key of the wrong type, the wrong length or the wrong item types is caught
                // like any other failure, and the method returns null rather than throwing. A row
                // that does not exist also gives null, so callers cannot tell a bad key from a
                // missing row.
                return GetType().InvokeMember("GetByIdMuestraIdLote", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
                    null, this, (object[])key);
            }
            catch
            {
                return null;
            }
        }

        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            // The where clause goes to the provider as the raw filter expression, with no
            // parameters added. Whatever text the caller passes is what the provider receives.
            Obvobex.Altrix.Data.SqlFilterParameterCollection filterParameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
            filterParameters.FilterExpression = whereClause;
            return Find(filterParameters, orderBy);
        }

        public System.Type GetEntityType()
        {
            return typeof(Obvobex.Altrix.Model.LoteMuestra);
        }
        #endregion

        #region Find Methods

        #region GetAll

        /// <summary>
        /// 	Gets All LoteMuestra objects.
        /// </summary>
        public override TList<LoteMuestra> GetAll()
        {
            TransactionManager transactionManager = null;
            TList<LoteMuestra> returnValue = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                returnValue = provider.LoteMuestraProvider.GetAll(transactionManager);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
                // After a handled failure GetAll returns null and not an empty list.
                return null;
            }

            return returnValue;
        }
        #endregion

        /// <summary>
        ///		Finds LoteMuestra objects using their stored finder methods.
        ///		Creating stored finder methods is covered in the documentation. 
        ///		Stored finders are custom methods added to Data Access Component classes 
        ///		and are generated by creating stored procedures that follow certain patterns. 
        /// </summary>
        /// <param name="whereClause">The criteria to find the objects by..</param>
        public virtual TList<LoteMuestra> Find(string whereClause)
        {
            // Search builds the filter and calls Find(parameters, orderBy), which returns a TList,
            // so this cast holds. The result is null when a failure was handled by the exception
            // policy and not rethrown. A null orderBy leaves the order to the provider.
            return (TList<LoteMuestra>)this.Search(whereClause, null);
        }

        /// <summary>
        ///		Finds LoteMuestra objects using their stored finder methods.
        ///		Creating stored finder methods is covered in the documentation. 
        ///		Stored finders are custom methods added to Data Access Component classes 
        ///		and are generated by creating stored procedures that follow certain patterns. 
        /// </summary>
        /// <param name="parameters">The criteria to find the objects by..</param>
        /// <remarks>
        ///		Stored finders are custom methods added to Data Access Component classes 
        ///		and are generated by creating stored procedures that follow certain patterns. 
        ///		The stored procedure name dictates how it will behave. 
        ///		Using _Find_ anywhere in the name indicates the result is a <see cref="TList{LoteMuestra}"/> instance.
        /// </remarks>
        public virtual TList<LoteMuestra> Find(IFilterParameterCollection parameters)
        {
            return Find(parameters, (string)null);
        }

        /// <summary>
        ///		Finds LoteMuestra objects using their stored finder methods.
        ///		Creating stored finder methods is covered in the documentation. 
        ///		Stored finders are custom methods added to Data Access Component classes 
        ///		and are generated by creating stored procedures that follow certain patterns. 
        /// </summary>
        /// <param name="parameters">The criteria to find the objects by..</param>
        /// <param name="orderBy">A string indicating how the stored procedure should order the results.</param>
        /// <remarks>
        ///		Stored finders are custom methods added to Data Access Component classes 
        ///		and are generated by creating stored procedures that follow certain patterns. 
        ///		The stored procedure name dictates how it will behave. 
        ///		Using _Find_ anywhere in the name indicates the result is a <see cref="TList{LoteMuestra}"/> instance.
        /// </remarks>
        public virtual TList<LoteMuestra> Find(IFilterParameterCollection parameters, string orderBy)
        {
            TransactionManager transactionManager = null;
            TList<LoteMuestra> returnValue = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                returnValue = provider.LoteMuestraProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
                // A null from Find means a handled failure. A successful query with no matches
                // comes back as whatever list the provider returned.
                return null;
            }
            return returnValue;
        }

        #endregion

        #region Insert Methods

        ///<summary>
        /// Inserts a LoteMuestra object into the database.
        ///</summary>
        /// <param name="entity"><see cref="LoteMuestra"/> object to insert.</param>
        public override bool Insert(LoteMuestra entity)
        {
            bool returnValue = false;
            bool isLocalTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                returnValue = provider.LoteMuestraProvider.Insert(transactionManager, entity);
                // The sync notification runs after the provider insert but before the commit. If
                // Sync throws, the catch rolls back the insert, so the sync service is notified
                // inside the same transaction as the change. The null-conditional call skips the
                // notification when no ISyncService is registered.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
                // isLocalTransaction comes from the setup call. Only a transaction that was opened
                // here is committed here; when an outer transaction exists, committing stays with
                // its owner.
                HandleTransactionCommit(transactionManager, isLocalTransaction);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Inserts a collection of LoteMuestra objects into the database.
        /// </summary>
        /// <param name="entityCollection">The <see cref="LoteMuestra"/> objects to insert.</param>
        public virtual TList<LoteMuestra> Insert(TList<LoteMuestra> entityCollection)
        {
            bool isLocalTransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                // The items are copied into a List of EntityBase before the provider call. The
                // collection Sync overload takes that type, and the notification then covers
                // exactly the items that were passed in.
                var syncServiceCollection = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    syncServiceCollection.Add(item);
                }

                provider.LoteMuestraProvider.Insert(transactionManager, entityCollection);
                // One notification covers the whole batch and uses the same "Insert" label as the
                // single-entity path.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncServiceCollection, "Insert");
                HandleTransactionCommit(transactionManager, isLocalTransaction);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }

            // The same collection instance is always returned, even when a failure was swallowed
            // by the exception policy. Callers cannot use the return value to detect success.
            return entityCollection;
        }

        #endregion

        #region Update Methods

        ///<summary>
        /// Updates the specified instance and persists the changes into the database.
        ///</summary>
        ///<param name="entity"><see cref="LoteMuestra"/> instance to update.</param>
        public override bool Update(LoteMuestra entity)
        {
            bool returnValue = false;
            bool isLocalTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                returnValue = provider.LoteMuestraProvider.Update(transactionManager, entity);
                // As in Insert, the sync call runs before the commit, so a failure in Sync rolls
                // back the update.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, isLocalTransaction);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return returnValue;
        }

        /// <summary>
        ///		Updates the specified TList&lt;LoteMuestra&gt; object and persists the changes into the database.
        /// </summary>
        /// <param name="entityCollection"><see cref="LoteMuestra"/> object to update.</param>
        public virtual TList<LoteMuestra> Update(TList<LoteMuestra> entityCollection)
        {
            bool isLocalTransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                var syncServiceCollection = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    syncServiceCollection.Add(item);
                }

                provider.LoteMuestraProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncServiceCollection, "Update");
                HandleTransactionCommit(transactionManager, isLocalTransaction);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return entityCollection;
        }

        #endregion

        #region Save Methods

        /// <summary>
        ///		Forces the service to save the object, regardless of an expected state (modified or deleted).
        /// </summary>
        /// <param name="entity"><see cref="LoteMuestra"/> instance to save.</param>
        public override LoteMuestra Save(LoteMuestra entity)
        {
            bool isLocalTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                provider.LoteMuestraProvider.Save(transactionManager, entity);
                // Save always reports "Update" to the sync service, whether the provider inserted,
                // updated or deleted the row based on its state.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, isLocalTransaction);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }

            // The entity passed in is returned whether or not the save succeeded. Failures only
            // surface if the exception policy rethrows.
            return entity;
        }

        /// <summary>
        /// Forces the service to save a collection of objects, regardless of an expected state (modified or deleted).
        /// </summary>
        /// <param name="entityCollection">The collection to save.</param>
        public virtual TList<LoteMuestra> Save(TList<LoteMuestra> entityCollection)
        {
            bool isLocalTransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                var syncServiceCollection = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    syncServiceCollection.Add(item);
                }

                provider.LoteMuestraProvider.Save(transactionManager, entityCollection);
                // The batch save also reports "Update" for every item, whatever the state of each
                // entity.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncServiceCollection, "Update");
                HandleTransactionCommit(transactionManager, isLocalTransaction);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return entityCollection;
        }

        #endregion

        #region Delete Methods
        /// <summary>
        ///		Deletes a <see cref="LoteMuestra"/> instance from the datasource.
        ///	</summary>
        ///	<param name="entity"><see cref="LoteMuestra"/> instance to delete.</param>
        ///	<remarks>
        ///		This version does not enforce concurrency. 
        /// </remarks>
        public override bool Delete(LoteMuestra entity)
        {
            bool returnValue = false;
            bool isLocalTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                returnValue = provider.LoteMuestraProvider.Delete(transactionManager, entity);
                // The sync call for a delete runs before the commit. A failure in Sync therefore
                // keeps the row in place through the rollback.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, isLocalTransaction);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return returnValue;
        }

        /// <summary>
        ///		Deletes a list of <see cref="LoteMuestra"/> instances.
        ///	</summary>
        /// <param name="entityCollection"><see cref="TList{LoteMuestra}"/> to delete.</param>
        public virtual TList<LoteMuestra> Delete(TList<LoteMuestra> entityCollection)
        {
            bool isLocalTransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                var syncServiceCollection = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    syncServiceCollection.Add(item);
                }

                provider.LoteMuestraProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncServiceCollection, "Delete");
                HandleTransactionCommit(transactionManager, isLocalTransaction);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return entityCollection;
        }

        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="key">The unique identifier of the row to delete.</param>
        /// <returns>Returns true if operation is successful.</returns>
        public bool Delete(LoteMuestraKey key)
        {
            // The key is split into its sample id and lot id, and the delete runs through the
            // by-id overload below.
            return Delete(key.IdMuestra, key.IdLote);
        }

        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="_idMuestra"></param>
        /// <param name="_idLote"></param>
        /// <returns>Returns true if operation is successful.</returns>
        public virtual bool Delete(System.Int32 _idMuestra, System.String _idLote)
        {
            bool returnValue = false;
            bool isLocalTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                // This delete works from the ids alone, with no entity instance, and the return
                // value is the provider's result.
                returnValue = provider.LoteMuestraProvider.Delete(transactionManager, _idMuestra, _idLote);
                HandleTransactionCommit(transactionManager, isLocalTransaction);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return returnValue;
        }

        #endregion

        #region DeepLoad Methods

        #region DeepLoadByIdMuestraIdLote

        /// <summary>
        /// Deep Loads the <see cref="LoteMuestra"/> object.
        /// </summary>		
        public virtual LoteMuestra DeepLoadByIdMuestraIdLote(System.Int32 _idMuestra, System.String _idLote, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            bool isLocalTransaction = ConnectionScope.Current.HasTransaction;
            // When no row matches, null is returned and no deep load is attempted.
            LoteMuestra returnValue = GetByIdMuestraIdLote(_idMuestra, _idLote);
            if (returnValue != null)
            {
                // The deep load runs in its own setup call after the lookup, so the two reads are
                // separate service calls.
                DeepLoad(returnValue, deep, deepLoadType, childTypes);
            }
            return returnValue;
        }

        #endregion

        #region DeepLoad By Entity
        /// <summary>
        /// Deep Loads the <see cref="LoteMuestra"/> object.
        /// </summary>		
        public virtual void DeepLoad(LoteMuestra entity)
        {
            // The defaults are not recursive, include children, and give no child type filter.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Loads the <see cref="LoteMuestra"/> object.
        /// </summary>		
        public virtual void DeepLoad(LoteMuestra entity, bool deep)
        {
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Loads the <see cref="LoteMuestra"/> object.
        /// </summary>		
        public virtual void DeepLoad(LoteMuestra entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);


                // The entity is filled in place. After a handled failure it may be only partly
                // loaded, and the caller is not told.
                provider.LoteMuestraProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }
        }
        #endregion

        #region DeepLoad By TList<LoteMuestra>
        /// <summary>
        /// Deep Loads the <see cref="LoteMuestra"/> object.
        /// </summary>		
        public virtual void DeepLoad(TList<LoteMuestra> entityCollection)
        {
            DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Loads the <see cref="LoteMuestra"/> object.
        /// </summary>		
        public virtual void DeepLoad(TList<LoteMuestra> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Loads the <see cref="LoteMuestra"/> object.
        /// </summary>		
        public override void DeepLoad(TList<LoteMuestra> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);


                // The collection is filled in place under the same rule as the single-entity deep
                // load.
                provider.LoteMuestraProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }
        }
        #endregion

        #endregion

        #region DeepSave Methods

        /// <summary>
        /// Deep Save the entire object graph of  the LoteMuestra object with criteria based on the passed <see cref="DeepSaveType"/> Property.
        /// </summary>		
        /// <param name="entity"><see cref="LoteMuestra"/> instance.</param>
        public override bool DeepSave(LoteMuestra entity)
        {
            // The default saves the graph including children, with no child type filter.
            return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Save the entire object graph of  the LoteMuestra object with criteria based on the passed <see cref="DeepSaveType"/> Property.
        /// </summary>			
        /// <param name="deepSaveType">Type of the deep save.</param>
        /// <param name="childTypes">The child types.</param>
        /// <param name="entity"><see cref="LoteMuestra"/> instance.</param>
        public override bool DeepSave(LoteMuestra entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            bool returnValue = false;
            bool isLocalTransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                // Deep saves commit through the same local-transaction rule. They do not call the
                // sync service, so sync notifications come only from the plain insert, update,
                // save and entity delete paths.
                returnValue = provider.LoteMuestraProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, isLocalTransaction);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Deep Save the entire object graph of  the LoteMuestra object with criteria based on the passed <see cref="DeepSaveType"/> Property.
        /// </summary>			
        /// <param name="entityCollection"><see cref="LoteMuestra"/> instance.</param>
        public virtual bool DeepSave(TList<LoteMuestra> entityCollection)
        {
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Save the entire object graph of  the LoteMuestra object with criteria based on the passed <see cref="DeepSaveType"/> Property.
        /// This overload is being override of the original.
        /// </summary>			
        /// <param name="deepSaveType">Type of the deep save.</param>
        /// <param name="childTypes">The child types.</param>
        /// <param name="entityCollection"><see cref="LoteMuestra"/> instance.</param>
        public override bool DeepSave(TList<LoteMuestra> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            bool returnValue = false;
            bool isLocalTransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                // The whole collection graph is saved in one transaction. A failure rolls all of
                // it back, and the method returns false when the policy swallows the error.
                returnValue = provider.LoteMuestraProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, isLocalTransaction);
            }
            catch (Exception exception)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exception, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return returnValue;
        }
        #endregion	
    } // end class
} // end namespace
