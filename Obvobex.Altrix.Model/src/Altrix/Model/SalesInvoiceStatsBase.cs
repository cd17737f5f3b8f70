/*
 * Holds one row of sales-invoice statistics as a bindable entity that tracks its own change state.
 * Each public data property writes its backing field only when the value differs. It then sets the
 * dirty flag and raises PropertyChanged through OnPropertyChanged, which stays silent while
 * SuppressEntityEvents is true. The flags follow a simple lifecycle: both constructors set IsNew,
 * data setters set IsDirty, MarkToDelete sets IsDeleted, and AcceptChanges clears all three. Copy,
 * Clone, Equals, GetPropertyValueByName and ToString all walk the same 26 data properties, so a
 * new property has to be added to each of them as well as to the constructors and
 * CreateSalesInvoiceStats.
 */
namespace Obvobex.Altrix.Model
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Globalization;
    using System.Security.Cryptography;

    /// <summary>
    /// Summary description for SalesInvoiceStats
    /// </summary>
    [Serializable()]
	[CLSCompliant(true)]
    [ToolboxItem("SalesInvoiceStatsBase")]
    public abstract class SalesInvoiceStatsBase : 
        System.IComparable,
        System.ICloneable,
        System.ComponentModel.INotifyPropertyChanged
    {
		
		#region Private Members
		
		// object member
		[NonSerialized()]
		private bool suppressEntityEvents = false;
		/// <summary>
		/// Caller-owned value with no part in change tracking. Its setter neither marks the entity
		/// dirty nor raises PropertyChanged, and Copy, Equals, GetPropertyValueByName and ToString
		/// leave it out.
		/// </summary>
		private object _tag;
		
		// strong type members
		private string _idClasificacionCliente = null;
		private string _idGrupoEmpresarial = null;
		private string _actividad = null;
		private string _idSector = null;
		/// <summary>
		/// The nullable numeric fields start at zero, not null. A fresh entity therefore reports 0
		/// for Potencial, IdContinente, EjercicioNatural, Mes, PrecioVenta, Unidades and
		/// MargenVenta until something assigns null.
		/// </summary>
		private Decimal? _potencial = 0.0M;
		private string _idClienteDestino = null;
		/// <summary>
		/// IdCliente and IdArticulo start as empty strings because their setters reject null; every
		/// other string field starts as null.
		/// </summary>
		private string _idCliente = string.Empty;
		private string _idContrato = null;
		private string _idRepresentante = null;
		private string _idRepresentante2 = null;
		private int? _idContinente = 0;
		private string _idPais = null;
		private string _idPaisEnvio = null;
		private string _provincia = null;
		/// <summary>
		/// DateTime.MinValue stands for a date that was never assigned; Equals and ToString treat
		/// it like any other date.
		/// </summary>
		private DateTime _fecha = DateTime.MinValue;
		private int? _ejercicioNatural = 0;
		private int _ejercicioFiscal = 0;
		private int? _mes = 0;
		private string _superfamilia = null;
		private string _idFamilia = null;
		private string _idSubFamilia = null;
		private string _idArticulo = string.Empty;
		private Decimal? _precioVenta = 0.0M;
		private Decimal? _unidades = 0.0M;
		private Decimal _baseImponible = 0M;
		private Decimal? _margenVenta = 0.0M;

		
        /// <summary>
        /// _isDeleted is set only by MarkToDelete and _isDirty only by the data setters, while
        /// AcceptChanges clears all three flags. Unlike the event-related fields, these are
        /// serialized with the object.
        /// </summary>
        private bool _isDeleted;
		private bool _isDirty;
		private bool _isNew;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Leaves every field at its declared default with IsNew true; IsDirty stays false because
		/// no setter runs.
		/// </summary>
		public SalesInvoiceStatsBase()
		{
		// strong type constructor
			_isNew = true;
		}
		
		/// <summary>
		/// Assigns the backing fields directly and bypasses the setters, so no PropertyChanged
		/// events fire and IsDirty stays false. The null checks on IdCliente and IdArticulo also do
		/// not run, so those two can hold null after this constructor.
		/// </summary>
		public SalesInvoiceStatsBase(string _idClasificacionCliente, string _idGrupoEmpresarial, string _actividad, string _idSector, Decimal? _potencial, string _idClienteDestino, string _idCliente, string _idContrato, string _idRepresentante, string _idRepresentante2, int? _idContinente, string _idPais, string _idPaisEnvio, string _provincia, DateTime _fecha, int? _ejercicioNatural, int _ejercicioFiscal, int? _mes, string _superfamilia, string _idFamilia, string _idSubFamilia, string _idArticulo, Decimal? _precioVenta, Decimal? _unidades, Decimal _baseImponible, Decimal? _margenVenta)
		{
			this._idClasificacionCliente = _idClasificacionCliente;
			this._idGrupoEmpresarial = _idGrupoEmpresarial;
			this._actividad = _actividad;
			this._idSector = _idSector;
			this._potencial = _potencial;
			this._idClienteDestino = _idClienteDestino;
			this._idCliente = _idCliente;
			this._idContrato = _idContrato;
			this._idRepresentante = _idRepresentante;
			this._idRepresentante2 = _idRepresentante2;
			this._idContinente = _idContinente;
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
			
            _isNew = true;
		}
		
		/// Create
		public static SalesInvoiceStats CreateSalesInvoiceStats(string _idClasificacionCliente, string _idGrupoEmpresarial, string _actividad, string _idSector, Decimal? _potencial, string _idClienteDestino, string _idCliente, string _idContrato, string _idRepresentante, string _idRepresentante2, int? _idContinente, string _idPais, string _idPaisEnvio, string _provincia, DateTime _fecha, int? _ejercicioNatural, int _ejercicioFiscal, int? _mes, string _superfamilia, string _idFamilia, string _idSubFamilia, string _idArticulo, Decimal? _precioVenta, Decimal? _unidades, Decimal _baseImponible, Decimal? _margenVenta)
		{
		
		    // create instance
		    SalesInvoiceStats _salesInvoiceStats = new SalesInvoiceStats();
		    // Each assignment goes through a property setter. A null _idCliente or _idArticulo
		    // therefore throws ArgumentNullException part-way through, and any value that differs
		    // from the field default marks the new instance dirty, unlike the strong type
		    // constructor.
		    _salesInvoiceStats.IdClasificacionCliente = _idClasificacionCliente;
			_salesInvoiceStats.IdGrupoEmpresarial = _idGrupoEmpresarial;
			_salesInvoiceStats.Actividad = _actividad;
			_salesInvoiceStats.IdSector = _idSector;
			_salesInvoiceStats.Potencial = _potencial;
			_salesInvoiceStats.IdClienteDestino = _idClienteDestino;
			_salesInvoiceStats.IdCliente = _idCliente;
			_salesInvoiceStats.IdContrato = _idContrato;
			_salesInvoiceStats.IdRepresentante = _idRepresentante;
			_salesInvoiceStats.IdRepresentante2 = _idRepresentante2;
			_salesInvoiceStats.IdContinente = _idContinente;
			_salesInvoiceStats.IdPais = _idPais;
			_salesInvoiceStats.IdPaisEnvio = _idPaisEnvio;
			_salesInvoiceStats.Provincia = _provincia;
			_salesInvoiceStats.Fecha = _fecha;
			_salesInvoiceStats.EjercicioNatural = _ejercicioNatural;
			_salesInvoiceStats.EjercicioFiscal = _ejercicioFiscal;
			_salesInvoiceStats.Mes = _mes;
			_salesInvoiceStats.Superfamilia = _superfamilia;
			_salesInvoiceStats.IdFamilia = _idFamilia;
			_salesInvoiceStats.IdSubFamilia = _idSubFamilia;
			_salesInvoiceStats.IdArticulo = _idArticulo;
			_salesInvoiceStats.PrecioVenta = _precioVenta;
			_salesInvoiceStats.Unidades = _unidades;
			_salesInvoiceStats.BaseImponible = _baseImponible;
			_salesInvoiceStats.MargenVenta = _margenVenta;
			return  _salesInvoiceStats;
		}
		
		#endregion
		

		
		#region Public Properties
		
		/// <summary>
		/// ClasificacionCliente
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdClasificacionCliente
		{
			get
			{
				return _idClasificacionCliente;
			}
			
			set
			{
				// String != compares contents ordinally, so assigning an equal string held in a
				// different instance is a no-op: no dirty flag and no event.
				if (_idClasificacionCliente != value)
				{
					_idClasificacionCliente = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("IdClasificacionCliente");
				}
			}
		}

        
		/// <summary>
		/// IdGrupoEmpresarial
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdGrupoEmpresarial
		{
			get
			{
				return _idGrupoEmpresarial;
			}
			
			set
			{
				if (_idGrupoEmpresarial != value)
				{
					_idGrupoEmpresarial = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("IdGrupoEmpresarial");
				}
			}
		}

        
		/// <summary>
		/// Actividad
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Actividad
		{
			get
			{
				return _actividad;
			}
			
			set
			{
				if (_actividad != value)
				{
					_actividad = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("Actividad");
				}
			}
		}

        
		/// <summary>
		/// IdSector
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdSector
		{
			get
			{
				return _idSector;
			}
			
			set
			{
				if (_idSector != value)
				{
					_idSector = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("IdSector");
				}
			}
		}

        
		/// <summary>
		/// Potencial
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Potencial
		{
			get
			{
				return _potencial;
			}
			
			set
			{
				// The second test makes the setter run whenever the current value is null, so with
				// Potencial null, assigning null again still sets IsDirty and raises
				// PropertyChanged. Going from 0 to null, != is true because the lifted comparison
				// treats null as unequal to any value. HasValue is read through the virtual
				// getter, not the field.
				if (_potencial != value || 
                    Potencial.HasValue == false)
				{
					_potencial = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("Potencial");
				}
			}
		}

        
		/// <summary>
		/// IdClienteDestino
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdClienteDestino
		{
			get
			{
				return _idClienteDestino;
			}
			
			set
			{
				if (_idClienteDestino != value)
				{
					_idClienteDestino = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("IdClienteDestino");
				}
			}
		}

        
		/// <summary>
		/// Cliente
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdCliente
		{
			get
			{
				return _idCliente;
			}
			
			set
			{
				// The null check runs before the equality test, so null is rejected even when the
				// field is already null after the strong type constructor. The field then stays
				// unchanged and no event fires.
				if (value == null)
				{
					throw new ArgumentNullException("value", "IdCliente does not allow null values.");
				}
				
				if (_idCliente != value)
				{
					_idCliente = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("IdCliente");
				}
			}
		}

        
		/// <summary>
		/// IdContrato
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdContrato
		{
			get
			{
				return _idContrato;
			}
			
			set
			{
				if (_idContrato != value)
				{
					_idContrato = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("IdContrato");
				}
			}
		}

        
		/// <summary>
		/// IdRepresentante
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdRepresentante
		{
			get
			{
				return _idRepresentante;
			}
			
			set
			{
				if (_idRepresentante != value)
				{
					_idRepresentante = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("IdRepresentante");
				}
			}
		}

        
		/// <summary>
		/// IdRepresentante2
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdRepresentante2
		{
			get
			{
				return _idRepresentante2;
			}
			
			set
			{
				if (_idRepresentante2 != value)
				{
					_idRepresentante2 = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("IdRepresentante2");
				}
			}
		}

        
		/// <summary>
		/// IdContinente
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdContinente
		{
			get
			{
				return _idContinente;
			}
			
			set
			{
				// Same rule as Potencial: while IdContinente is null, every assignment, null
				// included, counts as a change.
				if (_idContinente != value || 
                    IdContinente.HasValue == false)
				{
					_idContinente = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("IdContinente");
				}
			}
		}

        
		/// <summary>
		/// IdPais
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdPais
		{
			get
			{
				return _idPais;
			}
			
			set
			{
				if (_idPais != value)
				{
					_idPais = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("IdPais");
				}
			}
		}

        
		/// <summary>
		/// IdPaisEnvio
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdPaisEnvio
		{
			get
			{
				return _idPaisEnvio;
			}
			
			set
			{
				if (_idPaisEnvio != value)
				{
					_idPaisEnvio = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("IdPaisEnvio");
				}
			}
		}

        
		/// <summary>
		/// Provincia
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Provincia
		{
			get
			{
				return _provincia;
			}
			
			set
			{
				if (_provincia != value)
				{
					_provincia = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("Provincia");
				}
			}
		}

        
		/// <summary>
		/// Fecha
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime Fecha
		{
			get
			{
				return _fecha;
			}
			
			set
			{
				// DateTime != compares ticks only, so a value with the same ticks but a different
				// Kind counts as equal and leaves the entity clean.
				if (_fecha != value)
				{
					_fecha = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("Fecha");
				}
			}
		}

        
		/// <summary>
		/// EjercicioNatural
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? EjercicioNatural
		{
			get
			{
				return _ejercicioNatural;
			}
			
			set
			{
				// Same null rule as the other nullable setters: a null EjercicioNatural makes any
				// assignment count as a change.
				if (_ejercicioNatural != value || 
                    EjercicioNatural.HasValue == false)
				{
					_ejercicioNatural = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("EjercicioNatural");
				}
			}
		}

        
		/// <summary>
		/// EjercicioFiscal
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int EjercicioFiscal
		{
			get
			{
				return _ejercicioFiscal;
			}
			
			set
			{
				// Non-nullable, so it compares plainly; assigning 0 to a fresh entity is not a
				// change and raises nothing.
				if (_ejercicioFiscal != value)
				{
					_ejercicioFiscal = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("EjercicioFiscal");
				}
			}
		}

        
		/// <summary>
		/// Mes
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? Mes
		{
			get
			{
				return _mes;
			}
			
			set
			{
				// While Mes is null, assigning null again still marks the entity dirty and
				// notifies listeners.
				if (_mes != value || 
                    Mes.HasValue == false)
				{
					_mes = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("Mes");
				}
			}
		}

        
		/// <summary>
		/// Superfamilia
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Superfamilia
		{
			get
			{
				return _superfamilia;
			}
			
			set
			{
				if (_superfamilia != value)
				{
					_superfamilia = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("Superfamilia");
				}
			}
		}

        
		/// <summary>
		/// IdFamilia
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdFamilia
		{
			get
			{
				return _idFamilia;
			}
			
			set
			{
				if (_idFamilia != value)
				{
					_idFamilia = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("IdFamilia");
				}
			}
		}

        
		/// <summary>
		/// IdSubFamilia
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdSubFamilia
		{
			get
			{
				return _idSubFamilia;
			}
			
			set
			{
				if (_idSubFamilia != value)
				{
					_idSubFamilia = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("IdSubFamilia");
				}
			}
		}

        
		/// <summary>
		/// IdArticulo
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdArticulo
		{
			get
			{
				return _idArticulo;
			}
			
			set
			{
				// Same ordering as IdCliente: null is refused before any comparison, and the
				// existing value is kept.
				if (value == null)
				{
					throw new ArgumentNullException("value", "IdArticulo does not allow null values.");
				}
				
				if (_idArticulo != value)
				{
					_idArticulo = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("IdArticulo");
				}
			}
		}

        
		/// <summary>
		/// PrecioVenta
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? PrecioVenta
		{
			get
			{
				return _precioVenta;
			}
			
			set
			{
				// Decimal comparison is by value, so replacing 10.0 with 10.00 is not a change,
				// even though the scale, and so the ToString text, differs.
				if (_precioVenta != value || 
                    PrecioVenta.HasValue == false)
				{
					_precioVenta = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("PrecioVenta");
				}
			}
		}

        
		/// <summary>
		/// Unidades
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Unidades
		{
			get
			{
				return _unidades;
			}
			
			set
			{
				// While Unidades is null, every assignment, null included, is treated as a change.
				if (_unidades != value || 
                    Unidades.HasValue == false)
				{
					_unidades = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("Unidades");
				}
			}
		}

        
		/// <summary>
		/// BaseImponible
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal BaseImponible
		{
			get
			{
				return _baseImponible;
			}
			
			set
			{
				// Non-nullable decimal, so only a different numeric value counts; there is no
				// null-to-null case here.
				if (_baseImponible != value)
				{
					_baseImponible = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("BaseImponible");
				}
			}
		}

        
		/// <summary>
		/// MargenVenta
        /// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? MargenVenta
		{
			get
			{
				return _margenVenta;
			}
			
			set
			{
				// Same null rule as PrecioVenta and Unidades.
				if (_margenVenta != value || 
                    MargenVenta.HasValue == false)
				{
					_margenVenta = value;
					
					// mark for save support (ie can return true for IsDirty)
					_isDirty = true;
					
					// property changed event support
					OnPropertyChanged("MargenVenta");
				}
			}
		}

        

		
		[Bindable(false)]
		[System.ComponentModel.Localizable(false)] 
		[Description("Object containing data to be associated with this object")]
		public virtual object Tag
		{
			get
			{
				return _tag;
			}
			set
			{
				// Reference comparison, since _tag is typed object; the check only skips a
				// redundant assignment and has no side effects either way.
				if (_tag != value)
				{
					_tag = value;
				}
			}		
		}
		#endregion
		
		#region Public Properties - Internal Use
	
		/// <summary>
		/// The backing field is not serialized, so it reads false after binary deserialization and
		/// events fire again until a caller sets it. While it is true, OnPropertyChanged drops
		/// notifications, but setters still mark the entity dirty.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore()]
        [Bindable(false)]
        public bool SuppressEntityEvents 
        {
			get
			{
                return suppressEntityEvents;
			}
			set
			{
                suppressEntityEvents = value; 
			}		
		}
		
        /// <summary>
        /// Read-only here; only MarkToDelete sets it and only AcceptChanges clears it.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
		public virtual bool IsDeleted 
        {
			get
			{
                return _isDeleted;
			}
		}
		
        /// <summary>
        /// True after any data setter records a change, including the null-to-null case of the
        /// nullable properties; cleared only by AcceptChanges.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
		public virtual bool IsDirty 
        {
			get
			{
                return _isDirty;
			}
		}
		
        [Browsable(false)]
        [XmlIgnore()]
		public virtual bool IsNew 
        {
			// The only flag with a public setter. A caller can change IsNew without touching
			// IsDirty or IsDeleted, which AcceptChanges would also clear.
			get
			{
                return _isNew;
			}
			set
			{
			    _isNew = value; 
			}		
		}
		
        [Browsable(false)]
        [XmlIgnore()]
		public string ViewName
		{
			// Same constant for every instance, subclasses included, since the property is not
			// virtual.
			get{return "SalesInvoiceStats";}
		}
		#endregion
		
		#region Public Methods

        /// <summary>
        /// Puts the entity in the clean, not new, not deleted state.
        /// </summary>
        public virtual void AcceptChanges() 
        {
			_isDeleted = false;
			_isDirty = false;
			_isNew = false;
			// An empty property name raises PropertyChanged once for the whole object, which
			// binding clients take as all properties changed. It is dropped like any other
			// notification while SuppressEntityEvents is true.
			OnPropertyChanged(string.Empty);
		}

		public virtual void CancelChanges()
		{
			// Always throws: setters overwrite the fields directly and no original values are kept
			// to roll back to.
			throw new NotSupportedException("Method currently not Supported.");
		}
		
		public virtual void MarkToDelete()
		{
			// Only flags the entity; no data is cleared, no event is raised and IsDirty is
			// untouched.
			_isDeleted = true;
		}
		
        public virtual SalesInvoiceStatsBase Copy()
        {
            // The copy is always a SalesInvoiceStats built through the public setters, so its own
            // PropertyChanged may fire, with no subscribers yet. Tag, SuppressEntityEvents and
            // event handlers are not carried over. A null IdCliente or IdArticulo on the source,
            // possible after the strong type constructor, makes this throw ArgumentNullException.
            SalesInvoiceStatsBase target = new SalesInvoiceStats();
		    target.IdClasificacionCliente = this.IdClasificacionCliente;
			target.IdGrupoEmpresarial = this.IdGrupoEmpresarial;
			target.Actividad = this.Actividad;
			target.IdSector = this.IdSector;
			target.Potencial = this.Potencial;
			target.IdClienteDestino = this.IdClienteDestino;
			target.IdCliente = this.IdCliente;
			target.IdContrato = this.IdContrato;
			target.IdRepresentante = this.IdRepresentante;
			target.IdRepresentante2 = this.IdRepresentante2;
			target.IdContinente = this.IdContinente;
			target.IdPais = this.IdPais;
			target.IdPaisEnvio = this.IdPaisEnvio;
			target.Provincia = this.Provincia;
			target.Fecha = this.Fecha;
			target.EjercicioNatural = this.EjercicioNatural;
			target.EjercicioFiscal = this.EjercicioFiscal;
			target.Mes = this.Mes;
			target.Superfamilia = this.Superfamilia;
			target.IdFamilia = this.IdFamilia;
			target.IdSubFamilia = this.IdSubFamilia;
			target.IdArticulo = this.IdArticulo;
			target.PrecioVenta = this.PrecioVenta;
			target.Unidades = this.Unidades;
			target.BaseImponible = this.BaseImponible;
			target.MargenVenta = this.MargenVenta;
            // Runs last so the copy ends clean and not new, whatever the source flags were; a copy
            // of a new, dirty or deleted entity is none of these.
            target.AcceptChanges();
            return target;    
        }
		
		#region ICloneable Members
		public Object Clone()
		{
			// Returns the same object Copy builds, typed as object to satisfy ICloneable.
			return this.Copy();
		}
		#endregion

		/// <summary>
		/// Makes a copy of an object that implements ICloneable
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static System.Object MakeCopyOf(System.Object x)
		{
			// Works for any ICloneable, not only this entity; anything else, null included, throws
			// NotSupportedException.
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		public virtual bool Equals(SalesInvoiceStatsBase toObject)
		{
			// A null argument compares false here, while the static overload treats two nulls as
			// equal.
			if (toObject == null) {return false;}
			// With two SalesInvoiceStatsBase arguments this binds to the static overload below
			// rather than object.Equals(object, object).
			return Equals(this, toObject);
        }
        
		public static bool Equals(SalesInvoiceStatsBase Object1, SalesInvoiceStatsBase Object2)
		{
			// result starts true and is only ever set false. Every property is still checked after
			// a mismatch, so equal and unequal pairs cost the same. Tag and the state flags take
			// no part in the comparison.
			bool result = true;
			
			// Two nulls are equal and one null is not; past the second test both arguments are
			// non-null.
			if (Object1 == null && Object2 == null)
				return true;
			
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;

			// For strings the null branches give the same answer as a plain ordinal comparison:
			// both null match, one null does not, otherwise contents decide. Example: null against
			// "A" reaches the else-if and sets result false.
			if (Object1.IdClasificacionCliente != null && Object2.IdClasificacionCliente != null)
			{
				if (Object1.IdClasificacionCliente != Object2.IdClasificacionCliente) {result = false;}
			}
			else if (! (Object1.IdClasificacionCliente == null && Object2.IdClasificacionCliente == null))
			{
				result = false;
			}
			if (Object1.IdGrupoEmpresarial != null && Object2.IdGrupoEmpresarial != null)
			{
				if (Object1.IdGrupoEmpresarial != Object2.IdGrupoEmpresarial) {result = false;}
			}
			else if (! (Object1.IdGrupoEmpresarial == null && Object2.IdGrupoEmpresarial == null))
			{
				result = false;
			}
			if (Object1.Actividad != null && Object2.Actividad != null)
			{
				if (Object1.Actividad != Object2.Actividad) {result = false;}
			}
			else if (! (Object1.Actividad == null && Object2.Actividad == null))
			{
				result = false;
			}
			if (Object1.IdSector != null && Object2.IdSector != null)
			{
				if (Object1.IdSector != Object2.IdSector) {result = false;}
			}
			else if (! (Object1.IdSector == null && Object2.IdSector == null))
			{
				result = false;
			}
			if ((Object1.Potencial != null) && (Object2.Potencial != null))
			{
				// Nullable Equals compares values, so Potencial 5.0 against 5.00 counts as equal.
				if (!Object1.Potencial.Equals(Object2.Potencial)) {result = false;}
			}
			else if (!((Object1.Potencial == null) && (Object2.Potencial == null)))
			{
				result = false;
			}
			if (Object1.IdClienteDestino != null && Object2.IdClienteDestino != null)
			{
				if (Object1.IdClienteDestino != Object2.IdClienteDestino) {result = false;}
			}
			else if (! (Object1.IdClienteDestino == null && Object2.IdClienteDestino == null))
			{
				result = false;
			}
			// Compared without the null branches; string != already handles null on either side.
			if (Object1.IdCliente != Object2.IdCliente) {result = false;}
			if (Object1.IdContrato != null && Object2.IdContrato != null)
			{
				if (Object1.IdContrato != Object2.IdContrato) {result = false;}
			}
			else if (! (Object1.IdContrato == null && Object2.IdContrato == null))
			{
				result = false;
			}
			if (Object1.IdRepresentante != null && Object2.IdRepresentante != null)
			{
				if (Object1.IdRepresentante != Object2.IdRepresentante) {result = false;}
			}
			else if (! (Object1.IdRepresentante == null && Object2.IdRepresentante == null))
			{
				result = false;
			}
			if (Object1.IdRepresentante2 != null && Object2.IdRepresentante2 != null)
			{
				if (Object1.IdRepresentante2 != Object2.IdRepresentante2) {result = false;}
			}
			else if (! (Object1.IdRepresentante2 == null && Object2.IdRepresentante2 == null))
			{
				result = false;
			}
			if ((Object1.IdContinente != null) && (Object2.IdContinente != null))
			{
				// Nullable int Equals: 3 against 3 matches, and 0 against null fails in the
				// else-if.
				if (!Object1.IdContinente.Equals(Object2.IdContinente)) {result = false;}
			}
			else if (!((Object1.IdContinente == null) && (Object2.IdContinente == null)))
			{
				result = false;
			}
			if (Object1.IdPais != null && Object2.IdPais != null)
			{
				if (Object1.IdPais != Object2.IdPais) {result = false;}
			}
			else if (! (Object1.IdPais == null && Object2.IdPais == null))
			{
				result = false;
			}
			if (Object1.IdPaisEnvio != null && Object2.IdPaisEnvio != null)
			{
				if (Object1.IdPaisEnvio != Object2.IdPaisEnvio) {result = false;}
			}
			else if (! (Object1.IdPaisEnvio == null && Object2.IdPaisEnvio == null))
			{
				result = false;
			}
			if (Object1.Provincia != null && Object2.Provincia != null)
			{
				if (Object1.Provincia != Object2.Provincia) {result = false;}
			}
			else if (! (Object1.Provincia == null && Object2.Provincia == null))
			{
				result = false;
			}
			// Fecha, EjercicioFiscal and BaseImponible are non-nullable and compared directly;
			// Fecha compares ticks and ignores Kind.
			if (Object1.Fecha != Object2.Fecha) {result = false;}
			if ((Object1.EjercicioNatural != null) && (Object2.EjercicioNatural != null))
			{
				if (!Object1.EjercicioNatural.Equals(Object2.EjercicioNatural)) {result = false;}
			}
			else if (!((Object1.EjercicioNatural == null) && (Object2.EjercicioNatural == null)))
			{
				result = false;
			}
			if (Object1.EjercicioFiscal != Object2.EjercicioFiscal) {result = false;}
			if ((Object1.Mes != null) && (Object2.Mes != null))
			{
				if (!Object1.Mes.Equals(Object2.Mes)) {result = false;}
			}
			else if (!((Object1.Mes == null) && (Object2.Mes == null)))
			{
				result = false;
			}
			if (Object1.Superfamilia != null && Object2.Superfamilia != null)
			{
				if (Object1.Superfamilia != Object2.Superfamilia) {result = false;}
			}
			else if (! (Object1.Superfamilia == null && Object2.Superfamilia == null))
			{
				result = false;
			}
			if (Object1.IdFamilia != null && Object2.IdFamilia != null)
			{
				if (Object1.IdFamilia != Object2.IdFamilia) {result = false;}
			}
			else if (! (Object1.IdFamilia == null && Object2.IdFamilia == null))
			{
				result = false;
			}
			if (Object1.IdSubFamilia != null && Object2.IdSubFamilia != null)
			{
				if (Object1.IdSubFamilia != Object2.IdSubFamilia) {result = false;}
			}
			else if (! (Object1.IdSubFamilia == null && Object2.IdSubFamilia == null))
			{
				result = false;
			}
			// Like IdCliente, compared in one step; a null here can only come from the strong type
			// constructor.
			if (Object1.IdArticulo != Object2.IdArticulo) {result = false;}
			if ((Object1.PrecioVenta != null) && (Object2.PrecioVenta != null))
			{
				if (!Object1.PrecioVenta.Equals(Object2.PrecioVenta)) {result = false;}
			}
			else if (!((Object1.PrecioVenta == null) && (Object2.PrecioVenta == null)))
			{
				result = false;
			}
			if ((Object1.Unidades != null) && (Object2.Unidades != null))
			{
				if (!Object1.Unidades.Equals(Object2.Unidades)) {result = false;}
			}
			else if (!((Object1.Unidades == null) && (Object2.Unidades == null)))
			{
				result = false;
			}
			if (Object1.BaseImponible != Object2.BaseImponible) {result = false;}
			if ((Object1.MargenVenta != null) && (Object2.MargenVenta != null))
			{
				if (!Object1.MargenVenta.Equals(Object2.MargenVenta)) {result = false;}
			}
			else if (!((Object1.MargenVenta == null) && (Object2.MargenVenta == null)))
			{
				result = false;
			}

			return result;        
        }        
        #endregion

        #region IComparable Members

        public virtual int CompareTo(object obj)
        {
            // Always throws, so sorting these entities with the default comparer fails as soon as
            // two items are compared.
            throw new NotSupportedException("Method currently not Supported.");
        }

        #endregion
        
        #region INotifyPropertyChanged pattern and utility functions
		/// <summary>
		/// The field: target keeps subscribers out of serialization, so a deserialized entity
		/// starts with no handlers.
		/// </summary>
		[field:NonSerialized()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Every data setter and AcceptChanges funnel into the EventArgs overload, so a derived
		/// class can override that one method to see all notifications.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
            // Suppression only silences notification; the field change and dirty flag are already
            // in place by the time this runs.
            if (!this.SuppressEntityEvents)
            {
                // With no subscribers there is nothing to raise.
                if (null != this.PropertyChanged)
                {
                    this.PropertyChanged(this, e);
                }
            }
		}
		
		
		
		/// <summary>
		/// Case-sensitive lookup by exact property name. An unknown name returns null, the same as
		/// a known property whose value is null, so the two cases can't be told apart. Value types
		/// come back boxed, and a null nullable becomes a plain null. A null entity throws
		/// NullReferenceException for any known name.
		/// </summary>
		public static object GetPropertyValueByName(SalesInvoiceStats entity, string propertyName)
		{
		    switch(propertyName)
		    {
		        case "IdClasificacionCliente":
		            return entity.IdClasificacionCliente;
		        case "IdGrupoEmpresarial":
		            return entity.IdGrupoEmpresarial;
		        case "Actividad":
		            return entity.Actividad;
		        case "IdSector":
		            return entity.IdSector;
		        case "Potencial":
		            return entity.Potencial;
		        case "IdClienteDestino":
		            return entity.IdClienteDestino;
		        case "IdCliente":
		            return entity.IdCliente;
		        case "IdContrato":
		            return entity.IdContrato;
		        case "IdRepresentante":
		            return entity.IdRepresentante;
		        case "IdRepresentante2":
		            return entity.IdRepresentante2;
		        case "IdContinente":
		            return entity.IdContinente;
		        case "IdPais":
		            return entity.IdPais;
		        case "IdPaisEnvio":
		            return entity.IdPaisEnvio;
		        case "Provincia":
		            return entity.Provincia;
		        case "Fecha":
		            return entity.Fecha;
		        case "EjercicioNatural":
		            return entity.EjercicioNatural;
		        case "EjercicioFiscal":
		            return entity.EjercicioFiscal;
		        case "Mes":
		            return entity.Mes;
		        case "Superfamilia":
		            return entity.Superfamilia;
		        case "IdFamilia":
		            return entity.IdFamilia;
		        case "IdSubFamilia":
		            return entity.IdSubFamilia;
		        case "IdArticulo":
		            return entity.IdArticulo;
		        case "PrecioVenta":
		            return entity.PrecioVenta;
		        case "Unidades":
		            return entity.Unidades;
		        case "BaseImponible":
		            return entity.BaseImponible;
		        case "MargenVenta":
		            return entity.MargenVenta;
		        // Reached by Tag, the state flags, ViewName and any misspelled or differently
		        // cased name.
		        default:
		            return null;
		    }
		}
		
		public object GetPropertyValueByName(string propertyName)
		{
		    // The as cast yields null when this is not a SalesInvoiceStats. The static overload
		    // then throws for any known name and still returns null for unknown ones.
		    return GetPropertyValueByName(this as SalesInvoiceStats, propertyName);
		}

        #endregion
        
        #region Write to Log
        /// <summary>
        /// Returns the type name and the value of each property, one per line.
        /// </summary>
        public override string ToString()
        {
            // Placeholder {27} puts the runtime type on the first line, and {26} is
            // Environment.NewLine before each property and at the end. The invariant culture
            // governs only arguments still formatted by string.Format: Fecha, EjercicioFiscal and
            // BaseImponible. The nullable numbers are turned into text first by ToString() in the
            // current culture. Example: with 1234.5 in both Potencial and BaseImponible under a
            // culture using comma decimals, the lines read 1234,5 and 1234.5. Null properties
            // print as empty text.
            return string.Format(CultureInfo.InvariantCulture, "{27}{26}- IdClasificacionCliente: {0}{26}- IdGrupoEmpresarial: {1}{26}- Actividad: {2}{26}- IdSector: {3}{26}- Potencial: {4}{26}- IdClienteDestino: {5}{26}- IdCliente: {6}{26}- IdContrato: {7}{26}- IdRepresentante: {8}{26}- IdRepresentante2: {9}{26}- IdContinente: {10}{26}- IdPais: {11}{26}- IdPaisEnvio: {12}{26}- Provincia: {13}{26}- Fecha: {14}{26}- EjercicioNatural: {15}{26}- EjercicioFiscal: {16}{26}- Mes: {17}{26}- Superfamilia: {18}{26}- IdFamilia: {19}{26}- IdSubFamilia: {20}{26}- IdArticulo: {21}{26}- PrecioVenta: {22}{26}- Unidades: {23}{26}- BaseImponible: {24}{26}- MargenVenta: {25}{26}",
                    (IdClasificacionCliente == null ? string.Empty : IdClasificacionCliente.ToString()),
                    (IdGrupoEmpresarial == null ? string.Empty : IdGrupoEmpresarial.ToString()),
                    (Actividad == null ? string.Empty : Actividad.ToString()),
                    (IdSector == null ? string.Empty : IdSector.ToString()),
                    (Potencial == null ? string.Empty : Potencial.ToString()),
                    (IdClienteDestino == null ? string.Empty : IdClienteDestino.ToString()),
                    IdCliente,
                    (IdContrato == null ? string.Empty : IdContrato.ToString()),
                    (IdRepresentante == null ? string.Empty : IdRepresentante.ToString()),
                    (IdRepresentante2 == null ? string.Empty : IdRepresentante2.ToString()),
                    (IdContinente == null ? string.Empty : IdContinente.ToString()),
                    (IdPais == null ? string.Empty : IdPais.ToString()),
                    (IdPaisEnvio == null ? string.Empty : IdPaisEnvio.ToString()),
                    (Provincia == null ? string.Empty : Provincia.ToString()),
                    Fecha,
                    (EjercicioNatural == null ? string.Empty : EjercicioNatural.ToString()),
                    EjercicioFiscal,
                    (Mes == null ? string.Empty : Mes.ToString()),
                    (Superfamilia == null ? string.Empty : Superfamilia.ToString()),
                    (IdFamilia == null ? string.Empty : IdFamilia.ToString()),
                    (IdSubFamilia == null ? string.Empty : IdSubFamilia.ToString()),
                    IdArticulo,
                    (PrecioVenta == null ? string.Empty : PrecioVenta.ToString()),
                    (Unidades == null ? string.Empty : Unidades.ToString()),
                    BaseImponible,
                    (MargenVenta == null ? string.Empty : MargenVenta.ToString()),
                    Environment.NewLine,
                    this.GetType());
        }
        #endregion
    }
}
