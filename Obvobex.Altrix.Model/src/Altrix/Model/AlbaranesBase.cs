/*
 * Stores the column values of one Albaranes record in a nested AlbaranesEntityData object and
 * exposes them as bindable properties that track changes. Every tracked setter follows the same
 * path: it compares the new value with the stored one and returns if they are equal. Otherwise it
 * raises ColumnChanging with the old value, stores the new value, moves EntityState from Unchanged
 * to Changed, and then raises ColumnChanged and a property-change notification. The full
 * constructor and the static CreateAlbaranes factory both send every argument through these
 * setters, so building an entity behaves like editing one. IdSysAlbaran also copies its value into
 * EntityId, which keeps the entity key in line with that column.
 */
#region Using Directives

using System;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{
	#region AlbaranesBase

	/// <summary>
	/// This class is the base class for any <see cref="Albaranes"/> implementation.
	/// It is decorated with the SerializableAttribute so that it can be serialized.
	///	This class is CLSCompliant.
	/// </summary>
	public abstract partial class AlbaranesBase : Obvobex.Altrix.Model.EntityBase, IAlbaranes, IEntityId<AlbaranesKey>
	{	
		#region Variables and Properties
		
		/// <summary>
		/// Holds the current column values. Every tracked getter and setter, and
		/// OriginalIdSysAlbaran, dereferences this object without a null check, so it must exist
		/// before any property is touched.
		/// </summary>
		private Obvobex.Altrix.Model.AlbaranesBase.AlbaranesEntityData entityData;
		/// <summary>
		/// A second slot of the same data type. Neither constructor assigns it, so a freshly built
		/// entity starts with it null.
		/// </summary>
		private Obvobex.Altrix.Model.AlbaranesBase.AlbaranesEntityData _originalData;
		/// <summary>
		/// A third slot of the same data type. Both constructors set it to null explicitly, so a
		/// new entity starts with it empty.
		/// </summary>
		private Obvobex.Altrix.Model.AlbaranesBase.AlbaranesEntityData backupData;
		/// <summary>
		/// Neither constructor assigns this, so it starts null on every new instance.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// NonSerialized keeps the owning TList&lt;Albaranes&gt; reference out of binary
		/// serialization, so a deserialized copy has it null. The ColumnChanging and ColumnChanged
		/// handlers are skipped the same way through field:NonSerialized, which means a
		/// deserialized entity starts with no subscribers on either event.
		/// </summary>
		[NonSerialized]
		private TList<Albaranes> parentCollection;


		/// <summary>
		/// The key value required by IEntityId&lt;AlbaranesKey&gt;. Neither constructor assigns it.
		/// </summary>
		private AlbaranesKey _entityId;

		/// <summary>
		/// Starts false, and neither constructor changes it.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// A System.ComponentModel site slot that stays null until something assigns it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		#endregion
		
		#region Events
		
		/// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion
		
		#region Event Invocators

		/// <summary>
		/// Occurs before a column value is changed.
		/// </summary>
		[field:NonSerialized]
		public event AlbaranesEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a column value has been changed.
		/// </summary>
		[field:NonSerialized]
		public event AlbaranesEventHandler ColumnChanged;
		
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AlbaranesBase"/> class.
		/// </summary>
		public AlbaranesBase()
			: base()
		{
			// Created first because every accessor reads entityData directly. If this line were
			// skipped, the first property access would throw.
			this.entityData = new AlbaranesBase.AlbaranesEntityData();
			// The field default is already null. This line only makes the empty starting state
			// explicit.
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AlbaranesBase"/> class.
		/// </summary>
		public AlbaranesBase(int _ejercicioAlbaran, string _idAlbaran, long _idSysAlbaran, System.Nullable<int> _ejercicioContrato, string _idContrato, System.Nullable<int> _ejercicioPedido, string _idPedido, System.Nullable<int> _ejercicioFactura, string _idFactura, System.Nullable<System.DateTime> _fechaDocumento, System.DateTime _fechaAlbaran, int _estadoAlbaran, string _idCliente, string _idPedidoDelCliente, int _numLineas, string _observacionesAlbaran, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, decimal _importeDtoProntoPago, string _idMoneda, int _tratamientoIVA, decimal _dtoProntoPago, string _idRepresentante, string _idRepresentante2, string _direccion, string _codigoPostal, string _provincia, string _municipio, string _idPais, string _idFormaPago, string _formaPago, System.Nullable<int> _numeroPagos, System.Nullable<int> _diasPrimerPago, System.Nullable<int> _diasSiguientesPagos, System.Nullable<int> _diaPago1, System.Nullable<int> _diaPago2, System.Nullable<System.DateTime> _inicioNoPago, System.Nullable<System.DateTime> _finNoPago, string _tipoPortes, string _idIncoterm, string _municipioIncoterm, bool _vencimientoNatural, string _idClienteDestino, string _observacionesFactura, string _idTransportista, System.Nullable<System.DateTime> _fechaEntrega, decimal _importeTransporte, string _idCuentaBancaria, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _iBAN, string _tipoExpedicion, System.Nullable<int> _idDomicilioEnvio, string _direccionEnvio, string _codigoPostalEnvio, string _provinciaEnvio, string _municipioEnvio, string _idPaisEnvio, System.Nullable<System.DateTime> _fechaHoraCarga, string _observacionesExpedicion, string _matriculaVehiculo, string _codigoContainer, string _codigoPrecintoContainer, System.Nullable<System.DateTime> _horaLlegadaVehiculo, System.Nullable<System.DateTime> _horaSalidaVehiculo, decimal _importeComision, int _tipoComision, decimal _factorComision, decimal _factorCambioDivisas, int _contarPago, string _agenteAduana, System.Nullable<System.DateTime> _fechaBillOfLading, string _billOfLading, int _acuerdoEntrega, string _nombreBarco, bool _bloqueado, string _precioTransporte, decimal _baseImponibleEuro, decimal _importeTotalEuro, decimal _importeIVAEuro, string _idProyecto, bool _sujetoAtradius, System.Nullable<long> _idSysContrato, System.Nullable<long> _idSysPedido, System.Nullable<long> _idSysFactura, decimal _gastosFletes, decimal _gastosSeguros, decimal _gastosTransporte, decimal _porcentajeGastosSeguros, bool _seguroTransporte, System.Nullable<long> _idIncidencia, System.Nullable<int> _idTipoTratamiento, string _idMonedaComision, System.Nullable<int> _idTipoTransaccion, int _sujetoRPAExport, System.Nullable<long> _idRPA, string _dUA, System.Nullable<System.DateTime> _fechaDUA, string _registroEstadoLiquidacion, System.Nullable<System.DateTime> _fechaRegistroEstadoLiquidacion, decimal _dtoVentas, decimal _importeDtoVentas, System.Nullable<long> _idTarifa, string _idSerieAlbaranes, decimal _baseRetencion, decimal _baseRetencionEuro, int _estadoEntrega, string _conductor, System.Nullable<long> _idSysFacturaOriginal, int _tipoRectificativa, decimal _gastosVarios, System.Nullable<bool> _validarCentroProductivo, System.Nullable<int> _idSysCentroProductivo )
			: base()
		{		
			// Must come before the assignments below, because each setter reads entityData to
			// compare the old and new values.
			this.entityData = new AlbaranesBase.AlbaranesEntityData();
			this.backupData = null;
	
			// Each argument is assigned through its public virtual property rather than the data
			// field, so the equality check, both column events and the EntityState update run for
			// every value. No instance handler can be subscribed yet, so those events reach no
			// listeners. An override in a derived type runs here, before that type's own
			// constructor body.
			this.EjercicioAlbaran = _ejercicioAlbaran;
			this.IdAlbaran = _idAlbaran;
			// This goes through the setter that also writes the value into EntityId, so the key is
			// set during construction whenever the argument differs from the stored value.
			this.IdSysAlbaran = _idSysAlbaran;
			this.EjercicioContrato = _ejercicioContrato;
			this.IdContrato = _idContrato;
			this.EjercicioPedido = _ejercicioPedido;
			this.IdPedido = _idPedido;
			this.EjercicioFactura = _ejercicioFactura;
			this.IdFactura = _idFactura;
			this.FechaDocumento = _fechaDocumento;
			// FechaAlbaran takes a plain DateTime while FechaDocumento above accepts null. The
			// same split between required and nullable values runs through the whole list; for
			// example, EjercicioAlbaran is int but EjercicioContrato is int?.
			this.FechaAlbaran = _fechaAlbaran;
			this.EstadoAlbaran = _estadoAlbaran;
			this.IdCliente = _idCliente;
			this.IdPedidoDelCliente = _idPedidoDelCliente;
			this.NumLineas = _numLineas;
			this.ObservacionesAlbaran = _observacionesAlbaran;
			this.BaseImponible = _baseImponible;
			this.ImporteTotal = _importeTotal;
			this.ImporteIVA = _importeIVA;
			this.ImporteDtoProntoPago = _importeDtoProntoPago;
			this.IdMoneda = _idMoneda;
			this.TratamientoIVA = _tratamientoIVA;
			this.DtoProntoPago = _dtoProntoPago;
			this.IdRepresentante = _idRepresentante;
			this.IdRepresentante2 = _idRepresentante2;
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
			this.IdClienteDestino = _idClienteDestino;
			this.ObservacionesFactura = _observacionesFactura;
			this.IdTransportista = _idTransportista;
			this.FechaEntrega = _fechaEntrega;
			this.ImporteTransporte = _importeTransporte;
			this.IdCuentaBancaria = _idCuentaBancaria;
			this.IdBanco = _idBanco;
			this.IdOficinaBanco = _idOficinaBanco;
			this.DC = _dC;
			this.CCC = _cCC;
			this.IBAN = _iBAN;
			this.TipoExpedicion = _tipoExpedicion;
			this.IdDomicilioEnvio = _idDomicilioEnvio;
			this.DireccionEnvio = _direccionEnvio;
			this.CodigoPostalEnvio = _codigoPostalEnvio;
			this.ProvinciaEnvio = _provinciaEnvio;
			this.MunicipioEnvio = _municipioEnvio;
			this.IdPaisEnvio = _idPaisEnvio;
			this.FechaHoraCarga = _fechaHoraCarga;
			this.ObservacionesExpedicion = _observacionesExpedicion;
			this.MatriculaVehiculo = _matriculaVehiculo;
			this.CodigoContainer = _codigoContainer;
			this.CodigoPrecintoContainer = _codigoPrecintoContainer;
			this.HoraLlegadaVehiculo = _horaLlegadaVehiculo;
			this.HoraSalidaVehiculo = _horaSalidaVehiculo;
			this.ImporteComision = _importeComision;
			this.TipoComision = _tipoComision;
			this.FactorComision = _factorComision;
			this.FactorCambioDivisas = _factorCambioDivisas;
			this.ContarPago = _contarPago;
			this.AgenteAduana = _agenteAduana;
			this.FechaBillOfLading = _fechaBillOfLading;
			this.BillOfLading = _billOfLading;
			this.AcuerdoEntrega = _acuerdoEntrega;
			this.NombreBarco = _nombreBarco;
			this.Bloqueado = _bloqueado;
			this.PrecioTransporte = _precioTransporte;
			this.BaseImponibleEuro = _baseImponibleEuro;
			this.ImporteTotalEuro = _importeTotalEuro;
			this.ImporteIVAEuro = _importeIVAEuro;
			this.IdProyecto = _idProyecto;
			this.SujetoAtradius = _sujetoAtradius;
			this.IdSysContrato = _idSysContrato;
			this.IdSysPedido = _idSysPedido;
			this.IdSysFactura = _idSysFactura;
			this.GastosFletes = _gastosFletes;
			this.GastosSeguros = _gastosSeguros;
			this.GastosTransporte = _gastosTransporte;
			this.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			this.SeguroTransporte = _seguroTransporte;
			this.IdIncidencia = _idIncidencia;
			this.IdTipoTratamiento = _idTipoTratamiento;
			this.IdMonedaComision = _idMonedaComision;
			this.IdTipoTransaccion = _idTipoTransaccion;
			this.SujetoRPAExport = _sujetoRPAExport;
			this.IdRPA = _idRPA;
			this.DUA = _dUA;
			this.FechaDUA = _fechaDUA;
			this.RegistroEstadoLiquidacion = _registroEstadoLiquidacion;
			this.FechaRegistroEstadoLiquidacion = _fechaRegistroEstadoLiquidacion;
			this.DtoVentas = _dtoVentas;
			this.ImporteDtoVentas = _importeDtoVentas;
			this.IdTarifa = _idTarifa;
			this.IdSerieAlbaranes = _idSerieAlbaranes;
			this.BaseRetencion = _baseRetencion;
			this.BaseRetencionEuro = _baseRetencionEuro;
			this.EstadoEntrega = _estadoEntrega;
			this.Conductor = _conductor;
			this.IdSysFacturaOriginal = _idSysFacturaOriginal;
			this.TipoRectificativa = _tipoRectificativa;
			this.GastosVarios = _gastosVarios;
			// ValidarCentroProductivo is a bool? here, so null is a distinct stored value.
			// Changing it from null to false counts as a change and raises both events.
			this.ValidarCentroProductivo = _validarCentroProductivo;
			// Last assignment. The order matches CreateAlbaranes, so both creation paths store the
			// same values and notify in the same sequence.
			this.IdSysCentroProductivo = _idSysCentroProductivo;
		}

		/// <summary>
		/// Static factory methods 
		/// </summary>
		public static Albaranes CreateAlbaranes(int _ejercicioAlbaran, string _idAlbaran, long _idSysAlbaran, System.Nullable<int> _ejercicioContrato, string _idContrato, System.Nullable<int> _ejercicioPedido, string _idPedido, System.Nullable<int> _ejercicioFactura, string _idFactura, System.Nullable<System.DateTime> _fechaDocumento, System.DateTime _fechaAlbaran, int _estadoAlbaran, string _idCliente, string _idPedidoDelCliente, int _numLineas, string _observacionesAlbaran, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, decimal _importeDtoProntoPago, string _idMoneda, int _tratamientoIVA, decimal _dtoProntoPago, string _idRepresentante, string _idRepresentante2, string _direccion, string _codigoPostal, string _provincia, string _municipio, string _idPais, string _idFormaPago, string _formaPago, System.Nullable<int> _numeroPagos, System.Nullable<int> _diasPrimerPago, System.Nullable<int> _diasSiguientesPagos, System.Nullable<int> _diaPago1, System.Nullable<int> _diaPago2, System.Nullable<System.DateTime> _inicioNoPago, System.Nullable<System.DateTime> _finNoPago, string _tipoPortes, string _idIncoterm, string _municipioIncoterm, bool _vencimientoNatural, string _idClienteDestino, string _observacionesFactura, string _idTransportista, System.Nullable<System.DateTime> _fechaEntrega, decimal _importeTransporte, string _idCuentaBancaria, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _iBAN, string _tipoExpedicion, System.Nullable<int> _idDomicilioEnvio, string _direccionEnvio, string _codigoPostalEnvio, string _provinciaEnvio, string _municipioEnvio, string _idPaisEnvio, System.Nullable<System.DateTime> _fechaHoraCarga, string _observacionesExpedicion, string _matriculaVehiculo, string _codigoContainer, string _codigoPrecintoContainer, System.Nullable<System.DateTime> _horaLlegadaVehiculo, System.Nullable<System.DateTime> _horaSalidaVehiculo, decimal _importeComision, int _tipoComision, decimal _factorComision, decimal _factorCambioDivisas, int _contarPago, string _agenteAduana, System.Nullable<System.DateTime> _fechaBillOfLading, string _billOfLading, int _acuerdoEntrega, string _nombreBarco, bool _bloqueado, string _precioTransporte, decimal _baseImponibleEuro, decimal _importeTotalEuro, decimal _importeIVAEuro, string _idProyecto, bool _sujetoAtradius, System.Nullable<long> _idSysContrato, System.Nullable<long> _idSysPedido, System.Nullable<long> _idSysFactura, decimal _gastosFletes, decimal _gastosSeguros, decimal _gastosTransporte, decimal _porcentajeGastosSeguros, bool _seguroTransporte, System.Nullable<long> _idIncidencia, System.Nullable<int> _idTipoTratamiento, string _idMonedaComision, System.Nullable<int> _idTipoTransaccion, int _sujetoRPAExport, System.Nullable<long> _idRPA, string _dUA, System.Nullable<System.DateTime> _fechaDUA, string _registroEstadoLiquidacion, System.Nullable<System.DateTime> _fechaRegistroEstadoLiquidacion, decimal _dtoVentas, decimal _importeDtoVentas, System.Nullable<long> _idTarifa, string _idSerieAlbaranes, decimal _baseRetencion, decimal _baseRetencionEuro, int _estadoEntrega, string _conductor, System.Nullable<long> _idSysFacturaOriginal, int _tipoRectificativa, decimal _gastosVarios, System.Nullable<bool> _validarCentroProductivo, System.Nullable<int> _idSysCentroProductivo)
		{
			// The constructors can only serve derived types because the class is abstract, but
			// this method returns a concrete Albaranes. It builds the object with the
			// parameterless constructor and then fills it through the same public setters as the
			// full constructor.
			Obvobex.Altrix.Model.Albaranes newAlbaranes = new Albaranes();
			// The setters run on the derived instance, so any override in Albaranes applies here
			// exactly as it would for a later edit.
			newAlbaranes.EjercicioAlbaran = _ejercicioAlbaran;
			newAlbaranes.IdAlbaran = _idAlbaran;
			// Like the constructor path, this also updates EntityId through the IdSysAlbaran
			// setter when the value differs from the stored one.
			newAlbaranes.IdSysAlbaran = _idSysAlbaran;
			newAlbaranes.EjercicioContrato = _ejercicioContrato;
			newAlbaranes.IdContrato = _idContrato;
			newAlbaranes.EjercicioPedido = _ejercicioPedido;
			newAlbaranes.IdPedido = _idPedido;
			newAlbaranes.EjercicioFactura = _ejercicioFactura;
			newAlbaranes.IdFactura = _idFactura;
			newAlbaranes.FechaDocumento = _fechaDocumento;
			newAlbaranes.FechaAlbaran = _fechaAlbaran;
			newAlbaranes.EstadoAlbaran = _estadoAlbaran;
			newAlbaranes.IdCliente = _idCliente;
			newAlbaranes.IdPedidoDelCliente = _idPedidoDelCliente;
			newAlbaranes.NumLineas = _numLineas;
			newAlbaranes.ObservacionesAlbaran = _observacionesAlbaran;
			newAlbaranes.BaseImponible = _baseImponible;
			newAlbaranes.ImporteTotal = _importeTotal;
			newAlbaranes.ImporteIVA = _importeIVA;
			newAlbaranes.ImporteDtoProntoPago = _importeDtoProntoPago;
			newAlbaranes.IdMoneda = _idMoneda;
			newAlbaranes.TratamientoIVA = _tratamientoIVA;
			newAlbaranes.DtoProntoPago = _dtoProntoPago;
			newAlbaranes.IdRepresentante = _idRepresentante;
			newAlbaranes.IdRepresentante2 = _idRepresentante2;
			newAlbaranes.Direccion = _direccion;
			newAlbaranes.CodigoPostal = _codigoPostal;
			newAlbaranes.Provincia = _provincia;
			newAlbaranes.Municipio = _municipio;
			newAlbaranes.IdPais = _idPais;
			newAlbaranes.IdFormaPago = _idFormaPago;
			newAlbaranes.FormaPago = _formaPago;
			newAlbaranes.NumeroPagos = _numeroPagos;
			newAlbaranes.DiasPrimerPago = _diasPrimerPago;
			newAlbaranes.DiasSiguientesPagos = _diasSiguientesPagos;
			newAlbaranes.DiaPago1 = _diaPago1;
			newAlbaranes.DiaPago2 = _diaPago2;
			newAlbaranes.InicioNoPago = _inicioNoPago;
			newAlbaranes.FinNoPago = _finNoPago;
			newAlbaranes.TipoPortes = _tipoPortes;
			newAlbaranes.IdIncoterm = _idIncoterm;
			newAlbaranes.MunicipioIncoterm = _municipioIncoterm;
			newAlbaranes.VencimientoNatural = _vencimientoNatural;
			newAlbaranes.IdClienteDestino = _idClienteDestino;
			newAlbaranes.ObservacionesFactura = _observacionesFactura;
			newAlbaranes.IdTransportista = _idTransportista;
			newAlbaranes.FechaEntrega = _fechaEntrega;
			newAlbaranes.ImporteTransporte = _importeTransporte;
			newAlbaranes.IdCuentaBancaria = _idCuentaBancaria;
			newAlbaranes.IdBanco = _idBanco;
			newAlbaranes.IdOficinaBanco = _idOficinaBanco;
			newAlbaranes.DC = _dC;
			newAlbaranes.CCC = _cCC;
			newAlbaranes.IBAN = _iBAN;
			newAlbaranes.TipoExpedicion = _tipoExpedicion;
			newAlbaranes.IdDomicilioEnvio = _idDomicilioEnvio;
			newAlbaranes.DireccionEnvio = _direccionEnvio;
			newAlbaranes.CodigoPostalEnvio = _codigoPostalEnvio;
			newAlbaranes.ProvinciaEnvio = _provinciaEnvio;
			newAlbaranes.MunicipioEnvio = _municipioEnvio;
			newAlbaranes.IdPaisEnvio = _idPaisEnvio;
			newAlbaranes.FechaHoraCarga = _fechaHoraCarga;
			newAlbaranes.ObservacionesExpedicion = _observacionesExpedicion;
			newAlbaranes.MatriculaVehiculo = _matriculaVehiculo;
			newAlbaranes.CodigoContainer = _codigoContainer;
			newAlbaranes.CodigoPrecintoContainer = _codigoPrecintoContainer;
			newAlbaranes.HoraLlegadaVehiculo = _horaLlegadaVehiculo;
			newAlbaranes.HoraSalidaVehiculo = _horaSalidaVehiculo;
			newAlbaranes.ImporteComision = _importeComision;
			newAlbaranes.TipoComision = _tipoComision;
			newAlbaranes.FactorComision = _factorComision;
			newAlbaranes.FactorCambioDivisas = _factorCambioDivisas;
			newAlbaranes.ContarPago = _contarPago;
			newAlbaranes.AgenteAduana = _agenteAduana;
			newAlbaranes.FechaBillOfLading = _fechaBillOfLading;
			newAlbaranes.BillOfLading = _billOfLading;
			newAlbaranes.AcuerdoEntrega = _acuerdoEntrega;
			newAlbaranes.NombreBarco = _nombreBarco;
			newAlbaranes.Bloqueado = _bloqueado;
			newAlbaranes.PrecioTransporte = _precioTransporte;
			newAlbaranes.BaseImponibleEuro = _baseImponibleEuro;
			newAlbaranes.ImporteTotalEuro = _importeTotalEuro;
			newAlbaranes.ImporteIVAEuro = _importeIVAEuro;
			newAlbaranes.IdProyecto = _idProyecto;
			newAlbaranes.SujetoAtradius = _sujetoAtradius;
			newAlbaranes.IdSysContrato = _idSysContrato;
			newAlbaranes.IdSysPedido = _idSysPedido;
			newAlbaranes.IdSysFactura = _idSysFactura;
			newAlbaranes.GastosFletes = _gastosFletes;
			newAlbaranes.GastosSeguros = _gastosSeguros;
			newAlbaranes.GastosTransporte = _gastosTransporte;
			newAlbaranes.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			newAlbaranes.SeguroTransporte = _seguroTransporte;
			newAlbaranes.IdIncidencia = _idIncidencia;
			newAlbaranes.IdTipoTratamiento = _idTipoTratamiento;
			newAlbaranes.IdMonedaComision = _idMonedaComision;
			newAlbaranes.IdTipoTransaccion = _idTipoTransaccion;
			newAlbaranes.SujetoRPAExport = _sujetoRPAExport;
			newAlbaranes.IdRPA = _idRPA;
			newAlbaranes.DUA = _dUA;
			newAlbaranes.FechaDUA = _fechaDUA;
			newAlbaranes.RegistroEstadoLiquidacion = _registroEstadoLiquidacion;
			newAlbaranes.FechaRegistroEstadoLiquidacion = _fechaRegistroEstadoLiquidacion;
			newAlbaranes.DtoVentas = _dtoVentas;
			newAlbaranes.ImporteDtoVentas = _importeDtoVentas;
			newAlbaranes.IdTarifa = _idTarifa;
			newAlbaranes.IdSerieAlbaranes = _idSerieAlbaranes;
			newAlbaranes.BaseRetencion = _baseRetencion;
			newAlbaranes.BaseRetencionEuro = _baseRetencionEuro;
			newAlbaranes.EstadoEntrega = _estadoEntrega;
			newAlbaranes.Conductor = _conductor;
			newAlbaranes.IdSysFacturaOriginal = _idSysFacturaOriginal;
			newAlbaranes.TipoRectificativa = _tipoRectificativa;
			newAlbaranes.GastosVarios = _gastosVarios;
			newAlbaranes.ValidarCentroProductivo = _validarCentroProductivo;
			newAlbaranes.IdSysCentroProductivo = _idSysCentroProductivo;
			// The entity is returned in whatever EntityState the setter sequence left it. Nothing
			// here resets it to Unchanged.
			return newAlbaranes;
		}

		#endregion // End of Default ( Empty ) Class Constructor

		#region String Properites

		/// <summary>
		/// EjercicioAlbaran: 
		/// </summary>
		[Bindable(true)]
		[Description("")]
		public virtual int EjercicioAlbaran
		{
			// Reads straight from entityData and raises no events, so reading is always free of
			// side effects.
			get
			{ return this.entityData.EjercicioAlbaran; }
			set
			{
				// Equal values end the setter at once, so assigning the value already stored
				// raises no events and leaves EntityState alone. For example, setting 5 when 5 is
				// stored does nothing, while setting 6 runs every step below.
				if (this.entityData.EjercicioAlbaran == value)
					return; // no changes

				// ColumnChanging fires before the store and carries the old value. At that moment
				// entityData still holds the previous value, so a handler that reads the property
				// sees it too.
				OnColumnChanging(AlbaranesColumn.EjercicioAlbaran, this.entityData.EjercicioAlbaran);
				// value has changed so update
				this.entityData.EjercicioAlbaran = value;

				// set our state to dirty.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
	
	
				// The step above changes EntityState only from Unchanged to Changed, and any other
				// state is kept as it is. ColumnChanged then reports the value that is now stored.
				OnColumnChanged(AlbaranesColumn.EjercicioAlbaran, this.entityData.EjercicioAlbaran);
				// Fires last, after the column event. The name is a literal string, and data
				// binding only reacts if it matches the property name exactly, so renaming the
				// property means updating this string too.
				OnPropertyChanged("EjercicioAlbaran");
			}
		}	
			
		/// <summary>
		/// IdAlbaran: 
		/// </summary>
		[Bindable(true)]
		[Description("")]
		public virtual string IdAlbaran
		{
			get
			{ return this.entityData.IdAlbaran; }
			set
			{
				// String == compares contents, so assigning an equal string from another source is
				// a no-op. Null replacing null is also a no-op, while null replacing a non-null
				// string, or the reverse, counts as a change.
				if (this.entityData.IdAlbaran == value)
					return; // no changes

				// The old value passed to handlers may be null when the field has never been set.
				OnColumnChanging(AlbaranesColumn.IdAlbaran, this.entityData.IdAlbaran);
				// value has changed so update
				this.entityData.IdAlbaran = value;

				// set our state to dirty.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
	
	
				OnColumnChanged(AlbaranesColumn.IdAlbaran, this.entityData.IdAlbaran);
				OnPropertyChanged("IdAlbaran");
			}
		}	
			
		/// <summary>
		/// IdSysAlbaran: 
		/// </summary>
		[Bindable(true)]
		[Description("")]
		public virtual long IdSysAlbaran
		{
			get
			{ return this.entityData.IdSysAlbaran; }
			set
			{
				// The early return also skips the EntityId write below. Reassigning the current
				// value therefore leaves the key exactly as it is.
				if (this.entityData.IdSysAlbaran == value)
					return; // no changes

				// Handlers receive the old key value here, before either entityData or EntityId is
				// updated.
				OnColumnChanging(AlbaranesColumn.IdSysAlbaran, this.entityData.IdSysAlbaran);
				// value has changed so update
				this.entityData.IdSysAlbaran = value;


				  // The key is updated before the dirty flag and before ColumnChanged, so
				  // ColumnChanged and PropertyChanged handlers already see EntityId carrying the
				  // new value. This is the only setter in this class that writes anywhere besides
				  // entityData.
				  EntityId.IdSysAlbaran = value; 


	
	
				// set our state to dirty.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
	
	
				// The value reported here is the one now held both in entityData and in the key.
				OnColumnChanged(AlbaranesColumn.IdSysAlbaran, this.entityData.IdSysAlbaran);
				OnPropertyChanged("IdSysAlbaran");
			}
		}
		
		/// <summary>
		/// Represents the original value of the IdSysAlbaran property
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual long OriginalIdSysAlbaran
		{
			// Plain pass-through to entityData: no equality check, no events and no EntityState
			// change. Browsable(false) keeps it out of designer property grids.
			get { return entityData.OriginalIdSysAlbaran ; }
			// Writing this does not touch EntityId, so the key follows IdSysAlbaran and not this
			// value. Setting it also does not mark the entity as Changed.
			set { entityData.OriginalIdSysAlbaran = value ; }
		}	
			
		/// <summary>
		/// EjercicioContrato: 
		/// </summary>
		[Bindable(true)]
		[Description("")]
		public virtual int? EjercicioContrato
		{
			get
			{ return this.entityData.EjercicioContrato; }
			set
			{
				// Nullable comparison applies: null equals null, but null differs from 0. Clearing
				// a stored 0 to null therefore counts as a change and raises both events, while
				// setting null on a null field does nothing.
				if (this.entityData.EjercicioContrato == value)
					return; // no changes

				// The old value handed to handlers may be null.
				OnColumnChanging(AlbaranesColumn.EjercicioContrato, this.entityData.EjercicioContrato);
				// value has changed so update
				this.entityData.EjercicioContrato = value;

				// set our state to dirty.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
	
	
				OnColumnChanged(AlbaranesColumn.EjercicioContrato, this.entityData.EjercicioContrato);
				OnPropertyChanged("EjercicioContrato");
			}
		}	
			
		/// <summary>
		/// IdContrato: 
		/// </summary>
		[Bindable(true)]
		[Description("")]
		public virtual string IdContrato
		{
			get
			{ return this.entityData.IdContrato; }
			set
			{
				// Same string rule as IdAlbaran: an equal string is a no-op, and swapping null for
				// a value is a change.
				if (this.entityData.IdContrato == value)
					return; // no changes

				// The column enum value passed here lets a handler shared by several properties
				// tell which field is about to change.
				OnColumnChanging(AlbaranesColumn.IdContrato, this.entityData.IdContrato);
				// value has changed so update
				this.entityData.IdContrato = value;

				// set our state to dirty.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
	
	
				OnColumnChanged(AlbaranesColumn.IdContrato, this.entityData.IdContrato);
				OnPropertyChanged("IdContrato");
			}
		}	
			
		/// <summary>
		/// EjercicioPedido: 
		/// </summary>
		[Bindable(true)]
		[Description("")]
		public virtual int? EjercicioPedido
		{
			get
			{ return this.entityData.EjercicioPedido; }
			set
			{
				// Same nullable rule as EjercicioContrato, so null and 0 are different stored
				// states.
				if (this.entityData.EjercicioPedido == value)
					return; // no changes

				// The old value handed to handlers may be null.
				OnColumnChanging(AlbaranesColumn.EjercicioPedido, this.entityData.EjercicioPedido);
				// value has changed so update
				this.entityData.EjercicioPedido = value;

				// set our state to dirty.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
	
	
				OnColumnChanged(AlbaranesColumn.EjercicioPedido, this.entityData.EjercicioPedido);
				OnPropertyChanged("EjercicioPedido");
			}
		}	
			
		/// <summary>
		/// IdPedido: 
		/// </summary>
		[Bindable(true)]
		[Description("")]
		public virtual string IdPedido
		{
			get
			{ return this.entityData.IdPedido; }
			set
			{
				// Same string equality rule as the other string columns.
				if (this.entityData.IdPedido == value)
					return; // no changes

				// The old value handed to handlers may be null.
				OnColumnChanging(AlbaranesColumn.IdPedido, this.entityData.IdPedido);
				// value has changed so update
				this.entityData.IdPedido = value;

				// set our state to dirty.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
	
	
				OnColumnChanged(AlbaranesColumn.IdPedido, this.entityData.IdPedido);
				OnPropertyChanged("IdPedido");
			}
		}	
			
		/// <summary>
		/// EjercicioFactura: 
		/// </summary>
		[Bindable(true)]
		[Description("")]
		public virtual int? EjercicioFactura
		{
			get
			{ return this.entityData.EjercicioFactura; }
			set
			{
				// Same nullable rule as EjercicioContrato: null and 0 are distinct stored states.
				if (this.entityData.EjercicioFactura == value)
					return; // no changes

				// The old value handed to handlers may be null.
				OnColumnChanging(AlbaranesColumn.EjercicioFactura, this.entityData.EjercicioFactura);
				// value has changed so update
				this.entityData.EjercicioFactura = value;

				// set our state to dirty.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
	
	
				OnColumnChanged(AlbaranesColumn.EjercicioFactura, this.entityData.EjercicioFactura);
				OnPropertyChanged("EjercicioFactura");
			}
		}	
			
		/// <summary>
		/// IdFactura: 
		/// </summary>
		[Bindable(true)]
		[Description("")]
		public virtual string IdFactura
		{
			get
			{ return this.entityData.IdFactura; }
			set
			{
				// Same string equality rule as the other string columns.
				if (this.entityData.IdFactura == value)
					return; // no changes

				// The old value handed to handlers may be null.
				OnColumnChanging(AlbaranesColumn.IdFactura, this.entityData.IdFactura);
				// value has changed so update
				this.entityData.IdFactura = value;

				// set our state to dirty.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
	
	
				OnColumnChanged(AlbaranesColumn.IdFactura, this.entityData.IdFactura);
				OnPropertyChanged("IdFactura");
			}
		}	
			
		/// <summary>
		/// FechaDocumento: 
		/// </summary>
		[Bindable(true)]
		[Description("")]
		public virtual DateTime? FechaDocumento
		{
			get
			{ return this.entityData.FechaDocumento; }
			set
			{
				// DateTime? equality compares ticks and ignores DateTimeKind. Replacing a value
				// with one of the same ticks but a different Kind is treated as no change, so the
				// stored Kind stays the old one.
				if (this.entityData.FechaDocumento == value)
					return; // no changes

				// Handlers may receive null as the old value when no date was stored before.
				OnColumnChanging(AlbaranesColumn.FechaDocumento, this.entityData.FechaDocumento);
				// value has changed so update
				this.entityData.FechaDocumento = value;

				// set our state to dirty.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
	
	
				OnColumnChanged(AlbaranesColumn.FechaDocumento, this.entityData.FechaDocumento);
				OnPropertyChanged("FechaDocumento");
			}
		}	
			
		/// <summary>
		/// FechaAlbaran: 
		/// </summary>
		[Bindable(true)]
		[Description("")]
		public virtual DateTime FechaAlbaran
		{
			get
			{ return this.entityData.FechaAlbaran; }
			set
			{
				// This property is non-nullable, so it cannot be cleared, only replaced. The same
				// tick-based comparison applies, and differing Kind alone does not count as a
				// change.
				if (this.entityData.FechaAlbaran == value)
					return; // no changes

				// The old value handed to handlers is always a DateTime, never null.
				OnColumnChanging(AlbaranesColumn.FechaAlbaran, this.entityData.FechaAlbaran);
				// value has changed so update
				this.entityData.FechaAlbaran = value;

				// set our state to dirty.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
	
	
				OnColumnChanged(AlbaranesColumn.FechaAlbaran, this.entityData.FechaAlbaran);
				OnPropertyChanged("FechaAlbaran");
			}
		}	
			
		/// <summary>
		/// EstadoAlbaran: 
		/// </summary>
		[Bindable(true)]
		[Description("")]
		public virtual int EstadoAlbaran
		{
			get
			{ return this.entityData.EstadoAlbaran; }
			set
			{
				// Any int passes through. The setter applies no range check, so the value reaches
				// entityData unchanged whenever it differs from the stored one.
				if (this.entityData.EstadoAlbaran == value)
					return; // no changes

				// Handlers see the previous value and can compare it with the new one before it is
				// stored.
				OnColumnChanging(AlbaranesColumn.EstadoAlbaran, this.entityData.EstadoAlbaran);
				// value has changed so update
				this.entityData.EstadoAlbaran = value;

				// set our state to dirty.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
	
	
				OnColumnChanged(AlbaranesColumn.EstadoAlbaran, this.entityData.EstadoAlbaran);
				OnPropertyChanged("EstadoAlbaran");
			}
		}	
			
		/// <summary>
		/// IdCliente: 
		/// </summary>
		[Bindable(true)]
		[Description("")]
		public virtual string IdCliente
		{
			get
			{ return this.entityData.IdCliente; }
			set
			{
				// Same string equality rule as the other string columns.
				if (this.entityData.IdCliente == value)
					return; // no changes

				// The old value handed to handlers may be null.
				OnColumnChanging(AlbaranesColumn.IdCliente, this.entityData.IdCliente);
				// value has changed so update
				this.entityData.IdCliente = value;

				// set our state to dirty.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
	
	
				OnColumnChanged(AlbaranesColumn.IdCliente, this.entityData.IdCliente);
				OnPropertyChanged("IdCliente");
			}
		}	
			
		/// <summary>
		/// IdPedidoDelCliente: 
		/// </summary>
		[Bindable(true)]
		[Description("")]
		public virtual string IdPedidoDelCliente
		{
			get
			{ return this.entityData.IdPedidoDelCliente; }
			set
			{
				// Same string equality rule as the other string columns.
				if (this.entityData.IdPedidoDelCliente == value)
					return; // no changes

				// The old value handed to handlers may be null.
				OnColumnChanging(AlbaranesColumn.IdPedidoDelCliente, this.entityData.IdPedidoDelCliente);
				// value has changed so update
				this.entityData.IdPedidoDelCliente = value;

				// set our state to dirty.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
	
	
				// As in every tracked setter, this runs only after the value is stored and
				// EntityState is updated.
				OnColumnChanged(AlbaranesColumn.IdPedidoDelCliente, this.entityData.IdPedidoDelCliente);
				// Raised last, after the column event, using the literal property name.
				OnPropertyChanged("IdPedidoDelCliente");
			}
		}	
			
		#endregion // End String Properties

		#region Data Properties

		#endregion

		#region Foreign Key Properties

		#endregion
	}
	#endregion
}
