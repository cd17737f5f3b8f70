using System;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Xml.Serialization;
using System.Globalization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Encapsulates the 'GPTipoIncompatibilidad' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GPTipoIncompatibilidadBase : EntityBase, IGPTipoIncompatibilidad, IEntityId< GPTipoIncompatibilidadKey >, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent
	{	
		#region Variable Declarations
		/// <summary>
		/// Current column values, the only copy the data properties read and write; CancelChanges
		/// and CancelEdit replace it wholesale.
		/// </summary>
		private GPTipoIncompatibilidadEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until the first AcceptChanges, and
		/// IsPropertyChanged and HasDataChanged then count the entity as changed.
		/// </summary>
		private GPTipoIncompatibilidadEntityData _originalData;
		/// <summary>
		/// Holds the clone taken by BeginEdit so CancelEdit can restore it; null outside an edit.
		/// </summary>
		private GPTipoIncompatibilidadEntityData backupData;
		/// <summary>
		/// Built lazily by EntityTrackingKey and then kept, so later changes to
		/// IdTipoIncompatibilidad do not alter it.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Excluded from serialization, so a deserialized entity has no parent collection until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<GPTipoIncompatibilidad> parentCollection;
		private GPTipoIncompatibilidadKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while true, OnEntityChanged does not
		/// notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		
		#endregion

		#region Events trigger methods
		/// <summary>
		///  Occurs after the validation rules of a GPTipoIncompatibilidad have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Creates a new <see cref="GPTipoIncompatibilidadBase"/> instance.
		/// </summary>
		public GPTipoIncompatibilidadBase()
		{
			entityData = new GPTipoIncompatibilidadEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Creates a new <see cref="GPTipoIncompatibilidadBase"/> instance.
		/// </summary>
		/// <param name="_idTipoIncompatibilidad"></param>
		/// <param name="_nombre"></param>
		public GPTipoIncompatibilidadBase(int _idTipoIncompatibilidad, string _nombre)
		{
			entityData = new GPTipoIncompatibilidadEntityData();
			backupData = null;

			// Goes through the property setters, so ColumnChanging, ColumnChanged and
			// PropertyChanged fire and EntityId is kept in step.
			IdTipoIncompatibilidad = _idTipoIncompatibilidad;
			Nombre = _nombre;
		}
		
		/// <summary>
		/// Static factory method for creating a new GPTipoIncompatibilidad instance.
		/// </summary>
		/// <param name="_idTipoIncompatibilidad"></param>
		/// <param name="_nombre"></param>
		public static GPTipoIncompatibilidad CreateGPTipoIncompatibilidad(int _idTipoIncompatibilidad, string _nombre)
		{
			// Built with the parameterless constructor and the setters, so the new entity starts
			// in the Added state held by the data holder.
			GPTipoIncompatibilidad newGPTipoIncompatibilidad = new GPTipoIncompatibilidad();
			newGPTipoIncompatibilidad.IdTipoIncompatibilidad = _idTipoIncompatibilidad;
			newGPTipoIncompatibilidad.Nombre = _nombre;
			return newGPTipoIncompatibilidad;
		}
		
		#region ColumnChanging event
		/// <summary>
		/// Occurs when the value is being changed for the <see cref="ColumnChanging"/> field.
		/// </summary>
		[field:NonSerialized]		
		public event GPTipoIncompatibilidadEventHandler ColumnChanging;
		#endregion
		
		#region ColumnChanged event
		/// <summary>
		/// Occurs after the value was changed for the <see cref="ColumnChanged"/> field.
		/// </summary>
		[field:NonSerialized]
		public event GPTipoIncompatibilidadEventHandler ColumnChanged;
		#endregion

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">A <see cref="GPTipoIncompatibilidadColumn"/> instance.</param>
		public virtual void OnColumnChanging(GPTipoIncompatibilidadColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">A <see cref="GPTipoIncompatibilidadColumn"/> instance.</param>
		public virtual void OnColumnChanged(GPTipoIncompatibilidadColumn column)
		{
			OnColumnChanged(column, null);
		}
		

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">A <see cref="GPTipoIncompatibilidadColumn"/> instance.</param>
		/// <param name="value">The value being set for the column.</param>
		public virtual void OnColumnChanging(GPTipoIncompatibilidadColumn column, object value)
		{
			// When events are suppressed, for example while Copy fills a new instance, no handler
			// is called.
			if(!SuppressEntityEvents)
			{
				var handler = ColumnChanging;	// make a copy for thread-safe purposes
					if(handler != null)
					{
						handler(this, new GPTipoIncompatibilidadEventArgs(column, value));
					}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">A <see cref="GPTipoIncompatibilidadColumn"/> instance.</param>
		/// <param name="value">The new value for the column.</param>
		public virtual void OnColumnChanged(GPTipoIncompatibilidadColumn column, object value)
		{			
			if(!SuppressEntityEvents)
			{
				var handler = ColumnChanged; // make a copy for thread-safe purposes				
				if(handler != null)
				{
					handler(this, new GPTipoIncompatibilidadEventArgs(column, value));
				}
				
				// The parent collection is notified only after the ColumnChanged handlers have
				// run, and only when events are not suppressed.
				OnEntityChanged();
			}
		}		
		#endregion

		#region Data Properties. These properties correspond to columns in the GPTipoIncompatibilidad table.

		#region IdTipoIncompatibilidad
		/// <summary>
		/// Gets or sets the IdTipoIncompatibilidad property. This property corresponds to the database column GPTipoIncompatibilidad.IdTipoIncompatibilidad.
		/// </summary>
		[Description("")]
		[Bindable(true)]		
		public virtual int IdTipoIncompatibilidad
		{
			get { return entityData.IdTipoIncompatibilidad; }
			set
			{
				// An assignment of the same value returns at once, so it raises no events and
				// leaves EntityState unchanged.
				if(entityData.IdTipoIncompatibilidad == value)
					return;

				// The value passed to ColumnChanging is the old value, because entityData has not
				// been written yet.
				OnColumnChanging(GPTipoIncompatibilidadColumn.IdTipoIncompatibilidad, entityData.IdTipoIncompatibilidad);
				entityData.IdTipoIncompatibilidad = value;
				// Keeps the key in step with the column. Reading EntityId creates the key on first
				// use, and the key setter writes the entity back only if the value differs, so the
				// equality check above stops the loop.
				EntityId.IdTipoIncompatibilidad = value;
				// Added and Deleted states are left alone; only an Unchanged entity becomes
				// Changed.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// The value passed to ColumnChanged is the new value.
				OnColumnChanged(GPTipoIncompatibilidadColumn.IdTipoIncompatibilidad, entityData.IdTipoIncompatibilidad);
				OnPropertyChanged("IdTipoIncompatibilidad");
			}
		}
		
		/// <summary>
		/// Gets or sets the original value for the IdTipoIncompatibilidad property. This property corresponds to the database column GPTipoIncompatibilidad.IdTipoIncompatibilidad.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdTipoIncompatibilidad
		{
			get { return entityData.OriginalIdTipoIncompatibilidad; }
			set { entityData.OriginalIdTipoIncompatibilidad = value; }
		}
		#endregion

		#region Nombre
		/// <summary>
		/// Gets or sets the Nombre property. This property corresponds to the database column GPTipoIncompatibilidad.Nombre.
		/// </summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string Nombre
		{
			get { return entityData.Nombre; }
			set
			{
				// Ordinal string equality; null and an empty string count as different values.
				if(entityData.Nombre == value)
					return;

				OnColumnChanging(GPTipoIncompatibilidadColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPTipoIncompatibilidadColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}		
		#endregion

		#endregion Data Properties

		#region Source Foreign Key Property
		
		/// <summary>
		/// Represents the collection of GPIncompatibilidad objects for the 
		/// IdTipoIncompatibilidad foreign key.
		/// </summary>
		[Bindable(false)]		
		public virtual TList<GPIncompatibilidad> GPIncompatibilidadCollection
		{
			get { return entityData.GPIncompatibilidadCollection; }
			set { entityData.GPIncompatibilidadCollection = value; }
		}
		#endregion
		
		#region...Validation...

		/// <summary>
		/// Adds validation rules for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Nombre must be non-null and at most 75 characters. The default value in the data
			// holder is an empty string, which passes both rules.
			ValidationRules.AddRule(CommonRules.NotNull,
					new ValidationRuleArgs("Nombre", "Nombre"));
					
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
		
			// Static event: subscribers can add rules to every instance. It is raised without the
			// SuppressEntityEvents check.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#endregion
		
		#region Properties.....
		/// <summary>
		/// Gets the name of the underlying database table
		/// </summary>
		/// <value>A String containing the database table name.</value> 
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "GPTipoIncompatibilidad"; }
		}

		/// <summary>
		/// Returns an array of the column names for the GPTipoIncompatibilidad entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				return new string[]{
				"IdTipoIncompatibilidad",
				"Nombre"};
			}
		}

		#endregion

		#region CancelAddNew Event
		/// <summary>
		/// Handles the CancelAddNew event.
		/// </summary>
		[field:NonSerialized]		
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Called when the Add New operation is canceled.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				var handler = CancelAddNew;	// make a copy for thread-safe purposes
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject Members
		
		/// <summary>
		/// A nested BeginEdit is ignored, so only the first call of an edit takes a snapshot.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit() 
		{
			if(!inTxn)
			{
				this.backupData = this.entityData.Clone() as GPTipoIncompatibilidadEntityData; 			
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit() 
		{
			if(inTxn)
			{
				// Restores the snapshot object itself, not a copy of it, which brings back the
				// EntityState it held when the edit began.
				this.entityData = this.backupData;				
				backupData = null;	
				inTxn = false;	
				
				// A row that was added through binding and then cancelled is also removed from its
				// parent collection.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((GPTipoIncompatibilidad)this);				
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;

				// A new binding row becomes Added only when it is dirty; otherwise the flag is
				// simply cleared below.
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
						if(this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
				}

				// The flag is cleared even when the entity is not dirty, so a later CancelEdit
				// never removes the entity from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Property
		/// <summary>
		/// Gets a reference to the 
		/// <see cref="TList&lt;GPTipoIncompatibilidad&gt;"/> instance that
		/// contains this instance.
		/// </summary>
		/// <value>The parent.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set	
			{ 
				// A value that is not a TList of this entity type sets the parent to null.
				parentCollection = value as TList<GPTipoIncompatibilidad>;	
			}
		}
		
		/// <summary>
		/// Notifies the parent collection that an entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Changes made during an edit transaction are not reported to the collection.
			if(!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as GPTipoIncompatibilidad);				
			}
		}
		#endregion

		#region Copy() methods
		/// <summary>
		/// A value copy of this instance.
		/// </summary>
		/// <param name="existingCopies">A list of existing copies (for avoiding circular reference issues)</param>
		/// <returns>A <see cref="GPTipoIncompatibilidad"/> instance.</returns>
		protected virtual GPTipoIncompatibilidad Copy(IDictionary existingCopies)
		{
			// The map links each original to its copy, so a repeated reference in a graph is
			// copied only once.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			GPTipoIncompatibilidad copy = new GPTipoIncompatibilidad();
			
				// The source is registered before its children are copied, so a child that refers
				// back to this entity can find the copy.
				if (!existingCopies.Contains(this))
					existingCopies.Add(this, copy);

				// Events are off while the copy is filled, so the setters raise nothing and the
				// copy is not reported to any collection.
				copy.SuppressEntityEvents = true;
				
				copy.IdTipoIncompatibilidad = this.IdTipoIncompatibilidad;
				copy.OriginalIdTipoIncompatibilidad = this.OriginalIdTipoIncompatibilidad;
				copy.Nombre = this.Nombre;
			// Custom fields are copied through SetPropertyValue by name.
			foreach(DictionaryEntry entry in CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);				
				// The child collection receives the same map, so shared entities stay shared in
				// the copy.
				copy.GPIncompatibilidadCollection = (TList<GPIncompatibilidad>)MakeCopyOf(this.GPIncompatibilidadCollection, existingCopies);
				// Set last, because the setters above could otherwise move the state from
				// Unchanged to Changed.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
					
			return copy;
		}

		/// <summary>
		/// Creates a new copy of the <see cref="GPTipoIncompatibilidadBase">GPTipoIncompatibilidad Instance</see>
		/// </summary>
		public virtual GPTipoIncompatibilidad Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new copy of this instance.
		/// </summary>
		/// <returns>A new <see cref="GPTipoIncompatibilidadBase">GPTipoIncompatibilidad instance</see>
		/// with the same values.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new copy of this instance.
		/// </summary>
		/// <param name="existingCopies">A list of existing copies (for avoiding circular reference issues)</param>
		/// <returns>A new <see cref="GPTipoIncompatibilidadBase">GPTipoIncompatibilidad instance</see>
		/// with the same values.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a copy of the given object, if it implements <see cref="ICloneable"/>.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			
			// Throws for any non-null value that does not implement ICloneable.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a copy of the given object, if it implements <see cref="ICloneableEx"/> or <see cref="ICloneable"/>.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">A list of existing copies (for avoiding circular reference issues)</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			// ICloneableEx is checked first, so the copy map is passed down whenever the object
			// supports it.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Returns a copy of the Entity and all it's children.
		/// </summary>
		public virtual GPTipoIncompatibilidad DeepCopy()
		{
			return EntityHelper.Clone(this as GPTipoIncompatibilidad); 
		}
		#endregion

		#region Modifed and Original data members

		/// <summary>
		/// Cancels the changes made to this instance.
		/// </summary>
		public override void CancelChanges()
		{
			// Any pending edit transaction is ended first, so the backup snapshot is dropped.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			
			entityData = null;
			// Without an AcceptChanges snapshot, the entity falls back to empty data in the Added
			// state.
			if(_originalData != null)
			{
				// A clone is used, so later edits do not alter the snapshot.
				entityData = _originalData.Clone() as GPTipoIncompatibilidadEntityData;
			}
			else
			{
				entityData = new GPTipoIncompatibilidadEntityData();
			}
		}
		
		/// <summary>
		/// Accepts any changes made to this instance.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first; the snapshot then records the data as it stands after
			// that call.
			base.AcceptChanges();

			_originalData = null;
			_originalData = entityData.Clone() as GPTipoIncompatibilidadEntityData;
			}

		/// <summary>
		/// Determines whether this instance is dirty.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		/// 	<c>true</c> if this instance is dirty; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(GPTipoIncompatibilidadColumn column)
		{
			if(_originalData == null)
				return true;
			switch(column)
			{
				case GPTipoIncompatibilidadColumn.IdTipoIncompatibilidad:
					// Counts the entity as changed if AcceptChanges has never been called,
					// because _originalData is still null.
					return (entityData.IdTipoIncompatibilidad!= _originalData.IdTipoIncompatibilidad );
				case GPTipoIncompatibilidadColumn.Nombre:
					return (entityData.Nombre != _originalData.Nombre );
			}

			// A column not listed in the switch is reported as unchanged.
			return false;
		}
		
		/// <summary>
		/// Determines whether this instance is dirty.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance is dirty; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool dataChanged = false; 
			if(_originalData == null)
				return true;
			
			// Like IsPropertyChanged, this counts the entity as changed while _originalData is
			// null.
			dataChanged = dataChanged || !(entityData.IdTipoIncompatibilidad == _originalData.IdTipoIncompatibilidad);
			dataChanged = dataChanged || entityData.Nombre != _originalData.Nombre;
			return dataChanged;
		}
		
		/// <summary>
		/// Returns a copy of the Original value of the GPTipoIncompatibilidad instance.
		/// </summary>
		/// <returns>A new GPTipoIncompatibilidad instance.</returns>
		public GPTipoIncompatibilidad GetOriginalEntity()
		{
			// Without a snapshot, the current values are returned as a copy instead.
			if (_originalData != null)
				return CreateGPTipoIncompatibilidad(_originalData.IdTipoIncompatibilidad, _originalData.Nombre);
			return (GPTipoIncompatibilidad)this.Clone();
		}

		/// <summary>
		/// Gets the original data of this instance.
		/// </summary>
		[Browsable(false)]
		public GPTipoIncompatibilidadEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion	

		#region Equality Methods

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"></see> is equal to the current <see cref="T:System.Object"></see>.
		/// </summary>
		/// <param name="Object1">The <see cref="T:System.Object"></see> to compare with the current <see cref="T:System.Object"></see>.</param>
		/// <returns>
		/// true if the specified <see cref="T:System.Object"></see> is equal to the current <see cref="T:System.Object"></see>; otherwise, false.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		/// <remarks>
		/// Two GPTipoIncompatibilidad objects are equal if all their column values are the same.
		/// </remarks>
		public override bool Equals(object Object1)
		{
			// DBNull and other types are never equal. Any subclass of the base type is compared by
			// its column values.
			if ( (Object1 != null) &&
				 (Object1 != DBNull.Value) &&
				 (Object1 is GPTipoIncompatibilidadBase))
				return ValueEquals(this, (GPTipoIncompatibilidadBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"></see>.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		public override int GetHashCode()
		{
			// Built from the same two columns that ValueEquals compares, so equal entities give
			// equal hash codes. Because the value changes when a column changes, an entity used as
			// a hash key must not be edited.
			return this.IdTipoIncompatibilidad.GetHashCode()
		   ^ (Nombre == null ? 0 : Nombre.GetHashCode()); 
		}

		/// <summary>
		/// Determines whether the specified <see cref="GPTipoIncompatibilidadBase"/> instance is equal to the current instance.
		/// </summary>
		/// <param name="toObject">The <see cref="GPTipoIncompatibilidadBase"/> to compare with the current instance.</param>
		/// <returns>
		/// true if the specified <see cref="GPTipoIncompatibilidadBase"/> is equal to the current instance; otherwise, false.
		/// </returns>
		public virtual bool Equals(GPTipoIncompatibilidadBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Tests the equality of two GPTipoIncompatibilidad objects.
		/// </summary>
		/// <param name="Object1">A GPTipoIncompatibilidad instance.</param>
		/// <param name="Object2">A GPTipoIncompatibilidad instance.</param>
		/// <returns><c>true</c> if the column values for the two instances are equivalent; otherwise <c>false</c>.</returns>
		public static bool ValueEquals(GPTipoIncompatibilidadBase Object1, GPTipoIncompatibilidadBase Object2)
		{
			// Two nulls are equal; exactly one null is not equal.
			if (Object1 == null  && Object2 == null) return true;
			if ((Object1 == null) ^ (Object2 == null)) return false;

			bool Equal = true;
			if(Object1.IdTipoIncompatibilidad != Object2.IdTipoIncompatibilidad) Equal = false;
			// Ordinal comparison, which is case-sensitive.
			if(Object1.Nombre != Object2.Nombre) Equal = false;
			return Equal;
		}
		
		#endregion Equality Methods
		
		#region IComponent Members

		/// <summary>
		/// Gets or sets the site of this component.
		/// </summary>
		/// <returns>The <see cref="T:System.ComponentModel.ISite"></see> associated with the <see cref="T:System.ComponentModel.IComponent"></see>, if any.</returns>
		/// <remarks>The <see cref="T:System.ComponentModel.ISite"></see> interface defines properties and methods 
		/// for binding a component to a container and for communicating with the container.
		/// </remarks>
		[XmlIgnore, SoapIgnore, Browsable(false)]			
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		private System.ComponentModel.ISite _site = null;
		
		#pragma warning disable  67
		/// <summary>
		/// The Disposed Event is a member of the IComponent Interface.
		/// </summary>
		/// <remarks>
		/// The Disposed Event is implemented using the standard EventHandler delegate.
		/// </remarks>
		[field:NonSerialized]	
		public event EventHandler Disposed;
     	#pragma warning restore  67

		/// <summary>
		/// Releases all resources used by the <see cref="GPTipoIncompatibilidadBase"/> instance.
		/// </summary>
		/// <remarks>		
		/// <para>This method overrides the default Dispose() method for a GPTipoIncompatibilidad.</para>
		/// </remarks>
		public virtual void Dispose() 
		{
			// The entity is detached from its collection before Disposed is raised.
			parentCollection = null;	
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		

		/// <summary>
		/// Releases all resources used by the <see cref="GPTipoIncompatibilidadBase"/> instance.
		/// </summary>
		/// <param name="disposing">A Boolean</param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only when disposing is true.
			if(disposing)
			{
				var handler = Disposed;	// make a copy for thread-safe purposes
                if ( handler != null )
                    handler(this, EventArgs.Empty);			
			}
		}
		#endregion


		#region EntityId Property

		/// <summary>
		/// Gets the key value that links this instance to its entry in an EntityLocator index table.
		/// </summary>
		[XmlIgnore]
		public virtual GPTipoIncompatibilidadKey EntityId
		{
			get
			{
				// Created lazily and bound to this entity.
				if(_entityId == null)
				{
					_entityId = new GPTipoIncompatibilidadKey(this);
				}
				
				return _entityId; 
			}
			 set
			 {
			 	// Binding the new key to this entity means later key changes write back to it. The
			 	// key's id is not copied into the entity here.
			 	if(value != null)
			 	{
					value.Entity = this;
			 	}
				_entityId = value; 
			 }
		}
		#endregion

		#region EntityState Property
			
		/// <summary>
		/// Gets or sets the state of the entity (useful when binding the entity to a User Interface control).
		/// </summary>
		/// <value>The state of the entity.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState 
		{ 
			get { return this.entityData.EntityState; }
			set
			{ 
				if(this.entityData.EntityState != value)
				{
					this.entityData.EntityState = value;
				}
			}
		}
		#endregion
		
		#region EntityTrackingKey Implementation
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Computed once; for example, id 7 gives "GPTipoIncompatibilidad|7".
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("GPTipoIncompatibilidad")
					.Append("|").Append( IdTipoIncompatibilidad.ToString() ).ToString();
				return this.entityTrackingKey;
			}
			// Setting null is ignored, so it cannot reset the key for recomputation.
			set { if(value != null) this.entityTrackingKey = value; }
		}
		#endregion

		
		#region ToString Method

		///<summary>
		///Returns a String that represents the current Object.
		///</summary>
		///<returns>
		///A String that represents the current Object.
		///</returns>
		public override string ToString()
		{
			// The type name first, then one field per line.
			return string.Format(CultureInfo.InvariantCulture, "{3}{2}- IdTipoIncompatibilidad: {0}{2}- Nombre: {1}{2}", IdTipoIncompatibilidad, Nombre, System.Environment.NewLine, this.GetType()); 
		}		
	
		
		#endregion

		#region GPTipoIncompatibilidadEntityData class
		/// <summary>
		///		This class stores this entity's data.
		/// </summary>
		/// <remarks>
		/// The <see cref="GPTipoIncompatibilidadEntityData"/> class is used to manage this entity's data.
		/// By encapsulating the entity's data, 
		/// it is easier to manage changes made to the entity's data and to create strongly typed events
		/// and a strongly typed collection for this entity.<para/>
		/// </remarks>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class GPTipoIncompatibilidadEntityData : ICloneable, ICloneableEx
		{
			
			#region Data Properties
			/// <summary>
			/// This property corresponds to the 'IdTipoIncompatibilidad' column.
			/// </summary>
			/// <value>The IdTipoIncompatibilidad property</value>
			public int IdTipoIncompatibilidad;
			
			/// <summary>
			/// This property corresponds to the 'IdTipoIncompatibilidad' column.
			/// </summary>
			/// <value>The IdTipoIncompatibilidad property</value>
			public int OriginalIdTipoIncompatibilidad;
			
			/// <summary>
			/// This property corresponds to the 'Nombre' column.
			/// </summary>
			/// <value>The Nombre property</value>
			public System.String Nombre = String.Empty;
			
			#endregion Data Properties

			#region ForeignKey Properties
			/// <summary>
			/// Created lazily on first read, so the getter never returns null.
			/// </summary>
			private TList<GPIncompatibilidad> _gPIncompatibilidadIdTipoIncompatibilidad;
			
			/// <summary>
			/// Represents the collection of GPIncompatibilidad objects for the 
			/// IdTipoIncompatibilidad foreign key.
			/// </summary>
			public TList<GPIncompatibilidad> GPIncompatibilidadCollection
			{
				get
				{
					if (_gPIncompatibilidadIdTipoIncompatibilidad == null)
					{
						_gPIncompatibilidadIdTipoIncompatibilidad = new TList<Obvobex.Altrix.Model.GPIncompatibilidad>();
						
					}
					
					return _gPIncompatibilidadIdTipoIncompatibilidad;
				}
				set { _gPIncompatibilidadIdTipoIncompatibilidad = value; }
			}
			
			#endregion
			
			/// <summary>
			///  Makes a deep copy of this object.
			/// </summary>
			public Object Clone()
			{		
				GPTipoIncompatibilidadEntityData _tmp = new GPTipoIncompatibilidadEntityData();
				
				_tmp.IdTipoIncompatibilidad = this.IdTipoIncompatibilidad;
				_tmp.OriginalIdTipoIncompatibilidad = this.OriginalIdTipoIncompatibilidad;
				_tmp.Nombre = this.Nombre;
				// Copied only if the collection was already created, so cloning does not create an
				// empty list.
				if(_gPIncompatibilidadIdTipoIncompatibilidad != null)
					_tmp.GPIncompatibilidadCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPIncompatibilidad>)GPTipoIncompatibilidadBase.MakeCopyOf(this.GPIncompatibilidadCollection);
				// EntityState is copied too, so restoring from a clone also restores the state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}//end:method Clone
			
			/// <summary>
			///  Makes a deep copy of this object.
			/// </summary>
			public Object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null) existingCopies = new Hashtable();
					
				GPTipoIncompatibilidadEntityData _tmp = new GPTipoIncompatibilidadEntityData();
				
				_tmp.IdTipoIncompatibilidad = this.IdTipoIncompatibilidad;
				_tmp.OriginalIdTipoIncompatibilidad = this.OriginalIdTipoIncompatibilidad;
				_tmp.Nombre = this.Nombre;
				// Unlike Clone(), this version always reads the collection, which creates an empty
				// list on the source if it has none.
				_tmp.GPIncompatibilidadCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPIncompatibilidad>)GPTipoIncompatibilidadBase.MakeCopyOf(this.GPIncompatibilidadCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}//end:method Clone
			
			/// <summary>
			/// Gets or sets the state of the entity (used when binding the object to a Windows Form a Web Form).
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{ 
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// A new data holder starts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;			
	
		
			
		}//end GPTipoIncompatibilidadEntityData class
		
		
		#endregion

		#region GPTipoIncompatibilidadEventHandler classes
		/// <summary>
		/// Method signature for handling CancelAddNew on GPTipoIncompatibilidad.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#endregion
	
	} // end class GPTipoIncompatibilidadBase
} // end namespace
