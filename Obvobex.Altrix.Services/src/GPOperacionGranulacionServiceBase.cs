using System; 
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// Service base implementation for GPOperacionGranulacion
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class GPOperacionGranulacionServiceBase : ServiceBase<GPOperacionGranulacion, GPOperacionGranulacionKey>, IEntityServiceModel 
	{		
		#region Custom Methods
		/// <summary>
		///	Creates a new <see cref="GPOperacionGranulacion"/> instance.
		/// </summary>
		/// <returns></returns>
		public static GPOperacionGranulacion CreateGPOperacionGranulacion(long _idGranulacion, long _idSysArticulo, decimal _unidades, int _idSysSiloOrigen, int _idSysSiloDestino, DateTime _fechaInicio, DateTime? _fechaFin, bool _granulacionCompleta, long _idOF, long? _idGPArticulo, long? _idSysFormula, int? _idNode, string _packMedicado, int _idSysSiloDestinoAlternativo, decimal _porcentaje, int _lotes) {
			// Only builds the object in memory; nothing is validated or written to the data source
			// until Insert or Save is called. All sixteen values are copied as given, so nullable
			// ones such as _fechaFin stay null.
			GPOperacionGranulacion record = new GPOperacionGranulacion();
			record.IdGranulacion = _idGranulacion;
			record.IdSysArticulo = _idSysArticulo;
			record.Unidades = _unidades;
			record.IdSysSiloOrigen = _idSysSiloOrigen;
			record.IdSysSiloDestino = _idSysSiloDestino;
			record.FechaInicio = _fechaInicio;
			record.FechaFin = _fechaFin;
			record.GranulacionCompleta = _granulacionCompleta;
			record.IdOF = _idOF;
			record.IdGPArticulo = _idGPArticulo;
			record.IdSysFormula = _idSysFormula;
			record.IdNode = _idNode;
			record.PackMedicado = _packMedicado;
			record.IdSysSiloDestinoAlternativo = _idSysSiloDestinoAlternativo;
			record.Porcentaje = _porcentaje;
			record.Lotes = _lotes;
			return record;
		}
		
		#region GetByIdSysFormula
		/// <summary>
		///		Gets a TList of GPOperacionGranulacion records by _idSysFormula.
		/// </summary>
		/// <returns>A TList of GPOperacionGranulacion records.</returns>
		public virtual TList<GPOperacionGranulacion> GetByIdSysFormula(long? _idSysFormula)
		{
			TList<GPOperacionGranulacion> _tmpEntityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider result is wrapped in a new TList, so callers get a list of their
				// own rather than the provider's. If the exception is swallowed below, the method
				// returns null instead of an empty list.
				_tmpEntityList = new TList<GPOperacionGranulacion>(currentProvider.GPOperacionGranulacionProvider.GetByIdSysFormula(transactionManager,  _idSysFormula));
			}
			catch(Exception _ex)
			{
				// A failed read still rolls back the transaction set up above. When
				// HandleException returns false, the error is swallowed and the null initial value
				// is returned.
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return _tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdSysArticulo
		/// <summary>
		///		Gets a TList of GPOperacionGranulacion records by _idSysArticulo.
		/// </summary>
		/// <returns>A TList of GPOperacionGranulacion records.</returns>
		public virtual TList<GPOperacionGranulacion> GetByIdSysArticulo(long _idSysArticulo)
		{
			TList<GPOperacionGranulacion> _tmpEntityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Same pattern as GetByIdSysFormula, but the article id is a non-nullable long, so
				// the caller must always supply a value.
				_tmpEntityList = new TList<GPOperacionGranulacion>(currentProvider.GPOperacionGranulacionProvider.GetByIdSysArticulo(transactionManager,  _idSysArticulo));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return _tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdSysSiloOrigen
		/// <summary>
		///		Gets a TList of GPOperacionGranulacion records by _idSysSiloOrigen.
		/// </summary>
		/// <returns>A TList of GPOperacionGranulacion records.</returns>
		public virtual TList<GPOperacionGranulacion> GetByIdSysSiloOrigen(int _idSysSiloOrigen)
		{
			TList<GPOperacionGranulacion> _tmpEntityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Origin silo ids are int, unlike the long article and order ids.
				_tmpEntityList = new TList<GPOperacionGranulacion>(currentProvider.GPOperacionGranulacionProvider.GetByIdSysSiloOrigen(transactionManager,  _idSysSiloOrigen));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return _tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdSysSiloDestino
		/// <summary>
		///		Gets a TList of GPOperacionGranulacion records by _idSysSiloDestino.
		/// </summary>
		/// <returns>A TList of GPOperacionGranulacion records.</returns>
		public virtual TList<GPOperacionGranulacion> GetByIdSysSiloDestino(int _idSysSiloDestino)
		{
			TList<GPOperacionGranulacion> _tmpEntityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// This only matches the main destination silo; IdSysSiloDestinoAlternativo is
				// never searched here.
				_tmpEntityList = new TList<GPOperacionGranulacion>(currentProvider.GPOperacionGranulacionProvider.GetByIdSysSiloDestino(transactionManager,  _idSysSiloDestino));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return _tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdOF
		/// <summary>
		///		Gets a TList of GPOperacionGranulacion records by _idOF.
		/// </summary>
		/// <returns>A TList of GPOperacionGranulacion records.</returns>
		public virtual TList<GPOperacionGranulacion> GetByIdOF(long _idOF)
		{
			TList<GPOperacionGranulacion> _tmpEntityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Returns every granulation linked to the given production order. A swallowed
				// error yields null.
				_tmpEntityList = new TList<GPOperacionGranulacion>(currentProvider.GPOperacionGranulacionProvider.GetByIdOF(transactionManager,  _idOF));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return _tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdNode
		/// <summary>
		///		Gets a TList of GPOperacionGranulacion records by _idNode.
		/// </summary>
		/// <returns>A TList of GPOperacionGranulacion records.</returns>
		public virtual TList<GPOperacionGranulacion> GetByIdNode(int? _idNode)
		{
			TList<GPOperacionGranulacion> _tmpEntityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// _idNode is nullable. How a null value is matched is decided by the provider.
				_tmpEntityList = new TList<GPOperacionGranulacion>(currentProvider.GPOperacionGranulacionProvider.GetByIdNode(transactionManager,  _idNode));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return _tmpEntityList;
		}
		
		#endregion
				
		/// <summary>
		///	Returns an instance of <see cref="GPOperacionGranulacion"/> from the data source.
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public override GPOperacionGranulacion Get(GPOperacionGranulacionKey key)
		{
			// Only IdGranulacion is read from the key, so a null key throws a
			// NullReferenceException here before any data access.
			return GetByIdGranulacion(key.IdGranulacion);
		}
		
		#region GetByIdGranulacion
		/// <summary>
		///	Gets an instance of <see cref="GPOperacionGranulacion"/> by _idGranulacion from the data source;
		///	returns <c>null</c> if not found.
		/// </summary>
		/// <param name="_idGranulacion"></param>
		/// <returns></returns>
		public virtual GPOperacionGranulacion GetByIdGranulacion(long _idGranulacion)
		{
			GPOperacionGranulacion record = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider result is returned as is, so a missing row and a swallowed
				// exception both give null.
				record = currentProvider.GPOperacionGranulacionProvider.GetByIdGranulacion(transactionManager, _idGranulacion);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return record;
		}
		
		#endregion
		
		/// <summary>
		/// Returns all records from the data source.
		/// </summary>
		/// <returns></returns>		
		public System.Collections.IList Get()
		{
			// Returns the TList from GetAll typed as the non-generic IList that
			// IEntityServiceModel expects. It is null if the read failed and the error was
			// swallowed.
			return GetAll();
		}
		
		/// <summary>
		/// Creates a new instance of the model class associated with this service. 
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// The instance is created through AppService rather than with new, and it is not
			// persisted.
			return AppService.Create<GPOperacionGranulacion>();
		}
		
		/// <summary>
		/// Saves an instance of the model class associated with this service.
		/// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(object entity)
		{
			// A hard cast, so an object that is not a GPOperacionGranulacion throws
			// InvalidCastException before Save runs.
			this.Save((GPOperacionGranulacion) entity);		
		}
		
		/// <summary>
		/// Deletes an instance of the entity associated with this service.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public bool DeleteEntity(object entity)
		{
			// A hard cast, as in SaveEntity. The result is the provider's delete outcome, or false
			// if the error was swallowed.
			return this.Delete((GPOperacionGranulacion)entity);
		}
		
		/// <summary>
		/// Cancelates the specified instance.
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets an instance of the <see cref="GPOperacionGranulacion"/> from the datasource.
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key is treated as "not found" rather than as an error.
			if (key == null)
			{
				return null;
			}
			
			// A boxed long is used directly. Other numeric types such as a boxed int are not long
			// and fall through to the text parse below.
			if (key is long)
			{
				return this.GetByIdGranulacion((long)key);
			}

			long outKey;
			// Any key whose text form parses as Int64 is accepted. For example, int 42 or the
			// string "42" both load id 42, and "abc" returns null without touching the data
			// source.
			if (Int64.TryParse(key.ToString(), out outKey))
			{
				return this.GetByIdGranulacion(outKey);
			}
			
			return null;
		}
		
		/// <summary>
		///	Searches the data source using the supplied filter and 
		/// sort expression.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// <returns></returns>
		public IList Search(string whereClause, string orderBy)
		{
			// whereClause is passed through unchanged as the filter expression, so callers build
			// the SQL condition text themselves.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			
			// This goes through Find(IFilterParameterCollection, string), so it runs under the
			// same transaction and error handling.
			return this.Find(parameters, orderBy);
		}
		
		/// <summary>
		///	Returns the <see cref="Type"/> supported by this service.
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			return typeof(GPOperacionGranulacion);
		}

		#region GetAll Methods
		
		/// <summary>
		///		Returns all GPOperacionGranulacion objects.
		/// </summary>
		/// <remarks>
		/// <c>GetAll</c> simply returns all the items. Normally it is recommended
		/// that you create customized queries for each application to page or filter your
		/// results.
		/// 
		/// GetAll() is for convenience.
		/// </remarks>
		/// <returns>A <see cref="TList<GPOperacionGranulacion>"/></returns> 
		public override TList<GPOperacionGranulacion> GetAll()
		{
			TList<GPOperacionGranulacion> _tmpEntityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Loads the whole table with no paging or filter. Unlike the GetBy methods, the
				// provider list is returned without being copied into a new TList.
				_tmpEntityList = currentProvider.GPOperacionGranulacionProvider.GetAll(transactionManager);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return _tmpEntityList;
		}
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// <p>Shortcut Method for <see cref="Search(string, string)"/>.</p>
		/// </summary>
		/// <param name="whereClause"></param>
		/// <returns>A <see cref="TList<GPOperacionGranulacion>"/>.</returns>
		public virtual TList<GPOperacionGranulacion> Find(string whereClause)
		{
			// The 'as' cast gives null if Search returns anything other than a
			// TList<GPOperacionGranulacion>, including when the lookup failed and was swallowed.
			return this.Search(whereClause, null) as TList<GPOperacionGranulacion>;
		}
		
		/// <summary>
		/// <p>Shortcut Method for <see cref="Find(IFilterParameterCollection parameters, OrderBy)"/>.</p>
		/// <p>Searches the data source using the supplied filter.</p>
		/// </summary>
		/// <param name="parameters"></param>
		/// <returns>A <see cref="TList<GPOperacionGranulacion>"/>.</returns>
		public virtual TList<GPOperacionGranulacion> Find(IFilterParameterCollection parameters)
		{
			// The (string)null cast selects the string orderBy overload, which means no sort
			// expression.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
        /// <p>Searches the data source using the supplied parameters and sort expression.</p>
		/// </summary>
        /// <param name="parameters"></param>
        /// <param name="orderBy">Sort expression</param>
        public virtual TList<GPOperacionGranulacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<GPOperacionGranulacion> _tmpEntityList = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// parameters and orderBy go to the provider unchanged. A null orderBy leaves the
				// order to the data source.
				_tmpEntityList = currentProvider.GPOperacionGranulacionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return _tmpEntityList;
		}
		
		#endregion

		#region Insert Methods
		
		/// <summary>
		///		Inserts a GPOperacionGranulacion object.
		///		Will break base transaction scope
		/// </summary>
		/// <remarks>
		///		Inserts a GPOperacionGranulacion object to the shared DB
		///	</remarks>
		/// <param name="entity">GPOperacionGranulacion object</param>
		public override bool Insert(GPOperacionGranulacion entity)
		{
			bool results = false;
			bool bTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
		
				// bTransaction reports whether this call opened the transaction. Commit below is
				// passed that flag, so a transaction opened by a caller is left for the caller to
				// commit.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out currentProvider);
						
				//run in transaction setup
				results = currentProvider.GPOperacionGranulacionProvider.Insert(transactionManager, entity);
				// The sync notification runs after the provider insert but before commit. If Sync
				// throws, the insert is rolled back. If commit later fails, the notification has
				// already been sent. When no ISyncService is registered, the ?. skips the
				// notification and the insert still completes.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()
					?.Sync(entity, "Insert");
				this.HandleTransactionCommit(transactionManager, bTransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				// If HandleException returns false, the error is swallowed and false is returned,
				// so callers must check the result.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		
			return results;
		}
		
		/// <summary>
		///		Inserts a GPOperacionGranulacion object.
		///		Preserves base transaction.
		/// </summary>
		/// <remarks>
		///		Inserts a GPOperacionGranulacion object to the shared DB
		///	</remarks>
		/// <param name="entityCollection">A <see cref="TList<GPOperacionGranulacion>"/> instance.</param>
		public virtual TList<GPOperacionGranulacion> Insert(TList<GPOperacionGranulacion> entityCollection)
		{	
			bool bTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out currentProvider);
				
				//run in transaction setup
				List<EntityBase> syncItems = new List<EntityBase>();
				// Copies every entity into a List<EntityBase> before the provider call. The sync
				// service then receives one batch for the whole collection instead of one call per
				// item.
				foreach(EntityBase entity in entityCollection)
				{
					syncItems.Add(entity);
				}
				currentProvider.GPOperacionGranulacionProvider.Insert(transactionManager, entityCollection);
				// The whole batch is reported as "Insert" in a single Sync call, inside the same
				// transaction as the inserts.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncItems, "Insert");
				this.HandleTransactionCommit(transactionManager, bTransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The same collection instance is always returned, even when the insert failed and the
			// error was swallowed, so it does not show whether the insert succeeded.
			return entityCollection;
		}
		
		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		///		Updates a GPOperacionGranulacion object.
		///		Will break base transaction scope
		/// </summary>
		/// <remarks>
		///		Updates a GPOperacionGranulacion object from the shared DB
		///	</remarks>
		/// <param name="entity">Updated GPOperacionGranulacion object</param>
		public override bool Update(GPOperacionGranulacion entity)
		{
			bool results = false;
			bool bTransaction = false;
			TransactionManager transactionManager = null;
	
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out currentProvider);

				//run in transaction setup
				results = currentProvider.GPOperacionGranulacionProvider.Update(transactionManager, entity);
				// As with Insert, the notification comes before commit, and an exception from Sync
				// rolls back the update.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?
					.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, bTransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		
			return results;
		}
		
		/// <summary>
		///		Updates a list of GPOperacionGranulacion objects.
		///		Preserves base transaction.
		/// </summary>
		/// <remarks>
		///		Updates a GPOperacionGranulacion object from the shared DB
		///	</remarks>
		/// <param name="entityCollection">A <see cref="TList<GPOperacionGranulacion>"/> instance.</param>
		public virtual TList<GPOperacionGranulacion> Update(TList<GPOperacionGranulacion> entityCollection)
		{	
			bool bTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out currentProvider);
				
				//run in transaction setup
				List<EntityBase> syncItems = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					syncItems.Add(entity);
				}
				currentProvider.GPOperacionGranulacionProvider.Update(transactionManager, entityCollection);
				// One "Update" notification covers every item in the collection.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncItems, "Update");
				this.HandleTransactionCommit(transactionManager, bTransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The input collection is returned whether or not the update succeeded.
			return entityCollection;
		}
		
		#endregion Update Methods
		
		#region Save Methods
		
		/// <summary>
		///		Saves a GPOperacionGranulacion object.
		///		Will break base transaction scope
		/// </summary>
		/// <remarks>
		///		Saves a GPOperacionGranulacion object from the shared DB
		///	</remarks>
		/// <param name="entity">Saved GPOperacionGranulacion object</param>
		public override GPOperacionGranulacion Save(GPOperacionGranulacion entity)
		{
			bool bTransaction = false;
			TransactionManager transactionManager = null;
	
			try
			{
				SqlNetTiersProvider currentProvider;

				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out currentProvider);
				
				//run in transaction setup
				currentProvider.GPOperacionGranulacionProvider.Save(transactionManager, entity);
				// Save can insert or update, but the sync service is always told "Update", even
				// for new rows.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, bTransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			// The entity passed in is returned in every case, so a swallowed failure cannot be
			// told apart from success here.
			return entity;
		}
		
		/// <summary>
		///		Saves a list of GPOperacionGranulacion objects.
		///		Preserves base transaction.
		/// </summary>
		/// <remarks>
		///		Saves a GPOperacionGranulacion object from the shared DB
		///	</remarks>
		/// <param name="entityCollection">A <see cref="TList<GPOperacionGranulacion>"/> instance.</param>
		public virtual TList<GPOperacionGranulacion> Save(TList<GPOperacionGranulacion> entityCollection)
		{	
			bool bTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out currentProvider);
				
				//run in transaction setup
				List<EntityBase> syncItems = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					syncItems.Add(entity);
				}
				currentProvider.GPOperacionGranulacionProvider.Save(transactionManager, entityCollection);
				// The whole collection is reported as "Update", whatever the provider did with
				// each item.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncItems, "Update");
				this.HandleTransactionCommit(transactionManager, bTransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		#endregion Save Methods

		#region Delete Methods
	
		/// <summary>
		///		Deletes a GPOperacionGranulacion object.
		///		Will break base transaction scope
		/// </summary>
		/// <remarks>
		///		Deletes a GPOperacionGranulacion object from the shared DB
		///	</remarks>
		/// <param name="entity">GPOperacionGranulacion object to delete</param>
		public override bool Delete(GPOperacionGranulacion entity)
		{
			bool results = false;
			
			bool bTransaction = false;
			TransactionManager transactionManager = null;
			try
			{				
				SqlNetTiersProvider currentProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out currentProvider);
				
				//run in transaction setup
				results = currentProvider.GPOperacionGranulacionProvider.Delete(transactionManager, entity);
				// The entity is reported as "Delete" before commit. A failure in Sync rolls back
				// the delete.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(transactionManager, bTransaction);	
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		///		Deletes a list of GPOperacionGranulacion objects.
		///		Preserves base transaction.
		/// </summary>
		/// <remarks>
		///		Deletes GPOperacionGranulacion objects from the shared DB
		///	</remarks>
		/// <param name="entityCollection">A <see cref="TList<GPOperacionGranulacion>"/> instance.</param>
		public virtual TList<GPOperacionGranulacion> Delete(TList<GPOperacionGranulacion> entityCollection)
		{	
			bool bTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out currentProvider);
				
				//run in transaction setup
				List<EntityBase> syncItems = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					syncItems.Add(entity);
				}
				currentProvider.GPOperacionGranulacionProvider.Delete(transactionManager, entityCollection);
				// syncItems is filled before the provider delete runs, so it holds the entities
				// enumerated at that point.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncItems, "Delete");
				this.HandleTransactionCommit(transactionManager, bTransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes an instance of GPOperacionGranulacion from the data store.
		/// </summary>
		/// <param name="key"></param>
		public bool Delete(GPOperacionGranulacionKey key)
		{
			// Only IdGranulacion is used, and a null key throws before any data access.
			return Delete(key.IdGranulacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource by IdGranulacion.
		/// </summary> 
		/// <param name="_idGranulacion"></param>
		/// <remarks>Deletes based on primary key(s).</remarks> 
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(long _idGranulacion)
		{
			bool results = false;
			bool bTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out currentProvider);
				
				// This deletes by id only, and no Sync call is made on this path.
				results = currentProvider.GPOperacionGranulacionProvider.Delete(transactionManager, _idGranulacion);
				this.HandleTransactionCommit(transactionManager, bTransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		
		#endregion Delete Methods
		
		#region DeepLoad Methods
		
		/// <summary>
		///		Deep Loads the <see cref="GPOperacionGranulacion"/> object based on <see cref="DeepLoadType"/>.
		///		Gets all the child collections and nested collections associaed with the entity.
		/// </summary>
		/// <param name="_idGranulacion"></param>
		/// <remarks>
		///		The <see cref="DeepLoadType"/> parameter is used to specify which properties
		///		to include or exclude.
		/// </remarks>
		/// <returns>GPOperacionGranulacion</returns>
		public virtual GPOperacionGranulacion DeepLoadByIdGranulacion(long _idGranulacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool tmpResult = ConnectionScope.Current.HasTransaction;
			// A missing row returns null, and no deep load is attempted.
			GPOperacionGranulacion entity = this.GetByIdGranulacion(_idGranulacion);
			
			if (entity != null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		/// <summary>
		///		Deep Loads the <see cref="GPOperacionGranulacion"/> object.
		///		Gets all the child collections associaed with the <see cref="GPOperacionGranulacion"/>		
		/// </summary>
		/// <param name="entity">GPOperacionGranulacion instance</param>
		public virtual void DeepLoad(GPOperacionGranulacion entity)
		{
			// By default this is a shallow load that includes all child types (an empty childTypes
			// array, deep false).
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		///		Deep Loads the <see cref="GPOperacionGranulacion"/> object.
		///		Gets all the child collections associaed with the <see cref="GPOperacionGranulacion"/>		
		/// </summary>
		/// <param name="entity">GPOperacionGranulacion instance</param>
		/// <param name="deep">Sets the filter to property to be used when loading suppporting collections for the entity and children.</param>
		public virtual void DeepLoad(GPOperacionGranulacion entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		///		Deep Loads the <see cref="GPOperacionGranulacion"/> object based on the <see cref="DeepLoadType"/> specified.
		///		
		///		Gets all the child collections associaed with the <see cref="GPOperacionGranulacion"/>
		///		using the <see cref="DeepLoadType"/> enumeration to include/exclude child object types.
		/// </summary>
		/// <param name="entity">GPOperacionGranulacion instance</param>
		/// <param name="deep">Sets the filter to property to be used when loading suppporting collections for the entity and children.</param>
		/// <param name="deepLoadType">Gets or sets the <see cref="DeepLoadType"/> </param>
		/// <param name="childTypes">Type of Child Class to Load</param>
		public virtual void DeepLoad(GPOperacionGranulacion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Runs inside the transaction from HandleTransactionAndProviderSetup. No commit is
				// made here because the call only reads.
				currentProvider.GPOperacionGranulacionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes); 
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		///		Deep Loads a list of GPOperacionGranulacion objects and their child objects.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList<GPOperacionGranulacion>"/> instance.</param>
		public virtual void DeepLoad(TList<GPOperacionGranulacion> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		///		Deep Loads a list of GPOperacionGranulacion objects and their child objects.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList<GPOperacionGranulacion>"/> instance.</param>
		/// <param name="deep">Sets the filter to property to be used when loading suppporting collections for the entity and children.</param>
		public virtual void DeepLoad(TList<GPOperacionGranulacion> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		///		Deep Loads a list of GPOperacionGranulacion child objects
		///		using the <see cref="DeepLoadType"/> enumeration to include/exclude child object types.
		/// </summary>
		/// <param name="deep">Sets the filter to property to be used when loading suppporting collections for the entity and children.</param>
		/// <param name="entityCollection">GPOperacionGranulacion instance</param>
		/// <param name="deepLoadType">Gets or sets the <see cref="DeepLoadType"/> </param>
		/// <param name="childTypes">Types of Child Object to Load</param>
		public override void DeepLoad(TList<GPOperacionGranulacion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// The collection is filled in place by the provider. Errors that HandleException
				// swallows leave it partly loaded with no signal to the caller.
				currentProvider.GPOperacionGranulacionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
				
		#region DeepSave Methods
		
		/// <summary>
		///		Saves a GPOperacionGranulacion object and its child objects
		///		Will break base transaction scope
		/// </summary>
		/// <remarks>
		///		Saves a GPOperacionGranulacion object from the shared DB
		///	</remarks>
		/// <param name="entity">Saved GPOperacionGranulacion object</param>
		public override bool DeepSave(GPOperacionGranulacion entity)
		{
			// Saves all child types, and this path does not notify the sync service.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		///		Deep saves the <see cref="GPOperacionGranulacion"/> object based on the <see cref="DeepSaveType"/> specified.
		///		
		///		Saves all the child objects associaed with the <see cref="GPOperacionGranulacion"/>
		///		using the <see cref="DeepSaveType"/> enumeration to include/exclude child object types.
		/// </summary>
		/// <param name="entity">GPOperacionGranulacion instance</param>
		/// <param name="deepSaveType"></param>
		/// <param name="childTypes"></param>
		public override bool DeepSave(GPOperacionGranulacion entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool results = false;
			bool bTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out currentProvider);
				
				// The provider saves the entity and its children within one transaction. The
				// commit below only happens if this call opened it.
				results = currentProvider.GPOperacionGranulacionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, bTransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return results;
		}
		
		/// <summary>
		///		Saves a list of GPOperacionGranulacion objects and their child objects
		///		Will break base transaction scope
		/// </summary>
		/// <remarks>
		///		Saves GPOperacionGranulacion objects to the shared DB
		///	</remarks>
		/// <param name="entityCollection">A <see cref="TList<GPOperacionGranulacion>"/> instance.</param>
		public virtual bool DeepSave(TList<GPOperacionGranulacion> entityCollection)
		{
			// Delegates with IncludeChildren and an empty type list, the same defaults as the
			// single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		///		Deep saves a list of GPOperacionGranulacion child objects
		///		using the <see cref="DeepSaveType"/> enumeration to include/exclude child object types.
		/// </summary>
		/// <param name="entityCollection">GPOperacionGranulacion instance</param>
		/// <param name="deepSaveType"></param>
		/// <param name="childTypes"></param>
		public override bool DeepSave(TList<GPOperacionGranulacion> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool results = false;
			bool bTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bTransaction, out currentProvider);	
		
				//run in transaction setup
				results = currentProvider.GPOperacionGranulacionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, bTransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return results;
			}
		
		#endregion
		#endregion
	} // end class
} // end namespace
