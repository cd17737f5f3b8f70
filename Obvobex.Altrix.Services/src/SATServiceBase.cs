using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This service object makes the underlying SAT  object work well with ObjectDataSource.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SATServiceBase : ServiceBase<SAT, SATKey>, IEntityServiceModel
	{	

	
				/// <summary>
		/// Creates a new <see cref="SAT"/> instance.
		/// </summary>
		public static SAT CreateSAT(Int32 _idSAT, System.Nullable<Int64> _idContacto, System.DateTime _fechaIncidencia, System.String _idEstadoSAT, System.String _idAreaSAT, System.String _recibidaPor, System.Decimal _tiempoTotal, System.String _tituloSAT, System.String _descripcionSAT, System.Nullable<System.DateTime> _fechaFinIncidencia, Int32 _estadoIncidencia, System.Nullable<Int64> _idSysEmpresa)
		{
			// Builds an in-memory entity only. Nothing is written to the data source and no sync
			// happens until it is inserted or saved.
			SAT entity = new SAT();
												
			// The key is assigned as given. Whether the provider keeps or replaces it on insert
			// depends on the provider's mapping.
			entity.IdSAT = _idSAT;
						
			entity.IdContacto = _idContacto;
						
			entity.FechaIncidencia = _fechaIncidencia;
						
			entity.IdEstadoSAT = _idEstadoSAT;
						
			entity.IdAreaSAT = _idAreaSAT;
						
			entity.RecibidaPor = _recibidaPor;
						
			entity.TiempoTotal = _tiempoTotal;
						
			entity.TituloSAT = _tituloSAT;
						
			entity.DescripcionSAT = _descripcionSAT;
						
			entity.FechaFinIncidencia = _fechaFinIncidencia;
						
			entity.EstadoIncidencia = _estadoIncidencia;
						
			entity.IdSysEmpresa = _idSysEmpresa;
									
			return entity;
		}
	
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		public virtual SAT GetByIdSAT(Int32 _idSAT)
		{
			SAT entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try {
				// Reads request a transaction and provider without a rollback scope and never
				// commit. They only roll back if the provider call throws.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = provider.SATProvider.GetByIdSAT(transactionManager, _idSAT);
			}
			catch(Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                // When the policy does not rethrow, the method returns null, just as when no row
                // matches, so callers cannot tell a failure from a missing row.
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
	                throw;
            }

			return entity;		
		}
		
		/// <summary>
		/// Gets records from the datasource by IdAreaSAT.
		/// </summary>
		public virtual TList<SAT> GetByIdAreaSAT(System.String _idAreaSAT)
		{
			TList<SAT> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The provider result is wrapped in a new TList. The list handed back is therefore
				// a fresh collection, not the provider's own instance.
				list = new TList<SAT>(provider.SATProvider.GetByIdAreaSAT(transactionManager, _idAreaSAT));
			}
			catch(Exception ex) 
			{
                HandleTransactionRollback(transactionManager);
                // A swallowed exception leaves the list null, not empty, so callers must check for
                // null before iterating.
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}

			return list;
		}
		
		/// <summary>
		/// Gets records from the datasource by IdContacto.
		/// </summary>
		public virtual TList<SAT> GetByIdContacto(System.Nullable<Int64> _idContacto)
		{
			TList<SAT> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				list = new TList<SAT>(provider.SATProvider.GetByIdContacto(transactionManager, _idContacto));
			}
			catch(Exception ex) 
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}

			return list;
		}
		
		/// <summary>
		/// Gets records from the datasource by IdSysEmpresa.
		/// </summary>
		public virtual TList<SAT> GetByIdSysEmpresa(System.Nullable<Int64> _idSysEmpresa)
		{
			TList<SAT> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				list = new TList<SAT>(provider.SATProvider.GetByIdSysEmpresa(transactionManager, _idSysEmpresa));
			}
			catch(Exception ex) 
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}

			return list;
		}
		
		/// <summary>
		/// Gets records from the datasource by IdEstadoSAT.
		/// </summary>
		public virtual TList<SAT> GetByIdEstadoSAT(System.String _idEstadoSAT)
		{
			TList<SAT> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				list = new TList<SAT>(provider.SATProvider.GetByIdEstadoSAT(transactionManager, _idEstadoSAT));
			}
			catch(Exception ex) 
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}

			return list;
		}
		
		/// <summary>
		/// Gets records from the datasource by RecibidaPor.
		/// </summary>
		public virtual TList<SAT> GetByRecibidaPor(System.String _recibidaPor)
		{
			TList<SAT> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				list = new TList<SAT>(provider.SATProvider.GetByRecibidaPor(transactionManager, _recibidaPor));
			}
			catch(Exception ex) 
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}

			return list;
		}
		
		#region Custom Methods
		
		///<summary>
		/// Gets a SAT by its key.
		///</summary>
		///<returns>A <see cref="SAT"/> object.</returns>
		public override SAT Get(SATKey key)
		{
			// Delegates straight to GetByIdSAT, so lookups by key follow the same null-on-miss and
			// exception-policy rules.
			return GetByIdSAT(key.IdSAT);
		}
		
		/// <summary>
		/// Gets all SATProvider records
		/// </summary>		
		public System.Collections.IList Get()
		{
			// Returns the typed TList as a plain IList for callers that bind without generics.
			return GetAll();
		}
		
		/// <summary>
		/// Add new SAT
		/// </summary>
		public virtual object Add()
		{
			// Only creates an instance through AppService. Nothing is persisted until Save or
			// Insert is called.
			return AppService.Create<SAT>();
		}
		
		/// <summary>
		/// Called by the dynamic data framework when the entity is saved.
		/// </summary>
		///<param name="entity"><see cref="SAT"/>Entity</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a SAT. That exception
			// happens before Save, so the exception policy never sees it.
			Save((SAT)entity);
		}
		
		/// <summary>
		/// Called by the dynamic data framework when the entity is deleted.
		/// </summary>
		///<param name="entity"><see cref="SAT"/>Entity</param>
		public bool DeleteEntity(object entity)
		{
			// The cast to SAT goes through the entity overload, which syncs the delete, unlike
			// deleting by key.
			return Delete((SAT)entity);
		}
		
		/// <summary>
		/// Called by the dynamic data framework when the entity is canceled.
		/// </summary>
		///<param name="entity"><see cref="SAT"/>Entity</param>
		public virtual void Cancel(object entity)
		{
			// Cancelling only hands the instance back to AppService. It does not touch the data
			// source.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Retrieves an entity by its primary key.
		/// </summary>
		/// <param name="key">The primary key, as an integer or string.</param>
		/// <returns>
		/// A SAT object, or null if the key is null or not an integer.
		/// </returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null without touching the data source.
			if (key == null) return null;
			// A boxed Int32 is used directly. Any other type falls back to parsing its string
			// form.
			if(key is Int32)
			{
				return GetByIdSAT((Int32)key);			
			}
			
			int ikey;
			// The string fallback accepts, for example, the string "42" or a boxed Int64 of 42,
			// both of which give 42. "42.0" or an Int64 above Int32.MaxValue fails to parse and
			// returns null rather than throwing.
			if (System.Int32.TryParse(key.ToString(), out ikey))
			{
				return GetByIdSAT(ikey);
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Executes a search query using where clause and order by clauses.
		/// </summary>
		/// <param name="whereClause">The where clause</param>
		/// <param name="orderBy">The order by clause</param>
		/// <returns>A <see cref="System.Collections.IList"/> instance.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as the raw filter expression with no parameters,
			// so the caller supplies the finished SQL condition text.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// orderBy is passed as given. A null value leaves the provider's default ordering in
			// place.
			return Find(parameters, orderBy);
		}

		/// <summary>
		///		Returns the type of the entity.
		/// </summary>
		/// <returns>The <see cref="SAT"/> type.</returns>
		public System.Type GetEntityType()
		{
			return typeof(SAT);
		}
		
		#endregion Custom Methods

		#region GetAll

		/// <summary>
		/// Gets All rows from the DataSource.
		/// </summary>
		/// <returns>Returns a typed collection of SAT objects.</returns>
		public override TList<SAT> GetAll()
		{
			TList<SAT> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// GetAll returns the provider's list directly, without wrapping it in a new TList.
				list = provider.SATProvider.GetAll(transactionManager);
			}
			catch(Exception ex) 
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}

			return list;			
		}
		
		#endregion 
		
		#region Find
		/// <summary>
		/// Returns all rows from the datasource that match the criteria in the 'Where' clause.
		///		Use the 'WHERE' parameter to filter rows. If you REALLY do not want to use a WHERE clause,
		///		pass in null or String.Empty to this method.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <returns>Returns a typed collection of SAT objects.</returns>
		public virtual TList<SAT> Find(string whereClause)
		{
			// The cast is valid because Search returns the TList produced by Find. It also carries
			// through a null result from a swallowed exception.
			return (TList<SAT>)Search(whereClause, null);
		}
		
		#endregion
		
		#region Find With IFilterParameterCollection Params
		/// <summary>
		/// Gets rows from the datasource based on the SqlFilterParameterCollection.
		///		Use the 'WHERE' parameter to filter rows on any properties of the entity.
		/// </summary>
		/// <param name="parameters">The filter parameters</param>
		/// <returns>Returns a typed collection of SAT objects.</returns>
		public virtual TList<SAT> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy is passed, which leaves ordering to the provider.
			return Find(parameters, null);
		}

		/// <summary>
		/// Gets rows from the datasource based on the SqlFilterParameterCollection or return All records if sqlFilterParameterCollection is null,
		///		in that case the ORDER BY clause is applied on the select statement.
		///		Use the 'WHERE' parameter to filter rows on any properties of the entity.
		/// </summary>
		/// <param name="parameters">The filter parameters</param>
		/// <param name="orderBy">The order by clause.</param>
		/// <returns>Returns a typed collection of SAT objects.</returns>
		public virtual TList<SAT> Find(IFilterParameterCollection parameters, string orderBy)
		{	
			TransactionManager transactionManager = null;
			TList<SAT> list = null;
			SqlNetTiersProvider provider = null;

			try {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A null parameters collection returns all records, per the contract above. The
				// orderBy clause still applies.
				list = provider.SATProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}

			return list;		
		}
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Inserts a SAT record.
		/// </summary>
		///<param name="entity"><see cref="SAT"/>Entity</param>
		/// <returns>True if operation is successful else False.</returns>
		public override bool Insert(SAT entity)
		{
			bool result = false;
			bool _rollbackScope = false;
			TransactionManager transactionManager = null;

			try {
				SqlNetTiersProvider provider;
				// Write methods ask for a rollback scope, which read methods never do.
				// HandleTransactionCommit receives that flag, so it can tell a transaction opened
				// here from one the caller already holds.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _rollbackScope, out provider);

				result = provider.SATProvider.Insert(transactionManager, entity);	
				// Sync runs inside the try and before the commit, so a sync failure rolls back the
				// insert. When no ISyncService is registered, the null-conditional call skips
				// syncing and the insert still commits.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");	
				
					// The commit happens only after both the provider call and the sync call have
					// returned without throwing.
					HandleTransactionCommit(transactionManager, _rollbackScope);
					
			}
			catch(Exception ex)
			{
                // Rollback runs before the exception policy is consulted. When HandleException
                // returns false, the exception is swallowed and the method returns false as if
                // nothing had been inserted.
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Inserts a list of SAT objects.
		/// </summary>
		///<param name="entityCollection"><see cref="SAT"/>List</param>
		/// <returns>TList of SAT.</returns>
		public virtual TList<SAT> Insert(TList<SAT> entityCollection)
		{
			TransactionManager transactionManager = null;
			bool _rollbackScope = false;
			
			try {
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _rollbackScope, out provider);
				// The sync call takes a list of the base EntityBase type, so the entities are
				// copied into one before syncing. The same instances are passed, not copies.
				List<Obvobex.Altrix.Model.EntityBase> list = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach (SAT entity in entityCollection) list.Add(entity);

				// The whole collection goes to the provider in one call under the same transaction
				// manager, so every row shares one commit or one rollback.
				provider.SATProvider.Insert(transactionManager, entityCollection);

				// A single sync call covers the whole collection, tagged "Insert". An empty
				// collection still reaches Sync, with an empty list.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(list, "Insert");	
				HandleTransactionCommit(transactionManager, _rollbackScope);

			}
			catch(Exception ex)
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}

			// The input collection is returned even when an exception was swallowed, so a returned
			// list does not prove that the insert succeeded.
			return entityCollection;
		}
		
		#endregion

		#region Update Methods

		/// <summary>
		/// Updates a record.
		/// </summary>
		///<param name="entity"><see cref="SAT"/>Entity</param>
		/// <returns>True if operation is successful else false.</returns>
		public override bool Update(SAT entity)
		{
			bool result = false;
			bool _rollbackScope = false;
			TransactionManager transactionManager = null;

			try {
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _rollbackScope, out provider);
				
				// The update is synced before the commit, so a sync failure also undoes the
				// update.
				result = provider.SATProvider.Update(transactionManager, entity);	
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");	
				
					HandleTransactionCommit(transactionManager, _rollbackScope);
					
			}
			catch(Exception ex)
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Updates a list of SAT objects.
		/// </summary>
		///<param name="entityCollection"><see cref="SAT"/>List</param>
		/// <returns>TList of SAT.</returns>
		public virtual TList<SAT> Update(TList<SAT> entityCollection)
		{
			TransactionManager transactionManager = null;
			bool _rollbackScope = false;
						
			try {
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _rollbackScope, out provider);
				List<Obvobex.Altrix.Model.EntityBase> list = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach (SAT entity in entityCollection) list.Add(entity);

				// The collection update shares one transaction, and a single sync call covers
				// every entity, tagged "Update".
				provider.SATProvider.Update(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(list, "Update");	
				HandleTransactionCommit(transactionManager, _rollbackScope);
			}
			catch(Exception ex) 
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}
				
			// Returns the caller's collection even when an exception was swallowed.
			return entityCollection;
		}
		
		#endregion

		#region Save Methods

		/// <summary>
		/// Saves a SAT record.
		/// </summary>
		///<param name="entity"><see cref="SAT"/>Entity</param>
		/// <returns>A <see cref="SAT"/> instance.</returns>
		public override SAT Save(SAT entity)
		{
			bool _rollbackScope = false;
			TransactionManager transactionManager = null;
			
			try {
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _rollbackScope, out provider);
			
				// The provider decides per entity whether this becomes an insert or an update.
				provider.SATProvider.Save(transactionManager, entity);	
				// Save is synced with the tag "Update" whether the provider inserted or updated
				// the row. Anything reading the tag cannot tell a new row from a changed one here.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");				
				HandleTransactionCommit(transactionManager, _rollbackScope);
					
			}
			catch(Exception ex)
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}
			
			return entity;		
		}
		
		/// <summary>
		/// Saves a list of SAT records.
		/// </summary>
		///<param name="entityCollection"><see cref="SAT"/>List</param>
		/// <returns>A SAT List.</returns>
		public virtual TList<SAT> Save(TList<SAT> entityCollection)
		{
			TransactionManager transactionManager = null;
			bool _rollbackScope = false;
	
			try {
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _rollbackScope, out provider);
				List<Obvobex.Altrix.Model.EntityBase> list = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach (SAT entity in entityCollection) list.Add(entity);

				provider.SATProvider.Save(transactionManager, entityCollection);	
				// The collection save is also tagged "Update" for every entity, whatever the
				// provider did with each one.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(list, "Update");				
				HandleTransactionCommit(transactionManager, _rollbackScope);
			}
			catch(Exception ex)
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}
	
			return entityCollection;		
		}
		
		#endregion


		#region  Delete Methods
 		
		/// <summary>
		/// Deletes a SAT record.
		/// </summary>
		///<param name="entity"><see cref="SAT"/>Entity</param>
		/// <returns>True if operation is successful else False.</returns>
		public override bool Delete(SAT entity)
		{
			bool result = false;
			bool _rollbackScope = false;
			TransactionManager transactionManager = null;
			
			try {
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _rollbackScope, out provider);
				// The result reports whether the provider deleted a row. It is not a check of
				// whether the sync succeeded.
				result = provider.SATProvider.Delete(transactionManager, entity);
				// The sync receives the entity object after the provider delete has returned, and
				// the delete commits only once the sync has returned without throwing.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");

					HandleTransactionCommit(transactionManager, _rollbackScope);
					
			}
			catch(Exception ex)
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}

			return result;
		}
		
		/// <summary>
		/// Deletes a SAT list.
		/// </summary>
		///<param name="entityCollection"><see cref="SAT"/>List</param>
		/// <returns>A SAT List.</returns>
		public virtual TList<SAT> Delete(TList<SAT> entityCollection)
		{
			TransactionManager transactionManager = null;
			bool _rollbackScope = false;
			
			try {
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _rollbackScope, out provider);
				List<Obvobex.Altrix.Model.EntityBase> list = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach (SAT entity in entityCollection) list.Add(entity);

				// The collection delete and its single "Delete" sync share one transaction.
				provider.SATProvider.Delete(transactionManager, entityCollection);

				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(list,"Delete");
				HandleTransactionCommit(transactionManager, _rollbackScope);
			}
			catch(Exception ex) 
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}

			return entityCollection;
		}
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public bool Delete(SATKey key)
		{
			// Deleting by SATKey uses only IdSAT and goes through the Int32 overload, so it
			// inherits that overload's behaviour of not syncing.
			return Delete(key.IdSAT);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSAT">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(Int32 _idSAT)
		{
			bool result = false;
			bool _rollbackScope = false;
			TransactionManager transactionManager = null;
			
			try {
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _rollbackScope, out provider);
				// This overload deletes by key alone. It has no entity to pass along, so no sync
				// call is made here.
				result = provider.SATProvider.Delete(transactionManager, _idSAT);
					HandleTransactionCommit(transactionManager, _rollbackScope);
					
			}
			catch(Exception ex)
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}

			return result;	
		}
		
		#endregion Delete Methods
		
		#region DeepLoad

		/// <summary>
		/// Loads the entity along with it's related entities.
		/// </summary>
		/// <param name="_idSAT">. Primary Key.</param>
		/// <param name="deep">a flag indicating whether deep loading is required.</param>
		/// <param name="deepLoadType">
		/// Type of deep load method (DeepLoadType.IncludeChildren, DeepLoadType.ExcludeChildren).
		/// When passing DeepLoadType.IncludeChildren the 2nd parameter to the method should be a 
		/// Type array which shows the linked (related) child properties that should be included for deep loading.
		/// To get in available linked child properties for a type call Shared property PropertyNames in 
		/// generated TypedPropertyNames nested class.
		/// When passing DeepLoadType.ExcludeChildren the 2nd parameter to the method should be a 
		/// Type array which shows the linked (related) child properties that should be excluded from deep loading.
		/// If 2nd parameter is a null reference (Nothing in VB.NET) then default deep loading is achived.
		///  By default deep loading with load all first level child types but not second level i.e. deep loading of employee will deep load
		///  address (one to many) but will not load all orders for customers (second level skipped since it would have to load all 
		///  oreder details for each order also).
		/// </param>
		/// <param name="childTypes">
		///		An array of Type objects that specify the direct child types (one level down) that should be loaded
		///		When deepLoadType = DeepLoadType.IncludeChildren, the types in the array are the only ones that get loaded.
		///		When deepLoadType = DeepLoadType.ExcludeChildren, all but the types specified in the array get loaded.
		///		When childTypes is null, all child types get loaded.
		/// </param>	
		/// <returns>SAT instance,. If no record is found in the database null is returned.</returns>
		public virtual SAT DeepLoadByIdSAT(Int32 _idSAT, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This flag is read before the lookup, and the lookup and the deep load below each set
			// up their own transaction handling.
			bool HasTransaction = ConnectionScope.Current.HasTransaction;
			 // The shallow read comes first. When no row exists, null is returned and no deep load
			 // is attempted.
			 SAT entity = GetByIdSAT(_idSAT);
			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SAT"/> object and child collections based on 
		///		a shallow loaded SAT object.
		/// This method will make another trip to the datasource to load the child collections
		///		according the DeepLoadType and the List of Types.
		/// </summary>
		/// <param name="entity"><see cref="SAT"/> instance.</param>
		public virtual void DeepLoad(SAT entity)
		{
			// Type.EmptyTypes is passed, not null. Per the contract above, an empty include list
			// and a null list are not the same request.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load with a flag indicating if deep loading should occur.
		/// </summary>
		/// <param name="entity"><see cref="SAT"/> instance</param>
		/// <param name="deep">A flag indicating whether deep loading is required.</param>
		public virtual void DeepLoad(SAT entity, bool deep)
		{
			// The deep flag is forwarded, but the include list is still empty rather than null.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load with a flag indicating if deep loading should occur.
		/// </summary>
		/// <param name="entity"><see cref="SAT"/> instance</param>
		/// <param name="deep">A flag indicating whether deep loading is required.</param>
		/// <param name="deepLoadType">Type of deep load method (DeepLoadType.IncludeChildren, DeepLoadType.ExcludeChildren).
		/// When passing DeepLoadType.IncludeChildren the 2nd parameter to the method should be a 
		/// Type array which shows the linked (related) child properties that should be included for deep loading.
		/// To get in available linked child properties for a type call Shared property PropertyNames in 
		/// generated TypedPropertyNames nested class.
		/// When passing DeepLoadType.ExcludeChildren the 2nd parameter to the method should be a 
		/// Type array which shows the linked (related) child properties that should be excluded from deep loading.
		/// If 2nd parameter is a null reference (Nothing in VB.NET) then default deep loading is achived.
		///  By default deep loading with load all first level child types but not second level i.e. deep loading of employee will deep load
		///  address (one to many) but will not load all orders for customers (second level skipped since it would have to load all 
		///  oreder details for each order also).</param>
		/// <param name="childTypes">An array of Type objects that specify the direct child types (one level down) that should be loaded
		///		When deepLoadType = DeepLoadType.IncludeChildren, the types in the array are the only ones that get loaded.
		///		When deepLoadType = DeepLoadType.ExcludeChildren, all but the types specified in the array get loaded.
		///		When childTypes is null, all child types get loaded.
		/// </param>
		public virtual void DeepLoad(SAT entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The entity is filled in place. When the policy swallows an exception, the entity
				// may be left partly loaded with no signal to the caller.
				provider.SATProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="SAT"/> collection along with it's related entities.
		///		based on a shallow loaded SAT List.
		/// This method will make another trip to the datasource to load the child collections
		///		according the DeepLoadType and the List of Types.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="SAT"/> instance.</param>
		public virtual void DeepLoad(TList<SAT> entityCollection)
		{
			// The collection form has the same defaults as the single-entity overload: no
			// recursion and an empty include list.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SAT"/> collection along with it's related entities.
		/// Based on a shallow loaded SAT collection.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="SAT"/> instance.</param>
		/// <param name="deep">A flag indicating whether deep loading is required.</param>
		public virtual void DeepLoad(TList<SAT> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SAT"/> collection along with it's related entities.
		/// Based on a shallow loaded SAT collection.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="SAT"/> instance.</param>
		/// <param name="deep">A flag indicating whether deep loading is required.</param>
		/// <param name="deepLoadType">Type of deep load method (DeepLoadType.IncludeChildren, DeepLoadType.ExcludeChildren).
		/// When passing DeepLoadType.IncludeChildren the 2nd parameter to the method should be a 
		/// Type array which shows the linked (related) child properties that should be included for deep loading.
		/// To get in available linked child properties for a type call Shared property PropertyNames in 
		/// generated TypedPropertyNames nested class.
		/// When passing DeepLoadType.ExcludeChildren the 2nd parameter to the method should be a 
		/// Type array which shows the linked (related) child properties that should be excluded from deep loading.
		/// If 2nd parameter is a null reference (Nothing in VB.NET) then default deep loading is achived.
		///  By default deep loading with load all first level child types but not second level i.e. deep loading of employee will deep load
		///  address (one to many) but will not load all orders for customers (second level skipped since it would have to load all 
		///  oreder details for each order also).</param>
		/// <param name="childTypes">An array of Type objects that specify the direct child types (one level down) that should be loaded
		///		When deepLoadType = DeepLoadType.IncludeChildren, the types in the array are the only ones that get loaded.
		///		When deepLoadType = DeepLoadType.ExcludeChildren, all but the types specified in the array get loaded.
		///		When childTypes is null, all child types get loaded.
		/// </param>
		public override void DeepLoad(TList<SAT> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// All entities in the collection are loaded under one transaction manager in a
				// single provider call.
				provider.SATProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}
		}
		
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Saves the <see cref="SAT"/> object along with it's related entities.
		///		based on a fully loaded SAT object.
		/// This method will make another trip to the datasource to save child collections
		///		according the DeepSaveType and the List of Types.
		/// </summary>
		/// <param name="entity"><see cref="SAT"/> instance</param>
		public override bool DeepSave(SAT entity)
		{
			// This overload also passes an empty include list rather than null.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the SAT object and child collections based on DeepSaveType 
		///  (i.e. DeepSaveType.IncludeChildren or DeepSaveType::ExcludeChildren).
		/// </summary>
		/// <param name="entity"><see cref="SAT"/> instance</param>
		/// <param name="deepSaveType">Type of deep Save method (DeepSaveType.IncludeChildren, DeepSaveType.ExcludeChildren).
		/// When passing DeepSaveType.IncludeChildren the 2nd parameter to the method should be a 
		/// Type array which shows the linked (related) child properties that should be included for deep saving.
		/// To get in available linked child properties for a type call Shared property PropertyNames in 
		/// generated TypedPropertyNames nested class.
		/// When passing DeepSaveType.ExcludeChildren the 2nd parameter to the method should be a 
		/// Type array which shows the linked (related) child properties that should be excluded from deep saving.
		/// If 2nd parameter is a null reference (Nothing in VB.NET) then default deep saving is achived.
		///  By default deep saving will save all first level child types but not second level i.e. deep saveing of employee will deep save
		///  address (one to many) but will not save all orders for customers (second level skipped since it would have to load all 
		///  oreder details for each order also).</param>
		/// <param name="childTypes">An array of Type objects that specify the direct child types (one level down) that should be saved
		///		When deepSaveType = DeepSaveType.IncludeChildren, the types in the array are the only ones that get saved.
		///		When deepSaveType = DeepSaveType.ExcludeChildren, all but the types specified in the array get saved.
		///		When childTypes is null, all child types get saved
		/// </param>
		public override bool DeepSave(SAT entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool _rollbackScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _rollbackScope, out provider);
				// The deep save goes through the same transaction as any child rows the provider
				// writes, so parent and children commit or roll back together. No sync call is
				// made for a deep save.
				result = provider.SATProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
					HandleTransactionCommit(transactionManager, _rollbackScope);
					
			}
			catch(Exception ex)
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}
			
			return result;						
		}		
		
 
		/// <summary>
		/// Deep Save's the <see cref="SAT"/> collection along with it's related entities
		///		based on a fully loaded SAT object.
		/// This method will make another trip to the datasource to Save the child collections
		///		according the DeepSaveType and the List of Types.
		/// </summary>
		/// <param name="entityCollection">A <see cref="SAT"/> collection</param>
		public virtual bool DeepSave(TList<SAT> entityCollection)
		{
			// Same defaults as the single-entity DeepSave: IncludeChildren with an empty type
			// list.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the List of <c>SAT</c> objects and child collections based on DeepSaveType 
		///  (i.e. DeepSaveType.IncludeChildren, DeepSaveType.ExcludeChildren).
		///	This method will make another trip to the datasource to Save the child collections
		///		according the DeepSaveType and the List of Types.
		/// </summary>
		/// <param name="entityCollection"><c>SAT</c> instance</param>
		/// <param name="deepSaveType">Type of deep Save method (DeepSaveType.IncludeChildren, DeepSaveType.ExcludeChildren).
		/// When passing DeepSaveType.IncludeChildren the 2nd parameter to the method should be a 
		/// Type array which shows the linked (related) child properties that should be included for deep saving.
		/// To get in available linked child properties for a type call Shared property PropertyNames in 
		/// generated TypedPropertyNames nested class.
		/// When passing DeepSaveType.ExcludeChildren the 2nd parameter to the method should be a 
		/// Type array which shows the linked (related) child properties that should be excluded from deep saving.
		/// If 2nd parameter is a null reference (Nothing in VB.NET) then default deep saving is achived.
		///  By default deep saving will save all first level child types but not second level i.e. deep saveing of employee will deep save
		///  address (one to many) but will not save all orders for customers (second level skipped since it would have to load all 
		///  oreder details for each order also).</param>
		/// <param name="childTypes">An array of Type objects that specify the direct child types (one level down) that should be saved
		///		When deepSaveType = DeepSaveType.IncludeChildren, the types in the array are the only ones that get saved.
		///		When deepSaveType = DeepSaveType.ExcludeChildren, all but the types specified in the array get saved.
		///		When childTypes is null, all child types get saved
		/// </param>
		public override bool DeepSave(TList<SAT> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool _rollbackScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _rollbackScope, out provider);
				// The collection deep save shares one transaction across every entity and its
				// children.
				result = provider.SATProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
					HandleTransactionCommit(transactionManager, _rollbackScope);
					
			}
			catch(Exception ex)
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBaseCore<SAT, SATKey>.layerExceptionPolicy))
		            throw;
			}
			
			return result;					
		}		
	
		#endregion
	} // end class
} // end namespace
