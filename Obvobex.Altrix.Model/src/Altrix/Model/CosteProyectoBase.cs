/*
 * Represents one CosteProyecto row as an editable, change-tracked object. Column values and the
 * EntityState live together in a nested CosteProyectoEntityData. A second copy of that data, taken
 * by AcceptChanges, is the baseline for IsPropertyChanged, HasDataChanged, CancelChanges and
 * GetOriginalEntity. Each column setter ignores an equal value, raises ColumnChanging with the old
 * value, stores the new one, promotes Unchanged to Changed, then raises ColumnChanged (which also
 * notifies the parent TList) and PropertyChanged. Data-binding edits go through IEditableObject,
 * which keeps a third copy so CancelEdit can restore values and state together. Copy and the Clone
 * overloads build new entities with events suppressed, sharing a dictionary so a related record
 * reached twice is copied once.
 */
using System; 
using System.Collections; 
using System.ComponentModel; 
using System.Globalization; 
using System.Text; 
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
#region CosteProyecto

	/// <summary>
	///		Base entity for a row of the CosteProyecto table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class CosteProyectoBase 
		: EntityBase, 
		ICosteProyecto,  
		IEntityId<CosteProyectoKey>,
		IEntity,
		ICloneable,
		ICloneableEx,
		IEditableObject,
		IComponent,
		IDisposable,
		INotifyPropertyChanged
	{
		/// <summary>
		/// Current column values plus the EntityState. CancelEdit and CancelChanges replace this
		/// object as a whole, so values and state always roll back together.
		/// </summary>
		private CosteProyectoEntityData entityData;
		/// <summary>
		/// Baseline snapshot, null until AcceptChanges runs. While it is null, IsPropertyChanged
		/// and HasDataChanged report true. In that case CancelChanges falls back to a fresh default
		/// data object instead of restoring a snapshot.
		/// </summary>
		private CosteProyectoEntityData _originalData = null;
		/// <summary>
		/// Snapshot taken by BeginEdit. It is non-null only between BeginEdit and EndEdit or
		/// CancelEdit, and CancelEdit swaps it back in as entityData.
		/// </summary>
		private CosteProyectoEntityData backupData = null;
		/// <summary>
		/// Built lazily by the EntityTrackingKey getter and then cached. Later changes to
		/// IdCosteProyecto do not rebuild it.
		/// </summary>
		private string entityTrackingKey;
		[NonSerialized]		
		private TList<CosteProyecto> parentCollection;
		/// <summary>
		/// Created on first read of EntityId. The IdCosteProyecto setter writes through it to keep
		/// the key in step with the column.
		/// </summary>
		private CosteProyectoKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. It makes a repeated BeginEdit a no-op
		/// and holds back parent-collection notifications in OnEntityChanged while an edit is open.
		/// </summary>
		private bool inTxn = false;

		#region Custom Methods
		
		/// <summary>
		///    Occurs after the EntityRules are added for CosteProyecto.
		/// </summary>		
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region Constructors
        /// <summary>
        ///		Initializes a new instance of the <see cref="CosteProyectoBase"/> class.
        /// </summary>
        public CosteProyectoBase()
        {
            // A new data object starts with EntityState Added (see currentEntityState) and the
            // defaults declared in CosteProyectoEntityData.
            this.entityData = new CosteProyectoEntityData();
            backupData = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CosteProyectoBase"/> class.
        /// </summary>
		/// <param name="_idCosteProyecto"></param>
		/// <param name="_idProyecto"></param>
		/// <param name="_idDocumento"></param>
		/// <param name="_unidades"></param>
		/// <param name="_idUnidadBase"></param>
		/// <param name="_precioCoste"></param>
		/// <param name="_idUnidadPrecio"></param>
		/// <param name="_idMoneda"></param>
		/// <param name="_descripcion"></param>
		/// <param name="_importeTotal"></param>
		/// <param name="_idSysInternal"></param>
		/// <param name="_observacionesImputacion"></param>
		/// <param name="_idTabla"></param>
		/// <param name="_esPrevisto"></param>
		public CosteProyectoBase(long _idCosteProyecto, string _idProyecto, string _idDocumento, decimal _unidades, string _idUnidadBase, decimal _precioCoste, string _idUnidadPrecio, string _idMoneda, string _descripcion, decimal _importeTotal, bool _idSysInternal, string _observacionesImputacion, Nullable<int> _idTabla, bool _esPrevisto)
		{
            // Same start as the parameterless constructor. The values below then go through the
            // public setters, not straight into entityData.
            this.entityData = new CosteProyectoEntityData();
			backupData = null;
			
			// Because state begins as Added and setters only promote Unchanged, the state stays
			// Added. A value equal to the default, such as 0 for Unidades, hits the setter's early
			// return and leaves the field as it was.
			this.IdCosteProyecto = _idCosteProyecto;
			this.IdProyecto = _idProyecto;
			this.IdDocumento = _idDocumento;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.PrecioCoste = _precioCoste;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.IdMoneda = _idMoneda;
			this.Descripcion = _descripcion;
			this.ImporteTotal = _importeTotal;
			this.IdSysInternal = _idSysInternal;
			this.ObservacionesImputacion = _observacionesImputacion;
			this.IdTabla = _idTabla;
			this.EsPrevisto = _esPrevisto;
		}
		
		/// <summary>
		///     Creates a new CosteProyecto instance with the given values.
		/// </summary>
		/// <returns></returns>
		public static CosteProyecto CreateCosteProyecto(long _idCosteProyecto, string _idProyecto, string _idDocumento, decimal _unidades, string _idUnidadBase, decimal _precioCoste, string _idUnidadPrecio, string _idMoneda, string _descripcion, decimal _importeTotal, bool _idSysInternal, string _observacionesImputacion, Nullable<int> _idTabla, bool _esPrevisto)
		{
			// Builds the derived CosteProyecto through its parameterless constructor and then the
			// setters. GetOriginalEntity relies on this to rebuild an entity from the snapshot,
			// and the result is in the Added state.
			CosteProyecto newCosteProyecto = new CosteProyecto();
			newCosteProyecto.IdCosteProyecto = _idCosteProyecto;
			newCosteProyecto.IdProyecto = _idProyecto;
			newCosteProyecto.IdDocumento = _idDocumento;
			newCosteProyecto.Unidades = _unidades;
			newCosteProyecto.IdUnidadBase = _idUnidadBase;
			newCosteProyecto.PrecioCoste = _precioCoste;
			newCosteProyecto.IdUnidadPrecio = _idUnidadPrecio;
			newCosteProyecto.IdMoneda = _idMoneda;
			newCosteProyecto.Descripcion = _descripcion;
			newCosteProyecto.ImporteTotal = _importeTotal;
			newCosteProyecto.IdSysInternal = _idSysInternal;
			newCosteProyecto.ObservacionesImputacion = _observacionesImputacion;
			newCosteProyecto.IdTabla = _idTabla;
			newCosteProyecto.EsPrevisto = _esPrevisto;
			return newCosteProyecto;
		}
		#endregion Constructors
		
		#region Properties
			
		/// <summary>
		/// Primary key column. Its setter is the only one that also updates EntityId, so the key
		/// object always carries the current IdCosteProyecto.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long IdCosteProyecto
		{
			get
			{
				return entityData.IdCosteProyecto;
			}
			
			set
			{
				// An equal value returns here, so no events fire and EntityState is left
				// untouched.
				if (entityData.IdCosteProyecto == value)
				{
					return;
				}
				
				// ColumnChanging receives the value before the change. ColumnChanged below
				// receives the value after it.
				OnColumnChanging(CosteProyectoColumn.IdCosteProyecto, entityData.IdCosteProyecto);
				entityData.IdCosteProyecto = value;
				// Reading EntityId creates the key object if it does not exist yet, so this line
				// never sees a null key.
				this.EntityId.IdCosteProyecto = value;

				// Only Unchanged is promoted. Added and any other state is kept, so a row that has
				// not been saved yet stays Added after edits.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				// Unless events are suppressed, OnColumnChanged also calls OnEntityChanged, which
				// tells the parent collection about the change.
				OnColumnChanged(CosteProyectoColumn.IdCosteProyecto, entityData.IdCosteProyecto);
				OnPropertyChanged("IdCosteProyecto");
			}
		}
		
		/// <summary>
		/// Plain storage with no events and no state change. Copy and the data Clone methods carry
		/// it over, but IsPropertyChanged, HasDataChanged and the equality methods never compare
		/// it.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdCosteProyecto
		{
			get
			{
				return entityData.OriginalIdCosteProyecto;
			}
			
			set
			{
				entityData.OriginalIdCosteProyecto = value;
			}
		}
			
		/// <summary>
		/// Follows the same setter pattern as IdCosteProyecto, without the key update.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdProyecto
		{
			get
			{
				return entityData.IdProyecto;
			}
			
			set
			{
				// String == compares by ordinal value, so null and string.Empty count as
				// different, and switching between them raises events and marks the entity
				// changed.
				if (entityData.IdProyecto == value)
				{
					return;
				}
				
				OnColumnChanging(CosteProyectoColumn.IdProyecto, entityData.IdProyecto);
				entityData.IdProyecto = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(CosteProyectoColumn.IdProyecto, entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
			}
		}
			
		/// <summary>
		/// Optional column whose default is null. Validation limits it to 30 characters.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdDocumento
		{
			get
			{
				return entityData.IdDocumento;
			}
			
			// Same change sequence as IdProyecto: early return on an equal value, then events,
			// state promotion and PropertyChanged.
			set
			{
				if (entityData.IdDocumento == value)
				{
					return;
				}
				
				OnColumnChanging(CosteProyectoColumn.IdDocumento, entityData.IdDocumento);
				entityData.IdDocumento = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(CosteProyectoColumn.IdDocumento, entityData.IdDocumento);
				OnPropertyChanged("IdDocumento");
			}
		}
			
		/// <summary>
		/// Decimal column with default 0.0m.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal Unidades
		{
			get
			{
				return entityData.Unidades;
			}
			
			set
			{
				// Decimal == ignores scale. Setting 1.00m over a stored 1.0m returns here and
				// keeps the stored 1.0m with its original scale.
				if (entityData.Unidades == value)
				{
					return;
				}
				
				OnColumnChanging(CosteProyectoColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(CosteProyectoColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}
			
		/// <summary>
		/// Required column whose default is string.Empty. Validation limits it to 10 characters.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase;
			}
			
			set
			{
				if (entityData.IdUnidadBase == value)
				{
					return;
				}
				
				OnColumnChanging(CosteProyectoColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(CosteProyectoColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}
			
		/// <summary>
		/// Decimal column. As with Unidades, a value that differs only in scale does not count as a
		/// change.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal PrecioCoste
		{
			get
			{
				return entityData.PrecioCoste;
			}
			
			set
			{
				if (entityData.PrecioCoste == value)
				{
					return;
				}
				
				OnColumnChanging(CosteProyectoColumn.PrecioCoste, entityData.PrecioCoste);
				entityData.PrecioCoste = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(CosteProyectoColumn.PrecioCoste, entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}
			
		/// <summary>
		/// Required column whose default is string.Empty. Validation limits it to 10 characters.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdUnidadPrecio
		{
			get
			{
				return entityData.IdUnidadPrecio;
			}
			
			set
			{
				if (entityData.IdUnidadPrecio == value)
				{
					return;
				}
				
				OnColumnChanging(CosteProyectoColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				entityData.IdUnidadPrecio = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(CosteProyectoColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			}
		}
			
		/// <summary>
		/// Required column whose default is string.Empty. Validation limits it to 3 characters.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdMoneda
		{
			get
			{
				return entityData.IdMoneda;
			}
			
			set
			{
				if (entityData.IdMoneda == value)
				{
					return;
				}
				
				OnColumnChanging(CosteProyectoColumn.IdMoneda, entityData.IdMoneda);
				entityData.IdMoneda = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(CosteProyectoColumn.IdMoneda, entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}
		}
			
		/// <summary>
		/// Optional column whose default is null. Validation limits it to 255 characters.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Descripcion
		{
			get
			{
				return entityData.Descripcion;
			}
			
			set
			{
				if (entityData.Descripcion == value)
				{
					return;
				}
				
				OnColumnChanging(CosteProyectoColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(CosteProyectoColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}
			
		/// <summary>
		/// Decimal column. This class never derives it from Unidades and PrecioCoste; it is stored
		/// exactly as set.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal ImporteTotal
		{
			get
			{
				return entityData.ImporteTotal;
			}
			
			set
			{
				if (entityData.ImporteTotal == value)
				{
					return;
				}
				
				OnColumnChanging(CosteProyectoColumn.ImporteTotal, entityData.ImporteTotal);
				entityData.ImporteTotal = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(CosteProyectoColumn.ImporteTotal, entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}
		}
			
		/// <summary>
		/// This flag is also what IsInternal returns, so setting it changes how the entity reports
		/// itself to its parent collection.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool IdSysInternal
		{
			get
			{
				return entityData.IdSysInternal;
			}
			
			set
			{
				if (entityData.IdSysInternal == value)
				{
					return;
				}
				
				OnColumnChanging(CosteProyectoColumn.IdSysInternal, entityData.IdSysInternal);
				entityData.IdSysInternal = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(CosteProyectoColumn.IdSysInternal, entityData.IdSysInternal);
				OnPropertyChanged("IdSysInternal");
			}
		}
			
		/// <summary>
		/// Optional column whose default is null. Validation limits it to 255 characters.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string ObservacionesImputacion
		{
			get
			{
				return entityData.ObservacionesImputacion;
			}
			
			set
			{
				if (entityData.ObservacionesImputacion == value)
				{
					return;
				}
				
				OnColumnChanging(CosteProyectoColumn.ObservacionesImputacion, entityData.ObservacionesImputacion);
				entityData.ObservacionesImputacion = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(CosteProyectoColumn.ObservacionesImputacion, entityData.ObservacionesImputacion);
				OnPropertyChanged("ObservacionesImputacion");
			}
		}
			
		/// <summary>
		/// Nullable column; null means no value.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual Nullable<int> IdTabla
		{
			get
			{
				return entityData.IdTabla;
			}
			
			set
			{
				// Lifted equality on Nullable<int>: null against null is equal and returns early,
				// while null against 5 counts as a change.
				if (entityData.IdTabla == value)
				{
					return;
				}
				
				OnColumnChanging(CosteProyectoColumn.IdTabla, entityData.IdTabla);
				entityData.IdTabla = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(CosteProyectoColumn.IdTabla, entityData.IdTabla);
				OnPropertyChanged("IdTabla");
			}
		}
			
		/// <summary>
		/// Boolean column whose default is false.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool EsPrevisto
		{
			get
			{
				return entityData.EsPrevisto;
			}
			
			set
			{
				if (entityData.EsPrevisto == value)
				{
					return;
				}
				
				OnColumnChanging(CosteProyectoColumn.EsPrevisto, entityData.EsPrevisto);
				entityData.EsPrevisto = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(CosteProyectoColumn.EsPrevisto, entityData.EsPrevisto);
				OnPropertyChanged("EsPrevisto");
			}
		}
			
		/// <summary>
		/// Related record kept inside entityData. Setting it raises no events and does not change
		/// EntityState. XmlIgnore keeps it out of XML output, and it rolls back with entityData on
		/// CancelEdit or CancelChanges.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Monedas IdMonedaSource
		{
			get
			{
				return entityData.IdMonedaSource;
			}

			set
			{
				entityData.IdMonedaSource = value;
			}
		}
		
		/// <summary>
		/// Related record kept inside entityData, with no events or state change on set. It is not
		/// checked against IdProyecto.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Proyecto IdProyectoSource
		{
			get
			{
				return entityData.IdProyectoSource;
			}

			set
			{
				entityData.IdProyectoSource = value;
			}
		}
		
		/// <summary>
		/// Related record kept inside entityData, with no events or state change on set.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Tabla IdTablaSource
		{
			get
			{
				return entityData.IdTablaSource;
			}

			set
			{
				entityData.IdTablaSource = value;
			}
		}
		
		/// <summary>
		/// One of two references of type Unidades. This one sits beside IdUnidadBase, and Copy and
		/// Clone handle each of the two independently.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			get
			{
				return entityData.IdUnidadBaseSource;
			}

			set
			{
				entityData.IdUnidadBaseSource = value;
			}
		}
		
		/// <summary>
		/// Second Unidades reference, sitting beside IdUnidadPrecio. It has no events or state
		/// change on set.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Unidades IdUnidadPrecioSource
		{
			get
			{
				return entityData.IdUnidadPrecioSource;
			}

			set
			{
				entityData.IdUnidadPrecioSource = value;
			}
		}
		
		#endregion Properties
		
		#region Source Based Properties
		
		#endregion
		
		#region Method Overrides
		
		/// <summary>
		/// Required columns (IdProyecto, IdUnidadBase, IdUnidadPrecio, IdMoneda) get both NotNull
		/// and a maximum length of 15, 10, 10 and 3. Optional columns (IdDocumento, Descripcion,
		/// ObservacionesImputacion) get only a length limit, so null passes for them.
		/// </summary>
		protected override void AddValidationRules()
		{
			base.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdProyecto", "Id Proyecto"));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
			base.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			base.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadPrecio", "Id Unidad Precio"));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
			base.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdMoneda", "Id Moneda"));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesImputacion", "Observaciones Imputacion", 255));

			// AfterAddValidationRules is static, so a handler attached once is raised each time
			// this method runs on any instance. It runs after the built-in rules, so a handler can
			// add further rules for the same entity passed in the event arguments.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		[Browsable(false)]		
		[XmlIgnore]
		public override string TableName
		{
			// Fixed table name returned for every instance.
			get { return "CosteProyecto"; }
		}

		[Browsable(false)]	
		[XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{ 
				// Returns a new array on each read, so callers may change it without affecting
				// later calls. The order matches the constructor parameters and the order in
				// ToString.
				return new string[] 
				{
					"IdCosteProyecto",
					"IdProyecto",
					"IdDocumento",
					"Unidades",
					"IdUnidadBase",
					"PrecioCoste",
					"IdUnidadPrecio",
					"IdMoneda",
					"Descripcion",
					"ImporteTotal",
					"IdSysInternal",
					"ObservacionesImputacion",
					"IdTabla",
					"EsPrevisto"
				};
			}
		}
		#endregion
		
		#region Events
		
		/// <summary>
		/// field: NonSerialized keeps subscribers out of serialized output.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Copying the delegate to a local before the null check means a handler removed between
		/// the check and the call cannot cause a null invocation. Nothing is raised while
		/// SuppressEntityEvents is set.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Nested BeginEdit calls are ignored, so the first snapshot survives until the edit ends.
		/// The clone includes EntityState and copies of the related records.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (inTxn == false)
			{
				backupData = entityData.Clone() as CosteProyectoEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Restores values and EntityState in one step by swapping in the BeginEdit snapshot. No
		/// ColumnChanged or PropertyChanged events are raised for the restored values.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				
				// A row that binding had just added (bindingIsNew) is taken back out of its parent
				// collection, so cancelling an add-new leaves no empty row behind.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove(( CosteProyecto )( object )this);
				}

				

				
			}
		}

		/// <summary>
		/// Does nothing unless an edit is open. The BeginEdit snapshot is discarded, so CancelEdit
		/// can no longer undo these changes.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;
			
				// If the data is dirty and the row came from binding's add-new, it becomes Added.
				// Otherwise an Unchanged row becomes Changed. A clean edit leaves the state as it
				// was.
				if (IsDirty == true)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}

				// Both flags are cleared on every ended edit, dirty or not, so a later CancelEdit
				// cannot remove the row from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		/// <summary>
		/// The setter casts with as, so a value that is not a TList&lt;CosteProyecto&gt; stores
		/// null and silently detaches the entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]	
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<CosteProyecto>; }
		}

		/// <summary>
		/// Called from OnColumnChanged. Notification is skipped while events are suppressed or an
		/// edit is open, so the parent collection hears nothing during a binding edit.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents && !inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as CosteProyecto);
				}
			}
		}

		
		#endregion
			
		#region Copy Members

		/// <summary>
		///		Deep copies the current <see cref="CosteProyecto"/> object.
		/// </summary>
		/// <param name="existingCopies">A IDictionary object that contains any existing objects copied when constructing an object graph.</param>
		/// <returns>A copy of this object.</returns>
		protected virtual CosteProyecto Copy(IDictionary existingCopies)
		{
			// A null dictionary is replaced with a new Hashtable, so a top-level call starts a
			// fresh copy graph.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			CosteProyecto copy = new CosteProyecto();
			// This entity is registered before the related records are copied. A cycle that leads
			// back here then maps to this copy instead of recursing again.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Suppressing events stops the setters below from raising ColumnChanging,
			// ColumnChanged or notifying a parent. The copy has no parent at this point anyway.
			copy.SuppressEntityEvents = true;
			copy.IdCosteProyecto = this.IdCosteProyecto;
			copy.OriginalIdCosteProyecto = this.OriginalIdCosteProyecto;
			copy.IdProyecto = this.IdProyecto;
			copy.IdDocumento = this.IdDocumento;
			copy.Unidades = this.Unidades;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.PrecioCoste = this.PrecioCoste;
			copy.IdUnidadPrecio = this.IdUnidadPrecio;
			copy.IdMoneda = this.IdMoneda;
			copy.Descripcion = this.Descripcion;
			copy.ImporteTotal = this.ImporteTotal;
			copy.IdSysInternal = this.IdSysInternal;
			copy.ObservacionesImputacion = this.ObservacionesImputacion;
			copy.IdTabla = this.IdTabla;
			copy.EsPrevisto = this.EsPrevisto;
			// For each related record, a copy already made in this graph is reused. Otherwise
			// MakeCopyOf copies it with the same dictionary. A null reference goes to MakeCopyOf
			// and comes back null.
			if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
				copy.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
			else
				copy.IdMonedaSource = MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
			if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
				copy.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
			else
				copy.IdProyectoSource = MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
			if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
				copy.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
			else
				copy.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
			if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
				copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
			else
				copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			if (this.IdUnidadPrecioSource != null && existingCopies.Contains(this.IdUnidadPrecioSource))
				copy.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
			else
				copy.IdUnidadPrecioSource = MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;

			// Custom fields are copied by key through SetPropertyValue, after the column values.
			foreach (DictionaryEntry entry in this.CustomFields)
			{
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			}
			// The state is set last, after all setters have run, so the copy reports the source's
			// EntityState instead of the Added state of its fresh data object.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		///		Deep copies the current <see cref="CosteProyecto"/> object.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public virtual CosteProyecto Copy()
		{
			// Starts a new copy graph. Related records shared within this entity are still copied
			// once.
			return this.Copy(null);
		}

		/// <summary>
		///		Returns a copy of this instance
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			// Same as Copy(), typed as object for ICloneable callers.
			return this.Copy(null);
		}

		/// <summary>
		///		Makes a copy of this instance
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			// Joins an existing copy graph, so an entity reached from several parents in one copy
			// operation is copied once.
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		///		Returns a copy of the given object
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Returns null for null. Otherwise it uses ICloneable.Clone, and any other object
			// throws NotSupportedException.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return (( ICloneable )x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///		Returns a copy of the given object
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is preferred so the shared dictionary travels down the graph. An object
			// that is only ICloneable is copied without it, and anything else throws
			// NotSupportedException.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return (( ICloneableEx )x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return (( ICloneable )x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		///     Deep copies the current <see cref="CosteProyecto"/> object.
		/// </summary>
		public virtual CosteProyecto DeepCopy()
		{
			// Delegates to EntityHelper.Clone instead of going through Copy and its existingCopies
			// handling.
			return EntityHelper.Clone<CosteProyecto>(this as CosteProyecto);	
		}

		#endregion
			
		#region EntityState / EntityData Members
		
		/// <summary>
		///		Cancels changes made to the current <see cref="CosteProyecto"/> object.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject) this).CancelEdit();
			// CancelEdit runs first, so an open binding edit is closed and a just-added row may be
			// removed from its collection. The data is then rebuilt from the AcceptChanges
			// snapshot, including that snapshot's EntityState, or reset to defaults with state
			// Added if no snapshot exists.
			entityData = null;

			if (_originalData != null)
			{
				entityData = _originalData.Clone() as CosteProyectoEntityData;
			}
			else
			{
				entityData = new CosteProyectoEntityData();
			}
		}
		
		/// <summary>
		///     Accepts changes made to the current <see cref="CosteProyecto"/> object.
		/// </summary>
		public override void AcceptChanges()
		{
			// base.AcceptChanges runs before the snapshot is taken, so the state it leaves in
			// entityData is the state stored in _originalData.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as CosteProyectoEntityData;
		}
		#region Convenience IsPropertyChanged methods
		
		/// <summary>
		/// _originalData is set only by AcceptChanges; before that the entity counts as changed.
		/// Unknown columns return false.
		/// </summary>
		public bool IsPropertyChanged(CosteProyectoColumn column)
		{
			// This check comes before the switch, so while there is no snapshot even an unknown
			// column reports true.
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case CosteProyectoColumn.IdCosteProyecto:
					return !(this.entityData.IdCosteProyecto == this._originalData.IdCosteProyecto);
				
				case CosteProyectoColumn.IdProyecto:
					// Ordinal string comparison: null against string.Empty counts as changed.
					return this.entityData.IdProyecto != this._originalData.IdProyecto;
				
				case CosteProyectoColumn.IdDocumento:
					return this.entityData.IdDocumento != this._originalData.IdDocumento;
				
				case CosteProyectoColumn.Unidades:
					// Decimal comparison ignores scale: 2.0m against 2.00m counts as unchanged.
					return this.entityData.Unidades != this._originalData.Unidades;
				
				case CosteProyectoColumn.IdUnidadBase:
					return this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
				
				case CosteProyectoColumn.PrecioCoste:
					return this.entityData.PrecioCoste != this._originalData.PrecioCoste;
				
				case CosteProyectoColumn.IdUnidadPrecio:
					return this.entityData.IdUnidadPrecio != this._originalData.IdUnidadPrecio;
				
				case CosteProyectoColumn.IdMoneda:
					return this.entityData.IdMoneda != this._originalData.IdMoneda;
				
				case CosteProyectoColumn.Descripcion:
					return this.entityData.Descripcion != this._originalData.Descripcion;
				
				case CosteProyectoColumn.ImporteTotal:
					return this.entityData.ImporteTotal != this._originalData.ImporteTotal;
				
				case CosteProyectoColumn.IdSysInternal:
					return !(this.entityData.IdSysInternal == this._originalData.IdSysInternal);
				
				case CosteProyectoColumn.ObservacionesImputacion:
					return this.entityData.ObservacionesImputacion != this._originalData.ObservacionesImputacion;
				
				case CosteProyectoColumn.IdTabla:
					// Nullable comparison: null against null is unchanged, and null against 3 is
					// changed.
					return this.entityData.IdTabla != this._originalData.IdTabla;
				
				case CosteProyectoColumn.EsPrevisto:
					return !(this.entityData.EsPrevisto == this._originalData.EsPrevisto);
				default:
					return false;
			}
		}
		#endregion
		/// <summary>
		///		Determines if the underlying data has changed from the original.
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		///		If the data has changed from the original, it means that the
		///		EntityState should be EntityState.Changed unless the object is new, in 
		///		which case it is EntityState.Added.
		/// </remarks>
		public bool HasDataChanged()
		{
			// As in IsPropertyChanged, with no AcceptChanges snapshot the entity counts as
			// changed. Once one difference is found, || skips the remaining comparisons.
			// OriginalIdCosteProyecto and the related-record references are not compared.
			bool results = false;
			if (this._originalData == null)
				return true;
			// Example: if IdCosteProyecto matches but IdProyecto changed from "A" to "B", results
			// becomes true on the next line and every later comparison is skipped.
			results = results || !(this.entityData.IdCosteProyecto == this._originalData.IdCosteProyecto);
			results = results || this.entityData.IdProyecto != this._originalData.IdProyecto;
			results = results || this.entityData.IdDocumento != this._originalData.IdDocumento;
			results = results || this.entityData.Unidades != this._originalData.Unidades;
			results = results || this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
			results = results || this.entityData.PrecioCoste != this._originalData.PrecioCoste;
			results = results || this.entityData.IdUnidadPrecio != this._originalData.IdUnidadPrecio;
			results = results || this.entityData.IdMoneda != this._originalData.IdMoneda;
			results = results || this.entityData.Descripcion != this._originalData.Descripcion;
			results = results || this.entityData.ImporteTotal != this._originalData.ImporteTotal;
			results = results || !(this.entityData.IdSysInternal == this._originalData.IdSysInternal);
			results = results || this.entityData.ObservacionesImputacion != this._originalData.ObservacionesImputacion;
			results = results || this.entityData.IdTabla != this._originalData.IdTabla;
			results = results || !(this.entityData.EsPrevisto == this._originalData.EsPrevisto);

			return results;
		}
		
		/// <summary>
		///		Gets an entity built from the original values of the underlying data store.
		/// </summary>
		public CosteProyecto GetOriginalEntity()
		{
			// With a snapshot, a new entity is built from its column values. That entity is in
			// state Added and has none of the related-record references. Without a snapshot, a
			// Clone of the current values is returned instead.
			if (_originalData != null)
				return CosteProyecto.CreateCosteProyecto(_originalData.IdCosteProyecto, _originalData.IdProyecto, _originalData.IdDocumento, _originalData.Unidades, _originalData.IdUnidadBase, _originalData.PrecioCoste, _originalData.IdUnidadPrecio, _originalData.IdMoneda, _originalData.Descripcion, _originalData.ImporteTotal, _originalData.IdSysInternal, _originalData.ObservacionesImputacion, _originalData.IdTabla, _originalData.EsPrevisto);
			else
				return this.Clone() as CosteProyecto;
		}
		#endregion EntityState / EntityData Members

		#region Equals and GetHashCode Overrides
		/// <summary>
		///     Overridden.  Determines whether the given object has the same column values as this instance.
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		///     The method compares all the column values for every
		///     generated property.
		/// </remarks>
		public override bool Equals(object Object1)
		{
			// Rejects null, DBNull.Value and objects that are not CosteProyectoBase. A derived
			// instance is compared column by column like any other.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is CosteProyectoBase)
				return ValueEquals(this, (CosteProyectoBase)Object1);

			return false;
		}
		
		/// <summary>
		///     Overridden.  Gets a value that serves as a unique identifier for this type instance.
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		///     The method calculates a value based on all the column values for every
		///     generated property.
		/// </remarks>
		public override int GetHashCode()
		{
			// XOR of every column's hash, with null strings and a null IdTabla hashed as
			// string.Empty. Equal parts cancel, e.g. IdSysInternal and EsPrevisto both true give 1
			// ^ 1 = 0. Because every column feeds the hash, changing any column changes the hash
			// code.
			return this.IdCosteProyecto.GetHashCode() ^ (this.IdProyecto == null ? string.Empty : this.IdProyecto.ToString()).GetHashCode() ^ (this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()).GetHashCode() ^ this.Unidades.GetHashCode() ^ (this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^ this.PrecioCoste.GetHashCode() ^ (this.IdUnidadPrecio == null ? string.Empty : this.IdUnidadPrecio.ToString()).GetHashCode() ^ (this.IdMoneda == null ? string.Empty : this.IdMoneda.ToString()).GetHashCode() ^ (this.Descripcion == null ? string.Empty : this.Descripcion.ToString()).GetHashCode() ^ this.ImporteTotal.GetHashCode() ^ this.IdSysInternal.GetHashCode() ^ (this.ObservacionesImputacion == null ? string.Empty : this.ObservacionesImputacion.ToString()).GetHashCode() ^ (!this.IdTabla.HasValue ? string.Empty : this.IdTabla.ToString()).GetHashCode() ^ this.EsPrevisto.GetHashCode();
		}
		/// <summary>
		/// A null argument returns false. Any other argument is compared through ValueEquals.
		/// </summary>
		public virtual bool Equals(CosteProyectoBase toObject)
		{
			if (toObject == null) return false;

			return CosteProyectoBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		///     Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <param name="Object2">An object to compare with this instance.</param>
		/// <returns>true if the current instance is equal to the other instance; otherwise, false.</returns>
		public static bool ValueEquals(CosteProyectoBase Object1, CosteProyectoBase Object2)																																																																																																															
		{
			// Two nulls are equal. The XOR on the next line catches the case where exactly one is
			// null.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;

			bool equal = true;
			// Every column is checked even after a mismatch, and the result is true only if all of
			// them match. OriginalIdCosteProyecto and the related records are not compared.
			if (!(Object1.IdCosteProyecto == Object2.IdCosteProyecto)) equal = false;
			if (Object1.IdProyecto != Object2.IdProyecto) equal = false;
			// For strings this null-guarded form gives the same result as plain !=: both null is
			// equal, exactly one null is unequal.
			if (Object1.IdDocumento != null && Object2.IdDocumento != null)
			{
				if (Object1.IdDocumento != Object2.IdDocumento) equal = false;
			}
			else if (Object1.IdDocumento == null ^ Object2.IdDocumento == null)
			{
				equal = false;
			}
			if (Object1.Unidades != Object2.Unidades) equal = false;
			if (Object1.IdUnidadBase != Object2.IdUnidadBase) equal = false;
			if (Object1.PrecioCoste != Object2.PrecioCoste) equal = false;
			if (Object1.IdUnidadPrecio != Object2.IdUnidadPrecio) equal = false;
			if (Object1.IdMoneda != Object2.IdMoneda) equal = false;
			if (Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if (Object1.Descripcion != Object2.Descripcion) equal = false;
			}
			else if (Object1.Descripcion == null ^ Object2.Descripcion == null)
			{
				equal = false;
			}
			if (Object1.ImporteTotal != Object2.ImporteTotal) equal = false;
			if (!(Object1.IdSysInternal == Object2.IdSysInternal)) equal = false;
			if (Object1.ObservacionesImputacion != null && Object2.ObservacionesImputacion != null)
			{
				if (Object1.ObservacionesImputacion != Object2.ObservacionesImputacion) equal = false;
			}
			else if (Object1.ObservacionesImputacion == null ^ Object2.ObservacionesImputacion == null)
			{
				equal = false;
			}
			// Two null IdTabla values are equal. One null and one set value are unequal.
			if (Object1.IdTabla.HasValue && Object2.IdTabla.HasValue)
			{
				if (Object1.IdTabla != Object2.IdTabla) equal = false;
			}
			else if (Object1.IdTabla.HasValue ^ Object2.IdTabla.HasValue)
			{
				equal = false;
			}
			if (!(Object1.EsPrevisto == Object2.EsPrevisto)) equal = false;

			return equal;
		}
		#endregion

		#region System.ComponentModel dynamic component support

		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value></value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			// Stored only. Nothing in this class reads it.
			get { return _site; }
			set { _site = value; }
		}

        [field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// The parent link is cleared before Disposed is raised, so handlers see an entity that is
		/// already detached.
		/// </summary>
		public virtual void Dispose()
		{
                    this.parentCollection = null;

			Dispose(true);
			// Tells the runtime not to run a finalizer for this object once it has been disposed.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposed is raised only when disposing is true, which is the path taken from Dispose().
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}

		private ISite _site = null;

		#endregion

		#region IEntityId<CosteProyectoKey> Members
		
		/// <summary>
		/// Gets/Sets a CosteProyectoKey object for this instance.
		/// </summary>
		[XmlIgnore]
		public virtual CosteProyectoKey EntityId
		{
			get
			{
				// The key is created on first read and bound to this entity.
				if (_entityId == null)
				{
					_entityId = new CosteProyectoKey(this);
				}
				return _entityId;
			} 
			set
			{
				// A non-null key is re-pointed at this entity. Null clears the field, and the next
				// read creates a new key.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value; 
			}
		}
		#endregion

		#region Entity+Constants
		
		/// <summary>
		/// Specifies the current state of this entity instance.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// State lives inside entityData, so swapping the data object in CancelEdit or
			// CancelChanges also swaps the state.
			get {return this.entityData.EntityState;}
			set {this.entityData.EntityState = value;}
		}
		
		/// <summary>
		/// Gets/Sets the change-tracking key for this entity instance.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Example: IdCosteProyecto 42 gives "CosteProyecto|42". The result is cached, and
				// the setter ignores null, so a built key can only be replaced by another non-null
				// value.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("CosteProyecto").Append("|").Append(IdCosteProyecto.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set 
			{
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		
		/// <summary>
		/// Returns a string that lists the column values of this instance.
		/// </summary>
		/// <returns>A string representation of the current <see cref="CosteProyecto"/>.</returns>		
		public override string ToString()
		{
			// Placeholder 14 is the newline and 15 the runtime type. The output starts with the
			// type name, then one "- Name: value" line per column. Null strings and a null IdTabla
			// print as empty, and the invariant culture prints decimals with a dot, e.g. 12.5.
			return string.Format(
				CultureInfo.InvariantCulture,
				"{15}{14}- IdCosteProyecto: {0}{14}- IdProyecto: {1}{14}- IdDocumento: {2}{14}- Unidades: {3}{14}- IdUnidadBase: {4}{14}- PrecioCoste: {5}{14}- IdUnidadPrecio: {6}{14}- IdMoneda: {7}{14}- Descripcion: {8}{14}- ImporteTotal: {9}{14}- IdSysInternal: {10}{14}- ObservacionesImputacion: {11}{14}- IdTabla: {12}{14}- EsPrevisto: {13}{14}",
				IdCosteProyecto,
				IdProyecto,
				IdDocumento == null ? string.Empty : IdDocumento.ToString(),
				Unidades,
				IdUnidadBase,
				PrecioCoste,
				IdUnidadPrecio,
				IdMoneda,
				Descripcion == null ? string.Empty : Descripcion.ToString(),
				ImporteTotal,
				IdSysInternal,
				ObservacionesImputacion == null ? string.Empty : ObservacionesImputacion.ToString(),
				!IdTabla.HasValue ? string.Empty : IdTabla.ToString(),
				EsPrevisto,
				Environment.NewLine,
				GetType());
		}		

		#endregion				
			
		#region EntityData Property, OnColumnChanging, OnColumnChanged	
		
		/// <summary>
		/// Plain container of public fields with no events or state logic. The entity wraps it, and
		/// swapping it swaps all values and the state at once.
		/// </summary>
		[Serializable()]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public class CosteProyectoEntityData : ICloneable, ICloneableEx
		{
			#region Data Struct
			// explicitly define default values
			public long IdCosteProyecto;
			/// <summary>
			/// Copied by both Clone methods like the other fields.
			/// </summary>
			public long OriginalIdCosteProyecto;
			/// <summary>
			/// Required columns default to string.Empty and optional ones (IdDocumento,
			/// Descripcion, ObservacionesImputacion) to null, in line with the NotNull rules in
			/// AddValidationRules.
			/// </summary>
			public string IdProyecto = string.Empty;
			public string IdDocumento = null;
			public decimal Unidades = 0.0m;
			public string IdUnidadBase = string.Empty;
			public decimal PrecioCoste = default(decimal);
			public string IdUnidadPrecio = string.Empty;
			public string IdMoneda = string.Empty;
			public string Descripcion = null;
			public decimal ImporteTotal = default(decimal);
			public bool IdSysInternal = false;
			public string ObservacionesImputacion = null;
			public Nullable<int> IdTabla = default(int?);
			public bool EsPrevisto = false;
			/// <summary>
			/// The related records are private fields exposed through the properties below, each
			/// with XmlIgnore.
			/// </summary>
			private Monedas _idMonedaSource = null;
			private Proyecto _idProyectoSource = null;
			private Tabla _idTablaSource = null;
			private Unidades _idUnidadBaseSource = null;
			private Unidades _idUnidadPrecioSource = null;
			#endregion

			#region Source Based Properties, NavigateBy and Zoom by enabling code
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Monedas IdMonedaSource
			{
				get
				{
					return _idMonedaSource;
				}

				set
				{
				    _idMonedaSource = value;
				}
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Proyecto IdProyectoSource
			{
				get
				{
					return _idProyectoSource;
				}

				set
				{
				    _idProyectoSource = value;
				}
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Tabla IdTablaSource
			{
				get
				{
					return _idTablaSource;
				}

				set
				{
				    _idTablaSource = value;
				}
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get
				{
					return _idUnidadBaseSource;
				}

				set
				{
				    _idUnidadBaseSource = value;
				}
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Unidades IdUnidadPrecioSource
			{
				get
				{
					return _idUnidadPrecioSource;
				}

				set
				{
				    _idUnidadPrecioSource = value;
				}
			}
			#endregion

			#region ICloneable
			/// <summary>
			/// Column values are copied directly, and strings are shared, being immutable. Each
			/// related record is copied separately with MakeCopyOf without a dictionary, so a
			/// record that is not ICloneable makes this throw NotSupportedException. BeginEdit,
			/// CancelChanges and AcceptChanges all rely on this method.
			/// </summary>
			public object Clone()
			{
				CosteProyectoEntityData _tmp = new CosteProyectoEntityData();
				_tmp.IdCosteProyecto = this.IdCosteProyecto;
				_tmp.OriginalIdCosteProyecto = this.OriginalIdCosteProyecto;
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.Descripcion = this.Descripcion;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.IdSysInternal = this.IdSysInternal;
				_tmp.ObservacionesImputacion = this.ObservacionesImputacion;
				_tmp.IdTabla = this.IdTabla;
				_tmp.EsPrevisto = this.EsPrevisto;
				// Each related record is copied only when it is non-null. Otherwise the clone
				// keeps its default null.
				if (this.IdMonedaSource != null)
					_tmp.IdMonedaSource = MakeCopyOf(this.IdMonedaSource) as Monedas;
				if (this.IdProyectoSource != null)
					_tmp.IdProyectoSource = MakeCopyOf(this.IdProyectoSource) as Proyecto;
				if (this.IdTablaSource != null)
					_tmp.IdTablaSource = MakeCopyOf(this.IdTablaSource) as Tabla;
				if (this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				if (this.IdUnidadPrecioSource != null)
					_tmp.IdUnidadPrecioSource = MakeCopyOf(this.IdUnidadPrecioSource) as Unidades;
				// The state travels with the values, so restoring a clone restores the state too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Works like the entity's Copy: a related record already in the dictionary is reused,
			/// and anything else is copied with the same dictionary. A null dictionary starts a new
			/// graph.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();

				CosteProyectoEntityData _tmp = new CosteProyectoEntityData();
				_tmp.IdCosteProyecto = this.IdCosteProyecto;
				_tmp.OriginalIdCosteProyecto = this.OriginalIdCosteProyecto;
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.Descripcion = this.Descripcion;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.IdSysInternal = this.IdSysInternal;
				_tmp.ObservacionesImputacion = this.ObservacionesImputacion;
				_tmp.IdTabla = this.IdTabla;
				_tmp.EsPrevisto = this.EsPrevisto;
				// A null reference skips the lookup and goes to MakeCopyOf, which returns null.
				if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
					_tmp.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
				else
					_tmp.IdMonedaSource = MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
				if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
					_tmp.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
				else
					_tmp.IdProyectoSource = MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
				if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
					_tmp.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
				else
					_tmp.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
				if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
					_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else
					_tmp.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				if (this.IdUnidadPrecioSource != null && existingCopies.Contains(this.IdUnidadPrecioSource))
					_tmp.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
				else
					_tmp.IdUnidadPrecioSource = MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			[Browsable(false)]	
			[XmlIgnore]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
			/// <summary>
			/// New data objects start as Added. This is why a freshly built entity counts as a new
			/// row.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
		}
		
		/// <summary>
		/// field: NonSerialized keeps subscribers out of serialized output. The same applies to
		/// ColumnChanged below.
		/// </summary>
		[field: NonSerialized]
		public event CosteProyectoEventHandler ColumnChanging;
		
		[field: NonSerialized]		
		public event CosteProyectoEventHandler ColumnChanged;

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The <see cref="CosteProyectoColumn"/> for this event.</param>
		public virtual void OnColumnChanging(CosteProyectoColumn column)
		{
			// Convenience overload that passes null as the value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The <see cref="CosteProyectoColumn"/> for this event.</param>
		public virtual void OnColumnChanged(CosteProyectoColumn column)
		{
			// Convenience overload that passes null as the value. It still triggers the
			// parent-collection notification.
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The <see cref="CosteProyectoColumn"/> for this event.</param>
		/// <param name="value">The value to store for the column.</param>
		public virtual void OnColumnChanging(CosteProyectoColumn column, object value)
		{
			// With SuppressEntityEvents set, nothing is raised. Copy uses this while it fills in a
			// new entity.
			if (!this.SuppressEntityEvents)
			{
				// The delegate is copied to a local before the null check, so a concurrent
				// unsubscribe cannot leave a null to invoke.
				CosteProyectoEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new CosteProyectoEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The <see cref="CosteProyectoColumn"/> for this event.</param>
		/// <param name="value">The stored value for the column.</param>
		public virtual void OnColumnChanged(CosteProyectoColumn column, object value)
		{
			// Suppression covers both the event and the parent-collection notification.
			if (!this.SuppressEntityEvents)
			{
				CosteProyectoEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new CosteProyectoEventArgs(column, value));
				}
				// Called even when ColumnChanged has no subscribers, so the parent collection
				// still hears about each column change outside an edit.
				OnEntityChanged(); 
			}
		}
		
		/// <summary>
		/// 	Gets the original <see cref="CosteProyectoEntityData"/> object for this instance.
		/// </summary>
		[Browsable(false)]
		public CosteProyectoEntityData OriginalData { get { return this._originalData; } }
		#endregion	

		#region IEntity Members

		/// <summary>
		///		Property that indicates if this entity should be treated as an "internal" entity
		///		in relation to its parent collection.
		/// </summary>
		/// <value>
		///		true - entity is an internal entity,  false - entity is not an internal entity.
		/// Default is false.
		///	</value>
		/// <remarks>
		///		When an internal entity is deleted from its parent collection, it will be
		///		deleted from the database on the next call to Save().  When an internal entity
		///		is added to an existing collection, it will be inserted into the database on
		///		the next call to Save().
		///		
		///		Internal entities cannot have IEntityRelationship objects because there is no
		///		way to update the database to remove the relationship or to delete the
		///		relationship in the case where the child (this entity) is deleted.
		/// </remarks>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Internal status comes straight from the IdSysInternal column rather than from a
			// separate flag.
			get
			{ 
				return IdSysInternal; 
			}		
		}

		#endregion
	}	
#endregion CosteProyecto
}
