using System;
using System.Xml.Serialization;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Text;
using System.Data.SqlTypes;
using System.Globalization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This class encapsulates a row of data from the 'NotificacionesItems' table,
	///		and inherits from the <see cref="EntityBase"/> class.
	///</summary>
	///<remarks>
	///	Database Entity = NotificacionesItems, pk_NotificacionesItems = IdSysNotificacionItem
	///</remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract partial class NotificacionesItemsBase: EntityBase, Obvobex.Altrix.Model.INotificacionesItems, IEntity
	{
		#region Private Members

		private NotificacionesItemsEntityData entityData;
		private NotificacionesItemsEntityData _originalData;
		private NotificacionesItemsEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<NotificacionesItems> parentCollection;
		private bool inTxn = false;
		
		#endregion

		#region Events
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.NotificacionesItemsEventHandler ColumnChanging;
	
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.NotificacionesItemsEventHandler ColumnChanged;
		#endregion
		
		#region Construstors

		public NotificacionesItemsBase()
		{
			entityData = new NotificacionesItemsEntityData();
			backupData = null;
		}
		
		
		public NotificacionesItemsBase(System.Nullable<int> _idTabla, System.String _idDocumento, System.String _idEmpleado)
		{
			entityData = new NotificacionesItemsEntityData();
			backupData = null;

			this.IdTabla = _idTabla;

			this.IdDocumento = _idDocumento;

			this.IdEmpleado = _idEmpleado;

		}
		
		
		public static Obvobex.Altrix.Model.NotificacionesItems CreateNotificacionesItems(System.Nullable<int> _idTabla, System.String _idDocumento, System.String _idEmpleado)
		{
			Obvobex.Altrix.Model.NotificacionesItems newNotificacionesItems = new Obvobex.Altrix.Model.NotificacionesItems();

			newNotificacionesItems.IdTabla = _idTabla;
			
			newNotificacionesItems.IdDocumento = _idDocumento;

			newNotificacionesItems.IdEmpleado = _idEmpleado;

			return newNotificacionesItems;
			
		}
		#endregion // End of Default ( Empty ) Class Constructor
		
		#region Public Properties
		
		[ReadOnly(false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdSysNotificacionItem
		{
			get { return entityData.IdSysNotificacionItem; }

			set
			{
				// Equal values return early, so re-assigning the same id raises no events and
				// leaves EntityState untouched.
				if (entityData.IdSysNotificacionItem == value)
					return;

				// The changing event carries the old value, while the changed event below carries
				// the new one.
				OnColumnChanging(NotificacionesItemsColumn.IdSysNotificacionItem, entityData.IdSysNotificacionItem);
				entityData.IdSysNotificacionItem = value;
				// The cached key is kept in step with the field; going through EntityId creates
				// the key on first use, and its setter writes the value back into this entity,
				// which hits the equality guard above and stops.
				EntityId.IdSysNotificacionItem = value;
				
				// Only Unchanged moves to Changed; an Added or Deleted entity keeps its state, so
				// a new row is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(NotificacionesItemsColumn.IdSysNotificacionItem, entityData.IdSysNotificacionItem);
				OnPropertyChanged("IdSysNotificacionItem");
			}
		}
		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdTabla
		{
			get { return entityData.IdTabla; }

			set
			{
				// Nullable comparison treats two nulls as equal, so setting null over null is a
				// no-op.
				if (entityData.IdTabla == value)
					return;

				OnColumnChanging(NotificacionesItemsColumn.IdTabla, entityData.IdTabla);
				entityData.IdTabla = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(NotificacionesItemsColumn.IdTabla, entityData.IdTabla);
				OnPropertyChanged("IdTabla");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdDocumento
		{
			get { return entityData.IdDocumento; }

			set
			{
				// String equality here is ordinal and case-sensitive, so changing only the case of
				// the text still counts as a change.
				if (entityData.IdDocumento == value)
					return;

				OnColumnChanging(NotificacionesItemsColumn.IdDocumento, entityData.IdDocumento);
				entityData.IdDocumento = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(NotificacionesItemsColumn.IdDocumento, entityData.IdDocumento);
				OnPropertyChanged("IdDocumento");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdEmpleado
		{
			get { return entityData.IdEmpleado; }

			set
			{
				if (entityData.IdEmpleado == value)
					return;

				OnColumnChanging(NotificacionesItemsColumn.IdEmpleado, entityData.IdEmpleado);
				entityData.IdEmpleado = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(NotificacionesItemsColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
			}
		}
		
		
		/// <summary>
		/// Foreign Key FK_NotificacionesItems_Empleados
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Empleados IdEmpleadoSource
		{
			get
			{
				return entityData.IdEmpleadoSource;
			}
			set { entityData.IdEmpleadoSource = value; }
		}
		
		/// <summary>
		/// Foreign Key FK_NotificacionesItems_Tabla
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Tabla IdTablaSource
		{
			get
			{
				return entityData.IdTablaSource;
			}
			set { entityData.IdTablaSource = value; }
		}
		#endregion
		
		#region Validation

		/// <summary>
		/// Applies default validation rules for properties in the <see cref="NotificacionesItems"/> object.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Limits are 30 characters for IdDocumento and 20 for IdEmpleado; a null value is left
			// to the rule itself.
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));
			// Runs after the built-in length rules, so static handlers can add or extend rules for
			// every instance of this type.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new Obvobex.Altrix.Model.EntityEventArgs(this));
		}
		#endregion
		
		#region Source Foreign Key Property

		/// <summary>
		/// Name of database table associated with this object type
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "NotificacionesItems"; }
		}
		
		/// <summary>
		/// Table columns available as strings to build custom queries
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is built on each call, so callers may change the result without
			// affecting later reads.
			get { return @"IdSysNotificacionItem,IdTabla,IdDocumento,IdEmpleado".Split(','); }
		}
		#endregion
		
		
		#region Cancel Add New
		[field: NonSerialized]
		public new event Obvobex.Altrix.Model.NotificacionesItemsBase.CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref= "CancelAddNew"/> event.
		/// </summary>
		public new void OnCancelAddNew()
		{
		
			// Event suppression also covers this event, as it does during Copy.
			if (!this.SuppressEntityEvents)
			{
				Obvobex.Altrix.Model.NotificacionesItemsBase.CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion

		
		#region Transactions
		
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup always holds the state from the first
			// call.
			if (!inTxn)
			{
				// The snapshot is taken from the inner data object, so CancelEdit can swap the
				// whole data object back in one step.
				this.backupData = entityData.Clone() as NotificacionesItemsEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restoring replaces the data object, which also brings back the entity state
				// saved in the snapshot.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its list again,
				// not just rolled back.
				if(this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((NotificacionesItems)this);
					}
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// With no changes, EndEdit only clears the edit flags and keeps the current state.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A row new from binding becomes Added on its first real edit, not
						// Changed.
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
							EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later cancel will not remove a row the
				// user already committed.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion
		
		#region Parent Collection

		/// <summary>
		/// Provides access to the parent collection object that this object may belong to
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList of NotificacionesItems is stored as null, which turns
			// off collection notifications.
			set { parentCollection = value as TList<NotificacionesItems>; }
		}
		
		/// <summary>
		/// What to do when this entity has changed
		/// </summary>
		private void OnEntityChanged()
		{
			// No notice reaches the collection while an edit is open or events are suppressed; it
			// hears only about changes made outside those.
			if (!this.SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged((NotificacionesItems)this);
				}
			}
		}

		#endregion
		
		#region Copy Methods
		
		/// <summary>
		///	Deep copies the current object and all it's references
		/// </summary>
		protected virtual Obvobex.Altrix.Model.NotificacionesItems Copy(IDictionary existingCopies)
		{
			// The map from originals to copies is shared through the whole copy, so an object
			// reached twice is copied once and cycles end.
			if (existingCopies == null)
				existingCopies = new Hashtable();
			
			Obvobex.Altrix.Model.NotificacionesItems copy = new Obvobex.Altrix.Model.NotificacionesItems();			
			// The entry is added before the references are copied, so a reference leading back
			// here gets this copy and not a new one.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are off while fields are set, so the setters do not notify or flip the copy's
			// state; the state is set straight from the source below.
			copy.SuppressEntityEvents = true;
			copy.IdSysNotificacionItem = this.IdSysNotificacionItem;
			copy.IdTabla = this.IdTabla;
			copy.IdDocumento = this.IdDocumento;
			copy.IdEmpleado = this.IdEmpleado;
			if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
				copy.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Obvobex.Altrix.Model.Empleados;
			else
			{
				copy.IdEmpleadoSource = MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Obvobex.Altrix.Model.Empleados;
			}

			if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
				copy.IdTablaSource = existingCopies[this.IdTablaSource] as Obvobex.Altrix.Model.Tabla;
			else
			{
				copy.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Obvobex.Altrix.Model.Tabla;
			}

			foreach(System.Collections.DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
				
			// Set last, since the setters above may already have moved the state.
			copy.EntityState = this.EntityState;
			
			copy.SuppressEntityEvents = false;
			return copy;
		}


		/// <summary>
		///	Deep copies the current object and all it's references
		/// </summary>
		public virtual Obvobex.Altrix.Model.NotificacionesItems Copy()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// ICloneable.Clone() implementation
		/// </summary>
		public object Clone()
		{
			//default to a deep copy
			return Copy(null);
		}
		
		/// <summary>
		/// ICloneableEx.Clone(IDictionary existingCopies) implementation
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a new copy of the input object.
		/// </summary>
		/// <param name="x">Any object implementing <see cref="ICloneable"/></param>
		public static object MakeCopyOf(object x)
		{
			// Unlike the overload with a map, this one does not follow shared references, so an
			// object reached twice is copied twice.
			if (x == null )
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a new copy of the input object that implements the ICloneableEx interface.
		/// </summary>
		/// <param name="x">Any object implementing <see cref="ICloneableEx"/></param>
		/// <param name="existingCopies">Hash of objects that have already been copied.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies); 
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Performs a deep copy.
		/// </summary>
		/// <returns>A copy of the appropriate object.</returns>
		public virtual Obvobex.Altrix.Model.NotificacionesItems DeepCopy()
		{
			return EntityHelper.Clone<NotificacionesItems>(this as NotificacionesItems);
		}

		/// <summary>
		/// Cancel All Changes ( Restores the original data )
		/// </summary>
		public override void CancelChanges()
		{
			( this as IEditableObject ).CancelEdit();
			this.entityData = null;
			// Without a snapshot from AcceptChanges, the entity falls back to empty data whose
			// state is Added.
			if(this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as NotificacionesItemsEntityData;
			}
			else
			{
				this.entityData = new NotificacionesItemsEntityData();
			}
		}
		
		/// <summary>
		/// Accept Changes 
		/// </summary>		
		public override void AcceptChanges()
		{
			// The base runs first; the snapshot is then taken from the current data and becomes
			// the baseline for CancelChanges and the comparison methods.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as NotificacionesItemsEntityData;			
		}
		
		#endregion

		#region Comparison Methods
		
		/// <summary>
		/// Determines whether the specified value is different from the original value
		/// </summary>
		public bool IsPropertyChanged(NotificacionesItemsColumn column)
		{
			// Before the first AcceptChanges _originalData is null and the entity counts as
			// changed.
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case NotificacionesItemsColumn.IdSysNotificacionItem:
					return this.entityData.IdSysNotificacionItem != this._originalData.IdSysNotificacionItem;
				case NotificacionesItemsColumn.IdTabla:
					return this.entityData.IdTabla != this._originalData.IdTabla;
				case NotificacionesItemsColumn.IdDocumento:
					return this.entityData.IdDocumento != this._originalData.IdDocumento;
				case NotificacionesItemsColumn.IdEmpleado:
					return this.entityData.IdEmpleado != this._originalData.IdEmpleado;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether the this instance of NotificacionesItems object has been modified.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			// Same rule as IsPropertyChanged: with no snapshot from AcceptChanges the entity
			// counts as changed.
			hasDataChanged = hasDataChanged || ( this.entityData.IdSysNotificacionItem != this._originalData.IdSysNotificacionItem);
			hasDataChanged = hasDataChanged || ( this.entityData.IdTabla != this._originalData.IdTabla);
			hasDataChanged = hasDataChanged || ( this.entityData.IdDocumento != this._originalData.IdDocumento);
			hasDataChanged = hasDataChanged || ( this.entityData.IdEmpleado != this._originalData.IdEmpleado);
			return hasDataChanged;
		}
		#endregion
		
		#region IComparable Members

		/// <summary>
		/// Get the Original Entity
		/// </summary>
		public NotificacionesItems GetOriginalEntity()
		{
			// The rebuilt entity has only the three constructor fields; IdSysNotificacionItem
			// stays 0 and the state is the default Added.
			if (this._originalData != null )			
				return NotificacionesItems.CreateNotificacionesItems(this._originalData.IdTabla, this._originalData.IdDocumento, this._originalData.IdEmpleado);
			else return (NotificacionesItems) this.Clone();
		}
		
		#endregion IComparable
		
		#region Equals and GetHashCode
		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>		
		/// <param name="Object1">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected by name so that a database null never compares equal to an
			// entity.
			if ( (Object1 != null) && (Object1 != DBNull.Value) && (Object1 is NotificacionesItemsBase) )
				return ValueEquals(this, ((NotificacionesItemsBase)Object1));
			else
				return false;
		}
				
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
		public override int GetHashCode()
		{
			// Nullable and string parts are hashed through their text, with null and empty text
			// giving the same hash, which matches ValueEquals treating both nulls as equal.
			return this.IdSysNotificacionItem.GetHashCode()  ^ (this.IdTabla.HasValue ? this.IdTabla.ToString() : String.Empty).GetHashCode()  ^ (this.IdDocumento == null ? String.Empty : this.IdDocumento.ToString()).GetHashCode()  ^ (this.IdEmpleado == null ? String.Empty : this.IdEmpleado.ToString()).GetHashCode() ;
		}
		
		/// <summary>
		/// <para>Serves as a type specific hash function.</para>
		/// <para>Determines equality by calling the static method ValueEquals.</para>
		/// </summary>
		/// <param name="toObject">The <see cref="NotificacionesItemsBase"/> to compare.</param>
		public virtual bool Equals(NotificacionesItemsBase toObject)
		{
			if (toObject == null)
				return false; //shortcut
				
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines if the passed Objects are equal by examining their values. Comparisons are case sensitive.
		/// </summary>
		/// <param name="Object2">The object to compare this instance with.</param>
		/// <param name="Object1">The object to compare with.</param>
		/// <returns>
		/// 	<c>true</c> if both objects are equal by values; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(NotificacionesItemsBase Object1, NotificacionesItemsBase Object2)
		{
			// Two nulls are equal; exactly one null is not.
			if (Object1 == null && Object2 == null) return true;
			else if ((Object1 == null) ^ (Object2 == null)) return false;			
			
			bool equal = true;
			//IdSysNotificacionItem
			if (!(Object1.IdSysNotificacionItem == Object2.IdSysNotificacionItem)) 
				equal = false;
			//IdTabla
			if (!(Object1.IdTabla.HasValue && Object2.IdTabla.HasValue))
			{
				if (Object1.IdTabla.HasValue ^ Object2.IdTabla.HasValue)
				{
					equal = false;
				}
			}
			else if (!(Object1.IdTabla == Object2.IdTabla))
				equal = false;

			//IdDocumento
			if (Object1.IdDocumento != null && Object2.IdDocumento != null)
			{
				if (Object1.IdDocumento != Object2.IdDocumento)
					equal = false;
			}
			else if ((Object1.IdDocumento == null) ^ (Object2.IdDocumento == null))
				equal = false;

			//IdEmpleado
			if (Object1.IdEmpleado != null && Object2.IdEmpleado != null)
			{
				if (Object1.IdEmpleado != Object2.IdEmpleado)
					equal = false;
			}
			else if ((Object1.IdEmpleado == null) ^ (Object2.IdEmpleado == null))
				equal = false;
			return equal;
		}
		#endregion

        #region INotifyPropertyChanged Members
        
        // Disable warning for the missing XML comment message.
        // This warning is disabled because the INotifyPropertyChanged event implementation
        // is likely to be similiar with all generated classes.
        #pragma warning disable 1591
        
        #endregion INotifyPropertyChanged

        #region IComponent Members
        
		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// Gets a Value indicating the <see cref="System.ComponentModel.ISite"/> associated with the <see cref="EntityBase"/>.
		/// </summary>
		/// <value>A Value indicating the <see cref="System.ComponentModel.ISite"/> associated with the <see cref="EntityBase"/>.</value>
		[XmlIgnore]
		[SoapIgnore]
        [Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
        #endregion IComponent
        
        #region IDisposable Members
        
        #pragma warning restore 1591
        [field: NonSerialized]
		public event System.EventHandler Disposed;
		
		public virtual void Dispose()
		{
			parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing) 
		{
			if (disposing) 
			{
				System.EventHandler handler = Disposed;
				if (handler != null) handler(this, System.EventArgs.Empty);
			}
		}
		#endregion IDisposable

        #region IEntityKey<NotificacionesItemsKey> Members
      
        private NotificacionesItemsKey _entityId;

        [XmlIgnore]
        public virtual NotificacionesItemsKey EntityId
        {
            get
            {
				// The key is made on first read from the current id, so reading it before the id
				// is set holds 0 until the IdSysNotificacionItem setter updates it.
				if ( _entityId == null ) {
					_entityId = new NotificacionesItemsKey(this);
				}
				return _entityId; 
			}
            
            set
            {
				// Linking the key back here lets id changes made through the key reach this
				// entity.
				if ( value != null ) {
					value.Entity = this;
				}
                _entityId = value;
            }
        }
        
        #endregion IEntityKey<NotificacionesItemsKey> Members
        #region IEntity<NotificacionesItemsKey> Members
        
        [Browsable(false), XmlIgnore]
        public override EntityState EntityState
        {
            get
            {
                return this.entityData.EntityState;
            }

            set
            {
                this.entityData.EntityState = value;
            }
        }
        
        /// <summary>
        /// A merge of PK values to provide a unique key -- only available if entity object is loaded with a full or whole key
        /// </summary>
        [XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, so a later id change does not change the key. For id 42
				// it reads "NotificacionesItems|42".
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("NotificacionesItems")
					.Append("|").Append( this.IdSysNotificacionItem.ToString()).ToString();
					
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared this way.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}

        #endregion IEntity<NotificacionesItemsKey> Members
	
		#region To String
	
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		public override string ToString()
		{
			// Args 0 to 3 are the fields, {4} is the newline and {5} the type name, which heads
			// the text.
			return String.Format(CultureInfo.InvariantCulture, "{5}{4}- IdSysNotificacionItem: {0}{4}- IdTabla: {1}{4}- IdDocumento: {2}{4}- IdEmpleado: {3}{4}", this.IdSysNotificacionItem,  this.IdTabla,  this.IdDocumento,  this.IdEmpleado, Environment.NewLine, this.GetType());
		}
		#endregion

		#region Abstract Methods
		
		/// <summary>
		/// Occurs before a change is made to a <see cref="Obvobex.Altrix.Model.NotificacionesItems"/>'s property value.
		/// </summary>
		public virtual void OnColumnChanging(NotificacionesItemsColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Occurs after a change is made to a <see cref="Obvobex.Altrix.Model.NotificacionesItems"/>'s property value.
		/// </summary>
		public virtual void OnColumnChanged(NotificacionesItemsColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Occurs before a change is made to a <see cref="Obvobex.Altrix.Model.NotificacionesItems"/>'s property value.
		/// </summary>
		public virtual void OnColumnChanging(NotificacionesItemsColumn column, object value)
		{
			// While events are suppressed, neither handlers nor the parent collection hear about
			// the change.
			if (!this.SuppressEntityEvents)
			{
				NotificacionesItemsEventHandler handler = this.ColumnChanging;
				if (handler != null)
					handler(this, new NotificacionesItemsEventArgs(column, value));
			}
		}

		/// <summary>
		/// Occurs after a change is made to a <see cref="Obvobex.Altrix.Model.NotificacionesItems"/>'s property value.
		/// </summary>
		public virtual void OnColumnChanged(NotificacionesItemsColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				NotificacionesItemsEventHandler handler = this.ColumnChanged;
				if (handler != null)
					handler(this, new NotificacionesItemsEventArgs(column, value));
				// The collection is told only after the handlers for the changed event have run.
				this.OnEntityChanged(); //EntityManager Notifications
			}
		}

		#endregion

		#region Data Properties

		[Browsable(false)]
		public NotificacionesItemsEntityData OriginalData
		{
			get { return this._originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}        
	
		#region NotificacionesItemsEntityData
		
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class NotificacionesItemsEntityData : ICloneable, ICloneableEx
		{	
			#region Private Members
			/// <summary>
			/// A fresh data object counts as a new row until told otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			public System.Int64 IdSysNotificacionItem; 
			public System.Nullable<int> IdTabla = null; 
			public System.String IdDocumento = null; 
			public System.String IdEmpleado = null; 
			
			private Obvobex.Altrix.Model.Empleados _idEmpleadoSource = null;
			private Obvobex.Altrix.Model.Tabla _idTablaSource = null;
			#endregion
			
			#region Source Properties
			
			/// <summary>
			/// Foreign Key FK_NotificacionesItems_Empleados
		    /// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Empleados IdEmpleadoSource
			{
				get { return _idEmpleadoSource; }
				
				set	{ _idEmpleadoSource = value; }
			}
			

			/// <summary>
			/// Foreign Key FK_NotificacionesItems_Tabla
		    /// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Tabla IdTablaSource
			{
				get { return _idTablaSource; }
				
				set	{ _idTablaSource = value; }
			}
			
			#endregion Source Properties
			
			#region Clone
		
			/// <summary>
			///	Deep copies the object
			/// </summary>
			public object Clone()
			{
				NotificacionesItemsEntityData _tmp = new NotificacionesItemsEntityData();
				_tmp.IdSysNotificacionItem = this.IdSysNotificacionItem; 
				_tmp.IdTabla = this.IdTabla; 
				_tmp.IdDocumento = this.IdDocumento; 
				_tmp.IdEmpleado = this.IdEmpleado; 
                // This path ignores shared references: each related object is cloned on its own,
                // even if already copied elsewhere.
                if (this.IdEmpleadoSource != null)
                    _tmp.IdEmpleadoSource = (MakeCopyOf(this.IdEmpleadoSource) as Obvobex.Altrix.Model.Empleados);
                if (this.IdTablaSource != null)
                    _tmp.IdTablaSource = (MakeCopyOf(this.IdTablaSource) as Obvobex.Altrix.Model.Tabla);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
                if (existingCopies == null)
                    existingCopies = new Hashtable();
				NotificacionesItemsEntityData _tmp = new NotificacionesItemsEntityData();
				_tmp.IdSysNotificacionItem = this.IdSysNotificacionItem; 
				_tmp.IdTabla = this.IdTabla; 
				_tmp.IdDocumento = this.IdDocumento; 
				_tmp.IdEmpleado = this.IdEmpleado; 

                // A related object already in the map is reused, so the copied graph keeps the
                // same sharing as the source.
                if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
                    _tmp.IdEmpleadoSource = (existingCopies[this.IdEmpleadoSource] as Obvobex.Altrix.Model.Empleados);
                else
                    _tmp.IdEmpleadoSource = (MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Obvobex.Altrix.Model.Empleados);

                if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
                    _tmp.IdTablaSource = (existingCopies[this.IdTablaSource] as Obvobex.Altrix.Model.Tabla);
                else
                    _tmp.IdTablaSource = (MakeCopyOf(this.IdTablaSource, existingCopies) as Obvobex.Altrix.Model.Tabla);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Access to the entity state field
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		}
		#endregion
		#endregion

		#region Delegates

		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		#endregion
	} // End Class
	
	#region NotificacionesItemsEventArgs class
	/// <summary>
	/// Provides data for the <see cref="Obvobex.Altrix.Model.NotificacionesItems.ColumnChanging"/>, and <see cref="Obvobex.Altrix.Model.NotificacionesItems.ColumnChanged"/> events.
	/// </summary>
	public class NotificacionesItemsEventArgs : System.EventArgs
	{
		private NotificacionesItemsColumn column;
        private Object value;
		
		/// <summary>
		/// Initializes a new instance of the NotificacionesItemsEventArgs class.
		/// </summary>
		/// <param name="column">One of <see cref="NotificacionesItemsColumn"/> enumeration values</param>
		public NotificacionesItemsEventArgs(NotificacionesItemsColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the NotificacionesItemsEventArgs class.
		/// </summary>
		/// <param name="column">One of <see cref="NotificacionesItemsColumn"/> enumeration values</param>
		/// <param name="value">Any object</param>
		public NotificacionesItemsEventArgs(NotificacionesItemsColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
			
		/// <summary>
		/// Gets the name of the <see cref="Obvobex.Altrix.Model.NotificacionesItems"/> property that was changed.
		/// </summary>
		/// <value>Returns one of the <see cref="Obvobex.Altrix.Model.NotificacionesItemsColumn"/> enumeration values</value>
		public NotificacionesItemsColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Gets the new value for the specified <see cref="Obvobex.Altrix.Model.NotificacionesItems"/> property.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}	// End Event Args class
	#endregion

	#region NotificacionesItemsComparer
	/// <summary>
	/// IComparer for NotificacionesItems objects
	/// </summary>
	public class NotificacionesItemsComparer : System.Collections.Generic.IComparer<NotificacionesItems>
	{
		NotificacionesItemsColumn whichComparison;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public NotificacionesItemsComparer()
		{
			this.whichComparison = (NotificacionesItemsColumn)Enum.GetValues(typeof(NotificacionesItemsColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public NotificacionesItemsComparer(NotificacionesItemsColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Gets a value indicating whether the current object is equal to another object of the same type.
		/// </summary>
		/// <param name="a">An object to compare with this object</param>
		/// <param name="b">The other object to compare</param>
		public bool Equals(NotificacionesItems a, NotificacionesItems b)
		{
			// Equality means equal on the one chosen column only, not on the whole entity.
			return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.NotificacionesItems"/></param>
		public int GetHashCode(NotificacionesItems entity)
		{
			// The hash covers all fields while Equals checks one column, so two items equal here
			// can still hash differently.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares the specified entities.
		/// </summary>
		public int Compare(NotificacionesItems a, NotificacionesItems b)
		{
			// The column name from the enum picks the property by name, so both must keep the same
			// spelling.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the specified column.
		/// </summary>
		/// <value>The column.</value>
		public NotificacionesItemsColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}	// End Comparer
	#endregion
}
