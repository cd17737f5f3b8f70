using System;
using System.IO;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using DomainUtil = Obvobex.Altrix.Services.DomainUtil;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;


namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Contains extended Service methods for AuditTableService.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class AuditTableServiceBase: ServiceBase<AuditTable, AuditTableKey>, IEntityServiceModel
	{
		// Default constructor.
		//-------------------------------------------------------
		public AuditTableServiceBase()
		{

		}

		/// <summary>
		/// Creates a new <see cref="AuditTable"/> instance and applies default values. 
		/// </summary>
		/// <param name="_fecha"></param>
		/// <param name="_idSesion"></param>
		/// <param name="_idUsuario"></param>
		/// <param name="_entidad"></param>
		/// <param name="_auditMethod"></param>
		/// <param name="_entityTracking"></param>
		/// <param name="_modifiedInfo"></param>
		/// <returns>A new <see cref="AuditTable"/> instance</returns>
		/// <remarks>
		/// This factory method is useful for client scenarios where a new entity instance is required
		/// with some initilized properties.
		/// </remarks>
		public static AuditTable CreateAuditTable(
			System.DateTime _fecha,
			System.Int64 _idSesion,
			System.String _idUsuario,
			System.String _entidad,
			System.String _auditMethod,
			System.String _entityTracking,
			System.String _modifiedInfo)
		{
			AuditTable item = new AuditTable();
			item.Fecha = _fecha;
			item.IdSesion = _idSesion;
			item.IdUsuario = _idUsuario;
			item.Entidad = _entidad;
			item.AuditMethod = _auditMethod;
			item.EntityTracking = _entityTracking;
			item.ModifiedInfo = _modifiedInfo;
			return item;
		}

		#region Find Methods

		///<summary>
		///	Gets a <see cref="TList&lt;AuditTable&gt;"/> instance from a data source.
		///</summary>
		///<param name="_idSesion"></param>
		/// <returns>A <see cref="TList&lt;AuditTable&gt;"/> instance.</returns>
		/// <remarks>
		/// This method will read all entities specified by it's parameters, then return it's result.
		/// </remarks>
		public virtual TList<AuditTable> GetByIdSesion(System.Int64 _idSesion)
		{
			TList<AuditTable> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
	
			try
			{
				// Reads join the current connection scope through the base setup; no commit
				// follows, so a read never ends a transaction it did not open.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// The provider result is wrapped in a new list so callers get a TList even when
				// the provider hands back a different collection shape.
				tmp = new TList<AuditTable>(_provider.AuditTableProvider.GetByIdSesion(transactionManager, _idSesion));
			}
			catch(Exception ex)
			{
				// On failure the shared transaction is rolled back before the exception policy
				// decides whether to rethrow.
				HandleTransactionRollback(transactionManager);
				// When the policy returns false the exception is swallowed and the method returns
				// null, so callers must treat null as a failed read, not an empty result.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{ 
					throw;
				}
			}
	
			return tmp;
		}
		
		#endregion
		#region Get By Index Methods
		
		#region GetByIdAuditTable
		
		/// <summary>
		/// Gets a AuditTable object from the DataSource by its index IdAuditTable.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>Returns an instance of the <see cref="AuditTable"/> class.</returns>
		public override AuditTable Get(AuditTableKey key)
		{
			// The key object carries only IdAuditTable, so lookup by key is the same as lookup by
			// that single column.
			return GetByIdAuditTable(key.IdAuditTable);
		}
		
		#endregion GetByIdAuditTable

		#region GetByEntidadEntityTracking
		
		///<summary>
		///	Gets a <see cref="TList&lt;AuditTable&gt;"/> class from a data source through
		///		IX_AuditTable with unique index concept.
		///</summary>
		///<param name="_entidad"></param>
		///<param name="_entityTracking"></param>
		///<returns>A <see cref="TList&lt;AuditTable&gt;"/> instance, or <c>null</c> if the entity was not found.</returns>
		///<remarks>
		///	This method will read an entity from a data source specified by it's parameters.
		///</remarks>
		public virtual TList<AuditTable> GetByEntidadEntityTracking(System.String _entidad, System.String _entityTracking)
		{
			TList<AuditTable> tmp = null; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// The provider list is returned as is; unlike GetByIdSesion it is not copied into
				// a new TList.
				tmp = _provider.AuditTableProvider.GetByEntidadEntityTracking(transactionManager, _entidad, _entityTracking);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{ 
					throw; 
				}
			}
			
			return tmp;
		}
		
		#endregion
		#region GetByFecha
		
		///<summary>
		///	Gets a <see cref="TList&lt;AuditTable&gt;"/> class from a data source through
		///		IX_AuditTable with unique index concept.
		///</summary>
		///<param name="_fecha"></param>
		///<returns>A <see cref="TList&lt;AuditTable&gt;"/> instance, or <c>null</c> if the entity was not found.</returns>
		///<remarks>
		///	This method will read an entity from a data source specified by it's parameters.
		///</remarks>
		public virtual TList<AuditTable> GetByFecha(System.DateTime _fecha)
		{
			TList<AuditTable> tmp = null; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				tmp = _provider.AuditTableProvider.GetByFecha(transactionManager, _fecha);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{ 
					throw; 
				}
			}
			
			return tmp;
		}
		
		#endregion
		#region GetByIdUsuario
		
		///<summary>
		///	Gets a <see cref="TList&lt;AuditTable&gt;"/> class from a data source through
		///		IX_AuditTable with unique index concept.
		///</summary>
		///<param name="_idUsuario"></param>
		///<returns>A <see cref="TList&lt;AuditTable&gt;"/> instance, or <c>null</c> if the entity was not found.</returns>
		///<remarks>
		///	This method will read an entity from a data source specified by it's parameters.
		///</remarks>
		public virtual TList<AuditTable> GetByIdUsuario(System.String _idUsuario)
		{
			TList<AuditTable> tmp = null; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				tmp = _provider.AuditTableProvider.GetByIdUsuario(transactionManager, _idUsuario);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{ 
					throw; 
				}
			}
			
			return tmp;
		}
		
		#endregion
		#region GetByIdAuditTable
		
		///<summary>
		///	Gets a <see cref="AuditTable"/> class from a data source through
		///		PK_AuditTable_1 with a primary key concept.
		///</summary>
		///<param name="_idAuditTable"></param>
		///<returns>A <see cref="AuditTable"/> instance, or <c>null</c> if the entity was not found.</returns>
		///<remarks>
		///	This method will read an entity from a data source specified by it's parameters.
		///</remarks>
		public virtual AuditTable GetByIdAuditTable(System.Int64 _idAuditTable)
		{
			AuditTable tmp = null; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Returns null both when no row matches and when the exception policy swallows an
				// error.
				tmp = _provider.AuditTableProvider.GetByIdAuditTable(transactionManager, _idAuditTable);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{ 
					throw; 
				}
			}
			
			return tmp;
		}
		
		#endregion
		
		#endregion

		#region IEntityServiceModel
		
		/// <summary>
		/// Makes a service call to the Get operation.
		/// </summary>
		/// <returns>A entity collection containing the results.</returns>
		public IList Get()
		{
			// Exposes the full table through the untyped service model; an unfiltered read of
			// every audit row.
			return this.GetAll();
		}

		/// <summary>
		/// Makes a service call to the Add operation.
		/// </summary>
		/// <returns>A new <see cref="AuditTable" /> instance.</returns>
		public virtual object Add()
		{
			// The instance comes from the application service rather than a constructor, so it can
			// be tracked as pending and later cancelled through Cancel.
			AuditTable entity = AppService.Create<AuditTable>();
			
			return entity;
		}

		/// <summary>
		/// Makes a service call to the SaveEntity operation.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything other than an AuditTable; null
			// passes the cast and reaches Save unchanged.
			Save((AuditTable)entity);
		}

		/// <summary>
		/// Makes a service call to the DeleteEntity operation.
		/// </summary>
		/// <param name="entity">The entity to delete.</param>
		/// <returns><c>True</c> if operation is successful, otherwise <c>false</c>.</returns>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity; a wrong type throws before any transaction is opened.
			return Delete((AuditTable)entity);
		}

		/// <summary>
		/// Makes a service call to the Cancel operation.
		/// </summary>
		/// <param name="entity">The pending entity to cancel.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets an entity instance by its primary key
		/// </summary>
		/// <param name="key">An object that represents the primary key</param> 
		/// <returns>The entity.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception, matching the not-found result.
			if (key == null)
			{
				return null;
			}
			// A boxed Int64 is used directly, avoiding a round trip through its string form.
			if (key is Int64)
			{
				return GetByIdAuditTable((Int64)key);
			}
			long entityKey;
			// Other key types are accepted through their string form, so "101" or a boxed int 101
			// both resolve to id 101; text that does not parse gives null.
			if (Int64.TryParse(key.ToString(), out entityKey))
			{
				return GetByIdAuditTable(entityKey);
			}
			return null;
		}
			
		/// <summary>
		/// Makes a service call to the Search operation.
		/// </summary>
		/// <param name="whereClause">The Where Clause</param> 
		/// <param name="orderBy">The Order By Clause</param>
		/// <returns>A entity collection containing the results.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed through as a raw filter expression; callers are
			// responsible for its content.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}

		/// <summary>
		/// Returns the Entity Type of the Service.
		/// </summary>
		/// <returns>The type of domain entity associated with the service.</returns>
		public Type GetEntityType()
		{
			return typeof(AuditTable);
		}

		#endregion

		
		#region Find By Methods

		///<summary>
		///	Gets a <see cref="TList&lt;AuditTable&gt;"/> instance from a data source.
		///</summary>
		/// <returns>A <see cref="TList&lt;AuditTable&gt;"/> instance.</returns>
		/// <remarks>
		/// This method will read all entities specified by it's parameters, then return it's result.
		/// </remarks>
		public override TList<AuditTable> GetAll()
		{
			TList<AuditTable> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
	
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				tmp = _provider.AuditTableProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{ 
					throw;
				}
			}
	
			return tmp;
		}
	
		/// <summary>
		/// Finds entities that match specified where clause.
		/// </summary>
		/// <param name="whereClause">The query filter.</param>
		/// <returns>A <see cref="TList&lt;AuditTable&gt;"/> instance.</returns>
		public virtual TList<AuditTable> Find(string whereClause)
		{
			// Search returns an IList, and this cast relies on Find producing a TList; a null
			// result from a swallowed error casts to null.
			return (TList<AuditTable>)Search(whereClause, null);
		}
		
		/// <summary>
		/// Finds entities.
		/// </summary>
		/// <param name="parameters">The query filter parameters.</param>
		/// <returns>A <see cref="TList&lt;AuditTable&gt;"/> instance.</returns>
		public virtual TList<AuditTable> Find(IFilterParameterCollection parameters)
		{
			// A null order leaves ordering to the provider.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Finds applied filters from a <see cref="FilterParameterCollection"/> to a entity collection.
		/// </summary>
		/// <param name="parameters">The query filter parameters.</param>
		/// <param name="orderBy">The column(s) to order by.</param>
		/// <returns>A <see cref="TList&lt;AuditTable&gt;"/> instance.</returns>
		public virtual TList<AuditTable> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<AuditTable> entityCollection = null;
			SqlNetTiersProvider _provider = null; 
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				entityCollection = _provider.AuditTableProvider.Find(transactionManager, parameters, orderBy);
		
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

		#region Insert Methods
		
		/// <summary>
		/// Creates a new <see cref="AuditTable"/> instance.
		/// </summary>
		/// <param name="entity">The entity to insert.</param>
		/// <returns><c>True</c> if operation is successful; <c>false</c> otherwise.</returns>
		public override bool Insert(AuditTable entity)
		{
			bool returnResult = false;
			bool hasConnection;
			TransactionManager transactionManager = null;
	
			try
			{
				SqlNetTiersProvider _provider;
				// The hasConnection out value records whether a transaction already existed, so
				// the commit below only ends a transaction this call opened.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out _provider);
				returnResult = _provider.AuditTableProvider.Insert(transactionManager , entity);
				// Sync runs inside the transaction, before commit; an exception from it rolls back
				// the insert. With no sync service registered the call is skipped.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// Commit is the last step so the row and the sync notice succeed or fail together.
				HandleTransactionCommit(transactionManager , hasConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{ 
					throw;
				}
			}
			
			
			// Stays false when the exception policy swallows an error, even though the rollback
			// already ran.
			return returnResult;
		}		

		/// <summary>
		/// Creates a new <see cref="AuditTable"/> instance.
		/// </summary>
		/// <param name="entityCollection">The entity collection to insert.</param>
		/// <returns><c>TList&lt;AuditTable&gt;</c> instance.</returns>
		public virtual TList<AuditTable> Insert(TList<AuditTable> entityCollection)
		{
			bool hasConnection;
			TransactionManager transactionManager = null;
			
	
			try
			{
				SqlNetTiersProvider _provider;
	            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out _provider);
	            // The items are copied into a list of the base entity type because the sync
	            // service takes EntityBase items, not a TList of AuditTable.
	            var entityList = new List<EntityBase>();
                // The copy is made before the provider insert, so the sync notice lists the same
                // entities in the same order as the collection passed in.
                foreach (EntityBase item in entityCollection) { entityList.Add(item); }
				_provider.AuditTableProvider.Insert(transactionManager,entityCollection);
				// One sync notice covers the whole batch; an empty collection still sends an empty
				// list.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Insert");
	            HandleTransactionCommit(transactionManager, hasConnection);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{ 
					throw;
				}
			}
			
			
			// The same collection is returned, so provider changes such as generated ids are
			// visible to the caller; on a swallowed error it is returned without indication of
			// failure.
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Update an existing <see cref="AuditTable"/> instance.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns><c>True</c> if operation is successful; <c>false</c> otherwise.</returns>
		public override bool Update(AuditTable entity)
		{
			bool returnResult = false;
			bool hasConnection;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out _provider);
				returnResult = _provider.AuditTableProvider.Update(transactionManager , entity);
				// Same order as Insert: provider write, then sync, then commit, so a sync failure
				// undoes the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager , hasConnection);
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
		/// Update an existing <see cref="TList&lt;AuditTable&gt;"/> instance.
		/// </summary>
		/// <param name="entityCollection">The entity collection to update.</param>
		/// <returns><c>TList&lt;AuditTable&gt;</c> instance.</returns>
		public virtual TList<AuditTable> Update(TList<AuditTable> entityCollection)
		{
			bool hasConnection;
			TransactionManager transactionManager = null;
	
			try
			{
				SqlNetTiersProvider _provider;
	            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out _provider);
	            var entityList = new List<EntityBase>();
                foreach (EntityBase item in entityCollection) { entityList.Add(item); }
				_provider.AuditTableProvider.Update(transactionManager,entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Update");
				HandleTransactionCommit(transactionManager, hasConnection);				           			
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
		
			
		#region Save methods

		/// <summary>
		/// Saves an existing <see cref="AuditTable"/> instance.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns><c>True</c> if operation is successful; <c>false</c> otherwise.</returns>
		public override AuditTable Save(AuditTable entity)
		{
			bool hasConnection;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out _provider);
				_provider.AuditTableProvider.Save(transactionManager , entity);
				// Save reports "Update" to the sync service even when the provider inserts a new
				// row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager , hasConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{ 
					throw;
				}
			}
			
			// The passed entity is returned whether or not the save succeeded; failures only
			// surface through the exception policy.
			return entity;
		}		

		/// <summary>
		/// Saves an existing <see cref="TList&lt;AuditTable&gt;"/> instance.
		/// </summary>
		/// <param name="entityCollection">The entity collection to save.</param>
		/// <returns><c>TList&lt;AuditTable&gt;</c> instance.</returns>
		public virtual TList<AuditTable> Save(TList<AuditTable> entityCollection)
		{
			bool hasConnection;
			TransactionManager transactionManager = null;
	
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out _provider);
				var entityList = new List<EntityBase>();
                foreach (EntityBase item in entityCollection) { entityList.Add(item); }
				_provider.AuditTableProvider.Save(transactionManager,entityCollection);
				// As with single Save, the batch is reported as "Update" regardless of the actual
				// row states.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Update");
				HandleTransactionCommit(transactionManager, hasConnection);				           			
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
		/// Deletes an existing <see cref="AuditTable"/> instance; use for properties mapped Many-to-Many.
		/// </summary>
		/// <param name="entity">The entity to delete.</param>
		/// <returns><c>True</c> if operation is successful; <c>false</c> otherwise.</returns>
		public override bool Delete(AuditTable entity)
		{
			bool returnResult = false;
			bool hasConnection;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out _provider);
				// The entity delete notifies sync with "Delete" before commit, like the other
				// writes.
				returnResult = _provider.AuditTableProvider.Delete(transactionManager , entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager , hasConnection);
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
		/// Deletes an existing <see cref="TList&lt;AuditTable&gt;"/> instance; use for properties mapped Many-to-Many.
		/// </summary>
		/// <param name="entityCollection">The entity collection to delete.</param>
		/// <returns><c>True</c> if operation is successful; <c>false</c> otherwise.</returns>
		public virtual TList<AuditTable> Delete(TList<AuditTable> entityCollection)
		{
			bool hasConnection;
			TransactionManager transactionManager = null;
	
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out _provider);
				var entityList = new List<EntityBase>();
                foreach (EntityBase item in entityCollection) { entityList.Add(item); }
				_provider.AuditTableProvider.Delete(transactionManager,entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Delete");
                HandleTransactionCommit(transactionManager, hasConnection);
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
		/// Deletes a <see cref="AuditTable"/> instance from the data source by an unique key.
		/// </summary>
		/// <param name="key">The composite primary key.</param>
		/// <returns><c>true</c> if operation is successfull, <c>false</c> otherwise.</returns>
		public bool Delete(AuditTableKey key)
		{
			// Delegates to the id overload, so deleting by key sends no sync notice.
			return Delete(key.IdAuditTable);
		}

		/// <summary>
		/// Deletes a <see cref="AuditTable"/> instance from the data source.
		/// </summary>
		/// <param name="_idAuditTable"></param>
		/// <returns><c>true</c> if successful, <c>false</c> otherwise.</returns>
		public virtual bool Delete(System.Int64 _idAuditTable)
		{
			bool returnResult = false;
			bool hasConnection;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out _provider);
				// Unlike the entity overloads, this path never calls the sync service; a row
				// removed by id is not reported.
				returnResult = _provider.AuditTableProvider.Delete(transactionManager, _idAuditTable);
				HandleTransactionCommit(transactionManager , hasConnection);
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
	
		///<summary>
		///	Records an audit entry in the data source. 
		///</summary>
		///<param name="idSesion">Identificador de la sesión obvobex.</param>
		///<param name="idUsuario">Identificador del usuario conectado.</param>
		///<param name="entidad">Entidad auditada.</param>
		///<param name="auditMethod">Método de auditoría. Puede ser: <br />
		/// <ul>
		/// <li><b>PreSave: </b> Se ha llamado al método PreSave de la entidad. </li>
		/// <li><b>PostSave: </b> Se ha llamado al método PosteSave de la entidad. </li>
		/// <li><b>PreDelete: </b> Se ha llamado al método PreDelete de la entidad. </li>
		/// <li><b>PostDelete: </b> Se ha llamado al método PostDelete de la entidad. </li>
		/// <li><b>Save: </b> Se ha llamado al método Save de la entidad. </li>
		/// <li><b>Delete: </b> Se ha llamado al método Delete de la entidad. </li>
		/// </ul>
		///</param>
		///<param name="entityTracking">Clave de la entidad auditada separada por comas. Ejemplo: <br />
		///<ul>
		///<li>IdAuditTable: 101</li>
		///<li>IdAuditTable: 101, IdAltrix: 055, IdTabla: 1257</li>
		///</ul></param>
		///<param name="modifiedFields">Campos modificados con su correspondiente valor <see cref="DataColumn.OriginalValue"/>. Ejemplo: <br />
		/// <ul>
		///  <li>FieldName1: Orifinal value 1, FieldName2: Original value 2, FieldName3: Original value 3</li>
		/// </ul>
		/// </param>
		public virtual void Audit(System.Nullable<System.Int64> idSesion, System.String idUsuario, System.String entidad, System.String auditMethod, System.String entityTracking, System.String modifiedFields)
		{
			bool hasConnection;
			TransactionManager transactionManager = null;
			
			try
			{
				// Read before the transaction is validated or created, so it records whether a
				// caller already owns one; commit below then only ends a transaction opened here.
				hasConnection = ConnectionScope.Current.HasTransaction;
				// Reuses the ambient transaction when present, so the audit row commits or rolls
				// back with the caller's work.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				// The provider comes straight from the connection scope, bypassing the base setup
				// helper used by the other methods.
				SqlNetTiersProvider _provider = ConnectionScope.Current.DataProvider;
				
				// idSesion may be null; the value is handed to the provider unchanged.
				_provider.AuditTableProvider.Audit(transactionManager, idSesion, idUsuario, entidad, auditMethod, entityTracking, modifiedFields);
				HandleTransactionCommit(transactionManager , hasConnection);
			}
			catch (Exception ex)
			{
				// A failed audit rolls back the shared transaction, which also discards any caller
				// work done in it.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{ 
					throw;
				}
			}			
		}

		#endregion Custom Methods
		
		#region DeepLoad By Methods	
			
		
		///<summary>
		///	Gets a <see cref="TList&lt;AuditTable&gt;"/> class from a data source through
		///		IX_AuditTable with unique index concept.
		///</summary>
		///<param name="_entidad"></param>
		///<param name="_entityTracking"></param>
		/// <param name="deep">The deep load flag indicates whether we want to retrieve associated data from child types in our object model, always set to <c>true</c>.</param>
		/// <param name="deepLoadType">Type of the deep load (method used to retrieve association).</param>
		/// <param name="childTypes">If the deepload type is of <see cref="DeepLoadType.IncludeChildren"/> then init the list of child member types to further path into object model.</param>
		///<returns>A <see cref="TList&lt;AuditTable&gt;"/> instance, or <c>null</c> if the entity was not found.</returns>
		///<remarks>
		///	This method will read an entity from a data source specified by it's parameters.
		///</remarks>
		public virtual TList<AuditTable> DeepLoadByEntidadEntityTracking(System.String _entidad, System.String _entityTracking, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The flag is captured but not used afterwards in this method.
			var isTransactionalScope = ConnectionScope.Current.HasTransaction;  
			var tmp = this.GetByEntidadEntityTracking(_entidad, _entityTracking);
			// Deep load runs only when the read returned a list; a null from a swallowed error is
			// returned as null.
			if (tmp != null)
			{
				// The deep load is a second call on the connection scope, not part of the read
				// above.
				this.DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			return tmp;
		}
		
		///<summary>
		///	Gets a <see cref="TList&lt;AuditTable&gt;"/> class from a data source through
		///		IX_AuditTable with unique index concept.
		///</summary>
		///<param name="_fecha"></param>
		/// <param name="deep">The deep load flag indicates whether we want to retrieve associated data from child types in our object model, always set to <c>true</c>.</param>
		/// <param name="deepLoadType">Type of the deep load (method used to retrieve association).</param>
		/// <param name="childTypes">If the deepload type is of <see cref="DeepLoadType.IncludeChildren"/> then init the list of child member types to further path into object model.</param>
		///<returns>A <see cref="TList&lt;AuditTable&gt;"/> instance, or <c>null</c> if the entity was not found.</returns>
		///<remarks>
		///	This method will read an entity from a data source specified by it's parameters.
		///</remarks>
		public virtual TList<AuditTable> DeepLoadByFecha(System.DateTime _fecha, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			var isTransactionalScope = ConnectionScope.Current.HasTransaction;  
			var tmp = this.GetByFecha(_fecha);
			if (tmp != null)
			{
				this.DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			return tmp;
		}
		
		///<summary>
		///	Gets a <see cref="TList&lt;AuditTable&gt;"/> class from a data source through
		///		IX_AuditTable with unique index concept.
		///</summary>
		///<param name="_idUsuario"></param>
		/// <param name="deep">The deep load flag indicates whether we want to retrieve associated data from child types in our object model, always set to <c>true</c>.</param>
		/// <param name="deepLoadType">Type of the deep load (method used to retrieve association).</param>
		/// <param name="childTypes">If the deepload type is of <see cref="DeepLoadType.IncludeChildren"/> then init the list of child member types to further path into object model.</param>
		///<returns>A <see cref="TList&lt;AuditTable&gt;"/> instance, or <c>null</c> if the entity was not found.</returns>
		///<remarks>
		///	This method will read an entity from a data source specified by it's parameters.
		///</remarks>
		public virtual TList<AuditTable> DeepLoadByIdUsuario(System.String _idUsuario, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			var isTransactionalScope = ConnectionScope.Current.HasTransaction;  
			var tmp = this.GetByIdUsuario(_idUsuario);
			if (tmp != null)
			{
				this.DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			return tmp;
		}
		
		///<summary>
		///	Gets a <see cref="TList&lt;AuditTable&gt;"/> class from a data source through
		///		PK_AuditTable_1 with a primary key concept.
		///</summary>
		///<param name="_idAuditTable"></param>
		/// <param name="deep">The deep load flag indicates whether we want to retrieve associated data from child types in our object model, always set to <c>true</c>.</param>
		/// <param name="deepLoadType">Type of the deep load (method used to retrieve association).</param>
		/// <param name="childTypes">If the deepload type is of <see cref="DeepLoadType.IncludeChildren"/> then init the list of child member types to further path into object model.</param>
		///<returns>A <see cref="AuditTable"/> instance, or <c>null</c> if the entity was not found.</returns>
		///<remarks>
		///	This method will read an entity from a data source specified by it's parameters.
		///</remarks>
		public virtual AuditTable DeepLoadByIdAuditTable(System.Int64 _idAuditTable, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			var isTransactionalScope = ConnectionScope.Current.HasTransaction;  
			AuditTable tmp = this.GetByIdAuditTable(_idAuditTable);
			if (tmp != null)
			{
				// Skipped when no row matches, so a missing id returns null without touching child
				// data.
				this.DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			return tmp;
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="AuditTable"/> object.
		/// </summary>
		/// <param name="entity"><see cref="AuditTable"/> object to load.</param>
		public virtual void DeepLoad(AuditTable entity)
		{
			// Default overloads pass deep = false and no child types, so only the provider's
			// default associations are loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}  
		
		/// <summary>
		/// Deep Loads the <see cref="AuditTable"/> object.
		/// </summary>
		/// <param name="entity"><see cref="AuditTable"/> object to load.</param>
		/// <param name="deep">The deep load flag indicates whether we want to retrieve associated data from child types in our object model, always set to <c>true</c>.</param>
		public virtual void DeepLoad(AuditTable entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="AuditTable"/> object.
		/// </summary>
		/// <param name="entity"><see cref="AuditTable"/> object to load.</param>
		/// <param name="deep">The deep load flag indicates whether we want to retrieve associated data from child types in our object model, always set to <c>true</c>.</param>
		/// <param name="deepLoadType">The child objects type to be DeepLoaded.</param>
		/// <param name="childTypes">If the deepload type is of <see cref="DeepLoadType.IncludeChildren"/> then init the list of child member types to further path into object model.</param>
		public virtual void DeepLoad(AuditTable entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// No commit follows, so a deep load never ends an ambient transaction.
				_provider.AuditTableProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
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
		/// Deep Loads the <see cref="AuditTable"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="AuditTable"/> collection to load.</param>
		public virtual void DeepLoad(TList<AuditTable> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
		}  
		
		/// <summary>
		/// Deep Loads the <see cref="AuditTable"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="AuditTable"/> collection to load.</param>
		/// <param name="deep">The deep load flag indicates whether we want to retrieve associated data from child types in our object model, always set to <c>true</c>.</param>
		public virtual void DeepLoad(TList<AuditTable> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		/// <summary>
		/// Deep Loads the <see cref="AuditTable"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="AuditTable"/> object to load.</param>
		/// <param name="deep">The deep load flag indicates whether we want to retrieve associated data from child types in our object model, always set to <c>true</c>.</param>
		/// <param name="deepLoadType">The child objects type to be DeepLoaded.</param>
		/// <param name="childTypes">If the deepload type is of <see cref="DeepLoadType.IncludeChildren"/> then init the list of child member types to further path into object model.</param>
		public override void DeepLoad(TList<AuditTable> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;			
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_provider.AuditTableProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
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
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the <see cref="AuditTable"/> object.
		/// </summary>
		/// <param name="entity"><see cref="AuditTable"/> object to Save.</param>
		/// <returns>Returns true if operations succeeds.</returns>
		public override bool DeepSave(AuditTable entity)
		{
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[]{});
		}  
		
		/// <summary>
		/// Deep Save the <see cref="AuditTable"/> object.
		/// </summary>
		/// <param name="entity"><see cref="AuditTable"/> object to Save.</param>
		/// <param name="deepSaveType">The child objects type to be DeepSaved.</param>
		/// <param name="childTypes">If the deepSaveType value is <see cref="DeepSaveType.IncludeChildren"/> then a list of child member types should be set
		/// to further deep save into the object model.</param>
		/// <returns>Returns true if operations succeeds.</returns>
		public override bool DeepSave(AuditTable entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{   
			bool returnResult = false;
			bool hasConnection;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out _provider);
				// Deep save does not call the sync service, unlike Save; changes written this way
				// send no sync notice.
				returnResult = _provider.AuditTableProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commit happens only after the whole graph is written, so a failure on any child
				// rolls back the lot.
				HandleTransactionCommit(transactionManager , hasConnection);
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
		/// Deep Save the <see cref="AuditTable"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="AuditTable"/> collection to Save.</param>
		/// <returns>Returns true if operations succeeds.</returns>
		public virtual bool DeepSave(TList<AuditTable> entityCollection)
		{
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, new System.Type[]{});
		}  
		
		/// <summary>
		/// Deep Save the <see cref="AuditTable"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="AuditTable"/> collection to Save.</param>
		/// <param name="deepSaveType">The child objects type to be DeepSaved.</param>
		/// <param name="childTypes">If the deepSaveType value is <see cref="DeepSaveType.IncludeChildren"/> then a list of child member types should be set
		/// to further deep save into the object model.</param>
		/// <returns>Returns true if operations succeeds.</returns>
		public override bool DeepSave(TList<AuditTable> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{   
			bool returnResult = false;
			bool hasConnection;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out _provider);
				// The collection is saved in one transaction; the result is false if the policy
				// swallows an error.
				returnResult = _provider.AuditTableProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager , hasConnection);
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
	} // end class
	
} // end namespace
