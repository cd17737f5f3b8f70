/*
 * Holds the column values of one Proveedor record in a ProveedorEntityData instance and exposes
 * each one as a bindable, change-tracked property. Every setter runs the same steps: it returns
 * early when the new value equals the stored one, calls OnColumnChanging with the old value,
 * stores the new value, moves EntityState from Unchanged to Changed, and then calls
 * OnColumnChanged and OnPropertyChanged. The full constructor and the static CreateProveedor
 * factory both assign their arguments through these setters, so building a record runs the same
 * checks and notifications. Only the IdProveedor setter also copies the value into EntityId, so
 * the key object stays in step with the stored primary key.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using Obvobex.Altrix.Model;
#endregion
namespace Obvobex.Altrix.Model	
{
	#region ProveedorBase Class
	/// <summary>
	///		Encapsulates the 'Proveedor' table
	/// </summary>
	public abstract partial class ProveedorBase : EntityBase, Obvobex.Altrix.Model.IProveedor, IEntityId<ProveedorKey>
	{
		#region var declaration

		/// <summary>
		/// This is the single store for every column property. Getters read from it and setters
		/// write to it, so it must exist before any property is touched, which is why each
		/// constructor creates it first.
		/// </summary>
		private ProveedorEntityData entityData;
		private ProveedorEntityData _originalData;
		/// <summary>
		/// Both constructors clear this to null, so a new instance starts with no backup copy.
		/// </summary>
		private ProveedorEntityData backupData;

		private string entityTrackingKey;
		/// <summary>
		/// The parent collection reference is left out of serialization, so after a round trip
		/// through a serializer that honours this attribute, the field comes back null.
		/// </summary>
		[NonSerialized]
		private TList<Proveedor> parentCollection;
		private ProveedorKey _entityId;

		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;

		#endregion

		#region Changed Event Handler
        /// <summary>
        /// Because this event is static, a handler attached here belongs to the type rather than to
        /// one record, and it stays referenced until it is removed.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
        ///  Occurs when a column of the [Proveedor] is changing.
		/// </summary>
		[field: NonSerialized]		
		public event ProveedorEventHandler ColumnChanging;

		/// <summary>
		///  Occurs after the [Proveedor] was changed.
		/// </summary>
		[field: NonSerialized]				
		public event ProveedorEventHandler ColumnChanged;		
		#endregion

		
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="ProveedorBase"/> class.
		/// </summary>
		public ProveedorBase()
		{
			// The store is created first because any property access before this line would
			// dereference a null field.
			entityData = new ProveedorEntityData();	
			// A fresh instance has no backup until something assigns one.
			backupData = null;
		}
		
		/// <summary>
        ///  Initializes a new instance of the <see cref="ProveedorBase"/> class.
		/// </summary>
		public ProveedorBase(string _idProveedor, string _razonSocial, string _cIFDNI, long _idSysEmpresa, string _empresa, string _actividad, bool _homologado, string _idDepartamento, string _idClasificacionProveedor, string _idClienteDelProveedor, string _idIdioma, string _idSector, string _observacionesProveedor, int _tratamientoIVA, bool _bloqueado, decimal? _dtoProntoPago, int? _numeroPagos, int? _diasPrimerPago, int? _diasSiguientesPagos, int? _diaPago1, int? _diaPago2, DateTime? _inicioNoPago, DateTime? _finNoPago, bool _mantenerCambioDivisa, string _idFormaPago, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _idTransportista, string _iBAN, string _idIncoterm, string _tipoPortes, string _municipioIncoterm, bool _vencimientoNatural, long? _cuentaContable, string _telefono, string _telefono2, string _fAX, string _eMail, string _web, string _idRegion, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _idMoneda, string _tipoExpedicion, string _formaPago, string _idGrupoEmpresarial, int? _contarPago, string _extensionTelefono, string _refProveedor, int? _tiempoEntregaPedido, bool _esFabricante, int? _idDomicilioEnvio, int? _idDomicilioFactura, decimal _importeTransporte, decimal? _dtoCompras, string _idRepresentante, int _tipoComision, decimal _factorComision, decimal _porcentajeRetencion, string _idMonedaComision, int? _idTipoTransaccion, int? _idContinente, long? _idTarifa, bool _esTrader, int? _idDomicilioProcedencia, DateTime? _fechaHomologacion, bool _homologadoEUDR, DateTime? _fechaHomologacionEUDR)
		{
			// Storage is created before the assignments below because each setter reads the stored
			// value in its equality check.
			entityData = new ProveedorEntityData();
			// This is cleared here as well, so this path starts in the same state as the
			// parameterless constructor.
			backupData = null;

			// Arguments go through the public setters, not straight into storage. Each one is
			// compared, reported through OnColumnChanging and OnColumnChanged, and may move
			// EntityState. An argument equal to what the fresh ProveedorEntityData already holds
			// hits the setter's early return and raises nothing.
			this.IdProveedor = _idProveedor;
			this.RazonSocial = _razonSocial;
			this.CIFDNI = _cIFDNI;
			// Value-type arguments such as this long cannot be null. Whether they cause
			// notifications depends only on equality with the value already in storage.
			this.IdSysEmpresa = _idSysEmpresa;
			this.Empresa = _empresa;
			this.Actividad = _actividad;
			this.Homologado = _homologado;
			this.IdDepartamento = _idDepartamento;
			this.IdClasificacionProveedor = _idClasificacionProveedor;
			this.IdClienteDelProveedor = _idClienteDelProveedor;
			this.IdIdioma = _idIdioma;
			this.IdSector = _idSector;
			this.ObservacionesProveedor = _observacionesProveedor;
			this.TratamientoIVA = _tratamientoIVA;
			this.Bloqueado = _bloqueado;
			// Nullable arguments may be null. Passing null where storage already holds null
			// returns early in the setter without notifications.
			this.DtoProntoPago = _dtoProntoPago;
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
			this.IdTransportista = _idTransportista;
			this.IBAN = _iBAN;
			this.IdIncoterm = _idIncoterm;
			this.TipoPortes = _tipoPortes;
			this.MunicipioIncoterm = _municipioIncoterm;
			this.VencimientoNatural = _vencimientoNatural;
			this.CuentaContable = _cuentaContable;
			this.Telefono = _telefono;
			this.Telefono2 = _telefono2;
			this.FAX = _fAX;
			this.EMail = _eMail;
			this.Web = _web;
			this.IdRegion = _idRegion;
			this.Direccion = _direccion;
			this.CodigoPostal = _codigoPostal;
			this.Municipio = _municipio;
			this.Provincia = _provincia;
			this.IdPais = _idPais;
			this.IdMoneda = _idMoneda;
			this.TipoExpedicion = _tipoExpedicion;
			this.FormaPago = _formaPago;
			this.IdGrupoEmpresarial = _idGrupoEmpresarial;
			this.ContarPago = _contarPago;
			this.ExtensionTelefono = _extensionTelefono;
			this.RefProveedor = _refProveedor;
			this.TiempoEntregaPedido = _tiempoEntregaPedido;
			this.EsFabricante = _esFabricante;
			this.IdDomicilioEnvio = _idDomicilioEnvio;
			this.IdDomicilioFactura = _idDomicilioFactura;
			this.ImporteTransporte = _importeTransporte;
			this.DtoCompras = _dtoCompras;
			this.IdRepresentante = _idRepresentante;
			this.TipoComision = _tipoComision;
			this.FactorComision = _factorComision;
			this.PorcentajeRetencion = _porcentajeRetencion;
			this.IdMonedaComision = _idMonedaComision;
			this.IdTipoTransaccion = _idTipoTransaccion;
			this.IdContinente = _idContinente;
			this.IdTarifa = _idTarifa;
			this.EsTrader = _esTrader;
			this.IdDomicilioProcedencia = _idDomicilioProcedencia;
			this.FechaHomologacion = _fechaHomologacion;
			this.HomologadoEUDR = _homologadoEUDR;
			// Assignments follow the parameter order. Anything run from the change notifications
			// sees the earlier columns already set and the later ones not yet set.
			this.FechaHomologacionEUDR = _fechaHomologacionEUDR;
		}
		/// <summary>
		/// Builds a Proveedor from the same argument list as the full constructor. It uses the
		/// parameterless constructor plus the property setters, and returns the object typed as
		/// Proveedor.
		/// </summary>
		public static Proveedor CreateProveedor(string _idProveedor, string _razonSocial, string _cIFDNI, long _idSysEmpresa, string _empresa, string _actividad, bool _homologado, string _idDepartamento, string _idClasificacionProveedor, string _idClienteDelProveedor, string _idIdioma, string _idSector, string _observacionesProveedor, int _tratamientoIVA, bool _bloqueado, decimal? _dtoProntoPago, int? _numeroPagos, int? _diasPrimerPago, int? _diasSiguientesPagos, int? _diaPago1, int? _diaPago2, DateTime? _inicioNoPago, DateTime? _finNoPago, bool _mantenerCambioDivisa, string _idFormaPago, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _idTransportista, string _iBAN, string _idIncoterm, string _tipoPortes, string _municipioIncoterm, bool _vencimientoNatural, long? _cuentaContable, string _telefono, string _telefono2, string _fAX, string _eMail, string _web, string _idRegion, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _idMoneda, string _tipoExpedicion, string _formaPago, string _idGrupoEmpresarial, int? _contarPago, string _extensionTelefono, string _refProveedor, int? _tiempoEntregaPedido, bool _esFabricante, int? _idDomicilioEnvio, int? _idDomicilioFactura, decimal _importeTransporte, decimal? _dtoCompras, string _idRepresentante, int _tipoComision, decimal _factorComision, decimal _porcentajeRetencion, string _idMonedaComision, int? _idTipoTransaccion, int? _idContinente, long? _idTarifa, bool _esTrader, int? _idDomicilioProcedencia, DateTime? _fechaHomologacion, bool _homologadoEUDR, DateTime? _fechaHomologacionEUDR)
		{
			// The setters below run on this new object, so its notifications and EntityState
			// changes happen before the caller gets it back.
			Proveedor newEntity = new Proveedor();
			// Setting IdProveedor here also updates the new object's EntityId, through that
			// property's setter.
			newEntity.IdProveedor = _idProveedor;
			newEntity.RazonSocial = _razonSocial;
			newEntity.CIFDNI = _cIFDNI;
			newEntity.IdSysEmpresa = _idSysEmpresa;
			newEntity.Empresa = _empresa;
			newEntity.Actividad = _actividad;
			newEntity.Homologado = _homologado;
			newEntity.IdDepartamento = _idDepartamento;
			newEntity.IdClasificacionProveedor = _idClasificacionProveedor;
			newEntity.IdClienteDelProveedor = _idClienteDelProveedor;
			newEntity.IdIdioma = _idIdioma;
			newEntity.IdSector = _idSector;
			newEntity.ObservacionesProveedor = _observacionesProveedor;
			newEntity.TratamientoIVA = _tratamientoIVA;
			newEntity.Bloqueado = _bloqueado;
			newEntity.DtoProntoPago = _dtoProntoPago;
			newEntity.NumeroPagos = _numeroPagos;
			newEntity.DiasPrimerPago = _diasPrimerPago;
			newEntity.DiasSiguientesPagos = _diasSiguientesPagos;
			newEntity.DiaPago1 = _diaPago1;
			newEntity.DiaPago2 = _diaPago2;
			newEntity.InicioNoPago = _inicioNoPago;
			newEntity.FinNoPago = _finNoPago;
			newEntity.MantenerCambioDivisa = _mantenerCambioDivisa;
			newEntity.IdFormaPago = _idFormaPago;
			newEntity.IdBanco = _idBanco;
			newEntity.IdOficinaBanco = _idOficinaBanco;
			newEntity.DC = _dC;
			newEntity.CCC = _cCC;
			newEntity.IdTransportista = _idTransportista;
			newEntity.IBAN = _iBAN;
			newEntity.IdIncoterm = _idIncoterm;
			newEntity.TipoPortes = _tipoPortes;
			newEntity.MunicipioIncoterm = _municipioIncoterm;
			newEntity.VencimientoNatural = _vencimientoNatural;
			newEntity.CuentaContable = _cuentaContable;
			newEntity.Telefono = _telefono;
			newEntity.Telefono2 = _telefono2;
			newEntity.FAX = _fAX;
			newEntity.EMail = _eMail;
			newEntity.Web = _web;
			newEntity.IdRegion = _idRegion;
			newEntity.Direccion = _direccion;
			newEntity.CodigoPostal = _codigoPostal;
			newEntity.Municipio = _municipio;
			newEntity.Provincia = _provincia;
			newEntity.IdPais = _idPais;
			newEntity.IdMoneda = _idMoneda;
			newEntity.TipoExpedicion = _tipoExpedicion;
			newEntity.FormaPago = _formaPago;
			newEntity.IdGrupoEmpresarial = _idGrupoEmpresarial;
			newEntity.ContarPago = _contarPago;
			newEntity.ExtensionTelefono = _extensionTelefono;
			newEntity.RefProveedor = _refProveedor;
			newEntity.TiempoEntregaPedido = _tiempoEntregaPedido;
			newEntity.EsFabricante = _esFabricante;
			newEntity.IdDomicilioEnvio = _idDomicilioEnvio;
			newEntity.IdDomicilioFactura = _idDomicilioFactura;
			newEntity.ImporteTransporte = _importeTransporte;
			newEntity.DtoCompras = _dtoCompras;
			newEntity.IdRepresentante = _idRepresentante;
			newEntity.TipoComision = _tipoComision;
			newEntity.FactorComision = _factorComision;
			newEntity.PorcentajeRetencion = _porcentajeRetencion;
			newEntity.IdMonedaComision = _idMonedaComision;
			newEntity.IdTipoTransaccion = _idTipoTransaccion;
			newEntity.IdContinente = _idContinente;
			newEntity.IdTarifa = _idTarifa;
			newEntity.EsTrader = _esTrader;
			newEntity.IdDomicilioProcedencia = _idDomicilioProcedencia;
			newEntity.FechaHomologacion = _fechaHomologacion;
			newEntity.HomologadoEUDR = _homologadoEUDR;
			newEntity.FechaHomologacionEUDR = _fechaHomologacionEUDR;
			// The object is returned without any state reset, so the caller receives whatever
			// EntityState the setters left.
			return newEntity;
		}
		
		#endregion

		#region Entity Columns	

		/// <summary>
		///			_idProveedor
        /// <para>Primary key property for Proveedor</para>
        /// <para>Value type: string</para>
		///	</summary>
		/// <returns>
		/// A <c>string</c> object
		/// </returns>
        /// <remarks>Primary key property for Proveedor</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdProveedor {
			// Reads straight from storage and raises nothing on read.
			get {
				return entityData.IdProveedor;
			}
			set {
				// String == compares contents, so assigning equal text, or null over null, exits
				// here with no notifications and no state change. The same holds for every string
				// column below.
				if (entityData.IdProveedor == value) return;
				// Receives the value still in storage before the next line overwrites it. Swapping
				// the two lines would hand over the new value instead of the old one.
				OnColumnChanging(ProveedorColumn.IdProveedor, entityData.IdProveedor);
				entityData.IdProveedor = value;
				// Only this setter mirrors its value into EntityId, so the key object follows the
				// primary key after every real change.
				EntityId.IdProveedor = value;
				// Only Unchanged moves to Changed. Any other state is kept as it is and not
				// overwritten with Changed.
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				// Receives the new value, read back from storage after the write.
				OnColumnChanged(ProveedorColumn.IdProveedor, entityData.IdProveedor);
				// The name string must match the property name exactly for data binding to pick up
				// the change.
				OnPropertyChanged("IdProveedor");
			}
		}

		///<summary>
		///		IdProveedor's original value.
		/// </summary>
		/// <returns>
		/// A <c>string</c> object
		///	</returns>
		[System.ComponentModel.Browsable(false)]
		public virtual string OriginalIdProveedor
		{
			// A direct pass-through to storage. Unlike IdProveedor, it has no equality check, no
			// notification and no EntityState change.
			get { return entityData.OriginalIdProveedor; }
			set { entityData.OriginalIdProveedor = value; }
		}		

		/// <summary>
		///			_razonSocial
		///	</summary>
		/// <returns>
		/// A <c>string</c> object
		/// </returns>
        /// <remarks>RazonSocial</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string RazonSocial {
			get {
				return entityData.RazonSocial;
			}
			set {
				// Same steps as IdProveedor except the EntityId update, which only the key column
				// performs.
				if (entityData.RazonSocial == value) return;
				OnColumnChanging(ProveedorColumn.RazonSocial, entityData.RazonSocial);
				entityData.RazonSocial = value;
				// A record that is Unchanged becomes Changed on its first real edit, and later
				// edits leave it Changed.
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.RazonSocial, entityData.RazonSocial);
				// Runs after OnColumnChanged, so bound listeners are told only once the column
				// handlers have run.
				OnPropertyChanged("RazonSocial");
			}
		}
		/// <summary>
		///			_cIFDNI
		///	</summary>
		/// <returns>
		/// A <c>string</c> object
		/// </returns>
        /// <remarks>CIFDNI</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string CIFDNI {
			get {
				return entityData.CIFDNI;
			}
			set {
				// The comparison is ordinal and case-sensitive, so changing only the letter case
				// counts as a change and marks the record Changed.
				if (entityData.CIFDNI == value) return;
				OnColumnChanging(ProveedorColumn.CIFDNI, entityData.CIFDNI);
				entityData.CIFDNI = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.CIFDNI, entityData.CIFDNI);
				OnPropertyChanged("CIFDNI");
			}
		}

		/// <summary>
		///			_idSysEmpresa
		///	</summary>
		/// <returns>
		/// A <c>long</c> object
		/// </returns>
        /// <remarks>IdSysEmpresa</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual long IdSysEmpresa {
			get {
				return entityData.IdSysEmpresa;
			}
			set {
				// Plain numeric equality: 5 replaced by 5 returns here, while 5 replaced by 6 goes
				// on to notify and update the state.
				if (entityData.IdSysEmpresa == value) return;
				OnColumnChanging(ProveedorColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				entityData.IdSysEmpresa = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				// Runs after both the store and the state update, so handlers here see the new
				// value and the Changed state together.
				OnColumnChanged(ProveedorColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
			}
		}
		/// <summary>
		///			_empresa
		///	</summary>
		/// <returns>
		/// A <c>string</c> object
		/// </returns>
        /// <remarks>Empresa</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string Empresa {
			get {
				return entityData.Empresa;
			}
			set {
				// Setting this from null to text, or from text back to null, passes the check and
				// fires the notifications.
				if (entityData.Empresa == value) return;
				OnColumnChanging(ProveedorColumn.Empresa, entityData.Empresa);
				entityData.Empresa = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.Empresa, entityData.Empresa);
				OnPropertyChanged("Empresa");
			}
		}
		/// <summary>
		///			_actividad
		///	</summary>
		/// <returns>
		/// A <c>string</c> object
		/// </returns>
        /// <remarks>Actividad</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string Actividad {
			get {
				return entityData.Actividad;
			}
			set {
				if (entityData.Actividad == value) return;
				OnColumnChanging(ProveedorColumn.Actividad, entityData.Actividad);
				// Repeating an assignment of the same text never reaches this line, so it never
				// marks the record Changed.
				entityData.Actividad = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.Actividad, entityData.Actividad);
				OnPropertyChanged("Actividad");
			}
		}
		/// <summary>
		///			_homologado
		///	</summary>
		/// <returns>
		/// A <c>bool</c> object
		/// </returns>
        /// <remarks>Homologado</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual bool Homologado {
			get {
				return entityData.Homologado;
			}
			set {
				// For a bool only a real flip passes this check: true over true returns, while
				// true over false notifies.
				if (entityData.Homologado == value) return;
				OnColumnChanging(ProveedorColumn.Homologado, entityData.Homologado);
				entityData.Homologado = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.Homologado, entityData.Homologado);
				OnPropertyChanged("Homologado");
			}
		}
		/// <summary>
		///			_idDepartamento
		///	</summary>
		/// <returns>
		/// A <c>string</c> object
		/// </returns>
        /// <remarks>IdDepartamento</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdDepartamento {
			get {
				return entityData.IdDepartamento;
			}
			set {
				// Any string, null included, is stored; this setter checks nothing beyond
				// equality.
				if (entityData.IdDepartamento == value) return;
				OnColumnChanging(ProveedorColumn.IdDepartamento, entityData.IdDepartamento);
				entityData.IdDepartamento = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.IdDepartamento, entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
			}
		}
		/// <summary>
		///			_idClasificacionProveedor
		///	</summary>
		/// <returns>
		/// A <c>string</c> object
		/// </returns>
        /// <remarks>IdClasificacionProveedor</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdClasificacionProveedor {
			get {
				return entityData.IdClasificacionProveedor;
			}
			set {
				if (entityData.IdClasificacionProveedor == value) return;
				OnColumnChanging(ProveedorColumn.IdClasificacionProveedor, entityData.IdClasificacionProveedor);
				entityData.IdClasificacionProveedor = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.IdClasificacionProveedor, entityData.IdClasificacionProveedor);
				OnPropertyChanged("IdClasificacionProveedor");
			}
		}
		/// <summary>
		///			_idClienteDelProveedor
		///	</summary>
		/// <returns>
		/// A <c>string</c> object
		/// </returns>
        /// <remarks>IdClienteDelProveedor</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdClienteDelProveedor {
			get {
				return entityData.IdClienteDelProveedor;
			}
			set {
				if (entityData.IdClienteDelProveedor == value) return;
				OnColumnChanging(ProveedorColumn.IdClienteDelProveedor, entityData.IdClienteDelProveedor);
				entityData.IdClienteDelProveedor = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.IdClienteDelProveedor, entityData.IdClienteDelProveedor);
				OnPropertyChanged("IdClienteDelProveedor");
			}
		}
		/// <summary>
		///			_idIdioma
		///	</summary>
		/// <returns>
		/// A <c>string</c> object
		/// </returns>
        /// <remarks>IdIdioma</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdIdioma {
			get {
				return entityData.IdIdioma;
			}
			set {
				if (entityData.IdIdioma == value) return;
				OnColumnChanging(ProveedorColumn.IdIdioma, entityData.IdIdioma);
				entityData.IdIdioma = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.IdIdioma, entityData.IdIdioma);
				OnPropertyChanged("IdIdioma");
			}
		}
		/// <summary>
		///			_idSector
		///	</summary>
		/// <returns>
		/// A <c>string</c> object
		/// </returns>
        /// <remarks>IdSector</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdSector {
			get {
				return entityData.IdSector;
			}
			set {
				if (entityData.IdSector == value) return;
				OnColumnChanging(ProveedorColumn.IdSector, entityData.IdSector);
				entityData.IdSector = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.IdSector, entityData.IdSector);
				OnPropertyChanged("IdSector");
			}
		}
		/// <summary>
		///			_observacionesProveedor
		///	</summary>
		/// <returns>
		/// A <c>string</c> object
		/// </returns>
        /// <remarks>ObservacionesProveedor</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string ObservacionesProveedor {
			get {
				return entityData.ObservacionesProveedor;
			}
			set {
				if (entityData.ObservacionesProveedor == value) return;
				OnColumnChanging(ProveedorColumn.ObservacionesProveedor, entityData.ObservacionesProveedor);
				// Stored as given, with no length limit or trimming applied in this setter.
				entityData.ObservacionesProveedor = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.ObservacionesProveedor, entityData.ObservacionesProveedor);
				OnPropertyChanged("ObservacionesProveedor");
			}
		}
		/// <summary>
		///			_tratamientoIVA
		///	</summary>
		/// <returns>
		/// A <c>int</c> object
		/// </returns>
        /// <remarks>TratamientoIVA</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int TratamientoIVA {
			get {
				return entityData.TratamientoIVA;
			}
			set {
				// Any int value is accepted; no range is enforced in this setter.
				if (entityData.TratamientoIVA == value) return;
				OnColumnChanging(ProveedorColumn.TratamientoIVA, entityData.TratamientoIVA);
				entityData.TratamientoIVA = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.TratamientoIVA, entityData.TratamientoIVA);
				OnPropertyChanged("TratamientoIVA");
			}
		}
		/// <summary>
		///			_bloqueado
		///	</summary>
		/// <returns>
		/// A <c>bool</c> object
		/// </returns>
        /// <remarks>Bloqueado</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual bool Bloqueado {
			get {
				return entityData.Bloqueado;
			}
			set {
				if (entityData.Bloqueado == value) return;
				// Whatever OnColumnChanging invokes still reads the previous flag from Bloqueado,
				// because storage is written only after that call.
				OnColumnChanging(ProveedorColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}
		/// <summary>
		///			_dtoProntoPago
		///	</summary>
		/// <returns>
		/// A <c>decimal?</c> object
		/// </returns>
        /// <remarks>DtoProntoPago</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? DtoProntoPago {
			get {
				return entityData.DtoProntoPago;
			}
			set {
				// Lifted decimal equality ignores scale: with 5.0 stored, assigning 5.00 returns
				// here and 5.0 stays. Null over null also returns, but null over 0, or 0 over
				// null, goes on as a change.
				if (entityData.DtoProntoPago == value) return;
				OnColumnChanging(ProveedorColumn.DtoProntoPago, entityData.DtoProntoPago);
				entityData.DtoProntoPago = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.DtoProntoPago, entityData.DtoProntoPago);
				OnPropertyChanged("DtoProntoPago");
			}
		}
		/// <summary>
		///			_numeroPagos
		///	</summary>
		/// <returns>
		/// A <c>int?</c> object
		/// </returns>
        /// <remarks>NumeroPagos</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int? NumeroPagos {
			get {
				return entityData.NumeroPagos;
			}
			set {
				// Lifted int equality: null to 0 and 0 to null both count as changes, while 3 over
				// 3 returns early.
				if (entityData.NumeroPagos == value) return;
				OnColumnChanging(ProveedorColumn.NumeroPagos, entityData.NumeroPagos);
				entityData.NumeroPagos = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.NumeroPagos, entityData.NumeroPagos);
				OnPropertyChanged("NumeroPagos");
			}
		}
		/// <summary>
		///			_diasPrimerPago
		///	</summary>
		/// <returns>
		/// A <c>int?</c> object
		/// </returns>
        /// <remarks>DiasPrimerPago</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int? DiasPrimerPago {
			get {
				return entityData.DiasPrimerPago;
			}
			set {
				if (entityData.DiasPrimerPago == value) return;
				OnColumnChanging(ProveedorColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				entityData.DiasPrimerPago = value;
				// Same transition rule as every column; nothing in this class sets the state back
				// to Unchanged.
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				OnPropertyChanged("DiasPrimerPago");
			}
		}
		/// <summary>
		///			_diasSiguientesPagos
		///	</summary>
		/// <returns>
		/// A <c>int?</c> object
		/// </returns>
        /// <remarks>DiasSiguientesPagos</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int? DiasSiguientesPagos {
			get {
				return entityData.DiasSiguientesPagos;
			}
			set {
				if (entityData.DiasSiguientesPagos == value) return;
				OnColumnChanging(ProveedorColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				entityData.DiasSiguientesPagos = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				OnPropertyChanged("DiasSiguientesPagos");
			}
		}
		/// <summary>
		///			_diaPago1
		///	</summary>
		/// <returns>
		/// A <c>int?</c> object
		/// </returns>
        /// <remarks>DiaPago1</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int? DiaPago1 {
			get {
				return entityData.DiaPago1;
			}
			set {
				// Any int or null is stored; nothing here ties the value to a range of calendar
				// days.
				if (entityData.DiaPago1 == value) return;
				OnColumnChanging(ProveedorColumn.DiaPago1, entityData.DiaPago1);
				entityData.DiaPago1 = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.DiaPago1, entityData.DiaPago1);
				OnPropertyChanged("DiaPago1");
			}
		}
		/// <summary>
		///			_diaPago2
		///	</summary>
		/// <returns>
		/// A <c>int?</c> object
		/// </returns>
        /// <remarks>DiaPago2</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int? DiaPago2 {
			get {
				return entityData.DiaPago2;
			}
			set {
				// Set independently of DiaPago1; neither setter reads the other column.
				if (entityData.DiaPago2 == value) return;
				OnColumnChanging(ProveedorColumn.DiaPago2, entityData.DiaPago2);
				entityData.DiaPago2 = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.DiaPago2, entityData.DiaPago2);
				OnPropertyChanged("DiaPago2");
			}
		}
		/// <summary>
		///			_inicioNoPago
		///	</summary>
		/// <returns>
		/// A <c>DateTime?</c> object
		/// </returns>
        /// <remarks>InicioNoPago</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual DateTime? InicioNoPago {
			get {
				return entityData.InicioNoPago;
			}
			set {
				// DateTime equality compares ticks only. A value with the same ticks but a
				// different Kind returns here, and the stored Kind is kept.
				if (entityData.InicioNoPago == value) return;
				OnColumnChanging(ProveedorColumn.InicioNoPago, entityData.InicioNoPago);
				entityData.InicioNoPago = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.InicioNoPago, entityData.InicioNoPago);
				OnPropertyChanged("InicioNoPago");
			}
		}
		/// <summary>
		///			_finNoPago
		///	</summary>
		/// <returns>
		/// A <c>DateTime?</c> object
		/// </returns>
        /// <remarks>FinNoPago</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual DateTime? FinNoPago {
			get {
				return entityData.FinNoPago;
			}
			set {
				// Stored independently of InicioNoPago; this setter does not relate the two dates.
				if (entityData.FinNoPago == value) return;
				OnColumnChanging(ProveedorColumn.FinNoPago, entityData.FinNoPago);
				entityData.FinNoPago = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.FinNoPago, entityData.FinNoPago);
				OnPropertyChanged("FinNoPago");
			}
		}
		/// <summary>
		///			_mantenerCambioDivisa
		///	</summary>
		/// <returns>
		/// A <c>bool</c> object
		/// </returns>
        /// <remarks>MantenerCambioDivisa</remarks>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual bool MantenerCambioDivisa {
			get {
				return entityData.MantenerCambioDivisa;
			}
			set {
				// A column added after this one has to repeat the whole sequence, including the
				// ProveedorColumn member it names and the exact property name string passed to
				// OnPropertyChanged.
				if (entityData.MantenerCambioDivisa == value) return;
				OnColumnChanging(ProveedorColumn.MantenerCambioDivisa, entityData.MantenerCambioDivisa);
				entityData.MantenerCambioDivisa = value;
				if ((this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ProveedorColumn.MantenerCambioDivisa, entityData.MantenerCambioDivisa);
				OnPropertyChanged("MantenerCambioDivisa");
			}
		}
		#endregion
	}
	#endregion
}
