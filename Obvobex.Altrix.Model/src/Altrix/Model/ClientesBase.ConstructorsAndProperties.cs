/*
 * Holds one client record's editable values in a ClientesEntityData instance and wraps each value
 * in a property whose setter tracks changes. An instance can be built with the parameterless
 * constructor, the all-values constructor, or the static CreateClientes factory. The last two pass
 * every argument through the public setters, so change handling already runs while the object is
 * being filled. Each setter shown returns early on an equal value. Otherwise it calls
 * OnColumnChanging with the old value, stores the new one, moves EntityState from Unchanged to
 * Changed, and then calls OnColumnChanged and OnPropertyChanged. The IdCliente setter also writes
 * into EntityId, and OriginalIdCliente keeps a separate value with no tracking at all.
 */
using System;

namespace Obvobex.Altrix.Model
{
	#region ClientesBase Class

	/// <summary>
	/// This class is the base class for the Clientes class.
	/// </summary>
	public abstract partial class ClientesBase : EntityBase, Obvobex.Altrix.Model.IClientes, IEntityId<ClientesKey>
	{
		#region Variable Declarations

		/// <summary>
		/// Current field values. Every getter and setter in this file reads and writes this object,
		/// so replacing the reference swaps all values at once and makes none of the change calls
		/// the setters make.
		/// </summary>
		private ClientesBase.ClientesEntityData entityData;
		/// <summary>
		/// A second ClientesEntityData slot, separate from entityData. The property setters here
		/// write only to entityData, so field edits leave this slot as it was.
		/// </summary>
		private ClientesBase.ClientesEntityData _originalData;
		/// <summary>
		/// Both constructors set this to null, so a newly built entity has no backup copy. Anything
		/// that reads it must allow for null.
		/// </summary>
		private ClientesBase.ClientesEntityData backupData;

		private string entityTrackingKey;
		/// <summary>
		/// NonSerialized keeps the owning collection reference out of binary serialization. After
		/// deserialization this field holds its default, null, until it is assigned again.
		/// </summary>
		[NonSerialized]
		private TList<Clientes> parentCollection;
		private ClientesKey _entityId;

		/// <summary>
		/// Static, so every instance and the type itself share one handler list. A handler attached
		/// here stays attached for as long as the type is loaded, not for the life of one entity.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Occurs before a field value is changed.
		/// </summary>
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.ClientesEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a field value is changed.
		/// </summary>
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.ClientesEventHandler ColumnChanged;
	
		/// <summary>
		/// Gets a value indicating whether the current instance is part of an outstanding database transaction.
		/// </summary>
		/// <value><c>true</c> if in txn; otherwise, <c>false</c>.</value>
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ClientesBase"/> class.
		/// </summary>
		public ClientesBase()
		{
			// Each instance gets its own data holder, so two entities never share field storage.
			// The setters below use entityData without a null check, so it must exist before any
			// property is set.
			this.entityData = new ClientesBase.ClientesEntityData();
			// Starts with no backup. Nothing in this file fills it.
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ClientesBase"/> class.
		/// </summary>
		public ClientesBase(System.String _idCliente, System.Int64 _idSysEmpresa, System.String _razonSocial, System.String _cIFDNI, System.String _empresa, System.String _actividad, System.String _idIdioma, System.String _idSector, System.String _observacionesCliente, System.Int32 _tratamientoIVA, System.Boolean _bloqueado, System.Decimal _dtoProntoPago, System.Int32 _copiasAlbaran, System.Int32 _copiasFactura, System.String _periodicidadFacturas, System.Boolean _agruparAlbaranes, System.Int32? _numeroPagos, System.Int32? _diasPrimerPago, System.Int32? _diasSiguientesPagos, System.Int32? _diaPago1, System.Int32? _diaPago2, System.DateTime? _inicioNoPago, System.DateTime? _finNoPago, System.Boolean _mantenerCambioDivisa, System.String _idFormaPago, System.String _idBanco, System.String _idOficinaBanco, System.String _dC, System.String _cCC, System.String _idRepresentante, System.String _idRepresentante2, System.String _idTransportista, System.String _iBAN, System.String _idIncoterm, System.String _tipoPortes, System.String _municipioIncoterm, System.Boolean _vencimientoNatural, System.Int64? _cuentaContable, System.Decimal _limiteCESCESolicitado, System.Decimal _limiteCESCEConcedido, System.String _telefono, System.String _telefono2, System.String _fAX, System.String _eMail, System.String _web, System.String _idRegion, System.String _idClasificacionCliente, System.String _direccion, System.String _codigoPostal, System.String _municipio, System.String _provincia, System.String _idPais, System.String _direccionFactura, System.String _codigoPostalFactura, System.String _municipioFactura, System.String _provinciaFactura, System.String _idPaisFactura, System.String _idMoneda, System.Boolean _albaranValorado, System.String _idCuentaBancaria, System.String _tipoExpedicion, System.String _formaPago, System.String _idGrupoEmpresarial, System.Int32 _contarPago, System.String _razonSocialFactura, System.String _extensionTelefono, System.String _refCliente, System.Decimal _factorComision, System.Int32 _tipoComision, System.Int32? _idContinente, System.Int32? _idDomicilioEnvio, System.String _idAtradius, System.Boolean _sujetoAtradius, System.Boolean _ocultarEnPlanning, System.Boolean _destinatariosEnPlanning, System.Boolean _criticoPago, System.String _reclamacionPara, System.String _reclamacionCopia, System.Boolean _sujetoRPA, System.Int32? _idDomicilioConsignado, System.String _idMonedaComision, System.Int32? _idTipoTransaccion, System.Int32 _sujetoRPAExport, System.Decimal? _dtoVentas, System.Decimal? _limiteCreditoInterno, System.Int64? _idTarifa, System.Int32 _tipoAgrupacionAlbaran, System.Boolean _validarTickets, System.Decimal? _limiteCreditoInternoVM, System.Decimal _limiteCESCESolicitadoVM, System.Decimal _limiteCESCEConcedidoVM, System.Int32? _idTipoPlanificacion)
		{
			// Same setup as the parameterless constructor. It must run first because every
			// assignment below goes through a setter that reads entityData.
			this.entityData = new ClientesBase.ClientesEntityData();
			this.backupData = null;
			// Assigning through properties instead of entityData runs each setter's logic for
			// every argument. For setters like the ones below, an argument equal to what
			// entityData already holds is skipped silently. Any other value triggers the changing,
			// changed and PropertyChanged calls and may move EntityState from Unchanged to
			// Changed. Those calls happen in the order of these assignments.
			this.IdCliente = _idCliente;
			// IdCliente above also updated EntityId. This and the following assignments do not, as
			// far as their setters in this file show.
			this.IdSysEmpresa = _idSysEmpresa;
			this.RazonSocial = _razonSocial;
			this.CIFDNI = _cIFDNI;
			this.Empresa = _empresa;
			this.Actividad = _actividad;
			this.IdIdioma = _idIdioma;
			this.IdSector = _idSector;
			this.ObservacionesCliente = _observacionesCliente;
			this.TratamientoIVA = _tratamientoIVA;
			// Boolean arguments only count as changes when they differ from the stored value, so
			// passing the value entityData already holds makes no calls for that field.
			this.Bloqueado = _bloqueado;
			this.DtoProntoPago = _dtoProntoPago;
			this.CopiasAlbaran = _copiasAlbaran;
			this.CopiasFactura = _copiasFactura;
			this.PeriodicidadFacturas = _periodicidadFacturas;
			this.AgruparAlbaranes = _agruparAlbaranes;
			// NumeroPagos through DiaPago2 take nullable arguments. Their setters treat null over
			// null as equal, so passing null where null is already stored makes no calls.
			this.NumeroPagos = _numeroPagos;
			this.DiasPrimerPago = _diasPrimerPago;
			this.DiasSiguientesPagos = _diasSiguientesPagos;
			this.DiaPago1 = _diaPago1;
			this.DiaPago2 = _diaPago2;
			this.InicioNoPago = _inicioNoPago;
			this.FinNoPago = _finNoPago;
			this.MantenerCambioDivisa = _mantenerCambioDivisa;
			this.IdFormaPago = _idFormaPago;
			this.IdBanco = _idBanco;
			this.IdOficinaBanco = _idOficinaBanco;
			this.DC = _dC;
			this.CCC = _cCC;
			this.IdRepresentante = _idRepresentante;
			this.IdRepresentante2 = _idRepresentante2;
			this.IdTransportista = _idTransportista;
			this.IBAN = _iBAN;
			this.IdIncoterm = _idIncoterm;
			this.TipoPortes = _tipoPortes;
			this.MunicipioIncoterm = _municipioIncoterm;
			this.VencimientoNatural = _vencimientoNatural;
			this.CuentaContable = _cuentaContable;
			this.LimiteCESCESolicitado = _limiteCESCESolicitado;
			this.LimiteCESCEConcedido = _limiteCESCEConcedido;
			this.Telefono = _telefono;
			this.Telefono2 = _telefono2;
			this.FAX = _fAX;
			this.EMail = _eMail;
			this.Web = _web;
			this.IdRegion = _idRegion;
			this.IdClasificacionCliente = _idClasificacionCliente;
			this.Direccion = _direccion;
			this.CodigoPostal = _codigoPostal;
			this.Municipio = _municipio;
			this.Provincia = _provincia;
			this.IdPais = _idPais;
			this.DireccionFactura = _direccionFactura;
			this.CodigoPostalFactura = _codigoPostalFactura;
			this.MunicipioFactura = _municipioFactura;
			this.ProvinciaFactura = _provinciaFactura;
			this.IdPaisFactura = _idPaisFactura;
			this.IdMoneda = _idMoneda;
			this.AlbaranValorado = _albaranValorado;
			this.IdCuentaBancaria = _idCuentaBancaria;
			this.TipoExpedicion = _tipoExpedicion;
			this.FormaPago = _formaPago;
			this.IdGrupoEmpresarial = _idGrupoEmpresarial;
			this.ContarPago = _contarPago;
			this.RazonSocialFactura = _razonSocialFactura;
			this.ExtensionTelefono = _extensionTelefono;
			this.RefCliente = _refCliente;
			this.FactorComision = _factorComision;
			this.TipoComision = _tipoComision;
			this.IdContinente = _idContinente;
			this.IdDomicilioEnvio = _idDomicilioEnvio;
			this.IdAtradius = _idAtradius;
			this.SujetoAtradius = _sujetoAtradius;
			this.OcultarEnPlanning = _ocultarEnPlanning;
			this.DestinatariosEnPlanning = _destinatariosEnPlanning;
			this.CriticoPago = _criticoPago;
			this.ReclamacionPara = _reclamacionPara;
			this.ReclamacionCopia = _reclamacionCopia;
			this.SujetoRPA = _sujetoRPA;
			this.IdDomicilioConsignado = _idDomicilioConsignado;
			this.IdMonedaComision = _idMonedaComision;
			this.IdTipoTransaccion = _idTipoTransaccion;
			this.SujetoRPAExport = _sujetoRPAExport;
			this.DtoVentas = _dtoVentas;
			this.LimiteCreditoInterno = _limiteCreditoInterno;
			this.IdTarifa = _idTarifa;
			this.TipoAgrupacionAlbaran = _tipoAgrupacionAlbaran;
			this.ValidarTickets = _validarTickets;
			this.LimiteCreditoInternoVM = _limiteCreditoInternoVM;
			this.LimiteCESCESolicitadoVM = _limiteCESCESolicitadoVM;
			this.LimiteCESCEConcedidoVM = _limiteCESCEConcedidoVM;
			// Last assignment. When the constructor returns, a changed notification has been made
			// once for each argument whose setter found the value different from what entityData
			// held.
			this.IdTipoPlanificacion = _idTipoPlanificacion;
		}


        /// <summary>
        /// Builds a Clientes with its parameterless constructor, then assigns every argument
        /// through the property setters in the same order as the all-values constructor. It returns
        /// the derived Clientes type rather than ClientesBase. The setters act on whatever
        /// EntityState the new object starts in, so whether the result ends as Unchanged or Changed
        /// depends on that starting state.
        /// </summary>
        public static Clientes CreateClientes(System.String _idCliente, System.Int64 _idSysEmpresa, System.String _razonSocial, System.String _cIFDNI, System.String _empresa, System.String _actividad, System.String _idIdioma, System.String _idSector, System.String _observacionesCliente, System.Int32 _tratamientoIVA, System.Boolean _bloqueado, System.Decimal _dtoProntoPago, System.Int32 _copiasAlbaran, System.Int32 _copiasFactura, System.String _periodicidadFacturas, System.Boolean _agruparAlbaranes, System.Int32? _numeroPagos, System.Int32? _diasPrimerPago, System.Int32? _diasSiguientesPagos, System.Int32? _diaPago1, System.Int32? _diaPago2, System.DateTime? _inicioNoPago, System.DateTime? _finNoPago, System.Boolean _mantenerCambioDivisa, System.String _idFormaPago, System.String _idBanco, System.String _idOficinaBanco, System.String _dC, System.String _cCC, System.String _idRepresentante, System.String _idRepresentante2, System.String _idTransportista, System.String _iBAN, System.String _idIncoterm, System.String _tipoPortes, System.String _municipioIncoterm, System.Boolean _vencimientoNatural, System.Int64? _cuentaContable, System.Decimal _limiteCESCESolicitado, System.Decimal _limiteCESCEConcedido, System.String _telefono, System.String _telefono2, System.String _fAX, System.String _eMail, System.String _web, System.String _idRegion, System.String _idClasificacionCliente, System.String _direccion, System.String _codigoPostal, System.String _municipio, System.String _provincia, System.String _idPais, System.String _direccionFactura, System.String _codigoPostalFactura, System.String _municipioFactura, System.String _provinciaFactura, System.String _idPaisFactura, System.String _idMoneda, System.Boolean _albaranValorado, System.String _idCuentaBancaria, System.String _tipoExpedicion, System.String _formaPago, System.String _idGrupoEmpresarial, System.Int32 _contarPago, System.String _razonSocialFactura, System.String _extensionTelefono, System.String _refCliente, System.Decimal _factorComision, System.Int32 _tipoComision, System.Int32? _idContinente, System.Int32? _idDomicilioEnvio, System.String _idAtradius, System.Boolean _sujetoAtradius, System.Boolean _ocultarEnPlanning, System.Boolean _destinatariosEnPlanning, System.Boolean _criticoPago, System.String _reclamacionPara, System.String _reclamacionCopia, System.Boolean _sujetoRPA, System.Int32? _idDomicilioConsignado, System.String _idMonedaComision, System.Int32? _idTipoTransaccion, System.Int32 _sujetoRPAExport, System.Decimal? _dtoVentas, System.Decimal? _limiteCreditoInterno, System.Int64? _idTarifa, System.Int32 _tipoAgrupacionAlbaran, System.Boolean _validarTickets, System.Decimal? _limiteCreditoInternoVM, System.Decimal _limiteCESCESolicitadoVM, System.Decimal _limiteCESCEConcedidoVM, System.Int32? _idTipoPlanificacion)
		{
			Clientes newClientes = new Clientes();
			// The properties are virtual, so any override declared in Clientes runs for each of
			// these assignments instead of the base setter.
			newClientes.IdCliente = _idCliente;
			newClientes.IdSysEmpresa = _idSysEmpresa;
			newClientes.RazonSocial = _razonSocial;
			newClientes.CIFDNI = _cIFDNI;
			newClientes.Empresa = _empresa;
			newClientes.Actividad = _actividad;
			newClientes.IdIdioma = _idIdioma;
			newClientes.IdSector = _idSector;
			newClientes.ObservacionesCliente = _observacionesCliente;
			newClientes.TratamientoIVA = _tratamientoIVA;
			newClientes.Bloqueado = _bloqueado;
			newClientes.DtoProntoPago = _dtoProntoPago;
			newClientes.CopiasAlbaran = _copiasAlbaran;
			newClientes.CopiasFactura = _copiasFactura;
			newClientes.PeriodicidadFacturas = _periodicidadFacturas;
			newClientes.AgruparAlbaranes = _agruparAlbaranes;
			newClientes.NumeroPagos = _numeroPagos;
			newClientes.DiasPrimerPago = _diasPrimerPago;
			newClientes.DiasSiguientesPagos = _diasSiguientesPagos;
			newClientes.DiaPago1 = _diaPago1;
			newClientes.DiaPago2 = _diaPago2;
			newClientes.InicioNoPago = _inicioNoPago;
			newClientes.FinNoPago = _finNoPago;
			newClientes.MantenerCambioDivisa = _mantenerCambioDivisa;
			newClientes.IdFormaPago = _idFormaPago;
			newClientes.IdBanco = _idBanco;
			newClientes.IdOficinaBanco = _idOficinaBanco;
			newClientes.DC = _dC;
			newClientes.CCC = _cCC;
			newClientes.IdRepresentante = _idRepresentante;
			newClientes.IdRepresentante2 = _idRepresentante2;
			newClientes.IdTransportista = _idTransportista;
			newClientes.IBAN = _iBAN;
			newClientes.IdIncoterm = _idIncoterm;
			newClientes.TipoPortes = _tipoPortes;
			newClientes.MunicipioIncoterm = _municipioIncoterm;
			newClientes.VencimientoNatural = _vencimientoNatural;
			newClientes.CuentaContable = _cuentaContable;
			newClientes.LimiteCESCESolicitado = _limiteCESCESolicitado;
			newClientes.LimiteCESCEConcedido = _limiteCESCEConcedido;
			newClientes.Telefono = _telefono;
			newClientes.Telefono2 = _telefono2;
			newClientes.FAX = _fAX;
			newClientes.EMail = _eMail;
			newClientes.Web = _web;
			newClientes.IdRegion = _idRegion;
			newClientes.IdClasificacionCliente = _idClasificacionCliente;
			newClientes.Direccion = _direccion;
			newClientes.CodigoPostal = _codigoPostal;
			newClientes.Municipio = _municipio;
			newClientes.Provincia = _provincia;
			newClientes.IdPais = _idPais;
			newClientes.DireccionFactura = _direccionFactura;
			newClientes.CodigoPostalFactura = _codigoPostalFactura;
			newClientes.MunicipioFactura = _municipioFactura;
			newClientes.ProvinciaFactura = _provinciaFactura;
			newClientes.IdPaisFactura = _idPaisFactura;
			newClientes.IdMoneda = _idMoneda;
			newClientes.AlbaranValorado = _albaranValorado;
			newClientes.IdCuentaBancaria = _idCuentaBancaria;
			newClientes.TipoExpedicion = _tipoExpedicion;
			newClientes.FormaPago = _formaPago;
			newClientes.IdGrupoEmpresarial = _idGrupoEmpresarial;
			newClientes.ContarPago = _contarPago;
			newClientes.RazonSocialFactura = _razonSocialFactura;
			newClientes.ExtensionTelefono = _extensionTelefono;
			newClientes.RefCliente = _refCliente;
			newClientes.FactorComision = _factorComision;
			newClientes.TipoComision = _tipoComision;
			newClientes.IdContinente = _idContinente;
			newClientes.IdDomicilioEnvio = _idDomicilioEnvio;
			newClientes.IdAtradius = _idAtradius;
			newClientes.SujetoAtradius = _sujetoAtradius;
			newClientes.OcultarEnPlanning = _ocultarEnPlanning;
			newClientes.DestinatariosEnPlanning = _destinatariosEnPlanning;
			newClientes.CriticoPago = _criticoPago;
			newClientes.ReclamacionPara = _reclamacionPara;
			newClientes.ReclamacionCopia = _reclamacionCopia;
			newClientes.SujetoRPA = _sujetoRPA;
			newClientes.IdDomicilioConsignado = _idDomicilioConsignado;
			newClientes.IdMonedaComision = _idMonedaComision;
			newClientes.IdTipoTransaccion = _idTipoTransaccion;
			newClientes.SujetoRPAExport = _sujetoRPAExport;
			newClientes.DtoVentas = _dtoVentas;
			newClientes.LimiteCreditoInterno = _limiteCreditoInterno;
			newClientes.IdTarifa = _idTarifa;
			newClientes.TipoAgrupacionAlbaran = _tipoAgrupacionAlbaran;
			newClientes.ValidarTickets = _validarTickets;
			newClientes.LimiteCreditoInternoVM = _limiteCreditoInternoVM;
			newClientes.LimiteCESCESolicitadoVM = _limiteCESCESolicitadoVM;
			newClientes.LimiteCESCEConcedidoVM = _limiteCESCEConcedidoVM;
			newClientes.IdTipoPlanificacion = _idTipoPlanificacion;
			// Returns the filled instance. Nothing in this method saves it or adds it to a
			// collection.
			return newClientes;
		}

		#endregion
	
	#region ClientesBase Properties

	#region IdCliente
	/// <summary>
	/// Key field. Unlike the other setters in this file, this one also writes the new value into
	/// EntityId.IdCliente, so the identifier exposed there follows this field on every real change.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.String IdCliente
	{
		get
		{
		return entityData.IdCliente;
		}
		set
		{
			// String equality is ordinal and by value. Setting "ABC" over "ABC" returns here, but
			// "abc" over "ABC", or "" over null, counts as a change.
			if(entityData.IdCliente == value)
				return;
			            
			// Called before the store, so the value passed is the old one and entityData still
			// holds it while this call runs.
			OnColumnChanging(ClientesColumn.IdCliente, entityData.IdCliente);
			// An exception escaping OnColumnChanging above stops the setter before this line,
			// leaving entityData, EntityId and EntityState untouched.
			entityData.IdCliente = value;
			// Updated right after entityData, so both hold the new identifier before any changed
			// notification below is made.
			EntityId.IdCliente = value;
			
			// Only Unchanged moves to Changed. Any other state is left as it is, so a second edit
			// on an entity that is already Changed does not touch EntityState again.
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			// Passes the new value. OnPropertyChanged comes last, after storage and state are both
			// updated.
			OnColumnChanged(ClientesColumn.IdCliente, entityData.IdCliente);
			// The string names this property, so renaming the property means updating this literal
			// as well.
			OnPropertyChanged("IdCliente");	
		}
	}
	
	/// <summary>
	/// Gets or sets the original field value.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	public virtual System.String OriginalIdCliente
	{
		// Reads and writes entityData directly. There is no equality check, no change call, no
		// EntityState update and no EntityId write. Among the properties in this file, only
		// IdCliente has such an Original counterpart.
		get { return entityData.OriginalIdCliente; }
		set { entityData.OriginalIdCliente = value; }
	}

	#endregion

	#region IdSysEmpresa
	/// <summary>
	/// Int64 field on the shared setter path. Unlike IdCliente, this setter does not write
	/// EntityId.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.Int64 IdSysEmpresa
	{
		get
		{
		return entityData.IdSysEmpresa;
		}
		set
		{
			// Compared by value. Setting 7 over 7 returns before any call, and 7 over 8 goes
			// through the full path.
			if(entityData.IdSysEmpresa == value)
				return;
			            
			OnColumnChanging(ClientesColumn.IdSysEmpresa, entityData.IdSysEmpresa);
			entityData.IdSysEmpresa = value;
			
			// State marking follows the same rule as in IdCliente: only an Unchanged entity
			// becomes Changed.
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.IdSysEmpresa, entityData.IdSysEmpresa);
			OnPropertyChanged("IdSysEmpresa");	
		}
	}
	

	#endregion

	#region RazonSocial
	/// <summary>
	/// Plain string field. Nothing is trimmed, so "A " over "A" counts as a change and is stored
	/// with its trailing space.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.String RazonSocial
	{
		get
		{
		return entityData.RazonSocial;
		}
		set
		{
			// Same ordinal comparison as IdCliente. A change in letter case alone is a real change
			// here.
			if(entityData.RazonSocial == value)
				return;
			            
			OnColumnChanging(ClientesColumn.RazonSocial, entityData.RazonSocial);
			entityData.RazonSocial = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.RazonSocial, entityData.RazonSocial);
			OnPropertyChanged("RazonSocial");	
		}
	}
	

	#endregion

	#region CIFDNI
	/// <summary>
	/// This setter does no format check. Any string, including null or empty, is stored as given
	/// once it differs from the current value.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.String CIFDNI
	{
		get
		{
		return entityData.CIFDNI;
		}
		set
		{
			if(entityData.CIFDNI == value)
				return;
			            
			OnColumnChanging(ClientesColumn.CIFDNI, entityData.CIFDNI);
			entityData.CIFDNI = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.CIFDNI, entityData.CIFDNI);
			OnPropertyChanged("CIFDNI");	
		}
	}
	

	#endregion

	#region Empresa
	/// <summary>
	/// Same shared path as the other string fields. Only the value reported to the changing call
	/// differs from the stored one, and only until the store below.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.String Empresa
	{
		get
		{
		return entityData.Empresa;
		}
		set
		{
			if(entityData.Empresa == value)
				return;
			            
			// An exception escaping OnColumnChanging stops here, before the store, so entityData
			// and EntityState keep their prior values.
			OnColumnChanging(ClientesColumn.Empresa, entityData.Empresa);
			entityData.Empresa = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.Empresa, entityData.Empresa);
			OnPropertyChanged("Empresa");	
		}
	}
	

	#endregion

	#region Actividad
	/// <summary>
	/// String field on the shared setter path, with no lookup against any other data.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.String Actividad
	{
		get
		{
		return entityData.Actividad;
		}
		set
		{
			if(entityData.Actividad == value)
				return;
			            
			OnColumnChanging(ClientesColumn.Actividad, entityData.Actividad);
			entityData.Actividad = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			// An exception escaping OnColumnChanged comes after the store and the state change. In
			// that case the new value stays in place but OnPropertyChanged is not called.
			OnColumnChanged(ClientesColumn.Actividad, entityData.Actividad);
			OnPropertyChanged("Actividad");	
		}
	}
	

	#endregion

	#region IdIdioma
	/// <summary>
	/// String field on the shared path. The value is not checked against any list.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.String IdIdioma
	{
		get
		{
		return entityData.IdIdioma;
		}
		set
		{
			if(entityData.IdIdioma == value)
				return;
			            
			OnColumnChanging(ClientesColumn.IdIdioma, entityData.IdIdioma);
			entityData.IdIdioma = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.IdIdioma, entityData.IdIdioma);
			OnPropertyChanged("IdIdioma");	
		}
	}
	

	#endregion

	#region IdSector
	/// <summary>
	/// String field on the shared path. Any string is accepted.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.String IdSector
	{
		get
		{
		return entityData.IdSector;
		}
		set
		{
			// Early return on equal values means repeated bindings writing the same text raise
			// nothing and leave EntityState as Unchanged.
			if(entityData.IdSector == value)
				return;
			            
			OnColumnChanging(ClientesColumn.IdSector, entityData.IdSector);
			entityData.IdSector = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.IdSector, entityData.IdSector);
			OnPropertyChanged("IdSector");	
		}
	}
	

	#endregion

	#region ObservacionesCliente
	/// <summary>
	/// Free-text string. This setter enforces no length, so any size is stored in entityData as
	/// given.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.String ObservacionesCliente
	{
		get
		{
		return entityData.ObservacionesCliente;
		}
		set
		{
			if(entityData.ObservacionesCliente == value)
				return;
			            
			OnColumnChanging(ClientesColumn.ObservacionesCliente, entityData.ObservacionesCliente);
			entityData.ObservacionesCliente = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.ObservacionesCliente, entityData.ObservacionesCliente);
			OnPropertyChanged("ObservacionesCliente");	
		}
	}
	

	#endregion

	#region TratamientoIVA
	/// <summary>
	/// Int32 compared by value. There is no range check, so negative or very large numbers are
	/// stored as given.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.Int32 TratamientoIVA
	{
		get
		{
		return entityData.TratamientoIVA;
		}
		set
		{
			if(entityData.TratamientoIVA == value)
				return;
			            
			OnColumnChanging(ClientesColumn.TratamientoIVA, entityData.TratamientoIVA);
			entityData.TratamientoIVA = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.TratamientoIVA, entityData.TratamientoIVA);
			OnPropertyChanged("TratamientoIVA");	
		}
	}
	

	#endregion

	#region Bloqueado
	/// <summary>
	/// Boolean field. Only a flip from true to false, or from false to true, reaches the change
	/// calls. Reassigning the current value does nothing.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.Boolean Bloqueado
	{
		get
		{
		return entityData.Bloqueado;
		}
		set
		{
			if(entityData.Bloqueado == value)
				return;
			            
			OnColumnChanging(ClientesColumn.Bloqueado, entityData.Bloqueado);
			entityData.Bloqueado = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.Bloqueado, entityData.Bloqueado);
			OnPropertyChanged("Bloqueado");	
		}
	}
	

	#endregion

	#region DtoProntoPago
	/// <summary>
	/// Decimal equality ignores scale. For example, 1.0m over a stored 1.00m compares equal and
	/// returns early, so the stored scale stays 1.00 and no change is recorded.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.Decimal DtoProntoPago
	{
		get
		{
		return entityData.DtoProntoPago;
		}
		set
		{
			if(entityData.DtoProntoPago == value)
				return;
			            
			OnColumnChanging(ClientesColumn.DtoProntoPago, entityData.DtoProntoPago);
			entityData.DtoProntoPago = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.DtoProntoPago, entityData.DtoProntoPago);
			OnPropertyChanged("DtoProntoPago");	
		}
	}
	

	#endregion

	#region CopiasAlbaran
	/// <summary>
	/// Int32 count with no lower bound enforced here, so 0 or -1 is stored like any other number.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.Int32 CopiasAlbaran
	{
		get
		{
		return entityData.CopiasAlbaran;
		}
		set
		{
			if(entityData.CopiasAlbaran == value)
				return;
			            
			OnColumnChanging(ClientesColumn.CopiasAlbaran, entityData.CopiasAlbaran);
			entityData.CopiasAlbaran = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.CopiasAlbaran, entityData.CopiasAlbaran);
			OnPropertyChanged("CopiasAlbaran");	
		}
	}
	

	#endregion

	#region CopiasFactura
	/// <summary>
	/// Same rules as CopiasAlbaran. The two fields change independently of each other.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.Int32 CopiasFactura
	{
		get
		{
		return entityData.CopiasFactura;
		}
		set
		{
			if(entityData.CopiasFactura == value)
				return;
			            
			OnColumnChanging(ClientesColumn.CopiasFactura, entityData.CopiasFactura);
			entityData.CopiasFactura = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.CopiasFactura, entityData.CopiasFactura);
			OnPropertyChanged("CopiasFactura");	
		}
	}
	

	#endregion

	#region PeriodicidadFacturas
	/// <summary>
	/// String field on the shared path. Null, empty and any other text are all accepted.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.String PeriodicidadFacturas
	{
		get
		{
		return entityData.PeriodicidadFacturas;
		}
		set
		{
			if(entityData.PeriodicidadFacturas == value)
				return;
			            
			OnColumnChanging(ClientesColumn.PeriodicidadFacturas, entityData.PeriodicidadFacturas);
			entityData.PeriodicidadFacturas = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.PeriodicidadFacturas, entityData.PeriodicidadFacturas);
			OnPropertyChanged("PeriodicidadFacturas");	
		}
	}
	

	#endregion

	#region AgruparAlbaranes
	/// <summary>
	/// Boolean field on the shared path. It is not checked against any other field.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.Boolean AgruparAlbaranes
	{
		get
		{
		return entityData.AgruparAlbaranes;
		}
		set
		{
			if(entityData.AgruparAlbaranes == value)
				return;
			            
			OnColumnChanging(ClientesColumn.AgruparAlbaranes, entityData.AgruparAlbaranes);
			entityData.AgruparAlbaranes = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.AgruparAlbaranes, entityData.AgruparAlbaranes);
			OnPropertyChanged("AgruparAlbaranes");	
		}
	}
	

	#endregion

	#region NumeroPagos
	/// <summary>
	/// Nullable Int32. Null over null returns early, while null over 3 or 3 over null counts as a
	/// change. In that case OnColumnChanging receives null as the old value when the previous value
	/// was null.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.Int32? NumeroPagos
	{
		get
		{
		return entityData.NumeroPagos;
		}
		set
		{
			// Lifted equality on Int32?: both null, or both holding the same number, counts as
			// equal. Any other combination counts as a change.
			if(entityData.NumeroPagos == value)
				return;
			            
			OnColumnChanging(ClientesColumn.NumeroPagos, entityData.NumeroPagos);
			entityData.NumeroPagos = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.NumeroPagos, entityData.NumeroPagos);
			OnPropertyChanged("NumeroPagos");	
		}
	}
	

	#endregion

	#region DiasPrimerPago
	/// <summary>
	/// Nullable Int32. No relation to NumeroPagos or DiasSiguientesPagos is checked, so each field
	/// can be set on its own.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.Int32? DiasPrimerPago
	{
		get
		{
		return entityData.DiasPrimerPago;
		}
		set
		{
			if(entityData.DiasPrimerPago == value)
				return;
			            
			OnColumnChanging(ClientesColumn.DiasPrimerPago, entityData.DiasPrimerPago);
			entityData.DiasPrimerPago = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.DiasPrimerPago, entityData.DiasPrimerPago);
			OnPropertyChanged("DiasPrimerPago");	
		}
	}
	

	#endregion

	#region DiasSiguientesPagos
	/// <summary>
	/// Nullable Int32 with the same null handling as NumeroPagos. No range check is made.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.Int32? DiasSiguientesPagos
	{
		get
		{
		return entityData.DiasSiguientesPagos;
		}
		set
		{
			if(entityData.DiasSiguientesPagos == value)
				return;
			            
			OnColumnChanging(ClientesColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
			entityData.DiasSiguientesPagos = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
			OnPropertyChanged("DiasSiguientesPagos");	
		}
	}
	

	#endregion

	#region DiaPago1
	/// <summary>
	/// Nullable Int32 with no day-of-month check in this setter. Values such as 0, 31 or 45 are all
	/// stored as given.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.Int32? DiaPago1
	{
		get
		{
		return entityData.DiaPago1;
		}
		set
		{
			if(entityData.DiaPago1 == value)
				return;
			            
			OnColumnChanging(ClientesColumn.DiaPago1, entityData.DiaPago1);
			entityData.DiaPago1 = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.DiaPago1, entityData.DiaPago1);
			OnPropertyChanged("DiaPago1");	
		}
	}
	

	#endregion

	#region DiaPago2
	/// <summary>
	/// Independent of DiaPago1. The two may hold the same value, and this one may be set while
	/// DiaPago1 is null.
	/// </summary>
	[System.ComponentModel.DescriptionAttribute("")]
	[System.ComponentModel.Bindable(true)]
	public virtual System.Int32? DiaPago2
	{
		get
		{
		return entityData.DiaPago2;
		}
		set
		{
			if(entityData.DiaPago2 == value)
				return;
			            
			OnColumnChanging(ClientesColumn.DiaPago2, entityData.DiaPago2);
			entityData.DiaPago2 = value;
			
			if(this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
			OnColumnChanged(ClientesColumn.DiaPago2, entityData.DiaPago2);
			// As in every setter here, this is the last step, so handlers of the property
			// notification see the stored value and the updated EntityState.
			OnPropertyChanged("DiaPago2");	
		}
	}
	

	#endregion

    #endregion
	}
	#endregion
}
