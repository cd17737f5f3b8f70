#region Using Directives

using System;
using System.Text;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using System.Net.Mail;


#endregion

namespace Obvobex.Altrix.Model
{
	#region PaletsBase Class
	
	/// <summary>
	/// Encapsulates the 'Palets' table
	/// </summary>
	/// <remarks>
	/// Palets Altrix
	/// </remarks>
	[DataObject]	
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract partial class PaletsBase : EntityBase, IPalets, IEntityId<PaletsKey>
	{
		#region EntityData class
		
		/// <summary>	
		/// Holds the IEntity data for Palets.
		/// </summary> 
		
		[Serializable, EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class PaletsEntityData : System.ICloneable, ICloneableEx
		{
			public string IdPalet;
			public string OriginalIdPalet;
			
			[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
			public EntityState EntityState
			{
				get
				{
					return currentEntityState;
				}
				set
				{
					currentEntityState = value;
				}
			}
			/// <summary>
			/// New data starts as Added, so an entity built in code is treated as a new row until
			/// AcceptChanges or a loader changes the state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public string Palet = null;
					
			/// <summary>
			/// Makes a deep copy of the Entity data.
			/// </summary>
			///<returns></returns>
			public object Clone()
			{
				PaletsEntityData _data = new PaletsEntityData();
				_data.IdPalet = this.IdPalet;
				_data.OriginalIdPalet = this.OriginalIdPalet;
				_data.Palet = this.Palet;
				_data.EntityState = this.EntityState;
				return _data;
			}

			/// <summary>
			/// Make a deep copy of the Entity Data.
			/// </summary>
			/// <param name="existingCopies"></param>			
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{
				// existingCopies is never consulted here since the data holds only strings and a
				// state, so both Clone overloads yield the same copy.
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				PaletsEntityData _data = new PaletsEntityData();
				_data.IdPalet = this.IdPalet;
				_data.OriginalIdPalet = this.OriginalIdPalet;
				_data.Palet = this.Palet;
				_data.EntityState = this.EntityState;
				return _data;
			}
		}
		#endregion
		
		#region Private Members
		
		// This is the 'real' class that contains the entity data
		private PaletsEntityData entityData;

		// Keep a copy of the original so it can be used in concurrency
		// checks in the where clause and for Custom Update, Delete methods
		private PaletsEntityData _originalData;
		/// <summary>
		/// Snapshot taken by BeginEdit; it stays null outside an edit and is what CancelEdit
		/// restores.
		/// </summary>
		private PaletsEntityData backupData;
		private string entityTrackingKey;

		/// <summary>
		/// Say wether we are enrolled in a txn or not.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// The owning list is not serialized, so a deserialized entity raises no EntityChanged
		/// until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<Palets> parentCollection;

		private PaletsKey _entityId;

		private ISite _site = null;

		#endregion

		#region Constructors
		
		public PaletsBase() 
		{
			entityData = new PaletsEntityData();
			backupData = null;
		}
		
		public PaletsBase(string _idPalet, string _palet)
		{
			entityData = new PaletsEntityData();
			backupData = null;

			// Going through the property setters fires ColumnChanging/ColumnChanged and syncs
			// EntityId, unlike assigning entityData directly.
			this.IdPalet = _idPalet;
			this.Palet = _palet;
		}
		
		public static Palets CreatePalets(string _idPalet, string _palet)
		{
			Palets newPalets = new Palets();
			newPalets.IdPalet = _idPalet;
			newPalets.Palet = _palet;
			return newPalets;
		}
		#endregion

		#region String Properties

		/// <summary>
		/// Clave
		/// </summary>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(true, false, false, 15)]
		public virtual string IdPalet
		{
			get
			{
				return entityData.IdPalet;
			}
			
			set
			{
				// Assigning the same value returns early, so no events fire and the state does not
				// move from Unchanged to Changed.
				if (entityData.IdPalet == value)
					return;
					
				// The old value is passed to ColumnChanging, because entityData still holds it at
				// this point.
				OnColumnChanging(PaletsColumn.IdPalet, entityData.IdPalet);
				entityData.IdPalet = value;
			// Update Identity property in the EntityId as if it was
			// a foreign key instead of a primary key.
			this.EntityId.IdPalet = value;
				// Only Unchanged moves to Changed; Added and other states are kept so a new row is
				// not turned into an update.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;				
				OnColumnChanged(PaletsColumn.IdPalet, entityData.IdPalet);
				OnPropertyChanged("IdPalet");
			}
		}
		
		/// <summary>	
		/// Use this property only in Update methods to set the original item key in the where clause
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdPalet
		{
			get
			{
				return entityData.OriginalIdPalet;
			}
			
			set
			{
			    // Plain assignment with no events or state change, since it holds the key used to
			    // find the stored row, not a user edit.
			    entityData.OriginalIdPalet = value;
			}
		}
					
		/// <summary>
		/// Palet
		/// </summary>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 1073741823)]
		public virtual string Palet
		{
			get
			{
				return entityData.Palet;
			}
			
			set
			{
				if (entityData.Palet == value)
					return;
					
				OnColumnChanging(PaletsColumn.Palet, entityData.Palet);
				entityData.Palet = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
						
				OnColumnChanged(PaletsColumn.Palet, entityData.Palet);
				OnPropertyChanged("Palet");
			}
		}
		#endregion
		
		#region Validation and Delete Rules
		
		protected override void AddValidationRules()
		{
			// Key is required and at most 15 characters, matching the DataObjectField length;
			// Palet may be null and is only length checked.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdPalet", "Id Palet"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPalet", "Id Palet", 15));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Palet", "Palet", 1073741823));
			
		}

		[Browsable(false), XmlIgnore()]
		public override string TableName 
		{
			get { return "Palets"; }
		}

		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				return new string[]{"IdPalet", "Palet"};
			}
		}

		#endregion

		#region IEditableObject
		
		#region Events

		/// <summary>
		/// Occurs before the specified EntityColumn value is modified.
		/// </summary>
		[field:NonSerialized]
		public event PaletsEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after the specified EntityColumn value is modified.
		/// </summary>
		[field:NonSerialized]	
		public event PaletsEventHandler ColumnChanged;


		public delegate void CancelAddNewEventHandler( object sender, EventArgs e );
		[field:NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion
		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first snapshot, so CancelEdit always goes back to
			// where the outer edit began.
			if (!inTxn)
			{
				backupData = entityData.Clone() as PaletsEntityData;
				inTxn=true;
			}
		} // BeginEdit

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// bindingIsNew marks a row added through a binding list; cancelling its first edit
				// removes it from the owning list instead of leaving an empty row.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Palets)this);
				}
			}
		} // CancelEdit

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				// State only changes when something was edited; a new bound row becomes Added, an
				// unchanged row becomes Changed.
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

				bindingIsNew=false;
				inTxn=false;
			}
		} // EndEdit
		#endregion
		#endregion
		
		#region Public Methods		
		
		#region CloneMethods		

		[XmlIgnore]
		[Browsable(false)]
		override public object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<Palets>;}
		}

		private void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents)
			{
				// While an edit is open the list is not told of each column change, so a later
				// CancelEdit does not leave the list out of step.
				if (!inTxn)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.EntityChanged(this as Palets);
					}
				}
			}
		}
		
		/// <summary>
		/// Copies the values from the current Entity to a new Palets object.
		/// </summary>
		/// <param name="existingCopies">Dictionary of existing copies.</param>
		/// <returns></returns>
		protected virtual Palets Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			Palets newCopy = new Palets();
			// The copy is registered before its fields are set, so a graph that reaches this
			// entity again reuses the copy; Add throws if this entity is already a key.
			existingCopies.Add(this, newCopy);
			// Events are off while filling the copy so no ColumnChanging/ColumnChanged handlers or
			// list updates run for it.
			newCopy.SuppressEntityEvents = true;
			newCopy.IdPalet = this.IdPalet;
			newCopy.OriginalIdPalet = this.OriginalIdPalet;
			newCopy.Palet = this.Palet;		
			// State is set last because the IdPalet and Palet setters above could change it.
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			return newCopy;
		}
		
		/// <summary>
		/// Creates a new Palets object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new Palets object that is a copy of this instance.</returns>
		public virtual Palets Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new Palets object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new Palets object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
	        
		/// <summary>
		/// Returns a Typed PaletsEntity object
		/// that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">Dictionary of existing copies.</param>
		/// <returns>A strongly typed PaletsEntity object that is a copy of the current instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Static method that returns a deep copy of the passed IClonable object
		/// and casts it to an object. Note that internally the .Net Clone method
		/// is implemented as a shallow copy by default so we override this
		/// to implemente a deep copy, which is what we need to support Transactions
		/// with the entity framework.
		/// <param name="x">The source object.</param>
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else
				if(x is ICloneable )
				{
					return ((ICloneable)x).Clone();
				}
				else
				{
					throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
				}			
		}
		
		/// <summary>
		/// Static method that returns a deep copy of the passed IClonable object
		/// and casts it to an object. Note that internally the .Net Clone method
		/// is implemented as a shallow copy by default so we override this
		/// to implemente a deep copy, which is what we need to support Transactions
		/// with the entity framework.
		/// <param name="x">The source object.</param>
		/// <param name="existingCopies">Dictionary of existing copies.</param>
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			}
			else
			{ 	if(x is ICloneableEx )
				{
					// Use the enhanced version of ICloneable
					return ((ICloneableEx)x).Clone(existingCopies);
				}
				
				else
					if(x is ICloneable )
					{
						// Use the original implementation since a better one doesn't exist.
						return ((ICloneable)x).Clone();
					}
					else
					{
						throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
					}
			}
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity. 
		/// </summary> 
		/// <returns>A new Palets object that is a deep copy of this instance.</returns>
		/// <remarks> 
		/// This method is more expensive than <see cref="Copy" />, as it 
		/// does a deep copy - copying its own data, and the data of any entities 
		/// that it has fetched.
		/// </remarks>
		public virtual Palets DeepCopy()
		{
			return EntityHelper.Clone<Palets>(this as Palets);
		}
		#endregion
		
		/// <summary>
		/// Revert all changes and restore original values.
		/// </summary>
		public override void CancelChanges()
		{
			// An open edit is cancelled first so the snapshot cannot be restored over the original
			// data afterwards.
			IEditableObject iEditable = (IEditableObject) this;
			iEditable.CancelEdit();
			// With no accepted original, the entity goes back to empty data.
			entityData = null;
			if(this._originalData != null)
			{
				entityData = this._originalData.Clone() as PaletsEntityData;
			}
			else
			{
				entityData = new PaletsEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The accepted values become the baseline for IsPropertyChanged, HasDataChanged and
			// GetOriginalEntity.
			_originalData = this.entityData.Clone() as PaletsEntityData;
		}

		public bool IsPropertyChanged(PaletsColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case PaletsColumn.IdPalet:
					// _originalData is set only by AcceptChanges; before that, the entity counts as
					// changed.
					return this.entityData.IdPalet != this._originalData.IdPalet;
				case PaletsColumn.Palet:
					return this.entityData.Palet != this._originalData.Palet;
				default:
					return false;
			}
		} // IsPropertyChanged
		
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;

			result = result || (this.entityData.IdPalet != this._originalData.IdPalet);
			result = result || (this.entityData.Palet != this._originalData.Palet);
			return result;
		} // HasDataChanged
		
		/// <summary>
		/// Returns an exact copy of this Palets as a new PaletsEntity
		/// </summary>
		/// <returns>A new Palets object that is a copy of this instance.</returns>
		public Palets GetOriginalEntity()
		{
			// With no accepted original, a copy of the current values is returned instead.
			if(this._originalData != null)
				return PaletsBase.CreatePalets(this._originalData.IdPalet, this._originalData.Palet);
			else
			{
				return (Palets)this.Clone();
			}
		} // GetOriginalEntity
		#region Equals Methods
		/// <summary>
		/// Returns whether the objects are equal by value comparison.
		/// <param name="Object1">The first PaletsEntity Object</param>
		/// <param name="Object2">The second PaletsEntity Object</param>
		/// </summary>
		public override bool Equals(Object Object1)
		{
			if (Object1 != null)
			{			
				// DBNull and objects of other types are never equal to an entity.
				if (Object1 != DBNull.Value && Object1 is PaletsBase)
					return ValueEquals(this, (PaletsBase)Object1);
			}
			return false;
		}

		/// <summary>
		/// Returns whether the objects are equal by value comparison.
		/// <param name="toObject">the typed PaletsEntity To Compare</param>
		/// </summary>
		public virtual bool Equals(PaletsBase toObject)
		{
			if (toObject == null)
				return false;
			else
				return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Returns whether the objects are equal by value comparison.
		/// <param name="Object1">PaletsEntity Object One</param>
		/// <param name="Object2">PaletsEntity Object Two</param>
		/// </summary>
		public static bool ValueEquals(PaletsBase Object1, PaletsBase Object2)
		{
			if ((object) Object1 == null && (object) Object2 == null)
				return true;
				
			// Exactly one side null, e.g. (entity, null), gives false; both null gave true above.
			if ((object) Object1 == null ^ (object) Object2 == null)
				return false;
			
			bool equal = true;

			if (Object1.IdPalet != Object2.IdPalet)
				equal = false;

			// Palet values are equal when both are null or both hold the same text; only one null
			// counts as different.
			if (Object1.Palet != null && Object2.Palet != null)
			{
				if (Object1.Palet != Object2.Palet)
					equal = false;
			}
			else if ((Object1.Palet == null) ^ (Object2.Palet == null))
			{
				equal = false;
			}	
			return equal;
		}

		public override int GetHashCode()
		{
			// A null IdPalet or Palet hashes like an empty
			// string, consistent with ValueEquals.
			return 
				((this.IdPalet == null) ? string.Empty : this.IdPalet).GetHashCode() ^
				(this.Palet == null ? string.Empty :  this.Palet.ToString()).GetHashCode()
				;
		}


		#endregion
	
		#region ISite
        [XmlIgnore()]		
        [SoapIgnore()]		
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
		#endregion

		#region Dispose Method
		[field:NonSerialized()]
		public event EventHandler Disposed;
		
		public virtual void Dispose()
		{
			// The list reference is dropped first so a disposed entity no longer reports changes
			// to it.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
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
		
		#region EntityId/Key Properties
		[XmlIgnore]
		public virtual PaletsKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new PaletsKey(this);
				}
				return _entityId;
			}
			set 
			{
				// The key is tied to this entity, so later writes through the key update IdPalet
				// here.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
		
		/// <summary>
		///	Gets or sets the current <see cref="EntityState" />.
		/// </summary>
		/// <value>The current <see cref="EntityState" /> value.</value>
		[XmlIgnore()]
		[Browsable(false)]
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
		/// Gets or sets the EntityTrackingKey which is a runtime property that is used 
		/// internally to track this object. It is the combination of the Entity name with the
		/// primary key values.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Palets").Append("|").Append( this.IdPalet).ToString();
				return this.entityTrackingKey; 
			}			
			set 
			{
				// Null is ignored, so once set the key can only be replaced, not reset to be
				// rebuilt.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#region ToString Methods

		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{3}{2}- IdPalet: {0}{2}- Palet: {1}{2}", this.IdPalet, (this.Palet == null ? string.Empty :  this.Palet.ToString()), Environment.NewLine, this.GetType());
		}
		#endregion
	
		#region OnColumnChanged/OnColumnChanged		
		public virtual void OnColumnChanging(PaletsColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(PaletsColumn column)
		{
			OnColumnChanged(column, null);
		}	

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="PaletsColumn" /> that is changing.</param>
		/// <param name="value">The new value for the <see cref="PaletsColumn" />.</param>
		public virtual void OnColumnChanging(PaletsColumn column, object value)
		{
			// When the manager does not track changed entities, a tracked entity that is not Added
			// leaves tracking before it is edited, because its cached key may no longer match.
			if(this.IsEntityTracked && this.EntityState != EntityState.Added &&
                !EntityManager.TrackChangedEntities )
                EntityManager.StopTracking(entityTrackingKey);
			if (!this.SuppressEntityEvents)
			{
				PaletsEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this,new PaletsEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="PaletsColumn" /> that was changed.</param>
		/// <param name="value">The old value for the <see cref="PaletsColumn" />.</param>
		public virtual void OnColumnChanged(PaletsColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				PaletsEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new PaletsEventArgs(column, value));
				}
		        // The list is notified only when events are on and after the handlers have run.
		        this.OnEntityChanged();
			}
		}
		#endregion

		#endregion

		#region Properties
		
		[Browsable(false)]
		public PaletsEntityData OriginalData
		{
			get { return this._originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion
	}
	#endregion
}
