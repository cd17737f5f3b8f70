using System;
using System.Data;
using System.Collections;								//for IList
using System.Collections.Generic;						//for List
using System.ComponentModel;							//[DataObjectMethod()]

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model.Validation;

using Obvobex.Altrix.Services;


#region using Obvobex Core Services

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
#endregion


namespace Obvobex.Altrix.Services
{
	/// <summary>
	///  The <see cref="AlbaranCompraServiceBase"/> class defines the base operations extra generated for methods 
	/// available in the DAL.
	/// </summary>
	[global::System.CLSCompliant(true)]
	[global::System.ComponentModel.DataObject]
	public class AlbaranCompraServiceBase : ServiceBase<AlbaranCompra, AlbaranCompraKey>, IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the <see cref="AlbaranCompraServiceBase"/> class.
		/// </summary>
		public AlbaranCompraServiceBase()
		{
		}

		#endregion

		#region Factory Create methods.

		/// <summary>
		///  Factory method to create an instance of Obvobex.Altrix.Model.AlbaranCompra
		/// </summary>
		/// <param name="_ejercicioAlbaran"></param>
		/// <param name="_idAlbaran"></param>
		/// <param name="_idSysAlbaran"></param>
		/// <param name="_ejercicioContrato"></param>
		/// <param name="_idContrato"></param>
		/// <param name="_ejercicioPedido"></param>
		/// <param name="_idPedido"></param>
		/// <param name="_ejercicioFactura"></param>
		/// <param name="_idFactura"></param>
		/// <param name="_fechaAlbaran"></param>
		/// <param name="_estadoAlbaranCompra"></param>
		/// <param name="_idProveedor"></param>
		/// <param name="_idAlbaranDelProveedor"></param>
		/// <param name="_numLineas"></param>
		/// <param name="_observacionesAlbaran"></param>
		/// <param name="_baseImponible"></param>
		/// <param name="_importeTotal"></param>
		/// <param name="_importeIVA"></param>
		/// <param name="_importeDtoProntoPago"></param>
		/// <param name="_idMoneda"></param>
		/// <param name="_tratamientoIVA"></param>
		/// <param name="_dtoProntoPago"></param>
		/// <param name="_direccion"></param>
		/// <param name="_codigoPostal"></param>
		/// <param name="_provincia"></param>
		/// <param name="_municipio"></param>
		/// <param name="_idPais"></param>
		/// <param name="_idFormaPago"></param>
		/// <param name="_formaPago"></param>
		/// <param name="_numeroPagos"></param>
		/// <param name="_diasPrimerPago"></param>
		/// <param name="_diasSiguientesPagos"></param>
		/// <param name="_diaPago1"></param>
		/// <param name="_diaPago2"></param>
		/// <param name="_inicioNoPago"></param>
		/// <param name="_finNoPago"></param>
		/// <param name="_tipoPortes"></param>
		/// <param name="_idIncoterm"></param>
		/// <param name="_municipioIncoterm"></param>
		/// <param name="_vencimientoNatural"></param>
		/// <param name="_observacionesFactura"></param>
		/// <param name="_idTransportista"></param>
		/// <param name="_importeTransporte"></param>
		/// <param name="_idBanco"></param>
		/// <param name="_idOficinaBanco"></param>
		/// <param name="_dC"></param>
		/// <param name="_cCC"></param>
		/// <param name="_iBAN"></param>
		/// <param name="_tipoExpedicion"></param>
		/// <param name="_fechaHoraDescarga"></param>
		/// <param name="_observacionesExpedicion"></param>
		/// <param name="_matriculaVehiculo"></param>
		/// <param name="_horaLlegadaVehiculo"></param>
		/// <param name="_horaSalidaVehiculo"></param>
		/// <param name="_factorCambioDivisas"></param>
		/// <param name="_mantenerCambioDivisa"></param>
		/// <param name="_direccionEnvio"></param>
		/// <param name="_codigoPostalEnvio"></param>
		/// <param name="_provinciaEnvio"></param>
		/// <param name="_municipioEnvio"></param>
		/// <param name="_idPaisEnvio"></param>
		/// <param name="_idCheckList"></param>
		/// <param name="_idDomicilioEnvio"></param>
		/// <param name="_idResponsableDescarga"></param>
		/// <param name="_dtoCompras"></param>
		/// <param name="_importeDtoComprasLinea"></param>
		/// <param name="_importeDtoCompras"></param>
		/// <param name="_idDepartamento"></param>
		/// <param name="_idUsuarioSolicita"></param>
		/// <param name="_idProyecto"></param>
		/// <param name="_bloqueado"></param>
		/// <param name="_idSysContrato"></param>
		/// <param name="_idSysPedido"></param>
		/// <param name="_idSysFactura"></param>
		/// <param name="_idRepresentante"></param>
		/// <param name="_tipoComision"></param>
		/// <param name="_importeComision"></param>
		/// <param name="_factorComision"></param>
		/// <param name="_idSysImportacion"></param>
		/// <param name="_idIncidencia"></param>
		/// <param name="_baseImponibleEuro"></param>
		/// <param name="_importeTotalEuro"></param>
		/// <param name="_importeIVAEuro"></param>
		/// <param name="_muelleDescarga"></param>
		/// <param name="_gastosTransporte"></param>
		/// <param name="_gastosSeguros"></param>
		/// <param name="_gastosFletes"></param>
		/// <param name="_porcentajeGastosSeguros"></param>
		/// <param name="_gastosAranceles"></param>
		/// <param name="_porcentajeGastosAranceles"></param>
		/// <param name="_sujetoAranceles"></param>
		/// <param name="_idPaisProcedencia"></param>
		/// <param name="_idTipoTratamiento"></param>
		/// <param name="_idMonedaComision"></param>
		/// <param name="_idTipoTransaccion"></param>
		/// <param name="_sujetoRPAImport"></param>
		/// <param name="_seguroTransporte"></param>
		/// <param name="_idSysAlbaranTransporte"></param>
		/// <param name="_idPlan"></param>
		/// <param name="_idTarifa"></param>
		/// <param name="_baseRetencion"></param>
		/// <param name="_baseRetencionEuro"></param>
		/// <param name="_idSerieAlbaranCompra"></param>
		/// <param name="_conductor"></param>
		/// <param name="_idSysFacturaOriginal"></param>
		/// <param name="_tipoRectificativa"></param>
		/// <param name="_idDomicilioProcedencia"></param>
		/// <param name="_direccionProcedencia"></param>
		/// <param name="_codigoPostalProcedencia"></param>
		/// <param name="_provinciaProcedencia"></param>
		/// <param name="_municipioProcedencia"></param>
		/// <param name="_idPaisProcedencia2"></param>
		/// <param name="_gastosVarios"></param>
		/// <param name="_codigoPrecintoContainer"></param>
		/// <param name="_procedencia"></param>
		/// <param name="_idSysConductor"></param>
		/// <param name="_matriculaRemolque"></param>
		/// <param name="_cIFDNI"></param>
		/// <param name="_transportista"></param>
		/// <param name="_validarCentroProductivo"></param>
		/// <param name="_importeRetencion"></param>
		/// <param name="_importeRetencionEuro"></param>
		/// <param name="_idSysCentroProductivo"></param>
		/// <returns>A new <see cref="Obvobex.Altrix.Model.AlbaranCompra"/> instance.</returns>
		public static Obvobex.Altrix.Model.AlbaranCompra CreateAlbaranCompra(System.Int32 _ejercicioAlbaran, System.String _idAlbaran, System.Int64 _idSysAlbaran, System.Int32? _ejercicioContrato, System.String _idContrato, System.Int32? _ejercicioPedido, System.String _idPedido, System.Int32? _ejercicioFactura, System.String _idFactura, System.DateTime _fechaAlbaran, System.Int32 _estadoAlbaranCompra, System.String _idProveedor, System.String _idAlbaranDelProveedor, System.Int32 _numLineas, System.String _observacionesAlbaran, System.Decimal _baseImponible, System.Decimal _importeTotal, System.Decimal _importeIVA, System.Decimal _importeDtoProntoPago, System.String _idMoneda, System.Int32 _tratamientoIVA, System.Decimal _dtoProntoPago, System.String _direccion, System.String _codigoPostal, System.String _provincia, System.String _municipio, System.String _idPais, System.String _idFormaPago, System.String _formaPago, System.Int32? _numeroPagos, System.Int32? _diasPrimerPago, System.Int32? _diasSiguientesPagos, System.Int32? _diaPago1, System.Int32? _diaPago2, System.DateTime? _inicioNoPago, System.DateTime? _finNoPago, System.String _tipoPortes, System.String _idIncoterm, System.String _municipioIncoterm, System.Boolean _vencimientoNatural, System.String _observacionesFactura, System.String _idTransportista, System.Decimal _importeTransporte, System.String _idBanco, System.String _idOficinaBanco, System.String _dC, System.String _cCC, System.String _iBAN, System.String _tipoExpedicion, System.DateTime? _fechaHoraDescarga, System.String _observacionesExpedicion, System.String _matriculaVehiculo, System.DateTime? _horaLlegadaVehiculo, System.DateTime? _horaSalidaVehiculo, System.Decimal _factorCambioDivisas, System.Boolean _mantenerCambioDivisa, System.String _direccionEnvio, System.String _codigoPostalEnvio, System.String _provinciaEnvio, System.String _municipioEnvio, System.String _idPaisEnvio, System.Int64? _idCheckList, System.Int32? _idDomicilioEnvio, System.String _idResponsableDescarga, System.Decimal _dtoCompras, System.Decimal _importeDtoComprasLinea, System.Decimal _importeDtoCompras, System.String _idDepartamento, System.String _idUsuarioSolicita, System.String _idProyecto, System.Boolean _bloqueado, System.Int64? _idSysContrato, System.Int64? _idSysPedido, System.Int64? _idSysFactura, System.String _idRepresentante, System.Int32 _tipoComision, System.Decimal _importeComision, System.Decimal _factorComision, System.Int64? _idSysImportacion, System.Int64? _idIncidencia, System.Decimal _baseImponibleEuro, System.Decimal _importeTotalEuro, System.Decimal _importeIVAEuro, System.String _muelleDescarga, System.Decimal _gastosTransporte, System.Decimal _gastosSeguros, System.Decimal _gastosFletes, System.Decimal _porcentajeGastosSeguros, System.Decimal _gastosAranceles, System.Decimal _porcentajeGastosAranceles, System.Boolean _sujetoAranceles, System.String _idPaisProcedencia, System.Int32? _idTipoTratamiento, System.String _idMonedaComision, System.Int32? _idTipoTransaccion, System.Int32 _sujetoRPAImport, System.Boolean _seguroTransporte, System.Int64? _idSysAlbaranTransporte, System.Int32? _idPlan, System.Int64? _idTarifa, System.Decimal _baseRetencion, System.Decimal _baseRetencionEuro, System.String _idSerieAlbaranCompra, System.String _conductor, System.Int64? _idSysFacturaOriginal, System.Int32 _tipoRectificativa, System.Int32? _idDomicilioProcedencia, System.String _direccionProcedencia, System.String _codigoPostalProcedencia, System.String _provinciaProcedencia, System.String _municipioProcedencia, System.String _idPaisProcedencia2, System.Decimal _gastosVarios, System.String _codigoPrecintoContainer, System.String _procedencia, System.Int64? _idSysConductor, System.String _matriculaRemolque, System.String _cIFDNI, System.String _transportista, System.Boolean? _validarCentroProductivo, System.Decimal? _importeRetencion, System.Decimal? _importeRetencionEuro, System.Int32? _idSysCentroProductivo)
		{
			// Each parameter is copied to the property of the same name; no validation, defaulting
			// or derived value is applied, so nullable arguments stay null on the entity.
			Obvobex.Altrix.Model.AlbaranCompra entity = new Obvobex.Altrix.Model.AlbaranCompra();
			entity.EjercicioAlbaran = _ejercicioAlbaran;
			entity.IdAlbaran = _idAlbaran;
			entity.IdSysAlbaran = _idSysAlbaran;
			entity.EjercicioContrato = _ejercicioContrato;
			entity.IdContrato = _idContrato;
			entity.EjercicioPedido = _ejercicioPedido;
			entity.IdPedido = _idPedido;
			entity.EjercicioFactura = _ejercicioFactura;
			entity.IdFactura = _idFactura;
			entity.FechaAlbaran = _fechaAlbaran;
			entity.EstadoAlbaranCompra = _estadoAlbaranCompra;
			entity.IdProveedor = _idProveedor;
			entity.IdAlbaranDelProveedor = _idAlbaranDelProveedor;
			entity.NumLineas = _numLineas;
			entity.ObservacionesAlbaran = _observacionesAlbaran;
			entity.BaseImponible = _baseImponible;
			entity.ImporteTotal = _importeTotal;
			entity.ImporteIVA = _importeIVA;
			entity.ImporteDtoProntoPago = _importeDtoProntoPago;
			entity.IdMoneda = _idMoneda;
			entity.TratamientoIVA = _tratamientoIVA;
			entity.DtoProntoPago = _dtoProntoPago;
			entity.Direccion = _direccion;
			entity.CodigoPostal = _codigoPostal;
			entity.Provincia = _provincia;
			entity.Municipio = _municipio;
			entity.IdPais = _idPais;
			entity.IdFormaPago = _idFormaPago;
			entity.FormaPago = _formaPago;
			entity.NumeroPagos = _numeroPagos;
			entity.DiasPrimerPago = _diasPrimerPago;
			entity.DiasSiguientesPagos = _diasSiguientesPagos;
			entity.DiaPago1 = _diaPago1;
			entity.DiaPago2 = _diaPago2;
			entity.InicioNoPago = _inicioNoPago;
			entity.FinNoPago = _finNoPago;
			entity.TipoPortes = _tipoPortes;
			entity.IdIncoterm = _idIncoterm;
			entity.MunicipioIncoterm = _municipioIncoterm;
			entity.VencimientoNatural = _vencimientoNatural;
			entity.ObservacionesFactura = _observacionesFactura;
			entity.IdTransportista = _idTransportista;
			entity.ImporteTransporte = _importeTransporte;
			entity.IdBanco = _idBanco;
			entity.IdOficinaBanco = _idOficinaBanco;
			entity.DC = _dC;
			entity.CCC = _cCC;
			entity.IBAN = _iBAN;
			entity.TipoExpedicion = _tipoExpedicion;
			entity.FechaHoraDescarga = _fechaHoraDescarga;
			entity.ObservacionesExpedicion = _observacionesExpedicion;
			entity.MatriculaVehiculo = _matriculaVehiculo;
			entity.HoraLlegadaVehiculo = _horaLlegadaVehiculo;
			entity.HoraSalidaVehiculo = _horaSalidaVehiculo;
			entity.FactorCambioDivisas = _factorCambioDivisas;
			entity.MantenerCambioDivisa = _mantenerCambioDivisa;
			entity.DireccionEnvio = _direccionEnvio;
			entity.CodigoPostalEnvio = _codigoPostalEnvio;
			entity.ProvinciaEnvio = _provinciaEnvio;
			entity.MunicipioEnvio = _municipioEnvio;
			entity.IdPaisEnvio = _idPaisEnvio;
			entity.IdCheckList = _idCheckList;
			entity.IdDomicilioEnvio = _idDomicilioEnvio;
			entity.IdResponsableDescarga = _idResponsableDescarga;
			entity.DtoCompras = _dtoCompras;
			entity.ImporteDtoComprasLinea = _importeDtoComprasLinea;
			entity.ImporteDtoCompras = _importeDtoCompras;
			entity.IdDepartamento = _idDepartamento;
			entity.IdUsuarioSolicita = _idUsuarioSolicita;
			entity.IdProyecto = _idProyecto;
			entity.Bloqueado = _bloqueado;
			entity.IdSysContrato = _idSysContrato;
			entity.IdSysPedido = _idSysPedido;
			entity.IdSysFactura = _idSysFactura;
			entity.IdRepresentante = _idRepresentante;
			entity.TipoComision = _tipoComision;
			entity.ImporteComision = _importeComision;
			entity.FactorComision = _factorComision;
			entity.IdSysImportacion = _idSysImportacion;
			entity.IdIncidencia = _idIncidencia;
			entity.BaseImponibleEuro = _baseImponibleEuro;
			entity.ImporteTotalEuro = _importeTotalEuro;
			entity.ImporteIVAEuro = _importeIVAEuro;
			entity.MuelleDescarga = _muelleDescarga;
			entity.GastosTransporte = _gastosTransporte;
			entity.GastosSeguros = _gastosSeguros;
			entity.GastosFletes = _gastosFletes;
			entity.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			entity.GastosAranceles = _gastosAranceles;
			entity.PorcentajeGastosAranceles = _porcentajeGastosAranceles;
			entity.SujetoAranceles = _sujetoAranceles;
			entity.IdPaisProcedencia = _idPaisProcedencia;
			entity.IdTipoTratamiento = _idTipoTratamiento;
			entity.IdMonedaComision = _idMonedaComision;
			entity.IdTipoTransaccion = _idTipoTransaccion;
			entity.SujetoRPAImport = _sujetoRPAImport;
			entity.SeguroTransporte = _seguroTransporte;
			entity.IdSysAlbaranTransporte = _idSysAlbaranTransporte;
			entity.IdPlan = _idPlan;
			entity.IdTarifa = _idTarifa;
			entity.BaseRetencion = _baseRetencion;
			entity.BaseRetencionEuro = _baseRetencionEuro;
			entity.IdSerieAlbaranCompra = _idSerieAlbaranCompra;
			entity.Conductor = _conductor;
			entity.IdSysFacturaOriginal = _idSysFacturaOriginal;
			entity.TipoRectificativa = _tipoRectificativa;
			entity.IdDomicilioProcedencia = _idDomicilioProcedencia;
			entity.DireccionProcedencia = _direccionProcedencia;
			entity.CodigoPostalProcedencia = _codigoPostalProcedencia;
			entity.ProvinciaProcedencia = _provinciaProcedencia;
			entity.MunicipioProcedencia = _municipioProcedencia;
			entity.IdPaisProcedencia2 = _idPaisProcedencia2;
			entity.GastosVarios = _gastosVarios;
			entity.CodigoPrecintoContainer = _codigoPrecintoContainer;
			entity.Procedencia = _procedencia;
			entity.IdSysConductor = _idSysConductor;
			entity.MatriculaRemolque = _matriculaRemolque;
			entity.CIFDNI = _cIFDNI;
			entity.Transportista = _transportista;
			entity.ValidarCentroProductivo = _validarCentroProductivo;
			entity.ImporteRetencion = _importeRetencion;
			entity.ImporteRetencionEuro = _importeRetencionEuro;
			entity.IdSysCentroProductivo = _idSysCentroProductivo;
			return entity;
		}
		#endregion

		#region Some generated Get methods...

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idSysAlbaranTransporte">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdSysAlbaranTransporte(System.Int64? _idSysAlbaranTransporte)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider result is wrapped in a new TList, so the caller gets its own list
				// object; if the provider returns null here the TList constructor receives null.
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdSysAlbaranTransporte(transactionManager, _idSysAlbaranTransporte));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idBanco">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdBanco(System.String _idBanco)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdBanco(transactionManager, _idBanco));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idSysCentroProductivo">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdSysCentroProductivo(System.Int32? _idSysCentroProductivo)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdSysCentroProductivo(transactionManager, _idSysCentroProductivo));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idCheckList">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdCheckList(System.Int64? _idCheckList)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdCheckList(transactionManager, _idCheckList));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idSysContrato">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdSysContrato(System.Int64? _idSysContrato)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdSysContrato(transactionManager, _idSysContrato));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idDepartamento">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdDepartamento(System.String _idDepartamento)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdDepartamento(transactionManager, _idDepartamento));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idDomicilioEnvio">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdDomicilioEnvio(System.Int32? _idDomicilioEnvio)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdDomicilioEnvio(transactionManager, _idDomicilioEnvio));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idDomicilioProcedencia">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdDomicilioProcedencia(System.Int32? _idDomicilioProcedencia)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdDomicilioProcedencia(transactionManager, _idDomicilioProcedencia));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idResponsableDescarga">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdResponsableDescarga(System.String _idResponsableDescarga)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdResponsableDescarga(transactionManager, _idResponsableDescarga));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idFormaPago">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdFormaPago(System.String _idFormaPago)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdFormaPago(transactionManager, _idFormaPago));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idSysConductor">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdSysConductor(System.Int64? _idSysConductor)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdSysConductor(transactionManager, _idSysConductor));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idSysImportacion">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdSysImportacion(System.Int64? _idSysImportacion)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdSysImportacion(transactionManager, _idSysImportacion));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idIncidencia">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdIncidencia(System.Int64? _idIncidencia)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdIncidencia(transactionManager, _idIncidencia));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idIncoterm">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdIncoterm(System.String _idIncoterm)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdIncoterm(transactionManager, _idIncoterm));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idMoneda">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdMoneda(System.String _idMoneda)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdMoneda(transactionManager, _idMoneda));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idMonedaComision">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdMonedaComision(System.String _idMonedaComision)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdMonedaComision(transactionManager, _idMonedaComision));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idPais">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdPais(System.String _idPais)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdPais(transactionManager, _idPais));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idPaisEnvio">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdPaisEnvio(System.String _idPaisEnvio)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdPaisEnvio(transactionManager, _idPaisEnvio));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idPaisProcedencia">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdPaisProcedencia(System.String _idPaisProcedencia)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdPaisProcedencia(transactionManager, _idPaisProcedencia));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idPaisProcedencia2">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdPaisProcedencia2(System.String _idPaisProcedencia2)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdPaisProcedencia2(transactionManager, _idPaisProcedencia2));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idPlan">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdPlan(System.Int32? _idPlan)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdPlan(transactionManager, _idPlan));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idProyecto">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdProyecto(System.String _idProyecto)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdProyecto(transactionManager, _idProyecto));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idRepresentante">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdRepresentante(System.String _idRepresentante)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdRepresentante(transactionManager, _idRepresentante));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idSerieAlbaranCompra">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdSerieAlbaranCompra(System.String _idSerieAlbaranCompra)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdSerieAlbaranCompra(transactionManager, _idSerieAlbaranCompra));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idTarifa">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdTarifa(System.Int64? _idTarifa)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdTarifa(transactionManager, _idTarifa));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_tipoComision">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByTipoComision(System.Int32 _tipoComision)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByTipoComision(transactionManager, _tipoComision));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idTipoTransaccion">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdTipoTransaccion(System.Int32? _idTipoTransaccion)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdTipoTransaccion(transactionManager, _idTipoTransaccion));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idTipoTratamiento">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdTipoTratamiento(System.Int32? _idTipoTratamiento)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdTipoTratamiento(transactionManager, _idTipoTratamiento));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idTransportista">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdTransportista(System.String _idTransportista)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdTransportista(transactionManager, _idTransportista));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idUsuarioSolicita">.</param>
		/// <remarks>
		///		All arguments mapping to other tables will be defaulted to null.
		/// </remarks>
		/// <returns>An <see cref="">TList&lt;AlbaranCompra&gt;"/>http://msdn.microsoft.com/en-us/library/fhd1f0sw(v=vs.80).aspx[/</see> instance.</returns>
		public virtual TList<AlbaranCompra> GetByIdUsuarioSolicita(System.String _idUsuarioSolicita)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = new TList<Obvobex.Altrix.Model.AlbaranCompra>(currentProvider.AlbaranCompraProvider.GetByIdUsuarioSolicita(transactionManager, _idUsuarioSolicita));
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		#endregion
		
		#region Get By Index Methods - Returns a List based on an Index

		#region GetAll methods
		
		
		/// <summary>
		/// 	Get a <see cref="Obvobex.Altrix.Model.AlbaranCompra"/> based on its <see cref="Obvobex.Altrix.Model.AlbaranCompraKey"/>.
		/// </summary>
		/// <param name="key"><see cref="Obvobex.Altrix.Model.AlbaranCompraKey"/> instance.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.AlbaranCompra"/>.</returns>
		public override AlbaranCompra Get(AlbaranCompraKey key)
		{
			// Only IdSysAlbaran from the key is used; other members of the key take no part in the
			// lookup.
			return GetByIdSysAlbaran(key.IdSysAlbaran);	
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>FK_AlbaranCompra_Ejercicio</c> index.
		/// </summary>
		/// <param name="_idAlbaran"></param>
		/// <param name="_ejercicioAlbaran"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList&lt;AlbaranCompra&gt;"/> class.</returns>
		public virtual TList<Obvobex.Altrix.Model.AlbaranCompra> GetByEjercicioAlbaranIdAlbaran(System.Int32 _ejercicioAlbaran, System.String _idAlbaran)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Unlike the foreign-key lookups above, the index lookups return the provider's
				// TList directly without wrapping it in a new list.
				results = currentProvider.AlbaranCompraProvider.GetByEjercicioAlbaranIdAlbaran(transactionManager, _ejercicioAlbaran, _idAlbaran);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>IndexProveedorCompra</c> index.
		/// </summary>
		/// <param name="_idProveedor"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList&lt;AlbaranCompra&gt;"/> class.</returns>
		public virtual TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdProveedor(System.String _idProveedor)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = currentProvider.AlbaranCompraProvider.GetByIdProveedor(transactionManager, _idProveedor);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>Idx_AlbaranCompra_IdSysFactura</c> index.
		/// </summary>
		/// <param name="_idSysFactura"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList&lt;AlbaranCompra&gt;"/> class.</returns>
		public virtual TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdSysFactura(System.Int64? _idSysFactura)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = currentProvider.AlbaranCompraProvider.GetByIdSysFactura(transactionManager, _idSysFactura);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>Idx_AlbaranCompra_IdSysPedido</c> index.
		/// </summary>
		/// <param name="_idSysPedido"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList&lt;AlbaranCompra&gt;"/> class.</returns>
		public virtual TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdSysPedido(System.Int64? _idSysPedido)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				results = currentProvider.AlbaranCompraProvider.GetByIdSysPedido(transactionManager, _idSysPedido);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>IdX_AlbaranCompra_IdSysAlbaran</c> index.
		/// </summary>
		/// <param name="_idSysAlbaran"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.AlbaranCompra"/> class.</returns>
		public virtual Obvobex.Altrix.Model.AlbaranCompra GetByIdSysAlbaran(System.Int64 _idSysAlbaran)
		{
			Obvobex.Altrix.Model.AlbaranCompra results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// This index returns a single entity, so the result is null when no row has the
				// given IdSysAlbaran.
				results = currentProvider.AlbaranCompraProvider.GetByIdSysAlbaran(transactionManager, _idSysAlbaran);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>IdX_AlbaranCompra_Serie</c> index.
		/// </summary>
		/// <param name="_idSerieAlbaranCompra"></param>
		/// <param name="_ejercicioAlbaran"></param>
		/// <param name="_idAlbaran"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.AlbaranCompra"/> class.</returns>
		public virtual Obvobex.Altrix.Model.AlbaranCompra GetByIdSerieAlbaranCompraEjercicioAlbaranIdAlbaran(System.String _idSerieAlbaranCompra, System.Int32 _ejercicioAlbaran, System.String _idAlbaran)
		{
			Obvobex.Altrix.Model.AlbaranCompra results = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The combination of series, fiscal year and note id is looked up as a single
				// entity, so null means no row for that combination.
				results = currentProvider.AlbaranCompraProvider.GetByIdSerieAlbaranCompraEjercicioAlbaranIdAlbaran(transactionManager, _idSerieAlbaranCompra, _ejercicioAlbaran, _idAlbaran);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		#endregion Get By Index Methods

		#endregion Get By methods.

		#region IServiceBase<AlbaranCompraKey> Members

		/// <summary>
		/// Gets All items.
		/// </summary>
		/// <returns>IList</returns>
		public System.Collections.IList Get()
		{
			// GetAll may return null when an exception is swallowed by the exception policy, in
			// which case this cast also yields null.
			return (System.Collections.IList)GetAll();
		}

		#endregion

		#region IEntityServiceModel Members

		/// <summary>
		/// Factory method for populating a new entity instance.
		/// </summary>
		/// <returns>Instance of System.Object having the structure 
		/// of the reference instance <see cref="AlbaranCompra"/></returns> 
		public virtual object Add()
		{
			// New instances are created through AppService rather than with new, so they pass
			// through whatever setup that factory applies.
			return AppService.Create<Obvobex.Altrix.Model.AlbaranCompra>();
		}

		/// <summary>
		/// Saves a provided entity instance.
		/// </summary>
		/// <param name="entity">Entity <see cref="AlbaranCompra"/> derived </param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not an AlbaranCompra, before
			// any data access starts.
			this.Save((AlbaranCompra)entity);
		}
		
		/// <summary>
		/// Deletes a provided entity instance.
		/// </summary>
		/// <param name="entity">Entity <see cref="AlbaranCompra"/> derived </param>
		public bool DeleteEntity(object entity)
		{
			// As in SaveEntity, an object of another type fails at the cast and never reaches the
			// provider.
			return this.Delete((AlbaranCompra)entity);
		}

		/// <summary>
		/// Cancels the instance.
		/// </summary>
		/// <param name="entity">Entity object <see cref="AlbaranCompra"/> derived</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the data provider.
			if (key == null)
				return null;

			// An Int64 key is unboxed and looked up directly without going through string
			// conversion.
			if (key is System.Int64)
				return GetByIdSysAlbaran((System.Int64)key);

			System.Int64 tmpKey;
			// Any other key type is converted through its string form; a value that does not parse
			// as Int64, for example "12a", yields null rather than an exception.
			return System.Int64.TryParse(key.ToString(), out tmpKey) ? GetByIdSysAlbaran(tmpKey) : null;
		}

		/// <summary>
		/// Search (where, order).
		/// </summary>
		/// <param name="whereClause">Optional condition for the filter</param>
		/// <param name="orderBy">Optional condition for the order</param>
		/// <returns>IList with objects having the structure 
		/// of the reference instance <see cref="AlbaranCompra"/>
		/// </returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause goes straight into FilterExpression without further processing
			// here; a null orderBy is passed through to the provider unchanged.
			var parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;

			return this.Find(parameters, orderBy);
		}

		/// <summary>
		/// Gets the type of the reference entity
		/// </summary>
		/// <returns></returns>
		public System.Type GetEntityType()
		{
			return typeof(AlbaranCompra);
		}
		#endregion

		#region Custom Methods

		/// <summary>
		///	This method wrap the '_AlbaranCompra_GetAll' stored procedure. 
		/// </summary>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<AlbaranCompra> GetAll()
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> _result = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				_result = currentProvider.AlbaranCompraProvider.GetAll(transactionManager);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
	
		/// <summary>
		///	This method wrap the '[dbo].[_AlbaranCompra_Find]' stored procedure. 
		/// </summary>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<AlbaranCompra> Find(string whereClause)
		{
			// The as cast yields null if Find returns something other than a TList of
			// AlbaranCompra, and also when Find returned null after a swallowed exception.
			return this.Search(whereClause, null) as TList<Obvobex.Altrix.Model.AlbaranCompra>;
		}
		
		/// <summary>
		///	This method wrap the '[dbo].[_AlbaranCompra_Find]' stored procedure. 
		/// </summary>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<AlbaranCompra> Find(IFilterParameterCollection parameters)
		{
			return this.Find(parameters, null);
		}
		
		/// <summary>
		///	This method wrap the '[dbo].[_AlbaranCompra_Find]' stored procedure. 
		/// </summary>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<AlbaranCompra> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<Obvobex.Altrix.Model.AlbaranCompra> _result = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				_result = currentProvider.AlbaranCompraProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
		

		/// <summary>
		///	This method wrap the 'AlbaranCompra_Insert' stored procedure. 
		/// </summary>
		/// <returns>Returns zero value when fails, nonzero if not</returns>
		public override bool Insert(Obvobex.Altrix.Model.AlbaranCompra entity)
		{
			bool _result = false;
			bool _acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{							
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
				_result = currentProvider.AlbaranCompraProvider.Insert(transactionManager, entity);
				// The sync notification is sent after the provider insert but before the commit,
				// so it runs inside the same transaction; if the sync call throws, the catch rolls
				// the insert back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// Commit is gated by _acceptChanges from the setup call, so when the caller
				// already owns an open transaction the commit is left to that caller.
				base.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return _result;
		}
		
		/// <summary>
		/// 	Inserts a entities collection into the datasource.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual Obvobex.Altrix.Model.TList<AlbaranCompra> Insert(Obvobex.Altrix.Model.TList<AlbaranCompra> entityCollection)
		{
			bool _acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
				// The entities are copied into a separate list of EntityBase before the provider
				// runs, so the sync call receives the same items that were handed to the insert
				// regardless of what the provider does to the collection afterwards.
				System.Collections.Generic.List<EntityBase> affectedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) { affectedEntities.Add(entity);}
				currentProvider.AlbaranCompraProvider.Insert(transactionManager, entityCollection);
				// One sync call covers the whole collection; with an empty collection the provider
				// and sync service still run with zero items and the transaction still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(affectedEntities, "Insert");
				base.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

		/// <summary>
		/// 	Updates an entity in the datasource.
		/// </summary>
		/// <returns>Returns zero value when fails, nonzero if not</returns>
		public override bool Update(Obvobex.Altrix.Model.AlbaranCompra entity)
		{
			bool _result = false;
			bool _acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{							
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
				_result = currentProvider.AlbaranCompraProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				base.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return _result;
		}
		
		/// <summary>
		/// 	Updates a entities collection in the datasource.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>The updated collection.</returns>
		public virtual Obvobex.Altrix.Model.TList<AlbaranCompra> Update(Obvobex.Altrix.Model.TList<AlbaranCompra> entityCollection)
		{
			bool _acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
				System.Collections.Generic.List<EntityBase> affectedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) { affectedEntities.Add(entity);}
				currentProvider.AlbaranCompraProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(affectedEntities, "Update");
				base.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

		/// <summary>
		/// 	Saves an entity in the datasource.
		/// </summary>
		/// <returns>The saved entity.</returns>
		public override Obvobex.Altrix.Model.AlbaranCompra Save(Obvobex.Altrix.Model.AlbaranCompra entity)
		{
			bool _acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{							
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
				currentProvider.AlbaranCompraProvider.Save(transactionManager, entity);
				// Save notifies sync as "Update" even when the provider inserts a new row, so the
				// sync side cannot tell an insert from an update through this path.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				base.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entity;
		}
		
		/// <summary>
		/// 	Saves a entities collection in the datasource.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>The saved collection.</returns>
		public virtual Obvobex.Altrix.Model.TList<AlbaranCompra> Save(Obvobex.Altrix.Model.TList<AlbaranCompra> entityCollection)
		{
			bool _acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
				System.Collections.Generic.List<EntityBase> affectedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) { affectedEntities.Add(entity);}
				currentProvider.AlbaranCompraProvider.Save(transactionManager, entityCollection);
				// As with the single-entity Save, every entity in the collection is reported as
				// "Update" whatever the provider did with each one.
				AltrixApp.Services.Get<ISyncService>()?.Sync(affectedEntities, "Update");
				base.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

		/// <summary>
		/// 	Deletes an entity from the datasource.
		/// </summary>
		/// <returns>Returns zero value when fails, nonzero if not</returns>
		public override bool Delete(Obvobex.Altrix.Model.AlbaranCompra entity)
		{
			bool _result = false;
			bool _acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{							
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
				_result = currentProvider.AlbaranCompraProvider.Delete(transactionManager, entity);
				// The sync notification is sent after the provider delete and before the commit,
				// so a failure in the sync service undoes the delete through the rollback in the
				// catch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				base.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return _result;
		}
		
		/// <summary>
		/// 	Deletes a entities collection from the datasource.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>The deleted collection.</returns>
		public virtual Obvobex.Altrix.Model.TList<AlbaranCompra> Delete(Obvobex.Altrix.Model.TList<AlbaranCompra> entityCollection)
		{
			bool _acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
				System.Collections.Generic.List<EntityBase> affectedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) { affectedEntities.Add(entity);}
				currentProvider.AlbaranCompraProvider.Delete(transactionManager, entityCollection);
				// The collection is reported as "Delete" in one call after the provider has
				// deleted all its rows within the same transaction.
				AltrixApp.Services.Get<ISyncService>()?.Sync(affectedEntities, "Delete");
				base.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a row from the datasource based on its key.
		/// </summary>
		/// <param name="key"><see cref="AlbaranCompraKey"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(Obvobex.Altrix.Model.AlbaranCompraKey key)
		{
			// A key without a loaded entity passes an empty byte array as the row stamp, so the
			// delete is issued with no concurrency value taken from the entity; the stamp is only
			// available when the key still holds a reference to the entity it came from.
			return Delete(key.IdSysAlbaran, key.Entity != null ? key.Entity.IdSysStamp : new byte[0]);
		}

		/// <summary>
		/// 	Deletes a row from the datasource based on its primary key and row stamp.
		/// </summary>
		/// <param name="_idSysAlbaran"></param>
		/// <param name="_idSysStamp"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idSysAlbaran, System.Byte[] _idSysStamp)
		{
			bool _result = false;
			bool _acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{							
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
				// Unlike the entity and collection overloads of Delete, this path sends no sync
				// notification, so callers deleting by key or by id and stamp do not reach the
				// sync service.
				_result = currentProvider.AlbaranCompraProvider.Delete(transactionManager, _idSysAlbaran, _idSysStamp);
				base.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return _result;
		}

			
		#region AlbaranCompraGetLineaPedidoRecibir	
		
		/// <summary>
		///	This method wrap the '[dbo].[AlbaranCompra_GetLineaPedidoRecibir]' stored procedure. 
		/// </summary>
		public virtual System.Data.DataSet GetLineaPedidoRecibir(System.Int64? idSysPedido)
		{
			bool _acceptChanges = false;
			System.Data.DataSet _result = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				// HasTransaction is read before ValidateOrCreateTransaction, so it reflects
				// whether the caller already had a transaction rather than the one this call may
				// open.
				_acceptChanges = ConnectionScope.Current.HasTransaction;
				// These read wrappers pass noTranByDefault, so whether a transaction is opened for
				// them depends on that setting; none of them commits, they only roll back on
				// failure.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_result = currentProvider.AlbaranCompraProvider.GetLineaPedidoRecibir(transactionManager, idSysPedido);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
		
		#endregion

		#region AlbaranCompraGetProviderDeliveryByIdTransportista	
		
		/// <summary>
		///	This method wrap the '[dbo].[AlbaranCompra_GetProviderDeliveryByIdTransportista]' stored procedure. 
		/// </summary>
		public virtual System.Data.DataSet GetProviderDeliveryByIdTransportista(System.String idTransportista, System.Int64? idSysEmpresa, System.Boolean? pending)
		{
			bool _acceptChanges = false;
			System.Data.DataSet _result = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				_acceptChanges = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_result = currentProvider.AlbaranCompraProvider.GetProviderDeliveryByIdTransportista(transactionManager, idTransportista, idSysEmpresa, pending);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
		
		#endregion

		#region ContenedoresPendientesRecepcion	
		
		/// <summary>
		///	This method wrap the '[dbo].[ContenedoresPendientesRecepcion]' stored procedure. 
		/// </summary>
		public virtual System.Data.DataSet GetContenedoresPendientesRecepcion(System.Int32? idDomicilio)
		{
			bool _acceptChanges = false;
			System.Data.DataSet _result = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				_acceptChanges = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_result = currentProvider.AlbaranCompraProvider.GetContenedoresPendientesRecepcion(transactionManager, idDomicilio);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
		
		#endregion

		#region AlbaranCompraGetFullByIdSysPedido	
		
		/// <summary>
		///	This method wrap the '[dbo].[AlbaranCompra_GetFullByIdSysPedido]' stored procedure. 
		/// </summary>
		public virtual Obvobex.Altrix.Model.TList<AlbaranCompra> GetFullByIdSysPedido(System.Int64? idSysPedido)
		{
			bool _acceptChanges = false;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> _result = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				_acceptChanges = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_result = currentProvider.AlbaranCompraProvider.GetFullByIdSysPedido(transactionManager, idSysPedido);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
		
		#endregion

		#region AlbaranCompraGetFullByIdSysContrato	
		
		/// <summary>
		///	This method wrap the '[dbo].[AlbaranCompra_GetFullByIdSysContrato]' stored procedure. 
		/// </summary>
		public virtual Obvobex.Altrix.Model.TList<AlbaranCompra> GetFullByIdSysContrato(System.Int64? idSysContrato)
		{
			bool _acceptChanges = false;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> _result = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				_acceptChanges = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_result = currentProvider.AlbaranCompraProvider.GetFullByIdSysContrato(transactionManager, idSysContrato);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
		
		#endregion

		#region RecepcionesPendientes	
		
		/// <summary>
		///	This method wrap the '[dbo].[RecepcionesPendientes]' stored procedure. 
		/// </summary>
		public virtual System.Data.DataSet RecepcionesPendientes(System.Int32? idDomicilio, System.Boolean? requierenAnalisis, System.Boolean? soloPendientes)
		{
			bool _acceptChanges = false;
			System.Data.DataSet _result = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				_acceptChanges = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_result = currentProvider.AlbaranCompraProvider.RecepcionesPendientes(transactionManager, idDomicilio, requierenAnalisis, soloPendientes);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
		
		#endregion

		#region AlbaranCompraFullDelete	
		
		/// <summary>
		///	This method wrap the '[dbo].[AlbaranCompra_FullDelete]' stored procedure. 
		/// </summary>
		public virtual void FullDelete(System.Int64? idSysAlbaran)
		{
			bool _acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			try
			{
				_acceptChanges = ConnectionScope.Current.HasTransaction;
				// FullDelete calls ValidateOrCreateTransaction without the noTranByDefault
				// argument the read-only stored procedure wrappers pass, so this delete always
				// works inside a transaction, which is committed below only when this call created
				// it.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.AlbaranCompraProvider.FullDelete(transactionManager, idSysAlbaran);
				// Commit is reached only after the stored procedure returns; if it throws, the
				// catch rolls back instead, so a partial full delete is never committed by this
				// method.
				base.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		#endregion

		#endregion

		#region DeepLoad Custom Methods

		#region DeepLoader

		/// <summary>
		///		Load an entire Entity Graph with a single method call.
		/// </summary>
		/// <remarks>
		///		Using DeepLoad is nondeterministic in terms of what gets loaded. 
		///		You shouldn't rely on the fact that a property would be completely loaded 
		///		since this method could change in the future (for example, ran into
		///		problems with cycles that would cause stack overflows, etc). 
		///		<para>
		///		This method loads this and child types plus one-level deep.<seealso cref="DeepLoad(Obvobex.Altrix.Model.AlbaranCompra, bool, DeepLoadType, System.Type[])"/> 
		///		if you explicitly need to set how how many levels deep you would want to load.</para>
		///	</remarks>
		/// <param name="_ejercicioAlbaran"></param>
		/// <param name="_idAlbaran"></param>
		/// <param name="deep">Flag that indicates if we deep save the sub entity collections.</param>
		/// <returns><see cref="AlbaranCompra"/></returns>		
		/// <seealso cref="Obvobex.Altrix.Model.AlbaranCompra"/>			
		/// <seealso cref="DeepSave"/>	
		public virtual Obvobex.Altrix.Model.TList<AlbaranCompra> DeepLoadByEjercicioAlbaranIdAlbaran(System.Int32 _ejercicioAlbaran, System.String _idAlbaran, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			bool _acceptChanges = ConnectionScope.Current.HasTransaction;
			// _acceptChanges is read but never used; the lookup and the deep load each set up and
			// end their own transaction handling.
			TList<Obvobex.Altrix.Model.AlbaranCompra> tmp = this.GetByEjercicioAlbaranIdAlbaran(_ejercicioAlbaran, _idAlbaran);
			
			// A null list from the lookup, which also happens when the exception policy swallows a
			// failure, is returned as is without a deep load.
			if (tmp != null)
			{	
				this.DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			return tmp;
		}
		
		/// <summary>
		///		Load an entire Entity Graph with a single method call.
		/// </summary>
		/// <remarks>
		///		Using DeepLoad is nondeterministic in terms of what gets loaded. 
		///		You shouldn't rely on the fact that a property would be completely loaded 
		///		since this method could change in the future (for example, ran into
		///		problems with cycles that would cause stack overflows, etc). 
		///		<para>
		///		This method loads this and child types plus one-level deep.<seealso cref="DeepLoad(Obvobex.Altrix.Model.AlbaranCompra, bool, DeepLoadType, System.Type[])"/> 
		///		if you explicitly need to set how how many levels deep you would want to load.</para>
		///	</remarks>
		/// <param name="_idProveedor"></param>
		/// <param name="deep">Flag that indicates if we deep save the sub entity collections.</param>
		/// <returns><see cref="AlbaranCompra"/></returns>		
		/// <seealso cref="Obvobex.Altrix.Model.AlbaranCompra"/>			
		/// <seealso cref="DeepSave"/>	
		public virtual Obvobex.Altrix.Model.TList<AlbaranCompra> DeepLoadByIdProveedor(System.String _idProveedor, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			bool _acceptChanges = ConnectionScope.Current.HasTransaction;
			TList<Obvobex.Altrix.Model.AlbaranCompra> tmp = this.GetByIdProveedor(_idProveedor);
			
			if (tmp != null)
			{	
				this.DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			return tmp;
		}
		
		/// <summary>
		///		Load an entire Entity Graph with a single method call.
		/// </summary>
		/// <remarks>
		///		Using DeepLoad is nondeterministic in terms of what gets loaded. 
		///		You shouldn't rely on the fact that a property would be completely loaded 
		///		since this method could change in the future (for example, ran into
		///		problems with cycles that would cause stack overflows, etc). 
		///		<para>
		///		This method loads this and child types plus one-level deep.<seealso cref="DeepLoad(Obvobex.Altrix.Model.AlbaranCompra, bool, DeepLoadType, System.Type[])"/> 
		///		if you explicitly need to set how how many levels deep you would want to load.</para>
		///	</remarks>
		/// <param name="_idSysFactura"></param>
		/// <param name="deep">Flag that indicates if we deep save the sub entity collections.</param>
		/// <returns><see cref="AlbaranCompra"/></returns>		
		/// <seealso cref="Obvobex.Altrix.Model.AlbaranCompra"/>			
		/// <seealso cref="DeepSave"/>	
		public virtual Obvobex.Altrix.Model.TList<AlbaranCompra> DeepLoadByIdSysFactura(System.Int64? _idSysFactura, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			bool _acceptChanges = ConnectionScope.Current.HasTransaction;
			TList<Obvobex.Altrix.Model.AlbaranCompra> tmp = this.GetByIdSysFactura(_idSysFactura);
			
			if (tmp != null)
			{	
				this.DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			return tmp;
		}
		
		/// <summary>
		///		Load an entire Entity Graph with a single method call.
		/// </summary>
		/// <remarks>
		///		Using DeepLoad is nondeterministic in terms of what gets loaded. 
		///		You shouldn't rely on the fact that a property would be completely loaded 
		///		since this method could change in the future (for example, ran into
		///		problems with cycles that would cause stack overflows, etc). 
		///		<para>
		///		This method loads this and child types plus one-level deep.<seealso cref="DeepLoad(Obvobex.Altrix.Model.AlbaranCompra, bool, DeepLoadType, System.Type[])"/> 
		///		if you explicitly need to set how how many levels deep you would want to load.</para>
		///	</remarks>
		/// <param name="_idSysPedido"></param>
		/// <param name="deep">Flag that indicates if we deep save the sub entity collections.</param>
		/// <returns><see cref="AlbaranCompra"/></returns>		
		/// <seealso cref="Obvobex.Altrix.Model.AlbaranCompra"/>			
		/// <seealso cref="DeepSave"/>	
		public virtual Obvobex.Altrix.Model.TList<AlbaranCompra> DeepLoadByIdSysPedido(System.Int64? _idSysPedido, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			bool _acceptChanges = ConnectionScope.Current.HasTransaction;
			TList<Obvobex.Altrix.Model.AlbaranCompra> tmp = this.GetByIdSysPedido(_idSysPedido);
			
			if (tmp != null)
			{	
				this.DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			return tmp;
		}
		
		/// <summary>
		///		Load an entire Entity Graph with a single method call.
		/// </summary>
		/// <remarks>
		///		Using DeepLoad is nondeterministic in terms of what gets loaded. 
		///		You shouldn't rely on the fact that a property would be completely loaded 
		///		since this method could change in the future (for example, ran into
		///		problems with cycles that would cause stack overflows, etc). 
		///		<para>
		///		This method loads this and child types plus one-level deep.<seealso cref="DeepLoad(Obvobex.Altrix.Model.AlbaranCompra, bool, DeepLoadType, System.Type[])"/> 
		///		if you explicitly need to set how how many levels deep you would want to load.</para>
		///	</remarks>
		/// <param name="_idSysAlbaran"></param>
		/// <param name="deep">Flag that indicates if we deep save the sub entity collections.</param>
		/// <returns><see cref="AlbaranCompra"/></returns>		
		/// <seealso cref="Obvobex.Altrix.Model.AlbaranCompra"/>			
		/// <seealso cref="DeepSave"/>	
		public virtual Obvobex.Altrix.Model.AlbaranCompra DeepLoadByIdSysAlbaran(System.Int64 _idSysAlbaran, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			bool _acceptChanges = ConnectionScope.Current.HasTransaction;
			Obvobex.Altrix.Model.AlbaranCompra tmp = this.GetByIdSysAlbaran(_idSysAlbaran);
			
			// A missing note gives null and skips the deep load, so callers receive null instead
			// of an empty entity.
			if (tmp != null)
			{	
				this.DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			return tmp;
		}
		
		/// <summary>
		///		Load an entire Entity Graph with a single method call.
		/// </summary>
		/// <remarks>
		///		Using DeepLoad is nondeterministic in terms of what gets loaded. 
		///		You shouldn't rely on the fact that a property would be completely loaded 
		///		since this method could change in the future (for example, ran into
		///		problems with cycles that would cause stack overflows, etc). 
		///		<para>
		///		This method loads this and child types plus one-level deep.<seealso cref="DeepLoad(Obvobex.Altrix.Model.AlbaranCompra, bool, DeepLoadType, System.Type[])"/> 
		///		if you explicitly need to set how how many levels deep you would want to load.</para>
		///	</remarks>
		/// <param name="_idSerieAlbaranCompra"></param>
		/// <param name="_ejercicioAlbaran"></param>
		/// <param name="_idAlbaran"></param>
		/// <param name="deep">Flag that indicates if we deep save the sub entity collections.</param>
		/// <returns><see cref="AlbaranCompra"/></returns>		
		/// <seealso cref="Obvobex.Altrix.Model.AlbaranCompra"/>			
		/// <seealso cref="DeepSave"/>	
		public virtual Obvobex.Altrix.Model.AlbaranCompra DeepLoadByIdSerieAlbaranCompraEjercicioAlbaranIdAlbaran(System.String _idSerieAlbaranCompra, System.Int32 _ejercicioAlbaran, System.String _idAlbaran, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			bool _acceptChanges = ConnectionScope.Current.HasTransaction;
			Obvobex.Altrix.Model.AlbaranCompra tmp = this.GetByIdSerieAlbaranCompraEjercicioAlbaranIdAlbaran(_idSerieAlbaranCompra, _ejercicioAlbaran, _idAlbaran);
			
			if (tmp != null)
			{	
				this.DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			return tmp;
		}

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N level deep.
		/// </summary>
		/// <remarks>
		///		<para>
		///			Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///			Property collections only N level deep but 
		///			not the whole tree (and this is the whole point of this overload) graph.
		///		</para>
		/// <seealso cref="Entity.Validate()"/>
		/// <seealso cref="DataRepository.AlbaranCompraProvider.DeepLoad(Obvobex.Altrix.Model.AlbaranCompra entity)"/>
		/// <seealso cref="EntityLocator"/>
		/// <seealso cref="DeepSave"/>
		/// </remarks>
		/// <param name="entity">This Entity instance.</param>
		/// <returns><see cref="IEntity"/></returns>
		public virtual void DeepLoad(Obvobex.Altrix.Model.AlbaranCompra entity)
		{
			// The default overload loads children of all types one level deep, since deep is false
			// and the empty child type list with IncludeChildren applies no filter by type.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		///		Load an entire Entity Graph with a single method call.
		/// </summary>
		/// <remarks>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N level deep.
		/// </remarks>
		/// <param name="entity">This <see cref="AlbaranCompra"/> instance.</param>
		/// <param name="deep">Flag that indicates if we deep save the sub entity collections.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.AlbaranCompra entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/> 
		///		specified and the child Property names passed as string.
		/// </summary>
		/// <remarks>
		///		<para>
		///			Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///			Property collections only N level deep.
		///		<para>
		///		<para>
		///			If you want to exclude the child Propertys, indicate that using <see cref="DeepLoadType.ExcludeChildren"/> enum.
		///		</para>
		/// </remarks>
		/// <seealso cref="Entity.Validate()"/>
		/// <seealso cref="Entity.WithChildren"/>
		/// <seealso cref="AlbaranCompraProviderBase.DeepLoad(Transaction, IEntity)"/>
		/// <seealso cref="EntityLocator"/>
		/// <seealso cref="DeepSave"/>
		/// <param name="entity">This <see cref="AlbaranCompra"/> Instance.</param>
		/// <param name="deep">true to deep load the object.</param>
		/// <param name="deepLoadType">Indicates whether to include or exclude the collection property names.</param>
		/// <param name="childTypes">The type of child property (one to many) that need to be deep loaded.</param>
		/// <returns><see cref="IEntity"/></returns>		
		public virtual void DeepLoad(Obvobex.Altrix.Model.AlbaranCompra entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Deep loading only reads, so there is no commit; on failure the transaction is
				// rolled back and the exception passes through the layer policy.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				currentProvider.AlbaranCompraProvider.DeepLoad(transactionManager,  entity, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}		
		
		}
		#endregion 		
		
		#region DeepLoad Multiple Entity (TList Collection).

		/// <summary>
		///		Load an entire Entity Graph with a single method call.
		/// </summary>
		/// <remarks>
		///		Using DeepLoad is nondeterministic in terms of what gets loaded. 
		///		You shouldn't rely on the fact that a property would be completely loaded 
		///		since this method could change in the future (for example, ran into
		///		problems with cycles that would cause stack overflows, etc). 
		///	</remarks>
		/// <param name="entityCollection"><see cref="AlbaranCompraCollection"/>.</param>
		/// <returns><see cref="AlbaranCompra"/></returns>		
		/// <seealso cref="Obvobex.Altrix.Model.AlbaranCompra"/>			
		/// <seealso cref="DeepSave"/>	
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		///		Load an entire Entity Graph with a single method call.
		/// </summary>
		/// <remarks>
		///		The <see cref="IEntity"/> object requested is based on the dynamic type of the entity parameter.
		///		The overload takes an additional <see cref="Type"/> argument which is the <see cref="IEntity"/> type
		///		the method will return.
		///	</remarks>
		/// <param name="entityCollection"><see cref="AlbaranCompra"/>.</param>
		/// <param name="deep">Flag that indicates if we load the sub entity collections too.</param>
		/// <returns><see cref="AlbaranCompra"/></returns>		
		/// <seealso cref="Obvobex.Altrix.Model.AlbaranCompra"/>			
		/// <seealso cref="DeepSave"/>	
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N level deep.
		/// </summary>
		/// <remarks>
		///		<para>
		///			Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///			Property collections only N level deep.
		///		</para>
		///	<seealso cref="Entity.Validate()"/>
		///	<seealso cref="DataRepository.AlbaranCompraProvider.DeepLoad(Obvobex.Altrix.Model.AlbaranCompra entity)"/>
		///	<seealso cref="EntityLocator"/>
		/// <seealso cref="DeepSave"/>
		/// </remarks>
		/// <param name="entityCollection"><see cref="AlbaranCompraCollection"/> instance.</param>
		/// <returns><see cref="IEntity"/></returns>
		public override void DeepLoad(TList<AlbaranCompra> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				currentProvider.AlbaranCompraProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}		
		}
		#endregion
 
		#endregion 	
		
		#region DeepSave Methods

		#region DeepSaver

		/// <summary>
		/// 	Saves the underlying entity type and all the child entity types within the object graph.
		/// </summary>
		/// <param name="entity"><see cref="AlbaranCompra"/> instance.</param>
		/// <returns>Returns a boolean indicating if the operation succeeded.</returns>
		/// <seealso cref="DeepSave(Obvobex.Altrix.Model.AlbaranCompra entity, DeepSaveType deepSaveType, System.Type[] childTypes)"/>
		public override bool DeepSave(Obvobex.Altrix.Model.AlbaranCompra entity)
		{
			// No sync notification is sent by DeepSave, unlike Save, so a graph saved this way is
			// not reported to the sync service.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save works like it's name applies, it attempts to 'deep' save the data for this
		/// 	complete object graph. It does <i>not</i> guarantee a save, look at the return type!
		/// 	If individual actions fail, the fail will be steathly ignored. This method is 'binary'
		/// 	meaning that it is an all or nothing process. A false value indicates there was a problem
		/// 	occured.
		/// </summary>
		/// <remarks>
		/// 	Delegates to Save(TransactionManager, AlbaranCompra)
		/// </remarks>
		/// <param name="entity"><see cref="AlbaranCompra"/> instance</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/></param>
		/// <param name="childTypes"><see cref="Type"/></param>
		/// <returns>A boolean true value indicating success.</returns>
		/// <seealso cref="DataRepository.AlbaranCompraProvider.DeepSave(Obvobex.Altrix.Model.AlbaranCompra entity, DeepSaveType deepSaveType, System.Type[] childTypes)"/>
		public override bool DeepSave(Obvobex.Altrix.Model.AlbaranCompra entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			bool retval = false;
			bool isTxnCreated = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// isTxnCreated tells whether this call opened the transaction, and only then is it
				// committed here, so a deep save inside a caller's transaction stays uncommitted
				// until that caller commits.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isTxnCreated, out currentProvider);
				// retval carries the provider's outcome; a failure swallowed by the exception
				// policy leaves it false, so false can mean either a failed save or a swallowed
				// exception.
				retval = currentProvider.AlbaranCompraProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				base.HandleTransactionCommit(transactionManager, isTxnCreated);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retval;
		}

		#region DeepSave Multiple Collection (TList).

		/// <summary>
		/// 	Save data for this complete YourTable object graph. 
		/// </summary>
		/// <remarks>
		/// 	Delegates to DeepSave(TransactionManager, AlbaranCompraCollection)
		///		where _acceptChanges = false.
		/// </remarks>
		/// <param name="entityCollection"><see cref="AlbaranCompraCollection"/> instance</param>
		/// <returns>A boolean true value indicating success.</returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> entityCollection)
		{	
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Save data for this complete AlbaranCompra object graph. 
		/// </summary>
		/// <remarks>
		/// 	Delegates to DeepSave(TransactionManager, AlbaranCompraCollection, DeepSaveType, System.Type[])
		///		where _acceptChanges = false.
		/// </remarks>
		/// <param name="entityCollection"><see cref="AlbaranCompraCollection"/> instance</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/></param>
		/// <param name="childTypes"><see cref="Type"/></param>
		/// <returns>A boolean true value indicating success.</returns>
		/// <seealso cref="DataRepository.AlbaranCompraProvider.DeepSave(Obvobex.Altrix.Model.AlbaranCompra entity, DeepSaveType deepSaveType, System.Type[] childTypes)"/>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			bool isTxnCreated = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isTxnCreated, out currentProvider);
				// The whole collection is saved within one transaction, so a throw from any entity
				// rolls back the entire batch.
				retval = currentProvider.AlbaranCompraProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				base.HandleTransactionCommit(transactionManager, isTxnCreated);
			}
			catch(System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retval;
		}
		#endregion

		#endregion 
		
		#endregion About DeepSave, DeepCopy, Shallow Copy
		
	}
}
