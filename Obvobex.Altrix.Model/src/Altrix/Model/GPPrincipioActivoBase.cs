using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Properties;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///  This class is the base class for any <see cref="GPPrincipioActivoBase"/> implementation.
	/// 	It provides abstract methods, properties, events and the data access implementation 
	/// 	for the <see cref="GPPrincipioActivo"/> class.
	/// </summary>	
	/// <remarks>
	/// 	The Entity Name was singularized to 'GPPrincipioActivo' instead of 'GPPrincipioActivos'
	/// </remarks>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class GPPrincipioActivoBase
		: EntityBase, IGPPrincipioActivo, IEntityId<GPPrincipioActivoKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
#pragma warning disable 1591

		#region Variable Declarations

		private GPPrincipioActivoEntityData entityData;
		private GPPrincipioActivoEntityData _originalData;
		
        private GPPrincipioActivoEntityData backupData;
        
        private string entityTrackingKey;
        
        [NonSerialized]
        private TList<GPPrincipioActivo> parentCollection;
		
		private GPPrincipioActivoKey _entityId;

		private bool inTxn = false;

		private System.ComponentModel.ISite _site = null;
#pragma warning restore 1591

		#endregion 

		#region Events

		/// <summary>
		///		Raised when a property value is changing for a given column.
		/// </summary>
		[field: NonSerialized]
		public event GPPrincipioActivoEventHandler ColumnChanging;
		
		/// <summary>
		///		Raised when a property value is changed for a given column.
		/// </summary>
		[field: NonSerialized]
		public event GPPrincipioActivoEventHandler ColumnChanged;
		
		/// <summary>
		/// 	Raised when rules are added via AddValidationRules.
		/// </summary>
        public static event EntityEventHandler AfterAddValidationRules;		

		#endregion
        
        #region Constructors

		/// <summary>
		/// 	Initializes a new instance of the <see cref="GPPrincipioActivoBase"/> class.
		/// </summary>
		public GPPrincipioActivoBase()
		{
			// set the default values
			this.entityData = new GPPrincipioActivoEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="GPPrincipioActivoBase"/> class with
		/// 	the specified values.
		/// </summary>
		public GPPrincipioActivoBase(int _idPrincipioActivo, string _nombre, bool _desactivado)
		{
			// set the default values
			this.entityData = new GPPrincipioActivoEntityData();
			this.backupData = null;

			// set the property values
			this.IdPrincipioActivo = _idPrincipioActivo;
			this.Nombre = _nombre;
			// The values go through the setters on fresh data whose state is Added. The state
			// stays Added, and no handlers can be attached yet to observe the events.
			this.Desactivado = _desactivado;
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Immediately creates and returns, a new instance of the <see cref="GPPrincipioActivo"/> class by passing the specified values into the constructor.
		/// Without adding the instance to any collection.
		/// </summary>
		/// <param name="_idPrincipioActivo">A <c>System.Int32</c> value.</param>
		/// <param name="_nombre">A <c>System.String</c> value.</param>
		/// <param name="_desactivado">A <c>System.Boolean</c> value.</param>
		/// <returns>Returns an instance of the created <c>GPPrincipioActivo</c>.</returns>
		/// <remarks>
		/// 	The newly created object created is not added to any collection.
		/// </remarks>
		/// <example>
		/// 	The below statement creates a new instance of the <c>GPPrincipioActivo</c> class.
		///		<code>GPPrincipioActivo myGPPrincipioActivo = GPPrincipioActivo.CreateGPPrincipioActivo(0, "string", false);</code>
		/// </example>
		public static GPPrincipioActivo CreateGPPrincipioActivo(int _idPrincipioActivo, string _nombre, bool _desactivado)		    
		{
			// This path matches the constructor with values: the setters run, and the result
			// starts in the Added state.
			GPPrincipioActivo newGPPrincipioActivo = new GPPrincipioActivo();
			newGPPrincipioActivo.IdPrincipioActivo = _idPrincipioActivo;
			newGPPrincipioActivo.Nombre = _nombre;
			newGPPrincipioActivo.Desactivado = _desactivado;
			
			return newGPPrincipioActivo;
		}
		
		#endregion
		
		#region TList<GPComposicionMedicado> GPComposicionMedicadoCollection

		[ System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<GPComposicionMedicado> GPComposicionMedicadoCollection
		{
			get
			{
				return entityData.GPComposicionMedicadoCollection;
			}
			
			set
			{
				entityData.GPComposicionMedicadoCollection = value;
			}
		}		
		
		#endregion
		
        
				
		#region _IdPrincipioActivo
        /// <summary>
		/// This Property is used for databinding, providing a default value based on the <see cref="GPPrincipioActivoColumn.IdPrincipioActivo"/> column.
		/// </summary>
		[ System.ComponentModel.Description(""), System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int IdPrincipioActivo
		{
			get
			{
				return entityData.IdPrincipioActivo;
			}
			
			set
			{
				// Writing the current value again raises no events and does not change the state.
				if (entityData.IdPrincipioActivo == value)
					return;
					
				// ColumnChanging receives the old value and ColumnChanged receives the new one.
				// Handlers can tell the two apart only by which event fired.
				OnColumnChanging(GPPrincipioActivoColumn.IdPrincipioActivo, entityData.IdPrincipioActivo);
				entityData.IdPrincipioActivo = value;
                // The data field is written before the key so that the key's setter, which writes
                // the id back into this entity, finds the value already equal and returns at once.
                // Swapping these two lines would recurse through the key and raise the change
                // events twice.
                EntityId.IdPrincipioActivo = value; 
                // Only an Unchanged entity becomes Changed. Added and other states are kept, so a
                // new record stays an insert.
                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
                OnColumnChanged(GPPrincipioActivoColumn.IdPrincipioActivo, entityData.IdPrincipioActivo);
				
				OnPropertyChanged("IdPrincipioActivo");
			}
		}

		/// <summary>
		/// This property should be called when editing the Primary Key
		/// to keep track of the original value when the setter modifies it.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdPrincipioActivo
		{
			get
			{
				return entityData.OriginalIdPrincipioActivo;
			}
			set
			{
				entityData.OriginalIdPrincipioActivo = value;
			}
		}
	
		#endregion

		#region _Nombre
        /// <summary>
		/// This Property is used for databinding, providing a default value based on the <see cref="GPPrincipioActivoColumn.Nombre"/> column.
		/// </summary>
		[ System.ComponentModel.Description(""), System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Nombre
		{
			get
			{
				return entityData.Nombre;
			}
			
			set
			{
				// The == comparison works by string value, so assigning an equal string, even a
				// different instance, is treated as no change.
				if (entityData.Nombre == value)
					return;
					
				OnColumnChanging(GPPrincipioActivoColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(GPPrincipioActivoColumn.Nombre, entityData.Nombre);
				
				OnPropertyChanged("Nombre");
			}
		}

		#endregion

		#region _Desactivado
        /// <summary>
		/// This Property is used for databinding, providing a default value based on the <see cref="GPPrincipioActivoColumn.Desactivado"/> column.
		/// </summary>
		[ System.ComponentModel.Description(""), System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool Desactivado
		{
			get
			{
				return entityData.Desactivado;
			}
			
			set
			{
				if (entityData.Desactivado == value)
					return;
					
				OnColumnChanging(GPPrincipioActivoColumn.Desactivado, entityData.Desactivado);
				entityData.Desactivado = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(GPPrincipioActivoColumn.Desactivado, entityData.Desactivado);
				
				OnPropertyChanged("Desactivado");
			}
		}

		#endregion
		
		#region Validation Rules
		
		/// <summary>
		/// Protected method that allows inheriting classes to add validation rules
		/// </summary>
		protected override void AddValidationRules()
		{			
			// Null is rejected while an empty string passes, since the data starts with an empty
			// name.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nombre","Nombre"));

			// A name of up to 75 characters passes. The 76th character fails this rule.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre","Nombre", 75));

			// The event is static, so a handler added once runs for every instance of this type
			// whenever its rules are built.
			if (AfterAddValidationRules != null)
	            AfterAddValidationRules(this, new EntityEventArgs(this));						
		}	
		#endregion

        #region TableName/TableColumns
		/// <summary>
		/// 	This Table Name that this Data Access class works with.
		/// </summary>
		/// <value><c>GPPrincipioActivo</c>.</value>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get
			{
				return "GPPrincipioActivo";
			}
		}
		
		/// <summary>
		/// 	This Table's Column list this Data Access class works with.
		/// </summary>
		/// <value>An array of the following column names defined for this Table.</value>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				return new string[]{"IdPrincipioActivo", "Nombre", "Desactivado"};
			}
		}
		#endregion

		#region CancelAddNew event
		/// <summary>
		/// 	Raised when the <see cref="OnCancelAddNew"/> method is called.
		/// </summary>		
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// 	Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
            if (!SuppressEntityEvents)
            {
                CancelAddNewEventHandler handler = CancelAddNew;
                if (handler != null)
                {
                    handler(this, System.EventArgs.Empty);
                }
            }
		}
		#endregion
	     
		#region IEditableObject Members and Events

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot is taken only on the first BeginEdit. Nested BeginEdit calls during
				// an open edit are ignored, so CancelEdit always returns to the state before the
				// outermost edit began.
				this.backupData = this.entityData.Clone() as GPPrincipioActivoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
            if (inTxn)
            {
                // The whole data block is swapped back, including EntityState and the composition
                // collection reference. This undoes the edits without raising any column events.
                this.entityData = this.backupData;
                this.backupData = null;
                this.inTxn = false;
                
                // A row that data binding added and then cancelled is removed from its owning
                // list, so an abandoned new row does not stay in the collection.
                if ( bindingIsNew )
                {
					if ( this.parentCollection != null )
						this.parentCollection.Remove((GPPrincipioActivo)this);
                }
            }
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						// A new binding row that was actually edited is marked Added when the edit
						// is committed. A new row that was not edited keeps its current state and
						// simply stops being treated as new.
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false; 
					}
					else
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
					
				bindingIsNew = false; 
				inTxn = false;
			}
		}

		#endregion
		
		#region IEntity Methods

		/// <summary>
		/// 	Gets or sets the parent collection.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// A value that is not a TList of this entity type becomes null through 'as', which
				// detaches the entity from any parent.
				this.parentCollection = value as TList<GPPrincipioActivo>;
			}
		}
		
		/// <summary>
		/// Notify the ParentCollecton of a property change
		/// </summary>
		private void OnEntityChanged()
		{
			// Parent-collection notifications are withheld while an IEditableObject edit is open.
			// Only changes made outside an edit transaction reach the list through this path.
			if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as GPPrincipioActivo);
			}
		}

		#endregion
        
        #region Copy Methods
		/// <summary>
		/// Creates a deep copy of this instance.
		/// </summary>
		/// <param name="existingCopies">An IDictionary used to keep track of objects
		/// that have already been copied.</param>
		/// <returns>A deep copy of this instance.</returns>
		protected virtual GPPrincipioActivo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			GPPrincipioActivo copy = new GPPrincipioActivo();
			// The copy is registered before the child collections are copied. A child that points
			// back to this entity then reuses this copy instead of copying it again without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled, so the setters fire no
			// ColumnChanging or ColumnChanged handlers and notify no parent collection.
			copy.SuppressEntityEvents = true;
			copy.IdPrincipioActivo = IdPrincipioActivo;
			copy.OriginalIdPrincipioActivo = OriginalIdPrincipioActivo;
			copy.Nombre = Nombre;
			copy.Desactivado = Desactivado;
				// start CustomFields copy
				foreach (DictionaryEntry field in CustomFields)
					copy.SetPropertyValue(field.Key.ToString(), field.Value);
				// closing CustomFields copy
			
			copy.GPComposicionMedicadoCollection = (TList<GPComposicionMedicado>)Obvobex.Altrix.Model.GPPrincipioActivo.MakeCopyOf(GPComposicionMedicadoCollection, existingCopies);

			// The setters above may have moved the copy's state from Unchanged to Changed, or left
			// it as Added. The source's state is restored here so that the copy reports exactly
			// what the original does.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a deep copy of this instance.
		/// </summary>
		/// <returns>A deep copy of this instance.</returns>
		public virtual GPPrincipioActivo Copy()
		{
			return Copy((System.Collections.IDictionary) null);
		}
		
		/// <summary>
		/// Creates a deep copy of this instance.
		/// This function is implemented to support the ICloneable interface.
		/// </summary>
		/// <returns>A deep copy of this instance.</returns>
		public object Clone()
		{
			// This is the same as Copy(): a fresh tracking map, so a deep copy with cycle
			// handling.
			return Copy((System.Collections.IDictionary) null);
		}

		/// <summary>
		/// Creates a deep copy of this instance.
		/// This function is implemented to support the ICloneable interface.
		/// </summary>
		/// <param name="existingCopies">An IDictionary used to keep track of objects
		/// that have already been copied.</param>
		/// <returns>A deep copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Helper function that calls the ICloneable.Clone method of the
		/// x argument if it is applicable.
		/// </summary>
		/// <param name="x">The object that might need to be cloned.</param>
		/// <returns>A deep copy of the x argument, or null if x is null.</returns>
		/// <exception cref="NotSupportedException">The x argument does not
		/// implement the ICloneable interface.</exception>
		public static object MakeCopyOf(object x)
		{
			if( x == null ) return null;
			
			if( x is ICloneable ) 
			{
				return ((ICloneable)x).Clone();
			}
			// A non-null value that cannot be cloned throws instead of being copied by reference.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Helper function that calls the ICloneableEx.Clone method of the
		/// x argument if it is applicable.
		/// </summary>
		/// <param name="x">The object that might need to be cloned.</param>
		/// <param name="existingCopies">An IDictionary used to keep track of objects
		/// that have already been copied.</param>
		/// <returns>A deep copy of the x argument, or null if x is null.</returns>
		/// <exception cref="NotSupportedException">The x argument does not
		/// implement the ICloneableEx or ICloneable interfaces.</exception>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if( x == null ) return null;

			// ICloneableEx is tried first so that the shared map of copies is kept. A plain
			// ICloneable Clone starts over and can duplicate shared objects.
			if( x is ICloneableEx ) 
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			
			if( x is ICloneable ) 
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}


		#endregion Copy Methods 
		
		#region DeepCopy Method
		/// <summary>Creates a DeepCopy of this instance.</summary>
		/// <returns>
		/// 	<see cref="GPPrincipioActivo"/> Object.
		/// </returns>
		public virtual GPPrincipioActivo DeepCopy()
		{
			return EntityHelper.Clone<GPPrincipioActivo>(this as GPPrincipioActivo);
		}

		#endregion DeepCopy Method
		
		#region Changed Methods

		/// <summary>
		///		Used to undo ALL changes made to this object since the last time
		///		AcceptChanges was called.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// CancelEdit has already ended any open binding edit. The data is then rebuilt from
			// the last accepted snapshot, or reset to a fresh default block if AcceptChanges has
			// never run, which leaves the state Added, the name empty and the flag false.
			this.entityData = null;
			if (this._originalData != null)
			{
				// A clone is used so that later edits never change the stored snapshot itself.
				this.entityData = this._originalData.Clone() as GPPrincipioActivoEntityData;
			}
			else
			{
				this.entityData = new GPPrincipioActivoEntityData();
			}
		}
		
		/// <summary>
		/// 	Called on a successful update of the Entity
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first. The snapshot taken after it then holds whatever state the
			// base leaves, and it becomes the baseline for IsPropertyChanged, HasDataChanged and
			// CancelChanges.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as GPPrincipioActivoEntityData;
		}
		
		/// <summary>
		/// 	Used to check if a given property of this Entity has changed.
		/// </summary>
		/// <param name="column"><c>GPPrincipioActivoColumn</c> column.</param>
		/// <returns>true if the value for the property specified has changed to something different from the original data; otherwise, false.</returns>
		public bool IsPropertyChanged(GPPrincipioActivoColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case GPPrincipioActivoColumn.IdPrincipioActivo:
					// Object.Equals boxes both ints and compares them by value, so this is true
					// only when the number really differs from the snapshot.
					return !Object.Equals(entityData.IdPrincipioActivo, _originalData.IdPrincipioActivo);
				case GPPrincipioActivoColumn.Nombre:
					return !Object.Equals(entityData.Nombre, _originalData.Nombre);
				case GPPrincipioActivoColumn.Desactivado:
					return !Object.Equals(entityData.Desactivado, _originalData.Desactivado);
				default:
					return false;
			}
		}
		
		/// <summary>
		/// 	Used to check if ANY property of this Entity has changed.
		/// </summary>
		/// <returns>true if any value has changed; Otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (_originalData == null)
				return true;
			// The checks short-circuit, so later columns are not compared once one difference is
			// found. The composition collection is never part of this check.
			retVal = retVal || !Object.Equals(entityData.IdPrincipioActivo, _originalData.IdPrincipioActivo);
			retVal = retVal || !Object.Equals(entityData.Nombre, _originalData.Nombre);
			retVal = retVal || !Object.Equals(entityData.Desactivado, _originalData.Desactivado);
	
			return retVal;
		}
		
		/// <summary>
		///		Returns the <see cref="Obvobex.Zennolin.Model.GPPrincipioActivo"/> object this instance represents.
		/// </summary>
		/// <returns>
		/// 	A unique <see cref="Obvobex.Zennolin.Model.GPPrincipioActivo"/> object. 
		/// 	If there are no unsaved changes, a copy is made
		/// 	of the current instance and returned.
		/// </returns>
		public GPPrincipioActivo GetOriginalEntity()
		{
			// The rebuilt entity goes through the property setters on fresh data, so its state
			// stays Added and it is not linked to this instance. Without a snapshot, a full deep
			// copy is returned instead.
			if (this._originalData != null)
				return GPPrincipioActivo.CreateGPPrincipioActivo(this._originalData.IdPrincipioActivo, this._originalData.Nombre, this._originalData.Desactivado);
			else
				return (GPPrincipioActivo)this.Clone();
		}
		#endregion
		#region Comparision Methods
		
		/// <summary>
		/// 	Determines whether the specified <see cref="T:System.Object"></see> is equal to the current <see cref="T:System.Object"></see>.
		/// </summary>
		/// <param name="Object1">An <see cref="System.Object"></see> to compare with this <see cref="T:System.Object"></see>.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="T:System.Object"></see> is equal to the current <see cref="T:System.Object"></see>; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal. Equality looks only at id, name
			// and flag, not at state or child collections.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is GPPrincipioActivoBase)
				return ValueEquals(this, (GPPrincipioActivoBase)Object1);
			else
				return false; 
		}
		
		/// <summary>
		/// 	Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"></see> is suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>  A hash code for the current <see cref="T:System.Object"></see>.
		/// </returns>
		public override int GetHashCode() 
		{
			// The hash is built from the same three values that Equals compares, so two entities
			// equal by value hash alike. Because the values can change, the hash changes when the
			// entity is edited.
			return IdPrincipioActivo.GetHashCode() ^ (Nombre == null ? 0 : Nombre.GetHashCode()) ^ Desactivado.GetHashCode();
		}
		
		/// <summary>
		///		Compares two GPPrincipioActivoBase objects for content equality.
		/// </summary>
		/// <param name="toObject"><see cref="GPPrincipioActivo"/> Object.</param> 
		/// <returns>true if the two objects contain equal values in all properties.</returns>
        public virtual bool Equals(GPPrincipioActivoBase toObject)
        {
            if (toObject == null)
                return false;

            return ValueEquals(this, toObject);
        }

		/// <summary>
		///		Compares two GPPrincipioActivoBase objects for content equality. True only if all property values are identical.
		/// </summary>
		/// <param name="Object1"><see cref="GPPrincipioActivo"/> Object.</param> 
		/// <param name="Object2"><see cref="GPPrincipioActivo"/> Object.</param> 
		/// <returns>true if the two objects contain equal values in all properties.</returns>
		public static bool ValueEquals(GPPrincipioActivoBase Object1, GPPrincipioActivoBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null || Object2 == null) return false;

			bool rtn = true;
			// Each comparison runs only while all earlier ones matched. Two null references count
			// as equal.
			rtn = rtn && Object.Equals(Object1.IdPrincipioActivo, Object2.IdPrincipioActivo);
			rtn = rtn && Object.Equals(Object1.Nombre, Object2.Nombre);
			rtn = rtn && Object.Equals(Object1.Desactivado, Object2.Desactivado);

			return rtn;
		}

        /// <summary>
        ///		Must be implemented by the inheriting class.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
		/// <returns>
		/// 	<list>
		///			<item>0 if the current instance is equal to the object specified by the CompareTo method parameter.</item>
		///			<item>Less than 0 if the current instance is less than the object specified by the CompareTo method parameter. </item>
		///			<item>Greater than 0 if the current instance is greater than the object specified by the CompareTo method parameter.</item>
		///		</list>
		/// </returns>
        public virtual int CompareTo(object obj)
        {
            // Ordering is done through GPPrincipioActivoComparer and a chosen column, not through
            // this method.
            throw new NotSupportedException();
        }
		#endregion
		
		#region IComponent Members and Events

		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site 
		{
			get { return _site; }
			set { this._site = value; }
		}
		#endregion
		#region IComponent Methods
		
		// event
		[field: NonSerialized]
		public event EventHandler Disposed;
	
		/// <summary>
		/// Disposes this instance of the order.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cleared before Disposed is raised, so handlers already see the
			// entity detached from its list.
			this.parentCollection = null;

			Dispose(true);

			// take this object off the finalization queue 
			// and prevent finalization code from being called, 
			// because cleanup is already taken care of.
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// this object is being cleaned up by you explicitly
			if (disposing)
			{
				// release references to managed objects here
				if (Disposed != null) Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion

		#region IEntityKey Members
		/// <summary>
		/// Gets or sets the unique key for this entity.
		/// </summary>
		/// <value>An object that implements the IEntityKey interface.</value>
		[XmlIgnore()]
		public virtual GPPrincipioActivoKey EntityId
		{
			get
			{
				//No key? Create a new one!
				if(_entityId == null) 
				{
					// The key is created lazily on first access and snapshots the entity's current
					// id. From then on the id setter keeps it in step.
					_entityId = new GPPrincipioActivoKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
					value.Entity = (GPPrincipioActivoBase)this;

				_entityId = value;
			}
		}
		#endregion
		#region Public properties
		
		/// <summary>
		/// Gets the EntityState.
		/// </summary>
		/// <value>The EntityState.</value>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			get {return this.entityData.EntityState;}
			set {this.entityData.EntityState = value;}
		}
				
		/// <summary>
		/// Gets the String that indentifies this Entity in the ChangeTracking dictionary.
		/// </summary>
		/// <value>The EnityTrackingKey.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				if (null == entityTrackingKey)
					entityTrackingKey = new System.Text.StringBuilder("GPPrincipioActivo").Append("|").Append(IdPrincipioActivo.ToString()).ToString();

				return entityTrackingKey;
			}
			set
			{
				if (null != value)
					entityTrackingKey = value;

			}
		}
		#endregion
		
		#region Misc Utility Methods
		/// <summary>
		///		Converts value to a formatted string value.
		/// </summary>
		/// <returns>Formatted string value.</returns>
		public override string ToString() 
		{
			// The placeholders are out of order on purpose. {4} puts the runtime type name first,
			// {3} is the newline after each line, and the invariant culture keeps the output the
			// same on every machine.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{4}{3}- IdPrincipioActivo: {0}{3}- Nombre: {1}{3}- Desactivado: {2}{3}", IdPrincipioActivo, Nombre, Desactivado, System.Environment.NewLine, this.GetType());
		}
		
		#endregion
		
        #region OnChanged
		/// <summary>
		/// Called whenever the value of the specified property changes.
		/// </summary>
		/// <param name="column"><c>GPPrincipioActivo</c> column.</param>
		public virtual void OnColumnChanging(GPPrincipioActivoColumn column)
		{
			// These overloads report null as the value, so handlers cannot rely on Value being
			// set.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Called whenever the value of the specified property has changed.
		/// </summary>
		/// <param name="column"><c>GPPrincipioActivo</c> column.</param>
		public virtual void OnColumnChanged(GPPrincipioActivoColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called whenever the value of the specified property changes.
		/// </summary>
		/// <param name="column"><c>GPPrincipioActivo</c> column.</param>
		/// <param name="value">The new value of the colum.</param>
		public virtual void OnColumnChanging(GPPrincipioActivoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				GPPrincipioActivoEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new GPPrincipioActivoEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Called whenever the value of the specified property has changed.
		/// </summary>
		/// <param name="column"><c>GPPrincipioActivo</c> column.</param>
		/// <param name="value">The new value of the colum.</param>
		public virtual void OnColumnChanged(GPPrincipioActivoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				GPPrincipioActivoEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new GPPrincipioActivoEventArgs(column, value));
				}
				
				// The parent is notified only after the ColumnChanged handlers have run, and never
				// while events are suppressed.
				OnEntityChanged();
			}
		}
		
		#endregion
		
		#region Properties	
		
		/// <summary>
		/// 	Gets the <see cref="GPPrincipioActivoEntityData"/> that holds the original values for this Entity.
		/// </summary>
		[Browsable(false)]
		public GPPrincipioActivoEntityData OriginalData
		{
			get { return this._originalData; } 
		}
		
		/// <summary>
		///  Used to determine if this is an internally created Entity (an implementation detail not intended for public usage).
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get{ return false; }
		}
		#endregion

		#region Nested Classes	
	
		/// <summary>
		///		This class identifies the data structure for <see cref="GPPrincipioActivo"/>.
		/// </summary>
		[Serializable()]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public class GPPrincipioActivoEntityData : ICloneable, ICloneableEx
		{
			public int IdPrincipioActivo;
			public int OriginalIdPrincipioActivo;
			public TList<GPComposicionMedicado> GPComposicionMedicadoCollection
			{
				get
				{ 
					// The getter creates an empty list on first read, so it never returns null
					// even when null was assigned.
					if(_gPComposicionMedicadoIdPrincipioActivo == null)
					{
						_gPComposicionMedicadoIdPrincipioActivo = new TList<GPComposicionMedicado>();
					}
					
					return _gPComposicionMedicadoIdPrincipioActivo; 
				}
				set { _gPComposicionMedicadoIdPrincipioActivo = value; }
			}
			
			/// <summary>
			/// A new record starts with an empty name, not null, so it meets the NotNull rule
			/// before any value is set.
			/// </summary>
			public string Nombre = string.Empty;
			public bool Desactivado = false;
			
			private TList<GPComposicionMedicado> _gPComposicionMedicadoIdPrincipioActivo;			
			/// <summary>
			/// 	Clones this instance.
			/// </summary>
			/// <returns>A deep copy of this instance.</returns>
			public object Clone()
			{
				GPPrincipioActivoEntityData _tmp = new GPPrincipioActivoEntityData();

				_tmp.IdPrincipioActivo = this.IdPrincipioActivo;
				_tmp.OriginalIdPrincipioActivo = this.OriginalIdPrincipioActivo;
				_tmp.Nombre = this.Nombre;
				_tmp.Desactivado = this.Desactivado;
				// The backing field is read directly, so a collection that was never read is not
				// created by cloning. The overload that takes a map goes through the getter and
				// always creates one.
				if(this._gPComposicionMedicadoIdPrincipioActivo != null)
					_tmp.GPComposicionMedicadoCollection = (TList<Obvobex.Altrix.Model.GPComposicionMedicado>)GPPrincipioActivo.MakeCopyOf(this.GPComposicionMedicadoCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Creates a deep copy of this instance.
			/// </summary>
			/// <param name="existingCopies">An IDictionary used to keep track of objects
			/// that have already been copied.</param>
			/// <returns>A deep copy of this instance.</returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new System.Collections.Hashtable();
	
				GPPrincipioActivoEntityData _tmp = new GPPrincipioActivoEntityData();
				_tmp.IdPrincipioActivo = this.IdPrincipioActivo;
				_tmp.OriginalIdPrincipioActivo = this.OriginalIdPrincipioActivo;
				_tmp.Nombre = this.Nombre;
				_tmp.Desactivado = this.Desactivado;
				_tmp.GPComposicionMedicadoCollection = (TList<Obvobex.Altrix.Model.GPComposicionMedicado>)GPPrincipioActivo.MakeCopyOf(this.GPComposicionMedicadoCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Every new data block, including the reset in CancelChanges, starts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Gets or sets the current state this entity is in.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}

		}	
		#endregion
		#region Delegates
		
		/// <summary>
		/// 	Represents the method that will handle the <see cref="GPPrincipioActivoBase.CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);	
		#endregion



#pragma warning restore 1591
	} // End of Class

    #region GPPrincipioActivoEventArgs
	/// <summary>
	/// Provides data for the GPPrincipioActivo events.
	/// </summary>
	public class GPPrincipioActivoEventArgs : System.EventArgs
	{
		private GPPrincipioActivoColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPrincipioActivoEventArgs"/> class.
		/// </summary>
		/// <param name="column"><c>GPPrincipioActivo</c> column.</param>
		public GPPrincipioActivoEventArgs(GPPrincipioActivoColumn column)
		{
			this.column = column;
		}	
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPrincipioActivoEventArgs"/> class.
		/// </summary>
		/// <param name="column"><c>GPPrincipioActivo</c> column.</param>
		/// <param name="value">The new value of the event.</param>
		public GPPrincipioActivoEventArgs(GPPrincipioActivoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column.</value>	
		public GPPrincipioActivoColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get { return this.value; }
		}
	}
	
	#endregion GPPrincipioActivoEventArgs


	
	#region GPPrincipioActivoComparer
	/// <summary>
	/// Represents the method that will handle sorting for the <see cref="GPPrincipioActivo"/> class.
	/// </summary>
	public class GPPrincipioActivoComparer : System.Collections.Generic.IComparer<GPPrincipioActivo> 
	{
		GPPrincipioActivoColumn whichComparison;
		
		#region Constuctors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPrincipioActivoComparer"/> class.
		/// </summary>
		public GPPrincipioActivoComparer()
		{
			this.whichComparison = (GPPrincipioActivoColumn)Enum.GetValues(typeof(GPPrincipioActivoColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPrincipioActivoComparer"/> class.
		/// </summary>
		/// <param name="column">Comparison Column.</param>
		public GPPrincipioActivoComparer(GPPrincipioActivoColumn column)
		{
			this.whichComparison = column;
		}
		
		#endregion
		
		#region IComparer<GPPrincipioActivo> Members

		/// <summary>
		/// Returns the hash code of the given entity.
		/// </summary>
		/// <param name="entity">GPPrincipioActivo Object</param>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public int GetHashCode(GPPrincipioActivo entity)
		{
			// This delegates to the entity's value-based hash, which changes if the entity is
			// edited.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the two objects given the comparison type.
		/// </summary>
		/// <param name="a">GPPrincipioActivo Object</param>
		/// <param name="b">GPPrincipioActivo Object</param>
		/// <returns>A signed number indicating the relative values of this instance and value.</returns>
		public int Compare(GPPrincipioActivo a, GPPrincipioActivo b)
		{
			// If no column was given, the enum's first (lowest) defined member is used. Comparison is by the name
			// of that property.
			EntityPropertyComparer ec = new EntityPropertyComparer(whichComparison.ToString());
			return ec.Compare(a, b);
		}
		
		/// <summary>
		/// Returns a value indicating whether the two objects are equal given the comparison type.
		/// </summary>
		/// <param name="a">GPPrincipioActivo Object</param>
		/// <param name="b">GPPrincipioActivo Object</param>
		/// <returns>true if the values are equal; otherwise, false.</returns>
		public bool Equals(GPPrincipioActivo a, GPPrincipioActivo b)
		{
			// Equal here means equal only in the selected column, not in the whole entity.
			return Compare(a,b) == 0;
		}
		#endregion
		
		/// <summary>
		/// Gets or sets the column used for the comparison.
		/// </summary>
		public GPPrincipioActivoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}

	}
	#endregion
}
