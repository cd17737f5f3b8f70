/*
 * Holds one row of the Configuracion table as an editable entity. Every column value lives in a
 * nested ConfiguracionEntityData object, and each property getter and setter reads and writes that
 * object. A setter returns early when the new value equals the stored one. Otherwise it raises
 * ColumnChanging with the old value, stores the new value, moves the entity from Unchanged to
 * Changed, and then raises ColumnChanged and a property-change notice. The long constructor and
 * the static CreateConfiguracion factory fill the columns through these same setters, so building
 * an entity takes the same change path as editing one later. Setting IdConfiguracion also copies
 * the id into the entity's key object, which keeps identity and column in step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	#region ConfiguracionBase class.
	/// <summary>
	/// Encapsulates the 'Configuracion' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract partial class ConfiguracionBase : EntityBase, IConfiguracion, IEntityId<ConfiguracionKey>
	{	
		#region Data Properties

		/// <summary>
		/// Current column values. Every public getter reads from here and every setter writes here.
		/// Both constructors create it first, so no property meets a null holder after
		/// construction.
		/// </summary>
		private ConfiguracionBase.ConfiguracionEntityData entityData;
		/// <summary>
		/// A second slot of the same nested type. Neither constructor sets it, so it starts as
		/// null.
		/// </summary>
		private ConfiguracionBase.ConfiguracionEntityData _originalData;
		/// <summary>
		/// A third slot of the same nested type. Both constructors set it to null on purpose, so a
		/// new entity starts with no backup copy of its values.
		/// </summary>
		private ConfiguracionBase.ConfiguracionEntityData backupData;
		
		#endregion
		
		#region Members

		/// <summary>
		/// String slot that neither constructor sets, so it starts as null.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// [NonSerialized] keeps this list reference out of the serialized form, so a deserialized
		/// copy of the entity comes back with this field null.
		/// </summary>
		[NonSerialized]
		private TList<Configuracion> parentCollection;
		
		/// <summary>
		/// Flag that starts false for every new instance. The constructors here never change it.
		/// </summary>
		private bool inTxn = false;
		
		/// <summary>
		/// Holds a System.ComponentModel ISite. It starts as null.
		/// </summary>
		private ISite _site = null;
		
		#endregion
		
		/// <summary>
		/// Key object of type ConfiguracionKey, matching the IEntityId&lt;ConfiguracionKey&gt;
		/// interface the class implements. The IdConfiguracion setter writes the new id through
		/// EntityId, so the key follows that column.
		/// </summary>
		private ConfiguracionKey _entityId;
		
		#region Event

		#region AfterAddValidationRules

		/// <summary>
		/// Occurs after the validation rules are added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion
		
		#region ColumnChanging

		/// <summary>
		/// Occurs when a column value is about to change.
		/// </summary>
		[field: NonSerialized()]
		public event ConfiguracionEventHandler ColumnChanging;

		#endregion

		#region ColumnChanged
		
		/// <summary>
		/// Occurs after a column value has changed.
		/// </summary>
		[field: NonSerialized()]
		public event ConfiguracionEventHandler ColumnChanged;
		
		#endregion
		
		#endregion
		
		#region Constructors

		///<summary>
		/// Creates a new <see cref="ConfiguracionBase"/> instance.
		///</summary>
		public ConfiguracionBase()
		{
			// Each instance gets its own fresh value holder. Two entities built with this
			// constructor never share column storage.
			this.entityData = new ConfiguracionBase.ConfiguracionEntityData();
			// Set to null explicitly, so a new entity holds no backup values until something
			// assigns one.
			this.backupData = null;
		}

		/// <summary>
		/// Creates a new <see cref="ConfiguracionBase"/> instance.
		/// </summary>
		/// <param name="_idConfiguracion"></param>
		/// <param name="_cuentaCompras"></param>
		/// <param name="_cuentaVentas"></param>
		/// <param name="_cuentaIVASoportado"></param>
		/// <param name="_cuentaIVARepercutido"></param>
		/// <param name="_cuentaClientes"></param>
		/// <param name="_cuentaProveedores"></param>
		/// <param name="_cuentaAbonoClientes"></param>
		/// <param name="_cuentaAbonoCompras"></param>
		/// <param name="_idTipoIVAPortesVenta"></param>
		/// <param name="_idTipoIVAPortesCompra"></param>
		/// <param name="_rutaContabilidad"></param>
		/// <param name="_ordenanteRecibo"></param>
		/// <param name="_expedicionRecibo"></param>
		/// <param name="_valoracionStock"></param>
		/// <param name="_avisoStockNegativo"></param>
		/// <param name="_permitirStockNegativo"></param>
		/// <param name="_copiasAlbaran"></param>
		/// <param name="_copiasFactura"></param>
		/// <param name="_textoIntroductorioOferta"></param>
		/// <param name="_textoCierreOfertas"></param>
		/// <param name="_textoIntroductorioContrato"></param>
		/// <param name="_textoCierreContrato"></param>
		/// <param name="_idSysObject"></param>
		/// <param name="_idTipoAlmacenDAP"></param>
		/// <param name="_rutaIntercambioContabilidad"></param>
		/// <param name="_tipoContabilidad"></param>
		/// <param name="_idArticuloTransporte"></param>
		/// <param name="_idArticuloComision"></param>
		/// <param name="_sMTPServer"></param>
		/// <param name="_defaultEMailFrom"></param>
		/// <param name="_usuarioSMTP"></param>
		/// <param name="_passwordSMTP"></param>
		/// <param name="_costeFijoArticulo"></param>
		/// <param name="_porcentajeGastosSeguros"></param>
		/// <param name="_sharePointSite"></param>
		/// <param name="_sharePointDocLibrary"></param>
		/// <param name="_uRLEstadisticasAEAT"></param>
		/// <param name="_porcentajeGastosSegurosCompra"></param>
		/// <param name="_idIdiomaDefecto"></param>
		/// <param name="_idIdiomaEsES"></param>
		/// <param name="_idIdiomaCaES"></param>
		/// <param name="_idIdiomaEnUS"></param>
		/// <param name="_porcentajeGastosAranceles"></param>
		/// <param name="_sharedDocuments"></param>
		/// <param name="_idArticuloOperacion"></param>
		/// <param name="_idSerieRecepcion"></param>
		/// <param name="_permiteArticuloDest"></param>
		/// <param name="_permiteArticuloDestCompra"></param>
		/// <param name="_idMoneda"></param>
		/// <param name="_idCalendario"></param>
		/// <param name="_idArticuloFacturaEstimada"></param>
		/// <param name="_usarSSL"></param>
		/// <param name="_idSysAlmacenDefecto"></param>
		/// <param name="_idSysAlmacenImportacion"></param>
		/// <param name="_idSysAlmacenTransito"></param>
		/// <param name="_idOperacionAtencionTelefonica"></param>
		/// <param name="_idFamiliaGastos"></param>
		/// <param name="_idSerieFacturacion"></param>
		/// <param name="_idSerieFacturacionCompra"></param>
		/// <param name="_idSeriePedidos"></param>
		/// <param name="_idSeriePedidosCompra"></param>
		/// <param name="_idSerieAlbaranes"></param>
		/// <param name="_idSerieAlbaranCompra"></param>
		/// <param name="_porcentajeRetencion"></param>
		/// <param name="_cuentaRetencionVentas"></param>
		/// <param name="_cuentaRetencionCompras"></param>
		/// <param name="_tipoGestionDocumental"></param>
		/// <param name="_sMTPPort"></param>
		/// <param name="_idFamiliaEnvase"></param>
		/// <param name="_modoFacturacionEstimada"></param>
		/// <param name="_modoFacturacionCompraEstimada"></param>
		/// <param name="_empresaEnlaceContable"></param>
		/// <param name="_precioCosteDesdeStock"></param>
		/// <param name="_dominioAD"></param>
		/// <param name="_nivelLogs"></param>
		/// <param name="_bloqueaFormulaERP"></param>
		public ConfiguracionBase(int _idConfiguracion, System.Nullable<long> _cuentaCompras, System.Nullable<long> _cuentaVentas, System.Nullable<long> _cuentaIVASoportado, System.Nullable<long> _cuentaIVARepercutido, System.Nullable<long> _cuentaClientes, System.Nullable<long> _cuentaProveedores, System.Nullable<long> _cuentaAbonoClientes, System.Nullable<long> _cuentaAbonoCompras, string _idTipoIVAPortesVenta, string _idTipoIVAPortesCompra, string _rutaContabilidad, string _ordenanteRecibo, string _expedicionRecibo, int _valoracionStock, bool _avisoStockNegativo, bool _permitirStockNegativo, int _copiasAlbaran, int _copiasFactura, string _textoIntroductorioOferta, string _textoCierreOfertas, string _textoIntroductorioContrato, string _textoCierreContrato, long _idSysObject, System.Nullable<int> _idTipoAlmacenDAP, string _rutaIntercambioContabilidad, int _tipoContabilidad, string _idArticuloTransporte, string _idArticuloComision, string _sMTPServer, string _defaultEMailFrom, string _usuarioSMTP, string _passwordSMTP, decimal _costeFijoArticulo, decimal _porcentajeGastosSeguros, string _sharePointSite, string _sharePointDocLibrary, string _uRLEstadisticasAEAT, decimal _porcentajeGastosSegurosCompra, string _idIdiomaDefecto, string _idIdiomaEsES, string _idIdiomaCaES, string _idIdiomaEnUS, decimal _porcentajeGastosAranceles, string _sharedDocuments, string _idArticuloOperacion, string _idSerieRecepcion, bool _permiteArticuloDest, bool _permiteArticuloDestCompra, string _idMoneda, System.Nullable<long> _idCalendario, string _idArticuloFacturaEstimada, bool _usarSSL, System.Nullable<int> _idSysAlmacenDefecto, System.Nullable<int> _idSysAlmacenImportacion, System.Nullable<int> _idSysAlmacenTransito, System.Nullable<int> _idOperacionAtencionTelefonica, string _idFamiliaGastos, string _idSerieFacturacion, string _idSerieFacturacionCompra, string _idSeriePedidos, string _idSeriePedidosCompra, string _idSerieAlbaranes, string _idSerieAlbaranCompra, System.Nullable<decimal> _porcentajeRetencion, System.Nullable<long> _cuentaRetencionVentas, System.Nullable<long> _cuentaRetencionCompras, int _tipoGestionDocumental, int _sMTPPort, string _idFamiliaEnvase, int _modoFacturacionEstimada, int _modoFacturacionCompraEstimada, string _empresaEnlaceContable, bool _precioCosteDesdeStock, string _dominioAD, System.Nullable<int> _nivelLogs, System.Nullable<bool> _bloqueaFormulaERP)
		{
			// The holder must exist before the assignments below. Each setter reads entityData to
			// compare the old and new values, so without this line the first assignment would
			// throw a NullReferenceException.
			this.entityData = new ConfiguracionBase.ConfiguracionEntityData();
			// Same starting point as the parameterless constructor: no backup held.
			this.backupData = null;

			// Values go through the public setters, not straight into entityData. So each one is
			// compared with the holder's starting value, may raise ColumnChanging and
			// ColumnChanged, and may move EntityState from Unchanged to Changed. The properties
			// are virtual, so a derived type's override runs here even though the derived
			// constructor body has not run yet. IdConfiguracion comes first, and its setter also
			// updates EntityId.
			this.IdConfiguracion = _idConfiguracion;
			this.CuentaCompras = _cuentaCompras;
			this.CuentaVentas = _cuentaVentas;
			this.CuentaIVASoportado = _cuentaIVASoportado;
			this.CuentaIVARepercutido = _cuentaIVARepercutido;
			this.CuentaClientes = _cuentaClientes;
			this.CuentaProveedores = _cuentaProveedores;
			this.CuentaAbonoClientes = _cuentaAbonoClientes;
			this.CuentaAbonoCompras = _cuentaAbonoCompras;
			this.IdTipoIVAPortesVenta = _idTipoIVAPortesVenta;
			this.IdTipoIVAPortesCompra = _idTipoIVAPortesCompra;
			this.RutaContabilidad = _rutaContabilidad;
			this.OrdenanteRecibo = _ordenanteRecibo;
			this.ExpedicionRecibo = _expedicionRecibo;
			// The setter shown for this int column adds no range check, so any int the caller
			// passes, negative included, is stored as given.
			this.ValoracionStock = _valoracionStock;
			// Bool columns from here on take part in change tracking only when they differ from
			// the holder's starting value. Assigning the same value returns early in the setter.
			this.AvisoStockNegativo = _avisoStockNegativo;
			this.PermitirStockNegativo = _permitirStockNegativo;
			this.CopiasAlbaran = _copiasAlbaran;
			this.CopiasFactura = _copiasFactura;
			this.TextoIntroductorioOferta = _textoIntroductorioOferta;
			this.TextoCierreOfertas = _textoCierreOfertas;
			this.TextoIntroductorioContrato = _textoIntroductorioContrato;
			this.TextoCierreContrato = _textoCierreContrato;
			this.IdSysObject = _idSysObject;
			this.IdTipoAlmacenDAP = _idTipoAlmacenDAP;
			this.RutaIntercambioContabilidad = _rutaIntercambioContabilidad;
			this.TipoContabilidad = _tipoContabilidad;
			this.IdArticuloTransporte = _idArticuloTransporte;
			this.IdArticuloComision = _idArticuloComision;
			this.SMTPServer = _sMTPServer;
			this.DefaultEMailFrom = _defaultEMailFrom;
			this.UsuarioSMTP = _usuarioSMTP;
			this.PasswordSMTP = _passwordSMTP;
			this.CosteFijoArticulo = _costeFijoArticulo;
			this.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			this.SharePointSite = _sharePointSite;
			this.SharePointDocLibrary = _sharePointDocLibrary;
			this.URLEstadisticasAEAT = _uRLEstadisticasAEAT;
			this.PorcentajeGastosSegurosCompra = _porcentajeGastosSegurosCompra;
			this.IdIdiomaDefecto = _idIdiomaDefecto;
			this.IdIdiomaEsES = _idIdiomaEsES;
			this.IdIdiomaCaES = _idIdiomaCaES;
			this.IdIdiomaEnUS = _idIdiomaEnUS;
			this.PorcentajeGastosAranceles = _porcentajeGastosAranceles;
			this.SharedDocuments = _sharedDocuments;
			this.IdArticuloOperacion = _idArticuloOperacion;
			this.IdSerieRecepcion = _idSerieRecepcion;
			this.PermiteArticuloDest = _permiteArticuloDest;
			this.PermiteArticuloDestCompra = _permiteArticuloDestCompra;
			this.IdMoneda = _idMoneda;
			this.IdCalendario = _idCalendario;
			this.IdArticuloFacturaEstimada = _idArticuloFacturaEstimada;
			this.UsarSSL = _usarSSL;
			this.IdSysAlmacenDefecto = _idSysAlmacenDefecto;
			this.IdSysAlmacenImportacion = _idSysAlmacenImportacion;
			this.IdSysAlmacenTransito = _idSysAlmacenTransito;
			this.IdOperacionAtencionTelefonica = _idOperacionAtencionTelefonica;
			this.IdFamiliaGastos = _idFamiliaGastos;
			this.IdSerieFacturacion = _idSerieFacturacion;
			this.IdSerieFacturacionCompra = _idSerieFacturacionCompra;
			this.IdSeriePedidos = _idSeriePedidos;
			this.IdSeriePedidosCompra = _idSeriePedidosCompra;
			this.IdSerieAlbaranes = _idSerieAlbaranes;
			this.IdSerieAlbaranCompra = _idSerieAlbaranCompra;
			this.PorcentajeRetencion = _porcentajeRetencion;
			this.CuentaRetencionVentas = _cuentaRetencionVentas;
			this.CuentaRetencionCompras = _cuentaRetencionCompras;
			this.TipoGestionDocumental = _tipoGestionDocumental;
			this.SMTPPort = _sMTPPort;
			this.IdFamiliaEnvase = _idFamiliaEnvase;
			this.ModoFacturacionEstimada = _modoFacturacionEstimada;
			this.ModoFacturacionCompraEstimada = _modoFacturacionCompraEstimada;
			this.EmpresaEnlaceContable = _empresaEnlaceContable;
			this.PrecioCosteDesdeStock = _precioCosteDesdeStock;
			this.DominioAD = _dominioAD;
			this.NivelLogs = _nivelLogs;
			// Last column, in the same order as the parameter list and as CreateConfiguracion. A
			// new column needs a parameter and an assignment in both this constructor and the
			// factory.
			this.BloqueaFormulaERP = _bloqueaFormulaERP;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ConfiguracionBase"/> class.
		/// </summary>
		/// <param name="_idConfiguracion"></param>
		/// <param name="_cuentaCompras"></param>
		/// <param name="_cuentaVentas"></param>
		/// <param name="_cuentaIVASoportado"></param>
		/// <param name="_cuentaIVARepercutido"></param>
		/// <param name="_cuentaClientes"></param>
		/// <param name="_cuentaProveedores"></param>
		/// <param name="_cuentaAbonoClientes"></param>
		/// <param name="_cuentaAbonoCompras"></param>
		/// <param name="_idTipoIVAPortesVenta"></param>
		/// <param name="_idTipoIVAPortesCompra"></param>
		/// <param name="_rutaContabilidad"></param>
		/// <param name="_ordenanteRecibo"></param>
		/// <param name="_expedicionRecibo"></param>
		/// <param name="_valoracionStock"></param>
		/// <param name="_avisoStockNegativo"></param>
		/// <param name="_permitirStockNegativo"></param>
		/// <param name="_copiasAlbaran"></param>
		/// <param name="_copiasFactura"></param>
		/// <param name="_textoIntroductorioOferta"></param>
		/// <param name="_textoCierreOfertas"></param>
		/// <param name="_textoIntroductorioContrato"></param>
		/// <param name="_textoCierreContrato"></param>
		/// <param name="_idSysObject"></param>
		/// <param name="_idTipoAlmacenDAP"></param>
		/// <param name="_rutaIntercambioContabilidad"></param>
		/// <param name="_tipoContabilidad"></param>
		/// <param name="_idArticuloTransporte"></param>
		/// <param name="_idArticuloComision"></param>
		/// <param name="_sMTPServer"></param>
		/// <param name="_defaultEMailFrom"></param>
		/// <param name="_usuarioSMTP"></param>
		/// <param name="_passwordSMTP"></param>
		/// <param name="_costeFijoArticulo"></param>
		/// <param name="_porcentajeGastosSeguros"></param>
		/// <param name="_sharePointSite"></param>
		/// <param name="_sharePointDocLibrary"></param>
		/// <param name="_uRLEstadisticasAEAT"></param>
		/// <param name="_porcentajeGastosSegurosCompra"></param>
		/// <param name="_idIdiomaDefecto"></param>
		/// <param name="_idIdiomaEsES"></param>
		/// <param name="_idIdiomaCaES"></param>
		/// <param name="_idIdiomaEnUS"></param>
		/// <param name="_porcentajeGastosAranceles"></param>
		/// <param name="_sharedDocuments"></param>
		/// <param name="_idArticuloOperacion"></param>
		/// <param name="_idSerieRecepcion"></param>
		/// <param name="_permiteArticuloDest"></param>
		/// <param name="_permiteArticuloDestCompra"></param>
		/// <param name="_idMoneda"></param>
		/// <param name="_idCalendario"></param>
		/// <param name="_idArticuloFacturaEstimada"></param>
		/// <param name="_usarSSL"></param>
		/// <param name="_idSysAlmacenDefecto"></param>
		/// <param name="_idSysAlmacenImportacion"></param>
		/// <param name="_idSysAlmacenTransito"></param>
		/// <param name="_idOperacionAtencionTelefonica"></param>
		/// <param name="_idFamiliaGastos"></param>
		/// <param name="_idSerieFacturacion"></param>
		/// <param name="_idSerieFacturacionCompra"></param>
		/// <param name="_idSeriePedidos"></param>
		/// <param name="_idSeriePedidosCompra"></param>
		/// <param name="_idSerieAlbaranes"></param>
		/// <param name="_idSerieAlbaranCompra"></param>
		/// <param name="_porcentajeRetencion"></param>
		/// <param name="_cuentaRetencionVentas"></param>
		/// <param name="_cuentaRetencionCompras"></param>
		/// <param name="_tipoGestionDocumental"></param>
		/// <param name="_sMTPPort"></param>
		/// <param name="_idFamiliaEnvase"></param>
		/// <param name="_modoFacturacionEstimada"></param>
		/// <param name="_modoFacturacionCompraEstimada"></param>
		/// <param name="_empresaEnlaceContable"></param>
		/// <param name="_precioCosteDesdeStock"></param>
		/// <param name="_dominioAD"></param>
		/// <param name="_nivelLogs"></param>
		/// <param name="_bloqueaFormulaERP"></param>
		/// <returns>A Configuracion object.</returns>
		public static Configuracion CreateConfiguracion(int _idConfiguracion, System.Nullable<long> _cuentaCompras, System.Nullable<long> _cuentaVentas, System.Nullable<long> _cuentaIVASoportado, System.Nullable<long> _cuentaIVARepercutido, System.Nullable<long> _cuentaClientes, System.Nullable<long> _cuentaProveedores, System.Nullable<long> _cuentaAbonoClientes, System.Nullable<long> _cuentaAbonoCompras, string _idTipoIVAPortesVenta, string _idTipoIVAPortesCompra, string _rutaContabilidad, string _ordenanteRecibo, string _expedicionRecibo, int _valoracionStock, bool _avisoStockNegativo, bool _permitirStockNegativo, int _copiasAlbaran, int _copiasFactura, string _textoIntroductorioOferta, string _textoCierreOfertas, string _textoIntroductorioContrato, string _textoCierreContrato, long _idSysObject, System.Nullable<int> _idTipoAlmacenDAP, string _rutaIntercambioContabilidad, int _tipoContabilidad, string _idArticuloTransporte, string _idArticuloComision, string _sMTPServer, string _defaultEMailFrom, string _usuarioSMTP, string _passwordSMTP, decimal _costeFijoArticulo, decimal _porcentajeGastosSeguros, string _sharePointSite, string _sharePointDocLibrary, string _uRLEstadisticasAEAT, decimal _porcentajeGastosSegurosCompra, string _idIdiomaDefecto, string _idIdiomaEsES, string _idIdiomaCaES, string _idIdiomaEnUS, decimal _porcentajeGastosAranceles, string _sharedDocuments, string _idArticuloOperacion, string _idSerieRecepcion, bool _permiteArticuloDest, bool _permiteArticuloDestCompra, string _idMoneda, System.Nullable<long> _idCalendario, string _idArticuloFacturaEstimada, bool _usarSSL, System.Nullable<int> _idSysAlmacenDefecto, System.Nullable<int> _idSysAlmacenImportacion, System.Nullable<int> _idSysAlmacenTransito, System.Nullable<int> _idOperacionAtencionTelefonica, string _idFamiliaGastos, string _idSerieFacturacion, string _idSerieFacturacionCompra, string _idSeriePedidos, string _idSeriePedidosCompra, string _idSerieAlbaranes, string _idSerieAlbaranCompra, System.Nullable<decimal> _porcentajeRetencion, System.Nullable<long> _cuentaRetencionVentas, System.Nullable<long> _cuentaRetencionCompras, int _tipoGestionDocumental, int _sMTPPort, string _idFamiliaEnvase, int _modoFacturacionEstimada, int _modoFacturacionCompraEstimada, string _empresaEnlaceContable, bool _precioCosteDesdeStock, string _dominioAD, System.Nullable<int> _nivelLogs, System.Nullable<bool> _bloqueaFormulaERP)
		{
			// The factory builds the concrete Configuracion type through its parameterless
			// constructor, then sets each column through the same virtual setters. The result goes
			// through the same comparisons, events and state change as the long constructor, but
			// the caller gets a Configuracion and not the abstract base type.
			Configuracion newConfiguracion = new Configuracion();
			// Every assignment targets newConfiguracion, not this. The method is static and has no
			// instance of its own. Each line mirrors one assignment in the long constructor.
			newConfiguracion.IdConfiguracion = _idConfiguracion;
			newConfiguracion.CuentaCompras = _cuentaCompras;
			newConfiguracion.CuentaVentas = _cuentaVentas;
			newConfiguracion.CuentaIVASoportado = _cuentaIVASoportado;
			newConfiguracion.CuentaIVARepercutido = _cuentaIVARepercutido;
			newConfiguracion.CuentaClientes = _cuentaClientes;
			newConfiguracion.CuentaProveedores = _cuentaProveedores;
			newConfiguracion.CuentaAbonoClientes = _cuentaAbonoClientes;
			newConfiguracion.CuentaAbonoCompras = _cuentaAbonoCompras;
			newConfiguracion.IdTipoIVAPortesVenta = _idTipoIVAPortesVenta;
			newConfiguracion.IdTipoIVAPortesCompra = _idTipoIVAPortesCompra;
			newConfiguracion.RutaContabilidad = _rutaContabilidad;
			newConfiguracion.OrdenanteRecibo = _ordenanteRecibo;
			newConfiguracion.ExpedicionRecibo = _expedicionRecibo;
			newConfiguracion.ValoracionStock = _valoracionStock;
			newConfiguracion.AvisoStockNegativo = _avisoStockNegativo;
			newConfiguracion.PermitirStockNegativo = _permitirStockNegativo;
			newConfiguracion.CopiasAlbaran = _copiasAlbaran;
			newConfiguracion.CopiasFactura = _copiasFactura;
			newConfiguracion.TextoIntroductorioOferta = _textoIntroductorioOferta;
			newConfiguracion.TextoCierreOfertas = _textoCierreOfertas;
			newConfiguracion.TextoIntroductorioContrato = _textoIntroductorioContrato;
			newConfiguracion.TextoCierreContrato = _textoCierreContrato;
			newConfiguracion.IdSysObject = _idSysObject;
			newConfiguracion.IdTipoAlmacenDAP = _idTipoAlmacenDAP;
			newConfiguracion.RutaIntercambioContabilidad = _rutaIntercambioContabilidad;
			newConfiguracion.TipoContabilidad = _tipoContabilidad;
			newConfiguracion.IdArticuloTransporte = _idArticuloTransporte;
			newConfiguracion.IdArticuloComision = _idArticuloComision;
			newConfiguracion.SMTPServer = _sMTPServer;
			newConfiguracion.DefaultEMailFrom = _defaultEMailFrom;
			newConfiguracion.UsuarioSMTP = _usuarioSMTP;
			newConfiguracion.PasswordSMTP = _passwordSMTP;
			newConfiguracion.CosteFijoArticulo = _costeFijoArticulo;
			newConfiguracion.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			newConfiguracion.SharePointSite = _sharePointSite;
			newConfiguracion.SharePointDocLibrary = _sharePointDocLibrary;
			newConfiguracion.URLEstadisticasAEAT = _uRLEstadisticasAEAT;
			newConfiguracion.PorcentajeGastosSegurosCompra = _porcentajeGastosSegurosCompra;
			newConfiguracion.IdIdiomaDefecto = _idIdiomaDefecto;
			newConfiguracion.IdIdiomaEsES = _idIdiomaEsES;
			newConfiguracion.IdIdiomaCaES = _idIdiomaCaES;
			newConfiguracion.IdIdiomaEnUS = _idIdiomaEnUS;
			newConfiguracion.PorcentajeGastosAranceles = _porcentajeGastosAranceles;
			newConfiguracion.SharedDocuments = _sharedDocuments;
			newConfiguracion.IdArticuloOperacion = _idArticuloOperacion;
			newConfiguracion.IdSerieRecepcion = _idSerieRecepcion;
			newConfiguracion.PermiteArticuloDest = _permiteArticuloDest;
			newConfiguracion.PermiteArticuloDestCompra = _permiteArticuloDestCompra;
			newConfiguracion.IdMoneda = _idMoneda;
			newConfiguracion.IdCalendario = _idCalendario;
			newConfiguracion.IdArticuloFacturaEstimada = _idArticuloFacturaEstimada;
			newConfiguracion.UsarSSL = _usarSSL;
			newConfiguracion.IdSysAlmacenDefecto = _idSysAlmacenDefecto;
			newConfiguracion.IdSysAlmacenImportacion = _idSysAlmacenImportacion;
			newConfiguracion.IdSysAlmacenTransito = _idSysAlmacenTransito;
			newConfiguracion.IdOperacionAtencionTelefonica = _idOperacionAtencionTelefonica;
			newConfiguracion.IdFamiliaGastos = _idFamiliaGastos;
			newConfiguracion.IdSerieFacturacion = _idSerieFacturacion;
			newConfiguracion.IdSerieFacturacionCompra = _idSerieFacturacionCompra;
			newConfiguracion.IdSeriePedidos = _idSeriePedidos;
			newConfiguracion.IdSeriePedidosCompra = _idSeriePedidosCompra;
			newConfiguracion.IdSerieAlbaranes = _idSerieAlbaranes;
			newConfiguracion.IdSerieAlbaranCompra = _idSerieAlbaranCompra;
			newConfiguracion.PorcentajeRetencion = _porcentajeRetencion;
			newConfiguracion.CuentaRetencionVentas = _cuentaRetencionVentas;
			newConfiguracion.CuentaRetencionCompras = _cuentaRetencionCompras;
			newConfiguracion.TipoGestionDocumental = _tipoGestionDocumental;
			newConfiguracion.SMTPPort = _sMTPPort;
			newConfiguracion.IdFamiliaEnvase = _idFamiliaEnvase;
			newConfiguracion.ModoFacturacionEstimada = _modoFacturacionEstimada;
			newConfiguracion.ModoFacturacionCompraEstimada = _modoFacturacionCompraEstimada;
			newConfiguracion.EmpresaEnlaceContable = _empresaEnlaceContable;
			newConfiguracion.PrecioCosteDesdeStock = _precioCosteDesdeStock;
			newConfiguracion.DominioAD = _dominioAD;
			newConfiguracion.NivelLogs = _nivelLogs;
			newConfiguracion.BloqueaFormulaERP = _bloqueaFormulaERP;
			// Returned as built. The factory adds no validation or saving step of its own beyond
			// what the setters do.
			return newConfiguracion;
		}

		#endregion
		
		#region Public Properties
		
		/// <remarks/>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdConfiguracion
		{
			get
			{
				// Reads straight from entityData, with no event and no change to state.
				return entityData.IdConfiguracion;
			}
			set
			{
				// An equal value leaves the entity alone: no events, no state change, no key
				// update. For example, if the id is already 5, setting 5 returns here and
				// EntityState keeps whatever value it had.
				if (entityData.IdConfiguracion == value)
					return;
				
				// ColumnChanging gets the value still stored, because it runs before the write.
				// Handlers see the value about to be replaced, not the new one.
				OnColumnChanging(ConfiguracionColumn.IdConfiguracion, entityData.IdConfiguracion);
				// The new id is stored before the key and the state are updated. Both of those
				// steps and the ColumnChanged call read the new value.
				entityData.IdConfiguracion = value;
				// Keeps the key object returned by EntityId in step with the column, so identity
				// based on the key uses the new id. Of the setters shown, only this one touches
				// EntityId.
				EntityId.IdConfiguracion = value;
				// Only an Unchanged entity is moved to Changed. Any other state is kept as it is,
				// so editing an entity already in another state does not overwrite that state.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				// Raised after the write and after the state change. It receives the new value
				// read back from entityData, so handlers see both the new value and the updated
				// EntityState.
				OnColumnChanged(ConfiguracionColumn.IdConfiguracion, entityData.IdConfiguracion);
				// Runs last, with the property name given as a string literal. If the property is
				// renamed without updating this string, listeners keyed on the name stop matching
				// it.
				OnPropertyChanged("IdConfiguracion");
			}
		}
		
		/// <remarks/>
		[Browsable(false)]
		public virtual int OriginalIdConfiguracion
		{
			// A plain pass-through to entityData. Unlike IdConfiguracion, it has no equality
			// check, raises no events and leaves EntityState alone.
			get { return entityData.OriginalIdConfiguracion; }
			// Writing here never marks the entity Changed and never touches EntityId. Assigning it
			// does not show up in change tracking.
			set { entityData.OriginalIdConfiguracion = value; }
		}
		
		/// <remarks/>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> CuentaCompras
		{
			get
			{
				// A nullable account value; null means the column holds no account.
				return entityData.CuentaCompras;
			}
			set
			{
				// Lifted == on Nullable<long>: two nulls compare equal and return early. Null
				// against 4300 compares unequal, so clearing or filling the column goes on to
				// raise the events.
				if (entityData.CuentaCompras == value)
					return;
				
				// Same order as IdConfiguracion: old value to ColumnChanging, write, state change,
				// ColumnChanged, then the property-change notice. Unlike IdConfiguracion, no key
				// is updated here.
				OnColumnChanging(ConfiguracionColumn.CuentaCompras, entityData.CuentaCompras);
				entityData.CuentaCompras = value;
				// This single line is the only change tracking in the setter. Dropping it would
				// leave edits to this column reported by events but not reflected in EntityState.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ConfiguracionColumn.CuentaCompras, entityData.CuentaCompras);
				OnPropertyChanged("CuentaCompras");
			}
		}
		
		/// <remarks/>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> CuentaVentas
		{
			get
			{
				return entityData.CuentaVentas;
			}
			set
			{
				// Same lifted comparison as CuentaCompras. Setting 4300 over 4300 is a no-op, and
				// setting null over 4300 counts as a change.
				if (entityData.CuentaVentas == value)
					return;
				
				OnColumnChanging(ConfiguracionColumn.CuentaVentas, entityData.CuentaVentas);
				entityData.CuentaVentas = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ConfiguracionColumn.CuentaVentas, entityData.CuentaVentas);
				OnPropertyChanged("CuentaVentas");
			}
		}
		
		/// <remarks/>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> CuentaIVASoportado
		{
			get
			{
				return entityData.CuentaIVASoportado;
			}
			set
			{
				// The enum member passed to ColumnChanging and ColumnChanged must match this
				// property. A copied setter with the wrong member would report the change against
				// another column, while still writing this one.
				if (entityData.CuentaIVASoportado == value)
					return;
				
				OnColumnChanging(ConfiguracionColumn.CuentaIVASoportado, entityData.CuentaIVASoportado);
				entityData.CuentaIVASoportado = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ConfiguracionColumn.CuentaIVASoportado, entityData.CuentaIVASoportado);
				OnPropertyChanged("CuentaIVASoportado");
			}
		}
		
		/// <remarks/>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> CuentaIVARepercutido
		{
			get
			{
				return entityData.CuentaIVARepercutido;
			}
			set
			{
				// Nullable comparison as above. A null stored value and a null assignment count as
				// equal, so re-clearing an already empty account raises nothing.
				if (entityData.CuentaIVARepercutido == value)
					return;
				
				OnColumnChanging(ConfiguracionColumn.CuentaIVARepercutido, entityData.CuentaIVARepercutido);
				entityData.CuentaIVARepercutido = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ConfiguracionColumn.CuentaIVARepercutido, entityData.CuentaIVARepercutido);
				OnPropertyChanged("CuentaIVARepercutido");
			}
		}
		
		/// <remarks/>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> CuentaClientes
		{
			get
			{
				return entityData.CuentaClientes;
			}
			set
			{
				// The value reaches ColumnChanging before it is written. A handler that reads
				// CuentaClientes during that event still sees the old value.
				if (entityData.CuentaClientes == value)
					return;
				
				OnColumnChanging(ConfiguracionColumn.CuentaClientes, entityData.CuentaClientes);
				entityData.CuentaClientes = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ConfiguracionColumn.CuentaClientes, entityData.CuentaClientes);
				OnPropertyChanged("CuentaClientes");
			}
		}
		
		/// <remarks/>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> CuentaProveedores
		{
			get
			{
				return entityData.CuentaProveedores;
			}
			set
			{
				// No sign or range check here, so any long, including 0 or a negative number, is
				// stored once it differs from the current value.
				if (entityData.CuentaProveedores == value)
					return;
				
				OnColumnChanging(ConfiguracionColumn.CuentaProveedores, entityData.CuentaProveedores);
				entityData.CuentaProveedores = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ConfiguracionColumn.CuentaProveedores, entityData.CuentaProveedores);
				OnPropertyChanged("CuentaProveedores");
			}
		}
		
		/// <remarks/>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> CuentaAbonoClientes
		{
			get
			{
				return entityData.CuentaAbonoClientes;
			}
			set
			{
				// Equal values return before any event. Setting the same account twice in a row
				// raises the events only the first time.
				if (entityData.CuentaAbonoClientes == value)
					return;
				
				OnColumnChanging(ConfiguracionColumn.CuentaAbonoClientes, entityData.CuentaAbonoClientes);
				entityData.CuentaAbonoClientes = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ConfiguracionColumn.CuentaAbonoClientes, entityData.CuentaAbonoClientes);
				OnPropertyChanged("CuentaAbonoClientes");
			}
		}
		
		/// <remarks/>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> CuentaAbonoCompras
		{
			get
			{
				return entityData.CuentaAbonoCompras;
			}
			set
			{
				// The state line in this setter moves Unchanged to Changed just once. Later edits
				// find the entity already Changed and leave it so.
				if (entityData.CuentaAbonoCompras == value)
					return;
				
				OnColumnChanging(ConfiguracionColumn.CuentaAbonoCompras, entityData.CuentaAbonoCompras);
				entityData.CuentaAbonoCompras = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ConfiguracionColumn.CuentaAbonoCompras, entityData.CuentaAbonoCompras);
				OnPropertyChanged("CuentaAbonoCompras");
			}
		}
		
		/// <remarks/>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdTipoIVAPortesVenta
		{
			get
			{
				return entityData.IdTipoIVAPortesVenta;
			}
			set
			{
				// String == compares contents, not references. An equal string built elsewhere
				// returns early, while null and the empty string count as different values and do
				// raise the events.
				if (entityData.IdTipoIVAPortesVenta == value)
					return;
				
				OnColumnChanging(ConfiguracionColumn.IdTipoIVAPortesVenta, entityData.IdTipoIVAPortesVenta);
				entityData.IdTipoIVAPortesVenta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ConfiguracionColumn.IdTipoIVAPortesVenta, entityData.IdTipoIVAPortesVenta);
				OnPropertyChanged("IdTipoIVAPortesVenta");
			}
		}
		
		/// <remarks/>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdTipoIVAPortesCompra
		{
			get
			{
				return entityData.IdTipoIVAPortesCompra;
			}
			set
			{
				// Contents comparison is case-sensitive and ordinal, so the strings "a" and "A"
				// count as a change here.
				if (entityData.IdTipoIVAPortesCompra == value)
					return;
				
				OnColumnChanging(ConfiguracionColumn.IdTipoIVAPortesCompra, entityData.IdTipoIVAPortesCompra);
				entityData.IdTipoIVAPortesCompra = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ConfiguracionColumn.IdTipoIVAPortesCompra, entityData.IdTipoIVAPortesCompra);
				OnPropertyChanged("IdTipoIVAPortesCompra");
			}
		}
		
		/// <remarks/>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String RutaContabilidad
		{
			get
			{
				return entityData.RutaContabilidad;
			}
			set
			{
				// The string is stored as given, with no trimming and no path check. Leading or
				// trailing spaces make a value differ from the same text without them.
				if (entityData.RutaContabilidad == value)
					return;
				
				OnColumnChanging(ConfiguracionColumn.RutaContabilidad, entityData.RutaContabilidad);
				entityData.RutaContabilidad = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ConfiguracionColumn.RutaContabilidad, entityData.RutaContabilidad);
				OnPropertyChanged("RutaContabilidad");
			}
		}
		
		/// <remarks/>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String OrdenanteRecibo
		{
			get
			{
				return entityData.OrdenanteRecibo;
			}
			set
			{
				// Like every string setter here, replacing null with text or text with null raises
				// both column events and the property-change notice.
				if (entityData.OrdenanteRecibo == value)
					return;
				
				OnColumnChanging(ConfiguracionColumn.OrdenanteRecibo, entityData.OrdenanteRecibo);
				entityData.OrdenanteRecibo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ConfiguracionColumn.OrdenanteRecibo, entityData.OrdenanteRecibo);
				OnPropertyChanged("OrdenanteRecibo");
			}
		}
		
		/// <remarks/>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ExpedicionRecibo
		{
			get
			{
				return entityData.ExpedicionRecibo;
			}
			set
			{
				// ColumnChanged receives the value read back from entityData after the write. A
				// virtual getter override would not affect what handlers get, because the field is
				// read directly.
				if (entityData.ExpedicionRecibo == value)
					return;
				
				OnColumnChanging(ConfiguracionColumn.ExpedicionRecibo, entityData.ExpedicionRecibo);
				entityData.ExpedicionRecibo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ConfiguracionColumn.ExpedicionRecibo, entityData.ExpedicionRecibo);
				OnPropertyChanged("ExpedicionRecibo");
			}
		}
		
		/// <remarks/>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 ValoracionStock
		{
			get
			{
				return entityData.ValoracionStock;
			}
			set
			{
				// Plain int comparison. Only a different number reaches the events, so writing the
				// current valuation value back is a no-op.
				if (entityData.ValoracionStock == value)
					return;
				
				OnColumnChanging(ConfiguracionColumn.ValoracionStock, entityData.ValoracionStock);
				entityData.ValoracionStock = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ConfiguracionColumn.ValoracionStock, entityData.ValoracionStock);
				OnPropertyChanged("ValoracionStock");
			}
		}
		
		/// <remarks/>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean AvisoStockNegativo
		{
			get
			{
				return entityData.AvisoStockNegativo;
			}
			set
			{
				// For a bool, the early return means only a real flip, false to true or true to
				// false, raises the events and marks the entity Changed.
				if (entityData.AvisoStockNegativo == value)
					return;
				
				OnColumnChanging(ConfiguracionColumn.AvisoStockNegativo, entityData.AvisoStockNegativo);
				entityData.AvisoStockNegativo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ConfiguracionColumn.AvisoStockNegativo, entityData.AvisoStockNegativo);
				OnPropertyChanged("AvisoStockNegativo");
			}
		}
		
		/// <remarks/>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean PermitirStockNegativo
		{
			get
			{
				return entityData.PermitirStockNegativo;
			}
			set
			{
				// Same flip-only rule as AvisoStockNegativo. This property is separate, though, so
				// setting both flags raises two separate pairs of column events.
				if (entityData.PermitirStockNegativo == value)
					return;
				
				OnColumnChanging(ConfiguracionColumn.PermitirStockNegativo, entityData.PermitirStockNegativo);
				entityData.PermitirStockNegativo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ConfiguracionColumn.PermitirStockNegativo, entityData.PermitirStockNegativo);
				// Every setter here follows the same path as this one, ending with a
				// property-change notice under its own name, so one edit produces exactly one such
				// notice.
				OnPropertyChanged("PermitirStockNegativo");
			}
		}
		#endregion
	}
	
	#endregion
}
