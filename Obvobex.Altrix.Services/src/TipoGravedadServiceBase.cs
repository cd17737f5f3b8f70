#region using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the service of the <see cref="TipoGravedad"/> entity.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class TipoGravedadServiceBase : ServiceBase<TipoGravedad, TipoGravedadKey>, IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		/// Create and init TipoGravedad entity.
		/// </summary>
		/// <param name="_idTipoGravedad">IdTipoGravedad value.</param>
		/// <param name="_tipoGravedad">TipoGravedad value.</param>
		/// <param name="_descripcionTipoGravedad">DescripcionTipoGravedad value.</param>
		/// <returns>An instance of the <see cref="TipoGravedad"/> class.</returns>
		public static TipoGravedad CreateTipoGravedad(int _idTipoGravedad, string _tipoGravedad, string _descripcionTipoGravedad)
		{
			// creates a new instance of the entity.
			TipoGravedad entity = new TipoGravedad();
			// Only the three columns are set here; the entity is not persisted until it is passed
			// to Insert or Save.
			entity.IdTipoGravedad = _idTipoGravedad;
			entity.TipoGravedad = _tipoGravedad;
			entity.DescripcionTipoGravedad = _descripcionTipoGravedad;
			return entity;
		}
		#endregion Constructors
		
		#region TEntity Get methods
		/// <summary>
		/// Returns an instance of <see cref="TipoGravedad"/> class use by key information.
		/// </summary>
		/// <param name="key">An instance of <see cref="TipoGravedad"/> class.</param>	
		/// <returns>Returns the entity.</returns>
		/// <remarks>
		/// The returned instance is mapped with the content store values.
		/// </remarks>
		public override TipoGravedad Get(TipoGravedadKey key)
		{
			// The key must not be null, because its IdTipoGravedad is read directly.
			return GetByIdTipoGravedad(key.IdTipoGravedad);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the Primary Key values: _idTipoGravedad parameters. 
		/// </summary>
		/// <param name="_idTipoGravedad">Clave primaria. </param>
		/// <returns>An instance of <see cref="TipoGravedad"/> class.</returns>
		public virtual TipoGravedad GetByIdTipoGravedad(int _idTipoGravedad)
		{
			// Stays null when no row matches, or when the exception policy swallows a failure, so
			// callers must check for null.
			TipoGravedad entity = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider tmpImplementor = null;

			// Reads take no ownership flag and never commit; on failure they still roll back the
			// shared transaction.
			try
			{
				// setup the transaction manager and the implementor.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out tmpImplementor);

				// get entity from service layer.
				entity = tmpImplementor.TipoGravedadProvider.GetByIdTipoGravedad(transactionManager, _idTipoGravedad);

			}
			catch (Exception ex)
			{
				// Rolls back before the policy decides whether to rethrow, so an outer transaction
				// is always undone even when the error is swallowed.
				base.HandleTransactionRollback(transactionManager);
				// The exception will be re-thrown if the handling requires it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}		
			// If the policy swallows the exception, execution reaches here and the method returns
			// null as if nothing was found.
			return entity;
		}
		#endregion

		/// <summary>
		/// Gets all records.
		/// </summary>
		/// <returns>A list of <see cref="TipoGravedad"/> class.</returns>
		public System.Collections.IList Get()
		{
            // Returns the TList from GetAll through the non-generic IList interface used by
            // IEntityServiceModel callers.
            return this.GetAll();
		}

		public virtual object Add()
		{
			// Creation goes through AppService rather than CreateTipoGravedad, so no key or column
			// values are set here.
			return AppService.Create<TipoGravedad>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException when the object is not a TipoGravedad.
			Save((TipoGravedad)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			// The cast throws InvalidCastException when the object is not a TipoGravedad.
			return Delete((TipoGravedad)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key gives null, not an exception.
			if (key == null) return null;
			
			// A boxed int is used directly, with no parsing.
			if (key is int)
				return this.GetByIdTipoGravedad((int)key);

			// Any other key is matched by its text: the string "42" or a boxed long 42 both give
			// 42.
			int retValue;
			if (int.TryParse(key.ToString(), out retValue))
				return this.GetByIdTipoGravedad(retValue);

			// Text that does not parse as an int, such as "abc" or "4.5", gives null instead of
			// throwing.
			return null;
		}

		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed unchanged as the filter expression; nothing here checks
			// or escapes it.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}
		
		public System.Type GetEntityType()
		{
			// Lets generic callers of IEntityServiceModel learn the entity type without holding an
			// instance.
			return typeof(Obvobex.Altrix.Model.TipoGravedad);
		}
		#region Query methods
		//----------------------------- GetCollection By Query ------------------------

		#region GetAll
		/// <summary>
		///	Gets all the rows of the datasource.
		/// </summary>
		public override TList<TipoGravedad> GetAll()
		{
			// Stays null if the policy swallows a failure, so an empty result and a failed read
			// can differ.
			TList<TipoGravedad> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider tmpImplementor = null;

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out tmpImplementor);
				
				// Runs inside the caller's transaction when one exists, so rows not yet committed
				// in it are visible.
				entityList = tmpImplementor.TipoGravedadProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);

				// The exception will be re-thrown if the handling requires it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Null here means the read failed and the policy chose not to rethrow.
			return entityList;
		}
		#endregion GetAll

		/// <summary>
		/// Find entries on the datasource using a given where clause.
		/// </summary>
		/// <param name="whereClause">An instance of <see cref="string"/> value.</param>
		/// <returns>An instance of <see cref="TList&lt;TipoGravedad&gt;"/> class.</returns>
		public virtual TList<TipoGravedad> Find(string whereClause)
		{
			// The as-cast yields null when Find returns nothing, or when the result is not a
			// TList.
			return Search(whereClause, null) as TList<TipoGravedad>;
		}

		/// <summary>
		/// Find entries on the datasource using a given where clause and order clause.
		/// </summary>
		/// <param name="parameters">An instance of <see cref="IFilterParameterCollection"/> class.</param>
		/// <returns>An instance of <see cref="TList&lt;TipoGravedad&gt;"/> class.</returns>
		public virtual TList<TipoGravedad> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the ordering to the provider.
			return Find(parameters, null);
		}

		/// <summary>
		/// Find entries on the datasource using a given where clause and order clause.
		/// </summary>
		/// <param name="parameters">An instance of <see cref="IFilterParameterCollection"/> class.</param>
		/// <param name="orderBy">An instance of <see cref="string"/> class that contains the ORDER BY clause. (Use <see cref="TipoGravedadColumn"/> class)</param>
		/// <returns>An instance of <see cref="TList&lt;TipoGravedad&gt;"/> class.</returns>
		public virtual TList<TipoGravedad> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TipoGravedad> entityList = null;

			SqlNetTiersProvider tmpImplementor = null;

			try
			{
				// setup the transaction manager and the implementor.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out tmpImplementor);

				// get entity from service layer.
				entityList = tmpImplementor.TipoGravedadProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				// The exception will be re-thrown if the handling requires it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// Null when a failure was swallowed by the exception policy.
			return entityList;
		}
        
		#endregion Query methods

		#region Iterate methods
		/// <summary>
		/// Insert a <see cref="TipoGravedad"/> entity in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="TipoGravedad"/> entity.</param>
		/// <returns>A value indicating the success of the operation.</returns>
		public override bool Insert(TipoGravedad entity)
		{
			// Stays false when the exception policy swallows a failure, so false covers both a
			// refused insert and an error.
			bool success = false;
			// Set by the setup call; only when this call opened the transaction does
			// HandleTransactionCommit actually commit.
			bool isTransactionRunOwner = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider tmpImplementor;
				// setup the transaction manager and the implementor.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isTransactionRunOwner, out tmpImplementor);

				// call the original method.
				success = tmpImplementor.TipoGravedadProvider.Insert(transactionManager, entity);
				

                // The sync service is looked up on every call; when none is registered the call is
                // skipped.
                var autoSyncMgr = AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>();
                // Sync runs before the commit, so it sees data not yet committed; if Sync throws,
                // the insert is rolled back.
                autoSyncMgr?.Sync(entity, "Insert");

				// commit the transaction.
				base.HandleTransactionCommit(transactionManager, isTransactionRunOwner);
			}
			catch(Exception ex)
			{
				// something terrible happened, rollback the transaction.
				base.HandleTransactionRollback(transactionManager);
				
				// The exception will be re-thrown if the handling requires it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// False if the policy swallowed an exception after the rollback.
			return success;
		}

		/// <summary>
		/// Insert a collection of <see cref="TipoGravedad"/> entities in the datasource.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="TipoGravedad"/> entities.</param>
		/// <returns>The inserted list of <see cref="TipoGravedad"/> entities.</returns>
		public virtual TList<TipoGravedad> Insert(TList<TipoGravedad> entityCollection)
		{
			bool isTransactionRunOwner = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// setup the transaction manager and the implementor.
				SqlNetTiersProvider tmpImplementor;
				// Every row in the collection is inserted inside this one transaction, so a
				// failure in any row rolls back all of them.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isTransactionRunOwner, out tmpImplementor);
				// The members are copied before the provider call, so Sync gets the entities as
				// they were passed in, whatever the provider later does to the collection.
				var syncList = new List<EntityBase>();
				// The foreach throws when the collection is null, before any database work is
				// done.
				foreach (EntityBase e in entityCollection)
				{
				    syncList.Add(e);
				}
				tmpImplementor.TipoGravedadProvider.Insert(transactionManager, entityCollection);

                var autoSyncMgr = AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>();
                // One Sync call covers the whole batch; an empty collection still calls Sync with
                // an empty list.
                autoSyncMgr?.Sync(syncList, "Insert");
				// commit the transaction. If the transaction was initiate internaly the commit will be applied, otherwise 
				// the transaction will need to be handled later.
				base.HandleTransactionCommit(transactionManager, isTransactionRunOwner);
			}
			catch(Exception ex)
			{
				// something terrible happened, rollback the transaction.
				base.HandleTransactionRollback(transactionManager);
				
				// The exception will be re-thrown if the handling requires it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// The same collection is returned even when the insert failed and the policy swallowed
			// the error, so the return value does not signal success.
			return entityCollection;
		}

		/// <summary>
		/// Updates a row in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="TipoGravedad"/> entity.</param>
		/// <returns>A value indicating the success of the operation.</returns>
		/// <exception cref="Exception">If some errors was detected while process.</exception>
		/// <remarks>
		/// This method wrap the <c>Update</c> method.
		/// </remarks>
		public override bool Update(TipoGravedad entity)
		{
			// Stays false when the policy swallows a failure.
			bool success = false;
			bool isTransactionRunOwner = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider tmpImplementor;
				// setup the transaction manager and the implementor.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isTransactionRunOwner, out tmpImplementor);

				// call the original method.
				success = tmpImplementor.TipoGravedadProvider.Update(transactionManager, entity);
				

                var autoSyncMgr = AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>();
                // Sync runs inside the transaction and before the commit; an exception from it
                // rolls the update back.
                autoSyncMgr?.Sync(entity, "Update");

				// commit the transaction.
				base.HandleTransactionCommit(transactionManager, isTransactionRunOwner);
			}
			catch(Exception ex)
			{
				// something terrible happened, rollback the transaction.
				base.HandleTransactionRollback(transactionManager);
				
				// The exception will be re-thrown if the handling requires it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// False when the row was not updated or a swallowed exception occurred.
			return success;
		}

		/// <summary>
		/// Updates a collection of <see cref="TipoGravedad"/> entities in the datasource.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="TipoGravedad"/> entities.</param>
		/// <returns>The updated list of <see cref="TipoGravedad"/> entities.</returns>
		public virtual TList<TipoGravedad> Update(TList<TipoGravedad> entityCollection)
		{
			bool isTransactionRunOwner = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// setup the transaction manager and the implementor.
				SqlNetTiersProvider tmpImplementor;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isTransactionRunOwner, out tmpImplementor);
				// A snapshot of the members taken before the update, handed to Sync as a plain
				// list.
				var syncList = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
				    syncList.Add(e);
				}

				// All rows are updated in the same transaction, so one failure undoes the whole
				// batch.
				tmpImplementor.TipoGravedadProvider.Update(transactionManager, entityCollection);

                var autoSyncMgr = AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>();
                autoSyncMgr?.Sync(syncList, "Update");
                // commit the transaction. If the transaction was initiate internaly the commit will be applied, otherwise 
				// the transaction will need to be handled later.
				base.HandleTransactionCommit(transactionManager, isTransactionRunOwner);
			}
			catch(Exception ex)
			{
				// something terrible happened, rollback the transaction.
				base.HandleTransactionRollback(transactionManager);
				
				// The exception will be re-thrown if the handling requires it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// Returned whether or not the update succeeded; a swallowed error is not visible here.
			return entityCollection;
		}

		/// <summary>
		/// Save a <see cref="TipoGravedad"/> entity in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="TipoGravedad"/> entity.</param>
		/// <returns>The saved <see cref="TipoGravedad"/> entity.</returns>
		public override TipoGravedad Save(TipoGravedad entity)
		{
			bool isTransactionRunOwner = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider tmpImplementor;
				// setup the transaction manager and the implementor.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isTransactionRunOwner, out tmpImplementor);

				// call the original method.
                tmpImplementor.TipoGravedadProvider.Save(transactionManager, entity);
				

                var autoSyncMgr = AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>();
                // Sync is always told "Update" here, whatever operation the provider chose for the
                // entity.
                autoSyncMgr?.Sync(entity, "Update");

				// commit the transaction.
				base.HandleTransactionCommit(transactionManager, isTransactionRunOwner);
			}
			catch(Exception ex)
			{
				// something terrible happened, rollback the transaction.
				base.HandleTransactionRollback(transactionManager);
				
				// The exception will be re-thrown if the handling requires it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The entity is returned even if the save failed and the error was swallowed.
			return entity;
		}

		/// <summary>
		/// Save a collection of <see cref="TipoGravedad"/> entities in the datasource.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="TipoGravedad"/> entities.</param>
		/// <returns>The saved list of <see cref="TipoGravedad"/> entities.</returns>
		public virtual TList<TipoGravedad> Save(TList<TipoGravedad> entityCollection)
		{
			bool isTransactionRunOwner = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// setup the transaction manager and the implementor.
				SqlNetTiersProvider tmpImplementor;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isTransactionRunOwner, out tmpImplementor);
				// The members are copied before the save so Sync sees every entity that was passed
				// in.
				var syncList = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
				    syncList.Add(e);
				}

				// Each entity is saved according to its own state, all within one transaction.
				tmpImplementor.TipoGravedadProvider.Save(transactionManager, entityCollection);

                var autoSyncMgr = AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>();
                // The whole batch is reported as "Update" whatever was done to each member.
                autoSyncMgr?.Sync(syncList, "Update");
                // commit the transaction. If the transaction was initiate internaly the commit will be applied, otherwise 
				// the transaction will need to be handled later.
				base.HandleTransactionCommit(transactionManager, isTransactionRunOwner);
			}
			catch(Exception ex)
			{
				// something terrible happened, rollback the transaction.
				base.HandleTransactionRollback(transactionManager);
				
				// The exception will be re-thrown if the handling requires it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// Returned unchanged when a swallowed exception occurred, so callers cannot tell
			// failure from success.
			return entityCollection;
		}
        
		/// <summary>
		/// Deletes a row from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="TipoGravedad"/> entity.</param>
		/// <returns>A value indicating the success of the operation.</returns>
		/// <exception cref="Exception">If some errors was detected while process.</exception>
		public override bool Delete(TipoGravedad entity)
		{
			// Stays false if no row was deleted or the policy swallowed a failure.
			bool success = false;
			bool isTransactionRunOwner = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider tmpImplementor;
				// setup the transaction manager and the implementor.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isTransactionRunOwner, out tmpImplementor);

				// call the original method.
				success = tmpImplementor.TipoGravedadProvider.Delete(transactionManager, entity);
				

                var autoSyncMgr = AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>();
                // The entity is passed to Sync before the commit; if Sync throws, the delete is
                // rolled back.
                autoSyncMgr?.Sync(entity, "Delete");

				// commit the transaction.
				base.HandleTransactionCommit(transactionManager, isTransactionRunOwner);
			}
			catch (Exception ex)
			{
				// something terrible happened, rollback the transaction.
				base.HandleTransactionRollback(transactionManager);
				
				// The exception will be re-thrown if the handling requires it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return success;
		}

		/// <summary>
		/// Delete a collection of <see cref="TipoGravedad"/> entities from the datasource.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="TipoGravedad"/> entities.</param>
		/// <returns>The deleted list of <see cref="TipoGravedad"/> entities.</returns>
		public virtual TList<TipoGravedad> Delete(TList<TipoGravedad> entityCollection)
		{
			bool isTransactionRunOwner = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// setup the transaction manager and the implementor.
				SqlNetTiersProvider tmpImplementor;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isTransactionRunOwner, out tmpImplementor);
				// The members are copied before the delete call so Sync receives all of them,
				// whatever the provider does to the collection.
				var syncList = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
				    syncList.Add(e);
				}

				// Every delete in the batch shares one transaction, so one failure undoes them
				// all.
				tmpImplementor.TipoGravedadProvider.Delete(transactionManager, entityCollection);    

                var autoSyncMgr = AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>();
                // One Sync call covers the batch, made before the commit.
                autoSyncMgr?.Sync(syncList, "Delete");
                // commit the transaction. If the transaction was initiate internaly the commit will be applied, otherwise 
				// the transaction will need to be handled later.
				base.HandleTransactionCommit(transactionManager, isTransactionRunOwner);
			}
			catch(Exception ex)
			{
				// something terrible happened, rollback the transaction.
				base.HandleTransactionRollback(transactionManager);
				
				// The exception will be re-thrown if the handling requires it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// Returned whether or not the deletes succeeded.
			return entityCollection;
		}    
        
		/// <summary>
		/// Deletes a row from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>A value indicating the success of the operation.</returns>
		public bool Delete(TipoGravedadKey key)
		{
			// The key must not be null, because its IdTipoGravedad is read directly.
			return Delete(key.IdTipoGravedad);
		}

		/// <summary>
		/// Deletes a row from the datasource.
		/// </summary>
		/// <param name="_idTipoGravedad">Clave primaria. </param>
		/// <returns>A value indicating the success of the operation.</returns>
		public virtual bool Delete(int _idTipoGravedad)
		{	
			bool success = false;
			bool isTransactionRunOwner = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider tmpImplementor;
				// setup the transaction manager and the implementor.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isTransactionRunOwner, out tmpImplementor);
				
				// call the original method.
				success = tmpImplementor.TipoGravedadProvider.Delete(transactionManager, _idTipoGravedad);
				
				
				// commit the transaction.
				base.HandleTransactionCommit(transactionManager, isTransactionRunOwner);
			}
			catch (Exception ex)
			{
				// something terrible happened, rollback the transaction.
				base.HandleTransactionRollback(transactionManager);
				
				// The exception will be re-thrown if the handling requires it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// False when no row had this id or a failure was swallowed.
			return success;
		}

		#endregion Iterate methods

		#region DeepLoad methods
			
		/// <summary>
		/// Gets rows from the datasource based on the Primary Key values: _idTipoGravedad parameters. 
		/// </summary>
		/// <param name="_idTipoGravedad">Clave primaria. </param>
		/// <param name="deep">If true all the composite properties are loaded, otherwise set to false to loads just the current entity.</param>
		/// <param name="deepLoadType">Specify how the association are loaded (Can be a include or exclude algorithm).</param>
		///	<param name="childTypes">Array of <see cref="Type"/> objects to include when type is set to include.</param>
		/// <returns>An instance of <see cref="TipoGravedad"/> class.</returns>
		public virtual TipoGravedad DeepLoadByIdTipoGravedad(int _idTipoGravedad, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasScope = ConnectionScope.Current.HasTransaction;
			// get by primary key
			TipoGravedad entity = GetByIdTipoGravedad(_idTipoGravedad);
			
			// An id with no row, or a swallowed read error, returns null without attempting a deep
			// load.
			if (entity == null)
				return entity;
				
			// load properties specified in the deep and deepLoadType parameters
			DeepLoad(entity, deep, deepLoadType, childTypes);
				
			return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TipoGravedad"/> object.
		/// </summary>
		/// <param name="entity">Object to load.</param>
		public virtual void DeepLoad(TipoGravedad entity)
		{
			// deep is false, so only the immediate related properties are loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TipoGravedad"/> object.
		/// </summary>
		/// <param name="entity">Object to load.</param>
		/// <param name="deep">If true all the composite properties are loaded, otherwise set to false to loads just the current entity.</param>
		public virtual void DeepLoad(TipoGravedad entity, bool deep)
		{
			// An empty type list with IncludeChildren leaves the choice of children to the
			// provider.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TipoGravedad"/> object.
		/// </summary>
		/// <param name="entity">Object to load.</param>
		/// <param name="deep">If true all the composite properties are loaded, otherwise set to false to loads just the current entity.</param>
		/// <param name="deepLoadType">Specify how the association are loaded (Can be a include or exclude algorithm).</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects to include when type is set to include.</param>
		public virtual void DeepLoad(TipoGravedad entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider tmpImplementor = null;
			try
			{
				// Loading takes no ownership flag and never commits; it only rolls back on
				// failure.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out tmpImplementor);
				tmpImplementor.TipoGravedadProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);

				
			}
			catch(Exception ex)
			{
				// A failed load rolls back the surrounding transaction even when the policy
				// swallows the error and the entity is left partly loaded.
				base.HandleTransactionRollback(transactionManager);
				
				// The exception will be re-thrown if the handling requires it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
        
		/// <summary>
		/// Deep Loads a collection of <see cref="TipoGravedad"/> objects.
		/// </summary>
		/// <param name="entityCollection">Objects to load.</param>
		public virtual void DeepLoad(TList<TipoGravedad> entityCollection)
		{
			// deep is false, so each member gets only its immediate related properties.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
        
		/// <summary>
		/// Deep Loads a collection of <see cref="TipoGravedad"/> objects.
		/// </summary>
		/// <param name="entityCollection">Objects to load.</param>
		/// <param name="deep">If true all the composite properties are loaded, otherwise set to false to loads just the current entity.</param>
		public virtual void DeepLoad(TList<TipoGravedad> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
        
		/// <summary>
		/// Deep Loads a collection of <see cref="TipoGravedad"/> objects.
		/// </summary>
		/// <param name="entityCollection">Objects to load.</param>
		/// <param name="deep">If true all the composite properties are loaded, otherwise set to false to loads just the current entity.</param>
		/// <param name="deepLoadType">Specify how the association are loaded (Can be a include or exclude algorithm).</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects to include when type is set to include.</param>
		public override void DeepLoad(TList<TipoGravedad> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider tmpImplementor = null;
			try
			{
				// The whole collection is loaded under one transaction setup.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out tmpImplementor);
				tmpImplementor.TipoGravedadProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);

				
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				
				// The exception will be re-thrown if the handling requires it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="TipoGravedad"/> object.
		/// </summary>
		/// <param name="entity">Object to save.</param>
		///<returns>Returns true if operation is suceeded.</returns>
		public override bool DeepSave(TipoGravedad entity)
		{
			// IncludeChildren with an empty type list delegates the choice of children to the
			// provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///  Deep Save <see cref="TipoGravedad"/> object.
		/// </summary>
		/// <param name="entity">Object to save.</param>
		/// <param name="deepSaveType">Specify how the composite properties are saved (Can be a include or exclude algorithm).</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects to include when type is set to include.</param>
		///<returns>Returns true if operation is suceeded.</returns>
		public override bool DeepSave(TipoGravedad entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			// Stays false on a swallowed failure; deep saves do not call the sync service.
			bool success = false;
			bool isTransactionRunOwner = false;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider tmpImplementor = null;

			try
			{
				// setup the transaction manager and the implementor.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isTransactionRunOwner, out tmpImplementor);
			
				// call the original method.
				success = tmpImplementor.TipoGravedadProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// commit the transaction.
				base.HandleTransactionCommit(transactionManager, isTransactionRunOwner);
			}
			catch(Exception ex)
			{
				// something terrible happened, rollback the transaction.
				base.HandleTransactionRollback(transactionManager);
				
				// The exception will be re-thrown if the handling requires it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// False when the provider reported failure or an exception was swallowed.
			return success;
		}
        
		/// <summary>
		/// Deep Save TList&lt;TipoGravedad&gt; All immediate children of TList&lt;TipoGravedad&gt;
		/// </summary>
		/// <param name="entityCollection">TList&lt;TipoGravedad&gt; to save.</param>
		///<returns>Returns true if operation is suceeded.</returns>
		public virtual bool DeepSave(TList<TipoGravedad> entityCollection)
		{
			// IncludeChildren with an empty type list delegates the choice of children to the
			// provider.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save TList&lt;TipoGravedad&gt; All immediate children of TList&lt;TipoGravedad&gt;
		/// </summary>
		/// <param name="entityCollection">TList&lt;TipoGravedad&gt; to save.</param>
		///<param name="deepSaveType">Specify how the composite properties are saved (Can be a include or exclude algorithm).</param>
		///<param name="childTypes">Array of <see cref="Type"/> objects to include when type is set to include.</param>
		///<returns>Returns true if operation is suceeded.</returns>
		public override bool DeepSave(TList<TipoGravedad> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			// Stays false on a swallowed failure; deep saves of collections do not call Sync
			// either.
			bool success = false;
			bool isTransactionRunOwner = false;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider tmpImplementor = null;

			try
			{
				// setup the transaction manager and the implementor.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isTransactionRunOwner, out tmpImplementor);
			
				// call the original method.
				success = tmpImplementor.TipoGravedadProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				// commit the transaction.
				base.HandleTransactionCommit(transactionManager, isTransactionRunOwner);
			}
			catch(Exception ex)
			{
				// something terrible happened, rollback the transaction.
				base.HandleTransactionRollback(transactionManager);
				
				// The exception will be re-thrown if the handling requires it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// False when the provider reported failure or an exception was swallowed.
			return success;
		}
        
		#endregion
		#endregion
	}
}
