/*
 * Holds one row of ten column values for an employee contract history record, with change
 * tracking, edit transactions, copying and value equality. Every property setter works the same
 * way: it skips unchanged values, raises ColumnChanging with the old value, writes into the shared
 * entityData object, and promotes Unchanged to Changed. It then raises ColumnChanged, which also
 * notifies the parent collection, and finally PropertyChanged. Three data snapshots work together:
 * entityData holds the live values, backupData is held between BeginEdit and EndEdit or
 * CancelEdit, and _originalData is taken by AcceptChanges. Until AcceptChanges has run once,
 * IsPropertyChanged and HasDataChanged report every column as changed, and CancelChanges falls
 * back to a fresh default data object.
 */
#region Using Directives
using System;
using System.Text;
using System.Xml.Serialization;
using System.Collections;
using System.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Globalization;
#endregion

namespace Obvobex.Altrix.Model
{
#region LineaHistoricoEmpleadoContratoBase
	/// <summary>
	/// This object represents the properties and methods of a LineaHistoricoEmpleadoContrato object.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class LineaHistoricoEmpleadoContratoBase : EntityBase, ILineaHistoricoEmpleadoContrato, IEntityId<LineaHistoricoEmpleadoContratoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		
		/// <summary>
		/// Live values, including EntityState, which lives here rather than on the entity.
		/// Replacing this object in CancelEdit or CancelChanges therefore also replaces the state,
		/// and no change events are raised.
		/// </summary>
		private LineaHistoricoEmpleadoContratoEntityData entityData;
		/// <summary>
		/// Snapshot made by AcceptChanges. IsPropertyChanged, HasDataChanged, GetOriginalEntity and
		/// CancelChanges compare against it or restore from it, and each treats null as "never
		/// accepted".
		/// </summary>
		private LineaHistoricoEmpleadoContratoEntityData _originalData;
		/// <summary>
		/// Copy of entityData made by BeginEdit. CancelEdit puts it back and EndEdit drops it;
		/// outside an edit it is null.
		/// </summary>
		private LineaHistoricoEmpleadoContratoEntityData backupData;
		/// <summary>
		/// Lazily built by the EntityTrackingKey getter and cached from then on.
		/// </summary>
		private String entityTrackingKey;
		/// <summary>
		/// NonSerialized, so the containing list is not carried along when the entity is
		/// serialized. It is used to remove a cancelled new row and to report changes through
		/// OnEntityChanged.
		/// </summary>
		[NonSerialized] private TList<LineaHistoricoEmpleadoContrato> parentCollection;
		
		
		#region ValidationRuleArgs

		/// <summary>
		/// Static, so one subscription applies to every instance. AddValidationRules raises it
		/// last, letting subscribers add further rules after the built-in ones.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		/// <summary>
		/// Created on first read of EntityId. The IdHistoricoEmpleado setter writes into it, which
		/// can trigger that creation.
		/// </summary>
		private LineaHistoricoEmpleadoContratoKey _entityId;
		
		
		#endregion

		#region Local Event Handlers
		/// <summary>
		/// The field: target keeps subscribers out of serialization, so a deserialized entity
		/// starts with no ColumnChanging or ColumnChanged listeners.
		/// </summary>
		[field:NonSerialized]
		public event LineaHistoricoEmpleadoContratoEventHandler ColumnChanging;
		[field:NonSerialized]
		public event LineaHistoricoEmpleadoContratoEventHandler ColumnChanged;
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, repeated BeginEdit
		/// calls keep the first backup and OnEntityChanged does not notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		#endregion
		
		#region Site property
		private ISite _site = null;
		#endregion
		
		#region Constructors

		/// <summary>
		/// The fresh data object starts with the field defaults of the nested data class, so the
		/// entity begins in the Added state.
		/// </summary>
		public LineaHistoricoEmpleadoContratoBase()
		{
			this.entityData = new LineaHistoricoEmpleadoContratoEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Values go through the property setters, so each assignment raises change events. The
		/// state stays Added because setters only promote Unchanged. A value equal to the default,
		/// such as TipoJornada 0, raises nothing because the setter returns early.
		/// </summary>
		public LineaHistoricoEmpleadoContratoBase(string _idEmpleado, System.DateTime _fechaAlta, System.DateTime? _fechaBaja, string _motivoContratacion, long _idHistoricoEmpleado, int? _tipoContrato, int _tipoJornada, int? _horasSemanales, System.DateTime? _fechaFinContrato, string _observaciones)
		{
			this.entityData = new LineaHistoricoEmpleadoContratoEntityData();
			this.backupData = null;
			
			this.IdEmpleado = _idEmpleado;
			this.FechaAlta = _fechaAlta;
			this.FechaBaja = _fechaBaja;
			this.MotivoContratacion = _motivoContratacion;
			this.IdHistoricoEmpleado = _idHistoricoEmpleado;
			this.TipoContrato = _tipoContrato;
			this.TipoJornada = _tipoJornada;
			this.HorasSemanales = _horasSemanales;
			this.FechaFinContrato = _fechaFinContrato;
			this.Observaciones = _observaciones;
		}
		
		/// <summary>
		/// Builds the concrete LineaHistoricoEmpleadoContrato through its parameterless constructor
		/// and the setters, so the result is in the Added state. OriginalIdHistoricoEmpleado and
		/// IdEmpleadoSource keep their defaults. GetOriginalEntity relies on this factory.
		/// </summary>
		public static LineaHistoricoEmpleadoContrato CreateLineaHistoricoEmpleadoContrato(string _idEmpleado, System.DateTime _fechaAlta, System.DateTime? _fechaBaja, string _motivoContratacion, long _idHistoricoEmpleado, int? _tipoContrato, int _tipoJornada, int? _horasSemanales, System.DateTime? _fechaFinContrato, string _observaciones)
		{
			LineaHistoricoEmpleadoContrato newLineaHistoricoEmpleadoContrato = new LineaHistoricoEmpleadoContrato();
			newLineaHistoricoEmpleadoContrato.IdEmpleado = _idEmpleado;
			newLineaHistoricoEmpleadoContrato.FechaAlta = _fechaAlta;
			newLineaHistoricoEmpleadoContrato.FechaBaja = _fechaBaja;
			newLineaHistoricoEmpleadoContrato.MotivoContratacion = _motivoContratacion;
			newLineaHistoricoEmpleadoContrato.IdHistoricoEmpleado = _idHistoricoEmpleado;
			newLineaHistoricoEmpleadoContrato.TipoContrato = _tipoContrato;
			newLineaHistoricoEmpleadoContrato.TipoJornada = _tipoJornada;
			newLineaHistoricoEmpleadoContrato.HorasSemanales = _horasSemanales;
			newLineaHistoricoEmpleadoContrato.FechaFinContrato = _fechaFinContrato;
			newLineaHistoricoEmpleadoContrato.Observaciones = _observaciones;
			return newLineaHistoricoEmpleadoContrato;
		}
		#endregion
		
		#region Properties	

		#region IdEmpleado
		/// <summary>
		///  No description available.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.String IdEmpleado
		{
			get
			{
				return entityData.IdEmpleado;
			}
			set
			{
				// Returning before any event when the value is the same keeps the state Unchanged
				// and listeners quiet. For strings, == compares contents, so an equal string held
				// in a different instance also counts as no change.
				if(entityData.IdEmpleado == value)
					return;
				// ColumnChanging receives the value before the write, so handlers can still see
				// the old column value.
				OnColumnChanging(LineaHistoricoEmpleadoContratoColumn.IdEmpleado, entityData.IdEmpleado);
				entityData.IdEmpleado = value;
				// Only Unchanged is promoted. Added and any other state are left as they are, so
				// editing a new row keeps it Added.
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				// ColumnChanged receives the new value and, through OnEntityChanged, also tells
				// the parent collection about the change.
				OnColumnChanged(LineaHistoricoEmpleadoContratoColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
			}
		}
		#endregion
  
		#region FechaAlta
		/// <summary>
		///  No description available.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.DateTime FechaAlta
		{
			get
			{
				return entityData.FechaAlta;
			}
			set
			{
				// DateTime equality compares ticks. A new entity holds DateTime.MinValue, so
				// assigning MinValue is a no-op.
				if(entityData.FechaAlta == value)
					return;
				OnColumnChanging(LineaHistoricoEmpleadoContratoColumn.FechaAlta, entityData.FechaAlta);
				entityData.FechaAlta = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaHistoricoEmpleadoContratoColumn.FechaAlta, entityData.FechaAlta);
				OnPropertyChanged("FechaAlta");
			}
		}
		#endregion
  
		#region FechaBaja
		/// <summary>
		///  No description available.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.DateTime? FechaBaja
		{
			get
			{
				return entityData.FechaBaja;
			}
			set
			{
				// Nullable equality treats null == null as true, so clearing an already empty date
				// raises no events.
				if(entityData.FechaBaja == value)
					return;
				OnColumnChanging(LineaHistoricoEmpleadoContratoColumn.FechaBaja, entityData.FechaBaja);
				entityData.FechaBaja = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaHistoricoEmpleadoContratoColumn.FechaBaja, entityData.FechaBaja);
				OnPropertyChanged("FechaBaja");
			}
		}
		#endregion
  
		#region MotivoContratacion
		/// <summary>
		///  No description available.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.String MotivoContratacion
		{
			get
			{
				return entityData.MotivoContratacion;
			}
			set
			{
				// A null MotivoContratacion compared with null returns early, while null versus an
				// empty string counts as a change.
				if(entityData.MotivoContratacion == value)
					return;
				OnColumnChanging(LineaHistoricoEmpleadoContratoColumn.MotivoContratacion, entityData.MotivoContratacion);
				entityData.MotivoContratacion = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaHistoricoEmpleadoContratoColumn.MotivoContratacion, entityData.MotivoContratacion);
				OnPropertyChanged("MotivoContratacion");
			}
		}
		#endregion
  
		#region IdHistoricoEmpleado
		/// <summary>
		///  No description available.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Int64 IdHistoricoEmpleado
		{
			get
			{
				return entityData.IdHistoricoEmpleado;
			}
			set
			{
				// Same setter pattern, except that the key object is kept in step with the new
				// value.
				if(entityData.IdHistoricoEmpleado == value)
					return;
				OnColumnChanging(LineaHistoricoEmpleadoContratoColumn.IdHistoricoEmpleado, entityData.IdHistoricoEmpleado);
				entityData.IdHistoricoEmpleado = value;
				// Reading EntityId here creates the key if it does not exist yet.
				// EntityTrackingKey is not rebuilt, so a key cached earlier keeps the previous id.
				EntityId.IdHistoricoEmpleado = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaHistoricoEmpleadoContratoColumn.IdHistoricoEmpleado, entityData.IdHistoricoEmpleado);
				OnPropertyChanged("IdHistoricoEmpleado");
			}
		}
		/// <summary>
		/// To be used internally only.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdHistoricoEmpleado
		{
			// Plain storage with no events and no state change. Copy and both data Clone methods
			// carry it over, but the factory and GetOriginalEntity do not.
			get
			{
				return entityData.OriginalIdHistoricoEmpleado;			
			}
            set
            {
                entityData.OriginalIdHistoricoEmpleado = value;
            }
		}
		#endregion
  
		#region TipoContrato
		/// <summary>
		///  No description available.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Int32? TipoContrato
		{
			get
			{
				return entityData.TipoContrato;
			}
			set
			{
				// Nullable, so a change between null and a number such as 3 counts as a change,
				// while null to null does not.
				if(entityData.TipoContrato == value)
					return;
				OnColumnChanging(LineaHistoricoEmpleadoContratoColumn.TipoContrato, entityData.TipoContrato);
				entityData.TipoContrato = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaHistoricoEmpleadoContratoColumn.TipoContrato, entityData.TipoContrato);
				OnPropertyChanged("TipoContrato");
			}
		}
		#endregion
  
		#region TipoJornada
		/// <summary>
		///  No description available.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Int32 TipoJornada
		{
			get
			{
				return entityData.TipoJornada;
			}
			set
			{
				// Non-nullable, with a default of 0.
				if(entityData.TipoJornada == value)
					return;
				OnColumnChanging(LineaHistoricoEmpleadoContratoColumn.TipoJornada, entityData.TipoJornada);
				entityData.TipoJornada = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaHistoricoEmpleadoContratoColumn.TipoJornada, entityData.TipoJornada);
				OnPropertyChanged("TipoJornada");
			}
		}
		#endregion
  
		#region HorasSemanales
		/// <summary>
		///  No description available.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Int32? HorasSemanales
		{
			get
			{
				return entityData.HorasSemanales;
			}
			set
			{
				// Changing from null to 40 passes the check and promotes an Unchanged entity to
				// Changed.
				if(entityData.HorasSemanales == value)
					return;
				OnColumnChanging(LineaHistoricoEmpleadoContratoColumn.HorasSemanales, entityData.HorasSemanales);
				entityData.HorasSemanales = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaHistoricoEmpleadoContratoColumn.HorasSemanales, entityData.HorasSemanales);
				OnPropertyChanged("HorasSemanales");
			}
		}
		#endregion
  
		#region FechaFinContrato
		/// <summary>
		///  No description available.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.DateTime? FechaFinContrato
		{
			get
			{
				return entityData.FechaFinContrato;
			}
			set
			{
				// Handled like FechaBaja: null over null returns early, and any other difference
				// raises the events.
				if(entityData.FechaFinContrato == value)
					return;
				OnColumnChanging(LineaHistoricoEmpleadoContratoColumn.FechaFinContrato, entityData.FechaFinContrato);
				entityData.FechaFinContrato = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaHistoricoEmpleadoContratoColumn.FechaFinContrato, entityData.FechaFinContrato);
				OnPropertyChanged("FechaFinContrato");
			}
		}
		#endregion
  
		#region Observaciones
		/// <summary>
		///  No description available.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.String Observaciones
		{
			get
			{
				return entityData.Observaciones;
			}
			set
			{
				// Handled like MotivoContratacion, comparing string contents.
				if(entityData.Observaciones == value)
					return;
				OnColumnChanging(LineaHistoricoEmpleadoContratoColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaHistoricoEmpleadoContratoColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
		#endregion
  		
		#region Source Property
		/// <summary>
		///  No description available.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]	
		public virtual Empleados IdEmpleadoSource
		{
			get
			{
				// Stored in entityData without events or a state change. It is left out of
				// equality, hashing, IsPropertyChanged and HasDataChanged.
				return entityData.IdEmpleadoSource;
			}
			set
			{
				entityData.IdEmpleadoSource = value;
			}
		}
		#endregion
		
		#endregion	
		
		#region Methods
		
		/// <summary>
		/// The built-in rules require IdEmpleado to be non-null and at most 20 characters, limit
		/// MotivoContratacion to 255 and Observaciones to 2048. The other columns get no rules
		/// here.
		/// </summary>
		protected override void AddValidationRules()
		{

			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdEmpleado", "Id Empleado"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));

			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MotivoContratacion", "Motivo Contratacion", 255));


			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));


			// Raised after the built-in rules so that subscribers' rules are appended to them.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#region TableName
		/// <summary>
		/// Gets the name of the Table where this data comes from.
		/// </summary>
        [Browsable(false)]	
        [XmlIgnore()]	
		public override string TableName
		{
			get
			{
				return "LineaHistoricoEmpleadoContrato";
			}
		}
		#endregion

		#region TableColumns
		/// <summary>
		/// Gets the columns of the Table where this data comes from.
		/// </summary>
	    [Browsable(false)]
        [XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each call, so callers may change it freely. The order
				// matches the constructor parameters and ToString indices 0 to 9.
				string[] strings = new string[] {"IdEmpleado", "FechaAlta", "FechaBaja", "MotivoContratacion", "IdHistoricoEmpleado", "TipoContrato", "TipoJornada", "HorasSemanales", "FechaFinContrato", "Observaciones"};
				return strings;
			}
		}
		#endregion

		#region Events
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Nothing is raised while SuppressEntityEvents is set. The handler is copied to a local so
		/// that a concurrent unsubscribe cannot leave a null delegate between the check and the
		/// call.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region IEditableObject Members
		/// <summary>
		/// Only the first call in a transaction takes a snapshot, so nested BeginEdit calls cannot
		/// overwrite the backup with already edited values. The data Clone also copies
		/// IdEmpleadoSource through MakeCopyOf, which throws NotSupportedException if that object
		/// is not ICloneable.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as LineaHistoricoEmpleadoContratoEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// The backup object itself becomes the live data, restoring values and state together
		/// without raising any column or property events.
		/// </summary>
		void IEditableObject.CancelEdit()
		{						
			if(inTxn)
			{
				this.entityData = this.backupData;
				this.backupData = null;                
                inTxn = false;
                
                // A row added through binding and then cancelled is removed from its list, so the
                // list does not keep an abandoned new row.
                if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove(this as LineaHistoricoEmpleadoContrato);
				}            	
			}
		}
		
		/// <summary>
		/// The backup is dropped first, so a later CancelEdit has nothing to restore.
		/// </summary>
		void IEditableObject.EndEdit()
		{			
			if(inTxn)
			{				
				this.backupData = null;
				
				// A dirty row created through binding becomes Added. Otherwise only Unchanged is
				// promoted to Changed, and a clean edit leaves the state alone.
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
	       			else if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						EntityState = Obvobex.Altrix.Model.EntityState.Changed;
	          	}

				// Cleared on every path, so a row ends its first edit no longer counted as
				// binding-new.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		/// <summary>
		///		Used internally by the framework to hold the collection in which the entity is contained.
		/// </summary>
		[XmlIgnore]
        [Browsable(false)]
        public override object ParentCollection
		{
			get { return this.parentCollection; }
			// The as-cast stores null for any object that is not a TList of this entity, which
			// turns off both parent notifications and removal on cancel.
			set { this.parentCollection = value as TList<LineaHistoricoEmpleadoContrato>; }
		}

		
		
		/// <summary>
		/// Called only from OnColumnChanged. Inside an edit transaction the parent is not told
		/// about each column change.
		/// </summary>
		void OnEntityChanged()
		{
			if (!SuppressEntityEvents)
			{			
				if(!inTxn && this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as LineaHistoricoEmpleadoContrato);
				}
			}
		}
		#endregion
		
		#region ICloneable Members
		
		/// <summary>
		/// existingCopies maps each original to its copy across a whole object graph, so a shared
		/// or cyclic reference is copied once. A null map starts a new Hashtable.
		/// </summary>
		protected virtual LineaHistoricoEmpleadoContrato Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			LineaHistoricoEmpleadoContrato copy = new LineaHistoricoEmpleadoContrato();
			// A new copy is always made. If this entity is already in the map, the earlier mapping
			// is kept and this copy is not recorded.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
				
			// Events are off while the fields are filled in. The copy starts Added, so the setters
			// leave its state alone until the final assignment.
			copy.SuppressEntityEvents = true;
			copy.IdEmpleado = this.IdEmpleado;
			copy.FechaAlta = this.FechaAlta;
			copy.FechaBaja = this.FechaBaja;
			copy.MotivoContratacion = this.MotivoContratacion;
			copy.IdHistoricoEmpleado = this.IdHistoricoEmpleado;
			copy.OriginalIdHistoricoEmpleado = this.OriginalIdHistoricoEmpleado;
			copy.TipoContrato = this.TipoContrato;
			copy.TipoJornada = this.TipoJornada;
			copy.HorasSemanales = this.HorasSemanales;
			copy.FechaFinContrato = this.FechaFinContrato;
			copy.Observaciones = this.Observaciones;
			// An existing mapped copy of the source is reused. Otherwise MakeCopyOf copies it,
			// passing the map along, and returns null for a null source.
			if(this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
				copy.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
			else
				copy.IdEmpleadoSource = LineaHistoricoEmpleadoContratoBase.MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
			
			// Custom fields are copied by key through SetPropertyValue; their values are assigned
			// as they are, not cloned.
			foreach(DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
		
			// The state is copied last so that the copy reports the same state as the original,
			// for example Changed, rather than Added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new <see cref="LineaHistoricoEmpleadoContrato"/> instance that is a copy of the current instance.
		/// </summary>
		/// <returns></returns>
		public virtual LineaHistoricoEmpleadoContrato Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new <see cref="LineaHistoricoEmpleadoContrato"/> instance that is a copy of the current instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new <see cref="LineaHistoricoEmpleadoContrato"/> instance that is a copy of the current instance.
		/// </summary>
		/// <remarks>
		/// Do not call this method. This method exists to support the product infrastructure and is not intended to be used directly from your code.
		/// </remarks>
		public object Clone(IDictionary existingCopies)
		{
			// Entry point for ICloneableEx, so the shared map passes from a parent graph copy into
			// this entity.
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Null gives null and ICloneable objects clone themselves; any other object throws
		/// NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// ICloneableEx is preferred so that the map flows through nested copies. A plain
		/// ICloneable clone is made without the map and so cannot reuse shared copies.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			if (x is ICloneableEx)
				return ((ICloneableEx) x).Clone(existingCopies);
			else if (x is ICloneable)
				return ((ICloneable) x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Creates a new <see cref="LineaHistoricoEmpleadoContrato"/> instance that is a copy of the current instance.
		/// </summary>
		/// <remarks>
		/// The returned object is a deep copy.  This means that all child objects are also copied.
		/// </remarks>
		public virtual LineaHistoricoEmpleadoContrato DeepCopy()
		{
			// Delegates to EntityHelper.Clone instead of the Copy path above.
			return EntityHelper.Clone<LineaHistoricoEmpleadoContrato>(this as LineaHistoricoEmpleadoContrato);
		}
		#endregion


		/// <summary>
		/// 	Undo all changes made to the entity since the previous <see cref="AcceptChanges"/>.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit is cancelled first; for a binding-new row this can also remove it from
			// its list. The live data is then replaced with a copy of the accepted snapshot, so
			// values and state return to what AcceptChanges saw.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			this.entityData = null;
			
			if(this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as LineaHistoricoEmpleadoContratoEntityData;
			}
			else
			{
				// When nothing was ever accepted, the entity is reset to default values and the
				// Added state.
				this.entityData = new LineaHistoricoEmpleadoContratoEntityData();
			}
		}
		
		
		/// <summary>
		/// 	Commits all the changes made to this LineaHistoricoEmpleadoContrato entity.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first, and only then is the snapshot taken, so the snapshot
			// records the data as it is after the base call.
			base.AcceptChanges();
			this._originalData = null;

			// A clone rather than a reference, so later edits to entityData do not alter the
			// baseline.
			this._originalData = this.entityData.Clone() as LineaHistoricoEmpleadoContratoEntityData;
		}
		

		/// <summary>
		/// 	Indicates whether the specified property differs from its saved value.
		/// </summary>
		/// <param name="column"></param>
		public bool IsPropertyChanged(LineaHistoricoEmpleadoContratoColumn column)
		{	

			// Without a snapshot every column counts as changed. For example, a new entity with
			// TipoJornada 0 still reports true for TipoJornada.
			if(this._originalData == null)
				return true;
			switch(column)
			{
				case LineaHistoricoEmpleadoContratoColumn.IdEmpleado:
					return this.entityData.IdEmpleado != this._originalData.IdEmpleado;
				case LineaHistoricoEmpleadoContratoColumn.FechaAlta:
					return this.entityData.FechaAlta != this._originalData.FechaAlta;
				case LineaHistoricoEmpleadoContratoColumn.FechaBaja:
					return this.entityData.FechaBaja != this._originalData.FechaBaja;
				case LineaHistoricoEmpleadoContratoColumn.MotivoContratacion:
					return this.entityData.MotivoContratacion != this._originalData.MotivoContratacion;
				case LineaHistoricoEmpleadoContratoColumn.IdHistoricoEmpleado:
					return this.entityData.IdHistoricoEmpleado != this._originalData.IdHistoricoEmpleado;
				case LineaHistoricoEmpleadoContratoColumn.TipoContrato:
					return this.entityData.TipoContrato != this._originalData.TipoContrato;
				case LineaHistoricoEmpleadoContratoColumn.TipoJornada:
					return this.entityData.TipoJornada != this._originalData.TipoJornada;
				case LineaHistoricoEmpleadoContratoColumn.HorasSemanales:
					return this.entityData.HorasSemanales != this._originalData.HorasSemanales;
				case LineaHistoricoEmpleadoContratoColumn.FechaFinContrato:
					return this.entityData.FechaFinContrato != this._originalData.FechaFinContrato;
				case LineaHistoricoEmpleadoContratoColumn.Observaciones:
					return this.entityData.Observaciones != this._originalData.Observaciones;
				// A column value outside the ten listed cases reports false.
				default:
					return false;
			}
		}

		/// <summary>
		/// 	Indicates whether any property value differs from its saved value.
		/// </summary>
		public bool HasDataChanged()
		{			
			// Every comparison runs and is OR-ed into the result. For example, if only
			// HorasSemanales went from null to 40, that one comparison is true and the result is
			// true. IdEmpleadoSource and OriginalIdHistoricoEmpleado are not compared.
			bool propertiesChanged = false;
			if(this._originalData == null)
				return true;
			
			propertiesChanged |= this.entityData.IdEmpleado != this._originalData.IdEmpleado;
			propertiesChanged |= this.entityData.FechaAlta != this._originalData.FechaAlta;
			propertiesChanged |= this.entityData.FechaBaja != this._originalData.FechaBaja;
			propertiesChanged |= this.entityData.MotivoContratacion != this._originalData.MotivoContratacion;
			propertiesChanged |= this.entityData.IdHistoricoEmpleado != this._originalData.IdHistoricoEmpleado;
			propertiesChanged |= this.entityData.TipoContrato != this._originalData.TipoContrato;
			propertiesChanged |= this.entityData.TipoJornada != this._originalData.TipoJornada;
			propertiesChanged |= this.entityData.HorasSemanales != this._originalData.HorasSemanales;
			propertiesChanged |= this.entityData.FechaFinContrato != this._originalData.FechaFinContrato;
			propertiesChanged |= this.entityData.Observaciones != this._originalData.Observaciones;							
			return propertiesChanged;			
		}


		/// <summary>
		/// 	Gets the original entity that has properties that had been loaded from the database
		/// </summary>
		/// <returns></returns>
		public LineaHistoricoEmpleadoContrato GetOriginalEntity()
		{
			// Built from the snapshot through the factory, so the result is Added and has no
			// IdEmpleadoSource, no custom fields and a zero OriginalIdHistoricoEmpleado. Without a
			// snapshot it is a Copy of the current values instead.
			if(this._originalData != null)
				return CreateLineaHistoricoEmpleadoContrato(this._originalData.IdEmpleado, this._originalData.FechaAlta, this._originalData.FechaBaja, this._originalData.MotivoContratacion, this._originalData.IdHistoricoEmpleado, this._originalData.TipoContrato, this._originalData.TipoJornada, this._originalData.HorasSemanales, this._originalData.FechaFinContrato, this._originalData.Observaciones);
			else
				return (LineaHistoricoEmpleadoContrato)this.Clone();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object">Object</see> is equal to the current <see cref="T:System.Object">Object</see>.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns>
		/// true if the specified <see cref="T:System.Object">Object</see> is equal to the current <see cref="T:System.Object">Object</see>; otherwise, false.
		/// </returns>

		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types compare unequal. Any instance of this base or a
			// subclass is compared column by column through ValueEquals.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is LineaHistoricoEmpleadoContratoBase)
				return ValueEquals(this, (LineaHistoricoEmpleadoContratoBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode">GetHashCode</see> is suitable for use in hashing algorithms and data structures such as a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object">Object</see>.
		/// </returns>
		public override int GetHashCode()
		{
			// XOR of the ten column hashes, with null strings and empty nullables hashed as the
			// empty string. Nullable values are hashed through ToString in the current culture.
			// The hash changes whenever a column changes, so an entity mutated while it is a hash
			// table key is no longer found under its old hash.
			return (this.IdEmpleado == null ? string.Empty : this.IdEmpleado.ToString()).GetHashCode() ^ this.FechaAlta.GetHashCode() ^ (!this.FechaBaja.HasValue ? string.Empty : this.FechaBaja.ToString()).GetHashCode() ^ (this.MotivoContratacion == null ? string.Empty : this.MotivoContratacion.ToString()).GetHashCode() ^ this.IdHistoricoEmpleado.GetHashCode() ^ (!this.TipoContrato.HasValue ? string.Empty : this.TipoContrato.ToString()).GetHashCode() ^ this.TipoJornada.GetHashCode() ^ (!this.HorasSemanales.HasValue ? string.Empty : this.HorasSemanales.ToString()).GetHashCode() ^ (!this.FechaFinContrato.HasValue ? string.Empty : this.FechaFinContrato.ToString()).GetHashCode() ^ (this.Observaciones == null ? string.Empty : this.Observaciones.ToString()).GetHashCode();
		}

        /// <summary>
        /// Tests for reference and value equality with the specified object.
        /// </summary>
        /// <param name="toObject"></param>
        /// <returns></returns>
        public virtual bool Equals(LineaHistoricoEmpleadoContratoBase toObject)
		{
			// A null argument is unequal, so an instance never equals null.
			if(toObject == null)
				return false;

            return ValueEquals(this, toObject);
		}

        /// <summary>
        /// Static equal method that tests for reference and value equality with the specified object.
        /// </summary>
        /// <param name="Object1"></param>
        /// <param name="Object2"></param>
        /// <returns></returns>
		public static bool ValueEquals(LineaHistoricoEmpleadoContratoBase Object1, LineaHistoricoEmpleadoContratoBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal. Otherwise all ten columns are
			// checked without an early return; the entity state, IdEmpleadoSource and custom
			// fields do not take part.
			if (Object1 == null && Object2 == null)
				return true;
			else if(Object1 == null || Object2 == null)
				return false;
				
			bool equal = true;
			
			if(Object1.IdEmpleado != Object2.IdEmpleado)
				equal = false;
			if(Object1.FechaAlta != Object2.FechaAlta)
				equal = false;
			// For nullable columns, both set means comparing the values, exactly one null (the
			// XOR) means unequal, and both null means equal. For example, HorasSemanales 40
			// against null makes the XOR true and the result false.
			if(Object1.FechaBaja != null && Object2.FechaBaja != null)
			{
				if(Object1.FechaBaja != Object2.FechaBaja)
					equal = false;
			}
			else if(Object1.FechaBaja == null ^ Object2.FechaBaja == null)
			{
				equal = false;
			}
			if(Object1.MotivoContratacion != null && Object2.MotivoContratacion != null)
			{
				if(Object1.MotivoContratacion != Object2.MotivoContratacion)
					equal = false;
			}
			else if(Object1.MotivoContratacion == null ^ Object2.MotivoContratacion == null)
			{
				equal = false;
			}
			if(Object1.IdHistoricoEmpleado != Object2.IdHistoricoEmpleado)
				equal = false;
			if(Object1.TipoContrato != null && Object2.TipoContrato != null)
			{
				if(Object1.TipoContrato != Object2.TipoContrato)
					equal = false;
			}
			else if(Object1.TipoContrato == null ^ Object2.TipoContrato == null)
			{
				equal = false;
			}
			if(Object1.TipoJornada != Object2.TipoJornada)
				equal = false;
			if(Object1.HorasSemanales != null && Object2.HorasSemanales != null)
			{
				if(Object1.HorasSemanales != Object2.HorasSemanales)
					equal = false;
			}
			else if(Object1.HorasSemanales == null ^ Object2.HorasSemanales == null)
			{
				equal = false;
			}
			if(Object1.FechaFinContrato != null && Object2.FechaFinContrato != null)
			{
				if(Object1.FechaFinContrato != Object2.FechaFinContrato)
					equal = false;
			}
			else if(Object1.FechaFinContrato == null ^ Object2.FechaFinContrato == null)
			{
				equal = false;
			}
			if(Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if(Object1.Observaciones != Object2.Observaciones)
					equal = false;
			}
			else if(Object1.Observaciones == null ^ Object2.Observaciones == null)
			{
				equal = false;
			}
		
			return equal;
		}
		#endregion
		

	

		#region ISite Members

		/// <summary>
		/// 	Gets or sets the site of the LineaHistoricoEmpleadoContrato.
		/// </summary>
        [XmlIgnore()]
	    [SoapIgnore()]
	    [Browsable(false)]
        public ISite Site
		{
			// Only stored and returned; nothing in this code reads the site.
			get {return _site;}
			
			set {_site = value;}
		}
		#endregion
		

		#region IDisposable Members
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// The parent link is cut before Disposed is raised, so handlers see an entity already
		/// detached from its list. The data and the events are left in place.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Disposed is raised only on the disposing path. The false path does nothing here.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}			
		}
		#endregion
		

		#region IEntity Members

		/// <summary>
		/// Gets or sets the <see cref="EntityId">EntityId</see> of the LineaHistoricoEmpleadoContrato object.
		/// This property is used to identify this instance in a collection.
		/// </summary>
		[XmlIgnore]
		public virtual LineaHistoricoEmpleadoContratoKey EntityId
		{
			get
			{
				// The key is built from this entity the first time it is read.
				if (_entityId == null)
				{
					_entityId = new LineaHistoricoEmpleadoContratoKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is pointed back at this entity. Assigning null makes the next
				// read build a fresh key.
				if ( value != null )
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="EntityState">EntityState</see> of the LineaHistoricoEmpleadoContrato.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			// Kept inside entityData, so swapping data objects in CancelEdit, CancelChanges or a
			// Clone also swaps the state.
			get {return entityData.EntityState;}
			
			set {entityData.EntityState = value;}
		}						

		/// <summary>
		/// Gets a key that is unique for this entity type instance.
		/// </summary>
		[XmlIgnore]
		public override String EntityTrackingKey
		{
			get
			{
				// Built once, from the id at the time of the first read. For example, id 42 gives
				// "LineaHistoricoEmpleadoContrato|42", and later id changes do not alter the
				// cached text.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineaHistoricoEmpleadoContrato").Append("|").Append(this.IdHistoricoEmpleado.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared this way.
				if( value != null )
				entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString

		public override String ToString()
		{
			// Index 11 is the runtime type and index 10 is a newline placed between the fields.
			// Nullable values and null strings print as empty. FechaAlta and the plain numbers are
			// formatted with the invariant culture, while the nullable values are already strings
			// from ToString in the current culture.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
@"{11}{10}- IdEmpleado: {0}{10}- FechaAlta: {1}{10}- FechaBaja: {2}{10}- MotivoContratacion: {3}{10}- IdHistoricoEmpleado: {4}{10}- TipoContrato: {5}{10}- TipoJornada: {6}{10}- HorasSemanales: {7}{10}- FechaFinContrato: {8}{10}- Observaciones: {9}{10}",
				this.IdEmpleado, this.FechaAlta, !this.FechaBaja.HasValue ? string.Empty : this.FechaBaja.ToString(), this.MotivoContratacion == null ? string.Empty : this.MotivoContratacion.ToString(), this.IdHistoricoEmpleado, !this.TipoContrato.HasValue ? string.Empty : this.TipoContrato.ToString(), this.TipoJornada, !this.HorasSemanales.HasValue ? string.Empty : this.HorasSemanales.ToString(), !this.FechaFinContrato.HasValue ? string.Empty : this.FechaFinContrato.ToString(), this.Observaciones == null ? string.Empty : this.Observaciones.ToString(), System.Environment.NewLine, GetType());
		}
		#endregion

		#region OnColumnChanging		
		/// <summary>
		/// Overload for callers with no value to pass; handlers receive null.
		/// </summary>
		public virtual void OnColumnChanging(LineaHistoricoEmpleadoContratoColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(LineaHistoricoEmpleadoContratoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// The property setters pass the old value here. Nothing is raised while
		/// SuppressEntityEvents is set, which Copy relies on.
		/// </summary>
		public virtual void OnColumnChanging(LineaHistoricoEmpleadoContratoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LineaHistoricoEmpleadoContratoEventHandler handler = ColumnChanging;
				if ((handler != null))
				{
					handler(this, new LineaHistoricoEmpleadoContratoEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// The parent notification runs inside the same suppression check, so suppressed changes
		/// also go unreported to the collection.
		/// </summary>
		public virtual void OnColumnChanged(LineaHistoricoEmpleadoContratoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LineaHistoricoEmpleadoContratoEventHandler handler = ColumnChanged;
				if ((handler != null))
				{
					handler(this, new LineaHistoricoEmpleadoContratoEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}
		#endregion
		
		#region EntityData class

		/// <summary>
		/// This class stores all the the Entity's properties as well as custom properties for the Entity.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class LineaHistoricoEmpleadoContratoEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations			
			/// <summary>
			/// New data objects start in the Added state. This is why new entities, factory results
			/// and fresh copies are Added until something changes it.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			/// <summary>
			/// IdEmpleado starts as String.Empty while the other strings start as null. ValueEquals
			/// and the hash therefore treat a default IdEmpleado and a null one differently.
			/// </summary>
			public System.String IdEmpleado = String.Empty;
			public System.DateTime FechaAlta = System.DateTime.MinValue;
			public System.DateTime? FechaBaja = null;
			public System.String MotivoContratacion = null;
			/// <summary>
			/// IdHistoricoEmpleado and OriginalIdHistoricoEmpleado start at 0 as field defaults.
			/// </summary>
			public System.Int64 IdHistoricoEmpleado;
			public System.Int64 OriginalIdHistoricoEmpleado;
			public System.Int32? TipoContrato = null;
			public System.Int32 TipoJornada = 0;
			public System.Int32? HorasSemanales = null;
			public System.DateTime? FechaFinContrato = null;
			public System.String Observaciones = null;
			#endregion

			#region Source Property
			Empleados _idEmpleadoSource = null;
		
			/// <summary>
			///  No description available.
			/// </summary>
			/// <value>This type is Empleados.</value>
			[XmlIgnore]
			[Browsable(false)]				
			public virtual Empleados IdEmpleadoSource
			{
				get
				{
					return this._idEmpleadoSource;
				}
				set 
				{
					this._idEmpleadoSource = value;
				}
			}
			#endregion	
				
			#region ICloneable
			/// <summary>
			/// Copies the value fields, sharing the immutable strings. A set IdEmpleadoSource is
			/// copied through the one-argument MakeCopyOf, which throws NotSupportedException for a
			/// non-ICloneable object, and the state is copied last. BeginEdit, CancelChanges and
			/// AcceptChanges take their snapshots through this method.
			/// </summary>
			public object Clone()
			{
				LineaHistoricoEmpleadoContratoEntityData _tmp = new LineaHistoricoEmpleadoContratoEntityData();

				_tmp.IdHistoricoEmpleado = this.IdHistoricoEmpleado;
				_tmp.OriginalIdHistoricoEmpleado = this.OriginalIdHistoricoEmpleado;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.FechaBaja = this.FechaBaja;
				_tmp.MotivoContratacion = this.MotivoContratacion;
				_tmp.TipoContrato = this.TipoContrato;
				_tmp.TipoJornada = this.TipoJornada;
				_tmp.HorasSemanales = this.HorasSemanales;
				_tmp.FechaFinContrato = this.FechaFinContrato;
				_tmp.Observaciones = this.Observaciones;				
				if(this.IdEmpleadoSource != null)
					_tmp.IdEmpleadoSource = LineaHistoricoEmpleadoContratoBase.MakeCopyOf(this.IdEmpleadoSource) as Empleados;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}

			/// <summary>
			/// Same copying as Clone, but a source object already in the map is reused, and
			/// otherwise the map is passed on. The data object itself is not added to the map.
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();

				LineaHistoricoEmpleadoContratoEntityData _tmp = new LineaHistoricoEmpleadoContratoEntityData();

				_tmp.IdHistoricoEmpleado = this.IdHistoricoEmpleado;
				_tmp.OriginalIdHistoricoEmpleado = this.OriginalIdHistoricoEmpleado;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.FechaBaja = this.FechaBaja;
				_tmp.MotivoContratacion = this.MotivoContratacion;
				_tmp.TipoContrato = this.TipoContrato;
				_tmp.TipoJornada = this.TipoJornada;
				_tmp.HorasSemanales = this.HorasSemanales;
				_tmp.FechaFinContrato = this.FechaFinContrato;
				_tmp.Observaciones = this.Observaciones;
				// A null source is not in the map, so it falls through to MakeCopyOf, which
				// returns null.
				if(this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
					_tmp.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
				else
					_tmp.IdEmpleadoSource = LineaHistoricoEmpleadoContratoBase.MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			#endregion

			#region CurrentEntityState property

			/// <summary>
			/// Gets or sets the <see cref="CurrentEntityState">EntityState</see> of the LineaHistoricoEmpleadoContrato.
			/// </summary>
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get {return currentEntityState;}
	
				set {currentEntityState = value;}
			}
			#endregion
		}
		#endregion

		#region OriginalData property

		/// <summary>
		/// Returns the data of the entity as it was when changes were last accepted.
		/// </summary>
		[Browsable(false)]
		public LineaHistoricoEmpleadoContratoEntityData OriginalData
		{
			// Returns the snapshot object itself rather than a copy. Writing to its public fields
			// changes the baseline that IsPropertyChanged and CancelChanges use.
			get { return _originalData; }
		}
		#endregion

		#region IsInternal

		/// <summary>
		///	Returns whether this entity is internal; always false.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				// Fixed for this entity type; no instance data affects it.
				return false;
			}
		}
		#endregion
	}
	#endregion
}
