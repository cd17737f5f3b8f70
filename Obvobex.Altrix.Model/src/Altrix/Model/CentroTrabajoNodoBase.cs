/*
 * Models one row linking a work centre id (IdCentroTrabajo) to a node id (IdNode), with change
 * tracking, edit transactions and copying. CentroTrabajoNodoBase keeps its current values and
 * EntityState in an inner CentroTrabajoNodoEntityData object. Each setter raises ColumnChanging,
 * stores the value, mirrors it into the lazily built CentroTrabajoNodoKey, promotes Unchanged to
 * Changed, then raises ColumnChanged, which also notifies the parent TList unless an edit is open.
 * BeginEdit, CancelEdit and EndEdit swap whole data objects, and AcceptChanges snapshots the data
 * for the later change checks and CancelChanges. The key writes back into its entity, and the
 * comparer sorts by one column chosen by name.
 */
#region using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Text;
using Obvobex.Altrix.Model;

#endregion
namespace Obvobex.Altrix.Model
{
	#region CentroTrabajoNodoEventArgs
	
	/// <summary>
	/// This class provides the eventargs for events that contain a single column value.
	/// </summary>
	public class CentroTrabajoNodoEventArgs : EventArgs
	{
		/// <summary>
		/// Creates event data with no value, so Value stays null.
		/// </summary>
		public CentroTrabajoNodoEventArgs(CentroTrabajoNodoColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// The value is whatever the raiser passes: the property setters pass the old value when
		/// changing and the new value once changed.
		/// </summary>
		public CentroTrabajoNodoEventArgs(CentroTrabajoNodoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Returns the column that the event applies to.
		/// </summary>	
		public CentroTrabajoNodoColumn Column
		{
			get
			{
				return column;
			}
		}

		/// <summary>
		/// Returns the value of the column that the event applies to. If the
		/// event does not contain a value, then this value will be null.
		/// </summary>	
		public object Value
		{
			get
			{
				return value;
			}
		}
		
		
		CentroTrabajoNodoColumn column;
		object value;
	}
	
	#endregion
	
	#region CentroTrabajoNodoComparer
	
	/// <summary>
	/// This class is an implementation of the 'IComparer' interface.
	/// </summary>
	public class CentroTrabajoNodoComparer : System.Collections.Generic.IComparer< CentroTrabajoNodo >
	{          
		/// <summary>
		/// Column whose property Compare reads; it can be changed between calls through
		/// WhichComparison.
		/// </summary>
		CentroTrabajoNodoColumn whichComparison;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public CentroTrabajoNodoComparer() 
		{
			// Enum.GetValues returns members sorted by underlying value, so the default is the
			// member with the lowest value, not necessarily the first one declared.
			this.whichComparison = (CentroTrabajoNodoColumn)Enum.GetValues(typeof(CentroTrabajoNodoColumn)).GetValue(0);
		}
		
        /// <summary>
        /// Preferred constructor.
        /// </summary>
        /// <param name="column">Column(s) to compare.</param>
		public CentroTrabajoNodoComparer(CentroTrabajoNodoColumn column)
		{
			this.whichComparison = column;
		}
		
		#region IComparer<CentroTrabajoNodo> Members
		
		/// <summary>
		/// This method checks for the equality of the specified entities.
		/// </summary>
		/// <param name="a">Entity a.</param>
		/// <param name="b">entity b.</param>
		/// <returns>A bool value representing the result of the test.</returns>
        public bool Equals(CentroTrabajoNodo a, CentroTrabajoNodo b)
        {
            // Equality here means only that the selected column compares equal, so two entities
            // that differ in the other id still count as equal.
            return Compare(a, b) == 0;
        }
		
		/// <summary>
		/// This method gets the hash code for the entity.
		/// </summary>
		/// <param name="entity">Entity for which to get the hashcode.</param>
		/// <returns>An integer representing the hashcode for the current entity.</returns>
        public int GetHashCode(CentroTrabajoNodo entity)
        {
            return entity.GetHashCode();
        }
		
		/// <summary>
		/// This method is an implementation of the 'Compare' method.
		/// </summary>
		/// <param name="a">Entity to compare to.</param>
		/// <param name="b">Entity to compare against.</param>
		/// <returns>
        /// -1 = first entity less than second entity
        ///  0 = both entities are equal
        ///  1 = first entity greater than second entity
		/// </returns>
        public int Compare(CentroTrabajoNodo a, CentroTrabajoNodo b)
        {
            // The enum member's name is passed as a property name, so each member must match a
            // property of the entity; for example CentroTrabajoNodoColumn.IdNode compares the
            // IdNode values. A new comparer is built on every call.
            EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
            return comparer.Compare(a,b);
        }

		#endregion

		/// <summary>
    	/// This property controls what will be compared when the "Compare" method is
    	/// called.
    	/// </summary>

		public CentroTrabajoNodoColumn WhichComparison
		{
			get
			{
				return whichComparison;
			}
			// Takes effect on the next Compare call, because Compare reads the field each time.
			set
			{
				whichComparison = value;
			}
		}
	}
	
	#endregion
	
	#region CentroTrabajoNodoKey Class

	/// <summary>
	/// Represents the entity with the primary key column(s).
	/// </summary>	
	[CLSCompliant(true)]
	[Serializable]
	public class CentroTrabajoNodoKey : EntityKeyBase
	{
		#region Constructors
	
		/// <summary>
		/// Creates a new <see cref="CentroTrabajoNodoKey"/> instance.
		/// </summary>
		public CentroTrabajoNodoKey()
		{}
		
		/// <summary>
		/// Creates a new <see cref="CentroTrabajoNodoKey"/> instance.
		/// </summary>
		public CentroTrabajoNodoKey(CentroTrabajoNodoBase entity)
		{
			// The entity is attached before the ids are copied, so the id setters below write the
			// entity's own values back to it, which the entity's setters ignore as unchanged.
			Entity = entity;
			if (entity != null)
			{
				this.IdCentroTrabajo = entity.IdCentroTrabajo;
				this.IdNode = entity.IdNode;
			}
		}
		
		/// <summary>
		/// No entity is attached here, so the setters only store the values.
		/// </summary>
		public CentroTrabajoNodoKey(System.Int32 _idCentroTrabajo, System.Int32 _idNode)
		{
			this.IdCentroTrabajo = _idCentroTrabajo;
			this.IdNode = _idNode;
		}
			
		#endregion
		#region Private Member Variables

		/// <summary>
		/// Entity this key is bound to; while it is set, assigning an id here also writes that id
		/// to the entity.
		/// </summary>
		private CentroTrabajoNodoBase _entity;
		private System.Int32 _idCentroTrabajo;
		private System.Int32 _idNode;

		#endregion
		#region Public Properties
	
		/// <summary>
		/// Gets or sets the current instance of <see cref="CentroTrabajoNodoBase" />
		/// </summary>
		public CentroTrabajoNodoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public System.Int32 IdCentroTrabajo
		{
			get { return _idCentroTrabajo; }
			set
			{
				// The entity setter calls back into its EntityId; the loop stops because the
				// entity has already stored the value and returns early on the repeated write.
				if (Entity != null)
					Entity.IdCentroTrabajo = value;
				_idCentroTrabajo = value;
			}
		}

		public System.Int32 IdNode
		{
			get { return _idNode; }
			set
			{
				if (Entity != null)
					Entity.IdNode = value;
				_idNode = value;
			}
		}
	
	    #endregion
	
	    #region Methods

        public override void Load(IDictionary values)
        {
            if (values != null)
            {
                // A missing or null entry loads as 0 rather than failing; any other value is
                // converted through EntityUtil.ChangeType and then cast to int.
                this.IdCentroTrabajo = values["IdCentroTrabajo"] == null ? (int)Convert.ChangeType(0, typeof(System.Int32)) : (int)EntityUtil.ChangeType(values["IdCentroTrabajo"], typeof(System.Int32));
                this.IdNode = values["IdNode"] == null ? (int)Convert.ChangeType(0, typeof(System.Int32)) : (int)EntityUtil.ChangeType(values["IdNode"], typeof(System.Int32));
            }
        }
        
        /// <summary>
        /// Uses the same key names that Load reads, so the output of this method can be fed back
        /// into Load.
        /// </summary>
        public override IDictionary ToDictionary()
        {
            IDictionary values = new Hashtable();
            
            values.Add("IdCentroTrabajo", this.IdCentroTrabajo);
            values.Add("IdNode", this.IdNode);
    
            return values;
        }
        
        public override string ToString()
        {
            // {2} is the line break, so ids 4 and 9 give "IdCentroTrabajo: 4", a newline, "IdNode:
            // 9" and a final newline.
            return String.Format("IdCentroTrabajo: {0}{2}IdNode: {1}{2}",this.IdCentroTrabajo,this.IdNode, Environment.NewLine);
        }
        #endregion
    }	
	#endregion
	
	#region CentroTrabajoNodoBase Class
	/// <summary>
	/// This class is the base class for any <see cref="CentroTrabajoNodo"/> implementation.
	/// It implements the properties and methods defined in the <see cref="ICentroTrabajoNodo"/>
	/// interface.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class CentroTrabajoNodoBase
		: EntityBase, ICentroTrabajoNodo, System.IComparable, ICloneableEx, IEntityId< CentroTrabajoNodoKey >
	{		
		#region Declarations

		/// <summary>
		/// Not serialized, so a deserialized entity has no parent list, and both the change
		/// notifications and the removal on cancel are skipped.
		/// </summary>
		[NonSerialized]
		private TList<CentroTrabajoNodo> parentCollection;

		#region Variable Declarations
		/// <summary>
		/// entityData holds the live values and state, _originalData the snapshot taken by
		/// AcceptChanges, backupData the snapshot taken by BeginEdit, and entityTrackingKey a
		/// string built once on first read.
		/// </summary>
		private CentroTrabajoNodoEntityData entityData;
		private CentroTrabajoNodoEntityData _originalData;
		private CentroTrabajoNodoEntityData backupData;
		private string entityTrackingKey;

		/// <summary>
		/// This event fires whenever a column on a dataset is changing.
		/// </summary>
		[field: NonSerialized]
		public event CentroTrabajoNodoEventHandler ColumnChanging;

		/// <summary>
		/// This event fires after a column on a dataset has changed.
		/// </summary>
		[field: NonSerialized]
		public event CentroTrabajoNodoEventHandler ColumnChanged;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, BeginEdit takes no new
		/// snapshot and OnEntityChanged sends no notifications.
		/// </summary>
		private bool inTxn = false;
		private CentroTrabajoNodoKey _entityId;
		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// This static event fires after a validation rule has been added for the entity.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion

		#endregion

		#region Constructors
		public CentroTrabajoNodoBase()
		{
            entityData = new CentroTrabajoNodoEntityData();
			backupData = null;
		}

		public CentroTrabajoNodoBase(System.Int32 _idCentroTrabajo, System.Int32 _idNode)
		{
            entityData = new CentroTrabajoNodoEntityData();
			backupData = null;

			// These go through the property setters, so events fire. A new entity's data starts as
			// Added, so the state is not promoted, and a value of 0 equals the default and is
			// skipped.
			this.IdCentroTrabajo = _idCentroTrabajo;
			this.IdNode = _idNode;
		}

		/// <summary>
		/// Builds the concrete type through its setters; the result keeps the Added state from its
		/// fresh data.
		/// </summary>
		public static CentroTrabajoNodo CreateCentroTrabajoNodo(System.Int32 _idCentroTrabajo, System.Int32 _idNode)
		{
			CentroTrabajoNodo newCentroTrabajoNodo = new CentroTrabajoNodo();
			newCentroTrabajoNodo.IdCentroTrabajo = _idCentroTrabajo;
			newCentroTrabajoNodo.IdNode = _idNode;
			return newCentroTrabajoNodo;
		}
		#endregion
	
		#region Public Properties
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdCentroTrabajo
		{
		
			get
			{
				return entityData.IdCentroTrabajo; 
			}
			
			set
			{	
			    // Assigning the current value raises no events and leaves the state alone; this
			    // also ends the write-back loop between the entity and its key.
			    if (entityData.IdCentroTrabajo == value)
			        return;
			        
				// The changing event carries the old value, while the changed event below carries
				// the new one.
				OnColumnChanging(CentroTrabajoNodoColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				// The value must be stored before the key is updated, so that the key's write-back
				// reaches a setter that already holds the value and returns at once.
				this.entityData.IdCentroTrabajo = value;
				// Reading EntityId creates the key on first use; the key's constructor then copies
				// the ids that are already stored.
				EntityId.IdCentroTrabajo = value;
				
				// Only Unchanged becomes Changed; an Added entity stays Added, so a row that was
				// never saved is not treated as an update.
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
					
				OnColumnChanged(CentroTrabajoNodoColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				OnPropertyChanged("IdCentroTrabajo");
			}
		}
		
		[BrowsableAttribute(false)]
		public virtual System.Int32 OriginalIdCentroTrabajo
		{
			// Plain storage with no events or state change; the setters never update it, so it
			// holds only what callers assign, which Copy carries over.
			get {  return entityData.OriginalIdCentroTrabajo; }
			set { entityData.OriginalIdCentroTrabajo = value; }
		}
		
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdNode
		{
		
			get
			{
				return entityData.IdNode; 
			}
			
			set
			{	
			    if (entityData.IdNode == value)
			        return;
			        
				OnColumnChanging(CentroTrabajoNodoColumn.IdNode, entityData.IdNode);
				this.entityData.IdNode = value;
				EntityId.IdNode = value;
				
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
					
				OnColumnChanged(CentroTrabajoNodoColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}
		
		[BrowsableAttribute(false)]
		public virtual System.Int32 OriginalIdNode
		{
			get {  return entityData.OriginalIdNode; }
			set { entityData.OriginalIdNode = value; }
		}
		
		[XmlIgnore]
		[BrowsableAttribute(false)]
		[Bindable(BindableSupport.No)]
		public virtual CentroTrabajo IdCentroTrabajoSource
		{
			// Kept inside entityData, so edit snapshots and data clones include a copy of the
			// referenced object.
			get { return entityData.IdCentroTrabajoSource; }
			set { entityData.IdCentroTrabajoSource = value; }
		}

		[XmlIgnore]
		[BrowsableAttribute(false)]
		[Bindable(BindableSupport.No)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return entityData.IdNodeSource; }
			set { entityData.IdNodeSource = value; }
		}

		#endregion
		
		#region Validation
        protected override void AddValidationRules()
        {
            // The event is static, so one subscriber receives this call for every instance of the
            // type.
            if (AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
        }
        #endregion

		#region Public Methods
		
		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "CentroTrabajoNodo"; }
		}

		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// Returns a new array on each read, so callers can change it without affecting other
			// callers.
			get { return new string[] { "IdCentroTrabajo", "IdNode"}; }
		}

		#region Cancel

		/// <summary>
		/// This is the delegate for event handlers that do not use CentroTrabajoNodoEventArgs
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs when the user cancels an Add New record operation.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// This method fires the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				// Copying the delegate to a local before the null check means a handler removed on
				// another thread cannot leave a null delegate to call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion

		#region Transactional Methods

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// only take a snapshot of the data at the 
			// beginning of the transaction
			if (!inTxn)
			{
				// Clone also clones the referenced CentroTrabajo and OrganizacionActivo objects,
				// so after a CancelEdit the entity points to those copies rather than the objects
				// it held before.
				this.backupData = entityData.Clone() as CentroTrabajoNodoEntityData;
				inTxn = true;
		}
		
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup includes EntityState, so cancelling also undoes any state change made
				// during the edit.
				this.entityData = this.backupData;
				backupData = null;

				inTxn = false;

				// A row added by data binding and never committed is taken out of its parent list
				// when its edit is cancelled.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) parentCollection.Remove((CentroTrabajoNodo) this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// With changes, a row new from binding becomes Added and an Unchanged row becomes
				// Changed; with no changes, the state is left as it is.
				if (IsDirty)
				{
					if (this.bindingIsNew)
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

        [XmlIgnore]
        [BrowsableAttribute(false)]
        public override object ParentCollection
		{
			get{ return parentCollection; }
			// Any value that is not a TList<CentroTrabajoNodo> results in null, which detaches the
			// entity from its list.
			set { parentCollection = value as TList<CentroTrabajoNodo>; }
		}
		
		private void OnEntityChanged()
		{
			// The list is told about a change only outside an edit transaction and when events are
			// not suppressed.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as CentroTrabajoNodo);
				}
			}
		}

		#endregion

		#region Copy Methods

		/// <summary>
		/// This method makes a copy of the current instance. Be sure
		/// to properly override it in your custom class so all properties
		/// are copied correctly.
		/// </summary>
		protected virtual CentroTrabajoNodo Copy(IDictionary existingCopies)
		{
			// existingCopies maps each original to its copy, so objects referenced more than once
			// in a graph, or in a cycle, are copied only once.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			CentroTrabajoNodo copy = new CentroTrabajoNodo();
			// This entity is registered before its references are copied, so a reference that
			// leads back to it finds this copy instead of starting another.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			copy.SuppressEntityEvents = true;
			copy.IdCentroTrabajo = this.IdCentroTrabajo;
			copy.OriginalIdCentroTrabajo = this.OriginalIdCentroTrabajo;
			copy.IdNode = this.IdNode;
			copy.OriginalIdNode = this.OriginalIdNode;
		    // An object already copied in this pass is reused; otherwise MakeCopyOf copies it, and
		    // a null reference stays null.
		    if (this.IdCentroTrabajoSource != null && existingCopies.Contains(this.IdCentroTrabajoSource))
		        copy.IdCentroTrabajoSource = (CentroTrabajo) existingCopies[this.IdCentroTrabajoSource];
		    else
		        copy.IdCentroTrabajoSource = (CentroTrabajo) MakeCopyOf(this.IdCentroTrabajoSource, existingCopies);
		    if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
		        copy.IdNodeSource = (OrganizacionActivo) existingCopies[this.IdNodeSource];
		    else
		        copy.IdNodeSource = (OrganizacionActivo) MakeCopyOf(this.IdNodeSource, existingCopies);
			// Custom fields are copied by name through SetPropertyValue, after the typed columns.
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue((string) de.Key, de.Value);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// This method makes a copy of the current instance. Be sure
		/// to properly override it in your custom class so all properties
		/// are copied correctly.
		/// </summary>
		public virtual CentroTrabajoNodo Copy()
		{
			return this.Copy(null);
		}
		/// <summary>
		/// Starts a fresh copy map, so only references inside this one call are shared.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		/// <summary>
		/// This method makes a copy of the current instance. Be sure
		/// to properly override it in your custom class so all properties
		/// are copied correctly.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		
		/// <summary>
		/// This static method makes a copy of an object implementing the ICloneable interface,
		/// if that object implements ICloneable
		/// </summary>
		/// <param name="x">The object to copy</param>
		/// <returns>A clone of the object</returns>
		public static object MakeCopyOf(object x)
		{
			// A null input returns null; an object that is not cloneable throws
			// NotSupportedException instead of being shared.
			if (x == null) return null;
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// This static method makes a copy of an object implementing the ICloneable interface,
		/// if that object implements ICloneable
		/// </summary>
		/// <param name="x">The object to copy</param>
		/// <returns>A clone of the object</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so the copy map is passed on; a plain ICloneable object
			// gets its own independent Clone.
			if (x == null) return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// This method returns a deep copy of the object, meaning that all child
		/// entities are copied too, recursively.
		/// </summary>
		public virtual CentroTrabajoNodo DeepCopy()
		{
			return EntityHelper.Clone<CentroTrabajoNodo>(this as CentroTrabajoNodo);
		}
		#endregion
		
		/// <summary>
		/// Any open edit is closed first. The data then comes from a clone of the AcceptChanges
		/// snapshot or, with no snapshot, from fresh data with ids of 0 and the Added state.
		/// </summary>
		public override void CancelChanges()
		{
		    ((System.ComponentModel.IEditableObject)this).CancelEdit();
		    this.entityData = null;
		    
			if (this._originalData != null)
			{
			    this.entityData = (CentroTrabajoNodoEntityData) this._originalData.Clone();
			}
			else
			{
			    this.entityData = new CentroTrabajoNodoEntityData();
			}
		}

		public override void AcceptChanges()
		{
			// The snapshot is a clone, so later setters change entityData but not _originalData.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = (CentroTrabajoNodoEntityData) this.entityData.Clone();
		}

		public bool IsPropertyChanged(CentroTrabajoNodoColumn column)
		{
			// With no snapshot, every column counts as changed. For example, after AcceptChanges
			// with IdNode 9, setting IdNode to 12 gives true for IdNode and false for
			// IdCentroTrabajo.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case CentroTrabajoNodoColumn.IdCentroTrabajo:
					return !Object.Equals(entityData.IdCentroTrabajo, _originalData.IdCentroTrabajo);
				case CentroTrabajoNodoColumn.IdNode:
					return !Object.Equals(entityData.IdNode, _originalData.IdNode);
				default:
					// A column without a case here reports no change.
					return false;
			}
		}
		
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (_originalData == null)
				return true;
			
			// Once one column differs, the OR skips the remaining comparisons.
			hasDataChanged = hasDataChanged || !Object.Equals(entityData.IdCentroTrabajo, _originalData.IdCentroTrabajo);
			hasDataChanged = hasDataChanged || !Object.Equals(entityData.IdNode, _originalData.IdNode);
			
			return hasDataChanged;
		}
		
		public CentroTrabajoNodo GetOriginalEntity()
		{
			// Rebuilt from the snapshot ids through CreateCentroTrabajoNodo, so the result is in
			// the Added state and has no referenced source objects; without a snapshot it is a
			// copy of the current entity.
			if (_originalData != null)
				return CreateCentroTrabajoNodo(this._originalData.IdCentroTrabajo, this._originalData.IdNode);
			else
				return (CentroTrabajoNodo) this.Clone();
		}

		#region Comparison and Sorting Methods

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="Object1">The Object to compare with the current Object. </param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false</returns>
		public override bool Equals(Object Object1)
		{
			// DBNull and objects of other types are unequal; any CentroTrabajoNodoBase is compared
			// by its two ids.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is CentroTrabajoNodoBase)
				return CentroTrabajoNodoBase.ValueEquals(this, (CentroTrabajoNodoBase) Object1);
			else
				return false;	
		}

		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"></see> is suitable for use in hashing algorithms and data structures like a hash table. 
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// XOR of the ids: (3, 5) gives 3 ^ 5 = 6, and so does (5, 3), so equal hashes still
			// need ValueEquals to tell the entities apart.
			return IdCentroTrabajo.GetHashCode() ^ IdNode.GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified EntityBase is equal to the current EntityBase.
		/// </summary>
		/// <param name="toObject">The CentroTrabajoNodoBase to compare with the current CentroTrabajoNodoBase.</param>
		/// <returns>true if the specified CentroTrabajoNodoBase is equal to the current CentroTrabajoNodoBase; otherwise, false</returns>
		public virtual bool Equals(CentroTrabajoNodoBase toObject)
		{
			if (toObject == null) return false;
			
			return CentroTrabajoNodoBase.ValueEquals(this, (CentroTrabajoNodoBase) toObject);
		}
		
		/// <summary>
		/// Determines whether Object1 is equal to Object2
		/// </summary>
		/// <param name="Object1">The first CentroTrabajoNodoBase to compare.</param>
		/// <param name="Object2">The second CentroTrabajoNodoBase to compare.</param>
		/// <returns>true if Object1 is equal to Object2; otherwise, false</returns>
		public static bool ValueEquals(CentroTrabajoNodoBase Object1, CentroTrabajoNodoBase Object2)
		{
			// Two nulls are equal; the XOR catches the case where exactly one side is null.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
				
			bool equal = true;

			if (Object1.IdCentroTrabajo != Object2.IdCentroTrabajo)
				equal = false;

			if (Object1.IdNode != Object2.IdNode)
				equal = false;

			return equal;
		}

		/// <summary>
		/// Determines the sort order of two objects of the same type.
		/// This method must be implemented by the child class.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			// Note: This method should be overridden in the concrete class
			throw new NotImplementedException();
		}
		
		#endregion
		
		#region Site Property

		[XmlIgnore]
		[SoapIgnore]
		[BrowsableAttribute(false)]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		#endregion
		
		#region Misc

		/// <summary>
		/// This event fires when this instance if being disposed.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by the entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The entity leaves its list before Disposed is raised, so list notifications stop at
			// this point.
			this.parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// This method is called when the entity is being disposed.
		/// Cleans up the sub-entities attached to this entity.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null)
					this.Disposed(this, System.EventArgs.Empty);
			}
		}

		#endregion
		#region EntityId Property

		[XmlIgnore]
		public virtual CentroTrabajoNodoKey EntityId
		{
			get 
			{
				// Built on first read and bound to this entity, so assigning an id through the key
				// also updates the entity.
				if ( _entityId == null )
				{
					_entityId = new CentroTrabajoNodoKey(this);
				}
				return _entityId;

			}
			
			set
			{ 
				if ( value != null )
				{
					// Only binds the key to this entity; the key's stored ids are not copied into
					// the entity.
					value.Entity = this;
				}
				_entityId = value; 
			}
		}

		#endregion
		
		#region EntityState Property

		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in entityData, so the edit and AcceptChanges snapshots save and
			// restore it along with the values.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		#endregion
		
		#region EntityTrackingKey Property

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once from the ids at first read, for example "CentroTrabajoNodo|4|9", and
				// not rebuilt when the ids change later.
				if (entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("CentroTrabajoNodo")
					.Append("|").Append( this.IdCentroTrabajo.ToString() )
					.Append("|").Append( this.IdNode.ToString() ).ToString();

				return this.entityTrackingKey;
			}

			set
			{
				// Null is ignored, so the cached key cannot be cleared through this setter.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		#region ToString Method

		public override string ToString()
		{
			// {3} is the runtime type name, followed by one line per id, each starting with "- ".
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{3}{2}- IdCentroTrabajo: {0}{2}- IdNode: {1}{2}", this.IdCentroTrabajo, this.IdNode, System.Environment.NewLine, this.GetType());
		}
		
		#endregion
		
		#region OnColumnChanging, OnColumnChanged and OnPropertyChanged Methods

		/// <summary>
		/// This method raises the ColumnChanging event outside of the change process.
		/// It is not normally necessary to manually raise this event as the event fires during
		/// the setting of Properties for the entity. The Property setter calls
		/// this event automatically.
		/// The only time that this method should be called would be when an external helper class changes the value of the
		/// column. An example of an external helper class is the DataRepository key classes.
		/// </summary>
		public virtual void OnColumnChanging(CentroTrabajoNodoColumn column)
		{
			// Raises the event without a value, so handlers see a null Value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// This method raises the ColumnChanged event outside of the change process.
		/// It is not normally necessary to manually raise this event as the event fires during
		/// the setting of Properties for the entity. The Property setter calls
		/// this event automatically.
		/// The only time that this method should be called would be when an external helper class changes the value of the
		/// column. An example of an external helper class is the DataRepository key classes.
		/// </summary>
		public virtual void OnColumnChanged(CentroTrabajoNodoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// This method raises the ColumnChanging event outside of the change process.
		/// It is not normally necessary to manually raise this event as the event fires during
		/// the setting of Properties for the entity. The Property setter calls
		/// this event automatically.
		/// The only time that this method should be called would be when an external helper class changes the value of the
		/// column. An example of an external helper class is the DataRepository key classes.
		/// </summary>
		public virtual void OnColumnChanging(CentroTrabajoNodoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				CentroTrabajoNodoEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new CentroTrabajoNodoEventArgs(column, value));
				}
			}
		}
		/// <summary>
		/// This method raises the ColumnChanged event outside of the change process.
		/// It is not normally necessary to manually raise this event as the event fires during
		/// the setting of Properties for the entity. The Property setter calls
		/// this event automatically.
		/// The only time that this method should be called would be when an external helper class changes the value of the
		/// column. An example of an external helper class is the DataRepository key classes.
		/// </summary>
		public virtual void OnColumnChanged(CentroTrabajoNodoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				CentroTrabajoNodoEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new CentroTrabajoNodoEventArgs(column, value));
				}
				// The parent list is notified only after a column change and only when events are
				// not suppressed.
				OnEntityChanged();
			}
		}
	
		#endregion

		/// <summary>
		/// Null until AcceptChanges first runs.
		/// </summary>
		[BrowsableAttribute(false)]
		public CentroTrabajoNodoEntityData OriginalData
		{
			get { return _originalData; }
		}
		
		[BrowsableAttribute(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion

		#region CentroTrabajoNodoEntityData Struct
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class CentroTrabajoNodoEntityData : ICloneable, ICloneableEx
        {
			/// <summary>
			/// New data starts in the Added state, so a newly constructed entity counts as new.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public System.Int32 IdCentroTrabajo;
			public System.Int32 OriginalIdCentroTrabajo;
			public System.Int32 IdNode;
			public System.Int32 OriginalIdNode;
			private CentroTrabajo _idCentroTrabajoSource = null;
			[XmlIgnore]
			[BrowsableAttribute(false)]
			public virtual CentroTrabajo IdCentroTrabajoSource
			{
				get { return _idCentroTrabajoSource; }
				set { _idCentroTrabajoSource = value; }
			}			
			private OrganizacionActivo _idNodeSource = null;
			[XmlIgnore]
			[BrowsableAttribute(false)]
			public virtual OrganizacionActivo IdNodeSource
			{
				get { return _idNodeSource; }
				set { _idNodeSource = value; }
			}
			

		    /// <summary>
		    /// Each referenced object is cloned on its own, with no copy map, so the same object
		    /// referenced twice yields two separate copies.
		    /// </summary>
		    public object Clone()
		    {
		        CentroTrabajoNodoEntityData newData = new CentroTrabajoNodoEntityData();
		        
		        newData.IdCentroTrabajo = this.IdCentroTrabajo;
		        newData.OriginalIdCentroTrabajo = this.OriginalIdCentroTrabajo;
		        newData.IdNode = this.IdNode;
		        newData.OriginalIdNode = this.OriginalIdNode;
		        if (this.IdCentroTrabajoSource != null)
		            newData.IdCentroTrabajoSource = (CentroTrabajo) CentroTrabajoNodoBase.MakeCopyOf(this.IdCentroTrabajoSource);
		        if (this.IdNodeSource != null)
		            newData.IdNodeSource = (OrganizacionActivo) CentroTrabajoNodoBase.MakeCopyOf(this.IdNodeSource);
		        newData.EntityState = this.EntityState;
		        
		        return newData;
		    }
		    
		    /// <summary>
		    /// Like Clone(), but referenced objects already in the map are reused and the map is
		    /// passed on when new copies are made.
		    /// </summary>
		    public object Clone(IDictionary existingCopies)
		    {
				if (existingCopies == null)
					existingCopies = new Hashtable();
		    
		        CentroTrabajoNodoEntityData newData = new CentroTrabajoNodoEntityData();
		        
		        newData.IdCentroTrabajo = this.IdCentroTrabajo;
		        newData.OriginalIdCentroTrabajo = this.OriginalIdCentroTrabajo;
		        newData.IdNode = this.IdNode;
		        newData.OriginalIdNode = this.OriginalIdNode;
		        if (this.IdCentroTrabajoSource != null && existingCopies.Contains(this.IdCentroTrabajoSource))
		            newData.IdCentroTrabajoSource = (CentroTrabajo) existingCopies[this.IdCentroTrabajoSource];
		        else
		            newData.IdCentroTrabajoSource = (CentroTrabajo) CentroTrabajoNodoBase.MakeCopyOf(this.IdCentroTrabajoSource, existingCopies);
		        if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
		            newData.IdNodeSource = (OrganizacionActivo) existingCopies[this.IdNodeSource];
		        else
		            newData.IdNodeSource = (OrganizacionActivo) CentroTrabajoNodoBase.MakeCopyOf(this.IdNodeSource, existingCopies);
		        newData.EntityState = this.EntityState;
		        
		        return newData;
		    }

		    [BrowsableAttribute(false)]
		    [XmlIgnore]
		    public EntityState EntityState
		    {
		        get { return currentEntityState; }
		        set { currentEntityState = value; }
		    }
        }
		#endregion
	}
		#endregion
		
}
