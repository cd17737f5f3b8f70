using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// The base implementation of the <see cref="TipoNoConformidadService"/> class.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class TipoNoConformidadServiceBase : ServiceBase<TipoNoConformidad, TipoNoConformidadKey>, IEntityServiceModel
	{
		#region Convenient factory methods

		/// <summary>
		/// Create a new instance and fills the basic required properties.
		/// </summary>
		public static TipoNoConformidad CreateTipoNoConformidad(string _idTipoNoConformidad, string _tipoNoConformidad, string _observaciones)
		{
            TipoNoConformidad entity = new TipoNoConformidad();
			entity.IdTipoNoConformidad = _idTipoNoConformidad;
			entity.TipoNoConformidad = _tipoNoConformidad;
			entity.Observaciones = _observaciones;
			return entity;
		}
		#endregion Convenient factory methods

		#region Get/GetAll Methods

		/// <summary>
		/// Returns a specific type of TipoNoConformidad using the key.
		/// </summary>
		public override TipoNoConformidad Get(TipoNoConformidadKey key)
		{
			return GetByIdTipoNoConformidad(key.IdTipoNoConformidad);
		}

		/// <summary>
		/// Gets TipoNoConformidad object from the database using the input parameter.
		/// </summary>
		/// <returns>A <see cref="TipoNoConformidad"/> instance.</returns>
		public virtual TipoNoConformidad GetByIdTipoNoConformidad(string _idTipoNoConformidad)
		{
			TipoNoConformidad entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
    		
			try
			{
				// Setup transaction and provider.
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				entity = provider.TipoNoConformidadProvider.GetByIdTipoNoConformidad(transactionManager, _idTipoNoConformidad);
			}
			catch(Exception exp)
			{
				// On failure the transaction is rolled back and the exception policy decides: when
				// HandleException returns true the original exception is rethrown with its stack;
				// otherwise it is swallowed and null is returned, so callers must treat null as
				// either "not found" or "failed".
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		}

		#endregion Get/GetAll Methods

		#region IEntityServiceModel Implementations
		     
		/// <summary>
		/// Returns all <see cref="Obvobex.Altrix.Model.TipoNoConformidad" /> entities.
		/// </summary>
		/// <returns>IList.</returns>
		public IList Get()
		{
		    return GetAll();
		}
		
		/// <summary>
		/// Occurs before the <see cref="Obvobex.Altrix.Model.TipoNoConformidad"/> is added.
		/// </summary>
		/// <returns>Instance.Return null to abort.</returns>
		public virtual object Add()
		{
			// May return null; per the summary, null aborts the add.
			return AppService.Create<TipoNoConformidad>();
		}

		/// <summary>
		/// Saves the instance.
		/// </summary>
		public void SaveEntity(object entity)
		{
		    // The object must be a TipoNoConformidad; any other type makes the cast throw.
		    Save((TipoNoConformidad)entity);
		}

		/// <summary>
		/// Deletes the instance.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return Delete((TipoNoConformidad)entity);
		}

		/// <summary>
		/// Occurs before the operation is cancelled.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets object from the database using the its primary key.
		/// </summary>
		/// <returns>The object</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null without touching the database; any non-null key must be a
			// string or the cast throws.
			if (key == null)
			{
				return null;
			}
			
			return GetByIdTipoNoConformidad((string)key);
		}

		/// <summary>
		/// Gets object from the database using the input parameter.
		/// </summary>
		/// <returns>The collection.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is wrapped as a filter expression as-is, and orderBy is passed
			// through unchanged; a null orderBy leaves ordering to the provider.
			return Find(new SqlFilterParameterCollection { FilterExpression = whereClause }, orderBy);
		}

		/// <summary>
		/// Returns the type of object for the collection.
		/// </summary>
		/// <returns>The type.</returns>
		public Type GetEntityType()
		{
			return typeof(TipoNoConformidad);
		}

		#endregion IEntityServiceModel Implementations

		#region GetAll Methods

		/// <summary>
		/// Returns a TList of TipoNoConformidad class. 
		/// </summary>
		/// <returns>A list of objects with the query results. May be null.</returns>
		/// <remarks>Retrieves all elements.</remarks>
		public override TList<TipoNoConformidad> GetAll()
		{
			TList<TipoNoConformidad> resultList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				resultList = provider.TipoNoConformidadProvider.GetAll(transactionManager);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
				
			// May return null when the exception policy swallows a failure, not only when no rows
			// exist.
			return resultList;		
		}

		#endregion GetAll Methods

		#region Find Methods

		/// <summary>
		/// Returns a list of <see cref="Obvobex.Altrix.Model.TList"/> type based on a string SQL where statement.
		/// </summary>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList"/> instance.</returns>
		/// <param name="whereClause">A valid ANSI SQL where clause.</param>
		public virtual TList<TipoNoConformidad> Find(string whereClause)
		{
			// Search routes through the filter-parameter overload, so this casts back to TList;
			// whereClause is used as a raw filter expression with no ordering.
			return (TList<TipoNoConformidad>)Search(whereClause, null);
		}

		/// <summary>
		/// Returns a list of <see cref="Obvobex.Altrix.Model.TList"/> type based on a filter and order by parameters.
		/// </summary>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList"/> instance.</returns>
		/// <param name="parameters">A valid instance of <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> used to filter the result.</param>
		public virtual TList<TipoNoConformidad> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// Returns a list of <see cref="Obvobex.Altrix.Model.TList"/> type based on a filter and order by parameters.
		/// </summary>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList"/> instance.</returns>
		/// <param name="parameters">A valid instance of <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> used to filter the result.</param>
		/// <param name="orderBy">A string containing the OrderBy SQL portion of the SELECT statement that filters the result.</param>
		public virtual TList<TipoNoConformidad> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TipoNoConformidad> resultList = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				resultList = provider.TipoNoConformidadProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
				
			return resultList;	
		}

		#endregion Find Methods

		#region Custom Insert Methods

		/// <summary>
		/// Adds a new entity to the database and returns whether the insert succeeded.
		/// </summary>
		public override bool Insert(TipoNoConformidad entity)
		{
			bool returnResult = false;
			bool  isConnectionOwner;
			TransactionManager transactionManager = null;
            	
			try
			{
				SqlNetTiersProvider provider;
				// Setup transaction and provider.
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOwner, out provider);

				// Insert object.
				returnResult = provider.TipoNoConformidadProvider.Insert(transactionManager, entity);
                // The sync notification runs inside the open transaction, before commit; if it
                // throws, the catch rolls back the insert, so a sync failure undoes the database
                // change. When no ISyncService is registered the call is skipped and the insert
                // still commits.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				HandleTransactionCommit(transactionManager, isConnectionOwner);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}

			// Returns false both when the provider reports no insert and when the exception policy
			// swallows a failure.
			return returnResult;
		}


		/// <summary>
		/// Inserts multiple rows into the database as part of a single transaction and returns a collection
		/// of <see cref="Obvobex.Altrix.Model.TipoNoConformidad"/> objects.
		/// </summary>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.TipoNoConformidad"/> objects.</returns>
		public virtual TList<TipoNoConformidad> Insert(TList<TipoNoConformidad> entityCollection)
		{
			bool isConnectionOwner;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            	
			try
			{
				// Setup transaction and provider.
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOwner, out provider);
            	
                // The entities are copied into a List<EntityBase> because the sync service takes
                // base-typed entities. A copy holding the same objects is sent, not the TList
                // itself.
                var entities = new List<EntityBase>();
                foreach (var entity in entityCollection) {
                    entities.Add(entity);
                }

				// Insert all rows.
				provider.TipoNoConformidadProvider.Insert(transactionManager, entityCollection);
                // Sync is sent once for the whole batch with the "Insert" tag and, as in the
                // single insert, before commit, so a sync exception rolls back every row in the
                // batch.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager, isConnectionOwner);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			// The same collection is always returned, even after a swallowed failure, so its
			// presence does not confirm the rows were written.
			return entityCollection;
		}

		#endregion Custom Insert Methods

		#region Custom Update Methods

		/// <summary>
		/// Updates an existing <see cref="Obvobex.Altrix.Model.TipoNoConformidad"/> instance in the database and returns whether the update succeeded.
		/// </summary>
		public override bool Update(TipoNoConformidad entity)
		{
			bool returnResult = false;
			bool isConnectionOwner;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// Setup transaction and provider.
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOwner, out provider);

				// Save data.
				returnResult = provider.TipoNoConformidadProvider.Update(transactionManager, entity);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, isConnectionOwner);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnResult;
		}

		/// <summary>
		/// Updates multiple rows into the database as part of a single transaction and returns the entities.
		/// </summary>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.TipoNoConformidad"/> objects.</returns>
		public virtual TList<TipoNoConformidad> Update(TList<TipoNoConformidad> entityCollection)
		{
			bool isConnectionOwner;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
			
			try
			{
				// Setup transaction and provider.
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOwner, out provider);

                var entities = new List<EntityBase>();
                foreach (var entity in entityCollection) {
                    entities.Add(entity);
                }

				// Save all rows.
				provider.TipoNoConformidadProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");
                HandleTransactionCommit(transactionManager, isConnectionOwner);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			return entityCollection;
		}
		/// <summary>
		/// Saves a <see cref="Obvobex.Altrix.Model.TipoNoConformidad"/> instance in the database and returns the <see cref="Obvobex.Altrix.Model.TipoNoConformidad"/>.
		/// </summary>
		public override TipoNoConformidad Save(TipoNoConformidad entity)
		{
			bool isConnectionOwner;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				// Setup transaction and provider.
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOwner, out provider);

				// Save data.
				provider.TipoNoConformidadProvider.Save(transactionManager, entity);
                // Save always reports "Update" to the sync service, even when the provider inserts
                // a new row, so sync consumers cannot tell an insert from an update here.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, isConnectionOwner);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entity;
		}
		/// <summary>
		/// Saves all rows into the database as part of a single transaction and returns the entities.
		/// </summary>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.TipoNoConformidad"/> objects.</returns>
		public virtual TList<TipoNoConformidad> Save(TList<TipoNoConformidad> entityCollection)
		{
			bool isConnectionOwner;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
			
			try
			{
				// Setup transaction and provider.
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOwner, out provider);

                var entities = new List<EntityBase>();
                foreach (var entity in entityCollection) {
                    entities.Add(entity);
                }

				// Save all rows.
				provider.TipoNoConformidadProvider.Save(transactionManager, entityCollection);
                // As with single Save, the whole batch is tagged "Update" whatever mix of new and
                // existing rows the provider writes.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");
                HandleTransactionCommit(transactionManager, isConnectionOwner);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}

		#endregion Custom Update Methods

		#region Custom Delete Methods

		/// <summary>
		/// Deletes the specified <see cref="Obvobex.Altrix.Model.TipoNoConformidad"/> from the database.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoNoConformidad"/> to delete.</param>		
		public override bool Delete(TipoNoConformidad entity)
		{
			bool returnResult = false;
			bool isConnectionOwner;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// Setup transaction and provider.
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOwner, out provider);
				
				returnResult = provider.TipoNoConformidadProvider.Delete(transactionManager, entity);
                // The sync call runs after the provider delete but before commit; an exception
                // here rolls the delete back.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, isConnectionOwner);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnResult;
		}

		/// <summary>
		/// Deletes multiple rows into the database as part of a single transaction and the collection.
		/// </summary>
		/// <param name="entityCollection">The collection to delete.</param>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.TipoNoConformidad"/> objects.</returns>
		public virtual TList<TipoNoConformidad> Delete(TList<TipoNoConformidad> entityCollection)
		{
			bool isConnectionOwner;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
			
			try
			{
				// Setup transaction and provider.
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOwner, out provider);

                var entities = new List<EntityBase>();
                foreach (var entity in entityCollection) {
                    entities.Add(entity);
                }

				// Delete all rows.
				provider.TipoNoConformidadProvider.Delete(transactionManager, entityCollection);
                // One "Delete" notification covers the whole batch; it runs before commit, so a
                // sync failure restores all deleted rows.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Delete");
                HandleTransactionCommit(transactionManager, isConnectionOwner);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
            return entityCollection;		
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		public bool Delete(TipoNoConformidadKey key)
		{
			return Delete(key.IdTipoNoConformidad);
		}

		/// <summary>
		/// Deletes rows from the DataSource.
		/// </summary>
		public virtual bool Delete(string _idTipoNoConformidad)
		{
			bool returnResult = false;
			bool isConnectionOwner;
			TransactionManager transactionManager = null;
			try
			{
				// Setup transaction and provider.
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOwner, out provider);

				// Deleting by id sends no sync notification, unlike Delete(entity) and
				// Delete(collection). Sync consumers are not told of removals made through this
				// path.
				returnResult = provider.TipoNoConformidadProvider.Delete(transactionManager, _idTipoNoConformidad);
				
				// Commit transaction.
				HandleTransactionCommit(transactionManager, isConnectionOwner);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnResult;
		}

		#endregion Custom Delete Methods

		#region Custom Deep Loads

		/// <summary>
		/// Deep Loads using a key that composes of a unique index.
		/// </summary>
		/// <returns>A <see cref="TipoNoConformidad"/> instance.</returns>
		public virtual TipoNoConformidad DeepLoadByIdTipoNoConformidad(string _idTipoNoConformidad, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is read but not used; the load below sets up its own transaction
			// handling.
			bool useTransaction = Obvobex.Altrix.Data.ConnectionScope.Current.HasTransaction;

			// The entity is read first and deep-loaded only if found, so an unknown id returns
			// null without a deep-load call.
			TipoNoConformidad entity = GetByIdTipoNoConformidad(_idTipoNoConformidad);
			
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}

			return entity;
		}

		/// <summary>
		/// This reloads the Entity with the given key.
		/// </summary>
		/// <remarks>Deep Load with <c>DeepLoadType.IncludeChildren</c> added by default.</remarks>
		public virtual void DeepLoad(TipoNoConformidad entity)
		{
			// With deep false, Include and no child types, this loads only the immediate related
			// objects, not the full graph.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// This reloads the Entity to the specified deepness.
		/// </summary>
		public virtual void DeepLoad(TipoNoConformidad entity, bool deep) 
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// This reloads the Entity to the specified deepness and includes/excludes the specified child types.
		/// </summary>
		/// <remarks><c>DeepLoadType.IncludeChildren</c> will check the specified BusinessObject types and load either the children that matches the types or all children if no type was specified.
		/// <c>DeepLoadType.ExcludeChildren</c> will check the specified BusinessObject types and load children that doesn't match the types or no children if no type was specified.</remarks>
		public virtual void DeepLoad(TipoNoConformidad entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			try
			{
				// Setup transaction and provider.
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);

				provider.TipoNoConformidadProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TipoNoConformidad&gt;"/> instance.
		/// </summary>
		public virtual void DeepLoad(TList<TipoNoConformidad> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TipoNoConformidad&gt;"/> instance to the specified deepness.
		/// </summary>
		public virtual void DeepLoad(TList<TipoNoConformidad> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TipoNoConformidad&gt;"/> instance to the specified deepness.
		/// </summary>
		public override void DeepLoad(TList<TipoNoConformidad> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			try
			{
				// Setup transaction and provider.
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);

				provider.TipoNoConformidadProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}			
		}

		#endregion Custom Deep Loads

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.TipoNoConformidad"/> instance.
		/// </summary>
		/// <returns>Returns true if success; otherwise false.</returns>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoNoConformidad"/> instance.</param>
		public override bool DeepSave(TipoNoConformidad entity)
		{
			// IncludeChildren with an empty type list saves the whole graph of related children,
			// not only the root.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.TipoNoConformidad"/> instance.
		/// </summary>
		/// <returns>Returns true if success; otherwise false.</returns>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoNoConformidad"/> instance.</param>
		/// <param name="deepSaveType">Type of <see cref="DeepSaveType"/> as a recursive or an include graph type of DeepSave.</param>
		/// <param name="childTypes">A <see cref="Type"/> Array that contains the specified types you want to either exclude or include depending on the <paramref name="deepSaveType"/> value.</param>
		public override bool DeepSave(TipoNoConformidad entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool isConnectionOwner;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Setup transaction and provider.
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOwner, out provider);

				returnResult = provider.TipoNoConformidadProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Deep saves commit with no sync notification, so changes saved this way are not
				// reported to the sync service.
				HandleTransactionCommit(transactionManager, isConnectionOwner);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.TipoNoConformidad"/> collection.
		/// </summary>
		/// <returns>Returns true if success; otherwise false.</returns>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.TipoNoConformidad"/> instances.</param>
		public virtual bool DeepSave(TList<TipoNoConformidad> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.TipoNoConformidad"/> collection.
		/// </summary>
		/// <returns>Returns true if success; otherwise false.</returns>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.TipoNoConformidad"/> instances.</param>
		/// <param name="deepSaveType">Type of <see cref="DeepSaveType"/> as a recursive or an include graph type of DeepSave.</param>
		/// <param name="childTypes">A <see cref="Type"/> Array that contains the specified types you want to either exclude or include depending on the <paramref name="deepSaveType"/> value.</param>
		public override bool DeepSave(TList<TipoNoConformidad> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool isConnectionOwner;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Setup transaction and provider.
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOwner, out provider);

				returnResult = provider.TipoNoConformidadProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConnectionOwner);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}

		#endregion DeepSave Methods

	}
}
