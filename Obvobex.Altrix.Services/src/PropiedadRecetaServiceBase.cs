using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// Provides a base class implementation of <see cref="PropiedadRecetaService"/>.
	/// </summary>
	[DataObjectAttribute()]
	[CLSCompliant(true)]
	public class PropiedadRecetaServiceBase : ServiceBase<PropiedadReceta, PropiedadRecetaKey>, IEntityServiceModel
	{
		#region Factory Methods
		/// <summary>
		/// Creates a new <see cref="PropiedadReceta"/> instance.
		/// </summary>
		/// <param name="_idPropiedadReceta"></param>
		/// <param name="_propiedad"></param>
		/// <param name="_descripcionPropiedad"></param>
		/// <param name="_idSysAxType"></param>
		/// <param name="_valorMaximo"></param>
		/// <param name="_valorMinimo"></param>
		public static PropiedadReceta CreatePropiedadReceta(System.Int32 _idPropiedadReceta, System.String _propiedad, System.String _descripcionPropiedad, System.Int32 _idSysAxType, System.String _valorMaximo, System.String _valorMinimo)
		{
			PropiedadReceta entity = new PropiedadReceta();
			entity.IdPropiedadReceta = _idPropiedadReceta;
			entity.Propiedad = _propiedad;
			entity.DescripcionPropiedad = _descripcionPropiedad;
			entity.IdSysAxType = _idSysAxType;
			entity.ValorMaximo = _valorMaximo;
			entity.ValorMinimo = _valorMinimo;
			return entity;
		}
		#endregion Factory Methods


		#region Get By Index Functions
		/// <summary>
		///	Gets a <see cref="TList&lt;PropiedadReceta&gt;"/> instance using specified 
		///	Index Key values.  This method internally calls any of the standard 
		///	<c>GetByXXX</c> methods on the <see cref="PropiedadReceta"/> 
		///	data access class provider instance.  
		/// </summary>
		/// <param name="_idSysAxType"></param>
		/// <returns>Returns a populated <see cref="TList&lt;PropiedadReceta&gt;"/> instance.</returns>
		public virtual TList<PropiedadReceta> GetByIdSysAxType(System.Int32 _idSysAxType)
		{
			TList<PropiedadReceta> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				// This overload does not report whether it created the connection scope, so reads
				// here never commit; they only roll back on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// The provider result is copied into a new TList, so the caller gets its own list
				// rather than the provider's instance.
				returnValue = new TList<PropiedadReceta>(sqlNetTiersProvider.PropiedadRecetaProvider.GetByIdSysAxType(transactionManager, _idSysAxType));
				return returnValue;
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// A handled exception is swallowed when the policy returns false, and the method
				// then falls through and returns null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		#endregion Get By Index Functions
		
		#region Get By Foreign Key Functions
		
		#endregion
		
		#region Custom Get By Temp Functions
		
		#endregion
		
		
		#region Find By Paged
		
		#endregion
		
		#region Helper Functions
		
		/// <summary>
		///	Gets a <see cref="PropiedadReceta"/> object using specified 
		///	Primary Key values from the datastore, go the database one time.
		/// </summary>
		/// <param name="key">The unique identifier of the requested entity.</param>
		/// <returns>Returns an instance of the requested <see cref="PropiedadReceta"/> object.</returns>
		public override PropiedadReceta Get(PropiedadRecetaKey key)
		{
			// Only the IdPropiedadReceta part of the key is used for the lookup.
			return GetByIdPropiedadReceta(key.IdPropiedadReceta);
		}
		
		///<summary>
		///	Gets a <see cref="PropiedadReceta"/> object from the datastore given the Primary Key.
		///</summary>
		/// <param name="_idPropiedadReceta"></param>
		///<returns>A <see cref="PropiedadReceta"/> instance.</returns>
		public virtual PropiedadReceta GetByIdPropiedadReceta(int _idPropiedadReceta)
		{
			PropiedadReceta returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				returnValue = sqlNetTiersProvider.PropiedadRecetaProvider.GetByIdPropiedadReceta(transactionManager, _idPropiedadReceta);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// When the policy swallows the exception, null is returned, which callers cannot
				// tell apart from a missing row.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<PropiedadReceta, PropiedadRecetaKey>.layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		
		/// <summary>
		/// Gets All items from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="PropiedadReceta"/> objects.</returns>
		public System.Collections.IList Get()
		{
			 return (System.Collections.IList) GetAll();
		}
		
		
		/// <summary>
		/// Add a new item to the datasource.
		/// </summary>
		/// <returns>Returns the object added to the datastore.</returns>
		public virtual object Add()
		{
			return AppService.Create<PropiedadReceta>();
		}
		
		/// <summary>
		/// Save an item in the datasource.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		public void SaveEntity(object entity)
		{
			this.Save((PropiedadReceta) entity);
		}

		/// <summary>
		/// Delete an item from the datasource.
		/// </summary>
		/// <param name="entity">The entity to delete.</param>
		/// <returns></returns>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((PropiedadReceta) entity);
		}
		
		/// <summary>
		/// Cancel an item.
		/// </summary>
		/// <param name="entity">The entity to cancel.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		///<summary>
		///	Gets a <see cref="PropiedadReceta"/> object from the datastore given the Primary Key.
		///</summary>
		/// <param name="key">The key of the entity to retrieve.</param>
		///<returns>A <see cref="PropiedadReceta"/> instance.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null rather than an exception.
			if (key == null) 
				return null;
			// Boxed Int32 keys skip the string round trip.
			if (key is System.Int32) 
				return this.GetByIdPropiedadReceta((System.Int32) key);
			int id;
			// Any other key is parsed from its ToString form, so "42" and a boxed long of 42 both
			// resolve to id 42; text that does not parse gives null.
			if (Int32.TryParse(key.ToString(), out id)) {
				return this.GetByIdPropiedadReceta(id);
			} else {
				return null;
			}
		}
		
		/// <summary>
		/// Search for items into the datasource.
		/// </summary>
		/// <param name="whereClause">Filter criteria.</param>
		/// <param name="orderBy">Sort criteria.</param>
		/// <returns>Returns a collection or a single object of types: <c>PropiedadReceta</c>.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause text is passed straight through as the filter expression;
			// Find(string) also routes through here with no ordering.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause; 
			return (System.Collections.IList) Find(parameters, orderBy);
		}
				
		/// <summary>
		/// Returns the typeof this service.
		/// </summary>
		/// <returns>Returns the <see cref="System.Type"/> of the entity.</returns>
		public Type GetEntityType()
		{
			return typeof(PropiedadReceta);
		}

		#endregion
		
		#region GetAll

		///<summary>
		///	Gets All <see cref="PropiedadReceta"/> objects from the datastore.
		///</summary>
		///<returns>A Collection of <see cref="PropiedadReceta"/> objects.</returns>
		public override TList<PropiedadReceta> GetAll()
		{
			TList<PropiedadReceta> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				returnValue = sqlNetTiersProvider.PropiedadRecetaProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<PropiedadReceta, PropiedadRecetaKey>.layerExceptionPolicy)) throw;
			}
			return returnValue;
		}

		#endregion
		
		#region Find By Methods

		/// <summary>
		///	Gets a collection of <see cref="PropiedadReceta"/> objects that matches a <see cref="WhereClause"/> in the datastore.
		///	</summary>
		/// <param name="whereClause">A string containing the SQL WHERE clause to apply to the query.</param>
		/// <returns>Returns a Collection of <see cref="PropiedadReceta"/> objects.</returns>
		public virtual TList<PropiedadReceta> Find(string whereClause)
		{
			// The cast holds because Find(parameters, orderBy) returns a TList; a null result from
			// a swallowed exception stays null.
			return (TList<PropiedadReceta>) this.Search(whereClause, null);
		}

		/// <summary>
		///	Gets a collection of <see cref="PropiedadReceta"/> objects that matches a <see cref="WhereClause"/> in the datastore.
		///	</summary>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> containing parameters to query with.</param>
		/// <returns>Returns a Collection of <see cref="PropiedadReceta"/> objects.</returns>
		public virtual TList<PropiedadReceta> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		///	Gets a collection of <see cref="PropiedadReceta"/> objects that matches a <see cref="WhereClause"/> in the datastore.
		///	</summary>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> containing parameters to query with.</param>
		/// <returns>Returns a Collection of <see cref="PropiedadReceta"/> objects.</returns>
		public virtual TList<PropiedadReceta> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<PropiedadReceta> returnValue = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{   
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				returnValue = sqlNetTiersProvider.PropiedadRecetaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<PropiedadReceta, PropiedadRecetaKey>.layerExceptionPolicy)) throw;
			}

			return returnValue;
		}

		#endregion

		#region Insert Methods

		/// <summary>
		///	Inserts a <see cref="PropiedadReceta"/> object into the datasource using a transaction.
		///	</summary>
		/// <param name="entity">The <c>entity</c> to insert.</param>
		/// <returns>A boolean value to determine if the row or rows was inserted successfully.</returns>
        public override bool Insert(PropiedadReceta entity)
		{
			bool returnValue = false;
			bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				// This overload reports whether the connection scope was created here, so the
				// commit only finalizes a transaction this call opened and leaves an outer
				// caller's transaction to that caller.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out sqlNetTiersProvider);
				returnValue = sqlNetTiersProvider.PropiedadRecetaProvider.Insert(transactionManager, entity);
				
				// Sync runs before the commit, so a sync failure rolls the insert back; if no
				// ISyncService is registered, the null-conditional skips reporting.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				
				// Commit comes last, after the provider write and the sync report both succeed.
				HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<PropiedadReceta, PropiedadRecetaKey>.layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// 	Inserts a <see cref="PropiedadReceta"/> object into the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection">The collection to insert.</param>
		/// <returns>Returns the collection.</returns>
		public virtual TList<PropiedadReceta> Insert(TList<PropiedadReceta> entityCollection)
		{
		    bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
				
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out sqlNetTiersProvider);
				
				// The entities are copied into a List<EntityBase> because the sync service takes
				// that list type rather than the typed TList.
				var entityCollectionList = new System.Collections.Generic.List<EntityBase>();
				foreach(EntityBase entityLoopVariable in entityCollection)
				{
					entityCollectionList.Add(entityLoopVariable);
				}
				sqlNetTiersProvider.PropiedadRecetaProvider.Insert(transactionManager, entityCollection);
				
				// One sync call covers the whole batch, and it happens inside the same transaction
				// as the writes.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityCollectionList, "Insert");
				
				HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<PropiedadReceta, PropiedadRecetaKey>.layerExceptionPolicy)) throw;
			}
			
			// The input collection is returned even when the exception was swallowed, so a
			// returned list does not prove the rows were written.
			return entityCollection;
		}
		
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
        ///	Updates an existing <c>PropiedadReceta</c> object in the datasource
        /// using a transaction.
        ///	</summary>
		/// <param name="entity">The <c>entity</c> to update.</param>
		/// <returns>A boolean value to determine if the row or rows was updated successfully.</returns>
        public override bool Update(PropiedadReceta entity)
		{
			bool returnValue = false;
			bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out sqlNetTiersProvider);
				returnValue = sqlNetTiersProvider.PropiedadRecetaProvider.Update(transactionManager, entity);
				
				// Like Insert, the sync report precedes the commit so both succeed or both roll
				// back.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<PropiedadReceta, PropiedadRecetaKey>.layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// 	Updates a <see cref="PropiedadReceta"/> object into the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection">The collection to update.</param>
		/// <returns>Returns the collection.</returns>
		public virtual TList<PropiedadReceta> Update(TList<PropiedadReceta> entityCollection)
		{
		    bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
				
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out sqlNetTiersProvider);
				
				var entityCollectionList = new System.Collections.Generic.List<EntityBase>();
				foreach(EntityBase entityLoopVariable in entityCollection)
				{
					entityCollectionList.Add(entityLoopVariable);
				}
				sqlNetTiersProvider.PropiedadRecetaProvider.Update(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityCollectionList, "Update");
				
				HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<PropiedadReceta, PropiedadRecetaKey>.layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		#endregion
		
		#region Save Methods
	
		/// <summary>
		///	Saves an existing <c>PropiedadReceta</c> object in the datasource using a transaction.
		///	</summary>
		/// <param name="entity">The <c>entity</c> to Save.</param>
		/// <returns>The saved entity.</returns>
		public override PropiedadReceta Save(PropiedadReceta entity)
		{
			bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out sqlNetTiersProvider);
				sqlNetTiersProvider.PropiedadRecetaProvider.Save(transactionManager, entity);
				
				// Save reports "Update" to sync whether the provider inserted or updated the row.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<PropiedadReceta, PropiedadRecetaKey>.layerExceptionPolicy)) throw;
			}

			// The same entity instance is returned; any changes the provider made are visible
			// through it.
			return entity;
		}

		/// <summary>
		/// 	Save a <see cref="PropiedadReceta"/> collection in the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection">The collection to save.</param>
		/// <returns>Returns the collection.</returns>
		public virtual TList<PropiedadReceta> Save(TList<PropiedadReceta> entityCollection)
		{
		    bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
				
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out sqlNetTiersProvider);
				
				var entityCollectionList = new System.Collections.Generic.List<EntityBase>();
				foreach(EntityBase entityLoopVariable in entityCollection)
				{
					entityCollectionList.Add(entityLoopVariable);
				}
				sqlNetTiersProvider.PropiedadRecetaProvider.Save(transactionManager, entityCollection);
				
				// Batch saves are also reported as "Update", regardless of the per-row action.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityCollectionList, "Update");
				
				HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<PropiedadReceta, PropiedadRecetaKey>.layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion 
		
		#region Delete Methods

		/// <summary>
		/// Deletes a <see cref="PropiedadReceta"/> object from the datasource.
		/// </summary>
		/// <param name="entity">The <c>entity</c> to delete.</param>
		/// <returns>A boolean value to determine if the row or rows was deleted successfully.</returns>
        public override bool Delete(PropiedadReceta entity)
		{
			bool returnValue = false;
			bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out sqlNetTiersProvider);
				returnValue = sqlNetTiersProvider.PropiedadRecetaProvider.Delete(transactionManager, entity);
				
				// The delete is reported to sync while the transaction is still open, so a failed
				// report keeps the row.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<PropiedadReceta, PropiedadRecetaKey>.layerExceptionPolicy)) throw;
			}
			 
			return returnValue; 
		}
		
		/// <summary>
		/// Deletes a list of <see cref="PropiedadReceta"/> objects from the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection to delete.</param>
		/// <returns>Returns the collection.</returns>
		public virtual TList<PropiedadReceta> Delete(TList<PropiedadReceta> entityCollection)
		{
		    bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
				
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out sqlNetTiersProvider);
				
				var entityCollectionList = new System.Collections.Generic.List<EntityBase>();
				foreach(EntityBase entityLoopVariable in entityCollection)
				{
					entityCollectionList.Add(entityLoopVariable);
				}
				sqlNetTiersProvider.PropiedadRecetaProvider.Delete(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityCollectionList, "Delete");
				
				HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<PropiedadReceta, PropiedadRecetaKey>.layerExceptionPolicy)) throw;
			}
				
			return entityCollection;
		}

		/// <summary>
		///	Deletes a <see cref="PropiedadReceta"/> object from the datasource.
		///	</summary>
		/// <param name="key">The key of the entity to deleted.</param>
		/// <returns>A boolean value to determine if the row was deleted successfully.</returns>
		public bool Delete(PropiedadRecetaKey key)
		{
			// Routes through the id overload, so this path also skips the sync report.
			return Delete(key.IdPropiedadReceta);
		}
		
		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <returns>A boolean value to determine if the row or rows was deleted successfully.</returns>
		public virtual bool Delete(System.Int32 _idPropiedadReceta)
		{
			bool returnValue = false;
			bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlNetTiersProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out sqlNetTiersProvider);
				// Deleting by id sends no sync report, unlike Delete(entity).
				returnValue = sqlNetTiersProvider.PropiedadRecetaProvider.Delete(transactionManager, _idPropiedadReceta);
				
				HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<PropiedadReceta, PropiedadRecetaKey>.layerExceptionPolicy)) throw;
			}
			
			return returnValue; 
		}
		
		
		#endregion Delete Methods
		
				#region DeepLoad Custom Methods
		
		/// <summary>
		/// Deep Loads the <see cref="PropiedadReceta"/> object with criteria based of the child
		///  property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// <see cref="DeepLoad(PropiedadReceta,bool,DeepLoadType,Type[])"/>
		/// </remarks>
		public virtual PropiedadReceta DeepLoadByIdPropiedadReceta(System.Int32 _idPropiedadReceta, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            // retrieveEntity is computed but not read.
            bool retrieveEntity = (ConnectionScope.Current.HasTransaction);
            PropiedadReceta entity = GetByIdPropiedadReceta(_idPropiedadReceta);
		    // A missing row returns null without a deep load.
		    if (entity != null) //DeepLoad only if not null
            {
                DeepLoad(entity, deep, deepLoadType, childTypes);
            }
			
			return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="PropiedadReceta"/> object with no child property collections.
		/// </summary>
		/// <remarks>
		/// <see cref="DeepLoad(PropiedadReceta,bool,DeepLoadType,Type[])"/>
		/// </remarks>
		public virtual void DeepLoad(PropiedadReceta entity)
		{
			// An empty child type list with IncludeChildren is passed as the default criteria.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="PropiedadReceta"/> object based on the <see cref="DeepLoadType"/> specified.
		/// </summary>
		/// <remarks>
		/// <see cref="DeepLoad(PropiedadReceta,bool,DeepLoadType,Type[])"/>
		/// </remarks>
		public virtual void DeepLoad(PropiedadReceta entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="PropiedadReceta"/> object with criteria based of the child
		///  property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		public virtual void DeepLoad(PropiedadReceta entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
		
			try
			{
				// Deep loads read only, so no commit is issued here.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				
				sqlNetTiersProvider.PropiedadRecetaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<PropiedadReceta, PropiedadRecetaKey>.layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;PropiedadReceta&gt;"/> object with no child property collections.
		/// </summary>
		/// <remarks>
		/// <see cref="DeepLoad(PropiedadReceta,bool,DeepLoadType,Type[])"/>
		/// </remarks>
		public virtual void DeepLoad(TList<PropiedadReceta> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;PropiedadReceta&gt;"/> object based on the <see cref="DeepLoadType"/> specified.
		/// </summary>
		/// <remarks>
		/// <see cref="DeepLoad(PropiedadReceta,bool,DeepLoadType,Type[])"/>
		/// </remarks>
		public virtual void DeepLoad(TList<PropiedadReceta> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;PropiedadReceta&gt;"/> object with criteria based of the child
		///  property collections only N Level Deep.
		/// </summary>
		/// <remarks>
		/// <seealso cref="DeepLoad(PropiedadReceta,bool,DeepLoadType,Type[])"/>
		/// </remarks>
		public override void DeepLoad(TList<PropiedadReceta> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				
				sqlNetTiersProvider.PropiedadRecetaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<PropiedadReceta, PropiedadRecetaKey>.layerExceptionPolicy)) throw;
			}
		}
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="PropiedadReceta"/> object with criteria based of a list
		/// of child types to save.
		/// <para>
		/// <seealso cref="DeepSave(PropiedadReceta,DeepSaveType,System.Type[])"/>
		/// </para>
		/// </summary>
		public override bool DeepSave(PropiedadReceta entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="PropiedadReceta"/> object with criteria based of a list
		/// of child types to save.
		/// </summary>
		public override bool DeepSave(PropiedadReceta entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnValue = false;
			bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out sqlNetTiersProvider);
				// DeepSave commits without a sync report, so graph saves are not reported to the
				// sync service.
				returnValue = sqlNetTiersProvider.PropiedadRecetaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<PropiedadReceta, PropiedadRecetaKey>.layerExceptionPolicy)) throw;
			}

			return returnValue;
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="PropiedadReceta"/> object with criteria based of a list
		/// of child types to save.
		/// <para>
		/// <seealso cref="DeepSave(TList&lt;PropiedadReceta&gt;,DeepSaveType,System.Type[])"/>
		/// </para>
		/// </summary>
		public virtual bool DeepSave(TList<PropiedadReceta> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="PropiedadReceta"/> object with criteria based of a list
		/// of child types to save.
		/// </summary>
		public override bool DeepSave(TList<PropiedadReceta> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnValue = false;
			bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out sqlNetTiersProvider);
				// The batch deep save follows the same commit-only path, with the provider's
				// result as the return value.
				returnValue = sqlNetTiersProvider.PropiedadRecetaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<PropiedadReceta, PropiedadRecetaKey>.layerExceptionPolicy)) throw;
			}

			return returnValue;
		}
		#endregion 
		
		#region Custom Delete Methods
		#endregion
	} // End Service Base Class 
} // End Namespace
