#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

#endregion


namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base service implementation of the <see cref="Recursos"/> entity.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class RecursosServiceBase : ServiceBase<Recursos, RecursosKey>, IEntityServiceModel
	{
		#region Ctor

		/// <summary>
		///	Initializes a new instance of the <see cref="RecursosServiceBase"/> class.
		/// </summary>
		public RecursosServiceBase()
		{
		}

		#endregion Ctor

		#region Static Create Methods

		/// <summary>
		///		Create a Recursos object that is not attached to the datasource.
		/// <remarks>
		/// This can be used when you need an <see cref="Recursos"/> instance for setting default values.
		/// </remarks>
		/// </summary>
        public static Recursos CreateRecursos(System.String _idResource, System.String _idCulture, System.String _descripcion, System.String _tooltip)
		{
            Recursos entity = new Recursos();
			entity.IdResource = _idResource;
			entity.IdCulture = _idCulture;
			entity.Descripcion = _descripcion;
			entity.Tooltip = _tooltip;
			return entity;
		}

		#endregion Static Create Methods
		
		#region Get By Primary Key Methods
		/// <summary>
		/// 	Gets an instance of <see cref="RecursosServiceBase.Recursos"/>
		///		class based on it's key.
		/// </summary>
		/// <param name="key">An instance of <see cref="RecursosServiceBase.RecursosKey"/> which represents the fields that uniquely identify
		///  an entity of <see cref="RecursosServiceBase.Recursos"/> class.</param>
		/// <returns>An instance of <see cref="RecursosServiceBase.Recursos"/> class with the provided key.</returns>
		public override Recursos Get(RecursosKey key)
		{
			return GetByIdResourceIdCulture(key.IdResource, key.IdCulture );
		}
		
		/// <summary>
		/// 	Gets an instance of <see cref="RecursosServiceBase.Recursos"/>
		///		class based on it's key.
		/// </summary>
		/// <param name="_idResource">key: PK_Resources_1.</param>
		/// <param name="_idCulture">key: PK_Resources_1.</param>
		/// <returns>An instance of <see cref="RecursosServiceBase.Recursos"/> class.</returns>
		public virtual Recursos GetByIdResourceIdCulture(System.String _idResource, System.String _idCulture)
		{
			Recursos entity = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// open transaction
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				entity = provider.RecursosProvider.GetByIdResourceIdCulture(tm, _idResource, _idCulture);
			}
			catch (Exception exp)
			{
				// A read still goes through rollback on failure so that a transaction opened here
				// is not left open.
				HandleTransactionRollback(tm);
				// The exception is rethrown only when the layer policy says so; otherwise the
				// method returns null as if nothing was found.
				if ( (DomainUtil.HandleException(exp, ServiceBase<Recursos, RecursosKey>.layerExceptionPolicy)) )
					throw;
			}
			return entity;
		}
		#endregion
        #region IEntityServiceModel Members
        /// <summary>
        /// Returns an IList with all non marked as deleted entities.
        /// </summary>
        public IList Get()
        {
            return this.GetAll();
        }
        /// <summary>
        /// Creates a new instance of the T entity and adds it to the EntityManager.
        /// </summary>        
        /// <returns>A new instance of the T entity.</returns>
        public virtual Object Add()
        {
            // The new instance is created through the application service rather than with new,
            // which keeps it tracked there as the summary states.
            return (Recursos)AppService.Create<Recursos>();
        }
        /// <summary>
        /// Saves the Entity instance.
        /// </summary>
        /// <param name="entity"></param>
        public void SaveEntity(Object entity)
        {
            this.Save((Recursos) entity);
        }

        /// <summary>
        /// Deletes a entity.
        /// </summary>
        /// <returns>True if deleted.</returns>
        public bool DeleteEntity(Object entity)
        {
            return this.Delete((Recursos)entity);
        }

        /// <summary>
        /// Cancel the current entity.
        /// </summary>
        public virtual void Cancel(Object entity)
        {
            // Cancelling is left to the application service; this class holds no state of its own
            // for the entity.
            AppService.CancelInstance(entity);
        }
        /// <summary>
        /// Gets a entity from the data source using the key.
        /// </summary>
        /// <param name="key">The value of the key.</param>
        /// <returns>The instance of the Entity.</returns>
        public Object GetByPrimaryKey(Object key)
        {
            // A null key is answered with null before reflection is tried, so callers get no
            // exception for a missing key.
            if (key == null) return null;
            // Binding is by name at run time, so renaming GetByIdResourceIdCulture or changing its
            // parameters breaks this lookup without a compile error and it will quietly return
            // null.
            try
            {
                // The key must be an object array holding the resource id then the culture id,
                // since its elements become the two string arguments; any other shape, or a
                // failure inside the lookup, makes this return null rather than throw.
                return GetType().InvokeMember("GetByIdResourceIdCulture", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, this, (Object[])key);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Search all entities that satisfy the condition.
        /// </summary>
        /// <param name="whereClause">The where clause.</param>
        /// <param name="orderBy">The order by.</param>
        /// <returns>The collection of the Entity that satisfy the where clause.</returns>
        public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection filter = new SqlFilterParameterCollection();
            filter.FilterExpression = whereClause;
            // The where clause is passed through as the filter expression text, so its contents go
            // to the provider unchanged; a null orderBy leaves ordering to the provider.
            return this.Find(filter, orderBy);
        }

        /// <summary>
        /// Returns the Type of the Entity.
        /// </summary>
        /// <returns>The Type of the Entity.</returns>
        public Type GetEntityType()
        {
            return typeof(Recursos);
        }
        #endregion IEntityServiceModel Members

		#region GetAll  methods

		/// <summary>
		///	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns all rows from the datasource.<returns>
		public override TList<Recursos> GetAll()
        {
			TList<Recursos> rows = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// open transaction
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				rows = provider.RecursosProvider.GetAll(tm);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				// When the policy swallows the error, callers receive null rather than an empty
				// list and must check for it.
				if ( (DomainUtil.HandleException(exp, ServiceBase<Recursos, RecursosKey>.layerExceptionPolicy)) )
					throw;
			}
			
			return rows;
        }
		#endregion GetAll methods

		#region Find methods
		
		/// <summary>
		///	Fetches a list of <c>Recursos</c> objects.
		/// </summary>
		/// <param name="whereClause">A <see cref="System.String"/> instance that specifies the WHERE clause for filtering a list of objects.</param>
		/// <returns>Returns a <c cref="TList<Recursos>"/> instance.</returns>
		public virtual TList<Recursos> Find(string whereClause)
        {
			// Search returns IList, so the cast uses "as" and yields null instead of throwing if
			// the provider ever returns a list of another type.
			return Search(whereClause, null) as TList<Recursos>;
        }

		/// <summary>
		///	Fetches a list of <c>Recursos</c> objects.
		/// </summary>
		/// <param name="parameters">Collection of IFilterParameter instances used to query.</param>
		/// <returns>Returns a <c cref="TList<Recursos>"/> instance.</returns>
		public virtual TList<Recursos> Find(IFilterParameterCollection parameters)
		{
			// The cast to String picks the two-argument Find overload with no ordering instead of
			// this overload calling itself.
			return Find(parameters, null as String);
		}

		/// <summary>
		///	Fetches a list of <c>Recursos</c> objects.
		/// </summary>
		/// <param name="parameters">Collection of IFilterParameter instances used to query.</param>
		/// <param name="orderBy">A <see cref="System.String"/> instance specifying the OrderBy clause.</param>
		/// <returns>Returns a <c cref="TList<Recursos>"/> instance.</returns>
		public virtual TList<Recursos> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<Recursos> rows = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// open transaction
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				rows = provider.RecursosProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if ( (DomainUtil.HandleException(exp, ServiceBase<Recursos, RecursosKey>.layerExceptionPolicy)) )
					throw;
			}
			return rows;
		}
				
		#endregion Find methods
		
		#region Insert methods

		/// <summary>
		///	Inserts a <see cref="Recursos"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Recursos"/> instance to insert.</param>
        public override bool Insert(Recursos entity)
        {
			bool result = false;
			bool shouldCloseTransaction = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				// The out flag records whether this call opened the transaction, so nested calls
				// inside an outer transaction leave the commit to the caller.
				tm = this.HandleTransactionAndProviderSetup(tm, out shouldCloseTransaction, out provider);
				result = provider.RecursosProvider.Insert(tm,entity);
				// The sync service is optional; when none is registered the insert still commits,
				// only without a change report.
				if (AltrixApp.Services.Get<ISyncService>() != null)
				AltrixApp.Services.Get<ISyncService>()
					 				 .Sync(entity,"Insert");
				// Commit comes after the sync call, so an exception thrown by the sync service
				// rolls back the insert as well.
				this.HandleTransactionCommit(tm, shouldCloseTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if ( (DomainUtil.HandleException(exp, ServiceBase<Recursos, RecursosKey>.layerExceptionPolicy)) )
					throw;
			}			
			return result;
		}

		/// <summary>
		///	Inserts a <see cref="Recursos"/> instance into the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Recursos"/> instance to insert.</param>
		public virtual TList<Recursos> Insert(TList<Recursos> entityCollection)
        {
			bool shouldCloseTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// open transaction
				tm = this.HandleTransactionAndProviderSetup(tm, out shouldCloseTransaction, out provider);

				// Insert
				List<EntityBase> appEntityBase = new List<EntityBase>();
				foreach(Recursos item in entityCollection)
				{
					appEntityBase.Add(item);
				}
				
				// The whole collection is inserted under one transaction, so a failure on any item
				// rolls back every item in the batch.
				provider.RecursosProvider.Insert(tm, entityCollection);

				// Sync
				if (AltrixApp.Services.Get<ISyncService>() != null)
				AltrixApp.Services.Get<ISyncService>()
					 				 .Sync(appEntityBase,"Insert");
				
				// Commit happens only after sync has run, keeping the database change and the sync
				// report in one all-or-nothing step.
				this.HandleTransactionCommit(tm, shouldCloseTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if ( (DomainUtil.HandleException(exp, ServiceBase<Recursos, RecursosKey>.layerExceptionPolicy)) )
					throw;
			}
			
			// The same collection passed in is returned, also when the policy swallowed an error,
			// so a returned list does not prove the rows were written.
			return entityCollection;
        }
		#endregion Insert methods
		
		#region Update methods
		/// <summary>
		///	Updates an instance of <see cref="Recursos"/> class.
		/// </summary>
		/// <param name="entity">The <see cref="Recursos"/> instance to save.</param>
		public override bool Update(Recursos entity)
        {
			bool result = false;
			bool shouldCloseTransaction = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider provider;
				tm = this.HandleTransactionAndProviderSetup(tm, out shouldCloseTransaction, out provider);
				// The result of the provider update is returned as is; it is false when the policy
				// swallowed an exception.
				result = provider.RecursosProvider.Update(tm,entity);
				if (AltrixApp.Services.Get<ISyncService>() != null)
				AltrixApp.Services.Get<ISyncService>()
					 				 .Sync(entity,"Update");
				// As with insert, a failure in sync before this commit undoes the update.
				this.HandleTransactionCommit(tm, shouldCloseTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if ( (DomainUtil.HandleException(exp, ServiceBase<Recursos, RecursosKey>.layerExceptionPolicy)) )
					throw;
			}
			return result;
        }

		/// <summary>
		///	Updates a list of <see cref="Recursos"/> instance.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Recursos"/> instance to update.</param>
		public virtual TList<Recursos> Update(TList<Recursos> entityCollection)
        {
			bool shouldCloseTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// open transaction
				tm = this.HandleTransactionAndProviderSetup(tm, out shouldCloseTransaction, out provider);
				
				// Update
				List<EntityBase> appEntityBase = new List<EntityBase>();
				foreach(Recursos item in entityCollection)
				{
					appEntityBase.Add(item);
				}
				
				// All updates share one transaction; one failing row rolls back the rest.
				provider.RecursosProvider.Update(tm, entityCollection);
				
				// Sync
				if (AltrixApp.Services.Get<ISyncService>() != null)
				AltrixApp.Services.Get<ISyncService>()
					 				 .Sync(appEntityBase,"Update");
				
				this.HandleTransactionCommit(tm, shouldCloseTransaction);
			}
			catch (Exception exp)
			{
  				HandleTransactionRollback(tm);
				if ( (DomainUtil.HandleException(exp, ServiceBase<Recursos, RecursosKey>.layerExceptionPolicy)) )
					throw;
			}
						return entityCollection;
        }
		
		#endregion Update methods
		#region Save methods

		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref="Recursos"/> instance.</param>
		/// <returns>A saved instance of the <see cref="Recursos"/> instance.</returns>
		public override Recursos Save(Recursos entity)
		{
			bool shouldCloseTransaction = false;
			TransactionManager tm = null;
			try 
			{
				SqlNetTiersProvider provider;
				tm = this.HandleTransactionAndProviderSetup(tm, out shouldCloseTransaction, out provider);
				
				// Save may insert or update depending on the entity state, yet the sync call
				// always reports it as "Update".
				provider.RecursosProvider.Save(tm, entity);

				// Sync
				if (AltrixApp.Services.Get<ISyncService>() != null)
				AltrixApp.Services.Get<ISyncService>()
					 				 .Sync(entity,"Update");
				
				// Sync precedes commit, so a sync failure discards the save.
				this.HandleTransactionCommit(tm, shouldCloseTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if ( (DomainUtil.HandleException(exp, ServiceBase<Recursos, RecursosKey>.layerExceptionPolicy)) )
					throw;
			} 
			return entity;					
		}
		
		/// <summary>
		///	Saves a list of <see cref="Recursos"/> class.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Recursos"/> list to save.</param>
		public virtual TList<Recursos> Save(TList<Recursos> entityCollection)
		{
			bool shouldCloseTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				// open transaction
				tm = this.HandleTransactionAndProviderSetup(tm, out shouldCloseTransaction, out provider);
				
				// Save
				List<EntityBase> appEntityBase = new List<EntityBase>();
				foreach(Recursos item in entityCollection)
				{
					appEntityBase.Add(item);
				}
				
				// The collection save reports every item to sync as "Update", including any that
				// were newly inserted.
				provider.RecursosProvider.Save(tm, entityCollection);

				// Sync
				if (AltrixApp.Services.Get<ISyncService>() != null)
				AltrixApp.Services.Get<ISyncService>()
					 				 .Sync(appEntityBase,"Update");
				
				this.HandleTransactionCommit(tm, shouldCloseTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if ( (DomainUtil.HandleException(exp, ServiceBase<Recursos, RecursosKey>.layerExceptionPolicy)) )
					throw;
			} 
			return entityCollection;
		}
		
		#endregion Save methods

		#region Delete methods

		/// <summary>
		/// Deletes a <see cref="Recursos"/> instance using the PK and deletes the entity from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Recursos"/> instance.</param>
		public override bool Delete(Recursos entity)
        {
			bool result = false;
			bool shouldCloseTransaction = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				tm = this.HandleTransactionAndProviderSetup(tm, out shouldCloseTransaction, out provider);
				// The entity is reported to sync with "Delete" only after the provider delete has
				// run inside the same transaction.
				result = provider.RecursosProvider.Delete(tm,entity);

				// Sync
				if (AltrixApp.Services.Get<ISyncService>() != null)
				AltrixApp.Services.Get<ISyncService>()
					 				 .Sync(entity,"Delete");
				
				this.HandleTransactionCommit(tm, shouldCloseTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if ( (DomainUtil.HandleException(exp, ServiceBase<Recursos, RecursosKey>.layerExceptionPolicy)) )
					throw;
			}
			return result;
        }

		/// <summary>
		///	Deletes a list of <see cref="Recursos"/> instances using the PK and deletes the entity from the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Recursos"/> list to delete.</param>
		public virtual TList<Recursos> Delete(TList<Recursos> entityCollection)
        {
			bool shouldCloseTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// open transaction
				tm = this.HandleTransactionAndProviderSetup(tm, out shouldCloseTransaction, out provider);
				
				// Delete
				List<EntityBase> appEntityBase = new List<EntityBase>();
				foreach(Recursos item in entityCollection)
				{
					appEntityBase.Add(item);
				}
				
				// Every item in the collection is deleted under one transaction and reported
				// together afterwards.
				provider.RecursosProvider.Delete(tm, entityCollection);

				// Sync
				if (AltrixApp.Services.Get<ISyncService>() != null)
				AltrixApp.Services.Get<ISyncService>()
					 				 .Sync(appEntityBase,"Delete");
				
				this.HandleTransactionCommit(tm, shouldCloseTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if ( (DomainUtil.HandleException(exp, ServiceBase<Recursos, RecursosKey>.layerExceptionPolicy)) )
					throw;
			}
			
			// The input collection is returned whether or not the delete succeeded, so callers
			// cannot tell the outcome from it.
			return entityCollection;
        }
		
				/// <summary>
		///	Deletes a <see cref="Recursos"/> instance using the PK and deletes the entity from the datasource.
		/// </summary>
		/// <param name="key">The <see cref="Recursos"/> instance.</param>
		public bool Delete(RecursosKey key)
		{
			// The key is split into its two parts and passed to the string overload, so this path
			// also skips sync.
			return Delete(key.IdResource, key.IdCulture);
		}
		
		/// <summary>
		/// 	Deletes a <see cref="Recursos"/> instance using the PK and deletes the entity from the datasource.
		/// </summary>
		/// <param name="_idResource">key: PK_Resources_1.</param>
		/// <param name="_idCulture">key: PK_Resources_1.</param>
		public virtual bool Delete(System.String _idResource, System.String _idCulture)
		{
			bool result = false;
			bool shouldCloseTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider provider;
				tm = this.HandleTransactionAndProviderSetup(tm, out shouldCloseTransaction, out provider);
				// Deleting by key does not notify the sync service, unlike deleting by entity, so
				// changes made through this path are not reported.
				result = provider.RecursosProvider.Delete(tm, _idResource, _idCulture);
				this.HandleTransactionCommit(tm, shouldCloseTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if ( (DomainUtil.HandleException(exp, ServiceBase<Recursos, RecursosKey>.layerExceptionPolicy)) )
					throw;
			}
			return result;
		}
		#endregion Delete methods

		#region DeepLoad
		/// <summary>
		///	Deep Loads the <see cref="Recursos"/> object and all of the objects that are related to it 
		///	using the IDbTransaction for Connection.
		/// </summary>
		/// <param name="_idResource">key: PK_Resources_1.</param>
		/// <param name="_idCulture">key: PK_Resources_1.</param>
		/// <param name="deep">Flag for instructing the DAL to recursively deep load all encapsulated <see cref="Obvobex.Altrix.Model.EntityBase"/>.</param>
		/// <param name="deepLoadType">Type of DeepLoad.</param>
		/// <param name="childTypes">Type child of Object for set deepload options.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.Recursos"/> instance.</returns>
		public virtual Recursos DeepLoadByIdResourceIdCulture(System.String _idResource, System.String _idCulture, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The current transaction state is read here but not used by the rest of the method.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The row is loaded first; related objects are only loaded when the row exists, so a
			// missing key returns null without a deep load.
			Recursos entity = GetByIdResourceIdCulture(_idResource, _idCulture);
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		/// <summary>
		///	Deep Loads the <see cref="Recursos"/> object and all of the objects that are related to it.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Recursos"/> instance.</param>
		public virtual void DeepLoad(Recursos entity)
		{
			// Passing false with Include and no child types loads only directly related objects,
			// without recursing.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[0]);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="Recursos"/> object and all of the objects that are related to it.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Recursos"/> instance.</param>
		/// <param name="deep">Flag for instructing the DAL to recursively deep load all encapsulated <see cref="Obvobex.Altrix.Model.EntityBase"/>.</param>
		public virtual void DeepLoad(Recursos entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[0]);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="Recursos"/> object and all of the objects that are related to it.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Recursos"/> instance.</param>
		/// <param name="deep">Flag for instructing the DAL to recursively deep load all encapsulated <see cref="Obvobex.Altrix.Model.EntityBase"/>.</param>
		/// <param name="deepLoadType">Type of DeepLoad.</param>
		/// <param name="childTypes">Type child of Object for set deepload options.</param>
		public virtual void DeepLoad(Recursos entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Deep loads use the setup overload without a close flag and never commit, because
				// they only read.
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				// The entity is filled in place; nothing is returned, and on a swallowed error it
				// may be only partly loaded.
				provider.RecursosProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if ( (DomainUtil.HandleException(exp, ServiceBase<Recursos, RecursosKey>.layerExceptionPolicy)) )
					throw;
			}		
		}
		
		/// <summary>
		///	Deep Loads a list of <see cref="Recursos"/> object and all of the objects that are related to it.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Recursos"/> List.</param>
		public virtual void DeepLoad(TList<Recursos> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[0]);
		}
		
		/// <summary>
		///	Deep Loads a list of <see cref="Recursos"/> object and all of the objects that are related to it.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Recursos"/> List.</param>
		/// <param name="deep">Flag for instructing the DAL to recursively deep load all encapsulated <see cref="Obvobex.Altrix.Model.EntityBase"/>.</param>
		public virtual void DeepLoad(TList<Recursos> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[0]);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="Recursos"/> object and all of the objects that are related to it 
		///	using the IDbTransaction for Connection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Recursos"/> List.</param>
		/// <param name="deep">Flag for instructing the DAL to recursively deep load all encapsulated <see cref="Obvobex.Altrix.Model.EntityBase"/>.</param>
		/// <param name="deepLoadType">Type of DeepLoad.</param>
		/// <param name="childTypes">Type child of Object for set deepload options.</param>
		public override void DeepLoad(TList<Recursos> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
	
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				// The whole collection is filled in place within the one transaction scope opened
				// here.
				provider.RecursosProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if ( (DomainUtil.HandleException(exp, ServiceBase<Recursos, RecursosKey>.layerExceptionPolicy)) )
					throw;
			}		
		}



		/// <summary>
		///	Deep Save the <see cref="Recursos"/> object and all of the objects that are related to it.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Recursos"/> instance.</param>
		public override bool DeepSave(Recursos entity)
		{
			// Include with an empty child type list saves the entity with its default related
			// objects.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[0]);
		}
		
				
		/// <summary>
		///	Deep Save the <see cref="Recursos"/> object and all of the objects that are related to it.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Recursos"/> instance.</param>
		/// <param name="deepSaveType">Type of Deep Save.</param>
		/// <param name="childTypes">Type child of Object for set deepsave options.</param>
		public override bool DeepSave(Recursos entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool shouldCloseTransaction = false;
			TransactionManager tm = null;
			
			SqlNetTiersProvider provider = null;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out shouldCloseTransaction, out provider);
				// Deep saves do not notify the sync service, so related changes written here are
				// not reported.
				result = provider.RecursosProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				// Commit only when this call opened the transaction; an enclosing transaction is
				// left for its owner to commit.
				this.HandleTransactionCommit(tm, shouldCloseTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if ( (DomainUtil.HandleException(exp, ServiceBase<Recursos, RecursosKey>.layerExceptionPolicy)) )
					throw;
			}
			return result;
		}
		
				/// <summary>
		///	Deep Save the list of <see cref="Recursos"/> object and all of the objects that are related to it.
		/// </summary>
		/// <param name="entityCollection">The  <see cref="Obvobex.Altrix.Model.Recursos"/> List.</param>
		public virtual bool DeepSave(TList<Recursos> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[0]);
		}
		
				
		/// <summary>
		///	Deep Save the list <see cref="Recursos"/> object and all of the objects that are related to it.
		/// </summary>
		/// <param name="entityCollection">The  <see cref="Obvobex.Altrix.Model.Recursos"/> List.</param>
		/// <param name="deepSaveType">Type of Deep Save.</param>
		/// <param name="childTypes">Type child of Object for set deepsave options.</param>
		public override bool DeepSave(TList<Recursos> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool shouldCloseTransaction = false;
			TransactionManager tm = null;
			
			SqlNetTiersProvider provider = null;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out shouldCloseTransaction, out provider);
				// A single result covers the whole collection, so one failed item makes the
				// outcome false after rollback.
				result = provider.RecursosProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(tm, shouldCloseTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if ( (DomainUtil.HandleException(exp, ServiceBase<Recursos, RecursosKey>.layerExceptionPolicy)) )
					throw;
			}
			return result;
		}
		#endregion DeepLoad Methods
	}
}
