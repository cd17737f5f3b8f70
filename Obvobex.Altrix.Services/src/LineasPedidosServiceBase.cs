using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Xml.Schema;
using Obvobex.Altrix.Model;
using System.ComponentModel;
using System.Security.Cryptography;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the 'Service' class for the <see cref="LineasPedidos"/> business entity. 
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class LineasPedidosServiceBase : ServiceBase<LineasPedidos, LineasPedidosKey>, IEntityServiceModel
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the LineasPedidosServiceBase class.
		/// </summary>
		public LineasPedidosServiceBase() : base()
		{	
		}
		#endregion Constructor
		
		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="LineasPedidos"/> instance.
		/// </summary>
		public static LineasPedidos CreateLineasPedidos(Int32 _ejercicioPedido, String _idPedido, Int64 _idLineaPedido, Int32? _ejercicioContrato, string _idContrato, Int64? _idLineaContrato, string _idArticulo, string _descripcionArticulo, decimal _unidades, decimal _precioVenta, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, string _idUnidadBase, bool _iVAIncluido, string _idTipoIVA, int _estadoLineaPedido, string _observacionesLinea, DateTime? _fechaEntrega, decimal _cantidadEntregada, decimal _cantidadPendienteEntregar, long? _idTarifa, long? _idSysContrato, long? _idSysPedido, string _idUnidadPrecio, decimal _precioCoste, long? _idSysArticuloEmpresa, bool _imputacionCoste, decimal? _costeImputado, string _observacionesImputacion, Int32? _idSysAlmacen, Int32? _idSysAlmacenDestino, Int32? _bultos, bool _medicado, Int32? _idTipoControlCalidad, bool _aplicaRetencion, int _estadoProduccion, Int32? _idDomicilioEnvio, long? _idSysFormula, long? _idLineaPedidoERP, Int32? _semanaPlanificacion, DateTime? _fechaPlanificacion, Int32? _ejercicioPlanificacion)
		{
			// Only fills a new in-memory instance from the arguments. Nothing is checked or
			// written to the datasource; call Insert or Save to persist it.
			LineasPedidos instance = new LineasPedidos();
			instance.EjercicioPedido = _ejercicioPedido;
			instance.IdPedido = _idPedido;
			instance.IdLineaPedido = _idLineaPedido;
			instance.EjercicioContrato = _ejercicioContrato;
			instance.IdContrato = _idContrato;
			instance.IdLineaContrato = _idLineaContrato;
			instance.IdArticulo = _idArticulo;
			instance.DescripcionArticulo = _descripcionArticulo;
			instance.Unidades = _unidades;
			instance.PrecioVenta = _precioVenta;
			instance.BaseImponible = _baseImponible;
			instance.ImporteTotal = _importeTotal;
			instance.ImporteIVA = _importeIVA;
			instance.IdUnidadBase = _idUnidadBase;
			instance.IVAIncluido = _iVAIncluido;
			instance.IdTipoIVA = _idTipoIVA;
			instance.EstadoLineaPedido = _estadoLineaPedido;
			instance.ObservacionesLinea = _observacionesLinea;
			instance.FechaEntrega = _fechaEntrega;
			instance.CantidadEntregada = _cantidadEntregada;
			instance.CantidadPendienteEntregar = _cantidadPendienteEntregar;
			instance.IdTarifa = _idTarifa;
			instance.IdSysContrato = _idSysContrato;
			instance.IdSysPedido = _idSysPedido;
			instance.IdUnidadPrecio = _idUnidadPrecio;
			instance.PrecioCoste = _precioCoste;
			instance.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			instance.ImputacionCoste = _imputacionCoste;
			instance.CosteImputado = _costeImputado;
			instance.ObservacionesImputacion = _observacionesImputacion;
			instance.IdSysAlmacen = _idSysAlmacen;
			instance.IdSysAlmacenDestino = _idSysAlmacenDestino;
			instance.Bultos = _bultos;
			instance.Medicado = _medicado;
			instance.IdTipoControlCalidad = _idTipoControlCalidad;
			instance.AplicaRetencion = _aplicaRetencion;
			instance.EstadoProduccion = _estadoProduccion;
			instance.IdDomicilioEnvio = _idDomicilioEnvio;
			instance.IdSysFormula = _idSysFormula;
			instance.IdLineaPedidoERP = _idLineaPedidoERP;
			instance.SemanaPlanificacion = _semanaPlanificacion;
			instance.FechaPlanificacion = _fechaPlanificacion;
			instance.EjercicioPlanificacion = _ejercicioPlanificacion;
			return instance;
		}
		#endregion Static Factory methods

		#region Extra find methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDXSysAlmacen index.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of LineasPedidos objects.</returns>
		public virtual TList<LineasPedidos> GetByIdSysAlmacen(int? _idSysAlmacen)
		{
			// Stays null if the lookup throws and DomainUtil.HandleException chooses not to
			// rethrow, so callers must handle a null result as well as an empty list.
			TList<LineasPedidos> rows = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Read methods use the setup overload without performTransactionCommit, so they
				// never commit. They only join or create a transaction and roll it back on error.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				rows = new TList<LineasPedidos>(provider.LineasPedidosProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}
			catch(Exception exception)
			{
				// Rollback runs before the exception policy is asked. The transaction is undone
				// even when the exception is then swallowed.
				HandleTransactionRollback(transactionManager);
				// A true result means the policy wants the exception propagated, and throw keeps
				// the original stack trace. On false the method falls through and returns its
				// default value.
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}

			return rows;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IDXSysAlmacenDestino index.
		/// </summary>
		/// <param name="_idSysAlmacenDestino"></param>
		/// <returns>Returns a typed collection of LineasPedidos objects.</returns>
		public virtual TList<LineasPedidos> GetByIdSysAlmacenDestino(int? _idSysAlmacenDestino)
		{
			TList<LineasPedidos> rows = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				rows = new TList<LineasPedidos>(provider.LineasPedidosProvider.GetByIdSysAlmacenDestino(transactionManager, _idSysAlmacenDestino));
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}

			return rows;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IDXSysArticuloEmpresa index.
		/// </summary>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <returns>Returns a typed collection of LineasPedidos objects.</returns>
		public virtual TList<LineasPedidos> GetByIdSysArticuloEmpresa(long? _idSysArticuloEmpresa)
		{
			TList<LineasPedidos> rows = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				rows = new TList<LineasPedidos>(provider.LineasPedidosProvider.GetByIdSysArticuloEmpresa(transactionManager, _idSysArticuloEmpresa));
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}

			return rows;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IDXArticulosLineasPedidos index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of LineasPedidos objects.</returns>
		public virtual TList<LineasPedidos> GetByIdArticulo(string _idArticulo)
		{
			TList<LineasPedidos> rows = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				rows = new TList<LineasPedidos>(provider.LineasPedidosProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}

			return rows;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IDXLineasPedidos_DomiciliosEnvio index.
		/// </summary>
		/// <param name="_idDomicilioEnvio"></param>
		/// <returns>Returns a typed collection of LineasPedidos objects.</returns>
		public virtual TList<LineasPedidos> GetByIdDomicilioEnvio(int? _idDomicilioEnvio)
		{
			TList<LineasPedidos> rows = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				rows = new TList<LineasPedidos>(provider.LineasPedidosProvider.GetByIdDomicilioEnvio(transactionManager, _idDomicilioEnvio));
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}

			return rows;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IDXLineaContrato index.
		/// </summary>
		/// <param name="_idLineaContrato"></param>
		/// <returns>Returns a typed collection of LineasPedidos objects.</returns>
		public virtual TList<LineasPedidos> GetByIdLineaContrato(Int64? _idLineaContrato)
		{
			TList<LineasPedidos> rows = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				rows = new TList<LineasPedidos>(provider.LineasPedidosProvider.GetByIdLineaContrato(transactionManager, _idLineaContrato));
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}

			return rows;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IDXTarifas index.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a typed collection of LineasPedidos objects.</returns>
		public virtual TList<LineasPedidos> GetByIdTarifa(Int64? _idTarifa)
		{
			TList<LineasPedidos> rows = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				rows = new TList<LineasPedidos>(provider.LineasPedidosProvider.GetByIdTarifa(transactionManager, _idTarifa));
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}

			return rows;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IDXTipoControlCalidadLineasPedidos index.
		/// </summary>
		/// <param name="_idTipoControlCalidad"></param>
		/// <returns>Returns a typed collection of LineasPedidos objects.</returns>
		public virtual TList<LineasPedidos> GetByIdTipoControlCalidad(Int32? _idTipoControlCalidad)
		{
			TList<LineasPedidos> rows = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				rows = new TList<LineasPedidos>(provider.LineasPedidosProvider.GetByIdTipoControlCalidad(transactionManager, _idTipoControlCalidad));
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}

			return rows;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IDXTiposIvaLineasPedidos index.
		/// </summary>
		/// <param name="_idTipoIVA"></param>
		/// <returns>Returns a typed collection of LineasPedidos objects.</returns>
		public virtual TList<LineasPedidos> GetByIdTipoIVA(string _idTipoIVA)
		{
			TList<LineasPedidos> rows = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				rows = new TList<LineasPedidos>(provider.LineasPedidosProvider.GetByIdTipoIVA(transactionManager, _idTipoIVA));
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}

			return rows;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IDXArticulosLinPed index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of LineasPedidos objects.</returns>
		public virtual TList<LineasPedidos> GetByIdUnidadBase(string _idUnidadBase)
		{
			TList<LineasPedidos> rows = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				rows = new TList<LineasPedidos>(provider.LineasPedidosProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}

			return rows;
		}

		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override LineasPedidos Get(LineasPedidosKey key)
		{
			// Only IdLineaPedido from the key is used. The lookup is the same as calling
			// GetByIdLineaPedido directly.
			return GetByIdLineaPedido(key.IdLineaPedido);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDXLineaPedido index.
		/// </summary>
		/// <param name="_idSysPedido"></param>
		/// <returns>Returns a <see cref="TList"/>.</returns>
		public virtual TList<LineasPedidos> GetByIdSysPedido(long? _idSysPedido)
		{
			TList<LineasPedidos> rows = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// This overload returns the provider result as it comes, without the new TList
				// wrapper used by the other index lookups.
				rows = provider.LineasPedidosProvider.GetByIdSysPedido(transactionManager, _idSysPedido);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="_idLineaPedido"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual LineasPedidos GetByIdLineaPedido(long _idLineaPedido)
		{
			LineasPedidos instance = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				instance = provider.LineasPedidosProvider.GetByIdLineaPedido(transactionManager, _idLineaPedido);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}

			return instance;
		}

        #endregion Extra find methods

        #region IEntityServiceModel Members

        /// <summary>
        /// Untyped entry point for IEntityServiceModel. It returns the same rows as GetAll,
        /// including null when an error is swallowed there.
        /// </summary>
        public System.Collections.IList Get()
        {
            return this.GetAll();
        }

        public virtual object Add()
        {
            // Creates an instance through AppService and does not persist it.
            return AppService.Create<LineasPedidos>();
        }

        public void SaveEntity(object entity)
        {
            // A direct cast, so an entity of any other type throws InvalidCastException.
            this.Save((LineasPedidos)entity);
        }

        public bool DeleteEntity(object entity)
        {
            return this.Delete((LineasPedidos)entity);
        }

        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// Maps an untyped key to GetByIdLineaPedido. A null key gives null.
        /// </summary>
        public object GetByPrimaryKey(object key)
        {
            if (key == null)
                return null;

            // A boxed long is used directly. A boxed int is not Int64, so it takes the parse path
            // below: 42 as int becomes "42" and then 42L.
            if (key is System.Int64)
                return this.GetByIdLineaPedido((long)key);

            Int64 keyAsInt64;

            // Any other key is converted through ToString. For example "1005" loads line 1005,
            // while "abc" or "12.5" fail to parse and return null without querying.
            if (Int64.TryParse(key.ToString(), out keyAsInt64))
                return this.GetByIdLineaPedido(keyAsInt64);

            return null;
        }

        /// <summary>
        /// The where clause text is passed unchanged as the filter expression. A null orderBy
        /// leaves ordering to the provider.
        /// </summary>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            var parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            return this.Find(parameters, orderBy);
        }

        public Type GetEntityType()
        {
            return typeof(LineasPedidos);
        }

        #endregion IEntityServiceModel Members

        #region Custom Find Methods
	    
					
		/// <summary>
		/// 	Returns all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="LineasPedidos"/> objects.</returns>
		public override TList<LineasPedidos> GetAll()
		{
			TList<LineasPedidos> rows = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				rows = provider.LineasPedidosProvider.GetAll(transactionManager);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}
			
			return rows;
		}

        /// <summary>
		/// 	Finds rows from the datasource matching the particular <paramref name="whereClause"/>.
		/// </summary>
		/// <param name="whereClause">The criteria used to match records in the datasource.</param>
		/// <returns>Returns a <see cref="TList{LineasPedidos}"/>.</returns>		
		public virtual TList<LineasPedidos> Find(string whereClause)
		{
            // Search returns the TList produced by Find, so the as cast succeeds. It yields null
            // only when Find itself returned null.
            return this.Search(whereClause, null) as TList<LineasPedidos>;
		}

        /// <summary>
		/// 	Finds rows from the datasource using the <paramref name="parameters"/>.
		/// </summary>
		/// <returns>Returns a <see cref="TList{LineasPedidos}"/>.</returns>	
		public virtual TList<LineasPedidos> Find(IFilterParameterCollection parameters)
		{
			// Delegates with a null orderBy.
			return this.Find(parameters, null);
		}
		
		/// <summary>
		/// 	Finds rows from the datasource using the <paramref name="parameters"/> and <paramref name="orderBy"/>.
		/// </summary>
		/// <returns>Returns a <see cref="TList{LineasPedidos}"/>.</returns>	
		public virtual TList<LineasPedidos> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<LineasPedidos> rows = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Like the other reads, this gives null rather than an empty list when an
				// exception is swallowed.
				rows = provider.LineasPedidosProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}
			
			return rows;
		}

        #endregion Custom Find Methods

        #region Data Access Modification (Insert, Update, Delete) methods
		
		/// <summary>
		/// 	Inserts a <see cref="LineasPedidos"/> object.
        /// 	<para>
        ///		<list type="bullet">
        ///		<item><description>Overrides the ServiceBase Insert method to apply the business rules.</description></item>	
        ///     </list>
        ///     </para> 
		/// </summary>
		/// <param name="entity">The <see cref="LineasPedidos"/> object to insert.</param>
		/// <returns>A <see cref="LineasPedidos"/> object.</returns>
		public override bool Insert(LineasPedidos entity)
		{
			bool result = false;
			bool performTransactionCommit = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				// Write methods use the overload that reports performTransactionCommit, so a
				// caller's ambient transaction is joined and left for that caller to commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out performTransactionCommit, out provider);

                // The sync notification below is only sent after the provider insert returns. If
                // the insert throws, sync is not called at all.
                result = provider.LineasPedidosProvider.Insert(transactionManager, entity);
                ////## Sync - 2020-09-15 17:23:57
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// Commit comes after the sync call, so an exception from the sync service rolls
				// the insert back. When no sync service is registered, the null-conditional call
				// skips notification and the insert still commits.
				HandleTransactionCommit(transactionManager, performTransactionCommit);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}
			
			// False when the insert failed and the exception policy swallowed it.
			return result;
		}
		
		/// <summary>
		/// 	Inserts a collection of <see cref="LineasPedidos"/> objects.
        /// 	<para>
        ///		<list type="bullet">
        ///		<item><description>Overrides the ServiceBase Insert method to apply the business rules.</description></item>	
        ///     </list>
        ///     </para> 
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="LineasPedidos"/> objects to insert.</param>
		public virtual TList<LineasPedidos> Insert(TList<LineasPedidos> entityCollection)
		{
			bool performTransactionCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out performTransactionCommit, out provider);

                ////## Sync - 2020-09-15 17:23:57
                List<EntityBase> syncEntities = new List<EntityBase>();
				
				// The entities are copied into an EntityBase list so the sync service receives one
				// batch for the whole collection instead of one call per line.
				foreach(LineasPedidos entity in entityCollection)
				{
                    syncEntities.Add(entity);
				}
				// The insert of every line and the single sync batch share one transaction. A
				// failure in either rolls back all lines together.
				provider.LineasPedidosProvider.Insert(transactionManager, entityCollection);
                ////## Sync - 2020-09-15 17:23:57
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Insert");

				// Commits only when this call opened the transaction.
				HandleTransactionCommit(transactionManager, performTransactionCommit);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}						
			}
					
			// The same collection instance is always returned, even when the insert failed and the
			// error was swallowed. The return value alone does not signal success.
			return entityCollection;
		}
		
		/// <summary>
		/// 	Updates an existing <see cref="LineasPedidos"/> object.
        /// 	<para>
        ///		<list type="bullet">
        ///		<item><description>Overrides the ServiceBase Update method to apply the business rules.</description></item>	
        ///     </list>
        ///     </para> 
		/// </summary>
		/// <param name="entity"><see cref="LineasPedidos"/> object to update.</param>
		/// <returns>True if the update is successful.</returns>
		public override bool Update(LineasPedidos entity)
		{
			bool result = false;
			bool performTransactionCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out performTransactionCommit, out provider);

				// Sync is reported with "Update" only after the provider call returns without
				// throwing, whatever the boolean result.
				result = provider.LineasPedidosProvider.Update(transactionManager, entity);
                ////## Sync - 2020-09-15 17:23:57
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				// Runs after sync, so a failing sync call undoes the update.
				HandleTransactionCommit(transactionManager, performTransactionCommit);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}			
			}
			
			return result;
		}
		
		/// <summary>
		/// 	Updates an existing collection of <see cref="LineasPedidos"/> objects.
        /// 	<para>
        ///		<list type="bullet">
        ///		<item><description>Overrides the ServiceBase Update method to apply the business rules.</description></item>	
        ///     </list>
        ///     </para> 
		/// </summary>
        /// <param name="entityCollection">The collection of <see cref="LineasPedidos"/> objects to update.</param>
		public virtual TList<LineasPedidos> Update(TList<LineasPedidos> entityCollection)
		{
			bool performTransactionCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out performTransactionCommit, out provider);

                ////## Sync - 2020-09-15 17:23:57
                List<EntityBase> syncEntities = new List<EntityBase>();
                // Builds the sync batch before the provider update, in the collection's
                // enumeration order.
                foreach (LineasPedidos entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }
                // All lines and the one sync batch commit or roll back as a unit.
                provider.LineasPedidosProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Update");
                
				HandleTransactionCommit(transactionManager, performTransactionCommit);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}						
			}
					
			// Returned unchanged whether or not the update succeeded.
			return entityCollection;
		}
        		
		/// <summary>
		/// 	Saves an existing <see cref="LineasPedidos"/> object.
        /// 	<para>
        ///		<list type="bullet">
        ///		<item><description>Overrides the ServiceBase Save method to apply the business rules.</description></item>	
        ///     </list>
        ///     </para> 
		/// </summary>
		/// <param name="entity"><see cref="LineasPedidos"/> object to Save.</param>
		/// <returns>An instance of <see cref="LineasPedidos"/>.</returns>
		public override LineasPedidos Save(LineasPedidos entity)
		{
			bool performTransactionCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out performTransactionCommit, out provider);

				// The provider decides between insert and update.
				provider.LineasPedidosProvider.Save(transactionManager, entity);
                ////## Sync - 2020-09-15 17:23:57
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				// The sync notification before this commit is always sent as "Update", including
				// when the provider inserted a new line. Sync consumers see no "Insert" for lines
				// created this way.
				HandleTransactionCommit(transactionManager, performTransactionCommit);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}			
			}
			
			// The same entity instance passed in is returned, also when saving failed and the
			// error was swallowed.
			return entity;
		}
		
		/// <summary>
		/// 	Saves a collection of <see cref="LineasPedidos"/> objects.
        /// 	<para>
        ///		<list type="bullet">
        ///		<item><description>Overrides the ServiceBase Save method to apply the business rules.</description></item>	
        ///     </list>
        ///     </para> 
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="LineasPedidos"/> objects to Save.</param>
		public virtual TList<LineasPedidos> Save(TList<LineasPedidos> entityCollection)
		{
			bool performTransactionCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out performTransactionCommit, out provider);

                ////## Sync - 2020-09-15 17:23:57
                List<EntityBase> syncEntities = new List<EntityBase>();
                foreach (LineasPedidos entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }
                // Like single Save, the batch is reported to sync as "Update" for every line, new
                // or existing.
                provider.LineasPedidosProvider.Save(transactionManager, entityCollection);
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Update");

				HandleTransactionCommit(transactionManager, performTransactionCommit);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}						
			}
					
			// Returned unchanged whether or not saving succeeded.
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes an existing <see cref="LineasPedidos"/> object.
        /// 	<para>
        ///		<list type="bullet">
        ///		<item><description>Overrides the ServiceBase Delete method to apply the business rules.</description></item>	
        ///     </list>
        ///     </para> 
		/// </summary>
		/// <param name="entity">The <see cref="LineasPedidos"/> object to delete.</param>
		/// <returns>True if the Delete is successful.</returns>
		public override bool Delete(LineasPedidos entity)
		{
			bool result = false;
			bool performTransactionCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out performTransactionCommit, out provider);

				// Sync receives the entity object that was just deleted, with "Delete", inside the
				// same transaction.
				result = provider.LineasPedidosProvider.Delete(transactionManager, entity);
                ////## Sync - 2020-09-15 17:23:57
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");

				// A failure in the sync call after the delete rolls the delete back.
				HandleTransactionCommit(transactionManager, performTransactionCommit);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}
			
			return result;
		}
		
		/// <summary>
		/// 	Deletes an existing collection of <see cref="LineasPedidos"/> objects.
        /// 	<para>
        ///		<list type="bullet">
        ///		<item><description>Overrides the ServiceBase Delete method to apply the business rules.</description></item>	
        ///     </list>
        ///     </para> 
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="LineasPedidos"/> objects to delete.</param>
		public virtual TList<LineasPedidos> Delete(TList<LineasPedidos> entityCollection)
		{
			bool performTransactionCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out performTransactionCommit, out provider);

                ////## Sync - 2020-09-15 17:23:57
                List<EntityBase> syncEntities = new List<EntityBase>();
                foreach (LineasPedidos entity in entityCollection)
                {
                    syncEntities.Add(entity);
                }
                // Every line is removed and the one "Delete" batch is reported within a single
                // transaction.
                provider.LineasPedidosProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Delete");

				HandleTransactionCommit(transactionManager, performTransactionCommit);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}						
			}
					
			// The collection still holds the entities after the delete. The caller decides what to
			// do with it.
			return entityCollection;
		}
			
		/// <summary>
		/// 	Deletes a row from the DataSource.
        /// 	<para>
        ///		<list type="bullet">
        ///		<item><description>Overrides the ServiceBase Delete method to apply the business rules.</description></item>	
        ///     </list>
        ///     </para> 
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(LineasPedidosKey key)
		{
			// Only IdLineaPedido from the key is used. This path goes through the id-based Delete,
			// which contains no sync call.
			return Delete(key.IdLineaPedido);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
        /// 	<para>
        ///		<list type="bullet">
        ///		<item><description>Overrides the ServiceBase Delete method to apply the business rules.</description></item>	
        ///     </list>
        ///     </para> 
		/// </summary>
		/// <param name="_idLineaPedido"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(long _idLineaPedido)
		{
			bool result = false;
			bool performTransactionCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out performTransactionCommit, out provider);

				// Deletes by id alone, without loading the entity, and no sync notification is
				// sent on this path.
				result = provider.LineasPedidosProvider.Delete(transactionManager, new LineasPedidosKey(_idLineaPedido));
				// Commits only when this call opened the transaction.
				HandleTransactionCommit(transactionManager, performTransactionCommit);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}
			
			return result;
		}
		
		#endregion Data Access Modification (Insert, Update, Delete) methods

        #region Stored Procedures

		
		/// <summary>
		/// 	Gets a <see cref="TList"/> instance based on query defined in the stored procedure "spRecetaFromPackMedicado_LineasPedidos".
		/// </summary>
		/// <remarks>
		///		<code>
		///			spRecetaFromPackMedicado 'GCO00001'
		///		</code>
		/// </remarks>
		/// <returns>Returns a <see cref="TList"/> instance containing the result sets.</returns>
		public virtual TList<LineasPedidos> GetByIdRecetaFromPackMedicadoLineasPedidos(int _idReceta)
		{
			TList<LineasPedidos> rows = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// The receta id is passed straight to the provider's stored-procedure call.
				rows = provider.LineasPedidosProvider.GetByIdRecetaFromPackMedicadoLineasPedidos(transactionManager, _idReceta);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}
			
			return rows;
		}
        
        #endregion Stored Procedures
		
		#region DeepLoad methods
		
		/// <summary>
		/// <p>Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.</p>
		/// </summary>
		/// <param name="_idSysPedido"></param>
		/// <param name="deep">Prop collections will be deeply loaded if this is set to true.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> determines how to load the object.</param>
		/// <param name="childTypes">The type of child property collections that need to be loaded.</param>
		public virtual TList<LineasPedidos> DeepLoadByIdSysPedido(long? _idSysPedido, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool performTransactionCommit = !ConnectionScope.Current.HasTransaction;
			
			// May be null if the lookup's exception was swallowed, which is why the check follows
			// before deep loading.
			TList<LineasPedidos> entityCollection = GetByIdSysPedido(_idSysPedido);
			
			if(entityCollection != null)
			{
				// Deep loading runs in its own setup call, separate from the lookup above.
				this.DeepLoad(entityCollection, deep, deepLoadType, childTypes);				
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// <p>Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.</p>
		/// </summary>
		/// <param name="_idLineaPedido"></param>
		/// <param name="deep">Prop collections will be deeply loaded if this is set to true.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> determines how to load the object.</param>
		/// <param name="childTypes">The type of child property collections that need to be loaded.</param>
		public virtual LineasPedidos DeepLoadByIdLineaPedido(long _idLineaPedido, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool performTransactionCommit = !ConnectionScope.Current.HasTransaction;
			
			// Null when the line does not exist or the lookup failed silently. In that case
			// nothing is deep loaded and null is returned.
			LineasPedidos entity = GetByIdLineaPedido(_idLineaPedido);
			
			if(entity != null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
			
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property Collections of the IEntity that are only 1 Level Deep using the <see cref="DeepLoadType.IncludeChildren"/> option.
		/// Use this method to load the entity along with specific properties during runtime.
		/// </summary>
		/// <remarks> Use this method to load the entity along with specific properties during runtime. </remarks>
		public virtual void DeepLoad(LineasPedidos entity)
		{
			// Defaults to a shallow load (deep false) with EntityOwnNavigation and no child-type
			// filter.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}

		#region DeepLoad By LineasPedidos entity

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	Property Collections of the IEntity. You can Specify what property to Deep load by useing the overloaded method 
		/// 	and specifying just the property name string or using the Generated Constant string names like 
		/// 	ChildPersonCollection = Person.Property.ChildPersonCollection
		///		<para> Methods defined on the business Entity will define the default navigation properties and 
		///		depth for object loading. </para>
		/// </summary> 
		/// <remarks> 
		/// 	Use this method to load the entity along with specific properties during runtime. 
		/// </remarks>
		public virtual void DeepLoad(LineasPedidos entity, bool deep)
		{
            // Keeps EntityOwnNavigation and only lets the caller choose the depth.
            this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// <p>Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.</p>
		/// </summary>
		/// <param name="entity"><see cref="LineasPedidos"/> instance</param>
		/// <param name="deep">Prop collections will be deeply loaded if this is set to true.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> determines how to load the object.</param>
		/// <param name="childTypes">The type of child property collections that need to be loaded.</param>
		public virtual void DeepLoad(LineasPedidos entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Loads into the instance passed in. The method returns nothing, so errors the
				// policy swallows leave the entity partly or not at all loaded, with no signal.
				provider.LineasPedidosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}				
			}
		}
				
		#endregion // DeepLoad By LineasPedidos entity
		
		#region DeepLoad By Collection Methods + using child types params

		/// <summary>
		/// Deep Loads the IEntity objects in the collection with criteria based of the child
		/// Property Collections of the IEntity that are only 1 Level Deep using the <see cref="DeepLoadType.IncludeChildren"/> option.
		/// </summary>
		/// <remarks>The 'criteria' for DeepLoading is defined in the <see cref="LineasPedidos"/> object.</remarks>
		public virtual void DeepLoad(TList<LineasPedidos> entityCollection)
		{
			// An empty child-type array passes no explicit child types. The navigation set is the
			// one EntityOwnNavigation gives.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, 
							new Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the IEntity objects in the <paramref name="entityCollection"/> with possibility to specify 
		/// Property Collections that should be loaded, by passing in the strongly typed enums 
		/// (<see cref="TList{LineasPedidos}.DeepLoad(bool)"/>).
		/// </summary> 
		/// <remarks>Use this method to load the entity along with specific properties during runtime. </remarks>
		public virtual void DeepLoad(TList<LineasPedidos> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, 
							new Type[]{});
		}

		/// <summary>
		/// Deep Loads the IEntity objects in the collection with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.</p>
		/// </summary>
		/// <remarks>The 'criteria' for DeepLoading is defined in the <see cref="LineasPedidos"/> object.</remarks>
		public override void DeepLoad(TList<LineasPedidos> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Fills the entities of the given collection in place. Like the single-entity
				// overload, it reports no result.
				provider.LineasPedidosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}						
			}			
		}
		
		#endregion // DeepLoad By Collection Methods + using child types params

		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object and all of the IEntity object types that are 1 level deep 
		/// within the Property Collections of the IEntity.
		/// </summary>
        /// <remarks> It uses <see cref="DeepSaveType.IncludeChildren"/> as a default behavior. </remarks>
        public override bool DeepSave(LineasPedidos entity)
        {
            // The default deep save includes children.
            return this.DeepSave(entity, DeepSaveType.IncludeChildren);// Include children + own navigation
        }
        
        
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object and all of the IEntity object types that are 1 level deep 
		/// within the Property Collections of the IEntity using the specified <see cref="DeepSaveType"/> Option.
		/// </summary>
		public override bool DeepSave(LineasPedidos entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool performTransactionCommit = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out performTransactionCommit, out provider);

                // Child saves run inside the same transaction as the line. No sync notification is
                // sent on the deep-save path.
                result = provider.LineasPedidosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commits only when this call opened the transaction. Otherwise the caller's
				// transaction covers the whole deep save.
				HandleTransactionCommit(transactionManager, performTransactionCommit);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}						
			}
			
			// False when the deep save failed and the exception was swallowed.
			return result;
		}

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object and all of the IEntity object types that are 1 level deep 
		/// within the Property Collections of the IEntity.
		/// </summary>
        /// <remarks> It uses <see cref="DeepSaveType.IncludeChildren"/> as a default behavior. </remarks>
        public virtual bool DeepSave(TList<LineasPedidos> entityCollection)
        {
            // The collection default is also IncludeChildren.
            return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren);// Include children + own navigation
        }
        
        
		/// <summary>
		/// Deep Saves the <see cref="TList"/>&lt;<see cref="LineasPedidos"/>&gt; object using the specified
		/// <see cref="DeepSaveType"/> Option.
		/// </summary>
		public override bool DeepSave(TList<LineasPedidos> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool performTransactionCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out performTransactionCommit, out provider);

                // The whole collection and its children are saved under one transaction, so a
                // failure on any line rolls back all of them.
                result = provider.LineasPedidosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, performTransactionCommit);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
				{	
					throw;
				}
			}
			
			return result;
		}
		#endregion
	} // End class
} // Ends namespace
