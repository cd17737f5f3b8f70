/*
 * Keeps the column values of an AlbaranCompra record in an AlbaranCompraEntityData object and
 * exposes each column through a virtual property. Every setter with change handling follows the
 * same path: it returns early when the new value equals the stored one, calls OnColumnChanging
 * with the old value, stores the new value, moves EntityState from Unchanged to Changed, then
 * calls OnColumnChanged with the new value and OnPropertyChanged with the property name. The long
 * constructor and the static CreateAlbaranCompra factory both pass every argument through these
 * setters, so building an object goes through the same checks and notifications as editing one
 * later. The IdSysAlbaran setter also writes the value into EntityId, which keeps the key object
 * in step with the stored data, while OriginalIdSysAlbaran is a plain pass-through with no
 * notifications. entityData has to exist before any property is read or written, which is why both
 * constructors create it as their first step.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace Obvobex.Altrix.Model {
    /// <summary>
    /// This class is the base class for any <see cref="AlbaranCompra"/> implementation.
    /// It exists to provide a clean separation between user modifiable changes 
    /// and automated changes to the <see cref="AlbaranCompra"/> class.
    /// </summary>
    public abstract partial class AlbaranCompraBase : EntityBase, Obvobex.Altrix.Model.IAlbaranCompra, IEntityId<AlbaranCompraKey>
    {
        #region Private Members
        /// <summary>
        /// Holds the current value of every column. Each getter reads straight from it and each
        /// setter both compares against it and writes to it, so it must never be null while
        /// properties are in use; both constructors assign it before doing anything else.
        /// </summary>
        private AlbaranCompraEntityData entityData;
#pragma warning disable 169
        private AlbaranCompraEntityData _originalData;
        /// <summary>
        /// Both constructors set this to null explicitly after creating entityData, so a newly
        /// built object starts without this second data object.
        /// </summary>
        private AlbaranCompraEntityData backupData;
        private string entityTrackingKey;
        /// <summary>
        /// NonSerialized keeps the reference to the owning collection out of serialized output, so
        /// a deserialized entity comes back with this field null rather than dragging the whole
        /// collection along with it.
        /// </summary>
        [NonSerialized]
        private TList<Obvobex.Altrix.Model.AlbaranCompra> parentCollection;
#pragma warning restore 169
        private Obvobex.Altrix.Model.AlbaranCompraKey _entityId;
        #endregion

        #region Event Handlers

		/// <summary>
		/// Declared static, so there is one subscriber list shared by every AlbaranCompraBase
		/// object; a handler added here stays attached across all instances until it is removed
		/// explicitly.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// The field: target puts NonSerialized on the event's delegate field, so subscribers are
		/// not serialized along with the entity and a deserialized object starts with no
		/// ColumnChanging handlers.
		/// </summary>
		[field:NonSerialized]
		public event AlbaranCompraEventHandler ColumnChanging;
		
		/// <summary>
		/// Kept out of serialization in the same way as ColumnChanging; after deserialization any
		/// ColumnChanged handlers must be attached again.
		/// </summary>
		[field:NonSerialized]
		public event AlbaranCompraEventHandler ColumnChanged;
		#endregion

		#region Constructors

		private bool inTxn = false;

		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// Builds an empty entity: a fresh AlbaranCompraEntityData is created so that every getter
		/// and setter has something to read, and no property setter runs, so no change
		/// notifications are raised here.
		/// </summary>
		public AlbaranCompraBase()
		{
			this.entityData = new AlbaranCompraEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Runs each argument through its public property in the order listed, so a value that
		/// differs from what the fresh entityData holds raises the same changing and changed
		/// notifications and EntityState handling as a later edit; an argument equal to the value
		/// already held makes that setter return at once. Callers must keep to the exact parameter
		/// order, because long runs of neighbouring parameters share a type (strings, decimals,
		/// nullable ints) and a swapped pair would still compile.
		/// </summary>
		public AlbaranCompraBase(int _ejercicioAlbaran, string _idAlbaran, long _idSysAlbaran, System.Nullable<int> _ejercicioContrato, string _idContrato, System.Nullable<int> _ejercicioPedido, string _idPedido, System.Nullable<int> _ejercicioFactura, string _idFactura, System.DateTime _fechaAlbaran, int _estadoAlbaranCompra, string _idProveedor, string _idAlbaranDelProveedor, int _numLineas, string _observacionesAlbaran, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, decimal _importeDtoProntoPago, string _idMoneda, int _tratamientoIVA, decimal _dtoProntoPago, string _direccion, string _codigoPostal, string _provincia, string _municipio, string _idPais, string _idFormaPago, string _formaPago, System.Nullable<int> _numeroPagos, System.Nullable<int> _diasPrimerPago, System.Nullable<int> _diasSiguientesPagos, System.Nullable<int> _diaPago1, System.Nullable<int> _diaPago2, System.Nullable<System.DateTime> _inicioNoPago, System.Nullable<System.DateTime> _finNoPago, string _tipoPortes, string _idIncoterm, string _municipioIncoterm, bool _vencimientoNatural, string _observacionesFactura, string _idTransportista, decimal _importeTransporte, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _iBAN, string _tipoExpedicion, System.Nullable<System.DateTime> _fechaHoraDescarga, string _observacionesExpedicion, string _matriculaVehiculo, System.Nullable<System.DateTime> _horaLlegadaVehiculo, System.Nullable<System.DateTime> _horaSalidaVehiculo, decimal _factorCambioDivisas, bool _mantenerCambioDivisa, string _direccionEnvio, string _codigoPostalEnvio, string _provinciaEnvio, string _municipioEnvio, string _idPaisEnvio, System.Nullable<long> _idCheckList, System.Nullable<int> _idDomicilioEnvio, string _idResponsableDescarga, decimal _dtoCompras, decimal _importeDtoComprasLinea, decimal _importeDtoCompras, string _idDepartamento, string _idUsuarioSolicita, string _idProyecto, bool _bloqueado, System.Nullable<long> _idSysContrato, System.Nullable<long> _idSysPedido, System.Nullable<long> _idSysFactura, string _idRepresentante, int _tipoComision, decimal _importeComision, decimal _factorComision, System.Nullable<long> _idSysImportacion, System.Nullable<long> _idIncidencia, decimal _baseImponibleEuro, decimal _importeTotalEuro, decimal _importeIVAEuro, string _muelleDescarga, decimal _gastosTransporte, decimal _gastosSeguros, decimal _gastosFletes, decimal _porcentajeGastosSeguros, decimal _gastosAranceles, decimal _porcentajeGastosAranceles, bool _sujetoAranceles, string _idPaisProcedencia, System.Nullable<int> _idTipoTratamiento, string _idMonedaComision, System.Nullable<int> _idTipoTransaccion, int _sujetoRPAImport, bool _seguroTransporte, System.Nullable<long> _idSysAlbaranTransporte, System.Nullable<int> _idPlan, System.Nullable<long> _idTarifa, decimal _baseRetencion, decimal _baseRetencionEuro, string _idSerieAlbaranCompra, string _conductor, System.Nullable<long> _idSysFacturaOriginal, int _tipoRectificativa, System.Nullable<int> _idDomicilioProcedencia, string _direccionProcedencia, string _codigoPostalProcedencia, string _provinciaProcedencia, string _municipioProcedencia, string _idPaisProcedencia2, decimal _gastosVarios, string _codigoPrecintoContainer, string _procedencia, System.Nullable<long> _idSysConductor, string _matriculaRemolque, string _cIFDNI, string _transportista, System.Nullable<bool> _validarCentroProductivo, System.Nullable<decimal> _importeRetencion, System.Nullable<decimal> _importeRetencionEuro, System.Nullable<int> _idSysCentroProductivo)
		{
			// Created before any property assignment because every setter reads entityData for its
			// equality check; assigning a property first would dereference a null reference.
			this.entityData = new AlbaranCompraEntityData();
			this.backupData = null;

			// These assignments go through virtual properties, so if a derived class overrides a
			// setter, the override already runs here, before the derived constructor's own body
			// has executed.
			this.EjercicioAlbaran = _ejercicioAlbaran;
			this.IdAlbaran = _idAlbaran;
			// The IdSysAlbaran setter also copies the value into EntityId, so the key object
			// reflects this argument from construction on.
			this.IdSysAlbaran = _idSysAlbaran;
			this.EjercicioContrato = _ejercicioContrato;
			this.IdContrato = _idContrato;
			this.EjercicioPedido = _ejercicioPedido;
			this.IdPedido = _idPedido;
			this.EjercicioFactura = _ejercicioFactura;
			this.IdFactura = _idFactura;
			this.FechaAlbaran = _fechaAlbaran;
			this.EstadoAlbaranCompra = _estadoAlbaranCompra;
			this.IdProveedor = _idProveedor;
			this.IdAlbaranDelProveedor = _idAlbaranDelProveedor;
			this.NumLineas = _numLineas;
			this.ObservacionesAlbaran = _observacionesAlbaran;
			this.BaseImponible = _baseImponible;
			this.ImporteTotal = _importeTotal;
			this.ImporteIVA = _importeIVA;
			this.ImporteDtoProntoPago = _importeDtoProntoPago;
			this.IdMoneda = _idMoneda;
			this.TratamientoIVA = _tratamientoIVA;
			this.DtoProntoPago = _dtoProntoPago;
			this.Direccion = _direccion;
			this.CodigoPostal = _codigoPostal;
			this.Provincia = _provincia;
			this.Municipio = _municipio;
			this.IdPais = _idPais;
			this.IdFormaPago = _idFormaPago;
			this.FormaPago = _formaPago;
			this.NumeroPagos = _numeroPagos;
			this.DiasPrimerPago = _diasPrimerPago;
			this.DiasSiguientesPagos = _diasSiguientesPagos;
			this.DiaPago1 = _diaPago1;
			this.DiaPago2 = _diaPago2;
			this.InicioNoPago = _inicioNoPago;
			this.FinNoPago = _finNoPago;
			this.TipoPortes = _tipoPortes;
			this.IdIncoterm = _idIncoterm;
			this.MunicipioIncoterm = _municipioIncoterm;
			this.VencimientoNatural = _vencimientoNatural;
			this.ObservacionesFactura = _observacionesFactura;
			this.IdTransportista = _idTransportista;
			this.ImporteTransporte = _importeTransporte;
			this.IdBanco = _idBanco;
			this.IdOficinaBanco = _idOficinaBanco;
			this.DC = _dC;
			this.CCC = _cCC;
			this.IBAN = _iBAN;
			this.TipoExpedicion = _tipoExpedicion;
			this.FechaHoraDescarga = _fechaHoraDescarga;
			this.ObservacionesExpedicion = _observacionesExpedicion;
			this.MatriculaVehiculo = _matriculaVehiculo;
			this.HoraLlegadaVehiculo = _horaLlegadaVehiculo;
			this.HoraSalidaVehiculo = _horaSalidaVehiculo;
			this.FactorCambioDivisas = _factorCambioDivisas;
			this.MantenerCambioDivisa = _mantenerCambioDivisa;
			this.DireccionEnvio = _direccionEnvio;
			this.CodigoPostalEnvio = _codigoPostalEnvio;
			this.ProvinciaEnvio = _provinciaEnvio;
			this.MunicipioEnvio = _municipioEnvio;
			this.IdPaisEnvio = _idPaisEnvio;
			this.IdCheckList = _idCheckList;
			this.IdDomicilioEnvio = _idDomicilioEnvio;
			this.IdResponsableDescarga = _idResponsableDescarga;
			this.DtoCompras = _dtoCompras;
			this.ImporteDtoComprasLinea = _importeDtoComprasLinea;
			this.ImporteDtoCompras = _importeDtoCompras;
			this.IdDepartamento = _idDepartamento;
			this.IdUsuarioSolicita = _idUsuarioSolicita;
			this.IdProyecto = _idProyecto;
			this.Bloqueado = _bloqueado;
			this.IdSysContrato = _idSysContrato;
			this.IdSysPedido = _idSysPedido;
			this.IdSysFactura = _idSysFactura;
			this.IdRepresentante = _idRepresentante;
			this.TipoComision = _tipoComision;
			this.ImporteComision = _importeComision;
			this.FactorComision = _factorComision;
			this.IdSysImportacion = _idSysImportacion;
			this.IdIncidencia = _idIncidencia;
			this.BaseImponibleEuro = _baseImponibleEuro;
			this.ImporteTotalEuro = _importeTotalEuro;
			this.ImporteIVAEuro = _importeIVAEuro;
			this.MuelleDescarga = _muelleDescarga;
			this.GastosTransporte = _gastosTransporte;
			this.GastosSeguros = _gastosSeguros;
			this.GastosFletes = _gastosFletes;
			this.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			this.GastosAranceles = _gastosAranceles;
			this.PorcentajeGastosAranceles = _porcentajeGastosAranceles;
			this.SujetoAranceles = _sujetoAranceles;
			this.IdPaisProcedencia = _idPaisProcedencia;
			this.IdTipoTratamiento = _idTipoTratamiento;
			this.IdMonedaComision = _idMonedaComision;
			this.IdTipoTransaccion = _idTipoTransaccion;
			this.SujetoRPAImport = _sujetoRPAImport;
			this.SeguroTransporte = _seguroTransporte;
			this.IdSysAlbaranTransporte = _idSysAlbaranTransporte;
			this.IdPlan = _idPlan;
			this.IdTarifa = _idTarifa;
			this.BaseRetencion = _baseRetencion;
			this.BaseRetencionEuro = _baseRetencionEuro;
			this.IdSerieAlbaranCompra = _idSerieAlbaranCompra;
			this.Conductor = _conductor;
			this.IdSysFacturaOriginal = _idSysFacturaOriginal;
			this.TipoRectificativa = _tipoRectificativa;
			this.IdDomicilioProcedencia = _idDomicilioProcedencia;
			this.DireccionProcedencia = _direccionProcedencia;
			this.CodigoPostalProcedencia = _codigoPostalProcedencia;
			this.ProvinciaProcedencia = _provinciaProcedencia;
			this.MunicipioProcedencia = _municipioProcedencia;
			this.IdPaisProcedencia2 = _idPaisProcedencia2;
			this.GastosVarios = _gastosVarios;
			this.CodigoPrecintoContainer = _codigoPrecintoContainer;
			this.Procedencia = _procedencia;
			this.IdSysConductor = _idSysConductor;
			this.MatriculaRemolque = _matriculaRemolque;
			this.CIFDNI = _cIFDNI;
			this.Transportista = _transportista;
			this.ValidarCentroProductivo = _validarCentroProductivo;
			this.ImporteRetencion = _importeRetencion;
			this.ImporteRetencionEuro = _importeRetencionEuro;
			this.IdSysCentroProductivo = _idSysCentroProductivo;
		}
		#endregion
		
		#region Static Factory methods
				
		/// <summary>
		/// 	Create a <see cref="AlbaranCompra"/> object initialized with the specified values.
		/// </summary>
		/// <returns>A <see cref="AlbaranCompra"/> object.</returns>
		public static Obvobex.Altrix.Model.AlbaranCompra CreateAlbaranCompra(int _ejercicioAlbaran, string _idAlbaran, long _idSysAlbaran, System.Nullable<int> _ejercicioContrato, string _idContrato, System.Nullable<int> _ejercicioPedido, string _idPedido, System.Nullable<int> _ejercicioFactura, string _idFactura, System.DateTime _fechaAlbaran, int _estadoAlbaranCompra, string _idProveedor, string _idAlbaranDelProveedor, int _numLineas, string _observacionesAlbaran, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, decimal _importeDtoProntoPago, string _idMoneda, int _tratamientoIVA, decimal _dtoProntoPago, string _direccion, string _codigoPostal, string _provincia, string _municipio, string _idPais, string _idFormaPago, string _formaPago, System.Nullable<int> _numeroPagos, System.Nullable<int> _diasPrimerPago, System.Nullable<int> _diasSiguientesPagos, System.Nullable<int> _diaPago1, System.Nullable<int> _diaPago2, System.Nullable<System.DateTime> _inicioNoPago, System.Nullable<System.DateTime> _finNoPago, string _tipoPortes, string _idIncoterm, string _municipioIncoterm, bool _vencimientoNatural, string _observacionesFactura, string _idTransportista, decimal _importeTransporte, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _iBAN, string _tipoExpedicion, System.Nullable<System.DateTime> _fechaHoraDescarga, string _observacionesExpedicion, string _matriculaVehiculo, System.Nullable<System.DateTime> _horaLlegadaVehiculo, System.Nullable<System.DateTime> _horaSalidaVehiculo, decimal _factorCambioDivisas, bool _mantenerCambioDivisa, string _direccionEnvio, string _codigoPostalEnvio, string _provinciaEnvio, string _municipioEnvio, string _idPaisEnvio, System.Nullable<long> _idCheckList, System.Nullable<int> _idDomicilioEnvio, string _idResponsableDescarga, decimal _dtoCompras, decimal _importeDtoComprasLinea, decimal _importeDtoCompras, string _idDepartamento, string _idUsuarioSolicita, string _idProyecto, bool _bloqueado, System.Nullable<long> _idSysContrato, System.Nullable<long> _idSysPedido, System.Nullable<long> _idSysFactura, string _idRepresentante, int _tipoComision, decimal _importeComision, decimal _factorComision, System.Nullable<long> _idSysImportacion, System.Nullable<long> _idIncidencia, decimal _baseImponibleEuro, decimal _importeTotalEuro, decimal _importeIVAEuro, string _muelleDescarga, decimal _gastosTransporte, decimal _gastosSeguros, decimal _gastosFletes, decimal _porcentajeGastosSeguros, decimal _gastosAranceles, decimal _porcentajeGastosAranceles, bool _sujetoAranceles, string _idPaisProcedencia, System.Nullable<int> _idTipoTratamiento, string _idMonedaComision, System.Nullable<int> _idTipoTransaccion, int _sujetoRPAImport, bool _seguroTransporte, System.Nullable<long> _idSysAlbaranTransporte, System.Nullable<int> _idPlan, System.Nullable<long> _idTarifa, decimal _baseRetencion, decimal _baseRetencionEuro, string _idSerieAlbaranCompra, string _conductor, System.Nullable<long> _idSysFacturaOriginal, int _tipoRectificativa, System.Nullable<int> _idDomicilioProcedencia, string _direccionProcedencia, string _codigoPostalProcedencia, string _provinciaProcedencia, string _municipioProcedencia, string _idPaisProcedencia2, decimal _gastosVarios, string _codigoPrecintoContainer, string _procedencia, System.Nullable<long> _idSysConductor, string _matriculaRemolque, string _cIFDNI, string _transportista, System.Nullable<bool> _validarCentroProductivo, System.Nullable<decimal> _importeRetencion, System.Nullable<decimal> _importeRetencionEuro, System.Nullable<int> _idSysCentroProductivo)
		{
			// Starts from the parameterless constructor and then sets each value through the
			// properties, so the same equality checks, notifications and EntityState handling
			// apply as in the long constructor; the object returned is the concrete AlbaranCompra
			// type rather than the abstract base.
			Obvobex.Altrix.Model.AlbaranCompra newAlbaranCompra = new Obvobex.Altrix.Model.AlbaranCompra();
			newAlbaranCompra.EjercicioAlbaran = _ejercicioAlbaran;
			newAlbaranCompra.IdAlbaran = _idAlbaran;
			// Like every other assignment here, this goes through the setter, so EntityId receives
			// the same value as the stored column.
			newAlbaranCompra.IdSysAlbaran = _idSysAlbaran;
			newAlbaranCompra.EjercicioContrato = _ejercicioContrato;
			newAlbaranCompra.IdContrato = _idContrato;
			newAlbaranCompra.EjercicioPedido = _ejercicioPedido;
			newAlbaranCompra.IdPedido = _idPedido;
			newAlbaranCompra.EjercicioFactura = _ejercicioFactura;
			newAlbaranCompra.IdFactura = _idFactura;
			newAlbaranCompra.FechaAlbaran = _fechaAlbaran;
			newAlbaranCompra.EstadoAlbaranCompra = _estadoAlbaranCompra;
			newAlbaranCompra.IdProveedor = _idProveedor;
			newAlbaranCompra.IdAlbaranDelProveedor = _idAlbaranDelProveedor;
			newAlbaranCompra.NumLineas = _numLineas;
			newAlbaranCompra.ObservacionesAlbaran = _observacionesAlbaran;
			newAlbaranCompra.BaseImponible = _baseImponible;
			newAlbaranCompra.ImporteTotal = _importeTotal;
			newAlbaranCompra.ImporteIVA = _importeIVA;
			newAlbaranCompra.ImporteDtoProntoPago = _importeDtoProntoPago;
			newAlbaranCompra.IdMoneda = _idMoneda;
			newAlbaranCompra.TratamientoIVA = _tratamientoIVA;
			newAlbaranCompra.DtoProntoPago = _dtoProntoPago;
			newAlbaranCompra.Direccion = _direccion;
			newAlbaranCompra.CodigoPostal = _codigoPostal;
			newAlbaranCompra.Provincia = _provincia;
			newAlbaranCompra.Municipio = _municipio;
			newAlbaranCompra.IdPais = _idPais;
			newAlbaranCompra.IdFormaPago = _idFormaPago;
			newAlbaranCompra.FormaPago = _formaPago;
			newAlbaranCompra.NumeroPagos = _numeroPagos;
			newAlbaranCompra.DiasPrimerPago = _diasPrimerPago;
			newAlbaranCompra.DiasSiguientesPagos = _diasSiguientesPagos;
			newAlbaranCompra.DiaPago1 = _diaPago1;
			newAlbaranCompra.DiaPago2 = _diaPago2;
			newAlbaranCompra.InicioNoPago = _inicioNoPago;
			newAlbaranCompra.FinNoPago = _finNoPago;
			newAlbaranCompra.TipoPortes = _tipoPortes;
			newAlbaranCompra.IdIncoterm = _idIncoterm;
			newAlbaranCompra.MunicipioIncoterm = _municipioIncoterm;
			newAlbaranCompra.VencimientoNatural = _vencimientoNatural;
			newAlbaranCompra.ObservacionesFactura = _observacionesFactura;
			newAlbaranCompra.IdTransportista = _idTransportista;
			newAlbaranCompra.ImporteTransporte = _importeTransporte;
			newAlbaranCompra.IdBanco = _idBanco;
			newAlbaranCompra.IdOficinaBanco = _idOficinaBanco;
			newAlbaranCompra.DC = _dC;
			newAlbaranCompra.CCC = _cCC;
			newAlbaranCompra.IBAN = _iBAN;
			newAlbaranCompra.TipoExpedicion = _tipoExpedicion;
			newAlbaranCompra.FechaHoraDescarga = _fechaHoraDescarga;
			newAlbaranCompra.ObservacionesExpedicion = _observacionesExpedicion;
			newAlbaranCompra.MatriculaVehiculo = _matriculaVehiculo;
			newAlbaranCompra.HoraLlegadaVehiculo = _horaLlegadaVehiculo;
			newAlbaranCompra.HoraSalidaVehiculo = _horaSalidaVehiculo;
			newAlbaranCompra.FactorCambioDivisas = _factorCambioDivisas;
			newAlbaranCompra.MantenerCambioDivisa = _mantenerCambioDivisa;
			newAlbaranCompra.DireccionEnvio = _direccionEnvio;
			newAlbaranCompra.CodigoPostalEnvio = _codigoPostalEnvio;
			newAlbaranCompra.ProvinciaEnvio = _provinciaEnvio;
			newAlbaranCompra.MunicipioEnvio = _municipioEnvio;
			newAlbaranCompra.IdPaisEnvio = _idPaisEnvio;
			newAlbaranCompra.IdCheckList = _idCheckList;
			newAlbaranCompra.IdDomicilioEnvio = _idDomicilioEnvio;
			newAlbaranCompra.IdResponsableDescarga = _idResponsableDescarga;
			newAlbaranCompra.DtoCompras = _dtoCompras;
			newAlbaranCompra.ImporteDtoComprasLinea = _importeDtoComprasLinea;
			newAlbaranCompra.ImporteDtoCompras = _importeDtoCompras;
			newAlbaranCompra.IdDepartamento = _idDepartamento;
			newAlbaranCompra.IdUsuarioSolicita = _idUsuarioSolicita;
			newAlbaranCompra.IdProyecto = _idProyecto;
			newAlbaranCompra.Bloqueado = _bloqueado;
			newAlbaranCompra.IdSysContrato = _idSysContrato;
			newAlbaranCompra.IdSysPedido = _idSysPedido;
			newAlbaranCompra.IdSysFactura = _idSysFactura;
			newAlbaranCompra.IdRepresentante = _idRepresentante;
			newAlbaranCompra.TipoComision = _tipoComision;
			newAlbaranCompra.ImporteComision = _importeComision;
			newAlbaranCompra.FactorComision = _factorComision;
			newAlbaranCompra.IdSysImportacion = _idSysImportacion;
			newAlbaranCompra.IdIncidencia = _idIncidencia;
			newAlbaranCompra.BaseImponibleEuro = _baseImponibleEuro;
			newAlbaranCompra.ImporteTotalEuro = _importeTotalEuro;
			newAlbaranCompra.ImporteIVAEuro = _importeIVAEuro;
			newAlbaranCompra.MuelleDescarga = _muelleDescarga;
			newAlbaranCompra.GastosTransporte = _gastosTransporte;
			newAlbaranCompra.GastosSeguros = _gastosSeguros;
			newAlbaranCompra.GastosFletes = _gastosFletes;
			newAlbaranCompra.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			newAlbaranCompra.GastosAranceles = _gastosAranceles;
			newAlbaranCompra.PorcentajeGastosAranceles = _porcentajeGastosAranceles;
			newAlbaranCompra.SujetoAranceles = _sujetoAranceles;
			newAlbaranCompra.IdPaisProcedencia = _idPaisProcedencia;
			newAlbaranCompra.IdTipoTratamiento = _idTipoTratamiento;
			newAlbaranCompra.IdMonedaComision = _idMonedaComision;
			newAlbaranCompra.IdTipoTransaccion = _idTipoTransaccion;
			newAlbaranCompra.SujetoRPAImport = _sujetoRPAImport;
			newAlbaranCompra.SeguroTransporte = _seguroTransporte;
			newAlbaranCompra.IdSysAlbaranTransporte = _idSysAlbaranTransporte;
			newAlbaranCompra.IdPlan = _idPlan;
			newAlbaranCompra.IdTarifa = _idTarifa;
			newAlbaranCompra.BaseRetencion = _baseRetencion;
			newAlbaranCompra.BaseRetencionEuro = _baseRetencionEuro;
			newAlbaranCompra.IdSerieAlbaranCompra = _idSerieAlbaranCompra;
			newAlbaranCompra.Conductor = _conductor;
			newAlbaranCompra.IdSysFacturaOriginal = _idSysFacturaOriginal;
			newAlbaranCompra.TipoRectificativa = _tipoRectificativa;
			newAlbaranCompra.IdDomicilioProcedencia = _idDomicilioProcedencia;
			newAlbaranCompra.DireccionProcedencia = _direccionProcedencia;
			newAlbaranCompra.CodigoPostalProcedencia = _codigoPostalProcedencia;
			newAlbaranCompra.ProvinciaProcedencia = _provinciaProcedencia;
			newAlbaranCompra.MunicipioProcedencia = _municipioProcedencia;
			newAlbaranCompra.IdPaisProcedencia2 = _idPaisProcedencia2;
			newAlbaranCompra.GastosVarios = _gastosVarios;
			newAlbaranCompra.CodigoPrecintoContainer = _codigoPrecintoContainer;
			newAlbaranCompra.Procedencia = _procedencia;
			newAlbaranCompra.IdSysConductor = _idSysConductor;
			newAlbaranCompra.MatriculaRemolque = _matriculaRemolque;
			newAlbaranCompra.CIFDNI = _cIFDNI;
			newAlbaranCompra.Transportista = _transportista;
			newAlbaranCompra.ValidarCentroProductivo = _validarCentroProductivo;
			newAlbaranCompra.ImporteRetencion = _importeRetencion;
			newAlbaranCompra.ImporteRetencionEuro = _importeRetencionEuro;
			newAlbaranCompra.IdSysCentroProductivo = _idSysCentroProductivo;
			// Returned with no further reset of state, so whatever EntityState the setters left on
			// the new object is what the caller receives.
			return newAlbaranCompra;
		}
		
		#endregion
		
        
		#region Properties

		/// <value>This type is int.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 EjercicioAlbaran
		{
			// Reads the stored value directly; getting a property never raises notifications or
			// touches EntityState.
			get { return entityData.EjercicioAlbaran; }
			set
			{
				// Assigning the value already stored is a no-op: for example, setting 5 when
				// entityData already holds 5 returns here, so no notification is raised and an
				// Unchanged entity stays Unchanged.
				if (entityData.EjercicioAlbaran == value)
					return;
			
				// Receives the value from before the assignment, giving handlers the old value
				// while entityData still holds it.
				OnColumnChanging(AlbaranCompraColumn.EjercicioAlbaran, this.entityData.EjercicioAlbaran);
				entityData.EjercicioAlbaran = value;

				// Only the Unchanged state is moved to Changed; any other state is left untouched,
				// so a later edit does not overwrite it.
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				// Receives the value just stored, so handlers for the changing step see the old
				// value and handlers here see the new one; OnPropertyChanged then follows with the
				// name as a string, which has to match the property name exactly for name-based
				// listeners.
				OnColumnChanged(AlbaranCompraColumn.EjercicioAlbaran, this.entityData.EjercicioAlbaran);
				OnPropertyChanged("EjercicioAlbaran");
			}
		}

		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdAlbaran
		{
			get { return entityData.IdAlbaran; }
			set
			{
				// String == compares text ordinally, so assigning an equal string held in a
				// different instance does nothing, while null and the empty string count as
				// different: setting "" on a null field goes through as a change.
				if (entityData.IdAlbaran == value)
					return;
			
				OnColumnChanging(AlbaranCompraColumn.IdAlbaran, this.entityData.IdAlbaran);
				entityData.IdAlbaran = value;

				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(AlbaranCompraColumn.IdAlbaran, this.entityData.IdAlbaran);
				OnPropertyChanged("IdAlbaran");
			}
		}

		/// <value>This type is bigint.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdSysAlbaran
		{
			// Same getter and setter pattern as the other columns, with the extra step of keeping
			// EntityId in line with this column.
			get { return entityData.IdSysAlbaran; }
			set
			{
				if (entityData.IdSysAlbaran == value)
					return;
			
				OnColumnChanging(AlbaranCompraColumn.IdSysAlbaran, this.entityData.IdSysAlbaran);
				entityData.IdSysAlbaran = value;
				// Keeps the key object returned by EntityId matching the stored column; this runs
				// only when the value actually changes, because equal values have already returned
				// above.
				this.EntityId.IdSysAlbaran = value;

				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(AlbaranCompraColumn.IdSysAlbaran, this.entityData.IdSysAlbaran);
				OnPropertyChanged("IdSysAlbaran");
			}
		}

		/// <summary>
		/// 	Original value for the IdSysAlbaran property.
		///     Used when the parent EntityKey is modified.  It is necessary
		///     to keep track of its original value for Update and Delete operations.
		/// </summary>
		/// <value>This type is bigint.</value>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdSysAlbaran
		{
			// A plain pass-through to entityData with no equality check, notifications or
			// EntityState change, so setting it never marks the entity Changed.
			get { return entityData.OriginalIdSysAlbaran; }
			set { entityData.OriginalIdSysAlbaran = value; }
		}

		/// <value>This type is int.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> EjercicioContrato
		{
			get { return entityData.EjercicioContrato; }
			set
			{
				// Nullable == is lifted: null == null is true, so clearing an already empty value
				// does nothing, while null compared with 2 is false, so setting 2 over null (or
				// null over 2) counts as a change.
				if (entityData.EjercicioContrato == value)
					return;
			
				// For a nullable column the old value passed on may itself be null.
				OnColumnChanging(AlbaranCompraColumn.EjercicioContrato, this.entityData.EjercicioContrato);
				entityData.EjercicioContrato = value;

				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(AlbaranCompraColumn.EjercicioContrato, this.entityData.EjercicioContrato);
				OnPropertyChanged("EjercicioContrato");
			}
		}

		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdContrato
		{
			get { return entityData.IdContrato; }
			set
			{
				// Same ordinal string comparison as IdAlbaran; only a change in text, or a move
				// between null and a string, continues past this point.
				if (entityData.IdContrato == value)
					return;
			
				OnColumnChanging(AlbaranCompraColumn.IdContrato, this.entityData.IdContrato);
				entityData.IdContrato = value;

				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(AlbaranCompraColumn.IdContrato, this.entityData.IdContrato);
				OnPropertyChanged("IdContrato");
			}
		}

		/// <value>This type is int.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> EjercicioPedido
		{
			get { return entityData.EjercicioPedido; }
			set
			{
				// Nullable comparison as for EjercicioContrato: an assignment of null goes through
				// only when a value is currently stored.
				if (entityData.EjercicioPedido == value)
					return;
			
				OnColumnChanging(AlbaranCompraColumn.EjercicioPedido, this.entityData.EjercicioPedido);
				entityData.EjercicioPedido = value;

				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(AlbaranCompraColumn.EjercicioPedido, this.entityData.EjercicioPedido);
				OnPropertyChanged("EjercicioPedido");
			}
		}

		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdPedido
		{
			get { return entityData.IdPedido; }
			set
			{
				// Equal text returns early here, so repeated assignments of the same identifier do
				// not mark the entity Changed.
				if (entityData.IdPedido == value)
					return;
			
				OnColumnChanging(AlbaranCompraColumn.IdPedido, this.entityData.IdPedido);
				entityData.IdPedido = value;

				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(AlbaranCompraColumn.IdPedido, this.entityData.IdPedido);
				OnPropertyChanged("IdPedido");
			}
		}

		/// <value>This type is int.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> EjercicioFactura
		{
			get { return entityData.EjercicioFactura; }
			set
			{
				// Lifted nullable equality again; both sides null means no change and nothing is
				// raised.
				if (entityData.EjercicioFactura == value)
					return;
			
				OnColumnChanging(AlbaranCompraColumn.EjercicioFactura, this.entityData.EjercicioFactura);
				entityData.EjercicioFactura = value;

				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(AlbaranCompraColumn.EjercicioFactura, this.entityData.EjercicioFactura);
				OnPropertyChanged("EjercicioFactura");
			}
		}

		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdFactura
		{
			get { return entityData.IdFactura; }
			set
			{
				// A change between null and an empty string is treated as a real change here, like
				// the other string columns.
				if (entityData.IdFactura == value)
					return;
			
				OnColumnChanging(AlbaranCompraColumn.IdFactura, this.entityData.IdFactura);
				entityData.IdFactura = value;

				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(AlbaranCompraColumn.IdFactura, this.entityData.IdFactura);
				OnPropertyChanged("IdFactura");
			}
		}

		/// <value>This type is datetime.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaAlbaran
		{
			get { return entityData.FechaAlbaran; }
			set
			{
				// DateTime == compares only the tick count and ignores Kind, so assigning the same
				// instant with a different Kind is treated as no change and leaves the stored
				// value, including its Kind, in place.
				if (entityData.FechaAlbaran == value)
					return;
			
				OnColumnChanging(AlbaranCompraColumn.FechaAlbaran, this.entityData.FechaAlbaran);
				// Stores the whole DateTime, including its Kind and time-of-day part; no rounding
				// or trimming to a date happens here.
				entityData.FechaAlbaran = value;

				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(AlbaranCompraColumn.FechaAlbaran, this.entityData.FechaAlbaran);
				OnPropertyChanged("FechaAlbaran");
			}
		}

		/// <value>This type is int.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 EstadoAlbaranCompra
		{
			get { return entityData.EstadoAlbaranCompra; }
			set
			{
				// Plain int comparison: an equal state value returns early, and any other value,
				// including 0 or a negative number, is stored without a range check.
				if (entityData.EstadoAlbaranCompra == value)
					return;
			
				OnColumnChanging(AlbaranCompraColumn.EstadoAlbaranCompra, this.entityData.EstadoAlbaranCompra);
				// No validation runs on the new value; whatever the caller passes is stored before
				// the changed notification is raised.
				entityData.EstadoAlbaranCompra = value;

				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(AlbaranCompraColumn.EstadoAlbaranCompra, this.entityData.EstadoAlbaranCompra);
				OnPropertyChanged("EstadoAlbaranCompra");
			}
		}

		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdProveedor
		{
			get { return entityData.IdProveedor; }
			set
			{
				// Ordinal text comparison as with the other string identifiers; values that differ
				// only in letter case count as different and are stored.
				if (entityData.IdProveedor == value)
					return;
			
				OnColumnChanging(AlbaranCompraColumn.IdProveedor, this.entityData.IdProveedor);
				entityData.IdProveedor = value;

				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				// Raised only after the new value is stored and EntityState has been updated, so a
				// handler here reads the entity in its post-change state.
				OnColumnChanged(AlbaranCompraColumn.IdProveedor, this.entityData.IdProveedor);
				OnPropertyChanged("IdProveedor");
			}
		}
		#endregion
    }
}
