using System;
using System.Data;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Globalization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This object represents the properties and methods of a <see cref="TipoFormacion"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class TipoFormacionBase : EntityBase, ITipoFormacion, IEntityId< TipoFormacionKey >, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variables
		/// <summary>
		/// Current values; every property reads and writes this object, and CancelEdit or
		/// CancelChanges replace it whole.
		/// </summary>
		private TipoFormacionEntityData entityData;
		/// <summary>
		/// Values as of the last AcceptChanges; null until AcceptChanges is first called.
		/// </summary>
		private TipoFormacionEntityData _originalData;
        /// <summary>
        /// Snapshot held only between BeginEdit and EndEdit or CancelEdit; null at other times.
        /// </summary>
        private TipoFormacionEntityData backupData;
		private string entityTrackingKey;
		
		/// <summary>
		/// Not serialized, so a deserialized entity is not attached to any list.
		/// </summary>
		[NonSerialized]
		private TList<TipoFormacion> parentCollection;
		
		// Key: TipoFormacionKey 
		private TipoFormacionKey _entityId;
		
		private bool inTxn = false;
		private ISite _site = null;
		
		#endregion
		
		
		#region Events
		
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// 	Initializes a new instance of the TipoFormacionBase class.
		/// </summary>	
		public TipoFormacionBase()
		{
			this.entityData = new TipoFormacionEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the TipoFormacionBase class.
		/// </summary>
		public TipoFormacionBase(System.Int32 _idTipoFormacion, System.String _tipoFormacion, System.String _observaciones)
		{
			this.entityData = new TipoFormacionEntityData();
			backupData = null;
		
			this.IdTipoFormacion = _idTipoFormacion;
			this.TipoFormacion = _tipoFormacion;
			this.Observaciones = _observaciones;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoFormacion"/> object to be populated via Linq2Sql or Entity Framework methods. 
		/// </summary>
		public static TipoFormacion CreateTipoFormacion(int _idTipoFormacion, string _tipoFormacion, string _observaciones)
		{
			TipoFormacion newEntity = new TipoFormacion();
	
			newEntity.IdTipoFormacion = _idTipoFormacion;
			newEntity.TipoFormacion = _tipoFormacion;
			newEntity.Observaciones = _observaciones;
			return newEntity;
		}
	
		#endregion Constructors
	
		#region Properties
		
		/// <summary>
		/// 	
		/// </summary>
		/// <value>This type is int.</value>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)] 
		public virtual System.Int32 IdTipoFormacion
		{
			get
			{
				return entityData.IdTipoFormacion;	
			}
			
			set
			{
				// An equal value returns at once, so setting the same id raises no events and
				// leaves the state as it is.
				if (entityData.IdTipoFormacion == value)
					return;	
				this.OnColumnChanging(TipoFormacionColumn.IdTipoFormacion, this.entityData.IdTipoFormacion);
				this.entityData.IdTipoFormacion = value;
				// The key object mirrors the id so that EntityId and EntityTrackingKey consumers
				// see the new value; TipoFormacionKey.IdTipoFormacion writes back into the entity,
				// but the equality check above stops that from looping.
				this.EntityId.IdTipoFormacion = value;
				// Only Unchanged moves to Changed; an Added or Deleted entity keeps its state when
				// a field is edited.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// ColumnChanged follows the state change, so its handlers already see the entity
				// as Changed.
				this.OnColumnChanged(TipoFormacionColumn.IdTipoFormacion, this.entityData.IdTipoFormacion);
				this.OnPropertyChanged("IdTipoFormacion");
			}
		}
		
		/// <summary>
		/// 	The original IdTipoFormacion value
		/// </summary>
		/// <value>This type is int.</value>
		[Browsable(false)] 
		public virtual System.Int32 OriginalIdTipoFormacion
		{
			get
			{
				return entityData.OriginalIdTipoFormacion;	
			}
			
			set
			{
				// Written straight into the data with no events or state change; it only holds the
				// id the row was loaded with.
				entityData.OriginalIdTipoFormacion = value;
			}
		}
		
		/// <summary>
		/// 	
		/// </summary>
		/// <value>This type is string.</value>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)] 
		public virtual System.String TipoFormacion
		{
			get
			{
				return entityData.TipoFormacion;	
			}
			
			set
			{
				// Strings are compared by value, so assigning equal text is a no-op.
				if (entityData.TipoFormacion == value)
					return;	
				this.OnColumnChanging(TipoFormacionColumn.TipoFormacion, this.entityData.TipoFormacion);
				this.entityData.TipoFormacion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TipoFormacionColumn.TipoFormacion, this.entityData.TipoFormacion);
				this.OnPropertyChanged("TipoFormacion");
			}
		}
		
		/// <summary>
		/// 	
		/// </summary>
		/// <value>This type is string.</value>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)] 
		public virtual System.String Observaciones
		{
			get
			{
				return entityData.Observaciones;	
			}
			
			set
			{
				if (entityData.Observaciones == value)
					return;	
				this.OnColumnChanging(TipoFormacionColumn.Observaciones, this.entityData.Observaciones);
				this.entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TipoFormacionColumn.Observaciones, this.entityData.Observaciones);
				this.OnPropertyChanged("Observaciones");
			}
		}
		
		
		
		/// <summary>
		/// 	Holds all the child Formacion objects
		/// </summary>
		/// <value>The collection of child Formacion objects</value>
		[BindableAttribute(BindableSupport.No)] 
		public virtual TList<Formacion> FormacionCollection
		{
			get
			{
				return entityData.FormacionCollection;	
			}
			
			set
			{
				entityData.FormacionCollection = value;
			}
		}
		
		
		
		/// <summary>
		/// 	Holds all the child AccionFormativa objects
		/// </summary>
		/// <value>The collection of child AccionFormativa objects</value>
		[BindableAttribute(BindableSupport.No)] 
		public virtual TList<AccionFormativa> AccionFormativaCollection
		{
			get
			{
				return entityData.AccionFormativaCollection;	
			}
			
			set
			{
				entityData.AccionFormativaCollection = value;
			}
		}
		
		
		#endregion
		
		#region Custom Properties
		#endregion
		
		#region Validation Methods
		///<summary>
		/// Internal Method that should only be called via the Validate method.
		/// This is the method that is called when the validation rules should be registered.
		///</summary>
		protected override void AddValidationRules()
		{
		
			// TipoFormacion is required and limited to 150 characters; Observaciones may be null
			// and is limited to 2048.
			base.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("TipoFormacion", "Tipo Formacion"));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoFormacion", "Tipo Formacion", 150));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));						
			// Handlers of this static event run for every instance whose rules are built, so they
			// can add rules of their own after these three.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));

        }
		#endregion
		
		///<summary>
		/// Returns the name of the Table that <see cref="TipoFormacion" /> object is mapped to.
		///</summary>
		[Browsable(false), XmlIgnore()]	
		public override string TableName
		{
			get { return "TipoFormacion";}
		}
		
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			// Order matches the property order and the TipoFormacionColumn names used elsewhere.
			get{ return new string[]{"IdTipoFormacion", "TipoFormacion", "Observaciones"}; }
		}	
		
		#region ICancellable Members
		
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		/// <summary>
		/// This event is raised when CancelAddNew() is called as part of IBindingList support.
		/// </summary>
		/// <remarks>A business object who wants to be bindable must implement IBindingList. There are
		/// two ways to tell the grid not to add a new row when the user presses "Esc": 1) implement
		/// IBindingList.AllowNew such that it returns false if called while the cursor is on the new row 2) 
		/// implement IBindingList.CancelNew and remove the new item from your list when called. Grids will only
		/// call CancelNew if the object has been added to the list already. AllowNew will be called first, and can give
		/// you earlier indication that you should cancel the add. CancelNew passes in the index of the item added, so
		/// you can still add it, and then try to remove it later when the user hits escape. This is useful if you want 
		/// the user to be able to add data they are entering into the new row into the list, but don't want an extra
		/// add to occur. Someone who adds a delete button to the row headers with cause CancelNew when the user clicks it.
		/// The Grid's normal "Escape" behavior will also call CancelNew.<br/>
		/// Entities that implement CancelAddNew() should call <see cref="TipoFormacionBase.OnCancelAddNew()"/>
		/// so that the event is raised for the binding list.</remarks>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{ 
			// While events are suppressed, for example during Copy, no CancelAddNew handler runs.
			if ( !this.SuppressEntityEvents )
			{
				// The handler is read into a local first so it cannot become null between the
				// check and the call.
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if ( handler != null )
				{
					handler( this, System.EventArgs.Empty );
				}
			}
		}
		#endregion ICancellable Members

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// take backup of the entityData
            if (!inTxn)
            {
                // The backup is a clone, not a reference, so edits made during the grid edit
                // change only entityData and CancelEdit can restore the earlier values.
                this.backupData = this.entityData.Clone() as TipoFormacionEntityData;
                // A second BeginEdit while an edit is open is ignored, so the backup always holds
                // the state from the first call.
                this.inTxn = true; // mark the transaction as begun
            }
        }
		
		void IEditableObject.CancelEdit()
		{
            if (this.inTxn)
            {
                // rollback all changes made since the BeginEdit call
                this.entityData = this.backupData;
                this.backupData = null;
                this.inTxn = false; // rollback of transaction

                // A row added by the grid and then cancelled is taken out of its list so that no
                // empty entity is left behind.
                if (this.bindingIsNew)
                {
                    if(this.parentCollection != null)
                        this.parentCollection.Remove((TipoFormacion)(object)this);
                }
            }
		}
		
		void IEditableObject.EndEdit()
		{
            if (this.inTxn)
            {
                this.backupData = null;

                // push into cache if this is a new Entity
                // the EntityManager_ItemAdded will get fired
                if (this.IsDirty)
                {
                    // A new row becomes Added only if something was typed into it; an untouched
                    // new row keeps its state and just loses the new flag.
                    if (this.bindingIsNew) // fire an Add as this is new
                    {
                        this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else if (this.EntityState == EntityState.Unchanged)
                        this.EntityState = EntityState.Changed;
                }

                // Cleared on every commit so that a later CancelEdit does not remove a row that
                // has already been accepted.
                this.bindingIsNew = false;
                this.inTxn = false; // commit of transaction
            }
		}
		
		#endregion IEditableObject Members

		#region Parent (TList) Member
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any list of another type is stored as null, since the entity only reports changes to
			// a TList of its own type.
			set { this.parentCollection = value as TList<TipoFormacion>; }
		}
		
		private void OnEntityChanged()
		{
			// No list notification is sent while a grid edit is open, which avoids a change event
			// for each keystroke; the list is told about changes made outside an edit.
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
				this.parentCollection.EntityChanged(this as TipoFormacion);
		}
        #endregion

		#region Copy / Clone Methods
		
		/// <summary>
		/// Deep copy.
		/// </summary>
		/// <remarks>
		/// Makes a deep copy of this object.
		/// </remarks>	
		/// <param name="existingCopies">
		/// Hashtable of instances that have already been copied, so they are not copied twice.
		/// </param>
		protected virtual TipoFormacion Copy(System.Collections.IDictionary existingCopies)
		{
		
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
	
			// The copy is registered before the collections are copied, so any child that points
			// back to this entity gets this copy instead of starting another one and recursing.
			TipoFormacion copy =	new TipoFormacion();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy );
			
				// Events are suppressed while the fields are set so that the copy's setters raise
				// no ColumnChanging or ColumnChanged and do not notify a list.
				copy.SuppressEntityEvents = true; 
			
				copy.IdTipoFormacion = this.IdTipoFormacion;
				copy.OriginalIdTipoFormacion = this.OriginalIdTipoFormacion;
				copy.TipoFormacion = this.TipoFormacion;
				copy.Observaciones = this.Observaciones;
				foreach (System.Collections.DictionaryEntry item in this.CustomFields)
					copy.SetPropertyValue(item.Key.ToString(), item.Value);
				copy.FormacionCollection = (TList<Formacion>) MakeCopyOf(this.FormacionCollection, existingCopies);
				copy.AccionFormativaCollection = (TList<AccionFormativa>) MakeCopyOf(this.AccionFormativaCollection, existingCopies);
				// Set last because each setter above can move an Unchanged entity to Changed; this
				// puts back the source's exact state.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			return copy;
		}
	
		/// <summary>
		/// Deep copy.
		/// </summary>
		/// <remarks>
		/// Makes a deep copy of this object.
		/// </remarks>	
		public virtual TipoFormacion Copy() 
		{
			// A fresh dictionary is created for the whole graph, so each object reachable from
			// here is copied once.
			return this.Copy(null);	
		}
		
		/// <summary>
		/// Creates a clone of this object.
		/// </summary>
		/// <returns>Returns a copy of the object that implements the ICloneable interface.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

        public object Clone(System.Collections.IDictionary existingCopies)
        {
            return this.Copy(existingCopies);
        }

		/// <summary>
		/// This method is used to get a copy of the object that it is called against.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// Returns null for null input and throws NotSupportedException for a type that cannot
			// be cloned, so callers need not check first.
			if ( x == null)
				return null;
			else if ( x is System.ICloneable )
				return ((System.ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
	
		/// <summary>
		/// This method is used internally to get a copy of the object that it is called against.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			// ICloneableEx is tried first so the shared dictionary of copies is passed down and
			// objects in a cycle are copied only once; plain ICloneable copies lose that sharing.
			if ( x == null)
				return null;
			else if ( x is ICloneableEx )
				return ((ICloneableEx)x).Clone(existingCopies);
			else if ( x is System.ICloneable )
				return ((System.ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}	
	
		/// <summary>
		/// Deep copy using Serialization.
		/// </summary>
		/// <remarks>
		/// Makes a deep copy of this object.
		/// </remarks>	
		public virtual TipoFormacion DeepCopy()
		{
			// Copies through serialization, so the list link, events and other non-serialized
			// fields are not carried over.
			return EntityHelper.Clone<TipoFormacion>(this as TipoFormacion);
		}
		
		#endregion

		#region Data Methods
		
		
		/// <summary>
		/// Revert all changes and restore original values.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			// Any open grid edit is rolled back first so that inTxn and the backup are cleared
			// before the data is replaced.
			obj.CancelEdit();
            this.entityData = null;
            // With no AcceptChanges since creation there are no original values, so the entity
            // falls back to fresh default data, including an Added state.
            if (_originalData != null)
            {
                // A clone is used so that further edits do not change the stored originals and a
                // second CancelChanges still restores them.
                this.entityData = _originalData.Clone() as TipoFormacionEntityData;
            }
            else
            {
                this.entityData = new TipoFormacionEntityData();
            }
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// <para>This method resets the EntityState to Unchanged and accepts all changes made to the object.</para>		
		/// <para>It also sets the original values to the current ones.</para>
		/// </remarks>	
		public override void AcceptChanges()
		{
			base.AcceptChanges();
            _originalData = null;
            // The snapshot is taken after base.AcceptChanges so it includes the state set by the
            // base class.
            _originalData = this.entityData.Clone() as TipoFormacionEntityData;
		}
		
		/// <summary>
		/// Checks to see if a particular column's current value is different than it's original value.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>Returns a Boolean value that indicates if the columns current value is different than the original value.</returns>
		public bool IsPropertyChanged(TipoFormacionColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case TipoFormacionColumn.IdTipoFormacion:
					return entityData.IdTipoFormacion != this._originalData.IdTipoFormacion;
				case TipoFormacionColumn.TipoFormacion:
					return entityData.TipoFormacion != this._originalData.TipoFormacion;
				case TipoFormacionColumn.Observaciones:
					return entityData.Observaciones != this._originalData.Observaciones;
				default:
					return false;
			}
		} 
		
		/// <summary>
		/// Determines whether the data has changed.
		/// </summary>
		/// <returns>Returns true if any of the values for this entities data have changed.</returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (this._originalData == null)
				return true;
			retVal = retVal || (entityData.IdTipoFormacion != this._originalData.IdTipoFormacion);
			retVal = retVal || (entityData.TipoFormacion != this._originalData.TipoFormacion);
			retVal = retVal || (entityData.Observaciones != this._originalData.Observaciones);

			return retVal;
		}
		
		/// <summary>
		/// Gets the data as it was originally pulled from the database or since the last AcceptChanges call.
		/// </summary>
		/// <returns>Returns the data as it was originally pulled from the database or since the last AcceptChanges call.</returns>
		public TipoFormacion GetOriginalEntity()
		{
			// With no snapshot, a clone of the current values is returned instead, so the result
			// is never null.
			if (this._originalData != null)
				return CreateTipoFormacion(this._originalData.IdTipoFormacion, this._originalData.TipoFormacion, this._originalData.Observaciones);
			else
				return (TipoFormacion)this.Clone();			
		}
		
		#endregion
		
		#region Comparison Methods

		/// <summary>
		/// Compares all values of the specified TipoFormacion object to this TipoFormacionBase object and checks if they are equal.
		/// </summary>
		/// <param name="Object1">The TipoFormacion object to compare.</param>
		/// <returns>True, if the value of all properties are equal; otherwise, false</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity, so Equals does not
			// throw for them.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is TipoFormacionBase)
				return TipoFormacionBase.ValueEquals(this, (TipoFormacionBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures such as a hash table.
		/// </summary>
		/// <returns>Returns a hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// Combines the same three fields that ValueEquals compares, with a null Observaciones
			// hashed like an empty string.
			return IdTipoFormacion.GetHashCode() ^ ((TipoFormacion == null)?string.Empty:TipoFormacion.ToString()).GetHashCode() ^ ((Observaciones == null)?string.Empty:Observaciones.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Compares all values of the specified TipoFormacion object to this TipoFormacionBase object and checks if they are equal.
		/// </summary>
		/// <param name="toObject">The TipoFormacion object to compare.</param>
		/// <returns>True, if the value of all properties are equal; otherwise, false</returns>
		public virtual bool Equals(TipoFormacionBase toObject)
		{
			if (toObject == null)
				return false;
				
			return TipoFormacionBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares that all values of the two specified TipoFormacion objects are equal.
		/// </summary>
		/// <param name="Object1">A TipoFormacion object to compare.</param>
		/// <param name="Object2">A TipoFormacion object to compare.</param>
		/// <returns>True, if the value of all properties are equal; otherwise, false</returns>
		public static bool ValueEquals(TipoFormacionBase Object1, TipoFormacionBase Object2)
		{
			if ( Object1 == null && Object2 == null )
				return true; // Both null, so they are equal
			else if ( Object1 == null ^ Object2 == null )
				return false; // Only one is null, so they are not equal
			
			bool equal = true;
 
			if (Object1.IdTipoFormacion != Object2.IdTipoFormacion)
				equal = false;
			if (Object1.TipoFormacion != Object2.TipoFormacion)
				equal = false;
			// Two null Observaciones count as equal; one null and one not null count as different.
			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (Object1.Observaciones != Object2.Observaciones)
					equal = false;
			}
			else if (Object1.Observaciones == null ^ Object2.Observaciones == null)
			{
				equal = false;
			}
			return equal;
		}

		#endregion Comparison Methods
		
		#region IComponent Members

        [Browsable(false), XmlIgnore(), SoapIgnore()]
        public ISite Site
        {
            get { return _site; }
            set { _site = value; }
        }
        
		#endregion
		
		#region IDisposable Interface
		[field: NonSerialized()]
		public event System.EventHandler Disposed;

		public virtual void Dispose()
		{
			// The list link is dropped before the Disposed handlers run, so they can no longer
			// reach this entity through the list.
			this.parentCollection = null;
			this.Dispose(true);
			// The base has no finalizer shown here; this stops a derived finalizer from running
			// after Dispose.
			System.GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
			{
                if (this.Disposed != null)
                    this.Disposed(this, System.EventArgs.Empty);
			}
	
		}
		#endregion IDisposable Interface

		#region	EntityId
		
		#region TipoFormacionKey	
		///<summary>
		/// Gets or sets the current <see cref="TipoFormacionKey"/> key for this <see cref="TipoFormacionBase"/> object.
		///</summary>
		[XmlIgnore()]
		public virtual TipoFormacionKey EntityId
		{
			get
			{ 
				// Created on first use and bound to this entity, so later id changes flow both
				// ways between entity and key.
				if( this._entityId == null )
				{
					this._entityId = new TipoFormacionKey( this );
				}
				return this._entityId; 
			}	
			set
			{ 
				// A key assigned from outside is attached to this entity so that setting its id
				// updates the entity.
				if ( value != null )
				{ 
					value.Entity = this;
				} 
				this._entityId = value; 
			}
		}
		#endregion

		#endregion
	
		#region Misc
		
		/// <summary>
		/// 	Gets and sets the EntityState for this object
		/// </summary>
		/// <value>The current EntityState</value>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

        /// <summary>
        /// Gets or sets the key used to track this <see cref="TipoFormacion"/> object.
        /// </summary>
        /// <value>
        /// 	The table name and the primary key value, separated by a pipe.
        /// </value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{ 
			get
			{
				// Built once from the id at first read and then cached, for example
				// "TipoFormacion|5" for id 5.
				if ( this.entityTrackingKey == null )
					this.entityTrackingKey = new StringBuilder("TipoFormacion")
						.Append("|").Append( this.IdTipoFormacion.ToString() ).ToString();
			
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the key can be set but not cleared through this
				// setter.
				if ( value != null )
					this.entityTrackingKey = value;
			}
		}
		
		///<summary>
		/// Creates a string that represents the current object.
		///</summary>
		///<returns>A string that represents this instance.</returns>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{4}{3}- IdTipoFormacion: {0}{3}- TipoFormacion: {1}{3}- Observaciones: {2}{3}", IdTipoFormacion, this.TipoFormacion, (Observaciones == null) ? string.Empty : Observaciones.ToString(), Environment.NewLine, this.GetType());
		}
		
		#region Source Variables
		[Browsable(false)]
		public TipoFormacionEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
		
		#region Events trigger
		/// <summary>
		/// Occurs before a value is being changed for a given TipoFormacion object (identified by <c>column</c>).
		/// </summary>
		[field: NonSerialized] 
		public event TipoFormacionEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a value was changed for a given TipoFormacion object (identified by <c>column</c>).
		/// </summary>
		[field: NonSerialized] 
		public event TipoFormacionEventHandler ColumnChanged;
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">Column identifier</param>
		public virtual void OnColumnChanging(TipoFormacionColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">Column identifier</param>
		public virtual void OnColumnChanged(TipoFormacionColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">Column identifier</param>
		/// <param name="value">Value</param>
		public virtual void OnColumnChanging(TipoFormacionColumn column, object value)
		{
           // The value passed with ColumnChanging is the old one, because the setters call it
           // before storing the new value.
           if(!this.SuppressEntityEvents)
           {				
				TipoFormacionEventHandler handler = this.ColumnChanging;
				if(handler != null)
					handler(this, new TipoFormacionEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">Column identifier</param>
		/// <param name="value">Value</param>
		public virtual void OnColumnChanged(TipoFormacionColumn column, object value)
		{
           // OnEntityChanged is only reached when events are not suppressed, so a suppressed
           // change also sends no list notification.
           if(!this.SuppressEntityEvents)
           {				
				TipoFormacionEventHandler handler = this.ColumnChanged;
				if(handler != null)
					handler(this, new TipoFormacionEventArgs(column, value));
					
				this.OnEntityChanged();
			}
		}
		#endregion 
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		#region EntityData Struct
		
		///<summary>
        /// Temporary struct to copy entity's data
		///</summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
        public class TipoFormacionEntityData : ICloneable, ICloneableEx
        {
			public System.Int32 IdTipoFormacion;
			public System.Int32 OriginalIdTipoFormacion;
			/// <summary>
			/// Defaults to an empty string so that a new entity passes the NotNull rule on
			/// TipoFormacion; Observaciones is null until set.
			/// </summary>
			public System.String TipoFormacion = string.Empty;
			public System.String Observaciones = null;
			
			// Source Variables
		 	
			private TList<Formacion> _formacionIdTipoFormacion;
			private TList<AccionFormativa> _accionFormativaIdTipoFormacion;
			
			#region Objects
			public TList<Formacion> FormacionCollection
			{
				get
				{
					if( _formacionIdTipoFormacion == null)
					{
						_formacionIdTipoFormacion = new TList<Formacion>();
						
					}
					return _formacionIdTipoFormacion;
				}
				set	{ _formacionIdTipoFormacion = value; }
			}
			
			public TList<AccionFormativa> AccionFormativaCollection
			{
				get
				{
					if( _accionFormativaIdTipoFormacion == null)
					{
						_accionFormativaIdTipoFormacion = new TList<AccionFormativa>();
						
					}
					return _accionFormativaIdTipoFormacion;
				}
				set	{ _accionFormativaIdTipoFormacion = value; }
			}
			
			#endregion
			
		
	        public TipoFormacionEntityData()
	        {
	        }
	
	
			/// <summary>
			/// Creates a new <see cref="Object"/> that is a copy of the current instance.
			/// </summary>
			/// <returns>A new <see cref="Object"/> that is a copy of this instance.</returns>	
			public object Clone()
			{
				TipoFormacionEntityData _tmp = new TipoFormacionEntityData();
				_tmp.IdTipoFormacion = this.IdTipoFormacion;
				_tmp.OriginalIdTipoFormacion = this.OriginalIdTipoFormacion;
				_tmp.TipoFormacion = this.TipoFormacion;
				_tmp.Observaciones = this.Observaciones;
				// Only collections that were actually created are copied; the getters would
				// otherwise allocate empty lists just to clone them.
				if( this._formacionIdTipoFormacion != null)
					_tmp.FormacionCollection = (TList<Formacion>) Obvobex.Altrix.Model.TipoFormacionBase.MakeCopyOf(this.FormacionCollection);
				if( this._accionFormativaIdTipoFormacion != null)
					_tmp.AccionFormativaCollection = (TList<AccionFormativa>) Obvobex.Altrix.Model.TipoFormacionBase.MakeCopyOf(this.AccionFormativaCollection);
				// The state is copied so that a backup or original snapshot keeps its Added,
				// Changed or Unchanged value.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
	
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
					
				TipoFormacionEntityData _tmp = new TipoFormacionEntityData();
				_tmp.IdTipoFormacion = this.IdTipoFormacion;
				_tmp.OriginalIdTipoFormacion = this.OriginalIdTipoFormacion;
				_tmp.TipoFormacion = this.TipoFormacion;
				_tmp.Observaciones = this.Observaciones;
				// Unlike the plain Clone, this reads through the getters, so the source gets empty
				// collections created if it had none.
				_tmp.FormacionCollection = (TList<Formacion>) Obvobex.Altrix.Model.TipoFormacionBase.MakeCopyOf(this.FormacionCollection, existingCopies);
				_tmp.AccionFormativaCollection = (TList<AccionFormativa>) Obvobex.Altrix.Model.TipoFormacionBase.MakeCopyOf(this.AccionFormativaCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as new until
			/// AcceptChanges or a state change says otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion EntityData Struct
	}
	
	#region TipoFormacionEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	/// <remarks>
	/// Occurs before and after a value is being changed for a given TipoFormacion object.
	/// </remarks>
	public class TipoFormacionEventArgs : System.EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the TipoFormacionEventArgs class.
		/// </summary>
		public TipoFormacionEventArgs(TipoFormacionColumn column)
		{
			this.column = column;
		}
    
		/// <summary>
		/// Initializes a new instance of the TipoFormacionEventArgs class.
		/// </summary>
		public TipoFormacionEventArgs(TipoFormacionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
    
		#region Properties
		/// <summary>
		/// Return which column that has changed.
		/// </summary>
		public TipoFormacionColumn Column
		{
			get { return column;}
		}

		/// <summary>
		/// Return the value.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
		#endregion
    
		#region Private Members
		private TipoFormacionColumn column;
		private object value;
		#endregion
	}
	#endregion TipoFormacionEventArgs class
	
	#region TipoFormacionComparer
	/// <summary>
	/// IComparer for type TipoFormacion
	///</summary>
	public class TipoFormacionComparer : System.Collections.Generic.IComparer<TipoFormacion>
	{
		#region Variables
		
		private TipoFormacionColumn whichComparison;
		
		#endregion Variables
		
		#region Constructors
		
		/// <summary>
		/// Constructs a new TipoFormacionComparer instance.
		/// </summary>	
		public TipoFormacionComparer()
		{
			this.whichComparison = (TipoFormacionColumn)Enum.GetValues(typeof(TipoFormacionColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Constructs a new TipoFormacionComparer instance.
		/// </summary>
		/// <param name="column">Which column is compared.</param>
		public TipoFormacionComparer(TipoFormacionColumn column)
		{
			this.whichComparison = column;
		}
		
		#endregion Constructors
		
		#region Methods
				
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>	
		/// <returns>diff</returns>
		public bool Equals(TipoFormacion a, TipoFormacion b)
		{
			// Equality here means the chosen column compares equal, not that the whole entities
			// are equal.
			return (this.Compare(a, b) == 0);
		}
		
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <param name="entity">A TipoFormacion object.</param>
		/// <returns>A hash code for the current entity.</returns>
		public int GetHashCode(TipoFormacion entity)
		{
			// Uses the entity's value hash over all three fields, which is wider than the single
			// column that Compare uses.
			return entity.GetHashCode();
		}
	
		/// <summary>
		/// Performs a case-insensitive comparison of two objects of the same type and returns a value indicating whether one is less than, equal to or greter than the other.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns>Less than zero\0\Greater than zero</returns>
		public int Compare(TipoFormacion a, TipoFormacion b)
		{
			// Comparison is done by property name through EntityPropertyComparer, using the column
			// name as that property.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a,b);
		}

		#endregion Methods

		#region Properties

		public TipoFormacionColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}

		#endregion Properties
	}
	
	#endregion TipoFormacionComparer
	
	#region TipoFormacionKey

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TipoFormacion"/> object.	
	///</summary>
	[Serializable, CLSCompliant(true)]
	public class TipoFormacionKey : EntityKeyBase
	{
		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TipoFormacionKey"/> class.
		/// </summary>
		public TipoFormacionKey()
		{}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="TipoFormacionKey"/> class.
		/// </summary>
		public TipoFormacionKey(TipoFormacionBase entity)
		{
			// A null entity is allowed; the key then keeps the default id of zero until set.
			this.Entity = ( TipoFormacionBase ) entity;
			
			if ( entity != null )
			{
				this.IdTipoFormacion = entity.IdTipoFormacion;
			}
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="TipoFormacionKey"/> class.
		/// </summary>
		public TipoFormacionKey(System.Int32 _idTipoFormacion)
		{
			this.IdTipoFormacion = _idTipoFormacion;
		}
		#endregion Constructors
		
		#region Properties
		/// <summary>
		/// Gets or sets the instance of the <see cref="TipoFormacion"/> object for this EntityId.
		/// </summary>
		public TipoFormacionBase Entity
		{
			get
			{ 
				return this._entity;
			}
			
			set
			{
				this._entity = value; 
			}
		}
		
		/// <summary>
		/// IdTipoFormacion: 
		/// </summary>
		public System.Int32 IdTipoFormacion
		{ 
			get { return this._idTipoFormacion; } 
			set 
			{ 
				// Writing through to the entity keeps both sides in step; the entity setter
				// returns early when the value is already equal, so the round trip ends after one
				// pass.
				if (this.Entity != null )
					this.Entity.IdTipoFormacion = value; 
				
				this._idTipoFormacion = value; 
			} 
		}
		#endregion
		
		#region IPrimaryKey Members
		/// <summary>
		/// 	Loads the values for the EntityId values from a <see cref="IDictionary"/> object.
		/// </summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if ( values != null )
			{
				// A missing or null entry loads the id as zero; other values are converted to
				// Int32 through EntityUtil.ChangeType.
				this.IdTipoFormacion = values["IdTipoFormacion"] != null ? (System.Int32) EntityUtil.ChangeType(values["IdTipoFormacion"], typeof(System.Int32)) : (int) 0;
			}
		}

		/// <summary>
		/// 	Creates a new <see cref="IDictionary"/> object and loads it with the current EntityId values.
		/// </summary>
		/// <returns></returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("IdTipoFormacion", IdTipoFormacion);

			return values;
		}
		#endregion
		
		#region Misc Methods
		/// <summary>
		/// Returns a comma-delimited string of key values.
		/// </summary>
		/// <returns>A comma-delimited string containing the current values for this EntityId.</returns>
		public override string ToString()
		{
			return String.Format("IdTipoFormacion: {0}{1}", IdTipoFormacion, Environment.NewLine);
		}
		#endregion

		#region Private Members
		private TipoFormacionBase _entity;
		private System.Int32 _idTipoFormacion;
		#endregion
	}
	#endregion
}

#pragma warning restore 1591
