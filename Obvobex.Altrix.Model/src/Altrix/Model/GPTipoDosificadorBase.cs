using System;
using System.Data;
using System.Text;
using System.Collections;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This is an object that represents a single entity for the GPTipoDosificador business entity.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GPTipoDosificadorBase : EntityBase, IGPTipoDosificador, IEntityId<GPTipoDosificadorKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Holds the current values; BeginEdit and CancelChanges replace this reference outright,
		/// so never cache it outside the entity.
		/// </summary>
		private GPTipoDosificadorEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; null until then, and IsPropertyChanged and
		/// HasDataChanged then count the entity as changed.
		/// </summary>
		private GPTipoDosificadorEntityData _originalData;
		/// <summary>
		/// Non-null only between BeginEdit and the matching EndEdit or CancelEdit.
		/// </summary>
		private GPTipoDosificadorEntityData backupData;

		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity is detached from its list until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized] private TList<GPTipoDosificador> parentCollection;
		private GPTipoDosificadorKey _entityId;

		/// <summary>
		/// True while a grid edit is open; it blocks a second backup and stops parent
		/// notifications.
		/// </summary>
		private bool inTxn = false;
		private ISite _site = null;

		#endregion

		#region Construtors
		public GPTipoDosificadorBase()
		{
			entityData = new GPTipoDosificadorEntityData();
			backupData = null;
		}

		/// <summary>
		/// Both values go through the property setters, so the key is synchronized and column
		/// events fire.
		/// </summary>
		public GPTipoDosificadorBase(int _idTipoDosificador, String _tipoDosificador)
		{
			entityData = new GPTipoDosificadorEntityData();
			backupData = null;

			this.IdTipoDosificador = _idTipoDosificador;
			this.TipoDosificador = _tipoDosificador;
		}
		#endregion

		#region Factory Methods
		/// <summary>
		/// Uses the property setters, so the key follows the id and EntityState stays Added, the
		/// default of the data holder.
		/// </summary>
		public static GPTipoDosificador CreateGPTipoDosificador(int _idTipoDosificador, String _tipoDosificador)
		{
			GPTipoDosificador newGPTipoDosificador = new GPTipoDosificador();
			newGPTipoDosificador.IdTipoDosificador = _idTipoDosificador;
			newGPTipoDosificador.TipoDosificador = _tipoDosificador;
			return newGPTipoDosificador;
		}

		#endregion

		#region Properties

		#region IdTipoDosificador

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdTipoDosificador
		{
			get { return entityData.IdTipoDosificador; }
						
			set
			{
				// Assigning the same value is a no-op: no events fire and the state is not marked
				// Changed.
				if (entityData.IdTipoDosificador == value)
					return;

				// The changing event carries the old value, while the changed event below carries
				// the new one.
				OnColumnChanging(GPTipoDosificadorColumn.IdTipoDosificador, entityData.IdTipoDosificador);
				entityData.IdTipoDosificador = value;
				// Keeps the cached key in step with the id; the key setter writes back here, and
				// the equality check above stops that loop.
				this.EntityId.IdTipoDosificador = value;
				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPTipoDosificadorColumn.IdTipoDosificador, entityData.IdTipoDosificador);
				OnPropertyChanged("IdTipoDosificador");
			}
		}	
		
		///<summary>
		/// Holds the original value of IdTipoDosificador.
		///</summary>
		[Browsable(false)]
		public virtual int OriginalIdTipoDosificador
		{
			get {return entityData.OriginalIdTipoDosificador;}
			set {entityData.OriginalIdTipoDosificador = value;}
		}
		#endregion
		
		#region TipoDosificador

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual String TipoDosificador
		{
			get { return entityData.TipoDosificador; }
						
			set
			{
				// Plain string equality, so null and empty count as different values and both
				// trigger a change.
				if (entityData.TipoDosificador == value)
					return;

				OnColumnChanging(GPTipoDosificadorColumn.TipoDosificador, entityData.TipoDosificador);
				entityData.TipoDosificador = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPTipoDosificadorColumn.TipoDosificador, entityData.TipoDosificador);
				OnPropertyChanged("TipoDosificador");
			}
		}	
		#endregion
		
		#region GPDosificadorCollection	

		/// <summary>
		/// Gets or sets the collection of GPDosificador.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<GPDosificador> GPDosificadorCollection
		{
			get
			{
				return entityData.GPDosificadorCollection;
			}
			
			set
			{
				entityData.GPDosificadorCollection = value;
			}
		}		

		#endregion		
				
		#endregion
		#region Static Events

		/// <summary>
		/// Gets called after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion		
		
		#region Entity Events
			/// <summary>
		/// Fires when a column value is changing.
		/// </summary>
		[field: NonSerialized] public event GPTipoDosificadorEventHandler ColumnChanging;

		/// <summary>
		/// Fires when a column value is changed.
		/// </summary>
		[field: NonSerialized] public event GPTipoDosificadorEventHandler ColumnChanged;

		#endregion
		

		#region Add Rules Factory

		/// <summary>
		/// Configures the rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("TipoDosificador", "Tipo Dosificador"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoDosificador", "Tipo Dosificador", 50));
			// Subscribers run after the built-in rules, so they can add rules per entity type.
			if(AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#endregion

		#region TableName

		/// <summary>
		/// Returns the name of the table in the datastore for this object.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "GPTipoDosificador"; }
		}

		#endregion

		#region TableColumns

		/// <summary>
		/// Returns a string array of this object's columns in the datastore.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]{"IdTipoDosificador", "TipoDosificador"};
			
			}
		}

		#endregion	

			
		#region CancelAddNew
		/// <summary>
		/// Occurs when the adding of a new object is cancelled and the new object will be removed.
		/// </summary>
		/// <seealso cref="IEditableObject.CancelEdit"/>
		[field: NonSerialized] public event CancelAddNewEventHandler CancelAddNew;

		#endregion

		#region CancelAddNewEventHandler
		/// <summary>
		/// Represents the method that will handle the
		/// <see cref="CancelAddNew"/> event of <see cref="IEditableObject"/> objects.
		/// </summary>
		/// <seealso cref="IEditableObject"/>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion

		#region OnCancelAddNew

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		/// <seealso cref="CancelAddNew"/>
		public void OnCancelAddNew()
		{
			// Suppressed events also silence this notification, as during Copy.
			if (this.SuppressEntityEvents) return;
			CancelAddNewEventHandler handler = CancelAddNew;
			if(handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region IEditableObject

		/// <summary>
		/// Begins an edit on the object, keeping a backup of the current data.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first backup, so CancelEdit returns to the state
			// from before the first call.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as GPTipoDosificadorEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards the changes since the last <see cref="IEditableObject.BeginEdit"/> call.
		/// A new object that was not committed is removed from its parent collection.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the whole data object, including EntityState, as it was at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// A row added through binding and cancelled before EndEdit is removed from its
				// list, not just reverted.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((GPTipoDosificador)this);
				}
			}
		}

		/// <summary>
		/// Pushes the changes since the last <see cref="IEditableObject.BeginEdit"/> call into the object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// A new row left unedited stays out of the Added state, yet it still stops
				// counting as new below.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		/// <summary>
		/// Gets or sets the parent collection of this object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<GPTipoDosificador>; }
		}

		/// <summary>
		/// Notifies the parent collection that the entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// No notification during an open edit; the list hears of the change through the next
			// ColumnChanged after EndEdit.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as GPTipoDosificador);
			}
		}

		#endregion

		#region ICloneable Members
		///<summary>
		/// Returns a deep copy of the IGPTipoDosificador instance.
		///</summary>
		protected virtual GPTipoDosificador Copy(IDictionary existingCopies)
		{
			// in the case of circular references, we must check for existing copies
			// and return them to avoid stack overflow.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			GPTipoDosificador copy = new GPTipoDosificador();
			// The copy is registered before children are copied, so a cycle back to this entity
			// reuses it instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are off while fields are filled, so the copy's setters notify no one and mark
			// nothing Changed.
			copy.SuppressEntityEvents = true;
			
			copy.IdTipoDosificador = this.IdTipoDosificador;
			copy.OriginalIdTipoDosificador = this.OriginalIdTipoDosificador;
			copy.TipoDosificador = this.TipoDosificador;
			// Custom fields are copied by reference value through SetPropertyValue, not
			// deep-cloned.
			foreach(DictionaryEntry field in this.CustomFields) copy.SetPropertyValue(field.Key.ToString(), field.Value);
			copy.GPDosificadorCollection = (TList<GPDosificador>) Obvobex.Altrix.Model.GPTipoDosificadorBase.MakeCopyOf(this.GPDosificadorCollection, existingCopies); //Make a copy because it was not cloned before
			// Set last, because the setters above may have changed the state of the copy.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		///<summary>
		/// A strongly-typed ToCopy method.
		///</summary>
		public virtual GPTipoDosificador Copy()
		{
			return Copy(null);
		}
		public object Clone()
		{
			return Copy(null);
		}
		
		///<summary>
		/// Implementation of the ICloneableEx.Clone method 
		///</summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Performs a deep copy on the passed in object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is preferred so the shared copy map keeps shared and circular
			// references intact.
			if (x is ICloneableEx) 
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable) 
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		///<summary>
		/// A strongly-typed DeepCopy method
		///</summary>
		public virtual GPTipoDosificador DeepCopy()
		{
			return EntityHelper.Clone<GPTipoDosificador>(this as GPTipoDosificador);
		}
		
		#endregion

		#region IEditableObject Members

		/// <summary>
		/// Discards changes since the last <see cref="IEditableObject.BeginEdit"/> call.
		/// </summary>
		/// <seealso cref="CancelAddNew"/>
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			obj.CancelEdit();
			// CancelEdit restores the backup first, then this throws away the current data for the
			// last accepted snapshot, or for empty defaults with state Added.
			this.entityData = null;
			if (_originalData != null)
			{
				this.entityData = this._originalData.Clone() as GPTipoDosificadorEntityData;
			}
			else 
			{
				this.entityData = new GPTipoDosificadorEntityData();
			}
		}

		/// <summary>
		/// Resets the object state to unmodified.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a separate clone, so later edits to the current data leave it
			// untouched.
			_originalData = this.entityData.Clone() as GPTipoDosificadorEntityData;
		}
		
		/// <summary>
		/// Determines whether the specific <see cref="GPTipoDosificadorColumn"/> changed
		/// from the original database retrieved version.
		/// </summary>
		/// <param name="column">A valid <see cref="GPTipoDosificadorColumn"/> instance.</param>
		public bool IsPropertyChanged(GPTipoDosificadorColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case GPTipoDosificadorColumn.IdTipoDosificador:
					// Counts the entity as changed when AcceptChanges has never run, because
					// _originalData is still null.
					return entityData.IdTipoDosificador != _originalData.IdTipoDosificador;
				case GPTipoDosificadorColumn.TipoDosificador:
					return entityData.TipoDosificador != _originalData.TipoDosificador;
			}
			// Columns not listed here always report no change.
			return false;
		}

        public bool HasDataChanged()
        {
            bool result = false;
            if (_originalData == null)
                return true;
            // As in IsPropertyChanged, before the first AcceptChanges the entity counts as
            // changed.
            result = result || (entityData.IdTipoDosificador != _originalData.IdTipoDosificador);
            result = result || (entityData.TipoDosificador != _originalData.TipoDosificador);
            return (result);
        }

		/// <summary>
		/// Gets the original GPTipoDosificador Entity object as it was when the changes
		/// were last accepted. If there is no original data, a clone of the current
		/// object is returned.
		/// </summary>
		public GPTipoDosificador GetOriginalEntity()
		{
			if (_originalData != null)
				return GPTipoDosificador.CreateGPTipoDosificador(_originalData.IdTipoDosificador, _originalData.TipoDosificador);
			else
				return (GPTipoDosificador)this.Clone();
		}
		#endregion

        #region Value Equality
        /// <summary>
        /// Determines whether two <see cref="GPTipoDosificador"/> instances are the same.
        /// </summary>
        public override bool Equals(object Object1)
        {
            // DBNull counts as unequal rather than as a null entity.
            if ( Object1 != null && Object1 != System.DBNull.Value && Object1 is GPTipoDosificadorBase)
                return ValueEquals(this, (GPTipoDosificadorBase)Object1);
            else
                return false;
        }

        /// <summary>
        /// Returns the hash code for this object. The hash is the XOR of the
        /// hash codes of all values.
        /// </summary>
        public override int GetHashCode()
        {
            // A null TipoDosificador contributes zero. Both id and name are mutable, so a changed
            // entity can be lost in hashed collections.
            return
				this.IdTipoDosificador.GetHashCode() ^
				(this.TipoDosificador == null ? 0 : this.TipoDosificador.GetHashCode());
        }

        /// <summary>
        /// Determines whether the two <see cref="GPTipoDosificador"/> instances are equal.
        /// </summary>
        public virtual bool Equals(GPTipoDosificadorBase toObject)
        {
            if (toObject == null)
                return false;

            return ValueEquals(this, toObject);
        }

        /// <summary>
        /// Tests for equal values of all properties.
        /// </summary>
        public static bool ValueEquals(GPTipoDosificadorBase Object1, GPTipoDosificadorBase Object2)
        {
            if (Object1 == null && Object2 == null)
            {
                return true;
            }

            // compare by value
            if ((Object1 == null && Object2 != null)
                || (Object1 != null && Object2 == null))
            {
                return false;
            }

            bool isEqual = true;

			if (Object1.IdTipoDosificador != Object2.IdTipoDosificador)
			{
				isEqual = false;
			}

			// Ordinal string comparison; the child collection and the state are not compared.
			if (Object1.TipoDosificador != Object2.TipoDosificador)
			{
				isEqual = false;
			}

			return isEqual;
        }

		#endregion

		#region IComponent Members

		/// <summary>
		/// Gets or sets the site of the component.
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

		#region IDisposable Members

		/// <summary>
		/// Fires when the object is disposed.
		/// </summary>
		[field: NonSerialized] public event EventHandler Disposed;

		/// <summary>
		/// Releases the object and detaches it from its parent collection.
		/// </summary>
		public virtual void Dispose()
		{
			// Detached first so the Disposed handlers cannot reach the old list through this
			// entity.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Raises the <see cref="Disposed"/> event when disposing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region EntityId

		/// <summary>
		/// Gets or sets the key of this entity.
		/// </summary>
		[XmlIgnore]
		public virtual GPTipoDosificadorKey EntityId
		{
			get
			{
				// Created lazily from the current id; after that the id setter keeps it in sync.
				if (_entityId == null)
				{
					_entityId = new GPTipoDosificadorKey(this);
				}

				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// Binds the key to this entity, so later key id writes flow back into
					// IdTipoDosificador.
					value.Entity = this;
				}

				_entityId = value;
			}
		}

		#endregion

		#region EntityState
		/// <summary>
		/// Specifies the current state of the <see cref="GPTipoDosificador"/>.
		///
		/// <para>
		/// By default, the EntityState is set to Added.
		/// </para>
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			// The state lives inside the data object, so swapping entityData also changes
			// EntityState.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		#endregion
		
		#region EntityTrackingKey

		/// <summary>
		/// Gets a key value that identifies the current instance.
		/// This property always returns the value of the primary key for the table.
		/// This property is very helpful when placing <see cref="GPTipoDosificador"/> objects into an Hashtable collection where you need
		/// to be able to retreive a single instance from an unsorted collection and you don't always have
		/// a reference to the primary key or root object.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Cached on first read, so it keeps the id from that moment even if
				// IdTipoDosificador changes later, for example "GPTipoDosificador|7".
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("GPTipoDosificador").Append("|").Append( this.IdTipoDosificador.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cache cannot be cleared through the setter.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region Data Properties

		#region GPTipoDosificadorEntityData class

		/// <summary>
		/// The GPTipoDosificador's data.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class GPTipoDosificadorEntityData : ICloneable , ICloneableEx
		{
			public int IdTipoDosificador;
			public int OriginalIdTipoDosificador;
			
			private TList<GPDosificador> _gPDosificadorIdTipoDosificador;
			
			public TList<GPDosificador> GPDosificadorCollection
			{
				get
				{
					// Created on first read, so the getter never returns null.
					if(_gPDosificadorIdTipoDosificador == null)
					{
						_gPDosificadorIdTipoDosificador = new TList<GPDosificador>();
					}
					return _gPDosificadorIdTipoDosificador;
				}
				
				set { _gPDosificadorIdTipoDosificador = value; }
			}

			#region ICloneable Members
			
			///<summary>
			/// Makes a clone of this object.
			///</summary>
			public object Clone()
			{
				GPTipoDosificadorEntityData newData = new GPTipoDosificadorEntityData();
				
					newData.IdTipoDosificador = IdTipoDosificador;
					newData.OriginalIdTipoDosificador = OriginalIdTipoDosificador;
					newData.TipoDosificador = TipoDosificador;
				
				// A collection never read stays null in the clone, which avoids allocating an
				// empty list.
				if ( _gPDosificadorIdTipoDosificador != null ) newData.GPDosificadorCollection = (TList<GPDosificador>) GPTipoDosificadorBase.MakeCopyOf(GPDosificadorCollection);
				
				newData.EntityState = this.EntityState;
				
				return newData;
			}
			
			///<summary>
			/// Implementation of the ICloneableEx.Clone method
			///</summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				
				
				GPTipoDosificadorEntityData newData = new GPTipoDosificadorEntityData();
				
					newData.IdTipoDosificador = IdTipoDosificador;
					newData.OriginalIdTipoDosificador = OriginalIdTipoDosificador;
					newData.TipoDosificador = TipoDosificador;
				// Unlike Clone(), this reads the lazy getter, so the clone always gets a list,
				// empty if none existed.
				newData.GPDosificadorCollection = (TList<GPDosificador>) GPTipoDosificadorBase.MakeCopyOf(GPDosificadorCollection, existingCopies);

				newData.EntityState = this.EntityState;
				
				return newData;
			}
			
			#endregion

			#region IEntityState Members

		[Browsable(false)]
		[XmlIgnore]
		public EntityState EntityState 
		{
			get { return currentEntityState; }
			set { currentEntityState = value; }
		}
		/// <summary>
		/// New data, and therefore new entities, start in the Added state.
		/// </summary>
		private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;

		#endregion

		#region TipoDosificador
		public System.String TipoDosificador = string.Empty;
		#endregion
			
		}
		#endregion
		#region GPTipoDosificador
		/// <summary>
		/// Occurs before the value of the specified Entity.ColumnName is changed.
		/// </summary>
		///
		/// <state>
		/// Ok
		/// </state>
		public virtual void OnColumnChanging(GPTipoDosificadorColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Occurs after the value of the specified Entity.ColumnName is changed.
		/// </summary>
		///
		/// <state>
		/// Ok
		/// </state>
		public virtual void OnColumnChanged(GPTipoDosificadorColumn column)
		{
		    OnColumnChanged(column, null);
		}
		/// <summary>
		/// Occurs before the value of the specified Entity.ColumnName is changed.
		/// </summary>
		///
		/// <state>
		/// Ok
		/// </state>
		public virtual void OnColumnChanging(GPTipoDosificadorColumn column, object value)
		{
			if (this.SuppressEntityEvents) return;
			
			GPTipoDosificadorEventHandler handler = ColumnChanging;

			if(handler != null)
			{
				handler(this, new GPTipoDosificadorEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Occurs after the value of the specified Entity.ColumnName is changed.
		/// </summary>
		///
		/// <state>
		/// Ok
		/// </state>
		public virtual void OnColumnChanged(GPTipoDosificadorColumn column, object value)
		{
			if (this.SuppressEntityEvents) return;
			
			GPTipoDosificadorEventHandler handler = ColumnChanged;
			
			if(handler != null)
			{
				handler(this, new GPTipoDosificadorEventArgs(column, value));
			}
					
			// Notifies the parent list only after the column handlers have run.
			OnEntityChanged();
		}

		#endregion
		#region OriginalData property

		/// <summary>
		/// Returns the data as it existed when retrieved or since the last
		/// acceptchanges.
		/// </summary>
		[Browsable(false)]
		public GPTipoDosificadorEntityData OriginalData
		{
			get { return _originalData; }
		}

		#endregion

		#region IsInternal

		/// <summary>
		/// Gets whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion

		#region Misc Methods

		#region IToFormattedString

		/// <summary>
		/// ToString provides a simple string representation of the values
		/// of the current instance of the <see cref="GPTipoDosificador"/> class.
		/// </summary>
		public override string ToString()
		{
			// Invariant culture keeps the number format the same on every machine; the type name
			// comes first.
			return String.Format(CultureInfo.InvariantCulture, "{3}{2}- IdTipoDosificador: {0}{2}- TipoDosificador: {1}{2}", IdTipoDosificador, TipoDosificador, Environment.NewLine, this.GetType());
		}

		#endregion
	#endregion

		#endregion
	}

	#region GPTipoDosificadorKey	
			
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="GPTipoDosificador"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GPTipoDosificadorKey : EntityKeyBase
	{
		#region Constructors

		/// <summary>
		/// Constructs and initializes a new <see cref="GPTipoDosificador"/> object.
		/// </summary>
		public GPTipoDosificadorKey()
		{}
	
		/// <summary>
		/// Constructs and initializes a new <see cref="GPTipoDosificador"/> object.
		/// </summary>
		public GPTipoDosificadorKey(GPTipoDosificadorBase entity)
		{
			// The entity is set before the id; the id setter writes back to the entity, which
			// holds the same value and so changes nothing.
			this.Entity = entity;
			
			if (entity != null)
			{
				this.IdTipoDosificador = entity.IdTipoDosificador;
			}
		}
		
		/// <summary>
		/// Constructs and initializes a new <see cref="GPTipoDosificador"/> object.
		/// </summary>
		public GPTipoDosificadorKey(int _idTipoDosificador)
		{
			this.IdTipoDosificador = _idTipoDosificador;
		}
		#endregion

		#region Members and Key Properties
		
		/// <summary>
		/// Gets or sets the current <see cref="GPTipoDosificadorBase"/> entity.
		/// </summary>
		public GPTipoDosificadorBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		private GPTipoDosificadorBase _entity;
		
		public int IdTipoDosificador 
		{
			get
			{
				return _idTipoDosificador;
			}

			set
			{
				// A key bound to an entity also changes that entity's id.
				if ( this.Entity != null )
					this.Entity.IdTipoDosificador = value;
					
				_idTipoDosificador = value;
			}
		}
		private int _idTipoDosificador;
		#endregion
		
		#region Methods
		
		
		/// <summary>
		///  Loads the key properties values from a dataReader
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				
				// A missing or null IdTipoDosificador loads as 0; other values are converted to
				// int.
				this.IdTipoDosificador = (values["IdTipoDosificador"] == null) ? (int)0 : (int)EntityUtil.ChangeType(values["IdTipoDosificador"], typeof(int));
				
			}
				
		}
	
	
		/// <summary>
		/// Converts this object to a Hashtable object.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("IdTipoDosificador", this.IdTipoDosificador);
			
			return values;
		}

		/// <summary>
        /// ToString provides a simple string representation of the values
        /// of the current instance of the <see cref="GPTipoDosificador"/> class.
        /// </summary>
        public override string ToString()
        {
            return String.Format("IdTipoDosificador: {0}{1}", IdTipoDosificador, Environment.NewLine);
        }
		
		#endregion
	}
	#endregion
}
