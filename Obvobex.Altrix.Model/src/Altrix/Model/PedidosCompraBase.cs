/*
 * Wraps one purchase order row in an object that can be bound to a UI and that tracks its own
 * changes. All column values live in one PedidosCompraEntityData held in entityData. Each getter
 * reads from that object. Each setter compares the new value with the stored one, calls a hook
 * with the old value, writes, marks the entity as changed, then calls hooks with the new value.
 * The full constructor and the static factory both fill an object through those same setters, one
 * column at a time, so they follow the same notification and state path as a later edit. Among the
 * properties here, only the IdSysPedido setter also writes to a second object, the EntityId key,
 * which keeps the key in step with the data.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="PedidosCompra"/> implementation.
	/// It provides abstract property accessors
	/// to get and set values in a strongly typed fashion for
	/// each column in the underlying database table <c>PedidosCompra</c>.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract partial class PedidosCompraBase : EntityBase, IPedidosCompra, IEntityId<PedidosCompraKey>
	{
		/////////////////////////////////////////////////////////////////
		// class that encapsulates all entity data in one object
		/////////////////////////////////////////////////////////////////
		PedidosCompraEntityData entityData;
		
		/// <summary>
		/// Occurs after a new rule is added to the ValidationRules in this instance.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Has the same type as entityData. It carries no NonSerialized mark, so it travels with
		/// the object when serialized. Neither constructor assigns it, so it starts as null.
		/// </summary>
		PedidosCompraEntityData _originalData;

		/// <summary>
		/// Both constructors set this to null explicitly, so a newly built entity starts with no
		/// second copy of its data. Like entityData, it is included when the object is serialized.
		/// </summary>
		private PedidosCompraEntityData backupData;
		
		/// <summary>
		/// Neither constructor assigns this, so it stays null until other code sets it.
		/// </summary>
		private string entityTrackingKey;

		
		/// <summary>
		/// The NonSerialized mark keeps this collection reference out of the serialized form. After
		/// deserialization the field is null, whatever it held before.
		/// </summary>
		[NonSerialized]
		private TList<PedidosCompra> parentCollection;
		/// <summary>
		/// Unlike parentCollection, this key is serialized with the object. The constructors never
		/// assign it directly; the IdSysPedido setter writes into EntityId instead.
		/// </summary>
		private PedidosCompraKey _entityId;

		#region Variable Declarations

		/// <summary>
		/// Occurs when a column value is about to change.
		/// </summary>
		[field: NonSerialized]
		public event PedidosCompraEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a column value has changed.
		/// </summary>
		[field: NonSerialized]
		public event PedidosCompraEventHandler ColumnChanged;

		/// <summary>
		/// Starts false for every new instance, and neither constructor changes it.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// An ISite reference from System.ComponentModel, explicitly null when the object is
		/// created.
		/// </summary>
		private ISite _site = null;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PedidosCompraBase"/> class.
		/// </summary>
		public PedidosCompraBase()
		{
			// Every instance gets its own fresh data object, so two entities never share column
			// storage when built. Every property getter and setter goes through this reference, so
			// it must exist before any setter runs.
			entityData = new PedidosCompraEntityData();
			// With backupData cleared, there is no saved copy of the data until other code makes
			// one.
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of <see cref="PedidosCompraBase"/> class and initializes it with the specified values.
		/// </summary>
		public PedidosCompraBase(int _ejercicioPedido, string _idPedido, long _idSysPedido, Nullable<int> _ejercicioContrato, string _idContrato, DateTime _fechaPedido, string _idProveedor, string _idPedidoDelProveedor, int _numLineas, string _observacionesPedido, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, decimal _importeDtoProntoPago, string _idMoneda, int _tratamientoIVA, decimal _dtoProntoPago, string _direccion, string _codigoPostal, string _provincia, string _municipio, string _idPais, string _idFormaPago, string _formaPago, Nullable<int> _numeroPagos, Nullable<int> _diasPrimerPago, Nullable<int> _diasSiguientesPagos, Nullable<int> _diaPago1, Nullable<int> _diaPago2, Nullable<DateTime> _inicioNoPago, Nullable<DateTime> _finNoPago, string _tipoPortes, string _idIncoterm, string _municipioIncoterm, bool _vencimientoNatural, string _observacionesFactura, int _estadoPedido, string _idTransportista, Nullable<DateTime> _fechaEntrega, decimal _importeTransporte, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _iBAN, string _observacionesAlbaran, string _tipoExpedicion, decimal _factorCambioDivisas, int _contarPago, string _observacionesExpedicion, string _direccionEnvio, string _codigoPostalEnvio, string _provinciaEnvio, string _municipioEnvio, string _idPaisEnvio, Nullable<long> _idContacto, Nullable<long> _idCheckList, Nullable<int> _idDomicilioEnvio, decimal _dtoCompras, decimal _importeDtoComprasLinea, decimal _importeDtoCompras, string _idDepartamento, string _idUsuarioSolicita, string _idProyecto, bool _bloqueado, Nullable<long> _idSysContrato, string _idRepresentante, int _tipoComision, decimal _importeComision, decimal _factorComision, Nullable<long> _idSysImportacion, decimal _gastosTransporte, decimal _gastosFletes, decimal _gastosSeguros, decimal _porcentajeGastosSeguros, decimal _gastosAranceles, decimal _porcentajeGastosAranceles, bool _sujetoAranceles, string _idContratoDelProveedor, string _matriculaVehiculo, Nullable<long> _idIncidencia, string _idPaisProcedencia, Nullable<int> _idTipoTratamiento, string _idResponsableAprobacion, Nullable<DateTime> _fechaAprobacion, string _idOfertaDelProveedor, int _estadoAutorizacion, string _idResponsableAutorizacion, Nullable<DateTime> _fechaAutorizacion, string _idMonedaComision, Nullable<int> _idTipoTransaccion, int _sujetoRPAImport, bool _seguroTransporte, Nullable<int> _idPlan, Nullable<long> _idTarifa, string _idSeriePedidosCompra, Nullable<long> _idSysFacturaOriginal, int _tipoRectificativa, Nullable<int> _idDomicilioProcedencia, string _direccionProcedencia, string _codigoPostalProcedencia, string _provinciaProcedencia, string _municipioProcedencia, string _idPaisProcedencia2, decimal _gastosVarios, Nullable<bool> _validarCentroProductivo, string _ddsImp, string _codigoVerificacion, Nullable<int> _idSysCentroProductivo, bool _conformeEUDR)
			{
				// The data object has to exist before the assignments below, because each one goes
				// through a property setter that reads entityData for its equality check.
				entityData = new PedidosCompraEntityData();
				backupData = null;

				// Values go through the public properties, not straight into entityData, so each
				// one runs the full setter path. An argument equal to what the fresh data object
				// already holds is dropped by the equality check. Any other argument calls the
				// changing and changed hooks and, if EntityState is Unchanged at that moment,
				// moves it to Changed. The properties are virtual, so an override in a derived
				// class runs here, before the derived constructor body.
				this.EjercicioPedido = _ejercicioPedido;
				this.IdPedido = _idPedido;
				// The IdSysPedido setter also copies the value into EntityId, so the key matches
				// the data from the start. If the argument equals the value already in the fresh
				// data object, that copy is skipped along with everything else.
				this.IdSysPedido = _idSysPedido;
				// Nullable arguments may be null. The setter counts null as equal to null, so a
				// null argument changes nothing unless the data object already holds a value.
				this.EjercicioContrato = _ejercicioContrato;
				this.IdContrato = _idContrato;
				this.FechaPedido = _fechaPedido;
				this.IdProveedor = _idProveedor;
				this.IdPedidoDelProveedor = _idPedidoDelProveedor;
				this.NumLineas = _numLineas;
				this.ObservacionesPedido = _observacionesPedido;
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
				// Booleans compare by value, so passing false into a field that already holds
				// false changes nothing and calls no hooks.
				this.VencimientoNatural = _vencimientoNatural;
				this.ObservacionesFactura = _observacionesFactura;
				this.EstadoPedido = _estadoPedido;
				this.IdTransportista = _idTransportista;
				this.FechaEntrega = _fechaEntrega;
				this.ImporteTransporte = _importeTransporte;
				this.IdBanco = _idBanco;
				this.IdOficinaBanco = _idOficinaBanco;
				this.DC = _dC;
				this.CCC = _cCC;
				this.IBAN = _iBAN;
				this.ObservacionesAlbaran = _observacionesAlbaran;
				this.TipoExpedicion = _tipoExpedicion;
				// Decimal arguments compare by numeric value, not by scale. For example, 1.0m
				// passed into a field holding 1.00m is skipped, and the field keeps its old
				// representation.
				this.FactorCambioDivisas = _factorCambioDivisas;
				this.ContarPago = _contarPago;
				this.ObservacionesExpedicion = _observacionesExpedicion;
				this.DireccionEnvio = _direccionEnvio;
				this.CodigoPostalEnvio = _codigoPostalEnvio;
				this.ProvinciaEnvio = _provinciaEnvio;
				this.MunicipioEnvio = _municipioEnvio;
				this.IdPaisEnvio = _idPaisEnvio;
				this.IdContacto = _idContacto;
				this.IdCheckList = _idCheckList;
				this.IdDomicilioEnvio = _idDomicilioEnvio;
				this.DtoCompras = _dtoCompras;
				this.ImporteDtoComprasLinea = _importeDtoComprasLinea;
				this.ImporteDtoCompras = _importeDtoCompras;
				this.IdDepartamento = _idDepartamento;
				this.IdUsuarioSolicita = _idUsuarioSolicita;
				this.IdProyecto = _idProyecto;
				this.Bloqueado = _bloqueado;
				this.IdSysContrato = _idSysContrato;
				this.IdRepresentante = _idRepresentante;
				this.TipoComision = _tipoComision;
				this.ImporteComision = _importeComision;
				this.FactorComision = _factorComision;
				this.IdSysImportacion = _idSysImportacion;
				this.GastosTransporte = _gastosTransporte;
				this.GastosFletes = _gastosFletes;
				this.GastosSeguros = _gastosSeguros;
				this.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
				this.GastosAranceles = _gastosAranceles;
				this.PorcentajeGastosAranceles = _porcentajeGastosAranceles;
				this.SujetoAranceles = _sujetoAranceles;
				this.IdContratoDelProveedor = _idContratoDelProveedor;
				this.MatriculaVehiculo = _matriculaVehiculo;
				this.IdIncidencia = _idIncidencia;
				this.IdPaisProcedencia = _idPaisProcedencia;
				this.IdTipoTratamiento = _idTipoTratamiento;
				this.IdResponsableAprobacion = _idResponsableAprobacion;
				this.FechaAprobacion = _fechaAprobacion;
				this.IdOfertaDelProveedor = _idOfertaDelProveedor;
				this.EstadoAutorizacion = _estadoAutorizacion;
				this.IdResponsableAutorizacion = _idResponsableAutorizacion;
				this.FechaAutorizacion = _fechaAutorizacion;
				this.IdMonedaComision = _idMonedaComision;
				this.IdTipoTransaccion = _idTipoTransaccion;
				this.SujetoRPAImport = _sujetoRPAImport;
				this.SeguroTransporte = _seguroTransporte;
				this.IdPlan = _idPlan;
				this.IdTarifa = _idTarifa;
				this.IdSeriePedidosCompra = _idSeriePedidosCompra;
				this.IdSysFacturaOriginal = _idSysFacturaOriginal;
				this.TipoRectificativa = _tipoRectificativa;
				this.IdDomicilioProcedencia = _idDomicilioProcedencia;
				this.DireccionProcedencia = _direccionProcedencia;
				this.CodigoPostalProcedencia = _codigoPostalProcedencia;
				this.ProvinciaProcedencia = _provinciaProcedencia;
				this.MunicipioProcedencia = _municipioProcedencia;
				this.IdPaisProcedencia2 = _idPaisProcedencia2;
				this.GastosVarios = _gastosVarios;
				this.ValidarCentroProductivo = _validarCentroProductivo;
				this.DdsImp = _ddsImp;
				this.CodigoVerificacion = _codigoVerificacion;
				this.IdSysCentroProductivo = _idSysCentroProductivo;
				// The assignments follow the parameter list one for one, and CreatePedidosCompra
				// repeats the same list. A column added to this class needs a matching parameter
				// and assignment in both places.
				this.ConformeEUDR = _conformeEUDR;
		}
		
		/// <summary>
		/// A simple factory method to create a new <see cref="PedidosCompra"/> instance.
		/// </summary>
		public static PedidosCompra CreatePedidosCompra(int _ejercicioPedido, string _idPedido, long _idSysPedido, Nullable<int> _ejercicioContrato, string _idContrato, DateTime _fechaPedido, string _idProveedor, string _idPedidoDelProveedor, int _numLineas, string _observacionesPedido, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, decimal _importeDtoProntoPago, string _idMoneda, int _tratamientoIVA, decimal _dtoProntoPago, string _direccion, string _codigoPostal, string _provincia, string _municipio, string _idPais, string _idFormaPago, string _formaPago, Nullable<int> _numeroPagos, Nullable<int> _diasPrimerPago, Nullable<int> _diasSiguientesPagos, Nullable<int> _diaPago1, Nullable<int> _diaPago2, Nullable<DateTime> _inicioNoPago, Nullable<DateTime> _finNoPago, string _tipoPortes, string _idIncoterm, string _municipioIncoterm, bool _vencimientoNatural, string _observacionesFactura, int _estadoPedido, string _idTransportista, Nullable<DateTime> _fechaEntrega, decimal _importeTransporte, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _iBAN, string _observacionesAlbaran, string _tipoExpedicion, decimal _factorCambioDivisas, int _contarPago, string _observacionesExpedicion, string _direccionEnvio, string _codigoPostalEnvio, string _provinciaEnvio, string _municipioEnvio, string _idPaisEnvio, Nullable<long> _idContacto, Nullable<long> _idCheckList, Nullable<int> _idDomicilioEnvio, decimal _dtoCompras, decimal _importeDtoComprasLinea, decimal _importeDtoCompras, string _idDepartamento, string _idUsuarioSolicita, string _idProyecto, bool _bloqueado, Nullable<long> _idSysContrato, string _idRepresentante, int _tipoComision, decimal _importeComision, decimal _factorComision, Nullable<long> _idSysImportacion, decimal _gastosTransporte, decimal _gastosFletes, decimal _gastosSeguros, decimal _porcentajeGastosSeguros, decimal _gastosAranceles, decimal _porcentajeGastosAranceles, bool _sujetoAranceles, string _idContratoDelProveedor, string _matriculaVehiculo, Nullable<long> _idIncidencia, string _idPaisProcedencia, Nullable<int> _idTipoTratamiento, string _idResponsableAprobacion, Nullable<DateTime> _fechaAprobacion, string _idOfertaDelProveedor, int _estadoAutorizacion, string _idResponsableAutorizacion, Nullable<DateTime> _fechaAutorizacion, string _idMonedaComision, Nullable<int> _idTipoTransaccion, int _sujetoRPAImport, bool _seguroTransporte, Nullable<int> _idPlan, Nullable<long> _idTarifa, string _idSeriePedidosCompra, Nullable<long> _idSysFacturaOriginal, int _tipoRectificativa, Nullable<int> _idDomicilioProcedencia, string _direccionProcedencia, string _codigoPostalProcedencia, string _provinciaProcedencia, string _municipioProcedencia, string _idPaisProcedencia2, decimal _gastosVarios, Nullable<bool> _validarCentroProductivo, string _ddsImp, string _codigoVerificacion, Nullable<int> _idSysCentroProductivo, bool _conformeEUDR)
		{
			// The object is built with the parameterless constructor and then filled one property
			// at a time. Unlike the full constructor, these assignments run after construction has
			// finished, so any derived constructor logic has already run when the setters fire.
			PedidosCompra newPedidosCompra = new PedidosCompra();
			// Each assignment below is a setter call on the new object, with the same
			// skip-if-equal rule, hooks and state change as in the full constructor.
			newPedidosCompra.EjercicioPedido = _ejercicioPedido;
			newPedidosCompra.IdPedido = _idPedido;
			// As in the constructor, setting IdSysPedido here also updates EntityId, so the
			// returned object's key agrees with its data.
			newPedidosCompra.IdSysPedido = _idSysPedido;
			newPedidosCompra.EjercicioContrato = _ejercicioContrato;
			newPedidosCompra.IdContrato = _idContrato;
			newPedidosCompra.FechaPedido = _fechaPedido;
			newPedidosCompra.IdProveedor = _idProveedor;
			newPedidosCompra.IdPedidoDelProveedor = _idPedidoDelProveedor;
			newPedidosCompra.NumLineas = _numLineas;
			newPedidosCompra.ObservacionesPedido = _observacionesPedido;
			newPedidosCompra.BaseImponible = _baseImponible;
			newPedidosCompra.ImporteTotal = _importeTotal;
			newPedidosCompra.ImporteIVA = _importeIVA;
			newPedidosCompra.ImporteDtoProntoPago = _importeDtoProntoPago;
			newPedidosCompra.IdMoneda = _idMoneda;
			newPedidosCompra.TratamientoIVA = _tratamientoIVA;
			newPedidosCompra.DtoProntoPago = _dtoProntoPago;
			newPedidosCompra.Direccion = _direccion;
			newPedidosCompra.CodigoPostal = _codigoPostal;
			newPedidosCompra.Provincia = _provincia;
			newPedidosCompra.Municipio = _municipio;
			newPedidosCompra.IdPais = _idPais;
			newPedidosCompra.IdFormaPago = _idFormaPago;
			newPedidosCompra.FormaPago = _formaPago;
			newPedidosCompra.NumeroPagos = _numeroPagos;
			newPedidosCompra.DiasPrimerPago = _diasPrimerPago;
			newPedidosCompra.DiasSiguientesPagos = _diasSiguientesPagos;
			newPedidosCompra.DiaPago1 = _diaPago1;
			newPedidosCompra.DiaPago2 = _diaPago2;
			newPedidosCompra.InicioNoPago = _inicioNoPago;
			newPedidosCompra.FinNoPago = _finNoPago;
			newPedidosCompra.TipoPortes = _tipoPortes;
			newPedidosCompra.IdIncoterm = _idIncoterm;
			newPedidosCompra.MunicipioIncoterm = _municipioIncoterm;
			newPedidosCompra.VencimientoNatural = _vencimientoNatural;
			newPedidosCompra.ObservacionesFactura = _observacionesFactura;
			newPedidosCompra.EstadoPedido = _estadoPedido;
			newPedidosCompra.IdTransportista = _idTransportista;
			newPedidosCompra.FechaEntrega = _fechaEntrega;
			newPedidosCompra.ImporteTransporte = _importeTransporte;
			newPedidosCompra.IdBanco = _idBanco;
			newPedidosCompra.IdOficinaBanco = _idOficinaBanco;
			newPedidosCompra.DC = _dC;
			newPedidosCompra.CCC = _cCC;
			newPedidosCompra.IBAN = _iBAN;
			newPedidosCompra.ObservacionesAlbaran = _observacionesAlbaran;
			newPedidosCompra.TipoExpedicion = _tipoExpedicion;
			newPedidosCompra.FactorCambioDivisas = _factorCambioDivisas;
			newPedidosCompra.ContarPago = _contarPago;
			newPedidosCompra.ObservacionesExpedicion = _observacionesExpedicion;
			newPedidosCompra.DireccionEnvio = _direccionEnvio;
			newPedidosCompra.CodigoPostalEnvio = _codigoPostalEnvio;
			newPedidosCompra.ProvinciaEnvio = _provinciaEnvio;
			newPedidosCompra.MunicipioEnvio = _municipioEnvio;
			newPedidosCompra.IdPaisEnvio = _idPaisEnvio;
			newPedidosCompra.IdContacto = _idContacto;
			newPedidosCompra.IdCheckList = _idCheckList;
			newPedidosCompra.IdDomicilioEnvio = _idDomicilioEnvio;
			newPedidosCompra.DtoCompras = _dtoCompras;
			newPedidosCompra.ImporteDtoComprasLinea = _importeDtoComprasLinea;
			newPedidosCompra.ImporteDtoCompras = _importeDtoCompras;
			newPedidosCompra.IdDepartamento = _idDepartamento;
			newPedidosCompra.IdUsuarioSolicita = _idUsuarioSolicita;
			newPedidosCompra.IdProyecto = _idProyecto;
			newPedidosCompra.Bloqueado = _bloqueado;
			newPedidosCompra.IdSysContrato = _idSysContrato;
			newPedidosCompra.IdRepresentante = _idRepresentante;
			newPedidosCompra.TipoComision = _tipoComision;
			newPedidosCompra.ImporteComision = _importeComision;
			newPedidosCompra.FactorComision = _factorComision;
			newPedidosCompra.IdSysImportacion = _idSysImportacion;
			newPedidosCompra.GastosTransporte = _gastosTransporte;
			newPedidosCompra.GastosFletes = _gastosFletes;
			newPedidosCompra.GastosSeguros = _gastosSeguros;
			newPedidosCompra.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			newPedidosCompra.GastosAranceles = _gastosAranceles;
			newPedidosCompra.PorcentajeGastosAranceles = _porcentajeGastosAranceles;
			newPedidosCompra.SujetoAranceles = _sujetoAranceles;
			newPedidosCompra.IdContratoDelProveedor = _idContratoDelProveedor;
			newPedidosCompra.MatriculaVehiculo = _matriculaVehiculo;
			newPedidosCompra.IdIncidencia = _idIncidencia;
			newPedidosCompra.IdPaisProcedencia = _idPaisProcedencia;
			newPedidosCompra.IdTipoTratamiento = _idTipoTratamiento;
			newPedidosCompra.IdResponsableAprobacion = _idResponsableAprobacion;
			newPedidosCompra.FechaAprobacion = _fechaAprobacion;
			newPedidosCompra.IdOfertaDelProveedor = _idOfertaDelProveedor;
			newPedidosCompra.EstadoAutorizacion = _estadoAutorizacion;
			newPedidosCompra.IdResponsableAutorizacion = _idResponsableAutorizacion;
			newPedidosCompra.FechaAutorizacion = _fechaAutorizacion;
			newPedidosCompra.IdMonedaComision = _idMonedaComision;
			newPedidosCompra.IdTipoTransaccion = _idTipoTransaccion;
			newPedidosCompra.SujetoRPAImport = _sujetoRPAImport;
			newPedidosCompra.SeguroTransporte = _seguroTransporte;
			newPedidosCompra.IdPlan = _idPlan;
			newPedidosCompra.IdTarifa = _idTarifa;
			newPedidosCompra.IdSeriePedidosCompra = _idSeriePedidosCompra;
			newPedidosCompra.IdSysFacturaOriginal = _idSysFacturaOriginal;
			newPedidosCompra.TipoRectificativa = _tipoRectificativa;
			newPedidosCompra.IdDomicilioProcedencia = _idDomicilioProcedencia;
			newPedidosCompra.DireccionProcedencia = _direccionProcedencia;
			newPedidosCompra.CodigoPostalProcedencia = _codigoPostalProcedencia;
			newPedidosCompra.ProvinciaProcedencia = _provinciaProcedencia;
			newPedidosCompra.MunicipioProcedencia = _municipioProcedencia;
			newPedidosCompra.IdPaisProcedencia2 = _idPaisProcedencia2;
			newPedidosCompra.GastosVarios = _gastosVarios;
			newPedidosCompra.ValidarCentroProductivo = _validarCentroProductivo;
			newPedidosCompra.DdsImp = _ddsImp;
			newPedidosCompra.CodigoVerificacion = _codigoVerificacion;
			newPedidosCompra.IdSysCentroProductivo = _idSysCentroProductivo;
			newPedidosCompra.ConformeEUDR = _conformeEUDR;
			// The object is returned as built. Nothing here resets EntityState after the
			// assignments, so the caller receives whatever state the setters left.
			return newPedidosCompra;
		}
		#endregion Constructors
		
		#region Properties	
	
		#region EjercicioPedido

		/// <summary>
		///  
		///		<para>
		///     Holds information about the persistence mapping whether Column <c>EjercicioPedido</c> in Table <c>PedidosCompra</c>
		///     in Database <c>Altrix</c> is Nullable or not. 
		///		</para>  
		/// </summary> 
		///
		[Description("")]
		[Bindable(true)]
		public virtual int EjercicioPedido
		{
			// Reads straight from entityData, with no hooks and no state change.
			get
			{
				return entityData.EjercicioPedido;
			}
			
			// Every column setter in this class follows the same fixed order: compare, pass on the
			// old value, write, update the state, pass on the new value, then raise the property
			// notification. A new column copied from this block should keep that order.
			set
			{			
				// An equal value returns at once, so no hooks fire and EntityState stays as it is.
				// For example, writing 7 over a stored 7 does nothing at all.
				if (entityData.EjercicioPedido == value)
					return;
				
				// The changing hook runs before the write and receives the old value, so it sees
				// the column as it was.
				OnColumnChanging(PedidosCompraColumn.EjercicioPedido, entityData.EjercicioPedido);
				entityData.EjercicioPedido = value;
				// Only an Unchanged entity becomes Changed. Any other state is kept, so a second
				// edit, or an edit to an entity already in another state, does not overwrite that
				// state.
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				// By now the new value is stored and the state updated, so the changed hook
				// receives the new value and sees the entity already marked.
				OnColumnChanged(PedidosCompraColumn.EjercicioPedido, entityData.EjercicioPedido);
				// This string is written by hand and must match the property name. Renaming the
				// property without changing the string leaves the notification naming the old
				// property.
				OnPropertyChanged("EjercicioPedido");
			}
		}

		#endregion EjercicioPedido

		#region IdPedido

		/// <summary>
		///  
		///		<para>
		///     Holds information about the persistence mapping whether Column <c>IdPedido</c> in Table <c>PedidosCompra</c>
		///     in Database <c>Altrix</c> is Nullable or not. 
		///		</para>  
		/// </summary> 
		///
		[Description("")]
		[Bindable(true)]
		public virtual string IdPedido
		{
			get
			{
				return entityData.IdPedido;
			}
			
			set
			{			
				// C# compares strings by content, ordinally. A different string instance with the
				// same text is therefore no change, while "A1" written over "a1" is a change. Null
				// equals null, but null against any text is unequal, so moving to or from null
				// runs the full path.
				if (entityData.IdPedido == value)
					return;
				
				OnColumnChanging(PedidosCompraColumn.IdPedido, entityData.IdPedido);
				entityData.IdPedido = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				OnColumnChanged(PedidosCompraColumn.IdPedido, entityData.IdPedido);
				OnPropertyChanged("IdPedido");
			}
		}

		#endregion IdPedido

		#region IdSysPedido

		/// <summary>
		///  
		///		<para>
		///     Holds information about the persistence mapping whether Column <c>IdSysPedido</c> in Table <c>PedidosCompra</c>
		///     in Database <c>Altrix</c> is Nullable or not. 
		///		</para>  
		/// </summary> 
		///
		[Description("")]
		[Bindable(true)]
		public virtual long IdSysPedido
		{
			get
			{
				return entityData.IdSysPedido;
			}
			
			set
			{			
				// A long compares by value. Writing 15 over 15 returns here without touching
				// EntityId or the state.
				if (entityData.IdSysPedido == value)
					return;
				
				OnColumnChanging(PedidosCompraColumn.IdSysPedido, entityData.IdSysPedido);
				entityData.IdSysPedido = value;
				// The key is updated between the data write and the state change, so when the
				// changed hook runs, EntityId and IdSysPedido agree. Without this line the key
				// would still hold the old id after an edit.
				this.EntityId.IdSysPedido = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				OnColumnChanged(PedidosCompraColumn.IdSysPedido, entityData.IdSysPedido);
				OnPropertyChanged("IdSysPedido");
			}
		}
		
		/// <summary>
		/// Indicates the original IdSysPedido of the underlying entity.
		/// If the entity is new, it returns the designated default value.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdSysPedido
		{
			// The IdSysPedido setter above does not assign this value. It can therefore keep the
			// id the row had before an edit while IdSysPedido holds the new one.
			get
			{
				return entityData.OriginalIdSysPedido;
			}
			
			set
			{
				// A plain store, with no equality check, no hooks, no EntityState change and no
				// update to EntityId. Setting it is therefore invisible to anyone listening for
				// column changes.
				entityData.OriginalIdSysPedido = value;
			}
		}

		#endregion IdSysPedido

		#region EjercicioContrato

		/// <summary>
		///  
		///		<para>
		///     Holds information about the persistence mapping whether Column <c>EjercicioContrato</c> in Table <c>PedidosCompra</c>
		///     in Database <c>Altrix</c> is Nullable or not. 
		///		</para>  
		/// </summary> 
		///
		[Description("")]
		[Bindable(true)]
		public virtual Nullable<int> EjercicioContrato
		{
			get
			{
				return entityData.EjercicioContrato;
			}
			
			set
			{			
				// For Nullable<int>, null equals null, a value never equals null, and two values
				// compare as ints. Moving from null to 3, or from 3 to null, goes through the full
				// change path.
				if (entityData.EjercicioContrato == value)
					return;
				
				// The old value passed here may itself be null, since the column allows a missing
				// value.
				OnColumnChanging(PedidosCompraColumn.EjercicioContrato, entityData.EjercicioContrato);
				entityData.EjercicioContrato = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				OnColumnChanged(PedidosCompraColumn.EjercicioContrato, entityData.EjercicioContrato);
				OnPropertyChanged("EjercicioContrato");
			}
		}

		#endregion EjercicioContrato

		#region IdContrato

		/// <summary>
		///  
		///		<para>
		///     Holds information about the persistence mapping whether Column <c>IdContrato</c> in Table <c>PedidosCompra</c>
		///     in Database <c>Altrix</c> is Nullable or not. 
		///		</para>  
		/// </summary> 
		///
		[Description("")]
		[Bindable(true)]
		public virtual string IdContrato
		{
			get
			{
				return entityData.IdContrato;
			}
			
			set
			{			
				// Uses the same ordinal string comparison as IdPedido, so only a change of text,
				// including a change of letter case, counts as an edit.
				if (entityData.IdContrato == value)
					return;
				
				OnColumnChanging(PedidosCompraColumn.IdContrato, entityData.IdContrato);
				entityData.IdContrato = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				OnColumnChanged(PedidosCompraColumn.IdContrato, entityData.IdContrato);
				OnPropertyChanged("IdContrato");
			}
		}

		#endregion IdContrato

		#region FechaPedido

		/// <summary>
		///  
		///		<para>
		///     Holds information about the persistence mapping whether Column <c>FechaPedido</c> in Table <c>PedidosCompra</c>
		///     in Database <c>Altrix</c> is Nullable or not. 
		///		</para>  
		/// </summary> 
		///
		[Description("")]
		[Bindable(true)]
		public virtual DateTime FechaPedido
		{
			get
			{
				return entityData.FechaPedido;
			}
			
			set
			{			
				// DateTime equality compares ticks only and ignores Kind. A value with equal ticks
				// but a different Kind is treated as equal, so the write is dropped and the stored
				// Kind stays as it was.
				if (entityData.FechaPedido == value)
					return;
				
				OnColumnChanging(PedidosCompraColumn.FechaPedido, entityData.FechaPedido);
				entityData.FechaPedido = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				OnColumnChanged(PedidosCompraColumn.FechaPedido, entityData.FechaPedido);
				OnPropertyChanged("FechaPedido");
			}
		}

		#endregion FechaPedido

		#region IdProveedor

		/// <summary>
		///  
		///		<para>
		///     Holds information about the persistence mapping whether Column <c>IdProveedor</c> in Table <c>PedidosCompra</c>
		///     in Database <c>Altrix</c> is Nullable or not. 
		///		</para>  
		/// </summary> 
		///
		[Description("")]
		[Bindable(true)]
		public virtual string IdProveedor
		{
			get
			{
				return entityData.IdProveedor;
			}
			
			set
			{			
				if (entityData.IdProveedor == value)
					return;
				
				OnColumnChanging(PedidosCompraColumn.IdProveedor, entityData.IdProveedor);
				entityData.IdProveedor = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				OnColumnChanged(PedidosCompraColumn.IdProveedor, entityData.IdProveedor);
				OnPropertyChanged("IdProveedor");
			}
		}

		#endregion IdProveedor

		#region IdPedidoDelProveedor

		/// <summary>
		///  
		///		<para>
		///     Holds information about the persistence mapping whether Column <c>IdPedidoDelProveedor</c> in Table <c>PedidosCompra</c>
		///     in Database <c>Altrix</c> is Nullable or not. 
		///		</para>  
		/// </summary> 
		///
		[Description("")]
		[Bindable(true)]
		public virtual string IdPedidoDelProveedor
		{
			get
			{
				return entityData.IdPedidoDelProveedor;
			}
			
			set
			{			
				if (entityData.IdPedidoDelProveedor == value)
					return;
				
				OnColumnChanging(PedidosCompraColumn.IdPedidoDelProveedor, entityData.IdPedidoDelProveedor);
				entityData.IdPedidoDelProveedor = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				OnColumnChanged(PedidosCompraColumn.IdPedidoDelProveedor, entityData.IdPedidoDelProveedor);
				OnPropertyChanged("IdPedidoDelProveedor");
			}
		}

		#endregion IdPedidoDelProveedor

		#region NumLineas

		/// <summary>
		///  
		///		<para>
		///     Holds information about the persistence mapping whether Column <c>NumLineas</c> in Table <c>PedidosCompra</c>
		///     in Database <c>Altrix</c> is Nullable or not. 
		///		</para>  
		/// </summary> 
		///
		[Description("")]
		[Bindable(true)]
		public virtual int NumLineas
		{
			get
			{
				return entityData.NumLineas;
			}
			
			set
			{			
				// No range check is made, so 0 or a negative count is stored and reported like any
				// other value.
				if (entityData.NumLineas == value)
					return;
				
				OnColumnChanging(PedidosCompraColumn.NumLineas, entityData.NumLineas);
				entityData.NumLineas = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				OnColumnChanged(PedidosCompraColumn.NumLineas, entityData.NumLineas);
				OnPropertyChanged("NumLineas");
			}
		}

		#endregion NumLineas

		#region ObservacionesPedido

		/// <summary>
		///  
		///		<para>
		///     Holds information about the persistence mapping whether Column <c>ObservacionesPedido</c> in Table <c>PedidosCompra</c>
		///     in Database <c>Altrix</c> is Nullable or not. 
		///		</para>  
		/// </summary> 
		///
		[Description("")]
		[Bindable(true)]
		public virtual string ObservacionesPedido
		{
			get
			{
				return entityData.ObservacionesPedido;
			}
			
			set
			{			
				// No trimming or length check happens before the comparison. "abc" and "abc " are
				// different strings, so the second write counts as a change.
				if (entityData.ObservacionesPedido == value)
					return;
				
				OnColumnChanging(PedidosCompraColumn.ObservacionesPedido, entityData.ObservacionesPedido);
				entityData.ObservacionesPedido = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				OnColumnChanged(PedidosCompraColumn.ObservacionesPedido, entityData.ObservacionesPedido);
				OnPropertyChanged("ObservacionesPedido");
			}
		}

		#endregion ObservacionesPedido

		#region BaseImponible

		/// <summary>
		///  
		///		<para>
		///     Holds information about the persistence mapping whether Column <c>BaseImponible</c> in Table <c>PedidosCompra</c>
		///     in Database <c>Altrix</c> is Nullable or not. 
		///		</para>  
		/// </summary> 
		///
		[Description("")]
		[Bindable(true)]
		public virtual decimal BaseImponible
		{
			get
			{
				return entityData.BaseImponible;
			}
			
			set
			{			
				// Decimal equality ignores scale. 10.0m written over 10.00m returns early, and the
				// stored value keeps its two decimal places.
				if (entityData.BaseImponible == value)
					return;
				
				OnColumnChanging(PedidosCompraColumn.BaseImponible, entityData.BaseImponible);
				entityData.BaseImponible = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				OnColumnChanged(PedidosCompraColumn.BaseImponible, entityData.BaseImponible);
				OnPropertyChanged("BaseImponible");
			}
		}

		#endregion BaseImponible

		#region ImporteTotal

		/// <summary>
		///  
		///		<para>
		///     Holds information about the persistence mapping whether Column <c>ImporteTotal</c> in Table <c>PedidosCompra</c>
		///     in Database <c>Altrix</c> is Nullable or not. 
		///		</para>  
		/// </summary> 
		///
		[Description("")]
		[Bindable(true)]
		public virtual decimal ImporteTotal
		{
			get
			{
				return entityData.ImporteTotal;
			}
			
			set
			{			
				// This setter does not check the amount against BaseImponible or ImporteIVA; each
				// amount is stored on its own.
				if (entityData.ImporteTotal == value)
					return;
				
				OnColumnChanging(PedidosCompraColumn.ImporteTotal, entityData.ImporteTotal);
				entityData.ImporteTotal = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				OnColumnChanged(PedidosCompraColumn.ImporteTotal, entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}
		}

		#endregion ImporteTotal

		#region ImporteIVA

		/// <summary>
		///  
		///		<para>
		///     Holds information about the persistence mapping whether Column <c>ImporteIVA</c> in Table <c>PedidosCompra</c>
		///     in Database <c>Altrix</c> is Nullable or not. 
		///		</para>  
		/// </summary> 
		///
		[Description("")]
		[Bindable(true)]
		public virtual decimal ImporteIVA
		{
			get
			{
				return entityData.ImporteIVA;
			}
			
			set
			{			
				if (entityData.ImporteIVA == value)
					return;
				
				OnColumnChanging(PedidosCompraColumn.ImporteIVA, entityData.ImporteIVA);
				entityData.ImporteIVA = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				OnColumnChanged(PedidosCompraColumn.ImporteIVA, entityData.ImporteIVA);
				OnPropertyChanged("ImporteIVA");
			}
		}

		#endregion ImporteIVA

		#region ImporteDtoProntoPago

		/// <summary>
		///  
		///		<para>
		///     Holds information about the persistence mapping whether Column <c>ImporteDtoProntoPago</c> in Table <c>PedidosCompra</c>
		///     in Database <c>Altrix</c> is Nullable or not. 
		///		</para>  
		/// </summary> 
		///
		[Description("")]
		[Bindable(true)]
		public virtual decimal ImporteDtoProntoPago
		{
			get
			{
				return entityData.ImporteDtoProntoPago;
			}
			
			set
			{			
				// Zero and negative amounts go through the equality check like any other. For
				// example, -5.00m written over 0m is recorded as a change.
				if (entityData.ImporteDtoProntoPago == value)
					return;
				
				OnColumnChanging(PedidosCompraColumn.ImporteDtoProntoPago, entityData.ImporteDtoProntoPago);
				entityData.ImporteDtoProntoPago = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				OnColumnChanged(PedidosCompraColumn.ImporteDtoProntoPago, entityData.ImporteDtoProntoPago);
				OnPropertyChanged("ImporteDtoProntoPago");
			}
		}

		#endregion ImporteDtoProntoPago

		#region IdMoneda

		/// <summary>
		///  
		///		<para>
		///     Holds information about the persistence mapping whether Column <c>IdMoneda</c> in Table <c>PedidosCompra</c>
		///     in Database <c>Altrix</c> is Nullable or not. 
		///		</para>  
		/// </summary> 
		///
		[Description("")]
		[Bindable(true)]
		public virtual string IdMoneda
		{
			get
			{
				return entityData.IdMoneda;
			}
			
			set
			{			
				// The code is stored exactly as given, with no validation or normalisation. Only
				// the ordinal string comparison decides whether the change path runs.
				if (entityData.IdMoneda == value)
					return;
				
				OnColumnChanging(PedidosCompraColumn.IdMoneda, entityData.IdMoneda);
				entityData.IdMoneda = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				OnColumnChanged(PedidosCompraColumn.IdMoneda, entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}
		}

		#endregion IdMoneda

		#region TratamientoIVA

		/// <summary>
		///  
		///		<para>
		///     Holds information about the persistence mapping whether Column <c>TratamientoIVA</c> in Table <c>PedidosCompra</c>
		///     in Database <c>Altrix</c> is Nullable or not. 
		///		</para>  
		/// </summary> 
		///
		[Description("")]
		[Bindable(true)]
		public virtual int TratamientoIVA
		{
			get
			{
				return entityData.TratamientoIVA;
			}
			
			set
			{			
				// Any int is accepted; this setter checks no set of allowed values. An unexpected
				// number is stored and announced like any other.
				if (entityData.TratamientoIVA == value)
					return;
				
				OnColumnChanging(PedidosCompraColumn.TratamientoIVA, entityData.TratamientoIVA);
				entityData.TratamientoIVA = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				// As with every column here, the changed hook gets the value just stored and the
				// property notification follows it, so both see the same final value.
				OnColumnChanged(PedidosCompraColumn.TratamientoIVA, entityData.TratamientoIVA);
				OnPropertyChanged("TratamientoIVA");
			}
		}

		#endregion TratamientoIVA
		#endregion Properties
	}
}
