using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Globalization;
using System.Text;
using System.Collections;
using System.Collections.Generic;





namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record in the 'IndicadoresNC' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class IndicadoresNCBase : EntityBase, IIndicadoresNC, IEntityId<IndicadoresNCKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{

		#region Variable Declarations
		private IndicadoresNCEntityData entityData;
		private IndicadoresNCEntityData _originalData;
		private IndicadoresNCEntityData backupData;
		private string entityTrackingKey = null;
		/// <summary>
		/// Assists us in that we don't hold a reference to this entity's parentCollection.
		/// </summary>
		[NonSerialized]
		private TList<IndicadoresNC> parentCollection = null;

		private bool inTxn = false;

		private System.ComponentModel.ISite _site = null;

		// Key property

		private IndicadoresNCKey _entityId = null;

		#endregion

		#region Constructors
		///<summary>
		/// Creates a new <see cref="IndicadoresNCBase"/> instance.
		///</summary>
		public IndicadoresNCBase()
		{
			this.entityData = new IndicadoresNCEntityData();
			this.backupData = null;
		}

		///<summary>
		/// Creates a new <see cref="IndicadoresNCBase"/> instance.
		///</summary>
		///<param name="_idIndicadorNC"></param>
		///<param name="_indicadorNC"></param>
		public IndicadoresNCBase(System.String _idIndicadorNC, System.String _indicadorNC)
		{
			this.entityData = new IndicadoresNCEntityData();
			this.backupData = null;

			this.IdIndicadorNC = _idIndicadorNC;
			this.IndicadorNC = _indicadorNC;
		}
		#endregion


		#region Properties
		/// <summary>
		///  
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdIndicadorNC
		{
			get
			{
				return this.entityData.IdIndicadorNC; 
			}
			set
			{
				// Assigning the same value returns early, so no events fire and the state is not
				// marked changed.
				if (this.entityData.IdIndicadorNC == value)
					return;

				// The changing event carries the old value; the changed event below carries the
				// new one.
				this.OnColumnChanging(IndicadoresNCColumn.IdIndicadorNC, this.entityData.IdIndicadorNC);
				this.entityData.IdIndicadorNC = value; 
				
				// This keeps the cached EntityId key in step with the column. Reading EntityId
				// here creates the key on first use.
				this.EntityId.IdIndicadorNC = value;
				
				// Only Unchanged moves to Changed, so an Added or Deleted state is kept.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 

				this.OnColumnChanged(IndicadoresNCColumn.IdIndicadorNC, this.entityData.IdIndicadorNC);
				this.OnPropertyChanged("IdIndicadorNC");
			}
		}
		#region IdIndicadorNCParentNoConformidad

		/// <summary>
		/// Gets the value of the OriginalIdIndicadorNC
		///</summary>
		[BrowsableAttribute(false)]
		public virtual System.String OriginalIdIndicadorNC
		{
			get
			{
				return this.entityData.OriginalIdIndicadorNC;
			}
			set
			{
				this.entityData.OriginalIdIndicadorNC = value;
			}
		}
		#endregion


		/// <summary>
		///  
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IndicadorNC
		{
			get
			{
				return this.entityData.IndicadorNC; 
			}
			set
			{
				if (this.entityData.IndicadorNC == value)
					return;

				this.OnColumnChanging(IndicadoresNCColumn.IndicadorNC, this.entityData.IndicadorNC);
				this.entityData.IndicadorNC = value; 
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 

				this.OnColumnChanged(IndicadoresNCColumn.IndicadorNC, this.entityData.IndicadorNC);
				this.OnPropertyChanged("IndicadorNC");
			}
		}


		#region Source Based Properties

		/// <summary>
		/// Holds a collection of objects of type <c>NoConformidad</c>.
		/// Represents a collection with FK IndicadoresNC_NoConformidad_FK01 of <c>NoConformidad</c> objects that are related to this object.
		/// Access to these related objects is made via the nested FK.
		/// The contained collection is loaded if it hasn't been already.
		///</summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<NoConformidad> NoConformidadCollectionGetByIdIndicadorNCProveedor
		{
			get
			{
				return this.entityData.NoConformidadCollectionGetByIdIndicadorNCProveedor;
			}
			set
			{
				this.entityData.NoConformidadCollectionGetByIdIndicadorNCProveedor = value;
			}
		}

		/// <summary>
		/// Holds a collection of objects of type <c>NoConformidad</c>.
		/// Represents a collection with FK NoConformidad_IndicadorNC01_FK of <c>NoConformidad</c> objects that are related to this object.
		/// Access to these related objects is made via the nested FK.
		/// The contained collection is loaded if it hasn't been already.
		///</summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<NoConformidad> NoConformidadCollectionGetByIdIndicadorNC
		{
			get
			{
				return this.entityData.NoConformidadCollectionGetByIdIndicadorNC;
			}
			set
			{
				this.entityData.NoConformidadCollectionGetByIdIndicadorNC = value;
			}
		}

		/// <summary>
		/// Holds a collection of objects of type <c>NoConformidad</c>.
		/// Represents a collection with FK NoConformidad_IndicadorNC01_FK_Internas of <c>NoConformidad</c> objects that are related to this object.
		/// Access to these related objects is made via the nested FK.
		/// The contained collection is loaded if it hasn't been already.
		///</summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<NoConformidad> NoConformidadCollectionGetByIdIndicadorNCInternas
		{
			get
			{
				return this.entityData.NoConformidadCollectionGetByIdIndicadorNCInternas;
			}
			set
			{
				this.entityData.NoConformidadCollectionGetByIdIndicadorNCInternas = value;
			}
		}

		#endregion
		#endregion

	
		#region Validation Rules

		/// <summary>
		/// Occurs after the validation rules of this type have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Adds validation rules for <see cref="IndicadoresNC"/>. This method is called from the constructor
		/// of the <see cref="EntityBase"/> class to dynamically load validation rules the first time an instance
		/// of a type is created.
		/// </summary>
		protected override void AddValidationRules()
		{

			// These rules run once per type, from the EntityBase constructor. Limits: id up to 20
			// characters, description up to 150, and neither may be null.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, 
				new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdIndicadorNC", "Id Indicador NC"));

			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, 
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdIndicadorNC", "Id Indicador NC", 20));

			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, 
				new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IndicadorNC", "Indicador NC"));

			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, 
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IndicadorNC", "Indicador NC", 150));



			// Call OnAddRules, so it can be added on core class.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}


		#endregion

		#region Static Methods
		/// <summary>
		/// Creates a new <see cref="IndicadoresNC"/> object.
		/// </summary>
		public static IndicadoresNC CreateIndicadoresNC(System.String _idIndicadorNC, System.String _indicadorNC)
		{
			IndicadoresNC newIndicadoresNC = new IndicadoresNC();
			newIndicadoresNC.IdIndicadorNC = _idIndicadorNC;
			newIndicadoresNC.IndicadorNC = _indicadorNC;
			
			return newIndicadoresNC;
		}
		#endregion Static Methods




		/// <summary>
		/// Returns the Table name that this class maps against.
		/// </summary>
		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "IndicadoresNC"; }
		}
		
		/// <summary>
		/// Returns the Table columns that this class maps against.
		/// </summary>
		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {"IdIndicadorNC", "IndicadorNC"};
			}
		}

		#region IEditableObject Members

		
	
		/// <summary>
		/// Handles the EditableObject.CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Occurs when cancel the add new object.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		///  Handles EditableObject.CancelAddNew processing event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
			
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		


		/// <summary>
		/// Begins an edit by backing up the current data.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The backup is a snapshot of the entity data. A nested BeginEdit while already
				// editing keeps the first snapshot.
				this.backupData = this.entityData.Clone() as IndicadoresNCEntityData;
				this.inTxn = true;
			}
		}

		/// <summary>
		/// Restores the data backed up when the edit began.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// CancelEdit swaps the snapshot back in. It does nothing unless an edit is open.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// A row that binding added and then cancelled is removed from its list.
				// bindingIsNew belongs to the base class.
				if (bindingIsNew)
				{
					//with a cancel, we need to remove this from its parents list.
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as IndicadoresNC);
				}
			}
		}

		/// <summary>
		/// Ends the edit and updates the entity state when the data changed.
		/// </summary>
		void IEditableObject.EndEdit()
		{

			if (this.inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					// A new row that was edited becomes Added. An unedited new row only has its
					// flag cleared below.
					if(this.bindingIsNew)
					{
						//if we were new, and we are now, and we have been modified - then we're no longer new.
						//the entity was already added to its collection on InsertCommand, and/or already
						//was set to added/dirty as well.
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;



				}
				bindingIsNew = false;
				this.inTxn = false;
			}

		}



		#endregion

		#region Public properties
		/// <summary>
		/// The collection that this object belongs to.
		/// </summary>
		[XmlIgnore()]
		[BrowsableAttribute(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				this.parentCollection = value as TList<IndicadoresNC>;
			}
		}
		#endregion

		
		#region EntityName property

		private void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents)
			{
				// Changes made during an edit are not reported to the parent list until the edit
				// ends.
				if( !this.inTxn && this.parentCollection != null )
				{
					this.parentCollection.EntityChanged(this as IndicadoresNC);
				}
			}
		}
		#endregion
		
		#region Copy Methods
		/// <summary>
		/// Create a new instance that is berbatim copy of the source object.
		/// </summary>
		/// <returns>A new instance that has the same property values as the original source instance.</returns>
		/// <remarks>Creates a new instance that is a copy of the current instance.</remarks>
		protected virtual IndicadoresNC Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) 
			{
				existingCopies = new Hashtable(); 
			}
	
			IndicadoresNC copy = new IndicadoresNC();
			// The map is registered before the collections are copied, so cyclic references back
			// to this entity reuse the copy instead of recursing forever.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
								
			// Events are suppressed so that the property setters below do not raise change events
			// on the copy being filled.
			copy.SuppressEntityEvents = true;
					
			copy.IdIndicadorNC  = this.IdIndicadorNC;
			copy.OriginalIdIndicadorNC  = this.OriginalIdIndicadorNC;
			copy.IndicadorNC  = this.IndicadorNC;

			//shallow copy custom fields
			foreach ( DictionaryEntry pair in CustomFields)
				copy.SetPropertyValue(pair.Key.ToString(), pair.Value);
			
			//deep copy collections
			
			copy.NoConformidadCollectionGetByIdIndicadorNCProveedor = (TList<NoConformidad>) MakeCopyOf(this.NoConformidadCollectionGetByIdIndicadorNCProveedor, existingCopies);
			
			copy.NoConformidadCollectionGetByIdIndicadorNC = (TList<NoConformidad>) MakeCopyOf(this.NoConformidadCollectionGetByIdIndicadorNC, existingCopies);
			
			copy.NoConformidadCollectionGetByIdIndicadorNCInternas = (TList<NoConformidad>) MakeCopyOf(this.NoConformidadCollectionGetByIdIndicadorNCInternas, existingCopies);
			
			// The state is copied last, because the setters above change the state of the new
			// copy.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;


		}
		
		/// <summary>
		/// Create a new instance that is berbatim copy of the source object.
		/// </summary>
		/// <returns>A new instance that has the same property values as the original source instance.</returns>
		/// <remarks>Creates a new instance that is a copy of the current instance.</remarks>
		public virtual IndicadoresNC Copy()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Create a new instance that is berbatim copy of the source object.
		/// Supports ICloneable.
		/// </summary>
		/// <returns>A new instance that has the same property values as the original source instance.</returns>
		/// <remarks>Creates a new instance that is a copy of the current instance.</remarks>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Create a new instance that is berbatim copy of the source object.
		/// Supports ICloneableEx.
		/// </summary>
		/// <returns>A new instance that has the same property values as the original source instance.</returns>
		/// <remarks>Creates a new instance that is a copy of the current instance.</remarks>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Static method that returns a copy of the object passes as an argument.
		/// </summary>
		/// <param name="x">The object to make a copy of.</param>
		/// <returns>A copy of the object.</returns>
		/// <exception cref="System.NotSupportedException">thrown if the object does not support ICloneable.</exception>
		public static object MakeCopyOf(object x)
		{
			// Null primitive value
			if (x == null) 
			{
				return null;
			}
			
			// Compound value, must be ICloneable
			else if (x is ICloneable)
			{
				// Null passes through as null. Any value that is not cloneable throws.
				return ((ICloneable)x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Static method that returns a copy of the object passes as an argument.
		/// </summary>
		/// <param name="x">The object to make a copy of.</param>
		/// <param name="existingCopies"> </param>
		/// <returns>A copy of the object.</returns>
		/// <exception cref="System.NotSupportedException">thrown if the object does not support ICloneable or ICloneableEx.</exception>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Null primitive value
			if (x == null) 
			{
				return null;
			}
			
			// Compound value, must be ICloneable
			else if (x is ICloneableEx)
			{
				// ICloneableEx is tried first so that the shared copy map carries through into
				// nested copies.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			
			// Compound value, must be ICloneable
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
					
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Makes a deep copy of all contained <c>Poco</c> objects.
		/// </summary>
		/// <remarks>Creates a new instance that is deep copy of the current instance.</remarks>
		public virtual IndicadoresNC DeepCopy()
		{
			return EntityHelper.Clone<IndicadoresNC>(this as IndicadoresNC);
		}
		#endregion Copy Methods
		
		#region Data Properties

		/// <summary>
		/// Cancels all the changes that took place the last time AcceptChanges was called.
		/// </summary>
		public override void CancelChanges()
		{			
			((IEditableObject)this).CancelEdit();
			// CancelEdit runs first to close any open edit. The data is then restored from the
			// last AcceptChanges snapshot, or reset to empty if no snapshot exists.
			this.entityData = null;
			if(this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as IndicadoresNCEntityData;
			}
			else
			{
				this.entityData = new IndicadoresNCEntityData();
			}
			

		}

		/// <summary>
		/// Resets the state flags of this object.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null; 
			// The snapshot is a clone, so later edits to entityData do not change the original
			// values.
			this._originalData = this.entityData.Clone() as IndicadoresNCEntityData;
			
		}

		/// <summary>
		/// 
		/// </summary>
		public bool IsPropertyChanged(IndicadoresNCColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case IndicadoresNCColumn.IdIndicadorNC:
					// Before AcceptChanges sets _originalData, the entity counts as changed.
					return this.entityData.IdIndicadorNC != this._originalData.IdIndicadorNC;
				case IndicadoresNCColumn.IndicadorNC:
					return this.entityData.IndicadorNC != this._originalData.IndicadorNC;
			}
			return false;
		}
		/// <summary>
		/// Has data changed.
		/// Compares the original values to current ones for change.
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			bool ret = false;
			if (this._originalData == null)
				return true;
			// Like IsPropertyChanged, this counts the entity as changed before the first
			// AcceptChanges.
			ret = ret || this.entityData.IdIndicadorNC != this._originalData.IdIndicadorNC;
			ret = ret || this.entityData.IndicadorNC != this._originalData.IndicadorNC;
			return ret;
		}

		

		/// <summary>
		/// Returns a <see cref="IndicadoresNC"/> class that represents the last values retrieved from the database, before changes
		/// were made.
		/// </summary>
		public IndicadoresNC GetOriginalEntity()
		{
			if (this._originalData != null)
				return CreateIndicadoresNC(this._originalData.IdIndicadorNC, this._originalData.IndicadorNC);
			else
				return (IndicadoresNC)this.Clone();
		}

		
		#endregion
		#region Equals
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="IndicadoresNC"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="Object"/> to compare with the current <see cref="IndicadoresNC"/>.</param>
		/// <returns><c>true</c> if the specified <see cref="Object"/> is equal to the current
		/// <see cref="IndicadoresNC"/>; otherwise, <c>false</c>.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is IndicadoresNCBase)
				return ValueEquals(this, (IndicadoresNCBase) Object1);
			else
				return false;
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
		public override int GetHashCode()
		{
			// A null IndicadorNC or IdIndicadorNC hashes like an empty
			// string, so a new entity whose id has not been set yet can be hashed.
			return ((this.IdIndicadorNC == null) ? string.Empty : this.IdIndicadorNC).GetHashCode() ^ ((this.IndicadorNC == null) ? string.Empty : this.IndicadorNC).GetHashCode();

		}		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="IndicadoresNC"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="System.Object"/> to compare with the current <see cref="IndicadoresNC"/>.</param>
		/// <remarks>Does value level equality checking.</remarks>
		/// <returns>true if the specified <see cref="System.Object"/> is equal to the current
		/// <see cref="IndicadoresNC"/>; otherwise, false.</returns>
		public virtual bool Equals(IndicadoresNCBase toObject)
		{
			if (toObject == null)
				return false;
			
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether two instances have equal property values.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(IndicadoresNCBase Object1, IndicadoresNCBase Object2)
		{
		
			//1 is null and 2 is not null or vice versa.
			if (Object1 == null && Object2 == null)
				return true;
				
			// Exactly one null means not equal; both null were handled above.
			if (Object1 == null ^ Object2 == null)
				return false;

			bool ret = true;			
			// Only the two scalar columns are compared; the related collections are ignored.
			if (Object1.IdIndicadorNC != Object2.IdIndicadorNC)
				ret = false;
				
			if (Object1.IndicadorNC != Object2.IndicadorNC)
				ret = false;
				
			return ret;
		}
		#endregion		
		
		#region IComponent Members
		/// <summary>
		/// User can override this method too add more implementation specific functionality.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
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

		#region IDisposable Members
		/// <summary>
		/// Occurs when the component is disposed by a call to the Dispose method. 
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by this Entity.
		/// </summary>		
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so the entity no longer
			// reports changes to its list.
			this.parentCollection = null;
			this.Dispose(true);// this object is being cleaned up by you explicitly
			// take yourself off the Finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases all resources used by this Entity.If Disposing equals true, the method 
		/// has been called directly or indirectly by a user's code. Managed and unmanaged resources
		/// can be disposed. If disposing equals false, the method has been called by the 
		/// runtime from inside the finalizer and you should not reference  
		/// other objects. Only unmanaged resources can be disposed.
		/// </summary>
		/// <param name="disposing">A value indicating whether this object is being disposed explicitly.</param>
		/// <remarks>
		/// If disposing equals true, the method has been called directly or indirectly by a user's code.
		/// Managed and unmanaged resources can be disposed.
		/// If disposing equals false, the method has been called by the runtime from inside the finalizer 
		/// and you should not reference other objects. Only unmanaged resources can be disposed.
		/// </remarks>
		protected virtual void Dispose(Boolean disposing)
		{
			// Check to see if Dispose has already been called.
			if(disposing)
			{
				// get yourself off of any event queue
				EventHandler handler = this.Disposed;
				
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region EntityId
		/// <summary>
		/// Gets or sets the Identifier for this object.
		/// </summary>
		[XmlIgnore]
		public virtual IndicadoresNCKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// The key is created lazily from the current id, then kept in step by the
					// IdIndicadorNC setter.
					_entityId = new IndicadoresNCKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is linked back to this entity, so that setting its id
					// updates the entity.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
		
		/// <summary>
		/// Get or sets the state of the Entity.
		/// </summary>
		[BrowsableAttribute(false)]
		[XmlIgnore()]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		
		#region Public properties

		/// <summary>
		/// Represents the entity tracking key value.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// The tracking key is built once from the id and cached, so a later id change does
				// not change it. For example, id "A1" gives "IndicadoresNC|A1". A null id adds
				// nothing.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("IndicadoresNC")
					.Append("|").Append( this.IdIndicadorNC).ToString();
				return this.entityTrackingKey; 
			}
			set 
			{
				// A null assignment is ignored, so the cached key cannot be cleared.
				if (value != null) 
					this.entityTrackingKey = value; 
			}
		}

		
		#endregion
		/// <summary>
		/// Returns a formatted <c>String</c> representation of this instance.
		/// </summary>
		/// <remarks>	
		///		NOTE: The string contains line break characters.
		/// </remarks>
		/// <returns>A <c>String</c> representing the formatted values of this instance.</returns>
		public override string ToString()
		{
			// The text starts with the runtime type name, and every value ends with a line break.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{3}{2}- IdIndicadorNC: {0}{2}- IndicadorNC: {1}{2}", this.IdIndicadorNC, this.IndicadorNC, Environment.NewLine, this.GetType());
		}
		
		#region Events 
		/// <summary>
		///  Allows users to add more behavior just prior to setting the
		///  specified property's internal variable.
		///</summary>
		[field: NonSerialized]
		public event IndicadoresNCEventHandler ColumnChanging;
		/// <summary>
		///  Allows users to add more behavior immediately after setting the
		///  specified property's internal variable.
		///</summary>
		[field: NonSerialized]
		public event IndicadoresNCEventHandler ColumnChanged;
		
		/// <summary>
		/// Handles <see cref="IndicadoresNC.ColumnChanging"/> processing.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanging(IndicadoresNCColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Handles <see cref="IndicadoresNC.ColumnChanged"/> processing.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanged(IndicadoresNCColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// ColumnChanging implementaion.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanging(IndicadoresNCColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				IndicadoresNCEventHandler handler = this.ColumnChanging;
				
				if (handler != null)
				{
					handler(this, new IndicadoresNCEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// ColumnChanged implementation.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanged(IndicadoresNCColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				IndicadoresNCEventHandler handler = this.ColumnChanged;
							
				if (handler != null)
				{
					handler(this, new IndicadoresNCEventArgs(column, value));
				}	
				// The parent list is notified only after ColumnChanged, and only while events are
				// not suppressed.
				OnEntityChanged();
			}
		}
		#endregion

		#region Data

		/// <summary>
		/// Gets the entityData.OriginalData property value that provides
		/// the data values as they were retrieved from the database, or more
		/// specifically the last time <see cref="AcceptChanges"/> was called.
		/// </summary>
        [BrowsableAttribute(false)]
		public IndicadoresNCEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// 
		/// </summary>
		[BrowsableAttribute(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

		#region IndicadoresNCEntityData
		/// <summary>
		/// 
		/// </summary>
		[Serializable]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public class IndicadoresNCEntityData : ICloneable, ICloneableEx
		{
			#region Data Properties

			public string IdIndicadorNC;

			/// <summary>
			/// Gets or sets the OriginalIdIndicadorNC property member.
			/// </summary>
			public System.String OriginalIdIndicadorNC;

			/// <summary>
			/// 
			/// </summary>
			public System.String IndicadorNC = string.Empty;



			/// <summary>
			/// Private member for the NoConformidadCollectionGetByIdIndicadorNCProveedor property.
			/// Represents a FK_IndicadoresNC_NoConformidad property corresponding to the
			/// FK IndicadoresNC_NoConformidad_FK01 FK.
			/// </summary>
			private TList<NoConformidad> _noConformidadIdIndicadorNCProveedorGetByIdIndicadorNCProveedor;

			/// <summary>
			/// Private member for the NoConformidadCollectionGetByIdIndicadorNC property.
			/// Represents a FK_IndicadoresNC_NoConformidad property corresponding to the
			/// FK NoConformidad_IndicadorNC01_FK FK.
			/// </summary>
			private TList<NoConformidad> _noConformidadIdIndicadorNCProveedorGetByIdIndicadorNC;

			/// <summary>
			/// Private member for the NoConformidadCollectionGetByIdIndicadorNCInternas property.
			/// Represents a FK_IndicadoresNC_NoConformidad property corresponding to the
			/// FK NoConformidad_IndicadorNC01_FK_Internas FK.
			/// </summary>
			private TList<NoConformidad> _noConformidadIdIndicadorNCInternasGetByIdIndicadorNCInternas;

			#endregion

			#region Source Based Properties
			
			
			
			/// <summary>
			/// Gets or sets the locally cached collection of <c>NoConformidad</c> objects.			
			/// </summary>
			public TList<NoConformidad> NoConformidadCollectionGetByIdIndicadorNCProveedor
			{
				get
				{
					// Reading a collection creates an empty list, so these getters never return
					// null.
					if (_noConformidadIdIndicadorNCProveedorGetByIdIndicadorNCProveedor == null)
					{		
						_noConformidadIdIndicadorNCProveedorGetByIdIndicadorNCProveedor = new TList<NoConformidad>();
					}

					return _noConformidadIdIndicadorNCProveedorGetByIdIndicadorNCProveedor;
				}
				
				set { _noConformidadIdIndicadorNCProveedorGetByIdIndicadorNCProveedor = value; }
			}

			
			
			/// <summary>
			/// Gets or sets the locally cached collection of <c>NoConformidad</c> objects.			
			/// </summary>
			public TList<NoConformidad> NoConformidadCollectionGetByIdIndicadorNC
			{
				get
				{
					if (_noConformidadIdIndicadorNCProveedorGetByIdIndicadorNC == null)
					{		
						_noConformidadIdIndicadorNCProveedorGetByIdIndicadorNC = new TList<NoConformidad>();
					}

					return _noConformidadIdIndicadorNCProveedorGetByIdIndicadorNC;
				}
				
				set { _noConformidadIdIndicadorNCProveedorGetByIdIndicadorNC = value; }
			}

			
			
			/// <summary>
			/// Gets or sets the locally cached collection of <c>NoConformidad</c> objects.			
			/// </summary>
			public TList<NoConformidad> NoConformidadCollectionGetByIdIndicadorNCInternas
			{
				get
				{
					if (_noConformidadIdIndicadorNCInternasGetByIdIndicadorNCInternas == null)
					{		
						_noConformidadIdIndicadorNCInternasGetByIdIndicadorNCInternas = new TList<NoConformidad>();
					}

					return _noConformidadIdIndicadorNCInternasGetByIdIndicadorNCInternas;
				}
				
				set { _noConformidadIdIndicadorNCInternasGetByIdIndicadorNCInternas = value; }
			}

			#endregion
			

			#region Clone Methods
			/// <summary>
			/// Create a new instance that is berbatim copy of the source object.
			/// </summary>
			/// <returns>A new instance that has the same property values as the original source instance.</returns>
			/// <remarks>Creates a new instance that is a copy of the current instance.</remarks>
			public object Clone() 
			{ 
				IndicadoresNCEntityData copy = new IndicadoresNCEntityData();
				copy.IdIndicadorNC  = this.IdIndicadorNC;
				copy.OriginalIdIndicadorNC  = this.OriginalIdIndicadorNC;
				copy.IndicadorNC  = this.IndicadorNC;
				
				// The private field is checked so that collections never read are not created just
				// to be copied.
				if(this._noConformidadIdIndicadorNCProveedorGetByIdIndicadorNCProveedor != null)
					copy.NoConformidadCollectionGetByIdIndicadorNCProveedor = (TList<NoConformidad>) IndicadoresNCBase.MakeCopyOf(this.NoConformidadCollectionGetByIdIndicadorNCProveedor);
				
				if(this._noConformidadIdIndicadorNCProveedorGetByIdIndicadorNC != null)
					copy.NoConformidadCollectionGetByIdIndicadorNC = (TList<NoConformidad>) IndicadoresNCBase.MakeCopyOf(this.NoConformidadCollectionGetByIdIndicadorNC);
				
				if(this._noConformidadIdIndicadorNCInternasGetByIdIndicadorNCInternas != null)
					copy.NoConformidadCollectionGetByIdIndicadorNCInternas = (TList<NoConformidad>) IndicadoresNCBase.MakeCopyOf(this.NoConformidadCollectionGetByIdIndicadorNCInternas);
				
				copy.EntityState = this.EntityState;			
				return copy;

			}

			/// <summary>
			/// Create a new instance that is berbatim copy of the source object.
			/// </summary>
			/// <param name="existingCopies"> </param>
			/// <returns>A new instance that has the same property values as the original source instance.</returns>
			/// <remarks>Creates a new instance that is a copy of the current instance.</remarks>
			public object Clone(IDictionary existingCopies) 
			{ 
				// Need to be able to handle null value
				if (existingCopies == null) existingCopies = new Hashtable();

				IndicadoresNCEntityData copy = new IndicadoresNCEntityData();
				copy.IdIndicadorNC  = this.IdIndicadorNC;
				copy.OriginalIdIndicadorNC  = this.OriginalIdIndicadorNC;
				copy.IndicadorNC  = this.IndicadorNC;
				
				// Unlike Clone(), this overload copies every collection. Reading them through the
				// getters creates empty lists on both sides.
				copy.NoConformidadCollectionGetByIdIndicadorNCProveedor = (TList<NoConformidad>) IndicadoresNCBase.MakeCopyOf(this.NoConformidadCollectionGetByIdIndicadorNCProveedor, existingCopies);
				
				copy.NoConformidadCollectionGetByIdIndicadorNC = (TList<NoConformidad>) IndicadoresNCBase.MakeCopyOf(this.NoConformidadCollectionGetByIdIndicadorNC, existingCopies);
				
				copy.NoConformidadCollectionGetByIdIndicadorNCInternas = (TList<NoConformidad>) IndicadoresNCBase.MakeCopyOf(this.NoConformidadCollectionGetByIdIndicadorNCInternas, existingCopies);
				
				copy.EntityState = this.EntityState;
				
				return copy;

			}

			#endregion

			#region EntityState
			/// <summary>
			/// Fresh data starts as Added until it is marked otherwise.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			
			/// <summary>
			/// 
			/// </summary>
            [BrowsableAttribute(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}		
			#endregion

		}
		#endregion

	}//End of class

}//End of namespace
