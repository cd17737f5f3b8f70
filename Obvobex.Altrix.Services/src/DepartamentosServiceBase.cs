#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion Using Directives

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Provides 'Business Logic' Data Management methods and many common utility methods associated with the Departamentos object.
    /// </summary>
    [CLSCompliant(true), DataObject(true)]
    public class DepartamentosServiceBase : ServiceBase<Departamentos, DepartamentosKey>, IEntityServiceModel
    {
        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DepartamentosServiceBase"/> class.
        /// </summary>
        public DepartamentosServiceBase()
        {
        }

        #endregion constructors

        #region Custom Service Shared Methods

        /// <summary>
        /// Creates a new instance of the <see cref="Departamentos"/> class.
        /// </summary>
        /// <param name="_idDepartamento"></param>
        /// <param name="_departamento"></param>
        /// <param name="_idResponsableDepartamento"></param>
        /// <returns>A new <see cref="Obvobex.Altrix.Model.Departamentos"/> instance.</returns>
        public static Departamentos CreateDepartamentos(string _idDepartamento, string _departamento, string _idResponsableDepartamento)
        {
            // Only the three given fields are set; every other property keeps its default from the
            // constructor.
            Departamentos newDepartamentos = new Departamentos();

            newDepartamentos.IdDepartamento = _idDepartamento;
            newDepartamentos.Departamento = _departamento;
            newDepartamentos.IdResponsableDepartamento = _idResponsableDepartamento;

            return newDepartamentos;
        }

        /// <summary>
        ///    Gets rows from the datasource based on the IX_Departamento_Responsable_Departamen index.
        /// </summary>
        /// <param name="_idResponsableDepartamento"></param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.Departamentos objects.</returns>
        public virtual TList<Departamentos> GetByIdResponsableDepartamento(string _idResponsableDepartamento)
        {
            TList<Departamentos> returnValue = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                // Read methods use the setup overload without the internal-transaction flag and
                // never commit; the transaction manager is only touched again to roll back on
                // error.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

                // The provider's result is wrapped in a new TList, so the caller gets a separate
                // list object from the one the provider returned.
                returnValue = new TList<Departamentos>(provider.DepartamentosProvider.GetByIdResponsableDepartamento(transactionManager, _idResponsableDepartamento));
            }
            catch (Exception ex)
            {
                // Rollback runs before HandleException so the transaction is closed whether the
                // exception is rethrown or swallowed.
                HandleTransactionRollback(transactionManager);

                // When HandleException returns false, the method returns null instead of throwing.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

        #endregion Custom Service Shared Methods

        #region Custom repository calls

        public override Departamentos Get(DepartamentosKey key)
        {
            // A null key throws a NullReferenceException here, because IdDepartamento is read
            // before any lookup runs.
            return GetByIdDepartamento(key.IdDepartamento);
        }

        public virtual Departamentos GetByIdDepartamento(string _idDepartamento)
        {
            Departamentos returnValue = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

                // Returns null when no row matches, or when an error is swallowed by the exception
                // policy.
                returnValue = provider.DepartamentosProvider.GetByIdDepartamento(transactionManager, _idDepartamento);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

        #endregion Custom repository calls

        #region IEntityServiceModel implementation

        //This section allows running the service outside context

        #region ILookupServiceModel implementation

        public IList Get()
        {
            // Returns the typed TList through the non-generic IList, so callers outside the typed
            // API can bind to it.
            return GetAll();
        }

        #endregion ILookupServiceModel implementation

        #region IEntityServiceModel implementation

        public virtual object Add()
        {
            // The new instance comes from AppService rather than the constructor, so any creation
            // logic registered there applies.
            return AppService.Create<Departamentos>();
        }

        public void SaveEntity(object entity)
        {
            // Throws InvalidCastException when the object passed is not a Departamentos; nothing
            // is saved in that case.
            Save((Departamentos)entity);
        }

        public bool DeleteEntity(object entity)
        {
            // Same cast rule as SaveEntity: another type throws before any delete is attempted.
            return Delete((Departamentos)entity);
        }

        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        public object GetByPrimaryKey(object key)
        {
            // A null key returns null without opening a transaction.
            if (key == null)
                return null;

            // The key must be a string, because the primary key is the department id; other key
            // types throw InvalidCastException.
            return GetByIdDepartamento((string)key);
        }

        public IList Search(string whereClause, string orderBy)
        {
            // The where clause is passed through as the filter expression, unchanged.
            var parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            // A null orderBy leaves the sort order to the provider.
            return Find(parameters, orderBy);
        }

        public Type GetEntityType()
        {
            return typeof(Departamentos);
        }

        #endregion IEntityServiceModel implementation

        #endregion IEntityServiceModel interface

        #region All overloads

        /// <summary>
        /// 	Gets All Departamentos objects.
        /// </summary>
        public override TList<Departamentos> GetAll()
        {
            TList<Departamentos> returnValue = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

                // GetAll runs inside the same setup, rollback and exception policy as every other
                // read, so it follows the same rules for swallowed errors.
                returnValue = provider.DepartamentosProvider.GetAll(transactionManager);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

        /// <summary>
        /// 	Find Departamentos objects by an IFilterParameterCollection as where clause.
        /// </summary>
        /// <param name="whereClause">The FilterParameters object containing the parameters to filter.</param>
        /// <returns>The collection of entities meeting the criteria.</returns>
        public virtual TList<Departamentos> Find(string whereClause)
        {
            // The cast holds because Search returns the TList produced by Find(parameters,
            // orderBy).
            return (TList<Departamentos>)Search(whereClause, null);
        }

        /// <summary>
        /// 	Find Departamentos objects by an IFilterParameterCollection as where clause.
        /// </summary>
        /// <param name="parameters">The FilterParameters object containing the parameters to filter.</param>
        /// <returns>The collection of entities meeting the criteria.</returns>
        public virtual TList<Departamentos> Find(IFilterParameterCollection parameters)
        {
            // The null orderBy is cast to string to pick this overload over any other two-argument
            // Find.
            return Find(parameters, (string)null);
        }

        public virtual TList<Departamentos> Find(IFilterParameterCollection parameters, string orderBy)
        {
            TransactionManager transactionManager = null;
            TList<Departamentos> returnValue = null;

            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

                // Get Resultset from repository
                returnValue = provider.DepartamentosProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

        /// <summary>
        ///    Use this method to insert a Departamentos object.
        ///    Also checks connection scope and begins or uses a current Transaction accordingly.
        /// </summary>
        /// <param name="entity">The instance of <see cref="Departamentos"/> to insert.</param>
        public override bool Insert(Departamentos entity)
        {
            bool returnValue = false;
            bool isTransactionSetupInternally = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(
                    transactionManager,
                    out isTransactionSetupInternally,
                    out provider);
                returnValue = provider.DepartamentosProvider.Insert(transactionManager, entity);

                // Sync runs after the provider insert but before the commit, inside the same try.
                // If Sync throws, the catch rolls the insert back, so a row is never kept without
                // its sync report. The report is already sent by the time the commit runs, so a
                // commit failure leaves a report for a row that was rolled back. The
                // null-conditional makes the sync service optional: with none registered, the
                // insert still commits.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

                // Commits only when this call opened the transaction itself; inside an outer
                // transaction the caller's commit decides the outcome, so moving this above the
                // provider or sync call would commit work that a later failure could no longer
                // undo.
                HandleTransactionCommit(transactionManager, isTransactionSetupInternally);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

        /// <summary>
        /// 	<para>Inserts multiple new rows in the datasource.</para>
        /// 	<para>Validates all entities in the collection and cancels the operation if any of the entities are invalid.</para>
        /// </summary>
        /// <param name="entityCollection">Collection of <see cref="Departamentos"/> instance to insert.</param>
        /// <returns>The inserted <c>TList&lt;Departamentos&gt;</c> instance.</returns>
        public virtual TList<Departamentos> Insert(TList<Departamentos> entityCollection)
        {
            bool isTransactionSetupInternally = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(
                    transactionManager,
                    out isTransactionSetupInternally,
                    out provider);

                // The entities are copied into a List<EntityBase> because the sync service takes a
                // list of base entities, not the typed TList. The copy is taken before the
                // provider call, so it holds the members of the collection as it was passed in. An
                // empty collection gives an empty list, and Sync is still called with it.
                var ownerModels = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                    ownerModels.Add(item);

                // The whole batch goes through one transaction manager, so a failure on any row
                // rolls back every row in this call when the transaction was opened here.
                provider.DepartamentosProvider.Insert(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(ownerModels, "Insert");

                HandleTransactionCommit(transactionManager, isTransactionSetupInternally);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            // The same collection instance is returned whether the insert succeeded or a swallowed
            // exception rolled it back, so the return value alone does not show success.
            return entityCollection;
        }

        /// <summary>
        ///    Use this method to update the Departamentos object.
        ///    Also checks connection scope and begins or uses a current Transaction accordingly.
        /// </summary>
        /// <param name="entity">The instance of <see cref="Departamentos"/> to update.</param>
        public override bool Update(Departamentos entity)
        {
            bool returnValue = false;
            bool isTransactionSetupInternally = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(
                    transactionManager,
                    out isTransactionSetupInternally,
                    out provider);
                // Sync is reported after the update and before the commit; a Sync exception rolls
                // the update back.
                returnValue = provider.DepartamentosProvider.Update(transactionManager, entity);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                // Commits only when the transaction was opened here; an outer caller's transaction
                // stays open.
                HandleTransactionCommit(transactionManager, isTransactionSetupInternally);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

        /// <summary>
        /// 	<para>Updates multiple new items in the datasource.</para>
        /// 	<para>Validates all entities in the collection and cancels the operation if any of the entities are invalid.</para>
        /// </summary>
        /// <param name="entityCollection">Collection of <see cref="Departamentos"/> instance to update.</param>
        /// <returns>The updated TList&lt;Departamentos&gt; instance.</returns>
        public virtual TList<Departamentos> Update(TList<Departamentos> entityCollection)
        {
            bool isTransactionSetupInternally = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(
                    transactionManager,
                    out isTransactionSetupInternally,
                    out provider);

                // The list is built before the update so the sync report names every entity that
                // was passed in.
                var ownerModels = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                    ownerModels.Add(item);

                provider.DepartamentosProvider.Update(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(ownerModels, "Update");

                HandleTransactionCommit(transactionManager, isTransactionSetupInternally);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            // The input collection is returned even after a swallowed failure; the caller cannot
            // tell from the result whether the update happened.
            return entityCollection;
        }

        /// <summary>
        ///    Use this method to save the entity to the datasource.
        ///    Also checks connection scope and begins or uses a current Transaction accordingly.
        ///	   and calls either an insert or update method as necessary.
        /// </summary>
        /// <param name="entity">The instance of <see cref="Departamentos"/> to Save.</param>
        public override Departamentos Save(Departamentos entity)
        {
            // These variables need no initial value, because the setup call assigns them through
            // its out parameters.
            bool isTransactionSetupInternally;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(
                    transactionManager,
                    out isTransactionSetupInternally,
                    out provider);
                // The provider decides between insert and update for this entity; its result is
                // not read, and the same instance is returned.
                provider.DepartamentosProvider.Save(transactionManager, entity);

                // Save reports with the action name "Update" for every entity it saves.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isTransactionSetupInternally);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entity;
        }

        /// <summary>
        /// 	<para>Saves multiple new items in the datasource.</para>
        /// 	<para>Validates all entities in the collection and cancels the operation if any of the entities are invalid.</para>
        /// </summary>
        /// <param name="entityCollection">Collection of <see cref="Departamentos"/> instance to save.</param>
        /// <returns>The save <c>TList&lt;Departamentos&gt;</c> instance.</returns>
        public virtual TList<Departamentos> Save(TList<Departamentos> entityCollection)
        {
            bool isTransactionSetupInternally = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(
                    transactionManager,
                    out isTransactionSetupInternally,
                    out provider);

                // The copy is built before the provider save, so the sync list holds the
                // collection exactly as it was passed in.
                var ownerModels = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                    ownerModels.Add(item);

                provider.DepartamentosProvider.Save(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(ownerModels, "Update");

                HandleTransactionCommit(transactionManager, isTransactionSetupInternally);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entityCollection;
        }

        /// <summary>
        ///    Use this method to delete the Departamentos object.
        /// </summary>
        /// <param name="entity">The instance of <see cref="Departamentos"/> to delete.</param>
        public override bool Delete(Departamentos entity)
        {
            bool returnValue = false;
            bool isTransactionSetupInternally = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(
                    transactionManager,
                    out isTransactionSetupInternally,
                    out provider);
                // The entity delete reports to sync with the action name "Delete", unlike the
                // delete by key.
                returnValue = provider.DepartamentosProvider.Delete(transactionManager, entity);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, isTransactionSetupInternally);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

        public virtual TList<Departamentos> Delete(TList<Departamentos> entityCollection)
        {
            bool isTransactionSetupInternally = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(
                    transactionManager,
                    out isTransactionSetupInternally,
                    out provider);

                // The list is captured before the delete so the sync service still receives every
                // deleted entity.
                var ownerModels = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                    ownerModels.Add(item);

                provider.DepartamentosProvider.Delete(transactionManager, entityCollection);

                // The delete report is sent before commit; if Sync throws, the catch rolls the
                // deletes back.
                AltrixApp.Services.Get<ISyncService>()?.Sync(ownerModels, "Delete");

                HandleTransactionCommit(transactionManager, isTransactionSetupInternally);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entityCollection;
        }

        #endregion All overloads

        #region Delete Methods

        public bool Delete(DepartamentosKey key)
        {
            // Delegates to the string overload, so deleting by key never sends a sync report.
            return Delete(key.IdDepartamento);
        }

        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="_idDepartamento">. Primary Key.</param>
        public virtual bool Delete(string _idDepartamento)
        {
            bool returnValue = false;
            bool isTransactionSetupInternally = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(
                    transactionManager,
                    out isTransactionSetupInternally,
                    out provider);
                // Deleting by key never calls the sync service, unlike the entity overloads above.
                returnValue = provider.DepartamentosProvider.Delete(transactionManager, _idDepartamento);

                HandleTransactionCommit(transactionManager, isTransactionSetupInternally);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            // Returns false both when the provider deleted nothing and when a swallowed exception
            // rolled the delete back.
            return returnValue;
        }

        #endregion Delete Methods

        #region Custom Get By FK

        public virtual TList<Departamentos> GetByIdFamiliaFromFamiliaDepartamento(string _idFamilia)
        {
            TList<Departamentos> returnValue = null;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

                // Looks up departments through the department-family link by family id; it is
                // read-only and never commits.
                returnValue = provider.DepartamentosProvider.GetByIdFamiliaFromFamiliaDepartamento(transactionManager, _idFamilia);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

        #endregion Custom Get By FK

        #region 4 - DeepLoad By Primary Key

        /// <summary>
        /// 	<para>[Deep Load Method]Deep Loads an instance of an <see cref="Departamentos"/> object and it's child properties, collections, and many-to-many collections.</para>
        ///		<para>Default DeepLoadType is set to DeepLoadType.IncludeChildren</para>
        /// </summary>
        public virtual Departamentos DeepLoadByIdDepartamento(string _idDepartamento, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            // The active-transaction state is read before the lookup, while no transaction has yet
            // been opened by this call.
            bool transactionIsActive = ConnectionScope.Current.HasTransaction;
            // The row is loaded first; the deep load runs only when a row was found, so an unknown
            // id returns null without a child query.
            Departamentos returnValue = GetByIdDepartamento(_idDepartamento);

            // The row read and the deep load each set up their own transaction handling; they are
            // two separate calls.
            if (returnValue != null)
                DeepLoad(returnValue, deep, deepLoadType, childTypes);


            return returnValue;
        }

        #endregion 4 - DeepLoad By Primary Key

        #region 5 - DeepLoad Methods by Entity

        /// <summary>
        /// 	<para>[Deep Load Method]Deep Loads an instance of an <see cref="Departamentos"/> object and it's child properties, collections, and many-to-many collections.</para>
        ///		<para>Default DeepLoadType is set to DeepLoadType.IncludeChildren</para>
        /// </summary>
        public virtual void DeepLoad(Departamentos entity)
        {
            // An empty child-type array with IncludeChildren and deep=false loads one level of
            // children with no type filter.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[] { });
        }

        /// <summary>
        /// 	<para>[Deep Load Method]Deep Loads an instance of an <see cref="Departamentos"/> object and it's child properties, collections, and many-to-many collections.</para>
        ///		<para>Default DeepLoadType is set to DeepLoadType.IncludeChildren</para>
        /// </summary>
        /// <param name="deep">If true, nested child levels collections get deep loaded</param>
        public virtual void DeepLoad(Departamentos entity, bool deep)
        {
            // The same empty child-type list applies, so only the deep flag changes from the
            // single-argument overload.
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[] { });
        }

        /// <summary>
        /// 	<para>[Deep Load Method]Deep Loads an instance of an <see cref="Departamentos"/> object and it's child properties, collections, and many-to-many collections.</para>
        ///		<para>Default DeepLoadType is set to DeepLoadType.IncludeChildren</para>
        /// </summary>
        /// <param name="deepLoadType">Which 'exclusion' list to use when deep loading.</param>
        /// <param name="childTypes">
        /// <para>Type[] of 'Child' objects to include or exclude from Deep Loading</para>
        /// <para>This list is generated using the <c>Property/Collection Type Name</c> of the <c>Object</c> to Include or Exclude while Deep Loading.</para>
        /// </param>
        public virtual void DeepLoad(Departamentos entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
	
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // The entity is filled in place; nothing is returned, so swallowed errors leave it
                // partly loaded with no signal to the caller.
                provider.DepartamentosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
        }

        #endregion DeepLoad Methods by Entity

        #region 6 - DeepLoad Methods by TList

        /// <summary>
        /// 	<para>[Deep Load Method]Deep Loads an instance of an <see cref="Departamentos"/> object and it's child properties, collections, and many-to-many collections.</para>
        ///		<para>Default DeepLoadType is set to DeepLoadType.IncludeChildren</para>
        /// </summary>
        public virtual void DeepLoad(TList<Departamentos> entityCollection)
        {
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[] { });
        }

        /// <summary>
        /// 	<para>[Deep Load Method]Deep Loads an instance of an <see cref="Departamentos"/> object and it's child properties, collections, and many-to-many collections.</para>
        ///		<para>Default DeepLoadType is set to DeepLoadType.IncludeChildren</para>
        /// </summary>
        /// <param name="deep">If true, nested child levels collections get deep loaded</param>
        public virtual void DeepLoad(TList<Departamentos> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[] { });
        }

        /// <summary>
        /// 	<para>[Deep Load Method]Deep Loads an instance of an <see cref="Departamentos"/> object and it's child properties, collections, and many-to-many collections.</para>
        ///		<para>Default DeepLoadType is set to DeepLoadType.IncludeChildren</para>
        /// </summary>
        /// <param name="deepLoadType">Which 'exclusion' list to use when deep loading.</param>
        /// <param name="childTypes"> <para>Type[] of 'Child' objects to include or exclude from Deep Loading</para>
        /// <para>This list is generated using the <c>Property/Collection Type Name</c> of the <c>Object</c> to Include or Exclude while Deep Loading.</para>
        /// </param>
        public override void DeepLoad(TList<Departamentos> entityCollection, bool deep, DeepLoadType deepLoadType,params Type[] childTypes)
        {
	
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // The whole collection is loaded in one provider call under one transaction
                // manager.
                provider.DepartamentosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
        }

        #endregion 6 - DeepLoad Methods by TList

        #region 7 - DeepSave Methods by Entity

        /// <summary>
        /// 	<para>[Deep Save Method] Saves an instance of a <see cref="Departamentos"/> object and its child properties, collections, and many-to-many collections.</para>
        ///		<para>Default DeepSaveType is set to DeepSaveType.IncludeChildren</para>
        /// </summary>
        public override bool DeepSave(Departamentos entity)
        {
            // Delegates with IncludeChildren and no type filter, so all child properties and
            // collections are saved.
            return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[] {});
        }

        /// <summary>
        /// 	<para>[Deep Save Method] Saves an instance of a <see cref="Departamentos"/> object and its child properties, collections, and many-to-many collections.</para>
        ///		<para>Default DeepSaveType is set to DeepSaveType.IncludeChildren</para>
        /// </summary>
        /// <param name="deepSaveType">Type of deep save method to use.</param>
        /// <param name="childTypes">Different 'Exclusion' Lists to use with a SaveType.IncludeChildren deep Save.</param>
        public override bool DeepSave(Departamentos entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            bool isTransactionSetupInternally = false;
            bool returnValue = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSetupInternally, out provider);
                // Deep saves do not call the sync service; child and parent changes made here are
                // not reported.
                returnValue = provider.DepartamentosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                // Commits only when the transaction was opened here, so the parent and child
                // writes commit together or not at all.
                HandleTransactionCommit(transactionManager, isTransactionSetupInternally);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

        #endregion DeepSave Methods by Entity

        #region 8 - DeepSave Methods by TList

        /// <summary>
        /// 	<para>[Deep Save Method] Saves an instance of a <see cref="Departamentos"/> object and its child properties, collections, and many-to-many collections.</para>
        ///		<para>Default DeepSaveType is set to DeepSaveType.IncludeChildren</para>
        /// </summary>
        public virtual bool DeepSave(TList<Departamentos> entityCollection)
        {
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[] {});
        }

        /// <summary>
        /// 	<para>[Deep Save Method] Saves an instance of a <see cref="Departamentos"/> object and its child properties, collections, and many-to-many collections.</para>
        ///		<para>Default DeepSaveType is set to DeepSaveType.IncludeChildren</para>
        /// </summary>
        /// <param name="deepSaveType">Type of deep save method to use.</param>
        /// <param name="childTypes">Different 'Exclusion' Lists to use with a SaveType.IncludeChildren deep Save.</param>
        public override bool DeepSave(TList<Departamentos> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            bool isTransactionSetupInternally = false;
            bool returnValue = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSetupInternally, out provider);
                // The collection and its children are written in one provider call, so one failure
                // rolls back the whole graph when the transaction was opened here.
                returnValue = provider.DepartamentosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, isTransactionSetupInternally);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            // Returns false when the provider reports failure and also when an exception was
            // swallowed after rollback.
            return returnValue;
        }

        #endregion 8 - DeepSave Methods by TList
    }
}
