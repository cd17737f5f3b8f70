/*
 * Holds 27 data values as a bindable entity that tracks its own change state. On most unchanged
 * values the data property setters return early; otherwise they store the value, set the dirty
 * flag and raise PropertyChanged through OnPropertyChanged, which drops the event while
 * SuppressEntityEvents is true. AcceptChanges clears the dirty, new and deleted flags and is the
 * last step of Copy, so copies start clean. Objects come either from the field-assigning
 * constructor, which bypasses the setters, or from CreateProgramacionEntregas, which goes through
 * them. Static Equals compares the 27 data properties one by one, while GetPropertyValueByName and
 * ToString expose the same properties by name and as text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace Obvobex.Altrix.Model{
/// <summary>
/// This object represents the properties and methods of a ProgramacionEntregas.
/// </summary>
[Serializable]
[System.CLSCompliant(true)]
[ToolboxItem("ProgramacionEntregasBase")]
public abstract class ProgramacionEntregasBase : IComparable, ICloneable, INotifyPropertyChanged {
    
    #region Constructors
    /// <summary>
    /// Leaves every field at its initializer. A fresh object therefore has IsNew true and IsDirty
    /// and IsDeleted false. FechaCarga and FechaBillOfLading hold DateTime.MinValue rather than
    /// null, the three required strings are empty and the other strings are null.
    /// </summary>
    public ProgramacionEntregasBase() {
    }
    
    /// <summary>
    /// Assigns the fields directly instead of going through the properties, so no equality check,
    /// dirty flag or PropertyChanged event happens and IsNew stays true. The non-null rule of
    /// IdCliente, IdArticulo and IdPedido is not applied here either: a null passed in is stored as
    /// it is.
    /// </summary>
    public ProgramacionEntregasBase(System.Nullable<DateTime> _fechaCarga, string _idtransportista, string _idCliente, string _idArticulo, string _idClienteDestino, long _idLineaPedido, int _ejercicioPedido, string _idPedido, string _idPedidoDelCliente, int _estadoPedido, System.Nullable<Decimal> _unidades, string _idLote, System.Nullable<bool> _liberado, System.Nullable<bool> _aviso, System.Nullable<bool> _analiticaemitida, string _transportista, string _idfamilia, bool _tratamientoLote, string _destino, string _nombreBarco, System.Nullable<DateTime> _fechaBillOfLading, string _observacionesExpedicion, string _observacionesPedido, string _razonSocial, string _tipoExpedicion, string _matriculaVehiculo, long _idSysPedido) {
        this._fechaCarga = _fechaCarga;
        this._idtransportista = _idtransportista;
        this._idCliente = _idCliente;
        this._idArticulo = _idArticulo;
        this._idClienteDestino = _idClienteDestino;
        this._idLineaPedido = _idLineaPedido;
        this._ejercicioPedido = _ejercicioPedido;
        this._idPedido = _idPedido;
        this._idPedidoDelCliente = _idPedidoDelCliente;
        this._estadoPedido = _estadoPedido;
        this._unidades = _unidades;
        this._idLote = _idLote;
        this._liberado = _liberado;
        this._aviso = _aviso;
        this._analiticaemitida = _analiticaemitida;
        this._transportista = _transportista;
        this._idfamilia = _idfamilia;
        this._tratamientoLote = _tratamientoLote;
        this._destino = _destino;
        this._nombreBarco = _nombreBarco;
        this._fechaBillOfLading = _fechaBillOfLading;
        this._observacionesExpedicion = _observacionesExpedicion;
        this._observacionesPedido = _observacionesPedido;
        this._razonSocial = _razonSocial;
        this._tipoExpedicion = _tipoExpedicion;
        this._matriculaVehiculo = _matriculaVehiculo;
        this._idSysPedido = _idSysPedido;
    }
    
    /// <summary>
    /// Creates a new ProgramacionEntregas with the given values set through its properties.
    /// </summary>
    public static ProgramacionEntregas CreateProgramacionEntregas(System.Nullable<DateTime> _fechaCarga, string _idtransportista, string _idCliente, string _idArticulo, string _idClienteDestino, long _idLineaPedido, int _ejercicioPedido, string _idPedido, string _idPedidoDelCliente, int _estadoPedido, System.Nullable<Decimal> _unidades, string _idLote, System.Nullable<bool> _liberado, System.Nullable<bool> _aviso, System.Nullable<bool> _analiticaemitida, string _transportista, string _idfamilia, bool _tratamientoLote, string _destino, string _nombreBarco, System.Nullable<DateTime> _fechaBillOfLading, string _observacionesExpedicion, string _observacionesPedido, string _razonSocial, string _tipoExpedicion, string _matriculaVehiculo, long _idSysPedido) {
        // Unlike the field-assigning constructor, this routes each value through its setter. A
        // null for IdCliente, IdArticulo or IdPedido throws ArgumentNullException part-way
        // through, and any value that differs from the field's initial value marks the object
        // dirty. For example, DateTime.MinValue for FechaCarga is skipped as unchanged, while null
        // replaces it and sets IsDirty. No AcceptChanges call follows, so IsNew keeps whatever
        // value construction gave it.
        ProgramacionEntregas newProgramacionEntregas = new ProgramacionEntregas();
        newProgramacionEntregas.FechaCarga = _fechaCarga;
        newProgramacionEntregas.Idtransportista = _idtransportista;
        newProgramacionEntregas.IdCliente = _idCliente;
        newProgramacionEntregas.IdArticulo = _idArticulo;
        newProgramacionEntregas.IdClienteDestino = _idClienteDestino;
        newProgramacionEntregas.IdLineaPedido = _idLineaPedido;
        newProgramacionEntregas.EjercicioPedido = _ejercicioPedido;
        newProgramacionEntregas.IdPedido = _idPedido;
        newProgramacionEntregas.IdPedidoDelCliente = _idPedidoDelCliente;
        newProgramacionEntregas.EstadoPedido = _estadoPedido;
        newProgramacionEntregas.Unidades = _unidades;
        newProgramacionEntregas.IdLote = _idLote;
        newProgramacionEntregas.Liberado = _liberado;
        newProgramacionEntregas.Aviso = _aviso;
        newProgramacionEntregas.Analiticaemitida = _analiticaemitida;
        newProgramacionEntregas.Transportista = _transportista;
        newProgramacionEntregas.Idfamilia = _idfamilia;
        newProgramacionEntregas.TratamientoLote = _tratamientoLote;
        newProgramacionEntregas.Destino = _destino;
        newProgramacionEntregas.NombreBarco = _nombreBarco;
        newProgramacionEntregas.FechaBillOfLading = _fechaBillOfLading;
        newProgramacionEntregas.ObservacionesExpedicion = _observacionesExpedicion;
        newProgramacionEntregas.ObservacionesPedido = _observacionesPedido;
        newProgramacionEntregas.RazonSocial = _razonSocial;
        newProgramacionEntregas.TipoExpedicion = _tipoExpedicion;
        newProgramacionEntregas.MatriculaVehiculo = _matriculaVehiculo;
        newProgramacionEntregas.IdSysPedido = _idSysPedido;
        return newProgramacionEntregas;
    }
    #endregion Constructors
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.FechaCarga in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual System.Nullable<DateTime> FechaCarga{
        get {
            return _fechaCarga;
        }
        set {
            // Returns early only when both the stored and the new date have a value and they are
            // equal. Setting null over null, or null over a date, still stores, marks the object
            // dirty and raises the event. So assigning null to a new object, whose field holds
            // DateTime.MinValue, counts as a change.
            if (_fechaCarga.HasValue && value.HasValue && _fechaCarga.GetValueOrDefault() == value.GetValueOrDefault()) return;
            _fechaCarga = value;
            // No setter clears this flag again; only AcceptChanges resets it. IsDirty therefore
            // stays true even if a later assignment restores the original value.
            _isDirty = true;
            // The name passed must match the property name exactly, because binding clients look
            // the property up by it; the same strings are the keys in GetPropertyValueByName.
            OnPropertyChanged("FechaCarga");
        }
    }
    /// <summary>
    /// Initialised to DateTime.MinValue rather than null, so a new object reports a date value, and
    /// static Equals treats it as different from an object whose FechaCarga is null.
    /// </summary>
    private System.Nullable<DateTime> _fechaCarga = DateTime.MinValue;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.Idtransportista in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual string Idtransportista{
        get {
            return _idtransportista;
        }
        set {
            // String == is an ordinal value comparison, so an equal string held in a different
            // instance is skipped. Null over null is also skipped, while null over an empty string
            // counts as a change.
            if (_idtransportista == value) return;
            _idtransportista = value;
            _isDirty = true;
            OnPropertyChanged("Idtransportista");
        }
    }
    private string _idtransportista = null;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.IdCliente in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual string IdCliente{
        get {
            return _idCliente;
        }
        set {
            // The null check runs before the equality test, so assigning null here always throws
            // and leaves the object unchanged, although the constructor with parameters can still
            // store a null in this field.
            if (value == null) throw new ArgumentNullException("value", "IdCliente does not allow null values.");
            if (_idCliente == value) return;
            _idCliente = value;
            _isDirty = true;
            OnPropertyChanged("IdCliente");
        }
    }
    /// <summary>
    /// Starts empty rather than null, so the non-null rule that the setter enforces already holds
    /// for a new object.
    /// </summary>
    private string _idCliente = string.Empty;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.IdArticulo in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual string IdArticulo{
        get {
            return _idArticulo;
        }
        set {
            // Same rule as IdCliente: null is rejected before any state changes, so nothing is
            // stored, marked dirty or announced when this throws.
            if (value == null) throw new ArgumentNullException("value", "IdArticulo does not allow null values.");
            if (_idArticulo == value) return;
            _idArticulo = value;
            _isDirty = true;
            OnPropertyChanged("IdArticulo");
        }
    }
    private string _idArticulo = string.Empty;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.IdClienteDestino in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual string IdClienteDestino{
        get {
            return _idClienteDestino;
        }
        set {
            if (_idClienteDestino == value) return;
            _idClienteDestino = value;
            _isDirty = true;
            OnPropertyChanged("IdClienteDestino");
        }
    }
    private string _idClienteDestino = null;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.IdLineaPedido in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual long IdLineaPedido{
        get {
            return _idLineaPedido;
        }
        set {
            // Value types compare directly; setting 0 on a new object is skipped because the field
            // already starts at 0L.
            if (_idLineaPedido == value) return;
            _idLineaPedido = value;
            _isDirty = true;
            OnPropertyChanged("IdLineaPedido");
        }
    }
    private long _idLineaPedido = 0L;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.EjercicioPedido in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual int EjercicioPedido{
        get {
            return _ejercicioPedido;
        }
        set {
            if (_ejercicioPedido == value) return;
            _ejercicioPedido = value;
            _isDirty = true;
            OnPropertyChanged("EjercicioPedido");
        }
    }
    private int _ejercicioPedido = 0;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.IdPedido in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual string IdPedido{
        get {
            return _idPedido;
        }
        set {
            // Third required string; both Copy and CreateProgramacionEntregas pass through this
            // check, so either one throws here when it meets a null IdPedido.
            if (value == null) throw new ArgumentNullException("value", "IdPedido does not allow null values.");
            if (_idPedido == value) return;
            _idPedido = value;
            _isDirty = true;
            OnPropertyChanged("IdPedido");
        }
    }
    private string _idPedido = string.Empty;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.IdPedidoDelCliente in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual string IdPedidoDelCliente{
        get {
            return _idPedidoDelCliente;
        }
        set {
            if (_idPedidoDelCliente == value) return;
            _idPedidoDelCliente = value;
            _isDirty = true;
            OnPropertyChanged("IdPedidoDelCliente");
        }
    }
    private string _idPedidoDelCliente = null;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.EstadoPedido in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual int EstadoPedido{
        get {
            return _estadoPedido;
        }
        set {
            if (_estadoPedido == value) return;
            _estadoPedido = value;
            _isDirty = true;
            OnPropertyChanged("EstadoPedido");
        }
    }
    private int _estadoPedido = 0;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.Unidades in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual System.Nullable<Decimal> Unidades{
        get {
            return _unidades;
        }
        set {
            // Skips only when the new value equals the stored one and the stored one is non-null.
            // Lifted == is true for null against null, but HasValue then fails, so assigning null
            // repeatedly keeps marking the object dirty and raising the event. Assigning 0.0M to a
            // new object is skipped because the field starts at 0.0M.
            if (_unidades == value && _unidades.HasValue) return;
            _unidades = value;
            _isDirty = true;
            OnPropertyChanged("Unidades");
        }
    }
    /// <summary>
    /// Starts at zero rather than null, so Equals tells a new object apart from one whose Unidades
    /// was set to null.
    /// </summary>
    private System.Nullable<Decimal> _unidades = 0.0M;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.IdLote in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual string IdLote{
        get {
            return _idLote;
        }
        set {
            if (_idLote == value) return;
            _idLote = value;
            _isDirty = true;
            OnPropertyChanged("IdLote");
        }
    }
    private string _idLote = null;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.Liberado in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual System.Nullable<bool> Liberado{
        get {
            return _liberado;
        }
        set {
            // Same pattern as Unidades: true over true or false over false returns early, but null
            // over null does not.
            if (_liberado == value && _liberado.HasValue) return;
            _liberado = value;
            _isDirty = true;
            OnPropertyChanged("Liberado");
        }
    }
    /// <summary>
    /// Starts as false rather than null; Aviso and Analiticaemitida below start the same way.
    /// </summary>
    private System.Nullable<bool> _liberado = false;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.Aviso in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual System.Nullable<bool> Aviso{
        get {
            return _aviso;
        }
        set {
            if (_aviso == value && _aviso.HasValue) return;
            _aviso = value;
            _isDirty = true;
            OnPropertyChanged("Aviso");
        }
    }
    private System.Nullable<bool> _aviso = false;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.Analiticaemitida in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual System.Nullable<bool> Analiticaemitida{
        get {
            return _analiticaemitida;
        }
        set {
            if (_analiticaemitida == value && _analiticaemitida.HasValue) return;
            _analiticaemitida = value;
            _isDirty = true;
            OnPropertyChanged("Analiticaemitida");
        }
    }
    private System.Nullable<bool> _analiticaemitida = false;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.Transportista in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual string Transportista{
        get {
            return _transportista;
        }
        set {
            if (_transportista == value) return;
            _transportista = value;
            _isDirty = true;
            OnPropertyChanged("Transportista");
        }
    }
    private string _transportista = null;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.Idfamilia in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual string Idfamilia{
        get {
            return _idfamilia;
        }
        set {
            if (_idfamilia == value) return;
            _idfamilia = value;
            _isDirty = true;
            OnPropertyChanged("Idfamilia");
        }
    }
    private string _idfamilia = null;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.TratamientoLote in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual bool TratamientoLote{
        get {
            return _tratamientoLote;
        }
        set {
            // A plain bool has no null state, so a repeated value is always skipped here.
            if (_tratamientoLote == value) return;
            _tratamientoLote = value;
            _isDirty = true;
            OnPropertyChanged("TratamientoLote");
        }
    }
    private bool _tratamientoLote = false;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.Destino in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual string Destino{
        get {
            return _destino;
        }
        set {
            if (_destino == value) return;
            _destino = value;
            _isDirty = true;
            OnPropertyChanged("Destino");
        }
    }
    private string _destino = null;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.NombreBarco in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual string NombreBarco{
        get {
            return _nombreBarco;
        }
        set {
            if (_nombreBarco == value) return;
            _nombreBarco = value;
            _isDirty = true;
            OnPropertyChanged("NombreBarco");
        }
    }
    private string _nombreBarco = null;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.FechaBillOfLading in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual System.Nullable<DateTime> FechaBillOfLading{
        get {
            return _fechaBillOfLading;
        }
        set {
            // Same early-return rule as FechaCarga: only two equal non-null dates are skipped.
            if (_fechaBillOfLading.HasValue && value.HasValue && _fechaBillOfLading.GetValueOrDefault() == value.GetValueOrDefault()) return;
            _fechaBillOfLading = value;
            _isDirty = true;
            OnPropertyChanged("FechaBillOfLading");
        }
    }
    /// <summary>
    /// Also starts at DateTime.MinValue, so for a new object ToString prints that date rather than
    /// an empty entry.
    /// </summary>
    private System.Nullable<DateTime> _fechaBillOfLading = DateTime.MinValue;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.ObservacionesExpedicion in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual string ObservacionesExpedicion{
        get {
            return _observacionesExpedicion;
        }
        set {
            if (_observacionesExpedicion == value) return;
            _observacionesExpedicion = value;
            _isDirty = true;
            OnPropertyChanged("ObservacionesExpedicion");
        }
    }
    private string _observacionesExpedicion = null;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.ObservacionesPedido in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual string ObservacionesPedido{
        get {
            return _observacionesPedido;
        }
        set {
            if (_observacionesPedido == value) return;
            _observacionesPedido = value;
            _isDirty = true;
            OnPropertyChanged("ObservacionesPedido");
        }
    }
    private string _observacionesPedido = null;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.RazonSocial in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual string RazonSocial{
        get {
            return _razonSocial;
        }
        set {
            if (_razonSocial == value) return;
            _razonSocial = value;
            _isDirty = true;
            OnPropertyChanged("RazonSocial");
        }
    }
    private string _razonSocial = null;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.TipoExpedicion in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual string TipoExpedicion{
        get {
            return _tipoExpedicion;
        }
        set {
            if (_tipoExpedicion == value) return;
            _tipoExpedicion = value;
            _isDirty = true;
            OnPropertyChanged("TipoExpedicion");
        }
    }
    private string _tipoExpedicion = null;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.MatriculaVehiculo in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual string MatriculaVehiculo{
        get {
            return _matriculaVehiculo;
        }
        set {
            if (_matriculaVehiculo == value) return;
            _matriculaVehiculo = value;
            _isDirty = true;
            OnPropertyChanged("MatriculaVehiculo");
        }
    }
    private string _matriculaVehiculo = null;
    
    ///<summary>
    /// There are no comments for Altrix_v00_Dev.dbo.ProgramacionEntregas.IdSysPedido in the schema.
    ///</summary>
    [System.ComponentModel.Description("")]
    [System.ComponentModel.Bindable(BindableSupport.Yes)]
    public virtual long IdSysPedido{
        get {
            return _idSysPedido;
        }
        set {
            // As in the other value-type setters, an unchanged id is skipped, so assigning the
            // same IdSysPedido twice raises only one event.
            if (_idSysPedido == value) return;
            _idSysPedido = value;
            _isDirty = true;
            OnPropertyChanged("IdSysPedido");
        }
    }
    private long _idSysPedido = 0L;
    
    /// <summary>
    /// An object representation of the class, for us to store data in, not saved to the database.
    /// </summary>
    [System.ComponentModel.Bindable(false)]
    [System.ComponentModel.Localizable(false)]
		[System.ComponentModel.Description("Object containing data to be associated with this object")]
    public virtual object Tag {
    	get {
            return _tag;
        }
        set {
            // Object == here is a reference comparison, so an equal but separately boxed value is
            // stored again. Either way this property neither marks the object dirty nor raises
            // PropertyChanged, and Copy, Equals and ToString ignore it.
            if (_tag == value) return;
            _tag = value;
        }
    }
    
    /// <summary>
    /// Not marked NonSerialized, so formatter-based serialization of the entity also serializes
    /// whatever object is stored here, and that object must itself be serializable.
    /// </summary>
    private object _tag;

    
    /// <summary>
    /// Excluded from serialization, so a deserialized object comes back with events enabled
    /// whatever this value was on the source.
    /// </summary>
    [NonSerialized]
    private bool suppressEntityEvents = false;
    
    [System.ComponentModel.Bindable(false)]
    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public bool SuppressEntityEvents {
        get {
            return suppressEntityEvents;
        }
        set {
            // Toggling this raises no event itself. While it is true, setters still store values
            // and set IsDirty, but their notifications are dropped and are not replayed when it is
            // set back to false.
            suppressEntityEvents = value;
        }
    }

    /// <summary>
    /// Indicates that this entity has been marked for deletion.
    /// 
    /// This is a read-only property.  Use the Delete() or MarkToDelete()
    /// methods to flag this object for deletion.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public virtual bool IsDeleted {
        get{
            return _isDeleted;
        }
    }
    /// <summary>
    /// Set only by MarkToDelete and cleared only by AcceptChanges; the data setters never touch it.
    /// </summary>
    private bool _isDeleted = false;
    
    /// <summary>
    /// Specifies if this instance of this class
    /// has been edited or if it has been edited
    /// after a load/create.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public virtual bool IsDirty {
        get {
            return _isDirty;
        }
    }
    /// <summary>
    /// Starts false, so a freshly constructed object is new but not dirty until a setter changes a
    /// value.
    /// </summary>
    private bool _isDirty = false;
    
    /// <summary>
    /// Specifies if this instance of this class
    /// was just instatiated or if it is loaded from
    /// data store.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public virtual bool IsNew {
        get {
            return _isNew;
        }
        set {
            // Can be set directly, independently of the other flags; AcceptChanges also sets it to
            // false.
            _isNew = value;
        }
    }
    /// <summary>
    /// Starts true, so objects from this class's constructors and from CreateProgramacionEntregas
    /// read as new until AcceptChanges runs or this is set.
    /// </summary>
    private bool _isNew = true;
    
    /// <summary>
    /// Gets the object representation of this entity's ViewName.
    /// 
    /// This API supports the generated framework and is not intended to be
    /// used directly.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    public string ViewName{
        get {
            // A constant, the same for every instance whatever its runtime type.
            return "ProgramacionEntregas";
        }
    }
    
    
    #region Methods
    /// <summary>
    /// Prepares the object to be saved to the persistance store.
    /// 
    /// This API supports the generated framework and is not intended to be
    /// used directly.
    /// </summary>
    public virtual void AcceptChanges() {
        // Clears all three state flags together, so the object reads as stored and unchanged. A
        // deletion mark made earlier with MarkToDelete is lost here and must be set again if it is
        // still wanted.
        _isDeleted = false;
        _isDirty = false;
        _isNew = false;
        // By the INotifyPropertyChanged convention, an empty property name tells binding clients
        // that every property may have changed. Like any other notification, it is dropped while
        // SuppressEntityEvents is true.
        OnPropertyChanged(String.Empty);
    }
    
    public virtual void CancelChanges() {
        // Always throws; setters overwrite fields in place and keep no earlier values to restore.
        throw new NotSupportedException("Method currently not Supported.");
    }
    
    /// <summary>
    /// Mark this entity for deletion.
    /// 
    /// This API supports the generated framework and is not intended to be
    /// used directly.
    /// 
    /// You should delete entities by calling the Delete() method off the business
    /// object collection that contains this object.
    /// </summary>
    public virtual void MarkToDelete() {
        // Only sets the flag: the data, IsDirty and IsNew stay as they are, and no PropertyChanged
        // is raised.
        _isDeleted = true;
    }
    
    /// <summary>
    /// Returns a copy of the object.
    /// </summary>
    public virtual ProgramacionEntregasBase Copy() {
        // Always builds a ProgramacionEntregas, whatever the runtime type of this instance, and
        // copies values through the setters, so their null checks apply. A null IdCliente,
        // IdArticulo or IdPedido stored by the field-assigning constructor makes this throw
        // ArgumentNullException. Tag, SuppressEntityEvents, IsDeleted and event subscribers are
        // not carried over.
        ProgramacionEntregas copy = new ProgramacionEntregas();
        copy.FechaCarga = FechaCarga;
        copy.Idtransportista = Idtransportista;
        copy.IdCliente = IdCliente;
        copy.IdArticulo = IdArticulo;
        copy.IdClienteDestino = IdClienteDestino;
        copy.IdLineaPedido = IdLineaPedido;
        copy.EjercicioPedido = EjercicioPedido;
        copy.IdPedido = IdPedido;
        copy.IdPedidoDelCliente = IdPedidoDelCliente;
        copy.EstadoPedido = EstadoPedido;
        copy.Unidades = Unidades;
        copy.IdLote = IdLote;
        copy.Liberado = Liberado;
        copy.Aviso = Aviso;
        copy.Analiticaemitida = Analiticaemitida;
        copy.Transportista = Transportista;
        copy.Idfamilia = Idfamilia;
        copy.TratamientoLote = TratamientoLote;
        copy.Destino = Destino;
        copy.NombreBarco = NombreBarco;
        copy.FechaBillOfLading = FechaBillOfLading;
        copy.ObservacionesExpedicion = ObservacionesExpedicion;
        copy.ObservacionesPedido = ObservacionesPedido;
        copy.RazonSocial = RazonSocial;
        copy.TipoExpedicion = TipoExpedicion;
        copy.MatriculaVehiculo = MatriculaVehiculo;
        copy.IdSysPedido = IdSysPedido;
        // Runs after all the assignments so that the setter calls above do not leave the copy
        // dirty. The copy ends with IsNew, IsDirty and IsDeleted all false, even when the source
        // was new, dirty or marked for deletion.
        copy.AcceptChanges();
        return copy;
    }
    
    
    public object Clone() {
        // Meets ICloneable by returning the same clean copy that Copy produces, typed as object.
        return Copy();
    }
    
    public static object MakeCopyOf(object x) {
        // A null argument also fails the is test, so both null and any non-cloneable object end in
        // NotSupportedException rather than a null result.
        if (x is ICloneable) {
            // most efficient to use its own clone feature
            return ((ICloneable)x).Clone();
        }
        else {
            // alternative could be to use a runtime-specific feature
            // such as Java clone, .Net MemberwiseClone, or RTTI, or
            // just throw an Exception here.
            throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }
    }    
    /// <summary>
    /// Binds only for arguments typed as this class or a subclass. A null argument gives false;
    /// otherwise it delegates to the static field-by-field comparison, so two separate objects with
    /// the same values are equal.
    /// </summary>
    public virtual bool Equals(ProgramacionEntregasBase toObject) {
        if(toObject == null) return false;
        else return Equals(this, toObject);
    }
        
    /// <summary>
    /// Determines whether the specified System.Object instances are considered equal.
    /// 
    /// This API supports the generated framework and is not intended to be
    /// used directly.        
    /// </summary>
    public static bool Equals(ProgramacionEntregasBase Object1, ProgramacionEntregasBase Object2) {
        // Operator == on these class-typed parameters is a reference check. Both null counts as
        // equal, and the exclusive-or on the next line rejects the case where only one side is
        // null.
        if (Object1 == null && Object2 == null) return true;		
        if (Object1 == null ^ Object2 == null) return false;
        // Starts true and is only ever set to false. Every property is checked even after a
        // mismatch, and the flag is returned once at the end.
        bool equals = true;
        // Nullable pattern: when both sides have a value they are compared, when exactly one is
        // null the objects differ, and when both are null the property counts as equal. For
        // example, null against DateTime.MinValue is a mismatch.
        if (Object1.FechaCarga != null && Object2.FechaCarga != null) {
            if (Object1.FechaCarga != Object2.FechaCarga) equals = false;
        } else if (Object1.FechaCarga == null ^ Object2.FechaCarga == null) {
            equals = false;
        }
        if (Object1.Idtransportista != null && Object2.Idtransportista != null) {
            if (Object1.Idtransportista != Object2.Idtransportista) equals = false;
        } else if (Object1.Idtransportista == null ^ Object2.Idtransportista == null) {
            equals = false;
        }
        // The required strings are compared with ordinal string equality and no separate null
        // branch, because == already handles null on either side.
        if (!(Object1.IdCliente == Object2.IdCliente)) equals = false;
        if (!(Object1.IdArticulo == Object2.IdArticulo)) equals = false;
        if (Object1.IdClienteDestino != null && Object2.IdClienteDestino != null) {
            if (Object1.IdClienteDestino != Object2.IdClienteDestino) equals = false;
        } else if (Object1.IdClienteDestino == null ^ Object2.IdClienteDestino == null) {
            equals = false;
        }
        // The int and long properties and TratamientoLote have no null state, so a plain equality
        // check is enough.
        if (!(Object1.IdLineaPedido == Object2.IdLineaPedido)) equals = false;
        if (!(Object1.EjercicioPedido == Object2.EjercicioPedido)) equals = false;
        if (!(Object1.IdPedido == Object2.IdPedido)) equals = false;
        if (Object1.IdPedidoDelCliente != null && Object2.IdPedidoDelCliente != null) {
            if (Object1.IdPedidoDelCliente != Object2.IdPedidoDelCliente) equals = false;
        } else if (Object1.IdPedidoDelCliente == null ^ Object2.IdPedidoDelCliente == null) {
            equals = false;
        }
        if (!(Object1.EstadoPedido == Object2.EstadoPedido)) equals = false;
        // Decimal equality ignores scale, so 1.0M and 1.00M compare equal even though ToString
        // prints them differently.
        if (Object1.Unidades != null && Object2.Unidades != null) {
            if (Object1.Unidades != Object2.Unidades) equals = false;
        } else if (Object1.Unidades == null ^ Object2.Unidades == null) {
            equals = false;
        }
        if (Object1.IdLote != null && Object2.IdLote != null) {
            if (Object1.IdLote != Object2.IdLote) equals = false;
        } else if (Object1.IdLote == null ^ Object2.IdLote == null) {
            equals = false;
        }
        if (Object1.Liberado != null && Object2.Liberado != null) {
            if (Object1.Liberado != Object2.Liberado) equals = false;
        } else if (Object1.Liberado == null ^ Object2.Liberado == null) {
            equals = false;
        }
        if (Object1.Aviso != null && Object2.Aviso != null) {
            if (Object1.Aviso != Object2.Aviso) equals = false;
        } else if (Object1.Aviso == null ^ Object2.Aviso == null) {
            equals = false;
        }
        if (Object1.Analiticaemitida != null && Object2.Analiticaemitida != null) {
            if (Object1.Analiticaemitida != Object2.Analiticaemitida) equals = false;
        } else if (Object1.Analiticaemitida == null ^ Object2.Analiticaemitida == null) {
            equals = false;
        }
        if (Object1.Transportista != null && Object2.Transportista != null) {
            if (Object1.Transportista != Object2.Transportista) equals = false;
        } else if (Object1.Transportista == null ^ Object2.Transportista == null) {
            equals = false;
        }
        if (Object1.Idfamilia != null && Object2.Idfamilia != null) {
            if (Object1.Idfamilia != Object2.Idfamilia) equals = false;
        } else if (Object1.Idfamilia == null ^ Object2.Idfamilia == null) {
            equals = false;
        }
        if (!(Object1.TratamientoLote == Object2.TratamientoLote)) equals = false;
        if (Object1.Destino != null && Object2.Destino != null) {
            if (Object1.Destino != Object2.Destino) equals = false;
        } else if (Object1.Destino == null ^ Object2.Destino == null) {
            equals = false;
        }
        if (Object1.NombreBarco != null && Object2.NombreBarco != null) {
            if (Object1.NombreBarco != Object2.NombreBarco) equals = false;
        } else if (Object1.NombreBarco == null ^ Object2.NombreBarco == null) {
            equals = false;
        }
        // DateTime equality compares ticks only, so two dates with the same ticks but a different
        // Kind count as equal.
        if (Object1.FechaBillOfLading != null && Object2.FechaBillOfLading != null) {
            if (Object1.FechaBillOfLading != Object2.FechaBillOfLading) equals = false;
        } else if (Object1.FechaBillOfLading == null ^ Object2.FechaBillOfLading == null) {
            equals = false;
        }
        if (Object1.ObservacionesExpedicion != null && Object2.ObservacionesExpedicion != null) {
            if (Object1.ObservacionesExpedicion != Object2.ObservacionesExpedicion) equals = false;
        } else if (Object1.ObservacionesExpedicion == null ^ Object2.ObservacionesExpedicion == null) {
            equals = false;
        }
        if (Object1.ObservacionesPedido != null && Object2.ObservacionesPedido != null) {
            if (Object1.ObservacionesPedido != Object2.ObservacionesPedido) equals = false;
        } else if (Object1.ObservacionesPedido == null ^ Object2.ObservacionesPedido == null) {
            equals = false;
        }
        if (Object1.RazonSocial != null && Object2.RazonSocial != null) {
            if (Object1.RazonSocial != Object2.RazonSocial) equals = false;
        } else if (Object1.RazonSocial == null ^ Object2.RazonSocial == null) {
            equals = false;
        }
        if (Object1.TipoExpedicion != null && Object2.TipoExpedicion != null) {
            if (Object1.TipoExpedicion != Object2.TipoExpedicion) equals = false;
        } else if (Object1.TipoExpedicion == null ^ Object2.TipoExpedicion == null) {
            equals = false;
        }
        if (Object1.MatriculaVehiculo != null && Object2.MatriculaVehiculo != null) {
            if (Object1.MatriculaVehiculo != Object2.MatriculaVehiculo) equals = false;
        } else if (Object1.MatriculaVehiculo == null ^ Object2.MatriculaVehiculo == null) {
            equals = false;
        }
        // Tag and the state flags are not part of the comparison, so a clean copy equals a dirty
        // original that holds the same values.
        if (!(Object1.IdSysPedido == Object2.IdSysPedido)) equals = false;
        return equals;
    }

    public virtual int CompareTo(object obj) {
        // Always throws, so sorting through IComparable, for example with the default comparer,
        // fails for these objects.
        throw new NotSupportedException();
    }
    
    #endregion Methods;
    
    /// <summary>
    /// Notifies clients that a property value has changed.
    /// </summary>
    /// <remarks>
    /// This event is used to support DataBinding.
    /// </remarks>
    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Raises the PropertyChange event.
    /// </summary>
    /// <param name="propertyName">The name of the property for the event.</param>
    protected virtual void OnPropertyChanged(string propertyName) {
        // Wraps the name in event args, so a subclass that overrides the other overload sees every
        // notification, including the empty-name one from AcceptChanges.
        OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Raises the PropertyChange event.
    /// </summary>
    /// <param name="e">An PropertyChangedEventArgs object 
    /// containing the information for this event.</param>
    protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
        // The suppression check comes first, so while SuppressEntityEvents is true no handler
        // runs, even though the change itself has already been stored.
        if (!SuppressEntityEvents) {
            // Skips raising when there are no subscribers; this is also the state after
            // deserialization, because the event's backing field is not serialized.
            if (PropertyChanged != null) {
                PropertyChanged(this, e);
            }
        }
    }

    /// <summary>
    /// Returns the value of the named property.
    /// </summary>
    /// <remarks>
    /// This is useful for scenarios where you need a string representation of
    /// an object's properties.
    /// </remarks>
    public static object GetPropertyValueByName(ProgramacionEntregas entity, string propertyName) {
        // Matches names exactly and case-sensitively, and an unknown name falls through to null. A
        // null return therefore cannot tell an unknown name from a property whose value is null.
        // Value-type properties come back boxed, and an empty nullable boxes to null. A null
        // entity throws NullReferenceException for known names but returns null for unknown ones,
        // and Tag and the state flags cannot be reached here.
        switch(propertyName) {
            case "FechaCarga":
                return entity.FechaCarga;
            case "Idtransportista":
                return entity.Idtransportista;
            case "IdCliente":
                return entity.IdCliente;
            case "IdArticulo":
                return entity.IdArticulo;
            case "IdClienteDestino":
                return entity.IdClienteDestino;
            case "IdLineaPedido":
                return entity.IdLineaPedido;
            case "EjercicioPedido":
                return entity.EjercicioPedido;
            case "IdPedido":
                return entity.IdPedido;
            case "IdPedidoDelCliente":
                return entity.IdPedidoDelCliente;
            case "EstadoPedido":
                return entity.EstadoPedido;
            case "Unidades":
                return entity.Unidades;
            case "IdLote":
                return entity.IdLote;
            case "Liberado":
                return entity.Liberado;
            case "Aviso":
                return entity.Aviso;
            case "Analiticaemitida":
                return entity.Analiticaemitida;
            case "Transportista":
                return entity.Transportista;
            case "Idfamilia":
                return entity.Idfamilia;
            case "TratamientoLote":
                return entity.TratamientoLote;
            case "Destino":
                return entity.Destino;
            case "NombreBarco":
                return entity.NombreBarco;
            case "FechaBillOfLading":
                return entity.FechaBillOfLading;
            case "ObservacionesExpedicion":
                return entity.ObservacionesExpedicion;
            case "ObservacionesPedido":
                return entity.ObservacionesPedido;
            case "RazonSocial":
                return entity.RazonSocial;
            case "TipoExpedicion":
                return entity.TipoExpedicion;
            case "MatriculaVehiculo":
                return entity.MatriculaVehiculo;
            case "IdSysPedido":
                return entity.IdSysPedido;
        }
        return null;
    }

    /// <summary>
    /// Returns the value of the named property.
    /// </summary>
    /// <remarks>
    /// This is useful for scenarios where you need a string representation of
    /// an object's properties.
    /// </remarks>
    public object GetPropertyValueByName(string propertyName) {
        // The as cast yields null when this object is not a ProgramacionEntregas. The static
        // overload then throws NullReferenceException for any known name, while still returning
        // null for unknown ones.
        return GetPropertyValueByName(this as ProgramacionEntregas, propertyName);
    }
    
    public override string ToString() {
        // Argument 28 is the runtime type and 27 is Environment.NewLine, so the text starts with
        // the full type name followed by one "- Name: value" line per property, such as "-
        // IdLineaPedido: 42". The invariant culture applies only to arguments passed unconverted,
        // like the int and long ids and TratamientoLote. The nullable dates and Unidades are
        // turned into strings first and so use the current culture, and null values print as
        // empty.
        return String.Format(CultureInfo.InvariantCulture, "{28}{27}- FechaCarga: {0}{27}- Idtransportista: {1}{27}- IdCliente: {2}{27}- IdArticulo: {3}{27}- IdClienteDestino: {4}{27}- IdLineaPedido: {5}{27}- EjercicioPedido: {6}{27}- IdPedido: {7}{27}- IdPedidoDelCliente: {8}{27}- EstadoPedido: {9}{27}- Unidades: {10}{27}- IdLote: {11}{27}- Liberado: {12}{27}- Aviso: {13}{27}- Analiticaemitida: {14}{27}- Transportista: {15}{27}- Idfamilia: {16}{27}- TratamientoLote: {17}{27}- Destino: {18}{27}- NombreBarco: {19}{27}- FechaBillOfLading: {20}{27}- ObservacionesExpedicion: {21}{27}- ObservacionesPedido: {22}{27}- RazonSocial: {23}{27}- TipoExpedicion: {24}{27}- MatriculaVehiculo: {25}{27}- IdSysPedido: {26}{27}", 
            this.FechaCarga == null ? string.Empty : this.FechaCarga.ToString(), 
            this.Idtransportista == null ? string.Empty : this.Idtransportista.ToString(), 
            this.IdCliente, 
            this.IdArticulo, 
            this.IdClienteDestino == null ? string.Empty : this.IdClienteDestino.ToString(), 
            this.IdLineaPedido, 
            this.EjercicioPedido, 
            this.IdPedido, 
            this.IdPedidoDelCliente == null ? string.Empty : this.IdPedidoDelCliente.ToString(), 
            this.EstadoPedido, 
            this.Unidades == null ? string.Empty : this.Unidades.ToString(), 
            this.IdLote == null ? string.Empty : this.IdLote.ToString(), 
            this.Liberado == null ? string.Empty : this.Liberado.ToString(), 
            this.Aviso == null ? string.Empty : this.Aviso.ToString(), 
            this.Analiticaemitida == null ? string.Empty : this.Analiticaemitida.ToString(), 
            this.Transportista == null ? string.Empty : this.Transportista.ToString(), 
            this.Idfamilia == null ? string.Empty : this.Idfamilia.ToString(), 
            this.TratamientoLote, 
            this.Destino == null ? string.Empty : this.Destino.ToString(), 
            this.NombreBarco == null ? string.Empty : this.NombreBarco.ToString(), 
            this.FechaBillOfLading == null ? string.Empty : this.FechaBillOfLading.ToString(), 
            this.ObservacionesExpedicion == null ? string.Empty : this.ObservacionesExpedicion.ToString(), 
            this.ObservacionesPedido == null ? string.Empty : this.ObservacionesPedido.ToString(), 
            this.RazonSocial == null ? string.Empty : this.RazonSocial.ToString(), 
            this.TipoExpedicion == null ? string.Empty : this.TipoExpedicion.ToString(), 
            this.MatriculaVehiculo == null ? string.Empty : this.MatriculaVehiculo.ToString(), 
            this.IdSysPedido, 
            Environment.NewLine,this.GetType());
    }
}
}
