#region Using Directives

using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;

using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// This class is the base class for any <see cref="ContactoProyectoBase"/> implementation.
	/// </summary>
	/// <remarks>
	/// The following table lists the ColumnName and its associated C# Type.
	/// A <c>Nullable Type</c> has following signature: <c>System.Nullable&lt;<i>ColumnType</i>&gt;</c>.
	/// <list type="table">
    /// <listheader><term>Column Name</term><term>C# Type</term></listheader>
    /// <item><term>IdContacto</term><term>long</term></item>
	/// <item><term>IdProyecto</term><term>string</term></item>
	/// <item><term>ObservacionesContactoProyecto</term><term>string</term></item>
	///	</list>
	///	<para>
	///	<b>Validation Rules:</b>
	///	<list type="bullet">
	///	<item>
	///		Property <b>IdProyecto</b> is a required field.
	///	</item>
	///	<item>
	///		Property <b>IdProyecto</b> length must never exceed 15 characters.
	///	</item>
	///	<item>
	///		Property <b>ObservacionesContactoProyecto</b> length must never exceed 2048 characters.
	///	</item>
	///	</list>
	///	</para>
	/// </remarks>
	/// <seealso cref="ContactoProyecto"/>
	/// <seealso cref="ContactoProyectoKey"/>
	/// <seealso cref="ContactoProyectoColumn"/>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ContactoProyectoBase : EntityBase, IContactoProyecto, IEntityId<ContactoProyectoKey>
	{
		#region Variable Declarations

		/// <summary>
		/// The data structure representation of the <see cref="ContactoProyecto" /> object.
		/// </summary>
		private ContactoProyectoEntityData entityData;
		
		/// <summary>
		/// The data structure representation of the <see cref="ContactoProyecto" /> object before the object was modified.
		/// </summary>
		private ContactoProyectoEntityData _originalData = null;

		/// <summary>
		/// Backup copy of entityData, used with BeginEdit/CancelEdit
		/// </summary>
		private ContactoProyectoEntityData backupData = null;
		
		/// <summary>
		/// A boolean value indicates whether currently the object is in transaction.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// A reference to the site.
		/// </summary>
		private ISite _site = null;

		/// <summary>
		/// A cached copy of the calculated EntityTrackingKey
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// The collection this entity belongs to.
		/// </summary>
		[NonSerialized]
		private TList<ContactoProyecto> parentCollection;
	
		#region ContactoProyecto Events

		///<summary>
		/// Occurs after the validation rules have been added.
		///</summary>
		public static event EntityEventHandler AfterAddValidationRules;
	

		///<summary>
		/// Fires when a CancelAddNew operation has occurred.
		///</summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		///<summary>
		/// Occurs before a Property is changed.
		///</summary>
		[field:NonSerialized]
		public event ContactoProyectoEventHandler ColumnChanging;
		
		///<summary>
		/// Occurs after a Property is changed.
		///</summary>
		[field:NonSerialized]
		public event ContactoProyectoEventHandler ColumnChanged;
		

		#endregion

		#endregion

		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="ContactoProyectoBase"/> class.
		///</summary>
		public ContactoProyectoBase()
		{
			// Both constructors must create the data structure first, because every property
			// getter and setter reads it.
			entityData = new ContactoProyectoEntityData();
			backupData = null;
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="ContactoProyectoBase"/> class.
		///</summary>
		///<param name="_idContacto"></param>
		///<param name="_idProyecto"></param>
		///<param name="_observacionesContactoProyecto"></param>
		public ContactoProyectoBase(long _idContacto, string _idProyecto, string _observacionesContactoProyecto)
		{
			this.entityData = new ContactoProyectoEntityData();
			backupData = null;
			
			#region Init Properties
			
			// Goes through the property setters, so change events fire and the key is updated
			// during construction.
			this.IdContacto = _idContacto;
			this.IdProyecto = _idProyecto;
			this.ObservacionesContactoProyecto = _observacionesContactoProyecto;

			#endregion
		}

		///<summary>
		///The factory method that creates a new ContactoProyecto instance and properties set to the passed in parameters.
		///</summary>
		public static ContactoProyecto CreateContactoProyecto(long _idContacto, string _idProyecto, string _observacionesContactoProyecto)
		{
			ContactoProyecto newInstance = new ContactoProyecto();
			
			#region Init Properties
			
			newInstance.IdContacto = _idContacto;
			newInstance.IdProyecto = _idProyecto;
			newInstance.ObservacionesContactoProyecto = _observacionesContactoProyecto;

			#endregion
			
			return newInstance;
		}
		
		#endregion Constructors

		#region Properties

		#region IdContacto

		///<summary>
		/// 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdContacto
		{
			get
			{
				return entityData.IdContacto;
			}
				
			set
			{
				// An unchanged value returns early, so no events fire and the entity state is left
				// as it is.
				if (entityData.IdContacto == value)
					return;

				// The changing event carries the old value; the changed event below carries the
				// new one.
				OnColumnChanging(ContactoProyectoColumn.IdContacto, entityData.IdContacto);
				entityData.IdContacto = value;
				// Keeps the lazily created key in step with the data; the key's own setter writes
				// the value back, and the early return above stops that from looping.
				EntityId.IdContacto = value;
				// Only Unchanged moves to Changed, so an Added or Deleted state is never
				// downgraded by an edit.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(ContactoProyectoColumn.IdContacto, entityData.IdContacto);
				OnPropertyChanged("IdContacto");
			}
		}

		///<summary>
		/// 
		///</summary>
		[Browsable(false)]
		public virtual long OriginalIdContacto
		{
			get
			{
				return entityData.OriginalIdContacto;
			}
			
			set
			{
				entityData.OriginalIdContacto = value;
			}
		}
		
		#endregion

		#region IdProyecto

		///<summary>
		/// 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdProyecto
		{
			get
			{
				return entityData.IdProyecto;
			}
				
			set
			{
				// Plain string equality, so setting the same text again is a no-op while a null to
				// empty change counts as an edit.
				if (entityData.IdProyecto == value)
					return;

				OnColumnChanging(ContactoProyectoColumn.IdProyecto, entityData.IdProyecto);
				entityData.IdProyecto = value;
				// The project id is part of the key, unlike the notes field, which never touches
				// the key.
				EntityId.IdProyecto = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(ContactoProyectoColumn.IdProyecto, entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
			}
		}

		///<summary>
		/// 
		///</summary>
		[Browsable(false)]
		public virtual string OriginalIdProyecto
		{
			get
			{
				return entityData.OriginalIdProyecto;
			}
			
			set
			{
				entityData.OriginalIdProyecto = value;
			}
		}
		
		#endregion

		#region ObservacionesContactoProyecto

		///<summary>
		/// 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesContactoProyecto
		{
			get
			{
				return entityData.ObservacionesContactoProyecto;
			}
				
			set
			{
				if (entityData.ObservacionesContactoProyecto == value)
					return;

				OnColumnChanging(ContactoProyectoColumn.ObservacionesContactoProyecto, entityData.ObservacionesContactoProyecto);
				// Notes are not part of the key, so the key is left alone here.
				entityData.ObservacionesContactoProyecto = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(ContactoProyectoColumn.ObservacionesContactoProyecto, entityData.ObservacionesContactoProyecto);
				OnPropertyChanged("ObservacionesContactoProyecto");
			}
		}

		///<summary>
		/// 
		///</summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Contactos IdContactoSource
		{
			get
			{
				return entityData.IdContactoSource;
			}
			
			set
			{
				entityData.IdContactoSource = value;
			}
		}
		
		#endregion

		#region IdProyectoSource

		///<summary>
		/// 
		///</summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Proyecto IdProyectoSource
		{
			get
			{
				return entityData.IdProyectoSource;
			}
			
			set
			{
				entityData.IdProyectoSource = value;
			}
		}
		
		#endregion

		/// <summary>
		/// Gets a value indicating whether the entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion

		#region Validation

		/// <summary>
		/// Assigns validation rules to this object based on model definition.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Required and a maximum of 15 characters, mirroring the column width.
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), new ValidationRuleArgs("IdProyecto", "Id Proyecto"));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("ObservacionesContactoProyecto", "Observaciones Contacto Proyecto", 2048));
			// The event is static, so a handler added here applies to every instance's rule set.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region OnPropertyChanged

		///<summary>
		/// Raises the <see cref="ColumnChanging" /> event before a value is changed for a specified column.
		///</summary>
		///<param name="column">A <see cref="ContactoProyectoColumn"/> that contains event data.</param>
		public virtual void OnColumnChanging(ContactoProyectoColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		///<summary>
		/// Raises the <see cref="ColumnChanged" /> event after a value is changed for a specified column.
		///</summary>
		///<param name="column">A <see cref="ContactoProyectoColumn"/> that contains event data.</param>
		public virtual void OnColumnChanged(ContactoProyectoColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		///<summary>
		/// Raises the <see cref="ColumnChanging" /> event before a value is changed for a specified column.
		///</summary>
		///<param name="column">A <see cref="ContactoProyectoColumn"/> that contains event data.</param>
		///<param name="value">New value of the specified Column.</param>
		public virtual void OnColumnChanging(ContactoProyectoColumn column, object value)
		{
			// With events suppressed, neither the changing event nor parent collection
			// notification happens.
			if (!this.SuppressEntityEvents)
			{
				ContactoProyectoEventHandler handler = ColumnChanging;

				if(handler != null)
				{
					handler(this, new ContactoProyectoEventArgs(column, value));
				}
			}
		}
		
		///<summary>
		/// Raises the <see cref="ColumnChanged" /> event after a value is changed for a specified column.
		///</summary>
		///<param name="column">A <see cref="ContactoProyectoColumn"/> that contains event data.</param>
		///<param name="value">New value of the specified Column.</param>
		public virtual void OnColumnChanged(ContactoProyectoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				ContactoProyectoEventHandler handler = ColumnChanged;

				if(handler != null)
				{
					handler(this, new ContactoProyectoEventArgs(column, value));
				}
				
				// The parent collection is told of the change only after the column handlers have
				// run.
				OnEntityChanged();
			}
		}

		///<summary>
		/// Raises the <see cref="CancelAddNew" /> event.
		///</summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;

				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion OnPropertyChanged
		
		#region OriginalData

		/// <summary>
		/// Returns the original copy of this entity
		/// </summary>
		[Browsable(false)]
		public ContactoProyectoEntityData OriginalData
		{
			get { return _originalData; }
		}
		
		#endregion

		#region Clone

		/// <summary>
		/// Returns a Typed ContactoProyecto Entity
		/// </summary>
		protected virtual ContactoProyecto Copy(IDictionary existingCopies)
		{
			// The map of already copied objects lets shared or cyclic references resolve to one
			// copy instead of recursing forever.
			if(existingCopies == null) 
			{
				existingCopies = new Hashtable();
			}
			ContactoProyecto copy = new ContactoProyecto();
			// The source is registered before its related objects are copied, so a cycle back to
			// it finds this copy.
			if (!existingCopies.Contains(this))
                existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled, so the setters fire nothing and no
			// parent collection is notified.
			copy.SuppressEntityEvents = true;
			copy.IdContacto = this.IdContacto;
			copy.OriginalIdContacto = this.OriginalIdContacto;
			copy.IdProyecto = this.IdProyecto;
			copy.OriginalIdProyecto = this.OriginalIdProyecto;
			copy.ObservacionesContactoProyecto = this.ObservacionesContactoProyecto;
			// A related object already copied in this pass is reused; otherwise it is copied with
			// the same map.
			if(this.IdContactoSource != null && existingCopies.Contains(this.IdContactoSource))
				copy.IdContactoSource = existingCopies[this.IdContactoSource] as Contactos;
			else
				copy.IdContactoSource = MakeCopyOf(this.IdContactoSource, existingCopies) as Contactos;
			if(this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
				copy.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
			else
				copy.IdProyectoSource = MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
			foreach (DictionaryEntry field in this.CustomFields) 
				copy.SetPropertyValue(field.Key.ToString(), field.Value);
			// Set last, because the property setters above would otherwise have overwritten the
			// state with Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new <see cref="ContactoProyecto" /> object that is copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="ContactoProyecto" /> object that is a copy of this instance.</returns>
		public virtual ContactoProyecto Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new <see cref="ContactoProyecto" /> object that is copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="ContactoProyecto" /> object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new <see cref="ContactoProyecto" /> object that is copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="ContactoProyecto" /> object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Helper to create copy from constituent parts.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x) 
		{
			if (x == null) 
				return null ; 
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Helper to create copy from constituent parts.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies) 
		{
			// Null gives null; an object that is not cloneable throws NotSupportedException.
			if (x == null) 
				return null ;
			else if (x is ICloneableEx) 
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			} 
			else if (x is ICloneable) 
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		/// <summary>
		/// Returns a Typed ContactoProyecto Entity which is a deep copy of the current entity.
		/// </summary>
		public virtual ContactoProyecto DeepCopy()
		{
			return EntityHelper.Clone<ContactoProyecto>(this as ContactoProyecto);
		}
		
		#endregion

		#region Entity Override Methods
		
		///<summary>
		/// Returns a Hashcode for this instance.
		///</summary>
		///<returns>
		///Returns a Hashcode for this instance.
		///</returns>
		public override int GetHashCode()
		{

			// Uses all three fields, including the non-key notes, so the hash changes whenever the
			// notes change; a null IdProyecto hashes like an empty string.
			return IdContacto.GetHashCode()  ^ ((IdProyecto == null) ? string.Empty : IdProyecto).GetHashCode()  ^ (ObservacionesContactoProyecto == null ?  string.Empty : ObservacionesContactoProyecto.ToString()).GetHashCode() ;
			
		}

		///<summary>
		/// Discards all pending changes.
		///</summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// If the original snapshot is null, the entity falls back to fresh empty data and
			// loses all its values.
			this.entityData = null;

			if (this._originalData != null)
			{
				this.entityData = (ContactoProyectoEntityData)this._originalData.Clone();
			}
			else
			{
				this.entityData = new ContactoProyectoEntityData();
			}
		}
		
		///<summary>
		/// Accepts all changes, making the current state the original state.
		///</summary>
		public override void AcceptChanges()
		{
            // The snapshot is a clone, so later edits to the live data do not alter the original.
            base.AcceptChanges();
			this._originalData = null;
			// To be safe, we'll make a copy
			this._originalData = (ContactoProyectoEntityData)this.entityData.Clone();
		}
	
		/// <summary>
		/// Determines whether the Property value is changed.
		/// </summary>
		public bool IsPropertyChanged(ContactoProyectoColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case ContactoProyectoColumn.IdContacto:
					// With no snapshot from AcceptChanges the entity counts as changed.
					return this.entityData.IdContacto != this._originalData.IdContacto;
				case ContactoProyectoColumn.IdProyecto:
					return this.entityData.IdProyecto != this._originalData.IdProyecto;
				case ContactoProyectoColumn.ObservacionesContactoProyecto:
					return this.entityData.ObservacionesContactoProyecto != this._originalData.ObservacionesContactoProyecto;
				default: 
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the object ContactoProyecto is 
		/// different than the original version.
		/// </summary>
		public bool HasDataChanged()
		{
			// Also counts the entity as changed with no snapshot from AcceptChanges.
			bool result = false;
			if (this._originalData == null)
				return true;
			result = result || this.entityData.IdContacto != this._originalData.IdContacto;
			result = result || this.entityData.IdProyecto != this._originalData.IdProyecto;
			result = result || this.entityData.ObservacionesContactoProyecto != this._originalData.ObservacionesContactoProyecto;
			return result;
		}
		/// <summary>
		/// Returns the Original Copy of the Entity.
		/// </summary>
		/// <returns></returns>
		public ContactoProyecto GetOriginalEntity()
		{
			// The original values are rebuilt through the factory, so the result has the default
			// Added state; with no snapshot a clone of the current state is returned.
			if (_originalData != null)
				return CreateContactoProyecto(this._originalData.IdContacto, this._originalData.IdProyecto, this._originalData.ObservacionesContactoProyecto);
			else
				return (ContactoProyecto)this.Clone(); 
		}

		///<summary>
		/// Compare with another object and returns value indicating whether both are same or not.
		///</summary>
		/// <param name="Object1"></param>
		/// <returns>
		///<c>true</c> if the specified Input is present; otherwise, <c>false</c>.
		///</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is ContactoProyectoBase)
                return ValueEquals(this, (ContactoProyectoBase)Object1);
            else
                return false;
		}

		///<summary>
		/// This function tells whether provide Object is exactly same as current object instance in terms of their mapping.
		///</summary>
		/// <param name="toObject"></param>
		/// <returns>
		///<c>true</c> if the specified Input is present; otherwise, <c>false</c>.
		///</returns>
        public virtual bool Equals(ContactoProyectoBase toObject)
		{
			if (toObject == null)  
					return false;
			
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Verifies whether the current object is same as being passed in the input.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(ContactoProyectoBase Object1, ContactoProyectoBase Object2)
		{
			// if both are null they are considered equal
			if (Object1 == null && Object2 == null) return true;
            // Exactly one null gives unequal.
            if (Object1 == null ^ Object2 == null) return false;
            
            // Compares every field, including the non-key notes, so two rows with the same key but
            // different notes are unequal.
            bool retval = true;
		
			// Compare value for Property: IdContacto
			if (!(Object1.IdContacto == Object2.IdContacto))
				retval = false;
			// Compare value for Property: IdProyecto
			if (!(Object1.IdProyecto == Object2.IdProyecto))
				retval = false;
			// Compare value for Property: ObservacionesContactoProyecto
			if (Object1.ObservacionesContactoProyecto != null && Object2.ObservacionesContactoProyecto != null)
			{
				if (!(Object1.ObservacionesContactoProyecto == Object2.ObservacionesContactoProyecto))
					retval = false;
			}
			else if (Object1.ObservacionesContactoProyecto == null ^ Object2.ObservacionesContactoProyecto == null)
			{
				retval = false;
			}
		
			return retval;
		}
		
		#endregion
		
		#region IEditableObject Implementation - BeginEdit/CancelEdit/EndEdit
		
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so only the first snapshot is kept.
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as ContactoProyectoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot taken by BeginEdit; CancelEdit with no edit in progress
				// does nothing.
				this.entityData = this.backupData;
				this.backupData = null;

				inTxn = false;
				// Cancelling the first edit of a row added through binding removes it from its
				// parent collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						parentCollection.Remove(this as ContactoProyecto);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;

				// Only a dirty edit changes state: a new row becomes Added and an Unchanged row
				// becomes Changed.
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

				// Cleared even when nothing was dirty, so a later cancel will not remove the row.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion

		#region ICollectionable Members
		
		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override object ParentCollection
		{
			get 
			{
				return this.parentCollection; 
			}
			set 
			{
                // Any value that is not a list of this entity type is stored as null.
                this.parentCollection = value as TList<ContactoProyecto>; 
			}
		}
		
		///<summary>
		/// Called when [entity changed].
		///</summary>
		private void OnEntityChanged()
		{
			if(!this.SuppressEntityEvents)
			{
			    // Notifications are held back during an edit so the collection sees only finished
			    // rows.
			    if(!inTxn && parentCollection != null)
			    {
				    parentCollection.EntityChanged(this as ContactoProyecto);
			    }
			}
		}
		
		#endregion
		
		#region IComponent Members
		
		///<summary>
		/// Occurs when the entity is disposed.
		///</summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		///  Gets or sets a site of the component.
		/// </summary>
		[Browsable(false), XmlIgnore(), SoapIgnore()]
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

		///<summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting managed and unmanaged resources.
		///</summary>
		public virtual void Dispose()
		{
			//not really disposing.
			//just making sure parentCollection does not have a ref to the object being GC'd
			//this helps the GC to properly remove unused objects from the collection.
			parentCollection = null;
			
			// Raises Disposed; parentCollection was already cleared above.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		///<summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting managed and unmanaged resources.
		///</summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				EventHandler handler = Disposed;
				if(handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		
		#endregion

		#region Table data

		/// <summary>
		/// Gets the name of the table the entity represents.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get 
			{
				return "ContactoProyecto";
			}
		}

		/// <summary>
		/// Gets an array of column names the entity represents.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get 
			{
				return new string[] {
						"IdContacto",
						"IdProyecto",
						"ObservacionesContactoProyecto"};
			}
		}
		#endregion

		#region Delegates
	
		/// <summary>
		/// Represents the method that will handle the <see cref="ContactoProyectoBase.CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		#endregion
		
		#region Entity Core
		/// <summary>
		/// Associated ContactoProyecto EntityKey class.
		/// </summary>
		[XmlIgnore()]
		public virtual ContactoProyectoKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first use and bound to this entity, so key edits write through.
					_entityId = new ContactoProyectoKey(this);
				}

				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// A key set from outside is bound to this entity, but its values are not
					// copied in.
					value.Entity = this;
				}

				_entityId = value;
			}
		}

		private ContactoProyectoKey _entityId;
	

		#region EntityData
		
		///<summary>
		/// The ContactoProyecto data structure class.
		///</summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ContactoProyectoEntityData : ICloneable, ICloneableEx
		{	
			///<summary>
			/// 
			///</summary>
			public long IdContacto;
			///<summary>
			/// 
			///</summary>
			public long OriginalIdContacto;
			///<summary>
			/// 
			///</summary>
			public string IdProyecto;
			///<summary>
			/// 
			///</summary>
			public string OriginalIdProyecto;
			///<summary>
			/// 
			///</summary>
			public string ObservacionesContactoProyecto = null;
			#region IdContactoSource

			///<summary>
			/// 
			///</summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Contactos IdContactoSource
			{
				get
				{
					return _idContactoSource;
				}

				set
				{
					_idContactoSource = value;
				}
			}

			#endregion

			#region IdProyectoSource

			///<summary>
			/// 
			///</summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Proyecto IdProyectoSource
			{
				get
				{
					return _idProyectoSource;
				}

				set
				{
					_idProyectoSource = value;
				}
			}

			#endregion

            private Contactos _idContactoSource = null;
            private Proyecto _idProyectoSource = null;
            
			/// <summary>
			/// Creates a new <see cref="ContactoProyectoEntityData" /> instance.
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				ContactoProyectoBase.ContactoProyectoEntityData _tmp = new ContactoProyectoBase.ContactoProyectoEntityData();
				_tmp.IdContacto = this.IdContacto;
				_tmp.OriginalIdContacto = this.OriginalIdContacto;
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.OriginalIdProyecto = this.OriginalIdProyecto;
				_tmp.ObservacionesContactoProyecto = this.ObservacionesContactoProyecto;
				// This copy ignores the map of existing copies, so cyclic related objects are not
				// handled here.
				if (this.IdContactoSource != null)
					_tmp.IdContactoSource = ContactoProyectoBase.MakeCopyOf(this.IdContactoSource) as Contactos;
				if (this.IdProyectoSource != null)
					_tmp.IdProyectoSource = ContactoProyectoBase.MakeCopyOf(this.IdProyectoSource) as Proyecto;
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}

			/// <summary>
			/// Creates a new <see cref="ContactoProyectoEntityData" /> instance.
			/// </summary>
			/// <param name="existingCopies">List to track already cloned items to prevent cyclic cloning.</param>
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();

				ContactoProyectoBase.ContactoProyectoEntityData _tmp = new ContactoProyectoBase.ContactoProyectoEntityData();
				_tmp.IdContacto = this.IdContacto;
				_tmp.OriginalIdContacto = this.OriginalIdContacto;
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.OriginalIdProyecto = this.OriginalIdProyecto;
				_tmp.ObservacionesContactoProyecto = this.ObservacionesContactoProyecto;
				if (this.IdContactoSource != null && existingCopies.Contains(this.IdContactoSource))
                    _tmp.IdContactoSource = existingCopies[this.IdContactoSource] as Contactos;
				else
					_tmp.IdContactoSource = ContactoProyectoBase.MakeCopyOf(this.IdContactoSource, existingCopies) as Contactos;
				if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
                    _tmp.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
				else
					_tmp.IdProyectoSource = ContactoProyectoBase.MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}

			/// <summary>
			/// New data starts out as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
		}
		#endregion

		#region IContactoProyecto Members
		
		/// <summary>
		/// Gets or sets the current edit state of the entity.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get
			{
				return entityData.EntityState; 
			}
			
			set
			{
				entityData.EntityState = value;
			}
		}

		/// <summary>
		/// A relative or logical identifier that is used when a data source does not have a
		/// distinct identity, such as a non-relational data source or a spreadsheet without
		/// a key column. A common use is to locate entities when storing state during
		/// change notification events.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("ContactoProyecto").Append("|").Append(this.IdContacto.ToString()).Append("|").Append(this.IdProyecto).ToString();

				return this.entityTrackingKey;
			}

			set
			{
				// A null value is ignored, so a key cannot be reset to be rebuilt.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		#endregion

		#region ToString Method

		///<summary>
		/// Returns a <see cref="String"/> that represents the state of the object.
		///</summary>
		///<returns>A <see cref="String"/> that represents the value of this object</returns>
		public override string ToString()
		{
			// Uses the invariant culture; the runtime type appears first, followed by each field
			// on its own line.
			return System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{4}{3}- IdContacto: {0}{3}- IdProyecto: {1}{3}- ObservacionesContactoProyecto: {2}{3}", new object[] {this.IdContacto, this.IdProyecto, (this.ObservacionesContactoProyecto == null ?  String.Empty : this.ObservacionesContactoProyecto.ToString()), System.Environment.NewLine, this.GetType()});
		}

		#endregion
	}
}
