using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Text;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;
using System.Globalization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Encapsulates the arguments to be passed to the event handler
	///		for a entity of type <see cref="ClasificacionProveedor"/>.
	/// </summary>
	public class ClasificacionProveedorEventArgs : System.EventArgs
	{

		#region Private Member Variables

		private ClasificacionProveedorColumn column;
		private object value; //New value for the column

		#endregion Private Member Variables

		#region Public Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ClasificacionProveedorEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="ClasificacionProveedorColumn"/> enum value.</param>
		public ClasificacionProveedorEventArgs(ClasificacionProveedorColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ClasificacionProveedorEventArgs"/> class.
		/// </summary>
		/// <param name="column">A <see cref="ClasificacionProveedorColumn"/> enum value.</param>
		/// <param name="value">A new value for column.</param>
		public ClasificacionProveedorEventArgs(ClasificacionProveedorColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		#endregion Public Constructors

		#region Public Instance Properties
	
		/// <summary>
		/// Gets the <see cref="ClasificacionProveedorColumn"/> enum value.
		/// </summary>
		public ClasificacionProveedorColumn Column
		{
			get 
			{
				return this.column;
			}
		}
		
		/// <summary>
		/// Gets the new value for a column.
		/// </summary>
		public object Value
		{
			get 
			{
				return this.value;
			}
		}

		#endregion Public Instance Properties
	}
	
	#region ClasificacionProveedorComparer class
	/// <summary>
	///	Allows sorting of the EntityCollection
	/// </summary>
	public class ClasificacionProveedorComparer : System.Collections.Generic.IComparer<ClasificacionProveedor>
	{
		private ClasificacionProveedorColumn whichComparison;

		/// <summary>
		///	Initializes a new instance of the <see cref="ClasificacionProveedorComparer"/> class.
		/// </summary>
		public ClasificacionProveedorComparer()
		{
			whichComparison = (ClasificacionProveedorColumn)Enum.GetValues(typeof(ClasificacionProveedorColumn)).GetValue(0);
		}
		
		/// <summary>
		///	Initializes a new instance of the <see cref="ClasificacionProveedorComparer"/> class.
		///	Comparer will use Comparison structure to determine search equality.
		/// </summary>
		/// <param name="column">A ClasificacionProveedorColumn enum value.</param>
		public ClasificacionProveedorComparer(ClasificacionProveedorColumn column)
		{
			whichComparison = column;
		}

        /// <summary>
        /// Determines whether two ClasificacionProveedor instances are equal.
        /// </summary>
        /// <param name="a">The first ClasificacionProveedor to compare.</param>
        /// <param name="b">The second ClasificacionProveedor to compare.</param>
        /// <returns>true if a equals b, false otherwise.</returns>
        public bool Equals(ClasificacionProveedor a, ClasificacionProveedor b)
        {
            return Compare(a, b) == 0;
        }


        /// <summary>
        /// Gets the hash code of the ClasificacionProveedor
        /// </summary>
        /// <param name="entity">The ClasificacionProveedor to hash.</param>
        /// <returns>The hash code of the entity.</returns>
        public int GetHashCode(ClasificacionProveedor entity)
        {
            return entity.GetHashCode();
        }

        /// <summary>
        /// Compares two ClasificacionProveedor instances.
        /// </summary>
        /// <param name="a">The first ClasificacionProveedor to compare.</param>
        /// <param name="b">The second ClasificacionProveedor to compare.</param>
        /// <returns>An positive integer if (a greater then b); 0 if (a == b); 
        /// or a negative integer if (a less then b).</returns>
        public int Compare(ClasificacionProveedor a, ClasificacionProveedor b)
        {
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
        }

		/// <summary>
		/// Gets or sets an enum indicating which column comparison to use
		/// </summary>
		public ClasificacionProveedorColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
    } // End of ClasificacionProveedorComparer
	#endregion
	
	/// <summary>
	///		Represents an entity in the '<c>ClasificacionProveedor</c>' table.
	///	</summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class ClasificacionProveedorBase 
		: EntityBase, IClasificacionProveedor, IEntityId<ClasificacionProveedorKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent
    {

		#region Variable Declarations
		/// <summary>
		/// All column values and the entity state live in this object, so swapping it restores a
		/// whole snapshot in one assignment.
		/// </summary>
		private ClasificacionProveedorEntityData entityData;
		/// <summary>
		/// Snapshot taken at AcceptChanges; it stays null until AcceptChanges has run at least
		/// once.
		/// </summary>
		private ClasificacionProveedorEntityData _originalData = null;
		/// <summary>
		/// Holds the copy taken at BeginEdit; it is only set while inTxn is true.
		/// </summary>
		private ClasificacionProveedorEntityData backupData = null;
		/// <summary>
		/// Computed once and cached, so changing the id later does not change the tracking key.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// The parent list is not serialized, so a deserialized entity has no parent collection
		/// until one is assigned again.
		/// </summary>
		[NonSerialized]
		private TList<ClasificacionProveedor> parentCollection;
		private ClasificacionProveedorKey _entityId;
		/// <summary>
		/// Marks an open IEditableObject edit; while it is true, OnEntityChanged does not notify
		/// the parent collection.
		/// </summary>
		private bool inTxn = false;
		#endregion 


		#region Events

        /// <summary>
        /// Occurs after the validation rules are added during the BuildValidationRules method.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		/// <summary>
		///	Occurs when data posted but entity was new and creation was canceled
		/// This fires the parent's Position property needs updated.
		/// Used in a Web parent entity binding situation.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
        public void OnCancelAddNew()
        {
            // When entity events are suppressed, handlers are not called, even if they are
            // attached.
            if (SuppressEntityEvents) return;
			
			// The handler is copied to a local first, so a handler removed by another thread
			// between the null check and the call cannot cause a null reference.
			CancelAddNewEventHandler handler = CancelAddNew;
			if (handler != null)
			{
				handler(this, System.EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// Occurs before a column value changes.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event ClasificacionProveedorEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a column value has changed.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event ClasificacionProveedorEventHandler ColumnChanged;

	#endregion
		
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="ClasificacionProveedorBase"/> class.
		/// </summary>
		public ClasificacionProveedorBase()
		{
			entityData = new ClasificacionProveedorEntityData();
			backupData = null;
		}
		
		/// <summary>
		///		Initializes a new instance of the <see cref="ClasificacionProveedorBase"/> class.
		/// </summary>
		/// <param name="_idClasificacionProveedor">A <see cref="System.String"/> instance.</param>
		/// <param name="_clasificacionProveedor">A <see cref="System.String"/> instance.</param>
		public ClasificacionProveedorBase(string _idClasificacionProveedor, string _clasificacionProveedor)
		{
			entityData = new ClasificacionProveedorEntityData();
			backupData = null;

			// Goes through the property setters, so ColumnChanging and ColumnChanged fire and the
			// EntityId key is updated during construction.
			this.IdClasificacionProveedor = _idClasificacionProveedor;
			this.ClasificacionProveedor = _clasificacionProveedor;
		}
		
		/// <summary>
		///		Creates a new <see cref="ClasificacionProveedor"/> instance.
		/// </summary>
		public static ClasificacionProveedor CreateClasificacionProveedor(string _idClasificacionProveedor, string _clasificacionProveedor)
		{
			ClasificacionProveedor newClasificacionProveedor = new ClasificacionProveedor();

			newClasificacionProveedor.IdClasificacionProveedor = _idClasificacionProveedor;
			newClasificacionProveedor.ClasificacionProveedor = _clasificacionProveedor;

			return newClasificacionProveedor;
		}

		#endregion
		
		#region Public Properties

        /// <summary> 
        /// Gets or sets the IdClasificacionProveedor value.
        /// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdClasificacionProveedor
		{
			get
			{
				return entityData.IdClasificacionProveedor;
			}
			
			set
			{
				// Setting the same value again is a no-op: no events fire and the state does not
				// change.
				if (entityData.IdClasificacionProveedor == value) return;

				// The event is raised with the old value before the assignment, so handlers see
				// the value that is being replaced.
				OnColumnChanging(ClasificacionProveedorColumn.IdClasificacionProveedor, entityData.IdClasificacionProveedor);	
				entityData.IdClasificacionProveedor = value;
                // Keeps the cached key in step with the primary key. Reading EntityId creates the
                // key on first use, and that key already holds the new value.
                EntityId.IdClasificacionProveedor = value;
				// Only Unchanged moves to Changed; an Added entity keeps its Added state when it
				// is edited.
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				// The event is raised with the new value after the assignment, and this call also
				// notifies the parent collection through OnEntityChanged.
				OnColumnChanged(ClasificacionProveedorColumn.IdClasificacionProveedor, entityData.IdClasificacionProveedor);	
				OnPropertyChanged("IdClasificacionProveedor");
			}
		}
		
        /// <summary>
        /// Nos ayuda a mantener el viejo valor del campo al modificar la llave primaria.
        /// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual string OriginalIdClasificacionProveedor
		{
			get
			{
				// Holds the primary key before it was modified. Nothing in this class sets it
				// automatically; only Copy and Clone carry it over.
				return entityData.OriginalIdClasificacionProveedor;
			}

			set
			{
				entityData.OriginalIdClasificacionProveedor = value;
			}
		}
		
        /// <summary> 
        /// Gets or sets the ClasificacionProveedor value.
        /// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string ClasificacionProveedor
		{
			get
			{
				return entityData.ClasificacionProveedor;
			}
			
			set
			{
				// An equal value returns early, so no change events fire and the entity is not
				// marked Changed.
				if (entityData.ClasificacionProveedor == value) return;

				OnColumnChanging(ClasificacionProveedorColumn.ClasificacionProveedor, entityData.ClasificacionProveedor);	
				entityData.ClasificacionProveedor = value;
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClasificacionProveedorColumn.ClasificacionProveedor, entityData.ClasificacionProveedor);	
				OnPropertyChanged("ClasificacionProveedor");
			}
		}
		
        /// <summary>
		/// TList of <c> Proveedor</c> where 
		///  Proveedor.IdClasificacionProveedor=ClasificacionProveedor.IdClasificacionProveedor</summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<Proveedor> ProveedorCollection
		{
			get
			{
				// Reading this property never returns null; the entity data creates an empty list
				// on first access.
				return entityData.ProveedorCollection;
			}
			
			set
			{
				entityData.ProveedorCollection = value;
			}
		}
		
		#endregion

		#region Validation
		/// <summary>
		/// Adds validation rules for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Only the id must be non-null; ClasificacionProveedor may be null and is only checked
			// for length.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new ValidationRuleArgs("IdClasificacionProveedor", "Id Clasificacion Proveedor"));
			// The limits are 15 characters for the id and 150 for the name.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdClasificacionProveedor", "Id Clasificacion Proveedor", 15));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ClasificacionProveedor", "Clasificacion Proveedor", 150));
			
			// Raise the AfterAddValidationRules event.
			if(AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		
		}
		#endregion

		#region Data Properties

		/// <summary>
		/// Gets the name of the associated database table.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string TableName
		{
	 		get { return "ClasificacionProveedor"; }
		}

		/// <summary>
		/// Gets the collection of database column names.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is returned on each call, so callers can change the result without
			// affecting the entity.
			get { return new string[] {
								"IdClasificacionProveedor",
								"ClasificacionProveedor"
								 }; }
		}
		

		#endregion
		//*****************************METHODS**************************************

		#region Implementation of IEditableObject

		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit() 
		{
			// A second BeginEdit while an edit is already open is ignored, so the backup stays the
			// snapshot from the first call.
			if (!inTxn) 
			{
				this.backupData = ((ClasificacionProveedorEntityData)(this.entityData.Clone()));
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last <c>BeginEdit</c> call.
		/// </summary>
		void IEditableObject.CancelEdit() 
		{
			if (inTxn) 
			{
				// The backup replaces the live data as a whole object, which also restores
				// EntityState and ProveedorCollection.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				
				// A row that was added through binding and then cancelled is taken out of its
				// list.
				if (this.bindingIsNew) 
				{
					if (this.parentCollection != null) 
						this.parentCollection.Remove((ClasificacionProveedor)this);
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit() 
		{
			if (inTxn) 
			{
				this.backupData = null;
				
				// The state is updated only when the entity is dirty; an edit with no changes
				// leaves the state as it was.
				if (this.IsDirty) 
				{
					if (this.bindingIsNew) 
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged) 
						this.EntityState = EntityState.Changed;
				}
				// Reset even when the entity is not dirty, so a new bound row counts as committed
				// once EndEdit has run.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region ParentCollection Property
		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override object ParentCollection
		{
			get 
			{
				return this.parentCollection; 
			}		
			set
			{
				// Any object that is not a TList<ClasificacionProveedor> becomes null here, with
				// no error.
				this.parentCollection = value as TList<ClasificacionProveedor>;
			}
		}
		/// <summary>
		/// Utility function that calls EntityChanged on the parent collection if it 
		/// should be called. Currently called by the OnColumnChanged() method.
		/// </summary>
		private void OnEntityChanged()
		{
            if (this.SuppressEntityEvents)
            {
                return;
            }
			
			// Notifications are held back during an IEditableObject edit, so the list is told only
			// about changes made outside an edit.
			if (!inTxn && this.parentCollection != null) 
			{
				this.parentCollection.EntityChanged((ClasificacionProveedor)this);
			}
		}
		#endregion

		#region copy methods
		/// <summary>
		/// A simple deep copy method. Performs a memberwise clone followed by a deep
		/// copy on all <see cref='IList'/> and <see cref='System.ICloneable'/> types.
		/// </summary>
		protected virtual ClasificacionProveedor Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			ClasificacionProveedor copy = new ClasificacionProveedor();
			// The original is registered before its children are copied, so a child that points
			// back to this entity reuses this copy instead of recursing forever.
			if(!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			
			
			// Copying Unmanaged Or Base Class Data
			copy.SuppressEntityEvents = true;
			copy.IdClasificacionProveedor = this.IdClasificacionProveedor;
			copy.OriginalIdClasificacionProveedor = this.OriginalIdClasificacionProveedor;
			copy.ClasificacionProveedor = this.ClasificacionProveedor;
			// Custom fields are copied by value reference only; objects stored in them are shared
			// with the original.
			foreach(System.Collections.DictionaryEntry de in this.CustomFields) copy.SetPropertyValue(de.Key.ToString(), de.Value);
			
			// Managed Deep Copy Data
			copy.ProveedorCollection = (TList<Proveedor>)Obvobex.Altrix.Model.ClasificacionProveedorBase.MakeCopyOf(this.ProveedorCollection, existingCopies);
			
			// Set last, because the setters above can change the state; the copy therefore ends
			// with the same state as the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// A simple deep copy method. Performs a memberwise clone followed by a deep
		/// copy on all <see cref='IList'/> and <see cref='System.ICloneable'/> types.
		/// </summary>
		virtual public ClasificacionProveedor Copy()
		{
			IDictionary existingCopies = null;
			return Copy(existingCopies);
		}
		
		/// <summary>
		///		Creates a true copy of this <see cref="ClasificacionProveedor"/> instance
		///		It is a completely new instance of <see cref="ClasificacionProveedor"/> with no 
		///		shared references with the original. This means that it must recursively 
		///		make copies of all composite entites that make up the original instance,
		///		while skipping any circular references so it will not end up in an infinite
		///		loop (e.g. object tree must reproduce the same shape as the original). 
		/// </summary>
		public object Clone()
		{
			IDictionary existingCopies = null;
			return Copy(existingCopies);
		}
		
		/// <summary>
		///		Creates a true copy of this <see cref="ClasificacionProveedor"/> instance
		///		It is a completely new instance of <see cref="ClasificacionProveedor"/> with no 
		///		shared references with the original. This means that it must recursively 
		///		make copies of all composite entites that make up the original instance,
		///		while skipping any circular references so it will not end up in an infinite
		///		loop (e.g. object tree must reproduce the same shape as the original). 
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		#region MakeCopyOf methods

		/// <summary>
		/// Deep copies an ICloneable object implementation. This helper method accepts nulls.
		/// </summary>
		/// <remarks>
		/// Deep copies are performed by calling the ICloneable.Clone() implementation
		/// of the passed object.
		/// </remarks>
		/// <param name="x">The object to copy. Accepts nulls.</param>
		/// <returns>A true deep copy of the object passed. If a null is passed
		/// to the method, it simply returns a null.</returns>
		/// <exception cref="NotSupportedException"> if the passed object does not implement the ICloneable interface.</exception>
		static public object MakeCopyOf(object x)
		{
			// A null input returns null; any object that does not implement ICloneable throws
			// NotSupportedException.
			if(x == null) return null;
			else if(x is System.ICloneable) 
			{
				ICloneable y = (System.ICloneable)x;
				return y.Clone();
			}
			else throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Deep copies an IClonableEx object implementation. This helper method accepts nulls.
		/// </summary>
		/// <remarks>
		/// Deep copies are performed by calling the IClonableEx.Clone() implementation
		/// of the passed object.
		/// </remarks>
		/// <param name="x">The object to copy. Accepts nulls.</param>
		/// <returns>A true deep copy of the object passed. If a null is passed
		/// to the method, it simply returns a null.</returns>
		/// <exception cref="NotSupportedException"> if the passed object does not implement the ICloneable interface.</exception>
		static public object MakeCopyOf(object x, IDictionary existingCopies)
		{
            if (x == null)
                return null;
            else if (x is ICloneableEx)
            {
                ICloneableEx y = (ICloneableEx)x;
                return y.Clone(existingCopies);
            }
            else if (x is System.ICloneable)
            {
                ICloneable y = (System.ICloneable)x;
                return y.Clone();
            }
            else throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		/// <summary>
		///		Creates a true copy of this <see cref="ClasificacionProveedor"/> instance
		///		It is a completely new instance of <see cref="ClasificacionProveedor"/> with no 
		///		shared references with the original. This means that it must recursively 
		///		make copies of all composite entites that make up the original instance,
		///		while skipping any circular references so it will not end up in an infinite
		///		loop (e.g. object tree must reproduce the same shape as the original). 
		///		This uses generics to properly instantiate a typed clone of the entity.
		/// </summary>
		virtual public ClasificacionProveedor DeepCopy()
		{
			return EntityHelper.Clone<ClasificacionProveedor>((ClasificacionProveedor)this) as ClasificacionProveedor;
		}
		#endregion 


		/// <summary>
		/// Rejects all changes made to the entity since the last AcceptChanges operation.
		/// </summary>
		/// <remarks>
		/// Reverts the entity data to the copy taken at the last <see cref="AcceptChanges()"/>
		/// call, or to a new empty data object if there is none.
		/// </remarks>
		public override void CancelChanges()
		{
			(this as System.ComponentModel.IEditableObject).CancelEdit();
			// The entity data is replaced after the edit is cancelled, so any BeginEdit backup is
			// discarded in favour of the AcceptChanges snapshot.
			entityData = null;
			
			if(_originalData != null)
			{
                // A clone is used so that later edits never change the stored snapshot.
                entityData = ((ClasificacionProveedorEntityData)(_originalData.Clone()));
			}
			else
			{
				// If AcceptChanges was never called, every value is cleared and the state goes
				// back to Added.
				entityData = new ClasificacionProveedorEntityData();
			}
		}

		/// <summary>
		/// Commits all the changes made to this entity record since it was created or the last time the 
		/// <see cref="AcceptChanges()"/> method was called.
		/// </summary>
		/// <remarks>
		/// This method stores the current state of the entity
		/// internally so that the <see cref="IsPropertyChanged"/> and <see cref="HasDataChanged"/>
		/// methods can determine the changed state of the object.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// A separate copy is stored, so later edits to the live data never change the
			// snapshot.
			_originalData = ((ClasificacionProveedorEntityData)(this.entityData.Clone())); 
		}
		/// <summary>
		/// Determines if the current property on the entity has changed since the last call to <see cref="AcceptChanges()"/>.
		/// </summary>
		public bool IsPropertyChanged(ClasificacionProveedorColumn column)
		{
			if (_originalData == null) return true;
			switch (column)
			{
				case ClasificacionProveedorColumn.IdClasificacionProveedor:
					// Until AcceptChanges has been called at least once, the entity counts as
					// changed.
					return this.entityData.IdClasificacionProveedor != _originalData.IdClasificacionProveedor;
				case ClasificacionProveedorColumn.ClasificacionProveedor:
					return this.entityData.ClasificacionProveedor != _originalData.ClasificacionProveedor;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if the column values of the data entity has changed since the 
		/// last call to <see cref="AcceptChanges()"/>.
		/// </summary>
		/// <returns>Returns a value indicating whether any data values have been modified.</returns>
		public bool HasDataChanged()
		{
			bool _hasDataChanged = false;
			if (_originalData == null) return true;

			// Uses the same original snapshot as IsPropertyChanged, so it also counts the entity
			// as changed before the first AcceptChanges.
			_hasDataChanged = _hasDataChanged || this.entityData.IdClasificacionProveedor != _originalData.IdClasificacionProveedor;
			_hasDataChanged = _hasDataChanged || this.entityData.ClasificacionProveedor != _originalData.ClasificacionProveedor;
			return _hasDataChanged;
		}
		
		/// <summary>
		///		Gets the original entity representation of this instance.
		/// </summary>
		/// <remarks>
		/// When a call to <see cref="AcceptChanges()"/> occurs, the original data is
		/// reset to point to current data. If there is no original data, a copy of
		/// this instance is returned.
		/// </remarks>
		public ClasificacionProveedor GetOriginalEntity()
		{
			// The rebuilt entity carries only the two column values; its state is Added and it has
			// an empty Proveedor list.
			if(this._originalData != null)
				return CreateClasificacionProveedor(_originalData.IdClasificacionProveedor, _originalData.ClasificacionProveedor);
			else 
                return (ClasificacionProveedor)this.Clone();
		}
		
		
		/// <summary>
		/// Determines whether the specified <see cref='System.Object'/> is equal to the current <see cref='System.Object'/>.
		/// </summary>
		/// <param name="Object1">An instance of <see cref="ClasificacionProveedorBase"/> to compare with the current instance.</param>
		/// <returns>true if the specified <see cref='System.Object'/> is equal to the current 
		/// <see cref='System.Object'/>; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is treated as not equal, so a database null value never matches an entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is ClasificacionProveedorBase)
				return ValueEquals(this, (ClasificacionProveedorBase)Object1);
			else return false;
		}


		/// <summary>
		/// Generates a hash code for the current <see cref='System.Object'/>.
		/// </summary>
		/// <returns>A hash code for the current <see cref="ClasificacionProveedorBase"/>.</returns>
		public override int GetHashCode()
		{
			// Null strings hash as empty strings, so a null value and "" give the same hash. The
			// two hashes are combined with XOR, so swapped field values also give the same hash.
			return ((this.IdClasificacionProveedor == null) ? string.Empty : this.IdClasificacionProveedor).GetHashCode() ^ ((this.ClasificacionProveedor == null) ? string.Empty : this.ClasificacionProveedor.ToString()).GetHashCode();
		}
		
		
		/// <summary>
		///	Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">An instance of <see cref="ClasificacionProveedorBase"/> to compare with this instance.</param>
		/// <returns>true if the current instance is equal to the specified <see cref='System.Object'/>; otherwise, false.</returns>
		public virtual bool Equals(ClasificacionProveedorBase toObject)
		{
			if (toObject == null)	return false;
			return ClasificacionProveedorBase.ValueEquals(this, (ClasificacionProveedorBase)toObject);
		}
		
		/// <summary>
		/// The comparison is performed by testing the equality of each pair of members's value.
		/// Tests if all data members values of two <see cref="ClasificacionProveedorBase"/> instances are equal.
		/// </summary>
		/// <param name="Object1">An instance of <see cref="ClasificacionProveedorBase"/> to compare with this instance.</param>
		/// <param name="Object2">An instance of <see cref="ClasificacionProveedorBase"/> to compare with this instance.</param>
		/// <returns>true if all object's data member values are equal; otherwise, false.</returns>
		public static bool ValueEquals(ClasificacionProveedorBase Object1, ClasificacionProveedorBase Object2)
		{
			if (Object1 == null && Object2 == null) return true; //Both null, so they are equal
			// After this line both objects are non-null.
			if (Object1 == null ^ Object2 == null) return false; //Only one is null, not equal.
			
			bool Equal = true; //Assume they are equal while testing each pair of their members for equality.
						
		// String != compares by value, and two nulls count as equal, so the id needs no separate
		// null branch.
		if(Object1.IdClasificacionProveedor != Object2.IdClasificacionProveedor) Equal = false;
			if (Object1.ClasificacionProveedor != null && Object2.ClasificacionProveedor != null)
			{
				 //Neither of them is null, compare the values
				if(Object1.ClasificacionProveedor != Object2.ClasificacionProveedor) Equal = false;
			}
			else if ((Object1.ClasificacionProveedor == null) ^ (Object2.ClasificacionProveedor == null))
			{
				Equal = false; //Only one is null, so they are not equal.
			}
			
			return Equal;
	
		}

		#region ISite Members

        private ISite _site = null;

        /// <summary>
        /// Gets or sets the site of the <see cref="ClasificacionProveedorBase"/>.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [Browsable(false)]
        public ISite Site
        {
            get { return this._site; }
            set { this._site = value; }
        }

		#endregion
		
		#region IComponent Members

		/// <summary>
		/// Occurs when the component is disposed by a call to the 
		/// <see cref="Dispose()"/> method.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event EventHandler Disposed;

        /// <summary>
        /// Releases all resources used by the current instance of the <see cref="ClasificacionProveedorBase"/> class.
        /// </summary>
		public virtual void Dispose()
		{	
			// The parent link is cleared before the Disposed event is raised, so handlers see an
			// entity no longer tied to a list.
			this.parentCollection = null;
						
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases all resources used by the current instance of the <see cref="ClasificacionProveedorBase"/> class.
		/// </summary>
		/// <param name="disposing">true when called from <see cref="Dispose()"/>.</param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Disposed fires only on the explicit Dispose path, not when disposing is false.
				if(Disposed != null) Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion

		#region IEntityId<ClasificacionProveedorKey> Members
	    /// <summary>
	    ///		Gets the unique identifier for this entity object.
	    /// </summary>
		[XmlIgnore]
		public virtual ClasificacionProveedorKey EntityId
		{
			get
			{
				if(_entityId == null)
				{
					// Created lazily from the current id; the key's constructor writes that same
					// id back into this entity, which is a no-op because the value is unchanged.
					_entityId = new ClasificacionProveedorKey(this);
				}
				
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// An assigned key is linked back to this entity, so changing the key's id
					// later also changes this entity's id.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		#endregion

		#region IEntity Members

		/// <summary>
		/// Gets and sets the current state of the Entity
		/// </summary>
        [System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			// The state lives in the entity data, so CancelEdit, CancelChanges and Copy move the
			// state together with the values.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets or sets tracking key that is associated with this Entity
		/// </summary>
        /// <remarks>
        /// Entity tracking keys are in the format of: <c>EntityName|Value1|Value2|ValueN</c>.
        /// </remarks>
		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
                if (entityTrackingKey == null)
                {
                    // Format: "ClasificacionProveedor|" followed by the id, for example
                    // "ClasificacionProveedor|A01". A null id adds nothing.
                    entityTrackingKey = new System.Text.StringBuilder("ClasificacionProveedor")
                        .Append("|").Append(this.IdClasificacionProveedor)
                        .ToString();
                }

                return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so a cached key cannot be cleared through the setter.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		
        /// <summary>
        /// Converts this instance to a friendly string representation.
        /// </summary>
        /// <returns>This instance as a friendly string representation.</returns>
		public override string ToString()
		{
			// Invariant culture gives the same output on every machine; the type name comes first,
			// and each field sits on its own line.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, 
				@"{3}{2}- IdClasificacionProveedor: {0}{2}- ClasificacionProveedor: {1}{2}", 
				this.IdClasificacionProveedor, 
				(this.ClasificacionProveedor == null) ? string.Empty : this.ClasificacionProveedor.ToString(), 
				Environment.NewLine,
				this.GetType());
		}
		#region Delegate Methods

		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column identifier.</param>
		public virtual void OnColumnChanging(ClasificacionProveedorColumn column)
		{
			OnColumnChanging(column, null);
        }
		
		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column identifier.</param>
		public virtual void OnColumnChanged(ClasificacionProveedorColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		
		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column identifier.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(ClasificacionProveedorColumn column, object value)
		{
            if (this.SuppressEntityEvents)
            {
				return;
            }
			
			ClasificacionProveedorEventHandler handler = ColumnChanging;
			if (handler != null)
			{
				handler(this, new ClasificacionProveedorEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column identifier.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(ClasificacionProveedorColumn column, object value)
		{
            if (this.SuppressEntityEvents)
            {
				return;
            }
			
			ClasificacionProveedorEventHandler handler = ColumnChanged;
			if (handler != null)
			{
				handler(this, new ClasificacionProveedorEventArgs(column, value));
			}
			// The parent list is notified only after ColumnChanged, and not at all when events are
			// suppressed.
			OnEntityChanged();
		}

		#endregion

		/// <summary>
		/// Gets the data stored at the last call to <see cref="AcceptChanges()"/>.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ClasificacionProveedorEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

        #region ClasificacionProveedorEntityData class
    	/// <summary>
    	/// This class holds all the underlying data for a ClasificacionProveedor object.
    	/// The idea is to decouple all the Business object data in a single object.  
    	/// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Serializable()]
		public class ClasificacionProveedorEntityData : System.ICloneable, ICloneableEx
		{	
			#region Variable Declarations
			
			public string IdClasificacionProveedor;
			public string OriginalIdClasificacionProveedor;
			/// <summary>
			/// A new data object starts as Added, so any entity built from scratch counts as new
			/// until its state is changed.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			public string ClasificacionProveedor = null;
			
			/// <summary>
			/// Holds collection of Proveedor objects.
			/// </summary>
			private TList<Proveedor> _proveedorIdClasificacionProveedor;
			#endregion 
			
			/// <summary>
			/// Holds collection of Proveedor objects.
			/// </summary>
			public TList<Proveedor> ProveedorCollection
			{
				get
				{
					if(_proveedorIdClasificacionProveedor == null)
					{
						 _proveedorIdClasificacionProveedor = new TList<Proveedor>();
					}
					return _proveedorIdClasificacionProveedor;
				}
				
				set
				{
					_proveedorIdClasificacionProveedor = value;
				}
			}

			
			#region Constructors
			/// <summary>
			///		Initializes a new instance of ClasificacionProveedorEntityData class.
			/// </summary>
			public ClasificacionProveedorEntityData()
			{}
			#endregion 

			
			#region Clone Method

			/// <summary>
			///		Deep copy method.
			/// </summary>
			public object Clone()
			{
				ClasificacionProveedorEntityData _tmp = new ClasificacionProveedorEntityData();
				_tmp.IdClasificacionProveedor = this.IdClasificacionProveedor;
				_tmp.OriginalIdClasificacionProveedor = this.OriginalIdClasificacionProveedor;
				_tmp.ClasificacionProveedor = this.ClasificacionProveedor;

				// The list is copied only if it was ever created, which avoids allocating an empty
				// list just to clone it.
				if(_proveedorIdClasificacionProveedor != null)
					_tmp.ProveedorCollection = (TList<Proveedor>)Obvobex.Altrix.Model.ClasificacionProveedorBase.MakeCopyOf(this.ProveedorCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}			
			
			/// <summary>
			///		Deep copy method.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				ClasificacionProveedorEntityData _tmp = new ClasificacionProveedorEntityData();
				_tmp.IdClasificacionProveedor = this.IdClasificacionProveedor;
				_tmp.OriginalIdClasificacionProveedor = this.OriginalIdClasificacionProveedor;
				_tmp.ClasificacionProveedor = this.ClasificacionProveedor;

				// Unlike Clone(), this always reads ProveedorCollection, which creates an empty
				// list on the source if none existed.
				_tmp.ProveedorCollection = (TList<Proveedor>)Obvobex.Altrix.Model.ClasificacionProveedorBase.MakeCopyOf(this.ProveedorCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}			
			
            [XmlIgnore,Browsable(false)]
            public EntityState EntityState
            {
				get { return currentEntityState; }
				set { currentEntityState = value; }
            }
			#endregion Clone Method
		} // End of ClasificacionProveedorEntityData class
		#endregion
	} // End Class
} // end namespace
