using System;
using System.Collections;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Globalization;
using System.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region ArticuloEPIBase Class
    /// <summary>
	/// Represents a row of the 'dbo.ArticuloEPI' table. This class should be inherited by the <see cref="ArticuloEPI"/> class.
	/// </summary>
	/// <remarks>
	/// The primary purpose of this class is to encapsulte all the generic code that would be re-generated.
	/// </remarks>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class ArticuloEPIBase : EntityBase, IArticuloEPI, IEntityId<ArticuloEPIKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Private Members
		
		/// <summary>
		/// Underlying method to create a legacy custom entity data object for this entity.
		/// </summary>
		private ArticuloEPIEntityData entityData;

		/// <summary>
		/// A backup of the original data.
		/// </summary>
		///<remarks>
		/// Only assigned by AcceptChanges().
		/// Is NULL otherwise.
		/// </remarks>
		private ArticuloEPIEntityData _originalData;

		/// <summary>
		/// A backup of the original data if BeginEdit() is called. Then used by CancelEdit() to restore state.
		/// </summary>
		private ArticuloEPIEntityData backupData;
		
		/// <summary>
		/// Tracking Key for this entity in the EntityManager
		/// </summary>
		private string entityTrackingKey;
		
        /// <summary>
		/// Represents the collection that owns this entity
		/// </summary>
		[NonSerialized]
		private TList<ArticuloEPI> parentCollection;
		
		/// <summary>
		/// Created lazily by EntityId, so a fresh entity has no key object until it is first read
		/// or a key property is set.
		/// </summary>
		private ArticuloEPIKey _entityId;

		/// <summary>
		/// Indicates whether an edit started by BeginEdit() is in progress.
		/// </summary>
		private bool inTxn = false;
		#endregion
		
		#region Static Events
		
		/// <summary>
		/// Occurs after the validation rules of a <see cref="ArticuloEPI"/> have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion
		
		#region Events

		/// <summary>
		/// Occurs when a column value of the <see cref="ArticuloEPI"/> is changing.
		/// </summary>
		[field:NonSerialized]
		public event ArticuloEPIEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when a column value of the <see cref="ArticuloEPI"/> has been changed.
		/// </summary>
		[field:NonSerialized]
		public event ArticuloEPIEventHandler ColumnChanged;
		
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <c ref="ArticuloEPIBase"/> class.
		/// </summary>
		public ArticuloEPIBase()		
		{
			// A new data object starts in EntityState.Added, so later property sets do not move
			// the entity to Changed.
			this.entityData = new ArticuloEPIEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <c ref="ArticuloEPIBase"/> class.
		/// </summary>
		public ArticuloEPIBase(string _idArticulo, int _idEPI)
		{
			this.entityData = new ArticuloEPIEntityData();
			this.backupData = null;
			// Property setters are used rather than the fields, so ColumnChanging and
			// ColumnChanged fire and the key is created and kept in sync. The state stays Added.
			this.IdArticulo = _idArticulo;
			this.IdEPI = _idEPI;
		}


		/// <summary>
		/// Factory method to create an instance of the <see cref="ArticuloEPI"/> class.
		/// </summary>
		/// <returns>An instance of the <see cref="ArticuloEPI"/> class.</returns>
		public static ArticuloEPI CreateArticuloEPI(string _idArticulo, int _idEPI)
		{
			// The values go through the setters, so the EntityId key matches them. The state
			// remains Added from the new data object.
			var newArticuloEPI = new ArticuloEPI();
			newArticuloEPI.IdArticulo = _idArticulo;
			newArticuloEPI.IdEPI = _idEPI;
			return newArticuloEPI;
		}
		#endregion
				
		#region Public Properties

		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string IdArticulo
		{
			get
			{
				return this.entityData.IdArticulo;
			}

			set
			{
				// An unchanged value returns early. No events fire and the state is not touched,
				// which also stops the key write-back from looping.
				if (this.entityData.IdArticulo == value)
				return;
				
				// ColumnChanging receives the old value. ColumnChanged below receives the new one.
				this.OnColumnChanging(ArticuloEPIColumn.IdArticulo, this.entityData.IdArticulo);
				this.entityData.IdArticulo = value;
				// Reading EntityId may create the key from this entity. Its setter writes the same
				// value back here, which hits the early return above.
				this.EntityId.IdArticulo = value;
				// Only Unchanged moves to Changed. Added and other states are kept, so a new row
				// is still treated as an insert.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(ArticuloEPIColumn.IdArticulo, this.entityData.IdArticulo);
				// PropertyChanged is raised last, after the data, key and state are consistent.
				this.OnPropertyChanged("IdArticulo");
			}
		}

		[BrowsableAttribute(false)]
		public virtual string OriginalIdArticulo
		{
			get
			{
				return this.entityData.OriginalIdArticulo;
			}
			set
			{
				// Written without any events or state change. This value is used only by the copy
				// and clone code shown here.
				this.entityData.OriginalIdArticulo = value;
			}
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual int IdEPI
		{
			get
			{
				return this.entityData.IdEPI;
			}

			set
			{
				// An equal value causes no events and no state change.
				if (this.entityData.IdEPI == value)
				return;
				
				this.OnColumnChanging(ArticuloEPIColumn.IdEPI, this.entityData.IdEPI);
				this.entityData.IdEPI = value;
				// Keeps the composite key's IdEPI equal to the entity's value.
				this.EntityId.IdEPI = value;
				// Only Unchanged becomes Changed. An Added entity stays Added.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(ArticuloEPIColumn.IdEPI, this.entityData.IdEPI);
				this.OnPropertyChanged("IdEPI");
			}
		}

		[BrowsableAttribute(false)]
		public virtual int OriginalIdEPI
		{
			get
			{
				return this.entityData.OriginalIdEPI;
			}
			set
			{
				this.entityData.OriginalIdEPI = value;
			}
		}
		
		[XmlIgnore()]
		[BrowsableAttribute(false)]
		[BindableAttribute(false)]
		public virtual Articulos IdArticuloSource
		{
			get
			{
				return this.entityData.IdArticuloSource;
			}
			set
			{
				// Stored in entityData, so CancelEdit and CancelChanges also replace this
				// reference.
				this.entityData.IdArticuloSource = value;
			}
		}
		
		[XmlIgnore()]
		[BrowsableAttribute(false)]
		[BindableAttribute(false)]
		public virtual EPI IdEPISource
		{
			get
			{
				return this.entityData.IdEPISource;
			}
			set
			{
				this.entityData.IdEPISource = value;
			}
		}

		#endregion
		
		#region Validation
		/// <summary>
		/// Adds validation rules for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdArticulo must be non-null and at most 20 characters. IdEPI, an int, has no rule
			// here.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));

			// The static event fires for every instance whose rules are added, so subscribers can
			// add rules globally.
			if ( AfterAddValidationRules != null )
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		#region Data Properties

		/// <summary>
		/// Returns the name of the underlying table in the datasource. Useful for SQL queries.
		/// </summary>
		[BrowsableAttribute(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get
			{
				return "ArticuloEPI";
			}
		} // TableName


		/// <summary>
		/// Returns a list of columns names of the table this entity encapsulates. Useful for SQL queries.
		/// </summary>
		[BrowsableAttribute(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {
				"IdArticulo",
				"IdEPI"} ;
			}
		}

		/// <summary>
		/// Occurs when the user clicks Cancel via a BindingSource.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When events are suppressed, a cancel from a BindingSource is not reported.
			if ( !SuppressEntityEvents )
			{
				ArticuloEPIBase.CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Hooks into the entity's BeginEdit, CancelEdit, EndEdit methods for the IEditableObject implementation.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup keeps the state from the first call.
			if ( !this.inTxn )
			{
				// This snapshot is what CancelEdit restores.
				this.backupData = this.entityData.Clone() as ArticuloEPIEntityData;
				this.inTxn = true;
			}
		}
		
		/// <summary>
		/// Hooks into the entity's BeginEdit, CancelEdit, EndEdit methods for the IEditableObject implementation.
		/// </summary>
		void IEditableObject.CancelEdit()
		{ 
			if ( this.inTxn )
			{
				// The whole data object is swapped for the snapshot, including EntityState and the
				// Source references. The EntityId key is not reset here.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// A row added through binding and then cancelled is also taken out of its owning
				// collection.
				if ( this.bindingIsNew )
				{
					if ( this.parentCollection != null )
						this.parentCollection.Remove((ArticuloEPI)this);
				}
			}
		}
	
		/// <summary>
		/// Hooks into the entity's BeginEdit, CancelEdit, EndEdit methods for the IEditableObject implementation.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if ( this.inTxn )
			{
				this.backupData = null;
				// Only a dirty entity changes state. A new binding row that was never edited does
				// not become Added.
				if ( this.IsDirty )
				{
					if ( this.bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// Cleared in every case so the next edit is not treated as a new row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
	
		/// <summary>
		/// Gets or sets the collection that owns this entity.
		/// </summary>
		[XmlIgnore]
		[BrowsableAttribute(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Anything that is not a TList<ArticuloEPI> is stored as null.
			set { this.parentCollection = value as TList<ArticuloEPI>; }
		}
		
		/// <summary>
		/// Called when the ArticuloEPI is changed. Allows the collection to be automatically notified when this object changes.
		/// </summary>
		private void OnEntityChanged()
		{
			// Collection notification is held back during a BindingSource edit and while events
			// are suppressed.
			if ( !SuppressEntityEvents && ! this.inTxn && parentCollection != null )
			{
				this.parentCollection.EntityChanged(this as ArticuloEPI);
			}
		}
		#endregion
		#region Copy Methods
		/// <summary>
		/// Gets a new object that is a copy of the current instance. An object that is a copy of this instance.
		/// </summary>
		/// <param name="existingCopies">
		/// A list of existing copied objects, so that the method can know if the object that is to be copied
		/// is an object reference by another object that has already been copied. If so, then the copy should
		/// reference to the copy of the other object rather than creating a new copy.
		/// </param>
		protected virtual ArticuloEPI Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			var copy = new ArticuloEPI();
			// The copy is registered before the Source references are copied. A cycle that leads
			// back to this entity then resolves to this copy instead of recursing.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Suppressed so that filling the copy raises no column, property or collection events.
			copy.SuppressEntityEvents = true;
			copy.IdArticulo = this.IdArticulo;
			copy.OriginalIdArticulo = this.OriginalIdArticulo;
			copy.IdEPI = this.IdEPI;
			copy.OriginalIdEPI = this.OriginalIdEPI;
			// A Source that was already copied in this pass is reused, so shared references stay
			// shared in the copy.
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else
				copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			if (this.IdEPISource != null && existingCopies.Contains(this.IdEPISource))
				copy.IdEPISource = existingCopies[this.IdEPISource] as EPI;
			else
				copy.IdEPISource = MakeCopyOf(this.IdEPISource, existingCopies) as EPI;

			// Custom fields are copied by name. Their values are not cloned.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// Set after the properties, so the copy ends with the source's state rather than the
			// Added default of new data.
			copy.EntityState = this.EntityState;
			// Re-enabled only at the end. An exception above leaves the copy with events
			// suppressed.
			copy.SuppressEntityEvents = false;
			return copy;
		} // end Copy
		
		/// <summary>
		/// Gets a new object that is a copy of the current instance. An object that is a copy of this instance.
		/// </summary>
		public virtual ArticuloEPI Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Gets a new object that is a copy of the current instance. An object that is a copy of this instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Gets a new object that is a copy of the current instance. An object that is a copy of this instance.
		/// </summary>
		/// <param name="existingCopies">
		/// A list of existing copied objects, so that the method can know if the object that is to be copied
		/// is an object reference by another object that has already been copied. If so, then the copy should
		/// reference to the copy of the other object rather than creating a new copy.
		/// </param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}


		/// <summary>
		/// Special method to copy the given object using the best option. current object implements IClonableEx
		/// </summary>
		/// <param name="x">Object to copy.</param>
		/// <returns>A copy of the objext.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null is returned as null. A non-cloneable object throws NotSupportedException.
			if (x == null)
				return null;
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Special method to copy the given object using the best option. current object implements IClonableEx
		/// </summary>
		/// <param name="x">Object to copy.</param>
		/// <param name="existingCopies">
		/// The list of existing entities if the type being cloned is within the entity object model. Otherwise pass null.
		/// </param>
		/// <returns>A copy of the objext.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is Obvobex.Altrix.Model.ICloneableEx)
			{
				return ((Obvobex.Altrix.Model.ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
	
		
		/// <summary>
		/// Gets a copy of this entity. Child properties are set to default values.
		/// </summary>
		public virtual ArticuloEPI DeepCopy()
		{
			return EntityHelper.Clone<ArticuloEPI>(this as ArticuloEPI);
		}
		#endregion
		#region Data Methods
		/// <summary>
		/// Cancel any pending changes and retore to it's original value
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
            // Runs after CancelEdit, which may already have restored the edit snapshot. That
            // snapshot is then replaced by the accepted original.
            this.entityData = null;
			
			// Without a prior AcceptChanges the entity resets to empty data in the Added state.
			// Only this data is reset. The EntityId key keeps its parts.
			if (this._originalData != null)
                this.entityData = this._originalData.Clone() as ArticuloEPIEntityData;
			else
                this.entityData = new ArticuloEPIEntityData();
		}
		
		/// <summary>
		/// Accepts any pending changes (saves changes to the original values).
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first, so the snapshot taken below includes whatever state it
			// sets.
			base.AcceptChanges();
			// A clone is taken so that later edits to entityData cannot change the accepted
			// original.
			this._originalData = null;
			// Take a fresh copy (clone) of the original data to use if user cancels.
			this._originalData = this.entityData.Clone() as ArticuloEPIEntityData;
		}
		
		/// <summary>
		/// Determines whether the specified ArticuloEPIColumn value has been modified.
		/// </summary>
		/// <returns>true if the current value is different than the original value; otherwise false.</returns>
		public bool IsPropertyChanged(ArticuloEPIColumn column)
		{
			// _originalData is set only by AcceptChanges; before the first one the entity counts
			// as changed.
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case ArticuloEPIColumn.IdArticulo:
					return entityData.IdArticulo != this._originalData.IdArticulo;
				case ArticuloEPIColumn.IdEPI:
					return entityData.IdEPI != this._originalData.IdEPI;
			}
			return false;
		}
		
		/// <summary>
		///  Gets a value indicating whether the <see cref='Obvobex.Altrix.Model.ArticuloEPI'/> has been changed.
		/// </summary>
		/// <value><c>true</c> if the <see cref="Obvobex.Altrix.Model.ArticuloEPI"/> object has been modified; otherwise, <c>false</c>.</value>
		public bool HasDataChanged()
		{
			// Compares only the two key columns against the accepted snapshot. Like
			// IsPropertyChanged, it counts the entity as changed before the first AcceptChanges.
			bool retVal = false;
			if (this._originalData == null)
				return true;
			
			retVal = retVal || entityData.IdArticulo != this._originalData.IdArticulo;
			
			retVal = retVal || entityData.IdEPI != this._originalData.IdEPI;
			
			return retVal;
		}
				
		///<summary>
		/// Gets the Original ArticuloEPI key properties and returns them as a ArticuloEPI object.
		///</summary>
		public ArticuloEPI GetOriginalEntity()
		{
			// Only the key values are restored. The result is a new entity in the Added state.
			// Without a snapshot it is a copy of the current values.
			if (this._originalData != null)
				return ArticuloEPI.CreateArticuloEPI(this._originalData.IdArticulo, this._originalData.IdEPI);
			else
				return (ArticuloEPI)this.Clone();
		}
		#endregion
		
		#region Equality Methods
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/>
		/// is equal to the current <see cref="Obvobex.Altrix.Model.ArticuloEPI"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current
		/// <see cref="Obvobex.Altrix.Model.ArticuloEPI"/>.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="System.Object"/> is equal to the current
		///		<see cref="Obvobex.Altrix.Model.ArticuloEPI"/>;
		///		otherwise, <c>false</c>.
		///	</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and other types are never equal. Subclasses of ArticuloEPIBase are compared
			// by value.
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is ArticuloEPIBase))
				return false;
			// Only IdArticulo and IdEPI are compared. Entity state and Source references are
			// ignored.
			return ValueEquals(this, (ArticuloEPIBase)Object1);
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="ArticuloEPIBase"/>.
		/// </returns>
		public override int GetHashCode()
		{ 
			// Built from the mutable key, so the hash changes when either key part is edited. A
			// null IdArticulo hashes like an empty string. For example, IdArticulo "A" and IdEPI 3
			// give "A".GetHashCode() ^ 3.
			return ((IdArticulo == null) ? string.Empty : IdArticulo).GetHashCode() ^ IdEPI.GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified <see cref="ArticuloEPI"/> is equal to the current <see cref="ArticuloEPI"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="ArticuloEPI"/> to compare with the current <see cref="ArticuloEPI"/>.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="ArticuloEPI"/> is equal to the current
		///		<see cref="ArticuloEPI"/>;
		///		otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(ArticuloEPIBase toObject)
		{
			if (toObject == null)
				return false;
				
			return ValueEquals(this, toObject);
		}
				
		/// <summary>
		/// Compares the current values with another objects. All current field values are compared.
		/// </summary>
		/// <returns>true if all current fields are equal; otherwise, false.</returns>
		public static bool ValueEquals(ArticuloEPIBase Object1, ArticuloEPIBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			
			// Reached with at least one side non-null. Exactly one null means not equal.
			if (Object1 == null ^ Object2 == null)
				return false;
				
			bool equal = true;			
			
			// String comparison is ordinal and case-sensitive.
			if (Object1.IdArticulo != Object2.IdArticulo)
				equal = false;

			if (Object1.IdEPI != Object2.IdEPI)
				equal = false;

			return equal;
		}
		
		#endregion Equality Methods
	
		#region IComponent Members

		/// <summary>
		/// The methods, properties, and events of the component.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Gets or sets the site (design-time component), 
		/// chances are you won't be using this at all, leave it alone (null).
		/// </summary>
		[
		XmlIgnore()
		,SoapIgnore()
		,BrowsableAttribute(false)]
		public System.ComponentModel.ISite Site 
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
		
		#region Disposed Event Handlers

		/// <summary>
		/// Occurs when the component is disposed by a call to the Dispose method.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		#endregion Disposed Event Handlers
		
		/// <summary>
		/// Call this method to release the resources used by this object.
		/// </summary>
		public virtual void Dispose()
		{
			// The owning collection is released before Disposed is raised.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Raises the Disposed event when actively disposing.
		/// </summary>
		/// <param name="disposing">Determines if we are actively disposing of this object, or if this is called from the destructor. Only clear managed resources if true.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Copied to a local so that a handler unsubscribing during the call cannot cause a
				// null invocation.
				EventHandler eh = Disposed;
				if (eh != null) eh(this, EventArgs.Empty);
			}
		}
		#endregion IComponent Members
	
		/// <summary>
		/// Type-specific implementation of the <see cref="EntityBase.EntityId"/> property.
		/// </summary>
		[XmlIgnore()]
		public virtual ArticuloEPIKey EntityId
		{
			get
			{
				// Created on first access from the current values, so later edits go through the
				// key's write-through setters.
				if (this._entityId == null)
				{
					this._entityId = new ArticuloEPIKey(this);
				}
				return this._entityId;
			}
			set
			{
				if (value != null)
				{
					// Attaching the key makes later key edits flow into this entity. The key's
					// current values are not copied into the entity here.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		
		/// <summary>
		/// Gets the current entity state.
		/// </summary>
		[BrowsableAttribute(false)]
		[XmlIgnore()]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get
			{
				// The state lives in entityData, so swapping entityData in CancelEdit or
				// CancelChanges also swaps the state.
				return this.entityData.EntityState;
			}
			set
			{
				this.entityData.EntityState = value;
			}
		}
		

		/// <summary>
		/// An internal key used for identifying instances of ArticuloEPI in Dictionaries or List(Of T)
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once and cached. Later key edits do not update it, e.g. "ArticuloEPI|A1|3"
				// stays the same after IdEPI changes. A null IdArticulo throws on the first read.
				if( entityTrackingKey == null )
				   entityTrackingKey = new StringBuilder("ArticuloEPI")
						.Append("|").Append( this.IdArticulo.ToString() ) 
						.Append("|").Append( this.IdEPI.ToString() ) 
						.ToString();
				return entityTrackingKey;
			}
			set
			{ 
				// A null value is ignored, so the cached key cannot be cleared through this
				// setter.
				if( value != null )
					entityTrackingKey = value;
			} 
		}

		/// <summary>
		/// Returns a pretty string of the entity data
		/// </summary>
		public override string ToString()
		{
            // {3} is the runtime type name, placed first, e.g. the type name, a newline, then "-
            // IdArticulo: A1" and "- IdEPI: 3", each on its own line.
            return string.Format(CultureInfo.InvariantCulture, "{3}{2}- IdArticulo: {0}{2}- IdEPI: {1}{2}", this.IdArticulo, this.IdEPI, System.Environment.NewLine, this.GetType());
		}
		
		/// <summary>
		/// Event raiser for the IDataErrorInfo implementation.
		/// </summary>
		/// <param name="column"><see cref="ArticuloEPIColumn" />name.</param>
		public virtual void OnColumnChanging(ArticuloEPIColumn column)
		{
			// Passes a null value to handlers.
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Event raiser for the IDataErrorInfo implementation.
		/// </summary>
		/// <param name="column"><see cref="ArticuloEPIColumn" /> name.</param>
		/// <param name="value">Column value.</param>
		public virtual void OnColumnChanging(ArticuloEPIColumn column, object value)
		{
			// While events are suppressed, for example during Copy, no ColumnChanging handlers
			// run.
			if ( !SuppressEntityEvents )
			{
				ArticuloEPIEventHandler handler = this.ColumnChanging;
				if( handler != null )
				{
					handler(this, new ArticuloEPIEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Event raiser for IDataErrorInfo implementation.
		/// </summary>
		/// <param name="column"><see cref="ArticuloEPIColumn" /> name.</param>
		public virtual void OnColumnChanged(ArticuloEPIColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Event raiser for IDataErrorInfo implementation.
		/// </summary>
		/// <param name="column"><see cref="ArticuloEPIColumn" />Column name.</param>
		/// <param name="value">Column value.</param>
		public virtual void OnColumnChanged(ArticuloEPIColumn column, object value)
		{
			if ( !SuppressEntityEvents )
			{
				ArticuloEPIEventHandler handler = this.ColumnChanged;
				if( handler != null )
				{
					handler(this, new ArticuloEPIEventArgs(column, value));
				}
				// The owning collection is notified only after ColumnChanged handlers have run,
				// and only when events are not suppressed.
				OnEntityChanged();
			}
		}

		/// <summary>
		/// Represents the original state of the ArticuloEPI object
		/// </summary>
		[BrowsableAttribute(false)]
		public ArticuloEPIEntityData OriginalData
		{
			get { return this._originalData; }
		}
	
		/// <summary>
		/// Indicates whether this entity owns the connection it is using and thus can have transactions.
		/// </summary>
		[BrowsableAttribute(false)]
		public override bool IsInternal
		{
			// Always false for this entity.
			get { return false; }
		}
		#region ArticuloEPIEntityData class
		/// <summary>
		/// Strong Type of ArticuloEPIEntityData which holds current, original and in transit data.
		/// </summary>
		[Serializable]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class ArticuloEPIEntityData : System.ICloneable, ICloneableEx
		{ 
			/// <summary>Current IdArticulo</summary>
			public string IdArticulo;
			/// <summary>Original IdArticulo</summary>
			public string OriginalIdArticulo;
			/// <summary>Current IdEPI</summary>
			public int IdEPI;
			/// <summary>Original IdEPI</summary>
			public int OriginalIdEPI;
		
			/// <summary>in transit IdArticuloSource</summary>
			private Articulos _idArticuloSource = null;
			/// <summary>in transit IdEPISource</summary>
			private EPI _idEPISource = null;
			
			/// <summary>in transit IdArticuloSource</summary>
			[XmlIgnore()]
			[BrowsableAttribute(false)]
			public virtual Articulos IdArticuloSource
			{
				get
				{
					return this._idArticuloSource;
				}
				set
				{
					this._idArticuloSource = value;
				}
			}
	
			/// <summary>in transit IdEPISource</summary>
			[XmlIgnore()]
			[BrowsableAttribute(false)]
			public virtual EPI IdEPISource
			{
				get
				{
					return this._idEPISource;
				}
				set
				{
					this._idEPISource = value;
				}
			}
			
			/// <summary>
			/// Gets a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>An object that is a copy of this instance.</returns>
			public object Clone()
			{
				var copy = new ArticuloEPIEntityData();
				copy.IdArticulo = this.IdArticulo;
				copy.OriginalIdArticulo = this.OriginalIdArticulo;
				copy.IdEPI = this.IdEPI;
				copy.OriginalIdEPI = this.OriginalIdEPI;
				
				// Source references are cloned through ICloneable only, without shared-copy
				// tracking, so two references to one object become two separate copies.
				if (this.IdArticuloSource != null) copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (this.IdEPISource != null) copy.IdEPISource = MakeCopyOf(this.IdEPISource) as EPI;
				// The state is copied so that a restored snapshot brings back the state it had.
				copy.EntityState = this.EntityState;
				return copy;
			} // end copy

			/// <summary>
			/// Gets a new object that is a copy of the current instance.
			/// </summary>
			/// <param name="existingCopies">
			/// A list of existing copied objects, so that the method can know if the object that is to be copied
			/// is an object reference by another object that has already been copied. If so, then the copy should
			/// reference to the copy of the other object rather than creating a new copy.
			/// </param>
			/// <returns>An object that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				var copy = new ArticuloEPIEntityData();
				copy.IdArticulo = this.IdArticulo;
				copy.OriginalIdArticulo = this.OriginalIdArticulo;
				copy.IdEPI = this.IdEPI;
				copy.OriginalIdEPI = this.OriginalIdEPI;
				
				// Reuses a copy already made in this pass, which keeps shared references shared.
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
					copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				if (this.IdEPISource != null && existingCopies.Contains(this.IdEPISource))
					copy.IdEPISource = existingCopies[this.IdEPISource] as EPI;
				else
					copy.IdEPISource = MakeCopyOf(this.IdEPISource, existingCopies) as EPI;
				copy.EntityState = this.EntityState;
				return copy;
			} // end copy
			
			/// <summary>
			/// Gets or sets the current entity state.
			/// </summary>
			[XmlIgnore()]
			[BrowsableAttribute(false)]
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
			
			/// <summary>Private member variable.</summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
	#endregion
} // end namespace
