using System;
using System.Collections;
using System.Collections.Generic;

using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services.Utilities;


namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class represent the strong typed service for GPEspecieService.
	/// </summary>
	[DataObjectAttribute()]
	[CLSCompliant(true)]
	public class GPEspecieServiceBase : ServiceBase<GPEspecie, GPEspecieKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{	
		/// <summary>
		/// Instantiate a new instance of GPEspecieServiceBase.
		/// </summary>
		public GPEspecieServiceBase()
		{
		}
		
		/// <summary>
		/// CreateEntity
		/// </summary>
  		public static GPEspecie CreateGPEspecie(System.Int32 _idEspecie, System.String _nombre, System.Boolean _desactivado)
  		{		
  			// Only the id, name and disabled flag are set; the entity is not saved here.
  			GPEspecie _gPEspecie;
			
			_gPEspecie = new GPEspecie();
			_gPEspecie.IdEspecie = _idEspecie;
			_gPEspecie.Nombre = _nombre;
			_gPEspecie.Desactivado = _desactivado;
			
			return _gPEspecie;					
  		}
		
		/// <summary>
		/// Get by PK
		/// </summary>
		public override GPEspecie Get(GPEspecieKey key)
		{
			// Only IdEspecie of the key is used; the species has a single-column primary key.
			return GetByIdEspecie(key.IdEspecie);
		}

		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>	
		public virtual GPEspecie GetByIdEspecie(System.Int32 _idEspecie)
		{
			GPEspecie entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				entity = provider.GPEspecieProvider.GetByIdEspecie(transactionManager, _idEspecie);
			}			
			catch (Exception ex)
			{
				// rollback transaction if we are in error
				HandleTransactionRollback(transactionManager);
								
				// When the exception policy says rethrow, the original exception goes up with its
				// stack trace kept. Otherwise it is swallowed and the method returns null, just as
				// for a missing row.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
			
			return entity;
		}

		#region IEntityServiceModel implementation.
		
		public System.Collections.IList Get()
		{
			return this.GetAll();
		}

		public virtual object Add()
		{
			// New entities come from AppService rather than the constructor, so any setup that
			// AppService applies to new instances takes effect.
			return AppService.Create<Obvobex.Altrix.Model.GPEspecie>();
		}

		public void SaveEntity(object entity)
		{
			Save((GPEspecie)entity);
		}

		public bool DeleteEntity(object entity)
		{
			return Delete((GPEspecie)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key returns null rather than going to the data source.
			if (key == null) return null;
			if (key is Int32)
			{
				return this.GetByIdEspecie((int)key);
			}
			int val;
			// Any key that is not an Int32 is read through its string form, so "42" or a boxed
			// Int64 of 42 both load species 42; a key whose text is not an integer, or is out of
			// Int32 range, returns null instead of throwing.
			if (int.TryParse(key.ToString(), out val))
			{
				return this.GetByIdEspecie(val);
			}
			
			return null;
		}

		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection filterParameters = new SqlFilterParameterCollection();
			// The where clause text goes straight into the filter expression, so it must already
			// be valid for the provider.
			filterParameters.FilterExpression = whereClause;
			return this.Find(filterParameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(GPEspecie);
		}
		#endregion







		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		public override TList<GPEspecie> GetAll()
        {
			TList<GPEspecie> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
								
				entityList = provider.GPEspecieProvider.GetAll(transactionManager);
			}			
			catch (Exception ex)
			{
				// rollback transaction if we are in error
				HandleTransactionRollback(transactionManager);
								
				// A swallowed error leaves entityList null, so callers must allow for null as well
				// as an empty list.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
			
			return entityList;
        }	
		
		/// <summary>
		/// Gets rows from the datasource based on a where clause.
		/// </summary>
		/// <param name="whereClause">The filter expression</param>
		/// <returns>
		///  <c>TList{GPEspecie}</c> class that represents the filtered datasource.
		/// </returns>
		public virtual TList<GPEspecie> Find(string whereClause)
		{
			// The clause is used as a raw filter expression through Search, with no ordering. The
			// cast holds because Find(parameters, orderBy) returns a TList.
			return (TList<GPEspecie>)this.Search(whereClause, null);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on a parameter filter.
		/// </summary>
		/// <param name="parameters">Class that represents the parameter filter.</param>
		/// <returns>
		///  <c>TList{GPEspecie}</c> class that represents the filtered datasource.
		/// </returns>
		public virtual TList<GPEspecie> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on a parameter filter.
		/// </summary>
		/// <param name="parameters">Class that represents the parameter filter.</param>
		/// <returns>
		///  <c>TList{GPEspecie}</c> class that represents the filtered datasource.
		/// </returns>
		public virtual TList<GPEspecie> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager =  null;
			TList<GPEspecie> entityList = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
								
				entityList = provider.GPEspecieProvider.Find(transactionManager, parameters, orderBy);
			}			
			catch (Exception ex)
			{
				// rollback transaction if we are in error
				HandleTransactionRollback(transactionManager);
								
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
			
			return entityList;
		}
        
        ///<summary>
        /// Inserts a GPEspecie object.
        ///</summary>
        public override System.Boolean Insert(GPEspecie entity)
        {
			System.Boolean result = false;
			bool saveData = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Set up Transaction and Provider.
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out saveData, out provider);

				result = provider.GPEspecieProvider.Insert(transactionManager, entity);


                // Rest other data if any

                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// The commit only happens when the setup reported saveData, meaning this call owns
				// the transaction; when an outer scope owns it, that scope decides the commit.
				HandleTransactionCommit(transactionManager, saveData);
			}
			catch (Exception ex)
			{
				// rollback transaction if we are in error
				HandleTransactionRollback(transactionManager);
				
				if( DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
			
			return result;
		}

        /// <summary>
        /// Inserts multiple rows into the <see cref="GPEspecie"/> object.
        /// </summary>		
		/// <remarks>
		/// After inserting, all the properties in each GPEspecie in the <c>Tlist</c> object
		/// will be updated from the datasource.
		/// </remarks>
        public virtual TList<GPEspecie> Insert(TList<GPEspecie> entityCollection)
		{
			System.Boolean result = false;
			bool saveData = false;
			TransactionManager transactionManager = null;
            List<EntityBase> entities = new List<EntityBase>();
            
			try
			{
				// Set up Transaction and Provider.
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out saveData, out provider);

                // The list is copied to EntityBase before the provider runs so the sync service
                // gets one list for the whole batch. The copy is not refreshed after the insert.
                foreach (GPEspecie item in entityCollection) 
                {
                    entities.Add(item as EntityBase);
                }

				result = provider.GPEspecieProvider.Insert(transactionManager, entityCollection) > 0;

                // Rest other data if any

                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");

				HandleTransactionCommit(transactionManager, saveData);
			}
            catch (Exception ex)
            {
				// rollback transaction if we are in error
				HandleTransactionRollback(transactionManager);
				
				if( DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
			
			// The same collection is returned whatever the provider result. Failure is shown only
			// by an exception, or not at all when the policy swallows it.
			return entityCollection;
            }
            
        ///<summary>
        /// Updates an existing GPEspecie object.
        ///</summary>
        public override System.Boolean Update(GPEspecie entity)
        {
			System.Boolean result = false;
			bool saveData = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Set up Transaction and Provider.
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out saveData, out provider);

				result = provider.GPEspecieProvider.Update(transactionManager, entity);


                // Rest other data if any

                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, saveData);
			}
			catch (Exception ex)
			{
				// rollback transaction if we are in error
				HandleTransactionRollback(transactionManager);
				
				if( DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
			
			// Returns false when the provider reports no change, or when the policy swallowed an
			// exception.
			return result;
			}

        /// <summary>
        /// Updates multiple rows into the <see cref="GPEspecie"/> object.
        /// </summary>		
		/// <remarks>
		/// After updating, all the properties in each GPEspecie in the <c>TlistList</c> object
		/// will be updated from the datasource.
		/// </remarks>
        public virtual TList<GPEspecie> Update(TList<GPEspecie> entityCollection)
		{
			System.Boolean result = false;
			bool saveData = false;
			TransactionManager transactionManager = null;
            List<EntityBase> entities = new List<EntityBase>();

            try
			{
				// Set up Transaction and Provider.
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out saveData, out provider);

                foreach (GPEspecie item in entityCollection) 
                {
                    entities.Add(item as EntityBase);
                }

				result = provider.GPEspecieProvider.Update(transactionManager, entityCollection) > 0;

                // Rest other data if any

                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, saveData);
			}
            catch (Exception ex)
            {
				// rollback transaction if we are in error
				HandleTransactionRollback(transactionManager);
				
				if( DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
			
			// As in the batch insert, the input collection is returned and the provider result is
			// dropped.
			return entityCollection;
		}
                                            
   		/// <summary>
   		/// Saves a GPEspecie object.
   		/// </summary>
   		/// <returns>Returns the saved GPEspecie object.</returns>
        public override GPEspecie Save(GPEspecie entity)
        {
			bool saveData = false;
			TransactionManager transactionManager = null;

			try
			{
				// Set up Transaction and Provider.
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out saveData, out provider);

				provider.GPEspecieProvider.Save(transactionManager, entity);


                // Rest other data if any

                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, saveData);
			}
			catch (Exception ex)
			{
				// rollback transaction if we are in error
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
			
			// The same entity instance is returned, carrying any values the provider wrote back to
			// it.
			return entity;
        }

   		/// <summary>
   		/// Saves a list of GPEspecie objects.
   		/// </summary>
   		/// <returns>Returns the saved list of GPEspecie objects.</returns>
        public virtual TList<GPEspecie> Save(TList<GPEspecie> entityCollection)
		{
			bool saveData = false;
			TransactionManager transactionManager = null;
            List<EntityBase> entities = new List<EntityBase>();

			try
			{
				// Set up Transaction and Provider.
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out saveData, out provider);

                foreach (GPEspecie item in entityCollection) 
                {
                    entities.Add(item as EntityBase);
                }

				provider.GPEspecieProvider.Save(transactionManager, entityCollection);

                // Rest other data if any

                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, saveData);
			}
			catch (Exception ex)
			{
				// rollback transaction if we are in error
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException (ex, layerExceptionPolicy))
				throw;
			}

			return entityCollection;
		}
     
		#region DataSourceName

	    /// <summary>
        /// Deletes a GPEspecie object.
        /// </summary>
        public override System.Boolean Delete(GPEspecie entity)
        {		
			System.Boolean result = false;
			bool saveData = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Set up Transaction and Provider.
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out saveData, out provider);
				
				result = provider.GPEspecieProvider.Delete(transactionManager, entity);


                // Rest other data if any

                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, saveData);
			}
			catch (Exception ex)
			{
				// rollback transaction if we are in error
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
			
			return result;
		}
        
        /// <summary>
        /// Deletes a list of GPEspecie objects.
        /// </summary>
        public virtual TList<GPEspecie> Delete(TList<GPEspecie> entityCollection)
		{
			System.Boolean result = false;
			bool saveData = false;
			TransactionManager transactionManager = null;
			List<EntityBase> entities = new List<EntityBase>();
			try
			{
				// Set up Transaction and Provider.
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out saveData, out provider);
				
				foreach (GPEspecie item in entityCollection) 
                {
                    entities.Add(item as EntityBase);
                }

				result = provider.GPEspecieProvider.Delete(transactionManager, entityCollection) > 0;

                // Rest other data if any
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");

				HandleTransactionCommit(transactionManager, saveData);
			}
			catch (Exception ex)
			{
				// rollback transaction if we are in error
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
			
			// Returns the input collection even though the rows were deleted; the bool result is
			// not shown to the caller.
			return entityCollection;
		}		
		
 
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(GPEspecieKey key)
		{
			// This passes the key's IdEspecie to the Int32 overload, so it also skips the sync
			// notice.
			return Delete(key.IdEspecie);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idEspecie">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int32 _idEspecie)
		{
			bool result = false;
			bool saveData = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out saveData, out provider);
				
				// Deleting by key sends nothing to the sync service, unlike Delete(entity), so
				// other nodes are not told about this removal.
				result = provider.GPEspecieProvider.Delete(transactionManager,_idEspecie);

				HandleTransactionCommit(transactionManager, saveData);
			}
			catch (Exception ex)
			{
				// rollback transaction if we are in error
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
			
			return result;
		}
		#endregion
		
			
		
		// <summary>
		// Gets a list of GPEspecie objects from database based on IdSysArticulo
		// </summary>
		// <returns>Returns a (Strong) TList of GPEspecie objects.</returns>
        public virtual TList<GPEspecie> GetByIdSysArticuloFromGPEspecieMedicado(System.Int64 _idSysArticulo)
        {
	        // Create instance of TList to hold the results.
			TList<GPEspecie> returnList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
								
				// Returns species linked to the medicated article through GPEspecieMedicado. The
				// key is Int64, unlike the Int32 species id.
				returnList = provider.GPEspecieProvider.GetByIdSysArticuloFromGPEspecieMedicado(transactionManager, _idSysArticulo);
			}			
			catch (Exception ex)
			{
				// rollback transaction if we are in error
				HandleTransactionRollback(transactionManager);
								
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
			
			return returnList;
        }
		
		#region Custom DeepLoad Method using Dynamic Query API

		/// <summary>
		/// Gets a GPEspecie object from the DataSource based on its primary key values and loads all nested sub-objects.
		/// If the GPEspecie object is not found in the database, a null reference is returned.
		/// </summary>
		public virtual GPEspecie DeepLoadByIdEspecie(System.Int32 _idEspecie, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This value is read but never used; the load below opens its own transaction and
			// provider scope through GetByIdEspecie.
			bool useTransaction = ConnectionScope.Current.HasTransaction;  // use outer scope connection.
			// A missing row gives null here, and the deep load is skipped, so callers get null
			// rather than an empty entity.
			GPEspecie outObject = GetByIdEspecie(_idEspecie);
			if (outObject != null)
			{
				DeepLoad(outObject, deep, deepLoadType, childTypes);
			}
			return outObject;	
		}
		
		/// <summary>
		/// Deep Loads the <see cref="GPEspecie"/> object.
		/// </summary>
		public virtual void DeepLoad(GPEspecie entity)
		{
			// With deep false and no child types, only the direct children of the given entity are
			// loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="GPEspecie"/> object.
		/// </summary>
		public virtual void DeepLoad(GPEspecie entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="GPEspecie"/> object with criteria based on the child Property collection enum.
		/// </summary>
		public virtual void DeepLoad(GPEspecie entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Deep loading only reads, so no commit follows; on error any transaction is still
				// rolled back.
				provider.GPEspecieProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}			
			catch (Exception ex)
			{
				// rollback transaction if we are in error
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="GPEspecie"/> object.
		/// </summary>
		public virtual void DeepLoad(TList<GPEspecie> entityCollection)
		{
			DeepLoad(entityCollection,  false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="GPEspecie"/> object.
		/// </summary>
		public virtual void DeepLoad(TList<GPEspecie> entityCollection, bool deep)
		{
			DeepLoad(entityCollection,  deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// Deep Loads the <see cref="GPEspecie"/> object with criteria based on the child Property collection enum.
		/// </summary>
		public override void DeepLoad(TList<GPEspecie> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			// default value
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				provider.GPEspecieProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}			
			catch (Exception ex)
			{
				// rollback transaction if we are in error
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
		}		
		
		#endregion
		
		#region Custom DeepSave Method using Dynamic Query API
		
		/// <summary>
		/// Deep Save the <see cref="GPEspecie"/> object.
		/// </summary>
		/// <remarks> In DeepSave, all child's that make the object graph are saved 
		/// regardless of the bool flags.</remarks>
		public override bool DeepSave(GPEspecie entity)
		{
			//Call the overloaded DeepSave method
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="GPEspecie"/> object.
		/// </summary>
		/// <remarks> In DeepSave, only child properties that are marked to be saved are saved. 
		/// For custom properties, only those given type are saved.</remarks>
		public override bool DeepSave(GPEspecie entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool saveData = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out saveData, out provider);
				// Unlike Save and Delete, DeepSave sends no sync notice for the entity or its
				// children.
				result = provider.GPEspecieProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, saveData);
			}
			catch (Exception ex)
			{
				// rollback transaction if we are in error
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Deep Save a <see cref="GPEspecie"/> objects
		/// </summary>
		/// <remarks>In DeepSave, all child's that make the object graph are saved 
		/// regardless of the bool flags.</remarks>
		public virtual bool DeepSave(TList<GPEspecie> entityCollection)
		{
			//Call the overloaded DeepSave method 
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save a <see cref="GPEspecie"/> objects
		/// </summary>
		/// <remarks>In DeepSave, only child properties that are marked to be saved are saved. 
		/// For custom properties, only those given type are saved.</remarks>
		public override bool DeepSave(TList<GPEspecie> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool saveData = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out saveData, out provider);
				// The whole graph of every item is saved in one transaction, so one failure rolls
				// back the whole batch.
				result = provider.GPEspecieProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, saveData);
			}
			catch (Exception ex)
			{
				// rollback transaction if we are in error
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
			
			return result;
		}
		
		#endregion
		
		#region GetByXXX Methods (GetBy Foreign Keys)
		#endregion GetByXXX Methods (GetBy Foreign Keys)
		
	} // end class
} // end namespace
