namespace Obvobex.Altrix.Model
{
	#region using directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Xml.Serialization;

	#endregion
	
	/// <summary>
	/// This class is the base class for the setter and getter properties of the <see cref="ContratosCompra"/> domain object class.
	/// </summary>
	/// <remarks>
	/// This domain object maps to the database table <b>ContratosCompra</b>
	/// </remarks>
	public abstract partial class ContratosCompraBase : EntityBase, IContratosCompra, IEntityId<ContratosCompraKey>, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		#region private data members

		///<summary>
		/// Main entity data holder
		///</summary>
		private ContratosCompraEntityData entityData;
		
		///<summary>
		/// Holds a Clone copy of EntityData when <see cref="EnableEntityTracking"/> property of the Entity is set to True.		
		///</summary>		
		private ContratosCompraEntityData _originalData;
		
		/// <summary>
		/// Null whenever no edit snapshot has been taken. The constructor sets it to null
		/// explicitly.
		/// </summary>
		private ContratosCompraEntityData backupData;

		private System.String entityTrackingKey;
		
		// To hold any parent collection objects
		[NonSerialized]
		private TList<ContratosCompra> parentCollection;
	
		#region EntityId

		private ContratosCompraKey _entityId;
		#endregion 
		#endregion
		
		#region Event Handlers
		/// <summary>
		/// Static, so handlers attached here are shared by every instance of this type. A
		/// subscriber stays referenced until it is explicitly removed.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
    
		#region Column Changed event handler

		/// <summary>
		/// The event's backing field is excluded from serialization, so subscribers are not carried
		/// along with a serialized copy. Handlers must be attached again after deserialization.
		/// </summary>
		[field:NonSerialized]
		public event ContratosCompraEventHandler ColumnChanging;
		/// <summary>
		/// Excluded from serialization in the same way as ColumnChanging.
		/// </summary>
		[field:NonSerialized]
		public event ContratosCompraEventHandler ColumnChanged;

		#endregion

		/// <summary>
		/// Starts false for every new instance.
		/// </summary>
		private bool inTxn = false;
		/// <summary>
		/// Starts with no site assigned.
		/// </summary>
		private ISite _site = null;
		
		#region Constructors

		/// <summary>
		///	Initializes a new instance of the <see cref="ContratosCompraBase"/> class.
		/// </summary>
		public ContratosCompraBase()
		{
			// Every column read and write goes through entityData, so it must exist before any
			// property is touched. The parameterised constructor chains here first for that
			// reason.
			this.entityData = new ContratosCompraEntityData();
			// No edit snapshot exists until one is taken, so a fresh instance starts with nothing
			// to roll back to.
			backupData = null;
		}
		
		/// <summary>
		///	Initializes a new instance of the <see cref="ContratosCompraBase"/> class.
		/// </summary>
		/// <param name="_ejercicioContrato">Value which will be assigned to the EjercicioContrato property.</param>
		/// <param name="_idContrato">Value which will be assigned to the IdContrato property.</param>
		/// <param name="_idSysContrato">Value which will be assigned to the IdSysContrato property.</param>
		/// <param name="_fechaContrato">Value which will be assigned to the FechaContrato property.</param>
		/// <param name="_idProveedor">Value which will be assigned to the IdProveedor property.</param>
		/// <param name="_idContratoDelProveedor">Value which will be assigned to the IdContratoDelProveedor property.</param>
		/// <param name="_bloqueado">Value which will be assigned to the Bloqueado property.</param>
		/// <param name="_fechaInicioContrato">Value which will be assigned to the FechaInicioContrato property.</param>
		/// <param name="_fechaFinContrato">Value which will be assigned to the FechaFinContrato property.</param>
		/// <param name="_acuerdoEntrega">Value which will be assigned to the AcuerdoEntrega property.</param>
		/// <param name="_numLineas">Value which will be assigned to the NumLineas property.</param>
		/// <param name="_textoIntroductorioContrato">Value which will be assigned to the TextoIntroductorioContrato property.</param>
		/// <param name="_textoCierreContrato">Value which will be assigned to the TextoCierreContrato property.</param>
		/// <param name="_observacionesContrato">Value which will be assigned to the ObservacionesContrato property.</param>
		/// <param name="_idMoneda">Value which will be assigned to the IdMoneda property.</param>
		/// <param name="_estadoContrato">Value which will be assigned to the EstadoContrato property.</param>
		/// <param name="_baseImponible">Value which will be assigned to the BaseImponible property.</param>
		/// <param name="_importeIVA">Value which will be assigned to the ImporteIVA property.</param>
		/// <param name="_importeTotal">Value which will be assigned to the ImporteTotal property.</param>
		/// <param name="_importeDtoProntoPago">Value which will be assigned to the ImporteDtoProntoPago property.</param>
		/// <param name="_dtoProntoPago">Value which will be assigned to the DtoProntoPago property.</param>
		/// <param name="_tratamientoIVA">Value which will be assigned to the TratamientoIVA property.</param>
		/// <param name="_tipoPortes">Value which will be assigned to the TipoPortes property.</param>
		/// <param name="_idIncoterm">Value which will be assigned to the IdIncoterm property.</param>
		/// <param name="_municipioIncoterm">Value which will be assigned to the MunicipioIncoterm property.</param>
		/// <param name="_direccion">Value which will be assigned to the Direccion property.</param>
		/// <param name="_codigoPostal">Value which will be assigned to the CodigoPostal property.</param>
		/// <param name="_municipio">Value which will be assigned to the Municipio property.</param>
		/// <param name="_provincia">Value which will be assigned to the Provincia property.</param>
		/// <param name="_idPais">Value which will be assigned to the IdPais property.</param>
		/// <param name="_idFormaPago">Value which will be assigned to the IdFormaPago property.</param>
		/// <param name="_formaPago">Value which will be assigned to the FormaPago property.</param>
		/// <param name="_numeroPagos">Value which will be assigned to the NumeroPagos property.</param>
		/// <param name="_diasPrimerPago">Value which will be assigned to the DiasPrimerPago property.</param>
		/// <param name="_diasSiguientesPagos">Value which will be assigned to the DiasSiguientesPagos property.</param>
		/// <param name="_diaPago1">Value which will be assigned to the DiaPago1 property.</param>
		/// <param name="_diaPago2">Value which will be assigned to the DiaPago2 property.</param>
		/// <param name="_inicioNoPago">Value which will be assigned to the InicioNoPago property.</param>
		/// <param name="_finNoPago">Value which will be assigned to the FinNoPago property.</param>
		/// <param name="_vencimientoNatural">Value which will be assigned to the VencimientoNatural property.</param>
		/// <param name="_idBanco">Value which will be assigned to the IdBanco property.</param>
		/// <param name="_idOficinaBanco">Value which will be assigned to the IdOficinaBanco property.</param>
		/// <param name="_dC">Value which will be assigned to the DC property.</param>
		/// <param name="_cCC">Value which will be assigned to the CCC property.</param>
		/// <param name="_iBAN">Value which will be assigned to the IBAN property.</param>
		/// <param name="_idTransportista">Value which will be assigned to the IdTransportista property.</param>
		/// <param name="_idContacto">Value which will be assigned to the IdContacto property.</param>
		/// <param name="_entregaUnica">Value which will be assigned to the EntregaUnica property.</param>
		/// <param name="_factorCambioDivisas">Value which will be assigned to the FactorCambioDivisas property.</param>
		/// <param name="_mantenerCambioDivisa">Value which will be assigned to the MantenerCambioDivisa property.</param>
		/// <param name="_contarPago">Value which will be assigned to the ContarPago property.</param>
		/// <param name="_numPedidos">Value which will be assigned to the NumPedidos property.</param>
		/// <param name="_numAlbaranes">Value which will be assigned to the NumAlbaranes property.</param>
		/// <param name="_origenContrato">Value which will be assigned to the OrigenContrato property.</param>
		/// <param name="_direccionEnvio">Value which will be assigned to the DireccionEnvio property.</param>
		/// <param name="_codigoPostalEnvio">Value which will be assigned to the CodigoPostalEnvio property.</param>
		/// <param name="_provinciaEnvio">Value which will be assigned to the ProvinciaEnvio property.</param>
		/// <param name="_municipioEnvio">Value which will be assigned to the MunicipioEnvio property.</param>
		/// <param name="_idPaisEnvio">Value which will be assigned to the IdPaisEnvio property.</param>
		/// <param name="_tipoExpedicion">Value which will be assigned to the TipoExpedicion property.</param>
		/// <param name="_idDomicilioEnvio">Value which will be assigned to the IdDomicilioEnvio property.</param>
		/// <param name="_dtoCompras">Value which will be assigned to the DtoCompras property.</param>
		/// <param name="_importeDtoComprasLinea">Value which will be assigned to the ImporteDtoComprasLinea property.</param>
		/// <param name="_importeDtoCompras">Value which will be assigned to the ImporteDtoCompras property.</param>
		/// <param name="_idDepartamento">Value which will be assigned to the IdDepartamento property.</param>
		/// <param name="_idUsuarioSolicita">Value which will be assigned to the IdUsuarioSolicita property.</param>
		/// <param name="_idProyecto">Value which will be assigned to the IdProyecto property.</param>
		/// <param name="_idRepresentante">Value which will be assigned to the IdRepresentante property.</param>
		/// <param name="_tipoComision">Value which will be assigned to the TipoComision property.</param>
		/// <param name="_importeComision">Value which will be assigned to the ImporteComision property.</param>
		/// <param name="_factorComision">Value which will be assigned to the FactorComision property.</param>
		/// <param name="_gastosTransporte">Value which will be assigned to the GastosTransporte property.</param>
		/// <param name="_gastosFletes">Value which will be assigned to the GastosFletes property.</param>
		/// <param name="_gastosSeguros">Value which will be assigned to the GastosSeguros property.</param>
		/// <param name="_porcentajeGastosSeguros">Value which will be assigned to the PorcentajeGastosSeguros property.</param>
		/// <param name="_gastosAranceles">Value which will be assigned to the GastosAranceles property.</param>
		/// <param name="_porcentajeGastosAranceles">Value which will be assigned to the PorcentajeGastosAranceles property.</param>
		/// <param name="_sujetoAranceles">Value which will be assigned to the SujetoAranceles property.</param>
		/// <param name="_idPaisProcedencia">Value which will be assigned to the IdPaisProcedencia property.</param>
		/// <param name="_estadoEstimacion">Value which will be assigned to the EstadoEstimacion property.</param>
		/// <param name="_idOfertaDelProveedor">Value which will be assigned to the IdOfertaDelProveedor property.</param>
		/// <param name="_idMonedaComision">Value which will be assigned to the IdMonedaComision property.</param>
		/// <param name="_idTipoTransaccion">Value which will be assigned to the IdTipoTransaccion property.</param>
		/// <param name="_sujetoRPAImport">Value which will be assigned to the SujetoRPAImport property.</param>
		/// <param name="_nombre">Value which will be assigned to the Nombre property.</param>
		/// <param name="_atencionDe">Value which will be assigned to the AtencionDe property.</param>
		/// <param name="_conCopia">Value which will be assigned to the ConCopia property.</param>
		/// <param name="_documentoPara">Value which will be assigned to the DocumentoPara property.</param>
		/// <param name="_seguroTransporte">Value which will be assigned to the SeguroTransporte property.</param>
		/// <param name="_idPlan">Value which will be assigned to the IdPlan property.</param>
		/// <param name="_idTarifa">Value which will be assigned to the IdTarifa property.</param>
		/// <param name="_idDomicilioProcedencia">Value which will be assigned to the IdDomicilioProcedencia property.</param>
		/// <param name="_direccionProcedencia">Value which will be assigned to the DireccionProcedencia property.</param>
		/// <param name="_codigoPostalProcedencia">Value which will be assigned to the CodigoPostalProcedencia property.</param>
		/// <param name="_provinciaProcedencia">Value which will be assigned to the ProvinciaProcedencia property.</param>
		/// <param name="_municipioProcedencia">Value which will be assigned to the MunicipioProcedencia property.</param>
		/// <param name="_idPaisProcedencia2">Value which will be assigned to the IdPaisProcedencia2 property.</param>
		/// <param name="_gastosVarios">Value which will be assigned to the GastosVarios property.</param>
		/// <param name="_esRatio">Value which will be assigned to the EsRatio property.</param>
		/// <param name="_tipoFijacion">Value which will be assigned to the TipoFijacion property.</param>
		/// <param name="_mercado">Value which will be assigned to the Mercado property.</param>
		/// <param name="_validarCentroProductivo">Value which will be assigned to the ValidarCentroProductivo property.</param>
		/// <param name="_idSysCentroProductivo">Value which will be assigned to the IdSysCentroProductivo property.</param>
		/// <param name="_conformeEUDR">Value which will be assigned to the ConformeEUDR property.</param>
		/// <param name="_idTipoPrecio">Value which will be assigned to the IdTipoPrecio property.</param>
		public ContratosCompraBase(int _ejercicioContrato, System.String _idContrato, System.Int64 _idSysContrato, System.DateTime _fechaContrato, System.String _idProveedor, System.String _idContratoDelProveedor, System.Boolean _bloqueado, System.DateTime? _fechaInicioContrato, System.DateTime? _fechaFinContrato, System.Int32? _acuerdoEntrega, System.Int32? _numLineas, System.String _textoIntroductorioContrato, System.String _textoCierreContrato, System.String _observacionesContrato, System.String _idMoneda, System.Int32 _estadoContrato, System.Decimal _baseImponible, System.Decimal _importeIVA, System.Decimal _importeTotal, System.Decimal _importeDtoProntoPago, System.Decimal _dtoProntoPago, System.Int32 _tratamientoIVA, System.String _tipoPortes, System.String _idIncoterm, System.String _municipioIncoterm, System.String _direccion, System.String _codigoPostal, System.String _municipio, System.String _provincia, System.String _idPais, System.String _idFormaPago, System.String _formaPago, System.Int32? _numeroPagos, System.Int32? _diasPrimerPago, System.Int32? _diasSiguientesPagos, System.Int32? _diaPago1, System.Int32? _diaPago2, System.DateTime? _inicioNoPago, System.DateTime? _finNoPago, System.Boolean _vencimientoNatural, System.String _idBanco, System.String _idOficinaBanco, System.String _dC, System.String _cCC, System.String _iBAN, System.String _idTransportista, System.Int64? _idContacto, System.Boolean? _entregaUnica, System.Decimal _factorCambioDivisas, System.Boolean _mantenerCambioDivisa, System.Int32 _contarPago, System.Int32 _numPedidos, System.Int32 _numAlbaranes, System.Int32 _origenContrato, System.String _direccionEnvio, System.String _codigoPostalEnvio, System.String _provinciaEnvio, System.String _municipioEnvio, System.String _idPaisEnvio, System.String _tipoExpedicion, System.Int32? _idDomicilioEnvio, System.Decimal _dtoCompras, System.Decimal _importeDtoComprasLinea, System.Decimal _importeDtoCompras, System.String _idDepartamento, System.String _idUsuarioSolicita, System.String _idProyecto, System.String _idRepresentante, System.Int32 _tipoComision, System.Decimal _importeComision, System.Decimal _factorComision, System.Decimal _gastosTransporte, System.Decimal _gastosFletes, System.Decimal _gastosSeguros, System.Decimal _porcentajeGastosSeguros, System.Decimal _gastosAranceles, System.Decimal _porcentajeGastosAranceles, System.Boolean _sujetoAranceles, System.String _idPaisProcedencia, System.Int32 _estadoEstimacion, System.String _idOfertaDelProveedor, System.String _idMonedaComision, System.Int32? _idTipoTransaccion, System.Int32 _sujetoRPAImport, System.String _nombre, System.String _atencionDe, System.String _conCopia, System.Int32 _documentoPara, System.Boolean _seguroTransporte, System.Int32? _idPlan, System.Int64? _idTarifa, System.Int32? _idDomicilioProcedencia, System.String _direccionProcedencia, System.String _codigoPostalProcedencia, System.String _provinciaProcedencia, System.String _municipioProcedencia, System.String _idPaisProcedencia2, System.Decimal _gastosVarios, System.Boolean _esRatio, System.Int32? _tipoFijacion, System.Int32? _mercado, System.Boolean? _validarCentroProductivo, System.Int32? _idSysCentroProductivo, System.Boolean _conformeEUDR, System.Int32 _idTipoPrecio) : this()
		{
			// Values go through the property setters, not straight into entityData, so each one
			// follows the same rules: same-value skip, events and state change. Arguments equal to
			// the freshly created defaults, such as 0, false or null, are skipped by the equality
			// checks.
			this.EjercicioContrato = _ejercicioContrato;
			this.IdContrato = _idContrato;
			// Because this goes through the setter, the key is also copied into EntityId. Writing
			// entityData directly would leave EntityId out of step with the key.
			this.IdSysContrato = _idSysContrato;
			this.FechaContrato = _fechaContrato;
			this.IdProveedor = _idProveedor;
			this.IdContratoDelProveedor = _idContratoDelProveedor;
			this.Bloqueado = _bloqueado;
			this.FechaInicioContrato = _fechaInicioContrato;
			this.FechaFinContrato = _fechaFinContrato;
			this.AcuerdoEntrega = _acuerdoEntrega;
			this.NumLineas = _numLineas;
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
			this.IdBanco = _idBanco;
			this.IdOficinaBanco = _idOficinaBanco;
			this.DC = _dC;
			this.CCC = _cCC;
			this.IBAN = _iBAN;
			this.IdTransportista = _idTransportista;
			this.IdContacto = _idContacto;
			this.EntregaUnica = _entregaUnica;
			this.FactorCambioDivisas = _factorCambioDivisas;
			this.MantenerCambioDivisa = _mantenerCambioDivisa;
			this.ContarPago = _contarPago;
			this.NumPedidos = _numPedidos;
			this.NumAlbaranes = _numAlbaranes;
			this.OrigenContrato = _origenContrato;
			this.DireccionEnvio = _direccionEnvio;
			this.CodigoPostalEnvio = _codigoPostalEnvio;
			this.ProvinciaEnvio = _provinciaEnvio;
			this.MunicipioEnvio = _municipioEnvio;
			this.IdPaisEnvio = _idPaisEnvio;
			this.TipoExpedicion = _tipoExpedicion;
			this.IdDomicilioEnvio = _idDomicilioEnvio;
			this.DtoCompras = _dtoCompras;
			this.ImporteDtoComprasLinea = _importeDtoComprasLinea;
			this.ImporteDtoCompras = _importeDtoCompras;
			this.IdDepartamento = _idDepartamento;
			this.IdUsuarioSolicita = _idUsuarioSolicita;
			this.IdProyecto = _idProyecto;
			this.IdRepresentante = _idRepresentante;
			this.TipoComision = _tipoComision;
			this.ImporteComision = _importeComision;
			this.FactorComision = _factorComision;
			this.GastosTransporte = _gastosTransporte;
			this.GastosFletes = _gastosFletes;
			this.GastosSeguros = _gastosSeguros;
			this.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			this.GastosAranceles = _gastosAranceles;
			this.PorcentajeGastosAranceles = _porcentajeGastosAranceles;
			this.SujetoAranceles = _sujetoAranceles;
			this.IdPaisProcedencia = _idPaisProcedencia;
			this.EstadoEstimacion = _estadoEstimacion;
			this.IdOfertaDelProveedor = _idOfertaDelProveedor;
			this.IdMonedaComision = _idMonedaComision;
			this.IdTipoTransaccion = _idTipoTransaccion;
			this.SujetoRPAImport = _sujetoRPAImport;
			this.Nombre = _nombre;
			this.AtencionDe = _atencionDe;
			this.ConCopia = _conCopia;
			this.DocumentoPara = _documentoPara;
			this.SeguroTransporte = _seguroTransporte;
			this.IdPlan = _idPlan;
			this.IdTarifa = _idTarifa;
			this.IdDomicilioProcedencia = _idDomicilioProcedencia;
			this.DireccionProcedencia = _direccionProcedencia;
			this.CodigoPostalProcedencia = _codigoPostalProcedencia;
			this.ProvinciaProcedencia = _provinciaProcedencia;
			this.MunicipioProcedencia = _municipioProcedencia;
			this.IdPaisProcedencia2 = _idPaisProcedencia2;
			this.GastosVarios = _gastosVarios;
			this.EsRatio = _esRatio;
			this.TipoFijacion = _tipoFijacion;
			this.Mercado = _mercado;
			this.ValidarCentroProductivo = _validarCentroProductivo;
			this.IdSysCentroProductivo = _idSysCentroProductivo;
			this.ConformeEUDR = _conformeEUDR;
			this.IdTipoPrecio = _idTipoPrecio;
		}
		#endregion Constructors
		
		#region static Factory method 

		/// <summary>
		/// Creates a new <see cref="ContratosCompra"/> object.
		/// </summary>
		/// <param name="_ejercicioContrato">Value which will be assigned to the EjercicioContrato property.</param>
		/// <param name="_idContrato">Value which will be assigned to the IdContrato property.</param>
		/// <param name="_idSysContrato">Value which will be assigned to the IdSysContrato property.</param>
		/// <param name="_fechaContrato">Value which will be assigned to the FechaContrato property.</param>
		/// <param name="_idProveedor">Value which will be assigned to the IdProveedor property.</param>
		/// <param name="_idContratoDelProveedor">Value which will be assigned to the IdContratoDelProveedor property.</param>
		/// <param name="_bloqueado">Value which will be assigned to the Bloqueado property.</param>
		/// <param name="_fechaInicioContrato">Value which will be assigned to the FechaInicioContrato property.</param>
		/// <param name="_fechaFinContrato">Value which will be assigned to the FechaFinContrato property.</param>
		/// <param name="_acuerdoEntrega">Value which will be assigned to the AcuerdoEntrega property.</param>
		/// <param name="_numLineas">Value which will be assigned to the NumLineas property.</param>
		/// <param name="_textoIntroductorioContrato">Value which will be assigned to the TextoIntroductorioContrato property.</param>
		/// <param name="_textoCierreContrato">Value which will be assigned to the TextoCierreContrato property.</param>
		/// <param name="_observacionesContrato">Value which will be assigned to the ObservacionesContrato property.</param>
		/// <param name="_idMoneda">Value which will be assigned to the IdMoneda property.</param>
		/// <param name="_estadoContrato">Value which will be assigned to the EstadoContrato property.</param>
		/// <param name="_baseImponible">Value which will be assigned to the BaseImponible property.</param>
		/// <param name="_importeIVA">Value which will be assigned to the ImporteIVA property.</param>
		/// <param name="_importeTotal">Value which will be assigned to the ImporteTotal property.</param>
		/// <param name="_importeDtoProntoPago">Value which will be assigned to the ImporteDtoProntoPago property.</param>
		/// <param name="_dtoProntoPago">Value which will be assigned to the DtoProntoPago property.</param>
		/// <param name="_tratamientoIVA">Value which will be assigned to the TratamientoIVA property.</param>
		/// <param name="_tipoPortes">Value which will be assigned to the TipoPortes property.</param>
		/// <param name="_idIncoterm">Value which will be assigned to the IdIncoterm property.</param>
		/// <param name="_municipioIncoterm">Value which will be assigned to the MunicipioIncoterm property.</param>
		/// <param name="_direccion">Value which will be assigned to the Direccion property.</param>
		/// <param name="_codigoPostal">Value which will be assigned to the CodigoPostal property.</param>
		/// <param name="_municipio">Value which will be assigned to the Municipio property.</param>
		/// <param name="_provincia">Value which will be assigned to the Provincia property.</param>
		/// <param name="_idPais">Value which will be assigned to the IdPais property.</param>
		/// <param name="_idFormaPago">Value which will be assigned to the IdFormaPago property.</param>
		/// <param name="_formaPago">Value which will be assigned to the FormaPago property.</param>
		/// <param name="_numeroPagos">Value which will be assigned to the NumeroPagos property.</param>
		/// <param name="_diasPrimerPago">Value which will be assigned to the DiasPrimerPago property.</param>
		/// <param name="_diasSiguientesPagos">Value which will be assigned to the DiasSiguientesPagos property.</param>
		/// <param name="_diaPago1">Value which will be assigned to the DiaPago1 property.</param>
		/// <param name="_diaPago2">Value which will be assigned to the DiaPago2 property.</param>
		/// <param name="_inicioNoPago">Value which will be assigned to the InicioNoPago property.</param>
		/// <param name="_finNoPago">Value which will be assigned to the FinNoPago property.</param>
		/// <param name="_vencimientoNatural">Value which will be assigned to the VencimientoNatural property.</param>
		/// <param name="_idBanco">Value which will be assigned to the IdBanco property.</param>
		/// <param name="_idOficinaBanco">Value which will be assigned to the IdOficinaBanco property.</param>
		/// <param name="_dC">Value which will be assigned to the DC property.</param>
		/// <param name="_cCC">Value which will be assigned to the CCC property.</param>
		/// <param name="_iBAN">Value which will be assigned to the IBAN property.</param>
		/// <param name="_idTransportista">Value which will be assigned to the IdTransportista property.</param>
		/// <param name="_idContacto">Value which will be assigned to the IdContacto property.</param>
		/// <param name="_entregaUnica">Value which will be assigned to the EntregaUnica property.</param>
		/// <param name="_factorCambioDivisas">Value which will be assigned to the FactorCambioDivisas property.</param>
		/// <param name="_mantenerCambioDivisa">Value which will be assigned to the MantenerCambioDivisa property.</param>
		/// <param name="_contarPago">Value which will be assigned to the ContarPago property.</param>
		/// <param name="_numPedidos">Value which will be assigned to the NumPedidos property.</param>
		/// <param name="_numAlbaranes">Value which will be assigned to the NumAlbaranes property.</param>
		/// <param name="_origenContrato">Value which will be assigned to the OrigenContrato property.</param>
		/// <param name="_direccionEnvio">Value which will be assigned to the DireccionEnvio property.</param>
		/// <param name="_codigoPostalEnvio">Value which will be assigned to the CodigoPostalEnvio property.</param>
		/// <param name="_provinciaEnvio">Value which will be assigned to the ProvinciaEnvio property.</param>
		/// <param name="_municipioEnvio">Value which will be assigned to the MunicipioEnvio property.</param>
		/// <param name="_idPaisEnvio">Value which will be assigned to the IdPaisEnvio property.</param>
		/// <param name="_tipoExpedicion">Value which will be assigned to the TipoExpedicion property.</param>
		/// <param name="_idDomicilioEnvio">Value which will be assigned to the IdDomicilioEnvio property.</param>
		/// <param name="_dtoCompras">Value which will be assigned to the DtoCompras property.</param>
		/// <param name="_importeDtoComprasLinea">Value which will be assigned to the ImporteDtoComprasLinea property.</param>
		/// <param name="_importeDtoCompras">Value which will be assigned to the ImporteDtoCompras property.</param>
		/// <param name="_idDepartamento">Value which will be assigned to the IdDepartamento property.</param>
		/// <param name="_idUsuarioSolicita">Value which will be assigned to the IdUsuarioSolicita property.</param>
		/// <param name="_idProyecto">Value which will be assigned to the IdProyecto property.</param>
		/// <param name="_idRepresentante">Value which will be assigned to the IdRepresentante property.</param>
		/// <param name="_tipoComision">Value which will be assigned to the TipoComision property.</param>
		/// <param name="_importeComision">Value which will be assigned to the ImporteComision property.</param>
		/// <param name="_factorComision">Value which will be assigned to the FactorComision property.</param>
		/// <param name="_gastosTransporte">Value which will be assigned to the GastosTransporte property.</param>
		/// <param name="_gastosFletes">Value which will be assigned to the GastosFletes property.</param>
		/// <param name="_gastosSeguros">Value which will be assigned to the GastosSeguros property.</param>
		/// <param name="_porcentajeGastosSeguros">Value which will be assigned to the PorcentajeGastosSeguros property.</param>
		/// <param name="_gastosAranceles">Value which will be assigned to the GastosAranceles property.</param>
		/// <param name="_porcentajeGastosAranceles">Value which will be assigned to the PorcentajeGastosAranceles property.</param>
		/// <param name="_sujetoAranceles">Value which will be assigned to the SujetoAranceles property.</param>
		/// <param name="_idPaisProcedencia">Value which will be assigned to the IdPaisProcedencia property.</param>
		/// <param name="_estadoEstimacion">Value which will be assigned to the EstadoEstimacion property.</param>
		/// <param name="_idOfertaDelProveedor">Value which will be assigned to the IdOfertaDelProveedor property.</param>
		/// <param name="_idMonedaComision">Value which will be assigned to the IdMonedaComision property.</param>
		/// <param name="_idTipoTransaccion">Value which will be assigned to the IdTipoTransaccion property.</param>
		/// <param name="_sujetoRPAImport">Value which will be assigned to the SujetoRPAImport property.</param>
		/// <param name="_nombre">Value which will be assigned to the Nombre property.</param>
		/// <param name="_atencionDe">Value which will be assigned to the AtencionDe property.</param>
		/// <param name="_conCopia">Value which will be assigned to the ConCopia property.</param>
		/// <param name="_documentoPara">Value which will be assigned to the DocumentoPara property.</param>
		/// <param name="_seguroTransporte">Value which will be assigned to the SeguroTransporte property.</param>
		/// <param name="_idPlan">Value which will be assigned to the IdPlan property.</param>
		/// <param name="_idTarifa">Value which will be assigned to the IdTarifa property.</param>
		/// <param name="_idDomicilioProcedencia">Value which will be assigned to the IdDomicilioProcedencia property.</param>
		/// <param name="_direccionProcedencia">Value which will be assigned to the DireccionProcedencia property.</param>
		/// <param name="_codigoPostalProcedencia">Value which will be assigned to the CodigoPostalProcedencia property.</param>
		/// <param name="_provinciaProcedencia">Value which will be assigned to the ProvinciaProcedencia property.</param>
		/// <param name="_municipioProcedencia">Value which will be assigned to the MunicipioProcedencia property.</param>
		/// <param name="_idPaisProcedencia2">Value which will be assigned to the IdPaisProcedencia2 property.</param>
		/// <param name="_gastosVarios">Value which will be assigned to the GastosVarios property.</param>
		/// <param name="_esRatio">Value which will be assigned to the EsRatio property.</param>
		/// <param name="_tipoFijacion">Value which will be assigned to the TipoFijacion property.</param>
		/// <param name="_mercado">Value which will be assigned to the Mercado property.</param>
		/// <param name="_validarCentroProductivo">Value which will be assigned to the ValidarCentroProductivo property.</param>
		/// <param name="_idSysCentroProductivo">Value which will be assigned to the IdSysCentroProductivo property.</param>
		/// <param name="_conformeEUDR">Value which will be assigned to the ConformeEUDR property.</param>
		/// <param name="_idTipoPrecio">Value which will be assigned to the IdTipoPrecio property.</param>
		/// <returns>A new <see cref="ContratosCompra"/> object.</returns>
		public static ContratosCompra CreateContratosCompra(int _ejercicioContrato, System.String _idContrato, System.Int64 _idSysContrato, System.DateTime _fechaContrato, System.String _idProveedor, System.String _idContratoDelProveedor, System.Boolean _bloqueado, System.DateTime? _fechaInicioContrato, System.DateTime? _fechaFinContrato, System.Int32? _acuerdoEntrega, System.Int32? _numLineas, System.String _textoIntroductorioContrato, System.String _textoCierreContrato, System.String _observacionesContrato, System.String _idMoneda, System.Int32 _estadoContrato, System.Decimal _baseImponible, System.Decimal _importeIVA, System.Decimal _importeTotal, System.Decimal _importeDtoProntoPago, System.Decimal _dtoProntoPago, System.Int32 _tratamientoIVA, System.String _tipoPortes, System.String _idIncoterm, System.String _municipioIncoterm, System.String _direccion, System.String _codigoPostal, System.String _municipio, System.String _provincia, System.String _idPais, System.String _idFormaPago, System.String _formaPago, System.Int32? _numeroPagos, System.Int32? _diasPrimerPago, System.Int32? _diasSiguientesPagos, System.Int32? _diaPago1, System.Int32? _diaPago2, System.DateTime? _inicioNoPago, System.DateTime? _finNoPago, System.Boolean _vencimientoNatural, System.String _idBanco, System.String _idOficinaBanco, System.String _dC, System.String _cCC, System.String _iBAN, System.String _idTransportista, System.Int64? _idContacto, System.Boolean? _entregaUnica, System.Decimal _factorCambioDivisas, System.Boolean _mantenerCambioDivisa, System.Int32 _contarPago, System.Int32 _numPedidos, System.Int32 _numAlbaranes, System.Int32 _origenContrato, System.String _direccionEnvio, System.String _codigoPostalEnvio, System.String _provinciaEnvio, System.String _municipioEnvio, System.String _idPaisEnvio, System.String _tipoExpedicion, System.Int32? _idDomicilioEnvio, System.Decimal _dtoCompras, System.Decimal _importeDtoComprasLinea, System.Decimal _importeDtoCompras, System.String _idDepartamento, System.String _idUsuarioSolicita, System.String _idProyecto, System.String _idRepresentante, System.Int32 _tipoComision, System.Decimal _importeComision, System.Decimal _factorComision, System.Decimal _gastosTransporte, System.Decimal _gastosFletes, System.Decimal _gastosSeguros, System.Decimal _porcentajeGastosSeguros, System.Decimal _gastosAranceles, System.Decimal _porcentajeGastosAranceles, System.Boolean _sujetoAranceles, System.String _idPaisProcedencia, System.Int32 _estadoEstimacion, System.String _idOfertaDelProveedor, System.String _idMonedaComision, System.Int32? _idTipoTransaccion, System.Int32 _sujetoRPAImport, System.String _nombre, System.String _atencionDe, System.String _conCopia, System.Int32 _documentoPara, System.Boolean _seguroTransporte, System.Int32? _idPlan, System.Int64? _idTarifa, System.Int32? _idDomicilioProcedencia, System.String _direccionProcedencia, System.String _codigoPostalProcedencia, System.String _provinciaProcedencia, System.String _municipioProcedencia, System.String _idPaisProcedencia2, System.Decimal _gastosVarios, System.Boolean _esRatio, System.Int32? _tipoFijacion, System.Int32? _mercado, System.Boolean? _validarCentroProductivo, System.Int32? _idSysCentroProductivo, System.Boolean _conformeEUDR, System.Int32 _idTipoPrecio)
		{
			// Builds the concrete ContratosCompra type, not this abstract base, then assigns
			// through the setters. Each value therefore follows the same same-value skip, event
			// and state rules as a normal edit.
			ContratosCompra newContratosCompra = new ContratosCompra();
			newContratosCompra.EjercicioContrato = _ejercicioContrato;
			newContratosCompra.IdContrato = _idContrato;
			// Assigning through the setter keeps EntityId in step with the key column on the new
			// object.
			newContratosCompra.IdSysContrato = _idSysContrato;
			newContratosCompra.FechaContrato = _fechaContrato;
			newContratosCompra.IdProveedor = _idProveedor;
			newContratosCompra.IdContratoDelProveedor = _idContratoDelProveedor;
			newContratosCompra.Bloqueado = _bloqueado;
			newContratosCompra.FechaInicioContrato = _fechaInicioContrato;
			newContratosCompra.FechaFinContrato = _fechaFinContrato;
			newContratosCompra.AcuerdoEntrega = _acuerdoEntrega;
			newContratosCompra.NumLineas = _numLineas;
			newContratosCompra.TextoIntroductorioContrato = _textoIntroductorioContrato;
			newContratosCompra.TextoCierreContrato = _textoCierreContrato;
			newContratosCompra.ObservacionesContrato = _observacionesContrato;
			newContratosCompra.IdMoneda = _idMoneda;
			newContratosCompra.EstadoContrato = _estadoContrato;
			newContratosCompra.BaseImponible = _baseImponible;
			newContratosCompra.ImporteIVA = _importeIVA;
			newContratosCompra.ImporteTotal = _importeTotal;
			newContratosCompra.ImporteDtoProntoPago = _importeDtoProntoPago;
			newContratosCompra.DtoProntoPago = _dtoProntoPago;
			newContratosCompra.TratamientoIVA = _tratamientoIVA;
			newContratosCompra.TipoPortes = _tipoPortes;
			newContratosCompra.IdIncoterm = _idIncoterm;
			newContratosCompra.MunicipioIncoterm = _municipioIncoterm;
			newContratosCompra.Direccion = _direccion;
			newContratosCompra.CodigoPostal = _codigoPostal;
			newContratosCompra.Municipio = _municipio;
			newContratosCompra.Provincia = _provincia;
			newContratosCompra.IdPais = _idPais;
			newContratosCompra.IdFormaPago = _idFormaPago;
			newContratosCompra.FormaPago = _formaPago;
			newContratosCompra.NumeroPagos = _numeroPagos;
			newContratosCompra.DiasPrimerPago = _diasPrimerPago;
			newContratosCompra.DiasSiguientesPagos = _diasSiguientesPagos;
			newContratosCompra.DiaPago1 = _diaPago1;
			newContratosCompra.DiaPago2 = _diaPago2;
			newContratosCompra.InicioNoPago = _inicioNoPago;
			newContratosCompra.FinNoPago = _finNoPago;
			newContratosCompra.VencimientoNatural = _vencimientoNatural;
			newContratosCompra.IdBanco = _idBanco;
			newContratosCompra.IdOficinaBanco = _idOficinaBanco;
			newContratosCompra.DC = _dC;
			newContratosCompra.CCC = _cCC;
			newContratosCompra.IBAN = _iBAN;
			newContratosCompra.IdTransportista = _idTransportista;
			newContratosCompra.IdContacto = _idContacto;
			newContratosCompra.EntregaUnica = _entregaUnica;
			newContratosCompra.FactorCambioDivisas = _factorCambioDivisas;
			newContratosCompra.MantenerCambioDivisa = _mantenerCambioDivisa;
			newContratosCompra.ContarPago = _contarPago;
			newContratosCompra.NumPedidos = _numPedidos;
			newContratosCompra.NumAlbaranes = _numAlbaranes;
			newContratosCompra.OrigenContrato = _origenContrato;
			newContratosCompra.DireccionEnvio = _direccionEnvio;
			newContratosCompra.CodigoPostalEnvio = _codigoPostalEnvio;
			newContratosCompra.ProvinciaEnvio = _provinciaEnvio;
			newContratosCompra.MunicipioEnvio = _municipioEnvio;
			newContratosCompra.IdPaisEnvio = _idPaisEnvio;
			newContratosCompra.TipoExpedicion = _tipoExpedicion;
			newContratosCompra.IdDomicilioEnvio = _idDomicilioEnvio;
			newContratosCompra.DtoCompras = _dtoCompras;
			newContratosCompra.ImporteDtoComprasLinea = _importeDtoComprasLinea;
			newContratosCompra.ImporteDtoCompras = _importeDtoCompras;
			newContratosCompra.IdDepartamento = _idDepartamento;
			newContratosCompra.IdUsuarioSolicita = _idUsuarioSolicita;
			newContratosCompra.IdProyecto = _idProyecto;
			newContratosCompra.IdRepresentante = _idRepresentante;
			newContratosCompra.TipoComision = _tipoComision;
			newContratosCompra.ImporteComision = _importeComision;
			newContratosCompra.FactorComision = _factorComision;
			newContratosCompra.GastosTransporte = _gastosTransporte;
			newContratosCompra.GastosFletes = _gastosFletes;
			newContratosCompra.GastosSeguros = _gastosSeguros;
			newContratosCompra.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			newContratosCompra.GastosAranceles = _gastosAranceles;
			newContratosCompra.PorcentajeGastosAranceles = _porcentajeGastosAranceles;
			newContratosCompra.SujetoAranceles = _sujetoAranceles;
			newContratosCompra.IdPaisProcedencia = _idPaisProcedencia;
			newContratosCompra.EstadoEstimacion = _estadoEstimacion;
			newContratosCompra.IdOfertaDelProveedor = _idOfertaDelProveedor;
			newContratosCompra.IdMonedaComision = _idMonedaComision;
			newContratosCompra.IdTipoTransaccion = _idTipoTransaccion;
			newContratosCompra.SujetoRPAImport = _sujetoRPAImport;
			newContratosCompra.Nombre = _nombre;
			newContratosCompra.AtencionDe = _atencionDe;
			newContratosCompra.ConCopia = _conCopia;
			newContratosCompra.DocumentoPara = _documentoPara;
			newContratosCompra.SeguroTransporte = _seguroTransporte;
			newContratosCompra.IdPlan = _idPlan;
			newContratosCompra.IdTarifa = _idTarifa;
			newContratosCompra.IdDomicilioProcedencia = _idDomicilioProcedencia;
			newContratosCompra.DireccionProcedencia = _direccionProcedencia;
			newContratosCompra.CodigoPostalProcedencia = _codigoPostalProcedencia;
			newContratosCompra.ProvinciaProcedencia = _provinciaProcedencia;
			newContratosCompra.MunicipioProcedencia = _municipioProcedencia;
			newContratosCompra.IdPaisProcedencia2 = _idPaisProcedencia2;
			newContratosCompra.GastosVarios = _gastosVarios;
			newContratosCompra.EsRatio = _esRatio;
			newContratosCompra.TipoFijacion = _tipoFijacion;
			newContratosCompra.Mercado = _mercado;
			newContratosCompra.ValidarCentroProductivo = _validarCentroProductivo;
			newContratosCompra.IdSysCentroProductivo = _idSysCentroProductivo;
			newContratosCompra.ConformeEUDR = _conformeEUDR;
			newContratosCompra.IdTipoPrecio = _idTipoPrecio;
			// No instance handlers can be attached before this returns, so the ColumnChanging and
			// ColumnChanged events raised during setup have no listeners.
			return newContratosCompra;
		}

		#endregion
		
		#region Properties	
	
		#region EjercicioContrato

		/// <summary>
		/// This property wraps the 'EjercicioContrato' column in the 'ContratosCompra' table.
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 EjercicioContrato
		{
			get
			{
				return this.entityData.EjercicioContrato; 
			}
			set
			{
				// Returns early when the value is unchanged, so assigning the same value raises no
				// events and leaves EntityState alone. For strings this compares content, not
				// reference.
				if (this.entityData.EjercicioContrato == value)
					return;

				// Raised before the store, so handlers get the value that is about to be replaced.
				// Keep this ahead of the assignment or listeners would see the new value twice.
				OnColumnChanging(ContratosCompraColumn.EjercicioContrato, this.entityData.EjercicioContrato);
				this.entityData.EjercicioContrato = value; 
				// Only an Unchanged record moves to Changed. Any other state is kept, so editing a
				// record in another state does not turn it into a plain update.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// Raised after the store, so handlers get the new value. The ColumnChanging and
				// ColumnChanged pair lets a listener see both old and new values.
				OnColumnChanged(ContratosCompraColumn.EjercicioContrato, this.entityData.EjercicioContrato);
				// Goes out after ColumnChanged, so data-bound views refresh only once the column
				// listeners have run.
				OnPropertyChanged("EjercicioContrato");
				
			}
		}
		
		#endregion
		
		#region IdContrato

		/// <summary>
		/// This property wraps the 'IdContrato' column in the 'ContratosCompra' table.
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdContrato
		{
			get
			{
				return this.entityData.IdContrato; 
			}
			set
			{
				// String equality here is by content. A null compared with null also returns
				// early, so clearing an already empty value raises nothing.
				if (this.entityData.IdContrato == value)
					return;

				OnColumnChanging(ContratosCompraColumn.IdContrato, this.entityData.IdContrato);
				this.entityData.IdContrato = value; 
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdContrato, this.entityData.IdContrato);
				OnPropertyChanged("IdContrato");
				
			}
		}
		
		#endregion
		
		#region IdSysContrato

		/// <summary>
		/// This property wraps the 'IdSysContrato' column in the 'ContratosCompra' table.
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdSysContrato
		{
			get
			{
				return this.entityData.IdSysContrato; 
			}
			set
			{
				// Same early return as the other columns. Without it, the key copy on EntityId
				// below would be rewritten and events raised for a no-op assignment.
				if (this.entityData.IdSysContrato == value)
					return;

				// The old key value goes out before both the stored column and EntityId change.
				OnColumnChanging(ContratosCompraColumn.IdSysContrato, this.entityData.IdSysContrato);
				this.entityData.IdSysContrato = value; 
/*
	Property that maps to a PK column. Used to update the EntityId Property
*/
				this.EntityId.IdSysContrato = value;
				// EntityId is already updated by this point, so any listener triggered by the
				// state change or the events sees a matching key.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// Carries the new key, which at this point equals EntityId.IdSysContrato.
				OnColumnChanged(ContratosCompraColumn.IdSysContrato, this.entityData.IdSysContrato);
				OnPropertyChanged("IdSysContrato");
				
			}
		}
		
		/// <summary>
		/// This property wraps the 'IdSysContrato' column in the 'ContratosCompra' table.
		/// </summary>
		/// <remarks>
		/// Used when modifying a Primary Key column. Stores the Original Value
		/// </remarks>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdSysContrato
		{
			get
			{
				// Read from entityData, separate from IdSysContrato, so it keeps its value when
				// the key column is reassigned.
				return this.entityData.OriginalIdSysContrato; 
			}
			set
			{
				// Unlike the column setters, this raises no events, skips the equality check and
				// leaves EntityState unchanged. It only records the key value to keep while
				// IdSysContrato itself is being modified.
				this.entityData.OriginalIdSysContrato = value;
			}
		}

		#endregion
		
		#region FechaContrato

		/// <summary>
		/// This property wraps the 'FechaContrato' column in the 'ContratosCompra' table.
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaContrato
		{
			get
			{
				return this.entityData.FechaContrato; 
			}
			set
			{
				// Compares the DateTime values including the time part, so the same day with a
				// different time still counts as a change.
				if (this.entityData.FechaContrato == value)
					return;

				OnColumnChanging(ContratosCompraColumn.FechaContrato, this.entityData.FechaContrato);
				this.entityData.FechaContrato = value; 
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.FechaContrato, this.entityData.FechaContrato);
				OnPropertyChanged("FechaContrato");
				
			}
		}
		
		#endregion
		
		#region IdProveedor

		/// <summary>
		/// This property wraps the 'IdProveedor' column in the 'ContratosCompra' table.
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdProveedor
		{
			get
			{
				return this.entityData.IdProveedor; 
			}
			set
			{
				if (this.entityData.IdProveedor == value)
					return;

				OnColumnChanging(ContratosCompraColumn.IdProveedor, this.entityData.IdProveedor);
				this.entityData.IdProveedor = value; 
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdProveedor, this.entityData.IdProveedor);
				OnPropertyChanged("IdProveedor");
				
			}
		}
		
		#endregion
		
		#region IdContratoDelProveedor

		/// <summary>
		/// This property wraps the 'IdContratoDelProveedor' column in the 'ContratosCompra' table.
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdContratoDelProveedor
		{
			get
			{
				return this.entityData.IdContratoDelProveedor; 
			}
			set
			{
				if (this.entityData.IdContratoDelProveedor == value)
					return;

				OnColumnChanging(ContratosCompraColumn.IdContratoDelProveedor, this.entityData.IdContratoDelProveedor);
				this.entityData.IdContratoDelProveedor = value; 
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdContratoDelProveedor, this.entityData.IdContratoDelProveedor);
				OnPropertyChanged("IdContratoDelProveedor");
				
			}
		}
		
		#endregion
		
		#region Bloqueado

		/// <summary>
		/// This property wraps the 'Bloqueado' column in the 'ContratosCompra' table.
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean Bloqueado
		{
			get
			{
				return this.entityData.Bloqueado; 
			}
			set
			{
				// A bool has two values, so each real assignment here is always a toggle that
				// fires both events.
				if (this.entityData.Bloqueado == value)
					return;

				OnColumnChanging(ContratosCompraColumn.Bloqueado, this.entityData.Bloqueado);
				this.entityData.Bloqueado = value; 
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.Bloqueado, this.entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
				
			}
		}
		
		#endregion
		
		#region FechaInicioContrato

		/// <summary>
		/// This property wraps the 'FechaInicioContrato' column in the 'ContratosCompra' table.
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaInicioContrato
		{
			get
			{
				return this.entityData.FechaInicioContrato; 
			}
			set
			{
				// The comparison uses lifted nullable equality: two nulls are equal and return
				// early, while null against a date counts as a change.
				if (this.entityData.FechaInicioContrato == value)
					return;

				OnColumnChanging(ContratosCompraColumn.FechaInicioContrato, this.entityData.FechaInicioContrato);
				this.entityData.FechaInicioContrato = value; 
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.FechaInicioContrato, this.entityData.FechaInicioContrato);
				OnPropertyChanged("FechaInicioContrato");
				
			}
		}
		
		#endregion
		
		#region FechaFinContrato

		/// <summary>
		/// This property wraps the 'FechaFinContrato' column in the 'ContratosCompra' table.
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaFinContrato
		{
			get
			{
				return this.entityData.FechaFinContrato; 
			}
			set
			{
				// Nullable comparison as for FechaInicioContrato. Setting null over a stored date
				// is a real change and raises both events.
				if (this.entityData.FechaFinContrato == value)
					return;

				OnColumnChanging(ContratosCompraColumn.FechaFinContrato, this.entityData.FechaFinContrato);
				this.entityData.FechaFinContrato = value; 
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.FechaFinContrato, this.entityData.FechaFinContrato);
				OnPropertyChanged("FechaFinContrato");
				
			}
		}
		
		#endregion
		
		#region AcuerdoEntrega

		/// <summary>
		/// This property wraps the 'AcuerdoEntrega' column in the 'ContratosCompra' table.
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? AcuerdoEntrega
		{
			get
			{
				return this.entityData.AcuerdoEntrega; 
			}
			set
			{
				// Lifted nullable comparison: null equals null, and null never equals 0. Going
				// from 0 to null therefore raises events.
				if (this.entityData.AcuerdoEntrega == value)
					return;

				OnColumnChanging(ContratosCompraColumn.AcuerdoEntrega, this.entityData.AcuerdoEntrega);
				this.entityData.AcuerdoEntrega = value; 
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.AcuerdoEntrega, this.entityData.AcuerdoEntrega);
				OnPropertyChanged("AcuerdoEntrega");
				
			}
		}
		
		#endregion
		
		#region NumLineas

		/// <summary>
		/// This property wraps the 'NumLineas' column in the 'ContratosCompra' table.
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? NumLineas
		{
			get
			{
				return this.entityData.NumLineas; 
			}
			set
			{
				// As for AcuerdoEntrega, null and 0 are distinct values here, so switching between
				// them marks the record changed.
				if (this.entityData.NumLineas == value)
					return;

				OnColumnChanging(ContratosCompraColumn.NumLineas, this.entityData.NumLineas);
				this.entityData.NumLineas = value; 
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.NumLineas, this.entityData.NumLineas);
				OnPropertyChanged("NumLineas");
				
			}
		}
		
		#endregion
		
		#region TextoIntroductorioContrato

		/// <summary>
		/// This property wraps the 'TextoIntroductorioContrato' column in the 'ContratosCompra' table.
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String TextoIntroductorioContrato
		{
			get
			{
				return this.entityData.TextoIntroductorioContrato; 
			}
			set
			{
				if (this.entityData.TextoIntroductorioContrato == value)
					return;

				OnColumnChanging(ContratosCompraColumn.TextoIntroductorioContrato, this.entityData.TextoIntroductorioContrato);
				this.entityData.TextoIntroductorioContrato = value; 
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.TextoIntroductorioContrato, this.entityData.TextoIntroductorioContrato);
				OnPropertyChanged("TextoIntroductorioContrato");
				
			}
		}
		
		#endregion
		
		#region TextoCierreContrato

		/// <summary>
		/// This property wraps the 'TextoCierreContrato' column in the 'ContratosCompra' table.
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String TextoCierreContrato
		{
			get
			{
				return this.entityData.TextoCierreContrato; 
			}
			set
			{
				if (this.entityData.TextoCierreContrato == value)
					return;

				OnColumnChanging(ContratosCompraColumn.TextoCierreContrato, this.entityData.TextoCierreContrato);
				this.entityData.TextoCierreContrato = value; 
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.TextoCierreContrato, this.entityData.TextoCierreContrato);
				OnPropertyChanged("TextoCierreContrato");
				
			}
		}
		
		#endregion
		
		#region ObservacionesContrato

		/// <summary>
		/// This property wraps the 'ObservacionesContrato' column in the 'ContratosCompra' table.
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ObservacionesContrato
		{
			get
			{
				return this.entityData.ObservacionesContrato; 
			}
			set
			{
				if (this.entityData.ObservacionesContrato == value)
					return;

				OnColumnChanging(ContratosCompraColumn.ObservacionesContrato, this.entityData.ObservacionesContrato);
				this.entityData.ObservacionesContrato = value; 
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.ObservacionesContrato, this.entityData.ObservacionesContrato);
				OnPropertyChanged("ObservacionesContrato");
				
			}
		}
		
		#endregion
		
		#region IdMoneda

		/// <summary>
		/// This property wraps the 'IdMoneda' column in the 'ContratosCompra' table.
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdMoneda
		{
			get
			{
				return this.entityData.IdMoneda; 
			}
			set
			{
				// Content comparison, so a different string instance with the same text returns
				// early.
				if (this.entityData.IdMoneda == value)
					return;

				OnColumnChanging(ContratosCompraColumn.IdMoneda, this.entityData.IdMoneda);
				this.entityData.IdMoneda = value; 
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdMoneda, this.entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
				
			}
		}
		
		#endregion
		
		#region EstadoContrato

		/// <summary>
		/// This property wraps the 'EstadoContrato' column in the 'ContratosCompra' table.
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 EstadoContrato
		{
			get
			{
				return this.entityData.EstadoContrato; 
			}
			set
			{
				// Stored as a plain integer with no range check here. Any Int32 is accepted, and
				// only a different value raises events.
				if (this.entityData.EstadoContrato == value)
					return;

				OnColumnChanging(ContratosCompraColumn.EstadoContrato, this.entityData.EstadoContrato);
				this.entityData.EstadoContrato = value; 
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.EstadoContrato, this.entityData.EstadoContrato);
				OnPropertyChanged("EstadoContrato");
				
			}
		}
		
		#endregion
		

		#endregion	//Properties
	} // End of Class
} // End of namespace
