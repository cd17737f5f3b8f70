#region USING STATEMENTS

using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using Obvobex.Altrix.Model.Validation;
using System.Globalization;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Security;

#endregion

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// The underlying abstract estados s a t base class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class EstadosSATBase : EntityBase, IEstadosSAT, IEntityId<EstadosSATKey>, Obvobex.Altrix.Model.IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// The data structure representing the current entity.
		/// </summary>
		private EstadosSATEntityData entityData;

		/// <summary>
		/// The data structure representing the original entity.
		/// Only set if this.EntityState = Changed
		/// </summary>
		private EstadosSATEntityData _originalData;

		/// <summary>
		/// A backed up copy of the original entity.
		/// Only set if in the context of a transaction.
		/// </summary>
		private EstadosSATEntityData backupData;

		/// <summary>
		/// Contains a unique string identifying the entity.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Contains a reference to the <see cref="TList&lt;T&gt;" /> which contains this entity. 
		/// </summary>
		[NonSerialized]
		private TList<EstadosSAT> parentCollection;

		/// <summary>
		/// The unique identifier for this object.
		/// </summary>
		private EstadosSATKey _entityId;

		/// <summary>
		/// Indicates whether an edit is in progress.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// The site of this component.
		/// </summary>
		private ISite _site = null;
		#endregion

		#region Events and Delegates
		
		/// <summary>
		/// Occurs after the default values for the object are set.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Fires when a column within the object is changing.
		/// </summary>		
		[field: NonSerialized]
		public event EstadosSATEventHandler ColumnChanging;
		
		/// <summary>
		/// Fires when a columns with the object has changed.
		/// </summary>
		[field: NonSerialized]
		public event EstadosSATEventHandler ColumnChanged;
		
		/// <summary>
		/// Represents the method that will handle the CancelAddNew event
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadosSATBase"/> class.
		/// </summary>
		public EstadosSATBase()
		{
			// A fresh data structure starts in the Added state, which is the default in
			// EstadosSATEntityData.
			this.entityData = new EstadosSATEntityData();
			backupData = null;
		}
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadosSATBase"/> class.
		/// </summary>
		public EstadosSATBase(System.String _idEstadoSAT, System.String _descripcionEstadoSAT)
		{
			// The values go through the property setters, so change events fire and the key is
			// kept in sync, just as for later edits.
			this.entityData = new EstadosSATEntityData();
			backupData = null;

			// set the key values
			IdEstadoSAT = _idEstadoSAT;
			
			// set the properties
			DescripcionEstadoSAT = _descripcionEstadoSAT;		
			
		}
		
		#endregion
		
		#region Factory Methods
		
		/// <summary>
		/// Creates a new <see cref="EstadosSAT"/> instance.
		/// </summary>
		public static EstadosSAT CreateEstadosSAT(System.String _idEstadoSAT, System.String _descripcionEstadoSAT)
		{
			EstadosSAT newInstance = new EstadosSAT();
			newInstance.IdEstadoSAT = _idEstadoSAT;			
			newInstance.DescripcionEstadoSAT = _descripcionEstadoSAT;			
			return newInstance;
		}
		
		#endregion

		#region Properties
		
		/// <summary>
		/// Gets or sets the IdEstadoSAT property.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdEstadoSAT
		{
			get
			{
				return this.entityData.IdEstadoSAT; 
			}
			set
			{
				if (this.entityData.IdEstadoSAT != value)
				{		
					// The Changing event carries the old value, and the Changed event below
					// carries the new one.
					OnColumnChanging(Model.EstadosSATColumn.IdEstadoSAT, this.entityData.IdEstadoSAT);					
					this.entityData.IdEstadoSAT = value;
					// entityData is updated first, so the key's write-back to this entity meets
					// the inequality check above and stops. If the two lines were swapped, the
					// setter would re-enter itself and raise its events twice.
					EntityId.IdEstadoSAT = value;
						
					// Only Unchanged moves to Changed. Added and other states are kept, so a new
					// record is not turned into an update.
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;					
					OnColumnChanged(Model.EstadosSATColumn.IdEstadoSAT, this.entityData.IdEstadoSAT);
					OnPropertyChanged("IdEstadoSAT");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the original IdEstadoSAT property.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdEstadoSAT
		{
			get
			{
				return this.entityData.OriginalIdEstadoSAT; 
			}
			set
			{
				// This writes straight into the data structure and raises no events. The entity
				// state is left as it is.
				this.entityData.OriginalIdEstadoSAT = value;
			}
		}

		/// <summary>
		/// Gets or sets the DescripcionEstadoSAT property.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String DescripcionEstadoSAT
		{
			get
			{
				return this.entityData.DescripcionEstadoSAT; 
			}
			set
			{
				if (this.entityData.DescripcionEstadoSAT != value)
				{		
					// The same event and state sequence as IdEstadoSAT, except that the key does
					// not depend on this column.
					OnColumnChanging(Model.EstadosSATColumn.DescripcionEstadoSAT, this.entityData.DescripcionEstadoSAT);					
					this.entityData.DescripcionEstadoSAT = value;
						
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;					
					OnColumnChanged(Model.EstadosSATColumn.DescripcionEstadoSAT, this.entityData.DescripcionEstadoSAT);
					OnPropertyChanged("DescripcionEstadoSAT");
				}
			}
		}

		/// <summary>
		/// Represents the collection of SATCollection for this instance.
		/// </summary>
		[Bindable(false)]
		public virtual TList<SAT> SATCollection
		{
			get
			{
				return entityData.SATCollection;
			}
			set
			{
				entityData.SATCollection = value;
			}
		}

		#endregion

		#region Methods
		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Certain fields must be within a certain range
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdEstadoSAT", "Id Estado SAT"));

			// Certain string fields should not be more than a certain length
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEstadoSAT", "Id Estado SAT", 10));
			
			// Certain fields must be within a certain range
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("DescripcionEstadoSAT", "Descripcion Estado SAT"));

			// Certain string fields should not be more than a certain length
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionEstadoSAT", "Descripcion Estado SAT", 150));

			// This static event fires during rule setup for every instance, so a handler can add
			// further rules to any EstadosSAT.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));		
		}
		
		/// <summary>
		/// Gets the name of the Database table associated with this object.
		/// </summary>
		/// <value>The name of the table.</value>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "EstadosSAT"; }
		}

		/// <summary>
		/// Gets the table's columns.
		/// </summary>
		/// <value>The table columns.</value>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get 
			{
				// The array order follows the table's column order: the id first, then the
				// description.
				string[] temp = new string[ 2 ];
				temp[0] = "IdEstadoSAT";
				temp[1] = "DescripcionEstadoSAT";			
				return temp;
			}
		} 

		/// <summary>
		/// Fires when CancelAddNew is called.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		#endregion

		#region Methods - Methods not Generated by MyGeneration
		
		/// <summary>
		/// Fires when CancelAddNew is called.
		/// </summary>
		public void OnCancelAddNew()
		{
		 	if (!SuppressEntityEvents)
			{
				// A local copy of the handler is used, so an unsubscribe between the null check
				// and the call cannot leave a null delegate.
				EstadosSATBase.CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		#region IEditableObject Members

		/// <summary>
		///  Begins an edit on an object.
		/// </summary>	
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit keeps the first snapshot, so CancelEdit always returns to the
			// state at the outermost BeginEdit.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as EstadosSATEntityData;

				 inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last checkpoint.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The whole data structure is replaced with the snapshot, so the entity state and
				// the child collection revert too.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its list, so no
				// empty row is left behind.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove( (EstadosSAT)this);
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The snapshot is dropped whether or not anything changed, so a later CancelEdit
				// has nothing to restore.
				this.backupData = null;
					
				if (this.IsDirty)
				{
					// A new row that was edited becomes Added. A clean new row gets no state
					// change, but it loses its new flag below.
					if (this.bindingIsNew)
					{
						// if the entity is new then set the entity state to added
						
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						// set the entity state to changed only if the current state is unchanged
						// the entity state could be new if it was new and added to a list
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
				// The flag is cleared on every EndEdit, so one CancelEdit after a completed edit
				// never removes the row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region Parent Collection Properties
		/// <summary>
		/// Gets/sets the parent <see cref="TList&lt;T&gt;" />  of the object.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore(), Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<EstadosSAT>; }
		}
		#endregion
	
		/// <summary>
		/// Called when EntityChanged is fired, which will notify the parent collection of the change.
		/// </summary>
		private void OnEntityChanged()
		{
			// If not executing within a transaction or this is an internal reference
			// to a parent the object then the parent does not have to be notified of
			// any changes since the changes will be rolled back if they happened
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				// The parent list is told of each committed change, so bound views can refresh.
				parentCollection.EntityChanged(this as EstadosSAT);
			} // end if	
		} // end method

		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		/// <param name="existingCopies">A list of copies, used internally to make sure cyclic relationships aren't lost.</param>
		/// <returns>A copy of this object.</returns>
		protected virtual EstadosSAT Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
	   		}

			EstadosSAT copy = new EstadosSAT();
			// The copy is registered before its children are copied, so a child pointing back here
			// resolves to this copy instead of starting a second one.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
					 
			// Events are switched off while fields are set, so the copy raises no change events
			// and does not notify a collection.
			copy.SuppressEntityEvents = true;	
			copy.IdEstadoSAT = this.IdEstadoSAT;			
			copy.OriginalIdEstadoSAT = this.OriginalIdEstadoSAT;			copy.DescripcionEstadoSAT = this.DescripcionEstadoSAT;
			foreach (DictionaryEntry de in CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// The shared dictionary is passed on, so objects reached more than once through the
			// child list are copied once.
			copy.SATCollection = (TList<SAT>) EstadosSATBase.MakeCopyOf(this.SATCollection, existingCopies);
			
			// The state is copied last, after the setters above have run.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
			
		/// <summary>
		///  Makes a copy of this object.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public virtual EstadosSAT Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Safe way to clone objects that uses a cache of already cloned objects
		/// </summary>
		/// <param name="x">The object to clone</param>
		/// <returns>A cloned copy of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null, not an exception.
			if (x == null) return null;		
			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}

			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Safe way to clone objects that uses a cache of already cloned objects
		/// </summary>
		/// <param name="x">The object to clone</param>
		/// <returns>A cloned copy of the object.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
		
			// ICloneableEx is tried first, so the copy dictionary reaches nested objects. Plain
			// ICloneable copies without it.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}


			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Makes a deep copy of this object.
		/// </summary>
		/// <returns>A deep copy of this object.</returns>
		/// <remarks>This uses .NET serialization to make a copy.</remarks>
		public virtual EstadosSAT DeepCopy()
		{
			// Unlike Copy, this copies through serialization, so members marked NonSerialized,
			// such as the event handlers and the parent list, are not carried over.
			return EntityHelper.Clone<EstadosSAT>(this as EstadosSAT) ;
		}

		/// <summary>
		/// Cancels the changes made to this object since the last checkpoint.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();

			// remove traces of the previous edits
			this.entityData = null;

			// After the edit is cancelled, the data is rebuilt from the last accepted snapshot. If
			// there is none, it resets to empty defaults in the Added state.
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as EstadosSATEntityData;
			}
			else
			{
				this.entityData = new EstadosSATEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base runs first, so the snapshot below records the state it leaves behind.
			base.AcceptChanges();
			
			// clear all variables
			this._originalData = null;
			
			//create a new version of the original data
			this._originalData = this.entityData.Clone() as EstadosSATEntityData;
		}
		
		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column value has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(EstadosSATColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case EstadosSATColumn.IdEstadoSAT:
					// Each comparison is against the snapshot taken at the last AcceptChanges, not
					// against the OriginalIdEstadoSAT field.
					return this.entityData.IdEstadoSAT != this._originalData.IdEstadoSAT;
				case EstadosSATColumn.DescripcionEstadoSAT:
					return this.entityData.DescripcionEstadoSAT != this._originalData.DescripcionEstadoSAT;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if this object's property variables
		/// are different from the original copy.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has data changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			// The OR short-circuits, so the fields after the first difference are not compared.
			hasDataChanged = hasDataChanged || (this.entityData.IdEstadoSAT != this._originalData.IdEstadoSAT);
			hasDataChanged = hasDataChanged || (this.entityData.DescripcionEstadoSAT != this._originalData.DescripcionEstadoSAT);
		
			return hasDataChanged;
		}

		/// <summary>
		/// Returns a <see cref="EstadosSAT"/> object from the original data.
		/// </summary>
		/// <returns>Returns a <see cref="EstadosSAT"/> object from the original data for a field.</returns>
		public EstadosSAT GetOriginalEntity()
		{
			// Only the id and the description are rebuilt. The result is a new entity in the Added
			// state with an empty child collection.
			if( this._originalData != null) 
				return CreateEstadosSAT(this._originalData.IdEstadoSAT, this._originalData.DescripcionEstadoSAT);			
			else		
				return (EstadosSAT)this.Clone();
		}
		
		/// <summary>
		/// Compares this instance to another object.
		/// </summary>
		/// <param name="Object1">The object to compare to.</param>
		/// <returns>If the objects are equal it returns true. If they aren't equal or the type cast is not successful it will return false.</returns>
		public override bool Equals(object Object1)
		{
			// Make sure Object1 is not null and is the right class type (or a subclass of).
			if ((Object1 != null) && (Object1 != System.DBNull.Value) && (Object1 is EstadosSATBase))
			{
				// DBNull is rejected along with null, so a database null never equals an entity.
				return ValueEquals(this, (EstadosSATBase)Object1);
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash XORs the same two fields that ValueEquals compares, so equal entities give
			// equal hashes.
			return ((IdEstadoSAT == null) ? string.Empty : IdEstadoSAT).GetHashCode() ^ ((DescripcionEstadoSAT == null) ? string.Empty : DescripcionEstadoSAT).GetHashCode();
		}
			
		/// <summary>
		/// Returns true if Object1 equals Object2.
		/// </summary>
		/// <param name="toObject">The EstadosSATBase object to compare to.</param>
		/// <returns>True if equal; false if not equal.</returns>
		public virtual bool Equals(EstadosSATBase toObject)
		{
			if (toObject == null) return false;
			
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Returns true if Object1 equals Object2.
		/// </summary>
		/// <param name="Object1">The object1.</param>
		/// <param name="Object2">The object2.</param>
		/// <returns>True if equal; false if not equal.</returns>
		public static bool ValueEquals(EstadosSATBase Object1, EstadosSATBase Object2)
		{
			// both are null
			if ((Object1 == null) && (Object2 == null)) return true;
			
			// one is null but not both
			if ((Object1 == null) ^ (Object2 == null)) return false;

			bool equal = true;
			
			// Every field is checked, even after a mismatch. The result is the same as a
			// short-circuit check.
			if (Object1.IdEstadoSAT != Object2.IdEstadoSAT) equal = false;				
			if (Object1.DescripcionEstadoSAT != Object2.DescripcionEstadoSAT) equal = false;			
		
			return equal;
		}
		#endregion
		
		#region ISite Interface members
		
		/// <summary>
		/// Gets or sets the site of this component.
		/// </summary>
		/// <value>The site.</value>
		[XmlIgnore(), SoapIgnore()]
		[Browsable(false)]
		public ISite  Site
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

		#region IDisposable Interface members

		/// <summary>
		/// Raised when the object is disposed
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		/// <summary>
		/// Releases the object and detaches it from its parent collection.
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached before Disposed fires, so handlers cannot reach the parent
			// list through it.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Dispose(Boolean disposing executes in two distinct scenarios).
		/// </summary>
		/// <param name="disposing">
		/// If disposing equals true, the method has been called directly or indirectly by a user's code. 
		/// Managed and unmanaged resources can be disposed.
		/// </param>
		/// <remarks>
		/// If disposing equals false, the method has been called by the runtime from inside the finalizer and you should not reference other objects. Only unmanaged resources can be disposed.
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion

		#region IEntity Members

		

        #region EntityId (Key)
        /// <summary>
        /// Gets the unique identifier for this object.
        /// </summary>
        /// <value>The current <see cref="EstadosSAT" /> key.</value>
        [XmlIgnore()]
        public virtual EstadosSATKey EntityId
        {
			get 
			{
				if (this._entityId == null)
				{
					// The key is created lazily and bound to this entity, so later writes to the
					// key flow back into IdEstadoSAT.
					this._entityId = new Obvobex.Altrix.Model.EstadosSATKey(this);
				}
				return this._entityId;
			}
			set
			{
				// A key assigned from outside is bound to this entity. A null key is stored as it
				// is and rebuilt on the next read.
				if (value != null)
				{
					// increate the reference count on the new object
					value.Entity = this;
				}
				
				// set the new object
				this._entityId = value;
            }
        }
        #endregion

		#region EntityState & EntityTrackingKey
		
		/// <summary>
		/// Gets or sets the state of the object.
		/// </summary>
		/// <value>The state of the entity.</value>
		[Browsable(false), XmlIgnore()]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached, so later id changes do not alter it. With id
				// "A1" it is "EstadosSAT|A1".
				if (null == entityTrackingKey)
					entityTrackingKey = new StringBuilder("EstadosSAT").Append("|").Append( this.IdEstadoSAT.ToString() ).ToString();
	
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the cached key cannot be cleared through this
				// setter.
				if (null != value)
					entityTrackingKey = value;
			}
		}
			
		#endregion

		#endregion

		#region Data Properties

		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		/// <returns>A String that represents the current object.</returns>
		public override string ToString()
		{
			// The type name comes first, then each field on its own line prefixed with "- ".
			return string.Format(CultureInfo.InvariantCulture, "{3}{2}- IdEstadoSAT: {0}{2}- DescripcionEstadoSAT: {1}{2}", 
				this.IdEstadoSAT, 
				this.DescripcionEstadoSAT, 
				Environment.NewLine, 
				this.GetType());
		}
		#endregion

		#region Events Trigger

		/// <summary>
		/// Occurs when a column in the EstadosSAT table is changing
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(EstadosSATColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Occurs after a column in the EstadosSAT table has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(EstadosSATColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Occurs when a column in the EstadosSAT table is changing
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value that the column is changing to.</param>
		public virtual void OnColumnChanging(EstadosSATColumn column, object value)
		{	
			// While events are suppressed, for example during Copy, neither the handlers nor the
			// parent list are notified.
			if( !this.SuppressEntityEvents )
			{
				EstadosSATEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new EstadosSATEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Occurs after a column in the EstadosSAT	 table has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value that the column is changing to.</param>
		public virtual void OnColumnChanged(EstadosSATColumn column, object value)
		{	
			if( !this.SuppressEntityEvents  )
			{
				EstadosSATEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					// The parent list is notified only after the handlers have run.
					handler(this, new EstadosSATEventArgs(column, value)); 
				}				

				// notify the parent collection that the entity changed
				OnEntityChanged();
			}
		}
		#endregion

		#region Data Structure

		/// <summary>
		/// Gets the entity's original data structure that is updated after each
		/// successful database transaction, or by the user, using the
		/// 'AcceptChanges' method. Do not make changes directly to this structure unless
		/// you want to change the original property value.
		/// </summary>		
		[Browsable(false)]
		public EstadosSATEntityData OriginalData 
		{
			get { return this._originalData; }
		}
		
		/// <summary>Gets a value indicating whether this instance is internal.</summary>
		/// <value><c>true</c> if this instance is internal; otherwise, <c>false</c>.</value>
		[Browsable( false )]
		public override bool IsInternal
		{
			get
			{
				// Instances of this type always report themselves as not internal.
				return false;
			}
		}
		
		#region EstadosSATEntityData

		/// <summary>
		/// The underlying structure that represents this object.
		/// </summary>
		/// <remarks>
		/// Its public fields represent the columns of the table that this
		/// object represents and its methods are the business rules for
		/// this structure.
		/// </remarks>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[Serializable()]
		public class EstadosSATEntityData: System.ICloneable, ICloneableEx
		{
			/// <summary>Backing field for IdEstadoSAT</summary>
			public System.String IdEstadoSAT;
			/// <summary>Backingfield for OriginalIdEstadoSAT</summary>
			public System.String OriginalIdEstadoSAT;
			/// <summary>
			/// Backing field for DescripcionEstadoSAT.
			/// </summary>
			public System.String DescripcionEstadoSAT = string.Empty;	
			private TList<SAT> _sATIdEstadoSAT;
		
			/// <summary>
			/// By Value SATCollection.
			/// </summary>		
			public TList<SAT> SATCollection
			{
				get
				{
					// The list is created on first read, so callers never get null from this
					// property.
					if (this._sATIdEstadoSAT == null)
					{
						this._sATIdEstadoSAT = new TList<SAT>();
					} // end if
					return this._sATIdEstadoSAT;
				}					
				set
				{
					this._sATIdEstadoSAT = value;
				}
			} // end property
			
			
			/// <summary>
			/// Clones this instance.
			/// </summary>
			/// <returns>A new EstadosSATEntityData object with the same properties values.</returns>
			public object Clone()
			{	
				EstadosSATEntityData _tmp = new EstadosSATEntityData();
							
				_tmp.IdEstadoSAT = this.IdEstadoSAT;
				_tmp.OriginalIdEstadoSAT = this.OriginalIdEstadoSAT;
				_tmp.DescripcionEstadoSAT = this.DescripcionEstadoSAT;
				// This checks the field, not the property, so a list that was never created stays
				// uncreated in the clone.
				if (this._sATIdEstadoSAT != null)
					_tmp.SATCollection = (TList<SAT>)EstadosSATBase.MakeCopyOf(this.SATCollection);
				
				_tmp.EntityState = this.EntityState;
				return _tmp;		
			} 
			
			/// <summary>
			///  Clones this instance.
			/// </summary>
			/// <param name="existingCopies">A list of existing copies of objects (each original object must map to its copy).  The new copies are added to this list during the Clone method.
			/// </param>
			/// <returns>
			///  A deep copy of this structure.			
			/// </returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				EstadosSATEntityData copy = new EstadosSATEntityData();
							
				copy.IdEstadoSAT = this.IdEstadoSAT;
				copy.OriginalIdEstadoSAT = this.OriginalIdEstadoSAT;
				copy.DescripcionEstadoSAT = this.DescripcionEstadoSAT;
				// Reading the property here creates an empty list if none exists, so this copy
				// always has a list.
				copy.SATCollection = (TList<SAT>)EstadosSATBase.MakeCopyOf(this.SATCollection, existingCopies);
				copy.EntityState = this.EntityState;
				return copy;		
			}
			
			/// <summary>
			/// A data structure starts as Added until something sets its state.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Gets or sets the state of the entity.
			/// </summary>
			/// <value>The state of the entity.</value>
			[Browsable( false ), XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}
		#endregion		
		#endregion
	}	
	#region EstadosSATEventArgs class
	/// <summary>
	/// Defines the 'Changing' and 'Changed' event arguments for a specific field on a class
	/// that derives from EstadosSAT.
	/// </summary>
	public class EstadosSATEventArgs : System.EventArgs
	{
		#region Private Members
		
		private EstadosSATColumn column;
		private object value;
		#endregion


		#region Constructors
		/// <summary>
		/// Constructs an instance of the <see cref="EstadosSATEventArgs" /> class.
		/// </summary>
		public EstadosSATEventArgs(EstadosSATColumn column)
		{
			// With this constructor, Value stays null.
			this.column = column;
		}
		
		/// <summary>
		/// Constructs an instance of the <see cref="EstadosSATEventArgs" /> class.
		/// </summary>
		public EstadosSATEventArgs(EstadosSATColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets the column being changed or that has been changed.
		/// </summary>
		public EstadosSATColumn Column
		{
			get {return column;}
		}
		
		/// <summary>
		/// Gets the value of the column being changed or that has been changed.
		/// </summary>
		public object Value
		{
			get {return value;}
		}
		#endregion
	}		
	#endregion
	#region EstadosSATComparer class
	/// <summary>
	/// IComparer for a list of type EstadosSAT.  Used for sorting a list of EstadosSAT.
	/// </summary>
	public class EstadosSATComparer : System.Collections.Generic.IComparer<EstadosSAT>
	{
		// whichComparison variable.
		private EstadosSATColumn whichComparison;	

		/// <summary>
		/// The default constructor.
		/// </summary>
	    public EstadosSATComparer()
	    {
	        whichComparison = (EstadosSATColumn)Enum.GetValues(typeof(EstadosSATColumn)).GetValue(0);
	    }
	    
		/// <summary>
		/// A constructor that lets you specify how to compare.
		/// </summary>
	    public EstadosSATComparer(EstadosSATColumn column)
	    {
	        whichComparison = column;
	    }
	    
	    /// <summary>
	    /// Determines whether the specified object instances are considered equal.
	    /// </summary>
	    /// <param name="a">The first object to compare.</param>
	    /// <param name="b">The second object to compare.</param>
	    /// <returns></returns>
	    public bool Equals(EstadosSAT a, EstadosSAT b)
        {
		    // Equality follows the selected column only, not the full set of fields.
		    return Compare(a, b) == 0;
        }
        
		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="entity">The object to get a hash code for.</param>
		/// <returns>A hash code for the specified object.</returns>
        public int GetHashCode(EstadosSAT entity)
        {
            return entity.GetHashCode();
        }

	    /// <summary>
	    /// Used when comparing, decides which search method to call.
	    /// </summary>
	    public int Compare(EstadosSAT a, EstadosSAT b)
		{			
            // Each member name in EstadosSATColumn must match a property on EstadosSAT, because
            // the comparer looks the property up by that name.
            EntityPropertyComparer comparer = 
				new EntityPropertyComparer(whichComparison.ToString());
			
			return comparer.Compare(a, b);
		}	

		/// <summary>
		/// Gets or sets the column comparison, use this if you are using the EstadosSATComparer() constructor.
		/// </summary>
		public EstadosSATColumn WhichComparison 
		{
			get{ return whichComparison; }
			set{ whichComparison = value; }
		} // end property
		
	} // end class	
	#endregion
}
