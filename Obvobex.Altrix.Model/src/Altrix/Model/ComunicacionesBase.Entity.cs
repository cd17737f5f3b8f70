namespace Obvobex.Altrix.Model
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Obvobex.Altrix.Model.Validation;
	using System.Xml.Serialization;
	using System.Data;
	using System.Text;
	using System.Globalization;
	
	/// <summary>
	/// This class is the base class for any <see cref="Comunicaciones"/> implementation.
	/// It exposes properties for each column of the DataSource
	/// and provide methods to Insert and Update itself with the DataSource.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class ComunicacionesBase : EntityBase, IComunicaciones, IEntityId<ComunicacionesKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Static Validation Methods

		/// <summary>
		/// Event that is raised after the validation engine is setup for this entity.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		/// <summary>Occurs before an Entity property changes.</summary>
		[field: NonSerialized]
		public event ComunicacionesEventHandler ColumnChanging;
		/// <summary>Occurs after an Entity property changes.</summary>
		[field: NonSerialized]
		public event ComunicacionesEventHandler ColumnChanged;
		bool inTxn = false;
		
		private ComunicacionesEntityData entityData;
		private ComunicacionesEntityData _originalData;
		
		/// <summary>
		/// 	Stores the Original Data of the Entity. Will be used when canceling the changes.
		/// </summary>
		private ComunicacionesEntityData backupData;
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<Comunicaciones> parentCollection;
		private ComunicacionesKey _entityId;

		#region Constructors
		
		public ComunicacionesBase()
		{
			entityData = new ComunicacionesEntityData();
			backupData = null;
		}

		public ComunicacionesBase(string _idTipoComunicacion, string _valorComunicacion, string _descripcion, long _idSysRelObject)
		{
			entityData = new ComunicacionesEntityData();
			backupData = null;

			this.IdTipoComunicacion = _idTipoComunicacion;
			this.ValorComunicacion = _valorComunicacion;
			this.Descripcion = _descripcion;
			this.IdSysRelObject = _idSysRelObject;
		}

		/// <summary>
		/// Method to create an instance of Comunicaciones.
		/// </summary>
		/// <param name="_idTipoComunicacion">This is a required parameter. </param>
		/// <param name="_valorComunicacion">This is a required parameter. </param>
		/// <param name="_descripcion">This is a required parameter. </param>
		/// <param name="_idSysRelObject">This is a required parameter. </param>
		public static Comunicaciones CreateComunicaciones(string _idTipoComunicacion, string _valorComunicacion, string _descripcion, long _idSysRelObject)
		{
			Comunicaciones newComunicaciones = new Comunicaciones();
			newComunicaciones.IdTipoComunicacion = _idTipoComunicacion;
			newComunicaciones.ValorComunicacion = _valorComunicacion;
			newComunicaciones.Descripcion = _descripcion;
			newComunicaciones.IdSysRelObject = _idSysRelObject;
			return newComunicaciones;
		}
		#endregion
				
		#region Public Properties
		
		[System.ComponentModel.ReadOnly(false)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int IdComunicacion
		{
			get { return entityData.IdComunicacion; }
			set
			{
				// Setting an equal value raises no events and leaves the state untouched.
				if (entityData.IdComunicacion == value)
					return;
					
				// Changing is raised with the old value and Changed with the new one, so handlers
				// can see both sides.
				OnColumnChanging(ComunicacionesColumn.IdComunicacion, entityData.IdComunicacion);
				entityData.IdComunicacion = value;
				// Keeps the cached key in step with the primary-key column.
				EntityId.IdComunicacion = value;
				// Only Unchanged moves to Changed. Added and other states are kept, so a new row
				// still inserts.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ComunicacionesColumn.IdComunicacion, entityData.IdComunicacion);
				OnPropertyChanged("IdComunicacion");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdTipoComunicacion
		{
			get { return entityData.IdTipoComunicacion; }
			set
			{
				// Strings compare by value here, so reassigning equal text is a no-op.
				if (entityData.IdTipoComunicacion == value)
					return;
					
				OnColumnChanging(ComunicacionesColumn.IdTipoComunicacion, entityData.IdTipoComunicacion);
				entityData.IdTipoComunicacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ComunicacionesColumn.IdTipoComunicacion, entityData.IdTipoComunicacion);
				OnPropertyChanged("IdTipoComunicacion");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string ValorComunicacion
		{
			get { return entityData.ValorComunicacion; }
			set
			{
				if (entityData.ValorComunicacion == value)
					return;
					
				OnColumnChanging(ComunicacionesColumn.ValorComunicacion, entityData.ValorComunicacion);
				entityData.ValorComunicacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ComunicacionesColumn.ValorComunicacion, entityData.ValorComunicacion);
				OnPropertyChanged("ValorComunicacion");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Descripcion
		{
			get { return entityData.Descripcion; }
			set
			{
				if (entityData.Descripcion == value)
					return;
					
				OnColumnChanging(ComunicacionesColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ComunicacionesColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long IdSysRelObject
		{
			get { return entityData.IdSysRelObject; }
			set
			{
				if (entityData.IdSysRelObject == value)
					return;
					
				OnColumnChanging(ComunicacionesColumn.IdSysRelObject, entityData.IdSysRelObject);
				entityData.IdSysRelObject = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ComunicacionesColumn.IdSysRelObject, entityData.IdSysRelObject);
				OnPropertyChanged("IdSysRelObject");
			}
		}
		#endregion
		
		#region OnPropertyChanged

		#endregion

		#region Source Fields
		
		/// <summary>
		///   
		///   This property provides access to the parent instance of the <see cref="TipoComunicacion.IdTipoComunicacion"/> property.
		///   
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TipoComunicacion IdTipoComunicacionSource
		{
			get { return entityData.IdTipoComunicacionSource; }
			set { entityData.IdTipoComunicacionSource = value; }
		}
		
		#endregion
		
		#region Data Properties
		#endregion
		
		#region Validation Methods

		/// <summary>
		/// Adds the validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
  			// Only IdTipoComunicacion is required. The other strings may be null and are checked
  			// for length only.
  			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdTipoComunicacion", "Id Tipo Comunicacion"));
			// Maximum lengths: 5 for the type, 75 for the value and 255 for the description. For
			// example, a 6-character type code fails this rule.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTipoComunicacion", "Id Tipo Comunicacion", 5));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ValorComunicacion", "Valor Comunicacion", 75));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));

			// Subscribers can add further rules after the built-in ones. The event is static, so
			// it applies to every instance.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override string TableName
		{
			get { return "Comunicaciones"; }
		}

		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override string[] TableColumns
		{
			// Order and names match the ComunicacionesColumn members used throughout this class.
			get { return new string[] {"IdComunicacion", "IdTipoComunicacion", "ValorComunicacion", "Descripcion", "IdSysRelObject"}; }
		}
		#endregion


		#region Begin Edit, Cancel Edit, End Edit and Save Methods
		/// <summary>Occurs when the AddNew method is canceled.</summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler h = CancelAddNew;
				if (h != null)
				{
					h(this, EventArgs.Empty);
				}
			}
		}
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first snapshot, so CancelEdit returns to the state
			// before the first call.
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as ComunicacionesEntityData;
				this.inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the whole data block, including EntityState, as it was at BeginEdit.
				entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its list, as
				// bound grids expect for an abandoned new row.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as Comunicaciones);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				
				// A row that was never dirtied leaves edit mode without becoming Added.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A new bound row that received edits becomes Added, so it is inserted
						// rather than updated.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		
		#region ParentCollection

		/// <summary>
		/// Gets or sets the parent <see cref="Comunicaciones"/> List collection.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set
			{
				// Anything other than a TList<Comunicaciones> is stored as null, which disables
				// change notification to the list.
				this.parentCollection = value as TList<Comunicaciones>;
			}
		}
		private void OnEntityChanged()
		{
			// The list is not notified during a grid edit. Changes made between BeginEdit and
			// EndEdit reach it only through later setter calls.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as Comunicaciones);
				}
			}
		}
		#endregion

		#region Copy Methods
		
		/// <summary>
		/// Deep copy.
		/// </summary>
		protected virtual Comunicaciones Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			Comunicaciones copy = new Comunicaciones();
			// The copy is registered before the related object is copied, so a cycle back to this
			// entity resolves to the copy instead of recursing.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed so that filling in the copy raises no ColumnChanging or
			// ColumnChanged and does not notify any list.
			copy.SuppressEntityEvents = true;
			copy.IdComunicacion = this.IdComunicacion;
			copy.IdTipoComunicacion = this.IdTipoComunicacion;
			copy.ValorComunicacion = this.ValorComunicacion;
			copy.Descripcion = this.Descripcion;
			copy.IdSysRelObject = this.IdSysRelObject;
			// A related object that has already been copied in this pass is reused, so shared
			// references stay shared in the copy.
			if (this.IdTipoComunicacionSource != null && existingCopies.Contains(this.IdTipoComunicacionSource))
				copy.IdTipoComunicacionSource = existingCopies[this.IdTipoComunicacionSource] as TipoComunicacion;
			else
				copy.IdTipoComunicacionSource = MakeCopyOf(this.IdTipoComunicacionSource, existingCopies) as TipoComunicacion;
			// Custom fields are copied by value reference through SetPropertyValue.
			foreach (DictionaryEntry pair in this.CustomFields)
				copy.SetPropertyValue(pair.Key.ToString(), pair.Value);
			// Copied last, because each setter above may have moved the state to Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		public virtual Comunicaciones Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies" type="System.Collections.IDictionary">
		///		<para>
		/// 	A <see cref="System.Collections.IDictionary"/> to be used as an existing copies lookup.
		///		</para>
		///	</param>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		///	Creates a deep copies of the given object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}
			// Throws for any non-null object that cannot be cloned.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///	Creates a deep copies of the given object.
		/// </summary>
		/// <param name="existingCopies" type="System.Collections.IDictionary">
		///		<para>
		/// 	A <see cref="System.Collections.IDictionary"/> to be used as an existing copies lookup.
		///		</para>
		///	</param>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			// A null input returns null, so optional related objects copy as null.
			if (x == null) return null;
			// ICloneableEx is tried first so the existing-copies map is passed down. Plain
			// ICloneable loses it.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		#region DeepCopy Methods
		
		/// <summary>
		/// Deep copy.
		/// </summary>
		public virtual Comunicaciones DeepCopy()
		{
			return EntityHelper.Clone<Comunicaciones>(this as Comunicaciones);

		}
		#endregion
		
		#region Cancel Changes
		/// <summary>
		///	Cancels the changes made to this instance of the entity.
		///	Any property values will be set to their original value.
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			entityData = null;
			// With no accepted snapshot, the entity is reset to defaults: id 0, an empty type and
			// the Added state.
			if (_originalData != null)
			{
				// The snapshot is cloned so later edits do not alter it.
				entityData = _originalData.Clone() as ComunicacionesEntityData;
			}
			else
			{
				entityData = new ComunicacionesEntityData();
			}
		}
		#endregion
		
		#region Accept Changes
		/// <summary>
		/// Accepts all changes made to the entity since it was loaded, or the last time AcceptChanges was called.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it records the state as the base
			// leaves it.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as ComunicacionesEntityData;
		}
		#endregion
		
		#region IsPropertyChanged
		/// <summary>
		/// Determines if the specified Property has been changed.
		/// </summary>
		public bool IsPropertyChanged(ComunicacionesColumn column)
		{
			// Before the first AcceptChanges _originalData is null and the entity counts as
			// changed.
			if (_originalData == null) return true;
			switch (column)
			{
				case ComunicacionesColumn.IdComunicacion:
					return !(entityData.IdComunicacion == _originalData.IdComunicacion);
				case ComunicacionesColumn.IdTipoComunicacion:
					return !(entityData.IdTipoComunicacion == _originalData.IdTipoComunicacion);
				case ComunicacionesColumn.ValorComunicacion:
					return !(entityData.ValorComunicacion == _originalData.ValorComunicacion);
				case ComunicacionesColumn.Descripcion:
					return !(entityData.Descripcion == _originalData.Descripcion);
				case ComunicacionesColumn.IdSysRelObject:
					return !(entityData.IdSysRelObject == _originalData.IdSysRelObject);
				default:
					return false;
			}
		}
		#endregion


		#region HasDataChanged
		/// <summary>
		/// Returns true if any of the properties has values different from the original ones.
		/// </summary>
		public bool HasDataChanged()
		{
			// As in IsPropertyChanged, before the first AcceptChanges the entity counts as
			// changed.
			bool retVal = false;
			if (_originalData == null) return true;
			retVal = retVal || !(entityData.IdComunicacion == _originalData.IdComunicacion);
			retVal = retVal || !(entityData.IdTipoComunicacion == _originalData.IdTipoComunicacion);
			retVal = retVal || !(entityData.ValorComunicacion == _originalData.ValorComunicacion);
			retVal = retVal || !(entityData.Descripcion == _originalData.Descripcion);
			retVal = retVal || !(entityData.IdSysRelObject == _originalData.IdSysRelObject);
			return retVal;
		}
		#endregion

		#region GetOriginalEntity
		
		/// <summary>
		///		Gets a <see cref="Comunicaciones"/> object that represents the entity
		///		before any changes to the current object's properties.
		/// </summary>
		public Comunicaciones GetOriginalEntity()
		{
			// The rebuilt entity is created through the factory, so IdComunicacion stays 0 and its
			// state is the default Added.
			if (_originalData != null)
				return ComunicacionesBase.CreateComunicaciones(_originalData.IdTipoComunicacion, _originalData.ValorComunicacion, _originalData.Descripcion, _originalData.IdSysRelObject);
			else
				return (Comunicaciones)this.Clone();
		}
		#endregion

		#region Dirty Property
		
		#endregion
		
		#region Object overrides
		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <returns>true if obj is an instance of <see cref="ComunicacionesBase"/> or whose key values are equal to the key values of this instance.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is treated like null, so an entity never equals a database null.
			if (Object1 == null || Object1 == DBNull.Value) return false;

			// Equality is by all column values, not by key, so two rows with the same id but
			// different text are unequal.
			if (Object1 is ComunicacionesBase)
				return ValueEquals(this, (ComunicacionesBase)Object1);

			return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>A hash code for the current <see cref="ComunicacionesBase"/>.</returns>
		public override int GetHashCode()
		{
			// Null strings hash as empty. A null and an empty Descripcion therefore hash alike but
			// are not Equal, which is allowed. The hash changes whenever a column changes, so do
			// not mutate an entity while it is a dictionary key.
			return 
				this.IdComunicacion.GetHashCode() ^
				((this.IdTipoComunicacion == null) ? string.Empty : this.IdTipoComunicacion).GetHashCode() ^
				((this.ValorComunicacion == null) ? string.Empty : this.ValorComunicacion.ToString()).GetHashCode() ^
				((this.Descripcion == null) ? string.Empty : this.Descripcion.ToString()).GetHashCode() ^
				this.IdSysRelObject.GetHashCode();
		}
		
		/// <summary>
		/// Requires System.IEquatable
		/// </summary>
		public virtual bool Equals(ComunicacionesBase toObject)
		{
			if (toObject == null) return false;
			return ComunicacionesBase.ValueEquals(this, toObject);

		}
		
		/// <summary>
		/// Test for value equality on individual properties .
		/// </summary>
		/// <returns>A bool, true if they are equal, otherwise false.</returns>
		public static bool ValueEquals(ComunicacionesBase Object1, ComunicacionesBase Object2)
		{
			// Both null, they are equal
			if (Object1 == null && Object2 == null) return true;

			// One of them null not both, they're not equal
			if (Object1 == null ^ Object2 == null) return false;

			// All columns are compared without an early exit, and the result is the conjunction of
			// them.
			bool retVal = true;

			if (!(Object1.IdComunicacion == Object2.IdComunicacion)) //IdComunicacion
				retVal = false;

			if (!(Object1.IdTipoComunicacion == Object2.IdTipoComunicacion)) //IdTipoComunicacion
				retVal = false;

			if (Object1.ValorComunicacion != null && Object2.ValorComunicacion != null)
			{
				if (!(Object1.ValorComunicacion == Object2.ValorComunicacion)) //ValorComunicacion
					retVal = false;
			}
			else if (Object1.ValorComunicacion == null ^ Object2.ValorComunicacion == null)
			{
				retVal = false;
			}

			if (Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if (!(Object1.Descripcion == Object2.Descripcion)) //Descripcion
					retVal = false;
			}
			else if (Object1.Descripcion == null ^ Object2.Descripcion == null)
			{
				retVal = false;
			}

			if (!(Object1.IdSysRelObject == Object2.IdSysRelObject)) //IdSysRelObject
				retVal = false;

			return retVal;
		}
		#endregion

		#region INotifyPropertyChanging Members

		/// <summary>
		/// Gets the copy of <see cref="entityData"/> taken when the changes were last accepted.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ComunicacionesEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion

		#region IsInternal
		/// <summary>
		/// Returns false as this class is not an 
		/// internal type generated by the system
		/// for tracking one-to-many / many-to-many relationships. 
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

		#region BindablePropertyDescriptor Methods

		#region ISite.Site property
		ISite _site = null;
		
		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[System.ComponentModel.Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		#endregion
		
		/// <summary>
		/// Ocurs when the component is disposed by a call to the 
		/// Dispose method.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		///	Call Dispose on your base class. 
		/// </summary>
		public virtual void Dispose()
		{
			// Detaching from the list first stops a later change from notifying a list that no
			// longer holds this row.
			if(this.parentCollection != null)
			{
				this.parentCollection = null;
			}

			// This object will be cleaned up by the Dispose method.
			// Therefore, you should call GC.SupressFinalize to
			// take this object off the finalization queue 
			// and prevent finalization code for this object
			// from executing a second time.
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposes resources allocated.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Call the event handler.
				if(this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion

		#region EntityId Property
		
		[XmlIgnore]
		public virtual ComunicacionesKey EntityId
		{
			get
			{
				// Created lazily and bound to this entity, so the id setter can update it.
				if(_entityId == null)
				{
					_entityId = new ComunicacionesKey(this);							
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// The assigned key is rebound to this entity, but its id is not copied into
					// the entity.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion

		#region EntityState Property
		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override EntityState EntityState
		{
			// State is stored in entityData, so CancelEdit and CancelChanges restore it together
			// with the values.
			get { return this.entityData.EntityState; }
			
			set { this.entityData.EntityState = value; }
		}
		#endregion

		#region EntityTrackingKey Property
		/// <summary>
		/// Gets or sets the key used to track the entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Computed once from the id at first read. A later id change does not update it
				// unless it is set explicitly.
				if (this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("Comunicaciones").Append("|").Append(this.IdComunicacion.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key cannot be cleared through this setter.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Method
		/// <summary>
		/// Returns a string that lists the values of this entity.
		/// </summary>
		public override string ToString()
		{
			// Placeholder {6} is the runtime type and {5} is the line break before each field.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{6}{5}- IdComunicacion: {0}{5}- IdTipoComunicacion: {1}{5}- ValorComunicacion: {2}{5}- Descripcion: {3}{5}- IdSysRelObject: {4}{5}",
				this.IdComunicacion,
				this.IdTipoComunicacion,
				(this.ValorComunicacion == null) ? string.Empty : this.ValorComunicacion.ToString(),
				(this.Descripcion == null) ? string.Empty : this.Descripcion.ToString(),
				this.IdSysRelObject,
				System.Environment.NewLine,
				this.GetType());
		}
		#endregion
		
		[System.Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ComunicacionesEntityData : System.ICloneable, ICloneableEx
		{
			#region Private Members

			/// <summary>
			/// New data starts as Added, so a freshly constructed entity is treated as an insert.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public int IdComunicacion = 0; //IdComunicacion
			/// <summary>
			/// The type starts empty rather than null, while ValorComunicacion and Descripcion
			/// start null.
			/// </summary>
			public string IdTipoComunicacion = string.Empty; //IdTipoComunicacion
			public string ValorComunicacion = null; //ValorComunicacion
			public string Descripcion = null; //Descripcion
			public long IdSysRelObject = 0; //IdSysRelObject
			private TipoComunicacion _idTipoComunicacionSource = null;
			#endregion
			
			#region ICloneable Members

			/// <summary>
			/// Creates a deep copy of the current entity.
			/// </summary>
			public object Clone()
			{
				Comunicaciones.ComunicacionesEntityData newComunicacionesEntityData = new Comunicaciones.ComunicacionesEntityData();
				newComunicacionesEntityData.IdComunicacion = IdComunicacion;
				newComunicacionesEntityData.IdTipoComunicacion = IdTipoComunicacion;
				newComunicacionesEntityData.ValorComunicacion = ValorComunicacion;
				newComunicacionesEntityData.Descripcion = Descripcion;
				newComunicacionesEntityData.IdSysRelObject = IdSysRelObject;
				
				// The related object is cloned without a copies map, so shared references inside
				// it are not preserved.
				if (IdTipoComunicacionSource != null)
					newComunicacionesEntityData.IdTipoComunicacionSource = MakeCopyOf(IdTipoComunicacionSource) as TipoComunicacion;

				newComunicacionesEntityData.EntityState = EntityState;
				return newComunicacionesEntityData;
			}

			/// <summary>
			/// Creates a deep copy of the current entity.
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				Comunicaciones.ComunicacionesEntityData newComunicacionesEntityData = new Comunicaciones.ComunicacionesEntityData();
				newComunicacionesEntityData.IdComunicacion = IdComunicacion;
				newComunicacionesEntityData.IdTipoComunicacion = IdTipoComunicacion;
				newComunicacionesEntityData.ValorComunicacion = ValorComunicacion;
				newComunicacionesEntityData.Descripcion = Descripcion;
				newComunicacionesEntityData.IdSysRelObject = IdSysRelObject;
				
				// Matches the entity-level Copy: a related object already copied in this pass is
				// reused.
				if (IdTipoComunicacionSource != null && existingCopies.Contains(IdTipoComunicacionSource))
					newComunicacionesEntityData.IdTipoComunicacionSource = existingCopies[IdTipoComunicacionSource] as TipoComunicacion;
				else
					newComunicacionesEntityData.IdTipoComunicacionSource = MakeCopyOf(IdTipoComunicacionSource, existingCopies) as TipoComunicacion;

				newComunicacionesEntityData.EntityState = EntityState;
				return newComunicacionesEntityData;
			}
			#endregion

			/// <summary>
			/// Gets or sets the <see cref="TipoComunicacion" /> owned by the 
			/// current active <see cref="Comunicaciones"/>.			
			/// </summary>
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public virtual TipoComunicacion IdTipoComunicacionSource
			{
				get { return this._idTipoComunicacionSource; }
				set { this._idTipoComunicacionSource = value; }
			}

			/// <summary>
			///		Gets or sets the state of the entity.
			/// </summary>
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }

			}
		}
		
		#region Nested type: CancelAddNewEventHandler
		/// <summary>
		/// Represent the method that will handle the <see cref="ComunicacionesBase.CancelAddNew"/> event of a <see cref="ComunicacionesBase"/>.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#endregion
		#region OnColumnChanging
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(ComunicacionesColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(ComunicacionesColumn column)
		{
			OnColumnChanged(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(ComunicacionesColumn column, object value)
		{
			// While events are suppressed, neither the handlers nor the list notification run.
			if (!SuppressEntityEvents)
			{
				ComunicacionesEventHandler h = ColumnChanging;
				if (h != null)
				{
					h(this, new ComunicacionesEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(ComunicacionesColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ComunicacionesEventHandler h = ColumnChanged;
				if (h != null)
				{
					h(this, new ComunicacionesEventArgs(column, value));
				}
	
				// No inTxn needed for this logic
				OnEntityChanged();
			}
		}

		#endregion
	}
}
