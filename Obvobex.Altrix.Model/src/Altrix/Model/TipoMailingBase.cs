#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	#region TipoMailingBase Class

	/// <summary>
	/// This class is the base class for the TipoMailing and TipoMailingDetail classes.
	/// </summary>
	/// <remarks>
	/// <para> 
	/// This class contains the declarations for all the columns in the 
	/// <c>TipoMailing</c> or <c>TipoMailingDetail</c> classes and handles all the 
	/// properties for both the classes. All changes to the <c>TipoMailing</c> table should be reflected here.
	/// </para>
	/// </remarks>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class TipoMailingBase
		: EntityBase, 
		ITipoMailing,
		IEntityId<TipoMailingKey>,
		IEntity,
		ICloneable,
		ICloneableEx,
		IEditableObject,
		IComponent,
		IDisposable,
		INotifyPropertyChanged
	{						
		#region Private Members

		/// <summary>
		/// Holds the live column values and entity state; edit cancel and cancel-changes replace
		/// this whole object, so no other field should cache a reference to it.
		/// </summary>
		private TipoMailingBase.TipoMailingEntityData entityData;
		/// <summary>
		/// Snapshot taken in AcceptChanges; it stays null until the first AcceptChanges, so
		/// IsPropertyChanged and HasDataChanged count the entity as changed before then.
		/// </summary>
		private TipoMailingEntityData _originalData;
		/// <summary>
		/// Non-null only while an IEditableObject edit is open; CancelEdit swaps it back in as the
		/// live data.
		/// </summary>
		private TipoMailingEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized copy loses its parent list until ParentCollection is
		/// set again.
		/// </summary>
		[NonSerialized] private TList<TipoMailing> parentCollection;
		private TipoMailingKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, nested BeginEdit calls keep
		/// the first backup and OnEntityChanged skips parent notification.
		/// </summary>
		private bool inTxn = false;
		private ISite _site = null;
		
		#endregion
		
		#region Events
	
		/// <summary>
		/// Occurs after the validation rules of a <see cref="TipoMailing"/> instance are added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
	
		/// <summary>
		/// Occurs before a column value of the <see cref="TipoMailing"/> class is changed.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event TipoMailingEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a column value is changed.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event TipoMailingEventHandler ColumnChanged;

		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoMailingBase"/> class.
		/// </summary>
		public TipoMailingBase()
		{
			// The new data object starts in the Added state, so a default-constructed entity
			// counts as new.
			entityData = new TipoMailingEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoMailingBase"/> class.
		/// </summary>
		public TipoMailingBase(int _idTipoMailing, string _tipoMailing)
		{		
			this.entityData = new TipoMailingEntityData();
			this.backupData = null;

			// Assigns through the property setters so the key and events are updated; the state
			// stays Added because the setters only promote Unchanged.
			this.IdTipoMailing = _idTipoMailing;
			this.TipoMailing = _tipoMailing;
		}
		
		#endregion

		#region Factory Methods

		/// <summary>
		/// 	Create New Instance Of The <see cref="TipoMailing"/> Class.
		/// </summary>
		public static TipoMailing CreateTipoMailing(int _idTipoMailing, string _tipoMailing)
		{
			// Uses the property setters rather than the data fields, so ColumnChanging and
			// ColumnChanged fire for subscribers that are attached before the values are set.
			TipoMailing newTipoMailing = new TipoMailing();
			
			newTipoMailing.IdTipoMailing = _idTipoMailing;
			newTipoMailing.TipoMailing = _tipoMailing;
			
			return newTipoMailing;
		}
		
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// 	Gets or sets the IdTipoMailing column value.
		/// </summary>
		/// <value>This property is required.</value>
		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual int IdTipoMailing
		{
			get { return entityData.IdTipoMailing; }
			set
			{
				// An unchanged value returns early, so no events fire and the state is not marked
				// as changed.
				if (entityData.IdTipoMailing == value)
					return;

				// The value passed here is the old value; ColumnChanged below passes the new one.
				OnColumnChanging (TipoMailingColumn.IdTipoMailing, this.entityData.IdTipoMailing);
				
				entityData.IdTipoMailing = value;
				//update entity id
				EntityId.IdTipoMailing = value;

				// Only Unchanged becomes Changed; Added and Deleted states are kept, so a new row
				// still inserts.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TipoMailingColumn.IdTipoMailing, entityData.IdTipoMailing);
				OnPropertyChanged("IdTipoMailing");
			}
		}
		
		/// <summary>
		/// Indicates the original value of the <see cref="IdTipoMailing"/> property.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdTipoMailing
		{
			// This is stored per data object, so cancel and clone operations carry it along with
			// the other fields.
			get { return entityData.OriginalIdTipoMailing; }
			set { entityData.OriginalIdTipoMailing = value; }
		}
	
		/// <summary>
		/// 	Gets or sets the TipoMailing column value.
		/// </summary>
		/// <value>This property is required.</value>
		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual string TipoMailing
		{
			get { return entityData.TipoMailing; }
			set
			{
				// String equality compares by value, so assigning an equal string, or null over
				// null, is a no-op.
				if (entityData.TipoMailing == value)
					return;

				OnColumnChanging (TipoMailingColumn.TipoMailing, this.entityData.TipoMailing);
				
				entityData.TipoMailing = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TipoMailingColumn.TipoMailing, entityData.TipoMailing);
				OnPropertyChanged("TipoMailing");
			}
		}
		
		#endregion
		
		#region Construcción de Objetos
		
		/// <summary>
		/// Represents the collection of <see cref="Mailing"/> objects.
		/// </summary>
		/// <value>This property is a collection of <see cref="Mailing"/> objects.</value>
		[Bindable(false)]
		public virtual TList<Mailing> MailingCollection 
		{
			// The getter creates an empty list on first access, so it never returns null.
			get { return entityData.MailingCollection; }
			set { entityData.MailingCollection = value; }
		}
		
		#endregion
		
		/// <summary>
		/// Adds validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Only the name column is validated: it must not be null and must be at most 150
			// characters. The id has no rule.
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("TipoMailing", "Tipo Mailing"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoMailing", "Tipo Mailing",150));

			// This is a static event, so a handler applies to every TipoMailing instance when its
			// validation rules are built.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#region Source Property
		/// <summary>
		/// 	Gets the name of the source table.<br/>
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]		
		public override string TableName
		{
			get { return "TipoMailing"; }
		}
		#endregion
		
		#region Table Column Names
		/// <summary>
		/// 	Gets an array of available columns in the underlying database source.<br/>
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]		
		public override string[] TableColumns
		{
			get { return new string[] { "IdTipoMailing", "TipoMailing"}; }
		}
		#endregion
		

		#region CancelAddNew Event
		/// <summary>
		/// Represents the method that will handle the <see cref="TipoMailingBase.CancelAddNew">CancelAddNew</see> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		/// Occurs when cancel new is called.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Notifies subscribers of the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// With SuppressEntityEvents set, the event is skipped entirely, the same as for the
			// column events.
			if (SuppressEntityEvents)
				return;

			// Copying the delegate to a local first means a handler that unsubscribes between the
			// null check and the call cannot cause a null call.
			CancelAddNewEventHandler handler = CancelAddNew;
			EventArgs eventArgs = EventArgs.Empty;

			if (handler != null)
				handler(this, eventArgs);
		}
		#endregion
		

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// A repeated BeginEdit keeps the first snapshot, so CancelEdit always returns to the
			// state before the outermost edit.
			if (!inTxn)
			{
				// The clone also carries the entity state, so cancelling restores the state as
				// well as the values.
				this.backupData = this.entityData.Clone() as TipoMailingEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swaps in the snapshot object itself instead of copying values back, so field
				// references taken during the edit no longer affect this entity.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				
				// if this is an add new operation, it has to be undone...
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((TipoMailing)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// Only a dirty edit changes the state; a clean EndEdit on a row added by binding
				// leaves the state as it was while the flag is still cleared below.
				if (this.IsDirty)
				{
					// if this is an add-new, then change to normal insert
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// Cleared in every path so a later cancel can never remove this row from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion
	
		#region Parent

		/// <summary>
		/// Gets or sets a reference to the parent <c>TList</c> object this object is contained in.<br/>
		/// This is commonly used for child -> parent navigation through one-to-many relationships.
		/// </summary>
		/// <value>A reference to the parent <c>TList</c> object, or null if not contained in a <c>TList</c>.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// The "as" cast turns any list that is not a TList of TipoMailing into null, not an
			// exception.
			set { this.parentCollection = value as TList<TipoMailing>; }
		}
		
		private void OnEntityChanged()
		{	
			//this event triggers the indexes to be updated
			//helps lists maintain order
			if (this.SuppressEntityEvents)
				return;
			
			// Parent index updates are deferred while an edit is open; the list is not notified
			// when EndEdit runs.
			if (this.inTxn)
					return;
					
			if (parentCollection != null)
			{
				parentCollection.EntityChanged(this as TipoMailing);
			}
		}
		#endregion


		#region Copy Methods
		
		/// <summary>
		/// Returns a new <see cref="TipoMailing"/> instance that is a copy of the current instance.
		/// </summary>
		/// <since>1.5.0</since>
		protected virtual TipoMailing Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
						
			
			TipoMailing copy = new TipoMailing();
			// The copy is registered before the child collection is copied, so a cycle that leads
			// back to this entity reuses this copy instead of recursing forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed so that filling in the copy raises no column events and its
			// state is not changed; the real state is applied at the end.
			copy.SuppressEntityEvents = true;
			copy.IdTipoMailing = IdTipoMailing;
			copy.OriginalIdTipoMailing = OriginalIdTipoMailing;
			copy.TipoMailing = this.TipoMailing;
			foreach (DictionaryEntry de in CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// Passes the shared map so that the related Mailing entities reuse copies that already
			// exist in the same graph.
			copy.MailingCollection = (TList<Mailing>) MakeCopyOf(this.MailingCollection, existingCopies);
			// Set after the property assignments, so the copy reports the source's state rather
			// than Added or Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;

			return copy;
		}
		
		/// <summary>
		/// Returns a new <see cref="TipoMailing"/> instance that is a copy of the current instance.
		/// </summary>
		public virtual TipoMailing Copy()
		{
			// Starts a fresh map, so each top-level copy is independent.
			return this.Copy(null);
		}

		/// <summary>
		/// Returns a new <see cref="TipoMailing"/> instance that is a copy of the current instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a new <see cref="TipoMailing"/> instance that is a copy of the current instance.
		/// </summary>
		/// <since>1.5.0</since>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a new <see cref="Object"/> instance that is a copy of the supplied instance.
		/// </summary>
		/// <param name="x"><see cref="Object"/> instance to copy.</param>
		/// <returns>A copy of the supplied <see cref="Object"/> instance.</returns>
		public static object MakeCopyOf (object x)
		{
			if (x == null)
				return null;
				
			// Only ICloneable is supported here; any other non-null object throws
			// NotSupportedException instead of being shared.
			if (x is System.ICloneable)
			{
				return (((System.ICloneable) (x)).Clone());
			}
			else
			{
				//  <summary> handle non-cloneable objects here</summary>
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Returns a new <see cref="Object"/> instance that is a copy of the supplied instance.
		/// </summary>
		/// <param name="x"><see cref="Object"/> instance to copy.</param>
		/// <param name="existingCopies">An <see cref="IDictionary">IDictionary</see> object that contains the copies created so far.</param>
		/// <returns>A copy of the supplied <see cref="Object"/> instance.</returns>
		/// <since>1.5.0</since>
		public static object MakeCopyOf (object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
				
			// ICloneableEx is tried first so that graph-aware cloning keeps shared references;
			// plain ICloneable loses the map.
			if (x is ICloneableEx)
			{
				return (((ICloneableEx) (x)).Clone(existingCopies));
			}

			if (x is System.ICloneable)
			{
				return (((System.ICloneable) (x)).Clone());
			}

			//  <summary> handle non-cloneable objects here</summary>
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		#region Deep Copy Method
		/// <summary>
		/// Returns a new <see cref="TipoMailing"/> instance that is a copy of the 
		/// current instance and performs a deep copy of the nested
		/// properties.
		/// </summary>
		/// <returns>A copy of the current object.</returns>
		/// <since>1.5.0</since>
		public virtual TipoMailing DeepCopy()
		{
			return EntityHelper.Clone<TipoMailing>(this as TipoMailing);
		}

		#endregion
				
		#region Data Properties

		#region CancelChanges

		/// <summary>
		/// Cancels all changes to this instance.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// If the edit was open, CancelEdit already restored the backup, but that result is
			// thrown away below: values always come from the accepted snapshot.
			entityData = null;

			if (_originalData != null)
			{
				this.entityData = _originalData.Clone() as TipoMailingEntityData;
			}
			else
			{
				// With no snapshot, the data resets to defaults in the Added state: id 0 and an
				// empty name.
				this.entityData = new TipoMailingEntityData();
			}
		}

		#endregion // CancelChanges
		
		#region AcceptChanges

		/// <summary>
		/// Commits changes made to this instance.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base implementation runs first; the snapshot is taken after it, so it records
			// the state as set by the base.
			base.AcceptChanges();
            this._originalData = null;
			// Cloning rather than keeping a reference means later edits to the live data cannot
			// change the snapshot.
			_originalData = this.entityData.Clone() as TipoMailingEntityData;
			
		}
		#endregion

		#region IsPropertyChanged

		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column value has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TipoMailingColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case TipoMailingColumn.IdTipoMailing:
					// Before the first AcceptChanges the snapshot is null and the entity counts
					// as changed.
					return this.entityData.IdTipoMailing != this._originalData.IdTipoMailing;
				case TipoMailingColumn.TipoMailing:
					return this.entityData.TipoMailing != this._originalData.TipoMailing;
			}

			// Columns not listed in the switch report as unchanged.
			return false;
		}
		
		/// <summary>
		/// Determines whether data has been changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if any of the data has been changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (this._originalData == null)
				return true;

			// Uses ordinal string comparison, so a change only in letter case counts as a change.
			retVal = (this.entityData.IdTipoMailing != this._originalData.IdTipoMailing);
			retVal = retVal || (this.entityData.TipoMailing != this._originalData.TipoMailing);
			
			return retVal;
		}			
	
        #region OriginalData property

		/// <summary>
		/// Returns a <see cref="TipoMailing"/> representing the original property values for this instance.
		/// </summary>
		/// <since>1.5.0</since>
		/// <returns>The an instance of <see cref="TipoMailing"/> with it's original property values.</returns>
		public TipoMailing GetOriginalEntity()
		{
			if (this._originalData != null)
				return CreateTipoMailing(this._originalData.IdTipoMailing, this._originalData.TipoMailing);

			// Without a snapshot, the current values are taken as the original values.
			return (TipoMailing)this.Clone();	
		}

		/// <summary>
		/// Gets the data in its original state, prior to any changes.
		/// </summary>
		/// <since>1.5.0</since>
		[Browsable(false)]
		public TipoMailingEntityData OriginalData
		{
			get { return this._originalData; }
		}


        #endregion

		#endregion

		#endregion

				
		#region Comparision 

		/// <summary>
		/// Compares this instance to another object.
		/// </summary>
		/// <param name="Object1">The object to compare to.</param>
		/// <returns>A boolean indicating if the two objects share keys and compare equal value for value.</returns>
		/// <since>1.5.0</since>
		public override bool Equals(object Object1)
		{
			// Any subclass of TipoMailingBase can compare equal; the comparison uses values only,
			// not the entity state or the related collection.
			if (Object1 != null && !Object1.Equals(DBNull.Value) && Object1 is TipoMailingBase)
				return TipoMailingBase.ValueEquals(this, (TipoMailingBase)Object1);
			else
				return false;
		}
		/// <summary>
		/// Returns a hash code for the object.
		/// </summary>
		/// <returns>Hashcode for the object.</returns>
		/// <since>1.5.0</since>
		public override int GetHashCode()
		{
			// A null name contributes zero. The hash changes whenever
			// either column changes, so a mutated entity can become lost in a hash set.
			return this.IdTipoMailing.GetHashCode() ^ 
				(this.TipoMailing == null ? 0 : this.TipoMailing.GetHashCode()) 
;
		}
		
		/// <summary>
		/// Comprehensively compares this instance to a specified <see cref="TipoMailingBase"/> object.
		/// </summary>
		/// <returns>A boolean indicating if the two objects compare equal value for value.</returns>
		/// <since>1.5.0</since>
		public virtual bool Equals(TipoMailingBase toObject)
		{
			return (toObject == null)? false : TipoMailingBase.ValueEquals(this, (TipoMailingBase)toObject);
		}

		/// <summary>
		/// Grand-equals comparison routine for all properties of the object
		/// </summary>
		/// <param name="Object1">The object whose properties we're checking for equality.</param>
		/// <param name="Object2">The LHS object whose properties we're comparing</param>
		/// <returns>a Boolean indicating if the two objects are identical value by value.</returns>
		/// <since>1.5.0</since>
		public static bool ValueEquals(TipoMailingBase Object1, TipoMailingBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
				
			// Exclusive or: exactly one argument is null.
			if (Object1 == null ^ Object2 == null)
				return false;

			bool _equals = true;

			if ( !(Object1.IdTipoMailing == Object2.IdTipoMailing) )
				_equals = false;
			if ( Object1.TipoMailing != Object2.TipoMailing )
				_equals = false;
			
			return _equals;
		}
		#endregion
		
		#region Binding-Required Members
		
		/// <summary>
		/// Gets the the current instance.
		/// </summary>
		/// <returns>An instance of the current instance.</returns>
		/// <since>1.5.0</since>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Occurs when the component is disposed by a call to the System.ComponentModel.IComponent.Dispose() method.
		/// </summary>
		/// <since>1.5.0</since>
		[field: NonSerialized]
		public event EventHandler Disposed;
		/// <summary>
		/// Releases all resources used by this instance.
		/// </summary>
		/// <since>1.5.0</since>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			// The parent link is dropped first, so Disposed handlers already see the entity
			// detached from its list.
			this.Dispose( true );
			GC.SuppressFinalize( this );
		}	

		/// <summary>
		/// Releases all resources used by this instance.
		/// </summary>
		/// <since>1.5.0</since>
		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
			{
				EventHandler handler = Disposed;
				if (handler != null) handler( this, EventArgs.Empty );
			}
		}		
		#endregion
	
		#region EntityId

		/// <summary>
		/// Gets or sets the EntityId of the <c>TipoMailing</c> object.<br />
		/// This represents a composite of the PrimaryKey/Identity properties.
		/// </summary>
		/// <value>The EntityId of the <c>TipoMailing</c> object.</value>
		/// <remarks>
		/// <para>
		/// This returns an instance of
		/// <see cref="TipoMailingKey"/> which contains all the properties
		/// that constitute the key for this entity.
		/// </para>
		/// <para>
		/// When this property is set, each property that is part of the primary key
		/// will be set from the corresponding value in the <see cref="TipoMailingKey"/>.
		/// </para>
		/// </remarks>
		[XmlIgnore]
		virtual public TipoMailingKey EntityId
		{
			get
			{
				// The key is created lazily from the current id; the id setter keeps it in step
				// afterwards.
				if( _entityId == null )
				{
					_entityId = new TipoMailingKey( this );
				}
				return _entityId;
			}
			set
			{
				if ( value != null )
				{
					// Binds the key back to this entity, so later id changes on the key are
					// written to the entity.
					value.Entity = this;	
				}
				_entityId = value;
			}
		}
		#endregion
		
		#region IEntity Members
		/// <summary>
		/// Gets or sets the entity data.
		/// </summary>
		/// <value>The entity data.</value>
		/// <since>1.5.0</since>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get
			{
				// The state lives in the data object, so swapping entityData during edit cancel or
				// CancelChanges also swaps the state.
				return this.entityData.EntityState;
			}
			set
			{
				this.entityData.EntityState = value;
			}
		}

		/// <summary>
		/// Gets the key used for tracking instances within the <c>TransactionManager</c>.
		/// </summary>
		/// <value>The entity tracking key.</value>
		/// <remarks>
		/// This value is generated by combining the name of the source table
		/// and the current value of the <see cref="IdTipoMailing"/> property.
		/// </remarks>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Computed once and cached. A later id change does not update it, so an entity
				// created with the default constructor keeps the key "TipoMailing|0" after it gets
				// its real id.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("TipoMailing")			
				
				.Append("|").Append(this.IdTipoMailing.ToString()).ToString();
				
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared this way.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
	
		/// <summary>
		/// Provides the custom friendly name of this instance.
		/// </summary>
		/// <since>1.5.0</since>
		/// <returns>a <see cref="System.String">System.String</see> containing the friendly name of the <see cref="TipoMailing">TipoMailing</see></returns>
		public override string ToString()
		{
			// The format arguments are: 0 is the id, 1 is the name, 2 is a newline and 3 is the
			// type name, which comes first in the output.
			return String.Format(CultureInfo.InvariantCulture, "{3}{2}- IdTipoMailing: {0}{2}- TipoMailing: {1}{2}", this.IdTipoMailing, this.TipoMailing, Environment.NewLine, this.GetType());
		}

		#region Abstract Methods
		/// <summary>
		/// Occurs before a <see cref="TipoMailing"/> column value is changed.
		/// </summary>
		public virtual void OnColumnChanging(TipoMailingColumn column)
		{
			// The single-argument overloads report a null value to handlers.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Occurs after a <see cref="TipoMailing"/> column value is changed.
		/// </summary>
		public virtual void OnColumnChanged(TipoMailingColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// 	Occurs before a given value for the supplied <see cref="TipoMailing"/> 
		/// 	column is changed.
		/// </summary>
		public virtual void OnColumnChanging(TipoMailingColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;

			TipoMailingEventHandler handler = ColumnChanging;
			if(handler != null)
				handler(this, new TipoMailingEventArgs(column, value));
		}
		
		/// <summary>
		/// 	Occurs after a given value for the supplied <see cref="TipoMailing"/> 
		/// 	column is changed.
		/// </summary>
		public virtual void OnColumnChanged(TipoMailingColumn column, object value)
		{	
			if (SuppressEntityEvents)
				return;
				
			TipoMailingEventHandler handler = ColumnChanged;
			if(handler != null)
				handler(this, new TipoMailingEventArgs(column, value));
				
			// The parent list is notified only after a change, never before it, and suppressed
			// events skip this too.
			OnEntityChanged();
		}
		#endregion
		
		#region Extended Properties
		
		/// <summary>
		/// Gets a value indicating if this instance of <see cref="TipoMailing"></see> is found 
		/// in the internal configuration of the <see cref="DataRepository"></see> object.
		/// </summary>
		/// <value><c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion
	
		#region TipoMailingEntityData Structure

		/// <summary>
		/// This class is the entity data structure to the 
		/// <see cref="TipoMailing"/> business entity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoMailingEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations

			/// <summary>
			/// 	Holds the value for the IdTipoMailing column.
			/// </summary>
			public int IdTipoMailing;
			/// <summary>
			/// Holds the original un-modified value for the IdTipoMailing column.
			/// </summary>
			public int OriginalIdTipoMailing;
			/// <summary>
			/// 	Holds the value for the TipoMailing column.
			/// </summary>
			public string TipoMailing = string.Empty;
			#endregion
			
			#region Clone Methods
			/// <summary>
			/// Returns a copy of the current object.
			/// </summary>
			/// <returns>A copy of the object.</returns>
			/// <since>1.5.0</since>
			public object Clone()
			{
				// This overload copies the related mailings only if they were loaded, so it does
				// not create an empty list just to copy it.
				TipoMailingEntityData tmp = new TipoMailingEntityData();
				tmp.IdTipoMailing = this.IdTipoMailing;
				tmp.OriginalIdTipoMailing = this.OriginalIdTipoMailing;
				tmp.TipoMailing = this.TipoMailing;
				
				// Deep Loaded Property
				if (this._mailingIdTipoMailing != null)
					tmp.MailingCollection = (TList<Mailing>) TipoMailingBase.MakeCopyOf(this.MailingCollection);

				// The copy keeps the source state instead of the Added default.
				tmp.EntityState = this.EntityState;
				return tmp;
			}
			
			/// <summary>
			/// Returns a copy of the current object.
			/// </summary>
			/// <param name="existingCopies">An <see cref="IDictionary">IDictionary</see> object that contains the copies created so far.</param>
			/// <returns>A copy of the object.</returns>
			/// <since>1.5.0</since>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
				{
					existingCopies = new Hashtable();
				}
				TipoMailingEntityData tmp = new TipoMailingEntityData();
				tmp.IdTipoMailing = this.IdTipoMailing;
				tmp.OriginalIdTipoMailing = this.OriginalIdTipoMailing;
				tmp.TipoMailing = this.TipoMailing;
				
				// The getter is read here without a null check, so this overload always creates an
				// empty list on the source when none was loaded.
				tmp.MailingCollection = (TList<Mailing>) TipoMailingBase.MakeCopyOf(this.MailingCollection, existingCopies);

				tmp.EntityState = this.EntityState;
				return tmp;
			}
			
			#endregion

			#region EntityState
			/// <summary>
			/// New data defaults to Added, meaning an unsaved row.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Gets or sets a value indicating whether the entity is new, dirty, or deleted.
			/// </summary>
			/// <value>The active state of the entity.</value>
			/// <since>1.5.0</since>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get
				{
					return this.currentEntityState;
				}
				set
				{
					this.currentEntityState = value;
				}
			}		
			#endregion EntityState
		
			#region Deep Load/Save Collection Properties
		
			private TList<Mailing> _mailingIdTipoMailing;

			/// <summary>
			/// Holds a collection of <see cref="Mailing"/> objects
			/// which are related to this object through the relation FK_Mailing_TipoMailing
			/// </summary>
			public TList<Mailing> MailingCollection
			{
				get
				{
					if (_mailingIdTipoMailing == null)
					{
						_mailingIdTipoMailing = new TList<Mailing>();
					}

					return _mailingIdTipoMailing;
				}
				set { _mailingIdTipoMailing = value; }
			}

			#endregion Deep Load/Save Collection Properties
		}
		#endregion
	}
	#endregion
	
	#region TipoMailingEventArgs class

	/// <summary>
	/// This class is used by the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TipoMailingEventArgs : System.EventArgs
	{
		private TipoMailingColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoMailingEventArgs"/> class.
		/// </summary>
		/// <param name="column">The tipomailing column.</param>
		public TipoMailingEventArgs(TipoMailingColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoMailingEventArgs"/> class.
		/// </summary>
		/// <param name="column">The tipomailing column.</param>
		/// <param name="value">The value of the column.</param>
		public TipoMailingEventArgs(TipoMailingColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the <see cref="TipoMailingColumn">column</see> this event applies to.
		/// </summary>
		public TipoMailingColumn Column
		{
			get
			{
				return this.column;
			}
		}

		/// <summary>
		/// Gets the value for the column being changed or changed.
		/// </summary>
		public object Value
		{
			get
			{
				return this.value;
			}
		}
	}

	#endregion
	
	#region TipoMailingComparer : IComparer<TipoMailing>

	/// <summary>
	/// 	Implements the <see cref="IComparer{T}"/> interface 
	/// 	for sorting <see cref="TipoMailing"/> entities.
	/// </summary>
	public class TipoMailingComparer : System.Collections.Generic.IComparer<TipoMailing>
	{
		TipoMailingColumn whichComparison;
	
		/// <summary>
		///		Initializes a new instance of the <see cref="TipoMailingComparer"/> class.
		/// </summary>
		public TipoMailingComparer()
		{
			this.whichComparison = (TipoMailingColumn)Enum.GetValues(typeof(TipoMailingColumn)).GetValue(0);
		}
	
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TipoMailingComparer"/> class.
		/// </summary>
		public TipoMailingComparer(TipoMailingColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// 	Determines whether the specified <see cref="TipoMailing"/> instances are considered equal 
		/// 	using the column selected for comparision.
		/// </summary>
		public bool Equals(TipoMailing a, TipoMailing b)
		{
			return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// 	Gets the hashcode of the supplied <see cref="TipoMailing"/> instance.
		/// </summary>
		public int GetHashCode(TipoMailing entity)
		{
			// Defers to the entity hash rather than the compared column, so two entities that are
			// equal under this comparer can still have different hash codes.
			return entity.GetHashCode();
		}
	
		/// <summary>
		/// 	Compares two <see cref="TipoMailing"/> instances and returns an indication
		/// 	of their relative values.
		/// </summary>
		public int Compare(TipoMailing a, TipoMailing b)
		{
			// The column name is passed as the property name, so each enum member must match a
			// property name.
			EntityPropertyComparer ac = new EntityPropertyComparer(this.whichComparison.ToString());
			return ac.Compare(a,b);
		}
		
		/// <summary>
		/// 	Gets or sets the member variable specifying which column to compare.
		/// </summary>
		public TipoMailingColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
		
	#endregion TipoMailingComparer
}
