using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// ServiceBase for Proy_Pedidos_Compra
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class PedidosCompraServiceBase : ServiceBase<PedidosCompra, PedidosCompraKey>, IEntityServiceModel
	{
		#region Custom Add
		/// <summary>
		/// Builds a PedidosCompra in memory from every column value, one argument per property and
		/// in column order. Nothing is saved and nothing is checked, so nulls, empty strings and
		/// out-of-range values pass through unchanged. Callers must call Save or Insert to persist
		/// the result.
		/// </summary>
		public static PedidosCompra CreatePedidosCompra(int _ejercicioPedido, string _idPedido, long _idSysPedido, int? _ejercicioContrato, string _idContrato, DateTime _fechaPedido, string _idProveedor, string _idPedidoDelProveedor, int _numLineas, string _observacionesPedido, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, decimal _importeDtoProntoPago, string _idMoneda, int _tratamientoIVA, decimal _dtoProntoPago, string _direccion, string _codigoPostal, string _provincia, string _municipio, string _idPais, string _idFormaPago, string _formaPago, int? _numeroPagos, int? _diasPrimerPago, int? _diasSiguientesPagos, int? _diaPago1, int? _diaPago2, DateTime? _inicioNoPago, DateTime? _finNoPago, string _tipoPortes, string _idIncoterm, string _municipioIncoterm, bool _vencimientoNatural, string _observacionesFactura, int _estadoPedido, string _idTransportista, DateTime? _fechaEntrega, decimal _importeTransporte, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _iBAN, string _observacionesAlbaran, string _tipoExpedicion, decimal _factorCambioDivisas, int _contarPago, string _observacionesExpedicion, string _direccionEnvio, string _codigoPostalEnvio, string _provinciaEnvio, string _municipioEnvio, string _idPaisEnvio, long? _idContacto, long? _idCheckList, int? _idDomicilioEnvio, decimal _dtoCompras, decimal _importeDtoComprasLinea, decimal _importeDtoCompras, string _idDepartamento, string _idUsuarioSolicita, string _idProyecto, bool _bloqueado, long? _idSysContrato, string _idRepresentante, int _tipoComision, decimal _importeComision, decimal _factorComision, long? _idSysImportacion, decimal _gastosTransporte, decimal _gastosFletes, decimal _gastosSeguros, decimal _porcentajeGastosSeguros, decimal _gastosAranceles, decimal _porcentajeGastosAranceles, bool _sujetoAranceles, string _idContratoDelProveedor, string _matriculaVehiculo, long? _idIncidencia, string _idPaisProcedencia, int? _idTipoTratamiento, string _idResponsableAprobacion, DateTime? _fechaAprobacion, string _idOfertaDelProveedor, int _estadoAutorizacion, string _idResponsableAutorizacion, DateTime? _fechaAutorizacion, string _idMonedaComision, int? _idTipoTransaccion, int _sujetoRPAImport, bool _seguroTransporte, int? _idPlan, long? _idTarifa, string _idSeriePedidosCompra, long? _idSysFacturaOriginal, int _tipoRectificativa, int? _idDomicilioProcedencia, string _direccionProcedencia, string _codigoPostalProcedencia, string _provinciaProcedencia, string _municipioProcedencia, string _idPaisProcedencia2, decimal _gastosVarios, bool? _validarCentroProductivo, string _ddsImp, string _codigoVerificacion, int? _idSysCentroProductivo, bool _conformeEUDR)
		{
			// A plain constructor call. Unlike Add(), this does not go through AppService, so no
			// creation hooks registered there run for this instance.
			PedidosCompra _pedidosCompra = new PedidosCompra();
			_pedidosCompra.EjercicioPedido = _ejercicioPedido;
			_pedidosCompra.IdPedido = _idPedido;
			_pedidosCompra.IdSysPedido = _idSysPedido;
			_pedidosCompra.EjercicioContrato = _ejercicioContrato;
			_pedidosCompra.IdContrato = _idContrato;
			_pedidosCompra.FechaPedido = _fechaPedido;
			_pedidosCompra.IdProveedor = _idProveedor;
			_pedidosCompra.IdPedidoDelProveedor = _idPedidoDelProveedor;
			_pedidosCompra.NumLineas = _numLineas;
			_pedidosCompra.ObservacionesPedido = _observacionesPedido;
			_pedidosCompra.BaseImponible = _baseImponible;
			_pedidosCompra.ImporteTotal = _importeTotal;
			_pedidosCompra.ImporteIVA = _importeIVA;
			_pedidosCompra.ImporteDtoProntoPago = _importeDtoProntoPago;
			_pedidosCompra.IdMoneda = _idMoneda;
			_pedidosCompra.TratamientoIVA = _tratamientoIVA;
			_pedidosCompra.DtoProntoPago = _dtoProntoPago;
			_pedidosCompra.Direccion = _direccion;
			_pedidosCompra.CodigoPostal = _codigoPostal;
			_pedidosCompra.Provincia = _provincia;
			_pedidosCompra.Municipio = _municipio;
			_pedidosCompra.IdPais = _idPais;
			_pedidosCompra.IdFormaPago = _idFormaPago;
			_pedidosCompra.FormaPago = _formaPago;
			_pedidosCompra.NumeroPagos = _numeroPagos;
			_pedidosCompra.DiasPrimerPago = _diasPrimerPago;
			_pedidosCompra.DiasSiguientesPagos = _diasSiguientesPagos;
			_pedidosCompra.DiaPago1 = _diaPago1;
			_pedidosCompra.DiaPago2 = _diaPago2;
			_pedidosCompra.InicioNoPago = _inicioNoPago;
			_pedidosCompra.FinNoPago = _finNoPago;
			_pedidosCompra.TipoPortes = _tipoPortes;
			_pedidosCompra.IdIncoterm = _idIncoterm;
			_pedidosCompra.MunicipioIncoterm = _municipioIncoterm;
			_pedidosCompra.VencimientoNatural = _vencimientoNatural;
			_pedidosCompra.ObservacionesFactura = _observacionesFactura;
			_pedidosCompra.EstadoPedido = _estadoPedido;
			_pedidosCompra.IdTransportista = _idTransportista;
			_pedidosCompra.FechaEntrega = _fechaEntrega;
			_pedidosCompra.ImporteTransporte = _importeTransporte;
			_pedidosCompra.IdBanco = _idBanco;
			_pedidosCompra.IdOficinaBanco = _idOficinaBanco;
			_pedidosCompra.DC = _dC;
			_pedidosCompra.CCC = _cCC;
			_pedidosCompra.IBAN = _iBAN;
			_pedidosCompra.ObservacionesAlbaran = _observacionesAlbaran;
			_pedidosCompra.TipoExpedicion = _tipoExpedicion;
			_pedidosCompra.FactorCambioDivisas = _factorCambioDivisas;
			_pedidosCompra.ContarPago = _contarPago;
			_pedidosCompra.ObservacionesExpedicion = _observacionesExpedicion;
			_pedidosCompra.DireccionEnvio = _direccionEnvio;
			_pedidosCompra.CodigoPostalEnvio = _codigoPostalEnvio;
			_pedidosCompra.ProvinciaEnvio = _provinciaEnvio;
			_pedidosCompra.MunicipioEnvio = _municipioEnvio;
			_pedidosCompra.IdPaisEnvio = _idPaisEnvio;
			_pedidosCompra.IdContacto = _idContacto;
			_pedidosCompra.IdCheckList = _idCheckList;
			_pedidosCompra.IdDomicilioEnvio = _idDomicilioEnvio;
			_pedidosCompra.DtoCompras = _dtoCompras;
			_pedidosCompra.ImporteDtoComprasLinea = _importeDtoComprasLinea;
			_pedidosCompra.ImporteDtoCompras = _importeDtoCompras;
			_pedidosCompra.IdDepartamento = _idDepartamento;
			_pedidosCompra.IdUsuarioSolicita = _idUsuarioSolicita;
			_pedidosCompra.IdProyecto = _idProyecto;
			_pedidosCompra.Bloqueado = _bloqueado;
			_pedidosCompra.IdSysContrato = _idSysContrato;
			_pedidosCompra.IdRepresentante = _idRepresentante;
			_pedidosCompra.TipoComision = _tipoComision;
			_pedidosCompra.ImporteComision = _importeComision;
			_pedidosCompra.FactorComision = _factorComision;
			_pedidosCompra.IdSysImportacion = _idSysImportacion;
			_pedidosCompra.GastosTransporte = _gastosTransporte;
			_pedidosCompra.GastosFletes = _gastosFletes;
			_pedidosCompra.GastosSeguros = _gastosSeguros;
			_pedidosCompra.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			_pedidosCompra.GastosAranceles = _gastosAranceles;
			_pedidosCompra.PorcentajeGastosAranceles = _porcentajeGastosAranceles;
			_pedidosCompra.SujetoAranceles = _sujetoAranceles;
			_pedidosCompra.IdContratoDelProveedor = _idContratoDelProveedor;
			_pedidosCompra.MatriculaVehiculo = _matriculaVehiculo;
			_pedidosCompra.IdIncidencia = _idIncidencia;
			_pedidosCompra.IdPaisProcedencia = _idPaisProcedencia;
			_pedidosCompra.IdTipoTratamiento = _idTipoTratamiento;
			_pedidosCompra.IdResponsableAprobacion = _idResponsableAprobacion;
			_pedidosCompra.FechaAprobacion = _fechaAprobacion;
			_pedidosCompra.IdOfertaDelProveedor = _idOfertaDelProveedor;
			_pedidosCompra.EstadoAutorizacion = _estadoAutorizacion;
			_pedidosCompra.IdResponsableAutorizacion = _idResponsableAutorizacion;
			_pedidosCompra.FechaAutorizacion = _fechaAutorizacion;
			_pedidosCompra.IdMonedaComision = _idMonedaComision;
			_pedidosCompra.IdTipoTransaccion = _idTipoTransaccion;
			_pedidosCompra.SujetoRPAImport = _sujetoRPAImport;
			_pedidosCompra.SeguroTransporte = _seguroTransporte;
			_pedidosCompra.IdPlan = _idPlan;
			_pedidosCompra.IdTarifa = _idTarifa;
			_pedidosCompra.IdSeriePedidosCompra = _idSeriePedidosCompra;
			_pedidosCompra.IdSysFacturaOriginal = _idSysFacturaOriginal;
			_pedidosCompra.TipoRectificativa = _tipoRectificativa;
			_pedidosCompra.IdDomicilioProcedencia = _idDomicilioProcedencia;
			_pedidosCompra.DireccionProcedencia = _direccionProcedencia;
			_pedidosCompra.CodigoPostalProcedencia = _codigoPostalProcedencia;
			_pedidosCompra.ProvinciaProcedencia = _provinciaProcedencia;
			_pedidosCompra.MunicipioProcedencia = _municipioProcedencia;
			_pedidosCompra.IdPaisProcedencia2 = _idPaisProcedencia2;
			_pedidosCompra.GastosVarios = _gastosVarios;
			_pedidosCompra.ValidarCentroProductivo = _validarCentroProductivo;
			_pedidosCompra.DdsImp = _ddsImp;
			_pedidosCompra.CodigoVerificacion = _codigoVerificacion;
			_pedidosCompra.IdSysCentroProductivo = _idSysCentroProductivo;
			// The argument list and these assignments must stay in step with the entity's columns.
			// A new column added to PedidosCompra stays at its default here until both are
			// extended.
			_pedidosCompra.ConformeEUDR = _conformeEUDR;		
			return _pedidosCompra;
		}
		#endregion
		
		#region Get By Index Functions
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_Bancos_IdBanco index.
		/// </summary>
		/// <param name="_idBanco"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdBanco(System.String _idBanco)
		{
			// Every by-index getter uses the same shape: set up the transaction and provider, call
			// the provider, and on failure roll back and let the layer policy decide whether to
			// rethrow. When the policy swallows the exception, the method returns null, not an
			// empty list, so callers must check for null.
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				// Foreign-key lookups wrap the provider result in a new TList. The list handed
				// back is not the provider's own instance, so adding or removing items does not
				// touch any list the provider may keep.
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdBanco(transactionManager, _idBanco));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				// HandleException returns true when the configured policy wants the exception
				// rethrown. The bare throw keeps the original stack trace.
				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			// Holds null when the lookup failed and the policy chose not to rethrow.
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_CentrosProductivos_IdSysCentroProductivo index.
		/// </summary>
		/// <param name="_idSysCentroProductivo"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdSysCentroProductivo(System.Nullable<System.Int32> _idSysCentroProductivo)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdSysCentroProductivo(transactionManager, _idSysCentroProductivo));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_CheckList_IdCheckList index.
		/// </summary>
		/// <param name="_idCheckList"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdCheckList(System.Nullable<System.Int64> _idCheckList)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdCheckList(transactionManager, _idCheckList));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_Contactos_IdContacto index.
		/// </summary>
		/// <param name="_idContacto"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdContacto(System.Nullable<System.Int64> _idContacto)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdContacto(transactionManager, _idContacto));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_Departamento_IdDepartamento index.
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdDepartamento(System.String _idDepartamento)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdDepartamento(transactionManager, _idDepartamento));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_DomiciliosEnvio_IdDomicilioEnvio index.
		/// </summary>
		/// <param name="_idDomicilioEnvio"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdDomicilioEnvio(System.Nullable<System.Int32> _idDomicilioEnvio)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdDomicilioEnvio(transactionManager, _idDomicilioEnvio));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_DomiciliosProcedencia_IdDomicilioProcedencia index.
		/// </summary>
		/// <param name="_idDomicilioProcedencia"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdDomicilioProcedencia(System.Nullable<System.Int32> _idDomicilioProcedencia)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdDomicilioProcedencia(transactionManager, _idDomicilioProcedencia));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_Empleados_IdResponsableAprobacion index.
		/// </summary>
		/// <param name="_idResponsableAprobacion"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdResponsableAprobacion(System.String _idResponsableAprobacion)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdResponsableAprobacion(transactionManager, _idResponsableAprobacion));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_Empleados_IdResponsableAutorizacion index.
		/// </summary>
		/// <param name="_idResponsableAutorizacion"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdResponsableAutorizacion(System.String _idResponsableAutorizacion)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdResponsableAutorizacion(transactionManager, _idResponsableAutorizacion));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_FormasPago_IdFormaPago index.
		/// </summary>
		/// <param name="_idFormaPago"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdFormaPago(System.String _idFormaPago)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdFormaPago(transactionManager, _idFormaPago));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_Importaciones_IdSysImportacion index.
		/// </summary>
		/// <param name="_idSysImportacion"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdSysImportacion(System.Nullable<System.Int64> _idSysImportacion)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdSysImportacion(transactionManager, _idSysImportacion));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_Incidencias_IdIncidencia index.
		/// </summary>
		/// <param name="_idIncidencia"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdIncidencia(System.Nullable<System.Int64> _idIncidencia)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdIncidencia(transactionManager, _idIncidencia));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_Incoterm_IdIncoterm index.
		/// </summary>
		/// <param name="_idIncoterm"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdIncoterm(System.String _idIncoterm)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdIncoterm(transactionManager, _idIncoterm));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_Monedas_IdMoneda index.
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdMoneda(System.String _idMoneda)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdMoneda(transactionManager, _idMoneda));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_Monedas_IdMonedaComision index.
		/// </summary>
		/// <param name="_idMonedaComision"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdMonedaComision(System.String _idMonedaComision)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdMonedaComision(transactionManager, _idMonedaComision));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_Paises_IdPais index.
		/// </summary>
		/// <param name="_idPais"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdPais(System.String _idPais)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdPais(transactionManager, _idPais));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_Paises_IdPaisEnvio index.
		/// </summary>
		/// <param name="_idPaisEnvio"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdPaisEnvio(System.String _idPaisEnvio)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdPaisEnvio(transactionManager, _idPaisEnvio));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_Paises_IdPaisProcedencia index.
		/// </summary>
		/// <param name="_idPaisProcedencia"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdPaisProcedencia(System.String _idPaisProcedencia)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdPaisProcedencia(transactionManager, _idPaisProcedencia));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_Paises_IdPaisProcedencia2 index.
		/// </summary>
		/// <param name="_idPaisProcedencia2"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdPaisProcedencia2(System.String _idPaisProcedencia2)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdPaisProcedencia2(transactionManager, _idPaisProcedencia2));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_ParametrosPlanes_IdPlan index.
		/// </summary>
		/// <param name="_idPlan"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdPlan(System.Nullable<System.Int32> _idPlan)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdPlan(transactionManager, _idPlan));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_Proyectos_IdProyecto index.
		/// </summary>
		/// <param name="_idProyecto"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdProyecto(System.String _idProyecto)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdProyecto(transactionManager, _idProyecto));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_Representantes_IdRepresentante index.
		/// </summary>
		/// <param name="_idRepresentante"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdRepresentante(System.String _idRepresentante)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdRepresentante(transactionManager, _idRepresentante));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_SeriesPedidosCompra_IdSeriePedidosCompra index.
		/// </summary>
		/// <param name="_idSeriePedidosCompra"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdSeriePedidosCompra(System.String _idSeriePedidosCompra)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdSeriePedidosCompra(transactionManager, _idSeriePedidosCompra));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_TarifasCompras_IdTarifa index.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdTarifa(transactionManager, _idTarifa));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_TiposComision_TipoComision index.
		/// </summary>
		/// <param name="_tipoComision"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByTipoComision(System.Int32 _tipoComision)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByTipoComision(transactionManager, _tipoComision));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_TiposTransaccion_IdTipoTransaccion index.
		/// </summary>
		/// <param name="_idTipoTransaccion"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdTipoTransaccion(System.Nullable<System.Int32> _idTipoTransaccion)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdTipoTransaccion(transactionManager, _idTipoTransaccion));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_TiposTratamientos_IdTipoTratamiento index.
		/// </summary>
		/// <param name="_idTipoTratamiento"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdTipoTratamiento(System.Nullable<System.Int32> _idTipoTratamiento)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdTipoTratamiento(transactionManager, _idTipoTratamiento));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_Transportistas_IdTransportista index.
		/// </summary>
		/// <param name="_idTransportista"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdTransportista(System.String _idTransportista)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdTransportista(transactionManager, _idTransportista));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Proy_Pedidos_Compra_Erp_Usuarios_IdUsuarioSolicita index.
		/// </summary>
		/// <param name="_idUsuarioSolicita"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdUsuarioSolicita(System.String _idUsuarioSolicita)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = new TList<PedidosCompra>(sqlProvider.PedidosCompraProvider.GetByIdUsuarioSolicita(transactionManager, _idUsuarioSolicita));			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key"></param>
		/// <remarks></remarks>
		public override PedidosCompra Get(PedidosCompraKey key)
		{
			// Only IdSysPedido is used from the key. Any other key member is ignored, and the
			// single row comes from the primary-key lookup.
			return GetByIdSysPedido(key.IdSysPedido);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ProyPedidosCompras index.
		/// </summary>
		/// <param name="_ejercicioPedido"></param>
		/// <param name="_idPedido"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByEjercicioPedidoIdPedido(System.Int32 _ejercicioPedido, System.String _idPedido)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				// Unlike the foreign-key getters, the list from the provider is returned as it is,
				// not wrapped in a new TList.
				rows = sqlProvider.PedidosCompraProvider.GetByEjercicioPedidoIdPedido(transactionManager, _ejercicioPedido, _idPedido);			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Proy_Pedidos_Compra_2 index.
		/// </summary>
		/// <param name="_idProveedor"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdProveedor(System.String _idProveedor)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = sqlProvider.PedidosCompraProvider.GetByIdProveedor(transactionManager, _idProveedor);			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Proy_Pedidos_Compra_3 index.
		/// </summary>
		/// <param name="_idSysContrato"></param>
		/// <remarks></remarks>
		public virtual TList<PedidosCompra> GetByIdSysContrato(System.Nullable<System.Int64> _idSysContrato)
		{
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				rows = sqlProvider.PedidosCompraProvider.GetByIdSysContrato(transactionManager, _idSysContrato);			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Proy_Pedidos_Compra index.
		/// </summary>
		/// <param name="_idSysPedido"></param>
		/// <remarks></remarks>
		public virtual PedidosCompra GetByIdSysPedido(System.Int64 _idSysPedido)
		{
			TransactionManager transactionManager = null;
			PedidosCompra rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				// Returns a single entity, or null when no row has this IdSysPedido. It also
				// returns null when an error was swallowed by the layer policy, and the caller
				// cannot tell the two cases apart.
				rows = sqlProvider.PedidosCompraProvider.GetByIdSysPedido(transactionManager, _idSysPedido);			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Proy_Pedidos_Compra_SeriePedidosCompra_Ej_IdPedido index.
		/// </summary>
		/// <param name="_idSeriePedidosCompra"></param>
		/// <param name="_ejercicioPedido"></param>
		/// <param name="_idPedido"></param>
		/// <remarks></remarks>
		public virtual PedidosCompra GetByIdSeriePedidosCompraEjercicioPedidoIdPedido(System.String _idSeriePedidosCompra, System.Int32 _ejercicioPedido, System.String _idPedido)
		{
			TransactionManager transactionManager = null;
			PedidosCompra rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				// Series, year and order id together identify at most one row, so this returns a
				// single entity rather than a list.
				rows = sqlProvider.PedidosCompraProvider.GetByIdSeriePedidosCompraEjercicioPedidoIdPedido(transactionManager, _idSeriePedidosCompra, _ejercicioPedido, _idPedido);			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		
		#endregion "Get By Index Functions"


        #region IEntityServiceModel

        /// <summary>
        /// Generic entry point for callers that only know IEntityServiceModel. It loads the whole
        /// table through GetAll, with no filter or paging.
        /// </summary>
        public System.Collections.IList Get()
        {
            return GetAll();
        }

        public virtual System.Object Add()
        {
            // Creation goes through AppService rather than the constructor, so any instance setup
            // registered there applies.
            return AppService.Create<PedidosCompra>();
        }

        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for any object that is not a PedidosCompra.
            // Saving this way sends the same "Update" sync notice as Save.
            Save((PedidosCompra)entity);
        }

        public bool DeleteEntity(object entity)
        {
            // The cast throws for non-PedidosCompra objects. The delete uses the entity overload,
            // so a "Delete" sync notice is sent.
            return Delete((PedidosCompra)entity);
        }

        public virtual void Cancel(object entity)
        {
            // Only hands the instance back to AppService. No datasource call is made.
            AppService.CancelInstance(entity);
        }

        public object GetByPrimaryKey(object key)
        {
            // A null key yields null instead of an exception.
            if (key == null)
                return null;
            // A boxed long is used directly. Any other type is converted through ToString and
            // parsed: an int 42 becomes "42" and loads row 42, while "abc" or a decimal such as
            // 4.5 fails to parse and yields null.
            if (key is long)
                return GetByIdSysPedido((long)key);
            else
                if (long.TryParse(key.ToString(), out var id))
                return GetByIdSysPedido(id);
            // Reached only when the key text is not a valid long.
            return null;
        }

        public System.Collections.IList Search(string whereClause, string orderBy = null)
        {
            // The where clause is placed verbatim as the filter expression. It is not parsed or
            // parameterised here, so its text reaches the provider as given.
            SqlFilterParameterCollection sqlParams = new SqlFilterParameterCollection();
            sqlParams.FilterExpression = whereClause;
            // A null orderBy leaves the ordering to the provider.
            return Find(sqlParams, orderBy);
        }

        public System.Type GetEntityType()
        {
            // Lets generic callers map this service to its entity type without an instance.
            return typeof(PedidosCompra);
        }
        #endregion

		#region GetAll

		/// <summary>
		///		Retrieves all <see cref="PedidosCompra"/> entity records.
		/// </summary>
		/// <returns>
		///		A <see cref="TList&lt;PedidosCompra&gt;"/> containing all <see cref="PedidosCompra"/> entity records in the table.
		/// </returns>
		/// <remarks>
		///		Operates in manual transaction mode and
		///		default "Select" <see cref="DeepLoadType"/> method is used.<br/>
		///		<br/>
		///		If you need transacted operations, 
        ///		use the acceptChanges parameter of the <see cref="Save(TList&lt;PedidosCompra&gt; entities, bool acceptChanges)"/> method or 
        ///		the keepConnection parameter of the <see cref="DataRepository"/> and <see cref="TransactionManager"/> classes.		
		/// </remarks>
		public override TList<PedidosCompra> GetAll()
		{			
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				// Loads every row of the table in one call, with no filter or paging.
				rows = sqlProvider.PedidosCompraProvider.GetAll(transactionManager);							
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			// Null when the read failed and the policy swallowed the exception.
			return rows;
		}
		#endregion
		
		#region Find

		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified SQL WHERE clause.
		/// </summary>
		/// <param name="whereClause">A string that represents the SQL WHERE clause used to find rows.</param>
		/// <returns>An <see cref="TList{PedidosCompra}"/> instance containing the matching rows.</returns>
		public virtual TList<PedidosCompra> Find(string whereClause)
		{			
			// Goes through Search, so the clause becomes a raw filter expression with no ordering.
			// The cast assumes the provider's Find returns a TList, which holds for the overload
			// Search calls.
			return (TList<PedidosCompra>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified <see cref="IFilterParameterCollection"/>.
		/// </summary>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> that represents the SQL WHERE clause used to find rows.</param>
		/// <returns>An <see cref="TList{PedidosCompra}"/> instance containing the matching rows.</returns>
		public virtual TList<PedidosCompra> Find(IFilterParameterCollection parameters)
		{			
			// The cast to string picks the orderBy overload over other two-argument overloads. The
			// result is unordered.
			return Find(parameters as IFilterParameterCollection, (string)null);
		}

		/// <summary>
		/// 	Finds a set of rows that satisfy the specified <see cref="IFilterParameterCollection"/> and sorting criteria and 
		///     orders the rows in the result according to the specified <paramref name="orderBy"/> expression.
		/// </summary>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> that represents the SQL WHERE clause used to find rows.</param>
		/// <param name="orderBy">An <see cref="SortOrder"/> filter that represents the sort criteria.</param>
		/// <returns>An <see cref="TList{PedidosCompra}"/> object containing the rows that satisfiy the criteria.</returns>
		public virtual TList<PedidosCompra> Find(IFilterParameterCollection parameters, string orderBy)
		{			
			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				// Both filter and ordering are handed to the provider. A null orderBy means no
				// explicit ORDER BY.
				rows = sqlProvider.PedidosCompraProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		#endregion
		
		#region InsertRecord

		/// <summary>
		/// 	Inserts a <see cref="PedidosCompra"/> instance into the datasource.
		///		For internal use only. Use <see cref="Save(PedidosCompra entity)"/> instead.
		/// </summary>
		/// <param name="entity"><see cref="PedidosCompra"/> to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Operates in manual transaction mode.</remarks>
		public override bool Insert(PedidosCompra entity)
		{
			// Stays false when the insert fails and the exception is swallowed.
			bool retVal = false;
			
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{							
				SqlNetTiersProvider sqlProvider = null;
				// isTransacted tells the commit helper whether this call owns the transaction.
				// When an outer transaction already exists, the commit is left to its owner.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out sqlProvider);
				retVal = sqlProvider.PedidosCompraProvider.Insert(transactionManager, entity);
                // The sync notice is raised inside the transaction, after the row is written but
                // before the commit. An exception from Sync therefore lands in the catch and rolls
                // back the insert. When no ISyncService is registered, the null-conditional call
                // skips the notice and the insert still commits.
                var sync = AltrixApp.Services.Get<ISyncService>();
                sync?.Sync(entity, "Insert");
                // Committing only after the sync call means a row is never committed without the
                // sync service having seen it, unless no sync service is registered.
                HandleTransactionCommit(transactionManager, isTransacted); 				
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}

			return retVal;
		}
		#endregion
				
		#region Insert Collection
        
        /// <summary>
		/// 	<para>Inserts a collection of <see cref="PedidosCompra"/> instances into the datasource.</para>
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;PedidosCompra&gt;"/> instance to insert.</param>
		/// <remarks>
		///		For internal use only. Use <see cref="Save(TList&lt;PedidosCompra&gt; entities)"/> instead.<br/>
		///		Operates in manual transaction mode.
		/// </remarks>
		public virtual TList<PedidosCompra> Insert(TList<PedidosCompra> entityCollection)
		{
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out sqlProvider);
				// The items are copied into a List<EntityBase> because Sync takes a list of base
				// entities, not a TList<PedidosCompra>. The copy is made before the provider call,
				// so it holds the same instances the provider then writes, in the same order.
				List<EntityBase> collection = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                    collection.Add(entity);

                // One call inserts the whole collection within the same transaction. If any row
                // fails, the catch rolls back all of them and no sync notice is sent. An empty
                // collection still sends a sync call with an empty list.
                sqlProvider.PedidosCompraProvider.Insert(transactionManager, entityCollection);
                var sync = AltrixApp.Services.Get<ISyncService>();
                sync?.Sync(collection, "Insert");
                HandleTransactionCommit(transactionManager, isTransacted);																
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}

			// The same collection instance is returned, including when the insert failed and the
			// exception was swallowed, so the return value does not show success.
			return entityCollection;
		}
		#endregion

		#region UpdateRecord

		/// <summary>
		///		Updates an existing <see cref="PedidosCompra"/> instance in the datasource.
		///		For internal use only. Use <see cref="Save(PedidosCompra entity)"/> instead.
		/// </summary>
		/// <param name="entity"><see cref="PedidosCompra"/> to update.</param>
		/// <remarks>Operates in manual transaction mode.</remarks>
		public override bool Update(PedidosCompra entity)
		{
			bool retVal = false;
			
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out sqlProvider);
				
				// retVal carries the provider's result. It stays false when the update fails and
				// the exception is swallowed.
				retVal = sqlProvider.PedidosCompraProvider.Update(transactionManager, entity);
                var sync = AltrixApp.Services.Get<ISyncService>();
                // Same ordering as Insert: the notice is sent before the commit, so a throwing
                // sync service rolls the update back.
                sync?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, isTransacted); 				
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
		
			return retVal;
		}
		#endregion
		
		#region Update Collection
		/// <summary> 
		///		<para>Updates a collection of <see cref="PedidosCompra"/> instances in the datasource.</para>
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;PedidosCompra&gt;"/> instance to update.</param>
		/// <remarks>Operates in manual transaction mode.</remarks>
		public virtual TList<PedidosCompra> Update(TList<PedidosCompra> entityCollection)
		{
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out sqlProvider);

				// Copied to a base-entity list for Sync, before the provider updates the items.
				List<EntityBase> collection = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					collection.Add(entity);

				// The whole collection is updated under one transaction. A failure on any item
				// rolls back all items and skips the notice.
				sqlProvider.PedidosCompraProvider.Update(transactionManager, entityCollection);
                var sync = AltrixApp.Services.Get<ISyncService>();
                sync?.Sync(collection, "Update");
                HandleTransactionCommit(transactionManager, isTransacted);																
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		#endregion
		
		#region Save

		/// <summary>
		///		Save the <see cref="PedidosCompra"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="PedidosCompra"/> to save.</param>
		/// <remarks>
		///		If the pimary key is not set on the inner <paramref name="entity"/> object, a <see cref="Insert(PedidosCompra entity)"/> is performed. 
        ///		Otherwise, an attempt to <see cref="Update(PedidosCompra entity)"/> is made.<br/>
		///		<br/> 
		///		Operates in manual transaction mode.
		/// </remarks>
		public override PedidosCompra Save(PedidosCompra entity)
		{	
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out sqlProvider);
				// The provider decides between insert and update for this entity.
				sqlProvider.PedidosCompraProvider.Save(transactionManager, entity);
                var sync = AltrixApp.Services.Get<ISyncService>();
                // The notice is always "Update", even when the provider inserts a new row. Sync
                // consumers that need to tell inserts apart must use Insert instead of Save.
                sync?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, isTransacted);				
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			
			// The same instance is returned whether or not the save succeeded. Any values the
			// provider sets on it during the save are visible to the caller.
			return entity;
		}

		/// <summary> 
		///		<para>Saves a collection of <see cref="PedidosCompra"/> instances in the datasource.</para>
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;PedidosCompra&gt;"/> instance to save.</param>
		/// <remarks>Operates in manual transaction mode.</remarks>
		public virtual TList<PedidosCompra> Save(TList<PedidosCompra> entityCollection)
		{			
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out sqlProvider);
				// The base-entity list is built before the save, so it holds every item passed in,
				// whether the provider inserts, updates or skips it.
				List<EntityBase> collection = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					collection.Add(entity);
                sqlProvider.PedidosCompraProvider.Save(transactionManager, entityCollection);
                var sync = AltrixApp.Services.Get<ISyncService>();
                // As with the single Save, the whole batch is reported as "Update".
                sync?.Sync(collection, "Update");
                HandleTransactionCommit(transactionManager, isTransacted);														
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
	
			// The same instance is returned, even after a swallowed failure.
			return entityCollection;
		}
		
		#endregion
		
		#region DeleteRecord
		
		/// <summary>
		///		Deletes a row from the datasource.
		///		For internal use only. Use <see cref="Delete(PedidosCompra entity)"/> instead.
		/// </summary>
		/// <param name="entity"><see cref="PedidosCompra"/> to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Operates in manual transaction mode.</remarks>
		public override bool Delete(PedidosCompra entity)
		{			
			bool retVal = false;
			
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out sqlProvider);
				
				// Deletes using the entity as given. The outcome of the provider call is returned
				// in retVal.
				retVal = sqlProvider.PedidosCompraProvider.Delete(transactionManager, entity);
                var sync = AltrixApp.Services.Get<ISyncService>();
                // The notice is sent before the commit, so an exception from the sync service
                // keeps the row.
                sync?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, isTransacted); 				
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}

		/// <summary> 
		///		<para>Delete a collection of <see cref="PedidosCompra"/> instances in the datasource.</para>
		///		For internal use only. Use <see cref="Delete(TList&lt;PedidosCompra&gt; entities)"/> instead.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;PedidosCompra&gt;"/> instance to delete.</param>
		/// <remarks>Operates in manual transaction mode.</remarks>
		public virtual TList<PedidosCompra> Delete(TList<PedidosCompra> entityCollection)
		{
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out sqlProvider);

				// The copy is taken before the provider deletes, so Sync still receives every
				// entity that was passed in.
				List<EntityBase> collection = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					collection.Add(entity);
                
                // All deletions share one transaction. One failing row rolls back the whole batch.
                sqlProvider.PedidosCompraProvider.Delete(transactionManager, entityCollection);
                var sync = AltrixApp.Services.Get<ISyncService>();
                sync?.Sync(collection, "Delete");
                HandleTransactionCommit(transactionManager, isTransacted);			
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}		

			return entityCollection;
		}

		/// <summary>
		///		Deletes a row from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(PedidosCompraKey key)
		{
			// When the key carries no entity, an empty byte array stands in for the stamp. How the
			// provider treats that stamp is decided there, not here.
			return Delete(key.IdSysPedido, key.Entity != null ? key.Entity.IdSysStamp : new byte[] { });
		}
		
		/// <summary>
		///		Deletes a row from the datasource.
		///		For internal use only.
		/// </summary>
		/// <param name="_idSysPedido">The unique identifier of the row to delete.</param>
		/// <param name="_idSysStamp">Original value of the row being updated.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Operates in manual transaction mode.</remarks>
		public virtual bool Delete(System.Int64 _idSysPedido, byte[] _idSysStamp)
		{			
			bool retVal = false;
			
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out sqlProvider);
				
				// This overload sends no sync notice. Only the entity overloads report deletions
				// to ISyncService, so deleting through a key is not synchronised.
				retVal = sqlProvider.PedidosCompraProvider.Delete(transactionManager, _idSysPedido, _idSysStamp);
				// Commits only when this call owns the transaction.
				HandleTransactionCommit(transactionManager, isTransacted); 				
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}
		#endregion

		#region Custom Methods
        public virtual TList<PedidosCompra> GetFullByIdSysContrato(System.Nullable<System.Int64> idSysContrato)
		{
			bool hasTransaction = false;

			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				// hasTransaction is read before ValidateOrCreateTransaction, so it records whether
				// a transaction existed before this call.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Read-only calls pass noTranByDefault and never commit, so no transaction of
				// their own is ended here.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				sqlProvider = ConnectionScope.Current.DataProvider;
				// Returns whatever the provider returns for the contract, unwrapped. It is null
				// after a swallowed failure.
				rows = sqlProvider.PedidosCompraProvider.GetFullByIdSysContrato(transactionManager, idSysContrato);
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		/// <summary>
		/// Idempotence of FullDelete and the extent of related data it removes are decided by the
		/// provider. No sync notice is sent from here.
		/// </summary>
		public virtual void FullDelete(System.Nullable<System.Int64> idSysPedido)
		{
			bool hasTransaction = false;

			TransactionManager transactionManager = null; 
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// A write path. It calls ValidateOrCreateTransaction without noTranByDefault, so
				// the delete runs inside a transaction.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				sqlProvider = ConnectionScope.Current.DataProvider;
				sqlProvider.PedidosCompraProvider.FullDelete(transactionManager, idSysPedido);
				// The flag captured before the transaction was created is passed to the commit
				// helper, which uses it to decide whether this call commits or leaves the commit
				// to an enclosing scope.
				HandleTransactionCommit(transactionManager, hasTransaction); 
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;	
			}
		}
		/// <summary>
		/// Returns the purchase-needs data as a DataSet for the given date range. Null dates and
		/// the filter text go to the provider unchanged, so their meaning is set there. After a
		/// swallowed failure the result is null, not an empty DataSet.
		/// </summary>
		public virtual System.Data.DataSet NecesidadesCompra(System.Nullable<System.DateTime> desde, System.Nullable<System.DateTime> hasta, System.String filter)
		{
			bool hasTransaction = false;

			System.Data.DataSet retVal = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Read-only, so noTranByDefault is passed and nothing is committed.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				sqlProvider = ConnectionScope.Current.DataProvider;
				retVal = sqlProvider.PedidosCompraProvider.NecesidadesCompra(transactionManager, desde, hasta, filter);
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return retVal;
		}
		/// <summary>
		/// Write path, with the same transaction pattern as FullDelete. No sync notice is sent for
		/// the changes it makes.
		/// </summary>
		public virtual void UpdateDeliveryOrderData(System.Nullable<System.Int64> idSysPedido)
		{
			bool hasTransaction = false;

			TransactionManager transactionManager = null; 
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Without noTranByDefault, the update runs inside a transaction.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				sqlProvider = ConnectionScope.Current.DataProvider;
				sqlProvider.PedidosCompraProvider.UpdateDeliveryOrderData(transactionManager, idSysPedido);
				// hasTransaction was captured before the transaction was created, so the commit
				// helper sees whether an enclosing scope already owned one.
				HandleTransactionCommit(transactionManager, hasTransaction); 
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;	
			}
		}
		/// <summary>
		/// Read-only lookup by delivery note, with the same transaction handling as
		/// GetFullByIdSysContrato.
		/// </summary>
		public virtual TList<PedidosCompra> GetFullByIdSysAlbaran(System.Nullable<System.Int64> idSysAlbaran)
		{
			bool hasTransaction = false;

			TransactionManager transactionManager = null;
			TList<PedidosCompra> rows = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				sqlProvider = ConnectionScope.Current.DataProvider;
				rows = sqlProvider.PedidosCompraProvider.GetFullByIdSysAlbaran(transactionManager, idSysAlbaran);
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		#endregion

		#region DeepLoadByIndex Methods

		/// <summary>
		/// 	Gets rows by year and order id and deep loads them.
		/// </summary>
		public virtual TList<PedidosCompra> DeepLoadByEjercicioPedidoIdPedido(System.Int32 _ejercicioPedido, System.String _idPedido, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The index lookup and the deep load each set up their own transaction handling. The
			// rows are not locked between the two steps.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			TList<PedidosCompra> rows = GetByEjercicioPedidoIdPedido(_ejercicioPedido, _idPedido);
			// Null only when the lookup's exception was swallowed. In that case the deep load is
			// skipped and null is returned.
			if (rows != null)
			{
				DeepLoad(rows, deep, deepLoadType, childTypes);
			}
			return rows;
		}

		/// <summary>
		/// 	Gets rows by supplier and deep loads them.
		/// </summary>
		public virtual TList<PedidosCompra> DeepLoadByIdProveedor(System.String _idProveedor, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// Same two-step pattern: fetch by supplier, then deep load the whole list.
			TList<PedidosCompra> rows = GetByIdProveedor(_idProveedor);
			if (rows != null)
			{
				DeepLoad(rows, deep, deepLoadType, childTypes);
			}
			return rows;
		}

		/// <summary>
		/// 	Gets rows by contract and deep loads them.
		/// </summary>
		public virtual TList<PedidosCompra> DeepLoadByIdSysContrato(System.Nullable<System.Int64> _idSysContrato, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// A null contract id is passed through to the lookup, so what it matches is up to the
			// provider.
			TList<PedidosCompra> rows = GetByIdSysContrato(_idSysContrato);
			if (rows != null)
			{
				DeepLoad(rows, deep, deepLoadType, childTypes);
			}
			return rows;
		}

		/// <summary>
		/// 	Gets a row by its primary key and deep loads it.
		/// </summary>
		public virtual PedidosCompra DeepLoadByIdSysPedido(System.Int64 _idSysPedido, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// A missing row yields null, and no deep load is attempted.
			PedidosCompra entity = GetByIdSysPedido(_idSysPedido);
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		/// <summary>
		/// 	Gets a row by series, year and order id and deep loads it.
		/// </summary>
		public virtual PedidosCompra DeepLoadByIdSeriePedidosCompraEjercicioPedidoIdPedido(System.String _idSeriePedidosCompra, System.Int32 _ejercicioPedido, System.String _idPedido, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// At most one row matches series, year and order id, so a single entity is deep
			// loaded.
			PedidosCompra entity = GetByIdSeriePedidosCompraEjercicioPedidoIdPedido(_idSeriePedidosCompra, _ejercicioPedido, _idPedido);
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		/// <summary>
		/// 	<para>
		/// 	Gets rows from the datasource (if not already loaded) and, based on the 
		/// 	<see cref="DeepLoadType">DeepLoadType</see>, will deep fetch the nested children of the rows.
		/// 	Children may be recursively (deeply) or individually (shallow) loaded.
		/// </para>
		/// 	<para>
		/// 	If all the desired data is already loaded, no loading or other interaction
		/// 	is made with the datasource (the datasource is not opened or queried).
		///		If not all desired data is loaded in, the desired data and all nested 
		///		children and unloaded data is read from the database.
		/// 	</para>
		/// 	<para>
		/// 	Note: The <c>DeepLoad</c> operation forces all contained records to be loaded from the 
		///		datasource if they are not already loaded. This means if a contained collection has 
		///		been modified but not yet persisted (those changes would be pending and not committed
		///		to the datasource until the object is <see cref="Save(PedidosCompra entity)">saved</see>) 
		///		and then a <c>DeepLoad</c> is performed, the <c>DeepLoad</c> would likely overwrite 
		///		the pending changes. In this situation, if the modification of the collection 
		///		should remain pending (be committed when the object is saved) the contained collection
		///		will not be overwritten by the <c>DeepLoad</c> method if they are already loaded. This
		///		behavior can be changed using a <c>DeepSession</c>.
		///		</para>
		/// 	<para>
		/// 	The <paramref name="deep"/> parameter and how it is used by the <c>DeepLoad()</c> family of
		/// 	methods requires some explanation.
		/// 	</para>
		/// 	<para>
		/// 	The <c>DeepLoad()</c> family of methods are designed to operate on single entity or
		/// 	collection instances, recursively drilling down into any nested <c>Child</c> or <c>List</c> 
		/// 	properties until the graph of all connected entities has been loaded. Depending on the number 
		/// 	stored procedure and table schema's parent/child relationships,
		/// 	the graph of connected entities can be very complex (exponential) - often representing the
		/// 	entire database (and might mean everything would get loaded). As such, it is very important 
		/// 	to control how deep the recursion goes before it chops off a branch and returns from 
		/// 	the recursion.
		/// 	</para>
		/// 	<para>
		/// 	The <paramref name="deep"/> parameter represents a starting point for how the application 
		/// 	should deep load. When <paramref name="deep"/> is set to <c>false</c>, the application will 
		/// 	only load the immediate/direct properties on the current entity (as specificed by 
		/// 	the <paramref name="deepLoadType"/> and <paramref name="childTypes"/> values). If the 
		/// 	<paramref name="deep"/> parameter is set to <c>true</c>, the application will 
		/// 	proceed to load everything on the current entity and will continue to drill down into 
		/// 	all subsequent properties/children until everything is loaded.
		/// 	</para>
		/// 	<para>
		/// 	This flag insures that we don't deep load unwanted relationships/children that 
		/// 	we don't need.
		/// 	For example, consider a case where you have just pulled up an entity to view the 
		/// 	slate of support contracts and tickets, but you have no need to drill down into the 
		/// 	properties of the tickets themselves. By setting the <paramref name="deep"/> 
		/// 	parameter to <c>false</c>, the <c>DeepLoad()</c> method would pull back everything on 
		/// 	the current entity (the support contracts and tickets), but the loading process would 
		/// 	stop there. If you were to change the <paramref name="deepLoadType"/> parameter to
		/// 	<see cref="DeepLoadType.IncludeChildren"/> or 
		/// 	<see cref="DeepLoadType.IncludeChildren"/>, the returned result would be a 
		/// 	single-level joined object graph (incl. all first-level children columns).
		/// 	</para>
		/// </summary>
		/// <param name="entity">
		///		<see cref="PedidosCompra"/> instance. 
		///	</param>
		/// <param name="deep">Indicating whether to recursively deep save the current object.
		///		Passing a value of <c>false</c> is shallow save. This is useful for quick saving
		///		situations when the entire child graph structure does not need to be saved.
		///		<para>
        /// This value is used by the DeepSave methods/operations to determine 
        /// if the deep save process continues down the current branch (current entity property).
        /// If this value is set to <c>false</c>, it stops the saving of the current branch, preventing 
        /// the saving of unnecessary/unwanted (and possibility freshly loaded/overwrite-able) data.
		///		</para>
		/// 	<para>
		/// 	When <paramref name="deep"/> is set to the inverse value, the process continues.
		///		This allows you to control the saving process. For example, you could load an 
		///		object graph and flag only the rows that have changed as dirty, so that only the rows that 
		///		need to be committed to the database are saved, keeping the database calls to the bare minimum.
        /// 	</para>
		/// <para>
		///		The <paramref name="deep"/> property controls how and when the save procedure is stopped. 
        ///		It is a stop procedure.
		///		</para>
		///	</param>
		/// <param name="deepLoadType">
        /// The currently supported types include 
        /// <see cref="DeepLoadType.IncludeChildren" /> and <see cref="DeepLoadType.ExcludeChildren" />.
		/// This value is used in conjunction with the <paramref name="childTypes"/> 
		/// <see cref="System.Type">Type</see>
		/// to control which child properties actually get loaded. In our examples below, we have used 
		/// <see cref="PedidosCompra.Entity">EmployeePropertyCollection</see> as our example.
		///	</param>
		/// <param name="childTypes">
		/// This value is also used in conjunction with the <paramref name="deepLoadType"/> parameter to
		/// control which child properties actually get loaded.
        /// For more information on using <see cref="DeepLoadType"/> and <see cref="PedidosCompra.Entity">childTypes</see>,
        /// see the <c>DeepLoad</c> examples in this help.
		///	</param>
		public virtual void DeepLoad(PedidosCompra entity)
		{
            // Shallow load of all child types: deep is false, IncludeChildren is used, and the
            // child-type list is empty.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	<para>
		/// 	Gets rows from the datasource (if not already loaded) and, based on the 
		/// 	<see cref="DeepLoadType">DeepLoadType</see>, will deep fetch the nested children of the rows.
		/// 	Children may be recursively (deeply) or individually (shallow) loaded.
		/// </para>
		/// 	<para>
		/// 	If all the desired data is already loaded, no loading or other interaction
		/// 	is made with the datasource (the datasource is not opened or queried).
		///		If not all desired data is loaded in, the desired data and all nested 
		///		children and unloaded data is read from the database.
		/// 	</para>
		/// 	<para>
		/// 	Note: The <c>DeepLoad</c> operation forces all contained records to be loaded from the 
		///		datasource if they are not already loaded. This means if a contained collection has 
		///		been modified but not yet persisted (those changes would be pending and not committed
		///		to the datasource until the object is <see cref="Save(PedidosCompra entity)">saved</see>) 
		///		and then a <c>DeepLoad</c> is performed, the <c>DeepLoad</c> would likely overwrite 
		///		the pending changes. In this situation, if the modification of the collection 
		///		should remain pending (be committed when the object is saved) the contained collection
		///		will not be overwritten by the <c>DeepLoad</c> method if they are already loaded. This
		///		behavior can be changed using a <c>DeepSession</c>.
		///		</para>
		/// 	<para>
		/// 	The <paramref name="deep"/> parameter and how it is used by the <c>DeepLoad()</c> family of
		/// 	methods requires some explanation.
		/// 	</para>
		/// 	<para>
		/// 	The <c>DeepLoad()</c> family of methods are designed to operate on single entity or
		/// 	collection instances, recursively drilling down into any nested <c>Child</c> or <c>List</c> 
		/// 	properties until the graph of all connected entities has been loaded. Depending on the number 
		/// 	stored procedure and table schema's parent/child relationships,
		/// 	the graph of connected entities can be very complex (exponential) - often representing the
		/// 	entire database (and might mean everything would get loaded). As such, it is very important 
		/// 	to control how deep the recursion goes before it chops off a branch and returns from 
		/// 	the recursion.
		/// 	</para>
		/// 	<para>
		/// 	The <paramref name="deep"/> parameter represents a starting point for how the application 
		/// 	should deep load. When <paramref name="deep"/> is set to <c>false</c>, the application will 
		/// 	only load the immediate/direct properties on the current entity (as specificed by 
		/// 	the <paramref name="deepLoadType"/> and <paramref name="childTypes"/> values). If the 
		/// 	<paramref name="deep"/> parameter is set to <c>true</c>, the application will 
		/// 	proceed to load everything on the current entity and will continue to drill down into 
		/// 	all subsequent properties/children until everything is loaded.
		/// 	</para>
		/// 	<para>
		/// 	This flag insures that we don't deep load unwanted relationships/children that 
		/// 	we don't need.
		/// 	For example, consider a case where you have just pulled up an entity to view the 
		/// 	slate of support contracts and tickets, but you have no need to drill down into the 
		/// 	properties of the tickets themselves. By setting the <paramref name="deep"/> 
		/// 	parameter to <c>false</c>, the <c>DeepLoad()</c> method would pull back everything on 
		/// 	the current entity (the support contracts and tickets), but the loading process would 
		/// 	stop there. If you were to change the <paramref name="deepLoadType"/> parameter to
		/// 	<see cref="DeepLoadType.IncludeChildren"/> or 
		/// 	<see cref="DeepLoadType.IncludeChildren"/>, the returned result would be a 
		/// 	single-level joined object graph (incl. all first-level children columns).
		/// 	</para>
		/// </summary>
		/// <param name="entity">
		///		<see cref="PedidosCompra"/> instance. 
		///	</param>
		/// <param name="deep">Indicating whether to recursively deep save the current object.
		///		Passing a value of <c>false</c> is shallow save. This is useful for quick saving
		///		situations when the entire child graph structure does not need to be saved.
		///		<para>
        /// This value is used by the DeepSave methods/operations to determine 
        /// if the deep save process continues down the current branch (current entity property).
        /// If this value is set to <c>false</c>, it stops the saving of the current branch, preventing 
        /// the saving of unnecessary/unwanted (and possibility freshly loaded/overwrite-able) data.
		///		</para>
		/// 	<para>
		/// 	When <paramref name="deep"/> is set to the inverse value, the process continues.
		///		This allows you to control the saving process. For example, you could load an 
		///		object graph and flag only the rows that have changed as dirty, so that only the rows that 
		///		need to be committed to the database are saved, keeping the database calls to the bare minimum.
        /// 	</para>
		/// <para>
		///		The <paramref name="deep"/> property controls how and when the save procedure is stopped. 
        ///		It is a stop procedure.
		///		</para>
		///	</param>
		/// <param name="deepLoadType">
        /// The currently supported types include 
        /// <see cref="DeepLoadType.IncludeChildren" /> and <see cref="DeepLoadType.ExcludeChildren" />.
		/// This value is used in conjunction with the <paramref name="childTypes"/> 
		/// <see cref="System.Type">Type</see>
		/// to control which child properties actually get loaded. In our examples below, we have used 
		/// <see cref="PedidosCompra.Entity">EmployeePropertyCollection</see> as our example.
		///	</param>
		/// <param name="childTypes">
		/// This value is also used in conjunction with the <paramref name="deepLoadType"/> parameter to
		/// control which child properties actually get loaded.
        /// For more information on using <see cref="DeepLoadType"/> and <see cref="PedidosCompra.Entity">childTypes</see>,
        /// see the <c>DeepLoad</c> examples in this help.
		///	</param>
		public virtual void DeepLoad(PedidosCompra entity, bool deep)
		{
			// Loads all child types, recursing only when deep is true.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep loads the nested children of a <see cref="PedidosCompra"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="PedidosCompra"/> instance.</param>
		/// <param name="deep">Whether to continue loading down the object graph.</param>
		/// <param name="deepLoadType">Whether the given child types are included or excluded.</param>
		/// <param name="childTypes">Child types to include or exclude.</param>
		public virtual void DeepLoad(PedidosCompra entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				// No commit follows, since loading only reads. On failure the catch rolls back and
				// the entity may be left partly loaded.
				sqlProvider.PedidosCompraProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}		
		}
		
		/// <summary>
		/// 	<para>
		/// 	Gets rows from the datasource (if not already loaded) and, based on the 
		/// 	<see cref="DeepLoadType">DeepLoadType</see>, will deep fetch the nested children of the rows.
		/// 	Children may be recursively (deeply) or individually (shallow) loaded.
		/// </para>
		/// 	<para>
		/// 	If all the desired data is already loaded, no loading or other interaction
		/// 	is made with the datasource (the datasource is not opened or queried).
		///		If not all desired data is loaded in, the desired data and all nested 
		///		children and unloaded data is read from the database.
		/// 	</para>
		/// 	<para>
		/// 	Note: The <c>DeepLoad</c> operation forces all contained records to be loaded from the 
		///		datasource if they are not already loaded. This means if a contained collection has 
		///		been modified but not yet persisted (those changes would be pending and not committed
		///		to the datasource until the object is <see cref="Save(TList&lt;PedidosCompra&gt; entities)">saved</see>) 
		///		and then a <c>DeepLoad</c> is performed, the <c>DeepLoad</c> would likely overwrite 
		///		the pending changes. In this situation, if the modification of the collection 
		///		should remain pending (be committed when the object is saved) the contained collection
		///		will not be overwritten by the <c>DeepLoad</c> method if they are already loaded. This
		///		behavior can be changed using a <c>DeepSession</c>.
		///		</para>
		/// 	<para>
		/// 	The <paramref name="deep"/> parameter and how it is used by the <c>DeepLoad()</c> family of
		/// 	methods requires some explanation.
		/// 	</para>
		/// 	<para>
		/// 	The <c>DeepLoad()</c> family of methods are designed to operate on single entity or
		/// 	collection instances, recursively drilling down into any nested <c>Child</c> or <c>List</c> 
		/// 	properties until the graph of all connected entities has been loaded. Depending on the number 
		/// 	stored procedure and table schema's parent/child relationships,
		/// 	the graph of connected entities can be very complex (exponential) - often representing the
		/// 	entire database (and might mean everything would get loaded). As such, it is very important 
		/// 	to control how deep the recursion goes before it chops off a branch and returns from 
		/// 	the recursion.
		/// 	</para>
		/// 	<para>
		/// 	The <paramref name="deep"/> parameter represents a starting point for how the application 
		/// 	should deep load. When <paramref name="deep"/> is set to <c>false</c>, the application will 
		/// 	only load the immediate/direct properties on the current entity (as specificed by 
		/// 	the <paramref name="deepLoadType"/> and <paramref name="childTypes"/> values). If the 
		/// 	<paramref name="deep"/> parameter is set to <c>true</c>, the application will 
		/// 	proceed to load everything on the current entity and will continue to drill down into 
		/// 	all subsequent properties/children until everything is loaded.
		/// 	</para>
		/// 	<para>
		/// 	This flag insures that we don't deep load unwanted relationships/children that 
		/// 	we don't need.
		/// 	For example, consider a case where you have just pulled up an entity to view the 
		/// 	slate of support contracts and tickets, but you have no need to drill down into the 
		/// 	properties of the tickets themselves. By setting the <paramref name="deep"/> 
		/// 	parameter to <c>false</c>, the <c>DeepLoad()</c> method would pull back everything on 
		/// 	the current entity (the support contracts and tickets), but the loading process would 
		/// 	stop there. If you were to change the <paramref name="deepLoadType"/> parameter to
		/// 	<see cref="DeepLoadType.IncludeChildren"/> or 
		/// 	<see cref="DeepLoadType.IncludeChildren"/>, the returned result would be a 
		/// 	single-level joined object graph (incl. all first-level children columns).
		/// 	</para>
		/// </summary>
		/// <param name="entityCollection">
		///		<see cref="PedidosCompra"/> instance. 
		///	</param>
		/// <param name="deep">Indicating whether to recursively deep save the current object.
		///		Passing a value of <c>false</c> is shallow save. This is useful for quick saving
		///		situations when the entire child graph structure does not need to be saved.
		///		<para>
        /// This value is used by the DeepSave methods/operations to determine 
        /// if the deep save process continues down the current branch (current entity property).
        /// If this value is set to <c>false</c>, it stops the saving of the current branch, preventing 
        /// the saving of unnecessary/unwanted (and possibility freshly loaded/overwrite-able) data.
		///		</para>
		/// 	<para>
		/// 	When <paramref name="deep"/> is set to the inverse value, the process continues.
		///		This allows you to control the saving process. For example, you could load an 
		///		object graph and flag only the rows that have changed as dirty, so that only the rows that 
		///		need to be committed to the database are saved, keeping the database calls to the bare minimum.
        /// 	</para>
		/// <para>
		///		The <paramref name="deep"/> property controls how and when the save procedure is stopped. 
        ///		It is a stop procedure.
		///		</para>
		///	</param>
		/// <param name="deepLoadType">
        /// The currently supported types include 
        /// <see cref="DeepLoadType.IncludeChildren" /> and <see cref="DeepLoadType.ExcludeChildren" />.
		/// This value is used in conjunction with the <paramref name="childTypes"/> 
		/// <see cref="System.Type">Type</see>
		/// to control which child properties actually get loaded. In our examples below, we have used 
		/// <see cref="PedidosCompra.Entity">EmployeePropertyCollection</see> as our example.
		///	</param>
		/// <param name="childTypes">
		/// This value is also used in conjunction with the <paramref name="deepLoadType"/> parameter to
		/// control which child properties actually get loaded.
        /// For more information on using <see cref="DeepLoadType"/> and <see cref="PedidosCompra.Entity">childTypes</see>,
        /// see the <c>DeepLoad</c> examples in this help.
		///	</param>
		public virtual void DeepLoad(TList<PedidosCompra> entityCollection)
		{
			// Shallow load of all child types for every item in the collection.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	<para>
		/// 	Gets rows from the datasource (if not already loaded) and, based on the 
		/// 	<see cref="DeepLoadType">DeepLoadType</see>, will deep fetch the nested children of the rows.
		/// 	Children may be recursively (deeply) or individually (shallow) loaded.
		/// </para>
		/// 	<para>
		/// 	If all the desired data is already loaded, no loading or other interaction
		/// 	is made with the datasource (the datasource is not opened or queried).
		///		If not all desired data is loaded in, the desired data and all nested 
		///		children and unloaded data is read from the database.
		/// 	</para>
		/// 	<para>
		/// 	Note: The <c>DeepLoad</c> operation forces all contained records to be loaded from the 
		///		datasource if they are not already loaded. This means if a contained collection has 
		///		been modified but not yet persisted (those changes would be pending and not committed
		///		to the datasource until the object is <see cref="Save(TList&lt;PedidosCompra&gt; entities)">saved</see>) 
		///		and then a <c>DeepLoad</c> is performed, the <c>DeepLoad</c> would likely overwrite 
		///		the pending changes. In this situation, if the modification of the collection 
		///		should remain pending (be committed when the object is saved) the contained collection
		///		will not be overwritten by the <c>DeepLoad</c> method if they are already loaded. This
		///		behavior can be changed using a <c>DeepSession</c>.
		///		</para>
		/// 	<para>
		/// 	The <paramref name="deep"/> parameter and how it is used by the <c>DeepLoad()</c> family of
		/// 	methods requires some explanation.
		/// 	</para>
		/// 	<para>
		/// 	The <c>DeepLoad()</c> family of methods are designed to operate on single entity or
		/// 	collection instances, recursively drilling down into any nested <c>Child</c> or <c>List</c> 
		/// 	properties until the graph of all connected entities has been loaded. Depending on the number 
		/// 	stored procedure and table schema's parent/child relationships,
		/// 	the graph of connected entities can be very complex (exponential) - often representing the
		/// 	entire database (and might mean everything would get loaded). As such, it is very important 
		/// 	to control how deep the recursion goes before it chops off a branch and returns from 
		/// 	the recursion.
		/// 	</para>
		/// 	<para>
		/// 	The <paramref name="deep"/> parameter represents a starting point for how the application 
		/// 	should deep load. When <paramref name="deep"/> is set to <c>false</c>, the application will 
		/// 	only load the immediate/direct properties on the current entity (as specificed by 
		/// 	the <paramref name="deepLoadType"/> and <paramref name="childTypes"/> values). If the 
		/// 	<paramref name="deep"/> parameter is set to <c>true</c>, the application will 
		/// 	proceed to load everything on the current entity and will continue to drill down into 
		/// 	all subsequent properties/children until everything is loaded.
		/// 	</para>
		/// 	<para>
		/// 	This flag insures that we don't deep load unwanted relationships/children that 
		/// 	we don't need.
		/// 	For example, consider a case where you have just pulled up an entity to view the 
		/// 	slate of support contracts and tickets, but you have no need to drill down into the 
		/// 	properties of the tickets themselves. By setting the <paramref name="deep"/> 
		/// 	parameter to <c>false</c>, the <c>DeepLoad()</c> method would pull back everything on 
		/// 	the current entity (the support contracts and tickets), but the loading process would 
		/// 	stop there. If you were to change the <paramref name="deepLoadType"/> parameter to
		/// 	<see cref="DeepLoadType.IncludeChildren"/> or 
		/// 	<see cref="DeepLoadType.IncludeChildren"/>, the returned result would be a 
		/// 	single-level joined object graph (incl. all first-level children columns).
		/// 	</para>
		/// </summary>
		/// <param name="entityCollection">
		///		<see cref="PedidosCompra"/> instance. 
		///	</param>
		/// <param name="deep">Indicating whether to recursively deep save the current object.
		///		Passing a value of <c>false</c> is shallow save. This is useful for quick saving
		///		situations when the entire child graph structure does not need to be saved.
		///		<para>
        /// This value is used by the DeepSave methods/operations to determine 
        /// if the deep save process continues down the current branch (current entity property).
        /// If this value is set to <c>false</c>, it stops the saving of the current branch, preventing 
        /// the saving of unnecessary/unwanted (and possibility freshly loaded/overwrite-able) data.
		///		</para>
		/// 	<para>
		/// 	When <paramref name="deep"/> is set to the inverse value, the process continues.
		///		This allows you to control the saving process. For example, you could load an 
		///		object graph and flag only the rows that have changed as dirty, so that only the rows that 
		///		need to be committed to the database are saved, keeping the database calls to the bare minimum.
        /// 	</para>
		/// <para>
		///		The <paramref name="deep"/> property controls how and when the save procedure is stopped. 
        ///		It is a stop procedure.
		///		</para>
		///	</param>
		/// <param name="deepLoadType">
        /// The currently supported types include 
        /// <see cref="DeepLoadType.IncludeChildren" /> and <see cref="DeepLoadType.ExcludeChildren" />.
		/// This value is used in conjunction with the <paramref name="childTypes"/> 
		/// <see cref="System.Type">Type</see>
		/// to control which child properties actually get loaded. In our examples below, we have used 
		/// <see cref="PedidosCompra.Entity">EmployeePropertyCollection</see> as our example.
		///	</param>
		/// <param name="childTypes">
		/// This value is also used in conjunction with the <paramref name="deepLoadType"/> parameter to
		/// control which child properties actually get loaded.
        /// For more information on using <see cref="DeepLoadType"/> and <see cref="PedidosCompra.Entity">childTypes</see>,
        /// see the <c>DeepLoad</c> examples in this help.
		///	</param>
		public virtual void DeepLoad(TList<PedidosCompra> entityCollection, bool deep)
		{
			// All child types are loaded, recursing only when deep is true.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	<para>
		/// 	Gets rows from the datasource (if not already loaded) and, based on the 
		/// 	<see cref="DeepLoadType">DeepLoadType</see>, will deep fetch the nested children of the rows.
		/// 	Children may be recursively (deeply) or individually (shallow) loaded.
		/// </para>
		/// 	<para>
		/// 	If all the desired data is already loaded, no loading or other interaction
		/// 	is made with the datasource (the datasource is not opened or queried).
		///		If not all desired data is loaded in, the desired data and all nested 
		///		children and unloaded data is read from the database.
		/// 	</para>
		/// 	<para>
		/// 	Note: The <c>DeepLoad</c> operation forces all contained records to be loaded from the 
		///		datasource if they are not already loaded. This means if a contained collection has 
		///		been modified but not yet persisted (those changes would be pending and not committed
		///		to the datasource until the object is <see cref="Save(TList&lt;PedidosCompra&gt; entities)">saved</see>) 
		///		and then a <c>DeepLoad</c> is performed, the <c>DeepLoad</c> would likely overwrite 
		///		the pending changes. In this situation, if the modification of the collection 
		///		should remain pending (be committed when the object is saved) the contained collection
		///		will not be overwritten by the <c>DeepLoad</c> method if they are already loaded. This
		///		behavior can be changed using a <c>DeepSession</c>.
		///		</para>
		/// 	<para>
		/// 	The <paramref name="deep"/> parameter and how it is used by the <c>DeepLoad()</c> family of
		/// 	methods requires some explanation.
		/// 	</para>
		/// 	<para>
		/// 	The <c>DeepLoad()</c> family of methods are designed to operate on single entity or
		/// 	collection instances, recursively drilling down into any nested <c>Child</c> or <c>List</c> 
		/// 	properties until the graph of all connected entities has been loaded. Depending on the number 
		/// 	stored procedure and table schema's parent/child relationships,
		/// 	the graph of connected entities can be very complex (exponential) - often representing the
		/// 	entire database (and might mean everything would get loaded). As such, it is very important 
		/// 	to control how deep the recursion goes before it chops off a branch and returns from 
		/// 	the recursion.
		/// 	</para>
		/// 	<para>
		/// 	The <paramref name="deep"/> parameter represents a starting point for how the application 
		/// 	should deep load. When <paramref name="deep"/> is set to <c>false</c>, the application will 
		/// 	only load the immediate/direct properties on the current entity (as specificed by 
		/// 	the <paramref name="deepLoadType"/> and <paramref name="childTypes"/> values). If the 
		/// 	<paramref name="deep"/> parameter is set to <c>true</c>, the application will 
		/// 	proceed to load everything on the current entity and will continue to drill down into 
		/// 	all subsequent properties/children until everything is loaded.
		/// 	</para>
		/// 	<para>
		/// 	This flag insures that we don't deep load unwanted relationships/children that 
		/// 	we don't need.
		/// 	For example, consider a case where you have just pulled up an entity to view the 
		/// 	slate of support contracts and tickets, but you have no need to drill down into the 
		/// 	properties of the tickets themselves. By setting the <paramref name="deep"/> 
		/// 	parameter to <c>false</c>, the <c>DeepLoad()</c> method would pull back everything on 
		/// 	the current entity (the support contracts and tickets), but the loading process would 
		/// 	stop there. If you were to change the <paramref name="deepLoadType"/> parameter to
		/// 	<see cref="DeepLoadType.IncludeChildren"/> or 
		/// 	<see cref="DeepLoadType.IncludeChildren"/>, the returned result would be a 
		/// 	single-level joined object graph (incl. all first-level children columns).
		/// 	</para>
		/// </summary>
		/// <param name="entityCollection">
		///		<see cref="PedidosCompra"/> instance. 
		///	</param>
		/// <param name="deep">Indicating whether to recursively deep save the current object.
		///		Passing a value of <c>false</c> is shallow save. This is useful for quick saving
		///		situations when the entire child graph structure does not need to be saved.
		///		<para>
        /// This value is used by the DeepSave methods/operations to determine 
        /// if the deep save process continues down the current branch (current entity property).
        /// If this value is set to <c>false</c>, it stops the saving of the current branch, preventing 
        /// the saving of unnecessary/unwanted (and possibility freshly loaded/overwrite-able) data.
		///		</para>
		/// 	<para>
		/// 	When <paramref name="deep"/> is set to the inverse value, the process continues.
		///		This allows you to control the saving process. For example, you could load an 
		///		object graph and flag only the rows that have changed as dirty, so that only the rows that 
		///		need to be committed to the database are saved, keeping the database calls to the bare minimum.
        /// 	</para>
		/// <para>
		///		The <paramref name="deep"/> property controls how and when the save procedure is stopped. 
        ///		It is a stop procedure.
		///		</para>
		///	</param>
		/// <param name="deepLoadType">
        /// The currently supported types include 
        /// <see cref="DeepLoadType.IncludeChildren" /> and <see cref="DeepLoadType.ExcludeChildren" />.
		/// This value is used in conjunction with the <paramref name="childTypes"/> 
		/// <see cref="System.Type">Type</see>
		/// to control which child properties actually get loaded. In our examples below, we have used 
		/// <see cref="PedidosCompra.Entity">EmployeePropertyCollection</see> as our example.
		///	</param>
		/// <param name="childTypes">
		/// This value is also used in conjunction with the <paramref name="deepLoadType"/> parameter to
		/// control which child properties actually get loaded.
        /// For more information on using <see cref="DeepLoadType"/> and <see cref="PedidosCompra.Entity">childTypes</see>,
        /// see the <c>DeepLoad</c> examples in this help.
		///	</param>
		public override void DeepLoad(TList<PedidosCompra> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				// The whole collection is loaded under one transaction setup. After a swallowed
				// failure, some items may be loaded and others not.
				sqlProvider.PedidosCompraProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}		
		}	
		#endregion

		#region Deep Save

		/// <summary>
		/// Deep Save
		/// </summary>
		/// <returns>Returns true on success, false to rollback transacted data behavior changes.</returns>
		public override bool DeepSave(PedidosCompra entity)
		{
			// Saves the entity with all child collections: IncludeChildren and an empty type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deepSaveType">Which property collections to include in 
		/// the deep save operation.</param>
		/// <param name="childTypes">Property collections to include in the deep save operation.</param>
		/// <returns>Returns true on success, false to rolback transacted data behavior changes.</returns>
		public override bool DeepSave(PedidosCompra entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool isNestedTransaction = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				// isNestedTransaction tells the commit helper whether an enclosing transaction
				// owns the commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isNestedTransaction, out sqlProvider);
				
				// DeepSave sends no sync notice, unlike Save, Insert, Update and the entity
				// Delete, so changes made through it are not reported to ISyncService.
				retVal = sqlProvider.PedidosCompraProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// Parent and children are committed together, or rolled back together in the
				// catch.
				HandleTransactionCommit(transactionManager, isNestedTransaction); 				
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			
			// False when the provider reports failure or when an exception was swallowed.
			return retVal;
		}
		
		/// <summary>
		/// Deep Save
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>Returns true on success, false to rollback transacted data behavior changes.</returns>
		public virtual bool DeepSave(TList<PedidosCompra> entityCollection)
		{
			// Saves every item with all child collections.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deepSaveType">Which property collections to include in 
		/// the deep save operation.</param>
		/// <param name="childTypes">Property collections to include in the deep save operation.</param>
		/// <returns>Returns true on success, false to rolback transacted data behavior changes.</returns>
		public override bool DeepSave(TList<PedidosCompra> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool isNestedTransaction = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isNestedTransaction, out sqlProvider);
				
				// The whole graph of every item is saved in one transaction, with no sync notice.
				retVal = sqlProvider.PedidosCompraProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				// Commits only when this call opened the transaction.
				HandleTransactionCommit(transactionManager, isNestedTransaction); 				
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}		
		#endregion

	}		
}
