using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="SyncError"/> implementation.
	/// It exists so that the <see cref="SyncError"/> class can easily be extended to override default property behaviors.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]	
	public abstract class SyncErrorBase:EntityBase, ISyncError, IEntityId<SyncErrorKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// The owning list is not serialised; after deserialisation the entity is detached until a
		/// list sets ParentCollection again.
		/// </summary>
		[NonSerialized]
		private TList<SyncError> parentCollection;
		
		// Prototype Style Data Holder
		// This allows us to easily .Copy and .Clone the entity
		// No need to create custom IClonable methods
		// Accessors will short-circuit to this structure
		private SyncErrorEntityData entityData;
		
		// Original version (snapshot) of Style Data Holder
		private SyncErrorEntityData _originalData;
		
		// BackupData
		private SyncErrorEntityData backupData;
		
		private string entityTrackingKey;
		
		private SyncErrorKey _entityId;
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, a second BeginEdit keeps
		/// the first snapshot and list change notifications are held back.
		/// </summary>
		private bool inTxn = false;
		
		#endregion
		
		#region Constructors
		
		///<summary>
		///  Initializes a new instance of the <see cref="SyncErrorBase"/> class.
		///</summary>
		public SyncErrorBase()
		{
			entityData = new SyncErrorEntityData();
			backupData = null;
		}
	
		///<summary>
		///  Initializes a new instance of the <see cref="SyncErrorBase"/> class.
		///</summary>
		public SyncErrorBase(long _idSyncMaster, short _status, string _logError) : this()
		{
			this.IdSyncMaster = _idSyncMaster;
			this.Status = _status;
			this.LogError = _logError;
		}
		
		///<summary>
		///  Creates a new <see cref="SyncError"/> object.
		///</summary>
		public static SyncError CreateSyncError(long _idSyncMaster, short _status, string _logError)
		{
			SyncError newSyncError = new SyncError();
			newSyncError.IdSyncMaster = _idSyncMaster;
			newSyncError.Status = _status;
			newSyncError.LogError = _logError;
			return newSyncError;
		}

		#endregion Constructors
		
		#region Public Properties
		
		#region Id
		
		///<summary>
		///  Navigational Property helper to get a more friendly handle to  /// .
		///</summary>
		[ReadOnly(false)]	
		[Description("")]
		[Bindable(true)]
		public virtual System.Int64 Id
		{
			get	
			{
				return entityData.Id;
			}
			
			set
			{
				// Equal values return early, so no events fire and the state does not change to
				// Changed.
				if (entityData.Id == value)
					return; // value not changed

				OnColumnChanging(SyncErrorColumn.Id, entityData.Id);
				entityData.Id = value;
				// Keeps the cached key in step; reading EntityId here creates the key if it does
				// not exist yet.
				this.EntityId.Id = value;
			
				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SyncErrorColumn.Id, entityData.Id);		
				OnPropertyChanged("Id");
			}		
		}
		#endregion

		#region IdSyncMaster
		
		///<summary>
		///  Navigational Property helper to get a more friendly handle to  /// .
		///</summary>
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Int64 IdSyncMaster
		{
			get	
			{
				return entityData.IdSyncMaster;
			}
			
			set
			{
				if (entityData.IdSyncMaster == value)
					return; // value not changed

				OnColumnChanging(SyncErrorColumn.IdSyncMaster, entityData.IdSyncMaster);
				entityData.IdSyncMaster = value;
			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SyncErrorColumn.IdSyncMaster, entityData.IdSyncMaster);		
				OnPropertyChanged("IdSyncMaster");
			}		
		}
		#endregion

		#region Status
		
		///<summary>
		///  Navigational Property helper to get a more friendly handle to  /// .
		///</summary>
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Int16 Status
		{
			get	
			{
				return entityData.Status;
			}
			
			set
			{
				if (entityData.Status == value)
					return; // value not changed

				OnColumnChanging(SyncErrorColumn.Status, entityData.Status);
				entityData.Status = value;
			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SyncErrorColumn.Status, entityData.Status);		
				OnPropertyChanged("Status");
			}		
		}
		#endregion

		#region LogError
		
		///<summary>
		///  Navigational Property helper to get a more friendly handle to  /// .
		///</summary>
		
		[Description("")]
		[Bindable(true)]
		public virtual System.String LogError
		{
			get	
			{
				return entityData.LogError;
			}
			
			set
			{
				// String comparison by value; setting null over null, or an equal string, is a
				// no-op.
				if (entityData.LogError == value)
					return; // value not changed

				OnColumnChanging(SyncErrorColumn.LogError, entityData.LogError);
				entityData.LogError = value;
			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SyncErrorColumn.LogError, entityData.LogError);		
				OnPropertyChanged("LogError");
			}		
		}
		#endregion

		#region IdSyncMasterSource	
		
		/// <summary>
		/// Represents the Parent Source member for the IdSyncMaster
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]		
		public virtual SyncMaster IdSyncMasterSource
		{
			get
			{
				return entityData.IdSyncMasterSource;
			}
			
			set
			{
				entityData.IdSyncMasterSource = value;
			}
		}
		#endregion

		
		///<summary>
		/// Raises the AfterAddValidationRules event after rules
		/// have been added. This hook method allows you to 
		/// add additional validation rules to the entity.
		///</summary>
		protected override void AddValidationRules()
		{
			// Hook up custom addition of validation rules here
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
   		}
		
		#endregion
		
		#region Data Properties
		
		#region TableName

		///<summary>
		/// ReadOnly database backing table name.
		///</summary>		
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "SyncError"; }
		}
		
		#endregion TableName
		
		#region TableColumns
		
		///<summary>
		///  ReadOnly collection of table columns.
		///</summary>		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get { return new string[] {"Id", "IdSyncMaster", "Status", "LogError"}; }
		}
		
		#endregion TableColumns
		
		#endregion Data Properties

		#region IPersistent members

		#region Events

		/// <summary>
		/// The delegate for the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		/// <summary>
		/// Occurs when adding a new item is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		///<summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		///</summary>
		public void OnCancelAddNew()
		{
			// Handler is copied to a local so that an unsubscribe on another thread cannot null it
			// between the check and the call.
			if (!SuppressEntityEvents)
			{
				// Get a local copy
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
        /// <summary>
        /// Begins an edit on an object.
        /// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// take snapshot of current version of data
				backupData = entityData.Clone() as SyncErrorEntityData;
			
				// start edit
				inTxn = true;
			}
		}

        /// <summary>
        /// Discards changes since the last <see cref="BeginEdit"/> call.
        /// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restore data to version of last backup
				entityData = backupData;
				backupData = null;
				
                inTxn = false;
				
				// An item added through the binding list and then cancelled is taken out of that
				// list again.
				if (this.bindingIsNew)
				{
					// find out if we're binding via the parent list
					if (parentCollection != null)
						parentCollection.Remove((SyncError)(object)this);
        		}
			}
		}

        /// <summary>
        /// Pushes changes since the last <see cref="BeginEdit"/> or <see cref="IBindingList.AddNew"/> call into the underlying object.
        /// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// edit complete, clear backup		
				backupData = null;
				
				// Without a real change, the state is left as it was, even for a binding-new item.
				if (this.IsDirty)
				{					
					if (this.bindingIsNew)
					{
						// if binding is new, set state to Added
						this.EntityState = EntityState.Added;
                        bindingIsNew = false;
						// we're adding new entity
					}
					else
					if (this.EntityState == EntityState.Unchanged)
					{
						// set state to Changed
						this.EntityState = EntityState.Changed;
					}
				}

				// end edit							
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

        /// <summary>
        /// Gets or sets the parent collection.
        /// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<SyncError>; }
		}
		
		private void OnEntityChanged()
		{
			// Edits inside a BeginEdit/EndEdit pair are not reported to the parent list one by
			// one.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as SyncError);
			}
		}
		
		#region Copy Members
		
		///<summary>
		/// Create unique copy of object and nested non-virtual children
		///</summary>
		protected virtual SyncError Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			SyncError _syncerror = new SyncError();

			// The new copy is registered before any parents are copied, so a cycle that leads back
			// to this entity reuses it instead of recursing forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, _syncerror);
			// Events are suppressed so that the property copies below raise no notifications and
			// have no effect on state; the state is copied explicitly at the end.
			_syncerror.SuppressEntityEvents = true;

			_syncerror.Id = this.Id;
			_syncerror.IdSyncMaster = this.IdSyncMaster;
			_syncerror.Status = this.Status;
			_syncerror.LogError = this.LogError;

			
			// make a copy of children
			// copy navigable preloaded child of parent type SyncMaster  
			if (this.IdSyncMasterSource != null
				&& existingCopies.Contains(this.IdSyncMasterSource))
				_syncerror.IdSyncMasterSource = existingCopies[this.IdSyncMasterSource] as SyncMaster;
			else
				_syncerror.IdSyncMasterSource = MakeCopyOf(this.IdSyncMasterSource, existingCopies) as SyncMaster;

			//copying the custom fields
			foreach (DictionaryEntry de in this.CustomFields)
				_syncerror.SetPropertyValue(de.Key.ToString(), de.Value);
			// Set after every field is copied, because the setters above could otherwise have
			// turned Unchanged into Changed.
			_syncerror.EntityState = this.EntityState;
			_syncerror.SuppressEntityEvents = false;
			return _syncerror;
		}

		///<summary>
		/// Create unique copy of object, but with shared nested non-virtual children
		///</summary>
		public virtual SyncError Copy()
		{
			return Copy(null);
		}

		///<summary>
		/// Clone object but with a shared reference to nested non-virtual children
		///</summary>
		public object Clone()
		{
			return Copy(null);
		}

		/// <summary>
		/// Clone object but with a shared reference to nested non-virtual children
		/// while supporting the copy graph mechanism for entire transactions.
		/// This method always returns a new object and updates the existingCopies with the new object.
		/// </summary>
		/// <param name="existingCopies">An <see cref="IDictionary"/> object containing objects that already exist in the given copy transaction.</param>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Tries to copy the specified object by cloning it.
		/// Most often, this method is called by inheriting class for specific sets of objects that
		/// contain a specific Child Type.
		/// </summary>
		/// <param name="x">x.</param>
		/// <exception cref="NotSupportedException"> x object does not implement ICloneable.</exception>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				// if we don't have an object, just return null;
				return null;
			else if (x is ICloneable)
			{
				// clone the type
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Try to copy the specified object by cloning it.
		/// This method always returns a new object and updates the existingCopies with the new object.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies">An <see cref="IDictionary"/> object containing objects that already exist in the given copy transaction.</param>
		/// <exception cref="NotSupportedException"> x object does not implement ICloneable.</exception>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so that the shared copy map carries through the object
			// graph; plain ICloneable loses it.
			if (x == null)
				// if we don't have an object, just return null;
				return null;
			else if (x is ICloneableEx)
			{
				// clone the type
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				// clone the type
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		///<summary>
		/// copies non-preloaded child objects
		///</summary>
		public virtual SyncError DeepCopy()
		{
			return EntityHelper.Clone<SyncError>(this as SyncError);
		}
		#endregion

		#region Misc Members
		
		#region CancelChanges
		///<summary>
		/// Cancels the changes made to this item since it was last retreived or saved.
		///</summary>
		public override void CancelChanges()
		{
			IEditableObject editable = this;
			// The edit is ended first so that CancelEdit cannot later restore a stale backup over
			// the data reset below.
			editable.CancelEdit();
			
			this.entityData = null;

			// With no snapshot yet, the entity goes back to defaults: zeros, a null LogError and
			// the state Added.
			if (_originalData != null)
				this.entityData = _originalData.Clone() as SyncErrorEntityData;
			else
				this.entityData = new SyncErrorEntityData();
		}
		#endregion
		
		///<summary>
		/// Overrides the base <see cref="EntityBase.AcceptChanges"/> implementation to clean up original data, if any, and to call the base object implementation.
		///</summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			// Value-type objects require a new copy of the backing structure
			// because instances of those entities may still have a reference
			// to the current _originalData structure.
			_originalData = null;
			// A fresh clone is taken so that the snapshot never shares the holder that the setters
			// mutate.
			_originalData = entityData.Clone() as SyncErrorEntityData;
		}
		
		#region IsPropertyChanged Method
		///<summary>
		/// Determines whether a property has been changed.
		/// Use IPersistent.IsPropertyChanged(string propertyName) method for
		/// instances where you only have the property name, i.e. databinding situations.
		///</summary>
		public bool IsPropertyChanged(SyncErrorColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case SyncErrorColumn.Id:
					// _originalData is only set by AcceptChanges, so before that this method
					// and HasDataChanged count the entity as changed.
					return this.entityData.Id != _originalData.Id;
				case SyncErrorColumn.IdSyncMaster:
					return this.entityData.IdSyncMaster != _originalData.IdSyncMaster;
				case SyncErrorColumn.Status:
					return this.entityData.Status != _originalData.Status;
				case SyncErrorColumn.LogError:
					return this.entityData.LogError != _originalData.LogError;
				default:
					return false;
			}
		}

		///<summary>
		/// Indicates whether the entity's data has changed from its original state.
		///</summary>
		///<returns>True if the values have changed from their original state, otherwise False</returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (_originalData == null)
				return true;

			hasDataChanged = hasDataChanged || this.entityData.Id != _originalData.Id;
			hasDataChanged = hasDataChanged || this.entityData.IdSyncMaster != _originalData.IdSyncMaster;
			hasDataChanged = hasDataChanged || this.entityData.Status != _originalData.Status;
			hasDataChanged = hasDataChanged || this.entityData.LogError != _originalData.LogError;
			return hasDataChanged;
		}
		#endregion
		
		///<summary>
		/// Returns an Original Copy of the current entity;
		/// this is a snapshot of the entity since the last time
		/// Acceptchanges was called.
		///</summary>
		public SyncError GetOriginalEntity()
		{
			// The rebuilt entity copies only IdSyncMaster, Status and LogError; Id stays 0 and the
			// state is Added.
			if (this._originalData != null)
				return CreateSyncError(_originalData.IdSyncMaster, _originalData.Status, _originalData.LogError);
			else
				return (SyncError)this.Clone();
		}

		///<summary>
		/// Determines whether two Entities are equal, using Primary/Unique Key.
		///</summary>		
		///<param name="Object1">The Entity to compare.</param>
		///<returns>true if equal; false otherwise.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and null are treated alike: neither is equal to an entity.
			if (!(Object1 is System.DBNull || Object1 == null) && Object1 is SyncErrorBase)
			{
				SyncErrorBase y = (SyncErrorBase)Object1;
				return ValueEquals(this, y);
			}
			else
			{
				return false;
			}
		}

		///<summary>
		/// Serves as a hash function for the /// type.
		///</summary>		
		///<returns>A hash code for the current <see cref="T:System.Object"/>.</returns>			     
		public override int GetHashCode()
		{
			// Uses every column, not only the key, so the hash changes when any value changes; an
			// entity whose fields are edited while stored in a hashed collection will no longer be
			// found there.
			return 
				this.Id.GetHashCode()^
				this.IdSyncMaster.GetHashCode()^
				this.Status.GetHashCode()^
				(this.LogError == null ? string.Empty : this.LogError.ToString()).GetHashCode();
		}
		
		///<summary>
		/// Determines whether two Entity instances are equal.
		///</summary>
		///<param name="toObject">The Entity to compare.</param>
		public virtual bool Equals(SyncErrorBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		///<summary>
		/// Determines whether two Entity instances have the same value.
		///</summary>
		///<param name="Object1">First Entity object.</param>
		///<param name="Object2">Second Entity object.</param>
		public static bool ValueEquals(SyncErrorBase Object1, SyncErrorBase Object2)
		{
			// Two nulls compare equal; exactly one null does not.
			if (Object1 == null && Object2 == null)
				return true;
			// if either one is null, but not both, return false.
			else if (Object1 == null ^ Object2 == null)
				return false;

			bool equal = true;
			// null value being checked, while null check perform above, required to check further check on entity properties.
			if (!(Object1.Id == Object2.Id))
			{ 
				equal = false;
			}
			if (!(Object1.IdSyncMaster == Object2.IdSyncMaster))
			{ 
				equal = false;
			}
			if (!(Object1.Status == Object2.Status))
			{ 
				equal = false;
			}
			// A null LogError equals only another null; an empty string is not equal to null here.
			if (Object1.LogError != null && Object2.LogError != null)
			{
				// value types and strings
				if (Object1.LogError != Object2.LogError)
				{			
					equal = false;
				}
			}
			else if ((Object1.LogError == null) ^ (Object2.LogError == null))
			{
				equal = false;
			}
			return equal;
		}
		
		#endregion
		#region ISite Members
		/// <summary>
		/// Provides a mechanism for a component to communicate with its container and for the container to communicate with the component.
		/// </summary>
		private ISite _site = null;

	    /// <summary>
		/// Gets the client site for this entity.
	    /// </summary>
	    /// <returns>An object that represents the client site for this entity.</returns>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get
			{
				return this._site;
			}

			set
			{
				this._site = value;
			}	
		}
		#endregion
		#region IDisposable members
		/// <summary>
        /// Releases resources used by the <see cref="SyncError"/> object.
        /// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
        /// Releases resources used by the <see cref="SyncError"/> object.
        /// </summary>
		public virtual void Dispose()
		{
			// Detaches from the owning list before raising Disposed.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
        /// Releases resources used by the <see cref="SyncError"/> object.
        /// </summary>
        /// <param name="disposing">Flag to detect multiple calls to dispose</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region ICloneableEx Members

		// Entity Key to Uniquely Identity the Entity
		[XmlIgnore]
		public virtual SyncErrorKey EntityId
		{
			// Created lazily from the current Id; later changes to Id reach the key through the Id
			// setter.
			get { 
				if (_entityId == null)
				{
					_entityId = new SyncErrorKey(this); 
				}
				return _entityId; 
			}
			set
			{
				if (value != null)
				{
					// The new key is bound to this entity, so setting its Id afterwards writes
					// through to this entity.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion

		#region EntityState
		
		///<summary>
		/// Get or set maintains entity state
		///</summary>		
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState 
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		#endregion EntityState

		#region EntityTrackingKey 

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the Id at first read, for example "SyncError|15"; a later change
				// to Id does not update it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("SyncError")
					.Append("|").Append( this.Id.ToString()).ToString();
				return this.entityTrackingKey;		
			}
			set
			{
				// A null assignment is ignored, so the key cannot be reset to be rebuilt.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		
		#endregion EntityTrackingKey 
		
		#region ToString
		
		///<summary>
		/// Print out Entity properties / values in name value pairs.
		///</summary>
		public override string ToString()
		{
			// Placeholders 4 and 5 are the newline and the runtime type, so the type name comes
			// first and each field ends with a newline.
			return String.Format(System.Globalization.CultureInfo.InvariantCulture, 
				"{5}{4}- Id: {0}{4}- IdSyncMaster: {1}{4}- Status: {2}{4}- LogError: {3}{4}",
				this.Id,
				this.IdSyncMaster,
				this.Status,
				(this.LogError == null ? string.Empty : this.LogError.ToString()),
				System.Environment.NewLine, this.GetType());
		}
		
		#endregion ToString
		#endregion IPersistent members
		#region OnColumnChanging/OnColumnChanged
		
		///<summary>
		/// Provides a way for the columns to send notifications that they are changing.
		/// Inheriting classes can override this method to customized the behavior when
		/// a column value changes at the entity.
		///</summary>		
		public virtual void OnColumnChanging(SyncErrorColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		
		///<summary>
		/// Provides a way for the columns to send notifications that they have changed.
		///</summary>
		public virtual void OnColumnChanged(SyncErrorColumn column)
		{
			OnColumnChanged(column, null);
		}
		///<summary>
		/// Provides a way for the columns to send notifications that they are changing.
		/// Inheriting classes can override this method to customized the behavior when
		/// a column value changes at the entity.
		///</summary>		
		public virtual void OnColumnChanging(SyncErrorColumn column, object value)
		{			
            if(!SuppressEntityEvents)
            {
                SyncErrorEventHandler handler = this.ColumnChanging;
			    if(handler != null)
			    {
                    handler(this, new SyncErrorEventArgs(column, value));
			    }			    
			}
		}
		
		
		///<summary>
		/// Provides a way for the columns to send notifications that they have changed.
		///</summary>
		public virtual void OnColumnChanged(SyncErrorColumn column, object value)
		{			
            if(!SuppressEntityEvents)
            {
                SyncErrorEventHandler handler = this.ColumnChanged;
			    if(handler != null)
			    {
                    handler(this, new SyncErrorEventArgs(column, value));
                }
			    // The owning list is told only when events are not suppressed.
			    OnEntityChanged();
			}
		}
		#endregion

		#region Events
	
		/// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Occurs when the specified column value is changing.
		/// </summary>
		[field: NonSerialized]
		public event SyncErrorEventHandler ColumnChanging;
		
		
		/// <summary>
		/// Occurs when the specified column value has been changed.
		/// </summary>
		[field: NonSerialized]
		public event SyncErrorEventHandler ColumnChanged;
		
		#endregion
		
		#region Data Properties
		
		#region OriginalData
		///<summary>
		///  Original copy of the current entity, since last retreieve/save operation.
		///</summary>
		[Browsable(false)]
		public SyncErrorEntityData OriginalData
		{
			get { return this._originalData; }
		}	
		
		#endregion OriginalData 
			
		#region IsInternal

		///<summary>
		///  Returns false as this table is NOT an internal table
		///</summary>		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		#endregion IsInternal
		#endregion Data Properties
		
		#region Data Structure
        
		// Prototype Style Inner Class used as Data Holder
		[ 
		EditorBrowsable(EditorBrowsableState.Never), 
		Serializable
		]
		public class SyncErrorEntityData : System.ICloneable, ICloneableEx
		{
			
				#region Public Data Members
				/// <summary>
				/// 
				/// </summary>
				public Int64 Id;
				#endregion Public Data Members

				#region IdSyncMaster
				/// <summary>
				/// 
				/// </summary>
				public long IdSyncMaster = (long)EntityUtil.ChangeType(0, typeof(System.Int64));
				#endregion IdSyncMaster
				#region Status
				/// <summary>
				/// 
				/// </summary>
				public short Status = (short)EntityUtil.ChangeType(0, typeof(System.Int16));
				#endregion Status
				#region LogError
				/// <summary>
				/// 
				/// </summary>
				public string LogError = (string)EntityUtil.ChangeType(null, typeof(System.String));
				#endregion LogError
				#region IdSyncMasterSource	
			
			/// <summary>
			/// Represents the Parent Source member for the IdSyncMaster
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual SyncMaster IdSyncMasterSource
			{
				get
				{
					return _idSyncMasterSource;
				}
				
				set
				{
					_idSyncMasterSource = value;
				}
			}
			
			/// <summary>
			/// The parent object is held only in memory; it is XmlIgnore'd and Clone copies it
			/// through MakeCopyOf.
			/// </summary>
			private SyncMaster _idSyncMasterSource = null;
			#endregion IdSyncMasterSource
			public object Clone()
			{
				SyncErrorEntityData _tmp = new SyncErrorEntityData();

				_tmp.Id = this.Id;
				_tmp.IdSyncMaster = this.IdSyncMaster;
				_tmp.Status = this.Status;
				_tmp.LogError = this.LogError;
				// shallow copy parent
				if (this.IdSyncMasterSource != null)
					_tmp.IdSyncMasterSource = MakeCopyOf(this.IdSyncMasterSource)as SyncMaster;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();

				SyncErrorEntityData _tmp = new SyncErrorEntityData();

				_tmp.Id = this.Id;
				_tmp.IdSyncMaster = this.IdSyncMaster;
				_tmp.Status = this.Status;
				_tmp.LogError = this.LogError;
				// shallow copy parent
				if (this.IdSyncMasterSource != null
					&& existingCopies.Contains(this.IdSyncMasterSource))
					_tmp.IdSyncMasterSource = existingCopies[this.IdSyncMasterSource]as SyncMaster;
				else
				_tmp.IdSyncMasterSource = MakeCopyOf(this.IdSyncMasterSource, existingCopies)as SyncMaster;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

				#region EntityState
			/// <summary>
			/// A new holder starts as Added, so a freshly built entity counts as new until its
			/// state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			///<summary>
			/// Get or set maintains entity state
			///</summary>		
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState 
			{
				get { return this.currentEntityState; }
			    set { this.currentEntityState = value; }
			}
			#endregion EntityState
		}
		#endregion
	} // End of SyncErrorBase Class

	#region SyncErrorEventArgs class
	/// <summary>
	/// Provides data for the <see cref="E:SyncError.ColumnChanging"/> and the <see cref="E:SyncError.ColumnChanged"/> events of the <see cref="SyncError"/> class.
	/// </summary>
	public class SyncErrorEventArgs : System.EventArgs
	{
		#region Constuctors

		///<summary>
		/// This is a constructor of class SyncErrorEventArgs
		///</summary>
		///<param name="column">name of column</param>
		public SyncErrorEventArgs(SyncErrorColumn column)
		{
			this.column = column;
		}

		///<summary>
		/// This is a constructor of class SyncErrorEventArgs
		///</summary>
		///<param name="column">name of column</param>
		///<param name="value">value of column</param>
		public SyncErrorEventArgs(SyncErrorColumn column, object value)
		{
            this.column = column;
			this.value = value;
		}

		#endregion Constuctors

		#region Public properties
	
		/// <summary>
		/// Gets the column
		/// </summary>
		public SyncErrorColumn Column
		{
		    get{return column;}
		}
		
		/// <summary>
		/// Gets the value of the column
		/// </summary>
		public object Value
		{
            get{return value;}
		}
		#endregion Public properties

		#region Private variables

		private SyncErrorColumn column;
		private object value;

		#endregion Private variables
	} // End of Class SyncErrorEventArgs
	#endregion SyncErrorEventArgs class

	#region SyncErrorComparer class

	/// <summary>
	/// This class is to sort by columns for /// object
	/// </summary>
	public class SyncErrorComparer: System.Collections.Generic.IComparer<SyncError>
	{
		#region Constuctors

		///<summary>
		/// Constructor of SyncErrorComparer
		///</summary>        
		public SyncErrorComparer()
		{
		    whichComparison = (Obvobex.Altrix.Model.SyncErrorColumn)Enum.GetValues(typeof(Obvobex.Altrix.Model.SyncErrorColumn)).GetValue(0);
		}

		///<summary>
		/// Constructor of SyncErrorComparer
		///</summary>        
		///<param name="column">SyncErrorColumn to compare</param>        
		public SyncErrorComparer(SyncErrorColumn column)
		{
		    whichComparison = column;
		}

		#endregion Constuctors

		#region Public Properties

		/// <summary>
		/// Which SyncErrorColumn will be used for comparison
		/// </summary>
		public SyncErrorColumn WhichComparison
		{
		    get{return whichComparison;} set{whichComparison = value;}
		}
		#endregion
	
		#region IComparer<SyncError> Members
	
		/// <summary>
		/// Determines whether two SyncError instances are equal.
		/// </summary>
		/// <param name="a">The first object to compare</param>
		/// <param name="b">The second object to compare</param>
		/// <returns>true if equal; false otherwise.</returns>
		public bool Equals(SyncError a, SyncError b)
		{
		    return Compare(a, b) == 0 ? true : false;
		}

		/// <summary>
		/// Accepts an instance of a SyncError instance.
		/// </summary>
		/// <param name="entity">a SyncError instance</param>
		/// <returns>This override returns the entity's hashcode</returns>
		public int GetHashCode(SyncError entity)
		{
		    return entity.GetHashCode();
		}
		
		/// <summary>
        /// Compares two  objects.
        /// </summary>
        /// <param name="a">The first  to compare.</param>
        /// <param name="b">The second  to compare.</param>
        /// <returns>a signed number indicating the relative values of <em>a</em> and <em>b</em>.</returns>
		public int Compare(SyncError a, SyncError b)
		{
		    // The column is passed to the comparer by its enum name, so enum member names must
		    // match the property names.
		    EntityPropertyComparer comparer = new Obvobex.Altrix.Model.EntityPropertyComparer(whichComparison.ToString());
		    return comparer.Compare(a, b);
		}

		#endregion IComparer<SyncError> Members
		
		#region Private Variables

		private Obvobex.Altrix.Model.SyncErrorColumn whichComparison;

		#endregion Private variables
	} // End of Class SyncErrorComparer
	#endregion SyncErrorComparer class
}
