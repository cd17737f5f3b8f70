namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Text;
	using System.Collections;
	using System.Security;
	using System.Resources;

	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Model.Validation;

	/// <summary>
	/// The base class for the <see cref="Trigger"/> entity.
	/// </summary>
	/// <seealso cref="Trigger"/>
	/// <seealso cref="TriggerColumn"/>
	/// <seealso cref="TriggerKey"/>
	/// <seealso cref="TriggerComparer"/>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TriggerBase : EntityBase, ITrigger, IEntityId<TriggerKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Current values live in entityData, the snapshot taken by AcceptChanges in _originalData,
		/// and the pre-edit copy for BeginEdit/CancelEdit in backupData.
		/// </summary>
		TriggerBase.TriggerEntityData entityData;
		TriggerBase.TriggerEntityData _originalData;
		TriggerBase.TriggerEntityData backupData;
		string entityTrackingKey;
		
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection and OnEntityChanged
		/// notifies nobody until one is set again.
		/// </summary>
		[NonSerialized]
		private TList<Trigger> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit; while set, OnEntityChanged does not
		/// notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		   
		#endregion

		//static event for EntityBase class
		public static event EntityEventHandler AfterAddValidationRules;

		#region Events and Event Handlers
		[field:NonSerialized]
		public event TriggerEventHandler ColumnChanging ;
		
		[field:NonSerialized]
	    public event TriggerEventHandler ColumnChanged ;
		

		#endregion
				
		#region Constructors
		public TriggerBase()
		{
			entityData = new TriggerEntityData();
			backupData = null;
		}

		/// <summary>
		/// Goes through the property setters, so the column events fire and the key's IdTrigger is
		/// kept in step.
		/// </summary>
		public TriggerBase(int _idTrigger, string _typeName, string _nombre, bool _bloqueado, bool _idSysInternal)
		{
			entityData = new TriggerEntityData();
			backupData = null;

			this.IdTrigger = _idTrigger;
			this.TypeName = _typeName;
			this.Nombre = _nombre;
			this.Bloqueado = _bloqueado;
			this.IdSysInternal = _idSysInternal;
		}

		/// <summary> 
		/// Creates a new <see cref="Trigger"/> Entity with specified arguments. 
		/// </summary>
		/// <returns>Returns a new instance of the <see cref="Trigger"/> class.</returns> 
		public static Trigger CreateTrigger(int _idTrigger, string _typeName, string _nombre, bool _bloqueado, bool _idSysInternal)
		{
			Trigger newInstance = new Trigger();
			
			newInstance.IdTrigger = _idTrigger;
			
			newInstance.TypeName = _typeName;
			
			newInstance.Nombre = _nombre;
			
			newInstance.Bloqueado = _bloqueado;
			
			newInstance.IdSysInternal = _idSysInternal;
			 
			return newInstance;
		}

   		#endregion 
   		
		#region Public Properties

		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]  
		virtual public int IdTrigger
		{
			get
			{
				return entityData.IdTrigger;
			}
			
			set
			{
				if (entityData.IdTrigger == value)
					return;

				// The changing event gets the old value and the changed event the new one.
				OnColumnChanging(TriggerColumn.IdTrigger, this.entityData.IdTrigger);
				entityData.IdTrigger = value;
				// Keeps the cached key in step; the getter creates the key on first use, and the
				// key's setter writes back to this property, where the equality check above stops
				// the loop.
				EntityId.IdTrigger = value;
				
				// Only Unchanged moves to Changed, so an entity in the Added state stays Added
				// after edits.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(TriggerColumn.IdTrigger, entityData.IdTrigger);
				OnPropertyChanged("IdTrigger");
			}
		}
		#region field original value
		[BrowsableAttribute(false)]  
		virtual public int OriginalIdTrigger
		{ 
			get
			{
				return entityData.OriginalIdTrigger;
			}
			set
			{
				// Written without events or a state change, so Copy can restore it without marking
				// the copy dirty.
				entityData.OriginalIdTrigger = value;
			}
		}
		#endregion
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]  
		virtual public System.String TypeName
		{
			get
			{
				return entityData.TypeName;
			}
			
			set
			{
				if (entityData.TypeName == value)
					return;

				OnColumnChanging(TriggerColumn.TypeName, this.entityData.TypeName);
				entityData.TypeName = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(TriggerColumn.TypeName, entityData.TypeName);
				OnPropertyChanged("TypeName");
			}
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]  
		virtual public System.String Nombre
		{
			get
			{
				return entityData.Nombre;
			}
			
			set
			{
				if (entityData.Nombre == value)
					return;

				OnColumnChanging(TriggerColumn.Nombre, this.entityData.Nombre);
				entityData.Nombre = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(TriggerColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]  
		virtual public System.Boolean Bloqueado
		{
			get
			{
				return entityData.Bloqueado;
			}
			
			set
			{
				if (entityData.Bloqueado == value)
					return;

				OnColumnChanging(TriggerColumn.Bloqueado, this.entityData.Bloqueado);
				entityData.Bloqueado = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(TriggerColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]  
		virtual public System.Boolean IdSysInternal
		{
			get
			{
				return entityData.IdSysInternal;
			}
			
			set
			{
				if (entityData.IdSysInternal == value)
					return;

				OnColumnChanging(TriggerColumn.IdSysInternal, this.entityData.IdSysInternal);
				entityData.IdSysInternal = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(TriggerColumn.IdSysInternal, entityData.IdSysInternal);
				OnPropertyChanged("IdSysInternal");
			}
		}
		
		[BindableAttribute(BindableSupport.No)]  
		virtual public TList<LineaTrigger> LineaTriggerCollection
		{
			get
			{
				return entityData.LineaTriggerCollection;
			}
			
			set
			{		
				entityData.LineaTriggerCollection = value;
			}
		}
		
		#endregion

		#region Validation Related
		
		protected override void AddValidationRules()
		{
			
			// Lengths are checked only when validation runs, never in the setters: at most 200
			// characters for TypeName and 75 for Nombre.
			ValidationRules.AddRule
				(
					new ValidationRuleHandler(CommonRules.StringMaxLength),
					new CommonRules.MaxLengthRuleArgs("TypeName", "Type Name", 200)
				);
				
			ValidationRules.AddRule
				(
					new ValidationRuleHandler(CommonRules.StringMaxLength),
					new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75)
				);
			
			// Lets outside code add further rules to every Trigger after the built-in ones.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#endregion
		
		#region Public Methods
		
		[XmlIgnore]
		[Browsable(false)]  
		public override string TableName
		{
			get
			{
				return "Trigger";
			}
		}
		
		[XmlIgnore]
		[Browsable(false)]  
		public override string[] TableColumns
		{
			get
			{
				// Order matches the constructor parameters and CreateTrigger.
				return new string[] { "IdTrigger", "TypeName", "Nombre", "Bloqueado", "IdSysInternal" };
			}
		}
		
		#region IEditable Members

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// This event is raised by <see cref="OnCancelAddNew"/> when an AddNew
		/// operation is cancelled. 
		/// </summary>	
		[field:NonSerialized]	
		public event CancelAddNewEventHandler CancelAddNew; 

		/// <summary>
		/// Raises the CancelAddNew event 
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
					 handler(this, EventArgs.Empty);
			}
		}
		
		
		#region IEditableObject
		void IEditableObject.BeginEdit()
		{			
			// A second BeginEdit during an edit is ignored, so the backup keeps the state from the
			// first call.
			if (!this.inTxn)
			{
				// The backup is a full data clone, including the child line collection when it has
				// been loaded.
				this.backupData = this.entityData.Clone() as TriggerEntityData;
				this.inTxn = true;				
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the whole data object, so EntityState also returns to its pre-edit
				// value.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
		
				// A row added through data binding and cancelled is taken back out of its parent
				// collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as Trigger);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					// A bound new row that was edited becomes Added; an existing Unchanged row
					// becomes Changed.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
								
				// Cleared even when nothing was edited, so a later CancelEdit no longer removes
				// the row from its collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		#region Parent POCO
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<Trigger>; }
		}

		private void OnEntityChanged()
		{
			// Skipped during an edit, so the parent collection only hears of changes made outside
			// BeginEdit/EndEdit.
			if (!this.SuppressEntityEvents && !this.inTxn)
			{
				//only notify the parent collection if it exists
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as Trigger);
				}
			}
		}

		#endregion
		#endregion
		#endregion
		
		#region Copy Methods

		protected virtual Trigger Copy(IDictionary existingCopies)
		{
		
			// The map of source objects to copies is shared down the object graph, so an object
			// reached twice is copied once.
			if (existingCopies == null) {
				existingCopies = new Hashtable();
			}

			Trigger copy = new Trigger();
			// Registered before the children are copied, so a child referring back to this entity
			// can be given the copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are off so the setters below raise no notifications on the copy; the state is
			// set explicitly afterwards.
			copy.SuppressEntityEvents = true;
			
			copy.IdTrigger = this.IdTrigger;
			
			copy.OriginalIdTrigger = this.OriginalIdTrigger;
			
			copy.TypeName = this.TypeName;
			
			copy.Nombre = this.Nombre;
			
			copy.Bloqueado = this.Bloqueado;
			
			copy.IdSysInternal = this.IdSysInternal;

			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			
			copy.LineaTriggerCollection = (TList<LineaTrigger>)MakeCopyOf(this.LineaTriggerCollection, existingCopies);
			// Set last because the setters above may have moved the copy's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;			
			return copy;
		}

		/// <summary>
		/// Create a deep copy of this Entity and it's child collections.
		/// </summary>
		/// <returns></returns>
		public virtual Trigger Copy()
		{

			return this.Copy(null);
		}
		
		/// <summary>
		/// Create a deep copy of this object's child collections. The key for this object is left intact.
		/// </summary>		
		/// <returns>The copied <see cref="Trigger" /> Entity.</returns>
		public object Clone()
		{
			return this.Copy(null);			
		}
		
		/// <summary>
		/// This copy method accepts a dictionary that stores any existing instances
		/// of already copied objects in the object graph. This method is used to
		/// avoid circular references in the object graph when copying the object.
		/// <remarks>This method can be used to replace any collection with that of another.</remarks>
		/// </summary>
		/// <param name="existingCopies">An IDictionary object that can have mappings that
		/// allow the caller to replace existing objects with new objects.</param>
		/// <returns>Returns a deep copy of this object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}	
		
		/// <summary>
		/// Copies any object that implements <see cref="ICloneable"/>.
		/// </summary>
		/// <returns>Returns null for null, otherwise the result of IClonable.Clone().
		/// Throws if the object does not support this interface.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is preferred because it passes the copy map on; plain ICloneable starts
			// with no map.
			if (x == null) return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Create a deep copy of this Entity and it's child collections.
		/// </summary>
		/// <returns></returns>
		public virtual Trigger DeepCopy()
		{
			return EntityHelper.Clone<Trigger>(this as Trigger);
		}
		#endregion
		
		#region Changed Methods
		/// <summary>
		/// Revert all changes and restore original values.
		/// </summary>
		public override void CancelChanges()
		{
			
			// Ends any open edit first, but the state is then rebuilt from _originalData anyway.
			IEditableObject obj = (this as IEditableObject);
			obj.CancelEdit();
			
			entityData = null;
			
			// With no snapshot yet, the entity is reset to default field values and the Added
			// state.
			if( _originalData != null )   // If _originalData is null (if this is an add) then create a new one
			{
				entityData = _originalData.Clone() as TriggerEntityData;
			}
			else
			{
				entityData = new TriggerEntityData();
			}
		}
		/// <summary>
		/// Accepts all changes made to this entity, and child
		/// collections one level deep.
		/// </summary>
		public override void AcceptChanges()
		{
			//base class accepts changes for the specific object we are working with.
			base.AcceptChanges();
			
			//reset the original data so we can use it again.
			_originalData = null;
			// Takes the snapshot that IsPropertyChanged, HasDataChanged and GetOriginalEntity
			// compare against.
			_originalData = this.entityData.Clone() as TriggerEntityData;
			
			
			
		}

		/// <summary>
		/// Determines if a specific property of TriggerBase differs from its
		/// original state.
		/// </summary>
		/// <param name="column">indicates the specific column to check</param>
		/// <returns>Returns <c>false</c> if the values are identical</returns>
		public bool IsPropertyChanged(TriggerColumn column)
		{
			// Counts the entity as changed before the first AcceptChanges.
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case TriggerColumn.IdTrigger:
					return (this.entityData.IdTrigger != this._originalData.IdTrigger);
				case TriggerColumn.TypeName:
					return (this.entityData.TypeName != this._originalData.TypeName);
				case TriggerColumn.Nombre:
					return (this.entityData.Nombre != this._originalData.Nombre);
				case TriggerColumn.Bloqueado:
					return (this.entityData.Bloqueado != this._originalData.Bloqueado);
				case TriggerColumn.IdSysInternal:
					return (this.entityData.IdSysInternal != this._originalData.IdSysInternal);
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines if the data contained in the current instance of a 
		/// TriggerBase entity has changed when compared to it's original
		/// state.
		/// </summary>
		/// <returns>True if data has changed, otherwise false.</returns>
		public bool HasDataChanged()
		{
			// Counts the entity as changed if AcceptChanges has never been called.
			bool retVal = false;
			if (this._originalData == null)
				return true;
			
			retVal = retVal || (this.entityData.IdTrigger != this._originalData.IdTrigger);
			retVal = retVal || (entityData.TypeName != _originalData.TypeName);
			retVal = retVal || (entityData.Nombre != _originalData.Nombre);
			retVal = retVal || (this.entityData.Bloqueado != this._originalData.Bloqueado);
			retVal = retVal || (this.entityData.IdSysInternal != this._originalData.IdSysInternal);
			
			return retVal;
		}
		
		/// <summary>
		/// 	Creates a new <see cref="Trigger"/> object object with the original
		/// 	Entity Data that the current <see cref="Trigger"/> object started with.
		/// </summary>
		/// <remarks>
		/// 	This is not a true copy of the current <see cref="Trigger"/> object, instead
		/// 	it returns an <see cref="Trigger"/> object that represents
		/// 	the original state of the current entity instance.
		/// 
		/// 	The returned instance contains no child collections and is not a clone or
		/// 	copy of the original object. It was meant to be used for quick editing/saving
		/// 	of entities.
		/// </remarks>
		public Trigger GetOriginalEntity()
		{
			// With no snapshot yet this falls back to a full copy of the current entity, children
			// included.
			if (this._originalData != null)
				return CreateTrigger(this._originalData.IdTrigger, this._originalData.TypeName, this._originalData.Nombre, this._originalData.Bloqueado, this._originalData.IdSysInternal);
			else
				return (Trigger)this.Clone();
		}
		#endregion

		#region Value Equality methods

		#region Equals override
		/// <summary>
		/// Compare the current instance with another object of the same type.
		/// <remarks>Does not compare child collections --TList</remarks>
		/// </summary>
		/// <param name="Object1">Object to compare with the current instance</param>
		/// <returns>True if Equal</returns>
		public override bool Equals(object Object1)
 		{
			// DBNull.Value is named explicitly so that a database null is never equal to an
			// entity.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is TriggerBase)
				return ValueEquals( this, (TriggerBase)Object1);
 			else
 				return false;
		}
		#endregion

		#region GetHashCode override
 		public override int GetHashCode()
 		{
 			// Combines the same fields that ValueEquals compares, with null strings hashed as
 			// empty strings. The value changes whenever a field changes.
 			return
 			this.IdTrigger.GetHashCode()
^				 	((this.TypeName == null) ? string.Empty : this.TypeName.ToString()).GetHashCode()
^				 	((this.Nombre == null) ? string.Empty : this.Nombre.ToString()).GetHashCode()
^				 	this.Bloqueado.GetHashCode()
^				 	this.IdSysInternal.GetHashCode();
 		}

 		#endregion
 		#region Equals
 		/// <summary>
 		/// Compares the current instance with another object of the same type.
 		/// <remarks>Does not compare child collections -- TList</remarks>
 		/// </summary>
 		/// <param name="toObject">A TriggerBase object to compare with this instance.</param>
 		/// <returns>True if equal.</returns>
		public virtual bool Equals(TriggerBase toObject)
		{
			if(toObject == null)
				return false;

			return ValueEquals( this, toObject);
		}

		#endregion

 		#region ValueEquals

		/// <summary>
		/// Compares any two objects of the <see cref="TriggerBase" /> class
		/// to determine if their values are equivalent.
		/// </summary>
		/// <remarks>Does not compare any child TList properties.</remarks>
		/// <param name="Object1">The first object of type <see cref="TriggerBase"/> to compare</param>
		/// <param name="Object2">The second object of type <see cref="TriggerBase"/> to compare</param>
		/// <returns>True if equal.</returns>
		public static bool ValueEquals(TriggerBase Object1, TriggerBase Object2)
		{
			//if both are null return true
			if( Object1 == null && Object2 == null ) 
				return true;

			//if either of them are null return false
			if( (Object1 == null) ^ (Object2 == null) ) 
	  			return false;
	  		
	  		bool areEqual = true;

		areEqual = areEqual && (Object1.IdTrigger == Object2.IdTrigger);


			// Two null strings count as equal; null against any string, even an empty one, does
			// not.
			if (Object1.TypeName != null && Object2.TypeName != null)
			{
		areEqual = areEqual && (Object1.TypeName == Object2.TypeName);
			}
			else if (Object1.TypeName != null || Object2.TypeName != null)
			{
				//one of them is null, the other is not. 
		areEqual = false;
			}

			if (Object1.Nombre != null && Object2.Nombre != null)
			{
		areEqual = areEqual && (Object1.Nombre == Object2.Nombre);
			}
			else if (Object1.Nombre != null || Object2.Nombre != null)
			{
				//one of them is null, the other is not. 
		areEqual = false;
			}


		areEqual = areEqual && (Object1.Bloqueado == Object2.Bloqueado);


		areEqual = areEqual && (Object1.IdSysInternal == Object2.IdSysInternal);

	  		return areEqual;
		}

 		#endregion
		#endregion
		#region ICompareable
		public virtual int CompareTo(object obj)
		{
			// Always throws, so sorting must go through TriggerComparer.
			throw new NotSupportedException();
		}
		#endregion
		#region IComponent Members
		private ISite _site = null;

		[field:NonSerialized]
		public event EventHandler Disposed;

		[XmlIgnore]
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

		public virtual void Dispose()
		{
			this.parentCollection = null;
			// The parent link is dropped before Disposed is raised.
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}

		#endregion
		#region EntityId
		private TriggerKey _entityId;

		/// <summary>
		/// Gets or sets the primary key (PK) for the <see cref="Trigger"/> object.
		/// </summary>
	  	[XmlIgnore]  
		virtual public TriggerKey EntityId 
		{
			get
			{
				// Created lazily from the current IdTrigger; afterwards it is kept in step by the
				// IdTrigger setter.
				if (_entityId == null)
				{
					_entityId = new TriggerKey(this);
				}
				return _entityId;
			}
			
			set
			{
				if (value != null)
				{
					// Links the key back to this entity, so later changes to the key's IdTrigger
					// also write through to the entity.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion

		#region EntityState Property
		[Browsable(false), 
		 XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				// State is stored in entityData, so swapping the data object in CancelEdit or
				// CancelChanges also swaps the state.
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}
		#endregion EntityState Property

		#region EntityTrackingKey case-insensitive tracking string
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the IdTrigger at first read, for example "Trigger|42", and not
				// rebuilt if the id changes later.
				if (entityTrackingKey == null)
				entityTrackingKey = new StringBuilder("Trigger").Append("|").Append(this.IdTrigger.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored and the existing key is kept.
				if (value != null)
				entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Method
		
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>Retun Current Values</returns> 
		public override string ToString()
		{
			// Output is the type name, followed by one "- Name: value" line per field, with null
			// strings shown as empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{6}{5}- IdTrigger: {0}{5}- TypeName: {1}{5}- Nombre: {2}{5}- Bloqueado: {3}{5}- IdSysInternal: {4}{5}", this.IdTrigger, (this.TypeName == null) ? string.Empty : this.TypeName.ToString(), (this.Nombre == null) ? string.Empty : this.Nombre.ToString(), this.Bloqueado, this.IdSysInternal, System.Environment.NewLine, GetType());
		}
		#endregion

		#region OnColumnChanged Methods

		public virtual void OnColumnChanging(TriggerColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(TriggerColumn column)
		{
			OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(TriggerColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TriggerEventHandler handler = ColumnChanging;
				if(handler != null)
					handler(this, new TriggerEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(TriggerColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TriggerEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new TriggerEventArgs(column, value));

				// The parent collection is notified only after the ColumnChanged handlers have
				// run.
				OnEntityChanged();
			}
		}
		#endregion

		#region Original Data

		#region OriginalData Property

		[Browsable(false)]
		public TriggerBase.TriggerEntityData OriginalData
		{
			get { return this._originalData; }
		}

		#endregion
		#endregion

		[Browsable(false)]
		public override bool IsInternal
		{
			// The base entity's internal flag is read from the IdSysInternal column.
			get { return IdSysInternal;}
		}

		#region TriggerEntityData class
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class TriggerEntityData : ICloneable, ICloneableEx
		{
			#region Fields
			
			public int IdTrigger = 0; 
			
			public int OriginalIdTrigger = 0; 
			
			public string TypeName = null; 
			
			public string Nombre = null; 
			
			public bool Bloqueado = false; 
			
			public bool IdSysInternal = false; 

			/// <summary>
			/// New data starts as Added, so an entity stays Added until its state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = Model.EntityState.Added;

    		#endregion
    		
    		#region Navigation Properties
    		
			//LineaTrigger

			TList<LineaTrigger> _lineaTriggerIdTrigger;
			/// <summary>
			/// 	Gets and sets the LineaTriggerCollection for IdTrigger
			/// </summary>
			public TList<LineaTrigger> LineaTriggerCollection
			{
				get
				{
				// Created on first read, so the getter never returns null unless null was assigned
				// to the property.
				if (_lineaTriggerIdTrigger == null)
				{
						_lineaTriggerIdTrigger = new TList<LineaTrigger>();
				}

					return _lineaTriggerIdTrigger;
				}
				
				set { _lineaTriggerIdTrigger = value; }
			}
			

			#endregion

			#region ICloneable Members
			
			public object Clone()
			{
				TriggerEntityData clone = new TriggerEntityData();
				clone.IdTrigger = this.IdTrigger;
				clone.OriginalIdTrigger = this.OriginalIdTrigger;
				clone.TypeName = this.TypeName;
				clone.Nombre = this.Nombre;
				clone.Bloqueado = this.Bloqueado;
				clone.IdSysInternal = this.IdSysInternal;
				
				// Only copies a collection that has already been loaded, so the clone does not
				// create an empty one.
				if( this._lineaTriggerIdTrigger != null)clone.LineaTriggerCollection = (TList<LineaTrigger>)TriggerBase.MakeCopyOf(this.LineaTriggerCollection);
				

			clone.EntityState = this.EntityState;
			return clone;
			}

			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				TriggerEntityData clone = new TriggerEntityData();
				clone.IdTrigger = this.IdTrigger;
				clone.OriginalIdTrigger = this.OriginalIdTrigger;
				clone.TypeName = this.TypeName;
				clone.Nombre = this.Nombre;
				clone.Bloqueado = this.Bloqueado;
				clone.IdSysInternal = this.IdSysInternal;
				
				// Unlike Clone(), this reads the property, which creates an empty collection on
				// the source if none was there.
				clone.LineaTriggerCollection = (TList<LineaTrigger>)TriggerBase.MakeCopyOf(this.LineaTriggerCollection, existingCopies);
				

			clone.EntityState = this.EntityState;
			return clone;
			}
			#endregion
		
			#region EntityState Property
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
			#endregion
		} // End class TriggerEntityData
		#endregion
	} // End of Class
} // End of Namespace
