using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Data.Common;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

	
	/// <summary>
	/// Provides business service methods for OF objects.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class OFServiceBase : ServiceBase<OF, OFKey>, IEntityServiceModel
	{
	
		#region Constructors
		public OFServiceBase() : base()
		{
		}
		#endregion
		
		#region Factory Create method
		/// <summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.OF"/> instance.
		/// </summary>
		public static OF CreateOF(long _idOF, DateTime? _fechaInicio, DateTime? _fechaFin, decimal _unidades, String _idUnidadBase, String _idArticulo, String _idLote, String _idCliente, String _observacionesOF, String _observacionesProceso, String _observacionesProduccion, String _observacionesRestosOF, Boolean _inspeccionCC, int _frecuenciaMuestreo, int _estadoOF, long? _idSysFormula, long? _idProcesoOF, int _nodeDepth, int _orden, String _idFormula, int _lotes, decimal _porcentaje, String _idUsuario, String _idEmpleado, DateTime _fechaAlta, DateTime _fechaPlanificacion)
		{
			// The factory only copies values. It does not validate them or touch the database, and
			// the IdOF given here is kept exactly as passed.
			OF _OF = new OF();
			_OF.IdOF = _idOF;
			_OF.FechaInicio = _fechaInicio;
			_OF.FechaFin = _fechaFin;
			_OF.Unidades = _unidades;
			_OF.IdUnidadBase = _idUnidadBase;
			_OF.IdArticulo = _idArticulo;
			_OF.IdLote = _idLote;
			_OF.IdCliente = _idCliente;
			_OF.ObservacionesOF = _observacionesOF;
			_OF.ObservacionesProceso = _observacionesProceso;
			_OF.ObservacionesProduccion = _observacionesProduccion;
			_OF.ObservacionesRestosOF = _observacionesRestosOF;
			_OF.InspeccionCC = _inspeccionCC;
			_OF.FrecuenciaMuestreo = _frecuenciaMuestreo;
			_OF.EstadoOF = _estadoOF;
			_OF.IdSysFormula = _idSysFormula;
			_OF.IdProcesoOF = _idProcesoOF;
			_OF.NodeDepth = _nodeDepth;
			_OF.Orden = _orden;
			_OF.IdFormula = _idFormula;
			_OF.Lotes = _lotes;
			_OF.Porcentaje = _porcentaje;
			_OF.IdUsuario = _idUsuario;
			_OF.IdEmpleado = _idEmpleado;
			_OF.FechaAlta = _fechaAlta;
			_OF.FechaPlanificacion = _fechaPlanificacion;
			return _OF;
		}

		#endregion Factory Create method

		#region GetByIdArticulo
		
		/// <summary>
		///		Gets a TList&lt; OF&gt; class.
		/// </summary>
		/// <returns>A TList&lt; OF&gt; class.</returns>
		public virtual TList<OF> GetByIdArticulo(String _idArticulo)
		{	
			TList<OF> _OFList = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				// The provider result is copied into a new TList. If the provider returns null,
				// the constructor may throw, and that exception goes through the catch and the
				// exception policy.
				_OFList = new TList<OF>(provider.OFProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				// The exception is rethrown only when the layer policy asks for it. Otherwise the
				// method returns null, so callers cannot tell a failure apart from having no
				// result.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return _OFList;
		}
		#endregion
		
		#region GetByIdCliente
		
		/// <summary>
		///		Gets a TList&lt; OF&gt; class.
		/// </summary>
		/// <returns>A TList&lt; OF&gt; class.</returns>
		public virtual TList<OF> GetByIdCliente(String _idCliente)
		{	
			TList<OF> _OFList = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				_OFList = new TList<OF>(provider.OFProvider.GetByIdCliente(transactionManager, _idCliente));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return _OFList;
		}
		#endregion
		
		#region GetByIdEmpleado
		
		/// <summary>
		///		Gets a TList&lt; OF&gt; class.
		/// </summary>
		/// <returns>A TList&lt; OF&gt; class.</returns>
		public virtual TList<OF> GetByIdEmpleado(String _idEmpleado)
		{	
			TList<OF> _OFList = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				_OFList = new TList<OF>(provider.OFProvider.GetByIdEmpleado(transactionManager, _idEmpleado));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return _OFList;
		}
		#endregion
		
		#region GetByIdSysFormula
		
		/// <summary>
		///		Gets a TList&lt; OF&gt; class.
		/// </summary>
		/// <returns>A TList&lt; OF&gt; class.</returns>
		public virtual TList<OF> GetByIdSysFormula(long? _idSysFormula)
		{	
			TList<OF> _OFList = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				_OFList = new TList<OF>(provider.OFProvider.GetByIdSysFormula(transactionManager, _idSysFormula));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return _OFList;
		}
		#endregion
		
		#region GetByIdUnidadBase
		
		/// <summary>
		///		Gets a TList&lt; OF&gt; class.
		/// </summary>
		/// <returns>A TList&lt; OF&gt; class.</returns>
		public virtual TList<OF> GetByIdUnidadBase(String _idUnidadBase)
		{	
			TList<OF> _OFList = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				_OFList = new TList<OF>(provider.OFProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return _OFList;
		}
		#endregion
		
		#region GetByIdUsuario
		
		/// <summary>
		///		Gets a TList&lt; OF&gt; class.
		/// </summary>
		/// <returns>A TList&lt; OF&gt; class.</returns>
		public virtual TList<OF> GetByIdUsuario(String _idUsuario)
		{	
			TList<OF> _OFList = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				_OFList = new TList<OF>(provider.OFProvider.GetByIdUsuario(transactionManager, _idUsuario));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return _OFList;
		}
		#endregion
		
		
		#region Get By EntityData Methods
		
		/// <summary>
		/// 	Gets a Entity by it's primary key.
		/// </summary>
		/// <param name="key">The primary key.</param>
		/// <returns>A <see cref="OF"/> class which also contains child classes.</returns>
        public override OF Get(OFKey key)
        {
            // Only IdOF from the key is used for the lookup.
            return GetByIdOF(key.IdOF);
		}
		
		#endregion
		
		#region GetByIdArticuloIdLote
		
		/// <summary>
		///		Gets a TList&lt; OF&gt; class.
		/// </summary>
		/// <returns>A TList&lt; OF&gt; class.</returns>
		public virtual TList<OF> GetByIdArticuloIdLote(String _idArticulo, String _idLote)
		{	
			TList<OF> _OFList = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The provider's list is returned as is, not copied, unlike the single-key lookups
				// above.
				_OFList = provider.OFProvider.GetByIdArticuloIdLote(transactionManager, _idArticulo, _idLote);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return _OFList;
		}
		#endregion
		#region GetByIdOF
		
		/// <summary>
		///		Gets a OF object.
		/// </summary>
		/// <returns>A OF object.</returns>
		public virtual OF GetByIdOF(long _idOF)
		{	
			OF _OF = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				_OF = provider.OFProvider.GetByIdOF(transactionManager, _idOF);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				// When the exception policy swallows the error, null comes back, the same as when
				// no order matches the key.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return _OF;
		}
		#endregion

        public IList Get()
        {
            // Lets the generic entity model list all orders through the untyped IList interface.
            return GetAll();
        }

        public virtual object Add()
        {
            // New instances come from the application factory rather than from CreateOF, so any
            // defaults that factory applies take effect.
            return AppService.Create<OF>();
        }

        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException if the object is not an OF.
            Save((OF)entity);
        }

        public bool DeleteEntity(object entity)
        {
            // Goes through Delete(OF), so the deletion is reported to sync.
            return Delete((OF)entity);
        }	

		public virtual void Cancel(object entity)
		{
			// Cancelling is handed to the application service. No data is written here.
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception.
			if (key == null) return null;
			// A boxed long is used directly. Any other type goes through its string form, so an
			// int 5 or the string "5" both look up order 5.
			if (key is long) return GetByIdOF((long)key);
			long i;
			// Text that does not parse as a long, such as "abc" or "1.5", returns null instead of
			// throwing.
			if (long.TryParse(key.ToString(), out i)) return GetByIdOF(i);
			// Reached only when the key cannot be turned into a long.
			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
			var filter = new SqlFilterParameterCollection();
			// The where clause is applied as a raw filter expression with no checking here. Null
			// or empty values are handled by the provider.
			filter.FilterExpression =  whereClause;
			return Find(filter, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(OF);
		}
	

		#region Generic Get All - Employs Shared Transactions
		/// <summary>
		/// 	Gets All OF objects.
		/// </summary>
		/// <returns>A <see cref="TList"/> containing all <see cref="OF"/> objects.</returns>
		public override TList<OF> GetAll()
		{
			TList<OF> _OFList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// With no filter, this loads every order row.
				_OFList = provider.OFProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return _OFList;
		}
		#endregion
		
		#region Find By EntityData Methods
		/// <summary>
		///   Finds entities using a filter clause.
		/// </summary>
		/// <param name="whereClause">A valid filter expression to limit the results.</param>
		/// <returns>A collection of entities that meet the where clause filter expression.</returns>
		public virtual TList<OF> Find(string whereClause)
		{
			// The cast depends on Search returning the TList that Find(parameters, orderBy)
			// produces. A null result from a swallowed exception passes through the cast as null.
			return (TList<OF>)Search(whereClause, null);
		}
		/// <summary>
		///   Finds entities using a parameter collection of filters.
		/// </summary>
		/// <param name="parameters">A collection of filter parameters to limit the results.</param>
		/// <returns>A collection of entities that meet the where clause filter parameters.</returns>
		public virtual TList<OF> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the orderBy overload instead of an ambiguous null.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		///   Finds entities with a custom sort.
		/// </summary>
		/// <param name="parameters">A collection of filter parameters to limit the results.</param>
		/// <param name="orderBy">A valid sort express to order the results by.</param>
		/// <returns>A collection of entities that meet the where clause filter parameters sorted by the order by clause.</returns>
		public virtual TList<OF> Find(IFilterParameterCollection parameters, string orderBy)
		{	

			TransactionManager transactionManager = null;
			TList<OF> _OFList = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				_OFList = provider.OFProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return _OFList;
		}
		#endregion Find By EntityData Methods

		#region Insert Methods

		/// <summary>
		/// 	Inserts a  record into the data source.
		/// </summary>
		/// <param name="entity">The <see cref="OF"/> to insert.</param>
		/// <returns>
		///		<c>true</c> on success; otherwise <c>false</c>.
		/// </returns>
		public override bool Insert(OF entity)
		{
			bool _isInserted = false;
			bool closeProvider;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _sqlNetTiersProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out closeProvider, out _sqlNetTiersProvider);

				_isInserted = _sqlNetTiersProvider.OFProvider.Insert(transactionManager, entity);

                //Get the services and ask the base sync to insert the SyncQueues
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // The sync request runs before the commit, so if the sync service throws, the
                // catch block rolls back the insert as well. A missing sync service (null) is
                // skipped and the insert still commits.
                syncService?.Sync(entity, "Insert");

                // The closeProvider flag decides whether this method commits and closes the
                // connection or leaves that to an enclosing scope.
                HandleTransactionCommit(transactionManager, closeProvider);				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return _isInserted;
		}

		/// <summary>
		/// 	Inserts a collection of OF objects.
		/// </summary>
		/// <param name="entityCollection">The <see cref="OF"/> objects to insert.</param>
		/// <returns>The inserted <see cref="OF"/> objects.</returns>
		public virtual TList<OF> Insert(TList<OF> entityCollection)
		{
		
			bool closeProvider;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out closeProvider, out provider);
				
                //Get the services and ask the base sync to insert the SyncQueues
                List<EntityBase> entityList = new List<EntityBase>(entityCollection);

                provider.OFProvider.Insert(transactionManager, entityCollection);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // The whole batch is queued for sync in one call, after every row has been
                // inserted but before the commit, so a failure anywhere rolls back the entire
                // batch.
                syncService?.Sync(entityList, "Insert");

                // The commit comes last, after both the insert and the sync request have
                // succeeded.
                HandleTransactionCommit(transactionManager, closeProvider);

			
							
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		#endregion

		#region Update Methods

		/// <summary>
		/// 	Updates an existing record into the data source.
		/// </summary>
		/// <param name="entity">The <see cref="OF"/> to update.</param>
		/// <returns>
		///		<c>true</c> on success; otherwise <c>false</c>.
		/// </returns>
		public override bool Update(OF entity)
		{			
			bool _isUpdated = false;
			bool closeProvider;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider _sqlNetTiersProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out closeProvider, out _sqlNetTiersProvider);

				_isUpdated = _sqlNetTiersProvider.OFProvider.Update(transactionManager, entity);

                //Get the services and ask the base sync to insert the SyncQueues
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // A sync failure rolls back the update, because the commit comes after this call.
                syncService?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, closeProvider);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _isUpdated;
		}

		/// <summary>
		/// 	Updates an existing collection of OF objects.
		/// </summary>
		/// <param name="entityCollection">The <see cref="OF"/> objects to update.</param>
		/// <returns>The updated <see cref="OF"/> objects.</returns>
		public virtual TList<OF> Update(TList<OF> entityCollection)
		{
			bool closeProvider;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out closeProvider, out provider);

                //Get the services and ask the base sync to insert the SyncQueues
                List<EntityBase> entityList = new List<EntityBase>(entityCollection);

                provider.OFProvider.Update(transactionManager, entityCollection);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entityList, "Update");

                // The collection update commits only after the sync request has been queued.
                HandleTransactionCommit(transactionManager, closeProvider);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;			
			}
			return entityCollection;
		}
		
		#endregion

		#region Save Methods

		/// <summary>
		/// 	Save an existing record into the data source (Inserts/Updates).
		/// </summary>
		/// <param name="entity">The <see cref="OF"/> instance.</param>
		/// <returns>The inserted/updated <see cref="OF"/>.</returns>
		public override OF Save(OF entity)
		{
			bool closeProvider;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out closeProvider, out provider);

				provider.OFProvider.Save(transactionManager, entity);

                //Save is always used in the Forms to perform updates
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // Save may insert or update, but sync is always told "Update" here. Code on the
                // sync side that tells inserts from updates never sees an insert from this path.
                syncService?.Sync(entity, "Update");

                // Commits the save together with the queued sync record.
                HandleTransactionCommit(transactionManager, closeProvider);					
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;				
			}
			return entity;
		}
		
		/// <summary>
		/// 	Save an existing collection of OF objects.
		/// </summary>
		/// <param name="entityCollection">The <see cref="OF"/> objects to save.</param>
		/// <returns>The saved <see cref="OF"/> objects.</returns>
		public virtual TList<OF> Save(TList<OF> entityCollection)
		{
			bool closeProvider;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out closeProvider, out provider);

                //Get the services and ask the base sync to insert the SyncQueues
                List<EntityBase> entityList = new List<EntityBase>(entityCollection);

                provider.OFProvider.Save(transactionManager, entityCollection);
                //Save is always used in the Forms to perform updates
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // The collection is also reported as "Update" even when some of its rows were
                // newly inserted.
                syncService?.Sync(entityList, "Update");

                HandleTransactionCommit(transactionManager, closeProvider);					
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion

		#region Delete Methods
		/// <summary>
		///		Deletes a OF object from the data source.
		/// </summary>
		/// <param name="entity">The <see cref="OF"/> instance to delete.</param>
		/// <returns>
		///		<c>true</c> on success; otherwise <c>false</c>.
		/// </returns>
		public override bool Delete(OF entity)
		{
			bool _isDeleted = false;
			bool closeProvider;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _sqlNetTiersProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out closeProvider, out _sqlNetTiersProvider);

				_isDeleted = _sqlNetTiersProvider.OFProvider.Delete(transactionManager, entity);

                //Get the services and ask the base sync to insert the SyncQueues
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // The delete is queued for sync inside the same transaction, so a sync failure
                // undoes the delete.
                syncService?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, closeProvider);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _isDeleted;
		}
		
		/// <summary>
		/// 	Deletes a collection of OF objects.
		/// </summary>
		/// <param name="entityCollection">The <see cref="OF"/> objects to delete.</param>
		/// <returns>The deleted <see cref="OF"/> objects.</returns>
		public virtual TList<OF> Delete(TList<OF> entityCollection)
		{
			bool closeProvider;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out closeProvider, out provider);

                //Get the services and ask the base sync to insert the SyncQueues
                List<EntityBase> entityList = new List<EntityBase>(entityCollection);

                provider.OFProvider.Delete(transactionManager, entityCollection);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // The list was captured before the delete, so the deleted entities can still be
                // reported to sync.
                syncService?.Sync(entityList, "Delete");

                HandleTransactionCommit(transactionManager, closeProvider);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}


		/// <summary>
		/// 	Deletes a OF object from the data source based on primary key.
		/// </summary>
		/// <param name="key"><see cref="OFKey"/> instance to delete.</param>
		/// <returns><c>true</c> on success; otherwise <c>false</c>.</returns>
		public bool Delete(OFKey key)
		{
			// This delegates to the key-based delete, so no sync notification is sent.
			return Delete(key.IdOF);
		}
		
		/// <summary>
		///		Deletes a OF object from the data source.
		/// </summary>
		/// <returns>
		///		<c>true</c> on success; otherwise <c>false</c>.
		/// </returns>
		/// <param name="_idOF">The id Of.</param>
		public virtual bool Delete(long _idOF)
		{
			bool _entityDeleted = false;
			
			bool closeProvider;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _sqlNetTiersProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out closeProvider, out _sqlNetTiersProvider);
				
				// Unlike Delete(OF), deleting by key sends nothing to the sync service, so deletes
				// made through this overload or through Delete(OFKey) are not synchronised.
				_entityDeleted = _sqlNetTiersProvider.OFProvider.Delete(transactionManager, _idOF);
				HandleTransactionCommit(transactionManager, closeProvider);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return _entityDeleted;
		}


		#endregion

		#region GetByIdRecetaFromPackMedicadoOF
		
		/// <summary>
		///		Gets a TList&lt; OF&gt; class.
		/// </summary>
		/// <returns>A TList&lt; OF&gt; class.</returns>
		public virtual TList<OF> GetByIdRecetaFromPackMedicadoOF(Int32 _idReceta)
		{	
			TList<OF> _OFList = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The provider's list is returned directly.
				_OFList = provider.OFProvider.GetByIdRecetaFromPackMedicadoOF(transactionManager, _idReceta);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return _OFList;
		}
		#endregion
		
		#region UpdateNumericParameter
		
		/// <summary>
		///		Update a OF Line variable record
		/// </summary>
		public virtual void UpdateNumericParameter(Nullable<long> idLineaOF, Nullable<int> idParametro, Nullable<decimal> value)
		{	
			bool closeProvider;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// HasTransaction is read before ValidateOrCreateTransaction. This records whether
				// an outer scope already owned a transaction, and HandleTransactionCommit uses
				// that flag to decide who commits and closes.
				closeProvider = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
				
				provider.OFProvider.UpdateNumericParameter(transactionManager, idLineaOF, idParametro, value);

				HandleTransactionCommit(transactionManager, closeProvider);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region Fulldelete
		
		/// <summary>
		///		Execute a full OF delete procedure
		/// </summary>
		public virtual void FullDelete(Nullable<long> idOF)
		{	
			bool closeProvider;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// The flag is captured before any transaction is created here, so an ambient
				// transaction is left for its owner to commit.
				closeProvider = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
				
				// A null idOF is passed straight through to the provider with no check.
				provider.OFProvider.FullDelete(transactionManager, idOF);

				HandleTransactionCommit(transactionManager, closeProvider);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region UpdateNumericParameterUK
		
		/// <summary>
		///		Update a OF Line variable record
		/// </summary>
		public virtual void UpdateNumericParameterUK(Nullable<long> idLineaOF, Nullable<int> idParametro, String nombre, Nullable<int> idNode, Nullable<decimal> value)
		{	
			bool closeProvider;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// The order matters: the flag must be read before ValidateOrCreateTransaction, or
				// the method would always see a transaction.
				closeProvider = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
				
				provider.OFProvider.UpdateNumericParameterUK(transactionManager, idLineaOF, idParametro, nombre, idNode, value);

				HandleTransactionCommit(transactionManager, closeProvider);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region UpdateOperationsData
		
		/// <summary>
		///		Update a OF Operation-ORder-Resource data records
		/// </summary>
		public virtual void UpdateOperationsData(Nullable<long> idOF)
		{	
			bool closeProvider;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// The flag is taken before the transaction is validated or created, so the commit
				// respects any enclosing transaction.
				closeProvider = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
				
				provider.OFProvider.UpdateOperationsData(transactionManager, idOF);

				HandleTransactionCommit(transactionManager, closeProvider);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}

		#endregion
		#region DeepLoad By EntityData Methods
		
		/// <summary>
		///  Deep Loads the <see cref="OF"/> object based on the filter parameters. 
		/// </summary>
		/// <param name="_idArticulo">The id articulo.</param>
		/// <param name="_idLote">The id lote.</param>
		/// <param name="deep">Whether we want to the fill the composite properties one level down or all the way down through all the hierarchy.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childProps">An array of Properties names to exclude from loading.</param>
		/// <returns>A TList of OF data li.</returns>
		public virtual TList<OF> DeepLoadByIdArticuloIdLote(String _idArticulo, String _idLote, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This flag is read but never used. The lookup and the deep load each set up their own
			// transaction handling.
			bool closeProvider = ConnectionScope.Current.HasTransaction;
			TList<OF> _OFList;
			
			// A failed lookup whose exception is swallowed returns null, and the null check below
			// then skips the deep load.
			_OFList = GetByIdArticuloIdLote(_idArticulo, _idLote);
						
			if (_OFList != null)
      		{
      			DeepLoad(_OFList, deep, deepLoadType, childTypes);
      		}
			
			return _OFList;
		}
		/// <summary>
		///  Deep Loads the <see cref="OF"/> object based on the filter parameters. 
		/// </summary>
		/// <param name="_idOF">The id Of.</param>
		/// <param name="deep">Whether we want to the fill the composite properties one level down or all the way down through all the hierarchy.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childProps">An array of Properties names to exclude from loading.</param>
		/// <returns>A OF data.</returns>
		public virtual OF DeepLoadByIdOF(long _idOF, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The value is captured but not used in this method.
			bool closeProvider = ConnectionScope.Current.HasTransaction;
			OF _OF;
			
			_OF = GetByIdOF(_idOF);
						
			// A missing order (null) is returned as is, with no deep load attempted.
			if (_OF != null)
      		{
      			DeepLoad(_OF, deep, deepLoadType, childTypes);
      		}
			
			return _OF;
		}
		#endregion DeepLoad By EntityData Methods
		#region DeepLoad Methods

		/// <summary>
		/// 	Deep Loads the <see cref="OF"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="OF"/> object to load.</param>
		public virtual void DeepLoad(OF entity)
		{
        		// The shallow default loads one level down, including children, with no child
        		// types excluded.
        		DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="OF"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="OF"/> object to load.</param>
		/// <param name="deep">Whether we want to the fill the composite properties one level down or all the way down through all the hierarchy.</param>
		public virtual void DeepLoad(OF entity, bool deep)
		{
      			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}		

		/// <summary>
		/// 	Deep Loads the <see cref="OF"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="OF"/> object to load.</param>
		/// <param name="deep">Whether we want to the fill the composite properties one level down or all the way down through all the hierarchy.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childProps">An array of Properties names to exclude from loading.</param>
		public virtual void DeepLoad(OF entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Deep loading only reads, so there is no commit step. The transaction is still
				// rolled back if an error occurs.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				provider.OFProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		/// <summary>
		/// 	Deep Loads the <see cref="OF"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="OF"/> collection to load.</param>
		public virtual void DeepLoad(TList<OF> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="OF"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="OF"/> collection to load.</param>
		/// <param name="deep">Whether we want to the fill the composite properties one level down or all the way down through all the hierarchy.</param>
		public virtual void DeepLoad(TList<OF> entityCollection, bool deep)
		{
      		DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// 	Deep Loads the <see cref="OF"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="OF"/> collection to load.</param>
		/// <param name="deep">Whether we want to the fill the composite properties one level down or all the way down through all the hierarchy.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childProps">An array of Properties names to exclude from loading.</param>
		public override void DeepLoad(TList<OF> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Loads the child objects for every entity in the collection within the shared
				// transaction.
				provider.OFProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// <para>Deep Save the entire object graph of the <see cref="OF"/> object with criteria based of a given child type return type.</para>
		/// </summary>
		/// <param name="entity">The <see cref="OF"/> object to save.</param>
		public override bool DeepSave(OF entity)
		{
			// This saves the whole child graph with no exclusions, so it can write many tables.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Deep Save the entire object graph of the <see cref="OF"/> object with criteria based on a given child type return type and DeepSaveType.</para>		/// 
		/// <para>Deep Save an object means to Save an object and all of it's child objects. This does include lookup objects.</para>
		/// <para>Child objects are objects that are a property of the given entity and generally
		/// map to one or more tables linked by a Foreign Key. An example is the Orders table of the Northwind
		/// database. It has four child object properties: OrdersDetailCollection, CustomerIDSource, EmployeeIDSource
		/// and ShipViaSource. OrdersDetailCollection is a detail table while the others are lookups. When you Deep
		/// Save an <i>Orders</i> object, you also save all of these child objects as well.</para>
		/// <para>Since the Deep Save method takes a <see cref="DeepSaveType"/> and an array of Property Types, you can have fine
		/// grain control of what gets saved. For example, for the <i>Orders</i> object, you can call it with
		/// <see cref="DeepSaveType"/>.ExcludeChildren and only the Lookup objects in the object graph will be saved.
		/// On the other hand if you want to save all objects in the graph but one or two, you can call it with
		/// <see cref="DeepSaveType"/>.IncludeChildren with the types of the types you want excluded.</para>
		/// <para>Also note that the Save all Children and Lookup objects in all the levels of object graph so use this with caution.</para>
		/// </summary>
		/// <param name="entity">The <see cref="OF"/> object to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
		/// <param name="childProps">An array of Properties types to exclude from loading.</param>
		public override bool DeepSave(OF entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			
			bool closeProvider;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out closeProvider, out provider);

				// Deep saves are never reported to the sync service, unlike Save, Insert, Update
				// and Delete.
				retVal = provider.OFProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit happens only after the provider call completes, so an error partway
				// through a graph rolls back the whole save.
				HandleTransactionCommit(transactionManager, closeProvider);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		
			return retVal;
		}

		/// <summary>
		/// <para>Deep Save the entire object graph of the <see cref="OF"/> collection with criteria based of a given child type return type.</para>
		/// </summary>
		/// <param name="entityCollection">The <see cref="OF"/> collection to save.</param>
		public virtual bool DeepSave(TList<OF> entityCollection)
		{
			// Includes all children, with no types excluded.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Deep Save the entire object graph of the <see cref="OF"/> object with criteria based on a given child type return type and DeepSaveType.</para>		/// 
		/// <para>Deep Save an object means to Save an object and all of it's child objects. This does include lookup objects.</para>
		/// <para>Child objects are objects that are a property of the given entity and generally
		/// map to one or more tables linked by a Foreign Key. An example is the Orders table of the Northwind
		/// database. It has four child object properties: OrdersDetailCollection, CustomerIDSource, EmployeeIDSource
		/// and ShipViaSource. OrdersDetailCollection is a detail table while the others are lookups. When you Deep
		/// Save an <i>Orders</i> object, you also save all of these child objects as well.</para>
		/// <para>Since the Deep Save method takes a <see cref="DeepSaveType"/> and an array of Property Types, you can have fine
		/// grain control of what gets saved. For example, for the <i>Orders</i> object, you can call it with
		/// <see cref="DeepSaveType"/>.ExcludeChildren and only the Lookup objects in the object graph will be saved.
		/// On the other hand if you want to save all objects in the graph but one or two, you can call it with
		/// <see cref="DeepSaveType"/>.IncludeChildren with the types of the types you want excluded.</para>
		/// <para>Also note that the Save all Children and Lookup objects in all the levels of object graph so use this with caution.</para>
		/// </summary>
		/// <param name="entityCollection">The <see cref="OF"/> collection to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
		/// <param name="childProps">An array of Properties types to exclude from loading.</param>
		public override bool DeepSave(TList<OF> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			bool retVal = false;
			
			bool closeProvider;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out closeProvider, out provider);

				// The collection deep save is also not reported to sync, and a failure rolls back
				// every entity in it.
				retVal = provider.OFProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, closeProvider);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}		
		#endregion
	} // end class
} // end namespace
