/*
 * Holds one Prioridad row as a change-tracked entity. The current column values and the
 * EntityState live together in a nested PrioridadEntityData. AcceptChanges clones it into
 * _originalData and BeginEdit clones it into backupData, so CancelEdit and CancelChanges can swap
 * an older copy back in. Each property setter raises ColumnChanging, stores the value, moves
 * Unchanged to Changed, then raises ColumnChanged, which also notifies the parent TList unless
 * events are suppressed or an edit is open. Copy and Clone build deep copies, passing a dictionary
 * of already-copied objects through the related OTM and Proyecto collections.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'Prioridad' table.
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class PrioridadBase : EntityBase, IPrioridad, IEntityId<PrioridadKey>

	{

		#region Definitions
	
		/// <summary>
		/// Not serialized, so a deserialized entity starts with no parent list, and OnEntityChanged
		/// sends nothing until ParentCollection is set again.
		/// </summary>
		[NonSerialized] 
		private TList<Prioridad> parentCollection;
		private PrioridadBase.PrioridadEntityData entityData;
		/// <summary>
		/// Snapshot of entityData taken by AcceptChanges. While it is null, IsPropertyChanged and
		/// HasDataChanged report changes and CancelChanges falls back to blank data.
		/// </summary>
		private PrioridadEntityData _originalData;
		/// <summary>
		/// Copy of entityData made by BeginEdit and restored by CancelEdit; it is non-null only
		/// while inTxn is true.
		/// </summary>
		private PrioridadBase.PrioridadEntityData backupData;
		/// <summary>
		/// Cached by the EntityTrackingKey getter on first read.
		/// </summary>
		private string entityTrackingKey;
		private PrioridadKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, repeated BeginEdit
		/// calls keep the first backup and OnEntityChanged stays silent.
		/// </summary>
		private bool inTxn = false;

    /// <summary>
	/// validation rules added here will be applied For All Cultures
	/// </summary>
    public static event EntityEventHandler AfterAddValidationRules;		

    /// <summary>
    /// The attribute targets the generated delegate field, so handlers subscribed to ColumnChanging
    /// and ColumnChanged are left out when the entity is serialized.
    /// </summary>
    [field:NonSerialized] 
    public event PrioridadEventHandler ColumnChanging;
    [field:NonSerialized]
	public event PrioridadEventHandler ColumnChanged;
	
		#endregion
		
		#region Constructors
		public PrioridadBase()
		{
			this.entityData = new PrioridadBase.PrioridadEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Values go through the property setters, which also keep EntityId in step with
		/// IdPrioridad. The state stays Added because the setters only move Unchanged to Changed.
		/// </summary>
		public PrioridadBase( int _idPrioridad, string _nombre, int _prioridad, string _descripcionPrioridad)
		{
			this.entityData = new PrioridadBase.PrioridadEntityData();
			this.backupData = null;
			this.IdPrioridad = _idPrioridad;
            this.Nombre = _nombre;
            this.Prioridad = _prioridad;
            this.DescripcionPrioridad = _descripcionPrioridad;
		}

		/// <summary>
		/// Builds a concrete Prioridad through the public setters; the result has the default Added
		/// state and empty related collections.
		/// </summary>
		public static Prioridad CreatePrioridad(int _idPrioridad, string _nombre, int _prioridad, string _descripcionPrioridad)
		{
			Prioridad newPrioridad = new Prioridad();
			newPrioridad.IdPrioridad = _idPrioridad;
			newPrioridad.Nombre = _nombre;
			newPrioridad.Prioridad = _prioridad;
			newPrioridad.DescripcionPrioridad = _descripcionPrioridad;
			return newPrioridad;
		}

		#endregion Constructors

		#region Public Properties

		[BindableAttribute(BindableSupport.Yes)]
		[DescriptionAttribute("")] 
		public virtual System.Int32 IdPrioridad
		{
			get
			{
				return entityData.IdPrioridad;
			}
			set
			{
				// Returning early on an equal value means no events fire and the state is not
				// touched when the same id is written back.
				if (entityData.IdPrioridad == value)
					return;
                // ColumnChanging receives the old value and ColumnChanged the new one.
                OnColumnChanging(PrioridadColumn.IdPrioridad, entityData.IdPrioridad);
				entityData.IdPrioridad = value;
                // entityData is updated first. When the key's setter writes the id back into this
                // entity, that inner call finds an equal value and returns, ending the round trip
                // instead of recursing.
                this.EntityId.IdPrioridad = value;
				// Only Unchanged moves to Changed; Added and any other state is kept as it is.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
                OnColumnChanged(PrioridadColumn.IdPrioridad, entityData.IdPrioridad);
				OnPropertyChanged("IdPrioridad"); 
			}
		}

		[BrowsableAttribute(false)]
        public virtual System.Int32 OriginalIdPrioridad
		{
			get { return entityData.OriginalIdPrioridad; }
			set { entityData.OriginalIdPrioridad = value; }
		}

		[BindableAttribute(BindableSupport.Yes)]
		[DescriptionAttribute("")] 
		public virtual System.String Nombre
		{
			get
			{
                                return entityData.Nombre;
			}
			set
			{
				// Strings compare by value; going from null to an empty string still counts as a
				// change.
				if (entityData.Nombre == value)
					return;
                OnColumnChanging(PrioridadColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
                OnColumnChanged(PrioridadColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre"); 
			}
		}

		[BindableAttribute(BindableSupport.Yes)]
		[DescriptionAttribute("")] 
		public virtual System.Int32 Prioridad
		{
			get
			{
				return entityData.Prioridad;
			}
			set
			{
				if (entityData.Prioridad == value)
					return;
                OnColumnChanging(PrioridadColumn.Prioridad, entityData.Prioridad);
				entityData.Prioridad = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
                OnColumnChanged(PrioridadColumn.Prioridad, entityData.Prioridad);
				OnPropertyChanged("Prioridad"); 
			}
		}

		[BindableAttribute(BindableSupport.Yes)]
		[DescriptionAttribute("")] 
		public virtual System.String DescripcionPrioridad
		{
			get
			{
                                return entityData.DescripcionPrioridad;
			}
			set
			{
				if (entityData.DescripcionPrioridad == value)
					return;
                OnColumnChanging(PrioridadColumn.DescripcionPrioridad, entityData.DescripcionPrioridad);
				entityData.DescripcionPrioridad = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
                OnColumnChanged(PrioridadColumn.DescripcionPrioridad, entityData.DescripcionPrioridad);
				OnPropertyChanged("DescripcionPrioridad"); 
			}
		}

        /// <summary>
        /// Reads and writes go to entityData, so the related lists are swapped along with the
        /// values by CancelEdit and CancelChanges.
        /// </summary>
        [BindableAttribute(BindableSupport.No)]
        public virtual TList<OTM> OTMCollection
		{
			get { return entityData.OTMCollection; }
			set { entityData.OTMCollection = value; }
		}

        [BindableAttribute(BindableSupport.No)]
        public virtual TList<Proyecto> ProyectoCollection
		{
			get { return entityData.ProyectoCollection; }
			set { entityData.ProyectoCollection = value; }
		}

		#endregion
        #region ValidationRules Method

        /// <summary>
        ///    Add your own validation rules in the overridable AddValidationRules Method
        ///    The validation rules added here will be applied For All Cultures
        /// </summary>
        protected override void AddValidationRules()
        {	
			
			// Nombre must be non-null and at most 75 characters; the description may be null but
			// is limited to 255.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nombre", "Nombre"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre","Nombre",75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionPrioridad","Descripcion Prioridad",255));
			
            // The event is static, so a handler attached to it adds its rules to every Prioridad
            // whose rules are built afterwards.
            if (AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
			
        }

        #endregion

        #region Base Method Overrides
		
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "Prioridad"; }
		}

		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			// A new array on every read, in the same order as PrioridadColumn.
			get { return new string[] {  
										"IdPrioridad" ,		
										"Nombre" ,		
										"Prioridad" ,		
										"DescripcionPrioridad"
									 };
			}
		}

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
        /// Raises the CancelAddNew event.
        /// </summary>
        public void OnCancelAddNew()
		{
			// SuppressEntityEvents blocks this event along with the column events.
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
			  		handler(this, EventArgs.Empty);
			  	}
			}
		}
		
		#region IEditableObject
		
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit of an edit takes a backup; nested calls keep the earlier
			// snapshot.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as PrioridadBase.PrioridadEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup includes EntityState, so the state also reverts to what it was at
				// BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// An entity flagged bindingIsNew by an add-new in a bound list is taken out of
				// that list when its edit is cancelled.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
					{
						this.parentCollection.Remove((Prioridad)this);
					}
				}
			}
		}

        void IEditableObject.EndEdit()
        {
			if (inTxn)
			{
				this.backupData = null;	
				
				// A dirty add-new row becomes Added and a dirty existing row moves from Unchanged
				// to Changed; a clean edit leaves the state as is.
				if( this.IsDirty )
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
       }

       #endregion
		
		 /// <summary>
		/// If this entity is contained by a parent collection, returns a reference to that collection.
		/// </summary>
		[XmlIgnore(),Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any object that is not a TList<Prioridad> is stored as null.
			set { this.parentCollection = value as TList<Prioridad>; }
		}
		
		private void OnEntityChanged()
		{
			// The parent list is told only outside an open edit, so changes made between BeginEdit
			// and EndEdit produce no list notification from here.
			if(!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as Prioridad);
			}
		}
		
		
		#region Copy Methods
		
		///<summary>
		/// Returns a Typed Prioridad Entity which is a deep copy of the current entity.
		///</summary>	
		protected virtual Prioridad Copy(IDictionary existingCopies)
		{
			// existingCopies maps each original object to its copy. It is passed on to the related
			// collections so objects shared between them are tracked in one place.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			Prioridad copy = new Prioridad();
			
			// Only the first mapping recorded for this entity is kept.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are off while the copy is filled, so its setters raise no column or list
			// notifications.
			copy.SuppressEntityEvents = true;
			copy.IdPrioridad = this.IdPrioridad; 
			copy.OriginalIdPrioridad = this.OriginalIdPrioridad;
			copy.Nombre = this.Nombre; 
			copy.Prioridad = this.Prioridad; 
			copy.DescripcionPrioridad = this.DescripcionPrioridad; 
			// Custom fields are copied entry by entry through SetPropertyValue, keyed by the
			// string form of each key.
			foreach( System.Collections.DictionaryEntry item in this.CustomFields )
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			copy.OTMCollection = (TList<OTM>) MakeCopyOf( this.OTMCollection , existingCopies);
			copy.ProyectoCollection = (TList<Proyecto>) MakeCopyOf( this.ProyectoCollection , existingCopies);
			// Set after all other assignments so the copy ends with the source's state rather than
			// the default Added.
			copy.EntityState = this.EntityState; 
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		///<summary>
		/// Returns a Typed Prioridad Entity which is a deep copy of the current entity.
		///</summary>	
		public virtual Prioridad Copy()
		{
			return this.Copy(null);
		}
		
		#region ICloneable Interface Methods
		
		///<summary>
		/// ICloneable.Clone()
		///</summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		///<summary>
		/// ICloneableEx.Clone()
		///</summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		///<summary>
		/// Makecopy static method
		///</summary>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null; anything not cloneable throws NotSupportedException.
			if(x == null) 
				return null;
			else if(x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");			
		}
		
		///<summary>
		/// Makecopy static method
		///</summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried before ICloneable so the copy dictionary reaches objects that
			// can use it.
			if(x == null) 
				return null;
			else if(x is Obvobex.Altrix.Model.ICloneableEx)
			{
				return ((Obvobex.Altrix.Model.ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");			
		}

		
		#endregion

		///<summary>
		/// Returns a Typed Prioridad Entity which is a deep copy of the current entity.
		///</summary>
		public virtual Prioridad DeepCopy()
		{
			return EntityHelper.Clone<Prioridad>(this as Prioridad);
		}	
		#endregion
		
		#endregion
		#region Methods
		public override void CancelChanges()
		{
			// Any open edit is cancelled first. This clears its backup and may remove an add-new
			// row from its list before entityData is replaced.
			IEditableObject imp = this as IEditableObject;
			imp.CancelEdit();
			this.entityData = null;
			
			if (null != this._originalData)
			{
				// A clone is used so later edits do not alter the snapshot. Without a snapshot,
				// data resets to blank defaults in the Added state.
				this.entityData = this._originalData.Clone() as PrioridadBase.PrioridadEntityData;
			}
			else
			{
				this.entityData = new PrioridadBase.PrioridadEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
			// The base runs first, and the snapshot is cloned after it, so it holds the data as
			// the base call left it.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as PrioridadBase.PrioridadEntityData;
		}
		
		public bool IsPropertyChanged(PrioridadColumn column)
		{
			if(this._originalData == null)
				return true;
			switch(column)
			{
				case PrioridadColumn.IdPrioridad:
				    // Counts the entity as changed if AcceptChanges has never run, since
				    // _originalData is still null.
				    return (this.entityData.IdPrioridad != this._originalData.IdPrioridad);
				case PrioridadColumn.Nombre:
					return (this.entityData.Nombre != this._originalData.Nombre);
				case PrioridadColumn.Prioridad:
				    return (this.entityData.Prioridad != this._originalData.Prioridad);
				case PrioridadColumn.DescripcionPrioridad:
					return (this.entityData.DescripcionPrioridad != this._originalData.DescripcionPrioridad);
				// Columns not listed here count as unchanged.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Comparison stops at the first difference because of the short-circuit OR.
		/// </summary>
		public bool HasDataChanged()
		{
			bool changed = false;
			if(this._originalData == null)
				return true;
			// Also counts the entity as changed while _originalData is null, until
			// AcceptChanges.
			changed = changed || (this.entityData.IdPrioridad != this._originalData.IdPrioridad);
			changed = changed || (this.entityData.Nombre != this._originalData.Nombre);
			changed = changed || (this.entityData.Prioridad != this._originalData.Prioridad);
			changed = changed || (this.entityData.DescripcionPrioridad != this._originalData.DescripcionPrioridad);
			return changed;
		}
		
		public Prioridad GetOriginalEntity()
		{
		   	// With a snapshot, a fresh entity is built from its four values, so it is in the Added
		   	// state with no related collections. Without one, a clone of the current entity is
		   	// returned.
		   	if (null != this._originalData)
			{
				return CreatePrioridad(this._originalData.IdPrioridad, this._originalData.Nombre, this._originalData.Prioridad, this._originalData.DescripcionPrioridad);
			}
			else
				return (Prioridad)this.Clone();	
		}
		#endregion
	        #region static Methods
		
	       	public override bool Equals(object Object1)
		{
		        // DBNull and any object that is not a PrioridadBase are unequal.
		        if( Object1 != null && Object1 != System.DBNull.Value && Object1 is PrioridadBase)
			    return ValueEquals(this, (PrioridadBase)Object1);
			else
			    return false;
		}

		/// <summary>
		/// XOR of the four column hashes, so entities that ValueEquals calls equal hash alike; the
		/// result changes whenever a column value changes.
		/// </summary>
		public override int GetHashCode()
		{
		    // A null Nombre or description hashes as an empty string.
		    return 	this.IdPrioridad.GetHashCode()
			^ (this.Nombre == null ? String.Empty.GetHashCode() : this.Nombre.ToString().GetHashCode())
			^ this.Prioridad.GetHashCode()
			^ (this.DescripcionPrioridad == null ? String.Empty.GetHashCode() : this.DescripcionPrioridad.ToString().GetHashCode())
			;
		}
		
		public virtual bool Equals(PrioridadBase toObject)
		{
			if( toObject == null ) return false;
		    return ValueEquals(this, toObject);
		}

		public static bool ValueEquals(PrioridadBase Object1, PrioridadBase Object2)
		{
		    	// Two nulls are equal; exactly one null is unequal.
		    	if( Object1 == null && Object2 == null) return true;
			else if( Object1 == null ^ Object2 == null) return false;
			
			bool equal = true;
				      	if (Object1.IdPrioridad != Object2.IdPrioridad)
		   		equal = false;
				      	if (Object1.Nombre != Object2.Nombre)
		   		equal = false;
				      	if (Object1.Prioridad != Object2.Prioridad)
		   		equal = false;
				      // Two null descriptions count as equal; one null and one set value do not.
				      if (Object1.DescripcionPrioridad != null && Object2.DescripcionPrioridad != null)
		      {
				      	if (Object1.DescripcionPrioridad != Object2.DescripcionPrioridad)
		   		equal = false;
		      }
		      else if (Object1.DescripcionPrioridad == null ^ Object2.DescripcionPrioridad == null)
		      {
		     	equal = false;
		      }
					return equal;
		}

		#endregion Method
	
		#region ISite Members
		
		private ISite _site = null;
		
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public ISite Site
	    {
			get
			{
				return _site;
			}
			set
			{
				_site = value;
			}
		}
		   
		#endregion
		
		#region Dispose

		[field:NonSerialized]
		public event EventHandler Disposed;
				
		public virtual void Dispose() 
		{
			// The list reference is dropped before Disposed is raised.
			this.parentCollection = null;
			
			// call dispose with true
			Dispose(true);

			// take this object off the finalization queue
			// and prevent finalization code for this object
			// from executing a second time
			GC.SuppressFinalize(this);
		}

		// Raises the Disposed event when called with disposing set to true.
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only for a disposing call; a false argument does nothing here.
			if (disposing == true) 
			{
		       	EventHandler handler = Disposed;
		    		if(handler != null ) handler(this, EventArgs.Empty);
			}
		}
		#endregion

        #region EntityId Methods
		
		[XmlIgnore()]
		public virtual PrioridadKey EntityId
		{
			get
			{
				// Created lazily from the current IdPrioridad and linked back to this entity, so
				// later writes to the key go through to the entity.
				if(this._entityId == null)
				{
					this._entityId = new PrioridadKey(this);
				}
				return this._entityId;
			}
			set
			{
				if(value != null)
				{
					// Binding the key to this entity makes its IdPrioridad setter update the
					// entity too. Assigning null is allowed, and the getter then builds a new key.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion
    
		#region Source Based Properties
		[Browsable(false)]
		[XmlIgnore()]
		public override Obvobex.Altrix.Model.EntityState EntityState 
		{
			// State is kept in entityData, so backups and snapshots carry it along with the
			// values.
			get{ return entityData.EntityState; }
			set{ entityData.EntityState = value; }
		}	

		[XmlIgnore()]
		public override string EntityTrackingKey 
		{
			get
			{
                // Built once; for example, id 7 gives "Prioridad|7". A later id change does not
                // rebuild it, and assigning null is ignored.
                if(this.entityTrackingKey == null)
                	this.entityTrackingKey = new StringBuilder("Prioridad").Append("|").Append( this.IdPrioridad.ToString()).ToString();
                return this.entityTrackingKey; 
			}
			set
			{
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		#region String Conversion

		
		public override string ToString()
		{
			// Placeholder 5 is the runtime type and 4 a newline, so each column appears on its own
			// line after the type name; a null description prints as empty.
			return String.Format(CultureInfo.InvariantCulture, "{5}{4}- IdPrioridad: {0}{4}- Nombre: {1}{4}- Prioridad: {2}{4}- DescripcionPrioridad: {3}{4}", IdPrioridad, Nombre, Prioridad, (DescripcionPrioridad==null ? String.Empty : DescripcionPrioridad.ToString()), Environment.NewLine, GetType()		);
		}
		#endregion

        #region EntityEvents and OnPropertyChanged Methods
		
		public virtual void OnColumnChanging(PrioridadColumn column)
		{
			// The overloads without a value pass null as the event value.
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(PrioridadColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(PrioridadColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				PrioridadEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
			  		handler(this, new PrioridadEventArgs(column, value));
			  	}
			}
		}
		
		public virtual void OnColumnChanged(PrioridadColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				PrioridadEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
			  		handler(this, new PrioridadEventArgs(column, value));
			  	}
				// The parent list is notified after the column handlers, and only when events are
				// not suppressed.
				OnEntityChanged();
			}		  
		}
		
		#endregion
		
		#region Data Properties

		/// <summary>
		/// Gets the original Data of this entity (the data as of the last database interaction).
		/// </summary>
		[Browsable(false)]
		public PrioridadBase.PrioridadEntityData OriginalData
		{
			get { return this._originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		
		#region Structs
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class PrioridadEntityData : ICloneable, ICloneableEx
		{
			public int IdPrioridad;
			public int OriginalIdPrioridad;
			/// <summary>
			/// Defaults for a fresh row: empty name, priority 0, null description.
			/// </summary>
			public System.String Nombre = string.Empty;
			public System.Int32 Prioridad = 0;
			public System.String DescripcionPrioridad = null;
			private TList<OTM> _oTMIdPrioridad;
			private TList<Proyecto> _proyectoIdPrioridad;
			#region Collections - Properties
			
			/// <summary> 
			/// Represents a collection of OTM objects related to this Prioridad
			/// </summary>
			public TList<OTM> OTMCollection
				{
					get
					{
						if( _oTMIdPrioridad == null)
						{
							// Created on first read, so the getter never returns null, even after
							// null is assigned.
							_oTMIdPrioridad = new TList<OTM>();
	
						}
	
						return _oTMIdPrioridad;
					}
					set { _oTMIdPrioridad = value;}
				}


			
			/// <summary> 
			/// Represents a collection of Proyecto objects related to this Prioridad
			/// </summary>
			public TList<Proyecto> ProyectoCollection
				{
					get
					{
						if( _proyectoIdPrioridad == null)
						{
							_proyectoIdPrioridad = new TList<Proyecto>();
	
						}
	
						return _proyectoIdPrioridad;
					}
					set { _proyectoIdPrioridad = value;}
				}

			#endregion Collections - Properties
			#region Clone Methods
			
			public object Clone()
			{
				PrioridadBase.PrioridadEntityData _tmp = new PrioridadBase.PrioridadEntityData();
			
				_tmp.IdPrioridad = this.IdPrioridad;
				_tmp.OriginalIdPrioridad = this.OriginalIdPrioridad;
				_tmp.Nombre = this.Nombre;
				_tmp.Prioridad = this.Prioridad;
				_tmp.DescripcionPrioridad = this.DescripcionPrioridad;
				// Checks the backing field, not the property, so a collection that was never read
				// stays null in the clone instead of being created.
				if( this._oTMIdPrioridad != null)
            		_tmp.OTMCollection = (TList<OTM>) PrioridadBase.MakeCopyOf(this.OTMCollection);
				if( this._proyectoIdPrioridad != null)
            		_tmp.ProyectoCollection = (TList<Proyecto>) PrioridadBase.MakeCopyOf(this.ProyectoCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null) 
					existingCopies = new Hashtable();
				
				PrioridadBase.PrioridadEntityData _tmp = new PrioridadBase.PrioridadEntityData();
			
				_tmp.IdPrioridad = this.IdPrioridad;
				_tmp.OriginalIdPrioridad = this.OriginalIdPrioridad;
				_tmp.Nombre = this.Nombre;
				_tmp.Prioridad = this.Prioridad;
				_tmp.DescripcionPrioridad = this.DescripcionPrioridad;
				// These go through the getters, so empty collections are created on the source and
				// copied even if they were never used.
				_tmp.OTMCollection = (TList<OTM>) PrioridadBase.MakeCopyOf(this.OTMCollection, existingCopies);
				_tmp.ProyectoCollection = (TList<Proyecto>) PrioridadBase.MakeCopyOf(this.ProyectoCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		
			#endregion Clone Methods	
			
			/// <summary>
			/// New data starts in the Added state, and so does every new entity and the blank data
			/// from CancelChanges.
			/// </summary>
			private Obvobex.Altrix.Model.EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			[Browsable(false), XmlIgnore()]
			public Obvobex.Altrix.Model.EntityState EntityState
			{
				get{ return currentEntityState; }
				set{ currentEntityState = value; }
			}	
		}
		#endregion

		///<summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event.
		///</summary>
		public delegate void CancelAddNewEventHandler(Object sender, EventArgs e);
	}//End Class
	
} // end namespace
