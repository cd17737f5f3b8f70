namespace Obvobex.Altrix.Model
{
	#region Using Directives
	
	using System;
	using System.Data;
	using System.Globalization;
	using System.ComponentModel;
	using System.Text;
	using System.Xml.Serialization;
	using System.Linq.Expressions;
	
	#endregion

	#region PropiedadListaValorBase

	/// <summary>
	/// This class is the abstract base class for the <c>PropiedadListaValor</c> domain object.
	/// </summary>
	/// <remarks>
	/// This object is an instance of the <c>PropiedadListaValor</c> table in the database.
	/// <p>This abstract base class provides the following functionality:
	/// <list><item>Track changes to objects and mark them as dirty.</item>
	/// <item>Determine if an object has been modified in memory since it was last saved?</item>
	/// <item>Use the <c>IEditableObject</c> interface to expose transaction semantics like <c>BeginEdit</c>, <c>RollbackEdit</c>, <c>EndEdit</c> on an Entity.</item>
	/// </list>
	/// </p>
	/// </remarks>
	[CLSCompliant(true)]
	[DataObject]
	[Serializable]
	public abstract class PropiedadListaValorBase : EntityBase, IPropiedadListaValor, IEntityId<PropiedadListaValorKey>, IEntity, ICloneable, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Holds the live column values and entity state; EntityState reads and writes go through
		/// this object, so swapping it (CancelEdit, CancelChanges) also swaps the state.
		/// </summary>
		private PropiedadListaValorEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges runs, and
		/// IsPropertyChanged and HasDataChanged then count the entity as changed.
		/// </summary>
		private PropiedadListaValorEntityData _originalData; 
		/// <summary>
		/// Non-null only between BeginEdit and EndEdit or CancelEdit.
		/// </summary>
		private PropiedadListaValorEntityData backupData;

		private string entityTrackingKey;

		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until ParentCollection
		/// is set again.
		/// </summary>
		[NonSerialized] private TList<PropiedadListaValor> parentCollection;
		private PropiedadListaValorKey _entityId;

		/// <summary>
		/// Event fires when a column value is changing.
		/// </summary>
		[field: NonSerialized]
		public event PropiedadListaValorEventHandler ColumnChanging; 
		/// <summary>
		/// Event fires after a column value has changed.
		/// </summary>
		[field: NonSerialized]
		public event PropiedadListaValorEventHandler ColumnChanged;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While set, OnEntityChanged does not
		/// notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		#endregion

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the PropiedadListaValor class.
		/// </summary>
		public PropiedadListaValorBase()
		{
			entityData = new PropiedadListaValorEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the PropiedadListaValor class.
		/// </summary>
		public PropiedadListaValorBase(long _idPropiedad, int _idValorCampo)
		{
			entityData = new PropiedadListaValorEntityData();
			backupData = null;

			this.IdPropiedad = _idPropiedad;
			this.IdValorCampo = _idValorCampo;
		}

		/// <summary>
		/// Assigns the key through the property setters, so the ColumnChanging and ColumnChanged
		/// events fire for any non-zero value; a zero hits the equality guard and raises no event.
		/// </summary>
		public static PropiedadListaValor CreatePropiedadListaValor(long _idPropiedad, int _idValorCampo)
		{
			PropiedadListaValor newInstance = new PropiedadListaValor();
			newInstance.IdPropiedad = _idPropiedad;
			newInstance.IdValorCampo = _idValorCampo;
			
			return newInstance;
		}


		#endregion Constructors

		#region Properties
		
		#region IdPropiedad property. 
		/// <summary>
		/// This property gets/sets value the 'IdPropiedad' column value in the 'PropiedadListaValor' table. 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false)]
		public virtual System.Int64 IdPropiedad
		{
			get { return entityData.IdPropiedad; }
			
			set
			{
				// Assigning an equal value returns before any event, key update or state change.
				if (entityData.IdPropiedad == value)
				{	return; }

				// Raised before the new value is stored, carrying the old value, so handlers see
				// the column as it was.
				OnColumnChanging(PropiedadListaValorColumn.IdPropiedad, entityData.IdPropiedad);
				entityData.IdPropiedad = value;
				
				// update primary key
				EntityId.IdPropiedad = value;
				
				
				// Added and Deleted entities keep their state; only an Unchanged one becomes
				// Changed.
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(PropiedadListaValorColumn.IdPropiedad, entityData.IdPropiedad);
				OnPropertyChanged("IdPropiedad");
			}
		}
		
		
		/// <summary>
		/// This property gets/sets original database value of the 'IdPropiedad'  column. 
		/// </summary>
		/// <value>This type is Int64.</value>
		/// <remarks>This property will return the original value before the changes.</remarks>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdPropiedad
		{
			get { return entityData.OriginalIdPropiedad; }
			
			set { entityData.OriginalIdPropiedad = value; }
		}
		#endregion
		
		#region IdValorCampo property. 
		/// <summary>
		/// This property gets/sets value the 'IdValorCampo' column value in the 'PropiedadListaValor' table. 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false)]
		public virtual System.Int32 IdValorCampo
		{
			get { return entityData.IdValorCampo; }
			
			set
			{
				// Same guard as IdPropiedad: an equal value raises nothing and leaves the state
				// alone.
				if (entityData.IdValorCampo == value)
				{	return; }

				OnColumnChanging(PropiedadListaValorColumn.IdValorCampo, entityData.IdValorCampo);
				entityData.IdValorCampo = value;
				
				// update primary key
				EntityId.IdValorCampo = value;
				
				
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(PropiedadListaValorColumn.IdValorCampo, entityData.IdValorCampo);
				OnPropertyChanged("IdValorCampo");
			}
		}
		
		
		/// <summary>
		/// This property gets/sets original database value of the 'IdValorCampo'  column. 
		/// </summary>
		/// <value>This type is Int32.</value>
		/// <remarks>This property will return the original value before the changes.</remarks>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdValorCampo
		{
			get { return entityData.OriginalIdValorCampo; }
			
			set { entityData.OriginalIdValorCampo = value; }
		}
		#endregion		

		#region IdPropiedadSource property

		/// <remarks>
		/// Gets or sets the IdPropiedadSource property.
		/// Represents the method accessor which gets/sets value of Propiedad type.
		/// </remarks>
		[XmlIgnore]
		[Browsable(false), Bindable(false)]
		public virtual Propiedad IdPropiedadSource
		{
			get { return entityData.IdPropiedadSource; }
			set { entityData.IdPropiedadSource = value; }
		}
		#endregion
		#region IdValorCampoSource property

		/// <remarks>
		/// Gets or sets the IdValorCampoSource property.
		/// Represents the method accessor which gets/sets value of ValorCampo type.
		/// </remarks>
		[XmlIgnore]
		[Browsable(false), Bindable(false)]
		public virtual ValorCampo IdValorCampoSource
		{
			get { return entityData.IdValorCampoSource; }
			set { entityData.IdValorCampoSource = value; }
		}
		#endregion		
		

		#endregion
		
		#region Methods		
		
		#region Validation and Business Rules
		/// <summary>
		/// Validates the <c>PropiedadListaValor</c> object.
		/// </summary>
		/// <remarks>If the object is invalid, the BrokenRules property will reflect a collection of
		/// Validation.Rule objects.
		/// Custom validation rules can be added to the <c>PropiedadListaValorBase.AddValidationRules()</c> method
		/// in the <c>PropiedadListaValor</c> class. Be sure to add new validation rules in the 
		/// <c>PropiedadListaValor.AddValidationRules()</c> method, NOT the 
		/// <c>PropiedadListaValorBase.AddValidationRules()</c> method.</remarks>
		protected override void AddValidationRules()
		{
		}
		#endregion

		/// <summary>
		/// Gets the name of the table that corresponds to this object.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "PropiedadListaValor"; }
		}


		/// <summary>
		/// Gets the string array of column names that consist of this table's primary key.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Order is IdPropiedad then IdValorCampo, matching the key's two parts.
				string[] columnNames = new string[2];
				
				columnNames[0] = "IdPropiedad";
				columnNames[1] = "IdValorCampo";
				return columnNames;
			}
		}
		
		#region CancelAddNew event
		/// <summary>
		/// The delegate for the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// The CancelAddNew event name.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
			
		/// <summary>
		/// Method which fires the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed entities raise no CancelAddNew.
			if (SuppressEntityEvents)
				return;
			
			// Copied to a local first so an unsubscribe between the check and the call cannot
			// cause a null call.
			CancelAddNewEventHandler handler = CancelAddNew;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region IEditableObject Members
	
		
		/// <summary>
		/// Nested BeginEdit calls are ignored; only the first one takes the backup, so a single
		/// CancelEdit rolls back to the outermost start.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Clones the data, and that clone also copies the Source objects through
				// MakeCopyOf, which throws if either one is not ICloneable.
				backupData = entityData.Clone() as PropiedadListaValorEntityData;
				inTxn = true;
			}
		}
	
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the backup, including its EntityState. No column or property change
				// events are raised.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row that data binding added and then cancelled is taken out of its parent
				// collection; without a parent collection it stays in place.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((PropiedadListaValor)this);
				}
			}
		}	
	
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// Assigns a new state only when IsDirty; a clean edit leaves the state as it was.
				if (IsDirty)
				{
					// If this is a new item then we must change the state.
					// We change the state here so that this is the only time
					// we are required to have parentCollection be set, which means
					// that proper collections must be used for adding.
					if (bindingIsNew)
					{
						// A new binding row that was edited becomes Added, not Changed.
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					// otherwise we don't want to change back to new on edited
					else if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}
				// Cleared even when nothing was dirty, so a later CancelEdit never removes this
				// row from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}	
		#endregion

		/// <summary>
		/// Gets or sets the 'parentCollection' object associated with this object; if any.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get {return parentCollection;}
			
			// Any value that is not a TList<PropiedadListaValor> is stored as null.
			set {parentCollection = value as TList<PropiedadListaValor>;}
		}

		
		private void OnEntityChanged()
		{	//only update parent collection when we have one
			// No parent notification while events are suppressed or during a binding edit.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as PropiedadListaValor);			
			}
		}

		/// <summary>
		/// Makes a read-only copy of the current entity.
		/// </summary>
		/// <returns>A read-only copy of this entity.</returns>
		public virtual PropiedadListaValor Copy()
        {
			PropiedadListaValor copy = new PropiedadListaValor();
			// Suppressed so the copy raises no events while it is filled in, and so its changing
			// events skip handlers.
			copy.SuppressEntityEvents = true;
				copy.IdPropiedad = this.IdPropiedad;
				// Original values are copied after the current ones, so the copy keeps this
				// entity's originals.
				copy.OriginalIdPropiedad = this.OriginalIdPropiedad;
				copy.IdValorCampo = this.IdValorCampo;
				copy.OriginalIdValorCampo = this.OriginalIdValorCampo;
				// Throws NotSupportedException if a non-null Source object does not implement
				// ICloneable.
				copy.IdPropiedadSource = MakeCopyOf(this.IdPropiedadSource) as Propiedad;
				copy.IdValorCampoSource = MakeCopyOf(this.IdValorCampoSource) as ValorCampo;
			// Set last, because the assignments above move an Unchanged copy to Changed; this puts
			// back this entity's exact state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Create a Clone of this instance.
		/// </summary>
		/// <returns>A shallow copy of this instance.</returns>
		public object Clone()
		{
			// Returns whatever Copy returns, including the cloned Source objects.
			return this.Copy();
		}
		
		/// <summary>
		/// Clone the specified object.
		/// </summary>
		/// <param name="x">The object to clone</param>
		/// <returns>A clone of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through, so absent Source objects stay null in copies.
			if (x == null)
				return null;
			
			if (x is ICloneable)
				return ((ICloneable) x).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		///<summary>
		/// Create a Deep Copy of this instance.
		/// </summary>
		/// <remarks>
		/// This will deep copy all child objects as well as this object.
		/// </remarks>
		/// <returns>A Deep copy of this instance.</returns>
		public virtual PropiedadListaValor DeepCopy()
		{
			return EntityHelper.Clone<PropiedadListaValor>(this as PropiedadListaValor);
		}
		
	
		/// <summary>
		/// Cancels any pending changes from the last edit.
		/// </summary>
		public override void CancelChanges()
    	{
    		// Rolls back any open binding edit first, then replaces the data with the last
    		// accepted snapshot.
    		IEditableObject obj = (IEditableObject) this;
    		obj.CancelEdit();
    		entityData = null;

    		// With no snapshot yet, the entity goes back to empty data.
    		if (_originalData != null)
    			entityData = _originalData.Clone() as PropiedadListaValorEntityData;
    		else
    			entityData = new PropiedadListaValorEntityData();
    	}

		/// <summary>
    	/// Accepts all the changes to an object and sets the original data to reflect the new data.
    	/// </summary>
		public override void AcceptChanges()
    	{
    		// Base runs first; the snapshot then holds the resulting data, EntityState included.
    		base.AcceptChanges();
    		
    		_originalData = null;
 			_originalData = entityData.Clone() as PropiedadListaValorEntityData; 
		}
		
		/// <summary>
		/// Determines whether or not the property has changed since last edit.
		/// </summary>
		/// <param name="column"> Column Enumeration</param>
		/// <returns> TRUE if the property has changed.</returns>
		public bool IsPropertyChanged(PropiedadListaValorColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case PropiedadListaValorColumn.IdPropiedad:
					// Counts the entity as changed if AcceptChanges has never been called,
					// because _originalData is still null.
					return !(entityData.IdPropiedad == _originalData.IdPropiedad);
				case PropiedadListaValorColumn.IdValorCampo:
					return !(entityData.IdValorCampo == _originalData.IdValorCampo);
				// Any column not listed here reports as unchanged.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether or not the object has been changed since last edit.
		/// </summary>
		/// <returns> TRUE if the object has changed.</returns>
		public bool HasDataChanged()
		{
			bool hasChanged = false;
			if (_originalData == null)
				return true;
			
			// Counts the entity as changed with no accepted snapshot, the same as
			// IsPropertyChanged.
			hasChanged = hasChanged || !(entityData.IdPropiedad == _originalData.IdPropiedad);
			hasChanged = hasChanged || !(entityData.IdValorCampo == _originalData.IdValorCampo);
			
			return hasChanged;
		}

		/// <summary>
		/// Compares to another object by hash codes.
		/// </summary>
		/// <param name="Object1"> Specifies the object that should compared to this object on.</param>
		/// <returns> Returns true if hashcodes are equal.</returns>
		public override bool Equals(object Object1) 
		{			
			// Compares by key values, not by reference, so two instances with the same pair are
			// equal.
			if (Object1 is PropiedadListaValorBase)
				return PropiedadListaValorBase.ValueEquals(this, (PropiedadListaValorBase)Object1);
			return false;
		}
		
		/// <summary>
		/// Gets the object's hashcode.
		/// </summary>
		/// <returns>Returns integer value for hashcode.</returns>
		public override int GetHashCode()
		{
			// XOR of the two key hashes; swapping values between the parts can collide. Example:
			// (1, 1) gives 1 ^ 1 = 0, and so does (2, 2).
			return (IdPropiedad.GetHashCode() ^ IdValorCampo.GetHashCode());
		}
		
		/// <summary>
		/// Compares current Entity to another object by hash codes.
		/// </summary>
		/// <param name="toObject"> Specifies the targeted entity.</param>
		/// <returns> Returns true if hashcodes are equal.</returns>
		public virtual bool Equals(PropiedadListaValorBase toObject) 
		{
			if (toObject == null)
				return false;

			return PropiedadListaValorBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares properties of two different entities.
		/// </summary>
		/// <param name="Object1"> Specifies the source Entity.</param>
		/// <param name="Object2"> Specifies the targeted Entity.</param>
		/// <returns> Returns true if hashcodes are equal.</returns>
		public static bool ValueEquals(PropiedadListaValorBase Object1, PropiedadListaValorBase Object2) 
		{
			// Two nulls count as equal; exactly one null does not.
			if (Object1 == null && Object2 == null)
				return true;

			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;
							
			bool equal = true;
			// Only the two key columns are compared; Source objects and state are ignored.
			if (Object1.IdPropiedad != Object2.IdPropiedad)
				equal = false;

			if (Object1.IdValorCampo != Object2.IdValorCampo)
				equal = false;

			return equal;
		}
		
		ISite _site = null;

		/// <summary>
		/// Used by .NET Framework.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site 
		{
			get { return _site; }
			set { _site = value; }
		}

		#region IDisposable Members 

		/// <summary>
		/// The Disposed event.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Releases all the resources consumed by this instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires.
			parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose(bool disposing) executes in two distinct scenarios.
		/// If disposing equals true, the method has been called directly
		/// or indirectly by a user's code. Managed and unmanaged resources
		/// can be disposed.
		/// If disposing equals false, the method has been called by the 
		/// runtime from inside the finalizer and you should not reference 
		/// other objects. Only unmanaged resources can be disposed.
		/// </summary>
		/// <param name="disposing">Specifies whether or not to clean up managed and unmanaged resources, or unmanaged resources only.</param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Read twice without a local copy, unlike the other event raisers.
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}	
		}
		#endregion

		#region IEntityId<PropiedadListaValorKey> Members
		/// <summary>
		/// Gets the EntityId
		/// </summary>
		[XmlIgnore]
		public virtual PropiedadListaValorKey EntityId 
		{
			get {
					// Created lazily from the current column values and bound to this entity.
					if (_entityId == null)
					{
						_entityId = new PropiedadListaValorKey(this);
					}
					return _entityId;
				}
				set
				{
					// Binds the new key to this entity but does not copy its values into the
					// columns.
					if (value != null)
					{
						value.Entity = this;
					}
					_entityId = value;
				}
		}
		#endregion

		/// <summary>
		/// The current edit state of the object.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
        {
        	get { return entityData.EntityState; }
        	
        	set { entityData.EntityState = value; }
        }
        
		/// <summary>
		/// This property provides access to a unique key for the entity when it's 'IN Memory'
		/// </summary>
        [XmlIgnore]
        public override string EntityTrackingKey
        {
        	get 
        	{
        		// Built once on first read and never rebuilt after the key changes. Example: key
        		// (5, 7) gives "PropiedadListaValor|5|7".
        		if (entityTrackingKey == null)
        			entityTrackingKey = new StringBuilder("PropiedadListaValor")
				.Append("|").Append( this.IdPropiedad.ToString())
				.Append("|").Append( this.IdValorCampo.ToString()).ToString();
			return entityTrackingKey;
        	}
        	set
        	{
        		// A null assignment is ignored, so the cached key cannot be cleared this way.
        		if (value != null)
        			entityTrackingKey = value;
        	}
        }
		
		#endregion Methods
		
		/// <summary>
		/// Returns a string representation of the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, @"{3}{2}- IdPropiedad: {0}{2}- IdValorCampo: {1}{2}", 
				this.IdPropiedad, 
				this.IdValorCampo,
				Environment.NewLine, this.GetType());
		}

		#region Events
		/// <summary>
		/// Occurs before the Entity changes and passes a value indicating
		/// the new value prior to the change.
		/// </summary>
		/// <param name="column">The name of the column that changed.</param>
		public virtual void OnColumnChanging(PropiedadListaValorColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Occurs after key has been modified..
		/// </summary>
		/// <param name="column">The name of the column that changed.</param>
		public virtual void OnColumnChanged(PropiedadListaValorColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Occurs before the Entity changes and passes a value indicating
		/// the new value prior to the change.
		/// </summary>
		/// <param name="column">The name of the column that changed.</param>
		/// <param name="value">The new column value.</param>
		public virtual void OnColumnChanging(PropiedadListaValorColumn column, object value)
        {
			// Stops tracking under the cached key field, which may still be null if
			// EntityTrackingKey was never read. This step runs even while events are suppressed.
			if ((this.IsEntityTracked) && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);

			if (SuppressEntityEvents)
				return;
			PropiedadListaValorEventHandler handler = ColumnChanging;
			if(handler != null)
			{
				handler(this, new PropiedadListaValorEventArgs(column, value));
			}
        }
        
        /// <summary>
		/// Occurs after the value has been changed.
		/// </summary>
		/// <param name="column">The name of the column that changed.</param>
		/// <param name="value">The new column value.</param>
		public virtual void OnColumnChanged(PropiedadListaValorColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;
				
			PropiedadListaValorEventHandler handler = ColumnChanged;
				if(handler != null)
			{
				handler(this, new PropiedadListaValorEventArgs(column, value));
			}
			// Parent notification happens only after ColumnChanged handlers run.
			OnEntityChanged();
		}
		
		/// <summary>
		/// Determines if the Entity object is internal or not.  This
		/// property should be configured in the BusinessLogic Layer
		/// to Correspond to whether or not the object is an internal
		/// object other objects depend on.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; } 
		}
		
		#endregion
		
		#region OriginalData property

		/// <summary>
		/// Returns the original version of the entity
		/// </summary>
		[Browsable(false)]
		public PropiedadListaValorEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion

		#region PropiedadListaValorEntityData class
		/// <summary>
		/// This is a strong-typed inner private class used internally by this Entity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class PropiedadListaValorEntityData : System.ICloneable
		{
			#region Variable Declarations

			/// <summary>
			/// New data starts as Added, so a freshly constructed entity is Added rather than
			/// Unchanged.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added; 
			
			
			public System.Int64 IdPropiedad;
			public System.Int64 OriginalIdPropiedad;
			public System.Int32 IdValorCampo;
			public System.Int32 OriginalIdValorCampo;
			private Propiedad _idPropiedadSource = null;
			private ValorCampo _idValorCampoSource = null;
			#endregion
		
			#region IdPropiedadSource property

			/// <remarks>
			/// Gets or sets the IdPropiedadSource property.
			/// Represents the method accessor which gets/sets value of Propiedad type.
			/// </remarks>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Propiedad IdPropiedadSource
			{
				get { return _idPropiedadSource; }
				set { _idPropiedadSource = value; }
			}
			#endregion
		
			#region IdValorCampoSource property

			/// <remarks>
			/// Gets or sets the IdValorCampoSource property.
			/// Represents the method accessor which gets/sets value of ValorCampo type.
			/// </remarks>
			[XmlIgnore]
			[Browsable(false)]
			public virtual ValorCampo IdValorCampoSource
			{
				get { return _idValorCampoSource; }
				set { _idValorCampoSource = value; }
			}
			#endregion
		
			
			/// <summary>
			/// Clones this instance.
			/// </summary>
			/// <returns>A clone of the current entity.</returns>
			public object Clone()
			{
				PropiedadListaValorEntityData newData = new PropiedadListaValorEntityData();
			
				newData.IdPropiedad = this.IdPropiedad;
				newData.OriginalIdPropiedad = this.OriginalIdPropiedad;
				newData.IdValorCampo = this.IdValorCampo;
				newData.OriginalIdValorCampo = this.OriginalIdValorCampo;

				// Source objects are copied only when present; otherwise the clone's fields stay
				// null.
				if (this.IdPropiedadSource != null)
					newData.IdPropiedadSource = MakeCopyOf(this.IdPropiedadSource) as Propiedad;				
				if (this.IdValorCampoSource != null)
					newData.IdValorCampoSource = MakeCopyOf(this.IdValorCampoSource) as ValorCampo;				

				// Copied so a restored backup brings its state back with it.
				newData.EntityState = this.EntityState;
				
				return newData;
			}

			/// <summary>
			/// Used for internal Entity state management.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set {this.currentEntityState = value; }
			}
		}
		#endregion
		}
		#region PropiedadListaValorEventArgs class
		/// <summary>
		/// Provides data for the column changed events.
		/// </summary>
		public class PropiedadListaValorEventArgs : System.EventArgs
		{
			PropiedadListaValorColumn column;
			object value;
			
			/// <summary>
			/// Initializes new EventArgs
			/// </summary>
			/// <param name="column">Identifies which column change. Requires a valid column name.</param>
			public PropiedadListaValorEventArgs(PropiedadListaValorColumn column)
			{
				this.column = column;
			}

			/// <summary>
			/// Initializes new EventArgs
			/// </summary>
			/// <param name="column">Identifies which column change. Requires a valid column name.</param>
			/// <param name="value">Contains the value.</param>
			public PropiedadListaValorEventArgs(PropiedadListaValorColumn column, object value)
			{
				this.column = column;
				this.value = value;
			}
			
			/// <summary>
			/// Identifies the column name.
			/// </summary> 
			public PropiedadListaValorColumn Column { get { return this.column; } }
			
			/// <summary>
			/// Contains the value.
			/// </summary>
			public object Value { get { return value; } }
		}
		#endregion
	#endregion
} // end namespace
