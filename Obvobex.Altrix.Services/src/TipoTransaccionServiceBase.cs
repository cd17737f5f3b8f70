#region Using Directives
using System;
using System.Collections;
using System.Data;

using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;

using Obvobex.Altrix.Core;

using Obvobex.Altrix.Core.Services;

using Obvobex.Altrix.Data.Bases;


using Obvobex.Altrix.Data;



using Obvobex.Altrix.Core.Collections;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Base class for TipoTransaccionService
	///	</summary>
	[CLSCompliant(true)]
	[DataObjectAttribute()]
	public class TipoTransaccionServiceBase : ServiceBase<Obvobex.Altrix.Model.TipoTransaccion , Obvobex.Altrix.Model.TipoTransaccionKey>, IEntityServiceModel
	{		
	
		#region Service Method Utilities
	
	    /// <summary>
		///    Create TipoTransaccion object. 
		/// </summary>
		public static Obvobex.Altrix.Model.TipoTransaccion CreateTipoTransaccion(
			int _idTipoTransaccion,
			string _tipoTransaccion,
			Nullable<int> _tipoFactura) 
		{
			// Sets the three fields only; nothing is persisted until Insert or Save is called.
			Obvobex.Altrix.Model.TipoTransaccion entity = new Obvobex.Altrix.Model.TipoTransaccion();
			entity.IdTipoTransaccion = _idTipoTransaccion;
			entity.TipoTransaccion = _tipoTransaccion;
			entity.TipoFactura = _tipoFactura;
			return entity;
		}
		
		#endregion
	
		    
		#region Get By Index Methods
 
		/// <summary>
		///	Gets an entity by primary key(s).
		/// </summary>
		public override Obvobex.Altrix.Model.TipoTransaccion Get(Obvobex.Altrix.Model.TipoTransaccionKey key)
		{
		    // Only the IdTipoTransaccion part of the key is used for the lookup.
		    return GetByIdTipoTransaccion(key.IdTipoTransaccion);
		}

		/// <summary>
		///	access to entity instance by idTipoTransaccion.
		/// </summary>
		public virtual Obvobex.Altrix.Model.TipoTransaccion GetByIdTipoTransaccion(int _idTipoTransaccion)
		{
			Obvobex.Altrix.Model.TipoTransaccion entity = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
            try
            {
			    tm = this.HandleTransactionAndProviderSetup(tm, out provider);

                entity = provider.TipoTransaccionProvider.GetByIdTipoTransaccion(tm, _idTipoTransaccion);
            }
            catch(Exception ex)
            {
                this.HandleTransactionRollback(tm);
                // A read failure rolls back the transaction; if the policy swallows the exception,
                // null is returned, as if nothing was found.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }

			return entity;
		}
		#endregion
		
        #region IEntityService Support Members

        /// <summary>
        /// Allow the service to be wrapped by a data source utilizing the GetAll() method when nor parameters are supported.
        /// </summary>
        public IList Get()
        {
          return GetAll();
        }

        /// <summary>
        /// Used to provide tooling the ability to create instances of header classes that implement IEntity for DomainModel.
        /// </summary>
        /// <returns></returns>
        public virtual object Add()
        {
          return AppService.Create<Obvobex.Altrix.Model.TipoTransaccion>();
        }

        /// <summary>
        /// Used to provide tooling wrapping an add and/or update capability.
        /// </summary>
        /// <param name="entity"></param>
        public void SaveEntity(object entity)
        {
          // The cast throws InvalidCastException for any object that is not a TipoTransaccion.
          Save((Obvobex.Altrix.Model.TipoTransaccion)entity);
        }

        /// <summary>
        /// Used to provide tooling wrapping a delete capability.
        /// </summary>
        /// <param name="entity"></param>
        public bool DeleteEntity(object entity)
        {
          return Delete((Obvobex.Altrix.Model.TipoTransaccion)entity);
        }

        /// <summary>
        /// Used to provide the ability to cancel an add or update operation when being utitlized by tooling.
        /// </summary>
        public virtual void Cancel(object entity)
        {
            // Cancelling is left entirely to AppService; no data store call is made here.
            AppService.CancelInstance(entity);
        }    

        /// <summary>
        /// Used to provide tooling the capability to get an instance of the entity service by it's primary key(s).
        /// </summary>
        public object GetByPrimaryKey(object key)
        {
          // A null key yields null without touching the data store.
          if (key == null) { return null; }

          // An int key is used directly; any other key type goes through its string form, so "42"
          // and 42L both resolve to id 42.
          if (key is int)
          {
              return GetByIdTipoTransaccion((int)key);
          }

          int tempkey0 = 0; 
          // Keys whose text is not a 32-bit integer, such as "abc" or "3000000000", fall through
          // to return null instead of throwing.
          if (Int32.TryParse(key.ToString(), out tempkey0))
          { 
              return GetByIdTipoTransaccion(tempkey0);
          }
          
          return null;
        }

        /// <summary>
        /// Used to provide Utilitarian type predicate searches of a entity service that implements IEntityService.
        /// </summary>
        public IList Search(string whereClause, string orderBy)
    	{
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            // The where clause is passed through as the filter expression as it stands; nothing
            // here checks or parameterises it.
            parameters.FilterExpression = whereClause;		    
		    return Find(parameters, orderBy); 
        }

        /// <summary>
        /// Returns the type of the entity this service is for. 
        /// This is used typically by the tooling utilizing the services for error and feedback to the end user, 
        /// and required in order to wrap an IEntityService with the DataSource component => NetTiersDataSource.
        /// </summary>
        public Type GetEntityType()
        {
          return typeof(Obvobex.Altrix.Model.TipoTransaccion);
        }
        
        #endregion
        
        #region Get By FK Methods

		///<summary>
		/// Gets All TipoTransaccion objects.
		///</summary>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> list = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
            try
            {
			    tm = this.HandleTransactionAndProviderSetup(tm, out provider);

                list = provider.TipoTransaccionProvider.GetAll(tm);
            }
            catch(Exception ex)
            {
                this.HandleTransactionRollback(tm);
                // When the exception is swallowed, the caller receives null instead of an empty
                // list.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }

			return list;
		}

        
		///<summary>
		/// Finds TipoTransaccion objects matching the given filter expression.
		///</summary>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> Find(string whereClause)
		{
		    // The cast assumes Search returns the TList produced by Find; passing null as orderBy
		    // leaves the result order to the provider.
		    return (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion>)((IEntityServiceModel)this).Search(whereClause, null);
		}

		///<summary>
		/// Finds TipoTransaccion objects matching the given filter parameters.
		///</summary>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> Find(IFilterParameterCollection parameters)
		{
		    return Find(parameters, null);
		}
		
		///<summary>
		/// Finds TipoTransaccion objects matching the given filter parameters, in the given order.
		///</summary>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> list = null;
			SqlNetTiersProvider provider = null;

			try
			{
			    tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				
				list = provider.TipoTransaccionProvider.Find(tm, parameters, orderBy);

			}
			catch(Exception ex)
			{
			    this.HandleTransactionRollback(tm);
			    // As with GetAll, a swallowed error yields a null list, not an empty one.
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return list;
		}

		#endregion
		
		#region Insert Methods

		#region Insert
		#region Insert basic 		
		///<summary>
		///	Inserts a Obvobex.Altrix.Model.TipoTransaccion object into the data store.
		///</summary>
		public override bool Insert(Obvobex.Altrix.Model.TipoTransaccion entity)
		{
			bool retVal = false;
            bool _transactionIsLocal = false;
			TransactionManager tm = null;
            try
            {
			    SqlNetTiersProvider provider;
			    tm = this.HandleTransactionAndProviderSetup(tm, out _transactionIsLocal, out provider);
				
				retVal = provider.TipoTransaccionProvider.Insert(tm,entity);
				
			    // Sync is reported before the commit; if the commit then fails, the rollback in
			    // the catch undoes the insert but the sync call has already been made.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
			    // Only a transaction that was opened by this call is committed here; a caller's
			    // outer transaction is left for the caller to commit.
			    this.HandleTransactionCommit(tm, _transactionIsLocal);
			}
			
			
			catch(Exception ex)
			{
			    // Any failure, whether from the provider, the sync service or the commit, rolls
			    // back tm, which may still be null if setup itself failed.
			    this.HandleTransactionRollback(tm);
			    // The exception is rethrown only when the layer policy asks for it; otherwise
			    // retVal stays false and is returned.
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retVal;
		} //End Insert without optimistic concurrency
		#endregion
		
		///<summary>
		///	Inserts multiple Obvobex.Altrix.Model.TipoTransaccion objects into the data store.
		///</summary>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> entityCollection)
		{
            bool _transactionIsLocal = false;
			TransactionManager tm = null;
			  
            try
            {
			    SqlNetTiersProvider provider;
			    tm = this.HandleTransactionAndProviderSetup(tm, out _transactionIsLocal, out provider);
				
				// The items are copied into a list of EntityBase before the provider call, so the
				// sync service receives the same entities that the provider just inserted.
				List<EntityBase> entities = new List<EntityBase>();
				
				foreach(EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				provider.TipoTransaccionProvider.Insert(tm,entityCollection);
				
			    // Sync runs before the commit and inside the try, so an exception from the sync
			    // service rolls back the insert; if no sync service is registered, the call is
			    // skipped.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
			    this.HandleTransactionCommit(tm, _transactionIsLocal);
            }
            catch(Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }

			// The same collection instance is returned, so provider-assigned values such as keys
			// appear on it.
			return entityCollection;
		} //End Insert
		#endregion
		#endregion
		
		#region Update Methods

		#region Update
		#region Update basic 

		///<summary>
		///	Updates an existing Obvobex.Altrix.Model.TipoTransaccion object into the database.
		///</summary>
		public override bool Update(Obvobex.Altrix.Model.TipoTransaccion entity)
		{
			bool retVal = false;
			bool _transactionIsLocal = false;
			TransactionManager tm = null;

			try
			{
			    SqlNetTiersProvider provider;
			    tm = this.HandleTransactionAndProviderSetup(tm, out _transactionIsLocal, out provider);
				
				
				retVal = provider.TipoTransaccionProvider.Update(tm, entity);
				
			    // As with insert, the sync notice is sent before the commit and takes part in the
			    // same try, so a sync failure undoes the update.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
			    this.HandleTransactionCommit(tm, _transactionIsLocal);

			}
			catch(Exception ex)
			{
			    this.HandleTransactionRollback(tm);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
	
			return retVal;
		}
		#endregion
		
		///<summary>
		///	Updates multiple existing Obvobex.Altrix.Model.TipoTransaccion objects in the database with one transaction.
		///</summary>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> entityCollection)
		{
            bool _transactionIsLocal = false;
			TransactionManager tm = null;
            try
            {
			    SqlNetTiersProvider provider;
			    tm = this.HandleTransactionAndProviderSetup(tm, out _transactionIsLocal, out provider);
				
				
				List<EntityBase> entities = new List<EntityBase>();
				
				foreach(EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				provider.TipoTransaccionProvider.Update(tm,entityCollection);
				
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
			    this.HandleTransactionCommit(tm, _transactionIsLocal);
            }
            catch(Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }

			return entityCollection;
		}
		#endregion //End Update
		#endregion
		
		#region Save Methods
        #region Save

		/// <summary>
		///	This method saves the entity into the database using the Insert, 
		///	or Update method depending on the entity primary key.
		/// <remarks> SaveMethod</remarks> 
		/// </summary>
		public override Obvobex.Altrix.Model.TipoTransaccion Save(Obvobex.Altrix.Model.TipoTransaccion entity)
		{
            bool _transactionIsLocal = false;
            TransactionManager tm = null;
            try
            {
			    SqlNetTiersProvider provider;
			    tm = this.HandleTransactionAndProviderSetup(tm, out _transactionIsLocal, out provider);

				provider.TipoTransaccionProvider.Save(tm, entity);
			    // Save always reports "Update" to the sync service, even when the provider
			    // inserted a new row.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(tm, _transactionIsLocal);
			}
			catch(Exception ex)
			{
			    this.HandleTransactionRollback(tm);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The returned entity is the same instance that was passed in, carrying any state the
			// provider set on it.
			return entity;
		}

		/// <summary>
		///	Save an attached or detached collection of Obvobex.Altrix.Model.TipoTransaccion objects
		/// <remarks> SaveMethod</remarks> 
		///	</summary>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> entityCollection)
		{
            bool _transactionIsLocal = false;
			TransactionManager tm = null;

            try
            {
			    SqlNetTiersProvider provider;
			    tm = this.HandleTransactionAndProviderSetup(tm, out _transactionIsLocal, out provider);
				
				List<EntityBase> entities = new List<EntityBase>();
				
				foreach(EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				provider.TipoTransaccionProvider.Save(tm,entityCollection);
				
			    // The collection save reports every item as "Update", whatever action the provider
			    // took for each one.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
			    this.HandleTransactionCommit(tm, _transactionIsLocal);
            }
            catch(Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return entityCollection;
		}
		#endregion // End Save Methods
		#endregion
		
		#region Delete Methods
        #region Delete
		///<summary>
		///	Deletes a Obvobex.Altrix.Model.TipoTransaccion object from the database.
		///</summary>
		public override bool Delete(Obvobex.Altrix.Model.TipoTransaccion entity)
		{
			bool retVal = false;
			bool _transactionIsLocal = false;
			TransactionManager tm = null;

			try
			{
			    SqlNetTiersProvider provider;
			    tm = this.HandleTransactionAndProviderSetup(tm, out _transactionIsLocal, out provider);

				retVal = provider.TipoTransaccionProvider.Delete(tm, entity);
				
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
			    this.HandleTransactionCommit(tm, _transactionIsLocal);
			}
			catch(Exception ex)
			{
			    this.HandleTransactionRollback(tm);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retVal;
		}
		
		
		///<summary>
		///	Deletes a list of Obvobex.Altrix.Model.TipoTransaccion objects from the database.
		///</summary>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> entityCollection)
		{
            bool _transactionIsLocal = false;
			TransactionManager tm = null;
            try
            {
			    SqlNetTiersProvider provider;
			    tm = this.HandleTransactionAndProviderSetup(tm, out _transactionIsLocal, out provider);
				
				List<EntityBase> entities = new List<EntityBase>();
				
				foreach(EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				provider.TipoTransaccionProvider.Delete(tm,entityCollection);
				
			    // The whole list is reported as deleted in one sync call, made before the
			    // transaction commits.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
			    this.HandleTransactionCommit(tm, _transactionIsLocal);
            }
            catch(Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }

			return entityCollection;
		}

		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.TipoTransaccion object from the database.
		/// <remarks> 
		///		This method is generally called by entity tracking service and represents an overidable method for the physical IEntityKey object.
		///	</remarks>
		///</summary>
		public bool Delete(Obvobex.Altrix.Model.TipoTransaccionKey key)
		{
            // This goes through the id overload, so deletes made by key also skip the sync notice.
            return Delete(key.IdTipoTransaccion);
		}

		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.TipoTransaccion object from the database by primary key
		///</summary>
		public virtual bool Delete(
		int _idTipoTransaccion)
		{
			#region Variable Declarations
			bool retVal = false;
			bool _transactionIsLocal = false;
			TransactionManager tm = null;
			#endregion
			try
			{
			    SqlNetTiersProvider provider;
			    tm = this.HandleTransactionAndProviderSetup(tm, out _transactionIsLocal, out provider);

			    // Deleting by id sends nothing to the sync service, unlike the entity overloads of
			    // Delete.
			    retVal = provider.TipoTransaccionProvider.Delete(tm,  _idTipoTransaccion);
			
			    this.HandleTransactionCommit(tm, _transactionIsLocal);
			}
			catch(Exception ex)
			{
			    this.HandleTransactionRollback(tm);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retVal;
		}
		#endregion // End Delete
		#endregion
		
        #region DeepLoad Methods

		#region Generic DeepLoads Helpers
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection names in PropertyCollection.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.TipoTransaccion instance object.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoTransaccion entity)
		{
			// With an empty type filter and IncludeChildren, which child collections get loaded is
			// left to the provider.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>	
		///	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///	property collection names in PropertyCollection.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.TipoTransaccion instance object.</param>
		/// <param name="deep">Boolean. deep=true, deep load the collection objects
		/// for the entity and all of its children. deep=false: deep load the collection objects
		/// for only the entity and not its children.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoTransaccion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		#endregion
		
		#region DeepLoadByIdTipoTransaccion
		/// <summary>
		/// Gets the entity by its primary key and deep loads it.
		/// </summary>
		/// <exception cref="System.Exception">Any exception generated from the call.</exception>
		///	<param name="_idTipoTransaccion">Values for IdTipoTransaccion column.</param>
		///<param name="deep">Boolean. deep=true, deep load the collection objects
		/// for the entity and all of its children. deep=false: deep load the collection objects
		/// for only the entity and not its children.</param>
        ///<param name="deepLoadType">
		///   Enumeration <see cref="DeepLoadType"/>
		///	 deepLoadType == DeepLoadType.IncludeChildren - Includes the Types specified in the filter
		///	 deepLoadType == DeepLoadType.ExcludeChildren - Excludes the Types specified in the filter from the DeepLoad
		/// </param>
		/// <param name="childTypes">Type Array of the child property collections to INCLUDE or EXCLUDE from the DeepLoad</param>
		public virtual Obvobex.Altrix.Model.TipoTransaccion DeepLoadByIdTipoTransaccion(
			int _idTipoTransaccion,
			bool deep,
			DeepLoadType deepLoadType,
			params System.Type[] childTypes)
		{
		    // This value is read but never used afterwards.
		    bool innerTransaction = ConnectionScope.Current.HasTransaction;
			Obvobex.Altrix.Model.TipoTransaccion entity = this.GetByIdTipoTransaccion(_idTipoTransaccion);

			// When no row matches the id, null is returned and no deep load is attempted.
			if (entity == null)
				return null;

			DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion
		
		#region Generic DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object.
		/// One to One, Many to One, One to Many, and Many to Many Properties. 
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.TipoTransaccion</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoTransaccion entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Variable Declarations
			TransactionManager tm = null;
			#endregion
			try
			{
			    SqlNetTiersProvider provider;
			    // Deep loads only read data, so this setup overload is used and no commit follows;
			    // a failure still triggers a rollback.
			    tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				
				provider.TipoTransaccionProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
			    this.HandleTransactionRollback(tm);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IList"/>> object.
		/// One to One, Many to One, One to Many, and Many to Many Properties. 
		/// Using <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.TipoTransaccion collection</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the TipoTransaccion collection with criteria based of the child 
		/// property collection names in PropertyCollection.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.TipoTransaccion collection</param>
		/// <param name="deep">Boolean. deep=true, deep load the collection objects
		/// for the entity and all of its children. deep=false: deep load the collection objects
		/// for only the entity and not its children.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// Deep Loads the TipoTransaccion collection with criteria based of the child 
		/// property collection names in PropertyCollection.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.TipoTransaccion collection.</param>
		/// <param name="deep">Boolean. deep=true, deep load the collection objects
		/// for the entity and all of its children. deep=false: deep load the collection objects
		/// for only the entity and not its children.</param>
        ///<param name="deepLoadType">
		///   Enumeration <see cref="DeepLoadType"/>
		///	 deepLoadType == DeepLoadType.IncludeChildren - Includes the Types specified in the filter
		///	 deepLoadType == DeepLoadType.ExcludeChildren - Excludes the Types specified in the filter from the DeepLoad
		/// </param>
		/// <param name="childTypes">Type Array of the child property collections to INCLUDE or EXCLUDE from the DeepLoad</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Variable Declarations
			TransactionManager tm = null;
			#endregion
			try
			{
			    SqlNetTiersProvider provider;
			    tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				
				provider.TipoTransaccionProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
			    this.HandleTransactionRollback(tm);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		#endregion 

		#region DeepSave Methods

		#region Generic Save
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object.
		/// </summary>
		public override bool DeepSave(Obvobex.Altrix.Model.TipoTransaccion entity)
		{
			// An empty type filter is passed, so the provider decides how far children are saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="IEntity"/> object.</param>
        ///<param name="deepSaveType">
		///   Enumeration <see cref="DeepSaveType"/>
		///	 deepSaveType == DeepSaveType.IncludeChildren - Includes the Types specified in the filter
		///	 deepSaveType == DeepSaveType.ExcludeChildren - Excludes the Types specified in the filter from the DeepSave
		/// </param>
		/// <param name="childTypes">Type Array of the child property collections to INCLUDE or EXCLUDE from the DeepSave</param>
		/// <returns>Returns true if successful; false otherwise.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.TipoTransaccion entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			#region Variable Declarations
			bool retVal = false;
			bool _transactionIsLocal = false;
			TransactionManager tm = null;
			#endregion

			#region Proxy Layer
			try
			{
			
			    SqlNetTiersProvider provider;
			    tm = this.HandleTransactionAndProviderSetup(tm, out _transactionIsLocal, out provider);

				// Deep Save Children
				retVal = provider.TipoTransaccionProvider.DeepSave(tm, entity, deepSaveType, childTypes);
			
			    // The sync service is not notified for deep saves of the entity or of its
			    // children.
			    this.HandleTransactionCommit(tm, _transactionIsLocal);
			}
			catch(Exception ex)
			{
			    this.HandleTransactionRollback(tm);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retVal;
			#endregion
		} // DeepSave		

		/// <summary>
		/// Deep Saves the <see cref="IList"/> object and its children.
		/// </summary>
		/// <param name="entityCollection">A TipoTransaccion collection.</param>
		/// <returns>Returns false if not successful true otherwise.</returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="IList"/> object and its child.
		/// </summary>
		/// <param name="entityCollection">A TipoTransaccion collection.</param>
        ///<param name="deepSaveType">
		///   Enumeration <see cref="DeepSaveType"/>
		///	 deepSaveType == DeepSaveType.IncludeChildren - Includes the Types specified in the filter
		///	 deepSaveType == DeepSaveType.ExcludeChildren - Excludes the Types specified in the filter from the DeepSave
		/// </param>
		/// <param name="childTypes">Type Array of the child property collections to INCLUDE or EXCLUDE from the DeepSave</param>
		public  override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			#region Variable Declarations
			bool retVal = false;
			bool _transactionIsLocal = false;
			TransactionManager tm = null;
			#endregion

			#region Proxy Layer
			try
			{
			    SqlNetTiersProvider provider;
			  
			    tm = this.HandleTransactionAndProviderSetup(tm, out _transactionIsLocal, out provider);

				// Deep Save Children
				retVal = provider.TipoTransaccionProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
			
			    this.HandleTransactionCommit(tm, _transactionIsLocal);
			}
			catch(Exception ex)
			{
			    this.HandleTransactionRollback(tm);
			    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retVal;
			#endregion
		} // DeepSave
		#endregion 

		#endregion
    } // end class
} // end namespace
