#region Using Directives
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

using Obvobex.Altrix.Data;

using Obvobex.Altrix.Model;

#endregion


namespace Obvobex.Altrix.Services
{
	/// <summary>
	///  This class is the base class for any service implementation.
	/// </summary>
	[DataObjectAttribute()]
	[CLSCompliant(true)]
	public class PedidosServiceBase : ServiceBase<Pedidos, PedidosKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the PedidosServiceBase class.
		/// </summary>
		public PedidosServiceBase()
		{
		}
		#endregion Constructors

		#region Public Factory
		/// <summary>
		/// The factory only copies every argument onto a new Pedidos. It does no validation and
		/// does not persist anything.
		/// </summary>
		public static Pedidos CreatePedidos(long _idSysPedido, int _ejercicioPedido, string _idPedido, Nullable<int> _ejercicioContrato, string _idContrato, Nullable<int> _ejercicioOferta, string _idOferta, System.DateTime _fechaPedido, Nullable<DateTime> _fechaCarga, string _idCliente, string _idPedidoDelCliente, int _numLineas, string _observacionesPedido, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, decimal _importeDtoProntoPago, string _idMoneda, int _tratamientoIVA, decimal _dtoProntoPago, string _idRepresentante, string _idRepresentante2, string _direccion, string _codigoPostal, string _provincia, string _municipio, string _idPais, string _idFormaPago, string _formaPago, Nullable<int> _numeroPagos, Nullable<int> _diasPrimerPago, Nullable<int> _diasSiguientesPagos, Nullable<int> _diaPago1, Nullable<int> _diaPago2, Nullable<DateTime> _inicioNoPago, Nullable<DateTime> _finNoPago, string _tipoPortes, string _idIncoterm, string _municipioIncoterm, bool _vencimientoNatural, string _idClienteDestino, string _observacionesFactura, int _estadoPedido, string _idTransportista, Nullable<DateTime> _fechaEntrega, decimal _importeTransporte, string _idCuentaBancaria, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _iBAN, string _observacionesAlbaran, Nullable<int> _idDomicilioEnvio, string _direccionEnvio, string _codigoPostalEnvio, string _provinciaEnvio, string _municipioEnvio, string _idPaisEnvio, string _tipoExpedicion, decimal _importeComision, decimal _factorComision, int _tipoComision, decimal _factorCambioDivisas, int _contarPago, int _acuerdoEntrega, string _observacionesExpedicion, string _agenteAduana, Nullable<DateTime> _fechaBillOfLading, string _billOfLading, string _nombreBarco, string _precioTransporte, string _matriculaVehiculo, bool _bloqueado, string _idProyecto, bool _sujetoAtradius, Nullable<long> _idSysContrato, decimal _gastosFletes, decimal _gastosSeguros, decimal _gastosTransporte, decimal _porcentajeGastosSeguros, bool _seguroTransporte, string _idContratoDelCliente, bool _sujetoRPA, Nullable<int> _idDomicilioConsignado, Nullable<int> _idTipoTratamiento, Nullable<long> _idIncidencia, int _estadoAutorizacion, string _idResponsableAutorizacion, Nullable<DateTime> _fechaAutorizacion, string _idMonedaComision, Nullable<int> _idTipoTransaccion, int _sujetoRPAExport, Nullable<long> _idRPA, Nullable<DateTime> _fechaDUA, decimal _dtoVentas, decimal _importeDtoVentas, Nullable<int> _idSysAlmacen, Nullable<int> _idSysAlmacenDestino, Nullable<long> _idTarifa, string _idSeriePedidos, int _estadoProduccion, Nullable<long> _idSysFacturaOriginal, int _tipoRectificativa, decimal _gastosVarios, Nullable<bool> _validarCentroProductivo, Nullable<int> _idSysCentroProductivo, string _identificadorConductor, string _nombreConductor)
		{
			// Arguments are assigned in the same order as the parameter list. Keep the two aligned
			// when a column is added.
			Pedidos newInstance = new Pedidos();
			newInstance.IdSysPedido = _idSysPedido;
			newInstance.EjercicioPedido = _ejercicioPedido;
			newInstance.IdPedido = _idPedido;
			newInstance.EjercicioContrato = _ejercicioContrato;
			newInstance.IdContrato = _idContrato;
			newInstance.EjercicioOferta = _ejercicioOferta;
			newInstance.IdOferta = _idOferta;
			newInstance.FechaPedido = _fechaPedido;
			newInstance.FechaCarga = _fechaCarga;
			newInstance.IdCliente = _idCliente;
			newInstance.IdPedidoDelCliente = _idPedidoDelCliente;
			newInstance.NumLineas = _numLineas;
			newInstance.ObservacionesPedido = _observacionesPedido;
			newInstance.BaseImponible = _baseImponible;
			newInstance.ImporteTotal = _importeTotal;
			newInstance.ImporteIVA = _importeIVA;
			newInstance.ImporteDtoProntoPago = _importeDtoProntoPago;
			newInstance.IdMoneda = _idMoneda;
			newInstance.TratamientoIVA = _tratamientoIVA;
			newInstance.DtoProntoPago = _dtoProntoPago;
			newInstance.IdRepresentante = _idRepresentante;
			newInstance.IdRepresentante2 = _idRepresentante2;
			newInstance.Direccion = _direccion;
			newInstance.CodigoPostal = _codigoPostal;
			newInstance.Provincia = _provincia;
			newInstance.Municipio = _municipio;
			newInstance.IdPais = _idPais;
			newInstance.IdFormaPago = _idFormaPago;
			newInstance.FormaPago = _formaPago;
			newInstance.NumeroPagos = _numeroPagos;
			newInstance.DiasPrimerPago = _diasPrimerPago;
			newInstance.DiasSiguientesPagos = _diasSiguientesPagos;
			newInstance.DiaPago1 = _diaPago1;
			newInstance.DiaPago2 = _diaPago2;
			newInstance.InicioNoPago = _inicioNoPago;
			newInstance.FinNoPago = _finNoPago;
			newInstance.TipoPortes = _tipoPortes;
			newInstance.IdIncoterm = _idIncoterm;
			newInstance.MunicipioIncoterm = _municipioIncoterm;
			newInstance.VencimientoNatural = _vencimientoNatural;
			newInstance.IdClienteDestino = _idClienteDestino;
			newInstance.ObservacionesFactura = _observacionesFactura;
			newInstance.EstadoPedido = _estadoPedido;
			newInstance.IdTransportista = _idTransportista;
			newInstance.FechaEntrega = _fechaEntrega;
			newInstance.ImporteTransporte = _importeTransporte;
			newInstance.IdCuentaBancaria = _idCuentaBancaria;
			newInstance.IdBanco = _idBanco;
			newInstance.IdOficinaBanco = _idOficinaBanco;
			newInstance.DC = _dC;
			newInstance.CCC = _cCC;
			newInstance.IBAN = _iBAN;
			newInstance.ObservacionesAlbaran = _observacionesAlbaran;
			newInstance.IdDomicilioEnvio = _idDomicilioEnvio;
			newInstance.DireccionEnvio = _direccionEnvio;
			newInstance.CodigoPostalEnvio = _codigoPostalEnvio;
			newInstance.ProvinciaEnvio = _provinciaEnvio;
			newInstance.MunicipioEnvio = _municipioEnvio;
			newInstance.IdPaisEnvio = _idPaisEnvio;
			newInstance.TipoExpedicion = _tipoExpedicion;
			newInstance.ImporteComision = _importeComision;
			newInstance.FactorComision = _factorComision;
			newInstance.TipoComision = _tipoComision;
			newInstance.FactorCambioDivisas = _factorCambioDivisas;
			newInstance.ContarPago = _contarPago;
			newInstance.AcuerdoEntrega = _acuerdoEntrega;
			newInstance.ObservacionesExpedicion = _observacionesExpedicion;
			newInstance.AgenteAduana = _agenteAduana;
			newInstance.FechaBillOfLading = _fechaBillOfLading;
			newInstance.BillOfLading = _billOfLading;
			newInstance.NombreBarco = _nombreBarco;
			newInstance.PrecioTransporte = _precioTransporte;
			newInstance.MatriculaVehiculo = _matriculaVehiculo;
			newInstance.Bloqueado = _bloqueado;
			newInstance.IdProyecto = _idProyecto;
			newInstance.SujetoAtradius = _sujetoAtradius;
			newInstance.IdSysContrato = _idSysContrato;
			newInstance.GastosFletes = _gastosFletes;
			newInstance.GastosSeguros = _gastosSeguros;
			newInstance.GastosTransporte = _gastosTransporte;
			newInstance.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			newInstance.SeguroTransporte = _seguroTransporte;
			newInstance.IdContratoDelCliente = _idContratoDelCliente;
			newInstance.SujetoRPA = _sujetoRPA;
			newInstance.IdDomicilioConsignado = _idDomicilioConsignado;
			newInstance.IdTipoTratamiento = _idTipoTratamiento;
			newInstance.IdIncidencia = _idIncidencia;
			newInstance.EstadoAutorizacion = _estadoAutorizacion;
			newInstance.IdResponsableAutorizacion = _idResponsableAutorizacion;
			newInstance.FechaAutorizacion = _fechaAutorizacion;
			newInstance.IdMonedaComision = _idMonedaComision;
			newInstance.IdTipoTransaccion = _idTipoTransaccion;
			newInstance.SujetoRPAExport = _sujetoRPAExport;
			newInstance.IdRPA = _idRPA;
			newInstance.FechaDUA = _fechaDUA;
			newInstance.DtoVentas = _dtoVentas;
			newInstance.ImporteDtoVentas = _importeDtoVentas;
			newInstance.IdSysAlmacen = _idSysAlmacen;
			newInstance.IdSysAlmacenDestino = _idSysAlmacenDestino;
			newInstance.IdTarifa = _idTarifa;
			newInstance.IdSeriePedidos = _idSeriePedidos;
			newInstance.EstadoProduccion = _estadoProduccion;
			newInstance.IdSysFacturaOriginal = _idSysFacturaOriginal;
			newInstance.TipoRectificativa = _tipoRectificativa;
			newInstance.GastosVarios = _gastosVarios;
			newInstance.ValidarCentroProductivo = _validarCentroProductivo;
			newInstance.IdSysCentroProductivo = _idSysCentroProductivo;
			newInstance.IdentificadorConductor = _identificadorConductor;
			newInstance.NombreConductor = _nombreConductor;
			return newInstance;
		}
		#endregion Public Factory
	
		#region Get By Index Functions
	   
		#region GetByIdSysAlmacen
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		public virtual TList<Pedidos> GetByIdSysAlmacen(Nullable<int> _idSysAlmacen)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// Read methods never commit. The transaction manager is set up only so the query
				// can join an ambient transaction, and on failure that transaction is rolled back.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The provider result is wrapped in a new TList. The method then returns a fresh
				// list rather than the provider's own instance.
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}
			catch(Exception ex)
			{
				// A failed read rolls back the current transaction, including work done earlier in
				// it by the caller.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdSysAlmacenDestino
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idSysAlmacenDestino"></param>
		public virtual TList<Pedidos> GetByIdSysAlmacenDestino(Nullable<int> _idSysAlmacenDestino)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdSysAlmacenDestino(transactionManager, _idSysAlmacenDestino));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdBanco
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idBanco"></param>
		public virtual TList<Pedidos> GetByIdBanco(System.String _idBanco)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdBanco(transactionManager, _idBanco));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdSysCentroProductivo
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idSysCentroProductivo"></param>
		public virtual TList<Pedidos> GetByIdSysCentroProductivo(Nullable<int> _idSysCentroProductivo)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdSysCentroProductivo(transactionManager, _idSysCentroProductivo));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdClienteDestino
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idClienteDestino"></param>
		public virtual TList<Pedidos> GetByIdClienteDestino(System.String _idClienteDestino)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdClienteDestino(transactionManager, _idClienteDestino));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdCuentaBancaria
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idCuentaBancaria"></param>
		public virtual TList<Pedidos> GetByIdCuentaBancaria(System.String _idCuentaBancaria)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdCuentaBancaria(transactionManager, _idCuentaBancaria));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdDomicilioEnvio
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idDomicilioEnvio"></param>
		public virtual TList<Pedidos> GetByIdDomicilioEnvio(Nullable<int> _idDomicilioEnvio)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdDomicilioEnvio(transactionManager, _idDomicilioEnvio));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdDomicilioConsignado
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idDomicilioConsignado"></param>
		public virtual TList<Pedidos> GetByIdDomicilioConsignado(Nullable<int> _idDomicilioConsignado)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdDomicilioConsignado(transactionManager, _idDomicilioConsignado));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdResponsableAutorizacion
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idResponsableAutorizacion"></param>
		public virtual TList<Pedidos> GetByIdResponsableAutorizacion(System.String _idResponsableAutorizacion)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdResponsableAutorizacion(transactionManager, _idResponsableAutorizacion));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdFormaPago
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idFormaPago"></param>
		public virtual TList<Pedidos> GetByIdFormaPago(System.String _idFormaPago)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdFormaPago(transactionManager, _idFormaPago));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdIncidencia
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idIncidencia"></param>
		public virtual TList<Pedidos> GetByIdIncidencia(Nullable<long> _idIncidencia)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdIncidencia(transactionManager, _idIncidencia));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdIncoterm
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idIncoterm"></param>
		public virtual TList<Pedidos> GetByIdIncoterm(System.String _idIncoterm)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdIncoterm(transactionManager, _idIncoterm));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdMoneda
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idMoneda"></param>
		public virtual TList<Pedidos> GetByIdMoneda(System.String _idMoneda)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdMoneda(transactionManager, _idMoneda));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdMonedaComision
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idMonedaComision"></param>
		public virtual TList<Pedidos> GetByIdMonedaComision(System.String _idMonedaComision)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdMonedaComision(transactionManager, _idMonedaComision));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdPais
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idPais"></param>
		public virtual TList<Pedidos> GetByIdPais(System.String _idPais)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdPais(transactionManager, _idPais));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdPaisEnvio
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idPaisEnvio"></param>
		public virtual TList<Pedidos> GetByIdPaisEnvio(System.String _idPaisEnvio)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdPaisEnvio(transactionManager, _idPaisEnvio));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdProyecto
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idProyecto"></param>
		public virtual TList<Pedidos> GetByIdProyecto(System.String _idProyecto)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdProyecto(transactionManager, _idProyecto));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdRepresentante
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idRepresentante"></param>
		public virtual TList<Pedidos> GetByIdRepresentante(System.String _idRepresentante)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdRepresentante(transactionManager, _idRepresentante));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdRepresentante2
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idRepresentante2"></param>
		public virtual TList<Pedidos> GetByIdRepresentante2(System.String _idRepresentante2)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdRepresentante2(transactionManager, _idRepresentante2));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdRPA
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idRPA"></param>
		public virtual TList<Pedidos> GetByIdRPA(Nullable<long> _idRPA)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdRPA(transactionManager, _idRPA));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdSeriePedidos
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idSeriePedidos"></param>
		public virtual TList<Pedidos> GetByIdSeriePedidos(System.String _idSeriePedidos)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdSeriePedidos(transactionManager, _idSeriePedidos));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdTarifa
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idTarifa"></param>
		public virtual TList<Pedidos> GetByIdTarifa(Nullable<long> _idTarifa)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdTarifa(transactionManager, _idTarifa));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByTipoComision
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_tipoComision"></param>
		public virtual TList<Pedidos> GetByTipoComision(int _tipoComision)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByTipoComision(transactionManager, _tipoComision));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdTipoTransaccion
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idTipoTransaccion"></param>
		public virtual TList<Pedidos> GetByIdTipoTransaccion(Nullable<int> _idTipoTransaccion)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdTipoTransaccion(transactionManager, _idTipoTransaccion));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdTipoTratamiento
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idTipoTratamiento"></param>
		public virtual TList<Pedidos> GetByIdTipoTratamiento(Nullable<int> _idTipoTratamiento)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdTipoTratamiento(transactionManager, _idTipoTratamiento));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdTransportista
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idTransportista"></param>
		public virtual TList<Pedidos> GetByIdTransportista(System.String _idTransportista)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<Pedidos>(dataProvider.PedidosProvider.GetByIdTransportista(transactionManager, _idTransportista));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region Get
		/// <summary> 
		/// Gets a Pedidos object from its primary key.
		/// </summary>
		/// <param name="key"></param>
		public override Pedidos Get(PedidosKey key)
		{
			// A primary-key lookup uses only IdSysPedido from the key. Any other key state is
			// ignored.
			return GetByIdSysPedido(key.IdSysPedido);
		}
		#endregion	
		
		#region GetByEjercicioPedidoIdPedido
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_ejercicioPedido"></param>
		/// <param name="_idPedido"></param>
		public virtual TList<Pedidos> GetByEjercicioPedidoIdPedido(int _ejercicioPedido, System.String _idPedido)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Unlike the lookups above, this one returns the provider's list directly without
				// wrapping it.
				returnValue = dataProvider.PedidosProvider.GetByEjercicioPedidoIdPedido(transactionManager, _ejercicioPedido, _idPedido);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdCliente
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idCliente"></param>
		public virtual TList<Pedidos> GetByIdCliente(System.String _idCliente)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = dataProvider.PedidosProvider.GetByIdCliente(transactionManager, _idCliente);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdSysContrato
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idSysContrato"></param>
		public virtual TList<Pedidos> GetByIdSysContrato(Nullable<long> _idSysContrato)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = dataProvider.PedidosProvider.GetByIdSysContrato(transactionManager, _idSysContrato);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByEjercicioContratoIdContrato
		/// <summary> 
		/// Gets a TList&lt;Pedidos&gt; object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_ejercicioContrato"></param>
		/// <param name="_idContrato"></param>
		public virtual TList<Pedidos> GetByEjercicioContratoIdContrato(Nullable<int> _ejercicioContrato, System.String _idContrato)
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = dataProvider.PedidosProvider.GetByEjercicioContratoIdContrato(transactionManager, _ejercicioContrato, _idContrato);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdSysPedido
		/// <summary> 
		/// Gets a Pedidos object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idSysPedido"></param>
		public virtual Pedidos GetByIdSysPedido(System.Int64 _idSysPedido)
		{
			Pedidos returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Returns null when no row has this id, and also when the exception policy
				// swallows a failure.
				returnValue = dataProvider.PedidosProvider.GetByIdSysPedido(transactionManager, _idSysPedido);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#region GetByIdSeriePedidosEjercicioPedidoIdPedido
		/// <summary> 
		/// Gets a Pedidos object from a key that defines some indexed columns of that table.
		/// </summary>
		/// <param name="_idSeriePedidos"></param>
		/// <param name="_ejercicioPedido"></param>
		/// <param name="_idPedido"></param>
		public virtual Pedidos GetByIdSeriePedidosEjercicioPedidoIdPedido(System.String _idSeriePedidos, int _ejercicioPedido, System.String _idPedido)
		{
			Pedidos returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Series, year and order id together select at most one order, so a single entity
				// is returned rather than a list.
				returnValue = dataProvider.PedidosProvider.GetByIdSeriePedidosEjercicioPedidoIdPedido(transactionManager, _idSeriePedidos, _ejercicioPedido, _idPedido);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		
		#endregion Get By Index Functions
		
		#region Custom Methods
		
		/// <summary> 
		///		Firma necesaria para que funcione el CRUD de firma genérico
		/// </summary>
		/// <returns></returns>
		public IList Get()
		{
			// The untyped Get returns the same list as GetAll, typed as IList for the generic
			// CRUD.
			return GetAll();
		}

		/// <summary> 
		///	Método necesario para que funcione el CRUD genérico.
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// Creation is delegated to AppService, so any defaults it applies come from there
			// rather than from CreatePedidos.
			return AppService.Create<Pedidos>();
		}

		/// <summary>
		///		Saves the entity
		/// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a Pedidos. A null
			// entity passes the cast as null.
			this.Save((Pedidos)entity);
		}

		/// <summary>
		///		Deletes the entity
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((Pedidos)entity);
		}
		

		/// <summary>
		///	Cancela la entidad 
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
			// Cancel is handed to AppService.CancelInstance and does not touch the database.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		///		Gets the entity by its primary key
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null without touching the database.
			if(key == null) return null;

			// A boxed long goes straight to the lookup. A boxed int is not a long, so it falls
			// through to the parse below.
			if (key is long)
				return GetByIdSysPedido((long)key);

			long value;
			// Any other key is parsed from its string form. For example, a boxed int 42 becomes
			// "42" and then 42L. A non-numeric key such as "A1" returns null rather than throwing.
			if (long.TryParse(key.ToString(), out value))
				return GetByIdSysPedido(value);

			return null;
		}

		/// <summary>
		///		Searches by the where and order clauses
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// <returns></returns>
		public System.Collections.IList Search(string whereClause, string orderBy = null)
		{
			// whereClause is used as the raw filter expression, so its syntax must match what the
			// provider's Find accepts.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;

			// The result is the TList from Find, and Find(string) relies on that when it casts
			// back.
			return this.Find(parameters, orderBy);
		}

		/// <summary>
		///		Gets the type that defines the entity.
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			return typeof(Pedidos);
		}

		/// <summary>
		/// 	Gets All Pedidos objects.
		/// </summary>
		public override TList<Pedidos> GetAll()
		{
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = dataProvider.PedidosProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// 	Gets a Pedidos object from any number of parameters.
		/// </summary>
		/// <param name="whereClause">Specifies the filter criteria</param>
		public virtual TList<Pedidos> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find. It yields null if
			// that Find swallowed an exception.
			return (TList<Pedidos>)this.Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Gets a Pedidos object from any number of parameters.
		/// </summary>
		/// <param name="parameters">Specifies the filter criteria</param>
		public virtual TList<Pedidos> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the ordering to the provider.
			return this.Find(parameters, null);
		}

		/// <summary>
		/// 	Gets a Pedidos object from any number of parameters.
		/// </summary>
		/// <param name="parameters">Specifies the filter criteria</param>
		/// <param name="orderBy">Specifies the sort criteria</param>
		public virtual TList<Pedidos> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Pedidos> returnValue = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = dataProvider.PedidosProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// 	Inserts a Pedidos object.
		/// </summary>
		public override bool Insert(Pedidos entity)
		{
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider cProvider;
				// This overload also reports whether a transaction already existed. Write methods
				// need that flag so they do not commit an outer transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out cProvider);

				retVal = cProvider.PedidosProvider.Insert(transactionManager, entity);
				
                //Altrix: Sincronización
                Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// The commit is passed hasTransaction so that a transaction opened by an outer
				// caller is left for that caller to commit.
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				// If the policy swallows the exception, the method returns false after the
				// rollback. Callers cannot tell this apart from a provider that reported no
				// insert.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return retVal;
		}
		
		/// <summary>
		/// 		Insert items to the repository
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual TList<Pedidos> Insert(TList<Pedidos> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider cProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out cProvider);

                // The items are copied into a separate list before the provider runs. Sync then
                // gets the entities that were in the collection when the call began, whatever the
                // provider does to the collection itself.
                List<EntityBase> syncItems = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                    syncItems.Add(item);
                
                cProvider.PedidosProvider.Insert(transactionManager, entityCollection);
                
                //Altrix: Sincronización
                Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(syncItems, "Insert");
                
                HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// The same collection is returned even when a swallowed exception rolled the insert
			// back. Its contents do not show whether the rows were written.
			return entityCollection;
		}
		
		/// <summary>
		/// 	Updates a Pedidos object.
		/// </summary>
		public override bool Update(Pedidos entity)
		{
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider cProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out cProvider);

				retVal = cProvider.PedidosProvider.Update(transactionManager, entity);
				
                //Altrix: Sincronización
                Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return retVal;
		}
		
		/// <summary>
		/// 		Update items to the repository
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual TList<Pedidos> Update(TList<Pedidos> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider cProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out cProvider);

                List<EntityBase> syncItems = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                    syncItems.Add(item);

                cProvider.PedidosProvider.Update(transactionManager, entityCollection);
                
                //Altrix: Sincronización
                Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(syncItems, "Update");

                HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// The input collection is returned on both success and swallowed failure.
			return entityCollection;
		}
		
		/// <summary>
		/// 		Update the entiy whatever it is new or not.
		/// </summary>
		/// <param name="entity"></param>
		public override Pedidos Save(Pedidos entity)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider cProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out cProvider);
				cProvider.PedidosProvider.Save(transactionManager, entity);
				
                //Altrix: Sincronización
                Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			// The entity is returned as passed, even if the save was rolled back and the exception
			// swallowed.
			return entity;
		}

		public virtual TList<Pedidos> Save(TList<Pedidos> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider cProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out cProvider);
                
                List<EntityBase> syncItems = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                    syncItems.Add(item);

                cProvider.PedidosProvider.Save(transactionManager, entityCollection);
                
                //Altrix: Sincronización
                Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(syncItems, "Update");

				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a Pedidos object.
		/// </summary>
		public override bool Delete(Pedidos entity)
		{
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider cProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out cProvider);

				retVal = cProvider.PedidosProvider.Delete(transactionManager, entity);
				
                //Altrix: Sincronización
                Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
                HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return retVal;
		}
		
		/// <summary>
		/// 		Delete items from the repository.
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual TList<Pedidos> Delete(TList<Pedidos> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManger = null;

			try
			{
				SqlNetTiersProvider cProvider;
				transactionManger = HandleTransactionAndProviderSetup(transactionManger, out hasTransaction, out cProvider);

                // The list is copied before the delete so sync still gets every entity handed in,
                // whatever the provider does to the collection.
                List<EntityBase> syncItems = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                    syncItems.Add(item);

                cProvider.PedidosProvider.Delete(transactionManger, entityCollection);
                
                //Altrix: Sincronización
                Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(syncItems, "Delete");

                HandleTransactionCommit(transactionManger, hasTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManger);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a Pedidos object.
		/// </summary>
		public bool Delete(PedidosKey key)
		{
			// When the key carries no loaded entity, an empty stamp array is passed instead of the
			// entity's IdSysStamp.
			return Delete(key.IdSysPedido, key.Entity == null ? new byte[]{} : key.Entity.IdSysStamp);
		}
		
		/// <summary>
		/// 	Deletes a Pedidos object.
		/// </summary>
		public virtual bool Delete(long _idSysPedido, byte[] _idSysStamp)
		{
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider cProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out cProvider);

				// This overload sends no sync notice. Only the entity-based Delete overloads call
				// ISyncService.
				retVal = cProvider.PedidosProvider.Delete(transactionManager, _idSysPedido, _idSysStamp);
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return retVal;
		}
		/// <summary>
		/// Gets rows from the datasource based on the IdSysContrato index.
		/// </summary>
		/// <param name="idSysContrato"></param>
		/// <returns>Returns a typed collection of Pedidos objects.</returns>
		/// <remarks>This method overload returns a strongly typed collection of Pedidos objects and also recursively deep loads
		///		all <see cref="Obvobex.Altrix.Model.PedidosBase"/> methods</remarks>
		public virtual TList<Pedidos> GetFullByIdSysContrato(System.Nullable<System.Int64> idSysContrato)
		{
			bool hasTransaction = false;
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
	
			try
			{
				// This reads ConnectionScope directly instead of using
				// HandleTransactionAndProviderSetup. noTranByDefault decides whether a new
				// transaction is opened when none exists.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Nothing is committed here. Any transaction created for the read is left open in
				// the connection scope.
				returnValue = dataProvider.PedidosProvider.GetFullByIdSysContrato( transactionManager, idSysContrato);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}

		/// <summary>
		///	This method wrap the 'DeleteFull' procedure.
		///	DeleteFull can be used to delete a Pedidos object and all relations
		/// </summary>
		/// <param name="idSysPedido">Id Sys Pedido</param>
		/// <param name="idDocumento">Id documento</param>
		public virtual void FullDelete(System.Nullable<System.Int64> idSysPedido, System.String idDocumento)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try 
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Unlike the GetFull reads, no noTranByDefault argument is passed here.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// DeleteFull removes the order together with its related records in one provider
				// call, inside the same transaction.
				dataProvider.PedidosProvider.FullDelete(transactionManager, idSysPedido, idDocumento);
				
				// The commit happens only when this method created the transaction. An outer
				// caller's transaction stays open.
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}			
		}
	
		/// <summary>
		/// Updates the delivery order data of the given Pedidos.
		/// </summary>
		/// <param name="idSysPedido"></param>
		public virtual void UpdateDeliveryOrderData(System.Nullable<System.Int64> idSysPedido)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try 
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The whole update runs in the provider for the given order id. This layer adds
				// only transaction handling.
				dataProvider.PedidosProvider.UpdateDeliveryOrderData(transactionManager, idSysPedido);
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}			
		}

		/// <summary>
		/// Gets rows from the datasource based on the IdSysAlbaran index.
		/// </summary>
		/// <param name="idSysAlbaran"></param>
		/// <returns>Returns a typed collection of Pedidos objects.</returns>
		/// <remarks>This method overload returns a strongly typed collection of Pedidos objects and also recursively deep loads
		///		all <see cref="Obvobex.Altrix.Model.PedidosBase"/> methods</remarks>
		public virtual TList<Pedidos> GetFullByIdSysAlbaran(System.Nullable<System.Int64> idSysAlbaran)
		{
			bool hasTransaction = false;
			TList<Pedidos> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
	
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// As in GetFullByIdSysContrato, the transaction comes from ConnectionScope under
				// noTranByDefault and is never committed here.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = dataProvider.PedidosProvider.GetFullByIdSysAlbaran( transactionManager, idSysAlbaran);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}

		#endregion
		
		#region DeepLoad By Index Functions

		#region DeepLoadByEjercicioPedidoIdPedido
		
		/// <summary> 
		/// Gets rows from the datasource based on the EjercicioPedido & IdPedido_Pedidos index. 
		/// </summary>
		/// <param name="_ejercicioPedido"></param>
		/// <param name="_idPedido"></param>
		/// <param name="deep">
		///		Specifies if the complete object graph should be loaded in memory or if only nested entities are needed.
		/// </param>
		public virtual TList<Pedidos> DeepLoadByEjercicioPedidoIdPedido(int _ejercicioPedido, System.String _idPedido, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;

			// get the entity from database 
			TList<Pedidos> entity = GetByEjercicioPedidoIdPedido(_ejercicioPedido, _idPedido);
			// The null check skips deep loading when the lookup failed and the policy swallowed
			// the exception. A successful lookup that found nothing gives an empty list, which is
			// still deep-loaded.
			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		#endregion

		#region DeepLoadByIdCliente
		
		/// <summary> 
		/// Gets rows from the datasource based on the IdCliente_Pedidos index. 
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <param name="deep">
		///		Specifies if the complete object graph should be loaded in memory or if only nested entities are needed.
		/// </param>
		public virtual TList<Pedidos> DeepLoadByIdCliente(System.String _idCliente, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;

			// get the entity from database 
			TList<Pedidos> entity = GetByIdCliente(_idCliente);
			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		#endregion

		#region DeepLoadByIdSysContrato
		
		/// <summary> 
		/// Gets rows from the datasource based on the FK_Pedidos_SysContrato index. 
		/// </summary>
		/// <param name="_idSysContrato"></param>
		/// <param name="deep">
		///		Specifies if the complete object graph should be loaded in memory or if only nested entities are needed.
		/// </param>
		public virtual TList<Pedidos> DeepLoadByIdSysContrato(System.Int64? _idSysContrato, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;

			// get the entity from database 
			TList<Pedidos> entity = GetByIdSysContrato(_idSysContrato);
			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		#endregion
		
		#region DeepLoadByEjercicioContratoIdContrato
		
		/// <summary> 
		/// Gets rows from the datasource based on the IX_Pedidos index. 
		/// </summary>
		/// <param name="_ejercicioContrato"></param>
		/// <param name="_idContrato"></param>
		/// <param name="deep">
		///		Specifies if the complete object graph should be loaded in memory or if only nested entities are needed.
		/// </param>
		public virtual TList<Pedidos> DeepLoadByEjercicioContratoIdContrato(System.Nullable<System.Int32> _ejercicioContrato, System.String _idContrato, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;

			// get the entity from database 
			TList<Pedidos> entity = GetByEjercicioContratoIdContrato(_ejercicioContrato, _idContrato);
			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		#endregion

		#region DeepLoadByIdSysPedido
		
		/// <summary> 
		/// Gets rows from the datasource based on the PK_Pedidos index. 
		/// </summary>
		/// <param name="_idSysPedido"></param>
		/// <param name="deep">
		///		Specifies if the complete object graph should be loaded in memory or if only nested entities are needed.
		/// </param>
		public virtual Pedidos DeepLoadByIdSysPedido(System.Int64 _idSysPedido, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;

			// get the entity from database 
			Pedidos entity = GetByIdSysPedido(_idSysPedido);
			// A missing order returns null, and no deep load is attempted.
			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		#endregion

		#region DeepLoadByIdSeriePedidosEjercicioPedidoIdPedido
		
		/// <summary> 
		/// Gets rows from the datasource based on the IX_Pedidos_2 index. 
		/// </summary>
		/// <param name="_idSeriePedidos"></param>
		/// <param name="_ejercicioPedido"></param>
		/// <param name="_idPedido"></param>
		/// <param name="deep">
		///		Specifies if the complete object graph should be loaded in memory or if only nested entities are needed.
		/// </param>
		public virtual Pedidos DeepLoadByIdSeriePedidosEjercicioPedidoIdPedido(System.String _idSeriePedidos, int _ejercicioPedido, System.String _idPedido, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;

			// get the entity from database 
			Pedidos entity = GetByIdSeriePedidosEjercicioPedidoIdPedido(_idSeriePedidos, _ejercicioPedido, _idPedido);
			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		#endregion

		#endregion DeepLoad By Index Functions

		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the IList&lt;Pedidos&gt; object. all properties that are mapped to child tables are also retrieved from the database.
		/// </summary>
		/// <remarks>This method typically only goes one level deep in retrieving child objects.</remarks>
		/// <param name="entity">bussiness entity</param>
		public virtual void DeepLoad(Pedidos entity)
		{
			// Defaults to a shallow load including all children, because an empty type list with
			// IncludeChildren applies no filter.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the IList&lt;Pedidos&gt; object. all properties that are mapped to child tables are also retrieved from the database.
		/// </summary>
		/// <remarks>This method typically only goes one level deep in retrieving child objects.</remarks>
		/// <param name="entity">bussiness object to load</param>
		/// <param name="deep">
		/// 	Specifies if the complete object graph has to be loaded, or only nested entities are needed.
		/// </param>
		public virtual void DeepLoad(Pedidos entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the IList&lt;Pedidos&gt; object. all properties that are mapped to child tables are also retrieved from the database.
		/// </summary>
		/// <remarks>This method typically only goes one level deep in retrieving child objects.</remarks>
		/// <param name="entity">entity to load</param>
		/// <param name="deep">
		/// 	Specifies if the complete object graph has to be loaded, or only nested entities are needed.
		/// </param>
		/// <param name="deepLoadType">
		///		Specifies if the loaded key will include all entities of the specified childTypes,
		///		or if it will exclude all entities of the specifid  childTypes
		/// </param>
		/// <param name="childTypes">Array of System.Type that is to be either included or excluded.</param>
		public virtual void DeepLoad(Pedidos entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Related records are filled into the entity passed in. Nothing is returned, and a
				// swallowed failure leaves it partly loaded.
				dataProvider.PedidosProvider.DeepLoad( transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		/// Deep Loads the IList&lt;Pedidos&gt; object. all properties that are mapped to child tables are also retrieved from the database.
		/// </summary>
		/// <remarks>This method typically only goes one level deep in retrieving child objects.</remarks>
		/// <param name="entityCollection">List to load. each item may be an instance of Pedidos</param>
		public virtual void DeepLoad(TList<Pedidos> entityCollection)
		{
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the IList&lt;Pedidos&gt; object. all properties that are mapped to child tables are also retrieved from the database.
		/// </summary>
		/// <remarks>This method typically only goes one level deep in retrieving child objects.</remarks>
		/// <param name="entityCollection">List to load. each item may be an instance of Pedidos</param>
		/// <param name="deep">
		/// 	Specifies if the complete object graph has to be loaded, or only nested entities are needed.
		/// </param>
		public virtual void DeepLoad(TList<Pedidos> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the IList&lt;Pedidos&gt; object. all properties that are mapped to child tables are also retrieved from the database.
		/// </summary>
		/// <remarks>This method typically only goes one level deep in retrieving child objects.</remarks>
		/// <param name="entityCollection">List to load. each item may be an instance of Pedidos</param>
		/// <param name="deep">
		/// 	Specifies if the complete object graph has to be loaded, or only nested entities are needed.
		/// </param>
		/// <param name="deepLoadType">
		///		Specifies if the loaded key will include all entities of the specified childTypes,
		///		or if it will exclude all entities of the specifid  childTypes
		/// </param>
		/// <param name="childTypes">Array of System.Type that is to be either included or excluded.</param>
		public override void DeepLoad(TList<Pedidos> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The collection is loaded in place within one provider call, under the same
				// transaction handling as single reads.
				dataProvider.PedidosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		#endregion

		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.Pedidos"/> object. all properties that are mapped to child tables are also persisted.
		/// </summary>
		/// <remarks>This method has the same behavior as DeepSave(item, DeepSaveType.IncludeChildren)</remarks>
		/// <param name="entity">bussiness object to save</param>
		public override bool DeepSave(Pedidos entity)
		{
			// Equivalent to DeepSave with IncludeChildren and no type filter, so every child
			// collection is saved.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="Pedidos"/> object. all properties that are mapped to child tables are also persisted.
		/// </summary>
		/// <remarks>This method typically only goes one level deep in retrieving child objects.</remarks>
		/// <param name="entity">bussiness object to save</param>
		/// <param name="deepSaveType">
		///		Specifies if the loaded key will include all entities of the specified childTypes,
		///		or if it will exclude all entities of the specifid  childTypes
		/// </param>
		/// <param name="childTypes">Array of System.Type that is to be either included or excluded.</param>
		public override bool DeepSave(Pedidos entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out dataProvider);
				// The order and its children are saved in one transaction, and a failure in any
				// child rolls back all of them.
				retVal = dataProvider.PedidosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return retVal;
		}
		
		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.Pedidos"/> collection. all properties that are mapped to child tables are also persisted.
		/// </summary>
		/// <remarks>This method has the same behavior as DeepSave(entityCollection, DeepSaveType.IncludeChildren)</remarks>
		/// <param name="entityCollection">List to save. each item may be an instance of Pedidos</param>
		public virtual bool DeepSave(TList<Pedidos> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.Pedidos"/> collection. all properties that are mapped to child tables are also persisted.
		/// </summary>
		/// <remarks>This method typically only goes one level deep in retrieving child objects.</remarks>
		/// <param name="entityCollection">List to save. each item may be an instance of Pedidos</param>
		/// <param name="deepSaveType">
		///		Specifies if the loaded key will include all entities of the specified childTypes,
		///		or if it will exclude all entities of the specifid  childTypes
		/// </param>
		/// <param name="childTypes">Array of System.Type that is to be either included or excluded.</param>
		public override bool DeepSave(TList<Pedidos> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out dataProvider);
				// The whole collection and its children share one transaction. The result is the
				// provider's single success flag for the batch.
				retVal = dataProvider.PedidosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return retVal;
		}
		#endregion
	} // End Class
	
} // End namespace
