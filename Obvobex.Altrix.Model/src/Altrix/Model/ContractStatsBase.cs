/*
 * Holds a record of twenty-six contract statistics values as a bindable entity, where each value
 * sits behind a property whose setter stores a changed value, marks the object dirty and raises
 * PropertyChanged. Setters, MarkToDelete, Copy and AcceptChanges share three lifecycle flags: a
 * fresh instance is new and clean, a changing setter makes it dirty, MarkToDelete makes it
 * deleted, and AcceptChanges clears all three. Every notification passes through
 * OnPropertyChanged, which SuppressEntityEvents can silence without stopping the dirty tracking.
 * Copy, Equals, GetPropertyValueByName and ToString each walk the same twenty-six data properties,
 * so a property added to one of them must be added to all four.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
    /// This object represents the base properties and behavior of a <see cref="ContractStats"/> object.<br />
    /// It is intended that the <see cref="ContractStats" /> object be derived from the <see cref="ContractStatsBase"/> class.
	/// </summary>
    [Serializable]
    [CLSCompliant(true)]
    [ToolboxItem("ContractStatsBase")]
	public abstract class ContractStatsBase : System.ICloneable, INotifyPropertyChanged, IComparable
	{
		#region Attributes

		/// <summary>
		/// Free slot for caller data. It is outside the tracked state: Equals ignores it, Copy does
		/// not carry it over, and changing it neither marks the object dirty nor raises
		/// PropertyChanged.
		/// </summary>
		private object _tag;
		private string _idClasificacionCliente = null;
		private string _idGrupoEmpresarial = null;
		private string _actividad = null;
		private string _idSector = null;
		private string _idClienteDestino = null;
		/// <summary>
		/// IdCliente, IdContrato and IdArticulo start as empty strings rather than null because
		/// their setters refuse null; ToString and Equals use these three without the null guards
		/// given to the other strings.
		/// </summary>
		private string _idCliente = string.Empty;
		private string _idContrato = string.Empty;
		private string _idRepresentante = null;
		private string _idRepresentante2 = null;
		/// <summary>
		/// The nullable numeric fields start at zero and Fecha at DateTime.MinValue, not null, so a
		/// fresh instance prints 0 or the minimum date in ToString, and two fresh instances compare
		/// equal.
		/// </summary>
		private int? _idContinente = 0;
		private string _idPais = null;
		private string _idPaisEnvio = null;
		private string _provincia = null;
		private DateTime? _fecha = DateTime.MinValue;
		private int? _ejercicioNatural = 0;
		private int _ejercicioFiscal = (System.Int32)0;
		private int? _mes = 0;
		private string _superfamilia = null;
		private string _idFamilia = null;
		private string _idSubFamilia = null;
		private string _idArticulo = string.Empty;
		private decimal? _precioVenta = 0.0m;
		private decimal? _unidades2 = 0.0m;
		private decimal? _baseImponible = 0.0m;
		private decimal? _margenVenta = 0.0m;
		private decimal? _unidades = 0.0m;
		/// <summary>
		/// Excluded from binary serialization, so a deserialized instance comes back with events
		/// enabled (false) whatever the source had.
		/// </summary>
		[NonSerialized]
		private bool suppressEntityEvents = false;
		/// <summary>
		/// Lifecycle flags, none of them announced through PropertyChanged: a fresh instance is
		/// new, clean and not deleted; changing setters set _isDirty, MarkToDelete sets _isDeleted,
		/// and AcceptChanges clears all three.
		/// </summary>
		bool _isDeleted = false;
		bool _isDirty = false;
		bool _isNew = true;

		#endregion

		#region Constructors

        /// <summary>
		/// The default constructor.
		/// </summary>
        public ContractStatsBase()
        {
        }

		/// <summary>
		/// Stores the arguments straight into the fields, so the null checks of IdCliente,
		/// IdContrato and IdArticulo, the dirty flag and PropertyChanged are all bypassed; the
		/// result is still new and not dirty.
		/// </summary>
		public ContractStatsBase(string _idClasificacionCliente, string _idGrupoEmpresarial, string _actividad, string _idSector, string _idClienteDestino, string _idCliente, string _idContrato, string _idRepresentante, string _idRepresentante2, int? _idContinente, string _idPais, string _idPaisEnvio, string _provincia, DateTime? _fecha, int? _ejercicioNatural, int _ejercicioFiscal, int? _mes, string _superfamilia, string _idFamilia, string _idSubFamilia, string _idArticulo, decimal? _precioVenta, decimal? _unidades2, decimal? _baseImponible, decimal? _margenVenta, decimal? _unidades)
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
			this._unidades2 = _unidades2;
			this._baseImponible = _baseImponible;
			this._margenVenta = _margenVenta;
			this._unidades = _unidades;
		}

		/// <summary>
		/// Unlike the constructor, goes through the public setters: a null IdCliente, IdContrato or
		/// IdArticulo throws ArgumentNullException, and any value that differs from the field
		/// defaults leaves the result dirty while it stays new. For example, Mes = 3 replaces the
		/// default 0 and sets IsDirty; a null Mes is also stored and also sets IsDirty, because the
		/// nullable setters always accept null.
		/// </summary>
		public static ContractStats CreateContractStats(string _idClasificacionCliente, string _idGrupoEmpresarial, string _actividad, string _idSector, string _idClienteDestino, string _idCliente, string _idContrato, string _idRepresentante, string _idRepresentante2, int? _idContinente, string _idPais, string _idPaisEnvio, string _provincia, DateTime? _fecha, int? _ejercicioNatural, int _ejercicioFiscal, int? _mes, string _superfamilia, string _idFamilia, string _idSubFamilia, string _idArticulo, decimal? _precioVenta, decimal? _unidades2, decimal? _baseImponible, decimal? _margenVenta, decimal? _unidades)
		{
				ContractStats objContractStats = new ContractStats();
				objContractStats.IdClasificacionCliente = _idClasificacionCliente;
				objContractStats.IdGrupoEmpresarial = _idGrupoEmpresarial;
				objContractStats.Actividad = _actividad;
				objContractStats.IdSector = _idSector;
				objContractStats.IdClienteDestino = _idClienteDestino;
				// The setters run in this order, so a null IdCliente throws only after the five
				// properties above were already set on the object that is then discarded.
				objContractStats.IdCliente = _idCliente;
				objContractStats.IdContrato = _idContrato;
				objContractStats.IdRepresentante = _idRepresentante;
				objContractStats.IdRepresentante2 = _idRepresentante2;
				objContractStats.IdContinente = _idContinente;
				objContractStats.IdPais = _idPais;
				objContractStats.IdPaisEnvio = _idPaisEnvio;
				objContractStats.Provincia = _provincia;
				objContractStats.Fecha = _fecha;
				objContractStats.EjercicioNatural = _ejercicioNatural;
				objContractStats.EjercicioFiscal = _ejercicioFiscal;
				objContractStats.Mes = _mes;
				objContractStats.Superfamilia = _superfamilia;
				objContractStats.IdFamilia = _idFamilia;
				objContractStats.IdSubFamilia = _idSubFamilia;
				objContractStats.IdArticulo = _idArticulo;
				objContractStats.PrecioVenta = _precioVenta;
				objContractStats.Unidades2 = _unidades2;
				objContractStats.BaseImponible = _baseImponible;
				objContractStats.MargenVenta = _margenVenta;
				objContractStats.Unidades = _unidades;
			return objContractStats;
		}

		#endregion 	// Constructors

		#region Public Properties

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public string IdClasificacionCliente
		{
			get { return this._idClasificacionCliente; }
			set 
			{
				// String setters compare with the string != operator, which compares contents, so
				// assigning an equal string does nothing; a different value, null included, is
				// stored, marks the object dirty and raises PropertyChanged with the property
				// name.
				if (this._idClasificacionCliente != value)
				{
					this._idClasificacionCliente = value;
					// The flag is set before the event is raised, so handlers already see IsDirty
					// as true.
					this._isDirty = true;
					this.OnPropertyChanged("IdClasificacionCliente");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public string IdGrupoEmpresarial
		{
			get { return this._idGrupoEmpresarial; }
			set 
			{
				if (this._idGrupoEmpresarial != value)
				{
					this._idGrupoEmpresarial = value;
					this._isDirty = true;
					this.OnPropertyChanged("IdGrupoEmpresarial");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public string Actividad
		{
			get { return this._actividad; }
			set 
			{
				if (this._actividad != value)
				{
					this._actividad = value;
					this._isDirty = true;
					this.OnPropertyChanged("Actividad");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public string IdSector
		{
			get { return this._idSector; }
			set 
			{
				if (this._idSector != value)
				{
					this._idSector = value;
					this._isDirty = true;
					this.OnPropertyChanged("IdSector");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public string IdClienteDestino
		{
			get { return this._idClienteDestino; }
			set 
			{
				if (this._idClienteDestino != value)
				{
					this._idClienteDestino = value;
					this._isDirty = true;
					this.OnPropertyChanged("IdClienteDestino");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public string IdCliente
		{
			get { return this._idCliente; }
			set 
			{
				// Null is rejected before the comparison, so the field keeps its previous value
				// and no event fires; an empty string is accepted.
				if (value == null) throw new System.ArgumentNullException("value", "IdCliente does not allow null values.");

				if (this._idCliente != value)
				{
					this._idCliente = value;
					this._isDirty = true;
					this.OnPropertyChanged("IdCliente");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public string IdContrato
		{
			get { return this._idContrato; }
			set 
			{
				if (value == null) throw new System.ArgumentNullException("value", "IdContrato does not allow null values.");

				if (this._idContrato != value)
				{
					this._idContrato = value;
					this._isDirty = true;
					this.OnPropertyChanged("IdContrato");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public string IdRepresentante
		{
			get { return this._idRepresentante; }
			set 
			{
				if (this._idRepresentante != value)
				{
					this._idRepresentante = value;
					this._isDirty = true;
					this.OnPropertyChanged("IdRepresentante");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public string IdRepresentante2
		{
			get { return this._idRepresentante2; }
			set 
			{
				if (this._idRepresentante2 != value)
				{
					this._idRepresentante2 = value;
					this._isDirty = true;
					this.OnPropertyChanged("IdRepresentante2");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public int? IdContinente
		{
			get { return this._idContinente; }
			set 
			{
				// Nullable setters take the branch when the values differ or when either side is
				// null. So null to null still marks the object dirty and raises an event, while 5
				// to 5 does nothing. The middle test reads the getter, which returns this same
				// field.
				if (this._idContinente != value || this.IdContinente == null || value == null)
				{
					this._idContinente = value;
					this._isDirty = true;
					this.OnPropertyChanged("IdContinente");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public string IdPais
		{
			get { return this._idPais; }
			set 
			{
				if (this._idPais != value)
				{
					this._idPais = value;
					this._isDirty = true;
					this.OnPropertyChanged("IdPais");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public string IdPaisEnvio
		{
			get { return this._idPaisEnvio; }
			set 
			{
				if (this._idPaisEnvio != value)
				{
					this._idPaisEnvio = value;
					this._isDirty = true;
					this.OnPropertyChanged("IdPaisEnvio");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public string Provincia
		{
			get { return this._provincia; }
			set 
			{
				if (this._provincia != value)
				{
					this._provincia = value;
					this._isDirty = true;
					this.OnPropertyChanged("Provincia");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public DateTime? Fecha
		{
			get { return this._fecha; }
			set 
			{
				// Same rule as IdContinente. The lifted DateTime comparison looks only at ticks,
				// so a value with the same instant but a different Kind counts as no change and
				// the stored Kind is kept.
				if (this._fecha != value || this.Fecha == null || value == null)
				{
					this._fecha = value;
					this._isDirty = true;
					this.OnPropertyChanged("Fecha");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public int? EjercicioNatural
		{
			get { return this._ejercicioNatural; }
			set 
			{
				if (this._ejercicioNatural != value || this.EjercicioNatural == null || value == null)
				{
					this._ejercicioNatural = value;
					this._isDirty = true;
					this.OnPropertyChanged("EjercicioNatural");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public int EjercicioFiscal
		{
			get { return this._ejercicioFiscal; }
			set 
			{
				// A plain int, so unlike its nullable neighbours it cannot be cleared, and only a
				// different number counts as a change.
				if (this._ejercicioFiscal != value)
				{
					this._ejercicioFiscal = value;
					this._isDirty = true;
					this.OnPropertyChanged("EjercicioFiscal");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public int? Mes
		{
			get { return this._mes; }
			set 
			{
				if (this._mes != value || this.Mes == null || value == null)
				{
					this._mes = value;
					this._isDirty = true;
					this.OnPropertyChanged("Mes");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public string Superfamilia
		{
			get { return this._superfamilia; }
			set 
			{
				if (this._superfamilia != value)
				{
					this._superfamilia = value;
					this._isDirty = true;
					this.OnPropertyChanged("Superfamilia");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public string IdFamilia
		{
			get { return this._idFamilia; }
			set 
			{
				if (this._idFamilia != value)
				{
					this._idFamilia = value;
					this._isDirty = true;
					this.OnPropertyChanged("IdFamilia");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public string IdSubFamilia
		{
			get { return this._idSubFamilia; }
			set 
			{
				if (this._idSubFamilia != value)
				{
					this._idSubFamilia = value;
					this._isDirty = true;
					this.OnPropertyChanged("IdSubFamilia");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public string IdArticulo
		{
			get { return this._idArticulo; }
			set 
			{
				// Same null rule as IdCliente: an empty string is the value to use for no article.
				if (value == null) throw new System.ArgumentNullException("value", "IdArticulo does not allow null values.");

				if (this._idArticulo != value)
				{
					this._idArticulo = value;
					this._isDirty = true;
					this.OnPropertyChanged("IdArticulo");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public decimal? PrecioVenta
		{
			get { return this._precioVenta; }
			set 
			{
				// Decimal equality ignores scale, so setting 1.50 over a stored 1.5 counts as no
				// change and the stored 1.5 is kept, which is what ToString will print.
				if (this._precioVenta != value || this.PrecioVenta == null || value == null)
				{
					this._precioVenta = value;
					this._isDirty = true;
					this.OnPropertyChanged("PrecioVenta");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public decimal? Unidades2
		{
			get { return this._unidades2; }
			set 
			{
				if (this._unidades2 != value || this.Unidades2 == null || value == null)
				{
					this._unidades2 = value;
					this._isDirty = true;
					this.OnPropertyChanged("Unidades2");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public decimal? BaseImponible
		{
			get { return this._baseImponible; }
			set 
			{
				if (this._baseImponible != value || this.BaseImponible == null || value == null)
				{
					this._baseImponible = value;
					this._isDirty = true;
					this.OnPropertyChanged("BaseImponible");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public decimal? MargenVenta
		{
			get { return this._margenVenta; }
			set 
			{
				if (this._margenVenta != value || this.MargenVenta == null || value == null)
				{
					this._margenVenta = value;
					this._isDirty = true;
					this.OnPropertyChanged("MargenVenta");
				}
			}
		}

		[DescriptionAttribute(@""), BindableAttribute(true)]
		virtual public decimal? Unidades
		{
			get { return this._unidades; }
			set 
			{
				if (this._unidades != value || this.Unidades == null || value == null)
				{
					this._unidades = value;
					this._isDirty = true;
					this.OnPropertyChanged("Unidades");
				}
			}
		}

		/// <summary>
		/// Object containing data to be associated with this object
		/// </summary>
        [Bindable(false), Localizable(false)]
		[DescriptionAttribute("Object containing data to be associated with this object")]
		virtual public object Tag
		{
			get { return this._tag; }
			set 
			{
				// Compared by reference only, and returns without touching the dirty flag or
				// raising any event.
				if (this._tag == value) return;
				_tag = value; 
			}
		}

		/// <summary>
		/// Specifies whether property change events are suppressed.
		/// </summary>
		[XmlIgnore, Bindable(false), Browsable(false)]
		public bool SuppressEntityEvents
		{
			// Silences only the events raised in OnPropertyChanged; while it is true, setters
			// still store values and set the dirty flag.
			get { return this.suppressEntityEvents; }
			set { this.suppressEntityEvents = value; }
		}

		/// <summary>
		/// True if the object is deleted.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		virtual public bool IsDeleted
		{
			// Set only by MarkToDelete and cleared only by AcceptChanges.
			get { return this._isDeleted; }
		}

		/// <summary>
		/// True if the object is new.
		/// </summary>
		[XmlIgnoreAttribute, Browsable(false)]
		virtual public bool IsNew
		{
			get { return this._isNew; }
			// Setting it changes this flag alone, whereas AcceptChanges also clears the dirty and
			// deleted flags and raises an event.
			set { this._isNew = value; }
		}

		/// <summary>
		/// True if the object has been modified.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		virtual public bool IsDirty
		{
			// Becomes true on the first changing setter call and stays true until AcceptChanges;
			// setting a value back to what it was does not clear it.
			get { return this._isDirty; }
		}

		/// <summary>
		/// Name of the view associated with this object
		/// </summary>
		[XmlIgnoreAttribute, Browsable(false)]
		public string ViewName
		{
            // A fixed name that does not depend on the runtime type of the instance.
            get { return @"ContractStats"; }
		}

		#endregion 	// Public Properties

		#region Public Methods

		/// <summary>
		/// Marks the current values as the accepted state. The empty property name follows the
		/// PropertyChanged convention that all properties may have changed, so bound views refresh
		/// everything; that event is not raised while SuppressEntityEvents is true.
		/// </summary>
		public virtual void AcceptChanges()
		{
			this._isDeleted = false;
			this._isDirty = false;
            this._isNew=false;
			this.OnPropertyChanged(string.Empty);
		}

		/// <summary>
		/// No previous values are kept anywhere in the object, so there is nothing to restore;
		/// every call throws NotSupportedException.
		/// </summary>
		public virtual void CancelChanges()
		{
			throw new NotSupportedException("Method currently not Supported.");
		}

		/// <summary>
		/// Sets only the deleted flag: it does not mark the object dirty and raises no
		/// PropertyChanged, and a later AcceptChanges clears the flag again.
		/// </summary>
		public virtual void MarkToDelete()
		{
			this._isDeleted = true;
		}

		/// <summary>
		/// Builds a ContractStats by pushing each of the twenty-six values through the public
		/// setters, then accepts them, so the copy is never new, dirty or deleted, whatever flags
		/// the source had. Tag, SuppressEntityEvents and PropertyChanged subscribers are not
		/// carried over. Every copied value is a string or a value type, so later changes to the
		/// copy never reach the source.
		/// </summary>
		public virtual ContractStatsBase Copy()
		{
			ContractStats objContractStats = new ContractStats();
			objContractStats.IdClasificacionCliente = this.IdClasificacionCliente;
			objContractStats.IdGrupoEmpresarial = this.IdGrupoEmpresarial;
			objContractStats.Actividad = this.Actividad;
			objContractStats.IdSector = this.IdSector;
			objContractStats.IdClienteDestino = this.IdClienteDestino;
			objContractStats.IdCliente = this.IdCliente;
			objContractStats.IdContrato = this.IdContrato;
			objContractStats.IdRepresentante = this.IdRepresentante;
			objContractStats.IdRepresentante2 = this.IdRepresentante2;
			objContractStats.IdContinente = this.IdContinente;
			objContractStats.IdPais = this.IdPais;
			objContractStats.IdPaisEnvio = this.IdPaisEnvio;
			objContractStats.Provincia = this.Provincia;
			objContractStats.Fecha = this.Fecha;
			objContractStats.EjercicioNatural = this.EjercicioNatural;
			objContractStats.EjercicioFiscal = this.EjercicioFiscal;
			objContractStats.Mes = this.Mes;
			objContractStats.Superfamilia = this.Superfamilia;
			objContractStats.IdFamilia = this.IdFamilia;
			objContractStats.IdSubFamilia = this.IdSubFamilia;
			objContractStats.IdArticulo = this.IdArticulo;
			objContractStats.PrecioVenta = this.PrecioVenta;
			objContractStats.Unidades2 = this.Unidades2;
			objContractStats.BaseImponible = this.BaseImponible;
			objContractStats.MargenVenta = this.MargenVenta;
			objContractStats.Unidades = this.Unidades;
			// Must run after all the assignments: each one set the dirty flag, and calling it
			// earlier would leave the copy dirty.
			objContractStats.AcceptChanges();
			return objContractStats;
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public object Clone()
		{
			// ICloneable entry point; returns the same object Copy builds, typed as object.
			return this.Copy();
		}

		public static object MakeCopyOf(object x)
		{
			// Works on any ICloneable, not only this type. A null argument fails the is test and
			// so throws NotSupportedException, not ArgumentNullException.
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public virtual bool Equals(ContractStatsBase toObject)
		{
			// A null argument returns false at once. Otherwise overload resolution picks the
			// static two-argument Equals below over object.Equals(object, object), because its
			// parameter types are more specific.
			return (toObject != null) && ContractStatsBase.Equals(this, toObject);
		}

		public static bool Equals(ContractStatsBase Object1, ContractStatsBase Object2)
		{
			// ContractStatsBase declares no == operator, so these are reference checks: two nulls
			// are equal, and exactly one null is unequal.
			if ((Object1 == null) && (Object2 == null))
				return true;
			if (((Object1 == null) && !(Object2 == null)) || (!(Object1 == null) && (Object2 == null)))
				return false;

			// Fields are compared in turn, and result can only go from true to false; there is no
			// early exit, so every getter is read. Only the twenty-six data values count, so a
			// dirty or deleted object can equal a clean one.
			bool result = true;
			// Pattern for the reference-type fields: if both are set, compare the contents; if
			// exactly one is null (the XOR), they are unequal; if both are null, they are equal.
			// Example: Provincia null on both sides keeps result true, while null against an empty
			// string sets it false.
			if ((Object1.IdClasificacionCliente != null) && (Object2.IdClasificacionCliente != null)) { if (Object1.IdClasificacionCliente != Object2.IdClasificacionCliente) result = false; }
			else if ((Object1.IdClasificacionCliente == null)  ^ (Object2.IdClasificacionCliente == null)) { result = false; }
			if ((Object1.IdGrupoEmpresarial != null) && (Object2.IdGrupoEmpresarial != null)) { if (Object1.IdGrupoEmpresarial != Object2.IdGrupoEmpresarial) result = false; }
			else if ((Object1.IdGrupoEmpresarial == null)  ^ (Object2.IdGrupoEmpresarial == null)) { result = false; }
			if ((Object1.Actividad != null) && (Object2.Actividad != null)) { if (Object1.Actividad != Object2.Actividad) result = false; }
			else if ((Object1.Actividad == null)  ^ (Object2.Actividad == null)) { result = false; }
			if ((Object1.IdSector != null) && (Object2.IdSector != null)) { if (Object1.IdSector != Object2.IdSector) result = false; }
			else if ((Object1.IdSector == null)  ^ (Object2.IdSector == null)) { result = false; }
			if ((Object1.IdClienteDestino != null) && (Object2.IdClienteDestino != null)) { if (Object1.IdClienteDestino != Object2.IdClienteDestino) result = false; }
			else if ((Object1.IdClienteDestino == null)  ^ (Object2.IdClienteDestino == null)) { result = false; }
			// Compared without guards; the string != operator also handles null, so a null
			// reaching these fields compares the same way as the guarded ones.
			if (Object1.IdCliente != Object2.IdCliente) result = false;
			if (Object1.IdContrato != Object2.IdContrato) result = false;
			if ((Object1.IdRepresentante != null) && (Object2.IdRepresentante != null)) { if (Object1.IdRepresentante != Object2.IdRepresentante) result = false; }
			else if ((Object1.IdRepresentante == null)  ^ (Object2.IdRepresentante == null)) { result = false; }
			if ((Object1.IdRepresentante2 != null) && (Object2.IdRepresentante2 != null)) { if (Object1.IdRepresentante2 != Object2.IdRepresentante2) result = false; }
			else if ((Object1.IdRepresentante2 == null)  ^ (Object2.IdRepresentante2 == null)) { result = false; }
			// For nullable numbers, the lifted != compares the values when both have one. Example:
			// IdContinente 2 and 2 stay equal, while 2 and null make the XOR true and result
			// false.
			if (Object1.IdContinente.HasValue && Object2.IdContinente.HasValue) { if (Object1.IdContinente != Object2.IdContinente) result = false; }
			else if (!Object1.IdContinente.HasValue  ^ !Object2.IdContinente.HasValue) { result = false; }
			if ((Object1.IdPais != null) && (Object2.IdPais != null)) { if (Object1.IdPais != Object2.IdPais) result = false; }
			else if ((Object1.IdPais == null)  ^ (Object2.IdPais == null)) { result = false; }
			if ((Object1.IdPaisEnvio != null) && (Object2.IdPaisEnvio != null)) { if (Object1.IdPaisEnvio != Object2.IdPaisEnvio) result = false; }
			else if ((Object1.IdPaisEnvio == null)  ^ (Object2.IdPaisEnvio == null)) { result = false; }
			if ((Object1.Provincia != null) && (Object2.Provincia != null)) { if (Object1.Provincia != Object2.Provincia) result = false; }
			else if ((Object1.Provincia == null)  ^ (Object2.Provincia == null)) { result = false; }
			// Uses the same comparison as the Fecha setter, so values the setter treats as no
			// change, such as equal ticks with a different Kind, are also equal here.
			if (Object1.Fecha.HasValue && Object2.Fecha.HasValue) { if (Object1.Fecha != Object2.Fecha) result = false; }
			else if (!Object1.Fecha.HasValue  ^ !Object2.Fecha.HasValue) { result = false; }
			if (Object1.EjercicioNatural.HasValue && Object2.EjercicioNatural.HasValue) { if (Object1.EjercicioNatural != Object2.EjercicioNatural) result = false; }
			else if (!Object1.EjercicioNatural.HasValue  ^ !Object2.EjercicioNatural.HasValue) { result = false; }
			// Plain int comparison, because EjercicioFiscal cannot be null.
			if(Object1.EjercicioFiscal != Object2.EjercicioFiscal) result = false;
			if (Object1.Mes.HasValue && Object2.Mes.HasValue) { if (Object1.Mes != Object2.Mes) result = false; }
			else if (!Object1.Mes.HasValue  ^ !Object2.Mes.HasValue) { result = false; }
			if ((Object1.Superfamilia != null) && (Object2.Superfamilia != null)) { if (Object1.Superfamilia != Object2.Superfamilia) result = false; }
			else if ((Object1.Superfamilia == null)  ^ (Object2.Superfamilia == null)) { result = false; }
			if ((Object1.IdFamilia != null) && (Object2.IdFamilia != null)) { if (Object1.IdFamilia != Object2.IdFamilia) result = false; }
			else if ((Object1.IdFamilia == null)  ^ (Object2.IdFamilia == null)) { result = false; }
			if ((Object1.IdSubFamilia != null) && (Object2.IdSubFamilia != null)) { if (Object1.IdSubFamilia != Object2.IdSubFamilia) result = false; }
			else if ((Object1.IdSubFamilia == null)  ^ (Object2.IdSubFamilia == null)) { result = false; }
			if (Object1.IdArticulo != Object2.IdArticulo) result = false;
			// Decimal equality ignores scale, so PrecioVenta 2.0 and 2.00 compare equal even
			// though ToString prints them differently.
			if (Object1.PrecioVenta.HasValue && Object2.PrecioVenta.HasValue) { if (Object1.PrecioVenta != Object2.PrecioVenta) result = false; }
			else if (!Object1.PrecioVenta.HasValue  ^ !Object2.PrecioVenta.HasValue) { result = false; }
			if (Object1.Unidades2.HasValue && Object2.Unidades2.HasValue) { if (Object1.Unidades2 != Object2.Unidades2) result = false; }
			else if (!Object1.Unidades2.HasValue  ^ !Object2.Unidades2.HasValue) { result = false; }
			if (Object1.BaseImponible.HasValue && Object2.BaseImponible.HasValue) { if (Object1.BaseImponible != Object2.BaseImponible) result = false; }
			else if (!Object1.BaseImponible.HasValue  ^ !Object2.BaseImponible.HasValue) { result = false; }
			if (Object1.MargenVenta.HasValue && Object2.MargenVenta.HasValue) { if (Object1.MargenVenta != Object2.MargenVenta) result = false; }
			else if (!Object1.MargenVenta.HasValue  ^ !Object2.MargenVenta.HasValue) { result = false; }
			if (Object1.Unidades.HasValue && Object2.Unidades.HasValue) { if (Object1.Unidades != Object2.Unidades) result = false; }
			else if (!Object1.Unidades.HasValue  ^ !Object2.Unidades.HasValue) { result = false; }

			return result;
		}

		/// <summary>
		/// Present for IComparable, but any sort of two or more instances that falls back on the
		/// default comparer, such as List.Sort or Array.Sort with no comparer, gets
		/// NotSupportedException.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			throw new NotSupportedException("Method currently not Supported.");
		}

		#endregion	// Public Methods
		
		#region Events
		
		/// <summary>
		/// Excluded from serialization, so subscribers are not written out and a deserialized
		/// object starts with none.
		/// </summary>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Wraps the name in event arguments; AcceptChanges passes an empty string here to mean
			// that all properties changed.
			this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// The suppression flag is checked first, then the subscriber list, so with no
			// subscribers, or while suppressed, the call does nothing.
			if (!this.SuppressEntityEvents)
			{
				if (this.PropertyChanged != null)
				{
					this.PropertyChanged(this, e);
				}
			}
		}

		#endregion	// Events
		
		#region Static Properties Methods

		/// <summary>
		/// Maps a property name to its current value by exact, case-sensitive match. Nullable
		/// values come back boxed, or as null when they have no value, and EjercicioFiscal comes
		/// back as a boxed int. An unknown or null name also returns null, so a caller cannot tell
		/// it from a null property. Example: "Mes" with Mes = 3 returns 3, and "mes" returns null.
		/// </summary>
		public static object GetPropertyValueByName(ContractStats entity, string propertyName)
		{
			// The entity is dereferenced only inside a matching case, so a null entity throws
			// NullReferenceException for known names but returns null for unknown ones.
			switch (propertyName)
			{
				case "IdClasificacionCliente": return entity.IdClasificacionCliente;
				case "IdGrupoEmpresarial": return entity.IdGrupoEmpresarial;
				case "Actividad": return entity.Actividad;
				case "IdSector": return entity.IdSector;
				case "IdClienteDestino": return entity.IdClienteDestino;
				case "IdCliente": return entity.IdCliente;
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
				case "Unidades2": return entity.Unidades2;
				case "BaseImponible": return entity.BaseImponible;
				case "MargenVenta": return entity.MargenVenta;
				case "Unidades": return entity.Unidades;
			}
			return null;
		}

		public object GetPropertyValueByName(string propertyName)
		{
			// The as cast yields null when this instance is not a ContractStats, so in that case
			// any known name throws NullReferenceException inside the static overload.
			return ContractStatsBase.GetPropertyValueByName(this as ContractStats, propertyName);
		}

		#endregion 	// Static Properties Methods

		/// <summary>
		/// Provides the String representation of the object.
		/// </summary>
		public override string ToString()
		{
			// Index 27 is the runtime type and 26 the newline, so the text starts with the full
			// type name, and each property follows on its own line as "- Name: value", ending with
			// a newline; nulls print as empty. The invariant culture affects only arguments still
			// formatted here, that is EjercicioFiscal. Decimals, dates and nullable ints were
			// already turned into strings by ToString(), which uses the current culture. Example:
			// Mes = 3 gives the line "- Mes: 3".
			return String.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{27}{26}- IdClasificacionCliente: {0}{26}- IdGrupoEmpresarial: {1}{26}- Actividad: {2}{26}- IdSector: {3}{26}- IdClienteDestino: {4}{26}- IdCliente: {5}{26}- IdContrato: {6}{26}- IdRepresentante: {7}{26}- IdRepresentante2: {8}{26}- IdContinente: {9}{26}- IdPais: {10}{26}- IdPaisEnvio: {11}{26}- Provincia: {12}{26}- Fecha: {13}{26}- EjercicioNatural: {14}{26}- EjercicioFiscal: {15}{26}- Mes: {16}{26}- Superfamilia: {17}{26}- IdFamilia: {18}{26}- IdSubFamilia: {19}{26}- IdArticulo: {20}{26}- PrecioVenta: {21}{26}- Unidades2: {22}{26}- BaseImponible: {23}{26}- MargenVenta: {24}{26}- Unidades: {25}{26}"
				, (this.IdClasificacionCliente == null ? string.Empty : this.IdClasificacionCliente.ToString())
				, (this.IdGrupoEmpresarial == null ? string.Empty : this.IdGrupoEmpresarial.ToString())
				, (this.Actividad == null ? string.Empty : this.Actividad.ToString())
				, (this.IdSector == null ? string.Empty : this.IdSector.ToString())
				, (this.IdClienteDestino == null ? string.Empty : this.IdClienteDestino.ToString())
				, this.IdCliente
				, this.IdContrato
				, (this.IdRepresentante == null ? string.Empty : this.IdRepresentante.ToString())
				, (this.IdRepresentante2 == null ? string.Empty : this.IdRepresentante2.ToString())
				, (!this.IdContinente.HasValue ? string.Empty : this.IdContinente.ToString())
				, (this.IdPais == null ? string.Empty : this.IdPais.ToString())
				, (this.IdPaisEnvio == null ? string.Empty : this.IdPaisEnvio.ToString())
				, (this.Provincia == null ? string.Empty : this.Provincia.ToString())
				, (!this.Fecha.HasValue ? string.Empty : this.Fecha.ToString())
				, (!this.EjercicioNatural.HasValue ? string.Empty : this.EjercicioNatural.ToString())
				, this.EjercicioFiscal
				, (!this.Mes.HasValue ? string.Empty : this.Mes.ToString())
				, (this.Superfamilia == null ? string.Empty : this.Superfamilia.ToString())
				, (this.IdFamilia == null ? string.Empty : this.IdFamilia.ToString())
				, (this.IdSubFamilia == null ? string.Empty : this.IdSubFamilia.ToString())
				, this.IdArticulo
				, (!this.PrecioVenta.HasValue ? string.Empty : this.PrecioVenta.ToString())
				, (!this.Unidades2.HasValue ? string.Empty : this.Unidades2.ToString())
				, (!this.BaseImponible.HasValue ? string.Empty : this.BaseImponible.ToString())
				, (!this.MargenVenta.HasValue ? string.Empty : this.MargenVenta.ToString())
				, (!this.Unidades.HasValue ? string.Empty : this.Unidades.ToString())
				, System.Environment.NewLine
				, GetType()
				);
		}
	} // ContractStatsBase
} // Obvobex.Altrix.Model
