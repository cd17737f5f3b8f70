/*
 * Holds one row of the ArticuloEmpresaView as a bindable object that tracks its own edit state.
 * Each data property setter compares the new value with the stored one and, only on a real change,
 * sets the shared dirty flag and raises PropertyChanged through OnPropertyChanged, which
 * SuppressEntityEvents can silence. AcceptChanges clears the dirty, new and deleted flags
 * together, and Copy builds a new ArticuloEmpresaView through the setters and then accepts changes
 * so the copy starts clean. Equals, GetPropertyValueByName and ToString each walk the same 24 data
 * properties, so a property added to the class must be added to each of them too.
 */
using System;
using System.Data.Common; 
using System.Globalization;
using System.ComponentModel;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// View class that represents the database table ArticuloEmpresa.
	/// (View: ArticuloEmpresaView)
	/// </summary> 
	[Serializable]
	[CLSCompliant(true)]
	[ToolboxItem("ArticuloEmpresaViewBase")]	
	public abstract class ArticuloEmpresaViewBase : IComparable, ICloneable, INotifyPropertyChanged
	{
		#region Constructors

		/// <summary>
		/// Creates an instance of the <see cref="ArticuloEmpresaViewBase"/> class.
		/// </summary>
		public ArticuloEmpresaViewBase()
		{
		}

		/// <summary>
		/// Overload constructor for the class.
		/// </summary>
		public ArticuloEmpresaViewBase(long _idSysArticuloEmpresa, string _idArticulo, string _idArticuloEmpresa, decimal _precioCoste, string _idMoneda, string _observaciones, string _idUnidadPrecio, string _descripcionArticulo, decimal _precioVenta, decimal _margenVentas, DateTime _fechaPrecio, decimal _dtoVentas, int? _diasEnServir, string _descripcionImpresion, string _observacionesPrecio, bool _iVAIncluido, string _idAlmacen, int? _idUbicacion, decimal _dtoComprasLinea, long? _idTarifa, long? _idSysFormula, long _idSysEmpresa, string _claseEmpresa, string _idEmpresa)
		{
			// Assigns the backing fields directly, so unlike the setters it skips the null checks
			// on IdArticulo, IdMoneda, IdUnidadPrecio, ClaseEmpresa and IdEmpresa, leaves IsDirty
			// false and IsNew true, and raises no PropertyChanged event. A null passed here for
			// one of those five stays in the field, and a later Copy throws ArgumentNullException
			// when it reaches that setter.
			this._idSysArticuloEmpresa = _idSysArticuloEmpresa;
			this._idArticulo = _idArticulo;
			this._idArticuloEmpresa = _idArticuloEmpresa;
			this._precioCoste = _precioCoste;
			this._idMoneda = _idMoneda;
			this._observaciones = _observaciones;
			this._idUnidadPrecio = _idUnidadPrecio;
			this._descripcionArticulo = _descripcionArticulo;
			this._precioVenta = _precioVenta;
			this._margenVentas = _margenVentas;
			this._fechaPrecio = _fechaPrecio;
			this._dtoVentas = _dtoVentas;
			this._diasEnServir = _diasEnServir;
			this._descripcionImpresion = _descripcionImpresion;
			this._observacionesPrecio = _observacionesPrecio;
			this._iVAIncluido = _iVAIncluido;
			this._idAlmacen = _idAlmacen;
			this._idUbicacion = _idUbicacion;
			this._dtoComprasLinea = _dtoComprasLinea;
			this._idTarifa = _idTarifa;
			this._idSysFormula = _idSysFormula;
			this._idSysEmpresa = _idSysEmpresa;
			this._claseEmpresa = _claseEmpresa;
			this._idEmpresa = _idEmpresa;
		}
		/// <summary>
		/// Static create method that can be used to create a new instance of the <see cref="ArticuloEmpresaView"/> class.
		/// </summary> 
		public static ArticuloEmpresaView CreateArticuloEmpresaView(
			long _idSysArticuloEmpresa, 
			string _idArticulo, 
			string _idArticuloEmpresa, 
			decimal _precioCoste, 
			string _idMoneda, 
			string _observaciones, 
			string _idUnidadPrecio, 
			string _descripcionArticulo, 
			decimal _precioVenta, 
			decimal _margenVentas, 
			DateTime _fechaPrecio, 
			decimal _dtoVentas, 
			int? _diasEnServir, 
			string _descripcionImpresion, 
			string _observacionesPrecio, 
			bool _iVAIncluido, 
			string _idAlmacen, 
			int? _idUbicacion, 
			decimal _dtoComprasLinea, 
			long? _idTarifa, 
			long? _idSysFormula, 
			long _idSysEmpresa, 
			string _claseEmpresa, 
			string _idEmpresa)
		{
			// Fills the entity through its public setters, so a null for IdArticulo, IdMoneda,
			// IdUnidadPrecio, ClaseEmpresa or IdEmpresa throws ArgumentNullException, and any
			// value that differs from the field default marks the result dirty. The returned
			// entity is still IsNew because nothing here calls AcceptChanges. Events fire during
			// the assignments, but a freshly built object has no subscribers yet.
			ArticuloEmpresaView entity = new ArticuloEmpresaView();
			entity.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			entity.IdArticulo = _idArticulo;
			entity.IdArticuloEmpresa = _idArticuloEmpresa;
			entity.PrecioCoste = _precioCoste;
			entity.IdMoneda = _idMoneda;
			entity.Observaciones = _observaciones;
			entity.IdUnidadPrecio = _idUnidadPrecio;
			entity.DescripcionArticulo = _descripcionArticulo;
			entity.PrecioVenta = _precioVenta;
			entity.MargenVentas = _margenVentas;
			entity.FechaPrecio = _fechaPrecio;
			entity.DtoVentas = _dtoVentas;
			entity.DiasEnServir = _diasEnServir;
			entity.DescripcionImpresion = _descripcionImpresion;
			entity.ObservacionesPrecio = _observacionesPrecio;
			entity.IVAIncluido = _iVAIncluido;
			entity.IdAlmacen = _idAlmacen;
			entity.IdUbicacion = _idUbicacion;
			entity.DtoComprasLinea = _dtoComprasLinea;
			entity.IdTarifa = _idTarifa;
			entity.IdSysFormula = _idSysFormula;
			entity.IdSysEmpresa = _idSysEmpresa;
			entity.ClaseEmpresa = _claseEmpresa;
			entity.IdEmpresa = _idEmpresa;
			return entity;
		}		
		
		#endregion

		#region Standard Properties
		
		/// <summary>
		/// Starts at 0, so an entity made with the parameterless constructor reads 0 here until a
		/// value is set.
		/// </summary>
		private long _idSysArticuloEmpresa = 0L;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual long IdSysArticuloEmpresa 
		{ 
			get { return _idSysArticuloEmpresa; }
			set 
			{ 
				// Assigning the value already held returns early, so it neither sets IsDirty nor
				// raises PropertyChanged. The other data property setters follow the same order:
				// compare, store, flag, notify.
				if (_idSysArticuloEmpresa == value)
					return;
 
				_idSysArticuloEmpresa = value; 
				// The dirty flag is set before the event is raised, so a PropertyChanged handler
				// that reads IsDirty already sees true. Setting a value back to its old one leaves
				// IsDirty true, and only AcceptChanges clears it.
				_isDirty = true;
				OnPropertyChanged("IdSysArticuloEmpresa");
			}
		}
		
		/// <summary>
		/// Starts as an empty string rather than null, which matches the setter's refusal of null.
		/// </summary>
		private String _idArticulo = String.Empty;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual string IdArticulo 
		{ 
			get { return _idArticulo; }
			set 
			{ 
				// Null is rejected before the equality check. IdMoneda, IdUnidadPrecio,
				// ClaseEmpresa and IdEmpresa use the same guard. The remaining string properties
				// accept null.
				if (value == null)
					throw new ArgumentNullException("value", "IdArticulo does not allow null values.");
				if (_idArticulo == value)
					return;
 
				_idArticulo = value; 
				_isDirty = true;
				OnPropertyChanged("IdArticulo");
			}
		}
		
		/// <summary>
		/// Starts as null, and its setter has no null guard, so null is an ordinary value for this
		/// property.
		/// </summary>
		private String _idArticuloEmpresa = null;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual string IdArticuloEmpresa 
		{ 
			get { return _idArticuloEmpresa; }
			set 
			{ 
				if (_idArticuloEmpresa == value)
					return;
 
				_idArticuloEmpresa = value; 
				_isDirty = true;
				OnPropertyChanged("IdArticuloEmpresa");
			}
		}
		
		/// <summary>
		/// Decimal equality compares value and ignores scale. Setting 10.0m when 10m is stored
		/// counts as no change, leaves IsDirty untouched and keeps the stored 10, which is what
		/// ToString prints.
		/// </summary>
		private decimal _precioCoste = 0m;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual decimal PrecioCoste 
		{ 
			get { return _precioCoste; }
			set 
			{ 
				if (_precioCoste == value)
					return;
 
				_precioCoste = value; 
				_isDirty = true;
				OnPropertyChanged("PrecioCoste");
			}
		}
		
		private String _idMoneda = String.Empty;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual string IdMoneda 
		{ 
			get { return _idMoneda; }
			set 
			{ 
				if (value == null)
					throw new ArgumentNullException("value", "IdMoneda does not allow null values.");
				if (_idMoneda == value)
					return;
 
				_idMoneda = value; 
				_isDirty = true;
				OnPropertyChanged("IdMoneda");
			}
		}
		
		private String _observaciones = null;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual string Observaciones 
		{ 
			get { return _observaciones; }
			set 
			{ 
				if (_observaciones == value)
					return;
 
				_observaciones = value; 
				_isDirty = true;
				OnPropertyChanged("Observaciones");
			}
		}
		
		private String _idUnidadPrecio = String.Empty;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadPrecio 
		{ 
			get { return _idUnidadPrecio; }
			set 
			{ 
				if (value == null)
					throw new ArgumentNullException("value", "IdUnidadPrecio does not allow null values.");
				if (_idUnidadPrecio == value)
					return;
 
				_idUnidadPrecio = value; 
				_isDirty = true;
				OnPropertyChanged("IdUnidadPrecio");
			}
		}
		
		private String _descripcionArticulo = null;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual string DescripcionArticulo 
		{ 
			get { return _descripcionArticulo; }
			set 
			{ 
				if (_descripcionArticulo == value)
					return;
 
				_descripcionArticulo = value; 
				_isDirty = true;
				OnPropertyChanged("DescripcionArticulo");
			}
		}
		
		private decimal _precioVenta = 0m;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual decimal PrecioVenta 
		{ 
			get { return _precioVenta; }
			set 
			{ 
				if (_precioVenta == value)
					return;
 
				_precioVenta = value; 
				_isDirty = true;
				OnPropertyChanged("PrecioVenta");
			}
		}
		
		/// <summary>
		/// Starts at 0.0m, which has one decimal digit of scale. ToString therefore prints 0.0 here
		/// for a fresh entity, while PrecioCoste, starting at 0m, prints 0.
		/// </summary>
		private decimal _margenVentas = 0.0m;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual decimal MargenVentas 
		{ 
			get { return _margenVentas; }
			set 
			{ 
				if (_margenVentas == value)
					return;
 
				_margenVentas = value; 
				_isDirty = true;
				OnPropertyChanged("MargenVentas");
			}
		}
		
		/// <summary>
		/// FechaPrecio is not nullable and starts at DateTime.MinValue. The setter and Equals
		/// compare DateTime values by ticks alone, so two dates that differ only in Kind count as
		/// equal.
		/// </summary>
		private DateTime _fechaPrecio = DateTime.MinValue;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime FechaPrecio 
		{ 
			get { return _fechaPrecio; }
			set 
			{ 
				if (_fechaPrecio == value)
					return;
 
				_fechaPrecio = value; 
				_isDirty = true;
				OnPropertyChanged("FechaPrecio");
			}
		}
		
		private decimal _dtoVentas = 0.0m;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual decimal DtoVentas 
		{ 
			get { return _dtoVentas; }
			set 
			{ 
				if (_dtoVentas == value)
					return;
 
				_dtoVentas = value; 
				_isDirty = true;
				OnPropertyChanged("DtoVentas");
			}
		}
		
		/// <summary>
		/// DiasEnServir, IdUbicacion, IdTarifa and IdSysFormula are nullable but start at 0, not
		/// null, so a new entity reports 0 for each of them until a value is assigned.
		/// </summary>
		private int? _diasEnServir = 0;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual int? DiasEnServir 
		{ 
			get { return _diasEnServir; }
			set 
			{ 
				if (_diasEnServir == value && DiasEnServir != null)
					return;
 
				_diasEnServir = value; 
				_isDirty = true;
				OnPropertyChanged("DiasEnServir");
			}
		}
		
		private String _descripcionImpresion = null;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual string DescripcionImpresion 
		{ 
			get { return _descripcionImpresion; }
			set 
			{ 
				if (_descripcionImpresion == value)
					return;
 
				_descripcionImpresion = value; 
				_isDirty = true;
				OnPropertyChanged("DescripcionImpresion");
			}
		}
		
		private String _observacionesPrecio = null;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesPrecio 
		{ 
			get { return _observacionesPrecio; }
			set 
			{ 
				if (_observacionesPrecio == value)
					return;
 
				_observacionesPrecio = value; 
				_isDirty = true;
				OnPropertyChanged("ObservacionesPrecio");
			}
		}
		
		private bool _iVAIncluido = false;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual bool IVAIncluido 
		{ 
			get { return _iVAIncluido; }
			set 
			{ 
				if (_iVAIncluido == value)
					return;
 
				_iVAIncluido = value; 
				_isDirty = true;
				OnPropertyChanged("IVAIncluido");
			}
		}
		
		private String _idAlmacen = null;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual string IdAlmacen 
		{ 
			get { return _idAlmacen; }
			set 
			{ 
				if (_idAlmacen == value)
					return;
 
				_idAlmacen = value; 
				_isDirty = true;
				OnPropertyChanged("IdAlmacen");
			}
		}
		
		private int? _idUbicacion = 0;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdUbicacion 
		{ 
			get { return _idUbicacion; }
			set 
			{ 
				if (_idUbicacion == value && IdUbicacion != null)
					return;
 
				_idUbicacion = value; 
				_isDirty = true;
				OnPropertyChanged("IdUbicacion");
			}
		}
		
		private decimal _dtoComprasLinea = 0.0m;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual decimal DtoComprasLinea 
		{ 
			get { return _dtoComprasLinea; }
			set 
			{ 
				if (_dtoComprasLinea == value)
					return;
 
				_dtoComprasLinea = value; 
				_isDirty = true;
				OnPropertyChanged("DtoComprasLinea");
			}
		}
		
		private long? _idTarifa = 0L;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual long? IdTarifa 
		{ 
			get { return _idTarifa; }
			set 
			{ 
				if (_idTarifa == value && IdTarifa != null)
					return;
 
				_idTarifa = value; 
				_isDirty = true;
				OnPropertyChanged("IdTarifa");
			}
		}
		
		private long? _idSysFormula = 0L;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual long? IdSysFormula 
		{ 
			get { return _idSysFormula; }
			set 
			{ 
				if (_idSysFormula == value && IdSysFormula != null)
					return;
 
				_idSysFormula = value; 
				_isDirty = true;
				OnPropertyChanged("IdSysFormula");
			}
		}
		
		private long _idSysEmpresa = 0L;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual long IdSysEmpresa 
		{ 
			get { return _idSysEmpresa; }
			set 
			{ 
				if (_idSysEmpresa == value)
					return;
 
				_idSysEmpresa = value; 
				_isDirty = true;
				OnPropertyChanged("IdSysEmpresa");
			}
		}
		
		private String _claseEmpresa = String.Empty;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual string ClaseEmpresa 
		{ 
			get { return _claseEmpresa; }
			set 
			{ 
				if (value == null)
					throw new ArgumentNullException("value", "ClaseEmpresa does not allow null values.");
				if (_claseEmpresa == value)
					return;
 
				_claseEmpresa = value; 
				_isDirty = true;
				OnPropertyChanged("ClaseEmpresa");
			}
		}
		
		private String _idEmpresa = String.Empty;
	
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual string IdEmpresa 
		{ 
			get { return _idEmpresa; }
			set 
			{ 
				if (value == null)
					throw new ArgumentNullException("value", "IdEmpresa does not allow null values.");
				if (_idEmpresa == value)
					return;
 
				_idEmpresa = value; 
				_isDirty = true;
				OnPropertyChanged("IdEmpresa");
			}
		}
		#endregion

		#region Extended Properties
		/// <summary>
		/// Holds caller data that is not part of the row. Its setter compares by reference, sets no
		/// dirty flag and raises no event, and Equals, Copy and ToString all ignore it.
		/// </summary>
		private object _tag;
		
		[Bindable(false)]
		[Localizable(false)]
		[Description("Object containing data to be associated with this object")]
		public virtual object Tag
		{ 
			get{ return _tag; }
			set
			{ 
				if (_tag == value) return; 
				_tag = value;
			}
		} 		

		/// <summary>
		/// Silences only PropertyChanged. Setters still store values and set IsDirty while this is
		/// true, so changes made during that time are still tracked.
		/// </summary>
		[Bindable(false)]
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public bool SuppressEntityEvents
		{
			get { return suppressEntityEvents; }
			set { suppressEntityEvents = value; }
		}
		/// <summary>
		/// Marked NonSerialized, so a deserialized entity comes back with this flag false and its
		/// events enabled.
		/// </summary>
		[NonSerialized()]		
		private bool suppressEntityEvents = false;
		
		/// <summary>
		/// Set only by MarkToDelete and cleared only by AcceptChanges. Marking a row deleted does
		/// not set IsDirty.
		/// </summary>
		private bool _isDeleted = false;

		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public virtual bool IsDeleted
		{
			get { return _isDeleted; }
		}
		
		
		/// <summary>
		/// Has no public setter. Only a data setter that sees a real change sets it, and only
		/// AcceptChanges clears it.
		/// </summary>
		private bool _isDirty = false;

		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public virtual bool IsDirty
		{
			get { return _isDirty; }
		}

		/// <summary>
		/// True for every fresh instance, including those from either constructor and from
		/// CreateArticuloEmpresaView. Callers can set it directly, and AcceptChanges sets it to
		/// false.
		/// </summary>
		private bool _isNew = true;
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public virtual bool IsNew
		{
			get { return _isNew; }
			set { _isNew = value; }
		}
		
		/// <summary>
		/// Returns a fixed name, the same for any subclass.
		/// </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public string ViewName
		{
			get
			{
				return "ArticuloEmpresaView";
			}
		}
		
		#endregion
		
		#region Methods
	
	
		/// <summary>
		/// Method to accept the changes to the entity.
		/// </summary>
		public virtual void AcceptChanges()
		{
			// Clears the three state flags together. Calling this after MarkToDelete also drops
			// the deletion mark.
			_isDeleted = false;
			_isDirty = false;
			_isNew = false;
			// An empty property name tells INotifyPropertyChanged listeners that every property
			// may have changed, so bound controls refresh all values. It is still swallowed when
			// SuppressEntityEvents is true.
			OnPropertyChanged(String.Empty);
		}

		/// <summary>
		/// This method is not currently supported.
		/// </summary>
		public virtual void CancelChanges()
		{
			throw new NotSupportedException("Method currently not Supported.");
		}
		
		/// <summary>
		/// Method to mark the entity to be deleted when changes are saved.
		/// </summary>
		public virtual void MarkToDelete()
		{
			// Only sets the flag. The values stay as they are, IsDirty is unchanged and no
			// PropertyChanged event is raised.
			_isDeleted = true;
		}
		
		/// <summary>
		/// Returns a copy of the object.
		/// </summary>
		public virtual ArticuloEmpresaViewBase Copy()
		{
			// The copy is filled through its setters, so each value that differs from the defaults
			// raises an event on the copy and sets its dirty flag. Tag, IsDeleted and
			// SuppressEntityEvents are not carried over. The result is always an
			// ArticuloEmpresaView, whatever the runtime type of the source.
			ArticuloEmpresaView copy = new ArticuloEmpresaView();
			copy.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
			copy.IdArticulo = this.IdArticulo;
			copy.IdArticuloEmpresa = this.IdArticuloEmpresa;
			copy.PrecioCoste = this.PrecioCoste;
			copy.IdMoneda = this.IdMoneda;
			copy.Observaciones = this.Observaciones;
			copy.IdUnidadPrecio = this.IdUnidadPrecio;
			copy.DescripcionArticulo = this.DescripcionArticulo;
			copy.PrecioVenta = this.PrecioVenta;
			copy.MargenVentas = this.MargenVentas;
			copy.FechaPrecio = this.FechaPrecio;
			copy.DtoVentas = this.DtoVentas;
			copy.DiasEnServir = this.DiasEnServir;
			copy.DescripcionImpresion = this.DescripcionImpresion;
			copy.ObservacionesPrecio = this.ObservacionesPrecio;
			copy.IVAIncluido = this.IVAIncluido;
			copy.IdAlmacen = this.IdAlmacen;
			copy.IdUbicacion = this.IdUbicacion;
			copy.DtoComprasLinea = this.DtoComprasLinea;
			copy.IdTarifa = this.IdTarifa;
			copy.IdSysFormula = this.IdSysFormula;
			copy.IdSysEmpresa = this.IdSysEmpresa;
			copy.ClaseEmpresa = this.ClaseEmpresa;
			copy.IdEmpresa = this.IdEmpresa;
			// Without this call the copy would report IsNew and IsDirty. After it both are false,
			// whatever the source's flags were; for example, a new and dirty source yields a clean
			// copy that is not new.
			copy.AcceptChanges();
			return copy;
		}

		#region ICloneable Members

		/// <summary>
		/// Creates a copy of the object.
		/// </summary>
		public object Clone()
		{
			// Returns the same clean copy as Copy, typed as object as ICloneable requires.
			return this.Copy();		
		}
		/// <summary>
		/// Creates a copy of the object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// A null argument fails the is test, so the call throws NotSupportedException rather
			// than returning null.
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		#endregion
		
		
		/// <summary>
		/// Determines whether two object instances are equal.
		/// </summary>
		public virtual bool Equals(ArticuloEmpresaViewBase toObject)
		{
			// This overload takes the base type, so it is picked only when the argument is
			// statically typed as ArticuloEmpresaViewBase or a subclass. A call through
			// Equals(object) gets the inherited reference comparison instead.
			if (toObject == null) return false;
			return Equals(this, toObject);
		}

		/// <summary>
		/// Determines whether two object instances are equal.
		/// </summary>
		public static bool Equals(ArticuloEmpresaViewBase Object1, ArticuloEmpresaViewBase Object2)
		{
			//Both null
			if (Object1 == null && Object2 == null) return true;
			
			//One of them null
			if (Object1 == null ^ Object2 == null) return false;

			// The flag is cleared instead of returning early, so every property is checked before
			// the answer comes back. The state flags, Tag and event settings play no part in the
			// result.
			bool result = true;

			if(Object1.IdSysArticuloEmpresa != Object2.IdSysArticuloEmpresa) result = false;
			if(Object1.IdArticulo != Object2.IdArticulo) result = false;
			// For each null-checked property, two nulls count as equal and exactly one null makes
			// the objects unequal. For example, null against "A" passes the XOR test and sets
			// result to false. String comparison is ordinal and case-sensitive, so "a" and "A"
			// differ.
			if (Object1.IdArticuloEmpresa != null && Object2.IdArticuloEmpresa != null)
			{
				if(Object1.IdArticuloEmpresa != Object2.IdArticuloEmpresa) result = false;
			}
			else if ( Object1.IdArticuloEmpresa == null ^ Object2.IdArticuloEmpresa == null )
			{
				result = false;
			}
			// Decimal comparison ignores scale here too, so 1.50m and 1.5m compare equal.
			if(Object1.PrecioCoste != Object2.PrecioCoste) result = false;
			if(Object1.IdMoneda != Object2.IdMoneda) result = false;
			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if(Object1.Observaciones != Object2.Observaciones) result = false;
			}
			else if ( Object1.Observaciones == null ^ Object2.Observaciones == null )
			{
				result = false;
			}
			if(Object1.IdUnidadPrecio != Object2.IdUnidadPrecio) result = false;
			if (Object1.DescripcionArticulo != null && Object2.DescripcionArticulo != null)
			{
				if(Object1.DescripcionArticulo != Object2.DescripcionArticulo) result = false;
			}
			else if ( Object1.DescripcionArticulo == null ^ Object2.DescripcionArticulo == null )
			{
				result = false;
			}
			if(Object1.PrecioVenta != Object2.PrecioVenta) result = false;
			if(Object1.MargenVentas != Object2.MargenVentas) result = false;
			if(Object1.FechaPrecio != Object2.FechaPrecio) result = false;
			if(Object1.DtoVentas != Object2.DtoVentas) result = false;
			if (Object1.DiasEnServir != null && Object2.DiasEnServir != null)
			{
				if(Object1.DiasEnServir != Object2.DiasEnServir) result = false;
			}
			else if ( Object1.DiasEnServir == null ^ Object2.DiasEnServir == null )
			{
				result = false;
			}
			if (Object1.DescripcionImpresion != null && Object2.DescripcionImpresion != null)
			{
				if(Object1.DescripcionImpresion != Object2.DescripcionImpresion) result = false;
			}
			else if ( Object1.DescripcionImpresion == null ^ Object2.DescripcionImpresion == null )
			{
				result = false;
			}
			if (Object1.ObservacionesPrecio != null && Object2.ObservacionesPrecio != null)
			{
				if(Object1.ObservacionesPrecio != Object2.ObservacionesPrecio) result = false;
			}
			else if ( Object1.ObservacionesPrecio == null ^ Object2.ObservacionesPrecio == null )
			{
				result = false;
			}
			if(Object1.IVAIncluido != Object2.IVAIncluido) result = false;
			if (Object1.IdAlmacen != null && Object2.IdAlmacen != null)
			{
				if(Object1.IdAlmacen != Object2.IdAlmacen) result = false;
			}
			else if ( Object1.IdAlmacen == null ^ Object2.IdAlmacen == null )
			{
				result = false;
			}
			if (Object1.IdUbicacion != null && Object2.IdUbicacion != null)
			{
				if(Object1.IdUbicacion != Object2.IdUbicacion) result = false;
			}
			else if ( Object1.IdUbicacion == null ^ Object2.IdUbicacion == null )
			{
				result = false;
			}
			if(Object1.DtoComprasLinea != Object2.DtoComprasLinea) result = false;
			if (Object1.IdTarifa != null && Object2.IdTarifa != null)
			{
				if(Object1.IdTarifa != Object2.IdTarifa) result = false;
			}
			else if ( Object1.IdTarifa == null ^ Object2.IdTarifa == null )
			{
				result = false;
			}
			if (Object1.IdSysFormula != null && Object2.IdSysFormula != null)
			{
				if(Object1.IdSysFormula != Object2.IdSysFormula) result = false;
			}
			else if ( Object1.IdSysFormula == null ^ Object2.IdSysFormula == null )
			{
				result = false;
			}
			if(Object1.IdSysEmpresa != Object2.IdSysEmpresa) result = false;
			if(Object1.ClaseEmpresa != Object2.ClaseEmpresa) result = false;
			if(Object1.IdEmpresa != Object2.IdEmpresa) result = false;
			return result;
		}
		
		/// <summary>
		/// This method is not currently supported.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			throw new NotSupportedException("Method currently not Supported.");
		}
		
		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the PropertyChanged Event
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Raises the PropertyChanged Event
		/// </summary>
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// The handler is copied to a local before the null check. An unsubscribe on another
			// thread between the check and the call then cannot leave a null delegate to invoke.
			if (! SuppressEntityEvents)
			{
				PropertyChangedEventHandler handler = this.PropertyChanged; 
				if (handler != null) 
				{ 
					handler(this,e);
				}
			}
		}
		
		/// <summary>
		/// Returns the value of the property with the given name.
		/// </summary>
		public static object GetPropertyValueByName(ArticuloEmpresaView entity, String propertyName)
		{
			// Matching is exact and case-sensitive. An unknown name such as "precioCoste" falls to
			// the default branch and returns null, which looks the same as a property whose value
			// is null. Value types come back boxed, so a caller must unbox to the exact type, for
			// example (decimal) for PrecioCoste.
			switch (propertyName)
			{
				case "IdSysArticuloEmpresa":
					return entity.IdSysArticuloEmpresa;
				case "IdArticulo":
					return entity.IdArticulo;
				case "IdArticuloEmpresa":
					return entity.IdArticuloEmpresa;
				case "PrecioCoste":
					return entity.PrecioCoste;
				case "IdMoneda":
					return entity.IdMoneda;
				case "Observaciones":
					return entity.Observaciones;
				case "IdUnidadPrecio":
					return entity.IdUnidadPrecio;
				case "DescripcionArticulo":
					return entity.DescripcionArticulo;
				case "PrecioVenta":
					return entity.PrecioVenta;
				case "MargenVentas":
					return entity.MargenVentas;
				case "FechaPrecio":
					return entity.FechaPrecio;
				case "DtoVentas":
					return entity.DtoVentas;
				case "DiasEnServir":
					return entity.DiasEnServir;
				case "DescripcionImpresion":
					return entity.DescripcionImpresion;
				case "ObservacionesPrecio":
					return entity.ObservacionesPrecio;
				case "IVAIncluido":
					return entity.IVAIncluido;
				case "IdAlmacen":
					return entity.IdAlmacen;
				case "IdUbicacion":
					return entity.IdUbicacion;
				case "DtoComprasLinea":
					return entity.DtoComprasLinea;
				case "IdTarifa":
					return entity.IdTarifa;
				case "IdSysFormula":
					return entity.IdSysFormula;
				case "IdSysEmpresa":
					return entity.IdSysEmpresa;
				case "ClaseEmpresa":
					return entity.ClaseEmpresa;
				case "IdEmpresa":
					return entity.IdEmpresa;
				default:
					break;
			}
			return null;
		}

		/// <summary>
		/// Returns the value of the property with the given name.
		/// </summary>
		public object GetPropertyValueByName(String propertyName)
		{
			// Casts this to ArticuloEmpresaView because the static lookup takes that type.
			return GetPropertyValueByName(this as ArticuloEmpresaView, propertyName);
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// Index 24 is Environment.NewLine and index 25 is the runtime type. The text therefore
			// starts with the type name, then gives one "- Name: value" line per property and ends
			// with a newline. Invariant culture makes numbers and dates format the same on any
			// machine, so PrecioCoste 12.5 prints as 12.5, not 12,5. Nullable properties print an
			// empty string when null.
			return String.Format(CultureInfo.InvariantCulture, 
				"{25}" + 
				"{24}- IdSysArticuloEmpresa: {0}" + 
				"{24}- IdArticulo: {1}" + 
				"{24}- IdArticuloEmpresa: {2}" + 
				"{24}- PrecioCoste: {3}" + 
				"{24}- IdMoneda: {4}" + 
				"{24}- Observaciones: {5}" + 
				"{24}- IdUnidadPrecio: {6}" + 
				"{24}- DescripcionArticulo: {7}" + 
				"{24}- PrecioVenta: {8}" + 
				"{24}- MargenVentas: {9}" + 
				"{24}- FechaPrecio: {10}" + 
				"{24}- DtoVentas: {11}" + 
				"{24}- DiasEnServir: {12}" + 
				"{24}- DescripcionImpresion: {13}" + 
				"{24}- ObservacionesPrecio: {14}" + 
				"{24}- IVAIncluido: {15}" + 
				"{24}- IdAlmacen: {16}" + 
				"{24}- IdUbicacion: {17}" + 
				"{24}- DtoComprasLinea: {18}" + 
				"{24}- IdTarifa: {19}" + 
				"{24}- IdSysFormula: {20}" + 
				"{24}- IdSysEmpresa: {21}" + 
				"{24}- ClaseEmpresa: {22}" + 
				"{24}- IdEmpresa: {23}" + 
				"{24}", 
				IdSysArticuloEmpresa, 
				IdArticulo, 
				IdArticuloEmpresa==null?string.Empty:IdArticuloEmpresa.ToString(), 
				PrecioCoste, 
				IdMoneda, 
				Observaciones==null?string.Empty:Observaciones.ToString(), 
				IdUnidadPrecio, 
				DescripcionArticulo==null?string.Empty:DescripcionArticulo.ToString(), 
				PrecioVenta, 
				MargenVentas, 
				FechaPrecio, 
				DtoVentas, 
				DiasEnServir==null?string.Empty:DiasEnServir.ToString(), 
				DescripcionImpresion==null?string.Empty:DescripcionImpresion.ToString(), 
				ObservacionesPrecio==null?string.Empty:ObservacionesPrecio.ToString(), 
				IVAIncluido, 
				IdAlmacen==null?string.Empty:IdAlmacen.ToString(), 
				IdUbicacion==null?string.Empty:IdUbicacion.ToString(), 
				DtoComprasLinea, 
				IdTarifa==null?string.Empty:IdTarifa.ToString(), 
				IdSysFormula==null?string.Empty:IdSysFormula.ToString(), 
				IdSysEmpresa, 
				ClaseEmpresa, 
				IdEmpresa, 
				Environment.NewLine, 
				this.GetType());
		}
		#endregion	
	}
}
