using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#region Auto generated entity



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class represents the strong-typed implementation of Rol.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class RolBase : EntityBase, IRol, IEntityId<RolKey>, System.ICloneable, ICloneableEx, IEditableObject
	{

		/// <summary>
		/// Occurs after the validation rules of this entity have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#region Variable Declarations
		/// <summary>
		/// Live field values; every property reads and writes here, and BeginEdit, CancelChanges
		/// and AcceptChanges swap or clone it whole.
		/// </summary>
		private RolEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until then, and IsPropertyChanged and
		/// HasDataChanged then count the entity as changed.
		/// </summary>
		private RolEntityData _originalData;
		/// <summary>
		/// Holds the clone made by BeginEdit so CancelEdit can restore it; null outside an edit.
		/// </summary>
		private RolEntityData backupData;
		/// <summary>
		/// Built lazily from IdRol on first read and then cached, so a later change to IdRol does
		/// not update it.
		/// </summary>
		private string entityTrackingKey;
		[NonSerialized]
		private TList<Rol> parentCollection;
		/// <summary>
		/// Created lazily by EntityId; the IdRol setter writes through it, so even the first
		/// assignment of IdRol creates a key.
		/// </summary>
		private RolKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit; nested BeginEdit calls are ignored and
		/// OnEntityChanged stays silent while it is set.
		/// </summary>
		private Boolean inTxn = false;
		#endregion

		#region Constructors
       
		/// <summary>
		/// Initializes a new instance of the <see cref="RolBase"/> class.
		/// </summary>
		/// <remarks>
		/// This constructor will generate default values for any properties relevant to
		/// the populated fields that contain one or more default constraints
		/// </remarks>
		public RolBase()
		{
			// A fresh data object starts in EntityState.Added, so a new entity counts as added
			// until its state is changed.
			this.entityData = new RolEntityData();
			this.backupData = null;		
		}
    	
		/// <summary>
		/// Initializes a new instance of the <see cref="RolBase"/> class.
		/// </summary>
		/// <param name="_idRol"></param>
		/// <param name="_rol"></param>
		/// <param name="_idSysObject"></param>
		/// <param name="_idSysInternal"></param>
		public RolBase(string _idRol, string _rol, long _idSysObject, System.Boolean _idSysInternal)
		{
			this.entityData = new RolEntityData();
			this.backupData = null;			
			// Assigned through the properties, so column events fire and EntityId is kept in step
			// with IdRol.
			this.IdRol = _idRol;
			this.Rol = _rol;
			this.IdSysObject = _idSysObject;
			this.IdSysInternal = _idSysInternal;
		}
        
        /// <summary>
        /// Builds the concrete Rol through its property setters; the new entity keeps the Added
        /// state, because the setters only move Unchanged to Changed.
        /// </summary>
        public static Rol CreateRol(string _idRol, string _rol, long _idSysObject, System.Boolean _idSysInternal)
		{
			Rol newRol = new Rol();
			newRol.IdRol = _idRol;
			newRol.Rol = _rol;
			newRol.IdSysObject = _idSysObject;
			newRol.IdSysInternal = _idSysInternal;
			return newRol;
		}
		#endregion


		#region Properties



		#region IdRol

		/// <summary>
		/// Gets or sets the IdRol property. 		
		/// </summary>
		/// <value>This type is nvarchar.</value>
		/// <remarks></remarks>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual System.String IdRol
		{
			get
			{
				return this.entityData.IdRol;
			}
			
			set
			{
				// Setting the same value is a no-op, so no events fire and the state does not
				// change.
				if (this.entityData.IdRol == value)
					return;
					
				// The changing event receives the old value, while the changed event below
				// receives the new one.
				OnColumnChanging(RolColumn.IdRol, this.entityData.IdRol);
				this.entityData.IdRol = value;
				// Keeps the key object equal to the column; RolKey.IdRol writes back to this
				// property, and the equality check above is what stops that loop.
				EntityId.IdRol = value;
				// Only Unchanged moves to Changed; Added and other states are kept, so an unsaved
				// entity remains an insert.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(RolColumn.IdRol, this.entityData.IdRol);
				OnPropertyChanged("IdRol");
			}
		}
		
		/// <summary>
		/// Gets, sets the OriginalIdRol property. 
		/// Contains the original value of the property when it was queried from the database.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdRol
		{
			get
			{
				return this.entityData.OriginalIdRol;
			}
			
			set
			{
				// Plain store with no events or state change; only Copy and the data clone use it.
				this.entityData.OriginalIdRol = value;
			}
		}
		#endregion

		#region Rol

		/// <summary>
		/// Gets or sets the Rol property. 		
		/// </summary>
		/// <value>This type is nvarchar.</value>
		/// <remarks></remarks>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual System.String Rol
		{
			get
			{
				return this.entityData.Rol;
			}
			
			set
			{
				// String equality here compares by value, so assigning an equal string raises no
				// events.
				if (this.entityData.Rol == value)
					return;
					
				OnColumnChanging(RolColumn.Rol, this.entityData.Rol);
				this.entityData.Rol = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(RolColumn.Rol, this.entityData.Rol);
				OnPropertyChanged("Rol");
			}
		}
		#endregion

		#region IdSysObject

		/// <summary>
		/// Gets or sets the IdSysObject property. 		
		/// </summary>
		/// <value>This type is bigint.</value>
		/// <remarks></remarks>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual System.Int64 IdSysObject
		{
			get
			{
				return this.entityData.IdSysObject;
			}
			
			set
			{
				if (this.entityData.IdSysObject == value)
					return;
					
				OnColumnChanging(RolColumn.IdSysObject, this.entityData.IdSysObject);
				this.entityData.IdSysObject = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(RolColumn.IdSysObject, this.entityData.IdSysObject);
				OnPropertyChanged("IdSysObject");
			}
		}
		#endregion

		#region IdSysInternal

		/// <summary>
		/// Gets or sets the IdSysInternal property. 		
		/// </summary>
		/// <value>This type is bit.</value>
		/// <remarks></remarks>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual System.Boolean IdSysInternal
		{
			get
			{
				return this.entityData.IdSysInternal;
			}
			
			set
			{
				if (this.entityData.IdSysInternal == value)
					return;
					
				OnColumnChanging(RolColumn.IdSysInternal, this.entityData.IdSysInternal);
				this.entityData.IdSysInternal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(RolColumn.IdSysInternal, this.entityData.IdSysInternal);
				OnPropertyChanged("IdSysInternal");
			}
		}
		#endregion
		//Navigation Properties
								
		#region RolUsuarioCollection

		/// <summary>
		/// Navigation property for the RolUsuarioCollection collection this entity is part of.
		/// </summary>
		[Bindable(false)]
		public virtual TList<RolUsuario> RolUsuarioCollection
		{
			// Never returns null, because the data object creates an empty list on first read.
			get { return entityData.RolUsuarioCollection; }
			set { entityData.RolUsuarioCollection = value; }
		}
        #endregion
        		
		#region IdUsuarioUsuariosCollection_From_RolUsuario

		/// <summary>
		/// Navigation property for the IdUsuarioUsuariosCollection_From_RolUsuario collection this entity is part of.
		/// </summary>
		[Bindable(false)]
		public virtual TList<Usuarios> IdUsuarioUsuariosCollection_From_RolUsuario
		{
			get { return entityData.IdUsuarioUsuariosCollection_From_RolUsuario; }
			set { entityData.IdUsuarioUsuariosCollection_From_RolUsuario = value; }
		}
		#endregion
		
		#endregion	
		
		#region Validation
		 
		/// <summary>
		/// Adds validation rules for this object and raises the AfterAddValidationRules event.
		/// </summary>
		protected override void AddValidationRules()
		{
			//Rules are applied to all projects.			
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs(RolColumn.IdRol.ToString(), "Id Rol"));			
			// Maximum lengths mirror the column sizes: 50 characters for IdRol and 150 for Rol.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(RolColumn.IdRol.ToString(), "Id Rol", 50));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(RolColumn.Rol.ToString(), "Rol", 150));			
			
			// Raised after the built-in rules so that subscribers can add rules for every Rol
			// instance; the event is static and shared.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));				
		}
		#endregion
		
		#region Source Table Info

		/// <summary>
		/// Returns name of the source table.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string TableName
		{			
			get { return "Rol"; }
		}
		
		/// <summary>
		/// Returns names of database columns for insert, update and select operations.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// Order must match the persisted column order used for insert, update and select.
				return new string[]{ "IdRol", "Rol", "IdSysObject", "IdSysInternal" };
			}
		}
		#endregion
		
		#region Events

		/// <summary>
		/// Occurs when CancelAddNew is called. Allows developer to prevent
		/// a new instance of this class from being added to a collection.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When entity events are suppressed the handlers are skipped entirely, not deferred.
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;

				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion


		#region IEditableObject Members
		
		/// <summary>
		/// Begins an edit on the entity, keeping a backup of its data.
		/// </summary>
		void IEditableObject.BeginEdit() 
		{
			if (!inTxn)
			{
				// Clone copies the related lists too, so a cancelled edit also restores them.
				this.backupData = this.entityData.Clone() as RolEntityData;
				inTxn = true;				
			}
		}

		/// <summary>
		/// Rolls back all changes made since the last call to BeginEdit.
		/// </summary>
		void IEditableObject.CancelEdit() 
		{
			if (inTxn)
			{
				// The restored data object includes its saved EntityState, which undoes any state
				// change made during the edit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// A row added through binding and then cancelled is taken back out of its list.
				if (bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove((Rol)this);

				}
			}
		}

		/// <summary>
		/// Pushes changes since the last call to BeginEdit.
		/// </summary>
		void IEditableObject.EndEdit() 
		{
			if (inTxn)
			{
				this.backupData = null;
				// When nothing is dirty only the flags are reset and the state is left as it was.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared on every EndEdit so that a later CancelEdit cannot remove a row that has
				// already been committed.
				bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		
		#region Parent Property
		
			
		/// <summary>
		/// Contains the EntityView or EntityList this object is a member of.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that is not a TList<Rol> is stored as null, and collection notifications
			// then stop.
			set { this.parentCollection = value as TList<Rol>; }
		}
		
		#endregion
		
		#region Changed Event Handler
		
		/// <summary>
		/// Entity has changed. If it is part of a collection, the collection
		/// containing this entity is signalled that a change has occurred.
		/// </summary>
		private void OnEntityChanged()
		{			
			// Notifications are held back during an edit so that bound lists do not refresh on
			// every keystroke.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (this.parentCollection != null)
				{
					parentCollection.EntityChanged(this as Rol);
				}
			}
		}


		#endregion

		#region ICloneable Members

		/// <summary>
		/// Creates a copy of this entity, reusing copies already made of related objects.
		/// </summary>
		/// <param name="existingCopies">The objects already copied, keyed by their original.</param>
		/// <returns>A new Rol that is a copy of this instance.</returns>
		protected virtual Rol Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				// Keyed by the original object, so an entity reached twice in a cycle maps to a
				// single copy.
				existingCopies = new Hashtable();
			}

			Rol copy = new Rol();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Suppresses events so that copying the values fires no column events and leaves no
			// Changed state on the copy.
			copy.SuppressEntityEvents = true;
			copy.IdRol = this.IdRol;
			copy.OriginalIdRol = this.OriginalIdRol;
			copy.Rol = this.Rol;
			copy.IdSysObject = this.IdSysObject;
			copy.IdSysInternal = this.IdSysInternal;

			// Custom fields are copied by name through SetPropertyValue after the typed columns.
			foreach (DictionaryEntry field in this.CustomFields)
				copy.SetPropertyValue(field.Key.ToString(), field.Value);

			copy.RolUsuarioCollection = (TList<RolUsuario>)MakeCopyOf(this.RolUsuarioCollection, existingCopies);
			copy.IdUsuarioUsuariosCollection_From_RolUsuario = (TList<Usuarios>)MakeCopyOf(this.IdUsuarioUsuariosCollection_From_RolUsuario, existingCopies);
			// Set last, because the setters above may have moved the state; this makes the copy
			// take the source's state exactly.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a copy of this entity.
		/// </summary>
		/// <returns>A new Rol that is a copy of this instance.</returns>
		public virtual Rol Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a copy of this entity.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a copy of this entity, reusing copies already made of related objects.
		/// </summary>
		/// <param name="existingCopies">The objects already copied, keyed by their original.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns a copy of the given object through its ICloneable implementation.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>The copy, or null when the object is null.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;

			if (x is System.ICloneable)
				return ((System.ICloneable)x).Clone();

			// Anything that is neither null nor cloneable fails here instead of being shared by
			// reference.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Returns a copy of the given object, reusing copies already made where supported.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">The objects already copied, keyed by their original.</param>
		/// <returns>The copy, or null when the object is null.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is preferred so the dictionary of copies is passed down and shared
			// references or cycles are kept.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);

			if (x is System.ICloneable)
				return ((System.ICloneable)x).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Creates a deep copy of this entity.
		/// </summary>
		/// <returns>A new Rol that is a deep copy of this instance.</returns>
		public virtual Rol DeepCopy()
		{
			return EntityHelper.Clone<Rol>(this as Rol);
		}

		#endregion

		#region Change Tracking

		/// <summary>
		/// Discards the current changes and restores the data last accepted.
		/// </summary>
		public override void CancelChanges()
		{
			// Ends any open edit first; otherwise a later EndEdit or CancelEdit would act on the
			// replaced data.
			IEditableObject editable = this;
			editable.CancelEdit();

			this.entityData = null;
			if (this._originalData != null)
			{
				// Restored from a clone so that further edits never change the snapshot itself.
				this.entityData = this._originalData.Clone() as RolEntityData;
			}
			else
			{
				// With no snapshot yet, cancelling resets all fields to their defaults and the
				// state to Added.
				this.entityData = new RolEntityData();
			}
		}

		/// <summary>
		/// Accepts the current changes and keeps a copy of the data as the original data.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone, so later edits to entityData leave it untouched.
			this._originalData = this.entityData.Clone() as RolEntityData;
		}

		/// <summary>
		/// Determines whether the given column differs from its original value.
		/// </summary>
		/// <param name="column">The Rol column to check.</param>
		/// <returns>True when the value has changed.</returns>
		public bool IsPropertyChanged(RolColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case RolColumn.IdRol:
					// Counts the entity as changed if AcceptChanges has never been called,
					// because _originalData is still null.
					return this.entityData.IdRol != this._originalData.IdRol;
				case RolColumn.Rol:
					return this.entityData.Rol != this._originalData.Rol;
				case RolColumn.IdSysObject:
					return this.entityData.IdSysObject != this._originalData.IdSysObject;
				case RolColumn.IdSysInternal:
					return this.entityData.IdSysInternal != this._originalData.IdSysInternal;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether any column differs from its original value.
		/// </summary>
		/// <returns>True when any value has changed.</returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
			// Short-circuits once a difference is found; like IsPropertyChanged, it counts the
			// entity as changed with no snapshot from AcceptChanges.
			result = result || this.entityData.IdRol != this._originalData.IdRol;
			result = result || this.entityData.Rol != this._originalData.Rol;
			result = result || this.entityData.IdSysObject != this._originalData.IdSysObject;
			result = result || this.entityData.IdSysInternal != this._originalData.IdSysInternal;
			return result;
		}

		/// <summary>
		/// Returns an entity built from the original data, or a copy of this entity when there is none.
		/// </summary>
		/// <returns>The original Rol.</returns>
		public Rol GetOriginalEntity()
		{
			if (this._originalData != null)
				return CreateRol(this._originalData.IdRol, this._originalData.Rol, this._originalData.IdSysObject, this._originalData.IdSysInternal);

			return (Rol)this.Clone();
		}

		#endregion

		#region Equals and GetHashCode

		/// <summary>
		/// Determines whether the given object holds the same values as this entity.
		/// </summary>
		/// <param name="Object1">The object to compare with.</param>
		/// <returns>True when the values are equal.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull.Value is treated as not equal rather than as null.
			if (Object1 != null && Object1 != (object)DBNull.Value && Object1 is RolBase)
				return ValueEquals(this, (RolBase)Object1);

			return false;
		}

		/// <summary>
		/// Returns a hash code built from the entity values.
		/// </summary>
		/// <returns>A hash code for the current object.</returns>
		public override int GetHashCode()
		{
			// A null IdRol or Rol hashes like an empty string; the XOR of the field hashes
			// matches the fields compared in ValueEquals.
			return ((this.IdRol == null) ? string.Empty : this.IdRol).GetHashCode() ^
				((this.Rol == null) ? string.Empty : this.Rol.ToString()).GetHashCode() ^
				this.IdSysObject.GetHashCode() ^
				this.IdSysInternal.GetHashCode();
		}

		/// <summary>
		/// Determines whether the given entity holds the same values as this entity.
		/// </summary>
		/// <param name="toObject">The entity to compare with.</param>
		/// <returns>True when the values are equal.</returns>
		public virtual bool Equals(RolBase toObject)
		{
			if (toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether two entities hold the same values.
		/// </summary>
		/// <param name="Object1">The first entity.</param>
		/// <param name="Object2">The second entity.</param>
		/// <returns>True when the values are equal.</returns>
		public static bool ValueEquals(RolBase Object1, RolBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			if ((Object1 == null) ^ (Object2 == null))
				return false;

			bool equal = true;
			// Every field is compared and there is no early exit; the result is false if any field
			// differs.
			if (Object1.IdRol != Object2.IdRol)
				equal = false;
			// Two null Rol values count as equal, and one null against a non-null value does not.
			if (Object1.Rol != null && Object2.Rol != null)
			{
				if (Object1.Rol != Object2.Rol)
					equal = false;
			}
			else if ((Object1.Rol == null) ^ (Object2.Rol == null))
			{
				equal = false;
			}
			if (Object1.IdSysObject != Object2.IdSysObject)
				equal = false;
			if (Object1.IdSysInternal != Object2.IdSysInternal)
				equal = false;
			return equal;
		}

		#endregion
		
		#region IComponent Members
		
		#region ISite Members
		private ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site of the <see cref="T:System.ComponentModel.IComponent"></see>.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="T:System.ComponentModel.ISite"></see> associated with the <see cref="T:System.ComponentModel.IComponent"></see>, or null if the <see cref="T:System.ComponentModel.IComponent"></see> does not have a site.</returns>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		#endregion //ISite Members
		
		#region Disposed Event and Dispose methods

		/// <summary>
		/// Occurs when the component is disposed by a call to the Dispose() method.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>	
		public virtual void Dispose()
		{
			//Make sure it is removed from any collections.
			this.parentCollection = null;
			// Clears the collection link before raising Disposed, so handlers no longer see the
			// entity as a member of a list.
			this.Dispose(true);
			// Take yourself off the Finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases all resources held by the object.
		/// </summary>
		/// <param name="disposing"></param>
		/// <remarks>
		/// If disposing equals true, the method has been called directly or indirectly by a user's code. Managed and 
		/// unmanaged resources can be disposed.
		/// If disposing equals false, the method has been called by the runtime from inside the finalizer and you 
		/// should not reference other objects. Only unmanaged resources can be disposed.
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
            // The Disposed event is raised only on an explicit Dispose, never from a finalizer.
            if (disposing)
            {
                //Raise the disposed event
                EventHandler handler = this.Disposed;

				if (handler != null)
					handler(this, System.EventArgs.Empty);
            }
		}
		#endregion
		#endregion
		
		#region Key Property
		/// <summary>
		/// Key valued object for the entity
		/// </summary>
		[XmlIgnore]
		public virtual RolKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					// Created from the current IdRol and bound back to this entity, so later key
					// edits reach the entity.
					this._entityId = new RolKey(this);
				}
				return this._entityId;
			}
			set
			{
				if (value != null)
				{
					// Binding the key to this entity means setting its IdRol changes the entity's
					// IdRol.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion
		#region EntityState

		/// <summary>
		/// Gets or sets the entity current state.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			// The state lives in the data object, so clone, cancel and restore carry it along with
			// the values.
			get { return entityData.EntityState;; }
			set { entityData.EntityState = value;; }
		}
	
		#region EntityTrackingKey

		/// <summary>
		/// Returns an object that represents the instance.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			// Typical book business rule...when an object has not been persisted
			//  it doesn't have a uniqueindentifer...therefore we depend upon the 
			//  ObjectID for object comparison...I did not use 'tableName' in the 
			//  'toString' because each object only need be uniquely identified 
			//  within it's own table...
			//  However this 'may' need to change when working with a Factory or Builder.
			get
			{
				if (this.entityTrackingKey == null)
				{
					StringBuilder currKey = new StringBuilder("Rol");
					// The result is "Rol|" followed by IdRol (nothing while it is null), for example "Rol|ADM".
					currKey.Append("|").Append(this.IdRol);
					
					this.entityTrackingKey = currKey.ToString(); 
				}
				return this.entityTrackingKey; 
			}
			set
			{
				// A null assignment is ignored and never clears the cached key.
				if (value != null)
				{
					this.entityTrackingKey = value;
				}
			}
		}
        #endregion
        
        #endregion
        #region ToString

		/// <summary>
		/// Returns a string that represents the instance.
		/// </summary>
		/// <returns>A string.</returns>
		public override string ToString()
		{
			// Argument {5} is the runtime type and leads the text; {4} is the line break after
			// each line. For example: "Rol", then "- IdRol: ADM".
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{5}{4}" +
				"- IdRol: {0}{4}" +
				"- Rol: {1}{4}" +
				"- IdSysObject: {2}{4}" +
				"- IdSysInternal: {3}{4}" ,
				this.IdRol, this.Rol, this.IdSysObject, this.IdSysInternal, System.Environment.NewLine, this.GetType()); 
		}

		#endregion
		
		#region OnColumnChanging and OnColumnChanged

		/// <summary>
        /// Raises the ColumnChanging Event.
        /// </summary>
		/// <param name="column">The Rol.</param>
		public virtual void OnColumnChanging(RolColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged Event.
		/// </summary>
		/// <param name="column">The Rol.</param>
		public virtual void OnColumnChanged(RolColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
        /// Raises the ColumnChanging Event.
        /// </summary>
        /// <param name="column">The Rol.</param>
		/// <param name="value">The Rol value.</param>
		public virtual void OnColumnChanging(RolColumn column, object value)
		{
			// The changing event is not cancellable here; the setter always goes on to store the
			// new value.
			if(!SuppressEntityEvents)
			{			
				RolEventHandler handler = this.ColumnChanging;
				if(handler != null)
					handler(this, new RolEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged Event.
		/// </summary>
		/// <param name="column">The Rol.</param>
		/// <param name="value">The Rol value.</param>
		public virtual void OnColumnChanged(RolColumn column, object value)
		{		
			if(!SuppressEntityEvents)
			{	
				RolEventHandler handler = this.ColumnChanged;
				if(handler != null)
					handler(this, new RolEventArgs(column, value));
				// The parent list is notified only after the ColumnChanged handlers have run.
				this.OnEntityChanged();
			}
		}
		#endregion


	    		
		/// <summary>
		/// Gets the <see cref="RolEntityData"/> object that contains entity data.
		/// </summary>
		[Browsable(false)]
		public RolEntityData OriginalData
		{
			get {return this._originalData;}
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal to the system.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Maps the IdSysInternal column onto the base flag for internal entities.
			get { return this.IdSysInternal; }
		}

		/// <summary>
        /// Occurs when a column value is changing for this type.
        /// </summary>
        [field: NonSerialized]
        public event RolEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when a column has changed for this type.
		/// </summary>
		[field: NonSerialized]
		public event RolEventHandler ColumnChanged;

		#region Entity data struct

		/// <summary>
		/// This type is used internally by the <see cref="Rol"/> entity.	
		/// Represents the entity data for the <see cref="Rol"/> entity.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class RolEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>Data Store for Rol.IdRol</summary>	
			public System.String IdRol;
			/// <summary>Backup Store for Rol.IdRol. Return type for OriginalIdRol. 
			/// Contains value until AcceptChanges() is called</summary>	
			public System.String OriginalIdRol;
			/// <summary>Data Store for Rol.Rol</summary>	
			public System.String Rol = null;
			/// <summary>Data Store for Rol.IdSysObject</summary>	
			public System.Int64 IdSysObject = (long)0;
			/// <summary>Data Store for Rol.IdSysInternal</summary>	
			public System.Boolean IdSysInternal = (bool)false;
			// Navigational Property Collections accessed through the entity
					
			/// <summary>Collection of RolUsuario. Represents entities with a related field of RolUsuarioIdRol.</summary>
			private TList<RolUsuario> _rolUsuarioIdRol;
	
			/// <summary>
			/// The entity data's EntityState.
			/// </summary>
			private EntityState currentEntityState =  EntityState.Added;
			
			/// <summary>
			/// Collection of Usuarios. Represents entities with a related field of IdUsuarioUsuariosCollection_From_RolUsuario.
			/// </summary>
			private TList<Usuarios> idUsuarioUsuariosCollectionFromRolUsuario;
			#endregion
			
			/// <summary>
			/// Collection of RolUsuario related by RolUsuario.IdRol to Rol.IdRol
			/// </summary>
			public TList<RolUsuario> RolUsuarioCollection
			{
				get
				{
					// Created on first read, so an unread list stays null and the data Clone can
					// skip copying it.
					if(this._rolUsuarioIdRol == null)
					{
						this._rolUsuarioIdRol = new TList<RolUsuario>();
					}		
					
					return this._rolUsuarioIdRol;
				}
				
				set
				{
					this._rolUsuarioIdRol = value;				
				}	
			}
	
			/// <summary>
			/// Collection of Usuarios related through RolUsuario.
			/// </summary>
			public TList<Usuarios> IdUsuarioUsuariosCollection_From_RolUsuario
			{
				get
				{
					if(this.idUsuarioUsuariosCollectionFromRolUsuario == null)
					{
						this.idUsuarioUsuariosCollectionFromRolUsuario = new TList<Usuarios>();
					}

					return this.idUsuarioUsuariosCollectionFromRolUsuario;
				}
				
				set
				{
					this.idUsuarioUsuariosCollectionFromRolUsuario = value;				
				}	
			}

			/// <summary>
			/// Gets or sets the entity data's EntityState.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
	
			#region ICloneable members

			/// <summary>
			/// Returns a copy of values of type RolEntityData.
			/// </summary>
			/// <returns>A new Object that is a copy of this instance.</returns>
			public object Clone()
			{
				RolEntityData copy = new RolEntityData();
				copy.IdRol = this.IdRol;
				copy.OriginalIdRol = this.OriginalIdRol;
				copy.Rol = this.Rol;
				copy.IdSysObject = this.IdSysObject;
				copy.IdSysInternal = this.IdSysInternal;
				// The field is tested instead of the property so that an unread list is not
				// created just to be copied.
				if(this._rolUsuarioIdRol != null)
					copy.RolUsuarioCollection = RolBase.MakeCopyOf(this.RolUsuarioCollection) as TList<RolUsuario>;
				if(this.idUsuarioUsuariosCollectionFromRolUsuario != null)
					copy.IdUsuarioUsuariosCollection_From_RolUsuario = RolBase.MakeCopyOf(this.IdUsuarioUsuariosCollection_From_RolUsuario) as TList<Usuarios>;
				// The state is copied so that a restore from backup or from the snapshot also
				// restores the state.
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// Creates a deep copy of the current RolEntityData
			/// </summary>
			/// <returns>A new RolEntityData that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies) 
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
				
				RolEntityData copy = new RolEntityData();
				copy.IdRol = this.IdRol;
				copy.OriginalIdRol = this.OriginalIdRol;
				copy.Rol = this.Rol;
				copy.IdSysObject = this.IdSysObject;
				copy.IdSysInternal = this.IdSysInternal;
				// Unlike Clone(), this reads the properties, so both lists are always created and
				// copied, even when empty.
				copy.RolUsuarioCollection = RolBase.MakeCopyOf(this.RolUsuarioCollection, existingCopies) as TList<RolUsuario>;

				copy.IdUsuarioUsuariosCollection_From_RolUsuario = RolBase.MakeCopyOf(this.IdUsuarioUsuariosCollection_From_RolUsuario, existingCopies) as TList<Usuarios>;

				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion
		}
		#endregion

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
#endregion
