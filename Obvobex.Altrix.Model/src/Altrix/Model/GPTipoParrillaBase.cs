using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///	The abstract base implementation of the 'GPTipoParrilla' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class GPTipoParrillaBase : Obvobex.Altrix.Model.EntityBase, IGPTipoParrilla, IEntityId<GPTipoParrillaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		#region Variable Declarations
		
		/// <summary>
		/// Returns the data from the Entity in a packaged value type, indicating the original (when IsValid = false) or
		/// the current values (when IsValid = true).
		/// </summary>
		private GPTipoParrillaEntityData entityData;
		
		/// <summary>
		/// Get an unmodified copy of the Entity data.
		/// </summary>
		private GPTipoParrillaEntityData _originalData;
		
		private GPTipoParrillaEntityData backupData;
		
		private string entityTrackingKey;

		/// <summary>
		/// Occurs when a column is changing.
		/// </summary>
		[field: NonSerialized]
		public event GPTipoParrillaEventHandler ColumnChanging;
	
		/// <summary>
		/// Occurs when a column is changed.
		/// </summary>
		[field: NonSerialized]
		public event GPTipoParrillaEventHandler ColumnChanged;
		
		/// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Specifies whether an edit transaction is in progress.
		/// </summary>
		private bool inTxn = false;
		
		/// <summary>
		/// Provides access to the parent collection that contains this object.
		/// </summary>
		[NonSerialized]
		private TList<GPTipoParrilla> parentCollection;
		
		/// <summary>
		/// Provides access to a strongly typed key object corresponding to the current values of key properties for this object.
		/// </summary>
		private GPTipoParrillaKey _entityId;
		#endregion

		#region Constructors

        /// <summary>
        /// Initializes a new instance of the GPTipoParrilla class.
        /// </summary>
		public GPTipoParrillaBase()
		{
			this.entityData = new GPTipoParrillaEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the GPTipoParrilla class.
		/// </summary>
					
		public GPTipoParrillaBase(int _idTipoParrilla, string _descripcion, decimal _diametro, bool _desactivado)
		{
			this.entityData = new GPTipoParrillaEntityData();
			backupData = null;

			this.IdTipoParrilla = _idTipoParrilla;
			this.Descripcion = _descripcion;
			this.Diametro = _diametro;
			this.Desactivado = _desactivado;
		}
		
		/// <summary>
		/// A simple factory method to create a new <see cref="GPTipoParrilla"/> instance.
		/// </summary>
		/// <param name="_descripcion">String of max length 255.</param>
		/// <returns>A new <see cref="GPTipoParrilla"/> instance.</returns>
		public static GPTipoParrilla CreateGPTipoParrilla(int _idTipoParrilla, string _descripcion, decimal _diametro, bool _desactivado)
		{
			GPTipoParrilla newGPTipoParrilla = new GPTipoParrilla();
			newGPTipoParrilla.IdTipoParrilla = _idTipoParrilla;
			newGPTipoParrilla.Descripcion = _descripcion;
			newGPTipoParrilla.Diametro = _diametro;
			newGPTipoParrilla.Desactivado = _desactivado;
			return newGPTipoParrilla;
		
		}
		
		#endregion Constructors
		
		#region Properties
	
		[System.ComponentModel.Description("")]			
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdTipoParrilla
		{
			get
			{
				return this.entityData.IdTipoParrilla; 
			}

			set
			{
				// A same-value assignment returns early, so no events fire and the state stays
				// Unchanged.
				if (this.entityData.IdTipoParrilla == value)
				{
					return;
				}

				this.OnColumnChanging(GPTipoParrillaColumn.IdTipoParrilla, this.entityData.IdTipoParrilla);			
				this.entityData.IdTipoParrilla = value;
				
				// The cached key is updated with the id so that EntityId always reflects the
				// current id. The key setter then writes the same value back, but the equality
				// check above ends that second call.
				this.EntityId.IdTipoParrilla = value;
				
				// Only Unchanged moves to Changed; Added and other states are kept, so a new
				// entity stays Added after edits.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				this.OnColumnChanged(GPTipoParrillaColumn.IdTipoParrilla, this.entityData.IdTipoParrilla);
				this.OnPropertyChanged("IdTipoParrilla");
			}
		}
		
		/// <summary>
		/// This is a property stub that allows the grid to handle cases of change resulting in primary key changes
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdTipoParrilla
		{
			get
			{
				// This value is not change-tracked and is not touched by the Id setter; it keeps
				// the key as first loaded so that a key change can still find its row.
				return this.entityData.OriginalIdTipoParrilla; 
			}

			set
			{
				this.entityData.OriginalIdTipoParrilla = value;
			}
		}
	
		[System.ComponentModel.Description("")]			
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String Descripcion
		{
			get
			{
				return this.entityData.Descripcion; 
			}

			set
			{
				if (this.entityData.Descripcion == value)
				{
					return;
				}

				this.OnColumnChanging(GPTipoParrillaColumn.Descripcion, this.entityData.Descripcion);			
				this.entityData.Descripcion = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				this.OnColumnChanged(GPTipoParrillaColumn.Descripcion, this.entityData.Descripcion);
				this.OnPropertyChanged("Descripcion");
			}
		}
	
		[System.ComponentModel.Description("")]			
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Decimal Diametro
		{
			get
			{
				return this.entityData.Diametro; 
			}

			set
			{
				if (this.entityData.Diametro == value)
				{
					return;
				}

				this.OnColumnChanging(GPTipoParrillaColumn.Diametro, this.entityData.Diametro);			
				this.entityData.Diametro = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				this.OnColumnChanged(GPTipoParrillaColumn.Diametro, this.entityData.Diametro);
				this.OnPropertyChanged("Diametro");
			}
		}
	
		[System.ComponentModel.Description("")]			
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Boolean Desactivado
		{
			get
			{
				return this.entityData.Desactivado; 
			}

			set
			{
				if (this.entityData.Desactivado == value)
				{
					return;
				}

				this.OnColumnChanging(GPTipoParrillaColumn.Desactivado, this.entityData.Desactivado);			
				this.entityData.Desactivado = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				this.OnColumnChanged(GPTipoParrillaColumn.Desactivado, this.entityData.Desactivado);
				this.OnPropertyChanged("Desactivado");
			}
		}

		#endregion Properties
		
		#region AddValidationRules
		
		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// The validation rules can be accessed by calling the ValidationRules.GetRuleViolations() method.
		/// To implement custom validation rules, override the GPTipoParrillaBase.AddValidationRules() method.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// Descripcion must be non-null and at most 255 characters; hooks on
			// AfterAddValidationRules run after these built-in rules and can add more.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Descripcion", "Descripcion"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion","Descripcion", 255));
			
			// Call the User Rules AddValidationRules method.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion
		
		#region TableMetadata
		
		/// <summary>
		/// Retrieves a string that maps to the underlying Table or View associated with this class
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName 
		{
			get { return "GPTipoParrilla"; }
		} 
		
		/// <summary>
		/// Retrieves a String array of column names corresponding to the columns in the underlying table or view associated with this class
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns 
		{
			get
			{
				return new string[] { 
					"IdTipoParrilla",
					"Descripcion",
					"Diametro",
					"Desactivado"
					};
			} 
		} 
		
		#endregion
		
		/// <summary>
		/// Occurs when the method CancelAddNew is called
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// If the object is new, it is removed
		/// </summary>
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
		
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				// Only the first BeginEdit takes a snapshot, so nested BeginEdit calls do not
				// overwrite the state to roll back to.
				this.backupData = this.entityData.Clone() as GPTipoParrillaEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The snapshot is restored by reference, so backupData is cleared to stop the two
				// fields sharing one instance.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// When binding cancels a row that was never committed, the row is taken out of its
				// collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((GPTipoParrilla)this);
					}
				}				
			}
		}

		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				
				if (this.IsDirty)
				{
					// A committed binding-new row becomes Added, not Changed, so it is inserted
					// rather than updated.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added; 
						this.bindingIsNew = false; 
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
						{
							this.EntityState = EntityState.Changed;
						}
					}
				}				
				
				// bindingIsNew is cleared even when nothing changed, so a later CancelEdit will
				// not remove the row.
				this.bindingIsNew = false;				
				this.inTxn = false;
			}
		}

		#endregion

		#region Parent Detection
		
		/// <summary>
		/// Gets or sets the parent collection object that contains this object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}

			set
			{
				this.parentCollection = value as TList<GPTipoParrilla>;
			}
		}

		/// <summary>
		/// Called when a property value has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Collection notifications are held back during an edit transaction so that bound
			// lists are not refreshed on each keystroke.
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as GPTipoParrilla);
			}
		}

		#endregion
		
		#region Copy Methods
		
		/// <summary>
        /// Returns a deep copy of the GPTipoParrilla object.
		/// </summary>
		/// <returns>A new GPTipoParrilla object.</returns>
		protected virtual GPTipoParrilla Copy(IDictionary existingCopies)
		{	
		
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			// shallow copy
			GPTipoParrilla copy = new GPTipoParrilla();
			// The map from source to copy is recorded before the fields are copied, so a cycle
			// that reaches this object again gets the same copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);	
			
			// Events are suppressed during the copy so that setting fields fires no change events;
			// EntityState is copied last because the setters would otherwise mark the copy as
			// Changed.
			copy.SuppressEntityEvents = true;
				
			copy.IdTipoParrilla = this.IdTipoParrilla;
			// Set after IdTipoParrilla because that setter does not touch the original id.
			copy.OriginalIdTipoParrilla = this.OriginalIdTipoParrilla;
			copy.Descripcion = this.Descripcion;
			copy.Diametro = this.Diametro;
			copy.Desactivado = this.Desactivado;
			foreach (DictionaryEntry entry in this.CustomFields)
			{
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			}
			
			copy.EntityState = this.EntityState;				
			copy.SuppressEntityEvents = false;
			return copy;
		}
				
		/// <summary>
        /// Returns a deep copy of the GPTipoParrilla object.
		/// </summary>
		/// <returns>A new GPTipoParrilla object</returns>
		public virtual GPTipoParrilla Copy()
		{
			return this.Copy(null);	
		}
		
		/// <summary>
		/// Returns a clone of the object (implements the ICloneable interface)
		/// </summary>
		/// <returns>A new <see cref="GPTipoParrilla"/> object</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a clone of the object (implements the ICloneableEx interface
		/// </summary>
		/// <returns>A new <see cref="GPTipoParrilla"/> object</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);				
		}
        
        /// <summary>
		/// Makes a copy if the given object supports ICloneable
		/// </summary>
		/// <param name="x">Value to copy</param>
        public static object MakeCopyOf(object x)
        {
            if (x == null)
                return null;
            if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }
		
		/// <summary>
		/// Makes a copy if the given object supports ICloneable
		/// </summary>
		/// <param name="x">Value to copy</param>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null)
                return null;
            if (x is ICloneableEx)
            {
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
        
        /// <summary>
		/// Returns a typed GPTipoParrilla object that is a deep copy of this instance using Serialization.
        /// </summary>
		public virtual GPTipoParrilla DeepCopy()
		{
			// A serialization round trip, so every serializable member is copied, unlike Copy,
			// which copies named fields only.
			return EntityHelper.Clone<GPTipoParrilla>(this as GPTipoParrilla);
		}
		#endregion
		
		#region Reset & AcceptChanges Methods
				/// <summary>
		/// Reverts all changes made to this entity since it was last loaded, or the last call to AcceptChanges.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit is ended first, so the restore below is not undone by a later
			// CancelEdit.
			IEditableObject child = (IEditableObject)this;
			child.CancelEdit();
			
			this.entityData = null;
			
			if (_originalData != null)
			{
				// A clone is assigned, not the stored original, so later edits do not change the
				// saved original values.
				this.entityData = _originalData.Clone() as GPTipoParrillaEntityData;
			}
			else
			{
				// Without a saved original, the entity resets to defaults, with an empty
				// Descripcion, Diametro 0 and state Added.
				this.entityData = new GPTipoParrillaEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
			base.AcceptChanges();
				
			_originalData = null;
			// Takes a clone of the current data, so later edits are not seen in the snapshot; this
			// is what IsPropertyChanged and HasDataChanged compare against.
			_originalData = entityData.Clone() as GPTipoParrillaEntityData;
		}
		
		#endregion
		
		#region Comparision

		/// <summary>
		/// Determines whether the specified GPTipoParrillaColumn exists as modified.
		/// </summary>
		public bool IsPropertyChanged(GPTipoParrillaColumn column)
		{
			// Compare current and original values of the specified property
			// to determine if the property is in a modified state
			if (_originalData == null)
				return true;
			switch (column)
			{
				case GPTipoParrillaColumn.IdTipoParrilla:
					// _originalData is only set after AcceptChanges; before that, the entity
					// counts as changed.
					return !(this.entityData.IdTipoParrilla == _originalData.IdTipoParrilla);
				case GPTipoParrillaColumn.Descripcion:
					return this.entityData.Descripcion != _originalData.Descripcion;
				case GPTipoParrillaColumn.Diametro:
					return this.entityData.Diametro != _originalData.Diametro;
				case GPTipoParrillaColumn.Desactivado:
					return !(this.entityData.Desactivado == _originalData.Desactivado);
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether this instance has been modified.
		/// </summary>
		/// <returns>True if this instance has been modified</returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			
			// Short-circuit OR: once one column differs, the remaining comparisons are skipped.
			result = result || !(this.entityData.IdTipoParrilla == _originalData.IdTipoParrilla);
			result = result || this.entityData.Descripcion != _originalData.Descripcion;
			result = result || this.entityData.Diametro != _originalData.Diametro;
			result = result || !(this.entityData.Desactivado == _originalData.Desactivado);
			return result;
		}
		
		/// <summary>
		/// Gets an unmodified copy of this entity using the original values.
		/// <remarks>
		///	<para>
		/// The original entity is a version of the entity before any modifications were made. This is not 
		/// a deep copy. This method is useful with bound user interface scenarios.
		/// </para>
		/// <para>
		/// The original entity is a version of the <see cref="GPTipoParrillaBase"/> before any modifications were made. 
		/// </para>
		/// </remarks>
		/// </summary>
		/// <returns>Returns a <see cref="GPTipoParrilla"/> entity that represents the original entity.</returns>
		/// <seealso cref="OriginalData"/>
		public GPTipoParrilla GetOriginalEntity()
		{
			// if we maintain the original copy, then return it
			if(_originalData != null)
				return CreateGPTipoParrilla(_originalData.IdTipoParrilla, _originalData.Descripcion, _originalData.Diametro, _originalData.Desactivado);

			// otherwise a clone is also the original
			return (GPTipoParrilla) this.Clone();
		}

		#endregion

		#region Equals Methods

		/// <summary>
		/// Compares this with another type for equality.
		/// </summary>
		/// <param name="Object1">The object to compare to.</param>
		/// <returns>True if the objects are equal.</returns>
		public override bool Equals(Object Object1)
		{
			// Equality is by value across all four columns, not by identity or key only; DBNull is
			// treated as not equal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is GPTipoParrillaBase)
				return ValueEquals(this, (GPTipoParrillaBase)Object1);
			
			return false;
		}
		
		/// <summary>
        /// Returns a HashCode for this instance.
		/// </summary>
		/// <returns>Integer value of the HashCode.</returns>
		public override int GetHashCode()
		{
			// XOR of the four field hashes; a null Descripcion counts as 0. The hash changes
			// whenever a field changes, so a mutated entity can be lost inside a hashed
			// collection.
			return this.IdTipoParrilla.GetHashCode() ^ (this.Descripcion == null ? 0 : this.Descripcion.GetHashCode()) ^ this.Diametro.GetHashCode() ^ this.Desactivado.GetHashCode();
		}
		
		public virtual bool Equals(GPTipoParrillaBase toObject)
		{
			if(toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		public static bool ValueEquals(GPTipoParrillaBase Object1, GPTipoParrillaBase Object2)
		{
			// both are null
			if (Object1 == null && Object2 == null)
				return true;

			// one or the other is null, but no both
			if ((Object1 == null) ^ (Object2 == null))
				return false;
			
			bool equal = true;
			// Every column is compared with no early exit; any difference makes the result false.
			if (!(Object1.IdTipoParrilla == Object2.IdTipoParrilla))
			{
				equal = false;
			}
			if (Object1.Descripcion != Object2.Descripcion)
			{
				equal = false;
			}
			if (Object1.Diametro != Object2.Diametro)
			{
				equal = false;
			}
			if (!(Object1.Desactivado == Object2.Desactivado))
			{
				equal = false;
			}

			return equal;
		}
		
		#endregion Equals Methods

		#region ISite Members
		
		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Gets or sets the container that holds this component.
		/// </summary>
		/// <value>An <see cref="T:System.ComponentModel.ISite"></see> representing the site of the component or null if the component is not encapsulated in an <see cref="T:System.ComponentModel.IContainer"></see>.</value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="Dispose"></see> method.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed = null;

		/// <summary>
		/// Disposes of the <see cref="GPTipoParrillaBase"/> instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The collection link is dropped before the Disposed event fires, so handlers see an
			// object that is already detached.
			this.parentCollection = null;
			
            // Call the virtual (overridable) Dispose method...
			this.Dispose(true);
			
            // Mark this instance as being fully disposed and let the
            // garbage collector call the finalizer when it feels like it...
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// When overridden in a derived class, releases the unmanaged resources used by the
		/// <see cref="GPTipoParrillaBase"/> and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// fire event the object was disposed of...
				if (this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
			/// <summary>
		/// Provides access to the primary key for this object.
		/// </summary>
		[XmlIgnore]
		public virtual GPTipoParrillaKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// The key is built lazily from the current id and bound to this entity, so
					// setting the key's id writes the value back here.
					_entityId = new GPTipoParrillaKey(this);
				}
				
				return _entityId;
			}

			set
			{
				if(value != null)
				{
					// Binds the assigned key to this entity, so later id changes through either
					// one keep the two in step.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the entity's state in the system
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state is stored inside entityData, so swapping the data (CancelEdit,
			// CancelChanges) also restores the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
        
        /// <summary>
        /// Retrieves a string that is a concatenation of the names and values of the primary key properties of this entity.
        /// The string is typically used for maintaining the object in a hash structure.
        ///</summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The tracking key is worked out once, for example "GPTipoParrilla|7" for id 7,
				// and is not refreshed if the id changes later.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = 
						new StringBuilder("GPTipoParrilla")
						.Append("|").Append( this.IdTipoParrilla.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key can be replaced but never
				// cleared.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		
		#region String Properties


		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		/// <returns>Returns a String that represents the current object.</returns>
		public override string ToString()
		{
			// Placeholders 4 and 5 are the newline and the runtime type name, so the output starts
			// with the type, followed by one line per column.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{5}{4}- IdTipoParrilla: {0}{4}- Descripcion: {1}{4}- Diametro: {2}{4}- Desactivado: {3}{4}", this.IdTipoParrilla, this.Descripcion, this.Diametro, this.Desactivado, Environment.NewLine, GetType());
		}
		
		#endregion
		
		#region ColumnChanging Event

		public virtual void OnColumnChanging(GPTipoParrillaColumn column)
		{
			this.OnColumnChanging(column, null);		
		}
	
		
		#endregion ColumnChanging Event

		#region ColumnChanged Event

		public virtual void OnColumnChanged(GPTipoParrillaColumn column)
		{
			this.OnColumnChanged(column, null);		
		}
		
		
		#endregion ColumnChanged Event
		
		public virtual void OnColumnChanging(GPTipoParrillaColumn column, object value)
		{			
			// With suppression on, neither handlers nor the parent collection are told of the
			// change.
			if (!this.SuppressEntityEvents)
			{
				GPTipoParrillaEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new GPTipoParrillaEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(GPTipoParrillaColumn column, object value)
		{			
			if (!this.SuppressEntityEvents)
			{
				GPTipoParrillaEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new GPTipoParrillaEventArgs(column, value));
				}

				// The collection is told only after the ColumnChanged handlers have run.
				this.OnEntityChanged();
			}			
		}
		
		/// <summary>
		/// Gets the data struct instance used to store and track entity data.
		/// </summary>
		/// <value>The data struct contains all of the data relevant to this entity.</value>
		/// <remarks>
		/// This property is used to provide access to the strongly-typed data struct used 
		/// internally within the class. This will be the data representing the last known 
		/// state from the backend data-store. Do not use this property to access current property values.
		/// </remarks>
		[Browsable(false)]
		public GPTipoParrillaEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}

		/// <summary>
		/// Gets the entity's internal or external state.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#region Data Struct
		/// <summary>
		/// This type is used to store the core data for the <see cref="GPTipoParrillaBase"/> object.
		/// </summary>
		[System.Serializable]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class GPTipoParrillaEntityData : ICloneable, ICloneableEx
		{
			public System.Int32 IdTipoParrilla;
			public System.Int32 OriginalIdTipoParrilla;

			/// <summary>
			/// Returns a clone of the object (implements the ICloneable interface)
			/// </summary>
			/// <returns>A clone of this instance</returns>
			public object Clone()
			{
				GPTipoParrillaEntityData copy = new GPTipoParrillaEntityData();
				copy.IdTipoParrilla = this.IdTipoParrilla;
				copy.OriginalIdTipoParrilla = this.OriginalIdTipoParrilla;
				copy.Descripcion = this.Descripcion;
				copy.Diametro = this.Diametro;
				copy.Desactivado = this.Desactivado;
				copy.EntityState = this.EntityState;
				
				return copy;
			}
			
			/// <summary>
			/// Returns a clone of the object (implements the ICloneableEx interface)
			/// </summary>
			/// <returns>A clone of this instance</returns>
			public object Clone(IDictionary existingCopies)
			{
				// Accepts the copy map for ICloneableEx, but the copy holds only value fields and
				// a string, so it is the same as Clone().
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				GPTipoParrillaEntityData copy = new GPTipoParrillaEntityData();
				copy.IdTipoParrilla = this.IdTipoParrilla;
				copy.OriginalIdTipoParrilla = this.OriginalIdTipoParrilla;
				copy.Descripcion = this.Descripcion;
				copy.Diametro = this.Diametro;
				copy.Desactivado = this.Desactivado;
				copy.EntityState = this.EntityState;
				
				return copy;
			}
			
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}	
			
			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as not yet stored until
			/// its state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			public System.String Descripcion = string.Empty;
			
			public System.Decimal Diametro = 0.0m;
			
			public System.Boolean Desactivado = false;
		} //End struct
		#endregion Data Struct
  
		/// <summary>
		/// Represents the method that handles the CancelAddNew event of the <see cref="GPTipoParrilla"/> class.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

	}
} // end namespace
