/*
 * Holds one row of the LineaIncidencia table as an editable, data-bound entity. Every column
 * value, related object, child list and the EntityState live in one nested
 * LineaIncidenciaEntityData object, so snapshots, undo and copies are all made by cloning that
 * object. Property setters write into entityData, move EntityState from Unchanged to Changed, and
 * raise ColumnChanging, ColumnChanged and PropertyChanged; ColumnChanged also tells the owning
 * TList, unless events are suppressed or a binding edit is open. AcceptChanges stores a clone in
 * _originalData, which the change checks, GetOriginalEntity and CancelChanges compare against or
 * restore from. BeginEdit, CancelEdit and EndEdit keep a separate backup for one binding edit at a
 * time. Copy walks related entities with a shared dictionary, so an object reached twice is copied
 * once.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{		
	/// <summary>
	///		Clase encapsulada para representar a <see cref="LineaIncidencia"/>
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class LineaIncidenciaBase : EntityBase, ILineaIncidencia, IEntityId<LineaIncidenciaKey>, IEntity
		, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// The single store for every column value, the source objects, the child collection and
		/// EntityState. Replacing this reference, as CancelEdit and CancelChanges do, swaps the
		/// entity's whole state in one step and raises no column events.
		/// </summary>
		private LineaIncidenciaEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until that first call, and while null
		/// IsPropertyChanged and HasDataChanged report true and GetOriginalEntity falls back to a
		/// clone of the current entity.
		/// </summary>
		private LineaIncidenciaEntityData _originalData = null;
		/// <summary>
		/// Clone of entityData taken by BeginEdit and put back by CancelEdit. It is null whenever
		/// no binding edit is open, and EndEdit drops it.
		/// </summary>
		private LineaIncidenciaEntityData backupData = null;
		
		/// <summary>
		/// Cache for EntityTrackingKey. Null means the key has not been built yet, and the getter
		/// builds it on first read.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Owning list, used to report column changes and to remove a cancelled new row.
		/// NonSerialized keeps it out of binary serialization, so it is null after deserializing
		/// until ParentCollection is set again.
		/// </summary>
		[NonSerialized] TList<LineaIncidencia> parentCollection;
		/// <summary>
		/// Key object created lazily by the EntityId getter. The IdLineaIncidencia setter keeps its
		/// id equal to the column.
		/// </summary>
		private LineaIncidenciaKey _entityId;
		/// <summary>
		/// True from BeginEdit until EndEdit or CancelEdit. While it is set, OnEntityChanged does
		/// not notify the parent list, and a second BeginEdit does not replace the first backup.
		/// </summary>
		private bool inTxn = false;
		#endregion 

		#region Event Handlers
		/// <summary>
		/// Static, so one subscription applies to every instance. It is raised at the end of
		/// AddValidationRules, after the six length rules are added, with the entity being set up,
		/// so a handler can add further rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;	
		/// <summary>
		/// Raised before a column is stored, with the old value. Marking the backing field
		/// NonSerialized keeps subscribers out of serialized data.
		/// </summary>
		[field: NonSerialized]	public event LineaIncidenciaEventHandler ColumnChanging;
		/// <summary>
		/// Raised after a column is stored, with the new value; OnColumnChanged also notifies the
		/// parent list at this point.
		/// </summary>
		[field: NonSerialized] public event LineaIncidenciaEventHandler ColumnChanged;
		#endregion
		#region Constructors

			
		/// <summary>
		/// Starts from an empty data object: numbers are 0, flags false, nullable and string
		/// columns null, and EntityState Added.
		/// </summary>
		public LineaIncidenciaBase() 
		{
			entityData = new LineaIncidenciaEntityData();
			backupData = null;
		}

		/// <summary>
		/// Assigns each argument through its property setter, so the setter rules apply. An
		/// argument equal to the default, such as 0 for the id or null for IdTabla, is skipped by
		/// the equality check. EntityState stays Added, because setters only move Unchanged to
		/// Changed.
		/// </summary>
		public LineaIncidenciaBase(long _idLineaIncidencia, System.Nullable<System.Int32> _idTabla, System.Nullable<System.Int32> _idNoConformidad, 
			System.Int64 _idIncidencia, System.String _observaciones, System.String _descripcion, 
			System.String _idDocumento, System.Boolean _noMostrar, System.Nullable<System.Int32> _secuencia, System.Nullable<System.Decimal> _unidades, 
			System.Nullable<System.Decimal> _precioCoste, System.String _idUnidadBase, System.String _idUnidadPrecio, System.String _observacionesImputacion, 
			System.Boolean _imputacionCoste, System.Nullable<System.Int32> _idTipoAfectacion, System.Int32 _elementoObligatorio)
		{
			entityData = new LineaIncidenciaEntityData();
			backupData = null;

			// Setting the id here also creates the EntityId key through its lazy getter and writes
			// the id into it. When the argument is 0 the setter returns early, and the key is
			// created later, on first read of EntityId.
			this.IdLineaIncidencia = _idLineaIncidencia;
			this.IdTabla = _idTabla;
			this.IdNoConformidad = _idNoConformidad;
			this.IdIncidencia = _idIncidencia;
			this.Observaciones = _observaciones;
			this.Descripcion = _descripcion;
			this.IdDocumento = _idDocumento;
			this.NoMostrar = _noMostrar;
			this.Secuencia = _secuencia;
			this.Unidades = _unidades;
			this.PrecioCoste = _precioCoste;
			this.IdUnidadBase = _idUnidadBase;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.ObservacionesImputacion = _observacionesImputacion;
			this.ImputacionCoste = _imputacionCoste;
			this.IdTipoAfectacion = _idTipoAfectacion;
			this.ElementoObligatorio = _elementoObligatorio;
		}
		#endregion 
		
		#region Factory Methods
		
		/// <summary>
		/// 	Create a <see cref="LineaIncidencia"/> object.
		/// </summary>
		public static LineaIncidencia CreateLineaIncidencia(long _idLineaIncidencia, System.Nullable<System.Int32> _idTabla, System.Nullable<System.Int32> _idNoConformidad, 
			System.Int64 _idIncidencia, System.String _observaciones, System.String _descripcion, 
			System.String _idDocumento, System.Boolean _noMostrar, System.Nullable<System.Int32> _secuencia, System.Nullable<System.Decimal> _unidades, 
			System.Nullable<System.Decimal> _precioCoste, System.String _idUnidadBase, System.String _idUnidadPrecio, System.String _observacionesImputacion, 
			System.Boolean _imputacionCoste, System.Nullable<System.Int32> _idTipoAfectacion, System.Int32 _elementoObligatorio)
		{
			// Fills a new entity through its setters in the same way as the constructor.
			// OriginalIdLineaIncidencia, the source objects and the child list are not set here,
			// so an entity built this way carries only column values.
			LineaIncidencia newLineaIncidencia = new LineaIncidencia();
			newLineaIncidencia.IdLineaIncidencia = _idLineaIncidencia;
			newLineaIncidencia.IdTabla = _idTabla;
			newLineaIncidencia.IdNoConformidad = _idNoConformidad;
			newLineaIncidencia.IdIncidencia = _idIncidencia;
			newLineaIncidencia.Observaciones = _observaciones;
			newLineaIncidencia.Descripcion = _descripcion;
			newLineaIncidencia.IdDocumento = _idDocumento;
			newLineaIncidencia.NoMostrar = _noMostrar;
			newLineaIncidencia.Secuencia = _secuencia;
			newLineaIncidencia.Unidades = _unidades;
			newLineaIncidencia.PrecioCoste = _precioCoste;
			newLineaIncidencia.IdUnidadBase = _idUnidadBase;
			newLineaIncidencia.IdUnidadPrecio = _idUnidadPrecio;
			newLineaIncidencia.ObservacionesImputacion = _observacionesImputacion;
			newLineaIncidencia.ImputacionCoste = _imputacionCoste;
			newLineaIncidencia.IdTipoAfectacion = _idTipoAfectacion;
			newLineaIncidencia.ElementoObligatorio = _elementoObligatorio;
			return newLineaIncidencia;
		}

		#endregion Factory Methods 		

		#region Properties	
					
		/// <summary>
		/// IdLineaIncidencia
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdLineaIncidencia
		{
			get
			{
				return entityData.IdLineaIncidencia;
			}
			
			set
			{
				// An assignment of the value already held returns at once: no events, no state
				// change and no parent notification. Binding can therefore write unchanged values
				// back without marking the row changed.
				if (entityData.IdLineaIncidencia == value)
					return;

				// The order matters. ColumnChanging runs while entityData still holds the old
				// value, the value is then stored, and only after that do ColumnChanged and
				// PropertyChanged report the new value.
				OnColumnChanging(LineaIncidenciaColumn.IdLineaIncidencia, entityData.IdLineaIncidencia);
				entityData.IdLineaIncidencia = value;
				// Keeps the key object's id in step with the column. The other setters leave
				// EntityId alone, because only this column forms the key.
				EntityId.IdLineaIncidencia = value;
				// Only Unchanged becomes Changed. An entity in Added or any other state keeps that
				// state, so a row that was never saved stays a new row after edits.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// Besides raising the event, OnColumnChanged calls OnEntityChanged, which passes
				// the change to the parent list when events are not suppressed and no edit is
				// open.
				OnColumnChanged(LineaIncidenciaColumn.IdLineaIncidencia, entityData.IdLineaIncidencia);
				OnPropertyChanged("IdLineaIncidencia");
			} 
		} 
	  
		/// <summary>
		///  Used to keep track of the original value for the IdLineaIncidencia property
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdLineaIncidencia
		{
			// A plain pass-through with no events and no state change. The IdLineaIncidencia
			// setter does not write it; Copy and both data clones copy it across explicitly.
			get { return entityData.OriginalIdLineaIncidencia; }
			set	{ entityData.OriginalIdLineaIncidencia = value; }
		}
		/// <summary>
		/// IdTabla
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdTabla
		{
			get
			{
				return entityData.IdTabla;
			}
			
			set
			{
				// Nullable<int> equality treats two nulls as equal and null against a value as
				// different. Setting null on a null field does nothing, while setting 3 on a null
				// field raises both events.
				if (entityData.IdTabla == value)
					return;

				OnColumnChanging(LineaIncidenciaColumn.IdTabla, entityData.IdTabla);
				entityData.IdTabla = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIncidenciaColumn.IdTabla, entityData.IdTabla);
				OnPropertyChanged("IdTabla");
			} 
		} 
	  
		/// <summary>
		/// IdNoConformidad
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdNoConformidad
		{
			get
			{
				return entityData.IdNoConformidad;
			}
			
			set
			{
				// Same pattern as IdTabla: a nullable compare, the events around the store, then
				// Unchanged becomes Changed.
				if (entityData.IdNoConformidad == value)
					return;

				OnColumnChanging(LineaIncidenciaColumn.IdNoConformidad, entityData.IdNoConformidad);
				entityData.IdNoConformidad = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIncidenciaColumn.IdNoConformidad, entityData.IdNoConformidad);
				OnPropertyChanged("IdNoConformidad");
			} 
		} 
	  
		/// <summary>
		/// IdIncidencia
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdIncidencia
		{
			get
			{
				return entityData.IdIncidencia;
			}
			
			set
			{
				// A plain long compare. Writing back the current id of the parent row raises
				// nothing, and the setter does not touch IdIncidenciaSource.
				if (entityData.IdIncidencia == value)
					return;

				OnColumnChanging(LineaIncidenciaColumn.IdIncidencia, entityData.IdIncidencia);
				entityData.IdIncidencia = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIncidenciaColumn.IdIncidencia, entityData.IdIncidencia);
				OnPropertyChanged("IdIncidencia");
			} 
		} 
	  
		/// <summary>
		/// Observaciones
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Observaciones
		{
			get
			{
				return entityData.Observaciones;
			}
			
			set
			{
				// String == compares contents, so assigning an equal string from another instance
				// raises no events. A change between null and any non-null string counts as a
				// change.
				if (entityData.Observaciones == value)
					return;

				OnColumnChanging(LineaIncidenciaColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIncidenciaColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			} 
		} 
	  
		/// <summary>
		/// Descripcion
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Descripcion
		{
			get
			{
				return entityData.Descripcion;
			}
			
			set
			{
				// Max length 255 is checked by the validation rules, not by this setter, so longer
				// text is stored and events fire as usual.
				if (entityData.Descripcion == value)
					return;

				OnColumnChanging(LineaIncidenciaColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIncidenciaColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			} 
		} 
	  
		/// <summary>
		/// IdDocumento
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdDocumento
		{
			get
			{
				return entityData.IdDocumento;
			}
			
			set
			{
				// Stored as given. Its 30-character limit is enforced only by the rule registered
				// in AddValidationRules.
				if (entityData.IdDocumento == value)
					return;

				OnColumnChanging(LineaIncidenciaColumn.IdDocumento, entityData.IdDocumento);
				entityData.IdDocumento = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIncidenciaColumn.IdDocumento, entityData.IdDocumento);
				OnPropertyChanged("IdDocumento");
			} 
		} 
	  
		/// <summary>
		/// NoMostrar
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool NoMostrar
		{
			get
			{
				return entityData.NoMostrar;
			}
			
			set
			{
				// Boolean columns have no null state, so only a real flip from false to true or
				// back raises events.
				if (entityData.NoMostrar == value)
					return;

				OnColumnChanging(LineaIncidenciaColumn.NoMostrar, entityData.NoMostrar);
				entityData.NoMostrar = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIncidenciaColumn.NoMostrar, entityData.NoMostrar);
				OnPropertyChanged("NoMostrar");
			} 
		} 
	  
		/// <summary>
		/// Secuencia
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> Secuencia
		{
			get
			{
				return entityData.Secuencia;
			}
			
			set
			{
				// Nullable sequence. Null and 0 are different values, so moving from null to 0
				// counts as a change.
				if (entityData.Secuencia == value)
					return;

				OnColumnChanging(LineaIncidenciaColumn.Secuencia, entityData.Secuencia);
				entityData.Secuencia = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIncidenciaColumn.Secuencia, entityData.Secuencia);
				OnPropertyChanged("Secuencia");
			} 
		} 
	  
		/// <summary>
		/// Unidades
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> Unidades
		{
			get
			{
				return entityData.Unidades;
			}
			
			set
			{
				// Decimal equality ignores scale, so replacing 1.5 with 1.50 is seen as no change:
				// the setter returns early and raises nothing.
				if (entityData.Unidades == value)
					return;

				OnColumnChanging(LineaIncidenciaColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIncidenciaColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			} 
		} 
	  
		/// <summary>
		/// PrecioCoste
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> PrecioCoste
		{
			get
			{
				return entityData.PrecioCoste;
			}
			
			set
			{
				// Same decimal rule as Unidades. The value is kept as given with no rounding here.
				if (entityData.PrecioCoste == value)
					return;

				OnColumnChanging(LineaIncidenciaColumn.PrecioCoste, entityData.PrecioCoste);
				entityData.PrecioCoste = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIncidenciaColumn.PrecioCoste, entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			} 
		} 
	  
		/// <summary>
		/// IdUnidadBase
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase;
			}
			
			set
			{
				// The setter does not touch IdUnidadBaseSource, so after a change the loaded
				// source object may still be the earlier unit until it is reassigned.
				if (entityData.IdUnidadBase == value)
					return;

				OnColumnChanging(LineaIncidenciaColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIncidenciaColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			} 
		} 
	  
		/// <summary>
		/// IdUnidadPrecio
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadPrecio
		{
			get
			{
				return entityData.IdUnidadPrecio;
			}
			
			set
			{
				// Independent of IdUnidadBase: both columns hold unit ids of at most 10 characters
				// under the validation rules, but nothing here ties one to the other.
				if (entityData.IdUnidadPrecio == value)
					return;

				OnColumnChanging(LineaIncidenciaColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				entityData.IdUnidadPrecio = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIncidenciaColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			} 
		} 
	  
		/// <summary>
		/// ObservacionesImputacion
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesImputacion
		{
			get
			{
				return entityData.ObservacionesImputacion;
			}
			
			set
			{
				// Same string rules as Observaciones, with a 255-character validation limit.
				if (entityData.ObservacionesImputacion == value)
					return;

				OnColumnChanging(LineaIncidenciaColumn.ObservacionesImputacion, entityData.ObservacionesImputacion);
				entityData.ObservacionesImputacion = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIncidenciaColumn.ObservacionesImputacion, entityData.ObservacionesImputacion);
				OnPropertyChanged("ObservacionesImputacion");
			} 
		} 
	  
		/// <summary>
		/// ImputacionCoste
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool ImputacionCoste
		{
			get
			{
				return entityData.ImputacionCoste;
			}
			
			set
			{
				// Boolean flag, handled like NoMostrar.
				if (entityData.ImputacionCoste == value)
					return;

				OnColumnChanging(LineaIncidenciaColumn.ImputacionCoste, entityData.ImputacionCoste);
				entityData.ImputacionCoste = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIncidenciaColumn.ImputacionCoste, entityData.ImputacionCoste);
				OnPropertyChanged("ImputacionCoste");
			} 
		} 
	  
		/// <summary>
		/// IdTipoAfectacion
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdTipoAfectacion
		{
			get
			{
				return entityData.IdTipoAfectacion;
			}
			
			set
			{
				// The setter does not touch IdTipoAfectacionSource.
				if (entityData.IdTipoAfectacion == value)
					return;

				OnColumnChanging(LineaIncidenciaColumn.IdTipoAfectacion, entityData.IdTipoAfectacion);
				entityData.IdTipoAfectacion = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIncidenciaColumn.IdTipoAfectacion, entityData.IdTipoAfectacion);
				OnPropertyChanged("IdTipoAfectacion");
			} 
		} 
	  
		/// <summary>
		/// ElementoObligatorio
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int ElementoObligatorio
		{
			get
			{
				return entityData.ElementoObligatorio;
			}
			
			set
			{
				// A non-nullable int column that starts at 0, so setting 0 on a fresh entity
				// raises nothing.
				if (entityData.ElementoObligatorio == value)
					return;

				OnColumnChanging(LineaIncidenciaColumn.ElementoObligatorio, entityData.ElementoObligatorio);
				entityData.ElementoObligatorio = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIncidenciaColumn.ElementoObligatorio, entityData.ElementoObligatorio);
				OnPropertyChanged("ElementoObligatorio");
			} 
		} 

		#endregion
		#region Source Properties
		/// <summary>
		/// The source properties hold related objects loaded for the id columns. They are left out
		/// of XML serialization, hidden from designers and not bindable. Setting one raises no
		/// events and changes neither EntityState nor the matching id column.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Incidencia IdIncidenciaSource
		{
			get { return entityData.IdIncidenciaSource; }
			set { entityData.IdIncidenciaSource = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.NoConformidad IdNoConformidadSource
		{
			get { return entityData.IdNoConformidadSource; }
			set { entityData.IdNoConformidadSource = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Tabla IdTablaSource
		{
			get { return entityData.IdTablaSource; }
			set { entityData.IdTablaSource = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.TipoAfectacion IdTipoAfectacionSource
		{
			get { return entityData.IdTipoAfectacionSource; }
			set { entityData.IdTipoAfectacionSource = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
		{
			// Both unit sources have the type Unidades but sit in separate fields, so the base
			// unit and the price unit can refer to different objects.
			get { return entityData.IdUnidadBaseSource; }
			set { entityData.IdUnidadBaseSource = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Unidades IdUnidadPrecioSource
		{
			get { return entityData.IdUnidadPrecioSource; }
			set { entityData.IdUnidadPrecioSource = value; }
		}

		/// <summary>
		/// Reading this never gives null: the data object's getter replaces a null backing field
		/// with a new empty list, even after null was assigned.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.LineaCosteIncidencia> LineaCosteIncidenciaCollection
		{
			get { return entityData.LineaCosteIncidenciaCollection; }
			set { entityData.LineaCosteIncidenciaCollection = value; }
		}
		#endregion
		#region Validation

		/// <summary>
		/// Adds maximum-length rules for the six string columns: 1500 for Observaciones, 255 for
		/// Descripcion and ObservacionesImputacion, 30 for IdDocumento, 10 for each unit id. For
		/// example, a Descripcion of 256 characters breaks its rule. The second argument is the
		/// display name used by the rule.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 1500));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesImputacion", "Observaciones Imputacion", 255));

			// Raised only after the built-in rules are in place, so a handler sees them and can
			// add more for this entity.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Properties
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// Fixed table name shared by all instances.
			get	{ return "LineaIncidencia"; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// Builds a new array on each call, so a caller may change the result without
				// affecting the entity. The order matches the constructor parameters,
				// IsPropertyChanged and ToString.
				return new string[] {"IdLineaIncidencia",
"IdTabla",
"IdNoConformidad",
"IdIncidencia",
"Observaciones",
"Descripcion",
"IdDocumento",
"NoMostrar",
"Secuencia",
"Unidades",
"PrecioCoste",
"IdUnidadBase",
"IdUnidadPrecio",
"ObservacionesImputacion",
"ImputacionCoste",
"IdTipoAfectacion",
"ElementoObligatorio",
                };
			}
		}
			#endregion
	
		#region Methods

		/// <summary>
		/// NonSerialized on the field keeps handlers out of serialized data.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew; 

		/// <summary>
		/// Raises the cancel new event.
		/// </summary>
		public void OnCancelAddNew() 
		{
			// Nothing is raised while SuppressEntityEvents is set. The handler is copied into a
			// local first, so an unsubscribe between the null check and the call cannot leave a
			// null delegate to invoke.
			if ( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{ 
					handler(this, EventArgs.Empty);
				}
			}
		}

		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit of an open edit takes a snapshot. Binding may call
			// BeginEdit again during the same edit, and those calls keep the earliest state.
			if (!inTxn) 
			{
				// The data clone copies the columns, the EntityState, each source object through
				// ICloneable and the child list, so the backup does not share the child list with
				// the live data.
				this.backupData = entityData.Clone() as LineaIncidenciaEntityData;
				inTxn = true;
			}	
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn) 
			{
				// Puts the whole snapshot back, EntityState included, in one assignment. The edits
				// made since BeginEdit disappear without ColumnChanging or ColumnChanged events.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row that binding added and then cancelled is taken out of its list. A row with
				// no parent list only gets its data restored.
				if (this.bindingIsNew) 
				{
					if (this.parentCollection != null) 
					{
						this.parentCollection.Remove((LineaIncidencia)this);
					}
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn) 
			{
				// Ending the edit keeps the current data and drops the snapshot.
				this.backupData = null;
				// IsDirty decides whether any state change is needed. A clean row keeps its
				// EntityState as it is.
				if (this.IsDirty) 
				{
					if (bindingIsNew) 
					{
						// A new bound row that received changes becomes Added.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if(this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}				

				// Cleared on every path, so even a new row that ended without changes is no longer
				// treated as new by a later CancelEdit.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			// Returns the list typed as object, as the overridden base member requires.
			get	{ return parentCollection; }
			// The as cast stores null for any value that is not a TList<LineaIncidencia>.
			set	{ parentCollection = value as TList<LineaIncidencia>; }
		}

		/// <summary>
		/// Called only from OnColumnChanged. Skipping it during a binding edit means the list is
		/// not told about each keystroke of an edit that may still be cancelled.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!(SuppressEntityEvents || inTxn))
			{
				if(parentCollection != null)
				{
					parentCollection.EntityChanged(this as LineaIncidencia);
				}
			}
		}
		
		/// <summary>
		/// 	Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>
		/// 	A new <see cref="Obvobex.Zennolin.Model.LineaIncidencia"/> object.
		/// </returns>		
		protected virtual LineaIncidencia Copy(IDictionary existingCopies)
		{		
			// The dictionary maps each original object to its copy and is passed down through
			// every nested copy. A null argument starts a new Hashtable, so a top-level call needs
			// no map.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			LineaIncidencia newLineaIncidencia = new LineaIncidencia();
			
			// The entity is registered before any related object is copied. A cycle that leads
			// back here then gets this copy from the map instead of recursing again. If the entity
			// is already present, the earlier mapping is kept.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newLineaIncidencia);
				
			// Suppressing events while the copy is filled means the setters below raise no column
			// events and notify no list.
			newLineaIncidencia.SuppressEntityEvents = true;		
			newLineaIncidencia.IdLineaIncidencia = this.IdLineaIncidencia;
			// Has no setter logic, so it is copied on its own; the column setters never write it.
			newLineaIncidencia.OriginalIdLineaIncidencia = this.OriginalIdLineaIncidencia;
			newLineaIncidencia.IdTabla = this.IdTabla;
			newLineaIncidencia.IdNoConformidad = this.IdNoConformidad;
			newLineaIncidencia.IdIncidencia = this.IdIncidencia;
			newLineaIncidencia.Observaciones = this.Observaciones;
			newLineaIncidencia.Descripcion = this.Descripcion;
			newLineaIncidencia.IdDocumento = this.IdDocumento;
			newLineaIncidencia.NoMostrar = this.NoMostrar;
			newLineaIncidencia.Secuencia = this.Secuencia;
			newLineaIncidencia.Unidades = this.Unidades;
			newLineaIncidencia.PrecioCoste = this.PrecioCoste;
			newLineaIncidencia.IdUnidadBase = this.IdUnidadBase;
			newLineaIncidencia.IdUnidadPrecio = this.IdUnidadPrecio;
			newLineaIncidencia.ObservacionesImputacion = this.ObservacionesImputacion;
			newLineaIncidencia.ImputacionCoste = this.ImputacionCoste;
			newLineaIncidencia.IdTipoAfectacion = this.IdTipoAfectacion;
			newLineaIncidencia.ElementoObligatorio = this.ElementoObligatorio;

			// For each source that is not null, the copy is taken from the map when this object
			// was already copied, or else made through MakeCopyOf with the same map. Each else
			// belongs to the inner if, so a null source is skipped and stays null on the copy.
			if (this.IdIncidenciaSource != null)
				if (existingCopies.Contains(this.IdIncidenciaSource))
					newLineaIncidencia.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource] as Incidencia;
				else
					newLineaIncidencia.IdIncidenciaSource = MakeCopyOf(this.IdIncidenciaSource, existingCopies) as Obvobex.Altrix.Model.Incidencia;
				
			if (this.IdNoConformidadSource != null)
				if (existingCopies.Contains(this.IdNoConformidadSource))
					newLineaIncidencia.IdNoConformidadSource = existingCopies[this.IdNoConformidadSource] as NoConformidad;
				else
					newLineaIncidencia.IdNoConformidadSource = MakeCopyOf(this.IdNoConformidadSource, existingCopies) as Obvobex.Altrix.Model.NoConformidad;
				
			if (this.IdTablaSource != null)
				if (existingCopies.Contains(this.IdTablaSource))
					newLineaIncidencia.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
				else
					newLineaIncidencia.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Obvobex.Altrix.Model.Tabla;
				
			if (this.IdTipoAfectacionSource != null)
				if (existingCopies.Contains(this.IdTipoAfectacionSource))
					newLineaIncidencia.IdTipoAfectacionSource = existingCopies[this.IdTipoAfectacionSource] as TipoAfectacion;
				else
					newLineaIncidencia.IdTipoAfectacionSource = MakeCopyOf(this.IdTipoAfectacionSource, existingCopies) as Obvobex.Altrix.Model.TipoAfectacion;
				
			if (this.IdUnidadBaseSource != null)
				if (existingCopies.Contains(this.IdUnidadBaseSource))
					newLineaIncidencia.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else
					newLineaIncidencia.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
				
			if (this.IdUnidadPrecioSource != null)
				if (existingCopies.Contains(this.IdUnidadPrecioSource))
					newLineaIncidencia.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
				else
					newLineaIncidencia.IdUnidadPrecioSource = MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
								
			// Extra fields held by the base entity are copied by name through SetPropertyValue.
			foreach (DictionaryEntry entry in this.CustomFields)
			{
				newLineaIncidencia.SetPropertyValue(entry.Key.ToString(), entry.Value);
			} 
			
			// The getter never returns null, so the child list is always copied, even when empty.
			// The list type must implement ICloneableEx or ICloneable, or MakeCopyOf throws
			// NotSupportedException.
			newLineaIncidencia.LineaCosteIncidenciaCollection = (TList<Obvobex.Altrix.Model.LineaCosteIncidencia>)MakeCopyOf(this.LineaCosteIncidenciaCollection, existingCopies);
			// EntityState is copied last, so the copy ends in the source's state and not in the
			// one left by the setters.
			newLineaIncidencia.EntityState = this.EntityState;
			// Events are switched back on only after everything is in place.
			newLineaIncidencia.SuppressEntityEvents = false;
			return newLineaIncidencia;
		}

		/// <summary>
		/// 	Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>
		/// 	A new <see cref="Obvobex.Zennolin.Model.LineaIncidencia"/> object.
		/// </returns>
		public virtual LineaIncidencia Copy()
		{
			// Starts a copy with a new map.
			return Copy(null);
		}

		public object Clone()
		{
			// The ICloneable form, the same as Copy().
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			// The ICloneableEx form. A parent's copy passes its map here, so shared objects stay
			// shared in the copy.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Single-level copy: null gives null, an ICloneable is cloned, and anything else throws
		/// NotSupportedException. The data object's plain Clone uses it for sources and the child
		/// list.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
		  if (x == null)
			return null;
		  if (x is ICloneable)
			return ((ICloneable)x).Clone();
          throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
		  if (x == null)
			return null;
		  // ICloneableEx is tried first so that the map travels on. A plain ICloneable clone loses
		  // the map, so objects shared beneath it may be copied more than once.
		  if (x is ICloneableEx)
			return ((ICloneableEx)x).Clone(existingCopies);
		  if (x is ICloneable)
			return ((ICloneable)x).Clone();
          throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// 	Creates a deep copy of the current entity.
		/// </summary>
		public virtual LineaIncidencia DeepCopy()
		{
			// Hands the copy to EntityHelper.Clone instead of using Copy.
			return EntityHelper.Clone<LineaIncidencia>(this as LineaIncidencia);
		}
		
		/// <summary>
		///		Cancels all changes made to the current entity.
		/// </summary>
		/// <remarks>
		///		If <c>AcceptChanges</c> was called earlier, then all of the data will be restored from
		///		the <c>OriginalData</c> property.  If <c>AcceptChanges</c> was not called, then 
		///		the data is reset to empty values.
		/// </remarks>
		public override void CancelChanges()
		{
			// Any open binding edit is closed first; CancelEdit does nothing when no edit is open.
			// The data is then replaced as a whole.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();

			entityData = null;
			// With a snapshot, a clone of it is used, so later edits cannot change the snapshot,
			// and EntityState returns to its value at AcceptChanges. Without a snapshot the entity
			// gets fresh data with every column at its default and EntityState Added.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as LineaIncidenciaEntityData;
			}
			else
			{
				entityData = new LineaIncidenciaEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first, so the snapshot also records whatever that call changes in
			// entityData, including EntityState. The snapshot is a clone, so later setter calls
			// change only entityData.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as LineaIncidenciaEntityData;
		}

		/// <summary>
		///		Determines whether a specific column value has been changed since the last
		///		<see cref="AcceptChanges"/> call.
		/// </summary>
		/// <param name="column"></param>
		/// <returns>A boolean indicating if the value has been changed.</returns>
		public bool IsPropertyChanged(LineaIncidenciaColumn column)
		{
			// Before the first AcceptChanges _originalData is null and the entity counts as
			// changed. A column not listed here returns false.
			if (_originalData == null)
				return true;
			// Each case compares one live column with the snapshot. Strings compare by contents,
			// nullables by value with null equal only to null, and decimals ignore scale.
			switch (column)
			{			
			case LineaIncidenciaColumn.IdLineaIncidencia:
				return !(entityData.IdLineaIncidencia == _originalData.IdLineaIncidencia);
			case LineaIncidenciaColumn.IdTabla:
				return !(entityData.IdTabla == _originalData.IdTabla);
			case LineaIncidenciaColumn.IdNoConformidad:
				return !(entityData.IdNoConformidad == _originalData.IdNoConformidad);
			case LineaIncidenciaColumn.IdIncidencia:
				return !(entityData.IdIncidencia == _originalData.IdIncidencia);
			case LineaIncidenciaColumn.Observaciones:
				return entityData.Observaciones != _originalData.Observaciones;
			case LineaIncidenciaColumn.Descripcion:
				return entityData.Descripcion != _originalData.Descripcion;
			case LineaIncidenciaColumn.IdDocumento:
				return entityData.IdDocumento != _originalData.IdDocumento;
			case LineaIncidenciaColumn.NoMostrar:
				return !(entityData.NoMostrar == _originalData.NoMostrar);
			case LineaIncidenciaColumn.Secuencia:
				return !(entityData.Secuencia == _originalData.Secuencia);
			case LineaIncidenciaColumn.Unidades:
				return !(entityData.Unidades == _originalData.Unidades);
			case LineaIncidenciaColumn.PrecioCoste:
				return !(entityData.PrecioCoste == _originalData.PrecioCoste);
			case LineaIncidenciaColumn.IdUnidadBase:
				return entityData.IdUnidadBase != _originalData.IdUnidadBase;
			case LineaIncidenciaColumn.IdUnidadPrecio:
				return entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
			case LineaIncidenciaColumn.ObservacionesImputacion:
				return entityData.ObservacionesImputacion != _originalData.ObservacionesImputacion;
			case LineaIncidenciaColumn.ImputacionCoste:
				return !(entityData.ImputacionCoste == _originalData.ImputacionCoste);
			case LineaIncidenciaColumn.IdTipoAfectacion:
				return !(entityData.IdTipoAfectacion == _originalData.IdTipoAfectacion);
			case LineaIncidenciaColumn.ElementoObligatorio:
				return !(entityData.ElementoObligatorio == _originalData.ElementoObligatorio);
			}

			return false;
		}

		/// <summary>
		///		Determines whether any data in the current entity has been modified since 
		///		the last <see cref="AcceptChanges"/> function call.
		/// </summary>
		public bool HasDataChanged()
		{
			// As in IsPropertyChanged, with no _originalData the entity counts as changed. The
			// checks short-circuit once one field differs.
			bool hasDataChanged = false;
			if (_originalData == null)
				return true;
			
			hasDataChanged = hasDataChanged || !(entityData.IdLineaIncidencia == _originalData.IdLineaIncidencia);
			hasDataChanged = hasDataChanged || !(entityData.IdTabla == _originalData.IdTabla);
			hasDataChanged = hasDataChanged || !(entityData.IdNoConformidad == _originalData.IdNoConformidad);
			hasDataChanged = hasDataChanged || !(entityData.IdIncidencia == _originalData.IdIncidencia);
			hasDataChanged = hasDataChanged || entityData.Observaciones != _originalData.Observaciones;
			hasDataChanged = hasDataChanged || entityData.Descripcion != _originalData.Descripcion;
			hasDataChanged = hasDataChanged || entityData.IdDocumento != _originalData.IdDocumento;
			hasDataChanged = hasDataChanged || !(entityData.NoMostrar == _originalData.NoMostrar);
			hasDataChanged = hasDataChanged || !(entityData.Secuencia == _originalData.Secuencia);
			hasDataChanged = hasDataChanged || !(entityData.Unidades == _originalData.Unidades);
			hasDataChanged = hasDataChanged || !(entityData.PrecioCoste == _originalData.PrecioCoste);
			hasDataChanged = hasDataChanged || entityData.IdUnidadBase != _originalData.IdUnidadBase;
			hasDataChanged = hasDataChanged || entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
			hasDataChanged = hasDataChanged || entityData.ObservacionesImputacion != _originalData.ObservacionesImputacion;
			hasDataChanged = hasDataChanged || !(entityData.ImputacionCoste == _originalData.ImputacionCoste);
			hasDataChanged = hasDataChanged || !(entityData.IdTipoAfectacion == _originalData.IdTipoAfectacion);
			hasDataChanged = hasDataChanged || !(entityData.ElementoObligatorio == _originalData.ElementoObligatorio);
			return hasDataChanged;
		}
		
		/// <summary>
		///		Returns a <see cref="LineaIncidencia"/> object filled with
		///		the original data.
		/// </summary>
		/// <returns><see cref="Obvobex.Zennolin.Model.LineaIncidencia"/></returns>
		/// <remarks>
		///		AcceptChanges is NOT called.
		/// </remarks>
		public LineaIncidencia GetOriginalEntity()
		{
			// A snapshot is turned into a new entity through CreateLineaIncidencia, so only column
			// values come across; OriginalIdLineaIncidencia, sources, child list and custom fields
			// do not. Without a snapshot a full Clone of the current entity is returned instead.
			if (_originalData != null)
				return CreateLineaIncidencia(_originalData.IdLineaIncidencia, _originalData.IdTabla, _originalData.IdNoConformidad, _originalData.IdIncidencia, _originalData.Observaciones, _originalData.Descripcion, _originalData.IdDocumento, _originalData.NoMostrar, _originalData.Secuencia, _originalData.Unidades, _originalData.PrecioCoste, _originalData.IdUnidadBase, _originalData.IdUnidadPrecio, _originalData.ObservacionesImputacion, _originalData.ImputacionCoste, _originalData.IdTipoAfectacion, _originalData.ElementoObligatorio);
			return (LineaIncidencia)this.Clone();		
		}
		#endregion
		
		#region IComparable Members

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns>True if the two instances are equal, otherwise false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull.Value, null and objects of other types give false. Two entities are equal
			// when every column matches; sources, child lists and identity are not compared.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is LineaIncidenciaBase)
				return LineaIncidenciaBase.ValueEquals(this, (LineaIncidenciaBase)Object1);
			else
				return false;
		}
		
		public override int GetHashCode()
		{
			// XORs one hash per column. Nullable and string columns are hashed through their text,
			// with null mapped to string.Empty, so IdTabla 5 adds the hash of "5". The result
			// changes whenever any column changes.
			return this.IdLineaIncidencia.GetHashCode()
 ^ (this.IdTabla == null ? string.Empty : this.IdTabla.ToString()).GetHashCode()
 ^ (this.IdNoConformidad == null ? string.Empty : this.IdNoConformidad.ToString()).GetHashCode()
 ^ this.IdIncidencia.GetHashCode()
 ^ (this.Observaciones == null ? string.Empty : this.Observaciones.ToString()).GetHashCode()
 ^ (this.Descripcion == null ? string.Empty : this.Descripcion.ToString()).GetHashCode()
 ^ (this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()).GetHashCode()
 ^ this.NoMostrar.GetHashCode()
 ^ (this.Secuencia == null ? string.Empty : this.Secuencia.ToString()).GetHashCode()
 ^ (this.Unidades == null ? string.Empty : this.Unidades.ToString()).GetHashCode()
 ^ (this.PrecioCoste == null ? string.Empty : this.PrecioCoste.ToString()).GetHashCode()
 ^ (this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode()
 ^ (this.IdUnidadPrecio == null ? string.Empty : this.IdUnidadPrecio.ToString()).GetHashCode()
 ^ (this.ObservacionesImputacion == null ? string.Empty : this.ObservacionesImputacion.ToString()).GetHashCode()
 ^ this.ImputacionCoste.GetHashCode()
 ^ (this.IdTipoAfectacion == null ? string.Empty : this.IdTipoAfectacion.ToString()).GetHashCode()
 ^ this.ElementoObligatorio.GetHashCode();
		}
		
		/// <summary>
		/// The typed overload gives false for null, and otherwise uses the same column comparison
		/// as Equals(object).
		/// </summary>
		public virtual bool Equals(LineaIncidenciaBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			
			return LineaIncidenciaBase.ValueEquals(this, toObject);
		}
		
		public static bool ValueEquals(LineaIncidenciaBase Object1, LineaIncidenciaBase Object2)
		{			
			// Two nulls are equal, and one null against an entity is not.
			if (Object1 == null && Object2 == null)
				return true;
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;
							
			// The flag only moves from true to false, and every column is still checked after a
			// mismatch.
			bool _equals = true;

			if (!(Object1.IdLineaIncidencia == Object2.IdLineaIncidencia))
				_equals = false;

			// Nullable columns use three cases. 5 against 5 stays equal, null against 7 takes the
			// else-if and fails, and null against null matches neither branch, so it counts as
			// equal.
			if (Object1.IdTabla != null && Object2.IdTabla != null)
			{
				if (!(Object1.IdTabla == Object2.IdTabla))
					_equals = false;
			}	
			else if ((Object1.IdTabla == null && Object2.IdTabla != null) || (Object1.IdTabla != null && Object2.IdTabla == null))
			{
				_equals = false;
			}

			if (Object1.IdNoConformidad != null && Object2.IdNoConformidad != null)
			{
				if (!(Object1.IdNoConformidad == Object2.IdNoConformidad))
					_equals = false;
			}	
			else if ((Object1.IdNoConformidad == null && Object2.IdNoConformidad != null) || (Object1.IdNoConformidad != null && Object2.IdNoConformidad == null))
			{
				_equals = false;
			}

			if (!(Object1.IdIncidencia == Object2.IdIncidencia))
				_equals = false;

			// String columns use the same three cases. Both null counts as equal, and two non-null
			// strings compare by contents.
			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (!(Object1.Observaciones == Object2.Observaciones))
					_equals = false;
			}	
			else if ((Object1.Observaciones == null && Object2.Observaciones != null) || (Object1.Observaciones != null && Object2.Observaciones == null))
			{
				_equals = false;
			}

			if (Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if (!(Object1.Descripcion == Object2.Descripcion))
					_equals = false;
			}	
			else if ((Object1.Descripcion == null && Object2.Descripcion != null) || (Object1.Descripcion != null && Object2.Descripcion == null))
			{
				_equals = false;
			}

			if (Object1.IdDocumento != null && Object2.IdDocumento != null)
			{
				if (!(Object1.IdDocumento == Object2.IdDocumento))
					_equals = false;
			}	
			else if ((Object1.IdDocumento == null && Object2.IdDocumento != null) || (Object1.IdDocumento != null && Object2.IdDocumento == null))
			{
				_equals = false;
			}

			if (!(Object1.NoMostrar == Object2.NoMostrar))
				_equals = false;

			if (Object1.Secuencia != null && Object2.Secuencia != null)
			{
				if (!(Object1.Secuencia == Object2.Secuencia))
					_equals = false;
			}	
			else if ((Object1.Secuencia == null && Object2.Secuencia != null) || (Object1.Secuencia != null && Object2.Secuencia == null))
			{
				_equals = false;
			}

			// Decimal == ignores scale, so Unidades 2.0 and 2.00 count as equal here.
			if (Object1.Unidades != null && Object2.Unidades != null)
			{
				if (!(Object1.Unidades == Object2.Unidades))
					_equals = false;
			}	
			else if ((Object1.Unidades == null && Object2.Unidades != null) || (Object1.Unidades != null && Object2.Unidades == null))
			{
				_equals = false;
			}

			if (Object1.PrecioCoste != null && Object2.PrecioCoste != null)
			{
				if (!(Object1.PrecioCoste == Object2.PrecioCoste))
					_equals = false;
			}	
			else if ((Object1.PrecioCoste == null && Object2.PrecioCoste != null) || (Object1.PrecioCoste != null && Object2.PrecioCoste == null))
			{
				_equals = false;
			}

			if (Object1.IdUnidadBase != null && Object2.IdUnidadBase != null)
			{
				if (!(Object1.IdUnidadBase == Object2.IdUnidadBase))
					_equals = false;
			}	
			else if ((Object1.IdUnidadBase == null && Object2.IdUnidadBase != null) || (Object1.IdUnidadBase != null && Object2.IdUnidadBase == null))
			{
				_equals = false;
			}

			if (Object1.IdUnidadPrecio != null && Object2.IdUnidadPrecio != null)
			{
				if (!(Object1.IdUnidadPrecio == Object2.IdUnidadPrecio))
					_equals = false;
			}	
			else if ((Object1.IdUnidadPrecio == null && Object2.IdUnidadPrecio != null) || (Object1.IdUnidadPrecio != null && Object2.IdUnidadPrecio == null))
			{
				_equals = false;
			}

			if (Object1.ObservacionesImputacion != null && Object2.ObservacionesImputacion != null)
			{
				if (!(Object1.ObservacionesImputacion == Object2.ObservacionesImputacion))
					_equals = false;
			}	
			else if ((Object1.ObservacionesImputacion == null && Object2.ObservacionesImputacion != null) || (Object1.ObservacionesImputacion != null && Object2.ObservacionesImputacion == null))
			{
				_equals = false;
			}

			if (!(Object1.ImputacionCoste == Object2.ImputacionCoste))
				_equals = false;

			if (Object1.IdTipoAfectacion != null && Object2.IdTipoAfectacion != null)
			{
				if (!(Object1.IdTipoAfectacion == Object2.IdTipoAfectacion))
					_equals = false;
			}	
			else if ((Object1.IdTipoAfectacion == null && Object2.IdTipoAfectacion != null) || (Object1.IdTipoAfectacion != null && Object2.IdTipoAfectacion == null))
			{
				_equals = false;
			}

			if (!(Object1.ElementoObligatorio == Object2.ElementoObligatorio))
				_equals = false;

			return _equals;
		}
		
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		#endregion
	
		#region IComponent Members
		/// <summary>
		/// Storage for the IComponent Site; nothing else in this class reads it.
		/// </summary>
		ISite _site = null;
		
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get	{ return _site; }
			set	{ _site = value; }
		}
		
		/// <summary>
		/// NonSerialized on the field keeps subscribers out of serialized data. It is raised by
		/// Dispose(true).
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		#endregion
		
		#region IDisposable Members
		/// <summary>
		/// Detaches the entity from its list before raising Disposed, then tells the runtime no
		/// finalizer call is needed.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// The event is raised only when disposing is true, as Dispose() passes.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) 
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		#region IEntityKey Members
		
		[XmlIgnore]
		public virtual LineaIncidenciaKey EntityId
		{
			get
			{
				// Created on first read and bound to this entity, so an entity always has a key
				// object to hand out.
				if (_entityId == null)
				{
					_entityId = new LineaIncidenciaKey(this);
				}
				
				return _entityId;
			}
			
			set	
			{
				// A key that is set is bound to this entity. Null is allowed; the next read then
				// builds a new key.
				if (value != null)
				{
					value.Entity = this;
				}
				
				_entityId = value; 
			}
		}
		
		
		#endregion
		
		#region IEntityTrackingKey Members
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in entityData, so restoring or replacing the data also replaces the
			// state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once from the id: IdLineaIncidencia 42 gives "LineaIncidencia|42". A later
				// change of the id does not rebuild the cached key unless a new value is assigned.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineaIncidencia")
					.Append("|").Append( this.IdLineaIncidencia.ToString() ).ToString();
				return entityTrackingKey; 
			}
			set 
			{
				// Null is ignored, so the key cannot be cleared to force a rebuild.
				if (value != null)
					entityTrackingKey = value; 
			}
		}

		#endregion
	
	    #region ToString Methods

		/// <summary>
		/// 	Returns a string of the object data, one field per line.
		/// </summary>
		/// <returns>
		///		A string of the object data.
		/// </returns>
		public override string ToString()
		{
			// {17} is the line break and {18} the runtime type name, so the text starts with the
			// type name and has one field per line. Nullable columns that are null print as
			// nothing, and the invariant culture makes Unidades 2.5 print as "2.5".
			return string.Format(CultureInfo.InvariantCulture, 
				"{18}{17}- IdLineaIncidencia: {0}{17}- IdTabla: {1}{17}- IdNoConformidad: {2}{17}- IdIncidencia: {3}{17}- Observaciones: {4}{17}- Descripcion: {5}{17}- IdDocumento: {6}{17}- NoMostrar: {7}{17}- Secuencia: {8}{17}- Unidades: {9}{17}- PrecioCoste: {10}{17}- IdUnidadBase: {11}{17}- IdUnidadPrecio: {12}{17}- ObservacionesImputacion: {13}{17}- ImputacionCoste: {14}{17}- IdTipoAfectacion: {15}{17}- ElementoObligatorio: {16}{17}",
				this.IdLineaIncidencia, (this.IdTabla == null) ? string.Empty : this.IdTabla.ToString(), (this.IdNoConformidad == null) ? string.Empty : this.IdNoConformidad.ToString(), this.IdIncidencia, this.Observaciones, this.Descripcion, this.IdDocumento, this.NoMostrar, (this.Secuencia == null) ? string.Empty : this.Secuencia.ToString(), (this.Unidades == null) ? string.Empty : this.Unidades.ToString(), (this.PrecioCoste == null) ? string.Empty : this.PrecioCoste.ToString(), this.IdUnidadBase, this.IdUnidadPrecio, this.ObservacionesImputacion, this.ImputacionCoste, (this.IdTipoAfectacion == null) ? string.Empty : this.IdTipoAfectacion.ToString(), this.ElementoObligatorio, Environment.NewLine, this.GetType());
		}
		#endregion
		#region OnColumnChanging/OnColumnChanged
		/// <summary>
		/// The one-argument forms pass null as the value carried by the event.
		/// </summary>
		public virtual void OnColumnChanging(LineaIncidenciaColumn column)
		{
			OnColumnChanging(column, null); 
		}


		public virtual void OnColumnChanged(LineaIncidenciaColumn column)
		{
			OnColumnChanged(column, null); 
		}


		public virtual void OnColumnChanging(LineaIncidenciaColumn column, object value)
		{
			// While events are suppressed, neither the handler nor, in OnColumnChanged, the list
			// notification runs.
			if(!SuppressEntityEvents)
			{
				LineaIncidenciaEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new LineaIncidenciaEventArgs(column, value));
				}
			}
		}
		
		
		public virtual void OnColumnChanged(LineaIncidenciaColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				LineaIncidenciaEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new LineaIncidenciaEventArgs(column, value));
				}
                // The list is told only after the value is stored, once per real change, because
                // setters return early on equal values.
                OnEntityChanged();
			}
		}
		#endregion
		
		#region EntityData
		/// <summary>
		/// Plain data holder with public fields, hidden from editors. The outer entity clones it
		/// for snapshots, backups and restores.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaIncidenciaEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
            public long IdLineaIncidencia = 0;
            /// <summary>
            /// Has no initializer, so it starts at 0, like IdLineaIncidencia.
            /// </summary>
            public long OriginalIdLineaIncidencia;
            public System.Nullable<System.Int32> IdTabla = null;
            public System.Nullable<System.Int32> IdNoConformidad = null;
            public System.Int64 IdIncidencia = 0;
            public System.String Observaciones = null;
            public System.String Descripcion = null;
            public System.String IdDocumento = null;
            public System.Boolean NoMostrar = false;
            public System.Nullable<System.Int32> Secuencia = null;
            public System.Nullable<System.Decimal> Unidades = null;
            public System.Nullable<System.Decimal> PrecioCoste = null;
            public System.String IdUnidadBase = null;
            public System.String IdUnidadPrecio = null;
            public System.String ObservacionesImputacion = null;
            public System.Boolean ImputacionCoste = false;
            public System.Nullable<System.Int32> IdTipoAfectacion = null;
            public System.Int32 ElementoObligatorio = 0;

			/// <summary>
			/// Backing field for the child list. It stays null until the getter is read, and the
			/// plain Clone checks this field directly.
			/// </summary>
			TList<LineaCosteIncidencia> _lineaCosteIncidenciaIdLineaIncidencia;
			#endregion 
			
			#region Source Variables
			/// <summary>
			/// Source fields start null and are set only through their properties.
			/// </summary>
			Incidencia _idIncidenciaSource = null;
			
			NoConformidad _idNoConformidadSource = null;
			
			Tabla _idTablaSource = null;
			
			TipoAfectacion _idTipoAfectacionSource = null;
			
			Unidades _idUnidadBaseSource = null;
			
			Unidades _idUnidadPrecioSource = null;
			#endregion 
			#region	Source Properties
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Incidencia IdIncidenciaSource
			{
				get	{ return _idIncidenciaSource; }
				set	{ _idIncidenciaSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.NoConformidad IdNoConformidadSource
			{
				get	{ return _idNoConformidadSource; }
				set	{ _idNoConformidadSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Tabla IdTablaSource
			{
				get	{ return _idTablaSource; }
				set	{ _idTablaSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.TipoAfectacion IdTipoAfectacionSource
			{
				get	{ return _idTipoAfectacionSource; }
				set	{ _idTipoAfectacionSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
			{
				get	{ return _idUnidadBaseSource; }
				set	{ _idUnidadBaseSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Unidades IdUnidadPrecioSource
			{
				get	{ return _idUnidadPrecioSource; }
				set	{ _idUnidadPrecioSource = value; }
			}
			
			public TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection
			{
				get
				{
					// Creates an empty list on first read, so callers can add children without a
					// null check.
					if( _lineaCosteIncidenciaIdLineaIncidencia == null )
					{
						_lineaCosteIncidenciaIdLineaIncidencia = new TList<LineaCosteIncidencia>();
					}

					return _lineaCosteIncidenciaIdLineaIncidencia;
				}
				set { _lineaCosteIncidenciaIdLineaIncidencia = value; }
			}
			#endregion 

			#region ICloneable Members

			/// <summary>
			/// Copies every column, OriginalIdLineaIncidencia and EntityState, and clones each
			/// source object one level through MakeCopyOf. No map is used here.
			/// </summary>
			public object Clone()
			{
				LineaIncidenciaEntityData _tmp = new LineaIncidenciaEntityData();
	
				_tmp.IdLineaIncidencia = this.IdLineaIncidencia;
				_tmp.OriginalIdLineaIncidencia = this.OriginalIdLineaIncidencia;
				_tmp.IdTabla = this.IdTabla;
				_tmp.IdNoConformidad = this.IdNoConformidad;
				_tmp.IdIncidencia = this.IdIncidencia;
				_tmp.Observaciones = this.Observaciones;
				_tmp.Descripcion = this.Descripcion;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.NoMostrar = this.NoMostrar;
				_tmp.Secuencia = this.Secuencia;
				_tmp.Unidades = this.Unidades;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.ObservacionesImputacion = this.ObservacionesImputacion;
				_tmp.ImputacionCoste = this.ImputacionCoste;
				_tmp.IdTipoAfectacion = this.IdTipoAfectacion;
				_tmp.ElementoObligatorio = this.ElementoObligatorio;

				// No map is shared, so one object used by two sources is copied twice. If the same
				// Unidades object is both IdUnidadBaseSource and IdUnidadPrecioSource, the clone
				// ends up with two separate Unidades copies.
				if (this.IdIncidenciaSource != null)
					_tmp.IdIncidenciaSource = LineaIncidencia.MakeCopyOf(this.IdIncidenciaSource) as Obvobex.Altrix.Model.Incidencia;
				if (this.IdNoConformidadSource != null)
					_tmp.IdNoConformidadSource = LineaIncidencia.MakeCopyOf(this.IdNoConformidadSource) as Obvobex.Altrix.Model.NoConformidad;
				if (this.IdTablaSource != null)
					_tmp.IdTablaSource = LineaIncidencia.MakeCopyOf(this.IdTablaSource) as Obvobex.Altrix.Model.Tabla;
				if (this.IdTipoAfectacionSource != null)
					_tmp.IdTipoAfectacionSource = LineaIncidencia.MakeCopyOf(this.IdTipoAfectacionSource) as Obvobex.Altrix.Model.TipoAfectacion;
				if (this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = LineaIncidencia.MakeCopyOf(this.IdUnidadBaseSource) as Obvobex.Altrix.Model.Unidades;
				if (this.IdUnidadPrecioSource != null)
					_tmp.IdUnidadPrecioSource = LineaIncidencia.MakeCopyOf(this.IdUnidadPrecioSource) as Obvobex.Altrix.Model.Unidades;
				
				// Tests the backing field, so a list that was never read stays null in the clone
				// instead of being created and copied empty.
				if (this._lineaCosteIncidenciaIdLineaIncidencia != null)
					_tmp.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>)MakeCopyOf(this.LineaCosteIncidenciaCollection);

				// The clone carries the state, so a restored backup or snapshot also restores
				// EntityState.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Same column copy as Clone(), but source objects reached before are taken from the
			/// map, and new ones are cloned with it, so shared objects stay shared.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				LineaIncidenciaEntityData _tmp = new LineaIncidenciaEntityData();
	
				_tmp.IdLineaIncidencia = this.IdLineaIncidencia;
				_tmp.OriginalIdLineaIncidencia = this.OriginalIdLineaIncidencia;
				_tmp.IdTabla = this.IdTabla;
				_tmp.IdNoConformidad = this.IdNoConformidad;
				_tmp.IdIncidencia = this.IdIncidencia;
				_tmp.Observaciones = this.Observaciones;
				_tmp.Descripcion = this.Descripcion;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.NoMostrar = this.NoMostrar;
				_tmp.Secuencia = this.Secuencia;
				_tmp.Unidades = this.Unidades;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.ObservacionesImputacion = this.ObservacionesImputacion;
				_tmp.ImputacionCoste = this.ImputacionCoste;
				_tmp.IdTipoAfectacion = this.IdTipoAfectacion;
				_tmp.ElementoObligatorio = this.ElementoObligatorio;

				if (this.IdIncidenciaSource != null)
					if (existingCopies.Contains(this.IdIncidenciaSource))
						_tmp.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource] as Incidencia;
					else
						_tmp.IdIncidenciaSource = LineaIncidencia.MakeCopyOf(this.IdIncidenciaSource, existingCopies) as Obvobex.Altrix.Model.Incidencia;
				
				if (this.IdNoConformidadSource != null)
					if (existingCopies.Contains(this.IdNoConformidadSource))
						_tmp.IdNoConformidadSource = existingCopies[this.IdNoConformidadSource] as NoConformidad;
					else
						_tmp.IdNoConformidadSource = LineaIncidencia.MakeCopyOf(this.IdNoConformidadSource, existingCopies) as Obvobex.Altrix.Model.NoConformidad;
				
				if (this.IdTablaSource != null)
					if (existingCopies.Contains(this.IdTablaSource))
						_tmp.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
					else
						_tmp.IdTablaSource = LineaIncidencia.MakeCopyOf(this.IdTablaSource, existingCopies) as Obvobex.Altrix.Model.Tabla;
				
				if (this.IdTipoAfectacionSource != null)
					if (existingCopies.Contains(this.IdTipoAfectacionSource))
						_tmp.IdTipoAfectacionSource = existingCopies[this.IdTipoAfectacionSource] as TipoAfectacion;
					else
						_tmp.IdTipoAfectacionSource = LineaIncidencia.MakeCopyOf(this.IdTipoAfectacionSource, existingCopies) as Obvobex.Altrix.Model.TipoAfectacion;
				
				if (this.IdUnidadBaseSource != null)
					if (existingCopies.Contains(this.IdUnidadBaseSource))
						_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
					else
						_tmp.IdUnidadBaseSource = LineaIncidencia.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
				
				if (this.IdUnidadPrecioSource != null)
					if (existingCopies.Contains(this.IdUnidadPrecioSource))
						_tmp.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
					else
						_tmp.IdUnidadPrecioSource = LineaIncidencia.MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
				

				// Unlike the plain Clone, this goes through the getter, so a null list first
				// becomes an empty list and is always copied.
				_tmp.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>)MakeCopyOf(this.LineaCosteIncidenciaCollection, existingCopies);

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			#region EntityState
			/// <summary>
			/// A new data object starts as Added, so fresh entities and the data made by
			/// CancelChanges without a snapshot count as new rows.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		}
		#endregion
    
		#region IsInternal
		/// <summary>
		/// Fixed false for this entity type.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal { get { return false; } }
#endregion

		#region OriginalData Property
		[Browsable(false)]		
		public LineaIncidenciaEntityData OriginalData
		{	
			// Returns the snapshot object itself, not a clone. Its fields are public, so writing
			// to them changes what IsPropertyChanged, HasDataChanged and CancelChanges use.
			get { return _originalData; }
		}
		#endregion
		
		#region delegates

		/// <summary>
		/// Represents the methods that will handle the <see cref="LineaIncidencia.CancelAddNew"/> event.
		/// </summary>
		/// <param name="sender">The sender</param>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data</param>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
	}
}
