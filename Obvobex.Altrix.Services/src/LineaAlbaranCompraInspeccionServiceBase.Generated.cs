using System;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.ComponentModel;

using System.Collections;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    ///	The base service implementation of the <see cref="LineaAlbaranCompraInspeccion"/> business entity.
    /// </summary>
    [DataObjectAttribute()]
    [CLSCompliant(true)]
    public class LineaAlbaranCompraInspeccionServiceBase : ServiceBase<LineaAlbaranCompraInspeccion, LineaAlbaranCompraInspeccionKey>, IEntityServiceModel
    {
        #region Factory Methods

        /// <summary>
        ///	Creates a new <see cref="LineaAlbaranCompraInspeccion"/> instance.
        /// </summary>
        /// <param name="_idSysAlbaran">A <see cref="System.Int64"/> primary key value.</param>
        /// <param name="_idLineaAlbaran">A <see cref="System.Int64"/> primary key value.</param>
        /// <param name="_ausenciaInsectos">A <see cref="System.Boolean"/> instance.</param>
        /// <param name="_ausenciaOlores">A <see cref="System.Boolean"/> instance.</param>
        /// <param name="_ausenciaSemillas">A <see cref="System.Boolean"/> instance.</param>
        /// <param name="_otrasAnomalias">A <see cref="System.Boolean"/> instance.</param>
        /// <param name="_otrasAnomaliasDescripcion">A <see cref="System.String"/> instance.</param>
        /// <param name="_vehiculoLimpio">A <see cref="System.Boolean"/> instance.</param>
        /// <param name="_toldoCajaHermetico">A <see cref="System.Boolean"/> instance.</param>
        /// <param name="_ausenciaHumedades">A <see cref="System.Boolean"/> instance.</param>
        /// <returns>A new <see cref="LineaAlbaranCompraInspeccion"/> instance.</returns>	
        public static LineaAlbaranCompraInspeccion CreateLineaAlbaranCompraInspeccion(System.Int64? _idSysAlbaran, System.Int64? _idLineaAlbaran, System.Boolean? _ausenciaInsectos, System.Boolean? _ausenciaOlores, System.Boolean? _ausenciaSemillas, System.Boolean? _otrasAnomalias, System.String _otrasAnomaliasDescripcion, System.Boolean? _vehiculoLimpio, System.Boolean? _toldoCajaHermetico, System.Boolean? _ausenciaHumedades)
        {
            // Every field is nullable and copied exactly as given. No value is checked or
            // defaulted, and the record's own id is left unset.
            LineaAlbaranCompraInspeccion entity = new LineaAlbaranCompraInspeccion();
            entity.IdSysAlbaran = _idSysAlbaran;
            entity.IdLineaAlbaran = _idLineaAlbaran;
            entity.AusenciaInsectos = _ausenciaInsectos;
            entity.AusenciaOlores = _ausenciaOlores;
            entity.AusenciaSemillas = _ausenciaSemillas;
            entity.OtrasAnomalias = _otrasAnomalias;
            entity.OtrasAnomaliasDescripcion = _otrasAnomaliasDescripcion;
            entity.VehiculoLimpio = _vehiculoLimpio;
            entity.ToldoCajaHermetico = _toldoCajaHermetico;
            entity.AusenciaHumedades = _ausenciaHumedades;

            return entity;
        }

        /// <summary>
        /// Find elements by Primary Keys in Table: LineaAlbaranCompraInspeccion
        /// </summary>
        /// <param name="_idSysAlbaran"></param>
        /// <returns>Returns an instance of <see cref="TList&lt;LineaAlbaranCompraInspeccion&gt;"/></returns>
        public virtual TList<LineaAlbaranCompraInspeccion> GetByIdSysAlbaran(System.Int64? _idSysAlbaran)
        {
            TList<LineaAlbaranCompraInspeccion> entityList = null;
            Obvobex.Altrix.Data.TransactionManager tm = null;
            Obvobex.Altrix.Data.Bases.LineaAlbaranCompraInspeccionProviderBaseCore provider = null;
            SqlNetTiersProvider sqlNetTiersProvider = null;

            try
            {	
                // This overload does not report whether a new transaction was created, and the
                // read never commits.
                tm = HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
                provider = (Obvobex.Altrix.Data.Bases.LineaAlbaranCompraInspeccionProviderBaseCore) sqlNetTiersProvider.LineaAlbaranCompraInspeccionProvider;

                // The provider result is wrapped in a new TList. When an exception is swallowed,
                // null is returned instead of an empty list.
                entityList = new TList<LineaAlbaranCompraInspeccion>(provider.GetByIdSysAlbaran(tm, _idSysAlbaran));
            }
            catch (Exception _ex)
            {
                HandleTransactionRollback(tm);
                // HandleException decides by layerExceptionPolicy whether to rethrow. When it does
                // not, the method returns null.
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }

            return entityList;
        }

        /// <summary>
        /// Find elements by Primary Keys in Table: LineaAlbaranCompraInspeccion
        /// </summary>
        /// <param name="_idLineaAlbaran"></param>
        /// <returns>Returns an instance of <see cref="TList&lt;LineaAlbaranCompraInspeccion&gt;"/></returns>
        public virtual TList<LineaAlbaranCompraInspeccion> GetByIdLineaAlbaran(System.Int64? _idLineaAlbaran)
        {
            TList<LineaAlbaranCompraInspeccion> entityList = null;
            Obvobex.Altrix.Data.TransactionManager tm = null;
            Obvobex.Altrix.Data.Bases.LineaAlbaranCompraInspeccionProviderBaseCore provider = null;
            SqlNetTiersProvider sqlNetTiersProvider = null;

            try
            {	
                tm = HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
                provider = (Obvobex.Altrix.Data.Bases.LineaAlbaranCompraInspeccionProviderBaseCore) sqlNetTiersProvider.LineaAlbaranCompraInspeccionProvider;

                // This works the same as GetByIdSysAlbaran but filters by line id. More than one
                // record can match.
                entityList = new TList<LineaAlbaranCompraInspeccion>(provider.GetByIdLineaAlbaran(tm, _idLineaAlbaran));
            }
            catch (Exception _ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }

            return entityList;
        }

        #endregion Factory Methods

        #region Static Query methods
        /// <summary>
        /// 	Retrive an instance of <see cref="LineaAlbaranCompraInspeccion"/> from the data source by a <see cref="LineaAlbaranCompraInspeccionKey"/> instance.
        /// </summary>
        /// <param name="key">The <see cref="LineaAlbaranCompraInspeccionKey"/> key containing primary key values.</param>
        /// <returns>An instance containing the pk values specified by the <see cref="LineaAlbaranCompraInspeccionKey"/>.</returns>
        public override LineaAlbaranCompraInspeccion Get(LineaAlbaranCompraInspeccionKey key)
        {
            // Only the single id field of the key is used. A null key throws a
            // NullReferenceException.
            return GetByIdLineaAlbaranCompraInspeccion(key.IdLineaAlbaranCompraInspeccion);
        }

        #endregion Static Query methods

        #region Set Methods

        /// <summary>
        /// Find elements by Primary Keys in Table: LineaAlbaranCompraInspeccion
        /// </summary>
        /// <param name="_idLineaAlbaranCompraInspeccion"></param>
        /// <returns>Returns an instance of <see cref="LineaAlbaranCompraInspeccion"/></returns>	
        public virtual LineaAlbaranCompraInspeccion GetByIdLineaAlbaranCompraInspeccion(System.Int64 _idLineaAlbaranCompraInspeccion)
        {
            LineaAlbaranCompraInspeccion entityResult = null;
            Obvobex.Altrix.Data.TransactionManager tm = null;
            Obvobex.Altrix.Data.Bases.LineaAlbaranCompraInspeccionProviderBaseCore provider = null;
            SqlNetTiersProvider sqlNetTiersProvider = null;

            try
            {
                tm = HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
                provider = (Obvobex.Altrix.Data.Bases.LineaAlbaranCompraInspeccionProviderBaseCore) sqlNetTiersProvider.LineaAlbaranCompraInspeccionProvider;

                // The result is null when no row has this id, or when an exception was swallowed.
                entityResult = provider.GetByIdLineaAlbaranCompraInspeccion(tm, _idLineaAlbaranCompraInspeccion);
            }
            catch (Exception _ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }

            return entityResult;
        }
        #endregion Set Methods

        #region Get Methods
        /// <summary>
        /// Gets a list of <see cref="IEntity"/> instances.
        /// </summary>
        /// <returns>A list of <see cref="IEntity"/> instances.</returns>
        public IList Get()
        {
            // Returned as the non-generic IList for IEntityServiceModel callers. It is null if
            // GetAll swallowed an error.
            return GetAll();
        }

        /// <summary>
        /// Creates a new <see cref="IEntity"/> instance.
        /// </summary>
        /// <returns>A new <see cref="IEntity"/> instance.</returns>
        public virtual object Add()
        {
            return AppService.Create<LineaAlbaranCompraInspeccion>();
        }

        /// <summary>
        /// Saves the state of an <see cref="IEntity"/> instance.
        /// </summary>
        /// <param name="entity">The <see cref="IEntity"/> instance to save.</param>
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for an object of any other type. A null entity
            // reaches Save unchanged.
            Save((LineaAlbaranCompraInspeccion)entity);
        }

        /// <summary>
        /// Deletes an <see cref="IEntity"/> instance from the datasource.
        /// </summary>
        /// <param name="entity">The <see cref="IEntity"/> instance to delete.</param>
        public bool DeleteEntity(object entity)
        {
            // The cast rules match SaveEntity. The result is the provider's delete result, or
            // false when an exception is swallowed.
            return Delete((LineaAlbaranCompraInspeccion)entity);
        }

        /// <summary>
        /// Cancels the state of an <see cref="IEntity"/> instance.
        /// </summary>
        /// <param name="entity">The <see cref="IEntity"/> instance cancel.</param>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance((object)entity);
        }

        /// <summary>
        /// Retrieves an entity by its key.
        /// </summary>
        /// <param name="key">The primary key value.</param>
        /// <returns>An entity object.</returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key returns null without touching the data source.
            if (key == null)
                return null;
            // A boxed Int64 is used directly. Any other key type goes through ToString and
            // Int64.TryParse, so a boxed int 7 becomes "7" and then 7L, and the string "42" finds
            // record 42.
            if (key is System.Int64)
            {
                return GetByIdLineaAlbaranCompraInspeccion((System.Int64)key);
            }
            else
            {
            System.Int64 _id;
               if (System.Int64.TryParse(key.ToString(), out _id))
                    return GetByIdLineaAlbaranCompraInspeccion(_id);
                else
                    return null;
            }
        }

        /// <summary>
        /// Finds a list of <see cref="IEntity"/> instances.
        /// </summary>
        /// <param name="whereClause">The SQL parameters to find.</param>
        /// <param name="orderBy">The order by clause.</param>
        /// <returns>A list of <see cref="IEntity"/> instances.</returns>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            // The where clause text is passed through as the filter expression, so its syntax is
            // whatever the provider accepts.
            parameters.FilterExpression = whereClause;
            return Find(parameters, orderBy);
        }

        /// <summary>
        /// Gets the <see cref="Type"/> used by the business entity service.
        /// </summary>
        /// <returns>A <see cref="Type"/> instance.</returns>
        public Type GetEntityType()
        {
            return typeof(LineaAlbaranCompraInspeccion);
        }
        #endregion Get Methods

        #region GetAll methods

        /// <summary>
        ///		Returns a list of LineaAlbaranCompraInspeccionInfo class.
        /// </summary>
        /// <returns>A strong typed <see cref="TList&lt;LineaAlbaranCompraInspeccion&gt;"/> containing <see cref="LineaAlbaranCompraInspeccion"/> instances.</returns>	
        public override TList<LineaAlbaranCompraInspeccion> GetAll()
        {		
            TList<LineaAlbaranCompraInspeccion> entityList = null;
            Obvobex.Altrix.Data.TransactionManager tm = null;
            SqlNetTiersProvider sqlNetTiersProvider = null;

            try
            {
                tm = HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
                // The provider list is returned as is, without being copied into a new TList.
                entityList = sqlNetTiersProvider.LineaAlbaranCompraInspeccionProvider.GetAll(tm);
            }
            catch (Exception _ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }

            return entityList;
        }
        #endregion GetAll methods

        #region Find methods
        /// <summary>
        /// Find by where clause. Slow. Doesn't use cache
        /// </summary>
        /// <param name="whereClause">whereClause</param>
        /// <returns>Returns a typed collection of <see cref="LineaAlbaranCompraInspeccion"/> instances.</returns>
        public virtual TList<LineaAlbaranCompraInspeccion> Find(string whereClause)
        {
            // Search returns IList, so the as-cast gives null if the result is not a TList of this
            // entity.
            return Search(whereClause, null) as TList<LineaAlbaranCompraInspeccion>;
        }

        /// <summary>
        /// Find by parameters. Doesn't use cache.
        /// </summary>
        /// <param name="parameters">Example: FilterParameter[] param = {new SqlFilterParameter("Name", SqlStatementType.Equals, "Mike"); new SqlFilterParameter("Age", SqlStatementType.LessThanOrEqual, 24);}</param>
        /// <returns>Returns a typed collection of <see cref="LineaAlbaranCompraInspeccion"/> instances.</returns>
        public virtual TList<LineaAlbaranCompraInspeccion> Find(IFilterParameterCollection parameters)
        {
            return Find(parameters, null);
        }

        /// <summary>
        /// Find by parameters. Doesn't use cache.
        /// </summary>
        /// <param name="parameters">Example: FilterParameter[] param = {new SqlFilterParameter("Name", SqlStatementType.Equals, "Mike"); new SqlFilterParameter("Age", SqlStatementType.LessThanOrEqual, 24);}</param>
        /// <param name="orderBy">The order by clause.</param>
        /// <returns>Returns a typed collection of <see cref="LineaAlbaranCompraInspeccion"/> instances.</returns>
        public virtual TList<LineaAlbaranCompraInspeccion> Find(IFilterParameterCollection parameters, string orderBy)
        {		
            Obvobex.Altrix.Data.TransactionManager tm = null;
            TList<LineaAlbaranCompraInspeccion> entityList = null;
            SqlNetTiersProvider sqlNetTiersProvider = null;

            try
            {
                tm = HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
                // A null orderBy is passed through to the provider, which leaves the order to it.
                entityList = sqlNetTiersProvider.LineaAlbaranCompraInspeccionProvider.Find(tm, parameters, orderBy);
            }
            catch (Exception _ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }
            
            return entityList;
        }
        #endregion Find methods

        #region Insert methods
        /// <summary>
        /// 	Inserts a <see cref="LineaAlbaranCompraInspeccion"/> instance.
        /// </summary>
        /// <param name="entity">A <see cref="LineaAlbaranCompraInspeccion"/> instance</param>
        /// <returns>A boolean value indicating whether the <c>Insert</c> operation succeeded or not.</returns>
        public override bool Insert(LineaAlbaranCompraInspeccion entity)
        {
            bool returnValue = false;
            bool _currentTransactionCreated = false;
            Obvobex.Altrix.Data.TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider sqlNetTiersProvider;
                // This overload also reports whether a transaction was created here, which decides
                // whether the commit below applies.
                tm = HandleTransactionAndProviderSetup(tm, out _currentTransactionCreated, out sqlNetTiersProvider);

                returnValue = sqlNetTiersProvider.LineaAlbaranCompraInspeccionProvider.Insert(tm,entity);
                // The sync service is looked up on every call and is optional. When none is
                // registered, the insert still commits and nobody is notified.
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // The sync call comes after the provider write and before the commit. If Sync
                // throws, the catch rolls the insert back. The notification is sent before the
                // commit is known to succeed.
                if (syncService != null) syncService.Sync(entity, "Insert");
                // The commit is handled according to _currentTransactionCreated, so an insert
                // joined to a caller's transaction leaves the final commit to that caller.
                HandleTransactionCommit(tm, _currentTransactionCreated);
            }
            catch (Exception _ex)
            {
                // The rollback runs for any failure, including one raised by the sync service.
                // DomainUtil.HandleException then decides whether to rethrow. When it does not,
                // the method returns false.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

        /// <summary>
        /// 	Inserts a list of <see cref="LineaAlbaranCompraInspeccion"/> instances.
        /// </summary>
        /// <param name="entityCollection">A list of <see cref="LineaAlbaranCompraInspeccion"/> instances</param>
        /// <returns>The inserted list of <see cref="LineaAlbaranCompraInspeccion"/> instances.</returns>	
        public virtual TList<LineaAlbaranCompraInspeccion> Insert(TList<LineaAlbaranCompraInspeccion> entityCollection)
        {
            bool _currentTransactionCreated = false;
			
            Obvobex.Altrix.Data.TransactionManager tm = null;
            SqlNetTiersProvider sqlNetTiersProvider = null;

            try
            {
                tm = HandleTransactionAndProviderSetup(tm, out _currentTransactionCreated, out sqlNetTiersProvider);
                // Sync takes a List<EntityBase>, so the typed collection is copied into one first.
                // The copy holds the same entity references, built before the provider call.
                List<EntityBase> _entityCollection = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    _entityCollection.Add(entity);
                }
                // The batch is handed to the provider in one call within a single transaction.
                sqlNetTiersProvider.LineaAlbaranCompraInspeccionProvider.Insert(tm, entityCollection);
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // One Sync call covers the whole batch. For an empty collection it receives an
                // empty list.
                if (syncService != null) syncService.Sync(_entityCollection, "Insert");
            HandleTransactionCommit(tm, _currentTransactionCreated);
            }
            catch (Exception _ex)
            {
                // When the exception is swallowed, the caller still gets back the collection it
                // passed in, so a returned list does not prove that anything was written.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }

            return entityCollection;
        }
        #endregion Insert methods

        #region Update methods

        /// <summary>
        /// 	Persists the changes made to the specified <see cref="LineaAlbaranCompraInspeccion"/>.
        /// </summary>
        /// <param name="entity">A <see cref="LineaAlbaranCompraInspeccion"/> instance</param>
        /// <returns>A boolean value indicating whether the <c>Update</c> operation succeeded or not.</returns>
        public override bool Update(LineaAlbaranCompraInspeccion entity)
        {
            bool returnValue = false;
            bool _currentTransactionCreated = false;		
            Obvobex.Altrix.Data.TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider sqlNetTiersProvider;
                tm = HandleTransactionAndProviderSetup(tm, out _currentTransactionCreated, out sqlNetTiersProvider);

                // The returned flag comes from the provider. The notification below is sent
                // whatever its value.
                returnValue = sqlNetTiersProvider.LineaAlbaranCompraInspeccionProvider.Update(tm, entity);
                // The "Update" notification is sent inside the same transaction as the write, so a
                // sync failure undoes the update.
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                if (syncService != null) syncService.Sync(entity, "Update");
                HandleTransactionCommit(tm, _currentTransactionCreated);
                			
            }
            catch (Exception _ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

        /// <summary>
        /// 	Persists the changes made to the specified list of <see cref="LineaAlbaranCompraInspeccion"/>.
        /// </summary>
        /// <param name="entityCollection">A list of <see cref="LineaAlbaranCompraInspeccion"/> instances</param>
        /// <returns>The updated list of <see cref="LineaAlbaranCompraInspeccion"/> instances.</returns>
        public virtual TList<LineaAlbaranCompraInspeccion> Update(TList<LineaAlbaranCompraInspeccion> entityCollection)
        {
            bool _currentTransactionCreated = false;		
            Obvobex.Altrix.Data.TransactionManager tm = null;
            SqlNetTiersProvider sqlNetTiersProvider = null;

            try
            {
                tm = HandleTransactionAndProviderSetup(tm, out _currentTransactionCreated, out sqlNetTiersProvider);
                // The copy is kept so that the batch can be reported to the sync service with a
                // single call.
                List<EntityBase> _entityCollection = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    _entityCollection.Add(entity);
                }
                // The updated entities are written in one provider call, inside the same
                // transaction as the sync.
                sqlNetTiersProvider.LineaAlbaranCompraInspeccionProvider.Update(tm, entityCollection);
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                if (syncService != null) syncService.Sync(_entityCollection, "Update");
                        HandleTransactionCommit(tm, _currentTransactionCreated);
            }
            catch (Exception _ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }

            return entityCollection;
        }
        #endregion Update methods

        #region Save methods

        /// <summary>
        /// 	Persists the changes made to the specified <see cref="LineaAlbaranCompraInspeccion"/> instance.
        /// </summary>
        /// <param name="entity">A <see cref="LineaAlbaranCompraInspeccion"/> instance</param>
        /// <returns>The saved <see cref="LineaAlbaranCompraInspeccion"/> instance.</returns>
        public override LineaAlbaranCompraInspeccion Save(LineaAlbaranCompraInspeccion entity)
        {
            bool _currentTransactionCreated = false;
            Obvobex.Altrix.Data.TransactionManager tm = null;
            
            try
            {
                SqlNetTiersProvider sqlNetTiersProvider;
                tm = HandleTransactionAndProviderSetup(tm, out _currentTransactionCreated, out sqlNetTiersProvider);

                // The provider Save returns nothing here. Success is judged only by the absence of
                // an exception, and the same entity reference is returned.
                sqlNetTiersProvider.LineaAlbaranCompraInspeccionProvider.Save(tm, entity);
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // Save always reports "Update" to the sync service, whether the provider inserted,
                // updated or deleted the row.
                if (syncService != null) syncService.Sync(entity, "Update");
                HandleTransactionCommit(tm, _currentTransactionCreated);			
            }
            catch (Exception _ex)
            {
                // When the exception is swallowed, the unsaved entity is still returned to the
                // caller.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }

            return entity;
        }

        /// <summary>
        /// 	Persists the changes made to the specified list of <see cref="LineaAlbaranCompraInspeccion"/> instances.
        /// </summary>
        /// <param name="entityCollection">A list of <see cref="LineaAlbaranCompraInspeccion"/> instances</param>
        /// <returns>The saved list of <see cref="LineaAlbaranCompraInspeccion"/> instances.</returns>	
        public virtual TList<LineaAlbaranCompraInspeccion> Save(TList<LineaAlbaranCompraInspeccion> entityCollection)
        {
            bool _currentTransactionCreated = false;		
            Obvobex.Altrix.Data.TransactionManager tm = null;
            SqlNetTiersProvider sqlNetTiersProvider = null;
            
            try
            {
                tm = HandleTransactionAndProviderSetup(tm, out _currentTransactionCreated, out sqlNetTiersProvider);

                // The copy feeds the single batch Sync call below. It is built before the provider
                // Save runs.
                List<EntityBase> _entityCollection = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    _entityCollection.Add(entity);
                }
                // All entities in the batch are saved in one call.
                sqlNetTiersProvider.LineaAlbaranCompraInspeccionProvider.Save(tm, entityCollection);
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // Every entity in the batch is reported as "Update", whatever operation the
                // provider chose for it.
                if (syncService != null) syncService.Sync(_entityCollection, "Update");
            	HandleTransactionCommit(tm, _currentTransactionCreated);
            }
            catch (Exception _ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }

            return entityCollection;
        }
        #endregion Save methods
        
        #region Delete Methods

        /// <summary>
        /// 	Deletes a <see cref="LineaAlbaranCompraInspeccion"/> instance from the data source.
        /// </summary>
        /// <param name="entity">The <see cref="LineaAlbaranCompraInspeccion"/> instance to delete.</param>
        /// <returns>
        ///		Returns true if operation suceeded, false if failed.
        /// </returns>
        public override bool Delete(LineaAlbaranCompraInspeccion entity)
        {
            bool returnValue = false;
            bool _currentTransactionCreated = false;
            Obvobex.Altrix.Data.TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider sqlNetTiersProvider;
                tm = HandleTransactionAndProviderSetup(tm, out _currentTransactionCreated, out sqlNetTiersProvider);

                returnValue = sqlNetTiersProvider.LineaAlbaranCompraInspeccionProvider.Delete(tm, entity);
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // The entity is reported as "Delete" only after the provider delete returns. Its
                // result value does not gate the notification, so it is sent even when returnValue
                // is false.
                if (syncService != null) syncService.Sync(entity, "Delete");
                HandleTransactionCommit(tm, _currentTransactionCreated);
            }
            catch (Exception _ex)
            {
                // The rollback also undoes the delete when only the sync call failed.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

        /// <summary>
        /// 	Deletes a list of <see cref="LineaAlbaranCompraInspeccion"/> instances from the data source.
        /// </summary>
        /// <param name="entityCollection">A list of <see cref="LineaAlbaranCompraInspeccion"/> instances</param>
        /// <returns>The deleted list of <see cref="LineaAlbaranCompraInspeccion"/> instances.</returns>
        public virtual TList<LineaAlbaranCompraInspeccion> Delete(TList<LineaAlbaranCompraInspeccion> entityCollection)
        {
            bool _currentTransactionCreated = false;
            Obvobex.Altrix.Data.TransactionManager tm = null;
            SqlNetTiersProvider sqlNetTiersProvider = null;

            try
            {
                tm = HandleTransactionAndProviderSetup(tm, out _currentTransactionCreated, out sqlNetTiersProvider);
                // The entity references are kept in a separate list, so the sync service still
                // receives them after the provider delete has run.
                List<EntityBase> _entityCollection = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    _entityCollection.Add(entity);
                }
                // A single provider call removes the whole batch.
                sqlNetTiersProvider.LineaAlbaranCompraInspeccionProvider.Delete(tm, entityCollection);
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // Removals from a batch are reported with one "Delete" call.
                if (syncService != null) syncService.Sync(_entityCollection, "Delete");
                HandleTransactionCommit(tm, _currentTransactionCreated);
            }
            catch (Exception _ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }

            return entityCollection;
        }

        /// <summary>
        /// 	Deletes a <see cref="LineaAlbaranCompraInspeccion"/> instance by its LineaAlbaranCompraInspeccionKey key.
        /// </summary>
        /// <param name="key">The <see cref="LineaAlbaranCompraInspeccionKey"/> instance.</param>
        /// <returns>
        ///		Returns true if operation suceeded, false if failed.
        /// </returns>	
        public bool Delete(LineaAlbaranCompraInspeccionKey key)
        {
            // This overload uses only IdLineaAlbaranCompraInspeccion from the key. A null key
            // throws before any transaction starts.
            return Delete(key.IdLineaAlbaranCompraInspeccion);
        }

        /// <summary>
        /// 	Deletes a <see cref="LineaAlbaranCompraInspeccion"/> instance by its idLineaAlbaranCompraInspeccion key.
        /// </summary>
        /// <param name="_idLineaAlbaranCompraInspeccion">The key value of the <see cref="LineaAlbaranCompraInspeccion"/> instance.</param>
        /// <returns>
        ///		Returns true if operation suceeded, false if failed.
        /// </returns>
        public virtual bool Delete(System.Int64 _idLineaAlbaranCompraInspeccion)
        {
            bool returnValue = false;
            bool _currentTransactionCreated = false;		
            Obvobex.Altrix.Data.TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider sqlNetTiersProvider;
                tm = HandleTransactionAndProviderSetup(tm, out _currentTransactionCreated, out sqlNetTiersProvider);

                // Deletion by id goes through the base core provider and sends no sync
                // notification, unlike the entity overloads.
                returnValue = ((Obvobex.Altrix.Data.Bases.LineaAlbaranCompraInspeccionProviderBaseCore) sqlNetTiersProvider.LineaAlbaranCompraInspeccionProvider).Delete(tm, _idLineaAlbaranCompraInspeccion);
				
                // Committed only if this call created the transaction.
                HandleTransactionCommit(tm, _currentTransactionCreated);
                			
            }
            catch (Exception _ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }
        #endregion Delete Methods

        #region DeepLoad

        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        /// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        /// <param name="_idLineaAlbaranCompraInspeccion">key value</param>
        /// <returns>An entity.</returns>
        public virtual LineaAlbaranCompraInspeccion DeepLoadByIdLineaAlbaranCompraInspeccion(System.Int64 _idLineaAlbaranCompraInspeccion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            // This reads whether the current connection scope already holds a transaction.
            bool _HasTransaction = ConnectionScope.Current.HasTransaction;
			
            // The load runs in its own service call. The deep load below then sets up a separate
            // transaction handling.
            LineaAlbaranCompraInspeccion entity = GetByIdLineaAlbaranCompraInspeccion(_idLineaAlbaranCompraInspeccion);
            // When no record matches the id, null is returned and no deep load is attempted.
            if(entity != null)
                DeepLoad(entity, deep, deepLoadType, childTypes);

            return entity;
        }

        /// <summary>
        /// Deep Load entire object graph with Full Access to all related objects.
        /// </summary>
        /// <param name="entity">LineaAlbaranCompraInspeccion object.</param>
        public virtual void DeepLoad(LineaAlbaranCompraInspeccion entity)
        {
            // This is the default shallow form: deep is false, children are included, and the type
            // filter is empty.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Load deep into object graph with Full Access to all related objects.
        /// </summary>
        /// <param name="entity">LineaAlbaranCompraInspeccion object.</param>
        /// <param name="deep">Deep mode to load graph. 
        ///		If deep equals true, use EXCLUDE mode for Collectional properties.
        ///		If deep equals false, use INCLUDE mode for Collectional Properties.</param>
        public virtual void DeepLoad(LineaAlbaranCompraInspeccion entity, bool deep)
        {
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        #region DeepLoad By Type

        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        /// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        /// <param name="entity">LineaAlbaranCompraInspeccion object.</param>
        /// <param name="deep">Deep mode to load graph. 
		///		If deep equals true, use EXCLUDE mode for Collectional properties.
		///		If deep equals false, use INCLUDE mode for Collectional Properties.
		///	</param>
        /// <param name="deepLoadType">
		///		DeepLoad Type for including or excluding specified child types specified in object array.
		///		If deep equals true, use EXCLUDE mode for Collectional properties.
		///		If deep equals false, use INCLUDE mode for Collectional Properties.
		/// </param>
		/// <param name="childTypes">LineaAlbaranCompraInspeccion Property Types Array to Include or Exclude from Load</param>
        public virtual void DeepLoad(LineaAlbaranCompraInspeccion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {			
            Obvobex.Altrix.Data.TransactionManager tm = null;
            SqlNetTiersProvider sqlNetTiersProvider = null;

            try
            {
                tm = HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
                // Reads set up a transaction but never commit it. Only a failure triggers a
                // rollback.
                sqlNetTiersProvider.LineaAlbaranCompraInspeccionProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception _ex)
            {
                // When the exception is swallowed, the entity is left partly loaded or not loaded,
                // and the caller is not told.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }	
        }
        
        #endregion

        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> collection with criteria based of the child 
        /// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        /// <param name="entityCollection">LineaAlbaranCompraInspeccion collection.</param>
        public virtual void DeepLoad(TList<LineaAlbaranCompraInspeccion> entityCollection)
        {
            // The defaults match the single-entity DeepLoad: shallow, include children, no type
            // filter.
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> collection with criteria based of the child 
        /// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        /// <param name="entityCollection">LineaAlbaranCompraInspeccion collection.</param>
        /// <param name="deep">Deep mode to load graph. 
        ///		If deep equals true, use EXCLUDE mode for Collectional properties.
        ///		If deep equals false, use INCLUDE mode for Collectional Properties.
        ///	</param>
        public virtual void DeepLoad(TList<LineaAlbaranCompraInspeccion> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        #region DeepLoad By Type

        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        /// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        /// <param name="entityCollection">LineaAlbaranCompraInspeccion collection.</param>
        /// <param name="deep">Deep mode to load graph. 
		///		If deep equals true, use EXCLUDE mode for Collectional properties.
		///		If deep equals false, use INCLUDE mode for Collectional Properties.
		///	</param>
        /// <param name="deepLoadType">
		///		DeepLoad Type for including or excluding specified child types specified in object array.
		///		If deep equals true, use EXCLUDE mode for Collectional properties.
		///		If deep equals false, use INCLUDE mode for Collectional Properties.
		/// </param>
		/// <param name="childTypes">LineaAlbaranCompraInspeccion Property Types Array to Include or Exclude from Load</param>
        public override void DeepLoad(TList<LineaAlbaranCompraInspeccion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {			
            Obvobex.Altrix.Data.TransactionManager tm = null;
            SqlNetTiersProvider sqlNetTiersProvider = null;

            try
            {
                tm = HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
                // Same pattern as the single-entity load, applied to the whole collection in one
                // provider call.
                sqlNetTiersProvider.LineaAlbaranCompraInspeccionProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception _ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }	
        }
        
        #endregion
        #endregion
		
        #region DeepSave

        /// <summary>
        /// Deep Save the entire object graph of the LineaAlbaranCompraInspeccion object with criteria based of a DeepSaveType
        /// </summary>
        /// <param name="entity">LineaAlbaranCompraInspeccion instance</param>
        public override bool DeepSave(LineaAlbaranCompraInspeccion entity)
        {
            // The default deep save includes children with no type filter.
            return DeepSave( entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Save the entire object graph of the LineaAlbaranCompraInspeccion object with criteria based of a DeepSaveType	
        /// </summary>
        /// <param name="entity">LineaAlbaranCompraInspeccion instance</param>
        /// <param name="deepSaveType">Enumeration that specifies a collection type to SAVE on the current object graph.</param>
        /// <param name="childTypes">Optional Property Array of Types that can limit deep saves to specific target property Types in the object graph.</param>
        public override bool DeepSave(LineaAlbaranCompraInspeccion entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            bool returnValue = false;
            bool _currentTransactionCreated = false;			
            Obvobex.Altrix.Data.TransactionManager tm = null;
            SqlNetTiersProvider sqlNetTiersProvider = null;

            try
            {
                tm = HandleTransactionAndProviderSetup(tm, out _currentTransactionCreated, out sqlNetTiersProvider);
                // Deep saves send no sync notification for the root or for any child that is
                // written.
                returnValue = sqlNetTiersProvider.LineaAlbaranCompraInspeccionProvider.DeepSave(tm, entity, deepSaveType, childTypes);

                // The whole object graph commits together, and only when this call opened the
                // transaction.
                HandleTransactionCommit(tm, _currentTransactionCreated);
            }
            catch (Exception _ex)
            {
                // Any failure in the graph rolls back all of it. A swallowed exception returns
                // false.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }
            
            return returnValue;
        }
        
        /// <summary>
        /// Deep Saves the <see cref="IEntity"/> collection with criteria based off a DeepSaveType
        /// </summary>
        /// <param name="entityCollection">LineaAlbaranCompraInspeccion collection.</param>
        public virtual bool DeepSave(TList<LineaAlbaranCompraInspeccion> entityCollection)
        {
            // The default deep save includes children with no type filter.
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Saves the <see cref="IEntity"/> collection with criteria based off a DeepSaveType
        /// </summary>
        /// <param name="entityCollection">LineaAlbaranCompraInspeccion collection.</param>
        /// <param name="deepSaveType">DeepSave Enumeration to specific type of save operation.</param>
        /// <param name="childTypes">Property Array of Types that can limit deep saves to specific target property Types in the object graph.</param>
        public override bool DeepSave(TList<LineaAlbaranCompraInspeccion> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            bool returnValue = false;			
            bool _currentTransactionCreated = false;
            Obvobex.Altrix.Data.TransactionManager tm = null;            
            SqlNetTiersProvider sqlNetTiersProvider = null;

            try
            {	
                tm = HandleTransactionAndProviderSetup(tm, out _currentTransactionCreated, out sqlNetTiersProvider);
                // One provider call saves every graph in the collection under a single
                // transaction.
                returnValue = sqlNetTiersProvider.LineaAlbaranCompraInspeccionProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(tm, _currentTransactionCreated);
            }
            catch (Exception _ex)
            {
                // A swallowed exception makes the method return false, and none of the
                // collection's graphs are committed by this call.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }
            
            return returnValue;
        }
        #endregion
    } // end class
} // end namespace
