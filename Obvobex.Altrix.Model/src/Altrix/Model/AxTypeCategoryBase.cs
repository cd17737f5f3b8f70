using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record of the 'AxTypeCategory' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class AxTypeCategoryBase
		: EntityBase, IAxTypeCategory, IEntityId<AxTypeCategoryKey>, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Holds the current data of the record.
		/// </summary>
		private AxTypeCategoryEntityData entityData;

		/// <summary>
		/// Holds the original data of the record as retrieved from the datasource.
		/// </summary>
		private AxTypeCategoryEntityData _originalData;

		/// <summary>
		/// Holds the backup data of the record as retrieved from the datasource.
		/// </summary>
		private AxTypeCategoryEntityData backupData;

		/// <summary>
		/// Track whether row is being edited
		/// </summary> 
		private bool inTxn = false;

		/// <summary>
		/// Transient object tracking key
		/// </summary>
		private string entityTrackingKey;

		/// <summary> 
		/// Reference to the TList that holds this entity
		/// </summary>
		[NonSerialized] 
		private TList<AxTypeCategory> parentCollection; 
		
		private AxTypeCategoryKey _entityId;
		
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AxTypeCategoryBase"/> class.
		/// </summary>
		public AxTypeCategoryBase()
		{
			entityData = new AxTypeCategoryEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AxTypeCategoryBase"/> class.
		/// </summary>
		public AxTypeCategoryBase(int _idSysAxTypeCategory, string _typeCategory)
		{
			entityData = new AxTypeCategoryEntityData();
			backupData = null;

			this.IdSysAxTypeCategory = _idSysAxTypeCategory;
			this.TypeCategory = _typeCategory;
		}

		/// <summary>
		/// Creates a new <see cref="AxTypeCategory"/> object.
		/// </summary>
		/// <param name="_idSysAxTypeCategory"></param>
		/// <param name="_typeCategory"></param>
		public static AxTypeCategory CreateAxTypeCategory(int _idSysAxTypeCategory, string _typeCategory)
		{
			// The properties are assigned after construction, so the usual setter rules apply: the
			// key follows the id, and the state stays Added.
			AxTypeCategory newAxTypeCategory = new AxTypeCategory();
			newAxTypeCategory.IdSysAxTypeCategory = _idSysAxTypeCategory;
			newAxTypeCategory.TypeCategory = _typeCategory;
			return newAxTypeCategory;
		}

		#endregion Constructors

		#region Properties
		
		#region PropertiesWithPrimitiveTypes
		
		/// <summary>
		///  	
		/// <para>
		/// Required field.
		/// 
		/// </para>
		/// </summary>
		/// <value>This type is int.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int IdSysAxTypeCategory
		{
			get
			{
				return entityData.IdSysAxTypeCategory;
			}
			
			set
			{
				// The equality guard does more than skip needless events. Setting
				// EntityId.IdSysAxTypeCategory below calls back into this setter through the key's
				// Entity link. That second call returns here because entityData was already
				// updated, which is what stops the two setters from recursing forever.
				if (entityData.IdSysAxTypeCategory == value)
					return;
					
				// ColumnChanging receives the old value and ColumnChanged receives the new one.
				// Handlers rely on that split to tell the before and after values apart.
				OnColumnChanging(AxTypeCategoryColumn.IdSysAxTypeCategory, entityData.IdSysAxTypeCategory);
				// entityData must be written before the key is updated. If the order were swapped,
				// the key's call back into this setter would still see the old value, pass the
				// guard and recurse.
				entityData.IdSysAxTypeCategory = value;
				// Reading EntityId creates the key on first use. The key then starts from the
				// value just stored, so the entity and its key always agree.
				this.EntityId.IdSysAxTypeCategory = value;
				
				// Only Unchanged moves to Changed. An entity in the Added state (the default for
				// new data) stays Added, so it is still inserted rather than updated.
				if ( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(AxTypeCategoryColumn.IdSysAxTypeCategory, entityData.IdSysAxTypeCategory);
				OnPropertyChanged("IdSysAxTypeCategory");
			}
		}
		
		/// <summary>
		///  	
		/// <para>
		/// The original value of IdSysAxTypeCategory. 
		/// 
		/// </para>
		/// </summary>
		/// <value>This type is int.</value>
		[System.ComponentModel.Browsable(false)]
		public virtual int OriginalIdSysAxTypeCategory
		{
			get
			{
				return entityData.OriginalIdSysAxTypeCategory;
			}
			
			set
			{
				entityData.OriginalIdSysAxTypeCategory = value;
			}
		}
		
		/// <summary>
		///  	
		/// <para>
		/// 
		/// 
		/// </para>
		/// </summary>
		/// <value>This type is string.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string TypeCategory
		{
			get
			{
				return entityData.TypeCategory;
			}
			
			set
			{
				if (entityData.TypeCategory == value)
					return;
					
				OnColumnChanging(AxTypeCategoryColumn.TypeCategory, entityData.TypeCategory);
				entityData.TypeCategory = value;
				
				if ( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(AxTypeCategoryColumn.TypeCategory, entityData.TypeCategory);
				OnPropertyChanged("TypeCategory");
			}
		}
		#endregion PropertiesWithPrimitiveTypes
		
		#region PropertiesWithClassTypes

		/// <summary>
		/// Gets or sets the collection of AxType (by IdSysAxTypeCategory) as a property of this object.
		/// 
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<AxType> AxTypeCollection
		{
			get
			{
				return entityData.AxTypeCollection;
			}
			
			set
			{
				entityData.AxTypeCollection = value;
			}
		}

		/// <summary>
		/// Gets or sets the collection of AxTypeMember (by IdSysAxTypeCategory) as a property of this object.
		/// 
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<AxTypeMember> AxTypeMemberCollection
		{
			get
			{
				return entityData.AxTypeMemberCollection;
			}
			
			set
			{
				entityData.AxTypeMemberCollection = value;
			}
		}

		/// <summary>
		/// Gets or sets the collection of LineaGrupoPropiedades (by IdSysAxTypeCategory) as a property of this object.
		/// 
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<LineaGrupoPropiedades> LineaGrupoPropiedadesCollection
		{
			get
			{
				return entityData.LineaGrupoPropiedadesCollection;
			}
			
			set
			{
				entityData.LineaGrupoPropiedadesCollection = value;
			}
		}
		#endregion PropertiesWithClassTypes
		
		#endregion Properties

		#region Events

		/// <summary>
		/// Enables adding of custom validation rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
			
		/// <summary>
		/// Fires when a columns value changed.
		/// </summary>
		[field: NonSerialized] 
		public event AxTypeCategoryEventHandler ColumnChanging;
		
		/// <summary>
		/// Fires when a columns value changed.
		/// </summary>
		[field: NonSerialized] 
		public event AxTypeCategoryEventHandler ColumnChanged;
		
		#endregion Events
		
		#region AddValidationRules
		
		/// <summary>
		/// Adds validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// A null name fails validation, and so does a name longer than 150 characters.
			// Example: a 151-character name is rejected.
			ValidationRules.AddRule(CommonRules.NotNull,
			                        new ValidationRuleArgs("TypeCategory", "Type Category"));

			ValidationRules.AddRule(CommonRules.StringMaxLength, 
			                        new CommonRules.MaxLengthRuleArgs("TypeCategory","Type Category", 150));
			// Subscribers to the static event run once per rule setup and can add their own rules
			// after the built-in ones.
			if(AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Misc Methods
		
		/// <summary>
		/// Gets the name of the database table.
		/// </summary>
		/// <value>The name of the database table.</value>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string TableName
		{
			get
			{
				return "AxTypeCategory";
			}
		}
		
		/// <summary>
		/// Returns a string array containing column names in the table mapped by this class.
		/// The order of the column names is the same as in the database.
		/// </summary>
		/// <value>An array of column names.</value>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]
				{
					"IdSysAxTypeCategory", 
					"TypeCategory"
				};
			}
		}
		#endregion
		
		#region ICancelAddNew Members

		/// <summary>
		/// CancelAddNew event
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the CancelAddNew event
		/// </summary>
		public void OnCancelAddNew()
		{
			// When entity events are suppressed, handlers are not told about a cancelled add.
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler onCancelAddNewHandler = this.CancelAddNew;
				if((onCancelAddNewHandler != null))
				{
					onCancelAddNewHandler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// A nested BeginEdit is ignored. Only the first call snapshots the data, so
				// CancelEdit rolls back to the state before the outermost edit.
				this.backupData = this.entityData.Clone() as AxTypeCategoryEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The backup snapshot replaces the current data whole, including its EntityState
				// and collections.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is removed from its owning list.
				// This undoes the add instead of leaving a blank entry behind.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) 
						this.parentCollection.Remove((AxTypeCategory)this);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				
				if (this.IsDirty)
				{
					// The new-through-binding flag is consumed here. A bound row that was edited
					// becomes Added, and any other edited row moves from Unchanged to Changed.
					if (this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// The flag is cleared even when nothing was edited, so a later CancelEdit will not
				// remove a row that was already committed.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion


		#region Parent Collection Methods

		/// <summary>
		/// Gets or sets the reference to the <see cref="TList{AxTypeCategory}"/> that this type is contained in.
		/// </summary>
		/// <value>The reference to the <see cref="TList{AxTypeCategory}"/> that this type is contained in.</value>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override object ParentCollection
		{
			get{return this.parentCollection;}
			set{ this.parentCollection = value as TList<AxTypeCategory>;}
		}

		/// <summary>
		/// Notifies transaction enabled objects that data has been changed.
		/// </summary>
		private void OnEntityChanged()
		{
			if(!this.SuppressEntityEvents)
			{
				// The owning list is not notified while an edit is open. Notification resumes once
				// the edit ends.
				if(!this.inTxn && this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as AxTypeCategory);
				}
			}
		}
		#endregion

		#region Copy Methods

		/// <summary>
		/// Creates a new object that is a copy of the current instance. Any child <see cref="IEntity"/> properties are excluded from the copy.
		/// </summary>
		/// <param name="existingCopies">An <see cref="IDictionary"/> of existing copies to avoid circular references.</param>
		/// <returns>A new <see cref="AxTypeCategory"/> object that is a copy of this instance.</returns>
		protected virtual AxTypeCategory Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}

			AxTypeCategory copy = new AxTypeCategory();
			// The copy is registered before the child collections are copied. Any child that
			// points back at this entity then finds this same copy in existingCopies, so a cycle
			// ends instead of recursing. A second registration of the same source is skipped
			// because Hashtable.Add throws on duplicate keys.
			if( !existingCopies.Contains(this) )
                existingCopies.Add(this, copy);
                
			// Events are suppressed while the copy is filled. The property setters would otherwise
			// raise column events and notify a parent collection for a half-built object.
			copy.SuppressEntityEvents = true;
			copy.IdSysAxTypeCategory = this.IdSysAxTypeCategory;
			copy.OriginalIdSysAxTypeCategory = this.OriginalIdSysAxTypeCategory;
			copy.TypeCategory = this.TypeCategory;
			// Custom fields are copied by name through SetPropertyValue, so the copy carries the
			// same extra values as the source.
			foreach (System.Collections.DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			copy.AxTypeCollection = (TList<AxType>)AxTypeCategoryBase.MakeCopyOf(this.AxTypeCollection, existingCopies);
			copy.AxTypeMemberCollection = (TList<AxTypeMember>)AxTypeCategoryBase.MakeCopyOf(this.AxTypeMemberCollection, existingCopies);
			copy.LineaGrupoPropiedadesCollection = (TList<LineaGrupoPropiedades>)AxTypeCategoryBase.MakeCopyOf(this.LineaGrupoPropiedadesCollection, existingCopies);
			// EntityState is copied last so it overrides anything the setters above did to the
			// state. The copy then reports exactly the source's state, for example Unchanged.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance. Any child <see cref="IEntity"/> properties are excluded from the copy.
		/// </summary>
		/// <returns>A new <see cref="AxTypeCategory"/> object that is a copy of this instance.</returns>
		public virtual AxTypeCategory Copy()
		{
			return this.Copy(null);
		}


		#region ICloneable Members

		/// <summary>
		/// Infrastructure. Creates a new object that is a copy of the current instance.  Usees the Copy() method.
		/// </summary>
		/// <returns>A new <see cref="AxTypeCategory"/> object that is a copy of this instance.</returns>
		/// <remarks>Internally calls the Copy() method.</remarks>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Infrastructure. Creates a new object that is a copy of the current instance.  Usees the Copy() method.
		/// </summary>
		/// <param name="existingCopies">An <see cref="IDictionary"/> of existing copies to avoid circular references.</param>
		/// <returns>A new <see cref="AxTypeCategory"/> object that is a copy of this instance.</returns>
		/// <remarks>Internally calls the Copy(IDictionary) method.</remarks>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Infrastructure. Creates a new object that is a copy of the current instance. Usees the MakeCopyOf(object) method.
		/// </summary>
		/// <param name="x">The object to copy from.</param>
		/// <returns>The new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x)
		{
			if ( x == null )
				return null;

			if( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}

			// Any non-null value that cannot be cloned throws NotSupportedException rather than
			// being shared between the original and the copy.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}


		/// <summary>
		/// Infrastructure. Creates a new object that is a copy of the current instance. Usees the MakeCopyOf(object, IDictionary) method.
		/// </summary>
		/// <param name="x">The object to copy from.</param>
		/// <param name="existingCopies">An <see cref="IDictionary"/> of existing copies to avoid circular references.</param>
		/// <returns>The new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if ( x == null )
				return null;

			if( x is ICloneableEx )
			{
				return ((ICloneableEx)x).Clone( existingCopies );
			}
			else if ( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		#endregion
		
		/// <summary>
		/// Returns a Deep Copy of this instance including a copy of any entity property or collections.
		/// </summary>
		/// <returns>A <see cref="AxTypeCategory"/> object that is a deep copy.</returns>
		public virtual AxTypeCategory DeepCopy()
		{
			return EntityHelper.Clone<AxTypeCategory>(this as AxTypeCategory);
		}

		#endregion

		#region Delta Methods
		
		/// <summary>
		/// Infrastructure. Cancels any applied changes to the original state of the object.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = (IEditableObject)this;
			
			// Any open edit is cancelled first. Its backup then cannot later overwrite the
			// restored data.
			obj.CancelEdit();
			this.entityData = null;
			
			if ( this._originalData != null )
			{
				// A clone is restored rather than the stored snapshot itself. Further edits then
				// cannot alter _originalData, and CancelChanges can be repeated.
				this.entityData = this._originalData.Clone() as AxTypeCategoryEntityData;
			}
			else
			{
				// With no snapshot the data resets to defaults: id 0, an empty name and state
				// Added.
				this.entityData = new AxTypeCategoryEntityData(); 
			}
		}
		
		/// <summary>
		/// Resets the <see cref="IEntity.IsDirty"/> property.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
            this._originalData = null;
			// The snapshot is a clone, so later edits to entityData do not leak into it.
			// IsPropertyChanged and HasDataChanged compare against this clone.
			this._originalData = this.entityData.Clone() as AxTypeCategoryEntityData ;
		}
		
		/// <summary>
		/// Indicates whether the specified column data has been modified.
		/// </summary>
		/// <param name="column">The data to evaluate for changes.</param>
		/// <returns>true if the data has been modified; otherwise false</returns>
		public bool IsPropertyChanged(AxTypeCategoryColumn column)
		{
			// Before the first AcceptChanges _originalData is null and the entity counts as
			// changed. An unknown column reports false.
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case AxTypeCategoryColumn.IdSysAxTypeCategory:
					return !(this.entityData.IdSysAxTypeCategory == this._originalData.IdSysAxTypeCategory);
				case AxTypeCategoryColumn.TypeCategory:
					return this.entityData.TypeCategory != this._originalData.TypeCategory;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Indicates whether the specified column data has been modified.
		/// </summary>
		/// <returns>true if the data has been modified; otherwise false</returns>
		public bool HasDataChanged()
		{
			// Any one differing column makes the result true. Example: the same id with the name
			// changed from "A" to "B" gives true.
			bool HasDataChanged = false;
			if (this._originalData == null)
				return true;
			HasDataChanged = HasDataChanged || !(this.entityData.IdSysAxTypeCategory == this._originalData.IdSysAxTypeCategory);
			HasDataChanged = HasDataChanged || this.entityData.TypeCategory != this._originalData.TypeCategory;
			return HasDataChanged;
		}
		
		/// <summary>
		/// Infrastructure. Retrieves the original copy of the object.
		/// </summary>
		/// <returns>A <see cref="AxTypeCategory"/> object representing the original copy.</returns>
		public AxTypeCategory GetOriginalEntity()
		{
			// With no snapshot, the current values stand in for the original.
			if(this._originalData != null )
				return AxTypeCategory.CreateAxTypeCategory(this._originalData.IdSysAxTypeCategory , this._originalData.TypeCategory );
			else
				return (AxTypeCategory)this.Clone();
		}

		#endregion Delta Methods

		#region Static Methods

		/// <summary>
		/// Determines whether the specified object has the same values as this instance.
		/// </summary>
		/// <returns>true if the values are equal; otherwise false.</returns>
		public override bool Equals(object Object1)
		{
			// Only the id and the category name are compared. State, custom fields and child
			// collections are ignored, and DBNull is treated as not equal.
			if (Object1 == null || Object1 == System.DBNull.Value ||!(Object1 is AxTypeCategoryBase))
				return false;
			else
				return AxTypeCategoryBase.ValueEquals(this, (AxTypeCategoryBase)Object1);
		}
		
		/// <summary>
		/// Serves as a hash function for a particular <see cref="AxTypeCategory"/>.
		/// </summary>
		/// <returns>A hash code for the current <see cref="AxTypeCategory"/>.</returns>
		public override int GetHashCode()
		{
			// The hash is built from the same two values that Equals compares. Changing either one
			// changes the hash, so an entity should not be edited while it is a key in a hashed
			// collection.
			return this.IdSysAxTypeCategory.GetHashCode() ^
						 (this.TypeCategory == null ? 0 : this.TypeCategory.GetHashCode()) ;
		}

		#region IComparable Members

		/// <summary>
		/// Determines if equals.
		/// </summary>
		/// <param name="toObject">To object.</param>
		/// <returns>true if equals otherwise false.</returns>
		public virtual bool Equals(AxTypeCategoryBase toObject)
		{
			if(toObject == null) return false;
            return AxTypeCategoryBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines if two AxTypeCategoryBase instances have the same values.
		/// </summary>
		/// <param name="Object1">AxTypeCategoryBase 1</param>
		/// <param name="Object2">AxTypeCategoryBase 2</param>
		/// <returns>True if equal.</returns>
		public static bool ValueEquals(AxTypeCategoryBase Object1, AxTypeCategoryBase Object2)
		{
			// Two nulls count as equal, while exactly one null counts as unequal.
			if (Object1 == null && Object2 == null)
				return true;
				
			if ( (Object1 == null) ^ (Object2 == null) )
			{
				return false;
			}

			bool Equal = true;
					
			if ( !(Object1.IdSysAxTypeCategory == Object2.IdSysAxTypeCategory) )
				Equal = false;
				
			if (Object1.TypeCategory != Object2.TypeCategory)
				Equal = false;
			return Equal;
		}
		#endregion
		#endregion

		#region IComponent Members
		
		/// <summary>
		/// Infrastructure. Infrastructure.
		/// </summary>
		private System.ComponentModel.ISite _site = null; 
        
		/// <summary>
		/// The site where this component has been added.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[System.ComponentModel.Browsable(false)]
		public System.ComponentModel.ISite Site
		{ get{return this._site;} set{_site = value;} }
		
		/// <summary>
		/// Fires when the object is disposed.
		/// </summary>
		[field: NonSerialized] 
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Disposes children.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the owning list is dropped before Disposed fires, so handlers see an
			// entity that is already detached.
			this.parentCollection = null;
			this.Dispose(true);
			// This object will be cleaned up by the Dispose method.
			// Therefore, you should call GC.SupressFinalize to
			// take this object off the finalization queue
			// and prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Executes when the object is disposed.
		/// </summary>
		/// <param name="disposing">Determines whether the object is disposing</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(this.Disposed != null) this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId Interface and Keys

		/// <summary>
		/// Gets or sets an object containing the Id of the entity.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual AxTypeCategoryKey EntityId
		{
			get
			{
				// Accessing EntityId will create a new one here if new'ed.
       			if (_entityId == null)
       			{
           			_entityId = new AxTypeCategoryKey(this);
       			}

       			return _entityId;
			}
			set {
			    // The assigned key is linked back to this entity, so writes through it reach the
			    // entity. A null value clears the key, and the next read builds a fresh one from
			    // the current id.
			    if (value != null) {
			        value.Entity = this;
			    }
			    this._entityId = value;
			}
		}
		#endregion
		#region IEntity Members

		/// <summary>
		/// Gets or Sets EntityState
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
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
		/// Gets a unique tracking key for transient entities.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey
		{
		    get {
		        // The key is built once, on first read, from the id at that moment. Example: an id
		        // of 5 gives "AxTypeCategory|5", and later id changes do not alter it. Assigning
		        // null is ignored.
		        if (this.entityTrackingKey == null)
		            this.entityTrackingKey = new System.Text.StringBuilder("AxTypeCategory")
				.Append("|").Append( this.IdSysAxTypeCategory.ToString() ).ToString();
		        return this.entityTrackingKey;
		    }
		    set
		    {
		        if (value != null)
		            this.entityTrackingKey = value;
		    }
		}
		#endregion
		#region Misc
		
		/// <summary>
		/// Returns a String that represents the current AxTypeCategory.
		/// </summary>
		public override string ToString()
		{
			// The type name comes first, followed by one line per column. Each line ends with
			// Environment.NewLine, and the invariant culture keeps the number format the same on
			// every machine.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, 
				"{3}{2}- IdSysAxTypeCategory: {0}{2}- TypeCategory: {1}{2}",
				this.IdSysAxTypeCategory, 
 				this.TypeCategory, 
 				Environment.NewLine, 
 				this.GetType());
		}

        /// <summary>
        /// Notifies when column changing.
        /// </summary>
        /// <param name="column">Column being changed.</param>
		public virtual void OnColumnChanging(AxTypeCategoryColumn column)
		{
		    this.OnColumnChanging(column, null);
		}

        /// <summary>
        /// Notifies when column changed.
        /// </summary>
        /// <param name="column">Column changed.</param>
		public virtual void OnColumnChanged(AxTypeCategoryColumn column)
		{
		    this.OnColumnChanged(column, null);
		}
		
        /// <summary>
        /// Notifies when column changing.
        /// </summary>
        /// <param name="column">Column being changed.</param>
        /// <param name="value">New value.</param>
        public virtual void OnColumnChanging(AxTypeCategoryColumn column, object value)
		{
			// When entity events are suppressed, no column event is raised.
			if(!this.SuppressEntityEvents)
			{
				AxTypeCategoryEventHandler handler = ColumnChanging;
				if((handler != null))
				{
					handler(this, new AxTypeCategoryEventArgs(column, value));
				}
			}
		}
        
        /// <summary>
        /// Notifies when column changed.
        /// </summary>
		/// <param name="column">Column changed.</param>
        /// <param name="value">Value to apply.</param>
        public virtual void OnColumnChanged(AxTypeCategoryColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				AxTypeCategoryEventHandler handler = ColumnChanged;
				if((handler != null))
				{
					handler(this, new AxTypeCategoryEventArgs(column, value));
				}

				// The owning list is told about the change only after ColumnChanged handlers have
				// run, and never while events are suppressed.
				this.OnEntityChanged();
			}
		}
		
		/// <summary>
		/// Gets the original data of the object.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public AxTypeCategoryEntityData OriginalData
		{
			get
			{
				return this._originalData;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether this is an internal object.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Infrastructure. Delegate declaration.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion
		
		#region AxTypeCategoryEntityData class

		/// <summary>
		/// Infrastructure. Represents an entity data structure for the 'AxTypeCategory' table.
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class AxTypeCategoryEntityData : ICloneable, ICloneableEx
		{
			#region TList<AxType>

			/// <summary>
			/// Holds a collection of <see cref="AxType"/> objects.
			/// </summary>
			private TList<AxType> _axTypeIdSysAxTypeCategory;

			#endregion
			#region TList<AxTypeMember>

			/// <summary>
			/// Holds a collection of <see cref="AxTypeMember"/> objects.
			/// </summary>
			private TList<AxTypeMember> _axTypeMemberIdSysAxTypeCategory;

			#endregion
			#region TList<LineaGrupoPropiedades>

			/// <summary>
			/// Holds a collection of <see cref="LineaGrupoPropiedades"/> objects.
			/// </summary>
			private TList<LineaGrupoPropiedades> _lineaGrupoPropiedadesIdSysAxTypeCategory;

			#endregion
			/// <summary>
			/// Holds the IdSysAxTypeCategory value.
			/// </summary>
			public int IdSysAxTypeCategory = 0;
			/// <summary>
			/// holds the Original IdSysAxTypeCategory as retrieved from db.
			/// </summary>
			public int OriginalIdSysAxTypeCategory = 0;
			/// <summary>
			/// Holds the TypeCategory value.
			/// </summary>
			public string TypeCategory = string.Empty;

			#region Collection Properties
	
			/// <summary>
			/// Represents the collection of AxType objects.
			/// </summary>
			public TList<AxType> AxTypeCollection
			{
				get
				{
					// The list is created on first read, so callers never see null from this
					// property.
					if (_axTypeIdSysAxTypeCategory == null)
					{
						_axTypeIdSysAxTypeCategory = new TList<AxType>();
					}
				
					return _axTypeIdSysAxTypeCategory;
				}
				set { _axTypeIdSysAxTypeCategory = value; }
			}

			/// <summary>
			/// Represents the collection of AxTypeMember objects.
			/// </summary>
			public TList<AxTypeMember> AxTypeMemberCollection
			{
				get
				{
					if (_axTypeMemberIdSysAxTypeCategory == null)
					{
						_axTypeMemberIdSysAxTypeCategory = new TList<AxTypeMember>();
					}
				
					return _axTypeMemberIdSysAxTypeCategory;
				}
				set { _axTypeMemberIdSysAxTypeCategory = value; }
			}

			/// <summary>
			/// Represents the collection of LineaGrupoPropiedades objects.
			/// </summary>
			public TList<LineaGrupoPropiedades> LineaGrupoPropiedadesCollection
			{
				get
				{
					if (_lineaGrupoPropiedadesIdSysAxTypeCategory == null)
					{
						_lineaGrupoPropiedadesIdSysAxTypeCategory = new TList<LineaGrupoPropiedades>();
					}
				
					return _lineaGrupoPropiedadesIdSysAxTypeCategory;
				}
				set { _lineaGrupoPropiedadesIdSysAxTypeCategory = value; }
			}

			#endregion
			#region Clone Methods
			/// <summary>
			/// Infrastructure. Clone Methods.
			/// </summary>
			public object Clone()
			{
				AxTypeCategoryEntityData _tmp = new AxTypeCategoryEntityData();
				
				_tmp.IdSysAxTypeCategory = this.IdSysAxTypeCategory;
				_tmp.OriginalIdSysAxTypeCategory = this.OriginalIdSysAxTypeCategory;
				_tmp.TypeCategory = this.TypeCategory;
				// The backing fields are tested instead of the properties because the property
				// getters would create empty lists. An unloaded collection therefore stays null in
				// the clone.
				if (this._axTypeIdSysAxTypeCategory != null)
					_tmp.AxTypeCollection = (TList<AxType>)AxTypeCategoryBase.MakeCopyOf(this.AxTypeCollection);
				if (this._axTypeMemberIdSysAxTypeCategory != null)
					_tmp.AxTypeMemberCollection = (TList<AxTypeMember>)AxTypeCategoryBase.MakeCopyOf(this.AxTypeMemberCollection);
				if (this._lineaGrupoPropiedadesIdSysAxTypeCategory != null)
					_tmp.LineaGrupoPropiedadesCollection = (TList<LineaGrupoPropiedades>)AxTypeCategoryBase.MakeCopyOf(this.LineaGrupoPropiedadesCollection);
					
					// State travels with the data. Restoring this clone in CancelEdit or
					// CancelChanges also restores the entity's state.
					_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Infrastructure. Clone Methods.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if ( existingCopies == null )
					existingCopies = new Hashtable();
				AxTypeCategoryEntityData _tmp = new AxTypeCategoryEntityData();
				
				_tmp.IdSysAxTypeCategory = this.IdSysAxTypeCategory;
				_tmp.OriginalIdSysAxTypeCategory = this.OriginalIdSysAxTypeCategory;
				_tmp.TypeCategory = this.TypeCategory;
				// Unlike Clone(), this overload goes through the getters. Every collection, even
				// one never loaded, is created and copied.
				_tmp.AxTypeCollection = (TList<AxType>)AxTypeCategoryBase.MakeCopyOf(this.AxTypeCollection, existingCopies);
				_tmp.AxTypeMemberCollection = (TList<AxTypeMember>)AxTypeCategoryBase.MakeCopyOf(this.AxTypeMemberCollection, existingCopies);
				_tmp.LineaGrupoPropiedadesCollection = (TList<LineaGrupoPropiedades>)AxTypeCategoryBase.MakeCopyOf(this.LineaGrupoPropiedadesCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			#endregion
			#region EntityState

			/// <summary>
			/// Holds the EntityState.
			/// </summary>
  			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Gets or sets the Entity state.
			/// </summary>
			[System.ComponentModel.Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set	{ currentEntityState = value; }
			}
			#endregion
		}
		#endregion
	}
	#region AxTypeCategoryEventArgs class

	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class AxTypeCategoryEventArgs : System.EventArgs
	{
		private AxTypeCategoryColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AxTypeCategoryEventArgs"/> class.
		/// </summary>
		/// <param name="column">A <see cref="AxTypeCategory"/> value.</param>
		public AxTypeCategoryEventArgs(AxTypeCategoryColumn column)
		{
		    this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AxTypeCategoryEventArgs"/> class.
		/// </summary>
		/// <param name="column">A <see cref="AxTypeCategory"/> value.</param>
		/// <param name="value">The value that was (for ColumnChanging events)/is(for ColumnChanged events) contained in the column.</param>
		public AxTypeCategoryEventArgs(AxTypeCategoryColumn column, object value)
		{
		    this.column = column;
		    this.value = value;
		}

		#region Properties
	    
		/// <summary>
		/// Gets a value that indicates the column that was changed.
		/// </summary>
		/// <value>A <see cref="AxTypeCategory"/> value.</value>
		public AxTypeCategoryColumn Column
		{
		    get { return this.column; }
		}
	
		/// <summary>
		/// Gets a value that indicates the value contained in the column.
		/// </summary>
		/// <remarks>
		/// If the event is the ColumnChanging event, this value represents the value that is being replaced, if the event is ColumnChanged, this is the new value that has replaced the value specified in the OldValue property.
		/// </remarks>
		public object Value
		{
		    get { return this.value; }
		}
		#endregion
	}
	#endregion // AxTypeCategoryEventArgs class

	#region AxTypeCategoryComparer class

	/// <summary>
	/// Enables columns to be compared.
	/// </summary>
	public class AxTypeCategoryComparer : System.Collections.Generic.IComparer<AxTypeCategory>
	{
		AxTypeCategoryColumn whichComparison;
		/// <summary>
		/// Initializes a new instance of the <see cref="AxTypeCategoryComparer"/> class.
		/// </summary>
		public AxTypeCategoryComparer()
		{
			this.whichComparison = (AxTypeCategoryColumn)Enum.GetValues(typeof(AxTypeCategoryColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AxTypeCategoryComparer"/> class.
		/// </summary>
		public AxTypeCategoryComparer(AxTypeCategoryColumn column)
		{
			this.whichComparison = column;
		}

		#region IComparer<AxTypeCategory> Members

		/// <summary>
		/// Determines whether two Objects are equal.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public bool Equals(AxTypeCategory a, AxTypeCategory b)
		{
			// Two entities count as equal here when the selected column compares as 0, even if
			// other columns differ.
			return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Returns a hash code.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int GetHashCode(AxTypeCategory entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Inherited from IComparer.Compare
		/// </summary>
		public int Compare(AxTypeCategory a, AxTypeCategory b)
		{
		    // The column is compared by its name. With the parameterless constructor, the column
		    // is the enum's first (lowest) defined member until WhichComparison is set.
		    EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
		    return comparer.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the column to perform the comparison on.
		/// </summary>
		/// <value>An <see cref="AxTypeCategoryColumn"/> instance.</value>
		public AxTypeCategoryColumn WhichComparison
		{
			get{return this.whichComparison;}
			set{this.whichComparison = value;}
		}
		#endregion
	}
	#endregion // AxTypeCategoryComparer class

}
