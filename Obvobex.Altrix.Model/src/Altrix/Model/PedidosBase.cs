/*
 * Holds one row of the Pedidos table in a PedidosEntityData instance and exposes each column as a
 * bindable property. Each setter skips a value equal to the stored one. Otherwise it raises
 * ColumnChanging with the old value, stores the new value, moves EntityState from Unchanged to
 * Changed, and then raises ColumnChanged and a property-changed notification. Both the long
 * constructor and the static CreatePedidos factory send every argument through these setters
 * rather than writing entityData directly. The key column IdSysPedido also copies its value into
 * EntityId. The event fields and the parent-collection link are marked so that they are left out
 * of serialization, unlike entityData.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	///<summary>
	///The base class for <see cref="Pedidos"/> that is
	///used to represent the data related to the table [Pedidos].
	///</summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class PedidosBase : EntityBase, IPedidos, IEntityId<PedidosKey>
	{	
		#region Variable Declarations
		
		/// <summary>
		/// Current column values. Every getter and setter below reads and writes this object, and
		/// both constructors create a fresh one, so it is never null once construction has begun.
		/// </summary>
		private PedidosEntityData entityData;
		private PedidosEntityData _originalData;
		private PedidosEntityData backupData;
		private string entityTrackingKey;
		
		/// <summary>
		/// Key object of type PedidosKey, which lets the class satisfy IEntityId&lt;PedidosKey&gt;.
		/// The IdSysPedido setter writes its value into EntityId.
		/// </summary>
		private PedidosKey _entityId;
		
		/// <summary>
		/// NonSerialized, so the link back to the owning TList&lt;Pedidos&gt; is dropped when the
		/// entity is serialized. In a deserialized copy it is null until something assigns it
		/// again.
		/// </summary>
		[NonSerialized]
		private TList<Pedidos> parentCollection;
		
		#endregion
		
		#region Static Methods

		/// <summary>
		/// Static, so a handler attached here is shared by every instance and stays attached until
		/// it is removed. Static members are not part of the serialized state of an instance.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion
		
		#region Events

		/// <summary>
		/// The field: target puts NonSerialized on the delegate field behind the event, so
		/// subscribers are not pulled into the serialized object graph. A deserialized entity
		/// starts with no ColumnChanging handlers.
		/// </summary>
		[field:NonSerialized]
		public event PedidosEventHandler ColumnChanging;
		/// <summary>
		/// Same marker for ColumnChanged. The setters call OnColumnChanging with the old value
		/// before storing and OnColumnChanged with the new value afterwards.
		/// </summary>
		[field:NonSerialized]
		public event PedidosEventHandler ColumnChanged;
		#endregion
		
		#region Methods

		///<summary>
		///	For internal use only.
		///</summary>
		private bool inTxn = false;

		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Creates a new <see cref="PedidosBase"/> instance.
		/// </summary>
		public PedidosBase()
		{
			// Parameterless path. The columns start with whatever a new PedidosEntityData holds,
			// and no setter runs, so no column event fires and EntityState is not touched here.
			this.entityData = new PedidosEntityData();
			// backupData is left null, so a newly built entity has no saved copy.
			this.backupData = null;
		}

		/// <summary>
		/// Creates a new <see cref="PedidosBase"/> instance.
		/// </summary>
		public PedidosBase(System.Int64 _idSysPedido, System.Int32 _ejercicioPedido, System.String _idPedido, System.Int32? _ejercicioContrato, System.String _idContrato, System.Int32? _ejercicioOferta, System.String _idOferta, System.DateTime _fechaPedido, System.DateTime? _fechaCarga, System.String _idCliente, System.String _idPedidoDelCliente, System.Int32 _numLineas, System.String _observacionesPedido, System.Decimal _baseImponible, System.Decimal _importeTotal, System.Decimal _importeIVA, System.Decimal _importeDtoProntoPago, System.String _idMoneda, System.Int32 _tratamientoIVA, System.Decimal _dtoProntoPago, System.String _idRepresentante, System.String _idRepresentante2, System.String _direccion, System.String _codigoPostal, System.String _provincia, System.String _municipio, System.String _idPais, System.String _idFormaPago, System.String _formaPago, System.Int32? _numeroPagos, System.Int32? _diasPrimerPago, System.Int32? _diasSiguientesPagos, System.Int32? _diaPago1, System.Int32? _diaPago2, System.DateTime? _inicioNoPago, System.DateTime? _finNoPago, System.String _tipoPortes, System.String _idIncoterm, System.String _municipioIncoterm, System.Boolean _vencimientoNatural, System.String _idClienteDestino, System.String _observacionesFactura, System.Int32 _estadoPedido, System.String _idTransportista, System.DateTime? _fechaEntrega, System.Decimal _importeTransporte, System.String _idCuentaBancaria, System.String _idBanco, System.String _idOficinaBanco, System.String _dC, System.String _cCC, System.String _iBAN, System.String _observacionesAlbaran, System.Int32? _idDomicilioEnvio, System.String _direccionEnvio, System.String _codigoPostalEnvio, System.String _provinciaEnvio, System.String _municipioEnvio, System.String _idPaisEnvio, System.String _tipoExpedicion, System.Decimal _importeComision, System.Decimal _factorComision, System.Int32 _tipoComision, System.Decimal _factorCambioDivisas, System.Int32 _contarPago, System.Int32 _acuerdoEntrega, System.String _observacionesExpedicion, System.String _agenteAduana, System.DateTime? _fechaBillOfLading, System.String _billOfLading, System.String _nombreBarco, System.String _precioTransporte, System.String _matriculaVehiculo, System.Boolean _bloqueado, System.String _idProyecto, System.Boolean _sujetoAtradius, System.Int64? _idSysContrato, System.Decimal _gastosFletes, System.Decimal _gastosSeguros, System.Decimal _gastosTransporte, System.Decimal _porcentajeGastosSeguros, System.Boolean _seguroTransporte, System.String _idContratoDelCliente, System.Boolean _sujetoRPA, System.Int32? _idDomicilioConsignado, System.Int32? _idTipoTratamiento, System.Int64? _idIncidencia, System.Int32 _estadoAutorizacion, System.String _idResponsableAutorizacion, System.DateTime? _fechaAutorizacion, System.String _idMonedaComision, System.Int32? _idTipoTransaccion, System.Int32 _sujetoRPAExport, System.Int64? _idRPA, System.DateTime? _fechaDUA, System.Decimal _dtoVentas, System.Decimal _importeDtoVentas, System.Int32? _idSysAlmacen, System.Int32? _idSysAlmacenDestino, System.Int64? _idTarifa, System.String _idSeriePedidos, System.Int32 _estadoProduccion, System.Int64? _idSysFacturaOriginal, System.Int32 _tipoRectificativa, System.Decimal _gastosVarios, System.Boolean? _validarCentroProductivo, System.Int32? _idSysCentroProductivo, System.String _identificadorConductor, System.String _nombreConductor)
		{
			// entityData must exist before the assignments below, because every setter reads
			// entityData for its equality check and would throw NullReferenceException on a null
			// field.
			this.entityData = new PedidosEntityData();
			this.backupData = null;

			// Arguments go through the public setters, not into entityData directly. An argument
			// equal to what the fresh PedidosEntityData already holds returns early with no
			// events. Any other argument raises the column events and marks the entity Changed if
			// EntityState is Unchanged at that moment. The setters are virtual, so an override in
			// a derived class runs here before that class's own constructor body has run.
			this.IdSysPedido = _idSysPedido;
			this.EjercicioPedido = _ejercicioPedido;
			this.IdPedido = _idPedido;
			this.EjercicioContrato = _ejercicioContrato;
			this.IdContrato = _idContrato;
			this.EjercicioOferta = _ejercicioOferta;
			this.IdOferta = _idOferta;
			this.FechaPedido = _fechaPedido;
			this.FechaCarga = _fechaCarga;
			this.IdCliente = _idCliente;
			this.IdPedidoDelCliente = _idPedidoDelCliente;
			this.NumLineas = _numLineas;
			this.ObservacionesPedido = _observacionesPedido;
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
			this.EstadoPedido = _estadoPedido;
			this.IdTransportista = _idTransportista;
			this.FechaEntrega = _fechaEntrega;
			this.ImporteTransporte = _importeTransporte;
			this.IdCuentaBancaria = _idCuentaBancaria;
			this.IdBanco = _idBanco;
			this.IdOficinaBanco = _idOficinaBanco;
			this.DC = _dC;
			this.CCC = _cCC;
			this.IBAN = _iBAN;
			this.ObservacionesAlbaran = _observacionesAlbaran;
			this.IdDomicilioEnvio = _idDomicilioEnvio;
			this.DireccionEnvio = _direccionEnvio;
			this.CodigoPostalEnvio = _codigoPostalEnvio;
			this.ProvinciaEnvio = _provinciaEnvio;
			this.MunicipioEnvio = _municipioEnvio;
			this.IdPaisEnvio = _idPaisEnvio;
			this.TipoExpedicion = _tipoExpedicion;
			this.ImporteComision = _importeComision;
			this.FactorComision = _factorComision;
			this.TipoComision = _tipoComision;
			this.FactorCambioDivisas = _factorCambioDivisas;
			this.ContarPago = _contarPago;
			this.AcuerdoEntrega = _acuerdoEntrega;
			this.ObservacionesExpedicion = _observacionesExpedicion;
			this.AgenteAduana = _agenteAduana;
			this.FechaBillOfLading = _fechaBillOfLading;
			this.BillOfLading = _billOfLading;
			this.NombreBarco = _nombreBarco;
			this.PrecioTransporte = _precioTransporte;
			this.MatriculaVehiculo = _matriculaVehiculo;
			this.Bloqueado = _bloqueado;
			this.IdProyecto = _idProyecto;
			this.SujetoAtradius = _sujetoAtradius;
			this.IdSysContrato = _idSysContrato;
			this.GastosFletes = _gastosFletes;
			this.GastosSeguros = _gastosSeguros;
			this.GastosTransporte = _gastosTransporte;
			this.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			this.SeguroTransporte = _seguroTransporte;
			this.IdContratoDelCliente = _idContratoDelCliente;
			this.SujetoRPA = _sujetoRPA;
			this.IdDomicilioConsignado = _idDomicilioConsignado;
			this.IdTipoTratamiento = _idTipoTratamiento;
			this.IdIncidencia = _idIncidencia;
			this.EstadoAutorizacion = _estadoAutorizacion;
			this.IdResponsableAutorizacion = _idResponsableAutorizacion;
			this.FechaAutorizacion = _fechaAutorizacion;
			this.IdMonedaComision = _idMonedaComision;
			this.IdTipoTransaccion = _idTipoTransaccion;
			this.SujetoRPAExport = _sujetoRPAExport;
			this.IdRPA = _idRPA;
			this.FechaDUA = _fechaDUA;
			this.DtoVentas = _dtoVentas;
			this.ImporteDtoVentas = _importeDtoVentas;
			this.IdSysAlmacen = _idSysAlmacen;
			this.IdSysAlmacenDestino = _idSysAlmacenDestino;
			this.IdTarifa = _idTarifa;
			this.IdSeriePedidos = _idSeriePedidos;
			this.EstadoProduccion = _estadoProduccion;
			this.IdSysFacturaOriginal = _idSysFacturaOriginal;
			this.TipoRectificativa = _tipoRectificativa;
			this.GastosVarios = _gastosVarios;
			this.ValidarCentroProductivo = _validarCentroProductivo;
			this.IdSysCentroProductivo = _idSysCentroProductivo;
			this.IdentificadorConductor = _identificadorConductor;
			this.NombreConductor = _nombreConductor;
		}
		
		/// <summary>
		/// Static factory returning the concrete Pedidos type. It builds the entity with the
		/// parameterless constructor and then assigns each argument through the property setters in
		/// the same order as the long constructor. Equal-to-default values are skipped and other
		/// values fire events and state changes in the same way.
		/// </summary>
		public static Pedidos CreatePedidos(System.Int64 _idSysPedido, System.Int32 _ejercicioPedido, System.String _idPedido, System.Int32? _ejercicioContrato, System.String _idContrato, System.Int32? _ejercicioOferta, System.String _idOferta, System.DateTime _fechaPedido, System.DateTime? _fechaCarga, System.String _idCliente, System.String _idPedidoDelCliente, System.Int32 _numLineas, System.String _observacionesPedido, System.Decimal _baseImponible, System.Decimal _importeTotal, System.Decimal _importeIVA, System.Decimal _importeDtoProntoPago, System.String _idMoneda, System.Int32 _tratamientoIVA, System.Decimal _dtoProntoPago, System.String _idRepresentante, System.String _idRepresentante2, System.String _direccion, System.String _codigoPostal, System.String _provincia, System.String _municipio, System.String _idPais, System.String _idFormaPago, System.String _formaPago, System.Int32? _numeroPagos, System.Int32? _diasPrimerPago, System.Int32? _diasSiguientesPagos, System.Int32? _diaPago1, System.Int32? _diaPago2, System.DateTime? _inicioNoPago, System.DateTime? _finNoPago, System.String _tipoPortes, System.String _idIncoterm, System.String _municipioIncoterm, System.Boolean _vencimientoNatural, System.String _idClienteDestino, System.String _observacionesFactura, System.Int32 _estadoPedido, System.String _idTransportista, System.DateTime? _fechaEntrega, System.Decimal _importeTransporte, System.String _idCuentaBancaria, System.String _idBanco, System.String _idOficinaBanco, System.String _dC, System.String _cCC, System.String _iBAN, System.String _observacionesAlbaran, System.Int32? _idDomicilioEnvio, System.String _direccionEnvio, System.String _codigoPostalEnvio, System.String _provinciaEnvio, System.String _municipioEnvio, System.String _idPaisEnvio, System.String _tipoExpedicion, System.Decimal _importeComision, System.Decimal _factorComision, System.Int32 _tipoComision, System.Decimal _factorCambioDivisas, System.Int32 _contarPago, System.Int32 _acuerdoEntrega, System.String _observacionesExpedicion, System.String _agenteAduana, System.DateTime? _fechaBillOfLading, System.String _billOfLading, System.String _nombreBarco, System.String _precioTransporte, System.String _matriculaVehiculo, System.Boolean _bloqueado, System.String _idProyecto, System.Boolean _sujetoAtradius, System.Int64? _idSysContrato, System.Decimal _gastosFletes, System.Decimal _gastosSeguros, System.Decimal _gastosTransporte, System.Decimal _porcentajeGastosSeguros, System.Boolean _seguroTransporte, System.String _idContratoDelCliente, System.Boolean _sujetoRPA, System.Int32? _idDomicilioConsignado, System.Int32? _idTipoTratamiento, System.Int64? _idIncidencia, System.Int32 _estadoAutorizacion, System.String _idResponsableAutorizacion, System.DateTime? _fechaAutorizacion, System.String _idMonedaComision, System.Int32? _idTipoTransaccion, System.Int32 _sujetoRPAExport, System.Int64? _idRPA, System.DateTime? _fechaDUA, System.Decimal _dtoVentas, System.Decimal _importeDtoVentas, System.Int32? _idSysAlmacen, System.Int32? _idSysAlmacenDestino, System.Int64? _idTarifa, System.String _idSeriePedidos, System.Int32 _estadoProduccion, System.Int64? _idSysFacturaOriginal, System.Int32 _tipoRectificativa, System.Decimal _gastosVarios, System.Boolean? _validarCentroProductivo, System.Int32? _idSysCentroProductivo, System.String _identificadorConductor, System.String _nombreConductor)
		{
			// Pedidos is fully constructed before any assignment, so setters overridden in Pedidos
			// see an initialized object here, unlike in the long constructor.
			Pedidos newPedidos = new Pedidos();
			newPedidos.IdSysPedido = _idSysPedido;
			newPedidos.EjercicioPedido = _ejercicioPedido;
			newPedidos.IdPedido = _idPedido;
			newPedidos.EjercicioContrato = _ejercicioContrato;
			newPedidos.IdContrato = _idContrato;
			newPedidos.EjercicioOferta = _ejercicioOferta;
			newPedidos.IdOferta = _idOferta;
			newPedidos.FechaPedido = _fechaPedido;
			newPedidos.FechaCarga = _fechaCarga;
			newPedidos.IdCliente = _idCliente;
			newPedidos.IdPedidoDelCliente = _idPedidoDelCliente;
			newPedidos.NumLineas = _numLineas;
			newPedidos.ObservacionesPedido = _observacionesPedido;
			newPedidos.BaseImponible = _baseImponible;
			newPedidos.ImporteTotal = _importeTotal;
			newPedidos.ImporteIVA = _importeIVA;
			newPedidos.ImporteDtoProntoPago = _importeDtoProntoPago;
			newPedidos.IdMoneda = _idMoneda;
			newPedidos.TratamientoIVA = _tratamientoIVA;
			newPedidos.DtoProntoPago = _dtoProntoPago;
			newPedidos.IdRepresentante = _idRepresentante;
			newPedidos.IdRepresentante2 = _idRepresentante2;
			newPedidos.Direccion = _direccion;
			newPedidos.CodigoPostal = _codigoPostal;
			newPedidos.Provincia = _provincia;
			newPedidos.Municipio = _municipio;
			newPedidos.IdPais = _idPais;
			newPedidos.IdFormaPago = _idFormaPago;
			newPedidos.FormaPago = _formaPago;
			newPedidos.NumeroPagos = _numeroPagos;
			newPedidos.DiasPrimerPago = _diasPrimerPago;
			newPedidos.DiasSiguientesPagos = _diasSiguientesPagos;
			newPedidos.DiaPago1 = _diaPago1;
			newPedidos.DiaPago2 = _diaPago2;
			newPedidos.InicioNoPago = _inicioNoPago;
			newPedidos.FinNoPago = _finNoPago;
			newPedidos.TipoPortes = _tipoPortes;
			newPedidos.IdIncoterm = _idIncoterm;
			newPedidos.MunicipioIncoterm = _municipioIncoterm;
			newPedidos.VencimientoNatural = _vencimientoNatural;
			newPedidos.IdClienteDestino = _idClienteDestino;
			newPedidos.ObservacionesFactura = _observacionesFactura;
			newPedidos.EstadoPedido = _estadoPedido;
			newPedidos.IdTransportista = _idTransportista;
			newPedidos.FechaEntrega = _fechaEntrega;
			newPedidos.ImporteTransporte = _importeTransporte;
			newPedidos.IdCuentaBancaria = _idCuentaBancaria;
			newPedidos.IdBanco = _idBanco;
			newPedidos.IdOficinaBanco = _idOficinaBanco;
			newPedidos.DC = _dC;
			newPedidos.CCC = _cCC;
			newPedidos.IBAN = _iBAN;
			newPedidos.ObservacionesAlbaran = _observacionesAlbaran;
			newPedidos.IdDomicilioEnvio = _idDomicilioEnvio;
			newPedidos.DireccionEnvio = _direccionEnvio;
			newPedidos.CodigoPostalEnvio = _codigoPostalEnvio;
			newPedidos.ProvinciaEnvio = _provinciaEnvio;
			newPedidos.MunicipioEnvio = _municipioEnvio;
			newPedidos.IdPaisEnvio = _idPaisEnvio;
			newPedidos.TipoExpedicion = _tipoExpedicion;
			newPedidos.ImporteComision = _importeComision;
			newPedidos.FactorComision = _factorComision;
			newPedidos.TipoComision = _tipoComision;
			newPedidos.FactorCambioDivisas = _factorCambioDivisas;
			newPedidos.ContarPago = _contarPago;
			newPedidos.AcuerdoEntrega = _acuerdoEntrega;
			newPedidos.ObservacionesExpedicion = _observacionesExpedicion;
			newPedidos.AgenteAduana = _agenteAduana;
			newPedidos.FechaBillOfLading = _fechaBillOfLading;
			newPedidos.BillOfLading = _billOfLading;
			newPedidos.NombreBarco = _nombreBarco;
			newPedidos.PrecioTransporte = _precioTransporte;
			newPedidos.MatriculaVehiculo = _matriculaVehiculo;
			newPedidos.Bloqueado = _bloqueado;
			newPedidos.IdProyecto = _idProyecto;
			newPedidos.SujetoAtradius = _sujetoAtradius;
			newPedidos.IdSysContrato = _idSysContrato;
			newPedidos.GastosFletes = _gastosFletes;
			newPedidos.GastosSeguros = _gastosSeguros;
			newPedidos.GastosTransporte = _gastosTransporte;
			newPedidos.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			newPedidos.SeguroTransporte = _seguroTransporte;
			newPedidos.IdContratoDelCliente = _idContratoDelCliente;
			newPedidos.SujetoRPA = _sujetoRPA;
			newPedidos.IdDomicilioConsignado = _idDomicilioConsignado;
			newPedidos.IdTipoTratamiento = _idTipoTratamiento;
			newPedidos.IdIncidencia = _idIncidencia;
			newPedidos.EstadoAutorizacion = _estadoAutorizacion;
			newPedidos.IdResponsableAutorizacion = _idResponsableAutorizacion;
			newPedidos.FechaAutorizacion = _fechaAutorizacion;
			newPedidos.IdMonedaComision = _idMonedaComision;
			newPedidos.IdTipoTransaccion = _idTipoTransaccion;
			newPedidos.SujetoRPAExport = _sujetoRPAExport;
			newPedidos.IdRPA = _idRPA;
			newPedidos.FechaDUA = _fechaDUA;
			newPedidos.DtoVentas = _dtoVentas;
			newPedidos.ImporteDtoVentas = _importeDtoVentas;
			newPedidos.IdSysAlmacen = _idSysAlmacen;
			newPedidos.IdSysAlmacenDestino = _idSysAlmacenDestino;
			newPedidos.IdTarifa = _idTarifa;
			newPedidos.IdSeriePedidos = _idSeriePedidos;
			newPedidos.EstadoProduccion = _estadoProduccion;
			newPedidos.IdSysFacturaOriginal = _idSysFacturaOriginal;
			newPedidos.TipoRectificativa = _tipoRectificativa;
			newPedidos.GastosVarios = _gastosVarios;
			newPedidos.ValidarCentroProductivo = _validarCentroProductivo;
			newPedidos.IdSysCentroProductivo = _idSysCentroProductivo;
			newPedidos.IdentificadorConductor = _identificadorConductor;
			newPedidos.NombreConductor = _nombreConductor;
			// The caller receives a detached entity: no parent collection is assigned.
			return newPedidos;
		}
		
		#endregion

		#region Properties

		#region IdSysPedido
		/// <summary>
		/// An empty Description gives designers no help text, and Bindable(true) offers the
		/// property for data binding. Unlike the column setters that follow, this one also updates
		/// the key object.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Int64 IdSysPedido
		{
			get
			{
				return this.entityData.IdSysPedido; 
			}
			
			set
			{
				// Early return on equal values: no events, no state change, no notification.
				// Assigning 42 over 42 does nothing, while 42 to 43 runs every step below.
				if (this.entityData.IdSysPedido == value)
					return;

				// Changing handlers receive the old value, because entityData has not been written
				// yet. If a handler throws, neither entityData nor the key changes.
				OnColumnChanging(PedidosColumn.IdSysPedido, this.entityData.IdSysPedido);
				this.entityData.IdSysPedido = value;
				// Keeps the key object's IdSysPedido equal to the column. It is written after
				// entityData, so both hold the new value before any further step runs.
				EntityId.IdSysPedido = value;
				
				// Only Unchanged moves to Changed; any other EntityState is left as it is. Ten
				// edits in a row on an Unchanged entity change the state once, on the first edit.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				// Changed handlers get the value now stored and run after the state update, so a
				// handler reading EntityState already sees Changed.
				OnColumnChanged(PedidosColumn.IdSysPedido, this.entityData.IdSysPedido);
				// Raised last, after the column event. The string passed matches the property
				// name.
				OnPropertyChanged("IdSysPedido");
			}
		}		
		
		/// <summary>
		/// Property to provide access to the original value the entity was populated with.
		///		For internal and advanced usage only.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual System.Int64 OriginalIdSysPedido
		{
			// These original-value accessors read and write entityData directly, with no equality
			// check, no events and no EntityState change, so setting OriginalIdSysPedido never
			// marks the entity as edited.
			get	{return this.entityData.OriginalIdSysPedido; }
			set { this.entityData.OriginalIdSysPedido = value; }
		}
		#endregion
		
		#region EjercicioPedido
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Int32 EjercicioPedido
		{
			get
			{
				return this.entityData.EjercicioPedido; 
			}
			
			set
			{
				// Int32 compared with ==: 5 over 5 is a no-op, while 5 to 6 raises ColumnChanging
				// with 5, stores 6 and raises ColumnChanged with 6.
				if (this.entityData.EjercicioPedido == value)
					return;

				OnColumnChanging(PedidosColumn.EjercicioPedido, this.entityData.EjercicioPedido);
				this.entityData.EjercicioPedido = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(PedidosColumn.EjercicioPedido, this.entityData.EjercicioPedido);
				OnPropertyChanged("EjercicioPedido");
			}
		}		
		#endregion
		
		#region IdPedido
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdPedido
		{
			get
			{
				return this.entityData.IdPedido; 
			}
			
			set
			{
				// String == compares contents ordinally. An equal string built elsewhere is a
				// no-op, but "A" over "a" is a change and fires the events. Null is stored as
				// given, with no check.
				if (this.entityData.IdPedido == value)
					return;

				OnColumnChanging(PedidosColumn.IdPedido, this.entityData.IdPedido);
				this.entityData.IdPedido = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(PedidosColumn.IdPedido, this.entityData.IdPedido);
				OnPropertyChanged("IdPedido");
			}
		}		
		#endregion
		
		#region EjercicioContrato
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Int32? EjercicioContrato
		{
			get
			{
				return this.entityData.EjercicioContrato; 
			}
			
			set
			{
				// Lifted == on Int32?: null over null and 7 over 7 return early, but null to 0 or
				// 0 to null counts as a change, so clearing the column raises both events.
				if (this.entityData.EjercicioContrato == value)
					return;

				OnColumnChanging(PedidosColumn.EjercicioContrato, this.entityData.EjercicioContrato);
				this.entityData.EjercicioContrato = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(PedidosColumn.EjercicioContrato, this.entityData.EjercicioContrato);
				OnPropertyChanged("EjercicioContrato");
			}
		}		
		#endregion
		
		#region IdContrato
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdContrato
		{
			get
			{
				return this.entityData.IdContrato; 
			}
			
			set
			{
				// No null or format check: a null IdContrato is stored and passed to the handlers
				// as it is.
				if (this.entityData.IdContrato == value)
					return;

				OnColumnChanging(PedidosColumn.IdContrato, this.entityData.IdContrato);
				this.entityData.IdContrato = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(PedidosColumn.IdContrato, this.entityData.IdContrato);
				OnPropertyChanged("IdContrato");
			}
		}		
		#endregion
		
		#region EjercicioOferta
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Int32? EjercicioOferta
		{
			get
			{
				return this.entityData.EjercicioOferta; 
			}
			
			set
			{
				// The old value handed to OnColumnChanging may be null when the column had no
				// value, so handlers must allow for null.
				if (this.entityData.EjercicioOferta == value)
					return;

				OnColumnChanging(PedidosColumn.EjercicioOferta, this.entityData.EjercicioOferta);
				this.entityData.EjercicioOferta = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(PedidosColumn.EjercicioOferta, this.entityData.EjercicioOferta);
				OnPropertyChanged("EjercicioOferta");
			}
		}		
		#endregion
		
		#region IdOferta
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdOferta
		{
			get
			{
				return this.entityData.IdOferta; 
			}
			
			set
			{
				// Whatever string arrives is stored, with no length or format check. A repeat of
				// the stored text returns early.
				if (this.entityData.IdOferta == value)
					return;

				OnColumnChanging(PedidosColumn.IdOferta, this.entityData.IdOferta);
				this.entityData.IdOferta = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(PedidosColumn.IdOferta, this.entityData.IdOferta);
				OnPropertyChanged("IdOferta");
			}
		}		
		#endregion
		
		#region FechaPedido
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.DateTime FechaPedido
		{
			get
			{
				return this.entityData.FechaPedido; 
			}
			
			set
			{
				// DateTime == compares ticks only, so the same instant with a different Kind
				// counts as equal and is ignored, while a difference of one tick counts as a
				// change.
				if (this.entityData.FechaPedido == value)
					return;

				OnColumnChanging(PedidosColumn.FechaPedido, this.entityData.FechaPedido);
				this.entityData.FechaPedido = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(PedidosColumn.FechaPedido, this.entityData.FechaPedido);
				OnPropertyChanged("FechaPedido");
			}
		}		
		#endregion
		
		#region FechaCarga
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.DateTime? FechaCarga
		{
			get
			{
				return this.entityData.FechaCarga; 
			}
			
			set
			{
				// Nullable date: null to a date or a date to null fires the events, and two
				// non-null dates are compared by ticks as in FechaPedido.
				if (this.entityData.FechaCarga == value)
					return;

				OnColumnChanging(PedidosColumn.FechaCarga, this.entityData.FechaCarga);
				this.entityData.FechaCarga = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(PedidosColumn.FechaCarga, this.entityData.FechaCarga);
				OnPropertyChanged("FechaCarga");
			}
		}		
		#endregion
		
		#region IdCliente
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdCliente
		{
			get
			{
				return this.entityData.IdCliente; 
			}
			
			set
			{
				if (this.entityData.IdCliente == value)
					return;

				// ColumnChanging runs before the store. A handler that throws stops the
				// assignment, leaving entityData, EntityState and ColumnChanged untouched.
				OnColumnChanging(PedidosColumn.IdCliente, this.entityData.IdCliente);
				this.entityData.IdCliente = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(PedidosColumn.IdCliente, this.entityData.IdCliente);
				OnPropertyChanged("IdCliente");
			}
		}		
		#endregion
		
		#region IdPedidoDelCliente
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdPedidoDelCliente
		{
			get
			{
				return this.entityData.IdPedidoDelCliente; 
			}
			
			set
			{
				if (this.entityData.IdPedidoDelCliente == value)
					return;

				OnColumnChanging(PedidosColumn.IdPedidoDelCliente, this.entityData.IdPedidoDelCliente);
				// If a ColumnChanged handler below throws, the value is already stored and
				// EntityState already updated, but OnPropertyChanged for IdPedidoDelCliente is
				// skipped.
				this.entityData.IdPedidoDelCliente = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(PedidosColumn.IdPedidoDelCliente, this.entityData.IdPedidoDelCliente);
				OnPropertyChanged("IdPedidoDelCliente");
			}
		}		
		#endregion
		
		#region NumLineas
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Int32 NumLineas
		{
			get
			{
				return this.entityData.NumLineas; 
			}
			
			set
			{
				// Stored as given; zero or a negative number passes, and no count of lines
				// elsewhere is compared with it.
				if (this.entityData.NumLineas == value)
					return;

				OnColumnChanging(PedidosColumn.NumLineas, this.entityData.NumLineas);
				this.entityData.NumLineas = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(PedidosColumn.NumLineas, this.entityData.NumLineas);
				OnPropertyChanged("NumLineas");
			}
		}		
		#endregion
		
		#region ObservacionesPedido
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String ObservacionesPedido
		{
			get
			{
				return this.entityData.ObservacionesPedido; 
			}
			
			set
			{
				// A ColumnChanged handler that assigns ObservacionesPedido again re-enters this
				// setter. Assigning the value just stored returns early here, which ends the
				// recursion.
				if (this.entityData.ObservacionesPedido == value)
					return;

				OnColumnChanging(PedidosColumn.ObservacionesPedido, this.entityData.ObservacionesPedido);
				this.entityData.ObservacionesPedido = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(PedidosColumn.ObservacionesPedido, this.entityData.ObservacionesPedido);
				OnPropertyChanged("ObservacionesPedido");
			}
		}		
		#endregion
		
		#region BaseImponible
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Decimal BaseImponible
		{
			get
			{
				return this.entityData.BaseImponible; 
			}
			
			set
			{
				// Decimal == compares numeric value, so 10.0 over 10.00 returns early and the
				// stored value keeps its old scale of two places.
				if (this.entityData.BaseImponible == value)
					return;

				OnColumnChanging(PedidosColumn.BaseImponible, this.entityData.BaseImponible);
				this.entityData.BaseImponible = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(PedidosColumn.BaseImponible, this.entityData.BaseImponible);
				OnPropertyChanged("BaseImponible");
			}
		}		
		#endregion
		
		#region ImporteTotal
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Decimal ImporteTotal
		{
			get
			{
				return this.entityData.ImporteTotal; 
			}
			
			set
			{
				if (this.entityData.ImporteTotal == value)
					return;

				// No relation to BaseImponible or ImporteIVA is enforced here; each amount is set
				// on its own, and each change fires its own events.
				OnColumnChanging(PedidosColumn.ImporteTotal, this.entityData.ImporteTotal);
				this.entityData.ImporteTotal = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(PedidosColumn.ImporteTotal, this.entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}
		}		
		#endregion
		
		#region ImporteIVA
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Decimal ImporteIVA
		{
			get
			{
				return this.entityData.ImporteIVA; 
			}
			
			set
			{
				// Each amount raises its own pair of events. Setting BaseImponible, ImporteTotal
				// and ImporteIVA on an Unchanged entity fires three ColumnChanging and three
				// ColumnChanged events, while EntityState moves to Changed only on the first.
				if (this.entityData.ImporteIVA == value)
					return;

				OnColumnChanging(PedidosColumn.ImporteIVA, this.entityData.ImporteIVA);
				this.entityData.ImporteIVA = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(PedidosColumn.ImporteIVA, this.entityData.ImporteIVA);
				OnPropertyChanged("ImporteIVA");
			}
		}		
		#endregion

		#endregion
	}
}
