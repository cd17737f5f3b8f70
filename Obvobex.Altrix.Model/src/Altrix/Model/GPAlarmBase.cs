#region

using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


#endregion
namespace Obvobex.Altrix.Model
{
	#region GPAlarmEventArgs class
	public class GPAlarmEventArgs : System.EventArgs
	{
		#region Member Variables

		private GPAlarmColumn column;
		private object value;

		#endregion

		#region Constructors

		public GPAlarmEventArgs(GPAlarmColumn column)
		{
			this.column = column;
		}

		public GPAlarmEventArgs(GPAlarmColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		#endregion

		#region Properties

		public GPAlarmColumn Column
		{
			get {return this.column;}
		}

		public object Value
		{
			get {return this.value;}
		}

		#endregion
	}//End GPAlarmEventArgs class
	#endregion
	
	#region GPAlarmComparer
	
	public class GPAlarmComparer : System.Collections.Generic.IComparer<GPAlarm>
	{
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when no column is given.
		/// </summary>
		private GPAlarmColumn whichComparison = new GPAlarmColumn();
		
		public GPAlarmComparer()
		{
			this.whichComparison = (GPAlarmColumn)Enum.GetValues(typeof(GPAlarmColumn)).GetValue(0);
		}
		public GPAlarmComparer(GPAlarmColumn column)
		{
			this.whichComparison = column;
		}

		#region IEqualityComparer<GPAlarm> Implementation

		/// <summary>
		/// True when the chosen column's values match, even if the records differ in other columns.
		/// </summary>
		public bool Equals(GPAlarm a, GPAlarm b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(GPAlarm entity)
		{
			// Based on all field values of the entity, not on the compared column alone.
			return entity.GetHashCode();
		}

		#endregion

		#region IComparer<GPAlarm> Implementation
		
		public int Compare(GPAlarm a, GPAlarm b)
		{
			// The enum name is used as the property name, so GPAlarmColumn members must match
			// GPAlarmBase property names.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		#endregion

		
		#region GPAlarmComparer Properties

		public GPAlarmColumn WhichComparison
		{
			get
			{
				return this.whichComparison;
			}
			set
			{
				this.whichComparison = value;
			}
		}

		#endregion		

	}

	#endregion
	
	#region GPAlarmKey

	/// <summary>
	/// Primary key wrapper for an alarm. While attached, it writes IdSysAlarm through to its
	/// entity.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)] 
	public class GPAlarmKey : EntityKeyBase
	{
		#region Key Properties
		
		private	GPAlarmBase _entity;
		/// <summary>
		/// Gets or sets the enclosing Entity
		/// </summary>
		/// <value>The Entity.</value>
		public GPAlarmBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		private	long _idSysAlarm;
		public long IdSysAlarm
		{
			get
			{
				return this._idSysAlarm;
			}
			set
			{
				// Writing to the entity while it calls back here does not loop: the entity setter
				// returns early once its value already equals the new one.
				if (this.Entity != null) this.Entity.IdSysAlarm = value;
				this._idSysAlarm = value;
			}
		}
		#endregion

		#region Constructors
		public GPAlarmKey()
		{				
		}

		public GPAlarmKey(GPAlarmBase entity)
		{
			this.Entity = entity;
			
			
			if (entity != null)
			{
				// Takes the entity's current id. A null entity leaves the id at 0.
				this.IdSysAlarm = entity.IdSysAlarm;
			}

		}

		public GPAlarmKey(long _idSysAlarm)
		{
			
			this.IdSysAlarm = _idSysAlarm;
		}

		#endregion

		#region Dynamic state setting methods
		public override void Load(IDictionary values)
		{
			if (values != null) 
			{
				// A missing or null "IdSysAlarm" entry loads as 0. A null dictionary leaves the
				// current id unchanged.
				IdSysAlarm = values["IdSysAlarm"] != null ? (long)EntityUtil.ChangeType(values["IdSysAlarm"], typeof(long)) : (long)0;
			}
		}
		
        public override IDictionary ToDictionary()
		{
            IDictionary values = new Hashtable();
			values.Add("IdSysAlarm", IdSysAlarm);
			return values;
        }
		#endregion
	
		#region ToString Method
		/// <summary>
		/// Returns formatted Key Values
		/// </summary>
		public override string ToString()
		{		
			return String.Format("IdSysAlarm: {0}{1}", this.IdSysAlarm, Environment.NewLine);
		}
		#endregion
	}
	
	#endregion
	
	#region GPAlarm Base Class
	/// <summary>
	/// The GPAlarmBase class encapsulates the notion of a (GPAlarm) Entity object. It implements
	/// all the properties and methods to support the features provided in the base class.
	/// </summary>
	
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GPAlarmBase : EntityBase, IGPAlarm, IEntityId<GPAlarmKey>
	{
		#region Member-Data variable
			
		/// <summary>
		/// Holds the current values of the entity's properties.
		/// </summary>
		private GPAlarmBase.GPAlarmEntityData entityData;
		
		private GPAlarmBase.GPAlarmEntityData _originalData;
		
		/// <summary>
		/// A temporary backup of the data that can be used to cancel an edit
		/// </summary>
		private GPAlarmBase.GPAlarmEntityData backupData
			;
		
		/// <summary>
		/// Holds a reference to the Entity Detail Tracking Key, used for retrieving data from
		/// an EntityView.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Holds a reference to the TList to which this record belongs.
		/// </summary>
		[NonSerialized()]
		private TList<GPAlarm> parentCollection;
		
		// key for the entity
		private GPAlarmKey _entityId;
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While set, repeated BeginEdit calls
		/// keep the first backup, and list change notifications are held back.
		/// </summary>
		private bool inTxn = false;
		
		#endregion

		#region Events
		/// <summary>
		/// Occurs after the validation rules of a GPAlarm instance have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Occurs when a change is made to the value in one of the public properties.
		/// </summary>
		[field:NonSerialized]
		public event GPAlarmEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a change is made to the value in one of the public properties.
		/// </summary>
		[field:NonSerialized]
		public event GPAlarmEventHandler ColumnChanged;
		
		#endregion

		#region Constructors
		
		/// <summary>
		/// <para>Initializes a new instance of the <see cref="GPAlarmBase"/> class.</para>
		/// </summary>
		public GPAlarmBase()
		{
			// Fresh data starts in the Added state, because that is the default of
			// GPAlarmEntityData.
			this.entityData = new GPAlarmBase.GPAlarmEntityData();
			backupData = null;
		}
				
		public GPAlarmBase(string _alarm, DateTime _dateTimeAlarm, DateTime? _dateTimeResponse, string _alarmResponse)
		{
			this.entityData = new GPAlarmBase.GPAlarmEntityData();
			backupData = null;

			// Each value goes through its property setter, so change events fire and IdSysAlarm
			// stays at 0.
			this.Alarm = _alarm;
			this.DateTimeAlarm = _dateTimeAlarm;
			this.DateTimeResponse = _dateTimeResponse;
			this.AlarmResponse = _alarmResponse;
		}
		
		/// <summary>
		/// Factory that goes through the public setters. IdSysAlarm is left at 0 for the store to
		/// assign.
		/// </summary>
		public static GPAlarm CreateGPAlarm(string _alarm, DateTime _dateTimeAlarm, DateTime? _dateTimeResponse, string _alarmResponse)
		{
			GPAlarm newGPAlarm = new GPAlarm();
			newGPAlarm.Alarm = _alarm;
			newGPAlarm.DateTimeAlarm = _dateTimeAlarm;
			newGPAlarm.DateTimeResponse = _dateTimeResponse;
			newGPAlarm.AlarmResponse = _alarmResponse;
			return newGPAlarm;
		}
		
		#endregion
		
		#region Public Properties
		
		#region IdSysAlarm
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.ReadOnly(false)]
		public virtual System.Int64 IdSysAlarm
		{
			get
			{
				return entityData.IdSysAlarm;
			}
			
			set
			{
				// Returning early on an equal value keeps events and state unchanged. It also ends
				// the write-back between this setter and GPAlarmKey.IdSysAlarm.
				if (entityData.IdSysAlarm == value)
					return;

				// The Changing event carries the old value, and the Changed event below carries
				// the new one.
				OnColumnChanging(GPAlarmColumn.IdSysAlarm, entityData.IdSysAlarm);
				entityData.IdSysAlarm = value;
				// Reading EntityId creates the key on first use. The key's setter writes back
				// here, and the equality check above returns at once.
				EntityId.IdSysAlarm = value;			
				// Only Unchanged moves to Changed, so Added and Deleted records keep their state.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(GPAlarmColumn.IdSysAlarm, entityData.IdSysAlarm);
				OnPropertyChanged("IdSysAlarm");
			}
		}	
		#endregion
	
		#region Alarm
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String Alarm
		{
			get
			{
				return entityData.Alarm;
			}
			
			set
			{
				// Strings are compared by value, so assigning the same text raises no events.
				if (entityData.Alarm == value)
					return;

				OnColumnChanging(GPAlarmColumn.Alarm, entityData.Alarm);
				entityData.Alarm = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(GPAlarmColumn.Alarm, entityData.Alarm);
				OnPropertyChanged("Alarm");
			}
		}	
		#endregion
	
		#region DateTimeAlarm
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.DateTime DateTimeAlarm
		{
			get
			{
				return entityData.DateTimeAlarm;
			}
			
			set
			{
				if (entityData.DateTimeAlarm == value)
					return;

				OnColumnChanging(GPAlarmColumn.DateTimeAlarm, entityData.DateTimeAlarm);
				entityData.DateTimeAlarm = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(GPAlarmColumn.DateTimeAlarm, entityData.DateTimeAlarm);
				OnPropertyChanged("DateTimeAlarm");
			}
		}	
		#endregion
	
		#region DateTimeResponse
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.DateTime? DateTimeResponse
		{
			get
			{
				return entityData.DateTimeResponse;
			}
			
			set
			{
				// Nullable comparison: null equals null, and null never equals a value.
				if (entityData.DateTimeResponse == value)
					return;

				OnColumnChanging(GPAlarmColumn.DateTimeResponse, entityData.DateTimeResponse);
				entityData.DateTimeResponse = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(GPAlarmColumn.DateTimeResponse, entityData.DateTimeResponse);
				OnPropertyChanged("DateTimeResponse");
			}
		}	
		#endregion
	
		#region AlarmResponse
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String AlarmResponse
		{
			get
			{
				return entityData.AlarmResponse;
			}
			
			set
			{
				if (entityData.AlarmResponse == value)
					return;

				OnColumnChanging(GPAlarmColumn.AlarmResponse, entityData.AlarmResponse);
				entityData.AlarmResponse = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(GPAlarmColumn.AlarmResponse, entityData.AlarmResponse);
				OnPropertyChanged("AlarmResponse");
			}
		}	
		#endregion
	
		#endregion

		#region Rule Handlers

		protected override void AddValidationRules()
		{
			// Alarm is required and at most 100 characters. AlarmResponse may be null and is at
			// most 50 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Alarm", "Alarm"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Alarm", "Alarm", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AlarmResponse", "Alarm Response", 50));
			// Static hook, so handlers attached here apply to every GPAlarm instance.
			if (GPAlarmBase.AfterAddValidationRules != null)
				GPAlarmBase.AfterAddValidationRules(this, new EntityEventArgs(this));
		}
			
		#endregion


		#region Table metadata
		/// <summary>
		/// Gets the name of the corresponding data table that that layer maps to.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get {return "GPAlarm";}
		}
		#endregion
		
		#region Table Columns
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Order and names must match the properties and the GPAlarmColumn members.
				return new string[] {
				"IdSysAlarm", "Alarm", "DateTimeAlarm", "DateTimeResponse", "AlarmResponse"				
				};
			}
		}
		#endregion
		
		#region Cloning methods
		
		///<summary>
		/// Occurs when a new object is being added to a collection and the add is cancelled
		///</summary>
		[field:NonSerialized]
		public event GPAlarmBase.CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Raised through OnCancelAddNew, and only while entity events are not suppressed.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// This method is used internally by the framework when a new entity is added to a collection
		/// and then the edit on the entity is cancelled with CancelEdit.
		/// </summary>
		public void OnCancelAddNew()
		{
			 if (!SuppressEntityEvents)
			{
				GPAlarmBase.CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null) 
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot is taken only on the first BeginEdit of a transaction. Nested calls
				// do not overwrite it.
				this.backupData = entityData.Clone() as GPAlarmBase.GPAlarmEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Cancels changes made since the last call to BeginEdit. 
		/// </summary> 
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the BeginEdit snapshot. A record added through binding is then taken
				// out of its parent list.
				this.entityData = this.backupData;
				backupData = null;
				this.inTxn = false;
				if(this.bindingIsNew && this.parentCollection != null)
					this.parentCollection.Remove(this as GPAlarm);
			}
		}

		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying TList&lt;GPAlarm&gt;.
		/// This is automatically called by any Data Source control whenever anything binds against this Entity.
		/// </summary>
		void IEditableObject.EndEdit()
		{
		
			if (this.inTxn)
			{
				backupData = null;

				// Clean records keep their state. A new binding row becomes Added. An existing row
				// moves from Unchanged to Changed.
				if(this.IsDirty)
				{
					if(bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						// Only change to Changed when it's an existing record
						if(this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
				// Cleared even when nothing was dirty, so a later CancelEdit will not remove the
				// row.
				bindingIsNew = false;
				this.inTxn = false;
			}
		}
		
		/// <summary>
		/// Gets or sets the parent collection of <see cref="GPAlarm"/> objects
		/// that contain this instance.
		/// </summary>
		/// <value>The parent collection of type <see cref="TList&lt;GPAlarm&gt;"/>
		/// that contain this instance.</value> 
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				// Any value that is not a TList<GPAlarm> is stored as null.
				parentCollection = value as TList<GPAlarm>;
			}
		}

		/// <summary>
		/// Fires when a a change is made after edits have been cancelled or accepted.
		/// If PushChangesImmediately is true, then this event propagates to the EntityView
		/// and thus the Business Layer for possible postsyncing into the database.
		/// </summary>
		private void OnEntityChanged()
		{
			// Notifications are held back during an edit transaction and for records with no
			// parent list.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as GPAlarm);
			}
		}

		protected virtual GPAlarm Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
		
			GPAlarm copy = new GPAlarm();
			// The map is filled before the fields are copied, so shared references within one copy
			// run resolve to the same copy.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);	
			// Events are off while copying so the fresh copy does not notify listeners. Its state
			// is then set to match the source.
			copy.SuppressEntityEvents = true;
			
			copy.IdSysAlarm = IdSysAlarm;
			copy.Alarm = Alarm;
			copy.DateTimeAlarm = DateTimeAlarm;
			copy.DateTimeResponse = DateTimeResponse;
			copy.AlarmResponse = AlarmResponse;
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

			// State is set last because the setters above turn Added into... they only change
			// Unchanged, but the source state must win in every case.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		public virtual GPAlarm Copy()
		{
			return this.Copy(null);
		}
		
		public object Clone()
		{
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null. Anything that is not ICloneable throws
			// NotSupportedException.
			if (x == null)
				return null;
			else if( x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is preferred so the copy map is shared. Plain ICloneable ignores the
			// map.
			if (x == null)
				return null;
			else if( x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if( x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		public virtual GPAlarm DeepCopy()
		{
			return EntityHelper.Clone<GPAlarm>(this as GPAlarm);
		}

		#endregion
		
		#region Update Methods

		/// <summary>
		/// Cancels all changes made to this entity since it was last loaded 
		/// or the AcceptChanges(..) method was called.
		/// </summary>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject) this).CancelEdit();
			// CancelEdit ends any open edit first. The data is then rebuilt from the accepted
			// snapshot, or reset to defaults in the Added state if there is none.
			entityData = null;
			
			if (this._originalData != null)
			{
				this.entityData = _originalData.Clone() as GPAlarmBase.GPAlarmEntityData;
			}
			else
			{
				this.entityData = new GPAlarmBase.GPAlarmEntityData();
			}
		}

		/// <summary>
		/// Used internally. After the insert or update occurs the data is changed. This method
		/// sets the entity data equal to the changed data so subsequent saves don't attempt to save
		/// unchanged values.
		/// </summary>
		public override void AcceptChanges()
		{			
			// The snapshot is taken after base.AcceptChanges so it captures the state that results
			// from that call.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = entityData.Clone() as GPAlarmBase.GPAlarmEntityData;
		}

		/// <summary>
		/// Gets a value indicating whether the specified property has changed since load.
		/// </summary>
		/// <param name="column">The property that is checked for changes.</param>
		/// <returns>True if the specified property has changed since load; otherwise false.</returns>
		public bool IsPropertyChanged(GPAlarmColumn column)
		{		
			// With no original snapshot, before the first AcceptChanges, the entity counts as
			// changed.
			bool propertyChanged;
			if (_originalData == null)
				return true;
			switch (column)
			{
				case GPAlarmColumn.IdSysAlarm:
					propertyChanged = ! (entityData.IdSysAlarm == _originalData.IdSysAlarm );
					break;
				case GPAlarmColumn.Alarm:
					propertyChanged = ! (entityData.Alarm == _originalData.Alarm );
					break;
				case GPAlarmColumn.DateTimeAlarm:
					propertyChanged = ! (entityData.DateTimeAlarm == _originalData.DateTimeAlarm );
					break;
				case GPAlarmColumn.DateTimeResponse:
					propertyChanged = ! (entityData.DateTimeResponse == _originalData.DateTimeResponse );
					break;
				case GPAlarmColumn.AlarmResponse:
					propertyChanged = ! (entityData.AlarmResponse == _originalData.AlarmResponse );
					break;
				// Columns not listed here count as unchanged.
				default:
					propertyChanged = false;
					break;
			}//end switch
			return propertyChanged;
		}

		public bool HasDataChanged()
		{
			// Short-circuits on the first difference. Like IsPropertyChanged, it counts the entity
			// as changed with no original snapshot.
			bool hasChanged = false;
			if (_originalData == null)
				return true;
			hasChanged = hasChanged || ! (entityData.IdSysAlarm == _originalData.IdSysAlarm );
			hasChanged = hasChanged || ! (entityData.Alarm == _originalData.Alarm );
			hasChanged = hasChanged || ! (entityData.DateTimeAlarm == _originalData.DateTimeAlarm );
			hasChanged = hasChanged || ! (entityData.DateTimeResponse == _originalData.DateTimeResponse );
			hasChanged = hasChanged || ! (entityData.AlarmResponse == _originalData.AlarmResponse );
			return hasChanged;
		}

		public GPAlarm GetOriginalEntity()
		{
			// The rebuilt original has no IdSysAlarm or state, because CreateGPAlarm does not set
			// them. With no snapshot, a copy of the current values is returned.
			if (this._originalData != null)
				return CreateGPAlarm(this._originalData.Alarm, this._originalData.DateTimeAlarm, this._originalData.DateTimeResponse, this._originalData.AlarmResponse);
			else
				return (GPAlarm)this.Clone();
		}

		#endregion

		#region object overrides

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		///     <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and non-GPAlarm values are never equal. Equality compares every field, not
			// only the key.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is GPAlarmBase)
			{
				return ValueEquals(this, (GPAlarmBase)Object1);
			}
			else
			{
				return false;
			}
		}
		
		public override int GetHashCode()
		{
			// A null Alarm and null optional fields hash as an empty string.
			return IdSysAlarm.GetHashCode() ^ ((Alarm == null) ? string.Empty : Alarm.ToString()).GetHashCode() ^ DateTimeAlarm.GetHashCode() ^ ((DateTimeResponse == null) ? string.Empty : DateTimeResponse.ToString()).GetHashCode() ^ ((AlarmResponse == null) ? string.Empty : AlarmResponse.ToString()).GetHashCode();
 		}
		
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">To object.</param>
		/// <returns>
		///     <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(GPAlarmBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			
			return ValueEquals(this, toObject);
		}

		public static bool ValueEquals(GPAlarmBase Object1, GPAlarmBase Object2)
		{
			if ((Object1 == null) && (Object2 == null))
			{
				return true;
			}
			else if ((Object1 == null) ^ (Object2 == null))
			{
				return false;
			}
			
			// Checks every field without stopping at the first mismatch. Null and null count as
			// equal for the optional fields.
			bool	equal = true;
			if (Object1.IdSysAlarm != Object2.IdSysAlarm )
			{
				equal = false;
			}
			if (Object1.Alarm != Object2.Alarm )
			{
				equal = false;
			}
			if (Object1.DateTimeAlarm != Object2.DateTimeAlarm )
			{
				equal = false;
			}
			// Nullable fields: both null means equal, and exactly one null means not equal.
			if (Object1.DateTimeResponse != null && Object2.DateTimeResponse != null) 
			{
				if (Object1.DateTimeResponse != Object2.DateTimeResponse ) 
				{
					equal = false;
				}
			}
			else if ((Object1.DateTimeResponse == null) ^ (Object2.DateTimeResponse == null))
			{
				equal = false;
			}
			if (Object1.AlarmResponse != null && Object2.AlarmResponse != null) 
			{
				if (Object1.AlarmResponse != Object2.AlarmResponse ) 
				{
					equal = false;
				}
			}
			else if ((Object1.AlarmResponse == null) ^ (Object2.AlarmResponse == null))
			{
				equal = false;
			}
			return equal;
		}

		/// <summary>
		/// Holds the values of the entity's properties. In the case of this entity,
		/// Clone() functions the same as object's MemberwiseClone()
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class GPAlarmEntityData : ICloneable, ICloneableEx
		{
			
			/// <summary>
			/// The strongly-typed entity instance's primary key.
			/// </summary>
			public System.Int64 IdSysAlarm;
			
			#region ICloneable Members
			
			/// <summary>
			/// Creates a new entity that is a copy of the current instance.
			/// </summary>
			/// <returns>A new <see cref="GPAlarmEntityData"/> object that is a copy of this instance.</returns>
			public object Clone()
			{
				// Field-by-field copy including state. The strings are shared because they are
				// immutable.
				GPAlarmBase.GPAlarmEntityData copy = new GPAlarmBase.GPAlarmEntityData();
				
				copy.IdSysAlarm = this.IdSysAlarm;
				copy.Alarm = this.Alarm;
				copy.DateTimeAlarm = this.DateTimeAlarm;
				copy.DateTimeResponse = this.DateTimeResponse;
				copy.AlarmResponse = this.AlarmResponse;
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// The map is unused because the data holds no references that need tracking. The
			/// result is the same as Clone().
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
				
				GPAlarmBase.GPAlarmEntityData copy = new GPAlarmBase.GPAlarmEntityData();
				
				copy.IdSysAlarm = this.IdSysAlarm;
				copy.Alarm = this.Alarm;
				copy.DateTimeAlarm = this.DateTimeAlarm;
				copy.DateTimeResponse = this.DateTimeResponse;
				copy.AlarmResponse = this.AlarmResponse;
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// New data starts as Added until loading or AcceptChanges moves it on.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get
				{
					return this.currentEntityState;
				}
				set
				{
					currentEntityState = value;
				}
			}
			
			#endregion
			
			#region Public Properties
				
			/// <summary>
			/// Alarm starts as an empty string, so a fresh entity passes the not-null rule.
			/// AlarmResponse starts null.
			/// </summary>
			public string Alarm = string.Empty;	
			public System.DateTime DateTimeAlarm;	
			public System.DateTime? DateTimeResponse = null;	
			public string AlarmResponse = null;	
			#endregion
		} //End class GPAlarmEntityData
		
		#region IEntityId<GPAlarmKey> Members

		/// <summary>
		/// Gets or sets the EntityId (EntityKey) which is the unique identifier referenced from the database for this row. 
		/// </summary>
		[XmlIgnore]
		public virtual GPAlarmKey EntityId
		{
			get{ 
		
				// Created on first read and bound to this entity, so later key writes flow back
				// here.
				if (this._entityId == null)
				{
					this._entityId = new GPAlarmKey(this);
				}
				return this._entityId;
				}
			// An assigned key is re-attached to this entity. Its id is not copied into the entity.
			set{if (value != null) value.Entity = this; _entityId = value;}
		}	

		#endregion
		
		/// <summary>
		/// Gets the current state of the entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// State lives in entityData, so CancelEdit and CancelChanges also restore the previous
			// state.
			get { return this.entityData.EntityState; }
			set{ this.entityData.EntityState = value;}
		}
		
		/// <summary>
		/// Gets the entity tracking key.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once as "GPAlarm|<id>", for example "GPAlarm|42". Later id changes do not
				// rebuild it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("GPAlarm").Append("|").Append(this.IdSysAlarm.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the key can never be cleared back to rebuild.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		
		/// <summary>
		/// Gets the original values.
		/// </summary>
		/// <value>The original values.</value>
		[Browsable(false)]
		public GPAlarmBase.GPAlarmEntityData OriginalData
		{
			get {return this._originalData;}
		}
		#endregion
		
		#region ToString Method

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{		
			// {6} is the runtime type name, {5} the line break. Null optional fields print as
			// empty text.
			return String.Format(CultureInfo.InvariantCulture, "{6}{5}- IdSysAlarm: {0}{5}- Alarm: {1}{5}- DateTimeAlarm: {2}{5}- DateTimeResponse: {3}{5}- AlarmResponse: {4}{5}", this.IdSysAlarm, this.Alarm, this.DateTimeAlarm, this.DateTimeResponse == null ? string.Empty : this.DateTimeResponse.ToString(), this.AlarmResponse == null ? string.Empty : this.AlarmResponse.ToString(), Environment.NewLine, GetType());
		}
		#endregion //End ToString Method	

		#region OnColumnChanging/OnColumnChanged
		
		/// <summary>
		/// Raised when a property on this object has a new value.
		/// </summary>
		/// <param name="column">The type of column that is about to be changed</param>
		public virtual void OnColumnChanging(GPAlarmColumn column)
		{	
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="GPAlarm.ColumnChanging"/> for manual events.
		/// </summary>
		/// <param name="column">The type of column that changed</param>
		public virtual void OnColumnChanged(GPAlarmColumn column)
		{	
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raised when a property on this object has a new value.
		/// </summary>
		/// <param name="column">The type of column that is about to be changed</param>
		/// <param name="value">The new value for the column</param>
		public virtual void OnColumnChanging(GPAlarmColumn column, object value)
		{	
			if (!this.SuppressEntityEvents)
			{
				GPAlarmEventHandler handler = this.ColumnChanging;
				if(handler != null) 
				{
					handler(this, new GPAlarmEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="GPAlarm.ColumnChanged"/> event for manual events.
		/// </summary>
		/// <param name="column">The type of column that changed</param>
		/// <param name="value">The new value for the column</param>
		public virtual void OnColumnChanged(GPAlarmColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{				
				GPAlarmEventHandler handler = this.ColumnChanged;
				if(handler != null) 
				{
					handler(this, new GPAlarmEventArgs(column, value));
				}
				// List notification follows every Changed event while entity events are not
				// suppressed.
				this.OnEntityChanged();
			}
		}
		
		#endregion

		#region ISite Members
		
		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value></value>
		private System.ComponentModel.ISite _site = null;
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get
			{ 
				return _site; 
			}
		
			set{_site = value;}
		}

		#endregion

		#region IDisposable Members
	
		[field:NonSerialized]
		public event EventHandler Disposed;
		 public virtual void Dispose()
		 {
			// The parent list is detached before Disposed fires, so handlers see the entity
			// already unlinked.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
 		 }
		
 		protected virtual void Dispose(bool disposing)
		{
			if (disposing) 
			{
				// Release managed code here		
	            EventHandler handler = this.Disposed;
				
				if (handler != null) 
					handler(this, EventArgs.Empty);
			}
		}
		#endregion

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false;}
		}
	}//End GPAlarm Base Class
	#endregion
}
