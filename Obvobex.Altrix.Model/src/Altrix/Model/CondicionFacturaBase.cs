using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using System.Security.Principal;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This is the base class for the CondicionFactura entity.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	
	public abstract class CondicionFacturaBase : EntityBase, ICondicionFactura, IEntityId<CondicionFacturaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{

#region Static Events / Delegates
 		
/// <summary>
/// Event handler triggered after all validation rules are registered in the AddValidationRules method.
/// </summary>
/// <remarks>This static event can be used to provide custom validation rules for entity.</remarks>
public static event EntityEventHandler AfterAddValidationRules;

#endregion

#region Change Event Handler
		///<summary>
		/// Allows users to handle the ColumnChanging event
		///</summary>
		[field:NonSerialized]
		public event CondicionFacturaEventHandler ColumnChanging;
		
		///<summary>
		/// Allows users to handle the ColumnChangeed event
		///</summary>
		[field:NonSerialized]
		public event CondicionFacturaEventHandler ColumnChanged;
#endregion
	
		#region Variable Declarations
		
		// Entity data
		private CondicionFacturaEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; null until the first AcceptChanges, so
		/// IsPropertyChanged and HasDataChanged count the entity as changed before then.
		/// </summary>
		private CondicionFacturaEntityData _originalData;
		/// <summary>
		/// Holds the pre-edit clone only while inTxn is true; BeginEdit sets it, EndEdit and
		/// CancelEdit clear it.
		/// </summary>
		private CondicionFacturaEntityData backupData;
		/// <summary>
		/// Cached on first read, so a later change to IdCondicionFactura does not alter an already
		/// computed key.
		/// </summary>
		private string entityTrackingKey;

		
		
		/// <summary>
		/// Excluded from serialization, so a deserialized entity has no owning collection and
		/// raises no EntityChanged notifications until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<CondicionFactura> parentCollection;
		
		private CondicionFacturaKey _entityId;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, OnEntityChanged stays
		/// silent and a second BeginEdit keeps the first backup.
		/// </summary>
		private bool inTxn = false;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CondicionFacturaBase"/> class.
		/// </summary>
		public CondicionFacturaBase()
		{
			entityData = new CondicionFacturaEntityData();
			backupData = null;
		}
		
		///<summary>	
		///Initializes a new instance of the <see cref="CondicionFacturaBase"/> class.
		///</summary>
		public CondicionFacturaBase(System.Int32 _idCondicionFactura, System.String _condicionFactura)
		{
			entityData = new CondicionFacturaEntityData();
			backupData = null;

			// Going through the property setters raises ColumnChanging and ColumnChanged and can
			// flip EntityState, unlike writing entityData directly.
			this.IdCondicionFactura = _idCondicionFactura;
			this.CondicionFactura = _condicionFactura;
		}

		///<summary>	
		///Create a new instance of the <see cref="CondicionFactura"/> class.
		///</summary>
		public static CondicionFactura CreateCondicionFactura(System.Int32 _idCondicionFactura, System.String _condicionFactura)
		{
			// Builds the concrete type, so the setters run with events active and a fresh data
			// object whose state starts as Added.
			CondicionFactura newCondicionFacturaBase = new CondicionFactura();
						
			newCondicionFacturaBase.IdCondicionFactura = _idCondicionFactura;
			newCondicionFacturaBase.CondicionFactura = _condicionFactura;

			return newCondicionFacturaBase;
		}
		#endregion

		#region Public Properties
		#region IdCondicionFactura

		[Description(""), Bindable(true)]
		public virtual System.Int32 IdCondicionFactura
		{
			get
			{	
				return entityData.IdCondicionFactura;
			}
			
			set
			{
				if (entityData.IdCondicionFactura == value)
					return;

				// The value passed is the old value, so ColumnChanging handlers see what is about
				// to be replaced.
				OnColumnChanging(CondicionFacturaColumn.IdCondicionFactura, entityData.IdCondicionFactura);
				entityData.IdCondicionFactura = value;
				// Keeps the key object in step with the data; reading EntityId here creates it
				// lazily if it did not exist yet.
				EntityId.IdCondicionFactura = value;
				// Only Unchanged moves to Changed; Added and any other state are left as they are,
				// so a new row stays an insert.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// The value passed here is the new value, and OnColumnChanged also notifies the
				// parent collection.
				OnColumnChanged(CondicionFacturaColumn.IdCondicionFactura, entityData.IdCondicionFactura);
				OnPropertyChanged("IdCondicionFactura");
			}		
		}

		/// <summary>
		/// This is a special property used when modifying a primary key column. Always contains
		/// the original, unmodified value for IdCondicionFactura.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdCondicionFactura
		{
			get
			{	
				return entityData.OriginalIdCondicionFactura;
			}
			set
			{	
				// Written directly with no events and no state change; it records the key the row
				// had when loaded.
				entityData.OriginalIdCondicionFactura=value;
			}
		}
		#endregion
		#region CondicionFactura

		[Description(""), Bindable(true)]
		public virtual System.String CondicionFactura
		{
			get
			{	
				return entityData.CondicionFactura;
			}
			
			set
			{
				// Plain string equality, so setting the same text is a no-op and a null value
				// differs from the empty-string default.
				if (entityData.CondicionFactura == value)
					return;

				OnColumnChanging(CondicionFacturaColumn.CondicionFactura, entityData.CondicionFactura);
				entityData.CondicionFactura = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(CondicionFacturaColumn.CondicionFactura, entityData.CondicionFactura);
				OnPropertyChanged("CondicionFactura");
			}		
		}
		#endregion
		
		#region FacturacionContratoCollection	
		///<summary>
		/// Collection of FacturacionContrato.
		/// </summary>
		[Bindable(false)]
		public virtual TList<FacturacionContrato> FacturacionContratoCollection
		{
			get
			{
				return entityData.FacturacionContratoCollection;
			}
			
			set
			{
				// Replaces the list reference without raising change events or touching
				// EntityState.
				entityData.FacturacionContratoCollection = value;
			}
		}
		#endregion
		#region FacturacionOfertaCollection	
		///<summary>
		/// Collection of FacturacionOferta.
		/// </summary>
		[Bindable(false)]
		public virtual TList<FacturacionOferta> FacturacionOfertaCollection
		{
			get
			{
				return entityData.FacturacionOfertaCollection;
			}
			
			set
			{
				entityData.FacturacionOfertaCollection = value;
			}
		}
		#endregion
		#region FacturacionContratoCompraCollection	
		///<summary>
		/// Collection of FacturacionContratoCompra.
		/// </summary>
		[Bindable(false)]
		public virtual TList<FacturacionContratoCompra> FacturacionContratoCompraCollection
		{
			get
			{
				return entityData.FacturacionContratoCompraCollection;
			}
			
			set
			{
				entityData.FacturacionContratoCompraCollection = value;
			}
		}
		#endregion
		#endregion

		#region Validation
		/// <summary>
		/// This method is called when the object is loaded. Primarily used by the
		/// validation framework. 
		/// </summary>
		/// <remarks>
		///		Validation rules are:
		///		<list type="Bullet">			
		///			<item>
		///				<term>CondicionFactura</term> 
		///				<description>Required field CondicionFactura , 150 character(s) maximum</description>
		///			</item>
		///		</list>
		///</remarks>
		protected override void AddValidationRules()
		{
			// The field defaults to an empty string, so NotNull only rejects an explicit null, not
			// empty text.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("CondicionFactura", "Condicion Factura"));
			// Limit is 150 characters; the same limit is named in the remarks above.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CondicionFactura", "Condicion Factura", 150));

			// Runs after the built-in rules so subscribers can add rules to every instance; the
			// event is static and shared by all entities of this type.
			if (CondicionFacturaBase.AfterAddValidationRules != null)
			    CondicionFacturaBase.AfterAddValidationRules(this, new EntityEventArgs(this));
		}
	
		#endregion
		
		#region Table Meta Data
	
		/// <summary>
		/// Returns the value of the underlying database table name.
		///</summary>
		/// <value>CondicionFactura</value>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "CondicionFactura"; }
		}
		
		
		/// <summary>
		/// Gets the columns of the underlying database table.
		///</summary>
		/// <value>String[]</value>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// Order matches the data fields: key first, then the name.
			get { return new string[]{"IdCondicionFactura","CondicionFactura"}; }
		}		
		#endregion
		
		#region Events
		/// <summary>
		/// Event that is triggered when CancelAddNew is called, useful when child is binding
		/// when parent is adding a new record.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Triggers CancelAddNew event
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed entity events also silence this notification.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null) 
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Delegate for CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		#endregion


		#region IEditableObject Members
		/// <summary>
		/// Nested BeginEdit calls are ignored, so the backup always reflects the state at the first
		/// call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The clone copies child lists through MakeCopyOf, so the backup does not share
				// those list objects.
				backupData = entityData.Clone() as CondicionFacturaEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the whole data object, including EntityState and child lists, from the
				// backup taken at BeginEdit.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row added through binding and then cancelled is pulled out of its owning list.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((CondicionFactura)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				// Relies on the IsDirty flag from the base class; an edit that changed nothing
				// leaves the state as it was.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						// A row created through binding becomes an insert only once it carries a
						// change.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// Cleared even when nothing changed, so a later CancelEdit will not remove the row
				// from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region ICustomType Members
		
		/// <summary>
		///	Gets or sets the parent collection that is managing this entity object
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A value of another type becomes null through the as-cast, which detaches the entity
			// from notifications.
			set { parentCollection = value as TList<CondicionFactura>; }
		}
		
		private void OnEntityChanged()
		{
			// Notifications are held back during an edit transaction and while events are
			// suppressed.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
		    	parentCollection.EntityChanged(this as CondicionFactura); 
			}
		}
		#endregion
		
		#region Copy Methods
		
		/// <summary>
		/// Copy the entity using an optional IDictionary for a key comparer to check
		/// for previously cloned entities, returns the copy entity
		/// </summary>
		protected virtual CondicionFactura Copy(IDictionary existingCopies)
		{
			// A shared map lets entities that are reached more than once in a graph be registered
			// once.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			CondicionFactura copy = new CondicionFactura();
			// Registers this entity before the children are copied so a child that refers back can
			// find the existing copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			
			// Keeps the setters below from firing ColumnChanging and ColumnChanged on the copy.
			copy.SuppressEntityEvents = true;
			
			copy.IdCondicionFactura = this.IdCondicionFactura;
			// Copied after IdCondicionFactura, whose setter leaves the original key alone.
			copy.OriginalIdCondicionFactura = this.OriginalIdCondicionFactura;
			copy.CondicionFactura = this.CondicionFactura;
			
			// Custom Fields
			foreach (DictionaryEntry field in this.CustomFields)
				copy.SetPropertyValue(field.Key.ToString(), field.Value);
			
			// Copy Children Values if not Null
			copy.FacturacionContratoCollection = (TList<FacturacionContrato>) MakeCopyOf(this.FacturacionContratoCollection, existingCopies);
			// Each getter creates an empty list when it is null, so the copy always gets a list
			// and never null.
			copy.FacturacionOfertaCollection = (TList<FacturacionOferta>) MakeCopyOf(this.FacturacionOfertaCollection, existingCopies);
			copy.FacturacionContratoCompraCollection = (TList<FacturacionContratoCompra>) MakeCopyOf(this.FacturacionContratoCompraCollection, existingCopies);

			// Set last because the setters above can change the copy's state from Unchanged to
			// Changed.
			copy.EntityState = this.EntityState;	
			// Events are on again only after the copy is complete.
			copy.SuppressEntityEvents = false;

			return copy;
		}

		/// <summary>
		/// Returns a copy of the entity.
		/// </summary>
		/// <remarks>This method creates a new instance of entity object and loads its properties values from the current object.</remarks>
		public virtual CondicionFactura Copy()
		{
			return this.Copy(null);
		}
		/// <summary>
		/// Clone this instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Clone this instance, using an optional IDictionary for a key comparer to check
		/// for previously cloned entities
		/// </summary>

		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// MakeCopyOf returns a copy of the passed in object
		/// through its ICloneable implementation.
		/// </summary>
		/// <param name="x">Object that will be cloned</param>
		/// <returns>A copy of the passed in object</returns>
		public static object MakeCopyOf(object x)
		{
            // A null input gives null rather than an exception.
            if (x == null)
                return null;

            if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }

			// Any non-null object that does not implement ICloneable ends in this exception.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		/// <summary>
		/// MakeCopyOf causes a deep copy of the passed in object,
		/// using an optional IDictionary for a key comparer to check
		/// for previously cloned entities
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
            if (x == null)
                return null;

            // Preferred over ICloneable so the shared map is passed on and items already copied
            // are reused.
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
		/// Returns a copy of this instance
		/// </summary>
		public virtual CondicionFactura DeepCopy()
		{
			// Takes a path separate from Copy and Clone; it does not use the existingCopies map.
			return EntityHelper.Clone(this as CondicionFactura);
		}
		
		#endregion

		#region Changed Members
		
		/// <summary>
		/// Cancels the changes made to this entity, reverting any
		/// changed properties back to their original state. Only
		/// one level deep and does not cascade.
		/// </summary>
		public override void CancelChanges()
		{
            IEditableObject _objectWithBackingload = this;
            // Ends any open edit first, which can remove a binding-new row from its parent list.
            _objectWithBackingload.CancelEdit();

			// The entity keeps no live data beyond this point; one of the branches below always
			// sets it again.
			entityData = null;

			if ( _originalData != null )
			{
				// A clone is used so later edits do not change the saved snapshot, which restores
				// the state it had when saved.
				entityData = _originalData.Clone() as CondicionFacturaEntityData;
			}
			else
			{
				// This shouldn't happen if we set the entity state correctly
				entityData = new CondicionFacturaEntityData();
			}
		}
		
		///<summary>
		/// Marks the entity as 'IsDirty = false'
		///</summary>
		public override void AcceptChanges()
		{
			// The base call runs first, then the snapshot is replaced with a clone of the current
			// data.
			base.AcceptChanges();
			
			_originalData = null;

			_originalData = entityData.Clone() as CondicionFacturaEntityData;
		}
		
		/// <summary>
		/// Gets a value indicating whether the specified <see cref="CondicionFacturaColumn"/> has been changed,
		/// returning true if the property is changed.
		/// </summary>
		/// <param name="column">The 'CondicionFacturaColumn' to check</param>
		/// <returns>A boolean indicating if the 'CondicionFacturaColumn' was changed.</returns>
		public bool IsPropertyChanged(CondicionFacturaColumn column)
		{
			// A column other than the two listed counts as unchanged.
			bool _isChanged = false;
			if (_originalData == null)
				return true;

			switch(column)
			{
				case CondicionFacturaColumn.IdCondicionFactura:
					// Counts the entity as changed if AcceptChanges has never run, because
					// _originalData is still null.
					_isChanged = entityData.IdCondicionFactura != _originalData.IdCondicionFactura;
					break;
				case CondicionFacturaColumn.CondicionFactura:
					_isChanged = entityData.CondicionFactura != _originalData.CondicionFactura;
					break;
				default:
					break;
			}

			return _isChanged;
		}

		/// <summary>
		/// Determines whether this instance has data changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has data changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool _hasDataChanged = false;
			if (_originalData == null)
				return true;

			// Loop through and test each property

			_hasDataChanged = _hasDataChanged || entityData.IdCondicionFactura != _originalData.IdCondicionFactura;
			_hasDataChanged = _hasDataChanged || entityData.CondicionFactura != _originalData.CondicionFactura;

			return _hasDataChanged;
		}
		
		/// <summary>
		/// Returns an entity built from the original data, or a clone of this instance if there is none.
		/// </summary>
		/// <returns>a new instance of 'CondicionFactura'</returns>
		public CondicionFactura GetOriginalEntity()
		{
			// The rebuilt entity goes through the factory, so its state is Added, not the saved
			// state.
			if (_originalData != null)
                return CondicionFacturaBase.CreateCondicionFactura(
                    _originalData.IdCondicionFactura, 
                    _originalData.CondicionFactura);
			else
				return (CondicionFactura) Clone();
		}

		#endregion

		#region Comparision
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object. 
		/// </summary>
		/// <param name="Object1">Instance of CondicionFacturaBase to compare with this instance.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		/// <remarks>Two XXXXBase objects are equal if the value of their properties are same.</remarks>
		public override bool Equals(object Object1)
		{
			// DBNull counts as not equal, as does any type outside this hierarchy.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is CondicionFacturaBase)
			{
				// Compares field values, not references, so two separate rows with the same id and
				// name are equal.
				return ValueEquals(this, (CondicionFacturaBase)Object1);
			}
			else
				return false;
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
		/// <remarks>The hash code is calculated using the values of its properties.</remarks>
		public override int GetHashCode()
		{
			int hashCode = 0;
			// XOR of the two field hashes; because it tracks mutable values, changing a field
			// while the entity sits in a hash-based collection makes it unreachable there.
			hashCode = hashCode ^ IdCondicionFactura.GetHashCode();
			// A null name adds nothing, so a null name hashes the same as the id alone.
			hashCode = hashCode ^ (CondicionFactura == null ? 0 : CondicionFactura.GetHashCode());
			
			return hashCode;
		}


		/// <summary>
		/// Determines whether the specified CondicionFactura is equal to the current Object. 
		/// </summary>
		/// <param name="toObject">Instance of CondicionFacturaBase to compare with this instance</param>
		/// <returns>
		///		<para>true</para> 
		///		<para>if the specified CondicionFactura instance is equal to the current Object;</para>
		///	<para>otherwise, false.</para>
		/// </returns>
		/// <remarks>
		/// <para>Two CondicionFacturaBase instances are equal if the value of their properties are same.</para>
		/// </remarks>
		public virtual bool Equals(CondicionFacturaBase toObject)
		{
			if (toObject == null)
				return false;
			
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified instances are equal. Two CondicionFacturaBase instances are equal if the value of their properties are same.
		/// </summary>
		/// <param name="Object1">The Object1.</param>
		/// <param name="Object2">The toObject.</param>
		/// <returns>
		///		<c>true</c>
		///	if the specified Object1 is equal to the current CondicionFactura; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>Two CondicionFacturaBase instances are equal if the value of their properties are same.</remarks>
		public static bool ValueEquals(CondicionFacturaBase Object1, CondicionFacturaBase Object2)
		{
			// Both are null
			if (Object1 == null && Object2 == null)
				return true;	// We consider them to be equal
	
			// One is null
			if (((Object1 == null) ^ (Object2 == null)))
				return false;

			// Both fields are always checked; there is no early exit, but the result is the same.
			bool _returnValue = true;

			if (Object1.IdCondicionFactura != Object2.IdCondicionFactura)
				_returnValue = false;
			// Ordinal string equality, so case or culture differences count as different names.
			if (Object1.CondicionFactura != Object2.CondicionFactura)
				_returnValue = false;
			
			return _returnValue;
		} // End Equals
		#endregion
		
		#region IComponent Members
		
		[XmlIgnore,SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site;}
			set { _site = value;}
		}
		
		private ISite _site = null;
		#endregion

		#region IDisposable Members
		///<summary>
		/// Event is raised when the object is disposed
		///</summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		///<summary>
		/// Releases all resources used by this entity.
		///</summary>
		public virtual void Dispose() 
		{
			// Drops the parent link before raising Disposed, so handlers can no longer reach the
			// collection from here.
			parentCollection = null;
			Dispose(true);
			// There is no finalizer in this class; the call is harmless and keeps the standard
			// pattern.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// For internal use only.	
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if( disposing )
			{
				// Release managed resources
				EventHandler handler = Disposed;
				// Only the explicit dispose path raises the event.
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region EntityId Property
    	/// <summary>
    	/// Represents the EntityId property
    	/// </summary>
    	[XmlIgnore]
    	public virtual CondicionFacturaKey EntityId
		{
			get
			{
				// Created lazily from the current id; after that, the setter of IdCondicionFactura
				// keeps it in sync.
				if (_entityId == null)
				{
					_entityId = new CondicionFacturaKey(this);
				}
				return _entityId;
			}
			
            set
            {
                if(value != null)
                {
                    // Attaches the key to this entity; setting its id later writes back into this
                    // entity.
                    value.Entity = this;    
                }
                _entityId = value;
            }
		}
		#endregion

		#region EntityState Property

        /// <summary>
		/// The underlying entity data's <see cref="Obvobex.Altrix.Model.EntityState" />.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			// State lives in the data object, so CancelEdit and CancelChanges also restore it.
			get{ return entityData.EntityState; }
			set{ entityData.EntityState = value; }
		}
		#endregion
		#region EntityTrackingKey Members
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Example: id 7 gives "CondicionFactura|7".
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("CondicionFactura")
										.Append("|").Append( IdCondicionFactura.ToString()).ToString();
				
				return entityTrackingKey;
			}
			
			set
			{
				// Null is ignored, so the cached key cannot be cleared through this setter.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		#endregion

		#region ToString Method

		/// <summary>
		/// Returns a <see cref="string"/> that represents the current <see cref="object"/>.
		/// </summary>
		/// <returns>A <see cref="string"/> that represents the current <see cref="object"/>.</returns>
		public override string ToString()
		{
			// Uses the invariant culture so the id is formatted the same on every machine; the
			// type name comes first, then one line per field.
			return string.Format(CultureInfo.InvariantCulture,
				"{3}{2}- IdCondicionFactura: {0}{2}- CondicionFactura: {1}{2}",
					this.IdCondicionFactura,
					this.CondicionFactura,
					Environment.NewLine,
					GetType());
		}
		#endregion
		

		#region Events
        #region OnColumnChanging

		/// <summary>
		/// Raises the ColumnChanging event
		/// </summary>
		/// <param name="column">The CondicionFacturaColumn for this event</param>
		public virtual void OnColumnChanging(CondicionFacturaColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event
		/// </summary>
		/// <param name="column">The CondicionFacturaColumn for this event</param>
		/// <param name="value">The CondicionFacturaColumn value for this event</param>
		public virtual void OnColumnChanging(CondicionFacturaColumn column, object value)
		{
			// Suppression skips both the event and, in the changed case, the parent notification.
			if( SuppressEntityEvents )
				return;
		
			CondicionFacturaEventHandler handler = ColumnChanging;	
			if( handler != null )
			{
				handler(this, new CondicionFacturaEventArgs(column, value));
			}
		}		
		#endregion
		
		#region OnColumnChanged

        /// <summary>
		/// Raises the ColumnChanged event
		/// </summary>
		/// <param name="column">The CondicionFacturaColumn for this event</param>
		public virtual void OnColumnChanged(CondicionFacturaColumn column) 
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event
		/// </summary>
		/// <param name="column">The CondicionFacturaColumn for this event</param>
		/// <param name="value">The CondicionFacturaColumn value for this event</param>
		public virtual void OnColumnChanged(CondicionFacturaColumn column, object value)
		{
			if( SuppressEntityEvents )
				return;
			
		    CondicionFacturaEventHandler handler = ColumnChanged;
			if( handler != null )
			{
				handler(this, new CondicionFacturaEventArgs(column, value));
			}
			// Parent collection listeners are told only after the ColumnChanged handlers have run.
			OnEntityChanged();
		}

		#endregion		
		#endregion	
		
		#region Data Properties

		/// <summary>
		/// Provides access to the entity data.
		/// For internal use only.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class CondicionFacturaEntityData : ICloneable, ICloneableEx
		{
			#region Private Members
			/// <summary>
			/// New data objects start as Added, so entities built here count as inserts until their
			/// state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion

			#region Public Members

            // Primary Key(s) 
						public Int32 IdCondicionFactura;
						/// <summary>
						/// Defaults to zero, and the id setter never updates it.
						/// </summary>
						public Int32 OriginalIdCondicionFactura = 0;
			// Navigate Properties
			private TList<FacturacionContrato> _facturacionContratoIdCondicionFactura;
			/// <summary>
			/// Each list is created on first read, so reading a collection never returns null.
			/// </summary>
			private TList<FacturacionOferta> _facturacionOfertaIdCondicionFactura;
			private TList<FacturacionContratoCompra> _facturacionContratoCompraIdCondicionFactura;
		
			// Simple Properties
			public String CondicionFactura = string.Empty; 
			#endregion

			#region Navigate Properties
			
			///<summary>
			/// Gets or sets the FacturacionContratoCollection.
			///</summary>
            public TList<FacturacionContrato> FacturacionContratoCollection
            {
                get
                {
                    if (_facturacionContratoIdCondicionFactura == null)
                    {
                        _facturacionContratoIdCondicionFactura = new TList<FacturacionContrato>();
                    }
					return _facturacionContratoIdCondicionFactura;
				}
                set { _facturacionContratoIdCondicionFactura = value; }
            }
            
			///<summary>
			/// Gets or sets the FacturacionOfertaCollection.
			///</summary>
            public TList<FacturacionOferta> FacturacionOfertaCollection
            {
                get
                {
                    if (_facturacionOfertaIdCondicionFactura == null)
                    {
                        _facturacionOfertaIdCondicionFactura = new TList<FacturacionOferta>();
                    }
					return _facturacionOfertaIdCondicionFactura;
				}
                set { _facturacionOfertaIdCondicionFactura = value; }
            }
            
			///<summary>
			/// Gets or sets the FacturacionContratoCompraCollection.
			///</summary>
            public TList<FacturacionContratoCompra> FacturacionContratoCompraCollection
            {
                get
                {
                    if (_facturacionContratoCompraIdCondicionFactura == null)
                    {
                        _facturacionContratoCompraIdCondicionFactura = new TList<FacturacionContratoCompra>();
                    }
					return _facturacionContratoCompraIdCondicionFactura;
				}
                set { _facturacionContratoCompraIdCondicionFactura = value; }
            }
			#endregion
			
			#region ICloneable Members

			/// <summary>
			/// Creates a copy of this instance.
			/// </summary>
			public object Clone()
			{
				// The one-argument MakeCopyOf ignores ICloneableEx, so this copy gets no shared
				// map for cycles.
				CondicionFacturaEntityData _data = new CondicionFacturaEntityData();
				
				_data.IdCondicionFactura = this.IdCondicionFactura;
				_data.OriginalIdCondicionFactura = this.OriginalIdCondicionFactura;
				_data.CondicionFactura = this.CondicionFactura;
				// Navigate Properties
				if (this._facturacionContratoIdCondicionFactura != null)
                    _data.FacturacionContratoCollection = (TList<FacturacionContrato>) CondicionFacturaBase.MakeCopyOf(this.FacturacionContratoCollection);
				// Checks the backing field so a list never read is not created just to be copied.
				if (this._facturacionOfertaIdCondicionFactura != null)
                    _data.FacturacionOfertaCollection = (TList<FacturacionOferta>) CondicionFacturaBase.MakeCopyOf(this.FacturacionOfertaCollection);
				if (this._facturacionContratoCompraIdCondicionFactura != null)
                    _data.FacturacionContratoCompraCollection = (TList<FacturacionContratoCompra>) CondicionFacturaBase.MakeCopyOf(this.FacturacionContratoCompraCollection);
                
		
				_data.EntityState = this.EntityState;

				return _data;
			}

			/// <summary>
			/// Creates a copy of this instance.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// This path reads through the getters, so every list is created on the source even
				// when it was empty.
				if (existingCopies == null)
					existingCopies = new Hashtable();

				CondicionFacturaEntityData _data = new CondicionFacturaEntityData();
				
				_data.IdCondicionFactura = this.IdCondicionFactura;
				_data.OriginalIdCondicionFactura = this.OriginalIdCondicionFactura;
				_data.CondicionFactura = this.CondicionFactura;
				// Navigate Properties
				_data.FacturacionContratoCollection = (TList<FacturacionContrato>) CondicionFacturaBase.MakeCopyOf(this.FacturacionContratoCollection, existingCopies);
				_data.FacturacionOfertaCollection = (TList<FacturacionOferta>) CondicionFacturaBase.MakeCopyOf(this.FacturacionOfertaCollection, existingCopies);
				_data.FacturacionContratoCompraCollection = (TList<FacturacionContratoCompra>) CondicionFacturaBase.MakeCopyOf(this.FacturacionContratoCompraCollection, existingCopies);
                
		
				// State is copied last and kept as is, so a clone used by BeginEdit brings the
				// same state back on CancelEdit.
				_data.EntityState = this.EntityState;

				return _data;
			}
			#endregion

			#region EntityState Property
			///<summary>
			/// The <see cref="Obvobex.Altrix.Model.EntityState" /> for this entity.
			///</summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get{ return currentEntityState; }
				set{ currentEntityState = value; }
			}
			#endregion
		}
		#endregion

		#region Original Data class for Type strong access

		/// <summary>
		/// Current entity's original data.
		/// </summary>
		[Browsable(false)]
		public CondicionFacturaEntityData OriginalData { get { return _originalData; } }
		#endregion
		#region "Implements IEntityId"
		
		/// <summary>
		/// Gets a value indicating whether this entity is internal; always false.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal { get { return false; } }

		#endregion

	} // End Class
	
	#region CondicionFacturaEventArgs class
	/// <summary>
	/// Provides data for the Column Changing and Column Changed events.
	/// </summary>
	public class CondicionFacturaEventArgs : EventArgs
	{
		private CondicionFacturaColumn column;
		/// <summary>
		/// Holds the old value for ColumnChanging and the new value for ColumnChanged; it is null
		/// when the one-argument overload is used.
		/// </summary>
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="CondicionFacturaEventArgs"/> class.
		/// </summary>
		/// <param name="column">A CondicionFacturaColumn object that identifies which column change to report.</param>
		public CondicionFacturaEventArgs( CondicionFacturaColumn column) 
		{
			this.column = column;
		}		

		/// <summary>
		/// Initializes a new instance of the <see cref="CondicionFacturaEventArgs"/> class.
		/// </summary>
		/// <param name="column">A CondicionFacturaColumn object that identifies which column change to report.</param>
		/// <param name="value">The new value</param>
		public CondicionFacturaEventArgs(CondicionFacturaColumn column, object value) 
		{
			this.column = column;
			this.value = value;
		}		
		
		/// <summary>
		/// The <see cref="CondicionFacturaColumn"/> that was changed.
		/// </summary>
		public CondicionFacturaColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// For the ColumnChanging event the column's current value.
		/// For the ColumnChanged event the column's new value.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion
	#region CondicionFacturaKey class
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="CondicionFactura"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]	
	public class CondicionFacturaKey : EntityKeyBase
	{
		#region Private Members
		CondicionFacturaBase _entity;		
		System.Int32 _idCondicionFactura;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CondicionFacturaKey"/> class.
		/// </summary>
		public CondicionFacturaKey()
		{
		}

		///<summary>
		///Initializes a new instance of the <see cref="CondicionFacturaKey"/> class.
		///</summary>
		public CondicionFacturaKey(CondicionFacturaBase entity)
		{
			// Set before the id so the id assignment below writes the same value back into the
			// entity, where the setter exits early.
			Entity = entity;
			
			if( entity != null)
			{
				// The key copies the current id of the entity; a later change to the entity
				// updates it through the entity's setter.
				this.IdCondicionFactura = entity.IdCondicionFactura;
			}
		}
		
		///<summary>
		///Initializes a new instance of the <see cref="CondicionFacturaKey"/> class.
		///</summary>
		public CondicionFacturaKey(System.Int32 _idCondicionFactura)
		{
			this.IdCondicionFactura = _idCondicionFactura;
		}
		#endregion

		#region Properties
		///<summary>
		///Gets the underlying entity object that is identified by this key
		///</summary>
		public CondicionFacturaBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			}
		}		
		#region IdCondicionFactura
		public System.Int32 IdCondicionFactura
		{
            get
            {
                return _idCondicionFactura;
            }
            set
            {
                // Setting the key's id also changes the attached entity, which raises its change
                // events and can mark it Changed.
                if (Entity != null)
                    Entity.IdCondicionFactura = value;
            
                _idCondicionFactura = value;
            }
		}
		#endregion


		#endregion

		#region Methods
		///<summary>
		///Loads the primary key of this class from the supplied IDictionary object.
		///</summary>
		///<param name="values">An IDictionary that contains the Key/values to load this class from</param>
		public override void Load(System.Collections.IDictionary values)
		{			
			if( values != null )
			{
                // A missing or null entry loads as 0; other values are converted to Int32 and fail
                // if they cannot be.
                IdCondicionFactura = values["IdCondicionFactura"] != null ? (System.Int32)EntityUtil.ChangeType(values["IdCondicionFactura"], typeof(System.Int32)) : (int)0;
            }
		}

		///<summary>
		///Returns this object in an IDictionary instance.
		///</summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
 			// The dictionary key matches the column name that Load reads back.
 			values.Add("IdCondicionFactura", IdCondicionFactura);
 				  				
			return values;
		}
        #endregion Methods

        #region ToString Method

		/// <summary>
		/// Returns a <see cref="string"/> that represents the current <see cref="object"/>.
		/// </summary>
		/// <returns>A <see cref="string"/> that represents the current <see cref="object"/>.</returns>
		public override string ToString()
		{
			return string.Format("IdCondicionFactura: {0}{1}", 
				this.IdCondicionFactura, 
				Environment.NewLine);
		}
		#endregion

	}//End class
	#endregion

	#region CondicionFacturaComparer class
	
	/// <summary>
	/// Compare two CondicionFactura instances
	/// </summary>
	public class CondicionFacturaComparer : System.Collections.Generic.IComparer<CondicionFactura>
	{
		CondicionFacturaColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="CondicionFacturaComparer"/> class.
		/// </summary>
		public CondicionFacturaComparer()
		{
			whichComparison = (CondicionFacturaColumn)Enum.GetValues(typeof(CondicionFacturaColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CondicionFacturaComparer"/> class.
		/// </summary>
		/// <param name="column">The type of comparison being done.</param>
		public CondicionFacturaComparer(CondicionFacturaColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified CondicionFactura is equal to the current Object. 
		/// </summary>
		/// <param name="a">Instance of CondicionFacturaBase to compare with this instance</param>
		/// <param name="b">The Query to compare this instance with.</param>
		/// <returns>true if the specified CondicionFactura instance is equal to the current Object; otherwise, false.</returns>
		/// <remarks>Two CondicionFacturaBase objects are equal if the value of their properties are same.</remarks>
		public bool Equals(CondicionFactura a, CondicionFactura b)
		{
			return (Compare(a, b) == 0);
		}

		///<summary>
		/// Hashing algorithm
		///</summary>
		///<param name="entity">CondicionFactura entity</param>
		///<returns>int</returns>
		public int GetHashCode(CondicionFactura entity)
		{
			// A null entity throws here.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Implementation of the IComparer.Compare for supporting sorting /
		/// comparison operations.
		/// </summary>
		/// <param name="a">Instance of CondicionFacturaBase to compare with this instance</param>
		/// <param name="b">The CondicionFacturaBase to compare this instance with.</param>
		/// <returns>
		///		1,0,-1
		/// </returns>
		public int Compare(CondicionFactura a, CondicionFactura b)
		{
			// Compares by the property named after the chosen column; with the default constructor
			// that is the first enum member.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the comparison type.
		/// </summary>
		public CondicionFacturaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}

	}
	
	#endregion

} // End Namespace
