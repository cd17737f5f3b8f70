using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.ComponentModel;
using System.Collections;
using System.ComponentModel.Design;
using System.Globalization;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model		
{
	/// <summary>
	/// This class is the base class for the EPIPuestoTrabajo implementation entity while
	/// providing all the core logic.
	///</summary>
	[Serializable, CLSCompliant(true)]
	public abstract class EPIPuestoTrabajoBase : EntityBase, IEPIPuestoTrabajo, IEntityId<EPIPuestoTrabajoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
    {
	
		#region Variable Declarations

		/// <summary>
		/// Holds the live column values and state; every column property reads and writes through
		/// it, so replacing it (CancelEdit, CancelChanges) swaps every value at once.
		/// </summary>
		private EPIPuestoTrabajoEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; it is null until then, and IsPropertyChanged and
		/// HasDataChanged count the entity as changed.
		/// </summary>
		private EPIPuestoTrabajoEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by BeginEdit and restored by CancelEdit; null whenever no edit
		/// is open.
		/// </summary>
		private EPIPuestoTrabajoEntityData backupData;
		/// <summary>
		/// Built lazily from the key on first read; once built it stays cached, so a later key
		/// change is not reflected.
		/// </summary>
		private string entityTrackingKey;
		


		
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until ParentCollection
		/// is set again.
		/// </summary>
		[NonSerialized]
		private TList<EPIPuestoTrabajo> parentCollection;
		
		/// <summary>
		/// Created lazily by EntityId; the IdEPIPuestoTrabajo setter keeps it in step with
		/// entityData.
		/// </summary>
		private EPIPuestoTrabajoKey _entityId;
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while true, repeated BeginEdit calls
		/// keep the first backup and OnEntityChanged does not notify the parent collection.
		/// </summary>
		private bool inTxn = false;
	
		#endregion
		
		#region Statice Events List for forwarding events from all instances
		
		/// <summary>
		/// This event will notify all entities in the current domain of changes to the property value
		/// and indicate the origin of the change.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion
		
		#region Events List
		
		/// <summary>
		/// This event fires prior to the value being set for a specified column being changed.  
		/// </summary>
		[field: NonSerialized]
		public event EPIPuestoTrabajoEventHandler ColumnChanging;
		/// <summary>
		/// This event fires after the value has been set for a specified column changed.  
		/// </summary>
		[field: NonSerialized]
		public event EPIPuestoTrabajoEventHandler ColumnChanged;
		
		#endregion
		#region Constructors		
		
		/// <summary>
		/// Default constructor.  
		/// </summary>
		public EPIPuestoTrabajoBase()
		{
			// Starts with the data container defaults: zero ids, empty IdPuestoTrabajo and state
			// Added.
			entityData = new EPIPuestoTrabajoEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// This constructor properly initializes the primary key.	
		/// </summary>
		public EPIPuestoTrabajoBase(long _idEPIPuestoTrabajo, int _idEPI, string _idPuestoTrabajo)
		{
			entityData = new EPIPuestoTrabajoEntityData();
			backupData = null;
			
			// Assigning through the properties raises change events and updates EntityId; state
			// stays Added because the setters only promote from Unchanged.
			this.IdEPIPuestoTrabajo = _idEPIPuestoTrabajo;
			this.IdEPI = _idEPI;
			this.IdPuestoTrabajo = _idPuestoTrabajo;
			
		}
		
		
		/// <summary>
		/// Static Create method construct a new instance of the EPIPuestoTrabajo class based on the current EntitySpaces.EPIPuestoTrabajo.
		/// </summary>
		public static EPIPuestoTrabajo CreateEPIPuestoTrabajo(long _idEPIPuestoTrabajo, int _idEPI, string _idPuestoTrabajo)
		{
			// Setting each value through the property setters keeps EntityId in step; an argument
			// equal to the default (such as 0) leaves the field untouched and raises no event.
			EPIPuestoTrabajo newEPIPuestoTrabajo = new EPIPuestoTrabajo();
			newEPIPuestoTrabajo.IdEPIPuestoTrabajo = _idEPIPuestoTrabajo;
			newEPIPuestoTrabajo.IdEPI = _idEPI;
			newEPIPuestoTrabajo.IdPuestoTrabajo = _idPuestoTrabajo;

			return newEPIPuestoTrabajo;
		}
		
		#endregion Constructors
		
		#region Column Properties
		
		/// <summary>
		/// Maps to database table column: EPIPuestoTrabajo.IdEPIPuestoTrabajo.
		///</summary>
		[Description("")]
		[Bindable(true)]
		public virtual long IdEPIPuestoTrabajo
		{
			get
			{
				return entityData.IdEPIPuestoTrabajo;
			}
			set 
			{
			    // Setting the same value is a no-op, so no events fire and the state does not
			    // change.
			    if (entityData.IdEPIPuestoTrabajo == value) return;
				// The changing event carries the old value; the changed event below carries the
				// new one.
				OnColumnChanging(EPIPuestoTrabajoColumn.IdEPIPuestoTrabajo, entityData.IdEPIPuestoTrabajo);
				entityData.IdEPIPuestoTrabajo = value;
				// Keeps the key wrapper in step; the key setter writes back here, but the equality
				// check above stops that round trip.
				this.EntityId.IdEPIPuestoTrabajo = value;

        	    // Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state.
        	    if (this.EntityState == EntityState.Unchanged) 
            	    this.EntityState = EntityState.Changed; 
            	    
				OnColumnChanged(EPIPuestoTrabajoColumn.IdEPIPuestoTrabajo, entityData.IdEPIPuestoTrabajo);
				OnPropertyChanged("IdEPIPuestoTrabajo");
			}
		}
		
		/// <summary>
		/// Maps to database table originalcolumn: EPIPuestoTrabajo.IdEPIPuestoTrabajo.
		///</summary>
		[Browsable(false)]
		public virtual long OriginalIdEPIPuestoTrabajo 
		{ 
			get
			{
				// Held in entityData, so CancelEdit and CancelChanges also roll it back.
				return entityData.OriginalIdEPIPuestoTrabajo;
			}
			set
			{ 
				// Plain assignment: raises no events and leaves EntityState unchanged.
				entityData.OriginalIdEPIPuestoTrabajo = value; 
		   }
		}
		/// <summary>
		/// Maps to database table column: EPIPuestoTrabajo.IdEPI.
		///</summary>
		[Description("")]
		[Bindable(true)]
		public virtual int IdEPI
		{
			get
			{
				return entityData.IdEPI;
			}
			set 
			{
			    // Same no-op, event order and state rules as IdEPIPuestoTrabajo, but EntityId is
			    // not touched because the key holds only IdEPIPuestoTrabajo.
			    if (entityData.IdEPI == value) return;
				OnColumnChanging(EPIPuestoTrabajoColumn.IdEPI, entityData.IdEPI);
				entityData.IdEPI = value;

        	    if (this.EntityState == EntityState.Unchanged) 
            	    this.EntityState = EntityState.Changed; 
            	    
				OnColumnChanged(EPIPuestoTrabajoColumn.IdEPI, entityData.IdEPI);
				OnPropertyChanged("IdEPI");
			}
		}
		
		/// <summary>
		/// Maps to database table column: EPIPuestoTrabajo.IdPuestoTrabajo.
		///</summary>
		[Description("")]
		[Bindable(true)]
		public virtual string IdPuestoTrabajo
		{
			get
			{
				return entityData.IdPuestoTrabajo;
			}
			set 
			{
			    // String comparison by value; null and empty string count as different values.
			    if (entityData.IdPuestoTrabajo == value) return;
				OnColumnChanging(EPIPuestoTrabajoColumn.IdPuestoTrabajo, entityData.IdPuestoTrabajo);
				entityData.IdPuestoTrabajo = value;

        	    if (this.EntityState == EntityState.Unchanged) 
            	    this.EntityState = EntityState.Changed; 
            	    
				OnColumnChanged(EPIPuestoTrabajoColumn.IdPuestoTrabajo, entityData.IdPuestoTrabajo);
				OnPropertyChanged("IdPuestoTrabajo");
			}
		}
		
		

		
		/// <summary>
		/// Maps to parent table column EPIPuestoTrabajo.EPI.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual EPI IdEPISource
		{
			get
			{
				// Navigation reference to the linked EPI record; setting it raises no events and
				// leaves IdEPI and EntityState unchanged.
				return entityData.IdEPISource;
			}
			set
			{
				entityData.IdEPISource = value;
			}
		}
		
		/// <summary>
		/// Maps to parent table column EPIPuestoTrabajo.PuestoTrabajo.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual PuestoTrabajo IdPuestoTrabajoSource
		{
			get
			{
				// Navigation reference to the linked PuestoTrabajo record; setting it raises no
				// events and leaves IdPuestoTrabajo unchanged.
				return entityData.IdPuestoTrabajoSource;
			}
			set
			{
				entityData.IdPuestoTrabajoSource = value;
			}
		}
		

		/// <summary>
		/// Allows access to the underlying entity data container.
		/// </summary>
		/// <remarks>This member is primarily present for internal framework use and is subject to change.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class EPIPuestoTrabajoEntityData : ICloneable, ICloneableEx
		{
			public long IdEPIPuestoTrabajo = 0;
			public long OriginalIdEPIPuestoTrabajo = 0;
			public int IdEPI = 0;
			/// <summary>
			/// Starts empty rather than null, so a new entity passes the NotNull rule for this
			/// column.
			/// </summary>
			public string IdPuestoTrabajo = string.Empty;
			
			private EPI _idEPISource = null;
			private PuestoTrabajo _idPuestoTrabajoSource = null;

			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual EPI IdEPISource
			{
				get
				{
					return _idEPISource;
				}
				set
				{
					_idEPISource = value;
				}
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual PuestoTrabajo IdPuestoTrabajoSource
			{
				get
				{
					return _idPuestoTrabajoSource;
				}
				set
				{
					_idPuestoTrabajoSource = value;
				}
			}
			
			public object Clone()
			{
				EPIPuestoTrabajoEntityData _data = new EPIPuestoTrabajoEntityData();
				_data.IdEPIPuestoTrabajo = this.IdEPIPuestoTrabajo;
				_data.OriginalIdEPIPuestoTrabajo = this.OriginalIdEPIPuestoTrabajo;
				_data.IdEPI = this.IdEPI;
				_data.IdPuestoTrabajo = this.IdPuestoTrabajo;
				
				// Linked records are copied only when present; a null reference stays null in the
				// copy.
				if (this.IdEPISource != null)
					_data.IdEPISource = EPIPuestoTrabajoBase.MakeCopyOf(this.IdEPISource) as EPI;
					
				if (this.IdPuestoTrabajoSource != null)
					_data.IdPuestoTrabajoSource = EPIPuestoTrabajoBase.MakeCopyOf(this.IdPuestoTrabajoSource) as PuestoTrabajo;
					// Runs whether or not the previous if matched; the copy keeps the same
					// EntityState.
					_data.EntityState = this.EntityState;
				return _data;
			}

			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced by a fresh one, so records shared within this single call
				// are still copied once.
				if(existingCopies == null)
					existingCopies = new Hashtable();
				
				EPIPuestoTrabajoEntityData _data = new EPIPuestoTrabajoEntityData();
				_data.IdEPIPuestoTrabajo = this.IdEPIPuestoTrabajo;
				_data.OriginalIdEPIPuestoTrabajo = this.OriginalIdEPIPuestoTrabajo;
				_data.IdEPI = this.IdEPI;
				_data.IdPuestoTrabajo = this.IdPuestoTrabajo;
				
				// Reuses a record already copied in this pass, so shared references stay shared
				// and cycles do not recurse forever.
				if (this.IdEPISource != null && existingCopies.Contains(this.IdEPISource))
					_data.IdEPISource = existingCopies[this.IdEPISource] as EPI;
				else
					_data.IdEPISource = EPIPuestoTrabajoBase.MakeCopyOf(this.IdEPISource, existingCopies) as EPI;
					
				if (this.IdPuestoTrabajoSource != null && existingCopies.Contains(this.IdPuestoTrabajoSource))
					_data.IdPuestoTrabajoSource = existingCopies[this.IdPuestoTrabajoSource] as PuestoTrabajo;
				else
					_data.IdPuestoTrabajoSource = EPIPuestoTrabajoBase.MakeCopyOf(this.IdPuestoTrabajoSource, existingCopies) as PuestoTrabajo;
					// Runs after both branches; the copy keeps the source state.
					_data.EntityState = this.EntityState;
				return _data;
			}
			
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New containers start as Added until state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			

		}


		#endregion Data Value Constraints
		
		#region Validation 
		
		/// <summary>
		/// Validation rules defined on data source table are populated as specific to the data type.
		/// Additional custom validation rules can be added using the AddValidationRules method.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdPuestoTrabajo must be non-null and at most 15 characters, the limit of its column.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdPuestoTrabajo", "Id Puesto Trabajo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("IdPuestoTrabajo", "Id Puesto Trabajo", 15));
			// Static hook fired once per entity after built-in rules are added, so subscribers can
			// add their own rules to each entity.
			if(AfterAddValidationRules != null)
			{	
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion
		
		#region Table Meta Data
		
		/// <summary>
		/// Returns the database table name.
		///</summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get { return "EPIPuestoTrabajo"; }
		}

		/// <summary>
		/// Returns a comma delimited string of database table column names.
		///</summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			// A new array is returned on each read, so callers may change it without affecting the
			// entity.
			get { return new string[] {"IdEPIPuestoTrabajo","IdEPI","IdPuestoTrabajo"}; }
		} 

		
		#endregion

		#region CancelAddNew Event
		/// <summary>
		/// Hooks up a listener to the AddNewCanceled event.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Delegate for hooking up the AddNewCanceled event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// Method to raise the AddNewCanceled event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Like the column events, this is silenced while SuppressEntityEvents is set.
			if(!SuppressEntityEvents)
			{
				// Reads the handler into a local first, so an unsubscribe between the check and
				// the call cannot cause a null call.
				CancelAddNewEventHandler handler = CancelAddNew;
					
				if(handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
		#region IEditableObject Members
		
		
		/// <summary>
				/// Begins an edit on an object.
				/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first backup, so CancelEdit goes back to the state
			// at the first call.
			if (!inTxn)
			{
				// The backup is a full container copy, so CancelEdit also restores EntityState and
				// linked records.
				this.backupData = this.entityData.Clone() as EPIPuestoTrabajoEntityData;
				inTxn = true;
			}
		}
		
		
		/// <summary>
		/// Discards changes since the last CancelNew or BeginEdit call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Swaps in the backup container as a whole; no column events fire for values
				// restored this way.
				this.entityData = this.backupData;
                this.backupData = null;
                this.inTxn = false;
                
                // A row added through binding and then canceled is removed from its parent
                // collection.
                if (this.bindingIsNew)
                {
                    if(this.parentCollection != null)
                        this.parentCollection.Remove((EPIPuestoTrabajo)this);
                }

			}
		}


		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
                // Drops the backup, so a later CancelEdit does nothing until the next BeginEdit.
                this.backupData = null;
                
                if(this.IsDirty)
                {
                    // A row added through binding and then edited becomes Added; otherwise only
                    // Unchanged moves to Changed.
                    if (this.bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else if(this.EntityState == EntityState.Unchanged)
    			        this.EntityState = EntityState.Changed;
                }
                
                // Cleared even when nothing changed, so the row no longer counts as new to
                // binding.
                this.bindingIsNew = false;
				this.inTxn = false;
			}

		}



	    /// <summary>
		/// Allows access to the parent collection this object belongs to
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that is not a TList of this entity type is stored as null.
			set { this.parentCollection = value as TList<EPIPuestoTrabajo>; }
		}
		
		private void OnEntityChanged()
		{
			// if the parent collection is set undirty the entity
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				// Lets the owning collection react to a committed change; skipped inside an edit
				// so bound grids are not notified mid-edit.
				this.parentCollection.EntityChanged(this as EPIPuestoTrabajo);
			}
		}
		

		#endregion
		
		#region ICloneable
		
		/// <summary>
		/// Creates a new <see cref="EPIPuestoTrabajo"/> instance copy of the Entity as a different object.
		/// This is a shallow copy The Entity's one-to-one/one-to-many/many-to-many properties 
		/// are not cloned
		/// </summary>
		/// <returns>A new <see cref="EPIPuestoTrabajo"/> instance.</returns>
		protected virtual EPIPuestoTrabajo Copy(IDictionary existingCopies)
		{
			// Without a caller map, a fresh one still tracks records copied within this one call.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable(); // don't cache these objects
			}

			EPIPuestoTrabajo copy = new EPIPuestoTrabajo();
			
		// Registered before the linked records are copied, so a cycle back to this entity resolves
		// to this copy.
		if (!existingCopies.Contains(this))
			existingCopies.Add(this, copy);

			// Suppressed while copying so the property setters fire no events on the new instance.
			copy.SuppressEntityEvents = true;
			copy.IdEPIPuestoTrabajo = this.IdEPIPuestoTrabajo;
			copy.OriginalIdEPIPuestoTrabajo = this.OriginalIdEPIPuestoTrabajo;
			copy.IdEPI = this.IdEPI;
			copy.IdPuestoTrabajo = this.IdPuestoTrabajo;
			
			if (this.IdEPISource != null )
				{
					if (existingCopies.Contains(this.IdEPISource))
					{
						copy.IdEPISource = existingCopies[this.IdEPISource] as EPI;
					}
					else 
					{
						copy.IdEPISource = MakeCopyOf(this.IdEPISource, existingCopies) as EPI;
					}
				}
			if (this.IdPuestoTrabajoSource != null )
				{
					if (existingCopies.Contains(this.IdPuestoTrabajoSource))
					{
						copy.IdPuestoTrabajoSource = existingCopies[this.IdPuestoTrabajoSource] as PuestoTrabajo;
					}
					else 
					{
						copy.IdPuestoTrabajoSource = MakeCopyOf(this.IdPuestoTrabajoSource, existingCopies) as PuestoTrabajo;
					}
				}

			// Custom fields are copied by value through SetPropertyValue.
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
				// Set after all properties, so values written during the copy cannot leave a state
				// other than the source's.
				copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			
			return copy;
		}
		
		/// <summary>
		/// Creates a new <see cref="EPIPuestoTrabajo"/> instance copy of the Entity as a different object. 
		/// It also does a shallow copy of the Objects One-to-Many and Many-to-Many relationships
		/// </summary>
		/// <returns>A new <see cref="EPIPuestoTrabajo"/> instance.</returns>
		public virtual EPIPuestoTrabajo Copy()
		{
			// The overload with a null map starts a fresh map for this copy.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new <see cref="System.Object"/> instance copy of the Entity as a different object.
		/// This method calls <see cref="EPIPuestoTrabajo.Copy()"/> method
		/// </summary>
		/// <returns>A new <see cref="System.Object"/> instance.</returns>	
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new <see cref="EPIPuestoTrabajo"/> instance copy of the Entity as a different object.
		/// This method recieves a Hashtable with the already cloned objects in order to avoid infinite recursion.
		/// </summary>
		/// <returns>A new <see cref="EPIPuestoTrabajo"/> instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		/// <summary>
		/// Creates a new <see cref="System.Object"/> instance copy of the object x. 
		/// This method calls x.Clone() method if x implements ICloneable or 
		/// throws a "Not Supported Exception" exception is x is not clonable
		/// </summary>
		/// <returns>A new <see cref="System.Object"/> instance.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null; anything not ICloneable throws NotSupportedException.
			if(x == null)
				return null;
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Creates a new <see cref="System.Object"/> instance copy of the object x. 
		/// This method calls x.Clone() method if x implements any of ICloneable or ICloneableEx interface or 
		/// throws a "Not Supported Exception" exception is x is not clonable.
		/// If the object being copied is already exists in the existingCopies hashtable,
		/// instead of shallow copying the object, the new copy will point to the object which is the value
		/// associated with x as a key in the existingCopies.
		/// </summary>
		/// <returns>A new <see cref="System.Object"/> instance.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is preferred so the map of existing copies is passed along; plain
			// ICloneable ignores the map.
			if(x == null)
				return null;
			else if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		#endregion ICloneable
		#region IComparable
		
		/// <summary>
		/// Creates a non-shallow / completely separate copy of the current EPIPuestoTrabajo object.  
		/// </summary>
		/// <returns>Copy of the current EPIPuestoTrabajo object.</returns>
		public virtual EPIPuestoTrabajo DeepCopy()
		{
			// Copying is done entirely by EntityHelper.Clone.
			return EntityHelper.Clone<EPIPuestoTrabajo>(this as EPIPuestoTrabajo);
		}				
		#endregion #region IComparable
		
		#region Code For Data Changes
		/// <summary>
		/// Cancel any changes to the EPIPuestoTrabajo
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// CancelEdit has already restored any open edit; the values are then reset to the last
			// accepted snapshot, or to defaults when none exists.
			this.entityData = null;
			if (this._originalData != null)
			{
				// A copy of the snapshot is used, so later edits never change _originalData
				// itself.
				this.entityData = this._originalData.Clone() as EPIPuestoTrabajoEntityData; 
			}
			else
			{
				this.entityData = new EPIPuestoTrabajoEntityData(); 
			}
		}

		/// <summary>
		/// Accept changes made to the EPIPuestoTrabajo
		/// </summary>
		public override void AcceptChanges()
		{
			// Base logic runs first; then the current values become the new baseline.
			base.AcceptChanges();
			this._originalData = null;
			// Stores a copy, so later edits on entityData do not change the baseline.
			this._originalData = entityData.Clone() as EPIPuestoTrabajoEntityData;
		}

		/// <summary>
		/// Checks if the current property has been changed since the last0 entity creation or saving.
		/// </summary>
		/// <returns>True is the passed property has been changed, else false.</returns>
		public bool IsPropertyChanged(EPIPuestoTrabajoColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case EPIPuestoTrabajoColumn.IdEPIPuestoTrabajo:
					// Compares against the AcceptChanges snapshot; counts the entity as changed if
					// AcceptChanges has never run.
					return !(this.entityData.IdEPIPuestoTrabajo == this._originalData.IdEPIPuestoTrabajo);
				case EPIPuestoTrabajoColumn.IdEPI:
					return !(this.entityData.IdEPI == this._originalData.IdEPI);
				case EPIPuestoTrabajoColumn.IdPuestoTrabajo:
					// String compare by value; a null value and an empty value count as changed.
					return (this.entityData.IdPuestoTrabajo != this._originalData.IdPuestoTrabajo);
			}
			
			// A column not listed above is reported as unchanged.
			return false;
		}
		
		/// <summary>
		/// Checks if the EPIPuestoTrabajo has been changed since the last entity creation or saving (in base terms does the data to be saved differ from what already exists in storage or was queried from storage).
		/// </summary>
		/// <returns>True if EPIPuestoTrabajo has been changed, otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool retval = false;
			if (this._originalData == null)
				return true;
			// Short-circuits after the first difference; counts the entity as changed while
			// _originalData is null, as in IsPropertyChanged.
			retval = retval || !(this.entityData.IdEPIPuestoTrabajo == this._originalData.IdEPIPuestoTrabajo);
			retval = retval || !(this.entityData.IdEPI == this._originalData.IdEPI);
			retval = retval || (this.entityData.IdPuestoTrabajo != this._originalData.IdPuestoTrabajo);
			return retval;
		}		

		/// <summary>
		/// Returns a simple EPIPuestoTrabajo object with information of last time the Entity was saved or queried from storage.
		/// </summary>
		/// <returns>A EPIPuestoTrabajo object filled with information of last time the Entity was saved or queried from storage.</returns>
		public EPIPuestoTrabajo GetOriginalEntity()
		{
			// Rebuilt from the snapshot through CreateEPIPuestoTrabajo; with no snapshot, a copy
			// of the current entity is returned instead.
			if (this._originalData != null)
				return CreateEPIPuestoTrabajo(this._originalData.IdEPIPuestoTrabajo, this._originalData.IdEPI, this._originalData.IdPuestoTrabajo);
			else
				return (EPIPuestoTrabajo)this.Clone();
		}		

		#endregion

		#region Misc. Methods
		/// <summary>
		/// Compares current invoices to the object specified by the Object1 parameter for equality. 
		/// </summary>
		/// <param name="Object1">Entity object to compare with current EPIPuestoTrabajo object.</param>
		/// <returns>True is Entity object is equal to the current object otherwise false.</returns>	
		public override bool Equals(object Object1)
		{
			// DBNull is treated like null so data-bound comparisons return false.
			if ((Object1 == null) || (Object1 == DBNull.Value)) return false;
			if (!(Object1 is EPIPuestoTrabajoBase)) return false;
			// Any subtype of EPIPuestoTrabajoBase may compare equal when its three column values
			// match.
			return ValueEquals(this, (EPIPuestoTrabajoBase) Object1);
		}

		/// <summary>
		/// Returns the hash code for the current EPIPuestoTrabajo object.  
		/// </summary>
		/// <returns>The hash code for the current EPIPuestoTrabajo object. </returns>
		public override int GetHashCode()
		{
			// Combines the same three columns ValueEquals compares, so equal entities hash alike;
			// the hash changes when any of them changes.
			return  (this.IdEPIPuestoTrabajo.GetHashCode()) ^
				(this.IdEPI.GetHashCode()) ^
				((this.IdPuestoTrabajo == null ? 0 : this.IdPuestoTrabajo.GetHashCode()));
		}
		
		/// <summary>
		/// Compares current EPIPuestoTrabajo to the EPIPuestoTrabajo object specified by the toObject parameter for equality.
		/// </summary>
		/// <param name="toObject">EPIPuestoTrabajo object to compare with current EPIPuestoTrabajo object.</param>
		/// <returns>True is EPIPuestoTrabajo object is equal to the current object otherwise false.</returns>	
		public virtual bool Equals(EPIPuestoTrabajoBase toObject)
		{
			if(toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified EPIPuestoTrabajo instances are considered equal by comparing their values. 
        /// Note: Only compares the primary keys in case of non-transient entities, 
        /// and all the fields in case of transient entities.
		/// </summary>
		/// <param name="Object1">The first EPIPuestoTrabajo to compare.</param>
		/// <param name="Object2">The second EPIPuestoTrabajo to compare.</param>
		/// <returns>True if Object1 and Object2 are considered equal, otherwise false.</returns>	
		public static bool ValueEquals(EPIPuestoTrabajoBase Object1, EPIPuestoTrabajoBase Object2)
		{
			// Two nulls are equal; exactly one null is unequal.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;
			bool equal = true;
			// All three columns are compared, whatever the entity state.
			if (!(Object1.IdEPIPuestoTrabajo == Object2.IdEPIPuestoTrabajo)) equal = false;
			if (!(Object1.IdEPI == Object2.IdEPI)) equal = false;
			if (!(Object1.IdPuestoTrabajo == Object2.IdPuestoTrabajo)) equal = false;
			return equal;
	
		}
		#endregion

		#region IDisposable Members
	
		private ISite _site = null;
		
		/// <summary>
		/// Returns the specified 
		/// </summary>
		/// <value></value>
		[XmlIgnore()]
		[SoapIgnore]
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
		
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Handles disposal of entity
		/// </summary>
		public virtual void Dispose()
		{
			// Remove parent reference
			this.parentCollection = null;
			
			//	Note: this class is not ready for inheritance
			// 	Recommend using sealed on the class declaration
			// 	and remove the call to the protected virtual Dispose
			Dispose(true);
			// Finalization is skipped; the only cleanup shown is dropping the parent reference and
			// raising Disposed.
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Handles disposal of entity and event notification.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{	
				// Notify external parties of object destruction
				EventHandler handler = Disposed;
				// Disposed is raised only when disposing is true.
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		
		#endregion
		
		#region IEntityId<EPIPuestoTrabajoKey> Members
		
		/// <summary>
		/// Gets the current instance of EntityId.
		/// </summary>
		[XmlIgnore()]
		public virtual EPIPuestoTrabajoKey EntityId
		{
			get
			{
				// Created on first read and seeded from the current IdEPIPuestoTrabajo.
				if (this._entityId == null)
				{
					this._entityId = new EPIPuestoTrabajoKey(this);
				}
				return this._entityId;
			}

			set
			{
				if (value != null)
				{
					// A key assigned from outside is bound to this entity, so setting the key's id
					// writes back here.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}		
		#endregion
		#region ITrackingAware Members
	
		/// <summary>
		/// Gets or sets the enity's EntityState.
		/// </summary>  
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
		    get 
		    {
		        // State lives in entityData, so swapping the container also swaps the state.
		        return entityData.EntityState; 
		    }
		    
            set 
            {
                entityData.EntityState = value; 
            }
		}
		
		/// <summary>
		/// Gets or sets the enity's EntityTrackingKey.
		/// </summary>
		[XmlIgnore()]		
		public override string EntityTrackingKey
		{
			get
			{
				// Built from the primary key, for example "EPIPuestoTrabajo|42" for id 42, on
				// first read only.
				if (this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("EPIPuestoTrabajo")
						.Append("|").Append( this.IdEPIPuestoTrabajo.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared this way.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion #region ITrackingAware Members
		/// <summary>
		/// Returns a mail format version of the <see cref="EPIPuestoTrabajo"/> instance.
		/// </summary>
		/// <returns>Returns a <see cref="EPIPuestoTrabajo"/> in string format.</returns>
		public override string ToString()
		{
			// Invariant culture keeps the numbers stable; the type name comes first, then one "-
			// Name: value" line per column.
			return string.Format(CultureInfo.InvariantCulture,
				"{4}{3}- IdEPIPuestoTrabajo: {0}{3}- IdEPI: {1}{3}- IdPuestoTrabajo: {2}{3}",
				new object[] { this.IdEPIPuestoTrabajo, this.IdEPI, this.IdPuestoTrabajo, System.Environment.NewLine, this.GetType() });
		}
		
		

		#region Validate
		#endregion Validate
		

		#region Properties
		
		
		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(EPIPuestoTrabajoColumn column)
		{
			// The one-argument form passes null as the value.
			OnColumnChanging(column, null);
        }
                		
		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(EPIPuestoTrabajoColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(EPIPuestoTrabajoColumn column,object value)
		{
			// Notify interested parties that a change is taking place
			if (!SuppressEntityEvents)
			{
				EPIPuestoTrabajoEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new EPIPuestoTrabajoEventArgs(column, value));
				}
			}
        }
                		
		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(EPIPuestoTrabajoColumn column,object value)
		{
			// Notify interested parties that the value of a column has changed
			if (!SuppressEntityEvents)
			{
				EPIPuestoTrabajoEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new EPIPuestoTrabajoEventArgs(column, value));
				}
				
				// Reached only when events are not suppressed, so copies made with suppression do
				// not notify a parent collection.
				OnEntityChanged();
			}
		}
		

		/// <summary>
		/// Allows access to the "Original Data" of the entity.  This containter holds data
		/// since the last load, fetch, or update.
		/// </summary>
		/// <remarks>This member is primarily present for internal framework use and is subject to change.</remarks>
		[Browsable(false)]
		public EPIPuestoTrabajoEntityData OriginalData
		{
			get
			{
				// May be null before the first AcceptChanges.
				return this._originalData;
			}
		}

		#endregion #region Properties
        [Browsable(false)]
        public override Boolean IsInternal 
        { 
            get 
            {
                return false;
            } 
        }
	}
}
