#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Timers;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// 	The <see cref="GPPesadaPublicaServiceBase"/> base class
	///		for <see cref="GPPesadaPublica"/>.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class GPPesadaPublicaServiceBase : ServiceBase<GPPesadaPublica, GPPesadaPublicaKey>, IEntityServiceModel
	{
		#region Constructor
		/// <summary>
		/// 	Initializes a new instance of the <see cref="GPPesadaPublicaServiceBase"/> class.
		/// </summary>
		public GPPesadaPublicaServiceBase()
		{
		}
		#endregion	
		
		public static GPPesadaPublica CreateGPPesadaPublica(Int64 _idSysPesada, String _matriculaVehiculo, Int64? _primeraPesada, Int64? _segundaPesada, Decimal? _pesoNeto, Boolean _pesadaCompleta, DateTime _fechaHoraEntrada, DateTime? _fechaHoraSalida, Int64? _idSysCliente, Int64 _idSysConductor, String _matriculaRemolque)
		{
			// The entity is built in memory only. Nothing is written until one of the save or
			// insert methods is called with it.
			GPPesadaPublica _entity = new GPPesadaPublica();
			_entity.IdSysPesada = _idSysPesada;
			_entity.MatriculaVehiculo = _matriculaVehiculo;
			_entity.PrimeraPesada = _primeraPesada;
			_entity.SegundaPesada = _segundaPesada;
			_entity.PesoNeto = _pesoNeto;
			_entity.PesadaCompleta = _pesadaCompleta;
			_entity.FechaHoraEntrada = _fechaHoraEntrada;
			_entity.FechaHoraSalida = _fechaHoraSalida;
			_entity.IdSysCliente = _idSysCliente;
			_entity.IdSysConductor = _idSysConductor;
			_entity.MatriculaRemolque = _matriculaRemolque;
			return _entity;
		}

	    /// <summary>
		/// 	Gets rows from the datasource based on the IdSysCliente index.
		/// </summary>
		/// <param name="_idSysCliente"> IdSysCliente description.</param>
		/// <returns>Returns a typed collection of <see cref="GPPesadaPublica"/> class.</returns>
		public virtual TList<GPPesadaPublica> GetByIdSysCliente(System.Nullable<long> _idSysCliente)
	    {
			TList<GPPesadaPublica> _tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _galmevioprovider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _galmevioprovider);
				// The provider result is wrapped in a new TList, so the caller gets a list it owns
				// rather than the provider's instance.
				_tmp = new TList<GPPesadaPublica>(_galmevioprovider.GPPesadaPublicaProvider.GetByIdSysCliente(transactionManager, _idSysCliente));
				
			}
			catch(Exception ex)
			{
				// Rollback runs before the exception policy decides whether to rethrow. When the
				// policy swallows the error, the method returns null rather than throwing, so
				// callers must handle a null list.
				HandleTransactionRollback(transactionManager);
				// The exception is rethrown only when the layer policy asks for it. Otherwise the
				// error is absorbed here.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The result is null if the lookup failed and the policy swallowed the error. It is a
			// list, possibly empty, on success.
			return _tmp;
	    }
		
		
	    /// <summary>
		/// 	Gets rows from the datasource based on the IdSysConductor index.
		/// </summary>
		/// <param name="_idSysConductor"> IdSysConductor description.</param>
		/// <returns>Returns a typed collection of <see cref="GPPesadaPublica"/> class.</returns>
		public virtual TList<GPPesadaPublica> GetByIdSysConductor(long _idSysConductor)
	    {
			TList<GPPesadaPublica> _tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _galmevioprovider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _galmevioprovider);
				_tmp = new TList<GPPesadaPublica>(_galmevioprovider.GPPesadaPublicaProvider.GetByIdSysConductor(transactionManager, _idSysConductor));
				
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return _tmp;
	    }
	    /// <summary>
        /// Gets an instance of Entity using Primary keys
        /// </summary>
        /// <param name="key">Primary Key</param>
        /// <returns>
        /// <see cref="GPPesadaPublica"/> instance from the underlying layerDataAccess
        /// </returns>
        public override GPPesadaPublica Get(GPPesadaPublicaKey key)
        {
			// Only IdSysPesada is read from the key, because it is the single primary-key column.
			return GetByIdSysPesada(key.IdSysPesada);
        }
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSysPesada index.
		/// </summary>
		/// <param name="_idSysPesada"> IdSysPesada description.</param>
		/// <returns>Returns an instance of <see cref="GPPesadaPublica"/> class.</returns>
		public virtual GPPesadaPublica GetByIdSysPesada(Int64 _idSysPesada)
		{
			GPPesadaPublica _tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _galmevioprovider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _galmevioprovider);
				// The result is null both when no row has this key and when an error was swallowed
				// by the exception policy.
				_tmp = _galmevioprovider.GPPesadaPublicaProvider.GetByIdSysPesada(transactionManager, _idSysPesada);
				
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return _tmp;
		}
		
		/// <summary>
        /// Gets all GPPesadaPublica objects
        /// </summary>
        /// <returns>
        /// <see cref="GPPesadaPublica"/> instance objects collection from the underlying layerDataAccess
        /// </returns>
        public IList Get() 
        {
			return GetAll();
        }
		
		
        /// <summary>
        /// Instantiate a new object
        /// </summary>
        public virtual object Add()
        {
            // Creation is delegated to AppService, so any setup that AppService applies to new
            // instances is kept, unlike a plain constructor call.
            return AppService.Create<GPPesadaPublica>();
        }
		
		/// <summary>
        /// Persists a new or modified <see cref="GPPesadaPublica"/> instance.
        /// </summary>
        /// <param name="entity">The <see cref="GPPesadaPublica"/> instance to save.</param>
        public void SaveEntity(object entity) 
        {
            // The cast throws InvalidCastException for any object that is not a GPPesadaPublica.
            // Null passes the cast and reaches Save as null.
            Save((GPPesadaPublica)entity);
        }
        
        /// <summary>
        /// Deletes a <see cref="GPPesadaPublica"/> instance.
        /// </summary>
        /// <param name="entity">The <see cref="GPPesadaPublica"/> instance to delete.</param>
        public bool DeleteEntity(object entity) 
        {
            return Delete((GPPesadaPublica)entity);
        }
		
		/// <summary>
        /// Cancel a new <see cref="GPPesadaPublica"/> instance.
        /// </summary>
        /// <param name="entity">The <see cref="GPPesadaPublica"/> instance to cancel.</param>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }
		
		/// <summary>
		/// The key may arrive as a boxed Int64 or as any object whose string form parses as Int64.
		/// For example, the string "42" and the int 42 both load the row with id 42, while "4a"
		/// returns null without querying.
		/// </summary>
		public object GetByPrimaryKey(object key)
        {
            if (key == null)
            {
                return null;
            }
            
            // The direct type test avoids a string round trip in the common case. A boxed Int32
            // fails this test and is handled by the parse below.
            if (key is Int64)
            {
                return GetByIdSysPesada((Int64) key);
            }
			
			Int64 id;
			// Any parse failure, including overflow beyond the Int64 range, yields null rather
			// than an exception.
			if (Int64.TryParse(key.ToString(), out id))
			{
				return GetByIdSysPesada(id);
			}

            return null;
        }
		
		/// <summary>
        /// Execute a search given a search statement
        /// </summary>
        /// <param name="whereClause">The SQL WHERE clause to use in the search</param>
        /// <param name="orderBy">The SQL ORDER BY clause to use in the search</param>
        /// <returns>
        /// Generic Collection of type GPPesadaPublica
        /// </returns>
        public IList Search(string whereClause, string orderBy) 
        {
			// The whereClause string becomes the filter expression as given, so it must already be
			// valid for the provider's filter syntax.
			var parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy); 
        }
		
		/// <summary>
        /// Gets the Entity type.
        /// </summary>
        /// <returns>Entity type</returns>
		public Type GetEntityType()
		{
		    return typeof(GPPesadaPublica);
		}
									
		#region GetAll
		
		/// <summary>
		/// 	Retrieves all rows from the  datasource .It might not be good for performance.
		/// </summary>
		/// <returns>A list of <see cref="GPPesadaPublica"></see> objects</returns>
		public override TList<GPPesadaPublica> GetAll()
		{
			TList<GPPesadaPublica> _GPPesadaPublica = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _galmevioprovider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _galmevioprovider);
				_GPPesadaPublica = _galmevioprovider.GPPesadaPublicaProvider.GetAll(transactionManager);
				
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return _GPPesadaPublica;
		}
		
		#endregion
		
		#region Find By Methods
		
		/// <summary>
        /// 	Finds rows in the datasource that satisfy the specified WHERE clause.
        /// </summary>
        /// <param name="whereClause">
        /// 	A <see cref="System.String"/> instance that contains the WHERE clause to filter the rows that are retrieved.
        /// </param>
        /// <returns>Returns a list of <see cref="GPPesadaPublica"/> instances.</returns>
        public virtual TList<GPPesadaPublica> Find(string whereClause)
        {
            // This cast holds only while Find(parameters, orderBy) returns a
            // TList<GPPesadaPublica>. If the error policy swallows an exception there, the cast of
            // null yields null.
            return (TList<GPPesadaPublica>) Search(whereClause, null);
        }
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified filter parameters.
		/// </summary>
		/// <param name="parameters">An instance <see cref="IFilterParameterCollection"/> that represents the WHERE clause in the Sql.</param>
		/// <returns>Returns a list of <see cref="GPPesadaPublica"/> instances.</returns>
		public virtual TList<GPPesadaPublica> Find(IFilterParameterCollection parameters)
		{
			// The explicit (string) cast picks the orderBy overload, so this does not call itself.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified filter parameters.
		/// </summary>
		/// <param name="parameters">An instance <see cref="IFilterParameterCollection"/> that represents the WHERE clause in the Sql.</param>
		/// <param name="orderBy">A <see cref="System.String"/> instance that contains the ORDER BY clause to sort the rows that are retrieved.</param>
		/// <returns>Returns a list of <see cref="GPPesadaPublica"/> instances.</returns>
		public virtual TList<GPPesadaPublica> Find(IFilterParameterCollection parameters, string orderBy)
		{
		    TransactionManager transactionManager = null;
			TList<GPPesadaPublica> _GPPesadaPublica = null;
			SqlNetTiersProvider _galmevioprovider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _galmevioprovider);
				_GPPesadaPublica = _galmevioprovider.GPPesadaPublicaProvider.Find(transactionManager, parameters, orderBy);
				
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return _GPPesadaPublica;
		}
		
		#endregion

		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a GPPesadaPublica object into the database using a transaction
		/// </summary>
		/// <param name="entity">The <see cref="GPPesadaPublica"/> instance to be inserted in the database.</param>
        /// <returns>A boolean indicating the success of the operation</returns>		
		public override bool Insert(GPPesadaPublica entity)
		{
			bool result = false;
			// useTransaction is set by the setup helper and tells the commit helper whether this
			// call opened the transaction. An ambient transaction from an outer caller is then
			// left for that caller to commit.
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _galmevioprovider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _galmevioprovider);

				result = _galmevioprovider.GPPesadaPublicaProvider.Insert(transactionManager, entity);

                // The sync notice is sent before the commit, inside the same try block. If Sync
                // throws, the catch rolls the insert back, so a row is never committed unless the
                // notice call returned. If the commit itself fails afterwards, the sync service
                // has already been told about a row that is then rolled back.
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // The null-conditional call makes sync optional: with no ISyncService registered,
                // the insert still commits and no notice is sent.
                syncService?.Sync(entity, "Insert");

				// The commit is the last step, so the provider write and the sync notice both
				// succeed before anything is committed.
				HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The result stays false when an error was swallowed by the exception policy.
			return result;
		}
		
		/// <summary>
		/// 	Inserts a list of GPPesadaPublica objects into the database.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="GPPesadaPublica"/> instances to be inserted in the database.</param>
        /// <returns>TList of the inserted entities including the generated primary key(s).</returns>
		public virtual TList<GPPesadaPublica> Insert(TList<GPPesadaPublica> entityCollection)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _galmevioprovider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _galmevioprovider);

				// The entities are copied into a List<EntityBase> before the provider call because
				// Sync takes a list of the base type, and a TList<GPPesadaPublica> is not that
				// list. The copy holds the same instances, so keys the insert fills in are visible
				// to Sync.
				var syncEntities = new List<EntityBase>();
			    foreach (var entity in entityCollection)
			        syncEntities.Add(entity);

				// The whole collection is inserted under one transaction manager. A failure on any
				// item rolls back the items already written in this call.
				_galmevioprovider.GPPesadaPublicaProvider.Insert(transactionManager, entityCollection);
                
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // One Sync call carries the whole batch with a single "Insert" action. The service
                // is not notified per item.
                syncService?.Sync(syncEntities, "Insert");

				HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The same collection instance is returned even after a swallowed failure. Its
			// contents do not show whether the insert succeeded.
			return entityCollection;
		}
		
		#endregion "Insert Methods"
		
		#region Update Methods
		/// <summary>
		/// 	Persists a <see cref="GPPesadaPublica"/> instance into the database.
		/// </summary>
		/// <remarks>
		/// 	The primary key(s) must be specified and a record must exists in database,
		/// 	otherwise use Insert() method.
		/// </remarks>
		/// <returns>
		/// 	A boolean indicating the success of the operation.
		/// </returns>
		/// <param name="entity">The <see cref="GPPesadaPublica"/> instance to be updated in the database.</param>
		/// <seealso cref="Insert(GPPesadaPublica entity)"/>
		public override bool Update(GPPesadaPublica entity)
		{
			bool result = false;
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _galmevioprovider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _galmevioprovider);
				// The provider update needs an existing row with this primary key. The boolean
				// from the provider is returned unchanged.
				result = _galmevioprovider.GPPesadaPublicaProvider.Update(transactionManager, entity);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, useTransaction);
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
		/// 	Persists a list of <see cref="GPPesadaPublica"/> instances into the database.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="GPPesadaPublica"/> instances to be updated in the database.</param>
        /// <returns>The updated entities.</returns>
		public virtual TList<GPPesadaPublica> Update(TList<GPPesadaPublica> entityCollection)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _galmevioprovider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _galmevioprovider);
				
				var syncEntities = new List<EntityBase>();
			    foreach (var entity in entityCollection)
			        syncEntities.Add(entity);

				// All items are updated under one transaction, so a failure on any item rolls back
				// the whole batch.
				_galmevioprovider.GPPesadaPublicaProvider.Update(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(syncEntities, "Update");

				HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The input collection is returned whether or not the update succeeded, once a failure
			// has been swallowed.
			return entityCollection;
		}


		/// <summary>
		/// Persists the changes of a <see cref="GPPesadaPublica"/> instance depending on if the <c>IsNew</c> property is <c>true</c>.
		/// </summary>
		/// <param name="entity">The <see cref="GPPesadaPublica"/> instance to be saved in the database.</param>
        /// <returns>The saved instance.</returns>
		public override GPPesadaPublica Save(GPPesadaPublica entity)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _galmevioprovider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _galmevioprovider);
				
				// The provider chooses insert or update for the entity. This layer only wraps that
				// choice in a transaction and sends a notice.
				_galmevioprovider.GPPesadaPublicaProvider.Save(transactionManager, entity);
                
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // Save reports "Update" to the sync service even when the provider inserts a new
                // entity. Receivers therefore cannot tell an insert from an update by the action
                // name on this path.
                syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The same instance passed in is returned, carrying any state the provider set on it
			// during the save.
			return entity;
		}
		
		public virtual TList<GPPesadaPublica> Save(TList<GPPesadaPublica> entityCollection)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _galmevioprovider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _galmevioprovider);
				
				var syncEntities = new List<EntityBase>();
			    foreach (var entity in entityCollection)
			        syncEntities.Add(entity);

				_galmevioprovider.GPPesadaPublicaProvider.Save(transactionManager, entityCollection);
                
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // As with single Save, the whole batch is reported as "Update", whatever mix of
                // new and changed entities it contains.
                syncService?.Sync(syncEntities, "Update");

				HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		#endregion "Update Methods"
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a <see cref="GPPesadaPublica"/> instance from the database.
		/// </summary>
		/// <param name="entity">A <see cref="GPPesadaPublica"/> instance to be deleted in the database.</param>
		/// <returns>A boolean indicating the success of the operation</returns>
		public override bool Delete(GPPesadaPublica entity)
		{
			bool result = false;
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _galmevioprovider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _galmevioprovider);

				// The provider's delete result is what reaches the caller. It stays false when an
				// error was swallowed.
				result = _galmevioprovider.GPPesadaPublicaProvider.Delete(transactionManager, entity);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                // The delete notice passes the entity instance itself, so the receiver gets the
                // values as they were before the row was removed.
                syncService?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		public virtual TList<GPPesadaPublica> Delete(TList<GPPesadaPublica> entityCollection)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _galmevioprovider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _galmevioprovider);

				var syncEntities = new List<EntityBase>();
			    foreach (var entity in entityCollection)
			        syncEntities.Add(entity);

				// The entities are copied into syncEntities before the delete, so the list given
				// to Sync does not depend on what the provider does to the collection afterwards.
				_galmevioprovider.GPPesadaPublicaProvider.Delete(transactionManager, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(syncEntities, "Delete");

				HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(GPPesadaPublicaKey key)
		{
			// This forwards only IdSysPesada to the key-based delete, which sends no sync notice.
			return Delete(key.IdSysPesada);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysPesada">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(Int64 _idSysPesada)
		{
			bool result = false;
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _galmevioprovider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _galmevioprovider);

				// This key-only delete goes straight to the provider and makes no Sync call.
				// Deletes made through this overload, or through Delete(GPPesadaPublicaKey), reach
				// the sync service only if something else reports them.
				result = _galmevioprovider.GPPesadaPublicaProvider.Delete(transactionManager, _idSysPesada);

				HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		#endregion	

        #region DeepLoad Methods
		
	   /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        /// <remarks>
        /// Use this method to load child property collections that are not already set.
        /// Deep loads only the child properties N Levels deep.
        /// </remarks>
        /// <param name="_idSysPesada"></param>
        /// <param name="deep">if true will load all child properties to single level</param>
        /// <param name="deepLoadType">Type of the deep load.</param>
        /// <param name="childTypes">Array of Types that match the Generic Type params of <see cref="IDeep"/> 
        /// that will be included or excuded in the load based on the <see cref="DeepLoadType"/>.</param>
        /// <returns>The Entity</returns>
        public virtual GPPesadaPublica DeepLoadByIdSysPesada(Int64 _idSysPesada, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
          
            // This value is read before the lookup, but nothing below uses it.
            bool transactionHandled = ConnectionScope.Current.HasTransaction;
            
            // Loading goes through GetByIdSysPesada, so a missing row or a swallowed error gives
            // null and the deep load is skipped.
            GPPesadaPublica entity = GetByIdSysPesada(_idSysPesada);
            if (entity != null)
                DeepLoad(entity, deep, deepLoadType, childTypes);

            return entity;
        }

        /// <summary>
        ///  Deep Loads the <see cref="IEntity"/> object only N Levels Deep based on the properties set to true.
        /// </summary>
        /// <param name="entity">The <see cref="GPPesadaPublica"/> object to load.</param>
        public virtual void DeepLoad(GPPesadaPublica entity)
        {
            // The defaults are a shallow load, IncludeChildren, and an empty type list.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[] {});
        }
        
        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object only N Levels Deep based on the properties set to true.
        /// </summary>
        /// <param name="entity">The <see cref="GPPesadaPublica"/> object to load.</param>
        /// <param name="deep">if true will deep load all properties</param>
        public virtual void DeepLoad(GPPesadaPublica entity, bool deep)
        {
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[] {});
        }
        
        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object only N Levels Deep 
        /// given the <see cref="DeepLoadType"/> and the types of child property collections that
        /// will be included or exculded.
        /// </summary>                
        /// <param name="entity">The <see cref="GPPesadaPublica"/> object to load.</param>
        /// <param name="deep">if true will deep load all properties</param>
        /// <param name="deepLoadType">Should the Load Include or Exclude the Types specified</param>
        /// <param name="childTypes">Array of Types that mtach the Generic Type params of <see cref="IDeep"/> 
        /// that will be included or excuded in the load based on the <see cref="DeepLoadType"/>.</param>
        public virtual void DeepLoad(GPPesadaPublica entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            TransactionManager transactionManager = null;
			SqlNetTiersProvider _galmevioprovider = null;
			try
			{
                
				// Loads open no commit path, so a deep load never commits a transaction. On an
				// error, any transaction is rolled back.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _galmevioprovider);
				_galmevioprovider.GPPesadaPublicaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);				
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
        }
            
       /// <summary>
        /// Deep Loads the <see cref="IEntity"/> objects with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        /// <param name="entityCollection"></param>
        public virtual void DeepLoad(TList<GPPesadaPublica> entityCollection)
        {
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[] {});
        }
        
        /// <summary>
        ///  Deep Loads the <see cref="IEntity"/> objects N Levels Deep.
        /// </summary>
        /// <param name="entityCollection">The <see cref="GPPesadaPublica"/> objects to load.</param>
        /// <param name="deep">if true will load all child properties to single level</param>
        public virtual void DeepLoad(TList<GPPesadaPublica> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[] {});
        }
        
        
        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> objects N Levels Deep 
        /// given the <see cref="DeepLoadType"/> and the child types specified.
        /// </summary>                
        /// <param name="entityCollection"><see cref="GPPesadaPublica"/> objects to load with Deep Load.</param>
        /// <param name="deep">if true will load all child properties to single level</param>
        /// <param name="deepLoadType">Should the Load Include or Exclude the Generic Types specified</param>
        /// <param name="childTypes">Array of Types that mtach the Generic Type params of <see cref="IDeep"/> 
        /// that will be included or excuded in the load based on the <see cref="DeepLoadType"/>.</param>
        public override void DeepLoad(TList<GPPesadaPublica> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _galmevioprovider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _galmevioprovider);
				_galmevioprovider.GPPesadaPublicaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
        }
		#endregion

        #region DeepSave Methods

        /// <summary>
        /// Deep Save the entire object graph of the GPPesadaPublica object with criteria based of the child 
        /// property collections only N Levels Deep based on DeepSaveType.
        /// </summary>
        /// <param name="entity">The GPPesadaPublica object to save.</param> 
        public override bool DeepSave(GPPesadaPublica entity)
        {
            // Saving with IncludeChildren and no child types relies on the provider's own
            // treatment of an empty type list.
            return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
        }
		
        /// <summary>
        /// Deep Save the entire object graph of the GPPesadaPublica object with criteria based of the child 
        /// property collections only N Levels Deep based on DeepSaveType.
        /// </summary>
        /// <param name="entity">The GPPesadaPublica object to save.</param> 
        /// <param name="deepSaveType">Should the Save Include or Exclude the Generic Types specified</param>
        /// <param name="childTypes">Array of Types that mtach the Generic Type params of <see cref="IDeep"/> 
        /// that will be included or excuded in the save based on the <see cref="DeepSaveType"/>.</param>
        public override bool DeepSave(GPPesadaPublica entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            bool result = false;
            
            bool useTransaction = false;
            TransactionManager transactionManager = null;
			SqlNetTiersProvider _galmevioprovider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _galmevioprovider);

				// A deep save notifies no sync service, unlike Save, Insert, Update and Delete.
				// Child rows written here are not reported through this layer.
				result = _galmevioprovider.GPPesadaPublicaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

      			HandleTransactionCommit(transactionManager, useTransaction);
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
        /// Deep Save the entire object graph of the GPPesadaPublica objects with criteria based of the child 
        /// property collections only N Levels Deep based on DeepSaveType.
        /// </summary>
        /// <param name="entityCollection">TList of GPPesadaPublica to save.</param> 
        public virtual bool DeepSave(TList<GPPesadaPublica> entityCollection)
        {
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
        }
		
        /// <summary>
        /// Deep Saves the <see cref="IEntity"/> objects with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
        /// </summary>
        /// <param name="entityCollection">TList of GPPesadaPublica to save.</param> 
        /// <param name="deepSaveType">Should the Save Include or Exclude the Generic Types specified</param>
        /// <param name="childTypes">Array of Types that match the Generic Type params of <see cref="IDeep"/> 
        /// that will be included or excuded in the save based on the <see cref="DeepSaveType"/>.</param>
        public override bool DeepSave(TList<GPPesadaPublica> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            bool result = false;
            
            bool useTransaction = false;
            TransactionManager transactionManager = null;
			SqlNetTiersProvider _galmevioprovider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _galmevioprovider);

				// The whole object graph of every entity is written under one transaction, so a
				// failure anywhere rolls back all of it.
				result = _galmevioprovider.GPPesadaPublicaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                    
      			HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
            return result;
        }
		#endregion
	}
}
