using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		The base class for <see cref="ZonaGeografica"/> that
	///		represents a record in the 'ZonaGeografica' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract partial class ZonaGeograficaBase : EntityBase, IZonaGeografica, IEntityId<ZonaGeograficaKey>
	{
    
	#region Static Methods


   #endregion


    private ZonaGeograficaEntityData entityData;
    /// <summary>
    /// Snapshot taken by AcceptChanges; null until AcceptChanges runs.
    /// </summary>
    private ZonaGeograficaEntityData _originalData = null;
    /// <summary>
    /// Holds a value only while an IEditableObject edit is open (inTxn true).
    /// </summary>
    private ZonaGeograficaEntityData backupData = null;
    private string entityTrackingKey;
    [NonSerialized]
    private TList<ZonaGeografica> parentCollection;
    private bool inTxn = false;

		#region Delegates and Events

		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Fires after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// The field: target keeps subscribers out of the serialized data.
		/// </summary>
		[field:NonSerialized]
		public event ZonaGeograficaEventHandler ColumnChanging;

		[field:NonSerialized]
		public event ZonaGeograficaEventHandler ColumnChanged;

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		#endregion

	#region Construction

		/// <summary>
		/// 	Generic constructor.
		/// </summary>
		public ZonaGeograficaBase()
		{
			entityData = new ZonaGeograficaEntityData();
			backupData = null;
		}

		public ZonaGeograficaBase(string _idZonaGeografica, string _zonaGeografica)
		{
			entityData = new ZonaGeograficaEntityData();
			backupData = null;

			// Goes through the setters, so the state stays Added, because they only change
			// Unchanged.
			this.IdZonaGeografica = _idZonaGeografica;
			this.ZonaGeografica = _zonaGeografica;
		}
	
		/// <summary>
		/// Creates a new <see cref="ZonaGeografica"/> object.
		/// </summary>
		public static ZonaGeografica CreateZonaGeografica(string _idZonaGeografica, string _zonaGeografica)
		{
			ZonaGeografica newZonaGeografica = new ZonaGeografica();
			newZonaGeografica.IdZonaGeografica = _idZonaGeografica;
			newZonaGeografica.ZonaGeografica = _zonaGeografica;
			return newZonaGeografica;
		}

		#endregion // End of Default ( Empty ) Class Constructor

	#region Properties

		/// <summary>
		///		Gets or sets the IdZonaGeografica property.
		/// </summary>
		[Bindable(true)]
		[Description("")]
		public virtual string IdZonaGeografica
		{
			get { return entityData.IdZonaGeografica; }
			set
			{
				// Returning on an equal value stops re-entry: the EntityId update below sets the
				// key, which sets this property again with the same value and ends here. It also
				// keeps a no-op assignment from marking the entity Changed.
				if(entityData.IdZonaGeografica == value)
					return;
					
				// ColumnChanging receives the old value and ColumnChanged receives the new one.
				OnColumnChanging(ZonaGeograficaColumn.IdZonaGeografica, entityData.IdZonaGeografica);
				entityData.IdZonaGeografica = value;
				// The EntityId getter shown creates the key on first use, so this branch runs and
				// the first change creates a key if none exists. entityData is assigned before
				// this, so the re-entrant call already sees the new value.
				if(EntityId!=null)
				{
					EntityId.IdZonaGeografica = value;
				}
				// Only Unchanged moves to Changed; Added and any other state are kept.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(ZonaGeograficaColumn.IdZonaGeografica, entityData.IdZonaGeografica);
				OnPropertyChanged("IdZonaGeografica");
			}
		}
		
		[Browsable(false)]
		public virtual string OriginalIdZonaGeografica
		{
			get{ return entityData.OriginalIdZonaGeografica; }
			set{ entityData.OriginalIdZonaGeografica = value; }
		}

		[Bindable(true)]
		[Description("")]
		public virtual string ZonaGeografica
		{
			get { return entityData.ZonaGeografica; }
			set
			{
				if(entityData.ZonaGeografica == value)
					return;
					
				OnColumnChanging(ZonaGeograficaColumn.ZonaGeografica, entityData.ZonaGeografica);
				entityData.ZonaGeografica = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(ZonaGeograficaColumn.ZonaGeografica, entityData.ZonaGeografica);
				OnPropertyChanged("ZonaGeografica");
			}
		}
	#endregion // End Properties

		/// <summary>
		/// 	Validates a list of validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Only the Id is required. ZonaGeografica has a length limit but no NotNull rule. The
			// limits are 15 and 150 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdZonaGeografica", "Id Zona Geografica"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdZonaGeografica", "Id Zona Geografica", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ZonaGeografica", "Zona Geografica", 150));

			// The static event fires for every instance, after the built-in rules, so handlers can
			// add more rules.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#region Misc

		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "ZonaGeografica"; }
		}
		
		/// <summary>
		/// 	Returns the columns available in this table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				 string[] columns = new string[] { "IdZonaGeografica", "ZonaGeografica" };

				return columns;
			}
		}

		/// <summary>
		/// 	Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		/// <summary>
		/// 	Fires the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{ 
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (null != handler)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion
		#region Copy Methods

		#region IEditableObject

		void IEditableObject.BeginEdit()
		{
		  // only once for this table
			if (!inTxn)
			{
				backupData = entityData.Clone() as ZonaGeograficaEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restoring the backup also restores EntityState, since the state lives in the
				// data object. No column or property events are raised.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row that was added through binding and then cancelled is removed from its
				// collection.
				if(bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove((ZonaGeografica)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;
				// A new binding row that was edited becomes Added; an existing row moves from
				// Unchanged to Changed. bindingIsNew is cleared whether or not anything changed.
				if (IsDirty)
				{
					if(bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew=false;
					}
					else
					if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				}
				bindingIsNew=false;
				inTxn = false;
			}
		}
		#endregion
		#region ParentCollection

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Anything that is not a TList<ZonaGeografica> is stored as null.
			set {parentCollection = value as TList<ZonaGeografica>; }
		}

		private void OnEntityChanged()
		{
			// The parent collection is not told about changes while an edit is open or while
			// events are suppressed.
			if (!SuppressEntityEvents && !inTxn)
				if (parentCollection != null)
					parentCollection.EntityChanged(this as ZonaGeografica);
		}
		#endregion

		protected virtual ZonaGeografica Copy(IDictionary existingCopies)
		{ 
			if(existingCopies == null)
				existingCopies = new Hashtable();

			ZonaGeografica newZonaGeografica = new ZonaGeografica();
			// The copy is registered before its fields are set, so other objects in the same graph
			// copy map to this instance. A source that is already in the map keeps its first
			// entry.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newZonaGeografica);

			// Suppressing events keeps the field assignments from raising column events on the
			// copy.
			newZonaGeografica.SuppressEntityEvents = true;
			newZonaGeografica.IdZonaGeografica = IdZonaGeografica;
			// OriginalIdZonaGeografica has no change logic, so it is copied on its own.
			// _originalData is not carried over, so the copy's OriginalData is null.
			newZonaGeografica.OriginalIdZonaGeografica = OriginalIdZonaGeografica;
			newZonaGeografica.ZonaGeografica = ZonaGeografica;
			foreach(DictionaryEntry field in this.CustomFields)
				newZonaGeografica.SetPropertyValue(field.Key.ToString(), field.Value);
			// The state is set last so the source's state overrides whatever the setters or
			// SetPropertyValue left behind.
			newZonaGeografica.EntityState = this.EntityState;
			newZonaGeografica.SuppressEntityEvents = false;
			return newZonaGeografica;
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new ZonaGeografica object that is a copy of this instance.
		/// </returns>
		public virtual ZonaGeografica Copy()
		{
			return this.Copy(null);
		}

		///<summary>
		/// Creates a new object that is a copy of the current instance.
		///</summary>
		///<returns>
		/// A new <see cref="ZonaGeografica"/> object that is a copy of this instance.
		///</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		///<summary>
		/// Creates a new object that is a copy of the current instance.
		///</summary>
		///<param name="existingCopies">
		/// A Dictionary of existing copies of objects that may be referenced by the object being copied.
		/// The Dictionary's key is a reference to the source object (the original), and the value is the copied reference.
		/// This allows an object graph to be copied and referential integrity to be maintained.
		/// </param>
		///<returns>
		/// A new <see cref="ZonaGeografica"/> object that is a copy of this instance.
		///</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		///<summary>
		///  Returns a copy of the specified object.
		///</summary>
		///<param name="x"></param>
		///<returns></returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			// A null argument gives null; an object without ICloneable throws
			// NotSupportedException.
			if (x is ICloneable) return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		///<summary>
		///  Returns a copy of the specified object.
		///</summary>
		///<param name="x"></param>
		///<param name="existingCopies">
		/// A Dictionary of existing copies of objects that may be referenced by the object being copied.
		/// The Dictionary's key is a reference to the source object (the original), and the value is the copied reference.
		/// This allows an object graph to be copied and referential integrity to be maintained.
		/// </param>
		///<returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first so that the shared map of copies is used; a plain
			// ICloneable ignores the map.
			if (x is ICloneableEx) return ((ICloneableEx)x).Clone(existingCopies);
			if (x is ICloneable) return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Performs a Deep Copy of the object, making a copy of all Child Objects as well.
		/// </summary>
		public virtual ZonaGeografica DeepCopy()
		{
			return EntityHelper.Clone<ZonaGeografica>(this as ZonaGeografica);
		}
		#endregion

	#region Interfaces Implementation



		/// <summary>
		/// Returns true if the passed ZonaGeograficaColumn has been modified.
		/// </summary>
		/// <param name="column">The ZonaGeograficaColumn to check for modification.</param>
		/// <returns>bool indicating modification state.</returns>
		public bool IsPropertyChanged( ZonaGeograficaColumn column )
		{
			// Any column other than the two listed reports false.
			switch ( column )
			{
				case ZonaGeograficaColumn.IdZonaGeografica:
					return _originalData == null || entityData.IdZonaGeografica != _originalData.IdZonaGeografica;
				case ZonaGeograficaColumn.ZonaGeografica:
					return _originalData == null || entityData.ZonaGeografica != _originalData.ZonaGeografica;
			}
			return false;
		}

		/// <summary>
		/// Cancels the changes made to the entity.
		/// </summary>
		public override void CancelChanges()
		{
			// Closing any open edit first drops the backup, so a later EndEdit or CancelEdit finds
			// nothing to apply.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();

			entityData = null;
			// Without an AcceptChanges snapshot the entity resets to empty data in Added state.
			// The snapshot is cloned so that later edits leave it intact.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as ZonaGeograficaEntityData;
			}
			else
			{
				entityData = new ZonaGeograficaEntityData();
			}

		}

		/// <summary>
		/// Accepts the Current Entity Changes as the original.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so later edits don't reach it. It holds EntityState as it
			// stands after the base call.
			_originalData = entityData.Clone() as ZonaGeograficaEntityData;
		}


		/// <summary>
		/// Gets a value indicating whether the current data has changed.
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			bool hasChanged = false;
			if (_originalData == null) return true;
			// Compares against the AcceptChanges snapshot, not against OriginalIdZonaGeografica.
			// Custom fields are not checked.
			hasChanged = hasChanged || (entityData.IdZonaGeografica != _originalData.IdZonaGeografica);
			hasChanged = hasChanged || (entityData.ZonaGeografica != _originalData.ZonaGeografica);
			return hasChanged;
		}


		/// <summary>
		/// Gets an Original instance of the entity
		/// </summary>
		public ZonaGeografica GetOriginalEntity()
		{
			// Built from the snapshot, the returned entity comes from the factory, so it starts as
			// Added and has no custom fields. Without a snapshot it is a copy of the current
			// values and state.
			if (this._originalData != null)
			return CreateZonaGeografica(
				_originalData.IdZonaGeografica, _originalData.ZonaGeografica);
			else
			return (ZonaGeografica)this.Clone();
		}

		/// <summary>
		/// Determines whether the specified <see cref="ZonaGeografica">ZonaGeograficaBase</see> instances are considered equal.
		///</summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="ZonaGeografica">ZonaGeograficaBase</see>.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="System.Object"/> is equal to the current <see cref="ZonaGeografica">ZonaGeograficaBase</see>; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is ZonaGeograficaBase)
				return ValueEquals(this, (ZonaGeograficaBase)Object1);
			else
				return false;
		}

		///<summary>
		/// Serves as a hash function for this type.
		///</summary>
		/// <returns>
		/// A hash code for the current <see cref="ZonaGeografica">ZonaGeograficaBase</see>.
		///</returns>
		public override int GetHashCode()
		{ 
			// A null ZonaGeografica hashes as the empty string. Entities that ValueEquals finds
			// equal share both values, so they also share a hash code.
			return ((this.IdZonaGeografica == null) ? string.Empty : this.IdZonaGeografica).GetHashCode() ^
				(this.ZonaGeografica == null ? string.Empty : this.ZonaGeografica.ToString()).GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified <see cref="ZonaGeografica">ZonaGeograficaBase</see> instances have the same values.
		///</summary>
		/// <param name="toObject">The <see cref="ZonaGeograficaBase"/> to compare with the current <see cref="ZonaGeografica">ZonaGeograficaBase</see>.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="ZonaGeograficaBase"/> has the same values as the current <see cref="ZonaGeografica">ZonaGeograficaBase</see>; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(ZonaGeograficaBase toObject)
		{
			if (toObject == null) return false;
			//Value Equals
			return ZonaGeograficaBase.ValueEquals(this, (ZonaGeograficaBase)toObject);
		}

		/// <summary>
		/// Determines whether the specified <see cref="ZonaGeografica">ZonaGeograficaBase</see> instances have the same values.
		/// </summary>
		/// <param name="Object1">The first <see cref="ZonaGeograficaBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="ZonaGeograficaBase"/> to compare.</param>
		/// <returns>
		///		<c>true</c> if both <see cref="ZonaGeografica">ZonaGeograficaBase</see> objects are equal; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(ZonaGeograficaBase Object1, ZonaGeograficaBase Object2)
		{
			// Both null counts as equal; only one null counts as unequal. Example: Ids "N1" and
			// "N1" with names null and null are equal, but names null and "" are not.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;
		
			bool equal = true;
			if (Object1.IdZonaGeografica != Object2.IdZonaGeografica)
				equal = false;
			if(Object1.ZonaGeografica != null && Object2.ZonaGeografica != null)
			{
				if (Object1.ZonaGeografica != Object2.ZonaGeografica)
					equal = false;
			} 
			else if (Object1.ZonaGeografica == null ^ Object2.ZonaGeografica == null)
			{
				equal = false;
			}
			
			return equal;
		}
		#endregion

		#region IComponent Members

		private ISite _site = null;
		
		/// <summary>
		/// 	Gets or sets the <see cref="ZonaGeograficaBase"/> <see cref="System.ComponentModel.ISite"/> associated with the component.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[BrowsableAttribute(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		#region IDisposable Members

        /// <summary>
        /// Occurs when the entity is disposed.
        /// </summary>
		[field:NonSerialized]
        public event EventHandler Disposed;
        /// <summary>
        /// frees resources associated with the entity
        /// </summary>
        public virtual void Dispose()
        {
            // The parent link is dropped before Disposed fires.
            parentCollection = null;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

		/// <summary>
		/// 	Disposes of the <see cref="ZonaGeograficaBase"/>.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}		
		}
		#endregion

	#region IEntityId Members

		[XmlIgnore]
		public virtual ZonaGeograficaKey EntityId
		{
			get
			{ 
				// Created on first read, bound to this entity, and given the current Id.
				if(_entityId == null)	
					_entityId = new ZonaGeograficaKey(this);
			
				return _entityId;
			}
			set
			{
				// An assigned key is bound to this entity, but its Id is not pushed into the
				// entity here.
				if(value != null)
					value.Entity = this;
		
				_entityId = value;
			}
		}
		private ZonaGeograficaKey _entityId = null;

		#endregion

	#region IPersistent Members

		[Browsable(false)]
		[XmlIgnore()]
      public override EntityState EntityState
      {
         get { return entityData.EntityState; }
         set { entityData.EntityState = value; }
      }

    [XmlIgnore]
    public override string EntityTrackingKey
    {
		
    get {
    // Computed once and cached. Later Id changes don't alter it, and the setter ignores null, so
    // the cache can't be cleared. Example: Id "N01" gives "ZonaGeografica|N01".
    if( entityTrackingKey == null )
      entityTrackingKey = new StringBuilder("ZonaGeografica")
              .Append("|").Append(IdZonaGeografica.ToString()).ToString();
              return entityTrackingKey;
    }

      set {
        if( value != null)
        entityTrackingKey = value;
        }
    }
		#endregion

	#region Data Properties
    /// <summary>
    /// Holds the field values and the EntityState together, so cloning it snapshots both. The live
    /// data, the edit backup and the AcceptChanges snapshot are all instances of this class.
    /// </summary>
    [Serializable, EditorBrowsable(EditorBrowsableState.Never)]
    public class ZonaGeograficaEntityData : ICloneable, ICloneableEx
    {
		#region Variable Declarations
		public string IdZonaGeografica;
		public string OriginalIdZonaGeografica;
		public string ZonaGeografica = null;
		#endregion


        #region ICloneable Members
        public object Clone()
        {
            ZonaGeograficaEntityData copy = new ZonaGeograficaEntityData();
			
			copy.IdZonaGeografica = this.IdZonaGeografica;
			copy.OriginalIdZonaGeografica = this.OriginalIdZonaGeografica;
			copy.ZonaGeografica = this.ZonaGeografica;
            // The state is copied too, so a restored backup or snapshot brings back the state it
            // had.
            copy.EntityState = EntityState;

            return copy;
        }
        #endregion

        #region ICloneableEx Members

        public object Clone(IDictionary existingCopies)
        {
            if(existingCopies == null) existingCopies = new Hashtable();
            ZonaGeograficaEntityData copy = new ZonaGeograficaEntityData();
            			
			copy.IdZonaGeografica = this.IdZonaGeografica;
			copy.OriginalIdZonaGeografica = this.OriginalIdZonaGeografica;
			copy.ZonaGeografica = this.ZonaGeografica;
			copy.EntityState = EntityState;

            return copy;
        }
        #endregion

      /// <summary>
      /// A fresh data object, and so every new entity, starts as Added. The property setters only
      /// move Unchanged to Changed, so an Added entity stays Added through edits.
      /// </summary>
      private EntityState currentEntityState = EntityState.Added;
      [Browsable(false)]
      [XmlIgnore()]
      public EntityState EntityState
      {
         get { return currentEntityState; }
         set { currentEntityState = value; }
      }

    }
    #endregion
    
    [Browsable(false)]
    public ZonaGeograficaBase.ZonaGeograficaEntityData OriginalData
    {
			get {return _originalData;}
    }

		#region ToString Methods

    /// <summary>
    ///Allows you to view the entity state while viewing.
    ///</summary>
    /// <returns>
    ///A string that represents the current object.
    ///</returns>
		public override string ToString()
		{
			// Example for Id "N01" with a null name: the type name, a newline, "-
			// IdZonaGeografica: N01", a newline, "- ZonaGeografica: ", and a newline.
			return string.Format(CultureInfo.InvariantCulture,
			"{3}{2}- IdZonaGeografica: {0}{2}- ZonaGeografica: {1}{2}",
            IdZonaGeografica, 
            (this.ZonaGeografica == null ? string.Empty : this.ZonaGeografica.ToString()),
			Environment.NewLine, this.GetType());
		}

		#endregion

		#region IChangeTracking Members
        /// <summary>
        /// OnColumnChanging
        /// </summary>
        /// <param name="column"></param>
        public virtual void OnColumnChanging(ZonaGeograficaColumn column)
        {
            // Passes null as the value.
            OnColumnChanging(column, null);
        }
        /// <summary>
        /// OnColumnChanged
        /// </summary>
        /// <param name="column"></param>

        public virtual void OnColumnChanged(ZonaGeograficaColumn column)
        {
            OnColumnChanged(column, null);
        }
        /// <summary>
        /// OnColumnChanging
        /// </summary>
        /// <param name="column"></param>
        /// <param name="value"></param>
        public virtual void OnColumnChanging(ZonaGeograficaColumn column, object value)
        {
            if(!SuppressEntityEvents)
            {
                ZonaGeograficaEventHandler handler = ColumnChanging;
                if(null != handler)
                    handler(this, new ZonaGeograficaEventArgs(column, value));
            }
        }
        /// <summary>
        /// OnColumnChanged
        /// </summary>
        /// <param name="column"></param>
        /// <param name="value"></param>
        public virtual void OnColumnChanged(ZonaGeograficaColumn column, object value)
        {
            if(!SuppressEntityEvents)
            {
                ZonaGeograficaEventHandler handler = ColumnChanged;
                if(null != handler)
                    handler(this, new ZonaGeograficaEventArgs(column, value));
				// The parent collection is notified after the ColumnChanged handlers run, never on
				// ColumnChanging.
				OnEntityChanged();
            }
        }
		#endregion
	} // End of ZonaGeograficaBase
} // end namespace Obvobex.Altrix.Model
