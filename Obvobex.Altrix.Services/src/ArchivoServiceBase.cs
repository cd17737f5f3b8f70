using System;
using System.ComponentModel;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base service implementation of the Archivo business entity.
	///	All custom ServiceBase should inherit from this class.
	/// </summary>
    [System.ComponentModel.DataObject]
    [System.CLSCompliant(true)]
	public class ArchivoServiceBase : ServiceBase<Archivo, ArchivoKey>, IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		/// The constructor adds nothing to the base setup; provider and transaction handling come
		/// from ServiceBase through HandleTransactionAndProviderSetup.
		/// </summary>
		public ArchivoServiceBase():base()
		{
		}
		#endregion
		#region override IEntityServiceModel
		/// <summary>
		/// Create a new Archivo instance.
		/// </summary>
		/// <returns>Entity instance</returns>
		public static Archivo CreateArchivo(long _idArchivo, System.String _nombre, byte[] _datos, System.String _uRL, System.String _mIME, System.Nullable<System.DateTime> _fechaCreacion, System.String _idUsuario, System.Boolean _bloqueado)
        {
            // Builds the entity in memory only. Nothing is written to the store and no sync
            // notification is sent until Insert, Save or DeepSave is called with it.
            Archivo entity = new Archivo();
            entity.IdArchivo = _idArchivo;
				entity.Nombre = _nombre;
				entity.Datos = _datos;
				entity.URL = _uRL;
				entity.MIME = _mIME;
				entity.FechaCreacion = _fechaCreacion;
				entity.IdUsuario = _idUsuario;
				entity.Bloqueado = _bloqueado;
            return entity;
        }
        public virtual TList<Archivo> GetByIdUsuario(System.String _idUsuario)
        {
		    // Stays null if the fetch fails and the exception policy swallows the error, so
		    // callers must handle a null list as well as an empty one.
		    TList<Archivo> entityCollection = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider provider;
            try
            {
				// Read methods use the setup overload without the already-started flag and never
				// commit. They only read within whatever transaction or connection the setup hands
				// back.
				_tm = HandleTransactionAndProviderSetup(_tm, out provider);
				// Execute the logic
				entityCollection = new TList<Archivo>(provider.ArchivoProvider.GetByIdUsuario(_tm, _idUsuario));
            }
            catch (Exception exp)
            {
                // Rollback runs before the policy decides whether to rethrow, so the transaction
                // is undone even when the exception is then swallowed.
                HandleTransactionRollback(_tm);
                // The layer exception policy decides between rethrowing and carrying on. When it
                // returns false, execution falls through and the method returns its default value
                // (null or false) instead of failing.
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    // A bare throw keeps the original stack trace.
                    throw;
                }
            }
            
            return entityCollection;
        }
		#endregion
		#region override IEntityServiceModel
		public override Archivo Get(ArchivoKey key)
        {
			// The key is dereferenced without a check, so a null key throws here instead of
			// returning null.
			return GetByIdArchivo(key.IdArchivo);
        }
        #endregion
        #region override IEntityServiceModel
        public virtual Archivo GetByIdArchivo(long _idArchivo)
        {
		    Archivo entity = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider provider;
            try
            {
				// Setup the transaction or connection
				_tm = HandleTransactionAndProviderSetup(_tm, out provider);
                // Execute the logic
				entity = provider.ArchivoProvider.GetByIdArchivo(_tm, _idArchivo);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
            
            return entity;
        }
        #endregion
        
      
        #region override IEntityServiceModel
        public IList Get()
        {
	        // Returns the TList from GetAll as a plain IList for callers of IEntityServiceModel.
	        // It is null if the fetch failed and the error was swallowed.
	        return GetAll();
        }
        
        #endregion
        #region override IEntityServiceModel
        public virtual object Add()
        {
			// Creates the instance through AppService rather than CreateArchivo, so the instance
			// is not built here with field values.
			return AppService.Create<Archivo>();
        }
        #endregion
        #region override IEntityServiceModel
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for any object that is not an Archivo. The save
            // then goes through Save, including its sync notification.
            this.Save((Archivo)entity);
        }
        #endregion
        #region override IEntityServiceModel
	    public bool DeleteEntity(object entity)
        {
			// The cast throws InvalidCastException for any object that is not an Archivo.
			return Delete((Archivo)entity);
        }
        #endregion
        public virtual void Cancel(object entity)
		{
		    // Cancelling is handed wholly to AppService. This service keeps no state of its own
		    // for the instance.
		    AppService.CancelInstance(entity);
		}
        #region override IEntityServiceModel
        public object GetByPrimaryKey(object key)
        {
            // A null key yields null, the same as a key that matches no record.
            if (key == null) return null;
            // Only a boxed Int64 takes this path. A boxed Int32 such as 42 is not Int64 and goes
            // through the text parse below.
            if (key is Int64)
            {
                return GetByIdArchivo((Int64)key);
            }
            Int64 _int64;
            // Any other key is read through its text form. For example, the int 42 or the string
            // "42" both become 42L. Text that is not a whole number in Int64 range, such as "abc"
            // or "9999999999999999999", gives null without querying.
            if (Int64.TryParse (key.ToString(), out _int64))
            {
                return GetByIdArchivo(_int64);
            }
            return null;
        }
        #endregion
        #region override IEntityServiceModel
        public IList Search(string whereClause, string orderBy)
        {
			// The where clause is passed on as the raw filter expression of the collection, with
			// no parameters, so its text must already be valid for the provider.
			SqlFilterParameterCollection tmpCol = new SqlFilterParameterCollection();
			tmpCol.FilterExpression = whereClause;
			return Find(tmpCol, orderBy);
        }
        #endregion
        #region override IEntityServiceModel
        public Type GetEntityType()
        {
			return typeof(Archivo);
        }
        #endregion
		#region Get methods
        #region override IEntityServiceModel		
		public override TList<Archivo> GetAll()
        {
			TList<Archivo> entityCollection = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider provider;
            try
            {
				_tm = HandleTransactionAndProviderSetup(_tm, out provider);
				entityCollection = provider.ArchivoProvider.GetAll(_tm);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
            
            return entityCollection;
        }
        #endregion
		
		#endregion
		#region Find methods
        #region override IEntityServiceModel		
        /// <summary>
        ///	Search the entities records by a SQL-92 WHERE clause
        /// </summary>
        public virtual TList<Archivo> Find(string whereClause) 
        {
		    // Search returns the list from Find as an IList, so the cast back to TList holds. A
		    // null result from a swallowed error casts to null.
		    return (TList<Archivo>)Search(whereClause, null);
        }
        #endregion
		#region override IEntityServiceModel		
        #region Find by IFilterParameterCollection methods	
		
		public virtual TList<Archivo> Find(IFilterParameterCollection parameters)
		{
		    // The cast to string picks the overload that takes an order-by text. A null order
		    // leaves the order to the provider.
		    return Find(parameters, (string)null);
		}
	
		/// <summary>
		///	Search the entities records by a dynamic parameter list using a SqlFilterParameterCollection
		///	with the property name as defined in the Entity class (not the field name as used in the data provider) 
		/// and the value
		/// </summary>
        public virtual TList<Archivo> Find(IFilterParameterCollection parameters, string orderBy)
        {
			TransactionManager _tm = null;
			TList<Archivo> entityCollection = null;
			SqlNetTiersProvider provider;
            try
            {
				_tm = HandleTransactionAndProviderSetup(_tm, out provider);
				// Property names in the parameters are entity property names, as the summary above
				// says. The provider maps them to columns.
				entityCollection = provider.ArchivoProvider.Find(_tm, parameters, orderBy);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
            
            return entityCollection;
        }
        #endregion 
        #endregion
		#endregion
		
		#region Insert methods

		#region override IEntityServiceModel
        public override bool Insert(Archivo entity)
        {
            bool retVal = false;
        
            
            bool _isTransAlreadyStarted;
			TransactionManager _tm = null;
            try
            {
				SqlNetTiersProvider provider;
				// This overload reports whether a transaction was already running, so the commit
				// below only finishes a transaction that this call began. An outer transaction
				// stays open for its owner.
				_tm = HandleTransactionAndProviderSetup(_tm, out _isTransAlreadyStarted, out provider);
            
				retVal = provider.ArchivoProvider.Insert(_tm, entity);
                // The sync service is looked up on every call rather than cached, so a service
                // registered later is still used.
                var syncSrv = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // The sync call runs before the commit and inside the same try block. If Sync
                // throws, the insert is rolled back. Without a registered sync service the insert
                // is kept without any notification.
                syncSrv?.Sync(entity, "Insert");
                // Commit comes last so that the write and the sync notification succeed or fail
                // together.
                HandleTransactionCommit(_tm, _isTransAlreadyStarted);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
            
            // False here can mean either that the provider reported no insert or that an error was
            // swallowed by the exception policy.
            return retVal;
        }
        #endregion
         
        ///<summary>
		///	Update the table with the TList Archivo
		///</summary>
		public virtual TList<Archivo> Insert(TList<Archivo> entityCollection)
        {
			bool _isTransAlreadyStarted;
			TransactionManager _tm = null;
            
            try
            {
            	SqlNetTiersProvider provider;
				_tm = HandleTransactionAndProviderSetup(_tm, out _isTransAlreadyStarted, out provider);
                // The references are copied into a list typed as EntityBase before the provider
                // call, because Sync is given EntityBase rows, not a TList of Archivo.
                List<EntityBase> rows = new List<EntityBase>();
                foreach(EntityBase e in entityCollection)
                {
                    rows.Add(e as EntityBase);
                }
                // The whole collection goes to the provider within one transaction. A failure on
                // any row rolls back every row, and no sync notification is sent.
                provider.ArchivoProvider.Insert(_tm, entityCollection);
                var syncSrv = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // One sync call covers the whole batch, not one call per entity.
                syncSrv?.Sync(rows, "Insert");
                HandleTransactionCommit(_tm, _isTransAlreadyStarted);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
            
            // The same collection instance is returned, whether or not the insert succeeded.
            return entityCollection;
        }
		#endregion

		#region Update Methods

		#region override IEntityServiceModel
        public override bool Update(Archivo entity)
        {
            bool retVal = false;
            bool _isTransAlreadyStarted;
			TransactionManager _tm = null;
            try
            {
				SqlNetTiersProvider provider;
				_tm = HandleTransactionAndProviderSetup(_tm, out _isTransAlreadyStarted, out provider);
            
				// The result of the update is returned as is. The sync notification is still sent
				// when it is false.
				retVal = provider.ArchivoProvider.Update(_tm, entity);
                var syncSrv = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // As with Insert, notifying before the commit ties the update to the sync
                // succeeding.
                syncSrv?.Sync(entity, "Update");
                HandleTransactionCommit(_tm, _isTransAlreadyStarted);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
            
            return retVal;
        }
        #endregion

		#region override IEntityServiceModel
		public override Archivo Save(Archivo entity)
        {
			bool _isTransAlreadyStarted;
			TransactionManager _tm = null;
            
            try
            {
            	SqlNetTiersProvider provider;
				_tm = HandleTransactionAndProviderSetup(_tm, out _isTransAlreadyStarted, out provider);
                // Save reports to the sync service under "Update", the same label used by Update.
                provider.ArchivoProvider.Save(_tm, entity);
                var syncSrv = AltrixApp.Services.Get<Core.Services.ISyncService>();
                syncSrv?.Sync(entity, "Update");
                HandleTransactionCommit(_tm, _isTransAlreadyStarted);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }

            }
            // The entity passed in is returned, even if the save failed and the error was
            // swallowed.
            return entity;
        }

		#endregion

		/// <summary>
		///	Update the table with the TList Archivo
		/// </summary>
		public virtual TList<Archivo> Update(TList<Archivo> entityCollection)
        {
			bool _isTransAlreadyStarted;
			TransactionManager _tm = null;
            
            try
            {
            	SqlNetTiersProvider provider;
				_tm = HandleTransactionAndProviderSetup(_tm, out _isTransAlreadyStarted, out provider);
                // The rows are gathered before the provider call, in collection order, for the
                // single batch sync call below.
                List<EntityBase> rows = new List<EntityBase>();
                foreach(EntityBase e in entityCollection)
                {
                    rows.Add(e as EntityBase);
                }
                provider.ArchivoProvider.Update(_tm, entityCollection);
                var syncSrv = AltrixApp.Services.Get<Core.Services.ISyncService>();
                syncSrv?.Sync(rows, "Update");
                HandleTransactionCommit(_tm, _isTransAlreadyStarted);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }

            }
            return entityCollection;
        }

		/// <summary>
		///	Save the TList Archivo to the table
		/// </summary>
		public virtual TList<Archivo> Save(TList<Archivo> entityCollection)
        {
			bool _isTransAlreadyStarted;
			TransactionManager _tm = null;
            
            try
            {
            	SqlNetTiersProvider provider;
				_tm = HandleTransactionAndProviderSetup(_tm, out _isTransAlreadyStarted, out provider);
                // Every saved row is reported under "Update" in one sync call.
                List<EntityBase> rows = new List<EntityBase>();
                foreach(EntityBase e in entityCollection)
                {
                    rows.Add(e as EntityBase);
                }
                provider.ArchivoProvider.Save(_tm, entityCollection);
                var syncSrv = AltrixApp.Services.Get<Core.Services.ISyncService>();
                syncSrv?.Sync(rows, "Update");
                HandleTransactionCommit(_tm, _isTransAlreadyStarted);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }

            }
            return entityCollection;
        }
		#endregion


		#region Delete Methods

		#region override IEntityServiceModel
		public override bool Delete(Archivo entity)
        {
            bool retVal = false;
            bool _isTransAlreadyStarted;
			TransactionManager _tm = null;
            try
            {
				SqlNetTiersProvider provider;
				_tm = HandleTransactionAndProviderSetup(_tm, out _isTransAlreadyStarted, out provider);
			
				// The sync service is told of the delete inside the same transaction, so a failing
				// Sync keeps the record.
				retVal = provider.ArchivoProvider.Delete(_tm, entity);
                var syncSrv = AltrixApp.Services.Get<Core.Services.ISyncService>();
                syncSrv?.Sync(entity, "Delete");
                HandleTransactionCommit(_tm, _isTransAlreadyStarted);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
            
            return retVal;
        }
		#endregion
		/// <summary>
		///	Deletes a list of Archivo objects
		/// </summary>
		public virtual TList<Archivo> Delete(TList<Archivo> entityCollection)
        {
            bool _isTransAlreadyStarted;
			TransactionManager _tm = null;
            try
            {
            	SqlNetTiersProvider provider;
				_tm = HandleTransactionAndProviderSetup(_tm, out _isTransAlreadyStarted, out provider);
                // The references are kept for Sync because the provider delete may change the
                // collection's contents.
                List<EntityBase> rows = new List<EntityBase>();
                foreach(EntityBase e in entityCollection)
                {
                    rows.Add(e as EntityBase);
                }
                provider.ArchivoProvider.Delete(_tm, entityCollection);
                var syncSrv = AltrixApp.Services.Get<Core.Services.ISyncService>();
                syncSrv?.Sync(rows, "Delete");
                HandleTransactionCommit(_tm, _isTransAlreadyStarted);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
            
            return entityCollection;
        }
        #endregion
        #region override IEntityServiceModel
		public bool Delete(ArchivoKey key)
		{
			// The key is dereferenced without a check, so a null key throws
			// NullReferenceException.
			return Delete(key.IdArchivo);
		}

		public virtual bool Delete(long _idArchivo)
		{
            bool retVal = false;
            bool _isTransAlreadyStarted;
			TransactionManager _tm = null;
            try
            {
				SqlNetTiersProvider provider;
				_tm = HandleTransactionAndProviderSetup(_tm, out _isTransAlreadyStarted, out provider);
			
				// Deleting by id goes straight to the provider without loading the entity, and
				// this path makes no sync service call.
				retVal = provider.ArchivoProvider.Delete(_tm,_idArchivo);
				
                HandleTransactionCommit(_tm, _isTransAlreadyStarted);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
            
            return retVal;
		}
        #endregion
        
        
        
        
        #region override IEntityServiceModel
        public virtual TList<Archivo> GetByIdNodeFromArchivoNodoActivo(System.Int32 _idNode)
        {
            TList<Archivo> list = null;
		    
			TransactionManager _tm = null;
			SqlNetTiersProvider provider;
            try
            {
				_tm = HandleTransactionAndProviderSetup(_tm, out provider);
				// Returns the records linked to the given node through the node-asset link. The
				// result is null if the error was swallowed.
				list = provider.ArchivoProvider.GetByIdNodeFromArchivoNodoActivo(_tm,_idNode);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
            
            return list;
        }
        #endregion
        #region override IEntityServiceModel
        public virtual TList<Archivo> GetByIdActivoFromArchivosActivos(System.Int32 _idActivo)
        {
            TList<Archivo> list = null;
		    
			TransactionManager _tm = null;
			SqlNetTiersProvider provider;
            try
            {
				_tm = HandleTransactionAndProviderSetup(_tm, out provider);
				// Returns the records linked to the given asset. The result is null if the error
				// was swallowed.
				list = provider.ArchivoProvider.GetByIdActivoFromArchivosActivos(_tm,_idActivo);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
            
            return list;
        }
        #endregion
        #region override IEntityServiceModel

        #region DeepLoad By Primary Key
        /// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="_idArchivo">IdArchivo: The unique identifier of an Archivo</param>
		/// <param name="deep">including multiple levels of children. Set to <see langword="false"/> for just this entity</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Child Types</param>
		/// <returns>An Archivo object.</returns>
		public virtual Archivo DeepLoadByIdArchivo(long _idArchivo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    Archivo entity = null;
		    // Get by Primary Key
		    entity = GetByIdArchivo(_idArchivo);
		    // A missing record skips the deep load, and null is returned.
		    if (entity != null)
			    DeepLoad(entity, deep, deepLoadType, childTypes);

		    return entity;
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only 
		/// N Levels Deep based on the <see cref="DeepLoadType"/>.to the instance of the <see cref="Archivo"/>.
		/// </summary>
		/// <param name="entity"><see cref="Archivo"/> instance</param>
		public virtual void DeepLoad(Archivo entity)
		{
			// With Type.EmptyTypes no child type is named, so which children load is left to the
			// provider's handling of IncludeChildren with an empty list.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only 
		/// N Levels Deep based on the <see cref="DeepLoadType"/>.to the instance of the <see cref="Archivo"/>.
		/// </summary>
		/// <param name="entity"><see cref="Archivo"/> instance</param>
		/// <param name="deep">including multiple levels of children. Set to <see langword="false"/> for just this entity</param>
		public virtual void DeepLoad(Archivo entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="Archivo"/> instance</param>
		/// <param name="deep">including multiple levels of children. Set to <see langword="false"/> for just this entity</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Type of Child Entities to include</param>
		public virtual void DeepLoad(Archivo entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager _tm = null;
			SqlNetTiersProvider provider;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out provider);
                // Deep loads fill the given entity in place. Nothing is committed, since this only
                // reads.
                provider.ArchivoProvider.DeepLoad(_tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
			    HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		#endregion
		
		#region override IEntityServiceModel
		#region DeepLoad Multiple Methods

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;Archivo&gt;"/> object with criteria based of the child 
		/// property collections only 
		/// N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entityCollection">List that contains <c>Archivo</c> instances.</param>
		public virtual void DeepLoad(TList<Archivo> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;Archivo&gt;"/> object with criteria based of the child 
		/// property collections only 
		/// N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entityCollection">List that contains <c>Archivo</c> instances.</param>
		/// <param name="deep">including multiple levels of children. Set to <see langword="false"/> for just these entities</param>
		public virtual void DeepLoad(TList<Archivo> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		#endregion
		
		#region DeepLoad Property Collection

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;Archivo&gt;"/>  object with criteria based of the child 
		/// <see cref="Archivo"/> property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">List that contains <c>Archivo</c> instances.</param>
		/// <param name="deep">Boolean. If set to true, will recursively follow all children of this etity's relations</param>
		/// <param name="deepLoadType">DeepLoadType.IncludeChildren or ExcludeChildren. Whether or not to include or exclude the children in this load.</param>
		/// <param name="childTypes">Type[]. If you use DeepLoadType.IncludeChildren, this is the type of children you wish deep loaded too.</param>
		public override void DeepLoad(TList<Archivo> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager _tm = null;
			SqlNetTiersProvider provider;
		    try
		    {
		        _tm = HandleTransactionAndProviderSetup(_tm, out provider);
				// The whole collection is loaded in one provider call under one connection or
				// transaction.
				provider.ArchivoProvider.DeepLoad(_tm, entityCollection, deep, deepLoadType, childTypes);
		    }
		    catch (Exception exp)
		    {
		        HandleTransactionRollback(_tm);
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
		/// Deep Saves the <see cref="IEntity"/> object and all of its related entities.
		/// </summary>
		/// <param name="entity"><see cref="Archivo"/> instance</param>
		/// <returns>Successfully Saved boolean</returns>
		public override bool DeepSave(Archivo entity)
		{
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object and all of its related entities.
		/// </summary>
		/// <param name="entity"><see cref="Archivo"/> instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type[]. If you use DeepLoadType.IncludeChildren, this is the type of children you wish deep Saved too.</param>
		/// <returns>Successfully Saved boolean</returns>
		public override bool DeepSave(Archivo entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
            bool retVal = false;
            bool _isTransAlreadyStarted;
			TransactionManager _tm = null;
            try
            {
				SqlNetTiersProvider provider;
				_tm = HandleTransactionAndProviderSetup(_tm, out _isTransAlreadyStarted, out provider);
				
				// From here we are inside the scope of the transaction, because we've inherited a started session
				// or we've aquired a Dynamic Disposable Scoped Connection
				retVal = provider.ArchivoProvider.DeepSave(_tm, entity, deepSaveType, childTypes);
				
                // The commit only happens when this call started the transaction. Inside an outer
                // transaction the outer owner commits or rolls back.
                HandleTransactionCommit(_tm, _isTransAlreadyStarted);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
            
            return retVal;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Archivo object with criteria based of the child 
		/// property collections only N Levels Deep based on DeepSaveType.IncludeChildren.
		/// </summary>
		/// <param name="entityCollection">TList&lt;Archivo&gt; instance</param>
		/// <returns>Successfully Saved boolean</returns>
		public virtual bool DeepSave(TList<Archivo> entityCollection)
		{
		    return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Archivo object with criteria based of the child 
		/// property collections only N Levels Deep based on DeepSaveType.
		/// </summary>
		/// <param name="entityCollection">TList&lt;Archivo&gt; instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type[]. If you use DeepLoadType.IncludeChildren, this is the type of children you wish deep Saved too.</param>
		/// <returns>Successfully Saved boolean</returns>
		public override bool DeepSave(TList<Archivo> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
            bool retVal = false;
            bool _isTransAlreadyStarted;
			TransactionManager _tm = null;
            try
            {
				SqlNetTiersProvider provider;
				_tm = HandleTransactionAndProviderSetup(_tm, out _isTransAlreadyStarted, out provider);
				
				// From here we are inside the scope of the transaction, because we've inherited a started session
				// or we've aquired a Dynamic Disposable Scoped Connection
				retVal = provider.ArchivoProvider.DeepSave(_tm, entityCollection, deepSaveType, childTypes);
				
                HandleTransactionCommit(_tm, _isTransAlreadyStarted);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                {
                    throw;
                }
            }
            
            return retVal;
		}
	
		#endregion
    }//End class
} // end namespace
