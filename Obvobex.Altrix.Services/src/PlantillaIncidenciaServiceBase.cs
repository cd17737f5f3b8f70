using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the base class for any service that works on a <see cref="PlantillaIncidenciaService"/> based service.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class PlantillaIncidenciaServiceBase : ServiceBase<PlantillaIncidencia, PlantillaIncidenciaKey>, IEntityServiceModel
	{	
		/// <summary>
		/// Creates a new <see cref="PlantillaIncidenciaServiceBase"/> class.
		/// </summary>
		public PlantillaIncidenciaServiceBase()
		{
		}	
		
		/// <summary>	
		/// Creates a new <see cref="PlantillaIncidencia"/> instance.
		/// </summary>		
		/// <returns>A new <see cref="PlantillaIncidencia"/> instance.</returns>
		public static PlantillaIncidencia CreatePlantillaIncidencia(int _idPlantillaIncidencia, string _nombre, int _idTabla, string _idDocumento, string _observaciones, string _idTipoNoConformidad, System.Nullable<int> _idTipoIncidencia, System.Nullable<int> _idTipoGravedad, string _idCargoRespIncidencia, string _asunto, string _listaDepartamentos, string _listaNotificar, int _idTipoPlantillaIncidencia, System.Nullable<int> _idSysCentroProductivo)
		{
			// This only copies values and performs no validation or database access. The id is set
			// as given, so a caller inserting a new row supplies whatever id the table expects.
			PlantillaIncidencia entity = new PlantillaIncidencia();
			entity.IdPlantillaIncidencia = _idPlantillaIncidencia;
			entity.Nombre = _nombre;
			entity.IdTabla = _idTabla;
			entity.IdDocumento = _idDocumento;
			entity.Observaciones = _observaciones;
			entity.IdTipoNoConformidad = _idTipoNoConformidad;
			entity.IdTipoIncidencia = _idTipoIncidencia;
			entity.IdTipoGravedad = _idTipoGravedad;
			entity.IdCargoRespIncidencia = _idCargoRespIncidencia;
			entity.Asunto = _asunto;
			entity.ListaDepartamentos = _listaDepartamentos;
			entity.ListaNotificar = _listaNotificar;
			entity.IdTipoPlantillaIncidencia = _idTipoPlantillaIncidencia;
			entity.IdSysCentroProductivo = _idSysCentroProductivo;
			return entity;
		}

		#region "Strongly Typed Methods"

			/// <summary>
			/// Gets PlantillaIncidencia records from the datasource based on a key.
			/// </summary>
			/// <param name="_idCargoRespIncidencia">Id cargo responsable:<br/>Código del cargo al que se asignarán las incidencias creadas con cada (NOTA: Se podría llegar a eliminar y utilizzar el cargo que aparece en el proceso/subproceso interviniente)</param>
			/// <returns><see cref="TList{PlantillaIncidencia}"/></returns>
			public virtual TList<PlantillaIncidencia> GetByIdCargoRespIncidencia(string _idCargoRespIncidencia)
			{
				TList<PlantillaIncidencia> entityList = null;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider provider = null;

			{
                try {
					// Get current transaction and provider
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					
					// Invoke Db method
					entityList = new TList<PlantillaIncidencia>(((PlantillaIncidenciaProviderBaseCore)provider.PlantillaIncidenciaProvider).GetByIdCargoRespIncidencia(transactionManager, _idCargoRespIncidencia));
					} catch (Exception ex) {
			        // Reads also roll back on failure. This has an effect on an ambient
			        // transaction the caller opened, not only on one created here.
			        HandleTransactionRollback(transactionManager);
                    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                        throw;	
				}
                }
				// This returns null when an exception was swallowed, and an empty list when no
				// rows match the value.
				return entityList;
			}
							
			/// <summary>
			/// Gets PlantillaIncidencia records from the datasource based on a key.
			/// </summary>
			/// <param name="_idSysCentroProductivo">Id centro de producción:<br/>Centro al que pertenece la plantilla de incidencia</param>
			/// <returns><see cref="TList{PlantillaIncidencia}"/></returns>
			public virtual TList<PlantillaIncidencia> GetByIdSysCentroProductivo(System.Nullable<int> _idSysCentroProductivo)
			{
				TList<PlantillaIncidencia> entityList = null;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider provider = null;

			{
                try {
					// Get current transaction and provider
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					
					// Invoke Db method
					entityList = new TList<PlantillaIncidencia>(((PlantillaIncidenciaProviderBaseCore)provider.PlantillaIncidenciaProvider).GetByIdSysCentroProductivo(transactionManager, _idSysCentroProductivo));
					} catch (Exception ex) {
			        HandleTransactionRollback(transactionManager);
                    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                        throw;	
				}
                }
				return entityList;
			}
							
			/// <summary>
			/// Gets PlantillaIncidencia records from the datasource based on a key.
			/// </summary>
			/// <param name="_idTabla">Id tabla objeto:<br/>código de la tabla asociada al tipo plantilla incidencia elegido</param>
			/// <returns><see cref="TList{PlantillaIncidencia}"/></returns>
			public virtual TList<PlantillaIncidencia> GetByIdTabla(int _idTabla)
			{
				TList<PlantillaIncidencia> entityList = null;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider provider = null;

			{
                try {
					// Get current transaction and provider
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					
					// Invoke Db method
					entityList = new TList<PlantillaIncidencia>(((PlantillaIncidenciaProviderBaseCore)provider.PlantillaIncidenciaProvider).GetByIdTabla(transactionManager, _idTabla));
					} catch (Exception ex) {
			        HandleTransactionRollback(transactionManager);
                    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                        throw;	
				}
                }
				return entityList;
			}
							
			/// <summary>
			/// Gets PlantillaIncidencia records from the datasource based on a key.
			/// </summary>
			/// <param name="_idTipoGravedad">Id tipo gravedad:<br/>código del tipo gravedad asociada</param>
			/// <returns><see cref="TList{PlantillaIncidencia}"/></returns>
			public virtual TList<PlantillaIncidencia> GetByIdTipoGravedad(System.Nullable<int> _idTipoGravedad)
			{
				TList<PlantillaIncidencia> entityList = null;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider provider = null;

			{
                try {
					// Get current transaction and provider
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					
					// Invoke Db method
					entityList = new TList<PlantillaIncidencia>(((PlantillaIncidenciaProviderBaseCore)provider.PlantillaIncidenciaProvider).GetByIdTipoGravedad(transactionManager, _idTipoGravedad));
					} catch (Exception ex) {
			        HandleTransactionRollback(transactionManager);
                    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                        throw;	
				}
                }
				return entityList;
			}
							
			/// <summary>
			/// Gets PlantillaIncidencia records from the datasource based on a key.
			/// </summary>
			/// <param name="_idTipoIncidencia">Id tipo incidencia:<br/>Tipo de incidencia asociada</param>
			/// <returns><see cref="TList{PlantillaIncidencia}"/></returns>
			public virtual TList<PlantillaIncidencia> GetByIdTipoIncidencia(System.Nullable<int> _idTipoIncidencia)
			{
				TList<PlantillaIncidencia> entityList = null;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider provider = null;

			{
                try {
					// Get current transaction and provider
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					
					// Invoke Db method
					entityList = new TList<PlantillaIncidencia>(((PlantillaIncidenciaProviderBaseCore)provider.PlantillaIncidenciaProvider).GetByIdTipoIncidencia(transactionManager, _idTipoIncidencia));
					} catch (Exception ex) {
			        HandleTransactionRollback(transactionManager);
                    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                        throw;	
				}
                }
				return entityList;
			}
							
			/// <summary>
			/// Gets PlantillaIncidencia records from the datasource based on a key.
			/// </summary>
			/// <param name="_idTipoNoConformidad">Id tipo no conformidad</param>
			/// <returns><see cref="TList{PlantillaIncidencia}"/></returns>
			public virtual TList<PlantillaIncidencia> GetByIdTipoNoConformidad(string _idTipoNoConformidad)
			{
				TList<PlantillaIncidencia> entityList = null;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider provider = null;

			{
                try {
					// Get current transaction and provider
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					
					// Invoke Db method
					entityList = new TList<PlantillaIncidencia>(((PlantillaIncidenciaProviderBaseCore)provider.PlantillaIncidenciaProvider).GetByIdTipoNoConformidad(transactionManager, _idTipoNoConformidad));
					} catch (Exception ex) {
			        HandleTransactionRollback(transactionManager);
                    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                        throw;	
				}
                }
				return entityList;
			}
							
			/// <summary>
			/// Gets a PlantillaIncidencia object based on a unique type key.
			/// </summary>
			/// <param name="key">The unique key type.</param>
			/// <returns></returns>
			public override PlantillaIncidencia Get(PlantillaIncidenciaKey key)
			{
				// The key must not be null, since IdPlantillaIncidencia is read before any try
				// block, outside the exception policy.
				return GetByIdPlantillaIncidencia(key.IdPlantillaIncidencia);
			}
		
			/// <summary>
			/// Gets a PlantillaIncidencia record from the datasource based on its primary key.
			/// </summary>
			/// <param name="_idPlantillaIncidencia">Id plantilla incidencia</param>
			/// <returns>A <see cref="PlantillaIncidencia"/> instance.</returns>
			public virtual PlantillaIncidencia GetByIdPlantillaIncidencia(int _idPlantillaIncidencia)
			{
				// The entity stays null both when no row matches and when an exception is
				// swallowed by the policy.
				PlantillaIncidencia entity = null;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider provider = null;

			{
                try {
					// Get current transaction and provider
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					
					// Invoke Db method
				    entity = ((PlantillaIncidenciaProviderBaseCore)provider.PlantillaIncidenciaProvider).GetByIdPlantillaIncidencia(transactionManager, _idPlantillaIncidencia);
					} catch (Exception ex) {
			        HandleTransactionRollback(transactionManager);
                    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                        throw;	
				}
                }
				// Callers must handle null, because no row found and a swallowed error look the
				// same.
				return entity;
			}
						#endregion
		
		#region Custom Methods
		/// <summary>
		/// Gets all PlantillaIncidencia objects.
		/// </summary>
		/// <returns><see cref="IList"/></returns>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		
		/// <summary>
		/// Gets a new <see cref="PlantillaIncidencia"/> object.
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// Creation goes through AppService, so the instance is built the way the application
			// configures it rather than by a direct constructor call.
			return AppService.Create<PlantillaIncidencia>();
		}
		
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a PlantillaIncidencia.
			// This overload then uses the single-entity Save path, including its sync call.
			Save((PlantillaIncidencia)entity);
		}
		
		public bool DeleteEntity(object entity)
		{			
			// The cast is unchecked, as in SaveEntity, and the result follows
			// Delete(PlantillaIncidencia), including its sync before commit.
			return Delete((PlantillaIncidencia)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			// Cancellation is delegated to AppService with the untyped instance. No provider or
			// transaction is involved.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets an object from the datasource based on a set of primary keys.
		/// </summary>
		/// <param name="key">The primary key value.</param>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// A boxed int is used directly. Any other key is converted with ToString and parsed,
			// so "42" loads id 42.
			if (key is int)
			{
				return GetByIdPlantillaIncidencia((int)key);
			}
			
			int _id;
			// A null key, or text that does not parse as an int (for example "4.2" or "abc"),
			// returns null instead of throwing.
			if (key != null && int.TryParse(key.ToString(), out _id))
				return GetByIdPlantillaIncidencia(_id);
			
			return null;
		}
		
		/// <summary>
		/// Performs a generic search.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// <returns></returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection _params = new SqlFilterParameterCollection();
			// The text is used as the filter expression without the WHERE keyword. The orderBy
			// argument likewise excludes ORDER BY, for example "Nombre ASC".
			_params.FilterExpression = whereClause;
			return Find(_params, orderBy);
		}

		/// <summary>
		/// Gets the type of the entity.
		/// </summary>
		/// <returns></returns>
		public System.Type GetEntityType()
		{
			return typeof(PlantillaIncidencia);
		}
				
		#endregion
		#region Base Methods

		#region GetAll
		
		/// <summary>
		///    Gets all rows from the datasource.
		/// </summary>
		/// <returns><see cref="TList{PlantillaIncidencia}"/> class.</returns>
		public override TList<PlantillaIncidencia> GetAll()
		{
			// This is only assigned on success, so a swallowed failure returns null rather than an
			// empty list.
			TList<PlantillaIncidencia> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
		    {
                try {
					// Get current transaction and provider
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					
					// Invoke Db method
					entityList = provider.PlantillaIncidenciaProvider.GetAll(transactionManager); 
					
				} catch (Exception ex) {
			        HandleTransactionRollback(transactionManager);
                    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                        throw;	 
				}
            }
			
			return entityList;
		}
		#endregion 
		
		#region Generic Find method

		/// <summary>
		/// Returns rows meeting the whereclause condition from the PlantillaIncidencia table.
		/// </summary>
		/// <param name="whereClause">Specifies the condition to filter the records returned, excluding the WHERE keyword.</param>
		/// <returns>A <see cref="TList{PlantillaIncidencia}"/> class.</returns>
		public virtual TList<PlantillaIncidencia> Find(string whereClause)
		{		
			// The cast holds because Search returns the TList produced by Find. If an exception
			// was swallowed there, this returns null.
			return (TList<PlantillaIncidencia>)Search(whereClause, null);
		}

		/// <summary>
		/// Returns rows meeting the whereclause condition from the PlantillaIncidencia table.
		/// </summary>
		/// <param name="parameters">Specifies the condition to filter the records returned.</param>
		/// <returns>A <see cref="TList{PlantillaIncidencia}"/> class.</returns>
		public virtual TList<PlantillaIncidencia> Find(IFilterParameterCollection parameters)
		{		
			return Find(parameters, null);
		}

		/// <summary>
		/// Returns rows meeting the whereclause condition from the PlantillaIncidencia table.
		/// </summary>
		/// <param name="parameters">Specifies the condition to filter the records returned.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the remaining dataset, excluding the ORDER BY keyword. Examples: "CategoryName ASC, CategoryID DESC"</param>
		/// <returns>A <see cref="TList{PlantillaIncidencia}"/> class.</returns>
		public virtual TList<PlantillaIncidencia> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// This stays null if the provider call fails and the policy swallows the exception.
			TList<PlantillaIncidencia> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
		    {
			    try {
					// Get current transaction and provider
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					
					// Invoke Db method
					entityList = provider.PlantillaIncidenciaProvider.Find(transactionManager, parameters, orderBy);					
				} catch (Exception ex) {
			        HandleTransactionRollback(transactionManager);
                    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                        throw;	
				}
            }
			
			return entityList;
		}
		#endregion
		
		#region Insert

		/// <summary>
		/// Inserts a <see cref="PlantillaIncidencia"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="PlantillaIncidencia"/> instance to insert.</param>
		/// <returns>True if operation is successful; otherwise, false.</returns>
		public override bool Insert(PlantillaIncidencia entity)
		{			
			bool result = false;
			bool isTransactionRecentlyCreated = false;
			TransactionManager transactionManager = null;
		    try {
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionRecentlyCreated, out provider);

				// save the entity object
				result = ((PlantillaIncidenciaProviderBaseCore)provider.PlantillaIncidenciaProvider).Insert(transactionManager, entity);
				// The sync call sits inside the try and before the commit. If the sync service
				// throws, the catch block rolls back the insert, so a row is only committed once
				// its sync has been accepted. The ?. skips syncing when no ISyncService is
				// registered, and the insert still commits.
				Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// This commits only when HandleTransactionAndProviderSetup opened the transaction
				// for this call. When the caller already owns an open transaction, the commit is
				// left to that caller, so several service calls can share one unit of work.
				HandleTransactionCommit(transactionManager, isTransactionRecentlyCreated);
			} catch (Exception ex) {
			    // Any failure rolls back, including a failure from the sync step. HandleException
			    // decides from layerExceptionPolicy whether to rethrow. When it returns false the
			    // exception is swallowed and the method falls through with result still false.
			    HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			
			// A false result can mean either that the provider reported no insert or that an
			// exception was swallowed by the policy.
			return result;
		}
		
		
		/// <summary>
		/// Inserts a collection of <see cref="PlantillaIncidencia"/> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="PlantillaIncidencia"/> instance to insert.</param>
		public virtual TList<PlantillaIncidencia> Insert(TList<PlantillaIncidencia> entityCollection)
		{
			bool isTransactionRecentlyCreated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

		    {
				try {
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionRecentlyCreated, out provider);
					// Sync takes a list of EntityBase, and TList<PlantillaIncidencia> is not that
					// type, so the entities are copied by reference into a new list. The copy is
					// made before the provider call, so the list holds the same instances the
					// provider then writes.
					var insertedEntities = new List<EntityBase>();
					foreach (var entity in entityCollection)
						insertedEntities.Add(entity);
					provider.PlantillaIncidenciaProvider.Insert(transactionManager, entityCollection);
					// The whole batch is handed to the sync service in one call, after all rows
					// are inserted and before the commit. A sync failure therefore rolls back
					// every row of the batch, not just one.
					Core.AltrixApp.Services.Get<ISyncService>()?.Sync(insertedEntities, "Insert");
					// The commit happens only if this call created the transaction. Otherwise the
					// batch stays pending in the caller's transaction.
					HandleTransactionCommit(transactionManager, isTransactionRecentlyCreated);
				} catch (Exception ex) {
			        HandleTransactionRollback(transactionManager);
                    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                        throw;
				}
			}
			// This always returns the same collection instance that was passed in, even when an
			// exception was swallowed, so the return value does not by itself show success.
			return entityCollection;
		}
		
		#endregion
		
		#region Update

		/// <summary>
		/// Update an existing row in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="PlantillaIncidencia"/> instance (to be updated).</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(PlantillaIncidencia entity)
		{
				
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
		    try {
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);

				// save the entity object
				result = ((PlantillaIncidenciaProviderBaseCore)provider.PlantillaIncidenciaProvider).Update(transactionManager, entity);
				// As with Insert, syncing before the commit means a sync failure rolls the update
				// back.
				Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			} catch (Exception ex) {
			    HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Update a collection of <see cref="PlantillaIncidencia"/> instances in the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="PlantillaIncidencia"/> collection to update.</param>
		public virtual TList<PlantillaIncidencia> Update(TList<PlantillaIncidencia> entityCollection)
		{
			bool isTransactionRecentlyCreated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			{
				try {
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionRecentlyCreated, out provider);
					// These are the same instances, copied into an EntityBase list for the sync
					// service before the provider writes them.
					var updatedEntities = new List<EntityBase>();
					foreach (var entity in entityCollection)
						updatedEntities.Add(entity);
					provider.PlantillaIncidenciaProvider.Update(transactionManager, entityCollection);
					Core.AltrixApp.Services.Get<ISyncService>()?.Sync(updatedEntities, "Update");
					HandleTransactionCommit(transactionManager, isTransactionRecentlyCreated);
				} catch (Exception ex) {
			        HandleTransactionRollback(transactionManager);
                    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                        throw;
				}
			}
			return entityCollection;
		}
		
		#endregion
		
		#region Save

		/// <summary>
		/// Saves a single <see cref="PlantillaIncidencia"/> instance in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="PlantillaIncidencia"/> instance to save.</param>
		/// <returns>The saved <see cref="PlantillaIncidencia"/> instance.</returns>
		public override PlantillaIncidencia Save(PlantillaIncidencia entity)
		{				
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
		    try {
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);

				// save the entity object
				((PlantillaIncidenciaProviderBaseCore)provider.PlantillaIncidenciaProvider).Save(transactionManager, entity);				
				// Syncing happens before the commit, so a sync exception undoes the save.
				Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			} catch (Exception ex) {
			    HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// Saves a list of <see cref="PlantillaIncidencia"/> instances in the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="PlantillaIncidencia"/> instance to save.</param>
		public virtual TList<PlantillaIncidencia> Save(TList<PlantillaIncidencia> entityCollection)
		{	
			bool isTransactionRecentlyCreated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			{
			    try {
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionRecentlyCreated, out provider);
					// The collection is copied into an EntityBase list, as Sync requires. The
					// references are taken before the provider save runs.
					var updatedEntities = new List<EntityBase>();
					foreach (var entity in entityCollection)
						updatedEntities.Add(entity);
					provider.PlantillaIncidenciaProvider.Save(transactionManager, entityCollection);
					Core.AltrixApp.Services.Get<ISyncService>()?.Sync(updatedEntities, "Update");
					HandleTransactionCommit(transactionManager, isTransactionRecentlyCreated);
				} catch (Exception ex) {
			        HandleTransactionRollback(transactionManager);
                    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                        throw;	
				}
			}
			return entityCollection;
		}
		
		#endregion	
	
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="PlantillaIncidencia"/> instance to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(PlantillaIncidencia entity)
		{
				
			bool result = false;
			bool isTransactionRecentlyCreated = false;
			TransactionManager transactionManager = null;
		    try {
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionRecentlyCreated, out provider);

				// delete the entity object
				result = ((PlantillaIncidenciaProviderBaseCore)provider.PlantillaIncidenciaProvider).Delete(transactionManager, entity);
				// The entity is handed to the sync service after the provider delete but before
				// the commit. If sync throws, the delete is rolled back.
				Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isTransactionRecentlyCreated);
			} catch (Exception ex) {
			    HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}		
			return result;
		}
		
		/// <summary>
		/// Deletes a list of <see cref="PlantillaIncidencia"/> instances from the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="PlantillaIncidencia"/> instance to delete.</param>
		public virtual TList<PlantillaIncidencia> Delete(TList<PlantillaIncidencia> entityCollection)
		{			
			bool isTransactionRecentlyCreated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			{
		        try {
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionRecentlyCreated, out provider);
					// The deleted entities are captured before the provider call, so the sync
					// service receives the same instances the provider was given.
					var deletedEntities = new List<EntityBase>();
					foreach (var entity in entityCollection)
						deletedEntities.Add(entity);
					provider.PlantillaIncidenciaProvider.Delete(transactionManager, entityCollection);
					Core.AltrixApp.Services.Get<ISyncService>()?.Sync(deletedEntities, "Delete");
					HandleTransactionCommit(transactionManager, isTransactionRecentlyCreated);
				} catch (Exception ex) {
			        HandleTransactionRollback(transactionManager);
                    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                        throw;
				}
			}
			return entityCollection;
		}
	

		/// <summary>	
		/// Deletes a row from the datasource using a unique Key.
		/// </summary>
		/// <remarks>
		/// Based on the table PlantillaIncidencia, deletes row(s) from the underlying datasource through the datasource provider.  
		/// </remarks>	
		public bool Delete(PlantillaIncidenciaKey key)
		{
			// A null key throws here, before the transaction setup or the exception policy is
			// reached.
			return Delete(key.IdPlantillaIncidencia);
		}
		

		/// <summary>
		/// Deletes a row from the datasource using a unique Key.
		/// </summary>
		/// <remarks>
		/// Based on the table PlantillaIncidencia, deletes row(s) from the underlying datasource through the datasource provider.  
		/// </remarks>		
		public virtual bool Delete(int _idPlantillaIncidencia)
		{
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			
			{
			    try {
					// The outcome is governed by the same commit-if-created rule as the other
					// writes. The out flag here carries the same meaning as
					// isTransactionRecentlyCreated elsewhere.
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);

					// Invoke Db method
					result = ((PlantillaIncidenciaProviderBaseCore)provider.PlantillaIncidenciaProvider).Delete(transactionManager, _idPlantillaIncidencia);
					HandleTransactionCommit(transactionManager, hasTransaction);
				} catch (Exception ex) {
			        HandleTransactionRollback(transactionManager);
                    if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                        throw;	
				}
            }
			
            return result;
		}
		
		#endregion Delete Methods
				
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads by the specified table columns.
		/// </summary>
		public virtual PlantillaIncidencia DeepLoadByIdPlantillaIncidencia(int _idPlantillaIncidencia, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			PlantillaIncidencia entity = null;
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
            // When no row has this id, the entity is null and the deep load is skipped, so the
            // method returns null.
            entity = GetByIdPlantillaIncidencia(_idPlantillaIncidencia);
			if (entity != null)
			{
				// The deep load runs as a separate provider call after the fetch. Whether both
				// share a transaction depends on the ambient connection scope.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
            return entity;
		}


		/// <summary>
		/// Deep Loads the <see cref="PlantillaIncidencia"/> object using the <see cref="DeepLoadType.IncludeChildren"/> enumeration value.
		/// Children of <see cref="PlantillaIncidencia"/> type that will be loaded (defaults for IncludeChildren).
		/// </summary>
		/// <param name="entity"><see cref="PlantillaIncidencia"/> instance</param>
		public virtual void DeepLoad(PlantillaIncidencia entity)
		{
			// The defaults are a shallow load with IncludeChildren and an empty type list, which
			// the provider treats as all non-excluded children.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="PlantillaIncidencia"/> object.
		/// </summary>
		/// <param name="entity"><see cref="PlantillaIncidencia"/> instance</param>
		/// <param name="deep">Including child collection navigational property</param>
		public virtual void DeepLoad(PlantillaIncidencia entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="PlantillaIncidencia"/> object.
		/// </summary>
		/// <param name="entity"><see cref="PlantillaIncidencia"/> instance</param>
		/// <param name="deepLoadType">Deep load type</param>
		/// <param name="childTypes">Types of children to load.  Defaults to all non-excluded children.</param>
		public virtual void DeepLoad(PlantillaIncidencia entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Deep loads only read, so no commit is issued. A transaction opened by setup is not
			// committed here.
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try {
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Invoke Db method
				((PlantillaIncidenciaProviderBaseCore)provider.PlantillaIncidenciaProvider).DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			} catch (Exception ex) {
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep Loads the specified collection.
		/// </summary>
		/// <param name="entityCollection">The collection.</param>
		public virtual void DeepLoad(TList<PlantillaIncidencia> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified collection.
		/// </summary>
		/// <param name="entityCollection">The collection.</param>
		/// <param name="deep">Included or excludes all child collection data per individual fetch.</param>
		public virtual void DeepLoad(TList<PlantillaIncidencia> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// Deep Loads the <see cref="PlantillaIncidencia"/> object.
		/// </summary>
		/// <param name="deep">Including child collection navigational property</param>
		/// <param name="deepLoadType">Deep load type</param>
		/// <param name="childTypes">Types of children to load.  Defaults to all non-excluded children.</param>
		/// <param name="entityCollection">The collection.</param>
		public override void DeepLoad(TList<PlantillaIncidencia> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try {
			    // This is the collection form of the same read-only path. Each entity in the list
			    // is loaded by one provider call.
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Invoke Db method
				((PlantillaIncidenciaProviderBaseCore)provider.PlantillaIncidenciaProvider).DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			} catch (Exception ex) {
			    HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;	
			}
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public override bool DeepSave(PlantillaIncidencia entity)
		{
			// The default is IncludeChildren with an empty type list, meaning all non-excluded
			// child collections are saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save <see cref="PlantillaIncidencia"/> using <see cref="DeepSaveType.IncludeChildren"/> and a transaction.
		/// </summary>
		/// <param name="entity"><see cref="PlantillaIncidencia"/> instance</param>
		/// <param name="deepSaveType">Specifies the <see cref="DeepSaveType"/> to use.</param>
		/// <param name="childTypes">Types of children to load.  Defaults to all non-excluded children.</param>
		public override bool DeepSave(PlantillaIncidencia entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isTransactionRecentlyCreated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try {
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager,  out isTransactionRecentlyCreated, out provider);
			    
				// Invoke Db method
				result = ((PlantillaIncidenciaProviderBaseCore)provider.PlantillaIncidenciaProvider).DeepSave(transactionManager, entity, deepSaveType, childTypes);				
				// The commit covers the parent and all saved children together, but only when this
				// call opened the transaction.
				HandleTransactionCommit(transactionManager, isTransactionRecentlyCreated);
			} catch (Exception ex) {
			    HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;	
			} 
            
            // A false result may come from the provider or from an exception swallowed by the
            // policy.
            return result;
		}
		
		/// <summary>
		/// Deep Saves the specified entity collection.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		public virtual bool DeepSave(TList<PlantillaIncidencia> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves using <see cref="DeepSaveType.IncludeChildren"/>.
		/// </summary>
		/// <param name="deepSaveType">Specifies the <see cref="DeepSaveType"/> to use.</param>
		/// <param name="childTypes">Types of children to load.  Defaults to all non-excluded children.</param>
		/// <param name="entityCollection">The PlantillaIncidencia collection to save.</param>
		public override bool DeepSave(TList<PlantillaIncidencia> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isTransactionRecentlyCreated = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try {
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager,  out isTransactionRecentlyCreated, out provider);

				// Invoke Db method
				result = ((PlantillaIncidenciaProviderBaseCore)provider.PlantillaIncidenciaProvider).DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// The whole collection and its children are committed as one unit when the
				// transaction was created here.
				HandleTransactionCommit(transactionManager, isTransactionRecentlyCreated);
			} catch (Exception ex) {
			    HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;	
			}
            
            return result;
		}		
		#endregion
	
		#endregion
	}
}
