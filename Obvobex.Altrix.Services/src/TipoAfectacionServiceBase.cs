/*
 * Provides the service layer for TipoAfectacion records, wrapping each call to the TipoAfectacion
 * data provider in the same pattern: obtain a transaction manager and SqlNetTiersProvider from
 * HandleTransactionAndProviderSetup, call the provider, and on any exception roll back and let
 * DomainUtil.HandleException with layerExceptionPolicy decide whether to rethrow. Read methods
 * (Get, GetAll, Find, DeepLoad) use the setup overload without a commit flag and never commit.
 * Most write methods take a needToCommit flag from setup, notify an ISyncService (when one is
 * registered) with the entity or entities and an operation tag after the provider call, and commit
 * last. The untyped IEntityServiceModel members cast or convert their arguments and forward to the
 * typed methods.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Security.Permissions;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using TransactionManager = Obvobex.Altrix.Data.TransactionManager;

#endregion

namespace Obvobex.Altrix.Services
	{
	/// <summary>
	/// The BaseService class for TipoAfectacion Services.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
    public class TipoAfectacionServiceBase : ServiceBase<TipoAfectacion, TipoAfectacionKey>, IEntityServiceModel
	{
        /// <summary>
        /// Creates a new <see cref="TipoAfectacionServiceBase"/> class.
        /// </summary>
        public TipoAfectacionServiceBase()
        {
        }


      
		/// <summary>
		/// Creates a <see cref="Obvobex.Altrix.Model.TipoAfectacion"/> Instance
		/// </summary>
        public static Obvobex.Altrix.Model.TipoAfectacion CreateTipoAfectacion(int _idTipoAfectacion, string _nombre, string _observaciones, System.Nullable<int> _tipoTareaMantenimiento)
        {
            // Builds an entity in memory from the given values without touching the datasource;
            // unlike Add, it does not go through AppService.Create.
            var entity = new Obvobex.Altrix.Model.TipoAfectacion();
            entity.IdTipoAfectacion = _idTipoAfectacion;
            entity.Nombre = _nombre;
            entity.Observaciones = _observaciones;
            entity.TipoTareaMantenimiento = _tipoTareaMantenimiento;
            return entity;
        }	
		#region Get By Index Functions
	
		public override TipoAfectacion Get(TipoAfectacionKey key)
		{
		    // Resolves the key type to its single integer column, so Get(key) and
		    // GetByIdTipoAfectacion return the same row.
		    return GetByIdTipoAfectacion(key.IdTipoAfectacion);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the IX_TipoAfectacion index.
		/// </summary>
		/// <param name="_idTipoAfectacion">Id Tipo Afectacion. Not Null</param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.TipoAfectacion class.</returns>
		public virtual TipoAfectacion GetByIdTipoAfectacion(int _idTipoAfectacion)
		{
			// Stays null if the lookup fails and the exception policy swallows the error, so
			// callers must handle a null result both for a missing row and for a suppressed
			// failure.
			TipoAfectacion entity = null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
			try 
			{ 
			   // Read path: uses the setup overload that reports no commit flag, and no commit
			   // call follows.
			   transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			   entity = provider.TipoAfectacionProvider.GetByIdTipoAfectacion(transactionManager, _idTipoAfectacion);
			}
			catch (Exception ex)
		    {
		        // If setup itself threw, transactionManager is still null here, because the
		        // assignment above never completed.
		        HandleTransactionRollback(transactionManager);
                // When HandleException returns true the original exception is rethrown with its
                // stack; when it returns false execution falls through and the method returns
                // whatever value was set before the failure.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
                {
                    throw;
                }
		    }
            return entity;			
		}
		
		
		#endregion
		#region IEntityServiceModel members
		public IList Get()
		{
			// Untyped entry point for IEntityServiceModel callers; returns the same TList as
			// GetAll, seen as an IList.
			return GetAll();
		}
		
		public virtual object Add()
		{
			// Creates the new instance through AppService rather than with new; it is not stored
			// until SaveEntity or Save is called.
			return AppService.Create<Obvobex.Altrix.Model.TipoAfectacion>();
		}
		
		public void SaveEntity(object entity)
		{
			 // A non-TipoAfectacion argument throws InvalidCastException here, before any
			 // transaction is opened.
			 Save((TipoAfectacion) entity);                       
		}
		
		public bool DeleteEntity(object entity)
		{
			 // Same cast rule as SaveEntity; the result is the bool from Delete(entity), which
			 // includes a sync notification.
			 return Delete((TipoAfectacion) entity);
		}
		
		#endregion
		
		#region Master-Details Operation Methods
		
		/// <summary>
		/// Cancel an Instancioation an Entity that implements Obvobex.Altrix.Model.IEditable 
		/// </summary>
		/// <param name="entity">the entity to cancel</param>
		public virtual void Cancel(object entity)
		{
			// Delegated entirely to AppService; this service keeps no state about the instance.
			AppService.CancelInstance(entity);
		}		
		
		#endregion
		
		#region Find By Heirarchy Functions

		public object GetByPrimaryKey(object key)
		{
		    // A null key yields null rather than an exception.
		    if (key == null)
		    {
		        return null;
		    }
		    if (key is int)
		    {
		        // Boxed ints take the direct path with no string conversion.
		        return GetByIdTipoAfectacion((int) key);
		    }
		    int outValue;
		    
		    // Any other key type is converted through ToString and parsed, e.g. the string "42" or
		    // a long 42 both become 42, while "abc" or "4.2" fail to parse and fall through to
		    // null.
		    if (int.TryParse(key.ToString(), out outValue))
		    {
		         return GetByIdTipoAfectacion(outValue);
		    }
		    return null;
		}
		
		public IList Search(string whereClause, string orderBy)
		{
            SqlFilterParameterCollection param = new SqlFilterParameterCollection();
            // The where clause is passed through as the filter expression text with no parameters
            // added, so callers supply it already in the form the provider accepts.
            param.FilterExpression = whereClause;
		    // Returns the TList from Find, typed as IList; Find(string) relies on this to cast
		    // back.
		    return Find(param, orderBy);
		}
		
		public Type GetEntityType()
		{
			// Lets generic callers discover which entity type this service handles.
			return typeof (Obvobex.Altrix.Model.TipoAfectacion);
		}
		#endregion
		
		#region GetAll

		/// <summary>
		/// 	Gets All TipoAfectacion objects.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoAfectacion objects.</returns>
		public override TList<TipoAfectacion> GetAll()
		{
			// Left null when the provider call fails and the policy suppresses the exception.
			TList<TipoAfectacion> _TipoAfectacions = null;
			TransactionManager transactionManager = null;
			 SqlNetTiersProvider provider = null;
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);			    
			    _TipoAfectacions = provider.TipoAfectacionProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
			    // Rollback is attempted even on this read path, using whatever manager setup
			    // returned.
			    HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
                {
                    throw;
                }
            }
			
			return _TipoAfectacions;
		}
		#endregion
	
		#region Find Functions
		
		/// <summary>
		/// 	Method for supporting more complex optimized queries
		/// </summary>
		/// <param name="whereClause">Free form where clause to be appended to the where clause</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoAfectacion objects.</returns>
		public virtual TList<TipoAfectacion> Find(string whereClause)
		{
		    // The cast holds because Search returns Find's TList; if Find returned null after a
		    // suppressed failure, the cast yields null too.
		    return (TList<TipoAfectacion>) Search(whereClause, null); 
		} 

		public virtual TList<TipoAfectacion> Find(IFilterParameterCollection parameters)
		{
		    // Forwards with a null order, so the result order is whatever the provider returns.
		    return Find(parameters, null);
		}
		 	
		/// <summary>
		/// 	Method for supporting parameterized queries
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection parameters</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoAfectacion objects.</returns>
		public virtual TList<TipoAfectacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TipoAfectacion> _TipoAfectacions = null;

            SqlNetTiersProvider provider = null;
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);			    
			    // orderBy is passed unchanged to the provider; null means no explicit ordering is
			    // requested here.
			    _TipoAfectacions = provider.TipoAfectacionProvider.Find(transactionManager, parameters , orderBy);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
                {
                    throw;
                }
			}

			return _TipoAfectacions;
		}

		#endregion
	
		#region Insert

		public override bool Insert(TipoAfectacion entity)
		{
		    // Stays false if the insert throws and the policy suppresses the exception, so false
		    // covers both a failed insert and a swallowed error.
		    bool retVal = false;
		    bool needToCommit = false;
			TransactionManager transactionManager = null;
			try 
			{				
			    SqlNetTiersProvider provider;
				// Write path: setup also reports needToCommit, which is later handed to
				// HandleTransactionCommit, so the commit decision stays with the base class.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCommit, out provider);								
				retVal = provider.TipoAfectacionProvider.Insert(transactionManager, entity);
        			

        // The sync call runs inside the try and before the commit, so an exception from the sync
        // service rolls back the insert as well; when no ISyncService is registered the
        // null-conditional call skips sync entirely.
        AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// Commit comes last so the provider work and the sync notification succeed or fail
				// together.
				HandleTransactionCommit(transactionManager, needToCommit);
			}
			catch (Exception ex)
		    {
		        HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
                {
                    throw;
                }
		    }
            return retVal; 			
		}

		/// <summary>
		/// 	Inserts a list of Obvobex.Altrix.Model.TipoAfectacion records.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.TipoAfectacion entities</param>
		public virtual TList<TipoAfectacion> Insert(TList<TipoAfectacion> entityCollection)
		{
			TransactionManager transactionManager = null;
		    bool needToCommit = false;
			
			SqlNetTiersProvider provider = null;
			
			try 
			{		
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCommit, out provider);
				               
				
				// get a list of the added entity before and after update
				List<EntityBase> addedEntities = new List<EntityBase>();
				// Copies the references into a separate list before the provider call, so the sync
				// list keeps the original membership even if the provider alters the collection;
				// the foreach casts each element to EntityBase.
				foreach(EntityBase entityBefore in entityCollection)
				{
					addedEntities.Add(entityBefore);
				}
				
               
				
				// The provider's return value is not used; the method returns the collection
				// passed in.
				provider.TipoAfectacionProvider.Insert(transactionManager, entityCollection);
				
        			

        
        // Sends the whole batch in one sync call with the "Insert" tag, after all rows are written
        // and before the commit.
        AltrixApp.Services.Get<ISyncService>()?.Sync(addedEntities, "Insert");

				
				HandleTransactionCommit(transactionManager, needToCommit);
			}
			catch (Exception ex)
		    {
		        HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
                {
                    throw;
                }
			}
            // Returns the same collection instance the caller passed, including when a suppressed
            // failure left it partly or entirely unwritten.
            return entityCollection; 
		}
		#endregion
		
		#region Update

		public override bool Update(TipoAfectacion entity)
		{
		    bool retVal = false;
		    bool needToCommit = false;
			TransactionManager transactionManager = null;			
			try 
			{				
			    SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCommit, out provider);								
				// retVal carries the provider's result; it remains false if the call throws.
				retVal = provider.TipoAfectacionProvider.Update(transactionManager, entity);

        			

        // Same ordering as Insert: sync happens before commit, so a sync failure rolls back the
        // update.
        AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

        HandleTransactionCommit(transactionManager, needToCommit);
			}
			catch (Exception ex)
		    {
		        HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
                {
                    throw;
                }
		    }
            return retVal; 			
		}

		/// <summary>
		/// 	Updates existing Obvobex.Altrix.Model.TipoAfectacion records.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.TipoAfectacion entities</param>
		public virtual TList<TipoAfectacion> Update(TList<TipoAfectacion> entityCollection)
		{
			TransactionManager transactionManager = null;
		    bool needToCommit = false;

			
			SqlNetTiersProvider provider = null;
			
			try 
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCommit, out provider);
				
				// get a list of the updated entity before and after update
				List<EntityBase> updatedEntities = new List<EntityBase>();
				// Reference snapshot taken before the update, for the same reason as in the batch
				// Insert.
				foreach(EntityBase entityBefore in entityCollection)
				{
					updatedEntities.Add(entityBefore);
				}
				
               
				provider.TipoAfectacionProvider.Update(transactionManager, entityCollection);
								
				
        			

        // One sync call with the "Update" tag covers the whole batch.
        AltrixApp.Services.Get<ISyncService>()?.Sync(updatedEntities, "Update");				

				HandleTransactionCommit(transactionManager, needToCommit);
			}
			catch (Exception ex)
		    {
		        HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
                {
                    throw;
                }
			}
            // The caller's collection is returned whether or not the update succeeded.
            return entityCollection; 
		}
		#endregion
		
		#region Save
		
		public override TipoAfectacion Save(TipoAfectacion entity)
		{
			bool needToCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCommit, out provider);
				
				// The provider's Save decides how the entity is written; this method returns the
				// same entity reference afterwards.
				provider.TipoAfectacionProvider.Save(transactionManager, entity);
				
				// Every Save call reports with the "Update" tag; the service does not check which
				// operation the provider performed.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, needToCommit);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
                {
                    throw;
                }
			}
			
			// Returns the input entity, not a reloaded copy.
			return entity;
		}
		
		/// <summary>
		///	Saves a list of Obvobex.Altrix.Model.TipoAfectacion objects
		/// </summary>
		/// <remarks>
		/// Transactional.
		/// </remarks>		
		/// <param name="entityCollection">Obvobex.Altrix.Model.TipoAfectacion entities</param>
		/// <returns>TList&lt;TipoAfectacion&gt;</returns>
		public virtual TList<TipoAfectacion> Save(TList<TipoAfectacion> entityCollection)
		{
			bool needToCommit = false;
			TransactionManager transactionManager = null;

			
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCommit, out provider);
				
				// get a list of the updated entity before and after update
				List<EntityBase> savedEntities = new List<EntityBase>();
				// Reference snapshot before the save, as in the batch Insert and Update.
				foreach(EntityBase entityBefore in entityCollection)
				{
					savedEntities.Add(entityBefore);
				}
				
               
				provider.TipoAfectacionProvider.Save(transactionManager, entityCollection);
								
				
        			

        // The batch is reported with the "Update" tag, like the single-entity Save.
        AltrixApp.Services.Get<ISyncService>()?.Sync(savedEntities, "Update");				

				HandleTransactionCommit(transactionManager, needToCommit);
			}
			catch (Exception ex)
		    {
		        HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
                {
                    throw;
                }
			}
			
            return entityCollection; 	
		}
		
		#endregion

		#region Delete Methods

		public override bool Delete(TipoAfectacion entity)
		{
		    bool retVal = false;
		    bool needToCommit = false;
			TransactionManager transactionManager = null;
			try 
			{				
			    SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCommit, out provider);
				// retVal is the provider's result for this entity.
				retVal = provider.TipoAfectacionProvider.Delete(transactionManager, entity);

        			

        // Sync with the "Delete" tag runs before commit, so a sync failure undoes the delete.
        AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");				
				
				HandleTransactionCommit(transactionManager, needToCommit);
			}
			catch (Exception ex)
		    {
		        HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
                {
                    throw;
                }
			}
			
            return retVal; 			
		}
		
		/// <summary>
		///	Deletes a list of Obvobex.Altrix.Model.TipoAfectacion objects
		/// </summary>
		/// <remarks>
		/// Transactional
		/// </remarks>		
		/// <param name="entityCollection">Obvobex.Altrix.Model.TipoAfectacion entities</param>
		public virtual TList<TipoAfectacion> Delete(TList<TipoAfectacion> entityCollection)
		{
			TransactionManager transactionManager = null;
		    bool needToCommit = false;

			
			SqlNetTiersProvider provider = null;
			
			try 
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCommit, out provider);
				// get a list of the deleted entity before and after update
				List<EntityBase> deletedEntities = new List<EntityBase>();
				// Snapshot taken before the delete, so the sync list still holds every entity even
				// if the provider removes items from the collection.
				foreach(EntityBase entityBefore in entityCollection)
				{
					deletedEntities.Add(entityBefore);
				}
				
               
				provider.TipoAfectacionProvider.Delete(transactionManager, entityCollection);
								
				
        			

        // One "Delete" sync call covers the whole batch.
        AltrixApp.Services.Get<ISyncService>()?.Sync(deletedEntities, "Delete");				

				HandleTransactionCommit(transactionManager, needToCommit);
			}
			catch (Exception ex)
		    {
		        HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
                {
                    throw;
                }
			}
			
            // Returns the caller's collection after the delete.
            return entityCollection; 
		}
		
		public bool Delete(TipoAfectacionKey key)
		{
				// Goes through the integer overload, so deleting by key follows that overload's
				// path, which sends no sync notification.
				return Delete(key.IdTipoAfectacion);
		}

        /// <summary>
        /// 	Deletes a row from the datasource based on the IX_TipoAfectacion index.
        /// </summary>
        /// <param name="_idTipoAfectacion">Id Tipo Afectacion. Not Null</param>
    	public virtual bool Delete(int _idTipoAfectacion)
		{
            bool retVal = false;
            bool needToCommit = false;

			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
			try 
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCommit, out provider);
				// Deletes by id directly; no entity instance exists here, and no ISyncService call
				// is made on this path before the commit.
				retVal = provider.TipoAfectacionProvider.Delete(transactionManager, _idTipoAfectacion);
				
				HandleTransactionCommit(transactionManager, needToCommit);
			}
			catch (Exception ex)
			{				
			    HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
                {
                    throw;
                }
			}
			
			// False when the provider reports no delete or when a suppressed exception occurred.
			return retVal;
   		}
		#endregion
		#region DeepLoad

		public virtual Obvobex.Altrix.Model.TipoAfectacion DeepLoadByIdTipoAfectacion(int _idTipoAfectacion, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool foundTransactionManager = ConnectionScope.Current.HasTransaction;
					
			// Uses the public lookup, so a failed or suppressed read yields null.
			TipoAfectacion entity = this.GetByIdTipoAfectacion(_idTipoAfectacion);
		        
			// A missing row skips the deep load and returns null instead of passing null to
			// DeepLoad.
			if (entity != null) 
			{
			    DeepLoad(entity, deep, deepLoadType, childTypes);
			}

			return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TipoAfectacion"/> object.
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoAfectacion entity)
		{
			// Defaults: not recursive, IncludeChildren, and an empty child type list.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
				
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TipoAfectacion"/> object.
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoAfectacion entity, bool deep)
		{
			// Same defaults as the single-argument overload, with the recursion flag supplied by
			// the caller.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
				
		}
		
		/// <summary>
		/// Deep Loads the Obvobex.Altrix.Model.TipoAfectacion object with criteria based of the child
		/// Type property array.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.TipoAfectacion object for which to retrieve child member data.</param>
		/// <param name="deep">Whether to load the object graph recursively.</param>
		/// <param name="deepLoadType">How the child types are applied.</param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.TipoAfectacion"/> Array of Types that indicate required child members to retrieve.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoAfectacion entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider provider = null;
			try 
			{            
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);		                
			    // Fills child members on the entity passed in; nothing is returned, and a failure
			    // suppressed by the policy leaves the entity as the provider left it.
			    provider.TipoAfectacionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
                {
                    throw;
                }
			}
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="TList&lt;TipoAfectacion&gt;"/> object.
		/// </summary>
		public virtual void DeepLoad(TList<TipoAfectacion> entityCollection)
		{
			// Collection counterpart with the same defaults as DeepLoad(entity).
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
				
		}
	
		/// <summary>
		/// 	Deep Loads the <see cref="TList&lt;TipoAfectacion&gt;"/> object.
		/// </summary>
		public virtual void DeepLoad(TList<TipoAfectacion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
				
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="TList&lt;TipoAfectacion&gt;"/> object based of the child Type property array.
		/// </summary>
		public override void DeepLoad(TList<TipoAfectacion> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider provider = null;
			try 
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);		            
                // Loads children for every entity in the collection in one provider call under one
                // transaction manager.
                provider.TipoAfectacionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
                {
                    throw;
                }
			}
		}
		#endregion DeepLoad
		
		#region DeepSave
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.TipoAfectacion object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.TipoAfectacion instance</param>	
		public override bool DeepSave(Obvobex.Altrix.Model.TipoAfectacion entity)
		{
			// Defaults to IncludeChildren with an empty child type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);		
		}

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.TipoAfectacion
		/// object with criteria based of the child Type
		/// property array.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.TipoAfectacion Obvobex.Altrix.Model.TipoAfectacion instance</param>
		/// <param name="childTypes">Obvobex.Altrix.Model.TipoAfectacion array of Types for which Types to save</param>
		public override bool DeepSave(Obvobex.Altrix.Model.TipoAfectacion entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool needToCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCommit, out provider);
				// No ISyncService call is made on the deep save path; the provider result is
				// committed directly.
				retVal = provider.TipoAfectacionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, needToCommit);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
                {
                    throw;
                }
			}
			
			// False if the provider call throws and the policy suppresses it.
			return retVal;
		}

		/// <summary>
		/// Deep Saves the <see cref="TList&lt;TipoAfectacion&gt;"/> object.
		/// </summary>
		public virtual bool DeepSave(TList<TipoAfectacion> entityCollection)
		{
			// Same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);		
		}

		/// <summary>
		///	Deep Saves the <see cref="TList&lt;TipoAfectacion&gt;"/> object with criteria based of the child
		///	Type property array.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.TipoAfectacion Obvobex.Altrix.Model.TipoAfectacion instance</param>
		/// <param name="childTypes">Obvobex.Altrix.Model.TipoAfectacion array of Types for which Types to save</param>
		public override bool DeepSave(TList<TipoAfectacion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool needToCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needToCommit, out provider);
				// The whole collection graph is saved in one provider call and committed once.
				retVal = provider.TipoAfectacionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, needToCommit);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
                {
                    throw;
                }
			}
			
			// A single bool from the provider stands for the whole collection.
			return retVal;
		}
		#endregion Deep Save
	}
} // end namespace
