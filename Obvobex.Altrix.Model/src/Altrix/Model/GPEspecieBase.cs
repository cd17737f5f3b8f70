using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record of the 'GPEspecie' table.
	/// </summary>
	/// <remarks>
	/// This object is generally used to transfer data to and from the database.
	/// </remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class GPEspecieBase : EntityBase, IGPEspecie, IEntityId<GPEspecieKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{	
		#region Variable Declarations
		/// <summary>
		/// entityData holds the live values, _originalData the snapshot taken by AcceptChanges, and
		/// backupData the copy for an open BeginEdit, which is null otherwise.
		/// </summary>
		private GPEspecieEntityData entityData;
		private GPEspecieEntityData _originalData;
		private GPEspecieEntityData backupData;
		
		/// <summary>
		/// The tracking key for this object's collection.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// The owning list is not serialized, so a deserialized entity no longer raises list change
		/// notifications until it is added to a list again.
		/// </summary>
		[NonSerialized]
		private TList<GPEspecie> parentCollection;
		private GPEspecieKey _entityId;
		/// <summary>
		/// This is true between BeginEdit and EndEdit or CancelEdit. While it is set,
		/// OnEntityChanged does not notify the parent list.
		/// </summary>
		private bool inTxn = false;
		#endregion
			
		#region Events
		/// <summary>
		/// Event delegate Handler that is raised when values change
		///	on an instance of <see cref="GPEspecieBase"/>.
		///	</summary>		
		[field:NonSerialized]
		public event GPEspecieEventHandler ColumnChanging;
		
		/// <summary>
		/// Event delegate Handler that is raised when values on an instance
		/// of <see cref="GPEspecieBase"/> have changed.
		///	</summary>
		[field:NonSerialized]
		public event GPEspecieEventHandler ColumnChanged;
		
		/// <summary>
		///	This event occurs after the <see cref="AddValidationRules()"/> method has been executed.	
		///	</summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
			
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPEspecieBase"/> class.
		/// </summary>
		public GPEspecieBase()
		{
			entityData = new GPEspecieEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPEspecieBase"/> class.
		/// </summary>
		public GPEspecieBase(System.Int32 _idEspecie, System.String _nombre, System.Boolean _desactivado)
		{
			entityData = new GPEspecieEntityData();
			backupData = null;

			// These assignments go through the setters, so change events fire and EntityId is
			// created during construction.
			this.IdEspecie = _idEspecie;
			this.Nombre = _nombre;
			this.Desactivado = _desactivado;
		}
		
		/// <summary> 
		/// Creates a new <see cref="GPEspecie"/> with the given values.
		/// </summary>
		public static GPEspecie CreateGPEspecie(System.Int32 _idEspecie, System.String _nombre, System.Boolean _desactivado)
		{
			var newObj = new GPEspecie();
			newObj.IdEspecie = _idEspecie;
			newObj.Nombre = _nombre;
			newObj.Desactivado = _desactivado;
			
			return newObj;
		}
		
		#endregion // End Constructors

		#region Table Meta Data

		#endregion
		
		#region Data Properties

		#region IdEspecie

		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdEspecie
		{
			get
			{
				return entityData.IdEspecie;
			}
			
			set
			{
				// Assigning an equal value raises no events and leaves EntityState alone.
				if ( entityData.IdEspecie == value )
					return;

				OnColumnChanging(GPEspecieColumn.IdEspecie, entityData.IdEspecie);
				entityData.IdEspecie = value;
				// The key object is kept in step with the entity. The key's setter writes back
				// here, and the equality check above stops the recursion.
				EntityId.IdEspecie = value;
				// Only Unchanged moves to Changed, so Added and Deleted entities keep their state.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPEspecieColumn.IdEspecie, entityData.IdEspecie);
				OnPropertyChanged("IdEspecie");
			}
		}

		[Browsable(false)]
		public virtual System.Int32 OriginalIdEspecie
		{
			get
			{
				return entityData.OriginalIdEspecie;
			}
			set
			{
				// This setter raises no events and does not touch EntityState.
				entityData.OriginalIdEspecie = value;
			}
		}
		
		#endregion

		#region Nombre

		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Nombre
		{
			get
			{
				return entityData.Nombre;
			}
			
			set
			{
				// This uses string equality, so null and "" count as different values.
				if ( entityData.Nombre == value )
					return;

				OnColumnChanging(GPEspecieColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPEspecieColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}
		#endregion

		#region Desactivado

		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean Desactivado
		{
			get
			{
				return entityData.Desactivado;
			}
			
			set
			{
				if ( entityData.Desactivado == value )
					return;

				OnColumnChanging(GPEspecieColumn.Desactivado, entityData.Desactivado);
				entityData.Desactivado = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPEspecieColumn.Desactivado, entityData.Desactivado);
				OnPropertyChanged("Desactivado");
			}
		}
		#endregion
		#endregion //End Data Properties

		#region Source Foreign Key Property

		/// <summary>
		/// Gets or sets the IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado for this GPEspecie.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<GPMedicado> IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado
		{
			get
			{
				return entityData.IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado;	
			}
			set
			{
				entityData.IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado = value;
			}
		}

		/// <summary>
		/// Gets or sets the GPRecetaCollection for this GPEspecie.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<GPReceta> GPRecetaCollection
		{
			get
			{
				return entityData.GPRecetaCollection;	
			}
			set
			{
				entityData.GPRecetaCollection = value;
			}
		}

		/// <summary>
		/// Gets or sets the GPEspecieMedicadoCollection for this GPEspecie.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<GPEspecieMedicado> GPEspecieMedicadoCollection
		{
			get
			{
				return entityData.GPEspecieMedicadoCollection;	
			}
			set
			{
				entityData.GPEspecieMedicadoCollection = value;
			}
		}
		#endregion
	
		#region Public Methods		
		protected override void AddValidationRules()
		{
			//Required rule for string: Nombre.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nombre", "Nombre"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre",75));
			// Subscribers to this static event can add more rules to every GPEspecie instance as
			// its rules are built.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));

		}		
		#endregion 
		
		#region Properties
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "GPEspecie"; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get { return new string[] {"IdEspecie", "Nombre", "Desactivado"}; }
		}
		#endregion

		#region IEditableObjectDelegates
		#region CancelAddNew

		/// <summary>
		/// Event occurs when the <see cref="OnCancelAddNew" /> method is called.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew" /> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
			    GPEspecieBase.CancelAddNewEventHandler handler = this.CancelAddNew;
				if( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

        /// <summary>
        /// Event delegate used for the <see cref="CancelAddNew" /> event. 
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e); 
		#endregion
		#region IEditableObject Members

        void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Nested BeginEdit calls keep the first snapshot, so CancelEdit restores to the
				// outermost start.
				this.backupData = this.entityData.Clone() as GPEspecieEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes since the last BeginEdit call.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
                // Restoring the whole data object also rolls back the child collections and
                // EntityState.
                entityData = this.backupData;
				backupData = null;
				inTxn = false;
				// A row that was added through binding and then cancelled is taken out of its
				// list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) parentCollection.Remove((GPEspecie)(object)this);
				}
			}
		}
		
		/// <summary>
		/// Commits changes since the last BeginEdit or AddNew call.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// If nothing is dirty the state stays the same, but bindingIsNew is cleared
				// anyway.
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
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#endregion
		
		#region Source Parent Property
		
		#endregion
		
		/// <summary>
		/// Allows the TList to track which collection it is in.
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
				this.parentCollection = value as TList<GPEspecie>;
			}
		}
		#region OnEntityChanged

		/// <summary>
		/// Called when the entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// List notification is held back during an edit and while events are suppressed.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as GPEspecie);
			}
		}
		#endregion
		#region Copy Methods
		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		/// <param name="existingCopies">Hashtable of copied entities to avoid circular references.</param>
		protected virtual GPEspecie Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			GPEspecie newCopy = new GPEspecie();
            // The copy is registered before its children are copied, so a child that points back
            // here reuses newCopy instead of recursing forever.
            if(!existingCopies.Contains(this)) existingCopies.Add(this, newCopy);
			// Events are suppressed so the copy's setters do not notify listeners or touch a list.
			// EntityState is then forced to match the source at the end.
			newCopy.SuppressEntityEvents = true;
					newCopy.IdEspecie = this.IdEspecie;
					newCopy.OriginalIdEspecie = this.OriginalIdEspecie;
					newCopy.Nombre = this.Nombre;
					newCopy.Desactivado = this.Desactivado;
			foreach (DictionaryEntry kvp in this.CustomFields)
				newCopy.SetPropertyValue(kvp.Key.ToString(), kvp.Value);
					// Child collections are copied through the shared dictionary, so entities
					// already copied are reused rather than duplicated.
					newCopy.IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado = (TList<GPMedicado>) MakeCopyOf(this.IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado, existingCopies);
					newCopy.GPRecetaCollection = (TList<GPReceta>) MakeCopyOf(this.GPRecetaCollection, existingCopies);
					newCopy.GPEspecieMedicadoCollection = (TList<GPEspecieMedicado>) MakeCopyOf(this.GPEspecieMedicadoCollection, existingCopies);
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			
			return newCopy;
		}
		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		public virtual GPEspecie Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Makes a copy of this object, including copies of its child collections.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);		
		}
		
		/// <summary>
		/// Makes a copy of this object and it's child properties.
		/// </summary>
		/// <param name="existingCopies">Hashtable of copied entities to avoid circular references.</param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a copy of the given object through its ICloneable implementation.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a copy of the given object, reusing the already copied entities.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">Hashtable of copied entities to avoid circular references.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// A null argument returns null. ICloneableEx is preferred so the dictionary of
			// existing copies is passed along, and plain ICloneable loses that sharing.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Creates a deep copy of this instance.
		/// </summary>
		/// <remarks>This will recursively make copies of all Child properties.</remarks>
		public virtual GPEspecie DeepCopy()
		{
			return EntityHelper.Clone<GPEspecie>(this as GPEspecie);
		}
        #endregion // End Copy Methods

		#region Misc Methods

        /// <summary>
	    /// Reverts all changes made to this entity since it was last loaded, or since AcceptChanges was called.
        /// </summary>
	    public override void CancelChanges()
	    {
            System.ComponentModel.IEditableObject obj = this;
            // Any open edit is closed first. If AcceptChanges has never been called, the entity is
            // reset to empty defaults, with state Added.
            obj.CancelEdit();
            entityData = null;
            if (this._originalData != null)
            {
                this.entityData = this._originalData.Clone() as GPEspecieEntityData;
            }
            else
            {
                this.entityData = new GPEspecieEntityData();
            }
	    }

        public override void AcceptChanges()
        {
            base.AcceptChanges();
            this._originalData = null;
            // The snapshot is cloned so that later edits do not change the original.
            this._originalData = this.entityData.Clone() as GPEspecieEntityData;
        }
		/// <summary>
		/// Determines whether a specified column value has been changed. 
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		///     <c>true</c> if the column value has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(GPEspecieColumn column) 
		{ 
			if (this._originalData == null) return true;
			switch(column)
			{
				case GPEspecieColumn.IdEspecie:
				{
					// _originalData is null until AcceptChanges runs, and before that the entity
					// counts as changed.
					return !(this.entityData.IdEspecie == this._originalData.IdEspecie);
				}
				case GPEspecieColumn.Nombre:
				{
					return (this.entityData.Nombre != this._originalData.Nombre);
				}
				case GPEspecieColumn.Desactivado:
				{
					return !(this.entityData.Desactivado == this._originalData.Desactivado);
				}
				default:
				{
					return false;
				}
			}
		}
		
		/// <summary>
		/// Determines whether the data has been modified.
		/// </summary>
		/// <returns><c>true</c> if data is changed; otherwise, <c>false</c>.</returns>
		public bool HasDataChanged()
		{
		    bool changed = false;
		    if (this._originalData == null) return true;
		    // Like IsPropertyChanged, this counts the entity as changed while _originalData is
		    // null.
		    changed = changed || !(this.entityData.IdEspecie == this._originalData.IdEspecie);
		    changed = changed || (this.entityData.Nombre != this._originalData.Nombre);
		    changed = changed || !(this.entityData.Desactivado == this._originalData.Desactivado);
		    return changed;
		}
		
		public GPEspecie GetOriginalEntity()
		{
			// The rebuilt entity has only scalar values, with no child collections, and its state
			// is Added.
			if (_originalData != null)
				return GPEspecie.CreateGPEspecie(_originalData.IdEspecie, _originalData.Nombre, _originalData.Desactivado);
			else
				return (GPEspecie) this.Clone();
		}

	    #endregion

        /// <summary>
        /// Determines if the two instances are equal.
        /// </summary>		
        /// <param name="Object1">The object to compare to the current instance.</param>
        /// <returns>True if the values are equal otherwise, false.</returns>
        public override bool Equals(Object Object1)
        {
            // Equality is by value over all columns, not only the key, and DBNull never compares
            // equal.
            if (Object1 != null && Object1 != DBNull.Value && Object1 is GPEspecieBase) return ValueEquals(this, (GPEspecieBase) Object1);
            else return false;
        }

        /// <summary>
        /// Serves as a hash function for the GPEspecieBase type.
        /// </summary>		
        /// <returns>A hash code for the current Object.</returns>
        public override int GetHashCode() 
        {
            // The hash mixes mutable fields, so it changes when the entity is edited while stored
            // in a hashed set.
            return this.IdEspecie.GetHashCode() ^ (this.Nombre == null ? 0 : this.Nombre.GetHashCode()) ^ this.Desactivado.GetHashCode();
        }

        /// <summary>
        /// Determines if this instance is equal to the specified object.
        /// </summary>		
        /// <param name="toObject">The object to compare to.</param>
        /// <returns>True if the values are equal otherwise, false.</returns>
        public virtual bool Equals(GPEspecieBase toObject)
        {
            if (toObject == null) return false;
            return ValueEquals(this, toObject);
        }

        /// <summary>
        /// Compares Object1 and Object2 to determine if the values are equal.
        /// </summary>		
        /// <param name="Object1">Object 1</param>
        /// <param name="Object2">Object 2</param>
        /// <returns>
        ///   <c>true</c> if Object1 equals Object2; otherwise, <c>false</c>.
        /// </returns>
		public static bool ValueEquals(GPEspecieBase Object1, GPEspecieBase Object2)
        {
            if (Object1 == null && Object2 == null) return true;
            // Exactly one side is null here.
            if (Object1 == null ^ Object2 == null) return false;

            bool equal = true;

            if (!(Object1.IdEspecie == Object2.IdEspecie))
            {
                equal = false;
            }
            if (Object1.Nombre != Object2.Nombre)
            {
                equal = false;
            }
            if (!(Object1.Desactivado == Object2.Desactivado))
            {
                equal = false;
            }
            return equal;
        }
        
        #region IComponent Members

        ISite _site = null;

        [XmlIgnore]
        [SoapIgnore]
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
        #region IDisposable Members

        [field:NonSerialized]
        public event EventHandler Disposed;

        /// <summary>
        /// Releases the references held by this object and raises the <see cref="Disposed"/> event.
        /// </summary>
        public virtual void Dispose()
        {
            // The parent list reference is dropped before Disposed is raised.
            this.parentCollection = null;
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Raises the <see cref="Disposed"/> event when disposing.
        /// </summary>
        /// <param name="disposing">true when called from <see cref="Dispose()"/>.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                EventHandler handler = this.Disposed;
                if (handler != null) handler(this, EventArgs.Empty);
            }
        }
        #endregion
		#region IEntityId Implementation

        [XmlIgnore]
		public virtual GPEspecieKey EntityId
		{
			get 
			{ 
				// The key is created lazily and bound back to this entity, so key and entity point
				// at each other.
				if (_entityId == null)
				{
				    _entityId = new GPEspecieKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
                {
				    // Assigning a key binds it to this entity, but the key's value is not copied
				    // into IdEspecie.
				    value.Entity = this;
				}
				
				_entityId = value;               
			}
		}

		#endregion
		#region EntityState

		/// <summary>
		/// Gets the EntityState of this instance.
		/// </summary>
		/// <value>The EntityState value indicates the current state of this
		///		object instance with regards to updating the datasource</value>
		[XmlIgnore]
		[Browsable(false)]
		public override Obvobex.Altrix.Model.EntityState EntityState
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
		#endregion
		#region EntityTrackingKey
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
			    // The key is computed once from IdEspecie, for example "GPEspecie|5", and is not
			    // rebuilt if IdEspecie changes later.
			    if ((object)this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("GPEspecie").Append("|").Append(IdEspecie.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Null assignments are ignored, so the cached key cannot be cleared.
				if ((object)value != null)
				    this.entityTrackingKey = value;
			}
		}
		#endregion
		#region Properties
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
            // {4} is the runtime type name and {3} the newline, so each field appears on its own
            // line.
            return string.Format(CultureInfo.InvariantCulture, 
			@"{4}{3}- IdEspecie: {0}{3}- Nombre: {1}{3}- Desactivado: {2}{3}",
			IdEspecie,
			Nombre, 
			Desactivado,
			Environment.NewLine,
			GetType());
		}

		/// <summary>
		/// Gets the data as it was when changes were last accepted.
		/// </summary>
		[Browsable(false)]
		public GPEspecieEntityData OriginalData
		{
			get
			{
				return this._originalData;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
        #endregion

        #region OnColumnChanged 

        /// <summary>
		/// Call this method from the OnColumnChanging method of each derived class if you want
		/// a single event to be fired before any column updates.
		///	</summary>
		public virtual void OnColumnChanging(GPEspecieColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Call this method from the OnColumnChanged method of each derived class if you want
		/// a single event to be fired when any column is updated.
		///	</summary>
		public virtual void OnColumnChanged(GPEspecieColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		///		Column Changing event handler for this entity.  Fired before the
		///		value of the property has been changed.
		///	</summary>
        public virtual void OnColumnChanging(GPEspecieColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			    GPEspecieEventHandler handler = this.ColumnChanging;
			    if (handler != null)
			    {
			        handler(this, new GPEspecieEventArgs(column, value));
			    }
			}
		}

		/// <summary>
		///		Column Changed event handler for this entity.  Fired after the
		///		value of the property has been changed.
		///	</summary>
		public virtual void OnColumnChanged(GPEspecieColumn column, object value)
		{
			if ( !SuppressEntityEvents)
			{
			    GPEspecieEventHandler handler = this.ColumnChanged;
			    if (handler != null)
			    {
			        handler(this, new GPEspecieEventArgs(column, value));
			    }
			    // The parent list is notified only after the ColumnChanged handlers have run.
			    OnEntityChanged();
			}
		}
		#endregion

		#region GPEspecieEntityData class
		/// <summary>
		/// Data structure for the <see cref="GPEspecie"/> entity class.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class GPEspecieEntityData : ICloneable, ICloneableEx
		{
			#region Member Variables
				public System.Int32 IdEspecie;
				public System.Int32 OriginalIdEspecie;
				private TList<GPMedicado> idSysArticuloGPMedicadoCollectionFromGPEspecieMedicado;
				private TList<GPReceta> _gPRecetaIdEspecie;
				private TList<GPEspecieMedicado> _gPEspecieMedicadoIdEspecie;
				/// <summary>
				/// New data starts with an empty Nombre rather than null, and with state Added.
				/// </summary>
				public System.String Nombre = string.Empty;
				public System.Boolean Desactivado = false;

			#endregion

			#region Source Foreign Key Lazy Loaded Properties
	
	        /// <summary>
	        /// Gets or sets the IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado for this GPEspecie.
	        /// </summary>
	        public TList<GPMedicado> IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado
	        {
	            get
	            {
	                if (this.idSysArticuloGPMedicadoCollectionFromGPEspecieMedicado == null)
	                {
			            this.idSysArticuloGPMedicadoCollectionFromGPEspecieMedicado = new TList<GPMedicado>();
	                }
	                return this.idSysArticuloGPMedicadoCollectionFromGPEspecieMedicado;	
	            }
			    set 
			    { 
				    this.idSysArticuloGPMedicadoCollectionFromGPEspecieMedicado = value; 
			    }
		    }
	
	        /// <summary>
	        /// Gets or sets the GPRecetaCollection for this GPEspecie.
	        /// </summary>
	        public TList<GPReceta> GPRecetaCollection
	        {
	            get
	            {
	                if (_gPRecetaIdEspecie == null)
	                {
			            _gPRecetaIdEspecie = new TList<GPReceta>();
	                }
	                return _gPRecetaIdEspecie;	
	            }
			    set 
			    { 
				    _gPRecetaIdEspecie = value; 
			    }
		    }
	
	        /// <summary>
	        /// Gets or sets the GPEspecieMedicadoCollection for this GPEspecie.
	        /// </summary>
	        public TList<GPEspecieMedicado> GPEspecieMedicadoCollection
	        {
	            get
	            {
	                if (_gPEspecieMedicadoIdEspecie == null)
	                {
			            _gPEspecieMedicadoIdEspecie = new TList<GPEspecieMedicado>();
	                }
	                return _gPEspecieMedicadoIdEspecie;	
	            }
			    set 
			    { 
				    _gPEspecieMedicadoIdEspecie = value; 
			    }
		    }
			#endregion
			#region ICloneable Members
			
			public object Clone()
			{
				GPEspecieBase.GPEspecieEntityData _tmp = new GPEspecieBase.GPEspecieEntityData();
				
				_tmp.IdEspecie = this.IdEspecie;
				_tmp.OriginalIdEspecie = this.OriginalIdEspecie;
				_tmp.Nombre = this.Nombre;
				_tmp.Desactivado = this.Desactivado;
				// The backing fields are tested so that the lazy getters do not create empty lists
				// only to copy them.
				if (this.idSysArticuloGPMedicadoCollectionFromGPEspecieMedicado != null) _tmp.IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado = (TList<GPMedicado>)GPEspecieBase.MakeCopyOf(this.IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado);
				if (this._gPRecetaIdEspecie != null) _tmp.GPRecetaCollection = (TList<GPReceta>)GPEspecieBase.MakeCopyOf(this.GPRecetaCollection);
				if (this._gPEspecieMedicadoIdEspecie != null) _tmp.GPEspecieMedicadoCollection = (TList<GPEspecieMedicado>)GPEspecieBase.MakeCopyOf(this.GPEspecieMedicadoCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Makes a copy of this object.
			/// </summary>
			/// <param name="existingCopies">Hashtable of copied entities to avoid circular references.</param>
			public object Clone(IDictionary existingCopies)
			{
			    if (existingCopies == null) existingCopies = new Hashtable();
				GPEspecieBase.GPEspecieEntityData _tmp = new GPEspecieBase.GPEspecieEntityData();
				
				_tmp.IdEspecie = this.IdEspecie;
				_tmp.OriginalIdEspecie = this.OriginalIdEspecie;
				_tmp.Nombre = this.Nombre;
				_tmp.Desactivado = this.Desactivado;
				// Unlike Clone(), this goes through the getters, so empty child lists are created
				// on the source.
				_tmp.IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado = (TList<GPMedicado>)GPEspecieBase.MakeCopyOf(this.IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado, existingCopies);
				_tmp.GPRecetaCollection = (TList<GPReceta>)GPEspecieBase.MakeCopyOf(this.GPRecetaCollection, existingCopies);
				_tmp.GPEspecieMedicadoCollection = (TList<GPEspecieMedicado>)GPEspecieBase.MakeCopyOf(this.GPEspecieMedicadoCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		    #region CurrentEntityState
		    [Browsable(false), XmlIgnore()]
		    public EntityState EntityState
		    {
		        get { return this.currentEntityState; }
		        set { this.currentEntityState = value; }
		    }
		    
		    private EntityState currentEntityState = EntityState.Added;
		    #endregion //CurrentEntityState
		}
		#endregion
	}
}
