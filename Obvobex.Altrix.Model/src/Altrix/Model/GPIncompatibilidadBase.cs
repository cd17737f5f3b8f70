#region Using Directives

using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

#endregion Using Directives

namespace Obvobex.Altrix.Model
{
	/// <summary>Represents a record in the 'GPIncompatibilidad' table.</summary>	
	[Serializable]
	[CLSCompliant(true)]
	public abstract partial class GPIncompatibilidadBase : EntityBase, System.ICloneable, ICloneableEx, IGPIncompatibilidad, IEntityId<GPIncompatibilidadKey>, System.ComponentModel.IEditableObject, System.IDisposable, System.ComponentModel.IComponent
	{
		/// <summary>
		/// Raised from AddValidationRules on every instance, so handlers attached here add rules to
		/// all GPIncompatibilidad entities, not just one.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#region Variable Declarations

		/// <summary>
		/// Hold the original data retrieved from the datasource before it was modified.
		/// </summary>
		private GPIncompatibilidadEntityData _originalData;

		/// <summary>
		/// Hold the current data loaded in gridview or to be inserted of a record in the 'GPIncompatibilidad' table.
		/// </summary>
		private GPIncompatibilidadEntityData entityData;

		/// <summary>
		/// Hold the backup data copied before it is modified with edit.
		/// </summary>
		private GPIncompatibilidadEntityData backupData;		

		/// <summary>
		/// Key used in custom session state storage.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Hold the reference of parent entity, for cascading save 
		/// </summary>
		[NonSerialized]
		private	TList<GPIncompatibilidad> parentCollection;

		/// <summary>
		/// Hold the reference of parent entity id, 
		/// this auto set only when the iteam is added to the collection
		/// </summary>
		private GPIncompatibilidadKey _entityId;

		/// <summary>
		/// Indicates whether an edit begun with BeginEdit is in progress.
		/// </summary>
		private bool inTxn = false;

		#endregion 

		#region Construction
		/// <summary>
		/// Constructor
		/// </summary>
		public GPIncompatibilidadBase()
		{
			// backupData stays null until IEditableObject.BeginEdit clones entityData into it.
			entityData = new GPIncompatibilidadEntityData();
			backupData = null;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public GPIncompatibilidadBase( int _idIncompatibilidad, int _idNodePrevious, int _idTipoIncompatibilidad, int _idNodeNext)
		{
			entityData = new GPIncompatibilidadEntityData();
			backupData = null;

			// Assigning through the properties rather than entityData runs the change events and
			// keeps EntityId in step with IdIncompatibilidad.
			this.IdIncompatibilidad = _idIncompatibilidad;
			this.IdNodePrevious = _idNodePrevious;
			this.IdTipoIncompatibilidad = _idTipoIncompatibilidad;
			this.IdNodeNext = _idNodeNext;
		}
		/// <summary>
		/// Builds a GPIncompatibilidad through the property setters, so each non-zero value raises
		/// the column change events and keeps the key in step.
		/// </summary>
		public static GPIncompatibilidad CreateGPIncompatibilidad(int _idIncompatibilidad, int _idNodePrevious, int _idTipoIncompatibilidad, int _idNodeNext)
		{
			GPIncompatibilidad newGPIncompatibilidad = new GPIncompatibilidad();
	
			newGPIncompatibilidad.IdIncompatibilidad = _idIncompatibilidad;
			newGPIncompatibilidad.IdNodePrevious = _idNodePrevious;
			newGPIncompatibilidad.IdTipoIncompatibilidad = _idTipoIncompatibilidad;
			newGPIncompatibilidad.IdNodeNext = _idNodeNext;
			return newGPIncompatibilidad;
		}
	
		#endregion

		#region Properties
		[Description("")]
		[Bindable(true)]
		public virtual int IdIncompatibilidad
		{
			get{ return entityData.IdIncompatibilidad; }
			set
			{
				// Setting the same value returns at once, so no events are raised and EntityState
				// is left as it is.
				if (entityData.IdIncompatibilidad == value)
					return;
		
				// The ColumnChanging event carries the old value; ColumnChanged below carries the
				// new one.
				OnColumnChanging(GPIncompatibilidadColumn.IdIncompatibilidad, entityData.IdIncompatibilidad);
				entityData.IdIncompatibilidad = value;
				// Keeps the cached key in step with the primary key column. The key setter writes
				// back to this entity, but the equality check above ends that second call.
				this.EntityId.IdIncompatibilidad = value;
				// Only Unchanged moves to Changed, so an entity still in the Added state stays
				// Added until it is saved.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPIncompatibilidadColumn.IdIncompatibilidad, entityData.IdIncompatibilidad);
				OnPropertyChanged("IdIncompatibilidad");
			}
		}

		/// <summary>
		/// Kept apart from IdIncompatibilidad so that a changed primary key can still find the
		/// stored row; setting it raises no events and leaves EntityState unchanged.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdIncompatibilidad
		{
			get{ return entityData.OriginalIdIncompatibilidad; }
			set{ entityData.OriginalIdIncompatibilidad = value; }
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual int IdNodePrevious
		{
			get{ return entityData.IdNodePrevious; }
			set
			{
				if (entityData.IdNodePrevious == value)
					return;
		
				OnColumnChanging(GPIncompatibilidadColumn.IdNodePrevious, entityData.IdNodePrevious);
				entityData.IdNodePrevious = value;
				// Unlike IdIncompatibilidad, this column is not part of the key, so EntityId is
				// left alone.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPIncompatibilidadColumn.IdNodePrevious, entityData.IdNodePrevious);
				OnPropertyChanged("IdNodePrevious");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual int IdTipoIncompatibilidad
		{
			get{ return entityData.IdTipoIncompatibilidad; }
			set
			{
				if (entityData.IdTipoIncompatibilidad == value)
					return;
		
				OnColumnChanging(GPIncompatibilidadColumn.IdTipoIncompatibilidad, entityData.IdTipoIncompatibilidad);
				entityData.IdTipoIncompatibilidad = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPIncompatibilidadColumn.IdTipoIncompatibilidad, entityData.IdTipoIncompatibilidad);
				OnPropertyChanged("IdTipoIncompatibilidad");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual int IdNodeNext
		{
			get{ return entityData.IdNodeNext; }
			set
			{
				if (entityData.IdNodeNext == value)
					return;
		
				OnColumnChanging(GPIncompatibilidadColumn.IdNodeNext, entityData.IdNodeNext);
				entityData.IdNodeNext = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPIncompatibilidadColumn.IdNodeNext, entityData.IdNodeNext);
				OnPropertyChanged("IdNodeNext");
			}
		}
		
		/// <summary>
		/// XmlIgnore leaves the related GPTipoIncompatibilidad out of XML output, so only the
		/// IdTipoIncompatibilidad value is serialized.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual GPTipoIncompatibilidad IdTipoIncompatibilidadSource
		{
			get{ return entityData.IdTipoIncompatibilidadSource; }
			set{ entityData.IdTipoIncompatibilidadSource = value; }
		}
		
		/// <summary>
		/// The related OrganizacionArticulo is not kept in step with IdNodePrevious; setting one
		/// does not change the other.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual OrganizacionArticulo IdNodePreviousSource
		{
			get{ return entityData.IdNodePreviousSource; }
			set{ entityData.IdNodePreviousSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual OrganizacionArticulo IdNodeNextSource
		{
			get{ return entityData.IdNodeNextSource; }
			set{ entityData.IdNodeNextSource = value; }
		}
		#endregion	
		
		/// <summary>
		/// Adds no rules of its own; every rule comes from handlers on the static
		/// AfterAddValidationRules event.
		/// </summary>
		protected override void AddValidationRules()
		{
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#region Table Meta Data
        

		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "GPIncompatibilidad"; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{ 
				// Order matches the GPIncompatibilidadColumn members the setters use; a new array
				// is returned on each call, so callers may change it freely.
				return new string[]
			{
				"IdIncompatibilidad","IdNodePrevious","IdTipoIncompatibilidad","IdNodeNext"
			}; 
			}
		}
		#endregion
		

		#region Events
		/// <summary>
		/// Occurs when adding a new item is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	
		/// <summary>
		/// Raises the CancelAddNew event. 
		/// </summary>
		public void OnCancelAddNew()
		{
			// Events raised while SuppressEntityEvents is set are dropped, not queued.
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
	
		#region BeginEdit, CancelEdit and EndEdit
	
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so CancelEdit always goes back to the state saved by
			// the first call.
			if (!inTxn)
			{	
				this.backupData = this.entityData.Clone() as GPIncompatibilidadEntityData;
				inTxn = true;
	
				
			}
		}
		
		/// <summary>
		/// Discards changes since the last <c>BeginEdit</c> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{	
				// Restores the cloned data, including EntityState, as it was when BeginEdit was
				// called.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row that was added through binding and then cancelled is taken out of its
				// parent collection, so it never reaches the save.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((GPIncompatibilidad)this);
				}
				
			}
		}
		
		/// <summary>
		/// Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{	
				this.backupData = null;
				
				// IsDirty decides the state: a new binding row becomes Added, and an existing
				// Unchanged row becomes Changed.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					if (this.EntityState == EntityState.Unchanged) 
							this.EntityState = EntityState.Changed;
				}
	
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from the collection.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Entity 

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection 
		{ 
			get { return this.parentCollection;}
			// A value of any other type ends up as null because of the 'as' cast.
			set {this.parentCollection = (value as TList<GPIncompatibilidad>); }
		}

		#endregion
		
		#region EntityState
		/// <summary>
		/// Called when [entity changed].
		/// 
		/// </summary>       
		private void OnEntityChanged()
		{
			// Changes made during an edit are not passed to the parent collection until the edit
			// is over.
			if(!SuppressEntityEvents && !inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged((GPIncompatibilidad)this);
				}
			}
		}
		#endregion EntityState
		#endregion		

		#region Methods
		#region Copy Methods

		/// <summary>
		/// existingCopies maps each original to its copy, so an object graph with cycles or shared
		/// references is copied once and its links are kept. A null dictionary starts a new graph.
		/// </summary>
		protected virtual GPIncompatibilidad Copy( IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			GPIncompatibilidad newGPIncompatibilidad = new GPIncompatibilidad();

			// The entry is registered before the related sources are copied, so a source that
			// points back here gets this same new instance.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newGPIncompatibilidad);
				
			// Events are off while copying, so the copy raises no change events and is not handed
			// to any collection.
			newGPIncompatibilidad.SuppressEntityEvents = true;
			
			newGPIncompatibilidad.IdIncompatibilidad = this.IdIncompatibilidad;
			// Copied after IdIncompatibilidad because that setter does not touch the original key
			// value.
			newGPIncompatibilidad.OriginalIdIncompatibilidad = this.OriginalIdIncompatibilidad;
			newGPIncompatibilidad.IdNodePrevious = this.IdNodePrevious;
			newGPIncompatibilidad.IdTipoIncompatibilidad = this.IdTipoIncompatibilidad;
			newGPIncompatibilidad.IdNodeNext = this.IdNodeNext;
			if (this.IdTipoIncompatibilidadSource != null && existingCopies.Contains(this.IdTipoIncompatibilidadSource))
				newGPIncompatibilidad.IdTipoIncompatibilidadSource = existingCopies[this.IdTipoIncompatibilidadSource] as GPTipoIncompatibilidad;
			else			
				newGPIncompatibilidad.IdTipoIncompatibilidadSource = MakeCopyOf(this.IdTipoIncompatibilidadSource, existingCopies) as GPTipoIncompatibilidad;
				
			if (this.IdNodePreviousSource != null && existingCopies.Contains(this.IdNodePreviousSource))
				newGPIncompatibilidad.IdNodePreviousSource = existingCopies[this.IdNodePreviousSource] as OrganizacionArticulo;
			else			
				newGPIncompatibilidad.IdNodePreviousSource = MakeCopyOf(this.IdNodePreviousSource, existingCopies) as OrganizacionArticulo;
				
			if (this.IdNodeNextSource != null && existingCopies.Contains(this.IdNodeNextSource))
				newGPIncompatibilidad.IdNodeNextSource = existingCopies[this.IdNodeNextSource] as OrganizacionArticulo;
			else			
				newGPIncompatibilidad.IdNodeNextSource = MakeCopyOf(this.IdNodeNextSource, existingCopies) as OrganizacionArticulo;
			


			foreach (DictionaryEntry o in this.CustomFields)
				newGPIncompatibilidad.SetPropertyValue(o.Key.ToString(), o.Value); 
				
			// Set last because the setters above would otherwise leave the copy in the Added
			// state; this way the copy takes the source's state.
			newGPIncompatibilidad.EntityState = this.EntityState;
	
			newGPIncompatibilidad.SuppressEntityEvents = false;	
			return newGPIncompatibilidad;
		}
		
		public virtual GPIncompatibilidad Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A hashtable of existing copies of objects already copied in the Deep Copy.  This is used to preserve known relationships between copied objects.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the specified object.
		/// </summary>
		/// <returns>A new object that is a copy of the specified object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)(x)).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the specified object.
		/// </summary>
		/// <returns>A new object that is a copy of the specified object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)(x)).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)(x)).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		

		/// <summary>
		/// Creates a new GPIncompatibilidad object that is a copy of the current instance.
		/// Recursively makes copies of all child and many to many related objects.  THE SAME CHILD AND ASSOCIATED OBJECT INSTANCES ARE NOT RESUSED
		/// this is a deep copy (all new child objects are created).
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual GPIncompatibilidad DeepCopy()
		{
			return EntityHelper.Clone<GPIncompatibilidad>(this as GPIncompatibilidad);
		}
		#endregion
		

		#region Misc
		/// <summary>
		/// Rejects changes made to this entity since it was loaded or changes were last accepted.
		/// If the user cancels editing and this is a new row, it is removed from the table.
		/// </summary>
		public override void CancelChanges()
		{
			// Ends any open edit first, which can remove a new row from its parent collection.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			
			this.entityData = null;
			// If AcceptChanges was never called there is no snapshot, so the data resets to an
			// empty Added record with every value at 0.
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as GPIncompatibilidadEntityData;
			}
			else
			{
				this.entityData = new GPIncompatibilidadEntityData();
			}
		}

		/// <summary>
		/// Commits all changes made to this row since the last time AcceptChanges was called.
		/// </summary>
		public override void AcceptChanges()
		{
			// Takes a snapshot so that CancelChanges, IsPropertyChanged and HasDataChanged compare
			// against this point.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as GPIncompatibilidadEntityData;

			
		}
		
		/// <summary>
		/// Determines if the specified column has changed since it was loaded.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>true if the column has changed; false otherwise.</returns>
		public bool IsPropertyChanged(GPIncompatibilidadColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case GPIncompatibilidadColumn.IdIncompatibilidad:
					// _originalData is null until AcceptChanges has run, and until then the
					// entity counts as changed.
					return !(this.entityData.IdIncompatibilidad == _originalData.IdIncompatibilidad);
				case GPIncompatibilidadColumn.IdNodePrevious:
					return !(this.entityData.IdNodePrevious == _originalData.IdNodePrevious);
				case GPIncompatibilidadColumn.IdTipoIncompatibilidad:
					return !(this.entityData.IdTipoIncompatibilidad == _originalData.IdTipoIncompatibilidad);
				case GPIncompatibilidadColumn.IdNodeNext:
					return !(this.entityData.IdNodeNext == _originalData.IdNodeNext);
				default: return false;
			}	
		}

		/// <summary>
		/// Determines if the current data differs from the original data that was loaded.
		/// </summary>
		public bool HasDataChanged()
		{
			// Compares all four columns against the snapshot; like IsPropertyChanged, it counts
			// the entity as changed before the first AcceptChanges.
			bool isEntityChanged = false;
			if (_originalData == null)
				return true;

			isEntityChanged |= !(this.entityData.IdIncompatibilidad == _originalData.IdIncompatibilidad);
			isEntityChanged |= !(this.entityData.IdNodePrevious == _originalData.IdNodePrevious);
			isEntityChanged |= !(this.entityData.IdTipoIncompatibilidad == _originalData.IdTipoIncompatibilidad);
			isEntityChanged |= !(this.entityData.IdNodeNext == _originalData.IdNodeNext);

			return isEntityChanged;
		}

		
		public GPIncompatibilidad GetOriginalEntity()
		{
			// Built from the snapshot with the factory, so OriginalIdIncompatibilidad, the related
			// sources and custom fields are left at their defaults.
			if (this._originalData != null) return GPIncompatibilidad.CreateGPIncompatibilidad(this._originalData.IdIncompatibilidad, this._originalData.IdNodePrevious, this._originalData.IdTipoIncompatibilidad, this._originalData.IdNodeNext);
			// With no snapshot, a copy of the current state stands in for the original.
			return (GPIncompatibilidad) this.Clone();
		}

		#endregion
		
		#region Equals & ValueEquals
 		/// <summary>
 		/// Determines whether the specified System.Object is equal to the current System.Object.
 		/// </summary>
		/// <param name="Object1">The System.Object to compare.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// Equality is by column values, not by reference, so two different instances with the
			// same four values are equal.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is GPIncompatibilidadBase)
				return GPIncompatibilidadBase.ValueEquals(this, (GPIncompatibilidadBase) Object1);
			return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current System.Object.</returns>
		public override int GetHashCode()
		{
				
			// Built from the same four columns as ValueEquals, so equal entities always hash the
			// same; the hash changes when any column changes.
			return IdIncompatibilidad.GetHashCode()^IdNodePrevious.GetHashCode()^IdTipoIncompatibilidad.GetHashCode()^IdNodeNext.GetHashCode();
		}
		
		/// <summary>
		/// Compares this GPIncompatibilidad object with another and returns a value indicating whether they are considered equal.
		/// </summary>
		/// <param name="toObject">The object to compare.</param>
		/// <returns>true if the values encapusulated in both objects are equal; otherwise, false.</returns>
		public virtual bool Equals( GPIncompatibilidadBase toObject)
		{
			if (toObject == null)
				return false;

			return GPIncompatibilidadBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares two GPIncompatibilidad objects and returns a value indicating whether Object1 is considered equal to Object2.
		/// </summary>
		/// <param name="Object1">The first object to compare.</param>
		/// <param name="Object2">The second object to compare.</param>
		/// <returns>true if the values encapusulated in both objects are equal; otherwise, false.</returns>
		public static bool ValueEquals(GPIncompatibilidadBase Object1, GPIncompatibilidadBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			// Exactly one null gives false; both null was handled above.
			if (Object1 == null ^ Object2 == null)
				return false;


			bool equal = true;

			if (!(Object1.IdIncompatibilidad == Object2.IdIncompatibilidad))
				equal = false;

			if (!(Object1.IdNodePrevious == Object2.IdNodePrevious))
				equal = false;

			if (!(Object1.IdTipoIncompatibilidad == Object2.IdTipoIncompatibilidad))
				equal = false;

			if (!(Object1.IdNodeNext == Object2.IdNodeNext))
				equal = false;

			return equal;
		}
		#endregion Equals & ValueEquals
    
		#region IComponent Members
		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		/// <value>A System.ComponentModel.ISite object that represents the site of the component
		/// or null if the component doesn't have one.</value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion IComponent Members

		#region IDisposable Members
		/// <summary>
		/// The site of the component.
		/// </summary>
		[NonSerialized]
		private ISite _site = null;
		
		/// <summary>
		/// Occurs when the object is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed; 

		/// <summary>
		/// Releases the GPIncompatibilidad object and raises the Disposed event.
		/// </summary>
		/// <remarks>
		/// The reference to the parent collection is set to null.
		/// 
		/// Does not resolve circular reference.
		/// </remarks>
		public virtual void Dispose()
		{
			//remove refer of parent collection
			this.parentCollection = null;

			// The Disposed event fires only when Dispose is called directly, never from a
			// finalizer.
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}   
		
		/// <summary>
		/// This method is 'protected virtual' by design. It follows the .NET Framework design pattern of
		/// allowing subclasses to inject behavior when required on Dispose and not resending OnDisposed event for sub
		/// classed object (e.g. GPIncompatibilidadProperty when sub classed from GPIncompatibilidad)
		/// </summary>
		/// <param name="disposing">Infers if explicit Dispose is being called in user code or internal .NET garbage collection</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion // IDisposable Members

		#region EntityId

		[XmlIgnore]
		public virtual GPIncompatibilidadKey EntityId
		{
			get
			{ 
				// Created on first use from the current IdIncompatibilidad and tied back to this
				// entity.
				if (_entityId == null)
				{
					_entityId = new GPIncompatibilidadKey(this);
				}
				return _entityId; 
			}
			set
			{ 
				if (value != null) 
				{
					// Ties the key back to this entity, so setting the key's IdIncompatibilidad
					// also updates this entity.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion EntityId

		#region EntityState
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion EntityState

		#region EntityTrackingKey
		/// <summary>
		/// Used by the DynamicDataManager as a key to hold the SessionStateEntityContainer in Session[].
		/// This can be used to refer to the item being tracked.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Made once and then kept, so a later change to IdIncompatibilidad does not change
				// this key. For example, with id 7 the key is "GPIncompatibilidad|7".
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("GPIncompatibilidad")
					.Append("|").Append( IdIncompatibilidad.ToString()).ToString();
				return entityTrackingKey; 
			}
			set 
			{
				// A null value is ignored, so once the key has been set or built it can never be
				// cleared.
				if (value != null)				 
					entityTrackingKey = value; 
			}
		}
		#endregion
	
		#region To String Method

		public override string ToString()
		{
			
			// Index 5 is the runtime type, shown as a heading line, and index 4 is the newline
			// between fields.
			return string.Format(CultureInfo.InvariantCulture, @"{5}{4}- IdIncompatibilidad: {0}{4}- IdNodePrevious: {1}{4}- IdTipoIncompatibilidad: {2}{4}- IdNodeNext: {3}{4}",
				this.IdIncompatibilidad, this.IdNodePrevious, this.IdTipoIncompatibilidad, this.IdNodeNext, System.Environment.NewLine, this.GetType());
		}
		#endregion
	
		#endregion

		#region Events Raising
		/// <summary>
		/// Raises the <see cref="E:GPIncompatibilidad.ColumnChanging">ColumnChanging</see> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(GPIncompatibilidadColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="E:GPIncompatibilidad.ColumnChanged">ColumnChanged</see> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(GPIncompatibilidadColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="E:GPIncompatibilidad.ColumnChanging">ColumnChanging</see> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(GPIncompatibilidadColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				GPIncompatibilidadEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new GPIncompatibilidadEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="E:GPIncompatibilidad.ColumnChanged">ColumnChanged</see> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>		
		public virtual void OnColumnChanged(GPIncompatibilidadColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				GPIncompatibilidadEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new GPIncompatibilidadEventArgs(column, value));
				}
				
				// The parent collection hears of the change only after ColumnChanged, and only
				// while events are not suppressed.
				this.OnEntityChanged();
			}
		}		

		/// <summary>
		/// Occurs when this properties value is changing.
		/// </summary>		
		[field: NonSerialized]
		public event GPIncompatibilidadEventHandler ColumnChanging;

		/// <summary>
		/// Occurs when this properties value has changed.
		/// </summary>		
		[field: NonSerialized]
		public event GPIncompatibilidadEventHandler ColumnChanged;
		#endregion		

		#region Properties	

		#region OriginalData
		/// <summary>
		/// Hold the original data retrieved from the datasource before it was modified.
		/// </summary>
		[Browsable(false)]
		public GPIncompatibilidadEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion OriginalData
		
		#region IsInternal
		[Browsable(false)]
		public override bool IsInternal{ get { return false; }}
		#endregion IsInternal

		#endregion Properties	

		#region GPIncompatibilidad Nested Class
	 

		/// <summary>
		/// Represents a record in the 'GPIncompatibilidad' table.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class GPIncompatibilidadEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// A new data holder starts as Added, so entities built by the constructors count as
			/// new rows.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public int IdIncompatibilidad = 0;
			/// <summary>
			/// Kept apart from IdIncompatibilidad so that Clone and edit rollback keep the key the
			/// stored row was loaded with.
			/// </summary>
			public int OriginalIdIncompatibilidad = 0;
			public int IdNodePrevious = 0;
			public int IdTipoIncompatibilidad = 0;
			public int IdNodeNext = 0;


			#region IdTipoIncompatibilidadSource
			        [Browsable(false)]
			[XmlIgnore]
			public virtual GPTipoIncompatibilidad IdTipoIncompatibilidadSource
			{
				get{ return _idTipoIncompatibilidadSource; }
				set{ _idTipoIncompatibilidadSource = value; }
			}
			private GPTipoIncompatibilidad _idTipoIncompatibilidadSource = null;		
								 
			#endregion

			#region IdNodePreviousSource
			        [Browsable(false)]
			[XmlIgnore]
			public virtual OrganizacionArticulo IdNodePreviousSource
			{
				get{ return _idNodePreviousSource; }
				set{ _idNodePreviousSource = value; }
			}
			private OrganizacionArticulo _idNodePreviousSource = null;		
								 
			#endregion

			#region IdNodeNextSource
			        [Browsable(false)]
			[XmlIgnore]
			public virtual OrganizacionArticulo IdNodeNextSource
			{
				get{ return _idNodeNextSource; }
				set{ _idNodeNextSource = value; }
			}
			private OrganizacionArticulo _idNodeNextSource = null;		
								 
			#endregion


			#endregion

			#region ICloneable Members
				/// <summary>
				/// Related sources are copied through ICloneable with no map of what was already
				/// copied, so shared or cyclic references become separate copies.
				/// </summary>
				public object Clone()
			{
				GPIncompatibilidadEntityData newInstance = new GPIncompatibilidadEntityData();
				newInstance.IdIncompatibilidad = this.IdIncompatibilidad;
				newInstance.OriginalIdIncompatibilidad = this.OriginalIdIncompatibilidad;
				newInstance.IdNodePrevious = this.IdNodePrevious;
				newInstance.IdTipoIncompatibilidad = this.IdTipoIncompatibilidad;
				newInstance.IdNodeNext = this.IdNodeNext;
				if (this.IdTipoIncompatibilidadSource != null)
					newInstance.IdTipoIncompatibilidadSource = GPIncompatibilidad.MakeCopyOf(this.IdTipoIncompatibilidadSource) as GPTipoIncompatibilidad;
				if (this.IdNodePreviousSource != null)
					newInstance.IdNodePreviousSource = GPIncompatibilidad.MakeCopyOf(this.IdNodePreviousSource) as OrganizacionArticulo;
				if (this.IdNodeNextSource != null)
					newInstance.IdNodeNextSource = GPIncompatibilidad.MakeCopyOf(this.IdNodeNextSource) as OrganizacionArticulo;
				newInstance.EntityState = this.EntityState;
				return newInstance;	
			}
			
			/// <summary>
			/// Same as Clone, but it reuses copies already in existingCopies so that shared
			/// references stay shared.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				GPIncompatibilidadEntityData newInstance = new GPIncompatibilidadEntityData();
				newInstance.IdIncompatibilidad = this.IdIncompatibilidad;
				newInstance.OriginalIdIncompatibilidad = this.OriginalIdIncompatibilidad;
				newInstance.IdNodePrevious = this.IdNodePrevious;
				newInstance.IdTipoIncompatibilidad = this.IdTipoIncompatibilidad;
				newInstance.IdNodeNext = this.IdNodeNext;
				if (this.IdTipoIncompatibilidadSource != null && existingCopies.Contains(this.IdTipoIncompatibilidadSource))
					newInstance.IdTipoIncompatibilidadSource = existingCopies[this.IdTipoIncompatibilidadSource] as GPTipoIncompatibilidad;
				else
					newInstance.IdTipoIncompatibilidadSource = GPIncompatibilidad.MakeCopyOf(this.IdTipoIncompatibilidadSource, existingCopies) as GPTipoIncompatibilidad;	
				if (this.IdNodePreviousSource != null && existingCopies.Contains(this.IdNodePreviousSource))
					newInstance.IdNodePreviousSource = existingCopies[this.IdNodePreviousSource] as OrganizacionArticulo;
				else
					newInstance.IdNodePreviousSource = GPIncompatibilidad.MakeCopyOf(this.IdNodePreviousSource, existingCopies) as OrganizacionArticulo;	
				if (this.IdNodeNextSource != null && existingCopies.Contains(this.IdNodeNextSource))
					newInstance.IdNodeNextSource = existingCopies[this.IdNodeNextSource] as OrganizacionArticulo;
				else
					newInstance.IdNodeNextSource = GPIncompatibilidad.MakeCopyOf(this.IdNodeNextSource, existingCopies) as OrganizacionArticulo;	
				newInstance.EntityState = this.EntityState;
				return newInstance;	
			}
			#endregion			

			#region EntityState
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set 
				{
					currentEntityState = value;
				}
			}
			#endregion EntityState

			#region Construction
			public GPIncompatibilidadEntityData()
			{
			}
			#endregion

		}
		#endregion GPIncompatibilidad Nested Class
	}
}
