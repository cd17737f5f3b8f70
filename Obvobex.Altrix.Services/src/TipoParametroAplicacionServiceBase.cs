using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// The data service class for the <see cref="TipoParametroAplicacion"/> domain model.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class TipoParametroAplicacionServiceBase : ServiceBase<TipoParametroAplicacion, TipoParametroAplicacionKey>, IEntityServiceModel
	{	
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoParametroAplicacionServiceBase"/> class .
		/// </summary>
		public TipoParametroAplicacionServiceBase()
		{
		}
		
		/// <summary>
		/// Creates an instance of the <see cref="TipoParametroAplicacion"/>.
		/// </summary>
		public static TipoParametroAplicacion CreateTipoParametroAplicacion(string _nombreTipoParametro, string _esquemaParametro)
		{
			// Only the name and schema are set here; the entity is built in memory and nothing is
			// written until one of the insert or save methods is called.
			return new TipoParametroAplicacion { NombreTipoParametro = _nombreTipoParametro, EsquemaParametro = _esquemaParametro };
		}

		#region IServiceModel Members
		/// <summary>
		/// Gets an instance of <see cref="TipoParametroAplicacion"/> business objects.
		/// </summary>
		/// <param name="key">The instance key.</param> 
		public override TipoParametroAplicacion Get(TipoParametroAplicacionKey key)
		{
			// Delegates to the lookup by the numeric key, so it shares that method's transaction
			// and error handling.
			return GetByIdTipoParametroAplicacion(key.IdTipoParametroAplicacion);
		}
		
		/// <summary>
		/// Provides a strongly-typed business object based on a unique index.
		/// </summary>
		public virtual TipoParametroAplicacion GetByIdTipoParametroAplicacion(long _idTipoParametroAplicacion)
		{
			TipoParametroAplicacion entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// This overload gives no local-transaction flag, so reads never commit here; they
				// run inside whatever transaction is already current, if any.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				entity = dataProvider.TipoParametroAplicacionProvider.GetByIdTipoParametroAplicacion(transactionManager, _idTipoParametroAplicacion);
			}
			catch (Exception ex)
			{
				// If the handler chooses not to rethrow, the method returns null, so a failure
				// looks the same as a missing record.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		#endregion
		#region Custom Service Methods
		#region IEntityServiceModel Members
		
		/// <summary>
		/// Returns the strongly typed list as a plain IList for callers that work through the
		/// untyped entity interface.
		/// </summary>
		public IList Get()
		{
			return GetAll();
		}
		
		public virtual object Add()
		{
			// The cast only fixes the static type; the instance comes from the application service
			// so that it is set up the same way as other created entities.
			return (TipoParametroAplicacion)AppService.Create<TipoParametroAplicacion>();
		}
		
		public void SaveEntity(object entity)
		{
			// Unchecked cast: an object of any other type throws InvalidCastException before any
			// data access happens.
			this.Save((TipoParametroAplicacion)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			return this.Delete((TipoParametroAplicacion)entity);
		}
		
		/// <summary>
        /// Cancels changes made to the specified item.
        /// </summary>
        public virtual void Cancel(object entity)
        {
			// Cancel instance
			AppService.CancelInstance(entity);
		}
	
		/// <summary>
		/// Accepts a long or anything whose ToString parses as a long, such as "42" or an int boxed
		/// as 42. Null and unparsable keys give null rather than throwing.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
				return null;
				
			//search by long type
            if (key is long)
            {
				return GetByIdTipoParametroAplicacion((long)key);
			}
            
			//or try to parse the key as string
			long typedKey;
            // Parsing uses the current culture, so a key string with group separators or spaces
            // around a sign can fail and fall through to null.
            if (long.TryParse(key.ToString(), out typedKey))
               	return GetByIdTipoParametroAplicacion(typedKey);
				
			// Null here means the key could not be read, not that no row matched; a lookup with a
			// valid key that finds nothing also returns null.
			return null;					
		}
		
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed on as a filter expression without changes, so callers
			// must provide text that the provider accepts.
			SqlFilterParameterCollection customSqlParams = new SqlFilterParameterCollection();
			customSqlParams.FilterExpression = whereClause;
			return this.Find(customSqlParams, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof(TipoParametroAplicacion);
		}
		#endregion

			
		/// <summary>
		/// Gets all <see cref="TipoParametroAplicacion"/> records.
		/// </summary>
		/// <returns>A strongly-typed collection of business objects</returns>
		/// <remarks>Wrapper for generated code</remarks>
		public override TList<TipoParametroAplicacion> GetAll()
		{
			// Stays null if the query fails and the exception policy swallows the error.
			TList<TipoParametroAplicacion> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				list = dataProvider.TipoParametroAplicacionProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		
		/// <summary>
		/// Gets <see cref="TipoParametroAplicacion"> records from a filter query.
		/// </summary>
		/// <returns>A strongly-typed collection of business objects</returns>
		/// <remarks>Wrapper for generated code</remarks>
		public virtual TList<TipoParametroAplicacion> Find(string whereClause)
		{
			// The cast depends on Search returning the result of Find, which is a TList; a null
			// result casts to null without error.
			return (TList<TipoParametroAplicacion>)this.Search(whereClause, null);
		}
		
		/// <summary>
		/// Gets <see cref="TipoParametroAplicacion"> records from a filter query.
		/// </summary>
		/// <returns>A strongly-typed collection of business objects</returns>
		/// <remarks>Wrapper for generated code</remarks>
		public virtual TList<TipoParametroAplicacion> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the overload that takes an order string, not one of the
			// other two-argument overloads.
			return this.Find(parameters, (string) null);
		}
		
		/// <summary>
		/// Gets <see cref="TipoParametroAplicacion"> records from a filter query.
		/// </summary>
		/// <returns>A strongly-typed collection of business objects</returns>
		/// <remarks>Wrapper for generated code</remarks>
		public virtual TList<TipoParametroAplicacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TipoParametroAplicacion> list = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				list = dataProvider.TipoParametroAplicacionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		
		#endregion

		/// <summary>
		/// Inserts a <see cref="TipoParametroAplicacion"/> instance.
		/// </summary>
		public override bool Insert(TipoParametroAplicacion entity)
		{
			bool result = false;
			bool isLocalTransaction;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out dataProvider);

				// The sync call comes after the provider write and before commit, so an exception
				// from the sync service rolls back the insert. The ISyncService lookup may return
				// null, and then no sync happens.
				result = dataProvider.TipoParametroAplicacionProvider.Insert(transactionManager, entity);
				// The change is marked for sync before commit, so the sync service can hear about
				// a change that is later rolled back by a caller that owns the outer transaction.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// Commits only when this method opened the transaction; inside a caller's
				// transaction, the caller decides.
				HandleTransactionCommit(transactionManager, isLocalTransaction);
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
		/// Inserts a collection of TipoParametroAplicacion instances.
		/// </summary>
		public virtual TList<TipoParametroAplicacion> Insert(TList<TipoParametroAplicacion> entityCollection)
		{
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out dataProvider);
				// The items are copied into a list of EntityBase because the sync service takes
				// that type; the copy is made before the provider runs, so it holds the same
				// instances the provider updates.
				var entityList = new List<EntityBase>();
				foreach (var item in entityCollection)
					entityList.Add(item);
                
				dataProvider.TipoParametroAplicacionProvider.Insert(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Insert");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same collection is returned even after a swallowed failure, so a returned list
			// does not prove the rows were written.
			return entityCollection;
		}
		/// <summary>
		/// Updates a <see cref="TipoParametroAplicacion"/> instance.
		/// </summary>
		public override bool Update(TipoParametroAplicacion entity)
		{
			bool result = false;
			bool isLocalTransaction;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out dataProvider);

				result = dataProvider.TipoParametroAplicacionProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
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
		/// Updates a collection of TipoParametroAplicacion instances.
		/// </summary>
		public virtual TList<TipoParametroAplicacion> Update(TList<TipoParametroAplicacion> entityCollection)
		{
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out dataProvider);
				var entityList = new List<EntityBase>();
				foreach (var item in entityCollection)
					entityList.Add(item);
                
				dataProvider.TipoParametroAplicacionProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Update");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		
		
		#region SaveAll methods

		/// <summary>
		/// Save or Update <see cref="TipoParametroAplicacion">.
		/// </summary>
		public override TipoParametroAplicacion Save(TipoParametroAplicacion entity)
		{
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out dataProvider);

				// Save decides between insert and update by itself, but sync is always told
				// "Update", including for new rows.
				dataProvider.TipoParametroAplicacionProvider.Save(transactionManager, entity);
				// Same ordering as Insert: a sync failure rolls back the save.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// Save or Update <see cref="TipoParametroAplicacion">.
		/// </summary>
		public virtual TList<TipoParametroAplicacion> Save(TList<TipoParametroAplicacion> entityCollection)
		{
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out dataProvider);
				var entityList = new List<EntityBase>();
				foreach (var item in entityCollection)
					entityList.Add(item);

				dataProvider.TipoParametroAplicacionProvider.Save(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Update");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
	    #endregion		
		
		/// <summary>
		/// Deletes a <see cref="TipoParametroAplicacion"/> instance.
		/// </summary>
		public override bool Delete(TipoParametroAplicacion entity)
		{
			bool result = false;
			bool isLocalTransaction;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out dataProvider);

				result = dataProvider.TipoParametroAplicacionProvider.Delete(transactionManager, entity);
				// Sync is sent even when the provider reports that no row was deleted.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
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
		/// Deletes a collection of TipoParametroAplicacion instances.
		/// </summary>
		public virtual TList<TipoParametroAplicacion> Delete(TList<TipoParametroAplicacion> entityCollection)
		{
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out dataProvider);
				var entityList = new List<EntityBase>();
				foreach (var item in entityCollection)
					entityList.Add(item);
				dataProvider.TipoParametroAplicacionProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Delete");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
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
		/// 	Deletes a <see cref="TipoParametroAplicacion"/> instance.
		/// </summary>
		/// <param name="key">The unique identifier of the entity to delete.</param>
		/// <remarks>
		///		This method enables an entity to be deleted directly from the key itself.
		///		It invokes the <see cref="Delete(long)"/> method with the key's identifier.
		///		A transaction is created if none already exists.
		/// </remarks>
		public bool Delete(TipoParametroAplicacionKey key)
		{
			return Delete(key.IdTipoParametroAplicacion);
		}

		/// <summary>
		/// 	Deletes a <see cref="TipoParametroAplicacion"/> instance.
		/// </summary>
		/// <param name="_idTipoParametroAplicacion">. Primary Key.</param>
		/// <remarks>
		///		This method enables an entity to be deleted directly from the key itself.
		///		A transaction is created if none already exists.
		/// </remarks>
		public virtual bool Delete(long _idTipoParametroAplicacion)
		{
			bool result = false;
			bool isLocalTransaction;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out dataProvider);

				// Unlike the entity overloads, deleting by key sends nothing to the sync service.
				result = dataProvider.TipoParametroAplicacionProvider.Delete(transactionManager, _idTipoParametroAplicacion);
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}		
		#region Public DeepLoad Methods

		/// <summary>
		/// Gets an instance of TipoParametroAplicacion business object using the primary key.
		/// </summary>
		/// <param name="deep">Includes the Parent for the updated business object</param>
		/// <remarks>uses ConnectionScope's ambient connection and is no transaction safe.</remarks>
		public virtual TipoParametroAplicacion DeepLoadByIdTipoParametroAplicacion(long _idTipoParametroAplicacion, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			// This flag is read but never used; the lookup and the deep load below each set up
			// their own transaction handling.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			TipoParametroAplicacion entity = GetByIdTipoParametroAplicacion(_idTipoParametroAplicacion);
			
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion
		
		#region DeepLoad By Collection
        #region With Type Arguments

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N-Level down (TipoParametroAplicacionChild).
		/// </summary>
		/// <param name="entity">The entity.</param>
		public virtual void DeepLoad(TipoParametroAplicacion entity)
		{
			// Empty child types with IncludeChildren leaves the choice of which children to load
			// to the provider's defaults.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N-Level down (TipoParametroAplicacionChild).
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">Deep</param>
		public virtual void DeepLoad(TipoParametroAplicacion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N-Level down (TipoParametroAplicacionChild).
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">Deep</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">System.Type[] of the child types to retrieve.</param>
		public virtual void DeepLoad(TipoParametroAplicacion entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Deep load works in place on the given instance and does not commit, like the
				// other reads.
				dataProvider.TipoParametroAplicacionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N-Level down (TipoParametroAplicacionChild).
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		public virtual void DeepLoad(TList<TipoParametroAplicacion> entityCollection)
		{
			this.DeepLoad(entityCollection,  false, DeepLoadType.IncludeChildren, Type.EmptyTypes);				
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N-Level down (TipoParametroAplicacionChild).
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <param name="deep">Deep</param>
		public virtual void DeepLoad(TList<TipoParametroAplicacion> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);				
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N-Level down (TipoParametroAplicacionChild).
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <param name="deep">Deep</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">System.Type[] of the child types to retrieve.</param>
		public override void DeepLoad(TList<TipoParametroAplicacion> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				dataProvider.TipoParametroAplicacionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="IEntity"/> object with 
		/// criteria based of the child property collection only N-Level down (TipoParametroAplicacionChild)
		/// </summary>
		/// <param name="entity">The entity.</param>
		public override bool DeepSave(TipoParametroAplicacion entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="TipoParametroAplicacion"/> object with criteria based of a Type Array.
		/// </summary>
		/// <param name="entity">The <c>TipoParametroAplicacion</c> instance.</param>
		/// <param name="childTypes">The Type list of child items to Get.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> instance determining what collections to save for the object graph.</param>
		public override bool DeepSave(TipoParametroAplicacion entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isLocalTransaction;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out dataProvider);
				// Deep save does not call the sync service, so changes saved through the object
				// graph are not sent for sync.
				result = dataProvider.TipoParametroAplicacionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isLocalTransaction);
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
		/// Deep Save the entire object graph of the <see cref="TipoParametroAplicacion"/> object with criteria based of a Type Array.
		/// </summary>
		/// <param name="entityCollection">The collection of <c>TipoParametroAplicacion</c> instances.</param>
		public virtual bool DeepSave(TList<TipoParametroAplicacion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="IEntity"/> object with 
		/// criteria based of the child property collection only N-Level down (TipoParametroAplicacionChild)
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		public override bool DeepSave(TList<TipoParametroAplicacion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isLocalTransaction;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out dataProvider);
				result = dataProvider.TipoParametroAplicacionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		#endregion
	} // end class
} // end namespace
