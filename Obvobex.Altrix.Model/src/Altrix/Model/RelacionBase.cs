using System;
using Obvobex.Altrix.Model;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Data;
using System.Globalization;
using System.Text;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="Relacion"/> implementation.
	/// It is not intended to be used directly.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public abstract class RelacionBase
		: EntityBase, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged, IRelacion
			, Obvobex.Altrix.Model.IEntityId<RelacionKey>
	{
		#region Variable Declarations
		/// <summary>
		/// Current values. Every property getter and setter reads or writes this object, so
		/// swapping it swaps the whole visible state at once.
		/// </summary>
		private RelacionEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges has run once, and
		/// IsPropertyChanged and HasDataChanged then count the entity as changed.
		/// </summary>
		private RelacionEntityData _originalData;
		/// <summary>
		/// Holds the pre-edit state only between BeginEdit and EndEdit or CancelEdit. Otherwise it
		/// is null.
		/// </summary>
		private RelacionEntityData backupData;
		
		/// <summary>
		/// Built lazily from IdRelacion on first read. Later changes to IdRelacion do not rebuild
		/// it.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// True while a binding edit is open. Parent-collection notifications are held back during
		/// that time.
		/// </summary>
		private bool inTxn = false;
		
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until ParentCollection
		/// is set again.
		/// </summary>
		[NonSerialized]
		private TList<Relacion> parentCollection;
		#endregion
	
		#region Entity Events
		/// <summary>
		/// Static event, so a handler added here runs for every Relacion instance when its rules
		/// are built.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		[field:NonSerialized] 
		public event RelacionEventHandler ColumnChanging;
		[field:NonSerialized] 
		public event RelacionEventHandler ColumnChanged;
		#endregion
	
		#region Constructors
        /// <summary>
        /// Constructor that creates an instance of the RelacionEntityData class.
        /// </summary>
		public RelacionBase()
		{
			entityData = new RelacionEntityData();
			backupData = null;
		}
		/// <summary>
		/// Para usar al crear la entidad desde un XML externo
		/// </summary>
		public RelacionBase(
			int _idRelacion,
			string _nombre,
			int _idTabla,
			int _idTablaForanea,
			string _version,
			bool _esPersonalizado
		) :this()
		{
			this.IdRelacion = _idRelacion;
			this.Nombre = _nombre;
			this.IdTabla = _idTabla;
			this.IdTablaForanea = _idTablaForanea;
			this.Version = _version;
			this.EsPersonalizado = _esPersonalizado;
		}
		public static Relacion CreateRelacion(
			int _idRelacion,
			string _nombre,
			int _idTabla,
			int _idTablaForanea,
			string _version,
			bool _esPersonalizado
		)
		{
			Relacion newRelacion = new Relacion();
			newRelacion.IdRelacion = _idRelacion;
			newRelacion.Nombre = _nombre;
			newRelacion.IdTabla = _idTabla;
			newRelacion.IdTablaForanea = _idTablaForanea;
			newRelacion.Version = _version;
			newRelacion.EsPersonalizado = _esPersonalizado;
			return newRelacion;
		}
		#endregion
		#region Properties
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Int32 IdRelacion
		{
			get { return entityData.IdRelacion; }		
			set
			{
				if (entityData.IdRelacion == value)
					return;
				
				OnColumnChanging(RelacionColumn.IdRelacion, entityData.IdRelacion);
				entityData.IdRelacion = value;
				// Keeps the cached primary-key object in step with the column. Reading EntityId
				// creates the key on first use.
				EntityId.IdRelacion = value;
				// Only Unchanged moves to Changed. Added and other states are left alone, so a new
				// entity stays Added after edits.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(RelacionColumn.IdRelacion, entityData.IdRelacion);
				OnPropertyChanged("IdRelacion");
			}
		}
		[Browsable(false)]
		public virtual System.Int32 OriginalIdRelacion
		{
			get { return entityData.OriginalIdRelacion; }		
			set { entityData.OriginalIdRelacion = value; }
		}
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.String Nombre
		{
			get { return entityData.Nombre; }		
			set
			{
				if (entityData.Nombre == value)
					return;
				
				OnColumnChanging(RelacionColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(RelacionColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Int32 IdTabla
		{
			get { return entityData.IdTabla; }		
			set
			{
				if (entityData.IdTabla == value)
					return;
				
				OnColumnChanging(RelacionColumn.IdTabla, entityData.IdTabla);
				entityData.IdTabla = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(RelacionColumn.IdTabla, entityData.IdTabla);
				OnPropertyChanged("IdTabla");
			}
		}
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Int32 IdTablaForanea
		{
			get { return entityData.IdTablaForanea; }		
			set
			{
				if (entityData.IdTablaForanea == value)
					return;
				
				OnColumnChanging(RelacionColumn.IdTablaForanea, entityData.IdTablaForanea);
				entityData.IdTablaForanea = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(RelacionColumn.IdTablaForanea, entityData.IdTablaForanea);
				OnPropertyChanged("IdTablaForanea");
			}
		}
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.String Version
		{
			get { return entityData.Version; }		
			set
			{
				if (entityData.Version == value)
					return;
				
				OnColumnChanging(RelacionColumn.Version, entityData.Version);
				entityData.Version = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(RelacionColumn.Version, entityData.Version);
				OnPropertyChanged("Version");
			}
		}
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Byte[] IdSysStamp
		{
			get { return entityData.IdSysStamp; }		
			set
			{
				// This compares array references, not contents. Assigning a different array with
				// equal bytes still counts as a change.
				if (entityData.IdSysStamp == value)
					return;
				
				OnColumnChanging(RelacionColumn.IdSysStamp, entityData.IdSysStamp);
				entityData.IdSysStamp = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(RelacionColumn.IdSysStamp, entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp");
			}
		}
		[DescriptionAttribute("")]
        [Bindable(true)]
		public virtual System.Boolean EsPersonalizado
		{
			get { return entityData.EsPersonalizado; }		
			set
			{
				if (entityData.EsPersonalizado == value)
					return;
				
				OnColumnChanging(RelacionColumn.EsPersonalizado, entityData.EsPersonalizado);
				entityData.EsPersonalizado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(RelacionColumn.EsPersonalizado, entityData.EsPersonalizado);
				OnPropertyChanged("EsPersonalizado");
			}
		}
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Tabla IdTablaSource
		{
			get { return entityData.IdTablaSource; }
			set { entityData.IdTablaSource = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Tabla IdTablaForaneaSource
		{
			get { return entityData.IdTablaForaneaSource; }
			set { entityData.IdTablaForaneaSource = value; }
		}
		/// <summary>
		/// Represents a collection of LineaRelacion objects.
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaRelacion> LineaRelacionCollection
		{
			get { return entityData.LineaRelacionCollection; }
			set { entityData.LineaRelacionCollection = value; }
		}
		#endregion
	
		#region Public Method
		/// <summary>
		/// Adds validation rules for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{	
			// The limits of 75 and 15 characters are enforced by validation only. Setters accept
			// longer strings.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nombre", "Nombre"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Version", "Version"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Version", "Version", 15));
			// This rule catches only null. The default value is an empty array, which passes.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));
			// Lets outside code add extra rules after the built-in ones, for every instance.
			if( AfterAddValidationRules != null ) 
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "Relacion"; }
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{ 
				// A new array is returned on every read. The order here matches RelacionColumn and
				// ToString.
				return new string[] { 
					"IdRelacion",
					"Nombre",
					"IdTabla",
					"IdTablaForanea",
					"Version",
					"IdSysStamp",
					"EsPersonalizado"
				};
			} 
		}
		#endregion
		
		#region Public Delegates

		/// <summary>
		/// Delegate ref for the Relacion.CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Occurs when EditableObject sample saves changes to the entity(optional interface).
		/// </summary>
		[field:NonSerialized] 
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Only fire event if event data container is set.
			if (!SuppressEntityEvents)
			{
				// The handler is copied to a local first, so an unsubscribe between the null check
				// and the call cannot cause a null call.
				CancelAddNewEventHandler handler = CancelAddNew;
				
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the state from the
			// first call.
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as RelacionEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// This restores the whole data object, including EntityState and related objects,
				// not just column values. No change events are raised.
				this.entityData = this.backupData;
				this.backupData = null;
			    this.inTxn = false;

				// A row added through binding and then cancelled is taken out of its owning list.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove( (Relacion)this );
					}
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				// When nothing is dirty, the state is left as it is. bindingIsNew is still cleared
				// below.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#region Parent Container Property
		
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get {return this.parentCollection;}
			// Any object that is not a TList<Relacion> is stored as null, and the assignment does
			// not fail.
			set {this.parentCollection = value as TList<Relacion>;}
		}
		
		/// <summary>
		///  Used internally to provide an an entity reference to its parent collection.
		/// </summary>
		private void OnEntityChanged()
		{
			// Only fire event If event data container is set and not in Txn.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{	
				// Runs only when no binding edit is open, so a grid sees one change after EndEdit
				// instead of one per column.
				this.parentCollection.EntityChanged(this as Relacion);
			}
		}
		#endregion
		
		#region ICloneable Members
		
		/// <summary>
		///		Creates a copy of this Entity.
		/// </summary>
		/// <returns>A copy of this Entity class.</returns>
		protected virtual Relacion Copy(IDictionary existingCopies)
		{
			// existingCopies maps each original to its copy. Sharing it across one copy operation
			// keeps shared or cyclic references as single copies.
			if (existingCopies == null) 
			{ 
				existingCopies = new Hashtable(); 
			}
			
			Relacion newCopy = new Relacion();
			// The copy is registered before related objects are copied, so a back-reference to
			// this entity resolves to newCopy instead of recursing.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, newCopy);
			
			// Events are suppressed so the setters below neither notify listeners nor reach any
			// parent list.
			newCopy.SuppressEntityEvents = true;
			newCopy.IdRelacion = this.IdRelacion;
			newCopy.OriginalIdRelacion = this.OriginalIdRelacion;
			newCopy.Nombre = this.Nombre;
			newCopy.IdTabla = this.IdTabla;
			newCopy.IdTablaForanea = this.IdTablaForanea;
			newCopy.Version = this.Version;
			// The stamp array is shared with the original, not duplicated.
			newCopy.IdSysStamp = this.IdSysStamp;
			newCopy.EsPersonalizado = this.EsPersonalizado;
			if( this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource) )
				newCopy.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
			else
				newCopy.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
			if( this.IdTablaForaneaSource != null && existingCopies.Contains(this.IdTablaForaneaSource) )
				newCopy.IdTablaForaneaSource = existingCopies[this.IdTablaForaneaSource] as Tabla;
			else
				newCopy.IdTablaForaneaSource = MakeCopyOf(this.IdTablaForaneaSource, existingCopies) as Tabla;
			foreach( DictionaryEntry entry in this.CustomFields )
				newCopy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			newCopy.LineaRelacionCollection = (TList<LineaRelacion>)MakeCopyOf(this.LineaRelacionCollection, existingCopies);
			// Set last because the setters above would have moved the state. The copy ends with
			// the source's exact state.
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			return newCopy;
		}
		
		/// <summary>
		///		Creates a copy of this Entity.
		/// </summary>
		/// <returns>A copy of this Entity class.</returns>
		public virtual Relacion Copy()
		{	
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a new, read-write, deep-copy clone of this object.
		/// </summary>
		public object Clone()
		{	
			return this.Copy(null);
		}
		
		/// <summary>
		/// Specialized implementation of the ICloneableEx interface. Returns a new, deep copy.
		/// </summary>
		/// <param name="existingCopies"></param>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a new, read-write, deep-copy clone of the provided object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable)
			{
				// A plain Clone is used, so copies do not share an identity map.
				return ((ICloneable) x).Clone();
			}
			// A non-null object without ICloneable fails the copy and never returns a shallow
			// reference.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Specialized implementation of the ICloneableEx interface. Returns a new, deep copy.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns>An object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first so the identity map is passed on. Plain ICloneable
			// starts a separate copy with no map.
			if (x is ICloneableEx) 
			{
				return ((ICloneableEx) x).Clone(existingCopies);
				
			}
			else if( x is ICloneable )
			{
				return ((ICloneable) x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

        /// <summary>
        /// Performs a deep copy of the current Entity object by creating the object graph and cloning each object as it walks the graph.
		/// <para>Each object needs to be <see cref="System.Runtime.Serialization.SerializableAttribute">Serializable</see>.</para>
        /// </summary>
		public virtual Relacion DeepCopy()
		{
			// A different path from Copy: it depends on the whole object graph being serializable.
			return EntityHelper.Clone<Relacion>(this as Relacion);
		}

		#endregion

		#region Data Properties

		/// <summary>
		/// Cancels all changes made to the data.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject _tempObject = (IEditableObject)this;
			// This closes any open binding edit first; otherwise EndEdit or CancelEdit could later
			// put back stale backup data.
			_tempObject.CancelEdit();
			
			entityData = null;
			if (this._originalData != null)
			{
				// A clone is used so later edits do not change the snapshot. With no snapshot, the
				// entity resets to defaults with state Added.
				entityData = _originalData.Clone() as RelacionEntityData;
			}
			else
			{
				entityData = new RelacionEntityData();
			}
		}
		
		/// <summary>
		/// Accepts all changes made to the data for the table.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			_originalData = null;
			// The snapshot is a clone, so changes to entityData after this call show up as
			// differences.
			_originalData = entityData.Clone() as RelacionEntityData;
		}

		/// <summary>
		///  Returns whether the passed in column has its data changed from the original source.
		/// </summary>
		/// <param name="column"><see cref="RelacionColumn"/> enum value associated with the data column.</param>
		/// <returns>A <see cref="bool"/> instance.</returns>
		public bool IsPropertyChanged(RelacionColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				// Before the first AcceptChanges _originalData is null and the entity counts as
				// changed.
				case RelacionColumn.IdRelacion: return entityData.IdRelacion != _originalData.IdRelacion;
				case RelacionColumn.Nombre: return entityData.Nombre != _originalData.Nombre;
				case RelacionColumn.IdTabla: return entityData.IdTabla != _originalData.IdTabla;
				case RelacionColumn.IdTablaForanea: return entityData.IdTablaForanea != _originalData.IdTablaForanea;
				case RelacionColumn.Version: return entityData.Version != _originalData.Version;
				// This is a reference comparison, so an equal stamp in a different array reports a
				// change.
				case RelacionColumn.IdSysStamp: return entityData.IdSysStamp != _originalData.IdSysStamp;
				case RelacionColumn.EsPersonalizado: return entityData.EsPersonalizado != _originalData.EsPersonalizado;
				default: return false;
			}
		}
		
		/// <summary>
		/// Returns whether the entity has any data changes from its original state.
		/// </summary>
		/// <returns> A bool instance.</returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (_originalData == null)
				return true;

			// Short-circuits after the first difference. Like IsPropertyChanged, it counts the
			// entity as changed while _originalData is null.
			hasDataChanged = hasDataChanged || entityData.IdRelacion != _originalData.IdRelacion;
			hasDataChanged = hasDataChanged || entityData.Nombre != _originalData.Nombre;
			hasDataChanged = hasDataChanged || entityData.IdTabla != _originalData.IdTabla;
			hasDataChanged = hasDataChanged || entityData.IdTablaForanea != _originalData.IdTablaForanea;
			hasDataChanged = hasDataChanged || entityData.Version != _originalData.Version;
			hasDataChanged = hasDataChanged || entityData.IdSysStamp != _originalData.IdSysStamp;
			hasDataChanged = hasDataChanged || entityData.EsPersonalizado != _originalData.EsPersonalizado;
			return hasDataChanged;
		}
		/// <summary>
		/// Returns the original entity.
		/// </summary>
		public Relacion GetOriginalEntity()
		{
			// Only columns and state are rebuilt from the snapshot, without IdSysStamp or related
			// objects. With no snapshot, the current object is cloned.
			if (this._originalData != null)
				return Relacion.CreateRelacion(_originalData.IdRelacion,_originalData.Nombre,_originalData.IdTabla,_originalData.IdTablaForanea,_originalData.Version,_originalData.EsPersonalizado);
			else
				return (Relacion) this.Clone();
		}

		#endregion
		
		#region Object Overrides
		
		public override bool Equals(object Object1)
		{
			// DBNull and non-RelacionBase values compare unequal and never throw.
			if (Object1 != null)
				if (Object1 != System.DBNull.Value)
					if (Object1 is RelacionBase)
						return (ValueEquals(this, (RelacionBase)Object1));
					else
						return false;
				else
					return false;
			else
				return false;
		}
		
		public override int GetHashCode()
		{
			// A null Nombre, Version or IdSysStamp adds zero. A set IdSysStamp adds its reference hash, so
			// equal byte contents can give different hashes.
			return
				this.IdRelacion.GetHashCode()
				^ (this.Nombre == null ? 0 : this.Nombre.GetHashCode())
				^ this.IdTabla.GetHashCode()
				^ this.IdTablaForanea.GetHashCode()
				^ (this.Version == null ? 0 : this.Version.GetHashCode())
				^ (this.IdSysStamp == null ? 0 : this.IdSysStamp.GetHashCode())
				^ this.EsPersonalizado.GetHashCode()
				;
	    }
	    
		public virtual bool Equals(RelacionBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		public static bool ValueEquals(RelacionBase Object1, RelacionBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null) ^ (Object2 == null)) return false;
			if (Object1 != null) {
				bool equal = true;
				if (!(Object1.IdRelacion == Object2.IdRelacion)) equal = false;
				if (Object1.Nombre != Object2.Nombre) equal = false;
				if (!(Object1.IdTabla == Object2.IdTabla)) equal = false;
				if (!(Object1.IdTablaForanea == Object2.IdTablaForanea)) equal = false;
				if (Object1.Version != Object2.Version) equal = false;
				// The array references must match, so two entities loaded separately with the same
				// stamp bytes are not equal.
				if (!(Object1.IdSysStamp == Object2.IdSysStamp)) equal = false;
				if (!(Object1.EsPersonalizado == Object2.EsPersonalizado)) equal = false;
				return equal;
			}
			else
				return false;
		}
		
		#endregion
		
		#region ISite Members
		
		[NonSerialized]
		private ISite _site = null;

		/// <summary>
		/// Exposes a <see cref="System.ComponentModel.ISite"/> related to this <see cref="System.ComponentModel.IComponent"/>. 
		/// Used at Design-time only.
		/// </summary>		
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
				
		#region System.IDisposable Members
		
		/// <summary>
		/// This event occurs when the entity is disposed by a call to its Dispose 
		/// method.
		/// </summary>
		[field:NonSerialized] 
		public event EventHandler Disposed;
		
		/// <summary>
		/// Disposes the current instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the list is dropped before Disposed fires, so handlers see an entity
			// already detached from its list.
			parentCollection = null;
			
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// The method that does the actual work of freeing resources.
		/// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
		{
			if (disposing) {
				// Execute Disposed event.
				// Only fire event if event data container is set.
				if (this.Disposed != null) Disposed(this, EventArgs.Empty);
			}
		}
		#endregion

        #region IEntityId<RelacionKey>

        private Obvobex.Altrix.Model.RelacionKey _entityId;

        [XmlIgnore]
        public virtual Obvobex.Altrix.Model.RelacionKey EntityId
        {
            get
            {
                if ( _entityId == null )
                {
                    // Built lazily from the current IdRelacion. The key then holds a
                    // back-reference to this entity.
                    _entityId = new Obvobex.Altrix.Model.RelacionKey(this);
                }
                
                return _entityId;
            }
            set
            {
                 // The new key is linked back to this entity so that setting the key's IdRelacion
                 // updates the entity.
                 if ( value != null )
                    value.Entity = this;
                 _entityId = value;
            }
        }

        #endregion

		#region IEntity Properties

		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get{return entityData.EntityState;}
			set{entityData.EntityState = value;}
		}
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{ 
			get
			{
				// Example: IdRelacion 7 gives "Relacion|7".
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Relacion")
						.Append("|").Append( this.IdRelacion.ToString()).ToString();

				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key cannot be reset to rebuild it lazily.
				if( value != null ) this.entityTrackingKey = value;
			}
		}

		#endregion
		
		#region ToString Methods
		public override string ToString()
		{
			// Placeholder {8} is the runtime type name, {7} is the newline, and IdSysStamp prints
			// as its type name, not its bytes.
			return string.Format(
				System.Globalization.CultureInfo.InvariantCulture,
				"{8}{7}- IdRelacion: {0}{7}- Nombre: {1}{7}- IdTabla: {2}{7}- IdTablaForanea: {3}{7}- Version: {4}{7}- IdSysStamp: {5}{7}- EsPersonalizado: {6}{7}",
				this.IdRelacion,
				this.Nombre,
				this.IdTabla,
				this.IdTablaForanea,
				this.Version,
				this.IdSysStamp,
				this.EsPersonalizado,
				System.Environment.NewLine,
				this.GetType()
				);
		}
		#endregion
	
		#region Column Change Methods
		/// <summary>
		/// Occurs before the column has been changed.
		/// </summary>
		virtual public void OnColumnChanging(RelacionColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Occurs after the column has changed.
		/// </summary>
		virtual public void OnColumnChanged(RelacionColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Occurs before the column has been changed.
		/// </summary>
		virtual public void OnColumnChanging(RelacionColumn column, object value)
		{
			// Only fire event if event data container is set.
			if (!SuppressEntityEvents)
			{
				RelacionEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new RelacionEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Occurs after the column has changed.
		/// </summary>
		virtual public void OnColumnChanged(RelacionColumn column, object value)
		{
			// Only fire event if event data container is set.
			if (!SuppressEntityEvents)
			{
				RelacionEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new RelacionEventArgs(column, value));
				}
				
				// The parent list is notified only after the ColumnChanged handlers have run.
				OnEntityChanged();
			}
		}
		#endregion	


		#region Protected Members
		
		/// <summary>
		/// Holds raw column values, related objects and state, so one assignment can restore or
		/// snapshot the whole entity.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class RelacionEntityData
			: ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public int IdRelacion;
			public int OriginalIdRelacion;
			public string Nombre = string.Empty;
			public int IdTabla = (int)0;
			public int IdTablaForanea = (int)0;
			public string Version = string.Empty;
			public byte[] IdSysStamp = new byte[0];
			public bool EsPersonalizado = false;
			/// <summary>
			/// New data starts as Added, so an entity built from code is treated as new until its
			/// state is set.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion

			#region Foreign Key Properties

			private Tabla _idTablaSource = null;
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Tabla IdTablaSource
			{
				get { return _idTablaSource; }
				set { _idTablaSource = value; }
			}
			
			private Tabla _idTablaForaneaSource = null;
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Tabla IdTablaForaneaSource
			{
				get { return _idTablaForaneaSource; }
				set { _idTablaForaneaSource = value; }
			}
			

			private TList<LineaRelacion> _lineaRelacionIdRelacion;

			public TList<LineaRelacion> LineaRelacionCollection
			{
				get
				{
					if ( _lineaRelacionIdRelacion == null )
					{
						_lineaRelacionIdRelacion = new TList<LineaRelacion>();
					}
					return _lineaRelacionIdRelacion;
				}
				
				set { _lineaRelacionIdRelacion = value; }
			}

			#endregion
			
			#region Clone Method
			
			public object Clone()
			{
				RelacionEntityData _tmp = new RelacionEntityData();
				_tmp.IdRelacion = this.IdRelacion;
				_tmp.OriginalIdRelacion = this.OriginalIdRelacion;
				_tmp.Nombre = this.Nombre;
				_tmp.IdTabla = this.IdTabla;
				_tmp.IdTablaForanea = this.IdTablaForanea;
				_tmp.Version = this.Version;
				// The stamp array is shared between the clones, not duplicated.
				_tmp.IdSysStamp = this.IdSysStamp;
				_tmp.EsPersonalizado = this.EsPersonalizado;
				
				if (this.IdTablaSource != null)
					_tmp.IdTablaSource = MakeCopyOf(IdTablaSource) as Tabla;
				if (this.IdTablaForaneaSource != null)
					_tmp.IdTablaForaneaSource = MakeCopyOf(IdTablaForaneaSource) as Tabla;
				
				// The private field is checked so that cloning does not create an empty list as a
				// side effect.
				if (this._lineaRelacionIdRelacion != null)
					_tmp.LineaRelacionCollection = (TList<LineaRelacion>)MakeCopyOf(this.LineaRelacionCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				
				RelacionEntityData _tmp = new RelacionEntityData();
				_tmp.IdRelacion = this.IdRelacion;
				_tmp.OriginalIdRelacion = this.OriginalIdRelacion;
				_tmp.Nombre = this.Nombre;
				_tmp.IdTabla = this.IdTabla;
				_tmp.IdTablaForanea = this.IdTablaForanea;
				_tmp.Version = this.Version;
				_tmp.IdSysStamp = this.IdSysStamp;
				_tmp.EsPersonalizado = this.EsPersonalizado;
				
				if (this.IdTablaSource != null && existingCopies.Contains(IdTablaSource))
					_tmp.IdTablaSource = existingCopies[IdTablaSource] as Tabla;
				else    
					_tmp.IdTablaSource = MakeCopyOf(IdTablaSource, existingCopies) as Tabla;
				if (this.IdTablaForaneaSource != null && existingCopies.Contains(IdTablaForaneaSource))
					_tmp.IdTablaForaneaSource = existingCopies[IdTablaForaneaSource] as Tabla;
				else    
					_tmp.IdTablaForaneaSource = MakeCopyOf(IdTablaForaneaSource, existingCopies) as Tabla;
				
				// The property getter is used here, so the source's list is created if it was
				// missing and then copied.
				_tmp.LineaRelacionCollection = (TList<LineaRelacion>)MakeCopyOf(this.LineaRelacionCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get{return currentEntityState;}
				set{currentEntityState = value;}
			}
		}
		#endregion

		#region Original Data Properties

		/// <summary>
		/// Returns the OriginalData object.
		/// </summary>		
		[Browsable(false)]
		public RelacionEntityData OriginalData
		{
			get { return this._originalData; }
		}

		#endregion

		/// <summary>
		/// This property indicates this entity belongs to base class.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
	} // End of Class

	#region RelacionEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class RelacionEventArgs : System.EventArgs
	{
		private RelacionColumn column;
		private object value;
		
		/// <summary>
		/// Initalizes a new Instance of the RelacionEventArgs class.
		/// </summary>
		public RelacionEventArgs(RelacionColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initalizes a new Instance of the RelacionEventArgs class.
		/// </summary>
		public RelacionEventArgs(RelacionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// The RelacionColumn that was modified, which has raised the event.
		/// </summary>
		public RelacionColumn Column { get { return this.column; } }
		
		/// <summary>
		/// Gets the current value of the column.
		/// </summary>
		public object Value{ get { return this.value; } }
	}
	#endregion
} // End of Namespace
