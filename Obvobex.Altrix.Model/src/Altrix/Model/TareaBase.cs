/*
 * Implements a data-bound task entity. Its column values, related objects, child lists and entity
 * state all sit in one nested TareaEntityData object, so editing, undo and copying can swap or
 * clone the whole set at once. Each property setter skips equal values, raises ColumnChanging,
 * stores the value, moves the state from Unchanged to Changed, raises ColumnChanged and tells the
 * parent collection. Three data objects can exist side by side: entityData holds the current
 * values, backupData exists only between BeginEdit and EndEdit or CancelEdit, and _originalData is
 * the AcceptChanges snapshot that CancelChanges and the change checks read. Copy and the data
 * Clone methods pass a shared dictionary of finished copies through related entities, so a
 * reference cycle ends at one copy. Equality and hashing compare column values, not object
 * identity.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Properties;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the <see cref="Tarea"/> class.	
	/// </summary>
	/// <remarks>
	/// To add custom functionality to the <see cref="Tarea"/> class, 
	/// create a new class that derives from the Tarea Class.
	/// </remarks>	
	/// <seealso cref="Tarea"/>
	/// <seealso cref="TareaKey"/>
	[Serializable]
	[DataObject, CLSCompliant(true)]
	public abstract class TareaBase
		: EntityBase, ITarea, IEntityId< TareaKey >, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent
	{	
	
		#region Private Members
		
		/// <summary>
		/// Holds the current column values, related references, child lists and the EntityState.
		/// CancelEdit and CancelChanges undo everything, including the state, by replacing this one
		/// object. Every property getter and setter goes through it. CancelChanges sets it to null
		/// only for a moment before it assigns a new object.
		/// </summary>
		private TareaEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges runs, and
		/// IsPropertyChanged and HasDataChanged count the entity as changed until then.
		/// </summary>
		private TareaEntityData _originalData;

		/// <summary>
		/// Copy of entityData made by the first BeginEdit. It is non-null only while inTxn is true.
		/// CancelEdit makes it the current data again, and EndEdit drops it.
		/// </summary>
		private TareaEntityData backupData;
		
		
		
		/// <summary>
		/// Cache for EntityTrackingKey. It is filled the first time that property is read and keeps
		/// the key built from IdTarea at that moment.
		/// </summary>
		private string entityTrackingKey;
        
		//Holds reference to parent collection
		[NonSerialized] private TList<Tarea> parentCollection;
                
		/// <summary>
		/// Holds Entity Identity
		/// </summary>
		private TareaKey _entityId;

		#endregion
		
		#region Event Hooks
		/// <summary>
		/// Fevent after the AddRules method has been called, 
		/// including rule definitions specified in meta data.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion
		#region Column Changing & Changed Events
		/// <summary>
		/// Occurs when Column Value Changing.
		/// </summary>
		[field: NonSerialized]
		public event TareaEventHandler ColumnChanging;

		/// <summary>
		/// Occurs when Column Value Changed.
		/// </summary>
		[field: NonSerialized]
		public event TareaEventHandler ColumnChanged;

		#endregion	
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="TareaBase"/> instance.
		///</summary>
		public TareaBase()
		{
			// Starts from a new data object. Its state defaults to Added and its columns hold the
			// defaults declared in TareaEntityData, so a new entity counts as not yet stored.
			this.entityData = new TareaEntityData();
			this.backupData = null;
		}
		
		///<summary>
		/// Creates a new <see cref="TareaBase"/> instance.
		///</summary>
		public TareaBase(int _idTarea, string _idProyecto, string _tarea, DateTime _fechaInicioTarea, DateTime _fechaFinTarea, int _prioridad, decimal _porcentajeCompletado, decimal _duracion, long _idSysObject, string _observacionesTarea, string _idUnidadBase, DateTime? _fechaInicioReal, DateTime? _fechaFinReal, int? _idTareaPadre, string _nodePath, int _nodeDepth, int _orden, string _idResponsableTarea, int? _idOperacion, string _idArticulo, decimal? _precioCoste, decimal? _precioVenta)
		{
			// The values below go through the public properties rather than straight into
			// entityData. A value equal to its default, such as Prioridad 0, is skipped without
			// events. Any other value raises ColumnChanging and ColumnChanged. The new state is
			// Added, so the setters leave it as Added. The properties are virtual, so an override
			// in a derived class runs here before that class's own constructor body.
			this.entityData = new TareaEntityData();
			this.backupData = null;

			// IdTarea is set first. Its setter also writes the key object returned by EntityId,
			// and that getter creates the key on first use.
			this.IdTarea = _idTarea;
			this.IdProyecto = _idProyecto;
			this.Tarea = _tarea;
			this.FechaInicioTarea = _fechaInicioTarea;
			this.FechaFinTarea = _fechaFinTarea;
			this.Prioridad = _prioridad;
			this.PorcentajeCompletado = _porcentajeCompletado;
			this.Duracion = _duracion;
			this.IdSysObject = _idSysObject;
			this.ObservacionesTarea = _observacionesTarea;
			this.IdUnidadBase = _idUnidadBase;
			this.FechaInicioReal = _fechaInicioReal;
			this.FechaFinReal = _fechaFinReal;
			this.IdTareaPadre = _idTareaPadre;
			this.NodePath = _nodePath;
			this.NodeDepth = _nodeDepth;
			this.Orden = _orden;
			this.IdResponsableTarea = _idResponsableTarea;
			this.IdOperacion = _idOperacion;
			this.IdArticulo = _idArticulo;
			this.PrecioCoste = _precioCoste;
			this.PrecioVenta = _precioVenta;
		}

		/// <summary>
		/// Method to get a reference to a new instance of <see cref="Tarea"/>.
		/// </summary>
		public static Tarea CreateTarea(int _idTarea, string _idProyecto, string _tarea, DateTime _fechaInicioTarea, DateTime _fechaFinTarea, int _prioridad, decimal _porcentajeCompletado, decimal _duracion, long _idSysObject, string _observacionesTarea, string _idUnidadBase, DateTime? _fechaInicioReal, DateTime? _fechaFinReal, int? _idTareaPadre, string _nodePath, int _nodeDepth, int _orden, string _idResponsableTarea, int? _idOperacion, string _idArticulo, decimal? _precioCoste, decimal? _precioVenta)
		{
			// Makes the same assignments as the parameterized constructor, but on a concrete Tarea
			// built with its parameterless constructor. The result is Added and has no
			// AcceptChanges snapshot, so IsPropertyChanged and HasDataChanged report true for it
			// until AcceptChanges runs. GetOriginalEntity rebuilds an entity from the snapshot
			// with this method.
			Tarea newTarea = new Tarea();
			newTarea.IdTarea = _idTarea;
			newTarea.IdProyecto = _idProyecto;
			newTarea.Tarea = _tarea;
			newTarea.FechaInicioTarea = _fechaInicioTarea;
			newTarea.FechaFinTarea = _fechaFinTarea;
			newTarea.Prioridad = _prioridad;
			newTarea.PorcentajeCompletado = _porcentajeCompletado;
			newTarea.Duracion = _duracion;
			newTarea.IdSysObject = _idSysObject;
			newTarea.ObservacionesTarea = _observacionesTarea;
			newTarea.IdUnidadBase = _idUnidadBase;
			newTarea.FechaInicioReal = _fechaInicioReal;
			newTarea.FechaFinReal = _fechaFinReal;
			newTarea.IdTareaPadre = _idTareaPadre;
			newTarea.NodePath = _nodePath;
			newTarea.NodeDepth = _nodeDepth;
			newTarea.Orden = _orden;
			newTarea.IdResponsableTarea = _idResponsableTarea;
			newTarea.IdOperacion = _idOperacion;
			newTarea.IdArticulo = _idArticulo;
			newTarea.PrecioCoste = _precioCoste;
			newTarea.PrecioVenta = _precioVenta;
			return newTarea;
		}

		#endregion Constructors
		
		#region Public Properties
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(true, false, false)]
		public virtual System.Int32 IdTarea
		{
			get{ return entityData.IdTarea; }
			set
			{
				// Assigning the current value again returns here. No events are raised and the
				// state does not move. Every column setter below follows this same order of steps.
				if ( entityData.IdTarea == value )
					return;
				
				// ColumnChanging is raised before the store and receives the old value. For
				// example, going from 7 to 9 passes 7 here and 9 to ColumnChanged below.
				// OnColumnChanging may also stop EntityManager tracking before any handler runs.
				OnColumnChanging(TareaColumn.IdTarea, this.entityData.IdTarea);
				entityData.IdTarea = value;
				// Keeps the key object in step with the new primary key value; the EntityId getter
				// creates that object on demand, pointing back at this entity. This setter is the
				// only one that updates the key, because IdTarea is the one column that
				// DataObjectField marks as primary key.
				EntityId.IdTarea = value;	
				// Only Unchanged moves to Changed. Added and any other state stay as they are, so
				// a new entity that is edited before saving stays Added.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.IdTarea, this.entityData.IdTarea);
				// Property-change notification comes last, after ColumnChanged and the
				// parent-collection notice. OnPropertyChanged is declared outside this class.
				OnPropertyChanged("IdTarea");
			}
		}
		
        /// <summary>
		/// This property represents the value of the IdTarea column before any changes were made.
		/// </summary>
		[BrowsableAttribute(false)]
		public virtual System.Int32 OriginalIdTarea
        {
        	// Reads and writes the data object directly. It raises no events and leaves the state
        	// alone. The IdTarea setter does not touch it, so it keeps whatever was stored last.
        	// Copy and both data Clone methods carry it over. CreateTarea does not set it, so
        	// GetOriginalEntity leaves it at its default.
        	get { return entityData.OriginalIdTarea; }
        	set { entityData.OriginalIdTarea = value; }
        }		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 15)]
		public virtual System.String IdProyecto
		{
			get{ return entityData.IdProyecto; }
			set
			{
				// String equality compares contents, so assigning an equal string held in another
				// instance is a no-op, and so is assigning null over null. The 15-character limit
				// is not checked here. Only the validation rule added in AddValidationRules
				// applies it.
				if ( entityData.IdProyecto == value )
					return;
				
				OnColumnChanging(TareaColumn.IdProyecto, this.entityData.IdProyecto);
				entityData.IdProyecto = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.IdProyecto, this.entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 150)]
		public virtual System.String Tarea
		{
			get{ return entityData.Tarea; }
			set
			{
				// Any length is stored. The 150-character limit only takes effect through the
				// StringMaxLength rule in AddValidationRules.
				if ( entityData.Tarea == value )
					return;
				
				OnColumnChanging(TareaColumn.Tarea, this.entityData.Tarea);
				entityData.Tarea = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.Tarea, this.entityData.Tarea);
				OnPropertyChanged("Tarea");
			}
		}
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual System.DateTime FechaInicioTarea
		{
			get{ return entityData.FechaInicioTarea; }
			set
			{
				// DateTime equality compares ticks only and ignores Kind. Assigning the same
				// instant with a different Kind is skipped, and the stored value keeps its old
				// Kind.
				if ( entityData.FechaInicioTarea == value )
					return;
				
				OnColumnChanging(TareaColumn.FechaInicioTarea, this.entityData.FechaInicioTarea);
				entityData.FechaInicioTarea = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.FechaInicioTarea, this.entityData.FechaInicioTarea);
				OnPropertyChanged("FechaInicioTarea");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual System.DateTime FechaFinTarea
		{
			get{ return entityData.FechaFinTarea; }
			set
			{
				if ( entityData.FechaFinTarea == value )
					return;
				
				OnColumnChanging(TareaColumn.FechaFinTarea, this.entityData.FechaFinTarea);
				entityData.FechaFinTarea = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.FechaFinTarea, this.entityData.FechaFinTarea);
				OnPropertyChanged("FechaFinTarea");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual System.Int32 Prioridad
		{
			get{ return entityData.Prioridad; }
			set
			{
				if ( entityData.Prioridad == value )
					return;
				
				OnColumnChanging(TareaColumn.Prioridad, this.entityData.Prioridad);
				entityData.Prioridad = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.Prioridad, this.entityData.Prioridad);
				OnPropertyChanged("Prioridad");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual System.Decimal PorcentajeCompletado
		{
			get{ return entityData.PorcentajeCompletado; }
			set
			{
				// Decimal equality is numeric. Assigning 1.00m over a stored 1.0m is skipped, so
				// the stored value keeps its old scale and no event fires.
				if ( entityData.PorcentajeCompletado == value )
					return;
				
				OnColumnChanging(TareaColumn.PorcentajeCompletado, this.entityData.PorcentajeCompletado);
				entityData.PorcentajeCompletado = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.PorcentajeCompletado, this.entityData.PorcentajeCompletado);
				OnPropertyChanged("PorcentajeCompletado");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual System.Decimal Duracion
		{
			get{ return entityData.Duracion; }
			set
			{
				if ( entityData.Duracion == value )
					return;
				
				OnColumnChanging(TareaColumn.Duracion, this.entityData.Duracion);
				entityData.Duracion = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.Duracion, this.entityData.Duracion);
				OnPropertyChanged("Duracion");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual System.Int64 IdSysObject
		{
			get{ return entityData.IdSysObject; }
			set
			{
				if ( entityData.IdSysObject == value )
					return;
				
				OnColumnChanging(TareaColumn.IdSysObject, this.entityData.IdSysObject);
				entityData.IdSysObject = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.IdSysObject, this.entityData.IdSysObject);
				OnPropertyChanged("IdSysObject");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 512)]
		public virtual System.String ObservacionesTarea
		{
			get{ return entityData.ObservacionesTarea; }
			set
			{
				if ( entityData.ObservacionesTarea == value )
					return;
				
				OnColumnChanging(TareaColumn.ObservacionesTarea, this.entityData.ObservacionesTarea);
				entityData.ObservacionesTarea = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.ObservacionesTarea, this.entityData.ObservacionesTarea);
				OnPropertyChanged("ObservacionesTarea");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 10)]
		public virtual System.String IdUnidadBase
		{
			get{ return entityData.IdUnidadBase; }
			set
			{
				if ( entityData.IdUnidadBase == value )
					return;
				
				OnColumnChanging(TareaColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual System.DateTime? FechaInicioReal
		{
			get{ return entityData.FechaInicioReal; }
			set
			{
				// Nullable comparison is lifted. Null against null counts as equal and returns
				// here, while null against a date counts as a change. Clearing a set date to null
				// therefore raises both events and marks the entity Changed.
				if ( entityData.FechaInicioReal == value )
					return;
				
				OnColumnChanging(TareaColumn.FechaInicioReal, this.entityData.FechaInicioReal);
				entityData.FechaInicioReal = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.FechaInicioReal, this.entityData.FechaInicioReal);
				OnPropertyChanged("FechaInicioReal");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual System.DateTime? FechaFinReal
		{
			get{ return entityData.FechaFinReal; }
			set
			{
				if ( entityData.FechaFinReal == value )
					return;
				
				OnColumnChanging(TareaColumn.FechaFinReal, this.entityData.FechaFinReal);
				entityData.FechaFinReal = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.FechaFinReal, this.entityData.FechaFinReal);
				OnPropertyChanged("FechaFinReal");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual System.Int32? IdTareaPadre
		{
			get{ return entityData.IdTareaPadre; }
			set
			{
				// Changes only the stored parent number. Neither IdTareaPadreSource nor any
				// parent's TareaCollection is updated by this setter.
				if ( entityData.IdTareaPadre == value )
					return;
				
				OnColumnChanging(TareaColumn.IdTareaPadre, this.entityData.IdTareaPadre);
				entityData.IdTareaPadre = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.IdTareaPadre, this.entityData.IdTareaPadre);
				OnPropertyChanged("IdTareaPadre");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 255)]
		public virtual System.String NodePath
		{
			get{ return entityData.NodePath; }
			set
			{
				// Null is accepted here, even though AddValidationRules adds a NotNull rule for
				// this column. The data default is an empty string, so a new entity passes that
				// rule until null is assigned.
				if ( entityData.NodePath == value )
					return;
				
				OnColumnChanging(TareaColumn.NodePath, this.entityData.NodePath);
				entityData.NodePath = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.NodePath, this.entityData.NodePath);
				OnPropertyChanged("NodePath");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual System.Int32 NodeDepth
		{
			get{ return entityData.NodeDepth; }
			set
			{
				if ( entityData.NodeDepth == value )
					return;
				
				OnColumnChanging(TareaColumn.NodeDepth, this.entityData.NodeDepth);
				entityData.NodeDepth = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.NodeDepth, this.entityData.NodeDepth);
				OnPropertyChanged("NodeDepth");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual System.Int32 Orden
		{
			get{ return entityData.Orden; }
			set
			{
				if ( entityData.Orden == value )
					return;
				
				OnColumnChanging(TareaColumn.Orden, this.entityData.Orden);
				entityData.Orden = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.Orden, this.entityData.Orden);
				OnPropertyChanged("Orden");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 20)]
		public virtual System.String IdResponsableTarea
		{
			get{ return entityData.IdResponsableTarea; }
			set
			{
				if ( entityData.IdResponsableTarea == value )
					return;
				
				OnColumnChanging(TareaColumn.IdResponsableTarea, this.entityData.IdResponsableTarea);
				entityData.IdResponsableTarea = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.IdResponsableTarea, this.entityData.IdResponsableTarea);
				OnPropertyChanged("IdResponsableTarea");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual System.Int32? IdOperacion
		{
			get{ return entityData.IdOperacion; }
			set
			{
				if ( entityData.IdOperacion == value )
					return;
				
				OnColumnChanging(TareaColumn.IdOperacion, this.entityData.IdOperacion);
				entityData.IdOperacion = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.IdOperacion, this.entityData.IdOperacion);
				OnPropertyChanged("IdOperacion");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 20)]
		public virtual System.String IdArticulo
		{
			get{ return entityData.IdArticulo; }
			set
			{
				if ( entityData.IdArticulo == value )
					return;
				
				OnColumnChanging(TareaColumn.IdArticulo, this.entityData.IdArticulo);
				entityData.IdArticulo = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.IdArticulo, this.entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? PrecioCoste
		{
			get{ return entityData.PrecioCoste; }
			set
			{
				// Lifted nullable decimal equality: 5.0m and 5.00m count as equal, null and null
				// count as equal, and null against 0m counts as a change.
				if ( entityData.PrecioCoste == value )
					return;
				
				OnColumnChanging(TareaColumn.PrecioCoste, this.entityData.PrecioCoste);
				entityData.PrecioCoste = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.PrecioCoste, this.entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? PrecioVenta
		{
			get{ return entityData.PrecioVenta; }
			set
			{
				if ( entityData.PrecioVenta == value )
					return;
				
				OnColumnChanging(TareaColumn.PrecioVenta, this.entityData.PrecioVenta);
				entityData.PrecioVenta = value;	
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				OnColumnChanged(TareaColumn.PrecioVenta, this.entityData.PrecioVenta);
				OnPropertyChanged("PrecioVenta");
			}
		}		
		///<summary>
		/// 	
		///</summary>
		[XmlIgnore]
		[BrowsableAttribute(false), BindableAttribute(BindableSupport.No)]
		public virtual Tarea IdTareaPadreSource
		{
			// Related references are stored in the data object without events or state changes, so
			// setting one does not mark the entity Changed. XmlIgnore keeps them out of XML
			// serialization.
			get { return entityData.IdTareaPadreSource; }
			set { entityData.IdTareaPadreSource = value; }
		}
		
		///<summary>
		/// 	
		///</summary>
		[XmlIgnore]
		[BrowsableAttribute(false), BindableAttribute(BindableSupport.No)]
		public virtual Proyecto IdProyectoSource
		{
			get { return entityData.IdProyectoSource; }
			set { entityData.IdProyectoSource = value; }
		}
		
		///<summary>
		/// 	
		///</summary>
		[XmlIgnore]
		[BrowsableAttribute(false), BindableAttribute(BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			get { return entityData.IdUnidadBaseSource; }
			set { entityData.IdUnidadBaseSource = value; }
		}
		
		///<summary>
		/// 	
		///</summary>
		[XmlIgnore]
		[BrowsableAttribute(false), BindableAttribute(BindableSupport.No)]
		public virtual Empleados IdResponsableTareaSource
		{
			get { return entityData.IdResponsableTareaSource; }
			set { entityData.IdResponsableTareaSource = value; }
		}
		
		///<summary>
		/// 	
		///</summary>
		[XmlIgnore]
		[BrowsableAttribute(false), BindableAttribute(BindableSupport.No)]
		public virtual Operacion IdOperacionSource
		{
			get { return entityData.IdOperacionSource; }
			set { entityData.IdOperacionSource = value; }
		}
		
		///<summary>
		/// 	
		///</summary>
		[XmlIgnore]
		[BrowsableAttribute(false), BindableAttribute(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
			
		///<summary>
		/// 	
		///</summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Recurso> RecursoCollection
		{
			// Delegates to the data object's getter, which creates an empty list when none exists.
			// Reading this property therefore does not return null, even after null has been
			// assigned.
			get { return entityData.RecursoCollection; }
			set { entityData.RecursoCollection = value; }
		}

		///<summary>
		/// 	
		///</summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Tarea> TareaCollection
		{
			// Lazily created like RecursoCollection. This list is held apart from the IdTareaPadre
			// values, and nothing in this class keeps the two in step.
			get { return entityData.TareaCollection; }
			set { entityData.TareaCollection = value; }
		}
		#endregion Properties 

		#region Method Overrides
		/// <summary>
		/// Adds validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The maximum lengths match the lengths in the DataObjectField attributes on the
			// properties: 15, 150, 512, 10, 255, 20 and 20. The setters do not check them; they
			// apply only when the inherited validation runs.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Tarea", "Tarea", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesTarea", "Observaciones Tarea", 512));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			// NodePath is the only column given a NotNull rule. Its data default is an empty
			// string rather than null, which satisfies the rule.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NodePath", "Node Path"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NodePath", "Node Path", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdResponsableTarea", "Id Responsable Tarea", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			
			// The event is static, so one handler receives every instance of this class and its
			// subclasses whenever their rules are built. It fires after the built-in rules, so
			// handlers can add more rules.
			if(AfterAddValidationRules!=null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
			
		}

		/// <summary>
		/// Gets the name of the Table where this data comes from
		/// </summary>
		[XmlIgnore, BrowsableAttribute(false)]
		public override string TableName
		{
			// Fixed table name used by the base class. It does not depend on any instance data.
			get { return "Tarea"; }
		}

		/// <summary>
		/// Gets the name of the columns in table
		/// This is used for the wizards to combo the list of columns, to 
		/// sort by any of the columns.
		/// </summary>
		[XmlIgnore, BrowsableAttribute(false)]
		public override string[] TableColumns
		{
			get
			{
			// Builds a new array on every read, so callers may change it without affecting later
			// reads. The 22 names follow the constructor parameter order and the ToString
			// placeholder order.
			return new string[] { "IdTarea", "IdProyecto", "Tarea", "FechaInicioTarea", "FechaFinTarea", "Prioridad", "PorcentajeCompletado", "Duracion", "IdSysObject", "ObservacionesTarea", "IdUnidadBase", "FechaInicioReal", "FechaFinReal", "IdTareaPadre", "NodePath", "NodeDepth", "Orden", "IdResponsableTarea", "IdOperacion", "IdArticulo", "PrecioCoste", "PrecioVenta" };
			}
		}

		#endregion

		#region CancelAddNew

		/// <summary>
		/// True from the first BeginEdit until the matching EndEdit or CancelEdit. While it is set,
		/// OnEntityChanged does not notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises CancelAddNew unless SuppressEntityEvents is set. The handler is read into a local
		/// first, so an unsubscribe between the null check and the call cannot leave a null
		/// delegate.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (null != handler)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		void IEditableObject.BeginEdit()
		{
			// A repeated BeginEdit is ignored while a session is open. The backup therefore holds
			// the values from before the first call, and one CancelEdit rolls back every edit
			// since then.
			if (!inTxn)
			{
				// Clone copies loaded related entities and child lists as well as columns, so
				// starting an edit session also copies that whole loaded graph.
				this.backupData = this.entityData.Clone() as TareaEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores every column and the EntityState in one swap. No ColumnChanged or
				// PropertyChanged event is raised, so bound controls get no per-column notice from
				// this method.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// bindingIsNew is declared outside this class. A row that was added through data
				// binding and then cancelled is removed from its owning list instead of being kept
				// with default values. This only happens when a parent collection is attached.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Tarea)this);
				}	
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;				
				// IsDirty is declared outside this class. When it is false, the state is left
				// exactly as it was.
				if(this.IsDirty)
				{
					// A row added through binding becomes Added only if it was edited. The flag is
					// cleared again below in every case.
					if (this.bindingIsNew)
					{
						// Change Entity State to added
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;	
						// Reset IsNewRow Flag 
						this.bindingIsNew = false;
					}
					else
						// Change Entity State to Changed
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;	
				}	
					
				// Cleared whether or not the entity was dirty, so a later CancelEdit will not
				// remove this entity from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		[XmlIgnore, BrowsableAttribute(false)]
		public override object ParentCollection 
		{ 
			get
			{
				return parentCollection;
			}
			set
			{
				// The as-cast turns any object that is not a TList<Tarea> into null. Such an
				// assignment detaches the entity instead of throwing.
				parentCollection = value as TList<Tarea>;
			}
		}

		private void OnEntityChanged()
		{
			// The collection is not told while events are suppressed or while an edit session is
			// open. It learns of the edit only through later column changes made outside a
			// session.
			if (!this.SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged((Tarea)this);
				}
			}
		}
		#endregion CancelAddNew

		#region Copy

		protected virtual Tarea Copy(System.Collections.IDictionary existingCopies)
		{
			// A null map starts a new graph walk. The same map is then passed to every related
			// copy, so one walk shares it.
			if(existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			
			Tarea copy = new Tarea();
			// Registering before the references are copied means a related object that points back
			// here gets the copy under construction instead of recursing without end. With the
			// Hashtable created above, keys use the overridden Equals and GetHashCode. A different
			// Tarea with identical column values therefore counts as already copied, and Add
			// throws ArgumentException if an equal entity is already a key.
			existingCopies.Add(this, copy);
			// Suppression keeps the setters below from raising events on the copy. The copy starts
			// as Added, so the setters also leave its state alone until it is overwritten at the
			// end.
			copy.SuppressEntityEvents = true;
			copy.IdTarea = this.IdTarea;
			// Set after IdTarea because the IdTarea setter does not change this value. The copy
			// needs both the key and its original value.
			copy.OriginalIdTarea = this.OriginalIdTarea;
			copy.IdProyecto = this.IdProyecto;
			copy.Tarea = this.Tarea;
			copy.FechaInicioTarea = this.FechaInicioTarea;
			copy.FechaFinTarea = this.FechaFinTarea;
			copy.Prioridad = this.Prioridad;
			copy.PorcentajeCompletado = this.PorcentajeCompletado;
			copy.Duracion = this.Duracion;
			copy.IdSysObject = this.IdSysObject;
			copy.ObservacionesTarea = this.ObservacionesTarea;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.FechaInicioReal = this.FechaInicioReal;
			copy.FechaFinReal = this.FechaFinReal;
			copy.IdTareaPadre = this.IdTareaPadre;
			copy.NodePath = this.NodePath;
			copy.NodeDepth = this.NodeDepth;
			copy.Orden = this.Orden;
			copy.IdResponsableTarea = this.IdResponsableTarea;
			copy.IdOperacion = this.IdOperacion;
			copy.IdArticulo = this.IdArticulo;
			copy.PrecioCoste = this.PrecioCoste;
			copy.PrecioVenta = this.PrecioVenta;
			// Each related entity follows the same rule. If it is already in the map, that copy is
			// reused. Otherwise MakeCopyOf copies it with the same map, and a null reference gives
			// null. Two references to one object thus end up at a single copy.
			if (this.IdTareaPadreSource != null && existingCopies.Contains(this.IdTareaPadreSource))
				copy.IdTareaPadreSource = existingCopies[IdTareaPadreSource] as Tarea; 
			else
				copy.IdTareaPadreSource = MakeCopyOf(IdTareaPadreSource, existingCopies) as Tarea;
			if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
				copy.IdProyectoSource = existingCopies[IdProyectoSource] as Proyecto; 
			else
				copy.IdProyectoSource = MakeCopyOf(IdProyectoSource, existingCopies) as Proyecto;
			if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
				copy.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Unidades; 
			else
				copy.IdUnidadBaseSource = MakeCopyOf(IdUnidadBaseSource, existingCopies) as Unidades;
			if (this.IdResponsableTareaSource != null && existingCopies.Contains(this.IdResponsableTareaSource))
				copy.IdResponsableTareaSource = existingCopies[IdResponsableTareaSource] as Empleados; 
			else
				copy.IdResponsableTareaSource = MakeCopyOf(IdResponsableTareaSource, existingCopies) as Empleados;
			if (this.IdOperacionSource != null && existingCopies.Contains(this.IdOperacionSource))
				copy.IdOperacionSource = existingCopies[IdOperacionSource] as Operacion; 
			else
				copy.IdOperacionSource = MakeCopyOf(IdOperacionSource, existingCopies) as Operacion;
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				copy.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos; 
			else
				copy.IdArticuloSource = MakeCopyOf(IdArticuloSource, existingCopies) as Articulos;
			// Deep copy
			copy.RecursoCollection = MakeCopyOf(RecursoCollection, existingCopies) as TList<Recurso>;
			// Both collections are always copied. Their getters create empty lists when none
			// exist, so the copy owns its own lists even if the source never loaded any.
			copy.TareaCollection = MakeCopyOf(TareaCollection, existingCopies) as TList<Tarea>;
			// The state is copied last. Until this point the copy was Added, the default of a new
			// data object.
			copy.EntityState = this.EntityState;
			// Events are turned back on before returning. _originalData is not copied, so the copy
			// has no snapshot and its change checks report true until AcceptChanges runs on it.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new TareaBase object.</returns>
		public virtual Tarea Copy()
		{
			// Passes a null map, so Copy starts a new map for this walk.
			return this.Copy(null);
		}
		
		#region ICloneable Members

		/// <summary>
		/// Implements ICloneable
		/// </summary>
		/// <returns>A deep copy of this object.</returns>
		public object Clone()
		{
			// Gives the same result as Copy(). MakeCopyOf without a map reaches related Tarea
			// objects through this method, so each such call starts its own map.
			return this.Copy(null);
		}
		
		#endregion
		
		#region ICloneableEx Members
		
		/// <summary>
		/// Clone
		/// </summary>
		/// <param name="existingCopies">existingCopies</param>
		/// <returns>A new TareaBase object.</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			// Continues an existing walk. MakeCopyOf calls this with its map, so copies already
			// made are reused instead of duplicated.
			return this.Copy(existingCopies);
		} 
		
		/// <summary>
		/// MakeCopyOf
		/// </summary>
		/// <param name="x">x</param>
		/// <returns>object</returns>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null, and any ICloneable gets its own Clone. Anything else throws
			// NotSupportedException. No map is passed, so objects reached through two separate
			// calls are copied twice.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// MakeCopyOf
		/// </summary>
		/// <param name="x">x</param>
		/// <param name="existingCopies">existingCopies</param>
		/// <returns>object</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			// ICloneableEx is checked first so the map keeps flowing through the graph. An object
			// that only implements ICloneable gets a standalone copy, and this method does not
			// record it in the map.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		#endregion
		/// <summary>
		/// Performs a deep copy of the current item.
		/// </summary>
		/// <returns>A new TareaBase object.</returns>
		public virtual Tarea DeepCopy()
		{
			// Delegates to EntityHelper.Clone instead of Copy. The as-cast passes null when this
			// instance is a TareaBase that is not a Tarea.
			return EntityHelper.Clone<Tarea>(this as Tarea);
		}
		#endregion
		
		#region Changed/BeginEdit/CancelEdit/Accept Methods
		
		/// <summary>
		/// Return to an unchanged state.  The original data is restored and changes are canceled.
		/// </summary>
		public override void CancelChanges()
		{
			// CancelEdit runs first. It closes any open binding session and clears backupData, and
			// it does nothing when no session is open. For a row that is new to binding, it can
			// also remove the entity from its parent collection.
			IEditableObject obj = (IEditableObject) this;
			obj.CancelEdit();
			this.entityData = null; //disconnect from the object being edited
			if (_originalData != null)
			{
				// Restores from a clone, so the snapshot stays untouched for later comparisons and
				// repeated cancels. Without an earlier AcceptChanges the entity goes back to empty data.
				this.entityData = _originalData.Clone() as TareaEntityData;
			}
			else
			{
				// A new data object resets the state to Added and drops all related references and
				// child lists, not just the column values.
				this.entityData = new TareaEntityData();
			}
		}
		
		/// <summary>
		/// Sets the base class and the underlying entity for tracking changes.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first. Anything it sets through the overridden EntityState lands
			// in entityData before the clone, so the snapshot records the state after accepting.
			// CancelChanges restores that state later together with the values.
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a full Clone, so later edits to the current data do not reach it.
			// Related entities and child lists are copied into it too.
			_originalData = this.entityData.Clone() as TareaEntityData;
		}
		
		/// <summary>
		/// IsPropertyChanged
		/// </summary>
		/// <param name="column">column</param>
		/// <returns>bool</returns>
		public bool IsPropertyChanged(TareaColumn column)
		{ 
			if (this._originalData == null)
				return true;
			// Each case compares current data with the snapshot. Strings compare by contents.
			// Nullable columns use lifted equality, so null against null counts as unchanged and
			// null against a value counts as changed: a PrecioCoste that was null and is now 0
			// gives true. Any column value without a case gives false.
			switch(column)
			{ 
								case TareaColumn.IdTarea:
					return !(this.entityData.IdTarea == this._originalData.IdTarea);
								case TareaColumn.IdProyecto:
					return (this.entityData.IdProyecto != this._originalData.IdProyecto);
								case TareaColumn.Tarea:
					return (this.entityData.Tarea != this._originalData.Tarea);
								case TareaColumn.FechaInicioTarea:
					return (this.entityData.FechaInicioTarea != this._originalData.FechaInicioTarea);
								case TareaColumn.FechaFinTarea:
					return (this.entityData.FechaFinTarea != this._originalData.FechaFinTarea);
								case TareaColumn.Prioridad:
					return !(this.entityData.Prioridad == this._originalData.Prioridad);
								case TareaColumn.PorcentajeCompletado:
					return (this.entityData.PorcentajeCompletado != this._originalData.PorcentajeCompletado);
								case TareaColumn.Duracion:
					return (this.entityData.Duracion != this._originalData.Duracion);
								case TareaColumn.IdSysObject:
					return !(this.entityData.IdSysObject == this._originalData.IdSysObject);
								case TareaColumn.ObservacionesTarea:
					return (this.entityData.ObservacionesTarea != this._originalData.ObservacionesTarea);
								case TareaColumn.IdUnidadBase:
					return (this.entityData.IdUnidadBase != this._originalData.IdUnidadBase);
								case TareaColumn.FechaInicioReal:
					return (this.entityData.FechaInicioReal != this._originalData.FechaInicioReal);
								case TareaColumn.FechaFinReal:
					return (this.entityData.FechaFinReal != this._originalData.FechaFinReal);
								case TareaColumn.IdTareaPadre:
					return !((this.entityData.IdTareaPadre == _originalData.IdTareaPadre)); 
								case TareaColumn.NodePath:
					return (this.entityData.NodePath != this._originalData.NodePath);
								case TareaColumn.NodeDepth:
					return !(this.entityData.NodeDepth == this._originalData.NodeDepth);
								case TareaColumn.Orden:
					return !(this.entityData.Orden == this._originalData.Orden);
								case TareaColumn.IdResponsableTarea:
					return (this.entityData.IdResponsableTarea != this._originalData.IdResponsableTarea);
								case TareaColumn.IdOperacion:
					return !((this.entityData.IdOperacion == _originalData.IdOperacion)); 
								case TareaColumn.IdArticulo:
					return (this.entityData.IdArticulo != this._originalData.IdArticulo);
								case TareaColumn.PrecioCoste:
					return !((this.entityData.PrecioCoste == _originalData.PrecioCoste)); 
								case TareaColumn.PrecioVenta:
					return !((this.entityData.PrecioVenta == _originalData.PrecioVenta)); 
									default:
					return false;
			} 
		}
		
		/// <summary>
		/// Returns true if any of the data has changed, false if nothing changed
		/// </summary>
		/// <returns>bool</returns>
		public bool HasDataChanged()
		{	
			// Related references, child lists and EntityState are not compared. Changing only
			// those leaves the result false once a snapshot exists.
			bool _dataChanged = false; 
			if (this._originalData == null)
				return true;
			// The || short-circuits, so after the first differing column the remaining comparisons
			// are skipped. The result is true exactly when IsPropertyChanged is true for at least
			// one listed column.
			_dataChanged = (_dataChanged || !(this.entityData.IdTarea == this._originalData.IdTarea)); 
			_dataChanged = (_dataChanged || (this.entityData.IdProyecto != this._originalData.IdProyecto)); 
			_dataChanged = (_dataChanged || (this.entityData.Tarea != this._originalData.Tarea)); 
			_dataChanged = (_dataChanged || (this.entityData.FechaInicioTarea != this._originalData.FechaInicioTarea)); 
			_dataChanged = (_dataChanged || (this.entityData.FechaFinTarea != this._originalData.FechaFinTarea)); 
			_dataChanged = (_dataChanged || !(this.entityData.Prioridad == this._originalData.Prioridad)); 
			_dataChanged = (_dataChanged || (this.entityData.PorcentajeCompletado != this._originalData.PorcentajeCompletado)); 
			_dataChanged = (_dataChanged || (this.entityData.Duracion != this._originalData.Duracion)); 
			_dataChanged = (_dataChanged || !(this.entityData.IdSysObject == this._originalData.IdSysObject)); 
			_dataChanged = (_dataChanged || (this.entityData.ObservacionesTarea != this._originalData.ObservacionesTarea)); 
			_dataChanged = (_dataChanged || (this.entityData.IdUnidadBase != this._originalData.IdUnidadBase)); 
			_dataChanged = (_dataChanged || (this.entityData.FechaInicioReal != this._originalData.FechaInicioReal)); 
			_dataChanged = (_dataChanged || (this.entityData.FechaFinReal != this._originalData.FechaFinReal)); 
			_dataChanged = (_dataChanged || !((this.entityData.IdTareaPadre == _originalData.IdTareaPadre))); 
			_dataChanged = (_dataChanged || (this.entityData.NodePath != this._originalData.NodePath)); 
			_dataChanged = (_dataChanged || !(this.entityData.NodeDepth == this._originalData.NodeDepth)); 
			_dataChanged = (_dataChanged || !(this.entityData.Orden == this._originalData.Orden)); 
			_dataChanged = (_dataChanged || (this.entityData.IdResponsableTarea != this._originalData.IdResponsableTarea)); 
			_dataChanged = (_dataChanged || !((this.entityData.IdOperacion == _originalData.IdOperacion))); 
			_dataChanged = (_dataChanged || (this.entityData.IdArticulo != this._originalData.IdArticulo)); 
			_dataChanged = (_dataChanged || !((this.entityData.PrecioCoste == _originalData.PrecioCoste))); 
			_dataChanged = (_dataChanged || !((this.entityData.PrecioVenta == _originalData.PrecioVenta))); 
			return _dataChanged; 
		}

		/// <summary>
		/// Returns a copy of the original entity.
		/// </summary>
		/// <returns>A Tarea object.</returns>
		public Tarea GetOriginalEntity()
		{
			// With a snapshot, builds a new Tarea from the 22 snapshot column values only. Related
			// references, child lists and OriginalIdTarea are not carried over, and the result is
			// Added with no snapshot of its own. Without a snapshot, it returns a full Copy of the
			// current values.
			if (this._originalData != null)
				return TareaBase.CreateTarea(this._originalData.IdTarea, this._originalData.IdProyecto, this._originalData.Tarea, this._originalData.FechaInicioTarea, this._originalData.FechaFinTarea, this._originalData.Prioridad, this._originalData.PorcentajeCompletado, this._originalData.Duracion, this._originalData.IdSysObject, this._originalData.ObservacionesTarea, this._originalData.IdUnidadBase, this._originalData.FechaInicioReal, this._originalData.FechaFinReal, this._originalData.IdTareaPadre, this._originalData.NodePath, this._originalData.NodeDepth, this._originalData.Orden, this._originalData.IdResponsableTarea, this._originalData.IdOperacion, this._originalData.IdArticulo, this._originalData.PrecioCoste, this._originalData.PrecioVenta);
			else
				return (Tarea)this.Clone();
		}
		
		/// <summary>
		/// Determines whether the specified object instances are considered equal.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
			// Null and DBNull.Value compare unequal, and so does any object that is not a
			// TareaBase. Otherwise only column values are compared, so two distinct entities with
			// the same values are Equal whatever their state, references or lists.
			if ((Object1 != null) && ! System.DBNull.Value.Equals(Object1))	
				if (Object1 is TareaBase)
					return ValueEquals(this, (TareaBase)Object1); 
			
			return false;
		}

		/// <summary>
		/// GetHashCode
		/// </summary>
		/// <returns>int</returns>
		public override int GetHashCode()
		{
			// XORs the hash of every column. A null string hashes as the empty string, and
			// nullable columns hash through ToString, which gives an empty string for null. Equal
			// values can cancel out: Prioridad 3 and NodeDepth 3 give 3 ^ 3 = 0. The hash changes
			// when any column changes, so an entity must not be edited while it is a key in a
			// hash-based map such as the one Copy uses.
			return this.IdTarea.GetHashCode() ^ (this.IdProyecto == null ? string.Empty : this.IdProyecto.ToString()).GetHashCode() ^ (this.Tarea == null ? string.Empty : this.Tarea.ToString()).GetHashCode() ^ this.FechaInicioTarea.GetHashCode() ^ this.FechaFinTarea.GetHashCode() ^ this.Prioridad.GetHashCode() ^ this.PorcentajeCompletado.GetHashCode() ^ this.Duracion.GetHashCode() ^ this.IdSysObject.GetHashCode() ^ (this.ObservacionesTarea == null ? string.Empty : this.ObservacionesTarea.ToString()).GetHashCode() ^ (this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^ this.FechaInicioReal.ToString().GetHashCode() ^ this.FechaFinReal.ToString().GetHashCode() ^ this.IdTareaPadre.ToString().GetHashCode() ^ (this.NodePath == null ? string.Empty : this.NodePath.ToString()).GetHashCode() ^ this.NodeDepth.GetHashCode() ^ this.Orden.GetHashCode() ^ (this.IdResponsableTarea == null ? string.Empty : this.IdResponsableTarea.ToString()).GetHashCode() ^ this.IdOperacion.ToString().GetHashCode() ^ (this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString()).GetHashCode() ^ this.PrecioCoste.ToString().GetHashCode() ^ this.PrecioVenta.ToString().GetHashCode() ;
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns></returns>
		public virtual bool Equals(TareaBase toObject)
		{
			// Null gives false. Otherwise this applies the same column comparison as
			// Equals(object).
			if (toObject == null)
				return false; 
			return ValueEquals(this, toObject); 
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(TareaBase Object1, TareaBase Object2) 
		{
			// Two null arguments are equal. The XOR line below returns false when exactly one is
			// null, so both are non-null from then on.
			if ((Object1 == null) && (Object2 == null)) return true; 
			if ((Object1 == null) ^ (Object2 == null)) return false; 
			// Starts as true and can only turn false. Every column is checked even after a
			// mismatch has been found.
			bool equal = true; 
			if (!(Object1.IdTarea == Object2.IdTarea)) equal = false; 
			// A string pair is compared by contents only when both are set. The XOR check below
			// marks one-sided nulls as unequal, and both null counts as equal.
			if ((Object1.IdProyecto != null) && (Object2.IdProyecto != null))
			{
				if (Object1.IdProyecto != Object2.IdProyecto) equal = false; 
			}			
			if (((Object1.IdProyecto == null) ^ (Object2.IdProyecto == null)))
			{
				equal = false; 
			}
			if ((Object1.Tarea != null) && (Object2.Tarea != null))
			{
				if (Object1.Tarea != Object2.Tarea) equal = false; 
			}			
			if (((Object1.Tarea == null) ^ (Object2.Tarea == null)))
			{
				equal = false; 
			}
			if (Object1.FechaInicioTarea != Object2.FechaInicioTarea) equal = false; 
			if (Object1.FechaFinTarea != Object2.FechaFinTarea) equal = false; 
			if (!(Object1.Prioridad == Object2.Prioridad)) equal = false; 
			if (Object1.PorcentajeCompletado != Object2.PorcentajeCompletado) equal = false; 
			if (Object1.Duracion != Object2.Duracion) equal = false; 
			if (!(Object1.IdSysObject == Object2.IdSysObject)) equal = false; 
			if ((Object1.ObservacionesTarea != null) && (Object2.ObservacionesTarea != null))
			{
				if (Object1.ObservacionesTarea != Object2.ObservacionesTarea) equal = false; 
			}			
			if (((Object1.ObservacionesTarea == null) ^ (Object2.ObservacionesTarea == null)))
			{
				equal = false; 
			}
			if ((Object1.IdUnidadBase != null) && (Object2.IdUnidadBase != null))
			{
				if (Object1.IdUnidadBase != Object2.IdUnidadBase) equal = false; 
			}			
			if (((Object1.IdUnidadBase == null) ^ (Object2.IdUnidadBase == null)))
			{
				equal = false; 
			}
			// A nullable date pair is unequal when both have differing values or when exactly one
			// is null. Both null counts as equal.
			if (((Object1.FechaInicioReal != null) && (Object2.FechaInicioReal != null)) && (Object1.FechaInicioReal != Object2.FechaInicioReal)) equal = false; 
			if ((Object1.FechaInicioReal == null) ^ (Object2.FechaInicioReal == null)) equal = false; 
			if (((Object1.FechaFinReal != null) && (Object2.FechaFinReal != null)) && (Object1.FechaFinReal != Object2.FechaFinReal)) equal = false; 
			if ((Object1.FechaFinReal == null) ^ (Object2.FechaFinReal == null)) equal = false; 
			if (((Object1.IdTareaPadre != null) && (Object2.IdTareaPadre != null)))
			{
				if (!(Object1.IdTareaPadre == Object2.IdTareaPadre)) equal = false; 
			}			
			else
			{
				if ((Object1.IdTareaPadre == null) ^ (Object2.IdTareaPadre == null))
				equal = false; 
			}
			// Compared in one step, because string inequality handles null on either side. The
			// outcome matches the two-step form used for the other strings.
			if (Object1.NodePath != Object2.NodePath) equal = false; 
			if (!(Object1.NodeDepth == Object2.NodeDepth)) equal = false; 
			if (!(Object1.Orden == Object2.Orden)) equal = false; 
			if ((Object1.IdResponsableTarea != null) && (Object2.IdResponsableTarea != null))
			{
				if (Object1.IdResponsableTarea != Object2.IdResponsableTarea) equal = false; 
			}			
			if (((Object1.IdResponsableTarea == null) ^ (Object2.IdResponsableTarea == null)))
			{
				equal = false; 
			}
			// The else branch runs only when at least one side is null. The XOR there makes one
			// null unequal and leaves both null equal.
			if (((Object1.IdOperacion != null) && (Object2.IdOperacion != null)))
			{
				if (!(Object1.IdOperacion == Object2.IdOperacion)) equal = false; 
			}			
			else
			{
				if ((Object1.IdOperacion == null) ^ (Object2.IdOperacion == null))
				equal = false; 
			}
			if ((Object1.IdArticulo != null) && (Object2.IdArticulo != null))
			{
				if (Object1.IdArticulo != Object2.IdArticulo) equal = false; 
			}			
			if (((Object1.IdArticulo == null) ^ (Object2.IdArticulo == null)))
			{
				equal = false; 
			}
			if (((Object1.PrecioCoste != null) && (Object2.PrecioCoste != null)))
			{
				if (!(Object1.PrecioCoste == Object2.PrecioCoste)) equal = false; 
			}			
			else
			{
				if ((Object1.PrecioCoste == null) ^ (Object2.PrecioCoste == null))
				equal = false; 
			}
			if (((Object1.PrecioVenta != null) && (Object2.PrecioVenta != null)))
			{
				if (!(Object1.PrecioVenta == Object2.PrecioVenta)) equal = false; 
			}			
			else
			{
				if ((Object1.PrecioVenta == null) ^ (Object2.PrecioVenta == null))
				equal = false; 
			}
			// Reports the combined result once all 22 columns have been checked.
			return equal; 
		}

		/// <summary>
		/// CompareTo
		/// </summary>
		/// <param name="obj">obj</param>
		/// <returns>int</returns>
		public virtual int CompareTo(object obj)
		{
			throw new System.NotImplementedException();
		}

	
		#endregion

		#region ICachedEntity

		/// <summary>
		/// Site for the IComponent interface, set by a container. Nothing else in this class reads
		/// it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Gets or Sets the System.ComponentModel.ISite associated with the System.ComponentModel.IComponent.
		/// </summary>
		/// <value>A System.ComponentModel.ISite implementation used to bind a component to a container.</value>
		[XmlIgnore, BrowsableAttribute(false), SoapIgnoreAttribute]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { this._site = value; }
		}

		/// <summary>
		/// Occurs when the component is disposed by a call to the System.ComponentModel.IComponent.Dispose method.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped first, so the entity no longer reports to its collection.
			// Dispose(true) then raises Disposed. This class declares no finalizer.
			this.parentCollection = null;
				
			Dispose(true);

			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if( disposing )
			{
				// Raised only when disposing is true. The handler is read into a local before the
				// null check. An override of this method must call the base version to keep the
				// event.
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region IEntityId Members
        /// <summary>
		/// Returns the EntityId object for the <see cref="TareaBase"/> object.
		/// </summary>
        /// <returns><see cref="TareaKey"/></returns>		
        [XmlIgnore]
        public virtual TareaKey EntityId
        {
			get
			{
                // Created on first read with a reference to this entity, so the IdTarea setter,
                // which writes EntityId.IdTarea, always has a key object to update.
                if(_entityId == null)
                {
                    _entityId = new TareaKey(this);
				}
                return _entityId;
			}
			set
			{
                // An incoming key is pointed back at this entity before it is stored. Null is
                // accepted, and the next read then builds a new key.
                if( value != null )
                {
                    value.Entity = this;
				}
               	this._entityId = value;
			}
		}
		#endregion
		#region IEntity Members

		/// <summary>
		/// Gets or Sets the EntityState which identifying how to persist the object in the data store.
		/// </summary>
		[XmlIgnore, BrowsableAttribute(false)]
		public override EntityState EntityState 
		{
			// The state lives in the data object. Swapping entityData in CancelEdit or
			// CancelChanges swaps the state too, and every clone or snapshot records it.
			get{return entityData.EntityState;}
			set{entityData.EntityState = value;}
		}

		/// <summary>
		/// Get the Key associated with this Object, used by the EntityManager for tracking.
		/// The format would be "{EntityName}|{PrimaryKeyValue}"
		/// </summary>	
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
                // Built once from the entity name and the current key. For example, IdTarea 42
                // gives "Tarea|42". The cached text stays even if IdTarea changes later, unless a
                // new key is assigned.
                if (this.entityTrackingKey == null)
                    this.entityTrackingKey = new StringBuilder("Tarea").Append("|").Append( this.IdTarea.ToString()).ToString();
                return entityTrackingKey;
			}
            set
            {
                // A null assignment is ignored, so this setter cannot clear the cache to force a
                // rebuild.
                if(value != null)
                    this.entityTrackingKey = value;
            }
		}
        
		#endregion
		#region Object Overrides
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
		// Placeholder 23 puts the runtime type name first, and placeholder 22 adds a line break
		// after each entry. InvariantCulture keeps dates and decimals in the same format whatever
		// the thread culture. For example, IdTarea 5 prints the line "- IdTarea: 5". Null strings
		// and nullable values print as empty.
		return string.Format(CultureInfo.InvariantCulture, @"{23}{22}- IdTarea: {0}{22}- IdProyecto: {1}{22}- Tarea: {2}{22}- FechaInicioTarea: {3}{22}- FechaFinTarea: {4}{22}- Prioridad: {5}{22}- PorcentajeCompletado: {6}{22}- Duracion: {7}{22}- IdSysObject: {8}{22}- ObservacionesTarea: {9}{22}- IdUnidadBase: {10}{22}- FechaInicioReal: {11}{22}- FechaFinReal: {12}{22}- IdTareaPadre: {13}{22}- NodePath: {14}{22}- NodeDepth: {15}{22}- Orden: {16}{22}- IdResponsableTarea: {17}{22}- IdOperacion: {18}{22}- IdArticulo: {19}{22}- PrecioCoste: {20}{22}- PrecioVenta: {21}{22}", IdTarea, IdProyecto, Tarea, FechaInicioTarea, FechaFinTarea, Prioridad, PorcentajeCompletado, Duracion, IdSysObject, ObservacionesTarea, IdUnidadBase, FechaInicioReal, FechaFinReal, IdTareaPadre, NodePath, NodeDepth, Orden, IdResponsableTarea, IdOperacion, IdArticulo, PrecioCoste, PrecioVenta, Environment.NewLine, GetType());
		}

		#endregion

		#region OnColumnChanging/Changed

		/// <summary>
		/// OnColumnChanging
		/// </summary>
		/// <param name="column">column</param>
		public virtual void OnColumnChanging(TareaColumn column)
		{
			// This overload passes null as the value, so handlers cannot see the old value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// OnColumnChanged
		/// </summary>
		/// <param name="column">column</param>
		public virtual void OnColumnChanged(TareaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// OnColumnChanging
		/// </summary>
		/// <param name="column">column</param>
		/// <param name="value">value</param>
		public virtual void OnColumnChanging(TareaColumn column, object value)
		{
			// Runs before the events are raised and even when SuppressEntityEvents is set. A
			// tracked entity that is not Added stops being tracked by EntityManager on its first
			// edit when the manager does not track changed entities.
			if ( IsEntityTracked && this.EntityState!=Obvobex.Altrix.Model.EntityState.Added && !EntityManager.TrackChangedEntities )
				EntityManager.StopTracking(entityTrackingKey);
		
			// ColumnChanging handlers run only when events are not suppressed. The handler is read
			// into a local before it is called.
			if (!this.SuppressEntityEvents)
			{
				TareaEventHandler handler = ColumnChanging;
				if (null != handler)
				{
					handler(this, new TareaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// OnColumnChanged
		/// </summary>
		/// <param name="column">column</param>
		/// <param name="value">value</param>
		public virtual void OnColumnChanged(TareaColumn column, object value)
		{
			// ColumnChanged and the parent-collection notice are both skipped while events are
			// suppressed. OnEntityChanged also skips the notice during an edit session.
			if (!this.SuppressEntityEvents)
			{	
				TareaEventHandler handler = ColumnChanged;
				if (null != handler)
				{
					handler(this, new TareaEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}
		#endregion
		
		#region Data Properties

		/// <summary>
		/// This repesents the property for the Original data which is the data exactly 
		/// as it appeared in the database when the object was retreived.
		/// </summary>
		[BrowsableAttribute(false)]
		public TareaEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy. Changes made through it alter what
			// IsPropertyChanged, HasDataChanged, CancelChanges and GetOriginalEntity see.
			get { return _originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[BrowsableAttribute(false)]
		public override bool IsInternal
		{
			// A constant false for this entity type.
			get { return false; }
		}
		#endregion
		
		#region TareaEntityData Struct
		/// <summary>
		/// This type supports the <see cref="TareaBase"/> infrastructure and is not intended to be used directly from your code.
		/// </summary>
		[Serializable]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class TareaEntityData : System.ICloneable, ICloneableEx
		{
			
			#region Private Members
			
			/// <summary>
			/// Defaults to Added, so a data object created with new, as the constructors and
			/// CancelChanges without a snapshot do, marks its entity as new.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#endregion
			
			/// <summary>
			/// The value of the 'id_Tarea' column
			/// </summary>
		    [XmlElement(Order = 1)]
			public System.Int32 IdTarea = (int)0;
			/// <summary>
			/// The value of the 'id_Tarea' column or the original value if value is changed
			/// </summary>
		    [XmlElement(Order = 2)]
			public System.Int32 OriginalIdTarea = (int)0;
		
			/// <summary>
			/// The value of the 'id_Proyecto' column
			/// </summary>
		    [XmlElement(Order = 3)]
			public System.String IdProyecto = null;
			/// <summary>
			/// The value of the 'Tarea' column
			/// </summary>
		    [XmlElement(Order = 4)]
			public System.String Tarea = null;
			/// <summary>
			/// The value of the 'fecha_inicio_tarea' column
			/// </summary>
		    [XmlElement(Order = 5)]
			public System.DateTime FechaInicioTarea = DateTime.MinValue;
			/// <summary>
			/// The value of the 'fecha_fin_tarea' column
			/// </summary>
		    [XmlElement(Order = 6)]
			public System.DateTime FechaFinTarea = DateTime.MinValue;
			/// <summary>
			/// The value of the 'Prioridad' column
			/// </summary>
		    [XmlElement(Order = 7)]
			public System.Int32 Prioridad = (int)0;
			/// <summary>
			/// The value of the 'porcentaje_completado' column
			/// </summary>
		    [XmlElement(Order = 8)]
			public System.Decimal PorcentajeCompletado = 0.0m;
			/// <summary>
			/// The value of the 'duracion' column
			/// </summary>
		    [XmlElement(Order = 9)]
			public System.Decimal Duracion = 0.0m;
			/// <summary>
			/// The value of the 'id_sys_Object' column
			/// </summary>
		    [XmlElement(Order = 10)]
			public System.Int64 IdSysObject = (System.Int64)0;
			/// <summary>
			/// The value of the 'Observaciones_tarea' column
			/// </summary>
		    [XmlElement(Order = 11)]
			public System.String ObservacionesTarea = null;
			/// <summary>
			/// The value of the 'id_unidad_base' column
			/// </summary>
		    [XmlElement(Order = 12)]
			public System.String IdUnidadBase = null;
			/// <summary>
			/// The value of the 'fecha_inicio_real' column
			/// </summary>
		    [XmlElement(Order = 13)]
			public System.DateTime? FechaInicioReal = null;
			/// <summary>
			/// The value of the 'fecha_fin_real' column
			/// </summary>
		    [XmlElement(Order = 14)]
			public System.DateTime? FechaFinReal = null;
			/// <summary>
			/// The value of the 'id_Tarea_Padre' column
			/// </summary>
		    [XmlElement(Order = 15)]
			public System.Int32? IdTareaPadre = null;
			/// <summary>
			/// The value of the 'node_path' column
			/// </summary>
		    [XmlElement(Order = 16)]
			public System.String NodePath = (string)string.Empty;
			/// <summary>
			/// The value of the 'node_depth' column
			/// </summary>
		    [XmlElement(Order = 17)]
			public System.Int32 NodeDepth = (int)0;
			/// <summary>
			/// The value of the 'Orden' column
			/// </summary>
		    [XmlElement(Order = 18)]
			public System.Int32 Orden = (int)0;
			/// <summary>
			/// The value of the 'id_Responsable_Tarea' column
			/// </summary>
		    [XmlElement(Order = 19)]
			public System.String IdResponsableTarea = null;
			/// <summary>
			/// The value of the 'id_Operacion' column
			/// </summary>
		    [XmlElement(Order = 20)]
			public System.Int32? IdOperacion = null;
			/// <summary>
			/// The value of the 'id_Articulo' column
			/// </summary>
		    [XmlElement(Order = 21)]
			public System.String IdArticulo = null;
			/// <summary>
			/// The value of the 'Precio_Coste' column
			/// </summary>
		    [XmlElement(Order = 22)]
			public System.Decimal? PrecioCoste = null;
			/// <summary>
			/// The value of the 'Precio_Venta' column
			/// </summary>
		    [XmlElement(Order = 23)]
			public System.Decimal? PrecioVenta = null;
					
			#region Source Members
			
			/// <summary>
			/// Related entities that have been loaded. The fields are private and the properties
			/// carry XmlIgnore, so XML serialization skips them, while [Serializable] binary
			/// serialization includes them.
			/// </summary>
			private Tarea _idTareaPadreSource = null;
			private Proyecto _idProyectoSource = null;
			private Unidades _idUnidadBaseSource = null;
			private Empleados _idResponsableTareaSource = null;
			private Operacion _idOperacionSource = null;
			private Articulos _idArticuloSource = null;
			#endregion
						
			#region Child Members
			
			/// <summary>
			/// Child lists stay null until a property getter first reads them. Clone() checks these
			/// fields so that it copies only lists that already exist.
			/// </summary>
			private TList<Recurso> _recursoIdTarea;
			private TList<Tarea> _tareaIdTareaPadre;
			#endregion

		#region Convenience Properties
		/// <summary>
		/// 	
		/// </summary>
		/// 		
		[XmlIgnore, BrowsableAttribute(false)]
		public virtual Tarea IdTareaPadreSource
		{	
			get { return _idTareaPadreSource; }
			set { _idTareaPadreSource = value; }
		}
		/// <summary>
		/// 	
		/// </summary>
		/// 		
		[XmlIgnore, BrowsableAttribute(false)]
		public virtual Proyecto IdProyectoSource
		{	
			get { return _idProyectoSource; }
			set { _idProyectoSource = value; }
		}
		/// <summary>
		/// 	
		/// </summary>
		/// 		
		[XmlIgnore, BrowsableAttribute(false)]
		public virtual Unidades IdUnidadBaseSource
		{	
			get { return _idUnidadBaseSource; }
			set { _idUnidadBaseSource = value; }
		}
		/// <summary>
		/// 	
		/// </summary>
		/// 		
		[XmlIgnore, BrowsableAttribute(false)]
		public virtual Empleados IdResponsableTareaSource
		{	
			get { return _idResponsableTareaSource; }
			set { _idResponsableTareaSource = value; }
		}
		/// <summary>
		/// 	
		/// </summary>
		/// 		
		[XmlIgnore, BrowsableAttribute(false)]
		public virtual Operacion IdOperacionSource
		{	
			get { return _idOperacionSource; }
			set { _idOperacionSource = value; }
		}
		/// <summary>
		/// 	
		/// </summary>
		/// 		
		[XmlIgnore, BrowsableAttribute(false)]
		public virtual Articulos IdArticuloSource
		{	
			get { return _idArticuloSource; }
			set { _idArticuloSource = value; }
		}
		/// <summary>
		/// 	
		/// </summary>
		/// 		
		public TList<Recurso> RecursoCollection
		{
			get
			{
				// Created on first read. A null assigned through the setter is replaced by a new
				// empty list on the next read.
				if( _recursoIdTarea == null)
				{
					_recursoIdTarea = new TList<Recurso>();
				}
				
				return _recursoIdTarea;
			}

			set { _recursoIdTarea = value; }
		}
        
			
		/// <summary>
		/// 	
		/// </summary>
		/// 		
		public TList<Tarea> TareaCollection
		{
			get
			{
				// Created lazily like the Recurso list, so readers of TareaCollection do not
				// receive null.
				if( _tareaIdTareaPadre == null)
				{
					_tareaIdTareaPadre = new TList<Tarea>();
				}
				
				return _tareaIdTareaPadre;
			}

			set { _tareaIdTareaPadre = value; }
		}
		#endregion

			#region Clone Methods
			/// <summary>
			/// Creates a deep copy of the current struct
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				// Copies each field in turn. Strings are shared between the two objects, which is
				// harmless because strings are immutable.
				TareaEntityData _tmp = new TareaEntityData();
				
				//--------------- Value properties
				_tmp.IdTarea = this.IdTarea; 
				// Copied alongside IdTarea so that the backup and the snapshot keep the original
				// key value too.
				_tmp.OriginalIdTarea = this.OriginalIdTarea; 
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.Tarea = this.Tarea;
				_tmp.FechaInicioTarea = this.FechaInicioTarea;
				_tmp.FechaFinTarea = this.FechaFinTarea;
				_tmp.Prioridad = this.Prioridad;
				_tmp.PorcentajeCompletado = this.PorcentajeCompletado;
				_tmp.Duracion = this.Duracion;
				_tmp.IdSysObject = this.IdSysObject;
				_tmp.ObservacionesTarea = this.ObservacionesTarea;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.FechaInicioReal = this.FechaInicioReal;
				_tmp.FechaFinReal = this.FechaFinReal;
				_tmp.IdTareaPadre = this.IdTareaPadre;
				_tmp.NodePath = this.NodePath;
				_tmp.NodeDepth = this.NodeDepth;
				_tmp.Orden = this.Orden;
				_tmp.IdResponsableTarea = this.IdResponsableTarea;
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.PrecioVenta = this.PrecioVenta;

				// Source Properties
				if (this.IdTareaPadreSource != null)
					_tmp.IdTareaPadreSource = MakeCopyOf(this.IdTareaPadreSource) as Tarea;
				// Each related entity, including the parent task just above, goes through
				// MakeCopyOf without a map. A related Tarea is copied through Copy(null) with a
				// map of its own, so the copies made here share nothing with each other.
				if (this.IdProyectoSource != null)
					_tmp.IdProyectoSource = MakeCopyOf(this.IdProyectoSource) as Proyecto;
				if (this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				if (this.IdResponsableTareaSource != null)
					_tmp.IdResponsableTareaSource = MakeCopyOf(this.IdResponsableTareaSource) as Empleados;
				if (this.IdOperacionSource != null)
					_tmp.IdOperacionSource = MakeCopyOf(this.IdOperacionSource) as Operacion;
				if (this.IdArticuloSource != null)
					_tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource) as Articulos;

				// Child Properties
				if (this._recursoIdTarea != null) 
					_tmp.RecursoCollection = MakeCopyOf(this.RecursoCollection) as TList<Recurso>;
				
				// The fields, not the properties, are tested here, so a list that was never read
				// is not created just to be copied.
				if (this._tareaIdTareaPadre != null) 
					_tmp.TareaCollection = MakeCopyOf(this.TareaCollection) as TList<Tarea>;

				// The state is copied so that a backup or snapshot restores it along with the
				// values.
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			/// <summary>
			/// Creates a deep copy of the current struct
			/// </summary>
			/// <param name="existingCopies">Creates a deep copy of the current struct</param>
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{					
				// A null map starts a new one. This data object itself is not registered in it,
				// only the entities it reaches.
				if(existingCopies == null)
					existingCopies = new Hashtable();				
				TareaEntityData _tmp = new TareaEntityData();
				
				//--------------- Value properties - Nullable properties are handled separately.
				_tmp.IdTarea = this.IdTarea; 
				// Value columns are copied exactly as in Clone(); only the handling of references
				// differs below.
				_tmp.OriginalIdTarea = this.OriginalIdTarea; 
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.Tarea = this.Tarea;
				_tmp.FechaInicioTarea = this.FechaInicioTarea;
				_tmp.FechaFinTarea = this.FechaFinTarea;
				_tmp.Prioridad = this.Prioridad;
				_tmp.PorcentajeCompletado = this.PorcentajeCompletado;
				_tmp.Duracion = this.Duracion;
				_tmp.IdSysObject = this.IdSysObject;
				_tmp.ObservacionesTarea = this.ObservacionesTarea;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.FechaInicioReal = this.FechaInicioReal;
				_tmp.FechaFinReal = this.FechaFinReal;
				_tmp.IdTareaPadre = this.IdTareaPadre;
				_tmp.NodePath = this.NodePath;
				_tmp.NodeDepth = this.NodeDepth;
				_tmp.Orden = this.Orden;
				_tmp.IdResponsableTarea = this.IdResponsableTarea;
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.PrecioVenta = this.PrecioVenta;
				// Source Properties
				if (this.IdTareaPadreSource != null && existingCopies.Contains(this.IdTareaPadreSource))
					_tmp.IdTareaPadreSource = existingCopies[IdTareaPadreSource] as Tarea; 
				else
					_tmp.IdTareaPadreSource = MakeCopyOf(IdTareaPadreSource, existingCopies) as Tarea;
				// The same rule as in Copy: reuse a copy that is already in the map, otherwise
				// copy the object with the shared map, and a null reference stays null.
				if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
					_tmp.IdProyectoSource = existingCopies[IdProyectoSource] as Proyecto; 
				else
					_tmp.IdProyectoSource = MakeCopyOf(IdProyectoSource, existingCopies) as Proyecto;
				if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
					_tmp.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Unidades; 
				else
					_tmp.IdUnidadBaseSource = MakeCopyOf(IdUnidadBaseSource, existingCopies) as Unidades;
				if (this.IdResponsableTareaSource != null && existingCopies.Contains(this.IdResponsableTareaSource))
					_tmp.IdResponsableTareaSource = existingCopies[IdResponsableTareaSource] as Empleados; 
				else
					_tmp.IdResponsableTareaSource = MakeCopyOf(IdResponsableTareaSource, existingCopies) as Empleados;
				if (this.IdOperacionSource != null && existingCopies.Contains(this.IdOperacionSource))
					_tmp.IdOperacionSource = existingCopies[IdOperacionSource] as Operacion; 
				else
					_tmp.IdOperacionSource = MakeCopyOf(IdOperacionSource, existingCopies) as Operacion;
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					_tmp.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos; 
				else
					_tmp.IdArticuloSource = MakeCopyOf(IdArticuloSource, existingCopies) as Articulos;
				// Child Properties
				// Deep copies
				_tmp.RecursoCollection = MakeCopyOf(RecursoCollection, existingCopies) as TList<Recurso>;
				// Both lists are read through their getters, which create any missing list. Unlike
				// Clone(), this method therefore always produces both child lists.
				_tmp.TareaCollection = MakeCopyOf(TareaCollection, existingCopies) as TList<Tarea>;

				_tmp.EntityState = this.EntityState;
				// The copy has the same EntityState as the source, so restoring or comparing it
				// keeps the state consistent.
				return _tmp;
			}
			#endregion Clone Methods	

			#region EntityState
			
			/// <summary>
			/// 
			/// </summary>
			[XmlIgnore, BrowsableAttribute(false)]
			public EntityState EntityState
			{
				// A plain stored value with no events. All state changes made by the entity pass
				// through here.
				get {return this.currentEntityState ;}
				set {this.currentEntityState = value;}
			}	
			#endregion		
		}
		#endregion
				
		#region Delegates
		
		/// <summary>
		/// Occures when the EntityState on the current instance changes to Edit.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
	} // End entity class
} // end namespace
