#region Using Directives
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;


using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;
#endregion

namespace Obvobex.Altrix.Services
{		
	///<summary>
	/// Provides service base class methods that can be used to communicate
	/// with the underlying data source through the exposed data providers.
	/// <remarks>
	/// Transaction support must be enabled on Stored Procedures
	/// for proper Transaction handling and rollback.
    /// For custom services, it is suggested that you inherit from service base
    /// classes instead of directly working with the DataSourceRepository or DataAccessRepository
    /// </remarks>
	///</summary>
	[System.CLSCompliant(true)]
    [System.ComponentModel.DataObject]
	public class GPPesadaEntradaInspeccionServiceBase : ServiceBase<GPPesadaEntradaInspeccion, GPPesadaEntradaInspeccionKey>, IEntityServiceModel
	{
        #region GPPesadaEntradaInspeccionServiceBase specific configurations
        /// <summary>
        /// Creates a transient instance of GPPesadaEntradaInspeccion
        /// </summary>
        public static GPPesadaEntradaInspeccion CreateGPPesadaEntradaInspeccion(long _idSysPesada, System.Nullable<bool> _ausenciaInsectos, System.Nullable<bool> _ausenciaOlores, System.Nullable<bool> _ausenciaSemillas, System.Nullable<bool> _otrasAnomalias, System.String _otrasAnomaliasDescripcion, System.Nullable<bool> _vehiculoLimpio, System.Nullable<bool> _toldoCajaHermetico, System.Nullable<bool> _ausenciaHumedades)
        {
            var newInstance = new GPPesadaEntradaInspeccion();
            newInstance.IdSysPesada = _idSysPesada;
            newInstance.AusenciaInsectos = _ausenciaInsectos;
            newInstance.AusenciaOlores = _ausenciaOlores;
            newInstance.AusenciaSemillas = _ausenciaSemillas;
            newInstance.OtrasAnomalias = _otrasAnomalias;
            newInstance.OtrasAnomaliasDescripcion = _otrasAnomaliasDescripcion;
            newInstance.VehiculoLimpio = _vehiculoLimpio;
            newInstance.ToldoCajaHermetico = _toldoCajaHermetico;
            newInstance.AusenciaHumedades = _ausenciaHumedades;
            return newInstance;
        }
        #endregion GPPesadaEntradaInspeccionServiceBase specific configurations
        
        #region Convenience Methods
     
        /// <summary>
        /// A null key throws a NullReferenceException here, before any transaction handling.
        /// </summary>
        public override GPPesadaEntradaInspeccion Get(GPPesadaEntradaInspeccionKey key)
        {
            return GetByIdSysPesada(key.IdSysPesada);
        }
     	
        
		/// <summary>
		///	Gets the row from the datasource with the given primary key.
		/// </summary>
		/// <returns>Returns a GPPesadaEntradaInspeccion object.</returns>
		public virtual GPPesadaEntradaInspeccion GetByIdSysPesada(long _idSysPesada)
		{
			TransactionManager transactionManager = null;
			GPPesadaEntradaInspeccion retVal = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// Reads use the setup overload without currentTxState and never commit. A failure
				// still goes through rollback, so any ambient transaction is ended.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				retVal = provider.GPPesadaEntradaInspeccionProvider.GetByIdSysPesada(transactionManager,_idSysPesada);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				
				// When the policy returns false, the exception is dropped and the default null is
				// returned.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		
        #endregion
        
        #region Find Methods
	
        #region FindAll
        /// <summary>
        /// 	Gets All rows from the datasource.
        /// </summary>
        public System.Collections.IList Get()
        {
        	return GetAll();
        }
	
	
		///<summary>
		///  Creates and returns a new instance of a Entity.
		///</summary>
        public virtual object Add()
        {
            // The entity is created through AppService, not with new, and it is not persisted.
            return AppService.Create<GPPesadaEntradaInspeccion>();
        }
            
        /// <summary>
        /// 	Saves a GPPesadaEntradaInspeccion record and commits the DataTransaction
        /// </summary>
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException if the object is not a
            // GPPesadaEntradaInspeccion.
            Save((GPPesadaEntradaInspeccion)entity);
        }
        
        
        /// <summary>
        /// 	Deletes a existing GPPesadaEntradaInspeccion object and commits the DataTransaction
        /// </summary>
        public bool DeleteEntity(object entity)
        {
            return Delete((GPPesadaEntradaInspeccion)entity);
        }

        /// <summary>
        /// Default CancelEntity method for Entity .It just clears the Changes in the Entity.       	       
        /// </summary>
        /// <param name="entity"></param>
        public virtual void Cancel(object entity)
        {
            // Clears pending changes on the entity through AppService. The data source is not
            // touched.
            AppService.CancelInstance(entity);
        }
		
        /// <summary>
		///		Returns an GPPesadaEntradaInspeccion object using its primary key.
		/// </summary>
        public object GetByPrimaryKey(object key)
        {
            if (key == null) return null;
            
            // See if the key is the type of the Entity's primary key
            if (key is long)
            {
				return GetByIdSysPesada((long)key);
            }
			// Check to to see if we can convert the id to the primary key type
			long pkey;
			// Boxed ints and other numeric types are not long, so they reach this path. Parsing
			// happens with the current culture's ToString output.
			if(long.TryParse(key.ToString(), out pkey))
			{
				return GetByIdSysPesada(pkey);
			}
            return null;
        }
		#endregion

        /// <summary>
        ///	Gets rows from the datasource based on the specified WHERE clause.
        /// </summary>
        /// <param name="whereClause">SQL WHERE clause</param>
		/// <returns>Returns a typed collection of GPPesadaEntradaInspeccion objects.</returns>
        public System.Collections.IList Search(string whereClause,string orderBy)
        {
            var parms = new SqlFilterParameterCollection();
            parms.FilterExpression = whereClause;
            return this.Find(parms, orderBy);
        }

		public Type GetEntityType()
		{
			return typeof(GPPesadaEntradaInspeccion);
		}
  
		
		#endregion

	#region GetAll

		///<summary>
		///  Gets All GPPesadaEntradaInspeccion objects.
		///</summary>
        public override TList<GPPesadaEntradaInspeccion> GetAll() 
		{ 
            TransactionManager transactionManager = null;
            TList<GPPesadaEntradaInspeccion> tmp = null;

            try
		    {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                tmp = provider.GPPesadaEntradaInspeccionProvider.GetAll(transactionManager);
		    }
            catch (Exception exc)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
			
			// tmp is null when an error is swallowed by the exception policy.
			return tmp as TList<GPPesadaEntradaInspeccion>; 
		}
		#endregion
		
	
		#region Find By Query Methods
		///<summary>
		///	Gets Entity rows from the datasource based on the WHERE clause.
		///</summary>
		///<param name="whereClause">SQL WHERE clause</param>
		///<returns>TList of GPPesadaEntradaInspeccion objects.</returns>
        public virtual TList<GPPesadaEntradaInspeccion> Find(string whereClause) 
		{ 
            // Search returns an IList, so the cast yields null if Find ever returns a list of
            // another type.
            return Search(whereClause, null) as TList<GPPesadaEntradaInspeccion>;
		}

		/// <summary>
		/// Gets Entity rows from the datasource using a parameterized expression filter.
		/// </summary>
		/// <param name="parameters">Querystring parameters.</param>
		/// <returns>A <see cref="TList&lt;GPPesadaEntradaInspeccion&gt;"/></returns>
		public virtual TList<GPPesadaEntradaInspeccion> Find(IFilterParameterCollection parameters)
		{
			// The explicit string cast picks the orderBy overload rather than recursing into this
			// one.
			return this.Find(parameters, null as string);
		}
		
		/// <summary>
		/// Gets Entity rows from the datasource using a parameterized expression filter and sort expression.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">The Order By override statement.</param>
		/// <returns>A <see cref="TList&lt;GPPesadaEntradaInspeccion&gt;"/></returns>
		public virtual TList<GPPesadaEntradaInspeccion> Find(IFilterParameterCollection parameters, string orderBy)
        {
            TransactionManager transactionManager = null;
            TList<GPPesadaEntradaInspeccion> tmp = null;

            try
		    {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                tmp = provider.GPPesadaEntradaInspeccionProvider.Find(transactionManager, parameters, orderBy);
		    }
            catch (Exception exc)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
			
			return tmp as TList<GPPesadaEntradaInspeccion>; 		
		}
		#endregion 

		#region Insert Methods
		

		/// <summary>
		///	Inserts a GPPesadaEntradaInspeccion record. 
		/// </summary>
		/// <param name="entity">GPPesadaEntradaInspeccion POCO to insert.</param>
        /// <returns>Returns a flag indicating success or failure</returns>
        public override bool Insert(GPPesadaEntradaInspeccion entity)
        {
            bool result = false;
            bool currentTxState = false;
            TransactionManager transactionManager = null;
            
			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentTxState, out provider);
                result = provider.GPPesadaEntradaInspeccionProvider.Insert(transactionManager, entity);
				
				// Sync runs inside the try and before the commit, so an exception thrown by the
				// sync service rolls the insert back. If no ISyncService is registered, the
				// null-conditional call skips sync and the write still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
                
                // The commit comes last so that the database write and the sync hand-off succeed
                // or fail together. currentTxState tells the helper whether this call opened the
                // transaction itself.
                this.HandleTransactionCommit(transactionManager, currentTxState);
                

			}
            catch (Exception exc)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            
            return result;
        }
		
		/// <summary>
		/// 	Inserts a collection of GPPesadaEntradaInspeccion rows.
		/// </summary>
		/// <param name="entityCollection">The collection of GPPesadaEntradaInspeccion POCOs to insert.</param>
		public virtual TList<GPPesadaEntradaInspeccion> Insert(TList<GPPesadaEntradaInspeccion> entityCollection)
		{
			TransactionManager transactionManager = null;
			bool currentTxState = false;
			
			try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentTxState, out provider);

				// The sync list is built before the provider call, so it holds exactly the members
				// that were passed in. With an empty collection, an empty list is still handed to
				// the sync service.
				var syncEntityList = new List<EntityBase>();
                // The cast to Collection makes foreach use that type's enumerator over the typed
                // items. Each item is then added to the list as an EntityBase.
                foreach (EntityBase entity in (Collection<GPPesadaEntradaInspeccion>)entityCollection)
					syncEntityList.Add(entity);

                provider.GPPesadaEntradaInspeccionProvider.Insert(transactionManager, entityCollection);

                // The whole batch goes to the sync service in one call, inside the same
                // transaction as the insert.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntityList, "Insert");
                
                this.HandleTransactionCommit(transactionManager, currentTxState);
			    

            }
            catch (Exception exc)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            
            // The same collection is returned even when the insert fails and the exception is
            // swallowed, so the return value does not signal success.
            return entityCollection;
		}		
		#endregion
		
		#region Update Methods

		/// <summary>
		///	Updates an existing GPPesadaEntradaInspeccion object. 
		/// </summary>
		/// <param name="entity">GPPesadaEntradaInspeccion POCO to update.</param>
        /// <returns>Returns a flag indicating success or failure</returns>
        public override bool Update(GPPesadaEntradaInspeccion entity)
        {
        	bool result = false;
            bool currentTxState = false;
            TransactionManager transactionManager = null;

			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentTxState, out provider);
                result = provider.GPPesadaEntradaInspeccionProvider.Update(transactionManager, entity);
                
                // Sync runs before the commit, so an exception from the sync service undoes the
                // update.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                this.HandleTransactionCommit(transactionManager, currentTxState);

			}
            catch (Exception exc)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            
            return result;
        }
        
        /// <summary>
        /// 	Updates a collection of GPPesadaEntradaInspeccion POCOs.
        /// </summary>
        /// <param name="entityCollection">The collection of GPPesadaEntradaInspeccion POCOs to update.</param>
        public virtual TList<GPPesadaEntradaInspeccion> Update(TList<GPPesadaEntradaInspeccion> entityCollection)
        {
        	bool currentTxState = false;

            TransactionManager transactionManager = null;
            
			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentTxState, out provider);
				// As with Insert, the sync list is a copy of the members taken before the provider
				// call.
				var syncEntityList = new List<EntityBase>();
                foreach (EntityBase entity in (Collection<GPPesadaEntradaInspeccion>)entityCollection)
					syncEntityList.Add(entity);

                provider.GPPesadaEntradaInspeccionProvider.Update(transactionManager, entityCollection);
                
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntityList, "Update");
                this.HandleTransactionCommit(transactionManager, currentTxState);
			    
			    
            }
            catch (Exception exc)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            
            return entityCollection;
		}       
        #endregion       

		#region Save Methods
		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
        public override GPPesadaEntradaInspeccion Save(GPPesadaEntradaInspeccion entity)
        {
            bool currentTxState = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentTxState, out provider);
                provider.GPPesadaEntradaInspeccionProvider.Save(transactionManager, entity);
                
                // This sends "Update" for every save, so the sync service cannot tell an insert
                // from an update by this label.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                this.HandleTransactionCommit(transactionManager, currentTxState);
                
            }
            catch (Exception exc)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }            
            return entity;
        }

		/// <summary>
		/// Saves a collection of objects.
		/// </summary>
		/// <param name="entityCollection">The GPPesadaEntradaInspeccion POCO collection to save.</param>
		public virtual TList<GPPesadaEntradaInspeccion> Save(TList<GPPesadaEntradaInspeccion> entityCollection)
		{
            bool currentTxState = false;
            TransactionManager transactionManager = null;

			try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentTxState, out provider);
				var syncEntityList = new List<EntityBase>();
                foreach (EntityBase entity in (Collection<GPPesadaEntradaInspeccion>)entityCollection)
					syncEntityList.Add(entity);

                provider.GPPesadaEntradaInspeccionProvider.Save(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntityList, "Update");
                this.HandleTransactionCommit(transactionManager, currentTxState);
                
            }
            catch (Exception exc)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            
            return entityCollection;
		}		
		#endregion	
		
		#region Delete Methods

        #region GPPesadaEntradaInspeccionDTO
		/// <summary>
		///	Deletes a GPPesadaEntradaInspeccion object from the datasource.
		/// </summary>
		/// <param name="entity">GPPesadaEntradaInspeccion POCO to delete.</param>
        /// <returns>Returns a flag indicating success or failure</returns>
        public override bool Delete(GPPesadaEntradaInspeccion entity)
        {
			bool result = false;
            bool currentTxState = false;
            TransactionManager transactionManager = null;
            
			try
			{
                SqlNetTiersProvider provider;
                // The write overloads take currentTxState from setup so that commit and rollback
                // apply to the transaction this call owns.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentTxState, out provider);
                result = provider.GPPesadaEntradaInspeccionProvider.Delete(transactionManager, entity);
                
                // The deleted entity object is still passed to sync after its row is removed, and
                // this happens before the commit.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
                this.HandleTransactionCommit(transactionManager, currentTxState);
			    

            }
            catch (Exception exc)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            
            return result;
        }
        
		/// <summary>
		///	Deletes a list of GPPesadaEntradaInspeccion objects from the datasource.
		/// </summary>
		/// <param name="entityCollection">List of GPPesadaEntradaInspeccion POCOs to delete.</param>
		/// <returns>TList of GPPesadaEntradaInspeccion objects.</returns>
        public virtual TList<GPPesadaEntradaInspeccion> Delete(TList<GPPesadaEntradaInspeccion> entityCollection)
        {
        	bool currentTxState = false;
            TransactionManager transactionManager = null;
			
			try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentTxState, out provider);

				var syncEntityList = new List<EntityBase>();
                foreach (EntityBase entity in (Collection<GPPesadaEntradaInspeccion>)entityCollection)
					syncEntityList.Add(entity);
                // The sync list was filled before the delete, so it lists every entity the delete
                // was asked to remove.
                provider.GPPesadaEntradaInspeccionProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntityList, "Delete");
                
                this.HandleTransactionCommit(transactionManager, currentTxState);
			    
            }
            catch (Exception exc)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            
            return entityCollection;
        }
        #endregion

		#region GPPesadaEntradaInspeccionKey
		/// <summary>
		///	Deletes a GPPesadaEntradaInspeccion object from the datasource using GPPesadaEntradaInspeccionKey.
		/// </summary>
		/// <param name="key">The unique key of GPPesadaEntradaInspeccion POCO to delete.</param>
		/// <returns>Returns a flag indicating success or failure</returns>
		public bool Delete(GPPesadaEntradaInspeccionKey key)
		{
			

			// A null key throws a NullReferenceException here, outside any try block.
			return Delete(key.IdSysPesada);
		} 
		
		
	    /// <summary>
		///	Deletes a GPPesadaEntradaInspeccion object from the datasource.
		/// </summary>
		/// <param name="_idSysPesada">The unique _idSysPesada of GPPesadaEntradaInspeccion POCO to delete.</param>
        /// <returns>Returns a flag indicating success or failure</returns>
        public virtual bool Delete(long _idSysPesada)
        {
            bool currentTxState = false;
			bool result = false;
            TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentTxState, out provider);
                // The result is false when no row had the key, unless the provider throws.
                result = provider.GPPesadaEntradaInspeccionProvider.Delete(transactionManager, _idSysPesada);
                
                this.HandleTransactionCommit(transactionManager, currentTxState);
			    

            }
            catch (Exception exc)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            
            return result;
        }
		#endregion
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="GPPesadaEntradaInspeccion"/> object using its primary key
		/// with a custom Depth to specify the extend of the load.
		/// </summary>
		/// <param name="_idSysPesada">primary key of the GPPesadaEntradaInspeccion object to load.</param>
		/// <param name="deep">a flag indicating whether to loads the collection recursively down the entity graph</param>
		/// <param name="deepLoadType">the type of Deep Load (Including Collections / Excluding Collections)</param>
		/// <param name="childTypes">Child Types to Include or Exclude (when the Exclude DeepLoadType is used) in DeepLoad.</param>
		public virtual GPPesadaEntradaInspeccion DeepLoadByIdSysPesada(long _idSysPesada, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// When no row matches, null is returned and no deep load is attempted.
			var orderMovEntidad = GetByIdSysPesada(_idSysPesada);
			if (orderMovEntidad != null)
				DeepLoad(orderMovEntidad, deep, deepLoadType, childTypes);
			return orderMovEntidad;
		}		
		
		/// <summary>
		/// Deep Loads the <see cref="GPPesadaEntradaInspeccion"/> object.
		/// </summary>
		/// <param name="entity">the GPPesadaEntradaInspeccion object to load.</param>
		public virtual void DeepLoad(GPPesadaEntradaInspeccion entity)
		{
			// By default this loads only direct children; deep is false and no child types are
			// filtered.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}


        /// <summary>
        /// Deep Loads the <see cref="GPPesadaEntradaInspeccion"/> object
        /// with a recursively depth specified.
        /// </summary>
        /// <param name="entity">the GPPesadaEntradaInspeccion object to load.</param>
        /// <param name="deep">a flag indicating whether to loads the collection recursively down the entity graph</param>
        public virtual void DeepLoad(GPPesadaEntradaInspeccion entity, bool deep)
        {
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

		/// <summary>
		/// Deep Loads the <see cref="GPPesadaEntradaInspeccion"/> object
		/// with a custom Depth to specify the extend of the load.
		/// </summary>
		/// <param name="entity">the GPPesadaEntradaInspeccion object to load.</param>
		/// <param name="deep">a flag indicating whether to loads the collection recursively down the entity graph</param>
		/// <param name="deepLoadType">the type of Deep Load (Including Collections / Excluding Collections)</param>
		/// <param name="childTypes">Child Types to Include or Exclude (when the Exclude DeepLoadType is used) in DeepLoad.</param>
		public virtual void DeepLoad(GPPesadaEntradaInspeccion entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
                SqlNetTiersProvider provider;
            TransactionManager transactionManager = null;
			try
			{
                // DeepLoad joins or opens a transaction but never commits, so it is meant only for
                // reading.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.GPPesadaEntradaInspeccionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
		}
		/// <summary>
		/// Deep Loads a collection of <see cref="GPPesadaEntradaInspeccion"/> objects.
		/// </summary>
		/// <param name="entityCollection">the GPPesadaEntradaInspeccion objects to load.</param>
		public virtual void DeepLoad(TList<GPPesadaEntradaInspeccion> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}


        /// <summary>
        /// Deep Loads a collection of <see cref="GPPesadaEntradaInspeccion"/> objects
        /// with a recursively depth specified.
        /// </summary>
        /// <param name="entityCollection">the GPPesadaEntradaInspeccion objects to load.</param>
        /// <param name="deep">a flag indicating whether to loads the collection recursively down the entity graph</param>
        public virtual void DeepLoad(TList<GPPesadaEntradaInspeccion> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

		/// <summary>
		/// Deep Loads a collection of <see cref="GPPesadaEntradaInspeccion"/> objects
		/// with a custom Depth to specify the extend of the load.
		/// </summary>
		/// <param name="entityCollection">the GPPesadaEntradaInspeccion objects to load.</param>
		/// <param name="deep">a flag indicating whether to loads the collection recursively down the entity graph</param>
		/// <param name="deepLoadType">the type of Deep Load (Including Collections / Excluding Collections)</param>
		/// <param name="childTypes">Child Types to Include or Exclude (when the Exclude DeepLoadType is used) in DeepLoad.</param>
        public override void DeepLoad(TList<GPPesadaEntradaInspeccion> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes) 
		{
                SqlNetTiersProvider provider;
            TransactionManager transactionManager = null;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Child loading for the whole collection happens in one provider call under one
				// transaction.
				provider.GPPesadaEntradaInspeccionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the GPPesadaEntradaInspeccion object
		/// </summary>
		/// <param name="entity">the GPPesadaEntradaInspeccion object to save.</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(GPPesadaEntradaInspeccion entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// Deep Save the entire object graph of the GPPesadaEntradaInspeccion object
		/// using the specified DeepSaveType.
		/// </summary>
		/// <param name="entity">the GPPesadaEntradaInspeccion object to save.</param>
		/// <param name="deepSaveType">Type of cascade save to perform. Include or Exclude the targetType.</param>
		/// <param name="childTypes">Collection of Types for child objects to avoid saving.</param>
		/// <returns>Success Flag</returns>
        public override bool DeepSave(GPPesadaEntradaInspeccion entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            bool result = false;
            bool currentTxState = false;
            TransactionManager transactionManager = null;
            
			try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentTxState, out provider);
                // The provider cascades the save through child objects, guided by deepSaveType and
                // childTypes, all within this one transaction.
                result = provider.GPPesadaEntradaInspeccionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                
                this.HandleTransactionCommit(transactionManager, currentTxState);
			    
            }
            catch (Exception exc)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
			
			return result;						
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the GPPesadaEntradaInspeccion object with criteria based of a TList&lt;GPPesadaEntradaInspeccion&gt; object
		/// </summary>
		/// <param name="entityCollection">List of GPPesadaEntradaInspeccion objects.</param>
		/// <returns>Success Flag</returns>
		public virtual bool DeepSave(TList<GPPesadaEntradaInspeccion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);		
		}
	
		/// <summary>
		/// Deep Saves the TList&lt;GPPesadaEntradaInspeccion&gt; Using the specified DeepSaveType.
		/// </summary>
		/// <param name="entityCollection">List of GPPesadaEntradaInspeccion objects.</param>
		/// <param name="deepSaveType">Type of cascade save to perform. Include or Exclude the targetType.</param>
		/// <param name="childTypes">Collection of Types for child objects to avoid saving.</param>
		public override bool DeepSave(TList<GPPesadaEntradaInspeccion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            bool result = false;
            bool currentTxState = false;
            TransactionManager transactionManager = null;
            
			try
            {
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentTxState, out provider);
                result = provider.GPPesadaEntradaInspeccionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                
                this.HandleTransactionCommit(transactionManager, currentTxState);
			    
            }
            catch (Exception exc)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
			
			return result;						
		}
				
		#endregion
				
	}
}
