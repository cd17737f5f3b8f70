using System;
using System.Data.SqlClient;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Security.Principal;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

#region Obvobex.Altrix.Services
namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is used to expose the services for <see cref="Obvobex.Altrix.Model.GrupoPais"/>.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public partial class GrupoPaisServiceBase : ServiceBase<GrupoPais, GrupoPaisKey>, IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public GrupoPaisServiceBase()
		{
		}
		#endregion
		
		#region CreateGrupoPais

		/// <summary>
		/// Builds the entity in memory only and does not touch the store. The caller must Insert or
		/// Save it for it to persist, and the id given must not clash with an existing group.
		/// </summary>
		public static GrupoPais CreateGrupoPais(Int32 _idGrupoPais, String _nombreGrupoPais)
		{
			GrupoPais newGrupoPaisItem = new GrupoPais();
			newGrupoPaisItem.IdGrupoPais = _idGrupoPais;
			newGrupoPaisItem.NombreGrupoPais = _nombreGrupoPais;
			return newGrupoPaisItem;
		}
		#endregion CreateGrupoPais
		
		#region Get By Primary Key Methods

		/// <summary>
		/// Gets an <see cref='Obvobex.Altrix.Model.GrupoPais'/> instance from the persistent store.
		/// </summary>
		/// <param name="key">An instance of <see cref="Obvobex.Altrix.Model.GrupoPaisKey"/> that
		/// references the entity.
		/// </param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.GrupoPais"/> if a record was found;
		/// otherwise, null.</returns>
		public override GrupoPais Get(GrupoPaisKey key)
		{
			// key must not be null, because its IdGrupoPais is read before any store access.
			return GetByIdGrupoPais(key.IdGrupoPais);
		}
			
		/// <summary>
		/// This method will retrieve a row using the PRIMARY KEY
		/// column supplied and will return a populated Entity instance.
		/// The IdGrupoPais parameter is used as an input parameter in the query.
		/// </summary>
		/// <returns>A populated instance of the GrupoPais class, or a null reference if no matching rows were found.</returns>
		public virtual GrupoPais GetByIdGrupoPais(Int32 _idGrupoPais)
		{
			GrupoPais entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Reads use the overload without isHandleTransaction and never commit. They join
				// the current connection scope, so inside a caller's transaction they see that
				// transaction's uncommitted changes.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = ((GrupoPaisProviderBaseCore)provider.GrupoPaisProvider).GetByIdGrupoPais(transactionManager, _idGrupoPais);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				// HandleException decides by the layer policy whether the exception is rethrown.
				// When it returns false the error is swallowed, and the method returns its initial
				// value, here null, so callers cannot tell a failure from "no row found".
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		#endregion		
		
				
		#region Find and Exists Methods
		/// <summary>
		/// Retrieves all rows from the underlying data source.
		/// </summary>
		/// <returns>An IList of GrupoPais objects.</returns>
		public IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// Gets a new instance from the type GrupoPais
		/// </summary>
		/// <returns>A new referenced instance from the type GrupoPais</returns>
		public virtual Object Add()
		{
			// The instance is created through AppService and is not persisted until it is saved.
			return AppService.Create<GrupoPais>();
		}

		/// <summary>
		/// Saves an instance from the type GrupoPais or subtype
		/// </summary>
		public void SaveEntity(object entity)
		{
			// entity must be a GrupoPais or a subtype, or the cast throws InvalidCastException
			// before any store access.
			this.Save((GrupoPais)entity);
		}

		/// <summary>
		/// Deletes an instance from the type GrupoPais or subtype
		/// </summary>
		/// <param name="entity">The the instance of the type to delete.</param>
		/// <returns>True when is seccessfully deleted, otherwise false.</returns>
		public bool DeleteEntity(object entity)
		{
			// The same cast rule as SaveEntity applies, and deletion then follows the
			// single-entity Delete path, including its notification.
			return this.Delete((GrupoPais)entity);
		}

		/// <summary>
		/// Cancels the specified instance.
		/// </summary>
		/// <param name="entity">To cancel.</param>
		public virtual void Cancel(Object entity)
		{
			// AppService.CancelInstance decides what cancelling means, since this service adds no
			// store access of its own.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets an instance from the type GrupoPais.
		/// </summary>
		/// <returns>An instance from the type GrupoPais</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null and never throws.
			if (key == null) return null;

			// A boxed Int32 key is used directly. Any other key type goes through its string form,
			// so "12" and 12L both load id 12, while "abc" or 3000000000 fail to parse and give
			// null without touching the store.
			if (key is Int32) return GetByIdGrupoPais((Int32)key);

			Int32 newKey;
			if (Int32.TryParse(key.ToString(), out newKey)) return GetByIdGrupoPais(newKey);

			return null;
		}

		/// <summary>
		/// Search GrupoPais Objects in the persistent store.
		/// </summary>
		/// <param name='whereClause'>The filter expression.</param>
		/// <param name='orderBy'>The order by clause.</param>
		/// <returns>An IList of GrupoPais objects.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection _params = new SqlFilterParameterCollection();
			// whereClause is passed unchanged as the filter expression and no parameters are
			// added, so it must already be a valid filter for this table. orderBy may be null.
			_params.FilterExpression = whereClause;
			return Find(_params, orderBy);
		}

		/// <summary>
		/// Gets a type from the entity service.
		/// </summary>
		/// <returns>A type from the entity service.</returns>
		public Type GetEntityType()
		{
			return typeof(GrupoPais);
		}

		/// <summary>
		/// Returns all rows from the GrupoPais table that match the criteria 
		/// </summary>
		/// <returns>A TList&lt;GrupoPais&gt; class.</returns>
		public override TList<GrupoPais> GetAll()
		{
			TList<GrupoPais> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// All rows are read in one call, so the result grows with the table.
				entityList = provider.GrupoPaisProvider.GetAll(transactionManager);
				
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		
		
		/// <summary>
		///     Returns a filtered TList&lt;GrupoPais&gt; 
		/// </summary>
		/// <returns>A TList&lt;GrupoPais&gt; class.</returns>
		public virtual TList<GrupoPais> Find(string whereClause)
		{
			// Search returns the TList from Find typed as IList, so this cast holds. It yields
			// null when the policy swallows an error.
			return (TList<GrupoPais>)Search(whereClause, null);
		}
		
		
		
		
		/// <summary>
		///		Gets a TList&lt;GrupoPais&gt; class using a IFilterParameterCollection.
		/// </summary>
		/// <returns>A TList&lt;GrupoPais&gt; class.</returns>
		public virtual TList<GrupoPais> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the row order to the provider.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Gets a TList&lt;GrupoPais&gt; class using a IFilterParameterCollection, and a orderby clause.
		/// </summary>
		/// <returns>A TList&lt;GrupoPais&gt; class.</returns>
		public virtual TList<GrupoPais> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<GrupoPais> entityList = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// An empty or null filter collection is handed to the provider as is. What it
				// returns in that case depends on the provider.
				entityList = provider.GrupoPaisProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		#endregion Find and Exists Methods
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts an entity into the data source.
		/// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.GrupoPais"/>.</param>
		/// <returns>true if the item is inserted; otherwise, false.</returns>
		public override bool Insert(GrupoPais entity)
		{
			bool result = false;
			bool isHandleTransaction = false;
			
			// Open a new transaction scope if one does not exist
			TransactionManager transactionManager = null;
			
			try
			{
				// Open a new transaction scope if one does not exist
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isHandleTransaction, out provider);
				result = provider.GrupoPaisProvider.Insert(transactionManager, entity);
				
				// The sync call runs inside the open transaction and before the commit. If it
				// throws, the catch rolls back the insert, so the row and the notification succeed
				// or fail together. When no ISyncService is registered, the null-conditional call
				// skips the notification and the insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// This commits only when this call opened the transaction, as reported by
				// isHandleTransaction. Inside a caller's transaction the caller decides when to
				// commit, so this insert can still be undone with the rest of the caller's work.
				HandleTransactionCommit(transactionManager, isHandleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				// If the exception is swallowed by the policy, result keeps its initial false and
				// the caller sees a failed insert rather than an exception.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Inserts an entity collection into the data source and returns the list of entities.
		/// </summary>
		/// <param name="entityCollection">An GrupoPais list to be inserted.</param>
		/// <returns>The inserted list of <see cref="Obvobex.Altrix.Model.GrupoPais"/>.</returns>
		public virtual TList<GrupoPais> Insert(TList<GrupoPais> entityCollection)
		{
			bool isHandleTransaction = false;
			// Open a new transaction scope if one does not exist
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Open a new transaction scope if one does not exist
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isHandleTransaction, out provider);

				// Sync takes a list of EntityBase, so the typed collection is copied into one. The
				// copy is built before the provider call, so it holds the same instances that are
				// written. An empty collection gives an empty list, and Sync is still called.
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entityList.Add(entity);
				provider.GrupoPaisProvider.Insert(transactionManager, entityCollection);

				// One notification covers the whole batch, and it is sent only after every item
				// was written without an exception. A failure part way through rolls back the
				// batch, and no notification is sent.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Insert");

				HandleTransactionCommit(transactionManager, isHandleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned, so provider changes to its items, such as
			// new keys, are visible to the caller. On a swallowed exception it is still returned,
			// although nothing was committed.
			return entityCollection;
		}

		#endregion Insert Methods

		#region Update Methods

		/// <summary>
		/// Update an existing row in the data source using the primary key values supplied by specified instance.
		/// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.GrupoPais"/>.</param>
		/// <returns>A value inidicating success.</returns>
		public override bool Update(GrupoPais entity)
		{
			bool result = false;
			bool isHandleTransaction = false;
			
			// Open a new transaction scope if one does not exist
			TransactionManager transactionManager = null;

			try
			{
				// Open a new transaction scope if one does not exist
				SqlNetTiersProvider provider;
				// The update notification is sent even when the provider reports false, for
				// example when no row matched the key. Only an exception prevents it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isHandleTransaction, out provider);
				result = provider.GrupoPaisProvider.Update(transactionManager, entity);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				// Commit transaction
				HandleTransactionCommit(transactionManager, isHandleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return result;
		}
		
		/// <summary>
		/// Update a list of GrupoPais.
		/// </summary>
		/// <param name="entityCollection">A list of updated entities.</param>
		/// <returns>A list of Updated <see cref="Obvobex.Altrix.Model.GrupoPais"/>.</returns>
		public virtual TList<GrupoPais> Update(TList<GrupoPais> entityCollection)
		{
			bool isHandleTransaction = false;
			// Open a new transaction scope if one does not exist
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Open a new transaction scope if one does not exist
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isHandleTransaction, out provider);

				List<EntityBase> entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entityList.Add(entity);
				// Every item in the batch is updated in one transaction. The whole batch is
				// notified as "Update" in a single call, before the commit.
				provider.GrupoPaisProvider.Update(transactionManager, entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Update");

				// Commit transaction
				HandleTransactionCommit(transactionManager, isHandleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		#endregion Update Methods

		#region Save Methods

		/// <summary>
		/// Saves a row to the data source. If the row does not exists it is inserted; otherwise, it is updated.
		/// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.GrupoPais"/>.</param>
		public override GrupoPais Save(GrupoPais entity)
		{
			bool isHandleTransaction = false;
			// Open a new transaction scope if one does not exist
			TransactionManager transactionManager = null;
			
			try
			{
				// Open a new transaction scope if one does not exist
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isHandleTransaction, out provider);
				provider.GrupoPaisProvider.Save(transactionManager, entity);

				// The service is told "Update" whether the provider inserted or updated the row,
				// so a sync handler cannot use the action name to tell the two apart here.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				// Commit transaction
				HandleTransactionCommit(transactionManager, isHandleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// Saves a collection of GrupoPais instances.
		/// </summary>
		/// <param name="entityCollection">The collection of items to be saved.</param>
		public virtual TList<GrupoPais> Save(TList<GrupoPais> entityCollection)
		{
			bool isHandleTransaction = false;
			// Open a new transaction scope if one does not exist
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Open a new transaction scope if one does not exist
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isHandleTransaction, out provider);

				List<EntityBase> entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entityList.Add(entity);
				// Each item is inserted or updated by the provider in one transaction. The batch
				// is then notified as "Update" in a single call.
				provider.GrupoPaisProvider.Save(transactionManager, entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Update");

				// Commit transaction
				HandleTransactionCommit(transactionManager, isHandleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		#endregion Save Methods

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the data source using primary key values supplied by the specified object instance.
		/// </summary>
		/// <param name="entity">An object instance of <see cref="Obvobex.Altrix.Model.GrupoPais"/> containing the primary key(s) of the row to be deleted.</param>
		/// <returns>A value indicating success.</returns>
		public override bool Delete(GrupoPais entity)
		{
			bool isHandleTransaction = false;
			// Open a new transaction scope if one does not exist
			TransactionManager transactionManager = null;
			bool result = false;
			try
			{
				// Open a new transaction scope if one does not exist
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isHandleTransaction, out provider);
				// The entity must carry the primary key of the row to delete. Its notification is
				// sent even if the provider returns false.
				result = provider.GrupoPaisProvider.Delete(transactionManager, entity);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				
				// Commit transaction
				HandleTransactionCommit(transactionManager, isHandleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}

		/// <summary>
		/// Deletes the specified list of GrupoPais.
		/// </summary>
		/// <param name="entityCollection">The collection of items to be deleted.</param>
		public virtual TList<GrupoPais> Delete(TList<GrupoPais> entityCollection)
		{
			bool isHandleTransaction = false;
			// Open a new transaction scope if one does not exist
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Open a new transaction scope if one does not exist
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isHandleTransaction, out provider);
				// The copy is taken before the delete, so the sync service receives the deleted
				// instances, including their keys.
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entityList.Add(entity);
				provider.GrupoPaisProvider.Delete(transactionManager, entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Delete");

				// Commit transaction
				HandleTransactionCommit(transactionManager, isHandleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a row from the data source using the primary key values supplied.
		/// </summary>
		/// <param name="key">An object instance of <see cref="Obvobex.Altrix.Model.GrupoPaisKey"/> containing the primary key(s) of the row to be deleted.</param>
		/// <returns>A value indicating success.</returns>
		public bool Delete(GrupoPaisKey key)
		{
			// key must not be null. Deletion goes through the id overload.
			return Delete(key.IdGrupoPais);
		}
		
		/// <summary>
		/// Deletes a row from the data source using the primary key values supplied.
		/// </summary>
		/// <param name="_idGrupoPais">. Primary Key.</param>
		/// <returns>A value indicating success.</returns>
		public virtual bool Delete(Int32 _idGrupoPais)
		{
			bool isHandleTransaction = false;
			// Open a new transaction scope if one does not exist
			TransactionManager transactionManager = null;
			bool result = false;
			
			try
			{
				// Open a new transaction scope if one does not exist
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isHandleTransaction, out provider);
				// Only the id is known here, so the provider is called through its concrete base
				// type, where the id-based Delete is declared.
				result = ((GrupoPaisProviderBaseCore)provider.GrupoPaisProvider).Delete(transactionManager, _idGrupoPais);
				
				// Commit transaction
				HandleTransactionCommit(transactionManager, isHandleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		#endregion Delete Methods

		#region Custom Methods

		#region GetByIdPaisFromLineaGrupoPais

		/// <summary>
		/// 	<para>Get from source store by GetByIdPaisFromLineaGrupoPais methodology</para>
		/// </summary>
		/// <returns>Returns a typed TList&lt; GrupoPais&gt; object.</returns>
		public virtual TList<GrupoPais> GetByIdPaisFromLineaGrupoPais(System.String _idPais)
		{
			TList<GrupoPais> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns the groups linked to the given country through the line table. An
				// unknown _idPais gives whatever the provider returns for no matches, and a
				// swallowed error gives null.
				entityList = ((GrupoPaisProviderBaseCore)provider.GrupoPaisProvider).GetByIdPaisFromLineaGrupoPais(transactionManager, _idPais);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return entityList;
		}
		
		
		#endregion GetByIdPaisFromLineaGrupoPais

		#endregion Custom Methods

		#region Deep Load Methods

		/// <summary>
		/// Gets an instance of type <see cref="Obvobex.Altrix.Model.GrupoPais"/> class by the IdGrupoPais column.
		/// </summary>
		public virtual GrupoPais DeepLoadByIdGrupoPais(Int32 _idGrupoPais, bool deep, DeepLoadType deepLoadType, params Type[] childTypes) {
			
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// GetByIdGrupoPais runs in its own provider setup before the deep load, so the parent
			// row and its children are read in two separate calls.
			GrupoPais entity = GetByIdGrupoPais(_idGrupoPais);
			
			// When no row exists, the deep load is skipped and null is returned rather than an
			// exception.
			if (entity != null) 
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="GrupoPais.GrupoPaisIdGrupoPaisCollection"/> collection property from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="GrupoPais"/> instance.</param>
		public virtual void DeepLoad(GrupoPais entity)
		{
			// Excludes with an empty type array excludes nothing, so every child collection is
			// loaded one level deep.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, new Type[]{});
		}		
		
		/// <summary>
		/// Deep Loads the <see cref="GrupoPais.GrupoPaisIdGrupoPaisCollection"/> collection property from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="GrupoPais"/> instance.</param>
		/// <param name="deep">If True, all properties of the entity's sub-type collections are also included.</param>
		public virtual void DeepLoad(GrupoPais entity, bool deep)
		{
		   	DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="GrupoPais.GrupoPaisIdGrupoPaisCollection"/> 
		/// collection property from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="GrupoPais"/> instance.</param>
		/// <param name="deep">If True, all properties of the entity's sub-type collections are also included.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> which
		/// indicates how to load properties of sub types.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects.</param>
		public virtual void DeepLoad(GrupoPais entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Open a new transaction scope if one does not exist
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The entity is filled in place. Nothing is committed because this only reads.
				// With deep set to true, the loading also continues into the children's own
				// relations.
				provider.GrupoPaisProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="GrupoPais.GrupoPaisIdGrupoPaisCollection"/>  collection property from the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="GrupoPais"/> instances.</param>
		public virtual void DeepLoad(TList<GrupoPais> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, new Type[]{});
		}		
		
		/// <summary>
		/// Deep Loads the <see cref="GrupoPais.GrupoPaisIdGrupoPaisCollection"/>  collection property from the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="GrupoPais"/> instances.</param>
		/// <param name="deep">If True, all properties of the entity's sub-type collections are also included.</param>
		public virtual void DeepLoad(TList<GrupoPais> entityCollection, bool deep)
		{
		   	DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="GrupoPais.GrupoPaisIdGrupoPaisCollection"/>  collection property from the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="GrupoPais"/> instances.</param>
		/// <param name="deep">If True, all properties of the entity's sub-type collections are also included.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> which
		/// indicates how to load properties of sub types.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects.</param>
		public override void DeepLoad(TList<GrupoPais> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Open a new transaction scope if one does not exist
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Every entity in the collection is filled in place. An empty collection leaves
				// nothing to load.
				provider.GrupoPaisProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion 
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the GrupoPais object with criteria based on the passed in DeepSaveType parameter.
		/// </summary>
		/// <remarks>
		/// <para>If the whole object graph already exists, then this behaves like a deep Update.</para>
		/// <para>If the whole object graph does not already exist, then it is a deep Insert operation in transactional manner.</para>
		/// </remarks>
		/// <param name="entity">Instance of GrupoPais to save</param>
		/// <returns>Returns true if operation suceeded otherwise false</returns>
		public override bool DeepSave(GrupoPais entity)
		{
			// Excludes with no types saves every related child collection along with the entity.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the GrupoPais object with criteria based on the passed in DeepSaveType parameter.
		/// </summary>
		/// <remarks>
		/// <para>If the whole object graph already exists, then this behaves like a deep Update.</para>
		/// <para>If the whole object graph does not already exist, then it is a deep Insert operation in transactional manner.</para>
		/// </remarks>
		/// <param name="entity">Instance of GrupoPais to save</param>
		/// <returns>Returns true if operation suceeded otherwise false</returns>
		/// <param name="deepSaveType">Which child objects should be saved as part of the deep save operation.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects.</param>
		public override bool DeepSave(GrupoPais entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isHandleTransaction = false;
			// Open a new transaction scope if one does not exist
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			bool result = false;
			
			try
			{
				// Open a new transaction scope if one does not exist
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isHandleTransaction, out provider);

				// The parent and its children are written in one transaction. When this call
				// opened the transaction, a failure in any child rolls back the parent as well.
				result = provider.GrupoPaisProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Commit transaction
				HandleTransactionCommit(transactionManager, isHandleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Deep Save the collection graph of the GrupoPais objects with criteria based on the passed in DeepSaveType parameter.
		/// </summary>
		/// <remarks>
		/// <para>If the whole object graph already exists, then this behaves like a deep Update.</para>
		/// <para>If the whole object graph does not already exist, then it is a deep Insert operation in transactional manner.</para>
		/// </remarks>
		public virtual bool DeepSave(TList<GrupoPais> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Save the collection graph of the GrupoPais objects with criteria based on the passed in DeepSaveType parameter.
		/// </summary>
		/// <remarks>
		/// <para>If the whole object graph already exists, then this behaves like a deep Update.</para>
		/// <para>If the whole object graph does not already exist, then it is a deep Insert operation in transactional manner.</para>
		/// </remarks>
		/// <param name="deepSaveType">Which child objects should be saved as part of the deep save operation.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects.</param>
		public override bool DeepSave(TList<GrupoPais> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isHandleTransaction = false;
			// Open a new transaction scope if one does not exist
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			bool result = false;
			
			try
			{
				// Open a new transaction scope if one does not exist
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isHandleTransaction, out provider);

				// All entities and their children share one transaction, so a failure in one
				// entity undoes the whole collection when this call owns the transaction.
				result = provider.GrupoPaisProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				// Commit transaction
				HandleTransactionCommit(transactionManager, isHandleTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}	
		#endregion
	} // end class
} // end namespace
#endregion
