using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// 	Service layer for the PropiedadTabla entity.
    /// </summary>
    [System.ComponentModel.DataObject]
    [CLSCompliant(true)]
    public class PropiedadTablaServiceBase : ServiceBase<PropiedadTabla, PropiedadTablaKey>, IEntityServiceModel
    {
        /// <summary>
        /// 	Initializes a new instance of the PropiedadTablaServiceBase class.
        /// </summary>
        public PropiedadTablaServiceBase()
        {
        }

        /// <summary>
        /// 	Creates a new PropiedadTabla instance with the given values.
        /// </summary>
        public static PropiedadTabla CreatePropiedadTabla(int _idPropiedadTabla, string _propiedad, string _descripcionPropiedad, int _idSysAxType, int _idTabla, string _valorMaximo, string _valorMinimo)
        {
            // Only these seven columns are set; every other property keeps the default the
            // PropiedadTabla constructor gives it. Nothing is written to the database here.
            PropiedadTabla newEntity = new PropiedadTabla();
            newEntity.IdPropiedadTabla = _idPropiedadTabla;
            newEntity.Propiedad = _propiedad;
            newEntity.DescripcionPropiedad = _descripcionPropiedad;
            newEntity.IdSysAxType = _idSysAxType;
            newEntity.IdTabla = _idTabla;
            newEntity.ValorMaximo = _valorMaximo;
            newEntity.ValorMinimo = _valorMinimo;
            return newEntity;
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the id_sys_ax_type foreign key.
        /// </summary>
        public virtual TList<PropiedadTabla> GetByIdSysAxType(int _idSysAxType)
        {
            TList<PropiedadTabla> tmpEntity = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentNetTiersProvider = null;

            try
            {
                // The provider comes back through the out parameter. Every provider call below
                // must use this transaction manager, so the work joins any transaction already
                // open on the current scope.
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentNetTiersProvider);

                // The provider's result is wrapped in a new TList, so callers get that list type
                // whatever collection the provider returns.
                tmpEntity = new TList<PropiedadTabla>(currentNetTiersProvider.PropiedadTablaProvider.GetByIdSysAxType(transactionManager, _idSysAxType));
            }
            catch (Exception exp)
            {
                // The rollback comes first, so no partial work stays open whether or not the
                // exception is rethrown.
                this.HandleTransactionRollback(transactionManager);

                // The layer exception policy decides whether the error reaches the caller. When it
                // is swallowed, the method returns null, so callers must handle a null list.
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return tmpEntity;
        }

        /// <summary>
        /// 	Gets a row from the datasource based on its primary key.
        /// </summary>
        public override PropiedadTabla Get(PropiedadTablaKey key)
        {
            // Only IdPropiedadTabla is read from the key. A null key throws here, before any
            // transaction is set up.
            return GetByIdPropiedadTabla(key.IdPropiedadTabla);
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the id_tabla foreign key.
        /// </summary>
        public virtual TList<PropiedadTabla> GetByIdTabla(int _idTabla)
        {
            TList<PropiedadTabla> tmpEntity = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentNetTiersProvider = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentNetTiersProvider);

                // When the exception policy swallows an error, this stays null rather than
                // becoming an empty list.
                tmpEntity = currentNetTiersProvider.PropiedadTablaProvider.GetByIdTabla(transactionManager, _idTabla);
            }
            catch (Exception exp)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return tmpEntity;
        }

        public virtual PropiedadTabla GetByIdPropiedadTabla(int _idPropiedadTabla)
        {
            PropiedadTabla tmpEntity = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentNetTiersProvider = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentNetTiersProvider);

                // A missing row and a swallowed error both leave this null, so a null result
                // cannot tell the two apart.
                tmpEntity = currentNetTiersProvider.PropiedadTablaProvider.GetByIdPropiedadTabla(transactionManager, _idPropiedadTabla);
            }
            catch (Exception exp)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return tmpEntity;
        }

        #region IEntityServiceModel Members

        /// <summary>
        /// 	Gets all rows as an untyped list.
        /// </summary>
        public IList Get()
        {
            // This passes through the typed GetAll, so the same exception policy applies. A
            // swallowed error returns null, not an empty list.
            return GetAll();
        }

        /// <summary>
        /// 	Creates a new PropiedadTabla instance.
        /// </summary>
        public virtual object Add()
        {
            // The new instance comes from AppService rather than from the constructor.
            return AppService.Create<PropiedadTabla>();
        }

        /// <summary>
        /// 	Saves the given entity.
        /// </summary>
        public void SaveEntity(object entity)
        {
            // The direct cast means anything that is not a PropiedadTabla throws
            // InvalidCastException before any transaction starts.
            this.Save((PropiedadTabla)entity);
        }

        /// <summary>
        /// 	Deletes the given entity.
        /// </summary>
        public bool DeleteEntity(object entity)
        {
            // The same cast rule applies here. The return value is the provider's delete result,
            // or false when the policy swallows an error.
            return this.Delete((PropiedadTabla)entity);
        }

        /// <summary>
        /// 	Cancels the changes of the given entity.
        /// </summary>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// 	Gets a row by its primary key; the key may be an int or its text.
        /// </summary>
        public object GetByPrimaryKey(object key)
        {
            // A null key means "no row", not an error.
            if (key == null)
            {
                return null;
            }

            // A boxed int is used as is and is never sent through string parsing.
            if (key is int)
            {
                return GetByIdPropiedadTabla((int)key);
            }

            int parsedKey;
            // Any other key type goes through its text. "42" finds row 42. "abc", "4.2" or a value
            // outside the int range returns null without a database call.
            if (int.TryParse(key.ToString(), out parsedKey))
            {
                return GetByIdPropiedadTabla(parsedKey);
            }

            return null;
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the specified filter expression and order.
        /// </summary>
        public IList Search(string whereClause, string orderBy)
        {
            // The where clause goes to the provider unchanged as the filter expression, with no
            // further processing at this level.
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            return Find(parameters, orderBy);
        }

        /// <summary>
        /// 	Gets the entity type handled by this service.
        /// </summary>
        public Type GetEntityType()
        {
            return typeof(PropiedadTabla);
        }

        #endregion
        
        /// <summary>
        /// 	Gets all rows from the datasource.
        /// </summary>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.PropiedadTabla objects.</returns>
        public override TList<PropiedadTabla> GetAll()
        {
            TList<PropiedadTabla> tmpEntity = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentNetTiersProvider = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentNetTiersProvider);

                tmpEntity = currentNetTiersProvider.PropiedadTablaProvider.GetAll(transactionManager);
            }
            catch (Exception exp)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return tmpEntity;
        }
        
        /// <summary>
        /// 	Gets rows from the datasource based on the specified WHERE clause.
        /// </summary>
        /// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Name='John Doe' AND Id='1', Name='John Doe' OR Id='1').</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.PropiedadTabla objects.</returns>
        public virtual TList<PropiedadTabla> Find(string whereClause)
        {
            // The cast holds because Search returns the result of Find(parameters, orderBy), which
            // is a TList. A null result from a swallowed error casts to null without throwing.
            return (TList<PropiedadTabla>)this.Search(whereClause, null);
        }
        
        /// <summary>
        /// 	Gets rows from the datasource based on the WHERE clause in the filter parameter.
        /// </summary>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.PropiedadTabla objects.</returns>
        public virtual TList<PropiedadTabla> Find(IFilterParameterCollection parameters)
        {
            // The explicit "null as string" picks the string orderBy overload instead of leaving
            // the null ambiguous between overloads.
            return Find(parameters, null as string);
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the WHERE clause in the filter parameter.
        /// </summary>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.PropiedadTabla objects.</returns>
        public virtual TList<PropiedadTabla> Find(IFilterParameterCollection parameters, string orderBy)
        {
            TransactionManager transactionManager = null;
            TList<PropiedadTabla> tmpEntity = null;
            SqlNetTiersProvider currentNetTiersProvider = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentNetTiersProvider);

                // A null orderBy leaves the ordering to the provider.
                tmpEntity = currentNetTiersProvider.PropiedadTablaProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception exp)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return tmpEntity;
        }

        #region Insert Methods

        public override bool Insert(PropiedadTabla entity)
        {
            bool returnResult = false;
            bool acceptChangesDuringSave = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentNetTiersProvider;
                // This overload also reports whether changes are accepted during save. That flag
                // must reach HandleTransactionCommit unchanged.
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChangesDuringSave, out currentNetTiersProvider);

                returnResult = currentNetTiersProvider.PropiedadTablaProvider.Insert(transactionManager, entity);

                // Sync runs after the row is written but before the commit. If sync throws, the
                // catch rolls the insert back. If no ISyncService is registered, the step is
                // skipped.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

                // The commit comes last, so the insert and the sync call succeed or fail together.
                this.HandleTransactionCommit(transactionManager, acceptChangesDuringSave);
            }
            catch (Exception exp)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }

            // This is false when the exception policy swallows a failure.
            return returnResult;
        }
        
        /// <summary>
        ///     Creates new entities.
        /// </summary>
        /// <param name="entityCollection">A collection of Obvobex.Altrix.Model.PropiedadTabla objects to insert.</param>
        public virtual TList<PropiedadTabla> Insert(TList<PropiedadTabla> entityCollection)
        {
            bool acceptChangesDuringSave = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentNetTiersProvider = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChangesDuringSave, out currentNetTiersProvider);

                // The items are copied into an EntityBase list before the provider call. Every
                // item must be an EntityBase, or the cast throws before anything is written.
                var syncEntities = new List<EntityBase>();
                foreach (var item in entityCollection)
                    syncEntities.Add((EntityBase)item);

                // The whole collection is inserted under one transaction, so a failure on one item
                // rolls back the others.
                currentNetTiersProvider.PropiedadTablaProvider.Insert(transactionManager, entityCollection);

                // The collection is synced as one call, after the insert and before the commit.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Insert");

                this.HandleTransactionCommit(transactionManager, acceptChangesDuringSave);
            }
            catch (Exception exp)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }

            // The same collection instance is returned even when the policy swallows a failure, so
            // a returned list does not prove that the insert succeeded.
            return entityCollection;
        }

        #endregion
        
        #region Update Methods

        public override bool Update(PropiedadTabla entity)
        {
            bool returnResult = false;
            bool acceptChangesDuringSave = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentNetTiersProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChangesDuringSave, out currentNetTiersProvider);
                
                returnResult = currentNetTiersProvider.PropiedadTablaProvider.Update(transactionManager, entity);
                
                // As with insert, the sync runs inside the transaction window, and a sync failure
                // rolls back the update.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                this.HandleTransactionCommit(transactionManager, acceptChangesDuringSave);
            }
            catch (Exception exp)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return returnResult;
        }
        
        /// <summary>
        /// 	Updates an existing PropiedadTabla object in the datasource.
        /// </summary>
        /// <param name="entityCollection">The entity collection.</param>
        public virtual TList<PropiedadTabla> Update(TList<PropiedadTabla> entityCollection)
        {
            bool acceptChangesDuringSave = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentNetTiersProvider = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChangesDuringSave, out currentNetTiersProvider);
                
                // The sync list is built before the provider call, so an item that fails the
                // EntityBase cast stops the update before any row changes.
                var syncEntities = new List<EntityBase>();
                foreach (var item in entityCollection)
                    syncEntities.Add((EntityBase)item);

                currentNetTiersProvider.PropiedadTablaProvider.Update(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");

                this.HandleTransactionCommit(transactionManager, acceptChangesDuringSave);
            }
            catch (Exception exp)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }

            // The input collection is returned whether or not the update succeeded.
            return entityCollection;
        }

        #endregion

        #region Save Methods

        /// <summary>
        /// 	Saves a PropiedadTabla and all changes to the datasource.
        /// </summary>
        /// <param name="entity">Entity to save.</param>
        /// <returns>Entity is returned if succeed.</returns>
        public override PropiedadTabla Save(PropiedadTabla entity)
        {
            bool acceptChangesDuringSave = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentNetTiersProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChangesDuringSave, out currentNetTiersProvider);

                // The provider decides per entity state what to write. The sync that follows is
                // always labelled "Update", whatever that state was.
                currentNetTiersProvider.PropiedadTablaProvider.Save(transactionManager, entity);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                
                // The commit follows the sync, so a sync failure undoes the save.
                this.HandleTransactionCommit(transactionManager, acceptChangesDuringSave);
            }
            catch (Exception exp)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }

            // The same instance is returned. Any changes the provider makes to it, such as
            // generated keys, are visible to the caller.
            return entity;
        }

        
        /// <summary>
        ///		Saves all changes to the datasource.
        /// </summary>
        /// <param name="entityCollection">A collection of Obvobex.Altrix.Model.PropiedadTabla objects to save.</param>
        /// <remarks>Changes made to this collection would be persisted.</remarks>
        public virtual TList<PropiedadTabla> Save(TList<PropiedadTabla> entityCollection)
        {
            bool acceptChangesDuringSave = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentNetTiersProvider = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChangesDuringSave, out currentNetTiersProvider);
                
                var syncEntities = new List<EntityBase>();
                foreach (var item in entityCollection)
                    syncEntities.Add((EntityBase)item);

                // Every item is saved inside one transaction.
                currentNetTiersProvider.PropiedadTablaProvider.Save(transactionManager, entityCollection);

                // The whole collection is synced with the "Update" label.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
                
                this.HandleTransactionCommit(transactionManager, acceptChangesDuringSave);
            }
            catch (Exception exp)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return entityCollection;
        }
        
        #endregion

        #region Delete Methods
        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="entity">. The entity object to the delete.</param>
        /// <remarks>
        /// After deleting the entity from the database, it is marked as deleted.
        /// </remarks>
        public override bool Delete(PropiedadTabla entity)
        {
            bool returnResult = false;
            bool acceptChangesDuringSave = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentNetTiersProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChangesDuringSave, out currentNetTiersProvider);


                // The entity is passed as is, and the provider uses it to find the row.
                returnResult = currentNetTiersProvider.PropiedadTablaProvider.Delete(transactionManager, entity);

                // The entity is synced as deleted inside the transaction, so a sync failure
                // restores the row on rollback.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
                
                this.HandleTransactionCommit(transactionManager, acceptChangesDuringSave);
            }
            catch (Exception exp)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }

            // This is false when the provider deletes nothing or the policy swallows an error.
            return returnResult;
        }
        

        /// <summary>
        /// Deletes a list of Obvobex.Altrix.Model.PropiedadTabla objects from the database.
        /// </summary>
        /// <param name="entityCollection">A collection of Obvobex.Altrix.Model.PropiedadTabla objects to delete.</param>
        /// <returns></returns>
        /// <remarks>
        /// After deleting the entity from the database, it is marked as deleted.
        /// </remarks>
        public virtual TList<PropiedadTabla> Delete(TList<PropiedadTabla> entityCollection)
        {
            bool acceptChangesDuringSave = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentNetTiersProvider = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChangesDuringSave, out currentNetTiersProvider);
                
                var syncEntities = new List<EntityBase>();
                foreach (var item in entityCollection)
                    syncEntities.Add((EntityBase)item);

                // All rows are deleted in one transaction.
                currentNetTiersProvider.PropiedadTablaProvider.Delete(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Delete");
                
                this.HandleTransactionCommit(transactionManager, acceptChangesDuringSave);
            }
            catch (Exception exp)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return entityCollection;
        }

        /// <summary>
        ///     Deletes a row from the DataSource.
        /// </summary>
        public bool Delete(PropiedadTablaKey key)
        {
            // Only the id is taken from the key. A null key throws here, before any transaction is
            // set up.
            return Delete(key.IdPropiedadTabla);
        }

        /// <summary>
        ///     Deletes a row from the DataSource.
        /// </summary>
        /// <param name="_idPropiedadTabla">. The id_propiedad_tabla of the record to delete.</param>
        /// <remarks>
        /// After deleting the entity from the database, it is marked as deleted.
        /// Use the overloaded version of the Delete() method if you require a reference of the deleted entity.
        /// </remarks> 
        public virtual bool Delete(int _idPropiedadTabla)
        {
            bool returnResult = false;
            bool acceptChangesDuringSave = false;
            TransactionManager transactionManager = null;
            
            try
            {
                SqlNetTiersProvider currentNetTiersProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChangesDuringSave, out currentNetTiersProvider);

                // This overload deletes by id alone, so no entity instance exists to pass to the
                // sync service.
                returnResult = currentNetTiersProvider.PropiedadTablaProvider.Delete(transactionManager, _idPropiedadTabla);
                this.HandleTransactionCommit(transactionManager, acceptChangesDuringSave);
            }
            catch (Exception exp)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
            
            return returnResult;
        }
        
        /// <summary>
        /// Deep loads the rows of the database table that belong to the given foreign key.
        /// </summary>
        /// <param name="_idTabla"></param>
        /// <returns></returns>
        public virtual TList<PropiedadTabla> DeepLoadByIdTabla(int _idTabla, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            bool hasTransaction = ConnectionScope.Current.HasTransaction;
            // The rows are loaded first. A null result, from a swallowed error, skips the deep
            // load and returns null.
            TList<PropiedadTabla> tmpEntity = GetByIdTabla(_idTabla);
            
            if (tmpEntity != null)
            {
                // The deep load runs in its own provider call. A failure here is handled
                // separately and does not discard the rows already loaded.
                this.DeepLoad(tmpEntity, deep, deepLoadType, childTypes);
            }			
            return tmpEntity;
        }
        #endregion
        
        #region Deep Load By Foreign Key

        /// <summary>
        ///  Deep Load objects from the Database based on the key in the filter parameter.
        /// </summary>
        public virtual PropiedadTabla DeepLoadByIdPropiedadTabla(int _idPropiedadTabla, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            bool hasTransaction = ConnectionScope.Current.HasTransaction;
            // A missing id gives null and skips the deep load.
            var tmpEntity = GetByIdPropiedadTabla(_idPropiedadTabla);

            if (tmpEntity != null)
            {
                this.DeepLoad(tmpEntity, deep, deepLoadType, childTypes);
            }			
            return tmpEntity;
        }
        #endregion

        #region DeepLoad By Arrays
        #region Deep Load

        /// <summary>
        ///		Deep Loads the <see cref="PropiedadTabla"/> object.
        ///		The default DeepLoadType used is "DeepLoadType.IncludeChildren".
        /// </summary>
        public virtual void DeepLoad(PropiedadTabla entity)
        {
            // The defaults are no recursion, children included and no child-type filter.
            this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        ///		Deep Loads the <see cref="PropiedadTabla"/> object.
        /// </summary>
        /// <param name="entity">A Obvobex.Altrix.Model.PropiedadTabla instance.</param>
        /// <param name="deep">Deep recursive property population if set to true, otherwise only direct properties are populated (default: false).</param>
        public virtual void DeepLoad(PropiedadTabla entity, bool deep)
        {
            this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        ///		Deep Loads the <see cref="PropiedadTabla"/> object.
        /// </summary>
        /// <param name="entity">A Obvobex.Altrix.Model.PropiedadTabla instance.</param>
        /// <param name="deep">Deep recursive property population if set to true, otherwise only direct properties are populated (default: false).</param>
        /// <param name="deepLoadType">Type that defines the way object is loaded.</param>
        /// <param name="childTypes">Child Types</param>
        public virtual void DeepLoad(PropiedadTabla entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentNetTiersProvider = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentNetTiersProvider);
                // The entity is filled in place. Nothing is returned, so a swallowed error leaves
                // it partly loaded or not loaded at all.
                currentNetTiersProvider.PropiedadTablaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception exp)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
        }

        /// <summary>
        ///		Deep Loads the <see cref="PropiedadTabla"/> object.
        ///		The default DeepLoadType used is "DeepLoadType.IncludeChildren".
        /// </summary>
        public virtual void DeepLoad(TList<PropiedadTabla> entityCollection)
        {
            this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        ///		Deep Loads the <see cref="PropiedadTabla"/> object.
        ///		The default DeepLoadType used is "DeepLoadType.IncludeChildren".
        /// </summary>
        /// <param name="entityCollection">A Obvobex.Altrix.Model.TList&lt;Obvobex.Altrix.Model.PropiedadTabla&gt; instance.</param>
        /// <param name="deep">Deep recursive property population if set to true, otherwise only direct properties are populated (default: false).</param>
        public virtual void DeepLoad(TList<PropiedadTabla> entityCollection, bool deep)
        {
            this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        ///		Deep Loads the <see cref="PropiedadTabla"/> object.
        /// </summary>
        /// <param name="entityCollection">A Obvobex.Altrix.Model.TList&lt;Obvobex.Altrix.Model.PropiedadTabla&gt; instance.</param>
        /// <param name="deep">Deep recursive property population if set to true, otherwise only direct properties are populated (default: false).</param>
        /// <param name="deepLoadType">Type that defines the way object is loaded.</param>
        /// <param name="childTypes">Child Types</param>
        public override void DeepLoad(TList<PropiedadTabla> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentNetTiersProvider = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentNetTiersProvider);
                // The whole collection is loaded in one provider call.
                currentNetTiersProvider.PropiedadTablaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception exp)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }            
        }
        #endregion 
        #endregion

        #region DeepSave Methods
        
        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.PropiedadTabla object with criteria based on a given
        /// object type 'childTypes'.
        /// </summary>
        /// <remarks>
        /// Please use "DeepSaveType.IncludeChildren" to get the default load functionality; e.g. child types are considered only when
        /// the code is autogenerated for the first time. Code is not regenerated when the default is changed (intentional). 
        /// Please use "DeepSaveType.ExcludeChildren" to mimic the "save all" functionality of the generator; i.e. only the entity itself is saved
        /// and no child types are considered.
        /// </remarks>
        /// <param name="entity">Obvobex.Altrix.Model.PropiedadTabla instance</param>
        public override bool DeepSave(PropiedadTabla entity)
        {
            // The defaults are children included and an empty child-type list.
            return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.PropiedadTabla object with criteria based on a given
        /// object type 'childTypes'.
        /// </summary>
        /// <remarks>
        /// Please use "DeepSaveType.IncludeChildren" to get the default load functionality; e.g. child types are considered only when
        /// the code is autogenerated for the first time. Code is not regenerated when the default is changed (intentional). 
        /// Please use "DeepSaveType.ExcludeChildren" to mimic the "save all" functionality of the generator; i.e. only the entity itself is saved
        /// and no child types are considered.
        /// </remarks>
        /// <param name="entity">Obvobex.Altrix.Model.PropiedadTabla instance</param>
        /// <param name="childTypes">Type of the child property. <c>CustomersProperty</c> Type is Obvobex.Altrix.Model.PropiedadTabla</param> 
        public override bool DeepSave(PropiedadTabla entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            bool returnResult = false;
            bool acceptChangesDuringSave = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentNetTiersProvider = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChangesDuringSave, out currentNetTiersProvider);

                // The deep save is committed as one unit together with its child objects. No sync
                // call is made on this path.
                returnResult = currentNetTiersProvider.PropiedadTablaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

                this.HandleTransactionCommit(transactionManager, acceptChangesDuringSave);
            }
            catch (Exception exp)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return returnResult;
        }
        
        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.PropiedadTabla object with criteria based on a given
        /// object type 'childTypes'.
        /// </summary>
        /// <remarks>
        /// Please use "DeepSaveType.IncludeChildren" to get the default load functionality; e.g. child types are considered only when
        /// the code is autogenerated for the first time. Code is not regenerated when the default is changed (intentional). 
        /// Please use "DeepSaveType.ExcludeChildren" to mimic the "save all" functionality of the generator; i.e. only the entity itself is saved
        /// and no child types are considered.
        /// </remarks>
        /// <param name="entityCollection">TList&lt;PropiedadTabla&gt; instance</param> 
        public virtual bool DeepSave(TList<PropiedadTabla> entityCollection)
        {
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }
        
        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.PropiedadTabla object with criteria based on a given
        /// object type 'childTypes'.
        /// </summary>
        /// <remarks>
        /// Please use "DeepSaveType.IncludeChildren" to get the default load functionality; e.g. child types are considered only when
        /// the code is autogenerated for the first time. Code is not regenerated when the default is changed (intentional). 
        /// Please use "DeepSaveType.ExcludeChildren" to mimic the "save all" functionality of the generator; i.e. only the entity itself is saved
        /// and no child types are considered.
        /// </remarks>
        /// <param name="entityCollection">TList&lt;PropiedadTabla&gt; instance</param>
        /// <param name="childTypes">Type of the child property. <c>CustomersProperty</c> Type is Obvobex.Altrix.Model.PropiedadTabla</param> 
        public override bool DeepSave(TList<PropiedadTabla> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            bool returnResult = false;
            bool acceptChangesDuringSave = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentNetTiersProvider = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChangesDuringSave, out currentNetTiersProvider);

                // The whole graph of each entity in the collection is saved under one transaction.
                returnResult = currentNetTiersProvider.PropiedadTablaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

                this.HandleTransactionCommit(transactionManager, acceptChangesDuringSave);
            }
            catch (Exception exp)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return returnResult;
        }
        #endregion
    } // end class
} // end namespace
