/*
 * Holds one stock statistics record as a bindable entity that tracks its own changes. Each
 * property setter ignores an assignment that leaves the value unchanged. Otherwise it stores the
 * value, sets the dirty flag and raises PropertyChanged unless events are suppressed.
 * AcceptChanges clears the dirty, new and deleted flags. Copy and CreateStockStats build a
 * StockStats through the same setters, so the setters' null checks apply to them, while the
 * field-assigning constructor skips those checks. Equality compares the twenty data properties one
 * by one, and GetPropertyValueByName and ToString expose the same twenty values by name and as
 * text.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
  	[Serializable]
	[System.CLSCompliant( true )]
	[ToolboxItem("StockStatsBase")]
	public abstract class StockStatsBase : System.IComparable, System.ICloneable, INotifyPropertyChanged
	{
		#region private members

		/// <summary>
		/// Backing field for Tag. Copy does not copy it, Equals does not compare it and ToString
		/// does not show it, and setting it neither marks the object dirty nor raises
		/// PropertyChanged.
		/// </summary>
		private object _tag;
		/// <summary>
		/// Starts at DateTime.MinValue, so assigning MinValue to a fresh object hits the unchanged
		/// check and leaves IsDirty false.
		/// </summary>
		private System.DateTime _fecha = System.DateTime.MinValue;
		/// <summary>
		/// IdArticulo, IdUnidadBase and IdUnidadBase2 start as empty strings rather than null
		/// because their setters reject null; the other string fields start as null and accept it.
		/// </summary>
		private System.String _idArticulo = string.Empty;
		private System.String _idAlmacen = null;
		private System.String _idLote = null;
		private System.String _idUnidadBase = string.Empty;
		private System.Int32 _origenMovimiento = 0;
		private System.String _idDocumento = null;
		/// <summary>
		/// The nullable numeric fields start at zero, not null, so assigning null to a fresh object
		/// counts as a change while assigning zero does not.
		/// </summary>
		private System.Decimal? _unidades = 0.0m;
		private System.String _idUnidadBase2 = string.Empty;
		private System.Decimal _precioVenta = default(System.Decimal);
		private System.String _idFamilia = null;
		private System.String _idSubFamilia = null;
		private System.Int32? _ejercicioFiscal = 0;
		private System.Int32? _ejercicioNatural = 0;
		private System.Int32? _mes = 0;
		private System.Int32? _idTipoMovimientoStock = 0;
		private System.Decimal? _baseImponible = 0.0m;
		private System.Decimal? _baseImponibleArticulo = 0.0m;
		private System.String _superfamilia = null;
		private System.String _idPais = null;

		/// <summary>
		/// Marked NonSerialized, so after binary deserialization the flag is back to false and
		/// events fire again.
		/// </summary>
		[NonSerialized]
		private bool suppressEntityEvents = false;
		private bool _isDeleted = false;
		private bool _isDirty = false;
		/// <summary>
		/// A fresh object counts as new; only AcceptChanges (called directly or through Copy) or
		/// the IsNew setter clears it.
		/// </summary>
		private bool _isNew = true;

		#endregion

		#region public properties

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.DateTime Fecha
		{ 
			get { return _fecha; } 
			set
			{ 
				// Returning on an equal value keeps IsDirty false and raises no event when, for
				// example, a binding writes back the value it just read.
				if (_fecha == value) return;
				_fecha = value; 
				_isDirty = true;
				OnPropertyChanged("Fecha");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.String IdArticulo
		{ 
			get { return _idArticulo; } 
			set
			{ 
				// The null check comes before the equality test, so assigning null throws even
				// when the field already holds null after the field-assigning constructor.
				if (value == null) throw new ArgumentNullException("value", "IdArticulo does not allow null values.");
				if (_idArticulo == value) return;
				_idArticulo = value; 
				_isDirty = true;
				OnPropertyChanged("IdArticulo");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.String IdAlmacen
		{ 
			get { return _idAlmacen; } 
			set
			{ 
				// String equality compares content and treats two nulls as equal, so null over
				// null returns here, unlike the nullable number properties below.
				if (_idAlmacen == value) return;
				_idAlmacen = value; 
				_isDirty = true;
				OnPropertyChanged("IdAlmacen");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.String IdLote
		{ 
			get { return _idLote; } 
			set
			{ 
				if (_idLote == value) return;
				_idLote = value; 
				_isDirty = true;
				OnPropertyChanged("IdLote");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.String IdUnidadBase
		{ 
			get { return _idUnidadBase; } 
			set
			{ 
				if (value == null) throw new ArgumentNullException("value", "IdUnidadBase does not allow null values.");
				if (_idUnidadBase == value) return;
				_idUnidadBase = value; 
				_isDirty = true;
				OnPropertyChanged("IdUnidadBase");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.Int32 OrigenMovimiento
		{ 
			get { return _origenMovimiento; } 
			set
			{ 
				if (_origenMovimiento == value) return;
				_origenMovimiento = value; 
				_isDirty = true;
				OnPropertyChanged("OrigenMovimiento");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.String IdDocumento
		{ 
			get { return _idDocumento; } 
			set
			{ 
				if (_idDocumento == value) return;
				_idDocumento = value; 
				_isDirty = true;
				OnPropertyChanged("IdDocumento");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.Decimal? Unidades
		{ 
			get { return _unidades; } 
			set
			{ 
				// Lifted == treats null and null as equal, so the HasValue test is what limits the
				// early return to equal non-null values. Assigning 5 over 5 returns here, but
				// assigning null over null still sets IsDirty and raises the event. The other
				// nullable properties follow the same pattern.
				if (_unidades == value && this.Unidades.HasValue) return;
				_unidades = value; 
				_isDirty = true;
				OnPropertyChanged("Unidades");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.String IdUnidadBase2
		{ 
			get { return _idUnidadBase2; } 
			set
			{ 
				if (value == null) throw new ArgumentNullException("value", "IdUnidadBase2 does not allow null values.");
				if (_idUnidadBase2 == value) return;
				_idUnidadBase2 = value; 
				_isDirty = true;
				OnPropertyChanged("IdUnidadBase2");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.Decimal PrecioVenta
		{ 
			get { return _precioVenta; } 
			set
			{ 
				if (_precioVenta == value) return;
				_precioVenta = value; 
				_isDirty = true;
				OnPropertyChanged("PrecioVenta");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.String IdFamilia
		{ 
			get { return _idFamilia; } 
			set
			{ 
				if (_idFamilia == value) return;
				_idFamilia = value; 
				_isDirty = true;
				OnPropertyChanged("IdFamilia");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.String IdSubFamilia
		{ 
			get { return _idSubFamilia; } 
			set
			{ 
				if (_idSubFamilia == value) return;
				_idSubFamilia = value; 
				_isDirty = true;
				OnPropertyChanged("IdSubFamilia");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.Int32? EjercicioFiscal
		{ 
			get { return _ejercicioFiscal; } 
			set
			{ 
				if (_ejercicioFiscal == value && this.EjercicioFiscal.HasValue) return;
				_ejercicioFiscal = value; 
				_isDirty = true;
				OnPropertyChanged("EjercicioFiscal");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.Int32? EjercicioNatural
		{ 
			get { return _ejercicioNatural; } 
			set
			{ 
				if (_ejercicioNatural == value && this.EjercicioNatural.HasValue) return;
				_ejercicioNatural = value; 
				_isDirty = true;
				OnPropertyChanged("EjercicioNatural");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.Int32? Mes
		{ 
			get { return _mes; } 
			set
			{ 
				if (_mes == value && this.Mes.HasValue) return;
				_mes = value; 
				_isDirty = true;
				OnPropertyChanged("Mes");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.Int32? IdTipoMovimientoStock
		{ 
			get { return _idTipoMovimientoStock; } 
			set
			{ 
				if (_idTipoMovimientoStock == value && this.IdTipoMovimientoStock.HasValue) return;
				_idTipoMovimientoStock = value; 
				_isDirty = true;
				OnPropertyChanged("IdTipoMovimientoStock");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.Decimal? BaseImponible
		{ 
			get { return _baseImponible; } 
			set
			{ 
				if (_baseImponible == value && this.BaseImponible.HasValue) return;
				_baseImponible = value; 
				_isDirty = true;
				OnPropertyChanged("BaseImponible");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.Decimal? BaseImponibleArticulo
		{ 
			get { return _baseImponibleArticulo; } 
			set
			{ 
				if (_baseImponibleArticulo == value && this.BaseImponibleArticulo.HasValue) return;
				_baseImponibleArticulo = value; 
				_isDirty = true;
				OnPropertyChanged("BaseImponibleArticulo");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.String Superfamilia
		{ 
			get { return _superfamilia; } 
			set
			{ 
				if (_superfamilia == value) return;
				_superfamilia = value; 
				_isDirty = true;
				OnPropertyChanged("Superfamilia");
			} 
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes )]
		public virtual System.String IdPais
		{ 
			get { return _idPais; } 
			set
			{ 
				if (_idPais == value) return;
				_idPais = value; 
				_isDirty = true;
				OnPropertyChanged("IdPais");
			} 
		}

		/// <summary>
		///		Tag object is not part of the underlying data source, it is a 
		///		holder for an object the developer wishes to associate with this object
		///		instance.
		/// </summary>
		[Bindable(false)]
		[Localizable(false)]
		[DescriptionAttribute("Object containing data to be associated with this object")]
		public virtual object Tag
		{
			get { return _tag; }
			// On object, == compares references, so assigning a second boxed 3 over a boxed 3
			// still replaces the field; no dirty flag or event follows in either case.
			set { if (_tag == value) return; _tag = value; }
		}

		[Bindable( false )]
		[Browsable( false )]
		[XmlIgnore]
		public bool SuppressEntityEvents
		{
			// While this is true, setters still store values and set IsDirty, but
			// OnPropertyChanged raises nothing, including the empty-name event from AcceptChanges.
			get { return suppressEntityEvents; }
			set { suppressEntityEvents = value; }
		}
		
		/// <summary>
		/// Gets whether the object is marked for deletion.
		/// </summary>
		[Browsable( false )]
		[XmlIgnore]
		public virtual bool IsDeleted
		{
			// Set only by MarkToDelete and cleared by AcceptChanges; Copy does not carry it over.
			get { return _isDeleted; }
		}

		/// <summary>
		/// Gets whether the object has been changed since the last accept.
		/// </summary>
		[Browsable( false )]
		[XmlIgnore]
		public virtual bool IsDirty
		{
			// Becomes true on the first setter call that changes a data property, and only
			// AcceptChanges resets it.
			get { return _isDirty; }
		}

		/// <summary>
		/// Gets or sets whether the object is to be treated as a new object.
		/// </summary>
		[Browsable( false )]
		[XmlIgnore ]
		public virtual bool IsNew
		{
			get { return _isNew; }
			// Unlike the other two flags it can be written directly, and writing it changes no
			// other state and raises no event.
			set { _isNew = value; }
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Leaves every field at its declared default, so a new instance is new, clean and not
		/// deleted.
		/// </summary>
		public StockStatsBase() {}


		/// <summary>
		/// Assigns the fields directly, so none of the setter rules run. IdArticulo, IdUnidadBase
		/// and IdUnidadBase2 may end up null, IsDirty stays false, IsNew stays true and no event is
		/// raised. The parameters share the fields' names, which is why each assignment needs this.
		/// </summary>
		public StockStatsBase(
			System.DateTime _fecha
			, System.String _idArticulo
			, System.String _idAlmacen
			, System.String _idLote
			, System.String _idUnidadBase
			, System.Int32 _origenMovimiento
			, System.String _idDocumento
			, System.Decimal? _unidades
			, System.String _idUnidadBase2
			, System.Decimal _precioVenta
			, System.String _idFamilia
			, System.String _idSubFamilia
			, System.Int32? _ejercicioFiscal
			, System.Int32? _ejercicioNatural
			, System.Int32? _mes
			, System.Int32? _idTipoMovimientoStock
			, System.Decimal? _baseImponible
			, System.Decimal? _baseImponibleArticulo
			, System.String _superfamilia
			, System.String _idPais)
		{
			this._fecha = _fecha;
			this._idArticulo = _idArticulo;
			this._idAlmacen = _idAlmacen;
			this._idLote = _idLote;
			this._idUnidadBase = _idUnidadBase;
			this._origenMovimiento = _origenMovimiento;
			this._idDocumento = _idDocumento;
			this._unidades = _unidades;
			this._idUnidadBase2 = _idUnidadBase2;
			this._precioVenta = _precioVenta;
			this._idFamilia = _idFamilia;
			this._idSubFamilia = _idSubFamilia;
			this._ejercicioFiscal = _ejercicioFiscal;
			this._ejercicioNatural = _ejercicioNatural;
			this._mes = _mes;
			this._idTipoMovimientoStock = _idTipoMovimientoStock;
			this._baseImponible = _baseImponible;
			this._baseImponibleArticulo = _baseImponibleArticulo;
			this._superfamilia = _superfamilia;
			this._idPais = _idPais;
		}

		/// <summary>
		/// Builds the object through the public setters, so a null IdArticulo, IdUnidadBase or
		/// IdUnidadBase2 throws ArgumentNullException partway through. IsDirty ends true as soon as
		/// any argument differs from the field defaults, and IsNew stays true. The fresh object has
		/// no subscribers yet, so the setters' events reach no handler.
		/// </summary>
		public static StockStats CreateStockStats(
			System.DateTime _fecha
			, System.String _idArticulo
			, System.String _idAlmacen
			, System.String _idLote
			, System.String _idUnidadBase
			, System.Int32 _origenMovimiento
			, System.String _idDocumento
			, System.Decimal? _unidades
			, System.String _idUnidadBase2
			, System.Decimal _precioVenta
			, System.String _idFamilia
			, System.String _idSubFamilia
			, System.Int32? _ejercicioFiscal
			, System.Int32? _ejercicioNatural
			, System.Int32? _mes
			, System.Int32? _idTipoMovimientoStock
			, System.Decimal? _baseImponible
			, System.Decimal? _baseImponibleArticulo
			, System.String _superfamilia
			, System.String _idPais)
		{
			StockStats newObject = new StockStats();
			newObject.Fecha = _fecha;
			newObject.IdArticulo = _idArticulo;
			newObject.IdAlmacen = _idAlmacen;
			newObject.IdLote = _idLote;
			newObject.IdUnidadBase = _idUnidadBase;
			newObject.OrigenMovimiento = _origenMovimiento;
			newObject.IdDocumento = _idDocumento;
			newObject.Unidades = _unidades;
			newObject.IdUnidadBase2 = _idUnidadBase2;
			newObject.PrecioVenta = _precioVenta;
			newObject.IdFamilia = _idFamilia;
			newObject.IdSubFamilia = _idSubFamilia;
			newObject.EjercicioFiscal = _ejercicioFiscal;
			newObject.EjercicioNatural = _ejercicioNatural;
			newObject.Mes = _mes;
			newObject.IdTipoMovimientoStock = _idTipoMovimientoStock;
			newObject.BaseImponible = _baseImponible;
			newObject.BaseImponibleArticulo = _baseImponibleArticulo;
			newObject.Superfamilia = _superfamilia;
			newObject.IdPais = _idPais;

			return newObject;
		}
		#endregion
		#region Methods	



		/// <summary>
		///  Accepts the current property values for deletion and new row state.
		/// </summary>
		public virtual void AcceptChanges()
		{
			// All three flags are cleared together, whatever their previous values.
			_isDeleted = false;
			_isDirty = false;
			_isNew = false;
			// An empty property name tells binding clients that every property may have changed.
			this.OnPropertyChanged(string.Empty);
		}

		/// <summary>
		///  Not supported; always throws.
		/// </summary>
		public virtual void CancelChanges()
		{
			// Throws whatever the state; the values and IsDirty stay as they are.
			throw new NotSupportedException("Method currently not Supported.");
		}

		/// <summary>
		///  Marks the object for deletion.
		/// </summary>
		public virtual void MarkToDelete()
		{
			// Only sets the flag: IsDirty is untouched, no PropertyChanged is raised and the data
			// is unchanged.
			_isDeleted = true;
		}

		/// <summary>
		///  Makes a copy of this object.
		/// </summary>
		public virtual StockStatsBase Copy()
		{
			// Always builds a StockStats, whatever the runtime subclass of this object, and fills
			// it through the setters. The copied values are strings and value types, so the copy
			// shares no mutable state with the source, and Tag is not copied.
			var newObject = new StockStats();
			newObject.Fecha = this.Fecha;
			newObject.IdArticulo = this.IdArticulo;
			newObject.IdAlmacen = this.IdAlmacen;
			newObject.IdLote = this.IdLote;
			newObject.IdUnidadBase = this.IdUnidadBase;
			newObject.OrigenMovimiento = this.OrigenMovimiento;
			newObject.IdDocumento = this.IdDocumento;
			newObject.Unidades = this.Unidades;
			newObject.IdUnidadBase2 = this.IdUnidadBase2;
			newObject.PrecioVenta = this.PrecioVenta;
			newObject.IdFamilia = this.IdFamilia;
			newObject.IdSubFamilia = this.IdSubFamilia;
			newObject.EjercicioFiscal = this.EjercicioFiscal;
			newObject.EjercicioNatural = this.EjercicioNatural;
			newObject.Mes = this.Mes;
			newObject.IdTipoMovimientoStock = this.IdTipoMovimientoStock;
			newObject.BaseImponible = this.BaseImponible;
			newObject.BaseImponibleArticulo = this.BaseImponibleArticulo;
			newObject.Superfamilia = this.Superfamilia;
			newObject.IdPais = this.IdPais;
			// After this the copy reports IsNew, IsDirty and IsDeleted all false, whatever the
			// source's flags, so a copy of a new unsaved object no longer reads as new.
			newObject.AcceptChanges();
			return newObject;
		}

		/// <summary>
		///  Implement the Clone() interface for easier programming
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}

		/// <summary>
		///  Makes a copy of the object being passed
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// A null argument fails the is test, so it throws NotSupportedException rather than
			// returning null.
			if (x is ICloneable)
			{
				return ((ICloneable)(x)).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		///  Determines whether the specified Object is equal to the current object
		/// </summary>
		public virtual bool Equals(StockStatsBase toObject)
		{
			// The call below resolves to the static two-argument overload, because its parameter
			// types match more closely than object.Equals(object, object).
			if (toObject == null) return false;
			return Equals(this, toObject);
		}

		/// <summary>
		///  Determines whether the specified Object is equal to the current object
		/// </summary>
		public static bool Equals(StockStatsBase Object1, StockStatsBase Object2)
		{
			// The class defines no == operator, so these are reference tests; the XOR below
			// returns false when exactly one side is null.
			if (Object1 == null && Object2 == null) return true;
			else if (Object1 == null ^ Object2 == null) return false;

			// Every field is checked with no early exit, so the result is false if any one field
			// differs. Tag, IsNew, IsDirty and IsDeleted are not compared, so a Copy equals its
			// source.
			bool equalsValue = true;
		
			if( Object1.Fecha != Object2.Fecha) equalsValue = false;
			// String != compares contents ordinally and treats two nulls as equal, so an
			// IdArticulo left null by the field-assigning constructor still compares without
			// throwing.
			if( Object1.IdArticulo != Object2.IdArticulo) equalsValue = false;

			// For strings this three-way pattern gives the same result as a plain !=: two non-null
			// values compare by content, exactly one null means unequal, and two nulls count as
			// equal.
			if (Object1.IdAlmacen != null && Object2.IdAlmacen != null)
			{
				if (Object1.IdAlmacen != Object2.IdAlmacen) equalsValue = false;
			}
			else if (Object1.IdAlmacen == null ^ Object2.IdAlmacen == null)
			{
				equalsValue = false;
			}
			if (Object1.IdLote != null && Object2.IdLote != null)
			{
				if (Object1.IdLote != Object2.IdLote) equalsValue = false;
			}
			else if (Object1.IdLote == null ^ Object2.IdLote == null)
			{
				equalsValue = false;
			}
			if( Object1.IdUnidadBase != Object2.IdUnidadBase) equalsValue = false;
			if( Object1.OrigenMovimiento != Object2.OrigenMovimiento) equalsValue = false;
			if (Object1.IdDocumento != null && Object2.IdDocumento != null)
			{
				if (Object1.IdDocumento != Object2.IdDocumento) equalsValue = false;
			}
			else if (Object1.IdDocumento == null ^ Object2.IdDocumento == null)
			{
				equalsValue = false;
			}
			// For nullable numbers, two values compare numerically, so Unidades 2.50 equals 2.5
			// because decimal equality ignores scale; exactly one null means unequal, and two
			// nulls count as equal.
			if (Object1.Unidades.HasValue && Object2.Unidades.HasValue)
			{
				if (Object1.Unidades != Object2.Unidades) equalsValue = false;
			}
			else if (Object1.Unidades == null ^ Object2.Unidades == null)
			{
				equalsValue = false;
			}
			if( Object1.IdUnidadBase2 != Object2.IdUnidadBase2) equalsValue = false;
			if( Object1.PrecioVenta != Object2.PrecioVenta) equalsValue = false;
			if (Object1.IdFamilia != null && Object2.IdFamilia != null)
			{
				if (Object1.IdFamilia != Object2.IdFamilia) equalsValue = false;
			}
			else if (Object1.IdFamilia == null ^ Object2.IdFamilia == null)
			{
				equalsValue = false;
			}
			if (Object1.IdSubFamilia != null && Object2.IdSubFamilia != null)
			{
				if (Object1.IdSubFamilia != Object2.IdSubFamilia) equalsValue = false;
			}
			else if (Object1.IdSubFamilia == null ^ Object2.IdSubFamilia == null)
			{
				equalsValue = false;
			}
			if (Object1.EjercicioFiscal.HasValue && Object2.EjercicioFiscal.HasValue)
			{
				if (Object1.EjercicioFiscal != Object2.EjercicioFiscal) equalsValue = false;
			}
			else if (Object1.EjercicioFiscal == null ^ Object2.EjercicioFiscal == null)
			{
				equalsValue = false;
			}
			if (Object1.EjercicioNatural.HasValue && Object2.EjercicioNatural.HasValue)
			{
				if (Object1.EjercicioNatural != Object2.EjercicioNatural) equalsValue = false;
			}
			else if (Object1.EjercicioNatural == null ^ Object2.EjercicioNatural == null)
			{
				equalsValue = false;
			}
			if (Object1.Mes.HasValue && Object2.Mes.HasValue)
			{
				if (Object1.Mes != Object2.Mes) equalsValue = false;
			}
			else if (Object1.Mes == null ^ Object2.Mes == null)
			{
				equalsValue = false;
			}
			if (Object1.IdTipoMovimientoStock.HasValue && Object2.IdTipoMovimientoStock.HasValue)
			{
				if (Object1.IdTipoMovimientoStock != Object2.IdTipoMovimientoStock) equalsValue = false;
			}
			else if (Object1.IdTipoMovimientoStock == null ^ Object2.IdTipoMovimientoStock == null)
			{
				equalsValue = false;
			}
			if (Object1.BaseImponible.HasValue && Object2.BaseImponible.HasValue)
			{
				if (Object1.BaseImponible != Object2.BaseImponible) equalsValue = false;
			}
			else if (Object1.BaseImponible == null ^ Object2.BaseImponible == null)
			{
				equalsValue = false;
			}
			if (Object1.BaseImponibleArticulo.HasValue && Object2.BaseImponibleArticulo.HasValue)
			{
				if (Object1.BaseImponibleArticulo != Object2.BaseImponibleArticulo) equalsValue = false;
			}
			else if (Object1.BaseImponibleArticulo == null ^ Object2.BaseImponibleArticulo == null)
			{
				equalsValue = false;
			}
			if (Object1.Superfamilia != null && Object2.Superfamilia != null)
			{
				if (Object1.Superfamilia != Object2.Superfamilia) equalsValue = false;
			}
			else if (Object1.Superfamilia == null ^ Object2.Superfamilia == null)
			{
				equalsValue = false;
			}
			if (Object1.IdPais != null && Object2.IdPais != null)
			{
				if (Object1.IdPais != Object2.IdPais) equalsValue = false;
			}
			else if (Object1.IdPais == null ^ Object2.IdPais == null)
			{
				equalsValue = false;
			}

			return equalsValue;
		}

		/// <summary>
		///   Not supported; always throws.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			// Any sort that falls back to the default comparer, such as List.Sort without
			// arguments on two or more items, calls this and gets the exception.
			throw new NotSupportedException("Method currently not Supported.");
		}


		/// <summary>
		///  Gets a single property value for this object using its name
		/// </summary>
		public static object GetPropertyValueByName(StockStats entity, string propertyName)
		{
			// Names are matched exactly and case-sensitively. An unknown name returns null, which
			// looks the same as a known property holding null. A null entity throws
			// NullReferenceException for a known name but returns null for an unknown one.
			switch(propertyName)
			{
				case "Fecha":
					return entity.Fecha;
				case "IdArticulo":
					return entity.IdArticulo;
				case "IdAlmacen":
					return entity.IdAlmacen;
				case "IdLote":
					return entity.IdLote;
				case "IdUnidadBase":
					return entity.IdUnidadBase;
				case "OrigenMovimiento":
					return entity.OrigenMovimiento;
				case "IdDocumento":
					return entity.IdDocumento;
				case "Unidades":
					// A null nullable boxes to a null reference, and a value boxes as a plain
					// decimal.
					return entity.Unidades;
				case "IdUnidadBase2":
					return entity.IdUnidadBase2;
				case "PrecioVenta":
					return entity.PrecioVenta;
				case "IdFamilia":
					return entity.IdFamilia;
				case "IdSubFamilia":
					return entity.IdSubFamilia;
				case "EjercicioFiscal":
					return entity.EjercicioFiscal;
				case "EjercicioNatural":
					return entity.EjercicioNatural;
				case "Mes":
					return entity.Mes;
				case "IdTipoMovimientoStock":
					return entity.IdTipoMovimientoStock;
				case "BaseImponible":
					return entity.BaseImponible;
				case "BaseImponibleArticulo":
					return entity.BaseImponibleArticulo;
				case "Superfamilia":
					return entity.Superfamilia;
				case "IdPais":
					return entity.IdPais;
				default:
					return null;
			}
		}

		/// <summary>
		///  Gets a single property value for this object using its name
		/// </summary>
		public object GetPropertyValueByName(string propertyName)
		{
			// The as cast yields null when this object is a subclass of StockStatsBase other than
			// StockStats, and then every known name throws NullReferenceException.
			return GetPropertyValueByName(this as StockStats, propertyName);
		}
		#endregion
		#region To Xml
		public override string ToString()
		{
			// Argument {20} is the newline and {21} the runtime type, so the text starts with the
			// type name and puts each property on its own "- Name: value" line. Fecha,
			// OrigenMovimiento and PrecioVenta are formatted with the invariant culture. The
			// nullable numbers are turned into text by their own ToString first, which uses the
			// current culture. Under a comma-decimal culture, Unidades 1.5 prints as 1,5 while
			// PrecioVenta 1.5 prints as 1.5. Null optional values print as empty text.
			return string.Format( CultureInfo.InvariantCulture, "{21}{20}- Fecha: {0}{20}- IdArticulo: {1}{20}- IdAlmacen: {2}{20}- IdLote: {3}{20}- IdUnidadBase: {4}{20}- OrigenMovimiento: {5}{20}- IdDocumento: {6}{20}- Unidades: {7}{20}- IdUnidadBase2: {8}{20}- PrecioVenta: {9}{20}- IdFamilia: {10}{20}- IdSubFamilia: {11}{20}- EjercicioFiscal: {12}{20}- EjercicioNatural: {13}{20}- Mes: {14}{20}- IdTipoMovimientoStock: {15}{20}- BaseImponible: {16}{20}- BaseImponibleArticulo: {17}{20}- Superfamilia: {18}{20}- IdPais: {19}{20}"
				, this.Fecha			, this.IdArticulo			, this.IdAlmacen == null ? string.Empty : this.IdAlmacen.ToString()			, this.IdLote == null ? string.Empty : this.IdLote.ToString()			, this.IdUnidadBase			, this.OrigenMovimiento			, this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()			, this.Unidades == null ? string.Empty : this.Unidades.ToString()			, this.IdUnidadBase2			, this.PrecioVenta			, this.IdFamilia == null ? string.Empty : this.IdFamilia.ToString()			, this.IdSubFamilia == null ? string.Empty : this.IdSubFamilia.ToString()			, this.EjercicioFiscal == null ? string.Empty : this.EjercicioFiscal.ToString()			, this.EjercicioNatural == null ? string.Empty : this.EjercicioNatural.ToString()			, this.Mes == null ? string.Empty : this.Mes.ToString()			, this.IdTipoMovimientoStock == null ? string.Empty : this.IdTipoMovimientoStock.ToString()			, this.BaseImponible == null ? string.Empty : this.BaseImponible.ToString()			, this.BaseImponibleArticulo == null ? string.Empty : this.BaseImponibleArticulo.ToString()			, this.Superfamilia == null ? string.Empty : this.Superfamilia.ToString()			, this.IdPais == null ? string.Empty : this.IdPais.ToString()			, Environment.NewLine, this.GetType());
		}

		/// <summary>
		/// View name of the entity.
		/// </summary>
		[Browsable( false )]
		[XmlIgnore]
		public string ViewName
		{
			// Constant for every instance, including subclasses other than StockStats.
			get { return "StockStats"; }
		}

		#endregion
		#region PropertyChanged Event

		/// <summary>
		/// The field target keeps subscribers out of binary serialization; after deserialization
		/// the event has no handlers until they are attached again.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// The suppression check lives only in this overload; the string overload wraps the
			// name and calls this one, so both are covered.
			if (!this.SuppressEntityEvents)
			{
				// With no handlers attached, nothing is raised and the call returns quietly.
				if (this.PropertyChanged != null) this.PropertyChanged(this, e);
			}
		}

		#endregion
	}
}
