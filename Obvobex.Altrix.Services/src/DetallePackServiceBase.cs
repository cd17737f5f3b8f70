using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{		
	/// <summary>
	/// This class is the 'Service' class for the DetallePack entity.
	/// </summary>
	[DataObject(true)]
	[CLSCompliant(true)]
	public class DetallePackServiceBase : ServiceBase<DetallePack, DetallePackKey>, IEntityServiceModel
	{		
		
		#region Custom Methods
		
		/// <summary>
		/// Create by all non-nullable properties of <see cref="DetallePack"/> instance.
		/// </summary>
		public static DetallePack CreateDetallePack(long _idDetallePack, int _idPack, long _idSysArticulo, decimal _unidades, long? _idGPArticulo, int? _tipoTratamientoPack)
		{
			// Sets every argument on a new instance, including the two nullable ones; no key or
			// pack is checked here, so a zero or unknown id is stored as given.
			DetallePack entity = new DetallePack();
			entity.IdDetallePack = _idDetallePack;
			entity.IdPack = _idPack;
			entity.IdSysArticulo = _idSysArticulo;
			entity.Unidades = _unidades;
			entity.IdGPArticulo = _idGPArticulo;
			entity.TipoTratamientoPack = _tipoTratamientoPack;
			return entity;
		}
		#endregion
		
		#region GetByFK Methods
		
		/// <summary>
		/// Returns an TList&lt;DetallePack&gt; class that is filtered by the 'IdSysArticulo' foreign key. 
		/// </summary>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns an TList&lt;DetallePack&gt; class</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<DetallePack> GetByIdSysArticulo(long _idSysArticulo)
		{
			TList<DetallePack> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{	
				// Read-only path: there is no commit step after this call, only a rollback when it
				// fails.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The provider result is wrapped in a new TList, so callers get their own list
				// rather than the provider's.
				results = new TList<DetallePack>(provider.DetallePackProvider.GetByIdSysArticulo(transactionManager, _idSysArticulo));
			}
			catch (Exception ex)
			{
				// When the policy handler returns false, the exception is swallowed and the caller
				// gets null instead of an empty list.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
				/// <summary>
		/// Returns an TList&lt;DetallePack&gt; class that is filtered by the 'IdPack' foreign key. 
		/// </summary>
		/// <param name="_idPack"></param>
		/// <returns>Returns an TList&lt;DetallePack&gt; class</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<DetallePack> GetByIdPack(int _idPack)
		{
			TList<DetallePack> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				results = new TList<DetallePack>(provider.DetallePackProvider.GetByIdPack(transactionManager, _idPack));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
				#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///	Gets a 'DetallePack' by 'IdDetallePack' using the fields of the specified 'DetallePackKey' parameter.
		/// </summary>
		/// <param name="key">DetallePackKey parameter that has the fields that correspond to the Index.</param>
		/// <returns>Returns a DetallePack object.</returns>
	    [DataObjectMethod(DataObjectMethodType.Select, false)]
		public override DetallePack Get(DetallePackKey key)
		{
		    // The key must not be null; only its IdDetallePack field is used for the lookup.
		    return GetByIdDetallePack(key.IdDetallePack);
		}
		
		/// <summary>
		///	Gets a 'DetallePack' by 'IdDetallePack' using the fields of the specified 'DetallePackKey' parameter.
		/// </summary>
		/// <param name="_idDetallePack"></param>
		/// <returns>Returns a DetallePack object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual DetallePack GetByIdDetallePack(long _idDetallePack)
		{
			DetallePack entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Holds null when no row has this id, and also when an exception is handled
				// without being rethrown.
				entity = provider.DetallePackProvider.GetByIdDetallePack(transactionManager, _idDetallePack);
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
		
		#region IBindingList/IList Interface Implementation
		
		/// <summary>
		/// Returns the rows from the DataSource.
		/// </summary>
		/// <returns>Returns a collection of DetallePack objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public IList Get()
		{
			return this.GetAll();
		}
		
		/// <summary>
		/// Creates a new object.
		/// </summary>
		/// <returns>Returns a new object.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public virtual object Add()
		{
			// Creates the instance through AppService instead of the constructor, so any setup
			// that AppService applies to new entities also applies here.
			return AppService.Create<DetallePack>();
		}
		
		/// <summary>
		/// Saves an entity.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public void SaveEntity(object entity)
		{				
			// The cast throws InvalidCastException for anything that is not a DetallePack, and a
			// null argument reaches Save as null.
			Save((DetallePack) entity); 
		}		
		
		/// <summary>
		/// Deletes an entity.
		/// </summary>
		/// <param name="entity">The entity to delete.</param>
		/// <returns>Returns true if the entity is deleted, otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public bool DeleteEntity(object entity)
		{
			return Delete((DetallePack) entity); 
		}
		
		/// <summary>
		/// Unloads changes made to the specified entity.
		/// </summary>
		/// <param name="entity">The entity that holds changes. </param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		#endregion IBindingList/IList Interface Implementation	
		
		#region IEntityServiceModel Members
		
		/// <summary>
		/// Gets an instance of a DetallePack by using the given key fields.
		/// </summary>
		/// <param name="key">The primary key.</param>
		/// <returns>Returns an instance of a DetallePack</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without a database call.
			if (key == null)
				return null;
				
			// A boxed long goes straight to the lookup.
			if (key is long)
				return GetByIdDetallePack((long) key);
			// Any other type is matched through its text form. For example, a boxed int 42 or the
			// string "42" both load id 42, while "abc" or "4.2" return null.
			long parsedKey;
			if (long.TryParse(key.ToString(), out parsedKey))
				return GetByIdDetallePack(parsedKey);
			return null;
		}
		/// <summary>
		/// Gets a collection of DetallePack using a where and order by expression.
		/// </summary>
		/// <param name="whereClause">A SQL WHERE expression(without 'WHERE' keyword).</param>
		/// <param name="orderBy">An SQL ORDER BY expression(without the 'ORDER BY' keyword).</param>
		/// <returns>An IList instance.</returns>
		public IList Search(string whereClause, string orderBy)
		{	
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where text is passed through as the filter expression without checks, so its SQL
			// must be built by the caller.
			parameters.FilterExpression = whereClause;
			// Returns the TList from Find typed as IList, which lets the Find overloads cast it
			// back.
			return this.Find(parameters, orderBy);
		}
		/// <summary>
		/// Gets the Entity System Type.
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{				
			return typeof(DetallePack);		
		}
		#endregion	
		
		#region Find Methods
		
		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns all rows from the DetallePack class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override TList<DetallePack> GetAll()
		{
			TList<DetallePack> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				results = provider.DetallePackProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
				
		/// <summary>
		/// Finds rows in the database using both a where clause and order by clause.
		/// </summary>
		/// <remarks>
		/// You must not include the word WHERE in your WhereClause
		/// or the word ORDER BY in your OrderBy clause as these will get added by the system.
		/// <br/><br/>
		/// You can also provide Stored Procedures.
		/// <br/>
		/// For example, the WhereClause could look like this : CustomStoredProcedure @ItemID = 10171000004400 @UserAlias = 'jdoe'.
		/// </remarks>
		/// <param name="whereClause">A SQL WHERE expression(without 'WHERE' keyword).</param>
		/// <returns>Returns all rows that match the filter.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<DetallePack> Find(string whereClause)
		{
			// The cast depends on Search returning the TList built by Find. A null orderBy means
			// the provider applies no ordering.
			return (TList<DetallePack>) Search(whereClause, null);
		}
		
		/// <summary>
		/// Finds rows in the database using both a where clause and order by clause.
		///	Returns all rows from the DetallePack class that match the filter expression.
		/// </summary>
		/// <remarks>
		/// If you provide a WHERE clause and a ORDER BY clause, it can end up looking like this :
		/// <br/>
		/// SELECT * FROM [Employees] WHERE [DepartmentId] = @DepartmentId OR [EmployeeName] = @EmployeeName ORDER BY 2 DESC
		/// </remarks>
		/// <param name="parameters">The filter parameters.</param>
		/// <returns>Returns rows from the DetallePack class that match the filter.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<DetallePack> Find(IFilterParameterCollection parameters)
		{
			// Same as the overload with an order, using a null orderBy.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Finds rows in the database using both filter parameters and order by clause.
		///	Returns all rows from the DetallePack class that match the filter expression.
		/// </summary>
		/// <remarks>
		/// You can also provide Stored Procedures.
		/// <br/>
		/// For example, the WhereClause could look like this : CustomStoredProcedure @ItemID = 10171000004400 @UserAlias = 'jdoe'.
		/// </remarks>
		/// <param name="whereClause">A SQL WHERE expression(without 'WHERE' keyword).</param>
		/// <param name="orderBy">An SQL ORDER BY expression(without the 'ORDER BY' keyword).</param>
		/// <returns>Returns all rows from the DetallePack class that match the filter.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<DetallePack> Find(string whereClause, string orderBy)
		{
			return (TList<DetallePack>) Search(whereClause, orderBy);
		}
		
		/// <summary>
		/// Finds rows in the database using both an where clause and order by clause.
		///	Returns all rows from the DetallePack class that match the filter expression.
		/// </summary>
		/// <remarks>
		/// If you provide a WHERE clause and a ORDER BY clause, it can end up looking like this :
		/// <br/>
		/// SELECT * FROM [Employees] WHERE [DepartmentId] = @DepartmentId OR [EmployeeName] = @EmployeeName ORDER BY 2 DESC
		/// </remarks>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">An SQL ORDER BY expression(without the 'ORDER BY' keyword).</param>
		/// <returns>Returns all rows from the DetallePack class that match the filter.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<DetallePack> Find(IFilterParameterCollection parameters, string orderBy)
		{				
			TransactionManager transactionManager = null;
			TList<DetallePack> results = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Both the filter and the order text reach the provider unchanged.
				results = provider.DetallePackProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}	
				
			return results;
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a DetallePack object.
		/// </summary> 
		/// <param name="entity">DetallePack instance</param>
		public override bool Insert(DetallePack entity)
		{
			bool result = false;
			bool isTransactionManaged;
			TransactionManager transactionManager = null;
	
			try
			{
				SqlNetTiersProvider provider;
				// This overload also reports whether the transaction is managed here, which
				// decides whether the commit below really commits.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				result = provider.DetallePackProvider.Insert(transactionManager, entity);
				// The sync service is looked up on every call. When none is registered, the
				// null-conditional call skips the sync and the write still commits.
				var _syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync runs before the commit, so an exception thrown by Sync rolls the insert
				// back through the catch block.
				_syncService?.Sync(entity, "Insert");
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch (Exception ex)
			{
				// When the policy does not rethrow, the method returns false even if the provider
				// had already inserted the row.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Inserts a TList&lt;DetallePack&gt; collection of DetallePack <see cref="Obvobex.Altrix.Model.TList&lt;DetallePack&gt;"/> to the datasource. 
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>A TList&lt;DetallePack&gt; collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public virtual TList<DetallePack> Insert(TList<DetallePack> entityCollection)
		{
   			bool isTransactionManaged;
			TransactionManager transactionManager = null;
	
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				// Sync takes a list of EntityBase, and a TList of DetallePack cannot be passed as
				// one, so each item is copied into a new list first. The copy is made before the
				// provider call and holds the same instances.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (var item in entityCollection) entities.Add(item);
				// The provider's own result is not used; the input collection is returned instead.
				provider.DetallePackProvider.Insert(transactionManager, entityCollection);
				var _syncService = AltrixApp.Services.Get<ISyncService>();
				// The whole batch goes to Sync in one call, before the commit, so a Sync failure
				// undoes the whole batch.
				_syncService?.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The input collection is returned even when the insert failed and the handler
			// swallowed the exception.
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>Updates an instance of the DetallePack class.</summary>
		/// <param name="entity">The DetallePack instance to update.</param>
		/// <returns>Returns true if the DetallePack instance is updated, otherwise false.</returns>
		public override bool Update(DetallePack entity)
		{
			bool result = false;
			bool isTransactionManaged;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				// The result from the provider is returned as given; false here does not stop the
				// sync or the commit.
				result = provider.DetallePackProvider.Update(transactionManager, entity);
				var _syncService = AltrixApp.Services.Get<ISyncService>();
				// As with Insert, the change is reported before the commit, so a Sync failure
				// rolls the update back.
				_syncService?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch (Exception ex)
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
		/// Updates a list of DetallePack.
		/// </summary>
		/// <param name="entityCollection">TList&lt;DetallePack&gt; instance</param>
		/// <returns>The list with the updated DetallePack instances.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<DetallePack> Update(TList<DetallePack> entityCollection)
		{
	   		bool isTransactionManaged;
			TransactionManager transactionManager = null;
	
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (var item in entityCollection) entities.Add(item);
				// One provider call with one transaction for the whole batch, so either every row
				// is written or the rollback below undoes them all.
				provider.DetallePackProvider.Update(transactionManager, entityCollection);
				var _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, isTransactionManaged);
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
		
		#region Save Methods
		
		/// <summary>Saves an instance of the DetallePack.</summary>
		/// <param name="entity">The DetallePack instance to save.</param>
		/// <returns>Returns a DetallePack instance.</returns>
		public override DetallePack Save(DetallePack entity)
		{
			bool isTransactionManaged;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				// Save may insert or update depending on the entity's state, but the sync below
				// always reports "Update".
				provider.DetallePackProvider.Save(transactionManager, entity);
				var _syncService = AltrixApp.Services.Get<ISyncService>();
				// Reported as "Update" whatever path the provider took.
				_syncService?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isTransactionManaged);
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
		/// Saves a list of DetallePack.
		/// </summary>
		/// <param name="entityCollection">TList&lt;DetallePack&gt; instance</param>
		/// <returns>The list with the updated DetallePack instances.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<DetallePack> Save(TList<DetallePack> entityCollection)
		{
	   		bool isTransactionManaged;
			TransactionManager transactionManager = null;
	
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (var item in entityCollection) entities.Add(item);
				// Batch save: every item is reported to the sync service as "Update", including
				// new ones.
				provider.DetallePackProvider.Save(transactionManager, entityCollection);
				var _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, isTransactionManaged);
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

		/// <summary>
		/// Deletes an instance of the <see cref="Obvobex.Altrix.Model.DetallePack"/> class.
		/// </summary>
		/// <param name="entity">The DetallePack instance to delete.</param>
		/// <returns>Returns true if the DetallePack instance is deleted, otherwise false.</returns>
		public override bool Delete(DetallePack entity)
		{
			bool result = false;
			bool isTransactionManaged;
			TransactionManager transactionManager = null;
				
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				// The sync below runs whether this returns true or false.
				result = provider.DetallePackProvider.Delete(transactionManager, entity);
				var _syncService = AltrixApp.Services.Get<ISyncService>();
				// Reported before the commit; a Sync failure restores the row through the
				// rollback.
				_syncService?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch (Exception ex)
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
		/// Deletes a list of DetallePack.
		/// </summary>
		/// <param name="entityCollection">TList&lt;DetallePack&gt; instance</param>
		/// <returns>Returns a list of DetallePack instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual TList<DetallePack> Delete(TList<DetallePack> entityCollection)
		{
   			bool isTransactionManaged;
			TransactionManager transactionManager = null;
	
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (var item in entityCollection) entities.Add(item);
				// Deletes the whole batch inside one transaction; the EntityBase copy was taken
				// beforehand so the sync gets the same items.
				provider.DetallePackProvider.Delete(transactionManager, entityCollection);		
				var _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync(entities, "Delete");
				HandleTransactionCommit(transactionManager, isTransactionManaged);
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
		///	This overloaded method takes the key values that are in the specified DetallePackKey instance and deletes the record from the datasource.
		/// </summary>
		/// <remarks>
		///	This methods takes an instance of the DetallePackKey class and
		///	gets the primary key properties and passes it to the Delete(...) method.
		/// </remarks>
		/// <param name="key">DetallePackKey instance</param>
		public bool Delete(DetallePackKey key)
		{
			// The key must not be null; only IdDetallePack is used.
			return Delete(key.IdDetallePack);
		}
				
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDetallePack"></param>
		/// <returns>Returns true if operation is successful.</returns>		
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual bool Delete(long _idDetallePack)
		{
			bool result = false;
			bool isTransactionManaged;
			TransactionManager transactionManager = null;
	
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				// Deletes by id alone, and only the provider call and the commit run inside the
				// transaction.
				result = provider.DetallePackProvider.Delete(transactionManager, _idDetallePack);				
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch (Exception ex)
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
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IDeep"/> object to the specified level.
		/// <remarks> The current object can be used in the method for further deep loading(ex. deep, deepLoadType).</remarks>
		/// </summary>
		/// <param name="_idDetallePack">. Primary Key.</param>
		/// <param name="deep">
		/// The reference list to add the object to. 
		/// It must be a <c>ref</c> parameter in order that subsequent
		/// invocations updates the initial instance and all its subclasses.
		/// </param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> array to exclude specified child types from deep loading.
		/// This paramater can be null if <c>deepLoadType</c> parameter is <c>DeepLoadType.ExcludeChildren</c>.
		/// </param>
		public virtual DetallePack DeepLoadByIdDetallePack(long _idDetallePack, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			bool isTransactionManaged = ConnectionScope.Current.HasTransaction;
			// When no row matches, null is returned and DeepLoad is not called.
			DetallePack entity = GetByIdDetallePack(_idDetallePack);
			if (entity != null)
			    DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		

		/// <summary>
		/// Deep Loads the specific <c>IList{DetallePack}</c>.
		/// It does not recursively deep loads the child type since this is not collection type.
		/// </summary>
		/// <param name="entity">DetallePack instance.</param>			
		public virtual void DeepLoad(DetallePack entity)
		{
			// Loads only this entity's own relations: not recursive, with no child types excluded.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specific <c>IList{DetallePack}</c>
		/// </summary>
		/// <param name="entity">DetallePack instance.</param>		
		/// <param name="deep">Indicates whether to deep load child objects.</param>
		public virtual void DeepLoad(DetallePack entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specific <c>IList{DetallePack}</c>
		/// </summary>
		/// <param name="entity">DetallePack instance.</param>
		/// <param name="deep">
		/// The reference list to add the object to. 
		/// It must be a <c>ref</c> parameter in order that subsequent
		/// invocations updates the initial instance and all its subclasses.
		/// </param>
		/// <param name="deepLoadType">Type of the deep load.</param>
        /// <param name="childTypes">
        /// <see cref="System.Type"/> array to exclude specified child types from deep loading.
        /// This paramater can be null if <c>deepLoadType</c> parameter is <c>DeepLoadType.ExcludeChildren</c>.
        /// </param>
		public virtual void DeepLoad(DetallePack entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Loads the related objects into the same entity instance; nothing is returned,
				// and there is no commit on this path.
				provider.DetallePackProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Deep Loads the specific <c>IList{DetallePack}</c>.
		/// </summary>
		/// <param name="entityCollection">DetallePack instance.</param>			
		public virtual void DeepLoad(TList<DetallePack> entityCollection)
		{
			// Not recursive and excludes no child types, like the single-entity overload.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specific <c>TList{DetallePack}</c>
		/// </summary>
		/// <param name="entityCollection">DetallePack instance.</param>		
		/// <param name="deep">Indicates whether to deep load child objects.</param>
		public virtual void DeepLoad(TList<DetallePack> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specific <c>IList{DetallePack}</c>
		/// </summary>
		/// <param name="entityCollection">DetallePack instance.</param>
		/// <param name="deep">
		/// The reference list to add the object to. 
		/// It must be a <c>ref</c> parameter in order that subsequent
		/// invocations updates the initial instance and all its subclasses.
		/// </param>
		/// <param name="deepLoadType">Type of the deep load.</param>
        /// <param name="childTypes">
        /// <see cref="System.Type"/> array to exclude specified child types from deep loading.
        /// This paramater can be null if <c>deepLoadType</c> parameter is <c>DeepLoadType.ExcludeChildren</c>.
        /// </param>
		public override void DeepLoad(TList<DetallePack> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The whole collection is loaded in one provider call with one transaction.
				provider.DetallePackProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);			
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object to the specified level.
		/// </summary>
		/// <param name="entity"><see cref="DetallePack"/></param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool DeepSave(DetallePack entity)
		{  
			// Saves with ExcludeChildren and an empty type list, so no child type is excluded.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object to the specified level.
		/// </summary>
		/// <param name="entity"><see cref="DetallePack"/></param>
		/// <param name="deepSaveType">Type of the deep save.</param>
        /// <param name="childTypes">
        /// <see cref="System.Type"/> array to exclude specified child types from deep saving.
        /// This paramater can be null if <c>deepSaveType</c> parameter is <c>DeepSaveType.ExcludeChildren</c>.
        /// </param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool DeepSave(DetallePack entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{  
			bool result = false;
			bool isTransactionManaged;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				
				// Unlike Insert, Update and Save, DeepSave does not report anything to the sync
				// service.
				result = provider.DetallePackProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// False both when the provider reports failure and when an exception is handled
			// without a rethrow.
			return result;
		}
		
		/// <summary>
		/// Deep Save the <see cref="TList{DetallePack}"/> collection to the specified level.
		/// <remarks> 
		/// <para> You can do the following, 
		/// <code>
		/// DetallePackService service = new DetallePackService();
		/// reader.Load(concreteType, "D:\My Documents\Projects\Employees.xml");
		/// TList&lt;DetallePack&gt; collection = (TList&lt;DetallePack&gt;) reader.Execute();
		///	service.Save(collection);
		/// </code>
		/// </para>
		/// The collection Save method that takes the object XML type is similar
		/// to the above code sample except that the deserialization is done using Xml.Serialization.
		/// </remarks>
		/// </summary>
		/// <param name="entityCollection"><see cref="DetallePack"/> collection.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public virtual bool DeepSave(TList<DetallePack> entityCollection)
		{  
			// Uses the same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="TList{DetallePack}"/> collection to the specified level.
		/// <remarks> 
		/// <para> You can do the following, 
		/// <code>
		/// DetallePackService service = new DetallePackService();
		/// reader.Load(concreteType, "D:\My Documents\Projects\Employees.xml");
		/// TList&lt;DetallePack&gt; collection = (TList&lt;DetallePack&gt;) reader.Execute();
		///	service.Save(collection);
		/// </code>
		/// </para>
		/// The collection Save method that takes the object XML type is similar
		/// to the above code sample except that the deserialization is done using Xml.Serialization.
		/// </remarks>
		/// </summary>
		/// <param name="entityCollection"><see cref="DetallePack"/> collection.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
        /// <param name="childTypes">
        /// <see cref="System.Type"/> array to exclude specified child types from deep loading.
        /// This paramater can be null if <c>deepSaveType</c> parameter is <c>DeepSaveType.ExcludeChildren</c>.
        /// </param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool DeepSave(TList<DetallePack> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{  
			bool result = false;
			bool isTransactionManaged;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				
				// One provider call and one commit cover the whole collection and the related
				// objects it saves.
				result = provider.DetallePackProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransactionManaged);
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
	} // end class
} // end namespace
