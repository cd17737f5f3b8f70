/*
 * Holds one row of the LineaCosteIncidencia table as an editable entity: the sixteen column values
 * and nine related-entity references all live in a nested data object that every property reads
 * and writes. Column setters skip unchanged values, raise ColumnChanging and ColumnChanged, move
 * the state from Unchanged to Changed and tell the owning collection. AcceptChanges saves a
 * snapshot into _originalData, which CancelChanges, IsPropertyChanged, HasDataChanged and
 * GetOriginalEntity compare against or restore from. Data-binding edit sessions keep a separate
 * backup in backupData between BeginEdit and EndEdit or CancelEdit. Copy and Clone walk the
 * related references through a shared dictionary, so an object reached twice maps to a single
 * copy.
 */
using System; 
using System.Data; 
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model{

	/// <summary>
	/// This class is the base class for the LineaCosteIncidencia class. It maps to the database table LineaCosteIncidencia.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)] 
	public abstract class LineaCosteIncidenciaBase : EntityBase, ILineaCosteIncidencia, IEntityId<LineaCosteIncidenciaKey>
	{
		#region LineaCosteIncidenciaEntityData class
		/// <summary>
		/// This class holds all of the data for the LineaCosteIncidencia class.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaCosteIncidenciaEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			
			/// <summary>
			/// Every new data object starts as Added, so a freshly built entity keeps that state
			/// while its setters run: they only promote Unchanged to Changed.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			
			/// <summary>
			/// Current key value; its property setter also writes it into the EntityId key object.
			/// </summary>
			public long IdLineaCosteIncidencia;
			
			/// <summary>
			/// Only the OriginalIdLineaCosteIncidencia property writes this field; no column setter
			/// touches it, so it can differ from IdLineaCosteIncidencia.
			/// </summary>
			public long OriginalIdLineaCosteIncidencia;
			
			public long IdIncidencia = (long)0;
			
			public string IdArticulo = null;
			
			public decimal Unidades = (decimal).0;
			
			public string IdUnidadBase = String.Empty;
			
			public decimal PrecioCoste = (decimal)0;
			
			public string IdUnidadPrecio = String.Empty;
			
			public string IdMoneda = String.Empty;
			
			public string Descripcion = null;
			
			public decimal ImporteTotal = (decimal)0;
			
			public long? IdLineaIncidencia = (long?)null;
			
			public int? IdTipoTratamiento = (int?)null;
			
			public int? IdTabla = (int?)null;
			
			public bool IdSysInternal = false;
			
			public long? IdSysArticuloEmpresa = (long?)null;
			
			public string ObservacionesImputacion = null;
			
			/// <summary>
			/// Loaded related entities, one per foreign-key column. They hold the object graph
			/// only; value equality, hashing and change tracking never look at them.
			/// </summary>
			private ArticuloEmpresa _idSysArticuloEmpresaSource = null;
			private Articulos _idArticuloSource = null;
			private Incidencia _idIncidenciaSource = null;
			private LineaIncidencia _idLineaIncidenciaSource = null;
			private Monedas _idMonedaSource = null;
			private Tabla _idTablaSource = null;
			private TipoTratamiento _idTipoTratamientoSource = null;
			private Unidades _idUnidadBaseSource = null;
			private Unidades _idUnidadPrecioSource = null;		
			#endregion
			
			#region IAggregateRoot Properties
			/// <summary>
			/// The entity's EntityState property reads and writes this, so state lives with the
			/// data and is swapped with it when an edit is cancelled or changes are rolled back.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get
				{
					return currentEntityState;
				}
				set
				{
					currentEntityState = value;
				}
			}
			#endregion
			#region Source Entities Properties
			/// <summary>
			/// Plain holders for the related entities. XmlIgnore keeps them out of XML output, and
			/// Browsable(false) hides them from property grids.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual ArticuloEmpresa IdSysArticuloEmpresaSource
			{
				get	{return _idSysArticuloEmpresaSource;}
				set	{_idSysArticuloEmpresaSource = value;}
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get	{return _idArticuloSource;}
				set	{_idArticuloSource = value;}
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Incidencia IdIncidenciaSource
			{
				get	{return _idIncidenciaSource;}
				set	{_idIncidenciaSource = value;}
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual LineaIncidencia IdLineaIncidenciaSource
			{
				get	{return _idLineaIncidenciaSource;}
				set	{_idLineaIncidenciaSource = value;}
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Monedas IdMonedaSource
			{
				get	{return _idMonedaSource;}
				set	{_idMonedaSource = value;}
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Tabla IdTablaSource
			{
				get	{return _idTablaSource;}
				set	{_idTablaSource = value;}
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoTratamiento IdTipoTratamientoSource
			{
				get	{return _idTipoTratamientoSource;}
				set	{_idTipoTratamientoSource = value;}
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get	{return _idUnidadBaseSource;}
				set	{_idUnidadBaseSource = value;}
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadPrecioSource
			{
				get	{return _idUnidadPrecioSource;}
				set	{_idUnidadPrecioSource = value;}
			}
			#endregion		

			#region ICloneable Members

			/// <summary>
			/// Copies every column value field by field. Strings are immutable, so sharing them is
			/// enough. Each non-null related entity is cloned separately through the one-argument
			/// MakeCopyOf, which throws NotSupportedException if that object does not implement
			/// ICloneable.
			/// </summary>
			public object Clone()
			{
				LineaCosteIncidenciaBase.LineaCosteIncidenciaEntityData _tmp = new LineaCosteIncidenciaBase.LineaCosteIncidenciaEntityData();
				_tmp.IdLineaCosteIncidencia = this.IdLineaCosteIncidencia;
				_tmp.OriginalIdLineaCosteIncidencia = this.OriginalIdLineaCosteIncidencia;
				_tmp.IdIncidencia = this.IdIncidencia;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.Descripcion = this.Descripcion;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.IdLineaIncidencia = this.IdLineaIncidencia;
				_tmp.IdTipoTratamiento = this.IdTipoTratamiento;
				_tmp.IdTabla = this.IdTabla;
				_tmp.IdSysInternal = this.IdSysInternal;
				_tmp.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
				_tmp.ObservacionesImputacion = this.ObservacionesImputacion;
				// Each reference is cloned on its own with no shared map, so two slots holding the
				// same object, such as IdUnidadBaseSource and IdUnidadPrecioSource, end up with
				// two separate copies.
				if (this.IdSysArticuloEmpresaSource != null)
					_tmp.IdSysArticuloEmpresaSource = LineaCosteIncidenciaBase.MakeCopyOf(this.IdSysArticuloEmpresaSource) as ArticuloEmpresa;
				if (this.IdArticuloSource != null)
					_tmp.IdArticuloSource = LineaCosteIncidenciaBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (this.IdIncidenciaSource != null)
					_tmp.IdIncidenciaSource = LineaCosteIncidenciaBase.MakeCopyOf(this.IdIncidenciaSource) as Incidencia;
				if (this.IdLineaIncidenciaSource != null)
					_tmp.IdLineaIncidenciaSource = LineaCosteIncidenciaBase.MakeCopyOf(this.IdLineaIncidenciaSource) as LineaIncidencia;
				if (this.IdMonedaSource != null)
					_tmp.IdMonedaSource = LineaCosteIncidenciaBase.MakeCopyOf(this.IdMonedaSource) as Monedas;
				if (this.IdTablaSource != null)
					_tmp.IdTablaSource = LineaCosteIncidenciaBase.MakeCopyOf(this.IdTablaSource) as Tabla;
				if (this.IdTipoTratamientoSource != null)
					_tmp.IdTipoTratamientoSource = LineaCosteIncidenciaBase.MakeCopyOf(this.IdTipoTratamientoSource) as TipoTratamiento;
				if (this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = LineaCosteIncidenciaBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				if (this.IdUnidadPrecioSource != null)
					_tmp.IdUnidadPrecioSource = LineaCosteIncidenciaBase.MakeCopyOf(this.IdUnidadPrecioSource) as Unidades;
				// The state is copied last, so the snapshot keeps Added, Changed or Unchanged as
				// it was and does not fall back to the Added default.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion
		
			#region ICloneableEx Members

			/// <summary>
			/// Same column copy as Clone(), but a related entity already present in existingCopies
			/// is reused instead of being cloned again.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null map becomes an empty Hashtable, so the lookups below never have to check
				// for null.
				if ( existingCopies == null )
					existingCopies = new Hashtable();
				
				LineaCosteIncidenciaBase.LineaCosteIncidenciaEntityData _tmp = new LineaCosteIncidenciaBase.LineaCosteIncidenciaEntityData();
				_tmp.IdLineaCosteIncidencia = this.IdLineaCosteIncidencia;
				_tmp.OriginalIdLineaCosteIncidencia = this.OriginalIdLineaCosteIncidencia;
				_tmp.IdIncidencia = this.IdIncidencia;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.Descripcion = this.Descripcion;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.IdLineaIncidencia = this.IdLineaIncidencia;
				_tmp.IdTipoTratamiento = this.IdTipoTratamiento;
				_tmp.IdTabla = this.IdTabla;
				_tmp.IdSysInternal = this.IdSysInternal;
				_tmp.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
				_tmp.ObservacionesImputacion = this.ObservacionesImputacion;
				// A null reference fails the first test and falls to the else branch, where
				// MakeCopyOf returns null, so a null slot stays null. This method never adds to
				// existingCopies, and the one-argument MakeCopyOf does not pass the map on to
				// nested clones.
				if ((this.IdSysArticuloEmpresaSource != null) && existingCopies.Contains(this.IdSysArticuloEmpresaSource))
					_tmp.IdSysArticuloEmpresaSource = existingCopies[this.IdSysArticuloEmpresaSource] as ArticuloEmpresa;
				else
					_tmp.IdSysArticuloEmpresaSource = LineaCosteIncidenciaBase.MakeCopyOf(this.IdSysArticuloEmpresaSource) as ArticuloEmpresa;
				if ((this.IdArticuloSource != null) && existingCopies.Contains(this.IdArticuloSource))
					_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
					_tmp.IdArticuloSource = LineaCosteIncidenciaBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if ((this.IdIncidenciaSource != null) && existingCopies.Contains(this.IdIncidenciaSource))
					_tmp.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource] as Incidencia;
				else
					_tmp.IdIncidenciaSource = LineaCosteIncidenciaBase.MakeCopyOf(this.IdIncidenciaSource) as Incidencia;
				if ((this.IdLineaIncidenciaSource != null) && existingCopies.Contains(this.IdLineaIncidenciaSource))
					_tmp.IdLineaIncidenciaSource = existingCopies[this.IdLineaIncidenciaSource] as LineaIncidencia;
				else
					_tmp.IdLineaIncidenciaSource = LineaCosteIncidenciaBase.MakeCopyOf(this.IdLineaIncidenciaSource) as LineaIncidencia;
				if ((this.IdMonedaSource != null) && existingCopies.Contains(this.IdMonedaSource))
					_tmp.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
				else
					_tmp.IdMonedaSource = LineaCosteIncidenciaBase.MakeCopyOf(this.IdMonedaSource) as Monedas;
				if ((this.IdTablaSource != null) && existingCopies.Contains(this.IdTablaSource))
					_tmp.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
				else
					_tmp.IdTablaSource = LineaCosteIncidenciaBase.MakeCopyOf(this.IdTablaSource) as Tabla;
				if ((this.IdTipoTratamientoSource != null) && existingCopies.Contains(this.IdTipoTratamientoSource))
					_tmp.IdTipoTratamientoSource = existingCopies[this.IdTipoTratamientoSource] as TipoTratamiento;
				else
					_tmp.IdTipoTratamientoSource = LineaCosteIncidenciaBase.MakeCopyOf(this.IdTipoTratamientoSource) as TipoTratamiento;
				if ((this.IdUnidadBaseSource != null) && existingCopies.Contains(this.IdUnidadBaseSource))
					_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else
					_tmp.IdUnidadBaseSource = LineaCosteIncidenciaBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				if ((this.IdUnidadPrecioSource != null) && existingCopies.Contains(this.IdUnidadPrecioSource))
					_tmp.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
				else
					_tmp.IdUnidadPrecioSource = LineaCosteIncidenciaBase.MakeCopyOf(this.IdUnidadPrecioSource) as Unidades;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		}
		#endregion

		#region Single Source Variables
		/// <summary>
		/// Live column data behind every property. IEditableObject.CancelEdit and CancelChanges
		/// replace the whole object.
		/// </summary>
		private LineaCosteIncidenciaEntityData entityData;
		/// <summary>
		/// Snapshot taken at the last AcceptChanges. While it is null, IsPropertyChanged and
		/// HasDataChanged report true, and GetOriginalEntity falls back to a copy of the current
		/// entity.
		/// </summary>
		private LineaCosteIncidenciaEntityData _originalData;
		#endregion
		#region Batch Update Source Variables
		/// <summary>
		/// Clone of entityData taken by BeginEdit. CancelEdit puts it back and EndEdit discards it.
		/// </summary>
		private LineaCosteIncidenciaEntityData backupData;
		#endregion Batch Update

		#region Variable Declarations
		/// <summary>
		/// Cached tracking key, built on first read of EntityTrackingKey.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// NonSerialized keeps the owning list out of binary serialization, so a deserialized
		/// entity has no parent collection until one is assigned.
		/// </summary>
		[NonSerialized]
		private TList<LineaCosteIncidencia> parentCollection;
		/// <summary>
		/// Created lazily by the EntityId getter, which passes this entity to the key's
		/// constructor.
		/// </summary>
		private LineaCosteIncidenciaKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, OnEntityChanged does
		/// not notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		/// <summary>
		/// Backing field for the IComponent Site property. Nothing else in this code uses it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// Fires after all property validation rules are added when the AddValidationRules method is called.
		/// Write an event hander here to add custom validation rules for this class. Use EntityValidationRules.AddRule().
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the LineaCosteIncidenciaBase class.
		/// </summary>
		public LineaCosteIncidenciaBase()
		{
			// Starts with a fresh data object in the Added state and no edit backup.
			entityData = new LineaCosteIncidenciaEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the LineaCosteIncidenciaBase class.
		/// </summary>
		public LineaCosteIncidenciaBase(long _idLineaCosteIncidencia, long _idIncidencia, string _idArticulo, decimal _unidades, string _idUnidadBase, decimal _precioCoste, string _idUnidadPrecio, string _idMoneda, string _descripcion, decimal _importeTotal, long? _idLineaIncidencia, int? _idTipoTratamiento, int? _idTabla, bool _idSysInternal, long? _idSysArticuloEmpresa, string _observacionesImputacion)
		{
			// The data object must exist before the setters below run, because each setter reads
			// entityData to compare old and new values.
			entityData = new LineaCosteIncidenciaEntityData();
			backupData = null;

			// Values go through the property setters, not straight into entityData, so column
			// events fire unless suppressed, and setting the id also updates EntityId. A value
			// equal to the field default, such as an id of 0, returns early and raises nothing.
			this.IdLineaCosteIncidencia = _idLineaCosteIncidencia;
			this.IdIncidencia = _idIncidencia;
			this.IdArticulo = _idArticulo;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.PrecioCoste = _precioCoste;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.IdMoneda = _idMoneda;
			this.Descripcion = _descripcion;
			this.ImporteTotal = _importeTotal;
			this.IdLineaIncidencia = _idLineaIncidencia;
			this.IdTipoTratamiento = _idTipoTratamiento;
			this.IdTabla = _idTabla;
			this.IdSysInternal = _idSysInternal;
			this.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			this.ObservacionesImputacion = _observacionesImputacion;
		}
		
		/// <summary>
		/// Initializes a new instance of the LineaCosteIncidenciaBase class.
		/// </summary>
		public static LineaCosteIncidencia CreateLineaCosteIncidencia(long _idLineaCosteIncidencia, long _idIncidencia, string _idArticulo, decimal _unidades, string _idUnidadBase, decimal _precioCoste, string _idUnidadPrecio, string _idMoneda, string _descripcion, decimal _importeTotal, long? _idLineaIncidencia, int? _idTipoTratamiento, int? _idTabla, bool _idSysInternal, long? _idSysArticuloEmpresa, string _observacionesImputacion)
		{
			// Builds the concrete LineaCosteIncidencia and fills it through its setters.
			// GetOriginalEntity uses this to rebuild the snapshot as a separate entity, without
			// related references.
			LineaCosteIncidencia newLineaCosteIncidencia =  new LineaCosteIncidencia();
			newLineaCosteIncidencia.IdLineaCosteIncidencia = _idLineaCosteIncidencia;
			newLineaCosteIncidencia.IdIncidencia = _idIncidencia;
			newLineaCosteIncidencia.IdArticulo = _idArticulo;
			newLineaCosteIncidencia.Unidades = _unidades;
			newLineaCosteIncidencia.IdUnidadBase = _idUnidadBase;
			newLineaCosteIncidencia.PrecioCoste = _precioCoste;
			newLineaCosteIncidencia.IdUnidadPrecio = _idUnidadPrecio;
			newLineaCosteIncidencia.IdMoneda = _idMoneda;
			newLineaCosteIncidencia.Descripcion = _descripcion;
			newLineaCosteIncidencia.ImporteTotal = _importeTotal;
			newLineaCosteIncidencia.IdLineaIncidencia = _idLineaIncidencia;
			newLineaCosteIncidencia.IdTipoTratamiento = _idTipoTratamiento;
			newLineaCosteIncidencia.IdTabla = _idTabla;
			newLineaCosteIncidencia.IdSysInternal = _idSysInternal;
			newLineaCosteIncidencia.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			newLineaCosteIncidencia.ObservacionesImputacion = _observacionesImputacion;
			return newLineaCosteIncidencia;
		}
		#endregion Constructors

		#region Properties
				
		/// <summary>
		/// Table Field IdLineaCosteIncidencia - LineaCosteIncidencia
		/// </summary>
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual long IdLineaCosteIncidencia
		{
			get
			{
				return entityData.IdLineaCosteIncidencia;
			}
			
			set
			{
				// The early return means assigning the current value raises no events and leaves
				// the state alone. Only a real change reaches the notifications below.
				if (entityData.IdLineaCosteIncidencia == value)
					return;
				
				// Changing handlers receive the old value, before the field is overwritten;
				// OnColumnChanged below passes the new value.
				OnColumnChanging(LineaCosteIncidenciaColumn.IdLineaCosteIncidencia, entityData.IdLineaCosteIncidencia);
				entityData.IdLineaCosteIncidencia = value;

				// Keeps the key object in step with the id. Reading EntityId here creates the key
				// if it does not exist yet.
				EntityId.IdLineaCosteIncidencia = value;
				
				// Only Unchanged is promoted. Added stays Added, so a new row still gets inserted,
				// and every other state is left as it is.
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				// Raised after the field and state are updated, so handlers and the parent
				// collection see the new value.
				OnColumnChanged(LineaCosteIncidenciaColumn.IdLineaCosteIncidencia, entityData.IdLineaCosteIncidencia);
				OnPropertyChanged("IdLineaCosteIncidencia");
			}
		}

		/// <summary>
		/// Plain storage with no events or state change. Copy carries it across.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdLineaCosteIncidencia
		{
			get
			{
				return entityData.OriginalIdLineaCosteIncidencia;
			}
			
			set
			{
				entityData.OriginalIdLineaCosteIncidencia = value;
			}
		}
		
		/// <summary>
		/// Table Field IdIncidencia - LineaCosteIncidencia
		/// </summary>
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual long IdIncidencia
		{
			get
			{
				return entityData.IdIncidencia;
			}
			
			set
			{
				// Same pattern as IdLineaCosteIncidencia, but the EntityId key is not touched.
				if (entityData.IdIncidencia == value)
					return;
				
				OnColumnChanging(LineaCosteIncidenciaColumn.IdIncidencia, entityData.IdIncidencia);
				entityData.IdIncidencia = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(LineaCosteIncidenciaColumn.IdIncidencia, entityData.IdIncidencia);
				OnPropertyChanged("IdIncidencia");
			}
		}
		
		/// <summary>
		/// Table Field IdArticulo - LineaCosteIncidencia
		/// </summary>
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual string IdArticulo
		{
			get
			{
				return entityData.IdArticulo;
			}
			
			set
			{
				// String == compares text, so assigning an equal string held in a different
				// instance is a no-op. Going from null to an empty string, or back, counts as a
				// change.
				if (entityData.IdArticulo == value)
					return;
				
				OnColumnChanging(LineaCosteIncidenciaColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(LineaCosteIncidenciaColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		
		/// <summary>
		/// Table Field Unidades - LineaCosteIncidencia
		/// </summary>
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual decimal Unidades
		{
			get
			{
				return entityData.Unidades;
			}
			
			set
			{
				// Decimal equality ignores scale: if the field holds 1.0 and 1.00 is assigned, the
				// values compare equal, the setter returns early and the stored 1.0 keeps its
				// scale.
				if (entityData.Unidades == value)
					return;
				
				OnColumnChanging(LineaCosteIncidenciaColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(LineaCosteIncidenciaColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}
		
		/// <summary>
		/// Table Field IdUnidadBase - LineaCosteIncidencia
		/// </summary>
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual string IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase;
			}
			
			set
			{
				if (entityData.IdUnidadBase == value)
					return;
				
				OnColumnChanging(LineaCosteIncidenciaColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(LineaCosteIncidenciaColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}
		
		/// <summary>
		/// Table Field PrecioCoste - LineaCosteIncidencia
		/// </summary>
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual decimal PrecioCoste
		{
			get
			{
				return entityData.PrecioCoste;
			}
			
			set
			{
				// Same scale rule as Unidades: a value that compares equal, such as 2.50 against
				// 2.5, is ignored.
				if (entityData.PrecioCoste == value)
					return;
				
				OnColumnChanging(LineaCosteIncidenciaColumn.PrecioCoste, entityData.PrecioCoste);
				entityData.PrecioCoste = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(LineaCosteIncidenciaColumn.PrecioCoste, entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}
		
		/// <summary>
		/// Table Field IdUnidadPrecio - LineaCosteIncidencia
		/// </summary>
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual string IdUnidadPrecio
		{
			get
			{
				return entityData.IdUnidadPrecio;
			}
			
			set
			{
				// Text comparison as for IdArticulo. Validation separately requires this field to
				// be non-null and at most 10 characters.
				if (entityData.IdUnidadPrecio == value)
					return;
				
				OnColumnChanging(LineaCosteIncidenciaColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				entityData.IdUnidadPrecio = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(LineaCosteIncidenciaColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			}
		}
		
		/// <summary>
		/// Table Field IdMoneda - LineaCosteIncidencia
		/// </summary>
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual string IdMoneda
		{
			get
			{
				return entityData.IdMoneda;
			}
			
			set
			{
				// Validation allows at most 3 characters here.
				if (entityData.IdMoneda == value)
					return;
				
				OnColumnChanging(LineaCosteIncidenciaColumn.IdMoneda, entityData.IdMoneda);
				entityData.IdMoneda = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(LineaCosteIncidenciaColumn.IdMoneda, entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}
		}
		
		/// <summary>
		/// Table Field Descripcion - LineaCosteIncidencia
		/// </summary>
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual string Descripcion
		{
			get
			{
				return entityData.Descripcion;
			}
			
			set
			{
				if (entityData.Descripcion == value)
					return;
				
				OnColumnChanging(LineaCosteIncidenciaColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(LineaCosteIncidenciaColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}
		
		/// <summary>
		/// Table Field ImporteTotal - LineaCosteIncidencia
		/// </summary>
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual decimal ImporteTotal
		{
			get
			{
				return entityData.ImporteTotal;
			}
			
			set
			{
				// Stored exactly as assigned; nothing here derives it from Unidades or
				// PrecioCoste.
				if (entityData.ImporteTotal == value)
					return;
				
				OnColumnChanging(LineaCosteIncidenciaColumn.ImporteTotal, entityData.ImporteTotal);
				entityData.ImporteTotal = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(LineaCosteIncidenciaColumn.ImporteTotal, entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}
		}
		
		/// <summary>
		/// Table Field IdLineaIncidencia - LineaCosteIncidencia
		/// </summary>
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual long? IdLineaIncidencia
		{
			get
			{
				return entityData.IdLineaIncidencia;
			}
			
			set
			{
				// Lifted nullable comparison: two nulls are equal and return early, while null
				// against 5 is a change and raises events.
				if (entityData.IdLineaIncidencia == value)
					return;
				
				OnColumnChanging(LineaCosteIncidenciaColumn.IdLineaIncidencia, entityData.IdLineaIncidencia);
				entityData.IdLineaIncidencia = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(LineaCosteIncidenciaColumn.IdLineaIncidencia, entityData.IdLineaIncidencia);
				OnPropertyChanged("IdLineaIncidencia");
			}
		}
		
		/// <summary>
		/// Table Field IdTipoTratamiento - LineaCosteIncidencia
		/// </summary>
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual int? IdTipoTratamiento
		{
			get
			{
				return entityData.IdTipoTratamiento;
			}
			
			set
			{
				// Same nullable rule: clearing a value to null or setting one from null raises the
				// change events.
				if (entityData.IdTipoTratamiento == value)
					return;
				
				OnColumnChanging(LineaCosteIncidenciaColumn.IdTipoTratamiento, entityData.IdTipoTratamiento);
				entityData.IdTipoTratamiento = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(LineaCosteIncidenciaColumn.IdTipoTratamiento, entityData.IdTipoTratamiento);
				OnPropertyChanged("IdTipoTratamiento");
			}
		}
		
		/// <summary>
		/// Table Field IdTabla - LineaCosteIncidencia
		/// </summary>
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual int? IdTabla
		{
			get
			{
				return entityData.IdTabla;
			}
			
			set
			{
				// Nullable int compared with lifted equality, like the other optional keys.
				if (entityData.IdTabla == value)
					return;
				
				OnColumnChanging(LineaCosteIncidenciaColumn.IdTabla, entityData.IdTabla);
				entityData.IdTabla = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(LineaCosteIncidenciaColumn.IdTabla, entityData.IdTabla);
				OnPropertyChanged("IdTabla");
			}
		}
		
		/// <summary>
		/// Table Field IdSysInternal - LineaCosteIncidencia
		/// </summary>
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual bool IdSysInternal
		{
			get
			{
				return entityData.IdSysInternal;
			}
			
			set
			{
				// This flag also backs the IsInternal override at the end of the class.
				if (entityData.IdSysInternal == value)
					return;
				
				OnColumnChanging(LineaCosteIncidenciaColumn.IdSysInternal, entityData.IdSysInternal);
				entityData.IdSysInternal = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(LineaCosteIncidenciaColumn.IdSysInternal, entityData.IdSysInternal);
				OnPropertyChanged("IdSysInternal");
			}
		}
		
		/// <summary>
		/// Table Field IdSysArticuloEmpresa - LineaCosteIncidencia
		/// </summary>
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual long? IdSysArticuloEmpresa
		{
			get
			{
				return entityData.IdSysArticuloEmpresa;
			}
			
			set
			{
				// Optional key; the related object in IdSysArticuloEmpresaSource is not updated
				// when this value changes.
				if (entityData.IdSysArticuloEmpresa == value)
					return;
				
				OnColumnChanging(LineaCosteIncidenciaColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
				entityData.IdSysArticuloEmpresa = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(LineaCosteIncidenciaColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
				OnPropertyChanged("IdSysArticuloEmpresa");
			}
		}
		
		/// <summary>
		/// Table Field ObservacionesImputacion - LineaCosteIncidencia
		/// </summary>
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual string ObservacionesImputacion
		{
			get
			{
				return entityData.ObservacionesImputacion;
			}
			
			set
			{
				// Validation limits this text to 255 characters.
				if (entityData.ObservacionesImputacion == value)
					return;
				
				OnColumnChanging(LineaCosteIncidenciaColumn.ObservacionesImputacion, entityData.ObservacionesImputacion);
				entityData.ObservacionesImputacion = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(LineaCosteIncidenciaColumn.ObservacionesImputacion, entityData.ObservacionesImputacion);
				OnPropertyChanged("ObservacionesImputacion");
			}
		}
		#endregion Properties
		
		/// <summary>
		/// Registers length limits for the six string columns (20 for IdArticulo, 10 for each unit
		/// id, 3 for IdMoneda, 255 for the two text fields) and not-null rules for IdUnidadBase,
		/// IdUnidadPrecio and IdMoneda. The numeric columns get no rules here.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Add Validation Rules
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", (20)));
			// IdArticulo, Descripcion and ObservacionesImputacion get only a length rule, so null
			// passes for them. The three columns with a NotNull rule fail validation when null.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", (10)));
			
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadPrecio", "Id Unidad Precio"));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", (10)));
			
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdMoneda", "Id Moneda"));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", (3)));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", (255)));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesImputacion", "Observaciones Imputacion", (255)));
			
			// The event is static, so one handler attached anywhere adds its rules to every
			// instance that builds its rule set.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#region Source Foreign Key Property

		/// <summary>
		/// 	Table Field IdSysArticuloEmpresa - LineaCosteIncidencia
		///	</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual ArticuloEmpresa IdSysArticuloEmpresaSource
		{
			// These properties forward to the data object, so the related entities move with it
			// when an edit is cancelled or changes are rolled back.
			get
			{
				return entityData.IdSysArticuloEmpresaSource;
			}
			set
			{
				// Setting a related entity raises no events, changes no state and does not update
				// the matching id column.
				entityData.IdSysArticuloEmpresaSource = value;
			}
		}
	
		/// <summary>
		/// 	Table Field IdArticulo - LineaCosteIncidencia
		///	</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Articulos IdArticuloSource
		{
			get
			{
				return entityData.IdArticuloSource;
			}
			set
			{
				entityData.IdArticuloSource = value;
			}
		}
	
		/// <summary>
		/// 	Table Field IdIncidencia - LineaCosteIncidencia
		///	</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Incidencia IdIncidenciaSource
		{
			get
			{
				return entityData.IdIncidenciaSource;
			}
			set
			{
				entityData.IdIncidenciaSource = value;
			}
		}
	
		/// <summary>
		/// 	Table Field IdLineaIncidencia - LineaCosteIncidencia
		///	</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual LineaIncidencia IdLineaIncidenciaSource
		{
			get
			{
				return entityData.IdLineaIncidenciaSource;
			}
			set
			{
				entityData.IdLineaIncidenciaSource = value;
			}
		}
	
		/// <summary>
		/// 	Table Field IdMoneda - LineaCosteIncidencia
		///	</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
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
		/// 	Table Field IdTabla - LineaCosteIncidencia
		///	</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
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
		/// 	Table Field IdTipoTratamiento - LineaCosteIncidencia
		///	</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual TipoTratamiento IdTipoTratamientoSource
		{
			get
			{
				return entityData.IdTipoTratamientoSource;
			}
			set
			{
				entityData.IdTipoTratamientoSource = value;
			}
		}
	
		/// <summary>
		/// 	Table Field IdUnidadBase - LineaCosteIncidencia
		///	</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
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
		/// 	Table Field IdUnidadPrecio - LineaCosteIncidencia
		///	</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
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
		#endregion

		#region TableMetadata
		/// <summary>
		/// Returns the name of the table that this class is mapped to.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// Fixed mapped table name, used through the EntityBase override.
			get { return @"LineaCosteIncidencia"; }
		}
		
		/// <summary>
		/// Returns the names of the columns of the mapped table.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// A new array on each read, so callers may change it freely. The order matches the
				// constructor and CreateLineaCosteIncidencia parameters.
				return new string[] 
				{
					"IdLineaCosteIncidencia", 
					"IdIncidencia", 
					"IdArticulo", 
					"Unidades", 
					"IdUnidadBase", 
					"PrecioCoste", 
					"IdUnidadPrecio", 
					"IdMoneda", 
					"Descripcion", 
					"ImporteTotal", 
					"IdLineaIncidencia", 
					"IdTipoTratamiento", 
					"IdTabla", 
					"IdSysInternal", 
					"IdSysArticuloEmpresa", 
					"ObservacionesImputacion"
				};
			}
		}
		#endregion

		#region IEditableObject
		#region Event Handling
		/// <summary>
		/// Signature for CancelAddNew, which a binding list can use to drop an entity whose
		/// addition was abandoned.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// field: NonSerialized keeps subscribers out of a serialized entity.
		/// </summary>
		[field: NonSerialized]		
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Copying the delegate to a local before the null check keeps a handler removed on another
		/// thread from causing a null call. Nothing is raised while SuppressEntityEvents is set.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion Event Handling

		/// <summary>
		/// A second BeginEdit during an open edit does nothing, so the backup always holds the
		/// state from the first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if( inTxn == false )
			{
				// The backup is a clone made by the nested data class, so later setter calls
				// change entityData and leave this copy untouched.
				backupData = entityData.Clone() as LineaCosteIncidenciaEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Restores the whole data object, including its EntityState and related references, to how
		/// it was at BeginEdit. Without an open edit it does nothing.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if( inTxn == true )
			{
				// Assigns the backup object itself, not a copy, which is safe because backupData
				// is cleared on the next line.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// An entity that binding has just added is taken out of its list on cancel, so an
				// abandoned new row disappears from the grid.
				if ( bindingIsNew )
				{
					if ( this.parentCollection != null )
						this.parentCollection.Remove((LineaCosteIncidencia)this);
				}
			}
		}

		/// <summary>
		/// Commits an open edit by dropping the backup; the values already live in entityData.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if( inTxn == true )
			{
				backupData = null;
				
				// IsDirty and bindingIsNew come from EntityBase. A dirty new entity is marked
				// Added, and a dirty Unchanged one becomes Changed.
				if ( IsDirty )
				{
					if ( bindingIsNew )
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if ( EntityState == EntityState.Unchanged )
						EntityState = EntityState.Changed;
				}
				
				// Cleared in every case, so even a new entity that was never changed stops being
				// treated as new when the edit ends.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent/Child Relationship
		///<summary>
		/// The collection that holds this entity.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{	
			// Exposed as object to match the EntityBase override.
			get { return this.parentCollection; } 
			// The as-cast turns any value that is not a TList of LineaCosteIncidencia into null,
			// which detaches the entity.
			set { this.parentCollection = value as TList<LineaCosteIncidencia>; }
		}
		
		/// <summary>
		/// Fires OnEntityChanged event of a parent collection. Called by OnColumnChanged. 
		/// </summary>
		private void OnEntityChanged()
		{
			// The parent is told only outside an edit session and when events are on, so a grid
			// edit does not notify the collection once per column.
			if (!SuppressEntityEvents && !inTxn && (parentCollection != null))
			{
				parentCollection.EntityChanged((LineaCosteIncidencia)this);
			}
		}
		#endregion

		#region Copy, Clone, and Deep Copy methods
		
		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		protected virtual LineaCosteIncidencia Copy(IDictionary existingCopies)
		{
			// A top-level Copy starts an empty map; nested calls pass theirs down so the whole
			// graph shares one.
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
			
			// This new copy starts in the Added state from its fresh data object, so the setter
			// calls below never promote it to Changed.
			LineaCosteIncidencia copy = new LineaCosteIncidencia();
			// The entity is registered before its references are walked, so a path that leads back
			// to it reuses this copy instead of recursing forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// With events suppressed, the setters below raise no column events and do not touch a
			// parent collection.
			copy.SuppressEntityEvents = true;
			// Copying the id through the setter also updates the copy's own EntityId key.
			copy.IdLineaCosteIncidencia = IdLineaCosteIncidencia;
			copy.OriginalIdLineaCosteIncidencia = OriginalIdLineaCosteIncidencia;
			copy.IdIncidencia = IdIncidencia;
			copy.IdArticulo = IdArticulo;
			copy.Unidades = Unidades;
			copy.IdUnidadBase = IdUnidadBase;
			copy.PrecioCoste = PrecioCoste;
			copy.IdUnidadPrecio = IdUnidadPrecio;
			copy.IdMoneda = IdMoneda;
			copy.Descripcion = Descripcion;
			copy.ImporteTotal = ImporteTotal;
			copy.IdLineaIncidencia = IdLineaIncidencia;
			copy.IdTipoTratamiento = IdTipoTratamiento;
			copy.IdTabla = IdTabla;
			copy.IdSysInternal = IdSysInternal;
			copy.IdSysArticuloEmpresa = IdSysArticuloEmpresa;
			copy.ObservacionesImputacion = ObservacionesImputacion;
			// A related entity seen before is taken from the map. Otherwise the two-argument
			// MakeCopyOf clones it, passing the map on if the object implements ICloneableEx, and
			// a null reference stays null.
			if ((IdSysArticuloEmpresaSource != null) && existingCopies.Contains(IdSysArticuloEmpresaSource))
				copy.IdSysArticuloEmpresaSource = existingCopies[IdSysArticuloEmpresaSource] as ArticuloEmpresa;
			else
				copy.IdSysArticuloEmpresaSource = MakeCopyOf(IdSysArticuloEmpresaSource, existingCopies) as ArticuloEmpresa;
			if ((IdArticuloSource != null) && existingCopies.Contains(IdArticuloSource))
				copy.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos;
			else
				copy.IdArticuloSource = MakeCopyOf(IdArticuloSource, existingCopies) as Articulos;
			if ((IdIncidenciaSource != null) && existingCopies.Contains(IdIncidenciaSource))
				copy.IdIncidenciaSource = existingCopies[IdIncidenciaSource] as Incidencia;
			else
				copy.IdIncidenciaSource = MakeCopyOf(IdIncidenciaSource, existingCopies) as Incidencia;
			if ((IdLineaIncidenciaSource != null) && existingCopies.Contains(IdLineaIncidenciaSource))
				copy.IdLineaIncidenciaSource = existingCopies[IdLineaIncidenciaSource] as LineaIncidencia;
			else
				copy.IdLineaIncidenciaSource = MakeCopyOf(IdLineaIncidenciaSource, existingCopies) as LineaIncidencia;
			if ((IdMonedaSource != null) && existingCopies.Contains(IdMonedaSource))
				copy.IdMonedaSource = existingCopies[IdMonedaSource] as Monedas;
			else
				copy.IdMonedaSource = MakeCopyOf(IdMonedaSource, existingCopies) as Monedas;
			if ((IdTablaSource != null) && existingCopies.Contains(IdTablaSource))
				copy.IdTablaSource = existingCopies[IdTablaSource] as Tabla;
			else
				copy.IdTablaSource = MakeCopyOf(IdTablaSource, existingCopies) as Tabla;
			if ((IdTipoTratamientoSource != null) && existingCopies.Contains(IdTipoTratamientoSource))
				copy.IdTipoTratamientoSource = existingCopies[IdTipoTratamientoSource] as TipoTratamiento;
			else
				copy.IdTipoTratamientoSource = MakeCopyOf(IdTipoTratamientoSource, existingCopies) as TipoTratamiento;
			if ((IdUnidadBaseSource != null) && existingCopies.Contains(IdUnidadBaseSource))
				copy.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Unidades;
			else
				copy.IdUnidadBaseSource = MakeCopyOf(IdUnidadBaseSource, existingCopies) as Unidades;
			if ((IdUnidadPrecioSource != null) && existingCopies.Contains(IdUnidadPrecioSource))
				copy.IdUnidadPrecioSource = existingCopies[IdUnidadPrecioSource] as Unidades;
			else
				copy.IdUnidadPrecioSource = MakeCopyOf(IdUnidadPrecioSource, existingCopies) as Unidades;
			// CustomFields and SetPropertyValue come from EntityBase. Keys are turned into strings
			// before they are set on the copy.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// Copied after the setters, so the copy ends in the source's state, for example
			// Unchanged, and not in Added.
			copy.EntityState = this.EntityState;
			// Events are turned back on only once the copy is complete.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		public virtual LineaCosteIncidencia Copy()
		{
			// A null map makes the copy start its own empty dictionary.
			return this.Copy(null);
		}
		
		#region ICloneable Members
		
		/// <summary>
		/// Returns a copy of this entity. Implemented to support the ICloneable interface.
		/// </summary>
		public object Clone()
		{
			// ICloneable entry point, returning the same copy as Copy().
			return this.Copy(null);
		}
		#endregion
		
		#region ICloneableEx Members
		
		/// <summary>
		/// Returns a copy of this entity. Implemented to support the ICloneableEx interface.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// Passes the caller's map through so a larger graph copy can share copies of this
			// entity's references.
			return this.Copy(existingCopies);
		}
		#endregion
		
		/// <summary>
		/// Returns a copy of an object that implements a Clone or Copy method.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null passes through, so callers can hand over empty reference slots without checking
			// first.
			if (x == null) return null;
			// Objects that are not ICloneable cause a NotSupportedException; there is no
			// reflection or serialization fallback.
			if (x is ICloneable) return((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a copy of an object that implements a Clone method.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Null in, null out, as in the one-argument form.
			if (x == null) return null;
			// ICloneableEx is tried before ICloneable so the shared map reaches the nested copy;
			// plain ICloneable objects are copied without it.
			if (x is ICloneableEx) return((ICloneableEx)x).Clone(existingCopies);
			if (x is ICloneable) return((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Returns a deep copy of this entity. All child entities are copied as well.
		/// </summary>
		public virtual LineaCosteIncidencia DeepCopy()
		{
			// Handed to EntityHelper.Clone, a separate routine from Copy and its dictionary walk.
			return EntityHelper.Clone<LineaCosteIncidencia>(this as LineaCosteIncidencia);
		}
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Discards all changes made to this entity since the last AcceptChanges() call 
		/// or since the entity was constructed.
		/// </summary>
		public override void CancelChanges()
		{
			// Closing any open edit first restores backupData and clears inTxn before the data is
			// replaced below.
			IEditableObject obj = (IEditableObject) this;
			obj.CancelEdit();
			
			// The current data is dropped whatever happened above, so the result depends only on
			// the snapshot.
			entityData = null;
			
			// With a snapshot, a fresh clone of it becomes the live data, so later edits cannot
			// alter the snapshot.
			if (this._originalData != null)
			{
				entityData = _originalData.Clone() as LineaCosteIncidenciaEntityData;
			}
			else
			{
				// With no snapshot, every column falls back to its declared default and the state
				// to Added.
				entityData = new LineaCosteIncidenciaEntityData();
			}
		}
		
		/// <summary>
		/// Push all changes that have been made since the last AcceptChanges() call or
		/// since this entity was constructed.
		/// </summary>
		public override void AcceptChanges()
		{
			// EntityBase updates its own state first. The snapshot is taken afterwards, so it
			// records the state that base call leaves.
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone, so later edits to entityData do not reach it.
			this._originalData = entityData.Clone() as LineaCosteIncidenciaEntityData;
		}
		/// <summary>
		/// Indicates whether a specific column value has been changed.
		/// </summary>
		/// <param name="column"><see cref="LineaCosteIncidenciaColumn" /> ENUM value</param>
		/// <returns>true if the column has changed, false if not.</returns>
		public bool IsPropertyChanged(LineaCosteIncidenciaColumn column)
		{
			// Before the first AcceptChanges every column counts as changed.
			if (_originalData == null)
				return true;
			switch( column )
			{
				case LineaCosteIncidenciaColumn.IdLineaCosteIncidencia:
					return entityData.IdLineaCosteIncidencia != _originalData.IdLineaCosteIncidencia;
				case LineaCosteIncidenciaColumn.IdIncidencia:
					return entityData.IdIncidencia != _originalData.IdIncidencia;
				case LineaCosteIncidenciaColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case LineaCosteIncidenciaColumn.Unidades:
					return entityData.Unidades != _originalData.Unidades;
				case LineaCosteIncidenciaColumn.IdUnidadBase:
					return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case LineaCosteIncidenciaColumn.PrecioCoste:
					return entityData.PrecioCoste != _originalData.PrecioCoste;
				case LineaCosteIncidenciaColumn.IdUnidadPrecio:
					return entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
				case LineaCosteIncidenciaColumn.IdMoneda:
					return entityData.IdMoneda != _originalData.IdMoneda;
				case LineaCosteIncidenciaColumn.Descripcion:
					return entityData.Descripcion != _originalData.Descripcion;
				case LineaCosteIncidenciaColumn.ImporteTotal:
					return entityData.ImporteTotal != _originalData.ImporteTotal;
				case LineaCosteIncidenciaColumn.IdLineaIncidencia:
					return entityData.IdLineaIncidencia != _originalData.IdLineaIncidencia;
				case LineaCosteIncidenciaColumn.IdTipoTratamiento:
					return entityData.IdTipoTratamiento != _originalData.IdTipoTratamiento;
				case LineaCosteIncidenciaColumn.IdTabla:
					return entityData.IdTabla != _originalData.IdTabla;
				case LineaCosteIncidenciaColumn.IdSysInternal:
					return entityData.IdSysInternal != _originalData.IdSysInternal;
				case LineaCosteIncidenciaColumn.IdSysArticuloEmpresa:
					return entityData.IdSysArticuloEmpresa != _originalData.IdSysArticuloEmpresa;
				case LineaCosteIncidenciaColumn.ObservacionesImputacion:
					return entityData.ObservacionesImputacion != _originalData.ObservacionesImputacion;
				// Column values without a case here report no change.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if the data has changed from the original
		/// </summary>
		/// <returns>True if the object has changed from its original state.</returns>
		public bool HasDataChanged()
		{
			// Checks each column against the snapshot in the same way IsPropertyChanged does; once
			// one differs, the || skips the remaining comparisons.
			bool result = false;
			// No snapshot yet means the entity has not been accepted, so it counts as changed.
			if (_originalData == null)
				return true;
			// Only column values are compared; EntityState and the related references play no
			// part.
			result = result || entityData.IdLineaCosteIncidencia != _originalData.IdLineaCosteIncidencia;
			result = result || entityData.IdIncidencia != _originalData.IdIncidencia;
			result = result || entityData.IdArticulo != _originalData.IdArticulo;
			result = result || entityData.Unidades != _originalData.Unidades;
			result = result || entityData.IdUnidadBase != _originalData.IdUnidadBase;
			result = result || entityData.PrecioCoste != _originalData.PrecioCoste;
			result = result || entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
			result = result || entityData.IdMoneda != _originalData.IdMoneda;
			result = result || entityData.Descripcion != _originalData.Descripcion;
			result = result || entityData.ImporteTotal != _originalData.ImporteTotal;
			result = result || entityData.IdLineaIncidencia != _originalData.IdLineaIncidencia;
			result = result || entityData.IdTipoTratamiento != _originalData.IdTipoTratamiento;
			result = result || entityData.IdTabla != _originalData.IdTabla;
			result = result || entityData.IdSysInternal != _originalData.IdSysInternal;
			result = result || entityData.IdSysArticuloEmpresa != _originalData.IdSysArticuloEmpresa;
			result = result || entityData.ObservacionesImputacion != _originalData.ObservacionesImputacion;
			return result;
		}
		
		/// <summary>
		/// Get the Original Entity (as last Accepted) in the LineaCosteIncidencia Entity.
		/// </summary>
		/// <returns>the Original Entity in the LineaCosteIncidencia as a LineaCosteIncidencia</returns>
		public LineaCosteIncidencia GetOriginalEntity()
		{
			// The result is a new entity built from snapshot values, without the related
			// references. With no snapshot it is a Copy of the current entity, references
			// included.
			if (_originalData != null)
				return CreateLineaCosteIncidencia(
					_originalData.IdLineaCosteIncidencia,
					_originalData.IdIncidencia,
					_originalData.IdArticulo,
					_originalData.Unidades,
					_originalData.IdUnidadBase,
					_originalData.PrecioCoste,
					_originalData.IdUnidadPrecio,
					_originalData.IdMoneda,
					_originalData.Descripcion,
					_originalData.ImporteTotal,
					_originalData.IdLineaIncidencia,
					_originalData.IdTipoTratamiento,
					_originalData.IdTabla,
					_originalData.IdSysInternal,
					_originalData.IdSysArticuloEmpresa,
					_originalData.ObservacionesImputacion
				);
			else
				return (LineaCosteIncidencia) Clone();
		}
		
		#endregion

		#region Comparison Methods
		
		/// <summary>
		/// Indicates whether this entity is equal to another entity
		/// </summary>
		public override bool Equals(object Object1)
		{
			// Any LineaCosteIncidenciaBase subtype can match, and DBNull is rejected along with
			// null.
			if(Object1 != null && Object1 != System.DBNull.Value
			   && Object1 is LineaCosteIncidenciaBase)
				return ValueEquals(this, (LineaCosteIncidenciaBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// serves as a hash function
		/// </summary>
		public override int GetHashCode()
		{
		    // XORs the hashes of all sixteen columns. Null strings and empty nullables hash as an
		    // empty string, so an IdLineaIncidencia of null and one holding a value give different
		    // hashes. The result changes whenever a column changes.
		    return IdLineaCosteIncidencia.GetHashCode() 
		    ^ IdIncidencia.GetHashCode() 
		    ^ (IdArticulo==null ? String.Empty : IdArticulo.ToString()).GetHashCode() 
		    ^ Unidades.GetHashCode() 
		    ^ (IdUnidadBase==null ? String.Empty : IdUnidadBase.ToString()).GetHashCode() 
		    ^ PrecioCoste.GetHashCode() 
		    ^ (IdUnidadPrecio==null ? String.Empty : IdUnidadPrecio.ToString()).GetHashCode() 
		    ^ (IdMoneda==null ? String.Empty : IdMoneda.ToString()).GetHashCode() 
		    ^ (Descripcion==null ? String.Empty : Descripcion.ToString()).GetHashCode() 
		    ^ ImporteTotal.GetHashCode() 
		    ^ (IdLineaIncidencia.HasValue ? IdLineaIncidencia.ToString() : String.Empty).GetHashCode() 
		    ^ (IdTipoTratamiento.HasValue ? IdTipoTratamiento.ToString() : String.Empty).GetHashCode() 
		    ^ (IdTabla.HasValue ? IdTabla.ToString() : String.Empty).GetHashCode() 
		    ^ IdSysInternal.GetHashCode() 
		    ^ (IdSysArticuloEmpresa.HasValue ? IdSysArticuloEmpresa.ToString() : String.Empty).GetHashCode() 
		    ^ (ObservacionesImputacion==null ? String.Empty : ObservacionesImputacion.ToString()).GetHashCode();
		}

		/// <summary>
		/// Type-specific Equal Method
		/// </summary>
		public virtual bool Equals(LineaCosteIncidenciaBase toObject)
		{
			// The compared entity is never null here, so a null argument is false.
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares all values of both specified <see cref="LineaCosteIncidenciaBase"/> instances.
		/// </summary>
		/// <param name="Object1">The first object to compare.</param>
		/// <param name="Object2">The second object to compare.</param>
		public static bool ValueEquals(LineaCosteIncidenciaBase Object1, LineaCosteIncidenciaBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal.
			if (Object1 == null && Object2 == null) return true;
			// The XOR is true when exactly one side is null. Without this line the field
			// comparisons below would dereference a null.
			if (Object1 == null ^ Object2 == null) return false;
			bool equal = true;
			if (!(Object1.IdLineaCosteIncidencia == Object2.IdLineaCosteIncidencia)) equal = false;
			if (!(Object1.IdIncidencia == Object2.IdIncidencia)) equal = false;
			// For nullable fields, two nulls count as equal and one null as unequal. For example,
			// IdArticulo null on both sides leaves equal true, while null against a value sets it
			// false.
			if ((Object1.IdArticulo != null) && (Object2.IdArticulo != null))
			{
				if (Object1.IdArticulo != Object2.IdArticulo) equal = false;
			}
			else if ((Object1.IdArticulo == null) ^ (Object2.IdArticulo == null))
			{
				equal = false;
			}
			if (!(Object1.Unidades == Object2.Unidades)) equal = false;
			// String == compares text, so null and empty already differ here without the extra
			// branches used for IdArticulo.
			if (!(Object1.IdUnidadBase == Object2.IdUnidadBase)) equal = false;
			if (!(Object1.PrecioCoste == Object2.PrecioCoste)) equal = false;
			if (!(Object1.IdUnidadPrecio == Object2.IdUnidadPrecio)) equal = false;
			if (!(Object1.IdMoneda == Object2.IdMoneda)) equal = false;
			if ((Object1.Descripcion != null) && (Object2.Descripcion != null))
			{
				if (Object1.Descripcion != Object2.Descripcion) equal = false;
			}
			else if ((Object1.Descripcion == null) ^ (Object2.Descripcion == null))
			{
				equal = false;
			}
			if (!(Object1.ImporteTotal == Object2.ImporteTotal)) equal = false;
			if ((Object1.IdLineaIncidencia != null) && (Object2.IdLineaIncidencia != null))
			{
				if (!(Object1.IdLineaIncidencia == Object2.IdLineaIncidencia)) equal = false;
			}
			else if ((Object1.IdLineaIncidencia == null) ^ (Object2.IdLineaIncidencia == null))
			{
				equal = false;
			}
			if ((Object1.IdTipoTratamiento != null) && (Object2.IdTipoTratamiento != null))
			{
				if (!(Object1.IdTipoTratamiento == Object2.IdTipoTratamiento)) equal = false;
			}
			else if ((Object1.IdTipoTratamiento == null) ^ (Object2.IdTipoTratamiento == null))
			{
				equal = false;
			}
			if ((Object1.IdTabla != null) && (Object2.IdTabla != null))
			{
				if (!(Object1.IdTabla == Object2.IdTabla)) equal = false;
			}
			else if ((Object1.IdTabla == null) ^ (Object2.IdTabla == null))
			{
				equal = false;
			}
			if (!(Object1.IdSysInternal == Object2.IdSysInternal)) equal = false;
			if ((Object1.IdSysArticuloEmpresa != null) && (Object2.IdSysArticuloEmpresa != null))
			{
				if (!(Object1.IdSysArticuloEmpresa == Object2.IdSysArticuloEmpresa)) equal = false;
			}
			else if ((Object1.IdSysArticuloEmpresa == null) ^ (Object2.IdSysArticuloEmpresa == null))
			{
				equal = false;
			}
			if ((Object1.ObservacionesImputacion != null) && (Object2.ObservacionesImputacion != null))
			{
				if (Object1.ObservacionesImputacion != Object2.ObservacionesImputacion) equal = false;
			}
			else if ((Object1.ObservacionesImputacion == null) ^ (Object2.ObservacionesImputacion == null))
			{
				equal = false;
			}
			return equal;
		}

		#endregion Comparison Methods

		#region "IComponent"
		/// <summary>
		/// Backing the IComponent Site, only stored and returned.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		/// <summary>
		/// The ISite associated with the Component. 
		/// </summary>
		public System.ComponentModel.ISite Site
		{
			get { return _site;}
			set { _site = value; }
		}
		#endregion

		#region "IDisposable"
		/// <summary>
		/// NonSerialized keeps Disposed subscribers out of serialized data.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Call the Dispose()method 
		/// </summary>
		/// 
		public virtual void Dispose()
		{
			// The parent collection is released before Disposed fires, so handlers see the entity
			// already detached.
			this.parentCollection = null;
			Dispose(true);
			// Dispose(true) has run, so a finalizer pass is not needed.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dipose(true) method
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit dispose path, not from a finalizer.
			if(disposing)
			{
				EventHandler handler = Disposed;
				if(handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion "IDisposable"

		#region IEntityId Members

		/// <summary>
		/// The key object is created on first read and then reused; the IdLineaCosteIncidencia
		/// setter keeps its value current.
		/// </summary>
		[XmlIgnore]
		public virtual LineaCosteIncidenciaKey EntityId
		{
			get 
			{
				// Created from this entity the first time it is needed.
				if (_entityId == null)
				{
					_entityId = new LineaCosteIncidenciaKey(this);
				}
			
				return _entityId; 
			}
			set 
			{
				// Points an assigned key back at this entity. A null value clears the key, and the
				// next read builds a new one.
				if(value != null)
				{
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		
		#endregion
		
		/// <summary>
		/// Stored in entityData, so the state is saved and restored together with the column
		/// values.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}
		
		/// <summary>
		/// Gives read access to the last accepted snapshot, which is null before the first
		/// AcceptChanges.
		/// </summary>
		[Browsable(false)]
		public LineaCosteIncidenciaEntityData OriginalData
		{
			get {return _originalData;}
		}
		
		/// <summary>
		/// The IdSysInternal column answers IsInternal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get {return this.IdSysInternal;}
		}
		
		/// <summary>
		/// Built as the table name, a pipe and the id: an id of 42 gives "LineaCosteIncidencia|42".
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built on first read and kept, so it reflects the id at that moment, not later
				// changes.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineaCosteIncidencia").Append("|").Append(this.IdLineaCosteIncidencia.ToString()).ToString();
				return entityTrackingKey;
			}
			set 
			{
				// A null assignment is ignored and the current key is kept.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		
		/// <summary>
		/// 	Returns a string representation of this instance.
		/// </summary>
		/// <remarks>
		///		This is a very basic implementation. It is recommended that you override this method
		///		is your derived class to provide a more detailed and user-friendly representations
		///		of the data held by this entity.
		/// </remarks>
		public override string ToString()
		{
			// Argument 16 is the newline and 17 the runtime type, so the output starts with the
			// type name, followed by one "- Name: value" line per column. InvariantCulture makes
			// decimals use a dot, and null values print as empty text.
			return 
				String.Format(CultureInfo.InvariantCulture, @"{17}{16}- IdLineaCosteIncidencia: {0}{16}- IdIncidencia: {1}{16}- IdArticulo: {2}{16}- Unidades: {3}{16}- IdUnidadBase: {4}{16}- PrecioCoste: {5}{16}- IdUnidadPrecio: {6}{16}- IdMoneda: {7}{16}- Descripcion: {8}{16}- ImporteTotal: {9}{16}- IdLineaIncidencia: {10}{16}- IdTipoTratamiento: {11}{16}- IdTabla: {12}{16}- IdSysInternal: {13}{16}- IdSysArticuloEmpresa: {14}{16}- ObservacionesImputacion: {15}{16}", 
					this.IdLineaCosteIncidencia, this.IdIncidencia, (this.IdArticulo==null ? String.Empty : this.IdArticulo.ToString()), this.Unidades, this.IdUnidadBase, this.PrecioCoste, this.IdUnidadPrecio, this.IdMoneda, (this.Descripcion==null ? String.Empty : this.Descripcion.ToString()), this.ImporteTotal, (this.IdLineaIncidencia.HasValue ? this.IdLineaIncidencia.ToString() : String.Empty), (this.IdTipoTratamiento.HasValue ? this.IdTipoTratamiento.ToString() : String.Empty), (this.IdTabla.HasValue ? this.IdTabla.ToString() : String.Empty), this.IdSysInternal, (this.IdSysArticuloEmpresa.HasValue ? this.IdSysArticuloEmpresa.ToString() : String.Empty), (this.ObservacionesImputacion==null ? String.Empty : this.ObservacionesImputacion.ToString()), System.Environment.NewLine, this.GetType());
		}

		#region Events
		
		/// <summary>
		/// Overload without a value; handlers receive null as the value.
		/// </summary>
		public virtual void OnColumnChanging(LineaCosteIncidenciaColumn column)
		{
			this.OnColumnChanging(column, null);
		}
			
		public virtual void OnColumnChanged(LineaCosteIncidenciaColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called by each setter before it writes. The handler is copied to a local before the null
		/// check, and nothing is raised while events are suppressed.
		/// </summary>
		public virtual void OnColumnChanging(LineaCosteIncidenciaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LineaCosteIncidenciaEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new LineaCosteIncidenciaEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(LineaCosteIncidenciaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				// Handlers run first, and the parent collection is told afterwards through
				// OnEntityChanged.
				LineaCosteIncidenciaEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new LineaCosteIncidenciaEventArgs(column, value));
				}
				// Inside this check, so suppressed events also skip the collection notification.
				OnEntityChanged();
			}
		}
		
		/// <summary>
		/// field: NonSerialized keeps column-event subscribers out of serialized entities.
		/// </summary>
		[field: NonSerialized]
		
		public event LineaCosteIncidenciaEventHandler ColumnChanging;
		
		[field: NonSerialized]
		
		public event LineaCosteIncidenciaEventHandler ColumnChanged;
		#endregion
	}
}
