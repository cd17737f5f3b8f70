using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Basic implementation of the GPPesadaSalida Service.
	/// </summary>
	[DataObject(true)]
	[CLSCompliant(true)]
	public class GPPesadaSalidaServiceBase : ServiceBase<GPPesadaSalida, GPPesadaSalidaKey>, IEntityServiceModel
	{		
		#region Static factory method

		/// <summary>
		/// Creates a new instance of the <see cref="GPPesadaSalida"/> class.
		/// </summary>
		/// <returns>The new instance of the <see cref="GPPesadaSalida"/> class.</returns>
		public static GPPesadaSalida CreateGPPesadaSalida(System.Int64 _idSysPesada, System.String _matriculaVehiculo, System.Int64 _idSysCliente, System.Nullable<System.Int32> _idSysGranja, System.Nullable<System.Int64> _idSysPedido, System.Int64 _idSysArticulo, System.Nullable<System.Decimal> _pesoBruto, System.Nullable<System.Decimal> _pesoNeto, System.Nullable<System.Decimal> _tara, System.Int32 _idSysSiloOrigen, System.Boolean _pesadaCompleta, System.Boolean _compart1, System.Boolean _compart2, System.Boolean _compart3, System.Boolean _compart4, System.Boolean _compart5, System.Boolean _compart6, System.Boolean _compart7, System.Boolean _compart8, System.Boolean _sacos, System.String _siloGranja, System.Boolean _medicado, System.String _idTransportista, System.Nullable<System.Int64> _idSysConductor, System.DateTime _fechaHoraEntrada, System.Nullable<System.DateTime> _fechaHoraSalida, System.Nullable<System.DateTime> _fechaProduccion, System.Nullable<System.Int64> _idSysAlbaran, System.Nullable<System.Int64> _idLineaPedido, System.Nullable<System.Int64> _idLineaAlbaran, System.String _matriculaRemolque, System.String _listaMedicacion, System.Int32 _estadoPesada, System.Nullable<System.Int64> _idSysFormula, System.Nullable<bool> _pesadaFinalizada, System.String _observaciones, System.Nullable<System.Int64> _idSysContrato, System.Nullable<System.Int64> _idLineaContrato, System.String _conductor, System.String _cIFDNI, System.String _transportista)
		{
			// Every argument is copied as given, with no validation. Null values for nullable
			// weights, dates or ids stay null, and nothing checks that the net weight matches the
			// gross weight minus the tare.
			GPPesadaSalida _gPPesadaSalida = new GPPesadaSalida();
			_gPPesadaSalida.IdSysPesada = _idSysPesada;
			_gPPesadaSalida.MatriculaVehiculo = _matriculaVehiculo;
			_gPPesadaSalida.IdSysCliente = _idSysCliente;
			_gPPesadaSalida.IdSysGranja = _idSysGranja;
			_gPPesadaSalida.IdSysPedido = _idSysPedido;
			_gPPesadaSalida.IdSysArticulo = _idSysArticulo;
			_gPPesadaSalida.PesoBruto = _pesoBruto;
			_gPPesadaSalida.PesoNeto = _pesoNeto;
			_gPPesadaSalida.Tara = _tara;
			_gPPesadaSalida.IdSysSiloOrigen = _idSysSiloOrigen;
			_gPPesadaSalida.PesadaCompleta = _pesadaCompleta;
			_gPPesadaSalida.Compart1 = _compart1;
			_gPPesadaSalida.Compart2 = _compart2;
			_gPPesadaSalida.Compart3 = _compart3;
			_gPPesadaSalida.Compart4 = _compart4;
			_gPPesadaSalida.Compart5 = _compart5;
			_gPPesadaSalida.Compart6 = _compart6;
			_gPPesadaSalida.Compart7 = _compart7;
			_gPPesadaSalida.Compart8 = _compart8;
			_gPPesadaSalida.Sacos = _sacos;
			_gPPesadaSalida.SiloGranja = _siloGranja;
			_gPPesadaSalida.Medicado = _medicado;
			_gPPesadaSalida.IdTransportista = _idTransportista;
			_gPPesadaSalida.IdSysConductor = _idSysConductor;
			_gPPesadaSalida.FechaHoraEntrada = _fechaHoraEntrada;
			_gPPesadaSalida.FechaHoraSalida = _fechaHoraSalida;
			_gPPesadaSalida.FechaProduccion = _fechaProduccion;
			_gPPesadaSalida.IdSysAlbaran = _idSysAlbaran;
			_gPPesadaSalida.IdLineaPedido = _idLineaPedido;
			_gPPesadaSalida.IdLineaAlbaran = _idLineaAlbaran;
			_gPPesadaSalida.MatriculaRemolque = _matriculaRemolque;
			_gPPesadaSalida.ListaMedicacion = _listaMedicacion;
			_gPPesadaSalida.EstadoPesada = _estadoPesada;
			_gPPesadaSalida.IdSysFormula = _idSysFormula;
			_gPPesadaSalida.PesadaFinalizada = _pesadaFinalizada;
			_gPPesadaSalida.Observaciones = _observaciones;
			_gPPesadaSalida.IdSysContrato = _idSysContrato;
			_gPPesadaSalida.IdLineaContrato = _idLineaContrato;
			_gPPesadaSalida.Conductor = _conductor;
			_gPPesadaSalida.CIFDNI = _cIFDNI;
			_gPPesadaSalida.Transportista = _transportista;			
			return _gPPesadaSalida;
		}

		#endregion // Static factory methods

		#region Group Methods

		/// <summary>
		/// 	Gets a List of GPPesadaSalida objects from the datasource by IdSysAlbaran index.
		/// </summary>
		/// <param name="_idSysAlbaran"></param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public virtual  TList<GPPesadaSalida> GetByIdSysAlbaran(System.Nullable<System.Int64> _idSysAlbaran)
		{
			TList<GPPesadaSalida> tmp = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				// Read methods take no acceptedChanges flag and never commit. The transaction
				// setup is only rolled back here on error.
				tm = HandleTransactionAndProviderSetup(null, out prov);

				// The provider result is copied into a new TList, so callers get their own list
				// instance.
				tmp = new TList<GPPesadaSalida>(prov.GPPesadaSalidaProvider.GetByIdSysAlbaran(tm, _idSysAlbaran));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				// The exception policy decides whether the error is rethrown. When it is not, the
				// method returns null, so callers must treat null as either "no data" or "failed
				// and handled".
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return tmp;
		}

		/// <summary>
		/// 	Gets a List of GPPesadaSalida objects from the datasource by IdSysCliente index.
		/// </summary>
		/// <param name="_idSysCliente"></param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public virtual  TList<GPPesadaSalida> GetByIdSysCliente(System.Int64 _idSysCliente)
		{
			TList<GPPesadaSalida> tmp = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out prov);

				tmp = new TList<GPPesadaSalida>(prov.GPPesadaSalidaProvider.GetByIdSysCliente(tm, _idSysCliente));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return tmp;
		}

		/// <summary>
		/// 	Gets a List of GPPesadaSalida objects from the datasource by IdSysArticulo index.
		/// </summary>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public virtual  TList<GPPesadaSalida> GetByIdSysArticulo(System.Int64 _idSysArticulo)
		{
			TList<GPPesadaSalida> tmp = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out prov);

				tmp = new TList<GPPesadaSalida>(prov.GPPesadaSalidaProvider.GetByIdSysArticulo(tm, _idSysArticulo));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return tmp;
		}

		/// <summary>
		/// 	Gets a List of GPPesadaSalida objects from the datasource by IdSysConductor index.
		/// </summary>
		/// <param name="_idSysConductor"></param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public virtual  TList<GPPesadaSalida> GetByIdSysConductor(System.Nullable<System.Int64> _idSysConductor)
		{
			TList<GPPesadaSalida> tmp = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out prov);

				tmp = new TList<GPPesadaSalida>(prov.GPPesadaSalidaProvider.GetByIdSysConductor(tm, _idSysConductor));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return tmp;
		}

		/// <summary>
		/// 	Gets a List of GPPesadaSalida objects from the datasource by IdSysGranja index.
		/// </summary>
		/// <param name="_idSysGranja"></param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public virtual  TList<GPPesadaSalida> GetByIdSysGranja(System.Nullable<System.Int32> _idSysGranja)
		{
			TList<GPPesadaSalida> tmp = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out prov);

				tmp = new TList<GPPesadaSalida>(prov.GPPesadaSalidaProvider.GetByIdSysGranja(tm, _idSysGranja));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return tmp;
		}

		/// <summary>
		/// 	Gets a List of GPPesadaSalida objects from the datasource by IdSysSiloOrigen index.
		/// </summary>
		/// <param name="_idSysSiloOrigen"></param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public virtual  TList<GPPesadaSalida> GetByIdSysSiloOrigen(System.Int32 _idSysSiloOrigen)
		{
			TList<GPPesadaSalida> tmp = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out prov);

				tmp = new TList<GPPesadaSalida>(prov.GPPesadaSalidaProvider.GetByIdSysSiloOrigen(tm, _idSysSiloOrigen));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return tmp;
		}

		/// <summary>
		/// 	Gets a List of GPPesadaSalida objects from the datasource by IdLineaAlbaran index.
		/// </summary>
		/// <param name="_idLineaAlbaran"></param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public virtual  TList<GPPesadaSalida> GetByIdLineaAlbaran(System.Nullable<System.Int64> _idLineaAlbaran)
		{
			TList<GPPesadaSalida> tmp = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out prov);

				tmp = new TList<GPPesadaSalida>(prov.GPPesadaSalidaProvider.GetByIdLineaAlbaran(tm, _idLineaAlbaran));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return tmp;
		}

		/// <summary>
		/// 	Gets a List of GPPesadaSalida objects from the datasource by IdLineaPedido index.
		/// </summary>
		/// <param name="_idLineaPedido"></param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public virtual  TList<GPPesadaSalida> GetByIdLineaPedido(System.Nullable<System.Int64> _idLineaPedido)
		{
			TList<GPPesadaSalida> tmp = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out prov);

				tmp = new TList<GPPesadaSalida>(prov.GPPesadaSalidaProvider.GetByIdLineaPedido(tm, _idLineaPedido));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return tmp;
		}

		/// <summary>
		/// 	Gets a List of GPPesadaSalida objects from the datasource by IdSysPedido index.
		/// </summary>
		/// <param name="_idSysPedido"></param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public virtual  TList<GPPesadaSalida> GetByIdSysPedido(System.Nullable<System.Int64> _idSysPedido)
		{
			TList<GPPesadaSalida> tmp = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out prov);

				tmp = new TList<GPPesadaSalida>(prov.GPPesadaSalidaProvider.GetByIdSysPedido(tm, _idSysPedido));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return tmp;
		}

		/// <summary>
		/// 	Gets a List of GPPesadaSalida objects from the datasource by IdTransportista index.
		/// </summary>
		/// <param name="_idTransportista"></param>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public virtual  TList<GPPesadaSalida> GetByIdTransportista(System.String _idTransportista)
		{
			TList<GPPesadaSalida> tmp = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out prov);

				tmp = new TList<GPPesadaSalida>(prov.GPPesadaSalidaProvider.GetByIdTransportista(tm, _idTransportista));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return tmp;
		}

		#endregion // Group Methods

		#region GetBy Methods

		/// <summary>
		/// 	Gets a GPPesadaSalida object from the datasource based on its primary key (IdSysPesada).
		/// </summary>
		/// <param name="key">Key with primary key values identifying the object to retrieve.</param>
		/// <remarks>If no row was found then a <see langword="null" /> value is returned,
		/// otherwise the corresponding object is returned.</remarks>
		/// <returns>If found, the <see cref="GPPesadaSalida"/> object corresponding to the specified primary key; otherwise, null.</returns>
		public override GPPesadaSalida Get(GPPesadaSalidaKey key)
		{
			// The key must not be null, because IdSysPesada is read outside any try block, so a
			// null key throws before the exception policy is consulted.
			return GetByIdSysPesada(key.IdSysPesada);
		}

		/// <summary>
		/// 	Gets a GPPesadaSalida object from the datasource based on its primary key (IdSysPesada).
		/// </summary>
		/// <param name="_idSysPesada"></param>
		/// <remarks>If no row was found then a <see langword="null" /> value is returned,
		/// otherwise the corresponding object is returned.</remarks>
		/// <returns>Returns a GPPesadaSalida object.</returns>
		public virtual GPPesadaSalida GetByIdSysPesada(System.Int64 _idSysPesada)
		{
			GPPesadaSalida tmp = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out prov);

				tmp = prov.GPPesadaSalidaProvider.GetByIdSysPesada(tm, _idSysPesada);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				// A null here can mean either that no row has this IdSysPesada or that an error
				// was swallowed by the exception policy.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return tmp;
		}


		#endregion // GetBy Methods
		#region Interfaces Methods
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		public virtual object Add()
		{
			// New instances come from AppService rather than the constructor, so any creation
			// hooks registered there apply.
			return AppService.Create<GPPesadaSalida>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a GPPesadaSalida. A
			// null entity passes the cast and reaches Save.
			Save((GPPesadaSalida) entity);
		}

		public bool DeleteEntity(object entity)
		{
			return Delete((GPPesadaSalida) entity);
		}

		public virtual void Cancel(object entity)
		{
			// Cancel is handed to AppService, the same place Add creates instances from.
			AppService.CancelInstance(entity);
		}

		public System.Object GetByPrimaryKey(object key)
		{
			// Null, a non-numeric string, or any value whose ToString does not parse as Int64
			// yields null rather than an exception.
			if (key == null) return null;
			if (key is System.Int64) 
			{
				// Only a boxed Int64 takes this direct path. A boxed Int32 such as 42 goes through
				// ToString, becomes "42" and parses back to 42.
				return GetByIdSysPesada((System.Int64)key);
			}
			System.Int64 _idSysPesada;
			// Parsing uses the current culture's Int64.TryParse rules. For example, " 7 " parses
			// to 7, and "7.0" fails and returns null.
			if (Int64.TryParse(key.ToString(), out _idSysPesada))
			{
				return GetByIdSysPesada(_idSysPesada);
			}
			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
			var parms = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			// The whereClause becomes the filter expression as given. Its syntax and escaping are
			// left to the caller and the provider.
			parms.FilterExpression = whereClause;
			return Find((Obvobex.Altrix.Data.IFilterParameterCollection)parms, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(GPPesadaSalida);
		}
		#endregion

		#region Custom Methods

		/// <summary>
		/// 	Gets All GPPesadaSalida objects.
		/// </summary>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public override TList<GPPesadaSalida> GetAll()
		{
			TList<GPPesadaSalida> tmp = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out prov);

				// Unlike the GetBy methods, GetAll and Find return the provider's list itself
				// rather than a copy.
				tmp = prov.GPPesadaSalidaProvider.GetAll(tm);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return tmp;
		}

		/// <summary>
		/// 	Finds a list of GPPesadaSalida objects using a custom query string as the filter.
		/// </summary>
		/// <param name="whereClause">The filter to be used when retrieving data.</param>
		/// <remarks> This method is intended only for use in generating search results. </remarks>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public virtual TList<GPPesadaSalida> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find. If Find's
			// exception policy swallows an error, the null passes through and the cast keeps it
			// null.
			return (TList<GPPesadaSalida>)this.Search(whereClause, null);
		}

		/// <summary>
		/// 	Finds a list of GPPesadaSalida objects using a filter parameter collection.
		/// </summary>
		/// <param name="parameters">The filter to be used when retrieving data.</param>
		/// <remarks> This method is intended only for use in generating search results. </remarks>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public virtual TList<GPPesadaSalida> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			return this.Find(parameters, null);
		}

		/// <summary>
		/// 	Finds a list of GPPesadaSalida objects using a filter parameter collection, and orders it according to the supplied sort expression.
		/// </summary>
		/// <param name="parameters">The filter to be used when retrieving data.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <remarks> This method is intended only for use in generating search results. </remarks>
		/// <returns>Returns a typed collection of GPPesadaSalida objects.</returns>
		public virtual TList<GPPesadaSalida> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<GPPesadaSalida> tmp = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out prov);

				tmp = prov.GPPesadaSalidaProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return tmp;
		}

		#endregion
		#region Insert Methods

		/// <summary>
		/// 	Inserts a GPPesadaSalida object into the datasource using a transaction.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(GPPesadaSalida entity)
		{
			bool retVal = false;		
			bool acceptedChanges = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider prov;
				// acceptedChanges comes from the setup and is handed to the commit, so the commit
				// step knows how this call's transaction was set up.
				tm = HandleTransactionAndProviderSetup(null, out acceptedChanges, out prov);
				
				retVal = prov.GPPesadaSalidaProvider.Insert(tm,entity);

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The sync runs before the commit and inside the same try block. If it throws, the
				// catch rolls back the insert, so a weighing is not left stored without its sync
				// call. When no ISyncService is registered, the null-conditional call skips
				// syncing and the commit still happens.
				syncService?.Sync(entity, "Insert");

				HandleTransactionCommit(tm, acceptedChanges);			
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				// When the policy swallows the error, retVal is still false, because the provider
				// never assigned it or the assignment was rolled back with the transaction.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;;
			}

			return retVal;
		}

		/// <summary>
		/// 	Inserts a collection of <see cref="GPPesadaSalida"/> instances into the datasource using a transaction. 
		/// </summary>
		/// <param name="entityCollection">A typed collection of <see cref="GPPesadaSalida"/> instances.</param>
		/// <returns>The inserted collection.</returns>
		public virtual TList<GPPesadaSalida> Insert(TList<GPPesadaSalida> entityCollection)
		{						
			bool acceptedChanges = false;
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out acceptedChanges, out prov);

				// The EntityBase list is filled before the provider call. It holds its own
				// references, so the sync call gets the items that were passed in even if the
				// provider changes the collection's membership.
				var entityBaseList = new System.Collections.Generic.List<EntityBase>();
				foreach(var item in entityCollection) entityBaseList.Add(item);
				prov.GPPesadaSalidaProvider.Insert(tm, entityCollection);

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// A single Sync call covers the whole batch. A failure here rolls back every
				// insert in the collection together.
				syncService?.Sync(entityBaseList, "Insert");

				HandleTransactionCommit(tm, acceptedChanges);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				// A swallowed error still returns the original collection, so the return value
				// alone does not show that the insert was rolled back.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;;
			}
			return entityCollection;
		}

		#endregion
		#region Update Methods

		/// <summary>
		/// 	Updates an existing <see cref="GPPesadaSalida"/> instance in the datasource using a transaction.
		/// </summary>
		/// <param name="entity"><see cref="GPPesadaSalida"/> instance to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(GPPesadaSalida entity)
		{
			bool retVal = false;
			bool acceptedChanges = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider prov;
				tm = HandleTransactionAndProviderSetup(null, out acceptedChanges, out prov);
				// retVal reflects only what the provider reported. The sync call below runs even
				// when the provider returns false.
				retVal = prov.GPPesadaSalidaProvider.Update(tm, entity);

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				syncService?.Sync(entity, "Update");
				
				HandleTransactionCommit(tm, acceptedChanges);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;;
			}

			return retVal;		
		}

		/// <summary>
		/// 	Updates a list of <see cref="GPPesadaSalida"/> instances in the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection"><see cref="GPPesadaSalida"/> instances to update.</param>
		/// <returns>The updated collection.</returns>
		public virtual TList<GPPesadaSalida> Update(TList<GPPesadaSalida> entityCollection)
		{		
			bool acceptedChanges = false;
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out acceptedChanges, out prov);

				var entityBaseList = new System.Collections.Generic.List<EntityBase>();
				foreach(var item in entityCollection) entityBaseList.Add(item);
				// The provider's return value is ignored, so the method returns the same
				// collection that was passed in, after any changes the provider made to its items.
				prov.GPPesadaSalidaProvider.Update(tm, entityCollection);

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				syncService?.Sync(entityBaseList, "Update");
				HandleTransactionCommit(tm, acceptedChanges);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;;
			}
			return entityCollection;
		}

		#endregion
		#region Save Methods

		/// <summary>
		/// 	Saves (Inserts if new and Updates if updated) an instance of the <see cref="GPPesadaSalida"/> class using a transaction.
		/// </summary>
		/// <returns>Returns the saved instance.</returns>
		public override GPPesadaSalida Save(GPPesadaSalida entity)
		{
			bool acceptedChanges = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider prov;
				tm = HandleTransactionAndProviderSetup(null, out acceptedChanges, out prov);
				// Save lets the provider choose between insert and update. The returned object is
				// the same instance that was passed in.
				prov.GPPesadaSalidaProvider.Save(tm, entity);

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The sync label is "Update" whether the provider inserted or updated the row, so
				// sync handlers cannot tell a new weighing from a changed one by the label in this
				// path.
				syncService?.Sync(entity, "Update");

				HandleTransactionCommit(tm, acceptedChanges);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;;
			}
			return entity;
		}

		/// <summary>
		/// 	Saves (Inserts if new and Updates if updated) an typed collection of <see cref="GPPesadaSalida"/> using a transaction.
		/// </summary>
		/// <returns>Returns the saved collection.</returns>
		public virtual TList<GPPesadaSalida> Save(TList<GPPesadaSalida> entityCollection)
		{			
			bool acceptedChanges = false;
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out acceptedChanges, out prov);

				var entityBaseList = new System.Collections.Generic.List<EntityBase>();
				foreach(var item in entityCollection) entityBaseList.Add(item);
				prov.GPPesadaSalidaProvider.Save(tm, entityCollection);

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// As in the single-entity Save, every item is reported as "Update", whether it was
				// new or changed.
				syncService?.Sync(entityBaseList, "Update");
				HandleTransactionCommit(tm, acceptedChanges);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;;
			}
			return entityCollection;
		}

		#endregion
		#region Delete Methods

		/// <summary>
		/// 	Deletes a <see cref="GPPesadaSalida"/> instance from the datasource.
		/// </summary>
		/// <param name="entity"><see cref="GPPesadaSalida"/> instance to delete.</param>
		/// <remarks>
		/// 	Deletes based on primary key(s) in the instance.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(GPPesadaSalida entity)
		{
			bool retVal = false;
			bool acceptedChanges = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider prov;
				tm = HandleTransactionAndProviderSetup(null, out acceptedChanges, out prov);

				// The delete is based on the entity's primary key. The sync receives the entity
				// object after the provider has run.
				retVal = prov.GPPesadaSalidaProvider.Delete(tm, entity);

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				syncService?.Sync(entity, "Delete");
				HandleTransactionCommit(tm, acceptedChanges);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;;
			}

			return retVal;
		}

		/// <summary>
		/// 	Deletes a list of <see cref="GPPesadaSalida"/> instances from the datasource.
		/// </summary>
		/// <param name="entityCollection"><see cref="GPPesadaSalida"/> instances to delete.</param>
		/// <remarks>Deletes based on primary key(s) in the instance.</remarks>
		public virtual TList<GPPesadaSalida> Delete(TList<GPPesadaSalida> entityCollection)
		{
			bool acceptedChanges = false;
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out acceptedChanges, out prov);

				// The list is taken before the delete so that the sync call still has the entities
				// to report after the provider has run.
				var entityBaseList = new System.Collections.Generic.List<EntityBase>();
				foreach(var item in entityCollection) entityBaseList.Add(item);
				prov.GPPesadaSalidaProvider.Delete(tm, entityCollection);
				

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// All the deletes and their sync call share one transaction, so a sync failure
				// undoes the whole batch delete.
				syncService?.Sync(entityBaseList, "Delete");
				HandleTransactionCommit(tm, acceptedChanges);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;;
			}

			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a <see cref="GPPesadaSalida"/> instance in the datasource using a transaction.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>
		/// 	Deletes based on primary key(s) in the instance.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(GPPesadaSalidaKey key)
		{
			// As with Get, a null key throws NullReferenceException here, before any transaction
			// is opened.
			return Delete(key.IdSysPesada);
		}
		
		/// <summary>
		/// 	Deletes a row in the datasource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idSysPesada)
		{			
			bool retVal = false;
			bool acceptedChanges = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider prov;
				tm = HandleTransactionAndProviderSetup(null, out acceptedChanges, out prov);

				// This delete by key is committed without any sync call, unlike Delete(entity) and
				// Delete(collection).
				retVal = prov.GPPesadaSalidaProvider.Delete(tm, _idSysPesada);
				HandleTransactionCommit(tm, acceptedChanges);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;;
			}

			return retVal;
		}

		#endregion
		#region DeepLoad Methods

		/// <summary>
		/// 	Deep Loads a single instance of the <see cref="GPPesadaSalida"/> class.
		/// </summary>
		/// <param name="_idSysPesada"></param>
		/// <param name="deep">A flag that indicates if we need to fill the composite properties too</param> 
		/// <param name="deepLoadType">
		/// 	Type of deepload method that we would like to use
		/// 	<see cref="DeepLoadType">
		/// 		<c>Enumerations</c>
		/// 	</see>
		/// </param>
		/// <param name="childTypes"><see cref="System.Type"/> array of types corresponding to those you would like to get in the <c>deep</c> structure.</param>
		/// <returns>Returns an instance of the <see cref="GPPesadaSalida"/> class.</returns>
		public virtual GPPesadaSalida DeepLoadByIdSysPesada(System.Int64 _idSysPesada, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The entity is looked up first and deep-loaded only if found, so an unknown key
			// returns null without touching the deep-load path. A lookup error that the exception
			// policy swallows also ends here as null.
			bool transactionIsOpen = ConnectionScope.Current.HasTransaction;
			var entity = GetByIdSysPesada( _idSysPesada);
			if (entity != null) {
				DeepLoad(entity,deep,deepLoadType,childTypes);
			}
			return entity;
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		/// 	Property collections and Foreign Key Properties.
		/// </summary>
		/// 	<param name="entity">
		/// 		<see cref="GPPesadaSalida"/> instance
		/// 	</param>
		/// <remarks>
		/// 	Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		public virtual void DeepLoad(GPPesadaSalida entity)
		{
			// The defaults load only direct children (deep is false), with no filter on child
			// types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, childTypes: Type.EmptyTypes);
		}

		public virtual void DeepLoad(GPPesadaSalida entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, childTypes: Type.EmptyTypes);
		}
		/// <summary>
		/// 	Deep Loads the <see cref="GPPesadaSalida"/> object with criteria based on the child 
		/// 	Property collections and Foreign Key Properties.
		/// 	<see cref="GPPesadaSalida"/> instance
		/// 
		/// </summary>
		/// <remarks>
		/// 	Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		public virtual void DeepLoad(GPPesadaSalida entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out prov);

				// Deep loads fill the passed entity in place and return nothing, so an error
				// swallowed by the policy leaves it partly loaded with no signal to the caller.
				prov.GPPesadaSalidaProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;;
			}
		}

		
		/// <summary>
		/// Deep Loads a collection of <see cref="GPPesadaSalida"/> objects.
		/// </summary>
		/// 	<param name="entityCollection"><see cref="TList&lt;GPPesadaSalida&gt;"/> instance.</param>
		public virtual void DeepLoad(TList<GPPesadaSalida> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, childTypes: Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads a collection of <see cref="GPPesadaSalida"/> objects.
		/// </summary>
		/// <param name="deep">A flag that indicates if we need to fill the composite properties too</param>
		/// <param name="entityCollection"><see cref="TList&lt;GPPesadaSalida&gt;"/> instance.</param>
		public virtual void DeepLoad(TList<GPPesadaSalida> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, childTypes: Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads a collection of <see cref="GPPesadaSalida"/> objects.
		/// </summary>
		/// <param name="deep">A flag that indicates if we need to fill the composite properties too</param>
		/// <param name="entityCollection"><see cref="TList&lt;GPPesadaSalida&gt;"/> instance.</param>
		/// <remarks>
		/// 	Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		public override void DeepLoad(TList<GPPesadaSalida> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out prov);

				// The collection is filled in place. The same partial-load rule applies when the
				// policy swallows an error.
				prov.GPPesadaSalidaProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;;
			}
		}
	
		#endregion
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save the <see cref="GPPesadaSalida"/> object 
		/// 	This includes the child or parent Property collections and Foreign Key Properties.
		/// 	using a Transaction.
		/// </summary>
		/// <remarks>
		/// 	This method is 'all-or-nothing'
		/// 	Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="entity"><see cref="GPPesadaSalida"/> instance</param>
		public override bool DeepSave(GPPesadaSalida entity)
		{
			// The defaults are IncludeChildren with no child-type filter, so the provider decides
			// which related objects are saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, childTypes: Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the <see cref="GPPesadaSalida"/> object 
		/// 	This includes the child or parent Property collections and Foreign Key Properties.
		/// 	using a Transaction.
		/// </summary>
		/// <remarks>
		/// 	This method is 'all-or-nothing'
		/// 	Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="entity"><see cref="GPPesadaSalida"/> instance</param>
		/// <param name="deepSaveType">Type of deepsave method that we would like to use</param>
		/// <param name="childTypes"><see cref="Type"/> array of types corresponding to those you would like to save in the <c>deep</c> structure.</param>
		public override bool DeepSave(GPPesadaSalida entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool acceptedChanges = false;
			bool retValue = false;
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out acceptedChanges, out prov);
				// The deep save commits without any sync call, so child or parent rows saved here
				// are not reported to ISyncService.
				retValue = prov.GPPesadaSalidaProvider.DeepSave( tm, entity, deepSaveType, childTypes );

				HandleTransactionCommit(tm, acceptedChanges);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;;
			}

			return retValue;
		}

		#endregion

		public virtual bool DeepSave(TList<GPPesadaSalida> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, childTypes: Type.EmptyTypes);
		}

		public override bool DeepSave(TList<GPPesadaSalida> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool acceptedChanges = false;
			bool retValue = false;
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(null, out acceptedChanges, out prov);
				// The whole collection is deep-saved in one transaction, so one failing item rolls
				// back all of them.
				retValue = prov.GPPesadaSalidaProvider.DeepSave( tm, entityCollection, deepSaveType, childTypes );

				HandleTransactionCommit(tm, acceptedChanges);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;;
			}

			return retValue;
		}
	} // End of Service
} // End of namespace
