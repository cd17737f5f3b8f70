/*
 * Holds one row of invoice statistics as a bindable object whose typed values are read and written
 * through change-checking properties. Each setter compares the new value with the stored one. When
 * the value differs, it sets the shared dirty flag and raises PropertyChanged unless
 * SuppressEntityEvents is on. AcceptChanges, MarkToDelete and the writable IsNew drive the new,
 * dirty and deleted state. The field-wise constructor fills storage directly, whereas
 * CreateInvoiceStats and Copy build an InvoiceStats through the setters, and Copy then clears all
 * three flags. Equality is checked field by field through the static Equals, and values can also
 * be read by property name or dumped as text by ToString.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This object represents an instance of the 'InvoiceStats' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[ToolboxItem("InvoiceStatsBase")]
	public abstract class InvoiceStatsBase: IComparable, ICloneable, INotifyPropertyChanged
	{
        #region Private Members
		
		/// <summary>
		/// Free-form caller data; it takes part in no equality check, copy, text output or change
		/// tracking.
		/// </summary>
		private System.Object _tag;
					
		/// <summary>
		/// Marked NonSerialized, so a deserialized instance starts with events enabled again.
		/// </summary>
		[NonSerialized]
		private bool suppressEntityEvents = false;
		
		/// <summary>
		/// Change-tracking flags: a fresh object counts as new, clean and not deleted until
		/// setters, MarkToDelete, IsNew or AcceptChanges change them.
		/// </summary>
		private bool _isDeleted = false;
		private bool _isDirty = false;
		private bool _isNew = true;

		/// <summary>
		/// Backing storage for the row values. Strings start null except IdCliente and IdArticulo,
		/// the nullable numbers start at zero rather than null, and Fecha starts at
		/// DateTime.MinValue.
		/// </summary>
		private string _idClasificacionCliente = null;
		private string _idGrupoEmpresarial = null;
		private string _actividad = null;
		private string _idSector = null;
		private string _idClienteDestino = null;
		/// <summary>
		/// Starts as an empty string rather than null because the IdCliente setter rejects null.
		/// </summary>
		private string _idCliente = string.Empty;
		private string _idClientePrincipal = null;
		private string _idContrato = null;
		private string _idRepresentante = null;
		private string _idRepresentante2 = null;
		/// <summary>
		/// Nullable yet defaulted to 0, so HasValue is true on a fresh object and ToString prints 0
		/// rather than an empty slot.
		/// </summary>
		private int? _idContinente = 0;
		private string _idPais = null;
		private string _idPaisEnvio = null;
		private string _provincia = null;
		private DateTime _fecha = DateTime.MinValue;
		private int? _ejercicioNatural = 0;
		private int _ejercicioFiscal = 0;
		private int? _mes = 0;
		private string _superfamilia = null;
		private string _idFamilia = null;
		private string _idSubFamilia = null;
		private string _idArticulo = string.Empty;
		private decimal? _precioVenta = 0.0m;
		private decimal? _unidades = 0.0m;
		private decimal _baseImponible = 0m;
		private decimal? _margenVenta = 0.0m;
		#endregion

		#region ctor
		/// <summary>
		/// Leaves every field at its initializer value, with IsNew true and IsDirty false.
		/// </summary>
		public InvoiceStatsBase()
		{
		}

		/// <summary>
		/// Writes the fields directly, bypassing the setters: there is no null check on IdCliente
		/// or IdArticulo, no dirty flag and no PropertyChanged, so the object stays new and clean.
		/// Parameter names shadow the fields, which is why each assignment goes through this.
		/// </summary>
		public InvoiceStatsBase(
			System.String _idClasificacionCliente,
			System.String _idGrupoEmpresarial,
			System.String _actividad,
			System.String _idSector,
			System.String _idClienteDestino,
			System.String _idCliente,
			System.String _idClientePrincipal,
			System.String _idContrato,
			System.String _idRepresentante,
			System.String _idRepresentante2,
			System.Int32? _idContinente,
			System.String _idPais,
			System.String _idPaisEnvio,
			System.String _provincia,
			System.DateTime _fecha,
			System.Int32? _ejercicioNatural,
			System.Int32 _ejercicioFiscal,
			System.Int32? _mes,
			System.String _superfamilia,
			System.String _idFamilia,
			System.String _idSubFamilia,
			System.String _idArticulo,
			System.Decimal? _precioVenta,
			System.Decimal? _unidades,
			System.Decimal _baseImponible,
			System.Decimal? _margenVenta
		)
		{
			this._idClasificacionCliente = _idClasificacionCliente;
			this._idGrupoEmpresarial = _idGrupoEmpresarial;
			this._actividad = _actividad;
			this._idSector = _idSector;
			this._idClienteDestino = _idClienteDestino;
			this._idCliente = _idCliente;
			this._idClientePrincipal = _idClientePrincipal;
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
		/// Builds an InvoiceStats through its public setters rather than the field-wise
		/// constructor. The null rules for IdCliente and IdArticulo therefore apply and throw
		/// ArgumentNullException, and each value that differs from the current one marks the entity
		/// dirty and raises PropertyChanged. The setters never touch IsNew, and nothing here clears
		/// the dirty flag, so a caller wanting a clean row calls AcceptChanges.
		/// </summary>
		public static InvoiceStats CreateInvoiceStats(
			System.String _idClasificacionCliente,
			System.String _idGrupoEmpresarial,
			System.String _actividad,
			System.String _idSector,
			System.String _idClienteDestino,
			System.String _idCliente,
			System.String _idClientePrincipal,
			System.String _idContrato,
			System.String _idRepresentante,
			System.String _idRepresentante2,
			System.Int32? _idContinente,
			System.String _idPais,
			System.String _idPaisEnvio,
			System.String _provincia,
			System.DateTime _fecha,
			System.Int32? _ejercicioNatural,
			System.Int32 _ejercicioFiscal,
			System.Int32? _mes,
			System.String _superfamilia,
			System.String _idFamilia,
			System.String _idSubFamilia,
			System.String _idArticulo,
			System.Decimal? _precioVenta,
			System.Decimal? _unidades,
			System.Decimal _baseImponible,
			System.Decimal? _margenVenta
		)
		{
			InvoiceStats entity = new InvoiceStats();
			entity.IdClasificacionCliente = _idClasificacionCliente;
			entity.IdGrupoEmpresarial = _idGrupoEmpresarial;
			entity.Actividad = _actividad;
			entity.IdSector = _idSector;
			entity.IdClienteDestino = _idClienteDestino;
			entity.IdCliente = _idCliente;
			entity.IdClientePrincipal = _idClientePrincipal;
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
		#endregion

		#region Public Properties

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdClasificacionCliente
		{
			get { return _idClasificacionCliente; }
			set
			{
				// String equality here is by value, so assigning an equal string leaves IsDirty
				// and subscribers untouched; the flag is set before the event so handlers already
				// see IsDirty true.
				if (_idClasificacionCliente == value) return;
				
				_idClasificacionCliente = value;
				_isDirty = true;
				
				OnPropertyChanged("IdClasificacionCliente");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdGrupoEmpresarial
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

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Actividad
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

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdSector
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

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdClienteDestino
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

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdCliente
		{
			get { return _idCliente; }
			set
			{
				// The null check runs before the equality test, so assigning null throws even when
				// the field already holds null from the field-wise constructor.
				if (value == null) throw new System.ArgumentNullException("value","IdCliente does not allow null values.");
				if (_idCliente == value) return;
				
				_idCliente = value;
				_isDirty = true;
				
				OnPropertyChanged("IdCliente");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdClientePrincipal
		{
			get { return _idClientePrincipal; }
			set
			{
				if (_idClientePrincipal == value) return;
				
				_idClientePrincipal = value;
				_isDirty = true;
				
				OnPropertyChanged("IdClientePrincipal");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdContrato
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

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdRepresentante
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

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdRepresentante2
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

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32? IdContinente
		{
			get { return _idContinente; }
			set
			{
				// Lifted equality counts two nulls as equal, but the HasValue test lets the early
				// return happen only when the current value is non-null. Assigning null over null
				// therefore still sets IsDirty and raises PropertyChanged, while assigning 5 over
				// 5 returns at once.
				if (_idContinente == value && IdContinente.HasValue) return;
				
				_idContinente = value;
				_isDirty = true;
				
				OnPropertyChanged("IdContinente");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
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

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdPaisEnvio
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

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Provincia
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

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.DateTime Fecha
		{
			get { return _fecha; }
			set
			{
				// DateTime equality compares ticks only, so a value differing just in Kind counts
				// as unchanged and is not stored.
				if (_fecha == value) return;
				
				_fecha = value;
				_isDirty = true;
				
				OnPropertyChanged("Fecha");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32? EjercicioNatural
		{
			get { return _ejercicioNatural; }
			set
			{
				// Same null-over-null rule as IdContinente: reassigning null marks the row dirty
				// each time.
				if (_ejercicioNatural == value && EjercicioNatural.HasValue) return;
				
				_ejercicioNatural = value;
				_isDirty = true;
				
				OnPropertyChanged("EjercicioNatural");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 EjercicioFiscal
		{
			get { return _ejercicioFiscal; }
			set
			{
				// Unlike the nullable numbers, this plain int has no null case and returns early
				// on any equal value, 0 included.
				if (_ejercicioFiscal == value) return;
				
				_ejercicioFiscal = value;
				_isDirty = true;
				
				OnPropertyChanged("EjercicioFiscal");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32? Mes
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

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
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

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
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

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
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

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdArticulo
		{
			get { return _idArticulo; }
			set
			{
				// Same rule as IdCliente: null is rejected before any comparison.
				if (value == null) throw new System.ArgumentNullException("value","IdArticulo does not allow null values.");
				if (_idArticulo == value) return;
				
				_idArticulo = value;
				_isDirty = true;
				
				OnPropertyChanged("IdArticulo");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal? PrecioVenta
		{
			get { return _precioVenta; }
			set
			{
				// Decimal equality ignores scale, so setting 2.50 over 2.5 returns early and keeps
				// the stored 2.5, which then prints as 2.5 in ToString.
				if (_precioVenta == value && PrecioVenta.HasValue) return;
				
				_precioVenta = value;
				_isDirty = true;
				
				OnPropertyChanged("PrecioVenta");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal? Unidades
		{
			get { return _unidades; }
			set
			{
				if (_unidades == value && Unidades.HasValue) return;
				
				_unidades = value;
				_isDirty = true;
				
				OnPropertyChanged("Unidades");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal BaseImponible
		{
			get { return _baseImponible; }
			set
			{
				// Non-nullable, so the early return covers every equal value; by the decimal rule,
				// 100 and 100.00 count as the same.
				if (_baseImponible == value) return;
				
				_baseImponible = value;
				_isDirty = true;
				
				OnPropertyChanged("BaseImponible");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal? MargenVenta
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

		[Bindable(false)]
		[Localizable(false)]
		[Description("Object containing data to be associated with this object")]
		public virtual System.Object Tag
		{
			get { return _tag; }
			set {
				// Changing Tag neither sets IsDirty nor raises PropertyChanged, and the test is
				// reference equality on object.
				if (_tag == value) return;
				
				_tag = value;
			}
		}

		[Bindable(false)]
		[Browsable(false)]
		[XmlIgnore]
		public bool SuppressEntityEvents
		{
			// When true, OnPropertyChanged drops every notification, including the one from
			// AcceptChanges; setters still store values and set IsDirty.
			get { return suppressEntityEvents; }
			set { suppressEntityEvents = value; }
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsDeleted
		{
			// Read-only here; only MarkToDelete sets it and AcceptChanges clears it.
			get { return _isDeleted; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsDirty
		{
			// Set by any setter that stores a differing value, and cleared only by AcceptChanges.
			get { return _isDirty; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNew
		{
			// Publicly writable, unlike the other two flags; AcceptChanges also clears it.
			get { return _isNew; }
			set { _isNew = value; }
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public string ViewName
		{
			// Constant name for this row type, the same whatever the runtime subclass is.
			get { return "InvoiceStats"; }
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Resets the underlying data to unchanged.
		/// </summary>
		public virtual void AcceptChanges()
		{
			// Clears all three flags at once, so a row marked for deletion is also restored to not
			// deleted.
			_isDeleted = false;
			_isDirty = false;
			_isNew = false;

			// An empty property name tells INotifyPropertyChanged listeners that every property
			// may have changed, so bound views refresh wholesale. It is still dropped when
			// SuppressEntityEvents is set.
			OnPropertyChanged(string.Empty);
		}

		/// <summary>
		/// Object is not set up to cancel changes (not enough information)
		/// </summary>
		public virtual void CancelChanges()
        {
            // Always throws NotSupportedException, since no prior values are kept to roll back to.
            throw new System.NotSupportedException("Method currently not Supported.");
		}

		/// <summary>
		/// Mark this item as to be deleted.
		/// </summary>
		public virtual void MarkToDelete()
		{
			// Only flips the flag; no PropertyChanged is raised and IsDirty is left as is.
			_isDeleted = true;
		}

		public virtual InvoiceStatsBase Copy()
		{
			// Values go through the copy's setters, so an IdCliente or IdArticulo left null by the
			// field-wise constructor makes Copy throw ArgumentNullException. Tag and
			// SuppressEntityEvents are not carried over.
			InvoiceStats copy = new InvoiceStats();
			copy.IdClasificacionCliente = IdClasificacionCliente;
			copy.IdGrupoEmpresarial = IdGrupoEmpresarial;
			copy.Actividad = Actividad;
			copy.IdSector = IdSector;
			copy.IdClienteDestino = IdClienteDestino;
			copy.IdCliente = IdCliente;
			copy.IdClientePrincipal = IdClientePrincipal;
			copy.IdContrato = IdContrato;
			copy.IdRepresentante = IdRepresentante;
			copy.IdRepresentante2 = IdRepresentante2;
			copy.IdContinente = IdContinente;
			copy.IdPais = IdPais;
			copy.IdPaisEnvio = IdPaisEnvio;
			copy.Provincia = Provincia;
			copy.Fecha = Fecha;
			copy.EjercicioNatural = EjercicioNatural;
			copy.EjercicioFiscal = EjercicioFiscal;
			copy.Mes = Mes;
			copy.Superfamilia = Superfamilia;
			copy.IdFamilia = IdFamilia;
			copy.IdSubFamilia = IdSubFamilia;
			copy.IdArticulo = IdArticulo;
			copy.PrecioVenta = PrecioVenta;
			copy.Unidades = Unidades;
			copy.BaseImponible = BaseImponible;
			copy.MargenVenta = MargenVenta;
			// Clearing the flags last makes the copy read as existing, clean and not deleted,
			// whatever the source's flags were.
			copy.AcceptChanges();
			return copy;
		}

		#region ICloneable interface (Visual Modeler 3.1+)
		public object Clone()
		{
			// Delegates to Copy, so a clone is a clean InvoiceStats built through setters rather
			// than a memberwise copy.
			return Copy();
		}

		public static object MakeCopyOf(object x) {
			// Works for any ICloneable, not only this type; anything else throws
			// NotSupportedException rather than returning null.
			if (x is ICloneable) {
				return ((ICloneable)x).Clone();
			}

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		#endregion

		#region Static Equals method (Visual Modeler 3.1+)

		/// <summary>
		/// Being an overload that takes InvoiceStatsBase, it is chosen only when the argument's
		/// static type fits; calls made through object use whatever Equals(object) the runtime type
		/// has.
		/// </summary>
		public virtual bool Equals(InvoiceStatsBase toObject)
		{
			// A null argument yields false here, whereas the static overload treats two nulls as
			// equal.
			if (toObject == null) return false;
			return Equals(this, toObject);
		}

		public static bool Equals(InvoiceStatsBase Object1, InvoiceStatsBase Object2)
		{
			// Both null, return true.
			if (Object1 == null && Object2 == null) return true;
			// Exactly one null makes them unequal; past this point both are non-null.
			if (Object1 == null ^ Object2 == null) return false;

			// Every field is checked even after a mismatch, and the flag only ever goes from true
			// to false. The result is true only if all 26 row values match; Tag and the tracking
			// flags are ignored.
			bool areEqual = true;
				
			// Both set: compare the values; exactly one null: unequal; both null: equal. For
			// example, null against "A" fails the first test, the XOR is true, and the rows
			// differ.
			if (Object1.IdClasificacionCliente != null && Object2.IdClasificacionCliente != null)
			{
				if (Object1.IdClasificacionCliente != Object2.IdClasificacionCliente) areEqual = false;
			}
			else if (Object1.IdClasificacionCliente == null ^ Object2.IdClasificacionCliente == null)
			{
				areEqual = false;
			}
				
			if (Object1.IdGrupoEmpresarial != null && Object2.IdGrupoEmpresarial != null)
			{
				if (Object1.IdGrupoEmpresarial != Object2.IdGrupoEmpresarial) areEqual = false;
			}
			else if (Object1.IdGrupoEmpresarial == null ^ Object2.IdGrupoEmpresarial == null)
			{
				areEqual = false;
			}
				
			if (Object1.Actividad != null && Object2.Actividad != null)
			{
				if (Object1.Actividad != Object2.Actividad) areEqual = false;
			}
			else if (Object1.Actividad == null ^ Object2.Actividad == null)
			{
				areEqual = false;
			}
				
			if (Object1.IdSector != null && Object2.IdSector != null)
			{
				if (Object1.IdSector != Object2.IdSector) areEqual = false;
			}
			else if (Object1.IdSector == null ^ Object2.IdSector == null)
			{
				areEqual = false;
			}
				
			if (Object1.IdClienteDestino != null && Object2.IdClienteDestino != null)
			{
				if (Object1.IdClienteDestino != Object2.IdClienteDestino) areEqual = false;
			}
			else if (Object1.IdClienteDestino == null ^ Object2.IdClienteDestino == null)
			{
				areEqual = false;
			}
				
			// Compared directly because its setter keeps it non-null; string inequality is still
			// null-safe, so two nulls count as equal.
			if (Object1.IdCliente != Object2.IdCliente) areEqual = false;
				
			if (Object1.IdClientePrincipal != null && Object2.IdClientePrincipal != null)
			{
				if (Object1.IdClientePrincipal != Object2.IdClientePrincipal) areEqual = false;
			}
			else if (Object1.IdClientePrincipal == null ^ Object2.IdClientePrincipal == null)
			{
				areEqual = false;
			}
				
			if (Object1.IdContrato != null && Object2.IdContrato != null)
			{
				if (Object1.IdContrato != Object2.IdContrato) areEqual = false;
			}
			else if (Object1.IdContrato == null ^ Object2.IdContrato == null)
			{
				areEqual = false;
			}
				
			if (Object1.IdRepresentante != null && Object2.IdRepresentante != null)
			{
				if (Object1.IdRepresentante != Object2.IdRepresentante) areEqual = false;
			}
			else if (Object1.IdRepresentante == null ^ Object2.IdRepresentante == null)
			{
				areEqual = false;
			}
				
			if (Object1.IdRepresentante2 != null && Object2.IdRepresentante2 != null)
			{
				if (Object1.IdRepresentante2 != Object2.IdRepresentante2) areEqual = false;
			}
			else if (Object1.IdRepresentante2 == null ^ Object2.IdRepresentante2 == null)
			{
				areEqual = false;
			}
				
			// For nullable ints the same three-way rule holds: 3 against 3 is equal, null against
			// null is equal, and null against 0 is unequal.
			if (Object1.IdContinente != null && Object2.IdContinente != null)
			{
				if (Object1.IdContinente != Object2.IdContinente) areEqual = false;
			}
			else if (Object1.IdContinente == null ^ Object2.IdContinente == null)
			{
				areEqual = false;
			}
				
			if (Object1.IdPais != null && Object2.IdPais != null)
			{
				if (Object1.IdPais != Object2.IdPais) areEqual = false;
			}
			else if (Object1.IdPais == null ^ Object2.IdPais == null)
			{
				areEqual = false;
			}
				
			if (Object1.IdPaisEnvio != null && Object2.IdPaisEnvio != null)
			{
				if (Object1.IdPaisEnvio != Object2.IdPaisEnvio) areEqual = false;
			}
			else if (Object1.IdPaisEnvio == null ^ Object2.IdPaisEnvio == null)
			{
				areEqual = false;
			}
				
			if (Object1.Provincia != null && Object2.Provincia != null)
			{
				if (Object1.Provincia != Object2.Provincia) areEqual = false;
			}
			else if (Object1.Provincia == null ^ Object2.Provincia == null)
			{
				areEqual = false;
			}
				
			// Ticks only, so two Fecha values differing only in DateTimeKind still match.
			if (Object1.Fecha != Object2.Fecha) areEqual = false;
				
			if (Object1.EjercicioNatural != null && Object2.EjercicioNatural != null)
			{
				if (Object1.EjercicioNatural != Object2.EjercicioNatural) areEqual = false;
			}
			else if (Object1.EjercicioNatural == null ^ Object2.EjercicioNatural == null)
			{
				areEqual = false;
			}
				
			if (Object1.EjercicioFiscal != Object2.EjercicioFiscal) areEqual = false;
				
			if (Object1.Mes != null && Object2.Mes != null)
			{
				if (Object1.Mes != Object2.Mes) areEqual = false;
			}
			else if (Object1.Mes == null ^ Object2.Mes == null)
			{
				areEqual = false;
			}
				
			if (Object1.Superfamilia != null && Object2.Superfamilia != null)
			{
				if (Object1.Superfamilia != Object2.Superfamilia) areEqual = false;
			}
			else if (Object1.Superfamilia == null ^ Object2.Superfamilia == null)
			{
				areEqual = false;
			}
				
			if (Object1.IdFamilia != null && Object2.IdFamilia != null)
			{
				if (Object1.IdFamilia != Object2.IdFamilia) areEqual = false;
			}
			else if (Object1.IdFamilia == null ^ Object2.IdFamilia == null)
			{
				areEqual = false;
			}
				
			if (Object1.IdSubFamilia != null && Object2.IdSubFamilia != null)
			{
				if (Object1.IdSubFamilia != Object2.IdSubFamilia) areEqual = false;
			}
			else if (Object1.IdSubFamilia == null ^ Object2.IdSubFamilia == null)
			{
				areEqual = false;
			}
				
			if (Object1.IdArticulo != Object2.IdArticulo) areEqual = false;
				
			// Decimal comparison ignores scale, so 1.5 and 1.50 match.
			if (Object1.PrecioVenta != null && Object2.PrecioVenta != null)
			{
				if (Object1.PrecioVenta != Object2.PrecioVenta) areEqual = false;
			}
			else if (Object1.PrecioVenta == null ^ Object2.PrecioVenta == null)
			{
				areEqual = false;
			}
				
			if (Object1.Unidades != null && Object2.Unidades != null)
			{
				if (Object1.Unidades != Object2.Unidades) areEqual = false;
			}
			else if (Object1.Unidades == null ^ Object2.Unidades == null)
			{
				areEqual = false;
			}
				
			if (Object1.BaseImponible != Object2.BaseImponible) areEqual = false;
				
			if (Object1.MargenVenta != null && Object2.MargenVenta != null)
			{
				if (Object1.MargenVenta != Object2.MargenVenta) areEqual = false;
			}
			else if (Object1.MargenVenta == null ^ Object2.MargenVenta == null)
			{
				areEqual = false;
			}
				
			return areEqual;
		}
		#endregion

		public virtual int CompareTo(object obj)
		{
			// Always throws NotSupportedException, so any caller relying on IComparable, such as a
			// sort with the default comparer, fails.
			throw new System.NotSupportedException();
		} 
		#endregion

		#region INotifyPropertyChanged Members

		/// <summary>
		/// The backing field is not serialized, so subscribers are neither carried into a
		/// serialized copy nor required to be serializable.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter and AcceptChanges funnel into the overload below, where suppression is
		/// checked.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// Suppression is read on each call, so toggling it mid-batch takes effect from the
			// next setter onward.
			if (SuppressEntityEvents) return;

			// Make a temporary copy of the event to avoid possibility of a race condition if
			// the last subscriber unsubscribes immediately after the null check and before the event is raised.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				handler(this,e);
			}
		}
		#endregion

		#region Value based getter
		/// <summary>
		/// Matching is exact and case-sensitive, and an unknown name returns null, which looks the
		/// same as a property whose value is null. Value types come back boxed and a null nullable
		/// comes back as null, so Mes set to 4 returns a boxed int 4.
		/// </summary>
		public static object GetPropertyValueByName(InvoiceStats entity, string propertyName)
		{
			switch (propertyName)
			{
				case "IdClasificacionCliente": return entity.IdClasificacionCliente;
				case "IdGrupoEmpresarial": return entity.IdGrupoEmpresarial;
				case "Actividad": return entity.Actividad;
				case "IdSector": return entity.IdSector;
				case "IdClienteDestino": return entity.IdClienteDestino;
				case "IdCliente": return entity.IdCliente;
				case "IdClientePrincipal": return entity.IdClientePrincipal;
				case "IdContrato": return entity.IdContrato;
				case "IdRepresentante": return entity.IdRepresentante;
				case "IdRepresentante2": return entity.IdRepresentante2;
				case "IdContinente": return entity.IdContinente;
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
				// A null entity is dereferenced only on a matching name; this branch returns null
				// without touching it.
				default: return null;
			}
		}

		/// <summary>
		/// Passed a property name on this entity, invoke that property's value.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>object value.</returns>
		/// <remarks>
		/// Useful when needing to bind to an object or generically refer to a property by its name
		/// rather than by direct reference to a property on this entity.
		/// </remarks>
		public object GetPropertyValueByName(string propertyName)
		{
			// Requires this instance to be an InvoiceStats: for any other subclass the cast yields
			// null, and a known name then fails when the static overload reads a property.
			return GetPropertyValueByName(this as InvoiceStats, propertyName);
		}
		#endregion

		#region ToString override

		public override string ToString()
		{
			// The {27} placeholder puts the runtime type first and {26} ends every line with
			// Environment.NewLine, so a row with Mes 3 has a line reading "- Mes: 3". Null strings
			// and null nullables show as empty text, while IdCliente and IdArticulo are passed
			// unguarded. Nullable numbers are turned to text before formatting and so follow the
			// current culture, whereas Fecha, EjercicioFiscal and BaseImponible are formatted with
			// the invariant culture.
			return
				String.Format(CultureInfo.InvariantCulture, "{27}{26}" +
					"- IdClasificacionCliente: {0}{26}" +
					"- IdGrupoEmpresarial: {1}{26}" +
					"- Actividad: {2}{26}" +
					"- IdSector: {3}{26}" +
					"- IdClienteDestino: {4}{26}" +
					"- IdCliente: {5}{26}" +
					"- IdClientePrincipal: {6}{26}" +
					"- IdContrato: {7}{26}" +
					"- IdRepresentante: {8}{26}" +
					"- IdRepresentante2: {9}{26}" +
					"- IdContinente: {10}{26}" +
					"- IdPais: {11}{26}" +
					"- IdPaisEnvio: {12}{26}" +
					"- Provincia: {13}{26}" +
					"- Fecha: {14}{26}" +
					"- EjercicioNatural: {15}{26}" +
					"- EjercicioFiscal: {16}{26}" +
					"- Mes: {17}{26}" +
					"- Superfamilia: {18}{26}" +
					"- IdFamilia: {19}{26}" +
					"- IdSubFamilia: {20}{26}" +
					"- IdArticulo: {21}{26}" +
					"- PrecioVenta: {22}{26}" +
					"- Unidades: {23}{26}" +
					"- BaseImponible: {24}{26}" +
					"- MargenVenta: {25}{26}"
					,
					(IdClasificacionCliente == null ? string.Empty : IdClasificacionCliente.ToString())
					,(IdGrupoEmpresarial == null ? string.Empty : IdGrupoEmpresarial.ToString())
					,(Actividad == null ? string.Empty : Actividad.ToString())
					,(IdSector == null ? string.Empty : IdSector.ToString())
					,(IdClienteDestino == null ? string.Empty : IdClienteDestino.ToString())
					,IdCliente
					,(IdClientePrincipal == null ? string.Empty : IdClientePrincipal.ToString())
					,(IdContrato == null ? string.Empty : IdContrato.ToString())
					,(IdRepresentante == null ? string.Empty : IdRepresentante.ToString())
					,(IdRepresentante2 == null ? string.Empty : IdRepresentante2.ToString())
					,(!IdContinente.HasValue ? string.Empty : IdContinente.ToString())
					,(IdPais == null ? string.Empty : IdPais.ToString())
					,(IdPaisEnvio == null ? string.Empty : IdPaisEnvio.ToString())
					,(Provincia == null ? string.Empty : Provincia.ToString())
					,Fecha
					,(!EjercicioNatural.HasValue ? string.Empty : EjercicioNatural.ToString())
					,EjercicioFiscal
					,(!Mes.HasValue ? string.Empty : Mes.ToString())
					,(Superfamilia == null ? string.Empty : Superfamilia.ToString())
					,(IdFamilia == null ? string.Empty : IdFamilia.ToString())
					,(IdSubFamilia == null ? string.Empty : IdSubFamilia.ToString())
					,IdArticulo
					,(!PrecioVenta.HasValue ? string.Empty : PrecioVenta.ToString())
					,(!Unidades.HasValue ? string.Empty : Unidades.ToString())
					,BaseImponible
					,(!MargenVenta.HasValue ? string.Empty : MargenVenta.ToString())
					,Environment.NewLine, GetType()
					);
		}
		#endregion

	}
}
