/*
 * Holds one contract record's column values in a ContratosEntityData object and exposes each
 * column as a virtual, bindable property that records edits. Each column setter except
 * OriginalIdSysContrato follows the same path. It returns early when the new value equals the
 * stored one, raises ColumnChanging with the old value, writes into entityData, moves EntityState
 * from Unchanged to Changed, raises ColumnChanged with the new value, and then raises a
 * property-changed notification by name. The full constructor and the static CreateContratos
 * factory both fill the columns through these setters rather than writing entityData directly, so
 * they take the same path. IdSysContrato also copies its value into EntityId, which keeps the
 * entity key in step with the column.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Security.Permissions;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This is base class provides a means of extending the <see cref="Contratos"/> class.
	/// </summary>
	/// <remarks>
	///     All custom Entity Logic should go in the Contratos class, which is a
	///		sub-class of this class.
	/// </remarks>
	public abstract partial class ContratosBase
		: EntityBase, IContratos, IEntityId<ContratosKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Protected Data Members

		/// <summary>
		/// Hold the current data.
		/// </summary>
		/// <remarks>
		/// Initialized with the default values.
		/// </remarks>
		ContratosEntityData entityData;

		/// <summary>
		/// Hold the original data.
		/// </summary>
		ContratosEntityData _originalData;

		/// <summary>
		/// Provide a copy of the data that can always be accessible.
		/// </summary>
		ContratosEntityData backupData;

		/// <summary>
		/// This field stores string represetation of Primary Key in ParentCollection.
		/// This field is used to remove entity from ParentCollection.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// This field stores a reference to the TList that
		/// this entity belongs to.
		/// </summary>
		[NonSerialized]
		TList<Contratos> parentCollection;

		/// <summary>
		/// Holds the key of this entity.
		/// </summary>
		private ContratosKey _entityId;

		#endregion
		
		/// <summary>
		///		Initializes a new instance of the <see cref="ContratosBase"/> class.
		/// </summary>
		public ContratosBase()
		{
			// Every getter reads straight from entityData and every setter compares against it, so
			// it must exist before any property is touched. A fresh ContratosEntityData gives the
			// columns their default values.
			entityData = new ContratosEntityData();
			// No backup copy exists at construction. backupData stays null until other code fills
			// it.
			backupData = null;
		}
		
		/// <summary>
		///		Initializes a new instance of the <see cref="ContratosBase"/> class with the given column values.
		/// </summary>
		public ContratosBase(int _ejercicioContrato, string _idContrato, long _idSysContrato, System.Nullable<int> _ejercicioOferta, string _idOferta, DateTime _fechaContrato, string _idCliente, string _idContratoDelCliente, bool _bloqueado, System.Nullable<DateTime> _fechaInicioContrato, System.Nullable<DateTime> _fechaFinContrato, int _acuerdoEntrega, int _numLineas, System.Nullable<int> _numEntregasEstimadas, string _textoIntroductorioContrato, string _textoCierreContrato, string _observacionesContrato, string _idMoneda, int _estadoContrato, decimal _baseImponible, decimal _importeIVA, decimal _importeTotal, decimal _importeDtoProntoPago, decimal _dtoProntoPago, int _tratamientoIVA, string _tipoPortes, string _idIncoterm, string _municipioIncoterm, string _idRepresentante, string _idRepresentante2, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _idFormaPago, string _formaPago, System.Nullable<int> _numeroPagos, System.Nullable<int> _diasPrimerPago, System.Nullable<int> _diasSiguientesPagos, System.Nullable<int> _diaPago1, System.Nullable<int> _diaPago2, System.Nullable<DateTime> _inicioNoPago, System.Nullable<DateTime> _finNoPago, bool _vencimientoNatural, string _idClienteDestino, string _idCuentaBancaria, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _iBAN, string _idTransportista, System.Nullable<long> _idContacto, string _atencionDe, string _conCopia, decimal _importeComision, int _tipoComision, decimal _factorComision, bool _entregaUnica, decimal _factorCambioDivisas, int _contarPago, int _numPedidos, int _numAlbaranes, string _tipoExpedicion, decimal _gastosFletes, decimal _gastosSeguros, decimal _importeTransporte, int _documentoPara, System.Nullable<int> _idDomicilioEnvio, string _direccionEnvio, string _codigoPostalEnvio, string _provinciaEnvio, string _municipioEnvio, string _idPaisEnvio, bool _sujetoAtradius, System.Nullable<long> _idSysOferta, string _idProyecto, decimal _gastosTransporte, decimal _porcentajeGastosSeguros, bool _seguroTransporte, bool _sujetoRPA, System.Nullable<int> _idDomicilioConsignado, int _estadoEstimacion, System.Nullable<long> _idSysSeguroDivisa, System.Nullable<decimal> _importeAsignado, string _idMonedaComision, System.Nullable<int> _idTipoTransaccion, int _sujetoRPAExport, string _nombre, System.Nullable<int> _tipoComision2, System.Nullable<decimal> _factorComision2, System.Nullable<decimal> _importeComision2, string _idMonedaComision2, System.Nullable<decimal> _porcentajePropiedad, System.Nullable<decimal> _porcentajePropiedad2, decimal _dtoVentas, decimal _importeDtoVentas, System.Nullable<int> _idSysAlmacen, System.Nullable<int> _idSysAlmacenDestino, System.Nullable<long> _idTarifa, System.Nullable<decimal> _porcentajeGastosFinanciacion, decimal _gastosFinanciacion, decimal _gastosVarios, bool _esRatio, System.Nullable<int> _tipoFijacion, System.Nullable<int> _mercado, System.Nullable<bool> _validarCentroProductivo, System.Nullable<int> _idSysCentroProductivo, System.Nullable<decimal> _cantidadMinimaPedido, int _idTipoPrecio)
		{
			// Same start as the parameterless constructor. entityData must be created before the
			// assignments below, because each setter first reads the stored value to compare it.
			entityData = new ContratosEntityData();
			backupData = null;

			// Each column is assigned through its virtual property, not through entityData, so
			// every assignment runs the full setter path (equality check, change events, state
			// change, notification). Because the properties are virtual, a subclass override runs
			// here even before the subclass constructor body has executed.
			this.EjercicioContrato = _ejercicioContrato;
			this.IdContrato = _idContrato;
			// Going through the setter also writes EntityId.IdSysContrato, so the entity key
			// matches this value once the constructor finishes. If the value equals the one
			// already stored, the early return skips the key update too.
			this.IdSysContrato = _idSysContrato;
			this.EjercicioOferta = _ejercicioOferta;
			this.IdOferta = _idOferta;
			this.FechaContrato = _fechaContrato;
			this.IdCliente = _idCliente;
			this.IdContratoDelCliente = _idContratoDelCliente;
			// For a bool column the early return fires when the value equals the default held in
			// the fresh entityData, so assigning that same value raises no events.
			this.Bloqueado = _bloqueado;
			this.FechaInicioContrato = _fechaInicioContrato;
			this.FechaFinContrato = _fechaFinContrato;
			this.AcuerdoEntrega = _acuerdoEntrega;
			this.NumLineas = _numLineas;
			this.NumEntregasEstimadas = _numEntregasEstimadas;
			this.TextoIntroductorioContrato = _textoIntroductorioContrato;
			this.TextoCierreContrato = _textoCierreContrato;
			this.ObservacionesContrato = _observacionesContrato;
			this.IdMoneda = _idMoneda;
			this.EstadoContrato = _estadoContrato;
			this.BaseImponible = _baseImponible;
			this.ImporteIVA = _importeIVA;
			this.ImporteTotal = _importeTotal;
			this.ImporteDtoProntoPago = _importeDtoProntoPago;
			this.DtoProntoPago = _dtoProntoPago;
			this.TratamientoIVA = _tratamientoIVA;
			this.TipoPortes = _tipoPortes;
			this.IdIncoterm = _idIncoterm;
			this.MunicipioIncoterm = _municipioIncoterm;
			this.IdRepresentante = _idRepresentante;
			this.IdRepresentante2 = _idRepresentante2;
			this.Direccion = _direccion;
			this.CodigoPostal = _codigoPostal;
			this.Municipio = _municipio;
			this.Provincia = _provincia;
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
			this.VencimientoNatural = _vencimientoNatural;
			this.IdClienteDestino = _idClienteDestino;
			this.IdCuentaBancaria = _idCuentaBancaria;
			this.IdBanco = _idBanco;
			this.IdOficinaBanco = _idOficinaBanco;
			this.DC = _dC;
			this.CCC = _cCC;
			this.IBAN = _iBAN;
			this.IdTransportista = _idTransportista;
			this.IdContacto = _idContacto;
			this.AtencionDe = _atencionDe;
			this.ConCopia = _conCopia;
			this.ImporteComision = _importeComision;
			this.TipoComision = _tipoComision;
			this.FactorComision = _factorComision;
			this.EntregaUnica = _entregaUnica;
			this.FactorCambioDivisas = _factorCambioDivisas;
			this.ContarPago = _contarPago;
			this.NumPedidos = _numPedidos;
			this.NumAlbaranes = _numAlbaranes;
			this.TipoExpedicion = _tipoExpedicion;
			this.GastosFletes = _gastosFletes;
			this.GastosSeguros = _gastosSeguros;
			this.ImporteTransporte = _importeTransporte;
			this.DocumentoPara = _documentoPara;
			this.IdDomicilioEnvio = _idDomicilioEnvio;
			this.DireccionEnvio = _direccionEnvio;
			this.CodigoPostalEnvio = _codigoPostalEnvio;
			this.ProvinciaEnvio = _provinciaEnvio;
			this.MunicipioEnvio = _municipioEnvio;
			this.IdPaisEnvio = _idPaisEnvio;
			this.SujetoAtradius = _sujetoAtradius;
			this.IdSysOferta = _idSysOferta;
			this.IdProyecto = _idProyecto;
			this.GastosTransporte = _gastosTransporte;
			this.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			this.SeguroTransporte = _seguroTransporte;
			this.SujetoRPA = _sujetoRPA;
			this.IdDomicilioConsignado = _idDomicilioConsignado;
			this.EstadoEstimacion = _estadoEstimacion;
			this.IdSysSeguroDivisa = _idSysSeguroDivisa;
			this.ImporteAsignado = _importeAsignado;
			this.IdMonedaComision = _idMonedaComision;
			this.IdTipoTransaccion = _idTipoTransaccion;
			this.SujetoRPAExport = _sujetoRPAExport;
			this.Nombre = _nombre;
			this.TipoComision2 = _tipoComision2;
			this.FactorComision2 = _factorComision2;
			this.ImporteComision2 = _importeComision2;
			this.IdMonedaComision2 = _idMonedaComision2;
			this.PorcentajePropiedad = _porcentajePropiedad;
			this.PorcentajePropiedad2 = _porcentajePropiedad2;
			this.DtoVentas = _dtoVentas;
			this.ImporteDtoVentas = _importeDtoVentas;
			this.IdSysAlmacen = _idSysAlmacen;
			this.IdSysAlmacenDestino = _idSysAlmacenDestino;
			this.IdTarifa = _idTarifa;
			this.PorcentajeGastosFinanciacion = _porcentajeGastosFinanciacion;
			this.GastosFinanciacion = _gastosFinanciacion;
			this.GastosVarios = _gastosVarios;
			this.EsRatio = _esRatio;
			this.TipoFijacion = _tipoFijacion;
			this.Mercado = _mercado;
			this.ValidarCentroProductivo = _validarCentroProductivo;
			this.IdSysCentroProductivo = _idSysCentroProductivo;
			this.CantidadMinimaPedido = _cantidadMinimaPedido;
			// IdTipoPrecio is the last assignment. Anything listening to ColumnChanged during
			// construction sees earlier columns already set and later ones still at their
			// defaults.
			this.IdTipoPrecio = _idTipoPrecio;
		}
		
		/// <summary>
		///		Creates a new <see cref="Contratos"/> instance with the given column values.
		/// </summary>
		public static Contratos CreateContratos(int _ejercicioContrato, string _idContrato, long _idSysContrato, System.Nullable<int> _ejercicioOferta, string _idOferta, DateTime _fechaContrato, string _idCliente, string _idContratoDelCliente, bool _bloqueado, System.Nullable<DateTime> _fechaInicioContrato, System.Nullable<DateTime> _fechaFinContrato, int _acuerdoEntrega, int _numLineas, System.Nullable<int> _numEntregasEstimadas, string _textoIntroductorioContrato, string _textoCierreContrato, string _observacionesContrato, string _idMoneda, int _estadoContrato, decimal _baseImponible, decimal _importeIVA, decimal _importeTotal, decimal _importeDtoProntoPago, decimal _dtoProntoPago, int _tratamientoIVA, string _tipoPortes, string _idIncoterm, string _municipioIncoterm, string _idRepresentante, string _idRepresentante2, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _idFormaPago, string _formaPago, System.Nullable<int> _numeroPagos, System.Nullable<int> _diasPrimerPago, System.Nullable<int> _diasSiguientesPagos, System.Nullable<int> _diaPago1, System.Nullable<int> _diaPago2, System.Nullable<DateTime> _inicioNoPago, System.Nullable<DateTime> _finNoPago, bool _vencimientoNatural, string _idClienteDestino, string _idCuentaBancaria, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _iBAN, string _idTransportista, System.Nullable<long> _idContacto, string _atencionDe, string _conCopia, decimal _importeComision, int _tipoComision, decimal _factorComision, bool _entregaUnica, decimal _factorCambioDivisas, int _contarPago, int _numPedidos, int _numAlbaranes, string _tipoExpedicion, decimal _gastosFletes, decimal _gastosSeguros, decimal _importeTransporte, int _documentoPara, System.Nullable<int> _idDomicilioEnvio, string _direccionEnvio, string _codigoPostalEnvio, string _provinciaEnvio, string _municipioEnvio, string _idPaisEnvio, bool _sujetoAtradius, System.Nullable<long> _idSysOferta, string _idProyecto, decimal _gastosTransporte, decimal _porcentajeGastosSeguros, bool _seguroTransporte, bool _sujetoRPA, System.Nullable<int> _idDomicilioConsignado, int _estadoEstimacion, System.Nullable<long> _idSysSeguroDivisa, System.Nullable<decimal> _importeAsignado, string _idMonedaComision, System.Nullable<int> _idTipoTransaccion, int _sujetoRPAExport, string _nombre, System.Nullable<int> _tipoComision2, System.Nullable<decimal> _factorComision2, System.Nullable<decimal> _importeComision2, string _idMonedaComision2, System.Nullable<decimal> _porcentajePropiedad, System.Nullable<decimal> _porcentajePropiedad2, decimal _dtoVentas, decimal _importeDtoVentas, System.Nullable<int> _idSysAlmacen, System.Nullable<int> _idSysAlmacenDestino, System.Nullable<long> _idTarifa, System.Nullable<decimal> _porcentajeGastosFinanciacion, decimal _gastosFinanciacion, decimal _gastosVarios, bool _esRatio, System.Nullable<int> _tipoFijacion, System.Nullable<int> _mercado, System.Nullable<bool> _validarCentroProductivo, System.Nullable<int> _idSysCentroProductivo, System.Nullable<decimal> _cantidadMinimaPedido, int _idTipoPrecio)
		{
			// Builds the Contratos subclass through its parameterless constructor and then assigns
			// each column through the properties, so the result runs through the same setters as
			// the full constructor. Any overrides in Contratos take part.
			Contratos newContratos = new Contratos();
			newContratos.EjercicioContrato = _ejercicioContrato;
			newContratos.IdContrato = _idContrato;
			// As in the constructor, this setter also updates EntityId, so the returned object's
			// key already holds _idSysContrato.
			newContratos.IdSysContrato = _idSysContrato;
			newContratos.EjercicioOferta = _ejercicioOferta;
			newContratos.IdOferta = _idOferta;
			newContratos.FechaContrato = _fechaContrato;
			newContratos.IdCliente = _idCliente;
			newContratos.IdContratoDelCliente = _idContratoDelCliente;
			newContratos.Bloqueado = _bloqueado;
			newContratos.FechaInicioContrato = _fechaInicioContrato;
			newContratos.FechaFinContrato = _fechaFinContrato;
			newContratos.AcuerdoEntrega = _acuerdoEntrega;
			newContratos.NumLineas = _numLineas;
			newContratos.NumEntregasEstimadas = _numEntregasEstimadas;
			newContratos.TextoIntroductorioContrato = _textoIntroductorioContrato;
			newContratos.TextoCierreContrato = _textoCierreContrato;
			newContratos.ObservacionesContrato = _observacionesContrato;
			newContratos.IdMoneda = _idMoneda;
			newContratos.EstadoContrato = _estadoContrato;
			newContratos.BaseImponible = _baseImponible;
			newContratos.ImporteIVA = _importeIVA;
			newContratos.ImporteTotal = _importeTotal;
			newContratos.ImporteDtoProntoPago = _importeDtoProntoPago;
			newContratos.DtoProntoPago = _dtoProntoPago;
			newContratos.TratamientoIVA = _tratamientoIVA;
			newContratos.TipoPortes = _tipoPortes;
			newContratos.IdIncoterm = _idIncoterm;
			newContratos.MunicipioIncoterm = _municipioIncoterm;
			newContratos.IdRepresentante = _idRepresentante;
			newContratos.IdRepresentante2 = _idRepresentante2;
			newContratos.Direccion = _direccion;
			newContratos.CodigoPostal = _codigoPostal;
			newContratos.Municipio = _municipio;
			newContratos.Provincia = _provincia;
			newContratos.IdPais = _idPais;
			newContratos.IdFormaPago = _idFormaPago;
			newContratos.FormaPago = _formaPago;
			newContratos.NumeroPagos = _numeroPagos;
			newContratos.DiasPrimerPago = _diasPrimerPago;
			newContratos.DiasSiguientesPagos = _diasSiguientesPagos;
			newContratos.DiaPago1 = _diaPago1;
			newContratos.DiaPago2 = _diaPago2;
			newContratos.InicioNoPago = _inicioNoPago;
			newContratos.FinNoPago = _finNoPago;
			newContratos.VencimientoNatural = _vencimientoNatural;
			newContratos.IdClienteDestino = _idClienteDestino;
			newContratos.IdCuentaBancaria = _idCuentaBancaria;
			newContratos.IdBanco = _idBanco;
			newContratos.IdOficinaBanco = _idOficinaBanco;
			newContratos.DC = _dC;
			newContratos.CCC = _cCC;
			newContratos.IBAN = _iBAN;
			newContratos.IdTransportista = _idTransportista;
			newContratos.IdContacto = _idContacto;
			newContratos.AtencionDe = _atencionDe;
			newContratos.ConCopia = _conCopia;
			newContratos.ImporteComision = _importeComision;
			newContratos.TipoComision = _tipoComision;
			newContratos.FactorComision = _factorComision;
			newContratos.EntregaUnica = _entregaUnica;
			newContratos.FactorCambioDivisas = _factorCambioDivisas;
			newContratos.ContarPago = _contarPago;
			newContratos.NumPedidos = _numPedidos;
			newContratos.NumAlbaranes = _numAlbaranes;
			newContratos.TipoExpedicion = _tipoExpedicion;
			newContratos.GastosFletes = _gastosFletes;
			newContratos.GastosSeguros = _gastosSeguros;
			newContratos.ImporteTransporte = _importeTransporte;
			newContratos.DocumentoPara = _documentoPara;
			newContratos.IdDomicilioEnvio = _idDomicilioEnvio;
			newContratos.DireccionEnvio = _direccionEnvio;
			newContratos.CodigoPostalEnvio = _codigoPostalEnvio;
			newContratos.ProvinciaEnvio = _provinciaEnvio;
			newContratos.MunicipioEnvio = _municipioEnvio;
			newContratos.IdPaisEnvio = _idPaisEnvio;
			newContratos.SujetoAtradius = _sujetoAtradius;
			newContratos.IdSysOferta = _idSysOferta;
			newContratos.IdProyecto = _idProyecto;
			newContratos.GastosTransporte = _gastosTransporte;
			newContratos.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			newContratos.SeguroTransporte = _seguroTransporte;
			newContratos.SujetoRPA = _sujetoRPA;
			newContratos.IdDomicilioConsignado = _idDomicilioConsignado;
			newContratos.EstadoEstimacion = _estadoEstimacion;
			newContratos.IdSysSeguroDivisa = _idSysSeguroDivisa;
			newContratos.ImporteAsignado = _importeAsignado;
			newContratos.IdMonedaComision = _idMonedaComision;
			newContratos.IdTipoTransaccion = _idTipoTransaccion;
			newContratos.SujetoRPAExport = _sujetoRPAExport;
			newContratos.Nombre = _nombre;
			newContratos.TipoComision2 = _tipoComision2;
			newContratos.FactorComision2 = _factorComision2;
			newContratos.ImporteComision2 = _importeComision2;
			newContratos.IdMonedaComision2 = _idMonedaComision2;
			newContratos.PorcentajePropiedad = _porcentajePropiedad;
			newContratos.PorcentajePropiedad2 = _porcentajePropiedad2;
			newContratos.DtoVentas = _dtoVentas;
			newContratos.ImporteDtoVentas = _importeDtoVentas;
			newContratos.IdSysAlmacen = _idSysAlmacen;
			newContratos.IdSysAlmacenDestino = _idSysAlmacenDestino;
			newContratos.IdTarifa = _idTarifa;
			newContratos.PorcentajeGastosFinanciacion = _porcentajeGastosFinanciacion;
			newContratos.GastosFinanciacion = _gastosFinanciacion;
			newContratos.GastosVarios = _gastosVarios;
			newContratos.EsRatio = _esRatio;
			newContratos.TipoFijacion = _tipoFijacion;
			newContratos.Mercado = _mercado;
			newContratos.ValidarCentroProductivo = _validarCentroProductivo;
			newContratos.IdSysCentroProductivo = _idSysCentroProductivo;
			newContratos.CantidadMinimaPedido = _cantidadMinimaPedido;
			newContratos.IdTipoPrecio = _idTipoPrecio;
			// The caller receives the populated subclass instance. The factory keeps no reference
			// to it and does not add it to any collection.
			return newContratos;
		}
		
		#region Events
		
		#region AfterAddValidationRules
	/// <summary>
	/// Being static, this one event is shared by every instance. A handler added here stays
	/// attached, and its target stays reachable, until it is explicitly removed.
	/// </summary>
	public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region ColumnChanged
		/// <summary>
		/// Occurs when a Column in this table has been successfully changed.
		/// </summary>
		[field: NonSerialized]
		public event ContratosEventHandler ColumnChanged;
		#endregion      
		
		#region ColumnChanging
		/// <summary>
		/// Occurs when a Column in this table is about to be changed.
		/// </summary>
		[field: NonSerialized]
		public event ContratosEventHandler ColumnChanging;
		#endregion
		#endregion
		
		/// <summary>
		/// Starts false for each new instance.
		/// </summary>
		private bool inTxn = false;
		
		/// <summary>
		/// Backing value for the IComponent site. It starts null, so the entity begins without a
		/// container site.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		#region Properties

		/// <summary>
		/// An empty Description plus Bindable(Yes) marks the property for data binding. The same
		/// pair is repeated on every column property below.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int EjercicioContrato
		{
			get 
			{ 
				return entityData.EjercicioContrato;
			}
			
			set
			{
				// int comparison by value. For example, with 5 stored, setting 5 again returns
				// here, so no events fire and EntityState stays as it is. Setting 6 goes on
				// through the change path.
				if (entityData.EjercicioContrato == value) return;
					// The changing event receives the value still in entityData, the one about to
					// be replaced, because the write happens only on the next line.
					OnColumnChanging(ContratosColumn.EjercicioContrato, entityData.EjercicioContrato);
				// The write comes after ColumnChanging and before the state change and
				// ColumnChanged, so handlers of the changed event read the new value from the
				// entity.
				entityData.EjercicioContrato = value;
			// Only Unchanged is promoted to Changed. Any other state, including one already
			// Changed, is left as it is, so repeated edits do not alter the state further.
			if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
					// Unlike ColumnChanging, this passes the value now stored, which is the new
					// one.
					OnColumnChanged(ContratosColumn.EjercicioContrato, entityData.EjercicioContrato);
				// The name string must match the property name exactly, or bound controls
				// listening for this property will not refresh.
				this.OnPropertyChanged("EjercicioContrato");
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string IdContrato
		{
			get 
			{ 
				return entityData.IdContrato;
			}
			
			set
			{
				// For strings, == compares content, not references. Setting "A1" over an equal
				// "A1" therefore returns early, while null over "" (or the reverse) counts as a
				// change and goes through.
				if (entityData.IdContrato == value) return;
					OnColumnChanging(ContratosColumn.IdContrato, entityData.IdContrato);
				entityData.IdContrato = value;
			if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
					OnColumnChanged(ContratosColumn.IdContrato, entityData.IdContrato);
				this.OnPropertyChanged("IdContrato");
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual long IdSysContrato
		{
			get 
			{ 
				return entityData.IdSysContrato;
			}
			
			set
			{
				// long comparison by value. The early return also skips the EntityId update below,
				// which is harmless because the key already holds this value.
				if (entityData.IdSysContrato == value) return;
					OnColumnChanging(ContratosColumn.IdSysContrato, entityData.IdSysContrato);
				entityData.IdSysContrato = value;
			// Keeps the entity key in step with the column. It runs after entityData is written
			// and before ColumnChanged, so handlers of that event see a key that already matches.
			EntityId.IdSysContrato = value;
			if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
					OnColumnChanged(ContratosColumn.IdSysContrato, entityData.IdSysContrato);
				this.OnPropertyChanged("IdSysContrato");
			}
		}
		
		/// <summary>
		/// Browsable(false) hides the property from property grids and similar designers, while it
		/// stays usable from code.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdSysContrato
		{
			get 
			{ 
				return entityData.OriginalIdSysContrato;
			}
			set
			{
				// This setter writes directly: no equality check, no ColumnChanging or
				// ColumnChanged event, no EntityState change and no property-changed notification.
				// It also leaves EntityId untouched, unlike IdSysContrato.
				entityData.OriginalIdSysContrato = value;
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> EjercicioOferta
		{
			get 
			{ 
				return entityData.EjercicioOferta;
			}
			
			set
			{
				// Nullable comparison. null == null is true and returns early, null against 5 is
				// false, and 5 against 5 is true. Clearing a stored value to null therefore counts
				// as a change.
				if (entityData.EjercicioOferta == value) return;
					// With a nullable column the old value handed to the event may be null, so
					// handlers must accept a null value.
					OnColumnChanging(ContratosColumn.EjercicioOferta, entityData.EjercicioOferta);
				entityData.EjercicioOferta = value;
			if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
					OnColumnChanged(ContratosColumn.EjercicioOferta, entityData.EjercicioOferta);
				this.OnPropertyChanged("EjercicioOferta");
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string IdOferta
		{
			get 
			{ 
				return entityData.IdOferta;
			}
			
			set
			{
				// Same content-based string comparison as IdContrato. A difference only in letter
				// case, such as "of1" against "OF1", counts as a change.
				if (entityData.IdOferta == value) return;
					OnColumnChanging(ContratosColumn.IdOferta, entityData.IdOferta);
				entityData.IdOferta = value;
			if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
					OnColumnChanged(ContratosColumn.IdOferta, entityData.IdOferta);
				this.OnPropertyChanged("IdOferta");
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual DateTime FechaContrato
		{
			get 
			{ 
				return entityData.FechaContrato;
			}
			
			set
			{
				// DateTime == compares ticks only and ignores Kind. The same instant stored with a
				// different Kind therefore counts as equal and returns early, while any difference
				// in time, even a millisecond, goes through.
				if (entityData.FechaContrato == value) return;
					OnColumnChanging(ContratosColumn.FechaContrato, entityData.FechaContrato);
				entityData.FechaContrato = value;
			if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
					OnColumnChanged(ContratosColumn.FechaContrato, entityData.FechaContrato);
				this.OnPropertyChanged("FechaContrato");
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string IdCliente
		{
			get 
			{ 
				return entityData.IdCliente;
			}
			
			set
			{
				// String check by content. Replacing a stored null with an empty string still runs
				// the change path and marks the entity Changed.
				if (entityData.IdCliente == value) return;
					OnColumnChanging(ContratosColumn.IdCliente, entityData.IdCliente);
				entityData.IdCliente = value;
			if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
					OnColumnChanged(ContratosColumn.IdCliente, entityData.IdCliente);
				this.OnPropertyChanged("IdCliente");
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string IdContratoDelCliente
		{
			get 
			{ 
				return entityData.IdContratoDelCliente;
			}
			
			set
			{
				if (entityData.IdContratoDelCliente == value) return;
					OnColumnChanging(ContratosColumn.IdContratoDelCliente, entityData.IdContratoDelCliente);
				entityData.IdContratoDelCliente = value;
			if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
					OnColumnChanged(ContratosColumn.IdContratoDelCliente, entityData.IdContratoDelCliente);
				this.OnPropertyChanged("IdContratoDelCliente");
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual bool Bloqueado
		{
			get 
			{ 
				return entityData.Bloqueado;
			}
			
			set
			{
				// bool comparison. Setting the flag to the value it already holds returns early.
				// Only a real flip from false to true, or true to false, raises the events.
				if (entityData.Bloqueado == value) return;
					OnColumnChanging(ContratosColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
			if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
					OnColumnChanged(ContratosColumn.Bloqueado, entityData.Bloqueado);
				this.OnPropertyChanged("Bloqueado");
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<DateTime> FechaInicioContrato
		{
			get 
			{ 
				return entityData.FechaInicioContrato;
			}
			
			set
			{
				// Nullable DateTime. Two nulls are equal and return early. A null against a date,
				// or two different dates, goes through. Two dates with equal ticks compare equal
				// whatever their Kind.
				if (entityData.FechaInicioContrato == value) return;
					OnColumnChanging(ContratosColumn.FechaInicioContrato, entityData.FechaInicioContrato);
				entityData.FechaInicioContrato = value;
			if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
					OnColumnChanged(ContratosColumn.FechaInicioContrato, entityData.FechaInicioContrato);
				this.OnPropertyChanged("FechaInicioContrato");
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<DateTime> FechaFinContrato
		{
			get 
			{ 
				return entityData.FechaFinContrato;
			}
			
			set
			{
				// Same nullable date rule as FechaInicioContrato. The setter does not compare this
				// date with FechaInicioContrato, so their order is not enforced here.
				if (entityData.FechaFinContrato == value) return;
					OnColumnChanging(ContratosColumn.FechaFinContrato, entityData.FechaFinContrato);
				entityData.FechaFinContrato = value;
			if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
					OnColumnChanged(ContratosColumn.FechaFinContrato, entityData.FechaFinContrato);
				this.OnPropertyChanged("FechaFinContrato");
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int AcuerdoEntrega
		{
			get 
			{ 
				return entityData.AcuerdoEntrega;
			}
			
			set
			{
				// Plain int comparison, with no range check. Any int, including zero or a
				// negative, is stored as given.
				if (entityData.AcuerdoEntrega == value) return;
					OnColumnChanging(ContratosColumn.AcuerdoEntrega, entityData.AcuerdoEntrega);
				entityData.AcuerdoEntrega = value;
			if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
					OnColumnChanged(ContratosColumn.AcuerdoEntrega, entityData.AcuerdoEntrega);
				this.OnPropertyChanged("AcuerdoEntrega");
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int NumLineas
		{
			get 
			{ 
				return entityData.NumLineas;
			}
			
			set
			{
				// The setter stores whatever int it receives. Nothing here ties this count to
				// other columns, so keeping it consistent is up to the caller.
				if (entityData.NumLineas == value) return;
					OnColumnChanging(ContratosColumn.NumLineas, entityData.NumLineas);
				entityData.NumLineas = value;
			if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
					OnColumnChanged(ContratosColumn.NumLineas, entityData.NumLineas);
				this.OnPropertyChanged("NumLineas");
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> NumEntregasEstimadas
		{
			get 
			{ 
				return entityData.NumEntregasEstimadas;
			}
			
			set
			{
				// Nullable int. Moving from 3 to null is a change and raises both events with 3
				// and then null. Moving from null to null does nothing.
				if (entityData.NumEntregasEstimadas == value) return;
					OnColumnChanging(ContratosColumn.NumEntregasEstimadas, entityData.NumEntregasEstimadas);
				entityData.NumEntregasEstimadas = value;
			if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
					OnColumnChanged(ContratosColumn.NumEntregasEstimadas, entityData.NumEntregasEstimadas);
				this.OnPropertyChanged("NumEntregasEstimadas");
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string TextoIntroductorioContrato
		{
			get 
			{ 
				return entityData.TextoIntroductorioContrato;
			}
			
			set
			{
				// Content comparison on a possibly long text. An extra trailing space makes the
				// values differ, so the entity is marked Changed.
				if (entityData.TextoIntroductorioContrato == value) return;
					OnColumnChanging(ContratosColumn.TextoIntroductorioContrato, entityData.TextoIntroductorioContrato);
				entityData.TextoIntroductorioContrato = value;
			if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
					OnColumnChanged(ContratosColumn.TextoIntroductorioContrato, entityData.TextoIntroductorioContrato);
				// Last column property here. The notification name again has to match the property
				// name for binding to pick up the change.
				this.OnPropertyChanged("TextoIntroductorioContrato");
			}
		}
		
		
		#endregion Properties
	}
}
