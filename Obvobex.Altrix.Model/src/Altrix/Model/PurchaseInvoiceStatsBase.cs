/*
 * Defines an abstract, bindable entity with change tracking, exposing one property per field of a
 * statistics row. Each data property setter ignores a value equal to the current one. Otherwise it
 * stores the value, sets the dirty flag and raises PropertyChanged unless SuppressEntityEvents is
 * on. The static factory and Copy build the concrete PurchaseInvoiceStats through those setters,
 * and Copy then calls AcceptChanges so the copy starts clean. The static Equals compares the data
 * properties with null-aware rules, while GetPropertyValueByName and ToString read the same
 * properties by name or as text.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Entity PurchaseInvoiceStatsBase<br />
	/// Tabla :PurchaseInvoiceStats
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[ToolboxItem("PurchaseInvoiceStatsBase")]
	public abstract class PurchaseInvoiceStatsBase : IComparable, ICloneable, INotifyPropertyChanged
	{
		#region Variables

		/// <summary>
		/// Caller-owned extra data: Equals, Copy, ToString and GetPropertyValueByName ignore it,
		/// and changing it neither marks the entity dirty nor raises an event.
		/// </summary>
		private object _tag				= null;
		private string _idClasificacionProveedor	= null;
		private string _actividad	= null;
		/// <summary>
		/// IdProveedor and IdArticulo start as an empty string because their setters reject null.
		/// Equals and ToString then use them without null checks.
		/// </summary>
		private string _idProveedor	= string.Empty;
		private string _idContrato	= null;
		private string _idPais	= null;
		private string _idPaisEnvio	= null;
		private string _provinciaFactura	= null;
		private DateTime _fecha	= DateTime.MinValue;
		/// <summary>
		/// The nullable numeric fields start at zero rather than null, so a fresh instance reports
		/// HasValue true for them.
		/// </summary>
		private int? _ejercicioNatural	= 0;
		private int _ejercicioFiscal	= 0;
		private int? _mes	= 0;
		private string _superfamilia	= null;
		private string _idFamilia	= null;
		private string _idSubFamilia	= null;
		private string _idArticulo	= string.Empty;
		private decimal? _precioVenta	= 0.0m;
		private decimal? _unidades	= 0.0m;
		private decimal _baseImponible	= 0m;
		private int _margenVenta	= 0;
		
		/// <summary>
		/// Not serialized, so a deserialized instance comes back with events enabled whatever the
		/// flag was before serialization.
		/// </summary>
		[NonSerialized]
		private bool suppressEntityEvents	= false;
		/// <summary>
		/// The three state flags change only through MarkToDelete, the data setters, the IsNew
		/// setter and AcceptChanges; none of them is copied or compared.
		/// </summary>
		private bool _isDeleted	= false;
		private bool _isDirty	= false;
		/// <summary>
		/// True until AcceptChanges runs or IsNew is set, so both constructors produce a new
		/// entity.
		/// </summary>
		private bool _isNew	= true;
	
		#endregion

		#region Ctors

		/// <summary>
		/// Leaves every field at its declared default; the instance is new and not dirty.
		/// </summary>
		public PurchaseInvoiceStatsBase()
		{
		}
		
		/// <summary>
		/// Writes the fields directly and bypasses the setters, so null IdProveedor or IdArticulo
		/// is accepted, no event fires, and the result stays new and not dirty. Parameter names
		/// shadow the fields, which is why each assignment needs "this.".
		/// </summary>
		public PurchaseInvoiceStatsBase( 
			string _idClasificacionProveedor, 
			string _actividad, 
			string _idProveedor, 
			string _idContrato, 
			string _idPais, 
			string _idPaisEnvio, 
			string _provinciaFactura, 
			DateTime _fecha, 
			int? _ejercicioNatural, 
			int _ejercicioFiscal, 
			int? _mes, 
			string _superfamilia, 
			string _idFamilia, 
			string _idSubFamilia, 
			string _idArticulo, 
			decimal? _precioVenta, 
			decimal? _unidades, 
			decimal _baseImponible, 
			int _margenVenta
		)
		{
			this._idClasificacionProveedor = _idClasificacionProveedor;
			this._actividad = _actividad;
			this._idProveedor = _idProveedor;
			this._idContrato = _idContrato;
			this._idPais = _idPais;
			this._idPaisEnvio = _idPaisEnvio;
			this._provinciaFactura = _provinciaFactura;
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
		/// Unlike the constructor, this goes through the setters, so null IdProveedor or IdArticulo
		/// throws ArgumentNullException. Any argument that differs from the default marks the
		/// result dirty. Example: if every argument equals its field default, IsDirty stays false.
		/// If _unidades is 3, IsDirty becomes true. No handler can be attached yet, so no listener
		/// sees these events.
		/// </summary>
		public static PurchaseInvoiceStats CreatePurchaseInvoiceStats( 
			string _idClasificacionProveedor, 
			string _actividad, 
			string _idProveedor, 
			string _idContrato, 
			string _idPais, 
			string _idPaisEnvio, 
			string _provinciaFactura, 
			DateTime _fecha, 
			int? _ejercicioNatural, 
			int _ejercicioFiscal, 
			int? _mes, 
			string _superfamilia, 
			string _idFamilia, 
			string _idSubFamilia, 
			string _idArticulo, 
			decimal? _precioVenta, 
			decimal? _unidades, 
			decimal _baseImponible, 
			int _margenVenta
		)
		{
			PurchaseInvoiceStats obj = new PurchaseInvoiceStats();
			obj.IdClasificacionProveedor = _idClasificacionProveedor;
			obj.Actividad = _actividad;
			obj.IdProveedor = _idProveedor;
			obj.IdContrato = _idContrato;
			obj.IdPais = _idPais;
			obj.IdPaisEnvio = _idPaisEnvio;
			obj.ProvinciaFactura = _provinciaFactura;
			obj.Fecha = _fecha;
			obj.EjercicioNatural = _ejercicioNatural;
			obj.EjercicioFiscal = _ejercicioFiscal;
			obj.Mes = _mes;
			obj.Superfamilia = _superfamilia;
			obj.IdFamilia = _idFamilia;
			obj.IdSubFamilia = _idSubFamilia;
			obj.IdArticulo = _idArticulo;
			obj.PrecioVenta = _precioVenta;
			obj.Unidades = _unidades;
			obj.BaseImponible = _baseImponible;
			obj.MargenVenta = _margenVenta;

			return obj;
		}
		
        #endregion

		#region _

		/// <summary>
		/// Every string property follows this pattern. Ordinal string equality decides the early
		/// return, null set over null counts as unchanged, and only a real change marks the entity
		/// dirty and raises an event named after the property.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string IdClasificacionProveedor
		{
			get
			{
				return _idClasificacionProveedor;
			}
			set
			{
				if (_idClasificacionProveedor	 == value)
				{
					return;
				}

				_idClasificacionProveedor = value;
				
				// The dirty flag is set even while SuppressEntityEvents is true; suppression
				// affects only the event.
				_isDirty = true;
				
				OnPropertyChanged("IdClasificacionProveedor");
			}
		}	
		
		[Description("")]
		[Bindable(true)]
		public virtual string Actividad
		{
			get
			{
				return _actividad;
			}
			set
			{
				if (_actividad	 == value)
				{
					return;
				}

				_actividad = value;
				
				_isDirty = true;
				
				OnPropertyChanged("Actividad");
			}
		}	
		
		[Description("")]
		[Bindable(true)]
		public virtual string IdProveedor
		{
			get
			{
				return _idProveedor;
			}
			set
			{
				// The null check runs before the comparison, so a rejected value leaves the field,
				// the flag and the listeners untouched. An empty string is the only way to express
				// "no supplier".
				if (value == null) throw new ArgumentNullException("value", "IdProveedor does not allow null values.");
								
				if (_idProveedor	 == value)
				{
					return;
				}

				_idProveedor = value;
				
				_isDirty = true;
				
				OnPropertyChanged("IdProveedor");
			}
		}	
		
		[Description("")]
		[Bindable(true)]
		public virtual string IdContrato
		{
			get
			{
				return _idContrato;
			}
			set
			{
				if (_idContrato	 == value)
				{
					return;
				}

				_idContrato = value;
				
				_isDirty = true;
				
				OnPropertyChanged("IdContrato");
			}
		}	
		
		[Description("")]
		[Bindable(true)]
		public virtual string IdPais
		{
			get
			{
				return _idPais;
			}
			set
			{
				if (_idPais	 == value)
				{
					return;
				}

				_idPais = value;
				
				_isDirty = true;
				
				OnPropertyChanged("IdPais");
			}
		}	
		
		[Description("")]
		[Bindable(true)]
		public virtual string IdPaisEnvio
		{
			get
			{
				return _idPaisEnvio;
			}
			set
			{
				if (_idPaisEnvio	 == value)
				{
					return;
				}

				_idPaisEnvio = value;
				
				_isDirty = true;
				
				OnPropertyChanged("IdPaisEnvio");
			}
		}	
		
		[Description("")]
		[Bindable(true)]
		public virtual string ProvinciaFactura
		{
			get
			{
				return _provinciaFactura;
			}
			set
			{
				if (_provinciaFactura	 == value)
				{
					return;
				}

				_provinciaFactura = value;
				
				_isDirty = true;
				
				OnPropertyChanged("ProvinciaFactura");
			}
		}	
		
		[Description("")]
		[Bindable(true)]
		public virtual DateTime Fecha
		{
			get
			{
				return _fecha;
			}
			set
			{
				// DateTime equality compares ticks only, so a value with the same ticks but a
				// different Kind is treated as unchanged and is not stored.
				if (_fecha	 == value)
				{
					return;
				}

				_fecha = value;
				
				_isDirty = true;
				
				OnPropertyChanged("Fecha");
			}
		}	
		
		[Description("")]
		[Bindable(true)]
		public virtual int? EjercicioNatural
		{
			get
			{
				return _ejercicioNatural;
			}
			set
			{
				// The early return needs the stored value to be non-null. Example: stored 5, set 5
				// returns early. Stored null, set null still marks dirty and raises the event
				// again. Stored 5, set null stores null.
				if (_ejercicioNatural	== value && _ejercicioNatural != null && EjercicioNatural != null)
				{
					return;
				}

				_ejercicioNatural = value;
				
				_isDirty = true;
				
				OnPropertyChanged("EjercicioNatural");
			}
		}	
		
		[Description("")]
		[Bindable(true)]
		public virtual int EjercicioFiscal
		{
			get
			{
				return _ejercicioFiscal;
			}
			set
			{
				if (_ejercicioFiscal	 == value)
				{
					return;
				}

				_ejercicioFiscal = value;
				
				_isDirty = true;
				
				OnPropertyChanged("EjercicioFiscal");
			}
		}	
		
		[Description("")]
		[Bindable(true)]
		public virtual int? Mes
		{
			get
			{
				return _mes;
			}
			set
			{
				// Same nullable rule as EjercicioNatural: assigning null over null always counts
				// as a change.
				if (_mes	== value && _mes != null && Mes != null)
				{
					return;
				}

				_mes = value;
				
				_isDirty = true;
				
				OnPropertyChanged("Mes");
			}
		}	
		
		[Description("")]
		[Bindable(true)]
		public virtual string Superfamilia
		{
			get
			{
				return _superfamilia;
			}
			set
			{
				if (_superfamilia	 == value)
				{
					return;
				}

				_superfamilia = value;
				
				_isDirty = true;
				
				OnPropertyChanged("Superfamilia");
			}
		}	
		
		[Description("")]
		[Bindable(true)]
		public virtual string IdFamilia
		{
			get
			{
				return _idFamilia;
			}
			set
			{
				if (_idFamilia	 == value)
				{
					return;
				}

				_idFamilia = value;
				
				_isDirty = true;
				
				OnPropertyChanged("IdFamilia");
			}
		}	
		
		[Description("")]
		[Bindable(true)]
		public virtual string IdSubFamilia
		{
			get
			{
				return _idSubFamilia;
			}
			set
			{
				if (_idSubFamilia	 == value)
				{
					return;
				}

				_idSubFamilia = value;
				
				_isDirty = true;
				
				OnPropertyChanged("IdSubFamilia");
			}
		}	
		
		[Description("")]
		[Bindable(true)]
		public virtual string IdArticulo
		{
			get
			{
				return _idArticulo;
			}
			set
			{
				if (value == null) throw new ArgumentNullException("value", "IdArticulo does not allow null values.");
								
				if (_idArticulo	 == value)
				{
					return;
				}

				_idArticulo = value;
				
				_isDirty = true;
				
				OnPropertyChanged("IdArticulo");
			}
		}	
		
		[Description("")]
		[Bindable(true)]
		public virtual decimal? PrecioVenta
		{
			get
			{
				return _precioVenta;
			}
			set
			{
				// Nullable decimal equality is numeric, so setting 2.00 over a stored 2.0 returns
				// early and keeps the old scale. Null over null always marks dirty and raises the
				// event.
				if (_precioVenta	== value && _precioVenta != null && PrecioVenta != null)
				{
					return;
				}

				_precioVenta = value;
				
				_isDirty = true;
				
				OnPropertyChanged("PrecioVenta");
			}
		}	
		
		[Description("")]
		[Bindable(true)]
		public virtual decimal? Unidades
		{
			get
			{
				return _unidades;
			}
			set
			{
				// Same rule as PrecioVenta, using the property getter for the second null test,
				// which reads the same field.
				if (_unidades	== value && _unidades != null && this.Unidades != null)
				{
					return;
				}

				_unidades = value;
				
				_isDirty = true;
				
				OnPropertyChanged("Unidades");
			}
		}	
		
		[Description("")]
		[Bindable(true)]
		public virtual decimal BaseImponible
		{
			get
			{
				return _baseImponible;
			}
			set
			{
				// Decimal comparison is by value, so 10.0 over 10 is ignored and the stored scale
				// is kept.
				if (_baseImponible	 == value)
				{
					return;
				}

				_baseImponible = value;
				
				_isDirty = true;
				
				OnPropertyChanged("BaseImponible");
			}
		}	
		
		[Description("")]
		[Bindable(true)]
		public virtual int MargenVenta
		{
			get
			{
				return _margenVenta;
			}
			set
			{
				if (_margenVenta	 == value)
				{
					return;
				}

				_margenVenta = value;
				
				_isDirty = true;
				
				OnPropertyChanged("MargenVenta");
			}
		}	
		
		#endregion

		#region Properties

		[Bindable(false)]		
		[Localizable(false)]
		[Description("Object containing data to be associated with this object")]
		public virtual object Tag
		{ 
			get
			{
				return _tag;
			}
			set
			{
				// Reference equality on object, which only short-circuits; nothing else happens on
				// either path.
				if( _tag == value)
					return;

				_tag = value;
			}
		}

		/// <summary>
		/// Switch events off around bulk loads. Setters still mark the entity dirty while events
		/// are off, and AcceptChanges's refresh event is also suppressed.
		/// </summary>
		[Bindable(false)]
		[Browsable(false)]
		[XmlIgnore]
		public bool SuppressEntityEvents
		{
			get { return suppressEntityEvents; }
			set { suppressEntityEvents = value; }
		}
	
		/// <summary>
		/// Read-only here; only MarkToDelete sets it and only AcceptChanges clears it.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsDeleted
		{ 
			get
			{
				return _isDeleted;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsDirty
		{ 
			get
			{
				return _isDirty;
			}
		}

		/// <summary>
		/// Setting this bypasses the dirty flag and events, so a caller can flag an instance as
		/// stored without clearing IsDirty.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNew
		{ 
			get
			{
				return _isNew;
			}
			set
			{
				_isNew = value;
			}
		}

		/// <summary>
		/// Constant name returned for every instance, whatever subclass it is.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public string ViewName
		{
			get
			{
				// Propiedad de uso interno : no cambiar manualmente.
				return "PurchaseInvoiceStats";
			}
		}

		#endregion

		#region ICloneable

		/// <summary>
		/// Clears all three flags, so a deleted entity becomes undeleted as well. The empty
		/// property name then tells listeners that all properties may have changed, unless events
		/// are suppressed.
		/// </summary>
		public virtual void AcceptChanges()
		{
			_isDeleted	= false;
			_isDirty	= false;
			_isNew		= false;

			OnPropertyChanged(string.Empty);
		}

		public virtual void CancelChanges()
		{
			// Any call throws, since nothing here keeps the old values needed to restore them.
			throw new NotSupportedException("Method currently not Supported.");
		}

		public virtual void MarkToDelete()
		{
			// Only flags the entity: data, IsDirty and listeners are unchanged, and no event is
			// raised.
			_isDeleted	= true;
		}

		/// <summary>
		/// Shallow copy an entity
		/// </summary>
		public virtual PurchaseInvoiceStatsBase Copy()
		{
			// Builds a new concrete instance and copies each data property through its setter.
			// Strings are immutable and the rest are value types, so the copy shares nothing
			// mutable with the source. Tag and PropertyChanged handlers are not carried over. If
			// the source was built by the constructor with a null IdProveedor or IdArticulo, the
			// setter here throws ArgumentNullException.
			PurchaseInvoiceStats copy = new PurchaseInvoiceStats();
			
			copy.IdClasificacionProveedor = this.IdClasificacionProveedor;
			copy.Actividad = this.Actividad;
			copy.IdProveedor = this.IdProveedor;
			copy.IdContrato = this.IdContrato;
			copy.IdPais = this.IdPais;
			copy.IdPaisEnvio = this.IdPaisEnvio;
			copy.ProvinciaFactura = this.ProvinciaFactura;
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
 
			// Without this the setter calls above would leave the copy dirty and new; afterwards
			// it reports not new, not dirty and not deleted, whatever the source's flags were.
			copy.AcceptChanges();

			return copy;
		}

		/// <summary>
		/// Shallow copy an entity
		/// </summary>
		public object Clone()
		{
			// Goes through Copy, so ICloneable callers also get a clean, not-new instance of the
			// concrete type.
			return Copy();
		}

		/// <summary>
		/// Copy an Entity of type PurchaseInvoiceStatsBase
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Works for any ICloneable object, not only this entity. A null or non-cloneable
			// argument fails the type test and throws NotSupportedException.
			if(x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		#endregion

		#region Equals and Operators

		public virtual bool Equals(PurchaseInvoiceStatsBase toObject)
		{
			// A null argument is never equal to an existing instance; otherwise the static
			// overload decides.
			if (toObject == null) return false;
			return Equals(this, toObject);
		}

		public static bool Equals(PurchaseInvoiceStatsBase Object1,PurchaseInvoiceStatsBase Object2)
		{
			// Two nulls are equal and exactly one null is unequal; after these checks both
			// references are non-null. Tag and the state flags are never compared, so a deleted
			// and a live entity with the same data are equal.
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null) ^ (Object2 == null)) return false;

			bool Equal = true;
			// For strings this three-way test gives the same result as plain ==: both null keeps
			// Equal, exactly one null clears it, otherwise values compare ordinally. Example: null
			// against "" is unequal. Checking continues after a mismatch, but the result stays
			// false.
			if(Object1.IdClasificacionProveedor != null && Object2.IdClasificacionProveedor != null)
			{
				if (Object1.IdClasificacionProveedor != Object2.IdClasificacionProveedor) Equal= false;
			}
			else if((Object1.IdClasificacionProveedor == null) ^ (Object2.IdClasificacionProveedor == null))
			{
				Equal = false;
			}

			if(Object1.Actividad != null && Object2.Actividad != null)
			{
				if (Object1.Actividad != Object2.Actividad) Equal= false;
			}
			else if((Object1.Actividad == null) ^ (Object2.Actividad == null))
			{
				Equal = false;
			}

			// Compared directly because the setters keep these two non-null; a constructor-built
			// null still compares correctly through string ==.
			if(Object1.IdProveedor != Object2.IdProveedor) Equal= false;

			if(Object1.IdContrato != null && Object2.IdContrato != null)
			{
				if (Object1.IdContrato != Object2.IdContrato) Equal= false;
			}
			else if((Object1.IdContrato == null) ^ (Object2.IdContrato == null))
			{
				Equal = false;
			}

			if(Object1.IdPais != null && Object2.IdPais != null)
			{
				if (Object1.IdPais != Object2.IdPais) Equal= false;
			}
			else if((Object1.IdPais == null) ^ (Object2.IdPais == null))
			{
				Equal = false;
			}

			if(Object1.IdPaisEnvio != null && Object2.IdPaisEnvio != null)
			{
				if (Object1.IdPaisEnvio != Object2.IdPaisEnvio) Equal= false;
			}
			else if((Object1.IdPaisEnvio == null) ^ (Object2.IdPaisEnvio == null))
			{
				Equal = false;
			}

			if(Object1.ProvinciaFactura != null && Object2.ProvinciaFactura != null)
			{
				if (Object1.ProvinciaFactura != Object2.ProvinciaFactura) Equal= false;
			}
			else if((Object1.ProvinciaFactura == null) ^ (Object2.ProvinciaFactura == null))
			{
				Equal = false;
			}

			// Same tick-only DateTime equality as the Fecha setter.
			if(Object1.Fecha != Object2.Fecha) Equal= false;

			if(Object1.EjercicioNatural != null && Object2.EjercicioNatural != null)
			{
				// Lifted int comparison; both null counts as equal, matching the string rule.
				if (Object1.EjercicioNatural != Object2.EjercicioNatural) Equal = false;
			}
			else if((Object1.EjercicioNatural == null) ^ (Object2.EjercicioNatural == null))
			{
				Equal = false;
			}

			if(Object1.EjercicioFiscal != Object2.EjercicioFiscal) Equal= false;

			if(Object1.Mes != null && Object2.Mes != null)
			{
				if (Object1.Mes != Object2.Mes) Equal = false;
			}
			else if((Object1.Mes == null) ^ (Object2.Mes == null))
			{
				Equal = false;
			}

			if(Object1.Superfamilia != null && Object2.Superfamilia != null)
			{
				if (Object1.Superfamilia != Object2.Superfamilia) Equal= false;
			}
			else if((Object1.Superfamilia == null) ^ (Object2.Superfamilia == null))
			{
				Equal = false;
			}

			if(Object1.IdFamilia != null && Object2.IdFamilia != null)
			{
				if (Object1.IdFamilia != Object2.IdFamilia) Equal= false;
			}
			else if((Object1.IdFamilia == null) ^ (Object2.IdFamilia == null))
			{
				Equal = false;
			}

			if(Object1.IdSubFamilia != null && Object2.IdSubFamilia != null)
			{
				if (Object1.IdSubFamilia != Object2.IdSubFamilia) Equal= false;
			}
			else if((Object1.IdSubFamilia == null) ^ (Object2.IdSubFamilia == null))
			{
				Equal = false;
			}

			if(Object1.IdArticulo != Object2.IdArticulo) Equal= false;

			if(Object1.PrecioVenta != null && Object2.PrecioVenta != null)
			{
				// Decimal comparison is numeric, so prices 2.0 and 2.00 are equal here even though
				// ToString prints them differently.
				if (Object1.PrecioVenta != Object2.PrecioVenta) Equal = false;
			}
			else if((Object1.PrecioVenta == null) ^ (Object2.PrecioVenta == null))
			{
				Equal = false;
			}

			if(Object1.Unidades != null && Object2.Unidades != null)
			{
				if (Object1.Unidades != Object2.Unidades) Equal = false;
			}
			else if((Object1.Unidades == null) ^ (Object2.Unidades == null))
			{
				Equal = false;
			}

			// Numeric decimal equality again: 100 and 100.00 match.
			if(Object1.BaseImponible != Object2.BaseImponible) Equal= false;

			if(Object1.MargenVenta != Object2.MargenVenta) Equal= false;

			return Equal;
		}		
		#endregion

		#region IComparable

		public virtual int CompareTo(object obj)
		{
			// Any call throws NotImplementedException, so sorting these instances through
			// IComparable is not possible.
			throw new NotImplementedException();
		}
		#endregion
		
		#region INotifyPropertyChanged Members

		/// <summary>
		/// Handlers are kept out of serialization, so a deserialized instance starts with no
		/// subscribers.
		/// </summary>
		[field:NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Wraps the name so subclasses can override either overload; an empty name is how
			// AcceptChanges signals a full refresh.
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary> 
		/// Raises the PropertyChanged event if needed.
		/// </summary>
		/// <param name="e">PropertyChangedEventArgs</param>
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// Suppression is checked first, then the delegate is tested for null, and handlers run
			// synchronously on the calling thread before the setter returns.
			if(!SuppressEntityEvents)
			{
				if(PropertyChanged != null)
				{
					PropertyChanged(this, e);
				}
			}
		}
		#endregion

		#region GetPropertyValueByName

		/// <summary>
		/// Gets property value by property name.
		/// </summary>
		/// <param name="entity">The entity you whant to get property value from.</param>
		/// <param name="propertyName">property name.</param>
		/// <returns>Property value</returns>
		public static object GetPropertyValueByName(PurchaseInvoiceStats entity, string propertyName)
		{
			// Matching is exact and case-sensitive. An unknown or null name returns null, which a
			// caller cannot tell apart from a property whose value is null. A null entity throws
			// only for a known name; value-type results come back boxed.
			switch (propertyName)
			{
				case "IdClasificacionProveedor":
					return entity.IdClasificacionProveedor;
					
				case "Actividad":
					return entity.Actividad;
					
				case "IdProveedor":
					return entity.IdProveedor;
					
				case "IdContrato":
					return entity.IdContrato;
					
				case "IdPais":
					return entity.IdPais;
					
				case "IdPaisEnvio":
					return entity.IdPaisEnvio;
					
				case "ProvinciaFactura":
					return entity.ProvinciaFactura;
					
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
					
				default:
					return null;
			}
		}

		/// <summary>
		/// Gets property value by property name.
		/// </summary>
		/// <param name="propertyName">property name.</param>
		/// <returns>Property value</returns>
		public object GetPropertyValueByName(string propertyName)
		{
			// If this instance is not a PurchaseInvoiceStats, the cast yields null. Any known name
			// then throws NullReferenceException, while an unknown name still returns null.
			return GetPropertyValueByName(this as PurchaseInvoiceStats, propertyName);
		}
		#endregion

		#region ToString

		/// <summary>
		/// Genera un strings con el aspecto:
		/// <code> - property : Value</code>
		/// for all properties of the class
		/// </summary>
		public override string ToString()
		{
			// Produces the runtime type name, then one "- Name: value" line per property, each
			// ended by the platform newline, with null values printed as empty text. Values passed
			// raw, such as Fecha and BaseImponible, use the invariant culture. The nullable values
			// are already converted with ToString, which uses the current culture. Example: 1.5
			// prints as "1.5" for BaseImponible but as "1,5" for PrecioVenta under a culture that
			// uses a decimal comma.
			return string.Format(CultureInfo.InvariantCulture, "{20}{19}- IdClasificacionProveedor: {0}{19}- Actividad: {1}{19}- IdProveedor: {2}{19}- IdContrato: {3}{19}- IdPais: {4}{19}- IdPaisEnvio: {5}{19}- ProvinciaFactura: {6}{19}- Fecha: {7}{19}- EjercicioNatural: {8}{19}- EjercicioFiscal: {9}{19}- Mes: {10}{19}- Superfamilia: {11}{19}- IdFamilia: {12}{19}- IdSubFamilia: {13}{19}- IdArticulo: {14}{19}- PrecioVenta: {15}{19}- Unidades: {16}{19}- BaseImponible: {17}{19}- MargenVenta: {18}{19}", 
			(IdClasificacionProveedor == null ? string.Empty : IdClasificacionProveedor.ToString()), 
(Actividad == null ? string.Empty : Actividad.ToString()), 
IdProveedor, 
(IdContrato == null ? string.Empty : IdContrato.ToString()), 
(IdPais == null ? string.Empty : IdPais.ToString()), 
(IdPaisEnvio == null ? string.Empty : IdPaisEnvio.ToString()), 
(ProvinciaFactura == null ? string.Empty : ProvinciaFactura.ToString()), 
Fecha, 
(!EjercicioNatural.HasValue ? string.Empty : EjercicioNatural.ToString()), 
EjercicioFiscal, 
(!Mes.HasValue ? string.Empty : Mes.ToString()), 
(Superfamilia == null ? string.Empty : Superfamilia.ToString()), 
(IdFamilia == null ? string.Empty : IdFamilia.ToString()), 
(IdSubFamilia == null ? string.Empty : IdSubFamilia.ToString()), 
IdArticulo, 
(!PrecioVenta.HasValue ? string.Empty : PrecioVenta.ToString()), 
(!Unidades.HasValue ? string.Empty : Unidades.ToString()), 
BaseImponible, 
MargenVenta, 
System.Environment.NewLine,
GetType());
		}
		#endregion
	}
}
