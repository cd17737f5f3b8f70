using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Globalization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// EntityBase class which implements IEntity, IComparable, IEditableObject
	///</summary>
	[CLSCompliant(true)]
	[Serializable()]
	public abstract class RecursosBase : EntityBase, IRecursos, IEntityId<RecursosKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Data Structure
		
		/// <summary>
		/// Holds all column values and the state, so a clone of it is enough to snapshot or restore
		/// the entity.
		/// </summary>
		[Serializable(), EditorBrowsable(EditorBrowsableState.Never)]
		public class RecursosEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// A new data object starts as Added until loaded or accepted.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;

			public String IdResource;
			public string OriginalIdResource;
			public String IdCulture;
			public string OriginalIdCulture;
			public String Descripcion = null;
			public String Tooltip = null;

			public object Clone()
			{
				RecursosEntityData copy = new RecursosEntityData();
				copy.IdResource = IdResource;
				copy.OriginalIdResource = OriginalIdResource;
				copy.IdCulture = IdCulture;
				copy.OriginalIdCulture = OriginalIdCulture;
				copy.Descripcion = Descripcion;
				copy.Tooltip = Tooltip;
				copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// existingCopies is not used for any lookup here, since every field is a string or
			/// enum value.
			/// </summary>
			public object Clone(IDictionary existingCopies) 
			{
				if (existingCopies == null) existingCopies = new Hashtable();

				RecursosEntityData copy = new RecursosEntityData();
				copy.IdResource = IdResource;
				copy.OriginalIdResource = OriginalIdResource;
				copy.IdCulture = IdCulture;
				copy.OriginalIdCulture = OriginalIdCulture;
				copy.Descripcion = Descripcion;
				copy.Tooltip = Tooltip;
				copy.EntityState = this.EntityState;
				return copy;
			}

			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get{ return currentEntityState; }
				set{ currentEntityState = value; }
			}
		}
		
		#endregion // End Data Structure
		
		#region Static Methods
		
		/// <summary>
		/// Used by the DataRepository to create a new instance of the Entity
		/// </summary>
		 public static Recursos CreateRecursos(String _idResource, String _idCulture, String _descripcion, String _tooltip)
        {
            Recursos newRecursos = new Recursos();
            newRecursos.IdResource = _idResource;
            newRecursos.IdCulture = _idCulture;
            newRecursos.Descripcion = _descripcion;
            newRecursos.Tooltip = _tooltip;
            
            
            return newRecursos;
            
        }
		#endregion // End Static Methods
	
		#region Variable Declarations
		/// <summary>
		/// Current values; _originalData is the snapshot from the last AcceptChanges, backupData
		/// the snapshot from BeginEdit.
		/// </summary>
		private RecursosBase.RecursosEntityData entityData;
		private RecursosBase.RecursosEntityData _originalData;
		private RecursosBase.RecursosEntityData backupData;
		String entityTrackingKey;
		
		[NonSerialized]
		private TList<Recursos> parentCollection;
		private RecursosKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, the parent collection is
		/// not told of changes.
		/// </summary>
		private bool inTxn = false;

        public static event EntityEventHandler AfterAddValidationRules;
	#endregion
	
		#region Events
		[field:NonSerialized]
        public event RecursosEventHandler ColumnChanging;
        [field:NonSerialized]
        public event RecursosEventHandler ColumnChanged;
		#endregion		
		
		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the <see cref="RecursosBase"/> class.
		/// </summary>
		public RecursosBase()
		{
			entityData = new RecursosBase.RecursosEntityData();
			backupData = null;
		}

		/// <summary>
		///  Initializes a new instance of the <see cref="RecursosBase"/> class.
		/// </summary>
		public RecursosBase(String _idResource, String _idCulture, String _descripcion, String _tooltip)
		{
			entityData = new RecursosBase.RecursosEntityData();
			backupData = null;
			
			this.IdResource = _idResource;
			this.IdCulture = _idCulture;
			this.Descripcion = _descripcion;
			this.Tooltip = _tooltip;
			
		}
		#endregion // End Constructors

        #region IdResource property
    /// <summary>
	/// 
	///	</summary>
	[Description(""), Bindable (true)] 
		
	public virtual String IdResource
	{
		get 
		{
			return entityData.IdResource;
		}
		
		set 
		{  
			// Setting the same value does nothing: no events and no state change.
			if (entityData.IdResource == value )
				return;
				
			// Changing receives the old value and Changed the new one.
			OnColumnChanging(RecursosColumn.IdResource, entityData.IdResource);
			entityData.IdResource = value;
            // Keeps the key in step with the column; the key's setter writes back here, and the
            // equality check above ends that loop.
            EntityId.IdResource = value;
            
			// Added and Deleted states are kept; only an unchanged entity becomes Changed.
			if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
			OnColumnChanged(RecursosColumn.IdResource, entityData.IdResource);
			OnPropertyChanged("IdResource");
		}
	}
	
	/// <summary>
	/// Original key value, kept so a changed key can still find its stored record.
	/// </summary>
	[Browsable(false)]
	public virtual String OriginalIdResource
	{
		get 
		{ 
			return entityData.OriginalIdResource;
		}
		
		set
		{
			entityData.OriginalIdResource = value;
		}
	}
	#endregion // End IdResource property
	
    #region IdCulture property
    /// <summary>
	/// 
	///	</summary>
	[Description(""), Bindable (true)] 
		
	public virtual String IdCulture
	{
		get 
		{
			return entityData.IdCulture;
		}
		
		set 
		{  
			if (entityData.IdCulture == value )
				return;
				
			OnColumnChanging(RecursosColumn.IdCulture, entityData.IdCulture);
			entityData.IdCulture = value;
            // Keeps the key's culture in step with the column, like IdResource.
            EntityId.IdCulture = value;
            
			if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
			OnColumnChanged(RecursosColumn.IdCulture, entityData.IdCulture);
			OnPropertyChanged("IdCulture");
		}
	}
	
	[Browsable(false)]
	public virtual String OriginalIdCulture
	{
		get 
		{ 
			return entityData.OriginalIdCulture;
		}
		
		set
		{
			entityData.OriginalIdCulture = value;
		}
	}
	#endregion // End IdCulture property
	
    #region Descripcion property
    /// <summary>
	/// 
	///	</summary>
	[Description(""), Bindable (true)] 
		
	public virtual String Descripcion
	{
		get 
		{
			return entityData.Descripcion;
		}
		
		set 
		{  
			if (entityData.Descripcion == value )
				return;
				
			OnColumnChanging(RecursosColumn.Descripcion, entityData.Descripcion);
			entityData.Descripcion = value;
			if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
			OnColumnChanged(RecursosColumn.Descripcion, entityData.Descripcion);
			OnPropertyChanged("Descripcion");
		}
	}
	#endregion // End Descripcion property
	
    #region Tooltip property
    /// <summary>
	/// 
	///	</summary>
	[Description(""), Bindable (true)] 
		
	public virtual String Tooltip
	{
		get 
		{
			return entityData.Tooltip;
		}
		
		set 
		{  
			if (entityData.Tooltip == value )
				return;
				
			OnColumnChanging(RecursosColumn.Tooltip, entityData.Tooltip);
			entityData.Tooltip = value;
			if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
			OnColumnChanged(RecursosColumn.Tooltip, entityData.Tooltip);
			OnPropertyChanged("Tooltip");
		}
	}
	#endregion // End Tooltip property
	
	#region Validation Methods.
	
		/// <summary>
        /// Adds the validation rules for the properties of the entity.
        /// </summary>
        protected override void AddValidationRules()
        {
            // Property: IdResource
            ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdResource", "Id Resource"));
            // Identifier limited to 100 characters and required (not null).
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdResource", "Id Resource", 100));

            // Property: IdCulture
            ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdCulture", "Id Culture"));
            // Culture code limited to 5 characters and required (not null).
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCulture", "Id Culture", 5));

            // Property: Descripcion
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));

            // Property: Tooltip
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Tooltip", "Tooltip", 200));

            // Lets outside code add further rules after the built-in ones.
            if (AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
        }
		
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override string TableName
		{
			get
			{
				return "Recursos";
			}
		}
		
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
                return new string[] {
					 @"IdResource", 
					 @"IdCulture", 
					 @"Descripcion", 
					 @"Tooltip"
				};
			}
		}
		#endregion 	

		#region IEditableObject Members

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Fires an event to notify that the binding for this <see cref="CurrentInstance"/> was cancelled.
		/// </summary>
		public void OnCancelAddNew()
		{
			 // With events suppressed, cancelling a new binding item raises nothing.
			 if( !SuppressEntityEvents )
			 { 
			    CancelAddNewEventHandler handler = CancelAddNew;	
			    
			    if (handler != null)
			    {
                    handler(this, EventArgs.Empty);
			    }
			 } 
		}
		
		[field:NonSerialized]		
        public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// This method provide custom editing for entity object.
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit() 
		{
			// Nested BeginEdit calls are ignored, so the first snapshot is the one CancelEdit
			// restores.
			if (!inTxn)
			{
				backupData = entityData.Clone() as RecursosBase.RecursosEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		///  Discards changes since the last <see cref="IEditableObject.BeginEdit"/> call.
		/// </summary>
		void IEditableObject.CancelEdit() 
		{
			if (inTxn)
			{
				// Restores the whole data object, including EntityState, as it was at BeginEdit.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its collection.
				if (bindingIsNew)
				{
					if (parentCollection != null) 
						parentCollection.Remove((Recursos)this);
				}
			}
		}

		/// <summary>
		///  Pushes changes since the last <see cref="IEditableObject.BeginEdit"/> or 
		///  <see cref="IBindingList.AddNew"/> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit() 
		{
			if (inTxn) 
			{
				backupData = null;
				if (this.IsDirty)
				{
					// A row newly added through binding is marked Added on first commit, not
					// Changed.
					if (bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				// Cleared even when nothing changed, so the row no longer counts as newly bound.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region Properties.

		/// <summary>
		/// The ParentCollection that this entity is a member of.
		/// </summary>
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
				// Anything other than a TList<Recursos> is stored as null.
				parentCollection = value as TList<Recursos>;
			}
		}
	
		#endregion

        #region Changed Event	
		/// <summary>
		/// Notifies the parent collection an item on this entity has changed.
		/// </summary>
		void OnEntityChanged()
		{
			 // No notice while events are suppressed, during an edit, or without a collection.
			 if( !SuppressEntityEvents && !inTxn && parentCollection != null )
			 { 
				parentCollection.EntityChanged(this as Recursos);
			 } 
		}	
		#endregion //End FirePropertyChanged	 	
		

		#region Copy methods
		/// <summary>
		///   Makes a copy of this object.
		///	  Shallow Copy
		/// </summary>
		protected virtual Recursos Copy(IDictionary existingCopies)
		{
		    if (existingCopies == null)
	        {
		        existingCopies = new Hashtable();
	        }
			Recursos newCopy = new Recursos();
			// Registered before fields are copied, so objects that refer back to this one reuse
			// this copy.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, newCopy); 
			// Events are off while fields are copied so the new object sends no change notices and
			// its state is set only at the end.
			newCopy.SuppressEntityEvents = true;
			newCopy.IdResource = this.IdResource;
			newCopy.OriginalIdResource = this.OriginalIdResource;
			newCopy.IdCulture = this.IdCulture;
			newCopy.OriginalIdCulture = this.OriginalIdCulture;
			newCopy.Descripcion = this.Descripcion;
			newCopy.Tooltip = this.Tooltip;
		    // Custom fields are copied by value reference only.
		    foreach (DictionaryEntry de in this.CustomFields)
		        newCopy.SetPropertyValue(de.Key.ToString(), de.Value);
			// Set last because each property setter above may change the state.
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			
			return newCopy;
		}
		
		/// <summary>
		///   Makes a copy of this object.
		///	  Shallow Copy
		/// </summary>
		public virtual Recursos Copy() 
		{
			return this.Copy(null);
		}		
		
		/// <summary>
		///   Makes a copy of this object.
		///	  Shallow Copy
		/// </summary>
		public object Clone() 
		{
			return this.Copy(null);
		}
		
		/// <summary>
		///   Returns a deep copy of the object
		/// </summary>   
		/// <param name="existingCopies">A Hashtable with mappings of old objects to new objects</param> 
		public object Clone(IDictionary existingCopies) 
		{
		    return this.Copy(existingCopies);
		}	
		
		///<summary>
		///MakeCopyOf() method
		///Makes a copy of the object, also if the object
		///is inherited with other object
		///</summary>   
		public static object MakeCopyOf(object x)
		{
		    if (x == null)
		        return null;

		    if (x is ICloneable)
		    {
		        return ((ICloneable)x).Clone();
		    }

		    // Anything that is neither null nor ICloneable cannot be copied.
		    throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		///<summary>
		///MakeCopyOf() method
		///Makes a copy of the object, also if the object
		///is inherited with other object
		///</summary>  
		/// <param name="existingCopies">A Hashtable with mappings of old objects to new objects</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
		    if (x == null)
		        return null;

		    // ICloneableEx is tried first so shared references follow the existingCopies map.
		    if (x is ICloneableEx)
		    {
		        return ((ICloneableEx)x).Clone(existingCopies);
			}

		    if (x is ICloneable)
		    {
		        return ((ICloneable)x).Clone();
			}
	
		    throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}		
		
		
		/// <summary>
		///   Returns a deep copy of the object
		/// </summary>   
		public virtual Recursos DeepCopy() 
		{
		    return EntityHelper.Clone<Recursos>(this as Recursos);
		}
		
		#endregion //End Copy Methods
		
		#region Changes Methods
		/// <summary>
		/// Discards the user changes and reverts to original values
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject me = (IEditableObject)this;

			me.CancelEdit();
			// CancelEdit may already have restored backupData; the original snapshot then replaces
			// it.
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as RecursosBase.RecursosEntityData;
			}
			else
			{
				// Without an AcceptChanges before, cancelling leaves an empty entity in the Added
				// state.
				entityData = new RecursosBase.RecursosEntityData();
			}
		}
		
		
		/// <summary>
		/// Accept changes made on this object.
		/// Call EndEdit and clears the internal data objects.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// Current values become the new baseline for IsPropertyChanged and HasDataChanged.
			_originalData = entityData.Clone() as RecursosBase.RecursosEntityData;
		}
		#endregion		
		
		#region Has Data Changed			
		#region IsPropertyChanged
		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column value has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(RecursosColumn column)
		{
		    // _originalData is set by AcceptChanges; before that it is null and the entity
		    // counts as changed.
		    if (_originalData == null)
				return true;
		    switch (column)
		    {
				
		        case RecursosColumn.IdResource:
		            return entityData.IdResource != _originalData.IdResource;
				
		        case RecursosColumn.IdCulture:
		            return entityData.IdCulture != _originalData.IdCulture;
				
		        case RecursosColumn.Descripcion:
		            return entityData.Descripcion != _originalData.Descripcion;
				
		        case RecursosColumn.Tooltip:
		            return entityData.Tooltip != _originalData.Tooltip;
		        default:
		            return false;
		    }
		}
		#endregion
		#region HasDataChanged
		/// <summary>
		///  Determines whether the data has changed
		/// </summary>
		/// <returns>
        ///  <c>true</c> if the data on the current instance of this entity is different than the current
        ///  data values in the database otherwise <c>false</c>
		///</returns>
		public bool HasDataChanged()
		{
			// _originalData is set by AcceptChanges; before that it is null and the entity
			// counts as changed.
			bool _hasChanged = false;
			if (_originalData == null)
				return true;

			_hasChanged = _hasChanged || (entityData.IdResource != _originalData.IdResource);
			_hasChanged = _hasChanged || (entityData.IdCulture != _originalData.IdCulture);
			_hasChanged = _hasChanged || (entityData.Descripcion != _originalData.Descripcion);
			_hasChanged = _hasChanged || (entityData.Tooltip != _originalData.Tooltip);

			return _hasChanged;
		}
		#endregion
		#region GetOriginalEntity
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns>The original <c>Recursos</c> class <c>Entity</c>.</returns>
		public Recursos GetOriginalEntity()
        {
            // Without a baseline, a copy of the current values is returned instead.
            if (_originalData != null)
                return Recursos.CreateRecursos(_originalData.IdResource, _originalData.IdCulture, _originalData.Descripcion, _originalData.Tooltip);
            else
                return (Recursos) this.Clone();
        }
		#endregion		
		#endregion
		
		#region Misc.
		public override bool Equals(object Object1)
		{
			// DBNull and other types are never equal to an entity.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is RecursosBase)
				return ValueEquals(this, (RecursosBase)Object1);
			return false;
		}
		
		public override int GetHashCode()
		{
			// Null strings hash as empty, so null and "" give the same hash.
			return (this.IdResource == null ? string.Empty : this.IdResource).GetHashCode() ^ (this.IdCulture == null ? string.Empty : this.IdCulture).GetHashCode() ^ (this.Descripcion == null ? string.Empty : this.Descripcion.ToString()).GetHashCode() ^ (this.Tooltip == null ? string.Empty : this.Tooltip.ToString()).GetHashCode();
		}
		
		public virtual bool Equals(RecursosBase toObject)
		{
		    if (toObject == null) return false;

		    return ValueEquals(this, toObject);
		}
		
		public static bool ValueEquals(RecursosBase Object1, RecursosBase Object2)
		{
		    // Two nulls are equal; a null and an entity are not.
		    if (Object1 == null && Object2 == null) return true;
		    if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) return false;

		    bool isEqual = true;


		    // Key columns are compared with string ==, which treats two nulls as equal.
		    if (Object1.IdResource != Object2.IdResource) isEqual = false;
			if (Object1.IdCulture != Object2.IdCulture) isEqual = false;
			if (Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if (Object1.Descripcion != Object2.Descripcion) isEqual = false;
			}
			else if ((Object1.Descripcion == null && Object2.Descripcion != null) || (Object1.Descripcion != null && Object2.Descripcion == null))
			{
				isEqual = false;
			}
			if (Object1.Tooltip != null && Object2.Tooltip != null)
			{
				if (Object1.Tooltip != Object2.Tooltip) isEqual = false;
			}
			else if ((Object1.Tooltip == null && Object2.Tooltip != null) || (Object1.Tooltip != null && Object2.Tooltip == null))
			{
				isEqual = false;
			}

			return isEqual;
		}
		
		public virtual int CompareTo(object obj)
		{	
			// Ordering is only through the comparer classes; this always throws.
			throw new NotSupportedException();
		}
		#endregion
		
		#region IComponent Members

		[field:NonSerialized]
		public event EventHandler Disposed;

		ISite _site = null;

		/// <summary>
		/// 
		/// </summary>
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

        /// <summary>
        /// Disposes the object.
        /// </summary>
		public virtual void Dispose()
		{
			// Detached before Disposed is raised, so handlers see no collection.
			parentCollection = null;

			Dispose(true);

			// take yourself off the Finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose(bool disposing) executes in two distinct scenarios.
		/// 
		/// If disposing equals true, the method has been called directly
		/// or indirectly by a user's code. Managed and unmanaged resources
		/// can be disposed.
		/// 
		/// If disposing equals false, the method has been called by the 
		/// runtime from inside the finalizer and you should not reference 
		/// other objects. Only unmanaged resources can be disposed.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing) 
			{
				// get rid of managed resources
       
				if (Disposed != null) Disposed(this, EventArgs.Empty);
			}
		}

		#endregion // End IComponent Members 

		#region IEntity override
		
		///<summary>
		///EntityId Property
		///</summary>
		[XmlIgnore]
		public virtual RecursosKey EntityId
		{
			get
			{
			    // Built lazily from the current values; later key changes go through the property
			    // setters.
			    if (_entityId == null)
			    {
			        _entityId = new RecursosKey(this);
			    }
			    
			    return _entityId;
			}
			set
			{
			    if( value != null)
			    {
                    // The assigned key is linked back to this entity so later key edits update it.
                    value.Entity = this;
			    }
				
				_entityId = value;
			}
		}

	    /// <summary>
		/// Gets or sets the EntityState.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}


		/// <summary>
		/// Creates a caching tracking key that is unique to the entity based
		/// on the Id and Value and used by the EntityLocator cache.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get	
			{ 
				// Make Sure the EntityTrackingKey is not already set.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Recursos")
					.Append("|").Append( this.IdResource.ToString() )
					.Append("|").Append( this.IdCulture.ToString() ).ToString();
				return entityTrackingKey; 
			}
			// A null assignment is ignored, so it cannot be reset for recomputation.
			set	{ if (value != null) entityTrackingKey = value; }
		}
		#endregion

		#region Object Overrides
		/// <summary>
		/// Returns a  String that represents the current Object.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Display Data about this Entity in the Returned String
			return string.Format(CultureInfo.InvariantCulture, "{5}{4}- IdResource: {0}{4}- IdCulture: {1}{4}- Descripcion: {2}{4}- Tooltip: {3}{4}", this.IdResource, this.IdCulture, (this.Descripcion == null ? string.Empty : this.Descripcion.ToString()), (this.Tooltip == null ? string.Empty : this.Tooltip.ToString()), Environment.NewLine, this.GetType());
		}
		#endregion

		#region OnColumnChange methods

		/// <summary>
		/// Fires the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(RecursosColumn column)
		{
		    OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Fires the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(RecursosColumn column)
		{
		    OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Fires the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">A string value of the column changing on.</param>
        public virtual void OnColumnChanging(RecursosColumn column, object value)
        {
			 if( !SuppressEntityEvents )
			 {
                RecursosEventHandler handler = ColumnChanging;

				if ( handler != null )
					handler(this, new RecursosEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Fires the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">A string value of the column changing on.</param>
        public virtual void OnColumnChanged(RecursosColumn column, object value)
        {
			 if( !SuppressEntityEvents  )
			 {
                RecursosEventHandler handler = ColumnChanged;
 
				 if ( handler != null )
					 handler(this, new RecursosEventArgs(column, value));   
			
				 // The parent collection is told only after ColumnChanged handlers run.
				 OnEntityChanged();
			}
		}

		#endregion
		
		#region Properties		
	
		/// <summary>
		/// Gets a value indicting whether the Entity is an internal type
		/// which was created automatically to hold the results of a query
		/// instead of a typed entity.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion
				
		
		#region OriginalData property
        /// <summary>
		/// Returns a back-up copy of the original data object
		/// </summary>
		[Browsable(false)]
		public RecursosBase.RecursosEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}
		#endregion		
	}
}
