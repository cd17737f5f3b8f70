using System;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Service base implementation for ParametroProduccion, represents the Service Class for the ParametroProduccion domain object.  This class provides methods for working with ParametroProduccion objects such as 
	/// retrieving them, inserting, updating, deleting and working with collections of ParametroProduccion objects.
	/// </summary>
	[System.ComponentModel.DataObject]	
	[CLSCompliant(true)]
	public class ParametroProduccionServiceBase : ServiceBase<ParametroProduccion, ParametroProduccionKey>, IEntityServiceModel
	{
		// Constructor
		public ParametroProduccionServiceBase()
		{
		}


		public static ParametroProduccion CreateParametroProduccion(int _idParametroProduccion, string _parametro, string _descripcionParametro, int _idSysAxType, System.Nullable<int> _idTipoParametro, bool _idSysInternal, string _valorMaximo, string _valorMinimo)
		{
		    // Sets only the fields given as arguments. Nothing is saved until Insert or Save is
		    // called.
		    ParametroProduccion Entity = new ParametroProduccion();
            Entity.IdParametroProduccion = _idParametroProduccion;
            Entity.Parametro = _parametro;
            Entity.DescripcionParametro = _descripcionParametro;
            Entity.IdSysAxType = _idSysAxType;
            Entity.IdTipoParametro = _idTipoParametro;
            Entity.IdSysInternal = _idSysInternal;
            Entity.ValorMaximo = _valorMaximo;
            Entity.ValorMinimo = _valorMinimo;
			return Entity;
		}

		#region Helper Functions
		
		/// <summary>
		/// Gets the ParametroProduccion object using the ParametroProduccionKey key values.
		/// </summary>
		/// <param name="key">The \<see cref="ParametroProduccionKey"/> key which specifies the how to retrieve the <see cref="ParametroProduccion"/> Object</param>
		/// <returns>
		/// A <see cref="ParametroProduccion"/> instance.
		/// </returns>
		public override ParametroProduccion Get(ParametroProduccionKey key)
		{
			// Only the IdParametroProduccion part of the key is used for the lookup.
			return GetByIdParametroProduccion(key.IdParametroProduccion);
		}		
		#endregion
		
		#region Custom Methods
        /// <summary>
        /// Gets a collection of ParametroProduccion objects from the datasource by IdSysAxType index.
        /// If no records are found, an empty collection is returned.
        /// </summary>
        public virtual TList<ParametroProduccion> GetByIdSysAxType(int _idSysAxType)
        {
            TList<ParametroProduccion> Result = null;
            TransactionManager tm = null;
	        SqlNetTiersProvider pr = null;
            try
            {
                // Read-only calls use the setup overload without isTxSupported and never commit.
                // On failure they still roll back whatever transaction tm refers to.
                tm = HandleTransactionAndProviderSetup(tm, out pr);
                // The provider result is wrapped in a new TList, so the caller gets its own list
                // instead of the provider's instance. GetByIdTipoParametro below returns the
                // provider's list directly.
                Result = new TList<ParametroProduccion>(pr.ParametroProduccionProvider.GetByIdSysAxType(tm, _idSysAxType));			
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                // If the exception policy swallows the error, Result stays null, so callers can
                // get null instead of an empty collection.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return Result;
        }

        /// <summary>
        /// Gets a ParametroProduccion object from the datasource by its IdParametroProduccion primary key.
        /// </summary>
        public virtual ParametroProduccion GetByIdParametroProduccion(int _idParametroProduccion)
        {
            ParametroProduccion Result = null;
            TransactionManager tm = null;
	        SqlNetTiersProvider pr = null;
            try
            {
                tm = HandleTransactionAndProviderSetup(tm, out pr);
                // Returns null when no row has this key.
                Result = pr.ParametroProduccionProvider.GetByIdParametroProduccion(tm, _idParametroProduccion);			
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return Result;
        }

        /// <summary>
        /// Gets a collection of ParametroProduccion objects from the datasource by IdTipoParametro index.
        /// If no records are found, an empty collection is returned.
        /// </summary>
        public virtual TList<ParametroProduccion> GetByIdTipoParametro(System.Nullable<int> _idTipoParametro)
        {
            TList<ParametroProduccion> Result = null;
            TransactionManager tm = null;
	        SqlNetTiersProvider pr = null;
            try
            {
                tm = HandleTransactionAndProviderSetup(tm, out pr);
                // A null _idTipoParametro is passed to the provider as it stands.
                Result = pr.ParametroProduccionProvider.GetByIdTipoParametro(tm, _idTipoParametro);			
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return Result;
        }
		#endregion

		#region IEntityServiceModel Members

		/// <summary>
		/// Gets all of the instances at once.
		/// </summary>
		/// <returns></returns>
		public System.Collections.IList Get()
		{
		    return GetAll();
		}

		/// <summary>
		/// Creates new instance of the domain entity.
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// Creation goes through AppService instead of a plain new, so the application's
			// factory can do its own setup on the instance.
			return AppService.Create<ParametroProduccion>();
		}

		/// <summary>
		/// Saves the changes of an entity.
		/// </summary>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a ParametroProduccion.
			Save((ParametroProduccion) entity);
		}

		/// <summary>
		/// Deletes the entity instance.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			// The cast throws InvalidCastException for any other type, and the call goes to the
			// single-entity delete, which does call sync.
			return Delete((ParametroProduccion) entity);
		}

		/// <summary>
		/// Cancels the specified entity.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			// Cancelling is left to AppService. This service keeps no state for the entity.
			AppService.CancelInstance(entity);
		}

        /// <summary>
        /// Gets the instance by a primary key.
        /// </summary>
        /// <param name="key">The primary key.</param>
        /// <returns></returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key yields null instead of a lookup.
            if (key == null)
            {
                return null;
            }
            if (key is int)
            {
		        return GetByIdParametroProduccion((int) key);
            }
            else if (int.TryParse(key.ToString(), out int _keyId))
            {
		        return GetByIdParametroProduccion(_keyId);
            }
            return null;
        }

	    /// <summary>
	    /// Searches from datasource with the specified SQL condition.
	    /// </summary>
	    /// <param name="whereClause">The SQL 'where' clause.</param>
	    /// <param name="orderBy">The SQL 'order by' clause.</param>
	    /// <returns></returns>
	    public System.Collections.IList Search(string whereClause, string orderBy)
	    {
	        // The where clause is passed through as the filter expression as it stands, with no
	        // bound parameters, so callers must supply a complete, valid SQL condition.
	        SqlFilterParameterCollection sqlParameters = new SqlFilterParameterCollection();
            sqlParameters.FilterExpression = whereClause;
	        // orderBy may be null, in which case the provider's default ordering applies.
	        return Find(sqlParameters, orderBy);
	    }

	    /// <summary>
	    /// Gets the type of the entity.
	    /// </summary>
	    /// <returns></returns>
	    public Type GetEntityType()
	    {
	        return typeof (ParametroProduccion);
	    }

		#endregion
		
		#region Strongly Typed Methods
		
		/// <summary>
		/// Gets all ParametroProduccion objects.
		/// </summary>
		/// <returns>Returns a typed collection of ParametroProduccion objects.</returns>
		public override TList<ParametroProduccion> GetAll()
		{
			TList<ParametroProduccion> Result = null;
			TransactionManager tm = null;
	        SqlNetTiersProvider pr = null;
	        try
            {
                tm = HandleTransactionAndProviderSetup(tm, out pr);
                Result = pr.ParametroProduccionProvider.GetAll(tm);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return Result;
		}

		/// <summary>
		/// Gets all ParametroProduccion objects using a where clause.
		/// </summary>
		/// <returns>Returns a typed collection of ParametroProduccion objects.</returns>
		public virtual TList<ParametroProduccion> Find(string whereClause)
		{ 
            // The cast holds only while Find(parameters, orderBy) returns a TList. If the
            // exception policy swallows a failure, the result is null, and the cast of null is
            // also null.
            return (TList<ParametroProduccion>) Search(whereClause, null);
		}
		
		/// <summary>
		/// Gets all ParametroProduccion objects using a where clause and order by clause.
		/// </summary>
		/// <returns>Returns a typed collection of ParametroProduccion objects.</returns>
		public virtual TList<ParametroProduccion> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Gets all ParametroProduccion objects using a where clause and order by clause.
		/// </summary>
		/// <returns>Returns a typed collection of ParametroProduccion objects.</returns>
		public virtual TList<ParametroProduccion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<ParametroProduccion> Result = null;
	        SqlNetTiersProvider pr = null;
	        try
            {
                tm = HandleTransactionAndProviderSetup(tm, out pr);
                Result = pr.ParametroProduccionProvider.Find(tm, parameters, orderBy);			
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return Result;
		}
		
		/// <summary>
		/// Inserts a ParametroProduccion object.
		/// </summary>
        public override bool Insert(ParametroProduccion entity)
		{
			bool result = false;
			bool isTxSupported = false;
			TransactionManager tm = null;
            try
            {
	            SqlNetTiersProvider pr;
                tm = HandleTransactionAndProviderSetup(tm, out isTxSupported, out pr);
                result = pr.ParametroProduccionProvider.Insert(tm, entity);
				// Sync runs inside the open transaction and before the commit, so a throwing sync
				// service rolls back the insert. When no ISyncService is registered, the
				// null-conditional call skips sync and the insert still commits.
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Insert");
                // Commit comes last, after both the provider call and sync have succeeded.
                // isTxSupported comes from the setup call and is passed through so the commit
                // helper can tell whether this method owns a transaction.
                HandleTransactionCommit(tm, isTxSupported);
            }
            catch (Exception ex)
            {
                // Every failure path rolls back first and then asks the exception policy whether
                // to rethrow. When the policy swallows the exception, the method returns its
                // default result (false here) instead of throwing.
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return result; 
		}
		
		/// <summary>
		/// Inserts a ParametroProduccion collection.
		/// </summary>
        public virtual TList<ParametroProduccion> Insert(TList<ParametroProduccion> entityCollection)
		{
			bool isTxSupported = false;
			TransactionManager tm = null;
	        List<EntityBase> entities = null;
	        SqlNetTiersProvider pr = null;
	        try
            {
	            tm = HandleTransactionAndProviderSetup(tm, out isTxSupported, out pr);
                // The entities are copied into a List<EntityBase> before the provider call because
                // the sync service takes that base-typed list, not the typed TList. Building it
                // first means sync sees every item that was passed in.
                entities = new List<EntityBase>();
                foreach (var entityItem in entityCollection)
                {
                    entities.Add(entityItem);
                }                
                // The provider's return value is ignored. The caller gets back the same collection
                // instance it passed in.
                pr.ParametroProduccionProvider.Insert(tm, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Insert");
                HandleTransactionCommit(tm, isTxSupported);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entityCollection;
		}

		/// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <param name="entity">The ParametroProduccion object to update.</param>
        public override bool Update(ParametroProduccion entity)
		{
			bool result = false;
			bool isTxSupported = false;
			TransactionManager tm = null;
	        try
            {
	            SqlNetTiersProvider pr;
                tm = HandleTransactionAndProviderSetup(tm, out isTxSupported, out pr);
                result = pr.ParametroProduccionProvider.Update(tm, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Update");
                HandleTransactionCommit(tm, isTxSupported);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return result; 
		}
		
		/// <summary>
		/// Updates the specified collection.
		/// </summary>
		/// <param name="entityCollection">The ParametroProduccion collection to update.</param>
        public virtual TList<ParametroProduccion> Update(TList<ParametroProduccion> entityCollection)
		{
			bool isTxSupported = false;
			TransactionManager tm = null;
	        List<EntityBase> entities = null;
	        SqlNetTiersProvider pr = null;
	        try
            {
                tm = HandleTransactionAndProviderSetup(tm, out isTxSupported, out pr);
                entities = new List<EntityBase>();
                foreach (var entityItem in entityCollection)
                {
                    entities.Add(entityItem);
                }                
		        pr.ParametroProduccionProvider.Update(tm, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Update");
                HandleTransactionCommit(tm, isTxSupported);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entityCollection;
		}

		/// <summary>
		/// Saves the underlying ParametroProduccion collection that have been added, removed, or modified.
		/// </summary>
		/// <param name="entity">The ParametroProduccion object to Save.</param>
        public override ParametroProduccion Save(ParametroProduccion entity)
		{
			bool isTxSupported = false;
			TransactionManager tm = null;
	        try
            {
	            SqlNetTiersProvider pr;
                tm = HandleTransactionAndProviderSetup(tm, out isTxSupported, out pr);
				// Save may insert, update or delete depending on the entity's state, but sync is
				// always told "Update" here, whatever the state was.
				pr.ParametroProduccionProvider.Save(tm, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Update");
                HandleTransactionCommit(tm, isTxSupported);
			}
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entity;
		}
		
		/// <summary>
		/// Saves the underlying ParametroProduccion collection that have been added, removed, or modified.
		/// </summary>
		/// <param name="entityCollection">The ParametroProduccion collection saved.</param>
		public virtual TList<ParametroProduccion> Save(TList<ParametroProduccion> entityCollection)
		{
			bool isTxSupported = false;
			TransactionManager tm = null;
	        List<EntityBase> entities = null;
	        SqlNetTiersProvider pr = null;
	        try
            {
	            tm = HandleTransactionAndProviderSetup(tm, out isTxSupported, out pr);
                entities = new List<EntityBase>();
                foreach (var entityItem in entityCollection)
                {
                    entities.Add(entityItem);
                }
				// The collection save works like the single save: the provider decides per item
				// what to do, and sync gets one "Update" notification for the whole copied list.
				pr.ParametroProduccionProvider.Save(tm, entityCollection);

				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Update");
                HandleTransactionCommit(tm, isTxSupported);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entityCollection;
		}
		
		/// <summary>
		/// Deletes the specified ParametroProduccion object.
		/// </summary>
		/// <param name="entity">The ParametroProduccion object to delete.</param>
        public override bool Delete(ParametroProduccion entity)
		{
			bool result = false;
			bool isTxSupported = false;
			TransactionManager tm = null;
	        try
            {
	            SqlNetTiersProvider pr;
                tm = HandleTransactionAndProviderSetup(tm, out isTxSupported, out pr);
                result = pr.ParametroProduccionProvider.Delete(tm, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Delete");
                HandleTransactionCommit(tm, isTxSupported);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return result; 
		}

		/// <summary>
		/// Deletes a ParametroProduccion collection.
		/// </summary>
        public virtual TList<ParametroProduccion> Delete(TList<ParametroProduccion> entityCollection)
		{
			bool isTxSupported = false;
			TransactionManager tm = null;
	        List<EntityBase> entities = null;
	        SqlNetTiersProvider pr;
	        try
            {
	            tm = HandleTransactionAndProviderSetup(tm, out isTxSupported, out pr);
                entities = new List<EntityBase>();
                foreach (var entityItem in entityCollection)
                {
                    entities.Add(entityItem);
                }                
                pr.ParametroProduccionProvider.Delete(tm, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Delete");
                HandleTransactionCommit(tm, isTxSupported);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entityCollection;
		}
		
    	/// <summary> 
		/// 	Deletes a ParametroProduccion object.
        /// </summary>
        /// <param name="key">ParametroProduccion key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(ParametroProduccionKey key)
		{			
            // Forwards to the int overload, so deleting by key also skips the sync service.
            return Delete(key.IdParametroProduccion);
		}


		/// <summary>
		/// Deletes a ParametroProduccion object.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(int _idParametroProduccion)
		{
			bool result = false;
			bool isTxSupported = false;
			TransactionManager tm = null;
	        try
            {
	            SqlNetTiersProvider pr;
                tm = HandleTransactionAndProviderSetup(tm, out isTxSupported, out pr);
                // Deleting by id calls only the provider. It never calls the sync service, unlike
                // Delete(entity) and Delete(collection).
                result = pr.ParametroProduccionProvider.Delete(tm, _idParametroProduccion);
                HandleTransactionCommit(tm, isTxSupported);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return result; 
		}

		#endregion Strongly Typed Methods


		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="ParametroProduccion"/> object and all of its first level child properties.
		/// </summary>
        public virtual TList<ParametroProduccion> DeepLoadByIdTipoParametro(System.Nullable<int> _idTipoParametro, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool useTx = ConnectionScope.Current.HasTransaction;
			
			// The entity reference comes from a separate read call with its own transaction setup.
			// DeepLoad then sets up again for the child load, so the two reads are not bundled
			// into one transaction by this method.
			TList<ParametroProduccion> entity = GetByIdTipoParametro(_idTipoParametro);
			// Returns null without deep loading if the read failed and the policy swallowed the
			// error.
			if ((null == entity)) return entity;

			DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		/// <summary>
		/// Deep Loads the <see cref="ParametroProduccion"/> object and all of its first level child properties.
		/// </summary>
        public virtual ParametroProduccion DeepLoadByIdParametroProduccion(int _idParametroProduccion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool useTx = ConnectionScope.Current.HasTransaction;
			
			ParametroProduccion entity = GetByIdParametroProduccion(_idParametroProduccion);
			// Returns null when no row matches the id, or when a swallowed failure left the read
			// empty.
			if ((null == entity)) return entity;

			DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}


		/// <summary>
		/// Deep Loads the <see cref="ParametroProduccion object"/> and all of its child properties.
		/// </summary>
		public virtual void DeepLoad(ParametroProduccion entity)
		{
			// The short overloads pass deep = false, DeepLoadType.IncludeChildren and no child types, and
			// leave the rest to the provider's handling of those values.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///	<summary>
		/// Deep Loads the <see cref="ParametroProduccion object"/> and all of its first level child properties.
		/// </summary>
		public virtual void DeepLoad(ParametroProduccion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ParametroProduccion object"/> and all of its child properties.
		/// </summary>
		public virtual void DeepLoad(ParametroProduccion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
	        SqlNetTiersProvider pr = null;
	        try
            {
                tm = HandleTransactionAndProviderSetup(tm, out pr);
				// Nothing is returned. Child properties are filled on the passed entity itself.
				pr.ParametroProduccionProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);				
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
		}

		/// <summary>
		/// Deep Loads the<see cref="ParametroProduccion"/> object and all of its first level child properties.
		/// </summary>
        public virtual void DeepLoad(TList<ParametroProduccion> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///	<summary>
		/// Deep Loads the<see cref="ParametroProduccion"/> object and all of its first level child properties.
		/// </summary>
		public virtual void DeepLoad(TList<ParametroProduccion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ParametroProduccion"/> object and all of its child properties.
		/// </summary>
		public override void DeepLoad(TList<ParametroProduccion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes) 
		{
			TransactionManager tm = null;
	        SqlNetTiersProvider pr = null;
			try
            {
                tm = HandleTransactionAndProviderSetup(tm, out pr);
				// The collection is filled in place. A swallowed failure can leave the items
				// loaded only in part.
				pr.ParametroProduccionProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save
		/// </summary>
        public override bool DeepSave(ParametroProduccion entity)
		{
			// The single-argument overload passes DeepSaveType.IncludeChildren with no child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save
		/// </summary>
        public override bool DeepSave(ParametroProduccion entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isTxSupported = false;
			TransactionManager tm = null;
            try
            {
	            SqlNetTiersProvider pr;
                tm = HandleTransactionAndProviderSetup(tm, out isTxSupported, out pr);
                // Deep saves never call the sync service, so changes to the entity or its children
                // made here are not pushed through sync.
                result = pr.ParametroProduccionProvider.DeepSave(tm, entity, deepSaveType, childTypes);
                HandleTransactionCommit(tm, isTxSupported);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return result;
		}

		/// <summary>
		/// Deep Save
		/// </summary>
        public virtual bool DeepSave(TList<ParametroProduccion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save Collection
		/// </summary>
		/// <param name="entityCollection">The ParametroProduccion collection to Save using deep save technique.</param>
        public override bool DeepSave(TList<ParametroProduccion> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isTxSupported = false;
			TransactionManager tm = null;
            try
            {
	            SqlNetTiersProvider pr;
                tm = HandleTransactionAndProviderSetup(tm, out isTxSupported, out pr);
                // As with the single deep save, no sync call is made, and the commit happens only
                // after the provider returns.
                result = pr.ParametroProduccionProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(tm, isTxSupported);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return result;
		}		
		#endregion
	}
}
