/*
 * Holds one row of purchase and sales statistics as a bindable entity with change tracking. Each
 * property setter returns early when the value is unchanged. Otherwise it stores the value, sets
 * the dirty flag and raises PropertyChanged through OnPropertyChanged, which stays silent while
 * SuppressEntityEvents is true. Callers read the new, dirty and deleted flags, and AcceptChanges
 * clears all three together. Copy fills a fresh PurchaseSalesStats through the setters and then
 * calls AcceptChanges, so copies start clean. Equality, lookup by property name and the text dump
 * all walk the same eighteen data properties, and Tag and the state flags take part in none of
 * them.
 */
namespace Obvobex.Altrix.Model {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Globalization;

    [Serializable]
    [ToolboxItem(nameof(PurchaseSalesStatsBase))]
    [CLSCompliant(true)]
    public abstract partial class PurchaseSalesStatsBase: IComparable, ICloneable, INotifyPropertyChanged {
        /// <summary>
        /// Free-form slot for callers. Its setter neither marks the entity dirty nor raises
        /// PropertyChanged, and Copy, Equals and ToString ignore it.
        /// </summary>
        private object _tag;
#pragma warning disable IDE0044 // Add readonly modifier
        private string _idClasificacionProveedor = default;
        private string _actividad = default;
        private string _idContrato = default;
        private string _idPais = default;
        private string _idPaisEnvio = default;
        private string _provincia = default;
        private DateTime _fecha = DateTime.MinValue;
        /// <summary>
        /// Nullable fields start at 0 rather than null. Equals treats null and 0 as different, so
        /// an entity whose value was set to null no longer equals a freshly created one.
        /// </summary>
        private int? _ejercicioNatural = 0;
        private int _ejercicioFiscal = 0;
        private int? _mes = 0;
        private string _superfamilia = default;
        private string _idFamilia = default;
        private string _idSubFamilia = default;
        /// <summary>
        /// Starts as an empty string because the IdArticulo setter rejects null. The full
        /// constructor assigns this field directly and so bypasses that check.
        /// </summary>
        private string _idArticulo = string.Empty;
        private decimal? _precioVenta = 0.0M;
        private decimal? _unidades = 0.0M;
        private decimal _baseImponible = default(decimal);
        private int _margenVenta = 0;
#pragma warning restore IDE0044 // Add readonly modifier
        /// <summary>
        /// Marked NonSerialized, so after binary deserialization it holds false and events fire
        /// again.
        /// </summary>
        [NonSerialized]
        private bool suppressEntityEvents = false;
        private bool _isDeleted = false;
        private bool _isDirty = false;
        /// <summary>
        /// A new instance counts as new until AcceptChanges runs or IsNew is set. No constructor
        /// changes these three flags.
        /// </summary>
        private bool _isNew = true;
        
        public PurchaseSalesStatsBase() { }
         
        /// <summary>
        /// Assigns the fields directly, unlike CreatePurchaseSalesStats. It raises no
        /// PropertyChanged, leaves IsDirty false and does not reject a null article id.
        /// </summary>
        public PurchaseSalesStatsBase(string _idClasificacionProveedor, string _actividad, string _idContrato, string _idPais, string _idPaisEnvio, string _provincia, DateTime _fecha, int? _ejercicioNatural, int _ejercicioFiscal, int? _mes, string _superfamilia, string _idFamilia, string _idSubFamilia, string _idArticulo, decimal? _precioVenta, decimal? _unidades, decimal _baseImponible, int _margenVenta) {
            this._idClasificacionProveedor = _idClasificacionProveedor;
            this._actividad = _actividad;
            this._idContrato = _idContrato;
            this._idPais = _idPais;
            this._idPaisEnvio = _idPaisEnvio;
            this._provincia = _provincia;
            this._fecha = _fecha;
            this._ejercicioNatural = _ejercicioNatural;
            this._ejercicioFiscal = _ejercicioFiscal;
            this._mes = _mes;
            this._superfamilia = _superfamilia;
            this._idFamilia = _idFamilia;
            this._idSubFamilia = _idSubFamilia;
            this._idArticulo = _idArticulo;
            this._precioVenta = _precioVenta;
            this._unidades = _unidades;
            this._baseImponible = _baseImponible;
            this._margenVenta = _margenVenta;
        }
                            
        /// <summary>
        /// Builds the concrete PurchaseSalesStats through the property setters, so the null check
        /// on IdArticulo applies and a null argument throws ArgumentNullException. Any value that
        /// differs from the field default marks the result dirty. For example, passing 0 for
        /// EjercicioNatural hits the early return and changes nothing, while passing null stores
        /// null and sets IsDirty. The result is still IsNew, so call AcceptChanges if it should
        /// start clean.
        /// </summary>
        public static PurchaseSalesStats CreatePurchaseSalesStats(string _idClasificacionProveedor, string _actividad, string _idContrato, string _idPais, string _idPaisEnvio, string _provincia, DateTime _fecha, int? _ejercicioNatural, int _ejercicioFiscal, int? _mes, string _superfamilia, string _idFamilia, string _idSubFamilia, string _idArticulo, decimal? _precioVenta, decimal? _unidades, decimal _baseImponible, int _margenVenta) {
            PurchaseSalesStats entity = new PurchaseSalesStats();
			entity.IdClasificacionProveedor = _idClasificacionProveedor;
			entity.Actividad = _actividad;
			entity.IdContrato = _idContrato;
			entity.IdPais = _idPais;
			entity.IdPaisEnvio = _idPaisEnvio;
			entity.Provincia = _provincia;
			entity.Fecha = _fecha;
			entity.EjercicioNatural = _ejercicioNatural;
			entity.EjercicioFiscal = _ejercicioFiscal;
			entity.Mes = _mes;
			entity.Superfamilia = _superfamilia;
			entity.IdFamilia = _idFamilia;
			entity.IdSubFamilia = _idSubFamilia;
			entity.IdArticulo = _idArticulo;
			entity.PrecioVenta = _precioVenta;
			entity.Unidades = _unidades;
			entity.BaseImponible = _baseImponible;
			entity.MargenVenta = _margenVenta;
            return entity;
        }
        [Description(""), Bindable(BindableSupport.Yes)]   
        public virtual string IdClasificacionProveedor { 
            get { return _idClasificacionProveedor; }
            set  {  
                // Strings compare by value here, so assigning an equal string leaves IsDirty
                // unchanged and raises no event. The non-nullable setters below follow the same
                // pattern.
                if (_idClasificacionProveedor == value) return;
                _idClasificacionProveedor = value;
 
                _isDirty = true;
                OnPropertyChanged("IdClasificacionProveedor");
            }
        }
        [Description(""), Bindable(BindableSupport.Yes)]   
        public virtual string Actividad { 
            get { return _actividad; }
            set  {  
                if (_actividad == value) return;
                _actividad = value;
 
                _isDirty = true;
                OnPropertyChanged("Actividad");
            }
        }
        [Description(""), Bindable(BindableSupport.Yes)]   
        public virtual string IdContrato { 
            get { return _idContrato; }
            set  {  
                if (_idContrato == value) return;
                _idContrato = value;
 
                _isDirty = true;
                OnPropertyChanged("IdContrato");
            }
        }
        [Description(""), Bindable(BindableSupport.Yes)]   
        public virtual string IdPais { 
            get { return _idPais; }
            set  {  
                if (_idPais == value) return;
                _idPais = value;
 
                _isDirty = true;
                OnPropertyChanged("IdPais");
            }
        }
        [Description(""), Bindable(BindableSupport.Yes)]   
        public virtual string IdPaisEnvio { 
            get { return _idPaisEnvio; }
            set  {  
                if (_idPaisEnvio == value) return;
                _idPaisEnvio = value;
 
                _isDirty = true;
                OnPropertyChanged("IdPaisEnvio");
            }
        }
        [Description(""), Bindable(BindableSupport.Yes)]   
        public virtual string Provincia { 
            get { return _provincia; }
            set  {  
                if (_provincia == value) return;
                _provincia = value;
 
                _isDirty = true;
                OnPropertyChanged("Provincia");
            }
        }
        [Description(""), Bindable(BindableSupport.Yes)]   
        public virtual DateTime Fecha { 
            get { return _fecha; }
            set  {  
                if (_fecha == value) return;
                _fecha = value;
 
                _isDirty = true;
                OnPropertyChanged("Fecha");
            }
        }
        [Description(""), Bindable(BindableSupport.Yes)]   
        public virtual int? EjercicioNatural { 
            get { return _ejercicioNatural; }
            set  {  
                // The early return needs both equality and a current value. Assigning null over
                // null therefore does not return: it still sets IsDirty and raises
                // PropertyChanged. The test reads the virtual getter, so an override of that
                // getter decides the outcome.
                if (_ejercicioNatural == value && EjercicioNatural.HasValue == true) return;
                _ejercicioNatural = value;
 
                _isDirty = true;
                OnPropertyChanged("EjercicioNatural");
            }
        }
        [Description(""), Bindable(BindableSupport.Yes)]   
        public virtual int EjercicioFiscal { 
            get { return _ejercicioFiscal; }
            set  {  
                if (_ejercicioFiscal == value) return;
                _ejercicioFiscal = value;
 
                _isDirty = true;
                OnPropertyChanged("EjercicioFiscal");
            }
        }
        [Description(""), Bindable(BindableSupport.Yes)]   
        public virtual int? Mes { 
            get { return _mes; }
            set  {  
                // Same rule as EjercicioNatural: assigning null over null still counts as a
                // change.
                if (_mes == value && Mes.HasValue == true) return;
                _mes = value;
 
                _isDirty = true;
                OnPropertyChanged("Mes");
            }
        }
        [Description(""), Bindable(BindableSupport.Yes)]   
        public virtual string Superfamilia { 
            get { return _superfamilia; }
            set  {  
                if (_superfamilia == value) return;
                _superfamilia = value;
 
                _isDirty = true;
                OnPropertyChanged("Superfamilia");
            }
        }
        [Description(""), Bindable(BindableSupport.Yes)]   
        public virtual string IdFamilia { 
            get { return _idFamilia; }
            set  {  
                if (_idFamilia == value) return;
                _idFamilia = value;
 
                _isDirty = true;
                OnPropertyChanged("IdFamilia");
            }
        }
        [Description(""), Bindable(BindableSupport.Yes)]   
        public virtual string IdSubFamilia { 
            get { return _idSubFamilia; }
            set  {  
                if (_idSubFamilia == value) return;
                _idSubFamilia = value;
 
                _isDirty = true;
                OnPropertyChanged("IdSubFamilia");
            }
        }
        [Description(""), Bindable(BindableSupport.Yes)]   
        public virtual string IdArticulo { 
            get { return _idArticulo; }
            set  {  
                // The null check runs before the equality test, so null always throws, even when
                // the field already holds null from the full constructor.
                if (value == null) throw new ArgumentNullException("value", "IdArticulo does not allow null values.");
                
                if (_idArticulo == value) return;
                _idArticulo = value;
 
                _isDirty = true;
                OnPropertyChanged("IdArticulo");
            }
        }
        [Description(""), Bindable(BindableSupport.Yes)]   
        public virtual decimal? PrecioVenta { 
            get { return _precioVenta; }
            set  {  
                // Example: with PrecioVenta at 2.50, assigning 2.50 returns early. With
                // PrecioVenta null, assigning null marks the entity dirty. Unidades follows the
                // same rule.
                if (_precioVenta == value && PrecioVenta.HasValue == true) return;
                _precioVenta = value;
 
                _isDirty = true;
                OnPropertyChanged("PrecioVenta");
            }
        }
        [Description(""), Bindable(BindableSupport.Yes)]   
        public virtual decimal? Unidades { 
            get { return _unidades; }
            set  {  
                if (_unidades == value && Unidades.HasValue == true) return;
                _unidades = value;
 
                _isDirty = true;
                OnPropertyChanged("Unidades");
            }
        }
        [Description(""), Bindable(BindableSupport.Yes)]   
        public virtual decimal BaseImponible { 
            get { return _baseImponible; }
            set  {  
                if (_baseImponible == value) return;
                _baseImponible = value;
 
                _isDirty = true;
                OnPropertyChanged("BaseImponible");
            }
        }
        [Description(""), Bindable(BindableSupport.Yes)]   
        public virtual int MargenVenta { 
            get { return _margenVenta; }
            set  {  
                if (_margenVenta == value) return;
                _margenVenta = value;
 
                _isDirty = true;
                OnPropertyChanged("MargenVenta");
            }
        }
        [Bindable(false), Description("Object containing data to be associated with this object"), Localizable(false)]
        public virtual object Tag { 
            get { return _tag;}
            // Object == compares references, so an equal but distinct object is still stored.
            // Either way, no dirty flag or event follows.
            set { if (_tag == value) return;
                  _tag = value; }
        }
        
        #pragma warning disable CS1591
        /// <summary>
        /// Only gates the PropertyChanged event. While it is true, setters still update fields and
        /// set IsDirty.
        /// </summary>
        [Bindable(false), Browsable(false)]
        [XmlIgnore]
        public bool SuppressEntityEvents {
            get { return suppressEntityEvents;  }
            set { suppressEntityEvents = value; }
        }
        
        /// <summary>
        /// Set only by MarkToDelete and cleared by AcceptChanges. The data stays in place.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsDeleted { get { return _isDeleted; }
        }
		 
        /// <summary>
        /// Set by each data setter that changes a value, and cleared only by AcceptChanges.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsDirty { get { return _isDirty;  } }
		 
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNew { 
            // Unlike the other flags, this one has a public setter. Callers can mark an entity as
            // not new without clearing IsDirty.
            get {  return _isNew;  }
            set {   _isNew = value;}
        }
		 
        [Browsable(false)]
        [XmlIgnore]
        public string ViewName { get { return "PurchaseSalesStats";}
        }
		 
        /// <summary>
        /// Clears all three flags at once, then raises PropertyChanged with an empty name, which
        /// INotifyPropertyChanged listeners treat as a change to all properties. The event is
        /// skipped while SuppressEntityEvents is true.
        /// </summary>
        public virtual void AcceptChanges() {
            _isDeleted = false;
            _isDirty = false;
            _isNew = false;
            OnPropertyChanged(string.Empty);  
        }
		 
        public virtual void CancelChanges() {
            throw new NotSupportedException("Method currently not Supported.");
        }
		 
        /// <summary>
        /// Only raises the deleted flag. It neither sets IsDirty nor raises PropertyChanged, so
        /// bound views are not notified.
        /// </summary>
        public virtual void MarkToDelete() {
            _isDeleted = true;
        }
        
		 
        /// <summary>
        /// Copies the eighteen data properties through the setters, which raise PropertyChanged on
        /// the copy, not on this instance. It then calls AcceptChanges, so the copy reports not
        /// new, not dirty and not deleted whatever the source flags were. Tag and
        /// SuppressEntityEvents are not carried over. If the source holds a null IdArticulo from
        /// the full constructor, the copy throws ArgumentNullException.
        /// </summary>
        public virtual PurchaseSalesStatsBase Copy() {
            
            PurchaseSalesStats copy = new PurchaseSalesStats();
            
			copy.IdClasificacionProveedor = this.IdClasificacionProveedor;
			copy.Actividad = this.Actividad;
			copy.IdContrato = this.IdContrato;
			copy.IdPais = this.IdPais;
			copy.IdPaisEnvio = this.IdPaisEnvio;
			copy.Provincia = this.Provincia;
			copy.Fecha = this.Fecha;
			copy.EjercicioNatural = this.EjercicioNatural;
			copy.EjercicioFiscal = this.EjercicioFiscal;
			copy.Mes = this.Mes;
			copy.Superfamilia = this.Superfamilia;
			copy.IdFamilia = this.IdFamilia;
			copy.IdSubFamilia = this.IdSubFamilia;
			copy.IdArticulo = this.IdArticulo;
			copy.PrecioVenta = this.PrecioVenta;
			copy.Unidades = this.Unidades;
			copy.BaseImponible = this.BaseImponible;
			copy.MargenVenta = this.MargenVenta;
            copy.AcceptChanges();
            return copy;
        }
        
        /// <summary>
        /// ICloneable entry point that returns the same flag-reset copy as Copy.
        /// </summary>
        public object Clone() => this.Copy();
        /// <summary>
        /// Returns a clone of object x if x implements ICloneable else throws.
        /// </summary>
        public static  object MakeCopyOf(object x) {
            // Delegates to the argument's own Clone, so for this type the result comes from Copy.
            // A null argument fails the is test and also throws NotSupportedException.
            if (x is ICloneable) {
                return ((ICloneable)x).Clone();
            } else {
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
            }
        }
        /// <summary>
        /// Overload that takes only this type, and a null argument gives false. It does not
        /// override object.Equals, so calls made through object still compare references.
        /// </summary>
        public virtual bool Equals(PurchaseSalesStatsBase toObject) {
            return toObject == null ? false : Equals(this, toObject);
        }
        
        /// <summary>
        /// Compares the eighteen data properties one by one and ignores Tag and the state flags. A
        /// new dirty entity and an accepted copy with the same data are therefore equal.
        /// </summary>
        public static bool Equals(PurchaseSalesStatsBase Object1, PurchaseSalesStatsBase Object2) {
            //Both null, return true.
            if (Object1 == null && Object2 == null) {
                return true;
            }
            //At least one of them is null,
            if (Object1 == null ^ Object2 == null) {
                return false;
            }
            // Starts true and is only ever cleared, and every property is still checked after the
            // first mismatch.
            bool equal = true;
				 // For strings this branch gives the same result as a plain comparison. Two nulls
				 // are equal, one null is unequal to anything, and two values compare by content,
				 // so "ES" and "es" differ.
				 if (Object1.IdClasificacionProveedor != null && Object2.IdClasificacionProveedor != null) {  //Value Type or String
                if (Object1.IdClasificacionProveedor != Object2.IdClasificacionProveedor)
                    equal = false;
            } else if (Object1.IdClasificacionProveedor == null ^ Object2.IdClasificacionProveedor == null) {
                //At least one of them is null,
                equal = false;
            }
				 if (Object1.Actividad != null && Object2.Actividad != null) {  //Value Type or String
                if (Object1.Actividad != Object2.Actividad)
                    equal = false;
            } else if (Object1.Actividad == null ^ Object2.Actividad == null) {
                //At least one of them is null,
                equal = false;
            }
				 if (Object1.IdContrato != null && Object2.IdContrato != null) {  //Value Type or String
                if (Object1.IdContrato != Object2.IdContrato)
                    equal = false;
            } else if (Object1.IdContrato == null ^ Object2.IdContrato == null) {
                //At least one of them is null,
                equal = false;
            }
				 if (Object1.IdPais != null && Object2.IdPais != null) {  //Value Type or String
                if (Object1.IdPais != Object2.IdPais)
                    equal = false;
            } else if (Object1.IdPais == null ^ Object2.IdPais == null) {
                //At least one of them is null,
                equal = false;
            }
				 if (Object1.IdPaisEnvio != null && Object2.IdPaisEnvio != null) {  //Value Type or String
                if (Object1.IdPaisEnvio != Object2.IdPaisEnvio)
                    equal = false;
            } else if (Object1.IdPaisEnvio == null ^ Object2.IdPaisEnvio == null) {
                //At least one of them is null,
                equal = false;
            }
				 if (Object1.Provincia != null && Object2.Provincia != null) {  //Value Type or String
                if (Object1.Provincia != Object2.Provincia)
                    equal = false;
            } else if (Object1.Provincia == null ^ Object2.Provincia == null) {
                //At least one of them is null,
                equal = false;
            }
            // DateTime equality compares ticks only, so two dates with the same ticks but a
            // different Kind count as equal.
            if (Object1.Fecha != Object2.Fecha)
                equal = false;
				 // Nullable rule: both null are equal, one null differs, and otherwise the values
				 // compare. With EjercicioNatural null on one side and 0 on the other, the result
				 // is false.
				 if (Object1.EjercicioNatural.HasValue && Object2.EjercicioNatural.HasValue) {  //Value Type or String
                if (Object1.EjercicioNatural != Object2.EjercicioNatural)
                    equal = false;
            } else if (!Object1.EjercicioNatural.HasValue ^ !Object2.EjercicioNatural.HasValue) {
                //At least one of them is null,
                equal = false;
            }
            if (Object1.EjercicioFiscal != Object2.EjercicioFiscal)
                equal = false;
				 if (Object1.Mes.HasValue && Object2.Mes.HasValue) {  //Value Type or String
                if (Object1.Mes != Object2.Mes)
                    equal = false;
            } else if (!Object1.Mes.HasValue ^ !Object2.Mes.HasValue) {
                //At least one of them is null,
                equal = false;
            }
				 if (Object1.Superfamilia != null && Object2.Superfamilia != null) {  //Value Type or String
                if (Object1.Superfamilia != Object2.Superfamilia)
                    equal = false;
            } else if (Object1.Superfamilia == null ^ Object2.Superfamilia == null) {
                //At least one of them is null,
                equal = false;
            }
				 if (Object1.IdFamilia != null && Object2.IdFamilia != null) {  //Value Type or String
                if (Object1.IdFamilia != Object2.IdFamilia)
                    equal = false;
            } else if (Object1.IdFamilia == null ^ Object2.IdFamilia == null) {
                //At least one of them is null,
                equal = false;
            }
				 if (Object1.IdSubFamilia != null && Object2.IdSubFamilia != null) {  //Value Type or String
                if (Object1.IdSubFamilia != Object2.IdSubFamilia)
                    equal = false;
            } else if (Object1.IdSubFamilia == null ^ Object2.IdSubFamilia == null) {
                //At least one of them is null,
                equal = false;
            }
            // IdArticulo has no null branch, and a plain comparison gives the same outcome.
            if (Object1.IdArticulo != Object2.IdArticulo)
                equal = false;
				 if (Object1.PrecioVenta.HasValue && Object2.PrecioVenta.HasValue) {  //Value Type or String
                if (Object1.PrecioVenta != Object2.PrecioVenta)
                    equal = false;
            } else if (!Object1.PrecioVenta.HasValue ^ !Object2.PrecioVenta.HasValue) {
                //At least one of them is null,
                equal = false;
            }
				 if (Object1.Unidades.HasValue && Object2.Unidades.HasValue) {  //Value Type or String
                if (Object1.Unidades != Object2.Unidades)
                    equal = false;
            } else if (!Object1.Unidades.HasValue ^ !Object2.Unidades.HasValue) {
                //At least one of them is null,
                equal = false;
            }
            // Decimal equality compares numeric value, so 10.0 and 10.00 are equal despite their
            // different scale.
            if (Object1.BaseImponible != Object2.BaseImponible)
                equal = false;
            if (Object1.MargenVenta != Object2.MargenVenta)
                equal = false;
            #pragma warning restore CS1591
            return equal;
        }
        public virtual int CompareTo(object obj) {
            throw new NotSupportedException("Method currently not Supported.");
        }
        /// <summary>
        /// The backing delegate is NonSerialized, so subscribers are not serialized with the entity
        /// and the event is empty after deserialization.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName) {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Every notification passes through here, including the empty-name one from AcceptChanges.
        /// A subclass overriding this method can intercept all change events.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
            if (!SuppressEntityEvents) {
                if (this.PropertyChanged != null) {
                    this.PropertyChanged(this, e); 
                }
            }
        }
        #pragma warning disable CS1591
        /// <summary>
        /// Matches names by exact, case-sensitive string. An unknown name such as "mes" returns
        /// null, which looks the same as a property whose value is null. Value-type properties come
        /// back boxed. A null entity throws NullReferenceException only when the name matches.
        /// </summary>
        public static object GetPropertyValueByName(PurchaseSalesStats entity, string propertyName) {
            switch (propertyName) {
                case "IdClasificacionProveedor": return entity.IdClasificacionProveedor;
                case "Actividad": return entity.Actividad;
                case "IdContrato": return entity.IdContrato;
                case "IdPais": return entity.IdPais;
                case "IdPaisEnvio": return entity.IdPaisEnvio;
                case "Provincia": return entity.Provincia;
                case "Fecha": return entity.Fecha;
                case "EjercicioNatural": return entity.EjercicioNatural;
                case "EjercicioFiscal": return entity.EjercicioFiscal;
                case "Mes": return entity.Mes;
                case "Superfamilia": return entity.Superfamilia;
                case "IdFamilia": return entity.IdFamilia;
                case "IdSubFamilia": return entity.IdSubFamilia;
                case "IdArticulo": return entity.IdArticulo;
                case "PrecioVenta": return entity.PrecioVenta;
                case "Unidades": return entity.Unidades;
                case "BaseImponible": return entity.BaseImponible;
                case "MargenVenta": return entity.MargenVenta;
            }
            return null;
        }
        
        public object GetPropertyValueByName(string propertyName) {
            // The as cast yields null when this instance is not a PurchaseSalesStats. In that case
            // a known name throws NullReferenceException and an unknown one returns null.
            return GetPropertyValueByName(this as PurchaseSalesStats, propertyName);
        }
        #pragma warning restore CS1591

        public override string ToString() {
            // Argument 19 is the runtime type and argument 18 the newline. The text therefore
            // starts with the type name on its own line, followed by one "- Name: value" line per
            // property. Null strings, a null IdArticulo and null nullables print as empty. Only
            // raw arguments such as Fecha and BaseImponible use the invariant culture. The
            // nullables become text first under the current culture, so with a comma-decimal
            // culture PrecioVenta 1.5 prints 1,5 while BaseImponible 1.5 prints 1.5.
            return string.Format(CultureInfo.InvariantCulture, "{19}{18}" + 
				"- IdClasificacionProveedor: {0}{18}" + 
				"- Actividad: {1}{18}" + 
				"- IdContrato: {2}{18}" + 
				"- IdPais: {3}{18}" + 
				"- IdPaisEnvio: {4}{18}" + 
				"- Provincia: {5}{18}" + 
				"- Fecha: {6}{18}" + 
				"- EjercicioNatural: {7}{18}" + 
				"- EjercicioFiscal: {8}{18}" + 
				"- Mes: {9}{18}" + 
				"- Superfamilia: {10}{18}" + 
				"- IdFamilia: {11}{18}" + 
				"- IdSubFamilia: {12}{18}" + 
				"- IdArticulo: {13}{18}" + 
				"- PrecioVenta: {14}{18}" + 
				"- Unidades: {15}{18}" + 
				"- BaseImponible: {16}{18}" + 
				"- MargenVenta: {17}{18}",IdClasificacionProveedor == null ? string.Empty : IdClasificacionProveedor.ToString(),
					Actividad == null ? string.Empty : Actividad.ToString(),
					IdContrato == null ? string.Empty : IdContrato.ToString(),
					IdPais == null ? string.Empty : IdPais.ToString(),
					IdPaisEnvio == null ? string.Empty : IdPaisEnvio.ToString(),
					Provincia == null ? string.Empty : Provincia.ToString(),
					Fecha,
					EjercicioNatural == null  ? string.Empty : EjercicioNatural.ToString(),
					EjercicioFiscal,
					Mes == null  ? string.Empty : Mes.ToString(),
					Superfamilia == null ? string.Empty : Superfamilia.ToString(),
					IdFamilia == null ? string.Empty : IdFamilia.ToString(),
					IdSubFamilia == null ? string.Empty : IdSubFamilia.ToString(),
					IdArticulo,
					PrecioVenta == null  ? string.Empty : PrecioVenta.ToString(),
					Unidades == null  ? string.Empty : Unidades.ToString(),
					BaseImponible,
					MargenVenta, Environment.NewLine, GetType());
        }
    }
}
