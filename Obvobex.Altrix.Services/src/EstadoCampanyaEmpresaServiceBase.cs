using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An base class for the <see cref="EstadoCampanyaEmpresa"/> object.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class EstadoCampanyaEmpresaServiceBase : ServiceBase<EstadoCampanyaEmpresa, EstadoCampanyaEmpresaKey>, IEntityServiceModel
	{	
		/// <summary>
		/// Default Constructor
		/// </summary>
		public EstadoCampanyaEmpresaServiceBase()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="EstadoCampanyaEmpresa"/> instance.
		/// </summary>
		/// <returns>A new instance of the <see cref="EstadoCampanyaEmpresa"/> class.</returns>
		public static EstadoCampanyaEmpresa CreateEstadoCampanyaEmpresa( long _idEstadoCampanyaEmpresa, string _descripcionEstadoCampanyaEmpresa, string _estadoCampanyaEmpresa )
		{
			// The three values are assigned as given, with no checks. The entity is not stored
			// until Insert or Save is called.
			EstadoCampanyaEmpresa entity = new EstadoCampanyaEmpresa();
			entity.IdEstadoCampanyaEmpresa = _idEstadoCampanyaEmpresa;
			entity.DescripcionEstadoCampanyaEmpresa = _descripcionEstadoCampanyaEmpresa;
			entity.EstadoCampanyaEmpresa = _estadoCampanyaEmpresa;
			return entity;
		}

		/// <summary>
		/// Gets an instance of <see cref="EstadoCampanyaEmpresa"/> from the data source.
		/// </summary>
		/// <returns>An instance of the <see cref="EstadoCampanyaEmpresa"/> class.</returns>
		public override EstadoCampanyaEmpresa Get(EstadoCampanyaEmpresaKey key)
		{
			// The composite key has a single part, so lookup by key is the same as lookup by id.
			return GetByIdEstadoCampanyaEmpresa(key.IdEstadoCampanyaEmpresa);
		}
	
		/// <summary>
		/// Gets an instance of <see cref="EstadoCampanyaEmpresa"/> from the data source.
		/// </summary>
		/// <returns>A <see cref="EstadoCampanyaEmpresa"/> instance.</returns>
		public virtual EstadoCampanyaEmpresa GetByIdEstadoCampanyaEmpresa(long _idEstadoCampanyaEmpresa)
		{
		
			EstadoCampanyaEmpresa entity = null;
			TransactionManager transactionManager = null;
			Data.SqlNetTiersProvider provider = null;

			try
			{
				// This overload does not report whether a transaction was created, because reads
				// never commit. They only roll back on failure.
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				entity = provider.EstadoCampanyaEmpresaProvider.GetByIdEstadoCampanyaEmpresa( transactionManager, _idEstadoCampanyaEmpresa );
			}
			catch(Exception exc)
			{
				// Rollback runs before the policy decides whether to rethrow, so any transaction
				// this call joined or opened is abandoned even when the exception is swallowed.
				HandleTransactionRollback(transactionManager);
				
				// A true result from the exception policy means the exception must reach the
				// caller, so it is rethrown with its stack intact. Otherwise it is absorbed and
				// the method returns null.
				if(DomainUtil.HandleException(exc, ServiceBaseCore<EstadoCampanyaEmpresa, EstadoCampanyaEmpresaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}

			return entity;
		}
		
		#region IEntityServiceModel members 
		
		/// <summary>
		/// Get Method for Generic Service
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll(); 
		}

		/// <summary>
		/// Create Method for Generic Service
		/// </summary>
		public virtual object Add()
		{
			// Creation goes through AppService rather than the constructor, so instances come from
			// the application's factory.
			return AppService.Create<EstadoCampanyaEmpresa>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not an
			// EstadoCampanyaEmpresa.
			this.Save((EstadoCampanyaEmpresa) entity);
		}

		public bool DeleteEntity(object entity)
		{
			return this.Delete((EstadoCampanyaEmpresa) entity);
		}

		public virtual void Cancel(object entity)
		{
		    AppService.CancelInstance(entity);
		}

        public object GetByPrimaryKey( object key )
        {
			// Null is checked first so that key.ToString() below is never called on null.
			if( key == null )
			{
				return null;
			}

			// A boxed long is used directly. Any other key type goes through its string form, so
			// an int 5 or the string "5" both look up id 5.
			if ( key is long )
			{
				return this.GetByIdEstadoCampanyaEmpresa( (long) key );
			}
			else if ( long.TryParse( key.ToString(), out long type_id ) )
			{
				return this.GetByIdEstadoCampanyaEmpresa( type_id );	
			}

			// A null key or text that does not parse as a long (for example "abc") gives null
			// instead of an exception, the same as a missing row.
			return null;			

        }

        public IList Search( string whereClause, string orderBy )
        {
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            // The where clause is passed through unchanged as the filter expression, so callers
            // are responsible for the SQL text it carries.
            parameters.FilterExpression = whereClause;

			return this.Find(parameters, orderBy);
        }
	
		public Type GetEntityType()
		{
		    return typeof(EstadoCampanyaEmpresa);
		}
		
		#endregion
		
		#region Fetch By Function

		///<summary>
		/// Returns all rows from the data source.
		///</summary> 
		/// <returns>An <see cref="TList&lt;EstadoCampanyaEmpresa&gt;"/> instance.</returns>
		public override TList<EstadoCampanyaEmpresa> GetAll()
		{
			TList<EstadoCampanyaEmpresa> entityList = null;
			TransactionManager transactionManager = null;
			Data.SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				entityList = provider.EstadoCampanyaEmpresaProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, ServiceBaseCore<EstadoCampanyaEmpresa, EstadoCampanyaEmpresaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;
	   }

		#endregion
		
		#region Find Methods

		/// <summary>
		/// Gets all rows from the data source as a  <see cref="TList&lt;EstadoCampanyaEmpresa&gt;"/> class.
		/// </summary>
		/// <returns>A <see cref="TList&lt;EstadoCampanyaEmpresa&gt;"/> instance.</returns>
		public virtual TList<EstadoCampanyaEmpresa> Find(string whereClause)
		{
	        // The cast uses "as", so a failed search comes back as null here rather than throwing
	        // a cast exception.
	        return Search(whereClause, null) as TList<EstadoCampanyaEmpresa>;
		}

		/// <summary>
		/// Gets rows from the datasource based on the parameter filter.
		/// </summary>
		/// <param name="parameters">Collection of filter parameter</param>
		/// <remarks>This function allows the user to create multiple levels of nested filter parameter groups.</remarks>
		/// <returns>An <see cref="TList&lt;EstadoCampanyaEmpresa&gt;"/> instance.</returns>
		public virtual TList<EstadoCampanyaEmpresa> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the two-argument overload and means "no ORDER BY"; without
			// it the call would be ambiguous.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the parameter filter.
		/// </summary>
		/// <param name="parameters">Collection of filter parameter</param>
		/// <param name="orderBy">Sql Expression after ORDER BY-clause.</param>
		/// <returns>An <see cref="TList&lt;EstadoCampanyaEmpresa&gt;"/> instance.</returns>
		public virtual TList<EstadoCampanyaEmpresa> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
            TList<EstadoCampanyaEmpresa> entityList = null;
			Data.SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				entityList = provider.EstadoCampanyaEmpresaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, ServiceBaseCore<EstadoCampanyaEmpresa, EstadoCampanyaEmpresaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;
		}
		

		#endregion Find Methods
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts an <see cref="EstadoCampanyaEmpresa"/> object.
		/// </summary>
		/// <returns><c>true</c> if the value was inserted, <c>false</c> otherwise.</returns>
		public override bool Insert(EstadoCampanyaEmpresa entity)
		{		
			bool ret = false;
			bool bCreatedTransaction = false;
			Data.SqlNetTiersProvider provider;

			TransactionManager transactionManager = null;
			try
			{
				// bCreatedTransaction records whether this call opened the transaction. Only then
				// does HandleTransactionCommit commit it, so a caller's outer transaction stays
				// under the caller's control.
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);

				ret = provider.EstadoCampanyaEmpresaProvider.Insert(transactionManager, entity);
				// The sync service is looked up on every call and may be absent. The
				// null-conditional call then skips notification without failing the insert.
				Core.Services.ISyncService syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(entity, "Insert");

				// The commit comes after the sync notification, so an exception thrown by Sync
				// rolls back the insert as well.
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, ServiceBaseCore<EstadoCampanyaEmpresa, EstadoCampanyaEmpresaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// When the policy swallows an exception, false is returned, the same as a row that was
			// not inserted.
			return ret;
		}
		
		/// <summary>
		///  Inserts a <see cref="EstadoCampanyaEmpresa"/> collection.
		/// </summary>
		/// <returns>The inserted collection.</returns>
		/// <remarks>Note, the collection gets updated</remarks>
		public virtual TList<EstadoCampanyaEmpresa> Insert(TList<EstadoCampanyaEmpresa> entityCollection)
		{		
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);

				// The entities are copied into a List<EntityBase> before the provider call,
				// because Sync takes the base type and TList<EstadoCampanyaEmpresa> is not one. An
				// empty collection gives an empty list and still triggers a Sync call.
				List<EntityBase> ret = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) {
					ret.Add(entity);
				}

				// The provider updates the collection in place, which is why the same instance is
				// returned below.
				provider.EstadoCampanyaEmpresaProvider.Insert(transactionManager, entityCollection);
				Core.Services.ISyncService syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
                syncService?.Sync(ret, "Insert");

				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(exc, ServiceBaseCore<EstadoCampanyaEmpresa, EstadoCampanyaEmpresaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
						
			// The input collection is always returned, even after a swallowed failure, so a
			// non-null result does not prove the rows were stored.
			return entityCollection;
		}	

		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns><c>true</c> if the entity was updated.</returns>
		public override bool Update(EstadoCampanyaEmpresa entity)
		{		
			bool ret = false;
			bool bCreatedTransaction = false;
			Data.SqlNetTiersProvider provider;

			TransactionManager transactionManager = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);
				ret = provider.EstadoCampanyaEmpresaProvider.Update(transactionManager, entity);
				Core.Services.ISyncService syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				// The sync runs inside the same transaction as the update. A failure in either one
				// rolls both back under the policy.
				syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, ServiceBaseCore<EstadoCampanyaEmpresa, EstadoCampanyaEmpresaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return ret;
		}		
		
		/// <summary>
		///  Updates a list of <see cref="EstadoCampanyaEmpresa"/> collection.
		/// </summary>
		/// <returns>The updated collection.</returns>
		/// <remarks>Note, the collection gets updated</remarks>
		public virtual TList<EstadoCampanyaEmpresa> Update(TList<EstadoCampanyaEmpresa> entityCollection)
		{		
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);

				List<EntityBase> ret = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) {
					ret.Add(entity);
				}

				provider.EstadoCampanyaEmpresaProvider.Update(transactionManager, entityCollection);
				Core.Services.ISyncService syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(ret, "Update");

				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(exc, ServiceBaseCore<EstadoCampanyaEmpresa, EstadoCampanyaEmpresaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
						
			return entityCollection;
		}	
		
		#endregion
		
		#region Save Methods

		/// <summary>
		/// Save the instance in the database.
		/// </summary>
		/// <remarks>
		/// Save will Insert or Update the instance depending if the Primary Key is set. 
		/// For multiple Primary Keys, all keys must be set in order for a Update to happen.
		/// </remarks>
		/// <param name="entity">The <see cref="EstadoCampanyaEmpresa"/> instance to save.</param>
		/// <returns>An instance of <see cref="EstadoCampanyaEmpresa"/>.</returns>
		public override EstadoCampanyaEmpresa Save(EstadoCampanyaEmpresa entity)
		{
		    bool bCreatedTransaction = false;
		    TransactionManager transactionManager = null;
			try
			{
				Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);

				// The provider decides between insert and update from the primary key. The sync is
				// still sent as "Update" whichever one happened.
				provider.EstadoCampanyaEmpresaProvider.Save(transactionManager, entity);
				Core.Services.ISyncService syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
			    HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, ServiceBaseCore<EstadoCampanyaEmpresa, EstadoCampanyaEmpresaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}

		    // The same instance comes back after the provider has filled in its key and state, or
		    // unchanged if an exception was swallowed.
		    return entity; 
		}
	
		/// <summary>
		/// Saves the <see cref="EstadoCampanyaEmpresa"/> collection.
		/// </summary>
		/// <param name="entityCollection">An <see cref="TList&lt;EstadoCampanyaEmpresa&gt;"/> instance.</param>
		/// <returns>A <see cref="TList&lt;EstadoCampanyaEmpresa&gt;"/> instance.</returns>
		public virtual TList<EstadoCampanyaEmpresa> Save(TList<EstadoCampanyaEmpresa> entityCollection)
		{
		    bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			Data.SqlNetTiersProvider provider = null;
		    try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);

				// This copy has the same purpose as in the collection Insert: it turns the
				// entities into the base type that Sync expects.
				List<EntityBase> ret = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) {
					ret.Add(entity);
				}

				provider.EstadoCampanyaEmpresaProvider.Save(transactionManager, entityCollection);
				Core.Services.ISyncService syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(ret, "Update");

				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
			    HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, ServiceBaseCore<EstadoCampanyaEmpresa, EstadoCampanyaEmpresaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}

		    return entityCollection; 
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(EstadoCampanyaEmpresa entity)
		{		
			bool ret = false;
			bool bCreatedTransaction = false;
			Data.SqlNetTiersProvider provider;

			TransactionManager transactionManager = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);
				// The sync is tagged "Delete" and receives the entity whose row was just deleted,
				// before the commit.
				ret = provider.EstadoCampanyaEmpresaProvider.Delete(transactionManager, entity);
				Core.Services.ISyncService syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, ServiceBaseCore<EstadoCampanyaEmpresa, EstadoCampanyaEmpresaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return ret;
		}
		
		/// <summary>
		/// Deletes the <see cref="EstadoCampanyaEmpresa"/> objects.
		/// </summary>
		public virtual TList<EstadoCampanyaEmpresa> Delete(TList<EstadoCampanyaEmpresa> entityCollection)
		{		
		    bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			Data.SqlNetTiersProvider provider = null;
		    try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);

				// The entities are captured before the provider call, so Sync gets the same
				// instances the provider deleted.
				List<EntityBase> ret = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) {
					ret.Add(entity);
				}

				provider.EstadoCampanyaEmpresaProvider.Delete(transactionManager, entityCollection);
				Core.Services.ISyncService syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(ret, "Delete");

				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
			    HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, ServiceBaseCore<EstadoCampanyaEmpresa, EstadoCampanyaEmpresaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}

		    return entityCollection; 
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(EstadoCampanyaEmpresaKey key)
		{
			// This unwraps the key and delegates to the id overload, so it follows that overload's
			// transaction and sync behavior.
			return Delete(key.IdEstadoCampanyaEmpresa);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idEstadoCampanyaEmpresa">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(long _idEstadoCampanyaEmpresa)
		{
		    bool ret = false;
            bool bCreatedTransaction = false;
            TransactionManager transactionManager = null;
		    try
			{
				Data.SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);
				
				// This path deletes by id alone and sends no sync notification; only the entity
				// overloads call Sync.
				ret = provider.EstadoCampanyaEmpresaProvider.Delete(transactionManager, _idEstadoCampanyaEmpresa);
				
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
			    HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, ServiceBaseCore<EstadoCampanyaEmpresa, EstadoCampanyaEmpresaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}

			return ret;
		}
        	
		#endregion
		
		#region DeepLoad By Function
	

		/// <summary>
		/// Gets an instance of <see cref="EstadoCampanyaEmpresa"/> from the data source.
		/// </summary>
		///<param name="deep">Indicates if child properties should be deep loaded or not</param>
		///<param name="deepLoadType">The <see cref="Data.DeepLoadType"/> method to use.</param>
		///<param name="childTypes">Types of childs to load</param>
		/// <returns>A <see cref="EstadoCampanyaEmpresa"/> instance.</returns>
		public virtual EstadoCampanyaEmpresa DeepLoadByIdEstadoCampanyaEmpresa(long _idEstadoCampanyaEmpresa, bool deep, Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup runs in its own service call. The deep load follows only when a row was
			// found, so a missing id returns null without touching child data.
			EstadoCampanyaEmpresa entity = this.GetByIdEstadoCampanyaEmpresa(_idEstadoCampanyaEmpresa);
			if (entity != null) 
			{
				// The entity is loaded and deep-loaded in two separate service calls.
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		#endregion
	
		#region DeepLoad By DeepLoadSingle

		/// <summary>
		/// Deep Loads the properties in the entity, using the default <see cref="DeepLoadType"/>.
		/// </summary>
		public virtual void DeepLoad(EstadoCampanyaEmpresa entity)
		{
		    // An empty childTypes array and deep = false mean only the entity's direct children
		    // are loaded, not their descendants.
		    this.DeepLoad(entity, false, Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="EstadoCampanyaEmpresa"/> object.
		/// </summary>
        /// <param name="deep">Indicates if child property should be deep loaded or not</param>
		public virtual void DeepLoad(EstadoCampanyaEmpresa entity, bool deep)
		{
		    this.DeepLoad(entity, deep, Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the properties in the entity, using the parameters given.
		/// </summary>
		public virtual void DeepLoad(EstadoCampanyaEmpresa entity, bool deep, Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            TransactionManager transactionManager = null;
			Data.SqlNetTiersProvider provider = null;

			try
			{
				// Deep loading is treated as a read, so no commit happens here. On failure, the
				// shared transaction is still rolled back.
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				provider.EstadoCampanyaEmpresaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
			    HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, ServiceBaseCore<EstadoCampanyaEmpresa, EstadoCampanyaEmpresaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepLoad by collection

		/// <summary>
		/// Deep Loads the <see cref="EstadoCampanyaEmpresa">EstadoCampanyaEmpresa</see> object.
		/// </summary>
		/// <param name="entityCollection">A <see cref="EstadoCampanyaEmpresa"/> instance.</param>
		public virtual void DeepLoad(TList<EstadoCampanyaEmpresa> entityCollection)
		{
		    // This default matches the single-entity overload: direct children only, with no type
		    // filter.
		    this.DeepLoad(entityCollection, false, Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="EstadoCampanyaEmpresa">EstadoCampanyaEmpresa</see> object.
		/// </summary>
		/// <param name="entityCollection">A <see cref="EstadoCampanyaEmpresa"/> instance.</param>
        /// <param name="deep">Indicates if child property should be deep loaded or not</param>
		public virtual void DeepLoad(TList<EstadoCampanyaEmpresa> entityCollection, bool deep)
		{
		    this.DeepLoad(entityCollection, deep, Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;EstadoCampanyaEmpresa&gt;"/> object.
		/// </summary>
		public override void DeepLoad(TList<EstadoCampanyaEmpresa> entityCollection, bool deep, Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            TransactionManager transactionManager = null;
			Data.SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				provider.EstadoCampanyaEmpresaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
			    HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, ServiceBaseCore<EstadoCampanyaEmpresa, EstadoCampanyaEmpresaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}		
		#endregion
		
		#region DeepSave Methods
		
		///<summary>
		/// Deep Save the entire object graph of the <see cref="EstadoCampanyaEmpresa"/> instance.
		///</summary>
		///<param name="entity"><see cref="EstadoCampanyaEmpresa"/> instance</param>
		///<returns>Success/Failure</returns>	
		public override bool DeepSave(EstadoCampanyaEmpresa entity)
		{
			// The defaults are IncludeChildren with no type filter, which saves the whole
			// reachable graph the provider handles.
			return DeepSave(entity, Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Saves the <see cref="EstadoCampanyaEmpresa"/> instance.
		///</summary>
		///<param name="entity"><see cref="EstadoCampanyaEmpresa"/> instance</param>
		///<param name="deepSaveType">Loaded Type - the <see cref="DeepSaveType"/> method to use.</param>
		///<param name="childTypes"><see cref="EstadoCampanyaEmpresa"/> Property Types to Save</param>
		///<returns>Success/Failure</returns>	
		public override bool DeepSave(EstadoCampanyaEmpresa entity, Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool bCreatedTransaction = false;
            bool ret = false;
			
			TransactionManager transactionManager = null;
			Data.SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);

				// The deep save runs inside one transaction, so a failure on any child rolls back
				// the parent too. No sync notification is sent on this path.
				ret = provider.EstadoCampanyaEmpresaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
			    HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, ServiceBaseCore<EstadoCampanyaEmpresa, EstadoCampanyaEmpresaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}

			// False means either the provider reported failure or the policy swallowed an
			// exception.
			return ret;
		}
		
		///<summary>
		/// Deep Saves the <see cref="TList&lt;EstadoCampanyaEmpresa&gt;"/> instance.
		///</summary>
		///<param name="entityCollection">Collection of <see cref="EstadoCampanyaEmpresa"/> instances</param>
		///<returns>Success/Failure</returns>	
		public virtual bool DeepSave(TList<EstadoCampanyaEmpresa> entityCollection)
		{
			return DeepSave(entityCollection, Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Saves the <see cref="TList&lt;EstadoCampanyaEmpresa&gt;"/> instance.
		///</summary>
		///<param name="entityCollection">Collection of <see cref="EstadoCampanyaEmpresa"/> instances</param>
		///<param name="deepSaveType">Loaded Type - the <see cref="DeepSaveType"/> method to use.</param>
		///<param name="childTypes"><see cref="EstadoCampanyaEmpresa"/> Property Types to Save</param>
		///<returns>Success/Failure</returns>	
		public override bool DeepSave(TList<EstadoCampanyaEmpresa> entityCollection, Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool bCreatedTransaction = false;
            bool ret = false;
			
			TransactionManager transactionManager = null;
			Data.SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out bCreatedTransaction, out provider);

				// The whole collection and its children share one transaction, so it is committed
				// all together or not at all when this call owns it.
				ret = provider.EstadoCampanyaEmpresaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
			    HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, ServiceBaseCore<EstadoCampanyaEmpresa, EstadoCampanyaEmpresaKey>.layerExceptionPolicy))
				{
					throw;
				}
			}

			return ret;
		}
		#endregion
	} // End Class

} // End Namespace
