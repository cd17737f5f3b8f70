using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Permissions;
using System.Collections;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;
namespace Obvobex.Altrix.Model
{
    /// <summary>
    ///		This class represents an object that maps to the table <c>GPTipoArticulo</c>. 
    /// </summary>
    [Serializable]
	[CLSCompliant(true)]
	public abstract class GPTipoArticuloBase : EntityBase, IGPTipoArticulo, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged, System.IComparable
        , IEntityId<GPTipoArticuloKey>, ICloneableEx, ICloneable
    {
        #region Variable Declarations
        /// <summary>
        /// Holds the live field values; IEditableObject.CancelEdit swaps this whole object for the
        /// backup, so every field must live here to be rolled back.
        /// </summary>
        private GPTipoArticuloEntityData entityData;
		[NonSerialized]
		private TList<GPTipoArticulo> parentCollection;
        /// <summary>
        /// Snapshot taken by AcceptChanges. Until then it is null, and IsPropertyChanged and
        /// HasDataChanged count the entity as changed.
        /// </summary>
        private GPTipoArticuloEntityData _originalData;
		#endregion 

		#region Constructors
		/// <summary>
		/// Creates a new <see cref="GPTipoArticuloBase"/> instance.
		/// </summary>
		public GPTipoArticuloBase()
		{
			// The new data starts in EntityState.Added, so a freshly built entity counts as new
			// until it is loaded or accepted.
			this.entityData = new GPTipoArticuloEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Creates a new <see cref="GPTipoArticuloBase"/> instance with the given values.
		/// </summary>
		public GPTipoArticuloBase(int _idTipoArticulo, string _nombre, string _abreviatura)
		{
			this.entityData = new GPTipoArticuloEntityData();
			this.backupData = null;

			// These go through the property setters, so they raise column events and sync
			// EntityId; the state stays Added because only Unchanged is moved to Changed.
			this.IdTipoArticulo = _idTipoArticulo;
			this.Nombre = _nombre;
			this.Abreviatura = _abreviatura;
		}

		/// <summary>
		/// Creates a new <see cref="GPTipoArticulo"/> instance with the given values.
		/// </summary>
		public static GPTipoArticulo CreateGPTipoArticulo(int _idTipoArticulo, string _nombre, string _abreviatura)
		{
			GPTipoArticulo newGPTipoArticulo = new GPTipoArticulo();
			newGPTipoArticulo.IdTipoArticulo = _idTipoArticulo;
			newGPTipoArticulo.Nombre = _nombre;
			newGPTipoArticulo.Abreviatura = _abreviatura;
			return newGPTipoArticulo;
		}
		#endregion
		
		#region Data Properties
		/// <summary>
		/// 
		///	</summary>
		[Description("")]
        [Bindable(BindableSupport.Yes)]
		public virtual int IdTipoArticulo
		{
			get { return entityData.IdTipoArticulo; }
			
			set
			{
			    // Assigning the same value is a no-op: no events fire and the entity state is left
			    // alone.
			    if (entityData.IdTipoArticulo == value)
				    return;
            
                // The changing event carries the old value and the changed event carries the new
                // one, so handlers can compare both.
                OnColumnChanging(GPTipoArticuloColumn.IdTipoArticulo, entityData.IdTipoArticulo);
                entityData.IdTipoArticulo = value;

                // Keeps the cached key in step with the id. The key's own setter writes back here,
                // but the equality check above stops that round trip from looping.
                this.EntityId.IdTipoArticulo = value;

				// Added or Deleted states are kept, so editing a new row never turns it into an
				// update.
				if (this.EntityState == EntityState.Unchanged)
					// If we are not in add mode then set it to EntityState.Changed!
					this.EntityState = EntityState.Changed;
				
                OnColumnChanged(GPTipoArticuloColumn.IdTipoArticulo, entityData.IdTipoArticulo);
                OnPropertyChanged("IdTipoArticulo");
			}
		}
		/// <summary>		
		/// Original value, when last loaded from, or saved to, database.
		///	</summary>
		[Browsable(false)]
		public virtual int OriginalIdTipoArticulo
		{
			// Holds the id as last loaded or saved, so an update can find the row after the key
			// itself has been edited.
			get { return entityData.OriginalIdTipoArticulo; }
			set { entityData.OriginalIdTipoArticulo = value; }
		}
		/// <summary>
		/// 
		///	</summary>
		[Description("")]
        [Bindable(BindableSupport.Yes)]
		public virtual string Nombre
		{
			get { return entityData.Nombre; }
			
			set
			{
			    if (entityData.Nombre == value)
				    return;
            
                OnColumnChanging(GPTipoArticuloColumn.Nombre, entityData.Nombre);
                entityData.Nombre = value;

				if (this.EntityState == EntityState.Unchanged)
					// If we are not in add mode then set it to EntityState.Changed!
					this.EntityState = EntityState.Changed;
				
                OnColumnChanged(GPTipoArticuloColumn.Nombre, entityData.Nombre);
                OnPropertyChanged("Nombre");
			}
		}
		/// <summary>
		/// 
		///	</summary>
		[Description("")]
        [Bindable(BindableSupport.Yes)]
		public virtual string Abreviatura
		{
			get { return entityData.Abreviatura; }
			
			set
			{
			    if (entityData.Abreviatura == value)
				    return;
            
                OnColumnChanging(GPTipoArticuloColumn.Abreviatura, entityData.Abreviatura);
                entityData.Abreviatura = value;

				if (this.EntityState == EntityState.Unchanged)
					// If we are not in add mode then set it to EntityState.Changed!
					this.EntityState = EntityState.Changed;
				
                OnColumnChanged(GPTipoArticuloColumn.Abreviatura, entityData.Abreviatura);
                OnPropertyChanged("Abreviatura");
			}
		}

        /// <summary>
        /// 
        ///	</summary>
        [Bindable(BindableSupport.No)]
        public virtual TList<GPArticulo> GPArticuloCollection
        {
            // Never returns null, because the data getter creates an empty list on first access.
            get { return entityData.GPArticuloCollection; }
            set { entityData.GPArticuloCollection = value; }
        }

        /// <summary>
        /// 
        ///	</summary>
        [Bindable(BindableSupport.No)]
        public virtual TList<OperacionTipoArticulo> OperacionTipoArticuloCollection
        {
            get { return entityData.OperacionTipoArticuloCollection; }
            set { entityData.OperacionTipoArticuloCollection = value; }
        }

        /// <summary>
        /// 
        ///	</summary>
        [Bindable(BindableSupport.No)]
        public virtual TList<Operacion> IdOperacionOperacionCollection_From_OperacionTipoArticulo
        {
            get { return entityData.IdOperacionOperacionCollection_From_OperacionTipoArticulo; }
            set { entityData.IdOperacionOperacionCollection_From_OperacionTipoArticulo = value; }
        }
        #endregion	
        #region Source Table and View Columns
        #endregion
		#region Validation Rules
		/// <summary> 
		/// Registers the validation rules for this entity.
		///	</summary>
        protected override void AddValidationRules()
        {
            // NotNull is paired with a length rule. Nombre accepts at most 75 characters and
            // Abreviatura at most 5, so "ABCDEF" (6) fails.
            ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nombre", "Nombre"));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
            ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Abreviatura", "Abreviatura"));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Abreviatura", "Abreviatura", 5));
            // Runs after the built-in rules so externally configured rules are added on top of
            // them. The event is static, so a handler affects every instance.
            if ( AfterAddValidationRules != null )
                    AfterAddValidationRules(this, new EntityEventArgs(this));
        }

        /// <summary>
        /// Evento producido luego del AddValidationRules para permitir agregar reglas de validación coniguradas externamente
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;

        /// <summary>
        /// Table name associated with the entity.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public override string TableName
        {
            get
            {
                return "GPTipoArticulo";
            }
        }
        /// <summary>
        /// List of table columns.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public override string[] TableColumns
        {
            get
            {
                // A new array is built on each read, so callers may change it without affecting
                // the entity.
                return new string[] {
                "IdTipoArticulo", 
                "Nombre", 
                "Abreviatura"};
            }
        }
        #endregion
        [field: NonSerializedAttribute()]
        public event CancelAddNewEventHandler CancelAddNew;
        public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

        public void OnCancelAddNew()
        {
            // Copy turns suppression on while filling a clone, so no cancel notice is raised
            // during that time.
            if (SuppressEntityEvents)
            {
                return;
            }

            CancelAddNewEventHandler handler = CancelAddNew;
            if(handler != null)
            {
                handler(this, System.EventArgs.Empty);
            }
        }

		
		#region IEditableObject Members
		private GPTipoArticuloEntityData backupData = null;
		
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored; only the first one takes the backup, so
			// CancelEdit restores the state from before the outermost edit.
			if (!inTxn)
			{
				backupData = entityData.Clone() as GPTipoArticuloEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Replaces the data object wholesale, including the entity state and the child
				// collections held in it.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;

                // A row that grid binding added and never committed is taken out of its list on
                // cancel.
                if (this.bindingIsNew)
                {
                    if (this.parentCollection != null)
                        this.parentCollection.Remove((GPTipoArticulo)(object)this);
                }
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
			    backupData = null;
                // EndEdit with no real change leaves the state untouched. A committed new binding
                // row becomes Added.
                if (this.IsDirty)
                {
                    if (this.bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        bindingIsNew = false;
                    }
                    else if (this.EntityState == EntityState.Unchanged)
                        this.EntityState = EntityState.Changed;
                }
                // Cleared even when nothing changed, so a later cancel no longer removes the row
                // from the list.
                bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Property
        [XmlIgnore]
        [Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A list of any other type leaves this null, which turns off list change
			// notifications.
			set { parentCollection = value as TList<GPTipoArticulo>; }
		}
		#endregion
		
		#region Change Methods
        /// <summary>
		/// This function is called in the setter of all properties.
		/// It alerts the parent list to an item change.
		/// This causes the parent list to raise an <c>OnListChanged()</c> event
		/// so bound controls can react.
		/// </summary>
		private void OnEntityChanged()
		{
			if (SuppressEntityEvents)
				return;
				
			// During an edit the parent list is not told of each column change.
			if (!inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as GPTipoArticulo);
				}
			}
		}
		#endregion
		
		#region Bubbling event handlers OnColumnChanging/Changed event handlers
		/// <summary>
		/// The ColumnChanging event.
		/// </summary>
	    [field: NonSerializedAttribute()]
		public event GPTipoArticuloEventHandler ColumnChanging;
		/// <summary>
		/// The ColumnChanged event.
		/// </summary>
	    [field: NonSerializedAttribute()]
		public event GPTipoArticuloEventHandler ColumnChanged;
		#endregion

		#region DeepCloneCopy Methods
		/// <summary>
		/// A simple deep copy method...makes copying child classes simple
		/// Implementors must take care to make sure all subclasses
		/// are implementing the ICloneable interface for this to work.
		/// </summary>
		protected virtual GPTipoArticulo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
                existingCopies = new Hashtable();
			}
			GPTipoArticulo copy = new GPTipoArticulo();
			// Records the copy before copying the children, so a child that refers back to this
			// entity reuses this copy and does not recurse forever.
			if (!existingCopies.Contains(this))
			    existingCopies.Add(this, copy);
			// Suppresses column events and list notifications while the copy's fields are
			// assigned.
			copy.SuppressEntityEvents = true;
            copy.IdTipoArticulo =  this.IdTipoArticulo;
            // Set after the id because setting the id does not touch the original id; the copy
            // keeps the loaded key.
            copy.OriginalIdTipoArticulo =  this.OriginalIdTipoArticulo;
			copy.Nombre = this.Nombre;
			copy.Abreviatura = this.Abreviatura;
            foreach(DictionaryEntry item in this.CustomFields)
            {
                // Custom fields are copied by name through SetPropertyValue, after the mapped
                // columns.
                copy.SetPropertyValue(item.Key.ToString(), item.Value);
            }
            copy.GPArticuloCollection = (TList<GPArticulo>) Obvobex.Altrix.Model.GPTipoArticuloBase.MakeCopyOf(GPArticuloCollection, existingCopies);
            copy.OperacionTipoArticuloCollection = (TList<OperacionTipoArticulo>) Obvobex.Altrix.Model.GPTipoArticuloBase.MakeCopyOf(OperacionTipoArticuloCollection, existingCopies);
            copy.IdOperacionOperacionCollection_From_OperacionTipoArticulo = (TList<Operacion>) Obvobex.Altrix.Model.GPTipoArticuloBase.MakeCopyOf(IdOperacionOperacionCollection_From_OperacionTipoArticulo, existingCopies);
            // Restored last because the setters above may have moved the copy's state to Changed.
            copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// A simple deep copy method...makes copying child classes simple
		/// </summary>
		/// <returns>The GPTipoArticulo Copy.</returns>
		public virtual GPTipoArticulo Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Deep copies the GPTipoArticulo object.
		/// </summary>
		/// <remarks>
		/// <para>Implements the <c>ICloneable</c> interface.</para>
		/// </remarks>
		/// <returns>A deep copy of the GPTipoArticulo object.</returns>
        public object Clone()
        {
            return this.Copy(null);
        }

        public object Clone(IDictionary existingCopies)
        {
            return this.Copy(existingCopies);
        }
        
		/// <summary>
		/// Shortcut helper method to call the MakeCopyOf method on this class.
		/// </summary>
		/// <param name="x">Any object to make a copy of if it supports the <c>ICloneable</c> interface.</param>
		/// <returns>A copy of your object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null)
                return null;
            else if (x is ICloneableEx)
            {
                // Clone(existingCopies) is preferred so that shared references map to a single
                // copy. Plain Clone starts a fresh map.
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            else if(x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }

		/// <summary>
		/// Returns a deep copy of this entity made by the entity helper.
		/// </summary>
		/// <returns>The GPTipoArticulo copy.</returns>
		public virtual GPTipoArticulo DeepCopy()
		{
			// Goes through EntityHelper instead of Copy, so the copy it makes may differ from
			// Copy's.
			return EntityHelper.Clone<GPTipoArticulo>(this as GPTipoArticulo);
		}
		#endregion
		#region Misc Methods
		/// <summary>
		/// Override the abstract CancelChanges defined for this business entity to provide specific functionality
		/// for this business entity.
		/// </summary>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject obj = (System.ComponentModel.IEditableObject)this;
			// Ends any open binding edit first, which may remove a new row from its parent list.
			obj.CancelEdit();
			
			entityData = null;
			
			// Restore Original Data
			if (_originalData != null)
			{
				// A clone, so later edits never alter the snapshot. With no snapshot the fields
				// reset to defaults and the state becomes Added.
				entityData = _originalData.Clone() as GPTipoArticuloEntityData;
			}
			else
			{
				entityData = new GPTipoArticuloEntityData();
			}
			
		}
		
		/// <summary>
		/// Override the abstract AcceptChanges defined for this business entity to provide specific functionality
		/// for this business entity.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			_originalData = null;
			// Cloned after base.AcceptChanges so the snapshot holds the accepted state.
			_originalData = entityData.Clone() as GPTipoArticuloEntityData;
		}
		
		#region IsPropertyChange
		/// <summary>
		/// Determines if the property changed
		/// </summary>
		public bool IsPropertyChanged(GPTipoArticuloColumn column)
		{
			bool retVal = false;
			if (_originalData == null)
				return true;
			switch (column)
			{
				case GPTipoArticuloColumn.IdTipoArticulo:
					retVal = entityData.IdTipoArticulo != _originalData.IdTipoArticulo ;
					break;

				case GPTipoArticuloColumn.Nombre:
					retVal = entityData.Nombre != _originalData.Nombre ;
					break;

				case GPTipoArticuloColumn.Abreviatura:
					retVal = entityData.Abreviatura != _originalData.Abreviatura ;
					break;

				default:
					retVal = false;
					break;
			}
		
			return retVal;
		} //IsPropertyChanged
		#endregion
		
		
		/// <summary>
		/// Determines if the data has changed.
		/// </summary>
		/// <remarks>Does not support <c>Byte[]</c> fields at this time!.</remarks>
		/// <returns>Boolean</returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (_originalData == null)
				return true;
			
			retVal = 
				(entityData.IdTipoArticulo != _originalData.IdTipoArticulo)
				|| (entityData.Nombre != _originalData.Nombre)
				|| (entityData.Abreviatura != _originalData.Abreviatura);

			return retVal;
		}
		
		/// <summary>
		/// Will return an GPTipoArticulo object representing the data before anymodifying operations occurred
		/// </summary>
		/// <returns>An GPTipoArticulo object</returns>
		public GPTipoArticulo GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateGPTipoArticulo(_originalData.IdTipoArticulo, _originalData.Nombre, _originalData.Abreviatura);
			else
				return (GPTipoArticulo) this.Clone();
		}
		#endregion
		#region IEquitable<GPTipoArticulo> Members
		/// <summary>
        /// Compares values in two instances of <c>GPTipoArticuloBase</c>
        /// </summary>
        /// <returns>Returns <c>true</c> if all the values are same; otherwise, <c>false</c>.</returns>
        public override bool Equals(object Object1)
        {
            // DBNull and other types count as unequal. Equality compares the column values, not
            // the references.
            if(Object1 != null && Object1 != System.DBNull.Value && Object1 is GPTipoArticuloBase)
                return ValueEquals(this, (GPTipoArticuloBase)Object1);

            return false;
        }

        public override int GetHashCode()
        {
            // A null Nombre or Abreviatura contributes zero. The hash follows mutable fields, so it
            // changes after an edit while the entity sits in a hash set.
            return IdTipoArticulo.GetHashCode() ^ (Nombre == null ? 0 : Nombre.GetHashCode()) ^ (Abreviatura == null ? 0 : Abreviatura.GetHashCode());
        }
        
		public virtual bool Equals(GPTipoArticuloBase toObject)
		{
			if (toObject == null)
				return false;
			return GPTipoArticuloBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Checks if the properties in all the columns are equal.
		/// </summary>
        public static bool ValueEquals(GPTipoArticuloBase Object1, GPTipoArticuloBase Object2)
		{
			const bool CONST_RESULT = true;
		    
			if ((Object1 == null) && (Object2 == null)) 
				return CONST_RESULT;
			else if ((Object1 == null) ^ (Object2 == null))
				return !CONST_RESULT;
			
			bool equal = true;
			// IdTipoArticulo
			if (!((Object1.IdTipoArticulo == Object2.IdTipoArticulo)))
			{
				return false;
			}
			// Nombre
			if (Object1.Nombre != Object2.Nombre)
			{
				return false;
			}
			// Abreviatura
			if (Object1.Abreviatura != Object2.Abreviatura)
			{
				return false;
			}
			return equal;
		}
		#endregion
		#region IComparable Members
		public virtual int CompareTo(object obj)
		{
			throw new System.NotImplementedException();
		}
		#endregion
		
		#region System.ComponentModel.IComponent Members
		
		// Some Business Objects require reference to the container.
		private ISite _site = null;
		
		/// <summary>
		/// The Site associated with the Component.
		/// </summary>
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
		[field: NonSerializedAttribute()]
		public event EventHandler Disposed;
		public virtual void Dispose()
		{
			// Detached before the Disposed handlers run, so no list notifications follow disposal.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if(disposing) 
			{
				EventHandler handler = Disposed;
				if (handler != null) 
                    handler(this, EventArgs.Empty);
			}
		}
        #endregion

		#region Entity Properties
        [XmlIgnore]
        public virtual GPTipoArticuloKey EntityId
        {
            get
            {
                // Created lazily and bound to this entity, so edits made through the key change
                // the entity's id.
                if (this._entityId == null)
                {
                    this._entityId = new GPTipoArticuloKey(this);
                }
                return this._entityId;
            }

            set
            {
                if (value != null)
                {
                    // Binds the assigned key to this entity. Its id is not copied into the entity
                    // here.
                    value.Entity = this;
                }
                this._entityId = value;
            }
        }

		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			
			set { entityData.EntityState = value; }
		}
		
		[Browsable(false)]
		public GPTipoArticuloEntityData OriginalData 
		{
			get { return _originalData; }
		}
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get {
				// Built once, for example "GPTipoArticulo|7", and cached. A later id change does
				// not refresh it.
				if ( entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("GPTipoArticulo").Append("|").Append( IdTipoArticulo.ToString() ).ToString();
				return entityTrackingKey;
			}
			set { if ( value != null ) entityTrackingKey = value; }
		}

		private string entityTrackingKey;
		
		private GPTipoArticuloKey _entityId;

		#endregion 
        
        /// <summary>
        /// Returns the string representation of the GPTipoArticuloBase, firendly for debugging purposes.
        /// </summary>
        /// <returns>A string representation of the GPTipoArticuloBase object.</returns>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, 
            	"{4}{3}- IdTipoArticulo: {0}{3}- Nombre: {1}{3}- Abreviatura: {2}{3}"
            	, IdTipoArticulo
            	, Nombre
            	, Abreviatura
            	, System.Environment.NewLine,
            	GetType());
        }

		#region Column Changed Event Methods
		public virtual void OnColumnChanging(GPTipoArticuloColumn column)
		{
			// The two-argument overloads pass null as the value.
			OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(GPTipoArticuloColumn column)
		{
			OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(GPTipoArticuloColumn column, object value)
		{
            if (SuppressEntityEvents)
            {
                return;
            }

            GPTipoArticuloEventHandler handler = ColumnChanging;
			if (handler != null)
			{
				handler(this, new GPTipoArticuloEventArgs(column, value));
			}
		}
		
		public virtual void OnColumnChanged(GPTipoArticuloColumn column, object value)
		{
            if (SuppressEntityEvents)
            {
                return;
            }

            GPTipoArticuloEventHandler handler = ColumnChanged;
			if (handler != null)
			{
				handler(this, new GPTipoArticuloEventArgs(column, value));
			}
			
			// The parent list is notified only after a column has changed.
			OnEntityChanged();
		}
		#endregion

	    private bool inTxn = false;
		
        /// <summary>
        /// Indicates that this instance of the class does not internally declare any EntitySupport objects, in other words, it is single-table only.
        /// </summary>
        [Browsable(false)]
        public override bool IsInternal { get { return false; } }

		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class GPTipoArticuloEntityData : ICloneable, ICloneableEx
		{
			public int IdTipoArticulo = (int)0;
			public int OriginalIdTipoArticulo = (int)0;
			private TList<GPArticulo> _gPArticuloIdTipoArticulo;
            private TList<OperacionTipoArticulo> _operacionTipoArticuloIdTipoArticulo;
            private TList<Operacion> idOperacionOperacionCollectionFromOperacionTipoArticulo;

			/// <summary>
			/// 
			///	</summary>
			public TList<GPArticulo> GPArticuloCollection
			{
			    get
				{
                    if( _gPArticuloIdTipoArticulo == null )
                    {
                        _gPArticuloIdTipoArticulo = new TList<GPArticulo>();
                    }
					return _gPArticuloIdTipoArticulo;
				}
				set{ _gPArticuloIdTipoArticulo = value; }
			}

            /// <summary>
            /// 
            ///	</summary>
            public TList<OperacionTipoArticulo> OperacionTipoArticuloCollection
            {
                get
                {
                    if( _operacionTipoArticuloIdTipoArticulo == null )
                    {
                        _operacionTipoArticuloIdTipoArticulo = new TList<OperacionTipoArticulo>();
                    }
                    return _operacionTipoArticuloIdTipoArticulo;
                }
                set{ _operacionTipoArticuloIdTipoArticulo = value; }
            }

            /// <summary>
            /// 
            ///	</summary>
            public TList<Operacion> IdOperacionOperacionCollection_From_OperacionTipoArticulo
            {
                get
                {
                    if( idOperacionOperacionCollectionFromOperacionTipoArticulo == null )
                    {
                        idOperacionOperacionCollectionFromOperacionTipoArticulo = new TList<Operacion>();
                    }
                    return idOperacionOperacionCollectionFromOperacionTipoArticulo;
                }
                set { idOperacionOperacionCollectionFromOperacionTipoArticulo = value; }
            }
            
		
			public string Nombre = string.Empty;
			public string Abreviatura = string.Empty;

            [XmlIgnore]
            [Browsable(false)]
            public EntityState EntityState 
            {
				get { return currentEntityState; }
				set { currentEntityState = value; }
            }
            /// <summary>
            /// New data starts as Added. Callers loading from the database must change it.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;
            
            public object Clone()
			{
				GPTipoArticuloEntityData _tmp = new GPTipoArticuloEntityData();
                _tmp.IdTipoArticulo = this.IdTipoArticulo;
                _tmp.OriginalIdTipoArticulo = this.OriginalIdTipoArticulo;
				_tmp.Nombre = this.Nombre;
				_tmp.Abreviatura = this.Abreviatura;
                // Shallow clone copies only the collections already created, so untouched lazy
                // lists stay null and are not forced into existence.
                if( _gPArticuloIdTipoArticulo != null )
					_tmp.GPArticuloCollection = (TList<GPArticulo>) GPTipoArticuloBase.MakeCopyOf(GPArticuloCollection);
				if( _operacionTipoArticuloIdTipoArticulo != null )
				    _tmp.OperacionTipoArticuloCollection = (TList<OperacionTipoArticulo>) GPTipoArticuloBase.MakeCopyOf(OperacionTipoArticuloCollection);
				if( idOperacionOperacionCollectionFromOperacionTipoArticulo != null )
					_tmp.IdOperacionOperacionCollection_From_OperacionTipoArticulo = (TList<Operacion>) GPTipoArticuloBase.MakeCopyOf(IdOperacionOperacionCollection_From_OperacionTipoArticulo);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
                if (existingCopies == null)
                    existingCopies = new Hashtable();

                GPTipoArticuloEntityData _tmp = new GPTipoArticuloEntityData();
                _tmp.IdTipoArticulo = this.IdTipoArticulo;
                _tmp.OriginalIdTipoArticulo = this.OriginalIdTipoArticulo;
				_tmp.Nombre = this.Nombre;
				_tmp.Abreviatura = this.Abreviatura;
                // Unlike Clone(), this reads the getters, so empty collections are always created
                // and copied.
                _tmp.GPArticuloCollection = (TList<GPArticulo>) GPTipoArticuloBase.MakeCopyOf(GPArticuloCollection, existingCopies);
                _tmp.OperacionTipoArticuloCollection = (TList<OperacionTipoArticulo>) GPTipoArticuloBase.MakeCopyOf(OperacionTipoArticuloCollection, existingCopies);
                _tmp.IdOperacionOperacionCollection_From_OperacionTipoArticulo = (TList<Operacion>) GPTipoArticuloBase.MakeCopyOf(IdOperacionOperacionCollection_From_OperacionTipoArticulo, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		}
	} // End Class

    #region GPTipoArticuloEventArgs class
	/// <summary>
	/// Provides data for the column changed events.
	/// </summary>
    public class GPTipoArticuloEventArgs : System.EventArgs
	{
		private GPTipoArticuloColumn column;
		private object value;

		/// <summary> 
		/// Initializes a new instance of the GPTipoArticuloEventArgs class.
		///	</summary>
		public GPTipoArticuloEventArgs(GPTipoArticuloColumn column)
		{
			this.column = column;
		}
        
		/// <summary> 
		/// Initializes a new instance of the GPTipoArticuloEventArgs class.
		///	</summary>
	    public GPTipoArticuloEventArgs(GPTipoArticuloColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		///	Gets the column value.
		///	</summary>
		/// <value>Returns GPTipoArticuloColumn</value>
		public GPTipoArticuloColumn Column { get { return column; } }
		
		/// <summary>
		///	Gets the column value.
		///	</summary>
		/// <value>Returns the column value.</value>
		public object Value { get { return value; } }
	}

	/// <summary>
	/// Helper class to compare two GPTipoArticulo entities
	/// </summary>
    public class GPTipoArticuloComparer : System.Collections.Generic.IComparer<GPTipoArticulo>
	{
		private GPTipoArticuloColumn whichComparison;
		
        /// <summary> 
        /// Initializes a new instance of the comparer.
		///	</summary>
		public GPTipoArticuloComparer()
		{
            this.whichComparison = (GPTipoArticuloColumn)Enum.GetValues(typeof(GPTipoArticuloColumn)).GetValue(0);
		}
		
        /// <summary> 
		/// This constructor provides a way for any one column values to be compared for any two GPTipoArticulo entities.
		///	</summary>
	    public GPTipoArticuloComparer(GPTipoArticuloColumn column)
        {
            this.whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether two GPTipoArticulo entities compare as equal.
		/// </summary>
		/// <param name="a">First GPTipoArticulo to check.</param>
		/// <param name="b">Second GPTipoArticulo to check.</param>
		/// <returns><c>true</c> if the comparison returns 0; otherwise, <c>false</c>.</returns>
		public bool Equals(GPTipoArticulo a, GPTipoArticulo b)
		{
            return Compare(a, b) == 0;
		}

        /// <summary>
        /// Returns the HashCode For the GPTipoArticulo entity.
        /// </summary>
        /// <param name="entity">The GPTipoArticulo entity for which to get a Hashcode.</param>
        /// <returns>The HashCode.</returns>
        public int GetHashCode(GPTipoArticulo entity)
        {
            return entity.GetHashCode();
        }

        /// <summary>
        /// Evaluates x less than y, greater than or equal, or greater than y for
        /// the currently set WhichComparison property.
        /// </summary>
        /// <param name="a">First GPTipoArticulo to check.</param>
        /// <param name="b">Second GPTipoArticulo to check.</param>
        /// <returns>-1 if a is less than b, 0 if equal, 1 if greater than b.</returns>
        public int Compare(GPTipoArticulo a, GPTipoArticulo b)
        {
            Obvobex.Altrix.Model.EntityPropertyComparer comparer = new Obvobex.Altrix.Model.EntityPropertyComparer(whichComparison.ToString());
            return comparer.Compare(a,b);
        }
		
		/// <summary>
		/// Gets or sets the column to perform comparisons on.
		/// </summary>
		/// <value>The Column To Perform Comparisons on.</value>
		public GPTipoArticuloColumn WhichComparison
		{
			get { return whichComparison; } 
			set { whichComparison = value; }
		}
	}
	#endregion 
	
	#region GPTipoArticuloKey Class
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="GPTipoArticulo"/> object.
	/// </summary>
    [Serializable()]
	[CLSCompliant(true)]
	public class GPTipoArticuloKey : EntityKeyBase
	{
        private GPTipoArticuloBase _entity;

        #region Key Properties
		public GPTipoArticuloBase Entity
        {
            get {return _entity;}
            set { _entity  = value; }
        }
        
        private int _idTipoArticulo;
        public int IdTipoArticulo
        {
            get{ return _idTipoArticulo; }
            set
            {
                // Writes back to the entity first, so the entity's id and the key stay the same.
                if( this.Entity != null )
                this.Entity.IdTipoArticulo = value;
                _idTipoArticulo = value; 
            }
        }
        #endregion
        
        #region Constructors
		public GPTipoArticuloKey()
		{
		}

		public GPTipoArticuloKey(GPTipoArticuloBase entity)
		{
            this.Entity = entity;
            if (entity != null) 
            {
				this.IdTipoArticulo = entity.IdTipoArticulo;
			}
		}
        
		public GPTipoArticuloKey(int _idTipoArticulo)
		{
            this.IdTipoArticulo = _idTipoArticulo;
		}
        #endregion

		#region ToDictionary Method
		public override System.Collections.IDictionary ToDictionary()
		{
			// Create an Hashtable
			System.Collections.IDictionary dict = new System.Collections.Hashtable();
			
			// Add items to the dictionary
			dict.Add("IdTipoArticulo", IdTipoArticulo);
			
			return dict;
		}
		#endregion
		
		#region Load Method
		public override void Load(System.Collections.IDictionary values)
		{
			// Add item values to the dictionary
			if (values != null) 
			{
				// A missing or null entry gives id 0. Other values are converted to int by
				// EntityUtil.ChangeType.
				IdTipoArticulo = values["IdTipoArticulo"] != null ? (int)EntityUtil.ChangeType(values["IdTipoArticulo"], typeof(int)) : 0;
			}
		}
		#endregion
		
		#region ToString Method
		/// <summary>
		/// Represents key properties as a String.
		/// </summary>
		/// <returns>String that represents key properties.</returns>
		public override string ToString()
		{
			// Ends with a newline so several keys can be joined into a list.
			return string.Format("IdTipoArticulo: {0}{1}", IdTipoArticulo, System.Environment.NewLine);
		}
		#endregion
	} //End Class
    #endregion
}
