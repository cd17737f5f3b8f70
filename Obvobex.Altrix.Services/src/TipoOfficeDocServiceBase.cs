using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.DirectoryServices;
using System.Xml.XPath;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents the base class for TipoOfficeDocService which represents the 'TipoOfficeDoc' table.
	/// </summary>
	[System.CLSCompliant(true)]
	[DataObject]	
	public class TipoOfficeDocServiceBase : ServiceBase<TipoOfficeDoc, TipoOfficeDocKey>, IEntityServiceModel
	{
		#region  Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoOfficeDocServiceBase"/> class.
		/// </summary>
		public TipoOfficeDocServiceBase()
		{}
		#endregion
		
		#region CreateTipoOfficeDoc Methods

		/// <summary>
		/// Creates a new <see cref="TipoOfficeDoc"/> object and assigns default values.
		/// </summary>
		/// <returns>A new <see cref="TipoOfficeDoc"/> object.</returns>
		public static TipoOfficeDoc CreateTipoOfficeDoc(int _idTipoOfficeDoc, string _tipoOfficeDoc, bool _idSysInternal)
		{
			// Create a new TipoOfficeDoc object
			TipoOfficeDoc entity = new TipoOfficeDoc();
			// Only these three values are set, and nothing is written to the data source until a
			// save or insert is run on the returned object.
			entity.IdTipoOfficeDoc = _idTipoOfficeDoc;
			entity.TipoOfficeDoc = _tipoOfficeDoc;
			entity.IdSysInternal = _idSysInternal;
			return entity;
		}
		#endregion CreateTipoOfficeDoc Methods 

		#region GetByPrimaryKey Methods
		
		/// <summary>
		/// Gets a TipoOfficeDoc object from the DataSource by primary key
		/// </summary>
		/// <returns>A TipoOfficeDoc object.</returns>
		public override TipoOfficeDoc Get(TipoOfficeDocKey key)
		{
			// The key carries only the id, so a key lookup behaves exactly like
			// GetByIdTipoOfficeDoc, including returning null when nothing matches.
			return this.GetByIdTipoOfficeDoc(key.IdTipoOfficeDoc);
		}
		

		#endregion
		
		#region GetByIdTipoOfficeDoc

		/// <summary>
		/// Gets a TipoOfficeDoc object from the DataSource by _idTipoOfficeDoc index.
		/// </summary>
		/// <param name="_idTipoOfficeDoc">Tipo Office
		/// 
		/// Nullable property</param>
		/// <returns>Returns a TipoOfficeDoc object.</returns>
		public virtual TipoOfficeDoc GetByIdTipoOfficeDoc(int _idTipoOfficeDoc)
		{
		   TipoOfficeDoc _tipoOfficeDoc = null;
		   TransactionManager transactionManager = null;
		   SqlNetTiersProvider provider = null;
		   try
		   {
				// This overload takes no isCreateTransaction flag, so reads never commit here and
				// only roll back on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				_tipoOfficeDoc = provider.TipoOfficeDocProvider.GetByIdTipoOfficeDoc(transactionManager, _idTipoOfficeDoc);
				
		   }
		   catch(Exception ex)
		   {
				// The rollback comes before the policy check, so any transaction open on the
				// failure path is rolled back whether or not the exception is rethrown.
				HandleTransactionRollback(transactionManager);
				// When the policy says not to rethrow, the exception is swallowed and the method
				// returns null, the same result as "not found".
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
		   }
		   return _tipoOfficeDoc;
		}
		#endregion GetByIdTipoOfficeDoc
		#region Get Tipo List

		/// <summary>
		/// Gets a list of TipoOfficeDocs
		/// </summary>
		/// <returns>Returns a IList list or null.</returns>
		public IList Get()
		{
			// The non-generic IList form serves data-binding callers and returns the same list as
			// GetAll.
			return GetAll();
		}

		#endregion

		#region Add Tipo

		/// <summary>
		/// Adds a new TipoOfficeDoc.
		/// </summary>
		/// <returns>Returns a TipoOfficeDoc.</returns>
		public virtual object Add()
		{
			// The new object comes from AppService and is not yet stored, so it must be passed to
			// SaveEntity to persist it.
			return  AppService.Create<TipoOfficeDoc>();
		}

		#endregion

		#region Save TipoOfficeDoc Entity
		
		/// <summary>
		/// Saves an entity of type TipoOfficeDoc
		/// </summary>		
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a TipoOfficeDoc.
			this.Save((TipoOfficeDoc)entity);
		}

		#endregion Save TipoOfficeDoc Entity

		#region Delete TipoOfficeDoc
		
		/// <summary>
		/// Deletes an TipoOfficeDoc.
		/// </summary>
		/// <returns><c>True</c> if the entity was deleted; otherwise, <c>False</c></returns>
		public bool DeleteEntity(object entity)
		{
			// The cast throws for a wrong type before any transaction is opened.
			return this.Delete((TipoOfficeDoc)entity);
		}

		#endregion

		#region Cancel
		/// <summary>
        /// Calls CancelInstance in AppService.
        /// </summary>		
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }
		#endregion Cancel

		#region GetByPrimaryKey
		/// <summary>
		/// Gets the by primary key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key returns null rather than throwing, so callers must treat null as "not
            // found".
            if (key == null) return null;

            // A boxed int is used directly, without going through a string.
            if (key is System.Int32)
                return GetByIdTipoOfficeDoc((int)key);

            System.Int32 integerKey;
            // Other key types are matched through their string form, so the string "42" or a long
            // 42 both load id 42. Text such as "4.2" or "abc", or a value above Int32.MaxValue,
            // fails to parse and gives null.
            if (System.Int32.TryParse(key.ToString(), out integerKey))
                return GetByIdTipoOfficeDoc(integerKey);

            return null;
        }

        #endregion GetByPrimaryKey

        #region Search
        /// <summary>
        /// Provides a simple search capability given a WHERE clause.
        /// </summary>
        /// <param name="whereClause">The where clause.</param>
        /// <param name="orderBy">The order by.</param>
        /// <returns></returns>
        public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection coll = new SqlFilterParameterCollection();
            // The where clause is passed on as-is as the filter expression, so it must already be
            // valid for the data provider.
            coll.FilterExpression = whereClause;

            // A null orderBy leaves row order to the data provider.
            return Find(coll, orderBy);
        }
        #endregion

		#region GetEntityType
		/// <summary>
		/// Gets the type of the entity.
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			 return typeof(TipoOfficeDoc);
		}
		#endregion GetEntityType
		
		#region GetAll
		
		///<summary>
		/// Gets all rows from the data source.
		///</summary>
		/// <returns>A TList&lt;TipoOfficeDoc&gt; object.</returns>
		public override TList<TipoOfficeDoc> GetAll()
		{
			TList<TipoOfficeDoc> _tipoOfficeDocs = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				_tipoOfficeDocs = provider.TipoOfficeDocProvider.GetAll(transactionManager);
				
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _tipoOfficeDocs;
		}
		
		#endregion GetAll

		#region Find

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		/// <returns>A <see cref="TList"/> of <see cref="TipoOfficeDoc"/> objects.</returns>
		public virtual TList<TipoOfficeDoc> Find(string whereClause)
		{
			// Search returns the TList built by Find, so this cast holds; a swallowed failure
			// gives null, and casting null does not throw.
			return (TList<TipoOfficeDoc>)Search(whereClause, null);
		}
		
		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="parameters">The search criteria to be used in the query's where clause.</param>
		/// <returns>A <see cref="TList"/> of <see cref="TipoOfficeDoc"/> objects.</returns>
		public virtual TList<TipoOfficeDoc> Find(IFilterParameterCollection parameters)
		{
			// Passing null as orderBy leaves the row order to the provider.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="parameters">The search criteria to be used in the query's where clause.</param>
		/// <param name="orderBy">Order by clause</param>
		/// <returns>A <see cref="TList"/> of <see cref="TipoOfficeDoc"/> objects.</returns>
		public virtual TList<TipoOfficeDoc> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TipoOfficeDoc> _tipoOfficeDocs = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The parameters and order clause go to the provider unchanged in the current
				// transaction.
				_tipoOfficeDocs = provider.TipoOfficeDocProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _tipoOfficeDocs;
		}

		#endregion

		#region Insert

		/// <summary>
		/// Inserts an <see cref="TipoOfficeDoc"/> object.
		/// </summary>
		/// <returns>A bool indicating the success of the operation.</returns>		
		public override bool Insert(TipoOfficeDoc entity)
		{
			bool result = false;
			bool isCreateTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// isCreateTransaction is true only when this call opened the transaction, and it
				// controls whether the commit below is done here or left to the outer caller.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreateTransaction, out provider);
				result = provider.TipoOfficeDocProvider.Insert(transactionManager, entity);
				// no key to update (auto-gen)
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// The sync notice is sent before the commit, inside the same try. If the sync
				// service throws, the insert is rolled back as well. When no sync service is
				// registered, the null-conditional call skips the notice and the insert still
				// commits.
				HandleTransactionCommit(transactionManager, isCreateTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			return result;
		}
		
		/// <summary>
		/// Inserts a collection of <see cref="TipoOfficeDoc"/> objects.
		/// </summary>
		/// <returns>A 'TList&lt;TipoOfficeDoc&gt;' object.</returns>		
		public virtual TList<TipoOfficeDoc> Insert(TList<TipoOfficeDoc> entityCollection)
		{			
			bool isCreateTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreateTransaction, out provider);
				// The entities are copied into a List<EntityBase> because that is the type the
				// sync call takes. The copy is made before the provider call and holds the same
				// object references.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entities.Add(entity);
				// The whole collection is inserted under one transaction, so a failure on any row
				// rolls back every row in this call.
				provider.TipoOfficeDocProvider.Insert(transactionManager, entityCollection);
				//Sincronizar entidades				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
			    // The commit is only done when this method opened the transaction; inside a
			    // caller's transaction the caller decides.
			    HandleTransactionCommit(transactionManager, isCreateTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			// The same collection instance is returned even when a failure was swallowed, so a
			// returned list does not prove the rows were inserted.
			return entityCollection;
		}
		
		#endregion Insert

		#region Update

		/// <summary>
		/// Updates an existing <see cref="TipoOfficeDoc"/> object.
		/// </summary>
		/// <returns>A bool indicating the success of the operation.</returns>
		public override bool Update(TipoOfficeDoc entity)
		{
			bool result = false;
			bool isCreateTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreateTransaction, out provider);
				// The result is false when the provider reports that no row was updated. The sync
				// notice is still sent in that case.
				result = provider.TipoOfficeDocProvider.Update(transactionManager, entity);

				//Sincronizar entidad				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				// As with Insert, the sync notice goes out before the commit, so a sync failure
				// undoes the update.
				HandleTransactionCommit(transactionManager, isCreateTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			return result;
		}
		
		/// <summary>
		/// Updates a collection of <see cref="TipoOfficeDoc"/> objects.
		/// </summary>
		/// <returns>A 'TList&lt;TipoOfficeDoc&gt;' object.</returns>
		public virtual TList<TipoOfficeDoc> Update(TList<TipoOfficeDoc> entityCollection)
		{
			bool isCreateTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreateTransaction, out provider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entities.Add(entity);

				// All rows are updated in one transaction, and the sync notice covers the whole
				// list at once.
				provider.TipoOfficeDocProvider.Update(transactionManager, entityCollection);

				//Sincronizar entidades				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, isCreateTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			// The input collection is returned unchanged in identity, whatever the outcome.
			return entityCollection;
		}

		#endregion Update

		#region Save

		/// <summary>
		/// Saves an <see cref="TipoOfficeDoc"/> object.
		/// </summary>
		/// <returns>Returns the saved <see cref="TipoOfficeDoc"/>.</returns>
		public override TipoOfficeDoc Save(TipoOfficeDoc entity)
		{
			bool isCreateTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreateTransaction, out provider);
				// Save lets the provider choose whether to insert or update each row. The sync
				// notice is always labelled "Update", even for new rows.
				provider.TipoOfficeDocProvider.Save(transactionManager, entity);

				//Sincronizar entidad				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isCreateTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			// The same entity is returned, carrying any state the provider set on it during the
			// save.
			return entity;
		}
		
		/// <summary>
		/// Saves a collection of <see cref="TipoOfficeDoc"/> objects.
		/// </summary>
		/// <returns>A 'TList&lt;TipoOfficeDoc&gt;' object.</returns>
		public virtual TList<TipoOfficeDoc> Save(TList<TipoOfficeDoc> entityCollection)
		{			
			bool isCreateTransaction = false;
			TransactionManager transactionManager=null;
			SqlNetTiersProvider provider=null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreateTransaction, out provider);
				
				List<EntityBase> entities=new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entities.Add(entity);

				// The provider saves each row as an insert or an update, and the sync label is
				// "Update" for all of them.
				provider.TipoOfficeDocProvider.Save(transactionManager, entityCollection);

				//Sincronizar entidad				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, isCreateTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			return entityCollection;
		}
		
		#endregion Save

		#region Delete Methods
		
		/// <summary>
		/// Deletes a <see cref="TipoOfficeDoc"/> object.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>A bool indicating the success of the operation.</returns>
		public override bool Delete(TipoOfficeDoc entity)
		{
			bool result = false;
			bool isCreateTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreateTransaction, out provider);
				// The entity is removed first, and then the sync notice carries the same object,
				// which is still in memory.
				result = provider.TipoOfficeDocProvider.Delete(transactionManager, entity);

				//Sincronizar entidad				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity,"Delete");

				// The commit follows the sync notice, so a failure in the sync service rolls back
				// the delete.
				HandleTransactionCommit(transactionManager, isCreateTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			return result;
		}

		/// <summary>
		/// Deletes a collection of TipoOfficeDoc objects.
		/// </summary>
		/// <returns>A 'TList&lt;TipoOfficeDoc&gt;' object.</returns>
		public virtual TList<TipoOfficeDoc> Delete(TList<TipoOfficeDoc> entityCollection)
		{			
			bool isCreateTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreateTransaction, out provider);
				
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entities.Add(entity);

				// All deletes share one transaction and are undone together on failure.
				provider.TipoOfficeDocProvider.Delete(transactionManager, entityCollection);

				//Sincronizar entidades
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");

				HandleTransactionCommit(transactionManager, isCreateTransaction);
			}
			catch(Exception ex)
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
		/// Deletes a <see cref="TipoOfficeDoc"/> object.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>A bool indicating the success of the operation.</returns>
		public bool Delete(TipoOfficeDocKey key)
		{
			// Deleting by key only uses the id and goes through the id-based delete below.
			return Delete(key.IdTipoOfficeDoc);
		}
		
		/// <summary>
		/// Deletes a <see cref="TipoOfficeDoc"/> object from the DataSource by _idTipoOfficeDoc index.
		/// </summary>
		/// <param name="_idTipoOfficeDoc">Tipo Office
		/// 
		/// Nullable property</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(int _idTipoOfficeDoc)
		{
			bool result = false;
			bool isCreateTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreateTransaction, out provider);
				// This path deletes by id without an entity object and sends no sync notice.
				result = provider.TipoOfficeDocProvider.Delete(transactionManager, _idTipoOfficeDoc);
				
				// The commit is only done when this call owns the transaction.
				HandleTransactionCommit(transactionManager, isCreateTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			return result;
		}
		#endregion Delete Methods
	
		#region Custom Service Methods
		#region DeepLoad By ById
		
		/// <summary>
		/// Gets a TipoOfficeDoc object from a unique index and populates subclass properties if the object contains them.
		/// </summary>
		/// <param name="_idTipoOfficeDoc">Tipo Office</param>
		/// <param name="deep">If true, performs a 'deep' load.</param>
		/// <param name="deepLoadType">An enum representing the how the object should be deep loaded.</param>
		/// <param name="childTypes">The child types that must be loaded if <c>deepLoadType</c> is set to 'INCLUDE'.</param>
		/// <returns>Returns a TipoOfficeDoc object.</returns>
		public virtual TipoOfficeDoc DeepLoadByIdTipoOfficeDoc(int _idTipoOfficeDoc, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    bool transactionOwner = !ConnectionScope.Current.HasTransaction;
		    // The fetch runs in its own provider call, and the deep load below runs in a second
		    // one.
		    TipoOfficeDoc _tipoOfficeDoc = GetByIdTipoOfficeDoc(_idTipoOfficeDoc);
			// When no row has the id, the method returns null and skips the deep load.
			if (_tipoOfficeDoc != null)
			{
				DeepLoad(_tipoOfficeDoc, deep, deepLoadType, childTypes);
			}
			return _tipoOfficeDoc;
		}
		#endregion DeepLoadByIdTipoOfficeDoc		
			
		#region DeepLoad methods

		///<summary>
		///  Deep Loads an instance of <see cref="TipoOfficeDoc"/> based on the type 
		///  of the <see cref="System.Collections.Generic.ICollection{TEntity}"/> collection property.
		///</summary>
		/// <param name="entity"><see cref="TipoOfficeDoc"/> instance.</param>
		public virtual void DeepLoad(TipoOfficeDoc entity)
		{
			// The defaults are a shallow load of the immediate children with no type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		///  Deep Loads an instance of <see cref="TipoOfficeDoc"/> based on the type 
		///  of the <see cref="System.Collections.Generic.ICollection{TEntity}"/> collection property.
		///</summary>
		/// <param name="entity"><see cref="TipoOfficeDoc"/> instance.</param>
		/// <param name="deep">
		/// Indicates if the DeepLoad extends to the lowest levels of the hierarchy
		/// For <see cref="TList"/> the default is true.
		/// </param>
		public virtual void DeepLoad(TipoOfficeDoc entity, bool deep)
		{
			// Only the depth is chosen here; all child types are still included.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///  Deep Loads an instance of <see cref="TipoOfficeDoc"/> entity based on the type 
		///	 and the <see cref="TList"/> child types to load.
		///</summary>
		/// <param name="entity"><see cref="TipoOfficeDoc"/> instance.</param>
		/// <param name="deepLoadType">
		/// What strategy should be followed when encountering navigational properties:
		///	IncludeChildren or ExcludeChildren 
		/// </param>
		/// <param name="childTypes">The types that are to be deep loaded from the additional <see cref="TList"/> types associated with the "entity"\</param>	
		public virtual void DeepLoad(TipoOfficeDoc entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The entity passed in is filled in place. On a swallowed failure it may be left
				// partly loaded.
				provider.TipoOfficeDocProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
	            			
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
		}

		///<summary>
		///  Deep Loads an instance of <see cref="TipoOfficeDoc"/> object based on the type 
		///  of the <see cref="System.Collections.Generic.ICollection{TEntity}"/> collection property.
		///</summary>
		/// <param name="entityCollection"><see cref="TList"/> instance.</param>
		public virtual void DeepLoad(TList<TipoOfficeDoc> entityCollection)
		{
			// The defaults are a shallow load of all child types for every entity in the list.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		///  Deep Loads an instance of <see cref="TipoOfficeDoc"/> object based on the type 
		///  of the <see cref="System.Collections.Generic.ICollection{TEntity}"/> collection property.
		///</summary>
		/// <param name="entityCollection"><see cref="TList"/> instance.</param>
		/// <param name="deep">
		/// Indicates if the DeepLoad extends to the lowest levels of the hierarchy
		/// For <see cref="TList"/> the default is true.
		/// </param>
		public virtual void DeepLoad(TList<TipoOfficeDoc> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///  Deep Loads an instance of <see cref="TipoOfficeDoc"/> entity collection based on the type 
		///	 and the <see cref="TList"/> child types to load.
		///</summary>
		/// <param name="entityCollection"><see cref="TList"/> instance.</param>
		/// <param name="deepLoadType">
		/// What strategy should be followed when encountering navigational properties:
		///	IncludeChildren or ExcludeChildren 
		/// </param>
		/// <param name="childTypes">The types that are to be deep loaded from the additional <see cref="TList"/> types associated with the "entity"\</param>	
		public override void DeepLoad(TList<TipoOfficeDoc> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The entities in the collection are filled in place through one provider call.
				provider.TipoOfficeDocProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            			
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
		}
		#endregion

		#region DeepSave Methods

		///<summary>
		/// Deep Save <see cref="TipoOfficeDoc"/> instance
		///</summary>
		/// <param name="entity"><see cref="TipoOfficeDoc"/> instance</param>
		/// <returns>Success</returns>
		public override bool DeepSave(TipoOfficeDoc entity)
		{
		    // This saves the full object graph with every child type included.
		    return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);		
		}
		
		/// <summary>
		/// Deep Save TipoOfficeDoc instance
		/// </summary>
		/// <param name="entity">TipoOfficeDoc instance</param>
		/// <param name="deepSaveType">Which direction to deep save, <see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes">Which types should be deep saved from the list, <see cref="System.Type"/>.</param>
		/// <returns>Success</returns>
		/// <exception cref="System.ArgumentException">If a <see cref="System.Type"/> is encountered that does not match the possible child types of the entity an exception is thrown.</exception>
		/// <remarks>This method may have undesirable side-affects. Use caution when using overloads of DeepSave that take a boolean parameter as this could have negative results.</remarks>
		public override bool DeepSave(TipoOfficeDoc entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isCreateTransaction = false;
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreateTransaction, out provider);
				// The provider saves the entity and the chosen children within one transaction, so
				// a failure rolls back the whole graph.
				result = provider.TipoOfficeDocProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit is only done when this call opened the transaction.
				HandleTransactionCommit(transactionManager, isCreateTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			// The result is false both when the provider reports failure and when an exception was
			// swallowed by the policy.
			return result;
		}
		
		/// <summary>
		/// Deep Save TipoOfficeDoc instance
		/// </summary>
		/// <param name="entityCollection"><see cref="TipoOfficeDoc"/> instance</param>
		/// <returns>Success</returns>
		/// <remarks>This method uses a <see cref="DeepSaveType"/> of 'IncludeChildren' to save the full object graph.</remarks>
		public virtual bool DeepSave(TList<TipoOfficeDoc> entityCollection)
		{
			// This saves each entity in the list with all its children.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);		
		}	
		
		/// <summary>
		/// Deep Save TipoOfficeDoc instance
		/// </summary>
		/// <param name="entityCollection">TipoOfficeDoc instance</param>
		/// <param name="deepSaveType">Which direction to deep save, <see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes">Which types should be deep saved from the list, <see cref="System.Type"/>.</param>
		/// <returns>Success</returns>
		/// <exception cref="System.ArgumentException">If a <see cref="System.Type"/> is encountered that does not match the possible child types of the entity an exception is thrown.</exception>
		/// <remarks>This method may have undesirable side-affects. Use caution when using overloads of DeepSave that take a boolean parameter as this could have negative results.</remarks>
		public override bool DeepSave(TList<TipoOfficeDoc> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isCreateTransaction = false;
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreateTransaction, out provider);
				// One transaction covers the graphs of every entity in the collection.
				result = provider.TipoOfficeDocProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isCreateTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			return result;
		}
	
		
	#endregion
	#endregion
	}
} // end namespace
