#region Using Directives

using System;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

#endregion


namespace Obvobex.Altrix.Services
{
	/// <summary>
	///  This class is the service base class for 'AlcanceAuditoria' entity.
	///  The base class inherits from the ServiceBase class and have generic implementaion of all it's methods.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class AlcanceAuditoriaServiceBase : ServiceBase<AlcanceAuditoria, AlcanceAuditoriaKey>, IEntityServiceModel				
	{		
		#region Custom Methods

		/// <summary>
		///  This method creates a new AlcanceAuditoria object.
		/// </summary>
		/// <param name="_idAlcanceAuditoria">A 'System.Int32' value which has to be set to the 'IdAlcanceAuditoria' property of the 'AlcanceAuditoria' instance.</param>
		/// <param name="_nombre">A 'System.String' value which has to be set to the 'Nombre' property of the 'AlcanceAuditoria' instance.</param>
		/// <param name="_idCategoriaAuditoria">A 'System.Int32' value which has to be set to the 'IdCategoriaAuditoria' property of the 'AlcanceAuditoria' instance.</param>
		/// <param name="_idDepartamento">A 'System.String' value which has to be set to the 'IdDepartamento' property of the 'AlcanceAuditoria' instance.</param>
		/// <returns>Returns the created AlcanceAuditoria instance.</returns>		
		public static AlcanceAuditoria CreateAlcanceAuditoria(int _idAlcanceAuditoria, System.String _nombre, System.Int32? _idCategoriaAuditoria, System.String _idDepartamento)
		{
			// Only the four fields are set and nothing is written to the data source.
			// _idCategoriaAuditoria may be null.
			AlcanceAuditoria newAlcanceAuditoria = new AlcanceAuditoria();
			newAlcanceAuditoria.IdAlcanceAuditoria = _idAlcanceAuditoria;
			newAlcanceAuditoria.Nombre = _nombre;
			newAlcanceAuditoria.IdCategoriaAuditoria = _idCategoriaAuditoria;
			newAlcanceAuditoria.IdDepartamento = _idDepartamento;
			return newAlcanceAuditoria;
		}

		/// <summary>
		/// 	Gets AlcanceAuditoria objects from the DataSource by IdCategoriaAuditoria in the index 'FK_AlcanceAuditoria_CategoriasAuditoria'.
		/// </summary>
		/// <param name="_idCategoriaAuditoria"></param>																																																																			
		/// <returns>Returns a collection of AlcanceAuditoria objects.</returns>
		public virtual TList<AlcanceAuditoria> GetByIdCategoriaAuditoria(System.Int32? _idCategoriaAuditoria)
		{
			TList<AlcanceAuditoria> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is wrapped in a new TList, so the caller gets a separate
				// list object from the one the provider returned.
				results = new TList<AlcanceAuditoria>(provider.AlcanceAuditoriaProvider.GetByIdCategoriaAuditoria(transactionManager, _idCategoriaAuditoria));
			} 
			catch (Exception ex) 
			{
				// Read methods only roll back on failure. They never commit, because they use the
				// setup overload without isConsistent.
				HandleTransactionRollback(transactionManager);
				// The exception is rethrown only when the policy handler returns true. Otherwise
				// it is swallowed and the method returns null, so callers must treat null as a
				// possible handled failure, not only as "no rows".
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			}
			return results; 	
		}  

		/// <summary>
		/// 	Gets AlcanceAuditoria objects from the DataSource by IdDepartamento in the index 'FK_AlcanceAuditoria_Departamentos'.
		/// </summary>
		/// <param name="_idDepartamento"></param>																			
		/// <returns>Returns a collection of AlcanceAuditoria objects.</returns>
		public virtual TList<AlcanceAuditoria> GetByIdDepartamento(System.String _idDepartamento)
		{
			TList<AlcanceAuditoria> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// _idDepartamento is passed to the provider as is, including null.
				results = new TList<AlcanceAuditoria>(provider.AlcanceAuditoriaProvider.GetByIdDepartamento(transactionManager, _idDepartamento));
			} 
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			}
			return results; 	
		}  
		#endregion

		
		#region Get By Index Methods
		
		/// <summary>
		///		Gets AlcanceAuditoria object by the primary key.
		/// </summary>
		/// <param name="key">The composite key that is used to get the object.</param>
		/// <returns>Returns the object is success else returns null.</returns>
		/// <remarks>
		/// 	Returns an instance of <see cref="AlcanceAuditoria"/> type.
		/// </remarks>
		public override AlcanceAuditoria Get(AlcanceAuditoriaKey key)
		{
			// key must not be null; reading IdAlcanceAuditoria from a null key throws
			// NullReferenceException.
			return GetByIdAlcanceAuditoria(key.IdAlcanceAuditoria);
		} 
		/// <summary>
		/// 	Gets a AlcanceAuditoria object from the DataSource by IdAlcanceAuditoria in the index 'PK_AlcanceAuditoria' .
		/// </summary>
		/// <param name="_idAlcanceAuditoria"></param>																			
		/// <returns>Returns an instance of <see cref="AlcanceAuditoria"/> class.</returns>
		public virtual AlcanceAuditoria GetByIdAlcanceAuditoria(System.Int32 _idAlcanceAuditoria)
		{
			AlcanceAuditoria results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// null is returned when no row has this id, as well as after a handled failure.
				results = provider.AlcanceAuditoriaProvider.GetByIdAlcanceAuditoria(transactionManager, _idAlcanceAuditoria);
			} 
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			}
			return results; 	
		}  
	
		#endregion
	
		#region Get Paged Methods

		/// <summary>
        /// Retrieves all entities of type 'AlcanceAuditoria' from the data source.
        /// </summary>
        /// <returns>The list containing all entities.</returns>
		public System.Collections.IList Get()
		{
			// All rows are loaded into memory; there is no paging despite the region name.
			return GetAll();
		}
		#endregion
		
		#region IEntityServiceModel implementation
		public virtual object Add()
		{
			// A new instance is created through AppService and is not persisted until it is saved.
			return AppService.Create<AlcanceAuditoria>();
		}

		public void SaveEntity(object entity)
		{
			// A non-AlcanceAuditoria entity throws InvalidCastException here, before any
			// transaction is opened.
			Save((AlcanceAuditoria)entity);
			
		}

		public bool DeleteEntity(object entity)
		{
			// The same cast rule applies; the result is the provider's delete result, or false
			// after a handled failure.
			return Delete((AlcanceAuditoria)entity);
		}

		public virtual void Cancel(object entity)
		{   // Cancels the selected AlcanceAuditoria instance.
            // Cancelling is left entirely to AppService; no transaction is involved.
            AppService.CancelInstance(entity);
		}
		#endregion

		#region IBusinessServiceModel implementation
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null rather than an exception.
			if (key == null)
			{
				return null;
			}
			// A boxed Int32 is used directly, with no string round trip.
			if (key is System.Int32)
				return GetByIdAlcanceAuditoria((int)key);
            // Any other key type is converted through ToString and parsed. For example, "42" or a
            // long 42 gives 42, while "4.2", "abc" or a value above Int32.MaxValue gives null
            // instead of an exception.
            int typedKey;
            if (System.Int32.TryParse(key.ToString(), out typedKey))
    			return GetByIdAlcanceAuditoria(typedKey);
			return null;
		}

		public System.Collections.IList Search(string whereClause, string orderBy)
		{
		    // whereClause is placed as the filter expression as given. Its syntax is whatever the
		    // provider's Find accepts.
		    Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
			// orderBy may be null, meaning no sort expression is passed.
			return Find(parameters, orderBy);

		}

        public Type GetEntityType()
        {
            return typeof(AlcanceAuditoria);
        }
		#endregion


		#region "Find By Methods "	
		/// <summary>
        /// Returns all rows from the data source.
        /// </summary>
        /// <remarks>
        /// Operates by loading all the data from the data source and loads into memory.
        /// </remarks>
        /// <returns></returns>														
		public override TList<AlcanceAuditoria> GetAll()
		{
			TList<AlcanceAuditoria> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider's list is returned as is, or null after a handled failure.
				results = provider.AlcanceAuditoriaProvider.GetAll(transactionManager);
			} 
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;				
			}
			return results;
		}
		
				/// <summary>
		/// 	Finds AlcanceAuditoria objects in the DataSource using the specified filter expression.
		/// </summary>
		/// <param name="whereClause">Specifies the filter expression ex: WHERE Column1 > @column1value."</param>
		/// <returns>Returns a collection of <see cref="AlcanceAuditoria"/> class.</returns>      
		public virtual TList<AlcanceAuditoria> Find(string whereClause)
		{
			// Search returns IList, which is cast back here. This relies on Find returning a
			// TList<AlcanceAuditoria>.
			return (TList<AlcanceAuditoria>)Search (whereClause, null);
		}

		/// <summary>
		/// 	Finds AlcanceAuditoria objects in the DataSource using the specified filter expression.
		/// </summary>
		/// <param name="parameters">Specifies the filter expression ex: WHERE Column1 > @column1value."</param>
		/// <returns>Returns a collection of <see cref="AlcanceAuditoria"/> class.</returns>      
		public virtual TList<AlcanceAuditoria> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the (parameters, orderBy) overload and passes no sort
			// order.
			return Find (parameters, (string)null);
		}
		/// <summary>
		/// 	Finds AlcanceAuditoria objects in the DataSource using the specified filter expression and sort expression.
		/// </summary>
		/// <param name="parameters">Specifies the filter expression ex: WHERE Column1 > @column1value."</param>
		/// <param name="orderBy">Specifies the sort expression ex: SELECT * FROM Products p ORDER BY p.ProductID. </param>
		/// <returns>Returns a collection of <see cref="AlcanceAuditoria"/> class.</returns>      
		public virtual TList<AlcanceAuditoria> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;			
			TList<AlcanceAuditoria> results = null;
			
			SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);								
				results = provider.AlcanceAuditoriaProvider.Find(transactionManager, parameters, orderBy);				
			} 
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			}			
			return results;
		} 
        #endregion "Find Methods"

		#region "Insert Methods"
		
		/// <summary>
		/// 	Inserts a AlcanceAuditoria object in the data source.
		/// </summary>
		/// <param name="entity">The data object</param>
		/// <returns>Returns true if the operation succeeded else false.</returns>
		public override bool Insert(AlcanceAuditoria entity)
		{
			bool result = false;
						
			
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);
				result = provider.AlcanceAuditoriaProvider.Insert(transactionManager, entity);
                // The sync call runs inside the try and before the commit. If the sync service
                // throws, the insert is rolled back along with it. If no ISyncService is
                // registered, the null-conditional call skips sync and the insert still commits.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// The commit comes only after both the provider call and the sync have succeeded.
				// isConsistent comes from the setup call and is handed back so the commit is
				// decided in the same way the transaction was opened.
				HandleTransactionCommit(transactionManager, isConsistent);
			} 
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			}
			
			return result;				
		}
		
		/// <summary>
		/// 	Inserts a AlcanceAuditoria object in the data source.
		/// </summary>
		/// <param name="entityCollection">The list of data objects</param>		
		public virtual TList<AlcanceAuditoria> Insert(TList<AlcanceAuditoria> entityCollection)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);
				// The sync list is filled before the provider call and holds the same entity
				// references. Any changes the provider makes to those entities are therefore
				// visible to the sync service.
				var syncEntityCollection = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					syncEntityCollection.Add(entity);
				
				provider.AlcanceAuditoriaProvider.Insert(transactionManager, entityCollection);
                // The whole batch is synced in one call and only after the provider insert
                // returned, still inside the transaction. A failure in either step rolls back the
                // entire batch.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntityCollection, "Insert");
				HandleTransactionCommit(transactionManager, isConsistent);
			} 
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			}
			
			// The same collection passed in is returned. On a handled, swallowed failure it is
			// still returned, so a non-null result does not prove the insert happened.
			return entityCollection;				
		}
				#endregion "Insert Methods"

		#region "Update Methods"

		/// <summary>
		/// 	Updates a AlcanceAuditoria object in the DataSource.
		/// </summary>
		/// <param name="entity">The data object</param>	
		/// <returns>Returns true if the operation succeeded else false.</returns>
		public override bool Update(AlcanceAuditoria entity)
		{
			bool result = false;			
			
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
											
			try 
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);
											
				result = provider.AlcanceAuditoriaProvider.Update(transactionManager, entity);
                // Sync failure rolls the update back, because sync happens before the commit.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isConsistent);
			} 
			catch (Exception ex) 
			{	
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			}			
			// false is returned both when the provider reports no update and when a failure was
			// handled and swallowed.
			return result;
		}
		
		/// <summary>
		/// 	Updates a AlcanceAuditoria object in the DataSource.
		/// </summary>
		/// <param name="entityCollection">The list of data objects</param>	
		public virtual TList<AlcanceAuditoria> Update(TList<AlcanceAuditoria> entityCollection)
		{				
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
											
			try 
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);
											
				var syncEntityCollection = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					syncEntityCollection.Add(entity);
					
				provider.AlcanceAuditoriaProvider.Update(transactionManager, entityCollection);
                // The batch is synced in one call after the provider update, before the commit.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntityCollection, "Update");
				HandleTransactionCommit(transactionManager, isConsistent);
			} 
			catch (Exception ex) 
			{	
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			}			
			return entityCollection;
		}
						#endregion "Update Methods"

        #region "Save Methods"

		/// <summary>
		/// Save the AlcanceAuditoria object in the data source.
		/// </summary>
		/// <param name="entity">The data object</param>	
		/// <returns>Returns the saved object.</returns>
		public override AlcanceAuditoria Save(AlcanceAuditoria entity)
		{			
			bool isConsistent = false;
			TransactionManager transactionManager = null; 			
			SqlNetTiersProvider provider = null;
			try 
			{				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);
				provider.AlcanceAuditoriaProvider.Save(transactionManager, entity);
                // Save sends the "Update" action to the sync service whatever the provider did
                // with the entity.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isConsistent);
			} 
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			}
			// The entity instance passed in is returned, including after a handled failure.
			return entity;
		} 
		
		/// <summary>
		/// Save the AlcanceAuditoria object in the data source.
		/// </summary>
		/// <param name="entityCollection">The list of data objects</param>
		public virtual TList<AlcanceAuditoria> Save(TList<AlcanceAuditoria> entityCollection)
		{			
			bool isConsistent = false;
			TransactionManager transactionManager = null; 			
			SqlNetTiersProvider provider = null;
			try 
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);
				var syncEntityCollection = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					syncEntityCollection.Add(entity);
				
				provider.AlcanceAuditoriaProvider.Save(transactionManager, entityCollection);
                // The collection save is synced as one "Update" batch before the commit.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntityCollection, "Update");
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			}
			return entityCollection;
		} 
		#endregion "Save Methods"

		#region "Delete Methods"

		/// <summary>
		/// 	Deletes a AlcanceAuditoria object from the DataSource.
		/// </summary>
		/// <param name="entity">The AlcanceAuditoria object to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(AlcanceAuditoria entity)
		{
			bool result = false;
			
			bool isConsistent = false;
			TransactionManager transactionManager = null; 			
			SqlNetTiersProvider provider = null;
			
			try 
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);
				result = provider.AlcanceAuditoriaProvider.Delete(transactionManager, entity);
                // Sync runs after the provider delete but before the commit, so a sync failure
                // restores the row.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isConsistent);
			} 
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			} 
			return result;
		}
		
		/// <summary>
		/// 	Deletes a AlcanceAuditoria object from the DataSource.
		/// </summary>
		/// <param name="entityCollection">The AlcanceAuditoria object to delete.</param>
		public virtual TList<AlcanceAuditoria> Delete(TList<AlcanceAuditoria> entityCollection)
		{			
			bool isConsistent = false;
			TransactionManager transactionManager = null; 			
			SqlNetTiersProvider provider = null;
			
			try 
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);
				var syncEntityCollection = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					syncEntityCollection.Add(entity);
				
				provider.AlcanceAuditoriaProvider.Delete(transactionManager, entityCollection);
                // The batch delete and its sync share one transaction. Either both take effect or
                // the delete is rolled back.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntityCollection, "Delete");
				HandleTransactionCommit(transactionManager, isConsistent);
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
		/// 	Deletes a AlcanceAuditoria object from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(AlcanceAuditoriaKey key)
		{
			// key must not be null; reading IdAlcanceAuditoria from a null key throws
			// NullReferenceException.
			return Delete(key.IdAlcanceAuditoria);
		}
		
		/// <summary>
		/// 	Deletes a AlcanceAuditoria object from the DataSource.
		/// </summary>
		/// <param name="_idAlcanceAuditoria">. Primary Key.</param>		
		/// <returns>Returns true if the operation succeeded else false.</returns>
		public virtual bool Delete(System.Int32 _idAlcanceAuditoria)
		{		
			bool result = false;
			bool isConsistent = false;
			TransactionManager transactionManager = null; 			
			SqlNetTiersProvider provider = null;
			
			try 
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);	
				// Deleting by id passes only the key to the provider, with no entity instance in
				// this method.
				result = provider.AlcanceAuditoriaProvider.Delete(transactionManager, _idAlcanceAuditoria);				
				// The commit happens even when the provider returns false, for example when no row
				// matched the id.
				HandleTransactionCommit(transactionManager, isConsistent);
			} 
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			} 
			return result;
		}
						

		#endregion "Delete Methods"

		#region "Deep Load Methods"
		
		/// <summary> 
		/// 	Deep Loads the <see cref="Entity.AlcanceAuditoria"/> object.
		/// </summary>
		/// <param name="_idAlcanceAuditoria">The '_idAlcanceAuditoria' value.</param>
		/// <param name="deep">Perform deep load which loads complex child and referenced properties.</param>
		/// <param name="deepLoadType">The Deep Load Type.</param>
		/// <param name="childTypes">Types of<see cref="IEntity"/> instances to be fetched into the child and nested child properties, even if the property is marked as lazy load.</param>
		/// <returns>Returns an AlcanceAuditoria instance if found.</returns>
		public virtual AlcanceAuditoria DeepLoadByIdAlcanceAuditoria(System.Int32 _idAlcanceAuditoria, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isConsistent = ConnectionScope.Current.HasTransaction;
			// The lookup runs first. DeepLoad is skipped when nothing is found, and null is
			// returned.
			AlcanceAuditoria entity = GetByIdAlcanceAuditoria(_idAlcanceAuditoria);
			if ( entity != null )	
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		/// <summary>
		/// <para>Deep Load the entity and it's associations.</para>
		/// </summary>
		/// <param name="entity">The <see cref="Entity.AlcanceAuditoria"/> instance to load.</param>
		/// <remarks>
		/// In <i>Shallow</i> mode, the only properties loaded are those on this Entity table.
		/// In <i>Deep</i> mode, this Entity's related collection properties and complex properties are loaded as well.
		/// In <i>DeepLoadType.IncludeChildren</i> deep mode, only the <i>childTypes</i> will be loaded.
		/// This method will not re-load the properties that have already been loaded unless <i>deep</i> is set to True.
		/// </remarks>
		public virtual void DeepLoad(AlcanceAuditoria entity)
		{
			// Shallow load with no child types: already loaded properties are not reloaded.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		} 
		
		/// <summary>
		/// <para>Deep Load the entity and it's associations.</para>
		/// </summary>
		/// <param name="entity">The <see cref="Entity.AlcanceAuditoria"/> instance to load.</param>
		/// <param name="deep">If <i>deep</i> is set to True, all the properties of the entity that are already set are reloaded.</param>
		/// <remarks>
		/// In <i>Shallow</i> mode, the only properties loaded are those on this Entity table.
		/// In <i>Deep</i> mode, this Entity's related collection properties and complex properties are loaded as well.
		/// In <i>DeepLoadType.IncludeChildren</i> deep mode, only the <i>childTypes</i> will be loaded.
		/// This method will not re-load the properties that have already been loaded unless <i>deep</i> is set to True.
		/// </remarks>
		public virtual void DeepLoad(AlcanceAuditoria entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// <para>Deep Load the entity and it's associations.</para>
		/// </summary>
		/// <param name="entity">The <see cref="Entity.AlcanceAuditoria"/> instance to load.</param>
		/// <param name="deep">If <i>deep</i> is set to True, all the properties of the entity that are already set are reloaded.</param>
		/// <param name="deepLoadType">Specifies whether we are loading child or nested properties. If <i>Exclude</i>, then child and complex properties are loaded, excluding those specified with the <i>childTypes</i> parameter.</param>
		/// <param name="childTypes">Types of entities that are children of the current entity that are to be loaded. If <i>deepLoadType</i> is <i>DeepLoadType.IncludeChildren</i>, only these types are loaded.</param>
		/// <remarks>
		/// In <i>Shallow</i> mode, the only properties loaded are those on this Entity table.
		/// In <i>Deep</i> mode, this Entity's related collection properties and complex properties are loaded as well.
		/// In <i>DeepLoadType.IncludeChildren</i> deep mode, only the <i>childTypes</i> will be loaded.
		/// This method will not re-load the properties that have already been loaded unless <i>deep</i> is set to True.
		/// </remarks>
		public virtual void DeepLoad(AlcanceAuditoria entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);	
				// The deep load runs in the ambient transaction setup and is never committed here;
				// a failure only rolls back.
				provider.AlcanceAuditoriaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			} 
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;AlcanceAuditoria&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;AlcanceAuditoria&gt;"/> instance to load.</param>
		/// <remarks>
		/// In <i>Shallow</i> mode, the only properties loaded are those present in the current data source.
		/// In <i>Deep</i> mode, all related child and complex properties are loaded as well.
		/// This method will not re-load the properties that have already been loaded unless <i>deep</i> is set to True.
		/// </remarks>
		virtual public void DeepLoad(TList<AlcanceAuditoria> entityCollection)
		{
			// Same shallow, no child type defaults as the single-entity overload.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;AlcanceAuditoria&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Entity.AlcanceAuditoria"/> instances to load.</param>
		/// <param name="deep">If <i>deep</i> is set to True, all the properties of the entity that are already set are reloaded.</param>
		/// <remarks>
		/// In <i>Shallow</i> mode, the only properties loaded are those present in the current data source.
		/// In <i>Deep</i> mode, all related child and complex properties are loaded as well.
		/// This method will not re-load the properties that have already been loaded unless <i>deep</i> is set to True.
		/// </remarks>
		virtual public void DeepLoad(TList<AlcanceAuditoria> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;AlcanceAuditoria&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Entity.AlcanceAuditoria"/> instances to load.</param>
		/// <param name="deep">If <i>deep</i> is set to True, all the properties of the entity that are already set are reloaded.</param>
		/// <param name="deepLoadType">Specifies whether we are loading child or nested properties. If <i>Exclude</i>, then child and complex properties are loaded, excluding those specified with the <i>childTypes</i> parameter.</param>
		/// <param name="childTypes">Types of entities that are children of the current entity that are to be loaded. If <i>deepLoadType</i> is <i>DeepLoadType.IncludeChildren</i>, only these types are loaded.</param>
		/// <remarks>
		/// In <i>Shallow</i> mode, the only properties loaded are those present in the current data source.
		/// In <i>Deep</i> mode, all related child and complex properties are loaded as well.
		/// This method will not re-load the properties that have already been loaded unless <i>deep</i> is set to True.
		/// </remarks>
		public override void DeepLoad(TList<AlcanceAuditoria> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{  
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);	
				// The whole collection is loaded in one provider call; a handled failure leaves it
				// partially loaded or unchanged, with no exception.
				provider.AlcanceAuditoriaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			} 
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			} 
		}
        #endregion "Deep Load Methods"

		#region "DeepSave Methods"
 
		/// <summary>
		/// <para>Deep Saves the entire object graph of associated composite object properties 
		/// that are properly marked (IsComposite="True") and any referenced object properties.</para>
		/// <para>This method internally handles the transaction begin/commit/rollback without an existing DbTransaction.</para>
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public override bool DeepSave(AlcanceAuditoria entity)
		{
			// IncludeChildren with an empty type list is passed as the default.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// <para>Deep Saves the entire object graph of associated composite object properties 
		/// that are properly marked (IsComposite="True") and any referenced object properties.</para>
		/// <para>This method internally handles the transaction begin/commit/rollback without an existing DbTransaction.</para>
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deepSaveType"></param>
		/// <param name="childTypes"></param>
		/// <returns></returns>
		public override bool DeepSave(AlcanceAuditoria entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			bool result = false;

			bool isConsistent = false;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);			
				// The deep save of the graph is committed only if the provider call returns
				// without throwing. Unlike Save, no sync call is made here.
				result = provider.AlcanceAuditoriaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commit follows the provider result; a false result still commits.
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			}
				
			return result;
		}
		
		/// <summary>
		/// <para>Deep Saves the entire object graph of associated composite object properties 
		/// that are properly marked (IsComposite="True") and any referenced object properties.</para>
		/// <para>This method internally handles the transaction begin/commit/rollback without an existing DbTransaction.</para>
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		public virtual bool DeepSave(TList<AlcanceAuditoria> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// <para>Deep Saves the entire object graph of associated composite object properties 
		/// that are properly marked (IsComposite="True") and any referenced object properties.</para>
		/// <para>This method internally handles the transaction begin/commit/rollback without an existing DbTransaction.</para>
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deepSaveType"></param>
		/// <param name="childTypes"></param>
		/// <returns></returns>
		public override bool DeepSave(TList<AlcanceAuditoria> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			bool result = false;

			bool isConsistent = false;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);			
				// The collection graph is saved in one transaction; any exception rolls back all
				// of it.
				result = provider.AlcanceAuditoriaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw;
			} 
				
			// false is returned both for a provider false and for a handled failure.
			return result;
		}
 
		#endregion "DeepSave Methods"
	}
} // end namespace
