using System;
using System.Data;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

#region using directives

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion



namespace Obvobex.Altrix.Model
{
	///<summary>
	/// This object represents the properties and methods of a <see cref="TagActivo"/> object.
	///</summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public abstract class TagActivoBase
		: EntityBase
		, ITagActivo
		, IEntityId<TagActivoKey>
		, System.ICloneable
		, ICloneableEx
		, IEditableObject
		, IComponent
		, INotifyPropertyChanged
	{
		
		///<summary>
		/// Internal structure used to hold info on this <see cref="TagActivo"/> object
		///</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Serializable]
		public class TagActivoEntityData : System.ICloneable, ICloneableEx
		{
		public System.String Tag;
		public System.String OriginalTag;

		public System.Int32 IdActivo;
		public System.Int32 OriginalIdActivo;


		[XmlIgnore]
		[Browsable(false)]
		public virtual Activo IdActivoSource
		{
			get {return _idActivoSource;}			
			set {_idActivoSource = value;}
		}

		public object Clone()
		{
			TagActivoBase.TagActivoEntityData _tmp = new TagActivoBase.TagActivoEntityData();
			_tmp.Tag = this.Tag;
			_tmp.OriginalTag = this.OriginalTag;
			_tmp.IdActivo = this.IdActivo;
			_tmp.OriginalIdActivo = this.OriginalIdActivo;
			// The single-argument clone copies the source without a map of existing copies, so
			// cycles through the source are not tracked here.
			if (this.IdActivoSource != null) _tmp.IdActivoSource = TagActivoBase.MakeCopyOf(this.IdActivoSource) as Activo;
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}
		
		public object Clone(IDictionary existingCopies)
		{
			if ( existingCopies == null ) existingCopies = new System.Collections.Hashtable();

			TagActivoBase.TagActivoEntityData _tmp = new TagActivoBase.TagActivoEntityData();
			_tmp.Tag = this.Tag;
			_tmp.OriginalTag = this.OriginalTag;
			_tmp.IdActivo = this.IdActivo;
			_tmp.OriginalIdActivo = this.OriginalIdActivo;
			// When this source was already copied in the same pass, that copy is reused, so shared
			// or circular references map to one copy instead of copying again.
			if (this.IdActivoSource != null && existingCopies.Contains(this.IdActivoSource))
				_tmp.IdActivoSource = existingCopies[this.IdActivoSource] as Activo;
			else
				_tmp.IdActivoSource = TagActivoBase.MakeCopyOf(this.IdActivoSource, existingCopies) as Activo;
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}
		
		
		[Browsable(false)]
		[XmlIgnore]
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
		
		/// <summary>
		/// A new data holder starts as Added, so a newly built entity counts as a new record until
		/// its state is changed.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;
		
		private Activo _idActivoSource = null;
		} // End class
		
		#region Private members
		private TagActivoEntityData entityData;
		private TagActivoEntityData _originalData;
		private TagActivoEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<TagActivo> parentCollection;
		private TagActivoKey _entityId;
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		#endregion
		
		//*********************************************
		//Events
		//*********************************************
				
		#region Event
		///<summary>
		///  TagActivo event types.
		///</summary>
		public static event EntityEventHandler AfterAddValidationRules;
		///<summary>
		///  Virtual Column Change Handler
		///</summary>
		[field: NonSerialized]
		public event TagActivoEventHandler ColumnChanging;
		///<summary>
		///  Virtual Column Change Handler
		///</summary>
		[field: NonSerialized]
		public event TagActivoEventHandler ColumnChanged;
		#endregion Event
		//*********************************************
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="TagActivoBase"/> instance.
		///</summary>
		public TagActivoBase()
		{			
			entityData = new TagActivoEntityData();
			backupData = null;
		}
		
		///<summary>
		/// Creates a new <see cref="TagActivoBase"/> instance.
		///</summary>
		///<param name="_tag"></param>
		///<param name="_idActivo"></param>		
		public TagActivoBase(System.String _tag, System.Int32 _idActivo)
		{			
			entityData = new TagActivoEntityData();
			backupData = null;			
			this.Tag = _tag;
			this.IdActivo = _idActivo;
		}
		#endregion Constructors
		
		#region Factory Methods
		///<summary>
		/// Creates a new <see cref="TagActivo"/> instance.
		///</summary>
		///<param name="_tag"></param>
		///<param name="_idActivo"></param>
		///
		public static TagActivo CreateTagActivo(System.String _tag, System.Int32 _idActivo)
		{
			TagActivo newInstance = new TagActivo();
			newInstance.Tag = _tag;
			newInstance.IdActivo = _idActivo;
			return newInstance;
		}
		#endregion Factory Methods

		#region Public Properties
		
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.String Tag
		{
			get
			{
				return entityData.Tag;
			}
			
			set
			{
				if ( entityData.Tag == value )
					return;

				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(TagActivoColumn.Tag, entityData.Tag);
				entityData.Tag = value;
				// The key is updated too; through the key's setter this writes Tag back into the
				// entity, and the equality check above ends that second call.
				EntityId.Tag = value;
				// Only Unchanged moves to Changed; Added and other states are kept so a new record
				// is not downgraded to an update.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TagActivoColumn.Tag, entityData.Tag);
				OnPropertyChanged("Tag");
			}
		}
		
		[Browsable(false)]
		public virtual System.String OriginalTag
		{
			get
			{
				return entityData.OriginalTag;
			}
			set
			{
				entityData.OriginalTag = value;
			}
		}	
		
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Int32 IdActivo
		{
			get
			{
				return entityData.IdActivo;
			}
			
			set
			{
				if ( entityData.IdActivo == value )
					return;

				OnColumnChanging(TagActivoColumn.IdActivo, entityData.IdActivo);
				entityData.IdActivo = value;
				// As with Tag, the key writes back into this entity, and the equal-value check
				// returns at once.
				EntityId.IdActivo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TagActivoColumn.IdActivo, entityData.IdActivo);
				OnPropertyChanged("IdActivo");
			}
		}
		
		[Browsable(false)]
		public virtual System.Int32 OriginalIdActivo
		{
			get
			{
				return entityData.OriginalIdActivo;
			}
			set
			{
				entityData.OriginalIdActivo = value;
			}
		}	
		
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Activo IdActivoSource
		{
			get
			{
				return entityData.IdActivoSource;
			}
			set
			{
				entityData.IdActivoSource = value;
			}
		}
		#endregion

		//*********************************************
		//ValidationRule
		//*********************************************
		#region AddValidationRules
		///<summary>
		/// Adds validation rules.
		///</summary>
		protected override void AddValidationRules()
		{
			// Tag must be non-null and at most 255 characters; extra rules can be attached through
			// AfterAddValidationRules, raised after these.
			ValidationRules.AddRule( CommonRules.NotNull, new ValidationRuleArgs("Tag", "Tag"));
					ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Tag", "Tag", 255));
		
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this) );

		}
		#endregion
		//*********************************************
		
		#region Misc Instance Properties
		
		#region TableName		
		///<summary>
		/// Returns the name of the database table for this <see cref="TagActivo"/>
		///</summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get { return "TagActivo"; }
		}
			
		#endregion		

		#region TableColumns		
		///<summary>
		/// Returns a string array of column names in the table: TagActivo"/>
		///</summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {"Tag", "IdActivo"};				
			}
		}
		#endregion
		#endregion Misc Instance Properties			
		
		//*********************************************
		//Delegates
		//*********************************************
			#region Cancels, Dirty Events
		///<summary>
		/// Handles the cancellation of a new item.
		///</summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		///  Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if( SuppressEntityEvents )
			{
				return;
			}
			else
			{
				// Notify any subscribers of a Cancel AddNew.
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler!= null) 
				{
					handler( this, EventArgs.Empty);
				}
				
			}
		}
		
		///<summary>
		///  Provides the ability to use the BeginEdit/CancelEdit/EndEdit interface on data bound controls like a DataGrid.
		///</summary>
		void IEditableObject.BeginEdit()
		{
			// If not already in an edit transaction
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot; nested calls keep the original backup
				// so CancelEdit restores the state from before the whole edit.
				backupData = entityData.Clone() as TagActivoEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Provides the ability to use the BeginEdit/CancelEdit/EndEdit interface on data bound controls like a DataGrid.
		/// </summary>  
		void IEditableObject.CancelEdit()
		{
			// If we're in an edit transaction
			if (inTxn)
			{
				// The data holder is replaced by the snapshot, so the entity state held in it is
				// restored as well.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row still new from binding is removed from its collection on cancel, which
				// drops a grid row that was never confirmed.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TagActivo)(object)this);
				}
			}
		}
		
		/// <summary>
		/// Provides the ability to use the BeginEdit/CancelEdit/EndEdit interface on data bound controls like a DataGrid.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			// If we're in an edit transaction
			if (inTxn)
			{
				backupData = null;
				
				// if we were dirty
				if (IsDirty)
				{
					// Add/Changed events are fired on Add/Changed
					if (bindingIsNew)
					{
						// A row new from binding and edited is marked Added whatever its earlier
						// state was.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				}

				// Cleared even when nothing was dirty, so a later cancel will not remove a row
				// that has been ended.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region OnChanged Events
			#region OnPropertyChanged

		///<summary>
		/// Gets the parent collection.
		///</summary>
		///
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<TagActivo>; }
		}
		
		private void OnEntityChanged()
		{
			// Collection notices are held back during an edit transaction, so a grid edit reports
			// nothing until it ends.
			if( !SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{				
					parentCollection.EntityChanged(this as TagActivo);
				}
			}
		}
		#endregion

		/// <summary>
		/// Creates a new <see cref="TagActivo"/> instance.
		/// </summary>
		protected virtual TagActivo Copy(System.Collections.IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{
				existingCopies = new System.Collections.Hashtable();
			}

			TagActivo _tmp = new TagActivo();
			// The original is registered before its fields are copied, so any reference back to it
			// during the copy resolves to this new copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, _tmp);
			// Events are held back while filling the copy so no change events fire on a half-built
			// object.
			_tmp.SuppressEntityEvents = true;
			_tmp.Tag = this.Tag;
			_tmp.OriginalTag = this.OriginalTag;
			_tmp.IdActivo = this.IdActivo;
			_tmp.OriginalIdActivo = this.OriginalIdActivo;
			if (this.IdActivoSource != null && existingCopies.Contains(this.IdActivoSource))
				_tmp.IdActivoSource = existingCopies[this.IdActivoSource] as Activo;
			else
				_tmp.IdActivoSource = TagActivoBase.MakeCopyOf(this.IdActivoSource, existingCopies) as Activo;

			foreach (DictionaryEntry info in this.CustomFields) _tmp.SetPropertyValue(info.Key.ToString(), info.Value);	
			// The state is copied last because the setters above may have changed it while the
			// copy was filled.
			_tmp.EntityState = this.EntityState;
			_tmp.SuppressEntityEvents = false;
			return _tmp;
		}
		
		///<summary>
		/// Deep copy.
		///</summary>
		public virtual TagActivo Copy()
		{
			return this.Copy(null);
		}
		
		#region ICloneable Members
        ///<summary>
        /// Returns a copy of this instance.
        /// Called by MakeCopyOf(x) if x does not support IClonableEx.
        ///</summary>
		public object Clone()
		{
			return this.Copy(null);
		}
        ///<summary>
        /// Returns a copy of this instance.
        /// Called by MakeCopyOf(x) if x supports IClonableEx.
        ///</summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		///<summary>
		///  Clones an IClonableEx instance.  Called from ItemName.Clone() all over the code.
		///</summary>
		///
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		///<summary>
		///  Clones an IClonableEx instance.  Called from ItemName.Clone(existingCopies) all over the code.
		///</summary>
		///
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable) 
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		///<summary>
		///  Creates a deep copy of this instance.
		///</summary>
		public virtual TagActivo DeepCopy()
		{
			return EntityHelper.Clone<TagActivo>(this as TagActivo);
		}

		#endregion				
		
		///<summary>
		/// Cancels any changes made to this instance.
		///</summary>
		public override void CancelChanges()
		{
			// Cancels any open grid edit first, then replaces the data with the last accepted
			// snapshot, or with empty data if none has been accepted.
			IEditableObject workingData = this as IEditableObject;
			workingData.CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as TagActivoEntityData;
			}
			else
			{
				entityData = new TagActivoEntityData();
			}
		}
		
		#region Misc
		///<summary>
		/// Accepts the changes made to this object.
		///<remarks> After calling this method, properties such
		/// as <c>IsDirty</c> will be reset.</remarks>
		///</summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so later edits do not change the accepted values.
			_originalData = entityData.Clone() as TagActivoEntityData;
		}
		
		/// <summary>
		/// Specifies whether a specific property has changed.
		/// </summary>
		/// <param name="column"></param>
		///  <returns>true if the specified property has changed.</returns>
		public bool IsPropertyChanged(TagActivoColumn column)
		{
			if (this._originalData == null) return true;
			switch(column)
			{
				// Before the first AcceptChanges _originalData is null and the entity counts as
				// changed.
				case global::Obvobex.Altrix.Model.TagActivoColumn.Tag : return this.entityData.Tag != this._originalData.Tag;
				case global::Obvobex.Altrix.Model.TagActivoColumn.IdActivo : return this.entityData.IdActivo != this._originalData.IdActivo;
			}
			return false;
		}
		
		/// <summary>
		/// Specifies whether any data has changed.
		/// </summary>
		///  <remarks>
		///	 This method does not check the child collections.
		///	 For that, use the IsDirty property.
		///	</remarks>
		public bool HasDataChanged()
		{
			bool _dataChanged = false;
			if (this._originalData == null) return true;
			// Covers only Tag and IdActivo and counts the entity as changed while _originalData
			// is null, as in IsPropertyChanged.
			_dataChanged = _dataChanged || this.entityData.Tag != this._originalData.Tag;
			_dataChanged = _dataChanged || this.entityData.IdActivo != this._originalData.IdActivo;
			return _dataChanged;
		}
		
		///<summary>
		/// Return the Orignal Entity based on the orginal primary key values.
		///</summary>		
		public TagActivo GetOriginalEntity()
		{
			// Without an accepted snapshot this returns a copy of the current values.
			if (_originalData != null) return CreateTagActivo(_originalData.Tag, _originalData.IdActivo);
			else return (TagActivo)this.Clone();
		}

		///<summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>.
		///</summary>
		///<returns>
		/// true if both objects are "equal", false otherwise.
		///</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and other types are never equal; otherwise equality is by value of Tag and
			// IdActivo, not by reference.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is TagActivoBase) return ValueEquals(this, (TagActivoBase)Object1);
			else return false;
		}

		///<summary>
		/// Serves as a hash function for a particular type. <see cref="System.Object.GetHashCode()"/> is suitable for use in hashing algorithms and data structures like a hash table.
		///</summary>
		///<returns>
		/// A hash code for the current <see cref="System.Object"/>.
		///</returns>
		public override int GetHashCode()
		{
			// A null Tag hashes like an empty string. Because the hash depends on editable fields,
			// changing Tag or IdActivo while the entity is a hash key strands it.
			return ((this.Tag == null) ? string.Empty : this.Tag).GetHashCode() ^ this.IdActivo.GetHashCode();
		}
		
		///<summary>
		/// Tests whether this instance and specified instance are equal.
		///</summary>
		///<returns>true if they are equal, false if not.</returns>
		///<param name="toObject"></param>
		public virtual bool Equals(TagActivoBase toObject)
		{
			if(toObject != null) return ValueEquals(this, toObject);
			else return false;
		}

		///<summary>
		/// Tests equality of specified <see cref="TagActivoBase" /> instances.
		///</summary>
		///<returns>true if they are equal, false if not.</returns>
		///<param name="Object1">TagActivoBase instance to be compared to Object2.</param>
		///<param name="Object2">TagActivoBase instance to be compared to Object1.</param>
		public static bool ValueEquals(TagActivoBase Object1, TagActivoBase Object2)
		{
			if(Object1 == null && Object2 == null) return true;
			else if(Object1 == null ^ Object2 == null) return false;

			else
			{
				bool _equals = true;
				if(Object1.Tag != Object2.Tag) _equals = false; 
				if(Object1.IdActivo != Object2.IdActivo) _equals = false; 				
				return _equals;
			}
		}
		
		#endregion
		#region System.ComponentModel.IComponent Members
		/// <summary>
		///  serializable barricade for the Component object reference.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		///<summary>
		/// Occurs when this instance is disposed.
		///</summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		///<summary>
		/// Releases this instance and detaches it from its parent collection.
		///</summary>
		public virtual void Dispose()
		{
			// Detaching first means a disposed entity no longer reports changes to the collection.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		///<summary>
		/// Raises the Disposed event when disposing.
		///</summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
				if (this.Disposed != null) Disposed(this, EventArgs.Empty);
		}
		#endregion
		/// <summary>
		/// Returns the <see cref="TagActivoKey"/> based on the Primary Key value(s).
		/// </summary>
		[XmlIgnore]
		public virtual TagActivoKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					// Created lazily from the current values and bound to this entity, so later
					// key writes go back into it.
					this._entityId = new TagActivoKey(this);
				}
				return this._entityId as TagActivoKey;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is bound to this entity, so its setters write through to
					// this entity.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		
		#region IEntity Members
		/// <summary>
		/// Gets or sets the state of this entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		///<summary>
		/// Gets a key used for change tracking.
		///</summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached as "TagActivo|tag|id", for example "TagActivo|A7|3"; later
				// edits do not change it, and a null Tag throws here.
				if ( null == entityTrackingKey ) 
					entityTrackingKey = new StringBuilder("TagActivo")
					.Append("|").Append(Tag.ToString())
					.Append("|").Append(IdActivo.ToString())
					.ToString();
				return entityTrackingKey; 
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared through this
				// setter.
				if (null != value)
					entityTrackingKey = value;
			}
		}
		#endregion

		/// <summary>
		/// Returns a <see cref="System.String"></see> that represents the current <see cref="System.Object"></see>.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"></see> that represents the current <see cref="System.Object"></see>.
		/// </returns>
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{3}{2}- Tag: {0}{2}- IdActivo: {1}{2}",
				Tag,
				IdActivo,
				System.Environment.NewLine,
				this.GetType());
		}
		
		#region Public OnColumnChanged and OnColumnChanging methods
		///<summary>
		/// Call this to fire their respective event.
		///</summary>
		public virtual void OnColumnChanging(TagActivoColumn column)
		{
			OnColumnChanging(column, null);
		}

		///<summary>
		/// Call this to fire their respective event.
		///</summary>
		public virtual void OnColumnChanged(TagActivoColumn column)
		{
			OnColumnChanged(column, null);
		}
		///<summary>
		/// Call this to fire their respective event.
		///</summary>
		public virtual void OnColumnChanging(TagActivoColumn column, object value)
		{
			if (SuppressEntityEvents)
			{
				return;
			}
			else
			{
				TagActivoEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					TagActivoEventArgs args = new TagActivoEventArgs(column, value);
					handler(this, args);
				}
			}
		}
		
		///<summary>
		/// Call this to fire their respective event.
		///</summary>
		public virtual void OnColumnChanged(TagActivoColumn column, object value)
		{
			if (SuppressEntityEvents)
			{
				return;
			}
			else
			{
				TagActivoEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					// fire off the event
					TagActivoEventArgs args = new TagActivoEventArgs(column, value);
					handler(this, args);
				}
				
				// The collection is told only after handlers run, and only when events are not
				// suppressed.
				OnEntityChanged();
			}
		}
		#endregion

		[Browsable(false)]
		public TagActivoEntityData OriginalData
		{
			get
			{
				return this._originalData;
			}
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
	} // End Class

} // end namespace
