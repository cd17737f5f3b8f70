using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// This class is the base class for any custom <see cref="LineasAlbaranes"/> Service class implementations. 
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class LineasAlbaranesServiceBase : ServiceBase<LineasAlbaranes, LineasAlbaranesKey>, IEntityServiceModel
	{
		#region Constructors
	
		///<summary>
		/// Constructs a new instance of the <see cref="LineasAlbaranesServiceBase"/> class.
		///</summary>
		public LineasAlbaranesServiceBase()
		{
		}
		#endregion Constructors
		
		#region Static Methods

		/// <summary>
		/// Creates a new instance of the <see cref="LineasAlbaranes"/> class.
		/// </summary>
		public static LineasAlbaranes CreateLineasAlbaranes(int _ejercicioAlbaran, string _idAlbaran, long _idLineaAlbaran, System.Nullable<int> _ejercicioContrato, string _idContrato, System.Nullable<int> _ejercicioPedido, string _idPedido, System.Nullable<long> _idLineaContrato, System.Nullable<long> _idLineaPedido, string _idArticulo, string _descripcionArticulo, decimal _unidades, decimal _precioVenta, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, string _idUnidadBase, bool _iVAIncluido, string _idTipoIVA, string _observacionesLinea, int _bultos, decimal _baseImponibleEuro, decimal _importeTotalEuro, decimal _importeIVAEuro, System.Nullable<long> _idTarifa, System.Nullable<long> _idSysAlbaran, System.Nullable<long> _idSysContrato, System.Nullable<long> _idSysPedido, string _idUnidadPrecio, decimal _precioCoste, System.Nullable<long> _idSysArticuloEmpresa, bool _imputacionCoste, System.Nullable<decimal> _costeImputado, string _observacionesImputacion, System.Nullable<int> _idSysAlmacen, System.Nullable<int> _idSysAlmacenDestino, decimal _importeBruto, decimal _importeBrutoEuro, decimal _importeDtoProntoPago, decimal _importeDtoVentas, decimal _baseRetencion, decimal _baseRetencionEuro, bool _aplicaRetencion, int _estadoEntrega, System.Nullable<long> _idSysFormula, System.Nullable<int> _tipoLineaAlbaran, System.Nullable<decimal> _pesoPlasticoNoReciclado, System.Nullable<decimal> _pesoPlasticoTotal, System.Nullable<decimal> _importeAportacionSCRAP)
		{
			// The line is only built in memory: nothing here validates the values or writes to the
			// data source, so a caller must pass it to Insert or Save to persist it. Each argument
			// is copied to the property of the same name, and nullable arguments may stay null.
			LineasAlbaranes newLineasAlbaranes = new LineasAlbaranes();
			newLineasAlbaranes.EjercicioAlbaran = _ejercicioAlbaran;
			newLineasAlbaranes.IdAlbaran = _idAlbaran;
			newLineasAlbaranes.IdLineaAlbaran = _idLineaAlbaran;
			newLineasAlbaranes.EjercicioContrato = _ejercicioContrato;
			newLineasAlbaranes.IdContrato = _idContrato;
			newLineasAlbaranes.EjercicioPedido = _ejercicioPedido;
			newLineasAlbaranes.IdPedido = _idPedido;
			newLineasAlbaranes.IdLineaContrato = _idLineaContrato;
			newLineasAlbaranes.IdLineaPedido = _idLineaPedido;
			newLineasAlbaranes.IdArticulo = _idArticulo;
			newLineasAlbaranes.DescripcionArticulo = _descripcionArticulo;
			newLineasAlbaranes.Unidades = _unidades;
			newLineasAlbaranes.PrecioVenta = _precioVenta;
			newLineasAlbaranes.BaseImponible = _baseImponible;
			newLineasAlbaranes.ImporteTotal = _importeTotal;
			newLineasAlbaranes.ImporteIVA = _importeIVA;
			newLineasAlbaranes.IdUnidadBase = _idUnidadBase;
			newLineasAlbaranes.IVAIncluido = _iVAIncluido;
			newLineasAlbaranes.IdTipoIVA = _idTipoIVA;
			newLineasAlbaranes.ObservacionesLinea = _observacionesLinea;
			newLineasAlbaranes.Bultos = _bultos;
			newLineasAlbaranes.BaseImponibleEuro = _baseImponibleEuro;
			newLineasAlbaranes.ImporteTotalEuro = _importeTotalEuro;
			newLineasAlbaranes.ImporteIVAEuro = _importeIVAEuro;
			newLineasAlbaranes.IdTarifa = _idTarifa;
			newLineasAlbaranes.IdSysAlbaran = _idSysAlbaran;
			newLineasAlbaranes.IdSysContrato = _idSysContrato;
			newLineasAlbaranes.IdSysPedido = _idSysPedido;
			newLineasAlbaranes.IdUnidadPrecio = _idUnidadPrecio;
			newLineasAlbaranes.PrecioCoste = _precioCoste;
			newLineasAlbaranes.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			newLineasAlbaranes.ImputacionCoste = _imputacionCoste;
			newLineasAlbaranes.CosteImputado = _costeImputado;
			newLineasAlbaranes.ObservacionesImputacion = _observacionesImputacion;
			newLineasAlbaranes.IdSysAlmacen = _idSysAlmacen;
			newLineasAlbaranes.IdSysAlmacenDestino = _idSysAlmacenDestino;
			newLineasAlbaranes.ImporteBruto = _importeBruto;
			newLineasAlbaranes.ImporteBrutoEuro = _importeBrutoEuro;
			newLineasAlbaranes.ImporteDtoProntoPago = _importeDtoProntoPago;
			newLineasAlbaranes.ImporteDtoVentas = _importeDtoVentas;
			newLineasAlbaranes.BaseRetencion = _baseRetencion;
			newLineasAlbaranes.BaseRetencionEuro = _baseRetencionEuro;
			newLineasAlbaranes.AplicaRetencion = _aplicaRetencion;
			newLineasAlbaranes.EstadoEntrega = _estadoEntrega;
			newLineasAlbaranes.IdSysFormula = _idSysFormula;
			newLineasAlbaranes.TipoLineaAlbaran = _tipoLineaAlbaran;
			newLineasAlbaranes.PesoPlasticoNoReciclado = _pesoPlasticoNoReciclado;
			newLineasAlbaranes.PesoPlasticoTotal = _pesoPlasticoTotal;
			newLineasAlbaranes.ImporteAportacionSCRAP = _importeAportacionSCRAP;
			return newLineasAlbaranes;
		}        		
		#endregion Static Methods
		
		#region GetBy Methods

		///<summary>
		/// Gets a <see cref="TList`1"/> of type <see cref="LineasAlbaranes"/>
		/// instance from the underlying data source, querying against the
		/// 'FK_LineasAlbaranes_Almacenes' index.
		///</summary>
		///<param name="_idSysAlmacen"></param>
		///<remarks>Based on the lookup column(s), this method connects to the data source,
		/// executes a query and returns the resulting <see cref="LineasAlbaranes"/> class objects.
		/// </remarks>
		public virtual TList<LineasAlbaranes> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			TList<LineasAlbaranes> tmpEntity = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Read methods use the setup overload without the HasTransaction flag and never
				// call HandleTransactionCommit, so they only join or open a scope to read and
				// leave committing to whoever owns the transaction.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			
			
				// The provider result is wrapped in a new TList, so the caller gets its own list
				// object rather than the one the provider returned.
				tmpEntity = new TList<LineasAlbaranes>(provider.LineasAlbaranesProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
				return tmpEntity;
			}
			catch (Exception ex)
			{
				// On failure the transaction is rolled back first. DomainUtil.HandleException then
				// decides, from layerExceptionPolicy, whether the exception is rethrown.
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// This point is reached only when the policy swallows the exception. Callers therefore
			// get null, not an empty list, when the lookup failed.
			return null;
		} 
		
		///<summary>
		/// Gets a <see cref="TList`1"/> of type <see cref="LineasAlbaranes"/>
		/// instance from the underlying data source, querying against the
		/// 'FK_LineasAlbaranes_Almacenes1' index.
		///</summary>
		///<param name="_idSysAlmacenDestino"></param>
		///<remarks>Based on the lookup column(s), this method connects to the data source,
		/// executes a query and returns the resulting <see cref="LineasAlbaranes"/> class objects.
		/// </remarks>
		public virtual TList<LineasAlbaranes> GetByIdSysAlmacenDestino(System.Nullable<System.Int32> _idSysAlmacenDestino)
		{
			TList<LineasAlbaranes> tmpEntity = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			
			
				tmpEntity = new TList<LineasAlbaranes>(provider.LineasAlbaranesProvider.GetByIdSysAlmacenDestino(transactionManager, _idSysAlmacenDestino));
				return tmpEntity;
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return null;
		} 
		
		///<summary>
		/// Gets a <see cref="TList`1"/> of type <see cref="LineasAlbaranes"/>
		/// instance from the underlying data source, querying against the
		/// 'Obvobex_LineasAlbaranes_ArticulosEmpresa01_FK1' index.
		///</summary>
		///<param name="_idSysArticuloEmpresa"></param>
		///<remarks>Based on the lookup column(s), this method connects to the data source,
		/// executes a query and returns the resulting <see cref="LineasAlbaranes"/> class objects.
		/// </remarks>
		public virtual TList<LineasAlbaranes> GetByIdSysArticuloEmpresa(System.Nullable<System.Int64> _idSysArticuloEmpresa)
		{
			TList<LineasAlbaranes> tmpEntity = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			
			
				tmpEntity = new TList<LineasAlbaranes>(provider.LineasAlbaranesProvider.GetByIdSysArticuloEmpresa(transactionManager, _idSysArticuloEmpresa));
				return tmpEntity;
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return null;
		} 
		
		///<summary>
		/// Gets a <see cref="TList`1"/> of type <see cref="LineasAlbaranes"/>
		/// instance from the underlying data source, querying against the
		/// 'Relationship_Obvobex_LineasAlbaranes_Articulos' index.
		///</summary>
		///<param name="_idArticulo"></param>
		///<remarks>Based on the lookup column(s), this method connects to the data source,
		/// executes a query and returns the resulting <see cref="LineasAlbaranes"/> class objects.
		/// </remarks>
		public virtual TList<LineasAlbaranes> GetByIdArticulo(System.String _idArticulo)
		{
			TList<LineasAlbaranes> tmpEntity = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			
			
				tmpEntity = new TList<LineasAlbaranes>(provider.LineasAlbaranesProvider.GetByIdArticulo(transactionManager, _idArticulo));
				return tmpEntity;
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return null;
		} 
		
		///<summary>
		/// Gets a <see cref="TList`1"/> of type <see cref="LineasAlbaranes"/>
		/// instance from the underlying data source, querying against the
		/// 'FK_LineasAlbaranes_Lineas_Contratos' index.
		///</summary>
		///<param name="_idLineaContrato"></param>
		///<remarks>Based on the lookup column(s), this method connects to the data source,
		/// executes a query and returns the resulting <see cref="LineasAlbaranes"/> class objects.
		/// </remarks>
		public virtual TList<LineasAlbaranes> GetByIdLineaContrato(System.Nullable<System.Int64> _idLineaContrato)
		{
			TList<LineasAlbaranes> tmpEntity = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			
			
				tmpEntity = new TList<LineasAlbaranes>(provider.LineasAlbaranesProvider.GetByIdLineaContrato(transactionManager, _idLineaContrato));
				return tmpEntity;
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return null;
		} 
		
		///<summary>
		/// Gets a <see cref="TList`1"/> of type <see cref="LineasAlbaranes"/>
		/// instance from the underlying data source, querying against the
		/// 'FK_LineasAlbaranes_LineasPedidos' index.
		///</summary>
		///<param name="_idLineaPedido"></param>
		///<remarks>Based on the lookup column(s), this method connects to the data source,
		/// executes a query and returns the resulting <see cref="LineasAlbaranes"/> class objects.
		/// </remarks>
		public virtual TList<LineasAlbaranes> GetByIdLineaPedido(System.Nullable<System.Int64> _idLineaPedido)
		{
			TList<LineasAlbaranes> tmpEntity = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			
			
				tmpEntity = new TList<LineasAlbaranes>(provider.LineasAlbaranesProvider.GetByIdLineaPedido(transactionManager, _idLineaPedido));
				return tmpEntity;
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return null;
		} 
		
		///<summary>
		/// Gets a <see cref="TList`1"/> of type <see cref="LineasAlbaranes"/>
		/// instance from the underlying data source, querying against the
		/// 'FK_LineasAlbaranes_Tarifas' index.
		///</summary>
		///<param name="_idTarifa"></param>
		///<remarks>Based on the lookup column(s), this method connects to the data source,
		/// executes a query and returns the resulting <see cref="LineasAlbaranes"/> class objects.
		/// </remarks>
		public virtual TList<LineasAlbaranes> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			TList<LineasAlbaranes> tmpEntity = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			
			
				tmpEntity = new TList<LineasAlbaranes>(provider.LineasAlbaranesProvider.GetByIdTarifa(transactionManager, _idTarifa));
				return tmpEntity;
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return null;
		} 
		
		///<summary>
		/// Gets a <see cref="TList`1"/> of type <see cref="LineasAlbaranes"/>
		/// instance from the underlying data source, querying against the
		/// 'FK_LineasAlbaranes_TiposIVA' index.
		///</summary>
		///<param name="_idTipoIVA"></param>
		///<remarks>Based on the lookup column(s), this method connects to the data source,
		/// executes a query and returns the resulting <see cref="LineasAlbaranes"/> class objects.
		/// </remarks>
		public virtual TList<LineasAlbaranes> GetByIdTipoIVA(System.String _idTipoIVA)
		{
			TList<LineasAlbaranes> tmpEntity = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			
			
				tmpEntity = new TList<LineasAlbaranes>(provider.LineasAlbaranesProvider.GetByIdTipoIVA(transactionManager, _idTipoIVA));
				return tmpEntity;
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return null;
		} 
		
		///<summary>
		/// Gets a <see cref="TList`1"/> of type <see cref="LineasAlbaranes"/>
		/// instance from the underlying data source, querying against the
		/// 'FK_LineasAlbaranes_Unidades' index.
		///</summary>
		///<param name="_idUnidadBase"></param>
		///<remarks>Based on the lookup column(s), this method connects to the data source,
		/// executes a query and returns the resulting <see cref="LineasAlbaranes"/> class objects.
		/// </remarks>
		public virtual TList<LineasAlbaranes> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<LineasAlbaranes> tmpEntity = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			
			
				tmpEntity = new TList<LineasAlbaranes>(provider.LineasAlbaranesProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
				return tmpEntity;
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return null;
		} 
				
		#endregion GetBy Methods
		
		#region Get By Foreign Key Functions
		///<summary>
		/// Gets a Obvobex.Altrix.Model.LineasAlbaranes object from the datasource by its primary key.
		///</summary>
		public override Obvobex.Altrix.Model.LineasAlbaranes Get(Obvobex.Altrix.Model.LineasAlbaranesKey key)
		{
			// The key's IdLineaAlbaran is the only member used for the lookup.
			return GetByIdLineaAlbaran(key.IdLineaAlbaran);
		}
		
		public virtual TList<LineasAlbaranes> GetByIdSysAlbaran(System.Nullable<System.Int64> _idSysAlbaran)
		{
			TList<LineasAlbaranes> rows = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is returned as it is, without the TList wrapping used by the
				// index lookups above.
				rows = provider.LineasAlbaranesProvider.GetByIdSysAlbaran(transactionManager,  _idSysAlbaran);
			}
			catch (Exception ex)
			{
				// This call can make a compensating rollback if there is a security exception. 
				// Rest of the rethrow logic is unchanged.
				HandleTransactionRollback(transactionManager);			
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// This is null if the exception was swallowed by the policy.
			return rows;
		}
		
		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions
		///<summary>
		/// Gets a row from the datasource using the Primary key.
		///</summary>
		public virtual LineasAlbaranes GetByIdLineaAlbaran(long _idLineaAlbaran)
		{
			LineasAlbaranes retValue = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				retValue = provider.LineasAlbaranesProvider.GetByIdLineaAlbaran(transactionManager,  _idLineaAlbaran);
			}
			catch (Exception ex)
			{
				// This call can make a compensating rollback if there is a security exception. 
				// Rest of the rethrow logic is unchanged.
				HandleTransactionRollback(transactionManager);			
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// This is null both when no row has that key and when a swallowed error occurred, so a
			// caller cannot tell the two apart from the return value alone.
			return retValue;
		}
		#endregion Get By Index Functions

		#region IServiceModel support Methods

		public IList Get()
		{
			return GetAll();
		}

		public virtual object Add()
		{
			// The new instance comes from AppService rather than the constructor, so any setup
			// AppService applies to created entities also applies here.
			return AppService.Create<LineasAlbaranes>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a LineasAlbaranes,
			// before any transaction is opened.
			Save((LineasAlbaranes)entity);
		}

		public bool DeleteEntity(object entity)
		{
			return Delete((LineasAlbaranes)entity);
		}

		public virtual void Cancel(object entity)
		{
			// Cancellation is delegated entirely to AppService, and no data source call is made.
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key gives null rather than an exception.
			if (key == null)
				return null;
			// A boxed long is used directly. Other numeric types such as a boxed int are not long,
			// so they fall through to the parse below.
			if (key is long)
				return GetByIdLineaAlbaran((long)key);
			long result;
			// Any other key is parsed from its string form. For example, a boxed int 42 or the
			// string "042" both load line 42, while "abc" or "4.5" fail to parse and give null.
			if (long.TryParse(key.ToString(), out result))
				return GetByIdLineaAlbaran((long)result);

			return null;
		}

		#endregion
        #region IEntityServiceModel Support Methods
        
		public IList Search(string whereClause, string orderBy)
		{
		    SqlFilterParameterCollection parms = new SqlFilterParameterCollection();
		    // The where clause is set as the raw filter expression, with no parameters added, so
		    // its text goes to the provider as written.
		    parms.FilterExpression = whereClause;
			return Find(parms, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof(LineasAlbaranes);
		}

		#endregion
    
        #region DataSource methods

		///<summary>
		/// Returns all rows from the datasource.
		///</summary>
		public override TList<LineasAlbaranes> GetAll()
		{		
			TList<LineasAlbaranes> rows = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				rows = provider.LineasAlbaranesProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
			    // This call can make a compensating rollback if there is a security exception. 
			    // Rest of the rethrow logic is unchanged.
			    HandleTransactionRollback(transactionManager);			
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return rows;
		}
		
		///<summary>
		/// Returns rows meeting the whereclause condition from the datasource.
		///</summary>
		///<param name="whereClause">Contains the WHERE clause statement.</param>
		public virtual TList<LineasAlbaranes> Find(string whereClause)
		{
			// Search returns IList, and the "as" cast gives null if the result is not a TList. A
			// null orderBy leaves the order to the provider.
			return Search(whereClause, null) as TList<LineasAlbaranes>;
		}
		
		
		///<summary>
		/// Returns rows meeting the whereclause condition from the datasource.
		///</summary>
		///<param name="parameters"><see cref="SqlFilterParameterCollection"/> class that contains Where clause statement.</param>
		/// <remarks>
		/// Use the <see cref="SqlFilterParameter"/> class to define the Filter Criteria for this method.
		/// The underlying <see cref="Obvobex.Altrix.Data.SqlClient.SqlNetTiersProvider"/> generates the appropriate
		/// parameterized query to handle each parameter.
		/// </remarks>
		public virtual TList<LineasAlbaranes> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the two-argument overload and passes no ordering.
			return Find(parameters, null as string);
		}
		
		
		///<summary>
		/// Returns rows meeting the whereclause condition from the datasource.
		///</summary>
		///<param name="parameters"><see cref="SqlFilterParameterCollection"/> class that contains Where clause statement.</param>
		///<param name="orderBy">Contains the name of the column to sort by (followed by asc or desc).</param>
		/// <remarks>
		/// Use the <see cref="SqlFilterParameter"/> class to define the Filter Criteria for this method.
		/// The underlying <see cref="Obvobex.Altrix.Data.SqlClient.SqlNetTiersProvider"/> generates the appropriate
		/// parameterized query to handle each parameter.
		/// </remarks>
		public virtual TList<LineasAlbaranes> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<LineasAlbaranes> rows = null;			
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// A null orderBy passes through unchanged.
				rows = provider.LineasAlbaranesProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				// This call can make a compensating rollback if there is a security exception. 
				// Rest of the rethrow logic is unchanged.
				HandleTransactionRollback(transactionManager);			
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return rows;
		}
		#endregion


		#region Custom Insert Methods

		
		///<summary>
		/// Inserts a Obvobex.Altrix.Model.LineasAlbaranes object into the datasource.
		///</summary>
		public override bool Insert(Obvobex.Altrix.Model.LineasAlbaranes entity)
		{
			bool retval = false;
			bool HasTransaction = false;				
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// This overload also reports through HasTransaction whether a transaction was
				// already in place, and that flag is handed to the commit step at the end.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out HasTransaction, out provider);
				retval = provider.LineasAlbaranesProvider.Insert(transactionManager, entity);
				// The sync service is looked up on every call. When none is registered, the
				// null-conditional call below skips the sync and the change is still committed.
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Sync runs before the commit, inside the try block. If it throws, the insert is
				// rolled back. If the commit itself fails afterwards, the sync call has already
				// been made.
				syncService?.Sync(entity, "Insert");
				HandleTransactionCommit(transactionManager, HasTransaction);
			}
			catch (Exception ex)
			{
			    // This call can make a compensating rollback if there is a security exception. 
			    // Rest of the rethrow logic is unchanged.
			    HandleTransactionRollback(transactionManager);			
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// This is false when the policy swallowed an exception after the rollback.
			return retval;
		}
		
		///<summary>
		/// Inserts a TList&lt;LineasAlbaranes&gt; collection into the datasource.
		///</summary>
		public virtual TList<LineasAlbaranes> Insert(TList<LineasAlbaranes> entityCollection)
		{
			bool HasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out HasTransaction, out provider);
				// The sync list is filled before the provider call, so it holds every line that
				// was in the collection when the call started, whatever the provider does to the
				// collection afterwards.
				List<EntityBase> syncList = new List<EntityBase>() { };
                foreach (var entity in entityCollection)
                {
                    syncList.Add(entity);
                }
				// The provider result is not kept. The method returns the same collection it was
				// given.
				provider.LineasAlbaranesProvider.Insert(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The whole batch is reported in a single sync call, tagged "Insert".
				syncService?.Sync(syncList, "Insert");
				HandleTransactionCommit(transactionManager, HasTransaction);
			}
			catch (Exception ex)
			{
				// This call can make a compensating rollback if there is a security exception. 
				// Rest of the rethrow logic is unchanged.
				HandleTransactionRollback(transactionManager);			
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same collection is returned even when the policy swallowed a failure and the
			// changes were rolled back, so the return value does not signal success.
			return entityCollection;
		}
		#endregion


		#region Custom Update Methods
		
		///<summary>
		/// Updates a Obvobex.Altrix.Model.LineasAlbaranes object into the datasource.
		///</summary>
		public override bool Update(Obvobex.Altrix.Model.LineasAlbaranes entity)
		{
			bool retval = false;
			bool HasTransaction = false;				
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out HasTransaction, out provider);
				retval = provider.LineasAlbaranesProvider.Update(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Sync happens before the commit. A sync exception rolls the update back.
				syncService?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, HasTransaction);
			}
			catch (Exception ex)
			{
			    // This call can make a compensating rollback if there is a security exception. 
			    // Rest of the rethrow logic is unchanged.
			    HandleTransactionRollback(transactionManager);			
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retval;
		}
		
		///<summary>
		/// Updates a TList&lt;LineasAlbaranes&gt; collection into the datasource.
		///</summary>
		public virtual TList<LineasAlbaranes> Update(TList<LineasAlbaranes> entityCollection)
		{
			bool HasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out HasTransaction, out provider);
				// The sync list is built up front, as in the batch insert, from the collection as
				// it stands before the provider call.
				List<EntityBase> syncList = new List<EntityBase>() { };
                foreach (var entity in entityCollection)
                {
                    syncList.Add(entity);
                }
				provider.LineasAlbaranesProvider.Update(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The batch is reported once, tagged "Update".
				syncService?.Sync(syncList, "Update");
				HandleTransactionCommit(transactionManager, HasTransaction);
			}
			catch (Exception ex)
			{
				// This call can make a compensating rollback if there is a security exception. 
				// Rest of the rethrow logic is unchanged.
				HandleTransactionRollback(transactionManager);			
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The input collection is returned regardless of whether the changes were committed.
			return entityCollection;
		}
		
		///<summary>
		/// Saves a Obvobex.Altrix.Model.LineasAlbaranes object into the datasource.
		///</summary>
		public override LineasAlbaranes Save(LineasAlbaranes entity)
		{
			bool HasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out HasTransaction, out provider);
				// The provider's Save decides itself whether the row is inserted, updated or
				// deleted.
				provider.LineasAlbaranesProvider.Save(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The change is reported as "Update" whatever operation Save carried out on the
				// provider side.
				syncService?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, HasTransaction);
			}
			catch (Exception ex)
			{
			    // This call can make a compensating rollback if there is a security exception. 
			    // Rest of the rethrow logic is unchanged.
			    HandleTransactionRollback(transactionManager);			
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same entity instance is returned, including when the policy swallowed an error
			// and the save was rolled back.
			return entity;
		}
		

		///<summary>
		/// Saves a TList&lt;LineasAlbaranes&gt; object into the datasource.
		///</summary>
		public virtual TList<LineasAlbaranes> Save(TList<LineasAlbaranes> entityCollection)
		{
			bool HasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out HasTransaction, out provider);
				// The sync list is captured before the provider Save runs over the collection.
				List<EntityBase> syncList = new List<EntityBase>() { };
                foreach (var entity in entityCollection)
                {
                    syncList.Add(entity);
                }
				provider.LineasAlbaranesProvider.Save(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The whole collection is reported as one "Update" sync call, even if some members
				// were inserted or deleted by Save.
				syncService?.Sync(syncList, "Update");
				HandleTransactionCommit(transactionManager, HasTransaction);
			}
			catch (Exception ex)
			{
				// This call can make a compensating rollback if there is a security exception. 
				// Rest of the rethrow logic is unchanged.
				HandleTransactionRollback(transactionManager);			
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		#endregion

		#region Custom Delete Methods
		///<summary>
		/// Deletes a <see cref="LineasAlbaranes"/> instance from the datasource.
		/// <param name="entity">The Obvobex.Altrix.Model.LineasAlbaranes instance to be deleted.</param>
		/// <returns>True if operation is successful; otherwise, false.</returns>
		///</summary>		
        public override bool Delete(Obvobex.Altrix.Model.LineasAlbaranes entity)
		{
			bool retval = false;
			bool HasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out HasTransaction, out provider);
				// The provider result becomes the return value. It is false when the provider
				// reports that nothing was deleted, or when an error was swallowed.
				retval = provider.LineasAlbaranesProvider.Delete(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Sync runs before the commit. A sync exception rolls the delete back.
				syncService?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, HasTransaction);
			}
			catch (Exception ex)
			{
				// This call can make a compensating rollback if there is a security exception. 
				// Rest of the rethrow logic is unchanged.
				HandleTransactionRollback(transactionManager);			
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retval;
		}
		
		///<summary>
		/// Deletes a TList&lt;LineasAlbaranes&gt; collection from the datasource.
		/// <param name="entityCollection">The TList&lt;LineasAlbaranes&gt; instance to be deleted.</param>
		/// <returns>The collection that was passed in.</returns>
		///</summary>
		public virtual TList<LineasAlbaranes> Delete(TList<LineasAlbaranes> entityCollection)
		{
			bool HasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out HasTransaction, out provider);
				
				// The sync list is filled before the provider delete runs, so every line that was
				// in the collection at the start is reported.
				List<EntityBase> syncList = new List<EntityBase>() { };
                foreach (var entity in entityCollection)
                {
                    syncList.Add(entity);
                }
				provider.LineasAlbaranesProvider.Delete(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The batch is reported once, tagged "Delete".
				syncService?.Sync(syncList, "Delete");
				HandleTransactionCommit(transactionManager, HasTransaction);
			}
			catch (Exception ex)
			{
				// This call can make a compensating rollback if there is a security exception. 
				// Rest of the rethrow logic is unchanged.
				HandleTransactionRollback(transactionManager);			
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="key"> Pk </param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(Obvobex.Altrix.Model.LineasAlbaranesKey key)
		{
			// Only IdLineaAlbaran from the key is used.
			return Delete(key.IdLineaAlbaran);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="_idLineaAlbaran"> Pk </param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public virtual bool Delete(long _idLineaAlbaran)
		{
			bool HasTransaction = false;
			bool retval = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out HasTransaction, out provider);
				// This path deletes by primary key alone. Only the provider delete and the commit
				// run here, and nothing is passed to the sync service.
				retval = provider.LineasAlbaranesProvider.Delete(transactionManager, _idLineaAlbaran);
				HandleTransactionCommit(transactionManager, HasTransaction);
			}
			catch (Exception ex)
			{
				// This call can make a compensating rollback if there is a security exception. 
				// Rest of the rethrow logic is unchanged.
				HandleTransactionRollback(transactionManager);			
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retval;
		}
		#endregion


		#region Custom DeepLoad Methods
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.LineasAlbaranes"/> objects of a delivery note with criteria based of the child 
		/// 	property collections only N Level Deep.
		/// 	<br/>
		/// </summary>
		/// <param name="_idSysAlbaran"></param> 
		/// <param name="deep">
		/// 	Passed on to the deep load of the loaded collection.
		/// </param>
		/// <returns>
		/// 	A <see cref="TList`1"/> of <see cref="Obvobex.Altrix.Model.LineasAlbaranes"/> instances.
		/// </returns>
		public virtual Obvobex.Altrix.Model.TList<LineasAlbaranes> DeepLoadByIdSysAlbaran(System.Nullable<System.Int64> _idSysAlbaran, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{		
			// The value read from ConnectionScope.Current is kept in a local that nothing else in
			// this method reads.
			bool wasClosed = Obvobex.Altrix.Data.ConnectionScope.Current.HasTransaction;
			// When the lookup fails and the policy swallows the error, this is null and the deep
			// load is skipped.
			TList<LineasAlbaranes> lineasAlbaranesCollection = GetByIdSysAlbaran(_idSysAlbaran);
			
			if (lineasAlbaranesCollection != null)
			{ 
				// The deep load runs in its own transaction setup, separate from the lookup above.
				DeepLoad(lineasAlbaranesCollection, deep, deepLoadType, childTypes);		
				
			}
			
			// The list is returned with its children loaded as far as deep, deepLoadType and
			// childTypes allow, or null if the lookup failed.
			return lineasAlbaranesCollection;
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.LineasAlbaranes"/> object with criteria based of the child 
		/// 	property collections only N Level Deep.
		/// 	<br/>
		/// </summary>
		/// <param name="_idLineaAlbaran"></param> 
		/// <param name="deep">
		/// 	Passed on to the deep load of the loaded object.
		/// </param>
		/// <returns>
		/// 	A <see cref="Obvobex.Altrix.Model.LineasAlbaranes"/> instance.
		/// </returns>
		public virtual Obvobex.Altrix.Model.LineasAlbaranes DeepLoadByIdLineaAlbaran(long _idLineaAlbaran, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{		
			bool wasClosed = Obvobex.Altrix.Data.ConnectionScope.Current.HasTransaction;
			// This is null when no line has that key or when a lookup error was swallowed. In both
			// cases no deep load runs.
			Obvobex.Altrix.Model.LineasAlbaranes lineasAlbaranes = GetByIdLineaAlbaran(_idLineaAlbaran);
			
			if (lineasAlbaranes != null)
			{ 
				DeepLoad(lineasAlbaranes, deep, deepLoadType, childTypes);		
				
			}
			
			return lineasAlbaranes;
		}
		#endregion
		
		#region DeepLoad Methods
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// <br/><br/>
		/// <p>This overload will take into account the <see cref="DeepLoadTypeCollection"/>
		/// on the Business Object src<p>
		/// </summary>
		/// <param name="entity">.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.LineasAlbaranes entity)
		{
			// The defaults are no recursion beyond the first level, IncludeChildren, and no type
			// filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// <br/><br/>
		/// <p>This overload is not safe if bi-directional child relationships
		/// exist because it does not utilize the <see cref="DeepLoadTypeCollection"/></p>
		/// </summary>
		/// <param name="entity"></param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.LineasAlbaranes entity, bool deep)
		{
			// With EmptyTypes, no child type is named, so the load is not narrowed to particular
			// children.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}


		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.LineasAlbaranes entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			    // There is no commit after a deep load, because it only reads.
			    provider.LineasAlbaranesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}		
			catch (Exception ex)
			{
				// This call can make a compensating rollback if there is a security exception. 
				// Rest of the rethrow logic is unchanged.
				HandleTransactionRollback(transactionManager);			
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}


		/// <summary>
		/// Deep Loads the <see cref="TList<LineasAlbaranes>"/> object with criteria based of the child 
		/// property collections only N Level Deep... if you need more depth, set the DeepLoadDepth property on your Business Entities class
		/// <br/><br/>
		/// <p>This overload will take into account the <see cref="DeepLoadTypeCollection"/>
		/// on the Business Object src<p>
		/// </summary>
		/// <param name="entityCollection">.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<LineasAlbaranes> entityCollection)
		{
			// Same defaults as the single-entity overload: deep false, IncludeChildren, no child
			// types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// Deep Loads the <see cref="TList<LineasAlbaranes>"/> object with criteria based of the child 
		/// property collections only N Level Deep... if you need more depth, set the DeepLoadDepth property on your Business Entities class
		/// <br/><br/>
		/// <p>This overload is not safe if bi-directional child relationships
		/// exist because it does not utilize the <see cref="DeepLoadTypeCollection"/></p>
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<LineasAlbaranes> entityCollection, bool deep)
		{
			// Only the deep flag is taken from the caller. The other arguments use the defaults.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}


		///<summary>
		/// Deep Loads the <see cref="TList<LineasAlbaranes>"/> object with criteria based of the child 
		/// property collections only N Level Deep... if you need more depth, set the DeepLoadDepth property on your Business Entities Class
		/// </summary>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<LineasAlbaranes> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			    // The collection is filled in place, and the method returns nothing. If the policy
			    // swallows an error, the entities are left partly loaded or not loaded at all.
			    provider.LineasAlbaranesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}		
			catch (Exception ex)
			{
				// This call can make a compensating rollback if there is a security exception. 
				// Rest of the rethrow logic is unchanged.
				HandleTransactionRollback(transactionManager);			
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
		}
		#endregion
		#region DeepSave Methods

		///<summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LineasAlbaranes object with criteria based of the child 
		/// property collections only N Level Deep.
		///</summary>
		/// <param name="entity">Obvobex.Altrix.Model.LineasAlbaranes instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.LineasAlbaranes entity)
		{
			// By default the save includes children and names no child type.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
	        }
        	
		///<summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LineasAlbaranes object with criteria based of the child 
		/// property collections only N Level Deep.
		/// All changes are committed at the end of the method.
		///</summary>
		/// <param name="entity">Obvobex.Altrix.Model.LineasAlbaranes Instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.LineasAlbaranes entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool retVal = false;
			bool HasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out HasTransaction, out provider);
				// Deep saves are not reported to the sync service. Only the provider DeepSave and
				// the commit run here.
				retVal = provider.LineasAlbaranesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit runs only after the whole graph has been saved, so a failure anywhere
				// in the graph rolls back every part of it.
				HandleTransactionCommit(transactionManager, HasTransaction);
			}
			catch (Exception ex)
			{
				// This call can make a compensating rollback if there is a security exception. 
				// Rest of the rethrow logic is unchanged.
				HandleTransactionRollback(transactionManager);			
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			// This is false when the provider reports failure or when the policy swallowed an
			// exception.
			return retVal;			
		}
		
		///<summary>
		/// Deep Saves the <see cref="TList<LineasAlbaranes>"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		///</summary>
		/// <param name="entityCollection">TList&lt;LineasAlbaranes&gt; instance</param>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<LineasAlbaranes> entityCollection)
		{
			// The collection overload uses the same defaults as the single-entity deep save.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
	        }
        	
		///<summary>
		/// Deep Save the collection of Obvobex.Altrix.Model.LineasAlbaranes object with criteria based of the child 
		/// property collections only N Level Deep.
		/// All changes are committed at the end of the method.
		///</summary>
		/// <param name="entityCollection">TList&lt;LineasAlbaranes&gt; instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<LineasAlbaranes> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool retVal = false;
			bool HasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out HasTransaction, out provider);
				// The whole collection and its children are saved in the one transaction set up
				// above.
				retVal = provider.LineasAlbaranesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, HasTransaction);
			}
			catch (Exception ex)
			{
				// This call can make a compensating rollback if there is a security exception. 
				// Rest of the rethrow logic is unchanged.
				HandleTransactionRollback(transactionManager);			
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			// This is false on a swallowed error, after the rollback has already undone every
			// change in the collection.
			return retVal;			
		}
		
		#endregion
	} // End Class
} // End namespace
