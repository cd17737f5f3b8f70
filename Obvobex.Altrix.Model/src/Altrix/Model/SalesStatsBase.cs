/*
 * Holds one record of twenty-five data values as a bindable entity with change tracking and
 * property-change notification. Each data setter ignores an unchanged value; otherwise it stores
 * the value, sets the dirty flag and raises PropertyChanged through OnPropertyChanged, which stays
 * silent while SuppressEntityEvents is true. AcceptChanges clears the new, dirty and deleted
 * flags. Copy and CreateSalesStats build SalesStats instances through the setters, and Copy
 * finishes with AcceptChanges. Equality, ToString and name-based lookup each walk the same field
 * list, so a property added to the class has to be added to the constructor, CreateSalesStats,
 * Copy, Equals, GetPropertyValueByName and ToString as well.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Xml.Serialization;
	using System.Globalization;
	/// <summary>
	/// SalesStatsBase
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[ToolboxItem("SalesStatsBase")]
	public abstract class SalesStatsBase : IComparable, System.ICloneable, INotifyPropertyChanged
	{
		/// <summary>
		/// Caller-supplied object exposed through Tag. It takes no part in change tracking, events,
		/// Copy, Equals or ToString.
		/// </summary>
		private object _tag;
		#region Constructors

		/// <summary>
		/// Leaves every field at its initializer value. A fresh instance therefore starts with
		/// IsNew true and IsDirty false, IdCliente and IdArticulo empty, the nullable numbers at 0
		/// rather than null, and Fecha at DateTime.MinValue.
		/// </summary>
		public SalesStatsBase()
		{
		}

		/// <summary>
		/// Writes the fields directly instead of going through the setters. It marks nothing dirty,
		/// raises no PropertyChanged, leaves IsNew true and skips the null checks of IdCliente and
		/// IdArticulo, so passing null for either stores a null that the setters would refuse.
		/// </summary>
		public SalesStatsBase(string _idClasificacionCliente, string _idGrupoEmpresarial, string _actividad, string _idSector, string _idClienteDestino, string _idCliente, string _idContrato, string _idRepresentante, string _idRepresentante2, int? _idContinente, string _idPais, string _idPaisEnvio, string _provincia, DateTime _fecha, int? _ejercicioNatural, int _ejercicioFiscal, int? _mes, string _superfamilia, string _idFamilia, string _idSubFamilia, string _idArticulo, decimal? _precioVenta, decimal? _unidades, decimal _baseImponible, decimal? _margenVenta)
		{
			this._idClasificacionCliente = _idClasificacionCliente;
			this._idGrupoEmpresarial = _idGrupoEmpresarial;
			this._actividad = _actividad;
			this._idSector = _idSector;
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
		}

        /// <summary>
        /// Builds a SalesStats through its public setters, unlike the field-writing constructor, so
        /// a null IdCliente or IdArticulo throws ArgumentNullException partway through filling the
        /// entity. AcceptChanges is not called, so the result keeps IsNew true and stays dirty if
        /// any setter changed a value; a null argument for a nullable number always counts as a
        /// change.
        /// </summary>
        public static SalesStats CreateSalesStats(string _idClasificacionCliente, string _idGrupoEmpresarial, string _actividad, string _idSector, string _idClienteDestino, string _idCliente, string _idContrato, string _idRepresentante, string _idRepresentante2, int? _idContinente, string _idPais, string _idPaisEnvio, string _provincia, DateTime _fecha, int? _ejercicioNatural, int _ejercicioFiscal, int? _mes, string _superfamilia, string _idFamilia, string _idSubFamilia, string _idArticulo, decimal? _precioVenta, decimal? _unidades, decimal _baseImponible, decimal? _margenVenta)
        {
            SalesStats entity = new SalesStats();
            entity.IdClasificacionCliente = _idClasificacionCliente;
            entity.IdGrupoEmpresarial = _idGrupoEmpresarial;
            entity.Actividad = _actividad;
            entity.IdSector = _idSector;
            entity.IdClienteDestino = _idClienteDestino;
            entity.IdCliente = _idCliente;
            entity.IdContrato = _idContrato;
            entity.IdRepresentante = _idRepresentante;
            entity.IdRepresentante2 = _idRepresentante2;
            entity.IdContinente = _idContinente;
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

		#endregion Constructors
		#region Public Properties

		/// <summary>
		/// Pattern shared by the string properties: a value equal to the current one (ordinal
		/// comparison, null equal to null) returns early with no event. Any other value is stored,
		/// IsDirty is set and PropertyChanged is raised with the property name. The field starts as
		/// null.
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual string IdClasificacionCliente
		{
			get { return _idClasificacionCliente; }
			set
			{
				if (_idClasificacionCliente == value) return;
				_idClasificacionCliente = value;
				_isDirty = true;
				// Raised after the field and IsDirty are updated, so a handler reading the entity
				// sees the new value and IsDirty already true.
				OnPropertyChanged("IdClasificacionCliente");
			}
		}
		private string _idClasificacionCliente = null;

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual string IdGrupoEmpresarial
		{
			get { return _idGrupoEmpresarial; }
			set
			{
				if (_idGrupoEmpresarial == value) return;
				_idGrupoEmpresarial = value;
				_isDirty = true;
				OnPropertyChanged("IdGrupoEmpresarial");
			}
		}
		private string _idGrupoEmpresarial = null;

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual string Actividad
		{
			get { return _actividad; }
			set
			{
				if (_actividad == value) return;
				_actividad = value;
				_isDirty = true;
				OnPropertyChanged("Actividad");
			}
		}
		private string _actividad = null;

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual string IdSector
		{
			get { return _idSector; }
			set
			{
				if (_idSector == value) return;
				_idSector = value;
				_isDirty = true;
				OnPropertyChanged("IdSector");
			}
		}
		private string _idSector = null;

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual string IdClienteDestino
		{
			get { return _idClienteDestino; }
			set
			{
				if (_idClienteDestino == value) return;
				_idClienteDestino = value;
				_isDirty = true;
				OnPropertyChanged("IdClienteDestino");
			}
		}
		private string _idClienteDestino = null;

		/// <summary>
		/// Unlike the other strings apart from IdArticulo, this setter refuses null. It throws
		/// ArgumentNullException before any comparison, and the field starts as an empty string
		/// instead of null.
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual string IdCliente
		{
			get { return _idCliente; }
			set
			{
				if (value == null) throw new ArgumentNullException("value", "IdCliente does not allow null values.");
				if (_idCliente == value) return;
				_idCliente = value;
				_isDirty = true;
				OnPropertyChanged("IdCliente");
			}
		}
		private string _idCliente = string.Empty;

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual string IdContrato
		{
			get { return _idContrato; }
			set
			{
				if (_idContrato == value) return;
				_idContrato = value;
				_isDirty = true;
				OnPropertyChanged("IdContrato");
			}
		}
		private string _idContrato = null;

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual string IdRepresentante
		{
			get { return _idRepresentante; }
			set
			{
				if (_idRepresentante == value) return;
				_idRepresentante = value;
				_isDirty = true;
				OnPropertyChanged("IdRepresentante");
			}
		}
		private string _idRepresentante = null;

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual string IdRepresentante2
		{
			get { return _idRepresentante2; }
			set
			{
				if (_idRepresentante2 == value) return;
				_idRepresentante2 = value;
				_isDirty = true;
				OnPropertyChanged("IdRepresentante2");
			}
		}
		private string _idRepresentante2 = null;

		/// <summary>
		/// Pattern shared by the nullable numbers: the early return needs both an equal value and a
		/// current value. Assigning null while the value is already null still sets IsDirty and
		/// raises PropertyChanged, whereas assigning 5 when it holds 5 does nothing. The HasValue
		/// check reads through the virtual getter rather than the field.
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual int? IdContinente
		{
			get { return _idContinente; }
			set
			{
				if (_idContinente == value && IdContinente.HasValue) return;
				_idContinente = value;
				_isDirty = true;
				OnPropertyChanged("IdContinente");
			}
		}
		/// <summary>
		/// Starts at 0, not null, so a new entity reports a value here until null is assigned.
		/// EjercicioNatural, Mes, PrecioVenta, Unidades and MargenVenta start the same way.
		/// </summary>
		private int? _idContinente = 0;

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual string IdPais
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
		private string _idPais = null;

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual string IdPaisEnvio
		{
			get { return _idPaisEnvio; }
			set
			{
				if (_idPaisEnvio == value) return;
				_idPaisEnvio = value;
				_isDirty = true;
				OnPropertyChanged("IdPaisEnvio");
			}
		}
		private string _idPaisEnvio = null;

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual string Provincia
		{
			get { return _provincia; }
			set
			{
				if (_provincia == value) return;
				_provincia = value;
				_isDirty = true;
				OnPropertyChanged("Provincia");
			}
		}
		private string _provincia = null;

		/// <summary>
		/// Value-type properties such as this one, EjercicioFiscal and BaseImponible compare
		/// directly and return early on an equal value, so only a real change marks the entity
		/// dirty.
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual DateTime Fecha
		{
			get { return _fecha; }
			set
			{
				if (_fecha == value) return;
				_fecha = value;
				_isDirty = true;
				OnPropertyChanged("Fecha");
			}
		}
		/// <summary>
		/// Starts at DateTime.MinValue, so passing any other date to CreateSalesStats marks the new
		/// entity dirty.
		/// </summary>
		private DateTime _fecha = DateTime.MinValue;

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual int? EjercicioNatural
		{
			get { return _ejercicioNatural; }
			set
			{
				if (_ejercicioNatural == value && EjercicioNatural.HasValue) return;
				_ejercicioNatural = value;
				_isDirty = true;
				OnPropertyChanged("EjercicioNatural");
			}
		}
		private int? _ejercicioNatural = 0;

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual int EjercicioFiscal
		{
			get { return _ejercicioFiscal; }
			set
			{
				if (_ejercicioFiscal == value) return;
				_ejercicioFiscal = value;
				_isDirty = true;
				OnPropertyChanged("EjercicioFiscal");
			}
		}
		private int _ejercicioFiscal = 0;

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual int? Mes
		{
			get { return _mes; }
			set
			{
				if (_mes == value && Mes.HasValue) return;
				_mes = value;
				_isDirty = true;
				OnPropertyChanged("Mes");
			}
		}
		private int? _mes = 0;

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual string Superfamilia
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
		private string _superfamilia = null;

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual string IdFamilia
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
		private string _idFamilia = null;

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual string IdSubFamilia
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
		private string _idSubFamilia = null;

		/// <summary>
		/// Same null rule as IdCliente. Equals and ToString use this value without the null
		/// branches the other strings get.
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual string IdArticulo
		{
			get { return _idArticulo; }
			set
			{
				if (value == null) throw new ArgumentNullException("value", "IdArticulo does not allow null values.");
				if (_idArticulo == value) return;
				_idArticulo = value;
				_isDirty = true;
				OnPropertyChanged("IdArticulo");
			}
		}
		private string _idArticulo = string.Empty;

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual decimal? PrecioVenta
		{
			get { return _precioVenta; }
			set
			{
				if (_precioVenta == value && PrecioVenta.HasValue) return;
				_precioVenta = value;
				_isDirty = true;
				OnPropertyChanged("PrecioVenta");
			}
		}
		private decimal? _precioVenta = 0.0m;

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual decimal? Unidades
		{
			get { return _unidades; }
			set
			{
				if (_unidades == value && this.Unidades.HasValue) return;
				_unidades = value;
				_isDirty = true;
				OnPropertyChanged("Unidades");
			}
		}
		private decimal? _unidades = 0.0m;

		/// <summary>
		/// Non-nullable decimal that starts at zero. Decimal equality ignores trailing zeros, so
		/// setting 2.50m when the field holds 2.5m returns early and the stored value keeps its
		/// scale of 2.5.
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual decimal BaseImponible
		{
			get { return _baseImponible; }
			set
			{
				if (_baseImponible == value) return;
				_baseImponible = value;
				_isDirty = true;
				OnPropertyChanged("BaseImponible");
			}
		}
		private decimal _baseImponible = default(decimal);

		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual decimal? MargenVenta
		{
			get { return _margenVenta; }
			set
			{
				if (_margenVenta == value && MargenVenta.HasValue) return;
				_margenVenta = value;
				_isDirty = true;
				OnPropertyChanged("MargenVenta");
			}
		}
		private decimal? _margenVenta = 0.0m;

		/// <summary>
		/// Object containing data to be associated with this object
		/// </summary>
		[Bindable(false)]
		[Description(@"Object containing data to be associated with this object")]
		[Localizable(false)]
		public virtual object Tag
		{
			get { return _tag; }
			// Compares references only. Setting Tag neither marks the entity dirty nor raises
			// PropertyChanged.
			set
			{
				if (_tag == value)
					return;
				_tag = value;
			}
		}
		#endregion
		#region Entity Properties

		/// <summary>
		/// NonSerialized, so an entity restored by binary deserialization starts with events
		/// enabled, whatever the value was when it was serialized.
		/// </summary>
		[NonSerialized]
		private bool suppressEntityEvents = false;
		
		/// <summary>
		/// While true, OnPropertyChanged drops every notification, including the all-properties one
		/// from AcceptChanges. Setters still store values and set IsDirty.
		/// </summary>
		[Bindable(false)]
		[Browsable(false)]
		[XmlIgnore]
		public bool SuppressEntityEvents
		{
			get { return this.suppressEntityEvents; }
			set { this.suppressEntityEvents = value; }
		}

		/// <summary>
		/// Set only by MarkToDelete and cleared only by AcceptChanges. There is no public setter.
		/// </summary>
		private bool _isDeleted = false;

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsDeleted
		{
			get { return _isDeleted; }
		}

		/// <summary>
		/// Set by each data setter that stores a new value and cleared only by AcceptChanges. Tag,
		/// IsNew and MarkToDelete do not touch it.
		/// </summary>
		private bool _isDirty = false;

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsDirty
		{
			get { return _isDirty; }
		}

		/// <summary>
		/// True from construction until AcceptChanges runs or a caller clears it through the public
		/// setter.
		/// </summary>
		private bool _isNew = true;

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNew
		{
			get { return _isNew; }
			set { _isNew = value; }
		}

		/// <summary>
		/// Fixed name returned for every instance, whatever the runtime subclass.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public string ViewName
		{
			get { return "SalesStats"; }
		}

		/// <summary>
		/// Resets all three state flags, then raises PropertyChanged with an empty name, which
		/// INotifyPropertyChanged listeners take as a change to every property. That event is
		/// dropped while SuppressEntityEvents is true.
		/// </summary>
		public virtual void AcceptChanges()
		{
			_isDeleted = false;
			_isDirty = false;
			_isNew = false;
			OnPropertyChanged(string.Empty);
		}

		/// <summary>
		/// Always throws NotSupportedException. The setters keep no earlier values, so there is
		/// nothing here to restore.
		/// </summary>
		public virtual void CancelChanges()
		{
			throw new NotSupportedException("Method currently not Supported.");
		}

		/// <summary>
		/// Only raises the deleted flag. IsDirty and IsNew keep their values, and no
		/// PropertyChanged is raised, so bound views are not told.
		/// </summary>
		public virtual void MarkToDelete()
		{
			_isDeleted = true;
		}

		/// <summary>
		/// Creates a SalesStats whatever this instance's runtime type, fills it through the
		/// setters, then calls AcceptChanges. The copy is therefore clean and not new even when the
		/// source is dirty, new or marked deleted. Tag and SuppressEntityEvents are not carried
		/// over. A null IdCliente or IdArticulo left by the field-writing constructor makes the
		/// copy throw ArgumentNullException.
		/// </summary>
		public virtual SalesStatsBase Copy()
		{
			SalesStats copy = new SalesStats();
			copy.IdClasificacionCliente = this.IdClasificacionCliente;
			copy.IdGrupoEmpresarial = this.IdGrupoEmpresarial;
			copy.Actividad = this.Actividad;
			copy.IdSector = this.IdSector;
			copy.IdClienteDestino = this.IdClienteDestino;
			copy.IdCliente = this.IdCliente;
			copy.IdContrato = this.IdContrato;
			copy.IdRepresentante = this.IdRepresentante;
			copy.IdRepresentante2 = this.IdRepresentante2;
			copy.IdContinente = this.IdContinente;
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
			// Has to come after the assignments, because each setter marks the copy dirty; called
			// earlier, it would leave IsDirty true.
			copy.AcceptChanges();
			return copy;
		}

		/// <summary>
		/// ICloneable entry point that returns the result of Copy, with the same flag reset and the
		/// same omissions.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}

		/// <summary>
		/// Clones any ICloneable object through its own Clone. Anything else throws
		/// NotSupportedException, and null also lands in that branch because the is test fails for
		/// it.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}


		/// <summary>
		/// Returns false for null and otherwise hands off to the static field-by-field comparison.
		/// This is an overload taking SalesStatsBase, so a call through an object-typed reference
		/// uses object.Equals instead.
		/// </summary>
		public virtual bool Equals(SalesStatsBase toObject)
		{
			if (toObject == null) return false;
			return Equals(this, toObject);
		}

		/// <summary>
		/// Compares all twenty-five data properties and ignores Tag and the state flags, so a dirty
		/// entity and a clean copy of it compare equal. Two null entities are equal; one null and
		/// one non-null are not. The flag is cleared rather than returned early, so every field is
		/// read even after a mismatch.
		/// </summary>
		public static bool Equals(SalesStatsBase Object1, SalesStatsBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null) ^ (Object2 == null)) return false;
			bool equal = true;
			// For strings the two branches amount to ordinal equality with null equal to null. "A"
			// against "a" fails, and null against null passes because neither branch clears the
			// flag.
			if (Object1.IdClasificacionCliente != null && Object2.IdClasificacionCliente != null)
			{
				if (Object1.IdClasificacionCliente != Object2.IdClasificacionCliente) equal = false;
			}
			else if (Object1.IdClasificacionCliente == null ^ Object2.IdClasificacionCliente == null)
			{
				equal = false;
			}
			if (Object1.IdGrupoEmpresarial != null && Object2.IdGrupoEmpresarial != null)
			{
				if (Object1.IdGrupoEmpresarial != Object2.IdGrupoEmpresarial) equal = false;
			}
			else if (Object1.IdGrupoEmpresarial == null ^ Object2.IdGrupoEmpresarial == null)
			{
				equal = false;
			}
			if (Object1.Actividad != null && Object2.Actividad != null)
			{
				if (Object1.Actividad != Object2.Actividad) equal = false;
			}
			else if (Object1.Actividad == null ^ Object2.Actividad == null)
			{
				equal = false;
			}
			if (Object1.IdSector != null && Object2.IdSector != null)
			{
				if (Object1.IdSector != Object2.IdSector) equal = false;
			}
			else if (Object1.IdSector == null ^ Object2.IdSector == null)
			{
				equal = false;
			}
			if (Object1.IdClienteDestino != null && Object2.IdClienteDestino != null)
			{
				if (Object1.IdClienteDestino != Object2.IdClienteDestino) equal = false;
			}
			else if (Object1.IdClienteDestino == null ^ Object2.IdClienteDestino == null)
			{
				equal = false;
			}
			// IdCliente gets no null branches because string inequality already treats two nulls
			// as equal and one null as different.
			if (Object1.IdCliente != Object2.IdCliente) equal = false;
			if (Object1.IdContrato != null && Object2.IdContrato != null)
			{
				if (Object1.IdContrato != Object2.IdContrato) equal = false;
			}
			else if (Object1.IdContrato == null ^ Object2.IdContrato == null)
			{
				equal = false;
			}
			if (Object1.IdRepresentante != null && Object2.IdRepresentante != null)
			{
				if (Object1.IdRepresentante != Object2.IdRepresentante) equal = false;
			}
			else if (Object1.IdRepresentante == null ^ Object2.IdRepresentante == null)
			{
				equal = false;
			}
			if (Object1.IdRepresentante2 != null && Object2.IdRepresentante2 != null)
			{
				if (Object1.IdRepresentante2 != Object2.IdRepresentante2) equal = false;
			}
			else if (Object1.IdRepresentante2 == null ^ Object2.IdRepresentante2 == null)
			{
				equal = false;
			}
			// Nullable values: 5 against 5 passes, 5 against null fails through the exclusive-or,
			// and null against null passes because neither branch clears the flag.
			if (Object1.IdContinente.HasValue && Object2.IdContinente.HasValue)
			{
				if (Object1.IdContinente != Object2.IdContinente) equal = false;
			}
			else if (!Object1.IdContinente.HasValue ^ !Object2.IdContinente.HasValue)
			{
				equal = false;
			}
			if (Object1.IdPais != null && Object2.IdPais != null)
			{
				if (Object1.IdPais != Object2.IdPais) equal = false;
			}
			else if (Object1.IdPais == null ^ Object2.IdPais == null)
			{
				equal = false;
			}
			if (Object1.IdPaisEnvio != null && Object2.IdPaisEnvio != null)
			{
				if (Object1.IdPaisEnvio != Object2.IdPaisEnvio) equal = false;
			}
			else if (Object1.IdPaisEnvio == null ^ Object2.IdPaisEnvio == null)
			{
				equal = false;
			}
			if (Object1.Provincia != null && Object2.Provincia != null)
			{
				if (Object1.Provincia != Object2.Provincia) equal = false;
			}
			else if (Object1.Provincia == null ^ Object2.Provincia == null)
			{
				equal = false;
			}
			// DateTime equality compares ticks only, so two values for the same tick count with a
			// different Kind still count as equal.
			if (Object1.Fecha != Object2.Fecha) equal = false;
			if (Object1.EjercicioNatural.HasValue && Object2.EjercicioNatural.HasValue)
			{
				if (Object1.EjercicioNatural != Object2.EjercicioNatural) equal = false;
			}
			else if (!Object1.EjercicioNatural.HasValue ^ !Object2.EjercicioNatural.HasValue)
			{
				equal = false;
			}
			if (Object1.EjercicioFiscal != Object2.EjercicioFiscal) equal = false;
			if (Object1.Mes.HasValue && Object2.Mes.HasValue)
			{
				if (Object1.Mes != Object2.Mes) equal = false;
			}
			else if (!Object1.Mes.HasValue ^ !Object2.Mes.HasValue)
			{
				equal = false;
			}
			if (Object1.Superfamilia != null && Object2.Superfamilia != null)
			{
				if (Object1.Superfamilia != Object2.Superfamilia) equal = false;
			}
			else if (Object1.Superfamilia == null ^ Object2.Superfamilia == null)
			{
				equal = false;
			}
			if (Object1.IdFamilia != null && Object2.IdFamilia != null)
			{
				if (Object1.IdFamilia != Object2.IdFamilia) equal = false;
			}
			else if (Object1.IdFamilia == null ^ Object2.IdFamilia == null)
			{
				equal = false;
			}
			if (Object1.IdSubFamilia != null && Object2.IdSubFamilia != null)
			{
				if (Object1.IdSubFamilia != Object2.IdSubFamilia) equal = false;
			}
			else if (Object1.IdSubFamilia == null ^ Object2.IdSubFamilia == null)
			{
				equal = false;
			}
			if (Object1.IdArticulo != Object2.IdArticulo) equal = false;
			// Decimal equality ignores scale, so PrecioVenta 2.50m and 2.5m compare equal even
			// though ToString prints them differently.
			if (Object1.PrecioVenta.HasValue && Object2.PrecioVenta.HasValue)
			{
				if (Object1.PrecioVenta != Object2.PrecioVenta) equal = false;
			}
			else if (!Object1.PrecioVenta.HasValue ^ !Object2.PrecioVenta.HasValue)
			{
				equal = false;
			}
			if (Object1.Unidades.HasValue && Object2.Unidades.HasValue)
			{
				if (Object1.Unidades != Object2.Unidades) equal = false;
			}
			else if (!Object1.Unidades.HasValue ^ !Object2.Unidades.HasValue)
			{
				equal = false;
			}
			if (Object1.BaseImponible != Object2.BaseImponible) equal = false;
			if (Object1.MargenVenta.HasValue && Object2.MargenVenta.HasValue)
			{
				if (Object1.MargenVenta != Object2.MargenVenta) equal = false;
			}
			else if (!Object1.MargenVenta.HasValue ^ !Object2.MargenVenta.HasValue)
			{
				equal = false;
			}
			return equal;
		}

		/// <summary>
		/// Always throws NotSupportedException, so sorting a list of these entities with the
		/// default comparer fails.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			throw new NotSupportedException("Method currently not Supported.");
		}

		/// <summary>
		/// NonSerialized on the backing field keeps subscribers out of binary serialization, so a
		/// deserialized entity has no handlers.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Every data setter and AcceptChanges go through here. Wrapping the name in event args
		/// lets subclasses override either overload.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Drops the notification while SuppressEntityEvents is true. Otherwise it invokes any
		/// handlers synchronously on the calling thread.
		/// </summary>
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			if (!this.SuppressEntityEvents)
			{
				if (PropertyChanged != null)
				{
					PropertyChanged(this, e);
				}
			}
		}

        /// <summary>
        /// Looks up a property by its exact, case-sensitive name and returns the value boxed, with
        /// an unset nullable coming back as null. An unknown name also returns null, so a null
        /// result cannot tell a missing name from a null value. A null entity throws
        /// NullReferenceException for any known name but not for an unknown one. Tag and the state
        /// flags cannot be reached here.
        /// </summary>
        public static object GetPropertyValueByName(SalesStats entity, string propertyName)
        {
            switch (propertyName)
            {
                case "IdClasificacionCliente":
                    return entity.IdClasificacionCliente;
                case "IdGrupoEmpresarial":
                    return entity.IdGrupoEmpresarial;
                case "Actividad":
                    return entity.Actividad;
                case "IdSector":
                    return entity.IdSector;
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
                default:
                    return null;
            }
        }

		/// <summary>
		/// Casts with as, so on an instance that is not a SalesStats the entity passed on is null
		/// and any known name throws NullReferenceException.
		/// </summary>
		public object GetPropertyValueByName(string propertyName)
		{
			return GetPropertyValueByName(this as SalesStats, propertyName);
		}

		#endregion
		/// <summary>
		/// Builds a multi-line dump: {26} puts the runtime type name first, and {25} puts a line
		/// break before each "- Name: value" line and after the last one. Null strings and unset
		/// nullables print as empty text. Fecha, EjercicioFiscal and BaseImponible are formatted
		/// under InvariantCulture. The nullable numbers are turned into strings by their own
		/// ToString first, so they follow the current culture: Unidades 1.5 prints as 1,5 under a
		/// comma-decimal culture while BaseImponible 1.5 prints as 1.5.
		/// </summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{26}" +
				"{25}- IdClasificacionCliente: {0}" +
				"{25}- IdGrupoEmpresarial: {1}" +
				"{25}- Actividad: {2}" +
				"{25}- IdSector: {3}" +
				"{25}- IdClienteDestino: {4}" +
				"{25}- IdCliente: {5}" +
				"{25}- IdContrato: {6}" +
				"{25}- IdRepresentante: {7}" +
				"{25}- IdRepresentante2: {8}" +
				"{25}- IdContinente: {9}" +
				"{25}- IdPais: {10}" +
				"{25}- IdPaisEnvio: {11}" +
				"{25}- Provincia: {12}" +
				"{25}- Fecha: {13}" +
				"{25}- EjercicioNatural: {14}" +
				"{25}- EjercicioFiscal: {15}" +
				"{25}- Mes: {16}" +
				"{25}- Superfamilia: {17}" +
				"{25}- IdFamilia: {18}" +
				"{25}- IdSubFamilia: {19}" +
				"{25}- IdArticulo: {20}" +
				"{25}- PrecioVenta: {21}" +
				"{25}- Unidades: {22}" +
				"{25}- BaseImponible: {23}" +
				"{25}- MargenVenta: {24}" + "{25}", 
				(this.IdClasificacionCliente == null ? string.Empty : this.IdClasificacionCliente.ToString()), 
				(this.IdGrupoEmpresarial == null ? string.Empty : this.IdGrupoEmpresarial.ToString()), 
				(this.Actividad == null ? string.Empty : this.Actividad.ToString()), 
				(this.IdSector == null ? string.Empty : this.IdSector.ToString()), 
				(this.IdClienteDestino == null ? string.Empty : this.IdClienteDestino.ToString()),
				this.IdCliente, 
				(this.IdContrato == null ? string.Empty : this.IdContrato.ToString()), 
				(this.IdRepresentante == null ? string.Empty : this.IdRepresentante.ToString()), 
				(this.IdRepresentante2 == null ? string.Empty : this.IdRepresentante2.ToString()), 
				(!this.IdContinente.HasValue ? string.Empty : this.IdContinente.ToString()), 
				(this.IdPais == null ? string.Empty : this.IdPais.ToString()), 
				(this.IdPaisEnvio == null ? string.Empty : this.IdPaisEnvio.ToString()), 
				(this.Provincia == null ? string.Empty : this.Provincia.ToString()), 
				this.Fecha, 
				(!this.EjercicioNatural.HasValue ? string.Empty : this.EjercicioNatural.ToString()), 
				this.EjercicioFiscal, 
				(!this.Mes.HasValue ? string.Empty : this.Mes.ToString()), 
				(this.Superfamilia == null ? string.Empty : this.Superfamilia.ToString()), 
				(this.IdFamilia == null ? string.Empty : this.IdFamilia.ToString()), 
				(this.IdSubFamilia == null ? string.Empty : this.IdSubFamilia.ToString()),
				this.IdArticulo,
				(!this.PrecioVenta.HasValue ? string.Empty : this.PrecioVenta.ToString()), 
				(!this.Unidades.HasValue ? string.Empty : this.Unidades.ToString()), 
				this.BaseImponible, 
				(!this.MargenVenta.HasValue ? string.Empty : this.MargenVenta.ToString()), 
				System.Environment.NewLine, GetType()) ;
		}

	}
}
