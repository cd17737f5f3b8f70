using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base data service class for CategoriasAuditorias.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class CategoriasAuditoriasServiceBase : ServiceBase<CategoriasAuditorias, CategoriasAuditoriasKey>, IEntityServiceModel
	{
    #region Constructor
		/// <summary>
		/// The service has no state of its own. Each call sets up its own transaction and provider.
		/// </summary>
		public CategoriasAuditoriasServiceBase()
		{
		}
	#endregion Constructor
        
    #region CreateEntity
    
		/// <summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> instance.
		/// </summary>
        /// <param name="_idCategoriaAuditoria"></param>
        /// <param name="_descripcion"></param>
        /// <returns>Obvobex.Altrix.Model.CategoriasAuditorias</returns>
		public static CategoriasAuditorias CreateCategoriasAuditorias(System.Int32 _idCategoriaAuditoria, System.String _descripcion)
		{
			// Builds the object in memory only. Nothing is written to the database until Insert or
			// Save is called.
			CategoriasAuditorias newInstance = new CategoriasAuditorias();
			newInstance.IdCategoriaAuditoria = _idCategoriaAuditoria;
			newInstance.Descripcion = _descripcion;
			return newInstance;
		}
     #endregion CreateEntity
	
		#region GetByPrimaryKey

		/// <summary>
		/// 	<para>Gets an instance of type <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> from the DataSource by PK.
		///		If an instance is found in the database, it is returned; otherwise a null reference is returned.</para>
		/// </summary>
        /// <param name="key">The unique identifier of the record.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> if found; otherwise, <c>null</c>.</returns>
        public override CategoriasAuditorias Get(CategoriasAuditoriasKey key)
        {
			// Only the IdCategoriaAuditoria part of the key is used for the lookup.
			return GetByIdCategoriaAuditoria(key.IdCategoriaAuditoria);
        }

		/// <summary>
		/// 	<para>Gets an instance of type <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> from the DataSource by Category_CategoriasAuditorias_PK.
		///		If an instance is found in the database, it is returned; otherwise a null reference is returned.</para>
		/// </summary>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> if found; otherwise, <c>null</c>.</returns>
		public virtual CategoriasAuditorias GetByIdCategoriaAuditoria(System.Int32 _idCategoriaAuditoria)
		{
			CategoriasAuditorias entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Returns null both when no row matches and when the exception policy handles an
				// error.
				entity = _provider.CategoriasAuditoriasProvider.GetByIdCategoriaAuditoria(transactionManager, _idCategoriaAuditoria);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}


		#endregion
    
		#region Get methods

        ///<summary>
		///	Gets a list of <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> objects.
		///</summary>
        ///<returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> objects.</returns>
		public IList Get()
		{
			// Returns the same typed list as GetAll, exposed as a non-generic IList.
			return GetAll();            
		}		
		
    	#endregion


		#region IEntityServiceModel Implementation

		/// <summary>
		///   Creates a new <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> object.		
		/// </summary>		
		public virtual object Add()
		{
			// The new instance comes from AppService and is not saved until SaveEntity or Save is
			// called.
			return AppService.Create<CategoriasAuditorias>();
		}
	
		/// <summary>
		///    Saves an entity to data source. It also sets the modified flag to indicate how the entity was modified.
		/// </summary>
		/// <param name="entity">The entity object to save.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a
			// CategoriasAuditorias.
			Save((CategoriasAuditorias) entity);
		}

		/// <summary>
		///    Deletes the specified entity from data source.
		/// </summary>
		/// <param name="entity">The Entity object to delete.</param>
		public bool DeleteEntity(object entity)
		{
			// The cast throws for a wrong type. The bool result comes from the single-entity
			// Delete.
			return Delete((CategoriasAuditorias) entity);
		}
		
		/// <summary>
		///   Cancel all the pending changes if they are exist in DataSource.
		/// </summary>		
		/// <param name="entity">The entity object to cancel the changes.</param>
		public virtual void Cancel(object entity)
		{
			// Delegates to AppService. This method does not touch the database.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		///    Returns an Entity object for the specified primary key value(s) from DataSource
		/// </summary>
		/// <param name="key">PrimaryKey object containing primary key properties.</param>
		public object GetByPrimaryKey(object key)
		{
			// return nothing if key is null
            if (key == null)
			{
				// A null key gives null rather than an exception, matching the not-found result of
				// the getters.
				return null;
			}
	
			// try the the int32 key first
			if (key is int)
			{
				// A boxed int is used directly, with no string round trip.
				return GetByIdCategoriaAuditoria((int) key);
			}
	
			// next, try with the int32 key
			int _idCategoriaAuditoria;
			// Any other key type is converted through its string form. For example, a long 42 or
			// the string "42" both become 42. "abc", null text and 5000000000 fail to parse, and
			// those keys fall through to a null result.
			if ( int.TryParse(key.ToString(), out _idCategoriaAuditoria) )
			{
				return GetByIdCategoriaAuditoria(_idCategoriaAuditoria);
			}

			// unknown primary key type
			return null;
		}
		
		/// <summary>
		///   Finds all CategoriasAuditorias object that matches where criteria .
		/// </summary>
		/// <param name="whereClause">The WHERE criteria to act as a filter and get subset of data.</param>
		/// <param name="orderBy">The ORDER BY statement that applied to filter results.</param>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The caller's whereClause becomes the filter expression as given. A null orderBy
			// leaves the result order to the provider.
			parameters.FilterExpression = whereClause;
			// Find returns a TList, so the IList returned here can be cast back to TList by
			// Find(string).
			return Find(parameters, orderBy);
		}
		
		/// <summary>
		///    Gets the type of the entity.
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(CategoriasAuditorias);
		}

		#endregion

		#region List methods

		/// <summary>
		///   Gets <see cref="TList<CategoriasAuditorias>"/> All records as a collection.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CategoriasAuditorias objects.</returns>
		public override TList<CategoriasAuditorias> GetAll()
		{
			TList<CategoriasAuditorias> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// On a handled exception this returns null rather than an empty list, so callers
				// must check for null.
				list = _provider.CategoriasAuditoriasProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}

        /// <summary>
        /// 	<para>Gets records from the datasource based on the WHERE criteria and returns it as a collection.</para>
        /// </summary>
		/// <param name="whereClause">The WHERE criteria to act as a filter and get subset of data.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CategoriasAuditorias objects.</returns>
        public virtual TList<CategoriasAuditorias> Find(string whereClause)
        {
			// A null ORDER BY is passed, so result order is not defined by this method.
			return (TList<CategoriasAuditorias>)Search(whereClause, null);
        }
        
        /// <summary>
        /// 	<para>Gets records from the datasource based on the parameters and returns it as a collection.</para>
        /// </summary>
		/// <param name="parameters">The filtering parameters used to filter the data. If the parameter is null, then a where clause is not used.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CategoriasAuditorias objects.</returns>
        public virtual TList<CategoriasAuditorias> Find(IFilterParameterCollection parameters)
        {
			// The string cast chooses the (parameters, orderBy) overload and avoids an ambiguous
			// null argument.
			return Find(parameters, (string)null);
        }


        /// <summary>
        /// 	<para>Gets records from the datasource based on the WHERE criteria and returns it as a collection.</para>
        /// </summary>
		/// <param name="parameters">The filtering parameters used to filter the data. If the parameter is null, then a where clause is not used.</param>
		/// <param name="orderBy">The ORDER BY statement that applied to filter results.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CategoriasAuditorias objects.</returns>
        public virtual TList<CategoriasAuditorias> Find(IFilterParameterCollection parameters, string orderBy)
        {
			TransactionManager transactionManager = null;
			TList<CategoriasAuditorias> list = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Runs inside the read-only setup: there is no commit, and a rollback happens only
				// on error. On a handled error the result is null, not an empty list.
				list = _provider.CategoriasAuditoriasProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return list;
        }

		
		
		#endregion
		
		#region Insert methods
        /// <summary>
		///  	Inserts a Obvobex.Altrix.Model.CategoriasAuditorias object using a transaction.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.CategoriasAuditorias object.</param>
		/// <returns>Returns <c>true</c> on success; otherwise, <c>false</c>.</returns>
		public override bool Insert(CategoriasAuditorias entity)
		{
			bool result = false;
			bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
                // This overload also reports whether a connection scope was opened during setup.
                // That flag is handed to the commit step, which keeps the commit decision tied to
                // how setup went for this call.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out _provider);
                result = _provider.CategoriasAuditoriasProvider.Insert(transactionManager, entity);
                // The sync notice is sent after the provider insert and before the commit. If the
                // sync service throws, the catch block rolls back the insert, so the row and the
                // notice succeed or fail together. When no ISyncService is registered, the
                // null-conditional call skips the notice and the insert still commits.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
                HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// 	<para>Inserts multiple rows into the datasource with a transaction.</para>
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList"/>&lt;CategoriasAuditorias&gt; collection to insert.</param>
		public virtual TList<CategoriasAuditorias> Insert(TList<CategoriasAuditorias> entityCollection)
		{
			bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,  out isConnectionScopeCreated, out _provider);
                // The list is filled before the provider call, so the entities passed to Sync are
                // the ones that were in the collection when the call began. The list is typed as
                // EntityBase because that is the element type Sync takes.
                List<EntityBase> entities = new List<EntityBase>();
                foreach (var entity in entityCollection)
                    entities.Add(entity);

                _provider.CategoriasAuditoriasProvider.Insert(transactionManager, entityCollection);
                // The whole batch is reported with a single notice, and that happens inside the
                // transaction. A sync failure rolls back every row in the batch, not only the last
                // one.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Insert");
                
				HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The same collection instance is returned whether or not the insert succeeded. When
			// the exception policy handles an error instead of rethrowing, the caller gets its
			// input back with no failure signal.
			return entityCollection;
		}

		#endregion
		
		#region Update methods
		
        /// <summary>
		///  	Updates an existing Obvobex.Altrix.Model.CategoriasAuditorias object using a transaction.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.CategoriasAuditorias object.</param>
		/// <returns>Returns <c>true</c> on success; otherwise, <c>false</c>.</returns>
		public override bool Update(CategoriasAuditorias entity)
		{
            bool result = false;
			bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
                // The Update steps match Insert: provider update, sync notice, then commit, all in
                // one transaction. A failure in any step rolls back the whole update.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out _provider);
                result = _provider.CategoriasAuditoriasProvider.Update(transactionManager, entity);
                // The notice is sent before the commit, so a thrown sync error undoes the update.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// 	<para>Updates the specified collection in the database with a transaction.</para>
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList"/>&lt;CategoriasAuditorias&gt; collection to update.</param>
		public virtual TList<CategoriasAuditorias> Update(TList<CategoriasAuditorias> entityCollection)
		{
			bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out _provider);
                // As with the batch insert, membership is fixed before the provider call so that
                // Sync receives exactly the entities submitted.
                List<EntityBase> entities = new List<EntityBase>();
                foreach (var entity in entityCollection)
                    entities.Add(entity);
                
                _provider.CategoriasAuditoriasProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");
                
				HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returns the input collection even after a handled failure. Callers cannot tell from
			// this return value whether the update succeeded.
			return entityCollection;
		}

		#endregion
		
		#region Save methods
		
        /// <summary>
		///  	Method to wrap all the insert and update operations for Obvobex.Altrix.Model.CategoriasAuditorias object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.CategoriasAuditorias object.</param>
		/// <returns>Returns the saved Obvobex.Altrix.Model.CategoriasAuditorias object.</returns>
		public override CategoriasAuditorias Save(CategoriasAuditorias entity)
		{
			bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
                // Save hands the choice between insert and update to the provider. It runs inside
                // the same setup, notice and commit sequence as the other write methods.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out _provider);
                _provider.CategoriasAuditoriasProvider.Save(transactionManager, entity);
                // The sync notice is labelled "Update" for every Save, whether the provider
                // inserted or updated the row.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returns the same entity instance that was passed in. On a handled failure it is
			// returned unchanged and no error is surfaced.
			return entity;
		}
		
        /// <summary>
        /// 	<para>Saves multiple rows into the datasource with a transaction.</para>
		///     <para>
		///         This method tries to save the collection by first checking each items in the collection:
		///     </para>
		///     <list>
		///         <item>
		///             <term>If the object is not existing in database</term>
		///             <description>Inserts the new <see cref="TList"/>&lt;CategoriasAuditorias&gt; collection into the database.</description>
		///         </item>
		///         <item>
		///             <term>Otherwise</term>
		///             <description>Returns the updated <see cref="TList"/>&lt;CategoriasAuditorias&gt; list.</description>
		///        </item>
		///    </list>
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList"/>&lt;CategoriasAuditorias&gt; collection to save.</param>
		public virtual TList<CategoriasAuditorias> Save(TList<CategoriasAuditorias> entityCollection)
		{
			bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,  out isConnectionScopeCreated, out _provider);
                // The snapshot is taken before the provider call, so Sync sees every entity
                // submitted for saving.
                List<EntityBase> entities = new List<EntityBase>();
                foreach (var entity in entityCollection)
                    entities.Add(entity);
                
                _provider.CategoriasAuditoriasProvider.Save(transactionManager, entityCollection);
                // The notice for the whole batch carries the "Update" label.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");
                
				HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returns the input collection, including after a handled failure.
			return entityCollection;
		}
		
		#endregion
    
		#region Delete Methods
		
        /// <summary>
		///  	Deletes a Obvobex.Altrix.Model.CategoriasAuditorias object from the database using a transaction.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.CategoriasAuditorias object.</param>
		/// <returns>Returns <c>true</c> on success; otherwise, <c>false</c>.</returns>
		public override bool Delete(CategoriasAuditorias entity)
		{
            bool result = false;
			bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
                // Delete follows the same order: provider delete, sync notice, commit. A failing
                // notice restores the deleted row through rollback.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out _provider);
                result = _provider.CategoriasAuditoriasProvider.Delete(transactionManager, entity);
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// 	<para>Deletes multiple rows into the datasource with a transaction.</para>
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList"/>&lt;CategoriasAuditorias&gt; collection to delete.</param>
		public virtual TList<CategoriasAuditorias> Delete(TList<CategoriasAuditorias> entityCollection)
		{
			bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out _provider);
                // Membership is captured before the provider call, so the entities being deleted
                // are still available to report to Sync.
                List<EntityBase> entities = new List<EntityBase>();
                foreach (var entity in entityCollection)
                    entities.Add(entity);

                _provider.CategoriasAuditoriasProvider.Delete(transactionManager, entityCollection);
                // One "Delete" notice covers every entity in the batch.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Delete");
                
				HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returns the input collection. After a handled failure the caller has no sign that
			// nothing was deleted.
			return entityCollection;
		}
		
        /// <summary>
		/// 	Deletes a Obvobex.Altrix.Model.CategoriasAuditorias object from the database using a transaction.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns <c>true</c> on success; otherwise, <c>false</c>.</returns>
		public bool Delete(CategoriasAuditoriasKey key)
		{
			// Unwraps the composite key object into its single integer column and delegates to the
			// integer overload.
			return Delete(key.IdCategoriaAuditoria);
		}
		
        /// <summary>
		/// 	Deletes a Obvobex.Altrix.Model.CategoriasAuditorias object from the database using a transaction.
		/// </summary>
		/// <returns>Returns <c>true</c> on success; otherwise, <c>false</c>.</returns>
		public virtual bool Delete(System.Int32 _idCategoriaAuditoria)
		{
			bool result = false;
			bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out _provider);
                // This overload works from the key value alone, so no entity instance is available
                // here.
                result = _provider.CategoriasAuditoriasProvider.Delete(transactionManager, _idCategoriaAuditoria);
				HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// False means either that the provider reported no deletion or that the exception
			// policy handled an error.
			return result;
		}
		#endregion
		
		#region Custom methods

		#region DeepLoadByIdCategoriaAuditoria methods

		/// <summary>
		///		Deep Loads a <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> object that is related to the specified <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> object.
		/// </summary>
		/// <param name="_idCategoriaAuditoria"></param>
		/// <param name="deep"><c>True</c> to deep load; otherwise <c>false</c>.</param>
		/// <param name="deepLoadType">
		///		The type of deep load.
		///		<list type="table">
		///			<listheader>
		///				<term>DeepLoadType</term>
		///				<description>Description</description>
		///			</listheader>
		///			<item>
		///				<term>Excluded</term>
		///				<description>Exclude given type(s).</description>
		///			</item>
		///			<item>
		///				<term>Included</term>
		///				<description>Only included given type(s).</description>
		///			</item>
		///		</list>
		/// </param>
		/// <param name="childTypes">
		///		<para>
		///			Child <see cref="Type"/> objects.
		///		</para>
		///		<para>
		///			Notes:
		///		</para>
		///		<list type="table">
		///			<listheader>
		///				<term>Type</term>
		///				<description>Description</description>
		///			</listheader>
		///			<item>
		///				<term>Child type only</term>
		///				<description>Columns will only be loaded based on these types</description>
		///			</item>
		///			<item>
		///				<term>Bad specified child type(or typos)</term>
		///				<description>Columns will be given default values.</description>
		///			</item>
		///			<item>
		///				<term>No child type specified</term>
		///				<description>All columns will be loaded.</description>
		///			</item>
		///		</list>
		/// </param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> class.</returns>
		public virtual CategoriasAuditorias DeepLoadByIdCategoriaAuditoria(System.Int32 _idCategoriaAuditoria, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isConnectionScopeCreated = ConnectionScope.Current.HasTransaction;
			// The entity is read first through the public getter. When no row matches, null is
			// returned and no deep load is attempted.
			CategoriasAuditorias entity = GetByIdCategoriaAuditoria(_idCategoriaAuditoria);
			if (entity != null)
			{
	            // Fills related records into the entity already loaded above. Any exception from
	            // this call is handled by DeepLoad's own policy, not here.
	            DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		#endregion

		#region DeepLoad

		/// <summary>
		/// 	<para>Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collection only N-Level down.</para>
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> instance.</param>
		public virtual void DeepLoad(CategoriasAuditorias entity)
		{
			// These defaults apply: a shallow load (deep false), IncludeChildren, and an empty
			// type list.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	<para>Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collection only N-Level down.</para>
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> instance.</param>
		/// <param name="deep">
		/// Boolean. Default is false. Set to <see langword="true" /> to do a 
		/// deep recursive save of the entire object graph, involving this object, and all
		/// composites and children n-levels down.
		/// </param>
		public virtual void DeepLoad(CategoriasAuditorias entity, bool deep)
		{
			// Uses IncludeChildren with an empty type list and passes the caller's deep flag
			// through.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	<para>Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collection only N-Level down.</para>
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> instance.</param>
		/// <param name="deep">
		/// Boolean. Default is false. Set to <see langword="true" /> to do a 
		/// deep recursive save of the entire object graph, involving this object, and all
		/// composites and children n-levels down.
		/// </param>
		/// <param name="deepLoadType">
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType"/> Inluded or Excluded items
		/// </param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> Array of Types to include or exclude in load based on DeepLoadType
		/// </param>
		/// <remarks>
		///		<para>You can <see langword="Include" /> specific object graph types using the <see cref="DeepLoadType.IncludeChildren" /> flag 
		///		<code>
		///		this.DeepLoad(_myTypedDataObject, false, DeepLoadType.IncludeChildren, typeof(TList&lt;Order>), typeof(Customer));
		///		</code>
		///		</para>
		///		<para>OR</para>
		///		<para>You can <see langword="Exclude" /> specific object graph types using the <see cref="DeepLoadType.ExcludeChildren" /> flag
		///		<code>
		///		this.DeepLoad(_myTypedDataObject, false, DeepLoadType.ExcludeChildren, typeof(TList&lt;Order>), typeof(Customer));
		///		</code>
		///		</para>
		/// </remarks>
		public virtual void DeepLoad(CategoriasAuditorias entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				// Reads use the setup overload without the scope flag and never commit. The catch
				// still rolls back, so an error in the middle of a read leaves no open transaction
				// work.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
                // The entity passed in is populated in place. The method has no return value, so a
                // handled failure leaves the entity partly loaded or not loaded at all.
                _provider.CategoriasAuditoriasProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// 	<para>Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collection only N-Level down.</para>
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> instance.</param>
		public virtual void DeepLoad(TList<CategoriasAuditorias> entityCollection)
		{
			// Uses the same defaults as the single-entity overload: shallow, IncludeChildren, no
			// types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);		
		}

		/// <summary>
		/// 	<para>Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collection only N-Level down.</para>
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> instance.</param>
		/// <param name="deep">
		/// Boolean. Default is false. Set to <see langword="true" /> to do a 
		/// deep recursive save of the entire object graph, involving this object, and all
		/// composites and children n-levels down.
		/// </param>
		public virtual void DeepLoad(TList<CategoriasAuditorias> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);		
		}
		
		/// <summary>
		/// 	<para>Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collection only N-Level down.</para>
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> instance.</param>
		/// <param name="deep">
		/// Boolean. Default is false. Set to <see langword="true" /> to do a 
		/// deep recursive save of the entire object graph, involving this object, and all
		/// composites and children n-levels down.
		/// </param>
		/// <param name="deepLoadType">
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType"/> Inluded or Excluded items
		/// </param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> Array of Types to include or exclude in load based on DeepLoadType
		/// </param>
		/// <remarks>
		///		<para>You can <see langword="Include" /> specific object graph types using the <see cref="DeepLoadType.IncludeChildren" /> flag 
		///		<code>
		///		this.DeepLoad(_myTypedDataObject, false, DeepLoadType.IncludeChildren, typeof(TList&lt;Order>), typeof(Customer));
		///		</code>
		///		</para>
		///		<para>OR</para>
		///		<para>You can <see langword="Exclude" /> specific object graph types using the <see cref="DeepLoadType.ExcludeChildren" /> flag
		///		<code>
		///		this.DeepLoad(_myTypedDataObject, false, DeepLoadType.ExcludeChildren, typeof(TList&lt;Order>), typeof(Customer));
		///		</code>
		///		</para>
		/// </remarks>
		public override void DeepLoad(TList<CategoriasAuditorias> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				// Like the single-entity version, this is read-only: it does not commit, and it
				// rolls back only when an exception occurs.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
                // Related records are filled into each member of the collection in place.
                _provider.CategoriasAuditoriasProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
	
		#region DeepSave methods
		
        /// <summary>
		/// 	<para>
		/// 		Deep Save the entire object graph of the Obvobex.Altrix.Model.CategoriasAuditorias object with criteria based of a child 
		///		Property collection only N-Level down. It also saves the data into the
		///		database using a transaction.
		///	</para>
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.CategoriasAuditorias instance.</param>
		/// <returns>
		/// 	<para>
		/// 		Returns <c>true</c> if all changes are committed in the database successfully; 
		/// 		otherwise, <c>false</c>
		/// 	</para>
		/// </returns>
		public override bool DeepSave(CategoriasAuditorias entity)
		{
			// Uses IncludeChildren with an empty type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
        /// <summary>
		/// 	<para>
		/// 		Deep Saves the entire object graph of the Obvobex.Altrix.Model.CategoriasAuditorias object with criteria based of a child 
		///		Property collection only N-Level down. It also saves the data into the
		///		database using a transaction.
		///	</para>
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.CategoriasAuditorias object to save.</param>
		/// <param name="deepSaveType">
		///		<see cref="Obvobex.Altrix.Data.DeepSaveType"/> Inluded or Excluded items
		/// </param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> Array of Types to include or exclude in load based on DeepLoadType
		/// </param>
		/// <remarks>
		///		<para>You can include specific object graph types using the <see cref="DeepSaveType.IncludeChildren" /> flag 
		///		<code>
		///		this.DeepSave(_myTypedDataObject, DeepSaveType.IncludeChildren, typeof(TList&lt;Order>), typeof(Customer));
		///		</code>
		///		</para>
		///		<para>OR</para>
		///		<para>You can exclude specific object graph types using the <see cref="DeepSaveType.ExcludeChildren" /> flag
		///		<code>
		///		this.DeepSave(_myTypedDataObject, DeepSaveType.ExcludeChildren, typeof(TList&lt;Order>), typeof(Customer));
		///		</code>
		///		</para>
		/// </remarks>
		/// <returns>
		/// 	<para>
		/// 		Returns <c>true</c> if all changes are committed in the database successfully; 
		/// 		otherwise, <c>false</c>
		/// 	</para>
		/// </returns>
		public override bool DeepSave(CategoriasAuditorias entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
            bool result = false;
			bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider = null;
			try
			{
                // DeepSave wraps the whole graph save in one transaction and commits once, so a
                // failure anywhere in the graph rolls back all of it.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out _provider);
                // No sync notice is sent from this method. The result reflects only the provider's
                // outcome.
                result = _provider.CategoriasAuditoriasProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// False means either that the provider reported failure or that the exception policy
			// swallowed an error.
			return result;
		}

        /// <summary>
		/// 	<para>
		/// 		Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> object with criteria based of a child 
		///		Property collection only N-Level down. It also saves the data into the
		///		database using a transaction.
		///	</para>
		/// </summary>
		/// <param name="entityCollection">The collection of Obvobex.Altrix.Model.CategoriasAuditorias objects to save.</param>
		/// <returns>
		/// 	<para>
		/// 		Returns <c>true</c> if all changes are committed in the database successfully; 
		/// 		otherwise, <c>false</c>
		/// 	</para>
		/// </returns>
		public virtual bool DeepSave(TList<CategoriasAuditorias> entityCollection)
		{
			// Uses IncludeChildren with an empty type list for the whole collection.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
        /// <summary>
		/// 	<para>
		/// 		Deep Saves the entire object graph of the <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> object with criteria based of a child 
		///		Property collection only N-Level down. It also saves the data into the
		///		database using a transaction.
		///	</para>
		/// </summary>
		/// <param name="entityCollection">The collection of Obvobex.Altrix.Model.CategoriasAuditorias objects to save.</param>
		/// <param name="deepSaveType">
		///		<see cref="Obvobex.Altrix.Data.DeepSaveType"/> Inluded or Excluded items
		/// </param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> Array of Types to include or exclude in load based on DeepLoadType
		/// </param>
		/// <remarks>
		///		<para>You can include specific object graph types using the <see cref="DeepSaveType.IncludeChildren" /> flag 
		///		<code>
		///		this.DeepSave(_myTypedDataObject, DeepSaveType.IncludeChildren, typeof(TList&lt;Order>), typeof(Customer));
		///		</code>
		///		</para>
		///		<para>OR</para>
		///		<para>You can exclude specific object graph types using the <see cref="DeepSaveType.ExcludeChildren" /> flag
		///		<code>
		///		this.DeepSave(_myTypedDataObject, DeepSaveType.ExcludeChildren, typeof(TList&lt;Order>), typeof(Customer));
		///		</code>
		///		</para>
		/// </remarks>
		/// <returns>
		/// 	<para>
		/// 		Returns <c>true</c> if all changes are committed in the database successfully; 
		/// 		otherwise, <c>false</c>
		/// 	</para>
		/// </returns>
		public override bool DeepSave(TList<CategoriasAuditorias> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
            bool result = false;
			bool isConnectionScopeCreated = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider = null;
			try
			{
                // A single transaction covers every entity in the collection and every child
                // included by deepSaveType.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeCreated, out _provider);
                result = _provider.CategoriasAuditoriasProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, isConnectionScopeCreated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returns the provider's result, or false if an error was handled without being
			// rethrown.
			return result;
		}
		
		#endregion

		#endregion 
	}
}
