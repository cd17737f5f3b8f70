#region Using Directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

using Obvobex.Altrix.Core;
#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An instance of this class exposes service methods for <c>GPConfiguracion</c> objects.
	///</summary>
	///<remarks>
	///<para>The methods of this class may have transactional behaviors.</para>
	///</remarks>
	///<seealso cref="Obvobex.Altrix.Model.GPConfiguracion"/>
	[DataObjectAttribute()]
	[CLSCompliant(true)]
	public class GPConfiguracionServiceBase : ServiceBase<GPConfiguracion, Obvobex.Altrix.Model.GPConfiguracionKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
	
	#region Convenience Methods
	
#region CreateGPConfiguracion

		///<summary>
		///  A rich convience creator method that avoids knowledge of Casing, Sorting, and paging
		/// </summary>
		public static GPConfiguracion CreateGPConfiguracion(int _idGPConfiguracion, bool _imprimeEtiquetaSaco, bool _imprimeEtiquetaRecepcion, bool _esSiloUnico, bool _integracionERP, string _versionERPJSON, string _tipoRepositorioERP, bool _usaMPV, bool _servirPedidoExpedido, Nullable<bool> _muestraFabricacion, Nullable<bool> _muestraExpedicion, Nullable<bool> _muestraRecepcion, bool _integracionERPConsumos, Nullable<int> _integracionERPProduccion, Nullable<int> _expedicionesStock, string _loteGenerado, int _generado, Nullable<bool> _usaHistoricoFormula)
		{

			// This factory only fills an in-memory entity. The caller must still Insert or Save
			// it.
			var entity = new GPConfiguracion();

			entity.IdGPConfiguracion = _idGPConfiguracion;

			entity.ImprimeEtiquetaSaco = _imprimeEtiquetaSaco;

			entity.ImprimeEtiquetaRecepcion = _imprimeEtiquetaRecepcion;

			entity.EsSiloUnico = _esSiloUnico;

			entity.IntegracionERP = _integracionERP;

			entity.VersionERPJSON = _versionERPJSON;

			entity.TipoRepositorioERP = _tipoRepositorioERP;

			entity.UsaMPV = _usaMPV;

			entity.ServirPedidoExpedido = _servirPedidoExpedido;

			entity.MuestraFabricacion = _muestraFabricacion;

			entity.MuestraExpedicion = _muestraExpedicion;

			entity.MuestraRecepcion = _muestraRecepcion;

			entity.IntegracionERPConsumos = _integracionERPConsumos;

			entity.IntegracionERPProduccion = _integracionERPProduccion;

			entity.ExpedicionesStock = _expedicionesStock;

			entity.LoteGenerado = _loteGenerado;

			entity.Generado = _generado;

			entity.UsaHistoricoFormula = _usaHistoricoFormula;

			return entity;

		}
#endregion
	
	#endregion
	
		#region Get By Index Functions

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">GPConfiguracion Primary Key.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.GPConfiguracion"/> class.</returns>
		public override Obvobex.Altrix.Model.GPConfiguracion Get(Obvobex.Altrix.Model.GPConfiguracionKey key)
		{
			// The composite key object carries a single int column, so this lookup goes straight
			// to the id lookup.
			return GetByIdGPConfiguracion(key.IdGPConfiguracion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPConfiguracion index.
		/// </summary>
		/// <param name="_idGPConfiguracion"></param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.GPConfiguracion"/> class.</returns>
		
		public virtual Obvobex.Altrix.Model.GPConfiguracion GetByIdGPConfiguracion(int _idGPConfiguracion)
		{
			Obvobex.Altrix.Model.GPConfiguracion entity = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Reads use the overload without the in-progress flag and never commit. A rollback
				// is attempted only if the read throws.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = provider.GPConfiguracionProvider.GetByIdGPConfiguracion(transactionManager, _idGPConfiguracion);
			}
			catch(System.Exception _unhandledException)
			{
				HandleTransactionRollback(transactionManager);
				// When the exception policy returns true, the original exception is rethrown with
				// its stack intact. Otherwise it is swallowed and the method returns null, so
				// callers must treat null as either "not found" or "failed and handled".
				if(DomainUtil.HandleException(_unhandledException, Obvobex.Altrix.Services.GPConfiguracionServiceBase.layerExceptionPolicy)) throw;
			}
			return entity;
		}

		#endregion
		
		#region IEntityServiceModel Members		

		/// <summary>
		/// Returns all rows from the DataSource.
		/// </summary>
		public IList Get()
		{ return (IList)this.GetAll();}

		/// <summary>
		/// This returns a new instance of <see cref="GPConfiguracion"/>.
		/// </summary>
		/// <returns>base object.</returns>
		public virtual object Add()
		{
			// This only creates an in-memory instance through the application service. Nothing is
			// written until Save or Insert is called.
			return AppService.Create<Obvobex.Altrix.Model.GPConfiguracion>();
		}

		/// <summary>
		/// Strongly typed wrapper for Save.
		/// </summary>
		/// <param name="entity">entity to save</param>
		public void SaveEntity(object entity) {
			// The cast throws InvalidCastException for any object that is not a GPConfiguracion.
			this.Save((GPConfiguracion)entity);
		}
		
		/// <summary>
		/// Strongly typed wrapper for Delete.
		/// </summary>
		/// <param name="entity">entity to delete</param>
		public bool DeleteEntity(object entity) 
		{
			return this.Delete((GPConfiguracion)entity);
		}
		
		/// <summary>
		/// <para>Cancel any pending changes on the entity.</para>
		/// </summary>
		public virtual void Cancel(object entity)
		{
			// Pending changes are discarded by the application service; nothing reaches the data
			// source.
			AppService.CancelInstance(entity);
		}
		
		
		/// <summary>
		/// Get by primary key ( dynamicly detect how to get it - will work for single columns/compound keys )
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null rather than throwing.
			if (key == null) return null;
			
			if (key is System.Int32)
				return this.GetByIdGPConfiguracion((System.Int32)key);

			int keyValue;
			// Non-int keys are matched through their string form. For example, a long 7 or the
			// string "7" both find id 7, while "7.0", "abc" or a value beyond int range fail to
			// parse and return null.
			bool result = int.TryParse(key.ToString(), out keyValue);
			if (result)
				return this.GetByIdGPConfiguracion(keyValue);

			return null;
		}
		
		/// <summary>
		/// Searches based on a WHERE clause and sorts based on an ORDER BY clause. 
		/// </summary>
		/// <returns></returns>
		public IList Search(string whereClause, string orderBy)
		{
		    Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		    parameters.FilterExpression = whereClause;
			// whereClause goes to the provider as the raw filter expression, and orderBy may be
			// null for no ordering.
			return this.Find(parameters, orderBy);
		}
		
		///<summary>
		/// Returns <see cref="Obvobex.Altrix.Model.GPConfiguracion"/> Entity type.
		///</summary>
		///<returns></returns>
		public System.Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.GPConfiguracion);
		}
				
		#endregion

		#region ParameterizedCrudMethods

		/// <summary>
		///	Returns all rows from the DataSource.
		/// </summary>
		public override Obvobex.Altrix.Model.TList<GPConfiguracion> GetAll()
		{
			Obvobex.Altrix.Model.TList<GPConfiguracion> list = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A null list is returned only when the exception policy swallowed a failure.
				list = provider.GPConfiguracionProvider.GetAll(transactionManager);
		
			}
			catch(System.Exception _unhandledException)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(_unhandledException, Obvobex.Altrix.Services.GPConfiguracionServiceBase.layerExceptionPolicy)) throw;

			}

			return list;

		}
		
		///<summary>
		/// Find rows by <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> dynamic parameter.
		///</summary>
		/// <param name="whereClause">The SQL filter expression.</param>
		/// <returns>A TList&lt;GPConfiguracion&gt; instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPConfiguracion> Find(string whereClause)
		{
		    // Search returns the TList from Find typed as IList, so this cast recovers the typed
		    // list. It is null if Find returned null after a swallowed error.
		    return this.Search(whereClause, null) as TList<GPConfiguracion>;
		}
		
		///<summary>
		/// Find rows by <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> dynamic parameter.
		/// This methods enables to specify a sql filter and order by sql expression to query additional information from the DataSource.
		/// This enables to reduce the number of roundtrips with the datasource, especially for List Controls.
		///</summary>
		///<param name='parameters'>A <see cref="IFilterParameterCollection"/> instance that contains the filters.</param>
		///<returns>An array list that contains the filtered items.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPConfiguracion> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			// The null is cast to string to pick the string orderBy overload, so the call has no
			// ordering.
			return Find(parameters, null as string);
		}
				
		///<summary>
		/// Find rows by <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> dynamic parameter and order by <see cref="SqlSortParameterCollection "/> dynamic parameter.
		/// This methods enables to specify a sql filter and order by sql expression to query additional information from the DataSource.
		/// This enables to reduce the number of roundtrips with the datasource, especially for List Controls.
		///</summary>
		///<param name='parameters'>A <see cref="IFilterParameterCollection"/> instance that contains the filters.</param>
		/// <param name="orderBy">An instance of the <see cref="Obvobex.Altrix.Data.SqlSortParameterCollection"/> class.</param>
		///<returns>An array list that contains the filtered items.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPConfiguracion> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPConfiguracion> _gpconfiguracion = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				_gpconfiguracion = provider.GPConfiguracionProvider.Find(transactionManager, parameters, orderBy);
		
			}
			catch (Exception _unhandledException)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(_unhandledException, Obvobex.Altrix.Services.GPConfiguracionServiceBase.layerExceptionPolicy)) throw;
			}
			return _gpconfiguracion;
		}
		
		#endregion
		
		#region Custom Methods
		/// <summary>
		/// 	Inserts a GPConfiguracion record.
		/// </summary>
		public override bool Insert(GPConfiguracion entity)
		{
			bool returnResult = false;
			bool _isTransactionInProgress = false;
						
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// This overload reports whether a transaction was already open. Write methods need
				// that flag to decide who commits, which is why they use it instead of the
				// read-only overload.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _isTransactionInProgress, out provider);
				
				returnResult = provider.GPConfiguracionProvider.Insert(transactionManager, entity);
                // The sync notification is sent after the provider insert but before the commit,
                // inside the same try block. If Sync throws, the catch rolls the transaction back,
                // so the row and the notification succeed or fail together. The null-conditional
                // call skips syncing when no ISyncService is registered, and the insert still
                // commits.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");

				// This commits only when this call opened the transaction. When the caller already
				// had one in progress, the flag tells HandleTransactionCommit to leave the commit
				// to the caller.
				this.HandleTransactionCommit(transactionManager, _isTransactionInProgress);
				
			}
			catch (Exception _unhandledException)
			{
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(_unhandledException, Obvobex.Altrix.Services.GPConfiguracionServiceBase.layerExceptionPolicy)) throw;
			}
			
			return returnResult;
		}
		
		/// <summary>
		///	Inserts multiple rows into the DataSource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{GPConfiguracion}"/> instance</param>
		/// <returns>Success Flag</returns>
		public virtual Obvobex.Altrix.Model.TList<GPConfiguracion> Insert(TList<GPConfiguracion> entityCollection)
		{
			bool _isTransactionInProgress = false;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _isTransactionInProgress, out provider);
				
				// The rows are copied into a List<EntityBase> because Sync takes base entities,
				// and a TList<GPConfiguracion> cannot be passed as List<EntityBase>. The copy is
				// built before the provider call, so it holds the same entity instances the
				// provider writes.
				List<EntityBase> entityCore = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityCore.Add(entity);
				}
				provider.GPConfiguracionProvider.Insert(transactionManager, entityCollection);
                // Sync gets the whole batch in one call with the "Insert" tag, after every row has
                // gone to the provider. A failure in either step rolls back the full batch.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityCore, "Insert");

				this.HandleTransactionCommit(transactionManager, _isTransactionInProgress);
				
				// The caller's collection is returned as is, so any values the provider sets on
				// the entities are visible to the caller.
				return entityCollection;
			}
			catch (Exception _unhandledException)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(_unhandledException, Obvobex.Altrix.Services.GPConfiguracionServiceBase.layerExceptionPolicy)) throw;
			}
			// Reached only when the exception policy swallowed the error. The rolled-back
			// collection is still returned, so a non-null result does not prove the rows were
			// stored.
			return entityCollection;
		} // END INSERT ALL

		/// <summary>
		/// 	Updates an existing GPConfiguracion record.
		/// </summary>
		public override bool Update(GPConfiguracion entity)
		{
			bool returnResult = false;
			bool _isTransactionInProgress = false;

			TransactionManager transactionManager = null;			
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _isTransactionInProgress, out provider);
				
				returnResult = provider.GPConfiguracionProvider.Update(transactionManager, entity);
                // As with Insert, the update and its sync notification share one transaction. A
                // throwing sync service undoes the update.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

				this.HandleTransactionCommit(transactionManager, _isTransactionInProgress);
				
			}
			catch (Exception _unhandledException)
			{
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(_unhandledException, Obvobex.Altrix.Services.GPConfiguracionServiceBase.layerExceptionPolicy)) throw;
			}
			return returnResult;
		}
		
		/// <summary>
		///	Updates multiple rows into the DataSource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{GPConfiguracion}"/> instance</param>
		/// <returns>Success Flag</returns>
		public virtual Obvobex.Altrix.Model.TList<GPConfiguracion> Update(TList<GPConfiguracion> entityCollection)
		{
			bool _isTransactionInProgress = false;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _isTransactionInProgress, out provider);
				
				List<EntityBase> entityCore = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityCore.Add(entity);
				}
				provider.GPConfiguracionProvider.Update(transactionManager, entityCollection);
                // The whole batch is synced in one call with the "Update" tag. An empty collection
                // still reaches the provider and Sync, with an empty list.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityCore, "Update");

				this.HandleTransactionCommit(transactionManager, _isTransactionInProgress);
				
				return entityCollection;
			}
			catch (Exception _unhandledException)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(_unhandledException, Obvobex.Altrix.Services.GPConfiguracionServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		} // END UPDATE ALL

		
		///<summary>
		/// Saves a GPConfiguracion record.
		///</summary>
		public override Obvobex.Altrix.Model.GPConfiguracion Save(GPConfiguracion entity)
		{
			bool _isTransactionInProgress = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _isTransactionInProgress, out provider);
			    provider.GPConfiguracionProvider.Save(transactionManager, entity);
                // Save is tagged "Update" whether the provider inserted or updated the row, so
                // sync consumers see no separate insert event for rows saved this way.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

				this.HandleTransactionCommit(transactionManager, _isTransactionInProgress);			
			}
			catch (Exception _unhandledException)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(_unhandledException, Obvobex.Altrix.Services.GPConfiguracionServiceBase.layerExceptionPolicy)) throw;
			}
			// The same instance is returned in every case, including when an error was swallowed.
			// Check for failure through the exception policy, not through the return value.
			return entity;
			
		}// END SAVE METHOD
		
		///<summary>
		/// Saving a collection of GPConfiguracion rows inside a transaction.  
		///</summary>
		public virtual Obvobex.Altrix.Model.TList<GPConfiguracion> Save(TList<GPConfiguracion> entityCollection)	
		{
			TransactionManager transactionManager = null;
			bool _isTransactionInProgress = false;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _isTransactionInProgress, out provider);
				List<EntityBase> entityCore = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityCore.Add(entity);
				}
				provider.GPConfiguracionProvider.Save(transactionManager, entityCollection);
                // The collection save reports every row as "Update", matching the single-entity
                // Save.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityCore, "Update");

				this.HandleTransactionCommit(transactionManager, _isTransactionInProgress);
			}
			catch (Exception _unhandledException)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(_unhandledException, Obvobex.Altrix.Services.GPConfiguracionServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		} // END SAVE ALL
		
		/// <summary>
		/// 	Deletes a GPConfiguracion record.
		/// </summary>
		/// <param name="entity">GPConfiguracion object.</param>
		/// <returns>Returns true if operation suceeded.</returns>	
		public override bool Delete(GPConfiguracion entity)
		{
			bool returnResult = false;
			bool _isTransactionInProgress = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _isTransactionInProgress, out provider);
				
				returnResult = provider.GPConfiguracionProvider.Delete(transactionManager, entity);
                // The delete notification carries the entity object itself, so its key values must
                // still be set on that object after the provider delete.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");

				this.HandleTransactionCommit(transactionManager, _isTransactionInProgress);
				
			}
			catch (Exception _unhandledException)
			{
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(_unhandledException, Obvobex.Altrix.Services.GPConfiguracionServiceBase.layerExceptionPolicy)) throw;
			}
			return returnResult;
		}
		
		
		///<summary>
		/// Deletes a list of <see cref="Obvobex.Altrix.Model.GPConfiguracion"/> instances.
		///</summary>
		/// <param name="entityCollection"><see cref="TList{GPConfiguracion}"/> instance</param>
		///<returns>returns a <see cref="TList{GPConfiguracion}"/> instance</returns>
		public virtual Obvobex.Altrix.Model.TList<GPConfiguracion> Delete(TList<GPConfiguracion> entityCollection)		
		{
			bool _isTransactionInProgress = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _isTransactionInProgress, out provider);
				
				List<EntityBase> entityCore = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityCore.Add(entity);
				}
				provider.GPConfiguracionProvider.Delete(transactionManager, entityCollection);
                // The whole deleted batch is reported in one call, inside the same transaction as
                // the provider delete.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityCore, "Delete");

				this.HandleTransactionCommit(transactionManager, _isTransactionInProgress);
				
				return entityCollection;
			}
			catch (Exception _unhandledException)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(_unhandledException, Obvobex.Altrix.Services.GPConfiguracionServiceBase.layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
			
		}
		
        /// <summary>
		/// 	Deletes a GPConfiguracion record.
		/// </summary>
		/// <param name="key">GPConfiguracion Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(Obvobex.Altrix.Model.GPConfiguracionKey key)
		{
			// Only IdGPConfiguracion is read from the key; it is the sole primary-key column.
			return Delete(key.IdGPConfiguracion);
		}		
		
		/// <summary>
		/// 	Deletes a GPConfiguracion record.
		/// </summary>
		/// <param name="_idGPConfiguracion">Nº de configuración</param>
		/// <returns>Returns true if Operation successful, false otherwise.</returns>
		public virtual bool Delete(int _idGPConfiguracion)
		{
		    
			bool returnResult = false;
			bool _isTransactionInProgress = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _isTransactionInProgress, out provider);
				
					// This deletes by key value alone, with no entity instance loaded.
					returnResult = provider.GPConfiguracionProvider.Delete(transactionManager, _idGPConfiguracion);
				this.HandleTransactionCommit(transactionManager, _isTransactionInProgress);
				
			}
			catch (Exception _unhandledException)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(_unhandledException, Obvobex.Altrix.Services.GPConfiguracionServiceBase.layerExceptionPolicy)) throw;
			}
			return returnResult;
		}
		
		#endregion Custom Methods

		#region DeepLoad Methods
		
		///<summary>
		/// Deep Loads the specified <see cref="Obvobex.Altrix.Model.GPConfiguracion"/> instance.  
		///</summary>
		///	<remarks>
		///	Deep load method of the <see cref="Obvobex.Altrix.Model.GPConfiguracion"/> instance uses key property data of the parent instance to fetch extra information from child tables.
		///	<c>Key properties</c> are those properties that were marked as <c>Primary Key</c>, <c>Foreign key</c> or/and <c>Index</c> at design time.
		///	</remarks>
		/// <param name="_idGPConfiguracion">GPConfiguracion Primary Key.</param>
		/// <param name="deep">Loads the complete object hierarchy.</param>
		/// <param name="deepLoadType">DeepLoad Type.</param>
		/// <param name="childTypes">GPConfiguracion Property Collection Type Array To Include.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.GPConfiguracion"/>.</returns>		
		public virtual Obvobex.Altrix.Model.GPConfiguracion DeepLoadByIdGPConfiguracion(int _idGPConfiguracion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool returnResult = ConnectionScope.Current.HasTransaction;
			// If the lookup fails and the error is swallowed, or the id does not exist, entity is
			// null and the deep load is skipped.
			Obvobex.Altrix.Model.GPConfiguracion entity = GetByIdGPConfiguracion(_idGPConfiguracion);
			
			// DeepLoad is skipped for a missing row, so null is returned instead of an exception.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
				
			return entity;
		}

		
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child Property collections.
		///</summary>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.GPConfiguracion"/> instance</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.GPConfiguracion entity)
		{
			// Defaults load immediate children only (deep = false), with no type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the specified <see cref="Obvobex.Altrix.Model.GPConfiguracion"/> instance with criteria based on the child Property collections.
		///</summary>
		///	<param name="entity"><see cref="Obvobex.Altrix.Model.GPConfiguracion"/> instance.</param>
		///<param name="deep">Loads the complete object hierarchy</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.GPConfiguracion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// Deep Load By <see cref="Obvobex.Altrix.Model.GPConfiguracion"/> instance.
		/// </summary>
		///	<remarks>
		///	Deep load method of the <see cref="Obvobex.Altrix.Model.GPConfiguracion"/> instance uses Primary Key/Foreign Key/index at design time..
		///	contain  types specified at runtime.
		///	</remarks>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.GPConfiguracion"/> instance.</param>
		///<param name="deep">Flag to indicate whether the complete hierarchy needs to be loaded.</param>
		///<param name="deepLoadType">We can <c>include</c> choosen objects(<see cref="DeepLoadType.IncludeChildren"/>), <c>exclude</c> choosen object(<see cref="DeepLoadType.ExcludeChildren"/>)</param>
		///<param name="childTypes">Choosen child types which to <c>include</c> or <c>exclude</c>.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.GPConfiguracion entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider = null;
				
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Deep loading fills child collections on the instance passed in. Nothing is
				// returned and nothing is committed.
				provider.GPConfiguracionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				
			}
			catch(System.Exception _unhandledException)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(_unhandledException, Obvobex.Altrix.Services.GPConfiguracionServiceBase.layerExceptionPolicy)) throw;
			}			
			
		}

		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child Property collections.
		///</summary>
		///<param name="entityCollection"><see cref="Obvobex.Altrix.Model.GPConfiguracion"/> instance</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPConfiguracion> entityCollection)
		{
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child Property collections.
		///</summary>
		///<param name="entityCollection"><see cref="Obvobex.Altrix.Model.GPConfiguracion"/> instance</param>
		///<param name="deep">Loads the complete object hierarchy.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPConfiguracion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Load By <see cref="TList{GPConfiguracion}"/> instance.
		/// </summary>
		///	<remarks>
		/// Deep load method of the <see cref="TList{GPConfiguracion}"/> instance uses Primary Key/Foreign Key/index at design time..
		/// contain  types specified at runtime.
		/// </remarks>
		///<param name="entityCollection"><see cref="TList{GPConfiguracion}"/> instance.</param>
		///<param name="deep">Flag to indicate whether the complete hierarchy needs to be loaded.</param>
		///<param name="deepLoadType">We can <c>include</c> choosen objects(<see cref="DeepLoadType.IncludeChildren"/>), <c>exclude</c> choosen object(<see cref="DeepLoadType.ExcludeChildren"/>)</param>
		///<param name="childTypes">Choosen child types which to <c>include</c> or <c>exclude</c>.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPConfiguracion> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider = null;
				
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.GPConfiguracionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				
			}
			catch(System.Exception _unhandledException)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(_unhandledException, Obvobex.Altrix.Services.GPConfiguracionServiceBase.layerExceptionPolicy)) throw;
			}			
			
		}
		#endregion "Deep Load"
			
		#region DeepSave Methods

		///<summary>
		/// Deep Save 
		/// childTypes is set to an empty array
		///</summary>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.GPConfiguracion"/> instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.GPConfiguracion entity)
		{
			// An empty type list with IncludeChildren passes no child-type filter to the provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Save
		///</summary>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.GPConfiguracion"/> instance</param>
		///<param name="deepSaveType">Updates all immediate children</param>
		///<param name="childTypes">Specify properties to include or exclude</param>
		public override bool DeepSave(Obvobex.Altrix.Model.GPConfiguracion entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			bool returnResult = false;
			bool isTransactionInProgress = false;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionInProgress, out provider);
				
				// Deep saves commit under the same caller-owns-transaction rule as the simple
				// writes.
				returnResult = provider.GPConfiguracionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isTransactionInProgress);
			}
			catch(Exception _unhandledException)
			{
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(_unhandledException, Obvobex.Altrix.Services.GPConfiguracionServiceBase.layerExceptionPolicy)) throw;
			}
			
			return returnResult;
		}
		
		///<summary>
		/// Deep Save
		/// childTypes is set to an empty array
		///</summary>
		///<param name="entityCollection"><see cref="TList{GPConfiguracion}"/> instance</param>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPConfiguracion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Save
		///</summary>
		///<param name="entityCollection"><see cref="TList{GPConfiguracion}"/> instance</param>
		///<param name="deepSaveType">Updates all immediate children</param>
		///<param name="childTypes">Specify properties to include or exclude</param>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPConfiguracion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SqlNetTiersProvider provider = null;
			TransactionManager transactionManager = null;
			bool returnResult = false;
			bool isTransactionInProgress = false;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionInProgress, out provider);
				
				// A false result comes from the provider, or from a swallowed exception after
				// rollback.
				returnResult = provider.GPConfiguracionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isTransactionInProgress);
			}
			catch(Exception _unhandledException)
			{
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(_unhandledException, Obvobex.Altrix.Services.GPConfiguracionServiceBase.layerExceptionPolicy)) throw;
			}
			
			return returnResult;
		}
		
		#endregion
		
	
	}//End GPConfiguracion Base Class
}//End Namespace
