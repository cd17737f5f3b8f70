#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

#endregion

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The base service implementation of the <see cref="AppEmpresa"/> entity.
	///</summary>
	///<remarks>
	///	It's recommended to use the <see cref="AppEmpresaService"/> class instead.
	///</remarks>
	///<seealso cref="AppEmpresaService"/>
	[DataObject, CLSCompliant(true)]
	public class AppEmpresaServiceBase : ServiceBase<AppEmpresa, AppEmpresaKey>, IEntityServiceModel
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="AppEmpresaServiceBase"/> instance.
		///</summary>
		public AppEmpresaServiceBase()
		{
		}

		///<summary>
		/// Creating the entity object instance. This method should be overridden when the derived entity class is overridden.
		///</summary>
		public static AppEmpresa CreateAppEmpresa
			(string _idEmpresa, string _cIFDNI, string _empresa, string _baseDeDatos, string _modulos, string _version, string _publishedVersion, bool _bloqueado, bool _idSysInternal, string _versionBD)
		{
			AppEmpresa entity = new AppEmpresa();
			entity.IdEmpresa = _idEmpresa;
			entity.CIFDNI = _cIFDNI;
			entity.Empresa = _empresa;
			entity.BaseDeDatos = _baseDeDatos;
			entity.Modulos = _modulos;
			entity.Version = _version;
			entity.PublishedVersion = _publishedVersion;
			entity.Bloqueado = _bloqueado;
			entity.IdSysInternal = _idSysInternal;
			entity.VersionBD = _versionBD;
			return entity;
		}

		#endregion Constructors

		#region GetExtendedByPrimaryKey

        /// <summary>
		///		Gets a <see cref="AppEmpresa"/> instance from the database.
		/// </summary>
		/// <param name="key">The unique identifier of the entity to retrieve.</param>
		/// <returns>An instance of the <see cref="AppEmpresa"/> class.</returns>
		public override AppEmpresa Get(AppEmpresaKey key)
		{
			// The key overloads delegate to the string identifier, so a null key throws here
			// before any transaction is opened.
			return GetByIdEmpresa(key.IdEmpresa);
		}


		///<summary>
		/// Gets an instance of the <see cref="AppEmpresa"/> class using the specified arguments.
		///</summary>
		public virtual AppEmpresa GetByIdEmpresa(string _idEmpresa)
		{
			AppEmpresa entity = null;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider sqlProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
		
				// The read runs inside a transaction set up by the base class. On an error the
				// rollback runs, and when the exception policy swallows the error the method
				// returns null.
				entity = sqlProvider.AppEmpresaProvider.GetByIdEmpresa(transactionManager, _idEmpresa);
			}
			catch (Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entity;
		}

		#endregion

		#region IEntityServiceModel

            /// <summary>
		/// Gets all AppEmpresa objects.
		/// </summary>
		/// <returns>A list of <see cref="AppEmpresa"/> instances.</returns>
		public IList Get()
		{
			return GetAll();
		}
		
		/// <summary>
		///	Returns an new instance of a class that implements the <see cref="IEntity"/> interface.
		/// </summary>
		public virtual object Add()
		{
			return AppService.Create<AppEmpresa>();
		}

		/// <summary>
		/// Persists an entity if this one is somewhat modified or new.<br/>
		/// </summary>		
		public void SaveEntity(object entity)
		{
			Save((AppEmpresa)entity);
		}

		/// <summary>
		/// Deletes an entity from the repository.<br/>
		/// </summary>		
		public bool DeleteEntity(object entity)
		{
			return Delete((AppEmpresa)entity);
		}
		


		/// <summary>
		/// Cancel changes to an instance of an object that implements the IEntity interface.
		/// </summary>
		/// <param name="entity">The entity to cancel.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Find an entity based on its primary key.
		/// </summary>		
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database. Any other type than string
			// makes the cast below throw.
			if(key == null)
				return null;

			return GetByIdEmpresa((System.String)key);
		}
			
		
		/// <summary>
		/// Retrieves a row from the Repository based on search criteria.<br/>
		/// </summary>
		/// <returns>list of matching entities from Repository.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			var parameters = new SqlFilterParameterCollection();				

			parameters.FilterExpression = whereClause;

			// The raw where clause is passed as the filter expression, and a null orderBy leaves
			// the ordering to the provider.
			return Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Returns the type of the entity.
		/// </summary>
		public System.Type GetEntityType()
		{
			return typeof (AppEmpresa);
		}

        #endregion
        	
		#region GetAll

        /// <summary>
		///		Gets All AppEmpresa objects.
		/// </summary>
        public override TList<AppEmpresa> GetAll()
		{
			TList<AppEmpresa> rowsList = null;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider sqlProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
			
				rowsList = sqlProvider.AppEmpresaProvider.GetAll(transactionManager);
			}
			
			catch (Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return rowsList;
		}
		
		#endregion

		#region Find

		#region Find - by parameters intead of 'Where' clause

		/// <summary>
		/// <para>Finds rows that match the specified criteria.</para>
		/// </summary>
		/// <param name="whereClause">The criteria used to select the records.</param>
		public virtual TList<AppEmpresa> Find(string whereClause)
		{
			// Search returns an IList. The "as" cast gives null rather than throwing if the result
			// is not a TList<AppEmpresa>.
			return Search(whereClause, null) as TList<AppEmpresa>;
		}

		#region Find - without paging

		/// <summary>
		///	Gets a TList of AppEmpresa objects from the database.
		/// </summary>
		/// <returns>A <see cref="TList&lt;AppEmpresa&gt;"/> instance.</returns>
		public virtual TList<AppEmpresa> Find(IFilterParameterCollection parameters)
		{
			// default(string) is null, meaning no explicit ordering.
			return Find(parameters, default(string));
		}

		/// <summary>
		///	Gets a TList of AppEmpresa objects from the database.
		/// </summary>
		/// <returns>A <see cref="TList&lt;AppEmpresa&gt;"/> instance.</returns>
		public virtual TList<AppEmpresa> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<AppEmpresa> rowsList = null;

			SqlNetTiersProvider sqlProvider;
            
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);

				rowsList = sqlProvider.AppEmpresaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return rowsList;
		}
		
		#endregion
    
		#endregion // end Find override
		
		#endregion

		#region Insert

		/// <summary>
		/// Inserts a <see cref="AppEmpresa"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="AppEmpresa"/> instance.</param>
		/// <returns>A boolean value indicating whether the insert succeeded or not.</returns>
		public override bool Insert(AppEmpresa entity)
		{		
			bool returnResult = false;
			bool loaded = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out loaded, out sqlProvider);
			
				returnResult = sqlProvider.AppEmpresaProvider.Insert(transactionManager, entity);
				
            	// The sync notice is sent inside the transaction, before the commit, so if the
            	// sync call throws, the insert is rolled back along with it. Moving this below the
            	// commit would let the row persist without a sync notice.
            	AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// The commit runs only when this method opened the transaction, as reported by
				// "loaded". When a caller's transaction is already active, committing is left to
				// that caller, so nested calls join one unit of work.
				HandleTransactionCommit(transactionManager, loaded);
			}
			catch (Exception ex)
			{				
				// The rollback runs whether or not this method opened the transaction, so a
				// failure here also affects a transaction shared with the caller.
				HandleTransactionRollback(transactionManager);
				// When the exception policy returns false, the exception is swallowed and the
				// method returns its default result: false, null or the unchanged collection.
				// Callers must check that result, because no exception reaches them.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		#region Insert - TList based
		
		/// <summary>
		/// Inserts a collection of AppEmpresa objects.
		/// </summary>
		/// <param name="entityCollection">A TList&lt;AppEmpresa&gt; instance.</param>
		/// <returns>The inserted collection.</returns>
		public virtual TList<AppEmpresa> Insert(TList<AppEmpresa> entityCollection)
		{
			bool loaded = false;
			
			TransactionManager transactionManager = null;

			SqlNetTiersProvider sqlProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out loaded, out sqlProvider);
				
				// The entities are copied into a List<EntityBase> because the sync service
				// receives a list of base entities, not the typed TList. The copy is taken before
				// the insert, but it holds the same instances, so the sync sees them as the insert
				// left them.
				var list = new List<EntityBase>();
			    foreach (EntityBase entity in entityCollection)
			    {
			        list.Add(entity);
			    }
			    // The typed collection goes to the provider in one call, inside the same
			    // transaction as the sync notice that follows it.
			    sqlProvider.AppEmpresaProvider.Insert(transactionManager, entityCollection);
			    
            	// One sync call covers the whole batch. An empty collection still produces a call
            	// with an empty list.
            	AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Insert");
            	
				HandleTransactionCommit(transactionManager, loaded);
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

		#endregion
		
		#region Update

		/// <summary>
		/// Updates an existing <see cref="AppEmpresa"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="AppEmpresa"/> instance.</param>
		/// <returns>A boolean value indicating whether the update succeeded or not.</returns>
		public override bool Update(AppEmpresa entity)
		{
		
			bool returnResult = false;
			bool loaded = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out loaded, out sqlProvider);
			
				returnResult = sqlProvider.AppEmpresaProvider.Update(transactionManager, entity);

            	// As with Insert, the sync notice goes out before the commit, so a sync failure
            	// undoes the update.
            	AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, loaded);
			}
			catch (Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnResult;
		}
		#region Update - TList based
		
		/// <summary>
		/// Updates an existing collection of AppEmpresa objects.
		/// </summary>
		/// <param name="entityCollection">A TList&lt;AppEmpresa&gt; instance.</param>
		/// <returns>The updated collection.</returns>
		public virtual TList<AppEmpresa> Update(TList<AppEmpresa> entityCollection)
		{
			bool loaded = false;
			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider sqlProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out loaded, out sqlProvider);

				var list = new List<EntityBase>();
											    
			    foreach (EntityBase entity in entityCollection)
			    {
			        list.Add(entity);
			    }

			    sqlProvider.AppEmpresaProvider.Update(transactionManager, entityCollection);

            	AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
            	
				HandleTransactionCommit(transactionManager, loaded);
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
		
		#endregion UpdateEntity
		
		#region Save
		
		/// <summary>
		/// Saves the <see cref="AppEmpresa"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="AppEmpresa"/> instance.</param>
		public override AppEmpresa Save(AppEmpresa entity)
		{	
			bool loaded = false;
			
			TransactionManager transactionManager = null;

			SqlNetTiersProvider sqlProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out loaded, out sqlProvider);
		
				sqlProvider.AppEmpresaProvider.Save(transactionManager, entity);

            	// Save reports "Update" to the sync service even when the entity is new and is
            	// being inserted. Consumers of the sync service cannot tell an insert from an
            	// update on this path.
            	AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, loaded);
			}
			catch (Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

            return entity;			
		} 
		
		/// <summary>
		/// Saves a <see cref="TList&lt;AppEmpresa&gt;"/> instance.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to Save.</param>
		/// <returns>Returns TList&lt;AppEmpresa&gt;</returns>
		public virtual TList<AppEmpresa> Save(TList<AppEmpresa> entityCollection)
		{
			bool loaded = false;
			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider sqlProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out loaded, out sqlProvider);
				
				var list = new List<EntityBase>();
											    
			    foreach (EntityBase entity in entityCollection)
			    {
			        list.Add(entity);
			    }

			    sqlProvider.AppEmpresaProvider.Save(transactionManager, entityCollection);

            	// The batch Save also reports every entity as "Update", whatever state each one
            	// was in.
            	AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");

				HandleTransactionCommit(transactionManager, loaded);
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

		#region Delete

		/// <summary>
		/// <para>Deletes a row in the Repository, specified with the <paramref name="entity"/>.</para>
		/// </summary>
		/// <param name="entity">An instance that implements the <see cref="IEntity"/> interface.</param>
		/// <returns>True if operation suceeded, false if not.</returns>
		public override bool Delete(AppEmpresa entity)
		{
			bool returnResult = false;
			bool loaded = false;
			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider sqlProvider;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out loaded, out sqlProvider);
				
				returnResult = sqlProvider.AppEmpresaProvider.Delete(transactionManager, entity);

            	// The sync notice comes after the provider delete and still receives the entity
            	// instance, so the sync service is sent the removed entity's data.
            	AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, loaded);
			}
			catch (Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// Deletes the rows in the Repository
		/// specified with the <paramref name="entityCollection"/> TList&lt;AppEmpresa&gt;.
		/// </summary>
		/// <param name="entityCollection">A TList&lt;AppEmpresa&gt; instance.</param>
		/// <returns>The deleted collection.</returns>
        public virtual TList<AppEmpresa> Delete(TList<AppEmpresa> entityCollection)
		{
			bool loaded = false;

			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider sqlProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out loaded, out sqlProvider);

				var list = new List<EntityBase>();
											    
			    foreach (EntityBase entity in entityCollection)
			    {
			        list.Add(entity);
			    }

			    sqlProvider.AppEmpresaProvider.Delete(transactionManager, entityCollection);

            	// One "Delete" notice covers the whole batch, sent before the commit.
            	AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Delete");

				HandleTransactionCommit(transactionManager, loaded);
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
	
		/// <summary>
		/// Deletes a row in the Repository
		/// specified with an instance of the <see cref="AppEmpresaKey"/> class.
		/// </summary>
		/// <param name="key">The key of the row to delete.</param>
		public bool Delete(AppEmpresaKey key)
		{
			// Only the IdEmpresa part of the key is used, so this overload also sends no sync
			// notice.
			return Delete(key.IdEmpresa);
		}

		/// <summary>
		/// Delete a row in the 'AppEmpresa' table.
		/// </summary>
		/// <param name="_idEmpresa">The identifier of the row to delete.</param>
		/// <returns>Returns a bool indicating if the operation succeeded.</returns>
		public virtual bool Delete(System.String _idEmpresa)
		{
		
			bool returnResult = false;
			bool loaded = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out loaded, out sqlProvider);
			
				// Deleting by key sends no sync notice, unlike Delete(AppEmpresa) and
				// Delete(TList). Switching a caller between these overloads changes what the sync
				// service is told.
				returnResult = sqlProvider.AppEmpresaProvider.Delete(transactionManager, _idEmpresa);

				HandleTransactionCommit(transactionManager, loaded);
			}
			catch (Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}

        #endregion
        
		#region Custom Methods
		/// <summary>
		///	Removes the company with the given identifier.
		/// </summary>
		/// <param name="id">The company identifier.</param>		
		/// <remarks>
		/// This methods encapsulates the call to <c>_appEmpresa_Remove</c> stored procedure.
		/// </remarks>
		public virtual void Remove(System.String id)
		{
			bool fromParentClass = false;
			TransactionManager transactionManager = null;
			try
			{
				// Remembers whether a transaction already existed before
				// ValidateOrCreateTransaction may open one, so the commit below happens only for a
				// transaction this method opened. This must be read before the next line.
				fromParentClass = ConnectionScope.Current.HasTransaction;
				// Joins the ambient transaction in ConnectionScope, or opens one if there is none.
				// The provider is then taken from the same scope, not from
				// HandleTransactionAndProviderSetup.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				SqlNetTiersProvider sqlProvider;
                sqlProvider = ConnectionScope.Current.DataProvider;
				
				// Calls the stored procedure that removes the company. No sync notice is sent for
				// it.
				sqlProvider.AppEmpresaProvider.Remove(transactionManager, id);
				
				HandleTransactionCommit(transactionManager, fromParentClass);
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
		///	Creates a company with the given data.
		/// </summary>
		/// <param name="id">The company identifier.</param>
		/// <param name="name">The company name.</param>
		/// <param name="cIFDNI">The company tax identifier.</param>		
		/// <remarks>
		/// This methods encapsulates the call to <c>_appEmpresa_Create</c> stored procedure.
		/// </remarks>
		public virtual void Create(System.String id, System.String name, System.String cIFDNI)
		{
			bool fromParentClass = false;
			TransactionManager transactionManager = null;
			try
			{
				// Read before the transaction is created, so that an outer transaction owns the
				// commit. Swapping the order would make this method commit a caller's transaction.
				fromParentClass = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				SqlNetTiersProvider sqlProvider;
                sqlProvider = ConnectionScope.Current.DataProvider;
				
				// Calls the creation stored procedure. It sends no sync notice, unlike Insert.
				sqlProvider.AppEmpresaProvider.Create(transactionManager, id, name, cIFDNI);
				
				HandleTransactionCommit(transactionManager, fromParentClass);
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
		///	Upgrades the version of the companies.
		/// </summary>
		/// <remarks>
		/// This methods encapsulates the call to <c>appempresa_upgrade_version</c> stored procedure.
		/// </remarks>
		public virtual void UpgradeVersion()
		{
			bool fromParentClass = false;
			TransactionManager transactionManager = null;
			try
			{
				// The same ownership check as in Remove and Create: commit only if no transaction
				// was already active.
				fromParentClass = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				SqlNetTiersProvider sqlProvider;
                sqlProvider = ConnectionScope.Current.DataProvider;
				
				// Upgrades every company in a single procedure call, inside the current or a new
				// transaction.
				sqlProvider.AppEmpresaProvider.UpgradeVersion(transactionManager);
				
				HandleTransactionCommit(transactionManager, fromParentClass);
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
		#endregion Custom Methods
		#region DeepLoad

		#region DeepLoadByIdEmpresa
		
		/// <summary>
		/// 	Deep Loads the <see cref="AppEmpresa"/> object with criteria based of the child
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		public virtual AppEmpresa DeepLoadByIdEmpresa(System.String _idEmpresa, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// always refresh backend retrieval, this removes the need to refresh in BLL level
			bool fromParentClass = ConnectionScope.Current.HasTransaction;

			// Always reads the row from the database first, so the deep load starts from current
			// data and not from a cached instance. A null result, whether from a missing row or a
			// swallowed error, skips the deep load and returns null.
			AppEmpresa entity = GetByIdEmpresa(_idEmpresa);
			if(entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
				
			return entity;
		}
		#endregion
		
		#region DeepLoad By Entity

		/// <summary>
		/// 	Deep Loads the <see cref="AppEmpresa"/> object with criteria based of the child
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		public virtual void DeepLoad(AppEmpresa entity)
		{
			// With deep false, IncludeChildren and no child types, the provider's defaults decide
			// what is loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
				
		/// <summary>
		/// 	Deep Loads the <see cref="AppEmpresa"/> object with criteria based of the child
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		public virtual void DeepLoad(AppEmpresa entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="AppEmpresa"/> object with criteria based of the child
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		public virtual void DeepLoad(AppEmpresa entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider sqlProvider;
			
			try
			{
				// The overload without "loaded" is used here, and no commit follows, because deep
				// loading only reads.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
		
				// Deep load child collections  - Pass through all the methods about the childTypes you want to load
				sqlProvider.AppEmpresaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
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
							
		#endregion
		
		#region DeepLoad - By TList

		/// <summary>
		/// 	Deep Loads the <see cref="AppEmpresa"/> collection with the given TList parameter with criteria based of the child
		///		Property collections only N Levels Deep based on the DeepLoadType.
		/// </summary>
		public virtual void DeepLoad(TList<AppEmpresa> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// 	Deep Loads the <see cref="AppEmpresa"/> collection with the given TList parameter with criteria based of the child
		///		Property collections only N Levels Deep based on the DeepLoadType.
		/// </summary>
		public virtual void DeepLoad(TList<AppEmpresa> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		#endregion

		#region DeepLoad by TList
		/// <summary>
		/// 	Deep Loads the <see cref="AppEmpresa"/> collection  with the given <see cref="TList&lt;AppEmpresa&gt;"/> parameter with criteria based of the child
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		public override void DeepLoad(TList<AppEmpresa> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider sqlProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				// Deep load child collections  
				// Pass through all the methods about the childTypes you want to load	
				sqlProvider.AppEmpresaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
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
		
		#endregion
		#endregion
		
		#region DeepSave

		#region DeepSave By Entity

		/// <summary>
		/// 	Deep Save the entire <see cref="AppEmpresa"/> object with criteria based of the child
		///		Property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"><see cref="AppEmpresa"/> instance</param>
		public override bool DeepSave(AppEmpresa entity)
		{
			// An empty type array with IncludeChildren leaves the choice of children to the
			// provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}
				
		/// <summary>
		/// 	Deep Save the entire <see cref="AppEmpresa"/> object with criteria based of the child
		///		Property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		public override bool DeepSave(AppEmpresa entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool loaded = false;
			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider sqlProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out loaded, out sqlProvider);
				// Deep save sends no sync notice, so changes made through this path are not
				// reported to the sync service.
				returnResult = sqlProvider.AppEmpresaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, loaded);
			}
			catch (Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		#endregion
		
		#region DeepSave By TList
		
		/// <summary>
		/// 	Deep Save the entire <see cref="AppEmpresa"/> object with criteria based of the child
		///		Property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		public virtual bool DeepSave(TList<AppEmpresa> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// 	Deep Save the entire <see cref="AppEmpresa"/> object with criteria based of the child
		///		Property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		public override bool DeepSave(TList<AppEmpresa> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool loaded = false;

			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider sqlProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out loaded, out sqlProvider);
				// The whole collection and its children are saved under one transaction, committed
				// only if this method opened it.
				returnResult = sqlProvider.AppEmpresaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, loaded);
			}
			catch (Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;			
		}		
		#endregion

		#endregion
	}
} // end namespace
