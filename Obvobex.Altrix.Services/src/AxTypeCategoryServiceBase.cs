using System;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using Entities = Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// This class is the base service class that defines CRUD as well as 
	/// other methods for the <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> entity.
	/// Use this class to programmatically manage data or create new Service classes that 
	/// extend from this class.  This class will be in the Business Logic Layer of your application.
	///</summary>
	[DataObject,CLSCompliant(true)]
	public class AxTypeCategoryServiceBase : ServiceBase<Entities.AxTypeCategory, Entities.AxTypeCategoryKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{		
		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the <see cref="AxTypeCategoryServiceBase"/> class.
		/// </summary>	
		public AxTypeCategoryServiceBase()
		{
		}		
		
		#endregion Constructors
		
		#region Custom Methods

		/// <summary>
		/// Create a new instance of the <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> class and initialize its properties.
		/// </summary>
		/// <returns>The new created instance of the <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> class.</returns>
		public static Obvobex.Altrix.Model.AxTypeCategory CreateAxTypeCategory(System.Int32 _idSysAxTypeCategory, System.String _typeCategory)
		{
			// This only builds the object in memory. Nothing is persisted until Insert or Save is
			// called.
			Entities.AxTypeCategory newAxTypeCategory = new Entities.AxTypeCategory();
			newAxTypeCategory.IdSysAxTypeCategory = _idSysAxTypeCategory;
			newAxTypeCategory.TypeCategory = _typeCategory;
			return newAxTypeCategory;
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The key for the AxTypeCategory entity to retrieve.</param>
		/// <returns>The customized <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> object specified by its primary key.</returns>
		public override Obvobex.Altrix.Model.AxTypeCategory Get(Obvobex.Altrix.Model.AxTypeCategoryKey key)
		{
			// The key must not be null. Its IdSysAxTypeCategory is dereferenced directly.
			return GetByIdSysAxTypeCategory(key.IdSysAxTypeCategory);
		} // end Get.
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSysAxTypeCategory index.
		/// </summary>
		/// <param name="_idSysAxTypeCategory"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> class.</returns>
		public virtual Entities.AxTypeCategory GetByIdSysAxTypeCategory(System.Int32 _idSysAxTypeCategory)
		{
			Entities.AxTypeCategory _axTypeCategory = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider genProvider;

			try
			{	
				// Read methods use the overload without isConnectionOwner and never commit. Only
				// the catch path rolls back, so a read that joins a caller's transaction leaves
				// commit to the caller.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out genProvider);
				
				_axTypeCategory = genProvider.AxTypeCategoryProvider.GetByIdSysAxTypeCategory(transactionManager, _idSysAxTypeCategory);
				
			}
			catch(Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
			
				// The exception policy decides whether to rethrow. When it returns false, the
				// exception is swallowed and the method returns null, as if no row matched the
				// key.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;	
				} 			
			}

			return _axTypeCategory;
		}
		
		/// <summary>
		/// Returns all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> class.</returns>
		public System.Collections.IList Get()
		{
			return this.GetAll();
		}
		
		/// <summary>
		/// 	Creates a new instance of the entity.
		/// </summary>
		/// <returns>An instance of the newly created <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> object.</returns>
		public virtual object Add()
		{
			// Creation goes through AppService rather than new, so instances come from the
			// application's factory.
			return AppService.Create<Entities.AxTypeCategory>();                   
		}
		
		/// <summary>
		/// Saves the specified entity to the database.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> object to save.</param>		
		public void SaveEntity(object entity) 
		{
			// The cast throws InvalidCastException if the object is not an AxTypeCategory. A null
			// passes the cast and reaches Save unchanged.
			this.Save((Entities.AxTypeCategory)entity);
		}

		/// <summary>
		/// Deletes the instance from the underlying datastore.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> object to delete.</param>		
		/// <returns>True if the call completes successfully.</returns>
        public bool DeleteEntity(object entity) 
		{
            // A non-AxTypeCategory argument throws InvalidCastException before any transaction is
            // opened.
            return this.Delete((Entities.AxTypeCategory)entity);
		}
		
		/// <summary>
		/// 	Cancels changes made to an object.
		/// </summary>
		/// <param name="entity">An instance of a <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> class</param>
		public virtual void Cancel(object entity) 
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// 	Returns an instance with a given primary key.
		/// </summary>
		/// <param name="key">Primary key.</param>
		/// <returns>
		///		A <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> instance if
		///		there is a row in the datasource for the primary key specified otherwise nothing is returned.
		/// </returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database.
			if(key == null) return null;
            // An int key is used directly. Any other key type falls back to parsing its string
            // form.
            if (key is int) 
			{	
				return GetByIdSysAxTypeCategory((int)key);
			}
			
			//fallback conversion attempt
			int i;
            // Keys whose text is not a valid Int32, such as "abc" or a value above 2147483647,
            // return null rather than throwing.
            return int.TryParse(key.ToString(), out i) ? GetByIdSysAxTypeCategory(i) : null;
		}
		
		/// <summary>
		/// 	Gets a collection of entities based on the sql select clause specified.
		/// </summary>
		/// <param name="whereClause">The where clause to apply to the sql query</param>
		/// <param name="orderBy">The order by clause to apply to the sql query.</param>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> class.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause text is passed through unchanged as the filter expression. Callers
			// are responsible for its content.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// The cast selects the Find overload with an order-by string. A null orderBy leaves
			// the ordering to the provider.
			return this.Find((IFilterParameterCollection)parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the entity.
		/// </summary>
		/// <returns>The <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> object 's Type.</returns>
		public System.Type GetEntityType()
		{
			return typeof(Entities.AxTypeCategory);
		}
		
		#endregion	
		
		#region GetAll

		/// <summary>
		/// 	Gets all rows from the data store.
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{AxTypeCategory}"/> instance containing the resulting entities.</returns>
		public override Entities.TList<Entities.AxTypeCategory> GetAll()
		{
			Entities.TList<Entities.AxTypeCategory> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider genProvider;

			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out genProvider);
				
				list = genProvider.AxTypeCategoryProvider.GetAll(transactionManager);
				
			}
			catch(Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;	
				} 			
			}

			return list;
		}
		#endregion
		
		#region Find

		/// <summary>
		/// 	Finds rows from the datastore based on the parameters specified within the <see cref="SqlFilterParameter"/>.
		/// </summary>
		/// <param name="whereClause">The sql where clause.</param>
		///		<returns>A <see cref="Obvobex.Altrix.Model.TList{AxTypeCategory}"/> instance containing the resulting entities.</returns>
		public virtual Entities.TList<Entities.AxTypeCategory> Find(string whereClause)
		{
			// The cast is valid because Search returns the TList produced by Find.
			return (Entities.TList<Entities.AxTypeCategory>)this.Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Finds rows from the datastore based on the parameters specified within the <see cref="SqlFilterParameter"/>.
		/// </summary>
		/// <param name="parameters">The parameters containing the where and order by clauses.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{AxTypeCategory}"/> instance containing the resulting entities.</returns>
		public virtual Entities.TList<Entities.AxTypeCategory> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the two-argument overload rather than recursing into this
			// one.
			return this.Find(parameters, (string)null);
		}

		/// <summary>
		/// 	Finds rows from the datastore based on the parameters specified within the <see cref="SqlFilterParameter"/>.
		/// </summary>
		/// <param name="parameters">The parameters containing the where clause.</param>
		/// <param name="orderBy">The order by clause.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{AxTypeCategory}"/> instance containing the resulting entities.</returns>
		public virtual Entities.TList<Entities.AxTypeCategory> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			Entities.TList<Entities.AxTypeCategory> list = null;
			SqlNetTiersProvider genProvider;
			
			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out genProvider);
				
				list = genProvider.AxTypeCategoryProvider.Find(transactionManager, parameters, orderBy);
				
			}
			catch(Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;	
				} 			
			}

			return list;
		}		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> object into the datastore.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> object to insert.</param>		
		/// <returns>True if operation is successful; otherwise, false.</returns>
		public override bool Insert(Entities.AxTypeCategory entity)
		{
			bool returnResult = false;
			bool isConnectionOwner;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider genProvider;
				// isConnectionOwner tells HandleTransactionCommit whether this call opened the
				// transaction. A nested call inside a caller's transaction leaves the commit to
				// that caller.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOwner, out genProvider);
				
				returnResult = genProvider.AxTypeCategoryProvider.Insert(transactionManager, entity);

				// The sync notice is sent before the commit. If the commit then throws, the catch
				// rolls back the insert, but the sync service has already been told of it. Keep
				// this order only if that is acceptable.
				var syncService =  Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				
				// When no ISyncService is registered, the null-conditional skips notification and
				// the insert still commits.
				syncService?.Sync(entity, "Insert");

				// Commit current transaction
				HandleTransactionCommit(transactionManager, isConnectionOwner);
								
			}
			catch(Exception ex)
			{				
				// Rollback current transaction
				HandleTransactionRollback(transactionManager);
			
				// If the policy does not rethrow, the method returns false even when the provider
				// insert itself succeeded but a later step, such as sync or commit, failed.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;	
				} 			
			}
						
			return returnResult;
		}
		
		/// <summary>
		///  Inserts multiple rows into the datastore.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.AxTypeCategory"/> List to insert.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{AxTypeCategory}"/> instance containing the collection of 
		/// newly added and persisted <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> entities, which includes an
		/// Identity value.</returns>
		public virtual Entities.TList<Entities.AxTypeCategory> Insert(Entities.TList<Entities.AxTypeCategory> entityCollection)
		{
			bool isConnectionOwner;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider genProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOwner, out genProvider);
				
				// The typed list is copied into a List of EntityBase so the batch can be passed to
				// the sync service's collection overload. The copy is taken before the insert, but
				// it holds the same entity references, so identity values set by the provider are
				// visible to the sync call.
				var collection = new List<Entities.EntityBase>();
                foreach (var item in entityCollection)
				{
					collection.Add(item);
				}
								
				// The provider's result is discarded. The same list is returned, so callers see
				// the values the provider wrote back into its entities.
				genProvider.AxTypeCategoryProvider.Insert(transactionManager, entityCollection);

				var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();

				syncService?.Sync(collection, "Insert");

				// Commit current transaction
				HandleTransactionCommit(transactionManager, isConnectionOwner);
							
			}
			catch(Exception ex)
			{				
				// Rollback current transaction
				HandleTransactionRollback(transactionManager);
			
				// When the exception is swallowed, the caller still receives the original list and
				// cannot tell from the return value that the batch failed.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;	
				} 			
			}
						
			// The input list is returned, not a new collection. An empty list makes the provider
			// and sync calls with no items.
			return entityCollection;
		}	
		
		#endregion
	
		#region Update Methods

		/// <summary>
		/// 	Updates an existing row in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> object to update.</param>
		/// <returns>True if operation is successful; otherwise, false.</returns>
		public override bool Update(Entities.AxTypeCategory entity)
		{
			bool returnResult = false;
			
			bool isConnectionOwner;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider genProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOwner,out genProvider);
				// A false result from the provider is still followed by a sync notice and a
				// commit. Only an exception prevents them.
				returnResult = genProvider.AxTypeCategoryProvider.Update(transactionManager, entity);
				var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				// The action name "Update" must match what the sync service expects. Insert and
				// Delete use their own names.
				syncService?.Sync(entity, "Update");
				// Commit comes last, after the sync call, so a sync exception rolls the update
				// back.
				HandleTransactionCommit(transactionManager, isConnectionOwner);
			}
			catch(Exception ex)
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
		///  Updates multiple rows in the datastore.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.AxTypeCategory"/> List to update.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{AxTypeCategory}"/> instance containing the collection of 
		/// updated <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> entities.</returns>
		public virtual Entities.TList<Entities.AxTypeCategory> Update(Entities.TList<Entities.AxTypeCategory> entityCollection)
		{
			bool isConnectionOwner;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider genProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOwner,out genProvider);
				// This builds the same EntityBase copy as the batch insert, for the collection
				// sync overload.
				var collection = new List<Entities.EntityBase>();
                foreach (var item in entityCollection)
				{
					collection.Add(item);
				}
				genProvider.AxTypeCategoryProvider.Update(transactionManager, entityCollection);
				var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(collection, "Update");
				HandleTransactionCommit(transactionManager, isConnectionOwner);							
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;	
				} 			
			}						
			// The returned value is the caller's own list.
			return entityCollection;
		}		
		#endregion
		
		#region Save Methods
	
		/// <summary>
		///  Saves a row in the datasource.  This method performs an insert if the record doesn't exist; otherwise it performs an update.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> object to update.</param>
		public override Entities.AxTypeCategory Save(Entities.AxTypeCategory entity)
		{			
			bool isConnectionOwner;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider genProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOwner,out genProvider);						
				// Save may insert or update depending on the entity state, but the sync notice
				// below always reports "Update". A newly created row is therefore announced as an
				// update.
				genProvider.AxTypeCategoryProvider.Save(transactionManager, entity);
				var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isConnectionOwner);
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;	
				} 			
			}
						
			// The same entity instance is returned. Any key the provider assigns during an insert
			// is only visible on that instance.
			return entity;
		}
		
		/// <summary>
		/// Saves a <see cref="TList{AxTypeCategory}"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.AxTypeCategory"/> collection to save.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{AxTypeCategory}"/> instance containing the updated (if applicable) <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> entities.</returns>
		public virtual Entities.TList<Entities.AxTypeCategory> Save(Entities.TList<Entities.AxTypeCategory> entityCollection)
		{			
			bool isConnectionOwner;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider genProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOwner,out genProvider);
				var collection = new List<Entities.EntityBase>();
                foreach (var item in entityCollection)
				{
					collection.Add(item);
				}
				// Each item may be inserted or updated by the provider, yet the whole batch is
				// reported to sync as "Update".
				genProvider.AxTypeCategoryProvider.Save(transactionManager, entityCollection);
				var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(collection, "Update");
				HandleTransactionCommit(transactionManager, isConnectionOwner);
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
		#endregion

		#region Delete Methods
	
		/// <summary>
		/// 	Deletes an instance of the <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> class
		///		using a <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> object to delete.</param>
		/// <returns>True if operation is successful; otherwise, false.</returns>
		public override bool Delete(Entities.AxTypeCategory entity)
		{
			bool returnResult = false;
			bool isConnectionOwner;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider genProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOwner, out genProvider);
				// The sync notice is sent even when the provider returns false, as long as no
				// exception is thrown.
				returnResult = genProvider.AxTypeCategoryProvider.Delete(transactionManager, entity); 
				var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				// "Delete" is reported with the entity instance. Its key values are therefore
				// still available to the sync service after the row is gone.
				syncService?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isConnectionOwner);
			}
			catch(Exception ex)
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
		/// 	Deletes rows from the datastore specified by the values passed in the <see cref="TList{AxTypeCategory}"/>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{AxTypeCategory}"/> instance that contains the data to delete.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{AxTypeCategory}"/> instance.</returns>
		public virtual Entities.TList<Entities.AxTypeCategory> Delete(Entities.TList<Entities.AxTypeCategory> entityCollection)
		{
			bool isConnectionOwner;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider genProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOwner,out genProvider);
				var collection = new List<Entities.EntityBase>();
                foreach (var item in entityCollection)
				{
					collection.Add(item);
				}
				// The EntityBase copy above is made before the delete, so the sync service
				// receives the same instances that were just deleted.
				genProvider.AxTypeCategoryProvider.Delete(transactionManager, entityCollection); 
				var syncService = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncService?.Sync(collection, "Delete");
				HandleTransactionCommit(transactionManager, isConnectionOwner);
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
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(Entities.AxTypeCategoryKey key)
		{
			// The composite key wrapper has a single member, so this just forwards the id to the
			// integer overload.
			return Delete(key.IdSysAxTypeCategory);
		}		

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysAxTypeCategory"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int32 _idSysAxTypeCategory)
		{
			bool isSuccess  = false;
			
			bool isConnectionOwner;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider genProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOwner,out genProvider);
				
				 // This overload deletes by id only and makes no call to the sync service.
				 isSuccess = genProvider.AxTypeCategoryProvider.Delete(transactionManager, _idSysAxTypeCategory);
				
				// Commit happens only when this call owns the connection. Otherwise the delete
				// becomes final only when the enclosing transaction commits.
				HandleTransactionCommit(transactionManager, isConnectionOwner);
				
				}
			catch(Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;	
				} 			
			}
			
			// Returns false both when no row matched and when the exception policy swallowed an
			// error.
			return isSuccess;
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSysAxTypeCategory index.
		/// </summary>
		/// <param name="_idSysAxTypeCategory"></param>
		/// <param name="deep">If true, all child, and many to many (along with the join data) associations will be retrieved 
		/// when the main entity is retrieved.</param>
		/// <param name="deepLoadType">
		/// 	<para>Enumeration identifying the behavior of <see cref="DeepLoad(Obvobex.Altrix.Model.AxTypeCategory,System.Boolean,Obvobex.Altrix.Data.DeepLoadType)"/> method. 
		///		It dictates which properties gets loaded one<c>IncludeChildren</c> and which Ignored one.</para>
		///	<para>
		/// 	<c>DeepLoadType.IncludeChildren</c> - The default mode, loads a instance graph including the 
		///		properties for which the Type, is marked as True in the <c>IncludeChildren</c> type list <c>childTypes</c>,
		///		otherwise, if that Type is not marked in the list as True, the property is ignored.
		///		This type list is a <see cref="System.Type"/> array.
		/// </para>
		/// <<para>
		/// 	<c>DeepLoadType.ExcludeChildren</c> - Loads a instance graph including the properties for which the Type, is marked as False in the 
		///		<c>ExcludeChildren</c> type list <c>childTypes</c>, otherwise, if that Type is not marked in the list as False, the property is ignored.
		///		This type list is a <see cref="System.Type"/> array.
		/// </para>
		/// </param>
		/// <param name="childTypes">
		///		<para>The type list (<see cref="System.Type"/> array) to explicitly dictates which property to ignore or not.</para>
		///		<para>Look at the <c>deepLoadType</c> for the behavior of this parameter.</para>
		///	</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> class.</returns>
		public virtual Entities.AxTypeCategory DeepLoadByIdSysAxTypeCategory(System.Int32 _idSysAxTypeCategory, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The flag is read but not used; the lookup and deep load below each set up and end
			// their own transaction handling.
			bool allreadyInContext = ConnectionScope.Current.HasTransaction;
			
			// The lookup runs in its own setup and handling, and the deep load then runs
			// separately. The two steps are not bound into one unit by this method.
			Entities.AxTypeCategory _axTypeCategory = GetByIdSysAxTypeCategory(_idSysAxTypeCategory);
            // A missing row returns null without deep loading. A swallowed lookup error looks the
            // same to the caller.
            if (_axTypeCategory != null)
			{
				DeepLoad(_axTypeCategory, deep, deepLoadType, childTypes);
			}			
			return _axTypeCategory;
		}
		
		// DeepLoad methods.
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to decide which properties of the entity should be loaded.
		/// If <c>deep</c> is set to <c>false</c> then this method will load all one to one and many to one properties.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> instance to load.</param>
		public virtual void DeepLoad(Entities.AxTypeCategory entity)
		{
			// With deep false and an empty child type list, only one-to-one and many-to-one
			// properties are loaded.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);		
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to decide which properties of the entity should be loaded.
		/// If <c>deep</c> is set to <c>false</c> then this method will load all one to one and many to one properties.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> instance to load.</param>
		/// <param name="deep">
		/// <c>true</c> if the entity properties one to many and many to many properties should been loaded; 
		/// otherwise only one to one and many to one are loaded.
		/// </param>
		public virtual void DeepLoad(Entities.AxTypeCategory entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);		
		}	

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to decide which properties of the entity should be loaded.
		/// If <c>deep</c> is set to <c>false</c> then this method will load all one to one and many to one properties.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> instance to load.</param>
		/// <param name="deep">
		/// <c>true</c> if the entity properties one to many and many to many properties should been loaded; 
		/// otherwise only one to one and many to one are loaded.
		/// </param>
		/// <param name="deepLoadType">
		/// 	<para>Enumeration identifying the behavior of <see cref="DeepLoad(Obvobex.Altrix.Model.AxTypeCategory,System.Boolean,Obvobex.Altrix.Data.DeepLoadType)"/> method. 
		///		It dictates which properties gets loaded one<c>IncludeChildren</c> and which Ignored one.</para>
		///	<para>
		/// 	<c>DeepLoadType.IncludeChildren</c> - The default mode, loads a instance graph including the 
		///		properties for which the Type, is marked as True in the <c>IncludeChildren</c> type list <c>childTypes</c>,
		///		otherwise, if that Type is not marked in the list as True, the property is ignored.
		///		This type list is a <see cref="System.Type"/> array.
		/// </para>
		/// <<para>
		/// 	<c>DeepLoadType.ExcludeChildren</c> - Loads a instance graph including the properties for which the Type, is marked as False in the 
		///		<c>ExcludeChildren</c> type list <c>childTypes</c>, otherwise, if that Type is not marked in the list as False, the property is ignored.
		///		This type list is a <see cref="System.Type"/> array.
		/// </para>
		/// </param>
		/// <param name="childTypes">
		///		<para>The type list (<see cref="System.Type"/> array) to explicitly dictates which property to ignore or not.</para>
		///		<para>Look at the <c>deepLoadType</c> for the behavior of this parameter.</para>
		///	</param>
		public virtual void DeepLoad(Entities.AxTypeCategory entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			// Handle transactions and connections
			SqlNetTiersProvider genProvider;

			try
			{
				// Deep loading is a read, so there is no commit here. The transaction is only
				// rolled back on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out genProvider);
				genProvider.AxTypeCategoryProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);				
			}
			catch(Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;	
				} 			
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to decide which properties of the entity should be loaded.
		/// If <c>deep</c> is set to <c>false</c> then this method will load all one to one and many to one properties.
		/// </remarks>
		/// <param name="entityCollection">Collection of <c>AxTypeCategory</c> instances.</param>
		public virtual void DeepLoad(Entities.TList<Entities.AxTypeCategory> entityCollection)
		{
			// Call the deep-loading mechanism overload that takes the most parameters with arguments.
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to decide which properties of the entity should be loaded.
		/// If <c>deep</c> is set to <c>false</c> then this method will load all one to one and many to one properties.
		/// </remarks>
		/// <param name="entityCollection">Collection of <c>AxTypeCategory</c> instances.</param>
		/// <param name="deep">
		/// <c>true</c> if the entity properties one to many and many to many properties should been loaded; 
		/// otherwise only one to one and many to one are loaded.
		/// </param>
		public virtual void DeepLoad(Entities.TList<Entities.AxTypeCategory> entityCollection, bool deep)
		{
			// Call the deep-loading mechanism overload that takes the most parameters with arguments.
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to decide which properties of the entity should be loaded.
		/// If <c>deep</c> is set to <c>false</c> then this method will load all one to one and many to one properties.
		/// </remarks>
		/// <param name="entityCollection">Collection of <c>AxTypeCategory</c> instances.</param>
		/// <param name="deep">
		/// <c>true</c> if the entity properties one to many and many to many properties should been loaded; 
		/// otherwise only one to one and many to one are loaded.
		/// </param>
		/// <param name="deepLoadType">
		/// 	<para>Enumeration identifying the behavior of <see cref="DeepLoad(Obvobex.Altrix.Model.AxTypeCategory,System.Boolean,Obvobex.Altrix.Data.DeepLoadType)"/> method. 
		///		It dictates which properties gets loaded one<c>IncludeChildren</c> and which Ignored one.</para>
		///	<para>
		/// 	<c>DeepLoadType.IncludeChildren</c> - The default mode, loads a instance graph including the 
		///		properties for which the Type, is marked as True in the <c>IncludeChildren</c> type list <c>childTypes</c>,
		///		otherwise, if that Type is not marked in the list as True, the property is ignored.
		///		This type list is a <see cref="System.Type"/> array.
		/// </para>
		/// <<para>
		/// 	<c>DeepLoadType.ExcludeChildren</c> - Loads a instance graph including the properties for which the Type, is marked as False in the 
		///		<c>ExcludeChildren</c> type list <c>childTypes</c>, otherwise, if that Type is not marked in the list as False, the property is ignored.
		///		This type list is a <see cref="System.Type"/> array.
		/// </para>
		/// </param>
		/// <param name="childTypes">
		///		<para>The type list (<see cref="System.Type"/> array) to explicitly dictates which property to ignore or not.</para>
		///		<para>Look at the <c>deepLoadType</c> for the behavior of this parameter.</para>
		///	</param>
		public override void DeepLoad(Entities.TList<Entities.AxTypeCategory> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
								
			// Handle transactions and connections
			SqlNetTiersProvider genProvider;

			try
			{
				// This collection overload overrides the base version; the shorter overloads call it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out genProvider);
				
				// Deep load with TransactionManager.
				genProvider.AxTypeCategoryProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);							
			}
			catch(Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;	
				} 			
			}
		}
		#endregion

        #region Helper Methods

        /// <summary>
        /// 	Saves all changes to an entity instance.
        /// </summary>
        /// <param name="entity">An instance of a <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> class</param>       
        /// <returns>True if the operation is successful; otherwise, false.</returns>
        public override bool DeepSave(Entities.AxTypeCategory entity)
        {
            // An empty type array with IncludeChildren marks no child type as included.
            return this.DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, new System.Type[] { });  
        }

        /// <summary>
        /// Deep saves the entity using the behavior specified by the <see cref="Obvobex.Altrix.Data.DeepSaveType"/> and other options.
        /// </summary>
        /// <remarks>
        ///		Each implementation needs to handle the appropriate behavior for the given <see cref="Obvobex.Altrix.Data.DeepSaveType"/> value.
        /// </remarks>
        /// <param name="entity">An instance of a <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> class</param>
        /// <param name="deepSaveType">
        /// 	<para>Enumeration identifying the behavior of <see cref="DeepSave"/> method. 
        ///		It dictates which properties gets saved one.</para>
        ///		<para>
        /// 	<c>DeepLoadType.IncludeChildren</c> - Save a instance graph including the 
        ///		properties for which the Type, is marked as True in the <c>IncludeChildren</c> type list <c>childTypes</c>,
        ///		otherwise, if that Type is not marked in the list as True, the property is ignored.
        ///		This type list is a <see cref="System.Type"/> array.
        ///		</para>
        /// <para>
        /// 	<c>DeepLoadType.ExcludeChildren</c> - Save a instance graph including the properties for which the Type, is marked as False in the 
        ///		<c>ExcludeChildren</c> type list <c>childTypes</c>, otherwise, if that Type is not marked in the list as False, the property is ignored.
        ///		This type list is a <see cref="System.Type"/> array.
        ///	</para>
        /// </param>
        /// <param name="childTypes">
        ///		<para>The type list (<see cref="System.Type"/> array) to explicitly dictates which property to include or not.</para>
        ///		<para>Look at the <c>deepLoadType</c> for the behavior of this parameter.</para>
        ///	</param>
        /// <returns>True if the operation is successful; otherwise, false.</returns>
        public override bool DeepSave(Entities.AxTypeCategory entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            bool returnResult = false;
            
            bool isConnectionOwner;
            TransactionManager transactionManager = null;
            
            try
            {
                SqlNetTiersProvider genProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOwner,out genProvider);
                // DeepSave sends nothing to the sync service, unlike Save, Insert, Update and
                // Delete on this class.
                returnResult = genProvider.AxTypeCategoryProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                // The commit follows the provider call directly. With isConnectionOwner false it
                // is left to the caller's transaction.
                HandleTransactionCommit(transactionManager, isConnectionOwner);
            }
            catch(Exception ex)
            {                
                HandleTransactionRollback(transactionManager);
                // A swallowed exception yields false, the same as a provider-reported failure.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;  
                }             
            }
            
            return returnResult;
        }

        /// <summary>
        /// 	Saves all changes to an entity collection.
        /// </summary>
        /// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> instances.</param>
        /// <returns>True if the operation is successful; otherwise, false.</returns>
        public virtual bool DeepSave(Entities.TList<Entities.AxTypeCategory> entityCollection)
        {
            return this.DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, new System.Type[] { });  
        }

        /// <summary>
        /// Deep saves the entity collection using the behavior specified by the <see cref="Obvobex.Altrix.Data.DeepSaveType"/> and other options.
        /// </summary>
        /// <remarks>
        ///		Each implementation needs to handle the appropriate behavior for the given <see cref="Obvobex.Altrix.Data.DeepSaveType"/> value.
        /// </remarks>
        /// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> instances.</param>
        /// <param name="deepSaveType">
        /// 	<para>Enumeration identifying the behavior of <see cref="DeepSave"/> method. 
        ///		It dictates which properties gets saved one.</para>
        ///		<para>
        /// 	<c>DeepLoadType.IncludeChildren</c> - Save a instance graph including the 
        ///		properties for which the Type, is marked as True in the <c>IncludeChildren</c> type list <c>childTypes</c>,
        ///		otherwise, if that Type is not marked in the list as True, the property is ignored.
        ///		This type list is a <see cref="System.Type"/> array.
        ///		</para>
        /// <para>
        /// 	<c>DeepLoadType.ExcludeChildren</c> - Save a instance graph including the properties for which the Type, is marked as False in the 
        ///		<c>ExcludeChildren</c> type list <c>childTypes</c>, otherwise, if that Type is not marked in the list as False, the property is ignored.
        ///		This type list is a <see cref="System.Type"/> array.
        ///	</para>
        /// </param>
        /// <param name="childTypes">
        ///		<para>The type list (<see cref="System.Type"/> array) to explicitly dictates which property to include or not.</para>
        ///		<para>Look at the <c>deepLoadType</c> for the behavior of this parameter.</para>
        ///	</param>
        /// <returns>True if the operation is successful; otherwise, false.</returns>
        public override bool DeepSave(Entities.TList<Entities.AxTypeCategory> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
            bool returnResult = false;
			
            bool isConnectionOwner;
            TransactionManager transactionManager = null;
            
            try
            {
                SqlNetTiersProvider genProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOwner,out genProvider);
                // The whole collection graph is saved under one transaction, so a failure rolls
                // back every item, not just the failing one.
                returnResult = genProvider.AxTypeCategoryProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, isConnectionOwner);
            }
            catch(Exception ex)
            {                
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;  
                }             
            }
            
            return returnResult;
        }
        #endregion Helper Methods
				
	} // end class
} // end namespace
