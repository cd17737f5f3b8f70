using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Xml.XPath;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using System.ComponentModel;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///	The base service implementation of the <see cref="CentroCoste"/> entity.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class CentroCosteServiceBase : ServiceBase <CentroCoste, CentroCosteKey>, IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		/// Create a new instance of the CentroCosteServiceBase class. 
		/// </summary>
		public CentroCosteServiceBase()
		{
		}
		#endregion

		#region Factory Methods
		/// <summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.CentroCoste"/> instance using the provided parameter values.		
		/// </summary>		 
		/// <param name="_idCentroCoste"></param>
		/// <param name="_nombre"></param>
		/// <param name="_observaciones"></param>
		public static Obvobex.Altrix.Model.CentroCoste CreateCentroCoste(System.Int32 _idCentroCoste, System.String _nombre, System.String _observaciones)
		{
			// Only fills the three fields in memory; nothing is persisted until the entity is
			// saved through this service.
			Obvobex.Altrix.Model.CentroCoste entity = new Obvobex.Altrix.Model.CentroCoste();
			entity.IdCentroCoste = _idCentroCoste;
			entity.Nombre = _nombre;
			entity.Observaciones = _observaciones;
			return entity;
		}
		///<summary>
		/// <seealso cref="Obvobex.Altrix.Services.CentroCosteServiceBase.GetByIdCentroCoste(System.Int32)"/> 
		///</summary>		
		///<param name="key"> The key of the entity.</param>
		public override Obvobex.Altrix.Model.CentroCoste Get(CentroCosteKey key)
		{
			// A null key throws here before any transaction is set up, so it never reaches the
			// exception policy.
			return GetByIdCentroCoste(key.IdCentroCoste);
		}

		///<summary>
		/// Gets a <see cref="Obvobex.Altrix.Model.CentroCoste"/> object.
		///</summary>		
		///<param name="_idCentroCoste"> The IdCentroCoste of the entity.</param>
		///<returns>A <see cref="Obvobex.Altrix.Model.CentroCoste"/> instance from database, <c>null</c> if not found.</returns>
		public virtual Obvobex.Altrix.Model.CentroCoste GetByIdCentroCoste(System.Int32 _idCentroCoste)
		{
			// Stays null when no row matches, and also when the exception policy swallows a
			// failure, so callers cannot tell the two apart.
			Obvobex.Altrix.Model.CentroCoste returnItem = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider prov = null;

			try
			{
				// Setup transaction and provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out prov);
				
				// Get by key (main entity)
				returnItem = prov.CentroCosteProvider.GetByIdCentroCoste(transactionManager, _idCentroCoste);

			}
			catch (Exception ex)
			{
				// Rollback transaction and Handle exceptions and enter business layer exception policy
				HandleTransactionRollback(transactionManager);
				
				// The policy decides whether the error propagates; "throw;" rethrows the same
				// exception and keeps its original stack trace.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnItem;
		}

		/// <summary>
		///	Returns all Altrix.Model.CentroCoste objects.
		/// </summary>
		public System.Collections.IList Get()
		{
			// Returns the typed list from GetAll as a plain IList, or null if the policy swallowed
			// a failure.
			return GetAll();
		}		
		
		/// <summary>
		///	Gets a new instance
		/// </summary>
		/// <returns>A non-managed <see cref="Obvobex.Altrix.Model.CentroCoste"/> object.</returns>
		/// <remarks>
		/// This method provides a generic way, without a predefined key.	
		/// </remarks>		 		
		public virtual object Add()
		{
			// The instance comes from the application service, not from a constructor call, and is
			// not persisted by this call.
			return AppService.Create<Obvobex.Altrix.Model.CentroCoste>();			
		}

		/// <summary>
		/// Saves the current entity, inserts or updates using the standard AppService interface.
		/// </summary>
		/// <param name="entity">Instance of the Altrix.Model.CentroCoste reference.</param>				
		/// <returns></returns>
		/// <remarks>
		/// Instead of having to call new SomeService().Add(entity) you can directly call
		/// entity.Save() since all the entities are now aware of the active service.
		/// </remarks>
		public void SaveEntity(object entity)
		{
			// An object of another type throws InvalidCastException here, outside the exception
			// policy; null passes the cast and goes on to Save.
			Save((CentroCoste)entity);
		}
						
		/// <summary>
		/// Deltes the entity.
		/// </summary>
		/// <param name="entity">Instance of the Altrix.Model.CentroCoste reference.</param>				
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity: a wrong type throws before Delete runs.
			return Delete((CentroCoste)entity);
		}

		/// <summary>
		/// Cancels the changes made to the instance, if any.
		/// </summary>
		/// <param name="entity">Instance of the Altrix.Model.CentroCoste reference.</param>					
		/// <remarks>Useful for reverting cancelled operations.</remarks>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		///<summary>
		/// Gets an entity by the PK value using the active service.
		///</summary>		
		/// <param name="key">PrimaryKey</param>
		///<returns>An instance of <c>Altrix.Model.CentroCoste</c>.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null instead of an exception, the same result as an unknown key.
			if(key == null) { return null; }
	
			// Key is an integer type?
			if(key is System.Int32)
			{
				// An Int32 key is unboxed directly, so it skips the string round trip below.
				return GetByIdCentroCoste((int)key);
			}
			else
			{
				int tempkey;
				// Any other key type goes through its string form: "42" or a long 42 gives 42,
				// while "4.2", "abc" or a long outside the Int32 range fail to parse and return
				// null.
				if (int.TryParse(key.ToString(), out tempkey))
				{
					return GetByIdCentroCoste(tempkey);
				}
				else
				{
					return null;
				}
			}
		}		

		///<summary>
		/// Gets the objects matching the where clause
		///</summary>				
		/// <param name="whereClause">A valid SQL where clause, if any.</param>
		/// <param name="orderBy">Valid SQL based order by criteria.</param>
		///<returns>An <see cref="Obvobex.Altrix.Model.TList<CentroCoste>"/> instance.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is handed to the provider unchanged as the filter expression, so it
			// must already be valid for the data source.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			
			// orderBy may be null, in which case no ordering is passed on.
			return Find(parameters, orderBy);
		}

		///<summary>
		/// Gets a <see cref="System.Type"/> of the CentroCoste.
		///</summary>				
		public System.Type GetEntityType()
		{
			return typeof (Obvobex.Altrix.Model.CentroCoste);
		}		
		
        ///<summary>
        /// Gets all objects
        ///</summary>
        ///<returns>An <see cref="Obvobex.Altrix.Model.TList<CentroCoste>"/> instance.</returns>
        public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> GetAll()
        {
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> entityList = null;            
            TransactionManager transactionManager = null;
            SqlNetTiersProvider prov = null;

            try
            {
                // Setup transaction and provider
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out prov);
                
                entityList = prov.CentroCosteProvider.GetAll(transactionManager);
            }
            catch (Exception ex)
            {
                // Rollback transaction and Handle exceptions and enter business layer exception policy
                HandleTransactionRollback(transactionManager);
                
                if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
                {
                    throw;
                }
            }
            return entityList;
        }

		/// <summary>
		/// 	Finds CentroCoste objects matching the search criteria.
		/// </summary>				
		/// <param name="whereClause"></param>				
		/// <returns>A typed <see cref="Obvobex.Altrix.Model.TList<CentroCoste>"/> instance object.</returns>		
        public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> Find(string whereClause)
        {
			// The cast holds because Search returns the TList produced by Find; it would be null
			// if the policy swallowed a failure.
			return (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste>)Search(whereClause, null);
        }
		
        /// <summary>
        /// 	Finds CentroCoste objects matching the search criteria.
        /// </summary>				
        /// <param name="parameters">A <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> instance holding filter parameters.</param>
        /// <returns>A <see cref="Obvobex.Altrix.Model.TList<CentroCoste>"/> instance.</returns>
        public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> Find(IFilterParameterCollection parameters)
        {
			// The string cast picks the Find overload with an orderBy parameter, leaving the order
			// unspecified.
			return Find(parameters, (string)null);
        }
        
        
        /// <summary>
        /// 	Finds CentroCoste objects matching the search criteria.
        /// </summary>
        /// <param name="parameters">An instance holding the parameters collection.</param>
        /// <param name="orderBy">A valid SQL order by clause.</param> 
        /// <returns>A <see cref="Obvobex.Altrix.Model.TList<CentroCoste>"/> instance.</returns>
        public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> Find(IFilterParameterCollection parameters, string orderBy)
        {
            Obvobex.Altrix.Data.TransactionManager transactionManager = null;
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> returnValue = null;
            SqlNetTiersProvider prov = null;

            try
            {
                // Setup transaction and provider
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out prov);
                
				// Same setup as the other reads: no ownership flag and no commit, only a rollback
				// on failure.
				returnValue = prov.CentroCosteProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception ex)
            {
                // Rollback transaction and Handle exceptions and enter business layer exception policy
                HandleTransactionRollback(transactionManager);
                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
			
			return returnValue;
		}
		
		///<summary>
		/// Persists a <see cref="Obvobex.Altrix.Model.CentroCoste"/> instance into the datasource.
		///</summary>		
		///<param name="entity">The  instance of <see cref="Obvobex.Altrix.Model.CentroCoste"/>.</param>							
		///<returns>A boolean true value indicating a successful operation; otherwise false.</returns>	
		public override bool Insert(CentroCoste entity)
		{
			// Stays false if the policy swallows an exception, so false means either a provider
			// refusal or a handled error.
			bool returnValue = false;
			TransactionManager transactionManager = null;
			bool isTransactionOwner = false;

            try
            {
                // Setup transaction and provider
                SqlNetTiersProvider prov;
				// The ownership flag tells HandleTransactionCommit whether this call opened the
				// transaction and should commit it, or must leave it to the outer caller.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out prov);

				// The provider result is not checked before syncing, so a false result is still
				// queued.
				returnValue = prov.CentroCosteProvider.Insert(transactionManager, entity);

                // Enqueue for syncing
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

                // Commit
                HandleTransactionCommit(transactionManager, isTransactionOwner);
            }
            catch (Exception ex)
            {
                // Rollback transaction and Handle exceptions and enter business layer exception policy
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            // Reached both on success and when the policy swallowed the error; the entity keeps
            // whatever state the provider left on it.
            return returnValue;
		}

		///<summary>
		/// Persists a <see cref="Obvobex.Altrix.Model.CentroCoste"/> instance into the datasource.
		///</summary>		
		///<param name="entityCollection">The  instance of <see cref="Obvobex.Altrix.Model.TList<CentroCoste>"/>.</param>							
		///<returns>A <see cref="Obvobex.Altrix.Model.TList<CentroCoste>"/> instance.</returns>				
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> entityCollection)
		{
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;

            try
            {
                // Setup transaction and provider
                SqlNetTiersProvider prov;
				// The ownership flag is needed so that only the call that opened the transaction
				// commits it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out prov);

				// Enqueue for syncing
                List<EntityBase> bases = new List<EntityBase>();
				// Copies the references into a list of the base type, because Sync takes a
				// List<EntityBase>, not a TList<CentroCoste>. A null collection throws here and
				// goes through the exception policy.
				foreach (CentroCoste item in entityCollection)
                    bases.Add(item);

                // The provider's return value is ignored; the same collection instance is returned
                // below.
                prov.CentroCosteProvider.Insert(transactionManager, entityCollection);

                // Enqueue for syncing
                AltrixApp.Services.Get<ISyncService>()?.Sync(bases, "Insert");

                // Commit
                HandleTransactionCommit(transactionManager, isTransactionOwner);
            }
            catch (Exception ex)
            {
                // Rollback transaction and Handle exceptions and enter business layer exception policy
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            // The same collection is returned whether or not the insert succeeded, once the policy
            // has swallowed any error.
            return entityCollection;
		}
		
		///<summary>
		/// Updates an existing <see cref="Obvobex.Altrix.Model.CentroCoste"/> instance.
		///</summary>		
		/// <param name="entity">The  instance of <see cref="Obvobex.Altrix.Model.CentroCoste"/>.</param>							
		/// <returns>boolean true value indicating a successful operation; otherwise false.</returns>					
		public override bool Update(CentroCoste entity)
		{
			bool returnValue = false;
			TransactionManager transactionManager = null;
			bool isTransactionOwner = false;

            try
            {
                // Setup transaction and provider
                SqlNetTiersProvider prov;
				// The ownership flag decides whether this call commits or leaves the commit to an
				// enclosing transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out prov);
            
				// The result is not checked before syncing, so an update reported as false is
				// still queued.
				returnValue = prov.CentroCosteProvider.Update(transactionManager, entity);

                // Enqueue for syncing
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                // Commit, well, update
                HandleTransactionCommit(transactionManager, isTransactionOwner);
            }
            catch (Exception ex)
            {
                // Rollback transaction and Handle exceptions and enter business layer exception policy
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
			
            // False both when the provider reports no update and when the policy swallowed an
            // exception.
            return returnValue;
		}

		///<summary>
		/// Updates an existing <see cref="Obvobex.Altrix.Model.CentroCoste"/> instance using the datasource.
		///</summary>		
		/// <param name="entityCollection">The  instance of <see cref="Obvobex.Altrix.Model.TList<CentroCoste>"/>.</param>							
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList<CentroCoste>"/> instance.</returns>		
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> entityCollection)
		{
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;

            try
            {
                // Setup transaction and provider
                SqlNetTiersProvider prov;
				// Commit is left to the caller when an outer transaction already exists.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out prov);
            
				// Enqueue for syncing
                List<EntityBase> bases = new List<EntityBase>();
				// The base-typed copy is what Sync accepts; it holds the same entity references,
				// so later changes to the entities show up in it.
				foreach (CentroCoste item in entityCollection)
                    bases.Add(item);

                // The provider's return value is discarded; the input collection is returned
                // instead.
                prov.CentroCosteProvider.Update(transactionManager, entityCollection);

                // Enqueue for syncing
                AltrixApp.Services.Get<ISyncService>()?.Sync(bases, "Update");

                // Commit, well, update
                HandleTransactionCommit(transactionManager, isTransactionOwner);
            }
            catch (Exception ex)
            {
                // Rollback transaction and Handle exceptions and enter business layer exception policy
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }			            
            // Returned unchanged in reference even when the policy swallowed a failure.
            return entityCollection;
		}
		
		/// <summary>
		/// Saves if the primary key value is null; otherwise updates.
		/// </summary>
		/// <param name="entity">instance of <see cref="Obvobex.Altrix.Model.CentroCoste"/>.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.CentroCoste"/>.</returns>
		public override Obvobex.Altrix.Model.CentroCoste Save(Obvobex.Altrix.Model.CentroCoste entity)
		{
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
            try
            {
                // Setup transaction and provider
                SqlNetTiersProvider prov;
				// Ownership is captured so the commit happens only at the outermost level.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out prov);            
            
				// The provider decides between insert and update; its return value is discarded
				// and the passed entity is returned.
				prov.CentroCosteProvider.Save(transactionManager, entity);

                // Enqueue for syncing
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                // Commit, well, update
                HandleTransactionCommit(transactionManager, isTransactionOwner);
            }
            catch (Exception ex)
            {
                // Rollback transaction and Handle exceptions and enter business layer exception policy
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
			
            // Returned even when the policy swallowed an exception, so a returned entity does not
            // prove it was stored.
            return entity;
		}

		/// <summary>
		/// Saves if the primary key value is null; otherwise updates.
		/// </summary>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.TList<CentroCoste>"/> instance object.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.CentroCoste"/>.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> entityCollection) 
		{
			bool isTransactionOwner = false;
            TransactionManager transactionManager = null;
            try
            {
                // Setup transaction and provider
                SqlNetTiersProvider prov;
				// Commit happens only when this call owns the transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out prov);
            
				// Enqueue for syncing
                List<EntityBase> bases = new List<EntityBase>();
				// Built before the provider call so the list holds every entity passed in, in
				// input order.
				foreach (CentroCoste item in entityCollection)
                    bases.Add(item);
            
                // The provider's return value is discarded; the input collection is returned.
                prov.CentroCosteProvider.Save(transactionManager, entityCollection);

                // Enqueue for syncing
                AltrixApp.Services.Get<ISyncService>()?.Sync(bases, "Update");

                // Commit, well, update
                HandleTransactionCommit(transactionManager, isTransactionOwner);
            }
            catch (Exception ex)
            {
                // Rollback transaction and Handle exceptions and enter business layer exception policy
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            // The same collection instance is returned even after a swallowed failure.
            return entityCollection;
		}

		
		///<summary>
		/// Deletes a <see cref="Obvobex.Altrix.Model.CentroCoste"/> instance from the datasource.
		///</summary>			
		/// <param name="entity">The  instance of <see cref="Obvobex.Altrix.Model.CentroCoste"/>.</param>												
		/// <returns>A boolean true value indicating a successful operation; otherwise false.</returns>				
		public override bool Delete(CentroCoste entity)
		{       
			bool returnValue = false;
			TransactionManager transactionManager = null;
			bool isTransactionOwner = false;
            try
            {
                // Setup transaction and provider
                SqlNetTiersProvider prov;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out prov);
            
				// The result is not checked before syncing, so a delete that reports false is
				// still queued.
				returnValue = prov.CentroCosteProvider.Delete(transactionManager, entity);

                // Enqueue for syncing
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

                // Commit
                HandleTransactionCommit(transactionManager, isTransactionOwner);
            }
            catch (Exception ex)
            {
                // Rollback transaction and Handle exceptions and enter business layer exception policy
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            // False both for a failed delete and for an exception the policy swallowed.
            return returnValue;
		}		
		
		///<summary>
		/// Deletes a <see cref="Obvobex.Altrix.Model.CentroCoste"/> instance from the datasource.
		///</summary>		
		/// <param name="entityCollection">The  instance of <see cref="Obvobex.Altrix.Model.TList<CentroCoste>"/>.</param>														
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList<CentroCoste>"/> instance.</returns>						
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> entityCollection)
		{       
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
            try
            {
                // Setup transaction and provider
                SqlNetTiersProvider prov;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out prov);
            
				// Enqueue for syncing
                List<EntityBase> bases = new List<EntityBase>();
				// References are copied before deletion, so Sync still receives every entity that
				// was passed in.
				foreach (CentroCoste item in entityCollection)
                    bases.Add(item);

                // The provider's return value is discarded; the input collection is returned.
                prov.CentroCosteProvider.Delete(transactionManager, entityCollection);

                // Enqueue for syncing
                AltrixApp.Services.Get<ISyncService>()?.Sync(bases, "Delete");

                // Commit
                HandleTransactionCommit(transactionManager, isTransactionOwner);
            }
            catch (Exception ex)
            {
                // Rollback transaction and Handle exceptions and enter business layer exception policy
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            // Returned in reference whether or not the delete went through.
            return entityCollection;
		}		

		/// <summary>
		/// Deletes a <see cref="Obvobex.Altrix.Model.CentroCoste"/> instance from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the record to remove.</param>		
		/// <returns>Returns true if the operation succeeds; otherwise false.</returns>
		public bool Delete(CentroCosteKey key)
		{
			// A null key throws here, before any transaction exists.
			return Delete(key.IdCentroCoste);
		}

		/// <summary>
		/// Deletes a <see cref="Obvobex.Altrix.Model.CentroCoste"/> instance from the datasource.
		/// </summary>
		/// <param name="_idCentroCoste">. Primary Key.</param>
		/// <returns>Returns true if the operation succeeds; otherwise false.</returns>
		public virtual bool Delete(System.Int32 _idCentroCoste)
		{
			bool returnValue = false;
			TransactionManager transactionManager = null;
			bool isTransactionOwner = false;

            try
            {
                // Setup transaction and provider
                SqlNetTiersProvider prov;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out prov);
            
				// Deletes by key alone, so no entity is built or loaded for this delete.
				returnValue = prov.CentroCosteProvider.Delete(transactionManager, _idCentroCoste);

                // Commit, well, delete
                HandleTransactionCommit(transactionManager, isTransactionOwner);                
            }
            catch (Exception ex)
            {
                // Rollback transaction and Handle exceptions and enter business layer exception policy
                HandleTransactionRollback(transactionManager);
                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            // False both for a missing row and for an exception the policy swallowed.
            return returnValue;
		}	
			
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.CentroCoste"/> instances filtered by the specified value.
		/// </summary>
		/// <param name="_idCentroCoste"></param>
		/// <param name="deep">Specifies the deep load options.</param>
		/// <remarks>
		/// Deep loads all first-level (only) associations for the retrieved instance.
		/// </remarks>
		public virtual Obvobex.Altrix.Model.CentroCoste DeepLoadByIdCentroCoste(System.Int32 _idCentroCoste, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isTransactionOwner = ConnectionScope.Current.HasTransaction;

			// The lookup and the deep load each run their own setup, so they share a transaction
			// only if an outer one is active.
			Obvobex.Altrix.Model.CentroCoste entity = GetByIdCentroCoste(_idCentroCoste);

			// An unknown id returns null without attempting a deep load.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
        		
        /// <summary>
        /// 	Deep Load the entity.
        /// </summary>
        /// <param name="entity">Specified entity. This instance gets updated after perform a Deep loading for them.</param>
		/// <remarks>
		/// Deep Load the entities associated with the CentroCoste entity.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.CentroCoste entity)
		{
			// Loads one level of every association: deep is false and the empty type list means no
			// filter on child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
        /// 	Deep Load the entity.
        /// </summary>
        /// <param name="entity">Specified entity. This instance gets updated after perform a Deep loading for them.</param>
        /// <param name="deep">Boolean. True means recursive deep load. False one level deep load.</param>
		/// <remarks>
		/// Deep Load the entities associated with the CentroCoste entity.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.CentroCoste entity, bool deep)
		{
			// Same as the overload above, except the caller chooses whether to recurse.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
        /// 	Deep Load the entity with options to exclude certain child items.
        /// </summary>
        /// <param name="entity">Specified entity. This instance gets updated after perform a Deep loading for them.</param>
        /// <param name="deep">Boolean. True means recursive deep load. False one level deep load.</param>
		/// <param name="deepLoadType">Specifies the deep load type options.</param>
		/// <param name="childTypes">Denotes the associations to load</param>
		/// <remarks>Deep Load the entities associated with the CentroCoste entity.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.CentroCoste entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider prov = null;
			try
			{
				// Setup transaction and provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out prov);
                
				// The entity is filled in place; on a swallowed failure it is left partly loaded
				// or unchanged.
				prov.CentroCosteProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// Rollback transaction and Handle exceptions and enter business layer exception policy
				HandleTransactionRollback(transactionManager);
                
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

        /// <summary>
        /// 	Deep Load the entities .
        /// </summary>
        /// <param name="entityCollection">Specified collection. This instance gets updated after perform a Deep loading for them.</param>
		/// <remarks>
		/// Deep Load the entities associated with the CentroCoste entity.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> entityCollection)
		{
			// Defaults to one level, all child types.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
        /// 	Deep Load entire collection.
        /// </summary>
        /// <param name="entityCollection">Specified collection. This instance gets updated after perform a Deep loading for them.</param>
        /// <param name="deep">Boolean. True means recursive deep load. False one level deep load.</param>
		/// <remarks>
		/// Deep Load the entities associated with the CentroCoste entity.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> entityCollection, bool deep)
		{
			// The caller controls recursion; all child types are included.
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
        /// 	Deep Load collection of CentroCoste with options to exclude certain child items.
        /// </summary>
        /// <param name="entityCollection">Specified collection. This instance gets updated after perform a Deep loading for them.</param>
        /// <param name="deep">Boolean. True means recursive deep load. False one level deep load.</param>
		/// <param name="deepLoadType">Specifies the deep load type options.</param>
		/// <param name="childTypes">Denotes the associations to load</param>
		/// <remarks>Deep Load the entities associated with the CentroCoste entity.
		/// </remarks>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider prov = null;
			try
			{
				// Setup transaction and provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out prov);
                
				// Loads every entity of the collection in place under the same transaction.
				prov.CentroCosteProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// Rollback transaction and Handle exceptions and enter business layer exception policy
				HandleTransactionRollback(transactionManager);

				// A swallowed failure leaves the collection partly loaded, and the caller gets no
				// signal.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
		}
		
		/// <summary>
        /// 	Deep Save the entity and all its underlying child collections as well.
        /// </summary>
        /// <param name="entity">Entity instance.</param>
        /// <returns>A boolean indicating success or failure.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.CentroCoste entity)
		{	
			// Saves all child collections, with no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
        /// 	Deep Saves the <see cref="Obvobex.Altrix.Model.CentroCoste"/> instance and all the underlying child collections, with options to exclude certain child items.
        /// </summary>
        /// <param name="entity">Entity <see cref="Obvobex.Altrix.Model.CentroCoste"/> instance.</param>
		/// <param name="deepLoadType">Specifies the deep load type options.</param>
		/// <param name="childTypes">Denotes the associations to load</param>
		/// <returns><c>TRUE</c> if deep save succeeds, <c>FALSE</c> otherwise.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.CentroCoste entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider prov = null;
            try
            {
                // Setup transaction and provider
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out prov);            
            
				// Parent and children are written in one transaction, so a failure rolls back all
				// of them.
				returnValue = prov.CentroCosteProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

                // Commit
                HandleTransactionCommit(transactionManager, isTransactionOwner);
            }
            catch (Exception ex)
            {
                // Rollback transaction and Handle exceptions and enter business layer exception policy
                HandleTransactionRollback(transactionManager);
                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            // False both for a provider refusal and for a swallowed exception.
            return returnValue;
		}

		/// <summary>
        /// 	Deep Save the entire <see cref="Obvobex.Altrix.Model.TList<CentroCoste>"/> collection and all its underlying child collections as well.
        /// </summary>
        /// <param name="entityCollection">Collection of entities to save.</param>
        /// <returns>A boolean indicating success or failure.</returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> entityCollection)
		{	
			// Saves every entity with all child types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
        /// 	Deep Save the <see cref="Obvobex.Altrix.Model.TList<CentroCoste>"/> collection and all its underlying child collections as well.
        /// </summary>
        /// <param name="entityCollection">Collection of entities to save.</param>
        /// <returns>A boolean indicating success or failure.</returns>
		/// <param name="deepLoadType">Specifies the deep load type options.</param>
		/// <param name="childTypes">Denotes the associations to load</param>
		/// <returns><c>TRUE</c> if deep save succeeds, <c>FALSE</c> otherwise.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCoste> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider prov = null;

            try
            {
                // Setup transaction and provider
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out prov);
            
				// The whole collection and its children are written in one transaction and commit
				// or roll back together.
				returnValue = prov.CentroCosteProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

                // Commit
                HandleTransactionCommit(transactionManager, isTransactionOwner);
            }
            catch (Exception ex)
            {
                // Rollback transaction and Handle exceptions and enter business layer exception policy
                HandleTransactionRollback(transactionManager);
                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            // A single flag for the whole collection; it does not say which entity failed.
            return returnValue;
		}
				
		#endregion
	} // end class

} // end namespace
